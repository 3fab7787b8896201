/*
 * Represents one row of dbo.Tb_Payment as a LINQ to SQL entity that can be tracked, edited and
 * submitted. Each column property stores into a private field and, only when the new value
 * differs, runs its partial Changing hook, raises PropertyChanging, stores the value, raises
 * PropertyChanged with the property name and runs the Changed hook. Six EntityRef references pair
 * with key columns. A key setter refuses changes once its reference is loaded or assigned, and a
 * reference setter moves this payment between the parents' collections and copies the parent's key
 * into the field. Tb_Student's attach and detach callbacks call back into the Tb_Student reference
 * setter, which keeps both sides linked.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace quariVio.Models
{
	/// <summary>
	/// Maps dbo.Tb_Payment, one tuition payment of a student. shahrieh_code is the payment id that
	/// voucher numbers (Tb_SanadNumber.resID) point at. As in Tb_daramad_payment, Tb_Tafsili runs
	/// over chek_tafsili_id and Tb_Tafsili1 over tafsili_id.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tb_Payment")]
	public partial class Tb_Payment : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by every payment and every property, so a PropertyChanging
		/// handler receives an empty name and cannot tell which member is about to change. The name
		/// arrives only with PropertyChanged.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing store for the identity key. It stays 0 on a new payment until an insert is
		/// submitted, and AutoSync.OnInsert then copies the value the database produced back into
		/// it.
		/// </summary>
		private int _shahrieh_code;
		
		private string _student_code;
		
		private string _pay_date;
		
		private string _pay_type;
		
		/// <summary>
		/// The amount is kept as text of at most 50 characters, so any sum or comparison must parse
		/// it first. Ordering it as a string does not follow numeric order: "100" sorts before
		/// "20".
		/// </summary>
		private string _pay_value;
		
		private string _pay_number;
		
		/// <summary>
		/// The three cheque columns are the only string columns here mapped without NOT NULL, so
		/// they may stay null on payments of other types.
		/// </summary>
		private string _chek_date;
		
		private string _chek_number;
		
		private string _chek_bank;
		
		private string _tozihat;
		
		private int _user_code;
		
		private string _reason;
		
		/// <summary>
		/// The account and year keys are the only nullable keys. Clearing their reference sets them
		/// back to null, while tafsili_id and chek_tafsili_id fall to 0.
		/// </summary>
		private System.Nullable<int> _hesab_id;
		
		private System.Nullable<int> _year_id;
		
		private int _tafsili_id;
		
		private int _chek_tafsili_id;
		
		/// <summary>
		/// Each EntityRef starts as the default struct with no entity and no source. When the
		/// payment is loaded through a DataContext, LINQ to SQL supplies a source, and reading the
		/// reference property then fetches the parent.
		/// </summary>
		private EntityRef<Tb_Hesab> _Tb_Hesab;
		
		private EntityRef<Tb_Student> _Tb_Student;
		
		private EntityRef<Tb_Tafsili> _Tb_Tafsili;
		
		private EntityRef<Tb_Tafsili> _Tb_Tafsili1;
		
		private EntityRef<Tb_User> _Tb_User;
		
		private EntityRef<Tb_Year> _Tb_Year;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// A partial method with no body anywhere is dropped together with every call to it (a C#
		/// rule), so adding an implementation in another part of this partial class is enough to
		/// intercept a change. OnLoaded and OnValidate are invoked by LINQ to SQL, not by code
		/// here.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void Onshahrieh_codeChanging(int value);
		partial void Onshahrieh_codeChanged();
		partial void Onstudent_codeChanging(string value);
		partial void Onstudent_codeChanged();
		partial void Onpay_dateChanging(string value);
		partial void Onpay_dateChanged();
		partial void Onpay_typeChanging(string value);
		partial void Onpay_typeChanged();
		partial void Onpay_valueChanging(string value);
		partial void Onpay_valueChanged();
		partial void Onpay_numberChanging(string value);
		partial void Onpay_numberChanged();
		partial void Onchek_dateChanging(string value);
		partial void Onchek_dateChanged();
		partial void Onchek_numberChanging(string value);
		partial void Onchek_numberChanged();
		partial void Onchek_bankChanging(string value);
		partial void Onchek_bankChanged();
		partial void OntozihatChanging(string value);
		partial void OntozihatChanged();
		partial void Onuser_codeChanging(int value);
		partial void Onuser_codeChanged();
		partial void OnreasonChanging(string value);
		partial void OnreasonChanged();
		partial void Onhesab_idChanging(System.Nullable<int> value);
		partial void Onhesab_idChanged();
		partial void Onyear_idChanging(System.Nullable<int> value);
		partial void Onyear_idChanged();
		partial void Ontafsili_idChanging(int value);
		partial void Ontafsili_idChanged();
		partial void Onchek_tafsili_idChanging(int value);
		partial void Onchek_tafsili_idChanged();
		#endregion
		
		/// <summary>
		/// The references are reset before OnCreated runs, so a hook implementation sees empty,
		/// unassigned references. The parameterless constructor also serves payments materialized
		/// from query results.
		/// </summary>
		public Tb_Payment()
		{
			this._Tb_Hesab = default(EntityRef<Tb_Hesab>);
			this._Tb_Student = default(EntityRef<Tb_Student>);
			this._Tb_Tafsili = default(EntityRef<Tb_Tafsili>);
			this._Tb_Tafsili1 = default(EntityRef<Tb_Tafsili>);
			this._Tb_User = default(EntityRef<Tb_User>);
			this._Tb_Year = default(EntityRef<Tb_Year>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shahrieh_code", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int shahrieh_code
		{
			get
			{
				return this._shahrieh_code;
			}
			set
			{
				// Assigning the value already held raises no event and leaves the change tracker
				// untouched.
				if ((this._shahrieh_code != value))
				{
					this.Onshahrieh_codeChanging(value);
					this.SendPropertyChanging();
					this._shahrieh_code = value;
					this.SendPropertyChanged("shahrieh_code");
					this.Onshahrieh_codeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_student_code", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string student_code
		{
			get
			{
				return this._student_code;
			}
			set
			{
				// String != compares contents, so assigning an equal string from another source is
				// a no-op.
				if ((this._student_code != value))
				{
					// Once Tb_Student has been loaded or assigned, the code can only change
					// through that reference. Reading the Tb_Student property on a loaded payment
					// counts as loading, so a later direct write here throws
					// ForeignKeyReferenceAlreadyHasValueException.
					if (this._Tb_Student.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onstudent_codeChanging(value);
					this.SendPropertyChanging();
					this._student_code = value;
					this.SendPropertyChanged("student_code");
					this.Onstudent_codeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pay_date", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string pay_date
		{
			get
			{
				return this._pay_date;
			}
			set
			{
				if ((this._pay_date != value))
				{
					this.Onpay_dateChanging(value);
					this.SendPropertyChanging();
					this._pay_date = value;
					this.SendPropertyChanged("pay_date");
					this.Onpay_dateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pay_type", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string pay_type
		{
			get
			{
				return this._pay_type;
			}
			set
			{
				if ((this._pay_type != value))
				{
					this.Onpay_typeChanging(value);
					this.SendPropertyChanging();
					this._pay_type = value;
					this.SendPropertyChanged("pay_type");
					this.Onpay_typeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pay_value", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string pay_value
		{
			get
			{
				return this._pay_value;
			}
			set
			{
				if ((this._pay_value != value))
				{
					this.Onpay_valueChanging(value);
					this.SendPropertyChanging();
					this._pay_value = value;
					this.SendPropertyChanged("pay_value");
					this.Onpay_valueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pay_number", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string pay_number
		{
			get
			{
				return this._pay_number;
			}
			set
			{
				if ((this._pay_number != value))
				{
					this.Onpay_numberChanging(value);
					this.SendPropertyChanging();
					this._pay_number = value;
					this.SendPropertyChanged("pay_number");
					this.Onpay_numberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_chek_date", DbType="NVarChar(10)")]
		public string chek_date
		{
			get
			{
				return this._chek_date;
			}
			set
			{
				if ((this._chek_date != value))
				{
					this.Onchek_dateChanging(value);
					this.SendPropertyChanging();
					this._chek_date = value;
					this.SendPropertyChanged("chek_date");
					this.Onchek_dateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_chek_number", DbType="NVarChar(20)")]
		public string chek_number
		{
			get
			{
				return this._chek_number;
			}
			set
			{
				if ((this._chek_number != value))
				{
					this.Onchek_numberChanging(value);
					this.SendPropertyChanging();
					this._chek_number = value;
					this.SendPropertyChanged("chek_number");
					this.Onchek_numberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_chek_bank", DbType="NVarChar(50)")]
		public string chek_bank
		{
			get
			{
				return this._chek_bank;
			}
			set
			{
				if ((this._chek_bank != value))
				{
					this.Onchek_bankChanging(value);
					this.SendPropertyChanging();
					this._chek_bank = value;
					this.SendPropertyChanged("chek_bank");
					this.Onchek_bankChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tozihat", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		
		/// <summary>
		/// The user who recorded the payment.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_user_code", DbType="Int NOT NULL")]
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
					// This is the same guard as on student_code. After Tb_User has been read or
					// set, change the user through the Tb_User property instead.
					if (this._Tb_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onuser_codeChanging(value);
					this.SendPropertyChanging();
					this._user_code = value;
					this.SendPropertyChanged("user_code");
					this.Onuser_codeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_reason", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string reason
		{
			get
			{
				return this._reason;
			}
			set
			{
				if ((this._reason != value))
				{
					this.OnreasonChanging(value);
					this.SendPropertyChanging();
					this._reason = value;
					this.SendPropertyChanged("reason");
					this.OnreasonChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_hesab_id", DbType="Int")]
		public System.Nullable<int> hesab_id
		{
			get
			{
				return this._hesab_id;
			}
			set
			{
				// This is the lifted != on Nullable<int>: null against null counts as equal, and
				// null against 5 counts as different. Switching between no account and an account
				// therefore still raises the events.
				if ((this._hesab_id != value))
				{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_year_id", DbType="Int")]
		public System.Nullable<int> year_id
		{
			get
			{
				return this._year_id;
			}
			set
			{
				if ((this._year_id != value))
				{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tafsili_id", DbType="Int NOT NULL")]
		public int tafsili_id
		{
			get
			{
				return this._tafsili_id;
			}
			set
			{
				if ((this._tafsili_id != value))
				{
					// The guard checks _Tb_Tafsili1 because that is the reference whose ThisKey is
					// tafsili_id. A loaded Tb_Tafsili leaves this column writable.
					if (this._Tb_Tafsili1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Ontafsili_idChanging(value);
					this.SendPropertyChanging();
					this._tafsili_id = value;
					this.SendPropertyChanged("tafsili_id");
					this.Ontafsili_idChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_chek_tafsili_id", DbType="Int NOT NULL")]
		public int chek_tafsili_id
		{
			get
			{
				return this._chek_tafsili_id;
			}
			set
			{
				if ((this._chek_tafsili_id != value))
				{
					// Guarded by _Tb_Tafsili, the reference keyed on this column, so the two
					// detail-account keys lock independently of each other.
					if (this._Tb_Tafsili.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onchek_tafsili_idChanging(value);
					this.SendPropertyChanging();
					this._chek_tafsili_id = value;
					this.SendPropertyChanged("chek_tafsili_id");
					this.Onchek_tafsili_idChanged();
				}
			}
		}
		
		/// <summary>
		/// Reference side of the account link. DeleteRule only describes the database constraint
		/// and plays no part in the setter below.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Hesab_Tb_Payment", Storage="_Tb_Hesab", ThisKey="hesab_id", OtherKey="hesab_id", IsForeignKey=true, DeleteRule="CASCADE")]
		public Tb_Hesab Tb_Hesab
		{
			get
			{
				return this._Tb_Hesab.Entity;
			}
			set
			{
				// Reading Entity on a tracked payment may load the current account from the
				// database before it is replaced.
				Tb_Hesab previousValue = this._Tb_Hesab.Entity;
				// The second test lets an explicit null go through on a reference nobody has
				// touched yet. The key column is then cleared and the reference becomes assigned,
				// even though the entity was already null.
				if (((previousValue != value) 
						|| (this._Tb_Hesab.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove because the parent's detach callback may
						// set this reference back to null. With Entity already null and marked
						// assigned, that nested call finds nothing to change and returns.
						this._Tb_Hesab.Entity = null;
						previousValue.Tb_Payments.Remove(this);
					}
					this._Tb_Hesab.Entity = value;
					if ((value != null))
					{
						value.Tb_Payments.Add(this);
						// The key is written to the field rather than through hesab_id, whose
						// guard would throw now that the reference is assigned. Only the Tb_Hesab
						// event is raised; no hesab_id event is raised.
						this._hesab_id = value.hesab_id;
					}
					else
					{
						this._hesab_id = default(Nullable<int>);
					}
					this.SendPropertyChanged("Tb_Hesab");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Student_Tb_Payment", Storage="_Tb_Student", ThisKey="student_code", OtherKey="student_code", IsForeignKey=true)]
		public Tb_Student Tb_Student
		{
			get
			{
				return this._Tb_Student.Entity;
			}
			set
			{
				Tb_Student previousValue = this._Tb_Student.Entity;
				if (((previousValue != value) 
						|| (this._Tb_Student.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Tb_Student.Entity = null;
						previousValue.Tb_Payments.Remove(this);
					}
					this._Tb_Student.Entity = value;
					if ((value != null))
					{
						// Add on the student's set runs Tb_Student.attach_Tb_Payments, which
						// assigns this same student back here. Because Entity already equals that
						// student and is assigned, the nested call does nothing, so the loop ends
						// after one round.
						value.Tb_Payments.Add(this);
						// Example: linking to a student whose code is "1001" leaves student_code
						// as "1001" without passing through the student_code setter or its guard.
						this._student_code = value.student_code;
					}
					else
					{
						// Unlinking the student sets student_code to null.
						this._student_code = default(string);
					}
					this.SendPropertyChanged("Tb_Student");
				}
			}
		}
		
		/// <summary>
		/// Runs over chek_tafsili_id, not tafsili_id, and registers in Tb_Tafsili.Tb_Payments.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Tafsili_Tb_Payment", Storage="_Tb_Tafsili", ThisKey="chek_tafsili_id", OtherKey="tafsili_id", IsForeignKey=true)]
		public Tb_Tafsili Tb_Tafsili
		{
			get
			{
				return this._Tb_Tafsili.Entity;
			}
			set
			{
				Tb_Tafsili previousValue = this._Tb_Tafsili.Entity;
				if (((previousValue != value) 
						|| (this._Tb_Tafsili.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Tb_Tafsili.Entity = null;
						previousValue.Tb_Payments.Remove(this);
					}
					this._Tb_Tafsili.Entity = value;
					if ((value != null))
					{
						value.Tb_Payments.Add(this);
						this._chek_tafsili_id = value.tafsili_id;
					}
					else
					{
						// With no detail account, the cheque key becomes 0 rather than null, since
						// the column is a non-nullable int.
						this._chek_tafsili_id = default(int);
					}
					this.SendPropertyChanged("Tb_Tafsili");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Tafsili_Tb_Payment1", Storage="_Tb_Tafsili1", ThisKey="tafsili_id", OtherKey="tafsili_id", IsForeignKey=true)]
		public Tb_Tafsili Tb_Tafsili1
		{
			get
			{
				return this._Tb_Tafsili1.Entity;
			}
			set
			{
				Tb_Tafsili previousValue = this._Tb_Tafsili1.Entity;
				if (((previousValue != value) 
						|| (this._Tb_Tafsili1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Tb_Tafsili1.Entity = null;
						// This reference lives in the parent's Tb_Payments1. One Tb_Tafsili can
						// therefore hold the same payment in both of its sets when tafsili_id and
						// chek_tafsili_id name the same account.
						previousValue.Tb_Payments1.Remove(this);
					}
					this._Tb_Tafsili1.Entity = value;
					if ((value != null))
					{
						value.Tb_Payments1.Add(this);
						this._tafsili_id = value.tafsili_id;
					}
					else
					{
						this._tafsili_id = default(int);
					}
					this.SendPropertyChanged("Tb_Tafsili1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_User_Tb_Payment", Storage="_Tb_User", ThisKey="user_code", OtherKey="user_code", IsForeignKey=true)]
		public Tb_User Tb_User
		{
			get
			{
				return this._Tb_User.Entity;
			}
			set
			{
				Tb_User previousValue = this._Tb_User.Entity;
				if (((previousValue != value) 
						|| (this._Tb_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Tb_User.Entity = null;
						previousValue.Tb_Payments.Remove(this);
					}
					this._Tb_User.Entity = value;
					if ((value != null))
					{
						value.Tb_Payments.Add(this);
						this._user_code = value.user_code;
					}
					else
					{
						// user_code falls to 0 when the user is cleared.
						this._user_code = default(int);
					}
					this.SendPropertyChanged("Tb_User");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Year_Tb_Payment", Storage="_Tb_Year", ThisKey="year_id", OtherKey="year_id", IsForeignKey=true, DeleteRule="CASCADE")]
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
						previousValue.Tb_Payments.Remove(this);
					}
					this._Tb_Year.Entity = value;
					if ((value != null))
					{
						value.Tb_Payments.Add(this);
						this._year_id = value.year_id;
					}
					else
					{
						this._year_id = default(Nullable<int>);
					}
					this.SendPropertyChanged("Tb_Year");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// LINQ to SQL listens to PropertyChanging on tracked entities to copy original values
		/// before the first edit. For that reason every setter here raises it before writing
		/// anything.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new event-args object carries the name each time. Association setters report the
		/// reference name, such as "Tb_Hesab", and never the key column they rewrite.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
