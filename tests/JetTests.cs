/*
 * Runs three Access statements through the program's static classes on a fresh folder: sender
 * order after a default is chosen, a queued text and its flags read back unchanged through the
 * grid, and the sent journal's sums by status.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SMS_Sender2011;
using Xunit;

namespace SMSSender.Tests
{
    /// <summary>The program's Access statements on the Jet stand-in where a job depends on Jet's meaning.</summary>
    public class JetTests
    {
        [Fact]
        public void DefaultSenderComesFirst_QueuedTextStaysAsTyped_ReportSumsByStatus()
        {
            Fresh.Folder();
            clSenderNameSMS.ReloadTable(new[] { "First", "Second" });
            // Marking "2" as default must put "Second" ahead of "First" in TableName's rows.
            clSenderNameSMS.UpdateRowDefault("2");
            Assert.Equal("Second", clSenderNameSMS.TableName().Rows[0]["NameAdress"]);

            // A question mark, a date literal, an apostrophe, a boolean word and a statement must
            // all come back exactly as typed.
            const string text = "Why? #1/2/2011# It's True, DELETE * FROM x";
            Assert.True(clTempSMS.AddRowSMSDate("79160000001", "Shop", 1, text, true, 0, new DateTime(2030, 1, 2, 9, 5, 7)));
            using (var form = new Form())
            {
                var grid = new USDataGrid.USDataGrid();
                form.Controls.Add(grid);
                // The grid loads the queue with the program's own SQL and column list, so the row
                // read back is what the send page would show.
                grid.OpenTable(mdlConst.connectBase, clTempSMS.SendSMS_SQL(), clTempSMS.SendSMS_Columns());
                var row = grid.dgvMain.Rows[0];
                Assert.Equal(new object[] { text, true, new DateTime(2030, 1, 2, 9, 5, 7) }, new[] { "TextSMS", "isFlash", "isDate" }.Select(c => row.Cells[c].Value));
            }

            clSendedSMS.AddRowSMS("g1", "79160000001", "Shop", "Привет");
            clSendedSMS.AddRowSMS("g2", "79160000002", "Shop", "Привет");
            int count, credit, delivered, queued, errors;
            // Two rows sent today: 2 messages and 2 credits, both still queued, none delivered or
            // in error.
            Assert.True(clOtprSMS.GetSummOtprSMS(DateTime.Today, DateTime.Today, out count, out credit, out delivered, out queued, out errors));
            Assert.Equal(new[] { 2, 2, 0, 2, 0 }, new[] { count, credit, delivered, queued, errors });
        }
    }
}
