/*
 * LINQ to SQL entity for dbo.Tb_Parent, tied to one student through the string key student_code.
 * Each column property ignores an unchanged value. Otherwise it runs the partial Changing hook,
 * PropertyChanging, the store, PropertyChanged and the Changed hook, in that order, so the
 * DataContext can track edits. The Tb_Student reference keeps the student's Tb_Parents set and
 * student_code in step; once it is loaded, student_code can change only through it. Apart from the
 * identity key and student_code, every column may be null.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace quariVio.Models
{
	/// <summary>
	/// Maps dbo.Tb_Parent, a parent or guardian of a student (relation "پدر", "مادر", ...).
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tb_Parent")]
	public partial class Tb_Parent : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared args object with an empty property name, reused by SendPropertyChanging for every
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _parent_code;
		
		/// <summary>
		/// Key of the owning student; the Tb_Student setter writes this field directly to keep it
		/// matching the reference.
		/// </summary>
		private string _student_code;
		
		private string _parent_name;
		
		private string _relation;
		
		private string _educated;
		
		private string _reshteh;
		
		private string _job;
		
		private string _job_address;
		
		private string _home_tell;
		
		private string _job_tell;
		
		private string _mobile;
		
		/// <summary>
		/// Reference to the owning student; it stays empty until it is loaded or assigned.
		/// </summary>
		private EntityRef<Tb_Student> _Tb_Student;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Extension hooks; a partial method with no implementation makes its calls do nothing.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void Onparent_codeChanging(int value);
		partial void Onparent_codeChanged();
		partial void Onstudent_codeChanging(string value);
		partial void Onstudent_codeChanged();
		partial void Onparent_nameChanging(string value);
		partial void Onparent_nameChanged();
		partial void OnrelationChanging(string value);
		partial void OnrelationChanged();
		partial void OneducatedChanging(string value);
		partial void OneducatedChanged();
		partial void OnreshtehChanging(string value);
		partial void OnreshtehChanged();
		partial void OnjobChanging(string value);
		partial void OnjobChanged();
		partial void Onjob_addressChanging(string value);
		partial void Onjob_addressChanged();
		partial void Onhome_tellChanging(string value);
		partial void Onhome_tellChanged();
		partial void Onjob_tellChanging(string value);
		partial void Onjob_tellChanged();
		partial void OnmobileChanging(string value);
		partial void OnmobileChanged();
		#endregion
		
		/// <summary>
		/// Only the student reference is set up here; the column fields start at their defaults, 0
		/// or null.
		/// </summary>
		public Tb_Parent()
		{
			this._Tb_Student = default(EntityRef<Tb_Student>);
			OnCreated();
		}
		
		/// <summary>
		/// Database identity key. AutoSync.OnInsert copies the generated value back after insert,
		/// so a new row holds 0 until SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_parent_code", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int parent_code
		{
			get
			{
				return this._parent_code;
			}
			set
			{
				if ((this._parent_code != value))
				{
					this.Onparent_codeChanging(value);
					this.SendPropertyChanging();
					this._parent_code = value;
					this.SendPropertyChanged("parent_code");
					this.Onparent_codeChanged();
				}
			}
		}
		
		/// <summary>
		/// Required, at most ten characters.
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
					// While a Tb_Student is loaded or assigned, setting this key directly throws.
					// Assign Tb_Student instead so that the key and the reference cannot disagree.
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
		
		/// <summary>
		/// Nullable, up to 50 characters; relation, educated, reshteh and job follow the same rule.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_parent_name", DbType="NVarChar(50)")]
		public string parent_name
		{
			get
			{
				return this._parent_name;
			}
			set
			{
				if ((this._parent_name != value))
				{
					this.Onparent_nameChanging(value);
					this.SendPropertyChanging();
					this._parent_name = value;
					this.SendPropertyChanged("parent_name");
					this.Onparent_nameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_relation", DbType="NVarChar(50)")]
		public string relation
		{
			get
			{
				return this._relation;
			}
			set
			{
				if ((this._relation != value))
				{
					this.OnrelationChanging(value);
					this.SendPropertyChanging();
					this._relation = value;
					this.SendPropertyChanged("relation");
					this.OnrelationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_educated", DbType="NVarChar(50)")]
		public string educated
		{
			get
			{
				return this._educated;
			}
			set
			{
				if ((this._educated != value))
				{
					this.OneducatedChanging(value);
					this.SendPropertyChanging();
					this._educated = value;
					this.SendPropertyChanged("educated");
					this.OneducatedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_reshteh", DbType="NVarChar(50)")]
		public string reshteh
		{
			get
			{
				return this._reshteh;
			}
			set
			{
				if ((this._reshteh != value))
				{
					this.OnreshtehChanging(value);
					this.SendPropertyChanging();
					this._reshteh = value;
					this.SendPropertyChanged("reshteh");
					this.OnreshtehChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_job", DbType="NVarChar(50)")]
		public string job
		{
			get
			{
				return this._job;
			}
			set
			{
				if ((this._job != value))
				{
					this.OnjobChanging(value);
					this.SendPropertyChanging();
					this._job = value;
					this.SendPropertyChanged("job");
					this.OnjobChanged();
				}
			}
		}
		
		/// <summary>
		/// The longest column here, up to 500 characters, and nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_job_address", DbType="NVarChar(500)")]
		public string job_address
		{
			get
			{
				return this._job_address;
			}
			set
			{
				if ((this._job_address != value))
				{
					this.Onjob_addressChanging(value);
					this.SendPropertyChanging();
					this._job_address = value;
					this.SendPropertyChanged("job_address");
					this.Onjob_addressChanged();
				}
			}
		}
		
		/// <summary>
		/// The phone columns (home, work and mobile) allow up to eleven characters each. No length
		/// check is made in these setters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_home_tell", DbType="NVarChar(11)")]
		public string home_tell
		{
			get
			{
				return this._home_tell;
			}
			set
			{
				if ((this._home_tell != value))
				{
					this.Onhome_tellChanging(value);
					this.SendPropertyChanging();
					this._home_tell = value;
					this.SendPropertyChanged("home_tell");
					this.Onhome_tellChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_job_tell", DbType="NVarChar(11)")]
		public string job_tell
		{
			get
			{
				return this._job_tell;
			}
			set
			{
				if ((this._job_tell != value))
				{
					this.Onjob_tellChanging(value);
					this.SendPropertyChanging();
					this._job_tell = value;
					this.SendPropertyChanged("job_tell");
					this.Onjob_tellChanged();
				}
			}
		}
		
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
		
		/// <summary>
		/// IsForeignKey marks student_code as this row's key into Tb_Student. Unlike the column
		/// setters, this setter also updates the student's Tb_Parents set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Student_Tb_Parent", Storage="_Tb_Student", ThisKey="student_code", OtherKey="student_code", IsForeignKey=true)]
		public Tb_Student Tb_Student
		{
			get
			{
				return this._Tb_Student.Entity;
			}
			set
			{
				Tb_Student previousValue = this._Tb_Student.Entity;
				// This branch runs on a real change, or on a first assignment of any value, null
				// included, while nothing has been loaded or assigned.
				if (((previousValue != value) 
						|| (this._Tb_Student.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The row leaves the old student's Tb_Parents set before it joins the new one,
					// and the reference is cleared first.
					if ((previousValue != null))
					{
						this._Tb_Student.Entity = null;
						previousValue.Tb_Parents.Remove(this);
					}
					this._Tb_Student.Entity = value;
					if ((value != null))
					{
						value.Tb_Parents.Add(this);
						// Copying into the field, not the property, bypasses the student_code
						// guard and raises no student_code notification.
						this._student_code = value.student_code;
					}
					else
					{
						// With no student, student_code becomes null.
						this._student_code = default(string);
					}
					this.SendPropertyChanged("Tb_Student");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before each change with no property name; nothing happens when no handler is
		/// attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after each change with the property's name, using a new args object each time.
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
