/*
 * Maps the join tables dbo.Tb_Year_School and dbo.Tb_Year_Student to LINQ to SQL entities. They
 * link a year to a school, and a year to a student, a service and a class. Each column property
 * checks whether the value really differs, then runs a partial hook, raises PropertyChanging,
 * stores the value, raises PropertyChanged and runs a second hook, so a DataContext can track the
 * edit. A foreign key can be set through its raw column, but only while the matching association
 * is neither loaded nor assigned. It can also be set through the association property, which moves
 * the row between parents' child collections and copies the parent's key. Both classes follow the
 * same pattern and differ only in their columns and associations.
 */
namespace quariVio.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tb_Year_School")]
	public partial class Tb_Year_School : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance is sent with every PropertyChanging event, so listeners receive an
		/// empty property name rather than the name of the member being changed.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _school_code;
		
		private int _year_id;

		/// <summary>
		/// Each EntityRef holds the parent row for one foreign key. Its HasLoadedOrAssignedValue
		/// flag decides whether the matching key column may still be written directly.
		/// </summary>
		private EntityRef<Tb_School> _Tb_School;
		private EntityRef<Tb_Year> _Tb_Year;

    #region Extensibility Method Definitions
    /// <summary>
    /// Hooks without a body in any part of this partial class do nothing. Another part may
    /// implement them to validate or react to a change, with the Changing hook running before the
    /// value is stored.
    /// </summary>
    partial void OnCreated();
    partial void OnidChanging(int value);
    partial void OnidChanged();
    partial void Onschool_codeChanging(int value);
    partial void Onschool_codeChanged();
    partial void Onyear_idChanging(int value);
    partial void Onyear_idChanged();
    #endregion

		/// <summary>
		/// Both references start as default, empty EntityRefs, so neither parent counts as loaded
		/// or assigned and both key columns stay writable until an association is set.
		/// </summary>
		public Tb_Year_School()
		{
			this._Tb_School = default(EntityRef<Tb_School>);
			this._Tb_Year = default(EntityRef<Tb_Year>);
			OnCreated();
		}

		/// <summary>
		/// The database generates this identity key, and AutoSync.OnInsert reads it back into _id
		/// after the row is inserted, so assigning it by hand before insertion has no lasting
		/// effect.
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
				// Writing an equal value returns at once, so no hooks run and no change events are
				// raised.
				if ((this._id != value))
				{
					this.OnidChanging(value);
					// PropertyChanging must fire before the field changes so that a change tracker
					// can record the original value first.
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_school_code", DbType="Int NOT NULL")]
		public int school_code
		{
			get
			{
				return this._school_code;
			}
			set
			{
				if ((this._school_code != value))
				{
					// Once a Tb_School is loaded or assigned, the key must follow that object.
					// Changing the raw code would make the key and the object disagree, so the
					// setter throws instead.
					if (this._Tb_School.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onschool_codeChanging(value);
					this.SendPropertyChanging();
					this._school_code = value;
					this.SendPropertyChanged("school_code");
					this.Onschool_codeChanged();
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
					this.Onyear_idChanging(value);
					this.SendPropertyChanging();
					this._year_id = value;
					this.SendPropertyChanged("year_id");
					this.Onyear_idChanged();
				}
			}
		}
		
		/// <summary>
		/// Links this row to its school by matching school_code on both sides. Setting this
		/// property is how the key is changed after the association has been touched.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_School_Tb_Year_School", Storage="_Tb_School", ThisKey="school_code", OtherKey="school_code", IsForeignKey=true)]
		public Tb_School Tb_School
		{
			get
			{
				return this._Tb_School.Entity;
			}
			set
			{
				Tb_School previousValue = this._Tb_School.Entity;
				// Even when the same value is assigned, the body still runs the first time the
				// reference is set. This marks the reference as assigned, which then locks the
				// school_code setter.
				if (((previousValue != value) 
							|| (this._Tb_School.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the row leaves the old parent's
						// collection. If that removal sets this property back to null, the nested
						// call sees nothing to change and returns.
						this._Tb_School.Entity = null;
						previousValue.Tb_Year_Schools.Remove(this);
					}
					this._Tb_School.Entity = value;
					if ((value != null))
					{
						value.Tb_Year_Schools.Add(this);
						// The key is written straight to the backing field, bypassing the
						// school_code setter and its check. For example, assigning a school whose
						// school_code is 7 makes school_code read 7, with only a "Tb_School"
						// change event raised.
						this._school_code = value.school_code;
					}
					else
					{
						// Clearing the association resets the key to 0, which is the int default,
						// not a real school code.
						this._school_code = default(int);
					}
					this.SendPropertyChanged("Tb_School");
				}
			}
		}
		
		/// <summary>
		/// This follows the same steps as Tb_School, but for the year. Here year_id is copied from
		/// the assigned Tb_Year and the row moves between the years' Tb_Year_Schools collections.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Year_Tb_Year_School", Storage="_Tb_Year", ThisKey="year_id", OtherKey="year_id", IsForeignKey=true)]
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
						previousValue.Tb_Year_Schools.Remove(this);
					}
					this._Tb_Year.Entity = value;
					if ((value != null))
					{
						value.Tb_Year_Schools.Add(this);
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
		/// Raises PropertyChanging only when there are subscribers. Each setter calls this before
		/// it writes any field.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new event arguments for each call, carrying the name of the property or
		/// association that changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tb_Year_Student")]
	public partial class Tb_Year_Student : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _year_id;
		
		private string _student_code;
		
		private int _service_code;
		
		private int _class_code;
		
		private int _flag;

		/// <summary>
		/// There are four parent references, one for each foreign key column: class_code,
		/// service_code, student_code and year_id. Each one locks its own key column once it is
		/// loaded or assigned.
		/// </summary>
		private EntityRef<Tb_Class> _Tb_Class;
		private EntityRef<Tb_Service> _Tb_Service;
		private EntityRef<Tb_Student> _Tb_Student;
		private EntityRef<Tb_Year> _Tb_Year;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnidChanging(int value);
    partial void OnidChanged();
    partial void Onyear_idChanging(int value);
    partial void Onyear_idChanged();
    partial void Onstudent_codeChanging(string value);
    partial void Onstudent_codeChanged();
    partial void Onservice_codeChanging(int value);
    partial void Onservice_codeChanged();
    partial void Onclass_codeChanging(int value);
    partial void Onclass_codeChanged();
    partial void OnflagChanging(int value);
    partial void OnflagChanged();
    #endregion

		/// <summary>
		/// All four references start empty, so every key column can be set directly until its
		/// association is used.
		/// </summary>
		public Tb_Year_Student()
		{
			this._Tb_Class = default(EntityRef<Tb_Class>);
			this._Tb_Service = default(EntityRef<Tb_Service>);
			this._Tb_Student = default(EntityRef<Tb_Student>);
			this._Tb_Year = default(EntityRef<Tb_Year>);
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((this._id != value))
				{
					this.OnidChanging(value);
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnidChanged();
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
					this.Onyear_idChanging(value);
					this.SendPropertyChanging();
					this._year_id = value;
					this.SendPropertyChanged("year_id");
					this.Onyear_idChanged();
				}
			}
		}
		
		/// <summary>
		/// The student key is a string of up to 10 characters that may not be null in the database.
		/// The inequality check below compares string contents, so assigning an equal string does
		/// nothing.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_service_code", DbType="Int NOT NULL")]
		public int service_code
		{
			get
			{
				return this._service_code;
			}
			set
			{
				if ((this._service_code != value))
				{
					if (this._Tb_Service.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onservice_codeChanging(value);
					this.SendPropertyChanging();
					this._service_code = value;
					this.SendPropertyChanged("service_code");
					this.Onservice_codeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_class_code", DbType="Int NOT NULL")]
		public int class_code
		{
			get
			{
				return this._class_code;
			}
			set
			{
				if ((this._class_code != value))
				{
					if (this._Tb_Class.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onclass_codeChanging(value);
					this.SendPropertyChanging();
					this._class_code = value;
					this.SendPropertyChanged("class_code");
					this.Onclass_codeChanged();
				}
			}
		}
		
		/// <summary>
		/// The flag column has no association, so its setter never throws and can be changed at any
		/// time.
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
		
		/// <summary>
		/// DeleteOnNull means that setting this association to null marks the row for deletion when
		/// changes are submitted, instead of saving a row with class_code 0. The database also
		/// cascades deletes from the class.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Class_Tb_Year_Student", Storage="_Tb_Class", ThisKey="class_code", OtherKey="class_code", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Tb_Class Tb_Class
		{
			get
			{
				return this._Tb_Class.Entity;
			}
			set
			{
				Tb_Class previousValue = this._Tb_Class.Entity;
				if (((previousValue != value) 
							|| (this._Tb_Class.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Tb_Class.Entity = null;
						previousValue.Tb_Year_Students.Remove(this);
					}
					// The new class is attached before the key is copied, so class_code follows
					// the assigned object's class_code.
					this._Tb_Class.Entity = value;
					if ((value != null))
					{
						value.Tb_Year_Students.Add(this);
						this._class_code = value.class_code;
					}
					else
					{
						this._class_code = default(int);
					}
					this.SendPropertyChanged("Tb_Class");
				}
			}
		}
		
		/// <summary>
		/// The service association has no DeleteOnNull, so clearing it only resets service_code to
		/// 0 and keeps the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Service_Tb_Year_Student", Storage="_Tb_Service", ThisKey="service_code", OtherKey="service_code", IsForeignKey=true)]
		public Tb_Service Tb_Service
		{
			get
			{
				return this._Tb_Service.Entity;
			}
			set
			{
				Tb_Service previousValue = this._Tb_Service.Entity;
				if (((previousValue != value) 
							|| (this._Tb_Service.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Tb_Service.Entity = null;
						previousValue.Tb_Year_Students.Remove(this);
					}
					this._Tb_Service.Entity = value;
					if ((value != null))
					{
						value.Tb_Year_Students.Add(this);
						this._service_code = value.service_code;
					}
					else
					{
						this._service_code = default(int);
					}
					this.SendPropertyChanged("Tb_Service");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Student_Tb_Year_Student", Storage="_Tb_Student", ThisKey="student_code", OtherKey="student_code", IsForeignKey=true)]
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
						previousValue.Tb_Year_Students.Remove(this);
					}
					this._Tb_Student.Entity = value;
					if ((value != null))
					{
						value.Tb_Year_Students.Add(this);
						this._student_code = value.student_code;
					}
					else
					{
						// Clearing the student leaves student_code null. The column is NOT NULL,
						// so the row needs a student again before it can be saved.
						this._student_code = default(string);
					}
					this.SendPropertyChanged("Tb_Student");
				}
			}
		}
		
		/// <summary>
		/// Like Tb_Class, this association is marked DeleteOnNull with a cascading delete rule, so
		/// clearing the year marks the row for deletion rather than leaving year_id at 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Year_Tb_Year_Student", Storage="_Tb_Year", ThisKey="year_id", OtherKey="year_id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.Tb_Year_Students.Remove(this);
					}
					this._Tb_Year.Entity = value;
					if ((value != null))
					{
						value.Tb_Year_Students.Add(this);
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
		/// Works the same way as in Tb_Year_School: one shared empty-name event argument is used
		/// for every property.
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
#pragma warning restore 1591
