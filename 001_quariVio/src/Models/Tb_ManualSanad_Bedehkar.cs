/*
 * Maps each row of the dbo.Tb_ManualSanad_Bedehkar table to an object that LINQ to SQL can query,
 * track and save. Each column property setter does nothing when the value is unchanged. Otherwise
 * it runs a partial hook, raises PropertyChanging, stores the value, raises PropertyChanged, and
 * runs a second hook. Three foreign keys are backed by EntityRef fields that link to Tb_Hesab,
 * Tb_ManualSanad and Tb_Tafsili. The association setters keep both sides in step: they move this
 * row between the parents' Tb_ManualSanad_Bedehkars collections and copy the parent's key. Once an
 * association is loaded or assigned, its raw key can only change through the association property.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tb_ManualSanad_Bedehkar")]
	public partial class Tb_ManualSanad_Bedehkar : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name, so raising PropertyChanging allocates
		/// nothing and never says which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _manualsanad_bedehkar_id;
		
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
		/// Each EntityRef holds a lazily loaded or explicitly assigned parent; its
		/// HasLoadedOrAssignedValue flag decides whether the matching key setter may still be used.
		/// </summary>
		private EntityRef<Tb_Hesab> _Tb_Hesab;
		
		private EntityRef<Tb_ManualSanad> _Tb_ManualSanad;
		
		private EntityRef<Tb_Tafsili> _Tb_Tafsili;
		
	#region Extensibility Method Definitions
	/// <summary>
	/// Calls to partial methods that no other part of the class implements are removed at compile
	/// time, so these hooks cost nothing until a body is supplied.
	/// </summary>
	partial void OnCreated();
	partial void Onmanualsanad_bedehkar_idChanging(int value);
	partial void Onmanualsanad_bedehkar_idChanged();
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
		/// The EntityRefs start empty, with nothing loaded or assigned, so the key properties can
		/// be set directly on a new object; OnCreated runs last and sees that state.
		/// </summary>
		public Tb_ManualSanad_Bedehkar()
		{
			this._Tb_Hesab = default(EntityRef<Tb_Hesab>);
			this._Tb_ManualSanad = default(EntityRef<Tb_ManualSanad>);
			this._Tb_Tafsili = default(EntityRef<Tb_Tafsili>);
			OnCreated();
		}
		
		/// <summary>
		/// The database generates the identity value, and AutoSync.OnInsert copies it back into
		/// this field after SubmitChanges inserts the row; until then it stays 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_manualsanad_bedehkar_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int manualsanad_bedehkar_id
		{
			get
			{
				return this._manualsanad_bedehkar_id;
			}
			set
			{
				// An equal value returns early, so no hooks or events fire and the change tracker
				// records no change.
				if ((this._manualsanad_bedehkar_id != value))
				{
					// The Changing hook runs before any event is raised, so an exception thrown
					// from it stops the assignment with the field untouched.
					this.Onmanualsanad_bedehkar_idChanging(value);
					this.SendPropertyChanging();
					this._manualsanad_bedehkar_id = value;
					this.SendPropertyChanged("manualsanad_bedehkar_id");
					this.Onmanualsanad_bedehkar_idChanged();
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
					// Once Tb_Tafsili has been read (which triggers a deferred load) or assigned,
					// setting tafsili_id to a different number, for example 5, throws. The key and
					// the loaded parent must not disagree, so the change has to go through
					// Tb_Tafsili instead.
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
		/// The mapping declares a non-null NVarChar(50), but nothing here checks for null or
		/// length; a longer or null string fails only when the database receives it.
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
		/// Unlike row_value, this column allows null, so null is a valid value to store.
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
		/// This is a plain string column with no association or key guard in this class, unlike
		/// hesab_id.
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
		/// This column has no foreign-key guard, so it can change freely even while Tb_Hesab is
		/// loaded.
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
					// This is the same guard as tafsili_id: once Tb_Hesab is loaded or assigned,
					// the key can only change by assigning a different Tb_Hesab.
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
		/// There is no DeleteOnNull here, so setting Tb_Hesab to null only sets hesab_id to 0 and
		/// does not mark this row for deletion.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Hesab_Tb_ManualSanad_Bedehkar", Storage="_Tb_Hesab", ThisKey="hesab_id", OtherKey="hesab_id", IsForeignKey=true)]
		public Tb_Hesab Tb_Hesab
		{
			get
			{
				return this._Tb_Hesab.Entity;
			}
			set
			{
				Tb_Hesab previousValue = this._Tb_Hesab.Entity;
				// The setter also runs when the new value equals the old one but nothing has been
				// loaded or assigned yet. That way a first assignment, even of null, sets the flag
				// that locks hesab_id.
				if (((previousValue != value) 
							|| (this._Tb_Hesab.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old link is cleared before removing from the old parent's
						// collection. If that removal calls back into this setter, it finds null
						// on both sides with the flag set, and stops instead of recursing.
						this._Tb_Hesab.Entity = null;
						previousValue.Tb_ManualSanad_Bedehkars.Remove(this);
					}
					this._Tb_Hesab.Entity = value;
					if ((value != null))
					{
						// This adds the row to the new parent's collection and writes _hesab_id
						// directly. The hesab_id setter would throw at this point because the
						// association now counts as assigned.
						value.Tb_ManualSanad_Bedehkars.Add(this);
						this._hesab_id = value.hesab_id;
					}
					else
					{
						// Clearing the parent sets the key to 0. Only "Tb_Hesab" is announced
						// below; no PropertyChanged event is raised for hesab_id itself.
						this._hesab_id = default(int);
					}
					this.SendPropertyChanged("Tb_Hesab");
				}
			}
		}
		
		/// <summary>
		/// With DeleteOnNull, setting Tb_ManualSanad to null marks this row for deletion at the
		/// next SubmitChanges instead of leaving an orphan with key 0. The mapping also records a
		/// cascading delete from the parent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_ManualSanad_Tb_ManualSanad_Bedehkar", Storage="_Tb_ManualSanad", ThisKey="manualsanad_id", OtherKey="manualsanad_id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.Tb_ManualSanad_Bedehkars.Remove(this);
					}
					this._Tb_ManualSanad.Entity = value;
					if ((value != null))
					{
						value.Tb_ManualSanad_Bedehkars.Add(this);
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
		/// This follows the same pattern as Tb_ManualSanad: null marks this row for deletion, and
		/// reassigning moves it between parents' Tb_ManualSanad_Bedehkars collections while copying
		/// tafsili_id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Tafsili_Tb_ManualSanad_Bedehkar", Storage="_Tb_Tafsili", ThisKey="tafsili_id", OtherKey="tafsili_id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.Tb_ManualSanad_Bedehkars.Remove(this);
					}
					this._Tb_Tafsili.Entity = value;
					if ((value != null))
					{
						value.Tb_ManualSanad_Bedehkars.Add(this);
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
		/// The change tracker listens to this event to snapshot original values before the first
		/// edit. Each setter therefore calls it before writing the field, and the null check covers
		/// objects that nothing is tracking.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new event args object is created on each call and carries the property name, unlike
		/// the shared empty one used for PropertyChanging.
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
