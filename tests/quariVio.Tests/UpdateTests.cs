using System;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace quariVio.Tests
{
    public class UpdateTests
    {
        static void SetField(object o, string name, object value)
        {
            o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(o, value);
        }

        [Fact]
        public void QuariVioStartsTheUpdaterOnlyForANewerPublishedVersion()
        {
            var updater = new Updater();
            string versionFile = Path.GetTempFileName();
            SetField(updater, "tmp_FileName", versionFile);
            MethodInfo completed = typeof(Updater).GetMethod("GetVersion_Completed", BindingFlags.Instance | BindingFlags.NonPublic);
            string current = PublicClass.strCurrentVersion;
            File.Delete(PublicClass.updateTempFilePath);

            File.WriteAllText(versionFile, current + "\n");
            completed.Invoke(updater, new object[] { null, EventArgs.Empty });
            File.WriteAllText(versionFile, "0.00.01\n");
            completed.Invoke(updater, new object[] { null, EventArgs.Empty });
            Assert.False(File.Exists(PublicClass.updateTempFilePath));

            File.WriteAllText(versionFile, "99.99.99\n");
            completed.Invoke(updater, new object[] { null, EventArgs.Empty });
            Assert.Equal(new[] { "quariVio", PublicClass.strNewVersionFileURL, PublicClass.strNewEXEpackageFileURL, current },
                         File.ReadAllLines(PublicClass.updateTempFilePath));
            System.Threading.Thread.Sleep(500);
            System.Diagnostics.Process.Start("pkill", "-f wellaLor.exe").WaitForExit();
        }

        [Fact]
        public void UpdaterComparesVersions()
        {
            using (var frm = new wellaLor.Frm_Main())
            using (var answerer = new Answerer())
            {
                // the updater reads each downloaded version file once: each check gets a file of its own
                Action<string> versionFile = v => { string f = Path.GetTempFileName(); File.WriteAllText(f, v + "\n"); SetField(frm, "tmp_FileName", f); };
                SetField(frm, "strCurrentVersion", "2.00.05");
                versionFile("2.00.05");
                App.Invoke(frm, "GetVersion_Completed");
                Assert.Contains("نسخه جاری آخرین نگارش", App.Field<Label>(frm, "lbl_UpdateStatus").Text);
                Assert.Empty(answerer.Seen);

                versionFile("2.00.04");
                App.Invoke(frm, "GetVersion_Completed");
                Assert.Contains(answerer.Seen, s => s.Contains("خطای 105"));

                answerer.Answer = f => DialogResult.No;
                versionFile("2.01.00");
                App.Invoke(frm, "GetVersion_Completed");
                Assert.Contains("نسخه جدید موجود است", App.Field<Label>(frm, "lbl_UpdateStatus").Text);
            }
        }

        [Fact]
        public void UpdaterUnpacksThePackageIntoTheFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "wellaLor_" + Guid.NewGuid().ToString("N"));
            string src = Path.Combine(dir, "src"), target = Path.Combine(dir, "target");
            Directory.CreateDirectory(Path.Combine(src, "sub"));
            Directory.CreateDirectory(target);
            File.WriteAllText(Path.Combine(src, "quariVio.txt"), "new");
            File.WriteAllText(Path.Combine(src, "sub", "a.txt"), "a");
            File.WriteAllText(Path.Combine(target, "quariVio.txt"), "old");
            string zip = Path.Combine(dir, "update.zip");
            ZipFile.CreateFromDirectory(src, zip);
            using (var frm = new wellaLor.Frm_Main())
                Assert.True(frm.ExtractFiles(zip, target));
            Assert.Equal("new", File.ReadAllText(Path.Combine(target, "quariVio.txt")));
            Assert.Equal("a", File.ReadAllText(Path.Combine(target, "sub", "a.txt")));
            Directory.Delete(dir, true);
        }
    }
}
