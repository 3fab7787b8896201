/*
 * Represents one row of the dbo.Tb_SanadNumber table for LINQ to SQL. The row has a
 * database-generated long key, two int columns, a 50-character string and a year key. Every column
 * setter runs a partial hook, raises PropertyChanging, writes the field, raises PropertyChanged
 * and runs a second hook, which is how a DataContext notices edits. The year is held twice, as the
 * year_id value and as the Tb_Year reference. The reference setter keeps both in step with the
 * year's Tb_SanadNumbers collection, and once the reference is loaded or assigned, year_id can no
 * longer be set directly.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tb_SanadNumber")]
	public partial class Tb_SanadNumber : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name, so PropertyChanging never says which
		/// property is about to change; only the PropertyChanged raised after the write carries the
		/// name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private long _id;
		
		private int _sanadNum;
		
		private string _sanadType;
		
		private int _resID;
		
		private int _year_id;
		
		/// <summary>
		/// Starts empty and unloaded; its HasLoadedOrAssignedValue flag is what the year_id setter
		/// checks before allowing a direct write.
		/// </summary>
		private EntityRef<Tb_Year> _Tb_Year;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnidChanging(long value);
		partial void OnidChanged();
		partial void OnsanadNumChanging(int value);
		partial void OnsanadNumChanged();
		partial void OnsanadTypeChanging(string value);
		partial void OnsanadTypeChanged();
		partial void OnresIDChanging(int value);
		partial void OnresIDChanged();
		partial void Onyear_idChanging(int value);
		partial void Onyear_idChanged();
		#endregion

		public Tb_SanadNumber()
		{
			this._Tb_Year = default(EntityRef<Tb_Year>);
			OnCreated();
		}

		/// <summary>
		/// Identity column: the database assigns the value on insert and AutoSync.OnInsert copies
		/// it back, so a new object keeps the default 0 until it is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long id
		{
			get
			{
				return this._id;
			}
			set
			{
				// Writing the value it already holds returns without hooks or events, so the
				// object is not marked changed.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sanadNum", DbType="Int NOT NULL")]
		public int sanadNum
		{
			get
			{
				return this._sanadNum;
			}
			set
			{
				if ((this._sanadNum != value))
				{
					this.OnsanadNumChanging(value);
					this.SendPropertyChanging();
					this._sanadNum = value;
					this.SendPropertyChanged("sanadNum");
					this.OnsanadNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sanadType", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string sanadType
		{
			get
			{
				return this._sanadType;
			}
			set
			{
				if ((this._sanadType != value))
				{
					this.OnsanadTypeChanging(value);
					this.SendPropertyChanging();
					this._sanadType = value;
					this.SendPropertyChanged("sanadType");
					this.OnsanadTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_resID", DbType="Int NOT NULL")]
		public int resID
		{
			get
			{
				return this._resID;
			}
			set
			{
				if ((this._resID != value))
				{
					this.OnresIDChanging(value);
					this.SendPropertyChanging();
					this._resID = value;
					this.SendPropertyChanged("resID");
					this.OnresIDChanged();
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
					// After Tb_Year has been read from the database or assigned, a direct year_id
					// write throws; the year must then be changed through Tb_Year so key and
					// reference cannot point at different years.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Year_Tb_SanadNumber", Storage="_Tb_Year", ThisKey="year_id", OtherKey="year_id", IsForeignKey=true)]
		public Tb_Year Tb_Year
		{
			get
			{
				return this._Tb_Year.Entity;
			}
			set
			{
				Tb_Year previousValue = this._Tb_Year.Entity;
				// The second test lets the first assignment run even when it equals the current,
				// still unloaded, reference, so the flag becomes set.
				if (((previousValue != value) 
							|| (this._Tb_Year.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this row leaves the old year's
						// collection, so a call back into this setter during Remove sees no change
						// and returns.
						this._Tb_Year.Entity = null;
						previousValue.Tb_SanadNumbers.Remove(this);
					}
					this._Tb_Year.Entity = value;
					if ((value != null))
					{
						value.Tb_SanadNumbers.Add(this);
						// The key is copied from the new year; assigning null resets year_id to 0
						// instead, because the column is a non-nullable int.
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
	}
}
#pragma warning restore 1591
