/*
 * Edits one expense voucher and its lines. In edit mode the caller must set FrmType and put the
 * voucher code in txt_Code before Load runs. The lines live in the in-memory TempTable, which the
 * grid shows. Add and Edit copy the fields of a Frm_Hazineh_Item dialog into TempTable rows, and
 * Delete removes a row and queues its stored id. Save checks the inputs, then writes the header
 * and the lines through the DBStructureContext. A line with id 0 is inserted and any other line is
 * updated, and in edit mode the queued ids are deleted last.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using quariVio.Models;

namespace quariVio
{
    //-----
    public class Frm_Hazineh_Info : System.Windows.Forms.Form
    {
        /// <summary>
        /// Registered as the form's CancelButton with DialogResult.Cancel, so it closes without
        /// saving and ChangeInfo stays false.
        /// </summary>
        internal Button Btn_Close;
        /// <summary>
        /// This is the AcceptButton. RB_Naghdi_CheckedChanged changes its caption and width when
        /// the payment mode changes.
        /// </summary>
        internal Button Btn_Save;
        /// <summary>
        /// Hidden and read-only, it holds the voucher code. Load parses it in edit mode, and Save
        /// replaces the add-mode placeholder text with the code that the insert returns.
        /// </summary>
        public TextBox txt_Code;
        /// <summary>
        /// Bound to TempTable and read-only, with AllowUserToAddRows off, so its row count is
        /// always the number of voucher lines.
        /// </summary>
        public DataGridView DBGrid_Hazineh;
        private Button Btn_Edit;
        private Label lbl_Currency;
        private Button Btn_Delete;
        private Button Btn_Add;
        /// <summary>
        /// Read-only. CalculateSum writes it, edit-mode Load fills it from the stored header money,
        /// and Save stores its text as the header money.
        /// </summary>
        public TextBox txt_SumValue;
        private Label label10;
        private RadioButton RB_Naghdi;
        /// <summary>
        /// Its items are parallel to HesabIDs, so item i is the account whose id is HesabIDs[i].
        /// </summary>
        public ComboBox CBox_Hesab;
        /// <summary>
        /// Its items are parallel to TafsiliIDs and are shown as "code - title". Load and the
        /// lookup button rebuild that same text to find an index.
        /// </summary>
        public ComboBox CBox_Tafsili;
        public Button Btn_Tafsili_Lookup;
        private GroupBox groupBox1;
        /// <summary>
        /// The mask 0000/00/00 keeps the date at a fixed width. Save compares it as text with
        /// today's date and strips the slashes to pass it to GetRemainOfHesab as an integer.
        /// </summary>
        public MaskedTextBox txt_Date;
        private Label label6;
        private GroupBox groupBox2;
        private DataGridViewTextBoxColumn Clmn_Code;
        private DataGridViewTextBoxColumn Clmn_Date;
        private DataGridViewTextBoxColumn Clmn_Desc;
        private DataGridViewTextBoxColumn Clmn_Value;
        private DataGridViewTextBoxColumn Clmn_Vahed;
        private DataGridViewTextBoxColumn Clmn_Contact;
        private DataGridViewTextBoxColumn Clmn_TafsiliId;
        /// <summary>
        /// Non-cash mode. Load checks it when the stored pay_type is anything other than the cash
        /// text, and Save then needs a tafsili entry and a single contact.
        /// </summary>
        public RadioButton RB_Aghsat;
        private Label label1;
        public TextBox txt_Desc;
        //-----
        DBStructureContext db = new DBStructureContext(PublicClass.strConn);
        /// <summary>
        /// Only FormTypeAdd is tested for add mode. Load and the write branch of Save treat any
        /// other value as edit.
        /// </summary>
        public int FrmType = 0;
        DateTimeEngine dteClass = new DateTimeEngine();
        NumberEngine num = new NumberEngine();
        /// <summary>
        /// Set true only at the end of a completed Save, just before Close. The caller reads it to
        /// learn that data changed.
        /// </summary>
        public bool ChangeInfo = false;
        /// <summary>
        /// Filled by PublicClass.FillHesabBox together with CBox_Hesab. An index into the combo is
        /// an index into this list.
        /// </summary>
        List<int> HesabIDs = new List<int>();
        /// <summary>
        /// Stored ids of lines removed in the grid. Only the edit branch of Save reads it. In add
        /// mode every line has id 0, so nothing is queued.
        /// </summary>
        List<int> DeletedCodesList = new List<int>();
        /// <summary>
        /// Working copy of the voucher lines and the grid's data source. Edit and delete take the
        /// table row bound to the grid's current row, so a sorted grid still changes the row shown.
        /// </summary>
        DataTable TempTable = new DataTable("Tb_Hazine_Item");
        /// <summary>
        /// Scratch variable used only while the constructor builds TempTable's columns.
        /// </summary>
        DataColumn TempColumn = null;
        /// <summary>
        /// Parallel to CBox_Tafsili's items and rebuilt by Fill_Tafsili. Save maps the selected
        /// index through it.
        /// </summary>
        public List<int> TafsiliIDs = new List<int>();
        private IContainer components = null;
        //-----
        public Frm_Hazineh_Info()
        {
            // Must run first because everything below fills or binds controls that it creates.
            // Fill_Tafsili(0) then selects the default tafsili entry.
            InitializeComponent();
            //-----
            Fill_Tafsili(0);
            //-----
            if (!PublicClass.FillHesabBox (ref CBox_Hesab, ref HesabIDs, (int)PublicClass.enumAccDefultHesabType.DabestanHesabCode))
                MessageBox.Show (".ابتدا حساب دبستان را در قسمت تنظیمات تعریف نمایید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            //-----
            //TEMPTABLE
            //-----
            TempColumn = new DataColumn("hazine_item_id");
            // Each column name matches a grid column's DataPropertyName in InitializeComponent.
            // The Clmn_* cells get their values that way, so renaming a column here breaks every
            // cell lookup.
            TempColumn.DataType = typeof(int);
            TempTable.Columns.Add(TempColumn);
            //-----
            TempColumn = new DataColumn("vahed_code");
            TempColumn.DataType = typeof(int);
            TempTable.Columns.Add(TempColumn);
            //-----
            TempColumn = new DataColumn("hazine_item_date");
            TempColumn.DataType = typeof(string );
            TempTable.Columns.Add(TempColumn);
            //-----
            TempColumn = new DataColumn("hazine_item_value");
            TempColumn.DataType = typeof(string);
            TempTable.Columns.Add(TempColumn);
            //-----
            TempColumn = new DataColumn("hazine_item_desc");
            TempColumn.DataType = typeof(string);
            TempTable.Columns.Add(TempColumn);
            //-----
            TempColumn = new DataColumn("contact_id");
            TempColumn.DataType = typeof(int);
            TempTable.Columns.Add(TempColumn);
            //-----
            TempColumn = new DataColumn("tafsili_id");
            // This column is typed as a string while contact_id and vahed_code are ints. Edit and
            // Save read every cell through ToString and int.Parse, so both forms work.
            TempColumn.DataType = typeof(string);
            TempTable.Columns.Add(TempColumn);
            //-----
            DataSet DS = new DataSet();
            // DS.Tables[0] is TempTable itself, so rows added to or removed from TempTable show up
            // in the grid directly.
            DS.Tables.Add(TempTable);
            //-----
            DBGrid_Hazineh.DataSource = DS.Tables[0];
        }
        //-----
        private void Fill_Tafsili(int selectedID)
        {
            // Both lists are cleared together so that combo item i and TafsiliIDs[i] stay aligned.
            CBox_Tafsili.Items.Clear ();
            TafsiliIDs.Clear ();
            //-----
            int selIndex = 0;
            int n = 0;
            //-----
            foreach (Tb_Tafsili ob in db.Tb_Tafsilis.OrderBy(o => o.tafsili_code))
            {
                // The "code - title" text is the key that Load and Btn_Tafsili_Lookup_Click use
                // with Items.IndexOf.
                CBox_Tafsili.Items.Add(ob.tafsili_code + " - " + ob.tafsili_title);
                TafsiliIDs.Add(ob.tafsili_id);
                // A positive selectedID selects that id. Otherwise the entry with the fixed
                // default title is selected. With no match the index stays 0. For example, ids
                // ordered by code [5, 9, 12] with selectedID 9 give selIndex 1.
                if (selectedID > 0)
                {
                    if (ob.tafsili_id == selectedID)
                        selIndex = n;
                }
                else
                {
                    if (ob.tafsili_title == "حساب های پرداختنی")
                        selIndex = n;
                }
                n++;
            }
            //-----
            CBox_Tafsili.SelectedIndex = selIndex;
        }
        //-----
        private void CalculateSum()
        {
            // Adds up every grid row's amount after removing thousands separators. For example
            // "1,250,000" and "300" give 1250300, which SetMonyStyle formats back into the total
            // box.
            double Sum = 0;
            //-----
            foreach (DataGridViewRow r in DBGrid_Hazineh.Rows)
            {
                Sum += Convert.ToDouble(r.Cells[Clmn_Value.Name].Value.ToString().Replace(",", ""));
            }
            //-----
            txt_SumValue.Text = new NumberEngine().SetMonyStyle(Sum.ToString());
        }
        //-----
        private void Frm_SanadInfo_Load(object sender, EventArgs e)
        {
            // The currency label comes from Localization rather than from the designer text.
            lbl_Currency.Text = Localization.strMoney;
            //-----
            if (FrmType == (int)PublicClass.enumFormType.FormTypeAdd)
            {
                this.Text = "ثبت اطلاعات";
                //-----
                txt_Code.Text = "خودکار";
                // A new voucher defaults to today's short Shamsi date.
                txt_Date.Text = dteClass.ShamsiDate_Short ();
            }
            else
            {
                this.Text = "ویرایش اطلاعات";
                //-----
                var EditRecord = db.Tb_Hazines.Where(x => x.sanad_code == Convert.ToInt32 (txt_Code.Text));
                //-----
                if (EditRecord.Count () > 0)
                {
                    txt_Date.Text = EditRecord.FirstOrDefault().sanad_date;
                    //-----
                    var qHesab = db.Tb_Hesabs.Where(x => x.hesab_id == EditRecord.FirstOrDefault().hesab_id);
                    // The account is matched by its title. If the title is not in the list,
                    // IndexOf returns -1 and the selection is cleared, which
                    // CBox_Hesab_SelectedIndexChanged guards against.
                    CBox_Hesab.SelectedIndex = CBox_Hesab.Items.IndexOf(qHesab.FirstOrDefault().hesab_title);
                    //-----
                    var qTafsili = db.Tb_Tafsilis.Where(x => x.tafsili_id == EditRecord.FirstOrDefault().tafsili_id);
                    // The tafsili entry is matched by rebuilding the "code - title" text. A
                    // missing row clears the selection.
                    if (qTafsili.Count () > 0)
                        CBox_Tafsili.SelectedIndex = CBox_Tafsili.Items.IndexOf(qTafsili.FirstOrDefault().tafsili_code + " - " + qTafsili.FirstOrDefault().tafsili_title);
                    else
                        CBox_Tafsili.SelectedIndex = -1;
                    //-----
                    txt_Desc.Text = EditRecord.FirstOrDefault().tozihat;
                    // The total is taken from the stored header text, not recomputed from the
                    // lines.
                    txt_SumValue.Text = EditRecord.FirstOrDefault().money;
                    //-----
                    //TEMPTABLE
                    //-----
                    var qItem = db.Tb_Hazine_Items.Where(x => x.hazine_id == EditRecord.FirstOrDefault().sanad_code);
                    //-----
                    foreach (Tb_Hazine_Item i in qItem)
                    {
                        // Each stored line keeps its real hazine_item_id, which makes Save update
                        // it rather than insert it.
                        DataRow dr = TempTable.NewRow();
                        dr["hazine_item_id"] = i.hazine_item_id;
                        dr["vahed_code"] = i.vahed_code;
                        dr["hazine_item_date"] = i.hazine_item_date;
                        dr["hazine_item_value"] = i.hazine_item_value;
                        dr["hazine_item_desc"] = i.hazine_item_desc;
                        dr["contact_id"] = i.contact_id;
                        dr["tafsili_id"] = i.tafsili_id;
                        TempTable.Rows.Add(dr);
                        //-----
                        Btn_Edit.Enabled = true;
                        Btn_Delete.Enabled = true;
                        // Lets the UI process pending messages while the lines are being loaded.
                        Application.DoEvents();
                    }
                    //-----
                    if (EditRecord.FirstOrDefault().pay_type != "نقد")
                    {
                        // Setting this fires RB_Naghdi_CheckedChanged, which disables the account
                        // combo and enables the tafsili controls.
                        RB_Aghsat.Checked = true;
                    }
                }
            }
        }
        //-----
        private void Btn_Add_Click(object sender, System.EventArgs e)
        {
            // The dialog is modal. Its public fields are read only when it reports ChangeInfo.
            Frm_Hazineh_Item frm = new Frm_Hazineh_Item();
            frm.intAddOrEdit = (int)PublicClass.enumFormType.FormTypeAdd;
            frm.ShowDialog();
            //-----
            if (frm.ChangeInfo == true)
            {
                //-----
                //TEMPTABLE
                //-----
                DataRow[] check = TempTable.Select("hazine_item_desc='" + frm.Txt_Detail.Text.Replace("'", "''") + "'");
                //-----
                if (check.Count() > 0)
                {
                    MessageBox.Show(".سند تکراری است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                //-----
                DataRow[] contactIDChk = TempTable.Select ("contact_id<>" +frm.SelectedContactID.ToString ());
                //-----
                if (contactIDChk.Count() > 0)
                    MessageBox.Show(".پیشنهاد می شود در هر سند فقط اقلام مربوط به یک طرف حساب را ثبت نمایید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                //-----
                DataRow dr = TempTable.NewRow();
                // Id 0 marks a line that is not yet in the database, so Save inserts it.
                dr["hazine_item_id"] = "0";
                dr["vahed_code"] = frm.SelectedVahedID;
                dr["hazine_item_date"] = frm.Msk_Date.Text;
                dr["hazine_item_value"] = frm.Txt_Money.Text;
                dr["hazine_item_desc"] = frm.Txt_Detail.Text;
                dr["contact_id"] = frm.SelectedContactID;
                dr["tafsili_id"] = frm.SelectedTafsiliID;
                TempTable.Rows.Add(dr);
                //-----
                CalculateSum();
                //-----
                Btn_Delete.Enabled = true;
                Btn_Edit.Enabled = true;
            }
        }
        //-----
        private void Btn_Edit_Click(object sender, System.EventArgs e)
        {
            // The dialog is prefilled from the current row's hidden cells. Unlike Add, no
            // duplicate-description check runs after editing.
            Frm_Hazineh_Item frm = new Frm_Hazineh_Item();
            frm.intAddOrEdit = (int)PublicClass.enumFormType.FormTypeEdit;
            frm.SelectedTafsiliID = Convert.ToInt32(DBGrid_Hazineh.CurrentRow.Cells[Clmn_TafsiliId.Name].Value.ToString());
            frm.SelectedContactID = Convert.ToInt32(DBGrid_Hazineh.CurrentRow.Cells[Clmn_Contact.Name].Value.ToString());
            frm.SelectedVahedID = Convert.ToInt32(DBGrid_Hazineh.CurrentRow.Cells[Clmn_Vahed.Name].Value.ToString());
            frm.Msk_Date.Text = DBGrid_Hazineh.CurrentRow.Cells[Clmn_Date.Name].Value.ToString();
            frm.Txt_Money.Text = DBGrid_Hazineh.CurrentRow.Cells[Clmn_Value.Name].Value.ToString();
            frm.Txt_Detail.Text = DBGrid_Hazineh.CurrentRow.Cells[Clmn_Desc.Name].Value.ToString();
            frm.ShowDialog();
            //-----
            if (frm.ChangeInfo == true)
            {
                //-----
                //TEMPTABLE
                //-----
                // The grid row's own table row: a column sort reorders the grid, not TempTable.
                DataRow EditRow = ((DataRowView)DBGrid_Hazineh.CurrentRow.DataBoundItem).Row;
                // hazine_item_id is left as it is, so a stored line is updated at save and a new
                // line keeps id 0 and is inserted.
                EditRow["vahed_code"] = frm.SelectedVahedID;
                EditRow["tafsili_id"] = frm.SelectedTafsiliID;
                EditRow["contact_id"] = frm.SelectedContactID;
                EditRow["hazine_item_date"] = frm.Msk_Date.Text;
                EditRow["hazine_item_value"] = frm.Txt_Money.Text;
                EditRow["hazine_item_desc"] = frm.Txt_Detail.Text;
                //-----
                CalculateSum();
            }
        }
        //-----
        private void Btn_Delete_Click(object sender, System.EventArgs e)
        {
            // The current grid row is the one removed.
            int RowIndex = DBGrid_Hazineh.CurrentRow.Index;
            //-----
            if (RowIndex < 0)
            {
                MessageBox.Show(".هیچ هزینه ای جهت حذف انتخاب نشده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            //-----
            if (DBGrid_Hazineh.Rows.Count == 1)
            {
                MessageBox.Show("هیج مقداری باقی نمی ماند! اقدام به حذف کل هزینه نمایید!", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            //-----
            // The stored line is deleted only when the voucher is saved (DeletedCodesList). The id
            // below is read from CurrentRow before Remove, because after removal CurrentRow
            // refers to another row.
            string strMony = DBGrid_Hazineh.CurrentRow.Cells[Clmn_Value.Name].Value.ToString().Replace(",", "");
            //-----
            //ADD DELETED CODE TO LIST
            //-----
            int HazineItemID = int.Parse (DBGrid_Hazineh.CurrentRow.Cells [Clmn_Code.Name].Value.ToString ());
            //-----
            //Remove Row From TableTemp:
            TempTable.Rows.Remove(((DataRowView)DBGrid_Hazineh.CurrentRow.DataBoundItem).Row);
            //-----
            if (HazineItemID > 0) 
                DeletedCodesList.Add (HazineItemID);
            //-----
            CalculateSum();
            //-----
            if (DBGrid_Hazineh.Rows.Count == 0)
            {
                Btn_Edit.Enabled = false;
                Btn_Delete.Enabled = false;
            }
        }
        //-----
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // The checks run in order, and each one returns early with the form still open and
            // nothing written.
            if (DBGrid_Hazineh.Rows.Count == 0)
            {
                MessageBox.Show(".هیچ هزینه ای وارد نشده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            //-----
            if (new DateTimeEngine().ShamsiDate_Short().CompareTo(txt_Date.Text) < 0)
            {
                DialogResult DR0 = MessageBox.Show("تاریخ این سند هنوز فرا نرسیده است.\nآیا از ثبت آن اطمینان دارید؟", "ثبت", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (DR0 == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
            }
            //-----
            // Both modes store the account, so an empty list (no account defined) stops either.
            if (CBox_Hesab.SelectedIndex == -1)
            {
                MessageBox.Show(".هیچ حسابی انتخاب نشده است!", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            //-----
            if (RB_Aghsat.Checked == true && CBox_Tafsili.SelectedIndex == -1)
            {
                MessageBox.Show("هیچ حسابی انتخاب نشده است!", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            //-----
            if (RB_Aghsat.Checked == true)
            {
                // Collects the distinct contact_id values of all lines. For example, contacts 7, 7
                // and 9 give two entries, and the save is refused.
                List<string> tmpList = new List<string>();
                string tmpConID = "";
                //-----
                foreach (DataGridViewRow r in DBGrid_Hazineh.Rows)
                {
                    tmpConID = r.Cells[Clmn_Contact.Name].Value.ToString();
                    if (!tmpList.Contains(tmpConID))
                        tmpList.Add(tmpConID);
                }
                //-----
                if (tmpList.Count > 1)
                {
                    MessageBox.Show(".در حالت غیر نقد، طرف حساب اقلام ثبت شده نباید متفاوت باشد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            //-----
            int[] HesabCode = HesabIDs.ToArray();
            int[] TafsiliCode = TafsiliIDs.ToArray();
            //-----
            if (RB_Naghdi.Checked == true)
            {
                // Only cash vouchers check the balance. The date is passed as digits with the
                // slashes removed.
                double HesabRemain = PublicClass.GetRemainOfHesab(HesabCode[CBox_Hesab.SelectedIndex], Convert.ToInt32(txt_Date.Text.Replace("/", "")), true);
                //-----
                if (FrmType == (int)PublicClass.enumFormType.FormTypeEdit)
                {
                    // When an edited voucher keeps its account, its previously stored amount is
                    // added back to the balance. For example, a balance of 200,000 plus a stored
                    // 500,000 allows a new total of up to 700,000.
                    Tb_Hazine o = db.Tb_Hazines.Where (x=>x.sanad_code == Convert.ToInt32 (txt_Code.Text)).Single ();
                    //-----
                    if (HesabCode[CBox_Hesab.SelectedIndex] == o.hesab_id)
                        HesabRemain += Convert.ToDouble (o.money.Replace (",", ""));
                }
                //-----
                double tmpMony = Convert.ToDouble(txt_SumValue.Text.Replace(",", ""));
                //-----
                if (RB_Naghdi.Checked == true)
                {
                    if (HesabRemain < tmpMony)
                    {
                        MessageBox.Show(".حساب انتخاب شده موجودی کافی ندارد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
            }
            //-----
            int SanadCode = 0;
            //-----
            if (FrmType == (int)PublicClass.enumFormType.FormTypeAdd)
            {
                //---
                Tb_Hazine H = new Tb_Hazine();

                H.sanad_date = txt_Date.Text;
                H.sanad_time = dteClass.Time_Now_Short();
                // The attachment count stored on the header is the number of lines.
                H.attach_count = DBGrid_Hazineh.Rows.Count;
                H.money = txt_SumValue.Text;
                H.tozihat = txt_Desc.Text;
                //-----
                H.hesab_id = HesabCode[CBox_Hesab.SelectedIndex];
                H.year_id = PublicClass.CurYearID;
                //-----
                if (RB_Naghdi.Checked == true)
                {
                    // A cash voucher takes its tafsili id from the chosen account's own row. Only
                    // if that row is not found does it fall back to the selected tafsili entry.
                    H.pay_type = "نقد";

                    var qHesab = (from E1 in db.Tb_Hesabs
                                  where E1.hesab_id == HesabCode[CBox_Hesab.SelectedIndex]
                                  select E1);
                    //-----
                    if (qHesab.Count () > 0)
                        H.tafsili_id = qHesab.FirstOrDefault().tafsili_id;
                    else
                        H.tafsili_id = TafsiliCode[CBox_Tafsili.SelectedIndex];
                }
                else
                {
                    H.pay_type = "غیرنقد";
                    H.tafsili_id = TafsiliCode[CBox_Tafsili.SelectedIndex];
                }
                //-----
                db.Tb_Hazines.InsertOnSubmit(H);
                // The header must be submitted before the lines, because the lines use the
                // sanad_code read back from H after this call.
                db.SubmitChanges();

                SanadCode = H.sanad_code;

                // The form now shows the real code in place of the placeholder.
                txt_Code.Text = SanadCode.ToString();

                foreach (DataGridViewRow r in DBGrid_Hazineh.Rows)
                {
                    Tb_Hazine_Item HI = new Tb_Hazine_Item();
                    //-----
                    HI.hazine_id = SanadCode;
                    HI.vahed_code = int.Parse(r.Cells[Clmn_Vahed.Name].Value.ToString());
                    // In add mode every line is given the header date. The edit branch keeps each
                    // row's own date instead.
                    HI.hazine_item_date = txt_Date.Text;
                    HI.hazine_item_value = r.Cells[Clmn_Value.Name].Value.ToString();
                    HI.hazine_item_desc = r.Cells[Clmn_Desc.Name].Value.ToString();
                    HI.tafsili_id = int.Parse (r.Cells[Clmn_TafsiliId.Name].Value.ToString());
                    HI.contact_id = int.Parse(r.Cells[Clmn_Contact.Name].Value.ToString());
                    //-----
                    db.Tb_Hazine_Items.InsertOnSubmit(HI);
                    // Each line is submitted separately as it is inserted.
                    db.SubmitChanges();
                }
                //-----
                //ADDSANADNUM
                //-----
                PublicClass.InsertSanadNumber("هزینه", SanadCode, PublicClass.CurYearID, false);
            }
            else
            {
                // The edit branch rewrites the header already stored under this code. Single
                // throws unless exactly one row matches.
                SanadCode = Convert.ToInt32(txt_Code.Text);
                //-----
                var Record = db.Tb_Hazines.Where(X => X.sanad_code == SanadCode).Single();
                //-----
                Record.sanad_date = txt_Date.Text;
                Record.attach_count = DBGrid_Hazineh.Rows.Count;
                Record.money = txt_SumValue.Text;
                Record.tozihat = txt_Desc.Text;
                //-----
                Record.hesab_id = HesabCode[CBox_Hesab.SelectedIndex];

                if (RB_Naghdi.Checked == true)
                {
                    Record.pay_type = "نقد";

                    var qHesab = (from E1 in db.Tb_Hesabs
                                  where E1.hesab_id == HesabCode[CBox_Hesab.SelectedIndex]
                                  select E1);
                    //-----
                    if (qHesab.Count () > 0)
                        Record.tafsili_id = qHesab.FirstOrDefault().tafsili_id;
                    else
                        Record.tafsili_id = TafsiliCode[CBox_Tafsili.SelectedIndex];
                }
                else
                {
                    Record.pay_type = "غیرنقد";
                    Record.tafsili_id = TafsiliCode[CBox_Tafsili.SelectedIndex];
                }
                //-----
                foreach (DataGridViewRow r in DBGrid_Hazineh.Rows)
                {
                    // The hidden id cell decides whether the line is inserted or updated.
                    int intRowID = int.Parse(r.Cells[Clmn_Code.Name].Value.ToString());

                    //-----
                    //NEWROW?
                    //-----
                    if (intRowID == 0)
                    {
                        // A line with id 0 is added under this voucher's code.
                        Tb_Hazine_Item NewRow = new Tb_Hazine_Item
                        {
                            hazine_id = SanadCode,
                            vahed_code = int.Parse(r.Cells[Clmn_Vahed.Name].Value.ToString()),
                            hazine_item_date = r.Cells[Clmn_Date.Name].Value.ToString(),
                            hazine_item_value = r.Cells[Clmn_Value.Name].Value.ToString(),
                            hazine_item_desc = r.Cells[Clmn_Desc.Name].Value.ToString(),
                            contact_id = int.Parse(r.Cells[Clmn_Contact.Name].Value.ToString()),
                            tafsili_id = int.Parse(r.Cells[Clmn_TafsiliId.Name].Value.ToString())
                        };
                        
                        db.Tb_Hazine_Items.InsertOnSubmit(NewRow);
                        db.SubmitChanges();
                    }
                    else
                    {
                        // Loads the stored line by its id and overwrites every editable field.
                        var RecordItem = db.Tb_Hazine_Items.Where(X => X.hazine_item_id == intRowID).Single();

                        RecordItem.vahed_code = int.Parse(r.Cells[Clmn_Vahed.Name].Value.ToString());
                        RecordItem.hazine_item_date = r.Cells[Clmn_Date.Name].Value.ToString();
                        RecordItem.hazine_item_value = r.Cells[Clmn_Value.Name].Value.ToString();
                        RecordItem.hazine_item_desc = r.Cells[Clmn_Desc.Name].Value.ToString();
                        RecordItem.contact_id = int.Parse(r.Cells[Clmn_Contact.Name].Value.ToString());
                        RecordItem.tafsili_id = int.Parse(r.Cells[Clmn_TafsiliId.Name].Value.ToString());

                        db.SubmitChanges();
                    }
                }
                // Lines removed in the dialog leave the database only now, with the saved voucher.
                foreach (int id in DeletedCodesList)
                    db.Tb_Hazine_Items.DeleteAllOnSubmit(db.Tb_Hazine_Items.Where(X => X.hazine_item_id == id));
                // The changes to Record are tracked by the same context, so they are written by
                // the first SubmitChanges after them, at the latest this one.
                db.SubmitChanges();
            }
            //-----
            DialogResult DR = MessageBox.Show(".اطلاعات با موفقیت ثبت گردید\nآیا مایلید هم اکنون این سند چاپ شود؟", "ثبت", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            //-----
            if (DR == System.Windows.Forms.DialogResult.Yes)
            {
                // The report receives the voucher code as Para1.
                Frm_Report frm = new Frm_Report();
                frm.frmType1 = (int)PublicClass.enumReportType.ReportTypeSanadDadan;
                frm.Para1 = SanadCode.ToString ();
                frm.ShowDialog();
            }
            //-----
            ChangeInfo = true;
            // Reached only after a completed write, whether or not the user printed the voucher.
            Close();
        }
        //-----
        private void txt_SumValue_TextChanged(object sender, EventArgs e)
        {
            // An empty box becomes "0". Setting Text here raises TextChanged again.
            if (txt_SumValue.Text.Trim() == "") 
                txt_SumValue.Text = "0";
            //-----
            if (txt_SumValue.Text.Length > 3)
            {
                string strMony = txt_SumValue.Text.Replace(",", "");
                // PublicClass.tmp_Money holds the last string this handler produced.
                if (strMony != PublicClass.tmp_Money)
                {
                    //-----
                    int LastIndex = txt_SumValue.SelectionStart;
                    //-----
                    int Len = strMony.Length;
                    int i = 0;
                    //-----
                    for (i = Len - 3; i >= 0; i -= 3)
                    {
                        if ((Len - i) != Len)
                            strMony = strMony.Insert(i, ",");
                    }
                    //-----
                    PublicClass.tmp_Money = strMony;
                    //-----
                    int SelStart = 0;
                    //-----
                    if (txt_SumValue.Text.Length < strMony.Length)
                        SelStart = LastIndex + 1;
                    else
                        SelStart = LastIndex;
                    //-----
                    txt_SumValue.Text = strMony;
                    // The caret moves one place right when the text grew because a comma was
                    // added.
                    txt_SumValue.SelectionStart = SelStart;
                }
                //-----
                if (Convert.ToDouble(txt_SumValue.Text.Replace(",", "")) <= 0)
                {
                    // Zero or negative totals are shown as "0".
                    txt_SumValue.Text = "0";
                }
            }
        }
        //-----
        private void CBox_Hesab_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Load clears the selection (-1) when the stored account is not in the list.
            if (CBox_Hesab.SelectedIndex < 0) return;
            int[] HesabCode = HesabIDs.ToArray ();

            int intHesabID = HesabCode[CBox_Hesab.SelectedIndex];
        }
        //-----
        private void RB_Naghdi_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons use this handler. Cash mode enables only the account combo, and
            // non-cash mode enables the tafsili combo and its lookup.
            CBox_Hesab.Enabled = RB_Naghdi.Checked;
            CBox_Tafsili.Enabled = !RB_Naghdi.Checked;
            Btn_Tafsili_Lookup.Enabled = !RB_Naghdi.Checked;
            //-----
            if (RB_Naghdi.Checked == true)
            {
                // The date label and the Save caption and width follow the mode.
                label6.Text = "تاریخ پرداخت :";
                Btn_Save.Text = "ذخیره";
                Btn_Save.Width = 90;
            }
            else
            {
                label6.Text = "تاریخ سند :";
                Btn_Save.Text = "ذخیره و ادامه";
                Btn_Save.Width = 100;
            }
        }
        //-----
        private void Btn_Tafsili_Lookup_Click(object sender, EventArgs e)
        {
            // The lookup dialog reports its choice through Selected and its grid's current row.
            Frm_TafsiliLookup frm = new Frm_TafsiliLookup();
            frm.ShowDialog();
            //-----
            if (frm.Selected)
                CBox_Tafsili.SelectedIndex = CBox_Tafsili.Items.IndexOf(frm.DBGrid_Tafsili.CurrentRow.Cells["Clmn_Tafsili_code"].Value?.ToString() + " - " + frm.DBGrid_Tafsili.CurrentRow.Cells["Clmn_Tafsili_title"].Value?.ToString());
        }
        //-----
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, if one exists, before the base form releases its
            // controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //-----
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm_Hazineh_Info));
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            txt_Code = new TextBox();
            Btn_Close = new Button();
            Btn_Save = new Button();
            DBGrid_Hazineh = new DataGridView();
            Clmn_Code = new DataGridViewTextBoxColumn();
            Clmn_Date = new DataGridViewTextBoxColumn();
            Clmn_Desc = new DataGridViewTextBoxColumn();
            Clmn_Value = new DataGridViewTextBoxColumn();
            Clmn_Vahed = new DataGridViewTextBoxColumn();
            Clmn_Contact = new DataGridViewTextBoxColumn();
            Clmn_TafsiliId = new DataGridViewTextBoxColumn();
            Btn_Edit = new Button();
            lbl_Currency = new Label();
            label10 = new Label();
            Btn_Delete = new Button();
            txt_SumValue = new TextBox();
            Btn_Add = new Button();
            groupBox1 = new GroupBox();
            txt_Desc = new TextBox();
            label1 = new Label();
            txt_Date = new MaskedTextBox();
            label6 = new Label();
            CBox_Hesab = new ComboBox();
            Btn_Tafsili_Lookup = new Button();
            RB_Naghdi = new RadioButton();
            RB_Aghsat = new RadioButton();
            CBox_Tafsili = new ComboBox();
            groupBox2 = new GroupBox();
            ((ISupportInitialize)DBGrid_Hazineh).BeginInit();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            this.SuspendLayout();
            //-----
            //txt_Code
            //-----
            txt_Code.BackColor = SystemColors.Info;
            txt_Code.Font = new Font("Tahoma", 9.5F, FontStyle.Regular, GraphicsUnit.Point, 178);
            txt_Code.ForeColor = Color.Black;
            txt_Code.Location = new Point(1, 0);
            txt_Code.Name = "txt_Code";
            txt_Code.ReadOnly = true;
            txt_Code.RightToLeft = RightToLeft.Yes;
            txt_Code.Size = new Size(21, 23);
            txt_Code.TabIndex = 4;
            txt_Code.TabStop = false;
            txt_Code.Visible = false;
            //-----
            //Btn_Close
            //-----
            Btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Btn_Close.Image = (Image)resources.GetObject("Btn_Close.Image");
            Btn_Close.ImageAlign = ContentAlignment.MiddleRight;
            Btn_Close.Location = new Point(317, 552);
            Btn_Close.Name = "Btn_Close";
            Btn_Close.RightToLeft = RightToLeft.Yes;
            Btn_Close.Size = new Size(90, 30);
            Btn_Close.TabIndex = 3;
            Btn_Close.Text = "لغو";
            Btn_Close.TextAlign = ContentAlignment.MiddleLeft;
            Btn_Close.TextImageRelation = TextImageRelation.ImageBeforeText;
            Btn_Close.UseVisualStyleBackColor = true;
            //-----
            //Btn_Save
            //-----
            Btn_Save.Image = (Image)resources.GetObject("Btn_Save.Image");
            Btn_Save.ImageAlign = ContentAlignment.MiddleRight;
            Btn_Save.Location = new Point(211, 552);
            Btn_Save.Name = "Btn_Save";
            Btn_Save.RightToLeft = RightToLeft.Yes;
            Btn_Save.Size = new Size(90, 30);
            Btn_Save.TabIndex = 2;
            Btn_Save.Text = "ذخیره";
            Btn_Save.TextAlign = ContentAlignment.MiddleLeft;
            Btn_Save.TextImageRelation = TextImageRelation.ImageBeforeText;
            Btn_Save.UseVisualStyleBackColor = true;
            Btn_Save.Click += new EventHandler(Btn_Save_Click);
            //-----
            //DBGrid_Hazineh
            //-----
            DBGrid_Hazineh.AllowUserToAddRows = false;
            DBGrid_Hazineh.AllowUserToDeleteRows = false;
            DBGrid_Hazineh.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            DBGrid_Hazineh.BackgroundColor = SystemColors.ButtonFace;
            DBGrid_Hazineh.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DBGrid_Hazineh.Columns.AddRange(new DataGridViewColumn[] { Clmn_Code, Clmn_Date, Clmn_Desc, Clmn_Value, Clmn_Vahed, Clmn_Contact, Clmn_TafsiliId });
            DBGrid_Hazineh.Location = new Point(55, 34);
            DBGrid_Hazineh.MultiSelect = false;
            DBGrid_Hazineh.Name = "DBGrid_Hazineh";
            DBGrid_Hazineh.ReadOnly = true;
            DBGrid_Hazineh.RightToLeft = RightToLeft.Yes;
            DBGrid_Hazineh.RowHeadersWidth = 25;
            rowsStyle.Font = new Font("Tahoma", 9F);
            rowsStyle.SelectionBackColor = SystemColors.Info;
            rowsStyle.SelectionForeColor = Color.Black;
            DBGrid_Hazineh.RowsDefaultCellStyle = rowsStyle;
            DBGrid_Hazineh.RowTemplate.Height = 25;
            DBGrid_Hazineh.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DBGrid_Hazineh.Size = new Size(485, 219);
            DBGrid_Hazineh.TabIndex = 0;
            DBGrid_Hazineh.TabStop = false;
            //-----
            //Clmn_Code
            //-----
            Clmn_Code.DataPropertyName = "hazine_item_id";
            Clmn_Code.HeaderText = "کد";
            Clmn_Code.Name = "Clmn_Code";
            Clmn_Code.ReadOnly = true;
            Clmn_Code.Visible = false;
            Clmn_Code.Width = 90;
            //-----
            //Clmn_Date
            //-----
            Clmn_Date.DataPropertyName = "hazine_item_date";
            Clmn_Date.HeaderText = "pay_date";
            Clmn_Date.Name = "Clmn_Date";
            Clmn_Date.ReadOnly = true;
            Clmn_Date.Visible = false;
            //-----
            //Clmn_Desc
            //-----
            Clmn_Desc.DataPropertyName = "hazine_item_desc";
            Clmn_Desc.HeaderText = "کالا / شرح";
            Clmn_Desc.Name = "Clmn_Desc";
            Clmn_Desc.ReadOnly = true;
            Clmn_Desc.Width = 320;
            //-----
            //Clmn_Value
            //-----
            Clmn_Value.DataPropertyName = "hazine_item_value";
            Clmn_Value.HeaderText = "مبلغ (ریال)";
            Clmn_Value.Name = "Clmn_Value";
            Clmn_Value.ReadOnly = true;
            Clmn_Value.Width = 120;
            //-----
            //Clmn_Vahed
            //-----
            Clmn_Vahed.DataPropertyName = "vahed_code";
            Clmn_Vahed.HeaderText = "vahed_code";
            Clmn_Vahed.Name = "Clmn_Vahed";
            Clmn_Vahed.ReadOnly = true;
            Clmn_Vahed.Visible = false;
            //-----
            //Clmn_Contact
            //-----
            Clmn_Contact.DataPropertyName = "contact_id";
            Clmn_Contact.HeaderText = "contact_id";
            Clmn_Contact.Name = "Clmn_Contact";
            Clmn_Contact.ReadOnly = true;
            Clmn_Contact.Visible = false;
            //-----
            //Clmn_TafsiliId
            //-----
            Clmn_TafsiliId.DataPropertyName = "tafsili_id";
            Clmn_TafsiliId.HeaderText = "tafsili_Id";
            Clmn_TafsiliId.Name = "Clmn_TafsiliId";
            Clmn_TafsiliId.ReadOnly = true;
            Clmn_TafsiliId.Visible = false;
            //-----
            //Btn_Edit
            //-----
            Btn_Edit.Enabled = false;
            Btn_Edit.ForeColor = Color.Black;
            Btn_Edit.Image = (Image)resources.GetObject("Btn_Edit.Image");
            Btn_Edit.Location = new Point(20, 60);
            Btn_Edit.Name = "Btn_Edit";
            Btn_Edit.Size = new Size(29, 25);
            Btn_Edit.TabIndex = 2;
            Btn_Edit.UseVisualStyleBackColor = true;
            Btn_Edit.Click += new EventHandler(Btn_Edit_Click);
            //-----
            //lbl_Currency
            //-----
            lbl_Currency.AutoSize = true;
            lbl_Currency.Font = new Font("Tahoma", 9.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbl_Currency.ForeColor = Color.Black;
            lbl_Currency.Location = new Point(295, 268);
            lbl_Currency.Name = "lbl_Currency";
            lbl_Currency.RightToLeft = RightToLeft.Yes;
            lbl_Currency.Size = new Size(29, 16);
            lbl_Currency.TabIndex = 6;
            lbl_Currency.Text = "ریال";
            //-----
            //label10
            //-----
            label10.AutoSize = true;
            label10.Font = new Font("Tahoma", 9.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label10.ForeColor = Color.Black;
            label10.Location = new Point(460, 269);
            label10.Name = "label10";
            label10.RightToLeft = RightToLeft.Yes;
            label10.Size = new Size(83, 16);
            label10.TabIndex = 4;
            label10.Text = "مجموع مبالغ:";
            //-----
            //Btn_Delete
            //-----
            Btn_Delete.Enabled = false;
            Btn_Delete.ForeColor = Color.Black;
            Btn_Delete.Image = (Image)resources.GetObject("Btn_Delete.Image");
            Btn_Delete.Location = new Point(20, 86);
            Btn_Delete.Name = "Btn_Delete";
            Btn_Delete.Size = new Size(29, 25);
            Btn_Delete.TabIndex = 3;
            Btn_Delete.UseVisualStyleBackColor = true;
            Btn_Delete.Click += new EventHandler(Btn_Delete_Click);
            //-----
            //txt_SumValue
            //-----
            txt_SumValue.BackColor = Color.White;
            txt_SumValue.Font = new Font("Tahoma", 9.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_SumValue.ForeColor = Color.Black;
            txt_SumValue.Location = new Point(330, 265);
            txt_SumValue.MaxLength = 30;
            txt_SumValue.Name = "txt_SumValue";
            txt_SumValue.ReadOnly = true;
            txt_SumValue.Size = new Size(124, 23);
            txt_SumValue.TabIndex = 5;
            txt_SumValue.Text = "0";
            //-----
            //Btn_Add
            //-----
            Btn_Add.ForeColor = Color.Black;
            Btn_Add.Image = (Image)resources.GetObject("Btn_Add.Image");
            Btn_Add.Location = new Point(20, 34);
            Btn_Add.Name = "Btn_Add";
            Btn_Add.Size = new Size(29, 25);
            Btn_Add.TabIndex = 1;
            Btn_Add.UseVisualStyleBackColor = true;
            Btn_Add.Click += new EventHandler(Btn_Add_Click);
            //-----
            //groupBox1
            //-----
            groupBox1.Controls.Add(txt_Desc);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(txt_Date);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(CBox_Hesab);
            groupBox1.Controls.Add(Btn_Tafsili_Lookup);
            groupBox1.Controls.Add(RB_Naghdi);
            groupBox1.Controls.Add(RB_Aghsat);
            groupBox1.Controls.Add(CBox_Tafsili);
            groupBox1.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            groupBox1.Location = new Point(28, 334);
            groupBox1.Name = "groupBox1";
            groupBox1.RightToLeft = RightToLeft.Yes;
            groupBox1.Size = new Size(562, 201);
            groupBox1.TabIndex = 1;
            groupBox1.TabStop = false;
            groupBox1.Text = "  نحوه پرداخت  ";
            //-----
            //txt_Desc
            //-----
            txt_Desc.Font = new Font("Tahoma", 9.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_Desc.ForeColor = Color.Black;
            txt_Desc.Location = new Point(55, 40);
            txt_Desc.MaxLength = 60;
            txt_Desc.Name = "txt_Desc";
            txt_Desc.Size = new Size(403, 23);
            txt_Desc.TabIndex = 1;
            //-----
            //label1
            //-----
            label1.Font = new Font("Tahoma", 9.5F);
            label1.ForeColor = Color.Black;
            label1.Location = new Point(456, 43);
            label1.Name = "label1";
            label1.RightToLeft = RightToLeft.Yes;
            label1.Size = new Size(86, 17);
            label1.TabIndex = 0;
            label1.Text = "توضیحات :";
            //-----
            //txt_Date
            //-----
            txt_Date.Font = new Font("Tahoma", 9.5F);
            txt_Date.ForeColor = Color.Black;
            txt_Date.Location = new Point(330, 157);
            txt_Date.Mask = "0000/00/00";
            txt_Date.Name = "txt_Date";
            txt_Date.RightToLeft = RightToLeft.No;
            txt_Date.Size = new Size(124, 23);
            txt_Date.TabIndex = 8;
            txt_Date.TextAlign = HorizontalAlignment.Right;
            //-----
            //label6
            //-----
            label6.Font = new Font("Tahoma", 9.5F);
            label6.ForeColor = Color.Black;
            label6.Location = new Point(456, 161);
            label6.Name = "label6";
            label6.RightToLeft = RightToLeft.Yes;
            label6.Size = new Size(86, 17);
            label6.TabIndex = 7;
            label6.Text = "تاریخ پرداخت :";
            //-----
            //CBox_Hesab
            //-----
            CBox_Hesab.DropDownStyle = ComboBoxStyle.DropDownList;
            CBox_Hesab.Font = new Font("Tahoma", 9.5F, FontStyle.Regular, GraphicsUnit.Point, 178);
            CBox_Hesab.FormattingEnabled = true;
            CBox_Hesab.Location = new Point(59, 81);
            CBox_Hesab.Name = "CBox_Hesab";
            CBox_Hesab.Size = new Size(399, 24);
            CBox_Hesab.TabIndex = 3;
            CBox_Hesab.SelectedIndexChanged += new EventHandler(CBox_Hesab_SelectedIndexChanged);
            //-----
            //Btn_Tafsili_Lookup
            //-----
            Btn_Tafsili_Lookup.Enabled = false;
            Btn_Tafsili_Lookup.Font = new Font("Tahoma", 9.5F);
            Btn_Tafsili_Lookup.Location = new Point(25, 118);
            Btn_Tafsili_Lookup.Name = "Btn_Tafsili_Lookup";
            Btn_Tafsili_Lookup.Size = new Size(28, 26);
            Btn_Tafsili_Lookup.TabIndex = 6;
            Btn_Tafsili_Lookup.Text = "...";
            Btn_Tafsili_Lookup.UseVisualStyleBackColor = true;
            Btn_Tafsili_Lookup.Click += new EventHandler(Btn_Tafsili_Lookup_Click);
            //-----
            //RB_Naghdi
            //-----
            RB_Naghdi.AutoSize = true;
            RB_Naghdi.Checked = true;
            RB_Naghdi.Font = new Font("Tahoma", 9.5F, FontStyle.Regular, GraphicsUnit.Point, 178);
            RB_Naghdi.Location = new Point(487, 82);
            RB_Naghdi.Name = "RB_Naghdi";
            RB_Naghdi.Size = new Size(53, 20);
            RB_Naghdi.TabIndex = 2;
            RB_Naghdi.TabStop = true;
            RB_Naghdi.Text = "نقد :";
            RB_Naghdi.UseVisualStyleBackColor = true;
            RB_Naghdi.CheckedChanged += new EventHandler(RB_Naghdi_CheckedChanged);
            //-----
            //RB_Aghsat
            //-----
            RB_Aghsat.AutoSize = true;
            RB_Aghsat.Font = new Font("Tahoma", 9.5F, FontStyle.Regular, GraphicsUnit.Point, 178);
            RB_Aghsat.Location = new Point(469, 122);
            RB_Aghsat.Name = "RB_Aghsat";
            RB_Aghsat.Size = new Size(71, 20);
            RB_Aghsat.TabIndex = 4;
            RB_Aghsat.Text = "غیرنقد :";
            RB_Aghsat.UseVisualStyleBackColor = true;
            RB_Aghsat.CheckedChanged += new EventHandler(RB_Naghdi_CheckedChanged);
            //-----
            //CBox_Tafsili
            //-----
            CBox_Tafsili.DropDownStyle = ComboBoxStyle.DropDownList;
            CBox_Tafsili.Enabled = false;
            CBox_Tafsili.Font = new Font("Tahoma", 9.5F, FontStyle.Regular, GraphicsUnit.Point, 178);
            CBox_Tafsili.FormattingEnabled = true;
            CBox_Tafsili.Location = new Point(59, 118);
            CBox_Tafsili.Name = "CBox_Tafsili";
            CBox_Tafsili.Size = new Size(399, 24);
            CBox_Tafsili.TabIndex = 5;
            //-----
            //groupBox2
            //-----
            groupBox2.Controls.Add(DBGrid_Hazineh);
            groupBox2.Controls.Add(Btn_Add);
            groupBox2.Controls.Add(Btn_Edit);
            groupBox2.Controls.Add(txt_SumValue);
            groupBox2.Controls.Add(lbl_Currency);
            groupBox2.Controls.Add(Btn_Delete);
            groupBox2.Controls.Add(label10);
            groupBox2.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 178);
            groupBox2.Location = new Point(28, 12);
            groupBox2.Name = "groupBox2";
            groupBox2.RightToLeft = RightToLeft.Yes;
            groupBox2.Size = new Size(562, 305);
            groupBox2.TabIndex = 0;
            groupBox2.TabStop = false;
            groupBox2.Text = "  اقلام خرید  ";
            //-----
            //Frm_Hazineh_Info
            //-----
            this.AcceptButton = Btn_Save;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = Btn_Close;
            this.ClientSize = new Size(618, 595);
            this.Controls.Add(groupBox2);
            this.Controls.Add(groupBox1);
            this.Controls.Add(Btn_Close);
            this.Controls.Add(Btn_Save);
            this.Controls.Add(txt_Code);
            this.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Hazineh_Info";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(Frm_SanadInfo_Load);
            ((ISupportInitialize)DBGrid_Hazineh).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
    //-----
}
