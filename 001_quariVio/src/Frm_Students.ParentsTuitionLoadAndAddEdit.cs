/*
 * Drives the student management form: it fills the parents grid, the tuition payments grid and the
 * remaining-debt label for the student selected in LBox_Students, and it fills the base and
 * service combo boxes. Every per-student query finds its student by using the list box's selected
 * index as a position in StudentCodes. The load handler sets up the form for the mode held in
 * FrmType: editing, picking a student, picking a student or parent, or picking one or several
 * students. The add and edit buttons put the form into edit mode with SaveType 1 or 2, and clear
 * the parent and payment grids while the profile is edited.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using quariVio.Models;

namespace quariVio
{
    public partial class Frm_Students : Form
    {
        /// <summary>
        /// Shows the parents of the selected student and enables parent edit and delete only when
        /// the grid got at least one row. Does nothing when no student is selected.
        /// </summary>
        private void Fill_Parent()
        {
            if (LBox_Students.SelectedIndex >= 0)
            {
                // StudentCodes is indexed by the list box's selected index, so it must hold the
                // student codes in the same order as the LBox_Students items.
                var QFill = from x in db.Tb_Parents
                            where x.student_code == StudentCodes[LBox_Students.SelectedIndex]
                            select new
                            {
                                x.parent_code,
                                x.student_code,
                                x.parent_name,
                                x.relation,
                                x.educated,
                                x.reshteh,
                                x.job,
                                x.job_address,
                                x.home_tell,
                                x.job_tell,
                                x.mobile,
                            };

                // The grid enumerates the query when it is bound, so the Rows.Count check below
                // sees the rows just loaded.
                DBGrid_Parent.DataSource = QFill;

                if (DBGrid_Parent.Rows.Count != 0)
                {
                    Btn_Parent_Edit.Enabled = true;
                    Btn_Parent_Delete.Enabled = true;
                }
                else
                {
                    Btn_Parent_Edit.Enabled = false;
                    Btn_Parent_Delete.Enabled = false;
                }
                // Runs only after the parents grid is bound, so it sees the current student's
                // parents.
                Fill_MoreInfo();


                if (FrmType == 3)
                    TabPages.SelectedIndex = 1; //ولیای شاگرد
            }
        }
        /// <summary>
        /// Shows the current year's payments for the selected student, sorted by pay date, and
        /// colours the final balance.
        /// </summary>
        private void Fill_Shahrieh()
        {
            // The labels are reset to placeholder text first, so that when no student is selected
            // they do not keep the previous student's figures.
            lbl_SumPays.Text = "مـبـلـغ پرداخت شده : _";
            lbl_SumShahrieh.Text = "شهریه نهایی : _";
            lbl_ShahriehRemin.Text = "مـانده بــدهی نهایی : _";
            lbl_ShahriehRemin.ForeColor = Color.Black;

            if (LBox_Students.SelectedIndex >= 0)
            {
                var QFill = from x in db.Tb_Payments
                            where x.year_id == PublicClass.CurYearID && x.student_code == StudentCodes[LBox_Students.SelectedIndex]
                            select new
                            {
                                x.shahrieh_code,
                                x.pay_date,
                                x.pay_type,
                                x.pay_value,
                                x.reason,
                                x.pay_number,
                                x.Tb_Hesab.hesab_title,
                                x.tozihat,
                                x.chek_date,
                                x.chek_number,
                                x.chek_bank,
                                x.hesab_id,
                                x.tafsili_id,
                            };

                DBGrid_Shahrieh.DataSource = QFill.OrderBy(c => c.pay_date);
                if (DBGrid_Shahrieh.Rows.Count > 0)
                {
                    Btn_Shahrieh_Edit.Enabled = true;
                    Btn_Shahrieh_Delete.Enabled = true;
                }
                else
                {
                    Btn_Shahrieh_Edit.Enabled = false;
                    Btn_Shahrieh_Delete.Enabled = false;
                }

                NumberEngine Numtxt = new NumberEngine();
                Shahrieh shrieh = new Shahrieh();
                // Positive values are debt and negative values are credit, as the branches below
                // show.
                double sum = shrieh.GetStudent_Shahrieh_Remain(StudentCodes[LBox_Students.SelectedIndex], 3, true, true, PublicClass.CurYearID);

                // The debt text is written first with the signed value, and the negative branch
                // replaces it with credit wording.
                lbl_ShahriehRemin.Text = "مـانده بــدهی نهایی : " + Numtxt.SetMonyStyle((sum).ToString());

                // Colour bands: below zero is credit, shown as the absolute value in blue with
                // lbl_status shown; 0 to under 5,000,000 is green; 5,000,000 to under 15,000,000
                // is orange; anything higher is red. For example, -200 shows 200 as credit, and
                // 7,000,000 shows orange.
                if (sum < 0.00)
                {
                    lbl_ShahriehRemin.ForeColor = Color.DeepSkyBlue;
                    sum = Math.Abs(sum);
                    lbl_status.Visible = true;
                    lbl_ShahriehRemin.Text = "مـانده بستانکاری نهایی : " + Numtxt.SetMonyStyle((sum).ToString());
                }
                else if (sum < 5000000)
                {
                    lbl_status.Visible = false;
                    lbl_ShahriehRemin.ForeColor = Color.Green;
                }
                else if (sum >= 5000000 && sum < 15000000)
                {
                    lbl_status.Visible = false;
                    lbl_ShahriehRemin.ForeColor = Color.Orange;
                }
                else
                {
                    lbl_status.Visible = false;
                    lbl_ShahriehRemin.ForeColor = Color.Red;
                }
            }

        }

        /// <summary>
        /// Fills CBox_Base with the current year's bases and keeps BaseList in step, so a combo
        /// index is also a BaseList index. The first item is selected when there is one.
        /// </summary>
        private void Fill_Base()
        {
            try
            {
                // Both lists are cleared together so that they keep the same positions on a
                // reload.
                CBox_Base.Items.Clear();
                BaseList.Clear();
                foreach (Tb_Base b in db.Tb_Bases.Where(k => k.year_id == PublicClass.CurYearID))
                {
                    CBox_Base.Items.Add(b.base_name);
                    BaseList.Add(b.base_code);
                }
                if (CBox_Base.Items.Count > 0)
                    CBox_Base.SelectedIndex = 0;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Service codes go into ServiceList at the same positions as the titles in CBox_Service.
        /// No item is selected here; the add button does that.
        /// </summary>
        private void Fill_Service()
        {
            // Service code 1 is included whatever its year, so it is offered in every year along
            // with that year's services.
            var serList = db.Tb_Services.Where(x => x.year_id == PublicClass.CurYearID || x.service_code == 1);
            CBox_Service.Items.Clear();
            ServiceList.Clear();
            foreach (var z in serList)
            {
                CBox_Service.Items.Add(z.title);
                ServiceList.Add(z.service_code);
            }
        }

        private void Frm_Students_Load(object sender, EventArgs e)
        {
            // Only form types 2 to 4 show the double-click help. Type 3 also allows picking a
            // parent from the parents grid. This runs here, not in the constructor, because callers
            // set FrmType after new.
            if (FrmType == 2 || FrmType == 3 || FrmType == 4)
            {
                lbl_help_parent2.Visible = true;
                if (FrmType == 2 || FrmType == 4)
                    lbl_help_parent2.Text = "برای انتخاب دانش آموز ، در لیست دانش آموزان روی نام مورد نظر دابل کلیک کنید.";
                else
                    lbl_help_parent2.Text = "برای انتخاب دانش آموز ، در لیست دانش آموزان و برای انتخاب اولیا در قسمت اطلاعات والدین روی نام مورد نظر دابل کلیک کنید.";
            }
            if (FrmType == 1)
                this.KeyPreview = true;

            // For these two customer codes the national code box takes at most 5 characters.
            if (CustomerInfo.dralelio_CustomerCode == 123 || CustomerInfo.dralelio_CustomerCode == 427)
            {
                txt_MCode.MaxLength = 5;
            }

            ChBox_ShowCanceled.Text = "نمایش " + Localization.StrStudents + " غیرفعال";
            label11.Text = Localization.strSodor + " :";
            label21.Text = Localization.strMahalTavalod + " :";
            label1.Text = "کد " + Localization.StrStudent + " :";
            label10.Text = Localization.strClass + " :";
            label6.Text = Localization.strMCode + " :";
            label8.Text = Localization.strServis + " :";
            // For customer code 427 the postal code box, its label and the mobile label are
            // hidden.
            if(CustomerInfo.dralelio_CustomerCode == 427)
            {
                label2.Visible = false;
                txt_PostalCode.Visible = false;
                lbl_Mobile.Visible = false;
            }
            lbl_HomeTell.Text = Localization.strTelSabet + " : _";
            Tab_Info.Text = "             اطلاعات " + Localization.StrStudents + "                    ";
            Clmn_ShahriehPayValue.HeaderText = "مبلغ (" + Localization.strMoney + ")";

            // Moves the close button outside the visible area of the form.
            Btn_Close.Left = -100;
            // The service and base combos are filled before Fill_List.
            Fill_Service();
            Fill_Base();
            Fill_List();

            // Type 2 is a read-only student picker: every editing button is hidden and the
            // financial and parents tabs are removed.
            if (FrmType == 2)
            {
                Btn_Cancel.Visible = false;
                Btn_Parent_Add.Visible = false;
                Btn_Parent_Delete.Visible = false;
                Btn_Parent_Edit.Visible = false;
                Btn_Search.Visible = false;
                Btn_Refresh.Visible = false;
                Btn_Save.Visible = false;
                Btn_SAdd.Visible = false;
                Btn_SDelete.Visible = false;
                Btn_SEdit.Visible = false;
                lbl_help.Visible = true;
                Btn_Import.Visible = false;
                Btn_Shahrieh_Add.Enabled = false;
                Btn_Shahrieh_Delete.Enabled = false;
                Btn_Shahrieh_Edit.Enabled = false;
                TabPages.TabPages.Remove(Tab_Maali);
                TabPages.TabPages.Remove(Tab_Parents);
            }
            else if (FrmType == 3)
            {
                Btn_Import.Visible = false;
                Btn_Cancel.Visible = false;
                Btn_Parent_Add.Visible = false;
                Btn_Parent_Delete.Visible = false;
                Btn_Parent_Edit.Visible = false;
                Btn_Search.Visible = false;
                Btn_Refresh.Visible = false;
                Btn_Save.Visible = false;
                Btn_SAdd.Visible = false;
                Btn_SDelete.Visible = false;
                Btn_SEdit.Visible = false;
                Btn_Shahrieh_Add.Enabled = false;
                Btn_Shahrieh_Delete.Enabled = false;
                Btn_Shahrieh_Edit.Enabled = false;
                TabPages.TabPages.Remove(Tab_Maali);
            }
            else if (FrmType == 4)
            {
                Btn_Cancel.Visible = false;
                Btn_Parent_Add.Visible = false;
                Btn_Parent_Delete.Visible = false;
                Btn_Parent_Edit.Visible = false;
                Btn_Save.Visible = false;
                Btn_SAdd.Visible = false;
                Btn_SDelete.Visible = false;
                Btn_SEdit.Visible = false;
                lbl_help.Visible = true;
                Btn_Import.Visible = false;
                Btn_Search.Visible = true;
                Btn_Refresh.Visible = true;
                Btn_SelectAll.Visible = true;
                Btn_Select_student.Visible = true;
                Btn_Shahrieh_Add.Enabled = false;
                Btn_Shahrieh_Delete.Enabled = false;
                Btn_Shahrieh_Edit.Enabled = false;
                Btn_SelectAll.Left = Btn_Import.Left;
                Btn_Select_student.Left = Btn_SAdd.Left;
                TabPages.TabPages.Remove(Tab_Maali);
                TabPages.TabPages.Remove(Tab_Parents);
            }
            else
            {
                // In the editing mode the financial tab is removed when the user lacks that
                // permission.
                lbl_StdCount.Visible = !lbl_help_parent2.Visible;//تعداد دانش آموزان نمایش داده شود با غیرفعال ها
                if (!PublicClass.Check_Premision(PublicClass.UserName, 3, 1, false)) TabPages.TabPages.Remove(Tab_Maali);
            }
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region MangeMent Students_______________________________________
        /// <summary>
        /// A cleared selection (-1) returns at once, because each fill method reads StudentCodes at
        /// the selected index.
        /// </summary>
        private void LBox_Students_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (LBox_Students.SelectedIndex == -1) return;

            // Refreshes payments, profile and parents in turn for the newly selected student, then
            // puts the form back in view mode.
            Fill_Shahrieh();
            Fill_Profile();
            Fill_Parent();
            Objects_Status(false);
            TabPages.Enabled = true;
            // Edit and delete are enabled for every mode here; the picker modes below hide them
            // again.
            Btn_SEdit.Enabled = true;
            Btn_SDelete.Enabled = true;
            if (FrmType == 2)
            {
                Btn_Cancel.Visible = false;
                Btn_Parent_Add.Visible = false;
                Btn_Parent_Delete.Visible = false;
                Btn_Parent_Edit.Visible = false;
                Btn_Search.Visible = false;
                Btn_Refresh.Visible = false;
                Btn_Save.Visible = false;
                Btn_SAdd.Visible = false;
                Btn_SDelete.Visible = false;
                Btn_SEdit.Visible = false;
                lbl_help.Visible = true;
            }
            if (FrmType == 4)
            {
                Btn_Cancel.Visible = false;
                Btn_Parent_Add.Visible = false;
                Btn_Parent_Delete.Visible = false;
                Btn_Parent_Edit.Visible = false;
                Btn_Search.Visible = true;
                Btn_Refresh.Visible = true;
                Btn_Select_student.Visible = true;
                Btn_SelectAll.Visible = true;               
                Btn_Save.Visible = false;
                Btn_SAdd.Visible = false;
                Btn_SDelete.Visible = false;
                Btn_SEdit.Visible = false;
                lbl_help.Visible = true;
            }
            else
            {
                lbl_help.Visible = false;

            }


        }

        /// <summary>
        /// In the picker modes a double-click ends the form with a choice: the select flag plus
        /// values copied from the controls that show the selected student.
        /// </summary>
        private void LBox_Students_DoubleClick(object sender, EventArgs e)
        {
            // Processes pending window messages before the selection controls are read.
            Application.DoEvents();
            if (FrmType == 2 && LBox_Students.Items.Count != 0)
            {
                select = true;
                selected_StdCode = txt_Code.Text;
                selected_StdName = LBox_Students.Items[LBox_Students.SelectedIndex].ToString();
                selected_Birthday = txt_Birthday.Text;
                selected_MCode = txt_MCode.Text;
                selected_City = txt_city.Text;
                selected_Base = CBox_Base.Text;
                selected_Class = CBox_Class.Text;
                Close();
            }
            if (FrmType == 3 && LBox_Students.Items.Count != 0)
            {
                // When ShowError_nullNumber is set, a student without a mobile number cannot be
                // picked in type 3; the form shows a warning and stays open.
                if (txt_StdMobile.Text.Trim() == "" && ShowError_nullNumber)
                {
                    MessageBox.Show(".دانش آموز انتخاب شده دارای شماره موبایل نیست", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // In type 3 the student is returned as the contact: the name goes into
                    // Parent_Name, the relation is set to the student label, and selected_StdName
                    // is left empty.
                    selected_StdCode = txt_Code.Text;
                    Parent_Name = LBox_Students.Text;
                    Parent_Relation = "دانش آموز";
                    Parent_Mobile = txt_StdMobile.Text;
                    selected_StdName = "";
                    selected_Class = CBox_Class.Text;
                    select = true;
                    Close();
                }
            }
        }
        #endregion

        #region Management Button________________________________________
        /// <summary>
        /// Starts entering a new student, after checking permission (2, 2) and the demo limit.
        /// </summary>
        private void Btn_SAdd_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 2, 2, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (CustomerInfo.IsDemo) 
            {
                // The demo limit counts every row in Tb_Students, with no filter on year.
                if (db.Tb_Students.Count() >= 10)
                {
                    MessageBox.Show(".در نسخه دمو نمی توانید بیش از 10 دانش آموز وارد کنید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }


            Objects_Status(true);
            Clear_Profile();
            // SaveType 1 marks an add; the edit button sets 2.
            SaveType = 1;
            txt_Search.Enabled = false;

            TabPages.Enabled = true; //فعال سازی تب مشخصات فردی در زمان ثبت دانش آموز جدید
            TabPages.SelectedIndex = 0;
            CBox_Sex.SelectedIndex = 0;
            CBox_Status.SelectedIndex = 1;

            // With no CancelButton, pressing Escape does not click any button while the profile is
            // being entered.
            CancelButton = null;
            Btn_Parent_Add.Enabled = false;
            Btn_Parent_Edit.Enabled = false;
            Btn_Parent_Delete.Enabled = false;
            Btn_Shahrieh_Add.Enabled = false;
            Btn_Shahrieh_Delete.Enabled = false;
            Btn_Shahrieh_Edit.Enabled = false;
            // The grids are unbound before Rows.Clear, because a DataGridView throws when rows are
            // cleared while it is data-bound.
            DBGrid_Parent.DataSource = null;
            DBGrid_Shahrieh.DataSource = null;
            DBGrid_Parent.Rows.Clear();
            DBGrid_Shahrieh.Rows.Clear();
            TabPages.SelectedIndex = 0;
            txt_Code.Focus();
            // For these customer codes the service combo gets the text "0" instead of selecting
            // the first service.
            if (CustomerInfo.dralelio_CustomerCode == 159 || CustomerInfo.dralelio_CustomerCode == 160 ||
                  CustomerInfo.dralelio_CustomerCode == 767 || CustomerInfo.dralelio_CustomerCode == 768 || CustomerInfo.dralelio_CustomerCode == 769)
                CBox_Service.Text = "0";
            else if (CBox_Service.Items.Count > 0)
            {
                CBox_Service.SelectedIndex = 0;
            }
            CancelButton = null;
        }
        /// <summary>
        /// Starts editing the selected student, after checking permission (2, 3). It stops with a
        /// warning when nothing is selected.
        /// </summary>
        private void Btn_SEdit_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 2, 3, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (LBox_Students.SelectedItem == null)
            {
                MessageBox.Show("دانش آموزی انتخاب نشده!", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            SaveType = 2;
            // Stores the name and list index of the student being edited, because the search box
            // and the list are locked while the profile is edited.
            FullName = LBox_Students.SelectedItem.ToString();
            Current_id = LBox_Students.SelectedIndex;
            Objects_Status(true);
            txt_Search.Enabled = false;
            // Parent and payment actions are disabled and both grids are emptied while the profile
            // is edited, in the same order as in the add handler.
            Btn_Parent_Add.Enabled = false;
            Btn_Parent_Edit.Enabled = false;
            Btn_Parent_Delete.Enabled = false;
            Btn_Shahrieh_Add.Enabled = false;
            Btn_Shahrieh_Delete.Enabled = false;
            Btn_Shahrieh_Edit.Enabled = false;
            DBGrid_Parent.DataSource = null;
            DBGrid_Shahrieh.DataSource = null;
            DBGrid_Parent.Rows.Clear();
            DBGrid_Shahrieh.Rows.Clear();
            TabPages.SelectedIndex = 0;
            txt_Name.Focus();

            CancelButton = null;

        }
        #endregion
    }
}
