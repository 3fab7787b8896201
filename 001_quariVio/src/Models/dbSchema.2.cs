/*
 * Maps two SQL Server tables to LINQ to SQL entity classes: a work history row tied to a member,
 * and a row linking a year, a member and a semat entry. Each scalar property skips writes of an
 * equal value. Otherwise it runs its partial Changing hook, raises PropertyChanging, stores the
 * value, raises PropertyChanged and runs its Changed hook, in that order. Each foreign key field
 * is shared by a scalar property and a navigation property. The navigation setter writes the key
 * directly and keeps the other side's collection in step, while the scalar setter refuses a new
 * key once its reference is loaded or assigned.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace quariVio.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tb_WorkHistory")]
	public partial class Tb_WorkHistory : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is reused for every PropertyChanging raise by any Tb_WorkHistory. Its
		/// property name is empty, so listeners learn that the entity is about to change but not
		/// which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _work_code;
		
		private int _member_code;
		
		private string _workstation;
		
		private string _city;
		
		private string _post;
		
		private int _times;
		
		/// <summary>
		/// Holds the Tb_Member reference. Its HasLoadedOrAssignedValue flag decides whether
		/// member_code may still be written through its own setter.
		/// </summary>
		private EntityRef<Tb_Member> _Tb_Member;
		
		/// <summary>
		/// Partial hooks with no body here. Calls to any hook that is never implemented are removed
		/// by the language, so the setters pay nothing for them.
		/// </summary>
		partial void OnCreated();
		partial void Onwork_codeChanging(int value);
		partial void Onwork_codeChanged();
		partial void Onmember_codeChanging(int value);
		partial void Onmember_codeChanged();
		partial void OnworkstationChanging(string value);
		partial void OnworkstationChanged();
		partial void OncityChanging(string value);
		partial void OncityChanged();
		partial void OnpostChanging(string value);
		partial void OnpostChanged();
		partial void OntimesChanging(int value);
		partial void OntimesChanged();
		
		public Tb_WorkHistory()
		{
			// default gives a reference that has neither loaded nor been assigned, so member_code
			// stays writable until the reference is loaded or set.
			this._Tb_Member = default(EntityRef<Tb_Member>);
			OnCreated();
		}

		/// <summary>
		/// The primary key is supplied by the caller, not by the database, so a unique value must
		/// be set before the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_work_code", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int work_code
		{
			get
			{
				return this._work_code;
			}
			set
			{
				// Writing an equal value returns here without hooks or events, so the change
				// tracker sees nothing to save.
				if ((this._work_code != value))
				{
					this.Onwork_codeChanging(value);
					// PropertyChanging is raised before the field changes so a tracking
					// DataContext can capture the original values. Raising it after the write
					// would lose the old value.
					this.SendPropertyChanging();
					this._work_code = value;
					this.SendPropertyChanged("work_code");
					this.Onwork_codeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_member_code", DbType="Int NOT NULL")]
		public int member_code
		{
			get
			{
				return this._member_code;
			}
			set
			{
				if ((this._member_code != value))
				{
					// Once the Tb_Member reference is loaded or assigned, the key must follow it.
					// Changing the number here would make the two disagree, so the library
					// exception is thrown, and the change has to go through Tb_Member instead.
					if (this._Tb_Member.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onmember_codeChanging(value);
					this.SendPropertyChanging();
					this._member_code = value;
					this.SendPropertyChanged("member_code");
					this.Onmember_codeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_workstation", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string workstation
		{
			get
			{
				return this._workstation;
			}
			set
			{
				if ((this._workstation != value))
				{
					this.OnworkstationChanging(value);
					this.SendPropertyChanging();
					this._workstation = value;
					this.SendPropertyChanged("workstation");
					this.OnworkstationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_city", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string city
		{
			get
			{
				return this._city;
			}
			set
			{
				if ((this._city != value))
				{
					this.OncityChanging(value);
					this.SendPropertyChanging();
					this._city = value;
					this.SendPropertyChanged("city");
					this.OncityChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_post", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string post
		{
			get
			{
				return this._post;
			}
			set
			{
				if ((this._post != value))
				{
					this.OnpostChanging(value);
					this.SendPropertyChanging();
					this._post = value;
					this.SendPropertyChanged("post");
					this.OnpostChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_times", DbType="Int NOT NULL")]
		public int times
		{
			get
			{
				return this._times;
			}
			set
			{
				if ((this._times != value))
				{
					this.OntimesChanging(value);
					this.SendPropertyChanging();
					this._times = value;
					this.SendPropertyChanged("times");
					this.OntimesChanged();
				}
			}
		}
		
		/// <summary>
		/// This association has no DeleteOnNull, unlike those in Tb_Year_Member. Setting it to null
		/// keeps the row and resets member_code to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Member_Tb_WorkHistory", Storage="_Tb_Member", ThisKey="member_code", OtherKey="member_code", IsForeignKey=true)]
		public Tb_Member Tb_Member
		{
			get
			{
				return this._Tb_Member.Entity;
			}
			set
			{
				Tb_Member previousValue = this._Tb_Member.Entity;
				// The second test lets an unchanged null through on a fresh entity. For example,
				// with member_code set to 5 and nothing loaded, assigning null enters the block,
				// marks the reference as assigned and resets member_code to 0.
				if (((previousValue != value) 
							|| (this._Tb_Member.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this row is removed from the old
						// member's collection. If that removal calls back into this setter, the
						// setter finds no previous value, sees no change and stops.
						this._Tb_Member.Entity = null;
						previousValue.Tb_WorkHistories.Remove(this);
					}
					this._Tb_Member.Entity = value;
					if ((value != null))
					{
						value.Tb_WorkHistories.Add(this);
						// The key field is written directly, bypassing the member_code setter with
						// its exception and hooks, so no member_code event is raised. A member
						// whose member_code is 7 makes this row's member_code 7.
						this._member_code = value.member_code;
					}
					else
					{
						this._member_code = default(int);
					}
					this.SendPropertyChanged("Tb_Member");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised on every change, including association changes. Nothing is sent when no handler
		/// is attached.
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
	}
}
namespace quariVio.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tb_Year_Member")]
	public partial class Tb_Year_Member : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _year_id;
		
		private int _member_code;
		
		private int _semat_code;
		
		/// <summary>
		/// Each of the three references guards its own key column. year_id, member_code and
		/// semat_code can each be set directly only while the matching reference is empty.
		/// </summary>
		private EntityRef<Tb_Member> _Tb_Member;
		
		private EntityRef<Tb_Semat> _Tb_Semat;
		
		private EntityRef<Tb_Year> _Tb_Year;
		
		partial void OnCreated();
		partial void OnidChanging(int value);
		partial void OnidChanged();
		partial void Onyear_idChanging(int value);
		partial void Onyear_idChanged();
		partial void Onmember_codeChanging(int value);
		partial void Onmember_codeChanged();
		partial void Onsemat_codeChanging(int value);
		partial void Onsemat_codeChanged();
		
		public Tb_Year_Member()
		{
			this._Tb_Member = default(EntityRef<Tb_Member>);
			this._Tb_Semat = default(EntityRef<Tb_Semat>);
			this._Tb_Year = default(EntityRef<Tb_Year>);
			OnCreated();
		}
		
		/// <summary>
		/// The database fills id on insert, and AutoSync.OnInsert reads it back after submit. A new
		/// row reads 0 until then.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_year_id", DbType="Int NOT NULL")]
		public int year_id
		{
			get
			{
				return this._year_id;
			}
			set
			{
				if ((this._year_id != value))
				{
					// Same rule as member_code: once Tb_Year is loaded or assigned, the key can
					// only change through that reference.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_member_code", DbType="Int NOT NULL")]
		public int member_code
		{
			get
			{
				return this._member_code;
			}
			set
			{
				if ((this._member_code != value))
				{
					if (this._Tb_Member.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onmember_codeChanging(value);
					this.SendPropertyChanging();
					this._member_code = value;
					this.SendPropertyChanged("member_code");
					this.Onmember_codeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_semat_code", DbType="Int NOT NULL")]
		public int semat_code
		{
			get
			{
				return this._semat_code;
			}
			set
			{
				if ((this._semat_code != value))
				{
					// Same rule as for the other two keys, here tied to the Tb_Semat reference.
					if (this._Tb_Semat.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onsemat_codeChanging(value);
					this.SendPropertyChanging();
					this._semat_code = value;
					this.SendPropertyChanged("semat_code");
					this.Onsemat_codeChanged();
				}
			}
		}
		
		/// <summary>
		/// With DeleteOnNull, LINQ to SQL deletes this row on submit when the reference is set to
		/// null, instead of saving member_code as 0. DeleteRule records CASCADE for the relation.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Member_Tb_Year_Member", Storage="_Tb_Member", ThisKey="member_code", OtherKey="member_code", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Tb_Member Tb_Member
		{
			get
			{
				return this._Tb_Member.Entity;
			}
			set
			{
				Tb_Member previousValue = this._Tb_Member.Entity;
				if (((previousValue != value) 
							|| (this._Tb_Member.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so a callback into this setter
						// from the old member's collection finds nothing left to change.
						this._Tb_Member.Entity = null;
						previousValue.Tb_Year_Members.Remove(this);
					}
					this._Tb_Member.Entity = value;
					if ((value != null))
					{
						value.Tb_Year_Members.Add(this);
						this._member_code = value.member_code;
					}
					else
					{
						this._member_code = default(int);
					}
					this.SendPropertyChanged("Tb_Member");
				}
			}
		}
		
		/// <summary>
		/// The detach-then-attach sequence matches Tb_Member's. semat_code is copied from the new
		/// semat entry, or reset to 0 when the value is null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Semat_Tb_Year_Member", Storage="_Tb_Semat", ThisKey="semat_code", OtherKey="semat_code", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Tb_Semat Tb_Semat
		{
			get
			{
				return this._Tb_Semat.Entity;
			}
			set
			{
				Tb_Semat previousValue = this._Tb_Semat.Entity;
				if (((previousValue != value) 
							|| (this._Tb_Semat.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Tb_Semat.Entity = null;
						previousValue.Tb_Year_Members.Remove(this);
					}
					this._Tb_Semat.Entity = value;
					if ((value != null))
					{
						value.Tb_Year_Members.Add(this);
						this._semat_code = value.semat_code;
					}
					else
					{
						this._semat_code = default(int);
					}
					this.SendPropertyChanged("Tb_Semat");
				}
			}
		}
		
		/// <summary>
		/// The sequence matches the other two references. A Tb_Year whose year_id is 3 sets this
		/// row's year_id to 3 without raising a year_id event.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Year_Tb_Year_Member", Storage="_Tb_Year", ThisKey="year_id", OtherKey="year_id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.Tb_Year_Members.Remove(this);
					}
					this._Tb_Year.Entity = value;
					if ((value != null))
					{
						value.Tb_Year_Members.Add(this);
						this._year_id = value.year_id;
					}
					else
					{
						this._year_id = default(int);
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
	}
}
