/*
 * Maps rows of dbo.Tb_daramad_payment for LINQ to SQL, linking each payment to a Tb_daramad, an
 * optional Tb_Hesab, a Tb_Student and two Tb_Tafsili rows. Each foreign-key column is paired with
 * one EntityRef; its setter throws once that reference is loaded or assigned, and the association
 * setter moves the payment between parents' collections and copies the parent's key into the
 * column. The two Tb_Tafsili links use different columns and different collections on Tb_Tafsili,
 * so they can point at different rows. All setters wrap writes in PropertyChanging and
 * PropertyChanged notifications for change tracking.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Data;

namespace quariVio.Models{
	[Table(Name="dbo.Tb_daramad_payment")]
	public class Tb_daramad_payment : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _pay_id;
		
		private string _pay_date;
		
		private string _pay_type;
		
		private string _pay_value;
		
		private string _pay_number;
		
		private string _chek_date;
		
		private string _chek_number;
		
		private string _chek_bank;
		
		private string _tozihat;
		
		private string _student_code;
		
		private int _daramad_id;
		
		/// <summary>
		/// Nullable because the hesab_id column allows NULL; null means the payment has no
		/// Tb_Hesab.
		/// </summary>
		private System.Nullable<int> _hesab_id;
		
		private int _tafsili_id;
		
		private int _chek_tafsili_id;
		
		private EntityRef<Tb_daramad> _Tb_daramad;
		
		private EntityRef<Tb_Hesab> _Tb_Hesab;
		
		private EntityRef<Tb_Student> _Tb_Student;
		
		/// <summary>
		/// Two references of the same type: _Tb_Tafsili is keyed by chek_tafsili_id and
		/// _Tb_Tafsili1 by tafsili_id, as the association attributes below set out.
		/// </summary>
		private EntityRef<Tb_Tafsili> _Tb_Tafsili;
		
		private EntityRef<Tb_Tafsili> _Tb_Tafsili1;
		
		public Tb_daramad_payment()
		{
			this._Tb_daramad = default(EntityRef<Tb_daramad>);
			this._Tb_Hesab = default(EntityRef<Tb_Hesab>);
			this._Tb_Student = default(EntityRef<Tb_Student>);
			this._Tb_Tafsili = default(EntityRef<Tb_Tafsili>);
			this._Tb_Tafsili1 = default(EntityRef<Tb_Tafsili>);
		}
		
		/// <summary>
		/// Identity column; AutoSync.OnInsert refreshes it from the database after insert, so set
		/// values before insert are not kept as the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pay_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int pay_id
		{
			get
			{
				return this._pay_id;
			}
			set
			{
				if ((this._pay_id != value))
				{
					this.SendPropertyChanging();
					this._pay_id = value;
					this.SendPropertyChanged("pay_id");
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
		
		/// <summary>
		/// Text column of up to 50 characters, not a number, so sums or comparisons of amounts need
		/// conversion by the caller.
		/// </summary>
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
		/// These three text columns allow NULL, unlike the other text columns here, which are NOT
		/// NULL with CanBeNull=false.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_chek_bank", DbType="NVarChar(50)")]
		public string chek_bank
		{
			get
			{
				return this._chek_bank;
			}
			set
			{
				if ((this._chek_bank != value))
				{
					this.SendPropertyChanging();
					this._chek_bank = value;
					this.SendPropertyChanged("chek_bank");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_hesab_id", DbType="Int")]
		public System.Nullable<int> hesab_id
		{
			get
			{
				return this._hesab_id;
			}
			set
			{
				// Lifted comparison on int?: null to null counts as equal and skips the write,
				// while null to 5 counts as a change.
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
					// Guarded by _Tb_Tafsili1, the reference whose ThisKey is tafsili_id.
					if (this._Tb_Tafsili1.HasLoadedOrAssignedValue)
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
					// Guarded by _Tb_Tafsili, the reference whose ThisKey is chek_tafsili_id.
					if (this._Tb_Tafsili.HasLoadedOrAssignedValue)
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
		/// With DeleteOnNull, a payment whose Tb_daramad is set to null, directly or through
		/// removal from the daramad's payment set, is deleted by the next SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_daramad_Tb_daramad_payment", Storage="_Tb_daramad", ThisKey="daramad_id", OtherKey="daramad_id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						// Cleared before Remove because Tb_daramad's detach callback sets this
						// property to null; with the reference already null and marked assigned,
						// that nested call changes nothing.
						this._Tb_daramad.Entity = null;
						previousValue.Tb_daramad_payments.Remove(this);
					}
					this._Tb_daramad.Entity = value;
					if ((value != null))
					{
						// The entity is set before Add, so the attach callback's assignment of the
						// same daramad finds nothing changed and stops.
						value.Tb_daramad_payments.Add(this);
						// A daramad with daramad_id 12 gives this payment daramad_id 12; a null
						// daramad resets it to 0.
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
		
		/// <summary>
		/// DeleteRule describes cascading delete on the database side; unlike the daramad link
		/// there is no DeleteOnNull, so nulling this reference only clears hesab_id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Hesab_Tb_daramad_payment", Storage="_Tb_Hesab", ThisKey="hesab_id", OtherKey="hesab_id", IsForeignKey=true, DeleteRule="CASCADE")]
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
						previousValue.Tb_daramad_payments.Remove(this);
					}
					this._Tb_Hesab.Entity = value;
					if ((value != null))
					{
						value.Tb_daramad_payments.Add(this);
						this._hesab_id = value.hesab_id;
					}
					else
					{
						// The default of int? is null, so detaching the hesab stores NULL in
						// hesab_id rather than 0.
						this._hesab_id = default(Nullable<int>);
					}
					this.SendPropertyChanged("Tb_Hesab");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Student_Tb_daramad_payment", Storage="_Tb_Student", ThisKey="student_code", OtherKey="student_code", IsForeignKey=true)]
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
						previousValue.Tb_daramad_payments.Remove(this);
					}
					this._Tb_Student.Entity = value;
					if ((value != null))
					{
						value.Tb_daramad_payments.Add(this);
						this._student_code = value.student_code;
					}
					else
					{
						// Detaching the student sets student_code to null, not to an empty string.
						this._student_code = default(string);
					}
					this.SendPropertyChanged("Tb_Student");
				}
			}
		}
		
		/// <summary>
		/// Keyed by chek_tafsili_id on this side and tafsili_id on Tb_Tafsili, and kept in
		/// Tb_Tafsili's Tb_daramad_payments collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Tafsili_Tb_daramad_payment", Storage="_Tb_Tafsili", ThisKey="chek_tafsili_id", OtherKey="tafsili_id", IsForeignKey=true)]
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
						previousValue.Tb_daramad_payments.Remove(this);
					}
					this._Tb_Tafsili.Entity = value;
					if ((value != null))
					{
						value.Tb_daramad_payments.Add(this);
						// A Tb_Tafsili with tafsili_id 40 sets this payment's chek_tafsili_id to
						// 40, not its tafsili_id.
						this._chek_tafsili_id = value.tafsili_id;
					}
					else
					{
						this._chek_tafsili_id = default(int);
					}
					this.SendPropertyChanged("Tb_Tafsili");
				}
			}
		}
		
		/// <summary>
		/// Keyed by this payment's tafsili_id and kept in the separate Tb_daramad_payments1
		/// collection, so the two Tafsili links never share a collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Tafsili_Tb_daramad_payment1", Storage="_Tb_Tafsili1", ThisKey="tafsili_id", OtherKey="tafsili_id", IsForeignKey=true)]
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
						// Uses Tb_daramad_payments1, matching the Add below; mixing it with
						// Tb_daramad_payments would leave the payment in the wrong list of the
						// Tafsili row.
						previousValue.Tb_daramad_payments1.Remove(this);
					}
					this._Tb_Tafsili1.Entity = value;
					if ((value != null))
					{
						value.Tb_daramad_payments1.Add(this);
						// A Tb_Tafsili with tafsili_id 40 sets this payment's tafsili_id to 40;
						// null resets it to 0.
						this._tafsili_id = value.tafsili_id;
					}
					else
					{
						this._tafsili_id = default(int);
					}
					this.SendPropertyChanged("Tb_Tafsili1");
				}
			}
		}

		#region PropertyChanging and PropertyChanged event handlers
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called by every setter before a write, once per actual change; equal values never reach
		/// it.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Called after the write with the property's name, so UI bindings can refresh just that
		/// property.
		/// </summary>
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
