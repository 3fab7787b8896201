/*
 * Maps rows of dbo.Tb_daramad for LINQ to SQL: one Tb_Year parent through year_id and two child
 * collections, Tb_daramad_payments and Tb_daramadStudent_interfaces, both keyed by daramad_id.
 * Column setters skip equal values and wrap each write in PropertyChanging and PropertyChanged
 * notifications. The child sets are built with attach and detach callbacks that set the child's
 * Tb_daramad back-reference, so adding or removing a child on either side updates the other side
 * and the child's daramad_id. daramad_id itself comes from the database identity after insert.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Data;

namespace quariVio.Models{
	[Table(Name="dbo.Tb_daramad")]
	public class Tb_daramad : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared across all instances; its empty name tells listeners only that something on the
		/// object is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _daramad_id;
		
		private string _daramad_title;
		
		private string _daramad_value;
		
		private string _daramad_desc;
		
		private int _year_id;
		
		private int _tafsili_id;
		
		private string _daramad_date;
		
		private int _bedehkar_id;
		
		private int _bestankar_id;
		
		/// <summary>
		/// Child rows whose daramad_id equals this row's; the set stays wired to the attach and
		/// detach callbacks below for the life of the object.
		/// </summary>
		private EntitySet<Tb_daramad_payment> _Tb_daramad_payments;
		
		private EntitySet<Tb_daramadStudent_interface> _Tb_daramadStudent_interfaces;
		
		private EntityRef<Tb_Year> _Tb_Year;
		
		public Tb_daramad()
		{
			// Passing the callbacks here is what makes payments.Add(p) set p.Tb_daramad to this
			// and copy daramad_id into p; without them only this side of the link would change.
			this._Tb_daramad_payments = new EntitySet<Tb_daramad_payment>(new Action<Tb_daramad_payment>(this.attach_Tb_daramad_payments), new Action<Tb_daramad_payment>(this.detach_Tb_daramad_payments));
			this._Tb_daramadStudent_interfaces = new EntitySet<Tb_daramadStudent_interface>(new Action<Tb_daramadStudent_interface>(this.attach_Tb_daramadStudent_interfaces), new Action<Tb_daramadStudent_interface>(this.detach_Tb_daramadStudent_interfaces));
			this._Tb_Year = default(EntityRef<Tb_Year>);
		}
		
		/// <summary>
		/// Identity column: the value before insert is not used as the key, and AutoSync.OnInsert
		/// copies the generated number back into this property after SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_daramad_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._daramad_id = value;
					this.SendPropertyChanged("daramad_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_daramad_title", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string daramad_title
		{
			get
			{
				return this._daramad_title;
			}
			set
			{
				if ((this._daramad_title != value))
				{
					this.SendPropertyChanging();
					this._daramad_title = value;
					this.SendPropertyChanged("daramad_title");
				}
			}
		}
		
		/// <summary>
		/// Held as text up to 15 characters rather than a numeric type, so any arithmetic on it
		/// needs conversion by the caller.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_daramad_value", DbType="NVarChar(15) NOT NULL", CanBeNull=false)]
		public string daramad_value
		{
			get
			{
				return this._daramad_value;
			}
			set
			{
				if ((this._daramad_value != value))
				{
					this.SendPropertyChanging();
					this._daramad_value = value;
					this.SendPropertyChanged("daramad_value");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_daramad_desc", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string daramad_desc
		{
			get
			{
				return this._daramad_desc;
			}
			set
			{
				if ((this._daramad_desc != value))
				{
					this.SendPropertyChanging();
					this._daramad_desc = value;
					this.SendPropertyChanged("daramad_desc");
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
					// With the year reference already loaded or assigned, the raw key cannot
					// change; set Tb_Year instead, which updates year_id itself.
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
		/// Plain integer columns with no association mapped in this class, so nothing here checks
		/// that they point at existing rows.
		/// </summary>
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
					this.SendPropertyChanging();
					this._tafsili_id = value;
					this.SendPropertyChanged("tafsili_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_daramad_date", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string daramad_date
		{
			get
			{
				return this._daramad_date;
			}
			set
			{
				if ((this._daramad_date != value))
				{
					this.SendPropertyChanging();
					this._daramad_date = value;
					this.SendPropertyChanged("daramad_date");
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_daramad_Tb_daramad_payment", Storage="_Tb_daramad_payments", ThisKey="daramad_id", OtherKey="daramad_id")]
		public EntitySet<Tb_daramad_payment> Tb_daramad_payments
		{
			get
			{
				return this._Tb_daramad_payments;
			}
			set
			{
				// Assign replaces the set's contents with those of the given sequence instead of
				// swapping the EntitySet object, so the attach and detach callbacks stay in place.
				this._Tb_daramad_payments.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_daramad_Tb_daramadStudent_interface", Storage="_Tb_daramadStudent_interfaces", ThisKey="daramad_id", OtherKey="daramad_id")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Year_Tb_daramad", Storage="_Tb_Year", ThisKey="year_id", OtherKey="year_id", IsForeignKey=true)]
		public Tb_Year Tb_Year
		{
			get
			{
				return this._Tb_Year.Entity;
			}
			set
			{
				Tb_Year previousValue = this._Tb_Year.Entity;
				// Runs when the year differs or the reference has never been loaded or assigned,
				// so the first assignment of null still counts.
				if (((previousValue != value) 
							|| (this._Tb_Year.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Nulled before the removal so that any callback on the old year that
						// clears this property sees nothing to change.
						this._Tb_Year.Entity = null;
						previousValue.Tb_daramads.Remove(this);
					}
					this._Tb_Year.Entity = value;
					if ((value != null))
					{
						value.Tb_daramads.Add(this);
						// A year whose year_id is 3 gives this row year_id 3; setting Tb_Year to
						// null resets year_id to 0.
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

		/// <summary>
		/// Called by the payments set on Add; setting the back-reference runs Tb_daramad_payment's
		/// setter, which copies daramad_id into the payment.
		/// </summary>
		private void attach_Tb_daramad_payments(Tb_daramad_payment entity)
		{
			this.SendPropertyChanging();
			entity.Tb_daramad = this;
		}
		
		/// <summary>
		/// Called by the payments set on Remove; clearing the back-reference zeros the payment's
		/// daramad_id, and because that association has DeleteOnNull, the orphaned payment is
		/// deleted on the next submit.
		/// </summary>
		private void detach_Tb_daramad_payments(Tb_daramad_payment entity)
		{
			this.SendPropertyChanging();
			entity.Tb_daramad = null;
		}
		
		/// <summary>
		/// Same pairing for the interface rows: Add links the interface row to this row, and Remove
		/// clears its back-reference, which under DeleteOnNull marks it for deletion.
		/// </summary>
		private void attach_Tb_daramadStudent_interfaces(Tb_daramadStudent_interface entity)
		{
			this.SendPropertyChanging();
			entity.Tb_daramad = this;
		}
		
		private void detach_Tb_daramadStudent_interfaces(Tb_daramadStudent_interface entity)
		{
			this.SendPropertyChanging();
			entity.Tb_daramad = null;
		}
	}
}
