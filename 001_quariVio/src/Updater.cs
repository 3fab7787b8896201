/*
 * Checks network reachability and remote file existence, and compares a downloaded version string
 * with the running version. When the remote version is higher, it hands off to an external updater
 * program. CheckVersionStatus downloads the version file asynchronously to tmp_FileName, and
 * GetVersion_Completed later reads that same path. After comparing, it writes a handoff file and
 * starts wellaLor.exe.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;


namespace quariVio
{
    class Updater
    {


       public bool GetConnectionStatus()
        {
            try
            {
                // Connects to port 80 on the configured host; any connection failure lands in the
                // catch and yields false.
                TcpClient tcpC = new TcpClient(Properties.Settings.Default.ConnectionTestHost, 80);
                tcpC.Close();
                return true;

            }
            catch
            {

                return false;
            }
        }



        public bool GetFilestatus(string strURLPath)
        {

            bool Exist = false;

            try
            {

                Uri url = new Uri(strURLPath);
                HttpWebRequest requestFile = (HttpWebRequest)WebRequest.Create(url);
                // HEAD fetches only headers, so existence is checked without downloading the body.
                requestFile.Method = "HEAD";

                HttpWebResponse response = (requestFile.GetResponse() as HttpWebResponse);
                // Only a 200 reply counts; error statuses throw from GetResponse and are
                // swallowed, leaving Exist false.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    Exist = true;
                }

                response.Close();
            }
            catch
            {
            }


            return Exist;
        }



        /// <summary>
        /// Built once per instance from the time of day, e.g. 9:05:07 gives "957.txt".
        /// </summary>
        string tmp_FileName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Templates) + @"\" + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString() + ".txt";

        



        public void CheckVersionStatus(string strURLPath)
        {
            // Removes an earlier download so the completion handler reads only fresh content.
            if (System.IO.File.Exists(tmp_FileName))
            {
                System.IO.File.Delete(tmp_FileName);
            }

            Uri url = new Uri(strURLPath);

            WebClient wc = new WebClient();
            wc.Headers.Add("Cache-Control", "no-cache");
            wc.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore);
            wc.DownloadFileCompleted += new AsyncCompletedEventHandler(GetVersion_Completed);
            wc.DownloadFileAsync(url, tmp_FileName);
        }


        private void GetVersion_Completed(object sender, EventArgs e)
        {

            string tmp_NewVersion = "";

            AsyncCompletedEventArgs completedArgs = e as AsyncCompletedEventArgs;
            // On error or cancellation nothing is read and no update starts.
            if (completedArgs != null && (completedArgs.Error != null || completedArgs.Cancelled))
            {
                return;
            }

            System.IO.StreamReader file = new System.IO.StreamReader(tmp_FileName);
            // Only the first line is used as the version string.
            tmp_NewVersion = file.ReadLine();
            file.Close();



            if (tmp_NewVersion != PublicClass.strCurrentVersion)
            {


                int current_Version_Num = 0;
                int tmp_Version_Num = 0;

                try
                {
                    // Separators are stripped, so "1.2.5" becomes 125; a string that fails to
                    // parse leaves the number at 0.
                    current_Version_Num = Convert.ToInt32(PublicClass.strCurrentVersion.Replace(".", "").Replace("-", "").Replace("/", ""));
                }
                catch
                {
                }

                try
                {
                    tmp_Version_Num = Convert.ToInt32(tmp_NewVersion.Replace(".", "").Replace("-", "").Replace("/", ""));
                }
                catch
                {
                }



                if (current_Version_Num < tmp_Version_Num)
                {
                    try
                    {
                        // The handoff lines are the app name, two URLs and the current version,
                        // written before the updater starts so it can read them.
                        string[] lines = { "quariVio", PublicClass.strNewVersionFileURL, PublicClass.strNewEXEpackageFileURL, PublicClass.strCurrentVersion };



                        System.IO.File.WriteAllLines(PublicClass.updateTempFilePath, lines);
                        System.Diagnostics.Process.Start(Application.StartupPath + @"\wellaLor.exe");
                    }
                    catch
                    { }

                }

            }

        }
    }

}
