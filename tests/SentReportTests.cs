/*
 * Drives the sent journal through the main window of a SenderApp: three messages are sent, status
 * updates run singly and in packets while console output is captured to count the calls, the
 * status checkboxes and start date filter the rows, and the detailed and summary reports are
 * written as .xls and .txt and read back.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using SMS_Sender2011;
using Xunit;

namespace SMSSender.Tests
{
    public class SentReportTests
    {
        /// <summary>
        /// Job 9: the journal for a period with its status filters and totals; "update statuses" moves the rows on in packets
        /// (queued, sent, delivered; an undeliverable number ends in error); the detailed and summary reports as .xls and .txt.
        /// </summary>
        [Fact]
        public void JournalStatusesAndReports()
        {
            using (var app = new SenderApp())
            {
                clTempSMS.AddRowSMS("+79161234567", "SMSSender", 1, "a", false, 0);
                clTempSMS.AddRowSMS("+79161234568", "Shop", 2, new string('ж', 71), false, 0);
                clTempSMS.AddRowSMS("+79990000000", "Shop", 1, "a", false, 0);
                Ui.Call(app.Main, "LoadSMSToSend");
                app.Run("butSendSMSStart_Click");
                Func<string> totals = () => string.Join(" ", new[] { "lblReportAll", "lblReportAllSMS", "lblReportDost", "lblReportOch", "lblReportErr" }.Select(l => Ui.Get<Label>(app.Main, l).Text));
                // The labels give rows, credits, delivered, queued, errors: three rows at 1+2+1
                // credits, all queued, read "3 4 0 4 0".
                Assert.Equal("3 4 0 4 0", totals());

                // A query packet size of 0 (a size that did not parse) queries one message at a time.
                clProperty.SetUsingPacketQuery(0);
                var log = new StringWriter();
                var console = Console.Out;
                // Console output is captured to count the status calls; the finally restores it
                // even when a run fails.
                Console.SetOut(log);
                try
                {
                    app.Run("butUpdateStatusSMS_Click");
                    Assert.Equal(new[] { "В очереди" }, app.Column("dgOtprSMS", "NameStatus").Distinct());
                    clProperty.SetUsingPacketQuery(2);
                    app.Run("butUpdateStatusSMS_Click");
                    Assert.Equal(new[] { "Отправлено" }, app.Column("dgOtprSMS", "NameStatus").Distinct());
                    app.Run("butUpdateStatusSMS_Click");
                }
                finally { Console.SetOut(console); }
                // With packet size 0 the three rows are queried singly, giving 3 GetStatusSMS; two
                // runs at size 2 split them into packets of 2 and 1, giving 4 GetStatusPacketSMS.
                Assert.Equal(3, Regex.Matches(log.ToString(), "GetStatusSMS ").Count);
                Assert.Equal(4, Regex.Matches(log.ToString(), "GetStatusPacketSMS").Count);
                // Delivered 3 is the two delivered rows' credits, 1+2, and errors 1 is the
                // undeliverable row's credit.
                Assert.Equal("3 4 3 0 1", totals());

                // Unchecking sent leaves only the errored row; unchecking error too leaves none.
                Ui.Get<CheckBox>(app.Main, "chkSended").Checked = false;
                Assert.Equal(new[] { "+79990000000" }, app.Column("dgOtprSMS", "PhoneCust"));
                Ui.Get<CheckBox>(app.Main, "chkError").Checked = false;
                Assert.Empty(app.Column("dgOtprSMS", "PhoneCust"));
                Ui.Get<CheckBox>(app.Main, "chkSended").Checked = true;
                Assert.Equal(2, app.Column("dgOtprSMS", "PhoneCust").Length);
                var from = Ui.Get<DateTimePicker>(app.Main, "dtHomeRepSMS");
                // A start date of tomorrow hides today's rows, and the totals follow.
                from.Value = DateTime.Today.AddDays(1);
                Assert.Empty(app.Column("dgOtprSMS", "PhoneCust"));
                Assert.Equal("0", Ui.Get<Label>(app.Main, "lblReportAll").Text);

                // Reports over today's journal, with nothing to open afterwards. The program is written for a Russian system:
                // its report names carry the short date, which elsewhere may hold '/'.
                var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                // ru-RU gives the dotted short date used in the report file names; the finally
                // restores the culture.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("ru-RU");
                string period = "(" + DateTime.Today.AddMonths(-1).ToShortDateString() + "-" + DateTime.Today.ToShortDateString() + ")";
                // The order is Detail .xls, Detail .txt, Total .xls, Total .txt, which f[0] to
                // f[3] below rely on; old copies are deleted first.
                var f = new[] { "DetailSMS", "TotalSMS" }.SelectMany(n => new[] { ".xls", ".txt" }.Select(x => mdlConst.GetPathFileInMyDocument(n + period + x))).ToArray();
                Array.ForEach(f, File.Delete);
                try
                {
                    clProperty.SetAAFFile(2);
                    Ui.Get<DateTimePicker>(app.Main, "dtHomeRepSMS").Value = DateTime.Today.AddMonths(-1);
                    foreach (int format in new[] { 0, 1 })
                    {
                        clProperty.SetPrintFormat(format);
                        Ui.Call(app.Main, "butReportSendedSMS_Click");
                        Ui.Call(app.Main, "butReportSum_Click");
                    }
                }
                finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
                var phones = new[] { "+79161234567", "+79161234568" };
                // The text reports' fields stand under their headers.
                var detail = File.ReadAllLines(f[1]).Skip(1).Select(l => l.Split(';')).ToArray();
                Assert.Equal(phones, detail.Skip(1).Select(r => r[Array.IndexOf(detail[0], "Телефон")]).OrderBy(p => p));
                // Exactly one summary line must hold a number, today's date with slashes, then 2,
                // 2 and a.
                Assert.Single(File.ReadAllLines(f[3]), l => Regex.IsMatch(l, @"^\d+;" + DateTime.Today.ToString("dd'/'MM'/'yyyy") + ";2;2;a$"));
                using (var xls = File.OpenRead(f[0]))
                {
                    var sheet = new HSSFWorkbook(xls).GetSheetAt(0);
                    Assert.Equal(phones, new[] { 3, 4 }.Select(r => sheet.GetRow(r).GetCell(4).StringCellValue).OrderBy(p => p));
                }
                using (var xls = File.OpenRead(f[2]))
                {
                    var sheet = new HSSFWorkbook(xls).GetSheetAt(0);
                    Assert.Contains("2 a", new[] { 2, 3 }.Select(r => sheet.GetRow(r).GetCell(2) + " " + sheet.GetRow(r).GetCell(4)));
                }
                Array.ForEach(f, File.Delete);
                Assert.DoesNotContain(app.Dialogs.Seen, s => s.Contains("Ошибка"));
            }
        }
    }
}
