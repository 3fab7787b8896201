/*
 * Maps one row of dbo.Tb_Hazine for LINQ to SQL. It holds scalar columns, three parent references
 * (Tb_Hesab, Tb_Tafsili, Tb_Year) and a child collection of Tb_Hazine_Payment rows joined on this
 * row's sanad_code. Setters raise PropertyChanging and PropertyChanged around each real change so
 * a tracking DataContext can record updates. Foreign-key columns reject direct edits once their
 * reference is loaded or assigned; reference setters copy the parent's key and move this row
 * between parents' collections. The child collection reports each add and removal through the
 * attach and detach callbacks, which point the payment back at this row.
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
	/// Mapped to dbo.Tb_Hazine and tracked through the two change-notification interfaces.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tb_Hazine")]
	public class Tb_Hazine : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every PropertyChanging call. Its empty name tells listeners only that the row
		/// is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity primary key. It is also the value that payments hold in hazine_id to join to
		/// this row.
		/// </summary>
		private int _sanad_code;
		
		private string _sanad_date;
		
		private System.Nullable<int> _attach_count;
		
		/// <summary>
		/// Kept as text of up to 30 characters, so the setter's equality check compares strings.
		/// For example, "100" and "100.0" count as different and replacing one with the other
		/// raises change events.
		/// </summary>
		private string _money;
		
		private string _tozihat;
		
		private System.Nullable<int> _hesab_id;
		
		private string _sanad_time;
		
		private System.Nullable<int> _year_id;
		
		private string _pay_type;
		
		private string _chek_number;
		
		private string _chek_date;
		
		/// <summary>
		/// NOT NULL key of the Tb_Tafsili parent. It holds 0 until set, and it is guarded by
		/// _Tb_Tafsili.
		/// </summary>
		private int _tafsili_id;
		
		/// <summary>
		/// Children joined from this row's sanad_code to their hazine_id.
		/// </summary>
		private EntitySet<Tb_Hazine_Payment> _Tb_Hazine_Payments;
		
		private EntityRef<Tb_Hesab> _Tb_Hesab;
		
		private EntityRef<Tb_Tafsili> _Tb_Tafsili;
		
		private EntityRef<Tb_Year> _Tb_Year;
		
		public Tb_Hazine()
		{
			// The set is built with this row's attach and detach methods, which it invokes
			// whenever a payment is added or removed. Building it here means the getter never
			// returns null.
			this._Tb_Hazine_Payments = new EntitySet<Tb_Hazine_Payment>(new Action<Tb_Hazine_Payment>(this.attach_Tb_Hazine_Payments), new Action<Tb_Hazine_Payment>(this.detach_Tb_Hazine_Payments));
			this._Tb_Hesab = default(EntityRef<Tb_Hesab>);
			this._Tb_Tafsili = default(EntityRef<Tb_Tafsili>);
			this._Tb_Year = default(EntityRef<Tb_Year>);
		}
		
		/// <summary>
		/// AutoSync.OnInsert reads the database-generated identity back after insert, so a new
		/// object holds 0 here until it is submitted.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_attach_count", DbType="Int")]
		public System.Nullable<int> attach_count
		{
			get
			{
				return this._attach_count;
			}
			set
			{
				// Comparison on Nullable<int> is lifted: null versus null counts as equal, while
				// null versus 0 counts as a change.
				if ((this._attach_count != value))
				{
					this.SendPropertyChanging();
					this._attach_count = value;
					this.SendPropertyChanged("attach_count");
				}
			}
		}
		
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
					// A loaded or assigned Tb_Hesab would disagree with a new raw key, so a
					// differing value throws. Assign Tb_Hesab instead to change it.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_chek_number", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Hazine_Tb_Hazine_Payment", Storage="_Tb_Hazine_Payments", ThisKey="sanad_code", OtherKey="hazine_id")]
		public EntitySet<Tb_Hazine_Payment> Tb_Hazine_Payments
		{
			get
			{
				return this._Tb_Hazine_Payments;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than swapping the
				// EntitySet object, so the callbacks wired in the constructor still run for the
				// new items.
				this._Tb_Hazine_Payments.Assign(value);
			}
		}
		
		/// <summary>
		/// Joins the nullable hesab_id to Tb_Hesab. The CASCADE rule is recorded for the database
		/// and is not carried out by this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Hesab_Tb_Hazine", Storage="_Tb_Hesab", ThisKey="hesab_id", OtherKey="hesab_id", IsForeignKey=true, DeleteRule="CASCADE")]
		public Tb_Hesab Tb_Hesab
		{
			get
			{
				return this._Tb_Hesab.Entity;
			}
			set
			{
				Tb_Hesab previousValue = this._Tb_Hesab.Entity;
				// An unchanged value still runs the body if the reference was never loaded or
				// assigned, so the first assignment always marks it as assigned.
				if (((previousValue != value) 
							|| (this._Tb_Hesab.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is emptied before leaving the old parent's Tb_Hazines, so
						// during that Remove this side already shows no parent.
						this._Tb_Hesab.Entity = null;
						previousValue.Tb_Hazines.Remove(this);
					}
					this._Tb_Hesab.Entity = value;
					if ((value != null))
					{
						value.Tb_Hazines.Add(this);
						// Writes the field directly because the hesab_id setter would throw now
						// that the reference is assigned. For example, a parent with hesab_id 7
						// makes this row's hesab_id 7.
						this._hesab_id = value.hesab_id;
					}
					else
					{
						// Clearing the account leaves hesab_id null, which the nullable column
						// accepts.
						this._hesab_id = default(Nullable<int>);
					}
					this.SendPropertyChanged("Tb_Hesab");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Tafsili_Tb_Hazine", Storage="_Tb_Tafsili", ThisKey="tafsili_id", OtherKey="tafsili_id", IsForeignKey=true)]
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
						previousValue.Tb_Hazines.Remove(this);
					}
					this._Tb_Tafsili.Entity = value;
					if ((value != null))
					{
						value.Tb_Hazines.Add(this);
						// Copies the parent's tafsili_id; clearing the parent on the next branch
						// sets the key to 0 instead, since the column cannot hold null.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Year_Tb_Hazine", Storage="_Tb_Year", ThisKey="year_id", OtherKey="year_id", IsForeignKey=true, DeleteRule="CASCADE")]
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
						previousValue.Tb_Hazines.Remove(this);
					}
					this._Tb_Year.Entity = value;
					if ((value != null))
					{
						value.Tb_Hazines.Add(this);
						this._year_id = value.year_id;
					}
					else
					{
						// Clearing the year leaves year_id null.
						this._year_id = default(Nullable<int>);
					}
					this.SendPropertyChanged("Tb_Year");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called before each write with the shared arguments. An override that does not raise the
		/// event hides changes from listeners.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Sends the changed property's name; association setters send the association name rather
		/// than the key column's.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Invoked by the payment set on Add. It first signals that this row is changing, then
		/// points the payment at this row through its Tb_Hazine property.
		/// </summary>
		private void attach_Tb_Hazine_Payments(Tb_Hazine_Payment entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Hazine = this;
		}
		
		/// <summary>
		/// Invoked by the payment set on Remove. It signals a change here, then clears the
		/// payment's Tb_Hazine reference.
		/// </summary>
		private void detach_Tb_Hazine_Payments(Tb_Hazine_Payment entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Hazine = null;
		}
	}
}
