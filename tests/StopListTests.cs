using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using SMS_Sender2011;
using Xunit;

namespace SMSSender.Tests
{
    public class StopListTests
    {
        /// <summary>
        /// Job 10: the stop list (frmBlackList) with its filter; add, delete, add the numbers that failed at least N times
        /// (N from the settings), print as .txt and .xls, clear.
        /// </summary>
        [Fact]
        public void FilterAddDeleteFromReportPrintClear()
        {
            using (var app = new SenderApp())
            {
                // Two failures for +79990000000, one for +79980000000 (the gateway cannot deliver to numbers ending in 0000).
                foreach (string phone in new[] { "+79990000000", "+79990000000", "+79980000000" })
                    clTempSMS.AddRowSMS(phone, "Shop", 1, "a", false, 0);
                Ui.Call(app.Main, "LoadSMSToSend");
                app.Run("butSendSMSStart_Click");
                for (int i = 0; i < 3; i++)
                    app.Run("butUpdateStatusSMS_Click");
                Assert.Equal("3", Ui.Get<Label>(app.Main, "lblReportErr").Text);

                // Mono's message boxes ask Yes / No.
                app.Answer = f => f.DialogResult = f.GetType().Name == "MessageBoxForm" ? DialogResult.Yes : DialogResult.OK;
                using (var form = new frmBlackList())
                {
                    form.Show();
                    var find = Ui.Get<TextBox>(form, "txtFindBList");
                    var list = Ui.Get<ListBox>(form, "listBlack");
                    Func<string[]> phones = () => list.Items.Cast<DataRowView>().Select(r => r["Phone"].ToString()).ToArray();
                    foreach (string phone in new[] { "+79162222222", "+79161111111" })
                    {
                        find.Text = phone;
                        Ui.Call(form, "butAddPhone_Click");
                    }
                    Assert.Equal("список телефонов(всего 2)", Ui.Get<GroupBox>(form, "gbBL").Text);
                    find.Text = "2222";
                    Assert.Equal(new[] { "+79162222222" }, phones());
                    Ui.Call(form, "butAddPhone_Click"); // a number the filter still finds is not added again
                    find.Text = "";
                    Assert.Equal(new[] { "+79161111111", "+79162222222" }, phones());

                    list.SelectedIndex = 0;
                    Ui.Call(form, "butDelPhone_Click");
                    clProperty.SetCountBL(2);
                    Ui.Call(form, "butAddFromReport_Click");
                    Assert.Equal(new[] { "+79162222222", "+79990000000" }, phones());

                    clProperty.SetAAFFile(2);
                    string name = mdlConst.GetPathFileInMyDocument("StopList(" + DateTime.Today.ToLongDateString() + ")");
                    foreach (int format in new[] { 0, 1 })
                    {
                        clProperty.SetPrintFormat(format);
                        Ui.Call(form, "butPrint_Click");
                    }
                    Assert.Equal(new[] { "1 +79162222222", "2 +79990000000" }, File.ReadAllLines(name + ".txt").Skip(1));
                    using (var xls = File.OpenRead(name + ".xls"))
                    {
                        var sheet = new HSSFWorkbook(xls).GetSheetAt(0);
                        Assert.Equal(new[] { "+79162222222", "+79990000000" }, new[] { 2, 3 }.Select(r => sheet.GetRow(r).GetCell(1).StringCellValue));
                    }
                    File.Delete(name + ".txt");
                    File.Delete(name + ".xls");

                    Ui.Call(form, "butClear_Click");
                    Assert.Empty(phones());
                }
            }
        }

        /// <summary>
        /// The stop-list window opened from the settings is disposed when it closes: left to Mono's finalizer, its Dispose
        /// lays out its owner (often the previous stop-list window) on the finalizer thread and the program crashes.
        /// </summary>
        [Fact]
        public void TheStopListWindowIsDisposedWhenClosed()
        {
            using (var app = new SenderApp())
            {
                Form shown = null;
                app.Answer = f => { shown = f; f.DialogResult = DialogResult.Cancel; };
                Ui.Call(app.Main, "butStopList_Click");
                Assert.IsType<frmBlackList>(shown);
                Assert.True(shown.IsDisposed);
            }
        }
    }
}
