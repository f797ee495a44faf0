/*
 * Adds two groups and three subscribers, then loads them into the USDataGrid using the program's
 * subscriber query and column list. It checks the column captions, the formatted cells, quick find
 * on one column, the A-Z and Z-A buttons, SelectedItemID and the open callback.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SMS_Sender2011;
using Xunit;

namespace SMSSender.Tests
{
    public class USDataGridTests
    {
        /// <summary>Job 20: the address-book grid on the program's subscriber query and columns: captions, quick find, A-Z / Z-A, SelectedItemID, open.</summary>
        [Fact]
        public void ShowsSubscribersWithCaptions_FindsSortsSelectsAndOpens()
        {
            Fresh.Folder();
            // Клиенты is added before Друзья, and the group values "1" and "2" below show up as
            // Клиенты and Друзья.
            clAbonent.AddRowGroup("Клиенты", 0, "");
            clAbonent.AddRowGroup("Друзья", 0, "");
            // The sex codes 2, 0 and 1 show up as "жен", "не определен" and "муж".
            clAbonent.AddRowCustomer("79160000001", "Анна", "", "Петрова", 2, new DateTime(1990, 1, 5), "", "2", "", "", "", DateTime.Today);
            clAbonent.AddRowCustomer("79160000002", "Олег", "", "Сидоров", 0, "", "1", "", "", "", DateTime.Today);
            clAbonent.AddRowCustomer("79160000003", "Иван", "", "Иванов", 1, "", "1", "", "", "", DateTime.Today);
            using (var form = new Form())
            {
                var grid = new USDataGrid.USDataGrid { Dock = DockStyle.Fill };
                form.Controls.Add(grid);
                // Opened before the form is shown, as the main window does.
                grid.OpenTable(mdlConst.connectBase, clAbonent.CustomerSQL(), clAbonent.custColumns());
                form.Show();
                var dgv = grid.dgvMain;
                // FormattedValue is read so that codes are compared as the grid shows them.
                Func<string, string[]> column = name => dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[name].FormattedValue.ToString()).ToArray();
                // Looks up the tsMain tool strip among nested controls and clicks an item on it by
                // name.
                Action<string> click = name => ((ToolStrip)grid.Controls.Find("tsMain", true)[0]).Items[name].PerformClick();

                // The visible headers must match the captions of the visible custColumns entries,
                // in the same order.
                Assert.Equal(clAbonent.custColumns().Where(c => c.VisibleColumn).Select(c => c.CaptionColumn),
                    dgv.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText));
                // With no sort applied, rows come in the order they were added.
                Assert.Equal(new[] { "Петрова", "Сидоров", "Иванов" }, column("SurnameCust"));
                Assert.Equal(new[] { "жен", "не определен", "муж" }, column("sex"));
                Assert.Equal(new[] { "Друзья", "Клиенты", "Клиенты" }, column("NameGroup"));

                ((USComboBoxData.USComboBoxData)grid.Controls.Find("cbFiltColumn", true)[0]).TextList = "Группа";
                grid.Controls.Find("txtFind", true)[0].Text = "клиент";
                Assert.Equal(new[] { "Сидоров", "Иванов" }, column("SurnameCust"));

                // Each sort button is pressed with the current cell in SurnameCust.
                dgv.CurrentCell = dgv.Rows[0].Cells["SurnameCust"];
                click("toolButtonSortingAZ");
                Assert.Equal(new[] { "Иванов", "Сидоров" }, column("SurnameCust"));
                dgv.CurrentCell = dgv.Rows[0].Cells["SurnameCust"];
                click("toolButtonSortingZA");
                Assert.Equal(new[] { "Сидоров", "Иванов" }, column("SurnameCust"));

                grid.Controls.Find("txtFind", true)[0].Text = "";
                // Clearing the find text brings back all three rows and keeps the Z-A order.
                Assert.Equal(new[] { "Сидоров", "Петрова", "Иванов" }, column("SurnameCust"));
                // ID "1" selects Петрова, the first subscriber added.
                grid.SelectedItemID = "1";
                Assert.Equal("Петрова", dgv.CurrentRow.Cells["SurnameCust"].Value);
                Assert.Equal("1", grid.SelectedItemID);

                string opened = null;
                // openRow is replaced, so the Open button reports the selected ID it passes on.
                grid.openRow = () => opened = grid.SelectedItemID;
                click("toolButtonOpen");
                Assert.Equal("1", opened);
            }
        }
    }
}
