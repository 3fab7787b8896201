/*
 * Lists the stored years ordered by title, with the current year marked and selected. The user can
 * make the selected year current or append the year after the latest one. YearCodes holds each
 * list row's year_id at the same index. Fill_Years rebuilds both lists together after every
 * change, which keeps them aligned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{
    public partial class Frm_SetYear : Form
    {
        /// <summary>
        /// One context serves the form's whole lifetime, so the rows it loads are tracked and
        /// reused across clicks.
        /// </summary>
        DBStructureContext db = new DBStructureContext(PublicClass.strConn);
        List<int> YearCodes = new List<int>();

        public Frm_SetYear()
        {
            InitializeComponent();
        }

        private void Fill_Years()
        {
            LBox_Years.Items.Clear();
            YearCodes.Clear();
            foreach (Tb_Year item in db.Tb_Years.OrderBy(x => x.year_title))
            {
                LBox_Years.Items.Add(item.year_title + (item.year_id == PublicClass.CurYearID ? "  (جاری)" : ""));
                YearCodes.Add(item.year_id);
            }
            // If the current year is not in the list, IndexOf returns -1 and nothing is selected.
            LBox_Years.SelectedIndex = YearCodes.IndexOf(PublicClass.CurYearID);
        }

        private void Frm_SetYear_Load(object sender, EventArgs e)
        {
            this.Text = "سال " + Localization.strEducational + " جاری";
            Fill_Years();
        }

        // سال انتخاب شده، سال جاری می شود
        private void Btn_SetYear_Click(object sender, EventArgs e)
        {
            if (LBox_Years.SelectedIndex < 0) return;
            int id = YearCodes[LBox_Years.SelectedIndex];
            // Every year row is written: the chosen one becomes active and all the others
            // inactive.
            foreach (Tb_Year item in db.Tb_Years)
                item.year_active = item.year_id == id;
            db.SubmitChanges();
            PublicClass.CurYearID = id;
            MessageBox.Show(".سال " + Localization.strEducational + " جاری تغییر کرد", "ثبت", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Fill_Years();
        }

        // افزودن سال بعد از آخرین سال ثبت شده، مثلا 1404-1405 پس از 1403-1404
        private void Btn_NewYear_Click(object sender, EventArgs e)
        {
            // Max compares year_title as text, and the first four characters are parsed as the
            // start year, so titles must begin with a four-digit year.
            int last = Convert.ToInt32(db.Tb_Years.Max(x => x.year_title).Substring(0, 4)) + 1;
            string title = last + "-" + (last + 1);
            if (MessageBox.Show("آیا سال " + Localization.strEducational + " " + title + " اضافه شود؟", "سال جدید", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // The new year is added as inactive, so the current year does not change.
            db.Tb_Years.InsertOnSubmit(new Tb_Year { year_title = title, year_active = false });
            db.SubmitChanges();
            Fill_Years();
        }
    }
}
