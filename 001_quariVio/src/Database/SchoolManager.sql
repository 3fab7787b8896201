-- SchoolManager database schema (T-SQL).
-- Stands where the vendor's SchoolManager.mdf stood: DatabaseEngine.DB_Attach runs sp_attach_db, and the
-- SQL Server stand-in builds the new database from this script. It also runs on SQL Server itself.
-- Every table the 47 entity classes in src/Models map, with the columns of their [Column] attributes,
-- the primary keys, the identities and the foreign keys under the names the code drops and re-adds
-- (Frm_Students.5.cs, Frm_Members.cs, Program*.cs), cascading where the Update_* steps made them cascade.
-- Then the rows a new installation needs before anyone logs in: the user "admin" (password admin123,
-- stored as CryptorEngine.Encrypt stores it with SecurityKey "quariVio-SchoolManager"), the current
-- school year and the Tb_Settings row (no trial values). Program.PrepareExtraRecords adds the rest.

CREATE TABLE [dbo].[Tb_Years] (
    [year_id] int IDENTITY(1,1) NOT NULL,
    [year_title] nvarchar(9) NOT NULL,
    [year_active] bit NOT NULL,
    CONSTRAINT [PK_Tb_Years] PRIMARY KEY ([year_id])
)
GO

CREATE TABLE [dbo].[Tb_Settings] (
    [id] int NOT NULL,
    [LC] nvarchar(50) NOT NULL,
    [LL] nvarchar(50) NOT NULL,
    [LA] nvarchar(50) NOT NULL,
    [smspanel_number] nvarchar(50) NOT NULL,
    [smspanel_username] nvarchar(50) NOT NULL,
    [smspanel_password] nvarchar(50) NOT NULL,
    [CustomerCode] int NULL,
    CONSTRAINT [PK_Tb_Settings] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[Tb_User] (
    [user_code] int NOT NULL,
    [username] nvarchar(50) NOT NULL,
    [password] nvarchar(100) NOT NULL,
    [name] nvarchar(50) NOT NULL,
    [member_access] nvarchar(50) NOT NULL,
    [student_access] nvarchar(50) NOT NULL,
    [shahrieh_access] nvarchar(50) NOT NULL,
    [sms_access] nvarchar(50) NOT NULL,
    [setting_access] nvarchar(50) NOT NULL,
    [flag] int NOT NULL,
    [qest_access] nvarchar(50) NOT NULL,
    [shahrieh_setting_access] nvarchar(50) NOT NULL,
    [hesabdari_access] nvarchar(50) NOT NULL,
    [reports_access] nvarchar(100) NOT NULL,
    [year_access] nvarchar(50) NOT NULL,
    CONSTRAINT [PK_Tb_User] PRIMARY KEY ([user_code])
)
GO

CREATE TABLE [dbo].[Tb_Schools] (
    [school_code] int NOT NULL,
    CONSTRAINT [PK_Tb_Schools] PRIMARY KEY ([school_code])
)
GO

CREATE TABLE [dbo].[Tb_Year_School] (
    [id] int IDENTITY(1,1) NOT NULL,
    [school_code] int NOT NULL,
    [year_id] int NOT NULL,
    CONSTRAINT [PK_Tb_Year_School] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[Tb_Kol] (
    [kol_id] int IDENTITY(1,1) NOT NULL,
    [kol_code] nvarchar(5) NOT NULL,
    [kol_title] nvarchar(50) NOT NULL,
    [kol_type] nvarchar(50) NOT NULL,
    [kol_subtype] nvarchar(50) NULL,
    CONSTRAINT [PK_Tb_Kol] PRIMARY KEY ([kol_id])
)
GO

CREATE TABLE [dbo].[Tb_Moein] (
    [moein_id] int IDENTITY(1,1) NOT NULL,
    [moein_code] nvarchar(5) NOT NULL,
    [moein_title] nvarchar(50) NOT NULL,
    [kol_id] int NOT NULL,
    CONSTRAINT [PK_Tb_Moein] PRIMARY KEY ([moein_id])
)
GO

CREATE TABLE [dbo].[Tb_Tafsili] (
    [tafsili_id] int IDENTITY(1,1) NOT NULL,
    [tafsili_code] nvarchar(50) NOT NULL,
    [tafsili_title] nvarchar(50) NOT NULL,
    [moein_id] int NOT NULL,
    CONSTRAINT [PK_Tb_Tafsili] PRIMARY KEY ([tafsili_id])
)
GO

CREATE TABLE [dbo].[Tb_Hesab] (
    [hesab_id] int IDENTITY(1,1) NOT NULL,
    [hesab_title] nvarchar(50) NOT NULL,
    [bank_name] nvarchar(50) NULL,
    [shobe_code] nvarchar(5) NULL,
    [shobe_name] nvarchar(50) NULL,
    [hesab_number] nvarchar(50) NULL,
    [hesab_shaba] nvarchar(50) NULL,
    [hesab_firstvalue] nvarchar(50) NOT NULL,
    [tafsili_id] int NOT NULL,
    [hesab_type] int NOT NULL,
    [have_hesab] bit NOT NULL,
    CONSTRAINT [PK_Tb_Hesab] PRIMARY KEY ([hesab_id])
)
GO

CREATE TABLE [dbo].[Tb_Contact] (
    [contact_id] int IDENTITY(1,1) NOT NULL,
    [contact_name] nvarchar(50) NOT NULL,
    [unique_code] nvarchar(20) NULL,
    [address] nvarchar(100) NULL,
    [tell] nvarchar(11) NULL,
    [contact_type] nvarchar(50) NULL,
    CONSTRAINT [PK_Tb_Contact] PRIMARY KEY ([contact_id])
)
GO

CREATE TABLE [dbo].[Tb_Vahed] (
    [vahed_code] int NOT NULL,
    [title] nvarchar(50) NOT NULL,
    CONSTRAINT [PK_Tb_Vahed] PRIMARY KEY ([vahed_code])
)
GO

CREATE TABLE [dbo].[Tb_Base] (
    [base_code] int NOT NULL,
    [maghta] nvarchar(50) NOT NULL,
    [base_name] nvarchar(50) NOT NULL,
    [year_id] int NULL,
    CONSTRAINT [PK_Tb_Base] PRIMARY KEY ([base_code])
)
GO

CREATE TABLE [dbo].[Tb_Class] (
    [class_code] int NOT NULL,
    [base_code] int NOT NULL,
    [class_name] nvarchar(50) NOT NULL,
    CONSTRAINT [PK_Tb_Class] PRIMARY KEY ([class_code])
)
GO

CREATE TABLE [dbo].[Tb_Service] (
    [service_code] int NOT NULL,
    [title] nvarchar(50) NOT NULL,
    [hazineh] nvarchar(50) NOT NULL,
    [year_id] int NULL,
    CONSTRAINT [PK_Tb_Service] PRIMARY KEY ([service_code])
)
GO

CREATE TABLE [dbo].[Tb_Student] (
    [student_code] nvarchar(10) NOT NULL,
    [name] nvarchar(50) NOT NULL,
    [family] nvarchar(50) NOT NULL,
    [mcode] nvarchar(10) NULL,
    [sex] nvarchar(10) NULL,
    [birthday] nvarchar(10) NULL,
    [city] nvarchar(50) NULL,
    [birthday_city] nvarchar(50) NULL,
    [mobile] nvarchar(11) NULL,
    [address] nvarchar(500) NULL,
    [postcode] nvarchar(10) NULL,
    [oldBedehi] nvarchar(50) NULL,
    [shift] nvarchar(50) NULL,
    CONSTRAINT [PK_Tb_Student] PRIMARY KEY ([student_code])
)
GO

CREATE TABLE [dbo].[Tb_Parent] (
    [parent_code] int IDENTITY(1,1) NOT NULL,
    [student_code] nvarchar(10) NOT NULL,
    [parent_name] nvarchar(50) NULL,
    [relation] nvarchar(50) NULL,
    [educated] nvarchar(50) NULL,
    [reshteh] nvarchar(50) NULL,
    [job] nvarchar(50) NULL,
    [job_address] nvarchar(500) NULL,
    [home_tell] nvarchar(11) NULL,
    [job_tell] nvarchar(11) NULL,
    [mobile] nvarchar(11) NULL,
    CONSTRAINT [PK_Tb_Parent] PRIMARY KEY ([parent_code])
)
GO

CREATE TABLE [dbo].[Tb_Year_Student] (
    [id] int IDENTITY(1,1) NOT NULL,
    [year_id] int NOT NULL,
    [student_code] nvarchar(10) NOT NULL,
    [service_code] int NOT NULL,
    [class_code] int NOT NULL,
    [flag] int NOT NULL,
    CONSTRAINT [PK_Tb_Year_Student] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[Tb_Extension] (
    [id] int IDENTITY(1,1) NOT NULL,
    [student_code] nvarchar(10) NOT NULL,
    [takhfif_value] nvarchar(50) NOT NULL,
    [tozihat] nvarchar(100) NULL,
    [year_id] int NULL,
    [service_value] nvarchar(50) NOT NULL,
    [sanad_date] nvarchar(10) NULL,
    [bed_tafsili_id] int NOT NULL,
    [bes_tafsili_id] int NOT NULL,
    CONSTRAINT [PK_Tb_Extension] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[Tb_Shahrieh_new] (
    [shahrieh_code] int IDENTITY(1,1) NOT NULL,
    [shahrieh_title] nvarchar(50) NOT NULL,
    [shahrieh_value] nvarchar(50) NOT NULL,
    [year_id] int NULL,
    CONSTRAINT [PK_Tb_Shahrieh_new] PRIMARY KEY ([shahrieh_code])
)
GO

CREATE TABLE [dbo].[Tb_Shahrieh] (
    [id] int IDENTITY(1,1) NOT NULL,
    [class_code] int NOT NULL,
    [shahrieh_code] int NULL,
    CONSTRAINT [PK_Tb_Shahrieh] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[Tb_Shahrieh_std] (
    [id] int IDENTITY(1,1) NOT NULL,
    [shahrieh_code] int NOT NULL,
    [student_code] nvarchar(10) NOT NULL,
    [year_id] int NOT NULL,
    CONSTRAINT [PK_Tb_Shahrieh_std] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[Tb_Payment] (
    [shahrieh_code] int IDENTITY(1,1) NOT NULL,
    [student_code] nvarchar(10) NOT NULL,
    [pay_date] nvarchar(10) NOT NULL,
    [pay_type] nvarchar(50) NOT NULL,
    [pay_value] nvarchar(50) NOT NULL,
    [pay_number] nvarchar(50) NOT NULL,
    [chek_date] nvarchar(10) NULL,
    [chek_number] nvarchar(20) NULL,
    [chek_bank] nvarchar(50) NULL,
    [tozihat] nvarchar(50) NOT NULL,
    [user_code] int NOT NULL,
    [reason] nvarchar(50) NOT NULL,
    [hesab_id] int NULL,
    [year_id] int NULL,
    [tafsili_id] int NOT NULL,
    [chek_tafsili_id] int NOT NULL,
    CONSTRAINT [PK_Tb_Payment] PRIMARY KEY ([shahrieh_code])
)
GO

CREATE TABLE [dbo].[Tb_Return_Payment] (
    [Return_Payment_ID] int IDENTITY(1,1) NOT NULL,
    [student_code] nvarchar(10) NOT NULL,
    [pay_date] nvarchar(10) NOT NULL,
    [pay_type] nvarchar(50) NOT NULL,
    [pay_value] nvarchar(50) NOT NULL,
    [pay_number] nvarchar(50) NOT NULL,
    [chek_date] nvarchar(10) NULL,
    [chek_number] nvarchar(20) NULL,
    [tozihat] nvarchar(50) NOT NULL,
    [hesab_id] int NOT NULL,
    [year_id] int NOT NULL,
    [tafsili_id] int NOT NULL,
    [chek_tafsili_id] int NOT NULL,
    CONSTRAINT [PK_Tb_Return_Payment] PRIMARY KEY ([Return_Payment_ID])
)
GO

CREATE TABLE [dbo].[Tb_Shahrieh_Transfer] (
    [shahrieh_transfer_id] int IDENTITY(1,1) NOT NULL,
    [student_code] nvarchar(10) NOT NULL,
    [year_id_from] int NOT NULL,
    [year_id_to] int NOT NULL,
    [shahrieh_transfer_date] nvarchar(10) NOT NULL,
    [shahrieh_transfer_value] nvarchar(50) NOT NULL,
    [shahrieh_transfer_type] nvarchar(10) NOT NULL,
    [bed_tafsili_id] int NOT NULL,
    [bes_tafsili_id] int NOT NULL,
    [shahrieh_transfer_desc] nvarchar(max) NULL,
    CONSTRAINT [PK_Tb_Shahrieh_Transfer] PRIMARY KEY ([shahrieh_transfer_id])
)
GO

CREATE TABLE [dbo].[Tb_Qest] (
    [id] int IDENTITY(1,1) NOT NULL,
    [student_code] nvarchar(10) NOT NULL,
    [q_count] int NOT NULL,
    [q_startDate] int NOT NULL,
    [q_value] nvarchar(30) NOT NULL,
    [year_id] int NULL,
    CONSTRAINT [PK_Tb_Qest] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[Tb_RegSanad] (
    [regsanad_id] int IDENTITY(1,1) NOT NULL,
    [sanad_date] nvarchar(10) NOT NULL,
    [student_code] nvarchar(10) NOT NULL,
    [bedehkar_id] int NOT NULL,
    [bestankar_id] int NOT NULL,
    [year_id] int NOT NULL,
    CONSTRAINT [PK_Tb_RegSanad] PRIMARY KEY ([regsanad_id])
)
GO

CREATE TABLE [dbo].[Tb_Zemanat] (
    [zemanat_id] int IDENTITY(1,1) NOT NULL,
    [student_code] nvarchar(10) NOT NULL,
    [chek_value] nvarchar(50) NOT NULL,
    [chek_number] nvarchar(50) NOT NULL,
    [bank_name] nvarchar(50) NOT NULL,
    [tozihat] nvarchar(max) NOT NULL,
    [year_id] int NOT NULL,
    [sanad_date] nvarchar(10) NULL,
    [bedehkar_id] int NOT NULL,
    [bestankar_id] int NOT NULL,
    CONSTRAINT [PK_Tb_Zemanat] PRIMARY KEY ([zemanat_id])
)
GO

CREATE TABLE [dbo].[Tb_daramad] (
    [daramad_id] int IDENTITY(1,1) NOT NULL,
    [daramad_title] nvarchar(50) NOT NULL,
    [daramad_value] nvarchar(15) NOT NULL,
    [daramad_desc] nvarchar(100) NOT NULL,
    [year_id] int NOT NULL,
    [tafsili_id] int NOT NULL,
    [daramad_date] nvarchar(10) NOT NULL,
    [bedehkar_id] int NOT NULL,
    [bestankar_id] int NOT NULL,
    CONSTRAINT [PK_Tb_daramad] PRIMARY KEY ([daramad_id])
)
GO

CREATE TABLE [dbo].[Tb_daramad_payment] (
    [pay_id] int IDENTITY(1,1) NOT NULL,
    [pay_date] nvarchar(10) NOT NULL,
    [pay_type] nvarchar(50) NOT NULL,
    [pay_value] nvarchar(50) NOT NULL,
    [pay_number] nvarchar(50) NOT NULL,
    [chek_date] nvarchar(10) NULL,
    [chek_number] nvarchar(20) NULL,
    [chek_bank] nvarchar(50) NULL,
    [tozihat] nvarchar(50) NOT NULL,
    [student_code] nvarchar(10) NOT NULL,
    [daramad_id] int NOT NULL,
    [hesab_id] int NULL,
    [tafsili_id] int NOT NULL,
    [chek_tafsili_id] int NOT NULL,
    CONSTRAINT [PK_Tb_daramad_payment] PRIMARY KEY ([pay_id])
)
GO

CREATE TABLE [dbo].[Tb_daramadStudent_interface] (
    [id] int IDENTITY(1,1) NOT NULL,
    [daramad_id] int NOT NULL,
    [student_code] nvarchar(10) NOT NULL,
    CONSTRAINT [PK_Tb_daramadStudent_interface] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[Tb_Hazine] (
    [sanad_code] int IDENTITY(1,1) NOT NULL,
    [sanad_date] nvarchar(10) NULL,
    [attach_count] int NULL,
    [money] nvarchar(30) NULL,
    [tozihat] nvarchar(60) NULL,
    [hesab_id] int NULL,
    [sanad_time] nvarchar(8) NULL,
    [year_id] int NULL,
    [pay_type] nvarchar(50) NOT NULL,
    [chek_number] nvarchar(50) NULL,
    [chek_date] nvarchar(10) NULL,
    [tafsili_id] int NOT NULL,
    CONSTRAINT [PK_Tb_Hazine] PRIMARY KEY ([sanad_code])
)
GO

CREATE TABLE [dbo].[Tb_Hazine_Item] (
    [hazine_item_id] int IDENTITY(1,1) NOT NULL,
    [hazine_id] int NOT NULL,
    [hazine_item_date] nvarchar(10) NOT NULL,
    [hazine_item_value] nvarchar(50) NOT NULL,
    [hazine_item_desc] nvarchar(max) NULL,
    [tafsili_id] int NOT NULL,
    [contact_id] int NOT NULL,
    [vahed_code] int NOT NULL,
    CONSTRAINT [PK_Tb_Hazine_Item] PRIMARY KEY ([hazine_item_id])
)
GO

CREATE TABLE [dbo].[Tb_Hazine_Payment] (
    [hazine_payment_id] int IDENTITY(1,1) NOT NULL,
    [hazine_id] int NOT NULL,
    [hazine_payment_date] nvarchar(10) NOT NULL,
    [hazine_payment_value] nvarchar(50) NOT NULL,
    [hazine_payment_type] nvarchar(50) NOT NULL,
    [hesab_id] int NOT NULL,
    [hazine_payment_desc] nvarchar(max) NULL,
    [hazine_payment_chekNo] nvarchar(50) NULL,
    [hazine_payment_chekDate] nvarchar(10) NULL,
    [tafsili_id] int NOT NULL,
    CONSTRAINT [PK_Tb_Hazine_Payment] PRIMARY KEY ([hazine_payment_id])
)
GO

CREATE TABLE [dbo].[Tb_Sanad] (
    [sanad_code] int IDENTITY(1,1) NOT NULL,
    [sanad_date] nvarchar(10) NULL,
    [attach_count] int NULL,
    [tafzili] nvarchar(10) NULL,
    [money] nvarchar(30) NULL,
    [tozihat] nvarchar(60) NULL,
    [hesab_id] int NULL,
    [sanad_time] nvarchar(8) NULL,
    [pay_type] nvarchar(20) NOT NULL,
    CONSTRAINT [PK_Tb_Sanad] PRIMARY KEY ([sanad_code])
)
GO

CREATE TABLE [dbo].[Tb_ManualSanad] (
    [manualsanad_id] int IDENTITY(1,1) NOT NULL,
    [sanad_date] nvarchar(10) NOT NULL,
    [attached_count] int NOT NULL,
    [sanad_desc] nvarchar(100) NULL,
    [year_id] int NOT NULL,
    CONSTRAINT [PK_Tb_ManualSanad] PRIMARY KEY ([manualsanad_id])
)
GO

CREATE TABLE [dbo].[Tb_ManualSanad_Bedehkar] (
    [manualsanad_bedehkar_id] int IDENTITY(1,1) NOT NULL,
    [tafsili_id] int NOT NULL,
    [row_value] nvarchar(50) NOT NULL,
    [row_desc] nvarchar(max) NULL,
    [contact_status] bit NOT NULL,
    [taraf_hesab_type] int NOT NULL,
    [taraf_hesab_id] nvarchar(50) NOT NULL,
    [manualsanad_id] int NOT NULL,
    [hesab_type] int NOT NULL,
    [hesab_id] int NOT NULL,
    CONSTRAINT [PK_Tb_ManualSanad_Bedehkar] PRIMARY KEY ([manualsanad_bedehkar_id])
)
GO

CREATE TABLE [dbo].[Tb_ManualSanad_Bestankar] (
    [manualsanad_bestankar_id] int IDENTITY(1,1) NOT NULL,
    [tafsili_id] int NOT NULL,
    [row_value] nvarchar(50) NOT NULL,
    [row_desc] nvarchar(max) NULL,
    [contact_status] bit NOT NULL,
    [taraf_hesab_type] int NOT NULL,
    [taraf_hesab_id] nvarchar(50) NOT NULL,
    [manualsanad_id] int NOT NULL,
    [hesab_type] int NOT NULL,
    [hesab_id] int NOT NULL,
    CONSTRAINT [PK_Tb_ManualSanad_Bestankar] PRIMARY KEY ([manualsanad_bestankar_id])
)
GO

CREATE TABLE [dbo].[Tb_Variz] (
    [variz_id] int IDENTITY(1,1) NOT NULL,
    [fromHesab] int NOT NULL,
    [hesab_id] int NOT NULL,
    [variz_value] nvarchar(50) NOT NULL,
    [variz_date] nvarchar(50) NOT NULL,
    [tozihat] nvarchar(50) NULL,
    [year_id] int NOT NULL,
    [variz_type] int NULL,
    CONSTRAINT [PK_Tb_Variz] PRIMARY KEY ([variz_id])
)
GO

CREATE TABLE [dbo].[Tb_SanadNumber] (
    [id] bigint IDENTITY(1,1) NOT NULL,
    [sanadNum] int NOT NULL,
    [sanadType] nvarchar(50) NOT NULL,
    [resID] int NOT NULL,
    [year_id] int NOT NULL,
    CONSTRAINT [PK_Tb_SanadNumber] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[Tb_Member] (
    [member_code] int NOT NULL,
    [name] nvarchar(50) NOT NULL,
    [family] nvarchar(50) NOT NULL,
    [mcode] nvarchar(10) NOT NULL,
    [birthday] nvarchar(10) NOT NULL,
    [sex] nvarchar(3) NOT NULL,
    [marital] nvarchar(5) NOT NULL,
    [tell] nvarchar(11) NOT NULL,
    [mobile] nvarchar(11) NOT NULL,
    [email] nvarchar(50) NOT NULL,
    [post_code] nvarchar(10) NOT NULL,
    [address] nvarchar(500) NOT NULL,
    [register_date] nvarchar(10) NOT NULL,
    [description] nvarchar(500) NOT NULL,
    [flag] int NOT NULL,
    [HesabNo] nvarchar(50) NULL,
    CONSTRAINT [PK_Tb_Member] PRIMARY KEY ([member_code])
)
GO

CREATE TABLE [dbo].[Tb_Semat] (
    [semat_code] int NOT NULL,
    [title] nvarchar(50) NOT NULL,
    CONSTRAINT [PK_Tb_Semat] PRIMARY KEY ([semat_code])
)
GO

CREATE TABLE [dbo].[Tb_Year_Member] (
    [id] int IDENTITY(1,1) NOT NULL,
    [year_id] int NOT NULL,
    [member_code] int NOT NULL,
    [semat_code] int NOT NULL,
    CONSTRAINT [PK_Tb_Year_Member] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[Tb_Document] (
    [document_code] int NOT NULL,
    [member_code] int NOT NULL,
    [title] nvarchar(50) NOT NULL,
    [receipt_date] nvarchar(10) NOT NULL,
    [institution_name] nvarchar(50) NOT NULL,
    CONSTRAINT [PK_Tb_Document] PRIMARY KEY ([document_code])
)
GO

CREATE TABLE [dbo].[Tb_WorkHistory] (
    [work_code] int NOT NULL,
    [member_code] int NOT NULL,
    [workstation] nvarchar(50) NOT NULL,
    [city] nvarchar(50) NOT NULL,
    [post] nvarchar(50) NOT NULL,
    [times] int NOT NULL,
    CONSTRAINT [PK_Tb_WorkHistory] PRIMARY KEY ([work_code])
)
GO

CREATE TABLE [dbo].[Tb_Hoquq] (
    [hoquq_code] int NOT NULL,
    [member_code] int NOT NULL,
    [pay_date] nvarchar(10) NOT NULL,
    [pay_value] nvarchar(50) NOT NULL,
    [description] nvarchar(500) NOT NULL,
    [hesab_id] int NULL,
    [year_id] int NULL,
    [tafsili_id] int NOT NULL,
    [payment_status] nvarchar(30) NOT NULL,
    [bes_tafsili_id] int NOT NULL,
    [sabt_date] nvarchar(10) NULL,
    CONSTRAINT [PK_Tb_Hoquq] PRIMARY KEY ([hoquq_code])
)
GO

CREATE TABLE [dbo].[Tb_SMS] (
    [sms_code] int NOT NULL,
    [send_date] nvarchar(10) NOT NULL,
    [send_time] nvarchar(8) NOT NULL,
    [sms_type] nvarchar(7) NOT NULL,
    [page_count] int NOT NULL,
    [message_text] nvarchar(300) NOT NULL,
    [send_count] int NOT NULL,
    [dontsend_count] int NOT NULL,
    [user_code] int NOT NULL,
    [year_id] int NULL,
    CONSTRAINT [PK_Tb_SMS] PRIMARY KEY ([sms_code])
)
GO

CREATE TABLE [dbo].[Tb_SMS_List] (
    [id] int IDENTITY(1,1) NOT NULL,
    [sms_code] int NOT NULL,
    [contact_name] nvarchar(100) NULL,
    [contact_title] nvarchar(200) NULL,
    [number] nvarchar(20) NULL,
    [send_status] nvarchar(10) NULL,
    CONSTRAINT [PK_Tb_SMS_List] PRIMARY KEY ([id])
)
GO

ALTER TABLE [dbo].[Tb_Year_School] ADD CONSTRAINT [FK_YearSchool_School] FOREIGN KEY ([school_code]) REFERENCES [dbo].[Tb_Schools] ([school_code])
GO

ALTER TABLE [dbo].[Tb_Year_School] ADD CONSTRAINT [FK_YearSchool_Year] FOREIGN KEY ([year_id]) REFERENCES [dbo].[Tb_Years] ([year_id])
GO

ALTER TABLE [dbo].[Tb_Moein] ADD CONSTRAINT [FK_Moein_Kol] FOREIGN KEY ([kol_id]) REFERENCES [dbo].[Tb_Kol] ([kol_id]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_Tafsili] ADD CONSTRAINT [FK_Tafsili_Moein] FOREIGN KEY ([moein_id]) REFERENCES [dbo].[Tb_Moein] ([moein_id]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_Hesab] ADD CONSTRAINT [FK_Hesab_Tafsili] FOREIGN KEY ([tafsili_id]) REFERENCES [dbo].[Tb_Tafsili] ([tafsili_id]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_Base] ADD CONSTRAINT [FK_Year_Base] FOREIGN KEY ([year_id]) REFERENCES [dbo].[Tb_Years] ([year_id]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_Class] ADD CONSTRAINT [FK_Tb_Class_Tb_Base] FOREIGN KEY ([base_code]) REFERENCES [dbo].[Tb_Base] ([base_code])
GO

ALTER TABLE [dbo].[Tb_Service] ADD CONSTRAINT [FK_Year_Service] FOREIGN KEY ([year_id]) REFERENCES [dbo].[Tb_Years] ([year_id]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_Parent] ADD CONSTRAINT [FK_Tb_Parent_Tb_Student] FOREIGN KEY ([student_code]) REFERENCES [dbo].[Tb_Student] ([student_code])
GO

ALTER TABLE [dbo].[Tb_Year_Student] ADD CONSTRAINT [FK_Class_YearStudent] FOREIGN KEY ([class_code]) REFERENCES [dbo].[Tb_Class] ([class_code]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_Year_Student] ADD CONSTRAINT [FK_Service_YearStudent] FOREIGN KEY ([service_code]) REFERENCES [dbo].[Tb_Service] ([service_code])
GO

ALTER TABLE [dbo].[Tb_Year_Student] ADD CONSTRAINT [FK_Student_YearStudent] FOREIGN KEY ([student_code]) REFERENCES [dbo].[Tb_Student] ([student_code]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_Year_Student] ADD CONSTRAINT [FK_Years_YearStudent] FOREIGN KEY ([year_id]) REFERENCES [dbo].[Tb_Years] ([year_id]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_Extension] ADD CONSTRAINT [FK_Tb_Extension_Tb_Student] FOREIGN KEY ([student_code]) REFERENCES [dbo].[Tb_Student] ([student_code])
GO

ALTER TABLE [dbo].[Tb_Extension] ADD CONSTRAINT [FK_bed_Tafsilis_Takhfif] FOREIGN KEY ([bed_tafsili_id]) REFERENCES [dbo].[Tb_Tafsili] ([tafsili_id])
GO

ALTER TABLE [dbo].[Tb_Extension] ADD CONSTRAINT [FK_bes_Tafsilis_Takhfif] FOREIGN KEY ([bes_tafsili_id]) REFERENCES [dbo].[Tb_Tafsili] ([tafsili_id])
GO

ALTER TABLE [dbo].[Tb_Extension] ADD CONSTRAINT [FK_Year_Extension] FOREIGN KEY ([year_id]) REFERENCES [dbo].[Tb_Years] ([year_id]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_Shahrieh_new] ADD CONSTRAINT [FK_Year_ShahriehNew] FOREIGN KEY ([year_id]) REFERENCES [dbo].[Tb_Years] ([year_id]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_Shahrieh] ADD CONSTRAINT [FK_Tb_Shahrieh_Tb_Class] FOREIGN KEY ([class_code]) REFERENCES [dbo].[Tb_Class] ([class_code])
GO

ALTER TABLE [dbo].[Tb_Shahrieh] ADD CONSTRAINT [FK_Shahrieh_new_Shahrieh] FOREIGN KEY ([shahrieh_code]) REFERENCES [dbo].[Tb_Shahrieh_new] ([shahrieh_code]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_Shahrieh_std] ADD CONSTRAINT [FK_ShahriehNew_ShahriehStd] FOREIGN KEY ([shahrieh_code]) REFERENCES [dbo].[Tb_Shahrieh_new] ([shahrieh_code]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_Shahrieh_std] ADD CONSTRAINT [FK_Student_ShahriehStd] FOREIGN KEY ([student_code]) REFERENCES [dbo].[Tb_Student] ([student_code]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_Shahrieh_std] ADD CONSTRAINT [FK_Year_ShahriehStd] FOREIGN KEY ([year_id]) REFERENCES [dbo].[Tb_Years] ([year_id])
GO

ALTER TABLE [dbo].[Tb_Payment] ADD CONSTRAINT [FK_Hesab_Payment] FOREIGN KEY ([hesab_id]) REFERENCES [dbo].[Tb_Hesab] ([hesab_id]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_Payment] ADD CONSTRAINT [FK_Tb_Payment_Tb_Student] FOREIGN KEY ([student_code]) REFERENCES [dbo].[Tb_Student] ([student_code])
GO

ALTER TABLE [dbo].[Tb_Payment] ADD CONSTRAINT [FK_chek_Tafsilis_Payment] FOREIGN KEY ([chek_tafsili_id]) REFERENCES [dbo].[Tb_Tafsili] ([tafsili_id])
GO

ALTER TABLE [dbo].[Tb_Payment] ADD CONSTRAINT [FK_Payment_Tafsili] FOREIGN KEY ([tafsili_id]) REFERENCES [dbo].[Tb_Tafsili] ([tafsili_id])
GO

ALTER TABLE [dbo].[Tb_Payment] ADD CONSTRAINT [FK_Tb_Payment_Tb_User] FOREIGN KEY ([user_code]) REFERENCES [dbo].[Tb_User] ([user_code])
GO

ALTER TABLE [dbo].[Tb_Payment] ADD CONSTRAINT [FK_Year_Payment] FOREIGN KEY ([year_id]) REFERENCES [dbo].[Tb_Years] ([year_id]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_Return_Payment] ADD CONSTRAINT [FK_Return_Payment_Hesab] FOREIGN KEY ([hesab_id]) REFERENCES [dbo].[Tb_Hesab] ([hesab_id])
GO

ALTER TABLE [dbo].[Tb_Return_Payment] ADD CONSTRAINT [FK_Return_Payment_Student] FOREIGN KEY ([student_code]) REFERENCES [dbo].[Tb_Student] ([student_code])
GO

ALTER TABLE [dbo].[Tb_Return_Payment] ADD CONSTRAINT [FK_Return_Payment_Tafsili] FOREIGN KEY ([tafsili_id]) REFERENCES [dbo].[Tb_Tafsili] ([tafsili_id])
GO

ALTER TABLE [dbo].[Tb_Return_Payment] ADD CONSTRAINT [FK_Tafsili_Return_Payment] FOREIGN KEY ([chek_tafsili_id]) REFERENCES [dbo].[Tb_Tafsili] ([tafsili_id])
GO

ALTER TABLE [dbo].[Tb_Return_Payment] ADD CONSTRAINT [FK_Return_Payment_Year] FOREIGN KEY ([year_id]) REFERENCES [dbo].[Tb_Years] ([year_id])
GO

ALTER TABLE [dbo].[Tb_Shahrieh_Transfer] ADD CONSTRAINT [FK_ShahriehTransfer_Student] FOREIGN KEY ([student_code]) REFERENCES [dbo].[Tb_Student] ([student_code])
GO

ALTER TABLE [dbo].[Tb_Shahrieh_Transfer] ADD CONSTRAINT [FK_ShahriehTransfer_Tafsili_bed] FOREIGN KEY ([bed_tafsili_id]) REFERENCES [dbo].[Tb_Tafsili] ([tafsili_id])
GO

ALTER TABLE [dbo].[Tb_Shahrieh_Transfer] ADD CONSTRAINT [FK_ShahriehTransfer_Tafsili_bes] FOREIGN KEY ([bes_tafsili_id]) REFERENCES [dbo].[Tb_Tafsili] ([tafsili_id])
GO

ALTER TABLE [dbo].[Tb_Shahrieh_Transfer] ADD CONSTRAINT [FK_Shahrieh_Transfer_Year_from] FOREIGN KEY ([year_id_from]) REFERENCES [dbo].[Tb_Years] ([year_id])
GO

ALTER TABLE [dbo].[Tb_Shahrieh_Transfer] ADD CONSTRAINT [FK_Shahrieh_Transfer_Year_to] FOREIGN KEY ([year_id_to]) REFERENCES [dbo].[Tb_Years] ([year_id])
GO

ALTER TABLE [dbo].[Tb_Qest] ADD CONSTRAINT [FK_Qest_Student] FOREIGN KEY ([student_code]) REFERENCES [dbo].[Tb_Student] ([student_code]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_Qest] ADD CONSTRAINT [FK_Year_Qest] FOREIGN KEY ([year_id]) REFERENCES [dbo].[Tb_Years] ([year_id]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_RegSanad] ADD CONSTRAINT [FK_RegSanad_Student] FOREIGN KEY ([student_code]) REFERENCES [dbo].[Tb_Student] ([student_code]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_RegSanad] ADD CONSTRAINT [FK_RegSanad_Year] FOREIGN KEY ([year_id]) REFERENCES [dbo].[Tb_Years] ([year_id]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_Zemanat] ADD CONSTRAINT [FK_Zemanat_Student] FOREIGN KEY ([student_code]) REFERENCES [dbo].[Tb_Student] ([student_code]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_Zemanat] ADD CONSTRAINT [FK_Zemanat_Year] FOREIGN KEY ([year_id]) REFERENCES [dbo].[Tb_Years] ([year_id]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_daramad] ADD CONSTRAINT [FK_Year_Daramad] FOREIGN KEY ([year_id]) REFERENCES [dbo].[Tb_Years] ([year_id])
GO

ALTER TABLE [dbo].[Tb_daramad_payment] ADD CONSTRAINT [FK_Daramad_DaramadPayment] FOREIGN KEY ([daramad_id]) REFERENCES [dbo].[Tb_daramad] ([daramad_id]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_daramad_payment] ADD CONSTRAINT [FK_Hesab_DaramadPayment] FOREIGN KEY ([hesab_id]) REFERENCES [dbo].[Tb_Hesab] ([hesab_id]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_daramad_payment] ADD CONSTRAINT [FK_Student_DaramadPayment] FOREIGN KEY ([student_code]) REFERENCES [dbo].[Tb_Student] ([student_code]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_daramad_payment] ADD CONSTRAINT [FK_chek_Tafsilis_Daramad_Payment] FOREIGN KEY ([chek_tafsili_id]) REFERENCES [dbo].[Tb_Tafsili] ([tafsili_id])
GO

ALTER TABLE [dbo].[Tb_daramad_payment] ADD CONSTRAINT [FK_daramadPayment_Tafsili] FOREIGN KEY ([tafsili_id]) REFERENCES [dbo].[Tb_Tafsili] ([tafsili_id])
GO

ALTER TABLE [dbo].[Tb_daramadStudent_interface] ADD CONSTRAINT [FK_Daramad_DaramadInterface] FOREIGN KEY ([daramad_id]) REFERENCES [dbo].[Tb_daramad] ([daramad_id]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_daramadStudent_interface] ADD CONSTRAINT [FK_Student_DaramadInterface] FOREIGN KEY ([student_code]) REFERENCES [dbo].[Tb_Student] ([student_code]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_Hazine] ADD CONSTRAINT [FK_Sanad_Hesab] FOREIGN KEY ([hesab_id]) REFERENCES [dbo].[Tb_Hesab] ([hesab_id]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_Hazine] ADD CONSTRAINT [FK_Hazine_Tafsili] FOREIGN KEY ([tafsili_id]) REFERENCES [dbo].[Tb_Tafsili] ([tafsili_id])
GO

ALTER TABLE [dbo].[Tb_Hazine] ADD CONSTRAINT [FK_Year_Sanad] FOREIGN KEY ([year_id]) REFERENCES [dbo].[Tb_Years] ([year_id]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_Hazine_Item] ADD CONSTRAINT [FK_HazineItem_Contact] FOREIGN KEY ([contact_id]) REFERENCES [dbo].[Tb_Contact] ([contact_id]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_Hazine_Item] ADD CONSTRAINT [FK_HazineItem_Tafsili] FOREIGN KEY ([tafsili_id]) REFERENCES [dbo].[Tb_Tafsili] ([tafsili_id]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_Hazine_Item] ADD CONSTRAINT [FK_HazineItem_Vahed] FOREIGN KEY ([vahed_code]) REFERENCES [dbo].[Tb_Vahed] ([vahed_code]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_Hazine_Payment] ADD CONSTRAINT [FK_HazinePayment_Hazine] FOREIGN KEY ([hazine_id]) REFERENCES [dbo].[Tb_Hazine] ([sanad_code])
GO

ALTER TABLE [dbo].[Tb_Hazine_Payment] ADD CONSTRAINT [FK_HazinePayement_Hesab] FOREIGN KEY ([hesab_id]) REFERENCES [dbo].[Tb_Hesab] ([hesab_id]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_Hazine_Payment] ADD CONSTRAINT [FK_HazinePayment_Tafsili] FOREIGN KEY ([tafsili_id]) REFERENCES [dbo].[Tb_Tafsili] ([tafsili_id])
GO

ALTER TABLE [dbo].[Tb_ManualSanad] ADD CONSTRAINT [FK_ManualSanad_Year] FOREIGN KEY ([year_id]) REFERENCES [dbo].[Tb_Years] ([year_id]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_ManualSanad_Bedehkar] ADD CONSTRAINT [FK_ManualSanad_Bedehkar_Hesab] FOREIGN KEY ([hesab_id]) REFERENCES [dbo].[Tb_Hesab] ([hesab_id])
GO

ALTER TABLE [dbo].[Tb_ManualSanad_Bedehkar] ADD CONSTRAINT [FK_ManualSanadBedehkar_ManualSanad] FOREIGN KEY ([manualsanad_id]) REFERENCES [dbo].[Tb_ManualSanad] ([manualsanad_id]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_ManualSanad_Bedehkar] ADD CONSTRAINT [FK_ManualSanad_Bedehkar_Tafsili] FOREIGN KEY ([tafsili_id]) REFERENCES [dbo].[Tb_Tafsili] ([tafsili_id]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_ManualSanad_Bestankar] ADD CONSTRAINT [FK_ManualSanad_Bestankar_Hesab] FOREIGN KEY ([hesab_id]) REFERENCES [dbo].[Tb_Hesab] ([hesab_id])
GO

ALTER TABLE [dbo].[Tb_ManualSanad_Bestankar] ADD CONSTRAINT [FK_ManualSanadBestankar_ManualSanad] FOREIGN KEY ([manualsanad_id]) REFERENCES [dbo].[Tb_ManualSanad] ([manualsanad_id]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_ManualSanad_Bestankar] ADD CONSTRAINT [FK_ManualSanad_Bestankar_Tafsili] FOREIGN KEY ([tafsili_id]) REFERENCES [dbo].[Tb_Tafsili] ([tafsili_id]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_Variz] ADD CONSTRAINT [FK_Variz_Hesab] FOREIGN KEY ([hesab_id]) REFERENCES [dbo].[Tb_Hesab] ([hesab_id]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_Variz] ADD CONSTRAINT [FK_Year_Variz] FOREIGN KEY ([year_id]) REFERENCES [dbo].[Tb_Years] ([year_id]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_SanadNumber] ADD CONSTRAINT [FK_Year_SanadNumber] FOREIGN KEY ([year_id]) REFERENCES [dbo].[Tb_Years] ([year_id])
GO

ALTER TABLE [dbo].[Tb_Year_Member] ADD CONSTRAINT [FK_Member_YearMember] FOREIGN KEY ([member_code]) REFERENCES [dbo].[Tb_Member] ([member_code]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_Year_Member] ADD CONSTRAINT [FK_Semat_YearMember] FOREIGN KEY ([semat_code]) REFERENCES [dbo].[Tb_Semat] ([semat_code]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_Year_Member] ADD CONSTRAINT [FK_Years_YearMember] FOREIGN KEY ([year_id]) REFERENCES [dbo].[Tb_Years] ([year_id]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_Document] ADD CONSTRAINT [FK_Tb_Document_Tb_Member] FOREIGN KEY ([member_code]) REFERENCES [dbo].[Tb_Member] ([member_code])
GO

ALTER TABLE [dbo].[Tb_WorkHistory] ADD CONSTRAINT [FK_Tb_WorkHistory_Tb_Member] FOREIGN KEY ([member_code]) REFERENCES [dbo].[Tb_Member] ([member_code])
GO

ALTER TABLE [dbo].[Tb_Hoquq] ADD CONSTRAINT [FK_Hoquq_Hesab] FOREIGN KEY ([hesab_id]) REFERENCES [dbo].[Tb_Hesab] ([hesab_id]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_Hoquq] ADD CONSTRAINT [FK_Tb_Hoquq_Tb_Member] FOREIGN KEY ([member_code]) REFERENCES [dbo].[Tb_Member] ([member_code])
GO

ALTER TABLE [dbo].[Tb_Hoquq] ADD CONSTRAINT [FK_Hoquq_Tafsili] FOREIGN KEY ([tafsili_id]) REFERENCES [dbo].[Tb_Tafsili] ([tafsili_id])
GO

ALTER TABLE [dbo].[Tb_Hoquq] ADD CONSTRAINT [FK_Year_Hoquq] FOREIGN KEY ([year_id]) REFERENCES [dbo].[Tb_Years] ([year_id]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_SMS] ADD CONSTRAINT [FK_Tb_SMS_Tb_User] FOREIGN KEY ([user_code]) REFERENCES [dbo].[Tb_User] ([user_code])
GO

ALTER TABLE [dbo].[Tb_SMS] ADD CONSTRAINT [FK_Year_SMS] FOREIGN KEY ([year_id]) REFERENCES [dbo].[Tb_Years] ([year_id]) ON DELETE CASCADE ON UPDATE CASCADE
GO

ALTER TABLE [dbo].[Tb_SMS_List] ADD CONSTRAINT [FK_Tb_SMS_List_Tb_SMS] FOREIGN KEY ([sms_code]) REFERENCES [dbo].[Tb_SMS] ([sms_code]) ON DELETE CASCADE ON UPDATE CASCADE
GO

INSERT INTO [dbo].[Tb_Years] ([year_title], [year_active]) VALUES (N'1405-1406', 1)
GO
INSERT INTO [dbo].[Tb_User] ([user_code], [username], [password], [name], [member_access], [student_access], [shahrieh_access], [sms_access], [setting_access], [flag], [qest_access], [shahrieh_setting_access], [hesabdari_access], [reports_access], [year_access]) VALUES (1, N'admin', N'SEqEy1c8yos9aDo3CBGbMg==', N'مدیر سیستم', N'1111', N'1111', N'1111', N'1111', N'11111', 1, N'1111', N'1111', N'11111111', N'11111111111111111111111111111111111111111111', N'1')
GO
INSERT INTO [dbo].[Tb_Settings] ([id], [LC], [LL], [LA], [smspanel_number], [smspanel_username], [smspanel_password], [CustomerCode]) VALUES (1, N'', N'', N'', N'', N'', N'', NULL)
GO
