using System;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace SMSSender.Tests
{
    public class UpdaterTests
    {
        /// <summary>
        /// Job 18: the updater reads the proxy from dbsms.mdb, fetches listFiles.txt (Windows-1251) from the update site,
        /// installs the files (a sub-folder; update.exe by replace), skips entries leaving the program folder,
        /// deletes its temporary folder, reports success and closes.
        /// </summary>
        [Fact]
        public void InstallsTheListedFilesThroughTheProxyAndSkipsThoseLeavingTheFolder()
        {
            string dir = Fresh.Folder();
            string site = dir + "_site", upd = Path.Combine(site, "download", "update", "SMSSender");
            Directory.CreateDirectory(upd);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site", "accounts.txt"), Path.Combine(site, "accounts.txt"));
            File.WriteAllText(Path.Combine(upd, "listFiles.txt"), "справка.txt 1 docs\r\nupdate.exe 1\r\n../evil.txt 1\r\nbad.txt 1 ..\\out\r\n", Encoding.GetEncoding(1251));
            foreach (string f in new[] { "справка.txt", "update.exe", "evil.txt", "bad.txt" })
                File.WriteAllText(Path.Combine(upd, f), "new " + f);
            File.WriteAllText(Path.Combine(dir, "update.exe"), "old");

            IWebProxy before = WebRequest.DefaultWebProxy;
            using (var gateway = SmsGateway.Gateway.Start(0, site))
            using (var dialogs = new Dialogs(f => { if (!(f is update.frmMain)) f.DialogResult = DialogResult.OK; }))
            {
                SMS_Sender2011.clProperty.SetSettingsProxy(true, "127.0.0.1", gateway.Port.ToString(), "", "");
                Application.Run(new update.frmMain());
                Assert.Contains("Выполнено: Обновление успешно завершено!", dialogs.Seen);
            }
            WebRequest.DefaultWebProxy = before;

            Assert.Equal("new справка.txt", File.ReadAllText(Path.Combine(dir, "docs", "справка.txt")));
            Assert.Equal("new update.exe", File.ReadAllText(Path.Combine(dir, "update.exe")));
            Assert.Equal("old", File.ReadAllText(Path.Combine(dir, "upd.exe")));
            Assert.False(File.Exists(Path.Combine(dir, "..", "evil.txt")));
            Assert.False(Directory.Exists(Path.Combine(dir, "..", "out")));
            Assert.Equal(new[] { "docs" }, Array.ConvertAll(Directory.GetDirectories(dir), Path.GetFileName));  // the temporary folder is gone

            // A listed file missing on the site is reported and not installed; the others are.
            File.WriteAllText(Path.Combine(upd, "listFiles.txt"), "gone.txt 1\r\nсправка.txt 1 docs\r\n", Encoding.GetEncoding(1251));
            File.WriteAllText(Path.Combine(upd, "справка.txt"), "newer");
            using (var gateway = SmsGateway.Gateway.Start(0, site))
            using (var dialogs = new Dialogs(f => { if (!(f is update.frmMain)) f.DialogResult = DialogResult.OK; }))
            {
                SMS_Sender2011.clProperty.SetSettingsProxy(true, "127.0.0.1", gateway.Port.ToString(), "", "");
                Application.Run(new update.frmMain());
                Assert.Contains(dialogs.Seen, s => s.Contains("При загрузке файлов обновления произошла ошибка!"));
                gateway.Dispose();

                // An update site that cannot be reached: a message, and the window closes.
                Application.Run(new update.frmMain());
                Assert.Contains(dialogs.Seen, s => s.Contains("При загрузке списка обновлений произошла ошибка!"));
            }
            WebRequest.DefaultWebProxy = before;
            Assert.Equal("newer", File.ReadAllText(Path.Combine(dir, "docs", "справка.txt")));
            Assert.False(File.Exists(Path.Combine(dir, "gone.txt")));
        }
    }
}
