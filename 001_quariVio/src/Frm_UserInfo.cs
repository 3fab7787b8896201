/*
 * Creates or updates one row of Tb_Users from a dialog holding an operator name, a login id, a
 * password with its confirmation, and about seventy permission checkboxes sorted into group boxes.
 * Before showing the form, the caller sets frmType and the hidden txt_Code: 1 means insert, any
 * other value means update the row whose user_code matches txt_Code, and 3 also hides the password
 * box and both buttons on load. Saving runs in this order: a duplicate-username query, field
 * checks, ten GetPermission calls that each turn one group into a string of '1' and '0', one
 * SubmitChanges, then Change is set and the form closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{
    public partial class Frm_UserInfo : Form
    {
        /// <summary>
        /// Mode chosen by the caller before the form loads. Btn_Save_Click tests it for 1, meaning
        /// insert, and treats every other value as an update. Frm_UserInfo_Load tests it for 3. It
        /// is read in Load, so setting it after Show has no effect on the layout.
        /// </summary>
        public int frmType;
        /// <summary>
        /// Set to true only after SubmitChanges succeeds, just before the form closes. Cancel, the
        /// close box and any failed validation all leave it at its default of false. This lets
        /// whoever opened the form tell whether the user table changed.
        /// </summary>
        public Boolean Change;

        /// <summary>
        /// InitializeComponent creates every control and wires the Click, Load and Enter handlers
        /// used below. The form does nothing useful until it has run.
        /// </summary>
        public Frm_UserInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Close does not touch Change, so a cancelled dialog always reports no change. The
        /// designer also sets this button as CancelButton with DialogResult.Cancel, so pressing
        /// Escape takes the same path.
        /// </summary>
        private void Btn_Cancel_Click(System.Object eventSender, System.EventArgs eventArgs) // Handles Btn_Cancel.Click
        {
            Close();
        }

        /// <summary>
        /// Builds the access string for one permission area. Character k of the result is '1' when
        /// the checkbox with suffix k in that area is checked, so positions follow the control
        /// names and not the visible captions. Example for area 1: Member_1 on, Member_2 off,
        /// Member_3 on, Member_4 off gives "1010". Result lengths are 4 for areas 1 to 5 and 7, 8
        /// for area 6, 44 for area 8, 5 for area 9 and 1 for area 10.
        /// </summary>
        private string GetPermission(int intType)
        {
            // The starting value survives only when intType is outside 1 to 10. In that case the
            // 43-character all-zero string is returned unchanged. Every case below replaces it
            // with its first one-character assignment.
            string strPermission = "0000000000000000000000000000000000000000000";
            // Area numbers match the columns in Btn_Save_Click: 1 member, 2 student, 3 shahrieh, 4
            // qest, 5 shahrieh setting, 6 hesabdari, 7 sms, 8 reports, 9 setting, 10 year.
            switch (intType)
            {
                // This first checkbox uses '=' rather than '+=', which throws away the 43-zero
                // default so the string begins fresh at length 1. Each later checkbox appends
                // exactly one character.
                case 1:
                    {
                        // منو
                        if (ChBox_Member_1.Checked)
                            strPermission = "1";
                        else
                            strPermission = "0";
                        // DoEvents runs any pending window messages between checkbox reads. The
                        // reads themselves do not depend on it, and the string is the same either
                        // way.
                        Application.DoEvents();
                        // افزودن
                        if (ChBox_Member_2.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        // ویرایش
                        if (ChBox_Member_3.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        // حذف
                        if (ChBox_Member_4.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        // Four characters in the order menu, add, edit, delete, the same order as
                        // the Persian comments above each check.
                        break;
                    }
                // Same four-flag layout as area 1, built from the student group's checkboxes.
                case 2:
                    {
                        // منو
                        if (ChBox_Students_1.Checked)
                            strPermission = "1";
                        else
                            strPermission = "0";
                        Application.DoEvents();
                        // افزودن
                        if (ChBox_Students_2.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        // ویرایش
                        if (ChBox_Students_3.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        // حذف
                        if (ChBox_Students_4.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        break;
                    }
                // Same four-flag layout, built from the GBox_Shahrieh checkboxes.
                case 3:
                    {
                        // منو
                        if (ChBox_Shahrieh_1.Checked)
                            strPermission = "1";
                        else
                            strPermission = "0";
                        Application.DoEvents();
                        // افزودن
                        if (ChBox_Shahrieh_2.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        // ویرایش
                        if (ChBox_Shahrieh_3.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        // حذف
                        if (ChBox_Shahrieh_4.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        break;
                    }
                // Same four-flag layout, built from the checkboxes in groupBox2.
                case 4:
                    {
                        // منو
                        if (ChBox_Qest_1.Checked)
                            strPermission = "1";
                        else
                            strPermission = "0";
                        Application.DoEvents();
                        // افزودن
                        if (ChBox_Qest_2.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        // ویرایش
                        if (ChBox_Qest_3.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        // حذف
                        if (ChBox_Qest_4.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        break;
                    }
                // Four flags from groupBox3, in suffix order 1 to 4. The screen lays them out two
                // per row, which does not match this order.
                case 5:
                    {
                        if (ChBox_ShahriehSetting_1.Checked)
                            strPermission = "1";
                        else
                            strPermission = "0";
                        Application.DoEvents();
                        if (ChBox_ShahriehSetting_2.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_ShahriehSetting_3.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_ShahriehSetting_4.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        break;
                    }
                // Eight flags, Hesabdari_1 through Hesabdari_8. The designer adds these to
                // GB_Hazineh in a different order, which does not affect the string.
                case 6:
                    {
                        if (ChBox_Hesabdari_1.Checked)
                            strPermission = "1";
                        else
                            strPermission = "0";
                        Application.DoEvents();
                        if (ChBox_Hesabdari_2.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Hesabdari_3.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Hesabdari_4.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Hesabdari_5.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Hesabdari_6.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Hesabdari_7.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Hesabdari_8.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        break;
                    }
                // Four flags from GBox_SMS. The first is set by '=' as in every other case.
                case 7:
                    {
                        // منو
                        if (ChBox_SMS_1.Checked)
                            strPermission = "1";
                        else
                            strPermission = "0";
                        Application.DoEvents();
                        if (ChBox_SMS_2.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_SMS_3.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_SMS_4.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        break;
                    }
                // Forty-four flags, ChBox_Report_1 through ChBox_Report_44, so this string is one
                // character longer than the 43-character default. Adding a report checkbox means
                // appending one more block here. It must go at the end, because existing positions
                // are read by index elsewhere.
                case 8:
                    {
                        if (ChBox_Report_1.Checked)
                            strPermission = "1";
                        else
                            strPermission = "0";
                        Application.DoEvents();
                        if (ChBox_Report_2.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Report_3.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Report_4.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Report_5.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Report_6.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Report_7.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Report_8.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Report_9.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Report_10.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Report_11.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Report_12.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Report_13.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Report_14.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Report_15.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Report_16.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Report_17.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Report_18.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Report_19.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Report_20.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Report_21.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Report_22.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Report_23.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Report_24.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Report_25.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Report_26.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Report_27.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Report_28.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Report_29.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Report_30.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Report_31.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Report_32.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Report_33.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Report_34.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Report_35.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Report_36.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Report_37.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Report_38.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Report_39.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Report_40.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Report_41.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Report_42.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Report_43.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Report_44.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        break;
                    }
                // Five flags, Setting_1 through Setting_5. Setting_6 is kept out of this string
                // and stored alone by case 10.
                case 9:
                    {
                        // منو
                        if (ChBox_Setting_1.Checked)
                            strPermission = "1";
                        else
                            strPermission = "0";
                        Application.DoEvents();
                        if (ChBox_Setting_2.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Setting_3.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Setting_4.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        if (ChBox_Setting_5.Checked)
                            strPermission += "1";
                        else
                            strPermission += "0";
                        Application.DoEvents();
                        break;
                    }
                // A single-character result, '1' or '0', that goes to the year_access column.
                case 10:
                    {
                        if (ChBox_Setting_6.Checked)
                            strPermission = "1";
                        else
                            strPermission = "0";
                        Application.DoEvents();
                        break;
                    }
            }

            // Any intType not covered by a case falls through the switch and returns the 43-zero
            // default.
            return strPermission;
        }

        /// <summary>
        /// Checks for a duplicate username before any field validation. A taken username is
        /// reported even when other fields are also wrong. Every failed check shows a warning and
        /// leaves the form open with its input intact.
        /// </summary>
        private void Btn_Save_Click(System.Object eventSender, System.EventArgs eventArgs) // Handles Btn_Save.Click
        {
            // One context serves the duplicate query, the insert or update, and the final
            // SubmitChanges. Tracked changes depend on it being the same instance, so it must not
            // be split.
            var Dblinq = new DBStructureContext(PublicClass.strConn);
            // For an insert, any existing row with an exactly equal username counts as a
            // duplicate. The comparison uses the raw text, without trimming.
            if (frmType == 1)
            {
                var Qr = (from x in Dblinq.Tb_Users where x.username == txt_Username.Text select x);
                if (Qr.Count() > 0)
                {
                    MessageBox.Show(".شناسه کاربر تکراری می باشد", "هشدار", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                // For an update, the row being edited is excluded by user_code, so keeping one's
                // own username is allowed. int.Parse throws if txt_Code does not hold an integer,
                // which means the caller must fill it in update mode.
                var Qr = (from x in Dblinq.Tb_Users where x.username == txt_Username.Text && x.user_code != int.Parse(txt_Code.Text) select x);
                if (Qr.Count() > 0)
                {
                    MessageBox.Show(".شناسه کاربر تکراری می باشد", "هشدار", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }
            }

            // Checks run in a fixed order and only the first failure is shown. Whitespace-only
            // names are rejected because of the Trim.
            if (txt_Name.Text.Trim() == "")
            {
                MessageBox.Show(".نام اپراتور را وارد نکرده اید", "هشدار", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            else if (txt_Username.Text.Trim().Length < 5)
            {
                // Example: "  abc  " trims to "abc", length 3, and is rejected. The untrimmed text
                // is what gets stored and compared.
                MessageBox.Show(".شناسه کاربری باید شامل حداقل 5 کاراکتر باشد", "هشدار", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            else if (txt_Pass.Text.Trim().Length < 5)
            {
                // The length check uses the trimmed password, but the untrimmed text is encrypted
                // and stored. " abcd " trims to 4 characters and fails, while " abcde " passes and
                // is saved with its spaces.
                MessageBox.Show(".رمز عبور باید شامل حداقل 5 کاراکتر باشد", "هشدار", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            else if (txt_Pass.Text != txt_ConPass.Text)
            {
                // Exact comparison with no trimming, so a trailing space in only one box fails
                // here.
                MessageBox.Show(".رمز عبور و تکرار رمز عبور برابر نیستند", "هشدار",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (ChBox_Member_1.Checked == false && ChBox_Member_2.Checked == false &&
                     ChBox_Member_3.Checked == false && ChBox_Member_4.Checked == false &&
                     ChBox_Students_1.Checked == false && ChBox_Students_2.Checked == false &&
                     ChBox_Students_3.Checked == false && ChBox_Students_4.Checked == false &&
                     ChBox_Shahrieh_1.Checked == false && ChBox_Shahrieh_2.Checked == false &&
                     ChBox_Shahrieh_3.Checked == false && ChBox_Shahrieh_4.Checked == false &&
                     ChBox_Qest_1.Checked == false && ChBox_Qest_2.Checked == false &&
                     ChBox_Qest_3.Checked == false && ChBox_Qest_4.Checked == false &&
                     ChBox_ShahriehSetting_1.Checked == false && ChBox_ShahriehSetting_2.Checked == false &&
                     ChBox_ShahriehSetting_3.Checked == false && ChBox_ShahriehSetting_4.Checked == false &&
                     ChBox_Hesabdari_1.Checked == false && ChBox_Hesabdari_2.Checked == false &&
                     ChBox_Hesabdari_3.Checked == false && ChBox_Hesabdari_4.Checked == false &&
                     ChBox_SMS_1.Checked == false && ChBox_SMS_2.Checked == false && ChBox_SMS_3.Checked == false &&
                     ChBox_SMS_4.Checked == false && ChBox_Report_1.Checked == false &&
                     ChBox_Report_2.Checked == false && ChBox_Report_3.Checked == false &&
                     ChBox_Report_4.Checked == false && ChBox_Report_5.Checked == false &&
                     ChBox_Report_6.Checked == false && ChBox_Report_7.Checked == false &&
                     ChBox_Report_8.Checked == false && ChBox_Report_9.Checked == false &&
                     ChBox_Report_10.Checked == false && ChBox_Report_11.Checked == false &&
                     ChBox_Report_12.Checked == false && ChBox_Report_13.Checked == false &&
                     ChBox_Report_14.Checked == false && ChBox_Report_15.Checked == false &&
                     ChBox_Report_16.Checked == false && ChBox_Report_17.Checked == false &&
                     ChBox_Report_18.Checked == false && ChBox_Report_19.Checked == false &&
                     ChBox_Report_20.Checked == false && ChBox_Report_21.Checked == false &&
                     ChBox_Report_22.Checked == false && ChBox_Report_23.Checked == false &&
                     ChBox_Report_24.Checked == false && ChBox_Report_25.Checked == false &&
                     ChBox_Report_26.Checked == false && ChBox_Report_27.Checked == false &&
                     ChBox_Report_28.Checked == false && ChBox_Report_29.Checked == false &&
                     ChBox_Report_30.Checked == false && ChBox_Report_31.Checked == false &&
                     ChBox_Report_32.Checked == false && ChBox_Report_33.Checked == false &&
                     ChBox_Report_34.Checked == false && ChBox_Report_35.Checked == false &&
                     ChBox_Report_36.Checked == false && ChBox_Report_37.Checked == false &&
                     ChBox_Report_38.Checked == false && ChBox_Report_39.Checked == false &&
                     ChBox_Report_40.Checked == false && ChBox_Report_41.Checked == false &&
                     ChBox_Report_42.Checked == false && ChBox_Setting_6.Checked == false &&
                     ChBox_Setting_1.Checked == false && ChBox_Setting_2.Checked == false &&
                     ChBox_Setting_3.Checked == false && ChBox_Setting_4.Checked == false &&
                     ChBox_Setting_5.Checked == false && ChBox_Report_44.Checked == false &&
                     ChBox_Hesabdari_5.Checked == false && ChBox_Hesabdari_6.Checked == false &&
                     ChBox_Hesabdari_7.Checked == false && ChBox_Hesabdari_8.Checked == false && ChBox_Report_43.Checked == false)
            {
                // Reached only when every permission checkbox in the condition above is unchecked.
                // At least one flag in any area is enough to pass.
                MessageBox.Show(".هیچ یک از گزینه های دسترسی انتخاب نشده است", "هشدار", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            else
            {
                // frmType is tested again here rather than remembered from the duplicate check.
                // Both tests must agree on which mode means insert.
                if (frmType == 1)
                {
                    // Insert mode takes user_code from the hidden txt_Code. Convert.ToInt32 throws
                    // on non-numeric text, but an empty string is never reached here by value. The
                    // new row gets flag = 1, and the update branch below never sets flag. The
                    // password is stored in the form returned by CryptorEngine.Encrypt.
                    var result = new Tb_User
                    {
                        user_code = Convert.ToInt32(txt_Code.Text),
                        username = txt_Username.Text,
                        name = txt_Name.Text,
                        password = CryptorEngine.Encrypt(txt_Pass.Text),
                        member_access = GetPermission(1),
                        student_access = GetPermission(2),
                        shahrieh_access = GetPermission(3),
                        qest_access = GetPermission(4),
                        shahrieh_setting_access = GetPermission(5),
                        hesabdari_access = GetPermission(6),
                        sms_access = GetPermission(7),
                        reports_access = GetPermission(8),
                        setting_access = GetPermission(9),
                        year_access = GetPermission(10),
                        flag = 1
                    };
                    // InsertOnSubmit only queues the row. Nothing reaches the database until
                    // SubmitChanges below, so an exception before then leaves the table unchanged.
                    Dblinq.Tb_Users.InsertOnSubmit(result);
                }
                else
                {
                    // Single throws if no row, or more than one row, has this user_code, so the
                    // caller must pass the code of an existing user.
                    var MyInfo = (from xx in Dblinq.Tb_Users where xx.user_code == Convert.ToInt32(txt_Code.Text) select xx).Single();
                    MyInfo.username = txt_Username.Text;
                    MyInfo.name = txt_Name.Text;
                    // The password is re-encrypted from the text box on every update. An edit with
                    // a different password in the box replaces the stored one.
                    MyInfo.password = CryptorEngine.Encrypt(txt_Pass.Text);
                    // Every access column is rebuilt from the current checkbox state. Unchecked
                    // boxes overwrite previously granted flags with '0'.
                    MyInfo.member_access = GetPermission(1);
                    MyInfo.student_access = GetPermission(2);
                    MyInfo.shahrieh_access = GetPermission(3);
                    MyInfo.qest_access = GetPermission(4);
                    MyInfo.shahrieh_setting_access = GetPermission(5);
                    MyInfo.hesabdari_access = GetPermission(6);
                    MyInfo.sms_access = GetPermission(7);
                    MyInfo.reports_access = GetPermission(8);
                    MyInfo.setting_access = GetPermission(9);
                    MyInfo.year_access = GetPermission(10);
                }

                // Writes the single queued insert, or the tracked changes to the loaded row. If
                // this throws, the success message, Change and Close below are all skipped.
                Dblinq.SubmitChanges();
                MessageBox.Show(".اطلاعات با موفقیت ثبت شده است", "ثبت", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                // Change is set after the write and before Close, so a caller reading it once the
                // dialog returns sees true.
                Change = true;
                Close();
            }
        }

        /// <summary>
        /// Replaces the designer captions of two group boxes with text built from Localization
        /// strings. This runs on every load, whatever the mode.
        /// </summary>
        private void Frm_UserInfo_Load(System.Object eventSender, System.EventArgs eventArgs) // Handles MyBase.Load
        {
            GBox_Students.Text = " مدیریت " + Localization.StrStudents + " ";
            GBox_Shahrieh.Text = " مدیریت " + Localization.strShahrieh + " ها ";
            // Mode 3 hides txt_Pass, label1, Btn_Save and Btn_Cancel, and moves the name and id
            // rows down by 10 and 15 pixels. txt_ConPass and label2 are not touched. With Btn_Save
            // hidden, Enter through AcceptButton is the only route left to Btn_Save_Click.
            if (frmType == 3)
            {
                txt_Pass.Visible = false;
                label1.Visible = false;
                Label4.Top = Label4.Top + 10;
                Label5.Top = Label5.Top + 15;
                txt_Name.Top = txt_Name.Top + 10;
                txt_Username.Top = txt_Username.Top + 15;
                Btn_Save.Visible = false;
                Btn_Cancel.Visible = false;
            }
        }

        private void GBox_Reports_Enter(Object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Walks only the form's direct children and, inside each group box, only that box's direct
        /// children. A checkbox placed straight on the form or nested deeper would be skipped.
        /// GroupBox1 passes the test too, but its children are text boxes and labels, which
        /// CheckAllCheckBoxs ignores.
        /// </summary>
        private void Btn_selectAll_Click(object sender, EventArgs e)
        {
            foreach (Control gb in this.Controls)
            {
                // Control.ToString begins with the full type name, so this matches GroupBox and
                // any type whose full name starts with that text.
                if (gb.ToString().StartsWith("System.Windows.Forms.GroupBox"))
                {
                    foreach (Control cb in gb.Controls)
                    {
                        CheckAllCheckBoxs(cb);
                    }
                }
            }
        }

        /// <summary>
        /// Inverts a checkbox instead of setting it. Example: with Member_1 and Member_3 checked,
        /// one click leaves only Member_2 and Member_4 checked, and a second click restores the
        /// first state. Controls that are not checkboxes are ignored.
        /// </summary>
        private void CheckAllCheckBoxs(Control gb)
        {
            if (gb is CheckBox)
            {
                CheckBox cb = (CheckBox)gb;
                if (cb.Checked == false)
                {
                    cb.Checked = true;
                }
                else
                {
                    cb.Checked = false;
                }
            }
        }
    }
}
