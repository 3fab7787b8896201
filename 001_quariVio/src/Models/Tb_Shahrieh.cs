/*
 * Represents a row of dbo.Tb_Shahrieh for LINQ to SQL, with a database-generated id. It links a
 * Tb_Class through the required class_code and, optionally, a Tb_Shahrieh_new through
 * shahrieh_code. Each link is kept as a key field plus an EntityRef. The reference setters move
 * this row between the parents' Tb_Shahriehs collections and copy the parent's key, and once a
 * reference is loaded or assigned, its key can only change through that reference. Plain column
 * setters skip equal values and otherwise wrap the write in partial hooks and change events.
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



	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tb_Shahrieh")]
	public partial class Tb_Shahrieh : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _id;
		
		private int _class_code;
		
		private System.Nullable<int> _shahrieh_code;
		
		/// <summary>
		/// Both references start unassigned, which is what allows class_code and shahrieh_code to
		/// be written directly at first.
		/// </summary>
		private EntityRef<Tb_Class> _Tb_Class;
		
		private EntityRef<Tb_Shahrieh_new> _Tb_Shahrieh_new;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnidChanging(int value);
		partial void OnidChanged();
		partial void Onclass_codeChanging(int value);
		partial void Onclass_codeChanged();
		partial void Onshahrieh_codeChanging(System.Nullable<int> value);
		partial void Onshahrieh_codeChanged();
		#endregion

		public Tb_Shahrieh()
		{
			this._Tb_Class = default(EntityRef<Tb_Class>);
			this._Tb_Shahrieh_new = default(EntityRef<Tb_Shahrieh_new>);
			OnCreated();
		}

		/// <summary>
		/// Identity column filled by the database on insert and copied back by AutoSync.OnInsert.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_class_code", DbType="Int NOT NULL")]
		public int class_code
		{
			get
			{
				return this._class_code;
			}
			set
			{
				if ((this._class_code != value))
				{
					// Refuses a key that could disagree with a loaded or assigned Tb_Class;
					// reassign Tb_Class instead.
					if (this._Tb_Class.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onclass_codeChanging(value);
					this.SendPropertyChanging();
					this._class_code = value;
					this.SendPropertyChanged("class_code");
					this.Onclass_codeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shahrieh_code", DbType="Int")]
		public System.Nullable<int> shahrieh_code
		{
			get
			{
				return this._shahrieh_code;
			}
			set
			{
				if ((this._shahrieh_code != value))
				{
					if (this._Tb_Shahrieh_new.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onshahrieh_codeChanging(value);
					this.SendPropertyChanging();
					this._shahrieh_code = value;
					this.SendPropertyChanged("shahrieh_code");
					this.Onshahrieh_codeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Class_Tb_Shahrieh", Storage="_Tb_Class", ThisKey="class_code", OtherKey="class_code", IsForeignKey=true)]
		public Tb_Class Tb_Class
		{
			get
			{
				return this._Tb_Class.Entity;
			}
			set
			{
				Tb_Class previousValue = this._Tb_Class.Entity;
				// Also passes when the value matches but the reference is still unloaded, so a
				// first assignment of an equal class is recorded.
				if (((previousValue != value) 
							|| (this._Tb_Class.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Null is stored before Remove so that a call back into this setter from
						// the old class's collection sees no change.
						this._Tb_Class.Entity = null;
						previousValue.Tb_Shahriehs.Remove(this);
					}
					this._Tb_Class.Entity = value;
					if ((value != null))
					{
						value.Tb_Shahriehs.Add(this);
						// The key is taken from the class at assignment time; with null,
						// class_code falls to 0 because its column is a non-nullable int.
						this._class_code = value.class_code;
					}
					else
					{
						this._class_code = default(int);
					}
					this.SendPropertyChanged("Tb_Class");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Shahrieh_new_Tb_Shahrieh", Storage="_Tb_Shahrieh_new", ThisKey="shahrieh_code", OtherKey="shahrieh_code", IsForeignKey=true, DeleteRule="CASCADE")]
		public Tb_Shahrieh_new Tb_Shahrieh_new
		{
			get
			{
				return this._Tb_Shahrieh_new.Entity;
			}
			set
			{
				Tb_Shahrieh_new previousValue = this._Tb_Shahrieh_new.Entity;
				if (((previousValue != value) 
							|| (this._Tb_Shahrieh_new.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Tb_Shahrieh_new.Entity = null;
						previousValue.Tb_Shahriehs.Remove(this);
					}
					this._Tb_Shahrieh_new.Entity = value;
					if ((value != null))
					{
						value.Tb_Shahriehs.Add(this);
						// Copies the parent's current shahrieh_code; when that parent is itself
						// new and unsaved, its identity key is still 0 here, so the copied value
						// is 0 too.
						this._shahrieh_code = value.shahrieh_code;
					}
					else
					{
						// With no parent the key becomes null, which the nullable column allows.
						this._shahrieh_code = default(Nullable<int>);
					}
					this.SendPropertyChanged("Tb_Shahrieh_new");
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
