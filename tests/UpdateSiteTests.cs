using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using SMS_Sender2011;
using Xunit;

namespace SMSSender.Tests
{
    /// <summary>The update site and the help page, through the proxy setting pointing at the gateway stand-in.</summary>
    public class UpdateSiteTests
    {
        /// <summary>Runs a job in the main window with the proxy on a gateway stand-in serving the given site folder.</summary>
        static void OnSite(string site, Action<Main> job)
        {
            IWebProxy keep = WebRequest.DefaultWebProxy;
            using (var gateway = SmsGateway.Gateway.Start(0, site))
            using (new Dialogs(DialogResult.OK))
            try
            {
                clProperty.SetSettingsProxy(true, "127.0.0.1", gateway.Port.ToString(), "", "");
                var main = new Main();
                main.Show();
                job(main);
                if (!main.IsDisposed) main.Close();
            }
            finally { WebRequest.DefaultWebProxy = keep; }
        }

        /// <summary>
        /// Job 16: a newver.txt other than the program's version shows the status-bar label at start; clicking it downloads
        /// update.exe into the program folder, starts it with the update address and closes the program.
        /// </summary>
        [Fact]
        public void NewVersionStartsTheDownloadedUpdater()
        {
            string dir = Fresh.Folder(), site = dir + "_site", upd = Path.Combine(site, "download", "update", "SMSSender");
            Directory.CreateDirectory(upd);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site", "accounts.txt"), Path.Combine(site, "accounts.txt"));
            File.WriteAllText(Path.Combine(upd, "newver.txt"), "9.9.9.9");
            // The updater on the site: a small program that writes down the address it was started with and its folder.
            var exe = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(new CompilerParameters { GenerateExecutable = true, OutputAssembly = Path.Combine(upd, "update.exe") },
                "class U { static void Main(string[] a) { System.IO.File.WriteAllLines(\"started.txt\", new[] { a[0], System.AppDomain.CurrentDomain.BaseDirectory }); } }");
            Assert.Empty(exe.Errors);

            OnSite(site, main =>
            {
                var label = Ui.Get<ToolStripStatusLabel>(main, "statBarNewVersion");
                Assert.True(label.Visible);
                label.PerformClick();
                Assert.True(main.IsDisposed);
            });
            string started = Path.Combine(dir, "started.txt");
            // The file shows before the updater has written it, so wait for both lines.
            string[] lines = new string[0];
            for (int i = 0; i < 300 && lines.Length < 2; i++)
            {
                Thread.Sleep(100);
                try { if (File.Exists(started)) lines = File.ReadAllLines(started); } catch (IOException) { }
            }
            Assert.Equal(new[] { SmsGateway.Soap.UpdateFolder, dir + Path.DirectorySeparatorChar }, lines);
        }

        /// <summary>
        /// Job 17: the help page asks the gateway's GetHelpString for its address. Mono's WebBrowser has no engine here and
        /// keeps no address (Url reads back null), so the request is what can be seen.
        /// </summary>
        [Fact]
        public void HelpPageAsksTheGatewayForItsAddress()
        {
            Fresh.Folder();
            OnSite(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site"), main =>
            {
                TextWriter console = Console.Out, log = new StringWriter();
                Console.SetOut(log);
                try { Ui.Call(main, "butMenuHelp_Click"); }
                finally { Console.SetOut(console); }
                Assert.True(Ui.Get<Panel>(main, "panHelp").Visible);
                Assert.Contains("users.asmx GetHelpString", log.ToString());
            });
        }
    }
}
