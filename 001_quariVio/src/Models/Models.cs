/*
 * Maps five database tables onto plain classes for LINQ to SQL, one class per row type, so that a
 * DataContext can query, track and save them. Each mapped class keeps its column values in private
 * fields and routes every change through a property setter that skips equal values and otherwise
 * raises PropertyChanging before the write and PropertyChanged after it, which is how the change
 * tracker learns about edits. Tb_Qest, Tb_RegSanad and Tb_Return_Payment also hold EntityRef
 * fields for foreign-key references, and their setters keep the scalar key column and the
 * referenced object in step, adding or removing this row in the referenced object's child
 * collection. Tb_Sanad has columns only and no references.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace quariVio.Models
{
	/// <summary>
	/// Row of dbo.Tb_Qest, linked by student_code to Tb_Student and by the nullable year_id to
	/// Tb_Year.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tb_Qest")]
	public class Tb_Qest : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event of
		/// this class, so no new argument object is allocated per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _student_code;
		
		private int _q_count;
		
		private int _q_startDate;
		
		private string _q_value;
		
		/// <summary>
		/// Nullable because the year_id column allows NULL; a row with no year keeps null here
		/// rather than 0.
		/// </summary>
		private System.Nullable<int> _year_id;
		
		/// <summary>
		/// Holds the lazily loaded or explicitly assigned Tb_Student; the key in _student_code must
		/// agree with it, which the two setters below enforce.
		/// </summary>
		private EntityRef<Tb_Student> _Tb_Student;
		
		private EntityRef<Tb_Year> _Tb_Year;
		
		/// <summary>
		/// Default EntityRef values start with no loaded or assigned entity, so the key setters may
		/// be used freely until a reference is set or loaded.
		/// </summary>
		public Tb_Qest()
		{
			this._Tb_Student = default(EntityRef<Tb_Student>);
			this._Tb_Year = default(EntityRef<Tb_Year>);
		}
		
		/// <summary>
		/// The database produces the identity value on insert and AutoSync.OnInsert reads it back
		/// into this property after the insert is submitted, so a new object keeps 0 here until
		/// then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				// Only a real change goes on; assigning the same value raises no events and the
				// tracker sees no edit.
				if ((this._id != value))
				{
					// The changing event is raised before the field is written so that the tracker
					// can record the row's state before the edit.
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		
		/// <summary>
		/// The setter does not check the 10-character limit given in DbType.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_student_code", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string student_code
		{
			get
			{
				return this._student_code;
			}
			set
			{
				if ((this._student_code != value))
				{
					// Once a Tb_Student is loaded or assigned, the key may not be changed on its
					// own; changing it here would leave the key and the object disagreeing, so a
					// different student must be set through the Tb_Student property instead.
					if (this._Tb_Student.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._student_code = value;
					this.SendPropertyChanged("student_code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_q_count", DbType="Int NOT NULL")]
		public int q_count
		{
			get
			{
				return this._q_count;
			}
			set
			{
				if ((this._q_count != value))
				{
					this.SendPropertyChanging();
					this._q_count = value;
					this.SendPropertyChanged("q_count");
				}
			}
		}
		
		/// <summary>
		/// Stored as an int column, not as a date type; the setter applies no range check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_q_startDate", DbType="Int NOT NULL")]
		public int q_startDate
		{
			get
			{
				return this._q_startDate;
			}
			set
			{
				if ((this._q_startDate != value))
				{
					this.SendPropertyChanging();
					this._q_startDate = value;
					this.SendPropertyChanged("q_startDate");
				}
			}
		}
		
		/// <summary>
		/// Kept as text up to 30 characters and marked non-null; the setter itself does not reject
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_q_value", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
		public string q_value
		{
			get
			{
				return this._q_value;
			}
			set
			{
				if ((this._q_value != value))
				{
					this.SendPropertyChanging();
					this._q_value = value;
					this.SendPropertyChanged("q_value");
				}
			}
		}
		
		/// <summary>
		/// Same guard as student_code: after Tb_Year is loaded or assigned, writing a different key
		/// throws ForeignKeyReferenceAlreadyHasValueException.
		/// </summary>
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
					this.SendPropertyChanging();
					this._year_id = value;
					this.SendPropertyChanged("year_id");
				}
			}
		}
		
		/// <summary>
		/// Setting this reference moves the row from the old student's Tb_Qests collection to the
		/// new one's and copies the student's key into student_code.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Student_Tb_Qest", Storage="_Tb_Student", ThisKey="student_code", OtherKey="student_code", IsForeignKey=true)]
		public Tb_Student Tb_Student
		{
			get
			{
				return this._Tb_Student.Entity;
			}
			set
			{
				Tb_Student previousValue = this._Tb_Student.Entity;
				// The body also runs when the value is unchanged but nothing was ever loaded or
				// assigned; for example assigning null on a fresh object still marks the reference
				// as assigned and resets the key, after which the student_code setter throws on
				// any different value.
				if (((previousValue != value) 
							|| (this._Tb_Student.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection is changed,
						// so a call back into this setter during the removal finds no previous
						// value and does not try to remove again.
						this._Tb_Student.Entity = null;
						previousValue.Tb_Qests.Remove(this);
					}
					this._Tb_Student.Entity = value;
					if ((value != null))
					{
						value.Tb_Qests.Add(this);
						// The key is written to the field directly, not through the student_code
						// property, because the guard there would throw now that a reference is
						// assigned. Assigning a student whose student_code is "S1" leaves
						// student_code "S1".
						this._student_code = value.student_code;
					}
					else
					{
						// With no student, the key becomes null even though the column is declared
						// NOT NULL.
						this._student_code = default(string);
					}
					this.SendPropertyChanged("Tb_Student");
				}
			}
		}
		
		/// <summary>
		/// DeleteRule records the database's cascade rule for this relation; the setter itself
		/// deletes nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Year_Tb_Qest", Storage="_Tb_Year", ThisKey="year_id", OtherKey="year_id", IsForeignKey=true, DeleteRule="CASCADE")]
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
						previousValue.Tb_Qests.Remove(this);
					}
					this._Tb_Year.Entity = value;
					if ((value != null))
					{
						value.Tb_Qests.Add(this);
						this._year_id = value.year_id;
					}
					else
					{
						// Because year_id is nullable here, clearing the year leaves null instead
						// of 0.
						this._year_id = default(Nullable<int>);
					}
					this.SendPropertyChanged("Tb_Year");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before each field write; listeners receive the shared empty-name arguments, so
		/// they learn that this object is changing but not which property.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after each field write with the property's name; a new argument object is created
		/// on each call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Row of dbo.Tb_RegSanad, linked by student_code to Tb_Student and by a non-nullable year_id
	/// to Tb_Year.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tb_RegSanad")]
	public class Tb_RegSanad : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _regsanad_id;
		
		private string _sanad_date;
		
		private string _student_code;
		
		private int _bedehkar_id;
		
		private int _bestankar_id;
		
		/// <summary>
		/// Non-nullable int, unlike Tb_Qest's year_id, so a missing year is stored as 0 in memory.
		/// </summary>
		private int _year_id;
		
		private EntityRef<Tb_Student> _Tb_Student;
		
		private EntityRef<Tb_Year> _Tb_Year;
		
		public Tb_RegSanad()
		{
			this._Tb_Student = default(EntityRef<Tb_Student>);
			this._Tb_Year = default(EntityRef<Tb_Year>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_regsanad_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int regsanad_id
		{
			get
			{
				return this._regsanad_id;
			}
			set
			{
				if ((this._regsanad_id != value))
				{
					this.SendPropertyChanging();
					this._regsanad_id = value;
					this.SendPropertyChanged("regsanad_id");
				}
			}
		}
		
		/// <summary>
		/// Kept as text of at most 10 characters; the setter does no date parsing or checking.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sanad_date", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string sanad_date
		{
			get
			{
				return this._sanad_date;
			}
			set
			{
				if ((this._sanad_date != value))
				{
					this.SendPropertyChanging();
					this._sanad_date = value;
					this.SendPropertyChanged("sanad_date");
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
				if ((this._student_code != value))
				{
					if (this._Tb_Student.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._student_code = value;
					this.SendPropertyChanged("student_code");
				}
			}
		}
		
		/// <summary>
		/// bedehkar_id and bestankar_id have no association in this class, so their setters carry
		/// no reference guard and may change at any time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bedehkar_id", DbType="Int NOT NULL")]
		public int bedehkar_id
		{
			get
			{
				return this._bedehkar_id;
			}
			set
			{
				if ((this._bedehkar_id != value))
				{
					this.SendPropertyChanging();
					this._bedehkar_id = value;
					this.SendPropertyChanged("bedehkar_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bestankar_id", DbType="Int NOT NULL")]
		public int bestankar_id
		{
			get
			{
				return this._bestankar_id;
			}
			set
			{
				if ((this._bestankar_id != value))
				{
					this.SendPropertyChanging();
					this._bestankar_id = value;
					this.SendPropertyChanged("bestankar_id");
				}
			}
		}
		
		/// <summary>
		/// Guarded like the other key columns: throws once Tb_Year is loaded or assigned and a
		/// different value is written.
		/// </summary>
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
					if (this._Tb_Year.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._year_id = value;
					this.SendPropertyChanged("year_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Student_Tb_RegSanad", Storage="_Tb_Student", ThisKey="student_code", OtherKey="student_code", IsForeignKey=true)]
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
						previousValue.Tb_RegSanads.Remove(this);
					}
					this._Tb_Student.Entity = value;
					if ((value != null))
					{
						value.Tb_RegSanads.Add(this);
						this._student_code = value.student_code;
					}
					else
					{
						this._student_code = default(string);
					}
					this.SendPropertyChanged("Tb_Student");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull tells LINQ to SQL to delete this row on submit when the reference is set to
		/// null, so clearing Tb_Year removes the row rather than saving it without a year.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Year_Tb_RegSanad", Storage="_Tb_Year", ThisKey="year_id", OtherKey="year_id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.Tb_RegSanads.Remove(this);
					}
					this._Tb_Year.Entity = value;
					if ((value != null))
					{
						value.Tb_RegSanads.Add(this);
						this._year_id = value.year_id;
					}
					else
					{
						// Clearing the reference sets year_id to 0, the int default, since this
						// column cannot hold null.
						this._year_id = default(int);
					}
					this.SendPropertyChanged("Tb_Year");
				}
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
	}
	
	/// <summary>
	/// Row of dbo.Tb_Return_Payment with five foreign-key references: Tb_Hesab, Tb_Student,
	/// Tb_Year, and two separate references to Tb_Tafsili.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tb_Return_Payment")]
	public class Tb_Return_Payment : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Return_Payment_ID;
		
		private string _student_code;
		
		private string _pay_date;
		
		private string _pay_type;
		
		/// <summary>
		/// The payment amount is kept as text up to 50 characters; no numeric check is done here.
		/// </summary>
		private string _pay_value;
		
		private string _pay_number;
		
		private string _chek_date;
		
		private string _chek_number;
		
		private string _tozihat;
		
		private int _hesab_id;
		
		private int _year_id;
		
		private int _tafsili_id;
		
		/// <summary>
		/// Second key into Tb_Tafsili, paired with _Tb_Tafsili1 below rather than with _Tb_Tafsili.
		/// </summary>
		private int _chek_tafsili_id;
		
		private EntityRef<Tb_Hesab> _Tb_Hesab;
		
		private EntityRef<Tb_Student> _Tb_Student;
		
		private EntityRef<Tb_Tafsili> _Tb_Tafsili;
		
		/// <summary>
		/// Separate EntityRef for the chek_tafsili_id relation, so each of the two Tb_Tafsili links
		/// is loaded, assigned and guarded on its own.
		/// </summary>
		private EntityRef<Tb_Tafsili> _Tb_Tafsili1;
		
		private EntityRef<Tb_Year> _Tb_Year;
		
		/// <summary>
		/// All five references start empty, so none of the key setters throws until its own
		/// reference is loaded or assigned.
		/// </summary>
		public Tb_Return_Payment()
		{
			this._Tb_Hesab = default(EntityRef<Tb_Hesab>);
			this._Tb_Student = default(EntityRef<Tb_Student>);
			this._Tb_Tafsili = default(EntityRef<Tb_Tafsili>);
			this._Tb_Tafsili1 = default(EntityRef<Tb_Tafsili>);
			this._Tb_Year = default(EntityRef<Tb_Year>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Return_Payment_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Return_Payment_ID
		{
			get
			{
				return this._Return_Payment_ID;
			}
			set
			{
				if ((this._Return_Payment_ID != value))
				{
					this.SendPropertyChanging();
					this._Return_Payment_ID = value;
					this.SendPropertyChanged("Return_Payment_ID");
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
				if ((this._student_code != value))
				{
					if (this._Tb_Student.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._student_code = value;
					this.SendPropertyChanged("student_code");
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
					this.SendPropertyChanging();
					this._pay_date = value;
					this.SendPropertyChanged("pay_date");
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
					this.SendPropertyChanging();
					this._pay_type = value;
					this.SendPropertyChanged("pay_type");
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
					this.SendPropertyChanging();
					this._pay_value = value;
					this.SendPropertyChanged("pay_value");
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
					this.SendPropertyChanging();
					this._pay_number = value;
					this.SendPropertyChanged("pay_number");
				}
			}
		}
		
		/// <summary>
		/// chek_date and chek_number are the only nullable text columns in this class; the others
		/// are marked CanBeNull=false.
		/// </summary>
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
					this.SendPropertyChanging();
					this._chek_date = value;
					this.SendPropertyChanged("chek_date");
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
					this.SendPropertyChanging();
					this._chek_number = value;
					this.SendPropertyChanged("chek_number");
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
					this.SendPropertyChanging();
					this._tozihat = value;
					this.SendPropertyChanged("tozihat");
				}
			}
		}
		
		/// <summary>
		/// Guarded by _Tb_Hesab: a different hesab_id throws once a Tb_Hesab is loaded or assigned.
		/// </summary>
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
					if (this._Tb_Hesab.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._hesab_id = value;
					this.SendPropertyChanged("hesab_id");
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
					if (this._Tb_Year.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._year_id = value;
					this.SendPropertyChanged("year_id");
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
					// Guarded by the first Tafsili reference only; the chek_tafsili_id guard
					// checks _Tb_Tafsili1.
					if (this._Tb_Tafsili.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._tafsili_id = value;
					this.SendPropertyChanged("tafsili_id");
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
					// The guard here checks _Tb_Tafsili1, the reference whose ThisKey is
					// chek_tafsili_id.
					if (this._Tb_Tafsili1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._chek_tafsili_id = value;
					this.SendPropertyChanged("chek_tafsili_id");
				}
			}
		}
		
		/// <summary>
		/// Setting the account moves this payment between the Tb_Return_Payments collections of the
		/// old and new Tb_Hesab and copies hesab_id; null resets the key to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Hesab_Tb_Return_Payment", Storage="_Tb_Hesab", ThisKey="hesab_id", OtherKey="hesab_id", IsForeignKey=true)]
		public Tb_Hesab Tb_Hesab
		{
			get
			{
				return this._Tb_Hesab.Entity;
			}
			set
			{
				Tb_Hesab previousValue = this._Tb_Hesab.Entity;
				if (((previousValue != value) 
							|| (this._Tb_Hesab.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Tb_Hesab.Entity = null;
						previousValue.Tb_Return_Payments.Remove(this);
					}
					this._Tb_Hesab.Entity = value;
					if ((value != null))
					{
						value.Tb_Return_Payments.Add(this);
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
		/// Same pattern as the other student links: updates Tb_Return_Payments on both students and
		/// copies student_code, or sets it to null when cleared.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Student_Tb_Return_Payment", Storage="_Tb_Student", ThisKey="student_code", OtherKey="student_code", IsForeignKey=true)]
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
						previousValue.Tb_Return_Payments.Remove(this);
					}
					this._Tb_Student.Entity = value;
					if ((value != null))
					{
						value.Tb_Return_Payments.Add(this);
						this._student_code = value.student_code;
					}
					else
					{
						this._student_code = default(string);
					}
					this.SendPropertyChanged("Tb_Student");
				}
			}
		}
		
		/// <summary>
		/// Registers this payment in the referenced row's Tb_Return_Payments collection and copies
		/// its tafsili_id into tafsili_id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Tafsili_Tb_Return_Payment", Storage="_Tb_Tafsili", ThisKey="tafsili_id", OtherKey="tafsili_id", IsForeignKey=true)]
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
						previousValue.Tb_Return_Payments.Remove(this);
					}
					this._Tb_Tafsili.Entity = value;
					if ((value != null))
					{
						value.Tb_Return_Payments.Add(this);
						this._tafsili_id = value.tafsili_id;
					}
					else
					{
						this._tafsili_id = default(int);
					}
					this.SendPropertyChanged("Tb_Tafsili");
				}
			}
		}
		
		/// <summary>
		/// Second link to Tb_Tafsili through chek_tafsili_id. Both links may point to the same row:
		/// with tafsili_id 5 and chek_tafsili_id 5, row 5 lists this payment in both
		/// Tb_Return_Payments and Tb_Return_Payments1.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Tafsili_Tb_Return_Payment1", Storage="_Tb_Tafsili1", ThisKey="chek_tafsili_id", OtherKey="tafsili_id", IsForeignKey=true)]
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
						// This link uses the Tb_Return_Payments1 collection, never
						// Tb_Return_Payments, so the two relations keep separate child lists on
						// the same Tb_Tafsili row.
						previousValue.Tb_Return_Payments1.Remove(this);
					}
					this._Tb_Tafsili1.Entity = value;
					if ((value != null))
					{
						value.Tb_Return_Payments1.Add(this);
						// The referenced row's tafsili_id becomes this row's chek_tafsili_id,
						// following ThisKey and OtherKey in the attribute above.
						this._chek_tafsili_id = value.tafsili_id;
					}
					else
					{
						this._chek_tafsili_id = default(int);
					}
					this.SendPropertyChanged("Tb_Tafsili1");
				}
			}
		}
		
		/// <summary>
		/// Unlike the year links in the other two classes, this one has neither DeleteRule nor
		/// DeleteOnNull; clearing it only resets year_id to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Year_Tb_Return_Payment", Storage="_Tb_Year", ThisKey="year_id", OtherKey="year_id", IsForeignKey=true)]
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
						previousValue.Tb_Return_Payments.Remove(this);
					}
					this._Tb_Year.Entity = value;
					if ((value != null))
					{
						value.Tb_Return_Payments.Add(this);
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
		
		/// <summary>
		/// PropertyChanging and PropertyChanged are the only ways change tracking learns about
		/// edits in this class; each setter raises both in the order described in
		/// SendPropertyChanging.
		/// </summary>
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
	}
	
	/// <summary>
	/// Row of dbo.Tb_Sanad; it has columns only, so none of its setters can throw a foreign-key
	/// exception.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tb_Sanad")]
	public class Tb_Sanad : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _sanad_code;
		
		private string _sanad_date;
		
		private System.Nullable<int> _attach_count;
		
		private string _tafzili;
		
		private string _money;
		
		private string _tozihat;
		
		private System.Nullable<int> _hesab_id;
		
		private string _sanad_time;
		
		private string _pay_type;
		
		/// <summary>
		/// No references to set up, so the constructor does nothing.
		/// </summary>
		public Tb_Sanad()
		{
		}
		
		/// <summary>
		/// Identity key filled in by the database on insert and read back because of
		/// AutoSync.OnInsert; it stays 0 on a new object until the insert is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sanad_code", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int sanad_code
		{
			get
			{
				return this._sanad_code;
			}
			set
			{
				if ((this._sanad_code != value))
				{
					this.SendPropertyChanging();
					this._sanad_code = value;
					this.SendPropertyChanged("sanad_code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sanad_date", DbType="NVarChar(10)")]
		public string sanad_date
		{
			get
			{
				return this._sanad_date;
			}
			set
			{
				if ((this._sanad_date != value))
				{
					this.SendPropertyChanging();
					this._sanad_date = value;
					this.SendPropertyChanged("sanad_date");
				}
			}
		}
		
		/// <summary>
		/// Nullable int: a missing count is null, not 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_attach_count", DbType="Int")]
		public System.Nullable<int> attach_count
		{
			get
			{
				return this._attach_count;
			}
			set
			{
				if ((this._attach_count != value))
				{
					this.SendPropertyChanging();
					this._attach_count = value;
					this.SendPropertyChanged("attach_count");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tafzili", DbType="NVarChar(10)")]
		public string tafzili
		{
			get
			{
				return this._tafzili;
			}
			set
			{
				if ((this._tafzili != value))
				{
					this.SendPropertyChanging();
					this._tafzili = value;
					this.SendPropertyChanged("tafzili");
				}
			}
		}
		
		/// <summary>
		/// The amount is stored as text of up to 30 characters; the setter does no parsing or range
		/// check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_money", DbType="NVarChar(30)")]
		public string money
		{
			get
			{
				return this._money;
			}
			set
			{
				if ((this._money != value))
				{
					this.SendPropertyChanging();
					this._money = value;
					this.SendPropertyChanged("money");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tozihat", DbType="NVarChar(60)")]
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
					this.SendPropertyChanging();
					this._tozihat = value;
					this.SendPropertyChanged("tozihat");
				}
			}
		}
		
		/// <summary>
		/// A nullable int with no association in this class, so it can change at any time without a
		/// reference check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_hesab_id", DbType="Int")]
		public System.Nullable<int> hesab_id
		{
			get
			{
				return this._hesab_id;
			}
			set
			{
				if ((this._hesab_id != value))
				{
					this.SendPropertyChanging();
					this._hesab_id = value;
					this.SendPropertyChanged("hesab_id");
				}
			}
		}
		
		/// <summary>
		/// Held as text of at most 8 characters; no time format is checked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sanad_time", DbType="NVarChar(8)")]
		public string sanad_time
		{
			get
			{
				return this._sanad_time;
			}
			set
			{
				if ((this._sanad_time != value))
				{
					this.SendPropertyChanging();
					this._sanad_time = value;
					this.SendPropertyChanged("sanad_time");
				}
			}
		}
		
		/// <summary>
		/// The only column in this class declared NOT NULL apart from the key; the setter does not
		/// reject null, so that rule applies only in the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pay_type", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._pay_type = value;
					this.SendPropertyChanged("pay_type");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Same pattern as the other classes: every setter calls this before writing, and the
		/// shared empty-name arguments are passed on.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called after each write with the property's name, so bound views or trackers see which
		/// column changed.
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
