/*
 * Builds a list of SMS recipients for the current school year from students and their parents,
 * narrowed by the form's filter fields, and exports that list to an XML file for a report form.
 * Fill_List queries the database through db, appends name, relation and mobile rows to
 * Tb_SendList, and advances progressBar1 once per student. Btn_Export_Click reads the rows back
 * from DBGrid_SendList, writes tmp.xml, shows Frm_Report modally, then deletes the file.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using quariVio.Models;
using System.Text;
using System.IO;
using System.Xml;


namespace quariVio
{
    public partial class Frm_SMS : Form
    {
        /// <summary>
        /// The student query stays deferred until Count and the foreach run it, and each active
        /// fltr_ field adds one more Where, so the filters combine with AND.
        /// </summary>
        private void Fill_List()
        {
            //-------Filtering with Parents
            var tb_std_year = db.Tb_Year_Students.Where(x => x.flag == 1 && x.year_id == PublicClass.CurYearID).ToList();
            
            var tb_student = db.Tb_Students.Where(x => tb_std_year.Select(s => s.student_code).Contains(x.student_code));
            // An empty string means this filter is off.
            if (fltr_code != string.Empty)
                tb_student = tb_student.Where(x => x.student_code.Contains(fltr_code));
            if (fltr_base != string.Empty)
            {
                // Turns the base name into its base codes, then into the codes of the classes in
                // those bases.
                var filteredClassIDs = db.Tb_Classes.Where(y => db.Tb_Bases.Where(z => z.base_name == fltr_base).Select(z => z.base_code).Contains(y.base_code)).Select(y => y.class_code);
                var filterLevel2 = tb_std_year.Where(x => filteredClassIDs.Contains(x.class_code));
                // This ordering by current-year class is replaced by the student_code ordering
                // applied at the end.
                tb_student = tb_student.Where(x => filterLevel2.Select(s => s.student_code).Contains(x.student_code)).OrderBy(x => x.Tb_Year_Students.Where(c => c.year_id == PublicClass.CurYearID).First().class_code);
            }
            if (fltr_class != string.Empty)
            {
                var filteredClassIDs = db.Tb_Classes.Where(y => y.class_name == fltr_class).Select(y => y.class_code);
                var filterLevel2 = tb_std_year.Where(x => filteredClassIDs.Contains(x.class_code));
                tb_student = tb_student.Where(x => filterLevel2.Select(s => s.student_code).Contains(x.student_code)); 
            }
            if (fltr_name != string.Empty)
                tb_student = tb_student.Where(x => x.name.Contains(fltr_name));
            if (fltr_family != string.Empty)
                tb_student = tb_student.Where(x => x.family.Contains(fltr_family));
            if (fltr_mcode != string.Empty)
                tb_student = tb_student.Where(x => x.mcode.Contains(fltr_mcode));
            // The birthday filter uses "0" rather than an empty string as its off value.
            if (fltr_Birthday != "0")
                tb_student = tb_student.Where(x => x.birthday.Contains(fltr_Birthday));
            if (fltr_service != string.Empty)
                tb_student = tb_student.Where(x => db.Tb_Year_Students.Where(y => y.service_code != 1).Select(y => y.student_code).Contains(x.student_code));
            if (fltr_address != string.Empty)
                tb_student = tb_student.Where(x => x.address.Contains(fltr_address));
            if (fltr_postcode != string.Empty)
                tb_student = tb_student.Where(x => x.postcode.Contains(fltr_postcode));
            if (fltr_Reshteh != string.Empty)
                tb_student = tb_student.Where(x => db.Tb_Parents.Where(y => y.reshteh.Contains(fltr_Reshteh)).Select(y => y.student_code).Contains(x.student_code));
            if (fltr_Job != string.Empty)
                tb_student = tb_student.Where(x => db.Tb_Parents.Where(y => y.job.Contains(fltr_Job)).Select(y => y.student_code).Contains(x.student_code));            
            tb_student = tb_student.OrderBy(x => x.student_code);
            //----------------------------
            progressBar1.Maximum = tb_student.Count();
            foreach (var r in tb_student)
            {
                // Index 0 adds only students, index 4 adds students and all of their parents, and
                // indexes 1 to 3 add only parents whose relation equals the combo box text. For
                // example, with index 2, a student who has one parent with that relation gives one
                // parent row and no student row.
                if (CBox_Filter1.SelectedIndex == 0 || CBox_Filter1.SelectedIndex == 4)
                {
                    // A number is added only when it is not empty and IsNew returns true for it.
                    if (r.mobile != "" && IsNew(r.mobile))
                    {
                        DataRow RowItem = null;
                        RowItem = Tb_SendList.NewRow();
                        RowItem[0] = r.name + " " + r.family;
                        // Column 1 holds the relation label. For students it is a fixed word, and
                        // for parents it is the relation plus the student's name.
                        RowItem[1] = "دانش آموز";
                        RowItem[2] = r.mobile;
                        Tb_SendList.Rows.Add(RowItem);
                        GetSelectedCount();
                    }
                }
                if (CBox_Filter1.SelectedIndex > 0 || CBox_Filter1.SelectedIndex == 4)
                {
                    var tb_parent = db.Tb_Parents.Where(x => x.student_code == r.student_code);
                    if (CBox_Filter1.SelectedIndex < 4)
                        tb_parent = tb_parent.Where(x => x.relation == CBox_Filter1.Text);
                    foreach (var par in tb_parent)
                    {
                        if (par.mobile != "" && IsNew(par.mobile))
                        {
                            DataRow RowItem = null;
                            RowItem = Tb_SendList.NewRow();
                            RowItem[0] = par.parent_name;
                            RowItem[1] = par.relation + " - " + r.name + " " + r.family;
                            RowItem[2] = par.mobile;
                            Tb_SendList.Rows.Add(RowItem);
                            GetSelectedCount();
                        }
                    }
                }
                progressBar1.Value++;
                // DoEvents lets the form repaint and the progress bar move during the long loop.
                Application.DoEvents();
            }
            // Resets and hides the bar so the next run starts from zero.
            progressBar1.Value = 0;
            progressBar1.Visible = false;
        }

        private void Btn_Export_Click(object sender, EventArgs e)
        {
            string xpath = Application.StartupPath + "\\tmp.xml";
            // The writer targets a fixed file in the program folder, which is overwritten on each
            // export.
            XmlTextWriter writer = new XmlTextWriter(xpath, System.Text.Encoding.UTF8);

            writer.WriteStartDocument();
            writer.WriteStartElement("root");
            progressBar1.Maximum = DBGrid_SendList.Rows.Count;
            progressBar1.Value = 0;
            progressBar1.Visible = true;
            foreach (DataGridViewRow rr in DBGrid_SendList.Rows)
            {
                writer.WriteStartElement("record");
                // Each grid row becomes one record element, with three attributes read by column
                // name.
                writer.WriteAttributeString("name", rr.Cells[Clmn_SendName.Name].Value.ToString());
                writer.WriteAttributeString("relation", rr.Cells[Clmn_SendRelation.Name].Value.ToString());
                writer.WriteAttributeString("number", rr.Cells[Clmn_SendNumber.Name].Value.ToString());
                writer.WriteEndElement();
                Application.DoEvents();
                progressBar1.Value++;
            }
            writer.WriteEndElement();
            writer.WriteEndDocument();
            // The writer is closed before the report opens, so the file is complete when it is
            // read.
            writer.Close();
            progressBar1.Visible = false;
            
            Frm_Report frm = new Frm_Report();            
            frm.frmType1 = 15;
            // Any exception raised while the dialog runs is swallowed, so the temporary file is
            // still deleted afterwards.
            try { frm.ShowDialog(); }
            catch { }
            if (File.Exists(xpath)) File.Delete(xpath);            
        }

    }
}
