using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using quariVio;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace quariVio.Tests
{
    /// <summary>
    /// Starts quariVio behind its licence check, as DESIGN.md says tests do: the test sets the customer's
    /// fields itself and calls the same start that Main calls after the checks. One database for the run.
    /// </summary>
    public static class App
    {
        static bool started;

        public static void Start(int appLevel = 5)
        {
            CustomerInfo.dralelio_CustomerCode = 744;
            CustomerInfo.SchoolName = "مدرسه آزمایشی";
            CustomerInfo.DBName = "SchoolManager";
            CustomerInfo.AppLevel = appLevel;
            CustomerInfo.IsDemo = false;
            CustomerInfo.IsClient = false;
            if (started) return;
            PublicClass.UserName = "admin";
            // dotnet test runs the tests in its own test host, so the program's folder (Application.StartupPath) is the
            // host's: put there what the program ships beside its exe
            string here = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string file in new[] { "SchoolManager.sql", "ChangeLog.txt" })
                System.IO.File.Copy(System.IO.Path.Combine(here, file), System.IO.Path.Combine(Application.StartupPath, file), true);
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(Application.StartupPath, "Backups"));
            Localization.ChangeLocation("744");
            Assert.True(Program.OpenDatabase());
            Program.StartBehindLicence();
            started = true;
        }

        /// <summary>Calls a form's private handler as the control's event would.</summary>
        public static void Invoke(object form, string handler, EventArgs e = null)
        {
            MethodInfo m = form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            m.Invoke(form, new object[] { form, e ?? EventArgs.Empty });
        }

        public static T Field<T>(object form, string name)
        {
            const BindingFlags any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            FieldInfo f = form.GetType().GetField(name, any);
            return (T)(f != null ? f.GetValue(form) : form.GetType().GetProperty(name, any).GetValue(form));
        }
    }

    /// <summary>
    /// Answers the modal message boxes and dialogs that open while an action runs: each is recorded by its
    /// text and closed with the answer given (OK/Yes by default).
    /// </summary>
    public sealed class Answerer : IDisposable
    {
        readonly Timer timer = new Timer { Interval = 50 };
        readonly HashSet<Form> before;
        public readonly List<string> Seen = new List<string>();
        public Func<Form, DialogResult> Answer = f => DialogResult.Yes;

        public Answerer()
        {
            before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (before.Contains(f) || !f.Visible || !f.Modal) continue;
                    Seen.Add(f.Text + ": " + string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)) + " " + MessageText(f));
                    f.DialogResult = Answer(f);
                    f.Close();
                }
            };
            timer.Start();
        }

        // Mono draws a message box's text itself: it is kept in a string field of the box
        static string MessageText(Form f)
        {
            return string.Join(" ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f) as string));
        }

        public void Dispose() { timer.Stop(); timer.Dispose(); }
    }
}
