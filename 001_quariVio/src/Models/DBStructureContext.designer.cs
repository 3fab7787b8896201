namespace quariVio.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="SchoolManager")]
	public class DBStructureContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public DBStructureContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public DBStructureContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public DBStructureContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public DBStructureContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<Tb_Base> Tb_Bases
		{
			get
			{
				return this.GetTable<Tb_Base>();
			}
		}

        public global::System.Data.Linq.Table<Tb_Zemanat> Tb_Zemanats
        {
            get
            {
                return this.GetTable<Tb_Zemanat>();
            }
        }

	    public System.Data.Linq.Table<Tb_Class> Tb_Classes
	    {
	        get
	        {
	            return this.GetTable<Tb_Class>();
	        }
	    }

	    public System.Data.Linq.Table<Tb_Contact> Tb_Contacts
	    {
	        get
	        {
	            return this.GetTable<Tb_Contact>();
	        }
	    }

	    public global::System.Data.Linq.Table<Tb_daramad> Tb_daramads
	    {
	        get
	        {
	            return this.GetTable<Tb_daramad>();
	        }
	    }

	    public global::System.Data.Linq.Table<Tb_daramad_payment> Tb_daramad_payments
	    {
	        get
	        {
	            return this.GetTable<Tb_daramad_payment>();
	        }
	    }

	    public global::System.Data.Linq.Table<Tb_daramadStudent_interface> Tb_daramadStudent_interfaces
	    {
	        get
	        {
	            return this.GetTable<Tb_daramadStudent_interface>();
	        }
	    }

	    public global::System.Data.Linq.Table<Tb_Document> Tb_Documents
	    {
	        get
	        {
	            return this.GetTable<Tb_Document>();
	        }
	    }

	    public global::System.Data.Linq.Table<Tb_Extension> Tb_Extensions
	    {
	        get
	        {
	            return this.GetTable<Tb_Extension>();
	        }
	    }

	    public global::System.Data.Linq.Table<Tb_Hazine> Tb_Hazines
	    {
	        get
	        {
	            return this.GetTable<Tb_Hazine>();
	        }
	    }

	    public global::System.Data.Linq.Table<Tb_Hazine_Item> Tb_Hazine_Items
	    {
	        get
	        {
	            return this.GetTable<Tb_Hazine_Item>();
	        }
	    }

	    public global::System.Data.Linq.Table<Tb_Hazine_Payment> Tb_Hazine_Payments
	    {
	        get
	        {
	            return this.GetTable<Tb_Hazine_Payment>();
	        }
	    }

	    public global::System.Data.Linq.Table<Tb_Hesab> Tb_Hesabs
	    {
	        get
	        {
	            return this.GetTable<Tb_Hesab>();
	        }
	    }

	    public global::System.Data.Linq.Table<Tb_Hoquq> Tb_Hoquqs
	    {
	        get
	        {
	            return this.GetTable<Tb_Hoquq>();
	        }
	    }

	    public global::System.Data.Linq.Table<Tb_Kol> Tb_Kols
	    {
	        get
	        {
	            return this.GetTable<Tb_Kol>();
	        }
	    }

	    public global::System.Data.Linq.Table<Tb_ManualSanad> Tb_ManualSanads
	    {
	        get
	        {
	            return this.GetTable<Tb_ManualSanad>();
	        }
	    }

	    public global::System.Data.Linq.Table<Tb_ManualSanad_Bedehkar> Tb_ManualSanad_Bedehkars
	    {
	        get
	        {
	            return this.GetTable<Tb_ManualSanad_Bedehkar>();
	        }
	    }

	    public global::System.Data.Linq.Table<Tb_ManualSanad_Bestankar> Tb_ManualSanad_Bestankars
	    {
	        get
	        {
	            return this.GetTable<Tb_ManualSanad_Bestankar>();
	        }
	    }

	    public global::System.Data.Linq.Table<Tb_Member> Tb_Members
	    {
	        get
	        {
	            return this.GetTable<Tb_Member>();
	        }
	    }

	    public global::System.Data.Linq.Table<Tb_Moein> Tb_Moeins
	    {
	        get
	        {
	            return this.GetTable<Tb_Moein>();
	        }
	    }

	    public global::System.Data.Linq.Table<Tb_Parent> Tb_Parents
	    {
	        get
	        {
	            return this.GetTable<Tb_Parent>();
	        }
	    }

	    public global::System.Data.Linq.Table<Tb_Payment> Tb_Payments
	    {
	        get
	        {
	            return this.GetTable<Tb_Payment>();
	        }
	    }

	    public global::System.Data.Linq.Table<Tb_Qest> Tb_Qests
	    {
	        get
	        {
	            return this.GetTable<Tb_Qest>();
	        }
	    }

	    public global::System.Data.Linq.Table<Tb_RegSanad> Tb_RegSanads
	    {
	        get
	        {
	            return this.GetTable<Tb_RegSanad>();
	        }
	    }

	    public global::System.Data.Linq.Table<Tb_Return_Payment> Tb_Return_Payments
	    {
	        get
	        {
	            return this.GetTable<Tb_Return_Payment>();
	        }
	    }

	    public global::System.Data.Linq.Table<Tb_Sanad> Tb_Sanads
	    {
	        get
	        {
	            return this.GetTable<Tb_Sanad>();
	        }
	    }

	    public global::System.Data.Linq.Table<Tb_SanadNumber> Tb_SanadNumbers
	    {
	        get
	        {
	            return this.GetTable<Tb_SanadNumber>();
	        }
	    }

	    public global::System.Data.Linq.Table<Tb_School> Tb_Schools
	    {
	        get
	        {
	            return this.GetTable<Tb_School>();
	        }
	    }

	    public global::System.Data.Linq.Table<Tb_Semat> Tb_Semats
	    {
	        get
	        {
	            return this.GetTable<Tb_Semat>();
	        }
	    }

	    public global::System.Data.Linq.Table<Tb_Service> Tb_Services
	    {
	        get
	        {
	            return this.GetTable<Tb_Service>();
	        }
	    }

	    public global::System.Data.Linq.Table<Tb_Setting> Tb_Settings
	    {
	        get
	        {
	            return this.GetTable<Tb_Setting>();
	        }
	    }

	    public global::System.Data.Linq.Table<Tb_Shahrieh> Tb_Shahriehs
	    {
	        get
	        {
	            return this.GetTable<Tb_Shahrieh>();
	        }
	    }

	    public global::System.Data.Linq.Table<Tb_Shahrieh_new> Tb_Shahrieh_news
	    {
	        get
	        {
	            return this.GetTable<Tb_Shahrieh_new>();
	        }
	    }

	    public global::System.Data.Linq.Table<Tb_Shahrieh_std> Tb_Shahrieh_stds
	    {
	        get
	        {
	            return this.GetTable<Tb_Shahrieh_std>();
	        }
	    }

	    public global::System.Data.Linq.Table<Tb_Shahrieh_Transfer> Tb_Shahrieh_Transfers
	    {
	        get
	        {
	            return this.GetTable<Tb_Shahrieh_Transfer>();
	        }
	    }

	    public global::System.Data.Linq.Table<Tb_SM> Tb_SMs
	    {
	        get
	        {
	            return this.GetTable<Tb_SM>();
	        }
	    }

	    public global::System.Data.Linq.Table<Tb_SMS_List> Tb_SMS_Lists
	    {
	        get
	        {
	            return this.GetTable<Tb_SMS_List>();
	        }
	    }

	    public global::System.Data.Linq.Table<Tb_Student> Tb_Students
	    {
	        get
	        {
	            return this.GetTable<Tb_Student>();
	        }
	    }

	    public global::System.Data.Linq.Table<Tb_Tafsili> Tb_Tafsilis
	    {
	        get
	        {
	            return this.GetTable<Tb_Tafsili>();
	        }
	    }

	    public global::System.Data.Linq.Table<Tb_User> Tb_Users
	    {
	        get
	        {
	            return this.GetTable<Tb_User>();
	        }
	    }

	    public global::System.Data.Linq.Table<Tb_Vahed> Tb_Vaheds
	    {
	        get
	        {
	            return this.GetTable<Tb_Vahed>();
	        }
	    }

	    public global::System.Data.Linq.Table<Tb_Variz> Tb_Varizs
	    {
	        get
	        {
	            return this.GetTable<Tb_Variz>();
	        }
	    }

	    public global::System.Data.Linq.Table<Tb_WorkHistory> Tb_WorkHistories
	    {
	        get
	        {
	            return this.GetTable<Tb_WorkHistory>();
	        }
	    }

	    public global::System.Data.Linq.Table<Tb_Year_Member> Tb_Year_Members
	    {
	        get
	        {
	            return this.GetTable<Tb_Year_Member>();
	        }
	    }

	    public global::System.Data.Linq.Table<Tb_Year_School> Tb_Year_Schools
	    {
	        get
	        {
	            return this.GetTable<Tb_Year_School>();
	        }
	    }

        public global::System.Data.Linq.Table<Tb_Year_Student> Tb_Year_Students
        {
            get
            {
                return this.GetTable<Tb_Year_Student>();
            }
        }

	    public global::System.Data.Linq.Table<Tb_Year> Tb_Years
	    {
	        get
	        {
	            return this.GetTable<Tb_Year>();
	        }
	    }
	}
}
#pragma warning restore 1591
