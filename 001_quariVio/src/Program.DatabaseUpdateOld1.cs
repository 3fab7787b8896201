/*
 * Brings an older SQL Server school-management database up to a later schema in one long, ordered
 * pass, and runs only for certain customer codes. DatabaseEngine sends raw T-SQL strings, most of
 * them guarded by INFORMATION_SCHEMA or OBJECT_ID checks so a second run skips finished steps. The
 * DBStructureContext LINQ to SQL context reads and inserts rows for the data backfills. Seed rows
 * that take identity 1 in Tb_Years, Tb_Tafsili, Tb_Hesab and Tb_Contact back the DEFAULT '1' and
 * set-to-1 values given to new key columns, and the foreign keys to those tables are added after
 * the seeds. Old columns are dropped only after their data has been copied into per-year link
 * tables.
 */
using quariVio.Models;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Web;

namespace quariVio
{
    static partial class Program
    {
        /// <summary>
        /// Performs the whole migration in place. It takes no arguments and returns nothing, and
        /// reads the customer code from CustomerInfo and the current year from PublicClass. Each
        /// step relies on tables, columns or seed rows made by earlier steps. A new statement must
        /// go at a point where everything it references already exists.
        /// </summary>
        private static void Update_Old1()
        {
            // Customer codes for which the migration is skipped entirely. The condition below
            // checks this list together with the upper bound of 212.
            int[] jj = new int[] { 100, 101, 102, 103, 104, 105, 109, 110, 113, 116, 118, 123, 124, 125, 126, 127, 128, 130, 131, 132, 134, 138, 141, 142, 144, 145, 146, 149, 151, 153, 157, 158, 159, 161, 165, 167, 170, 172, 173, 174, 175, 176, 179, 180, 181, 185, 186, 188, 190, 192, 193, 194, 196, 198, 199, 200, 203, 204, 205, 206, 207, 209 };

            // Runs the migration only for a code that is outside the list and below 212. Traced:
            // 106 is not listed and is under 212, so it runs. 105 is listed and 212 fails the
            // bound, so both skip.
            if ((!jj.Contains(CustomerInfo.dralelio_CustomerCode)) && CustomerInfo.dralelio_CustomerCode < 212)
            {
                // DE executes T-SQL assembled from strings. db_linq, opened on
                // PublicClass.strConn, gives typed access for the backfill loops and the year
                // lookups.
                DatabaseEngine DE = new DatabaseEngine();
                DBStructureContext db_linq = new DBStructureContext(PublicClass.strConn);

                // Holds the single-value result of the student_code length check further down.
                DataSet dstq = new DataSet();

                #region update database

                // Tb_Years is created first because most later steps add year_id columns and
                // foreign keys that reference it.
                DE.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Tb_Years') create table Tb_Years([year_id] [int] IDENTITY(1,1) primary key,[year_title] [nvarchar](5) NOT NULL,[year_active] [bit] NOT NULL);", true);
                // Lets the Windows Forms message loop handle pending events between long database
                // statements, so the window keeps repainting. The same call follows most steps
                // below.
                Application.DoEvents();
                // Takes characters 0–3 of the short date string as the year and characters 5–6 as
                // the month, then builds a two-part title from the last two digits of the year. A
                // month above 3 makes the current year the first part; otherwise it is the second
                // part. Traced: year 1395 with month 8 gives n1 "95" and n2 "96". Year 1396 with
                // month 2 gives n2 "96" and n1 "95". Both produce the title 95-96.
                DateTimeEngine DTE = new DateTimeEngine();
                int d1 = Convert.ToInt32(DTE.ShamsiDate_Short().Substring(0, 4));
                int d2 = Convert.ToInt32(DTE.ShamsiDate_Short().Substring(5, 2));
                string n1 = "";
                string n2 = "";
                if (d2 > 3)
                {
                    n1 = d1.ToString().Substring(2, 2);
                    n2 = (Convert.ToInt32(n1) + 1).ToString();
                }
                else
                {
                    n2 = d1.ToString().Substring(2, 2);
                    n1 = (Convert.ToInt32(n2) - 1).ToString();
                }
                // Seeds one active year only when Tb_Years is empty. A fresh IDENTITY(1,1) column
                // gives that row year_id 1, which is the value the later DEFAULT '1' year_id
                // columns point at. year_title holds five characters, so the built title has to
                // fit that width.
                DE.ExecuteQuery("IF NOT EXISTS (SELECT * FROM Tb_Years) BEGIN INSERT INTO [Tb_Years] ([year_title],[year_active]) VALUES  ('" + n1 + "-" + n2 + "', '1') END;", true);
                Application.DoEvents();
                // Tb_SanadNumber keeps numbers per sanadType, resID and year. Its foreign key to
                // Tb_Years is added near the end of the method.
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Tb_SanadNumber') create table Tb_SanadNumber([id] bigint IDENTITY(1, 1) primary key, [sanadNum] int NOT NULL, [sanadType] [nvarchar](10) NOT NULL, [resID] [int] NOT NULL, [year_id] int NOT NUll);", true);
                Application.DoEvents();
                // Sorts the years by their title text, not by number, and takes the first one, so
                // y is the id of the year whose title sorts highest. First() throws on an empty
                // table, and the seed insert above runs before this point.
                var yr = (from x in db_linq.Tb_Years orderby x.year_title descending select x);
                int y = yr.First().year_id;
                // Removes sanad-number rows of this one sanadType that belong to any year other
                // than y. Rows of other types are left as they are.
                DE.ExecuteQuery("delete from Tb_SanadNumber where sanadType=N'واریز' and year_id<>'" + y.ToString() + "'", true);
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Tb_Variz') create table Tb_Variz(variz_id int IDENTITY(1,1) NOT NULL,fromHesab int NOT NULL,hesab_id int NOT NULL,variz_value nvarchar(50) NOT NULL,variz_date nvarchar(50) NOT NULL,tozihat nvarchar(50) NULL, primary key (variz_id));", true);
                // Adds year_id to Tb_Variz with a default of y. WITH VALUES writes that default
                // into every existing row, which lets a NOT NULL column be added to a table that
                // already holds data.
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Variz' AND COLUMN_NAME='year_id') ALTER TABLE Tb_Variz Add year_id int Not NULL DEFAULT '" + y.ToString() + "' WITH VALUES;", true);
                Application.DoEvents();
                // ON DELETE CASCADE means that deleting a year also deletes its Tb_Variz rows.
                // Most year foreign keys below use the same cascade.
                DE.ExecuteQuery("IF OBJECT_ID('FK_Year_Variz') IS NULL ALTER TABLE Tb_Variz ADD CONSTRAINT FK_Year_Variz FOREIGN KEY (year_id) REFERENCES Tb_Years(year_id) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Variz' AND COLUMN_NAME='variz_type') ALTER TABLE Tb_Variz Add variz_type int NULL;", true);
                Application.DoEvents();
                // Fills variz_type from fromHesab: 0 becomes type 1 and anything else becomes type
                // 2. The IF only checks that some row is still null; once it passes, both updates
                // rewrite every row. This must run before the next statement, which turns every
                // fromHesab of 0 into 1. After that, the two kinds can no longer be told apart.
                DE.ExecuteQuery("if exists(select * from Tb_Variz where variz_type is null) Begin update Tb_Variz set variz_type='1' where fromHesab='0'; update Tb_Variz set variz_type='2' where fromHesab<>'0'; ENd;", true);
                Application.DoEvents();
                DE.ExecuteQuery("update Tb_Variz set fromHesab='1' where fromHesab='0';", true);
                Application.DoEvents();
                // Builds a three-level chart of accounts. Tb_Kol rows are the top level, Tb_Moein
                // rows point to a kol_id, and Tb_Tafsili rows point to a moein_id. Each level gets
                // one seed row only when its table is empty. The parent ids of 1 in the seeds
                // assume each table started its identity at 1.
                DE.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Tb_Kol') create table Tb_Kol([kol_id] [int] IDENTITY(1,1) primary key,[kol_code] [nvarchar](5) NOT NULL,[kol_title] [nvarchar](50) NOT NULL,[kol_type] [nvarchar](50) NOT NULL,[kol_subtype] [nvarchar](50) NULL);", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF NOT EXISTS (SELECT * FROM Tb_Kol) BEGIN INSERT INTO [Tb_Kol] ([kol_code],[kol_title],[kol_type],[kol_subtype]) VALUES  ('01',N'پیش فرض',N'سود و زیانی','-') END;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Tb_Moein') create table Tb_Moein([moein_id] [int] IDENTITY(1,1) primary key,[moein_code] [nvarchar](5) NOT NULL,[moein_title] [nvarchar](50) NOT NULL,[kol_id] [int] NOT NULL);", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF NOT EXISTS (SELECT * FROM Tb_Moein) BEGIN INSERT INTO [Tb_Moein] ([moein_code],[moein_title],[kol_id]) VALUES  ('01001', N'پیش فرض',1) END;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Tb_Tafsili') create table Tb_Tafsili([tafsili_id] [int] IDENTITY(1,1) primary key,[tafsili_code] [nvarchar](50) NOT NULL,[tafsili_title] [nvarchar](50) NOT NULL,[moein_id] [int] NOT NULL);", true);
                Application.DoEvents();
                // The seed codes extend the parent's code: kol '01', moein '01001', tafsili
                // '01001001'. This tafsili row gets tafsili_id 1, which every tafsili_id column
                // added below uses as its default.
                DE.ExecuteQuery("IF NOT EXISTS (SELECT * FROM Tb_Tafsili) BEGIN INSERT INTO [Tb_Tafsili] ([tafsili_code],[tafsili_title],[moein_id]) VALUES  ('01001001', N'پیش فرض',1) END;", true);
                Application.DoEvents();
                // Added as nullable with no default, so existing students get NULL.
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Student' AND COLUMN_NAME='birthday_city') Alter Table Tb_Student Add [birthday_city] nvarchar(50) NULL;", true);
                Application.DoEvents();
                // All existing Tb_Payment and Tb_Hoquq rows are assigned tafsili_id 1, the seeded
                // row above. Their foreign keys to Tb_Tafsili are added at the end of the method.
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Payment' AND COLUMN_NAME='tafsili_id') ALTER TABLE Tb_Payment Add tafsili_id int NOT NULL DEFAULT '1' WITH VALUES;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Hoquq' AND COLUMN_NAME='tafsili_id') ALTER TABLE Tb_Hoquq Add tafsili_id int NOT NULL DEFAULT '1' WITH VALUES;", true);
                Application.DoEvents();
                // Creates the daramad payment table with its own primary key. Where the table
                // exists without one, the key check near the end of the method rebuilds pay_id.
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Tb_daramad_payment') create table Tb_daramad_payment([pay_id] int IDENTITY(1, 1) primary key, [pay_date] [nvarchar](10) NOT NULL, [pay_type] [nvarchar](50) NOT NULL, [pay_value] [nvarchar](50) NOT NULL, [pay_number] [nvarchar](50) NOT NULL, [chek_date] [nvarchar](10) NULL, [chek_number] [nvarchar](20) NULL, [chek_bank] [nvarchar](50) NULL, [tozihat] [nvarchar](50) NOT NULL, [student_code] [nvarchar](10) NOT NULL, [daramad_id] [int] NOT NULL, [hesab_id] [int] NULL);", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_daramad_payment' AND COLUMN_NAME='tafsili_id') ALTER TABLE Tb_daramad_payment Add tafsili_id int NOT NULL DEFAULT '1' WITH VALUES;", true);
                Application.DoEvents();
                // Renames a Tb_Hesab column whose stored name ends in a space to the plain name
                // tafsili_id.
                DE.ExecuteQuery("IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Hesab' AND COLUMN_NAME='tafsili_id ') EXEC sp_RENAME 'Tb_Hesab.tafsili_id ', 'tafsili_id', 'COLUMN'", true);
                Application.DoEvents();
                // Tb_Year_Member records which member holds which semat_code in each school year.
                // The three foreign keys below tie it to Tb_Semat, Tb_Years and Tb_Member, with
                // cascading delete and update.
                DE.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Tb_Year_Member') create table Tb_Year_Member([id] [int] IDENTITY(1,1) primary key,[year_id] [int] NOT NULL,[member_code] [int] NOT NULL, [semat_code] [int] NOT NULL);", true);
                Application.DoEvents();
                var fc = (from x in db_linq.Tb_Semats orderby x.semat_code select x);
                if (fc != null) DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Year_Member' AND COLUMN_NAME='semat_code') BEGIN delete from Tb_Year_Member; ALTER TABLE Tb_Year_Member Add semat_code int NOT NULL; END", true);
                else DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Year_Member' AND COLUMN_NAME='semat_code') ALTER TABLE Tb_Year_Member Add semat_code int NOT NULL;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF OBJECT_ID('FK_Semat_YearMember') IS NULL ALTER TABLE Tb_Year_Member ADD CONSTRAINT FK_Semat_YearMember FOREIGN KEY (semat_code) REFERENCES Tb_Semat(semat_code) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF OBJECT_ID('FK_Years_YearMember') IS NULL ALTER TABLE Tb_Year_Member ADD CONSTRAINT FK_Years_YearMember FOREIGN KEY (year_id) REFERENCES Tb_Years(year_id) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF OBJECT_ID('FK_Member_YearMember') IS NULL ALTER TABLE Tb_Year_Member ADD CONSTRAINT FK_Member_YearMember FOREIGN KEY (member_code) REFERENCES Tb_Member(member_code) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
                // Comparing the row counts is only a quick test. The loop still checks each member
                // for an existing link row, so a member who already has one is not added twice.
                if (db_linq.Tb_Year_Members.Count() < db_linq.Tb_Members.Count())
                {
                    foreach (Tb_Member s in db_linq.Tb_Members)
                    {
                        DataSet dsm = new DataSet();
                        // Reads the member's row with raw SQL and takes semat_code from the
                        // DataSet. That column is dropped from Tb_Member near the end of the
                        // method once the year links cover every member.
                        DE.SelectCommand("select * from Tb_Member where member_code='" + s.member_code + "'", ref dsm, "Tb_Member");
                        var cq = (from x in db_linq.Tb_Year_Members where x.member_code == s.member_code select x);
                        if (cq.Count() == 0)
                        {
                            // Falls back to semat_code 1 when the read throws. This happens when
                            // the column is gone, the row is missing, or the value is not an
                            // integer, because the empty catch takes every exception.
                            int sematcode = 1;
                            try { sematcode = Convert.ToInt32(dsm.Tables[0].Rows[0]["semat_code"].ToString()); }
                            catch { }
                            // Links the member to the first active year and saves at once. Each
                            // member is committed on its own, so a failure part way through keeps
                            // the links already saved.
                            db_linq.Tb_Year_Members.InsertOnSubmit(new Tb_Year_Member { year_id = (from c in db_linq.Tb_Years where c.year_active == true select c).FirstOrDefault().year_id, member_code = s.member_code, semat_code = sematcode });
                            db_linq.SubmitChanges();
                        }
                    }
                }
                // Tb_Year_Student holds each student's class and service for each year. It takes
                // over the class_code and service_code columns that are dropped from Tb_Student at
                // the end of the method.
                DE.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Tb_Year_Student') create table Tb_Year_Student([id] [int] IDENTITY(1,1) primary key,[year_id] [int] NOT NULL,[student_code] [nvarchar](10) NOT NULL, [class_code] [int] NOT NULL, [service_code] [int] NOT NULL);", true);
                Application.DoEvents();
                // When a column is missing, the existing link rows are deleted before the column
                // is added. The backfill loop below then rebuilds every student's link from
                // Tb_Student, using its real class and service codes instead of the default 1.
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Year_Student' AND COLUMN_NAME='service_code') BEGIN delete from Tb_Year_Student; ALTER TABLE Tb_Year_Student Add service_code int NOT NULL DEFAULT '1' WITH VALUES; END", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Year_Student' AND COLUMN_NAME='class_code') BEGIN  delete from Tb_Year_Student; ALTER TABLE Tb_Year_Student Add class_code int NOT NULL DEFAULT '1' WITH VALUES; END", true);
                Application.DoEvents();
                // The class, year and student keys cascade. The service key has no cascade clause,
                // so SQL Server refuses to delete a service that year-student rows still use.
                DE.ExecuteQuery("IF OBJECT_ID('FK_Class_YearStudent') IS NULL ALTER TABLE Tb_Year_Student ADD CONSTRAINT FK_Class_YearStudent FOREIGN KEY (class_code) REFERENCES Tb_Class(class_code) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF OBJECT_ID('FK_Service_YearStudent') IS NULL ALTER TABLE Tb_Year_Student ADD CONSTRAINT FK_Service_YearStudent FOREIGN KEY (service_code) REFERENCES Tb_Service(service_code);", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF OBJECT_ID('FK_Years_YearStudent') IS NULL ALTER TABLE Tb_Year_Student ADD CONSTRAINT FK_Years_YearStudent FOREIGN KEY (year_id) REFERENCES Tb_Years(year_id) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF OBJECT_ID('FK_Student_YearStudent') IS NULL ALTER TABLE Tb_Year_Student ADD CONSTRAINT FK_Student_YearStudent FOREIGN KEY (student_code) REFERENCES Tb_Student(student_code) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
                // Every existing student gets the text '0' as oldBedehi and an empty string as
                // mobile.
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Student' AND COLUMN_NAME='oldBedehi') ALTER TABLE Tb_Student Add oldBedehi nvarchar(50) DEFAULT '0' WITH VALUES;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Student' AND COLUMN_NAME='mobile') ALTER TABLE Tb_Student Add mobile nvarchar(11) DEFAULT '' WITH VALUES;", true);
                Application.DoEvents();
                // COL_LENGTH returns the column size in bytes, and nvarchar takes two bytes per
                // character, so dividing by 2 gives the length in characters. For example,
                // nvarchar(8) returns 16, which gives 8.
                DE.SelectCommand("select COL_LENGTH('Tb_Student','student_code') / 2", ref dstq, "Tb_Std");
                // If student_code is not 10 characters, five foreign keys on the student tables
                // are dropped first, because SQL Server will not alter a column that a foreign key
                // uses. student_code is then widened to nvarchar(10) in Tb_Parent, Tb_Payment,
                // Tb_Extension and Tb_Student, and the keys are recreated. The two Tb_Student keys
                // to class and service are rebuilt here too, and dropped again before those
                // columns are removed.
                if (dstq.Tables["Tb_Std"].Rows[0][0].ToString() != "10") DE.ExecuteQuery("IF OBJECT_ID('FK_Tb_Parent_Tb_Student') IS NOT NULL ALTER TABLE Tb_Parent DROP CONSTRAINT FK_Tb_Parent_Tb_Student; IF OBJECT_ID('FK_Tb_Payment_Tb_Student') IS NOT NULL ALTER TABLE Tb_Payment DROP CONSTRAINT FK_Tb_Payment_Tb_Student; IF OBJECT_ID('FK_Tb_Extension_Tb_Student') IS NOT NULL ALTER TABLE Tb_Extension DROP CONSTRAINT FK_Tb_Extension_Tb_Student; IF OBJECT_ID('FK_Tb_Student_Tb_Class') IS NOT NULL ALTER TABLE Tb_Student DROP CONSTRAINT FK_Tb_Student_Tb_Class; IF OBJECT_ID('FK_Tb_Student_Tb_Service') IS NOT NULL ALTER TABLE Tb_Student DROP CONSTRAINT FK_Tb_Student_Tb_Service; ALTER TABLE Tb_Parent ALTER COLUMN student_code nvarchar(10) NOT NULL; ALTER TABLE Tb_Payment ALTER COLUMN student_code nvarchar(10) NOT NULL; ALTER TABLE Tb_Extension ALTER COLUMN student_code nvarchar(10) NOT NULL; ALTER TABLE Tb_Student ALTER COLUMN student_code nvarchar(10) NOT NULL; ALTER TABLE Tb_Parent ADD CONSTRAINT FK_Tb_Parent_Tb_Student FOREIGN KEY (student_code) REFERENCES Tb_Student (student_code) ; ALTER TABLE Tb_Payment ADD CONSTRAINT FK_Tb_Payment_Tb_Student FOREIGN KEY (student_code) REFERENCES Tb_Student (student_code) ; ALTER TABLE Tb_Extension ADD CONSTRAINT FK_Tb_Extension_Tb_Student FOREIGN KEY (student_code) REFERENCES Tb_Student (student_code) ; ALTER TABLE Tb_Student ADD CONSTRAINT FK_Tb_Student_Tb_Class FOREIGN KEY (class_code) REFERENCES Tb_Class (class_code) ; ALTER TABLE Tb_Student ADD CONSTRAINT FK_Tb_Student_Tb_Service FOREIGN KEY (service_code) REFERENCES Tb_Service (service_code) ;", true);
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Student' AND COLUMN_NAME='shift') Alter Table Tb_Student Add [shift] nvarchar(50) null;", true);
                Application.DoEvents();
                // Students with no shift get the text '0'.
                DE.ExecuteQuery("update Tb_Student set [shift]='0' where [shift] is NULL", true);
                Application.DoEvents();
                // Tb_Base rows are filed under year 1. The class lookup in the student backfill
                // matches classes through Tb_Base.year_id.
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Base' AND COLUMN_NAME='year_id') ALTER TABLE Tb_Base Add year_id int DEFAULT '1' WITH VALUES;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF OBJECT_ID('FK_Year_Base') IS NULL ALTER TABLE Tb_Base ADD CONSTRAINT FK_Year_Base FOREIGN KEY (year_id) REFERENCES Tb_Years(year_id) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
                // Same pattern as the member backfill, except the query lists only students whose
                // student_code is absent from Tb_Year_Student.
                if (db_linq.Tb_Year_Students.Count() < db_linq.Tb_Students.Count())
                {
                    foreach (Tb_Student j in (db_linq.Tb_Students.Where(j => !db_linq.Tb_Year_Students.Select(t => t.student_code).Contains(j.student_code))))
                    {
                        var epb = (from x in db_linq.Tb_Year_Students where x.student_code == j.student_code select x);
                        DataSet dss = new DataSet();
                        // Doubles single quotes so that a student code with an apostrophe still
                        // forms a valid T-SQL string literal.
                        DE.SelectCommand("select * from Tb_Student where student_code='" + j.student_code.Replace("'", "''") + "'", ref dss, "Tb_Student");
                        if (epb.Count() == 0)
                        {
                            int sc1 = 1;
                            int cc1 = 1;

                            // Service falls back to 1 when the old Tb_Student column is gone or
                            // cannot be read as an integer.
                            try { sc1 = Convert.ToInt32(dss.Tables[0].Rows[0]["service_code"].ToString()); }
                            catch { sc1 = 1; }

                            try { cc1 = Convert.ToInt32(dss.Tables[0].Rows[0]["class_code"].ToString()); }
                            catch
                            {
                                // When class_code cannot be read, takes the first class whose
                                // base_code belongs to a Tb_Base row of PublicClass.CurYearID.
                                var fcl = (from p in db_linq.Tb_Classes where (from u in db_linq.Tb_Bases where u.year_id == PublicClass.CurYearID select u.base_code).Contains(p.base_code) select p);
                                cc1 = fcl.FirstOrDefault().class_code;
                            }
                            // An insert that fails, for example on a foreign key to a class or
                            // service code that does not exist, is swallowed, and that student
                            // stays without a link. The check that guards dropping class_code and
                            // service_code from Tb_Student then keeps those columns.
                            try
                            {
                                db_linq.Tb_Year_Students.InsertOnSubmit(new Tb_Year_Student { year_id = (from o in db_linq.Tb_Years where o.year_active == true select o).FirstOrDefault().year_id, student_code = j.student_code, service_code = sc1, class_code = cc1 });
                                db_linq.SubmitChanges();
                            }
                            catch { }
                        }
                    }
                }
                // Each of the following tables gets a year_id that defaults to 1, plus a cascading
                // foreign key to Tb_Years, so every row that existed before the upgrade is filed
                // under year_id 1.
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Payment' AND COLUMN_NAME='year_id') ALTER TABLE Tb_Payment Add year_id int DEFAULT '1' WITH VALUES;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF OBJECT_ID('FK_Year_Payment') IS NULL ALTER TABLE Tb_Payment ADD CONSTRAINT FK_Year_Payment FOREIGN KEY (year_id) REFERENCES Tb_Years(year_id) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Hoquq' AND COLUMN_NAME='year_id') ALTER TABLE Tb_Hoquq Add year_id int DEFAULT '1' WITH VALUES;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF OBJECT_ID('FK_Year_Hoquq') IS NULL ALTER TABLE Tb_Hoquq ADD CONSTRAINT FK_Year_Hoquq FOREIGN KEY (year_id) REFERENCES Tb_Years(year_id) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
                // Tb_Qest is created here with year_id added right after, so a fresh table and an
                // older one end up with the same columns.
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Tb_Qest') create table Tb_Qest(id int IDENTITY(1, 1) primary key, student_code nvarchar(10) not null, q_count int not null, q_startDate int not null, q_value nvarchar(30) not null); ", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Qest' AND COLUMN_NAME='year_id') ALTER TABLE Tb_Qest Add year_id int DEFAULT '1' WITH VALUES;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF OBJECT_ID('FK_Year_Qest') IS NULL ALTER TABLE Tb_Qest ADD CONSTRAINT FK_Year_Qest FOREIGN KEY (year_id) REFERENCES Tb_Years(year_id) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_SMS' AND COLUMN_NAME='year_id') ALTER TABLE Tb_SMS Add year_id int DEFAULT '1' WITH VALUES;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF OBJECT_ID('FK_Year_SMS') IS NULL ALTER TABLE Tb_SMS ADD CONSTRAINT FK_Year_SMS FOREIGN KEY (year_id) REFERENCES Tb_Years(year_id) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
                // Tb_Shahrieh_new is the catalog of charge entries with a title and a value. The
                // conversion further down fills it from the old Tb_Shahrieh amount columns.
                DE.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Tb_Shahrieh_new') create table Tb_Shahrieh_new(shahrieh_code int IDENTITY(1,1) primary key, shahrieh_title nvarchar(50)\tnot null, shahrieh_value nvarchar(50)\tnot null);", true);
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Shahrieh_new' AND COLUMN_NAME='year_id') ALTER TABLE Tb_Shahrieh_new Add year_id int DEFAULT '1' WITH VALUES;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF OBJECT_ID('FK_Year_ShahriehNew') IS NULL ALTER TABLE Tb_Shahrieh_new ADD CONSTRAINT FK_Year_ShahriehNew FOREIGN KEY (year_id) REFERENCES Tb_Years(year_id) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Service' AND COLUMN_NAME='year_id') ALTER TABLE Tb_Service Add year_id int DEFAULT '1' WITH VALUES;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF OBJECT_ID('FK_Year_Service') IS NULL ALTER TABLE Tb_Service ADD CONSTRAINT FK_Year_Service FOREIGN KEY (year_id) REFERENCES Tb_Years(year_id) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Extension' AND COLUMN_NAME='year_id') ALTER TABLE Tb_Extension Add year_id int DEFAULT '1' WITH VALUES;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF OBJECT_ID('FK_Year_Extension') IS NULL ALTER TABLE Tb_Extension ADD CONSTRAINT FK_Year_Extension FOREIGN KEY (year_id) REFERENCES Tb_Years(year_id) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Tb_Sanad') create table Tb_Sanad(sanad_code int IDENTITY(1,1)   primary key, sanad_date nvarchar(10) null, attach_count int null, paper_row\tnvarchar(10)\tnull, paper_page\tnvarchar(10)\tnull, [hesab_code] [nvarchar](10) NULL, [kol]   [nvarchar](10)  NULL, [moein]   [nvarchar](10)  NULL, [tafzili] [nvarchar](10)  NULL, [money]   [nvarchar](30) NULL, [tozihat]  [nvarchar](60)  NULL);", true);
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Sanad' AND COLUMN_NAME='year_id') ALTER TABLE Tb_Sanad Add year_id int DEFAULT '1' WITH VALUES;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF OBJECT_ID('FK_Year_Sanad') IS NULL ALTER TABLE Tb_Sanad ADD CONSTRAINT FK_Year_Sanad FOREIGN KEY (year_id) REFERENCES Tb_Years(year_id) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
                // Stores the running customer's code in Tb_Settings. The number is concatenated
                // into the DDL as the DEFAULT, and WITH VALUES writes it into the existing
                // settings rows.
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Settings' AND COLUMN_NAME='CustomerCode') ALTER TABLE Tb_Settings Add CustomerCode int DEFAULT " + CustomerInfo.dralelio_CustomerCode.ToString() + " WITH VALUES;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Member' AND COLUMN_NAME='HesabNo') Alter Table Tb_Member Add [HesabNo] nvarchar(50) null;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Tb_Sanad') create table Tb_Sanad(sanad_code int IDENTITY(1,1)   primary key, sanad_date nvarchar(10) null, attach_count int null, paper_row\tnvarchar(10)\tnull, paper_page\tnvarchar(10)\tnull, [hesab_code] [nvarchar](10) NULL, [kol]   [nvarchar](10)  NULL, [moein]   [nvarchar](10)  NULL, [tafzili] [nvarchar](10)  NULL, [money]   [nvarchar](30) NULL, [tozihat]  [nvarchar](60)  NULL);", true);
                Application.DoEvents();
                // Tb_Sanad_List links a sanad_code to a hazineh_code, with no foreign keys
                // declared.
                DE.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Tb_Sanad_List') create table Tb_Sanad_List(id int IDENTITY(1,1) primary key, sanad_code int\tnot null, hazineh_code\tint\tnot null);", true);
                Application.DoEvents();
                // Drops the paper position columns from Tb_Sanad under both spellings. Each IF
                // checks one name, so either one, both or neither may be present.
                DE.ExecuteQuery("IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Sanad' AND COLUMN_NAME='papaer_page') Alter Table Tb_Sanad Drop column [papaer_page]", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Sanad' AND COLUMN_NAME='paper_page') Alter Table Tb_Sanad Drop column [paper_page]", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Sanad' AND COLUMN_NAME='paper_row') Alter Table Tb_Sanad Drop column [paper_row]", true);
                Application.DoEvents();
                // Adds money and tozihat to Tb_Sanad tables that were created without them. A
                // table created by this method already has both and skips these statements.
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Sanad' AND COLUMN_NAME='money') Alter Table Tb_Sanad Add [money] nvarchar(30) null;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Sanad' AND COLUMN_NAME='tozihat') Alter Table Tb_Sanad Add [tozihat] nvarchar(60) null;", true);
                Application.DoEvents();
                // contact_id 1 refers to the default contact seeded into Tb_Contact further down.
                // FK_Hazineh_Contact is added only after that seed, so these values resolve when
                // the key is checked.
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Hazineh' AND COLUMN_NAME='contact_id') Alter Table Tb_Hazineh Add [contact_id] int null;", true);
                Application.DoEvents();
                DE.ExecuteQuery("update Tb_Hazineh set [contact_id]=1 where [contact_id] is NULL", true);
                Application.DoEvents();
                // hesab_id 1 points at the Tb_Hesab seed row. FK_Sanad_Hesab is added after that
                // seed.
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Sanad' AND COLUMN_NAME='hesab_id') ALTER TABLE Tb_Sanad Add hesab_id int DEFAULT '1' WITH VALUES;", true);
                Application.DoEvents();
                // The default '00:00:00' is exactly eight characters, the full width of the
                // column, and is written into the existing rows.
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Sanad' AND COLUMN_NAME='sanad_time') ALTER TABLE Tb_Sanad Add sanad_time nvarchar(8) DEFAULT '00:00:00' WITH VALUES;", true);
                Application.DoEvents();
                // Removes the old code columns from Tb_Sanad. The matching columns are then
                // removed from Tb_Hazineh.
                DE.ExecuteQuery("IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Sanad' AND COLUMN_NAME='hesab_code') Alter Table Tb_Sanad Drop column [hesab_code];", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Sanad' AND COLUMN_NAME='kol') Alter Table Tb_Sanad Drop column [kol];", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Sanad' AND COLUMN_NAME='moein') Alter Table Tb_Sanad Drop column [moein];", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Sanad' AND COLUMN_NAME='tafzii') Alter Table Tb_Sanad Drop column [tafzii];", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Hazineh' AND COLUMN_NAME='hesab_code') Alter Table Tb_Hazineh Drop column [hesab_code];", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Hazineh' AND COLUMN_NAME='kol') Alter Table Tb_Hazineh Drop column [kol];", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Hazineh' AND COLUMN_NAME='moein') Alter Table Tb_Hazineh Drop column [moein];", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Hazineh' AND COLUMN_NAME='hesab_id') Alter Table Tb_Hazineh Drop column [hesab_id];", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Hazineh' AND COLUMN_NAME='tafzili') Alter Table Tb_Hazineh Drop column [tafzili];", true);
                Application.DoEvents();
                // Each Tb_Hazineh row is tied to the chart of accounts through tafsili_id, which
                // defaults to the seeded row 1.
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Hazineh' AND COLUMN_NAME='tafsili_id') ALTER TABLE Tb_Hazineh Add tafsili_id int NOT NULL DEFAULT '1' WITH VALUES;", true);
                Application.DoEvents();
                // A Tb_Hesab table created here already has tafsili_id and hesab_type. The next
                // two statements add them to older tables, with NOT NULL and a default of 1.
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Tb_Hesab') create table Tb_Hesab(hesab_id int IDENTITY(1, 1) primary key, hesab_title nvarchar(50) not null, bank_name nvarchar(50) null, shobe_code nvarchar(5) null, shobe_name nvarchar(50) null, hesab_number nvarchar(50) null, hesab_shaba nvarchar(50) null,hesab_firstvalue nvarchar(50) not null,[tafsili_id] [int] NULL,[hesab_type] [int] NULL);", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Hesab' AND COLUMN_NAME='tafsili_id') ALTER TABLE Tb_Hesab Add [tafsili_id] int NOT NULL DEFAULT '1' WITH VALUES;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Hesab' AND COLUMN_NAME='hesab_type') ALTER TABLE Tb_Hesab Add [hesab_type] int NOT NULL DEFAULT '1' WITH VALUES;", true);
                Application.DoEvents();
                // Seeds one account only when Tb_Hesab is empty, with opening value '0',
                // tafsili_id 1 and hesab_type 1. Its hesab_id of 1 is the value that the hesab_id
                // defaults and updates throughout the method point at.
                DE.ExecuteQuery("IF NOT EXISTS (SELECT * FROM Tb_Hesab) BEGIN INSERT INTO [Tb_Hesab] ([hesab_title],[bank_name],[shobe_code],[shobe_name],[hesab_number],[hesab_shaba],[hesab_firstvalue],[tafsili_id],[hesab_type]) VALUES  (N'حساب اصلی','' ,'' ,'' ,'' ,'','0',1,1) END", true);
                Application.DoEvents();
                // shahrieh_code has to exist on Tb_Shahrieh before the conversion below inserts
                // rows that carry it.
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Shahrieh' AND COLUMN_NAME='shahrieh_code') Alter Table Tb_Shahrieh Add [shahrieh_code] int null;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Tb_Shahrieh_new') create table Tb_Shahrieh_new(shahrieh_code int IDENTITY(1,1) primary key, shahrieh_title nvarchar(50)\tnot null, shahrieh_value nvarchar(50)\tnot null);", true);
                Application.DoEvents();
                DataSet dst_sh = new DataSet();
                // Loads all of Tb_Shahrieh into memory. The conversion works from this snapshot,
                // so rows it inserts into the table are not read back by the same loop.
                DE.SelectCommand("select * from Tb_Shahrieh", ref dst_sh, "Tb_Shahrieh");
                // More than three columns is taken as the sign that the sabet, fogh, ghaza and
                // other amount columns used below are still present. An empty table also skips the
                // conversion.
                if (dst_sh.Tables[0].Columns.Count > 3 && dst_sh.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dst_sh.Tables[0].Rows.Count; i++)
                    {
                        Application.DoEvents();
                        // These four queries are deferred. Each Count() below runs against the
                        // database at that moment and includes catalog entries added earlier in
                        // the same loop.
                        var ss1 = (from x in db_linq.Tb_Shahrieh_news where x.shahrieh_title.Contains("ثابت") select x);
                        var ss2 = (from x in db_linq.Tb_Shahrieh_news where x.shahrieh_title.Contains("فوق") select x);
                        var ss3 = (from x in db_linq.Tb_Shahrieh_news where x.shahrieh_title.Contains("غذا") select x);
                        var ss4 = (from x in db_linq.Tb_Shahrieh_news where x.shahrieh_title.Contains("متفرقه") select x);
                        // Each non-zero amount becomes a link to a catalog entry in
                        // Tb_Shahrieh_new; a zero amount makes no link. An existing entry is
                        // reused when its title contains the category word and its value equals
                        // the amount text exactly, so '1000' and '1,000' count as different
                        // values.
                        if (dst_sh.Tables[0].Rows[i]["sabet"].ToString() != "0")
                        {
                            var sd1 = (from x in db_linq.Tb_Shahrieh_news where x.shahrieh_title.Contains("ثابت") && x.shahrieh_value == dst_sh.Tables[0].Rows[i]["sabet"].ToString() select x);
                            if (sd1.Count() == 0)
                            {
                                string t1 = "ثابت";
                                // The first new entry for a category gets the bare word as its
                                // title, and later ones are numbered. With two entries already
                                // matching the word, the count is 2 and the title gets " (3)".
                                // Matching uses Contains, so numbered titles also count toward the
                                // next number.
                                if (ss1.Count() > 0) t1 += " (" + (ss1.Count() + 1).ToString() + ")";

                                Tb_Shahrieh_new inst = new Tb_Shahrieh_new { shahrieh_title = t1, shahrieh_value = dst_sh.Tables[0].Rows[i]["sabet"].ToString() };
                                // The link row is written with all four amount columns set to '0'
                                // and with the shahrieh_code returned by DE.GetnewID for
                                // Tb_Shahrieh_new. The catalog entry is submitted only after this
                                // insert.
                                DE.ExecuteQuery("insert into Tb_Shahrieh ([class_code],[sabet],[fogh],[other],[ghaza],[shahrieh_code]) values ('" + dst_sh.Tables[0].Rows[i]["class_code"].ToString() + "','0','0','0','0','" + DE.GetnewID("Tb_Shahrieh_new", "shahrieh_code") + "')", true);

                                db_linq.Tb_Shahrieh_news.InsertOnSubmit(inst);
                                db_linq.SubmitChanges();
                            }
                            else DE.ExecuteQuery("insert into Tb_Shahrieh ([class_code],[sabet],[fogh],[other],[ghaza],[shahrieh_code]) values ('" + dst_sh.Tables[0].Rows[i]["class_code"].ToString() + "','0','0','0','0','" + sd1.FirstOrDefault().shahrieh_code + "')", true);
                        }
                        // Same steps for the fogh amount, with its own title word and the count
                        // from ss2.
                        if (dst_sh.Tables[0].Rows[i]["fogh"].ToString() != "0")
                        {
                            var sd1 = (from x in db_linq.Tb_Shahrieh_news where x.shahrieh_title.Contains("فوق") && x.shahrieh_value == dst_sh.Tables[0].Rows[i]["fogh"].ToString() select x);
                            if (sd1.Count() == 0)
                            {
                                string t1 = "فوق برنامه";
                                if (ss2.Count() > 0) t1 += " (" + (ss2.Count() + 1).ToString() + ")";

                                Tb_Shahrieh_new inst = new Tb_Shahrieh_new { shahrieh_title = t1, shahrieh_value = dst_sh.Tables[0].Rows[i]["fogh"].ToString() };
                                DE.ExecuteQuery("insert into Tb_Shahrieh ([class_code],[sabet],[fogh],[other],[ghaza],[shahrieh_code]) values ('" + dst_sh.Tables[0].Rows[i]["class_code"].ToString() + "','0','0','0','0','" + DE.GetnewID("Tb_Shahrieh_new", "shahrieh_code") + "')", true);

                                db_linq.Tb_Shahrieh_news.InsertOnSubmit(inst);
                                db_linq.SubmitChanges();
                            }
                            else DE.ExecuteQuery("insert into Tb_Shahrieh ([class_code],[sabet],[fogh],[other],[ghaza],[shahrieh_code]) values ('" + dst_sh.Tables[0].Rows[i]["class_code"].ToString() + "','0','0','0','0','" + sd1.FirstOrDefault().shahrieh_code + "')", true);
                        }
                        // Same steps for the ghaza amount, counted through ss3.
                        if (dst_sh.Tables[0].Rows[i]["ghaza"].ToString()!="0")
                        {
                            var sd1 = (from x in db_linq.Tb_Shahrieh_news where x.shahrieh_title.Contains("غذا") && x.shahrieh_value == dst_sh.Tables[0].Rows[i]["ghaza"].ToString() select x);
                            if (sd1.Count() == 0)
                            {
                                string t1 = "غذا";
                                if (ss3.Count() > 0) t1 += " (" + (ss3.Count() + 1).ToString() + ")";

                                Tb_Shahrieh_new inst = new Tb_Shahrieh_new { shahrieh_title = t1, shahrieh_value = dst_sh.Tables[0].Rows[i]["ghaza"].ToString() };
                                DE.ExecuteQuery("insert into Tb_Shahrieh ([class_code],[sabet],[fogh],[other],[ghaza],[shahrieh_code]) values ('" + dst_sh.Tables[0].Rows[i]["class_code"].ToString() + "','0','0','0','0','" + DE.GetnewID("Tb_Shahrieh_new", "shahrieh_code") + "')", true);

                                db_linq.Tb_Shahrieh_news.InsertOnSubmit(inst);
                                db_linq.SubmitChanges();
                            }
                            else DE.ExecuteQuery("insert into Tb_Shahrieh ([class_code],[sabet],[fogh],[other],[ghaza],[shahrieh_code]) values ('" + dst_sh.Tables[0].Rows[i]["class_code"].ToString() + "','0','0','0','0','" + sd1.FirstOrDefault().shahrieh_code + "')", true);
                        }
                        // Same steps for the other amount, counted through ss4.
                        if (dst_sh.Tables[0].Rows[i]["other"].ToString()!="0")
                        {
                            var sd1 = (from x in db_linq.Tb_Shahrieh_news where x.shahrieh_title.Contains("متفرقه") && x.shahrieh_value == dst_sh.Tables[0].Rows[i]["other"].ToString() select x);
                            if (sd1.Count() == 0)
                            {
                                string t1 = "متفرقه";
                                if (ss4.Count() > 0) t1 += " (" + (ss4.Count() + 1).ToString() + ")";

                                Tb_Shahrieh_new inst = new Tb_Shahrieh_new { shahrieh_title = t1, shahrieh_value = dst_sh.Tables[0].Rows[i]["other"].ToString() };
                                DE.ExecuteQuery("insert into Tb_Shahrieh ([class_code],[sabet],[fogh],[other],[ghaza],[shahrieh_code]) values ('" + dst_sh.Tables[0].Rows[i]["class_code"].ToString() + "','0','0','0','0','" + DE.GetnewID("Tb_Shahrieh_new", "shahrieh_code") + "')", true);

                                db_linq.Tb_Shahrieh_news.InsertOnSubmit(inst);
                                db_linq.SubmitChanges();
                            }
                            else DE.ExecuteQuery("insert into Tb_Shahrieh ([class_code],[sabet],[fogh],[other],[ghaza],[shahrieh_code]) values ('" + dst_sh.Tables[0].Rows[i]["class_code"].ToString() + "','0','0','0','0','" + sd1.FirstOrDefault().shahrieh_code + "')", true);
                        }
                    }
                    // Deletes the original rows by the ids captured in the snapshot, leaving only
                    // the link rows inserted above. This has to come after the conversion loop,
                    // which reads their amounts.
                    for (int i = 0; i < dst_sh.Tables[0].Rows.Count; i++)
                    {
                        DE.ExecuteQuery("delete from Tb_Shahrieh where id=" + dst_sh.Tables[0].Rows[i]["id"].ToString(), true);
                    }
                }
                // With the amounts moved into Tb_Shahrieh_new, the four amount columns are dropped
                // from Tb_Shahrieh, which lowers the column count tested above.
                DE.ExecuteQuery("IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Shahrieh' AND COLUMN_NAME='sabet') Alter Table Tb_Shahrieh Drop column [sabet];", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Shahrieh' AND COLUMN_NAME='fogh') Alter Table Tb_Shahrieh Drop column [fogh];", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Shahrieh' AND COLUMN_NAME='ghaza') Alter Table Tb_Shahrieh Drop column [ghaza];", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Shahrieh' AND COLUMN_NAME='other') Alter Table Tb_Shahrieh Drop column [other];", true);
                Application.DoEvents();
                // Removes the food column from Tb_Student.
                DE.ExecuteQuery("IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Student' AND COLUMN_NAME='food') Alter Table Tb_Student Drop column [food];", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Qest' AND COLUMN_NAME='q_value') Alter Table Tb_Qest Add [q_value] nvarchar(30) null;", true);
                Application.DoEvents();
                DataSet dst = new DataSet();
                // Only rows with a null q_value are loaded. Rows already filled are not touched,
                // so a rerun processes only the remaining nulls.
                DE.SelectCommand("select * from Tb_Qest where q_value IS NULL", ref dst, "Tb_Qest");
                Application.DoEvents();
                for (int i = 0; i < dst.Tables[0].Rows.Count; i++)
                {
                    Application.DoEvents();
                    string id1 = dst.Tables[0].Rows[i]["id"].ToString();
                    string std1 = dst.Tables[0].Rows[i]["student_code"].ToString();
                    Shahrieh sh = new Shahrieh();
                    // The stored value is the student's shahrieh charge for PublicClass.CurYearID
                    // minus their shahrieh payments minus their returned payments, all taken from
                    // Shahrieh. Traced: a charge of 5000000, payments of 3000000 and returns of 0
                    // give 2000000. NE.SetMonyStyle formats that number before it is written as
                    // text.
                    double val1 = sh.GetStudent_Shahrieh_Value(std1, 3, PublicClass.CurYearID) - sh.GetStudent_Shahrieh_Payments(std1, 3) - sh.GetStudent_Shahrieh_ReturnPayments(std1);
                    NumberEngine NE = new NumberEngine();
                    DE.ExecuteQuery("update Tb_Qest set [q_value]='" + NE.SetMonyStyle(val1.ToString()) + "' where id=" + id1, false);
                    Application.DoEvents();
                }
                // Adds the cheque date, number and bank to Tb_Payment as nullable columns, so
                // existing payments keep NULL.
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Payment' AND COLUMN_NAME='chek_date') Alter Table Tb_Payment Add [chek_date] nvarchar(10) null;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Payment' AND COLUMN_NAME='chek_number') Alter Table Tb_Payment Add [chek_number] nvarchar(20) null;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Payment' AND COLUMN_NAME='chek_bank') Alter Table Tb_Payment Add [chek_bank] nvarchar(50) null;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Payment' AND COLUMN_NAME='hesab_id') Alter Table Tb_Payment Add [hesab_id] int null;", true);
                Application.DoEvents();
                // Existing payments without an account are assigned hesab_id 1, the seeded
                // account. FK_Hesab_Payment is added further down.
                DE.ExecuteQuery("update Tb_Payment set [hesab_id]=1 where [hesab_id] is NULL", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Hoquq' AND COLUMN_NAME='hesab_id') Alter Table Tb_Hoquq Add [hesab_id] int null;", true);
                Application.DoEvents();
                // Same step for Tb_Hoquq, ahead of FK_Hoquq_Hesab.
                DE.ExecuteQuery("update Tb_Hoquq set [hesab_id]=1 where [hesab_id] is NULL", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Tb_Contact') create table Tb_Contact(contact_id int IDENTITY(1,1) NOT NULL,contact_name nvarchar(50) NOT NULL,unique_code nvarchar(20) NULL,address nvarchar(100) NULL,tell nvarchar(11) NULL, primary key (contact_id));", true);
                Application.DoEvents();
                // Adds a primary key on contact_id only when Tb_Contact has none in the dbo
                // schema. A foreign key needs a primary or unique key on the column it references,
                // and Tb_Hazineh's key below references this one.
                DE.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS WHERE CONSTRAINT_TYPE = 'PRIMARY KEY' AND TABLE_NAME = 'Tb_Contact' AND TABLE_SCHEMA ='dbo') BEGIN ALTER TABLE Tb_Contact ADD CONSTRAINT pk_contactID PRIMARY KEY (contact_id) END", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Contact' AND COLUMN_NAME='contact_type') Alter Table Tb_Contact Add [contact_type] nvarchar(50) null;", true);
                Application.DoEvents();
                // Contacts without a type get one fixed type text.
                DE.ExecuteQuery("update Tb_Contact set [contact_type]=N'حقیقی' where [contact_type] is NULL", true);
                Application.DoEvents();
                // Seeds one contact only when the table is empty. As the first identity value it
                // becomes contact_id 1, the value given to Tb_Hazineh rows above.
                DE.ExecuteQuery("BEGIN IF NOT EXISTS (SELECT * FROM Tb_Contact) BEGIN INSERT INTO Tb_Contact ([contact_name],[unique_code],[address],[tell],[contact_type]) VALUES (N'متفرقه','','','',N'حقیقی') END END", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Tb_Variz') create table Tb_Variz(variz_id int IDENTITY(1,1) NOT NULL,fromHesab int NOT NULL,hesab_id int NOT NULL,variz_value nvarchar(50) NOT NULL,variz_date nvarchar(50) NOT NULL,tozihat nvarchar(50) NULL, primary key (variz_id));", true);
                Application.DoEvents();
                // Tb_Variz gets a primary key on variz_id only where the table exists without one.
                DE.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS WHERE CONSTRAINT_TYPE = 'PRIMARY KEY' AND TABLE_NAME = 'Tb_Variz' AND TABLE_SCHEMA ='dbo') BEGIN ALTER TABLE Tb_Variz ADD CONSTRAINT pk_VarizID PRIMARY KEY (variz_id) END", true);
                Application.DoEvents();
                // The foreign keys between the accounting tables are added here, after the seed
                // rows and the updates to 1. A new constraint is checked against existing rows, so
                // no row may point at a missing parent when each key is created.
                DE.ExecuteQuery("IF OBJECT_ID('FK_Moein_Kol') IS NULL ALTER TABLE Tb_Moein ADD CONSTRAINT FK_Moein_Kol FOREIGN KEY (kol_id) REFERENCES Tb_Kol (kol_id) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF OBJECT_ID('FK_Tafsili_Moein') IS NULL ALTER TABLE Tb_Tafsili ADD CONSTRAINT FK_Tafsili_Moein FOREIGN KEY (moein_id) REFERENCES Tb_Moein(moein_id) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF OBJECT_ID('FK_Sanad_Hesab') IS NULL ALTER TABLE Tb_Sanad ADD CONSTRAINT FK_Sanad_Hesab FOREIGN KEY (hesab_id) REFERENCES Tb_Hesab(hesab_id) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF OBJECT_ID('FK_Hazineh_Tafsili') IS NULL ALTER TABLE Tb_Hazineh ADD CONSTRAINT FK_Hazineh_Tafsili FOREIGN KEY (tafsili_id) REFERENCES Tb_Tafsili(tafsili_id) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF OBJECT_ID('FK_Hesab_Tafsili') IS NULL ALTER TABLE Tb_Hesab ADD CONSTRAINT FK_Hesab_Tafsili FOREIGN KEY (tafsili_id) REFERENCES Tb_Tafsili(tafsili_id) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF OBJECT_ID('FK_Hoquq_Hesab') IS NULL ALTER TABLE Tb_Hoquq ADD CONSTRAINT FK_Hoquq_Hesab FOREIGN KEY (hesab_id) REFERENCES Tb_Hesab(hesab_id) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF OBJECT_ID('FK_Variz_Hesab') IS NULL ALTER TABLE Tb_Variz ADD CONSTRAINT FK_Variz_Hesab FOREIGN KEY (hesab_id) REFERENCES Tb_Hesab(hesab_id) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF OBJECT_ID('FK_Hazineh_Contact') IS NULL ALTER TABLE Tb_Hazineh ADD CONSTRAINT FK_Hazineh_Contact FOREIGN KEY (contact_id) REFERENCES Tb_Contact(contact_id) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF OBJECT_ID('FK_Qest_Student') IS NULL ALTER TABLE Tb_Qest ADD CONSTRAINT FK_Qest_Student FOREIGN KEY (student_code) REFERENCES Tb_Student(student_code) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
                // Links in Tb_Shahrieh now resolve to the catalog entries created by the
                // conversion. With cascade, removing a catalog entry also removes its class links.
                DE.ExecuteQuery("IF OBJECT_ID('FK_Shahrieh_new_Shahrieh') IS NULL ALTER TABLE Tb_Shahrieh ADD CONSTRAINT FK_Shahrieh_new_Shahrieh FOREIGN KEY (shahrieh_code) REFERENCES Tb_Shahrieh_new(shahrieh_code) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF OBJECT_ID('FK_Hesab_Payment') IS NULL ALTER TABLE Tb_Payment ADD CONSTRAINT FK_Hesab_Payment FOREIGN KEY (hesab_id) REFERENCES Tb_Hesab(hesab_id) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
                // Tb_Shahrieh_std assigns catalog entries to a student for a year. Its year key
                // has no cascade clause, so a year that these rows still use cannot be deleted.
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Tb_Shahrieh_std') create table Tb_Shahrieh_std(id int IDENTITY(1, 1) primary key, shahrieh_code int not null, student_code nvarchar(10) not null, year_id int not null);", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF OBJECT_ID('FK_Student_ShahriehStd') IS NULL ALTER TABLE Tb_Shahrieh_std ADD CONSTRAINT FK_Student_ShahriehStd FOREIGN KEY (student_code) REFERENCES Tb_Student(student_code) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF OBJECT_ID('FK_ShahriehNew_ShahriehStd') IS NULL ALTER TABLE Tb_Shahrieh_std ADD CONSTRAINT FK_ShahriehNew_ShahriehStd FOREIGN KEY (shahrieh_code) REFERENCES Tb_Shahrieh_new(shahrieh_code) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF OBJECT_ID('FK_Year_ShahriehStd') IS NULL ALTER TABLE Tb_Shahrieh_std ADD CONSTRAINT FK_Year_ShahriehStd FOREIGN KEY (year_id) REFERENCES Tb_Years(year_id);", true);
                Application.DoEvents();
                // Tb_daramad holds income items per year and tafsili. Tb_daramadStudent_interface
                // links items to students, and Tb_daramad_payment records payments against them.
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Tb_daramad') create table Tb_daramad(daramad_id int IDENTITY(1, 1) primary key, daramad_title nvarchar(50) not null, daramad_value nvarchar(15) not null, daramad_desc nvarchar(100) not null, year_id int not null, tafsili_id int not null);", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF OBJECT_ID('FK_Year_Daramad') IS NULL ALTER TABLE Tb_daramad ADD CONSTRAINT FK_Year_Daramad FOREIGN KEY (year_id) REFERENCES Tb_Years(year_id);", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Tb_daramadStudent_interface') create table Tb_daramadStudent_interface(id int IDENTITY(1, 1) primary key, daramad_id int not null, student_code nvarchar(10) not null);", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF OBJECT_ID('FK_Student_DaramadInterface') IS NULL ALTER TABLE Tb_daramadStudent_interface ADD CONSTRAINT FK_Student_DaramadInterface FOREIGN KEY (student_code) REFERENCES Tb_Student(student_code) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF OBJECT_ID('FK_Daramad_DaramadInterface') IS NULL ALTER TABLE Tb_daramadStudent_interface ADD CONSTRAINT FK_Daramad_DaramadInterface FOREIGN KEY (daramad_id) REFERENCES Tb_daramad(daramad_id) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF OBJECT_ID('FK_Student_DaramadPayment') IS NULL ALTER TABLE Tb_daramad_payment ADD CONSTRAINT FK_Student_DaramadPayment FOREIGN KEY (student_code) REFERENCES Tb_Student(student_code) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF OBJECT_ID('FK_Daramad_DaramadPayment') IS NULL ALTER TABLE Tb_daramad_payment ADD CONSTRAINT FK_Daramad_DaramadPayment FOREIGN KEY (daramad_id) REFERENCES Tb_daramad(daramad_id) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF OBJECT_ID('FK_Hesab_DaramadPayment') IS NULL ALTER TABLE Tb_daramad_payment ADD CONSTRAINT FK_Hesab_DaramadPayment FOREIGN KEY (hesab_id) REFERENCES Tb_Hesab(hesab_id) ON DELETE CASCADE ON UPDATE CASCADE;", true);
                Application.DoEvents();
                // Older Tb_daramad tables get tafsili_id 1 for their existing rows before
                // FK_Tafsili_Daramad is added. That key has no cascade.
                DE.ExecuteQuery("IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_daramad' AND COLUMN_NAME='tafsili_id') Alter Table Tb_daramad Add [tafsili_id] int NOT NULL DEFAULT '1' WITH VALUES;", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF OBJECT_ID('FK_Tafsili_Daramad') IS NULL ALTER TABLE Tb_daramad ADD CONSTRAINT FK_Tafsili_Daramad FOREIGN KEY (tafsili_id) REFERENCES Tb_Tafsili(tafsili_id);", true);
                Application.DoEvents();
                DataSet dsy = new DataSet();
                // Looks for a primary-key column on Tb_daramad_payment by a constraint name
                // starting with PK. SQL Server generates names of this kind for unnamed primary
                // keys such as the one created above. The query names the SchoolManager database
                // directly.
                DE.SelectCommand("SELECT COLUMN_NAME FROM SchoolManager.INFORMATION_SCHEMA.KEY_COLUMN_USAGE WHERE TABLE_NAME LIKE 'Tb_daramad_payment' AND CONSTRAINT_NAME LIKE 'PK%'", ref dsy, "Tb_daramad_payment");
                // When no key is found, pay_id is dropped and added back as an IDENTITY primary
                // key, because an existing column cannot be turned into IDENTITY in place.
                // Existing rows get new sequential pay_id values.
                if (dsy.Tables[0].Rows.Count == 0)
                {
                    DE.ExecuteQuery("IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_daramad_payment' AND COLUMN_NAME='pay_id') Alter Table Tb_daramad_payment Drop column [pay_id];", true);
                    Application.DoEvents();
                    DE.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_daramad_payment' AND COLUMN_NAME='pay_id') ALTER TABLE Tb_daramad_payment ADD pay_id int IDENTITY(1, 1) primary key", true);
                    Application.DoEvents();
                }
                // Removes the CurYear column from Tb_Settings.
                DE.ExecuteQuery("IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Settings' AND COLUMN_NAME='CurYear') Alter Table Tb_Settings Drop column [CurYear];", true);
                Application.DoEvents();
                // Tb_Student's class column is removed in two steps. The foreign key goes first,
                // because SQL Server will not drop a column that a constraint uses. The column
                // goes only when every student has a Tb_Year_Student row holding its value;
                // otherwise it stays until a later run.
                DE.ExecuteQuery("IF OBJECT_ID('FK_Tb_Student_Tb_Class') IS NOT NULL ALTER TABLE Tb_Student DROP CONSTRAINT FK_Tb_Student_Tb_Class", true);
                Application.DoEvents();
                DE.ExecuteQuery("if ((NOT EXISTS(select * from Tb_Student s where NOT EXISTS(select * from Tb_Year_Student t where t.student_code=s.student_code))) and (EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Student' AND COLUMN_NAME='class_code'))) Alter Table Tb_Student Drop column [class_code];", false);
                Application.DoEvents();
                // Same two steps for service_code, with the same every-student check.
                DE.ExecuteQuery("IF OBJECT_ID('FK_Tb_Student_Tb_Service') IS NOT NULL ALTER TABLE Tb_Student DROP CONSTRAINT FK_Tb_Student_Tb_Service", true);
                Application.DoEvents();
                DE.ExecuteQuery("if ((NOT EXISTS(select * from Tb_Student s where NOT EXISTS(select * from Tb_Year_Student t where t.student_code=s.student_code))) and (EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Student' AND COLUMN_NAME='service_code'))) Alter Table Tb_Student Drop column [service_code];", false);
                Application.DoEvents();
                // Same pattern for Tb_Member.semat_code, except the test compares row counts: the
                // column is dropped once Tb_Year_Member has at least as many rows as Tb_Member.
                DE.ExecuteQuery("IF OBJECT_ID('FK_Tb_Member_Tb_Semat') IS NOT NULL ALTER TABLE Tb_Member DROP CONSTRAINT FK_Tb_Member_Tb_Semat", true);
                Application.DoEvents();
                DE.ExecuteQuery("if (((select Count(*) from Tb_Member)<=(select count(*) from Tb_Year_Member)) and (EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Member' AND COLUMN_NAME='semat_code'))) Alter Table Tb_Member Drop column [semat_code];", false);
                Application.DoEvents();
                // The closing keys have no cascade clause. A year with sanad numbers, or a tafsili
                // row still used by payments, hoquq or daramad payments, cannot be deleted, while
                // the Hazineh and Hesab keys to Tb_Tafsili above do cascade.
                DE.ExecuteQuery("IF OBJECT_ID('FK_Year_SanadNumber') IS NULL ALTER TABLE Tb_SanadNumber ADD CONSTRAINT FK_Year_SanadNumber FOREIGN KEY (year_id) REFERENCES Tb_Years(year_id);", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF OBJECT_ID('FK_Payment_Tafsili') IS NULL ALTER TABLE Tb_Payment ADD CONSTRAINT FK_Payment_Tafsili FOREIGN KEY (tafsili_id) REFERENCES Tb_Tafsili(tafsili_id);", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF OBJECT_ID('FK_Hoquq_Tafsili') IS NULL ALTER TABLE Tb_Hoquq ADD CONSTRAINT FK_Hoquq_Tafsili FOREIGN KEY (tafsili_id) REFERENCES Tb_Tafsili(tafsili_id);", true);
                Application.DoEvents();
                DE.ExecuteQuery("IF OBJECT_ID('FK_daramadPayment_Tafsili') IS NULL ALTER TABLE Tb_daramad_payment ADD CONSTRAINT FK_daramadPayment_Tafsili FOREIGN KEY (tafsili_id) REFERENCES Tb_Tafsili(tafsili_id);", true);
                Application.DoEvents();

                #endregion
            }
        }

    }
}
