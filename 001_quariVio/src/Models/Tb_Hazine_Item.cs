/*
 * Maps one row of dbo.Tb_Hazine_Item for LINQ to SQL. It holds an identity key, a hazine_id column
 * with no reference object, and three parent references (Tb_Contact, Tb_Tafsili, Tb_Vahed), each
 * backed by a NOT NULL key. Setters raise change events around real changes. A key column rejects
 * direct edits once its reference is loaded or assigned, and reference setters copy the parent's
 * key and keep the parents' Tb_Hazine_Items collections in step. All three associations set
 * DeleteOnNull, so clearing any of them marks this item for deletion when changes are submitted.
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
	/// Mapped to dbo.Tb_Hazine_Item and tracked through the two change-notification interfaces.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tb_Hazine_Item")]
	public class Tb_Hazine_Item : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared empty-name arguments used for every PropertyChanging call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _hazine_item_id;
		
		/// <summary>
		/// A plain int column with no association in this class, so its setter has no guard and no
		/// parent object ever updates it; callers set it directly.
		/// </summary>
		private int _hazine_id;
		
		private string _hazine_item_date;
		
		private string _hazine_item_value;
		
		private string _hazine_item_desc;
		
		private int _tafsili_id;
		
		private int _contact_id;
		
		private int _vahed_code;
		
		private EntityRef<Tb_Contact> _Tb_Contact;
		
		private EntityRef<Tb_Tafsili> _Tb_Tafsili;
		
		private EntityRef<Tb_Vahed> _Tb_Vahed;
		
		/// <summary>
		/// Leaves all three references empty and unloaded, so each key column can still be set
		/// directly until a reference is loaded or assigned.
		/// </summary>
		public Tb_Hazine_Item()
		{
			this._Tb_Contact = default(EntityRef<Tb_Contact>);
			this._Tb_Tafsili = default(EntityRef<Tb_Tafsili>);
			this._Tb_Vahed = default(EntityRef<Tb_Vahed>);
		}
		
		/// <summary>
		/// Identity key generated by the database; AutoSync.OnInsert reads it back after insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_hazine_item_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int hazine_item_id
		{
			get
			{
				return this._hazine_item_id;
			}
			set
			{
				if ((this._hazine_item_id != value))
				{
					this.SendPropertyChanging();
					this._hazine_item_id = value;
					this.SendPropertyChanged("hazine_item_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_hazine_id", DbType="Int NOT NULL")]
		public int hazine_id
		{
			get
			{
				return this._hazine_id;
			}
			set
			{
				if ((this._hazine_id != value))
				{
					this.SendPropertyChanging();
					this._hazine_id = value;
					this.SendPropertyChanged("hazine_id");
				}
			}
		}
		
		/// <summary>
		/// Required text of up to 10 characters; CanBeNull=false tells LINQ to SQL that null is not
		/// a valid value here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_hazine_item_date", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string hazine_item_date
		{
			get
			{
				return this._hazine_item_date;
			}
			set
			{
				if ((this._hazine_item_date != value))
				{
					this.SendPropertyChanging();
					this._hazine_item_date = value;
					this.SendPropertyChanged("hazine_item_date");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_hazine_item_value", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string hazine_item_value
		{
			get
			{
				return this._hazine_item_value;
			}
			set
			{
				if ((this._hazine_item_value != value))
				{
					this.SendPropertyChanging();
					this._hazine_item_value = value;
					this.SendPropertyChanged("hazine_item_value");
				}
			}
		}
		
		/// <summary>
		/// The only unbounded text column here, and it may be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_hazine_item_desc", DbType="NVarChar(MAX)")]
		public string hazine_item_desc
		{
			get
			{
				return this._hazine_item_desc;
			}
			set
			{
				if ((this._hazine_item_desc != value))
				{
					this.SendPropertyChanging();
					this._hazine_item_desc = value;
					this.SendPropertyChanged("hazine_item_desc");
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
					// A loaded or assigned Tb_Tafsili would disagree with a new raw key, so a
					// differing value throws. Change the reference instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_contact_id", DbType="Int NOT NULL")]
		public int contact_id
		{
			get
			{
				return this._contact_id;
			}
			set
			{
				if ((this._contact_id != value))
				{
					if (this._Tb_Contact.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._contact_id = value;
					this.SendPropertyChanged("contact_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_vahed_code", DbType="Int NOT NULL")]
		public int vahed_code
		{
			get
			{
				return this._vahed_code;
			}
			set
			{
				if ((this._vahed_code != value))
				{
					if (this._Tb_Vahed.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._vahed_code = value;
					this.SendPropertyChanged("vahed_code");
				}
			}
		}
		
		/// <summary>
		/// With DeleteOnNull, setting Tb_Contact to null marks this item for deletion on submit
		/// instead of leaving it with no contact.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Contact_Tb_Hazine_Item", Storage="_Tb_Contact", ThisKey="contact_id", OtherKey="contact_id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Tb_Contact Tb_Contact
		{
			get
			{
				return this._Tb_Contact.Entity;
			}
			set
			{
				Tb_Contact previousValue = this._Tb_Contact.Entity;
				// An unchanged value still runs the body if the reference was never loaded or
				// assigned.
				if (((previousValue != value) 
							|| (this._Tb_Contact.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is emptied before this item is removed from the old
						// contact's collection.
						this._Tb_Contact.Entity = null;
						previousValue.Tb_Hazine_Items.Remove(this);
					}
					this._Tb_Contact.Entity = value;
					if ((value != null))
					{
						value.Tb_Hazine_Items.Add(this);
						// Written directly because the contact_id setter would throw while the
						// reference is assigned. For example, a contact with contact_id 12 makes
						// this item's contact_id 12.
						this._contact_id = value.contact_id;
					}
					else
					{
						// Clearing the contact sets the key to 0; DeleteOnNull then has the row
						// deleted rather than saved with that key.
						this._contact_id = default(int);
					}
					this.SendPropertyChanged("Tb_Contact");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Tafsili_Tb_Hazine_Item", Storage="_Tb_Tafsili", ThisKey="tafsili_id", OtherKey="tafsili_id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.Tb_Hazine_Items.Remove(this);
					}
					this._Tb_Tafsili.Entity = value;
					if ((value != null))
					{
						value.Tb_Hazine_Items.Add(this);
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
		
		/// <summary>
		/// Same pattern as Tb_Contact, through vahed_code. DeleteOnNull means clearing it also
		/// deletes the item on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Vahed_Tb_Hazine_Item", Storage="_Tb_Vahed", ThisKey="vahed_code", OtherKey="vahed_code", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Tb_Vahed Tb_Vahed
		{
			get
			{
				return this._Tb_Vahed.Entity;
			}
			set
			{
				Tb_Vahed previousValue = this._Tb_Vahed.Entity;
				if (((previousValue != value) 
							|| (this._Tb_Vahed.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Tb_Vahed.Entity = null;
						previousValue.Tb_Hazine_Items.Remove(this);
					}
					this._Tb_Vahed.Entity = value;
					if ((value != null))
					{
						value.Tb_Hazine_Items.Add(this);
						this._vahed_code = value.vahed_code;
					}
					else
					{
						this._vahed_code = default(int);
					}
					this.SendPropertyChanged("Tb_Vahed");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called before each write. An override that skips the event hides the change from
		/// listeners.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Sends the changed property's name after the write; association setters send the
		/// association name.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
