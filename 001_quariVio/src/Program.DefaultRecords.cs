using System;
using System.Linq;
using quariVio.Models;

namespace quariVio
{
    static partial class Program
    {
        /// <summary>
        /// Adds the records the forms expect to find, each only when it is missing, so running it
        /// on every start adds nothing twice. A new installation gets them all here; an upgraded
        /// one already has most of them from the Update_* steps.
        /// </summary>
        private static void PrepareExtraRecords()
        {
            DBStructureContext db = new DBStructureContext(PublicClass.strConn);

            // The default kol, moein and tafsili come first, so on a new database each gets id 1,
            // which the old column defaults (tafsili_id 1) and the main account below rely on.
            Tb_Tafsili defTafsili = PrepareTafsili(db, "پیش فرض", "پیش فرض", "سود و زیانی", "-", "پیش فرض");
            // Detail accounts that Frm_SanadSabteNaam, Frm_Hazineh_Info and Frm_HoquqInfo preselect
            // by title.
            PrepareTafsili(db, "حساب های دریافتنی تجاری", "دارایی ها", "ترازنامه ای", "بدهکار", "حساب های دریافتنی");
            PrepareTafsili(db, "حساب های پرداختنی", "بدهی ها", "ترازنامه ای", "بستانکار", "حساب های پرداختنی");
            PrepareTafsili(db, "حقوق پرداختنی پرسنل", "بدهی ها", "ترازنامه ای", "بستانکار", "حقوق پرداختنی");
            PrepareTafsili(db, "درآمد", "درآمدها", "سود و زیانی", "-", "درآمدهای عملیاتی");
            PrepareTafsili(db, "حقوق و دستمرد مستمر", "هزینه ها", "سود و زیانی", "-", "هزینه های پرسنلی");

            // The main account and the miscellaneous contact, as Update_Old1 seeded them into
            // empty tables (hesab_id 1 and contact_id 1 are the old column defaults).
            if (!db.Tb_Hesabs.Any())
                db.Tb_Hesabs.InsertOnSubmit(new Tb_Hesab { hesab_title = "حساب اصلی", bank_name = "", shobe_code = "", shobe_name = "", hesab_number = "", hesab_shaba = "", hesab_firstvalue = "0", tafsili_id = defTafsili.tafsili_id, hesab_type = 1, have_hesab = true });
            if (!db.Tb_Contacts.Any())
                db.Tb_Contacts.InsertOnSubmit(new Tb_Contact { contact_name = "متفرقه", unique_code = "", address = "", tell = "", contact_type = "حقیقی" });
            // Services 0 and 1 belong to no year and are left out of the tuition grids; 1 means "no
            // service" and is offered in every year (Frm_Students.ParentsTuitionLoadAndAddEdit.cs Fill_Service).
            if (!db.Tb_Services.Where(x => x.service_code == 0).Any())
                db.Tb_Services.InsertOnSubmit(new Tb_Service { service_code = 0, title = "پیش فرض", hazineh = "0", year_id = null });
            if (!db.Tb_Services.Where(x => x.service_code == 1).Any())
                db.Tb_Services.InsertOnSubmit(new Tb_Service { service_code = 1, title = "ندارد", hazineh = "0", year_id = null });
            // An expense item needs a unit, and only the full edition may define units.
            if (!db.Tb_Vaheds.Any())
                db.Tb_Vaheds.InsertOnSubmit(new Tb_Vahed { vahed_code = 1, title = "پیش فرض" });
            // A member is saved only with a position (Frm_Members), and semat 1 is the position
            // Update_Old1 gives members that had none.
            if (!db.Tb_Semats.Where(x => x.semat_code == 1).Any())
                db.Tb_Semats.InsertOnSubmit(new Tb_Semat { semat_code = 1, title = "مدیر" });
            db.SubmitChanges();
        }

        /// <summary>
        /// Returns the detail account with this title (either spelling of "حساب های"). When there is
        /// none, it is added under the moein of that title in the kol of that title, creating those
        /// as needed; new codes follow the default pattern: kol "01", moein "01001", tafsili
        /// "01001001".
        /// </summary>
        private static Tb_Tafsili PrepareTafsili(DBStructureContext db, string title, string kolTitle, string kolType, string kolSubtype, string moeinTitle)
        {
            string title2 = title.Replace("حساب های", "حسابهای");
            Tb_Tafsili tafsili = db.Tb_Tafsilis.Where(x => x.tafsili_title == title || x.tafsili_title == title2).FirstOrDefault();
            if (tafsili != null)
                return tafsili;

            Tb_Kol kol = db.Tb_Kols.Where(x => x.kol_title == kolTitle).FirstOrDefault();
            if (kol == null)
            {
                int last = db.Tb_Kols.Select(x => x.kol_code).ToList().Select(c => { int n; return int.TryParse(c, out n) ? n : 0; }).DefaultIfEmpty(0).Max();
                kol = new Tb_Kol { kol_code = (last + 1).ToString("00"), kol_title = kolTitle, kol_type = kolType, kol_subtype = kolSubtype };
                db.Tb_Kols.InsertOnSubmit(kol);
            }
            Tb_Moein moein = kol.Tb_Moeins.Where(x => x.moein_title == moeinTitle).FirstOrDefault();
            if (moein == null)
            {
                // The code is taken before Tb_Kol is set, which adds the moein to kol.Tb_Moeins.
                moein = new Tb_Moein { moein_code = kol.kol_code + (kol.Tb_Moeins.Count + 1).ToString("000"), moein_title = moeinTitle, Tb_Kol = kol };
                db.Tb_Moeins.InsertOnSubmit(moein);
            }
            tafsili = new Tb_Tafsili { tafsili_code = moein.moein_code + (moein.Tb_Tafsilis.Count + 1).ToString("000"), tafsili_title = title, Tb_Moein = moein };
            db.Tb_Tafsilis.InsertOnSubmit(tafsili);
            db.SubmitChanges();
            return tafsili;
        }
    }
}
