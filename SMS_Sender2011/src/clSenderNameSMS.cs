/*
 * Maintains the SenderSMS table of sender names in the database at mdlConst.connectBase. Each
 * method opens its own OleDb connection, runs one or a few commands and closes it. TableName loads
 * the rows into a DataTable of id, NameAdress and DefaultName. The other methods insert, rename or
 * delete rows, or change the DefaultName flag. Text values pass through mdlConst.GetSQLString
 * before being concatenated into SQL. The ids in UpdateRowDefault and DeleteRowName are bound as
 * positional OleDb parameters instead.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;

namespace SMS_Sender2011
{
    class clSenderNameSMS
    {
        public static DataTable TableName()
        {
            DataTable TabName=new System.Data.DataTable("SenderSMS");
            TabName.Columns.Add("id", typeof(int));
            TabName.Columns.Add("NameAdress", typeof(string));
            TabName.Columns.Add("DefaultName", typeof(bool));
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = new OleDbConnection(mdlConst.connectBase);
            cmd.CommandText = @"SELECT * from SenderSMS order by DefaultName";
            cmd.Connection.Open();
            OleDbDataReader r = cmd.ExecuteReader();
            while (r.Read())
            {
                // Values are copied by position, so the first three columns of SenderSMS must be
                // the id, the name and the default flag, in that order.
                TabName.Rows.Add(r[0], r[1], r[2]);
            }
            cmd.Connection.Close();
            return TabName;
        }

        public static void ReloadTable(string[] names)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = new OleDbConnection(mdlConst.connectBase);
            cmd.Connection.Open();
            // Replaces the whole list. Every old row and its DefaultName flag is deleted first,
            // then one row per name is inserted with only NameAdress set. The same command object
            // is reused by changing CommandText.
            cmd.CommandText = @"DELETE * from SenderSMS";
            cmd.ExecuteNonQuery();
            for (int i = 0; i < names.Length; i++)
            {
                cmd.CommandText = @"INSERT INTO SenderSMS (NameAdress) SELECT '" + mdlConst.GetSQLString(names[i]) + "';";
                cmd.ExecuteNonQuery();
            }
            cmd.Connection.Close();
        }

        public static bool AddRowName(string NameAdress)
        {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = new OleDbConnection(mdlConst.connectBase);
                // Only NameAdress is supplied, so the other columns are left to the table. The
                // method returns true whenever no exception is thrown.
                cmd.CommandText = @"INSERT INTO SenderSMS (NameAdress) SELECT '" + mdlConst.GetSQLString(NameAdress) + "';";
                cmd.Connection.Open();
                cmd.ExecuteNonQuery();
                cmd.Connection.Close();
                return true;
        }
        public static bool UpdateRowName(int id, string NameAdress)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = new OleDbConnection(mdlConst.connectBase);
            // The int id is concatenated directly, while the name goes through GetSQLString and is
            // wrapped in single quotes.
            cmd.CommandText = @"UPDATE SenderSMS SET SenderSMS.NameAdress = '" + mdlConst.GetSQLString(NameAdress) + "'" +
                " WHERE (((SenderSMS.ID)=" + id + "));";
            cmd.Connection.Open();
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();
            return true;
        }
        public static bool UpdateRowDefault(string id)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = new OleDbConnection(mdlConst.connectBase);
            cmd.Connection.Open();
            // Clearing every flag before setting one leaves at most the row with the given id
            // marked as default. Convert.ToInt32 runs after this first update, so a non-numeric id
            // throws with all flags already cleared.
            cmd.CommandText = @"UPDATE SenderSMS SET SenderSMS.DefaultName = false;";
            cmd.ExecuteNonQuery();
            cmd.CommandText = @"UPDATE SenderSMS SET SenderSMS.DefaultName = true where SenderSMS.id=?;";
            // OleDb binds parameters by position, so the "?" name only has to keep the order of
            // the placeholders in the SQL.
            cmd.Parameters.AddWithValue("?", Convert.ToInt32(id));
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();
            return true;
        }
        public static bool SetDefaultName(int id, bool DefaultName)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = new OleDbConnection(mdlConst.connectBase);
            // The bool is concatenated as its text, True or False. Unlike UpdateRowDefault, this
            // leaves the flags of other rows unchanged, so several rows can be marked as default.
            cmd.CommandText = @"UPDATE SenderSMS SET SenderSMS.DefaultName = " + DefaultName + @" WHERE (((SenderSMS.ID)=" + id + @"));";
            cmd.Connection.Open();
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();
            return true;
        }

        public static bool DeleteRowName(string id)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = new OleDbConnection(mdlConst.connectBase);
            try
            {
                cmd.Connection.Open();
                cmd.CommandText = @"DELETE * FROM SenderSMS WHERE SenderSMS.id=?;";
                cmd.Parameters.AddWithValue("?", Convert.ToInt32(id));
                cmd.ExecuteNonQuery();
                cmd.Connection.Close();
                return true;
            }
            catch 
            {
                // Any failure, including a non-numeric id rejected by Convert.ToInt32, yields
                // false instead of an exception.
                cmd.Connection.Close();
                return false;
            }
        }
        public static bool DeleteAllName()
        {
            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = new OleDbConnection(mdlConst.connectBase);
                cmd.CommandText = @"DELETE * FROM SenderSMS;";
                cmd.Connection.Open();
                cmd.ExecuteNonQuery();
                cmd.Connection.Close();
                return true;
            }
            catch
            {
                // Any exception from opening the connection or running the delete is turned into
                // false.
                return false;
            }
        }

    }
}
