/*
 * The main window of the program. It opens on a login panel that checks the typed name and
 * password against the user table. On success it hides that panel and shows the module tiles, the
 * status strip and the school-year label. Each tile, and the F1 to F8 keys once a user is logged
 * in, checks a permission through PublicClass.Check_Premision and opens a module form as a modal
 * dialog while the tiles are disabled. A reminder panel lists birthdays, tuition cheques and
 * expense cheques for today, this week or this month, and keeps parallel id lists so the SMS
 * buttons can map checked rows back to student codes. A one-second timer refreshes the Shamsi
 * date, the time and the current-year label, and closing the form can offer a database backup.
 */
using quariVio.Models;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.Threading;
using System.Data;

namespace quariVio
{
    public partial class Frm_Main : Form
    {
        /// <summary>
        /// Shared context for the login query, the timer's year lookup, Fill_Birthday, the cheque
        /// SMS lookup and the sanad number lookups in Fill_Checks_Hazine. Fill_Checks and
        /// Fill_Checks_Hazine also build their own context for their main queries.
        /// </summary>
        private DBStructureContext db = new DBStructureContext(PublicClass.strConn);
        private ToolStripStatusLabel toolStripStatusLabel2;
        private StatusStrip statusStrip1;
        /// <summary>
        /// Public, and set here only after a successful login, to the user name and the display
        /// name from the user row.
        /// </summary>
        public ToolStripStatusLabel status_username;
        private ToolStripStatusLabel status_dateTime;
        /// <summary>
        /// Student codes in the same order as the items in CLBox_Birthday. Btn_SendSMS_Click uses a
        /// checked index of the list box to pick the matching code, so both are cleared and filled
        /// together in Fill_Birthday.
        /// </summary>
        private List<string> birthday_list = new List<string>();
        /// <summary>
        /// The shahrieh_code of each cheque, in the same order as the items in CLBox_Ckeks.
        /// Btn_ChekSMS_Click relies on the index of a checked item matching the index here.
        /// </summary>
        private List<int> chek_list = new List<int>();

        /// <summary>
        /// The remember-me box and the prefill happen only when the customer code is 100. If the
        /// saved user name is empty, nothing is prefilled. If Rememeber is "yes", the name and
        /// password are filled in and the box is checked. Otherwise only the name is filled in.
        /// </summary>
        public Frm_Main()
        {
            InitializeComponent();
            if (CustomerInfo.dralelio_CustomerCode == 100)
            {
                rememberMe.Visible = true;

                if (Properties.Settings.Default.UserName != string.Empty)
                    if (Properties.Settings.Default.Rememeber == "yes")
                    {
                        this.txt_Username.Text = Properties.Settings.Default.UserName;
                        this.txt_Password.Text = Properties.Settings.Default.Password;
                        this.rememberMe.Checked = true;
                    }
                    else
                    {
                        this.txt_Username.Text = Properties.Settings.Default.UserName;
                    }
                
            }

            // Appends the assembly version, with minor and build padded to two digits. For
            // example, version 3.4.7 gives " v3.04.07".
            Version v = Assembly.GetExecutingAssembly().GetName().Version;
            this.Text += " v" + v.Major + "." + v.Minor.ToString("00") + "." + v.Build.ToString("00");

            if (CustomerInfo.IsClient) this.Text += " (Client)";

        } 
        /// <summary>
        /// Gives the customer label the width left over after the user, support, link and date
        /// labels, minus an 80-pixel margin. For example, a 1258-pixel strip with labels 99, 115,
        /// 107 and 49 wide leaves 1258 − 370 − 80 = 808. The label has AutoSize off, so the width
        /// holds. This runs on load, on every resize and on every timer tick, because the date
        /// label changes width as its text changes.
        /// </summary>
        private void Set_StatusBarSize()
        {
            status_customer2.Width = statusStrip1.Width - (status_username.Width + status_Support.Width + status_Dralelio.Width + status_dateTime.Width) - 80;
        }
        /// <summary>
        /// Until login succeeds, only the login panel is meant to be seen, so every tile, the
        /// background and the status strip are hidden here and shown again in Btn_Login_Click.
        /// </summary>
        private void Frm_Main_Load(object sender, EventArgs e)
        {
            // A placeholder. The timer's first tick replaces it with the real year title.
            lbl_CurrentYear.Text = "سال " + Localization.strEducational + " جاری : ____-____ (تغییر)";
            Img_Background.Visible = false;
            Pic_Shahrieh.Visible = false;
            statusStrip1.Visible = false;
            Pic_Report.Visible = false;
            Pic_Hesabdari.Visible = false;
            Pic_Setting.Visible = false;

            Pic_Student.Visible = false;
            Pic_Member.Visible = false;
            Pic_Shahrieh.Visible = false;

            Pic_SMS.Visible = false;

            Set_StatusBarSize();

            status_customer2.Text = CustomerInfo.dralelio_CustomerCode.ToString() + " - " + CustomerInfo.SchoolName;

            // Switches keyboard input to the English culture for typing the user name and
            // password. A successful login switches it to fa-ir, and FormClosed switches it back.
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-us");
            System.Windows.Forms.InputLanguage.CurrentInputLanguage = System.Windows.Forms.InputLanguage.FromCulture(ci);

            // When Namayandegi is set, the support caption and the link label are hidden from the
            // status strip.
            if (CustomerInfo.Namayandegi)
            {
                this.status_Dralelio.Visible = false;
                this.status_Support.Visible = false;
            }
        }
        private void Frm_Main_Resize(object sender, EventArgs e)
        {
            Set_StatusBarSize();
        }
        /// <summary>
        /// Runs every 1000 ms from the moment the form is created, even before login. It rewrites
        /// the date and time text and recomputes the year label from PublicClass.CurYearID.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            DateTimeEngine dt = new DateTimeEngine();
            status_dateTime.Text = dt.ShamsiDate_Long() + " ، " + dt.Time_Now_Short();

            try
            {
                Tb_Year _Year = db.Tb_Years.Where(x => x.year_id == PublicClass.CurYearID).FirstOrDefault();
                // The condition is true for customer codes 123, 427 and 713, which show only the
                // first four characters of year_title. All other codes show characters 5–8, a
                // dash, then characters 0–3. For example, "1402-1403" becomes "1403-1402".
                if (!(CustomerInfo.dralelio_CustomerCode != 123 && CustomerInfo.dralelio_CustomerCode != 427) || CustomerInfo.dralelio_CustomerCode == 713)
                    lbl_CurrentYear.Text = "سال " + Localization.strEducational + " جاری : " + _Year.year_title.Substring(0, 4);
                else
                    lbl_CurrentYear.Text = "سال " + Localization.strEducational + " جاری : " + _Year.year_title.Substring(5, 4) + "-" + _Year.year_title.Substring(0, 4);
                // Every customer code except 185 gets the "change" suffix, which hints that the
                // label can be clicked.
                if(CustomerInfo.dralelio_CustomerCode != 185)
                    lbl_CurrentYear.Text += " (تغییر)";
            }
            catch { lbl_CurrentYear.Text = "سال " + Localization.strEducational + " جاری : -"; }

            Set_StatusBarSize();
        }
        /// <summary>
        /// Login check. It rejects blank fields after trimming, but the query itself uses the
        /// untrimmed user name.
        /// </summary>
        private void Btn_Login_Click(object sender, EventArgs e)
        {
            if (txt_Username.Text.Trim() == "" || txt_Password.Text.Trim() == "")
            {
                MessageBox.Show(".اطلاعات کاربری را کامل وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Only users with flag 1 can match. The username comparison is whatever the database
            // collation applies.
            var user_querry = db.Tb_Users.Where(c => c.username == txt_Username.Text && c.flag == 1);
            // The query first runs at Count(), so the try block is where a failed database
            // connection surfaces. A SQL Server network error gets its own short message, and any
            // other error shows its raw message.
            try
            {
                if (user_querry.Count() == 0)
                {
                    MessageBox.Show(".شناسه کاربری اشتباه است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch (Exception ee)
            {
                if (ee.Message.Contains("A network-related or instance-specific error occurred while establishing a connection to SQL Server. The server was not found or was not accessible"))
                {
                    MessageBox.Show(".ارتباط با سرور برقرار نیست", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                MessageBox.Show(ee.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            var pass1 = txt_Password.Text;
            // The stored password is decrypted through CryptorEngine and compared with the typed
            // text exactly, with no trimming and with case counted.
            var pass2 = CryptorEngine.Decrypt(user_querry.FirstOrDefault().password);
            if (pass1 == pass2)
            {
                // This flag lets FormClosing offer a backup, so no backup prompt appears if nobody
                // has logged in.
                PublicClass.DisplayMessage = true;
                status_username.Text = "کاربر وارد شده : " + txt_Username.Text + " (" + user_querry.FirstOrDefault().name + ")";

                panel2.Visible = false;

                lbl_Help.Visible = true;
                lbl_notfication.Visible = true;
                lbl_CurrentYear.Visible = true;

                Pic_Report.Visible = true;
                Pic_Hesabdari.Visible = true;
                Pic_Setting.Visible = true;

                Pic_Student.Visible = true;
                Pic_Member.Visible = true;
                Pic_Shahrieh.Visible = true;

                Pic_SMS.Visible = true;

                Img_Background.Visible = true;
                Pic_Shahrieh.Visible = true;
                statusStrip1.Visible = true;
                Pic_Report.Visible = true;

                // Switches typing to Persian for the rest of the session.
                System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("fa-ir");
                System.Windows.Forms.InputLanguage.CurrentInputLanguage = System.Windows.Forms.InputLanguage.FromCulture(ci);

                // PublicClass.UserName stays null until this point. Frm_Main_KeyDown and the
                // permission checks depend on it, so the shortcuts stay inactive before login.
                PublicClass.UserCode = user_querry.FirstOrDefault().user_code;
                PublicClass.UserName = txt_Username.Text;

                // The update check runs on a separate thread, so the login does not wait on
                // network calls.
                ThreadStart e1 = new ThreadStart(CheckNewUpdate);
                Thread th = new Thread(e1);
                th.Start();

                // When the DisplayLog setting is "True", this first login shows the change log
                // once and then saves "False", so later logins skip it. Before that, the hidden
                // 20-pixel browser is sent to a vendor address that carries the customer code, and
                // any error from that is ignored.
                if (Properties.Settings.Default.DisplayLog == "True")
                {
                    try
                    {
                        string url = "https://vendor.example/api/draleLio/SetUpdated?customer=" + CustomerInfo.dralelio_CustomerCode.ToString();
                        webBrowser1.Navigate(url);
                    }
                    catch { }
                    Frm_ChangeLog frm = new Frm_ChangeLog();
                    frm.ShowDialog();

                    Properties.Settings.Default.DisplayLog = "False";
                    Properties.Settings.Default.Save();
                }

                Pic_Report.Visible = true;
                Pic_Hesabdari.Visible = true;
                Pic_Setting.Visible = true;

                Pic_Student.Visible = true;
                Pic_Member.Visible = true;
                Pic_Shahrieh.Visible = true;

                Pic_SMS.Visible = true;

                // Only for customer code 100. The user name is always saved. The typed password is
                // saved only when remember-me is checked; otherwise the saved password is cleared
                // and Rememeber is set to "no". The constructor reads these three settings back.
                if (CustomerInfo.dralelio_CustomerCode == 100)
                {
                    if (this.rememberMe.Checked)
                    {
                        Properties.Settings.Default.UserName = this.txt_Username.Text;
                        Properties.Settings.Default.Password = this.txt_Password.Text;
                        Properties.Settings.Default.Rememeber = "yes";
                        Properties.Settings.Default.Save();
                    }
                    else
                    {
                        Properties.Settings.Default.UserName = this.txt_Username.Text;
                        Properties.Settings.Default.Password = "";
                        Properties.Settings.Default.Rememeber = "no";
                        Properties.Settings.Default.Save();
                    }
                }
            }
            else
            {
                MessageBox.Show(".رمز عبور اشتباه است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Runs on the worker thread started at login. Each step runs only if the previous one
        /// returned true: connection status, then availability of the version file, then the
        /// version comparison.
        /// </summary>
        private void CheckNewUpdate()
        {
            Updater updater = new Updater();
            if (updater.GetConnectionStatus())
                if (updater.GetFilestatus(PublicClass.strNewVersionFileURL))
                    updater.CheckVersionStatus(PublicClass.strNewVersionFileURL);
        }
        private void txt_Password_Enter(object sender, EventArgs e)
        {
            txt_Password.SelectAll();
        }
        private void txt_Username_Enter(object sender, EventArgs e)
        {
            txt_Username.SelectAll();
        }
        /// <summary>
        /// Enables or disables all seven module tiles together. Every Show method calls it with
        /// false before ShowDialog and with true after the dialog closes.
        /// </summary>
        private void BtnStatusChanger(bool Btnstatus)
        {
            Pic_Member.Enabled = Btnstatus;
            Pic_Student.Enabled = Btnstatus;
            Pic_Shahrieh.Enabled = Btnstatus;
            Pic_Report.Enabled = Btnstatus;
            Pic_SMS.Enabled = Btnstatus;
            Pic_Setting.Enabled = Btnstatus;
            Pic_Hesabdari.Enabled = Btnstatus;
        }
        private void status_Dralelio_Click(object sender, EventArgs e)
        {
            Process.Start("https://vendor.example");
        }
        /// <summary>
        /// Restores English input for whatever window gets focus after the program closes.
        /// </summary>
        private void Frm_Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-us");
            System.Windows.Forms.InputLanguage.CurrentInputLanguage = System.Windows.Forms.InputLanguage.FromCulture(ci);
        }
        /// <summary>
        /// Closing is refused while PublicClass.CanCloseApp is false.
        /// </summary>
        private void Frm_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!PublicClass.CanCloseApp)
            {
                MessageBox.Show(".نرم افزار در حال پردازش است؛ لطفاً چند ثانیه بعد مجدداً تلاش نمایید", "در حال پردازش", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
                return;
            }
            // The backup question appears only when the connection string starts with the local
            // SQLEXPRESS data source and a user has logged in. Yes makes a backup and closes, No
            // just closes, and Cancel keeps the form open. When the condition is false, closing
            // goes ahead with no prompt.
            if (PublicClass.strConn.Substring(0, 25) == @"Data Source=.\SQLEXPRESS;" && PublicClass.DisplayMessage)
            {
                DialogResult ResDialog = MessageBox.Show("آیا مایلید قبل از خروج از نرم افزار ، یک فایل پشتیبان از اطلاعات تهیه شود؟", "تهیه فایل پشتیبان", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (ResDialog == DialogResult.Yes)
                {
                    DateTimeEngine dt = new DateTimeEngine();
                    DatabaseEngine db = new DatabaseEngine();
                    // The file name comes from the Shamsi date and time with slashes and colons
                    // replaced by dashes. For example, 1402/05/10 at 14:30 gives
                    // Backups\1402-05-10_14-30.bak under the startup folder.
                    db.Create_Backup(Application.StartupPath + "\\Backups\\" + dt.ShamsiDate_Short().Replace("/", "-") + "_" + dt.Time_Now_Short().Replace(":", "-") + ".bak");
                    e.Cancel = false;
                }
                else if (ResDialog == DialogResult.No)
                    e.Cancel = false;
                else e.Cancel = true;
            }
        }
        // آماده سازی کادر یادآوری و پیامک متولدین.
        private void Fill_Birthday()
        {
            // Reads the codes of students active (flag 1) in the current year. When there are
            // none, the list box and birthday_list are left as they were.
            DateTimeEngine dt = new DateTimeEngine();

            List<string> tb_std_yr = db.Tb_Year_Students
                .Where(x => x.year_id == PublicClass.CurYearID && x.flag == 1).Select(s => s.student_code).ToArray().ToList();

            if (tb_std_yr.Count() > 0)
            {
                var querry = db.Tb_Students.Where(x => tb_std_yr.Contains(x.student_code)).AsQueryable();
                // Birthdays are compared by character position. For today 1402/05/10, month mode
                // keeps birthdays whose characters 5–6 are "05", and today mode keeps those whose
                // characters 5–9 are "05/10".
                if (RB_Month1.Checked)
                {
                    string strDate = dt.ShamsiDate_Short().Substring(5, 2);
                    querry = querry.Where(x => x.birthday.Substring(5, 2) == strDate);
                }
                else
                    querry = querry.Where(x => x.birthday.Substring(5, 5) == dt.ShamsiDate_Short().Substring(5, 2) + "/" + dt.ShamsiDate_Short().Substring(8, 2));

                CLBox_Birthday.Items.Clear();
                birthday_list.Clear();
                foreach (Tb_Student item in querry)
                {
                    birthday_list.Add(item.student_code);
                    CLBox_Birthday.Items.Add(item.name + " " + item.family);
                    // Lets the window repaint while the loop adds items one by one.
                    Application.DoEvents();
                }
            }
        }
        // آماده سازی کادر یادآوری چک های دریافتی (در جریان وصول) شهریه
        private void Fill_Checks()
        {
            quariVio.Models.DBStructureContext _db = new quariVio.Models.DBStructureContext(PublicClass.strConn);
            DateTimeEngine dt = new DateTimeEngine();
            // Both ends start at today, so the "today" radio needs no branch of its own.
            string strFirstdate = dt.ShamsiDate_Short(), Lastday = dt.ShamsiDate_Short();
            if (RB_Month2.Checked) // ماه جاری
            {
                // For today 1402/05/10, the range is 1402/05/01 to 1402/05/31. Because the dates
                // are strings of fixed width, string order works as date order in the query below.
                strFirstdate = Lastday.Substring(0, 8) + "01";
                Lastday = Lastday.Substring(0, 8) + "31";
            }
            else if (RB_Week.Checked) // هفته جاری، شنبه تا جمعه
            {
                // Maps the day of the week so that Saturday gives 0 and Friday gives 6. For
                // example, Wednesday (3) gives 4, so the range runs from 4 days back (Saturday) to
                // 2 days ahead (Friday).
                int iDay = ((int)DateTime.Now.DayOfWeek + 1) % 7;
                strFirstdate = dt.GetShamsiDate_Short(DateTime.Now.AddDays(-iDay));
                Lastday = dt.GetShamsiDate_Short(DateTime.Now.AddDays(6 - iDay));
            }

            // Keeps current-year payments whose pay_type exactly equals the cheque-in-collection
            // text and whose cheque date falls inside the range, sorted by that date.
            var CheckList = _db.Tb_Payments.Where(x => x.year_id == PublicClass.CurYearID && x.pay_type == "چک (در جریان وصول)"
                && x.chek_date.CompareTo(strFirstdate) >= 0 && x.chek_date.CompareTo(Lastday) <= 0).OrderBy(x => x.chek_date).ToList();

            CLBox_Ckeks.Items.Clear();
            chek_list.Clear();
            foreach (Tb_Payment item in CheckList)
            {
                // Fills chek_list in step with the list box items, so the two lists keep the same
                // indices.
                chek_list.Add(item.shahrieh_code);
                CLBox_Ckeks.Items.Add(item.chek_date + " - " + item.Tb_Student.name + " " + item.Tb_Student.family + " - " + item.pay_value + " ریال");
            }
        }
        // آماده سازی کادر یادآوری چک های هزینه
        private void Fill_Checks_Hazine()
        {
            quariVio.Models.DBStructureContext _db = new quariVio.Models.DBStructureContext(PublicClass.strConn);
            DateTimeEngine dt = new DateTimeEngine();


            string strFirstdate = dt.ShamsiDate_Short(), Lastday = dt.ShamsiDate_Short();

            if (RB_Month3.Checked)//ماه جاری
            {
                strFirstdate = dt.ShamsiDate_Short().Substring(0, 8) + "01";
                string strLastdate = "";
                // Picks the month's last day from the month number: months 1–6 end on 31, months
                // 7–11 on 30, and month 12 on 29. For example, 1402/08/14 gives the range
                // 1402/08/01 to 1402/08/30.
                int iTemp = Convert.ToInt32(dt.ShamsiDate_Short().Substring(5, 2));
                if (iTemp <= 6) strLastdate = "31";
                else if (iTemp > 6 && iTemp < 12) strLastdate = "30";
                else if (iTemp == 12) strLastdate = "29";

                Lastday = dt.ShamsiDate_Short().Substring(0, 8) + strLastdate;
            }
            else if (RB_Week3.Checked) // هفته جاری
            {
                // Same Saturday-to-Friday week as Fill_Checks, but chosen by day name. For
                // example, Tuesday runs from 3 days back to 3 days ahead.
                string DayName = DateTime.Now.DayOfWeek.ToString();
                DateTime FirstDay = DateTime.Now, LastDay = DateTime.Now;
                if (DayName == "Saturday")
                {
                    FirstDay = DateTime.Now;
                    LastDay = DateTime.Now.AddDays(6);
                }
                else if (DayName == "Sunday")
                {
                    FirstDay = DateTime.Now.AddDays(-1);
                    LastDay = DateTime.Now.AddDays(5);
                }
                else if (DayName == "Monday")
                {
                    FirstDay = DateTime.Now.AddDays(-2);
                    LastDay = DateTime.Now.AddDays(4);
                }
                else if (DayName == "Tuesday")
                {
                    FirstDay = DateTime.Now.AddDays(-3);
                    LastDay = DateTime.Now.AddDays(3);
                }
                else if (DayName == "Wednesday")
                {
                    FirstDay = DateTime.Now.AddDays(-4);
                    LastDay = DateTime.Now.AddDays(2);
                }
                else if (DayName == "Thursday")
                {
                    FirstDay = DateTime.Now.AddDays(-5);
                    LastDay = DateTime.Now.AddDays(1);
                }
                else if (DayName == "Friday")
                {
                    FirstDay = DateTime.Now.AddDays(-6);
                    LastDay = DateTime.Now;
                }


                strFirstdate = dt.GetShamsiDate_Short(FirstDay);
                Lastday = dt.GetShamsiDate_Short(LastDay);



            }
            else if (RB_Today3.Checked) // امروز
            {
                strFirstdate = dt.ShamsiDate_Short();
                Lastday = dt.ShamsiDate_Short();
            }

            // First collects the ids of every expense payment in the date range, across all years.
            // The next query narrows these to the current year and to types containing the
            // uncleared-cheque text.
            int[] CodesArray = _db.Tb_Hazine_Payments
                .Where(x => x.hazine_payment_chekDate.CompareTo(strFirstdate) >= 0 && x.hazine_payment_chekDate.CompareTo(Lastday) <= 0)
                .Select(x => x.hazine_payment_id).ToArray();

            var CheckList = _db.Tb_Hazine_Payments.Where(x => x.Tb_Hazine.year_id == PublicClass.CurYearID && CodesArray.Contains(x.hazine_payment_id)
            && x.hazine_payment_type.Contains("چک (پاس نشده)")).OrderBy(x => x.hazine_payment_chekDate);

            List<Model_HazineChekList> List_Hazine_ChekList = new List<Model_HazineChekList>();
            foreach (Tb_Hazine_Payment item in CheckList)
            {
                //بررسی ثبت شدن در سند
                var querry_sanad_number = db.Tb_SanadNumbers.Where(x => x.resID == item.hazine_payment_id && x.sanadType == "هزینه_پی");

                List_Hazine_ChekList.Add(new Model_HazineChekList()
                {
                    hazine_id = item.hazine_id,
                    check_date = item.hazine_payment_chekDate,
                    sanad_number = querry_sanad_number.Select(x => x.sanadNum).FirstOrDefault()
                });

                Application.DoEvents();
            }

            // Binding by DataPropertyName fills the hidden Clmn_hazine_id column, which
            // DBGrid_chks_CellContentClick reads for the detail form.
            DBGrid_chks.DataSource = List_Hazine_ChekList;
        }
        private void Btn_HideNotification_Click(object sender, EventArgs e)
        {
            panel3.Visible = false;
        }
        private void RB_Birthday_CheckedChanged(object sender, EventArgs e)
        {
            Fill_Birthday();
        }
        /// <summary>
        /// Needs at least one checked student and permission 7,1. The checked indices are mapped
        /// through birthday_list to student codes and passed to Frm_SMS in reminder mode. The tabs
        /// stay disabled until the dialog closes.
        /// </summary>
        private void Btn_SendSMS_Click(object sender, EventArgs e)
        {
            if (CLBox_Birthday.CheckedItems.Count == 0)
            {
                MessageBox.Show(".هیچ " + Localization.StrStudent + "ی انتخاب نشده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!PublicClass.Check_Premision(PublicClass.UserName, 7, 1))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Frm_SMS frm = new Frm_SMS();
            frm.viaRemember = true;
            string[] array_string = this.birthday_list.ToArray();
            List<string> liststr = new List<string>();
            foreach (int i in CLBox_Birthday.CheckedIndices)
                liststr.Add(array_string[i]);
            frm.Remember_array = liststr.ToArray();
            tabControl1.Enabled = false;
            frm.ShowDialog();
            tabControl1.Enabled = true;
        }
        private void RB_Check_CheckedChanged(object sender, EventArgs e)
        {
            Fill_Checks();
            Fill_Checks_Hazine();
        }
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            Process.Start("https://vendor.example");
        }

        /// <summary>
        /// The Show methods share one pattern: check a permission by number, disable the tiles,
        /// open the module form as a modal dialog, then enable the tiles again. A failed check
        /// shows a warning and opens nothing.
        /// </summary>
        private void ShowMember()
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 1, 1))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            BtnStatusChanger(false);
            Frm_Members frm = new Frm_Members();
            frm.ShowDialog();
            BtnStatusChanger(true);
        }

        private void ShowStudents()
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 2, 1))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            BtnStatusChanger(false);
            Frm_Students frm = new Frm_Students();
            frm.ShowDialog();
            BtnStatusChanger(true);
            // The students form may change the data behind the reminders, so the three lists are
            // reloaded, but only when the reminder panel is visible.
            if (panel3.Visible)
            {
                Fill_Birthday();
                Fill_Checks();
                Fill_Checks_Hazine();
            }
        }

        private void ShowReport()
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 8, 1))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            BtnStatusChanger(false);
            Frm_Report frm = new Frm_Report(); // گزارش
            frm.ShowDialog();
            BtnStatusChanger(true);
        }

        /// <summary>
        /// Opens the help page in the default browser without a permission check.
        /// </summary>
        private void ShowHelp()
        {
            Process.Start("https://vendor.example/guides/arcompaccounting.html");
        }

        private void ShowSetting()
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 9, 1))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            BtnStatusChanger(false);
            Frm_Settings frm = new Frm_Settings(); // تنظیمات
            frm.ShowDialog();
            BtnStatusChanger(true);
        }

        private void ShowSMS()
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 7, 1))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            BtnStatusChanger(false);

            Frm_SMS frm = new Frm_SMS();
            frm.ShowDialog();

            BtnStatusChanger(true);
        }

        /// <summary>
        /// Access is granted if any one of the six permission pairs passes. The form is refused
        /// only when all of them fail.
        /// </summary>
        private void ShowShahrieh()
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 3, 1) && !PublicClass.Check_Premision(PublicClass.UserName, 4, 1) &&
                !PublicClass.Check_Premision(PublicClass.UserName, 5, 1) && !PublicClass.Check_Premision(PublicClass.UserName, 5, 2) && !PublicClass.Check_Premision(PublicClass.UserName, 5, 3) && !PublicClass.Check_Premision(PublicClass.UserName, 5, 4))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            BtnStatusChanger(false);
            Frm_Shahrieh frm = new Frm_Shahrieh(); // شهریه
            frm.ShowDialog();
            BtnStatusChanger(true);
            if (panel3.Visible)
            {
                Fill_Birthday();
                Fill_Checks();
                Fill_Checks_Hazine();
            }
        }

        /// <summary>
        /// Refused while processing is under way, using the same CanCloseApp flag as closing. Its
        /// permission checks take the name from txt_Username, which Btn_Login_Click copies into
        /// PublicClass.UserName. The first check passes an extra true argument.
        /// </summary>
        private void ShowHesabdari()
        {
            if (!PublicClass.CanCloseApp)
            {
                MessageBox.Show(".نرم افزار در حال پردازش است؛ لطفاً چند ثانیه بعد مجدداً تلاش نمایید", "در حال پردازش", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!PublicClass.Check_Premision(txt_Username.Text, 6, 1, true) &&
               !PublicClass.Check_Premision(txt_Username.Text, 6, 2) && !PublicClass.Check_Premision(txt_Username.Text, 6, 3) &&
               !PublicClass.Check_Premision(txt_Username.Text, 6, 4) && !PublicClass.Check_Premision(txt_Username.Text, 6, 5) &&
               !PublicClass.Check_Premision(txt_Username.Text, 6, 6) && !PublicClass.Check_Premision(txt_Username.Text, 6, 7) &&
               !PublicClass.Check_Premision(txt_Username.Text, 6, 8))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            BtnStatusChanger(false);
            Frm_Hesabdari frm = new Frm_Hesabdari(); // حسابداری
            frm.ShowDialog();
            BtnStatusChanger(true);
        }

        private void Pic_Member_Click(object sender, EventArgs e)
        {
            ShowMember();
        }

        private void Pic_Student_Click(object sender, EventArgs e)
        {
            ShowStudents();
        }

        private void Pic_Shahrieh_Click(object sender, EventArgs e)
        {
            ShowShahrieh();
        }

        private void Pic_Hesabdari_Click(object sender, EventArgs e)
        {
            ShowHesabdari();
        }

        private void Pic_SMS_Click(object sender, EventArgs e)
        {
            ShowSMS();
        }

        private void Pic_Report_Click(object sender, EventArgs e)
        {
            ShowReport();
        }

        private void Pic_Setting_Click(object sender, EventArgs e)
        {
            ShowSetting();
        }

        private void lbl_Help_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// KeyPreview is on, so these keys arrive here even when a child control has focus. KeyData
        /// must match exactly, so F2 held with Ctrl or Shift does nothing.
        /// </summary>
        private void Frm_Main_KeyDown(object sender, KeyEventArgs e)
        {
            if (PublicClass.UserName == null) return;
            if (e.KeyData == Keys.F1)
                ShowHelp();
            if (e.KeyData == Keys.F2)
                ShowMember();
            if (e.KeyData == Keys.F3)
                ShowStudents();
            if (e.KeyData == Keys.F4)
                ShowShahrieh();
            if (e.KeyData == Keys.F5)
                ShowHesabdari();
            if (e.KeyData == Keys.F6)
                ShowSMS();
            if (e.KeyData == Keys.F7)
                ShowReport();
            if (e.KeyData == Keys.F8)
                ShowSetting();
        }
        /// <summary>
        /// Each checked cheque is mapped through chek_list to its payment, and that payment to its
        /// student code. Two cheques of one student therefore add that code twice.
        /// </summary>
        private void Btn_ChekSMS_Click(object sender, EventArgs e)
        {
            if (CLBox_Ckeks.CheckedItems.Count == 0)
            {
                MessageBox.Show(".هیچ چکی انتخاب نشده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!PublicClass.Check_Premision(PublicClass.UserName, 7, 1))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Frm_SMS frm = new Frm_SMS();
            frm.viaRemember = true;
            int[] array_int = chek_list.ToArray();
            List<string> liststr = new List<string>();

            foreach (int i in CLBox_Ckeks.CheckedIndices)
            {
                int ids = array_int[i];
                var query = db.Tb_Payments.Where(x => x.shahrieh_code == ids);

                liststr.Add(query.FirstOrDefault().Tb_Student.student_code);
            }
            frm.Remember_array = liststr.ToArray(); // student codes in listbox 
            tabControl1.Enabled = false;
            frm.ShowDialog();
            tabControl1.Enabled = true;
        }
        /// <summary>
        /// Select all and deselect all act only on the tuition cheque list.
        /// </summary>
        private void Btn_SellectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < CLBox_Ckeks.Items.Count; i++)
            {
                CLBox_Ckeks.SetItemChecked(i, true);
            }
        }
        private void Btn_DeSellectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < CLBox_Ckeks.Items.Count; i++)
            {
                CLBox_Ckeks.SetItemChecked(i, false);
            }
        }
        /// <summary>
        /// Needs permission 10,1. The label refreshes from PublicClass.CurYearID on each timer
        /// tick, so nothing is reloaded here.
        /// </summary>
        private void lbl_CurrentYear_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 10, 1))
            {
                MessageBox.Show(".شما مجوز تغییر این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Frm_SetYear frm = new Frm_SetYear();
            frm.ShowDialog();
        }
        private void lbl_Help_Click_1(object sender, EventArgs e)
        {
            ShowHelp();
        }
        /// <summary>
        /// The lists are filled every time the panel is opened, so they reflect the current radio
        /// choices and data.
        /// </summary>
        private void lbl_notfication_Click(object sender, EventArgs e)
        {
            Fill_Birthday();
            panel3.Visible = true;
            Fill_Checks();
            Fill_Checks_Hazine();
        }

        private void Pic_Support_Click(object sender, EventArgs e)
        {
            Process.Start("https://vendor.example/dashboard/ticket/list");
        }

        /// <summary>
        /// Acts only on the button column and ignores header clicks, where RowIndex is −1. With
        /// full-row selection, the clicked row becomes CurrentRow, whose hidden hazine_id opens the
        /// expense list.
        /// </summary>
        private void DBGrid_chks_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            if (dgv.Columns[e.ColumnIndex] is DataGridViewButtonColumn && e.RowIndex >= 0)
            {
                Frm_Hazineh_List frm = new Frm_Hazineh_List();
                frm.IntCode = Convert.ToInt32(DBGrid_chks.CurrentRow.Cells[Clmn_hazine_id.Name].Value.ToString());
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// CheckedChanged fires both for the radio that turns on and for the one that turns off, so
        /// switching ranges reloads the grid twice.
        /// </summary>
        private void RB_Month3_CheckedChanged(object sender, EventArgs e)
        {
            Fill_Checks_Hazine();
        }

        private void RB_Week3_CheckedChanged(object sender, EventArgs e)
        {
            Fill_Checks_Hazine();
        }

        private void RB_Today3_CheckedChanged(object sender, EventArgs e)
        {
            Fill_Checks_Hazine();
        }

        /// <summary>
        /// As with the expense radios, one switch fires two handlers, and Fill_Checks runs twice.
        /// </summary>
        private void RB_Month2_CheckedChanged(object sender, EventArgs e)
        {
            Fill_Checks();
        }

        private void RB_Week_CheckedChanged(object sender, EventArgs e)
        {
            Fill_Checks();
        }

        private void RB_Today2_CheckedChanged(object sender, EventArgs e)
        {
            Fill_Checks();
        }

        /// <summary>
        /// Month and today are the only birthday modes. Fill_Birthday reads RB_Month1, so any state
        /// other than month means today.
        /// </summary>
        private void RB_Month1_CheckedChanged(object sender, EventArgs e)
        {
            Fill_Birthday();
        }

        private void RB_Today1_CheckedChanged(object sender, EventArgs e)
        {
            Fill_Birthday();
        }

        private void tabPage2_Click(object sender, EventArgs e)
        {

        }
    }
}
