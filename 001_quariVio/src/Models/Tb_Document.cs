/*
 * Maps rows of dbo.Tb_Document to objects for LINQ to SQL and links each document to one Tb_Member
 * through member_code. Each column setter ignores an equal value and raises PropertyChanging
 * before the write and PropertyChanged after it, which is how a tracking DataContext learns of
 * edits. Once the member reference is loaded or assigned, change the member through Tb_Member,
 * because the raw key then refuses changes.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Data;

namespace quariVio.Models{
	[Table(Name="dbo.Tb_Document")]
	public class Tb_Document : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is sent for every change, so
		/// PropertyChanging listeners learn that the object will change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _document_code;
		
		private int _member_code;
		
		private string _title;
		
		private string _receipt_date;
		
		private string _institution_name;
		
		private EntityRef<Tb_Member> _Tb_Member;
		
		public Tb_Document()
		{
			this._Tb_Member = default(EntityRef<Tb_Member>);
		}
		
		/// <summary>
		/// Caller-supplied key with no IsDbGenerated flag, so a new document needs its value set
		/// before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_document_code", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int document_code
		{
			get
			{
				return this._document_code;
			}
			set
			{
				if ((this._document_code != value))
				{
					this.SendPropertyChanging();
					this._document_code = value;
					this.SendPropertyChanged("document_code");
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
					// Changing the key while the reference is loaded or assigned would leave key
					// and reference disagreeing, so it throws; go through Tb_Member instead.
					if (this._Tb_Member.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._member_code = value;
					this.SendPropertyChanged("member_code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_title", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string title
		{
			get
			{
				return this._title;
			}
			set
			{
				if ((this._title != value))
				{
					this.SendPropertyChanging();
					this._title = value;
					this.SendPropertyChanged("title");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_receipt_date", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string receipt_date
		{
			get
			{
				return this._receipt_date;
			}
			set
			{
				if ((this._receipt_date != value))
				{
					this.SendPropertyChanging();
					this._receipt_date = value;
					this.SendPropertyChanged("receipt_date");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_institution_name", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string institution_name
		{
			get
			{
				return this._institution_name;
			}
			set
			{
				if ((this._institution_name != value))
				{
					this.SendPropertyChanging();
					this._institution_name = value;
					this.SendPropertyChanged("institution_name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Member_Tb_Document", Storage="_Tb_Member", ThisKey="member_code", OtherKey="member_code", IsForeignKey=true)]
		public Tb_Member Tb_Member
		{
			get
			{
				return this._Tb_Member.Entity;
			}
			set
			{
				Tb_Member previousValue = this._Tb_Member.Entity;
				// Also runs when the reference was never loaded, so assigning null to an untouched
				// reference still marks it assigned and resets the key.
				if (((previousValue != value) 
							|| (this._Tb_Member.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before leaving the old member's collection, so a removal
						// callback that sets this property to null finds nothing left to do.
						this._Tb_Member.Entity = null;
						previousValue.Tb_Documents.Remove(this);
					}
					this._Tb_Member.Entity = value;
					if ((value != null))
					{
						value.Tb_Documents.Add(this);
						// A member with member_code 7 leaves this document with member_code 7; a
						// null member resets the key to 0.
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

		#region PropertyChanging and PropertyChanged event handlers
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
		#endregion
	}
}
