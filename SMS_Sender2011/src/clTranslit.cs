/*
 * Keeps a table of letter pairs, named sTranslit, in an OLE DB database reached through
 * mdlConst.connectBase; each pair maps a Cyrillic letter in column RU to a Latin spelling in
 * column EN. Every static method opens its own connection, runs its statements and closes the
 * connection, so no state is held between calls and they can be called in any order. Table reads
 * every row into an in-memory DataTable. AddRow, UpdateRow, DeleteRow and DeleteAllRow change
 * stored rows and return status values. ReturnDefaultValue writes a built-in set of pairs, and
 * nothing here applies the mapping to any text.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace SMS_Sender2011
{
    /// <summary>
    /// Holds only static methods and no fields, so each call depends only on its arguments and the
    /// database contents.
    /// </summary>
    class clTranslit
    {
        /// <summary>
        /// Returns a detached copy of the stored table, so edits made to the DataTable are not
        /// written back; to persist a change, call AddRow, UpdateRow or DeleteRow.
        /// </summary>
        public static DataTable Table()
        {
            // The column names and types are declared by hand and must match the stored columns
            // "id", "RU" and "EN", because the reader below looks fields up by those names.
            DataTable dt = new DataTable("sTranslit");
            dt.Columns.Add("id", typeof(System.Int32));
            dt.Columns.Add("RU", typeof(System.String));
            dt.Columns.Add("EN", typeof(System.String));

            OleDbCommand ocom = new OleDbCommand();
            ocom.Connection = new OleDbConnection(mdlConst.connectBase);
            ocom.CommandText = "SELECT * FROM sTranslit;";
            ocom.Connection.Open();
            OleDbDataReader odr = ocom.ExecuteReader();
            while (odr.Read())
            {
                // Each field is passed as a string; the DataTable converts the id text back to
                // Int32 for the typed column, so a non-numeric id would throw here.
                dt.Rows.Add(odr["id"].ToString(), odr["RU"].ToString(), odr["EN"].ToString());
            }
            // Closing happens only after the loop finishes normally, so the returned table holds
            // every row the query produced.
            ocom.Connection.Close();

            return dt;
        }
        /// <summary>
        /// Returns 1 without touching the database when RU is exactly the empty string, and 2 after
        /// the insert runs. A null RU passes the check and is stored as an empty string through the
        /// ?? below. Database errors are not caught and reach the caller.
        /// </summary>
        public static int AddRow(string RU, string EN)
        {
            if (RU != "")
            {
                OleDbCommand ocom = new OleDbCommand();
                ocom.Connection = new OleDbConnection(mdlConst.connectBase);
                ocom.Connection.Open();
                // OLE DB matches the ? markers by position, not by name, so the two AddWithValue
                // calls must stay in RU, EN order; the "@RU" and "@EN" names have no effect on
                // binding.
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) VALUES ( ?, ? );";
                ocom.Parameters.AddWithValue("@RU", RU ?? "");
                ocom.Parameters.AddWithValue("@EN", EN ?? "");
                ocom.ExecuteNonQuery();
                ocom.Connection.Close();

                // The return value does not depend on how many rows were inserted; it only signals
                // that the non-empty branch ran.
                return 2;
            }
            else return 1;
        }
        /// <summary>
        /// Uses the same 1 and 2 codes as AddRow. It returns 2 even when no row has the given id,
        /// because ExecuteNonQuery's affected-row count is not checked.
        /// </summary>
        public static int UpdateRow(int id, string RU, string EN)
        {
            if (RU != "")
            {
                OleDbCommand ocom = new OleDbCommand();
                ocom.Connection = new OleDbConnection(mdlConst.connectBase);
                ocom.Connection.Open();
                // The id is written into the SQL text, while RU and EN are bound as the two
                // positional ? parameters. Because id is an int, its text is only digits and an
                // optional minus sign, for example "WHERE ((sTranslit.id)=7)".
                ocom.CommandText = "UPDATE sTranslit SET sTranslit.RU = ?, sTranslit.EN = ? WHERE ((sTranslit.id)=" + id.ToString() + ");";
                ocom.Parameters.AddWithValue("@RU", RU ?? "");
                ocom.Parameters.AddWithValue("@EN", EN ?? "");
                ocom.ExecuteNonQuery();
                ocom.Connection.Close();

                return 2;
            }
            else return 1;
        }
        /// <summary>
        /// Returns true when the statement runs without error, including when no row has that id,
        /// and false on any exception. The catch path closes the connection again in case Open
        /// succeeded.
        /// </summary>
        public static bool DeleteRow(int id)
        {
            OleDbCommand ocom = new OleDbCommand();
            ocom.Connection = new OleDbConnection(mdlConst.connectBase);
            try
            {
                // "DELETE * FROM" is the Access/Jet form of DELETE; other OLE DB providers may
                // reject the asterisk.
                ocom.CommandText = "DELETE * FROM sTranslit WHERE sTranslit.id=" + id.ToString() + ";";
                ocom.Connection.Open();
                ocom.ExecuteNonQuery();
                ocom.Connection.Close();

                return true;
            }
            catch
            {
                ocom.Connection.Close();
                return false;
            }
        }
        /// <summary>
        /// Removes every row and reports success or failure the same way as DeleteRow. Table
        /// afterwards returns an empty DataTable with the three declared columns.
        /// </summary>
        public static bool DeleteAllRow()
        {
            OleDbCommand ocom = new OleDbCommand();
            ocom.Connection = new OleDbConnection(mdlConst.connectBase);
            try
            {
                ocom.CommandText = "DELETE * FROM sTranslit;";
                ocom.Connection.Open();
                ocom.ExecuteNonQuery();
                ocom.Connection.Close();
                return true;
            }
            catch
            {
                ocom.Connection.Close();
                return false;
            }
        }
        /// <summary>
        /// Inserts 66 rows, the upper- and lower-case form of each of the 33 Cyrillic letters, all
        /// on one open connection. Existing rows are not removed first, so calling it on a filled
        /// table adds a second copy of each pair unless DeleteAllRow runs before it. The statements
        /// run one by one without a transaction, so if one fails, the rows already inserted stay
        /// and the method returns false.
        /// </summary>
        public static bool ReturnDefaultValue()
        {
            OleDbCommand ocom = new OleDbCommand();
            ocom.Connection = new OleDbConnection(mdlConst.connectBase);
            try
            {
                ocom.Connection.Open();

                // INSERT ... SELECT with literal values and no FROM clause is accepted by
                // Access/Jet. Each statement reuses the same command and only replaces CommandText
                // before running it.
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'А', 'A';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'а', 'a';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'Б', 'B';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'б', 'b';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'В', 'V';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'в', 'v';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'Г', 'G';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'г', 'g';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'Д', 'D';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'д', 'd';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'Е', 'E';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'е', 'e';";
                ocom.ExecuteNonQuery();
                // Ё and ё get the same Latin letters as Е and е, so a reverse lookup from EN
                // cannot tell them apart.
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'Ё', 'E';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'ё', 'e';";
                ocom.ExecuteNonQuery();
                // Some letters map to more than one Latin character (ZH, CH, SH, SCH, YU, YA), so
                // text built from these pairs can be longer than the input.
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'Ж', 'ZH';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'ж', 'zh';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'З', 'Z';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'з', 'z';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'И', 'I';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'и', 'i';";
                ocom.ExecuteNonQuery();
                // Й and Ы further down both map to Y, another case where two Cyrillic letters
                // share one Latin spelling.
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'Й', 'Y';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'й', 'y';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'К', 'K';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'к', 'k';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'Л', 'L';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'л', 'l';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'М', 'M';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'м', 'm';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'Н', 'N';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'н', 'n';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'О', 'O';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'о', 'o';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'П', 'P';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'п', 'p';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'Р', 'R';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'р', 'r';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'С', 'S';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'с', 's';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'Т', 'T';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'т', 't';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'У', 'U';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'у', 'u';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'ф', 'f';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'Ф', 'F';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'Х', 'H';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'х', 'h';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'Ц', 'C';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'ц', 'c';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'Ч', 'CH';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'ч', 'ch';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'Ш', 'SH';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'ш', 'sh';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'Ы', 'Y';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'ы', 'y';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'Щ', 'SCH';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'щ', 'sch';";
                ocom.ExecuteNonQuery();
                // In SQL, a doubled quote inside a literal stands for one quote character, so ''''
                // stores a single apostrophe as the EN value for Ь and ь.
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'Ь', '''';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'ь', '''';";
                ocom.ExecuteNonQuery();
                // '' is an empty literal, so Ъ and ъ map to nothing and drop out of text built
                // from these pairs.
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'Ъ', '';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'ъ', '';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'Э', 'E';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'э', 'e';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'Ю', 'YU';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'ю', 'yu';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'Я', 'YA';";
                ocom.ExecuteNonQuery();
                ocom.CommandText = "INSERT INTO sTranslit ( RU, EN ) SELECT 'я', 'ya';";
                ocom.ExecuteNonQuery();

                // The connection is closed only after the last of the 66 statements has succeeded;
                // any earlier failure jumps to the catch block, which closes it instead.
                ocom.Connection.Close();
                return true;
            }
            catch
            {
                ocom.Connection.Close();
                return false;
            }
        }
    }
}
