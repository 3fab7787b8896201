/*
 * Builds and previews a printed services-and-food contract for one student, and adds signed ledger
 * amounts into a running trial-balance list. The menu handler checks permission, takes the
 * student, parent, manager, account and dates from a filter dialog, and writes an embedded report
 * template to disk. It then fills FastReport parameters from LINQ lookups, writes the student's
 * matching payments as XML records, and shows the prepared report in previewControl1. The analyzer
 * totals one amount per tafsili id in TaraznamehExpList, with the ids of its moein and kol. Both
 * methods share the form's db_linq context; the handler also uses Resurcefile and XMLFilePath.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using quariVio.Models;
using FastReport;
using System.Xml;
using System.Collections;

namespace quariVio
{
    public partial class Frm_Report : System.Windows.Forms.Form
    {
        /// <summary>
        /// Everything after the permission check runs only if the user confirms the filter dialog.
        /// </summary>
        private void Menu_GharardadKhdTgh_Click(object sender, System.EventArgs e)
        {
            Frm_ReportFilter4 frm;
            // When the permission check fails, only the warning is shown and no dialog opens.
            if (!PublicClass.Check_Premision(PublicClass.UserName, 8, 15, false))
            {
                System.Windows.Forms.MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                
            }
            else
            {
                 // The base/class choice and the monthly-fee file controls are disabled, and
                 // student mode is forced, so every later query is keyed on the single student
                 // code in txt_Student.
                 frm = new Frm_ReportFilter4(2);
                frm.RB_BaseClass.Enabled = false;
                frm.CBox_Base.Enabled = false;
                frm.RB_Student.Checked = true;
                frm.txt_Shahrieh.Enabled = false;
                frm.Btn_Browse_Shahrieh.Enabled = false;
                frm.ShowDialog();
                // Selected stays false when the dialog is closed without confirming, and then
                // nothing is generated.
                if (frm.Selected)
                {
                    // The template bytes go to a fixed file name in the user's Templates folder,
                    // which is overwritten on each run.
                    string temporaryFile = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Templates);
                    temporaryFile += "\\Syvimex_GharardadKhadamatStd.frx";
                    // Customer code 185 gets its own template and the eight listed codes share
                    // another one. Every other code uses the default contract template.
                    if (CustomerInfo.dralelio_CustomerCode == 185)
                        Resurcefile = quariVio.Properties.Resources.GharardadStd_Saber;
                    else if (CustomerInfo.dralelio_CustomerCode == 209 || CustomerInfo.dralelio_CustomerCode == 225 || CustomerInfo.dralelio_CustomerCode == 426 || CustomerInfo.dralelio_CustomerCode == 753 || CustomerInfo.dralelio_CustomerCode == 754 || CustomerInfo.dralelio_CustomerCode == 760 || CustomerInfo.dralelio_CustomerCode == 761 || CustomerInfo.dralelio_CustomerCode == 762)
                        Resurcefile = quariVio.Properties.Resources.Rastgaran_GharardadKhadamatStd;
                    else
                        Resurcefile = quariVio.Properties.Resources.GharardadStd;
                    // Any exception here is caught, and its message is shown instead of a preview.
                    // This covers a failed file write, a Single or First with no matching row, a
                    // malformed number or a year title too short.
                    try
                    {
                        System.IO.File.WriteAllBytes(temporaryFile, Resurcefile);
                        FastReport.Report report = new FastReport.Report();
                        if (System.IO.File.Exists(temporaryFile))
                        {
                            report.Load(temporaryFile);
                            // The report's data connection is pointed at tmp.xml in the
                            // application's startup folder.
                            report.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + System.Windows.Forms.Application.StartupPath + "\\tmp.xml\"");
                            report.SetParameterValue("strSchoolName", CustomerInfo.SchoolName);
                            Tb_Year tb_year = (from x in db_linq.Tb_Years where x.year_id == PublicClass.CurYearID select x).FirstOrDefault();
                            // The first four characters of year_title and the four starting at
                            // index 5 are swapped. For example, "1402-1403" becomes "1403-1402".
                            // Titles shorter than nine characters throw.
                            report.SetParameterValue("strYear", tb_year.year_title.Substring(5, 4) + "-" + tb_year.year_title.Substring(0, 4));
                            report.SetParameterValue("GhDate", frm.Msk_Date.Text);
                            report.SetParameterValue("strCheckoutDate", frm.Msk_Date_CheckOut.Text);
                            // These customer codes use the Syvimex template, which has extra
                            // guarantee, contract type, services and food fields; the list must
                            // stay identical to the one that picks the template above and the one
                            // in the payment loop.
                            if (CustomerInfo.dralelio_CustomerCode == 209 || CustomerInfo.dralelio_CustomerCode == 225 || CustomerInfo.dralelio_CustomerCode == 426 || CustomerInfo.dralelio_CustomerCode == 753 || CustomerInfo.dralelio_CustomerCode == 754 || CustomerInfo.dralelio_CustomerCode == 760 || CustomerInfo.dralelio_CustomerCode == 761 || CustomerInfo.dralelio_CustomerCode == 762)
                            {
                                double foodTotal = 0;
                                double servicesTotal = 0;
                                IQueryable<Tb_Year_Student> tb_year_std = from x in db_linq.Tb_Year_Students
                                                                          where x.year_id == PublicClass.CurYearID && x.student_code == frm.txt_Student.Text
                                                                          select x;
                                // The query is deferred and runs in the foreach. It selects
                                // current-year monthly-fee rows whose code is linked in
                                // Tb_Shahriehs to the class of the student's current-year
                                // enrolment.
                                IQueryable<Tb_Shahrieh_new> tb_shahrieh_new = from x in db_linq.Tb_Shahrieh_news
                                                                              where x.year_id == PublicClass.CurYearID
                                                                                    && (from z in db_linq.Tb_Shahriehs
                                                                                        where z.class_code == tb_year_std.FirstOrDefault().class_code
                                                                                        select z.shahrieh_code).Contains(x.shahrieh_code)
                                                                              select x;
                                // A title containing "غذا" adds to foodTotal and one containing
                                // "خدمات" adds to servicesTotal; a title containing both adds to
                                // both. Commas are stripped first, so "1,250,000" adds 1250000.
                                foreach (var shahrieh in tb_shahrieh_new)
                                {
                                    if (shahrieh.shahrieh_title.Contains("غذا"))
                                        foodTotal += System.Convert.ToDouble(shahrieh.shahrieh_value.Replace(",", ""));
                                    if (shahrieh.shahrieh_title.Contains("خدمات"))
                                        servicesTotal += System.Convert.ToDouble(shahrieh.shahrieh_value.Replace(",", ""));
                                }
                                // These dash placeholders are printed when the student has no
                                // guarantee row for the current year.
                                string zemanatChekNumber = "-----";
                                string zemanatMablagh = "-----";
                                string zemanatBank = "-----";
                                string zemanatShobe = "----";
                                IQueryable<Tb_Zemanat> tb_zemanat = from x in db_linq.Tb_Zemanats
                                                                    where x.student_code == frm.txt_Student.Text && x.year_id == PublicClass.CurYearID
                                                                    select x;
                                // Only the first guarantee row is used. Each FirstOrDefault call
                                // on the IQueryable runs the query again, and the branch field is
                                // filled from tozihat.
                                if (tb_zemanat.Count() > 0)
                                {
                                    zemanatChekNumber = tb_zemanat.FirstOrDefault().chek_number;
                                    zemanatMablagh = tb_zemanat.FirstOrDefault().chek_value;
                                    zemanatBank = tb_zemanat.FirstOrDefault().bank_name;
                                    zemanatShobe = tb_zemanat.FirstOrDefault().tozihat;
                                }
                                report.SetParameterValue("strZemanatChekNumber", zemanatChekNumber);
                                report.SetParameterValue("strZemanatMablagh", zemanatMablagh);
                                report.SetParameterValue("strZemanatBank", zemanatBank);
                                report.SetParameterValue("strZemanatShobe", zemanatShobe);
                                report.SetParameterValue("GharardadType", frm.CBox_GhType.Text);
                                NumberEngine contractNumberEngine = new NumberEngine();
                                // The printed services and food amounts come from the dialog's
                                // text boxes, passed through SetMonyStyle. They are not taken from
                                // the totals summed above.
                                report.SetParameterValue("strKhadamat", contractNumberEngine.SetMonyStyle(frm.txt_Khedmat.Text));
                                report.SetParameterValue("strTaqzieh", contractNumberEngine.SetMonyStyle(frm.txt_Food.Text));
                            }
                            // Single throws when the selected manager code matches no member or
                            // more than one.
                            Tb_Member tb_member = (from o in db_linq.Tb_Members
                                                   where o.member_code == System.Convert.ToInt32(frm.selectedMangerForReport)
                                                   select o).Single();
                            IQueryable<string> semat = from sem in db_linq.Tb_Year_Members
                                                       where sem.Tb_Member.member_code == System.Convert.ToInt32(frm.selectedMangerForReport) && sem.year_id == PublicClass.CurYearID
                                                       select sem.Tb_Semat.title;
                            // The manager block is the member's title for the current year on one
                            // line and the full name on the next. If the member has no
                            // current-year role, FirstOrDefault gives null and ToString throws.
                            report.SetParameterValue("Manager", semat.FirstOrDefault().ToString() + "\n" + tb_member.name + " " + tb_member.family);
                            Tb_Student tb_student = (from x in db_linq.Tb_Students
                                                     where x.student_code == frm.txt_Student.Text
                                                     select x).Single();
                            report.SetParameterValue("strStudentName", tb_student.name + " " + tb_student.family);
                            // Base and class names come from the student's first current-year
                            // enrolment row, and First throws if there is none.
                            report.SetParameterValue("strBase", (from y in tb_student.Tb_Year_Students
                                                                 where y.year_id == PublicClass.CurYearID
                                                                 select y).First().Tb_Class.Tb_Base.base_name);
                            report.SetParameterValue("strYearOfClass", (from y in tb_student.Tb_Year_Students
                                                                        where y.year_id == PublicClass.CurYearID
                                                                        select y).First().Tb_Class.class_name);
                            report.SetParameterValue("strAddress", tb_student.address);
                            IQueryable<Tb_Parent> tb_parent = from x in db_linq.Tb_Parents
                                                              where x.student_code == frm.txt_Student.Text && x.relation == frm.CBox_Parent.Text
                                                              select x;
                            // The parent is matched on a relation equal to the combo text. With no
                            // match, the method returns after the warning, so no XML is written
                            // and no preview is shown.
                            if (tb_parent.Count() == 0)
                            {
                                System.Windows.Forms.MessageBox.Show(".اطلاعات ولی این دانش آموز یافت نشد", "هشدار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                                return;
                            }
                            // Combo index 1 prints the parent name alone, and any other index
                            // appends the student's family name.
                            if (frm.CBox_Parent.SelectedIndex == 1)
                                report.SetParameterValue("strParentName", tb_parent.First().parent_name);
                            else
                                report.SetParameterValue("strParentName", tb_parent.First().parent_name + " " + tb_student.family);
                            report.SetParameterValue("strTell", tb_parent.First().home_tell);
                            report.SetParameterValue("strMobile", tb_parent.First().mobile);
                            // Only the exact text "پدر" gets "آقای" (Mr.); any other relation gets
                            // "خانم" (Ms.).
                            string strParentGender = frm.CBox_Parent.Text == "پدر" ? "آقای" : "خانم";
                            report.SetParameterValue("str_parentGender", strParentGender);
                            NumberEngine numberEngine = new NumberEngine();
                            report.SetParameterValue("Shahrieh", numberEngine.SetMonyStyle(frm.txt_Shahrieh.Text));
                            IQueryable<Tb_Extension> tb_extention = from x in db_linq.Tb_Extensions
                                                                    where x.year_id == PublicClass.CurYearID && x.student_code == frm.txt_Student.Text
                                                                    select x;
                            // The discount reason and amount come from the first current-year
                            // extension row. Otherwise "-" and "0" are printed.
                            if (tb_extention.Count() > 0)
                            {
                                report.SetParameterValue("strTakhfifReason", tb_extention.First().tozihat);
                                report.SetParameterValue("strTakhfifAmout", tb_extention.First().takhfif_value);
                            }
                            else
                            {
                                report.SetParameterValue("strTakhfifReason", "-");
                                report.SetParameterValue("strTakhfifAmout", "0");
                            }
                            report.SetParameterValue("strDoreh", tb_year.year_title.Substring(5, 4) + "-" + tb_year.year_title.Substring(0, 4));
                            string value = "";
                            // The debt is the typed food amount plus the typed services amount,
                            // with commas removed. For example, "1,000,000" and "500,000" give
                            // "1500000", which is printed in money style and, through
                            // JntNumberToText, in words. An empty box throws a FormatException.
                            value = (System.Convert.ToDouble(frm.txt_Food.Text.Replace(",", "")) + System.Convert.ToDouble(frm.txt_Khedmat.Text.Replace(",", ""))).ToString();
                            report.SetParameterValue("strBedehi", numberEngine.SetMonyStyle(value));
                            // Double spaces produced in the wording are collapsed to single
                            // spaces.
                            report.SetParameterValue("ShahriehText", numberEngine.JntNumberToText(ref value).Replace("  ", " "));
                            // strBedehiDate is set only when a checkout date was entered.
                            // Otherwise the template's own value stays.
                            if (frm.Msk_Date_CheckOut.Text != "")
                            {
                                report.SetParameterValue("strBedehiDate", frm.Msk_Date_CheckOut.Text);
                            }
                            // The bank account printed on the contract is the one picked in the
                            // dialog, and Single throws if its id is not found.
                            Tb_Hesab tb_hesab = (from o in db_linq.Tb_Hesabs
                                                 where o.hesab_id == frm.intSelectedHesab
                                                 select o).Single();
                            report.SetParameterValue("HesabNumber", tb_hesab.hesab_number);
                            report.SetParameterValue("HesabName", tb_hesab.hesab_title);
                            report.SetParameterValue("BankName", tb_hesab.bank_name);
                            report.SetParameterValue("ShobeName", tb_hesab.shobe_name);
                            report.SetParameterValue("ShobeCode", tb_hesab.shobe_code);
                            // Each payment becomes a record element with six attributes under a
                            // single root element.
                            XmlTextWriter writer = new XmlTextWriter(XMLFilePath, System.Text.Encoding.UTF8);
                            writer.WriteStartDocument();
                            writer.WriteStartElement("root");
                            // Only current-year payments for this student whose reason is exactly
                            // "خدمات و تغذیه" are listed.
                            IQueryable<Tb_Payment> tb_payment = from x in db_linq.Tb_Payments
                                                                where x.year_id == PublicClass.CurYearID && x.student_code == frm.txt_Student.Text && x.reason == "خدمات و تغذیه"
                                                                select x;
                            foreach (var item in tb_payment)
                            {
                                writer.WriteStartElement("record");
                                // Cheque payments (pay_type containing "چک") print the cheque
                                // date, number and bank. Other payments print the payment date,
                                // receipt number and the linked account's bank. CShobe always
                                // reads the linked account, so every listed payment needs a
                                // Tb_Hesab.
                                if (item.pay_type.Contains("چک"))
                                {
                                    writer.WriteAttributeString("PayDate", item.chek_date);
                                    writer.WriteAttributeString("Fish", item.chek_number);
                                    writer.WriteAttributeString("Bank", item.chek_bank);
                                }
                                else
                                {
                                    writer.WriteAttributeString("PayDate", item.pay_date);
                                    writer.WriteAttributeString("Fish", item.pay_number);
                                    writer.WriteAttributeString("Bank", item.Tb_Hesab.bank_name);
                                }
                                writer.WriteAttributeString("CShobe", item.Tb_Hesab.shobe_code);
                                // For the same eight customer codes, the NShobe column carries the
                                // payment type instead of the branch name.
                                if (CustomerInfo.dralelio_CustomerCode == 209 || CustomerInfo.dralelio_CustomerCode == 225 || CustomerInfo.dralelio_CustomerCode == 426 || CustomerInfo.dralelio_CustomerCode == 753 || CustomerInfo.dralelio_CustomerCode == 754 || CustomerInfo.dralelio_CustomerCode == 760 || CustomerInfo.dralelio_CustomerCode == 761 || CustomerInfo.dralelio_CustomerCode == 762)
                                    writer.WriteAttributeString("NShobe", item.pay_type);
                                else
                                    writer.WriteAttributeString("NShobe", item.Tb_Hesab.shobe_name);
                                writer.WriteAttributeString("Money", item.pay_value);
                                writer.WriteEndElement();
                                // DoEvents lets the window repaint while the payment rows are
                                // written.
                                System.Windows.Forms.Application.DoEvents();
                            }
                            // The list is padded with blank records up to eight, so 3 payments add
                            // 5 empty rows and 8 or more add none. Each Count call queries the
                            // database again.
                            if (tb_payment.Count() < 8)
                            {
                                for (int i = tb_payment.Count(); i < 8; i++)
                                {
                                    writer.WriteStartElement("record");
                                    writer.WriteAttributeString("PayDate", "");
                                    writer.WriteAttributeString("Fish", "");
                                    writer.WriteAttributeString("Bank", "");
                                    writer.WriteAttributeString("CShobe", "");
                                    writer.WriteAttributeString("NShobe", "");
                                    writer.WriteAttributeString("Money", "");
                                    writer.WriteEndElement();
                                }
                            }
                            // The root and document are closed, and the writer released, before
                            // Prepare builds the report.
                            writer.WriteEndElement();
                            writer.WriteEndDocument();
                            writer.Close();
                        }
                        // Prepare builds the pages, which are then shown inside previewControl1
                        // with its toolbar turned on.
                        report.Prepare();
                        report.Preview = this.previewControl1;
                        report.Show();
                        this.previewControl1.ToolbarVisible = true;
                    }
                    catch (System.Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + ex.Message, "خطا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    }
                }
            }
        }

        /// <summary>
        /// Adds one signed amount to the running per-tafsili total in TaraznamehExpList. An id of 0
        /// is treated as 1. The tafsili, its moein and that moein's kol are each looked up with
        /// Single, so a missing row throws. When SanadType is 1 the amount is negated, so "12,500"
        /// becomes -12500; any other type keeps it positive. The first call for an id adds a new
        /// entry, and later calls add to that entry's Tafsili_Value. For example, id 7 with "1,000"
        /// as type 2 and then "400" as type 1 totals 600.
        /// </summary>
        private void Taraznameh_AnalyzorForExp(int tafsiliID, string strValue, int SanadType)
        {
            if (tafsiliID == 0) tafsiliID = 1;
            Tb_Tafsili tafsili = db_linq.Tb_Tafsilis.Where(x => x.tafsili_id == tafsiliID).Single();
            Tb_Moein moein = db_linq.Tb_Moeins.Where(x => x.moein_id == tafsili.moein_id).Single();
            Tb_Kol kol = db_linq.Tb_Kols.Where(x => x.kol_id == moein.kol_id).Single();
            double value = 0;
            if (SanadType == 1)
                value -= Convert.ToDouble(strValue.Replace(",", ""));
            else
                value = Convert.ToDouble(strValue.Replace(",", ""));
            // Entries created here are one per tafsili id, so the first match is the running total
            // for that id.
            IEnumerable<Model_ReportTaraznamehExp> temp = TaraznamehExpList.Where(x => x.Tafsili_Id == tafsiliID);
            if (temp.Count() == 0)
            {
                TaraznamehExpList.Add(new Model_ReportTaraznamehExp
                {
                    Tafsili_Id = tafsiliID,
                    Tafsili_Value = value,
                    Tafsili_Code = tafsili.tafsili_code,
                    Moein_Id = moein.moein_id,
                    Tafsili_Title = tafsili.tafsili_title,
                    Kol_Id = kol.kol_id,
                });
            }
            else
            {
                temp.FirstOrDefault().Tafsili_Value += value;
            }

        }
    }
}
