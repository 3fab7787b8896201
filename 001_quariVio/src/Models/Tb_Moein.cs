/*
 * LINQ to SQL entity for dbo.Tb_Moein with change notification for the DataContext. A column
 * setter ignores an unchanged value. Otherwise it runs the partial Changing hook,
 * PropertyChanging, the store, PropertyChanged and the Changed hook, in that order. The Tb_Kol
 * reference and the Tb_Tafsilis set keep both ends of their relations in step. Setting Tb_Kol
 * moves this row between kol sets and copies kol_id, while adding to or removing from Tb_Tafsilis
 * sets or clears each child's Tb_Moein.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace quariVio.Models
{
	/// <summary>
	/// Maps dbo.Tb_Moein, a subsidiary ledger account: it belongs to one Tb_Kol and holds the
	/// Tb_Tafsili detail accounts. moein_code is the kol code followed by three digits.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tb_Moein")]
	public partial class Tb_Moein : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name serves every PropertyChanging event,
		/// so no allocation is made per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _moein_id;
		
		private string _moein_code;
		
		private string _moein_title;
		
		private int _kol_id;
		
		/// <summary>
		/// Child detail accounts; the constructor wires attach and detach callbacks that set or
		/// clear each child's back-reference.
		/// </summary>
		private EntitySet<Tb_Tafsili> _Tb_Tafsilis;
		
		/// <summary>
		/// Parent kol reference; its HasLoadedOrAssignedValue flag guards the kol_id setter.
		/// </summary>
		private EntityRef<Tb_Kol> _Tb_Kol;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Extension hooks with no body here; a partial method that is never implemented makes its
		/// calls do nothing.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void Onmoein_idChanging(int value);
		partial void Onmoein_idChanged();
		partial void Onmoein_codeChanging(string value);
		partial void Onmoein_codeChanged();
		partial void Onmoein_titleChanging(string value);
		partial void Onmoein_titleChanged();
		partial void Onkol_idChanging(int value);
		partial void Onkol_idChanged();
		#endregion
		
		public Tb_Moein()
		{
			this._Tb_Tafsilis = new EntitySet<Tb_Tafsili>(new Action<Tb_Tafsili>(this.attach_Tb_Tafsilis), new Action<Tb_Tafsili>(this.detach_Tb_Tafsilis));
			this._Tb_Kol = default(EntityRef<Tb_Kol>);
			OnCreated();
		}
		
		/// <summary>
		/// Database identity key. Inserts leave it out, and AutoSync.OnInsert reads the generated
		/// value back, so a new row holds 0 until SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_moein_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int moein_id
		{
			get
			{
				return this._moein_id;
			}
			set
			{
				if ((this._moein_id != value))
				{
					this.Onmoein_idChanging(value);
					this.SendPropertyChanging();
					this._moein_id = value;
					this.SendPropertyChanged("moein_id");
					this.Onmoein_idChanged();
				}
			}
		}
		
		/// <summary>
		/// Required, at most five characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_moein_code", DbType="NVarChar(5) NOT NULL", CanBeNull=false)]
		public string moein_code
		{
			get
			{
				return this._moein_code;
			}
			set
			{
				if ((this._moein_code != value))
				{
					this.Onmoein_codeChanging(value);
					this.SendPropertyChanging();
					this._moein_code = value;
					this.SendPropertyChanged("moein_code");
					this.Onmoein_codeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_moein_title", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string moein_title
		{
			get
			{
				return this._moein_title;
			}
			set
			{
				if ((this._moein_title != value))
				{
					this.Onmoein_titleChanging(value);
					this.SendPropertyChanging();
					this._moein_title = value;
					this.SendPropertyChanged("moein_title");
					this.Onmoein_titleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kol_id", DbType="Int NOT NULL")]
		public int kol_id
		{
			get
			{
				return this._kol_id;
			}
			set
			{
				if ((this._kol_id != value))
				{
					// Once the Tb_Kol reference is loaded or assigned, kol_id cannot be set
					// directly. Assign Tb_Kol instead so that the key and the reference stay in
					// agreement.
					if (this._Tb_Kol.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onkol_idChanging(value);
					this.SendPropertyChanging();
					this._kol_id = value;
					this.SendPropertyChanged("kol_id");
					this.Onkol_idChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Moein_Tb_Tafsili", Storage="_Tb_Tafsilis", ThisKey="moein_id", OtherKey="moein_id")]
		public EntitySet<Tb_Tafsili> Tb_Tafsilis
		{
			get
			{
				return this._Tb_Tafsilis;
			}
			set
			{
				this._Tb_Tafsilis.Assign(value);
			}
		}
		
		/// <summary>
		/// DeleteOnNull makes setting Tb_Kol to null mark this row for deletion on submit.
		/// DeleteRule records that the database cascades kol deletions to this table.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Kol_Tb_Moein", Storage="_Tb_Kol", ThisKey="kol_id", OtherKey="kol_id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Tb_Kol Tb_Kol
		{
			get
			{
				return this._Tb_Kol.Entity;
			}
			set
			{
				Tb_Kol previousValue = this._Tb_Kol.Entity;
				// This branch also runs when the same value is assigned while nothing has been
				// loaded or assigned yet, so a first assignment always registers.
				if (((previousValue != value) 
						|| (this._Tb_Kol.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old parent loses this row from its Tb_Moeins before the new parent gains
					// it, so the row is never held by two kol sets.
					if ((previousValue != null))
					{
						this._Tb_Kol.Entity = null;
						previousValue.Tb_Moeins.Remove(this);
					}
					this._Tb_Kol.Entity = value;
					if ((value != null))
					{
						value.Tb_Moeins.Add(this);
						// Writing the field, not the property, copies the new parent's key without
						// tripping the kol_id guard or raising a kol_id notification.
						this._kol_id = value.kol_id;
					}
					else
					{
						// With no parent, kol_id falls back to 0.
						this._kol_id = default(int);
					}
					this.SendPropertyChanged("Tb_Kol");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before every change with no property name; nothing happens when no handler is
		/// attached.
		/// </summary>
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
		
		/// <summary>
		/// Called when a Tb_Tafsili is added to Tb_Tafsilis, and points that child back at this
		/// row; detach_Tb_Tafsilis clears the back-reference on removal.
		/// </summary>
		private void attach_Tb_Tafsilis(Tb_Tafsili entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Moein = this;
		}
		
		private void detach_Tb_Tafsilis(Tb_Tafsili entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Moein = null;
		}
	}
}
