/*
 * Reads customer rows from one sheet of an Excel workbook over OLE DB and copies them into the
 * tCustomer table of the database at mdlConst.connectBase. Init must run first: it builds a SELECT
 * that maps the workbook's numbered columns onto twelve customer fields in a fixed order, using
 * IndexRow, and stores the result in dt. LoadExcel can then clear the rows matching gr_filter,
 * inserts each row that has a usable phone number, and can remove duplicate phones, updating the
 * counters the caller reads. The private helpers turn cell text into parameter values.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Xml.XPath;
using System.Security.Permissions;
using System.Web;
using System.Data;
using System.Data.OleDb;
using System.Globalization;


namespace SMS_Sender2011
{
    class clLoadExcel
    {
        /// <summary>
        /// When true, LoadExcel first deletes the tCustomer rows selected by gr_filter, or every
        /// row if gr_filter is empty.
        /// </summary>
        public bool delBase;
        /// <summary>
        /// When true, LoadExcel runs the duplicate-phone cleanup after the inserts.
        /// </summary>
        public bool Uniq;
        public int count_nouniq;
        public int count_black;
        /// <summary>
        /// Counts rows whose conversion or insert threw; rows with no phone are not counted here.
        /// </summary>
        public int count_error;
        /// <summary>
        /// Set by Init to the row count after the optional first row has been removed.
        /// </summary>
        public int count_abonent;
        /// <summary>
        /// Incremented once for each row LoadExcel visits, whether it is inserted, skipped or
        /// failed, so it holds a running count rather than a ratio.
        /// </summary>
        public int percent;
        /// <summary>
        /// Needs at least 11 entries. Entry 0 is the phone column, entries 1 to 6 map NameCust
        /// through Mail, and entries 7 to 10 map Pole1 to Pole4. A value of zero or less selects a
        /// default instead of a column.
        /// </summary>
        public int[] IndexRow;
        /// <summary>
        /// Spliced verbatim into the SELECT as a constant column, so it must be text the provider
        /// accepts as a number; LoadExcel parses it back with GetNumber.
        /// </summary>
        public string idGroup;
        /// <summary>
        /// SQL condition text placed verbatim inside the WHERE clauses of the delete and the
        /// duplicate cleanup.
        /// </summary>
        public string gr_filter;
        public DataTable dt;

        public void Init(int numSheet, string connStr, bool firstRow)
        {

            DataSet DS = new DataSet("EXCEL");
            OleDbConnection oleConn = new OleDbConnection(connStr);
            oleConn.Open();
            DataTable excelSchema = null;
            excelSchema = oleConn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
            // Column 2 of the OLE DB tables schema is TABLE_NAME, so numSheet chooses the sheet by
            // its position among the schema rows.
            String ExSheet = excelSchema.Rows[numSheet].ItemArray[2].ToString();
            String strSQL;
            strSQL = "SELECT ";
            // Columns are addressed as F plus a number, e.g. IndexRow[0] = 3 gives "F3  as
            // PhoneCust". The order of the aliases fixes positions 0 to 11, which LoadExcel reads
            // by index.
            strSQL=strSQL + "F" + IndexRow[0].ToString() + "  as PhoneCust, ";

            if (IndexRow[1] > 0)
            {
                strSQL = strSQL + "F" + IndexRow[1].ToString() + "  as NameCust, ";
            }
            else
            {
                strSQL += "'' as NameCust, ";
            }
            
            if (IndexRow[2] > 0)
            {
                strSQL = strSQL + "F" + IndexRow[2].ToString() + "  as Name2Cust, ";
            }
            else
            {
                strSQL += "'' as Name2Cust, ";
            }

            if (IndexRow[3] > 0)
            {
                strSQL = strSQL + "F" + IndexRow[3].ToString() + "  as SurnameCust, ";
            }
            else
            {
                strSQL += "'' as SurnameCust, ";
            }
            
            if (IndexRow[4] > 0)
            {
                strSQL = strSQL + "F" + IndexRow[4].ToString() + "  as SexCust, ";
            }
            else
            {
                // The default 0 keeps SexCust parseable by GetNumber; an empty string there would
                // throw and be counted as an error.
                strSQL += "0 as SexCust, ";
            }

            if (IndexRow[5] > 0)
            {
                strSQL = strSQL + "F" + IndexRow[5].ToString() + "  as BirthdayCust, ";
            }
            else
            {
                strSQL += "null as BirthdayCust, ";
            }
            
            if (IndexRow[6] > 0)
            {
                strSQL = strSQL + "F" + IndexRow[6].ToString() + "  as Mail, ";
            }
            else
            {
                strSQL += "'' as Mail, ";
            }

            // idGroup takes position 7, between Mail and Pole1, even though IndexRow[7] maps
            // Pole1.
            strSQL = strSQL + idGroup + " as idGroup, ";
            if (IndexRow[7] > 0)
            {
                strSQL = strSQL + "F" + IndexRow[7].ToString() + "  as Pole1, ";
            }
            else
            {
                strSQL += "'' as Pole1, ";
            }
            
            if (IndexRow[8] > 0)
            {
                strSQL = strSQL + "F" + IndexRow[8].ToString() + "  as Pole2, ";
            }
            else
            {
                strSQL += "'' as Pole2, ";
            }
            
            if (IndexRow[9] > 0)
            {
                strSQL = strSQL + "F" + IndexRow[9].ToString() + "  as Pole3, ";
            }
            else
            {
                strSQL += "'' as Pole3, ";
            }
            
            if (IndexRow[10] > 0)
            {
                strSQL = strSQL + "F" + IndexRow[10].ToString() + "  as Pole4";
            }
            else
            {
                // Date() is evaluated by the provider, so an unmapped Pole4 takes the current
                // date. As the last item it has no trailing comma before FROM.
                strSQL += "Date() as Pole4";
            }

            strSQL += (string.Format(" FROM [{0}]", ExSheet));


            OleDbDataAdapter myAdpt = new OleDbDataAdapter(strSQL, oleConn);
            myAdpt.Fill(DS);
            oleConn.Close();
            dt = DS.Tables[0];

            // Delete only marks the first row; AcceptChanges then removes it from dt, which is the
            // same table object.
            if ((firstRow == true) && (DS.Tables[0].Rows.Count > 0))
            {
                DS.Tables[0].Rows[0].Delete();
            }
            DS.AcceptChanges();

            count_abonent = dt.Rows.Count;
        }

        public void DelOldBase(string filt)
        {
            OleDbCommand comm = new OleDbCommand();
            // An empty filter deletes every customer row; otherwise filt goes verbatim inside the
            // WHERE parentheses.
            if (filt == "")
            {
                comm.CommandText = "DELETE * FROM tCustomer";
            }
            else
            {
                comm.CommandText = "DELETE tCustomer.* FROM [tCustomer] WHERE (" + filt + ");";
            }
            comm.Connection = new OleDbConnection(mdlConst.connectBase);
            comm.Connection.Open();
            comm.ExecuteNonQuery();
            comm.Connection.Close();
        }

        private static string GetSQLNumber(string value)
        {
            double number;
            // Parses with the current culture and formats with the invariant one, e.g. "1,5" under
            // a comma-decimal culture becomes "1.5".
            if (!double.TryParse(value, out number))
            {
                throw new FormatException();
            }
            return number.ToString(CultureInfo.InvariantCulture);
        }

        private static double GetNumber(string value)
        {
            double number;
            if (!double.TryParse(value, out number))
            {
                throw new FormatException();
            }
            return number;
        }

        private static string GetFieldString(string value, int maxLen)
        {
            // Truncates to maxLen characters, e.g. "abcdefgh" with 5 gives "abcde"; shorter text
            // passes unchanged.
            if (value.Length > maxLen)
            {
                return value.Substring(0, maxLen);
            }
            return value;
        }

        private static object GetDateValue(string value)
        {
            DateTime date;
            // Unparsable text, including the empty string from an unmapped column, yields DBNull,
            // so the date column is stored as null.
            if (DateTime.TryParse(value, out date) == true)
            {
                return date;
            }
            return DBNull.Value;
        }

        public void LoadExcel(object o)
        {
            OleDbCommand comm = new OleDbCommand();
            comm.Connection = new OleDbConnection(mdlConst.connectBase);
            comm.Connection.Open();
            if (delBase == true)
            {
                if (gr_filter != "")
                {
                    comm.CommandText = "DELETE tCustomer.* FROM [tCustomer] WHERE (" + gr_filter + ");";
                }
                else
                {
                    comm.CommandText = "DELETE tCustomer.* FROM [tCustomer];";
                }
                comm.ExecuteNonQuery();
            }
            string tel;
            bool isRuNumber;


            foreach (DataRow OneRow in dt.Rows)
            {
                try
                {
                    // A row whose phone resolves to an empty string is skipped without counting as
                    // an error.
                    tel = mdlConst.GetPhoneFromString(OneRow[0].ToString(), out isRuNumber);

                    if (tel != "")
                    {
                        // OLE DB binds parameters to the ? markers by position, not by name, so
                        // the order of the Add calls must match the INSERT column list.
                        comm.Parameters.Clear();
                        comm.Parameters.Add("PhoneCust", OleDbType.VarWChar).Value = tel;
                        comm.Parameters.Add("NameCust", OleDbType.VarWChar).Value = GetFieldString(OneRow[1].ToString(), mdlConst.MaxLenStr);
                        comm.Parameters.Add("Name2Cust", OleDbType.VarWChar).Value = GetFieldString(OneRow[2].ToString(), mdlConst.MaxLenStr);
                        comm.Parameters.Add("SurnameCust", OleDbType.VarWChar).Value = GetFieldString(OneRow[3].ToString(), mdlConst.MaxLenStr);
                        // GetNumber throws FormatException on non-numeric text; the catch counts
                        // it and the row is not inserted.
                        comm.Parameters.Add("SexCust", OleDbType.Double).Value = GetNumber(OneRow[4].ToString());
                        comm.Parameters.Add("BirthdayCust", OleDbType.Date).Value = GetDateValue(OneRow[5].ToString());
                        comm.Parameters.Add("Mail", OleDbType.VarWChar).Value = GetFieldString(OneRow[6].ToString(), mdlConst.MaxLenStr);
                        comm.Parameters.Add("IDGroup", OleDbType.Double).Value = GetNumber(OneRow[7].ToString());
                        for (int nVal = 8; nVal < 11; nVal++)
                        {
                            // dt positions 8 to 10 hold Pole1 to Pole3, and nVal - 7 gives the
                            // names 1 to 3.
                            comm.Parameters.Add("Pole" + (nVal - 7).ToString(), OleDbType.VarWChar).Value = GetFieldString(OneRow[nVal].ToString(), mdlConst.MaxLenStr);
                        }
                        comm.Parameters.Add("Pole4", OleDbType.Date).Value = GetDateValue(OneRow[11].ToString());

                        comm.CommandText = "INSERT INTO [tCustomer] ( PhoneCust, NameCust, Name2Cust, SurnameCust, SexCust, BirthdayCust, Mail, IDGroup, Pole1, Pole2, Pole3, Pole4) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
                        comm.ExecuteNonQuery();
                        comm.Parameters.Clear();
                    }
                }
                catch
                {
                    // Any failure in conversion or insert lands here, and the loop goes on with
                    // the next row.
                    count_error++;
                }
                percent++;
            }

            if (Uniq == true)
            {
                // Within the filter, each phone keeps only its newest row.
                comm.CommandText = "DELETE tCustomer.ID FROM [tCustomer] WHERE (((tCustomer.ID) In (SELECT tCustomer.ID FROM (SELECT Max(tCustomer.ID) AS [Max-ID], tCustomer.PhoneCust FROM tCustomer WHERE (" + gr_filter + ") GROUP BY tCustomer.PhoneCust) as SelectedCodeDouble INNER JOIN [tCustomer] ON SelectedCodeDouble.PhoneCust = tCustomer.PhoneCust WHERE (((tCustomer.ID)<>[SelectedCodeDouble].[Max-ID]) and (" + gr_filter + ")))));";
                // Example: if one phone has IDs 4, 9 and 12 within the filter, the grouped
                // subquery yields 12 and the join deletes 4 and 9. Because this runs after the
                // inserts, older rows matching gr_filter are compared with the new ones too.
                comm.ExecuteNonQuery();
            }
            comm.Connection.Close();
        }
    }
}
