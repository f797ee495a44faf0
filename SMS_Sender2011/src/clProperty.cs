/*
 * Reads and writes application settings kept in the property table of the database named by
 * mdlConst.connectBase. Every member is static and opens, uses and closes its own OleDbConnection,
 * so the database is the only shared state and calls may come in any order. Getters read only the
 * first row returned and fall back to a default when there is none. Setters run a single UPDATE
 * with no WHERE clause, so they change every row of the table. Some getters catch every exception
 * and return their default, while others let exceptions reach the caller.
 */
using System.Data.OleDb;

namespace SMS_Sender2011
{
    /// <summary>
    /// No instance state exists; each method builds a fresh command and connection, so nothing has
    /// to be opened or initialised before calling any of them.
    /// </summary>
    class clProperty
    {
        /// <summary>
        /// Получить логин и пароль к шлюзу SMSC
        /// </summary>
        public static bool GetLoginSMSC(out string LoginSMS, out string PasswordSMS)
        {
            // The outputs are set to empty strings before the query runs. When the table has no
            // rows they come back empty, and the method returns true in both cases.
            LoginSMS = "";
            PasswordSMS = "";
            OleDbCommand command = new OleDbCommand();
            command.CommandText = "Select loginSMSC, passwordSMSC from property;";
            command.Connection = new OleDbConnection(mdlConst.connectBase);
            command.Connection.Open();
            OleDbDataReader reader = command.ExecuteReader();
            // Only the first row is read; any further rows are ignored.
            if (reader.Read())
            {
                LoginSMS = reader["loginSMSC"].ToString();
                PasswordSMS = reader["passwordSMSC"].ToString();
            }
            command.Connection.Close();
            return true;
        }

        public static bool SetLoginSMSC(string LoginSMS, string PasswordSMS)
        {
            OleDbCommand command = new OleDbCommand();
            // OleDb matches "?" placeholders by position, not by name, so the two AddWithValue
            // calls must stay in this order. The "@" names are only labels.
            command.CommandText = "update Property set Property.LoginSMSC=?, Property.PasswordSMSC=?;";
            // A null login or password is stored as an empty string, not as a database null.
            command.Parameters.AddWithValue("@LoginSMSC", LoginSMS ?? "");
            command.Parameters.AddWithValue("@PasswordSMSC", PasswordSMS ?? "");
            command.Connection = new OleDbConnection(mdlConst.connectBase);
            command.Connection.Open();
            command.ExecuteNonQuery();
            command.Connection.Close();
            return true;
        }


        /// <summary>
        /// Возвращает True, если настроен прокси
        /// </summary>
        public static bool GetSettingsProxy(out bool UseProxy, out string AddressIP, out string Port, out string LoginPr, out string PassPr)
        {
            // These defaults are what the caller gets when the table has no rows: proxy off, with
            // empty address, port and credentials.
            UseProxy = false;
            AddressIP = "";
            Port = "";
            LoginPr = "";
            PassPr = "";
            /*Ищем настройки прокси*/
            OleDbCommand command = new OleDbCommand();
            command.CommandText = "Select Proxy, AdressPr, PortPr, LoginPr, PassPr from property;";
            command.Connection = new OleDbConnection(mdlConst.connectBase);
            command.Connection.Open();
            OleDbDataReader reader = command.ExecuteReader();
            if (reader.Read())
            {
                // bool.Parse accepts only "True" or "False", ignoring case and surrounding spaces.
                // A null column turns into an empty string, which makes it throw, and with no try
                // block here the exception reaches the caller.
                UseProxy = bool.Parse(reader["Proxy"].ToString());
                AddressIP = reader["AdressPr"].ToString();
                // The port comes back as text. SetSettingsProxy parses it back to an integer
                // before storing it.
                Port = reader["PortPr"].ToString();
                LoginPr = reader["LoginPr"].ToString();
                PassPr = reader["PassPr"].ToString();
            }
            command.Connection.Close();
            return true;
        }

        public static bool SetSettingsProxy(bool UseProxy, string AddressIP, string Port, string LoginPr, string PassPr)
        {
            OleDbCommand command = new OleDbCommand();
            int iPort = 0;

            // A port that is not a valid integer, such as "80a" or an empty string, leaves iPort
            // at 0, and 0 is what gets written.
            int.TryParse(Port, out iPort);
            // UseProxy and the port are joined into the SQL text, so the statement holds True or
            // False and a plain number. The three text fields go through the "?" marks in the
            // order AdressPr, LoginPr, PassPr, which must match the AddWithValue calls below.
            command.CommandText = "update Property set Property.Proxy=" + UseProxy + ", Property.AdressPr=?, Property.PortPr=" + iPort + ", Property.LoginPr=?, Property.PassPr=?;";
            command.Parameters.AddWithValue("@AdressPr", AddressIP ?? "");
            command.Parameters.AddWithValue("@LoginPr", LoginPr ?? "");
            command.Parameters.AddWithValue("@PassPr", PassPr ?? "");
            command.Connection = new OleDbConnection(mdlConst.connectBase);
            command.Connection.Open();
            command.ExecuteNonQuery();
            command.Connection.Close();
            return true;
        }
        /// <summary>
        /// Получить последний известный баланс
        /// </summary>
        public static decimal GetLastBalance()
        {
            // The result is 0 when the table is empty, and also when the stored value is null or
            // does not parse, because a failed TryParse sets its output to 0.
            decimal LastBalance = 0;
            OleDbCommand command = new OleDbCommand();
            command.CommandText = "Select LastBalance from property;";
            command.Connection = new OleDbConnection(mdlConst.connectBase);
            command.Connection.Open();
            OleDbDataReader reader = command.ExecuteReader();
            if (reader.Read())
            {
                // Both ToString and decimal.TryParse use the current culture here, so a stored
                // decimal such as 12.5 is read back in the same format it is printed in.
                decimal.TryParse(reader["LastBalance"].ToString(), out LastBalance);
            }
            command.Connection.Close();
            return LastBalance;
        }
        /// <summary>
        /// Записать в параметры последний баланс
        /// </summary>
        public static bool SetNowBalance(decimal balance)
        {
            OleDbCommand command = new OleDbCommand();
            // mdlConst.GetSQLDouble turns the balance into text, which is joined into the
            // statement rather than passed as a parameter.
            command.CommandText = "update Property set Property.LastBalance=" + mdlConst.GetSQLDouble(balance) + ";";
            command.Connection = new OleDbConnection(mdlConst.connectBase);
            command.Connection.Open();
            command.ExecuteNonQuery();
            command.Connection.Close();
            return true;
        }

        /// <summary>
        /// Получить количество БЛ при очистке
        /// </summary>
        public static int GetCountBL()
        {
            // The value 2 survives only when the table has no rows. If a row exists but CountBL is
            // null or not an integer, TryParse overwrites count with 0.
            int count = 2;
            OleDbCommand command = new OleDbCommand();
            command.CommandText = "Select CountBL from property;";
            command.Connection = new OleDbConnection(mdlConst.connectBase);
            command.Connection.Open();
            OleDbDataReader reader = command.ExecuteReader();
            if (reader.Read())
            {
                int.TryParse(reader["CountBL"].ToString(), out count);
            }
            command.Connection.Close();
            return count;
        }

        /// <summary>
        /// Записать в параметры количество БЛ при очистке
        /// </summary>
        public static bool SetCountBL(int count)
        {
            OleDbCommand command = new OleDbCommand();
            // The integer is joined into the SQL text as written, including zero or negative
            // values.
            command.CommandText = "update Property set Property.CountBL=" + count + ";";
            command.Connection = new OleDbConnection(mdlConst.connectBase);
            command.Connection.Open();
            command.ExecuteNonQuery();
            command.Connection.Close();
            return true;
        }

        public static bool GetUsingPassEnter()
        {
            // Any exception is caught and reported as false, for example when the column is
            // missing or the database cannot be opened.
            try
            {
                bool value = false;
                OleDbCommand command = new OleDbCommand();
                command.CommandText = "Select UseEnterPass from property;";
                command.Connection = new OleDbConnection(mdlConst.connectBase);
                command.Connection.Open();
                OleDbDataReader reader = command.ExecuteReader();
                if (reader.Read())
                {
                    // A null column gives an empty string, which TryParse rejects, so value ends
                    // up false.
                    bool.TryParse(reader["UseEnterPass"].ToString(), out value);
                }
                command.Connection.Close();
                return value;
            }
            catch
            {
                return false;
            }
        }

        public static bool SetUsingPassEnter(bool use)
        {
            OleDbCommand command = new OleDbCommand();
            command.CommandText = "update Property set Property.UseEnterPass=" + use + ";";
            command.Connection = new OleDbConnection(mdlConst.connectBase);
            command.Connection.Open();
            command.ExecuteNonQuery();
            command.Connection.Close();
            return true;
        }

        /// <summary>
        /// The result says whether packet sending is on, and CountPacket carries the size. Both
        /// defaults are set before the try block, so an error or an empty table gives false and 0.
        /// </summary>
        public static bool GetUsingPacket(out int CountPacket)
        {
            bool value = false;
            CountPacket = 0;
            try
            {
                OleDbCommand command = new OleDbCommand();
                command.CommandText = "Select UsePacket, CountPacket from property;";
                command.Connection = new OleDbConnection(mdlConst.connectBase);
                command.Connection.Open();
                OleDbDataReader reader = command.ExecuteReader();
                if (reader.Read())
                {
                    bool.TryParse(reader["UsePacket"].ToString(), out value);
                    // If CountPacket is null or not an integer, TryParse sets it to 0 even when
                    // UsePacket parsed.
                    int.TryParse(reader["CountPacket"].ToString(), out CountPacket);
                }
                command.Connection.Close();
            }
            catch
            {
                
            }
            return value;
        }

        public static bool SetUsingPacket(bool use, int CountPacket)
        {
            OleDbCommand command = new OleDbCommand();
            // Counts above 200 are stored as 200, for example 350 is stored as 200. Zero and
            // negative counts are stored unchanged.
            if (CountPacket > 200) CountPacket = 200;
            command.CommandText = "update Property set Property.UsePacket=" + use + ", Property.CountPacket=" + CountPacket + ";";
            command.Connection = new OleDbConnection(mdlConst.connectBase);
            command.Connection.Open();
            command.ExecuteNonQuery();
            command.Connection.Close();
            return true;
        }

        public static int GetUsingPacketQuery()
        {
            int value = 0;
            OleDbCommand command = new OleDbCommand();
            try
            {
                command.CommandText = "Select CountPacketQuery from property;";
                command.Connection = new OleDbConnection(mdlConst.connectBase);
                command.Connection.Open();
                // On an empty table ExecuteScalar returns null, so ToString throws. That error, or
                // any parse failure, lands in the catch and value stays 0.
                value = int.Parse(command.ExecuteScalar().ToString());
                command.Connection.Close();
            }
            catch
            {
                // Closing here releases a connection that was opened before the query or the parse
                // failed.
                command.Connection.Close();
            }
            return value;
        }

        public static bool SetUsingPacketQuery(int CountPacket)
        {
            OleDbCommand command = new OleDbCommand();
            command.CommandText = "update Property set Property.CountPacketQuery=" + CountPacket + ";";
            command.Connection = new OleDbConnection(mdlConst.connectBase);
            command.Connection.Open();
            command.ExecuteNonQuery();
            command.Connection.Close();
            return true;
        }

        public static int GetLastPacket()
        {
            // As with GetCountBL, 2 is kept only when there are no rows. A null or non-integer
            // LastPacket becomes 0.
            int LastPacket = 2;
            OleDbCommand command = new OleDbCommand();
            command.CommandText = "Select LastPacket from property;";
            command.Connection = new OleDbConnection(mdlConst.connectBase);
            command.Connection.Open();
            OleDbDataReader reader = command.ExecuteReader();
            if (reader.Read())
            {
                int.TryParse(reader["LastPacket"].ToString(), out LastPacket);
            }
            command.Connection.Close();
            return LastPacket;
        }

        public static bool SetLastPacket(int LastPacket)
        {
            OleDbCommand command = new OleDbCommand();
            command.CommandText = "update Property set Property.LastPacket=" + LastPacket + ";";
            command.Connection = new OleDbConnection(mdlConst.connectBase);
            command.Connection.Open();
            command.ExecuteNonQuery();
            command.Connection.Close();
            return true;
        }

        public static bool AddLastPacket()
        {
            OleDbCommand command = new OleDbCommand();
            // The increment runs inside the SQL statement, so it is one round trip instead of
            // GetLastPacket followed by SetLastPacket. In SQL, null plus 1 stays null.
            command.CommandText = "update Property set Property.LastPacket=Property.LastPacket+1;";
            command.Connection = new OleDbConnection(mdlConst.connectBase);
            command.Connection.Open();
            command.ExecuteNonQuery();
            command.Connection.Close();
            return true;
        }

        /// <summary>
        /// Works the same way as GetUsingPassEnter: any exception, a missing row or an unparsable
        /// value all give false.
        /// </summary>
        public static bool GetTypeUniq()
        {
            try
            {
                bool value = false;
                OleDbCommand command = new OleDbCommand();
                command.CommandText = "Select UniqInGroup from property;";
                command.Connection = new OleDbConnection(mdlConst.connectBase);
                command.Connection.Open();
                OleDbDataReader reader = command.ExecuteReader();
                if (reader.Read())
                {
                    bool.TryParse(reader["UniqInGroup"].ToString(), out value);
                }
                command.Connection.Close();
                return value;
            }
            catch
            {
                return false;
            }
        }

        public static bool SetTypeUniq(bool uniq)
        {
            OleDbCommand command = new OleDbCommand();
            // bool.ToString puts True or False into the statement text.
            command.CommandText = "update Property set Property.UniqInGroup=" + uniq + ";";
            command.Connection = new OleDbConnection(mdlConst.connectBase);
            command.Connection.Open();
            command.ExecuteNonQuery();
            command.Connection.Close();
            return true;
        }

        public static int GetPrintFormat()
        {
            int value = 0;
            OleDbCommand command = new OleDbCommand();
            try
            {
                command.CommandText = "Select PrintFormat from property;";
                command.Connection = new OleDbConnection(mdlConst.connectBase);
                command.Connection.Open();
                // Works the same way as GetUsingPacketQuery: no row, a null value or non-numeric
                // text leaves the result at 0.
                value = int.Parse(command.ExecuteScalar().ToString());
                command.Connection.Close();
            }
            catch
            {
                command.Connection.Close();
            }
            return value;
        }

        public static bool SetPrintFormat(int PrintFormat)
        {
            OleDbCommand command = new OleDbCommand();
            command.CommandText = "update Property set Property.PrintFormat=" + PrintFormat + ";";
            command.Connection = new OleDbConnection(mdlConst.connectBase);
            command.Connection.Open();
            command.ExecuteNonQuery();
            command.Connection.Close();
            return true;
        }

        public static int GetAAFFile()
        {
            int value = 0;
            OleDbCommand command = new OleDbCommand();
            try
            {
                command.CommandText = "Select AAFFile from property;";
                command.Connection = new OleDbConnection(mdlConst.connectBase);
                command.Connection.Open();
                // An empty table, a null value or non-numeric text all leave 0, through the catch
                // below.
                value = int.Parse(command.ExecuteScalar().ToString());
                command.Connection.Close();
            }
            catch
            {
                command.Connection.Close();
            }
            return value;
        }

        public static bool SetAAFFile(int AAFFile)
        {
            OleDbCommand command = new OleDbCommand();
            command.CommandText = "update Property set Property.AAFFile=" + AAFFile + ";";
            command.Connection = new OleDbConnection(mdlConst.connectBase);
            command.Connection.Open();
            command.ExecuteNonQuery();
            command.Connection.Close();
            return true;
        }

        /// <summary>
        /// Unlike the other settings, this is a property backed directly by the database. Each read
        /// runs a query and each assignment runs an UPDATE, so reading it twice means two round
        /// trips.
        /// </summary>
        public static bool SmallMenu
        {
            get
            {
                bool value = false;
                OleDbCommand command = new OleDbCommand();
                try
                {
                    command.CommandText = "Select SmallMenu from property;";
                    command.Connection = new OleDbConnection(mdlConst.connectBase);
                    command.Connection.Open();
                    // bool.Parse throws for anything other than True or False text, including the
                    // empty string from a null column. The catch then leaves the result false.
                    value = bool.Parse(command.ExecuteScalar().ToString());
                    command.Connection.Close();
                }
                catch
                {
                    command.Connection.Close();
                }
                return value;
            }
            set
            {
                OleDbCommand command = new OleDbCommand();
                // value is the assigned bool, and its ToString puts True or False into the SQL
                // text.
                command.CommandText = "update Property set Property.SmallMenu=" + value.ToString() + ";";
                command.Connection = new OleDbConnection(mdlConst.connectBase);
                command.Connection.Open();
                command.ExecuteNonQuery();
                command.Connection.Close();
            }
        }
    }
}
