using System;
using System.Linq;
using System.Windows.Forms;
using SMS_Sender2011;
using Xunit;

namespace SMSSender.Tests
{
    /// <summary>The gateway account: the balance and the sender names, through the proxy setting pointing at the stand-in.</summary>
    public class AccountTests
    {
        static string[] Names(ComboBox c) { return c.Items.Cast<object>().Select(c.GetItemText).ToArray(); }

        /// <summary>Job 15: the balance at start, by the link and by the button, in the header and a message; a wrong password gives 0.</summary>
        [Fact]
        public void BalanceComesFromTheGateway()
        {
            using (var app = new SenderApp())
            {
                var balance = Ui.Get<LinkLabel>(app.Main, "lblBalance");
                Assert.Equal("100 СМС кредитов", balance.Text);

                app.Gateway.Soap.Accounts["demo"].Balance = 42;
                Ui.Call(app.Main, "lblBalance_LinkClicked", app.Main, null);
                Assert.Equal("42 СМС кредитов", balance.Text);
                Assert.Contains(app.Dialogs.Seen, s => s.Contains("Ваш баланс - 42 СМС кредитов"));

                clProperty.SetLoginSMSC("demo", "wrong");
                Ui.Call(app.Main, "butUpdateBalance_Click");
                Assert.Equal("0 СМС кредитов", balance.Text);
                Assert.DoesNotContain(app.Dialogs.Seen, s => s.Contains("Интернет"));   // the internet check went through the proxy
            }
        }

        /// <summary>
        /// Job 11, sender names: the gateway's list fills the settings and compose lists; a name CheckCorrectNameSource
        /// rejects is refused before sending, an accepted one reaches the gateway; the chosen default survives a restart.
        /// A wrong password leaves the list as it was.
        /// </summary>
        [Fact]
        public void SenderNamesComeFromTheGateway()
        {
            using (var app = new SenderApp())
            {
                app.Answer = f =>
                {
                    var request = f as frmEditAdressSend;
                    if (request == null) { f.DialogResult = DialogResult.OK; return; }
                    f.BeginInvoke(new MethodInvoker(() =>
                    {
                        request.txtNameSender.Text = "TooLongName1";
                        Ui.Get<Button>(request, "buttonForm1").PerformClick();
                        request.txtNameSender.Text = "MyShop";
                        Ui.Get<Button>(request, "buttonForm1").PerformClick();
                    }));
                };
                var main = app.Main;
                Ui.Call(main, "butUpdateSenderName_Click");
                Assert.Equal(new[] { "SMSSender", "Shop" }, Names(main.cbSenderNames));
                Assert.Equal(new[] { "SMSSender", "Shop" }, Names(main.cbAdressOtpr));
                clProperty.SetLoginSMSC("demo", "wrong");
                Ui.Call(main, "butUpdateSenderName_Click");   // refused: the gateway's error is shown, the list stays
                Assert.Contains(app.Dialogs.Seen, s => s.Contains("Неверный логин или пароль"));
                Assert.Equal(new[] { "SMSSender", "Shop" }, Names(main.cbSenderNames));
                clProperty.SetLoginSMSC("demo", "demo");

                Ui.Call(main, "butRequestNewSenderName_Click");
                Assert.Contains(app.Dialogs.Seen, s => s.Contains("до 11 латинских букв"));
                Assert.Equal(new[] { "demo: MyShop" }, app.Gateway.Soap.SenderRequests);
                Assert.Contains(app.Dialogs.Seen, s => s.Contains("Запрос на добавление успешно отправлен."));

                main.cbSenderNames.SelectedIndex = main.cbSenderNames.FindStringExact("Shop");
                Ui.Call(main, "cbSenderNames_SelectedIndexChanged");

                var restarted = new Main();
                restarted.Show();
                Assert.Equal("Shop", restarted.cbSenderNames.Text);
                Assert.Equal("Shop", restarted.cbAdressOtpr.Text);
                restarted.Close();
            }
        }
    }
}
