using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using SMS_Sender2011;
using Xunit;

// The jobs share the current directory, the program's static connection string and the UI thread.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SMSSender.Tests
{
    /// <summary>The program as a user starts it: a folder holding only dbsms.sql, made the current directory.</summary>
    static class Fresh
    {
        public static string Folder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "sms" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dbsms.sql"), Path.Combine(dir, "dbsms.sql"));
            Environment.CurrentDirectory = dir;
            mdlConst.connectBase = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(dir, "dbsms.mdb");
            return dir;
        }
    }

    /// <summary>The controls and handlers of a form, reached by the names its code gives them.</summary>
    static class Ui
    {
        const System.Reflection.BindingFlags Any = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance;

        public static T Get<T>(object form, string field) { return (T)form.GetType().GetField(field, Any).GetValue(form); }

        /// <summary>Runs a handler as its control would, e.g. Call(main, "butMenuSendSMS_Click").</summary>
        public static object Call(object form, string method, params object[] args)
        {
            var m = form.GetType().GetMethod(method, Any);
            if (args.Length == 0 && m.GetParameters().Length == 2) args = new object[] { form, EventArgs.Empty };
            return m.Invoke(form, args);
        }
    }

    /// <summary>
    /// Answers the modal windows (message boxes and the program's dialogs) that open while it is in use:
    /// each new window is handed to the answer, which fills it in and closes it. Their captions and texts are kept.
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        readonly Timer timer = new Timer { Interval = 50 };
        readonly HashSet<Form> known = new HashSet<Form>();
        public readonly List<string> Seen = new List<string>();

        public Dialogs(Action<Form> answer)
        {
            foreach (Form f in Application.OpenForms) known.Add(f);
            timer.Tick += (s, e) =>
            {
                foreach (Form f in new List<Form>(EachOpen()))
                {
                    if (known.Contains(f) || !f.Visible) continue;
                    known.Add(f);
                    Seen.Add(f.Text + ": " + TextOf(f));
                    answer(f);
                }
            };
            timer.Start();
        }

        /// <summary>Closes every window with the given result.</summary>
        public Dialogs(DialogResult result) : this(f => f.DialogResult = result) { }

        static IEnumerable<Form> EachOpen() { foreach (Form f in Application.OpenForms) yield return f; }

        static string TextOf(Control c)
        {
            // Mono's message box draws its text itself and keeps it in a private field.
            var field = c.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            string s = field == null ? "" : (string)field.GetValue(c);
            foreach (Control x in c.Controls) s += (x is Label || x is TextBox ? x.Text + " " : "") + TextOf(x);
            return s;
        }

        public void Dispose() { timer.Dispose(); }
    }
}
