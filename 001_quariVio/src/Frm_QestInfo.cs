/*
 * Lets a user build a list of dated amounts for one student in the current year, shows how much of
 * the total from Shahrieh.GetStudent_Shahrieh_Value is still uncovered, and writes the list to the
 * Tb_Qests table. When FrmType is 1 the form starts with an empty list and the student is picked
 * through Frm_Students. For any other FrmType it loads the existing Tb_Qest rows for StdCode and
 * disables the picker. QestList is the working list bound to DBGrid_Qest, QestLeft holds its
 * running sum and leftAmoutToQest the remainder, and the add and delete handlers keep these three
 * in step. Callers set FrmType and StdCode before the form loads and can read ChangeInfo after it
 * closes to learn whether a save went through.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Linq;
using quariVio.Models;

namespace quariVio
{
    public class Frm_QestInfo : System.Windows.Forms.Form
    {
        /// <summary>
        /// One data context serves the whole form, so rows queued with InsertOnSubmit or
        /// DeleteAllOnSubmit stay pending in it until SubmitChanges is called on this same
        /// instance.
        /// </summary>
        quariVio.Models.DBStructureContext db = new quariVio.Models.DBStructureContext(PublicClass.strConn);
        /// <summary>
        /// The value 1 selects the add path in load and save; every other value takes the edit
        /// path.
        /// </summary>
        public int FrmType;
        public string StdCode;
        /// <summary>
        /// Running sum of the amounts in QestList as whole numbers: load adds each stored row, the
        /// add handler adds the new amount and the grid delete subtracts the removed one.
        /// </summary>
        public int QestLeft;

        public string LastQestDate;
        /// <summary>
        /// The total from Shahrieh minus QestLeft, shown in lbl_LeftQestAmout and copied by
        /// pictureBox1_Click.
        /// </summary>
        public int leftAmoutToQest;

        public int intID;
        /// <summary>
        /// Dates are held as text in the 0000/00/00 shape of Msk_Date and values as comma-grouped
        /// text, so every sum strips the commas before Convert.ToInt32.
        /// </summary>
        List<Model_Qest> QestList = new List<Model_Qest>();
        /// <summary>
        /// A second copy of the rows found at load, filled in the same loop but never bound to the
        /// grid, so grid deletions do not touch it; the cancel handler builds rows from it.
        /// </summary>
        List<Model_Qest> QestListReserve = new List<Model_Qest>();
        DateTimeEngine dte = new DateTimeEngine();
        NumberEngine ne = new NumberEngine();

        /// <summary>
        /// Set to true only after a successful save, just before the form closes.
        /// </summary>
        public bool ChangeInfo = false;

        public Frm_QestInfo()
        {
            InitializeComponent();

            var iq = from x in db.Tb_Years
                     where x.year_id == PublicClass.CurYearID
                     select x;

        }

        private void Frm_QestInfoStd_Load(object sender, EventArgs e)
        {
            Lbl_Bedehi.Text = "کل مبلغ " + Localization.strShahrieh + ":  _ " + Localization.strMoney;
            Clmn_Qest_Value.HeaderText = "مبلغ ( " + Localization.strMoney + " )";

            // In add mode only the title changes; the grid stays empty and the total label keeps
            // its placeholder until a student is picked.
            if (FrmType == 1)
            {
                this.Text = "افزودن اقساط";

                DateTimeEngine tmpDTE = new DateTimeEngine();
            }
            else
            {
                Shahrieh sh = new Shahrieh();
                var TotalShahriehForThisStd = sh.GetStudent_Shahrieh_Value(StdCode, 3, PublicClass.CurYearID);

                Lbl_Bedehi.Text = "کل مبلغ " + Localization.strShahrieh + ": " + ne.SetMonyStyle(TotalShahriehForThisStd.ToString()) + " " + Localization.strMoney;

                IQueryable<Tb_Qest> query = db.Tb_Qests.Where(c => c.student_code == StdCode && c.year_id == PublicClass.CurYearID);

                foreach (Tb_Qest tmpQest in query)
                {
                    // q_startDate is an integer, so 14020115 becomes 1402/0115 after the slash at
                    // index 4 and then 1402/01/15 after the slash at index 7, since index 7 counts
                    // the first slash.
                    QestList.Add(new Model_Qest() { QestDate = tmpQest.q_startDate.ToString().Insert(4, "/").Insert(7, "/"), QestValue = ne.SetMonyStyle(tmpQest.q_value) });
                    QestListReserve.Add(new Model_Qest() { QestDate = tmpQest.q_startDate.ToString().Insert(4, "/").Insert(7, "/"), QestValue = ne.SetMonyStyle(tmpQest.q_value) });
                }

                foreach (var m in QestList)
                {
                    // QestLeft is not reset before this loop, so the sum is added on top of any
                    // value a caller set.
                    QestLeft += Convert.ToInt32(m.QestValue.Replace(",", ""));

                }

                // Example: a total of 10,000,000 with stored rows of 4,000,000 and 3,000,000 gives
                // QestLeft 7,000,000 and a remainder of 3,000,000.
                leftAmoutToQest = Convert.ToInt32(TotalShahriehForThisStd) - QestLeft;
                var leftEngine = new NumberEngine();
                lbl_LeftQestAmout.Text = "باقی مانده " + Localization.strShahrieh + ": " + leftEngine.SetMonyStyle(leftAmoutToQest.ToString()) + " " + Localization.strMoney;

                BindingSource source = new BindingSource();
                source.DataSource = QestList;
                DBGrid_Qest.DataSource = source;
                // Places the delete button column at display position 2, after the date and value
                // columns; the add handler repeats this after each rebind.
                DBGrid_Qest.Columns["Btn_DeleteQest"].DisplayIndex = 2;

                // In edit mode the student is fixed by StdCode, so the picker is disabled.
                Btn_Brows.Enabled = false;
                
                this.Text = "ویرایش اقساط";
            }
        }

        /// <summary>
        /// Opens Frm_Students modally with FrmType 2 and, only when its select flag is set, takes
        /// the chosen code and name and refreshes the total label; QestList, QestLeft and the
        /// remainder label are left as they are.
        /// </summary>
        private void Btn_Brows_Click(object sender, EventArgs e)
        {
            Frm_Students frm = new Frm_Students();
            frm.FrmType = 2;
            frm.ShowDialog();
            if (frm.select)
            {
                StdCode = frm.selected_StdCode;
                txt_StudentName.Text = frm.selected_StdName;

                Shahrieh sh = new Shahrieh();
                var TotalShahriehForThisStd = sh.GetStudent_Shahrieh_Value(StdCode, 3, PublicClass.CurYearID);
                Lbl_Bedehi.Text = "کل مبلغ " + Localization.strShahrieh + ": " + ne.SetMonyStyle(TotalShahriehForThisStd.ToString()) + " " + Localization.strMoney;
            }
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // The read-only name box serves as the test for a chosen student, so nothing is
            // written until it holds text.
            if (txt_StudentName.Text == "")
            {
                MessageBox.Show(".دانش آموز انتخاب نشده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
            }

            #region نوع فرم 1
            if (FrmType == 1)
            {
                // Add mode refuses to write when Tb_Qests already has any row for this student and
                // PublicClass.CurYearID, so through this path each student gets one set per year.
                IQueryable<Tb_Qest> CheckSave = db.Tb_Qests.Where(x => x.student_code == StdCode && x.year_id == PublicClass.CurYearID);
                if (CheckSave.Count() > 0)
                {
                    MessageBox.Show(".برای این دانش آموز قبلاً قسط بندی ثبت شده است", "هشدار", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }

                var iq = from x in db.Tb_Years
                         where x.year_active == true
                         select x;

                // New rows take the year_id of the first Tb_Years row with year_active set; when
                // no year is active FirstOrDefault gives null and reading iq1.year_id throws a
                // NullReferenceException.
                Tb_Year iq1 = iq.FirstOrDefault();


                if (QestList.Count > 0)
                {
                    foreach (var item in QestList)
                    {
                        // Each row stores the list size in q_count and turns the date text back
                        // into an integer by removing the slashes, which reverses the load step;
                        // q_value keeps the comma-grouped text as shown.
                        Tb_Qest newRow = new Tb_Qest()
                        {
                            q_count = QestList.Count,
                            q_startDate = Convert.ToInt32(item.QestDate.Replace("/", "")),
                            student_code = StdCode,
                            q_value = item.QestValue,
                            year_id = iq1.year_id
                        };

                        db.Tb_Qests.InsertOnSubmit(newRow);

                    }
                }
                else
                {
                    MessageBox.Show("مقداری برای ثبت قسط انتخاب نشد!"); return;
                }


            }

            #endregion
            #region نوع فرم 2
            else//ویرایش 
            {
                // Edit mode deletes all stored rows for this student and year and submits that at
                // once, then queues a fresh insert for every item in QestList; those inserts reach
                // the database at the SubmitChanges after the region.
                var CheckQestDelete = from c in db.Tb_Qests where c.student_code == StdCode && c.year_id == PublicClass.CurYearID select c;
                db.Tb_Qests.DeleteAllOnSubmit(CheckQestDelete);
                db.SubmitChanges();


                IQueryable<Tb_Qest> CheckQestEdit = db.Tb_Qests.Where(x => x.id == intID);

                var iq = from x in db.Tb_Years
                         where x.year_active == true
                         select x;

                Tb_Year iq1 = iq.FirstOrDefault();



                if (QestList.Count > 0)
                {
                    foreach (var item in QestList)
                    {
                        Tb_Qest newRow = new Tb_Qest()
                        {
                            q_count = QestList.Count,
                            q_startDate = Convert.ToInt32(item.QestDate.Replace("/", "")),
                            student_code = StdCode,
                            q_value = item.QestValue,
                            year_id = iq1.year_id
                        };

                        db.Tb_Qests.InsertOnSubmit(newRow);

                    }
                }
                else
                {
                    MessageBox.Show("مقداری برای ثبت قسط انتخاب نشد!"); return;
                }
            }
            #endregion
            // A single submit commits every insert queued by either branch.
            db.SubmitChanges();

            MessageBox.Show(".اطلاعات با موفقیت ثبت گردید", "ثبت", MessageBoxButtons.OK, MessageBoxIcon.Information);
            ChangeInfo = true;
            this.Close();
        }

        /// <summary>
        /// Queues on db an insert for every row captured at load in QestListReserve, built the same
        /// way as in save but with q_count set to that list's size, and then closes the form.
        /// </summary>
        private void Brn_Cancel_Click(object sender, EventArgs e)
        {

            var iq = from x in db.Tb_Years
                     where x.year_active == true
                     select x;

            Tb_Year iq1 = iq.FirstOrDefault();


            foreach (var item in QestListReserve)
            {
                Tb_Qest newRow = new Tb_Qest()
                {
                    q_count = QestListReserve.Count,
                    q_startDate = Convert.ToInt32(item.QestDate.Replace("/", "")),
                    student_code = StdCode,
                    q_value = item.QestValue,
                    year_id = iq1.year_id
                };

                db.Tb_Qests.InsertOnSubmit(newRow);

            }

            this.Close();
        }

        /// <summary>
        /// Checks run in this order: empty text, a zero amount, an invalid Shamsi date in Msk_Date,
        /// then an amount larger than the student's whole total. The empty-text branch only warns
        /// and skips the rest of the chain; the others warn and return.
        /// </summary>
        private void Btn_AddQest_Click(object sender, EventArgs e)
        {
            if (Txt_QestAmount.Text.Trim() == "")
            {
                MessageBox.Show(".مبلغ قسط وارد نشده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (Convert.ToInt32(Txt_QestAmount.Text.Replace(",", "")) == 0)
            {
                MessageBox.Show(".قسط به مفدار صفر مجاز نمی باشد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
            } 
            else if (Txt_QestAmount.Text.Length < 1)
            {
                MessageBox.Show(".لطفا مقدار قسط را وارد نمایید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
            }
            else if (!dte.IsShamsiDate(Msk_Date.Text, false))
            {
                MessageBox.Show(".تاریخ قسط صحیح نیست", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning)
                    ; return;
            }
            #region if
            else
            {
                Shahrieh sh = new Shahrieh();
                double TotalShahriehForThisStd = sh.GetStudent_Shahrieh_Value(StdCode, 3, PublicClass.CurYearID);

                if (Convert.ToInt32(Txt_QestAmount.Text.Replace(",", "")) > Convert.ToInt32(TotalShahriehForThisStd))
                {
                    MessageBox.Show(".مبلغ ورودی قسط از بدهی بیشتر است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
                }

                if (QestList.Count > 0)
                {
                    // Sorting relies on Model_Qest's own comparison. The loop then sums the
                    // existing amounts and rejects a date already in the list, matched as exact
                    // masked text.
                    QestList.Sort();
                    int aggrigateQest = 0;
                    foreach (var m in QestList)
                    {
                        aggrigateQest += Convert.ToInt32(m.QestValue.Replace(",", ""));
                        if (Msk_Date.Text == m.QestDate)
                        {
                            MessageBox.Show(".این تاریخ قبلا ثبت شده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
                        }
                    }

                    if (Convert.ToInt32(TotalShahriehForThisStd) < aggrigateQest)
                    {
                        MessageBox.Show(".مجموع قسط ها از بدهی بیشتر است! مقدار قسط را کمتر وارد نمایید!", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
                    }
                    // Example: a total of 10,000,000, existing items of 7,000,000 and a new
                    // 4,000,000 give 11,000,000, which is over the total and refused; a new
                    // 3,000,000 would be accepted and leave 0.
                    if (Convert.ToInt32(TotalShahriehForThisStd) < aggrigateQest + Convert.ToInt32(Txt_QestAmount.Text.Replace(",", "")))
                    {
                        MessageBox.Show(".مجموع قسط ها از بدهی بیشتر می شود! مقدار قسط را کمتر وارد نمایید!", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
                    }
                }

                // The new amount is added to QestLeft, and the remainder is recomputed and shown,
                // before the item is appended to the list.
                QestLeft += Convert.ToInt32(Txt_QestAmount.Text.Replace(",", ""));
                leftAmoutToQest = Convert.ToInt32(TotalShahriehForThisStd) - QestLeft;
                var ne = new NumberEngine();
                lbl_LeftQestAmout.Text = "باقی مانده شهریه: " + ne.SetMonyStyle(leftAmoutToQest.ToString()) + " ریال";

                if (QestLeft > (Convert.ToInt32(TotalShahriehForThisStd)))
                {
                    MessageBox.Show("مجموع قسط از یدهی بیشتر است!");
                    return;
                }

                if (Txt_QestAmount.Text.Replace(",", "").Length > 0)
                {
                        if ((Convert.ToInt32(TotalShahriehForThisStd)) < QestLeft)

                    {
                        MessageBox.Show("مقدار قسط از بدهی دانش آموز بیشتر است");
                        return;
                    }
                    else
                    {
                        // The date keeps the masked text and the value keeps the comma-grouped
                        // text from Txt_QestAmount, the same shapes the load step produces.
                        QestList.Add(new Model_Qest() { QestDate = (Msk_Date.Text), QestValue = (Txt_QestAmount.Text) });
                        QestList.Sort();
                        // Application.DoEvents lets pending window messages run before the grid
                        // gets a new BindingSource over the re-sorted list.
                        Application.DoEvents();
                        BindingSource sourceToEdit = new BindingSource();
                        sourceToEdit.DataSource = QestList;
                        DBGrid_Qest.DataSource = sourceToEdit;
                        DBGrid_Qest.Columns["Btn_DeleteQest"].DisplayIndex = 2;
                    }
                }
            }
            #endregion

        }

        /// <summary>
        /// Regroups the digits with commas as the user types and keeps the caret next to the typed
        /// digit.
        /// </summary>
        private void Txt_QestAmount_TextChanged(object sender, EventArgs e)
        {

            // An emptied box is set to 0, which raises this handler again with "0".
            if (Txt_QestAmount.Text.Trim() == "")
                Txt_QestAmount.Text = "0";

            // Text of three characters or fewer needs no comma and is left alone.
            if (Txt_QestAmount.Text.Length > 3)
            {
                string tmp = Txt_QestAmount.Text.Replace(",", "");
                if (tmp != PublicClass.tmp_Money)
                {
                    int cur_pos = Txt_QestAmount.SelectionStart;
                    int tmp_int = tmp.Length;
                    // Commas are inserted from the right every three digits, and i equal to 0 is
                    // skipped so the text never starts with a comma. Example: 1234567 gets a comma
                    // at 4, giving 1234,567, then at 1, giving 1,234,567.
                    for (int i = tmp_int - 3; i >= 0; i = i - 3)
                    {
                        if (tmp_int == tmp_int - i)
                        { }
                        else
                            tmp = tmp.Insert(i, ",");
                    }
                    PublicClass.tmp_Money = tmp;

                    int new_cur_pos;
                    // When regrouping made the text longer, the caret moves one place right so it
                    // stays after the digit just typed.
                    if (Txt_QestAmount.Text.Length < tmp.Length)
                        new_cur_pos = cur_pos + 1;
                    else
                        new_cur_pos = cur_pos;

                    Txt_QestAmount.Text = tmp;
                    Txt_QestAmount.SelectionStart = new_cur_pos;
                }

                // A parsed amount that is not positive resets the box to 0; a parse failure, such
                // as an OverflowException for a value beyond int range, is caught and ignored.
                try
                {
                    if (!(Convert.ToInt32(Txt_QestAmount.Text.Replace(",", "")) > 0))
                    {
                        Txt_QestAmount.Text = "0";
                    }
                }
                catch { }

            }
        }

        private void Txt_LeftQestAmout_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only digits and control keys such as Backspace get through: amounts are whole numbers,
        /// read with Convert.ToInt32.
        /// </summary>
        private void Txt_QestAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar)
                && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // no decimal point either
            if (e.KeyChar == '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Lets digits and control keys through, and also a '.' when the sender's current text has
        /// no point yet.
        /// </summary>
        private void Txt_LeftQestAmout_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar)
                && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.'
                && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Acts only when the clicked cell is in the delete button column. The row's amount is
        /// taken off QestLeft and added back to the remainder before the matching item is looked up
        /// in QestList by its date text.
        /// </summary>
        private void DBGrid_Qest_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DBGrid_Qest.CurrentCell.ColumnIndex == Btn_DeleteQest.Index)
            {
                object _qest_date = DBGrid_Qest.CurrentRow.Cells[Clmn_Qest_Date.Name].Value;
                object _qest_amount = DBGrid_Qest.CurrentRow.Cells[Clmn_Qest_Value.Name].Value;

                QestLeft -= Convert.ToInt32(_qest_amount.ToString().Replace(",", ""));
                leftAmoutToQest += Convert.ToInt32(_qest_amount.ToString().Replace(",", "")); ;
                var ne = new NumberEngine();
                lbl_LeftQestAmout.Text = "باقی مانده شهریه: " + ne.SetMonyStyle(leftAmoutToQest.ToString()) + " ریال";


                // Single requires exactly one item with that date text and throws when there is
                // none or more than one; the add handler rejects a date already in the list.
                Model_Qest q = (from x in QestList
                                where x.QestDate == _qest_date.ToString()
                                select x).Single();

                int A = DBGrid_Qest.CurrentCell.RowIndex;
                DBGrid_Qest.Rows.RemoveAt(A);
                QestList.Remove(q);
                QestList.Sort();
            }
        }

        /// <summary>
        /// Shows one message box per Tb_Qests row, with its student_code, for every row in the
        /// table.
        /// </summary>
        private void Fill_For_Edit_Qest()
        {
            foreach (var item in db.Tb_Qests)
            {
                MessageBox.Show(item.student_code);
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Puts the current remainder on the clipboard as a plain integer without commas.
            Clipboard.SetText(leftAmoutToQest.ToString());
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events. The grid columns bind by DataPropertyName to
        /// QestDate and QestValue of Model_Qest, and the 0000/00/00 mask on Msk_Date gives the date
        /// text that IsShamsiDate checks and the save step strips of slashes.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_QestInfo));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Msk_Date = new System.Windows.Forms.MaskedTextBox();
            this.lbl_LeftQestAmout = new System.Windows.Forms.Label();
            this.Lbl_Bedehi = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Txt_QestAmount = new System.Windows.Forms.TextBox();
            this.Btn_AddQest = new System.Windows.Forms.Button();
            this.Btn_Brows = new System.Windows.Forms.Button();
            this.txt_StudentName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.Brn_Cancel = new System.Windows.Forms.Button();
            this.Btn_Save = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.DBGrid_Qest = new System.Windows.Forms.DataGridView();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Clmn_Qest_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Qest_Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_DeleteQest = new System.Windows.Forms.DataGridViewButtonColumn();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Qest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Btn_AddQest);
            this.groupBox2.Controls.Add(this.pictureBox1);
            this.groupBox2.Controls.Add(this.Msk_Date);
            this.groupBox2.Controls.Add(this.lbl_LeftQestAmout);
            this.groupBox2.Controls.Add(this.Lbl_Bedehi);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.Txt_QestAmount);
            this.groupBox2.Controls.Add(this.Btn_Brows);
            this.groupBox2.Controls.Add(this.txt_StudentName);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.groupBox2.Location = new System.Drawing.Point(22, 27);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(496, 173);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "  افزودن قسط  ";
            // 
            // Msk_Date
            // 
            this.Msk_Date.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.Msk_Date.Location = new System.Drawing.Point(246, 78);
            this.Msk_Date.Mask = "0000/00/00";
            this.Msk_Date.Name = "Msk_Date";
            this.Msk_Date.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Msk_Date.Size = new System.Drawing.Size(162, 23);
            this.Msk_Date.TabIndex = 4;
            this.Msk_Date.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl_LeftQestAmout
            // 
            this.lbl_LeftQestAmout.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.lbl_LeftQestAmout.Location = new System.Drawing.Point(6, 127);
            this.lbl_LeftQestAmout.Name = "lbl_LeftQestAmout";
            this.lbl_LeftQestAmout.Size = new System.Drawing.Size(204, 17);
            this.lbl_LeftQestAmout.TabIndex = 8;
            this.lbl_LeftQestAmout.Text = "باقیمانده شهریه: _ ریال";
            this.lbl_LeftQestAmout.Visible = false;
            // 
            // Lbl_Bedehi
            // 
            this.Lbl_Bedehi.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.Lbl_Bedehi.Location = new System.Drawing.Point(247, 126);
            this.Lbl_Bedehi.Name = "Lbl_Bedehi";
            this.Lbl_Bedehi.Size = new System.Drawing.Size(237, 18);
            this.Lbl_Bedehi.TabIndex = 7;
            this.Lbl_Bedehi.Text = "کل مبلغ شهریه:  _ ریال";
            this.Lbl_Bedehi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label2.Location = new System.Drawing.Point(169, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 16);
            this.label2.TabIndex = 5;
            this.label2.Text = "مبلغ قسط :";
            // 
            // Txt_QestAmount
            // 
            this.Txt_QestAmount.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.Txt_QestAmount.Location = new System.Drawing.Point(6, 78);
            this.Txt_QestAmount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Txt_QestAmount.Name = "Txt_QestAmount";
            this.Txt_QestAmount.Size = new System.Drawing.Size(160, 23);
            this.Txt_QestAmount.TabIndex = 6;
            this.Txt_QestAmount.TextChanged += new System.EventHandler(this.Txt_QestAmount_TextChanged);
            this.Txt_QestAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_QestAmount_KeyPress);
            // 
            // Btn_AddQest
            // 
            this.Btn_AddQest.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.Btn_AddQest.Image = ((System.Drawing.Image)(resources.GetObject("Btn_AddQest.Image")));
            this.Btn_AddQest.Location = new System.Drawing.Point(6, 121);
            this.Btn_AddQest.Name = "Btn_AddQest";
            this.Btn_AddQest.Size = new System.Drawing.Size(160, 29);
            this.Btn_AddQest.TabIndex = 9;
            this.Btn_AddQest.Text = "افزودن قسط جدید";
            this.Btn_AddQest.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_AddQest.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_AddQest.UseVisualStyleBackColor = false;
            this.Btn_AddQest.Click += new System.EventHandler(this.Btn_AddQest_Click);
            // 
            // Btn_Brows
            // 
            this.Btn_Brows.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.Btn_Brows.Location = new System.Drawing.Point(246, 35);
            this.Btn_Brows.Name = "Btn_Brows";
            this.Btn_Brows.Size = new System.Drawing.Size(28, 25);
            this.Btn_Brows.TabIndex = 2;
            this.Btn_Brows.Text = "...";
            this.Btn_Brows.UseVisualStyleBackColor = true;
            this.Btn_Brows.Click += new System.EventHandler(this.Btn_Brows_Click);
            // 
            // txt_StudentName
            // 
            this.txt_StudentName.BackColor = System.Drawing.SystemColors.Info;
            this.txt_StudentName.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.txt_StudentName.Location = new System.Drawing.Point(280, 36);
            this.txt_StudentName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_StudentName.Name = "txt_StudentName";
            this.txt_StudentName.ReadOnly = true;
            this.txt_StudentName.Size = new System.Drawing.Size(128, 23);
            this.txt_StudentName.TabIndex = 1;
            this.txt_StudentName.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label3.Location = new System.Drawing.Point(410, 82);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(78, 16);
            this.label3.TabIndex = 3;
            this.label3.Text = "تاریخ شروع :";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label6.Location = new System.Drawing.Point(412, 40);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(72, 16);
            this.label6.TabIndex = 0;
            this.label6.Text = "دانش آموز :";
            // 
            // Brn_Cancel
            // 
            this.Brn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Brn_Cancel.Image = ((System.Drawing.Image)(resources.GetObject("Brn_Cancel.Image")));
            this.Brn_Cancel.Location = new System.Drawing.Point(280, 490);
            this.Brn_Cancel.Name = "Brn_Cancel";
            this.Brn_Cancel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Brn_Cancel.Size = new System.Drawing.Size(92, 29);
            this.Brn_Cancel.TabIndex = 3;
            this.Brn_Cancel.Text = "لغو";
            this.Brn_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Brn_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Brn_Cancel.UseVisualStyleBackColor = true;
            this.Brn_Cancel.Click += new System.EventHandler(this.Brn_Cancel_Click);
            // 
            // Btn_Save
            // 
            this.Btn_Save.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Save.Image")));
            this.Btn_Save.Location = new System.Drawing.Point(168, 490);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_Save.Size = new System.Drawing.Size(92, 29);
            this.Btn_Save.TabIndex = 2;
            this.Btn_Save.Text = "ثبت";
            this.Btn_Save.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Save.UseVisualStyleBackColor = true;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.DBGrid_Qest);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.groupBox1.Location = new System.Drawing.Point(22, 220);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(496, 260);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "  لیست اقساط  ";
            // 
            // DBGrid_Qest
            // 
            this.DBGrid_Qest.AllowUserToAddRows = false;
            this.DBGrid_Qest.AllowUserToDeleteRows = false;
            this.DBGrid_Qest.AllowUserToResizeColumns = false;
            this.DBGrid_Qest.AllowUserToResizeRows = false;
            this.DBGrid_Qest.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.DBGrid_Qest.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DBGrid_Qest.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Clmn_Qest_Date,
            this.Clmn_Qest_Value,
            this.Btn_DeleteQest});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DBGrid_Qest.DefaultCellStyle = dataGridViewCellStyle1;
            this.DBGrid_Qest.Location = new System.Drawing.Point(23, 37);
            this.DBGrid_Qest.MultiSelect = false;
            this.DBGrid_Qest.Name = "DBGrid_Qest";
            this.DBGrid_Qest.ReadOnly = true;
            this.DBGrid_Qest.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DBGrid_Qest.RowHeadersWidth = 25;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.DBGrid_Qest.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.DBGrid_Qest.RowTemplate.Height = 25;
            this.DBGrid_Qest.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DBGrid_Qest.Size = new System.Drawing.Size(448, 211);
            this.DBGrid_Qest.TabIndex = 0;
            this.DBGrid_Qest.TabStop = false;
            this.DBGrid_Qest.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DBGrid_Qest_CellContentClick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(206, 125);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 23;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // Clmn_Qest_Date
            // 
            this.Clmn_Qest_Date.DataPropertyName = "QestDate";
            this.Clmn_Qest_Date.HeaderText = "تاریخ";
            this.Clmn_Qest_Date.Name = "Clmn_Qest_Date";
            this.Clmn_Qest_Date.ReadOnly = true;
            this.Clmn_Qest_Date.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Clmn_Qest_Date.Width = 120;
            // 
            // Clmn_Qest_Value
            // 
            this.Clmn_Qest_Value.DataPropertyName = "QestValue";
            this.Clmn_Qest_Value.HeaderText = "مبلغ (ریال)";
            this.Clmn_Qest_Value.Name = "Clmn_Qest_Value";
            this.Clmn_Qest_Value.ReadOnly = true;
            this.Clmn_Qest_Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Clmn_Qest_Value.Width = 140;
            // 
            // Btn_DeleteQest
            // 
            this.Btn_DeleteQest.DataPropertyName = "_btn_true";
            this.Btn_DeleteQest.DefaultCellStyle = dataGridViewCellStyle3;
            this.Btn_DeleteQest.HeaderText = "عملیات";
            this.Btn_DeleteQest.Name = "Btn_DeleteQest";
            this.Btn_DeleteQest.ReadOnly = true;
            this.Btn_DeleteQest.Text = "حذف";
            this.Btn_DeleteQest.UseColumnTextForButtonValue = true;
            this.Btn_DeleteQest.Width = 140;
            // 
            // Frm_QestInfo
            // 
            this.AcceptButton = this.Btn_Save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Brn_Cancel;
            this.ClientSize = new System.Drawing.Size(541, 532);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Brn_Cancel);
            this.Controls.Add(this.Btn_Save);
            this.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_QestInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Frm_QestInfoStd_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Qest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Btn_Brows, txt_StudentName, Txt_QestAmount, Msk_Date and DBGrid_Qest are public and the
        /// save and cancel buttons internal, so code outside this class can reach them.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.Button Btn_Brows;
        public System.Windows.Forms.TextBox txt_StudentName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        internal System.Windows.Forms.Button Brn_Cancel;
        internal System.Windows.Forms.Button Btn_Save;
        private System.Windows.Forms.Button Btn_AddQest;
        public System.Windows.Forms.TextBox Txt_QestAmount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label Lbl_Bedehi;
        private System.Windows.Forms.Label lbl_LeftQestAmout;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.MaskedTextBox Msk_Date;
        public System.Windows.Forms.DataGridView DBGrid_Qest;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_Qest_Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_Qest_Value;
        private System.Windows.Forms.DataGridViewButtonColumn Btn_DeleteQest;

    }

}
