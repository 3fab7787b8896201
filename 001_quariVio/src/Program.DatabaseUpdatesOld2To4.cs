/*
 * Three schema-upgrade steps for the application's SQL Server database, each run only for
 * installations whose `CustomerInfo.dralelio_CustomerCode` is below a cutoff and not in that
 * step's exclusion list. Each step sends raw T-SQL through a fresh `DatabaseEngine`, and nearly
 * every statement is wrapped in an existence check (`INFORMATION_SCHEMA` or `OBJECT_ID`) so that
 * running it again skips work already done. `Update_Old2` also rebuilds document numbers: it reads
 * records through the Entity Framework context `Models.DBStructureContext` and passes each one to
 * `PublicClass.InsertSanadNumber`. Between statements, `Application.DoEvents` lets the WinForms
 * message loop run while the upgrade blocks the UI thread.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace quariVio
{
    static partial class Program
    {
        /// <summary>
        /// Reworks user permission columns on `Tb_User` and payment labels on `Tb_Payment`, then
        /// removes `Tb_Hazineh` rows that no `Tb_Sanad_List` row references.
        /// </summary>
        private static void Update_Old4()
        {
            // Customer codes for which this step is skipped. For example, code 199 is absent here
            // but present in the lists of `Update_Old3` and `Update_Old2`, so of those three only
            // this step runs for it.
            int[] art_code = { 100, 101, 102, 103, 104, 105, 109, 110, 113, 116, 118, 123, 124, 125, 126, 127, 128, 130, 132, 134, 138, 141, 142, 144, 145, 149, 151, 153, 157, 158, 159, 161, 165, 167, 170, 172, 173, 174, 175, 176, 179, 180, 181, 185, 186, 188, 190, 192, 193, 194, 196, 198, 200, 204, 205, 206, 207, 209, 213, 214, 216, 219, 220, 221, 222, 224, 225, 226, 227, 234, 235, 237, 239, 240, 242, 243 };
            // The step runs only when both tests pass. Code 150 is not listed and is below 245, so
            // it runs; code 245 or higher never runs, whether listed or not.
            if (!art_code.Contains(CustomerInfo.dralelio_CustomerCode) && CustomerInfo.dralelio_CustomerCode < 245)
            {
                DatabaseEngine de = new DatabaseEngine();
                Models.DBStructureContext dbt = new Models.DBStructureContext(PublicClass.strConn);
                // `WITH VALUES` writes the default into every existing row, not only into rows
                // inserted later, so current users start with the default access string.
                de.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_User' AND COLUMN_NAME='qest_access') ALTER TABLE Tb_User ADD qest_access nvarchar(50) NOT NULL DEFAULT N'1111' WITH VALUES;", true);
                // Processes pending window messages so the form keeps repainting between
                // long-running statements; the same call follows most statements below.
                Application.DoEvents();
                de.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_User' AND COLUMN_NAME='shahrieh_setting_access') ALTER TABLE Tb_User ADD shahrieh_setting_access nvarchar(50) NOT NULL DEFAULT N'1111' WITH VALUES;", true);
                Application.DoEvents();
                de.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_User' AND COLUMN_NAME='hesabdari_access') ALTER TABLE Tb_User ADD hesabdari_access nvarchar(50) NOT NULL DEFAULT N'11111111' WITH VALUES;", true);
                Application.DoEvents();
                // Each drop is guarded by `IF EXISTS`, so a database that never had the column, or
                // already lost it on an earlier run, is left unchanged.
                de.ExecuteQuery("IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_User' AND COLUMN_NAME='hazineh_access') Alter Table Tb_User Drop column [hazineh_access]", true);
                Application.DoEvents();
                de.ExecuteQuery("IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_User' AND COLUMN_NAME='hoquq_access') Alter Table Tb_User Drop column [hoquq_access]", true);
                Application.DoEvents();
                de.ExecuteQuery("IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_User' AND COLUMN_NAME='report_access') Alter Table Tb_User Drop column [report_access]", true);
                Application.DoEvents();
                System.Data.DataSet dsn = new System.Data.DataSet();
                // Loads every user row once into `dsn`; the loop below reads these cached values
                // and writes each change back with its own `UPDATE` statement.
                de.SelectCommand("select * from Tb_User", ref dsn, "Tb_User");
                for (int i = 0; i < dsn.Tables[0].Rows.Count; i++)
                {
                    // Access strings shorter than four characters are padded with two copies of
                    // their first character, for example "10" becomes "1011"; an empty value has
                    // no first character and is left as it is.
                    if (dsn.Tables[0].Rows[i]["sms_access"].ToString().Length < 4 && dsn.Tables[0].Rows[i]["sms_access"].ToString().Length > 0)
                    {
                        // The first character of the current value, used twice as padding. A
                        // one-character value such as "1" becomes "111", which is still shorter
                        // than four characters.
                        string tmp = dsn.Tables[0].Rows[i]["sms_access"].ToString().Substring(0, 1);
                        // The new value is spliced into the SQL text, and each single quote is
                        // doubled so it stays inside the string literal. The row is matched by
                        // `user_code`, inserted without quotes.
                        de.ExecuteQuery("update Tb_User set sms_access='" + (dsn.Tables[0].Rows[i]["sms_access"].ToString() + tmp + tmp).Replace("'", "''") + "' where user_code=" + dsn.Tables[0].Rows[i]["user_code"].ToString(), true);
                    }
                }
                // The `reason` column must exist before the updates below assign it; rows that
                // match none of those updates keep this default.
                de.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Payment' AND COLUMN_NAME='reason') ALTER TABLE Tb_Payment ADD reason nvarchar(50) NOT NULL DEFAULT N'-- کـلـی --' WITH VALUES;", true);
                Application.DoEvents();
                // Each of the seven updates matches one combined `pay_type` label and splits it in
                // two: the same fixed `reason` value for all seven, and a `pay_type` that names
                // only the payment method. Rows already converted no longer match, so a rerun
                // changes nothing.
                de.ExecuteQuery("update Tb_Payment set reason=N'شهریه سرویس', pay_type=N'پرداخت نقدی' where pay_type=N'سرویس -نقدی'", true);
                Application.DoEvents();
                de.ExecuteQuery("update Tb_Payment set reason=N'شهریه سرویس', pay_type=N'فیش بانکی' where pay_type=N'سرویس - فیش'", true);
                Application.DoEvents();
                de.ExecuteQuery("update Tb_Payment set reason=N'شهریه سرویس', pay_type=N'کارتخوان' where pay_type=N'سرویس - کارتخوان'", true);
                Application.DoEvents();
                de.ExecuteQuery("update Tb_Payment set reason=N'شهریه سرویس', pay_type=N'انتقال وجه' where pay_type=N'سرویس - انتقال'", true);
                Application.DoEvents();
                de.ExecuteQuery("update Tb_Payment set reason=N'شهریه سرویس', pay_type=N'چک (در جریان وصول)' where pay_type=N'سرویس - چک در جریان'", true);
                Application.DoEvents();
                de.ExecuteQuery("update Tb_Payment set reason=N'شهریه سرویس', pay_type=N'چک (وصول شده)' where pay_type=N'سرویس - چک وصول شده'", true);
                Application.DoEvents();
                de.ExecuteQuery("update Tb_Payment set reason=N'شهریه سرویس', pay_type=N'چک (برگشتی)' where pay_type=N'سرویس - چک برگشتی'", true);
                Application.DoEvents();
                // With `NOT IN`, if the subquery returns any NULL `hazineh_code`, the condition is
                // never true and no row is deleted.
                de.ExecuteQuery("delete from Tb_Hazineh where hazineh_code not in (select hazineh_code from Tb_Sanad_List)", true);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Adds `pay_type` to `Tb_Sanad`, creates the guarantee table `Tb_Zemanat` and the
        /// manual-document tables with their foreign keys, and moves the manual-document rows from
        /// a `contact_id` column to the `taraf_hesab` pair.
        /// </summary>
        private static void Update_Old3()
        {
            // This exclusion list differs from the one in `Update_Old4` (for example 199, 203,
            // 212, 228 and 232 appear only here), so the two steps can run for different
            // customers.
            int[] art_code = { 100, 101, 102, 103, 104, 105, 109, 110, 113, 116, 118, 123, 124, 125, 126, 127, 128, 130, 132, 134, 138, 141, 142, 144, 145, 149, 151, 153, 157, 158, 159, 161, 165, 167, 170, 172, 173, 174, 175, 176, 179, 180, 181, 185, 186, 188, 190, 192, 193, 194, 196, 198, 199, 200, 203, 204, 205, 206, 207, 209, 212, 213, 214, 216, 219, 220, 221, 222, 224, 225, 226, 227, 228, 232, 234, 235, 237, 239, 240, 242, 243 };
            if (!art_code.Contains(CustomerInfo.dralelio_CustomerCode) && CustomerInfo.dralelio_CustomerCode < 245)
            {
                DatabaseEngine de = new DatabaseEngine();
                Models.DBStructureContext dbt = new Models.DBStructureContext(PublicClass.strConn);
                // Existing `Tb_Sanad` rows receive the three-character default through `WITH
                // VALUES`.
                de.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Sanad' AND COLUMN_NAME='pay_type') ALTER TABLE Tb_Sanad ADD pay_type nvarchar(3) NOT NULL DEFAULT N'نقد' WITH VALUES;", true);
                Application.DoEvents();
                de.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Tb_Zemanat') create table Tb_Zemanat(zemanat_id int IDENTITY(1, 1) primary key, student_code nvarchar(10) not null, chek_value nvarchar(50) not null, chek_number nvarchar(50) not null, bank_name nvarchar(50) not null, tozihat nvarchar(max) not null, year_id int not null, sanad_date nvarchar(10), bedehkar_id int not null, bestankar_id int not null);", true);
                Application.DoEvents();
                // With `ON DELETE CASCADE`, deleting a student or a year also deletes the
                // guarantee rows that reference it.
                de.ExecuteQuery("IF OBJECT_ID('FK_Zemanat_Student') IS NULL ALTER TABLE Tb_Zemanat ADD CONSTRAINT FK_Zemanat_Student FOREIGN KEY (student_code) REFERENCES Tb_Student(student_code) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
                de.ExecuteQuery("IF OBJECT_ID('FK_Zemanat_Year') IS NULL ALTER TABLE Tb_Zemanat ADD CONSTRAINT FK_Zemanat_Year FOREIGN KEY (year_id) REFERENCES Tb_Years(year_id) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
                de.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Tb_ManualSanad') create table Tb_ManualSanad(manualsanad_id int IDENTITY(1, 1) primary key, sanad_date nvarchar(10) not null, attached_count int not null, sanad_desc nvarchar(100) null, year_id int not null);", true);
                Application.DoEvents();
                de.ExecuteQuery("IF OBJECT_ID('FK_ManualSanad_Year') IS NULL ALTER TABLE Tb_ManualSanad ADD CONSTRAINT FK_ManualSanad_Year FOREIGN KEY (year_id) REFERENCES Tb_Years(year_id) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
                // The `CREATE TABLE` above already includes `sanad_desc`, so this guard only adds
                // the column to a `Tb_ManualSanad` that existed before it.
                de.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_ManualSanad' AND COLUMN_NAME='sanad_desc') ALTER TABLE Tb_ManualSanad ADD sanad_desc nvarchar(100) NULL;", true);
                Application.DoEvents();
                de.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Tb_ManualSanad_Bedehkar') create table Tb_ManualSanad_Bedehkar(manualsanad_bedehkar_id int IDENTITY(1, 1) primary key, tafsili_id int not null, row_value nvarchar(50) not null, row_desc nvarchar(max) null, contact_status bit not null, taraf_hesab_type int not null, taraf_hesab_id nvarchar(50) not null, manualsanad_id int not null);", true);
                Application.DoEvents();
                de.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Tb_ManualSanad_Bestankar') create table Tb_ManualSanad_Bestankar(manualsanad_bestankar_id int IDENTITY(1, 1) primary key, tafsili_id int not null, row_value nvarchar(50) not null, row_desc nvarchar(max) null, contact_status bit not null, taraf_hesab_type int not null, taraf_hesab_id nvarchar(50) not null, manualsanad_id int not null);", true);
                Application.DoEvents();
                // These six column additions matter only for detail tables that existed without
                // the columns. When the tables are created fresh above, the columns are already
                // present and every guard skips.
                de.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_ManualSanad_Bedehkar' AND COLUMN_NAME='taraf_hesab_type') ALTER TABLE Tb_ManualSanad_Bedehkar ADD taraf_hesab_type int NOT NULL;", true);
                Application.DoEvents();
                de.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_ManualSanad_Bestankar' AND COLUMN_NAME='taraf_hesab_type') ALTER TABLE Tb_ManualSanad_Bestankar ADD taraf_hesab_type int NOT NULL;", true);
                Application.DoEvents();
                de.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_ManualSanad_Bedehkar' AND COLUMN_NAME='taraf_hesab_id') ALTER TABLE Tb_ManualSanad_Bedehkar ADD taraf_hesab_id nvarchar(50) NOT NULL;", true);
                Application.DoEvents();
                de.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_ManualSanad_Bestankar' AND COLUMN_NAME='taraf_hesab_id') ALTER TABLE Tb_ManualSanad_Bestankar ADD taraf_hesab_id nvarchar(50) NOT NULL;", true);
                Application.DoEvents();
                de.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_ManualSanad_Bedehkar' AND COLUMN_NAME='manualsanad_id') ALTER TABLE Tb_ManualSanad_Bedehkar ADD manualsanad_id int NOT NULL;", true);
                Application.DoEvents();
                de.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_ManualSanad_Bestankar' AND COLUMN_NAME='manualsanad_id') ALTER TABLE Tb_ManualSanad_Bestankar ADD manualsanad_id int NOT NULL;", true);
                Application.DoEvents();
                // The contact foreign keys are dropped before the `contact_id` columns below,
                // since SQL Server refuses to drop a column that a constraint still references.
                // The checks are turned off during the drop and back on afterwards.
                de.ExecuteQuery("IF OBJECT_ID('FK_ManualSanad_Bedehkar_Contact') IS NOT NULL BEGIN ALTER TABLE Tb_ManualSanad_Bedehkar NOCHECK CONSTRAINT ALL; ALTER TABLE Tb_ManualSanad_Bedehkar DROP CONSTRAINT [FK_ManualSanad_Bedehkar_Contact]; ALTER TABLE Tb_ManualSanad_Bedehkar CHECK CONSTRAINT ALL; END", true);
                Application.DoEvents();
                de.ExecuteQuery("IF OBJECT_ID('FK_ManualSanad_Bestankar_Contact') IS NOT NULL BEGIN ALTER TABLE Tb_ManualSanad_Bestankar NOCHECK CONSTRAINT ALL; ALTER TABLE Tb_ManualSanad_Bestankar DROP CONSTRAINT [FK_ManualSanad_Bestankar_Contact]; ALTER TABLE Tb_ManualSanad_Bestankar CHECK CONSTRAINT ALL; END", true);
                Application.DoEvents();
                de.ExecuteQuery("IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_ManualSanad_Bedehkar' AND COLUMN_NAME='contact_id') Alter Table Tb_ManualSanad_Bedehkar Drop column [contact_id];", true);
                Application.DoEvents();
                de.ExecuteQuery("IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_ManualSanad_Bestankar' AND COLUMN_NAME='contact_id') Alter Table Tb_ManualSanad_Bestankar Drop column [contact_id];", true);
                Application.DoEvents();
                // The new foreign keys come last because they need both `Tb_ManualSanad` and the
                // `manualsanad_id` columns, which are ensured by the earlier steps. Deleting a
                // manual document cascades to its debit and credit rows.
                de.ExecuteQuery("IF OBJECT_ID('FK_ManualSanadBedehkar_ManualSanad') IS NULL ALTER TABLE Tb_ManualSanad_Bedehkar ADD CONSTRAINT FK_ManualSanadBedehkar_ManualSanad FOREIGN KEY (manualsanad_id) REFERENCES Tb_ManualSanad(manualsanad_id) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
                de.ExecuteQuery("IF OBJECT_ID('FK_ManualSanadBestankar_ManualSanad') IS NULL ALTER TABLE Tb_ManualSanad_Bestankar ADD CONSTRAINT FK_ManualSanadBestankar_ManualSanad FOREIGN KEY (manualsanad_id) REFERENCES Tb_ManualSanad(manualsanad_id) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
                // Deleting a `Tb_Tafsili` row cascades to every manual-document line that uses it.
                de.ExecuteQuery("IF OBJECT_ID('FK_ManualSanad_Bedehkar_Tafsili') IS NULL ALTER TABLE Tb_ManualSanad_Bedehkar ADD CONSTRAINT FK_ManualSanad_Bedehkar_Tafsili FOREIGN KEY (tafsili_id) REFERENCES Tb_Tafsili(tafsili_id) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
                de.ExecuteQuery("IF OBJECT_ID('FK_ManualSanad_Bestankar_Tafsili') IS NULL ALTER TABLE Tb_ManualSanad_Bestankar ADD CONSTRAINT FK_ManualSanad_Bestankar_Tafsili FOREIGN KEY (tafsili_id) REFERENCES Tb_Tafsili(tafsili_id) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Adds the registration-document table and the debit and credit columns on `Tb_daramad`,
        /// then rebuilds `Tb_SanadNumber` by passing every existing record of each document kind to
        /// `PublicClass.InsertSanadNumber`.
        /// </summary>
        static void Update_Old2()
        {
            int[] art_code = { 100, 101, 102, 103, 104, 105, 109, 110, 113, 116, 118, 123, 124, 125, 126, 127, 128, 130, 131, 132, 134, 138, 141, 142, 144, 145, 146, 149, 151, 153, 157, 158, 159, 161, 165, 167, 170, 172, 173, 174, 175, 176, 179, 180, 181, 185, 186, 188, 190, 192, 193, 194, 196, 198, 199, 200, 203, 204, 205, 206, 207, 209 };
            // This cutoff is 212, not 245. A code of 210 is not listed and is below 212, so this
            // step runs; 212 and above skip it.
            if (!art_code.Contains(CustomerInfo.dralelio_CustomerCode) && CustomerInfo.dralelio_CustomerCode < 212)
            {
                DatabaseEngine de = new DatabaseEngine();
                Models.DBStructureContext dbt = new Models.DBStructureContext(PublicClass.strConn);
                de.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Tb_RegSanad') create table Tb_RegSanad(regsanad_id int IDENTITY(1, 1) primary key, sanad_date nvarchar(10) not null, student_code nvarchar(10) not null, bedehkar_id int not null, bestankar_id int not null, year_id int not null);", true);
                Application.DoEvents();
                // The default is the date string that `DateTimeEngine.ShamsiDate_Short` returns at
                // upgrade time. It is written into the SQL text, so all existing income rows get
                // the date of the day the upgrade ran.
                de.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_daramad' AND COLUMN_NAME='daramad_date') ALTER TABLE Tb_daramad ADD daramad_date nvarchar(10) NOT NULL DEFAULT '" + new DateTimeEngine().ShamsiDate_Short() + "' WITH VALUES;", true);
                Application.DoEvents();
                de.ExecuteQuery("IF OBJECT_ID('FK_RegSanad_Year') IS NULL ALTER TABLE Tb_RegSanad ADD CONSTRAINT FK_RegSanad_Year FOREIGN KEY (year_id) REFERENCES Tb_Years(year_id) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
                de.ExecuteQuery("IF OBJECT_ID('FK_RegSanad_Student') IS NULL ALTER TABLE Tb_RegSanad ADD CONSTRAINT FK_RegSanad_Student FOREIGN KEY (student_code) REFERENCES Tb_Student(student_code) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
                // The constraint checks on Tb_daramad are switched off while its foreign key to
                // the detail accounts is dropped, and back on after it; every step in this method
                // is guarded so it can be rerun on a half-upgraded database.
                de.ExecuteQuery("IF OBJECT_ID('FK_Tafsili_Daramad') IS NOT NULL BEGIN ALTER TABLE Tb_daramad NOCHECK CONSTRAINT ALL; ALTER TABLE Tb_daramad DROP CONSTRAINT [FK_Tafsili_Daramad]; ALTER TABLE Tb_daramad CHECK CONSTRAINT ALL; END", true);
                Application.DoEvents();
                // Adding an identity primary key numbers the existing payment rows. The loop over
                // `Tb_daramad_payments` below passes `pay_id` as the record id, so this column
                // must exist before the renumbering.
                de.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_daramad_payment' AND COLUMN_NAME='pay_id') ALTER TABLE Tb_daramad_payment ADD pay_id int IDENTITY(1, 1) primary key", true);
                Application.DoEvents();
                // Existing income rows get 1 as both debit and credit account id through `WITH
                // VALUES`.
                de.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_daramad' AND COLUMN_NAME='bedehkar_id') ALTER TABLE Tb_daramad ADD bedehkar_id int NOT NULL DEFAULT '1' WITH VALUES;", true);
                Application.DoEvents();
                de.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_daramad' AND COLUMN_NAME='bestankar_id') ALTER TABLE Tb_daramad ADD bestankar_id int NOT NULL DEFAULT '1' WITH VALUES;", true);
                Application.DoEvents();
                // Only the renumbering pass is inside this try; errors from the schema statements
                // above do not reach this handler.
                try
                {
                    foreach (Models.Tb_Year year in dbt.Tb_Years)
                    {
                        // If any year has more than one document numbered 1, the whole
                        // `Tb_SanadNumber` table is emptied, for all years. Later iterations then
                        // count zero and delete nothing more.
                        if (dbt.Tb_SanadNumbers.Count(x => x.year_id == year.year_id && x.sanadNum == 1) > 1)
                            de.ExecuteQuery("delete from Tb_SanadNumber", true);
                    }

                    // Records are handed to `InsertSanadNumber` one document kind at a time, in
                    // this sequence, with the kind label, the record's id, its year and `false`.
                    foreach (Models.Tb_RegSanad item in dbt.Tb_RegSanads)
                    {
                        PublicClass.InsertSanadNumber("ثبت نام", item.regsanad_id, item.year_id, false);
                        Application.DoEvents();
                    }

                    foreach (Models.Tb_Variz item in dbt.Tb_Varizs)
                    {
                        PublicClass.InsertSanadNumber("واریز", item.variz_id, item.year_id, false);
                        Application.DoEvents();
                    }

                    foreach (Models.Tb_Payment item in dbt.Tb_Payments)
                    {
                        // `year_id` is nullable on payments; `.Value` throws for a payment with no
                        // year, and the exception ends in the catch below.
                        PublicClass.InsertSanadNumber("شهریه", item.shahrieh_code, item.year_id.Value, false);
                        Application.DoEvents();
                    }

                    System.Data.DataSet ds = new System.Data.DataSet();
                    // Expense documents are read through a `DataSet` rather than the context.
                    // `int.Parse` on the string form of `sanad_code` and `year_id` throws a
                    // `FormatException` if either column is NULL, since NULL converts to an empty
                    // string.
                    de.SelectCommand("select * from Tb_Sanad", ref ds, "Tb_Sanad");
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        PublicClass.InsertSanadNumber("هزینه", int.Parse(ds.Tables[0].Rows[i]["sanad_code"].ToString()), int.Parse(ds.Tables[0].Rows[i]["year_id"].ToString()), false);
                        Application.DoEvents();
                    }

                    foreach (Models.Tb_daramad item in dbt.Tb_daramads)
                    {
                        PublicClass.InsertSanadNumber("درآمد", item.daramad_id, item.year_id, false);
                        Application.DoEvents();
                    }

                    foreach (Models.Tb_daramad_payment item in dbt.Tb_daramad_payments)
                    {
                        // A payment has no year of its own here; the year is taken from its parent
                        // income record through the `Tb_daramad` navigation property.
                        PublicClass.InsertSanadNumber("طرح", item.pay_id, item.Tb_daramad.year_id, false);
                        Application.DoEvents();
                    }

                    foreach (Models.Tb_Hoquq item in dbt.Tb_Hoquqs)
                    {
                        // As with payments, a salary row with a null `year_id` throws at `.Value`.
                        PublicClass.InsertSanadNumber("حقوق", item.hoquq_code, item.year_id.Value, false);
                        Application.DoEvents();
                    }
                }
                catch (Exception ex)
                {
                    // Shows the full exception text, then rethrows with `throw;`, which keeps the
                    // original stack trace for the caller.
                    MessageBox.Show(ex.ToString());
                    throw;
                }
            }
        }
    }
}
