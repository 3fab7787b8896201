/*
 * Fills the student list box and the profile panel of the students form for the current year
 * (PublicClass.CurYearID). Fill_List picks students by flag and by the fltr_* fields and the
 * search box, then fills LBox_Students and StudentCodes side by side, so each list index matches a
 * code. Fill_Profile reads the code at the selected index and fills the profile controls from the
 * student, year, service, base and class rows. Fill_List selects the first item, or a saved
 * FullName, which lets the profile follow the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using quariVio.Models;
using System.Linq;
using JntNum2Text;


namespace quariVio
{
    public partial class Frm_Students : Form
    {
        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal; for example
        /// O'Neil becomes O''Neil. Null is returned unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Rebuilds the list and StudentCodes from scratch. It has two paths: a SQL string run
        /// through DatabaseEngine, or chained LINQ filters. Both apply the same filter fields.
        /// Afterwards it sets the button states, the selection and the count label.
        /// </summary>
        private void Fill_List()
        {
            StudentCodes.Clear();
            LBox_Students.Items.Clear();

            // Flag 1 is always included. Flag 0 is added only when canceled students are to be
            // shown.
            List<int> FlagsList=new List<int>();
            FlagsList.Add(1);
            if (ChBox_ShowCanceled.Checked)
                FlagsList.Add(0);

            // Codes of current-year enrolments whose flag is in FlagsList. The query is deferred
            // and runs again at each Count or ToArray.
            var tb_studnt_in_curyear = db.Tb_Year_Students.Where(x => FlagsList.ToArray().Contains(x.flag) && x.year_id == PublicClass.CurYearID).Select(x => x.student_code);
            var Tb_Students = db.Tb_Students.Select(x => x).AsEnumerable();
            // Above 2000 matching codes the list is built from one SQL string. At 2000 or fewer it
            // is built from the chained LINQ filters.
            if (tb_studnt_in_curyear.Count() > 2000)
            {
                // The open bracket of this subquery is closed by one of the two branches below.
                // The flag condition is placed inside it only when canceled students are hidden,
                // so with the box checked any flag value counts.
                string qur = "select * from Tb_Student where student_code in " +
                    "(select student_code from Tb_Year_Student where year_id=" + PublicClass.CurYearID.ToString();
                if (!ChBox_ShowCanceled.Checked)
                    qur += " and flag=1)";
                else
                    qur += ")";
                if (fltr_code != string.Empty)
                    qur += " and student_code like '%" + SqlText(fltr_code) + "%'";
                // Matches every base of the current year whose name contains the text, and keeps
                // students enrolled in any class of those bases.
                if (fltr_base != string.Empty)
                    qur += " and student_code in (select student_code from Tb_Year_Student where " +
                        "class_code in (select class_code from Tb_Class where base_code in (select base_code from Tb_Base where year_id=" + PublicClass.CurYearID.ToString() + " and base_name like N'%" + SqlText(fltr_base) + "%')))";
                if (fltr_class != string.Empty)
                    qur += " and student_code in (select student_code from Tb_Year_Student where " +
                        "class_code in (select class_code from Tb_Class where class_name=N'" + SqlText(fltr_class) + "'))";
                if (fltr_name != string.Empty)
                    qur += " and name like N'%" + SqlText(fltr_name) + "%'";
                if (fltr_family != string.Empty)
                    qur += " and family like N'%" + SqlText(fltr_family) + "%'";
                if (fltr_mcode != string.Empty)
                    qur += " and mcode like N'%" + SqlText(fltr_mcode) + "%'";
                if (fltr_Birthday != "0")
                    qur += " and birthday like N'%" + SqlText(fltr_Birthday) + "%'";
                if (fltr_service != string.Empty)
                    qur += " and student_code in (select student_code from Tb_Year_Student where service_code " +
                        "in (select service_code from Tb_Service where title=N'" + SqlText(fltr_service) + "' and year_id=" + PublicClass.CurYearID.ToString() + "))";
                if (fltr_address != string.Empty)
                    qur += " and address like N'%" + SqlText(fltr_address) + "%'";
                if (fltr_postcode != string.Empty)
                    qur += " and postcode like N'%" + SqlText(fltr_postcode) + "%'";
                if (fltr_PName != string.Empty)
                    qur += " and student_code in (select student_code from Tb_Parent where parent_name like N'%" + SqlText(fltr_PName) + "%')";
                if (fltr_Reshteh != string.Empty)
                    qur += " and student_code in (select student_code from Tb_Parent where reshteh like N'%" + SqlText(fltr_Reshteh) + "%')";
                if (fltr_Job != string.Empty)
                    qur += " and student_code in (select student_code from Tb_Parent where job like N'%" + SqlText(fltr_Job) + "%')";
                if (fltr_Tell != string.Empty)
                    qur += " and student_code in (select student_code from Tb_Parent where home_tell like N'%" + SqlText(fltr_Tell) + "%')";
                if (fltr_Mobile != string.Empty)
                    qur += " and student_code in (select student_code from Tb_Parent where mobile like N'%" + SqlText(fltr_Mobile) + "%')";
                // The fixed prompt text in the search box counts as no search. A term must appear
                // within name or family on its own, so text spanning both fields finds nothing
                // here.
                if (txt_Search.Text != "برای جستجو اینجا کلیک کنید" && txt_Search.Text != "")
                    qur += " and (name like N'%" + SqlText(txt_Search.Text) + "%' or family like N'%" + SqlText(txt_Search.Text) + "%')";

                var Command = new DatabaseEngine();
                var Ds = new DataSet();
                // The first table of Ds holds the rows. Display text is always "name family" on
                // this path, whatever the customer code.
                Command.SelectCommand(qur + " order by family,name", ref Ds, "Tb_Student");
                if (Ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow r in Ds.Tables[0].Rows)
                    {
                        // The item is added before its code so both lists keep the same index.
                        LBox_Students.Items.Add(r["name"].ToString() + " " + r["family"].ToString());
                        StudentCodes.Add(r["student_code"].ToString());
                    }
                }
            }
            else
            {
                // From here Tb_Students is an IEnumerable. Each added Where runs per student when
                // the sequence is enumerated, and nested db queries inside the lambdas run again
                // for each student.
                Tb_Students = db.Tb_Students.Where(x => tb_studnt_in_curyear.ToArray().Contains(x.student_code)).AsEnumerable();
                var studTmp = db.Tb_Year_Students.Where(x => x.flag == 1 && x.year_id == PublicClass.CurYearID).Select(x => x.student_code).ToList();

                // Keeps only students with a flag 1 row in the current year.
                if (!ChBox_ShowCanceled.Checked)
                    Tb_Students = Tb_Students.Where(x => studTmp.Contains(x.student_code));

                if (fltr_code != string.Empty)
                    Tb_Students = Tb_Students.Where(x => x.student_code.Contains(fltr_code));

                if (fltr_base != string.Empty)
                {
                    // Only the first base whose name contains fltr_base is used, through
                    // FirstOrDefault. Students are kept if they are enrolled this year in a class
                    // of that base.
                    Tb_Students = Tb_Students.Where(x => db.Tb_Year_Students.Where(y => y.year_id == PublicClass.CurYearID &&
                        db.Tb_Classes.Where(c => c.base_code == db.Tb_Bases.Where(z => z.year_id == PublicClass.CurYearID && z.base_name.Contains(fltr_base)).Select(z => z.base_code).FirstOrDefault()).Select(c => c.class_code).Contains(y.class_code)).Select(y => y.student_code).Contains(x.student_code));
                }

                if (fltr_class != string.Empty)
                {
                    // Exact class-name match across classes of every year. The enrolment itself
                    // must still be in the current year.
                    Tb_Students = Tb_Students.Where(x => db.Tb_Year_Students.Where(y => y.year_id == PublicClass.CurYearID && db.Tb_Classes.Where(z => z.class_name == fltr_class)
                                                                                                               .Select(z => z.class_code).Contains(y.class_code)).Select(z => z.student_code).Contains(x.student_code));
                }

                if (fltr_name != string.Empty)
                    Tb_Students = Tb_Students.Where(x => x.name.Contains(fltr_name));

                if (fltr_family != string.Empty)
                    Tb_Students = Tb_Students.Where(x => x.family.Contains(fltr_family));

                if(fltr_mcode!=string.Empty)
                    Tb_Students = Tb_Students.Where(x => x.mcode.Contains(fltr_mcode));

                // A value of "0" means no birthday filter, unlike the other fields, which use
                // empty.
                if (fltr_Birthday != "0")
                    Tb_Students = Tb_Students.Where(x => x.birthday.Contains(fltr_Birthday));

                if (fltr_service != string.Empty)
                {
                    // Service codes whose title equals fltr_service this year. Students are kept
                    // when their current-year enrolment uses one of them.
                    var tb_tmpServ = db.Tb_Services.Where(s => s.year_id == PublicClass.CurYearID && s.title == fltr_service).Select(z => z.service_code).ToArray();
                    Tb_Students = Tb_Students.Where(x => db.Tb_Year_Students.Where(y => y.year_id == PublicClass.CurYearID && tb_tmpServ.Contains(y.service_code)).Select(y => y.student_code).ToList().Contains(x.student_code));
                }
                if (fltr_address != string.Empty)
                    Tb_Students = Tb_Students.Where(x => x.address.Contains(fltr_address));

                if (fltr_postcode != string.Empty)
                    Tb_Students = Tb_Students.Where(x => x.postcode.Contains(fltr_postcode));

                if (fltr_PName != string.Empty)
                {
                    // Each parent filter keeps students having at least one parent row that
                    // matches. Separate filters may be met by different parent rows of the same
                    // student.
                    Tb_Students = Tb_Students.Where(x => db.Tb_Parents.Where(y => y.parent_name.Contains(fltr_PName)).Select(y => y.student_code).Contains(x.student_code));
                }
                if (fltr_Reshteh != string.Empty)
                {
                    Tb_Students = Tb_Students.Where(x => db.Tb_Parents.Where(y => y.reshteh.Contains(fltr_Reshteh)).Select(y => y.student_code).Contains(x.student_code));
                }
                if (fltr_Job != string.Empty)
                {
                    Tb_Students = Tb_Students.Where(x => db.Tb_Parents.Where(y => y.job.Contains(fltr_Job)).Select(y => y.student_code).Contains(x.student_code));
                }
                if (fltr_Tell != string.Empty)
                {
                    Tb_Students = Tb_Students.Where(x => db.Tb_Parents.Where(y => y.home_tell.Contains(fltr_Tell)).Select(y => y.student_code).Contains(x.student_code));
                }
                if (fltr_Mobile != string.Empty)
                {
                    Tb_Students = Tb_Students.Where(x => db.Tb_Parents.Where(y => y.mobile.Contains(fltr_Mobile)).Select(y => y.student_code).Contains(x.student_code));
                }
                if (txt_Search.Text != "برای جستجو اینجا کلیک کنید" && txt_Search.Text != "")
                {
                    // Matches against "name family" joined by a space, so for example "Ali Re"
                    // finds name Ali with family Reza.
                    Tb_Students = Tb_Students.Where(x => (x.name + " " + x.family).Contains(txt_Search.Text));
                }
                // Count enumerates the whole chain, and the foreach enumerates it again, so every
                // filter runs twice.
                if (Tb_Students.Count() > 0)
                {
                    // For customer code 605 entries read "family name"; otherwise they read "name
                    // family". Both are sorted by family, then name.
                    if(CustomerInfo.dralelio_CustomerCode==605)
                        foreach (var item in Tb_Students.OrderBy(o => o.family).ThenBy(o => o.name))
                        {
                            LBox_Students.Items.Add(item.family + " " + item.name);
                            StudentCodes.Add(item.student_code);
                        }
                    else
                        foreach (var item in Tb_Students.OrderBy(o => o.family).ThenBy(o => o.name))
                        {
                            LBox_Students.Items.Add(item.name + " " + item.family);
                            StudentCodes.Add(item.student_code);
                        }
                }                
            }

            if (LBox_Students.Items.Count > 0)
            {
                Btn_SEdit.Enabled = true;
                Btn_SDelete.Enabled = true;
                // FullName lets a refill reselect a given student. It is cleared after one use,
                // and if the text is no longer in the list the first item is chosen instead.
                if (FullName != "")
                {
                    int Indx = LBox_Students.Items.IndexOf(FullName);
                    if (Indx < 0)
                        LBox_Students.SelectedIndex = 0;
                    else
                        LBox_Students.SelectedItem = FullName;
                    FullName = "";
                }
                else
                {
                    LBox_Students.SelectedIndex = 0;
                }
            }
            else
            {
                // With no students the edit and delete buttons and the tabs are disabled, the
                // first tab is shown and the profile fields are cleared.
                Btn_SEdit.Enabled = false;
                Btn_SDelete.Enabled = false;
                TabPages.Enabled = false;
                TabPages.SelectedIndex = 0;
                Clear_Profile();
            }

            // Counts flag 1 enrolments across all years, not just the current one. Search and
            // refresh stay enabled while any exist.
            var StdCount = db.Tb_Year_Students.Where(x => x.flag == 1).Select(x => x.student_code).ToArray();

            if (StdCount.Length == 0)
            {
                Btn_Search.Enabled = false;
                Btn_Refresh.Enabled = false;
            }
            else
            {
                Btn_Search.Enabled = true;
                Btn_Refresh.Enabled = true;
            }
                
            // Shows how many entries are in the list after filtering.
            lbl_StdCount.Text = "تعداد " + Localization.StrStudents + " : " + LBox_Students.Items.Count;
        }

        private void Fill_Profile()
        {
            // The contact labels are reset before the early return, so a list with no selection
            // still shows "_" placeholders.
            lbl_HomeTell.Text = Localization.strTelSabet+" : _";
            lbl_JobTell.Text = "تلفن محل کار : _";
            lbl_Mobile.Text = "تلقن همراه : _";
            lbl_JobAddress.Text = "آدرس محل کار: _";
            if (LBox_Students.SelectedIndex < 0) return;
            // Handles pending window messages before the database reads.
            Application.DoEvents();
            if (LBox_Students.SelectedIndex >= 0)
            {

                // Relies on StudentCodes and the list box items sharing indexes.
                var tb_std = db.Tb_Students.Where(x => x.student_code == StudentCodes[LBox_Students.SelectedIndex]);

                // Deferred: this runs only when read at CBox_Status, after the empty check below.
                var tb_stdState = db.Tb_Year_Students.Where(x => x.student_code == tb_std.FirstOrDefault().student_code && x.year_id == PublicClass.CurYearID).Select(x => x.flag);

                if (tb_std.Count() == 0)
                {
                    Btn_SEdit.Enabled = false;
                    Btn_SDelete.Enabled = false;
                    return;
                }

                txt_Code.Text = tb_std.First().student_code.ToString();
                txt_Name.Text = tb_std.First().name;
                txt_Family.Text = tb_std.First().family;
                txt_MCode.Text = tb_std.First().mcode;
                txt_Birthday.Text = tb_std.First().birthday;
                // Sex is trimmed before lookup. A value not among the items gives index -1, which
                // leaves nothing selected.
                CBox_Sex.SelectedIndex = CBox_Sex.Items.IndexOf(tb_std.First().sex.Trim());
                // The flag value is used directly as an index, so the status items must be ordered
                // by flag: 0 for canceled and 1 for active. With no current-year row the default 0
                // is used.
                CBox_Status.SelectedIndex = tb_stdState.FirstOrDefault();
                txt_Address.Text = tb_std.First().address;
                txt_PostalCode.Text = tb_std.First().postcode;
                txt_city.Text = tb_std.First().city;
                txt_BirthdayCity.Text = tb_std.First().birthday_city;
                txt_StdMobile.Text = tb_std.First().mobile;

                // For these customer codes only, the shift box shows the value of a current-year
                // shahrieh entry whose title contains the shift marker. It falls back to "0".
                if (CustomerInfo.dralelio_CustomerCode == 159 ||
                    CustomerInfo.dralelio_CustomerCode == 160 || CustomerInfo.dralelio_CustomerCode == 767 || CustomerInfo.dralelio_CustomerCode == 768 || CustomerInfo.dralelio_CustomerCode == 769)
                {
                    var tb_stdShahrieh = db.Tb_Shahrieh_stds.Where(x => x.student_code == tb_std.First().student_code.ToString() &&
                        x.year_id == PublicClass.CurYearID && x.Tb_Shahrieh_new.shahrieh_title.Contains("شیفت - "));
                    if (tb_stdShahrieh.Count() > 0)
                        txt_Shift.Text = tb_stdShahrieh.FirstOrDefault().Tb_Shahrieh_new.shahrieh_value;
                    else
                        txt_Shift.Text = "0";
                }

                var tb_year_std = db.Tb_Year_Students.Where(x => x.year_id == PublicClass.CurYearID && x.student_code == StudentCodes[LBox_Students.SelectedIndex]);
                // Single throws unless exactly one service matches the enrolment's service code.
                var serv = db.Tb_Services.Where(x => x.service_code == tb_year_std.FirstOrDefault().service_code).Single();

                CBox_Service.SelectedIndex = CBox_Service.Items.IndexOf(serv.title);
                // Commas are removed before parsing, so "1,250,000" becomes 1250000. Non-numeric
                // text makes Convert.ToInt32 throw.
                ServShahriehValue = Convert.ToInt32(serv.hazineh.Replace(",", ""));

                // The base is found through the class of the current-year enrolment. Single below
                // throws unless exactly one base matches.
                var tb_baseForStd = db.Tb_Bases.Where(x => db.Tb_Classes.Where(y => y.class_code == tb_year_std.First().class_code).Select(y => y.base_code).Contains(x.base_code)).AsEnumerable();

                CBox_Base.SelectedIndex = CBox_Base.Items.IndexOf(tb_baseForStd.Single().base_name);

                var tb_class = db.Tb_Classes.Where(y => y.class_code == tb_year_std.First().class_code);
                // A class name missing from CBox_Class gives index -1 and leaves it unselected.
                CBox_Class.SelectedIndex = CBox_Class.Items.IndexOf(tb_class.Single().class_name);
            }
        }
    }
}
