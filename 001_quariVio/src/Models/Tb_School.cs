/*
 * Represents a row of dbo.Tb_Schools for LINQ to SQL: an int key and the set of Tb_Year_School
 * rows linked to it through school_code. Setting the key raises PropertyChanging and
 * PropertyChanged around the write, with partial hooks before and after. The Tb_Year_Schools set
 * calls attach_Tb_Year_Schools or detach_Tb_Year_Schools whenever a child is added or removed.
 * These set or clear the child's Tb_School reference so both ends of the link agree.
 */
namespace quariVio.Models
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;


	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tb_Schools")]
	public partial class Tb_School : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _school_code;

		private EntitySet<Tb_Year_School> _Tb_Year_Schools;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void Onschool_codeChanging(int value);
		partial void Onschool_codeChanged();
		#endregion

		public Tb_School()
		{
			// The two callbacks are bound here, before OnCreated runs, so any hook code already
			// sees a working set.
			this._Tb_Year_Schools = new EntitySet<Tb_Year_School>(new Action<Tb_Year_School>(this.attach_Tb_Year_Schools), new Action<Tb_Year_School>(this.detach_Tb_Year_Schools));
			OnCreated();
		}

		/// <summary>
		/// Primary key that the database does not generate, so a unique code must be set before the
		/// row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_school_code", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int school_code
		{
			get
			{
				return this._school_code;
			}
			set
			{
				if ((this._school_code != value))
				{
					this.Onschool_codeChanging(value);
					this.SendPropertyChanging();
					this._school_code = value;
					this.SendPropertyChanged("school_code");
					this.Onschool_codeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_School_Tb_Year_School", Storage="_Tb_Year_Schools", ThisKey="school_code", OtherKey="school_code")]
		public EntitySet<Tb_Year_School> Tb_Year_Schools
		{
			get
			{
				return this._Tb_Year_Schools;
			}
			set
			{
				// Assign swaps the set's contents for the given entities, and each one added or
				// dropped passes through the callbacks below.
				this._Tb_Year_Schools.Assign(value);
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

		private void attach_Tb_Year_Schools(Tb_Year_School entity)
		{
			// Raised first so change tracking records this school as touched before the child is
			// re-pointed.
			this.SendPropertyChanging();
			entity.Tb_School = this;
		}

		private void detach_Tb_Year_Schools(Tb_Year_School entity)
		{
			this.SendPropertyChanging();
			entity.Tb_School = null;
		}
	}
}
#pragma warning restore 1591
