/*
 * Checks that everything saved on the main window's settings page comes back in a new main window.
 * The test fills the page from a table of control names and values, ticks three check boxes, sets
 * a radio button and two list indexes, then saves. It picks a time zone, closes the window and
 * opens a second one, which must show the same values, caption and balance. It ends by checking
 * the About page texts against the program's resources.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using SMS_Sender2011;
using Xunit;

namespace SMSSender.Tests
{
    public class SettingsTests
    {
        static T Get<T>(Main main, string field) { return Ui.Get<T>(main, field); }

        /// <summary>Job 11 (the settings page): every field saved by "Save" is shown again after a restart; the caption shows the login and the chosen zone. Job 17: the About page's texts.</summary>
        [Fact]
        public void SettingsSurviveARestart()
        {
            Fresh.Folder();
            // The default proxy for the whole process is kept here and put back in finally, so
            // later tests start from it whatever this test leaves behind.
            IWebProxy keep = WebRequest.DefaultWebProxy;
            // The gateway's Port is typed in below as the proxy port, so the balance request after
            // the restart must reach this gateway.
            using (var gateway = SmsGateway.Gateway.Start(0, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site")))
            using (new Dialogs(DialogResult.OK))
            try
            {
                var main = new Main();
                main.Show();
                // Names and values alternate, and the loop steps by two: i = 0 sets txtRegLogin to
                // "demo", i = 2 sets txtPass. The same array drives the checks after the restart,
                // so a new pair is tested both ways.
                string[] texts = { "txtRegLogin", "demo", "txtPass", "demo", "txtCountErrPhone", "3", "txtCountPacket", "50", "cbCountPacketQuery", "20",
                    "txtProxyIPAdress", "127.0.0.1", "txtProxyPort", gateway.Port.ToString(), "txtProxyLogin", "p", "txtProxyPassword", "q" };
                for (int i = 0; i < texts.Length; i += 2) Get<Control>(main, texts[i]).Text = texts[i + 1];
                string[] checks = { "chkUseEnterPass", "chkUsePacket", "chkUseProxy" };
                foreach (string c in checks) Get<CheckBox>(main, c).Checked = true;
                Get<RadioButton>(main, "rbUniqInGroup").Checked = true;
                Get<ComboBox>(main, "cbPrintFormat").SelectedIndex = 1;
                Get<ComboBox>(main, "cbAAFFile").SelectedIndex = 2;
                // Save is clicked before the time zone is chosen, yet the zone is still expected
                // after the restart, with no second Save.
                Ui.Call(main, "butSaveProperty_Click");
                var zone = Get<ComboBox>(main, "cbTimeZone");
                zone.SelectedIndex = zone.FindString("Екатеринбург");
                Ui.Call(main, "cbTimeZone_SelectedIndexChanged");
                Assert.EndsWith("Логин - demo; Екатеринбург", main.Text);
                main.Close();

                // A second Main has only stored data to fill its controls from.
                main = new Main();
                main.Show();
                for (int i = 0; i < texts.Length; i += 2) Assert.Equal(texts[i + 1], Get<Control>(main, texts[i]).Text);
                foreach (string c in checks) Assert.True(Get<CheckBox>(main, c).Checked, c);
                Assert.True(Get<RadioButton>(main, "rbUniqInGroup").Checked);
                // Both list indexes go into one array, so a single assertion checks both.
                Assert.Equal(new[] { 1, 2 }, new[] { Get<ComboBox>(main, "cbPrintFormat").SelectedIndex, Get<ComboBox>(main, "cbAAFFile").SelectedIndex });
                Assert.StartsWith("Екатеринбург", Get<ComboBox>(main, "cbTimeZone").Text);
                Assert.EndsWith("Логин - demo; Екатеринбург", main.Text);
                Assert.Equal("100 СМС кредитов", Get<LinkLabel>(main, "lblBalance").Text);   // reached through the saved proxy

                Ui.Call(main, "butMenuAbout_Click");
                Assert.Equal(resource.clResources.textLisense, Get<TextBox>(main, "tLicence").Text);
                Assert.Equal(resource.clResources.contactStringAbout, Get<Label>(main, "lContact").Text);
                Assert.Contains(resource.clResources.mailSupport, Get<LinkLabel>(main, "linkMailSupport").Text);
                Assert.Contains(resource.clResources.NameProgram, Get<Label>(main, "lInfoAbout").Text);
                main.Close();
            }
            finally { WebRequest.DefaultWebProxy = keep; }
        }
    }
}
