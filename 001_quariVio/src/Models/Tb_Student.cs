/*
 * Represents one row of dbo.Tb_Student as a LINQ to SQL entity and the parent side of twelve
 * one-to-many links, each matched on student_code. Scalar properties follow one pattern: only a
 * different value runs the Changing hook, raises PropertyChanging, is stored, raises
 * PropertyChanged and runs the Changed hook. The constructor gives each child set an attach and a
 * detach callback. Adding a child to a set calls attach, which sets the child's Tb_Student
 * reference, and that reference setter copies this student's code into the child. Removing a child
 * runs detach, which clears the reference the same way.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace quariVio.Models
{
	/// <summary>
	/// Maps dbo.Tb_Student, the personal record of a student. The code is typed by the user, not
	/// generated, and every table that belongs to a student refers to it by student_code.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tb_Student")]
	public partial class Tb_Student : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance is used, so PropertyChanging carries no property name. Handlers that
		/// need it must wait for PropertyChanged.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// The primary key is supplied by the caller rather than the database, so there is no
		/// AutoSync and a new student must have it set before insert.
		/// </summary>
		private string _student_code;
		
		private string _name;
		
		private string _family;
		
		private string _mcode;
		
		private string _sex;
		
		private string _birthday;
		
		private string _city;
		
		private string _birthday_city;
		
		private string _mobile;
		
		private string _address;
		
		private string _postcode;
		
		private string _oldBedehi;
		
		private string _shift;
		
		/// <summary>
		/// The twelve EntitySet fields are created once in the constructor and never replaced.
		/// Their public setters only call Assign, so the callbacks wired here stay in place for the
		/// life of the student.
		/// </summary>
		private EntitySet<Tb_daramad_payment> _Tb_daramad_payments;
		
		private EntitySet<Tb_daramadStudent_interface> _Tb_daramadStudent_interfaces;
		
		private EntitySet<Tb_Extension> _Tb_Extensions;
		
		private EntitySet<Tb_Parent> _Tb_Parents;
		
		private EntitySet<Tb_Payment> _Tb_Payments;
		
		private EntitySet<Tb_Qest> _Tb_Qests;
		
		private EntitySet<Tb_RegSanad> _Tb_RegSanads;
		
		private EntitySet<Tb_Return_Payment> _Tb_Return_Payments;
		
		private EntitySet<Tb_Shahrieh_std> _Tb_Shahrieh_stds;
		
		private EntitySet<Tb_Shahrieh_Transfer> _Tb_Shahrieh_Transfers;
		
		private EntitySet<Tb_Year_Student> _Tb_Year_Students;
		
		private EntitySet<Tb_Zemanat> _Tb_Zemanats;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void Onstudent_codeChanging(string value);
		partial void Onstudent_codeChanged();
		partial void OnnameChanging(string value);
		partial void OnnameChanged();
		partial void OnfamilyChanging(string value);
		partial void OnfamilyChanged();
		partial void OnmcodeChanging(string value);
		partial void OnmcodeChanged();
		partial void OnsexChanging(string value);
		partial void OnsexChanged();
		partial void OnbirthdayChanging(string value);
		partial void OnbirthdayChanged();
		partial void OncityChanging(string value);
		partial void OncityChanged();
		partial void Onbirthday_cityChanging(string value);
		partial void Onbirthday_cityChanged();
		partial void OnmobileChanging(string value);
		partial void OnmobileChanged();
		partial void OnaddressChanging(string value);
		partial void OnaddressChanged();
		partial void OnpostcodeChanging(string value);
		partial void OnpostcodeChanged();
		partial void OnoldBedehiChanging(string value);
		partial void OnoldBedehiChanged();
		partial void OnshiftChanging(string value);
		partial void OnshiftChanged();
		#endregion
		
		/// <summary>
		/// Each set is built with this student's own attach and detach methods, so a child added to
		/// or removed from a set is relinked at once, before any SubmitChanges. Without these
		/// callbacks a set could hold children whose reference and key still point elsewhere.
		/// </summary>
		public Tb_Student()
		{
			this._Tb_daramad_payments = new EntitySet<Tb_daramad_payment>(new Action<Tb_daramad_payment>(this.attach_Tb_daramad_payments), new Action<Tb_daramad_payment>(this.detach_Tb_daramad_payments));
			this._Tb_daramadStudent_interfaces = new EntitySet<Tb_daramadStudent_interface>(new Action<Tb_daramadStudent_interface>(this.attach_Tb_daramadStudent_interfaces), new Action<Tb_daramadStudent_interface>(this.detach_Tb_daramadStudent_interfaces));
			this._Tb_Extensions = new EntitySet<Tb_Extension>(new Action<Tb_Extension>(this.attach_Tb_Extensions), new Action<Tb_Extension>(this.detach_Tb_Extensions));
			this._Tb_Parents = new EntitySet<Tb_Parent>(new Action<Tb_Parent>(this.attach_Tb_Parents), new Action<Tb_Parent>(this.detach_Tb_Parents));
			// Example: s.Tb_Payments.Add(p) calls attach_Tb_Payments(p), which runs p.Tb_Student =
			// s. The payment's setter removes p from its previous student's set, stores s, and
			// copies s.student_code into p.student_code.
			this._Tb_Payments = new EntitySet<Tb_Payment>(new Action<Tb_Payment>(this.attach_Tb_Payments), new Action<Tb_Payment>(this.detach_Tb_Payments));
			this._Tb_Qests = new EntitySet<Tb_Qest>(new Action<Tb_Qest>(this.attach_Tb_Qests), new Action<Tb_Qest>(this.detach_Tb_Qests));
			this._Tb_RegSanads = new EntitySet<Tb_RegSanad>(new Action<Tb_RegSanad>(this.attach_Tb_RegSanads), new Action<Tb_RegSanad>(this.detach_Tb_RegSanads));
			this._Tb_Return_Payments = new EntitySet<Tb_Return_Payment>(new Action<Tb_Return_Payment>(this.attach_Tb_Return_Payments), new Action<Tb_Return_Payment>(this.detach_Tb_Return_Payments));
			this._Tb_Shahrieh_stds = new EntitySet<Tb_Shahrieh_std>(new Action<Tb_Shahrieh_std>(this.attach_Tb_Shahrieh_stds), new Action<Tb_Shahrieh_std>(this.detach_Tb_Shahrieh_stds));
			this._Tb_Shahrieh_Transfers = new EntitySet<Tb_Shahrieh_Transfer>(new Action<Tb_Shahrieh_Transfer>(this.attach_Tb_Shahrieh_Transfers), new Action<Tb_Shahrieh_Transfer>(this.detach_Tb_Shahrieh_Transfers));
			this._Tb_Year_Students = new EntitySet<Tb_Year_Student>(new Action<Tb_Year_Student>(this.attach_Tb_Year_Students), new Action<Tb_Year_Student>(this.detach_Tb_Year_Students));
			this._Tb_Zemanats = new EntitySet<Tb_Zemanat>(new Action<Tb_Zemanat>(this.attach_Tb_Zemanats), new Action<Tb_Zemanat>(this.detach_Tb_Zemanats));
			OnCreated();
		}
		
		/// <summary>
		/// Typed by the user (at most 10 characters). Changing it later goes through raw SQL that
		/// drops and re-adds the foreign keys of the child tables.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_student_code", DbType="NVarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string student_code
		{
			get
			{
				return this._student_code;
			}
			set
			{
				// There is no foreign-key guard here. Children hold their own copy of the code,
				// taken when they were linked, and this setter does not touch them. LINQ to SQL
				// throws on submit when a key member of a tracked entity has changed.
				if ((this._student_code != value))
				{
					this.Onstudent_codeChanging(value);
					this.SendPropertyChanging();
					this._student_code = value;
					this.SendPropertyChanged("student_code");
					this.Onstudent_codeChanged();
				}
			}
		}
		
		/// <summary>
		/// name and family are the only required text columns besides the key; every other column
		/// may be null.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_family", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string family
		{
			get
			{
				return this._family;
			}
			set
			{
				if ((this._family != value))
				{
					this.OnfamilyChanging(value);
					this.SendPropertyChanging();
					this._family = value;
					this.SendPropertyChanged("family");
					this.OnfamilyChanged();
				}
			}
		}
		
		/// <summary>
		/// Up to 10 characters and nullable; nothing here checks its format.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mcode", DbType="NVarChar(10)")]
		public string mcode
		{
			get
			{
				return this._mcode;
			}
			set
			{
				if ((this._mcode != value))
				{
					this.OnmcodeChanging(value);
					this.SendPropertyChanging();
					this._mcode = value;
					this.SendPropertyChanged("mcode");
					this.OnmcodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sex", DbType="NVarChar(10)")]
		public string sex
		{
			get
			{
				return this._sex;
			}
			set
			{
				if ((this._sex != value))
				{
					this.OnsexChanging(value);
					this.SendPropertyChanging();
					this._sex = value;
					this.SendPropertyChanged("sex");
					this.OnsexChanged();
				}
			}
		}
		
		/// <summary>
		/// Shamsi date as "yyyy/mm/dd", or empty.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_birthday", DbType="NVarChar(10)")]
		public string birthday
		{
			get
			{
				return this._birthday;
			}
			set
			{
				if ((this._birthday != value))
				{
					this.OnbirthdayChanging(value);
					this.SendPropertyChanging();
					this._birthday = value;
					this.SendPropertyChanged("birthday");
					this.OnbirthdayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_city", DbType="NVarChar(50)")]
		public string city
		{
			get
			{
				return this._city;
			}
			set
			{
				if ((this._city != value))
				{
					this.OncityChanging(value);
					this.SendPropertyChanging();
					this._city = value;
					this.SendPropertyChanged("city");
					this.OncityChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_birthday_city", DbType="NVarChar(50)")]
		public string birthday_city
		{
			get
			{
				return this._birthday_city;
			}
			set
			{
				if ((this._birthday_city != value))
				{
					this.Onbirthday_cityChanging(value);
					this.SendPropertyChanging();
					this._birthday_city = value;
					this.SendPropertyChanged("birthday_city");
					this.Onbirthday_cityChanged();
				}
			}
		}
		
		/// <summary>
		/// Up to 11 characters. The setter neither trims nor checks length, so a longer value is
		/// rejected only by the database when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mobile", DbType="NVarChar(11)")]
		public string mobile
		{
			get
			{
				return this._mobile;
			}
			set
			{
				if ((this._mobile != value))
				{
					this.OnmobileChanging(value);
					this.SendPropertyChanging();
					this._mobile = value;
					this.SendPropertyChanged("mobile");
					this.OnmobileChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_address", DbType="NVarChar(500)")]
		public string address
		{
			get
			{
				return this._address;
			}
			set
			{
				if ((this._address != value))
				{
					this.OnaddressChanging(value);
					this.SendPropertyChanging();
					this._address = value;
					this.SendPropertyChanged("address");
					this.OnaddressChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_postcode", DbType="NVarChar(10)")]
		public string postcode
		{
			get
			{
				return this._postcode;
			}
			set
			{
				if ((this._postcode != value))
				{
					this.OnpostcodeChanging(value);
					this.SendPropertyChanging();
					this._postcode = value;
					this.SendPropertyChanged("postcode");
					this.OnpostcodeChanged();
				}
			}
		}
		
		/// <summary>
		/// Debt carried over from before, as money text; new students get "0".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_oldBedehi", DbType="NVarChar(50)")]
		public string oldBedehi
		{
			get
			{
				return this._oldBedehi;
			}
			set
			{
				// Stored as text, so arithmetic must parse it first. Assigning an equal string
				// raises no events.
				if ((this._oldBedehi != value))
				{
					this.OnoldBedehiChanging(value);
					this.SendPropertyChanging();
					this._oldBedehi = value;
					this.SendPropertyChanged("oldBedehi");
					this.OnoldBedehiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shift", DbType="NVarChar(50)")]
		public string shift
		{
			get
			{
				return this._shift;
			}
			set
			{
				if ((this._shift != value))
				{
					this.OnshiftChanging(value);
					this.SendPropertyChanging();
					this._shift = value;
					this.SendPropertyChanged("shift");
					this.OnshiftChanged();
				}
			}
		}
		
		/// <summary>
		/// Parent side of the link, with no IsForeignKey. This student's student_code is matched
		/// against each child's student_code when the set is loaded on first use.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Student_Tb_daramad_payment", Storage="_Tb_daramad_payments", ThisKey="student_code", OtherKey="student_code")]
		public EntitySet<Tb_daramad_payment> Tb_daramad_payments
		{
			get
			{
				return this._Tb_daramad_payments;
			}
			set
			{
				// Assign refills the existing set instead of swapping in the given collection, so
				// the attach and detach callbacks still run for children that come and go.
				this._Tb_daramad_payments.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Student_Tb_daramadStudent_interface", Storage="_Tb_daramadStudent_interfaces", ThisKey="student_code", OtherKey="student_code")]
		public EntitySet<Tb_daramadStudent_interface> Tb_daramadStudent_interfaces
		{
			get
			{
				return this._Tb_daramadStudent_interfaces;
			}
			set
			{
				this._Tb_daramadStudent_interfaces.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Student_Tb_Extension", Storage="_Tb_Extensions", ThisKey="student_code", OtherKey="student_code")]
		public EntitySet<Tb_Extension> Tb_Extensions
		{
			get
			{
				return this._Tb_Extensions;
			}
			set
			{
				this._Tb_Extensions.Assign(value);
			}
		}
		
		/// <summary>
		/// Parents and guardians of the student; reports pick the father and the mother by relation
		/// ("پدر", "مادر").
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Student_Tb_Parent", Storage="_Tb_Parents", ThisKey="student_code", OtherKey="student_code")]
		public EntitySet<Tb_Parent> Tb_Parents
		{
			get
			{
				return this._Tb_Parents;
			}
			set
			{
				this._Tb_Parents.Assign(value);
			}
		}
		
		/// <summary>
		/// Each payment in this set points here through its Tb_Student reference, and that
		/// payment's guard then stops direct writes to its student_code.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Student_Tb_Payment", Storage="_Tb_Payments", ThisKey="student_code", OtherKey="student_code")]
		public EntitySet<Tb_Payment> Tb_Payments
		{
			get
			{
				return this._Tb_Payments;
			}
			set
			{
				this._Tb_Payments.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Student_Tb_Qest", Storage="_Tb_Qests", ThisKey="student_code", OtherKey="student_code")]
		public EntitySet<Tb_Qest> Tb_Qests
		{
			get
			{
				return this._Tb_Qests;
			}
			set
			{
				this._Tb_Qests.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Student_Tb_RegSanad", Storage="_Tb_RegSanads", ThisKey="student_code", OtherKey="student_code")]
		public EntitySet<Tb_RegSanad> Tb_RegSanads
		{
			get
			{
				return this._Tb_RegSanads;
			}
			set
			{
				this._Tb_RegSanads.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Student_Tb_Return_Payment", Storage="_Tb_Return_Payments", ThisKey="student_code", OtherKey="student_code")]
		public EntitySet<Tb_Return_Payment> Tb_Return_Payments
		{
			get
			{
				return this._Tb_Return_Payments;
			}
			set
			{
				this._Tb_Return_Payments.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Student_Tb_Shahrieh_std", Storage="_Tb_Shahrieh_stds", ThisKey="student_code", OtherKey="student_code")]
		public EntitySet<Tb_Shahrieh_std> Tb_Shahrieh_stds
		{
			get
			{
				return this._Tb_Shahrieh_stds;
			}
			set
			{
				this._Tb_Shahrieh_stds.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Student_Tb_Shahrieh_Transfer", Storage="_Tb_Shahrieh_Transfers", ThisKey="student_code", OtherKey="student_code")]
		public EntitySet<Tb_Shahrieh_Transfer> Tb_Shahrieh_Transfers
		{
			get
			{
				return this._Tb_Shahrieh_Transfers;
			}
			set
			{
				this._Tb_Shahrieh_Transfers.Assign(value);
			}
		}
		
		/// <summary>
		/// One row per school year the student is enrolled in, with the class and service of that
		/// year.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Student_Tb_Year_Student", Storage="_Tb_Year_Students", ThisKey="student_code", OtherKey="student_code")]
		public EntitySet<Tb_Year_Student> Tb_Year_Students
		{
			get
			{
				return this._Tb_Year_Students;
			}
			set
			{
				this._Tb_Year_Students.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Student_Tb_Zemanat", Storage="_Tb_Zemanats", ThisKey="student_code", OtherKey="student_code")]
		public EntitySet<Tb_Zemanat> Tb_Zemanats
		{
			get
			{
				return this._Tb_Zemanats;
			}
			set
			{
				this._Tb_Zemanats.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The attach and detach callbacks call this too, so adding or removing a child also
		/// reports the student as about to change, and the tracker can copy its original values
		/// first.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after each stored scalar change, with the property's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the set during Add. The child's own Tb_Student setter does the rest of the
		/// linking and copies this student's code.
		/// </summary>
		private void attach_Tb_daramad_payments(Tb_daramad_payment entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Student = this;
		}
		
		/// <summary>
		/// Called by the set during Remove. Setting the child's reference to null clears its copy
		/// of student_code, as the Tb_Payment setter shows.
		/// </summary>
		private void detach_Tb_daramad_payments(Tb_daramad_payment entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Student = null;
		}
		
		private void attach_Tb_daramadStudent_interfaces(Tb_daramadStudent_interface entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Student = this;
		}
		
		private void detach_Tb_daramadStudent_interfaces(Tb_daramadStudent_interface entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Student = null;
		}
		
		private void attach_Tb_Extensions(Tb_Extension entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Student = this;
		}
		
		private void detach_Tb_Extensions(Tb_Extension entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Student = null;
		}
		
		private void attach_Tb_Parents(Tb_Parent entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Student = this;
		}
		
		private void detach_Tb_Parents(Tb_Parent entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Student = null;
		}
		
		/// <summary>
		/// Re-enters Tb_Payment's Tb_Student setter. If the payment already points at this student,
		/// the setter returns at once; otherwise the payment leaves its old student's Tb_Payments
		/// and takes this student's code.
		/// </summary>
		private void attach_Tb_Payments(Tb_Payment entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Student = this;
		}
		
		/// <summary>
		/// When the removal starts at the payment, its setter has already nulled its reference, so
		/// this nested assignment finds nothing to change. When it starts here with
		/// Tb_Payments.Remove(p), the payment's setter sets its student_code to null.
		/// </summary>
		private void detach_Tb_Payments(Tb_Payment entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Student = null;
		}
		
		private void attach_Tb_Qests(Tb_Qest entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Student = this;
		}
		
		private void detach_Tb_Qests(Tb_Qest entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Student = null;
		}
		
		private void attach_Tb_RegSanads(Tb_RegSanad entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Student = this;
		}
		
		private void detach_Tb_RegSanads(Tb_RegSanad entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Student = null;
		}
		
		private void attach_Tb_Return_Payments(Tb_Return_Payment entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Student = this;
		}
		
		private void detach_Tb_Return_Payments(Tb_Return_Payment entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Student = null;
		}
		
		private void attach_Tb_Shahrieh_stds(Tb_Shahrieh_std entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Student = this;
		}
		
		private void detach_Tb_Shahrieh_stds(Tb_Shahrieh_std entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Student = null;
		}
		
		private void attach_Tb_Shahrieh_Transfers(Tb_Shahrieh_Transfer entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Student = this;
		}
		
		private void detach_Tb_Shahrieh_Transfers(Tb_Shahrieh_Transfer entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Student = null;
		}
		
		/// <summary>
		/// Enrollment rows are relinked through the same callback pairing as the other sets.
		/// </summary>
		private void attach_Tb_Year_Students(Tb_Year_Student entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Student = this;
		}
		
		private void detach_Tb_Year_Students(Tb_Year_Student entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Student = null;
		}
		
		private void attach_Tb_Zemanats(Tb_Zemanat entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Student = this;
		}
		
		/// <summary>
		/// Last of the twelve pairs. Every attach and every detach method raises PropertyChanging
		/// on the student before touching the child.
		/// </summary>
		private void detach_Tb_Zemanats(Tb_Zemanat entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Student = null;
		}
	}
}
