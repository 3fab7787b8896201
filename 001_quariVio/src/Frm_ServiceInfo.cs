using System;
using System.Linq;
using quariVio.Models;

namespace quariVio
{
    /// <summary>
    /// Adds (FrmType 1) or edits (FrmType 2) one service of the current year, on the fee window;
    /// service_code is the code the caller put in txt_Code.
    /// </summary>
    public class Frm_ServiceInfo : Frm_ShahriehInfo
    {
        public Frm_ServiceInfo()
        {
            Title = "سرویس";
        }

        protected override void SaveRecord(string value)
        {
            int code = Convert.ToInt32(txt_Code.Text);
            Tb_Service r;
            if (FrmType == 1)
            {
                r = new Tb_Service { service_code = code, year_id = PublicClass.CurYearID };
                db.Tb_Services.InsertOnSubmit(r);
            }
            else
                r = db.Tb_Services.Single(x => x.service_code == code);
            r.title = txt_Title.Text.Trim();
            r.hazineh = value;
        }
    }
}
