/*
 * Builds FastReport previews in this form's previewControl1 for a student contract and for a
 * yearly guarantee list, and sends income-document and guarantee-document printing to report
 * methods after a lookup. Each handler first checks user permission, and the last three also check
 * the application level. The report handlers then write an embedded .frx template into the user's
 * Templates folder, load it, set parameters and finally prepare and show it. The contract handler
 * reads its choices from Frm_ReportFilter4, queries db_linq for year, student, parent, discount,
 * account and payment rows, and writes the payments to an XML file. The shared Resurcefile field
 * carries the chosen template bytes, and CustomerInfo.dralelio_CustomerCode picks template
 * variants and some parameter contents.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using FastReport;
using FastReport.Data;
using FastReport.Dialog;
using FastReport.Barcode;
using FastReport.Table;
using FastReport.Utils;
using System.Management;
using JntNum2Text;
using quariVio.Models;

namespace quariVio
{
    public partial class Frm_Report : Form
    {
        #region SchoolReport

        /// <summary>
        /// Builds the contract for one student: filter dialog, template choice, parameter filling,
        /// payment XML, then preview.
        /// </summary>
        private void Menu_GharardadStd_Click(object sender, EventArgs e)
        {
            // Permission group 8, item 15; without it the handler returns before the filter dialog
            // opens.
            if (PublicClass.Check_Premision(PublicClass.UserName, 8, 15) == false)
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Payment rows are first collected here so they can be re-sorted by the date actually
            // shown before they are written to XML.
            List<Model_GozareshSharieRenmevanAmoz> li = new List<Model_GozareshSharieRenmevanAmoz>();
            // The base-class choice and the food and service browse controls are disabled, so the
            // contract is always per student, but txt_Food and txt_Khedmat are still read below
            // for the debt total.
            Frm_ReportFilter4 frm = new Frm_ReportFilter4(1);
            frm.frmType = 1;
            frm.RB_BaseClass.Enabled = false;
            frm.CBox_Base.Enabled = false;
            frm.RB_Student.Checked = true;
            frm.txt_Khedmat.Enabled = false;
            frm.Btn_Browse_Khadamat.Enabled = false;
            frm.txt_Food.Enabled = false;
            frm.Btn_Browse_Food.Enabled = false;
            frm.ShowDialog();
            // Selected stays false when the dialog is cancelled, and then nothing is shown.
            if (frm.Selected == true)
            {
                // The template file in the Templates special folder is overwritten on every run.
                string strPath = Environment.GetFolderPath(Environment.SpecialFolder.Templates);
                strPath = strPath + "\\GharardadStd.frx";
                #region LoadResource
                // Customer code 185 gets one template variant, the eight codes listed next get
                // another, and every other code gets the default.
                if(CustomerInfo.dralelio_CustomerCode == 185)
                    Resurcefile = quariVio.Properties.Resources.GharardadStd_Saber;
                else if(CustomerInfo.dralelio_CustomerCode == 209 || CustomerInfo.dralelio_CustomerCode == 225 || CustomerInfo.dralelio_CustomerCode == 426 || CustomerInfo.dralelio_CustomerCode == 753 || CustomerInfo.dralelio_CustomerCode == 754 || CustomerInfo.dralelio_CustomerCode == 760 || CustomerInfo.dralelio_CustomerCode == 761  || CustomerInfo.dralelio_CustomerCode == 762 )
                    Resurcefile = quariVio.Properties.Resources.Rastgaran_GharardadStd;
                else
                    Resurcefile = quariVio.Properties.Resources.GharardadStd;
                #endregion

                try
                {
                    File.WriteAllBytes(strPath, Resurcefile);
                    Report ExportReport = new Report();
                    // If the file is absent, parameter filling is skipped but Prepare and Show
                    // still run on the empty report.
                    if (File.Exists(strPath))
                    {
                        ExportReport.Load(strPath);
                        // The report's connection string names tmp.xml in the startup folder with
                        // an empty XsdFile.
                        ExportReport.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + Application.StartupPath + "\\tmp.xml\"");
                        ExportReport.SetParameterValue("strSchoolName", CustomerInfo.SchoolName);
                        // If no year row matches, item_year is null and the Substring calls throw;
                        // the catch below reports that.
                        Tb_Year item_year = db_linq.Tb_Years.Where(x => x.year_id == PublicClass.CurYearID).FirstOrDefault();
                        // Swaps the two four-character halves of the year title, e.g. "AAAA-BBBB"
                        // becomes "BBBB-AAAA"; titles shorter than nine characters throw.
                        ExportReport.SetParameterValue("strYear", item_year.year_title.Substring(5, 4) + "-" + item_year.year_title.Substring(0, 4));
                        
                        ExportReport.SetParameterValue("GhDate", frm.Msk_Date.Text);
                        ExportReport.SetParameterValue("strCheckoutDate", frm.Msk_Date_CheckOut.Text);
                        #region Gharardad
                        // Only the eight listed customer codes get the guarantee, contract-type,
                        // service and food parameters.
                        if (CustomerInfo.dralelio_CustomerCode == 209 || CustomerInfo.dralelio_CustomerCode == 225 || CustomerInfo.dralelio_CustomerCode == 426 || CustomerInfo.dralelio_CustomerCode == 753 || CustomerInfo.dralelio_CustomerCode == 754 || CustomerInfo.dralelio_CustomerCode == 760 || CustomerInfo.dralelio_CustomerCode == 761 || CustomerInfo.dralelio_CustomerCode == 762)
                        {
                            double food = 0;
                            double khadamat = 0;
                            IQueryable<Tb_Year_Student> tb_year_std = db_linq.Tb_Year_Students.Where(x => x.year_id == PublicClass.CurYearID && x.student_code == frm.txt_Student.Text);
                            foreach (var item in db_linq.Tb_Shahrieh_news.Where(x => x.year_id == PublicClass.CurYearID && db_linq.Tb_Shahriehs.Where(z => z.class_code == tb_year_std.FirstOrDefault().class_code).Select(z => z.shahrieh_code).Contains(x.shahrieh_code)))
                            {
                                if (item.shahrieh_title.Contains("غذا"))
                                    food += Convert.ToDouble(item.shahrieh_value.Replace(",", ""));
                                if (item.shahrieh_title.Contains("خدمات"))
                                    khadamat += Convert.ToDouble(item.shahrieh_value.Replace(",", ""));
                            }
                            // Dash placeholders remain when the student has no guarantee row this
                            // year; otherwise the first matching row supplies all four values.
                            string ttt1 = "-----";
                            string ttt2 = "-----";
                            string ttt3 = "-----";
                            string ttt4 = "----";
                            var item_zemanat = db_linq.Tb_Zemanats.Where(x => x.student_code == frm.txt_Student.Text && x.year_id == PublicClass.CurYearID);
                            if (item_zemanat.Count() > 0)
                            {
                                ttt1 = item_zemanat.FirstOrDefault().chek_number;
                                ttt2 = item_zemanat.FirstOrDefault().chek_value;
                                ttt3 = item_zemanat.FirstOrDefault().bank_name;
                                ttt4 = item_zemanat.FirstOrDefault().tozihat;
                            }
                            ExportReport.SetParameterValue("strZemanatChekNumber", ttt1);
                            ExportReport.SetParameterValue("strZemanatMablagh", ttt2);
                            ExportReport.SetParameterValue("strZemanatBank", ttt3);
                            ExportReport.SetParameterValue("strZemanatShobe", ttt4);
                            ExportReport.SetParameterValue("GharardadType", frm.CBox_GhType.Text);

                            // SetMonyStyle turns the raw amount text into the money format used on
                            // the report.
                            NumberEngine control7_NE = new NumberEngine();
                            ExportReport.SetParameterValue("strKhadamat", control7_NE.SetMonyStyle(frm.txt_Khedmat.Text));
                            ExportReport.SetParameterValue("strTaqzieh", control7_NE.SetMonyStyle(frm.txt_Food.Text));
                        

                        }
                        #endregion

                        // Single requires exactly one member with the chosen manager code; none or
                        // several throws into the catch.
                        Tb_Member member_manager = db_linq.Tb_Members.Where(o => o.member_code == Convert.ToInt32(frm.selectedMangerForReport)).Single();
                        #region Gharardad
                        // The listed customers get the bare manager name; the others get a title
                        // chosen from the member's sex field.
                        if (CustomerInfo.dralelio_CustomerCode == 209 || CustomerInfo.dralelio_CustomerCode == 225 || CustomerInfo.dralelio_CustomerCode == 426 || CustomerInfo.dralelio_CustomerCode == 753 || CustomerInfo.dralelio_CustomerCode == 754 || CustomerInfo.dralelio_CustomerCode == 760 || CustomerInfo.dralelio_CustomerCode == 761  || CustomerInfo.dralelio_CustomerCode == 762)
                        {
                            ExportReport.SetParameterValue("Manager", member_manager.name + " " + member_manager.family);
                        }
                        else
                        {
                            if(member_manager.sex == "مرد") ExportReport.SetParameterValue("Manager", "جناب آقای " + member_manager.name + " " + member_manager.family);
                            else ExportReport.SetParameterValue("Manager", "سرکار خانم " + member_manager.name + " " + member_manager.family);
                        }
                        #endregion
                        // Single requires exactly one student row for the entered code.
                        Tb_Student select_std = db_linq.Tb_Students.Where(x => x.student_code == frm.txt_Student.Text).Single();
                        ExportReport.SetParameterValue("strStudentName", select_std.name + " " + select_std.family);
                        // Base and class names come from the student's first current-year
                        // enrollment; with no enrollment First throws.
                        ExportReport.SetParameterValue("strBase", select_std.Tb_Year_Students.Where(y => y.year_id == PublicClass.CurYearID).First().Tb_Class.Tb_Base.base_name);
                        ExportReport.SetParameterValue("strYearOfClass", select_std.Tb_Year_Students.Where(y => y.year_id == PublicClass.CurYearID).First().Tb_Class.class_name);
                        ExportReport.SetParameterValue("strAddress", select_std.address);
                        // The parent row is matched by the relation text chosen in CBox_Parent.
                        IQueryable<Tb_Parent> parent = db_linq.Tb_Parents.Where(x => x.student_code == frm.txt_Student.Text && x.relation == frm.CBox_Parent.Text);
                        if (parent.Count() == 0)
                        {
                            // Returning here skips the XML write and Prepare, so the preview keeps
                            // whatever it showed before.
                            MessageBox.Show(".اطلاعات ولی این دانش آموز یافت نشد","هشدار",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                            return;
                        }
                        // Combo index 1 uses parent_name alone; any other index appends the
                        // student's family name.
                        if (frm.CBox_Parent.SelectedIndex == 1)
                            ExportReport.SetParameterValue("strParentName", parent.First().parent_name);
                        else
                            ExportReport.SetParameterValue("strParentName", parent.First().parent_name + " " + select_std.family);

                        ExportReport.SetParameterValue("strTell", parent.First().home_tell);
                        ExportReport.SetParameterValue("strMobile", parent.First().mobile);

                        #region Parent
                        string sex="";
                        // Only the father choice gives the male title; every other relation gives
                        // the female title.
                        sex = frm.CBox_Parent.Text == "پدر" ? "آقای" :  "خانم";
                        ExportReport.SetParameterValue("str_parentGender", sex);
                        #endregion
                        NumberEngine control4_NE = new NumberEngine();
                        ExportReport.SetParameterValue("Shahrieh", control4_NE.SetMonyStyle(frm.txt_Shahrieh.Text));
                        // A discount row for this student and year fills the three discount
                        // fields; the same takhfif_value feeds both strTakhfif and
                        // strTakhfifAmout.
                        IQueryable<Tb_Extension> takhfif_item = db_linq.Tb_Extensions.Where(x => x.year_id == PublicClass.CurYearID && x.student_code == frm.txt_Student.Text);
                        if (takhfif_item.Count() > 0)
                        {
                            ExportReport.SetParameterValue("strTakhfif", takhfif_item.First().takhfif_value);
                            ExportReport.SetParameterValue("strTakhfifReason", takhfif_item.First().tozihat);
                            ExportReport.SetParameterValue("strTakhfifAmout", takhfif_item.First().takhfif_value);

                        }
                        else
                        {
                            // Without a discount row the report shows zeros and a dash.
                            ExportReport.SetParameterValue("strTakhfif", "0");
                            ExportReport.SetParameterValue("strTakhfifReason", "-");
                            ExportReport.SetParameterValue("strTakhfifAmout", "0");

                        }

                        // strDoreh gets the same swapped year text as strYear.
                        ExportReport.SetParameterValue("strDoreh", item_year.year_title.Substring(5, 4) + "-" + item_year.year_title.Substring(0, 4));


                        string BedehiStr = "";
                        if (takhfif_item.Count() > 0)
                        {
                            double tmp_bedehi_ = Convert.ToDouble(frm.txt_Shahrieh.Text.Replace(",", "")) + Convert.ToDouble(frm.txt_Food.Text.Replace(",", "")) + Convert.ToDouble(frm.txt_Khedmat.Text.Replace(",", ""));
                            double tmp_takhfif = Convert.ToDouble(takhfif_item.First().takhfif_value.Replace(",", ""));
                            BedehiStr = (tmp_bedehi_ - tmp_takhfif).ToString();
                        }
                        else
                            BedehiStr = (Convert.ToDouble(frm.txt_Shahrieh.Text.Replace(",", "")) + Convert.ToDouble(frm.txt_Food.Text.Replace(",", "")) + Convert.ToDouble(frm.txt_Khedmat.Text.Replace(",", ""))).ToString();
                        // The same debt string is shown twice: formatted as money here and in
                        // words on the next line.
                        ExportReport.SetParameterValue("strBedehi", control4_NE.SetMonyStyle(BedehiStr));

                        // JntNumberToText takes the string by ref; one pass of Replace shrinks
                        // each run of two spaces in its result to one.
                        ExportReport.SetParameterValue("ShahriehText", control4_NE.JntNumberToText(ref BedehiStr).Replace("  ", " "));
                        // With an empty checkout date, strBedehiDate is left at the template's own
                        // value.
                        if(frm.Msk_Date_CheckOut.Text!="")
                        {
                            ExportReport.SetParameterValue("strBedehiDate", frm.Msk_Date_CheckOut.Text);
                        }
                        // The bank account chosen in the filter must match exactly one Tb_Hesab
                        // row.
                        Tb_Hesab hesab = db_linq.Tb_Hesabs.Where(o => o.hesab_id == frm.intSelectedHesab).Single();
                        ExportReport.SetParameterValue("HesabNumber", hesab.hesab_number);
                        ExportReport.SetParameterValue("HesabName", hesab.hesab_title);
                        ExportReport.SetParameterValue("BankName", hesab.bank_name);
                        ExportReport.SetParameterValue("ShobeName", hesab.shobe_name);
                        ExportReport.SetParameterValue("ShobeCode", hesab.shobe_code);


                        // Writes UTF-8 XML with a root element and one record element per payment,
                        // whose attributes match the Model_GozareshSharieRenmevanAmoz fields.
                        XmlTextWriter file = new XmlTextWriter(XMLFilePath, Encoding.UTF8);
                        file.WriteStartDocument();
                        file.WriteStartElement("root");

                        // Takes the student's current-year payments except those whose reason is
                        // the service-and-food reason, ordered by pay_date.
                        var queryBankPayList = db_linq.Tb_Payments.Where(x => x.year_id == PublicClass.CurYearID && x.student_code == frm.txt_Student.Text && x.reason != "خدمات و تغذیه").OrderBy(x => x.pay_date);
                        // Cheque payments show the cheque date, number and bank, and the others
                        // show the pay date, number and the account's bank; for the listed
                        // customers NShobe holds pay_type instead of the branch name.
                        foreach (var item in queryBankPayList)
                            li.Add(new Model_GozareshSharieRenmevanAmoz()
                            {
                                PayDate = item.pay_type.Contains("چک") ? item.chek_date : item.pay_date,
                                Fish = item.pay_type.Contains("چک") ? item.chek_number : item.pay_number,
                                Bank = item.pay_type.Contains("چک") ? item.chek_bank : item.Tb_Hesab.bank_name,
                                CShobe = item.Tb_Hesab.shobe_code,
                                NShobe = ((CustomerInfo.dralelio_CustomerCode == 209 || CustomerInfo.dralelio_CustomerCode == 225 || CustomerInfo.dralelio_CustomerCode == 426 || CustomerInfo.dralelio_CustomerCode == 753 || CustomerInfo.dralelio_CustomerCode == 754 || CustomerInfo.dralelio_CustomerCode == 760 || CustomerInfo.dralelio_CustomerCode == 761 || CustomerInfo.dralelio_CustomerCode == 762) ? item.pay_type : item.Tb_Hesab.shobe_name),
                                Money = item.pay_value
                            });

                        // Sorting again is needed because cheque dates replace pay dates, so the
                        // database order may not match the dates shown; this is a plain string
                        // sort.
                        li = li.OrderBy(y => y.PayDate).ToList();

                        foreach (var item in li)
                        {
                            file.WriteStartElement("record");
                            file.WriteAttributeString("PayDate", item.PayDate);
                            file.WriteAttributeString("Fish", item.Fish);
                            file.WriteAttributeString("Bank", item.Bank);
                            file.WriteAttributeString("CShobe", item.CShobe);
                            file.WriteAttributeString("NShobe", item.NShobe);
                            file.WriteAttributeString("Money", item.Money);
                            file.WriteEndElement();
                            // DoEvents keeps the window responsive while records are written.
                            Application.DoEvents();
                        }
                        // Pads the table to eight rows with empty records, e.g. three payments add
                        // five blanks; eight or more add none. Each Count() runs the query again.
                        if (queryBankPayList.Count() < 8)
                        {
                            for (int i = queryBankPayList.Count(); i < 8; i++)
                            {
                                file.WriteStartElement("record");
                                file.WriteAttributeString("PayDate", "");
                                file.WriteAttributeString("Fish", "");
                                file.WriteAttributeString("Bank", "");
                                file.WriteAttributeString("CShobe", "");
                                file.WriteAttributeString("NShobe", "");
                                file.WriteAttributeString("Money", "");
                                file.WriteEndElement();
                            }

                        }
                        file.WriteEndElement();
                        file.WriteEndDocument();
                        // Close flushes the writer and releases the file before the report reads
                        // data.
                        file.Close();


                    }
                    // Prepare builds the pages; Preview must be set before Show so the pages open
                    // in the embedded control rather than a separate window.
                    ExportReport.Prepare();
                    ExportReport.Preview = previewControl1;
                    ExportReport.Show();
                    this.previewControl1.ToolbarVisible = true;

                }
                catch (Exception ex)
                {
                    // Any exception from the writing, queries or report is shown with its message,
                    // and the preview is left as it was.
                    MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #endregion

        #region Report
        /// <summary>
        /// Opens the accounting form as a lookup of type 2 and prints the income document for the
        /// chosen row.
        /// </summary>
        private void Menu_SanadDaramad_Click(object sender, EventArgs e)
        {
            // Application levels below 5 cannot use this menu, whatever the user's permissions
            // are.
            if (CustomerInfo.AppLevel < 5)
            {
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد\n.برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            
            // Permission group 8, item 26.
            if (PublicClass.Check_Premision(PublicClass.UserName, 8, 26) == false)
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Frm_Hesabdari frm = new Frm_Hesabdari();
            frm.IsLookupForm = true;
            frm.whichLookup = 2;
            frm.ShowDialog();

            // SelectedRecord is false when the lookup closes without a choice.
            if (frm.SelectedRecord == true)
            {
                // The chosen row's Clmn_Daramad_ID cell is converted through text to an int, so it
                // must hold a numeric value.
                Report_SanadDaramad(Convert.ToInt32(frm.DBGrid_daramad.CurrentRow.Cells["Clmn_Daramad_ID"].Value.ToString()), false);
            }
        }
        /// <summary>
        /// Same flow as the income document, but with lookup type 7, permission item 36 and the
        /// guarantee grid's Clmn_Zemanat_id.
        /// </summary>
        private void Menu_ZemanatSanad_Click(object sender, EventArgs e)
        {
            if (CustomerInfo.AppLevel < 5)
            {
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد\n.برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (PublicClass.Check_Premision(PublicClass.UserName, 8, 36) == false)
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Frm_Hesabdari frm = new Frm_Hesabdari();
            frm.IsLookupForm = true;
            frm.whichLookup = 7;
            frm.ShowDialog();

            if (frm.SelectedRecord == true)
            {
                Report_SanadZemanat(Convert.ToInt32(frm.DBGrid_Zemanat.CurrentRow.Cells["Clmn_Zemanat_id"].Value.ToString()), false);
            }
        }
        /// <summary>
        /// Shows every guarantee of the current year from the Zemanat template, using a DataSet
        /// instead of an XML file.
        /// </summary>
        private void Menu_ZemanatList_Click(object sender, EventArgs e)
        {
            if (CustomerInfo.AppLevel < 5)
            {
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد\n.برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Permission group 8, item 37.
            if (PublicClass.Check_Premision(PublicClass.UserName, 8, 37) == false)
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string strPath = Environment.GetFolderPath(Environment.SpecialFolder.Templates);
            strPath = strPath + "\\Zemanat.frx";
            #region LoadResource

            Resurcefile = Properties.Resources.Zemanat;
            #endregion

            try
            {
                File.WriteAllBytes(strPath, Resurcefile);
                Report ExportReport = new Report();
                if (File.Exists(strPath))
                {
                    ExportReport.Load(strPath);
                    // This template gets the application's own database connection string instead
                    // of an XML file path.
                    ExportReport.SetParameterValue("strCon", PublicClass.strConn);
                    ExportReport.SetParameterValue("strName", CustomerInfo.SchoolName);
                    // Selects all Tb_Zemanat rows whose year_id equals the current year id.
                    string sql = "select * from Tb_Zemanat where [year_id]='" + PublicClass.CurYearID.ToString() + "'";
                    DataSet ds = new DataSet();
                    db_cmd.SelectCommand(sql, ref ds, "Tb_Zemanat");
                    // The table is registered under the same name the template uses and enabled,
                    // so the report bands can bind to it.
                    ExportReport.RegisterData(ds.Tables["Tb_Zemanat"], "Tb_Zemanat");
                    ExportReport.GetDataSource("Tb_Zemanat").Enabled = true;

                }
                else
                {
                    // If the template file is missing, an error is shown and the method returns
                    // before preparing anything.
                    MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                ExportReport.Prepare();
                ExportReport.Preview = previewControl1;
                ExportReport.Show();
                this.previewControl1.ToolbarVisible = true;

            }
            catch (Exception ex)
            {
                // Failures while loading, querying or preparing are reported with the exception
                // message.
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
