/*
 * Maps each row of dbo.Tb_ManualSanad_Bestankar for LINQ to SQL, with the same columns and links
 * as its sibling class but its own identity key, manualsanad_bestankar_id. Column setters skip
 * equal values, then call a Changing hook, raise PropertyChanging, write the field, raise
 * PropertyChanged, and call a Changed hook. EntityRef fields hold the Tb_Hesab, Tb_ManualSanad and
 * Tb_Tafsili parents. Their setters add and remove this row in each parent's
 * Tb_ManualSanad_Bestankars collection and copy the parent's key into the local field. Once a
 * parent is loaded or assigned, the matching raw key setter throws, so keys change through the
 * parent properties.
 */
#pragma warning disable 1591

namespace quariVio.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tb_ManualSanad_Bestankar")]
	public partial class Tb_ManualSanad_Bestankar : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// This is static and shared by every instance; its empty name means listeners cannot tell
		/// from the event which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _manualsanad_bestankar_id;
		
		private int _tafsili_id;
		
		private string _row_value;
		
		private string _row_desc;
		
		private bool _contact_status;
		
		private int _taraf_hesab_type;
		
		private string _taraf_hesab_id;
		
		private int _manualsanad_id;
		
		private int _hesab_type;
		
		private int _hesab_id;
		
		/// <summary>
		/// HasLoadedOrAssignedValue on these references is what the hesab_id, manualsanad_id and
		/// tafsili_id setters check before allowing a direct key change.
		/// </summary>
		private EntityRef<Tb_Hesab> _Tb_Hesab;
		
		private EntityRef<Tb_ManualSanad> _Tb_ManualSanad;
		
		private EntityRef<Tb_Tafsili> _Tb_Tafsili;
		
	#region Extensibility Method Definitions
	/// <summary>
	/// These hooks have no body unless another part of this partial class supplies one; until then
	/// the compiler drops the calls.
	/// </summary>
	partial void OnCreated();
	partial void Onmanualsanad_bestankar_idChanging(int value);
	partial void Onmanualsanad_bestankar_idChanged();
	partial void Ontafsili_idChanging(int value);
	partial void Ontafsili_idChanged();
	partial void Onrow_valueChanging(string value);
	partial void Onrow_valueChanged();
	partial void Onrow_descChanging(string value);
	partial void Onrow_descChanged();
	partial void Oncontact_statusChanging(bool value);
	partial void Oncontact_statusChanged();
	partial void Ontaraf_hesab_typeChanging(int value);
	partial void Ontaraf_hesab_typeChanged();
	partial void Ontaraf_hesab_idChanging(string value);
	partial void Ontaraf_hesab_idChanged();
	partial void Onmanualsanad_idChanging(int value);
	partial void Onmanualsanad_idChanged();
	partial void Onhesab_typeChanging(int value);
	partial void Onhesab_typeChanged();
	partial void Onhesab_idChanging(int value);
	partial void Onhesab_idChanged();
	#endregion
		
		/// <summary>
		/// Default EntityRefs mean no parent is loaded or assigned yet, so the raw key setters work
		/// on a fresh object; OnCreated is the last step.
		/// </summary>
		public Tb_ManualSanad_Bestankar()
		{
			this._Tb_Hesab = default(EntityRef<Tb_Hesab>);
			this._Tb_ManualSanad = default(EntityRef<Tb_ManualSanad>);
			this._Tb_Tafsili = default(EntityRef<Tb_Tafsili>);
			OnCreated();
		}
		
		/// <summary>
		/// The value comes from the database IDENTITY and is read back after insert because of
		/// AutoSync.OnInsert; a new, unsaved object holds 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_manualsanad_bestankar_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int manualsanad_bestankar_id
		{
			get
			{
				return this._manualsanad_bestankar_id;
			}
			set
			{
				// When the value is unchanged, nothing happens: no hook, no event and no tracked
				// change.
				if ((this._manualsanad_bestankar_id != value))
				{
					this.Onmanualsanad_bestankar_idChanging(value);
					this.SendPropertyChanging();
					this._manualsanad_bestankar_id = value;
					this.SendPropertyChanged("manualsanad_bestankar_id");
					this.Onmanualsanad_bestankar_idChanged();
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
					// For example, after reading or assigning Tb_Tafsili, setting tafsili_id from
					// 3 to 4 throws ForeignKeyReferenceAlreadyHasValueException. Only assigning a
					// different Tb_Tafsili may change the key.
					if (this._Tb_Tafsili.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Ontafsili_idChanging(value);
					this.SendPropertyChanging();
					this._tafsili_id = value;
					this.SendPropertyChanged("tafsili_id");
					this.Ontafsili_idChanged();
				}
			}
		}
		
		/// <summary>
		/// The non-null 50-character limit is declared only for the database; this setter accepts
		/// any string, including null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_row_value", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string row_value
		{
			get
			{
				return this._row_value;
			}
			set
			{
				if ((this._row_value != value))
				{
					this.Onrow_valueChanging(value);
					this.SendPropertyChanging();
					this._row_value = value;
					this.SendPropertyChanged("row_value");
					this.Onrow_valueChanged();
				}
			}
		}
		
		/// <summary>
		/// This is a nullable NVarChar(MAX) column, so null and long strings are both acceptable
		/// here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_row_desc", DbType="NVarChar(MAX)")]
		public string row_desc
		{
			get
			{
				return this._row_desc;
			}
			set
			{
				if ((this._row_desc != value))
				{
					this.Onrow_descChanging(value);
					this.SendPropertyChanging();
					this._row_desc = value;
					this.SendPropertyChanged("row_desc");
					this.Onrow_descChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_contact_status", DbType="Bit NOT NULL")]
		public bool contact_status
		{
			get
			{
				return this._contact_status;
			}
			set
			{
				if ((this._contact_status != value))
				{
					this.Oncontact_statusChanging(value);
					this.SendPropertyChanging();
					this._contact_status = value;
					this.SendPropertyChanged("contact_status");
					this.Oncontact_statusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_taraf_hesab_type", DbType="Int NOT NULL")]
		public int taraf_hesab_type
		{
			get
			{
				return this._taraf_hesab_type;
			}
			set
			{
				if ((this._taraf_hesab_type != value))
				{
					this.Ontaraf_hesab_typeChanging(value);
					this.SendPropertyChanging();
					this._taraf_hesab_type = value;
					this.SendPropertyChanged("taraf_hesab_type");
					this.Ontaraf_hesab_typeChanged();
				}
			}
		}
		
		/// <summary>
		/// This is a string column with no linked entity or guard in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_taraf_hesab_id", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string taraf_hesab_id
		{
			get
			{
				return this._taraf_hesab_id;
			}
			set
			{
				if ((this._taraf_hesab_id != value))
				{
					this.Ontaraf_hesab_idChanging(value);
					this.SendPropertyChanging();
					this._taraf_hesab_id = value;
					this.SendPropertyChanged("taraf_hesab_id");
					this.Ontaraf_hesab_idChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_manualsanad_id", DbType="Int NOT NULL")]
		public int manualsanad_id
		{
			get
			{
				return this._manualsanad_id;
			}
			set
			{
				if ((this._manualsanad_id != value))
				{
					if (this._Tb_ManualSanad.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onmanualsanad_idChanging(value);
					this.SendPropertyChanging();
					this._manualsanad_id = value;
					this.SendPropertyChanged("manualsanad_id");
					this.Onmanualsanad_idChanged();
				}
			}
		}
		
		/// <summary>
		/// This setter has no association check, unlike hesab_id just below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_hesab_type", DbType="Int NOT NULL")]
		public int hesab_type
		{
			get
			{
				return this._hesab_type;
			}
			set
			{
				if ((this._hesab_type != value))
				{
					this.Onhesab_typeChanging(value);
					this.SendPropertyChanging();
					this._hesab_type = value;
					this.SendPropertyChanged("hesab_type");
					this.Onhesab_typeChanged();
				}
			}
		}
		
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
					// This throws once Tb_Hesab is loaded or assigned, keeping hesab_id consistent
					// with the parent object.
					if (this._Tb_Hesab.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onhesab_idChanging(value);
					this.SendPropertyChanging();
					this._hesab_id = value;
					this.SendPropertyChanged("hesab_id");
					this.Onhesab_idChanged();
				}
			}
		}
		
		/// <summary>
		/// Without DeleteOnNull, clearing Tb_Hesab leaves this row in place with hesab_id reset to
		/// 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Hesab_Tb_ManualSanad_Bestankar", Storage="_Tb_Hesab", ThisKey="hesab_id", OtherKey="hesab_id", IsForeignKey=true)]
		public Tb_Hesab Tb_Hesab
		{
			get
			{
				return this._Tb_Hesab.Entity;
			}
			set
			{
				Tb_Hesab previousValue = this._Tb_Hesab.Entity;
				// This also runs for an equal value when nothing is loaded or assigned yet, so the
				// first assignment always marks the reference as set.
				if (((previousValue != value) 
							|| (this._Tb_Hesab.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Nulling the reference before Remove means any callback from the old
						// parent's collection into this setter sees no change and returns.
						this._Tb_Hesab.Entity = null;
						previousValue.Tb_ManualSanad_Bestankars.Remove(this);
					}
					this._Tb_Hesab.Entity = value;
					if ((value != null))
					{
						// The key field is written directly because the public hesab_id setter
						// would now reject the change.
						value.Tb_ManualSanad_Bestankars.Add(this);
						this._hesab_id = value.hesab_id;
					}
					else
					{
						// When there is no parent, the key becomes 0, and only the "Tb_Hesab"
						// property name is announced.
						this._hesab_id = default(int);
					}
					this.SendPropertyChanged("Tb_Hesab");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull means assigning null here schedules this row for deletion at SubmitChanges;
		/// the mapping also marks the database relationship as cascading on delete.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_ManualSanad_Tb_ManualSanad_Bestankar", Storage="_Tb_ManualSanad", ThisKey="manualsanad_id", OtherKey="manualsanad_id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Tb_ManualSanad Tb_ManualSanad
		{
			get
			{
				return this._Tb_ManualSanad.Entity;
			}
			set
			{
				Tb_ManualSanad previousValue = this._Tb_ManualSanad.Entity;
				if (((previousValue != value) 
							|| (this._Tb_ManualSanad.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Tb_ManualSanad.Entity = null;
						previousValue.Tb_ManualSanad_Bestankars.Remove(this);
					}
					this._Tb_ManualSanad.Entity = value;
					if ((value != null))
					{
						value.Tb_ManualSanad_Bestankars.Add(this);
						this._manualsanad_id = value.manualsanad_id;
					}
					else
					{
						this._manualsanad_id = default(int);
					}
					this.SendPropertyChanged("Tb_ManualSanad");
				}
			}
		}
		
		/// <summary>
		/// This works like Tb_ManualSanad: null schedules deletion, and a new parent receives this
		/// row in its Tb_ManualSanad_Bestankars collection along with its tafsili_id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Tafsili_Tb_ManualSanad_Bestankar", Storage="_Tb_Tafsili", ThisKey="tafsili_id", OtherKey="tafsili_id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.Tb_ManualSanad_Bestankars.Remove(this);
					}
					this._Tb_Tafsili.Entity = value;
					if ((value != null))
					{
						value.Tb_ManualSanad_Bestankars.Add(this);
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This must be raised before a field is written so the change tracker can capture the
		/// original value; it is skipped when nothing is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// This is raised after the write with the property's name, so listeners can re-read that
		/// one property.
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
#pragma warning restore 1591
