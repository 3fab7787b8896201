/*
 * Wraps SQL Server access: a connectivity check, attaching and backing up the database, running
 * non-query commands, filling DataSet tables and computing the next integer id. Each instance
 * builds two connections: a local SQLEXPRESS one with Windows authentication, and a network one
 * that uses the configured address and a SQL login. Most methods choose between them by
 * Properties.Settings.Default.SelectedType, where "Local" selects the local connection and any
 * other value the network one. Most methods open the chosen connection only when it is closed,
 * close it before returning, and report failure through a bool or 0.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace quariVio
{
    class DatabaseEngine
    {
        /// <summary>
        /// Both connection strings are assembled when the instance is created. Changes made
        /// afterwards to CustomerInfo.DBName, the IP setting or the stored credentials reach only
        /// DatabaseEngine instances created later.
        /// </summary>
        SqlConnection LocalConnection = new SqlConnection("Data Source=.\\SQLEXPRESS;Integrated Security=True;Initial Catalog=" + CustomerInfo.DBName);
        SqlConnection NetwrkConnection = new SqlConnection("Data Source=" + Properties.Settings.Default.IPAddress + "\\SQLEXPRESS;Initial Catalog=" + CustomerInfo.DBName + ";User ID=" + PublicClass.DB_User_username + ";Password=" + PublicClass.DB_User_password);

        /// <summary>
        /// For a client (CustomerInfo.IsClient) this returns true without contacting any server.
        /// Otherwise it opens and closes the connection chosen by SelectedType, and any exception
        /// on the way yields false.
        /// </summary>
        public bool get_DB_Status()
        {
            try
            {
                if (!CustomerInfo.IsClient)
                {
                    if (Properties.Settings.Default.SelectedType == "Local")
                    {
                        LocalConnection.Open();
                        LocalConnection.Close();
                    }
                    else
                    {
                        NetwrkConnection.Open();
                        NetwrkConnection.Close();
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        public bool DB_Attach()
        {
            // Attaching runs against the master database of the local instance, since the target
            // database isn't on the server until sp_attach_db registers it. The .mdf and _log.ldf
            // files are looked for beside the executable, named after CustomerInfo.DBName. Any
            // failure, such as a database that is already attached, returns false.
            SqlConnection ConnSQL = new SqlConnection("Data Source=.\\SQLExPRESS;Integrated Security=True;Initial Catalog=master");
            SqlCommand Cmd = new SqlCommand();
            Cmd.Connection = ConnSQL;
            try
            {
                ConnSQL.Open();
                string DBPath = Application.StartupPath + "\\" + CustomerInfo.DBName + ".mdf";
                string DBPath_Log = Application.StartupPath + "\\" + CustomerInfo.DBName + "_log.ldf";
                Cmd.CommandText = "EXEC sp_attach_db @dbname=@DBName, @filename1=@DBPath , @filename2=@DBPathLog";
                Cmd.Parameters.AddWithValue("@DBName", CustomerInfo.DBName);
                Cmd.Parameters.AddWithValue("@DBPath", DBPath);
                Cmd.Parameters.AddWithValue("@DBPathLog", DBPath_Log);
                Cmd.ExecuteNonQuery();
                ConnSQL.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }
        public bool Create_Backup(string StrPath)
        {
            SqlCommand Cmd = new SqlCommand();
            Cmd.Connection = LocalConnection;
            LocalConnection.Open();
            // The database name goes into the command text inside brackets, and the file path goes
            // in as a parameter; a null path is sent as an empty string. This always uses the
            // local connection, whatever SelectedType says.
            Cmd.CommandText = "backup database [" + CustomerInfo.DBName + "] TO DISK=@BackupPath";
            Cmd.Parameters.AddWithValue("@BackupPath", (object)StrPath ?? "");
            try
            {
                Cmd.ExecuteNonQuery();
                LocalConnection.Close();
                return true;
            }
            catch (Exception ee)
            {
                MessageBox.Show(": خطای زیر در هنگام ایجاد فایل پشتیبان رخ داده است\n" + ee.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LocalConnection.Close();
                return false;
            }

        }

        /// <summary>
        /// Returns true only when ExecuteNonQuery finishes without an exception. Errors appear in a
        /// message box unless ShowError is false. The finally block closes the connection in every
        /// case and ignores any error from closing, so that error can't replace the result.
        /// </summary>
        public bool ExecuteQuery(string strCommand, bool ShowError = true)
        {
            bool Res = false;
            try
            {
                SqlCommand cmd = new SqlCommand();
                if (Properties.Settings.Default.SelectedType == "Local")
                {
                    cmd.Connection = LocalConnection;
                    if (LocalConnection.State == ConnectionState.Closed) LocalConnection.Open();
                }
                else
                {
                    cmd.Connection = NetwrkConnection;
                    if (NetwrkConnection.State == ConnectionState.Closed) NetwrkConnection.Open();
                }
                cmd.CommandText = strCommand;
                cmd.ExecuteNonQuery();
                Res = true;
            }
            catch (Exception ee)
            {
                if (ShowError)
                    MessageBox.Show(".خطای زیر در اجرای برنامه رخ داده است\n" + ee.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Res = false;
            }
            finally
            {
                try
                {
                    if (Properties.Settings.Default.SelectedType == "Local")
                        LocalConnection.Close();
                    else
                        NetwrkConnection.Close();
                }
                catch { }
            }
            return Res;
        }

        /// <summary>
        /// Fills the DataSet table named strTableName with the query's rows and returns whether
        /// that worked. Errors here always show a message box.
        /// </summary>
        public bool SelectCommand(string strCommand, ref DataSet MyDataSet, string strTableName)
        {
            bool Res = false;
            try
            {
                SqlDataAdapter sqlda;
                if (Properties.Settings.Default.SelectedType == "Local")
                {
                    sqlda = new SqlDataAdapter(strCommand, LocalConnection);
                    if (LocalConnection.State == ConnectionState.Closed) LocalConnection.Open();
                }
                else
                {
                    sqlda = new SqlDataAdapter(strCommand, NetwrkConnection);
                    if (NetwrkConnection.State == ConnectionState.Closed) NetwrkConnection.Open();
                }
                try
                {
                    // An existing table is emptied first so that Fill doesn't append the new rows
                    // to the old ones. When the table doesn't exist yet, the indexer returns null,
                    // Clear throws, and the catch lets Fill create the table.
                    MyDataSet.Tables[strTableName].Clear();
                    sqlda.Fill(MyDataSet, strTableName);
                }
                catch
                {
                    sqlda.Fill(MyDataSet, strTableName);
                }
                Res = true;

            }
            catch (Exception ee)
            {
                MessageBox.Show(".خطای زیر در اجرای برنامه رخ داده است\n" + ee.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Res = false;
            }
            finally
            {
                try
                {
                    if (Properties.Settings.Default.SelectedType == "Local")
                        LocalConnection.Close();
                    else
                        NetwrkConnection.Close();
                }
                catch { }
            }
            return Res;
        }

        /// <summary>
        /// Returns one more than the current maximum of strField in strTable. It returns 1 when the
        /// table has no values and 0 after any error. Example: a largest id of 41 gives 42.
        /// </summary>
        public int GetnewID(string strTable, string strField)
        {
            int Res = 0;
            try
            {
                if (Properties.Settings.Default.SelectedType == "Local")
                {
                    if (LocalConnection.State == ConnectionState.Closed) LocalConnection.Open();
                }
                else
                {
                    if (NetwrkConnection.State == ConnectionState.Closed) NetwrkConnection.Open();
                }

                string strCommand = "select max(" + strField + ") from " + strTable;
                SqlDataAdapter sqlda;
                if (Properties.Settings.Default.SelectedType == "Local")
                    sqlda = new SqlDataAdapter(strCommand, LocalConnection);
                else
                    sqlda = new SqlDataAdapter(strCommand, NetwrkConnection);
                DataSet MyDataSet = new DataSet();
                // Fill leaves an already open connection open, so the connection is closed
                // explicitly below.
                sqlda.Fill(MyDataSet, strTable);
                if (Properties.Settings.Default.SelectedType == "Local")
                    LocalConnection.Close();
                else
                    NetwrkConnection.Close();

                // MAX over no rows is NULL, which ToString turns into an empty string, so
                // numbering starts at 1.
                if (MyDataSet.Tables[strTable].Rows[0][0].ToString() == "")
                    Res = 1;
                else
                    Res = Convert.ToInt32(MyDataSet.Tables[strTable].Rows[0][0].ToString()) + 1;

            }
            catch (Exception ee)
            {
                MessageBox.Show(".خطای زیر در اجرای برنامه رخ داده است\n" + ee.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Res = 0;
            }
            return Res;

        }

    }
}
