/*
 * Represents the dbo.Tb_Settings table for LINQ to SQL: an int key, six required strings of at
 * most 50 characters, three of them for an SMS panel account, and an optional CustomerCode. There
 * are no associations, so every property follows one setter pattern. It returns if the value is
 * unchanged; otherwise it calls the Changing hook with the new value, raises PropertyChanging,
 * writes the field, raises PropertyChanged with the property's name and calls the Changed hook.
 * The DataContext relies on these events to know which rows to update.
 */
namespace quariVio.Models
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;


	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tb_Settings")]
	public partial class Tb_Setting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Reused for every PropertyChanging event; its empty name means the event announces a
		/// change without saying which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _id;
		
		private string _LC;
		
		private string _LL;
		
		private string _LA;

		private string _smspanel_number;
		
		private string _smspanel_username;
		
		private string _smspanel_password;
		
		/// <summary>
		/// The only optional column; every other column here is declared NOT NULL.
		/// </summary>
		private System.Nullable<int> _CustomerCode;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnidChanging(int value);
		partial void OnidChanged();
		partial void OnLCChanging(string value);
		partial void OnLCChanged();
		partial void OnLLChanging(string value);
		partial void OnLLChanged();
		partial void OnLAChanging(string value);
		partial void OnLAChanged();
		partial void Onsmspanel_numberChanging(string value);
		partial void Onsmspanel_numberChanged();
		partial void Onsmspanel_usernameChanging(string value);
		partial void Onsmspanel_usernameChanged();
		partial void Onsmspanel_passwordChanging(string value);
		partial void Onsmspanel_passwordChanged();
		partial void OnCustomerCodeChanging(System.Nullable<int> value);
		partial void OnCustomerCodeChanged();
		#endregion

		public Tb_Setting()
		{
			// No association fields to set up, so the constructor only runs the partial OnCreated
			// hook.
			OnCreated();
		}

		/// <summary>
		/// Not an identity column, so the caller picks the key for each new settings row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// The Changing hook runs while the field still holds the old value, so an
					// implementation can compare old and new; if no part of the partial class
					// implements it, the call does nothing.
					this.OnidChanging(value);
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LC", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string LC
		{
			get
			{
				return this._LC;
			}
			set
			{
				if ((this._LC != value))
				{
					this.OnLCChanging(value);
					this.SendPropertyChanging();
					this._LC = value;
					this.SendPropertyChanged("LC");
					this.OnLCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LL", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string LL
		{
			get
			{
				return this._LL;
			}
			set
			{
				if ((this._LL != value))
				{
					this.OnLLChanging(value);
					this.SendPropertyChanging();
					this._LL = value;
					this.SendPropertyChanged("LL");
					this.OnLLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LA", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string LA
		{
			get
			{
				return this._LA;
			}
			set
			{
				if ((this._LA != value))
				{
					this.OnLAChanging(value);
					this.SendPropertyChanging();
					this._LA = value;
					this.SendPropertyChanged("LA");
					this.OnLAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_smspanel_number", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string smspanel_number
		{
			get
			{
				return this._smspanel_number;
			}
			set
			{
				if ((this._smspanel_number != value))
				{
					this.Onsmspanel_numberChanging(value);
					this.SendPropertyChanging();
					this._smspanel_number = value;
					this.SendPropertyChanged("smspanel_number");
					this.Onsmspanel_numberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_smspanel_username", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string smspanel_username
		{
			get
			{
				return this._smspanel_username;
			}
			set
			{
				if ((this._smspanel_username != value))
				{
					this.Onsmspanel_usernameChanging(value);
					this.SendPropertyChanging();
					this._smspanel_username = value;
					this.SendPropertyChanged("smspanel_username");
					this.Onsmspanel_usernameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_smspanel_password", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string smspanel_password
		{
			get
			{
				return this._smspanel_password;
			}
			set
			{
				if ((this._smspanel_password != value))
				{
					this.Onsmspanel_passwordChanging(value);
					this.SendPropertyChanging();
					this._smspanel_password = value;
					this.SendPropertyChanged("smspanel_password");
					this.Onsmspanel_passwordChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerCode", DbType="Int")]
		public System.Nullable<int> CustomerCode
		{
			get
			{
				return this._CustomerCode;
			}
			set
			{
				// Nullable comparison: null to null is no change and returns at once, while null
				// to 0 or 0 to null raises both events.
				if ((this._CustomerCode != value))
				{
					this.OnCustomerCodeChanging(value);
					this.SendPropertyChanging();
					this._CustomerCode = value;
					this.SendPropertyChanged("CustomerCode");
					this.OnCustomerCodeChanged();
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Checks for subscribers first, since raising an event with none attached would throw a
		/// NullReferenceException.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// A new PropertyChangedEventArgs is built per call because, unlike the changing event, it
		/// carries the property name.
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
#pragma warning restore 1591
