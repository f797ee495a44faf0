using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using SMS_Sender2011;
using Xunit;

namespace SMSSender.Tests
{
    /// <summary>The gateway account: the balance and the sender names, through the proxy setting pointing at the stand-in.</summary>
    public class AccountTests
    {
        static string[] Names(ComboBox c) { return c.Items.Cast<object>().Select(c.GetItemText).ToArray(); }

        /// <summary>Runs a job with the program logged in as demo and its proxy on a gateway stand-in.</summary>
        static void OnGateway(Action<SmsGateway.Gateway> job)
        {
            Fresh.Folder();
            IWebProxy keep = WebRequest.DefaultWebProxy;
            using (var gateway = SmsGateway.Gateway.Start(0, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site")))
            try
            {
                clProperty.SetLoginSMSC("demo", "demo");
                clProperty.SetSettingsProxy(true, "127.0.0.1", gateway.Port.ToString(), "", "");
                job(gateway);
            }
            finally { WebRequest.DefaultWebProxy = keep; }
        }

        /// <summary>Job 15: the balance at start, by the link and by the button, in the header and a message; a wrong password gives 0.</summary>
        [Fact]
        public void BalanceComesFromTheGateway()
        {
            OnGateway(gateway =>
            {
                using (var dialogs = new Dialogs(DialogResult.OK))
                {
                    var main = new Main();
                    main.Show();
                    var balance = Ui.Get<LinkLabel>(main, "lblBalance");
                    Assert.Equal("100 СМС кредитов", balance.Text);

                    gateway.Soap.Accounts["demo"].Balance = 42;
                    Ui.Call(main, "lblBalance_LinkClicked", main, null);
                    Assert.Equal("42 СМС кредитов", balance.Text);
                    Assert.Contains(dialogs.Seen, s => s.Contains("Ваш баланс - 42 СМС кредитов"));

                    clProperty.SetLoginSMSC("demo", "wrong");
                    Ui.Call(main, "butUpdateBalance_Click");
                    Assert.Equal("0 СМС кредитов", balance.Text);
                    Assert.DoesNotContain(dialogs.Seen, s => s.Contains("Интернет"));   // the internet check went through the proxy
                    main.Close();
                }
            });
        }

        /// <summary>
        /// Job 11, sender names: the gateway's list fills the settings and compose lists; a name CheckCorrectNameSource
        /// rejects is refused before sending, an accepted one reaches the gateway; the chosen default survives a restart.
        /// A wrong password leaves the list as it was.
        /// </summary>
        [Fact]
        public void SenderNamesComeFromTheGateway()
        {
            OnGateway(gateway =>
            {
                Action<Form> answer = f =>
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
                using (var dialogs = new Dialogs(answer))
                {
                    var main = new Main();
                    main.Show();
                    Ui.Call(main, "butUpdateSenderName_Click");
                    Assert.Equal(new[] { "SMSSender", "Shop" }, Names(main.cbSenderNames));
                    Assert.Equal(new[] { "SMSSender", "Shop" }, Names(main.cbAdressOtpr));
                    clProperty.SetLoginSMSC("demo", "wrong");
                    Ui.Call(main, "butUpdateSenderName_Click");   // refused: the gateway's error is shown, the list stays
                    Assert.Contains(dialogs.Seen, s => s.Contains("Неверный логин или пароль"));
                    Assert.Equal(new[] { "SMSSender", "Shop" }, Names(main.cbSenderNames));
                    clProperty.SetLoginSMSC("demo", "demo");

                    Ui.Call(main, "butRequestNewSenderName_Click");
                    Assert.Contains(dialogs.Seen, s => s.Contains("до 11 латинских букв"));
                    Assert.Equal(new[] { "demo: MyShop" }, gateway.Soap.SenderRequests);
                    Assert.Contains(dialogs.Seen, s => s.Contains("Запрос на добавление успешно отправлен."));

                    main.cbSenderNames.SelectedIndex = main.cbSenderNames.FindStringExact("Shop");
                    Ui.Call(main, "cbSenderNames_SelectedIndexChanged");
                    main.Close();

                    main = new Main();
                    main.Show();
                    Assert.Equal("Shop", main.cbSenderNames.Text);
                    Assert.Equal("Shop", main.cbAdressOtpr.Text);
                    main.Close();
                }
            });
        }
    }
}
