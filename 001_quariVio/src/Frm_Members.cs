/*
 * Manages the personnel linked to the current school year (PublicClass.CurYearID). LBox_Members
 * shows the filtered, sorted names and the hidden LBox_Index holds each row's member code at the
 * same index. Selecting a row loads the profile, documents and work-history tabs. Add and Edit set
 * SaveType and unlock the fields through Objects_Status; Btn_Save_Click validates with CheckInfo,
 * then writes Tb_Member and Tb_Year_Member rows, and a changed member code is rewritten across the
 * dependent tables with SQL. With FrmType 2 the form acts as a picker: editing buttons stay
 * hidden, and a double-click hands back the chosen code and name through public fields. Search
 * criteria live in the fltr_* fields until Refresh clears them.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Net.Mail;
using quariVio.Models;

namespace quariVio
{
    public class Frm_Members : Form
    {
        /// <summary>
        /// Results for picker mode, together with select. They are set only in
        /// LBox_Members_DoubleClick, just before the form closes, and keep their defaults
        /// otherwise.
        /// </summary>
        public int int_PersonelCode = 0;
        public string str_PersonelName = "";
        /// <summary>
        /// One data context serves every query and SubmitChanges for the form's lifetime.
        /// Btn_Save_Click replaces it after a member code has been renamed.
        /// </summary>
        DBStructureContext db = new DBStructureContext(PublicClass.strConn);

        /// <summary>
        /// 1 while adding and 2 while editing. It is set by Btn_Add_Click and Btn_TEdit_Click and
        /// read by CheckInfo and Btn_Save_Click. It keeps its last value after a save or cancel.
        /// </summary>
        private int SaveType = 0;
        /// <summary>
        /// When 2, the editing buttons are hidden on every selection and activation, and
        /// double-clicking a name picks it.
        /// </summary>
        public int FrmType = 0;
        /// <summary>
        /// Becomes 1 only when a member is picked by double-click in picker mode.
        /// </summary>
        public int select = 0;
        /// <summary>
        /// Search-dialog criteria. An empty value means no filter; otherwise Fill_List keeps
        /// members whose field contains the value. Btn_Search_Click sets them and Btn_Refresh_Click
        /// resets them.
        /// </summary>
        string fltr_code = string.Empty;
        string fltr_name = string.Empty;
        string fltr_family = string.Empty;
        string fltr_mcode = string.Empty;
        string fltr_sex = string.Empty;
        string fltr_marital = string.Empty;
        string fltr_tell = string.Empty;
        string fltr_mobile = string.Empty;
        string fltr_email = string.Empty;
        string fltr_semat = string.Empty;
        /// <summary>
        /// Uses "0" rather than empty as "no filter". Otherwise it holds a birth month wrapped in
        /// slashes, e.g. "/03/", which Fill_List matches with Contains against a stored birthday
        /// such as "1365/03/12".
        /// </summary>
        string fltr_Birthday = "0";
        string fltr_postcode = string.Empty;
        /// <summary>
        /// Builds the controls, reads the current year's Tb_Years row and fills the position list.
        /// The list itself is filled later, in Frm_Members_Load.
        /// </summary>
        public Frm_Members()
        {
            InitializeComponent();
            // Single needs exactly one Tb_Years row for CurYearID; with none or several the
            // constructor throws.
            var defTahsil = db.Tb_Years.Where(y => y.year_id == PublicClass.CurYearID).Single();
            // The title is read in two 4-character pieces at positions 5 and 0 and shown swapped,
            // as in the other forms: "1398-1399" shows as "1399-1398".
            label13.Text = "پرسنل - سال تحصیلی " + defTahsil.year_title.Substring(5, 4) + "-" + defTahsil.year_title.Substring(0, 4);
            // Must run before any profile is shown, because Fill_Profile selects the position by
            // looking its title up among CBox_Position's items.
            Fill_Semat();
        }
        /// <summary>
        /// Loads every Tb_Semat title into CBox_Position. Only the title is stored, so
        /// Btn_Save_Click maps the choice back with Single on the title; that lookup needs titles
        /// to be unique.
        /// </summary>
        private void Fill_Semat()
        {
            CBox_Position.Items.Clear();
            foreach (Tb_Semat item in db.Tb_Semats)
                CBox_Position.Items.Add(item.title);
            if (CBox_Position.Items.Count > 0)
                CBox_Position.SelectedIndex = 0;
        }

        #region Filling Sectation

        /// <summary>
        /// Rebuilds both list boxes from the current-year members that pass every active filter and
        /// the quick-search box. It then sets the edit, delete, search and refresh buttons and the
        /// count label.
        /// </summary>
        private void Fill_List()
        {
            LBox_Index.Items.Clear();
            LBox_Members.Items.Clear();

            // Codes linked to the current year are pulled into an array first, so the Contains
            // below can be sent to the database as a list of values.
            var YearList = db.Tb_Year_Members.Where(x => x.year_id == PublicClass.CurYearID).Select(x => x.member_code);
            int[] MemberArray = YearList.ToArray();
            var Query = db.Tb_Members.Where(x => MemberArray.Select(y => y).Contains(x.member_code));
            // Only active members (flag 1) are listed; Btn_TDelete_Click sets flag to 0 when a
            // member loses their last year link.
            Query = Query.Where(x => x.flag == 1).AsQueryable();
            // The code filter is a text match on the number: "12" keeps codes 12, 112 and 1203.
            if (fltr_code != string.Empty)
                Query = Query.Where(x => x.member_code.ToString().Contains(fltr_code));
            if (fltr_mcode != string.Empty)
                Query = Query.Where(x => x.mcode.Contains(fltr_mcode));
            if (fltr_name != string.Empty)
                Query = Query.Where(x => x.name.Contains(fltr_name));
            if (fltr_family != string.Empty)
                Query = Query.Where(x => x.family.Contains(fltr_family));
            if (fltr_sex != string.Empty)
                Query = Query.Where(x => x.sex.Contains(fltr_sex));
            if (fltr_marital != string.Empty)
                Query = Query.Where(x => x.marital.Contains(fltr_marital));
            if (fltr_tell != string.Empty)
                Query = Query.Where(x => x.tell.Contains(fltr_tell));
            if (fltr_mobile != string.Empty)
                Query = Query.Where(x => x.mobile.Contains(fltr_mobile));
            if (fltr_email != string.Empty)
                Query = Query.Where(x => x.email.Contains(fltr_email));
            // Position filter: the chosen title gives the matching semat codes, which give the
            // member codes of year links holding them. A member passes if any of their year links,
            // in any year, carries that position.
            if (fltr_semat != string.Empty)
            {
                var SematList = db.Tb_Semats.Where(y => y.title == fltr_semat).Select(y => y.semat_code).ToArray();
                var YearMemberList = db.Tb_Year_Members.Where(u => SematList.Contains(u.semat_code)).Select(u => u.member_code).ToArray();
                Query = Query.Where(x => YearMemberList.Contains(x.member_code));
            }
            // fltr_Birthday holds a month such as "/07/", so this keeps birthdays in that month of
            // any year and any day.
            if (fltr_Birthday != "0")
                Query = Query.Where(x => x.birthday.Contains(fltr_Birthday));
            if (fltr_postcode != string.Empty)
                Query = Query.Where(x => x.post_code.Contains(fltr_postcode));
            // The gray placeholder prompt is not treated as a search term. Otherwise a member
            // passes when either the name or the family contains the typed text.
            if (txt_Search.Text != "برای جستجو اینجا کلیک کنید" && txt_Search.Text != "")
                Query = Query.Where(x => x.name.Contains(txt_Search.Text) || x.family.Contains(txt_Search.Text));

            // Sorted by name, then family. The foreach runs the query and fills both lists in
            // lockstep, so the row at index i in LBox_Members has its code at index i in
            // LBox_Index; every read of LBox_Index.Text depends on this.
            Query = Query.OrderBy(x => x.name).ThenBy(x => x.family);
            foreach (var rs in Query)
            {
                LBox_Members.Items.Add(rs.name + " " + rs.family);
                LBox_Index.Items.Add(rs.member_code);
            }
            // After Items.Clear the selection is -1, so selecting row 0 raises
            // LBox_Members_SelectedIndexChanged, which loads that member into the tabs.
            if (LBox_Members.Items.Count > 0)
            {
                Btn_TEdit.Enabled = true;
                Btn_TDelete.Enabled = true;
                LBox_Members.SelectedIndex = 0;
            }
            else
            {
                // No rows: nothing can be edited or deleted, so the tabs are disabled and the
                // profile is blanked rather than left showing the previous member.
                Btn_TEdit.Enabled = false;
                Btn_TDelete.Enabled = false;
                Tab_Profile.Enabled = false;
                Clear_Profile();
            }
            // Search and Refresh depend on whether any active member exists at all, not on the
            // filtered count. A filter that leaves the list empty can still be changed or cleared.
            if (db.Tb_Members.Where(x => x.flag == 1).Count() == 0)
            {
                Btn_Search.Enabled = false;
                Btn_Refresh.Enabled = false;
            }
            else
            {
                Btn_Search.Enabled = true;
                Btn_Refresh.Enabled = true;
            }

            // Shows the filtered count, not the number of members in the year.
            lbl_MemberCount.Text = "تعداد پرسنل: " + LBox_Members.Items.Count.ToString() + " نفر";
        }
        /// <summary>
        /// Blanks every profile field and sets the combo boxes to -1, i.e. nothing chosen. Used
        /// before adding, on cancel and when the list is empty.
        /// </summary>
        private void Clear_Profile()
        {
            txt_Code.Text = "";
            txt_Name.Text = "";
            txt_Family.Text = "";
            txt_MCode.Text = "";
            txt_Birthday.Text = "";
            CBox_Sex.SelectedIndex = -1;
            CBox_Marital.SelectedIndex = -1;
            txt_Tell.Text = "";
            txt_Mobile.Text="";
            txt_Email.Text = "";
            txt_Post.Text = "";
            txt_Address.Text = "";
            txt_HesabNo.Text = "";
            txt_RegisterDate.Text = "";
            CBox_Position.SelectedIndex = -1;
            txt_Descroption.Text = "";
        }
        /// <summary>
        /// Loads the member whose code is the selected LBox_Index text into the profile tabs. Any
        /// exception, e.g. a missing current-year link, ends the method quietly, leaving the fields
        /// filled so far.
        /// </summary>
        private void Fill_Profile()
        {
            try
            {
                // Lets pending window messages run before the database reads.
                Application.DoEvents();

                // LBox_Index.Text is the code of the row that LBox_Members_SelectedIndexChanged
                // just selected.
                var Query = db.Tb_Members.Where(c => c.member_code == Convert.ToInt32(LBox_Index.Text)).Single();
                txt_Code.Text = Query.member_code.ToString();
                txt_Name.Text = Query.name;
                txt_Family.Text = Query.family;
                txt_MCode.Text = Query.mcode;
                txt_Birthday.Text = Query.birthday;
                // Stored values are trimmed before lookup. A value that isn't one of the combo's
                // items gives index -1, which shows an empty choice.
                CBox_Sex.SelectedIndex = CBox_Sex.Items.IndexOf(Query.sex.Trim());
                CBox_Marital.SelectedIndex = CBox_Marital.Items.IndexOf(Query.marital.Trim());
                txt_Tell.Text = Query.tell;
                txt_Mobile.Text = Query.mobile;
                txt_Email.Text = Query.email;
                txt_Post.Text = Query.post_code;
                txt_Address.Text = Query.address;
                txt_HesabNo.Text = Query.HesabNo;
                txt_RegisterDate.Text = Query.register_date;

                // The position is per year, so it comes from the member's current-year
                // Tb_Year_Member row and then that row's Tb_Semat title.
                var yearMember = db.Tb_Year_Members.Where(x => x.year_id == PublicClass.CurYearID && x.member_code == Query.member_code).Single();
                var defSemat = db.Tb_Semats.Where(x => x.semat_code == yearMember.semat_code).Single();
                CBox_Position.SelectedIndex = CBox_Position.Items.IndexOf(defSemat.title);
                txt_Descroption.Text = Query.description;

                // Both tab headers, on documents and on work history, show the same code and name.
                lbl_Code2.Text = lbl_Code1.Text = "کد مدرس : " + Query.member_code.ToString();
                lbl_NameFamily2.Text = lbl_NameFamily1.Text = "نام و نام خانوادگی : " + Query.name + " " + Query.family;
            }
            catch { }
        }
        /// <summary>
        /// Binds the selected member's Tb_Document rows to DBGrid_Documents. The anonymous property
        /// names match the columns' DataPropertyName values, e.g. document_code feeds the hidden
        /// Clmn_Doc_Code that the edit and delete handlers read.
        /// </summary>
        private void Fill_Dosuments()
        {
            try
            {
                var Query = db.Tb_Documents.Where(x => x.member_code == Convert.ToInt32(LBox_Index.Text))
                    .Select(x => new
                    {
                        x.document_code,
                        x.member_code,
                        x.title,
                        x.receipt_date,
                        x.institution_name
                    });
                DBGrid_Documents.DataSource = Query;

                // Edit and delete need a current row, so they are enabled only when the grid has
                // rows.
                if (DBGrid_Documents.Rows.Count != 0)
                {
                    Btn_Doc_Edit.Enabled = true;
                    Btn_Doc_Delete.Enabled = true;
                }
                else
                {
                    Btn_Doc_Edit.Enabled = false;
                    Btn_Doc_Delete.Enabled = false;
                }
            }
            catch { }

        }

        /// <summary>
        /// Same pattern as Fill_Dosuments for Tb_WorkHistory rows. work_code feeds the hidden
        /// Clmn_Work_Code, and times feeds the months column.
        /// </summary>
        private void Fill_Works()
        {
            try
            {
                var Query = db.Tb_WorkHistories.Where(x => x.member_code == Convert.ToInt32(LBox_Index.Text))
                    .Select(x => new
                    {
                        x.work_code,
                        x.member_code,
                        x.workstation,
                        x.city,
                        x.post,
                        x.times
                    });
                DBGrid_Works.DataSource = Query;

                if (DBGrid_Works.Rows.Count != 0)
                {
                    Btn_Works_Edit.Enabled = true;
                    Btn_Works_Delete.Enabled = true;
                }
                else
                {
                    Btn_Works_Edit.Enabled = false;
                    Btn_Works_Delete.Enabled = false;
                }
            }
            catch { }

        }
        #endregion

        #region General
        /// <summary>
        /// true switches to editing mode: fields become writable, including txt_Code, Save and
        /// Cancel appear, and the list and toolbar are locked. false restores browse mode.
        /// </summary>
        private void Objects_Status(bool status)
        {
            txt_Code.ReadOnly = !status;
            txt_Name.ReadOnly = !status;
            txt_Family.ReadOnly = !status;
            txt_MCode.ReadOnly = !status;
            txt_Birthday.ReadOnly = !status;
            CBox_Sex.Enabled = status;
            CBox_Marital.Enabled = status;
            txt_Tell.ReadOnly = !status;
            txt_Mobile.ReadOnly = !status;
            txt_Email.ReadOnly = !status;
            txt_Post.ReadOnly = !status;
            txt_Address.ReadOnly = !status;
            txt_HesabNo.ReadOnly = !status;
            txt_RegisterDate.ReadOnly = !status;
            CBox_Position.Enabled = status;
            txt_Descroption.ReadOnly = !status;

            Btn_Save.Visible = status;
            Btn_Cancel.Visible = status;
            Btn_TAdd.Visible = !status;
            Btn_Import.Visible = !status;
            Btn_TEdit.Visible = !status;
            Btn_TDelete.Visible = !status;
            Btn_Search.Visible = !status;
            Btn_Refresh.Visible = !status;
            LBox_Members.Enabled = !status;
            // Deselecting raises LBox_Members_SelectedIndexChanged, which ignores -1. So the
            // loaded fields stay, and LBox_Index keeps its selection; CheckInfo and the edit
            // branch of Btn_Save_Click still read the edited member's original code from it.
            if (status)
                LBox_Members.SelectedIndex = -1;
        }
        public bool IsValidEmail(string emailaddress)
        {
            try
            {
                MailAddress m = new MailAddress(emailaddress);

                return true;
            }
            catch (FormatException)
            {
                return false;
            }
        }
        /// <summary>
        /// Returns 0 when the form can be saved, otherwise 1 to 14, which Btn_Save_Click turns into
        /// a message. Checks run in a fixed order and the first failure decides the result: code,
        /// name, family, national code, dates, phones, post code, email, position.
        /// </summary>
        private int CheckInfo()
        {
            // 13: no member code. Checked first because the queries below convert the code to an
            // int.
            if (txt_Code.Text.Trim() == "")
                return 13;
            //############ SAVE
            if (SaveType == 1)
            {
                // Adding: duplicate (14) only when the code exists in Tb_Member and is already
                // linked to the current year. A former member's code passes, and Btn_Save_Click
                // then reactivates that row and links it to this year.
                var isCodeExists = db.Tb_Members.Where(c => c.member_code == Convert.ToInt32(txt_Code.Text));
                var isCodeInYearExists = db.Tb_Year_Members.Where(c => c.member_code == Convert.ToInt32(txt_Code.Text) && c.year_id == PublicClass.CurYearID);
                if (isCodeExists.Count() > 0 && isCodeInYearExists.Count() > 0) return 14;
            }
            //############ EDIT
            else
            {
                // Editing: duplicate when another member already has the typed code, provided the
                // member being edited is linked to the current year.
                var isCodeExists = db.Tb_Members.Where(c => c.member_code != Convert.ToInt32(LBox_Index.Text) && c.member_code == Convert.ToInt32(txt_Code.Text));
                var isCodeInYearExists = db.Tb_Year_Members.Where(c => c.member_code == Convert.ToInt32(LBox_Index.Text) && c.year_id == PublicClass.CurYearID);
                if (isCodeExists.Count() > 0 && isCodeInYearExists.Count() > 0) return 14;
            }
            // Name and family must be non-blank after trimming (1 and 2). In add mode, 3 is
            // returned when "name family" already appears in LBox_Members, which holds only the
            // currently filtered rows.
            if (txt_Name.Text.Trim() == "")
                return 1;
            else if (txt_Family.Text.Trim() == "")
                return 2;
            else if (SaveType == 1 && LBox_Members.Items.IndexOf(txt_Name.Text + " " + txt_Family.Text) != -1)
                return 3;

            // Default bounds: a national code of at least 10 characters, and 11 as the upper
            // length used for the phone and mobile checks.
            int MinLength = 10;
            int MaxLength = 11;
            // For customer codes 123, 427 and 713 the bounds become 5 and 10. Frm_Members_Load
            // also limits txt_MCode to 5 characters for 123.
            if(CustomerInfo.dralelio_CustomerCode == 123 || CustomerInfo.dralelio_CustomerCode == 427 || CustomerInfo.dralelio_CustomerCode == 713)
            {
                MinLength = 5;
                MaxLength = 10;
            }
            // 4: a national code was entered but is shorter than MinLength; an empty code is
            // allowed.
            if (txt_MCode.Text != "" && txt_MCode.Text.Length < MinLength)
                return 4;
            else
            {
                //SAVE
                if (txt_MCode.Text != "")
                {
                    if (SaveType == 1)
                    {
                        // Adding: 5 if any active member, in any year, already has this national
                        // code.
                        var isMCodeExists = db.Tb_Members.Where(c => c.flag == 1 && c.mcode == txt_MCode.Text);
                        if (isMCodeExists.Count() != 0)
                            return 5;
                    }
                    //EDIT
                    else
                    {
                        // Editing: rows holding the edited member's stored national code are
                        // excluded, so saving an unchanged code does not count as a duplicate.
                        var tbMember = db.Tb_Members.Where(c => c.member_code == Convert.ToInt32(LBox_Index.Text)).Single();
                        var isMCodeExists = db.Tb_Members.Where(c => c.flag == 1 && c.mcode == txt_MCode.Text && c.mcode != tbMember.mcode);
                        if (isMCodeExists.Count() != 0)
                            return 5;
                    }
                }

                // An untouched date box trims to its literals "/  /", 4 characters, so the date is
                // validated only when something was typed. Btn_Save_Click later strips that
                // leftover to an empty string.
                DateTimeEngine dt = new DateTimeEngine();
                if (txt_Birthday.Text.Replace("_", "").Trim().Length > 4 && !dt.IsShamsiDate(txt_Birthday.Text, false))
                    return 6;
                else if ((txt_Tell.Text.Length > 0 && txt_Tell.Text.Length < 8) || (txt_Tell.Text.Length > 8 && txt_Tell.Text.Length < MaxLength))
                    return 7;
                else if ((txt_Mobile.Text != "" && txt_Mobile.Text.Length < MaxLength) || (txt_Mobile.Text.Trim() != "" && !txt_Mobile.Text.StartsWith("09")))
                    return 8;
                else if (txt_Post.Text != "" && txt_Post.Text.Length < 10)
                    return 9;
                else if (txt_RegisterDate.Text.Replace("_", "").Trim().Length > 4 && !dt.IsShamsiDate(txt_RegisterDate.Text, true))
                    return 10;
                else if (txt_Email.Text != "" && !IsValidEmail(txt_Email.Text))
                    return 11;
                else if (CBox_Position.SelectedIndex < 0)
                    return 12;
                else
                    return 0;
            }
        }

        #endregion

        #region Events
        /// <summary>
        /// Applies customer-specific layout and localized labels, then fills the list. Fill_List
        /// selects the first row, which loads its profile.
        /// </summary>
        private void Frm_Members_Load(object sender, EventArgs e)
        {
            if(CustomerInfo.dralelio_CustomerCode == 123)
            {
                txt_MCode.MaxLength = 5;
            }
            
            label6.Text = Localization.strMCode + " :";
            label9.Text = Localization.strTelSabet + " :";
            label7.Text = Localization.strMobileNum + " :";
            label18.Text = Localization.strSHomareHesab + " :";
            // The tab caption is rebuilt with a localized word, so the designer's caption is
            // replaced at load.
            Tab_Documents.Text = "       سوابق " + Localization.strEducational + "      ";

            if (CustomerInfo.dralelio_CustomerCode == 427)
            {
                // For customer code 427 the post-code box and its label are hidden, and the email
                // box takes its place and widens to 399 pixels.
                txt_Post.Visible = false;
                label16.Visible = false;
                txt_Email.Width = 399;
                txt_Email.Left = txt_Post.Left;
                label7.Text = "آدرس";
            }
            // Btn_Close is moved out of view but stays the form's CancelButton, so Esc still
            // closes the form in browse mode.
            Btn_Close.Left = -100;
            Fill_List();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Ignores -1, which Objects_Status(true) causes. For a real row it moves LBox_Index to the
        /// same index, so its Text is the member code, and reloads all three tabs. It then returns
        /// to browse mode.
        /// </summary>
        private void LBox_Members_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (LBox_Members.SelectedIndex != -1)
            {
                LBox_Index.SelectedIndex = LBox_Members.SelectedIndex;
                Fill_Profile();
                Fill_Dosuments();
                Fill_Works();
                Objects_Status(false);
                Tab_Profile.Enabled = true;
                Btn_TEdit.Enabled = true;
                Btn_TDelete.Enabled = true;
                // Objects_Status(false) just made the add, edit and delete buttons visible again,
                // so picker mode hides them here after each selection.
                if (FrmType == 2)
                {
                    Btn_Cancel.Visible = false;
                    Btn_Doc_Add.Visible = false;
                    Btn_Doc_Delete.Visible = false;
                    Btn_Doc_Edit.Visible = false;
                    Btn_Save.Visible = false;
                    Btn_TAdd.Visible = false;
                    Btn_TDelete.Visible = false;
                    Btn_TEdit.Visible = false;
                    lbl_help.Visible = true;
                }
                else
                {
                    lbl_help.Visible = false;
                }

            }
        }
        /// <summary>
        /// Removes the gray placeholder prompt when the box gets focus. The resulting TextChanged
        /// reloads the list unfiltered.
        /// </summary>
        private void txt_Search_Enter(object sender, EventArgs e)
        {
            if (txt_Search.Text == "برای جستجو اینجا کلیک کنید")
            {
                txt_Search.Text = "";
                txt_Search.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Restores the placeholder when the box is left empty. Fill_List ignores that prompt text.
        /// </summary>
        private void txt_Search_Leave(object sender, EventArgs e)
        {
            if (txt_Search.Text == "")
            {
                txt_Search.Text = "برای جستجو اینجا کلیک کنید";
                txt_Search.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// Every keystroke refilters the list and selects its first row.
        /// </summary>
        private void txt_Search_TextChanged(object sender, EventArgs e)
        {
            Fill_List();
        }

        /// <summary>
        /// Starts adding: checks permission (arguments 1 and 2), unlocks and blanks the fields, and
        /// proposes the next free code. Esc is detached from Btn_Close so it cannot close the form
        /// mid-entry.
        /// </summary>
        private void Btn_Add_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 1, 2, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Objects_Status(true);
            Clear_Profile();
            SaveType = 1;
            txt_Search.Enabled = false;
            Tab_Profile.Enabled = true;
            Tab_Profile.SelectedIndex = 0;
            CBox_Sex.SelectedIndex = 0;
            CBox_Marital.SelectedIndex = 0;
            CBox_Position.SelectedIndex = -1;
            this.CancelButton = null;
            // Documents and work history need a saved member code, so their buttons stay disabled
            // until Btn_Save_Click or Btn_Cancel_Click enables adding again.
            Btn_Doc_Add.Enabled = false;
            Btn_Doc_Edit.Enabled = false;
            Btn_Doc_Delete.Enabled = false;
            Btn_Works_Add.Enabled = false;
            Btn_Works_Edit.Enabled = false;
            Btn_Works_Delete.Enabled = false;
            // A bound DataGridView's rows cannot be cleared directly, so each grid is unbound
            // before Rows.Clear.
            DBGrid_Documents.DataSource = null;
            DBGrid_Works.DataSource = null;
            DBGrid_Documents.Rows.Clear();
            DBGrid_Works.Rows.Clear();


            DateTimeEngine dte = new DateTimeEngine();
            // The registration date defaults to today from DateTimeEngine; the user can overwrite
            // it.
            txt_RegisterDate.Text = dte.ShamsiDate_Short();
            lbl_Code1.Text = lbl_Code2.Text = "کد مدرس : _";
            lbl_NameFamily2.Text = lbl_NameFamily1.Text = "نام و نام خانوادگی : _";

            // Next code = highest code of any member, inactive ones included, plus one. Codes 1, 2
            // and 7 give 8; an empty table gives 1.
            if (db.Tb_Members.Count() == 0)
                txt_Code.Text = "1";
            else
                txt_Code.Text = (db.Tb_Members.Max(c => c.member_code) + 1).ToString();
            txt_Name.Focus();

        }

        /// <summary>
        /// Starts editing the loaded member (permission arguments 1 and 3). Fields keep their
        /// loaded values, and LBox_Index keeps the member's original code for CheckInfo and
        /// Btn_Save_Click.
        /// </summary>
        private void Btn_TEdit_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 1, 3, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            SaveType = 2;
            Objects_Status(true);
            txt_Search.Enabled = false;
            Tab_Profile.SelectedIndex = 0;
            txt_Name.Focus();
            this.CancelButton = null;
        }

        /// <summary>
        /// Removes the selected member from the current year only (permission arguments 1 and 4).
        /// Other years' links, documents and work history stay.
        /// </summary>
        private void Btn_TDelete_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 1, 4, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            DialogResult res = MessageBox.Show("آیا مطمئنید می خواهید این شخص را از لیست پرسنل حذف کنید؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (res == DialogResult.Yes)
            {
                // Counts the member's year links across all years. Exactly one means this year's
                // link is the last, so the member is also set to flag 0 and disappears from every
                // year's list.
                var q1 = db.Tb_Year_Members.Where(x => x.member_code == Convert.ToInt32(LBox_Index.Text));
                if (q1.Count() == 1)
                {
                    var tb = db.Tb_Members.Where(c => c.member_code == Convert.ToInt32(LBox_Index.Text)).Single();
                    tb.flag = 0;
                }

                // Single requires the member to have a current-year link, which every listed
                // member has. Both changes go in one SubmitChanges.
                var q2 = db.Tb_Year_Members.Where(x => x.year_id == PublicClass.CurYearID && x.member_code == Convert.ToInt32(LBox_Index.Text));
                db.Tb_Year_Members.DeleteOnSubmit(q2.Single());
                db.SubmitChanges();

                Objects_Status(false);
                // Reloading selects the first remaining row, or blanks the profile when none is
                // left.
                Fill_List();
                LBox_Members.Focus();
            }
        }

        /// <summary>
        /// Abandons an add or edit without writing anything: fields are blanked, browse mode and
        /// the Esc-to-close button come back, and the first row is reselected. That reselection
        /// reloads the member's stored values.
        /// </summary>
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            Clear_Profile();
            Objects_Status(false);
            txt_Search.Enabled = true;
            this.CancelButton = Btn_Close;
            Btn_Doc_Add.Enabled = true;
            Btn_Works_Add.Enabled = true;
            // The selection is -1 since Objects_Status(true), so setting it to 0 raises
            // SelectedIndexChanged and reloads that member.
            if (LBox_Members.Items.Count > 0)
                LBox_Members.SelectedIndex = 0;
        }

        /// <summary>
        /// Runs CheckInfo, then writes the add or the edit. Any nonzero result only shows its
        /// message and keeps the form in editing mode.
        /// </summary>
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            int checker = CheckInfo();
            switch (checker)
            {
                case 0:
                    // Maps the chosen title back to its semat code. Single needs exactly one
                    // Tb_Semat with that title.
                    var se = db.Tb_Semats.Where(x => x.title == CBox_Position.Text).Single();

                    //############ SAVE
                    if (SaveType == 1)
                    {
                        var Query = db.Tb_Members.Where(x => x.member_code == Convert.ToInt32(txt_Code.Text));
                        // The member row is inserted only when no Tb_Member row has this code; a former
                        // member (last year's, or one removed from this year) is made active again.
                        if (Query.Count() == 0)
                        {
                            // The date strings drop mask underscores and the empty-mask leftover
                            // "/  /". A blank birthday is stored as "", a typed one as e.g.
                            // "1365/03/12".
                            Tb_Member newTB = new Tb_Member
                            {
                                member_code = Convert.ToInt32(txt_Code.Text),
                                name = txt_Name.Text,
                                family = txt_Family.Text,
                                mcode = txt_MCode.Text,
                                birthday = txt_Birthday.Text.Replace("_", "").Trim().Replace("/  /", "").Trim(),
                                sex = CBox_Sex.Text,
                                marital = CBox_Marital.Text,
                                tell = txt_Tell.Text,
                                mobile = txt_Mobile.Text,
                                email = txt_Email.Text,
                                post_code = txt_Post.Text,
                                HesabNo = txt_HesabNo.Text,
                                address = txt_Address.Text,
                                register_date = txt_RegisterDate.Text.Replace("_", "").Trim().Replace("/  /", "").Trim(),
                                description = txt_Descroption.Text,
                                flag = 1
                            };
                            db.Tb_Members.InsertOnSubmit(newTB);
                            // Submitted at once, so the member row exists before the year link
                            // queued below is submitted, when the second SubmitChanges runs at the
                            // end.
                            db.SubmitChanges();
                        }
                        else Query.Single().flag = 1;

                        // In both add cases a new current-year link with the chosen position is
                        // queued. For a reactivated member only flag changes; the values typed in
                        // the form are not copied onto that row.
                        Tb_Year_Member newTBY = new Tb_Year_Member
                        {
                            year_id = PublicClass.CurYearID,
                            member_code = Convert.ToInt32(txt_Code.Text),
                            semat_code = se.semat_code,
                        };
                        db.Tb_Year_Members.InsertOnSubmit(newTBY);
                    }
                    //############ EDIT
                    else if (SaveType == 2)
                    {
                        // The code was changed in the form. The four foreign keys to Tb_Member are
                        // dropped, the code is rewritten in every child table and then in
                        // Tb_Member, and the keys are added back. Dropping first lets the children
                        // hold the new code before the parent row does.
                        if (txt_Code.Text != LBox_Index.Text)
                        {
                            int newCode = Convert.ToInt32(txt_Code.Text);
                            int oldCode = Convert.ToInt32(LBox_Index.Text);
                            DatabaseEngine dbe = new DatabaseEngine();
                            dbe.ExecuteQuery("ALTER TABLE Tb_Hoquq DROP CONSTRAINT FK_Tb_Hoquq_Tb_Member", true);
                            dbe.ExecuteQuery("ALTER TABLE Tb_Year_Member DROP CONSTRAINT FK_Member_YearMember", true);
                            dbe.ExecuteQuery("ALTER TABLE Tb_Document DROP CONSTRAINT FK_Tb_Document_Tb_Member", true);
                            dbe.ExecuteQuery("ALTER TABLE Tb_WorkHistory DROP CONSTRAINT FK_Tb_WorkHistory_Tb_Member", true);

                            dbe.ExecuteQuery("update Tb_Hoquq set [member_code]='" + newCode + "' where [member_code]='" + oldCode + "'", true);
                            dbe.ExecuteQuery("update Tb_Year_Member set [member_code]='" + newCode + "' where [member_code]='" + oldCode + "'", true);
                            dbe.ExecuteQuery("update Tb_Document set [member_code]='" + newCode + "' where [member_code]='" + oldCode + "'", true);
                            dbe.ExecuteQuery("update Tb_WorkHistory set [member_code]='" + newCode + "' where [member_code]='" + oldCode + "'", true);
                            dbe.ExecuteQuery("update Tb_Member set [member_code]='" + newCode + "' where [member_code]='" + oldCode + "'", true);

                            if (SaveType == 2)
                            {
                                dbe.ExecuteQuery("ALTER TABLE Tb_Hoquq ADD CONSTRAINT FK_Tb_Hoquq_Tb_Member FOREIGN KEY (member_code) REFERENCES Tb_Member (member_code)", true);
                                dbe.ExecuteQuery("ALTER TABLE Tb_Year_Member ADD CONSTRAINT FK_Member_YearMember FOREIGN KEY (member_code) REFERENCES Tb_Member (member_code)", true);
                                dbe.ExecuteQuery("ALTER TABLE Tb_Document ADD CONSTRAINT FK_Tb_Document_Tb_Member FOREIGN KEY (member_code) REFERENCES Tb_Member (member_code)", true);
                                dbe.ExecuteQuery("ALTER TABLE Tb_WorkHistory ADD CONSTRAINT FK_Tb_WorkHistory_Tb_Member FOREIGN KEY (member_code) REFERENCES Tb_Member (member_code)", true);
                            }
                            // Rows this context loaded before still carry the old code, so the position
                            // update below would miss them; a fresh context reads them again.
                            db = new DBStructureContext(PublicClass.strConn);
                        }
                        // From here on, rows are looked up by the new code, which after a rename
                        // is also what the database holds.
                        var Query = db.Tb_Members.Where(c => c.member_code == Convert.ToInt32(txt_Code.Text));
                        // More than one member with this code aborts with the duplicate message
                        // before anything in this context is changed.
                        if (Query.Count() > 1)
                        {
                            MessageBox.Show(".کد پرسنلی وارد شده تکراری است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        // The position is updated on the current-year link only; other years keep
                        // theirs.
                        var tbYrMember = db.Tb_Year_Members.Where(c => c.year_id == PublicClass.CurYearID && c.member_code == Convert.ToInt32(txt_Code.Text)).Single();
                        tbYrMember.semat_code = se.semat_code;
                        foreach (var tb in Query)
                        {
                            tb.name = txt_Name.Text;
                            tb.family = txt_Family.Text;
                            tb.mcode = txt_MCode.Text;
                            tb.birthday = txt_Birthday.Text.Replace("_", "").Trim().Replace("/  /", "").Trim();
                            tb.sex = CBox_Sex.Text;
                            tb.marital = CBox_Marital.Text;
                            tb.tell = txt_Tell.Text;
                            tb.mobile = txt_Mobile.Text;
                            tb.email = txt_Email.Text;
                            tb.post_code = txt_Post.Text;
                            tb.HesabNo = txt_HesabNo.Text;
                            tb.address = txt_Address.Text;
                            tb.register_date = txt_RegisterDate.Text.Replace("_", "").Trim().Replace("/  /", "").Trim();
                            tb.description = txt_Descroption.Text;
                        }
                    }
                    // Submits the queued year link when adding, or the field and position changes
                    // when editing.
                    db.SubmitChanges();
                    MessageBox.Show(".اطلاعات با موفقیت ثبت گردید", "ثبت", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Fill_List selects the first row, which through SelectedIndexChanged also
                    // returns the form to browse mode.
                    Fill_List();
                    LBox_Members.Focus();
                    txt_Search.Enabled = true;
                    Btn_Doc_Add.Enabled = true;
                    Btn_Works_Add.Enabled = true;
                    this.CancelButton = Btn_Close;
                    break;
                // Codes 1 to 14 match CheckInfo's return values one to one; each shows a warning
                // and leaves the form in editing mode.
                case 1:
                    MessageBox.Show(".نام را وارد نکرده اید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                case 2:
                    MessageBox.Show(".نام خانوادگی را وارد نکرده اید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                case 3:
                    MessageBox.Show(".نام و نام خانوادگی تکراری است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                case 4:
                    MessageBox.Show(".کد ملی را کامل وارد نکرده اید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                case 5:
                    MessageBox.Show(".کد ملی وارد شده تکراری است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                case 6:
                    MessageBox.Show(".تاریخ تولد وارد شده صحیح نیست", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                case 7:
                    MessageBox.Show(".شماره تلفن را بطور کامل وارد کنید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                case 8:
                    MessageBox.Show(".شماره موبایل را بطور کامل وارد کنید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                case 9:
                    MessageBox.Show(".کد پستی را بطور کامل وارد کنید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                case 10:
                    MessageBox.Show(".تاریخ ثبت وارد شده صحیح نیست", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                case 11:
                    MessageBox.Show(".ایمیل وارد شده صحیح نیست", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                case 12:
                    MessageBox.Show(".سمت را مشخص نکرده اید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                case 13:
                    MessageBox.Show(".کد پرسنلی وارد نشده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                case 14:
                    MessageBox.Show(".کد پرنسلی وارد شده تکراری می باشد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
            }
        }
        #endregion

        #region Documents
        /// <summary>
        /// Opens Frm_Document_Info in add mode (Frm_Type 1) for the selected member. The grid
        /// reloads only when the dialog reports a change. Documents use the same permission
        /// arguments as editing a member.
        /// </summary>
        private void Btn_Doc_Add_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 1, 3, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Frm_Document_Info _dialog = new Frm_Document_Info();
            _dialog.Frm_Type = 1;
            _dialog.Member_code = Convert.ToInt32(LBox_Index.Text);
            _dialog.ShowDialog();
            if (_dialog.Change)
                Fill_Dosuments();
        }

        /// <summary>
        /// Opens the dialog in edit mode (Frm_Type 2), prefilled from the grid's current row. Cells
        /// are found by column Name, and the hidden Clmn_Doc_Code supplies the record's key.
        /// </summary>
        private void Btn_Doc_Edit_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 1, 3, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Frm_Document_Info _dialog = new Frm_Document_Info();
            _dialog.Frm_Type = 2;
            _dialog.Doc_code = Convert.ToInt32(DBGrid_Documents.CurrentRow.Cells[Clmn_Doc_Code.Name].Value.ToString());
            _dialog.Member_code = Convert.ToInt32(LBox_Index.Text);
            _dialog.txt_Title.Text = DBGrid_Documents.CurrentRow.Cells[Clmn_Doc_Title.Name].Value.ToString();
            _dialog.txt_Institution.Text = DBGrid_Documents.CurrentRow.Cells[Clmn_Doc_Name.Name].Value.ToString();
            _dialog.txt_Date.Text = DBGrid_Documents.CurrentRow.Cells[Clmn_Doc_Date.Name].Value.ToString();
            _dialog.ShowDialog();
            if (_dialog.Change)
                Fill_Dosuments();
        }

        /// <summary>
        /// Deletes the current grid row's Tb_Document by the key in the hidden code column, after
        /// confirmation, then rebinds the grid.
        /// </summary>
        private void Btn_Doc_Delete_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 1, 3, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            DialogResult res = MessageBox.Show("آیا مطمئنید می خواهید این رکورد را حذف کنید؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (res == DialogResult.Yes)
            {
                var Query = db.Tb_Documents.Where(c => c.document_code == Convert.ToInt32(DBGrid_Documents.CurrentRow.Cells[Clmn_Doc_Code.Name].Value.ToString()));
                db.Tb_Documents.DeleteOnSubmit(Query.Single());
                db.SubmitChanges();
                Fill_Dosuments();
            }
        }
        #endregion

        #region Work History
        /// <summary>
        /// Same as Btn_Doc_Add_Click for Frm_Work_Info and the work-history grid.
        /// </summary>
        private void Btn_Works_Add_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 1, 3, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Frm_Work_Info _dialog = new Frm_Work_Info();
            _dialog.Frm_Type = 1;
            _dialog.Member_code = Convert.ToInt32(LBox_Index.Text);
            _dialog.ShowDialog();
            if (_dialog.Change)
                Fill_Works();
        }

        /// <summary>
        /// Prefills Frm_Work_Info from the current work row. The months cell is parsed to int for
        /// txt_Times.Value, and the hidden Clmn_Work_Code supplies the key.
        /// </summary>
        private void Btn_Works_Edit_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 1, 3, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Frm_Work_Info _dialog = new Frm_Work_Info();
            _dialog.Frm_Type = 2;
            _dialog.Work_code = Convert.ToInt32(DBGrid_Works.CurrentRow.Cells[Clmn_Work_Code.Name].Value.ToString());
            _dialog.Member_code = Convert.ToInt32(LBox_Index.Text);
            _dialog.txt_Workstation.Text = DBGrid_Works.CurrentRow.Cells[Clmn_Work_Workstation.Name].Value.ToString();
            _dialog.txt_Post.Text = DBGrid_Works.CurrentRow.Cells[Clmn_Work_Post.Name].Value.ToString();
            _dialog.txt_City.Text = DBGrid_Works.CurrentRow.Cells[Clmn_Work_City.Name].Value.ToString();
            _dialog.txt_Times.Value = Convert.ToInt32(DBGrid_Works.CurrentRow.Cells[Clmn_Work_Times.Name].Value.ToString());
            _dialog.ShowDialog();
            if (_dialog.Change)
                Fill_Works();
        }

        /// <summary>
        /// Deletes the current work row by the key in its hidden code column, after confirmation,
        /// then rebinds the grid.
        /// </summary>
        private void Btn_Works_Delete_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 1, 3, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            DialogResult res = MessageBox.Show("آیا مطمئنید می خواهید این شخص را از لیست پرسنل حذف کنید؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (res == DialogResult.Yes)
            {
                var Query = db.Tb_WorkHistories.Where(c => c.work_code == Convert.ToInt32(DBGrid_Works.CurrentRow.Cells[Clmn_Work_Code.Name].Value.ToString()));
                db.Tb_WorkHistories.DeleteOnSubmit(Query.Single());
                db.SubmitChanges();
                Fill_Works();

            }
        }
        #endregion


        /// <summary>
        /// Runs on every activation, e.g. when a child dialog closes, so picker mode keeps the
        /// editing buttons hidden.
        /// </summary>
        private void Frm_Members_Activated(object sender, EventArgs e)
        {
            if (FrmType == 2)
            {
                Btn_Cancel.Visible = false;
                Btn_Doc_Add.Visible = false;
                Btn_Doc_Delete.Visible = false;
                Btn_Doc_Edit.Visible = false;
                Btn_Save.Visible = false;
                Btn_TAdd.Visible = false;
                Btn_TDelete.Visible = false;
                Btn_TEdit.Visible = false;
                lbl_help.Visible = true;
            }
            else
            {
                lbl_help.Visible = false;
            }
        }

        /// <summary>
        /// Picker mode only: returns the loaded profile's code and the selected row's displayed
        /// name, sets select to 1 and closes.
        /// </summary>
        private void LBox_Members_DoubleClick(object sender, EventArgs e)
        {
            if (FrmType == 2 && LBox_Members.Items.Count != 0)
            {
                select = 1;
                int_PersonelCode = Convert.ToInt32(txt_Code.Text);
                str_PersonelName = LBox_Members.Items[LBox_Members.SelectedIndex].ToString();
                Close();
            }
        }

        /// <summary>
        /// Selects the existing text when the name box gets focus, so typing replaces it.
        /// </summary>
        private void txt_Name_Enter(object sender, EventArgs e)
        {
            txt_Name.SelectAll();
        }

        /// <summary>
        /// Also wired to txt_Family. Every key goes through NumberEngine.Input_Checker with mode 1.
        /// </summary>
        private void txt_Name_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumberEngine neg = new NumberEngine();
            neg.Input_Checker(e, 1);
        }
        /// <summary>
        /// Mode 2 of Input_Checker. The designer also wires this handler to txt_Post, txt_Mobile
        /// and txt_Tell.
        /// </summary>
        private void txt_MCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumberEngine neg = new NumberEngine();
            neg.Input_Checker(e, 2);
        }

        private void CBox_Position_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same key check as the national-code box, mode 2.
        /// </summary>
        private void txt_Code_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumberEngine neg = new NumberEngine();
            neg.Input_Checker(e, 2);
        }

        /// <summary>
        /// Same key check, mode 2, for txt_HesabNo.
        /// </summary>
        private void txt_HesabNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumberEngine neg = new NumberEngine();
            neg.Input_Checker(e, 2);
        }

        /// <summary>
        /// Opens Frm_Member_Search prefilled with the current filters. When the dialog reports
        /// Selected, all fltr_* fields are replaced from it and the list is reloaded once. Clearing
        /// txt_Search first drops any quick-search term.
        /// </summary>
        private void Btn_Search_Click(object sender, EventArgs e)
        {
            this.txt_Search.Text = "";
            Frm_Member_Search _dialog = new Frm_Member_Search();
            if (fltr_code != string.Empty)
                _dialog.txt_Code.Text = fltr_code;
            if (fltr_mcode != string.Empty)
                _dialog.txt_MCode.Text = fltr_mcode;
            if (fltr_name != string.Empty)
                _dialog.txt_Name.Text = fltr_name;
            if (fltr_family != string.Empty)
                _dialog.txt_Family.Text = fltr_family;
            if (fltr_sex != string.Empty)
                _dialog.CBox_Sex.SelectedIndex = _dialog.CBox_Sex.Items.IndexOf(fltr_sex);
            if (fltr_marital != string.Empty)
                _dialog.CBox_Marital.SelectedIndex = _dialog.CBox_Marital.Items.IndexOf(fltr_marital);
            if (fltr_tell != string.Empty)
                _dialog.txt_Tell.Text = fltr_tell;
            if (fltr_mobile != string.Empty)
                _dialog.txt_Mobile.Text = fltr_mobile;
            if (fltr_email != string.Empty)
                _dialog.txt_Email.Text = fltr_email;
            if (fltr_semat != string.Empty)
                _dialog.CBox_Semat.SelectedIndex = _dialog.CBox_Semat.Items.IndexOf(fltr_semat);
            // Turns the stored month back into a combo index: "0" gives 0 (no month), "/03/" gives
            // "03", which gives 3.
            _dialog.CBox_BirthMonth.SelectedIndex = Convert.ToInt32(fltr_Birthday.Replace("/", ""));
            if (fltr_postcode != string.Empty)
                _dialog.txt_PostCode.Text = fltr_postcode;
            _dialog.ShowDialog();
            if (_dialog.Selected)
            {
                // Text boxes that are blank after trimming clear their filter; otherwise the
                // untrimmed text is kept.
                if (_dialog.txt_Code.Text.Trim() != "")
                    fltr_code = _dialog.txt_Code.Text;
                else fltr_code = string.Empty;
                if (_dialog.txt_Name.Text.Trim() != "")
                    fltr_name = _dialog.txt_Name.Text;
                else fltr_name = string.Empty;
                if (_dialog.txt_Family.Text.Trim() != "")
                    fltr_family = _dialog.txt_Family.Text;
                else fltr_family = string.Empty;
                if (_dialog.txt_MCode.Text.Trim() != "")
                    fltr_mcode = _dialog.txt_MCode.Text;
                else fltr_mcode = string.Empty;
                // Index 0 of each dialog combo means "no filter" for sex, marital status and
                // position.
                if (_dialog.CBox_Sex.SelectedIndex != 0)
                    fltr_sex = _dialog.CBox_Sex.Text;
                else fltr_sex = string.Empty;
                if (_dialog.CBox_Marital.SelectedIndex == 0)
                    fltr_marital = string.Empty;
                else fltr_marital = _dialog.CBox_Marital.Text;
                if (_dialog.txt_Tell.Text.Trim() != "")
                    fltr_tell = _dialog.txt_Tell.Text;
                else fltr_tell = string.Empty;
                if (_dialog.txt_Mobile.Text.Trim() != "")
                    fltr_mobile = _dialog.txt_Mobile.Text;
                else fltr_mobile = string.Empty;
                if (_dialog.txt_PostCode.Text.Trim() != "")
                    fltr_postcode = _dialog.txt_PostCode.Text;
                else fltr_postcode = string.Empty;
                if (_dialog.txt_Email.Text.Trim() != "")
                    fltr_email = _dialog.txt_Email.Text;
                else fltr_email = string.Empty;
                if (_dialog.CBox_Semat.SelectedIndex == 0)
                    fltr_semat = string.Empty;
                else fltr_semat = _dialog.CBox_Semat.Text;
                // Month index n becomes "/0n/" below 10 and "/n/" otherwise: 3 gives "/03/" and 11
                // gives "/11/". Index 0 restores the "0" sentinel.
                if (_dialog.CBox_BirthMonth.SelectedIndex != 0)
                {
                    if (_dialog.CBox_BirthMonth.SelectedIndex < 10)
                        fltr_Birthday = "/0" + _dialog.CBox_BirthMonth.SelectedIndex.ToString() + "/";
                    else
                        fltr_Birthday = "/" + _dialog.CBox_BirthMonth.SelectedIndex.ToString() + "/";
                }
                else
                    fltr_Birthday = "0";
                Fill_List();
            }
        }

        /// <summary>
        /// Clears every search-dialog filter, restoring the "0" birthday sentinel, and reloads. The
        /// quick-search box is left as it is.
        /// </summary>
        private void Btn_Refresh_Click(object sender, EventArgs e)
        {
            fltr_code = string.Empty;
            fltr_name = string.Empty;
            fltr_family = string.Empty;
            fltr_mcode = string.Empty;
            fltr_sex = string.Empty;
            fltr_marital = string.Empty;
            fltr_tell = string.Empty;
            fltr_mobile = string.Empty;
            fltr_email = string.Empty;
            fltr_semat = string.Empty;
            fltr_Birthday = "0";
            fltr_postcode = string.Empty;
            Fill_List();
        }

        /// <summary>
        /// Opens Frm_Import with FrmType 1 behind the same permission check as Add. The list
        /// reloads after the dialog closes, whatever it did.
        /// </summary>
        private void Btn_Import_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 1, 2, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Frm_Import _dialog = new Frm_Import();
            _dialog.FrmType = 1;
            _dialog.ShowDialog();
            Fill_List();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for designer components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer components when disposing, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Both date boxes use mask "0000/00/00", which CheckInfo and
        /// Btn_Save_Click strip. txt_Code starts read-only, Tab_Profile disabled and LBox_Index
        /// hidden. The grid columns' DataPropertyName values match the Fill_Dosuments and
        /// Fill_Works projections. MaxLength values (national code 10, phone and mobile 11, post
        /// code 10) bound the CheckInfo checks.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Members));
            this.Tab_Profile = new System.Windows.Forms.TabControl();
            this.Tab_PersonalInfo = new System.Windows.Forms.TabPage();
            this.GBox_Personal = new System.Windows.Forms.GroupBox();
            this.txt_Birthday = new System.Windows.Forms.MaskedTextBox();
            this.CBox_Marital = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_Code = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Family = new System.Windows.Forms.TextBox();
            this.txt_Name = new System.Windows.Forms.TextBox();
            this.txt_MCode = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.CBox_Sex = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.GBox_Contact = new System.Windows.Forms.GroupBox();
            this.txt_Post = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txt_Mobile = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_Tell = new System.Windows.Forms.TextBox();
            this.txt_Email = new System.Windows.Forms.TextBox();
            this.txt_Address = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.Tab_Folder = new System.Windows.Forms.TabPage();
            this.txt_HesabNo = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.CBox_Class = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.CBox_Position = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_RegisterDate = new System.Windows.Forms.MaskedTextBox();
            this.txt_Descroption = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.Tab_Documents = new System.Windows.Forms.TabPage();
            this.Btn_Doc_Delete = new System.Windows.Forms.Button();
            this.Btn_Doc_Add = new System.Windows.Forms.Button();
            this.Btn_Doc_Edit = new System.Windows.Forms.Button();
            this.lbl_NameFamily1 = new System.Windows.Forms.Label();
            this.lbl_Code1 = new System.Windows.Forms.Label();
            this.DBGrid_Documents = new System.Windows.Forms.DataGridView();
            this.Clmn_Doc_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Doc_MemberCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Doc_Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Doc_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Doc_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tab_Works = new System.Windows.Forms.TabPage();
            this.Btn_Works_Delete = new System.Windows.Forms.Button();
            this.Btn_Works_Add = new System.Windows.Forms.Button();
            this.Btn_Works_Edit = new System.Windows.Forms.Button();
            this.lbl_NameFamily2 = new System.Windows.Forms.Label();
            this.lbl_Code2 = new System.Windows.Forms.Label();
            this.DBGrid_Works = new System.Windows.Forms.DataGridView();
            this.Clmn_Work_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Work_MemberCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Work_Workstation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Work_City = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Work_Post = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Work_Times = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label13 = new System.Windows.Forms.Label();
            this.Btn_Close = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.Btn_Save = new System.Windows.Forms.Button();
            this.txt_Search = new System.Windows.Forms.TextBox();
            this.Btn_TDelete = new System.Windows.Forms.Button();
            this.Btn_TEdit = new System.Windows.Forms.Button();
            this.Btn_TAdd = new System.Windows.Forms.Button();
            this.LBox_Members = new System.Windows.Forms.ListBox();
            this.LBox_Index = new System.Windows.Forms.ListBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbl_help = new System.Windows.Forms.Label();
            this.Btn_Refresh = new System.Windows.Forms.Button();
            this.Btn_Search = new System.Windows.Forms.Button();
            this.Btn_Import = new System.Windows.Forms.Button();
            this.lbl_MemberCount = new System.Windows.Forms.Label();
            this.Tab_Profile.SuspendLayout();
            this.Tab_PersonalInfo.SuspendLayout();
            this.GBox_Personal.SuspendLayout();
            this.GBox_Contact.SuspendLayout();
            this.Tab_Folder.SuspendLayout();
            this.Tab_Documents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Documents)).BeginInit();
            this.Tab_Works.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Works)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // Tab_Profile
            // 
            this.Tab_Profile.Controls.Add(this.Tab_PersonalInfo);
            this.Tab_Profile.Controls.Add(this.Tab_Folder);
            this.Tab_Profile.Controls.Add(this.Tab_Documents);
            this.Tab_Profile.Controls.Add(this.Tab_Works);
            this.Tab_Profile.Enabled = false;
            this.Tab_Profile.Location = new System.Drawing.Point(25, 65);
            this.Tab_Profile.Name = "Tab_Profile";
            this.Tab_Profile.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Tab_Profile.RightToLeftLayout = true;
            this.Tab_Profile.SelectedIndex = 0;
            this.Tab_Profile.Size = new System.Drawing.Size(600, 397);
            this.Tab_Profile.TabIndex = 4;
            // 
            // Tab_PersonalInfo
            // 
            this.Tab_PersonalInfo.Controls.Add(this.GBox_Personal);
            this.Tab_PersonalInfo.Controls.Add(this.GBox_Contact);
            this.Tab_PersonalInfo.Location = new System.Drawing.Point(4, 25);
            this.Tab_PersonalInfo.Name = "Tab_PersonalInfo";
            this.Tab_PersonalInfo.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_PersonalInfo.Size = new System.Drawing.Size(592, 368);
            this.Tab_PersonalInfo.TabIndex = 0;
            this.Tab_PersonalInfo.Text = "        اطلاعات شخصی      ";
            this.Tab_PersonalInfo.UseVisualStyleBackColor = true;
            // 
            // GBox_Personal
            // 
            this.GBox_Personal.Controls.Add(this.txt_Birthday);
            this.GBox_Personal.Controls.Add(this.CBox_Marital);
            this.GBox_Personal.Controls.Add(this.label12);
            this.GBox_Personal.Controls.Add(this.txt_Code);
            this.GBox_Personal.Controls.Add(this.label1);
            this.GBox_Personal.Controls.Add(this.txt_Family);
            this.GBox_Personal.Controls.Add(this.txt_Name);
            this.GBox_Personal.Controls.Add(this.txt_MCode);
            this.GBox_Personal.Controls.Add(this.label6);
            this.GBox_Personal.Controls.Add(this.label3);
            this.GBox_Personal.Controls.Add(this.CBox_Sex);
            this.GBox_Personal.Controls.Add(this.label2);
            this.GBox_Personal.Controls.Add(this.label4);
            this.GBox_Personal.Controls.Add(this.label5);
            this.GBox_Personal.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.GBox_Personal.Location = new System.Drawing.Point(35, 19);
            this.GBox_Personal.Name = "GBox_Personal";
            this.GBox_Personal.Size = new System.Drawing.Size(522, 175);
            this.GBox_Personal.TabIndex = 0;
            this.GBox_Personal.TabStop = false;
            this.GBox_Personal.Text = "  اطلاعات فردی  ";
            // 
            // txt_Birthday
            // 
            this.txt_Birthday.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.txt_Birthday.Location = new System.Drawing.Point(21, 101);
            this.txt_Birthday.Mask = "0000/00/00";
            this.txt_Birthday.Name = "txt_Birthday";
            this.txt_Birthday.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_Birthday.Size = new System.Drawing.Size(140, 23);
            this.txt_Birthday.TabIndex = 9;
            this.txt_Birthday.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // CBox_Marital
            // 
            this.CBox_Marital.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Marital.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.CBox_Marital.FormattingEnabled = true;
            this.CBox_Marital.Items.AddRange(new object[] {
            "مجرد",
            "متاهل"});
            this.CBox_Marital.Location = new System.Drawing.Point(21, 136);
            this.CBox_Marital.Name = "CBox_Marital";
            this.CBox_Marital.Size = new System.Drawing.Size(140, 24);
            this.CBox_Marital.TabIndex = 13;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label12.Location = new System.Drawing.Point(164, 141);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(85, 16);
            this.label12.TabIndex = 12;
            this.label12.Text = "وضعیت تاهل :";
            // 
            // txt_Code
            // 
            this.txt_Code.BackColor = System.Drawing.SystemColors.Info;
            this.txt_Code.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.txt_Code.Location = new System.Drawing.Point(284, 33);
            this.txt_Code.MaxLength = 10;
            this.txt_Code.Name = "txt_Code";
            this.txt_Code.ReadOnly = true;
            this.txt_Code.Size = new System.Drawing.Size(138, 23);
            this.txt_Code.TabIndex = 1;
            this.txt_Code.TabStop = false;
            this.txt_Code.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Code_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(425, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "کد پرسنل :";
            // 
            // txt_Family
            // 
            this.txt_Family.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.txt_Family.Location = new System.Drawing.Point(21, 66);
            this.txt_Family.MaxLength = 20;
            this.txt_Family.Name = "txt_Family";
            this.txt_Family.Size = new System.Drawing.Size(140, 23);
            this.txt_Family.TabIndex = 5;
            this.txt_Family.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Name_KeyPress);
            // 
            // txt_Name
            // 
            this.txt_Name.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.txt_Name.Location = new System.Drawing.Point(284, 66);
            this.txt_Name.MaxLength = 15;
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new System.Drawing.Size(138, 23);
            this.txt_Name.TabIndex = 3;
            this.txt_Name.Enter += new System.EventHandler(this.txt_Name_Enter);
            this.txt_Name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Name_KeyPress);
            // 
            // txt_MCode
            // 
            this.txt_MCode.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.txt_MCode.Location = new System.Drawing.Point(282, 101);
            this.txt_MCode.MaxLength = 10;
            this.txt_MCode.Name = "txt_MCode";
            this.txt_MCode.Size = new System.Drawing.Size(138, 23);
            this.txt_MCode.TabIndex = 7;
            this.txt_MCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_MCode_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(423, 104);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 16);
            this.label6.TabIndex = 6;
            this.label6.Text = "کـد مـلــی :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(164, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "نام خانوادگی :";
            // 
            // CBox_Sex
            // 
            this.CBox_Sex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Sex.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.CBox_Sex.FormattingEnabled = true;
            this.CBox_Sex.Items.AddRange(new object[] {
            "مرد",
            "زن"});
            this.CBox_Sex.Location = new System.Drawing.Point(284, 133);
            this.CBox_Sex.Name = "CBox_Sex";
            this.CBox_Sex.Size = new System.Drawing.Size(138, 24);
            this.CBox_Sex.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(425, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "نـــــــــــــام :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(425, 137);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 16);
            this.label4.TabIndex = 10;
            this.label4.Text = "جنـسـیـت :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(164, 108);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 16);
            this.label5.TabIndex = 8;
            this.label5.Text = "تاریخ تولد :";
            // 
            // GBox_Contact
            // 
            this.GBox_Contact.Controls.Add(this.txt_Post);
            this.GBox_Contact.Controls.Add(this.label16);
            this.GBox_Contact.Controls.Add(this.txt_Mobile);
            this.GBox_Contact.Controls.Add(this.label7);
            this.GBox_Contact.Controls.Add(this.label9);
            this.GBox_Contact.Controls.Add(this.txt_Tell);
            this.GBox_Contact.Controls.Add(this.txt_Email);
            this.GBox_Contact.Controls.Add(this.txt_Address);
            this.GBox_Contact.Controls.Add(this.label10);
            this.GBox_Contact.Controls.Add(this.label8);
            this.GBox_Contact.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.GBox_Contact.Location = new System.Drawing.Point(35, 209);
            this.GBox_Contact.Name = "GBox_Contact";
            this.GBox_Contact.Size = new System.Drawing.Size(522, 141);
            this.GBox_Contact.TabIndex = 1;
            this.GBox_Contact.TabStop = false;
            this.GBox_Contact.Text = "  اطلاعات تماس  ";
            // 
            // txt_Post
            // 
            this.txt_Post.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.txt_Post.Location = new System.Drawing.Point(21, 65);
            this.txt_Post.MaxLength = 10;
            this.txt_Post.Name = "txt_Post";
            this.txt_Post.Size = new System.Drawing.Size(137, 23);
            this.txt_Post.TabIndex = 7;
            this.txt_Post.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_MCode_KeyPress);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label16.Location = new System.Drawing.Point(161, 69);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(70, 16);
            this.label16.TabIndex = 6;
            this.label16.Text = "کد پستی :";
            // 
            // txt_Mobile
            // 
            this.txt_Mobile.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.txt_Mobile.Location = new System.Drawing.Point(24, 30);
            this.txt_Mobile.MaxLength = 11;
            this.txt_Mobile.Name = "txt_Mobile";
            this.txt_Mobile.Size = new System.Drawing.Size(137, 23);
            this.txt_Mobile.TabIndex = 3;
            this.txt_Mobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_MCode_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(165, 34);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 16);
            this.label7.TabIndex = 2;
            this.label7.Text = "موبایل :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(423, 33);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 16);
            this.label9.TabIndex = 0;
            this.label9.Text = "تلفن ثابت :";
            // 
            // txt_Tell
            // 
            this.txt_Tell.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.txt_Tell.Location = new System.Drawing.Point(284, 29);
            this.txt_Tell.MaxLength = 11;
            this.txt_Tell.Name = "txt_Tell";
            this.txt_Tell.Size = new System.Drawing.Size(136, 23);
            this.txt_Tell.TabIndex = 1;
            this.txt_Tell.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_MCode_KeyPress);
            // 
            // txt_Email
            // 
            this.txt_Email.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.txt_Email.Location = new System.Drawing.Point(284, 65);
            this.txt_Email.MaxLength = 50;
            this.txt_Email.Name = "txt_Email";
            this.txt_Email.Size = new System.Drawing.Size(136, 23);
            this.txt_Email.TabIndex = 5;
            // 
            // txt_Address
            // 
            this.txt_Address.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.txt_Address.Location = new System.Drawing.Point(21, 98);
            this.txt_Address.MaxLength = 100;
            this.txt_Address.Name = "txt_Address";
            this.txt_Address.Size = new System.Drawing.Size(399, 23);
            this.txt_Address.TabIndex = 9;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(423, 69);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 16);
            this.label10.TabIndex = 4;
            this.label10.Text = "آدرس ایمیل :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(423, 102);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(87, 16);
            this.label8.TabIndex = 8;
            this.label8.Text = "آدرس پستی :";
            // 
            // Tab_Folder
            // 
            this.Tab_Folder.Controls.Add(this.txt_HesabNo);
            this.Tab_Folder.Controls.Add(this.label18);
            this.Tab_Folder.Controls.Add(this.CBox_Class);
            this.Tab_Folder.Controls.Add(this.label15);
            this.Tab_Folder.Controls.Add(this.CBox_Position);
            this.Tab_Folder.Controls.Add(this.label14);
            this.Tab_Folder.Controls.Add(this.txt_RegisterDate);
            this.Tab_Folder.Controls.Add(this.txt_Descroption);
            this.Tab_Folder.Controls.Add(this.label17);
            this.Tab_Folder.Controls.Add(this.label11);
            this.Tab_Folder.Location = new System.Drawing.Point(4, 25);
            this.Tab_Folder.Name = "Tab_Folder";
            this.Tab_Folder.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_Folder.Size = new System.Drawing.Size(592, 368);
            this.Tab_Folder.TabIndex = 1;
            this.Tab_Folder.Text = "      اطلاعات پرونده       ";
            this.Tab_Folder.UseVisualStyleBackColor = true;
            // 
            // txt_HesabNo
            // 
            this.txt_HesabNo.Location = new System.Drawing.Point(44, 27);
            this.txt_HesabNo.Name = "txt_HesabNo";
            this.txt_HesabNo.Size = new System.Drawing.Size(148, 23);
            this.txt_HesabNo.TabIndex = 3;
            this.txt_HesabNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_HesabNo_KeyPress);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label18.Location = new System.Drawing.Point(195, 30);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(126, 16);
            this.label18.TabIndex = 2;
            this.label18.Text = "شماره حساب/کارت :";
            // 
            // CBox_Class
            // 
            this.CBox_Class.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Class.FormattingEnabled = true;
            this.CBox_Class.Location = new System.Drawing.Point(44, 69);
            this.CBox_Class.Name = "CBox_Class";
            this.CBox_Class.Size = new System.Drawing.Size(148, 24);
            this.CBox_Class.TabIndex = 7;
            this.CBox_Class.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label15.Location = new System.Drawing.Point(195, 73);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(48, 16);
            this.label15.TabIndex = 6;
            this.label15.Text = "کلاس :";
            this.label15.Visible = false;
            // 
            // CBox_Position
            // 
            this.CBox_Position.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Position.FormattingEnabled = true;
            this.CBox_Position.Location = new System.Drawing.Point(363, 70);
            this.CBox_Position.Name = "CBox_Position";
            this.CBox_Position.Size = new System.Drawing.Size(128, 24);
            this.CBox_Position.TabIndex = 5;
            this.CBox_Position.SelectedIndexChanged += new System.EventHandler(this.CBox_Position_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label14.Location = new System.Drawing.Point(495, 121);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(70, 16);
            this.label14.TabIndex = 8;
            this.label14.Text = "توضیحات : ";
            // 
            // txt_RegisterDate
            // 
            this.txt_RegisterDate.Location = new System.Drawing.Point(363, 27);
            this.txt_RegisterDate.Mask = "0000/00/00";
            this.txt_RegisterDate.Name = "txt_RegisterDate";
            this.txt_RegisterDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_RegisterDate.Size = new System.Drawing.Size(128, 23);
            this.txt_RegisterDate.TabIndex = 1;
            this.txt_RegisterDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_Descroption
            // 
            this.txt_Descroption.Location = new System.Drawing.Point(44, 118);
            this.txt_Descroption.MaxLength = 500;
            this.txt_Descroption.Multiline = true;
            this.txt_Descroption.Name = "txt_Descroption";
            this.txt_Descroption.Size = new System.Drawing.Size(447, 221);
            this.txt_Descroption.TabIndex = 9;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label17.Location = new System.Drawing.Point(497, 73);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(62, 16);
            this.label17.TabIndex = 4;
            this.label17.Text = "سـمـــت :";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(497, 30);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(68, 16);
            this.label11.TabIndex = 0;
            this.label11.Text = "تاریخ ثبت :";
            // 
            // Tab_Documents
            // 
            this.Tab_Documents.Controls.Add(this.Btn_Doc_Delete);
            this.Tab_Documents.Controls.Add(this.Btn_Doc_Add);
            this.Tab_Documents.Controls.Add(this.Btn_Doc_Edit);
            this.Tab_Documents.Controls.Add(this.lbl_NameFamily1);
            this.Tab_Documents.Controls.Add(this.lbl_Code1);
            this.Tab_Documents.Controls.Add(this.DBGrid_Documents);
            this.Tab_Documents.Location = new System.Drawing.Point(4, 25);
            this.Tab_Documents.Name = "Tab_Documents";
            this.Tab_Documents.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_Documents.Size = new System.Drawing.Size(592, 368);
            this.Tab_Documents.TabIndex = 2;
            this.Tab_Documents.Text = "       سوابق تحصیلی      ";
            this.Tab_Documents.UseVisualStyleBackColor = true;
            // 
            // Btn_Doc_Delete
            // 
            this.Btn_Doc_Delete.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Doc_Delete.Image")));
            this.Btn_Doc_Delete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Btn_Doc_Delete.Location = new System.Drawing.Point(473, 332);
            this.Btn_Doc_Delete.Name = "Btn_Doc_Delete";
            this.Btn_Doc_Delete.Size = new System.Drawing.Size(28, 27);
            this.Btn_Doc_Delete.TabIndex = 5;
            this.Btn_Doc_Delete.UseVisualStyleBackColor = true;
            this.Btn_Doc_Delete.Click += new System.EventHandler(this.Btn_Doc_Delete_Click);
            // 
            // Btn_Doc_Add
            // 
            this.Btn_Doc_Add.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Doc_Add.Image")));
            this.Btn_Doc_Add.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Btn_Doc_Add.Location = new System.Drawing.Point(536, 331);
            this.Btn_Doc_Add.Name = "Btn_Doc_Add";
            this.Btn_Doc_Add.Size = new System.Drawing.Size(28, 27);
            this.Btn_Doc_Add.TabIndex = 3;
            this.Btn_Doc_Add.UseVisualStyleBackColor = true;
            this.Btn_Doc_Add.Click += new System.EventHandler(this.Btn_Doc_Add_Click);
            // 
            // Btn_Doc_Edit
            // 
            this.Btn_Doc_Edit.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Doc_Edit.Image")));
            this.Btn_Doc_Edit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Btn_Doc_Edit.Location = new System.Drawing.Point(505, 331);
            this.Btn_Doc_Edit.Name = "Btn_Doc_Edit";
            this.Btn_Doc_Edit.Size = new System.Drawing.Size(28, 27);
            this.Btn_Doc_Edit.TabIndex = 4;
            this.Btn_Doc_Edit.UseVisualStyleBackColor = true;
            this.Btn_Doc_Edit.Click += new System.EventHandler(this.Btn_Doc_Edit_Click);
            // 
            // lbl_NameFamily1
            // 
            this.lbl_NameFamily1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_NameFamily1.Location = new System.Drawing.Point(25, 20);
            this.lbl_NameFamily1.Name = "lbl_NameFamily1";
            this.lbl_NameFamily1.Size = new System.Drawing.Size(280, 17);
            this.lbl_NameFamily1.TabIndex = 1;
            this.lbl_NameFamily1.Text = "نام و نام خانوادگی :";
            this.lbl_NameFamily1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Code1
            // 
            this.lbl_Code1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Code1.Location = new System.Drawing.Point(405, 20);
            this.lbl_Code1.Name = "lbl_Code1";
            this.lbl_Code1.Size = new System.Drawing.Size(153, 17);
            this.lbl_Code1.TabIndex = 0;
            this.lbl_Code1.Text = "کد مدرس :";
            this.lbl_Code1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DBGrid_Documents
            // 
            this.DBGrid_Documents.AllowUserToAddRows = false;
            this.DBGrid_Documents.AllowUserToDeleteRows = false;
            this.DBGrid_Documents.AllowUserToResizeColumns = false;
            this.DBGrid_Documents.AllowUserToResizeRows = false;
            this.DBGrid_Documents.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.DBGrid_Documents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DBGrid_Documents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Clmn_Doc_Code,
            this.Clmn_Doc_MemberCode,
            this.Clmn_Doc_Title,
            this.Clmn_Doc_Date,
            this.Clmn_Doc_Name});
            this.DBGrid_Documents.Location = new System.Drawing.Point(29, 45);
            this.DBGrid_Documents.MultiSelect = false;
            this.DBGrid_Documents.Name = "DBGrid_Documents";
            this.DBGrid_Documents.ReadOnly = true;
            this.DBGrid_Documents.RowHeadersWidth = 25;
            this.DBGrid_Documents.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.DBGrid_Documents.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.DBGrid_Documents.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DBGrid_Documents.Size = new System.Drawing.Size(535, 281);
            this.DBGrid_Documents.TabIndex = 2;
            this.DBGrid_Documents.TabStop = false;
            // 
            // Clmn_Doc_Code
            // 
            this.Clmn_Doc_Code.DataPropertyName = "document_code";
            this.Clmn_Doc_Code.HeaderText = "document_code";
            this.Clmn_Doc_Code.Name = "Clmn_Doc_Code";
            this.Clmn_Doc_Code.ReadOnly = true;
            this.Clmn_Doc_Code.Visible = false;
            // 
            // Clmn_Doc_MemberCode
            // 
            this.Clmn_Doc_MemberCode.DataPropertyName = "member_code";
            this.Clmn_Doc_MemberCode.HeaderText = "member_code";
            this.Clmn_Doc_MemberCode.Name = "Clmn_Doc_MemberCode";
            this.Clmn_Doc_MemberCode.ReadOnly = true;
            this.Clmn_Doc_MemberCode.Visible = false;
            // 
            // Clmn_Doc_Title
            // 
            this.Clmn_Doc_Title.DataPropertyName = "title";
            this.Clmn_Doc_Title.HeaderText = "مدرک";
            this.Clmn_Doc_Title.Name = "Clmn_Doc_Title";
            this.Clmn_Doc_Title.ReadOnly = true;
            this.Clmn_Doc_Title.Width = 150;
            // 
            // Clmn_Doc_Date
            // 
            this.Clmn_Doc_Date.DataPropertyName = "receipt_date";
            this.Clmn_Doc_Date.HeaderText = "تاریخ اخذ";
            this.Clmn_Doc_Date.Name = "Clmn_Doc_Date";
            this.Clmn_Doc_Date.ReadOnly = true;
            // 
            // Clmn_Doc_Name
            // 
            this.Clmn_Doc_Name.DataPropertyName = "institution_name";
            this.Clmn_Doc_Name.HeaderText = "موسسه/سازمان";
            this.Clmn_Doc_Name.Name = "Clmn_Doc_Name";
            this.Clmn_Doc_Name.ReadOnly = true;
            this.Clmn_Doc_Name.Width = 230;
            // 
            // Tab_Works
            // 
            this.Tab_Works.Controls.Add(this.Btn_Works_Delete);
            this.Tab_Works.Controls.Add(this.Btn_Works_Add);
            this.Tab_Works.Controls.Add(this.Btn_Works_Edit);
            this.Tab_Works.Controls.Add(this.lbl_NameFamily2);
            this.Tab_Works.Controls.Add(this.lbl_Code2);
            this.Tab_Works.Controls.Add(this.DBGrid_Works);
            this.Tab_Works.Location = new System.Drawing.Point(4, 25);
            this.Tab_Works.Name = "Tab_Works";
            this.Tab_Works.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_Works.Size = new System.Drawing.Size(592, 368);
            this.Tab_Works.TabIndex = 3;
            this.Tab_Works.Text = "       سوابق کاری        ";
            this.Tab_Works.UseVisualStyleBackColor = true;
            // 
            // Btn_Works_Delete
            // 
            this.Btn_Works_Delete.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Works_Delete.Image")));
            this.Btn_Works_Delete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Btn_Works_Delete.Location = new System.Drawing.Point(473, 332);
            this.Btn_Works_Delete.Name = "Btn_Works_Delete";
            this.Btn_Works_Delete.Size = new System.Drawing.Size(28, 27);
            this.Btn_Works_Delete.TabIndex = 5;
            this.Btn_Works_Delete.UseVisualStyleBackColor = true;
            this.Btn_Works_Delete.Click += new System.EventHandler(this.Btn_Works_Delete_Click);
            // 
            // Btn_Works_Add
            // 
            this.Btn_Works_Add.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Works_Add.Image")));
            this.Btn_Works_Add.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Btn_Works_Add.Location = new System.Drawing.Point(536, 331);
            this.Btn_Works_Add.Name = "Btn_Works_Add";
            this.Btn_Works_Add.Size = new System.Drawing.Size(28, 27);
            this.Btn_Works_Add.TabIndex = 3;
            this.Btn_Works_Add.UseVisualStyleBackColor = true;
            this.Btn_Works_Add.Click += new System.EventHandler(this.Btn_Works_Add_Click);
            // 
            // Btn_Works_Edit
            // 
            this.Btn_Works_Edit.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Works_Edit.Image")));
            this.Btn_Works_Edit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Btn_Works_Edit.Location = new System.Drawing.Point(505, 331);
            this.Btn_Works_Edit.Name = "Btn_Works_Edit";
            this.Btn_Works_Edit.Size = new System.Drawing.Size(28, 27);
            this.Btn_Works_Edit.TabIndex = 4;
            this.Btn_Works_Edit.UseVisualStyleBackColor = true;
            this.Btn_Works_Edit.Click += new System.EventHandler(this.Btn_Works_Edit_Click);
            // 
            // lbl_NameFamily2
            // 
            this.lbl_NameFamily2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_NameFamily2.Location = new System.Drawing.Point(25, 20);
            this.lbl_NameFamily2.Name = "lbl_NameFamily2";
            this.lbl_NameFamily2.Size = new System.Drawing.Size(280, 17);
            this.lbl_NameFamily2.TabIndex = 1;
            this.lbl_NameFamily2.Text = "نام و نام خانوادگی :";
            this.lbl_NameFamily2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Code2
            // 
            this.lbl_Code2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Code2.Location = new System.Drawing.Point(405, 20);
            this.lbl_Code2.Name = "lbl_Code2";
            this.lbl_Code2.Size = new System.Drawing.Size(153, 17);
            this.lbl_Code2.TabIndex = 0;
            this.lbl_Code2.Text = "کد مدرس :";
            this.lbl_Code2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DBGrid_Works
            // 
            this.DBGrid_Works.AllowUserToAddRows = false;
            this.DBGrid_Works.AllowUserToDeleteRows = false;
            this.DBGrid_Works.AllowUserToResizeColumns = false;
            this.DBGrid_Works.AllowUserToResizeRows = false;
            this.DBGrid_Works.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.DBGrid_Works.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DBGrid_Works.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Clmn_Work_Code,
            this.Clmn_Work_MemberCode,
            this.Clmn_Work_Workstation,
            this.Clmn_Work_City,
            this.Clmn_Work_Post,
            this.Clmn_Work_Times});
            this.DBGrid_Works.Location = new System.Drawing.Point(29, 45);
            this.DBGrid_Works.MultiSelect = false;
            this.DBGrid_Works.Name = "DBGrid_Works";
            this.DBGrid_Works.ReadOnly = true;
            this.DBGrid_Works.RowHeadersWidth = 25;
            this.DBGrid_Works.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.DBGrid_Works.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.DBGrid_Works.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DBGrid_Works.Size = new System.Drawing.Size(535, 281);
            this.DBGrid_Works.TabIndex = 2;
            this.DBGrid_Works.TabStop = false;
            // 
            // Clmn_Work_Code
            // 
            this.Clmn_Work_Code.DataPropertyName = "work_code";
            this.Clmn_Work_Code.HeaderText = "work_code";
            this.Clmn_Work_Code.Name = "Clmn_Work_Code";
            this.Clmn_Work_Code.ReadOnly = true;
            this.Clmn_Work_Code.Visible = false;
            // 
            // Clmn_Work_MemberCode
            // 
            this.Clmn_Work_MemberCode.DataPropertyName = "member_code";
            this.Clmn_Work_MemberCode.HeaderText = "member_code";
            this.Clmn_Work_MemberCode.Name = "Clmn_Work_MemberCode";
            this.Clmn_Work_MemberCode.ReadOnly = true;
            this.Clmn_Work_MemberCode.Visible = false;
            // 
            // Clmn_Work_Workstation
            // 
            this.Clmn_Work_Workstation.DataPropertyName = "workstation";
            this.Clmn_Work_Workstation.HeaderText = "موسسه/سازمان";
            this.Clmn_Work_Workstation.Name = "Clmn_Work_Workstation";
            this.Clmn_Work_Workstation.ReadOnly = true;
            this.Clmn_Work_Workstation.Width = 170;
            // 
            // Clmn_Work_City
            // 
            this.Clmn_Work_City.DataPropertyName = "city";
            this.Clmn_Work_City.HeaderText = "شهر";
            this.Clmn_Work_City.Name = "Clmn_Work_City";
            this.Clmn_Work_City.ReadOnly = true;
            // 
            // Clmn_Work_Post
            // 
            this.Clmn_Work_Post.DataPropertyName = "post";
            this.Clmn_Work_Post.HeaderText = "سمت";
            this.Clmn_Work_Post.Name = "Clmn_Work_Post";
            this.Clmn_Work_Post.ReadOnly = true;
            this.Clmn_Work_Post.Width = 110;
            // 
            // Clmn_Work_Times
            // 
            this.Clmn_Work_Times.DataPropertyName = "times";
            this.Clmn_Work_Times.HeaderText = "مدت (ماه)";
            this.Clmn_Work_Times.Name = "Clmn_Work_Times";
            this.Clmn_Work_Times.ReadOnly = true;
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label13.BackColor = System.Drawing.Color.Silver;
            this.label13.Font = new System.Drawing.Font("2  Titr", 16F, System.Drawing.FontStyle.Bold);
            this.label13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label13.Location = new System.Drawing.Point(240, 10);
            this.label13.Name = "label13";
            this.label13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label13.Size = new System.Drawing.Size(376, 39);
            this.label13.TabIndex = 0;
            this.label13.Text = "مدیریت پرسنل";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Btn_Close
            // 
            this.Btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Close.Location = new System.Drawing.Point(10, 8);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_Close.Size = new System.Drawing.Size(21, 25);
            this.Btn_Close.TabIndex = 1;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Cancel.Image")));
            this.Btn_Cancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Btn_Cancel.Location = new System.Drawing.Point(347, 470);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Btn_Cancel.Size = new System.Drawing.Size(90, 30);
            this.Btn_Cancel.TabIndex = 11;
            this.Btn_Cancel.Text = "انصراف";
            this.Btn_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Cancel.Visible = false;
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // Btn_Save
            // 
            this.Btn_Save.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Save.Image")));
            this.Btn_Save.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Btn_Save.Location = new System.Drawing.Point(224, 470);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Btn_Save.Size = new System.Drawing.Size(90, 30);
            this.Btn_Save.TabIndex = 10;
            this.Btn_Save.Text = "ثبت";
            this.Btn_Save.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Save.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.Btn_Save.UseVisualStyleBackColor = true;
            this.Btn_Save.Visible = false;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // txt_Search
            // 
            this.txt_Search.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Search.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txt_Search.ForeColor = System.Drawing.SystemColors.GrayText;
            this.txt_Search.Location = new System.Drawing.Point(633, 94);
            this.txt_Search.Name = "txt_Search";
            this.txt_Search.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_Search.Size = new System.Drawing.Size(198, 22);
            this.txt_Search.TabIndex = 3;
            this.txt_Search.Text = "برای جستجو اینجا کلیک کنید";
            this.txt_Search.TextChanged += new System.EventHandler(this.txt_Search_TextChanged);
            this.txt_Search.Enter += new System.EventHandler(this.txt_Search_Enter);
            this.txt_Search.Leave += new System.EventHandler(this.txt_Search_Leave);
            // 
            // Btn_TDelete
            // 
            this.Btn_TDelete.Enabled = false;
            this.Btn_TDelete.Image = ((System.Drawing.Image)(resources.GetObject("Btn_TDelete.Image")));
            this.Btn_TDelete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Btn_TDelete.Location = new System.Drawing.Point(712, 468);
            this.Btn_TDelete.Name = "Btn_TDelete";
            this.Btn_TDelete.Size = new System.Drawing.Size(28, 27);
            this.Btn_TDelete.TabIndex = 7;
            this.Btn_TDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_TDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.Btn_TDelete.UseVisualStyleBackColor = true;
            this.Btn_TDelete.Click += new System.EventHandler(this.Btn_TDelete_Click);
            // 
            // Btn_TEdit
            // 
            this.Btn_TEdit.Enabled = false;
            this.Btn_TEdit.Image = ((System.Drawing.Image)(resources.GetObject("Btn_TEdit.Image")));
            this.Btn_TEdit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Btn_TEdit.Location = new System.Drawing.Point(743, 468);
            this.Btn_TEdit.Name = "Btn_TEdit";
            this.Btn_TEdit.Size = new System.Drawing.Size(28, 27);
            this.Btn_TEdit.TabIndex = 6;
            this.Btn_TEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_TEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.Btn_TEdit.UseVisualStyleBackColor = true;
            this.Btn_TEdit.Click += new System.EventHandler(this.Btn_TEdit_Click);
            // 
            // Btn_TAdd
            // 
            this.Btn_TAdd.Image = ((System.Drawing.Image)(resources.GetObject("Btn_TAdd.Image")));
            this.Btn_TAdd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Btn_TAdd.Location = new System.Drawing.Point(773, 468);
            this.Btn_TAdd.Name = "Btn_TAdd";
            this.Btn_TAdd.Size = new System.Drawing.Size(28, 27);
            this.Btn_TAdd.TabIndex = 5;
            this.Btn_TAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_TAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.Btn_TAdd.UseVisualStyleBackColor = true;
            this.Btn_TAdd.Click += new System.EventHandler(this.Btn_Add_Click);
            // 
            // LBox_Members
            // 
            this.LBox_Members.FormattingEnabled = true;
            this.LBox_Members.ItemHeight = 16;
            this.LBox_Members.Location = new System.Drawing.Point(633, 119);
            this.LBox_Members.Name = "LBox_Members";
            this.LBox_Members.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LBox_Members.Size = new System.Drawing.Size(198, 340);
            this.LBox_Members.TabIndex = 2;
            this.LBox_Members.SelectedIndexChanged += new System.EventHandler(this.LBox_Members_SelectedIndexChanged);
            this.LBox_Members.DoubleClick += new System.EventHandler(this.LBox_Members_DoubleClick);
            // 
            // LBox_Index
            // 
            this.LBox_Index.FormattingEnabled = true;
            this.LBox_Index.ItemHeight = 16;
            this.LBox_Index.Location = new System.Drawing.Point(837, 90);
            this.LBox_Index.Name = "LBox_Index";
            this.LBox_Index.Size = new System.Drawing.Size(14, 372);
            this.LBox_Index.TabIndex = 41;
            this.LBox_Index.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(873, 444);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 27;
            this.pictureBox1.TabStop = false;
            // 
            // lbl_help
            // 
            this.lbl_help.AutoSize = true;
            this.lbl_help.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_help.Image = ((System.Drawing.Image)(resources.GetObject("lbl_help.Image")));
            this.lbl_help.Location = new System.Drawing.Point(561, 48);
            this.lbl_help.Name = "lbl_help";
            this.lbl_help.Size = new System.Drawing.Size(270, 16);
            this.lbl_help.TabIndex = 59;
            this.lbl_help.Text = "برای انتخاب روی نام پرسنل دوبار کلیک کنید";
            // 
            // Btn_Refresh
            // 
            this.Btn_Refresh.Enabled = false;
            this.Btn_Refresh.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Refresh.Image")));
            this.Btn_Refresh.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Btn_Refresh.Location = new System.Drawing.Point(633, 468);
            this.Btn_Refresh.Name = "Btn_Refresh";
            this.Btn_Refresh.Size = new System.Drawing.Size(28, 27);
            this.Btn_Refresh.TabIndex = 62;
            this.Btn_Refresh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Refresh.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.Btn_Refresh.UseVisualStyleBackColor = true;
            this.Btn_Refresh.Click += new System.EventHandler(this.Btn_Refresh_Click);
            // 
            // Btn_Search
            // 
            this.Btn_Search.Enabled = false;
            this.Btn_Search.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Search.Image")));
            this.Btn_Search.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Btn_Search.Location = new System.Drawing.Point(662, 468);
            this.Btn_Search.Name = "Btn_Search";
            this.Btn_Search.Size = new System.Drawing.Size(28, 27);
            this.Btn_Search.TabIndex = 61;
            this.Btn_Search.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Search.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.Btn_Search.UseVisualStyleBackColor = true;
            this.Btn_Search.Click += new System.EventHandler(this.Btn_Search_Click);
            // 
            // Btn_Import
            // 
            this.Btn_Import.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Import.Image")));
            this.Btn_Import.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Btn_Import.Location = new System.Drawing.Point(803, 468);
            this.Btn_Import.Name = "Btn_Import";
            this.Btn_Import.Size = new System.Drawing.Size(28, 27);
            this.Btn_Import.TabIndex = 64;
            this.Btn_Import.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Import.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.Btn_Import.UseVisualStyleBackColor = true;
            this.Btn_Import.Click += new System.EventHandler(this.Btn_Import_Click);
            // 
            // lbl_MemberCount
            // 
            this.lbl_MemberCount.Image = ((System.Drawing.Image)(resources.GetObject("lbl_MemberCount.Image")));
            this.lbl_MemberCount.Location = new System.Drawing.Point(633, 68);
            this.lbl_MemberCount.Name = "lbl_MemberCount";
            this.lbl_MemberCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_MemberCount.Size = new System.Drawing.Size(199, 23);
            this.lbl_MemberCount.TabIndex = 65;
            this.lbl_MemberCount.Text = "_";
            this.lbl_MemberCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Frm_Members
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.CancelButton = this.Btn_Close;
            this.ClientSize = new System.Drawing.Size(856, 510);
            this.Controls.Add(this.lbl_MemberCount);
            this.Controls.Add(this.Btn_Import);
            this.Controls.Add(this.Btn_Refresh);
            this.Controls.Add(this.Btn_Search);
            this.Controls.Add(this.lbl_help);
            this.Controls.Add(this.LBox_Index);
            this.Controls.Add(this.txt_Search);
            this.Controls.Add(this.Btn_TAdd);
            this.Controls.Add(this.LBox_Members);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.Btn_Close);
            this.Controls.Add(this.Tab_Profile);
            this.Controls.Add(this.Btn_TDelete);
            this.Controls.Add(this.Btn_TEdit);
            this.Controls.Add(this.Btn_Cancel);
            this.Controls.Add(this.Btn_Save);
            this.Controls.Add(this.pictureBox1);
            this.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Members";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "draleLio School Manager";
            this.Activated += new System.EventHandler(this.Frm_Members_Activated);
            this.Load += new System.EventHandler(this.Frm_Members_Load);
            this.Tab_Profile.ResumeLayout(false);
            this.Tab_PersonalInfo.ResumeLayout(false);
            this.GBox_Personal.ResumeLayout(false);
            this.GBox_Personal.PerformLayout();
            this.GBox_Contact.ResumeLayout(false);
            this.GBox_Contact.PerformLayout();
            this.Tab_Folder.ResumeLayout(false);
            this.Tab_Folder.PerformLayout();
            this.Tab_Documents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Documents)).EndInit();
            this.Tab_Works.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Works)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TabControl Tab_Profile;
        private System.Windows.Forms.TabPage Tab_PersonalInfo;
        private System.Windows.Forms.GroupBox GBox_Personal;
        /// <summary>
        /// Masked birthday entry; its text includes the mask's slashes.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox txt_Birthday;
        private System.Windows.Forms.ComboBox CBox_Marital;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Member code. Read-only in browse mode; writable in editing mode, where a changed value
        /// renames the member.
        /// </summary>
        private System.Windows.Forms.TextBox txt_Code;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_Family;
        private System.Windows.Forms.TextBox txt_Name;
        private System.Windows.Forms.TextBox txt_MCode;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox CBox_Sex;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox GBox_Contact;
        private System.Windows.Forms.TextBox txt_Post;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txt_Tell;
        private System.Windows.Forms.TextBox txt_Email;
        private System.Windows.Forms.TextBox txt_Address;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TabPage Tab_Folder;
        /// <summary>
        /// Masked registration date; Btn_Add_Click fills in today's date.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox txt_RegisterDate;
        private System.Windows.Forms.TextBox txt_Descroption;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TabPage Tab_Documents;
        private System.Windows.Forms.Button Btn_Doc_Delete;
        private System.Windows.Forms.Button Btn_Doc_Add;
        private System.Windows.Forms.Button Btn_Doc_Edit;
        private System.Windows.Forms.Label lbl_NameFamily1;
        private System.Windows.Forms.Label lbl_Code1;
        private System.Windows.Forms.DataGridView DBGrid_Documents;
        private System.Windows.Forms.TabPage Tab_Works;
        private System.Windows.Forms.Button Btn_Works_Delete;
        private System.Windows.Forms.Button Btn_Works_Add;
        private System.Windows.Forms.Button Btn_Works_Edit;
        private System.Windows.Forms.Label lbl_NameFamily2;
        private System.Windows.Forms.Label lbl_Code2;
        private System.Windows.Forms.DataGridView DBGrid_Works;
        /// <summary>
        /// Window title label, rewritten in the constructor with the current year.
        /// </summary>
        internal System.Windows.Forms.Label label13;
        /// <summary>
        /// The form's CancelButton, placed out of view at load. Add and edit detach it; save and
        /// cancel restore it.
        /// </summary>
        internal System.Windows.Forms.Button Btn_Close;
        private System.Windows.Forms.Button Btn_Cancel;
        private System.Windows.Forms.Button Btn_Save;
        /// <summary>
        /// Quick search over name and family. It shows a gray placeholder when empty and is
        /// disabled while adding or editing.
        /// </summary>
        private System.Windows.Forms.TextBox txt_Search;
        private System.Windows.Forms.Button Btn_TDelete;
        private System.Windows.Forms.Button Btn_TEdit;
        private System.Windows.Forms.Button Btn_TAdd;
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Position choices, filled from Tb_Semat titles by Fill_Semat.
        /// </summary>
        private System.Windows.Forms.ComboBox CBox_Position;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lbl_help;
        private System.Windows.Forms.Button Btn_Refresh;
        private System.Windows.Forms.Button Btn_Search;
        /// <summary>
        /// Hidden, together with label15; nothing in this form fills it.
        /// </summary>
        private System.Windows.Forms.ComboBox CBox_Class;
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// Hidden key column read by the document edit and delete handlers.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_Doc_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_Doc_MemberCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_Doc_Title;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_Doc_Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_Doc_Name;
        /// <summary>
        /// Hidden key column read by the work-history edit and delete handlers.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_Work_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_Work_MemberCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_Work_Workstation;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_Work_City;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_Work_Post;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_Work_Times;
        /// <summary>
        /// Hidden list of member codes, index-aligned with LBox_Members; its selected Text is the
        /// current member's code.
        /// </summary>
        public System.Windows.Forms.ListBox LBox_Index;
        /// <summary>
        /// Visible "name family" list filled by Fill_List. Its selection drives the profile tabs.
        /// </summary>
        public System.Windows.Forms.ListBox LBox_Members;
        public System.Windows.Forms.TextBox txt_Mobile;
        private System.Windows.Forms.TextBox txt_HesabNo;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button Btn_Import;
        /// <summary>
        /// Shows the filtered member count set by Fill_List.
        /// </summary>
        private System.Windows.Forms.Label lbl_MemberCount;

        #endregion
    }
}
