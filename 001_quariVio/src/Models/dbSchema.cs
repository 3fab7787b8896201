/*
 * Maps three more SQL Server tables to LINQ to SQL entity classes. They are a user row with login
 * fields, a group of access strings and two child collections; a row with a code and a title that
 * owns Tb_Hazine_Item children; and a Tb_Variz row that points at a Tb_Hesab and a Tb_Year. Every
 * scalar property follows one write sequence: skip equal values, run the Changing hook, raise
 * PropertyChanging, store, raise PropertyChanged, run the Changed hook. Parent classes keep
 * children in EntitySet collections whose attach and detach callbacks set or clear each child's
 * back reference. Tb_Variz instead holds EntityRef references whose setters copy the parent's key
 * into its own key fields.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace quariVio.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tb_User")]
	public partial class Tb_User : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single empty-named instance is shared by every Tb_User and reused on each
		/// PropertyChanging raise.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// The primary key is not generated by the database, so each new user needs a unique
		/// user_code before insert.
		/// </summary>
		private int _user_code;
		
		private string _username;
		
		private string _password;
		
		private string _name;
		
		private string _member_access;
		
		private string _student_access;
		
		private string _shahrieh_access;
		
		private string _sms_access;
		
		private string _setting_access;
		
		private int _flag;
		
		private string _qest_access;
		
		private string _shahrieh_setting_access;
		
		private string _hesabdari_access;
		
		private string _reports_access;
		
		private string _year_access;
		
		/// <summary>
		/// Payments and Tb_SM rows linked to this user through their user_code. The sets are built
		/// in the constructor, so they are never null on a new Tb_User.
		/// </summary>
		private EntitySet<Tb_Payment> _Tb_Payments;
		
		private EntitySet<Tb_SM> _Tb_SMs;
		
		partial void OnCreated();
		partial void Onuser_codeChanging(int value);
		partial void Onuser_codeChanged();
		partial void OnusernameChanging(string value);
		partial void OnusernameChanged();
		partial void OnpasswordChanging(string value);
		partial void OnpasswordChanged();
		partial void OnnameChanging(string value);
		partial void OnnameChanged();
		partial void Onmember_accessChanging(string value);
		partial void Onmember_accessChanged();
		partial void Onstudent_accessChanging(string value);
		partial void Onstudent_accessChanged();
		partial void Onshahrieh_accessChanging(string value);
		partial void Onshahrieh_accessChanged();
		partial void Onsms_accessChanging(string value);
		partial void Onsms_accessChanged();
		partial void Onsetting_accessChanging(string value);
		partial void Onsetting_accessChanged();
		partial void OnflagChanging(int value);
		partial void OnflagChanged();
		partial void Onqest_accessChanging(string value);
		partial void Onqest_accessChanged();
		partial void Onshahrieh_setting_accessChanging(string value);
		partial void Onshahrieh_setting_accessChanged();
		partial void Onhesabdari_accessChanging(string value);
		partial void Onhesabdari_accessChanged();
		partial void Onreports_accessChanging(string value);
		partial void Onreports_accessChanged();
		partial void Onyear_accessChanging(string value);
		partial void Onyear_accessChanged();
		
		public Tb_User()
		{
			// Passing callbacks makes each Add on the set run attach_Tb_Payments and each Remove
			// run detach_Tb_Payments, which keeps the child's Tb_User reference in line with the
			// collection. The sets are created before OnCreated runs, so any hook implementation
			// finds them ready.
			this._Tb_Payments = new EntitySet<Tb_Payment>(new Action<Tb_Payment>(this.attach_Tb_Payments), new Action<Tb_Payment>(this.detach_Tb_Payments));
			this._Tb_SMs = new EntitySet<Tb_SM>(new Action<Tb_SM>(this.attach_Tb_SMs), new Action<Tb_SM>(this.detach_Tb_SMs));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_user_code", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int user_code
		{
			get
			{
				return this._user_code;
			}
			set
			{
				if ((this._user_code != value))
				{
					// As in every setter here, the Changing hook sees the new value while the
					// field still holds the old one.
					this.Onuser_codeChanging(value);
					this.SendPropertyChanging();
					this._user_code = value;
					this.SendPropertyChanged("user_code");
					this.Onuser_codeChanged();
				}
			}
		}
		
		/// <summary>
		/// The length given in DbType is not checked by this setter. The limit applies only once
		/// the value reaches the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_username", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string username
		{
			get
			{
				return this._username;
			}
			set
			{
				// For strings, != compares contents, so assigning an equal string from another
				// source raises no events and leaves the entity unmodified in the tracker.
				if ((this._username != value))
				{
					this.OnusernameChanging(value);
					// The changing event must come before the write so a tracking DataContext can
					// keep the original value for its update.
					this.SendPropertyChanging();
					this._username = value;
					this.SendPropertyChanged("username");
					this.OnusernameChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_password", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string password
		{
			get
			{
				return this._password;
			}
			set
			{
				if ((this._password != value))
				{
					this.OnpasswordChanging(value);
					this.SendPropertyChanging();
					this._password = value;
					this.SendPropertyChanged("password");
					this.OnpasswordChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				if ((this._name != value))
				{
					this.OnnameChanging(value);
					this.SendPropertyChanging();
					this._name = value;
					this.SendPropertyChanged("name");
					this.OnnameChanged();
				}
			}
		}
		
		/// <summary>
		/// This and the other access columns are plain text. The setter stores the value as given
		/// without checking its form.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_member_access", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string member_access
		{
			get
			{
				return this._member_access;
			}
			set
			{
				if ((this._member_access != value))
				{
					this.Onmember_accessChanging(value);
					this.SendPropertyChanging();
					this._member_access = value;
					this.SendPropertyChanged("member_access");
					this.Onmember_accessChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_student_access", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string student_access
		{
			get
			{
				return this._student_access;
			}
			set
			{
				if ((this._student_access != value))
				{
					this.Onstudent_accessChanging(value);
					this.SendPropertyChanging();
					this._student_access = value;
					this.SendPropertyChanged("student_access");
					this.Onstudent_accessChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shahrieh_access", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string shahrieh_access
		{
			get
			{
				return this._shahrieh_access;
			}
			set
			{
				if ((this._shahrieh_access != value))
				{
					this.Onshahrieh_accessChanging(value);
					this.SendPropertyChanging();
					this._shahrieh_access = value;
					this.SendPropertyChanged("shahrieh_access");
					this.Onshahrieh_accessChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sms_access", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string sms_access
		{
			get
			{
				return this._sms_access;
			}
			set
			{
				if ((this._sms_access != value))
				{
					this.Onsms_accessChanging(value);
					this.SendPropertyChanging();
					this._sms_access = value;
					this.SendPropertyChanged("sms_access");
					this.Onsms_accessChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_setting_access", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string setting_access
		{
			get
			{
				return this._setting_access;
			}
			set
			{
				if ((this._setting_access != value))
				{
					this.Onsetting_accessChanging(value);
					this.SendPropertyChanging();
					this._setting_access = value;
					this.SendPropertyChanged("setting_access");
					this.Onsetting_accessChanged();
				}
			}
		}
		
		/// <summary>
		/// A plain int column with no association, so any value may be written at any time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_flag", DbType="Int NOT NULL")]
		public int flag
		{
			get
			{
				return this._flag;
			}
			set
			{
				if ((this._flag != value))
				{
					this.OnflagChanging(value);
					this.SendPropertyChanging();
					this._flag = value;
					this.SendPropertyChanged("flag");
					this.OnflagChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_qest_access", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string qest_access
		{
			get
			{
				return this._qest_access;
			}
			set
			{
				if ((this._qest_access != value))
				{
					this.Onqest_accessChanging(value);
					this.SendPropertyChanging();
					this._qest_access = value;
					this.SendPropertyChanged("qest_access");
					this.Onqest_accessChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shahrieh_setting_access", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string shahrieh_setting_access
		{
			get
			{
				return this._shahrieh_setting_access;
			}
			set
			{
				if ((this._shahrieh_setting_access != value))
				{
					this.Onshahrieh_setting_accessChanging(value);
					this.SendPropertyChanging();
					this._shahrieh_setting_access = value;
					this.SendPropertyChanged("shahrieh_setting_access");
					this.Onshahrieh_setting_accessChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_hesabdari_access", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string hesabdari_access
		{
			get
			{
				return this._hesabdari_access;
			}
			set
			{
				if ((this._hesabdari_access != value))
				{
					this.Onhesabdari_accessChanging(value);
					this.SendPropertyChanging();
					this._hesabdari_access = value;
					this.SendPropertyChanged("hesabdari_access");
					this.Onhesabdari_accessChanged();
				}
			}
		}
		
		/// <summary>
		/// Allows 100 characters, unlike the 50 of most other access columns here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_reports_access", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string reports_access
		{
			get
			{
				return this._reports_access;
			}
			set
			{
				if ((this._reports_access != value))
				{
					this.Onreports_accessChanging(value);
					this.SendPropertyChanging();
					this._reports_access = value;
					this.SendPropertyChanged("reports_access");
					this.Onreports_accessChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_year_access", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string year_access
		{
			get
			{
				return this._year_access;
			}
			set
			{
				if ((this._year_access != value))
				{
					this.Onyear_accessChanging(value);
					this.SendPropertyChanging();
					this._year_access = value;
					this.SendPropertyChanged("year_access");
					this.Onyear_accessChanged();
				}
			}
		}
		
		/// <summary>
		/// The key lives on the child side, so there is no IsForeignKey here. LINQ to SQL fills the
		/// set with Tb_Payment rows whose user_code equals this user's user_code.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_User_Tb_Payment", Storage="_Tb_Payments", ThisKey="user_code", OtherKey="user_code")]
		public EntitySet<Tb_Payment> Tb_Payments
		{
			get
			{
				return this._Tb_Payments;
			}
			set
			{
				// Assign keeps the same EntitySet object rather than replacing it, so the attach
				// and detach callbacks wired in the constructor stay in place.
				this._Tb_Payments.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_User_Tb_SM", Storage="_Tb_SMs", ThisKey="user_code", OtherKey="user_code")]
		public EntitySet<Tb_SM> Tb_SMs
		{
			get
			{
				return this._Tb_SMs;
			}
			set
			{
				// Same as Tb_Payments: the set object stays, only its contents are assigned.
				this._Tb_SMs.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Also raised from the attach and detach callbacks, so adding or removing a child reports
		/// that the parent is changing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a payment is added to Tb_Payments. Setting the child's Tb_User ties the child
		/// to this user from its own side as well, so both ends of the link agree.
		/// </summary>
		private void attach_Tb_Payments(Tb_Payment entity)
		{
			this.SendPropertyChanging();
			entity.Tb_User = this;
		}
		
		/// <summary>
		/// Runs when a payment leaves the collection. Clearing the child's Tb_User unlinks it from
		/// its own side too.
		/// </summary>
		private void detach_Tb_Payments(Tb_Payment entity)
		{
			this.SendPropertyChanging();
			entity.Tb_User = null;
		}
		
		/// <summary>
		/// Runs when a Tb_SM row is added to Tb_SMs, linking it back to this user.
		/// </summary>
		private void attach_Tb_SMs(Tb_SM entity)
		{
			this.SendPropertyChanging();
			entity.Tb_User = this;
		}
		
		/// <summary>
		/// Runs when a Tb_SM row is removed, clearing its link back to this user.
		/// </summary>
		private void detach_Tb_SMs(Tb_SM entity)
		{
			this.SendPropertyChanging();
			entity.Tb_User = null;
		}
	}
}
namespace quariVio.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tb_Vahed")]
	public partial class Tb_Vahed : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by all Tb_Vahed instances for PropertyChanging, with an empty property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// The primary key is supplied by the caller. It is also the value the Tb_Hazine_Item rows
		/// match on through their vahed_code.
		/// </summary>
		private int _vahed_code;
		
		private string _title;
		
		/// <summary>
		/// Items whose vahed_code equals this row's vahed_code. The set is built in the
		/// constructor, so it is never null.
		/// </summary>
		private EntitySet<Tb_Hazine_Item> _Tb_Hazine_Items;
		
		partial void OnCreated();
		partial void Onvahed_codeChanging(int value);
		partial void Onvahed_codeChanged();
		partial void OntitleChanging(string value);
		partial void OntitleChanged();
		
		public Tb_Vahed()
		{
			// The callbacks keep each item's Tb_Vahed reference in step with membership in this
			// set.
			this._Tb_Hazine_Items = new EntitySet<Tb_Hazine_Item>(new Action<Tb_Hazine_Item>(this.attach_Tb_Hazine_Items), new Action<Tb_Hazine_Item>(this.detach_Tb_Hazine_Items));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_vahed_code", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int vahed_code
		{
			get
			{
				return this._vahed_code;
			}
			set
			{
				if ((this._vahed_code != value))
				{
					this.Onvahed_codeChanging(value);
					this.SendPropertyChanging();
					this._vahed_code = value;
					this.SendPropertyChanged("vahed_code");
					this.Onvahed_codeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_title", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string title
		{
			get
			{
				return this._title;
			}
			set
			{
				if ((this._title != value))
				{
					this.OntitleChanging(value);
					this.SendPropertyChanging();
					this._title = value;
					this.SendPropertyChanged("title");
					this.OntitleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Vahed_Tb_Hazine_Item", Storage="_Tb_Hazine_Items", ThisKey="vahed_code", OtherKey="vahed_code")]
		public EntitySet<Tb_Hazine_Item> Tb_Hazine_Items
		{
			get
			{
				return this._Tb_Hazine_Items;
			}
			set
			{
				// Assigns contents into the existing set, so its callbacks stay attached.
				this._Tb_Hazine_Items.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when an item is added. Pointing the item's Tb_Vahed at this row links it from the
		/// item's side as well.
		/// </summary>
		private void attach_Tb_Hazine_Items(Tb_Hazine_Item entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Vahed = this;
		}
		
		/// <summary>
		/// Runs when an item is removed, clearing the item's Tb_Vahed.
		/// </summary>
		private void detach_Tb_Hazine_Items(Tb_Hazine_Item entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Vahed = null;
		}
	}
}
namespace quariVio.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tb_Variz")]
	public partial class Tb_Variz : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name, reused by every Tb_Variz for
		/// PropertyChanging.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Filled by the database on insert and read back by AutoSync.OnInsert, so a new row reads
		/// 0 until it is submitted.
		/// </summary>
		private int _variz_id;
		
		/// <summary>
		/// A plain int column with no association, unlike hesab_id. It can be set at any time, and
		/// no reference keeps it in step.
		/// </summary>
		private int _fromHesab;
		
		/// <summary>
		/// The key of the Tb_Hesab reference below. It is writable directly only while that
		/// reference is empty.
		/// </summary>
		private int _hesab_id;
		
		/// <summary>
		/// Stored as NVarChar(50) text, not a numeric type, so the setter accepts any string, and
		/// database comparisons on this column compare text.
		/// </summary>
		private string _variz_value;
		
		/// <summary>
		/// Also plain NVarChar(50) text, so any string is accepted and nothing here checks its
		/// form.
		/// </summary>
		private string _variz_date;
		
		/// <summary>
		/// The only text column in this class without NOT NULL or CanBeNull=false, so null is a
		/// valid stored value.
		/// </summary>
		private string _tozihat;
		
		private int _year_id;
		
		/// <summary>
		/// Nullable because the Int column allows NULL.
		/// </summary>
		private System.Nullable<int> _variz_type;
		
		/// <summary>
		/// The two references control hesab_id and year_id. Once either is loaded or assigned, its
		/// key follows the referenced row.
		/// </summary>
		private EntityRef<Tb_Hesab> _Tb_Hesab;
		
		private EntityRef<Tb_Year> _Tb_Year;
		
		partial void OnCreated();
		partial void Onvariz_idChanging(int value);
		partial void Onvariz_idChanged();
		partial void OnfromHesabChanging(int value);
		partial void OnfromHesabChanged();
		partial void Onhesab_idChanging(int value);
		partial void Onhesab_idChanged();
		partial void Onvariz_valueChanging(string value);
		partial void Onvariz_valueChanged();
		partial void Onvariz_dateChanging(string value);
		partial void Onvariz_dateChanged();
		partial void OntozihatChanging(string value);
		partial void OntozihatChanged();
		partial void Onyear_idChanging(int value);
		partial void Onyear_idChanged();
		partial void Onvariz_typeChanging(System.Nullable<int> value);
		partial void Onvariz_typeChanged();
		
		public Tb_Variz()
		{
			// Both references start empty and unloaded, so hesab_id and year_id can be set
			// directly on a new row.
			this._Tb_Hesab = default(EntityRef<Tb_Hesab>);
			this._Tb_Year = default(EntityRef<Tb_Year>);
			OnCreated();
		}
		
		/// <summary>
		/// Identity column: the database assigns the value and the caller does not supply it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_variz_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int variz_id
		{
			get
			{
				return this._variz_id;
			}
			set
			{
				if ((this._variz_id != value))
				{
					this.Onvariz_idChanging(value);
					this.SendPropertyChanging();
					this._variz_id = value;
					this.SendPropertyChanged("variz_id");
					this.Onvariz_idChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fromHesab", DbType="Int NOT NULL")]
		public int fromHesab
		{
			get
			{
				return this._fromHesab;
			}
			set
			{
				if ((this._fromHesab != value))
				{
					this.OnfromHesabChanging(value);
					this.SendPropertyChanging();
					this._fromHesab = value;
					this.SendPropertyChanged("fromHesab");
					this.OnfromHesabChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_hesab_id", DbType="Int NOT NULL")]
		public int hesab_id
		{
			get
			{
				return this._hesab_id;
			}
			set
			{
				if ((this._hesab_id != value))
				{
					// A loaded or assigned Tb_Hesab owns the key, so a direct change throws the
					// library exception rather than letting the number and the reference disagree.
					if (this._Tb_Hesab.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onhesab_idChanging(value);
					this.SendPropertyChanging();
					this._hesab_id = value;
					this.SendPropertyChanged("hesab_id");
					this.Onhesab_idChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_variz_value", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string variz_value
		{
			get
			{
				return this._variz_value;
			}
			set
			{
				if ((this._variz_value != value))
				{
					this.Onvariz_valueChanging(value);
					this.SendPropertyChanging();
					this._variz_value = value;
					this.SendPropertyChanged("variz_value");
					this.Onvariz_valueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_variz_date", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string variz_date
		{
			get
			{
				return this._variz_date;
			}
			set
			{
				if ((this._variz_date != value))
				{
					this.Onvariz_dateChanging(value);
					this.SendPropertyChanging();
					this._variz_date = value;
					this.SendPropertyChanged("variz_date");
					this.Onvariz_dateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tozihat", DbType="NVarChar(50)")]
		public string tozihat
		{
			get
			{
				return this._tozihat;
			}
			set
			{
				if ((this._tozihat != value))
				{
					this.OntozihatChanging(value);
					this.SendPropertyChanging();
					this._tozihat = value;
					this.SendPropertyChanged("tozihat");
					this.OntozihatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_year_id", DbType="Int NOT NULL")]
		public int year_id
		{
			get
			{
				return this._year_id;
			}
			set
			{
				if ((this._year_id != value))
				{
					// Same rule for year_id and the Tb_Year reference.
					if (this._Tb_Year.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onyear_idChanging(value);
					this.SendPropertyChanging();
					this._year_id = value;
					this.SendPropertyChanged("year_id");
					this.Onyear_idChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_variz_type", DbType="Int")]
		public System.Nullable<int> variz_type
		{
			get
			{
				return this._variz_type;
			}
			set
			{
				// The lifted != treats null and 0 as different. Changing from null to 0 therefore
				// raises the hooks and both events, while null to null does not.
				if ((this._variz_type != value))
				{
					this.Onvariz_typeChanging(value);
					this.SendPropertyChanging();
					this._variz_type = value;
					this.SendPropertyChanged("variz_type");
					this.Onvariz_typeChanged();
				}
			}
		}
		
		/// <summary>
		/// With DeleteOnNull, setting this reference to null and submitting deletes the row instead
		/// of saving hesab_id as 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Hesab_Tb_Variz", Storage="_Tb_Hesab", ThisKey="hesab_id", OtherKey="hesab_id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Tb_Hesab Tb_Hesab
		{
			get
			{
				return this._Tb_Hesab.Entity;
			}
			set
			{
				Tb_Hesab previousValue = this._Tb_Hesab.Entity;
				// The second test admits null on a fresh entity. With hesab_id set by hand to 4
				// and nothing loaded, assigning null marks the reference as assigned and resets
				// hesab_id to 0.
				if (((previousValue != value) 
							|| (this._Tb_Hesab.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before Remove, so a callback from the old account's collection
						// into this setter sees no previous value and no change, and stops.
						this._Tb_Hesab.Entity = null;
						previousValue.Tb_Varizs.Remove(this);
					}
					this._Tb_Hesab.Entity = value;
					if ((value != null))
					{
						value.Tb_Varizs.Add(this);
						// The key is written straight to the field, skipping the hesab_id setter's
						// exception and hooks. A Tb_Hesab whose hesab_id is 12 makes this row's
						// hesab_id 12, and only a Tb_Hesab event is raised.
						this._hesab_id = value.hesab_id;
					}
					else
					{
						this._hesab_id = default(int);
					}
					this.SendPropertyChanged("Tb_Hesab");
				}
			}
		}
		
		/// <summary>
		/// Works like Tb_Hesab. Setting it to null with DeleteOnNull deletes this row on submit,
		/// and a non-null year copies its year_id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Year_Tb_Variz", Storage="_Tb_Year", ThisKey="year_id", OtherKey="year_id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Tb_Year Tb_Year
		{
			get
			{
				return this._Tb_Year.Entity;
			}
			set
			{
				Tb_Year previousValue = this._Tb_Year.Entity;
				if (((previousValue != value) 
							|| (this._Tb_Year.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Tb_Year.Entity = null;
						previousValue.Tb_Varizs.Remove(this);
					}
					this._Tb_Year.Entity = value;
					if ((value != null))
					{
						value.Tb_Varizs.Add(this);
						// Writes the field directly, so the year_id setter's exception does not
						// fire even though the reference is now assigned.
						this._year_id = value.year_id;
					}
					else
					{
						this._year_id = default(int);
					}
					this.SendPropertyChanged("Tb_Year");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Skipped when nothing is attached. Otherwise it tells a tracking DataContext to keep the
		/// original values before the write that follows.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
