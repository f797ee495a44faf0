using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace SMS_Sender2011
{
    /// <summary>
    /// Выгрузка адресной книги в файл MS Excel в папке документов программы.
    /// </summary>
    static class clExcel
    {
        /// <summary>
        /// Папка, в которую записан файл; "" если файл не записан.
        /// </summary>
        public static string PathFolder = "";

        /// <summary>
        /// Заголовки в порядке столбцов clAbonent.TableCustomer(). Пол выгружается кодом, который
        /// импорт записывает в базу как есть.
        /// </summary>
        private static readonly string[] Captions = {
            "Телефон абонента", "Фамилия абонента", "Имя абонента", "Отчество абонента",
            "Пол (0 - не определен, 1 - муж, 2 - жен)", "День рождения", "E-mail абонента", "Группа",
            "Поле 1", "Поле 2", "Поле 3", "Поле 4(дата)" };

        /// <summary>
        /// Headers go in row 1 and one subscriber per row below, phone in column A, so the file can
        /// be imported again with "first row contains the header" checked. Any exception leaves
        /// PathFolder empty and shows the error box.
        /// </summary>
        public static void CreateExcelCopyOfBD()
        {
            PathFolder = "";
            string f = mdlConst.GetPathFileInMyDocument("AddressBook(" + DateTime.Today.ToLongDateString() + ").xls");
            try
            {
                System.Data.DataTable dt = clAbonent.TableCustomer();
                ApplicationClass excelApp = null;
                Microsoft.Office.Interop.Excel.Workbook excelWb = null;
                Microsoft.Office.Interop.Excel.Worksheet excelWs = null;

                excelApp = new ApplicationClass();
                excelApp.Visible = false;
                excelWb = excelApp.Workbooks.Add(Type.Missing);

                excelWs = (Microsoft.Office.Interop.Excel.Worksheet)excelWb.ActiveSheet;
                excelWs.Cells.Locked = false;
                excelWs.Cells.FormulaHidden = false;
                excelWs.Cells.ColumnWidth = 15;
                //------Шапка------------------
                for (int iCol = 0; iCol < Captions.Length; iCol++)
                {
                    excelWs.get_Range(((char)('A' + iCol)).ToString() + "1", Type.Missing).Value2 = Captions[iCol];
                }
                //------Абоненты---------------
                for (int rN = 0; rN < dt.Rows.Count; rN++)
                {
                    for (int iCol = 0; iCol < Captions.Length; iCol++)
                    {
                        excelWs.get_Range(((char)('A' + iCol)).ToString() + (rN + 2).ToString(), Type.Missing).Value2 = dt.Rows[rN][iCol].ToString();
                    }
                }

                excelWb.SaveAs(f,
                              Microsoft.Office.Interop.Excel.XlFileFormat.xlExcel8,
                              Type.Missing, Type.Missing, false, false,
                              Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange,
                              Type.Missing, Type.Missing, Type.Missing, Type.Missing, true);

                excelApp.Quit();
                excelApp.DisplayAlerts = false;
                excelWs = null;
                excelWb = null;
                excelApp = null;

                GC.Collect();
                GC.WaitForPendingFinalizers();

                // Mono's Process.Start splits its argument string like a shell and drops every
                // backslash, so the folder is handed on with the system's own separator.
                PathFolder = mdlConst.GetPathFileInMyDocument().Replace('\\', System.IO.Path.DirectorySeparatorChar);
            }
            catch
            {
                MessageBox.Show("Во время выгрузки адресной книги произошла ошибка!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
