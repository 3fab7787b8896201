/*
 * Windows Forms screen for composing text messages, choosing recipients and browsing the archive
 * of sent messages, all read through one database context. Panel credentials come from the first
 * settings row, with the stored password decrypted before use. Recipients are gathered into an
 * in-memory table that the send-list grid displays through a binding source, and each add checks
 * the grid for the same number first. A caller can fill the list on load by setting viaRemember
 * and Remember_array before the form is shown. The message box recomputes page count and character
 * type on every edit, and the Send button follows it.
 */
using System; using System.Globalization; using System.Data; using System.IO; using System.Collections; using System.Collections.Generic; using System.Drawing; using System.Linq; using System.Linq.Expressions; using System.Text; using System.Threading; using System.Windows.Forms; using quariVio.Models;
namespace quariVio
{
    public partial class Frm_SMS : Form
    {
        /// <summary>
        /// Shared by every query on the form for its whole lifetime, opened with the
        /// application-wide connection string.
        /// </summary>
        DBStructureContext db = new DBStructureContext(PublicClass.strConn);
        BindingSource bns_Archive = new BindingSource();
        public int intCodeUser;
        bool firstTime = true;
        /// <summary>
        /// Written by Get_MessageLenght on each text change: the number of pages the current text
        /// needs.
        /// </summary>
        int intPageCount;
        /// <summary>
        /// Written by Get_MessageLenght and shown as the message type label; it switches to the
        /// Persian value as soon as one character is found in LBox_FarsiChar.
        /// </summary>
        string strSMStype;
        string strCreadit = "_";
        int new_ID = 0;
        string strSMSPanel_username = "None";
        string strSMSPanel_pass = "None";
        string strSMSPanel_Number = "0";
        int Cnt_Loop = 0;
        int Wb_LoadType;
        /// <summary>
        /// Holds class codes in the same order as the entries of CBox_Filter4_2 after its "all"
        /// entry, so combo index k pairs with ClassList[k - 1].
        /// </summary>
        List<int> ClassList = new List<int>();
        /// <summary>
        /// Base codes appended in the same order as the entries of CBox_Filter4_1 after its leading
        /// "all" entry.
        /// </summary>
        List<int> BaseList = new List<int>();
        /// <summary>
        /// The recipient table; its name, relation and number columns are only added in
        /// Frm_SMS_Load, so no row can be built before the form has loaded.
        /// </summary>
        DataTable Tb_SendList = new DataTable("Tb_Selection");
        DataSet dst_SendList = new DataSet("Tb_Selection");
        BindingSource bns_SendList = new BindingSource();
        string MobileNumber;
        string fltr_code = string.Empty;
        string fltr_base = string.Empty;
        string fltr_class = string.Empty;
        string fltr_name = string.Empty;
        string fltr_family = string.Empty;
        string fltr_mcode = string.Empty;
        string fltr_food = string.Empty;
        string fltr_service = string.Empty;
        string fltr_postcode = string.Empty;
        string fltr_address = string.Empty;
        string fltr_Birthday = "0";
        string fltr_Reshteh = "";
        string fltr_Job = "";
        string fltr_PName = "";
        string fltr_sex = string.Empty;
        string fltr_marital = string.Empty;
        string fltr_tell = string.Empty;
        string fltr_mobile = string.Empty;
        string fltr_email = string.Empty;
        string fltr_semat = string.Empty;
        /// <summary>
        /// When set before loading, Frm_SMS_Load treats Remember_array as student codes and adds
        /// those students and their parents to the send list.
        /// </summary>
        public bool viaRemember = false;
        public string[] Remember_array;
        //----------------------------------------------------
        private System.ComponentModel.IContainer components = null;
        internal Button Btn_Close;
        internal Label Label6;
        internal TabControl TabControl1;
        internal TabPage TabPage2;
        internal GroupBox GBox_Archive_Search;
        internal Label Label5;
        internal Button Btn_Archive_Refresh;
        internal MaskedTextBox Msk_Archive_Search;
        internal Button Btn_Archive_Search;
        internal ComboBox CB_Archive_Search;
        internal TextBox Txt_Archive_Search;
        internal Label Label4;
        internal DataGridView DBGrid_Archive;
        internal TabPage TabPage1;
        internal Label Label9;
        internal Label Label3;
        internal Label lbl_SendStatus;
        internal Label lbl_TypeSMS;
        internal Label Label2;
        internal Label lbl_Length;
        internal ListBox LBox_FarsiChar;
        internal ListBox LBox_FarsiAsciCode;
        internal WebBrowser WebBrowser1;
        internal Label Label1;
        internal TextBox txt_Message;
        internal Button Btn_Send;
        private PictureBox pictureBox1;
        private ComboBox CBox_Filter4_2;
        private Label label21;
        private ComboBox CBox_Filter4_1;
        private Button Btn_SelectFilter;
        private FolderBrowserDialog folderBrowserDialog1;
        private DataGridView DBGrid_SendList;
        private Label label8;
        private ComboBox CBox_Filter4_3;
        private Button Btn_Filter1_1;
        private Button Btn_DeleteAll;
        private Button Btn_Filter2;
        private ProgressBar progressBar1;
        private Button Btn_SelectMember;
        private RadioButton RB_Filter4;
        private RadioButton RB_Filter2;
        private RadioButton RB_Filter1;
        private RadioButton RB_Filter3;
        private ComboBox CBox_Filter2;
        internal Button Btn_AllMember;
        private Button Btn_DeleteRow;
        private DataGridViewTextBoxColumn Clmn_SendName;
        private DataGridViewTextBoxColumn Clmn_SendRelation;
        private DataGridViewTextBoxColumn Clmn_SendNumber;
        internal Button Btn_Filter1_2;
        private ComboBox CBox_Filter1;
        private Button Btn_Export;
        private DataGridViewTextBoxColumn Clmn_Archive_Code;
        private DataGridViewTextBoxColumn Clmn_Archive_Date;
        private DataGridViewTextBoxColumn Clmn_Archive_Time;
        private DataGridViewTextBoxColumn Clmn_Archive_Type;
        private DataGridViewTextBoxColumn Clmn_Archive_Page;
        private DataGridViewTextBoxColumn Clmn_Archive_Send;
        private DataGridViewTextBoxColumn Clmn_Archive_DontSend;
        private DataGridViewButtonColumn Clmn_Archive_Text;
        private DataGridViewButtonColumn Clmn_Archive_Contacts;
        private Label label11;
        private Label label10;
        private TabPage tabPage3;
        private WebBrowser webBrowser2;
        private Button Btn_SelectMemberFilter;
        private Label label7;
        private Label label12;
        private TabPage tabPage4;
        internal GroupBox GBox_SMS_Panel;
        internal Label label43;
        internal Button Btn_Save_SMSPanel;
        internal TextBox txt_SMSPanel_Number;
        internal Label label39;
        internal TextBox txt_SMSPanel_Password;
        internal TextBox txt_SMSPanel_UserName;
        internal Label label24;
        internal Label label42;
        private ComboBox Cbox_shahrieh;
        private Label label13;
        //----------------------------------------------------
        public Frm_SMS()
        {
            InitializeComponent();
            // Runs in the constructor, so the panel settings tab is filled before Load fires.
            Fill_SMSPanelInfo();
        }
        private void Fill_SMSPanelInfo()
        {
            // The settings table is queried again for each FirstOrDefault and Count below; only
            // its first row is used.
            var query = db.Tb_Settings;
            txt_SMSPanel_Number.Text = query.FirstOrDefault()?.smspanel_number;
            txt_SMSPanel_UserName.Text = query.FirstOrDefault()?.smspanel_username;
            // The password is decrypted only when a first row exists and has a user name;
            // otherwise the password box keeps its designer value and webBrowser2 is hidden.
            if (query.Count() > 0 && !string.IsNullOrEmpty(query.FirstOrDefault().smspanel_username))
                txt_SMSPanel_Password.Text = CryptorEngine.Decrypt(query.FirstOrDefault().smspanel_password);
            else
                webBrowser2.Hide();
        }
        private void FillDBgrid_Archive(bool filter = false)
        {
            // Without a filter the grid shows only the current year's messages; the two search
            // branches below have no year condition.
            if (!filter)
                DBGrid_Archive.DataSource = (from x in db.Tb_SMs.Where(x => x.year_id == PublicClass.CurYearID)
                                             select new
                                             {
                                                 x.sms_code,
                                                 x.send_date,
                                                 x.send_time,
                                                 x.sms_type,
                                                 x.page_count,
                                                 x.send_count,
                                                 x.dontsend_count
                                             }).AsQueryable();
            else
            {
                // Index 0 of the search combo compares send_date exactly with the masked box text;
                // any other index looks for the text box value anywhere in the message body.
                if (CB_Archive_Search.SelectedIndex == 0)
                    DBGrid_Archive.DataSource = (from x in db.Tb_SMs.Where(x => x.send_date == Msk_Archive_Search.Text)
                                                 select new
                                                 {
                                                     x.sms_code,
                                                     x.send_date,
                                                     x.send_time,
                                                     x.sms_type,
                                                     x.page_count,
                                                     x.send_count,
                                                     x.dontsend_count
                                                 }).AsQueryable();
                else
                    DBGrid_Archive.DataSource = (from x in db.Tb_SMs.Where(x => x.message_text.Contains(Txt_Archive_Search.Text) == true)
                                                 select new
                                                 {
                                                     x.sms_code,
                                                     x.send_date,
                                                     x.send_time,
                                                     x.sms_type,
                                                     x.page_count,
                                                     x.send_count,
                                                     x.dontsend_count
                                                 }).AsQueryable();
            }

            // A search that finds nothing keeps the search group, so the text can be changed.
            if (DBGrid_Archive.Rows.Count == 0 && !filter)
                GBox_Archive_Search.Enabled = false;
            else
                GBox_Archive_Search.Enabled = true;
        }
        private void Get_MessageLenght()
        {
            // Worked example: 200 Latin characters give maxLength 160, 200 % 160 = 40, so 2 pages
            // and 120/160 left; 140 Persian characters give 140 % 70 = 0, so 2 pages and 0/70
            // left.
            int num = (int)txt_Message.Text.Length;

            // Defaults for empty text: one page, Persian type, limit 70, so an empty box shows
            // 70/70 characters left.
            intPageCount = 1;
            int maxLength = Convert.ToInt32("70");
            strSMStype = "فارسی";
            // 280 is four Persian pages of 70 characters; the 480 set below is three Latin pages
            // of 160.
            txt_Message.MaxLength = 280;

            if (num > 0)
            {
                maxLength = 160;
                strSMStype = "انگلیسی";
                txt_Message.MaxLength = 480;
                // Each character is looked up in LBox_FarsiChar; one match is enough to drop the
                // page size to 70 for the whole message.
                for (int i = 0; i < num; i++)
                    if (LBox_FarsiChar.Items.IndexOf(txt_Message.Text.Substring(i, 1)) >= 0)
                    {
                        maxLength = 70;
                        strSMStype = "فارسی";
                        txt_Message.MaxLength = 280;
                        break;
                    }
                // An exact multiple sets num to maxLength, so the remaining count shows 0 rather
                // than a full empty page.
                if (num % maxLength == 0)
                {
                    intPageCount = num / maxLength;
                    num = maxLength;
                }
                else
                {
                    intPageCount = (num / maxLength) + 1;
                    num = (num % maxLength);
                }
            }
            // The label shows characters still free on the last page, computed as maxLength minus
            // the characters already on that page.
            lbl_Length.Text = "طـول پیـامـک ارسالـی : صفحه " + intPageCount.ToString() + "  ، " + (maxLength - num).ToString() + "/" + maxLength.ToString() + " کاراکتر";
            lbl_TypeSMS.Text = "نــوع پـیـامـک ارسالـی : " + strSMStype;
        }
        private void Fill_Base()
        {
            try
            {
                CBox_Filter4_1.Items.Clear();
                // Index 0 is always the "all" entry; each base name added after it matches a code
                // appended to BaseList in the same loop.
                CBox_Filter4_1.Items.Add("همه");
                foreach (var item in db.Tb_Bases.Where(o => o.year_id == PublicClass.CurYearID))
                {
                    CBox_Filter4_1.Items.Add(item.base_name.ToString());
                    BaseList.Add(item.base_code);
                }
                CBox_Filter4_1.SelectedIndex = 0;
            }
            catch { }
        }
        private void Fill_Class(int BCode)
        {
            try
            {
                CBox_Filter4_2.Items.Clear();
                CBox_Filter4_2.Items.Add("همه");
                // Cleared on each call, so the class codes always describe only the base passed in
                // as BCode.
                ClassList.Clear();
                foreach (var item in db.Tb_Classes.Where(y => y.base_code == BCode))
                {
                    CBox_Filter4_2.Items.Add(item.class_name.ToString());
                    ClassList.Add(item.class_code);
                }
                CBox_Filter4_2.SelectedIndex = 0;
            }
            catch { }
        }
        private void GetSelectedCount()
        {
            // Row count of the grid is used because it reflects Tb_SendList through bns_SendList;
            // delete and export are only possible with at least one recipient.
            if (DBGrid_SendList.Rows.Count > 0)                
            {
                Btn_DeleteRow.Enabled = true;
                Btn_DeleteAll.Enabled = true;
                Btn_Export.Enabled = true;
            }
            else
            {
                Btn_DeleteRow.Enabled = false;
                Btn_DeleteAll.Enabled = false;
                Btn_Export.Enabled = false;
            }
            Label2.Text = "تعداد مخاطب ارسالی : " + DBGrid_SendList.Rows.Count.ToString();
        }
        private bool IsNew(string strMobile)
        {
            // For the two customer codes tested here the grid is not searched and every number
            // counts as new, so duplicates can be added.
            if  (CustomerInfo.dralelio_CustomerCode != 209 && !(CustomerInfo.dralelio_CustomerCode == 426))
            {
                foreach (DataGridViewRow item in DBGrid_SendList.Rows)
                    if (item.Cells[Clmn_SendNumber.Name].Value.ToString() == strMobile)
                        return false;
            }
            return true;
        }
        //---------------------------------------------------------------- 
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void Frm_SMS_Load(object sender, EventArgs e)
        {
            // The message page in webBrowser2 loads only for users holding the SMSPlus permission
            // on the text-message table.
            if (PublicClass.Check_Premision(PublicClass.UserName, (int)PublicClass.TblPermission.TextMessage, (int)PublicClass.Permission.SMSPlus))
                webBrowser2.Navigate("http://www.payam-resan.com/AllMSG/ShowSMS.aspx?Type=1"); // Web Page 
            //-----------------------------------------------------------------
            RB_Filter1.Text = "انتخاب یک " + Localization.StrStudents + " و والدین :";
            label21.Text = Localization.strClass;
            //-----------------------------------------------------------------
            Btn_Close.Left = -200;
            WebBrowser1.Left = -200;
            CB_Archive_Search.SelectedIndex = 0;
            // All three filter combos start at index 4, which also means the relation filter in
            // the remembered-students block below is skipped, since 4 is not below 3.
            CBox_Filter4_3.SelectedIndex = 4;
            CBox_Filter2.SelectedIndex = 4;
            CBox_Filter1.SelectedIndex = 4;
            Cbox_shahrieh.SelectedIndex = 0;
            FillDBgrid_Archive();
            Fill_Base();
            // Loaded into fields here because the credit page request below uses them; an empty
            // stored password becomes an empty string instead of being decrypted.
            strSMSPanel_Number = db.Tb_Settings.FirstOrDefault()?.smspanel_number;
            strSMSPanel_username = db.Tb_Settings.FirstOrDefault()?.smspanel_username;
            if (db.Tb_Settings.Count() > 0 && db.Tb_Settings.FirstOrDefault().smspanel_password != "")
                strSMSPanel_pass = CryptorEngine.Decrypt(db.Tb_Settings.FirstOrDefault().smspanel_password);
            else
                strSMSPanel_pass = "";
            Wb_LoadType = 1;
            // The credit page is requested only with the SMSChargeCredit permission; user name and
            // password travel as query parameters.
            if (PublicClass.Check_Premision(PublicClass.UserName, (int)PublicClass.TblPermission.TextMessage, (int)PublicClass.Permission.SMSChargeCredit))
                WebBrowser1.Navigate("https://www.payam-resan.com/Credit.aspx?Username=" + strSMSPanel_username + "&Password=" + strSMSPanel_pass);

            DataColumn dc = null;

            dc = new DataColumn("name");
            dc.DataType = typeof(string);
            Tb_SendList.Columns.Add(dc);

            dc = new DataColumn("relation");
            dc.DataType = typeof(string);
            Tb_SendList.Columns.Add(dc);

            dc = new DataColumn("number");
            dc.DataType = typeof(string);
            Tb_SendList.Columns.Add(dc);

            // The DataSet and its table share the name "Tb_Selection", and the binding source
            // selects the table by that name as its DataMember.
            dst_SendList.Tables.Add(Tb_SendList);
            bns_SendList.DataSource = dst_SendList;
            bns_SendList.DataMember = "Tb_Selection";
            DBGrid_SendList.DataSource = bns_SendList;

            if (viaRemember)
            {
                try
                {
                    // Remember_array is turned into a list test inside the query, so only students
                    // whose code appears in it are read.
                    var query = db.Tb_Students.
                        Where(x => Remember_array.Select(y => y).Contains(x.student_code));

                    foreach ( Tb_Student student in query )
                    {
                            // Students without a mobile number, or whose number is already in the
                            // grid, are skipped, but their parents are still checked.
                            if (student.mobile != "" && IsNew(student.mobile) == true)
                            {
                                DataRow dr = null;
                                dr = Tb_SendList.NewRow();
                                dr[0] = student.name + ' ' + student.family;
                                // The relation column for a student row holds the fixed student
                                // label.
                                dr[1] = "دانش آموز";
                                dr[2] = student.mobile;

                                // GetSelectedCount runs after each added row so the count label
                                // and buttons stay current during the loop.
                                Tb_SendList.Rows.Add(dr);
                                GetSelectedCount();
                            }
                        var queryparent = 
                            db.Tb_Parents.Where(x => x.student_code == student.student_code);

                        // Parents are narrowed to the relation text in CBox_Filter2 only when one
                        // of its first three entries is chosen; higher indexes keep every
                        // relation.
                        if (CBox_Filter2.SelectedIndex < 3)
                            queryparent = queryparent.Where(x => x.relation == CBox_Filter2.Text);

                        foreach (Tb_Parent parent in queryparent )
                        {
                            if (parent.mobile != "" && IsNew(parent.mobile) == true)
                            {
                                DataRow dr = null;
                                dr = Tb_SendList.NewRow();
                                dr[0] = parent.parent_name;
                                // A parent row records its relation followed by the student's full
                                // name, so the same parent listed for two students can be told
                                // apart.
                                dr[1] = parent.relation + " - " + student.name + ' ' + student.family;
                                dr[2] = parent.mobile;

                                Tb_SendList.Rows.Add(dr);
                                GetSelectedCount();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while reading students or parents stops the rest of the fill and
                    // is shown in an error box; rows already added stay in the list.
                    MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        //-----------------------------------------------------------------------------------------
        private void txt_Message_TextChanged(object sender, EventArgs e)
        {
            // Recomputing first keeps the length and type labels current even when the text is
            // cleared.
            Get_MessageLenght();
            // Sending is possible only when the message box has at least one character.
            if (txt_Message.Text.Length == 0)
                Btn_Send.Enabled = false;
            else
                Btn_Send.Enabled = true;
        }
    }
}
