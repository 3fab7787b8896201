/*
 * Sends the composed message to every row of the send list through an HTTP panel driven by a
 * WebBrowser control, and logs each outcome to the SMS archive tables. It also builds that send
 * list from single students, debt reports or staff members, and handles the archive search.
 * Btn_Send_Click stores a Tb_SM header and then navigates once per grid row.
 * WebBrowser1_DocumentCompleted runs while that loop pumps messages and reads the shared Cnt_Loop,
 * new_ID and Wb_LoadType: it writes a Tb_SMS_List row for the current recipient, or parses the
 * remaining credit. The picker handlers add a row to Tb_SendList only when IsNew accepts its
 * mobile number, and call GetSelectedCount after each add.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Web;
using quariVio.Models;

namespace quariVio
{
    public partial class Frm_SMS : Form
    {
        private void Btn_Send_Click(object sender, EventArgs e)
        {
            // Stops before the confirmation prompt when Check_Premision returns false for the
            // current user.
            if (PublicClass.Check_Premision(PublicClass.UserName, 7, 2, false) == false)
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
            }
            if (MessageBox.Show(".هنگام ارسال امکان لغو وجود ندارد\nآیا از ارسال این پیام مطمئنید؟", "تاییدیه ارسال",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) return;

            // ایجاد هشدار در صورتی که هیچ هدفی انتخاب نشده باشد
            if (DBGrid_SendList.Rows.Count == 0)
            {
                MessageBox.Show(".هیچ دانش آموزی برای ارسال متن انتخاب نشده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
            }

            // Beyond these two exact values, strCreadit must parse as an integer for the
            // comparison below, because Convert.ToInt32 throws on other text.
            if (strCreadit == "_" || strCreadit == "0")
            {
                MessageBox.Show(".اعتبار کافی موجود نیست", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
            }
            // Cost is pages times recipients, scaled by 2.3 for the English type; for example 2
            // pages to 10 rows costs 20, or 46 if English, and credit must be at least that.
            float f = intPageCount * DBGrid_SendList.Rows.Count;
            if (strSMStype == "انگلیسی") f *= (Convert.ToSingle(2.3));
            if (Convert.ToInt32(strCreadit) < f)
            {
                MessageBox.Show(".اعتبار کافی موجود نیست", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
            }

            // The grid and button stay disabled during the loop so that the rows the completion
            // handler reads by index cannot change.
            DBGrid_SendList.Enabled = false; lbl_SendStatus.Visible = true; Btn_Send.Enabled = false;
            // Wb_LoadType 2 makes the completion handler log a result for each recipient. Cnt_Loop
            // starts at zero so the handler can tell that no send has begun yet.
            Wb_LoadType = 2; Cnt_Loop = 0;

            DateTimeEngine DTEn = new DateTimeEngine();
            DatabaseEngine DBEn = new DatabaseEngine();

            new_ID = DBEn.GetnewID("Tb_SMS", "sms_code");
            Tb_Year year = db.Tb_Years.Where(x => x.year_active == true).FirstOrDefault();

            // The header starts with send_count 0 and dontsend_count equal to the row count. The
            // completion handler moves one from the second to the first for each success.
            Tb_SM tb_send = new Tb_SM()
            {
                sms_code = new_ID,
                send_date = DTEn.ShamsiDate_Short(),
                send_time = DTEn.Time_Now_Short().Substring(0, 5),
                sms_type = strSMStype,
                page_count = intPageCount,
                message_text = txt_Message.Text,
                send_count = 0,
                dontsend_count = DBGrid_SendList.Rows.Count,
                user_code = PublicClass.UserCode,
                year_id = year.year_id
            };
            // The header is submitted before any navigation because the completion handler loads
            // it by new_ID with Single, which queries the database.
            db.Tb_SMs.InsertOnSubmit(tb_send);
            db.SubmitChanges();

            foreach (DataGridViewRow row in DBGrid_SendList.Rows)
            {
                MobileNumber = row.Cells[Clmn_SendNumber.Name].Value.ToString();
                string strURL = "https://www.payam-resan.com/APISend.aspx?Username=" + strSMSPanel_username
                    + "&Password=" + strSMSPanel_pass
                    + "&From=" + strSMSPanel_Number
                    + "&To=" + MobileNumber
                    + "&Text=" + HttpUtility.UrlEncode(txt_Message.Text);
                // Navigate returns before the page loads. Cnt_Loop is raised right after it, so in
                // the handler Cnt_Loop - 1 is this row's index; the first row gives Cnt_Loop 1 and
                // index 0.
                WebBrowser1.Navigate(strURL);
                Cnt_Loop++;
                lbl_SendStatus.Text = "در حال ارسال " + Cnt_Loop.ToString() + " از " + DBGrid_SendList.Rows.Count.ToString();
                // Pumps messages until loading completes. DocumentCompleted fires inside this
                // wait, so each recipient is logged before the next request starts.
                while (WebBrowser1.ReadyState != WebBrowserReadyState.Complete) { Application.DoEvents(); }
            }
            lbl_SendStatus.Text = "پایان ارسال";
            MessageBox.Show(".ارسال پیامک ها به پایان رسید", "ارسال", MessageBoxButtons.OK, MessageBoxIcon.Information);
            lbl_SendStatus.Visible = false; DBGrid_SendList.Enabled = true; Btn_Send.Enabled = true;
            // Reloads the archive grid so that the new header and its counts appear.
            FillDBgrid_Archive(false);
            // Must be set to 1 before the credit request, so that its completion is parsed as
            // credit and not logged as a recipient.
            Wb_LoadType = 1;
            WebBrowser1.Navigate("https://www.payam-resan.com/Credit.aspx?Username=" + strSMSPanel_username + "&Password=" + strSMSPanel_pass);
        }

        private void WebBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // On these error titles a failed row is logged for the current recipient, but only
            // once a send has begun. The handler then returns in either mode, so a failed credit
            // page leaves the label unchanged.
            if (WebBrowser1.DocumentTitle == "Navigation Canceled" || WebBrowser1.DocumentTitle == "Internet Explorer cannot display the webpage")
            {
                if (Cnt_Loop > 0)
                {
                    Tb_SMS_List tb_smslist = new Tb_SMS_List()
                    {
                        sms_code = new_ID,
                        contact_name = DBGrid_SendList.Rows[Cnt_Loop - 1].Cells[Clmn_SendName.Name].Value.ToString(),
                        contact_title = DBGrid_SendList.Rows[Cnt_Loop - 1].Cells[Clmn_SendRelation.Name].Value.ToString(),
                        number = DBGrid_SendList.Rows[Cnt_Loop - 1].Cells[Clmn_SendNumber.Name].Value.ToString(),
                        send_status = "ناموفق"
                    };
                    db.Tb_SMS_Lists.InsertOnSubmit(tb_smslist);
                    db.SubmitChanges();
                }
                return;
            }

            if (Wb_LoadType == 1) // چک کردن میزان اعتبار موجود
            {
                try
                {
                    string tmp1 = WebBrowser1.DocumentText;
                    // Keeps the text before the first dot; for example "125.50" gives "125". When
                    // no dot exists, or it is the first character, the whole text is parsed.
                    int pos1 = WebBrowser1.DocumentText.IndexOf(".");
                    string StrTmp = "";
                    if (pos1 > 0) StrTmp = tmp1.Substring(0, pos1);
                    else StrTmp = tmp1;
                    strCreadit = Convert.ToInt32(StrTmp).ToString();
                    Label9.Text = "اعتبار باقی مانده : " + strCreadit + " عدد پیامک فارسی";
                }
                catch
                {
                    // Only the label shows "_" here; strCreadit keeps whatever value it had
                    // before.
                    Label9.Text = "اعتبار باقی مانده : _ عدد پیامک فارسی";
                }
            }
            else
            {
                Tb_SM tb_tmp = db.Tb_SMs.Where(x => x.sms_code == new_ID).Single();
                string status = "";
                // Only a response body of exactly "1" counts as success. The two counters move
                // together, so their sum stays equal to the number of rows.
                if (WebBrowser1.DocumentText == "1")
                {
                    status = "موفق";
                    tb_tmp.send_count += 1;
                    tb_tmp.dontsend_count -= 1;
                }
                else
                    status = "ناموفق";

                Tb_SMS_List tb_tmp2 = new Tb_SMS_List()
                {
                    sms_code = new_ID,
                    contact_name = DBGrid_SendList.Rows[Cnt_Loop - 1].Cells[Clmn_SendName.Name].Value.ToString(),
                    contact_title = DBGrid_SendList.Rows[Cnt_Loop - 1].Cells[Clmn_SendRelation.Name].Value.ToString(),
                    number = DBGrid_SendList.Rows[Cnt_Loop - 1].Cells[Clmn_SendNumber.Name].Value.ToString(),
                    send_status = status
                };
                db.Tb_SMS_Lists.InsertOnSubmit(tb_tmp2);
                // One SubmitChanges saves both the new list row and the header counts changed
                // above.
                db.SubmitChanges();
            }

        }

        private void WebBrowser2_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // دریافت نام کاربری و رمز عبور وب سرویس جهت ارسال و دریافت پیامک ها
            // برای بار اول
            if (firstTime == true)
            {
                try
                {
                    // Single needs exactly one settings row; otherwise it throws, and the empty
                    // catch leaves firstTime true.
                    Tb_Setting tmp = db.Tb_Settings.Single();
                    // An empty stored password returns without clearing firstTime, so the next
                    // completed page load tries the login again.
                    if (tmp.smspanel_password != "")
                    {
                        webBrowser2.Document.GetElementById("username").SetAttribute("Value", tmp.smspanel_username);
                        webBrowser2.Document.GetElementById("password").SetAttribute("Value", CryptorEngine.Decrypt(tmp.smspanel_password));
                        webBrowser2.Document.GetElementById("Button1").InvokeMember("Click");
                        // Cleared only after the login button is clicked, so later loads,
                        // including the page that follows the login, do not submit the form again.
                        firstTime = false;
                    }
                    else return;
                }
                catch { }
            }
        }

        // بایگانی
        private void Btn_Archive_Search_Click(object sender, EventArgs e)
        {
            // Index 0 searches by the masked date field and needs a valid Shamsi date; any other
            // index needs non-blank text.
            if (CB_Archive_Search.SelectedIndex == 0)
            {
                DateTimeEngine DTEn = new DateTimeEngine();
                if (DTEn.IsShamsiDate(Msk_Archive_Search.Text, true) == false)
                {
                    MessageBox.Show(".تاریخ وارد شده صحیح نیست", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                if (Txt_Archive_Search.Text.Trim() == "")
                {
                    MessageBox.Show(".عبارت مورد نظر وارد نشده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            // Searching passes true, while the refresh button and the end of a send pass false.
            FillDBgrid_Archive(true);
        }

        private void Btn_Archive_Refresh_Click(object sender, EventArgs e)
        {
            FillDBgrid_Archive(false);
        }

        private void DBGrid_Archive_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The clicked column decides the dialog: the text column shows the stored message, and
            // the contacts column lists that send's recipients.
            if (DBGrid_Archive.CurrentCell.ColumnIndex == Clmn_Archive_Text.Index)
            {
                Frm_SMSText Frm = new Frm_SMSText();
                // The header is found by the code in the row's code column; Single throws if no
                // header has that code.
                Tb_SM tb_msg = db.Tb_SMs.Where(x =>
                    x.sms_code == Convert.ToInt32(DBGrid_Archive.CurrentRow.Cells[Clmn_Archive_Code.Name].Value.ToString())).Single();
                Frm.txt_Message.Text = tb_msg.message_text;
                Frm.ShowDialog();
            }
            if (DBGrid_Archive.CurrentCell.ColumnIndex == Clmn_Archive_Contacts.Index)
            {
                Frm_SMSList Frm = new Frm_SMSList();
                Frm.intCode = Convert.ToInt32(DBGrid_Archive.CurrentRow.Cells[Clmn_Archive_Code.Name].Value.ToString());
                Frm.ShowDialog();
            }
        }

        private void Msk_Archive_Search_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumberEngine NmEn = new NumberEngine();
            NmEn.Input_Checker(e, 1); // only number
        }

        private void CB_Archive_Search_SelectedIndexChanged(object sender, EventArgs e)
        {
            Txt_Archive_Search.Text = ""; Msk_Archive_Search.Text = "";
            // Index 0 shows only the masked date box and index 1 only the text box, matching the
            // checks in Btn_Archive_Search_Click.
            switch (CB_Archive_Search.SelectedIndex)
            {
                case 0:
                    Msk_Archive_Search.Visible = true;
                    Txt_Archive_Search.Visible = false;
                    break;
                case 1:
                    Msk_Archive_Search.Visible = false;
                    Txt_Archive_Search.Visible = true;
                    break;
            }
        }

        private void CBox_Filter4_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int[] FillYear_base = BaseList.ToArray();

            // Index 0 stands for all grades, so the class combo is emptied and disabled.
            if (CBox_Filter4_1.SelectedIndex == 0)
            {
                CBox_Filter4_2.Items.Clear();
                CBox_Filter4_2.Enabled = false;
                return;
            }
            // Combo indexes are one ahead of BaseList; SelectedIndex 2 loads the classes of
            // BaseList[1].
            Fill_Class(FillYear_base[CBox_Filter4_1.SelectedIndex - 1]);
            CBox_Filter4_2.Enabled = true;
        }

        private void RB_Filter1_CheckedChanged(object sender, EventArgs e)
        {
            Btn_Filter1_1.Enabled = RB_Filter1.Checked;
            Btn_Filter1_2.Enabled = RB_Filter1.Checked;
            CBox_Filter1.Enabled = RB_Filter1.Checked;
        }

        private void RB_Filter2_CheckedChanged(object sender, EventArgs e)
        {
            Btn_Filter2.Enabled = RB_Filter2.Checked;
            CBox_Filter2.Enabled = RB_Filter2.Checked;
            Cbox_shahrieh.Enabled = RB_Filter2.Checked;
        }

        private void RB_Filter3_CheckedChanged(object sender, EventArgs e)
        {
            Btn_SelectMember.Enabled = RB_Filter3.Checked;
            Btn_SelectMemberFilter.Enabled = RB_Filter3.Checked;
            Btn_AllMember.Enabled = RB_Filter3.Checked;
        }

        private void RB_Filter4_CheckedChanged(object sender, EventArgs e)
        {
            CBox_Filter4_1.Enabled = RB_Filter4.Checked;
            CBox_Filter4_2.Enabled = RB_Filter4.Checked;
            // The class combo stays disabled while it is empty, even when this filter is checked,
            // because it is filled only after a grade is chosen.
            if (CBox_Filter4_2.Items.Count == 0) CBox_Filter4_2.Enabled = false;
            CBox_Filter4_3.Enabled = RB_Filter4.Checked;
            Btn_SelectFilter.Enabled = RB_Filter4.Checked;
        }

        private void Btn_Filter1_1_Click(object sender, EventArgs e)
        {
            Frm_Students Frm = new Frm_Students();
            Frm.FrmType = 3;
            Frm.ShowDialog();
            // select is false when the picker closed without a choice.
            if (Frm.select == false) return;
            if (Frm.Parent_Mobile == "")
            {
                MessageBox.Show(".شماره موبایل این شخص وارد نشده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (IsNew(Frm.Parent_Mobile) == false) return;

            DataRow row = null;
            row = Tb_SendList.NewRow();
            row[0] = Frm.Parent_Name;
            // Parent titles get the student's name appended, matching the format of filtered
            // parent rows; a student row keeps the plain title.
            if (Frm.Parent_Relation != "دانش آموز")
                Frm.Parent_Relation += " - " + Frm.selected_StdName;

            row[1] = Frm.Parent_Relation;
            row[2] = Frm.Parent_Mobile;
            Tb_SendList.Rows.Add(row);
            GetSelectedCount();
        }

        private void Btn_Filter2_Click(object sender, EventArgs e)
        {
            Frm_ReportFilter5 Frm = new Frm_ReportFilter5();
            Frm.ShowDialog();
            if (!Frm.Selected) return;
            // tmp is filled through the out parameter and then read as a list of student codes.
            string[] tmp = null; string FileName = Application.StartupPath + "\\tmp.xml";
            // Cbox_shahrieh indexes 0, 1 and 2 pass 3, 1 and 2 as the report's third argument.
            if (Cbox_shahrieh.SelectedIndex == 0)
            {
                // Thousands separators are stripped before parsing; for example "1,250,000"
                // becomes 1250000.
                if (ReportEngine.GetReport_Bedehkaran(Frm.list_final, Convert.ToInt32(Frm.txt_MoneyValue.Text.Replace(",", "")), 3, FileName, ref progressBar1, out tmp, false) == false) return;
            }
            else if (Cbox_shahrieh.SelectedIndex == 1)
            {
                if (ReportEngine.GetReport_Bedehkaran(Frm.list_final, Convert.ToInt32(Frm.txt_MoneyValue.Text.Replace(",", "")), 1, FileName, ref progressBar1, out tmp, false) == false) return;
            }
            else if (Cbox_shahrieh.SelectedIndex == 2)
            {
                if (ReportEngine.GetReport_Bedehkaran(Frm.list_final, Convert.ToInt32(Frm.txt_MoneyValue.Text.Replace(",", "")), 2, FileName, ref progressBar1, out tmp, false) == false) return;
            }

            try
            {
                foreach (string t in tmp)
                {
                    string stmp = t;
                    // Single throws when no student has the code. The catch below shows the
                    // message and skips the remaining codes, while rows already added stay in the
                    // list.
                    Tb_Student Tb_tmp = db.Tb_Students.Where(x => x.student_code == stmp).Single();

                    // Index 0 adds students only, indexes 1 to 3 add parents whose relation equals
                    // the combo text, and index 4 adds the student and all parents.
                    if (CBox_Filter2.SelectedIndex == 0 || CBox_Filter2.SelectedIndex == 4)
                    {
                        if (Tb_tmp.mobile != "" && IsNew(Tb_tmp.mobile))
                        {
                            DataRow row = null;
                            row = Tb_SendList.NewRow();
                            row[0] = Tb_tmp.name + " " + Tb_tmp.family;
                            row[1] = "دانش آموز";
                            row[2] = Tb_tmp.mobile;
                            Tb_SendList.Rows.Add(row);
                            GetSelectedCount();
                        }
                    }

                    if (CBox_Filter2.SelectedIndex > 0 || CBox_Filter2.SelectedIndex == 4)
                    {
                        var Query_Parents = db.Tb_Parents.Where(x => x.student_code == Tb_tmp.student_code);
                        if (CBox_Filter2.SelectedIndex < 4)
                            Query_Parents = Query_Parents.Where(x => x.relation == CBox_Filter2.Text);
                        foreach (Tb_Parent Tb_parent in Query_Parents)
                        {
                            // Parents with no mobile, or with a number IsNew rejects, are skipped
                            // without stopping the loop.
                            if (Tb_parent.mobile == "") continue;
                            if (IsNew(Tb_parent.mobile) == false) continue;

                            DataRow row = null;
                            row = Tb_SendList.NewRow();
                            row[0] = Tb_parent.parent_name;
                            row[1] = Tb_parent.relation + " - " + Tb_tmp.name + " " + Tb_tmp.family;
                            row[2] = Tb_parent.mobile;
                            Tb_SendList.Rows.Add(row);
                            GetSelectedCount();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Btn_SelectMember_Click(object sender, EventArgs e)
        {
            Frm_Members Frm = new Frm_Members();
            Frm.FrmType = 2;
            Frm.ShowDialog();
            // select equal to 0 means the dialog closed with no member chosen.
            if (Frm.select == 0) return;
            if (Frm.txt_Mobile.Text == "")
            {
                MessageBox.Show(".شماره موبایل این شخص وارد نشده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (IsNew(Frm.txt_Mobile.Text) == false) return;

            DataRow row = null;
            row = Tb_SendList.NewRow();
            // The displayed name comes from the picker's list box text, not from a database field.
            row[0] = Frm.LBox_Members.Text;
            row[1] = "پرسنل";
            row[2] = Frm.txt_Mobile.Text;
            Tb_SendList.Rows.Add(row);
            GetSelectedCount();
        }

        private void Btn_AllMember_Click(object sender, EventArgs e)
        {
            // Every member row is visited, and DoEvents after each one keeps the form responsive
            // during a long list.
            foreach (Tb_Member tmp in db.Tb_Members)
            {
                if (tmp.mobile != "")
                {
                    if (IsNew(tmp.mobile))
                    {
                        DataRow row = null;
                        row = Tb_SendList.NewRow();
                        row[0] = tmp.name + " " + tmp.family;
                        row[1] = "پرسنل";
                        row[2] = tmp.mobile;
                        Tb_SendList.Rows.Add(row);
                        GetSelectedCount();
                    }
                }
                Application.DoEvents();
            }
        }
    }
}
