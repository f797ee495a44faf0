using System.Data;
using System.Data.OleDb;
using System;

namespace SMS_Sender2011
{
    /// <summary>
    /// SetDefaultZone keeps at most one row with SelectZone = true, and the getters below read that
    /// row.
    /// </summary>
    class clLocalTime
    {        
        /// <summary>
        /// Вернуть таблицу зон
        /// </summary>
        public static DataTable TableZone()
        {
            // The columns are declared here rather than filled from the reader's schema, so their
            // types are fixed regardless of the database.
            DataTable tZone = new DataTable("sLocalTime");
            tZone.Columns.Add("id", typeof(int));
            tZone.Columns.Add("NameZone", typeof(string));
            tZone.Columns.Add("TextZone", typeof(string));
            tZone.Columns.Add("ValueZone", typeof(int));
            tZone.Columns.Add("SelectZone", typeof(bool));
            OleDbCommand command = new OleDbCommand();
            command.Connection = new OleDbConnection(mdlConst.connectBase);
            command.CommandText = "SELECT * from sLocalTime order by ValueZone";
            command.Connection.Open();
            OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                // Values are copied by position from SELECT *. sLocalTime must keep the column
                // order id, NameZone, TextZone, ValueZone, SelectZone to match the table above.
                tZone.Rows.Add(reader[0], reader[1], reader[2], reader[3], reader[4]);
            }
            command.Connection.Close();
            return tZone;
        }

        /// <summary>
        /// Записать в БД ID зоны, которая 
        /// выделена по умополчанию
        /// </summary>
        public static bool SetDefaultZone(string id)
        {
            int idZone;
            // An id that does not parse becomes 0, and the update then selects only a row whose id
            // is 0.
            int.TryParse(id, out idZone);
            OleDbCommand command = new OleDbCommand();
            command.Connection = new OleDbConnection(mdlConst.connectBase);
            command.Connection.Open();
            // Clearing every flag first leaves exactly one zone selected when the id exists, and
            // none when it does not.
            command.CommandText = "UPDATE sLocalTime SET sLocalTime.SelectZone = false;";
            command.ExecuteNonQuery();
            // The parameter is added only now because the clearing statement above takes none.
            // Both statements share one open connection.
            command.CommandText = "UPDATE sLocalTime SET sLocalTime.SelectZone = true WHERE sLocalTime.id=?;";
            command.Parameters.AddWithValue("@id", idZone);
            command.ExecuteNonQuery();
            command.Connection.Close();
            return true;
        }

        /// <summary>
        /// Получить ID выбранной зоны
        /// </summary>
        public static int GetIDSelectZone()
        {
            int id = 3;
            OleDbCommand command = new OleDbCommand();
            command.Connection = new OleDbConnection(mdlConst.connectBase);
            command.Connection.Open();
            // ExecuteScalar returns the first matching row. With no selected zone it returns null,
            // and id keeps 3, Moscow.
            command.CommandText = "Select id from sLocalTime Where sLocalTime.SelectZone = true;";
            // TryParse always overwrites id, so text that does not parse gives 0.
            int.TryParse((command.ExecuteScalar() ?? id).ToString(), out id);
            command.Connection.Close();
            return id;
        }

        /// <summary>
        /// Получить Name выбранной зоны
        /// </summary>
        public static string GetNameSelectZone()
        {
            string name = "";
            OleDbCommand command = new OleDbCommand();
            command.Connection = new OleDbConnection(mdlConst.connectBase);
            command.Connection.Open();
            command.CommandText = "Select NameZone from sLocalTime Where sLocalTime.SelectZone = true;";
            // With no selected zone ExecuteScalar returns null, and the name is empty.
            name = Convert.ToString(command.ExecuteScalar());
            command.Connection.Close();
            return name;
        }

        /// <summary>
        /// Получить Value выбранной зоны
        /// </summary>
        public static int GetValueSelectZone()
        {
            int value = 3;
            OleDbCommand command = new OleDbCommand();
            command.Connection = new OleDbConnection(mdlConst.connectBase);
            command.Connection.Open();
            command.CommandText = "Select ValueZone from sLocalTime Where sLocalTime.SelectZone = true;";
            // The rules match GetIDSelectZone: with no selected zone the value stays 3, Moscow's,
            // and text that does not parse gives 0.
            int.TryParse((command.ExecuteScalar() ?? value).ToString(), out value);
            command.Connection.Close();
            return value;
        }

        /// <summary>
        /// Перобразователь локального времени в московское
        /// </summary>
        /// <param name="d">Locale Date</param>
        /// <param name="zone">Scale for current time</param>
        /// <returns>Московское время</returns>
        public static DateTime GetMoscowTime(DateTime d, int zone)
        {
            // zone and moscowzone are on the same hour scale. d is shifted by moscowzone - zone
            // hours, with no daylight-saving adjustment, and d.Kind is kept.
            int moscowzone = 3;
            // For example, zone 7 gives an offset of -4, so 15:00 local becomes 11:00. Zone 2
            // gives +1.
            int offset = (zone - moscowzone) * (-1);
            return d.AddHours(offset);
        }

    }// class clLocalTime
}// namespace SMS_Sender2011
