/*
 * Represents one row of dbo.Tb_SMS_List as a LINQ to SQL entity: a recipient line that belongs to
 * one Tb_SM record through sms_code. Column setters raise PropertyChanging before and
 * PropertyChanged after storing a different value, with partial hooks around them. sms_code and
 * the Tb_SM reference are kept in step. The key refuses direct changes once the reference is
 * loaded or assigned, and assigning the reference moves this row between the parents' Tb_SMS_Lists
 * sets and copies the parent's key.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace quariVio.Models
{
	/// <summary>
	/// Maps dbo.Tb_SMS_List, one recipient of a sent message batch (Tb_SMS) with the send result
	/// ("موفق" or "ناموفق"). id only gives the row a key, which LINQ to SQL needs for inserts.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tb_SMS_List")]
	public partial class Tb_SMS_List : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by all rows and properties, so PropertyChanging handlers get no property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		/// <summary>
		/// Key of the owning Tb_SM row. On a new row it is 0 until it is set directly or through
		/// the Tb_SM reference.
		/// </summary>
		private int _sms_code;
		
		private string _contact_name;
		
		private string _contact_title;
		
		private string _number;
		
		/// <summary>
		/// Holds up to 10 characters and stays null until a status is written, since the column is
		/// not NOT NULL.
		/// </summary>
		private string _send_status;
		
		private EntityRef<Tb_SM> _Tb_SM;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnidChanging(int value);
		partial void OnidChanged();
		partial void Onsms_codeChanging(int value);
		partial void Onsms_codeChanged();
		partial void Oncontact_nameChanging(string value);
		partial void Oncontact_nameChanged();
		partial void Oncontact_titleChanging(string value);
		partial void Oncontact_titleChanged();
		partial void OnnumberChanging(string value);
		partial void OnnumberChanged();
		partial void Onsend_statusChanging(string value);
		partial void Onsend_statusChanged();
		#endregion
		
		public Tb_SMS_List()
		{
			this._Tb_SM = default(EntityRef<Tb_SM>);
			OnCreated();
		}
		
		/// <summary>
		/// Leave id at 0 when inserting. After SubmitChanges, AutoSync.OnInsert puts the database's
		/// value here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sms_code", DbType="Int NOT NULL")]
		public int sms_code
		{
			get
			{
				return this._sms_code;
			}
			set
			{
				if ((this._sms_code != value))
				{
					// After the Tb_SM reference has been read or set, writing sms_code directly
					// throws ForeignKeyReferenceAlreadyHasValueException. Change the parent
					// through Tb_SM instead.
					if (this._Tb_SM.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onsms_codeChanging(value);
					this.SendPropertyChanging();
					this._sms_code = value;
					this.SendPropertyChanged("sms_code");
					this.Onsms_codeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_contact_name", DbType="NVarChar(100)")]
		public string contact_name
		{
			get
			{
				return this._contact_name;
			}
			set
			{
				if ((this._contact_name != value))
				{
					this.Oncontact_nameChanging(value);
					this.SendPropertyChanging();
					this._contact_name = value;
					this.SendPropertyChanged("contact_name");
					this.Oncontact_nameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_contact_title", DbType="NVarChar(200)")]
		public string contact_title
		{
			get
			{
				return this._contact_title;
			}
			set
			{
				if ((this._contact_title != value))
				{
					this.Oncontact_titleChanging(value);
					this.SendPropertyChanging();
					this._contact_title = value;
					this.SendPropertyChanged("contact_title");
					this.Oncontact_titleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_number", DbType="NVarChar(20)")]
		public string number
		{
			get
			{
				return this._number;
			}
			set
			{
				if ((this._number != value))
				{
					this.OnnumberChanging(value);
					this.SendPropertyChanging();
					this._number = value;
					this.SendPropertyChanged("number");
					this.OnnumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_send_status", DbType="NVarChar(10)")]
		public string send_status
		{
			get
			{
				return this._send_status;
			}
			set
			{
				if ((this._send_status != value))
				{
					this.Onsend_statusChanging(value);
					this.SendPropertyChanging();
					this._send_status = value;
					this.SendPropertyChanged("send_status");
					this.Onsend_statusChanged();
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull=true means that when this row's Tb_SM is set to null and changes are
		/// submitted, LINQ to SQL deletes the row instead of updating it with an sms_code of 0.
		/// Removing a row from a parent's Tb_SMS_Lists may end the same way if that set's detach
		/// callback clears the reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_SM_Tb_SMS_List", Storage="_Tb_SM", ThisKey="sms_code", OtherKey="sms_code", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Tb_SM Tb_SM
		{
			get
			{
				return this._Tb_SM.Entity;
			}
			set
			{
				Tb_SM previousValue = this._Tb_SM.Entity;
				if (((previousValue != value) 
						|| (this._Tb_SM.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is nulled before Remove, so a detach callback that sets Tb_SM
						// back to null finds nothing left to change.
						this._Tb_SM.Entity = null;
						previousValue.Tb_SMS_Lists.Remove(this);
					}
					this._Tb_SM.Entity = value;
					if ((value != null))
					{
						value.Tb_SMS_Lists.Add(this);
						this._sms_code = value.sms_code;
					}
					else
					{
						// sms_code falls to 0 here; the DeleteOnNull rule above decides what a
						// later submit does with the row.
						this._sms_code = default(int);
					}
					this.SendPropertyChanged("Tb_SM");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// PropertyChanging lets the change tracker keep original values before the first edit, so
		/// setters call this before storing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call builds new args carrying the changed member's name, such as "Tb_SM" for the
		/// reference.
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
