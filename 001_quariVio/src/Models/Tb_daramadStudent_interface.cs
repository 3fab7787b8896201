/*
 * Maps rows of dbo.Tb_daramadStudent_interface, each pairing one Tb_daramad, through daramad_id,
 * with one Tb_Student, through student_code. Both key setters refuse to change once their
 * reference is loaded or assigned, so links are changed through the Tb_daramad and Tb_Student
 * properties, which update the key and both parents' collections. Setters notify PropertyChanging
 * and PropertyChanged around each write for change tracking.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Data;

namespace quariVio.Models{
	[Table(Name="dbo.Tb_daramadStudent_interface")]
	public class Tb_daramadStudent_interface : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _daramad_id;
		
		private string _student_code;
		
		private EntityRef<Tb_daramad> _Tb_daramad;
		
		private EntityRef<Tb_Student> _Tb_Student;
		
		public Tb_daramadStudent_interface()
		{
			this._Tb_daramad = default(EntityRef<Tb_daramad>);
			this._Tb_Student = default(EntityRef<Tb_Student>);
		}
		
		/// <summary>
		/// Database identity key; AutoSync.OnInsert writes the generated value back here after the
		/// row is inserted.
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
				if ((this._id != value))
				{
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_daramad_id", DbType="Int NOT NULL")]
		public int daramad_id
		{
			get
			{
				return this._daramad_id;
			}
			set
			{
				if ((this._daramad_id != value))
				{
					// Throws once Tb_daramad is loaded or assigned, keeping the key and the
					// referenced row from disagreeing.
					if (this._Tb_daramad.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._daramad_id = value;
					this.SendPropertyChanged("daramad_id");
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
					// Same guard for the student link; string comparison here is by value, so
					// resetting the same code does nothing.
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
		/// DeleteOnNull means that setting Tb_daramad to null, or removing this row from its
		/// daramad's set, makes SubmitChanges delete the row instead of saving it with no parent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_daramad_Tb_daramadStudent_interface", Storage="_Tb_daramad", ThisKey="daramad_id", OtherKey="daramad_id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Tb_daramad Tb_daramad
		{
			get
			{
				return this._Tb_daramad.Entity;
			}
			set
			{
				Tb_daramad previousValue = this._Tb_daramad.Entity;
				if (((previousValue != value) 
							|| (this._Tb_daramad.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before the Remove call, whose detach callback in Tb_daramad sets
						// this property to null again; by then the reference is null and marked
						// assigned, so the nested call does nothing.
						this._Tb_daramad.Entity = null;
						previousValue.Tb_daramadStudent_interfaces.Remove(this);
					}
					this._Tb_daramad.Entity = value;
					if ((value != null))
					{
						// The entity is already set before Add, so the attach callback's
						// assignment of the same daramad is a no-op rather than a loop.
						value.Tb_daramadStudent_interfaces.Add(this);
						this._daramad_id = value.daramad_id;
					}
					else
					{
						this._daramad_id = default(int);
					}
					this.SendPropertyChanged("Tb_daramad");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Student_Tb_daramadStudent_interface", Storage="_Tb_Student", ThisKey="student_code", OtherKey="student_code", IsForeignKey=true)]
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
						previousValue.Tb_daramadStudent_interfaces.Remove(this);
					}
					this._Tb_Student.Entity = value;
					if ((value != null))
					{
						value.Tb_daramadStudent_interfaces.Add(this);
						this._student_code = value.student_code;
					}
					else
					{
						// With no student the string key becomes null, not an empty string.
						this._student_code = default(string);
					}
					this.SendPropertyChanged("Tb_Student");
				}
			}
		}

		#region PropertyChanging and PropertyChanged event handlers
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
		#endregion
	}
}
