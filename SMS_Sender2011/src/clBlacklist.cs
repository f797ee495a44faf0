/*
 * Maintains the BlackList table of phone numbers through OleDb. Each method opens its own
 * connection from mdlConst.connectBase, runs one statement and closes it. Numbers can be added one
 * at a time, removed by value, cleared, or taken in bulk from GurnalSMS by AddPhoneFromReport.
 */
using System.Windows.Forms;
using System.Data.OleDb;

namespace SMS_Sender2011
{
	/// <summary>
	/// Summary description for clBlackList.
	/// </summary>
	class clBlackList
	{

		//-----------------------------------------------------------------------
		/// <summary>
		/// добавить номер в черный список
		/// </summary>
		/// <param name="phone">сам номер</param>
		/// <returns></returns>
		public static bool AddPhone(string phone)
		{
			OleDbCommand comm=new OleDbCommand();
			comm.Connection=new OleDbConnection(mdlConst.connectBase);
			comm.CommandText=
				"INSERT INTO BlackList (phone) SELECT ?;";
			// A null phone is stored as an empty string; nothing here checks for an existing
			// entry, and the method returns true or throws.
			comm.Parameters.AddWithValue("@phone", phone ?? string.Empty);
			comm.Connection.Open();
			comm.ExecuteNonQuery();
			comm.Connection.Close();
			return true;
		}

		//-----------------------------------------------------------------------
		//удалить номер из черного вписка
		public static bool DeletePhone(string phone)
		{
			OleDbCommand comm=new OleDbCommand();
			comm.Connection=new OleDbConnection(mdlConst.connectBase);
			try
			{
				comm.Connection.Open();
				// Removes every row holding this number; any failure returns false.
				comm.CommandText="DELETE * FROM BlackList WHERE BlackList.phone=?;";
				comm.Parameters.AddWithValue("@phone", phone ?? string.Empty);
				comm.ExecuteNonQuery();
				comm.Connection.Close();
				return true;
			}
			catch
			{
				comm.Connection.Close();
				return false;
			}
		}

		//-----------------------------------------------------------------------
		//удалить все номера чернОго спиСка
		public static bool DeleteAll()
		{

			try
			{
				OleDbCommand comm=new OleDbCommand();
				comm.Connection=new OleDbConnection(mdlConst.connectBase);
				comm.Connection.Open();
				comm.CommandText="DELETE * FROM BlackList;";
				comm.ExecuteNonQuery();
				comm.Connection.Close();
				return true;
			}
			catch
			{
				return false;
			}
		}
        
		//-------------------------
		//добавить из отчета
		//-------------------------
		public static bool AddPhoneFromReport()
		{
			OleDbCommand comm=new OleDbCommand();
			comm.Connection=new OleDbConnection(mdlConst.connectBase);

			// q1 counts GurnalSMS rows per phone with STATUS 3, and q2 keeps phones whose count is
			// at least CountBL from property. The LEFT JOIN with Is Null then drops phones already
			// listed. For example, with CountBL 3, an unlisted phone with four such rows is
			// inserted.
			comm.CommandText="INSERT INTO BlackList ( Phone ) SELECT q3.PhoneCust FROM (SELECT q2.PhoneCust, BlackList.Phone FROM (SELECT q1.PhoneCust, q1.[Count-ID] FROM (SELECT GurnalSMS.PhoneCust, GurnalSMS.STATUS, Count(GurnalSMS.ID) AS [Count-ID] FROM GurnalSMS GROUP BY GurnalSMS.PhoneCust, GurnalSMS.STATUS HAVING (((GurnalSMS.STATUS)=3)))  AS q1 WHERE (((q1.[Count-ID])>=(select CountBL from property))))  AS q2 LEFT JOIN BlackList ON q2.PhoneCust = BlackList.Phone WHERE (((BlackList.Phone) Is Null))) as q3;";
		
			comm.Connection.Open();
			comm.ExecuteNonQuery();
			comm.Connection.Close();
			return true;
		}

	}
}
