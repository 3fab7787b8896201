/*
 * Lists in a read-only grid the recipients stored for one SMS, found by matching sms_code to
 * intCode.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{
    /// <summary>گیرندگان یک پیامک بایگانی شده (Tb_SMS_List با sms_code برابر intCode).</summary>
    public partial class Frm_SMSList : Form
    {
        /// <summary>
        /// Must be set before the form loads, because Load reads it in the query.
        /// </summary>
        public int intCode;

        public Frm_SMSList()
        {
            InitializeComponent();
        }

        private void Frm_SMSList_Load(object sender, EventArgs e)
        {
            DBStructureContext db = new DBStructureContext(PublicClass.strConn);
            DBGrid_List.DataSource = db.Tb_SMS_Lists.Where(x => x.sms_code == intCode)
                .Select(x => new { x.contact_name, x.contact_title, x.number, x.send_status }).ToList();
            // Headers are set by position, so their order must match the projection: contact_name,
            // contact_title, number, send_status.
            string[] headers = { "نام", "نسبت", "شماره", "وضعیت ارسال" };
            for (int i = 0; i < headers.Length; i++)
                DBGrid_List.Columns[i].HeaderText = headers[i];
        }
    }
}
