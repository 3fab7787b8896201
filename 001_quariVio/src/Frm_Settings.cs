/*
 * Manages the settings tabs: school bases and their classes, the user list, the database
 * connection choice with backups, and staff positions. At load, each tab page is enabled or
 * disabled by a permission check, and the Selecting handler blocks any disabled page. Each list
 * box has a parallel code list, so list index k maps to the record code at position k. Bases and
 * classes are read and written through the form's single context `db`, while the user and position
 * lists are read through a new context on every refill.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{
    /// <summary>
    /// تنظیمات؛ هر زبانه یک بخش از مجوز 9 کاربر: 2 کلاس بندی ها، 3 مدیریت کاربران، 4 پایگاه داده، 5 سایر تنظیمات.
    /// </summary>
    public partial class Frm_Settings : Form
    {
        /// <summary>
        /// Shared by the base and class handlers: rows are queued with InsertOnSubmit or
        /// DeleteOnSubmit, or edited in place, and are written only when SubmitChanges runs.
        /// </summary>
        DBStructureContext db = new DBStructureContext(PublicClass.strConn);
        /// <summary>
        /// Each code list is cleared and refilled together with its list box, so the two always
        /// have the same count and order.
        /// </summary>
        List<int> BaseCodes = new List<int>();
        List<int> ClassCodes = new List<int>();
        List<int> UserCodes = new List<int>();
        List<int> SematCodes = new List<int>();

        public Frm_Settings()
        {
            InitializeComponent();
        }

        private void Frm_Settings_Load(object sender, EventArgs e)
        {
            // Tab i is enabled when the user holds option i + 2 of permission section 9, so tab 0
            // checks option 2 and tab 3 checks option 5.
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
                tabControl1.TabPages[i].Enabled = PublicClass.Check_Premision(PublicClass.UserName, 9, i + 2);
            // Any stored value other than "Local" selects the network option.
            RB_Local.Checked = Properties.Settings.Default.SelectedType == "Local";
            RB_Network.Checked = !RB_Local.Checked;
            txt_IPAddress.Text = Properties.Settings.Default.IPAddress;
            // Fill_Base also runs Fill_Class, so the class list starts empty until a base is
            // picked.
            Fill_Base();
            Fill_Users();
            Fill_Semat();
        }

        private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // A disabled page can still be clicked, so this check is what keeps the user off it.
            if (e.TabPage != null && !e.TabPage.Enabled)
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
            }
        }

        #region کلاس بندی ها
        private void Fill_Base()
        {
            LBox_Base.Items.Clear();
            BaseCodes.Clear();
            // Only bases of the current year are listed.
            foreach (Tb_Base item in db.Tb_Bases.Where(x => x.year_id == PublicClass.CurYearID))
            {
                LBox_Base.Items.Add(item.maghta + " - " + item.base_name);
                BaseCodes.Add(item.base_code);
            }
            // Clearing the items leaves no base selected, so this call only empties the class list
            // and its codes.
            Fill_Class();
        }

        private void Fill_Class()
        {
            LBox_Class.Items.Clear();
            ClassCodes.Clear();
            // With no base selected, the class list stays empty.
            if (LBox_Base.SelectedIndex < 0) return;
            int code = BaseCodes[LBox_Base.SelectedIndex];
            foreach (Tb_Class item in db.Tb_Classes.Where(x => x.base_code == code))
            {
                LBox_Class.Items.Add(item.class_name);
                ClassCodes.Add(item.class_code);
            }
        }

        private void LBox_Base_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (LBox_Base.SelectedIndex < 0) return;
            // Single throws unless exactly one base has this code.
            Tb_Base item = db.Tb_Bases.Single(x => x.base_code == BaseCodes[LBox_Base.SelectedIndex]);
            txt_Maghta.Text = item.maghta;
            txt_BaseName.Text = item.base_name;
            // Filling the text boxes here is what lets Edit, and a later Add, start from the
            // selected base.
            Fill_Class();
        }

        private void LBox_Class_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (LBox_Class.SelectedIndex >= 0)
                txt_ClassName.Text = LBox_Class.Text;
        }

        /// <summary>
        /// Returns true only when the input is usable; in every other case it shows a warning and
        /// returns false. Edit mode also needs a selected base, and both modes need a non-blank
        /// level and base name.
        /// </summary>
        private bool Base_Checked(bool edit)
        {
            if (edit && LBox_Base.SelectedIndex < 0)
                MessageBox.Show(".پایه ای انتخاب نشده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (txt_Maghta.Text.Trim() == "" || txt_BaseName.Text.Trim() == "")
                MessageBox.Show(".مقطع و نام پایه را وارد کنید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else return true;
            return false;
        }

        private bool Class_Checked(bool edit)
        {
            // Adding a class also needs a selected base, because the new class takes its base code
            // from that selection.
            if (LBox_Base.SelectedIndex < 0 || (edit && LBox_Class.SelectedIndex < 0))
                MessageBox.Show(".پایه یا " + Localization.strClass + " انتخاب نشده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (txt_ClassName.Text.Trim() == "")
                MessageBox.Show(".نام " + Localization.strClass + " را وارد کنید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else return true;
            return false;
        }

        private void Btn_Base_Add_Click(object sender, EventArgs e)
        {
            if (!Base_Checked(false)) return;
            // The new code comes from GetnewID, and year_id is set to the current year so
            // Fill_Base lists the new base.
            db.Tb_Bases.InsertOnSubmit(new Tb_Base { base_code = new DatabaseEngine().GetnewID("Tb_Base", "base_code"), maghta = txt_Maghta.Text, base_name = txt_BaseName.Text, year_id = PublicClass.CurYearID });
            db.SubmitChanges();
            Fill_Base();
        }

        private void Btn_Base_Edit_Click(object sender, EventArgs e)
        {
            if (!Base_Checked(true)) return;
            // The values are validated after trimming but are stored untrimmed.
            Tb_Base item = db.Tb_Bases.Single(x => x.base_code == BaseCodes[LBox_Base.SelectedIndex]);
            item.maghta = txt_Maghta.Text;
            item.base_name = txt_BaseName.Text;
            db.SubmitChanges();
            Fill_Base();
        }

        // حذف پایه و کلاس های آن، مگر آنکه دانش آموزی در کلاس های آن باشد
        private void Btn_Base_Delete_Click(object sender, EventArgs e)
        {
            if (LBox_Base.SelectedIndex < 0) return;
            int code = BaseCodes[LBox_Base.SelectedIndex];
            // This is a deferred query: it runs once for the code check and again when the classes
            // are queued for deletion.
            var classes = db.Tb_Classes.Where(x => x.base_code == code);
            // A base with no classes passes an empty array, so no student or fee matches and the
            // user only has to confirm.
            if (!Class_CanDelete(classes.Select(x => x.class_code).ToArray())) return;
            db.Tb_Classes.DeleteAllOnSubmit(classes);
            // The classes and the base are deleted in a single SubmitChanges.
            db.Tb_Bases.DeleteOnSubmit(db.Tb_Bases.Single(x => x.base_code == code));
            db.SubmitChanges();
            Fill_Base();
        }

        /// <summary>
        /// Returns true only when no current-year student is in any of the given classes, no fee
        /// row refers to any of them, and the user then answers Yes.
        /// </summary>
        private bool Class_CanDelete(int[] codes)
        {
            // Only students of the current year block the delete; the fee check below has no year
            // filter.
            if (db.Tb_Year_Students.Any(x => x.year_id == PublicClass.CurYearID && codes.Contains(x.class_code)))
            {
                MessageBox.Show(".به دلیل وجود " + Localization.StrStudent + " در این " + Localization.strClass + "، امکان حذف وجود ندارد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // the class's fees are removed in the tuition window first
            if (db.Tb_Shahriehs.Any(x => codes.Contains(x.class_code)))
            {
                MessageBox.Show(".به دلیل وجود " + Localization.strShahrieh + " برای این " + Localization.strClass + "، امکان حذف وجود ندارد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return MessageBox.Show("آیا مایل به حذف هستید؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        private void Btn_Class_Add_Click(object sender, EventArgs e)
        {
            if (!Class_Checked(false)) return;
            // Class_Checked has already ensured that a base is selected, so the index is valid.
            db.Tb_Classes.InsertOnSubmit(new Tb_Class { class_code = new DatabaseEngine().GetnewID("Tb_Class", "class_code"), base_code = BaseCodes[LBox_Base.SelectedIndex], class_name = txt_ClassName.Text });
            db.SubmitChanges();
            // Only the classes are reloaded, so the selected base stays selected.
            Fill_Class();
        }

        private void Btn_Class_Edit_Click(object sender, EventArgs e)
        {
            if (!Class_Checked(true)) return;
            // Only the name changes; the class stays under its base.
            db.Tb_Classes.Single(x => x.class_code == ClassCodes[LBox_Class.SelectedIndex]).class_name = txt_ClassName.Text;
            db.SubmitChanges();
            Fill_Class();
        }

        private void Btn_Class_Delete_Click(object sender, EventArgs e)
        {
            if (LBox_Class.SelectedIndex < 0) return;
            int code = ClassCodes[LBox_Class.SelectedIndex];
            if (!Class_CanDelete(new[] { code })) return;
            db.Tb_Classes.DeleteOnSubmit(db.Tb_Classes.Single(x => x.class_code == code));
            db.SubmitChanges();
            Fill_Class();
        }
        #endregion

        #region کاربران
        private void Fill_Users()
        {
            LBox_Users.Items.Clear();
            UserCodes.Clear();
            // Only users with flag 1 are listed. A new context avoids returning entities cached
            // before a dialog saved them.
            foreach (Tb_User item in new DBStructureContext(PublicClass.strConn).Tb_Users.Where(x => x.flag == 1))
            {
                LBox_Users.Items.Add(item.name + " (" + item.username + ")");
                UserCodes.Add(item.user_code);
            }
        }

        private void Btn_User_Add_Click(object sender, EventArgs e)
        {
            Frm_UserInfo frm = new Frm_UserInfo();
            frm.frmType = 1;
            // Mode 1 adds a user; the code shown comes from GetnewID, and the list is refilled
            // only when the dialog reports a change.
            frm.txt_Code.Text = new DatabaseEngine().GetnewID("Tb_User", "user_code").ToString();
            frm.ShowDialog();
            if (frm.Change) Fill_Users();
        }

        private void Btn_User_Edit_Click(object sender, EventArgs e)
        {
            // Mode 2 edits and mode 3 only views, and both go through Show_User.
            Show_User(2);
        }

        private void Btn_User_View_Click(object sender, EventArgs e)
        {
            Show_User(3);
        }

        // حساب کاربر در Frm_UserInfo؛ هر نویسه رشته دسترسی یک گزینه (عکس GetPermission)
        private void Show_User(int frmType)
        {
            if (LBox_Users.SelectedIndex < 0) return;
            int code = UserCodes[LBox_Users.SelectedIndex];
            Tb_User user = new DBStructureContext(PublicClass.strConn).Tb_Users.Single(x => x.user_code == code);
            Frm_UserInfo frm = new Frm_UserInfo();
            frm.frmType = frmType;
            frm.txt_Code.Text = user.user_code.ToString();
            frm.txt_Name.Text = user.name;
            frm.txt_Username.Text = user.username;
            // The names and access arrays are parallel. Character i of access[s] sets
            // ChBox_{names[s]}_{i+1}; for example, student_access "101" checks ChBox_Students_1
            // and ChBox_Students_3 and clears ChBox_Students_2.
            string[] names = { "Member", "Students", "Shahrieh", "Qest", "ShahriehSetting", "Hesabdari", "SMS", "Report", "Setting" };
            string[] access = { user.member_access, user.student_access, user.shahrieh_access, user.qest_access, user.shahrieh_setting_access,
                                user.hesabdari_access, user.sms_access, user.reports_access, user.setting_access };
            for (int s = 0; s < names.Length; s++)
                for (int i = 0; i < access[s].Length; i++)
                    foreach (CheckBox cb in frm.Controls.Find("ChBox_" + names[s] + "_" + (i + 1), true))
                        cb.Checked = access[s][i] == '1';
            // This runs after the loop, so it overrides whatever the sixth character of
            // setting_access set on the same box.
            frm.ChBox_Setting_6.Checked = user.year_access.StartsWith("1");
            frm.ShowDialog();
            if (frm.Change) Fill_Users();
        }
        #endregion

        #region پایگاه داده
        private void Btn_SaveDB_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.SelectedType = RB_Local.Checked ? "Local" : "Network";
            Properties.Settings.Default.IPAddress = txt_IPAddress.Text.Trim();
            // The saved values take effect only after a restart, as the message says.
            Properties.Settings.Default.Save();
            MessageBox.Show(".اطلاعات با موفقیت ثبت گردید\n.تغییرات پس از اجرای مجدد نرم افزار اعمال می شود", "ثبت", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void Btn_Backup_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            // The dialog starts in the Backups folder under the program's folder.
            fbd.SelectedPath = Application.StartupPath + "\\Backups";
            if (fbd.ShowDialog() != DialogResult.OK) return;
            DateTimeEngine dt = new DateTimeEngine();
            // The backup file is named from the Shamsi date and the time, with slashes and colons
            // turned into hyphens because Windows forbids them in file names. The message appears
            // only when Create_Backup returns true.
            if (new DatabaseEngine().Create_Backup(fbd.SelectedPath + "\\" + dt.ShamsiDate_Short().Replace("/", "-") + "_" + dt.Time_Now_Short().Replace(":", "-") + ".bak"))
                MessageBox.Show(".فایل پشتیبان با موفقیت ایجاد شد", "پشتیبان", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

        #region سمت های پرسنل
        private void Fill_Semat()
        {
            LBox_Semat.Items.Clear();
            SematCodes.Clear();
            // Every position is listed, with no year filter.
            foreach (Tb_Semat item in new DBStructureContext(PublicClass.strConn).Tb_Semats)
            {
                LBox_Semat.Items.Add(item.title);
                SematCodes.Add(item.semat_code);
            }
        }

        private void Btn_Semat_Add_Click(object sender, EventArgs e)
        {
            Frm_Semat_Vahed frm = new Frm_Semat_Vahed();
            frm.FrmType = 1;
            // Mode 1 adds a position, with a code from GetnewID shown in the dialog.
            frm.txt_Code.Text = new DatabaseEngine().GetnewID("Tb_Semat", "semat_code").ToString();
            frm.ShowDialog();
            if (frm.ChangeInfo) Fill_Semat();
        }

        private void Btn_Semat_Edit_Click(object sender, EventArgs e)
        {
            if (LBox_Semat.SelectedIndex < 0) return;
            Frm_Semat_Vahed frm = new Frm_Semat_Vahed();
            frm.FrmType = 2;
            // Mode 2 edits a position; the dialog receives the selected code and its current
            // title.
            frm.txt_Code.Text = SematCodes[LBox_Semat.SelectedIndex].ToString();
            frm.txt_Title.Text = LBox_Semat.Text;
            frm.ShowDialog();
            if (frm.ChangeInfo) Fill_Semat();
        }
        #endregion
    }
}
