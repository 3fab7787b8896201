/*
 * Maps one row of dbo.Tb_Extension for LINQ to SQL. Column values live in private fields, and the
 * four parent rows (a student, two Tb_Tafsili rows and a year) live in EntityRef holders. Every
 * setter that really changes a value raises PropertyChanging before the write and PropertyChanged
 * after it, which lets a DataContext tracking this object record the update. Each foreign-key
 * column can be set directly or through its association property, but not both: once the
 * association is loaded or assigned, writing a different raw key throws. Setting the association
 * instead copies the parent's key into the column field and moves this row between the parents'
 * child collections.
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

	/// <summary>
	/// The two notification interfaces are what LINQ to SQL listens to for edits on this mapped
	/// row.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tb_Extension")]
	public class Tb_Extension : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed to every PropertyChanging
		/// call, so nothing is allocated per change. Listeners learn only that something is about
		/// to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _student_code;
		
		private string _takhfif_value;
		
		private string _tozihat;
		
		private System.Nullable<int> _year_id;
		
		private string _service_value;
		
		private string _sanad_date;
		
		private int _bed_tafsili_id;
		
		private int _bes_tafsili_id;
		
		/// <summary>
		/// Holds the student once a query loads it or the Tb_Student setter runs. Until then
		/// HasLoadedOrAssignedValue is false and the student_code setter accepts new values.
		/// </summary>
		private EntityRef<Tb_Student> _Tb_Student;
		
		private EntityRef<Tb_Tafsili> _Tb_Tafsili;
		
		/// <summary>
		/// A second reference to Tb_Tafsili, bound through bes_tafsili_id and kept apart from
		/// _Tb_Tafsili, which is bound through bed_tafsili_id. This lets one row point at two
		/// different Tb_Tafsili rows.
		/// </summary>
		private EntityRef<Tb_Tafsili> _Tb_Tafsili1;
		
		private EntityRef<Tb_Year> _Tb_Year;
		
		public Tb_Extension()
		{
			// Resetting the references leaves them empty and unloaded; the key fields are not
			// touched.
			this._Tb_Student = default(EntityRef<Tb_Student>);
			this._Tb_Tafsili = default(EntityRef<Tb_Tafsili>);
			this._Tb_Tafsili1 = default(EntityRef<Tb_Tafsili>);
			this._Tb_Year = default(EntityRef<Tb_Year>);
		}
		
		/// <summary>
		/// Database-generated identity key. AutoSync.OnInsert reads the value back after an insert,
		/// so this setter is normally driven by LINQ to SQL rather than by callers.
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
				// An equal value returns early, so no events fire and the row is not marked as
				// changed.
				if ((this._id != value))
				{
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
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
					// A loaded or assigned student would disagree with a new raw key, so a
					// differing value throws ForeignKeyReferenceAlreadyHasValueException; assign
					// Tb_Student instead, which updates this field itself. Re-setting the same
					// value still passes because the equality check runs first.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_takhfif_value", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string takhfif_value
		{
			get
			{
				return this._takhfif_value;
			}
			set
			{
				if ((this._takhfif_value != value))
				{
					this.SendPropertyChanging();
					this._takhfif_value = value;
					this.SendPropertyChanged("takhfif_value");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tozihat", DbType="NVarChar(100)")]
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
		/// Nullable, so null means no year. A change is refused here the same way as for
		/// student_code once Tb_Year is loaded or assigned.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_service_value", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string service_value
		{
			get
			{
				return this._service_value;
			}
			set
			{
				if ((this._service_value != value))
				{
					this.SendPropertyChanging();
					this._service_value = value;
					this.SendPropertyChanged("service_value");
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
		/// Key of the Tb_Tafsili reached through the Tb_Tafsili property. Because it is a NOT NULL
		/// int, a new object holds 0 here until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bed_tafsili_id", DbType="Int NOT NULL")]
		public int bed_tafsili_id
		{
			get
			{
				return this._bed_tafsili_id;
			}
			set
			{
				if ((this._bed_tafsili_id != value))
				{
					if (this._Tb_Tafsili.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._bed_tafsili_id = value;
					this.SendPropertyChanged("bed_tafsili_id");
				}
			}
		}
		
		/// <summary>
		/// Key of the second Tb_Tafsili. It is guarded by _Tb_Tafsili1 rather than _Tb_Tafsili, so
		/// the two keys lock independently.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bes_tafsili_id", DbType="Int NOT NULL")]
		public int bes_tafsili_id
		{
			get
			{
				return this._bes_tafsili_id;
			}
			set
			{
				if ((this._bes_tafsili_id != value))
				{
					if (this._Tb_Tafsili1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._bes_tafsili_id = value;
					this.SendPropertyChanged("bes_tafsili_id");
				}
			}
		}
		
		/// <summary>
		/// Joins this row's student_code to student_code on Tb_Student, and keeps both the key and
		/// the student's Tb_Extensions collection in step from this side.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Student_Tb_Extension", Storage="_Tb_Student", ThisKey="student_code", OtherKey="student_code", IsForeignKey=true)]
		public Tb_Student Tb_Student
		{
			get
			{
				return this._Tb_Student.Entity;
			}
			set
			{
				Tb_Student previousValue = this._Tb_Student.Entity;
				// The second condition runs the body even for an unchanged value when the
				// reference was never loaded or assigned. For example, assigning null to a fresh
				// object still clears student_code and marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._Tb_Student.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is emptied before this row is removed from the old
						// student's collection, so during that Remove this side already reports no
						// parent.
						this._Tb_Student.Entity = null;
						previousValue.Tb_Extensions.Remove(this);
					}
					this._Tb_Student.Entity = value;
					if ((value != null))
					{
						value.Tb_Extensions.Add(this);
						// The key is written straight into the field and bypasses the student_code
						// setter, whose guard would throw now that the reference is assigned. For
						// example, assigning a student whose student_code is "S1" sets this row's
						// student_code to "S1".
						this._student_code = value.student_code;
					}
					else
					{
						// Clearing the student sets the key to null. The column is declared NOT
						// NULL, so a student must be assigned again before the row is saved.
						this._student_code = default(string);
					}
					this.SendPropertyChanged("Tb_Student");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Tafsili_Tb_Extension", Storage="_Tb_Tafsili", ThisKey="bed_tafsili_id", OtherKey="tafsili_id", IsForeignKey=true)]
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
						previousValue.Tb_Extensions.Remove(this);
					}
					this._Tb_Tafsili.Entity = value;
					if ((value != null))
					{
						value.Tb_Extensions.Add(this);
						this._bed_tafsili_id = value.tafsili_id;
					}
					else
					{
						this._bed_tafsili_id = default(int);
					}
					this.SendPropertyChanged("Tb_Tafsili");
				}
			}
		}
		
		/// <summary>
		/// Follows the same steps as Tb_Tafsili, but goes through bes_tafsili_id and the parent's
		/// Tb_Extensions1 collection, so the parent keeps the two roles in separate collections.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Tafsili_Tb_Extension1", Storage="_Tb_Tafsili1", ThisKey="bes_tafsili_id", OtherKey="tafsili_id", IsForeignKey=true)]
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
						previousValue.Tb_Extensions1.Remove(this);
					}
					this._Tb_Tafsili1.Entity = value;
					if ((value != null))
					{
						value.Tb_Extensions1.Add(this);
						this._bes_tafsili_id = value.tafsili_id;
					}
					else
					{
						this._bes_tafsili_id = default(int);
					}
					this.SendPropertyChanged("Tb_Tafsili1");
				}
			}
		}
		
		/// <summary>
		/// DeleteRule CASCADE only records the database's rule in the mapping. The setter itself
		/// deletes nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Year_Tb_Extension", Storage="_Tb_Year", ThisKey="year_id", OtherKey="year_id", IsForeignKey=true, DeleteRule="CASCADE")]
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
						previousValue.Tb_Extensions.Remove(this);
					}
					this._Tb_Year.Entity = value;
					if ((value != null))
					{
						value.Tb_Extensions.Add(this);
						this._year_id = value.year_id;
					}
					else
					{
						// A null year makes the nullable key null, so unlike the other three keys
						// this one may stay empty.
						this._year_id = default(Nullable<int>);
					}
					this.SendPropertyChanged("Tb_Year");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called before every write with the shared empty-name arguments. An override that skips
		/// raising the event hides the coming change from listeners.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Raised after the write with a property name. Association setters pass the association's
		/// name, not the key column's name, even though they also change the key field.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
