/*
 * A LINQ to SQL entity for one row of dbo.Tb_Tafsili: an identity key, a code, a title and a
 * foreign key to a Tb_Moein row, plus collections of the rows in other tables that point back at
 * this row's key. Each column setter raises PropertyChanging before it writes and PropertyChanged
 * after, so a DataContext tracking the object can see the edit. The constructor gives every child
 * collection a pair of attach/detach callbacks, so adding or removing a child also sets or clears
 * that child's reference to this row. The Tb_Moein setter keeps the reference, the parent's
 * Tb_Tafsilis collection and moein_id in step. Once that reference is loaded or assigned, moein_id
 * can no longer be set directly.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Common;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace quariVio.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tb_Tafsili")]
	public partial class Tb_Tafsili : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance with an empty property name is shared by every Tb_Tafsili, so
		/// SendPropertyChanging allocates nothing. Changing notifications therefore never say which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _tafsili_id;
		
		private string _tafsili_code;
		
		private string _tafsili_title;
		
		private int _moein_id;
		
		/// <summary>
		/// This set and the next both hold Tb_daramad_payment rows. The attributes show that this
		/// one matches the child's chek_tafsili_id and the "1" set matches the child's tafsili_id.
		/// </summary>
		private EntitySet<Tb_daramad_payment> _Tb_daramad_payments;
		
		private EntitySet<Tb_daramad_payment> _Tb_daramad_payments1;
		
		/// <summary>
		/// This set and the "1" set below hold Tb_Extension rows, matched on the child's
		/// bed_tafsili_id and bes_tafsili_id respectively.
		/// </summary>
		private EntitySet<Tb_Extension> _Tb_Extensions;
		
		private EntitySet<Tb_Extension> _Tb_Extensions1;
		
		private EntitySet<Tb_Hazine> _Tb_Hazines;
		
		private EntitySet<Tb_Hazine_Item> _Tb_Hazine_Items;
		
		private EntitySet<Tb_Hazine_Payment> _Tb_Hazine_Payments;
		
		private EntitySet<Tb_Hesab> _Tb_Hesabs;
		
		private EntitySet<Tb_Hoquq> _Tb_Hoquqs;
		
		private EntitySet<Tb_ManualSanad_Bedehkar> _Tb_ManualSanad_Bedehkars;
		
		private EntitySet<Tb_ManualSanad_Bestankar> _Tb_ManualSanad_Bestankars;
		
		/// <summary>
		/// For Tb_Payment, the plain set matches chek_tafsili_id and the "1" set matches
		/// tafsili_id. Tb_Return_Payment below is the other way round, so check the association
		/// attributes before relying on the suffix.
		/// </summary>
		private EntitySet<Tb_Payment> _Tb_Payments;
		
		private EntitySet<Tb_Payment> _Tb_Payments1;
		
		private EntitySet<Tb_Return_Payment> _Tb_Return_Payments;
		
		private EntitySet<Tb_Return_Payment> _Tb_Return_Payments1;
		
		/// <summary>
		/// Tb_Shahrieh_Transfer rows, split like the extensions: the plain set matches
		/// bed_tafsili_id and the "1" set matches bes_tafsili_id.
		/// </summary>
		private EntitySet<Tb_Shahrieh_Transfer> _Tb_Shahrieh_Transfers;
		
		private EntitySet<Tb_Shahrieh_Transfer> _Tb_Shahrieh_Transfers1;
		
		/// <summary>
		/// Starts empty. HasLoadedOrAssignedValue stays false until the parent is loaded or
		/// assigned, and the moein_id setter depends on that flag.
		/// </summary>
		private EntityRef<Tb_Moein> _Tb_Moein;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Calls to these partial methods do nothing unless another part of this partial class supplies
    /// a body. Any such body runs in the order the setters call it.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void Ontafsili_idChanging(int value);
    partial void Ontafsili_idChanged();
    partial void Ontafsili_codeChanging(string value);
    partial void Ontafsili_codeChanged();
    partial void Ontafsili_titleChanging(string value);
    partial void Ontafsili_titleChanged();
    partial void Onmoein_idChanging(int value);
    partial void Onmoein_idChanged();
    #endregion
		
		/// <summary>
		/// Each set is built with callbacks bound to this instance, so the link from a child back
		/// to this row is made whenever a child is added. OnCreated comes last, so any extension
		/// code sees every collection already built.
		/// </summary>
		public Tb_Tafsili()
		{
			this._Tb_daramad_payments = new EntitySet<Tb_daramad_payment>(new Action<Tb_daramad_payment>(this.attach_Tb_daramad_payments), new Action<Tb_daramad_payment>(this.detach_Tb_daramad_payments));
			this._Tb_daramad_payments1 = new EntitySet<Tb_daramad_payment>(new Action<Tb_daramad_payment>(this.attach_Tb_daramad_payments1), new Action<Tb_daramad_payment>(this.detach_Tb_daramad_payments1));
			this._Tb_Extensions = new EntitySet<Tb_Extension>(new Action<Tb_Extension>(this.attach_Tb_Extensions), new Action<Tb_Extension>(this.detach_Tb_Extensions));
			this._Tb_Extensions1 = new EntitySet<Tb_Extension>(new Action<Tb_Extension>(this.attach_Tb_Extensions1), new Action<Tb_Extension>(this.detach_Tb_Extensions1));
			this._Tb_Hazines = new EntitySet<Tb_Hazine>(new Action<Tb_Hazine>(this.attach_Tb_Hazines), new Action<Tb_Hazine>(this.detach_Tb_Hazines));
			this._Tb_Hazine_Items = new EntitySet<Tb_Hazine_Item>(new Action<Tb_Hazine_Item>(this.attach_Tb_Hazine_Items), new Action<Tb_Hazine_Item>(this.detach_Tb_Hazine_Items));
			this._Tb_Hazine_Payments = new EntitySet<Tb_Hazine_Payment>(new Action<Tb_Hazine_Payment>(this.attach_Tb_Hazine_Payments), new Action<Tb_Hazine_Payment>(this.detach_Tb_Hazine_Payments));
			this._Tb_Hesabs = new EntitySet<Tb_Hesab>(new Action<Tb_Hesab>(this.attach_Tb_Hesabs), new Action<Tb_Hesab>(this.detach_Tb_Hesabs));
			this._Tb_Hoquqs = new EntitySet<Tb_Hoquq>(new Action<Tb_Hoquq>(this.attach_Tb_Hoquqs), new Action<Tb_Hoquq>(this.detach_Tb_Hoquqs));
			this._Tb_ManualSanad_Bedehkars = new EntitySet<Tb_ManualSanad_Bedehkar>(new Action<Tb_ManualSanad_Bedehkar>(this.attach_Tb_ManualSanad_Bedehkars), new Action<Tb_ManualSanad_Bedehkar>(this.detach_Tb_ManualSanad_Bedehkars));
			this._Tb_ManualSanad_Bestankars = new EntitySet<Tb_ManualSanad_Bestankar>(new Action<Tb_ManualSanad_Bestankar>(this.attach_Tb_ManualSanad_Bestankars), new Action<Tb_ManualSanad_Bestankar>(this.detach_Tb_ManualSanad_Bestankars));
			this._Tb_Payments = new EntitySet<Tb_Payment>(new Action<Tb_Payment>(this.attach_Tb_Payments), new Action<Tb_Payment>(this.detach_Tb_Payments));
			this._Tb_Payments1 = new EntitySet<Tb_Payment>(new Action<Tb_Payment>(this.attach_Tb_Payments1), new Action<Tb_Payment>(this.detach_Tb_Payments1));
			this._Tb_Return_Payments = new EntitySet<Tb_Return_Payment>(new Action<Tb_Return_Payment>(this.attach_Tb_Return_Payments), new Action<Tb_Return_Payment>(this.detach_Tb_Return_Payments));
			this._Tb_Return_Payments1 = new EntitySet<Tb_Return_Payment>(new Action<Tb_Return_Payment>(this.attach_Tb_Return_Payments1), new Action<Tb_Return_Payment>(this.detach_Tb_Return_Payments1));
			this._Tb_Shahrieh_Transfers = new EntitySet<Tb_Shahrieh_Transfer>(new Action<Tb_Shahrieh_Transfer>(this.attach_Tb_Shahrieh_Transfers), new Action<Tb_Shahrieh_Transfer>(this.detach_Tb_Shahrieh_Transfers));
			this._Tb_Shahrieh_Transfers1 = new EntitySet<Tb_Shahrieh_Transfer>(new Action<Tb_Shahrieh_Transfer>(this.attach_Tb_Shahrieh_Transfers1), new Action<Tb_Shahrieh_Transfer>(this.detach_Tb_Shahrieh_Transfers1));
			this._Tb_Moein = default(EntityRef<Tb_Moein>);
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert: the database assigns the identity, and the value
		/// is read back into this property after an insert. A new object keeps 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tafsili_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int tafsili_id
		{
			get
			{
				return this._tafsili_id;
			}
			set
			{
				// An equal value returns early, so reassigning the same id raises no events.
				// PropertyChanging fires before the field is written, so listeners still see the
				// old value. PropertyChanged fires after the write.
				if ((this._tafsili_id != value))
				{
					this.Ontafsili_idChanging(value);
					this.SendPropertyChanging();
					this._tafsili_id = value;
					this.SendPropertyChanged("tafsili_id");
					this.Ontafsili_idChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL in the database and CanBeNull=false in the mapping, so a null code is not a
		/// valid value to save.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tafsili_code", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string tafsili_code
		{
			get
			{
				return this._tafsili_code;
			}
			set
			{
				// String != compares contents, so assigning an equal string is a no-op even when
				// it is a different instance.
				if ((this._tafsili_code != value))
				{
					this.Ontafsili_codeChanging(value);
					this.SendPropertyChanging();
					this._tafsili_code = value;
					this.SendPropertyChanged("tafsili_code");
					this.Ontafsili_codeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tafsili_title", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string tafsili_title
		{
			get
			{
				return this._tafsili_title;
			}
			set
			{
				if ((this._tafsili_title != value))
				{
					this.Ontafsili_titleChanging(value);
					this.SendPropertyChanging();
					this._tafsili_title = value;
					this.SendPropertyChanged("tafsili_title");
					this.Ontafsili_titleChanged();
				}
			}
		}
		
		/// <summary>
		/// Plain int foreign key into Tb_Moein. Its only other writer is the Tb_Moein setter, which
		/// writes the field directly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_moein_id", DbType="Int NOT NULL")]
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
					// Once the Tb_Moein reference is loaded or assigned, the key is locked. For
					// example, if a row with moein_id 5 has had its Tb_Moein read, setting
					// moein_id to 6 throws. To move the row, assign Tb_Moein instead.
					if (this._Tb_Moein.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onmoein_idChanging(value);
					this.SendPropertyChanging();
					this._moein_id = value;
					this.SendPropertyChanged("moein_id");
					this.Onmoein_idChanged();
				}
			}
		}
		
		/// <summary>
		/// Children whose chek_tafsili_id equals this tafsili_id. The setter calls Assign on the
		/// existing set instead of replacing the field, so the callbacks from the constructor stay
		/// attached.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Tafsili_Tb_daramad_payment", Storage="_Tb_daramad_payments", ThisKey="tafsili_id", OtherKey="chek_tafsili_id")]
		public EntitySet<Tb_daramad_payment> Tb_daramad_payments
		{
			get
			{
				return this._Tb_daramad_payments;
			}
			set
			{
				this._Tb_daramad_payments.Assign(value);
			}
		}
		
		/// <summary>
		/// Children whose own tafsili_id column equals this row's key. This is the counterpart of
		/// Tb_daramad_payments above.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Tafsili_Tb_daramad_payment1", Storage="_Tb_daramad_payments1", ThisKey="tafsili_id", OtherKey="tafsili_id")]
		public EntitySet<Tb_daramad_payment> Tb_daramad_payments1
		{
			get
			{
				return this._Tb_daramad_payments1;
			}
			set
			{
				this._Tb_daramad_payments1.Assign(value);
			}
		}
		
		/// <summary>
		/// Extensions whose bed_tafsili_id is this key. Tb_Extensions1 below uses bes_tafsili_id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Tafsili_Tb_Extension", Storage="_Tb_Extensions", ThisKey="tafsili_id", OtherKey="bed_tafsili_id")]
		public EntitySet<Tb_Extension> Tb_Extensions
		{
			get
			{
				return this._Tb_Extensions;
			}
			set
			{
				this._Tb_Extensions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Tafsili_Tb_Extension1", Storage="_Tb_Extensions1", ThisKey="tafsili_id", OtherKey="bes_tafsili_id")]
		public EntitySet<Tb_Extension> Tb_Extensions1
		{
			get
			{
				return this._Tb_Extensions1;
			}
			set
			{
				this._Tb_Extensions1.Assign(value);
			}
		}
		
		/// <summary>
		/// Each of the single associations from here through Tb_Hesabs matches on a child column
		/// also named tafsili_id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Tafsili_Tb_Hazine", Storage="_Tb_Hazines", ThisKey="tafsili_id", OtherKey="tafsili_id")]
		public EntitySet<Tb_Hazine> Tb_Hazines
		{
			get
			{
				return this._Tb_Hazines;
			}
			set
			{
				this._Tb_Hazines.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Tafsili_Tb_Hazine_Item", Storage="_Tb_Hazine_Items", ThisKey="tafsili_id", OtherKey="tafsili_id")]
		public EntitySet<Tb_Hazine_Item> Tb_Hazine_Items
		{
			get
			{
				return this._Tb_Hazine_Items;
			}
			set
			{
				this._Tb_Hazine_Items.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Tafsili_Tb_Hazine_Payment", Storage="_Tb_Hazine_Payments", ThisKey="tafsili_id", OtherKey="tafsili_id")]
		public EntitySet<Tb_Hazine_Payment> Tb_Hazine_Payments
		{
			get
			{
				return this._Tb_Hazine_Payments;
			}
			set
			{
				this._Tb_Hazine_Payments.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Tafsili_Tb_Hesab", Storage="_Tb_Hesabs", ThisKey="tafsili_id", OtherKey="tafsili_id")]
		public EntitySet<Tb_Hesab> Tb_Hesabs
		{
			get
			{
				return this._Tb_Hesabs;
			}
			set
			{
				this._Tb_Hesabs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Tafsili_Tb_Hoquq", Storage="_Tb_Hoquqs", ThisKey="tafsili_id", OtherKey="tafsili_id")]
		public EntitySet<Tb_Hoquq> Tb_Hoquqs
		{
			get
			{
				return this._Tb_Hoquqs;
			}
			set
			{
				this._Tb_Hoquqs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Tafsili_Tb_ManualSanad_Bedehkar", Storage="_Tb_ManualSanad_Bedehkars", ThisKey="tafsili_id", OtherKey="tafsili_id")]
		public EntitySet<Tb_ManualSanad_Bedehkar> Tb_ManualSanad_Bedehkars
		{
			get
			{
				return this._Tb_ManualSanad_Bedehkars;
			}
			set
			{
				this._Tb_ManualSanad_Bedehkars.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Tafsili_Tb_ManualSanad_Bestankar", Storage="_Tb_ManualSanad_Bestankars", ThisKey="tafsili_id", OtherKey="tafsili_id")]
		public EntitySet<Tb_ManualSanad_Bestankar> Tb_ManualSanad_Bestankars
		{
			get
			{
				return this._Tb_ManualSanad_Bestankars;
			}
			set
			{
				this._Tb_ManualSanad_Bestankars.Assign(value);
			}
		}
		
		/// <summary>
		/// Payments linked through chek_tafsili_id, unlike Tb_Payments1, which uses tafsili_id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Tafsili_Tb_Payment", Storage="_Tb_Payments", ThisKey="tafsili_id", OtherKey="chek_tafsili_id")]
		public EntitySet<Tb_Payment> Tb_Payments
		{
			get
			{
				return this._Tb_Payments;
			}
			set
			{
				this._Tb_Payments.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Tafsili_Tb_Payment1", Storage="_Tb_Payments1", ThisKey="tafsili_id", OtherKey="tafsili_id")]
		public EntitySet<Tb_Payment> Tb_Payments1
		{
			get
			{
				return this._Tb_Payments1;
			}
			set
			{
				this._Tb_Payments1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Tafsili_Tb_Return_Payment", Storage="_Tb_Return_Payments", ThisKey="tafsili_id", OtherKey="tafsili_id")]
		public EntitySet<Tb_Return_Payment> Tb_Return_Payments
		{
			get
			{
				return this._Tb_Return_Payments;
			}
			set
			{
				this._Tb_Return_Payments.Assign(value);
			}
		}
		
		/// <summary>
		/// Here the "1" set is the chek_tafsili_id link, the reverse of the Tb_Payment pair.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Tafsili_Tb_Return_Payment1", Storage="_Tb_Return_Payments1", ThisKey="tafsili_id", OtherKey="chek_tafsili_id")]
		public EntitySet<Tb_Return_Payment> Tb_Return_Payments1
		{
			get
			{
				return this._Tb_Return_Payments1;
			}
			set
			{
				this._Tb_Return_Payments1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Tafsili_Tb_Shahrieh_Transfer", Storage="_Tb_Shahrieh_Transfers", ThisKey="tafsili_id", OtherKey="bed_tafsili_id")]
		public EntitySet<Tb_Shahrieh_Transfer> Tb_Shahrieh_Transfers
		{
			get
			{
				return this._Tb_Shahrieh_Transfers;
			}
			set
			{
				this._Tb_Shahrieh_Transfers.Assign(value);
			}
		}
		
		/// <summary>
		/// Transfers whose bes_tafsili_id is this key. The plain set uses bed_tafsili_id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Tafsili_Tb_Shahrieh_Transfer1", Storage="_Tb_Shahrieh_Transfers1", ThisKey="tafsili_id", OtherKey="bes_tafsili_id")]
		public EntitySet<Tb_Shahrieh_Transfer> Tb_Shahrieh_Transfers1
		{
			get
			{
				return this._Tb_Shahrieh_Transfers1;
			}
			set
			{
				this._Tb_Shahrieh_Transfers1.Assign(value);
			}
		}
		
		/// <summary>
		/// The parent side of moein_id. The mapping declares DeleteRule CASCADE and
		/// DeleteOnNull=true. Under LINQ to SQL, DeleteOnNull means that setting this reference to
		/// null on a tracked row marks the row for deletion rather than saving a zero key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Moein_Tb_Tafsili", Storage="_Tb_Moein", ThisKey="moein_id", OtherKey="moein_id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public Tb_Moein Tb_Moein
		{
			get
			{
				return this._Tb_Moein.Entity;
			}
			set
			{
				Tb_Moein previousValue = this._Tb_Moein.Entity;
				// The block runs when the parent differs, or when the reference was never loaded
				// or assigned. So assigning null to a fresh reference still runs and sets moein_id
				// to 0.
				if (((previousValue != value) 
							|| (this._Tb_Moein.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removing this row from the old parent's
						// collection. If that removal leads back into this setter, previous and
						// new values then already match and the guard stops it.
						this._Tb_Moein.Entity = null;
						previousValue.Tb_Tafsilis.Remove(this);
					}
					this._Tb_Moein.Entity = value;
					if ((value != null))
					{
						// Adding to the new parent's collection keeps both sides of the
						// association consistent within memory.
						value.Tb_Tafsilis.Add(this);
						// The field is written directly because the moein_id setter would now
						// throw, the reference having just been assigned. For example, a parent
						// with moein_id 7 leaves this row's moein_id at 7.
						this._moein_id = value.moein_id;
					}
					else
					{
						// With no parent, the key falls back to 0.
						this._moein_id = default(int);
					}
					// Only "Tb_Moein" is reported as changed, even though moein_id also changed.
					// No separate notification is raised for the key.
					this.SendPropertyChanged("Tb_Moein");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a derived type can change how notifications are raised. It does nothing when
		/// no handler is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this one builds fresh arguments each time, naming the
		/// property that changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when an entity is added to Tb_daramad_payments. It first signals that this row is
		/// changing, then points the child's Tb_Tafsili at this row.
		/// </summary>
		private void attach_Tb_daramad_payments(Tb_daramad_payment entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Tafsili = this;
		}
		
		/// <summary>
		/// Runs on removal. It clears the child's Tb_Tafsili reference, so the child no longer
		/// points at this row.
		/// </summary>
		private void detach_Tb_daramad_payments(Tb_daramad_payment entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Tafsili = null;
		}
		
		/// <summary>
		/// The "1" sets write the child's Tb_Tafsili1 instead. Swapping these would link the child
		/// through the wrong column.
		/// </summary>
		private void attach_Tb_daramad_payments1(Tb_daramad_payment entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Tafsili1 = this;
		}
		
		private void detach_Tb_daramad_payments1(Tb_daramad_payment entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Tafsili1 = null;
		}
		
		/// <summary>
		/// Same pattern for extensions: the bed-side set writes Tb_Tafsili.
		/// </summary>
		private void attach_Tb_Extensions(Tb_Extension entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Tafsili = this;
		}
		
		private void detach_Tb_Extensions(Tb_Extension entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Tafsili = null;
		}
		
		/// <summary>
		/// The bes-side set writes Tb_Tafsili1.
		/// </summary>
		private void attach_Tb_Extensions1(Tb_Extension entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Tafsili1 = this;
		}
		
		private void detach_Tb_Extensions1(Tb_Extension entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Tafsili1 = null;
		}
		
		private void attach_Tb_Hazines(Tb_Hazine entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Tafsili = this;
		}
		
		private void detach_Tb_Hazines(Tb_Hazine entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Tafsili = null;
		}
		
		private void attach_Tb_Hazine_Items(Tb_Hazine_Item entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Tafsili = this;
		}
		
		private void detach_Tb_Hazine_Items(Tb_Hazine_Item entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Tafsili = null;
		}
		
		private void attach_Tb_Hazine_Payments(Tb_Hazine_Payment entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Tafsili = this;
		}
		
		private void detach_Tb_Hazine_Payments(Tb_Hazine_Payment entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Tafsili = null;
		}
		
		private void attach_Tb_Hesabs(Tb_Hesab entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Tafsili = this;
		}
		
		private void detach_Tb_Hesabs(Tb_Hesab entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Tafsili = null;
		}
		
		private void attach_Tb_Hoquqs(Tb_Hoquq entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Tafsili = this;
		}
		
		private void detach_Tb_Hoquqs(Tb_Hoquq entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Tafsili = null;
		}
		
		private void attach_Tb_ManualSanad_Bedehkars(Tb_ManualSanad_Bedehkar entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Tafsili = this;
		}
		
		private void detach_Tb_ManualSanad_Bedehkars(Tb_ManualSanad_Bedehkar entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Tafsili = null;
		}
		
		private void attach_Tb_ManualSanad_Bestankars(Tb_ManualSanad_Bestankar entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Tafsili = this;
		}
		
		private void detach_Tb_ManualSanad_Bestankars(Tb_ManualSanad_Bestankar entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Tafsili = null;
		}
		
		private void attach_Tb_Payments(Tb_Payment entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Tafsili = this;
		}
		
		private void detach_Tb_Payments(Tb_Payment entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Tafsili = null;
		}
		
		/// <summary>
		/// Tb_Payments1, the tafsili_id link, writes the child's Tb_Tafsili1. Tb_Payments, the chek
		/// link above, writes Tb_Tafsili.
		/// </summary>
		private void attach_Tb_Payments1(Tb_Payment entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Tafsili1 = this;
		}
		
		private void detach_Tb_Payments1(Tb_Payment entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Tafsili1 = null;
		}
		
		/// <summary>
		/// Tb_Return_Payments, the tafsili_id link, writes the child's Tb_Tafsili.
		/// Tb_Return_Payments1, the chek link below, writes Tb_Tafsili1.
		/// </summary>
		private void attach_Tb_Return_Payments(Tb_Return_Payment entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Tafsili = this;
		}
		
		private void detach_Tb_Return_Payments(Tb_Return_Payment entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Tafsili = null;
		}
		
		private void attach_Tb_Return_Payments1(Tb_Return_Payment entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Tafsili1 = this;
		}
		
		private void detach_Tb_Return_Payments1(Tb_Return_Payment entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Tafsili1 = null;
		}
		
		private void attach_Tb_Shahrieh_Transfers(Tb_Shahrieh_Transfer entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Tafsili = this;
		}
		
		private void detach_Tb_Shahrieh_Transfers(Tb_Shahrieh_Transfer entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Tafsili = null;
		}
		
		/// <summary>
		/// The bes-side transfer set writes Tb_Tafsili1, matching the bes_tafsili_id association.
		/// </summary>
		private void attach_Tb_Shahrieh_Transfers1(Tb_Shahrieh_Transfer entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Tafsili1 = this;
		}
		
		/// <summary>
		/// Removal from the bes-side set clears only Tb_Tafsili1. Any bed-side link on the same
		/// transfer is left as it was.
		/// </summary>
		private void detach_Tb_Shahrieh_Transfers1(Tb_Shahrieh_Transfer entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Tafsili1 = null;
		}
	}
}
