/*
 * Writes a record into the GurnalSMS journal for a message that has been sent. Each new row gets
 * status 1 and the current local time. Status 1 is one of the codes that
 * clOtprSMS.TableQueryStatus later collects for status updates. AddRowSMS uses its own connection,
 * while CommAddRowSMS runs on a caller-supplied command whose connection the caller opens and
 * closes.
 */
using System;

namespace SMS_Sender2011
{
    class clSendedSMS
    {
        /// <summary>
        /// Добавление записи после отправки смс сообщения
        /// </summary>
        /// <param name="smsID">Присвоенный ID</param>
        /// <param name="PhoneCust">Телефон абонента</param>
        /// <param name="NameAddress">Имя отправителя</param>
        /// <param name="TextSMS">текст смс</param>
        public static bool AddRowSMS(string smsID, string PhoneCust, string NameAddress, string TextSMS)
        {
            System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand();
            command.Connection = new System.Data.OleDb.OleDbConnection(mdlConst.connectBase);
            // The credit count is computed here from the text by clPropertySMS.GetCountSMS. String
            // values pass through mdlConst.GetSQLString before being quoted. INSERT ... SELECT
            // with no FROM inserts exactly one row.
            command.CommandText = "INSERT INTO [GurnalSMS] ( ID_SMS, PhoneCust, NameAddress, CountSMS, TextSMS, Status, DateSMS) SELECT '" +
                mdlConst.GetSQLString(smsID) + "', '" + mdlConst.GetSQLString(PhoneCust) + "', '" + mdlConst.GetSQLString(NameAddress) + "', " + clPropertySMS.GetCountSMS(TextSMS) +
                ", '" + mdlConst.GetSQLString(TextSMS) + "', 1, " + mdlConst.GetSQLDateTime(DateTime.Now) + ";";
            command.Connection.Open();
            command.ExecuteNonQuery();
            command.Connection.Close();
            // The result is always true; a failed insert throws instead.
            return true;
        }

        /// <summary>
        /// Добавление записи после отправки смс сообщения
        /// </summary>
        /// <param name="smsID">Присвоенный ID</param>
        /// <param name="PhoneCust">Телефон абонента</param>
        /// <param name="NameAddress">Имя отправителя</param>
        /// <param name="TextSMS">текст смс</param>
        public static bool CommAddRowSMS(System.Data.OleDb.OleDbCommand command, string smsID, string PhoneCust, string NameAddress, string CountSMS, string TextSMS)
        {
            // CountSMS is a string placed unquoted into the SQL, so it must already be a numeric
            // literal. command must have an open connection, which lets the caller insert many
            // rows over one connection.
            command.CommandText = "INSERT INTO [GurnalSMS] ( ID_SMS, PhoneCust, NameAddress, CountSMS, TextSMS, Status, DateSMS) SELECT '" +
                mdlConst.GetSQLString(smsID) + "', '" + mdlConst.GetSQLString(PhoneCust) + "', '" + mdlConst.GetSQLString(NameAddress) + "', " + CountSMS +
                ", '" + mdlConst.GetSQLString(TextSMS) + "', 1, " + mdlConst.GetSQLDateTime(DateTime.Now) + ";";
            command.ExecuteNonQuery();
            return true;
        }
    }
}
