namespace quariVio.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tb_Years")]
	public partial class Tb_Year : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _year_id;
		
		private string _year_title;
		
		private bool _year_active;
		
		private EntitySet<Tb_Base> _Tb_Bases;
		
		private EntitySet<Tb_Zemanat> _Tb_Zemanats;
		
		private EntitySet<Tb_daramad> _Tb_daramads;
		
		private EntitySet<Tb_Extension> _Tb_Extensions;
		
		private EntitySet<Tb_Hazine> _Tb_Hazines;
		
		private EntitySet<Tb_Hoquq> _Tb_Hoquqs;
		
		private EntitySet<Tb_ManualSanad> _Tb_ManualSanads;
		
		private EntitySet<Tb_Payment> _Tb_Payments;
		
		private EntitySet<Tb_Qest> _Tb_Qests;
		
		private EntitySet<Tb_RegSanad> _Tb_RegSanads;
		
		private EntitySet<Tb_Return_Payment> _Tb_Return_Payments;
		
		private EntitySet<Tb_SanadNumber> _Tb_SanadNumbers;
		
		private EntitySet<Tb_Service> _Tb_Services;
		
		private EntitySet<Tb_Shahrieh_new> _Tb_Shahrieh_news;
		
		private EntitySet<Tb_Shahrieh_std> _Tb_Shahrieh_stds;
		
		private EntitySet<Tb_Shahrieh_Transfer> _Tb_Shahrieh_Transfers;
		
		private EntitySet<Tb_Shahrieh_Transfer> _Tb_Shahrieh_Transfers1;
		
		private EntitySet<Tb_SM> _Tb_SMs;
		
		private EntitySet<Tb_Variz> _Tb_Varizs;
		
		private EntitySet<Tb_Year_Member> _Tb_Year_Members;
		
		private EntitySet<Tb_Year_School> _Tb_Year_Schools;
		
		private EntitySet<Tb_Year_Student> _Tb_Year_Students;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(global::System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void Onyear_idChanging(int value);
    partial void Onyear_idChanged();
    partial void Onyear_titleChanging(string value);
    partial void Onyear_titleChanged();
    partial void Onyear_activeChanging(bool value);
    partial void Onyear_activeChanged();
    #endregion
		
		public Tb_Year()
		{
			this._Tb_Bases = new EntitySet<Tb_Base>(new Action<Tb_Base>(this.attach_Tb_Bases), new Action<Tb_Base>(this.detach_Tb_Bases));
			this._Tb_Zemanats = new EntitySet<Tb_Zemanat>(new Action<Tb_Zemanat>(this.attach_Tb_Zemanats), new Action<Tb_Zemanat>(this.detach_Tb_Zemanats));
			this._Tb_daramads = new EntitySet<Tb_daramad>(new Action<Tb_daramad>(this.attach_Tb_daramads), new Action<Tb_daramad>(this.detach_Tb_daramads));
			this._Tb_Extensions = new EntitySet<Tb_Extension>(new Action<Tb_Extension>(this.attach_Tb_Extensions), new Action<Tb_Extension>(this.detach_Tb_Extensions));
			this._Tb_Hazines = new EntitySet<Tb_Hazine>(new Action<Tb_Hazine>(this.attach_Tb_Hazines), new Action<Tb_Hazine>(this.detach_Tb_Hazines));
			this._Tb_Hoquqs = new EntitySet<Tb_Hoquq>(new Action<Tb_Hoquq>(this.attach_Tb_Hoquqs), new Action<Tb_Hoquq>(this.detach_Tb_Hoquqs));
			this._Tb_ManualSanads = new EntitySet<Tb_ManualSanad>(new Action<Tb_ManualSanad>(this.attach_Tb_ManualSanads), new Action<Tb_ManualSanad>(this.detach_Tb_ManualSanads));
			this._Tb_Payments = new EntitySet<Tb_Payment>(new Action<Tb_Payment>(this.attach_Tb_Payments), new Action<Tb_Payment>(this.detach_Tb_Payments));
			this._Tb_Qests = new EntitySet<Tb_Qest>(new Action<Tb_Qest>(this.attach_Tb_Qests), new Action<Tb_Qest>(this.detach_Tb_Qests));
			this._Tb_RegSanads = new EntitySet<Tb_RegSanad>(new Action<Tb_RegSanad>(this.attach_Tb_RegSanads), new Action<Tb_RegSanad>(this.detach_Tb_RegSanads));
			this._Tb_Return_Payments = new EntitySet<Tb_Return_Payment>(new Action<Tb_Return_Payment>(this.attach_Tb_Return_Payments), new Action<Tb_Return_Payment>(this.detach_Tb_Return_Payments));
			this._Tb_SanadNumbers = new EntitySet<Tb_SanadNumber>(new Action<Tb_SanadNumber>(this.attach_Tb_SanadNumbers), new Action<Tb_SanadNumber>(this.detach_Tb_SanadNumbers));
			this._Tb_Services = new EntitySet<Tb_Service>(new Action<Tb_Service>(this.attach_Tb_Services), new Action<Tb_Service>(this.detach_Tb_Services));
			this._Tb_Shahrieh_news = new EntitySet<Tb_Shahrieh_new>(new Action<Tb_Shahrieh_new>(this.attach_Tb_Shahrieh_news), new Action<Tb_Shahrieh_new>(this.detach_Tb_Shahrieh_news));
			this._Tb_Shahrieh_stds = new EntitySet<Tb_Shahrieh_std>(new Action<Tb_Shahrieh_std>(this.attach_Tb_Shahrieh_stds), new Action<Tb_Shahrieh_std>(this.detach_Tb_Shahrieh_stds));
			this._Tb_Shahrieh_Transfers = new EntitySet<Tb_Shahrieh_Transfer>(new Action<Tb_Shahrieh_Transfer>(this.attach_Tb_Shahrieh_Transfers), new Action<Tb_Shahrieh_Transfer>(this.detach_Tb_Shahrieh_Transfers));
			this._Tb_Shahrieh_Transfers1 = new EntitySet<Tb_Shahrieh_Transfer>(new Action<Tb_Shahrieh_Transfer>(this.attach_Tb_Shahrieh_Transfers1), new Action<Tb_Shahrieh_Transfer>(this.detach_Tb_Shahrieh_Transfers1));
			this._Tb_SMs = new EntitySet<Tb_SM>(new Action<Tb_SM>(this.attach_Tb_SMs), new Action<Tb_SM>(this.detach_Tb_SMs));
			this._Tb_Varizs = new EntitySet<Tb_Variz>(new Action<Tb_Variz>(this.attach_Tb_Varizs), new Action<Tb_Variz>(this.detach_Tb_Varizs));
			this._Tb_Year_Members = new EntitySet<Tb_Year_Member>(new Action<Tb_Year_Member>(this.attach_Tb_Year_Members), new Action<Tb_Year_Member>(this.detach_Tb_Year_Members));
			this._Tb_Year_Schools = new EntitySet<Tb_Year_School>(new Action<Tb_Year_School>(this.attach_Tb_Year_Schools), new Action<Tb_Year_School>(this.detach_Tb_Year_Schools));
			this._Tb_Year_Students = new EntitySet<Tb_Year_Student>(new Action<Tb_Year_Student>(this.attach_Tb_Year_Students), new Action<Tb_Year_Student>(this.detach_Tb_Year_Students));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_year_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.Onyear_idChanging(value);
					this.SendPropertyChanging();
					this._year_id = value;
					this.SendPropertyChanged("year_id");
					this.Onyear_idChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_year_title", DbType="NVarChar(9) NOT NULL", CanBeNull=false)]
		public string year_title
		{
			get
			{
				return this._year_title;
			}
			set
			{
				if ((this._year_title != value))
				{
					this.Onyear_titleChanging(value);
					this.SendPropertyChanging();
					this._year_title = value;
					this.SendPropertyChanged("year_title");
					this.Onyear_titleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_year_active", DbType="Bit NOT NULL")]
		public bool year_active
		{
			get
			{
				return this._year_active;
			}
			set
			{
				if ((this._year_active != value))
				{
					this.Onyear_activeChanging(value);
					this.SendPropertyChanging();
					this._year_active = value;
					this.SendPropertyChanged("year_active");
					this.Onyear_activeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Year_Tb_Base", Storage="_Tb_Bases", ThisKey="year_id", OtherKey="year_id")]
		public EntitySet<Tb_Base> Tb_Bases
		{
			get
			{
				return this._Tb_Bases;
			}
			set
			{
				this._Tb_Bases.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Year_Tb_Zemanat", Storage="_Tb_Zemanats", ThisKey="year_id", OtherKey="year_id")]
		public EntitySet<Tb_Zemanat> Tb_Zemanats
		{
			get
			{
				return this._Tb_Zemanats;
			}
			set
			{
				this._Tb_Zemanats.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Year_Tb_daramad", Storage="_Tb_daramads", ThisKey="year_id", OtherKey="year_id")]
		public EntitySet<Tb_daramad> Tb_daramads
		{
			get
			{
				return this._Tb_daramads;
			}
			set
			{
				this._Tb_daramads.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Year_Tb_Extension", Storage="_Tb_Extensions", ThisKey="year_id", OtherKey="year_id")]
		public EntitySet<Tb_Extension> Tb_Extensions
		{
			get
			{
				return this._Tb_Extensions;
			}
			set
			{
				this._Tb_Extensions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Year_Tb_Hazine", Storage="_Tb_Hazines", ThisKey="year_id", OtherKey="year_id")]
		public EntitySet<Tb_Hazine> Tb_Hazines
		{
			get
			{
				return this._Tb_Hazines;
			}
			set
			{
				this._Tb_Hazines.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Year_Tb_Hoquq", Storage="_Tb_Hoquqs", ThisKey="year_id", OtherKey="year_id")]
		public EntitySet<Tb_Hoquq> Tb_Hoquqs
		{
			get
			{
				return this._Tb_Hoquqs;
			}
			set
			{
				this._Tb_Hoquqs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Year_Tb_ManualSanad", Storage="_Tb_ManualSanads", ThisKey="year_id", OtherKey="year_id")]
		public EntitySet<Tb_ManualSanad> Tb_ManualSanads
		{
			get
			{
				return this._Tb_ManualSanads;
			}
			set
			{
				this._Tb_ManualSanads.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Year_Tb_Payment", Storage="_Tb_Payments", ThisKey="year_id", OtherKey="year_id")]
		public EntitySet<Tb_Payment> Tb_Payments
		{
			get
			{
				return this._Tb_Payments;
			}
			set
			{
				this._Tb_Payments.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Year_Tb_Qest", Storage="_Tb_Qests", ThisKey="year_id", OtherKey="year_id")]
		public EntitySet<Tb_Qest> Tb_Qests
		{
			get
			{
				return this._Tb_Qests;
			}
			set
			{
				this._Tb_Qests.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Year_Tb_RegSanad", Storage="_Tb_RegSanads", ThisKey="year_id", OtherKey="year_id")]
		public EntitySet<Tb_RegSanad> Tb_RegSanads
		{
			get
			{
				return this._Tb_RegSanads;
			}
			set
			{
				this._Tb_RegSanads.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Year_Tb_Return_Payment", Storage="_Tb_Return_Payments", ThisKey="year_id", OtherKey="year_id")]
		public EntitySet<Tb_Return_Payment> Tb_Return_Payments
		{
			get
			{
				return this._Tb_Return_Payments;
			}
			set
			{
				this._Tb_Return_Payments.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Year_Tb_SanadNumber", Storage="_Tb_SanadNumbers", ThisKey="year_id", OtherKey="year_id")]
		public EntitySet<Tb_SanadNumber> Tb_SanadNumbers
		{
			get
			{
				return this._Tb_SanadNumbers;
			}
			set
			{
				this._Tb_SanadNumbers.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Year_Tb_Service", Storage="_Tb_Services", ThisKey="year_id", OtherKey="year_id")]
		public EntitySet<Tb_Service> Tb_Services
		{
			get
			{
				return this._Tb_Services;
			}
			set
			{
				this._Tb_Services.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Year_Tb_Shahrieh_new", Storage="_Tb_Shahrieh_news", ThisKey="year_id", OtherKey="year_id")]
		public EntitySet<Tb_Shahrieh_new> Tb_Shahrieh_news
		{
			get
			{
				return this._Tb_Shahrieh_news;
			}
			set
			{
				this._Tb_Shahrieh_news.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Year_Tb_Shahrieh_std", Storage="_Tb_Shahrieh_stds", ThisKey="year_id", OtherKey="year_id")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Year_Tb_Shahrieh_Transfer", Storage="_Tb_Shahrieh_Transfers", ThisKey="year_id", OtherKey="year_id_from")]
		public EntitySet<Tb_Shahrieh_Transfer> Tb_Shahrieh_Transfers
		{
			get
			{
				return this._Tb_Shahrieh_Transfers;
			}
			set
			{
				this._Tb_Shahrieh_Transfers.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Year_Tb_Shahrieh_Transfer1", Storage="_Tb_Shahrieh_Transfers1", ThisKey="year_id", OtherKey="year_id_to")]
		public EntitySet<Tb_Shahrieh_Transfer> Tb_Shahrieh_Transfers1
		{
			get
			{
				return this._Tb_Shahrieh_Transfers1;
			}
			set
			{
				this._Tb_Shahrieh_Transfers1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Year_Tb_SM", Storage="_Tb_SMs", ThisKey="year_id", OtherKey="year_id")]
		public EntitySet<Tb_SM> Tb_SMs
		{
			get
			{
				return this._Tb_SMs;
			}
			set
			{
				this._Tb_SMs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Year_Tb_Variz", Storage="_Tb_Varizs", ThisKey="year_id", OtherKey="year_id")]
		public EntitySet<Tb_Variz> Tb_Varizs
		{
			get
			{
				return this._Tb_Varizs;
			}
			set
			{
				this._Tb_Varizs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Year_Tb_Year_Member", Storage="_Tb_Year_Members", ThisKey="year_id", OtherKey="year_id")]
		public EntitySet<Tb_Year_Member> Tb_Year_Members
		{
			get
			{
				return this._Tb_Year_Members;
			}
			set
			{
				this._Tb_Year_Members.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Year_Tb_Year_School", Storage="_Tb_Year_Schools", ThisKey="year_id", OtherKey="year_id")]
		public EntitySet<Tb_Year_School> Tb_Year_Schools
		{
			get
			{
				return this._Tb_Year_Schools;
			}
			set
			{
				this._Tb_Year_Schools.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tb_Year_Tb_Year_Student", Storage="_Tb_Year_Students", ThisKey="year_id", OtherKey="year_id")]
		public EntitySet<Tb_Year_Student> Tb_Year_Students
		{
			get
			{
				return this._Tb_Year_Students;
			}
			set
			{
				this._Tb_Year_Students.Assign(value);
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
		
		private void attach_Tb_Bases(Tb_Base entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year = this;
		}
		
		private void detach_Tb_Bases(Tb_Base entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year = null;
		}
		
		private void attach_Tb_Zemanats(Tb_Zemanat entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year = this;
		}
		
		private void detach_Tb_Zemanats(Tb_Zemanat entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year = null;
		}
		
		private void attach_Tb_daramads(Tb_daramad entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year = this;
		}
		
		private void detach_Tb_daramads(Tb_daramad entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year = null;
		}
		
		private void attach_Tb_Extensions(Tb_Extension entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year = this;
		}
		
		private void detach_Tb_Extensions(Tb_Extension entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year = null;
		}
		
		private void attach_Tb_Hazines(Tb_Hazine entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year = this;
		}
		
		private void detach_Tb_Hazines(Tb_Hazine entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year = null;
		}
		
		private void attach_Tb_Hoquqs(Tb_Hoquq entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year = this;
		}
		
		private void detach_Tb_Hoquqs(Tb_Hoquq entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year = null;
		}
		
		private void attach_Tb_ManualSanads(Tb_ManualSanad entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year = this;
		}
		
		private void detach_Tb_ManualSanads(Tb_ManualSanad entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year = null;
		}
		
		private void attach_Tb_Payments(Tb_Payment entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year = this;
		}
		
		private void detach_Tb_Payments(Tb_Payment entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year = null;
		}
		
		private void attach_Tb_Qests(Tb_Qest entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year = this;
		}
		
		private void detach_Tb_Qests(Tb_Qest entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year = null;
		}
		
		private void attach_Tb_RegSanads(Tb_RegSanad entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year = this;
		}
		
		private void detach_Tb_RegSanads(Tb_RegSanad entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year = null;
		}
		
		private void attach_Tb_Return_Payments(Tb_Return_Payment entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year = this;
		}
		
		private void detach_Tb_Return_Payments(Tb_Return_Payment entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year = null;
		}
		
		private void attach_Tb_SanadNumbers(Tb_SanadNumber entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year = this;
		}
		
		private void detach_Tb_SanadNumbers(Tb_SanadNumber entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year = null;
		}
		
		private void attach_Tb_Services(Tb_Service entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year = this;
		}
		
		private void detach_Tb_Services(Tb_Service entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year = null;
		}
		
		private void attach_Tb_Shahrieh_news(Tb_Shahrieh_new entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year = this;
		}
		
		private void detach_Tb_Shahrieh_news(Tb_Shahrieh_new entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year = null;
		}
		
		private void attach_Tb_Shahrieh_stds(Tb_Shahrieh_std entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year = this;
		}
		
		private void detach_Tb_Shahrieh_stds(Tb_Shahrieh_std entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year = null;
		}
		
		private void attach_Tb_Shahrieh_Transfers(Tb_Shahrieh_Transfer entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year = this;
		}
		
		private void detach_Tb_Shahrieh_Transfers(Tb_Shahrieh_Transfer entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year = null;
		}
		
		private void attach_Tb_Shahrieh_Transfers1(Tb_Shahrieh_Transfer entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year1 = this;
		}
		
		private void detach_Tb_Shahrieh_Transfers1(Tb_Shahrieh_Transfer entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year1 = null;
		}
		
		private void attach_Tb_SMs(Tb_SM entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year = this;
		}
		
		private void detach_Tb_SMs(Tb_SM entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year = null;
		}
		
		private void attach_Tb_Varizs(Tb_Variz entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year = this;
		}
		
		private void detach_Tb_Varizs(Tb_Variz entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year = null;
		}
		
		private void attach_Tb_Year_Members(Tb_Year_Member entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year = this;
		}
		
		private void detach_Tb_Year_Members(Tb_Year_Member entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year = null;
		}
		
		private void attach_Tb_Year_Schools(Tb_Year_School entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year = this;
		}
		
		private void detach_Tb_Year_Schools(Tb_Year_School entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year = null;
		}
		
		private void attach_Tb_Year_Students(Tb_Year_Student entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year = this;
		}
		
		private void detach_Tb_Year_Students(Tb_Year_Student entity)
		{
			this.SendPropertyChanging();
			entity.Tb_Year = null;
		}
	}
}
#pragma warning restore 1591
