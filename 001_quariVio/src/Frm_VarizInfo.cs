/*
 * Records or edits a deposit into the account in SelectedHesabCode, taken either from another
 * account or as cash against a detail (tafsili) code. On load the combo box is filled with the
 * other accounts. Choosing cash makes RB_Naghd_CheckedChanged refill it with tafsili codes. Each
 * fill also appends the matching database ids to a list, and Btn_Save_Click uses the combo's
 * selected index as a position in that list to get the source id. On save the form inserts or
 * updates a Tb_Variz row, can print it, and sets Changed for the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace quariVio
{
    public partial class Frm_VarizInfo : Form
    {
        /// <summary>
        /// Set true only after a successful save, so the caller can tell whether to reload its
        /// data.
        /// </summary>
        public bool Changed = false;

        /// <summary>
        /// Account ids added in the same order as the account titles in CBox_fromHesab.
        /// </summary>
        private List<int> HesabIDs = new List<int>();
        /// <summary>
        /// Tafsili ids added in the same order as the "code - title" entries in CBox_fromHesab.
        /// </summary>
        private List<int> TafsiliIDs = new List<int>();
        private DateTimeEngine dt = new DateTimeEngine();
        private Models.DBStructureContext db = new Models.DBStructureContext(PublicClass.strConn);

        /// <summary>
        /// Must be set before the form is shown, since the Load handler reads it; VarizCode must
        /// name an existing deposit when editing, or Single throws.
        /// </summary>
        public int FrmType = 0;
        public int VarizCode = 0;
        //FrmTyp = 1 es for insert new varize
        //FrmTyp != 1 es for edit

        public int SelectedHesabCode;
        //Hesabi ke variz be an va-riz shode (bedehkar)

        public Frm_VarizInfo()
        {
            InitializeComponent();
            // Defaults the date to today; in edit mode the Load handler overwrites it with the
            // stored date.
            Msk_Date.Text = dt.ShamsiDate_Short();
        }


        private void FillHesab()
        {
            CBox_fromHesab.Items.Clear();
            foreach (var tb_tmp in db.Tb_Hesabs)
            {
                if (tb_tmp.hesab_id != SelectedHesabCode)
                {
                    HesabIDs.Add(tb_tmp.hesab_id);
                    CBox_fromHesab.Items.Add(tb_tmp.hesab_title);
                }

            }

            if (HesabIDs.Count > 0)
            {
                // Only a new deposit gets a default selection; in edit mode the Load handler
                // selects the stored source afterwards.
                if (FrmType == 1)
                    try { CBox_fromHesab.SelectedIndex = 0; }
                    catch { }
            }
            else
            {
                // With no other account to transfer from, cash is forced, and this raises
                // CheckedChanged, which loads the tafsili list.
                RB_Naghd.Checked = true;
                RB_Enteghal.Enabled = false;
            }
        }

        private void Fill_Tafsili()
        {
            CBox_fromHesab.Items.Clear();
            foreach (var tb_tmp in db.Tb_Tafsilis.OrderBy(x => x.tafsili_code))
            {
                CBox_fromHesab.Items.Add(tb_tmp.tafsili_code + " - " + tb_tmp.tafsili_title);
                TafsiliIDs.Add(tb_tmp.tafsili_id);
            }
            // With no tafsili codes a cash deposit has no source, so the form warns and closes.
            if (CBox_fromHesab.Items.Count > 0) CBox_fromHesab.SelectedIndex = 0;
            else
            {
                MessageBox.Show(".ابتدا کدهای تفصیلی را در قسمت امور حسابداری تعریف نمایید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
            }
        }

        private void Brn_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Frm_Variz_Load(object sender, EventArgs e)
        {
            // Fills the account list first so HesabIDs exists before an edited transfer looks up
            // its index in it.
            FillHesab();

            if (FrmType == 1) this.Text = "ثبت واریز جدید";
            else
            {
                this.Text = "ویرایش واریز";
                var tb_tmp = db.Tb_Varizs.Single(x => x.variz_id == VarizCode);
                if (tb_tmp.variz_type == 1)
                {
                    RB_Enteghal.Checked = true;
                    // HesabIDs.IndexOf returns -1 if the source account is not listed, which
                    // leaves nothing selected.
                    CBox_fromHesab.SelectedIndex = HesabIDs.IndexOf(tb_tmp.fromHesab);
                }
                else
                {
                    // Checking cash raises CheckedChanged, which loads the tafsili entries, so the
                    // IndexOf on the next line can find the rebuilt "code - title" text.
                    RB_Naghd.Checked = true;
                    var tb_tmp2 = db.Tb_Tafsilis.Where(x => x.tafsili_id == tb_tmp.fromHesab);
                    CBox_fromHesab.SelectedIndex = CBox_fromHesab.Items.IndexOf(tb_tmp2.Single().tafsili_code + " - " + tb_tmp2.Single().tafsili_title);
                }
                txt_Tozihat.Text = tb_tmp.tozihat;
                Msk_Date.Text = tb_tmp.variz_date;
                txt_Value.Text = tb_tmp.variz_value;
            }

            var tb_tmp1 = db.Tb_Hesabs.Single(x => x.hesab_id == SelectedHesabCode);
            lbl_Bedehkar.Text = "حساب بدهکار : " + tb_tmp1.hesab_title;
        }

        string tmp_Money = "";
        /// <summary>
        /// Inserts thousands separators as the user types. For example "123456" has length 6, so a
        /// comma goes in at 3, giving "123,456"; at i = 0 the test tmpL - i == tmpL skips the
        /// insert, so no comma appears at the front.
        /// </summary>
        private void txt_Value_TextChanged(object sender, EventArgs e)
        {
            if (txt_Value.Text.Trim() == "") txt_Value.Text = "0";

            if (txt_Value.Text.Length > 3)
            {
                string xx = txt_Value.Text.Replace(",", "");
                if (xx != tmp_Money)
                {
                    int TmpCurSel = txt_Value.SelectionStart;
                    int tmpL = xx.Length;

                    for (int i = tmpL - 3; i >= 0; i = i - 3)
                    {
                        if (!((tmpL - i) == tmpL)) xx = xx.Insert(i, ",");
                    }

                    tmp_Money = xx;
                    int tmpX;
                    // If the new text is longer, the caret moves one place right to stay after the
                    // same digit.
                    if (txt_Value.Text.Length < xx.Length) tmpX = TmpCurSel + 1; else tmpX = TmpCurSel;
                    txt_Value.Text = xx;
                    txt_Value.SelectionStart = tmpX;
                }

                try
                {
                    // Values of zero or less reset to "0"; text that is not a number or does not
                    // fit in an int makes Convert throw, and the exception is swallowed.
                    if (Convert.ToInt32(txt_Value.Text.Replace(",", "")) <= 0)
                    {
                        txt_Value.Text = "0";
                    }
                }
                catch { }
            }
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // The amount is checked first, then the source selection, then the date, and only the
            // first failed check is shown.
            if (txt_Value.Text == "0" || !txt_Value.Text.Replace(",", "").All(char.IsDigit))
            {
                MessageBox.Show(".مبلغ را وارد نکرده اید", "هشدار0", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (CBox_fromHesab.SelectedIndex < 0)
            {
                MessageBox.Show(".حساب را انتخاب نکرده اید", "هشدار0", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (!dt.IsShamsiDate(Msk_Date.Text, false))
            {
                MessageBox.Show(".تاریخ وارد شده صحیح نمی باشد", "هشدار0", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                int FromHes = 0;
                int tmpCodeType = 0;

                if (RB_Enteghal.Checked)
                {
                    FromHes = HesabIDs[CBox_fromHesab.SelectedIndex];
                    tmpCodeType = 1;
                }
                else
                {
                    FromHes = TafsiliIDs[CBox_fromHesab.SelectedIndex];
                    tmpCodeType = 2;
                }

                // After SubmitChanges the insert has its generated variz_id, which is used for the
                // document number and for the report.
                if (FrmType == 1)
                {
                    var tb_tmp = new Models.Tb_Variz
                    {
                        variz_date=Msk_Date.Text ,
                        variz_value=txt_Value.Text ,
                        tozihat=txt_Tozihat.Text ,
                        fromHesab=FromHes ,
                        hesab_id=SelectedHesabCode,
                        year_id=PublicClass.CurYearID ,
                        variz_type=tmpCodeType ,
                    };

                    db.Tb_Varizs.InsertOnSubmit(tb_tmp); db.SubmitChanges();
                    VarizCode = tb_tmp.variz_id;

                    //ثبت شماره سند 
                    PublicClass.InsertSanadNumber("واریز", tb_tmp.variz_id, PublicClass.CurYearID, false);
                }
                else
                {
                    // Editing leaves hesab_id and year_id as they were stored.
                    var tb_tmp = db.Tb_Varizs.Single(c => c.variz_id == VarizCode);
                    tb_tmp.variz_date = Msk_Date.Text;
                    tb_tmp.variz_value = txt_Value.Text;
                    tb_tmp.tozihat = txt_Tozihat.Text;
                    tb_tmp.fromHesab = FromHes;
                    tb_tmp.variz_type = tmpCodeType;

                    db.SubmitChanges();
                }

                DialogResult rslt = MessageBox.Show(".اطلاعات با موفقیت ثبت گردید\nآیا مایلید هم اکنون این سند چاپ شود؟", "ثبت", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (rslt == System.Windows.Forms.DialogResult.Yes)
                {
                    Frm_Report frm = new Frm_Report();
                    // Report type 7 with the deposit id as its parameter prints the saved
                    // document.
                    frm.frmType1 = 7;
                    frm.Para1 = VarizCode.ToString();
                    frm.ShowDialog();
                }

                Changed = true;
                Close();
            }
        }

        /// <summary>
        /// Also runs when RB_Naghd is unchecked, so switching back to transfer reloads the account
        /// list.
        /// </summary>
        private void RB_Naghd_CheckedChanged(object sender, EventArgs e)
        {
            if (RB_Naghd.Checked)
            {
                Fill_Tafsili();
                // In cash mode the combo shrinks and moves right to make room for the lookup
                // button at Left 8; 38 + 317 gives the same right edge as 12 + 343.
                CBox_fromHesab.Width = 317;
                CBox_fromHesab.Left = 38;
                Btn_Tafsili_Lookup.Visible = true;

            }
            else
            {
                FillHesab();
                CBox_fromHesab.Width = 343;
                CBox_fromHesab.Left = 12;
                Btn_Tafsili_Lookup.Visible = false;
            }
        }

        private void Btn_Tafsili_Lookup_Click(object sender, EventArgs e)
        {
            Frm_TafsiliLookup frm = new Frm_TafsiliLookup();
            frm.ShowDialog();

            // Builds the "code - title" text the same way Fill_Tafsili does so IndexOf can match
            // the row picked in the lookup grid.
            if (frm.Selected) CBox_fromHesab.SelectedIndex = CBox_fromHesab.Items.IndexOf(frm.DBGrid_Tafsili.CurrentRow.Cells["Clmn_Tafsili_code"].Value + " - " + frm.DBGrid_Tafsili.CurrentRow.Cells["Clmn_Tafsili_title"].Value);
        }
    }
}
