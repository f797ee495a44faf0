/*
 * Static helpers for the Pattern table in the database named by mdlConst.connectBase. TablePattern
 * reads every row into a new in-memory DataTable; the other methods insert one row, rewrite a row
 * by id, delete a row by id, or empty the table. Each call builds its own OleDbCommand and
 * connection, opens it just before executing and closes it afterwards, so no connection is shared
 * between calls. Values go in through positional ? placeholders, which OleDb binds in the order
 * the parameters are added, not by their names.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data;

namespace SMS_Sender2011
{
    class clPattern
    {
        /// <summary>
        /// Returns a detached snapshot, so edits to the returned table reach the database only when
        /// passed to the methods below.
        /// </summary>
        public static DataTable TablePattern()
        {
            DataTable dPattern = new DataTable("Pattern");

            //------------Создание структуры таблицы------------------------
            dPattern.Columns.Add("id", typeof(Int32));
            dPattern.Columns.Add("NamePattern", typeof(String));
            dPattern.Columns.Add("TextPattern", typeof(String));
            //--------------------------------------------------------------

            OleDbCommand Command = new OleDbCommand();
            Command.Connection = new OleDbConnection(mdlConst.connectBase);
            Command.CommandText = "SELECT * from Pattern;";
            Command.Connection.Open();
            OleDbDataReader dataReader = Command.ExecuteReader();
            //-------------------Заполнение данными из БД-----------------------
            while (dataReader.Read())
            {
                // Copies the first three fields by position, so Pattern's columns must come in the
                // order id, name, text; any further columns are dropped.
                dPattern.Rows.Add(dataReader[0], dataReader[1],
                                   dataReader[2]);
            }
            Command.Connection.Close();
            //-----------------Окончание заполнения-------------------------------
            return dPattern;
        }

        /// <summary>
        /// Returns true whenever the insert completes, and a failure leaves as an exception rather
        /// than false. No id value is supplied here.
        /// </summary>
        public static bool AddRowPattern(string NamePattern, string TextPattern)
        {
            OleDbCommand Command = new OleDbCommand();
            Command.Connection = new OleDbConnection(mdlConst.connectBase);
            Command.CommandText = "INSERT INTO Pattern (NamePattern, TextPattern) " +
                                  "VALUES (?, ?);";
            Command.Parameters.AddWithValue("?", NamePattern);
            Command.Parameters.AddWithValue("?", TextPattern);
            Command.Connection.Open();
            Command.ExecuteNonQuery();
            Command.Connection.Close();
            return true;
        }

        public static bool UpdateRowPattern(string id, string NamePattern, string TextPattern)
        {
            OleDbCommand Command = new OleDbCommand();
            Command.Connection = new OleDbConnection(mdlConst.connectBase);
            Command.CommandText = "UPDATE Pattern SET Pattern.NamePattern = ?, "+
                                  "Pattern.TextPattern=? WHERE (((Pattern.ID)=?));";
            Command.Parameters.AddWithValue("?", NamePattern);
            Command.Parameters.AddWithValue("?", TextPattern);
            // Added last to match the WHERE placeholder. A non-numeric id throws FormatException
            // here, which leaves the method, while a null id converts to 0.
            Command.Parameters.AddWithValue("?", Convert.ToInt32(id));
            Command.Connection.Open();
            Command.ExecuteNonQuery();
            Command.Connection.Close();
            return true;
        }

        public static bool DeleteRowPattern(string id)
        {
            OleDbCommand Command = new OleDbCommand();
            Command.Connection = new OleDbConnection(mdlConst.connectBase);
            try
            {
                Command.Connection.Open();
                Command.CommandText = "DELETE * FROM Pattern WHERE Pattern.id=?;";
                // Here a failed id conversion falls into the catch below and yields false, unlike
                // in UpdateRowPattern.
                Command.Parameters.AddWithValue("?", Convert.ToInt32(id));
                Command.ExecuteNonQuery();
                Command.Connection.Close();
                return true;
            }
            catch
            {
                Command.Connection.Close();
                return false;
            }
        }

        /// <summary>
        /// Removes every row with no condition, and any failure becomes false.
        /// </summary>
        public static bool DeleteAllPattern()
        {
            try
            {
                OleDbCommand Command = new OleDbCommand();
                Command.Connection = new OleDbConnection(mdlConst.connectBase);
                Command.CommandText = "DELETE * FROM Pattern;";
                Command.Connection.Open();
                Command.ExecuteNonQuery();
                Command.Connection.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
