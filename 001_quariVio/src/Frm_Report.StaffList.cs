/*
 * Builds a printable list of active members for the current year. The member menu handler checks
 * permission, then collects filter values from a search dialog into the form's `fltr_` fields. It
 * narrows the member table with those filters and writes name, family, semat, phone and mobile for
 * each match to an XML file. A FastReport template taken from the resources then reads that XML
 * and shows the result in the form's preview control.
 */
namespace quariVio
{
    using quariVio.Models;
    using quariVio.Properties;
    using FastReport;
    using FastReport.Preview;
    using System;
    using System.Data;
    using System.Data.Linq;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;

    public partial class Frm_Report : Form
    {
        /// <summary>
        /// Runs only if the user passes the permission check and confirms the search dialog with
        /// its select button. The filters are kept in the form's `fltr_` fields, so they hold the
        /// last values used after this returns.
        /// </summary>
        private void Menu_MemberList_Click(object sender, EventArgs e)
        {
            IQueryable<int> query;
            // The numeric arguments are passed as they are. If the check fails, a warning is shown
            // and nothing else happens.
            if (!PublicClass.Check_Premision(PublicClass.UserName, 8, 3, false))
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Frm_Member_Search search = new Frm_Member_Search();
            search.Btn_Select.Text = "ادامه";
            search.ShowDialog();
            // Closing the dialog without selecting leaves the `fltr_` fields and the report
            // unchanged.
            if (search.Selected)
            {
                // For text boxes, a blank or whitespace-only entry becomes the empty string, which
                // means "no filter" below. Other entries are stored untrimmed and matched as they
                // were typed.
                if (search.txt_Code.Text.Trim() == "")
                {
                    this.fltr_code = string.Empty;
                }
                else
                {
                    this.fltr_code = search.txt_Code.Text;
                }
                if (search.txt_Name.Text.Trim() == "")
                {
                    this.fltr_name = string.Empty;
                }
                else
                {
                    this.fltr_name = search.txt_Name.Text;
                }
                if (search.txt_Family.Text.Trim() == "")
                {
                    this.fltr_family = string.Empty;
                }
                else
                {
                    this.fltr_family = search.txt_Family.Text;
                }
                if (search.txt_MCode.Text.Trim() == "")
                {
                    this.fltr_mcode = string.Empty;
                }
                else
                {
                    this.fltr_mcode = search.txt_MCode.Text;
                }
                // For the combo boxes, index 0 means "any". Otherwise the shown text is used as
                // the filter.
                if (search.CBox_Sex.SelectedIndex == 0)
                {
                    this.fltr_sex = string.Empty;
                }
                else
                {
                    this.fltr_sex = search.CBox_Sex.Text;
                }
                if (search.CBox_Marital.SelectedIndex == 0)
                {
                    this.fltr_marital = string.Empty;
                }
                else
                {
                    this.fltr_marital = search.CBox_Marital.Text;
                }
                if (search.txt_Tell.Text.Trim() == "")
                {
                    this.fltr_tell = string.Empty;
                }
                else
                {
                    this.fltr_tell = search.txt_Tell.Text;
                }
                if (search.txt_Mobile.Text.Trim() == "")
                {
                    this.fltr_mobile = string.Empty;
                }
                else
                {
                    this.fltr_mobile = search.txt_Mobile.Text;
                }
                if (search.txt_PostCode.Text.Trim() == "")
                {
                    this.fltr_postcode = string.Empty;
                }
                else
                {
                    this.fltr_postcode = search.txt_PostCode.Text;
                }
                if (search.txt_Email.Text.Trim() == "")
                {
                    this.fltr_email = string.Empty;
                }
                else
                {
                    this.fltr_email = search.txt_Email.Text;
                }
                if (search.CBox_Semat.SelectedIndex == 0)
                {
                    this.fltr_semat = string.Empty;
                }
                else
                {
                    this.fltr_semat = search.CBox_Semat.Text;
                }
                // The birth-month filter uses "0" as its "any" marker instead of the empty string.
                // Other months become a two-digit segment between slashes, such as index 3 giving
                // "/03/" and index 11 giving "/11/". This is matched as a substring of the stored
                // birthday text.
                if (search.CBox_BirthMonth.SelectedIndex == 0)
                {
                    this.fltr_Birthday = "0";
                }
                else if (search.CBox_BirthMonth.SelectedIndex < 10)
                {
                    this.fltr_Birthday = "/0" + search.CBox_BirthMonth.SelectedIndex.ToString() + "/";
                }
                else
                {
                    this.fltr_Birthday = "/" + search.CBox_BirthMonth.SelectedIndex.ToString() + "/";
                }
                query = from x in this.db_linq.Tb_Year_Members
                        where x.year_id == PublicClass.CurYearID
                        select x.member_code;
                // The member codes of the current year are loaded into memory first. The following
                // `Contains` then tests against this fixed list instead of a nested query on the
                // year table.
                int[] MemberArray = query.ToArray<int>();
                var members = from x in this.db_linq.Tb_Members
                              where MemberArray.Select<int, int>(y => y).Contains<int>(x.member_code)
                              select x;
                // Only rows with `flag` equal to 1 are kept. All later filters narrow this set
                // further.
                members = from x in members where x.flag == 1 select x;
                if (this.fltr_code != string.Empty)
                {
                    // Every text filter here is a substring match. For example, code filter "12"
                    // keeps members 12, 112 and 120.
                    members = from x in members where x.member_code.ToString().Contains(this.fltr_code) select x;
                }
                if (this.fltr_mcode != string.Empty)
                {
                    members = from x in members where x.mcode.Contains(this.fltr_mcode) select x;
                }
                if (this.fltr_name != string.Empty)
                {
                    members = from x in members where x.name.Contains(this.fltr_name) select x;
                }
                if (this.fltr_family != string.Empty)
                {
                    members = from x in members where x.family.Contains(this.fltr_family) select x;
                }
                if (this.fltr_sex != string.Empty)
                {
                    members = from x in members where x.sex.Contains(this.fltr_sex) select x;
                }
                if (this.fltr_marital != string.Empty)
                {
                    members = from x in members where x.marital.Contains(this.fltr_marital) select x;
                }
                if (this.fltr_tell != string.Empty)
                {
                    members = from x in members where x.tell.Contains(this.fltr_tell) select x;
                }
                if (this.fltr_mobile != string.Empty)
                {
                    members = from x in members where x.mobile.Contains(this.fltr_mobile) select x;
                }
                if (this.fltr_email != string.Empty)
                {
                    members = from x in members where x.email.Contains(this.fltr_email) select x;
                }
                if (this.fltr_semat != string.Empty)
                {
                    // Unlike the other filters, the semat filter needs an exact title match. It
                    // keeps members who have any year-member row, in any year, whose semat code
                    // belongs to a semat with that title.
                    members = from x in members
                              where this.db_linq.Tb_Year_Members
                                  .Where<Tb_Year_Member>(u => this.db_linq.Tb_Semats.Where<Tb_Semat>(y => y.title == this.fltr_semat).Select<Tb_Semat, int>(y => y.semat_code).Contains<int>(u.semat_code))
                                  .Select<Tb_Year_Member, int>(u => u.member_code)
                                  .Contains<int>(x.member_code)
                              select x;
                }
                if (this.fltr_Birthday != "0")
                {
                    members = from x in members where x.birthday.Contains(this.fltr_Birthday) select x;
                }
                if (this.fltr_postcode != string.Empty)
                {
                    members = from x in members where x.post_code.Contains(this.fltr_postcode) select x;
                }
                // Results are sorted by name, then by family, and this order is kept in the XML
                // records.
                members = (from x in members
                           orderby x.name
                           select x).ThenBy<Tb_Member, string>(x => x.family);
                // The XML is a `root` element holding one `record` element per member, with each
                // field stored as an attribute.
                XmlTextWriter writer = new XmlTextWriter(this.XMLFilePath, Encoding.UTF8);
                writer.WriteStartDocument();
                writer.WriteStartElement("root");
                // Enumerating `members` sends the composed query to the database here. Everything
                // above only built the query.
                foreach (Tb_Member member in members)
                {
                    Tb_Year_Member member2;
                    writer.WriteStartElement("record");
                    writer.WriteAttributeString("name", member.name);
                    writer.WriteAttributeString("family", member.family);
                    // The semat shown is taken from the member's row for the current year.
                    // `Single` throws unless there is exactly one such row. This loop is outside
                    // the try block below, so an exception here is not caught by its message box.
                    member2 = this.db_linq.Tb_Year_Members.Where<Tb_Year_Member>(x => (x.year_id == PublicClass.CurYearID) && (x.member_code == member.member_code)).Single<Tb_Year_Member>();
                    writer.WriteAttributeString("semat", member2.Tb_Semat.title);
                    writer.WriteAttributeString("tell", member.tell);
                    writer.WriteAttributeString("mobile", member.mobile);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.WriteEndDocument();
                // The writer is closed before the report loads, so the file is complete on disk
                // when the report reads it.
                writer.Close();
                // The embedded template is written to the user's Templates folder as
                // Member_List.frx on every run, replacing any earlier copy. The report is then
                // loaded from that path.
                string path = Environment.GetFolderPath(Environment.SpecialFolder.Templates);
                this.Resurcefile = Resources.Member_List;
                path = path + @"\Member_List.frx";
                try
                {
                    File.WriteAllBytes(path, this.Resurcefile);
                    Report report = new Report();
                    if (File.Exists(path))
                    {
                        report.Load(path);
                        // `strCon` gives the template an XML connection string pointing at tmp.xml
                        // in the application's startup folder. `strName` supplies the school name
                        // from `CustomerInfo`.
                        report.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + Application.StartupPath + @"\tmp.xml""");
                        report.SetParameterValue("strName", CustomerInfo.SchoolName);
                    }
                    else
                    {
                        MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    // The report is prepared before the preview control is attached, and then
                    // shown in it. The toolbar is turned on only after a successful show.
                    report.Prepare();
                    report.Preview = this.previewControl1;
                    report.Show();
                    this.previewControl1.ToolbarVisible = true;
                }
                catch (Exception exception)
                {
                    MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + exception.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void Menu_RegSanad_Click(object sender, EventArgs e)
        {
        }
    }
}
