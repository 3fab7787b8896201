/*
 * Represents a row of dbo.Tb_Service for LINQ to SQL. It holds a caller-supplied int key, two
 * 50-character strings, an optional year key, the Tb_Year_Student rows linked through
 * service_code, and a reference to its Tb_Year. Column setters skip equal values and otherwise
 * wrap the write in partial hooks and change events for the DataContext. The Tb_Year setter moves
 * this service between years' Tb_Services collections and copies the year's key into year_id. The
 * student set's callbacks keep each student's Tb_Service reference matching membership.
 */
namespace quariVio.Models
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tb_Service")]
	public partial class Tb_Service : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _service_code;
		
		private string _title;
		
		private string _hazineh;
		
		/// <summary>
		/// Nullable because the column allows NULL, so a service may exist with no year.
		/// </summary>
		private System.Nullable<int> _year_id;
		
		private EntitySet<Tb_Year_Student> _Tb_Year_Students;
		
		private EntityRef<Tb_Year> _Tb_Year;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void Onservice_codeChanging(int value);
		partial void Onservice_codeChanged();
		partial void OntitleChanging(string value);
		partial void OntitleChanged();
		partial void OnhazinehChanging(string value);
		partial void OnhazinehChanged();
		partial void Onyear_idChanging(System.Nullable<int> value);
		partial void Onyear_idChanged();
		#endregion

		public Tb_Service()
		{
			this._Tb_Year_Students = new EntitySet<Tb_Year_Student>(new Action<Tb_Year_Student>(this.attach_Tb_Year_Students), new Action<Tb_Year_Student>(this.detach_Tb_Year_Students));
			// The reference starts unassigned, so year_id can be written directly until Tb_Year is
			// read or set.
			this._Tb_Year = default(EntityRef<Tb_Year>);
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_service_code", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.Onservice_codeChanging(value);
					this.SendPropertyChanging();
					this._service_code = value;
					this.SendPropertyChanged("service_code");
					this.Onservice_codeChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_hazineh", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string hazineh
		{
			get
			{
				return this._hazineh;
			}
			set
			{
				if ((this._hazineh != value))
				{
					this.OnhazinehChanging(value);
					this.SendPropertyChanging();
					this._hazineh = value;
					this.SendPropertyChanged("hazineh");
					this.OnhazinehChanged();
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
				// Lifted comparison on int?: null against null counts as equal and returns early,
				// while null against 0 counts as a change.
				if ((this._year_id != value))
				{
					// Once the year reference is loaded or assigned, this throws; the year must
					// then be changed through Tb_Year instead.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Service_Tb_Year_Student", Storage="_Tb_Year_Students", ThisKey="service_code", OtherKey="service_code")]
		public EntitySet<Tb_Year_Student> Tb_Year_Students
		{
			get
			{
				return this._Tb_Year_Students;
			}
			set
			{
				// Assign replaces all students in the set, each one passing through
				// attach_Tb_Year_Students or detach_Tb_Year_Students.
				this._Tb_Year_Students.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Year_Tb_Service", Storage="_Tb_Year", ThisKey="year_id", OtherKey="year_id", IsForeignKey=true, DeleteRule="CASCADE")]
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
						// Clearing the entity before Remove means a nested call into this setter
						// from the old year's collection finds nothing to change.
						this._Tb_Year.Entity = null;
						previousValue.Tb_Services.Remove(this);
					}
					this._Tb_Year.Entity = value;
					if ((value != null))
					{
						// The entity is set before Add, so if adding calls back into this setter
						// it finds the same value already assigned and stops.
						value.Tb_Services.Add(this);
						this._year_id = value.year_id;
					}
					else
					{
						// With no year the key becomes null, matching the nullable column, rather
						// than 0.
						this._year_id = default(Nullable<int>);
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
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		private void attach_Tb_Year_Students(Tb_Year_Student entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Service = this;
		}

		private void detach_Tb_Year_Students(Tb_Year_Student entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Service = null;
		}
	}
}
#pragma warning restore 1591
