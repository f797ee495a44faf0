using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SMS_Sender2011;
using Xunit;

namespace SMSSender.Tests
{
    /// <summary>
    /// The main window on a fresh database, logged in as demo with the proxy on a gateway stand-in,
    /// and the senders the gateway approves. Answer decides how each modal window is answered (OK by default).
    /// </summary>
    sealed class SenderApp : IDisposable
    {
        public readonly SmsGateway.Gateway Gateway = SmsGateway.Gateway.Start(0, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site"));
        public readonly Main Main;
        public readonly Dialogs Dialogs;
        /// <summary>Closed through the window's own thread: a worker's message box sleeps until its own queue wakes it.</summary>
        public Action<Form> Answer = f => f.BeginInvoke(new MethodInvoker(() => f.DialogResult = DialogResult.OK));

        public SenderApp()
        {
            Fresh.Folder();
            clProperty.SetLoginSMSC("demo", "demo");
            clProperty.SetSettingsProxy(true, "127.0.0.1", Gateway.Port.ToString(), "", "");
            clSenderNameSMS.ReloadTable(new[] { "SMSSender", "Shop", "Other" });
            // The main and progress windows are the program's own business; every other window gets the answer.
            Dialogs = new Dialogs(f => { if (!(f is frmProgress || f is Main)) Answer(f); });
            Main = new Main();
            Main.Show();
        }

        public USDataGrid.USDataGrid Grid(string name) { return Ui.Get<USDataGrid.USDataGrid>(Main, name); }

        public string[] Column(string grid, string column)
        {
            return Grid(grid).dgvMain.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).ToArray();
        }

        /// <summary>Runs a handler that starts a worker with the progress window, and waits until both are gone.</summary>
        public void Run(string handler)
        {
            Ui.Call(Main, handler);
            Until(() => !Ui.Get<Thread>(Main, "newThread").IsAlive && !Ui.Get<frmProgress>(Main, "pf").Visible);
        }

        public static void Until(Func<bool> done)
        {
            for (DateTime end = DateTime.Now.AddSeconds(30); !done(); Thread.Sleep(10))
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
            }
        }

        public void Dispose() { Main.Close(); Dialogs.Dispose(); Gateway.Dispose(); }
    }

    public class QueueTests
    {
        static Action<Form> Edit(string phone, string sender, string text, bool translit)
        {
            return f =>
            {
                var e = f as frmEditSMS;
                if (e != null)
                {
                    e.txtPhoneSend.Text = phone;
                    e.cbAdressOtpr.Text = sender;
                    e.txtTextSMS.Text = text;
                    e.chkTranslit.Checked = translit;
                }
                f.DialogResult = DialogResult.OK;
            };
        }

        /// <summary>Job 7: add through frmEditSMS, edit (double-click), delete one, delete all; the caption totals messages and credits.</summary>
        [Fact]
        public void AddEditDeleteAndTotals()
        {
            using (var app = new SenderApp())
            {
                app.Answer = f =>
                {
                    Edit("8 (916) 123-45-67", "Shop", "Привет, it's me", true)(f);
                    var e = f as frmEditSMS;
                    if (e == null) return;
                    e.chkFlash.Checked = true;
                    e.chkSetTime.Checked = true;
                    e.dtTimeSend.Value = new DateTime(2030, 5, 6, 7, 8, 9);
                    e.txtTimeLife.Text = "30";
                };
                Ui.Call(app.Main, "ButAddSendSMS_Click");
                app.Answer = Edit("89161112233", "SMSSender", new string('ж', 71), false);
                Ui.Call(app.Main, "ButAddSendSMS_Click");

                var grid = app.Grid("dgSMSToSend");
                Assert.Equal("Создано 2 смс. Кол-во СМС кредитов - 3.", grid.TextGroupBox);
                var row = grid.dgvMain.Rows[0];
                Assert.Equal(new object[] { "+79161234567", "Shop", "Privet, it's me", true, 30, new DateTime(2030, 5, 6, 7, 8, 9) },
                    new[] { "PhoneCust", "NameAddress", "TextSMS", "isFlash", "TimeLife", "isDate" }.Select(c => row.Cells[c].Value));

                // The editor opens with the row's values; its text is stored as typed.
                string shown = null;
                app.Answer = f => { var e = f as frmEditSMS; if (e != null) shown = e.txtTextSMS.Text; Edit("+79161234567", "SMSSender", "Пока, it's me", false)(f); };
                grid.SelectedItemID = "1";
                grid.openRow();
                Assert.Equal("Privet, it's me", shown);
                Assert.Equal(new[] { "Пока, it's me", new string('ж', 71) }, app.Column("dgSMSToSend", "TextSMS"));

                Ui.Call(app.Main, "butDelSendSMS_Click");
                Assert.Equal(new[] { "+79161112233" }, app.Column("dgSMSToSend", "PhoneCust"));
                Assert.Equal("Создано 1 смс. Кол-во СМС кредитов - 2.", grid.TextGroupBox);

                app.Answer = f => f.DialogResult = DialogResult.OK;
                Ui.Call(app.Main, "butDelAllSMSToSend_Click");
                Assert.Equal("Создано 0 смс. Кол-во СМС кредитов - 0.", grid.TextGroupBox);

                // A transliterated text is counted as stored: 100 Latin letters, one part.
                app.Answer = Edit("89161112233", "SMSSender", new string('б', 100), true);
                Ui.Call(app.Main, "ButAddSendSMS_Click");
                Assert.Equal("Создано 1 смс. Кол-во СМС кредитов - 1.", grid.TextGroupBox);
            }
        }

        /// <summary>
        /// Job 8: a short balance is refused; single and packet mode move accepted rows to the journal with the gateway's
        /// GUID and credits, rejected ones (unapproved sender, malformed phone) stay with its error; the balance drops.
        /// </summary>
        [Fact]
        public void SendsSingleAndInPackets()
        {
            using (var app = new SenderApp())
            {
                clTempSMS.AddRowSMS("+79161234567", "SMSSender", 1, "a", false, 0);
                clTempSMS.AddRowSMS("+79161234568", "Shop", 2, new string('ж', 71), false, 0);
                clTempSMS.AddRowSMS("+79161234569", "Other", 1, "b", false, 0);
                clTempSMS.AddRowSMS("12345", "SMSSender", 1, "c", false, 0);
                Ui.Call(app.Main, "LoadSMSToSend");

                clProperty.SetLoginSMSC("poor", "poor");
                Ui.Call(app.Main, "butSendSMSStart_Click");
                Assert.Contains(app.Dialogs.Seen, s => s.Contains("Вашего баланса недостаточно"));
                Assert.Null(Ui.Get<Thread>(app.Main, "newThread"));

                clProperty.SetLoginSMSC("demo", "demo");
                app.Run("butSendSMSStart_Click");
                var pf = Ui.Get<frmProgress>(app.Main, "pf");
                Assert.Equal(4, pf.pbProcess.Maximum);
                Assert.Contains("(2 ошибок)", pf.lblProgress.Text);
                Assert.Equal(new[] { "+79161234569", "12345" }, app.Column("dgSMSToSend", "PhoneCust"));
                Assert.Equal(new[] { "Имя отправителя не подтверждено: Other", "Неверный формат номера телефона: 12345" }, app.Column("dgSMSToSend", "ErrorField"));
                Assert.Equal(97m, clSMSC.GetBalance());

                clProperty.SetUsingPacket(true, 3);
                clTempSMS.AddRowSMS("+79161234570", "Shop", 3, new string('a', 400), false, 0);
                Ui.Call(app.Main, "LoadSMSToSend");
                app.Run("butSendSMSStart_Click");
                Assert.Equal(2, app.Grid("dgSMSToSend").dgvMain.Rows.Count);
                Assert.Equal(94m, clSMSC.GetBalance());

                var journal = app.Column("dgOtprSMS", "PhoneCust").Zip(app.Column("dgOtprSMS", "CountSMS"), (p, c) => p + " " + c).OrderBy(s => s);
                Assert.Equal(new[] { "+79161234567 1", "+79161234568 2", "+79161234570 3" }, journal);
                Assert.All(app.Column("dgOtprSMS", "ID_SMS"), id => Guid.Parse(id));

                // A packet size of 0 (a size that did not parse) sends singly.
                clProperty.SetUsingPacket(true, 0);
                clTempSMS.AddRowSMS("+79161234571", "Shop", 1, "d", false, 0);
                Ui.Call(app.Main, "LoadSMSToSend");
                app.Run("butSendSMSStart_Click");
                Assert.Contains("+79161234571", app.Column("dgOtprSMS", "PhoneCust"));

                // A gateway that is gone ends a packet run with a message; the row stays queued.
                clProperty.SetUsingPacket(true, 3);
                clTempSMS.DeleteAllSMS();
                clTempSMS.AddRowSMS("+79161234572", "Shop", 0, "e", false, 0);
                Ui.Call(app.Main, "LoadSMSToSend");
                app.Gateway.Dispose();
                app.Run("butSendSMSStart_Click");
                Assert.Contains(app.Dialogs.Seen, s => s.Contains("Во время выполнения рассылки СМС сообщений произошла ошибка"));
                Assert.Equal(new[] { "+79161234572" }, app.Column("dgSMSToSend", "PhoneCust"));
            }
        }
    }
}
