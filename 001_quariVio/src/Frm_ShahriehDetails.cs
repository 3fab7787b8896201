/*
 * Shows one student's fees for the current year. The same calculation runs when the form loads and
 * whenever either filter checkbox changes. Each run rebuilds the per-item fee labels in groupBox1
 * and rewrites the summary labels in groupBox2. Data comes from a DBStructureContext created with
 * the form and from Shahrieh helper methods, and every query filters on stdCode and
 * PublicClass.CurYearID. The two checkboxes decide whether the tuition part, the service part or
 * both go into the same running totals.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{
    public partial class Frm_ShahriehDetails : Form
    {
        /// <summary>
        /// Student code used by every query; the caller must set it before the form loads, because
        /// Load queries with it straight away.
        /// </summary>
        public string stdCode = "";
        /// <summary>
        /// Holds the form's Top position, captured on the first completed calculation and left
        /// unchanged after that.
        /// </summary>
        int FirstTop = 0;
        public Frm_ShahriehDetails()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One context per form instance, reused by every refresh.
        /// </summary>
        DBStructureContext db = new DBStructureContext(PublicClass.strConn);
        /// <summary>
        /// Both checkboxes start checked in the designer, so the first calculation includes both
        /// parts. button1 starts at Left 5, so moving it 300 puts it at -295, off the visible area,
        /// while it still serves as CancelButton and Escape closes the form.
        /// </summary>
        private void Frm_ShahriehDetails_Load(object sender, EventArgs e)
        {
            GetStudentShahrieh(CHBox_Shahrieh.Checked, CHBox_Service.Checked);
            button1.Left = button1.Left - 300;
        }

        /// <summary>
        /// Either checkbox triggers a full recalculation using the current state of both.
        /// </summary>
        private void CHBox_Service_CheckedChanged(object sender, EventArgs e)
        {
            GetStudentShahrieh(CHBox_Shahrieh.Checked, CHBox_Service.Checked);
        }

        private void CHBox_Shahrieh_CheckedChanged(object sender, EventArgs e)
        {
            GetStudentShahrieh(CHBox_Shahrieh.Checked, CHBox_Service.Checked);
        }

        /// <summary>
        /// CalcShahrieh adds class and student fees, the tuition discount and payments whose reason
        /// lacks the service keyword. CalcService adds the service fee, the service discount and
        /// payments whose reason has that keyword.
        /// </summary>
        private void GetStudentShahrieh(bool CalcShahrieh,bool CalcService)
        {
            // Setting CHBox_Shahrieh back to true raises CheckedChanged, which calls this method
            // again with tuition on, so the display is rebuilt by that nested call.
            if (CalcShahrieh == false && CalcService == false)
            {
                MessageBox.Show("حداقل یکی از فیلترها باید انتخاب شده باشد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                CHBox_Shahrieh.Checked = true;
            }
            else
            {
                // Removes the labels made by the previous run so the new ones do not pile up on
                // top of them.
                groupBox1.Controls.Clear();
                NumberEngine engNumber = new NumberEngine();

                // These LINQ queries only run when enumerated or when FirstOrDefault or Count is
                // called on them.
                var CurrentStudent = db.Tb_Students.Where(x => x.student_code == stdCode);
                var Year_Student_Interface = db.Tb_Year_Students.Where(x => x.year_id == PublicClass.CurYearID && x.student_code == stdCode);
                var takhfif = db.Tb_Extensions.Where(x => x.year_id == PublicClass.CurYearID && x.student_code == CurrentStudent.FirstOrDefault().student_code);             
                var oPayments = db.Tb_Payments.Where(x => x.year_id == PublicClass.CurYearID && x.student_code == stdCode);
                // Label counter shared by both sections; Top = 32 + (i - 1) * 35, so label 1 sits
                // at 32 and label 3 at 102.
                int i = 1;
                double paiedMomney = 0;
                double totalMonyEdame_Vosool = 0;
                double totalMonyEdame_Amani = 0;
                double totalMonyEdame_BargashtTook = 0;
                double totalMonyEdame_BargashtAbtal = 0;
                double sumShahrieh = 0;
                double takhfifValue = 0;

                Shahrieh OShahrieh = new Shahrieh();
                // The returned amount and both transfers are fetched whatever the filters are, and
                // all three go into the remaining balance.
                double ReturnValue = OShahrieh.GetStudent_Shahrieh_ReturnPayments(stdCode);
                double TranferFrom = OShahrieh.GetStudent_Shahrieh_TransferFrom(stdCode, PublicClass.CurYearID);
                double TranferTo = OShahrieh.GetStudent_Shahrieh_TransferTo(stdCode, PublicClass.CurYearID);
                
                if (CalcShahrieh == true)
                {

                    // A negative TranferTo is shown by its absolute value under the credit
                    // caption; zero or positive is shown as debt.
                    if (TranferTo < 0) lbl_TransferOfOldYear.Text = "بستانکاری از سال قبل: " + engNumber.SetMonyStyle(Math.Abs(TranferTo).ToString()) + " ریال";
                    else lbl_TransferOfOldYear.Text = "بدهکاری از سال قبل: " + engNumber.SetMonyStyle(TranferTo.ToString()) + " ریال";

                    // Fees attached to the class from the student's current-year record; each
                    // one's title and value come from its current-year row in Tb_Shahrieh_news.
                    var dt = db.Tb_Shahriehs.Where(x => x.class_code == Year_Student_Interface.FirstOrDefault().class_code);
                    foreach (var item in dt)
                    {
                        var dts = db.Tb_Shahrieh_news.Where(x => x.year_id == PublicClass.CurYearID && x.shahrieh_code == item.shahrieh_code);
                        Label lbl = new Label();
                        lbl.Parent = groupBox1;
                        lbl.Name = "lbl" + i.ToString();
                        lbl.AutoSize = false;
                        lbl.Height = 20;
                        lbl.Width = 295;
                        lbl.Left = 21;
                        lbl.Top = 32 + (i - 1) * 35;
                        lbl.Font = label2.Font;
                        lbl.Text = dts.FirstOrDefault().shahrieh_title + " : " + dts.FirstOrDefault().shahrieh_value + " ریال";
                        // Commas are stripped before parsing, so "1,200,000" becomes 1200000.
                        sumShahrieh = sumShahrieh + Convert.ToDouble(dts.FirstOrDefault().shahrieh_value.ToString().Replace(",", ""));
                        i++;
                    }

                    // Fees assigned to this student individually; i continues from the class fees,
                    // so these labels stack below them.
                    var dt2 = db.Tb_Shahrieh_stds.Where(x => x.year_id == PublicClass.CurYearID && x.student_code == stdCode);
                    foreach (var item2 in dt2)
                    {
                        var dts = db.Tb_Shahrieh_news.Where(x => x.year_id == PublicClass.CurYearID && x.shahrieh_code == item2.shahrieh_code);

                        Label lbl = new Label();
                        lbl.Parent = groupBox1;
                        lbl.Name = "lbl" + i.ToString();
                        lbl.AutoSize = false;
                        lbl.Height = 20;
                        lbl.Width = 295;
                        lbl.Left = 21;
                        lbl.Top = 32 + (i - 1) * 35;
                        lbl.Font = label2.Font;
                        
                        // For these customer codes, titles containing this prefix are shown with a
                        // shorter fixed caption; the amount and the sum are unchanged.
                        if(CustomerInfo.dralelio_CustomerCode == 159 || CustomerInfo.dralelio_CustomerCode == 160 || CustomerInfo.dralelio_CustomerCode == 767 || CustomerInfo.dralelio_CustomerCode == 768 || CustomerInfo.dralelio_CustomerCode == 769)
                        {
                            if (dts.FirstOrDefault().shahrieh_title.Contains("شیفت - ")) lbl.Text = "شیفت : " + dts.FirstOrDefault().shahrieh_value + " ریال";
                            else lbl.Text = dts.FirstOrDefault().shahrieh_title + " : " + dts.FirstOrDefault().shahrieh_value + " ریال";
                        }
                        else
                        lbl.Text = dts.FirstOrDefault().shahrieh_title + " : " + dts.FirstOrDefault().shahrieh_value + " ریال";

                        sumShahrieh = sumShahrieh + Convert.ToDouble(dts.FirstOrDefault().shahrieh_value.ToString().Replace(",", ""));
                        i++;
                    }

                    // The tuition discount is added only when a discount row exists.
                    if (takhfif.Count() > 0) takhfifValue = takhfifValue + Convert.ToDouble(takhfif.FirstOrDefault().takhfif_value.Replace(",",""));

                    // Types containing the returned keyword are left out of the paid total, but a
                    // returned cheque still lands in its own cheque bucket.
                    foreach (var item in oPayments.Where(x => !x.reason.Contains("سرویس")))
                    {
                        if(item.pay_type.Contains("برگشت") == false)
                        paiedMomney = paiedMomney + Convert.ToDouble(item.pay_value.Replace(",", ""));


                        if (item.pay_type.Contains("چک"))
                        {
                            // In-collection cheques are summed into totalMonyEdame_BargashtAbtal,
                            // which label5 displays.
                            if (item.pay_type == "چک (امانی)")
                                totalMonyEdame_Amani = totalMonyEdame_Amani + Convert.ToDouble(item.pay_value.Replace(",", ""));
                            else if (item.pay_type == "چک (در جریان وصول)")
                                totalMonyEdame_BargashtAbtal = totalMonyEdame_BargashtAbtal + Convert.ToDouble(item.pay_value.Replace(",", ""));
                            else if (item.pay_type == "چک (وصول شده)")
                                totalMonyEdame_Vosool = totalMonyEdame_Vosool + Convert.ToDouble(item.pay_value.Replace(",", ""));
                            else if (item.pay_type == "چک (برگشتی)")
                                totalMonyEdame_BargashtTook = totalMonyEdame_BargashtTook + Convert.ToDouble(item.pay_value.Replace(",", ""));
                        }


                    }
                }


                if (CalcService == true)
                {
                    // A service_code of 1 adds no service line and no cost; any other code looks
                    // up its cost in Tb_Services.
                    if (Year_Student_Interface.FirstOrDefault().service_code != 1)
                    {
                        var dts2 = db.Tb_Services.Where(x => x.service_code == Year_Student_Interface.FirstOrDefault().service_code);

                        Label lbl2 = new Label();
                        lbl2.Parent = groupBox1;
                        lbl2.Name = "lbl" + i.ToString();
                        lbl2.AutoSize = false;
                        lbl2.Height = 20;
                        lbl2.Width = 295;
                        lbl2.Left = 21;
                        lbl2.Top = 32 + (i - 1) * 35;
                        lbl2.Font = label2.Font;
                        lbl2.Text = "سرویس : " + dts2.FirstOrDefault().hazineh + " ریال";
                        i++;

                        sumShahrieh = sumShahrieh + Convert.ToDouble(dts2.FirstOrDefault().hazineh.ToString().Replace(",", ""));
                    }

                    // The service discount is added whenever a discount row exists, even when
                    // service_code is 1.
                    if (takhfif.Count() > 0) takhfifValue = takhfifValue + Convert.ToDouble(takhfif.FirstOrDefault().service_value.Replace(",",""));

                    // Same paid-total and cheque sorting as the tuition payments, applied to
                    // service payments.
                    foreach (var item in oPayments.Where(x => x.reason.Contains("سرویس")))
                    {
                        if (item.pay_type.Contains("برگشت") == false)
                        paiedMomney = paiedMomney + Convert.ToDouble(item.pay_value.Replace(",", ""));


                        if (item.pay_type.Contains("چک"))
                        {
                            if (item.pay_type == "چک (امانی)")
                                totalMonyEdame_Amani = totalMonyEdame_Amani + Convert.ToDouble(item.pay_value.Replace(",", ""));
                            else if (item.pay_type == "چک (در جریان وصول)")
                                totalMonyEdame_BargashtAbtal = totalMonyEdame_BargashtAbtal + Convert.ToDouble(item.pay_value.Replace(",", ""));
                            else if (item.pay_type == "چک (وصول شده)")
                                totalMonyEdame_Vosool = totalMonyEdame_Vosool + Convert.ToDouble(item.pay_value.Replace(",", ""));
                            else if (item.pay_type == "چک (برگشتی)")
                                totalMonyEdame_BargashtTook = totalMonyEdame_BargashtTook + Convert.ToDouble(item.pay_value.Replace(",", ""));
                        }


                    }
                }
                double TotalRemainMoney = 0;
                label2.Text = "مجموع شهریه : " + engNumber.SetMonyStyle(sumShahrieh.ToString()) + " ریال";
                label3.Text = "تخفیف : " + engNumber.SetMonyStyle(takhfifValue.ToString()) + " ریال";
                // Final amount = fees - discount + TranferTo; for example 10,000,000 - 1,000,000 +
                // 500,000 = 9,500,000.
                label4.Text = "مبلغ نهایی : " + engNumber.SetMonyStyle((sumShahrieh - takhfifValue + TranferTo).ToString()) + " ریال";
                label6.Text = "چک وصول شده : " + engNumber.SetMonyStyle(totalMonyEdame_Vosool.ToString()) + " ریال";
                label10.Text = "چک امانی : " + engNumber.SetMonyStyle(totalMonyEdame_Amani.ToString()) + " ریال";
                label5.Text = "چک در جریان وصول  : " + engNumber.SetMonyStyle(totalMonyEdame_BargashtAbtal.ToString()) + " ریال";
                label9.Text = "چک برگشتی : " + engNumber.SetMonyStyle(totalMonyEdame_BargashtTook.ToString()) + " ریال";
                label8.Text = "مجموع پرداخت شده : " + engNumber.SetMonyStyle(paiedMomney.ToString()) + " ریال";
                lbl_ReturnValue.Text = "مبلغ بازگشت داده شده : " + engNumber.SetMonyStyle(ReturnValue.ToString()) + " ریال";
                // This label displays TranferFrom.
                lbl_TransferToYear.Text = "مبلغ انتقال یافته: " + engNumber.SetMonyStyle(TranferFrom.ToString()) + " ریال";
                // Example with no return or transfers: fees 10,000,000, discount 1,000,000 and
                // paid 8,000,000 give 1,000,000 still owed; paid 9,500,000 gives -500,000.
                TotalRemainMoney = ((sumShahrieh - takhfifValue - paiedMomney) + ReturnValue + TranferTo + TranferFrom);
                // A negative balance is shown by its absolute value under the credit caption in
                // DeepSkyBlue; zero or positive is shown in black as debt.
                if (TotalRemainMoney < 0)
                {
                    lbl_RemainValue.ForeColor = System.Drawing.Color.DeepSkyBlue;
                    lbl_RemainValue.Text = "مانده بستانکاری : " + engNumber.SetMonyStyle(Math.Abs(TotalRemainMoney).ToString()) + " ریال";
                }
                else
                {
                    lbl_RemainValue.ForeColor = System.Drawing.Color.Black;
                    lbl_RemainValue.Text = "مانده بدهکاری : " + engNumber.SetMonyStyle(TotalRemainMoney.ToString()) + " ریال";
                }
                // Only the first completed run records the position; later refreshes keep it.
                if(FirstTop == 0)
                {
                    FirstTop = this.Top;
                }

            }
        }


    }
}
