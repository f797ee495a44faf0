using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.SS.UserModel;
using SMS_Sender2011;
using Xunit;

namespace SMSSender.Tests
{
    /// <summary>Job 4: the address book's import window (frmLoadExcel) as the main window opens it.</summary>
    public class ImportTests
    {
        const System.Reflection.BindingFlags Hidden = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;

        /// <summary>A workbook with two sheets: phone, surname, name under a header row.</summary>
        static string Book(string dir, IWorkbook wb, string name)
        {
            string[][][] sheets = {
                new[] { new[] { "Телефон", "Фамилия", "Имя" }, new[] { "8 (916) 111-22-33", "Сидоров", "Олег" }, new[] { "79162223344", "Кузнецова", "Анна" }, new[] { "12345", "Смит", "Джон" } },
                new[] { new[] { "Телефон", "Фамилия", "Имя" }, new[] { "+7 921 555-66-77", "Волков", "Игорь" }, new[] { "89161112233", "Сидоров", "Олег" } } };
            string[] names = { "Москва", "Питер" };
            for (int s = 0; s < 2; s++)
            {
                ISheet sh = wb.CreateSheet(names[s]);
                for (int r = 0; r < sheets[s].Length; r++)
                {
                    IRow row = sh.CreateRow(r);
                    for (int c = 0; c < 3; c++) row.CreateCell(c).SetCellValue(sheets[s][r][c]);
                }
            }
            string path = Path.Combine(dir, name);
            using (var f = File.Create(path)) wb.Write(f);
            return path;
        }

        /// <summary>
        /// Opens the import window from the main window's button with the given group chosen (-1: none), picks the file
        /// in the file dialog, lets fill fill in the window, presses Import and waits for the progress window.
        /// Returns the address book rows as "phone surname name group birthday".
        /// </summary>
        static string[] Import(string file, Action<frmLoadExcel> fill, int group = 0)
        {
            var main = new Main();
            main.Show();
            var tv = Ui.Get<TreeView>(main, "tvGroup");
            if (group >= 0) tv.SelectedNode = tv.Nodes[group];
            frmLoadExcel load = null;
            using (new Dialogs(f =>
            {
                if (f is frmLoadExcel)
                    f.BeginInvoke((Action)(() =>
                    {
                        load = (frmLoadExcel)f;
                        Ui.Call(f, "butOpenFile_Click");
                        fill(load);
                        Ui.Call(f, "butImportStart_Click");
                    }));
                else if (f.GetType().Name == "DialogForm")
                {
                    // Mono's file dialog: type the name, press Open.
                    var d = Ui.Get<OpenFileDialog>(load, "FileImportExcel");
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Hidden).GetValue(d)).Text = file;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", Hidden).GetValue(d)).PerformClick();
                }
            }))
                Ui.Call(main, "butLoadExcel_Click");
            main.Close();
            return clAbonent.TableCustomer().Rows.Cast<System.Data.DataRow>()
                .Select(r => (r["PhoneCust"] + " " + r["SurnameCust"] + " " + r["NameCust"] + " " + r["NameGroup"] + " " + r["BirthdayCust"]).Trim()).OrderBy(s => s).ToArray();
        }

        /// <summary>One sheet of an .xls, header row skipped, surname and name mapped, appended with the Russian-operator check.</summary>
        [Fact]
        public void XlsSheetWithHeaderAndMappedColumns()
        {
            string dir = Fresh.Folder();
            clAbonent.AddRowGroup("Клиенты", 0, "");
            string file = Book(dir, new NPOI.HSSF.UserModel.HSSFWorkbook(), "book.xls");
            var rows = Import(file, f =>
            {
                Assert.Equal(new[] { "Москва$", "Питер$" }, Ui.Get<ListBox>(f, "lbSheet").Items.Cast<object>().Select(o => o.ToString()));
                Ui.Get<CheckBox>(f, "chkIsHeader").Checked = true;
                Ui.Get<CheckBox>(f, "chkFamily").Checked = true;
                Ui.Get<ComboBox>(f, "cmbFamily").Text = "2";
                Ui.Get<CheckBox>(f, "chkName").Checked = true;
                Ui.Get<ComboBox>(f, "cmbName").Text = "3";
            });
            Assert.Equal(new[] { "+79161112233 Сидоров Олег Клиенты", "+79162223344 Кузнецова Анна Клиенты" }, rows);
        }

        /// <summary>A .csv with a mapped birthday column: the date went into the SQL as bare text and the import thread died; so did an apostrophe.</summary>
        [Fact]
        public void CsvWithMappedDateColumn()
        {
            string dir = Fresh.Folder();
            clAbonent.AddRowGroup("Клиенты", 0, "");
            string file = Path.Combine(dir, "list.csv");
            File.WriteAllText(file, "89031112233;Орлов;1985-04-03\r\n11-22;Неверный;\r\n+7 903 444-55-66;Зайцева;\r\n8 911 700-00-09;O'Brien;\r\n", System.Text.Encoding.GetEncoding(1251));
            var rows = Import(file, f =>
            {
                Ui.Get<ComboBox>(f, "cbDelimeter").SelectedIndex = 1;
                Ui.Get<CheckBox>(f, "chkFamily").Checked = true;
                Ui.Get<ComboBox>(f, "cmbFamily").Text = "2";
                Ui.Get<CheckBox>(f, "chkBD").Checked = true;
                Ui.Get<ComboBox>(f, "cmbBD").Text = "3";
            });
            Assert.Equal(new[] { "+79031112233 Орлов  Клиенты " + new DateTime(1985, 4, 3), "+79034445566 Зайцева  Клиенты", "+79117000009 O'Brien  Клиенты" }, rows);
        }

        /// <summary>Replace right after start, no group clicked: the first root group is the current one, and only its subscribers go.</summary>
        [Fact]
        public void ReplaceRightAfterStartKeepsTheOtherGroups()
        {
            string dir = Fresh.Folder();
            clAbonent.AddRowGroup("Клиенты", 0, "");
            clAbonent.AddRowGroup("Друзья", 0, "");
            string file = Path.Combine(dir, "list.txt");
            File.WriteAllText(file, "89031112233\r\n");
            Import(file, f => Ui.Get<ComboBox>(f, "cbDelimeter").SelectedIndex = 1, 1);
            File.WriteAllText(file, "89034445566\r\n");
            mdlConst.filterCustGroupNow = null; // as a new start has it
            var rows = Import(file, f =>
            {
                Ui.Get<ComboBox>(f, "cbDelimeter").SelectedIndex = 1;
                Ui.Get<CheckBox>(f, "chkLoadAdd").Checked = false;
            }, -1);
            Assert.Equal(new[] { "+79031112233   Друзья", "+79034445566   Клиенты" }, rows);
        }
    }
}
