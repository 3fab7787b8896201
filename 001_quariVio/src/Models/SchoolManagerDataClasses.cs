/*
 * Maps three SQL Server tables to entity classes for LINQ to SQL (System.Data.Linq). Each class
 * keeps one row's columns in private fields, and its mapping attributes give the column name, SQL
 * type and key role. Setters raise PropertyChanging before the write and PropertyChanged after it,
 * and only when the value actually differs; a DataContext uses these events to track edits. Each
 * foreign-key column is kept in step with its object reference: assigning the reference copies the
 * parent's key into the column and updates the parent's collection. Writing the key column
 * directly is refused once that reference has been loaded or assigned. Warning 1591 (missing XML
 * comments on public members) is switched off for the whole file.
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

	/// <summary>
	/// Row of dbo.Tb_Shahrieh_std with three required foreign keys, each paired with an EntityRef
	/// that holds the referenced Tb_Shahrieh_new, Tb_Student or Tb_Year object.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tb_Shahrieh_std")]
	public class Tb_Shahrieh_std : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance, so PropertyChanging always reports an empty property name and
		/// allocates nothing per call; listeners learn only that some property of this row is about
		/// to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _shahrieh_code;
		
		private string _student_code;
		
		private int _year_id;
		
		private EntityRef<Tb_Shahrieh_new> _Tb_Shahrieh_new;
		
		private EntityRef<Tb_Student> _Tb_Student;
		
		private EntityRef<Tb_Year> _Tb_Year;
		
		public Tb_Shahrieh_std()
		{
			// A default EntityRef holds no entity and has HasLoadedOrAssignedValue false, so the
			// key columns stay freely writable until a reference is loaded or assigned.
			this._Tb_Shahrieh_new = default(EntityRef<Tb_Shahrieh_new>);
			this._Tb_Student = default(EntityRef<Tb_Student>);
			this._Tb_Year = default(EntityRef<Tb_Year>);
		}
		
		/// <summary>
		/// The database generates this identity value; with AutoSync.OnInsert it is read back into
		/// _id after an insert is submitted, so any value set before insert is not what ends up
		/// stored.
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
				// An equal value returns without raising either event, so repeated assignments do
				// not mark the row as changed.
				if ((this._id != value))
				{
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		
		/// <summary>
		/// Foreign key to Tb_Shahrieh_new.shahrieh_code; the association setter overwrites this
		/// field whenever that reference is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shahrieh_code", DbType="Int NOT NULL")]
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
					// Once the Tb_Shahrieh_new reference is loaded or assigned, the column cannot
					// change on its own, which keeps key and reference from pointing at different
					// rows. To move the row, assign the Tb_Shahrieh_new property instead.
					if (this._Tb_Shahrieh_new.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._shahrieh_code = value;
					this.SendPropertyChanged("shahrieh_code");
				}
			}
		}
		
		/// <summary>
		/// The NVarChar(10) length is not checked here; a longer string is rejected only by the
		/// database when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_student_code", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string student_code
		{
			get
			{
				return this._student_code;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in a different
				// instance raises no events.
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
		
		/// <summary>
		/// Foreign key to Tb_Year.year_id, guarded by _Tb_Year in the same way as shahrieh_code.
		/// </summary>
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
					if (this._Tb_Year.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._year_id = value;
					this.SendPropertyChanged("year_id");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull means that setting this reference to null and then submitting deletes this
		/// row instead of leaving it without a parent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Shahrieh_new_Tb_Shahrieh_std", Storage="_Tb_Shahrieh_new", ThisKey="shahrieh_code", OtherKey="shahrieh_code", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Tb_Shahrieh_new Tb_Shahrieh_new
		{
			get
			{
				return this._Tb_Shahrieh_new.Entity;
			}
			set
			{
				Tb_Shahrieh_new previousValue = this._Tb_Shahrieh_new.Entity;
				// The setter still runs when the value is unchanged but nothing has been loaded or
				// assigned yet. Assigning null as the first value therefore still marks the
				// reference as assigned, which locks shahrieh_code.
				if (((previousValue != value) 
							|| (this._Tb_Shahrieh_new.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removing this row from the old parent's
						// collection. If that removal calls back into this setter, the nested call
						// sees null on both sides and does nothing.
						this._Tb_Shahrieh_new.Entity = null;
						previousValue.Tb_Shahrieh_stds.Remove(this);
					}
					// The new entity is stored before it is added to the parent's collection, so a
					// callback from Add finds the same entity already set and does not recurse.
					this._Tb_Shahrieh_new.Entity = value;
					if ((value != null))
					{
						value.Tb_Shahrieh_stds.Add(this);
						// The key is copied from the parent. For example, a parent with
						// shahrieh_code 12 leaves this row's shahrieh_code at 12, with no
						// exception because the field is written directly.
						this._shahrieh_code = value.shahrieh_code;
					}
					else
					{
						// Clearing the reference resets the key to 0 rather than keeping the old
						// parent's code.
						this._shahrieh_code = default(int);
					}
					this.SendPropertyChanged("Tb_Shahrieh_new");
				}
			}
		}
		
		/// <summary>
		/// Association to Tb_Student through student_code; it follows the same synchronisation
		/// steps as Tb_Shahrieh_new but has no DeleteOnNull.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Student_Tb_Shahrieh_std", Storage="_Tb_Student", ThisKey="student_code", OtherKey="student_code", IsForeignKey=true)]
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
						previousValue.Tb_Shahrieh_stds.Remove(this);
					}
					this._Tb_Student.Entity = value;
					if ((value != null))
					{
						value.Tb_Shahrieh_stds.Add(this);
						this._student_code = value.student_code;
					}
					else
					{
						// A cleared student reference leaves student_code null, although the
						// column is mapped NOT NULL. Submitting in that state requires either a
						// new reference or a new code.
						this._student_code = default(string);
					}
					this.SendPropertyChanged("Tb_Student");
				}
			}
		}
		
		/// <summary>
		/// Association to Tb_Year through year_id. Assigning a year with year_id 3 sets year_id to
		/// 3; assigning null sets it to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Year_Tb_Shahrieh_std", Storage="_Tb_Year", ThisKey="year_id", OtherKey="year_id", IsForeignKey=true)]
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
						previousValue.Tb_Shahrieh_stds.Remove(this);
					}
					this._Tb_Year.Entity = value;
					if ((value != null))
					{
						value.Tb_Shahrieh_stds.Add(this);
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
		
		/// <summary>
		/// PropertyChanging fires before any field is written, so a listener can still read the old
		/// value.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can change how notifications are raised; every setter above
		/// depends on this call coming before its write.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new PropertyChangedEventArgs is created on each call because it must carry the
		/// property's name, unlike the shared changing args.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Row of dbo.Tb_Shahrieh_Transfer. It references Tb_Year twice (year_id_from, year_id_to) and
	/// Tb_Tafsili twice (bed_tafsili_id, bes_tafsili_id), so each pair has two EntityRefs and two
	/// parent collections.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tb_Shahrieh_Transfer")]
	public class Tb_Shahrieh_Transfer : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _shahrieh_transfer_id;
		
		private string _student_code;
		
		private int _year_id_from;
		
		private int _year_id_to;
		
		private string _shahrieh_transfer_date;
		
		private string _shahrieh_transfer_value;
		
		private string _shahrieh_transfer_type;
		
		private int _bed_tafsili_id;
		
		private int _bes_tafsili_id;
		
		private string _shahrieh_transfer_desc;
		
		/// <summary>
		/// In each pair of EntityRefs, _Tb_Year and _Tb_Tafsili go with the first key
		/// (year_id_from, bed_tafsili_id) and _Tb_Year1 and _Tb_Tafsili1 with the second; the key
		/// setters below check the matching one.
		/// </summary>
		private EntityRef<Tb_Student> _Tb_Student;
		
		private EntityRef<Tb_Tafsili> _Tb_Tafsili;
		
		private EntityRef<Tb_Tafsili> _Tb_Tafsili1;
		
		private EntityRef<Tb_Year> _Tb_Year;
		
		private EntityRef<Tb_Year> _Tb_Year1;
		
		/// <summary>
		/// All five references start out empty, so every key column can be set directly until a
		/// reference is loaded or assigned.
		/// </summary>
		public Tb_Shahrieh_Transfer()
		{
			this._Tb_Student = default(EntityRef<Tb_Student>);
			this._Tb_Tafsili = default(EntityRef<Tb_Tafsili>);
			this._Tb_Tafsili1 = default(EntityRef<Tb_Tafsili>);
			this._Tb_Year = default(EntityRef<Tb_Year>);
			this._Tb_Year1 = default(EntityRef<Tb_Year>);
		}
		
		/// <summary>
		/// Identity primary key filled in by the database on insert and copied back through
		/// AutoSync.OnInsert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shahrieh_transfer_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int shahrieh_transfer_id
		{
			get
			{
				return this._shahrieh_transfer_id;
			}
			set
			{
				if ((this._shahrieh_transfer_id != value))
				{
					this.SendPropertyChanging();
					this._shahrieh_transfer_id = value;
					this.SendPropertyChanged("shahrieh_transfer_id");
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
		
		/// <summary>
		/// Guarded by _Tb_Year, not _Tb_Year1: loading the "from" year locks only this column,
		/// while year_id_to stays writable until Tb_Year1 is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_year_id_from", DbType="Int NOT NULL")]
		public int year_id_from
		{
			get
			{
				return this._year_id_from;
			}
			set
			{
				if ((this._year_id_from != value))
				{
					if (this._Tb_Year.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._year_id_from = value;
					this.SendPropertyChanged("year_id_from");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_year_id_to", DbType="Int NOT NULL")]
		public int year_id_to
		{
			get
			{
				return this._year_id_to;
			}
			set
			{
				if ((this._year_id_to != value))
				{
					// Checks the second year reference, which matches the Tb_Year1 association on
					// ThisKey year_id_to.
					if (this._Tb_Year1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._year_id_to = value;
					this.SendPropertyChanged("year_id_to");
				}
			}
		}
		
		/// <summary>
		/// Date, value and type are plain strings with no foreign key. Their formats and the
		/// NVarChar limits are not checked in these setters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shahrieh_transfer_date", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string shahrieh_transfer_date
		{
			get
			{
				return this._shahrieh_transfer_date;
			}
			set
			{
				if ((this._shahrieh_transfer_date != value))
				{
					this.SendPropertyChanging();
					this._shahrieh_transfer_date = value;
					this.SendPropertyChanged("shahrieh_transfer_date");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shahrieh_transfer_value", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string shahrieh_transfer_value
		{
			get
			{
				return this._shahrieh_transfer_value;
			}
			set
			{
				if ((this._shahrieh_transfer_value != value))
				{
					this.SendPropertyChanging();
					this._shahrieh_transfer_value = value;
					this.SendPropertyChanged("shahrieh_transfer_value");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shahrieh_transfer_type", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string shahrieh_transfer_type
		{
			get
			{
				return this._shahrieh_transfer_type;
			}
			set
			{
				if ((this._shahrieh_transfer_type != value))
				{
					this.SendPropertyChanging();
					this._shahrieh_transfer_type = value;
					this.SendPropertyChanged("shahrieh_transfer_type");
				}
			}
		}
		
		/// <summary>
		/// Foreign key to Tb_Tafsili.tafsili_id, paired with the Tb_Tafsili reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bed_tafsili_id", DbType="Int NOT NULL")]
		public int bed_tafsili_id
		{
			get
			{
				return this._bed_tafsili_id;
			}
			set
			{
				if ((this._bed_tafsili_id != value))
				{
					if (this._Tb_Tafsili.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._bed_tafsili_id = value;
					this.SendPropertyChanged("bed_tafsili_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bes_tafsili_id", DbType="Int NOT NULL")]
		public int bes_tafsili_id
		{
			get
			{
				return this._bes_tafsili_id;
			}
			set
			{
				if ((this._bes_tafsili_id != value))
				{
					// Checks _Tb_Tafsili1, the reference whose ThisKey is bes_tafsili_id.
					if (this._Tb_Tafsili1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._bes_tafsili_id = value;
					this.SendPropertyChanged("bes_tafsili_id");
				}
			}
		}
		
		/// <summary>
		/// The only nullable column in this class (NVarChar(MAX) without NOT NULL); null is a valid
		/// stored value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shahrieh_transfer_desc", DbType="NVarChar(MAX)")]
		public string shahrieh_transfer_desc
		{
			get
			{
				return this._shahrieh_transfer_desc;
			}
			set
			{
				if ((this._shahrieh_transfer_desc != value))
				{
					this.SendPropertyChanging();
					this._shahrieh_transfer_desc = value;
					this.SendPropertyChanged("shahrieh_transfer_desc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Student_Tb_Shahrieh_Transfer", Storage="_Tb_Student", ThisKey="student_code", OtherKey="student_code", IsForeignKey=true)]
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
						previousValue.Tb_Shahrieh_Transfers.Remove(this);
					}
					this._Tb_Student.Entity = value;
					if ((value != null))
					{
						value.Tb_Shahrieh_Transfers.Add(this);
						this._student_code = value.student_code;
					}
					else
					{
						this._student_code = default(string);
					}
					this.SendPropertyChanged("Tb_Student");
				}
			}
		}
		
		/// <summary>
		/// The key on the other side is tafsili_id, not a column of the same name, so the copy
		/// below reads value.tafsili_id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Tafsili_Tb_Shahrieh_Transfer", Storage="_Tb_Tafsili", ThisKey="bed_tafsili_id", OtherKey="tafsili_id", IsForeignKey=true)]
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
						previousValue.Tb_Shahrieh_Transfers.Remove(this);
					}
					this._Tb_Tafsili.Entity = value;
					if ((value != null))
					{
						value.Tb_Shahrieh_Transfers.Add(this);
						this._bed_tafsili_id = value.tafsili_id;
					}
					else
					{
						this._bed_tafsili_id = default(int);
					}
					this.SendPropertyChanged("Tb_Tafsili");
				}
			}
		}
		
		/// <summary>
		/// Second link to Tb_Tafsili. It uses the parent's Tb_Shahrieh_Transfers1 collection so
		/// that one Tb_Tafsili row can list this transfer under each role separately.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Tafsili_Tb_Shahrieh_Transfer1", Storage="_Tb_Tafsili1", ThisKey="bes_tafsili_id", OtherKey="tafsili_id", IsForeignKey=true)]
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
						// Removal goes to the parent's second collection. If the same Tb_Tafsili
						// fills both roles, the row appears once in each collection.
						previousValue.Tb_Shahrieh_Transfers1.Remove(this);
					}
					this._Tb_Tafsili1.Entity = value;
					if ((value != null))
					{
						value.Tb_Shahrieh_Transfers1.Add(this);
						this._bes_tafsili_id = value.tafsili_id;
					}
					else
					{
						this._bes_tafsili_id = default(int);
					}
					this.SendPropertyChanged("Tb_Tafsili1");
				}
			}
		}
		
		/// <summary>
		/// Association for the "from" year. Assigning a Tb_Year with year_id 4 sets year_id_from to
		/// 4 and leaves year_id_to unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Year_Tb_Shahrieh_Transfer", Storage="_Tb_Year", ThisKey="year_id_from", OtherKey="year_id", IsForeignKey=true)]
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
						previousValue.Tb_Shahrieh_Transfers.Remove(this);
					}
					this._Tb_Year.Entity = value;
					if ((value != null))
					{
						value.Tb_Shahrieh_Transfers.Add(this);
						this._year_id_from = value.year_id;
					}
					else
					{
						this._year_id_from = default(int);
					}
					this.SendPropertyChanged("Tb_Year");
				}
			}
		}
		
		/// <summary>
		/// Association for the "to" year, kept in the parent's Tb_Shahrieh_Transfers1 collection
		/// separately from the "from" link.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Year_Tb_Shahrieh_Transfer1", Storage="_Tb_Year1", ThisKey="year_id_to", OtherKey="year_id", IsForeignKey=true)]
		public Tb_Year Tb_Year1
		{
			get
			{
				return this._Tb_Year1.Entity;
			}
			set
			{
				Tb_Year previousValue = this._Tb_Year1.Entity;
				if (((previousValue != value) 
							|| (this._Tb_Year1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Tb_Year1.Entity = null;
						// The reference is cleared before removal for the same reason as in the
						// other associations: a callback into this setter becomes a no-op.
						previousValue.Tb_Shahrieh_Transfers1.Remove(this);
					}
					this._Tb_Year1.Entity = value;
					if ((value != null))
					{
						value.Tb_Shahrieh_Transfers1.Add(this);
						this._year_id_to = value.year_id;
					}
					else
					{
						this._year_id_to = default(int);
					}
					this.SendPropertyChanged("Tb_Year1");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Same pattern as Tb_Shahrieh_std: raises the event only when someone is subscribed, using
		/// the shared empty-name arguments.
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
	
	/// <summary>
	/// Row of dbo.Tb_SMS. It owns a collection of Tb_SMS_List rows and references a Tb_User
	/// (required) and a Tb_Year (optional).
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tb_SMS")]
	public class Tb_SM : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _sms_code;
		
		private string _send_date;
		
		private string _send_time;
		
		private string _sms_type;
		
		private int _page_count;
		
		private string _message_text;
		
		private int _send_count;
		
		private int _dontsend_count;
		
		private int _user_code;
		
		/// <summary>
		/// Nullable to match the nullable Int column, so a row need not belong to any year.
		/// </summary>
		private System.Nullable<int> _year_id;
		
		/// <summary>
		/// The child side of the Tb_SM_Tb_SMS_List association. Unlike the EntityRef fields it must
		/// be created in the constructor because it carries callbacks.
		/// </summary>
		private EntitySet<Tb_SMS_List> _Tb_SMS_Lists;
		
		private EntityRef<Tb_User> _Tb_User;
		
		private EntityRef<Tb_Year> _Tb_Year;
		
		public Tb_SM()
		{
			// The attach and detach callbacks run whenever a Tb_SMS_List is added to or removed
			// from this set, so the child's Tb_SM reference follows the collection.
			this._Tb_SMS_Lists = new EntitySet<Tb_SMS_List>(new Action<Tb_SMS_List>(this.attach_Tb_SMS_Lists), new Action<Tb_SMS_List>(this.detach_Tb_SMS_Lists));
			this._Tb_User = default(EntityRef<Tb_User>);
			this._Tb_Year = default(EntityRef<Tb_Year>);
		}
		
		/// <summary>
		/// Primary key without IsDbGenerated, so the caller must set a value before insert. The
		/// database rejects an insert whose sms_code is already used.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sms_code", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._sms_code = value;
					this.SendPropertyChanged("sms_code");
				}
			}
		}
		
		/// <summary>
		/// Date and time are stored as NVarChar(10) and NVarChar(8); their formats are not checked
		/// here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_send_date", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string send_date
		{
			get
			{
				return this._send_date;
			}
			set
			{
				if ((this._send_date != value))
				{
					this.SendPropertyChanging();
					this._send_date = value;
					this.SendPropertyChanged("send_date");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_send_time", DbType="NVarChar(8) NOT NULL", CanBeNull=false)]
		public string send_time
		{
			get
			{
				return this._send_time;
			}
			set
			{
				if ((this._send_time != value))
				{
					this.SendPropertyChanging();
					this._send_time = value;
					this.SendPropertyChanged("send_time");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sms_type", DbType="NVarChar(7) NOT NULL", CanBeNull=false)]
		public string sms_type
		{
			get
			{
				return this._sms_type;
			}
			set
			{
				if ((this._sms_type != value))
				{
					this.SendPropertyChanging();
					this._sms_type = value;
					this.SendPropertyChanged("sms_type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_page_count", DbType="Int NOT NULL")]
		public int page_count
		{
			get
			{
				return this._page_count;
			}
			set
			{
				if ((this._page_count != value))
				{
					this.SendPropertyChanging();
					this._page_count = value;
					this.SendPropertyChanged("page_count");
				}
			}
		}
		
		/// <summary>
		/// The 300-character limit is enforced only by the database on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_message_text", DbType="NVarChar(300) NOT NULL", CanBeNull=false)]
		public string message_text
		{
			get
			{
				return this._message_text;
			}
			set
			{
				if ((this._message_text != value))
				{
					this.SendPropertyChanging();
					this._message_text = value;
					this.SendPropertyChanged("message_text");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_send_count", DbType="Int NOT NULL")]
		public int send_count
		{
			get
			{
				return this._send_count;
			}
			set
			{
				if ((this._send_count != value))
				{
					this.SendPropertyChanging();
					this._send_count = value;
					this.SendPropertyChanged("send_count");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dontsend_count", DbType="Int NOT NULL")]
		public int dontsend_count
		{
			get
			{
				return this._dontsend_count;
			}
			set
			{
				if ((this._dontsend_count != value))
				{
					this.SendPropertyChanging();
					this._dontsend_count = value;
					this.SendPropertyChanged("dontsend_count");
				}
			}
		}
		
		/// <summary>
		/// Guarded by _Tb_User. Once a Tb_User is loaded or assigned, change the user through the
		/// Tb_User property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_user_code", DbType="Int NOT NULL")]
		public int user_code
		{
			get
			{
				return this._user_code;
			}
			set
			{
				if ((this._user_code != value))
				{
					if (this._Tb_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._user_code = value;
					this.SendPropertyChanged("user_code");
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
				// Nullable comparison treats two nulls as equal, so setting null over null raises
				// no events, while null over 5 does.
				if ((this._year_id != value))
				{
					if (this._Tb_Year.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._year_id = value;
					this.SendPropertyChanged("year_id");
				}
			}
		}
		
		/// <summary>
		/// The association has no IsForeignKey because the key lives on Tb_SMS_List; this side only
		/// exposes the rows whose sms_code equals this row's sms_code.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_SM_Tb_SMS_List", Storage="_Tb_SMS_Lists", ThisKey="sms_code", OtherKey="sms_code")]
		public EntitySet<Tb_SMS_List> Tb_SMS_Lists
		{
			get
			{
				return this._Tb_SMS_Lists;
			}
			set
			{
				// Assign replaces the set's contents with the given items instead of swapping the
				// field. Removed and added items pass through detach and attach, so their
				// back-references are updated.
				this._Tb_SMS_Lists.Assign(value);
			}
		}
		
		/// <summary>
		/// Assigning a Tb_User with user_code 9 sets user_code to 9 and adds this row to that
		/// user's Tb_SMs; assigning null sets user_code to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_User_Tb_SM", Storage="_Tb_User", ThisKey="user_code", OtherKey="user_code", IsForeignKey=true)]
		public Tb_User Tb_User
		{
			get
			{
				return this._Tb_User.Entity;
			}
			set
			{
				Tb_User previousValue = this._Tb_User.Entity;
				if (((previousValue != value) 
							|| (this._Tb_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Tb_User.Entity = null;
						previousValue.Tb_SMs.Remove(this);
					}
					this._Tb_User.Entity = value;
					if ((value != null))
					{
						value.Tb_SMs.Add(this);
						this._user_code = value.user_code;
					}
					else
					{
						this._user_code = default(int);
					}
					this.SendPropertyChanged("Tb_User");
				}
			}
		}
		
		/// <summary>
		/// Optional year link. DeleteRule CASCADE describes the database constraint, and no
		/// DeleteOnNull is set, so clearing the reference only empties year_id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Year_Tb_SM", Storage="_Tb_Year", ThisKey="year_id", OtherKey="year_id", IsForeignKey=true, DeleteRule="CASCADE")]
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
						previousValue.Tb_SMs.Remove(this);
					}
					this._Tb_Year.Entity = value;
					if ((value != null))
					{
						value.Tb_SMs.Add(this);
						this._year_id = value.year_id;
					}
					else
					{
						// Clearing the year sets year_id to null instead of 0, which the nullable
						// column allows.
						this._year_id = default(Nullable<int>);
					}
					this.SendPropertyChanged("Tb_Year");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Also called from the collection callbacks below, so adding or removing a child notifies
		/// this row's listeners as well.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Only named changes reach PropertyChanged. The collection callbacks raise
		/// PropertyChanging alone, with no matching PropertyChanged.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the EntitySet when a child is added. It points the child back at this row; the
		/// child's own setter then does the rest of the linking.
		/// </summary>
		private void attach_Tb_SMS_Lists(Tb_SMS_List entity)
		{
			// The changing notice is raised before the child is altered, so a tracker sees this
			// row as about to change.
			this.SendPropertyChanging();
			entity.Tb_SM = this;
		}
		
		/// <summary>
		/// Called when a child leaves the set; setting the child's Tb_SM to null clears its link to
		/// this row.
		/// </summary>
		private void detach_Tb_SMS_Lists(Tb_SMS_List entity)
		{
			this.SendPropertyChanging();
			entity.Tb_SM = null;
		}
	}
}
#pragma warning restore 1591
