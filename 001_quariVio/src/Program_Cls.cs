/*
 * Holds one-off upgrade routines for the SQL Server database, each a private static method on the
 * partial Program class. Each routine first checks CustomerInfo.dralelio_CustomerCode: it runs
 * only when the code is missing from the routine's own exclusion array and is below that routine's
 * upper bound. Schema and data changes go through DatabaseEngine.ExecuteQuery as raw SQL, and
 * row-level work goes through a LINQ to SQL DBStructureContext built from PublicClass.strConn.
 * Many SQL steps carry IF EXISTS, IF NOT EXISTS or OBJECT_ID guards so that a repeated run skips
 * work already done. Application.DoEvents runs between long steps so the window keeps responding.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Linq.Expressions;
using System.Drawing.Imaging;
using System.Data;
using quariVio.Models;

namespace quariVio
{
    static partial class Program
    {
        /// <summary>
        /// Creates Tb_Hazine_Item and copies rows from Tb_Hazineh into it, then renames Tb_Sanad to
        /// Tb_Hazine. It then moves each non-cash Tb_Hazine row into a new Tb_Hazine_Payment row.
        /// PublicClass.CanCloseApp stays false from the first SQL step until the end.
        /// </summary>
        private static void Update_13980601()
        {
            int[] CustomerList = { 100, 101, 102, 103, 104, 105, 109, 110, 113, 116, 118, 123, 124, 125, 126, 127, 128, 132, 134, 138, 141, 145, 151, 153, 158, 159, 161, 170, 172, 173, 174, 175, 179, 181, 185, 186, 188, 190, 193, 198, 200, 205, 206, 209, 213, 216, 219, 220, 222, 225, 227, 234, 235, 239, 243, 245, 242, 246, 248, 253, 266, 268, 269, 283, 289, 293, 295, 302, 308, 316, 323, 330, 331, 341, 344, 345, 348, 350, 351, 354, 356, 360, 361, 364, 368, 372, 375, 378, 379, 382, 383, 385, 388, 396, 397, 401, 409, 410, 414, 421, 423, 426, 429, 430, 431, 434, 443, 449, 451, 478, 482, 483, 485, 491, 492, 494, 495, 497, 498, 499, 502 };
            // Contains ignores the array's order and any repeats. For example, a code of 107 is
            // not in the array and is below 503, so the upgrade runs. A code of 104 is in the
            // array and 503 is not below the bound, so both skip it.
            if (!CustomerList.Contains(CustomerInfo.dralelio_CustomerCode) && CustomerInfo.dralelio_CustomerCode < 503)
            {
                DatabaseEngine dbEngine = new DatabaseEngine();
                Models.DBStructureContext dc = new Models.DBStructureContext(PublicClass.strConn);

                PublicClass.CanCloseApp = false;//اختیار بستن پنجره اصلی را از کاربر می گیرد
                // The table must exist before the three foreign keys below can be added. Each key
                // is guarded by OBJECT_ID, so a repeated run adds nothing twice.
                dbEngine.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Tb_Hazine_Item') create table Tb_Hazine_Item([hazine_item_id] [int] IDENTITY(1,1) primary key, [hazine_id] [int] NOT NULL, [hazine_item_date] [nvarchar](10) NOT NULL, [hazine_item_value] [nvarchar](50) NOT NULL, [hazine_item_desc] [nvarchar](max) NULL, [tafsili_id] [int] NOT NULL, [contact_id] [int] NOT NULL, [vahed_code] [int] NOT NULL);", true);
                Application.DoEvents();

                dbEngine.ExecuteQuery("IF OBJECT_ID('FK_HazineItem_Tafsili') IS NULL ALTER TABLE Tb_Hazine_Item ADD CONSTRAINT FK_HazineItem_Tafsili FOREIGN KEY (tafsili_id) REFERENCES Tb_Tafsili(tafsili_id) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();

                dbEngine.ExecuteQuery("IF OBJECT_ID('FK_HazineItem_Vahed') IS NULL ALTER TABLE Tb_Hazine_Item ADD CONSTRAINT FK_HazineItem_Vahed FOREIGN KEY (vahed_code) REFERENCES Tb_Vahed(vahed_code) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();

                dbEngine.ExecuteQuery("IF OBJECT_ID('FK_HazineItem_Contact') IS NULL ALTER TABLE Tb_Hazine_Item ADD CONSTRAINT FK_HazineItem_Contact FOREIGN KEY (contact_id) REFERENCES Tb_Contact(contact_id) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();

                DataSet dst_hazineh = new DataSet();
                bool itemsCopied = false;
                try
                {
                    // The IF guard returns no result set once Tb_Hazineh has lost its hazineh_code
                    // column. The Tables.Count check below covers the case where no table is
                    // filled.
                    dbEngine.SelectCommand("IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Hazineh' AND COLUMN_NAME='hazineh_code') select * from Tb_Hazineh", ref dst_hazineh, "Tb_Hazineh");
                    if (dst_hazineh.Tables.Count > 0)
                        for (int i = 0; i < dst_hazineh.Tables["Tb_Hazineh"].Rows.Count; i++)
                        {
                            int HazinehCode = Convert.ToInt32(dst_hazineh.Tables["Tb_Hazineh"].Rows[i]["hazineh_code"].ToString());

                            // This fills the "Tb_Sanad_List" table of the same DataSet for each
                            // Tb_Hazineh row. Only its first row's sanad_code is used as
                            // hazine_id.
                            dbEngine.SelectCommand("select * from Tb_Sanad_List where hazineh_code=" + HazinehCode, ref dst_hazineh, "Tb_Sanad_List");
                            if (dst_hazineh.Tables["Tb_Sanad_List"].Rows.Count > 0)
                            {
                                int sCode = Convert.ToInt32(dst_hazineh.Tables["Tb_Sanad_List"].Rows[0]["sanad_code"].ToString());
                                string Desc = dst_hazineh.Tables["Tb_Hazineh"].Rows[i]["description"].ToString();
                                // This skips an item that already has the same hazine_id and
                                // description. A run that restarts after a partial copy then adds
                                // no second copy of rows it already moved.
                                if (dc.Tb_Hazine_Items.Where(x => x.hazine_id == sCode && x.hazine_item_desc == Desc).Count() == 0)
                                {
                                    // Tables[0] here is the same Tb_Hazineh table read above,
                                    // because that table is filled into the DataSet first.
                                    dc.Tb_Hazine_Items.InsertOnSubmit(new Tb_Hazine_Item
                                    {
                                        contact_id = Convert.ToInt32(dst_hazineh.Tables[0].Rows[i]["contact_id"].ToString()),
                                        hazine_item_date = dst_hazineh.Tables[0].Rows[i]["pay_date"].ToString(),
                                        hazine_item_desc = Desc,
                                        hazine_item_value = dst_hazineh.Tables[0].Rows[i]["pay_value"].ToString(),
                                        tafsili_id = Convert.ToInt32(dst_hazineh.Tables[0].Rows[i]["tafsili_id"].ToString()),
                                        vahed_code = Convert.ToInt32(dst_hazineh.Tables[0].Rows[i]["vahed_code"].ToString()),
                                        hazine_id = sCode
                                    });
                                    // Each item is submitted on its own. Rows inserted before an
                                    // exception stay in the database even though the catch below
                                    // swallows the error.
                                    dc.SubmitChanges();
                                }
                            }
                            Application.DoEvents();
                        }
                    // This flag is set only when the whole loop finishes without throwing. A table
                    // that was never filled also leaves the loop with nothing to do, so the flag
                    // is still set.
                    itemsCopied = true;
                }
                catch
                { }

                // These drops must stay after the copy loop, because the loop reads both tables.
                // An exception inside the try ends the copying; the tables are then kept, so the
                // rows not yet copied are not lost and the copy runs again at the next start.
                if (itemsCopied)
                    dbEngine.ExecuteQuery("IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Tb_Sanad_List') drop table Tb_Sanad_List;", true);
                Application.DoEvents();

                if (itemsCopied)
                    dbEngine.ExecuteQuery("IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Hazineh' AND COLUMN_NAME='hazineh_code') drop table Tb_Hazineh;", true);
                Application.DoEvents();

                // The rename must run before the statements below, because they all address the
                // table as Tb_Hazine.
                dbEngine.ExecuteQuery("IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Tb_Sanad') EXEC sp_rename 'Tb_Sanad', 'Tb_Hazine'", true);
                Application.DoEvents();

                dbEngine.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Tb_Hazine_Payment') create table Tb_Hazine_Payment([hazine_payment_id] [int] IDENTITY(1,1) primary key, [hazine_id] [int] NOT NULL, [hazine_payment_date] [nvarchar](10) NOT NULL, [hazine_payment_value] [nvarchar](50) NOT NULL, [hazine_payment_type] [nvarchar](50) NOT NULL, [hesab_id] [int] NOT NULL, [tafsili_id] [int] NOT NULL, [hazine_payment_desc] [nvarchar](max) NULL, [hazine_payment_chekNo] [nvarchar](50) NULL, [hazine_payment_chekDate] [nvarchar](10) NULL);", true);
                Application.DoEvents();

                dbEngine.ExecuteQuery("IF OBJECT_ID('FK_HazinePayement_Hesab') IS NULL ALTER TABLE Tb_Hazine_Payment ADD CONSTRAINT FK_HazinePayement_Hesab FOREIGN KEY (hesab_id) REFERENCES Tb_Hesab(hesab_id) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();

                dbEngine.ExecuteQuery("IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Hazine' AND COLUMN_NAME='tafzili') Alter Table Tb_Hazine Drop column [tafzili]", true);
                dbEngine.ExecuteQuery("IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Hazine' AND COLUMN_NAME='bank_name') Alter Table Tb_Hazine Drop column [bank_name]", true);
                Application.DoEvents();

                // WITH VALUES writes the default of 1 into every existing row, so the NOT NULL
                // column is valid right away.
                dbEngine.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Hazine' AND COLUMN_NAME='tafsili_id') ALTER TABLE Tb_Hazine ADD tafsili_id int NOT NULL DEFAULT N'1' WITH VALUES;", true);
                Application.DoEvents();
                // Existing tafsili_id values with no match in Tb_Tafsili are reset to 1 first.
                // Without this, adding FK_Hazine_Tafsili on the next line would fail on those
                // rows.
                dbEngine.ExecuteQuery("update Tb_Hazine set tafsili_id=1 where tafsili_id not in (select tafsili_id from Tb_Tafsili)", true);
                dbEngine.ExecuteQuery("IF OBJECT_ID('FK_Hazine_Tafsili') IS NULL ALTER TABLE Tb_Hazine ADD CONSTRAINT FK_Hazine_Tafsili FOREIGN KEY (tafsili_id) REFERENCES Tb_Tafsili(tafsili_id)", true);
                Application.DoEvents();

                string Tafsili_ID = "";
                // Two title spellings are accepted. Only the first match's id is used. When
                // nothing matches, Tafsili_ID stays empty and the update inside the loop is
                // skipped.
                IQueryable<Tb_Tafsili> tafsili = dc.Tb_Tafsilis.Where(x => x.tafsili_title == "حساب های پراختنی" || x.tafsili_title == "حسابهای پرداختنی");
                if (tafsili.Count() > 0)
                {
                    Tafsili_ID = tafsili.FirstOrDefault().tafsili_id.ToString();
                }

                // Only rows whose sanad_code has no Tb_Hazine_Payment row yet are read. A repeated
                // run therefore creates no second payment for a row already moved.
                dbEngine.SelectCommand("select * from Tb_Hazine where pay_type<>N'نقد' and sanad_code not in (select hazine_id from Tb_Hazine_Payment)", ref dst_hazineh, "Tb_Hazine");
                for (int i = 0; i < dst_hazineh.Tables["Tb_Hazine"].Rows.Count; i++)
                {
                    if (Tafsili_ID != "") dbEngine.ExecuteQuery("update Tb_Hazine set tafsili_id=" + Tafsili_ID + " where sanad_code=" + dst_hazineh.Tables["Tb_Hazine"].Rows[i]["sanad_code"].ToString(), true);

                    int Tafsili = 1;
                    int HesabID = Convert.ToInt32(dst_hazineh.Tables["Tb_Hazine"].Rows[i]["hesab_id"].ToString());
                    string PayType = dst_hazineh.Tables["Tb_Hazine"].Rows[i]["pay_type"].ToString();
                    // The payment's tafsili defaults to 1. When the pay type does not contain the
                    // given text, the payment takes the tafsili_id of its Tb_Hesab account
                    // instead. Single needs exactly one matching account and throws otherwise.
                    if (!PayType.Contains("چک"))
                    {
                        Models.Tb_Hesab hesabInfo = dc.Tb_Hesabs.Where(x => x.hesab_id == HesabID).Single();
                        Tafsili = hesabInfo.tafsili_id;
                    }

                    Tb_Hazine_Payment obj = new Tb_Hazine_Payment
                    {
                        hazine_id = Convert.ToInt32(dst_hazineh.Tables["Tb_Hazine"].Rows[i]["sanad_code"].ToString()),
                        hazine_payment_date = dst_hazineh.Tables["Tb_Hazine"].Rows[i]["sanad_date"].ToString(),
                        hazine_payment_chekDate = dst_hazineh.Tables["Tb_Hazine"].Rows[i]["chek_date"].ToString(),
                        hazine_payment_value = dst_hazineh.Tables["Tb_Hazine"].Rows[i]["money"].ToString(),
                        hesab_id = HesabID,
                        hazine_payment_chekNo = dst_hazineh.Tables["Tb_Hazine"].Rows[i]["chek_number"].ToString(),
                        hazine_payment_desc = dst_hazineh.Tables["Tb_Hazine"].Rows[i]["tozihat"].ToString(),
                        hazine_payment_type = dst_hazineh.Tables["Tb_Hazine"].Rows[i]["pay_type"].ToString(),
                        tafsili_id = Tafsili
                    };
                    dc.Tb_Hazine_Payments.InsertOnSubmit(obj);
                    // SubmitChanges runs before InsertSanadNumber, so the identity value generated
                    // for the payment has been read back into obj.hazine_payment_id.
                    dc.SubmitChanges();

                    // The year_id of the first Tb_Hazine row with this sanad_code is passed on to
                    // InsertSanadNumber together with the new payment id.
                    var sanad = dc.Tb_Hazines.Where(x => x.sanad_code == Convert.ToInt32(dst_hazineh.Tables["Tb_Hazine"].Rows[i]["sanad_code"].ToString()));
                    PublicClass.InsertSanadNumber("هزینه_پی", obj.hazine_payment_id, sanad.FirstOrDefault().year_id.Value, false);
                    Application.DoEvents();
                }

                // Update_13971225 leaves pay_type as nvarchar(20). This widens it to 50 and keeps
                // it NOT NULL.
                dbEngine.ExecuteQuery("ALTER TABLE Tb_Hazine ALTER COLUMN pay_type NVARCHAR(50) NOT NULL", true);
                Application.DoEvents();

                // This rewrite must stay after the payment loop. The loop relies on pay_type still
                // holding the original text, both to pick rows and to choose the tafsili.
                dbEngine.ExecuteQuery("update Tb_Hazine set pay_type=N'غیرنقد' where pay_type like N'%چک%'", true);
                Application.DoEvents();

                // Reached only when no step above throws. After that, the main window may be
                // closed again.
                PublicClass.CanCloseApp = true;
            }
        }
        /// <summary>
        /// Expands each Tb_Qest row whose q_startDate has 6 characters (four year digits, then two
        /// month digits) into one row per installment, each dated on day 01.
        /// </summary>
        private static void Update_13980225()
        {
            int[] CustomerList = { 100, 101, 102, 103, 105, 110, 113, 116, 118, 123, 124, 125, 126, 127, 128, 132, 134, 138, 141, 145, 149, 151, 153, 157, 158, 159, 167, 170, 172, 173, 174, 175, 179, 181, 185, 186, 188, 190, 193, 194, 198, 200, 205, 206, 207, 209, 213, 216, 219, 220, 222, 224, 225, 227, 234, 237, 235, 239, 242, 243, 245, 248, 253, 265, 266, 268, 269, 281, 283, 289, 293, 295, 299, 300, 302, 308, 314, 316, 323, 328, 330, 331, 341, 344, 345, 350, 351, 354, 356, 360, 361, 364, 368, 372, 374, 375, 378, 379, 383, 385, 386, 388, 394, 396, 397, 401, 409, 410, 414, 421, 423, 426, 427, 429, 430, 431, 433, 434, 435, 436, 437, 443, 446, 449, 451, 454, 456, 457, 458, 459, 460, 462, 463, 464, 470, 472, 474, 475, 476, 477, 478, 479, 482, 487, 488, 491, 492, 494, 499 };
            if (!CustomerList.Contains(CustomerInfo.dralelio_CustomerCode) && CustomerInfo.dralelio_CustomerCode < 495)
            {
                DatabaseEngine dbEngine = new DatabaseEngine();
                Models.DBStructureContext dc = new Models.DBStructureContext(PublicClass.strConn);
                // The filter keeps only start dates in the short form. Rows already carrying 8
                // characters are left alone, so a repeated run does not expand them again.
                var result = dc.Tb_Qests.Where(x => x.q_startDate.ToString().Length == 6);
                foreach (Tb_Qest obj in result)
                {
                    // This changes the database row only. obj still holds the 6-character value,
                    // so the year and month parsed just below are the original ones.
                    dbEngine.ExecuteQuery("update Tb_Qest set q_startDate='" + obj.q_startDate.ToString() + "01' where id=" + obj.id.ToString(), true);
                    Application.DoEvents();

                    int count = obj.q_count;
                    int y = Convert.ToInt32(obj.q_startDate.ToString().Substring(0, 4));
                    int m = Convert.ToInt32(obj.q_startDate.ToString().Substring(4, 2));
                    // The loop makes q_count minus 1 new rows, one per following month. A count of
                    // 0 or 1 adds none. For example, a start value of 123411 with a count of 3
                    // becomes 12341101, then 12341201, then 12350101.
                    for (int i = 1; i < count; i++)
                    {
                        m++;
                        if (m > 12)
                        {
                            m = 1;
                            y++;
                        }
                        // The values are listed in the table's column order, with no column names.
                        // Single quotes in student_code and q_value are doubled, so they stay
                        // inside the SQL string literals.
                        dbEngine.ExecuteQuery("insert into Tb_Qest values('" + (obj.student_code + "").Replace("'", "''") + "', '" + obj.q_count.ToString() + "', '" + y.ToString() + string.Format("{0:00}", m) + "01', '" + (obj.q_value + "").Replace("'", "''") + "', '" + obj.year_id.ToString() + "')", true);
                        Application.DoEvents();
                    }
                }
            }
        }
        /// <summary>
        /// Adds the year_access and reports_access columns to Tb_User and pads short reports_access
        /// strings with "1". It then adds pay_type to Tb_Sanad and rewrites one of its values.
        /// </summary>
        private static void Update_13971225()
        {
            int[] CustomerList = { 100, 101, 102, 103, 105, 110, 113, 116, 118, 123, 124, 125, 126, 127, 128, 130, 132, 134, 138, 141, 144, 145, 149, 151, 153, 157, 158, 159, 161, 165, 167, 170, 172, 173, 174, 175, 179, 181, 185, 186, 188, 190, 192, 193, 194, 196, 198, 200, 204, 205, 206, 207, 209, 213, 216, 219, 220, 221, 222, 224, 225, 226, 227, 234, 235, 237, 239, 242, 243, 245, 248, 253, 262, 265, 266, 268, 269, 281, 283, 285, 288, 289, 293, 295, 299, 300, 302, 308, 314, 323, 328, 329, 330, 331, 332, 341, 344, 345, 348, 350, 351, 354, 356, 360, 361, 364, 368, 372, 374, 375, 378, 379, 381, 383, 385, 382, 388, 386, 388, 394, 396, 397, 401, 409, 410, 414, 421, 423, 426, 427, 429, 430, 431, 433, 434, 435, 436, 437, 443, 445, 446, 449, 451, 454, 456, 457, 458, 459, 460, 462, 463, 464, 470, 472, 474, 475, 476, 477, 478, 479, 482, 485, 487, 488, 491, 492, 494, 499 };
            if (!CustomerList.Contains(CustomerInfo.dralelio_CustomerCode) && CustomerInfo.dralelio_CustomerCode < 495)
            {
                DatabaseEngine dbEngine = new DatabaseEngine();
                Models.DBStructureContext dc = new Models.DBStructureContext(PublicClass.strConn);

                dbEngine.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_User' AND COLUMN_NAME='year_access') ALTER TABLE Tb_User ADD year_access nvarchar(50) NOT NULL DEFAULT N'1' WITH VALUES;", true);
                dbEngine.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_User' AND COLUMN_NAME='reports_access') ALTER TABLE Tb_User ADD reports_access nvarchar(100) NOT NULL DEFAULT N'11111111111111111111111111111111111111111' WITH VALUES;", true);
                Application.DoEvents();
                foreach (Tb_User obj in dc.Tb_Users)
                {
                    int len = obj.reports_access.Length;
                    // Strings of 44 characters or more are left unchanged. Each pass inserts a "1"
                    // at the fixed index len - 1, just before the original last character, and
                    // submits it. For example, a length of 42 gives three passes and ends at 45
                    // characters.
                    if (len < 44)
                    {
                        for (int i = len; i <= 44; i++)
                        {
                            obj.reports_access = obj.reports_access.Insert(len - 1, "1");
                            dc.SubmitChanges();
                        }
                    }
                }

                dbEngine.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Sanad' AND COLUMN_NAME='pay_type') ALTER TABLE Tb_Sanad ADD pay_type nvarchar(20) NOT NULL DEFAULT N'نقد' WITH VALUES;", true);
                Application.DoEvents();

                // This runs even when the column already existed, so the column always ends as
                // nvarchar(20) NOT NULL.
                dbEngine.ExecuteQuery("ALTER TABLE Tb_Sanad ALTER COLUMN pay_type nvarchar(20) NOT NULL;", true);
                dbEngine.ExecuteQuery("update Tb_Sanad set pay_type=N'چک (پاس شده)' where pay_type=N'چک'", true);
                Application.DoEvents();
            }
        }
        /// <summary>
        /// Adds year_access to Tb_User when it is missing. It then replaces the Arabic letters ي
        /// and ك with the Persian ی and ک in the text columns of many tables.
        /// </summary>
        private static void Update_13970920()
        {
            int[] CustomerList = { 100, 101, 102, 103, 104, 105, 110, 113, 116, 118, 123, 124, 125, 126, 127, 128, 130, 132, 134, 138, 141, 142, 144, 145, 149, 151, 153, 157, 158, 159, 161, 165, 167, 170, 172, 173, 174, 175, 176, 179, 180, 181, 185, 186, 188, 190, 192, 193, 194, 196, 198, 200, 204, 205, 206, 207, 209, 213, 214, 216, 219, 220, 221, 222, 224, 225, 226, 227, 234, 235, 237, 239, 242, 243, 245, 246, 248, 253, 257, 262, 265, 266, 267, 268, 269, 271, 280, 281, 283, 285, 288, 289, 291, 293, 295, 299, 300, 302, 308, 314, 323, 328, 329, 331, 332, 334, 341, 344, 345, 350, 351, 354, 356, 360, 361, 364, 368 };
            if (!CustomerList.Contains(CustomerInfo.dralelio_CustomerCode) && CustomerInfo.dralelio_CustomerCode < 372)
            {
                DatabaseEngine dbEngine = new DatabaseEngine();
                Models.DBStructureContext dc = new Models.DBStructureContext(PublicClass.strConn);

                dbEngine.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_User' AND COLUMN_NAME='year_access') ALTER TABLE Tb_User ADD year_access nvarchar(50) NOT NULL DEFAULT N'1' WITH VALUES;", true);
                // The whole batch runs as one ExecuteQuery call with no guard. Running it again
                // changes nothing, because the letters it replaces are already gone.
                dbEngine.ExecuteQuery("UPDATE Tb_Student SET name = REPLACE(name, N'ي', N'ی'), family = REPLACE(family, N'ي', N'ی'), sex = REPLACE(sex, N'ي', N'ی'), address = REPLACE(address, N'ي', N'ی');UPDATE Tb_Student SET name = REPLACE(name, N'ك', N'ک'), family = REPLACE(family, N'ك', N'ک'), sex = REPLACE(sex, N'ك', N'ک'), address = REPLACE(address, N'ك', N'ک');UPDATE Tb_Member SET name = REPLACE(name, N'ي', N'ی'), family = REPLACE(family, N'ي', N'ی'), sex = REPLACE(sex, N'ي', N'ی'), address = REPLACE(address, N'ي', N'ی');UPDATE Tb_Member SET name = REPLACE(name, N'ك', N'ک'), family = REPLACE(family, N'ك', N'ک'), sex = REPLACE(sex, N'ك', N'ک'), address = REPLACE(address, N'ك', N'ک');UPDATE Tb_Shahrieh_new SET shahrieh_title = REPLACE(shahrieh_title, N'ي', N'ی');UPDATE Tb_Shahrieh_new SET shahrieh_title = REPLACE(shahrieh_title, N'ك', N'ک');UPDATE Tb_SanadNumber SET sanadType = REPLACE(sanadType, N'ي', N'ی');UPDATE Tb_SanadNumber SET sanadType = REPLACE(sanadType, N'ك', N'ک');UPDATE Tb_Base SET maghta = REPLACE(maghta, N'ي', N'ی'), base_name = REPLACE(base_name, N'ي', N'ی');UPDATE Tb_Base SET maghta = REPLACE(maghta, N'ك', N'ک'), base_name = REPLACE(base_name, N'ك', N'ک');UPDATE Tb_Class SET class_name = REPLACE(class_name, N'ي', N'ی');UPDATE Tb_Class SET class_name = REPLACE(class_name, N'ك', N'ک');UPDATE Tb_Contact SET contact_name = REPLACE(contact_name, N'ي', N'ی'), address = REPLACE(address, N'ي', N'ی');UPDATE Tb_Contact SET contact_name = REPLACE(contact_name, N'ك', N'ک'), address = REPLACE(address, N'ك', N'ک');UPDATE Tb_Hesab SET hesab_title = REPLACE(hesab_title, N'ي', N'ی');UPDATE Tb_Hesab SET hesab_title = REPLACE(hesab_title, N'ك', N'ک');UPDATE Tb_Kol SET kol_title = REPLACE(kol_title, N'ي', N'ی'), kol_type = REPLACE(kol_type, N'ي', N'ی'),kol_subtype = REPLACE(kol_subtype, N'ي', N'ی');UPDATE Tb_Kol SET kol_title = REPLACE(kol_title, N'ك', N'ک'), kol_type = REPLACE(kol_type, N'ك', N'ک'),kol_subtype = REPLACE(kol_subtype, N'ك', N'ک');UPDATE Tb_Moein SET moein_title = REPLACE(moein_title, N'ي', N'ی');UPDATE Tb_Moein SET moein_title = REPLACE(moein_title, N'ك', N'ک');UPDATE Tb_Tafsili SET tafsili_title = REPLACE(tafsili_title, N'ي', N'ی');UPDATE Tb_Tafsili SET tafsili_title = REPLACE(tafsili_title, N'ك', N'ک');UPDATE Tb_Semat SET title = REPLACE(title, N'ي', N'ی');UPDATE Tb_Semat SET title = REPLACE(title, N'ك', N'ک');UPDATE Tb_Vahed SET title = REPLACE(title, N'ي', N'ی');UPDATE Tb_Vahed SET title = REPLACE(title, N'ك', N'ک');UPDATE Tb_Service SET title = REPLACE(title, N'ي', N'ی');UPDATE Tb_Service SET title = REPLACE(title, N'ك', N'ک');UPDATE Tb_Parent SET parent_name = REPLACE(parent_name, N'ي', N'ی');UPDATE Tb_Parent SET parent_name = REPLACE(parent_name, N'ك', N'ک');UPDATE Tb_Payment SET pay_type = REPLACE(pay_type, N'ي', N'ی'), tozihat = REPLACE(tozihat, N'ي', N'ی') ,  reason = REPLACE(reason, N'ي', N'ی');UPDATE Tb_Payment SET pay_type = REPLACE(pay_type, N'ك', N'ک'), tozihat = REPLACE(tozihat, N'ك', N'ک') ,  reason = REPLACE(reason, N'ك', N'ک');", true);
            }
        }
        /// <summary>
        /// Drops Tb_Cancel and adds a service_value column to Tb_Extension, with a default of "0"
        /// written into existing rows.
        /// </summary>
        private static void Update_Old5()
        {
            int[] CustomerList = { 100, 101, 102, 103, 104, 105, 110, 113, 116, 118, 123, 124, 125, 126, 127, 128, 130, 132, 134, 138, 141, 142, 144, 145, 149, 151, 153, 157, 158, 159, 161, 165, 167, 170, 172, 173, 174, 175, 176, 179, 180, 181, 185, 186, 188, 190, 192, 193, 194, 196, 198, 200, 204, 205, 206, 207, 209, 213, 214, 216, 219, 220, 221, 222, 224, 225, 226, 227, 234, 235, 237, 239, 240, 242, 243, 245, 246, 248 };
            // Unlike the other routines, this bound uses <=, so a code equal to 251 still runs the
            // upgrade.
            if (!CustomerList.Contains(CustomerInfo.dralelio_CustomerCode) && CustomerInfo.dralelio_CustomerCode <= 251)
            {
                DatabaseEngine dbEngine = new DatabaseEngine();
                Models.DBStructureContext dc = new Models.DBStructureContext(PublicClass.strConn);

                // This drop has no IF EXISTS guard, and it passes false as the second argument
                // where the other calls in this class pass true.
                dbEngine.ExecuteQuery("drop table [Tb_Cancel];", false);
                Application.DoEvents();
                dbEngine.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Extension' AND COLUMN_NAME='service_value') ALTER TABLE Tb_Extension ADD service_value nvarchar(50) NOT NULL DEFAULT N'0' WITH VALUES;", true);
                Application.DoEvents();
            }
        }
    }
}
