using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{
    /// <summary>
    /// Imports students (FrmType 0, Frm_Students) or staff (FrmType 1, Frm_Members) of the current
    /// year from a plain UTF-8 CSV file: one row per person, the add form's fields in the order
    /// shown on the form, the first row holding the column titles. A row is skipped when a required
    /// field is empty, its class/service/position is unknown, or the code is already in the year.
    /// </summary>
    public partial class Frm_Import : Form
    {
        public int FrmType = 0;

        DBStructureContext db = new DBStructureContext(PublicClass.strConn);

        public Frm_Import()
        {
            InitializeComponent();
        }

        private void Frm_Import_Load(object sender, EventArgs e)
        {
            lbl_Columns.Text = "ستون های فایل (CSV با کدگذاری UTF-8، سطر اول عنوان ستون ها) :\n" + (FrmType == 1
                ? "کد پرسنلی، نام، نام خانوادگی، کد ملی، تاریخ تولد، جنسیت، وضعیت تاهل، تلفن، تلفن همراه، ایمیل، کد پستی، شماره حساب، آدرس، تاریخ ثبت، سمت، توضیحات"
                : "کد دانش آموزی، نام، نام خانوادگی، کد ملی، جنسیت، تاریخ تولد، محل صدور، محل تولد، شماره موبایل، آدرس، کد پستی، پایه، کلاس، سرویس");
        }

        private void Btn_Browse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "CSV (*.csv)|*.csv";
            if (dlg.ShowDialog() == DialogResult.OK)
                txt_File.Text = dlg.FileName;
        }

        private void Btn_Import_Click(object sender, EventArgs e)
        {
            if (!File.Exists(txt_File.Text))
            {
                MessageBox.Show(".فایل انتخاب نشده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int added = 0, skipped = 0;
            foreach (string line in File.ReadAllLines(txt_File.Text, Encoding.UTF8).Skip(1))
            {
                if (line.Trim() == "") continue;
                string[] f = line.Split(',').Select(x => x.Trim()).ToArray();
                if (FrmType == 1 ? Import_Member(f) : Import_Student(f)) added++; else skipped++;
            }
            MessageBox.Show(added + " رکورد وارد شد و " + skipped + " رکورد وارد نشد.", "ورود اطلاعات", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        // code, name, family, mcode, sex, birthday, city, birthday_city, mobile, address, postcode, base, class, service
        private bool Import_Student(string[] f)
        {
            if (f.Length < 14 || f[0] == "" || f[1] == "" || f[2] == "") return false;
            string code = f[0];
            Tb_Class cls = db.Tb_Classes.FirstOrDefault(x => x.Tb_Base.year_id == PublicClass.CurYearID && x.Tb_Base.base_name == f[11] && x.class_name == f[12]);
            Tb_Service srv = db.Tb_Services.FirstOrDefault(x => (x.year_id == PublicClass.CurYearID || x.service_code == 1) && x.title == f[13]);
            if (cls == null || srv == null || db.Tb_Year_Students.Any(x => x.year_id == PublicClass.CurYearID && x.student_code == code)) return false;
            // A student of another year keeps the stored details and only gets the year row.
            if (!db.Tb_Students.Any(x => x.student_code == code))
            {
                db.Tb_Students.InsertOnSubmit(new Tb_Student { student_code = code, name = f[1], family = f[2], mcode = f[3], sex = f[4], birthday = f[5], city = f[6], birthday_city = f[7], mobile = f[8], address = f[9], postcode = f[10], oldBedehi = "0", shift = "0" });
                db.SubmitChanges();
            }
            db.Tb_Year_Students.InsertOnSubmit(new Tb_Year_Student { student_code = code, year_id = PublicClass.CurYearID, class_code = cls.class_code, service_code = srv.service_code, flag = 1 });
            db.SubmitChanges();
            return true;
        }

        // code, name, family, mcode, birthday, sex, marital, tell, mobile, email, post_code, HesabNo, address, register_date, position, description
        private bool Import_Member(string[] f)
        {
            int code;
            if (f.Length < 16 || !int.TryParse(f[0], out code) || f[1] == "" || f[2] == "") return false;
            Tb_Semat semat = db.Tb_Semats.FirstOrDefault(x => x.title == f[14]);
            if (semat == null || db.Tb_Year_Members.Any(x => x.year_id == PublicClass.CurYearID && x.member_code == code)) return false;
            if (!db.Tb_Members.Any(x => x.member_code == code))
            {
                db.Tb_Members.InsertOnSubmit(new Tb_Member { member_code = code, name = f[1], family = f[2], mcode = f[3], birthday = f[4], sex = f[5], marital = f[6], tell = f[7], mobile = f[8], email = f[9], post_code = f[10], HesabNo = f[11], address = f[12], register_date = f[13], description = f[15], flag = 1 });
                db.SubmitChanges();
            }
            db.Tb_Year_Members.InsertOnSubmit(new Tb_Year_Member { year_id = PublicClass.CurYearID, member_code = code, semat_code = semat.semat_code });
            db.SubmitChanges();
            return true;
        }
    }
}
