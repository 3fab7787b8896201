/*
 * Adds current-year members to the SMS send list using criteria picked in a member search dialog,
 * and saves SMS panel settings. The filter handler copies the dialog's non-empty fields into the
 * form's fltr_ fields, then narrows a LINQ query over active current-year members one criterion at
 * a time. It appends a name, group label and mobile row to Tb_SendList for every member whose
 * mobile is non-empty and passes IsNew. The save handler checks a permission before writing the
 * number, user name and encrypted password to settings row 1.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Linq;
using quariVio.Models;

namespace quariVio
{
    public partial class Frm_SMS : Form
    {
        void Btn_SelectMemberFilter_Click(object sender, EventArgs e)
        {
            Frm_Member_Search fls = new Frm_Member_Search();
            fls.Btn_Select.Text = "ادامه";
            fls.ShowDialog();
            // Selected is read only after the modal dialog closes; if it is false nothing changes
            // and the earlier fltr_ values stay as they were.
            if (fls.Selected)
            {
                // The trimmed text only decides whether a filter is on; the stored value keeps any
                // surrounding spaces and is matched as typed.
                if (fls.txt_Code.Text.Trim() != "") fltr_code = fls.txt_Code.Text; else fltr_code = string.Empty;
                if (fls.txt_Name.Text.Trim() != "") fltr_name = fls.txt_Name.Text; else fltr_name = string.Empty;
                if (fls.txt_Family.Text.Trim() != "") fltr_family = fls.txt_Family.Text; else fltr_family = string.Empty;
                if (fls.txt_MCode.Text.Trim() != "") fltr_mcode = fls.txt_MCode.Text; else fltr_mcode = string.Empty;
                // Index 0 in these combo boxes means no filter, so only a later choice is used.
                if (fls.CBox_Sex.SelectedIndex != 0) fltr_sex = fls.CBox_Sex.Text; else fltr_sex = string.Empty;
                if (fls.CBox_Marital.SelectedIndex == 0) fltr_marital = string.Empty; else fltr_marital = fls.CBox_Marital.Text;
                if (fls.txt_Tell.Text.Trim() != "") fltr_tell = fls.txt_Tell.Text;
                else fltr_tell = string.Empty;
                if (fls.txt_Mobile.Text.Trim() != "") fltr_mobile = fls.txt_Mobile.Text; else fltr_mobile = string.Empty;
                if (fls.txt_PostCode.Text.Trim() != "") fltr_postcode = fls.txt_PostCode.Text; else fltr_postcode = string.Empty;
                if (fls.txt_Email.Text.Trim() != "") fltr_email = fls.txt_Email.Text; else fltr_email = string.Empty;
                if (fls.CBox_Semat.SelectedIndex == 0) fltr_semat = string.Empty; else fltr_semat = fls.CBox_Semat.Text;
                // The month index becomes a zero-padded "/MM/" fragment matched inside the
                // birthday text, e.g. index 3 gives "/03/" and 11 gives "/11/"; "0" marks the
                // filter as off.
                if (fls.CBox_BirthMonth.SelectedIndex != 0)
                {
                    if (fls.CBox_BirthMonth.SelectedIndex < 10) fltr_Birthday = "/0" + fls.CBox_BirthMonth.SelectedIndex.ToString() + "/";
                    else fltr_Birthday = "/" + fls.CBox_BirthMonth.SelectedIndex.ToString() + "/";
                } else fltr_Birthday = "0";


               // Member codes for the current year are loaded into an array so the later Contains
               // can be sent to the database as a list of values.
               var MemberList = from p in db.Tb_Year_Members where p.year_id == PublicClass.CurYearID select p.member_code;
               int[] MemberArray = MemberList.ToArray();
                // The base query is also restricted to rows with flag 1 before any user filter is
                // applied.
                var Searcher = from p in db.Tb_Members
                             where MemberArray.Select(y => y).Contains(p.member_code) 
                              where p.flag == 1
                              select p;
                    // The code is converted to text so this is a substring match, e.g. "12"
                    // matches 112 and 1205.
                    if (fltr_code != string.Empty) Searcher = from p in Searcher where p.member_code.ToString().Contains(fltr_code) select p;
                    if (fltr_mcode != string.Empty) Searcher = from p in Searcher where p.mcode.Contains(fltr_mcode) select p;
                    if (fltr_name != string.Empty) Searcher = from p in Searcher where p.name.Contains(fltr_name) select p;
                    if (fltr_family != string.Empty) Searcher = from p in Searcher where p.family.Contains(fltr_family) select p;
                    if (fltr_sex != string.Empty) Searcher = from p in Searcher where p.sex.Contains(fltr_sex) select p;
                    if (fltr_marital != string.Empty) Searcher = from p in Searcher where p.marital.Contains(fltr_marital) select p;
                    if (fltr_tell != string.Empty) Searcher = from p in Searcher where p.tell.Contains(fltr_tell) select p;
                    if (fltr_mobile != string.Empty) Searcher = from p in Searcher where p.mobile.Contains(fltr_mobile) select p;
                    if (fltr_email != string.Empty) Searcher = from p in Searcher where p.email.Contains(fltr_email) select p;
                    if (fltr_semat != string.Empty)
                    {
                        // Unlike the other filters, the title is compared with equality, and
                        // members are kept if any year-member row carries a matching semat code.
                        Searcher = from p in Searcher
                                   where (from u in db.Tb_Year_Members
                                          where (from t in db.Tb_Semats
                                                 where t.title == fltr_semat
                                                 select t.semat_code).Contains(u.semat_code)
                                          select u.member_code).Contains(p.member_code)
                                   select p;
                    }
                    if (fltr_Birthday != "0") Searcher = from p in Searcher where p.birthday.Contains(fltr_Birthday) select p;
                    if (fltr_postcode != string.Empty) Searcher = from p in Searcher where p.post_code.Contains(fltr_postcode) select p;
                    // Results are sorted by name, then family, which sets the order rows are
                    // appended.
                    Searcher = Searcher.OrderBy(x => x.name).ThenBy(x => x.family);

                    // The query runs against the database only when enumerated here.
                    foreach (var pp in Searcher)
                    {
                        
                        if (pp.mobile != "")
                        {
                        // IsNew decides whether this mobile is added; when it returns false the
                        // member is skipped.
                        if (IsNew(pp.mobile))
                        {
                            DataRow Row = null;
                            Row = Tb_SendList.NewRow();
                            // Columns are filled by position: display name, group label, mobile.
                            Row[0] = (pp.name + " " + pp.family).ToString();
                            Row[1] = "پرسنل";
                            Row[2] = pp.mobile;
                            Tb_SendList.Rows.Add(Row);
                            GetSelectedCount();
                        }
                        }
                        // DoEvents lets the window repaint while a long member list is processed.
                        Application.DoEvents();
                    }
                

            }
        }

        private void txt_SMSPanel_Number_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumberEngine Checker = new NumberEngine();
            Checker.Input_Checker(e, 2);
        }

        private void txt_SMSPanel_Number_Enter(object sender, EventArgs e)
        {
            // Selecting all on entry makes typing replace the existing number.
            txt_SMSPanel_Number.SelectAll();
        }

        private void Btn_Save_SMSPanel_Click(object sender, EventArgs e)
        {
            // Without permission the method warns and returns before touching the settings.
            if (!PublicClass.Check_Premision(PublicClass.UserName, 7, 4, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var query = from c in db.Tb_Settings
                        where c.id == 1
                        select c;
            // Single throws if there is no settings row with id 1 or more than one.
            var SetSetting = query.Single();
            SetSetting.smspanel_number = txt_SMSPanel_Number.Text;
            SetSetting.smspanel_username = txt_SMSPanel_UserName.Text;
            // Only the password is encrypted; number and user name are stored as typed.
            SetSetting.smspanel_password = CryptorEngine.Encrypt(txt_SMSPanel_Password.Text);                
            // SubmitChanges writes every pending change tracked by db, not just this settings row.
            db.SubmitChanges();
            MessageBox.Show(".اطلاعات با موفقیت ثبت گردید", "ثبت", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }



        /// <summary>
        /// Disposes the designer components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
