/*
 * Applies customer-gated schema and data migrations to the application's SQL Server database. Each
 * method runs only when CustomerInfo.dralelio_CustomerCode passes an inline exclusion list and an
 * upper bound. It then sends DDL through DatabaseEngine.ExecuteQuery and reads or patches rows
 * through a DBStructureContext opened on PublicClass.strConn. The DDL is guarded by
 * INFORMATION_SCHEMA or OBJECT_ID checks, so a repeat run skips columns and constraints that
 * already exist. Within a method, a column is added before the constraint or backfill that uses
 * it, and Application.DoEvents between steps lets the Windows Forms message loop process pending
 * messages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Security.Principal;
using JntNum2Text;
using quariVio.Models;

namespace quariVio
{
    static partial class Program
    {


        /// <summary>
        /// Adds a cheque detail-account column to Tb_Payment, links it to Tb_Tafsili, then creates
        /// "شهریه_چک" voucher numbers for cashed tuition cheques that don't have one yet.
        /// </summary>
        private static void Update_13980830()
        {
            // Customer codes in this list are excluded from the update.
            int[] customers = new int[]{ 100, 101, 102, 103, 104, 105, 109, 110, 113, 116,
												  123, 124, 125, 126, 127, 128, 132, 134, 138, 141, 145, 151, 153,
												  158, 159, 161, 170, 172, 173, 174, 179, 181, 185, 186, 188, 193,
												  198, 200, 205, 206, 209, 213, 216, 219, 220, 222, 225, 227, 234,
												  235, 239, 242, 243, 246, 248, 253, 266, 268, 269, 283, 289, 293,
												  295, 302, 308, 316, 323, 330, 331, 341, 344, 345, 348, 350, 351,
												  356, 360, 361, 364, 368, 372, 379, 381, 382, 383, 385, 388, 396,
												  397, 401, 409, 410, 414, 421, 423, 426, 429, 430, 431, 443, 449,
												  451, 478, 482, 483, 485, 492, 494, 497, 498, 499, 502, 508, 509,
																						 515, 525, 526, 527, 531, 532, 535, 542, 544, 546, 547,
																						 548, 552, 554, 557, 560, 561 };

            // Both checks must pass: code 200 is listed and is skipped, code 562 is unlisted but
            // not below 560 and is skipped, while code 107 passes both and runs the update.
            if (!customers.Contains(CustomerInfo.dralelio_CustomerCode))
            {
                if (CustomerInfo.dralelio_CustomerCode < 560)
                {
                    DatabaseEngine db = new DatabaseEngine();
                    DBStructureContext cont = new DBStructureContext(PublicClass.strConn);

                    // Tb_Tafsili must hold at least one row here. The id is taken from whichever
                    // row the query returns first, since no ordering is applied.
                    var Tafsili = cont.Tb_Tafsilis.FirstOrDefault().tafsili_id;
                    // WITH VALUES writes the default into every existing payment row, so every
                    // existing payment is tied to the id read above.
                    db.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Payment' AND COLUMN_NAME='chek_tafsili_id' ) ALTER TABLE Tb_Payment ADD chek_tafsili_id int not NULL DEFAULT " + Tafsili + " WITH VALUES;", true);
                    Application.DoEvents();

                    // Runs after the column is added, because the constraint references
                    // chek_tafsili_id.
                    db.ExecuteQuery("IF OBJECT_ID('FK_chek_Tafsilis_Payment') IS NULL ALTER TABLE Tb_Payment ADD CONSTRAINT FK_chek_Tafsilis_Payment FOREIGN KEY (chek_tafsili_id) REFERENCES Tb_Tafsili(tafsili_id)", true);
                    Application.DoEvents();

                    // sanads stays a deferred query, so the Contains below is composed into the
                    // payments query rather than checked against a list loaded in memory.
                    var sanads = cont.Tb_SanadNumbers.Where(x => x.sanadType == "شهریه_چک").Select(s => s.resID);
                    // Only payments of type "چک (وصول شده)" whose shahrieh_code is not already a
                    // resID of a "شهریه_چک" entry are picked, so a repeat run inserts nothing new
                    // for rows handled before.
                    var payments = cont.Tb_Payments.Where(x => x.pay_type == "چک (وصول شده)" && !sanads.Contains(x.shahrieh_code));
                    foreach (var row in payments)
                    {
                        // year_id must be non-null for every selected payment, because .Value is
                        // read directly.
                        PublicClass.InsertSanadNumber("شهریه_چک", row.shahrieh_code, row.year_id.Value, false);
                        Application.DoEvents();
                    }

                }
            }
        }

        /// <summary>
        /// Gives manual voucher debit and credit lines a hesab_type and a hesab_id linked to
        /// Tb_Hesab, and adds a have_hesab flag to Tb_Hesab.
        /// </summary>
        private static void Update_13980824()
        {
            int[] customers = new int[]{ 100, 101, 102, 103, 104, 105, 109, 110, 113, 116,
																						 123, 124, 126, 127, 128, 132, 134, 138, 141, 145, 151, 153,
																						 158, 159, 161, 170, 172, 173, 174, 179, 181, 185, 186, 188, 193,
																						 198, 200, 205, 206, 209, 213, 216, 219, 220, 222, 225, 227, 234,
																						 235, 239, 242, 243, 246, 248, 253, 266, 268, 269, 283, 289, 293,
																						 295, 302, 308, 316, 323, 330, 331, 341, 344, 345, 348, 350, 351,
																						 356, 360, 361, 364, 368, 372, 379, 381, 382, 383, 385, 388, 396,
																						 397, 401, 409, 410, 414, 421, 423, 426, 429, 430, 431, 443, 449,
																						 451, 478, 482, 483, 485, 492, 494, 497, 498, 499, 502, 508, 509,
																						 515, 525, 526, 527, 531, 532, 535, 542, 544, 546, 547,
																						 548, 552, 554, 557 };

            if (!customers.Contains(CustomerInfo.dralelio_CustomerCode))
            {
                if (CustomerInfo.dralelio_CustomerCode < 560)
                {
                    DatabaseEngine db = new DatabaseEngine();
                    DBStructureContext cont = new DBStructureContext(PublicClass.strConn);

                    // Existing debit and credit rows receive hesab_type 3 through WITH VALUES.
                    db.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_ManualSanad_Bedehkar' AND COLUMN_NAME='hesab_type' ) ALTER TABLE Tb_ManualSanad_Bedehkar ADD hesab_type int NOT NULL DEFAULT 3 WITH VALUES;", true);
                    db.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_ManualSanad_Bestankar' AND COLUMN_NAME='hesab_type' ) ALTER TABLE Tb_ManualSanad_Bestankar ADD hesab_type int NOT NULL DEFAULT 3 WITH VALUES;", true);
                    // Without WITH VALUES, existing rows still get 1, because the new column is
                    // NOT NULL and has a default.
                    db.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Hesab' AND COLUMN_NAME='have_hesab' ) ALTER TABLE Tb_Hesab ADD have_hesab bit not null default 1", true);
                    Application.DoEvents();

                    // Tb_Hesab must contain a row. Its first returned hesab_id becomes the default
                    // account for every existing manual voucher line.
                    var hesabs = cont.Tb_Hesabs.FirstOrDefault();
                    var hesab = hesabs.hesab_id;
                    db.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_ManualSanad_Bedehkar' AND COLUMN_NAME='hesab_id') ALTER TABLE Tb_ManualSanad_Bedehkar ADD hesab_id int  NOT NULL DEFAULT " + hesab + " WITH VALUES;", true);
                    db.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_ManualSanad_Bestankar' AND COLUMN_NAME='hesab_id') ALTER TABLE Tb_ManualSanad_Bestankar ADD hesab_id int NOT NULL DEFAULT " + hesab + " WITH VALUES;", true);
                    Application.DoEvents();
                    // The foreign keys come after the hesab_id columns exist. Their check succeeds
                    // on existing rows because those rows all hold an id read from Tb_Hesab.
                    db.ExecuteQuery("IF OBJECT_ID('FK_ManualSanad_Bedehkar_Hesab') IS NULL ALTER TABLE Tb_ManualSanad_Bedehkar ADD CONSTRAINT FK_ManualSanad_Bedehkar_Hesab FOREIGN KEY (hesab_id) REFERENCES Tb_Hesab(hesab_id)", true);
                    db.ExecuteQuery("IF OBJECT_ID('FK_ManualSanad_Bestankar_Hesab') IS NULL ALTER TABLE Tb_ManualSanad_Bestankar ADD CONSTRAINT FK_ManualSanad_Bestankar_Hesab FOREIGN KEY (hesab_id) REFERENCES Tb_Hesab(hesab_id)", true);
                    Application.DoEvents();


                }
            }
        }

        /// <summary>
        /// Moves the flag column from Tb_Student to Tb_Year_Student, carrying cleared flags over
        /// before the source column is dropped.
        /// </summary>
        private static void Update_13980710()
        {
            int[] customers = new int[]{ 100, 101, 102, 103, 105, 109, 104, 109, 110, 113, 116,
												  123, 124, 126, 127, 128, 132, 134, 138, 141, 145, 151, 153,
												  158, 159, 161, 170, 172, 173, 174, 179, 181, 185, 186, 188, 193,
												  198, 200, 205, 206, 209, 213, 216, 219, 220, 222, 225, 227, 234,
												  235, 239, 242, 243, 246, 248, 253, 266, 268, 269, 283, 289, 293,
												  295, 302, 308, 316, 323, 330, 331, 341, 344, 345, 348, 350, 351,
												  356, 360, 361, 364, 368, 372, 379, 382, 383, 385, 388, 396,
												  397, 401, 409, 410, 414, 421, 423, 426, 429, 430, 431, 443, 449,
												  451, 478, 482, 483, 485, 492, 494, 497, 498, 499, 502, 508, 509,
																							 515, 531, 525, 526, 527, 532, 535, 542, 544, 546, 547,
																							 548, 552, 554, 557 };

            if (!customers.Contains(CustomerInfo.dralelio_CustomerCode))
            {
                if (CustomerInfo.dralelio_CustomerCode < 560)
                {
                    DatabaseEngine db = new DatabaseEngine();

                    // New Tb_Year_Student rows start with flag 1.
                    db.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Year_Student' AND COLUMN_NAME='flag') ALTER TABLE Tb_Year_Student ADD flag int NOT NULL DEFAULT 1 WITH VALUES;", true);
                    Application.DoEvents();

                    // Any year record whose student has flag 0 gets flag 0. This must run before
                    // the drop below, because it reads Tb_Student.flag.
                    db.ExecuteQuery("update Tb_Year_Student set flag=0 where student_code in (select student_code from Tb_Student where flag=0)", false);
                    Application.DoEvents();

                    // Drops the source column only if it still exists.
                    db.ExecuteQuery("IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Student' AND COLUMN_NAME='flag') Alter Table Tb_Student Drop column [flag]", true);
                    Application.DoEvents();



                }
            }
        }

        /// <summary>
        /// Adds a detail-account link to expense payments and numbers cleared expense cheques. For
        /// a second, separate customer list, it then realigns the year of "هزینه_پی" voucher
        /// numbers with their expense.
        /// </summary>
        private static void Update_13980610()
        {
            int[] cntminus = new int[] { 100, 101, 102, 103, 104, 105, 109, 110, 113, 116, 118,
																		 123, 124, 125, 126, 127, 128, 132, 134, 138, 141, 145,
																			151, 153, 158, 159, 161, 170, 172, 173, 174, 175, 179, 181,
																			185, 186, 188, 190, 193, 198, 200, 205, 206, 209, 213, 216,
																			219, 220, 222, 225, 227, 234, 235, 239, 242, 243, 245, 246,
																			248, 253, 266, 268, 269, 283, 289, 293, 295, 302, 308, 316,
																			323, 330, 331, 341, 344, 345, 348, 350, 351, 354, 356, 360,
																			361, 364, 368, 372, 375, 379, 382, 383, 385, 388, 396, 397,
																			401, 409, 410, 414, 421, 423, 426, 429, 430, 431, 434, 443,
																			449, 451, 478, 482, 483, 485, 491, 492, 494, 495, 497, 498,
																			499, 502, 508, 509};

            // Both sections below share this engine and context, so SubmitChanges in the second
            // section saves through the same context that ran the first section's queries.
            DatabaseEngine db = new DatabaseEngine();
            DBStructureContext cont = new DBStructureContext(PublicClass.strConn);

            // This section runs for codes below 511 that are not in cntminus.
            if (!cntminus.Contains(CustomerInfo.dralelio_CustomerCode))
            {
                if (CustomerInfo.dralelio_CustomerCode < 511)
                {
                    // The string default N'1' is converted to the int 1, so every existing expense
                    // payment is set to tafsili_id 1.
                    db.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Hazine_Payment' AND COLUMN_NAME='tafsili_id') ALTER TABLE Tb_Hazine_Payment ADD tafsili_id int NOT NULL DEFAULT N'1' WITH VALUES;", true);
                    Application.DoEvents();

                    // New constraints check existing rows by default, so this needs Tb_Tafsili to
                    // contain tafsili_id 1 whenever Tb_Hazine_Payment already has rows.
                    db.ExecuteQuery("IF OBJECT_ID('FK_HazinePayment_Tafsili') IS NULL ALTER TABLE Tb_Hazine_Payment ADD CONSTRAINT FK_HazinePayment_Tafsili FOREIGN KEY (tafsili_id) REFERENCES Tb_Tafsili(tafsili_id)", true);
                    Application.DoEvents();

                    // Only expense payments of type "چک (پاس شده)" are considered.
                    var hazine_payments = cont.Tb_Hazine_Payments.Where(x => x.hazine_payment_type == "چک (پاس شده)");
                    if (hazine_payments.Count() > 0)
                    {
                        var sanads = cont.Tb_SanadNumbers.Where(x => x.sanadType == "هزینه_چک");

                        // Excluding ids already present among the voucher entries means only
                        // payments without a "هزینه_چک" entry get a new voucher number. When there
                        // are no such entries, every cleared cheque qualifies.
                        var payments = hazine_payments.Where(x => !sanads.Select(s => s.resID).Contains(x.hazine_payment_id));

                        foreach (var row in payments)
                        {
                            // Each payment's hazine_id must match exactly one Tb_Hazine
                            // sanad_code; Single throws on zero or several matches. That expense's
                            // year_id is used as the voucher year.
                            var hazine = cont.Tb_Hazines.Where(x => x.sanad_code == row.hazine_id).Single();
                            PublicClass.InsertSanadNumber("هزینه_چک", row.hazine_payment_id, hazine.year_id.Value, false);
                        }
                    }

                }
            }


            // This section does not depend on the first one. It runs only for codes in cnt7C, even
            // those the first section skipped.
            int[] cnt7C = new int[] { 100, 103, 132, 151, 153, 179, 200, 205, 206, 219, 239, 269, 283, 293, 302, 308, 333, 341,
																		368, 378, 385, 414, 434, 485, 492, 495, 497, 502, 504, 508};
            if (cnt7C.Contains(CustomerInfo.dralelio_CustomerCode))
            {
                // For each "هزینه_پی" entry, resID is read as a payment id.
                var cont1 = cont.Tb_SanadNumbers.Where(x => x.sanadType == "هزینه_پی");
                foreach (var item in cont1)
                {
                    var payment_id = item.resID;
                    var payment = cont.Tb_Hazine_Payments.Where(x => x.hazine_payment_id == payment_id);
                    // Entries whose payment or expense can no longer be found are left untouched.
                    if (payment.Count() > 0)
                    {
                        var hazine_id = payment.FirstOrDefault().hazine_id;
                        var hazine = cont.Tb_Hazines.Where(x => x.sanad_code == hazine_id);
                        if (hazine.Count() > 0)
                        {
                            // The entry is fetched again by id within the same context so its
                            // change is tracked. Its year is then replaced by the expense's
                            // year_id, which must be unique and non-null.
                            var sanad = cont.Tb_SanadNumbers.Where(x => x.id == item.id).Single();
                            sanad.year_id = hazine.Single().year_id.Value;
                            // Changes are saved once per entry, so entries updated before any
                            // exception stay saved.
                            cont.SubmitChanges();
                        }
                    }
                }
            }
        }
    }
}
