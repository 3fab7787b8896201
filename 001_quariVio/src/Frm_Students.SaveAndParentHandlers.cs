/*
 * Saves the student being entered or edited, and lets the user add, edit or delete that student's
 * parents. Saving first validates the input. It then resolves the class and service, creating a
 * service row when the typed text matches no list item, and, for the listed customer codes, finds
 * or creates a shift record. SaveType 1 inserts the student with a yearly enrolment and shift
 * link. SaveType 2 updates an existing student; when the code changed, it first rewrites that code
 * in every dependent table through raw SQL and replaces the shared db context. The parent handlers
 * check permission, open Frm_ParentInfo and refresh the parent grid, and a grid selection change
 * copies the chosen parent's phones and address into labels.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using quariVio.Models;

namespace quariVio
{
    public partial class Frm_Students : Form
    {
        /// <summary>
        /// Runs in a fixed order: validate, resolve service, resolve shift, then insert or update.
        /// The service and shift rows are written to the database before the student itself, so a
        /// failure later in the save leaves those rows in place.
        /// </summary>
        void Btn_Save_Click(object sender, EventArgs e)
        {
            // CheckInfo returns 0 when the input passes. Any other value picks the warning shown
            // below.
            int validation = CheckInfo();
            switch (validation)
            {
                case 0:
                    {
                        // The class id comes from ClassList at the combo box's SelectedIndex, so
                        // ClassList must hold ids in the same order as the combo items.
                        int[] _class = ClassList.ToArray();
                        int _class_id = _class[CBox_Class.SelectedIndex];
                        int _service_id = 0;

                        #region Service
                        // A negative SelectedIndex means the combo text matches no listed service,
                        // so a new service row is created with that text as both title and
                        // hazineh.
                        if (CBox_Service.SelectedIndex < 0)
                        {
                            if (CustomerInfo.dralelio_CustomerCode == 159 ||
                                CustomerInfo.dralelio_CustomerCode == 160 ||
                                CustomerInfo.dralelio_CustomerCode == 767 ||
                                CustomerInfo.dralelio_CustomerCode == 768 ||
                                CustomerInfo.dralelio_CustomerCode == 769)
                            {
                                // The query covers services of every year, not just
                                // PublicClass.CurYearID, so the new code is above every code in
                                // the table.
                                var Tb_tmp_services = from q in db.Tb_Services select q;

                                // For these customer codes the new code is the highest code plus
                                // two; with codes up to 5 the new service gets code 7. The other
                                // branch uses the highest code plus one, which gives 6. The row
                                // count would repeat a code still in use once a row was deleted.
                                int Code = Tb_tmp_services.Max(q => q.service_code) + 2;

                                var add = new Tb_Service
                                {
                                    service_code = Code,
                                    title = CBox_Service.Text,
                                    hazineh = CBox_Service.Text,
                                    year_id = PublicClass.CurYearID,
                                };
                                db.Tb_Services.InsertOnSubmit(add);
                                // The new service is written at once so that the enrolment row
                                // saved later can refer to its code.
                                db.SubmitChanges();
                                // service_code was set explicitly in the initializer, so this
                                // reads back the computed code.
                                _service_id = add.service_code;
                            }
                            else
                            {
                                // Same as the branch above, except that the code step is one
                                // instead of two.
                                var add = new Tb_Service
                                {
                                    service_code = db.Tb_Services.Max(q => q.service_code) + 1,
                                    title = CBox_Service.Text,
                                    hazineh = CBox_Service.Text,
                                    year_id = PublicClass.CurYearID
                                };
                                db.Tb_Services.InsertOnSubmit(add);
                                db.SubmitChanges();
                                _service_id = add.service_code;
                            }
                        }
                        else
                        {
                            // ServiceList must list service ids in the same order as the items of
                            // CBox_Service.
                            int[] _service = ServiceList.ToArray();
                            _service_id = _service[CBox_Service.SelectedIndex];
                        }
                        #endregion

                        #region Shift
                        // Zero in shift_code means no shift is chosen; later steps skip the shift
                        // link when it stays zero.
                        int shift_code = 0;
                        // OldCodeShift holds the shift code the student had before this update, or
                        // zero when there was none or this is an insert.
                        int OldCodeShift = 0;
                        // Shift handling runs only for these customer codes; for all others both
                        // codes stay zero, so neither insert nor update touches shift links.
                        if (CustomerInfo.dralelio_CustomerCode == 159 || 
                            CustomerInfo.dralelio_CustomerCode == 160 ||
                            CustomerInfo.dralelio_CustomerCode == 767 ||
                            CustomerInfo.dralelio_CustomerCode == 768 ||
                            CustomerInfo.dralelio_CustomerCode == 769)
                        {
                            // A text of "0" means no shift. Any other text, such as "2", becomes
                            // part of a title made of a fixed prefix and that text.
                            if (txt_Shift.Text != "0")
                            {
                                string StrShift = "شیفت - " + txt_Shift.Text;
                                // Shift records are matched by exact title within the current
                                // year, so the same shift text reuses one record per year.
                                var Tb_shifts = from x in db.Tb_Shahrieh_news
                                                where x.year_id == PublicClass.CurYearID && x.shahrieh_title == StrShift
                                                select x;

                                // No record with that title exists yet for this year, so one is
                                // created.
                                if (Tb_shifts.Count() == 0)
                                {
                                    Tb_Shahrieh_new add = new Tb_Shahrieh_new
                                    {
                                        shahrieh_title = StrShift,
                                        shahrieh_value = txt_Shift.Text,
                                        year_id = PublicClass.CurYearID,
                                    };
                                    db.Tb_Shahrieh_news.InsertOnSubmit(add);
                                    // The new row is submitted before its shahrieh_code is read,
                                    // because the initializer does not set that code.
                                    db.SubmitChanges();
                                    shift_code = add.shahrieh_code;
                                }
                                else
                                {
                                    // When several records share the title, the first one returned
                                    // supplies the code.
                                    shift_code = Tb_shifts.FirstOrDefault().shahrieh_code;

                                }
                            }
                            // For an update, the student's existing shift link is found through
                            // the code stored for the selected list entry, which is the code
                            // before any change on this form.
                            if (SaveType == 2)
                            {
                                // A link counts as a shift only when its record's title contains
                                // the shift prefix; links to other shahrieh records are ignored
                                // here.
                                var Tb_OLdshift = from x in db.Tb_Shahrieh_stds
                                                  where x.year_id == PublicClass.CurYearID &&
                                                        x.student_code == StudentCodes[Current_id] &&
                                                        x.Tb_Shahrieh_new.shahrieh_title.Contains("شیفت -")
                                                  select x;
                                // Count and FirstOrDefault each run a query; when the student has
                                // several shift links, only the first one's code is kept.
                                if (Tb_OLdshift.Count() > 0)
                                    OldCodeShift = Tb_OLdshift.FirstOrDefault().shahrieh_code;
                            }
                        }
                        #endregion

                        bool Finish;
                        #region Save
                        // SaveType 1 inserts a new student; SaveType 2 updates the selected one;
                        // any other value saves nothing but still resets the form below.
                        if (SaveType == 1)
                        {
                            // Finish is set to true just before it is checked, so the enrolment
                            // step always runs on insert.
                            Finish = true;

                            #region Insert
                            // If a student row with this code already exists, it is kept as it is
                            // and only the yearly enrolment and shift link are added.
                            var tmp = from c in db.Tb_Students where c.student_code == txt_Code.Text select c;
                            if (tmp.Count() == 0)
                            {
                                Tb_Student add = new Tb_Student
                                {
                                    student_code = txt_Code.Text,
                                    name = txt_Name.Text,
                                    family = txt_Family.Text,
                                    mcode = txt_MCode.Text,
                                    sex = CBox_Sex.Text,
                                    birthday = txt_Birthday.Text.Replace("_", "").Trim().Replace("/  /", "").Trim(),
                                    city = txt_city.Text,
                                    birthday_city = txt_BirthdayCity.Text,
                                    mobile = txt_StdMobile.Text,
                                    address = txt_Address.Text,
                                    postcode = txt_PostalCode.Text,
                                    oldBedehi = "0",
                                    shift = "0",
                                };
                                db.Tb_Students.InsertOnSubmit(add);
                                // The student row is written on its own, before the enrolment and
                                // shift rows are queued.
                                db.SubmitChanges();
                            }
                            #endregion

                            #region Year_Student
                            if (Finish)
                            {
                                var Tb_yearStd = db.Tb_Year_Students.Where(x => x.year_id == PublicClass.CurYearID &&
                                                                                x.student_code == txt_Code.Text);
                                // An enrolment is added only when the student has none for the
                                // current year; flag starts at 1.
                                if (Tb_yearStd.Count() == 0)
                                {
                                    var add = new Tb_Year_Student
                                    {
                                        student_code = txt_Code.Text,
                                        year_id = PublicClass.CurYearID,
                                        class_code = _class_id,
                                        service_code = _service_id,
                                        flag = 1,
                                    };
                                    // The enrolment is only queued here; the SubmitChanges after
                                    // the shift step writes it.
                                    db.Tb_Year_Students.InsertOnSubmit(add);
                                }
                            }
                            #endregion

                            #region Shift
                            // The shift link is added only when the shift step resolved a code.
                            if (shift_code != 0)
                            {
                                Tb_Shahrieh_std add = new Tb_Shahrieh_std
                                {
                                    shahrieh_code = shift_code,
                                    student_code = txt_Code.Text,
                                    year_id = PublicClass.CurYearID
                                };
                                db.Tb_Shahrieh_stds.InsertOnSubmit(add);
                            }
                            #endregion

                            // Writes the queued enrolment and shift link together.
                            db.SubmitChanges();
                            
                            // Below AppLevel 5 only a confirmation is shown; at 5 or above the
                            // user is also offered Frm_SanadSabteNaam for this student, with No as
                            // the default button.
                            if (CustomerInfo.AppLevel < 5)
                                MessageBox.Show(".اطلاعات با موفقیت ثبت گردید", "ثبت", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            else
                            {
                                DialogResult message = MessageBox.Show(".اطلاعات با موفقیت ثبت گردید" + "\n" + "آیا مایلید هم اکنون سند ثبت نام چاپ شود؟",
                                                                "ثبت",
                                                                MessageBoxButtons.YesNo,
                                                                MessageBoxIcon.Question,
                                                                MessageBoxDefaultButton.Button2);
                                if (message == DialogResult.Yes)
                                {
                                    Frm_SanadSabteNaam frm = new Frm_SanadSabteNaam();
                                    frm.FrmType = 1;
                                    // The class choice and student browse button are disabled so
                                    // the dialog stays on the student just saved.
                                    frm.RB_BaseClass.Enabled = false;
                                    frm.txt_Student.Text = txt_Code.Text;
                                    frm.Btn_Browse_Student.Enabled = false;
                                    frm.ShowDialog();
                                }
                            }
                        }
                        #endregion

                        #region Update
                        else if (SaveType == 2)
                        {
                            #region Change Code
                            // The code was edited, so every table that stores student_code has to
                            // be rewritten from the old code to the new one.
                            if (txt_Code.Text != StudentCodes[Current_id])
                            {
                                DatabaseEngine DE = new DatabaseEngine();
                                // Doubling each single quote lets the code sit inside the quoted
                                // SQL literals below; for example, A'1 becomes A''1.
                                string NewCode = txt_Code.Text.Replace("'", "''");
                                // A null stored code is treated as an empty string.
                                string OldCode = (StudentCodes[Current_id] ?? "").Replace("'", "''");

                                #region Haz DRop Constraint
                                // The foreign keys to Tb_Student are dropped first, so the child
                                // tables and Tb_Student can each be updated to the new code one at
                                // a time.
                                DE.ExecuteQuery("ALTER TABLE Tb_Extension DROP CONSTRAINT FK_Tb_Extension_Tb_Student", true);
                                DE.ExecuteQuery("ALTER TABLE Tb_Parent DROP CONSTRAINT FK_Tb_Parent_Tb_Student", true);
                                DE.ExecuteQuery("ALTER TABLE Tb_Payment DROP CONSTRAINT FK_Tb_Payment_Tb_Student", true);
                                DE.ExecuteQuery("ALTER TABLE Tb_daramad_payment DROP CONSTRAINT FK_Student_DaramadPayment", true);
                                DE.ExecuteQuery("ALTER TABLE Tb_Qest DROP CONSTRAINT FK_Qest_Student", true);
                                DE.ExecuteQuery("ALTER TABLE Tb_Zemanat DROP CONSTRAINT FK_Zemanat_Student", true);
                                DE.ExecuteQuery("ALTER TABLE Tb_Year_Student DROP CONSTRAINT FK_Student_YearStudent", true);
                                DE.ExecuteQuery("ALTER TABLE Tb_daramadStudent_interface DROP CONSTRAINT FK_Student_DaramadInterface", true);
                                DE.ExecuteQuery("ALTER TABLE Tb_Shahrieh_std DROP CONSTRAINT FK_Student_ShahriehStd", true);
                                DE.ExecuteQuery("ALTER TABLE Tb_RegSanad DROP CONSTRAINT FK_RegSanad_Student", true);
                                DE.ExecuteQuery("ALTER TABLE Tb_Return_Payment DROP CONSTRAINT FK_Return_Payment_Student", true);
                                DE.ExecuteQuery("ALTER TABLE Tb_Shahrieh_Transfer DROP CONSTRAINT FK_ShahriehTransfer_Student", true);
                                #endregion

                                #region Change
                                // Child tables are updated before Tb_Student, so Tb_Student is the
                                // last table to hold the old code.
                                DE.ExecuteQuery("update Tb_Extension set [student_code]='" + NewCode + "' where [student_code]='" + OldCode + "'", true);
                                DE.ExecuteQuery("update Tb_Parent set [student_code]='" + NewCode + "' where [student_code]='" + OldCode + "'", true);
                                DE.ExecuteQuery("update Tb_Payment set [student_code]='" + NewCode + "' where [student_code]='" + OldCode + "'", true);
                                DE.ExecuteQuery("update Tb_daramad_payment set [student_code]='" + NewCode + "' where [student_code]='" + OldCode + "'", true);
                                DE.ExecuteQuery("update Tb_Qest set [student_code]='" + NewCode + "' where [student_code]='" + OldCode + "'", true);
                                DE.ExecuteQuery("update Tb_Zemanat set [student_code]='" + NewCode + "' where [student_code]='" + OldCode + "'", true);
                                DE.ExecuteQuery("update Tb_Year_Student set [student_code]='" + NewCode + "' where [student_code]='" + OldCode + "'", true);
                                DE.ExecuteQuery("update Tb_daramadStudent_interface set [student_code]='" + NewCode + "' where [student_code]='" + OldCode + "'", true);
                                DE.ExecuteQuery("update Tb_Shahrieh_std set [student_code]='" + NewCode + "' where [student_code]='" + OldCode + "'", true);
                                DE.ExecuteQuery("update Tb_RegSanad set [student_code]='" + NewCode + "' where [student_code]='" + OldCode + "'", true);
                                DE.ExecuteQuery("update Tb_Return_Payment set [student_code]='" + NewCode + "' where [student_code]='" + OldCode + "'", true);
                                DE.ExecuteQuery("update Tb_Shahrieh_Transfer set [student_code]='" + NewCode + "' where [student_code]='" + OldCode + "'", true);
                                DE.ExecuteQuery("update Tb_Student set [student_code]='" + NewCode + "' where [student_code]='" + OldCode + "'", true);
                                #endregion

                                #region Haz Add Constraint
                                // This branch runs only inside the SaveType 2 path, so the
                                // condition is always true here. The same twelve constraints are
                                // restored with their original names.
                                if (SaveType == 2)
                                {
                                    DE.ExecuteQuery("ALTER TABLE Tb_Extension ADD CONSTRAINT FK_Tb_Extension_Tb_Student FOREIGN KEY (student_code) REFERENCES Tb_Student (student_code)", true);
                                    DE.ExecuteQuery("ALTER TABLE Tb_Parent ADD CONSTRAINT FK_Tb_Parent_Tb_Student FOREIGN KEY (student_code) REFERENCES Tb_Student (student_code)", true);
                                    DE.ExecuteQuery("ALTER TABLE Tb_Payment ADD CONSTRAINT FK_Tb_Payment_Tb_Student FOREIGN KEY (student_code) REFERENCES Tb_Student (student_code)", true);
                                    DE.ExecuteQuery("ALTER TABLE Tb_daramad_payment ADD CONSTRAINT FK_Student_DaramadPayment FOREIGN KEY (student_code) REFERENCES Tb_Student (student_code)", true);
                                    DE.ExecuteQuery("ALTER TABLE Tb_Qest ADD CONSTRAINT FK_Qest_Student FOREIGN KEY (student_code) REFERENCES Tb_Student (student_code)", true);
                                    DE.ExecuteQuery("ALTER TABLE Tb_Zemanat ADD CONSTRAINT FK_Zemanat_Student FOREIGN KEY (student_code) REFERENCES Tb_Student (student_code)", true);
                                    DE.ExecuteQuery("ALTER TABLE Tb_Year_Student ADD CONSTRAINT FK_Student_YearStudent FOREIGN KEY (student_code) REFERENCES Tb_Student (student_code)", true);
                                    DE.ExecuteQuery("ALTER TABLE Tb_daramadStudent_interface ADD CONSTRAINT FK_Student_DaramadInterface FOREIGN KEY (student_code) REFERENCES Tb_Student (student_code)", true);
                                    DE.ExecuteQuery("ALTER TABLE Tb_Shahrieh_std ADD CONSTRAINT FK_Student_ShahriehStd FOREIGN KEY (student_code) REFERENCES Tb_Student (student_code)", true);
                                    DE.ExecuteQuery("ALTER TABLE Tb_RegSanad ADD CONSTRAINT FK_RegSanad_Student FOREIGN KEY (student_code) REFERENCES Tb_Student (student_code)", true);
                                    DE.ExecuteQuery("ALTER TABLE Tb_Return_Payment ADD CONSTRAINT FK_Return_Payment_Student FOREIGN KEY (student_code) REFERENCES Tb_Student (student_code)", true);
                                    DE.ExecuteQuery("ALTER TABLE Tb_Shahrieh_Transfer ADD CONSTRAINT FK_ShahriehTransfer_Student FOREIGN KEY (student_code) REFERENCES Tb_Student (student_code)", true);
                                }
                                #endregion
                                // Rows this context loaded before still carry the old code, so later saves and
                                // deletes would miss them; a fresh context reads them again.
                                db = new DBStructureContext(PublicClass.strConn);
                            }
                            #endregion

                            // The query is deferred and runs against the new context, so it
                            // matches the student by the new code.
                            var Tb_Std = db.Tb_Students.Where(c => c.student_code == txt_Code.Text);

                            var std_So_Far = from q in db.Tb_Students
                                             where q.student_code == txt_Code.Text
                                             select q.student_code;

                            string[] std_So_Far_Arr = std_So_Far.ToArray();

                            // The first current-year enrolment of the student gets its flag from
                            // the status combo's SelectedIndex.
                            var yearStd = db.Tb_Year_Students.Where(x => std_So_Far_Arr.Contains(x.student_code) && x.year_id == PublicClass.CurYearID).FirstOrDefault();
                            yearStd.flag = CBox_Status.SelectedIndex;

                            // The flag change is written before the student fields are changed.
                            db.SubmitChanges();

                            #region Update
                            // Every editable field is overwritten from the form; oldBedehi and
                            // shift are reset to "0" on each update.
                            foreach (var item in Tb_Std)
                            {
                                item.student_code = txt_Code.Text;
                                item.mcode = txt_MCode.Text;
                                item.name = txt_Name.Text;
                                item.family = txt_Family.Text;
                                item.mcode = txt_MCode.Text;
                                item.sex = CBox_Sex.Text;
                                item.birthday = txt_Birthday.Text.Replace("_", "").Trim().Replace("/  /", "").Trim();
                                item.city = txt_city.Text;
                                item.birthday_city = txt_BirthdayCity.Text;
                                item.mobile = txt_StdMobile.Text;
                                item.address = txt_Address.Text;
                                item.postcode = txt_PostalCode.Text;
                                item.oldBedehi = "0";
                                item.shift = "0";
                            }
                            #endregion

                            #region year_student
                            // Each FirstOrDefault call below runs this query again. LINQ to SQL's
                            // identity tracking returns the same entity object each time, so the
                            // three assignments all land on one row.
                            var Tb_tmp__stdyear = from c in db.Tb_Year_Students
                                                  where c.year_id == PublicClass.CurYearID && c.student_code == txt_Code.Text
                                                  select c;

                            Tb_tmp__stdyear.FirstOrDefault().service_code = _service_id;
                            Tb_tmp__stdyear.FirstOrDefault().class_code = _class_id;

                            // Copies the flag already set on yearStd. Usually this is the same
                            // row, since both queries select the student's current-year enrolment.
                            Tb_tmp__stdyear.FirstOrDefault().flag = yearStd.flag;

                            // All current-year enrolments except the first are deleted, leaving
                            // one per student per year. With rows of id 10 and 14, whichever the
                            // database returns second is removed, because the query has no
                            // ordering.
                            if (Tb_tmp__stdyear.Count() > 0)
                            {
                                var yearToDelete = Tb_tmp__stdyear.Where(x => x.id != Tb_tmp__stdyear.FirstOrDefault().id);
                                db.Tb_Year_Students.DeleteAllOnSubmit(yearToDelete);
                            }
                            #endregion

                            #region Shift
                            // The shift link is rewritten only when the chosen shift differs from
                            // the old one; an unchanged shift leaves the existing link as it is.
                            if (shift_code != OldCodeShift)
                            {
                                var Tb_shift = from x in db.Tb_Shahrieh_stds
                                               where x.student_code == txt_Code.Text &&
                                                     x.year_id == PublicClass.CurYearID &&
                                                     x.Tb_Shahrieh_new.shahrieh_code == OldCodeShift
                                               select x;
                                if (Tb_shift.Count() > 0)
                                    db.Tb_Shahrieh_stds.DeleteAllOnSubmit(Tb_shift);

                                // A zero shift_code means the shift was cleared, so the old link
                                // is removed and no new one is added.
                                if (shift_code != 0)
                                {
                                    Tb_Shahrieh_std add = new Tb_Shahrieh_std
                                    {
                                        shahrieh_code = shift_code,
                                        student_code = txt_Code.Text,
                                        year_id = PublicClass.CurYearID
                                    };
                                    db.Tb_Shahrieh_stds.InsertOnSubmit(add);
                                }
                            }
                            #endregion

                            // Writes the student fields, enrolment changes and shift changes in
                            // one submit.
                            db.SubmitChanges();

                            MessageBox.Show(".اطلاعات با موفقیت ثبت گردید", "ثبت", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        #endregion

                        // After any save, the list is reloaded and the search and parent buttons
                        // are enabled again.
                        Objects_Status(false);
                        Fill_List();
                        LBox_Students.Focus();
                        txt_Search.Enabled = true;
                        Btn_Parent_Add.Enabled = true;
                        Btn_Shahrieh_Add.Enabled = true;
                        // Escape closes the form again through Btn_Close.
                        this.CancelButton = Btn_Close;
                    }
                    break;

                // The remaining cases show one warning per CheckInfo result and save nothing; a
                // result not listed here shows no message at all.
                case 1:
                    MessageBox.Show(".نام را وارد نکرده اید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;

                case 2:
                    MessageBox.Show(".نام خانوادگی را وارد نکرده اید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;

                case 3:
                    MessageBox.Show(".نام و نام خانوادگی تکراری است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;

                case 4:
                    MessageBox.Show(".کد ملی وارد شده صحیح نیست", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;

                case 5:
                    MessageBox.Show(".کد ملی وارد شده تکراری است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;

                case 6:
                    MessageBox.Show(".تاریخ تولد وارد شده صحیح نیست", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;

                case 7:
                    MessageBox.Show(".کد پستی وارد شده صحیح نیست", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;

                case 8:
                    MessageBox.Show(".کد " + Localization.StrStudent + " را وارد نکرده اید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;

                case 9:
                    MessageBox.Show(".کد " + Localization.StrStudent + "ی وارد شده تکراری می باشد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;

                case 10:
                    MessageBox.Show(".پایه تحصیلی " + Localization.StrStudent + " مشخص نشده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;

                case 11:
                    MessageBox.Show("." + Localization.StrStudent + " به هیچ " + Localization.strClass + "ی تخصیص داده نشده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;

                case 12:
                    MessageBox.Show(".وضعیت سرویس " + Localization.StrStudent + " مشخص نشده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;

                case 13:
                    MessageBox.Show(".وضعیت غذا را برای " + Localization.StrStudent + " تعریف نکرده اید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;

                case 14:
                    MessageBox.Show(".شماره موبایل وارد شده برای " + Localization.StrStudent + " صحیح نمی باشد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;

                case 15:
                    MessageBox.Show(".امکان ثبت بیش از 10 دانش آموز در نسخه آزمایشی وجود ندارد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
            }
        }
        /// <summary>
        /// Opens Frm_ParentInfo with Frm_Type 1 for the student code in the form, and reloads the
        /// parent grid only if the dialog reports a change.
        /// </summary>
        void Btn_Parent_Add_Click(object sender, EventArgs e)
        {
            #region Security
            // The same permission check guards all three parent actions; without it the handler
            // stops before opening any dialog.
            if (!PublicClass.Check_Premision(PublicClass.UserName, 2, 3, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            #endregion
            Frm_ParentInfo frm = new Frm_ParentInfo();
            frm.Frm_Type = 1;
            frm.StdCode = txt_Code.Text;
            frm.ShowDialog();
            if (frm.Change)
                Fill_Parent();
        }
        /// <summary>
        /// Fills Frm_ParentInfo, with Frm_Type 2, from the cells of the current grid row. The
        /// parent is identified by its parent code and its child's student code.
        /// </summary>
        void Btn_Parent_Edit_Click(object sender, EventArgs e)
        {
            #region Security
            if (!PublicClass.Check_Premision(PublicClass.UserName, 2, 3, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            #endregion
            Frm_ParentInfo frm = new Frm_ParentInfo();
            frm.Frm_Type = 2;
            frm.txt_address.Text = DBGrid_Parent.CurrentRow.Cells[Clmn_Address.Name].Value.ToString();
            // Single expects exactly one student row with the child code taken from the grid.
            Tb_Student _std = db.Tb_Students.Where(c => c.student_code == DBGrid_Parent.CurrentRow.Cells[Clmn_ChildCode.Name].Value.ToString()).Single();
            frm.StdCode = DBGrid_Parent.CurrentRow.Cells[Clmn_ChildCode.Name].Value.ToString();
            // The parent code cell is read as text and parsed to an integer.
            frm.int_ParentCode = Convert.ToInt32(DBGrid_Parent.CurrentRow.Cells[Clmn_ParentCode.Name].Value.ToString());
            frm.txt_name.Text = DBGrid_Parent.CurrentRow.Cells[Clmn_Name.Name].Value.ToString();
            // IndexOf returns -1 when the cell text is not one of the combo items, which leaves
            // the combo with no selection.
            frm.CBox_rel.SelectedIndex = frm.CBox_rel.Items.IndexOf(DBGrid_Parent.CurrentRow.Cells[Clmn_Relation.Name].Value.ToString());
            frm.CBox_educated.SelectedIndex = frm.CBox_educated.Items.IndexOf(DBGrid_Parent.CurrentRow.Cells[Clmn_Educated.Name].Value.ToString());
            frm.txt_Reshteh.Text = DBGrid_Parent.CurrentRow.Cells[Clmn_Reshteh.Name].Value.ToString();
            frm.txt_Job.Text = DBGrid_Parent.CurrentRow.Cells[Clmn_Job.Name].Value.ToString();
            frm.txt_Hometell.Text = DBGrid_Parent.CurrentRow.Cells[Clmn_HomeTell.Name].Value.ToString();
            frm.txt_JobTell.Text = DBGrid_Parent.CurrentRow.Cells[Clmn_JobTell.Name].Value.ToString();
            frm.txt_mobile.Text = DBGrid_Parent.CurrentRow.Cells[Clmn_Mobile.Name].Value.ToString();
            frm.txt_address.Text = DBGrid_Parent.CurrentRow.Cells[Clmn_Address.Name].Value.ToString();
            frm.ShowDialog();
            if (frm.Change)
                Fill_Parent();
        }
        /// <summary>
        /// Deletes the parent in the current grid row after a Yes/No confirmation, then reloads the
        /// grid.
        /// </summary>
        void Btn_Parent_Delete_Click(object sender, EventArgs e)
        {
            #region Security
            if (!PublicClass.Check_Premision(PublicClass.UserName, 2, 3, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            #endregion
            DialogResult dr = MessageBox.Show("آیا مطمئنید می خواهید این رکورد را حذف کنید؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                // Single expects exactly one parent row with the code in the current grid row.
                var tmp = db.Tb_Parents.Where
                    (c => c.parent_code == Convert.ToInt32(DBGrid_Parent.CurrentRow.Cells[Clmn_ParentCode.Name].Value.ToString()));
                db.Tb_Parents.DeleteOnSubmit(tmp.Single());
                db.SubmitChanges();
                Fill_Parent();
            }
        }
        //Student Parent DBGrid
        void DBGrid_Parent_SelectionChanged(object sender, EventArgs e)
        {
            // The detail labels follow each selection change in the parent grid.
            Fill_MoreInfo();
        }
        void Fill_MoreInfo()
        {
            // If the grid has no current row or a cell value is null, an exception is raised and
            // the catch sets every label to an underscore placeholder.
            try
            {
                lbl_HomeTell.Text = Localization.strTelSabet + " : " + DBGrid_Parent.CurrentRow.Cells[Clmn_HomeTell.Name].Value.ToString();
                // Shows the selected parent's mobile, work phone and work address, each after a
                // fixed label text.
                lbl_Mobile.Text = "تلقن همراه : " + DBGrid_Parent.CurrentRow.Cells[Clmn_Mobile.Name].Value.ToString();
                lbl_JobTell.Text = "تلفن محل کار : " + DBGrid_Parent.CurrentRow.Cells[Clmn_JobTell.Name].Value.ToString();
                lbl_JobAddress.Text = "آدرس محل کار : " + DBGrid_Parent.CurrentRow.Cells[Clmn_Address.Name].Value.ToString();
            }
            catch
            {
                lbl_HomeTell.Text = Localization.strTelSabet + " : _";
                lbl_Mobile.Text = "تلقن همراه : _";
                lbl_JobTell.Text = "تلفن محل کار : _";
                lbl_JobAddress.Text = "آدرس محل کار : _";
            }
        }
    }
}
