/*
 * Imports subscriber rows from an Excel workbook (one sheet or every sheet) or from a delimited
 * text file into the tCustomer table of the address book, using the column numbers chosen on the
 * form. butImportStart_Click turns the ticked fields and their combo boxes into IndexRow, then one
 * of three Init methods copies the options into fields, prepares a loader thread and queues
 * ProgressForm on the thread pool. ProgressForm shows a fresh frmProgress modally on the form's
 * thread and starts the loader once that window is shown. Each loader may first delete existing
 * rows, then inserts rows one at a time while reporting through SetRowCount, may then delete
 * duplicate phones with GetSqlTextUniq, and finally closes the progress window and sets this
 * form's DialogResult. StopLoad and PauseLoad suspend, resume or abort the loader thread from the
 * progress window's buttons.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Threading;

namespace SMS_Sender2011
{
    public partial class frmLoadExcel : Form
    {
        public frmLoadExcel()
        {
            InitializeComponent();
            // The window icon comes from the shared resource class rather than from the designer.
            Icon = resource.clResources.iconMain;
            // Index 0 is the first delimiter item, which InitProceccLoadText maps to a space, so a
            // text import without any change splits lines on spaces.
            cbDelimeter.SelectedIndex = 0;
            // Until a file is picked, the form assumes an .xls workbook, so GetStringConnToXLS
            // falls back to the Jet provider.
            TypeFile = tfXLS;
        }

        /// <summary>
        /// SetRowCount creates this delegate so it can call itself again on the progress window's
        /// thread.
        /// </summary>
        private delegate void ChangeLabelTextDelegate(int procent, string strSheet);//перегружаем всплывающие окна
        /// <summary>
        /// The progress window is shared by the UI thread and the loader thread. ProgressForm
        /// replaces this instance on every import, and the loaders reach the new one through this
        /// field when they report progress and call closePr.
        /// </summary>
        private frmProgress pf = new frmProgress();//объявляем окно прогрессбара
        private delegate void ShowProgressForm(object o);//к нему перегружаем.
        private delegate void ShopProgressForm(object o);
        private delegate void PauseProgressForm(object o);
        /// <summary>
        /// Eleven one-based column numbers filled by butImportStart_Click: slot 0 holds the phone
        /// column, 1 to 3 the cmbName, cmbOtch and cmbFamily columns, 4 sex, 5 birthday, 6 mail and
        /// 7 to 10 cmbPole1 to cmbPole4. A zero means that field is not loaded.
        /// </summary>
        private int[] IndexRow;
        /// <summary>
        /// A single-element array set by InitProceccLoadText from cbDelimeter and handed to the
        /// mdlConst text-splitting helpers.
        /// </summary>
        private string[] delimeter;
        /// <summary>
        /// count_row becomes the progress bar maximum: rows in the chosen sheet, number of sheets,
        /// or LenPBTXT for text files. count_error is reset at every start and grows by one for
        /// each failed row, line or sheet.
        /// </summary>
        private int count_row, count_error;
        /// <summary>
        /// This is also the progress bar value. The Excel loaders only increase it, while the text
        /// loaders move it up and down between 0 and LenPBTXT.
        /// </summary>
        private int percent = 0;//процент обработки записей
        /// <summary>
        /// delBase is the inverse of the keep-old-data box, and Uniq asks for GetSqlTextUniq to run
        /// after the inserts.
        /// </summary>
        private bool delBase, Uniq;
        private string idGroup;
        /// <summary>
        /// When true, a row is loaded only if mdlConst.GetPhoneFromString flags its phone as valid.
        /// When false, any non-empty phone string is loaded.
        /// </summary>
        private bool checkFormatPhone = false;
        /// <summary>
        /// A raw SQL condition copied from mdlConst.filterCustGroupNow into the WHERE clause of the
        /// initial DELETE. If it is null or empty, the whole tCustomer table is cleared.
        /// </summary>
        private string gr_filter;
        private int SheetNow;
        private string nameSheetNow;
        private bool LoadAllSheet = false;
        /// <summary>
        /// These four values are the possible values of TypeFile, which butOpenFile_Click sets from
        /// the file extension.
        /// </summary>
        private const int tfXLS = 0;
        private const int tfXLSX = 1;
        private const int tfCSV = 2;
        private const int tfTXT = 3;
        /// <summary>
        /// Holds the rows of one sheet in exc.dt. The loaders read exc.dt by position: columns 0 to
        /// 11 feed the twelve INSERT columns in order.
        /// </summary>
        private clLoadExcel exc;
        /// <summary>
        /// Text files are not counted beforehand, so this fixed value serves as the progress bar
        /// range for them.
        /// </summary>
        private int LenPBTXT = 500;
        /// <summary>
        /// An Init method creates the thread here, the Shown handler in ProgressForm starts it, and
        /// StopLoad and PauseLoad suspend, resume or abort it.
        /// </summary>
        private ThreadStart threadDelegate;
        private Thread newThreadLoad;
        private int TypeFile;//1- 07-10 , 0- 1997-2003,2 - csv, 3 - txt

        /// <summary>
        /// Формирование строки подключения к файлу книги MS Excel
        /// </summary>
        /// <returns></returns>
        private string GetStringConnToXLS()
        {
            // Only .xlsx gets the ACE provider and only .xls gets Jet. For csv and txt the
            // provider part stays empty; the text loaders never call this method.
            string str = "";
            if (TypeFile == tfXLSX)
            {
                str = "Provider=Microsoft.ACE.OLEDB.12.0";
            }
            else if (TypeFile == tfXLS)
            {
                str = "Provider=Microsoft.Jet.OLEDB.4.0";
            }
            string HDR;
            if (chkIsHeader.Checked)
            {
                HDR = "HDR=No";
            }
            else
            {
                HDR = "HDR=No";
            }
            // Example: for a file named book.xls this returns
            // Provider=Microsoft.Jet.OLEDB.4.0;Data Source = book.xls;Extended Properties="Excel
            // 8.0; HDR=No;IMEX=1"; The header flag reaches exc.Init separately, as its third
            // argument.
            return str + ";Data Source = " + txtFilePath.Text + ";Extended Properties=\"Excel 8.0; " + HDR + ";IMEX=1\";";
        }

        /// <summary>
        /// Выгрузка списка листов книги Excel
        /// </summary>
        private void GetSheet()
        {
            // Lists the workbook's sheets by reading the OLE DB Tables schema. Item 2 of each
            // schema row is the table name, which is what the list shows.
            OleDbConnection MyConnection = null;
            try
            {
                lbSheet.Items.Clear();
                DataSet ds;
                ds = new DataSet("EXCEL");
                MyConnection = new OleDbConnection(GetStringConnToXLS());
                MyConnection.Open();
                // The restriction array filters on TABLE_TYPE = "TABLE", so views and system
                // tables are left out.
                DataTable schemaTable = MyConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                for (int i = 0; i < schemaTable.Rows.Count; i++)
                {
                    lbSheet.Items.Add(schemaTable.Rows[i].ItemArray[2].ToString());
                }
                MyConnection.Close();
                // With no sheets in the list, setting index 0 throws, and the catch below reports
                // a load error instead.
                lbSheet.SelectedIndex = 0;
            }
            catch
            {
                // On any failure the connection is closed if it was created, and a single generic
                // message is raised through mdlConst.CreateEvent.
                if (MyConnection != null) { MyConnection.Close(); }
                mdlConst.CreateEvent("", "Ошибка загрузки файла.", 0, true);
            }
        }

        /// <summary>
        /// Shows the selected sheet in frmLoadExcelView by filling a DataSet with SELECT * from
        /// that sheet. It opens its own connection and closes it before the preview dialog is
        /// shown.
        /// </summary>
        private void butView_Click(object sender, EventArgs e)
        {
            OleDbConnection MyConnection = null;
            try
            {
                DataSet ds;
                ds = new DataSet("EXCEL");
                MyConnection = new OleDbConnection(GetStringConnToXLS());
                MyConnection.Open();
                DataTable schemaTable = MyConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                // This relies on the schema rows coming back in the same order GetSheet listed
                // them. With no sheet selected the index is -1, the lookup throws, and the catch
                // reports the error.
                string ssn = schemaTable.Rows[lbSheet.SelectedIndex].ItemArray[2].ToString();
                string commandString = string.Format("SELECT * FROM [{0}]", ssn);
                OleDbDataAdapter myCommand = new OleDbDataAdapter(commandString, MyConnection);
                myCommand.Fill(ds);
                DataTable tbl = ds.Tables[0];
                MyConnection.Close();
                frmLoadExcelView f = new frmLoadExcelView();
                f.dgExcel.DataSource = ds;
                f.dgExcel.DataMember = tbl.TableName;
                f.ShowDialog();
            }
            catch
            {
                if (MyConnection != null) { MyConnection.Close(); }
                mdlConst.CreateEvent("", "Ошибка загрузки файла MS Excel!", 0, true);
            }
        }

        /// <summary>
        /// Обработка кнопки Загрузка файла MS Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butOpenFile_Click(object sender, EventArgs e)
        {
            // Picks the file, stores its path and sets TypeFile from the extension. Only the Excel
            // types fill the sheet list; the delimiter controls are shown only for csv and txt.
            try
            {
                FileImportExcel.FileName = "";
                if (FileImportExcel.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string strFileName = FileImportExcel.FileName; //Имя файла с полным путем
                    txtFilePath.Text = strFileName;
                    lbSheet.Items.Clear();
                    // The extension test is case-sensitive and checks the last three characters.
                    // For example, "book.xlsx" ends in "lsx", fails this test and matches the next
                    // one, while "BOOK.XLS" matches none, so TypeFile keeps its previous value.
                    if (strFileName.Length > 3 && strFileName.Substring(strFileName.Length - 3, 3) == "xls")
                    {
                        TypeFile = tfXLS;
                        GetSheet();
                        cbDelimeter.Visible = false;
                        lblDelimeter.Visible = false;
                    }
                    else if (strFileName.Length > 4 && strFileName.Substring(strFileName.Length - 4, 4) == "xlsx")
                    {
                        TypeFile = tfXLSX;
                        GetSheet();
                        cbDelimeter.Visible = false;
                        lblDelimeter.Visible = false;
                    }
                    else if (strFileName.Length > 3 && strFileName.Substring(strFileName.Length - 3, 3) == "csv")
                    {
                        TypeFile = tfCSV;
                        cbDelimeter.Visible = true;
                        lblDelimeter.Visible = true;
                    }
                    else if (strFileName.Length > 3 && strFileName.Substring(strFileName.Length - 3, 3) == "txt")
                    {
                        TypeFile = tfTXT;
                        cbDelimeter.Visible = true;
                        lblDelimeter.Visible = true;
                    }
                }
            }
            catch
            {
                mdlConst.CreateEvent("", "Ошибка загрузки файла MS Excel!", 0, true);
            }
        }

        /// <summary>
        /// Each field checkbox enables its column combo box; all of them start disabled in the
        /// designer. butImportStart_Click reads a combo only while its checkbox is ticked.
        /// </summary>
        private void chkFamily_CheckedChanged(object sender, EventArgs e) { cmbFamily.Enabled = chkFamily.Checked; }
        private void chkName_CheckedChanged(object sender, EventArgs e) { cmbName.Enabled = chkName.Checked; }
        private void chkOtch_CheckedChanged(object sender, EventArgs e) { cmbOtch.Enabled = chkOtch.Checked; }
        private void chkBD_CheckedChanged(object sender, EventArgs e) { cmbBD.Enabled = chkBD.Checked; }
        private void chkSex_CheckedChanged(object sender, EventArgs e) { cmbSex.Enabled = chkSex.Checked; }
        private void chkMail_CheckedChanged(object sender, EventArgs e) { cmbMail.Enabled = chkMail.Checked; }
        private void chkPole1_CheckedChanged(object sender, EventArgs e) { cmbPole1.Enabled = chkPole1.Checked; }
        private void chkPole2_CheckedChanged(object sender, EventArgs e) { cmbPole2.Enabled = chkPole2.Checked; }
        private void chkPole3_CheckedChanged(object sender, EventArgs e) { cmbPole3.Enabled = chkPole3.Checked; }
        private void chkPole4_CheckedChanged(object sender, EventArgs e) { cmbPole4.Enabled = chkPole4.Checked; }

        /// <summary>
        /// Создание и инициализация переменных для загрузки 1 страницы из xls
        /// </summary>
        private void InitProceccLoad()
        {
            // Copies the current options into the fields that LoadExcelTable will read on its own
            // thread.
            percent = 0;
            delBase = !chkLoadAdd.Checked;
            Uniq = chkLoadOriginal.Checked;
            idGroup = mdlConst.idGroupNow;
            gr_filter = mdlConst.filterCustGroupNow;
            exc = new clLoadExcel();
            exc.percent = 0;
            exc.delBase = !chkLoadAdd.Checked;
            exc.Uniq = chkLoadOriginal.Checked;
            exc.idGroup = mdlConst.idGroupNow;
            checkFormatPhone = chkCheckIsRussiaOperator.Checked;
            exc.gr_filter = mdlConst.filterCustGroupNow;
            // exc needs its own copy of the eleven column numbers before Init runs, because Init
            // receives only the sheet index, the connection string and the header flag.
            exc.IndexRow = new int[11];
            for (int i = 0; i < 11; i++)
            {
                exc.IndexRow[i] = IndexRow[i];
            }
            exc.Init(lbSheet.SelectedIndex, GetStringConnToXLS(), chkIsHeader.Checked);
            // The row count of the chosen sheet becomes the progress bar maximum that ProgressForm
            // applies.
            count_row = exc.count_abonent;
            //Запускаем процесс загрузки и окна прогресса
            threadDelegate = new ThreadStart(LoadExcelTable); // Параметр - имя вызываемого метода
            // The thread is created but not started here; the Shown handler in ProgressForm starts
            // it once the progress window is visible.
            newThreadLoad = new Thread(threadDelegate);
            // Queuing on the thread pool lets the click handler return at once; ProgressForm then
            // marshals itself back to the form's thread.
            ThreadPool.QueueUserWorkItem(ProgressForm);
        }

        /// <summary>
        /// Процесс загрузки данных в адресную книгу
        /// </summary>
        private void LoadExcelTable()
        {
            DateTime dts;
            OleDbCommand MyCommand = new OleDbCommand();
            // Inserts go to the address book database at mdlConst.connectBase, not to the Excel
            // file.
            MyCommand.Connection = new OleDbConnection(mdlConst.connectBase);
            MyCommand.Connection.Open();
            string str_q = "", str = "";//объявляем переменные
            bool checkphone, checkDg;
            // When old data is not kept, the rows matching gr_filter are deleted before any
            // insert. If the filter is empty, every customer row is deleted.
            if (delBase)
            {
                if (gr_filter != "" && gr_filter != null)
                {
                    MyCommand.CommandText = "DELETE tCustomer.* FROM [tCustomer] WHERE (" + gr_filter + ");";
                }
                else
                {
                    MyCommand.CommandText = "DELETE tCustomer.* FROM [tCustomer];";
                }
                MyCommand.ExecuteNonQuery(); //выполняем запрос к БД
            }
            str = "";
            foreach (DataRow Row in exc.dt.Rows)
            {//выполняем цикл по строкам.
                try
                {
                    str_q = "";
                    checkDg = false;
                    str = mdlConst.GetPhoneFromString(Row[0].ToString(), out checkphone);
                    // && binds tighter than ||. Example: with the operator check on, a phone that
                    // GetPhoneFromString does not flag is skipped even if it is non-empty; with
                    // the check off, only an empty result is skipped.
                    checkDg = checkFormatPhone && checkphone || !checkFormatPhone && str != "";
                    if (checkDg)
                    {
                        // Builds the SELECT value list in the order of the INSERT column list.
                        // Text values pass through GetSQLString, limited to mdlConst.MaxLenStr,
                        // and are quoted.
                        str_q = "'" + str + "'";
                        str = mdlConst.GetSQLString(Row[1].ToString(), mdlConst.MaxLenStr);
                        str_q += ", '" + str + "'";
                        str = mdlConst.GetSQLString(Row[2].ToString(), mdlConst.MaxLenStr);
                        str_q += ", '" + str + "'";
                        str = mdlConst.GetSQLString(Row[3].ToString(), mdlConst.MaxLenStr);
                        str_q += ", '" + str + "'";
                        // Row[4] here and Row[7] below go in without quotes, so those exc.dt
                        // columns must already hold SQL literals. An empty one leaves ", ," in the
                        // statement; the insert then throws, and the row is counted as an error.
                        str_q += ", " + Row[4].ToString();
                        // A value that does not parse as a date becomes SQL null instead of
                        // failing the row.
                        if (DateTime.TryParse(Row[5].ToString(), out dts)) { str_q += ", " + mdlConst.GetSQLDate(dts); } else { str_q += ",null"; }
                        str = mdlConst.GetSQLString(Row[6].ToString(), mdlConst.MaxLenStr);
                        str_q += ", '" + str + "'";
                        str_q += ", " + Row[7].ToString();
                        // Row[8] to Row[10] fill Pole1 to Pole3 as quoted text, and Row[11] is
                        // treated as a date for Pole4.
                        for (int i = 8; i < 11; i++)
                        {
                            str_q += ", '" + mdlConst.GetSQLString(Row[i].ToString(), mdlConst.MaxLenStr) + "'";
                        }
                        if (DateTime.TryParse(Row[11].ToString(), out dts)) { str_q += ", " + mdlConst.GetSQLDate(dts); } else { str_q += ",null"; }
                        MyCommand.CommandText = "INSERT INTO [tCustomer] ( PhoneCust, NameCust, Name2Cust, SurnameCust, SexCust, BirthdayCust, Mail, IDGroup, Pole1, Pole2, Pole3, Pole4) SELECT " + str_q; //выполняем запрос к БД
                        MyCommand.ExecuteNonQuery();
                    }
                }
                catch { count_error++; }//если есть ошибки
                // The message uses the count before it is incremented. Example: for three rows the
                // messages read 0, 1 and 2 of 3, and the bar stops at 2.
                str = "Обработано " + percent + " записей из " + count_row + " возможных.";
                SetRowCount(percent, str); //вывод кол-ва операций
                percent++;
            }
            // Duplicate removal runs once, after every row has been inserted.
            if (Uniq)
            {
                MyCommand.CommandText = GetSqlTextUniq(exc.idGroup);
                MyCommand.ExecuteNonQuery();
            }
            MyCommand.Connection.Close();//закрываем соединенеи.
            // closePr sets the progress window's DialogResult, which ends its ShowDialog. Setting
            // this form's DialogResult then closes the import dialog as well.
            pf.closePr();//закрываем окно прогресса
            DialogResult = DialogResult.OK;//устанавливаем результат диалога
        }

        /// <summary>
        /// Создание и инициализация переменных для загрузки всей книги xls
        /// </summary>
        private void InitProceccLoadSheets()
        {
            percent = 0;
            delBase = !chkLoadAdd.Checked;
            Uniq = chkLoadOriginal.Checked;
            idGroup = mdlConst.idGroupNow;
            gr_filter = mdlConst.filterCustGroupNow;
            exc = new clLoadExcel();
            exc.percent = 0;
            exc.delBase = !chkLoadAdd.Checked;
            exc.Uniq = chkLoadOriginal.Checked;
            exc.idGroup = mdlConst.idGroupNow;
            checkFormatPhone = chkCheckIsRussiaOperator.Checked;
            exc.gr_filter = mdlConst.filterCustGroupNow;
            exc.IndexRow = new int[11];
            for (int i = 0; i < 11; i++)
            {
                exc.IndexRow[i] = IndexRow[i];
            }
            // For a whole workbook the progress bar counts sheets, not rows.
            count_row = lbSheet.Items.Count;
            //Запускаем процесс загрузки и окна прогресса
            threadDelegate = new ThreadStart(LoadExcelTableSheets); // Параметр - имя вызываемого метода
            newThreadLoad = new Thread(threadDelegate);
            ThreadPool.QueueUserWorkItem(ProgressForm);
        }

        /// <summary>
        /// Процесс загрузки всей книги Excel в Адресную книгу
        /// </summary>
        private void LoadExcelTableSheets()
        {
            OleDbCommand MyCommand = new OleDbCommand();
            MyCommand.Connection = new OleDbConnection(mdlConst.connectBase);
            MyCommand.Connection.Open();
            string str_q = "", str = "";//объявляем переменные
            DateTime dts;
            bool checkphone, checkDg;
            if (delBase)
            {
                if (gr_filter != "" && gr_filter != null)
                {
                    MyCommand.CommandText = "DELETE tCustomer.* FROM [tCustomer] WHERE (" + gr_filter + ");";
                }
                else
                {
                    MyCommand.CommandText = "DELETE tCustomer.* FROM [tCustomer];";
                }
                MyCommand.ExecuteNonQuery(); //выполняем запрос к БД
            }
            str = "";
            // Loads every listed sheet in turn, reusing one exc and one database connection.
            for (int i = 0; i < lbSheet.Items.Count; i++)
            {
                try
                {
                    // When subgroups are requested, each sheet gets a new group named after it
                    // under mdlConst.idGroupNow. Its id replaces exc.idGroup, so the duplicate
                    // removal below is scoped to that group.
                    if (chkCreateGroup.Checked) { exc.idGroup = clAbonent.AddRowGroup(MyCommand, lbSheet.Items[i].ToString(), mdlConst.idGroupNow); }
                    // Init reloads exc.dt with sheet i, using the same column numbers each time.
                    exc.Init(i, GetStringConnToXLS(), chkIsHeader.Checked);
                    // This local only feeds the message text with the current sheet's row count.
                    // The field count_row stays the sheet count used as the bar maximum.
                    int count_row = exc.count_abonent;
                    int iRow = 0;
                    foreach (DataRow Row in exc.dt.Rows)
                    {
                        str_q = "";
                        checkDg = false;
                        str = mdlConst.GetPhoneFromString(Row[0].ToString(), out checkphone);
                        checkDg = checkFormatPhone && checkphone || !checkFormatPhone && str != "";
                        if (checkDg)
                        {
                            str_q = "'" + str + "'";
                            str = mdlConst.GetSQLString(Row[1].ToString(), mdlConst.MaxLenStr);
                            str_q += ", '" + str + "'";
                            str = mdlConst.GetSQLString(Row[2].ToString(), mdlConst.MaxLenStr);
                            str_q += ", '" + str + "'";
                            str = mdlConst.GetSQLString(Row[3].ToString(), mdlConst.MaxLenStr);
                            str_q += ", '" + str + "'";
                            str_q += ", " + Row[4].ToString();
                            if (DateTime.TryParse(Row[5].ToString(), out dts)) { str_q += ", " + mdlConst.GetSQLDate(dts); } else { str_q += ",null"; }
                            str = mdlConst.GetSQLString(Row[6].ToString(), mdlConst.MaxLenStr);
                            str_q += ", '" + str + "'";
                            str_q += ", " + Row[7].ToString();
                            for (int ii = 8; ii < 11; ii++)
                            {
                                str_q += ", '" + mdlConst.GetSQLString(Row[ii].ToString(), mdlConst.MaxLenStr) + "'";
                            }
                            if (DateTime.TryParse(Row[11].ToString(), out dts)) { str_q += ", " + mdlConst.GetSQLDate(dts); } else { str_q += ",null"; }
                            MyCommand.CommandText = "INSERT INTO [tCustomer] ( PhoneCust, NameCust, Name2Cust, SurnameCust, SexCust, BirthdayCust, Mail, IDGroup, Pole1, Pole2, Pole3, Pole4) SELECT " + str_q;//выполняем запрос к БД
                            MyCommand.ExecuteNonQuery();
                        }
                        iRow++;
                        // percent equals i here, because both start at 0 and rise once per sheet,
                        // so it names the sheet being read. Example: the third sheet shows its
                        // name with iRow counting that sheet's rows.
                        str = "Обработано " + iRow + " записей из " + count_row + " возможных.( Лист <" + lbSheet.Items[percent].ToString() + ">)";
                        SetRowCount(percent, str);//вывод кол-ва операций
                    }
                    // With subgroups enabled, duplicates are removed per sheet group right after
                    // that sheet is loaded.
                    if (Uniq)
                    {
                        MyCommand.CommandText = GetSqlTextUniq(exc.idGroup);
                        MyCommand.ExecuteNonQuery();
                    }
                }
                catch { count_error++; }//лист, который не удалось загрузить
                // Advancing even after a failure keeps percent aligned with the sheet index.
                percent++;//процент прочитанных файлов книги.
            }
            MyCommand.Connection.Close();//закрываем соединенеи.
            pf.closePr();//закрываем окно прогресса
            DialogResult = DialogResult.OK;//устанавливаем результат диалога
        }

        /// <summary>
        /// Создание и инициализация переменных для загрузки текстового формата
        /// </summary>
        private void InitProceccLoadText()
        {
            // The indexes follow the order of the cbDelimeter items: 0 space, 1 semicolon, 2
            // colon, 3 period, 4 comma.
            delimeter = new string[1];
            switch (cbDelimeter.SelectedIndex)
            {
                case 0:
                    delimeter[0] = " ";
                    break;
                case 1:
                    delimeter[0] = ";";
                    break;
                case 2:
                    delimeter[0] = ":";
                    break;
                case 3:
                    delimeter[0] = ".";
                    break;
                case 4:
                    delimeter[0] = ",";
                    break;
                default:
                    break;
            }
            percent = 0;
            delBase = !chkLoadAdd.Checked;
            Uniq = chkLoadOriginal.Checked;
            idGroup = mdlConst.idGroupNow;
            gr_filter = mdlConst.filterCustGroupNow;
            // The text loaders do not know the line count, so the bar range is the fixed LenPBTXT.
            count_row = LenPBTXT;
            bool isparam = false;
            // Slot 0 (the phone) is skipped. Example: with only the phone chosen, LoadTextTable
            // runs; ticking Mail at column 3 sets IndexRow[6] to 3 and selects
            // LoadTextTableWithParam.
            for (int i = 1; i < IndexRow.Length; i++)
            {
                if (IndexRow[i] > 0)
                {
                    isparam = true;
                }
            }
            checkFormatPhone = chkCheckIsRussiaOperator.Checked;
            //Запускаем процесс загрузки и окна прогресса
            if (isparam) { threadDelegate = new ThreadStart(LoadTextTableWithParam); }
            else { threadDelegate = new ThreadStart(LoadTextTable); }
            newThreadLoad = new Thread(threadDelegate);
            ThreadPool.QueueUserWorkItem(ProgressForm);
        }

        /// <summary>
        /// Процесс загрузки данных в адресную книгу
        /// </summary>
        private void LoadTextTable()
        {
            OleDbCommand MyCommand = new OleDbCommand();
            MyCommand.Connection = new OleDbConnection(mdlConst.connectBase);
            MyCommand.Connection.Open();
            string[] str_phone;
            string str = "", str_q = "";//объявляем переменные
            int i = 0;
            bool check = true;
            if (delBase)
            {
                if (gr_filter != "" && gr_filter != null)
                {
                    MyCommand.CommandText = "DELETE tCustomer.* FROM [tCustomer] WHERE (" + gr_filter + ");";
                }
                else
                {
                    MyCommand.CommandText = "DELETE tCustomer.* FROM [tCustomer];";
                }
                MyCommand.ExecuteNonQuery(); //выполняем запрос к БД
            }
            i = 0; check = true;
            // The file is read as Windows-1251 text, one line at a time.
            System.IO.StreamReader file = new System.IO.StreamReader(txtFilePath.Text, System.Text.Encoding.GetEncoding("Windows-1251"));
            while (!file.EndOfStream)
            {
                str = file.ReadLine();
                try
                {
                    // One line can yield several phones split on the delimiter. Each phone becomes
                    // its own row carrying only PhoneCust and IDGroup.
                    str_phone = mdlConst.GetPhonesFromStringDelimeter(str, delimeter, checkFormatPhone);
                    for (int ii = 0; ii < str_phone.Length; ii++)
                    {
                        MyCommand.CommandText = "INSERT INTO [tCustomer] ( PhoneCust, IDGroup) SELECT '" + str_phone[ii] + "', " + idGroup + ";"; //выполняем запрос к БД
                        MyCommand.ExecuteNonQuery();
                    }
                }
                catch { count_error++; }//если есть ошибки
                // i is the number of lines handled before this one, and the error count is shown
                // next to it.
                str_q = "Обработано " + i + " записей.(" + count_error + " ошибок)";
                i++;
                SetRowCount(percent, str_q); //вывод кол-ва операций
                // The bar bounces: it climbs from 0 to LenPBTXT, then falls back to 0, and so on.
                // Example: with 500, the 500th line sets percent to 500 and the next lines count
                // down.
                if (check) { percent++; if (percent == LenPBTXT) { check = false; } }
                else { percent--; if (percent == 0) { check = true; } }
            }
            file.Close();
            if (Uniq)
            {
                MyCommand.CommandText = GetSqlTextUniq(idGroup);
                MyCommand.ExecuteNonQuery();
            }
            MyCommand.Connection.Close();//закрываем соединенеи.
            pf.closePr();//закрываем окно прогресса
            DialogResult = DialogResult.OK;//устанавливаем результат диалога
        }

        /// <summary>
        /// Процесс загрузки данных из текстового формата в адресную книгу с параметрическим набором
        /// </summary>
        private void LoadTextTableWithParam()
        {
            OleDbCommand MyCommand = new OleDbCommand();
            MyCommand.Connection = new OleDbConnection(mdlConst.connectBase);
            MyCommand.Connection.Open();
            string str = "", str_q = "";//объявляем переменные
            int i = 0;
            bool check = true, checkLoad;
            // Holds eleven values from GetParameterFromStringDelimeter, matching the slots of
            // IndexRow.
            string[] strs = new string[11];
            if (delBase)
            {
                if (gr_filter != "" && gr_filter != null)
                {
                    MyCommand.CommandText = "DELETE tCustomer.* FROM [tCustomer] WHERE (" + gr_filter + ");";
                }
                else
                {
                    MyCommand.CommandText = "DELETE tCustomer.* FROM [tCustomer];";
                }
                MyCommand.ExecuteNonQuery(); //выполняем запрос к БД
            }
            i = 0; check = true;
            System.IO.StreamReader file = new System.IO.StreamReader(txtFilePath.Text, System.Text.Encoding.GetEncoding("Windows-1251"));
            while (!file.EndOfStream)
            {
                str = file.ReadLine();
                strs = mdlConst.GetParameterFromStringDelimeter(str, delimeter, checkFormatPhone, IndexRow, out checkLoad);
                if (checkLoad) { foreach (int k in new[] { 1, 2, 3, 6, 7, 8, 9 }) strs[k] = mdlConst.GetSQLString(strs[k], mdlConst.MaxLenStr); } // the text values go into the SQL as the Excel path's do
                // Order in the statement: strs[0] phone, 1 to 3 names, 4 SexCust and 5
                // BirthdayCust unquoted, 6 Mail, then idGroup, then 7 to 9 quoted Pole1 to Pole3
                // and 10 unquoted Pole4. The unquoted values must come back from the parser as SQL
                // literals.
                if (checkLoad) { MyCommand.CommandText = "INSERT INTO [tCustomer] ( PhoneCust, NameCust, Name2Cust, SurnameCust, SexCust, BirthdayCust, Mail, IDGroup, Pole1, Pole2, Pole3, Pole4) SELECT '" + strs[0] + "', '" + strs[1] + "', '" + strs[2] + "', '" + strs[3] + "', " + strs[4] + ", " + strs[5] + ", '" + strs[6] + "', " + idGroup + ", '" + strs[7] + "', '" + strs[8] + "', '" + strs[9] + "', " + strs[10] + ";"; MyCommand.ExecuteNonQuery(); } //выполняем запрос к БД
                str_q = "Обработано " + i + " записей.(" + count_error + " ошибок)";
                i++;
                SetRowCount(percent, str_q); //вывод кол-ва операций
                if (check) { percent++; if (percent == LenPBTXT) { check = false; } }
                else { percent--; if (percent == 0) { check = true; } }
            }
            file.Close();
            if (Uniq)
            {
                MyCommand.CommandText = GetSqlTextUniq(idGroup);
                MyCommand.ExecuteNonQuery();
            }
            MyCommand.Connection.Close();//закрываем соединенеи.
            pf.closePr();//закрываем окно прогресса
            DialogResult = DialogResult.OK;//устанавливаем результат диалога
        }

        /// <summary>
        /// Builds a DELETE that keeps the lowest ID for each phone and removes the other rows with
        /// that phone. In the per-group mode only rows of idGr are touched. Example: IDs 5, 9 and
        /// 12 with the same phone in that group leave only 5. In the other mode duplicates are
        /// removed across all groups.
        /// </summary>
        private string GetSqlTextUniq(string idGr)
        {
            string strtxt = "";
            if (clProperty.GetTypeUniq())
            {
                strtxt = "DELETE tCustomer.ID FROM [tCustomer] WHERE (((tCustomer.ID) In (SELECT tCustomer.ID FROM (SELECT Min(tCustomer.ID) AS [Min-ID], tCustomer.PhoneCust, tCustomer.IDGroup FROM tCustomer GROUP BY tCustomer.PhoneCust, tCustomer.IDGroup HAVING tCustomer.IDGroup=" + idGr + ") as SelectedCodeDouble INNER JOIN [tCustomer] ON SelectedCodeDouble.PhoneCust = tCustomer.PhoneCust WHERE (((tCustomer.ID)<>[SelectedCodeDouble].[Min-ID]) AND (tCustomer.idGroup=" + idGr + ")) )));";
            }
            else
            {
                strtxt = "DELETE tCustomer.ID FROM [tCustomer] WHERE (((tCustomer.ID) In (SELECT tCustomer.ID FROM (SELECT Min(tCustomer.ID) AS [Min-ID], tCustomer.PhoneCust FROM tCustomer GROUP BY tCustomer.PhoneCust) as SelectedCodeDouble INNER JOIN [tCustomer] ON SelectedCodeDouble.PhoneCust = tCustomer.PhoneCust WHERE ((tCustomer.ID)<>[SelectedCodeDouble].[Min-ID]))));";
            }
            return strtxt;
        }

        private void butImportStart_Click(object sender, EventArgs e)
        {
            // A fresh array on each click leaves every unticked field at 0, meaning not loaded.
            IndexRow = new int[11];
            // The phone column is required; text that is not an integer stops the import here.
            if (!int.TryParse(cmbPhone.Text, out IndexRow[0]))
            {
                mMessageBox mdlg = new mMessageBox();
                mdlg.MBShowOKInfo("Внимание!", "Не выбран столбец с номером телефона, который является обязательным при загрузке!");
                // Setting DialogResult to None keeps this dialog open so the user can correct the
                // column.
                DialogResult = DialogResult.None;
            }
            else
            {
                count_error = 0;//сброс кол-ва ошибок.
                // A ticked field whose combo text is not a number also stays 0, so it is silently
                // not loaded.
                if (chkName.Checked) { int.TryParse(cmbName.Text, out IndexRow[1]); }
                if (chkOtch.Checked) { int.TryParse(cmbOtch.Text, out IndexRow[2]); }
                if (chkFamily.Checked) { int.TryParse(cmbFamily.Text, out IndexRow[3]); }
                if (chkSex.Checked) { int.TryParse(cmbSex.Text, out IndexRow[4]); }
                if (chkBD.Checked) { int.TryParse(cmbBD.Text, out IndexRow[5]); }
                if (chkMail.Checked) { int.TryParse(cmbMail.Text, out IndexRow[6]); }
                if (chkPole1.Checked) { int.TryParse(cmbPole1.Text, out IndexRow[7]); }
                if (chkPole2.Checked) { int.TryParse(cmbPole2.Text, out IndexRow[8]); }
                if (chkPole3.Checked) { int.TryParse(cmbPole3.Text, out IndexRow[9]); }
                if (chkPole4.Checked) { int.TryParse(cmbPole4.Text, out IndexRow[10]); }
                // Excel files go through the OLE DB loaders, either one selected sheet or every
                // sheet; csv and txt go through the text loaders.
                if (TypeFile == tfXLS || TypeFile == tfXLSX)//если со 2003 или 2010 формата
                {
                    if (!chkAllList.Checked)
                    {
                        LoadAllSheet = false;//статус разовой загрузки
                        InitProceccLoad();
                    }
                    else
                    {
                        LoadAllSheet = true;//статус цикла загрузки
                        SheetNow = 0;
                        nameSheetNow = lbSheet.Items[SheetNow].ToString();
                        InitProceccLoadSheets();
                    }
                }
                else { InitProceccLoadText(); }
            }
        }

        /// <summary>
        /// Изменение значения прогрессбара и текста в окне прогресса
        /// </summary>
        /// <param name="procent"></param>
        /// <param name="strSheet"></param>
        private void SetRowCount(int procent, string strSheet)
        {
            // Called from the loader thread. Invoke runs the update on the progress window's
            // thread and waits for it to finish.
            if (pf.lblProgress.InvokeRequired)
            {
                ChangeLabelTextDelegate d = new ChangeLabelTextDelegate(SetRowCount);
                pf.lblProgress.Invoke(d, new object[] { procent, strSheet });
            }
            else
            {
                pf.lblProgress.Text = strSheet;
                pf.pbProcess.Value = procent;
            }
        }

        /// <summary>
        /// Отображение окна прогресса загрузки данных
        /// </summary>
        /// <param name="o"></param>
        private void ProgressForm(object o)
        {
            // Runs on a thread pool thread, so it re-invokes itself onto the form's thread. That
            // Invoke blocks the pool thread until the modal progress window closes.
            if (this.InvokeRequired) { ShowProgressForm d = new ShowProgressForm(ProgressForm); this.Invoke(d, o); }
            else
            {
                // A new progress window is built for every import, with its stop, pause and close
                // callbacks wired to this form.
                pf = new frmProgress();//основное окно
                pf.stopPr = new frmProgress.clickStop(StopLoad);
                pf.pausePr = new frmProgress.clickPause(PauseLoad);
                pf.pbProcess.Step = 1; //кол-во шагов прогрессбара
                pf.pbProcess.Minimum = 0;
                pf.pbProcess.Value = 0;
                // count_row must be set by the Init method before this runs, because it becomes
                // the bar maximum.
                pf.pbProcess.Maximum = count_row;
                pf.closePr = new frmProgress.frmClose(closeFrmProgress);
                pf.AftClosePr = new frmProgress.frmAfterClose(AftProceccClose);
                pf.Shown += delegate { newThreadLoad.Start(); }; // the load starts once the progress window is up: it closes that window at its end
                pf.ShowDialog();
            }
        }

        /// <summary>
        /// Отмена процесса загрузки данных
        /// </summary>
        private void StopLoad()
        {
            // While paused, stopping is refused; the user has to resume first.
            if (pf.pause)
            {
                MessageBox.Show("Процесс уже приостановлен, для полной отмены нажмите кнопку продолжить и, затем, нажмите эту кнопку.", "Внимание!");
            }
            else
            {
                // The loader is suspended while the question is shown, so it does not keep
                // inserting rows during the prompt.
                newThreadLoad.Suspend();
                if (MessageBox.Show("Вы уверены, что хотите прервать обаботки данных?", "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // On Yes the thread is resumed before Abort. The loader then never reaches its
                    // own closePr call, so the window is closed here; rows already inserted or
                    // deleted stay as they are.
                    newThreadLoad.Resume();
                    newThreadLoad.Abort();
                    pf.closePr();
                }
                else
                {
                    newThreadLoad.Resume();
                }
            }
        }

        /// <summary>
        /// Закрытие формы
        /// </summary>
        private void closeFrmProgress() { pf.DialogResult = DialogResult.OK; }

        /// <summary>
        /// Пауза процесса загрузки данных
        /// </summary>
        private void PauseLoad()
        {
            // Toggles between suspended and running. The button image shows the next action: Pause
            // while running, Play while suspended.
            if (pf.pause)
            {
                pf.ButPP.Image = SMS_Sender2011.Properties.Resources.PauseHS;
                newThreadLoad.Resume();
            }
            else
            {
                pf.ButPP.Image = SMS_Sender2011.Properties.Resources.PlayHS;
                newThreadLoad.Suspend();
            }
            pf.pause = !pf.pause;
        }

        /// <summary>
        /// Действия после закрытия окна прогресса
        /// </summary>
        private void AftProceccClose() { }

        /// <summary>
        /// The subgroup option only makes sense for a whole-workbook import. It is ticked by
        /// default in the designer, so such an import creates one group per sheet unless the user
        /// unticks it.
        /// </summary>
        private void chkAllList_CheckedChanged(object sender, EventArgs e) { chkCreateGroup.Visible = chkAllList.Checked; }
    }
}
