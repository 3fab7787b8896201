/*
 * Builds a double-entry voucher report from the Tb_Zemanats table and accumulates balance and
 * profit-and-loss figures from single amounts. Report_SanadZemanatAll writes one debit and one
 * credit record for the first Tb_Zemanat row to an XML file. It then writes the embedded
 * FastReport template to disk, fills its parameters and previews it in previewControl1.
 * Taraznameh_Analyzor and SoodoZyaan_Analyzor query nothing but the chart of accounts, and they
 * keep their results in form-level lists. Callers must reset those lists and pass the running
 * total back into SoodoZyaan_Analyzor on each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using quariVio.Models;
using System.Data;
using System.Data.Linq;
using System.IO;
using System.Xml;
using System.Management;
using FastReport;
namespace quariVio
{
    public partial class Frm_Report : Form
    {
        private void Report_SanadZemanatAll()
        {
            // The query is never materialised, so each FirstOrDefault below runs again against the
            // database. If the table is empty, the member accesses throw; the finally block closes
            // the writer and the exception leaves the method.
            IQueryable<Tb_Zemanat> tbsanad = db_linq.Tb_Zemanats.Select(x => x);
            // The writer must be closed before the report reads the file, which the finally block
            // ensures even when writing fails.
            XmlTextWriter writer = new XmlTextWriter(XMLFilePath, Encoding.UTF8);
            try
            {
            writer.WriteStartDocument();
            writer.WriteStartElement("root");

            //سند بدهکار
            IQueryable<Tb_Tafsili> tbTafsili = db_linq.Tb_Tafsilis.Where(x => x.tafsili_id == tbsanad.FirstOrDefault().bedehkar_id);
            string Modin_Code = "";
            string Modin_Title = "";
            if (tbTafsili.Count() > 0)
            {
                Modin_Code = tbTafsili.FirstOrDefault().tafsili_code;
                Modin_Title = tbTafsili.FirstOrDefault().tafsili_title;
            }

            // The first record holds the debit leg. Its chek_value is stripped of thousands
            // separators, so "1,250,000" becomes "1250000", and bestankar is fixed at "0".
            writer.WriteStartElement("record");
            writer.WriteAttributeString("tafsili", Modin_Code);
            writer.WriteAttributeString("hesab", Modin_Title);
            writer.WriteAttributeString("date", tbsanad.FirstOrDefault().sanad_date);
            writer.WriteAttributeString("tozihat", tbsanad.FirstOrDefault().tozihat);
            writer.WriteAttributeString("tarafHesab", tbsanad.FirstOrDefault().Tb_Student.name + " " + tbsanad.FirstOrDefault().Tb_Student.family);
            writer.WriteAttributeString("bestankar", "0");
            writer.WriteAttributeString("bedekar", tbsanad.FirstOrDefault().chek_value.Replace(",", "")); ;
            writer.WriteEndElement();

            //سند بستانکار
            IQueryable<Tb_Tafsili> tbTafsili_B = db_linq.Tb_Tafsilis.Where(x => x.tafsili_id == tbsanad.FirstOrDefault().bestankar_id);
            string Modin_Code_B = "";
            string Modin_Title_B = "";
            if (tbTafsili_B.Count() > 0)
            {
                Modin_Code_B = tbTafsili_B.FirstOrDefault().tafsili_code;
                Modin_Title_B = tbTafsili_B.FirstOrDefault().tafsili_title;
            }
            // The credit leg mirrors the debit record, with the amount moved to bestankar and
            // bedekar set to "0". The account codes come from bestankar_id instead of bedehkar_id.
            writer.WriteStartElement("record");
            writer.WriteAttributeString("tafsili", Modin_Code_B);
            writer.WriteAttributeString("hesab", Modin_Title_B);
            writer.WriteAttributeString("date", tbsanad.FirstOrDefault().sanad_date);
            writer.WriteAttributeString("tozihat", tbsanad.FirstOrDefault().tozihat);
            writer.WriteAttributeString("tarafHesab", tbsanad.FirstOrDefault().Tb_Student.name + " " + tbsanad.FirstOrDefault().Tb_Student.family);
            writer.WriteAttributeString("bestankar", tbsanad.FirstOrDefault().chek_value.Replace(",", ""));
            writer.WriteAttributeString("bedekar", "0");
            writer.WriteEndElement();

            writer.WriteEndElement();
            writer.WriteEndDocument();
            }
            finally
            {
                writer.Close();
            }
            // The template is written out of the resources on every call and overwrites any file
            // already at this path in the user's Templates folder.
            string file_dist = Environment.GetFolderPath(Environment.SpecialFolder.Templates) + "\\Sanad_Variz.frx";
            Resurcefile = Properties.Resources.Sanad_Variz;
            try
            {
                File.WriteAllBytes(file_dist, Resurcefile);
                Report Rp1 = new Report();
                if (File.Exists(file_dist))
                {
                    Rp1.Load(file_dist);

                    // If no voucher-number row of this type exists, FirstOrDefault yields null and
                    // the next line throws. The outer catch turns that into a message box.
                    IQueryable<Tb_SanadNumber> GetSanadNumber = db_linq.Tb_SanadNumbers.Where(x => x.sanadType == "ضمانت");
                    //پارامترها

                    Rp1.SetParameterValue("strSanadCode", GetSanadNumber.FirstOrDefault().sanadNum.ToString());
                    Rp1.SetParameterValue("strSanadCount", tbsanad.Count().ToString());
                    Rp1.SetParameterValue("strSanadDate", tbsanad.FirstOrDefault().sanad_date);
                    // The report's connection string points its data source at tmp.xml in the
                    // application's startup folder.
                    Rp1.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + Application.StartupPath + "\\tmp.xml\"");

                    Tb_Year curYear = db_linq.Tb_Years.Where(x => x.year_id == PublicClass.CurYearID).FirstOrDefault();
                    // The year title needs at least nine characters, and its two four-character
                    // parts are swapped. For example, "AAAA-BBBB" becomes "BBBB-AAAA".
                    Rp1.SetParameterValue("strYear", curYear.year_title.Substring(5, 4) + "-" + curYear.year_title.Substring(0, 4));
                    Rp1.SetParameterValue("strName", CustomerInfo.SchoolName);
                }
                else
                {
                    MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                    // Returning here skips the preview, but the template file has already been
                    // written to disk.
                    return;
                }

                // Prepare has to run before Show, and assigning Preview first makes Show render
                // into the form's embedded control.
                Rp1.Prepare();
                Rp1.Preview = previewControl1;
                Rp1.Show();
                previewControl1.ToolbarVisible = true;
            }
            catch (Exception ert)
            {
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :" + "\n" + ert.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

        }
        /// <summary>
        /// Adds one signed amount to the entry for the Moein that owns the given tafsili. The entry
        /// goes into Taraznameh_Bed or Taraznameh_Bes, depending on the Kol's subtype. A tafsiliID
        /// of 0 means the first tafsili in the table is used, and an empty table leaves both lists
        /// unchanged. Single throws if the tafsili, its Moein or its Kol is missing or duplicated.
        /// </summary>
        private void Taraznameh_Analyzor(int tafsiliID, string strValue, int SanadType)
        {
            
            Tb_Kol kol;
            if (tafsiliID == 0)
            {
                Table<Tb_Tafsili> Tafsilis = db_linq.Tb_Tafsilis;
                if (Tafsilis.Count() == 0)
                    return;
                tafsiliID = Tafsilis.FirstOrDefault().tafsili_id;
            }
            Tb_Tafsili Tafsili = db_linq.Tb_Tafsilis.Where(x => x.tafsili_id == tafsiliID).Single();
            Tb_Moein Moein = db_linq.Tb_Moeins.Where(x => x.moein_id == Tafsili.moein_id).Single();
            kol = db_linq.Tb_Kols.Where(x => x.kol_id == Moein.kol_id).Single();

            // Kols of any other type fall through, and the amount is ignored.
            if (kol.kol_type == "ترازنامه ای")
            {
                if (kol.kol_subtype == "بدهکار")
                {
                    // An empty list is handled like a lookup miss: the first amount starts a new
                    // entry.
                    if (Taraznameh_Bed.Count == 0)
                    {
                        double Num = 0;
                        if (SanadType == 1)
                            Num += Convert.ToDouble(strValue.Replace(",", ""));
                        else
                            Num -= Convert.ToDouble(strValue.Replace(",", ""));

                        Taraznameh_Bed.Add(new Model_ReportTaraznameh { Kol_ID = kol.kol_id, Moein_Title = Moein.moein_title, Moein_Value = Num });
                    }
                    else
                    {
                        // Entries are matched by Moein title, not by id. Two Moeins with the same
                        // title therefore share one entry, even under different Kols.
                        IEnumerable<Model_ReportTaraznameh> Rptaraznameh = Taraznameh_Bed.Where(x => x.Moein_Title == Moein.moein_title);
                        if (Rptaraznameh.Count() == 0)
                        {
                            double Num = 0;

                            if (SanadType == 1)
                                Num += Convert.ToDouble(strValue.Replace(",", ""));
                            else
                                Num -= Convert.ToDouble(strValue.Replace(",", ""));

                            Taraznameh_Bed.Add(new Model_ReportTaraznameh { Kol_ID = kol.kol_id, Moein_Title = Moein.moein_title, Moein_Value = Num });
                        }
                        else
                        {
                            // Adds on SanadType 1 and subtracts otherwise. For example, an entry
                            // at 500 given "200" with SanadType 2 drops to 300.
                            if (SanadType == 1)
                                Rptaraznameh.Single().Moein_Value += Convert.ToDouble(strValue.Replace(",", ""));
                            else
                                Rptaraznameh.Single().Moein_Value -= Convert.ToDouble(strValue.Replace(",", ""));
                        }
                    }
                }
                else
                {
                    // The signs are reversed on this side: SanadType 1 lowers the entry and any
                    // other type raises it.
                    if (Taraznameh_Bes.Count == 0)
                    {
                        double Num = 0;

                        if (SanadType == 1)
                            Num -= Convert.ToDouble(strValue.Replace(",", ""));
                        else
                            Num += Convert.ToDouble(strValue.Replace(",", ""));
                        Taraznameh_Bes.Add(new Model_ReportTaraznameh { Kol_ID = kol.kol_id, Moein_Title = Moein.moein_title, Moein_Value = Num });
                    }
                    else
                    {
                        IEnumerable<Model_ReportTaraznameh> Rptaraznameh = Taraznameh_Bes.Where(x => x.Moein_Title == Moein.moein_title);
                        if (Rptaraznameh.Count() == 0)
                        {
                            double Num = 0;

                            if (SanadType == 1)
                                Num -= Convert.ToDouble(strValue.Replace(",", ""));
                            else
                                Num += Convert.ToDouble(strValue.Replace(",", ""));
                            Taraznameh_Bes.Add(new Model_ReportTaraznameh { Kol_ID = kol.kol_id, Moein_Title = Moein.moein_title, Moein_Value = Num });
                        }
                        else
                        {
                            if (SanadType == 1)
                                Rptaraznameh.Single().Moein_Value -= Convert.ToDouble(strValue.Replace(",", ""));
                            else
                                Rptaraznameh.Single().Moein_Value += Convert.ToDouble(strValue.Replace(",", ""));
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds one amount to the per-code income or expense lists and returns SumValue with the
        /// amount applied. The code finds every tafsili under the Moeins of the two given Kols.
        /// Income codes go into SoodoZyaan_Bes and expense codes into SoodoZyaan_Bed, and a tafsili
        /// in neither set returns SumValue unchanged.
        /// </summary>
        private double SoodoZyaan_Analyzor(int daramadID, int hazinehID, int tafsiliID, string strValue, int SanadType, double SumValue)
        {
            //return
            double retSumValue = SumValue;
            //get moeins - dar daramadID and hazinehID
            IQueryable<int> moein_darmad = db_linq.Tb_Moeins.Where(x => x.kol_id == daramadID).Select(s => s.moein_id);
            IQueryable<int> moein_hazineh = db_linq.Tb_Moeins.Where(x => x.kol_id == hazinehID).Select(s => s.moein_id);
            // ToArray runs each query once, so the Contains checks below are done in memory.
            int[] moein_darmadIDs = db_linq.Tb_Tafsilis.Where(x => moein_darmad.Contains(x.moein_id)).Select(s => s.tafsili_id).ToArray();
            int[] moein_hazinehIDs = db_linq.Tb_Tafsilis.Where(x => moein_hazineh.Contains(x.moein_id)).Select(s => s.tafsili_id).ToArray();


            // Single throws if tafsiliID matches no row, even when the tafsili belongs to neither
            // Kol.
            Tb_Tafsili tafsili = db_linq.Tb_Tafsilis.Where(x => x.tafsili_id == tafsiliID).Single();
            //درامد هست
            if (moein_darmadIDs.Contains(tafsiliID))
            {

                // List entries are keyed by tafsili_code, stored in the Tafsili_ID field.
                IEnumerable<Model_ReportSoodoZyaan> repSoodoZyan = SoodoZyaan_Bes.Where(x => x.Tafsili_ID == tafsili.tafsili_code);
                if (repSoodoZyan.Count() == 0)
                {
                    // A new entry stores the amount signed by SanadType, the same way as later
                    // amounts for the same code.
                    SoodoZyaan_Bes.Add(new Model_ReportSoodoZyaan { Tafsili_ID = tafsili.tafsili_code, Tafsili_Title = tafsili.tafsili_title, Tafsili_SumValue = SanadType == 1 ? -Convert.ToDouble(strValue.Replace(",", "")) : Convert.ToDouble(strValue.Replace(",", "")) });
                    //تغییر در جمع
                    if (SanadType == 1)
                        retSumValue -= Convert.ToDouble(strValue.Replace(",", ""));
                    else
                        retSumValue += Convert.ToDouble(strValue.Replace(",", ""));
                }
                else
                {
                    if (SanadType == 1)
                    {
                        repSoodoZyan.FirstOrDefault().Tafsili_SumValue -= Convert.ToDouble(strValue.Replace(",", ""));
                        //تغییر در جمع
                        retSumValue -= Convert.ToDouble(strValue.Replace(",", ""));
                    }

                    else
                    {
                        repSoodoZyan.FirstOrDefault().Tafsili_SumValue += Convert.ToDouble(strValue.Replace(",", ""));
                        //تغییر در جمع
                        retSumValue += Convert.ToDouble(strValue.Replace(",", ""));
                    }
                }
            }

            //هزینه هست
            if (moein_hazinehIDs.Contains(tafsiliID))
            {
                IEnumerable<Model_ReportSoodoZyaan> repSoodoZyan = SoodoZyaan_Bed.Where(x => x.Tafsili_ID == tafsili.tafsili_code);
                if (repSoodoZyan.Count() == 0)
                {
                    // Expense entries take the opposite sign from income entries. However, the
                    // returned total still drops on SanadType 1 in both cases. For example,
                    // SumValue 1000 with an expense amount of "300" and SanadType 1 adds 300 to
                    // the entry and returns 700.
                    SoodoZyaan_Bed.Add(new Model_ReportSoodoZyaan { Tafsili_ID = tafsili.tafsili_code, Tafsili_Title = tafsili.tafsili_title, Tafsili_SumValue = SanadType == 1 ? Convert.ToDouble(strValue.Replace(",", "")) : -Convert.ToDouble(strValue.Replace(",", "")) });
                    //تغییر در جمع
                    if (SanadType == 1)
                        retSumValue -= Convert.ToDouble(strValue.Replace(",", ""));
                    else
                        retSumValue += Convert.ToDouble(strValue.Replace(",", ""));
                }
                else
                {
                    if (SanadType == 1)
                    {
                        repSoodoZyan.FirstOrDefault().Tafsili_SumValue += Convert.ToDouble(strValue.Replace(",", ""));
                        //تغییر در جمع
                        retSumValue -= Convert.ToDouble(strValue.Replace(",", ""));
                    }
                    else
                    {
                        repSoodoZyan.FirstOrDefault().Tafsili_SumValue -= Convert.ToDouble(strValue.Replace(",", ""));
                        //تغییر در جمع
                        retSumValue += Convert.ToDouble(strValue.Replace(",", ""));
                    }
                }

            }
            return retSumValue;
        }
    }
}
