/*
 * Brings an installed database schema and its data forward through a fixed sequence of upgrade
 * steps, run when the program runs on a non-client installation. UpdateEngine calls the Update_
 * methods one after another in a set order, and PrepareExtraRecords runs after them. Each step
 * first checks CustomerInfo.dralelio_CustomerCode against its own exclusion list and upper bound.
 * It then sends raw SQL through a fresh DatabaseEngine, and some steps also read rows through a
 * DBStructureContext built from PublicClass.strConn. Application.DoEvents is called between
 * statements so the Windows Forms message loop keeps running during a long upgrade.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using quariVio.Models;

namespace quariVio
{
    static partial class Program
    {
        /// <summary>
        /// Entry point for the schema upgrade; an installation where CustomerInfo.IsClient is true
        /// skips every step and PrepareExtraRecords.
        /// </summary>
        private static void UpdateEngine()
        {
            if (CustomerInfo.IsClient == false)
            {
                #region DataUpdate
                // The call order matters: later steps read columns that earlier ones add, e.g.
                // Update_13981101 filters Tb_Hoquq on payment_status, which Update_13980915
                // creates, so reordering these calls can make a step query a column that does not
                // exist yet.
                Update_Old1();
                Update_Old2();
                Update_Old3();
                Update_Old4();
                Update_Old5();
                Update_13970920();
                Update_13971225();
                Update_13980225();
                Update_13980601();
                Update_13980610();
                Update_13980710();
                Update_13980824();
                Update_13980830();
                Update_13980915();
                Update_13981101();
                Update_13981205();
                Update_13990410();
                Update_13990512();
                Update_13990701();
                Update_13990705();
                Update_13991209();
                #endregion
                // Runs only after all upgrade steps above have finished, so it sees the upgraded
                // schema.
                PrepareExtraRecords();
            }
        }
        /// <summary>
        /// Widens Tb_Years.year_title and rewrites five-character titles such as "98-99" into
        /// nine-character "1398-1399" form, using raw UPDATE statements keyed by year_id.
        /// </summary>
        private static void Update_13991209()
        {
            DatabaseEngine DB = new DatabaseEngine();
            DBStructureContext dbBase = new DBStructureContext(PublicClass.strConn);

            #region upgrade year title
            // A step runs only when the customer code is not in this list and is at most 743; e.g.
            // code 106 runs it, code 100 is excluded by the list and code 800 fails the bound.
            if (!(new int[] {
                    100,101,102,103,104,105,109,110,124,125,
                    126,128,132,141,145,151,153,161,172,179,
                    181,185,186,188,193,198,200,205,209,213,
                    216,219,225,234,
                    239,242,248,253,266,269,283,289,293,295,
                    308,314,316,331,341,344,348,356,360,364,
                    368,372,381,388,396,401,414,421,429,430,431,
                    482,485,492,495,498,502,508,515,525,527,531,
                    532,544,547,575,583,585,589,591,595,600,601,
                    605,625,628,629,630,637,642,643,645,646,647,
                    660,651,658,660,661,667,668,669,672,673,675,
                    676,680,681,682,683,686,694,697,698,700,701,702,
                    704,706,712,713,714,716,719,720,721,734,736,742
                }).Contains(CustomerInfo.dralelio_CustomerCode) && (CustomerInfo.dralelio_CustomerCode <= 743))
            {
                // The column must be widened to 9 characters before the loop writes titles like
                // "1398-1399", which would not fit a five-character column.
                DB.ExecuteQuery($"ALTER TABLE Tb_Years ALTER COLUMN year_title NVARCHAR(9) NOT NULL", true);
                Application.DoEvents();

                // Only titles exactly five characters long are rewritten, and every rewritten
                // title is nine characters long. Running the step again therefore leaves already
                // converted rows untouched.
                foreach (Tb_Year YE in dbBase.Tb_Years.Where(x => x.year_title.Length == 5))
                {
                    // The first two characters become a four-digit prefix only for "90" to "99".
                    // Any other pair gets "__" in front, e.g. "89" becomes "__89", which keeps the
                    // length at four.
                    string current = YE.year_title.Substring(0, 2);
                    if ((current == "90") || (current == "91") || (current == "92") || (current == "93") || (current == "94")
                        || (current == "95") || (current == "96") || (current == "97") || (current == "98") || (current == "99"))
                        current = "13" + current;
                    else
                        current = "__" + current;
                    // Reads characters 3–4, so the title is assumed to have a one-character
                    // separator at index 2. Here "00" also maps, giving "1400", so "99-00" becomes
                    // "1399-1400" and "89-90" becomes "__89-1390".
                    string next = YE.year_title.Substring(3, 2);
                    if ((next == "90") || (next == "91") || (next == "92") || (next == "93") || (next == "94")
                        || (next == "95") || (next == "96") || (next == "97") || (next == "98") || (next == "99"))
                        next = "13" + next;
                    else if (next == "00")
                        next = "14" + next;
                    else
                        next = "__" + next;
                    // The separator at index 2 is always written back as '-', whatever it was.
                    // Quotes are doubled before the values go into the SQL literal.
                    DB.ExecuteQuery($@"update Tb_Years set year_title='{current.Replace("'", "''")}-{next.Replace("'", "''")}' where year_id={YE.year_id}", true);
                    Application.DoEvents();
                }
            }
            #endregion
        }
        /// <summary>
        /// Creates the Tb_Schools and Tb_Year_School tables with their foreign keys. It registers
        /// the current customer code as a school and links every existing year to that school.
        /// </summary>
        private static void Update_13990705()
        {
            DatabaseEngine DB = new DatabaseEngine();
            DBStructureContext dbBase = new DBStructureContext(PublicClass.strConn);

            //Schools List marze zamani
            #region upgrade schools List
            if (!(new int[] {
                100,101,102,103,104,109,110,113,123,124,
                    125,126,128,132,145,151,153,161,170,172,174,
                    179,181,185,186,188,193,198,200,205,209,213,
                    216,219,220,225,234,235,239,242,243,248,253,266,
                    283,289,293,295,308,314,316,331,341,344,348,356,
                    360,364,368,269,372,381,396,401,414,421,426,429,
                    430,431,449,465,478,482,483,485,492,495,497,498,
                    502,508,515,525,526,527,531,532,544,547,560,567,
                    572,575,583,584,585,589,591,592,595,596,600,601,
                    605,606,623,625,628,629,630,637,642,643,645,646,
                    647,651,658,660,661,667,668,669,672,673,675,676,
                    680,681,682,683,686,694,697,698,700,701,702,704,706,
                }).Contains(CustomerInfo.dralelio_CustomerCode) && (CustomerInfo.dralelio_CustomerCode <708))
            {
                // Creation is guarded by an INFORMATION_SCHEMA check, so rerunning the step does
                // not fail on an existing table.
                DB.ExecuteQuery($@"IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Tb_Schools') create table Tb_Schools(school_code [int]  PRIMARY KEY);", true);
                Application.DoEvents();

                // The school row has to exist before the link rows are inserted below, because
                // FK_YearSchool_School rejects a school_code missing from Tb_Schools.
                DB.ExecuteQuery($@"IF NOT EXISTS ( SELECT * FROM Tb_Schools WHERE school_code = {CustomerInfo.dralelio_CustomerCode}) BEGIN INSERT INTO Tb_Schools (school_code) VALUES ({CustomerInfo.dralelio_CustomerCode}) END", false);
                Application.DoEvents();

                // The identity id column lets the later positional INSERT supply only school_code
                // and year_id, in that column order.
                DB.ExecuteQuery($@"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Tb_Year_School') create table Tb_Year_School([id] [int] IDENTITY(1,1) primary key, [school_code] [int] NOT NULL, [year_id] [int] NOT NULL);", true);
                Application.DoEvents();

                // OBJECT_ID returns NULL when no constraint has this name, so each foreign key is
                // added once and skipped on later runs.
                DB.ExecuteQuery($"IF OBJECT_ID('FK_YearSchool_Year') IS NULL ALTER TABLE Tb_Year_School " +
                                $"ADD CONSTRAINT FK_YearSchool_Year FOREIGN KEY (year_id) REFERENCES  Tb_Years(year_id)", true);
                Application.DoEvents();

                DB.ExecuteQuery($"IF OBJECT_ID('FK_YearSchool_School') IS NULL ALTER TABLE Tb_Year_School " +
                                $"ADD CONSTRAINT FK_YearSchool_School FOREIGN KEY (school_code) REFERENCES Tb_Schools(school_code)", true);
                Application.DoEvents();

                // Inserts one link per year only when no row for this school and year exists yet.
                // For example, years 1 and 2 give two rows on the first run and none on a rerun.
                foreach (Tb_Year year in dbBase.Tb_Years)
                {
                    string query = $@"IF (SELECT COUNT(*) FROM Tb_Year_School where school_code={CustomerInfo.dralelio_CustomerCode} and year_id={year.year_id}) = 0 BEGIN INSERT INTO Tb_Year_School VALUES({CustomerInfo.dralelio_CustomerCode}, {year.year_id}) END";
                    DB.ExecuteQuery(query, true);
                }
            }
            #endregion
        }
        /// <summary>
        /// Creates Tb_Shahrieh_Transfer, guarded by an existence check, then adds foreign keys to
        /// Tb_Years, Tb_Tafsili and Tb_Student, each guarded by its constraint name.
        /// </summary>
        private static void Update_13990701()
        {
            DatabaseEngine DB = new DatabaseEngine();
            DBStructureContext dbBase = new DBStructureContext(PublicClass.strConn);

            //Shahrieh transfer add table
            #region upgrade shahrieh transfer
            if (!(new int[] {
                100,101,102,103,104,105,109,110,113,123,124,
                    125,126,128,132,141,145,151,153,161,170,172,174,
                    179,181,185,186,188,193,198,200,205,209,213,216,
                    219,220,234,235,239,242,243,248,253,266,283,289,
                    293,295,308,314,316,331,341,344,348,356,360,364,
                    368,269,372,381,388,396,401,414,421,426,429,430,
                    431,449,465,478,482,483,485,492,495,497,498,502,
                    508,515,525,526,527,531,532,544,547,560,567,572,575,583,
                    584,585,589,591,592,595,596,600,601,605,606,623,625,628,
                    629,630,637,642,643,645,646,647,651,658,661,667,668,669,
                    672,673,675,676,680,681,682,683,686,694,697,698,700,701,
                    702,704,706
                }).Contains(CustomerInfo.dralelio_CustomerCode) && (CustomerInfo.dralelio_CustomerCode < 708))
            {
                // The amount column is stored as nvarchar(50), and the date as nvarchar(10),
                // rather than as numeric or date types.
                DB.ExecuteQuery($@"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Tb_Shahrieh_Transfer') create table Tb_Shahrieh_Transfer([shahrieh_transfer_id] [int] IDENTITY(1,1) primary key,[student_code][nvarchar](10) NOT NULL, [year_id_from] [int] NOT NULL , [year_id_to] [int] NOT NULL, [shahrieh_transfer_date] [nvarchar](10) NOT NULL, [shahrieh_transfer_value] [nvarchar](50) NOT NULL,[shahrieh_transfer_type][nvarchar](10) NOT NULL, bed_tafsili_id [int] NOT NULL, bes_tafsili_id [int] NOT NULL, [shahrieh_transfer_desc] [nvarchar](max) NULL);", true);
                Application.DoEvents();

                // Two separate constraints on the same Tb_Years table are needed because both
                // year_id_from and year_id_to must name an existing year.
                DB.ExecuteQuery($"IF OBJECT_ID('FK_Shahrieh_Transfer_Year_from') IS NULL ALTER TABLE Tb_Shahrieh_Transfer " +
                                $"ADD CONSTRAINT FK_Shahrieh_Transfer_Year_from FOREIGN KEY (year_id_from) REFERENCES Tb_Years(year_id)", true);
                Application.DoEvents();

                DB.ExecuteQuery($"IF OBJECT_ID('FK_Shahrieh_Transfer_Year_to') IS NULL ALTER TABLE Tb_Shahrieh_Transfer " +
                                $"ADD CONSTRAINT FK_Shahrieh_Transfer_Year_to FOREIGN KEY (year_id_to) REFERENCES Tb_Years(year_id)", true);
                Application.DoEvents();

                // bed_tafsili_id and bes_tafsili_id each get their own constraint against
                // Tb_Tafsili, so both sides of a transfer must reference existing tafsili rows.
                DB.ExecuteQuery($"IF OBJECT_ID('FK_ShahriehTransfer_Tafsili_bed') IS NULL ALTER TABLE Tb_Shahrieh_Transfer " +
                                $"ADD CONSTRAINT FK_ShahriehTransfer_Tafsili_bed FOREIGN KEY (bed_tafsili_id) REFERENCES Tb_Tafsili(tafsili_id)", true);
                Application.DoEvents();

                DB.ExecuteQuery($"IF OBJECT_ID('FK_ShahriehTransfer_Tafsili_bes') IS NULL ALTER TABLE Tb_Shahrieh_Transfer " +
                                $"ADD CONSTRAINT FK_ShahriehTransfer_Tafsili_bes FOREIGN KEY (bes_tafsili_id) REFERENCES Tb_Tafsili(tafsili_id)", true);
                Application.DoEvents();

                DB.ExecuteQuery($"IF OBJECT_ID('FK_ShahriehTransfer_Student') IS NULL ALTER TABLE Tb_Shahrieh_Transfer " +
                                $"ADD CONSTRAINT FK_ShahriehTransfer_Student FOREIGN KEY (student_code) REFERENCES Tb_Student(student_code)", true);
                Application.DoEvents();
            }
            #endregion
        }
        /// <summary>
        /// Removes the Tb_Std_Status table if it exists. It then adds a foreign key from
        /// Tb_Hazine_Payment.hazine_id to Tb_Hazine.sanad_code.
        /// </summary>
        private static void Update_13990512()
        {
            DatabaseEngine DB = new DatabaseEngine();
            DBStructureContext dbBase = new DBStructureContext(PublicClass.strConn);

            //drop Tb_Std_Status
            #region upgrade drop Tb_Std_Status
            if (!(new int[] {
                100,101,102,103,104,105,109,110,113,123,124,
                    125,126,128,132,141,145,151,153,161,170,172,174,
                    179,181,185,186,188,193,194,198,200,205,206,
                    209,213,216,219,220,225,227,234,235,239,242,243,
                    246,248,253,266,269,283,289,293,295,308,314,316,
                    331,341,344,348,356,360,361,364,368,372,381,388,
                    396,401,414,421,426,429,430,431,449,465,478,479,
                    482,483,485,492,495,497,498,499,502,508,509,515,
                    525,526,527,531,532,544,547,560,567,572,575,583,
                    584,585,589,591,592,595,596,600,601,605,606,618,
                    623,625,627,628,629,630,637,642,643,645,646,647,
                    651,654,658,660,661,667,668,669,672,673,675,676,
                    680,686,681,682,683,684,685,686,687,688,
                }).Contains(CustomerInfo.dralelio_CustomerCode) && (CustomerInfo.dralelio_CustomerCode <692))
            {
                // The IF EXISTS guard keeps the DROP from failing on a database where the table is
                // already gone.
                DB.ExecuteQuery($"IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Tb_Std_Status') drop table Tb_Std_Status;", true);
                Application.DoEvents();

                // Adding this constraint fails if any existing Tb_Hazine_Payment row has a
                // hazine_id with no matching Tb_Hazine.sanad_code.
                DB.ExecuteQuery($"IF OBJECT_ID('FK_HazinePayment_Hazine') IS NULL ALTER TABLE Tb_Hazine_Payment " +
                                $"ADD CONSTRAINT FK_HazinePayment_Hazine FOREIGN KEY (hazine_id) REFERENCES Tb_Hazine(sanad_code)", true);
                Application.DoEvents();
            }
            #endregion
        }
        /// <summary>
        /// Creates Tb_Return_Payment with foreign keys to years, hesab, student and two tafsili
        /// columns. Unlike its neighbours, this step opens no DBStructureContext because it reads
        /// no rows.
        /// </summary>
        private static void Update_13990410()
        {
            DatabaseEngine DB = new DatabaseEngine();

            //return payment add table
            #region upgrade return
            if (!(new int[] {
                100,101,102,103,104,105,109,110,113,123,124,126,128,132,141,145,
                159,161,170,172,174,179,181,185,186,188,193,198,200,205,206,209,213,216,
                219,220,222,225,227,234,235,239,242,246,248,253,266,269,283,289,293,295,302,308,314,316,331,341,
                344,348,351,356,360,361,364,368,372,381,383,388,396,401,414,421,426,429,430,431,465,483,445,449,451,452,465,
                478,482,483,485,492,495,497,498,502,508,509,515,525,526,527,532,535,544,560,567,572,574,575,583,584,585,
                589,591,592,595,596,600,601,605,606,618,623,625,627,628,629,630,637,642,643,644,645,646,647,651,654,658,660,661
                }).Contains(CustomerInfo.dralelio_CustomerCode) && (CustomerInfo.dralelio_CustomerCode < 662))
            {
                // The cheque date and cheque number columns are the only nullable ones. Every
                // other column must be supplied on insert.
                DB.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Tb_Return_Payment') " +
                    "create table Tb_Return_Payment([Return_Payment_ID] [int] IDENTITY(1,1) primary key,[student_code][nvarchar](10) NOT NULL,[pay_date] [nvarchar](10) NOT NULL, " +
                        "[pay_type] [nvarchar](50) NOT NULL, [pay_value] [nvarchar](50) NOT NULL, [pay_number] [nvarchar](50) NOT NULL, [chek_date] [nvarchar](10) NULL, " +
                        "[chek_number] [nvarchar](20) NULL,[tozihat] [nvarchar](50) NOT NULL, [hesab_id] [int] NOT NULL, [year_id] [int] NOT NULL, [tafsili_id] [int] NOT NULL, [chek_tafsili_id] [int] NOT NULL );", true);

                Application.DoEvents();

                // The constraints are added only after the table-creation statement, since each
                // ALTER TABLE needs Tb_Return_Payment to exist.
                DB.ExecuteQuery($"IF OBJECT_ID('FK_Return_Payment_Year') IS NULL ALTER TABLE Tb_Return_Payment " +
                                $"ADD CONSTRAINT FK_Return_Payment_Year FOREIGN KEY (year_id) REFERENCES  Tb_Years(year_id)", true);

                Application.DoEvents();

                DB.ExecuteQuery($"IF OBJECT_ID('FK_Return_Payment_Hesab') IS NULL ALTER TABLE Tb_Return_Payment " +
                                $"ADD CONSTRAINT FK_Return_Payment_Hesab FOREIGN KEY (hesab_id) REFERENCES  Tb_Hesab(hesab_id)", true);

                Application.DoEvents();

                DB.ExecuteQuery($"IF OBJECT_ID('FK_Return_Payment_Student') IS NULL ALTER TABLE Tb_Return_Payment " +
                                $"ADD CONSTRAINT FK_Return_Payment_Student FOREIGN KEY (student_code) REFERENCES  Tb_Student(student_code)", true);

                Application.DoEvents();

                DB.ExecuteQuery($"IF OBJECT_ID('FK_Return_Payment_Tafsili') IS NULL ALTER TABLE Tb_Return_Payment " +
                                $"ADD CONSTRAINT FK_Return_Payment_Tafsili FOREIGN KEY (tafsili_id) REFERENCES  Tb_Tafsili(tafsili_id)", true);
                Application.DoEvents();

                // chek_tafsili_id gets its own constraint, separate from tafsili_id, though both
                // point at Tb_Tafsili.tafsili_id.
                DB.ExecuteQuery($"IF OBJECT_ID('FK_Tafsili_Return_Payment') IS NULL ALTER TABLE Tb_Return_Payment " +
                                $"ADD CONSTRAINT FK_Tafsili_Return_Payment FOREIGN KEY (chek_tafsili_id) REFERENCES  Tb_Tafsili(tafsili_id)", true);
                Application.DoEvents();
            }
            #endregion
        }
        /// <summary>
        /// Adds sanad_date and two tafsili columns to Tb_Extension, then ties the tafsili columns
        /// to Tb_Tafsili through foreign keys.
        /// </summary>
        private static void Update_13981205()
        {
            DatabaseEngine DB = new DatabaseEngine();
            DBStructureContext dbBase = new DBStructureContext(PublicClass.strConn);

            //upgrade takhfif cheque tafsili
            #region upgrade takhfifcheque
            if (!(new int[] {
                100,101,102,103,104,105,109,110,113,123,124,126,128,132,141,145,151,153,159,161,170,172,
                    173,174,179,181,185,186,188,193,198,200,205,206,209,213,216,219,220,222,225,227,234,235,239,242,248,
                    243,253,266,268,269,283,289,293,295,302,308,314,316,330,331,341,344,348,351,356,360,361,364,366,368,372,381,
                    382,383,388,396,401,414,421,426,429,430,431,434,437,445,449,457,471,478,482,483,485,492,495,497,498,
                    499,502,508,509,515,525,526,527,531,532,535,544,560,561,564,565,567,572,574,575,577,580,583,584,
                    585,589,591,592,595,596,600,601,605,606,611,618,619,623,625
                }).Contains(CustomerInfo.dralelio_CustomerCode) && (CustomerInfo.dralelio_CustomerCode < 626))
            {
                DB.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Extension' AND COLUMN_NAME='sanad_date' ) " +
                    "ALTER TABLE Tb_Extension ADD sanad_date nvarchar(10) NULL", true);
                Application.DoEvents();
                // The id of the first Tb_Tafsili row becomes the default for the new NOT NULL
                // columns. This requires Tb_Tafsili to hold at least one row, since FirstOrDefault
                // returns null on an empty table.
                int TafsiliID = dbBase.Tb_Tafsilis.FirstOrDefault().tafsili_id;
                // WITH VALUES fills existing rows with the default id, so they already point at a
                // real tafsili row when the foreign keys below are added.
                DB.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Extension' AND COLUMN_NAME='bes_tafsili_id' ) " +
                                "ALTER TABLE Tb_Extension ADD bed_tafsili_id int not NULL DEFAULT " + TafsiliID + " WITH VALUES;", true);
                Application.DoEvents();
                DB.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Extension' AND COLUMN_NAME='bes_tafsili_id' ) " +
                                "ALTER TABLE Tb_Extension ADD bes_tafsili_id int not NULL DEFAULT " + TafsiliID + " WITH VALUES;", true);
                Application.DoEvents();
                // These constraints are added only after both columns exist and are filled; in the
                // other order, the ALTER would reference a missing column.
                DB.ExecuteQuery("IF OBJECT_ID('FK_bed_Tafsilis_Takhfif') IS NULL ALTER TABLE Tb_Extension " +
                                "ADD CONSTRAINT FK_bed_Tafsilis_Takhfif FOREIGN KEY (bed_tafsili_id) REFERENCES Tb_Tafsili(tafsili_id)", true);
                Application.DoEvents();
                DB.ExecuteQuery("IF OBJECT_ID('FK_bes_Tafsilis_Takhfif') IS NULL ALTER TABLE Tb_Extension " +
                                "ADD CONSTRAINT FK_bes_Tafsilis_Takhfif FOREIGN KEY (bes_tafsili_id) REFERENCES Tb_Tafsili(tafsili_id)", true);
                Application.DoEvents();
            }
            #endregion
        }
        /// <summary>
        /// Widens Tb_SanadNumber.sanadType and adds columns to Tb_Hesab, Tb_daramad_payment and
        /// Tb_Hoquq. It then backfills sanad numbers for cheque payments and paid Tb_Hoquq rows
        /// that have none yet.
        /// </summary>
        private static void Update_13981101()
        {
            #region Upgrade 13981101

            if (!(new int[] {
                100,101,102,103,104,105,109,110,113,123,124,126,128,132,141,145,151,153,158,159,161,170,172,173,174,
                179,181,185,186,188,193,198,200,205,206,209,213,216,219,220,222,225,227,234,235,239,
                243,242,246,248,253,266,268,269,283,289,293,295,302,308,314,316,323,330,331,341,344,345,348,351,356,360,361,364,366,368,372,381,382,
                383,388,396,401,409,421,426,429,430,431,434,437,445,449,457,471,478,482,483,485,492,494,495,497,498,499,502,508,509,515,
                525,526,527,531,532,535,544,560,561,564,565,567,570,572,574,575,577,580,583,584,585,589,591,592,595,596,600,601,605,606,611
                }).Contains(CustomerInfo.dralelio_CustomerCode) && (CustomerInfo.dralelio_CustomerCode < 611))
            {
                DatabaseEngine DB = new DatabaseEngine();
                DBStructureContext dbBase = new DBStructureContext(PublicClass.strConn);
                // Widened before the backfill below stores its sanad type values into this column.
                DB.ExecuteQuery("ALTER TABLE Tb_SanadNumber ALTER COLUMN sanadType nvarchar(50) NOT NULL;", true);
                Application.DoEvents();
                DB.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Hesab' AND COLUMN_NAME='have_hesab' ) " +
                                "ALTER TABLE Tb_Hesab ADD have_hesab bit not null default 1", true);
                Application.DoEvents();
                // As in the previous steps, the first tafsili id is the default that fills
                // existing payment rows before the foreign key on chek_tafsili_id is added.
                var TafsID = dbBase.Tb_Tafsilis.FirstOrDefault().tafsili_id;
                DB.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_daramad_payment' AND COLUMN_NAME='chek_tafsili_id' ) " +
                                "ALTER TABLE Tb_daramad_payment ADD chek_tafsili_id int not NULL DEFAULT " + TafsID + " WITH VALUES;", true);
                Application.DoEvents();
                DB.ExecuteQuery("IF OBJECT_ID('FK_chek_Tafsilis_Daramad_Payment') IS NULL ALTER TABLE Tb_daramad_payment " +
                                "ADD CONSTRAINT FK_chek_Tafsilis_Daramad_Payment FOREIGN KEY (chek_tafsili_id) REFERENCES Tb_Tafsili(tafsili_id)", true);
                Application.DoEvents();
                DB.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Hoquq' AND COLUMN_NAME='sabt_date' ) " +
                                "ALTER TABLE Tb_Hoquq ADD sabt_date nvarchar(10) NULL", true);
                Application.DoEvents();
                // Must follow the column add. Only rows still NULL are copied from pay_date, so a
                // rerun leaves dates already set unchanged.
                DB.ExecuteQuery("UPDATE Tb_Hoquq SET sabt_date=pay_date WHERE sabt_date IS NULL", true);
                Application.DoEvents();
                // DarmadSanads is a query of resID values already recorded under this sanad type.
                // Payments whose pay_id appears there are skipped, so each payment is backfilled
                // at most once across runs.
                var DarmadSanads = dbBase.Tb_SanadNumbers.Where(x => x.sanadType== "طرح_چک").Select(s => s.resID);
                var tbDaramad = dbBase.Tb_daramad_payments.Where(x => x.pay_type == "چک (وصول شده)" && !DarmadSanads.Contains(x.pay_id));
                foreach (Tb_daramad_payment DaramAd in tbDaramad)
                {
                    // The year comes from the payment's parent Tb_daramad row, reached through the
                    // navigation property.
                    PublicClass.InsertSanadNumber("طرح_چک", DaramAd.pay_id, DaramAd.Tb_daramad.year_id, false);
                    Application.DoEvents();
                }
                // The same skip-existing pattern as for payments, matching hoquq_code against
                // resID for this sanad type.
                var HoquqSanads = dbBase.Tb_SanadNumbers.Where(x => x.sanadType == "حقوق_پرداخت").Select(s=>s.resID);
                var tbHoquq = dbBase.Tb_Hoquqs.Where(x => (x.payment_status=="پرداخت شده" && !HoquqSanads.Contains(x.hoquq_code)));
                foreach (Tb_Hoquq Hoquq in tbHoquq)
                {
                    // year_id is nullable here, so reading .Value requires every matched row to
                    // have a year set.
                    PublicClass.InsertSanadNumber("حقوق_پرداخت", Hoquq.hoquq_code, Hoquq.year_id.Value, false);
                    Application.DoEvents();
                }
            }
            #endregion
        }
        /// <summary>
        /// Adds payment_status and bes_tafsili_id to Tb_Hoquq. Existing rows receive defaults,
        /// which later steps rely on.
        /// </summary>
        private static void Update_13980915()
        {
            #region Upgrade 13980915

            if (!(new int[] {
                100,101,102,103,104,105,109,110,113,123,124,125,126,127,128,132,134,138,141,145,151,153,158,159,161,170,172,
                173,174,179,181,185,186,188,193,198,200,205,209,213,216,219,220,222,225,227,234,235,239,242,243,246,248,253,
                266,268,269,283,289,293,295,302,308,314,316,323,330,331,341,344,345,348,351,356,360,361,364,368,372,381,382,
                383,388,396,397,401,409,414,421,426,429,430,431,434,437,443,449,451,457,471,478,482,483,485,492,494,497,498,
                499,502,508,509,515,525,526,527,531,532,535,542,544,547,548,554,560,561,564,
            }).Contains(CustomerInfo.dralelio_CustomerCode) && (CustomerInfo.dralelio_CustomerCode <565))
            {
                DatabaseEngine DB = new DatabaseEngine();
                DBStructureContext dbBase = new DBStructureContext(PublicClass.strConn);
                // Existing rows get the default status through WITH VALUES. Update_13981101
                // filters on that exact status literal, so these rows are picked up by its
                // backfill.
                DB.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Hoquq' AND COLUMN_NAME='payment_status' ) " +
                                "ALTER TABLE Tb_Hoquq ADD payment_status nvarchar(30) NOT NULL DEFAULT N'پرداخت شده' WITH VALUES;", true);
                Application.DoEvents();
                // Existing rows receive the first tafsili id as their bes_tafsili_id, which
                // requires Tb_Tafsili to have at least one row.
                var TafsiliID = dbBase.Tb_Tafsilis.FirstOrDefault().tafsili_id;
                DB.ExecuteQuery("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Tb_Hoquq' AND COLUMN_NAME='bes_tafsili_id' ) " +
                                "ALTER TABLE Tb_Hoquq ADD bes_tafsili_id int NOT NULL DEFAULT " + TafsiliID + " WITH VALUES;", true);
                Application.DoEvents();
            }
            #endregion
        }
    }
}
