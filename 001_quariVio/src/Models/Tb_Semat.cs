/*
 * Represents a row of dbo.Tb_Semat for LINQ to SQL: an int key, a title of at most 50 characters,
 * and the Tb_Year_Member rows linked through semat_code. Each setter skips equal values and
 * otherwise surrounds the write with partial hooks and the PropertyChanging and PropertyChanged
 * events. Adding a member to Tb_Year_Members or removing one calls attach_Tb_Year_Members or
 * detach_Tb_Year_Members, which set or clear that member's Tb_Semat reference.
 */
namespace quariVio.Models
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;


	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tb_Semat")]
	public partial class Tb_Semat : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _semat_code;
		
		private string _title;
		
		private EntitySet<Tb_Year_Member> _Tb_Year_Members;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void Onsemat_codeChanging(int value);
		partial void Onsemat_codeChanged();
		partial void OntitleChanging(string value);
		partial void OntitleChanged();
		#endregion

		public Tb_Semat()
		{
			this._Tb_Year_Members = new EntitySet<Tb_Year_Member>(new Action<Tb_Year_Member>(this.attach_Tb_Year_Members), new Action<Tb_Year_Member>(this.detach_Tb_Year_Members));
			OnCreated();
		}

		/// <summary>
		/// Key supplied by the caller rather than by the database, so two new rows with the same
		/// code clash on insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_semat_code", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.Onsemat_codeChanging(value);
					this.SendPropertyChanging();
					this._semat_code = value;
					this.SendPropertyChanged("semat_code");
					this.Onsemat_codeChanged();
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL with a 50-character length, and CanBeNull=false tells LINQ to SQL
		/// that null is not a valid value here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_title", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string title
		{
			get
			{
				return this._title;
			}
			set
			{
				// Strings compare by value here, so writing equal text raises no events.
				if ((this._title != value))
				{
					this.OntitleChanging(value);
					this.SendPropertyChanging();
					this._title = value;
					this.SendPropertyChanged("title");
					this.OntitleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Semat_Tb_Year_Member", Storage="_Tb_Year_Members", ThisKey="semat_code", OtherKey="semat_code")]
		public EntitySet<Tb_Year_Member> Tb_Year_Members
		{
			get
			{
				return this._Tb_Year_Members;
			}
			set
			{
				// Replaces the whole member set; every member added or removed goes through the
				// attach and detach callbacks.
				this._Tb_Year_Members.Assign(value);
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

		private void attach_Tb_Year_Members(Tb_Year_Member entity)
		{
			this.SendPropertyChanging();
			// Pointing the member back at this row keeps the member side in step with this set.
			entity.Tb_Semat = this;
		}

		private void detach_Tb_Year_Members(Tb_Year_Member entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Semat = null;
		}
	}
}
#pragma warning restore 1591
