/*
 * Represents a row of dbo.Tb_Shahrieh_new for LINQ to SQL: a database-generated int key, two
 * required strings of at most 50 characters, and an optional year key. It is the parent of two
 * collections, Tb_Shahriehs and Tb_Shahrieh_stds, both matched on shahrieh_code, and the child of
 * a Tb_Year. The collections' attach and detach callbacks set or clear each child's
 * Tb_Shahrieh_new reference. The Tb_Year setter moves this row between years' Tb_Shahrieh_news
 * collections while copying year_id, so both ends of every link stay consistent in memory.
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


	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tb_Shahrieh_new")]
	public partial class Tb_Shahrieh_new : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _shahrieh_code;
		
		private string _shahrieh_title;
		
		private string _shahrieh_value;
		
		private System.Nullable<int> _year_id;
		
		/// <summary>
		/// Both child sets are created in the constructor with callbacks bound to this instance.
		/// </summary>
		private EntitySet<Tb_Shahrieh> _Tb_Shahriehs;
		
		private EntitySet<Tb_Shahrieh_std> _Tb_Shahrieh_stds;
		
		private EntityRef<Tb_Year> _Tb_Year;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void Onshahrieh_codeChanging(int value);
		partial void Onshahrieh_codeChanged();
		partial void Onshahrieh_titleChanging(string value);
		partial void Onshahrieh_titleChanged();
		partial void Onshahrieh_valueChanging(string value);
		partial void Onshahrieh_valueChanged();
		partial void Onyear_idChanging(System.Nullable<int> value);
		partial void Onyear_idChanged();
		#endregion

		public Tb_Shahrieh_new()
		{
			// Each set receives an attach and a detach callback that it calls as entities are
			// added or removed, so a child's back reference follows its membership.
			this._Tb_Shahriehs = new EntitySet<Tb_Shahrieh>(new Action<Tb_Shahrieh>(this.attach_Tb_Shahriehs), new Action<Tb_Shahrieh>(this.detach_Tb_Shahriehs));
			this._Tb_Shahrieh_stds = new EntitySet<Tb_Shahrieh_std>(new Action<Tb_Shahrieh_std>(this.attach_Tb_Shahrieh_stds), new Action<Tb_Shahrieh_std>(this.detach_Tb_Shahrieh_stds));
			this._Tb_Year = default(EntityRef<Tb_Year>);
			OnCreated();
		}

		/// <summary>
		/// The key comes from the database identity on insert; until then it reads 0, and children
		/// that copy it before the save receive 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shahrieh_code", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int shahrieh_code
		{
			get
			{
				return this._shahrieh_code;
			}
			set
			{
				if ((this._shahrieh_code != value))
				{
					this.Onshahrieh_codeChanging(value);
					this.SendPropertyChanging();
					this._shahrieh_code = value;
					this.SendPropertyChanged("shahrieh_code");
					this.Onshahrieh_codeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shahrieh_title", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string shahrieh_title
		{
			get
			{
				return this._shahrieh_title;
			}
			set
			{
				if ((this._shahrieh_title != value))
				{
					this.Onshahrieh_titleChanging(value);
					this.SendPropertyChanging();
					this._shahrieh_title = value;
					this.SendPropertyChanged("shahrieh_title");
					this.Onshahrieh_titleChanged();
				}
			}
		}
		
		/// <summary>
		/// Kept as text in an NVarChar(50) column, not in a numeric type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shahrieh_value", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string shahrieh_value
		{
			get
			{
				return this._shahrieh_value;
			}
			set
			{
				if ((this._shahrieh_value != value))
				{
					this.Onshahrieh_valueChanging(value);
					this.SendPropertyChanging();
					this._shahrieh_value = value;
					this.SendPropertyChanged("shahrieh_value");
					this.Onshahrieh_valueChanged();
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
				// Null and null compare equal here, so clearing an already empty year raises
				// nothing.
				if ((this._year_id != value))
				{
					// Direct year_id writes are refused once Tb_Year is loaded or assigned; the
					// reference must be used then.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Shahrieh_new_Tb_Shahrieh", Storage="_Tb_Shahriehs", ThisKey="shahrieh_code", OtherKey="shahrieh_code")]
		public EntitySet<Tb_Shahrieh> Tb_Shahriehs
		{
			get
			{
				return this._Tb_Shahriehs;
			}
			set
			{
				// Assign replaces every entity in the set, and each change passes through
				// attach_Tb_Shahriehs or detach_Tb_Shahriehs.
				this._Tb_Shahriehs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Shahrieh_new_Tb_Shahrieh_std", Storage="_Tb_Shahrieh_stds", ThisKey="shahrieh_code", OtherKey="shahrieh_code")]
		public EntitySet<Tb_Shahrieh_std> Tb_Shahrieh_stds
		{
			get
			{
				return this._Tb_Shahrieh_stds;
			}
			set
			{
				this._Tb_Shahrieh_stds.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Year_Tb_Shahrieh_new", Storage="_Tb_Year", ThisKey="year_id", OtherKey="year_id", IsForeignKey=true, DeleteRule="CASCADE")]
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
						// The reference is emptied before Remove so a re-entrant call to this
						// setter finds nothing to do.
						this._Tb_Year.Entity = null;
						previousValue.Tb_Shahrieh_news.Remove(this);
					}
					this._Tb_Year.Entity = value;
					if ((value != null))
					{
						// The reference is set before Add, so if Add leads back into this setter
						// the values already match and it returns.
						value.Tb_Shahrieh_news.Add(this);
						this._year_id = value.year_id;
					}
					else
					{
						// Removing the year leaves year_id null, which the nullable column
						// accepts.
						this._year_id = default(Nullable<int>);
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

		/// <summary>
		/// An added child is pointed at this row, and its Tb_Shahrieh_new setter then copies this
		/// row's shahrieh_code into the child.
		/// </summary>
		private void attach_Tb_Shahriehs(Tb_Shahrieh entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Shahrieh_new = this;
		}

		/// <summary>
		/// A removed child loses its reference, and its Tb_Shahrieh_new setter then sets the
		/// child's shahrieh_code to null.
		/// </summary>
		private void detach_Tb_Shahriehs(Tb_Shahrieh entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Shahrieh_new = null;
		}

		private void attach_Tb_Shahrieh_stds(Tb_Shahrieh_std entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Shahrieh_new = this;
		}

		private void detach_Tb_Shahrieh_stds(Tb_Shahrieh_std entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Shahrieh_new = null;
		}
	}
}
#pragma warning restore 1591
