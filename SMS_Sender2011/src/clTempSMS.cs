/*
 * Manages TempSMS, a staging table of messages waiting to be sent. SendSMS_Columns and SendSMS_SQL
 * give a grid layout and query whose eleven fields line up by index. The Add, Update and Delete
 * methods change single rows, each over its own connection. The Comm variants run on a command the
 * caller has already opened, so they can be repeated in a loop without reopening. Packet numbers
 * are assigned per row through UpdatePacketRowSMS, and CheckNumberPacket reports whether any row
 * still lacks them. GetSummSendSMS totals rows and credits for the whole table.
 */
using System;

namespace SMS_Sender2011
{
    class clTempSMS
    {
        public static USDataGrid.GridColumns[] SendSMS_Columns()
        {
            // Eleven entries, one per field of SendSMS_SQL, in the same order.
            USDataGrid.GridColumns[] srssm_col = new USDataGrid.GridColumns[11];

            // id = 0
            srssm_col[0] = new USDataGrid.GridColumns();
            srssm_col[0].CaptionColumn = "ID";
            srssm_col[0].DataFieldColumn = "ID";
            srssm_col[0].IsFindColumn = false;
            srssm_col[0].VisibleColumn = false;
            srssm_col[0].WidthColumn = 0;

            // PhoneCust = 1
            srssm_col[1] = new USDataGrid.GridColumns();
            srssm_col[1].CaptionColumn = "Телефон абонента";
            srssm_col[1].DataFieldColumn = "PhoneCust";
            srssm_col[1].IsFindColumn = true;
            srssm_col[1].VisibleColumn = true;
            srssm_col[1].WidthColumn = 100;

            // NameAddress = 2
            srssm_col[2] = new USDataGrid.GridColumns();
            srssm_col[2].CaptionColumn = "Имя отправителя";
            srssm_col[2].DataFieldColumn = "NameAddress";
            srssm_col[2].IsFindColumn = true;
            srssm_col[2].VisibleColumn = true;
            srssm_col[2].WidthColumn = 100;

            // CountSMS = 3
            srssm_col[3] = new USDataGrid.GridColumns();
            srssm_col[3].CaptionColumn = "Кол-во СМС";
            srssm_col[3].DataFieldColumn = "CountSMS";
            srssm_col[3].IsFindColumn = true;
            srssm_col[3].VisibleColumn = true;
            srssm_col[3].WidthColumn = 100;

            // TextSMS = 4
            srssm_col[4] = new USDataGrid.GridColumns();
            srssm_col[4].CaptionColumn = "Текст СМС";
            srssm_col[4].DataFieldColumn = "TextSMS";
            srssm_col[4].IsFindColumn = true;
            srssm_col[4].VisibleColumn = true;
            srssm_col[4].WidthColumn = 100;
            
            // isFlash = 5
            srssm_col[5] = new USDataGrid.GridColumns();
            // The flash and delivery-time columns are searchable, while TimeLife at index 7 is
            // shown but not searchable.
            srssm_col[5].CaptionColumn = "Flash-SMS";
            srssm_col[5].DataFieldColumn = "IsFlash";
            srssm_col[5].IsFindColumn = true;
            srssm_col[5].VisibleColumn = true;
            srssm_col[5].WidthColumn = 50;

            // isDate = 6
            srssm_col[6] = new USDataGrid.GridColumns();
            srssm_col[6].CaptionColumn = "Заданное время доставки";
            srssm_col[6].DataFieldColumn = "IsDate";
            srssm_col[6].IsFindColumn = true;
            srssm_col[6].VisibleColumn = true;
            srssm_col[6].WidthColumn = 100;

            // TimeLife = 7
            srssm_col[7] = new USDataGrid.GridColumns();
            srssm_col[7].CaptionColumn = "Время жизни смс";
            srssm_col[7].DataFieldColumn = "TimeLife";
            srssm_col[7].IsFindColumn = false;
            srssm_col[7].VisibleColumn = true;
            srssm_col[7].WidthColumn = 50;

            // ErrorField = 8
            srssm_col[8] = new USDataGrid.GridColumns();
            srssm_col[8].CaptionColumn = "Ошибка доставки";
            srssm_col[8].DataFieldColumn = "ErrorField";
            srssm_col[8].IsFindColumn = true;
            srssm_col[8].VisibleColumn = true;
            srssm_col[8].WidthColumn = 100;

            // Packet = 9
            srssm_col[9] = new USDataGrid.GridColumns();
            // The packet fields are hidden; they are filled by UpdatePacketRowSMS and checked by
            // CheckNumberPacket.
            srssm_col[9].CaptionColumn = "Номер пакета";
            srssm_col[9].DataFieldColumn = "Packet";
            srssm_col[9].IsFindColumn = false;
            srssm_col[9].VisibleColumn = false;
            srssm_col[9].WidthColumn = 100;

            // NumInPacket = 10
            srssm_col[10] = new USDataGrid.GridColumns();
            srssm_col[10].CaptionColumn = "Номер смс в пакете";
            srssm_col[10].DataFieldColumn = "NumInPacket";
            srssm_col[10].IsFindColumn = false;
            srssm_col[10].VisibleColumn = false;
            srssm_col[10].WidthColumn = 100;

            return srssm_col;
        }
        public static string SendSMS_SQL()
        {
            // Reads the whole table with no filter or ORDER BY, so row order is whatever the
            // database returns.
            string sqlSendSMS = "SELECT TempSMS.id, TempSMS.PhoneCust, TempSMS.NameAddress, TempSMS.CountSMS, TempSMS.TextSMS, TempSMS.isFlash, TempSMS.isDate, TempSMS.TimeLife, TempSMS.ErrorField, TempSMS.Packet, TempSMS.NumInPacket FROM TempSMS;";
            return sqlSendSMS;
        }
        public static bool AddRowSMS(string PhoneCust, string NameAddress, int CountSMS, string TextSMS, bool IsFlash, int TimeLife)
        {
            System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand();
            command.Connection = new System.Data.OleDb.OleDbConnection(mdlConst.connectBase);
            try
            {
                // bool and int values are concatenated as text; bool.ToString gives True or False,
                // which Access SQL accepts. For example, CountSMS 2, IsFlash true and TimeLife 24
                // give "..., 2, '<text>', True, 24;". IsDate is not set here, unlike in
                // AddRowSMSDate.
                command.CommandText = "INSERT INTO TempSMS (PhoneCust, NameAddress, CountSMS, TextSMS, IsFlash, TimeLife) SELECT '" +
                    mdlConst.GetSQLString(PhoneCust) + "', '" + mdlConst.GetSQLString(NameAddress) + "', " + CountSMS +
                    ", '" + mdlConst.GetSQLString(TextSMS) + "', " + IsFlash + ", " + TimeLife + ";";
                command.Connection.Open();
                command.ExecuteNonQuery();
                command.Connection.Close();
                return true;
            }
            catch
            {
                // Any failure, including an error during Open, ends here and returns false.
                command.Connection.Close();
                return false;
            }
        }

        public static bool AddRowSMSDate(string PhoneCust, string NameAddress, int CountSMS, string TextSMS, bool IsFlash, int TimeLife, DateTime d)
        {
            System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand();
            command.Connection = new System.Data.OleDb.OleDbConnection(mdlConst.connectBase);
            try
            {
                // Same insert as AddRowSMS, plus IsDate formatted by mdlConst.GetDateForLocalTime.
                command.CommandText = "INSERT INTO TempSMS (PhoneCust, NameAddress, CountSMS, TextSMS, IsFlash, TimeLife, IsDate) SELECT '" +
                    mdlConst.GetSQLString(PhoneCust) + "', '" + mdlConst.GetSQLString(NameAddress) + "', " + CountSMS +
                    ", '" + mdlConst.GetSQLString(TextSMS) + "', " + IsFlash + ", " + TimeLife + ", " + mdlConst.GetDateForLocalTime(d) + ";";
                command.Connection.Open();
                command.ExecuteNonQuery();
                command.Connection.Close();
                return true;
            }
            catch
            {
                command.Connection.Close();
                return false;
            }
        }

        /// <summary>
        /// Обновление строка в таблице TempSMS
        /// </summary>
        /// <param name="PhoneCust">телефон клиента</param>
        /// <param name="NameAddress">имя отправителя</param>
        /// <param name="CountSMS">колво смс</param>
        /// <param name="TextSMS">Текст смс</param>
        /// <param name="IsFlash">флешь смс</param>
        /// <param name="TimeLife">Время жизни</param>
        /// <param name="d">Заданное время доставки</param>
        public static bool UpdateRowSMS(string id, string PhoneCust, string NameAddress, int CountSMS, string TextSMS, bool IsFlash, int TimeLife, string d)
        {
            System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand();
            command.Connection = new System.Data.OleDb.OleDbConnection(mdlConst.connectBase);
            // d is inserted verbatim as the IsDate value, so the caller must pass a ready SQL date
            // literal or the text Null. Convert.ToInt32 throws on a non-numeric id before anything
            // runs, and there is no catch, so the method returns true only on success.
            command.CommandText = "UPDATE TempSMS SET TempSMS.PhoneCust = '" + mdlConst.GetSQLString(PhoneCust) + "', TempSMS.NameAddress = '" + mdlConst.GetSQLString(NameAddress) +
                "', TempSMS.CountSMS = " + CountSMS + ", TempSMS.TextSMS = '" + mdlConst.GetSQLString(TextSMS) + "', TempSMS.IsFlash = " + IsFlash +
                ", TempSMS.TimeLife = " + TimeLife + ", TempSMS.IsDate = " + d + " WHERE (((TempSMS.ID)=" + Convert.ToInt32(id) + "));";
            command.Connection.Open();
            command.ExecuteNonQuery();
            command.Connection.Close();
            return true;
        }
        /// <summary>
        /// присваивание  пакету номера и и номера в пакете
        /// </summary>
        /// <param name="NumPacket">номер пакета</param>
        /// <param name="NumInPacket">номер в пакете</param>
        public static bool UpdatePacketRowSMS(System.Data.OleDb.OleDbCommand comm, string id, int NumPacket, int NumInPacket)
        {
            // Runs on the caller's open command; Convert.ToInt32 throws for a non-numeric id.
            comm.CommandText = "UPDATE TempSMS SET TempSMS.Packet = " + NumPacket + ", TempSMS.NumInPacket = " + NumInPacket + " WHERE (((TempSMS.ID)=" + Convert.ToInt32(id) + "));";
            comm.ExecuteNonQuery();
            return true;
        }

        /// <summary>
        /// проверка на наличие записей без пакета
        /// </summary>
        /// <returns>True - есть записи без пакетов</returns>
        public static bool CheckNumberPacket()
        {
            bool flag = false;
            System.Data.OleDb.OleDbCommand comm = new System.Data.OleDb.OleDbCommand();
            comm.Connection = new System.Data.OleDb.OleDbConnection(mdlConst.connectBase);
            // A row counts as unpacked if either packet field is Null.
            comm.CommandText = "Select * FROM TempSMS WHERE (((TempSMS.Packet) Is Null)) OR (((TempSMS.NumInPacket) Is Null));";
            comm.Connection.Open();
            System.Data.OleDb.OleDbDataReader dr = comm.ExecuteReader();
            // Reading one row is enough to know that at least one unpacked row exists.
            if (dr.Read())
            {
                flag = true;
            }
            comm.Connection.Close();
            return flag;
        }

        public static void CommUpdateErrRowSMS(System.Data.OleDb.OleDbCommand command, string id, string msg)
        {
            // Stores msg in ErrorField of one row on the caller's open command, leaving the row in
            // the table.
            command.CommandText = "Update TempSMS set TempSMS.ErrorField='" + mdlConst.GetSQLString(msg) + "' where id = " + Convert.ToInt32(id) + ";";
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Удаление смс из временной таблици TempSMS
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static bool DeleteRowSMS(string id)
        {
            try
            {
                System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand();
                command.Connection = new System.Data.OleDb.OleDbConnection(mdlConst.connectBase);
                command.Connection.Open();
                // Here the connection is opened before CommandText is set; the order is
                // immaterial, since only ExecuteNonQuery needs both.
                command.CommandText = "DELETE * FROM TempSMS WHERE TempSMS.id=" + Convert.ToInt32(id) + ";";
                command.ExecuteNonQuery();
                command.Connection.Close();
                return true;
            }
            catch
            {
                // A non-numeric id and database errors both return false.
                return false;
            }
        }

        /// <summary>
        /// Удаление смс из временной таблици TempSMS
        /// </summary>
        /// <param name="id">Идентификатор</param>
        public static void CommDeleteRowSMS(System.Data.OleDb.OleDbCommand command, string id)
        {
            // Same delete on the caller's open command; errors propagate to the caller.
            command.CommandText = "DELETE * FROM TempSMS WHERE TempSMS.id=" + Convert.ToInt32(id) + ";";
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Удаление сразу всех записей из таблици TempSMS
        /// </summary>
        /// <returns></returns>
        public static bool DeleteAllSMS()
        {
            try
            {
                System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand();
                command.Connection = new System.Data.OleDb.OleDbConnection(mdlConst.connectBase);
                // Empties the whole staging table in one statement.
                command.CommandText = "DELETE * FROM TempSMS;";
                command.Connection.Open();
                command.ExecuteNonQuery();
                command.Connection.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }
        
        /// <summary>
        /// Возрващавет кол-во смс и кол-во кредита всех смс
        /// </summary>
        /// <param name="CountSMS">количество</param>
        /// <param name="CountSMSCredit">кол-во кредита смс</param>
        /// <returns></returns>
        public static bool GetSummSendSMS(out int CountSMS, out int CountSMSCredit)
        {
            System.Data.OleDb.OleDbCommand comm = new System.Data.OleDb.OleDbCommand();
            comm.Connection = new System.Data.OleDb.OleDbConnection(mdlConst.connectBase);
            try
            {
                // On an empty table, count gives 0 and sum gives DBNull. DBNull's ToString is
                // empty, so TryParse fails and leaves CountSMSCredit at 0.
                comm.CommandText = "Select count(id) as c, sum(countSMS) as s FROM TempSMS;";
                comm.Connection.Open();
                System.Data.OleDb.OleDbDataReader dr = comm.ExecuteReader();
                if (dr.Read())
                {
                    int.TryParse(dr[0].ToString(), out CountSMS);
                    int.TryParse(dr[1].ToString(), out CountSMSCredit);
                }
                else
                {
                    CountSMS = 0;
                    CountSMSCredit = 0;
                }
                comm.Connection.Close();
                return true;
            }
            catch
            {
                // On any error, both outputs are set to 0 and false is returned, so callers can
                // tell a failure from an empty table.
                comm.Connection.Close();
                CountSMS = 0;
                CountSMSCredit = 0;
                return false;
            }
        }
    }
}
