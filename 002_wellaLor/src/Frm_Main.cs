using ComponentAce.Compression.Archiver;
using ComponentAce.Compression.ZipForge;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Cache;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace wellaLor
{
    public partial class Frm_Main
    {
        /// <summary>
        /// Compared with process names, which carry no extension.
        /// </summary>
        string strProgramName;   //نام فایل اجرایی

        string strURL_Version;   // آدرس فایل جدید سرور
        string strURL_Files;     //آدرس فایل سرور

        string strCurrentVersion;// نسخه فعلی برنامه
        /// <summary>
        /// First holds the downloaded version-text path, then the zip path. Extraction uses
        /// whatever was assigned last.
        /// </summary>
        string tmp_FileName;     // فایل موقت ذخیره
        /// <summary>
        /// Fixed to wellaLor.txt in the Templates folder by the constructor. Read on load and
        /// deleted on close.
        /// </summary>
        string strFilePath;      // مسیر فایل موقت بروزرسانی
        /// <summary>
        /// Stays null unless a running main program was found.
        /// </summary>
        string strProcessFilePath;// مسیر فایل اجرایی برنامه

        public bool Internet_Connected()
        {
            bool result;
            try
            {
                // تلاش برای ایجاد یک ارتباط اینترنتی
                var oClient = new TcpClient(ConfigurationManager.AppSettings["ConnectionCheckHost"] ?? "www.google.com", Conversions.ToInteger(ConfigurationManager.AppSettings["ConnectionCheckPort"] ?? "80"));
                // A completed connection is the whole test. Any exception, including a bad port
                // setting, counts as offline.
                oClient.Close();        // بستن ارتباط
                result = true;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var ex1 = ex;
                result = false;
                ProjectData.ClearProjectError();
            }
            return result;
        }

        public bool Remote_FileExists(string strURLPath, string UserName, string Password)
        {
            bool result;
            try
            {
                var siteUri = new Uri(strURLPath);
                var request = (HttpWebRequest)WebRequest.Create(siteUri) as HttpWebRequest;
                var myCredentials = new NetworkCredential(UserName, Password);
                request.Credentials = myCredentials;
                request.Method = "HEAD";
                var response = request.GetResponse() as HttpWebResponse;
                // GetResponse throws for 4xx and 5xx statuses, and the catch turns that into
                // false. Only an exact 200 counts as present.
                if (response.StatusCode == HttpStatusCode.OK)
                    result = true;
                else
                {
                    result = false;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var ex1 = ex;
                result = false;
                ProjectData.ClearProjectError();
            }
            return result;
        }

        public bool Remote_FileExists(string strURLPath)
        {
            bool result;
            try
            {
                var siteUri = new Uri(strURLPath);
                var request = (HttpWebRequest)WebRequest.Create(siteUri);
                request.Method = "HEAD";
                var response = (HttpWebResponse)request.GetResponse();
                if (response.StatusCode == HttpStatusCode.OK)
                    result = true;
                else
                {
                    result = false;
                }

                response.Close();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var ex1 = ex;
                result = false;
                ProjectData.ClearProjectError();
            }
            return result;
        }
        // بررسی ورژن جدید آپدیت
        public void Check_Version(string strURLPath, string UserName, string Password)
        {
            // مسیر ذخیره فایل در قالب زمان مسیر قالب
            tmp_FileName = Environment.GetFolderPath(Environment.SpecialFolder.Templates) + @"\" + Conversions.ToString(DateTime.Now.Hour) + Conversions.ToString(DateTime.Now.Minute) + Conversions.ToString(DateTime.Now.Second) + ".txt";
            // چنانچه فایل موقت وجود داشت حذف کن
            if (File.Exists(tmp_FileName))
                File.Delete(tmp_FileName);
            // The temp name above joins hour, minute and second without padding. 9:05:07 gives
            // "957.txt", and different times can give the same name.
            var siteUri = new Uri(strURLPath);
            var wc = new WebClient();

            // حذف حافظه نهان در هنگام دانلود
            wc.CachePolicy = new RequestCachePolicy(RequestCacheLevel.NoCacheNoStore);
            var myCredentials = new NetworkCredential(UserName, Password);
            wc.Credentials = myCredentials;
            wc.DownloadFileCompleted += GetVersion_Completed;
            wc.DownloadFileAsync(siteUri, tmp_FileName);
        }

        // بررسی ورژن جدید آپدیت
        public void Check_Version(string strURLPath)
        {
            // مسیر ذخیره فایل در قالب زمان مسیر قالب
            tmp_FileName = Environment.GetFolderPath(Environment.SpecialFolder.Templates) + @"\" + Conversions.ToString(DateTime.Now.Hour) + Conversions.ToString(DateTime.Now.Minute) + Conversions.ToString(DateTime.Now.Second) + ".txt";
            // چنانچه فایل موقت وجود داشت حذف کن
            if (File.Exists(tmp_FileName))
                File.Delete(tmp_FileName);
            var siteUri = new Uri(strURLPath);
            var wc = new WebClient();

            // حذف حافظه نهان در هنگام دانلود
            wc.Headers.Add("Cache-Control", "no-cache");
            wc.CachePolicy = new RequestCachePolicy(RequestCacheLevel.NoCacheNoStore);
            wc.DownloadFileCompleted += GetVersion_Completed;
            wc.DownloadFileAsync(siteUri, tmp_FileName);
        }

        // رویداد دانلود کامل فایل اگر رخ دهد
        private void GetVersion_Completed(object sender, EventArgs e)
        {
            var args = e as System.ComponentModel.AsyncCompletedEventArgs;
            // On error or cancellation nothing is shown, and the status label keeps its earlier
            // text.
            if (args != null && (args.Error != null || args.Cancelled))
                return;
            string strNewVersion = "";
            // Only the first line is used. An empty file yields null, which compares as "" above
            // and then fails conversion, showing the 104 message. The read must finish before
            // DownloadFile reassigns tmp_FileName to the zip path.
            var reader = new StreamReader(tmp_FileName); // دسترسی به فایل موقت
            strNewVersion = reader.ReadLine();           // خواندن فایل

            // نمایش آخرین نسخه
            lbl_LastVersion.Text = "آخرین نسخه نرم افزار : " + strNewVersion;

            // تبدیل نسخه فعلی و جدید به عدد
            int intCurrentVersion = 0, intNewVersion = 0;
            // Versions that match as plain strings need no number conversion. Otherwise ".", "-"
            // and "/" are stripped and the digits read as one integer, so "4.5" becomes 45 and
            // "1.2.3" becomes 123.
            if (Operators.CompareString(strNewVersion, strCurrentVersion, false) == 0)           // مساوی بودن نسخه فعلی با نسخه جدید
                lbl_UpdateStatus.Text = "وضـعـیـت نرم افزار :  نسخه جاری آخرین نگارش نرم افزار می باشد."; // نمایش پیغام به کاربر
            else
            {
                try
                {
                    // If conversion fails, the value stays 0 and the comparison below still runs
                    // after the message.
                    intCurrentVersion = Conversions.ToInteger(strCurrentVersion.Replace(".", "").Replace("-", "").Replace("/", ""));
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    var ex1 = ex;
                    Interaction.MsgBox(".خطای 103 : تعیین نسخه فعلی نرم افزار در فایل موقت، صحیح نیست ", MsgBoxStyle.Critical, "خطا");
                    ProjectData.ClearProjectError();
                }

                try
                {
                    intNewVersion = Conversions.ToInteger(strNewVersion.Replace(".", "").Replace("-", "").Replace("/", ""));
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    var ex1 = ex;
                    Interaction.MsgBox(".خطای 104 : تعیین نسخه جدید نرم افزار در فایل سرور، صحیح نیست ", MsgBoxStyle.Critical, "خطا");
                    ProjectData.ClearProjectError();
                }

                // بررسی بزرگتر بودن نسخه
                if (intCurrentVersion < intNewVersion)
                {
                    lbl_UpdateStatus.Text = "وضـعـیـت نرم افزار : نسخه جدید موجود است.";
                    // پرسش از کاربر مبنی بر دانلود فایل جدید
                    if (Interaction.MsgBox("آیا می خواهید دانلود نسخه جدید شروع شود؟", MsgBoxStyle.YesNo | MsgBoxStyle.Question, "شروع دانلود") == MsgBoxResult.Yes)
                    {
                        // فعال سازی گام دوم برنامه
                        GBox_Step2.Enabled = true;
                        // دانلود فایل بروزرسانی
                        DownloadFile(strURL_Files);
                    }

                }
                else // پیغام نسخه کوچکتر
                {
                    // This is reached whenever the new number is not strictly greater. That
                    // includes both conversions failing (0 against 0) and strings that differ but
                    // strip to the same digits, such as "1.2" and "12".
                    Interaction.MsgBox(".خطای 105 : نسخه جدید نرم افزار نسبت به نسخه قبلی ، کوچکتر است", MsgBoxStyle.Critical, "خطا");
                }
            }
        }
        private void DownloadFile(string strURLPath, string UserName, string Password)
        {
            tmp_FileName = Application.StartupPath + @"\temp_update.zip";
            // چنانچه فایل موقت وجود داشت حذف کن
            if (File.Exists(tmp_FileName))
                File.Delete(tmp_FileName);
            var siteUri = new Uri(strURLPath);
            var wc = new WebClient();
            wc.CachePolicy = new RequestCachePolicy(RequestCacheLevel.NoCacheNoStore);
            var myCredentials = new NetworkCredential(UserName, Password);
            wc.Credentials = myCredentials;
            wc.DownloadProgressChanged += DownloadFile_ProgressChanged;
            wc.DownloadFileAsync(siteUri, tmp_FileName);
        }
        private void DownloadFile(string strURLPath)
        {
            tmp_FileName = Application.StartupPath + @"\temp_update.zip";
            // چنانچه فایل موقت وجود داشت حذف کن
            if (File.Exists(tmp_FileName))
                File.Delete(tmp_FileName);
            // A HEAD request checks the update file first. Any failure of that check shows the 106
            // message and downloads nothing.
            if (Remote_FileExists(strURLPath))
            {
                var siteUri = new Uri(strURLPath);
                var wc = new WebClient();
                wc.CachePolicy = new RequestCachePolicy(RequestCacheLevel.NoCacheNoStore);
                wc.DownloadProgressChanged += DownloadFile_ProgressChanged;
                wc.DownloadFileAsync(siteUri, tmp_FileName);
            }
            else
            {
                Interaction.MsgBox(".خطای 106 : فایل اجرایی نسخه جدید بر روی سرور موجود نیست", MsgBoxStyle.Critical, "خطا");
            }
        }
        // گزارش وضعیت دانلود فایل
        private void DownloadFile_ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // Maximum is set before Value so that Value never exceeds it. The checked casts throw
            // OverflowException for sizes above int.MaxValue.
            ProgressBar1.Maximum = checked((int)e.TotalBytesToReceive);
            ProgressBar1.Value = checked((int)e.BytesReceived);
            // Pumps pending messages so the bar repaints between progress events.
            Application.DoEvents();
            // چنانچه دانلود تمام شد
            if (e.ProgressPercentage == 100)
            {
                // Step three becomes usable only once the reported percentage reaches exactly 100.
                GBox_Step3.Enabled = true;
                Label3.Visible = true;
                lbl_ExtractFile.Visible = true;
            }
        }
        // کلیک روی لینک بروزرسانی
        private void lbl_ExtractFile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            // چنانچه برنامه در حال اجرا باشد برنامه خودکار بسته خواهد شد
            if (IsRunning_MainProgram(strProgramName))
            {
                // Declining leaves the program running and the zip unextracted.
                if (Interaction.MsgBox(".برای اعمال تغییرات برنامه اصلی به صورت خودکار بسته خواهد شد" + '\r' + "" + '\n' + "آیا می خواهید عملیات را ادامه دهید؟", MsgBoxStyle.YesNo | MsgBoxStyle.Question, "هشدار") != MsgBoxResult.Yes)
                    return;
                Close_MainProgram(strProgramName);
            }

            // Files are extracted into the updater's own startup folder. Application.Exit runs
            // only after a successful extraction.
            if (ExtractFiles(tmp_FileName, Application.StartupPath))
            {
                Interaction.MsgBox(".بروزرسانی نرم افزار با موفقیت انجام شد", MsgBoxStyle.Question, "تکمیل");
                // This path is set only when IsRunning_MainProgram found the program. If it was
                // not running, nothing is restarted.
                if (!string.IsNullOrEmpty(strProcessFilePath))
                    Process.Start(strProcessFilePath);
                Application.Exit();
            }
        }

        // بررسی اجرا شدن برنامه اصلی
        public bool IsRunning_MainProgram(string ProgramName)
        {
            bool result = false;
            var myproc = new Process();
            string OCData;

            // مسیر اجرای برنامه اصلی
            foreach (Process myproc_loopVariable in Process.GetProcesses("."))
            {
                myproc = myproc_loopVariable;
                OCData = myproc.ProcessName;
                string strProgramExe = ProgramExe(myproc);
                // A process matches by its own name or by the .exe found on its command line. When
                // ProgramExe returns null the second test is false, and the path stored below
                // falls back to MainModule.FileName.
                if (Operators.CompareString(OCData, ProgramName, false) == 0 || Path.GetFileNameWithoutExtension(strProgramExe) == ProgramName)
                {
                    // ست کردن مسیر نام فایل پروسس در متغیر عمومی برای اجرای مجدد فایل پردازش کننده بعد از بروزرسانی
                    strProcessFilePath = strProgramExe ?? myproc.MainModule.FileName;
                    result = true;
                    break;
                }
            }

            return result;
        }

        // بستن برنامه اصلی جهت بروزرسانی خودکار
        public void Close_MainProgram(string ProgramName)
        {
            var myproc = new Process();
            foreach (Process myproc_loopVariable in Process.GetProcesses("."))
            {
                myproc = myproc_loopVariable;
                // Every matching process is killed, not just the first one.
                if (Operators.CompareString(myproc.ProcessName, ProgramName, false) == 0 || Path.GetFileNameWithoutExtension(ProgramExe(myproc)) == ProgramName)
                    myproc.Kill();
            }
        }

        // Under Mono a program runs in the runtime's process (mono-sgen): its exe is the .exe on the process's command line
        static string ProgramExe(Process proc)
        {
            string strCmdLine = "/proc/" + proc.Id + "/cmdline";
            try
            {
                // Arguments in this file are separated by NUL characters, and the first one ending
                // in ".exe" is taken. Where the file does not exist, null is returned.
                if (File.Exists(strCmdLine))
                    foreach (string arg in File.ReadAllText(strCmdLine).Split('\0'))
                        if (arg.EndsWith(".exe", StringComparison.OrdinalIgnoreCase))
                            return arg;
            }
            catch (IOException) { }
            return null;
        }

        // استخراج فایل های فشرده
        public bool ExtractFiles(string ZipFilePath, string ExtractPath)
        {
            bool result = false;
            var Zip = new ZipForge();

            // باز کردن فایل فشرده ورودی
            try
            {
                Zip.FileName = ZipFilePath; // مسیر فایل فشرده
                // Only ArchiverException is caught below, so other exception types reach the
                // caller.
                Zip.OpenArchive(FileMode.Open);

                Zip.BaseDir = ExtractPath; // قرار دادن مسیر برای استخراج در مسیر جاری برنامه

                Zip.ExtractFiles("*.*");// استخراج تمامی فایل ها

                Zip.CloseArchive();
                // حذف فایل فشرده در انتها

                File.Delete(ZipFilePath);
                result = true;
            }
            catch (ArchiverException ex)
            {
                ProjectData.SetProjectError(ex);
                var ex1 = ex;
                Interaction.MsgBox(": خطای 107 : خطای زیر در اعمال تغییرات رخ داده است\\n" + ex1.Message, MsgBoxStyle.Critical, "خطا");
                result = false;
                ProjectData.ClearProjectError();
            }
            return result;
        }

        // هنگام بسته شدن برنامه فایل موقت حذف خواهد شد
        private void Frm_Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Deleting the info file here means the next run shows the 101 message unless the file
            // is written again.
            if (File.Exists(strFilePath))
                File.Delete(strFilePath);
        }

        // در زمان بار گذاری برنامه
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void Frm_Main_Load(object sender, EventArgs e)
        {
            // غیر فعال نمودن امکان بروزرسانی
            lbl_ExtractFile.Visible = false;
            Label3.Visible = false;

            // چنانچه فایل موقت وجود نداشت خطا را نمایش بده
            if (!File.Exists(strFilePath))
                Interaction.MsgBox(".خطای 101 : فایل موقت بروزرسانی یافت نشد", MsgBoxStyle.Critical, "خطا");
            else
            {
                string[] temp_info = new string[5];
                int intCounter = 0;

                // فراخوانی فایل موقت ذخیره اطلاعات برنامه والد
                int hFile = FileSystem.FreeFile();
                FileSystem.FileOpen(hFile, strFilePath, OpenMode.Input, OpenAccess.Default, OpenShare.Default, -1);
                while (!FileSystem.EOF(hFile))
                {
                    temp_info[intCounter] = FileSystem.LineInput(hFile).Replace("\"", ""); // در زیرخط های 0 تا 3 اطلاعات مورد نظر وجود دارد
                    intCounter++;
                }
                FileSystem.FileClose(hFile);

                // فرا خوانی اطلاعات والد
                strProgramName = temp_info[0];

                // آدرس سرور ورژن فعلی و فایل فشرده به روز رسانی
                strURL_Version = temp_info[1];
                strURL_Files = temp_info[2];

                // فراخوانی نسخه فعلی
                strCurrentVersion = temp_info[3];

                // نمایش نسخه فعلی برنامه
                lbl_CurrentVerison.Text = "نسخه فعلی نرم افزار : " + strCurrentVersion;
                // This placeholder stays until GetVersion_Completed or the 102 branch replaces it.
                lbl_LastVersion.Text = "آخرین نسخه نرم افزار : در حال بررسی...";

                if (Internet_Connected()) // چنانچه ارتباط اینترنتی وجود داشت
                {
                    if (Remote_FileExists(strURL_Version)) // چنانچه فایل حاوی اطلاعات بروزرسانی در سرور وجود داشت
                        // انجام برنامه بروزرسانی خودکار
                        Check_Version(strURL_Version);
                    else // چنانچه فایل حاوی اطلاعات بروز رسانی یافت نشد
                    {
                        Interaction.MsgBox(".خطای 102 : فایل اطلاعات سرور یافت نشد", MsgBoxStyle.Critical, "خطا");
                        // The labels are reset so no stale placeholder text remains.
                        lbl_UpdateStatus.Text = "وضـعـیـت بروزرسانـی :";
                        lbl_LastVersion.Text = "آخرین نسخه نرم افزار :";
                    }
                }
                else // چنانچه ارتباط اینترنتی وجود نداشت
                {
                    Interaction.MsgBox(".خطای 100 : شما به اینترنت متصل نیستید", MsgBoxStyle.Exclamation, "هشدار");
                }
            }
        }

        private void Btn_Exit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void Btn_About_Click(object sender, EventArgs e)
        {
            Application.DoEvents();
            My.MyProject.Forms.Frm_About.ShowDialog();
        }
    }
}
