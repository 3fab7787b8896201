/*
 * Fills the Tb_SendList recipient table with mobile numbers of students and their parents, chosen
 * by the grade, class and recipient-type combo boxes. The click handler first resolves a set of
 * student codes from the grade and class filters. It then walks the matching students in code
 * order and adds rows for students, parents or both. A progress bar tracks the loop.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
namespace quariVio
{
    public partial class Frm_SMS : Form
    {
        #region "Function Events"
        private void Btn_SelectFilter_Click(object sender, EventArgs e)
        {
            // Item 0 of each grade and class combo is not in these arrays, so the handler reads
            // them at SelectedIndex - 1.
            var d = new { Base_Array = BaseList.ToArray(),Class_Array=ClassList.ToArray() };
            progressBar1.Value=0;
            progressBar1.Visible = true;
            //Get Students Code
            string[] stdCodes = null;
            // Grade index 0 takes every student enrolled in PublicClass.CurYearID, whatever the
            // class combo shows.
            if (CBox_Filter4_1.SelectedIndex == 0)
            {
                stdCodes = db.Tb_Students.Where(c => db.Tb_Year_Students.Where(t => t.year_id == PublicClass.CurYearID).Select(t => t.student_code).Contains(c.student_code)).Select(c=>c.student_code).ToArray();
           }
           else
            {
            // With a grade chosen, class index 0 takes all classes of that grade; for example
            // grade index 3 reads Base_Array[2]. Otherwise only the one chosen class is used.
            if (CBox_Filter4_2.SelectedIndex == 0)
            stdCodes = db.Tb_Students.Where(c => db.Tb_Year_Students.Where(t => db.Tb_Classes.Where(y => y.base_code == d.Base_Array[CBox_Filter4_1.SelectedIndex - 1]).Select(y => y.class_code).Contains(t.class_code)).Select(t => t.student_code).Contains(c.student_code)).Select(c=>c.student_code).ToArray();
            else
                stdCodes = db.Tb_Students.Where(c => db.Tb_Year_Students.Where(q => db.Tb_Classes.Where(y => y.class_code == d.Class_Array[CBox_Filter4_2.SelectedIndex - 1]).Select(y => y.class_code).Contains(q.class_code)).Select(q => q.student_code).Contains(c.student_code)).Select(c => c.student_code).ToArray();
                
            }
            // This year-student filter checks only flag == 1 and does not test the year.
            IQueryable<string> yearStudentList = db.Tb_Year_Students.Where(z => z.flag == 1).Select(z => z.student_code);
            var sql = db.Tb_Students.Where(x => yearStudentList.Select(z => z).Contains(x.student_code) && stdCodes.Select(y=>y).Contains(x.student_code)).OrderBy(x => x.student_code);
            // The count runs as its own query before the loop, so the bar's maximum equals the
            // number of students the loop will visit.
            progressBar1.Maximum = sql.Count();
            foreach (Models.Tb_Student c in sql)
            {
                // Recipient index 0 adds students only and index 4 adds students and parents.
                if (CBox_Filter4_3.SelectedIndex == 0 || CBox_Filter4_3.SelectedIndex == 4) //دانش اموز
                {
                    if (c.mobile != "")
                    {
                        if (IsNew(c.mobile) == true)
                        {
                            DataRow row = null;
                            row = Tb_SendList.NewRow();
                            row[0] = c.name + " " + c.family;
                            row[1] = "دانش آموز";
                            row[2] = c.mobile;
                            Tb_SendList.Rows.Add(row);
                            GetSelectedCount();
                        }
                    }
                }
                // Indexes 1 to 3 add only parents whose relation equals the combo's text, and
                // index 4 adds all parents of the student.
                if (CBox_Filter4_3.SelectedIndex > 0 || CBox_Filter4_3.SelectedIndex == 4)
                {
                    var sql2 = db.Tb_Parents.Where(x => x.student_code == c.student_code);
                    if (CBox_Filter4_3.SelectedIndex < 4) sql2 = sql2.Where(x => x.relation == CBox_Filter4_3.Text);
                    foreach (Models.Tb_Parent c2 in sql2)
                    {
                        if (c2.mobile != "")
                        {
                            if (IsNew(c2.mobile) == true)
                            {
                                DataRow row = null;
                                row = Tb_SendList.NewRow();
                                row[0] = c2.parent_name;
                                // The second column names both the relation and the student, so a
                                // reader can tell which child a parent row belongs to.
                                row[1] = c2.relation + " - " + c.name + " " + c.family;
                                row[2] = c2.mobile;
                                Tb_SendList.Rows.Add(row);
                                GetSelectedCount();
                            }
                        }
                    }
                }
                progressBar1.Value++;
                // DoEvents lets the form repaint the bar during the long loop.
                Application.DoEvents();
            }
            progressBar1.Value = 0;
            progressBar1.Visible = false;
        }
    }
}
        #endregion
