/*
 * Defines the grid layout and the SQL used to view the sent-SMS journal in GurnalSMS.
 * OtprSMS_Columns describes nine grid columns in the same order and with the same field names as
 * the SELECT list built by OtprSMS_SQL. OtprSMS_SQL_SUM groups the same rows by day and text for a
 * summary view. GetSummOtprSMS and TableQueryStatus query the database directly through
 * mdlConst.connectBase. Each opens its own OleDb connection and closes it before returning.
 * TableQueryStatus returns the rows whose status is 0 or 1, with their ID_SMS, as a table for
 * later status updates.
 */
using System;

namespace SMS_Sender2011
{
    class clOtprSMS
    {
        /// <summary>
        /// Формирование колонок для пользовательского источника данных
        /// </summary>
        /// <returns>колонки</returns>
        public static USDataGrid.GridColumns[] OtprSMS_Columns()
        {
            // The array size must match the number of entries filled below; each index mirrors the
            // position of its field in the OtprSMS_SQL SELECT list.
            USDataGrid.GridColumns[] otpr_col = new USDataGrid.GridColumns[9];

            // id = 0
            otpr_col[0] = new USDataGrid.GridColumns();
            // The ID and ID_SMS columns are hidden with zero width and are excluded from search,
            // but they stay in the data source so a selected row can still be traced to its
            // journal record.
            otpr_col[0].CaptionColumn = "ID";
            otpr_col[0].DataFieldColumn = "ID";
            otpr_col[0].IsFindColumn = false;
            otpr_col[0].VisibleColumn = false;
            otpr_col[0].WidthColumn = 0;

            // ID_SMS = 1
            otpr_col[1] = new USDataGrid.GridColumns();
            otpr_col[1].CaptionColumn = "ID_SMS";
            otpr_col[1].DataFieldColumn = "ID_SMS";
            otpr_col[1].IsFindColumn = false;
            otpr_col[1].VisibleColumn = false;
            otpr_col[1].WidthColumn = 0;

            // NameSTATUS = 2
            otpr_col[2] = new USDataGrid.GridColumns();
            otpr_col[2].CaptionColumn = "Статус";
            otpr_col[2].DataFieldColumn = "NameSTATUS";
            otpr_col[2].IsFindColumn = true;
            otpr_col[2].VisibleColumn = true;
            otpr_col[2].WidthColumn = 100;

            // PhoneCust = 3
            otpr_col[3] = new USDataGrid.GridColumns();
            otpr_col[3].CaptionColumn = "Телефон абонента";
            otpr_col[3].DataFieldColumn = "PhoneCust";
            otpr_col[3].IsFindColumn = true;
            otpr_col[3].VisibleColumn = true;
            otpr_col[3].WidthColumn = 100;

            // NameAddress = 4
            otpr_col[4] = new USDataGrid.GridColumns();
            otpr_col[4].CaptionColumn = "Имя отправителя";
            otpr_col[4].DataFieldColumn = "NameAddress";
            otpr_col[4].IsFindColumn = true;
            otpr_col[4].VisibleColumn = true;
            otpr_col[4].WidthColumn = 100;

            // CountSMS = 5
            otpr_col[5] = new USDataGrid.GridColumns();
            otpr_col[5].CaptionColumn = "Кол-во СМС";
            otpr_col[5].DataFieldColumn = "CountSMS";
            otpr_col[5].IsFindColumn = true;
            otpr_col[5].VisibleColumn = true;
            otpr_col[5].WidthColumn = 100;

            // TextSMS = 6
            otpr_col[6] = new USDataGrid.GridColumns();
            otpr_col[6].CaptionColumn = "Текст СМС";
            otpr_col[6].DataFieldColumn = "TextSMS";
            otpr_col[6].IsFindColumn = true;
            otpr_col[6].VisibleColumn = true;
            otpr_col[6].WidthColumn = 100;

            // Status = 7
            otpr_col[7] = new USDataGrid.GridColumns();
            otpr_col[7].CaptionColumn = "STATUS";
            otpr_col[7].DataFieldColumn = "STATUS";
            // The raw status code stays hidden and unsearchable, while the joined NameSTATUS text
            // at index 2 is what the user sees and searches.
            otpr_col[7].IsFindColumn = false;
            otpr_col[7].VisibleColumn = false;
            otpr_col[7].WidthColumn = 100;

            // DateSMS = 8
            otpr_col[8] = new USDataGrid.GridColumns();
            otpr_col[8].CaptionColumn = "Дата отправки";
            otpr_col[8].DataFieldColumn = "DateSMS";
            // The send date is shown but excluded from search, unlike the text columns.
            otpr_col[8].IsFindColumn = false;
            otpr_col[8].VisibleColumn = true;
            otpr_col[8].WidthColumn = 100;

            return otpr_col;
        }
        /// <summary>
        /// Возвращает SQL строку
        /// </summary>
        /// <param name="start">дата с</param>
        /// <param name="end">дата по</param>
        /// <param name="OrderByDate">если true, то сортировка по времени по возрастанию, если false - по убыванию</param>
        /// <returns></returns>
        public static string OtprSMS_SQL(DateTime start, DateTime end, bool OrderByDate, bool fSucc, bool fQueue, bool fError)
        {
            // js becomes an extra AND clause that is appended after the date range; an empty
            // string means no status filter at all.
            string js = "";
            if ((fSucc == true) && (fQueue == true) && (fError == true))
            {
                js = "";
            }
            else if ((fSucc == false) && (fQueue == false) && (fError == false))
            {
                // With all three flags off, the list is not built and a fixed filter on status 50
                // is used instead.
                js = " and status =50";
            }
            else
            {
                // Each checked flag appends its codes to a comma list. For example, fSucc=true,
                // fQueue=false and fError=true give "2" and then "2,3", which ends as " and
                // (status in (2,3))". The comma is added only when js is already non-empty, so the
                // list never starts with a comma.
                if (fSucc) js = "2";
                if (fQueue) { if (js != "") js += ","; js += "0,1"; }
                if (fError) { if (js != "") js += ","; js += "3"; }
                js = " and (status in (" + js + "))";
            }

            string sql = "";
            if (OrderByDate)
            {
                // The upper bound is end plus one day, so the range runs past the end date itself.
                // The two branches differ only in ascending or descending ORDER BY DateSMS. The
                // INNER JOIN drops any journal row whose STATUS has no match in
                // StatusSMS.CodeStatus.
                sql = "SELECT GurnalSMS.ID, GurnalSMS.ID_SMS, StatusSMS.NameStatus, GurnalSMS.PhoneCust, GurnalSMS.NameAddress, GurnalSMS.CountSMS, GurnalSMS.TextSMS, GurnalSMS.STATUS, GurnalSMS.DateSMS FROM GurnalSMS INNER JOIN StatusSMS ON GurnalSMS.STATUS = StatusSMS.CodeStatus where (DateSMS between (" + mdlConst.GetSQLDate(start) + ") and (" + mdlConst.GetSQLDate(end.AddDays(1)) + ")) " + js + " ORDER BY DateSMS;";
            }
            else
            {
                sql = "SELECT GurnalSMS.ID, GurnalSMS.ID_SMS, StatusSMS.NameStatus, GurnalSMS.PhoneCust, GurnalSMS.NameAddress, GurnalSMS.CountSMS, GurnalSMS.TextSMS, GurnalSMS.STATUS, GurnalSMS.DateSMS FROM GurnalSMS INNER JOIN StatusSMS ON GurnalSMS.STATUS = StatusSMS.CodeStatus where (DateSMS between (" + mdlConst.GetSQLDate(start) + ") and (" + mdlConst.GetSQLDate(end.AddDays(1)) + ")) " + js + " ORDER BY DateSMS Desc;";
            }
            return sql;
        }
        /// <summary>
        /// Возвращает SQL строку
        /// </summary>
        /// <param name="start">Дата с</param>
        /// <param name="end">Дата по</param>
        /// <returns>SQL строку</returns>
        public static string OtprSMS_SQL_SUM(DateTime start, DateTime end)
        {
            // Rows are grouped by message text and by the day string built with Access Format.
            // Ordering by Min(DateSMS) keeps the groups in time order, which sorting on the
            // dd/mm/yyyy string would not do. Sum-CountSMS totals credits, and Count-PhoneCust
            // counts recipients, per text per day.
            string sqlSendSMS = "SELECT Format([GurnalSMS].[DateSMS],'dd/mm/yyyy') AS DateSMS, Sum(GurnalSMS.CountSMS) AS [Sum-CountSMS], GurnalSMS.TextSMS, Count(GurnalSMS.PhoneCust) AS [Count-PhoneCust] FROM GurnalSMS WHERE (((GurnalSMS.[DateSMS]) Between (" + mdlConst.GetSQLDate(start) + ") and (" + mdlConst.GetSQLDate(end.AddDays(1)) + ") ))GROUP BY GurnalSMS.TextSMS, Format([GurnalSMS].[DateSMS],'dd/mm/yyyy') ORDER BY Min(GurnalSMS.DateSMS);";
            return sqlSendSMS;
        }
        /// <summary>
        /// Возрващавет кол-во смс и кол-во кредита всех смс за отчетный период
        /// </summary>
        /// <param name="start">Дата с</param>
        /// <param name="end">Дата по</param>
        /// <param name="CountSMS">количество</param>
        /// <param name="CountSMSCredit">кол-во кредита смс</param>
        /// <param name="CountSMSDost">количество доставленных</param>
        /// <param name="CountSMSOch">количество в очереди</param>
        /// <param name="CountSMSErr">количество с ошибкой</param>
        /// <returns>True если успешная выполнение</returns>
        public static bool GetSummOtprSMS(DateTime start, DateTime end, out int CountSMS, out int CountSMSCredit, out int CountSMSDost, out int CountSMSOch, out int CountSMSErr)
        {
            // Unlike the SQL builders above, this method uses the GetSQLDateTimeStart and
            // GetSQLDateTimeEnd helpers for its bounds rather than adding a day to end.
            System.Data.OleDb.OleDbCommand comm = new System.Data.OleDb.OleDbCommand();
            comm.Connection = new System.Data.OleDb.OleDbConnection(mdlConst.connectBase);
            // c counts journal rows, while s and the three iif sums add CountSMS, so the
            // per-status outputs are credit totals rather than message counts. For example, one
            // row with CountSMS 1 and status 2 plus one row with CountSMS 3 and status 3 give c=2,
            // s=4, sumDost=1, sumOch=0 and sumErr=3.
            comm.CommandText = "Select count(id) as c, sum(countSMS) as s, sum(iif(status=2, countSMS, 0)) as sumDost , sum(iif(status=0 or status=1, countSMS, 0)) as sumOch , sum(iif(status=3, countSMS, 0)) as sumErr FROM GurnalSMS where DateSMS between (" + mdlConst.GetSQLDateTimeStart(start) + ") and (" + mdlConst.GetSQLDateTimeEnd(end) + ");";
            comm.Connection.Open();
            System.Data.OleDb.OleDbDataReader dr = comm.ExecuteReader();
            if (dr.Read())
            {
                // With no matching rows, the SUM columns come back as DBNull, whose ToString is
                // empty. TryParse then fails and leaves the output at 0, while count(id) reads 0
                // directly.
                int.TryParse(dr[0].ToString(), out CountSMS);
                int.TryParse(dr[1].ToString(), out CountSMSCredit);
                int.TryParse(dr[2].ToString(), out CountSMSDost);
                int.TryParse(dr[3].ToString(), out CountSMSOch);
                int.TryParse(dr[4].ToString(), out CountSMSErr);
            }
            else
            {
                // An aggregate query without GROUP BY returns one row, so this branch mainly
                // satisfies the out-parameter assignment rule.
                CountSMS = 0;
                CountSMSCredit = 0;
                CountSMSDost = 0;
                CountSMSOch = 0;
                CountSMSErr = 0;
            }
            comm.Connection.Close();
            // The result is always true; any database error surfaces as an exception instead of a
            // false return.
            return true;
        }

        /// <summary>
        /// создание таблици для апдейта
        /// </summary>
        /// <param name="start">дата c</param>
        /// <param name="end">дата по</param>
        /// <returns>таблица STATUS</returns>
        public static System.Data.DataTable TableQueryStatus(DateTime start, DateTime end, out int CountSMS)
        {
            // The table columns are named to match the three selected fields. CountSMS ends equal
            // to the number of rows added to dt.
            int countSms = 0;
            System.Data.DataTable dt = new System.Data.DataTable("STATUS");
            dt.Columns.Add("id", typeof(Int32));
            dt.Columns.Add("ID_SMS", typeof(string));
            dt.Columns.Add("STATUS", typeof(string));
            System.Data.OleDb.OleDbCommand comm = new System.Data.OleDb.OleDbCommand();
            comm.Connection = new System.Data.OleDb.OleDbConnection(mdlConst.connectBase);
            // Only rows with status 0 or 1 are selected, the same codes the fQueue flag uses in
            // OtprSMS_SQL.
            comm.CommandText = "SELECT id, id_sms, status FROM GurnalSMS where ((status=0 or status=1) AND (DateSMS between (" + mdlConst.GetSQLDateTimeStart(start) + ") and (" + mdlConst.GetSQLDateTimeEnd(end) + ")));";

            comm.Connection.Open();
            System.Data.OleDb.OleDbDataReader dr = comm.ExecuteReader();
            while (dr.Read())
            {
                // Values are added by position, in the order id, id_sms, status of the SELECT, so
                // the column order in the SELECT and in dt must stay aligned.
                dt.Rows.Add(dr[0], dr[1], dr[2]);
                countSms++;
            }
            comm.Connection.Close();
            CountSMS = countSms;
            return dt;
        }
    }
}
