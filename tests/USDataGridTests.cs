using System;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// WinForms under Mono is not safe to drive from several test threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SMSSender.Tests
{
    public class USDataGridTests
    {
        // The text of clAbonent.CustomerSQL.
        const string CustomerSQL = "SELECT tCustomer.ID, tCustomer.PhoneCust, tCustomer.NameCust, tCustomer.Name2Cust, tCustomer.SurnameCust, tCustomer.SexCust, " +
            "IIf([tCustomer].[SexCust]=0,'не определен',IIf([tCustomer].[SexCust]=1, 'муж','жен')) AS sex, tCustomer.BirthdayCust, tCustomer.Mail, " +
            "tCustomer.IDGroup, tGroupCustomer.NameGroup, tCustomer.Pole1, tCustomer.Pole2, tCustomer.Pole3, tCustomer.Pole4 " +
            "FROM tCustomer LEFT JOIN tGroupCustomer ON tCustomer.IDGroup = tGroupCustomer.ID;";

        /// <summary>A fresh dbsms.mdb (made from dbsms.sql) with two groups and three subscribers, written with the program's own SQL shapes.</summary>
        internal static string NewDatabase()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dbsms.sql"), Path.Combine(dir, "dbsms.sql"));
            string conn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dir.Replace('/', '\\') + "\\dbsms.mdb";
            var cmd = new OleDbCommand();
            cmd.Connection = new OleDbConnection(conn);
            cmd.Connection.Open();
            foreach (var g in new[] { "Клиенты", "Друзья" })
            {
                cmd.CommandText = "INSERT INTO tGroupCustomer (NameGroup, ParentRoot, Description) SELECT ?, ?, ?;";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@NameGroup", g);
                cmd.Parameters.AddWithValue("@ParentRoot", 0);
                cmd.Parameters.AddWithValue("@Description", "");
                cmd.ExecuteNonQuery();
            }
            foreach (var c in new[] { new object[] { "79160000001", "Анна", "Петрова", 2, "2" }, new object[] { "79160000002", "Олег", "Сидоров", 0, "1" }, new object[] { "79160000003", "Иван", "Иванов", 1, "1" } })
            {
                cmd.CommandText = "INSERT INTO tCustomer (PhoneCust, NameCust, Name2Cust, SurnameCust, SexCust, BirthdayCust, Mail, IDGroup, Pole1, Pole2, Pole3, Pole4) " +
                    "SELECT ?, ?, ?, ?, ?, #1/5/1990#, ?, ?, ?, ?, ?, #12/31/2011#;";
                cmd.Parameters.Clear();
                foreach (var v in new[] { c[0], c[1], "", c[2], c[3], "", c[4], "", "", "" }) cmd.Parameters.AddWithValue("?", v);
                cmd.ExecuteNonQuery();
            }
            cmd.Connection.Close();
            return conn;
        }

        static USDataGrid.GridColumns Col(string field, string caption, bool visible, bool find)
        {
            return new USDataGrid.GridColumns { DataFieldColumn = field, CaptionColumn = caption, VisibleColumn = visible, IsFindColumn = find, WidthColumn = visible ? 100 : 0 };
        }

        [Fact]
        public void ShowsSubscribersWithCaptions_FindsSortsSelectsAndOpens()
        {
            using (var form = new Form())
            {
                var grid = new USDataGrid.USDataGrid { Dock = DockStyle.Fill };
                form.Controls.Add(grid);
                form.Show();
                grid.OpenTable(NewDatabase(), CustomerSQL, new[] { Col("ID", "ID", false, false), Col("PhoneCust", "Телефон абонента", true, true),
                    Col("NameCust", "Имя абонента", true, true), Col("Name2Cust", "Отчество абонента", true, true), Col("SurnameCust", "Фамилия абонента", true, true),
                    Col("SexCust", "SexCust", false, false), Col("Sex", "Пол абонента", true, false), Col("BirthdayCust", "День рождения", true, true),
                    Col("Mail", "E-mail абонента", true, true), Col("idGroup", "qqq", false, false), Col("NameGroup", "Группа", true, true),
                    Col("Pole1", "Поле 1", true, true), Col("Pole2", "Поле 2", true, true), Col("Pole3", "Поле 3", true, true), Col("Pole4", "Поле 4(дата)", true, true) });
                var dgv = grid.dgvMain;
                Func<string, string[]> column = name => dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[name].FormattedValue.ToString()).ToArray();
                Action<string> click = name => ((ToolStrip)grid.Controls.Find("tsMain", true)[0]).Items[name].PerformClick();

                Assert.Equal(new[] { "Телефон абонента", "Имя абонента", "Отчество абонента", "Фамилия абонента", "Пол абонента", "День рождения", "E-mail абонента", "Группа",
                    "Поле 1", "Поле 2", "Поле 3", "Поле 4(дата)" }, dgv.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText));
                Assert.Equal(new[] { "Петрова", "Сидоров", "Иванов" }, column("SurnameCust"));
                Assert.Equal(new[] { "жен", "не определен", "муж" }, column("sex"));
                Assert.Equal(new[] { "Друзья", "Клиенты", "Клиенты" }, column("NameGroup"));

                ((USComboBoxData.USComboBoxData)grid.Controls.Find("cbFiltColumn", true)[0]).TextList = "Группа";
                grid.Controls.Find("txtFind", true)[0].Text = "клиент";
                Assert.Equal(new[] { "Сидоров", "Иванов" }, column("SurnameCust"));

                dgv.CurrentCell = dgv.Rows[0].Cells["SurnameCust"];
                click("toolButtonSortingAZ");
                Assert.Equal(new[] { "Иванов", "Сидоров" }, column("SurnameCust"));
                dgv.CurrentCell = dgv.Rows[0].Cells["SurnameCust"];
                click("toolButtonSortingZA");
                Assert.Equal(new[] { "Сидоров", "Иванов" }, column("SurnameCust"));

                grid.Controls.Find("txtFind", true)[0].Text = "";
                Assert.Equal(new[] { "Сидоров", "Петрова", "Иванов" }, column("SurnameCust"));
                grid.SelectedItemID = "1";
                Assert.Equal("Петрова", dgv.CurrentRow.Cells["SurnameCust"].Value);
                Assert.Equal("1", grid.SelectedItemID);

                string opened = null;
                grid.openRow = () => opened = grid.SelectedItemID;
                click("toolButtonOpen");
                Assert.Equal("1", opened);
            }
        }
    }
}
