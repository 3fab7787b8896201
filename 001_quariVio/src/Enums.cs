namespace quariVio
{
    /// <summary>Editions (CustomerInfo.AppLevel): the accounting add-ons need level 5.</summary>
    public enum Enu_AppLevel { V3_PISH = 5 }

    /// <summary>Tb_Hesab.hesab_type</summary>
    public enum Enu_HesabType { bank_hesab = 1, tankhah_hesab = 2 }

    /// <summary>Items of CBoX_Search_Chek</summary>
    public enum Enu_Chek { CODE = 0, DATE = 1 }

    /// <summary>Permission sections of Tb_User (PublicClass.Check_Premision)</summary>
    public enum Enu_Screens { DAF_HESABDARI = 6 }

    /// <summary>Items of the accounting section</summary>
    public enum Enu_Premissions { DAF_HESABDARI_SANADDASTI = 1 }

    /// <summary>Frm_Report.frmType1 values</summary>
    public enum Enu_Report_FrmTypes { PRE_SANAD = 17 }

    /// <summary>Permission section and items of the reports menu (item = menu number + 1)</summary>
    public static class YDB
    {
        public enum Menu_Structure { Gozaresh = 8 }

        public enum SubMenu_Gozaresh
        {
            Gozaresh_Shahriehd = 9,
            Gozaresh_Takhfifiha = 10,
            Gozaresh_BedehkarS = 11,
            Gozaresh_BedehkarS_GharardadHa = 17,
            Gozaresh_HesabdariTafsilihay = 22,
            Gozaresh_HesabdariTafsilihaySandogh = 34
        }
    }
}

namespace quariVio.SchoolParameters
{
    /// <summary>Report permission items (section 8)</summary>
    public enum PublicPrivateConstants { Priv_ReportShow = 16 }
}
