/*
 * Writes three kinds of report: a stop list from the BlackList table, a per-message SMS list, and
 * a per-date SMS summary. Each is written either as an .xls workbook built through a hidden Excel
 * instance or as a semicolon-separated text file, at a path from mdlConst.GetPathFileInMyDocument.
 * PrintBL, PrintEverySMS and PrintSumSMS pick the writer from clProperty.GetPrintFormat (0 Excel,
 * 1 text). If the writer returned true, they start either the report file or the no-argument path,
 * as clProperty.GetAAFFile decides (1 or 0). The two SMS entry points first store the caller's
 * query text and date range in static fields that their private writers read, so those writers
 * depend on that store coming first. Any writer failure is reported to the user in an error
 * message box.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using Microsoft.Office.Interop.Excel;

namespace SMS_Sender2011
{
    class clPrint
    {
        /// <summary>
        /// Query text from the last PrintEverySMS or PrintSumSMS call, run as-is by the SMS
        /// writers. They read result fields by position, so the query's column order fixes the
        /// report layout.
        /// </summary>
        private static string _textSql;
        /// <summary>
        /// Period of the last SMS report request, used only in titles and file names and never as a
        /// query filter in this class.
        /// </summary>
        private static DateTime _startD, _endD;

        #region Функции печати Стоп листа

        /// <summary>
        /// Overwrites f with a title line and then one numbered line per BlackList row holding that
        /// row's second field; returns false on any exception.
        /// </summary>
        private static bool PrintBL_TXT(string f)
        {
            try
            {
                string w;
                int rN;
                // The false argument replaces any earlier file of the same name, so a second stop
                // list on the same day overwrites the first.
                StreamWriter sw = new StreamWriter(f, false);
                sw.WriteLine("Стоп лист " + DateTime.Today.ToLongDateString());
                OleDbCommand Command = new OleDbCommand();
                Command.Connection = new OleDbConnection(mdlConst.connectBase);
                Command.CommandText = "select * from BlackList;";
                Command.Connection.Open();
                OleDbDataReader Reader = Command.ExecuteReader();
                rN = 0;
                while (Reader.Read())
                {
                    rN++;
                    w = Reader[1].ToString();
                    sw.WriteLine(rN.ToString() + " " + w);
                }
                Command.Connection.Close();
                // The writer is closed only after every row is written, which flushes the buffered
                // lines to disk.
                sw.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Excel counterpart of PrintBL_TXT: the title goes in A1, and each BlackList row becomes
        /// its number in column A and its second field in column B.
        /// </summary>
        private static bool PrintBL_Excel(string f)
        {
            string w;
            int rN = 0;
            // Declared outside the try so the catch can quit the instance if it was started.
            ApplicationClass excelApp = null;
            try
            {
                OleDbCommand Command = new OleDbCommand();
                Command.Connection = new OleDbConnection(mdlConst.connectBase);
                Command.CommandText = "select * from BlackList;";
                OleDbDataReader Reader;
                Microsoft.Office.Interop.Excel.Workbook excelWb = null;
                Microsoft.Office.Interop.Excel.Worksheet excelWs = null;
      
                #region
                //----------------------------------------------------

                excelApp = new ApplicationClass();
                // Excel runs hidden, so the user sees only the saved file, not the workbook being
                // filled.
                excelApp.Visible = false;
                // Alerts are off before SaveAs, so replacing an existing file asks nothing.
                excelApp.DisplayAlerts = false;
                // Creates a new blank workbook, and all output goes to its active sheet.
                excelWb = excelApp.Workbooks.Add(Type.Missing);

                excelWs = (Microsoft.Office.Interop.Excel.Worksheet)excelWb.ActiveSheet;
                excelWs.Cells.Locked = false;
                excelWs.Cells.FormulaHidden = false;
                // Unlocks every cell, clears the hidden-formula flag and sets every column to
                // width 15.
                excelWs.Cells.ColumnWidth = 15;
                //------Шапка------------------
                excelWs.get_Range("A1", Type.Missing).Value2= "Стоп лист " + DateTime.Today.ToLongDateString();

                //------------------Конец шапки------------------
                int iRow = 2;
                // The connection opens only after Excel is set up, so a failure starting Excel
                // leaves no connection open.
                Command.Connection.Open();
                Reader = Command.ExecuteReader();
                
                while (Reader.Read())
                {  
                    rN++;
                    w = Reader[1].ToString();
                    
                    // The target row is rN + iRow, so the first record (rN = 1) lands on row 3 and
                    // row 2 stays empty under the title.
                    excelWs.get_Range("A" + (rN + iRow).ToString(), Type.Missing).Value2 = rN;
                    excelWs.get_Range("B" + (rN + iRow).ToString(), Type.Missing).Value2 = w;
                }

                Command.Connection.Close();

                // xlExcel8 writes the Excel 97-2003 binary format, matching the .xls name PrintBL
                // builds.
                excelWb.SaveAs(f,
                              Microsoft.Office.Interop.Excel.XlFileFormat.xlExcel8,
                              Type.Missing, Type.Missing, false, false,
                              Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange,
                              Type.Missing, Type.Missing, Type.Missing, Type.Missing, true);
                
                // Quitting and dropping the references come before the collections below, because
                // the COM wrappers can be released only once nothing refers to them.
                excelApp.Quit();
                excelWs = null;
                excelWb = null;
                excelApp = null;
                                
                // Collect, wait for finalizers, then collect again (GetTotalMemory(true) forces
                // one more pass), so the runtime releases the Excel COM objects and the hidden
                // Excel process can exit.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.GetTotalMemory(true);
                    
                // True means the workbook was saved to f; PrintBL then decides what to open.
                return true;

                //-------------------Конец создания файла Excel-------------------
                #endregion

            }
            catch
            {
                // The hidden Excel is closed on failure too.
                if (excelApp != null) { excelApp.Quit(); }
                return false;
            }
        }

        /// <summary>
        /// Builds the stop list in the configured format, then opens the folder path or the file,
        /// or shows an error.
        /// </summary>
        public static void PrintBL()
        {
            string f="";
            bool flag = false;
            //-------------Формат печати---------------------------------
            switch (clProperty.GetPrintFormat())
	        {
		        // Only 0 and 1 are handled. Any other format value leaves flag false, so no file
		        // is written and the error box is shown.
		        case 0:
                    // ToLongDateString follows the current culture, so the exact file name depends
                    // on the machine's regional settings.
                    f = mdlConst.GetPathFileInMyDocument("StopList(" + DateTime.Today.ToLongDateString() + ").xls");
                    flag = PrintBL_Excel(f);
                    break;
                case 1:
                    f = mdlConst.GetPathFileInMyDocument("StopList(" + DateTime.Today.ToLongDateString() + ").txt");
                    flag = PrintBL_TXT(f);
                    break;
	        }

            if (flag)
            {
                //--------------Режим открытия файла отчета-----------
                switch (clProperty.GetAAFFile())
                {
                    // 0 starts the no-argument GetPathFileInMyDocument path instead of the report,
                    // and 1 starts the report file itself with its associated program. Any other
                    // value opens nothing.
                    case 0:
                        Process.Start(mdlConst.GetPathFileInMyDocument());
                        break;
                    case 1:
                        Process.Start(f);
                        break;
                }
            }
            else
            {
                MessageBox.Show("Во время формирования отчета произошла ошибка!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Детальный отчет по СМС
        /// <summary>
        /// Writes the detailed report as text: the period title, a header line, then one
        /// semicolon-separated line per row of _textSql's result.
        /// </summary>
        private static bool PrintEverySMS_TXT(string f)
        {
            try
            {
                string w,d,p,s,u,t;
                int rN;
                StreamWriter sw = new StreamWriter(f, false);
                // The period shown is the one the caller passed; the query result is not read for
                // it.
                sw.WriteLine("Список отправленных СМС сообщений за период: " + _startD.ToShortDateString() + "-" + _endD.ToShortDateString());
                OleDbCommand Command = new OleDbCommand();
                Command.Connection = new OleDbConnection(mdlConst.connectBase);
                Command.CommandText = _textSql;
                Command.Connection.Open();
                OleDbDataReader Reader = Command.ExecuteReader();
                rN = 0;
                
                //-------------Заголовки---------------------------------
                sw.WriteLine("№пп" + ";" + 
                             "Идентификатор СМС" + ";" +
                             "Дата" + ";" +
                             "Адрес отправителя" + ";" +
                             "Телефон" + ";" +
                             "Статус" + ";" +
                             "Текст СМС");
                //-------------Заголовки---------------------------------
                
                while (Reader.Read())
                {
                    // rN counts rows read, giving the №пп column 1, 2, 3 and so on.
                    rN++;
                    w = Reader[1].ToString();
                    // Fields are taken by position 1, 8, 4, 3, 2, 6 and written in that order
                    // under the six headers after №пп, so the caller's query must return them at
                    // those positions.
                    p = Reader[8].ToString();
                    u = Reader[4].ToString();
                    d = Reader[3].ToString();
                    s = Reader[2].ToString();
                    t = Reader[6].ToString();
                    //-------------Данные---------------------------------
                    sw.WriteLine(rN + ";" + w + ";" + p + ";" + u + ";" + d + ";" + s + ";" + t);
                    //-------------Данные---------------------------------
                }
                Command.Connection.Close();
                sw.Close();
                return true;
            }
            catch
            {
                // Any failure, from creating the file to reading the query, becomes false, which
                // PrintEverySMS turns into the error box.
                return false;
            }
        }
        /// <summary>
        /// Excel counterpart of PrintEverySMS_TXT, with the same field-to-column mapping written to
        /// columns A to G.
        /// </summary>
        private static bool PrintEverySMS_Excel(string f)
        {
            string w, d, p, s, u, t;
            int rN = 0;
            ApplicationClass excelApp = null;
            try
            {
                OleDbCommand Command = new OleDbCommand();
                Command.Connection = new OleDbConnection(mdlConst.connectBase);
                Command.CommandText = _textSql;
                OleDbDataReader Reader;
                Microsoft.Office.Interop.Excel.Workbook excelWb = null;
                Microsoft.Office.Interop.Excel.Worksheet excelWs = null;
      
                #region
                //----------------------------------------------------

                excelApp = new ApplicationClass();
                excelApp.Visible = false;
                // Alerts are off before SaveAs, so replacing an existing file asks nothing.
                excelApp.DisplayAlerts = false;
                excelWb = excelApp.Workbooks.Add(Type.Missing);

                excelWs = (Microsoft.Office.Interop.Excel.Worksheet)excelWb.ActiveSheet;
                excelWs.Cells.Locked = false;
                excelWs.Cells.FormulaHidden = false;
                excelWs.Cells.ColumnWidth = 15;
                //------Шапка------------------
                excelWs.get_Range("A1", Type.Missing).Value2= "Список отправленных СМС сообщений за период: " + _startD.ToShortDateString() + "-" + _endD.ToShortDateString();
                // Header labels go on row 2 under the title in A1, in the same order as the text
                // report's header line.
                excelWs.get_Range("A2", Type.Missing).Value2 = "№пп";
                excelWs.get_Range("B2", Type.Missing).Value2 = "Идентификатор СМС";
                excelWs.get_Range("C2", Type.Missing).Value2 = "Дата";
                excelWs.get_Range("D2", Type.Missing).Value2 = "Адрес отправителя";
                excelWs.get_Range("E2", Type.Missing).Value2 = "Телефон";
                excelWs.get_Range("F2", Type.Missing).Value2 = "Статус";
                excelWs.get_Range("G2", Type.Missing).Value2 = "Текст СМС";

                //------------------Конец шапки------------------
                int iRow = 3;
                Command.Connection.Open();
                Reader = Command.ExecuteReader();
                
                while (Reader.Read())
                {  
                    rN++;
                    w = Reader[1].ToString();
                    p = Reader[8].ToString();
                    u = Reader[4].ToString();
                    d = Reader[3].ToString();
                    s = Reader[2].ToString();
                    t = Reader[6].ToString();
                    
                    // With iRow = 3 and the headers on row 2, the first record (rN = 1) goes to
                    // row 4, leaving row 3 blank.
                    excelWs.get_Range("A" + (rN + iRow).ToString(), Type.Missing).Value2 = rN;
                    excelWs.get_Range("B" + (rN + iRow).ToString(), Type.Missing).Value2 = w;
                    excelWs.get_Range("C" + (rN + iRow).ToString(), Type.Missing).Value2 = p;
                    excelWs.get_Range("D" + (rN + iRow).ToString(), Type.Missing).Value2 = u;
                    excelWs.get_Range("E" + (rN + iRow).ToString(), Type.Missing).Value2 = d;
                    excelWs.get_Range("F" + (rN + iRow).ToString(), Type.Missing).Value2 = s;
                    excelWs.get_Range("G" + (rN + iRow).ToString(), Type.Missing).Value2 = t;
                }

                Command.Connection.Close();

                excelWb.SaveAs(f,
                              Microsoft.Office.Interop.Excel.XlFileFormat.xlExcel8,
                              Type.Missing, Type.Missing, false, false,
                              Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange,
                              Type.Missing, Type.Missing, Type.Missing, Type.Missing, true);
                
                // Cleanup mirrors PrintBL_Excel: quit, drop the references, then force collections
                // so the Excel process can end.
                excelApp.Quit();
                excelWs = null;
                excelWb = null;
                excelApp = null;
                                
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.GetTotalMemory(true);
                    
                return true;

                //-------------------Конец создания файла Excel-------------------
                #endregion

            }
            catch
            {
                // The hidden Excel is closed on failure too.
                if (excelApp != null) { excelApp.Quit(); }
                return false;
            }

        }

        /// <summary>
        /// Stores the query and period in the static fields before either writer runs, since both
        /// writers read them. The report is named DetailSMS(start-end) with short dates.
        /// </summary>
        public static void PrintEverySMS(string TextSQL, DateTime dStart, DateTime dEnd)
        {
            _textSql = TextSQL;
            _startD = dStart;
            _endD = dEnd;
            string f = "";
            bool flag = false;
            //-------------Формат печати---------------------------------
            switch(clProperty.GetPrintFormat())
	        {
		        case 0:
                    // _startD and _endD were just set from dStart and dEnd, so both branches build
                    // the name from the same dates.
                    f = mdlConst.GetPathFileInMyDocument("DetailSMS(" + _startD.ToShortDateString() + "-" + _endD.ToShortDateString() + ").xls");
                    flag = PrintEverySMS_Excel(f);
                    break;
                case 1:
                    f = mdlConst.GetPathFileInMyDocument("DetailSMS(" + dStart.ToShortDateString() + "-" + dEnd.ToShortDateString() + ").txt");
                    flag = PrintEverySMS_TXT(f);
                    break;
	        }

            // Same opening rules as PrintBL: GetAAFFile 0 opens the no-argument path, and 1 opens
            // the report file.
            if (flag)
            {
                //--------------Режим открытия файла отчета-----------
                switch (clProperty.GetAAFFile())
                {
                    case 0:
                        Process.Start(mdlConst.GetPathFileInMyDocument());
                        break;
                    case 1:
                        Process.Start(f);
                        break;
                }
            }
            else
            {
                MessageBox.Show("Во время формирования отчета произошла ошибка!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Cводный отчет по СМС
        /// <summary>
        /// Writes the per-date summary as text. Fields 0, 3, 1 and 2 fill the date, subscriber
        /// count, SMS count and text columns in that order, so the caller's grouped query must
        /// return them at those positions.
        /// </summary>
        private static bool PrintSumSMS_TXT(string f)
        {
            try
            {
                string d, u, p, t;
                int rN;
                StreamWriter sw = new StreamWriter(f, false);
                sw.WriteLine("Список отправленных СМС сообщений за период(сгруппированы по дате): " + _startD.ToShortDateString() + "-" + _endD.ToShortDateString());
                OleDbCommand Command = new OleDbCommand();
                Command.Connection = new OleDbConnection(mdlConst.connectBase);
                Command.CommandText = _textSql;
                Command.Connection.Open();
                OleDbDataReader Reader = Command.ExecuteReader();
                rN = 0;

                //-------------Заголовки---------------------------------

                sw.WriteLine("№пп" + ";" +
                             "Дата" + ";" +
                             "Кол-во абонентов" + ";" +
                             "Кол-во смс" + ";" +
                             "Текст СМС");
                //-------------Заголовки---------------------------------

                while (Reader.Read())
                {
                    // rN numbers the date groups from 1 in the order the query returns them.
                    rN++;
                    d = Reader[0].ToString();
                    u = Reader[3].ToString();
                    p = Reader[1].ToString();
                    t = Reader[2].ToString();
                    //-------------Данные---------------------------------
                    sw.WriteLine(rN + ";" + d + ";" + u + ";" + p + ";" + t);
                    //-------------Данные---------------------------------
                }
                Command.Connection.Close();
                sw.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Excel counterpart of PrintSumSMS_TXT, with the same field order written to columns A to
        /// E.
        /// </summary>
        private static bool PrintSumSMS_Excel(string f)
        {
            string d, u, p, t;
            int rN = 0;
            ApplicationClass excelApp = null;
            try
            {
                OleDbCommand Command = new OleDbCommand();
                Command.Connection = new OleDbConnection(mdlConst.connectBase);
                Command.CommandText = _textSql;
                OleDbDataReader Reader;
                Microsoft.Office.Interop.Excel.Workbook excelWb = null;
                Microsoft.Office.Interop.Excel.Worksheet excelWs = null;

                #region
                //----------------------------------------------------

                excelApp = new ApplicationClass();
                excelApp.Visible = false;
                // Alerts are off before SaveAs, so replacing an existing file asks nothing.
                excelApp.DisplayAlerts = false;
                excelWb = excelApp.Workbooks.Add(Type.Missing);

                excelWs = (Microsoft.Office.Interop.Excel.Worksheet)excelWb.ActiveSheet;
                excelWs.Cells.Locked = false;
                excelWs.Cells.FormulaHidden = false;
                excelWs.Cells.ColumnWidth = 15;
                //------Шапка------------------
                excelWs.get_Range("A1", Type.Missing).Value2 = "Список отправленных СМС сообщений за период(сгруппированы по дате): " + _startD.ToShortDateString() + "-" + _endD.ToShortDateString();
                excelWs.get_Range("A2", Type.Missing).Value2 = "№пп";
                excelWs.get_Range("B2", Type.Missing).Value2 = "Дата";
                excelWs.get_Range("C2", Type.Missing).Value2 = "Кол-во абонентов";
                excelWs.get_Range("D2", Type.Missing).Value2 = "Кол-во смс";
                excelWs.get_Range("E2", Type.Missing).Value2 = "Текст СМС";

                //------------------Конец шапки------------------
                int iRow = 2;
                Command.Connection.Open();
                Reader = Command.ExecuteReader();

                while (Reader.Read())
                {
                    rN++;
                    d = Reader[0].ToString();
                    u = Reader[3].ToString();
                    p = Reader[1].ToString();
                    t = Reader[2].ToString();

                    // Here iRow is 2 while the headers sit on row 2, so the first record (rN = 1)
                    // goes straight to row 3 with no blank row, unlike the detailed report.
                    excelWs.get_Range("A" + (rN + iRow).ToString(), Type.Missing).Value2 = rN;
                    excelWs.get_Range("B" + (rN + iRow).ToString(), Type.Missing).Value2 = d;
                    excelWs.get_Range("C" + (rN + iRow).ToString(), Type.Missing).Value2 = u;
                    excelWs.get_Range("D" + (rN + iRow).ToString(), Type.Missing).Value2 = p;
                    excelWs.get_Range("E" + (rN + iRow).ToString(), Type.Missing).Value2 = t;
                }

                Command.Connection.Close();

                excelWb.SaveAs(f,
                              Microsoft.Office.Interop.Excel.XlFileFormat.xlExcel8,
                              Type.Missing, Type.Missing, false, false,
                              Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange,
                              Type.Missing, Type.Missing, Type.Missing, Type.Missing, true);

                // Released the same way as in PrintBL_Excel, so the hidden Excel process can end.
                excelApp.Quit();
                excelWs = null;
                excelWb = null;
                excelApp = null;

                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.GetTotalMemory(true);

                return true;

                //-------------------Конец создания файла Excel-------------------
                #endregion

            }
            catch
            {
                // The hidden Excel is closed on failure too.
                if (excelApp != null) { excelApp.Quit(); }
                return false;
            }

        }

        /// <summary>
        /// Same flow as PrintEverySMS: the static fields are set first, then the writer is chosen
        /// by print format, and the result is opened or reported.
        /// </summary>
        public static void PrintSumSMS(string TextSQL, DateTime dStart, DateTime dEnd)
        {
            _textSql = TextSQL;
            _startD = dStart;
            _endD = dEnd;
            string f = "";
            bool flag = false;
            //-------------Формат печати---------------------------------
            switch (clProperty.GetPrintFormat())
            {
                case 0:
                    // File name is TotalSMS(start-end) with short dates in the current culture,
                    // ending in .xls or .txt by format.
                    f = mdlConst.GetPathFileInMyDocument("TotalSMS(" + _startD.ToShortDateString() + "-" + _endD.ToShortDateString() + ").xls");
                    flag = PrintSumSMS_Excel(f);
                    break;
                case 1:
                    f = mdlConst.GetPathFileInMyDocument("TotalSMS(" + dStart.ToShortDateString() + "-" + dEnd.ToShortDateString() + ").txt");
                    flag = PrintSumSMS_TXT(f);
                    break;
            }

            if (flag)
            {
                //--------------Режим открытия файла отчета-----------
                switch (clProperty.GetAAFFile())
                {
                    case 0:
                        Process.Start(mdlConst.GetPathFileInMyDocument());
                        break;
                    case 1:
                        Process.Start(f);
                        break;
                }
            }
            else
            {
                MessageBox.Show("Во время формирования отчета произошла ошибка!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
