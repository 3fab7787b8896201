/*
 * Builds printable reports for the Hazineh, Daramad and Tankhah menus and opens lookup dialogs
 * that lead to single-document reports. Each handler first checks the user's permission through
 * PublicClass.Check_Premision, and some also require CustomerInfo.AppLevel of at least 5. The
 * data-building handlers write an XML file at XMLFilePath or fill a DataSet. They then copy an
 * embedded FastReport template from the Resurcefile field into the user's Templates folder, load
 * it, set its parameters and render it in previewControl1. The Sanad lookup handlers only collect
 * a selection through one or two lookup dialogs and pass the chosen code, with false, to a Report_
 * method.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Text;
using System.Management;
using System.IO;
using quariVio.Models;

namespace quariVio
{
    public partial class Frm_Report : Form
    {
        #region Hazineh

        /// <summary>
        /// Builds a payment listing for one Hazineh record chosen in a lookup dialog. Records whose
        /// pay_type matches the literal tested below are refused. A record with no payments is also
        /// refused. Otherwise each payment becomes one XML record, and the Hazine_Payment template
        /// is shown. Any exception inside the main try is reported in a message box instead of
        /// leaving the handler.
        /// </summary>
        void Menu_HazinehDetils_Click(object sender, EventArgs e)
        {
            // The check passes the current user name with the codes 8 and 32, and a failure
            // returns before any dialog opens. The other handlers use the same pattern with
            // different second codes.
            if (!PublicClass.Check_Premision(PublicClass.UserName, 8, 32))
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The lookup runs modally with whichLookup set to 1. If SelectedRecord is false, the
            // dialog was closed without a choice and nothing is built.
            Frm_Hesabdari FHesabdari = new Frm_Hesabdari();
            FHesabdari.IsLookupForm = true;
            FHesabdari.whichLookup = 1;
            FHesabdari.ShowDialog();
            if (FHesabdari.SelectedRecord == false) return;

            try
            {
                // The code is read from the current row of the Hazineh grid. It is used below both
                // as sanad_code, to find the record, and as hazine_id, to find its payments.
                int SelectedCode = Convert.ToInt32(FHesabdari.DBGrid_Hazineh.CurrentRow.Cells["Clmn_Sanad_Code"].Value.ToString());

                var H = db_linq.Tb_Hazines.Where(x => x.sanad_code == SelectedCode);
                // Only the first match's pay_type is tested. When it equals this literal, the
                // handler warns and stops, so only other pay types reach the report.
                if (H.FirstOrDefault().pay_type == "نقد")
                {
                    MessageBox.Show(".این گزارش فقط برای هزینه های غیرنقدی می باشد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                var PayCount = db_linq.Tb_Hazine_Payments.Where(x => x.hazine_id == SelectedCode);

                // Count() is evaluated again for the progress bar maximum. Zero payments stops
                // here, so the bar never gets a maximum of zero.
                if (PayCount.Count() == 0)
                {
                    MessageBox.Show(".پرداختی برای این هزینه ثبت نشده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                progressBar1.Value = 0;
                progressBar1.Maximum = PayCount.Count();
                progressBar1.Visible = true;

                // The XML has a root element holding one record element per payment. The payment
                // fields are written as attributes, and the account title is reached through the
                // payment's Tb_Hesab navigation property.
                XmlTextWriter writer = new XmlTextWriter(XMLFilePath, System.Text.Encoding.UTF8);
                writer.WriteStartDocument();
                writer.WriteStartElement("root");

                foreach (var item in PayCount)
                {
                    writer.WriteStartElement("record");
                    writer.WriteAttributeString("hazine_payment_date", item.hazine_payment_date);
                    writer.WriteAttributeString("hazine_payment_value", item.hazine_payment_value);
                    writer.WriteAttributeString("hazine_payment_type", item.hazine_payment_type);
                    writer.WriteAttributeString("hesab_title", item.Tb_Hesab.hesab_title);

                    string ptxt = item.hazine_payment_desc;
                    // When the payment type contains this literal, the cheque number and cheque
                    // date are put on a first line ahead of the original description. For example,
                    // cheque number 123 with description "x" gives a label, 123, a label and the
                    // cheque date, then a newline and "x".
                    if (item.hazine_payment_type.Contains("چک"))
                        ptxt = "شماره چک: " + item.hazine_payment_chekNo + "     تاریخ چک: " + item.hazine_payment_chekDate + "\n" + ptxt;
                    writer.WriteAttributeString("hazine_payment_desc", ptxt);

                    writer.WriteEndElement();

                    // DoEvents lets the form repaint between records, so the progress bar visibly
                    // advances once per payment until it reaches its maximum.
                    Application.DoEvents();
                    progressBar1.Value++;
                }


                writer.WriteEndElement();
                writer.WriteEndDocument();
                // Closing the writer flushes the document and releases the file before the report
                // step runs.
                writer.Close();

                progressBar1.Visible = false;

                // The template bytes come from the embedded resource held in the shared
                // Resurcefile field. They are written to the Templates folder on every run, and
                // File.WriteAllBytes replaces any earlier copy there.
                string rptPath = Environment.GetFolderPath(Environment.SpecialFolder.Templates);
                rptPath += @"\Hazine_Payment.frx";
                Resurcefile = quariVio.Properties.Resources.Hazine_Payment;

                try
                {
                    File.WriteAllBytes(rptPath, Resurcefile);
                    FastReport.Report reportFR = new FastReport.Report();
                    if (File.Exists(rptPath))
                    {
                        reportFR.Load(rptPath);
                        // The report is given an XML connection string that names tmp.xml in the
                        // application's startup folder. The school name goes into strName.
                        reportFR.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + System.Windows.Forms.Application.StartupPath + "\\tmp.xml\"");
                        reportFR.SetParameterValue("strName", CustomerInfo.SchoolName);
                    }
                    else
                    {
                        MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                    // Prepare builds the pages. Preview is assigned before Show, so the output
                    // appears in the embedded previewControl1, and its toolbar is then made
                    // visible.
                    reportFR.Prepare();
                    reportFR.Preview = previewControl1;
                    reportFR.Show();
                    previewControl1.ToolbarVisible = true;

                }
                catch { }
            }
            catch(Exception ex)
            {
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        #endregion


        #region Shahrieh

        void Menu_ShahriehByDate_Click(object sender, EventArgs e)
        {

        }

        void Menu_NaamehShahrieh_Click(object sender, EventArgs e)
        {
            // Delegates to ReportNaameh with the argument 1.
            ReportNaameh(1);
        }

        #endregion


        #region Daramad

        /// <summary>
        /// Lists every Daramad row of the current year. Unlike the XML-based handlers, this one
        /// hands the report a DataSet filled from the database.
        /// </summary>
        void Menu_DaramadList_Click(object sender, EventArgs e)
        {
            // The AppLevel gate comes before the permission check. Installations below level 5 get
            // the stop message whatever the user's rights are.
            if (CustomerInfo.AppLevel < 5)
            {
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد\n.برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (!PublicClass.Check_Premision(PublicClass.UserName, 8, 28))
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Only rows whose year_id equals PublicClass.CurYearID are counted. With zero rows the
            // handler warns and returns before any template is written.
            var DarCount = db_linq.Tb_daramads.Where(x => x.year_id == PublicClass.CurYearID).Count();

            if (DarCount == 0)
            {
                MessageBox.Show(".هیچ درآمدی ثبت نشده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string rptPath = Environment.GetFolderPath(Environment.SpecialFolder.Templates);
            rptPath += @"\DaramadList.frx";
            Resurcefile = quariVio.Properties.Resources.Daramad_List;

            try
            {
                File.WriteAllBytes(rptPath, Resurcefile);
                FastReport.Report reportFR = new FastReport.Report();
                if (File.Exists(rptPath))
                {
                    reportFR.Load(rptPath);
                    // Here strCon receives the database connection string, not an XML file path.
                    reportFR.SetParameterValue("strCon", PublicClass.strConn);
                    reportFR.SetParameterValue("strName", CustomerInfo.SchoolName);
                    DataSet ds = new DataSet();
                    // The query is filtered by the same CurYearID as the count above and is loaded
                    // into the DataSet as table "Tb_daramad". RegisterData uses that same name,
                    // and the data source is enabled so the template can bind to it.
                    db_cmd.SelectCommand(@"select * from Tb_daramad where year_id=" + PublicClass.CurYearID.ToString(), ref ds, "Tb_daramad");
                    reportFR.RegisterData(ds.Tables["Tb_daramad"], "Tb_daramad");
                    reportFR.GetDataSource("Tb_daramad").Enabled = true;
                }
                else
                {
                    MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                reportFR.Prepare();
                reportFR.Preview = previewControl1;
                reportFR.Show();
                previewControl1.ToolbarVisible = true;

            }
            catch (Exception ex)
            {
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Builds a per-student report for one Daramad chosen in the lookup. For each linked
        /// student it shows the base, the class, the total paid and the amount remaining, with the
        /// Daramad's title, value and description as report parameters.
        /// </summary>
        void Menu_DaramadReport_Click(object sender, EventArgs e)
        {
            if (CustomerInfo.AppLevel < 5)
            {
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد\n.برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (!PublicClass.Check_Premision(PublicClass.UserName, 8, 29))
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Frm_Hesabdari FHesabdari = new Frm_Hesabdari();
            FHesabdari.IsLookupForm = true;
            FHesabdari.whichLookup = 2;
            FHesabdari.ShowDialog();
            if (FHesabdari.SelectedRecord == false) return;

            int DaramadID = Convert.ToInt32(FHesabdari.DBGrid_daramad.CurrentRow.Cells["Clmn_Daramad_ID"].Value.ToString());

            // Single requires exactly one Daramad with this id. Its title, value and description
            // feed the report parameters further down.
            Tb_daramad TheDaramad = db_linq.Tb_daramads.Where(x => x.daramad_id == DaramadID).Single();
            var DarInter = db_linq.Tb_daramadStudent_interfaces.Where(x => x.daramad_id == DaramadID);
            // With no linked students, no XML is written and no template is loaded.
            if (DarInter.Count() == 0)
            {
                MessageBox.Show(".هیچ دانش آموزی برای این درآمد تعریف نشده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            XmlTextWriter writer = new XmlTextWriter(XMLFilePath, System.Text.Encoding.UTF8);
            writer.WriteStartDocument();
            writer.WriteStartElement("root");

            foreach (var item in DarInter)
            {
                writer.WriteStartElement("record");
                // The student attribute joins name and family with one space.
                writer.WriteAttributeString("student", item.Tb_Student.name + " " + item.Tb_Student.family);
                // A linked student with no enrolment row for the current year gets an empty base
                // and class.
                var curYearStudent = item.Tb_Student.Tb_Year_Students.Where(y => y.year_id == PublicClass.CurYearID).FirstOrDefault();
                writer.WriteAttributeString("base", curYearStudent == null ? "" : curYearStudent.Tb_Class.Tb_Base.base_name);
                writer.WriteAttributeString("class", curYearStudent == null ? "" : curYearStudent.Tb_Class.class_name);

                // The payments are summed per student for this Daramad. Commas are stripped before
                // each value is converted, so "300,000" counts as 300000.
                var DarPays = db_linq.Tb_daramad_payments.Where(x => x.daramad_id == DaramadID && x.student_code == item.student_code);
                double DarPaytotal = 0;
                foreach (Tb_daramad_payment PItem in DarPays)
                    DarPaytotal += Convert.ToInt32(PItem.pay_value.Replace(",", ""));

                writer.WriteAttributeString("value", DarPaytotal.ToString());
                // The remainder is the Daramad's value minus that student's total. For example, a
                // value of "1000000" with payments "300,000" and "200,000" gives value 500000 and
                // remain 500000.
                writer.WriteAttributeString("remain", (Convert.ToDouble(item.Tb_daramad.daramad_value) - DarPaytotal).ToString());

                writer.WriteEndElement();

                Application.DoEvents();
            }


            writer.WriteEndElement();
            writer.WriteEndDocument();
            writer.Close();


            string rptPath = Environment.GetFolderPath(Environment.SpecialFolder.Templates);
            rptPath += @"\Daramad_Report.frx";
            Resurcefile = quariVio.Properties.Resources.Daramad_Report;

            try
            {
                File.WriteAllBytes(rptPath, Resurcefile);
                FastReport.Report reportFR = new FastReport.Report();
                if (File.Exists(rptPath))
                {
                    reportFR.Load(rptPath);
                    reportFR.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + System.Windows.Forms.Application.StartupPath + "\\tmp.xml\"");
                    reportFR.SetParameterValue("strName", CustomerInfo.SchoolName);

                    // Title, Value and Desc are passed exactly as stored on the selected Daramad
                    // row.
                    reportFR.SetParameterValue("Title", TheDaramad.daramad_title);
                    reportFR.SetParameterValue("Value", TheDaramad.daramad_value);
                    reportFR.SetParameterValue("Desc", TheDaramad.daramad_desc);
                }
                else
                {
                    MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                reportFR.Prepare();
                reportFR.Preview = previewControl1;
                reportFR.Show();
                previewControl1.ToolbarVisible = true;

            }
            catch (Exception ex)
            {
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        #endregion


        #region Tankhah

        /// <summary>
        /// Shows a Tankhahdaran report for one account and a date range chosen in a filter dialog.
        /// The opening balance before the start date is split into debit or credit parameters.
        /// </summary>
        void Menu_Tankhahdaran_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 8, 25))
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The filter dialog runs with filterType 2. Nothing happens unless its selected flag
            // is set.
            Frm_ReportFilter2 frmRepFil2 = new Frm_ReportFilter2();
            frmRepFil2.filterType = 2;
            frmRepFil2.ShowDialog();
            if (frmRepFil2.selected)
            {
                // Report_Tankhah receives the start and end date texts and the selected account
                // code. A false result stops the handler before any template is written.
                bool isExist = Report_Tankhah(frmRepFil2.txt_Sandogh_StartDate.Text, frmRepFil2.txt_Sandogh_EndDate.Text, frmRepFil2.SelectedHesabCode);
                if (!isExist) return;

                string rptPath = Environment.GetFolderPath(Environment.SpecialFolder.Templates);
                rptPath += @"\Tankhahdaran.frx";
                Resurcefile = quariVio.Properties.Resources.Tankhahdaran;

                try
                {
                    File.WriteAllBytes(rptPath, Resurcefile);
                    FastReport.Report reportFR = new FastReport.Report();
                    if (File.Exists(rptPath))
                    {
                        reportFR.Load(rptPath);
                        reportFR.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + System.Windows.Forms.Application.StartupPath + "\\tmp.xml\"");
                        reportFR.SetParameterValue("strStartDate", frmRepFil2.txt_Sandogh_StartDate.Text);
                        reportFR.SetParameterValue("strEndDate", frmRepFil2.txt_Sandogh_EndDate.Text);
                        reportFR.SetParameterValue("strName", CustomerInfo.SchoolName);
                        reportFR.SetParameterValue("strTankhahdar", frmRepFil2.SelectedHesabName);

                        NumberEngine ne = new NumberEngine();
                        // The slashes are removed from the start date text and the result is
                        // parsed as an integer, so a date in yyyy/mm/dd form becomes yyyymmdd.
                        // That value and false go to GetRemainOfHesab to get the prior balance.
                        double oldYearRemain = PublicClass.GetRemainOfHesab(frmRepFil2.SelectedHesabCode, Convert.ToInt32(frmRepFil2.txt_Sandogh_StartDate.Text.Replace("/", "")), false);
                        // A negative balance is put in strBestankar as its absolute value, with
                        // strBedehkar set to "0" and the first label. Zero or a positive balance
                        // goes to strBedehkar instead, with the second label. For example, -2500
                        // yields strBedehkar "0" and strBestankar as 2500 in money style.
                        if (oldYearRemain < 0)
                        {
                            reportFR.SetParameterValue("strBedehkar", "0");
                            reportFR.SetParameterValue("strBestankar", ne.SetMonyStyle(Math.Abs(oldYearRemain).ToString()));
                            reportFR.SetParameterValue("strTashkhis", "بس");
                        }
                        else
                        {
                            reportFR.SetParameterValue("strBedehkar", ne.SetMonyStyle(Math.Abs(oldYearRemain).ToString()));
                            reportFR.SetParameterValue("strBestankar", "0");
                            reportFR.SetParameterValue("strTashkhis", "بد");
                        }

                        // strMandeh always carries the absolute value. Its sign is expressed only
                        // through strTashkhis.
                        reportFR.SetParameterValue("strMandeh", ne.SetMonyStyle(Math.Abs(oldYearRemain).ToString()));

                    }
                    else
                    {
                        MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                    reportFR.Prepare();
                    reportFR.Preview = previewControl1;
                    reportFR.Show();
                    previewControl1.ToolbarVisible = true;

                }
                catch (Exception ex)
                {
                    MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }


        #endregion


        #region LookUp

        /// <summary>
        /// Opens Frm_Shahrieh as a lookup. The chosen SelectedPayCode goes to Report_SanadPayment
        /// with false.
        /// </summary>
        void Menu_SanadShahrieh_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 8, 8))
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Frm_Shahrieh FShahr = new Frm_Shahrieh();
            FShahr.IsLookupForm = true;
            FShahr.ShowDialog();
            if (FShahr.SelectedRecord == false) return;

            Report_SanadPayment(FShahr.SelectedPayCode, false);
        }

        /// <summary>
        /// Uses a two-step lookup: a Daramad is picked in Frm_Hesabdari (whichLookup 2), and then
        /// one of its payments is picked in Frm_DaramadVariz. Cancelling either dialog ends the
        /// handler.
        /// </summary>
        void Menu_SanadDaramadPayment_Click(object sender, EventArgs e)
        {
            if (CustomerInfo.AppLevel < 5)
            {
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد\n.برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (!PublicClass.Check_Premision(PublicClass.UserName, 8, 27))
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Frm_Hesabdari FHesabdari = new Frm_Hesabdari();
            FHesabdari.IsLookupForm = true;
            FHesabdari.whichLookup = 2;
            FHesabdari.ShowDialog();
            if (FHesabdari.SelectedRecord == false) return;

            Frm_DaramadVariz FDaramadVariz = new Frm_DaramadVariz();
            FDaramadVariz.IsLookupForm = true;
            // The Daramad id from the first dialog's grid limits the second dialog through
            // DaramadCode.
            FDaramadVariz.DaramadCode = Convert.ToInt32(FHesabdari.DBGrid_daramad.CurrentRow.Cells["Clmn_Daramad_ID"].Value.ToString());
            FDaramadVariz.ShowDialog();
            if (FDaramadVariz.SelectedRecord == false) return;

            Report_SanadDaramadPayment(FDaramadVariz.SelectedPaymentCode, false);
        }

        /// <summary>
        /// Uses Frm_Hesabdari with whichLookup 3. The hoquq_code cell of the selected row goes to
        /// Report_SanadHoquq with false.
        /// </summary>
        void Menu_SanadHoquq_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 8, 33))
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Frm_Hesabdari FHesabdari = new Frm_Hesabdari();
            FHesabdari.IsLookupForm = true;
            FHesabdari.whichLookup = 3;
            FHesabdari.ShowDialog();
            if (FHesabdari.SelectedRecord == false) return;

            Report_SanadHoquq(Convert.ToInt32(FHesabdari.DBgrid_Hoquq.CurrentRow.Cells["hoquq_code"].Value.ToString()), false);
        }

        /// <summary>
        /// Takes the account code from the bank grid's ClmnHesab_Code cell and gives it to
        /// Frm_Variz, where a payment is picked. That payment's code is then reported through
        /// Report_SanadVariz.
        /// </summary>
        void Menu_SanadVarizBank_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 8, 20))
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Frm_Hesabdari FHesabdari = new Frm_Hesabdari();
            FHesabdari.IsLookupForm = true;
            FHesabdari.whichLookup = 4;
            FHesabdari.ShowDialog();
            if (FHesabdari.SelectedRecord == false) return;

            Frm_Variz FVariz = new Frm_Variz();
            FVariz.HesabCode = Convert.ToInt32(FHesabdari.DBGrid_Bank.CurrentRow.Cells["ClmnHesab_Code"].Value.ToString());
            FVariz.IsLookupForm = true;
            FVariz.ShowDialog();
            if (FVariz.SelectedRecord == false) return;

            Report_SanadVariz(FVariz.SelectedPaymentCode, false);
        }

        /// <summary>
        /// Follows the same flow as the bank handler, but it uses whichLookup 5 and reads the
        /// account code from the Tankhah grid's Clmn_Tankhah_HesabID cell. It ends in the same
        /// Report_SanadVariz call.
        /// </summary>
        void Menu_Sanad_Tankhah_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 8, 23))
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Frm_Hesabdari FHesabdari = new Frm_Hesabdari();
            FHesabdari.IsLookupForm = true;
            FHesabdari.whichLookup = 5;
            FHesabdari.ShowDialog();
            if (FHesabdari.SelectedRecord == false) return;

            Frm_Variz FVariz = new Frm_Variz();
            FVariz.HesabCode = Convert.ToInt32(FHesabdari.DBGrid_Tankhah.CurrentRow.Cells["Clmn_Tankhah_HesabID"].Value.ToString());
            FVariz.IsLookupForm = true;
            FVariz.ShowDialog();
            if (FVariz.SelectedRecord == false) return;

            Report_SanadVariz(FVariz.SelectedPaymentCode, false);
        }

        #endregion

    }
}
