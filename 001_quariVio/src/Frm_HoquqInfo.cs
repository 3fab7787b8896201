/*
 * Edits one salary record: a new entry when FrmType is 1, or the record whose code is in Txt_code
 * when FrmType is 2. The constructor fills the account and tafsili combo boxes, and parallel id
 * lists map each combo box's selected position back to a database id. Load then preselects the
 * tafsili entries and, when editing, copies the stored values into the controls. Btn_Save_Click
 * validates the input, checks the account balance for a paid salary, writes the row through the
 * shared DBStructureContext and keeps the payment voucher numbers in step with the payment status.
 * The two status items drive which voucher group is enabled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{
    public partial class Frm_HoquqInfo : Form
    {
        //متغیر تغییر فرم به حالت ثبت جدید و یا ویرایش
        // FrmType = 1 => Insert     FrmType = 2 => Edit
        public int int_CodePersonel, FrmType, EditID;
        /// <summary>
        /// Stays 0 unless Btn_Save_Click stores a record, then becomes 1 just before the form
        /// closes.
        /// </summary>
        public int Changed = 0;
        /// <summary>
        /// Holds the hesab_id for each CBox_Hesab item at the same position, so
        /// HesabIDs[SelectedIndex] gives the chosen account.
        /// </summary>
        private List<int> HesabIDs = new List<int>();
        private List<int> TafsiliIDs = new List<int>();
        /// <summary>
        /// Set when no accounts exist while the form has no handle yet, so Load can close the form
        /// instead.
        /// </summary>
        private bool NoHesab = false;
        /// <summary>
        /// One data context serves every query on this form, so a record read from it and then
        /// changed is written back by SubmitChanges.
        /// </summary>
        DBStructureContext db = new DBStructureContext(PublicClass.strConn);

        public Frm_HoquqInfo()
        {
            InitializeComponent();
            // Both fills run before Load. Without a handle, FillHesab cannot close the form and
            // only sets NoHesab.
            FillHesab();
            Fill_Tafsili();
        }

        private void FillHesab()
        {
            CBox_Hesab.Items.Clear();
            foreach (var Hesab in db.Tb_Hesabs)
            {
                CBox_Hesab.Items.Add(Hesab.hesab_title);
                HesabIDs.Add(Hesab.hesab_id);
            }
            if (CBox_Hesab.Items.Count > 0)
                CBox_Hesab.SelectedIndex = 0;
            else
            {
                MessageBox.Show(".ابتدا حساب را در قسمت امور حسابداری تعریف نمایید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Close needs a created handle. Before that the flag defers closing to Load.
                if (IsHandleCreated) Close();
                else NoHesab = true;
            }
        }

        /// <summary>
        /// TafsiliId picks the debit combo entry and ChekTafsiliId the credit one. Both lists get
        /// the same items in the same order, sorted by tafsili_code.
        /// </summary>
        private void Fill_Tafsili(int TafsiliId = 0, int ChekTafsiliId = 0)
        {
            //متغیر تعیین اندیس انتخاب شده در دراپ دانم تفصیلی
            int CBoxIndexTafsiliId = -1;
            int CBoxIndexChekTafsiliId = -1;
            int HelpIndex = 0;
            CBox_Tafsili.Items.Clear();
            CBox_Bes_Tafsili.Items.Clear();
            var recs = db.Tb_Tafsilis.OrderBy(x => x.tafsili_code);
            foreach (var Tf in recs)
            {
                CBox_Tafsili.Items.Add(Tf.tafsili_code + " - " + Tf.tafsili_title);
                CBox_Bes_Tafsili.Items.Add(Tf.tafsili_code + " - " + Tf.tafsili_title);
                TafsiliIDs.Add(Tf.tafsili_id);
                // An id that is not found leaves index 0. For example, with ids 5, 8 and 9 in that
                // order and TafsiliId 8, id 5 sets the index to 0 and id 8 sets it to 1. With
                // TafsiliId 0, it stays 0.
                if (Tf.tafsili_id == TafsiliId) CBoxIndexTafsiliId = HelpIndex;
                else if (CBoxIndexTafsiliId < 0) CBoxIndexTafsiliId = 0;
                if (Tf.tafsili_id == ChekTafsiliId) CBoxIndexChekTafsiliId = HelpIndex;
                else if (CBoxIndexChekTafsiliId < 0) CBoxIndexChekTafsiliId = 0;
                HelpIndex++;
            }

            if (CBox_Tafsili.Items.Count > 0)
            {
                CBox_Tafsili.SelectedIndex = CBoxIndexTafsiliId;
                CBox_Bes_Tafsili.SelectedIndex = CBoxIndexChekTafsiliId;
            }
            else if (IsHandleCreated)
            {
                MessageBox.Show(".ابتدا کدینگ حسابداری را در قسمت تنظیمات شهریه تعریف نمایید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
            }
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            DateTimeEngine Dt_Engine = new DateTimeEngine();
            // Index 0 is the paid item, the only case that needs a payment date.
            if (CBox_Status.SelectedIndex == 0)
            {
                // Strips the prompt characters, slashes and spaces, so an untouched mask such as "
                // /  /" reduces to an empty string.
                if (Msk_Date_Payment.Text.Replace("_", "").Trim().Replace("/  /", "").Replace("/", "").Trim().Length == 0)
                {
                    MessageBox.Show(".تاریخ را وارد نکرده اید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else if (!Dt_Engine.IsShamsiDate(Msk_Date_Payment.Text, true))
                {
                    MessageBox.Show(".تاریخ وارد شده صحیح نیست", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            if (Txt_mony.Text.Trim() == "")
            {
                MessageBox.Show(".مبلغ را وارد نکرده اید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (Msk_Date_Sabt.Text.Replace("_", "").Trim().Replace("/  /", "").Replace("/", "").Trim().Length == 0)
            {
                MessageBox.Show(".تاریخ ثبت را وارد نکرده اید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (!Dt_Engine.IsShamsiDate(Msk_Date_Sabt.Text, true))
            {
                MessageBox.Show(".تاریخ وارد شده صحیح نیست", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    // Commas are removed before parsing, so "1,250" becomes 1250. Values beyond
                    // the Int16 range throw, and the empty catch lets them pass, so only a parsed
                    // zero stops the save here.
                    if (Convert.ToInt16(Txt_mony.Text.Replace(",", "")) == 0)
                    {
                        MessageBox.Show(".مبلغ را وارد نکرده اید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                catch { }

                if (Txt_Name_member.Text.Trim() == "")
                {
                    MessageBox.Show(".نام پرسنل را وارد نکرده اید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Account ids are read by the combo box position.
                    var HIDs = HesabIDs.ToArray();
                    //بررسی وجود حساب پرداخت برای حقوق پرداخت شده
                    if (CBox_Status.SelectedIndex == 0)
                    {
                        // The payment date becomes a yyyymmdd integer, so "1402/05/10" gives
                        // 14020510, which the balance lookup and the comparison below use.
                        double Remain = PublicClass.GetRemainOfHesab(HIDs[CBox_Hesab.SelectedIndex], Convert.ToInt32(Msk_Date_Payment.Text.Replace("/", "")), true);
                        // An edited salary that was already paid from this account by that date is
                        // in the balance; its own amount is added back, as the expense voucher does.
                        if (FrmType == 2)
                        {
                            Tb_Hoquq old = db.Tb_Hoquqs.Single(c => c.hoquq_code == Convert.ToInt32(Txt_code.Text));
                            if (old.payment_status == "پرداخت شده" && old.hesab_id == HIDs[CBox_Hesab.SelectedIndex]
                                && Convert.ToInt32(old.pay_date.Replace("/", "")) <= Convert.ToInt32(Msk_Date_Payment.Text.Replace("/", "")))
                                Remain += Convert.ToDouble(old.pay_value.Replace(",", ""));
                        }
                        // The amount is compared without commas. With Remain 5,000,000 and an
                        // entry of 6,000,000, the save stops.
                        double Value = Convert.ToDouble(Txt_mony.Text.Replace(",", ""));
                        if (Value > Remain)
                        {
                            MessageBox.Show(".حساب انتخاب شده موجودی کافی ندارد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    var TIDs = TafsiliIDs.ToArray();
                    // Both tafsili combo boxes share the item order of TafsiliIDs, so each index
                    // maps to an id the same way.
                    int BesTafsili = TIDs[CBox_Bes_Tafsili.SelectedIndex];
                    if (FrmType == 1)
                    {
                        // Txt_code must already hold a number, because Convert.ToInt32 throws on
                        // other text. An unpaid record stores an empty pay_date.
                        var newRecord = new Tb_Hoquq
                        {
                            hoquq_code = Convert.ToInt32(Txt_code.Text),
                            member_code = int_CodePersonel,
                            description = Txt_description.Text,
                            sabt_date = Msk_Date_Sabt.Text,
                            pay_value = Txt_mony.Text,
                            hesab_id = HIDs[CBox_Hesab.SelectedIndex],
                            year_id = PublicClass.CurYearID,
                            tafsili_id = TIDs[CBox_Tafsili.SelectedIndex],
                            payment_status = CBox_Status.Text,
                            bes_tafsili_id = BesTafsili,
                            pay_date = ((CBox_Status.SelectedIndex == 1) ? "" : Msk_Date_Payment.Text)
                        };

                        db.Tb_Hoquqs.InsertOnSubmit(newRecord);
                        db.SubmitChanges();

                        //ثبت شماره سند اختصاصی
                        EditID = newRecord.hoquq_code;
                        // Every salary gets a registration voucher number. A payment voucher
                        // number is added only when it is saved as paid.
                        PublicClass.InsertSanadNumber("حقوق", EditID, PublicClass.CurYearID,false);
                        if (CBox_Status.SelectedIndex == 0)
                            PublicClass.InsertSanadNumber("حقوق_پرداخت", EditID, PublicClass.CurYearID, false);
                    }
                    else
                    {
                        // Single throws if there is no row with this code, or more than one.
                        var selRecords = db.Tb_Hoquqs.Where(c => c.hoquq_code == Convert.ToInt32(Txt_code.Text)).Single();

                        selRecords.member_code = int_CodePersonel;
                        selRecords.description = Txt_description.Text;
                        selRecords.sabt_date = Msk_Date_Sabt.Text;
                        selRecords.pay_value = Txt_mony.Text;
                        selRecords.hesab_id = HIDs[CBox_Hesab.SelectedIndex];
                        selRecords.tafsili_id = TIDs[CBox_Tafsili.SelectedIndex];
                        selRecords.payment_status = CBox_Status.Text;
                        selRecords.bes_tafsili_id = BesTafsili;
                        selRecords.pay_date = ((CBox_Status.SelectedIndex == 1) ? "" : Msk_Date_Payment.Text);

                        db.SubmitChanges();
                        EditID = selRecords.hoquq_code;
                        // Payment voucher rows for this record. The query runs again at each Count
                        // and delete.
                        var RecSanads = db.Tb_SanadNumbers.Where(x => x.sanadType == "حقوق_پرداخت" && x.resID == EditID);
                        // Switching to unpaid removes any payment voucher numbers. Switching to
                        // paid creates one only if none exists, so saving twice does not duplicate
                        // it.
                        if (CBox_Status.SelectedIndex == 1)
                        {
                            if (RecSanads.Count() > 0)
                            {
                                db.Tb_SanadNumbers.DeleteAllOnSubmit(RecSanads);
                                db.SubmitChanges();
                            }
                        }
                        else
                        {
                            if (RecSanads.Count() == 0)
                                PublicClass.InsertSanadNumber("حقوق_پرداخت", EditID, PublicClass.CurYearID, false);
                        }
                    }

                    DialogResult rsltPrint = MessageBox.Show(".اطلاعات با موفقیت ثبت گردید" + "\n" + "آیا مایلید هم اکنون این سند چاپ شود؟", "ثبت", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (rsltPrint == DialogResult.Yes)
                    {
                        Frm_Report frmshow = new Frm_Report();
                        // The report type follows the payment status, and both pass the record
                        // code as the parameter.
                        if (CBox_Status.SelectedIndex == 1)
                        {
                            frmshow.frmType1 = 4;
                            frmshow.Para1 = Txt_code.Text;
                        }
                        else
                        {
                            frmshow.frmType1 = 21;
                            frmshow.Para1 = Txt_code.Text;
                        }

                        frmshow.ShowDialog();
                    }

                    Changed = 1;
                    Close();
                }
            }
        }

        private void Btn_Brows_Click(object sender, EventArgs e)
        {
            Frm_Members frmshow = new Frm_Members();
            frmshow.FrmType = 2;
            frmshow.ShowDialog();
            // select equal to 1 means a person was chosen. Otherwise the current person is kept.
            if (frmshow.select == 1)
            {
                int_CodePersonel = frmshow.int_PersonelCode;
                Txt_Name_member.Text = frmshow.str_PersonelName;
            }
        }

        /// <summary>
        /// Holds the last comma-grouped amount, so the formatter rebuilds the text only when the
        /// digits differ.
        /// </summary>
        string tmp_Money;

        private void Frm_HoquqInfo_Load(object sender, EventArgs e)
        {
            // Closing here instead of in the constructor works because the handle exists by now.
            if (NoHesab) { Close(); return; }
            GBox_Info.Text = " اطلاعات " + Localization.strSalary + " ";
            label5.Text = Localization.strMoney;
            int HesabTafsiliId = 0, HesabTafsiliId2 = 0;
            // Each lookup leaves its id at 0 when the title is missing, and Fill_Tafsili then
            // falls back to the first entry.
            var recTafsili = db.Tb_Tafsilis.Where(r => r.tafsili_title == "حقوق پرداختنی پرسنل");
            if (recTafsili.Count() > 0)
                HesabTafsiliId = recTafsili.FirstOrDefault().tafsili_id;

            var recTafsili2 = db.Tb_Tafsilis.Where(r => r.tafsili_title == "حقوق و دستمرد مستمر");
            if (recTafsili2.Count() > 0) { HesabTafsiliId2 = recTafsili2.FirstOrDefault().tafsili_id; }
            // The second title's id goes to the debit combo and the first title's id to the credit
            // combo.
            Fill_Tafsili(HesabTafsiliId2, HesabTafsiliId);
            if (FrmType == 1)
            {
                this.Text = "ثبت اطلاعات";
                // Index 1 is the unpaid item. Setting it raises CBox_Status_SelectedIndexChanged,
                // which disables the payment group and clears the payment date.
                CBox_Status.SelectedIndex = 1;
                //تعیین مقادیر پیشفرض تایخ ها
                DateTimeEngine ShamsiDate = new DateTimeEngine();

                Msk_Date_Sabt.Text = ShamsiDate.ShamsiDate_Short();
            }
            else
            {
                this.Text = "ویرایش اطلاعات";
                
                // Txt_code must hold the code of an existing record. Each FirstOrDefault below
                // runs the query again.
                var HoquqRecord = db.Tb_Hoquqs.Where(k => k.hoquq_code == Convert.ToInt32(Txt_code.Text));
                Txt_code.Text = HoquqRecord.FirstOrDefault().hoquq_code.ToString();
                Txt_Name_member.Text = HoquqRecord.FirstOrDefault().Tb_Member.name + " " + HoquqRecord.FirstOrDefault().Tb_Member.family;
                Txt_description.Text = HoquqRecord.FirstOrDefault().description;
                Txt_mony.Text = HoquqRecord.FirstOrDefault().pay_value;
                Msk_Date_Payment.Text = HoquqRecord.FirstOrDefault().pay_date;
                Msk_Date_Sabt.Text = HoquqRecord.FirstOrDefault().sabt_date;
                int_CodePersonel = Convert.ToInt32(HoquqRecord.FirstOrDefault().member_code);

                var HesabRecord = db.Tb_Hesabs.Where(k => k.hesab_id == HoquqRecord.FirstOrDefault().hesab_id);
                // An account is found by its title text. If that text is not in the list, IndexOf
                // gives -1 and the selection is cleared.
                CBox_Hesab.SelectedIndex = CBox_Hesab.Items.IndexOf(HesabRecord.FirstOrDefault().hesab_title);

                var TafsiliRecord = db.Tb_Tafsilis.Where(k => k.tafsili_id == HoquqRecord.FirstOrDefault().tafsili_id);
                CBox_Tafsili.SelectedIndex = CBox_Tafsili.Items.
                    IndexOf(TafsiliRecord.FirstOrDefault().tafsili_code + " - " +
                    TafsiliRecord.FirstOrDefault().tafsili_title);

                var TafsiliBesRecord = db.Tb_Tafsilis.Where(k => k.tafsili_id == HoquqRecord.FirstOrDefault().bes_tafsili_id);
                // The index is looked up in CBox_Tafsili, which holds the same strings in the same
                // order as CBox_Bes_Tafsili.
                CBox_Bes_Tafsili.SelectedIndex = CBox_Tafsili.Items.
                    IndexOf(TafsiliBesRecord.FirstOrDefault().tafsili_code + " - " +
                    TafsiliBesRecord.FirstOrDefault().tafsili_title);

                // Status is set last, so its change handler copies the credit tafsili already
                // chosen above into label1. In edit mode the stored payment date is kept even when
                // the status is unpaid.
                CBox_Status.SelectedIndex = CBox_Status.Items.IndexOf(HoquqRecord.FirstOrDefault().payment_status);
            }
        }

        private void Txt_mony_TextChanged(object sender, EventArgs e)
        {
            // Empty text turns into "0", so the save check on empty text only sees spaces.
            if (Txt_mony.Text.Trim() == "") Txt_mony.Text = "0";
            // Grouping starts at four characters, as in "1234".
            if (Txt_mony.Text.Length > 3)
            {
                string myInput = Txt_mony.Text.Replace(",", "");
                if (myInput != tmp_Money)
                {
                    int CurrentIndex = Txt_mony.SelectionStart;
                    int myInputLength = myInput.Length;
                    // A comma goes before each group of three digits counted from the right.
                    // Position 0 is skipped, so there is never a leading comma. For "123456", i =
                    // 3 inserts one comma, giving "123,456", and i = 0 is skipped.
                    for (int i = myInputLength - 3; i >= 0; i -= 3)
                    {
                        if (!(myInputLength - i == myInputLength))
                            myInput = myInput.Insert(i, ",");
                    }
                    tmp_Money = myInput;
                    int NewCursorPos;
                    // When a comma was added, the cursor moves one place right so it stays after
                    // the digit just typed.
                    if (Txt_mony.Text.Length < myInput.Length)
                        NewCursorPos = CurrentIndex + 1;
                    else
                        NewCursorPos = CurrentIndex;

                    Txt_mony.Text = myInput;
                    Txt_mony.SelectionStart = NewCursorPos;
                }
                try
                {
                    // Zero or negative parsed values reset the box to "0". Text beyond the Int32
                    // range throws and is left as it is.
                    if (Convert.ToInt32(Txt_mony.Text.Replace(",", "")) <= 0)
                    {
                        Txt_mony.Text = "0";
                    }
                }
                catch { }
            }
        }

        private void Txt_mony_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumberEngine NumberEng = new NumberEngine();
            // The check of each typed key is left to NumberEngine.
            NumberEng.Input_Checker(e, 2);
        }

        private void Btn_Tafsili_Lookup_Click(object sender, EventArgs e)
        {
            Frm_TafsiliLookup OtherFrm = new Frm_TafsiliLookup();
            OtherFrm.ShowDialog();
            // The choice is matched by rebuilding the "code - title" text from the grid's current
            // row. A null cell adds nothing, and text not in the list gives index -1.
            if (OtherFrm.Selected)
                CBox_Tafsili.SelectedIndex = CBox_Tafsili.Items.IndexOf(OtherFrm.DBGrid_Tafsili.CurrentRow.Cells["Clmn_Tafsili_code"].Value?.ToString() + " - " +
                    OtherFrm.DBGrid_Tafsili.CurrentRow.Cells["Clmn_Tafsili_title"].Value?.ToString());
        }

        private void CBox_Status_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CBox_Status.SelectedIndex == 0)
            {
                // label1 sits on the payment group's debit row and shows the credit tafsili of the
                // registration voucher.
                GBox_PaymentHoquq.Enabled = true;
                label1.Text = CBox_Bes_Tafsili.Text;
                // Today's date is filled in only when the payment date is blank, so a date already
                // typed is kept.
                if (Msk_Date_Payment.Text.Replace("/", "").Trim() == "")
                {
                    DateTimeEngine sanadDate = new DateTimeEngine();
                    Msk_Date_Payment.Text = sanadDate.ShamsiDate_Short();
                }

            }
            else
            {
                GBox_PaymentHoquq.Enabled = false;
                label1.Text = "_";
                // Only a new record has its payment date cleared. An edited record keeps the
                // stored date.
                if (FrmType == 1)
                    Msk_Date_Payment.Text = "";
            }
        }

        private void Btn_Bes_tafsili_Click(object sender, EventArgs e)
        {
            Frm_TafsiliLookup OtherFrm = new Frm_TafsiliLookup();
            OtherFrm.ShowDialog();
            // Matches the looked-up row the same way as Btn_Tafsili_Lookup_Click, but sets the
            // credit combo box.
            if (OtherFrm.Selected)
                CBox_Bes_Tafsili.SelectedIndex = CBox_Bes_Tafsili.Items.IndexOf(OtherFrm.DBGrid_Tafsili.CurrentRow.Cells["Clmn_Tafsili_code"].Value?.ToString() + " - " +
                    OtherFrm.DBGrid_Tafsili.CurrentRow.Cells["Clmn_Tafsili_title"].Value?.ToString());
        }

        private void CBox_Bes_Tafsili_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps label1 in step with the credit choice while the paid status is selected, and
            // shows "_" otherwise.
            if (CBox_Status.SelectedIndex == 0)
                label1.Text = CBox_Bes_Tafsili.Text;
            else
                label1.Text = "_";

        }

    }
}
