/*
 * Reads and writes the customer groups table tGroupCustomer and the customer table tCustomer
 * through OleDb, and builds a TreeView of the groups. Each method that runs SQL opens its own
 * connection from mdlConst.connectBase and closes it afterwards, except the AddRowGroup overload
 * that takes a command, which runs on the caller's connection. Groups form a tree through
 * ParentRoot, where 0 marks a top-level group. LoadTreeViewGroup turns TableGroup's rows into
 * nodes whose Tag is the group ID, and makeStrFilterGroup later walks those nodes to build WHERE
 * clauses covering a group and all its descendants. Parameterised statements use positional ?
 * placeholders, so values bind in the order they are added, not by name.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;


namespace SMS_Sender2011
{
	/// <summary>
	/// Описание абонентов
	/// </summary>
	class clAbonent
	{


		//-----------------------------------------------------------------------
		/// <summary>
		/// список групп абонентов в виде таблицы
		/// </summary>
		/// <returns></returns>
		public static DataTable TableGroup()
		{
			//создание таблицы
			DataTable dt= new DataTable("tGroupCustomer");
			// CountCustomer is declared as a string even though the query returns a number;
			// FillTreeView and FillNode parse it back with int.Parse.
			dt.Columns.Add("id", typeof(int));
			dt.Columns.Add("NameGroup", typeof(string));
			dt.Columns.Add("CountCustomer", typeof(string));
			// ParentRoot holds the parent group's ID; rows with 0 are the ones FillTreeView starts
			// branches from.
			dt.Columns.Add("ParentRoot", typeof(int));
			dt.Columns.Add("Description", typeof(string));
			//выборка данных из базы в таблицу
			OleDbCommand comm=new OleDbCommand();
			comm.Connection=new OleDbConnection(mdlConst.connectBase);
			// The LEFT JOIN keeps groups with no customers, and Count(tCustomer.ID) skips the NULL
			// IDs this produces, so such groups get 0 rather than 1. The count covers only
			// customers directly in the group; subgroup totals are added when the tree is built.
			comm.CommandText=
				"SELECT tGroupCustomer.ID, "+
				"tGroupCustomer.NameGroup, " +
				"Count(tCustomer.ID) AS [Count-ID], " +
				"tGroupCustomer.ParentRoot, " +
				"tGroupCustomer.Description FROM tGroupCustomer " +
				"LEFT JOIN tCustomer ON tGroupCustomer.ID = tCustomer.IDGroup " +
				"GROUP BY tGroupCustomer.ID, tGroupCustomer.NameGroup, tGroupCustomer.ParentRoot, tGroupCustomer.Description ORDER BY tGroupCustomer.ID;";
			comm.Connection.Open();

	
			OleDbDataReader dr=comm.ExecuteReader();
			while (dr.Read())	
			{
				// Values are copied by position, so the SELECT column order must match the five
				// columns declared above.
				dt.Rows.Add(new object[]{dr[0],dr[1],dr[2],dr[3],dr[4]});
			}


			comm.Connection.Close();
			return dt;
		}


		/// <summary>
		/// добавить группу в список абонентов
		/// </summary>
		/// <param name="NameGroup"></param>
		/// <param name="ParentRoot"></param>
		/// <param name="Description"></param>
		/// <returns></returns>
		public static bool AddRowGroup(string NameGroup,int ParentRoot,string Description)
		{
			OleDbCommand comm=new OleDbCommand();
			comm.Connection=new OleDbConnection(mdlConst.connectBase);
			// The OleDb provider binds ? placeholders by position and ignores the parameter names,
			// so the AddWithValue calls must stay in the column order of the INSERT.
			comm.CommandText=
				"INSERT INTO tGroupCustomer (NameGroup, ParentRoot, Description) SELECT ?, ?, ?;";
			// A null name or description is stored as an empty string, not as NULL.
			comm.Parameters.AddWithValue("@NameGroup", NameGroup ?? string.Empty);
			comm.Parameters.AddWithValue("@ParentRoot", ParentRoot);
			comm.Parameters.AddWithValue("@Description", Description ?? string.Empty);
			comm.Connection.Open();
			comm.ExecuteNonQuery();
			comm.Connection.Close();
			// There is no false path: a database error surfaces as an exception.
			return true;
		}

		//-----------------------------------------------------------------------
		/// <summary>
		/// добавить группу возвращает id
		/// </summary>
		/// <param name="NameGroup">имя группы</param>
		/// <param name="ParentRoot">родительская группа</param>
		/// <returns></returns>
		public static string AddRowGroup(OleDbCommand comm, string NameGroup, string ParentRoot)
		{
			//добавление
			comm.CommandText=
				"INSERT INTO tGroupCustomer (NameGroup, ParentRoot) SELECT ?, ?;";
			// The command and its connection belong to the caller, which must already have opened
			// the connection. Clearing first drops any parameters left over from the caller's
			// previous statement.
			comm.Parameters.Clear();
			comm.Parameters.AddWithValue("@NameGroup", NameGroup ?? string.Empty);
			// ParentRoot arrives as a string in this overload, and null is sent as an empty
			// string.
			comm.Parameters.AddWithValue("@ParentRoot", ParentRoot ?? string.Empty);
			comm.ExecuteNonQuery();
			// Cleared again because the following SELECT has no placeholders, and the caller gets
			// the command back with an empty parameter list.
			comm.Parameters.Clear();
			//возврат добавленного id
			comm.CommandText=
				"SELECT top 1 tGroupCustomer.ID FROM tGroupCustomer ORDER BY tGroupCustomer.ID DESC;";
			// The new row's ID is taken to be the largest ID in tGroupCustomer and returned as
			// text; the command keeps this SELECT as its CommandText afterwards.
			return comm.ExecuteScalar().ToString();
		}


		/// <summary>
		/// обновить строку в списке груп
		/// </summary>
		/// <param name="id"></param>
		/// <param name="NameGroup"></param>
		/// <param name="ParentRoot"></param>
		/// <param name="Description"></param>
		/// <returns></returns>
		public static bool UpdateRowGroup(string id,string NameGroup, int ParentRoot, string Description)
		{
			OleDbCommand comm=new OleDbCommand();
			comm.Connection=new OleDbConnection(mdlConst.connectBase);
			comm.CommandText=
				"UPDATE tGroupCustomer SET tGroupCustomer.NameGroup = ?, " +
				"tGroupCustomer.ParentRoot = ?, " +
				"tGroupCustomer.Description = ? " +
				"WHERE (((tGroupCustomer.ID)=?));";
			comm.Parameters.AddWithValue("@NameGroup", NameGroup ?? string.Empty);
			comm.Parameters.AddWithValue("@ParentRoot", ParentRoot);
			comm.Parameters.AddWithValue("@Description", Description ?? string.Empty);
			// id is bound last because its placeholder is the last one, in the WHERE clause.
			comm.Parameters.AddWithValue("@id", id ?? string.Empty);
			comm.Connection.Open();
			comm.ExecuteNonQuery();
			comm.Connection.Close();
			return true;
		}


		/// <summary>
		/// удалить строку из списка групп
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static bool DeleteRowGroup(string id)
		{
			OleDbCommand comm=new OleDbCommand();
			comm.Connection=new OleDbConnection(mdlConst.connectBase);
			// Any failure, including a failed Open, closes the connection and returns false
			// instead of throwing.
			try
			{
				comm.Connection.Open();
				// Only the group row with this ID is removed; its subgroups keep their rows, and
				// their ParentRoot still holds this ID.
				comm.CommandText="DELETE * FROM tGroupCustomer WHERE tGroupCustomer.id=?;";
				comm.Parameters.AddWithValue("@id", id ?? string.Empty);
				comm.ExecuteNonQuery();
				// Clearing stops the first value from being carried into the second DELETE, which
				// has a single placeholder.
				comm.Parameters.Clear();
				// Removes the customers directly in the group. The two deletes are separate
				// statements, so if this one fails the group row is already gone and false is
				// returned.
				comm.CommandText="DELETE * FROM tCustomer WHERE (((tCustomer.IDGroup)=?));";
				comm.Parameters.AddWithValue("@id", id ?? string.Empty);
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
		/// <summary>
		/// удалить групу
		/// </summary>
		/// <param name="node">группиа, которую надо удалить</param>
		/// <returns></returns>
		public static bool DeleteRowGroup(TreeNode node)
		{
			OleDbCommand comm=new OleDbCommand();
			comm.Connection=new OleDbConnection(mdlConst.connectBase);
			try
			{

				comm.Connection.Open();
				// makeStrFilterGroup expands the node into one condition per group in its subtree.
				// For example, Tag 5 with children 7 and 9 gives [ID]=5 or [ID]=7 or [ID]=9, so
				// the group and all its descendants are removed.
				comm.CommandText="DELETE * FROM tGroupCustomer WHERE "+makeStrFilterGroup("ID",node)+";";
				comm.ExecuteNonQuery();
				// The same subtree filter on IDGroup then deletes every customer in any of those
				// groups; the IDs are written into the SQL text rather than bound as parameters.
				comm.CommandText="DELETE * FROM tCustomer WHERE "+makeStrFilterGroup("IDGroup",node)+";";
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


		/// <summary>
		/// удалить все группы
		/// </summary>
		/// <returns></returns>
		public static bool DeleteAllGroup()
		{

			try
			{
				OleDbCommand comm=new OleDbCommand();
				comm.Connection=new OleDbConnection(mdlConst.connectBase);
				// Only group rows are deleted; customers keep their IDGroup values.
				comm.CommandText="DELETE * FROM tGroupCustomer;";
				comm.Connection.Open();
				comm.ExecuteNonQuery();
				comm.Connection.Close();
				return true;
			}
			catch
			{
				return false;
			}
		}

		//--------------------------------------------------------
		//список абонентов в таблицу
		public static DataTable TableCustomer()
		{
			DataTable dt=new DataTable("tCustomer");

			// Declared in the same order as the SELECT below, because rows are filled by position.
			dt.Columns.Add("PhoneCust", typeof(string));
			dt.Columns.Add("SurnameCust", typeof(string));
			dt.Columns.Add("NameCust", typeof(string));
			dt.Columns.Add("Name2Cust", typeof(string));
			dt.Columns.Add("SexCust", typeof(string));
			dt.Columns.Add("BirthdayCust", typeof(string));
			dt.Columns.Add("Mail", typeof(string));
			dt.Columns.Add("NameGroup", typeof(string));
			dt.Columns.Add("Pole1", typeof(string));
			dt.Columns.Add("Pole2", typeof(string));
			dt.Columns.Add("Pole3", typeof(string));
			dt.Columns.Add("Pole4", typeof(string));



			OleDbCommand comm=new OleDbCommand();
			comm.Connection=new OleDbConnection(mdlConst.connectBase);
			// The LEFT JOIN keeps customers whose IDGroup matches no group; for them NameGroup
			// comes back as DBNull.
			comm.CommandText=
				"SELECT tCustomer.PhoneCust, tCustomer.SurnameCust, tCustomer.NameCust, tCustomer.Name2Cust, tCustomer.SexCust, tCustomer.BirthdayCust, tCustomer.Mail, tGroupCustomer.NameGroup, tCustomer.Pole1, tCustomer.Pole2, tCustomer.Pole3, tCustomer.Pole4 FROM tCustomer LEFT JOIN tGroupCustomer ON tCustomer.IDGroup = tGroupCustomer.ID;";

			
			comm.Connection.Open();
			OleDbDataReader dr=comm.ExecuteReader();
			while (dr.Read())	
			{
				dt.Rows.Add(new object[]{dr[0],dr[1],dr[2],dr[3],dr[4],dr[5],dr[6],dr[7],dr[8],dr[9],dr[10],dr[11]});
			}
			comm.Connection.Close();
			return dt;
		}
		//-------------------------------------------------
		//заголовки для листа
		//-------------------------------------------------
		public static USDataGrid.GridColumns[] custColumns()
		{
			// Fifteen descriptors, one for each field of CustomerSQL and in the same order;
			// DataFieldColumn names the query field a grid column shows.
			USDataGrid.GridColumns[] cols=new USDataGrid.GridColumns[15];
			// ID, SexCust and idGroup are the hidden columns, and none of them is searchable.
			cols[0]=new USDataGrid.GridColumns();
			cols[0].CaptionColumn="ID";
			cols[0].DataFieldColumn="ID";
			cols[0].IsFindColumn=false;
			cols[0].VisibleColumn=false;
			cols[0].WidthColumn=0;

			cols[1]=new USDataGrid.GridColumns();
			cols[1].CaptionColumn="Телефон абонента";
			cols[1].DataFieldColumn="PhoneCust";
			cols[1].IsFindColumn=true;
			cols[1].VisibleColumn=true;
			cols[1].WidthColumn=100;

			cols[2]=new USDataGrid.GridColumns();
			cols[2].CaptionColumn="Имя абонента";
			cols[2].DataFieldColumn="NameCust";
			cols[2].IsFindColumn=true;
			cols[2].VisibleColumn=true;
			cols[2].WidthColumn=100;

			cols[3]=new USDataGrid.GridColumns();
			cols[3].CaptionColumn="Отчество абонента";
			cols[3].DataFieldColumn="Name2Cust";
			cols[3].IsFindColumn=true;
			cols[3].VisibleColumn=true;
			cols[3].WidthColumn=100;

			cols[4]=new USDataGrid.GridColumns();
			cols[4].CaptionColumn="Фамилия абонента";
			cols[4].DataFieldColumn="SurnameCust";
			cols[4].IsFindColumn=true;
			cols[4].VisibleColumn=true;
			cols[4].WidthColumn=100;

			cols[5]=new USDataGrid.GridColumns();
			cols[5].CaptionColumn="SexCust";
			cols[5].DataFieldColumn="SexCust";
			cols[5].IsFindColumn=false;
			cols[5].VisibleColumn=false;
			cols[5].WidthColumn=0;

			cols[6]=new USDataGrid.GridColumns();
			cols[6].CaptionColumn="Пол абонента";
			// Shows the text field that CustomerSQL computes with IIf; the numeric SexCust in
			// column 5 stays hidden.
			cols[6].DataFieldColumn="Sex";
			cols[6].IsFindColumn=false;
			cols[6].VisibleColumn=true;
			cols[6].WidthColumn=100;

			cols[7]=new USDataGrid.GridColumns();
			cols[7].CaptionColumn="День рождения";
			cols[7].DataFieldColumn="BirthdayCust";
			cols[7].IsFindColumn=true;
			cols[7].VisibleColumn=true;
			cols[7].WidthColumn=100;

			cols[8]=new USDataGrid.GridColumns();
			cols[8].CaptionColumn="E-mail абонента";
			cols[8].DataFieldColumn="Mail";
			cols[8].IsFindColumn=true;
			cols[8].VisibleColumn=true;
			cols[8].WidthColumn=100;

			cols[9]=new USDataGrid.GridColumns();
			cols[9].CaptionColumn="qqq";
			// Bound to tCustomer.IDGroup; it is hidden and excluded from search.
			cols[9].DataFieldColumn="idGroup";
			cols[9].IsFindColumn=false;
			cols[9].VisibleColumn=false;
			cols[9].WidthColumn=100;

			cols[10]=new USDataGrid.GridColumns();
			cols[10].CaptionColumn="Группа";
			cols[10].DataFieldColumn="NameGroup";
			cols[10].IsFindColumn=true;
			cols[10].VisibleColumn=true;
			cols[10].WidthColumn=100;

			cols[11]=new USDataGrid.GridColumns();
			cols[11].CaptionColumn="Поле 1";
			cols[11].DataFieldColumn="Pole1";
			cols[11].IsFindColumn=true;
			cols[11].VisibleColumn=true;
			cols[11].WidthColumn=100;

			cols[12]=new USDataGrid.GridColumns();
			cols[12].CaptionColumn="Поле 2";
			cols[12].DataFieldColumn="Pole2";
			cols[12].IsFindColumn=true;
			cols[12].VisibleColumn=true;
			cols[12].WidthColumn=100;

			cols[13]=new USDataGrid.GridColumns();
			cols[13].CaptionColumn="Поле 3";
			cols[13].DataFieldColumn="Pole3";
			cols[13].IsFindColumn=true;
			cols[13].VisibleColumn=true;
			cols[13].WidthColumn=100;

			cols[14]=new USDataGrid.GridColumns();
			cols[14].CaptionColumn="Поле 4(дата)";
			cols[14].DataFieldColumn="Pole4";
			cols[14].IsFindColumn=true;
			cols[14].VisibleColumn=true;
			cols[14].WidthColumn=100;
			return cols;
		}
		//-------------------------------------------------
		//fill grid CUST
		//-------------------------------------------------
		public static string CustomerSQL()
		{
			// Only returns the text and runs nothing; its fifteen fields line up with custColumns.
			// The IIf maps SexCust 0 to 'не определен', 1 to 'муж', and any other value, for
			// example 2, to 'жен'.
			string strSQL = 
				"SELECT tCustomer.ID, " +
				"tCustomer.PhoneCust, " +
				"tCustomer.NameCust, " +
				"tCustomer.Name2Cust, " +
				"tCustomer.SurnameCust, " +
				"tCustomer.SexCust, " +
				"IIf([tCustomer].[SexCust]=0,'не определен',IIf([tCustomer].[SexCust]=1, 'муж','жен')) AS sex, " +
				"tCustomer.BirthdayCust, " +
				"tCustomer.Mail, " +
				"tCustomer.IDGroup, " +
				"tGroupCustomer.NameGroup, " +
				"tCustomer.Pole1, " +
				"tCustomer.Pole2, " +
				"tCustomer.Pole3, " +
				"tCustomer.Pole4 " +
				"FROM tCustomer LEFT JOIN tGroupCustomer ON tCustomer.IDGroup = tGroupCustomer.ID;";
			return strSQL;
		}



		//-----------------------------------------------------------------------
		//добавить абонента
		public static bool AddRowCustomer(string PhoneCust, string NameCust, string Name2Cust,string SurnameCust,int SexCust, DateTime BirthdayCust, string Mail, string IDGroup, string Pole1, string Pole2, string Pole3, DateTime Pole4)
		{
			OleDbCommand comm=new OleDbCommand();
			comm.Connection=new OleDbConnection(mdlConst.connectBase);
			// The two dates are not bound: mdlConst.GetSQLDate turns each into SQL text spliced
			// into place. That leaves ten ? placeholders, so the ten AddWithValue calls skip
			// BirthdayCust and Pole4 but keep the order of the rest.
			comm.CommandText=
				"INSERT INTO tCustomer (PhoneCust,NameCust, Name2Cust, SurnameCust, SexCust, BirthdayCust, Mail, IDGroup, Pole1, Pole2, Pole3, Pole4) SELECT ?, ?, ?, ?, ?, "+
				mdlConst.GetSQLDate(BirthdayCust)+", ?, ?, ?, ?, ?, "+
				mdlConst.GetSQLDate(Pole4)+
				";";
			comm.Parameters.AddWithValue("@PhoneCust", PhoneCust ?? string.Empty);
			comm.Parameters.AddWithValue("@NameCust", NameCust ?? string.Empty);
			comm.Parameters.AddWithValue("@Name2Cust", Name2Cust ?? string.Empty);
			comm.Parameters.AddWithValue("@SurnameCust", SurnameCust ?? string.Empty);
			// Stored as the number that CustomerSQL later maps to text.
			comm.Parameters.AddWithValue("@SexCust", SexCust);
			comm.Parameters.AddWithValue("@Mail", Mail ?? string.Empty);
			// IDGroup is sent as a string and must hold an existing group ID for TableCustomer and
			// CustomerSQL to find a group name.
			comm.Parameters.AddWithValue("@IDGroup", IDGroup ?? string.Empty);
			comm.Parameters.AddWithValue("@Pole1", Pole1 ?? string.Empty);
			comm.Parameters.AddWithValue("@Pole2", Pole2 ?? string.Empty);
			comm.Parameters.AddWithValue("@Pole3", Pole3 ?? string.Empty);
			comm.Connection.Open();
			comm.ExecuteNonQuery();
			comm.Connection.Close();
			// Returns true or throws; there is no false path.
			return true;
		}


		/// <summary>
		/// Same insert without BirthdayCust, so this statement does not write that column.
		/// </summary>
		public static bool AddRowCustomer(string PhoneCust, string NameCust, string Name2Cust,string SurnameCust,int SexCust, string Mail, string IDGroup, string Pole1, string Pole2, string Pole3, DateTime Pole4)
		{
			OleDbCommand comm=new OleDbCommand();
			comm.Connection=new OleDbConnection(mdlConst.connectBase);
			// Ten placeholders matched by ten parameters; only Pole4 is spliced in through
			// GetSQLDate.
			comm.CommandText=
				"INSERT INTO tCustomer (PhoneCust,NameCust, Name2Cust, SurnameCust, SexCust, Mail, IDGroup, Pole1, Pole2, Pole3, Pole4) SELECT ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, "+
				mdlConst.GetSQLDate(Pole4)+
				";";
			comm.Parameters.AddWithValue("@PhoneCust", PhoneCust ?? string.Empty);
			comm.Parameters.AddWithValue("@NameCust", NameCust ?? string.Empty);
			comm.Parameters.AddWithValue("@Name2Cust", Name2Cust ?? string.Empty);
			comm.Parameters.AddWithValue("@SurnameCust", SurnameCust ?? string.Empty);
			comm.Parameters.AddWithValue("@SexCust", SexCust);
			comm.Parameters.AddWithValue("@Mail", Mail ?? string.Empty);
			comm.Parameters.AddWithValue("@IDGroup", IDGroup ?? string.Empty);
			comm.Parameters.AddWithValue("@Pole1", Pole1 ?? string.Empty);
			comm.Parameters.AddWithValue("@Pole2", Pole2 ?? string.Empty);
			comm.Parameters.AddWithValue("@Pole3", Pole3 ?? string.Empty);
			comm.Connection.Open();
			comm.ExecuteNonQuery();
			comm.Connection.Close();
			return true;
		}



		/// <summary>
		/// обновить строку в списке абонентов
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static bool UpdateRowCustomer(string id,string PhoneCust, string NameCust, string Name2Cust,string SurnameCust,int SexCust, DateTime BirthdayCust, string Mail, string IDGroup, string Pole1, string Pole2, string Pole3, DateTime Pole4)
		{
			OleDbCommand comm=new OleDbCommand();
			comm.Connection=new OleDbConnection(mdlConst.connectBase);
			// BirthdayCust and Pole4 are spliced in as date text. The eleven parameters bound
			// below therefore fill the remaining ? in order, ending with id for the WHERE clause.
			comm.CommandText=
				"UPDATE tCustomer SET tCustomer.PhoneCust = ?, " +
				"tCustomer.NameCust = ?, " +
				"tCustomer.Name2Cust = ?, " +
				"tCustomer.SurnameCust = ?, " +
				"tCustomer.SexCust = ?, " +
				"tCustomer.BirthdayCust = "+mdlConst.GetSQLDate(BirthdayCust)+", " +
				"tCustomer.Mail = ?, " +
				"tCustomer.IDGroup = ?, " +
				"tCustomer.Pole1 = ?, " +
				"tCustomer.Pole2 = ?, " +
				"tCustomer.Pole3 = ?, " +
				"tCustomer.Pole4 = "+mdlConst.GetSQLDate( Pole4)+
				" WHERE (((tCustomer.ID)=?));";
			comm.Parameters.AddWithValue("@PhoneCust", PhoneCust ?? string.Empty);
			comm.Parameters.AddWithValue("@NameCust", NameCust ?? string.Empty);
			comm.Parameters.AddWithValue("@Name2Cust", Name2Cust ?? string.Empty);
			comm.Parameters.AddWithValue("@SurnameCust", SurnameCust ?? string.Empty);
			comm.Parameters.AddWithValue("@SexCust", SexCust);
			comm.Parameters.AddWithValue("@Mail", Mail ?? string.Empty);
			comm.Parameters.AddWithValue("@IDGroup", IDGroup ?? string.Empty);
			comm.Parameters.AddWithValue("@Pole1", Pole1 ?? string.Empty);
			comm.Parameters.AddWithValue("@Pole2", Pole2 ?? string.Empty);
			comm.Parameters.AddWithValue("@Pole3", Pole3 ?? string.Empty);
			comm.Parameters.AddWithValue("@id", id ?? string.Empty);
			comm.Connection.Open();
			// An id that matches no row changes nothing, and the method still returns true.
			comm.ExecuteNonQuery();
			comm.Connection.Close();
			return true;
		}


		/// <summary>
		/// обновить строку в списке абонентов
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static bool UpdateRowCustomer(string id,string PhoneCust, string NameCust, string Name2Cust,string SurnameCust,int SexCust, string Mail, string IDGroup, string Pole1, string Pole2, string Pole3, DateTime Pole4)
		{
			OleDbCommand comm=new OleDbCommand();
			comm.Connection=new OleDbConnection(mdlConst.connectBase);
			// Updates the same fields except BirthdayCust, which keeps its stored value.
			comm.CommandText=
				"UPDATE tCustomer SET tCustomer.PhoneCust = ?, " +
				"tCustomer.NameCust = ?, " +
				"tCustomer.Name2Cust = ?, " +
				"tCustomer.SurnameCust = ?, " +
				"tCustomer.SexCust = ?, " +
				"tCustomer.Mail = ?, " +
				"tCustomer.IDGroup = ?, " +
				"tCustomer.Pole1 = ?, " +
				"tCustomer.Pole2 = ?, " +
				"tCustomer.Pole3 = ?, " +
				"tCustomer.Pole4 = "+mdlConst.GetSQLDate( Pole4)+
				" WHERE (((tCustomer.ID)=?));";
			comm.Parameters.AddWithValue("@PhoneCust", PhoneCust ?? string.Empty);
			comm.Parameters.AddWithValue("@NameCust", NameCust ?? string.Empty);
			comm.Parameters.AddWithValue("@Name2Cust", Name2Cust ?? string.Empty);
			comm.Parameters.AddWithValue("@SurnameCust", SurnameCust ?? string.Empty);
			comm.Parameters.AddWithValue("@SexCust", SexCust);
			comm.Parameters.AddWithValue("@Mail", Mail ?? string.Empty);
			comm.Parameters.AddWithValue("@IDGroup", IDGroup ?? string.Empty);
			comm.Parameters.AddWithValue("@Pole1", Pole1 ?? string.Empty);
			comm.Parameters.AddWithValue("@Pole2", Pole2 ?? string.Empty);
			comm.Parameters.AddWithValue("@Pole3", Pole3 ?? string.Empty);
			comm.Parameters.AddWithValue("@id", id ?? string.Empty);
			comm.Connection.Open();
			comm.ExecuteNonQuery();
			comm.Connection.Close();
			return true;
		}

		



		/// <summary>
		/// true если номер уникальный.
		/// </summary>
		/// <param name="phone"></param>
		/// <returns></returns>
		public static bool IsUniqNumber(string phone)
		{
			// Starts as true, so any exception (connection, query or parse) leaves the number
			// reported as unique.
			bool flag=true;
			try
			{
				OleDbCommand comm=new OleDbCommand();
				comm.Connection=new OleDbConnection(mdlConst.connectBase);
				comm.Connection.Open();
				// Plain equality on PhoneCust; a null phone is searched as an empty string.
				comm.CommandText="select count(*) FROM tCustomer WHERE tCustomer.PhoneCust=?;";
				comm.Parameters.AddWithValue("@phone", phone ?? string.Empty);
				// The scalar count comes back as an object, so it is turned to text and parsed to
				// get an int.
				int res=Int32.Parse(comm.ExecuteScalar().ToString());
				comm.Connection.Close();
				if (res>0)
				{
					flag=false;
				}
			}
			catch
			{
			}
			return flag;
		}
			

		//----------------------
		//удалить абонента
		public static bool DeleteRowCustomer(string id)
		{
			try
			{
				OleDbCommand comm=new OleDbCommand();
				comm.Connection=new OleDbConnection(mdlConst.connectBase);
				comm.Connection.Open();
				// Deletes one customer by ID; any failure returns false.
				comm.CommandText="DELETE * FROM tCustomer WHERE tCustomer.id=?;";
				comm.Parameters.AddWithValue("@id", id ?? string.Empty);
				comm.ExecuteNonQuery();
				comm.Connection.Close();
				return true;
			}
			catch
			{
				return false;
			}
		}

		//----------------------------------------------------------
		/// <summary>
		/// удалить всех абонентов в группе
		/// </summary>
		/// <param name="node"></param>
		/// <returns></returns>
		public static bool DeleteGroupCustomer(TreeNode node)
		{
			try
			{
				OleDbCommand comm=new OleDbCommand();
				comm.Connection=new OleDbConnection(mdlConst.connectBase);
				// The filter covers the node and every descendant group, so customers of all
				// subgroups are deleted too, while the group rows stay.
				comm.CommandText="DELETE * FROM tCustomer WHERE "+makeStrFilterGroup("IDGroup",node)+";";
				comm.Connection.Open();
				comm.ExecuteNonQuery();
				comm.Connection.Close();
				return true;
			}
			catch
			{
				return false;
			}
		}

		//----------------------
		//удалить всех абонентов
		public static bool DeleteAllCustomer()
		{
			try
			{
				OleDbCommand comm=new OleDbCommand();
				comm.Connection=new OleDbConnection(mdlConst.connectBase);
				// Removes every customer but leaves all group rows in place.
				comm.CommandText="DELETE * FROM tCustomer;";
				comm.Connection.Open();
				comm.ExecuteNonQuery();
				comm.Connection.Close();
				return true;
			}
			catch
			{
				return false;
			}
		}


		/// <summary>
		/// загрузка списка групп в treeGroup
		/// </summary>
		/// <param name="treeGroup"></param>
		public static void LoadTreeViewGroup(TreeView treeGroup)
		{
			// Reads the groups with their direct customer counts, rebuilds the tree from scratch
			// and expands every level.
			DataTable dtGroup=TableGroup();
			FillTreeView(treeGroup, dtGroup);
			treeGroup.ExpandAll();
		}


		/// <summary>
		/// заполняет treeview представленый таблицей
		/// </summary>
		/// <param name="treeView"></param>
		/// <param name="dt"></param>
		private static void FillTreeView(TreeView treeView, DataTable dt)
		{
			// clear out any existing data
			treeView.Nodes.Clear();
			// if there are no records, just bail out
			if(dt.Rows.Count == 0)
				return;
			//parent root
			int countChildren;
			// Branches start only from groups with ParentRoot 0; a group whose ParentRoot names a
			// missing ID is never reached and is not shown.
			DataRow[] rows = dt.Select("ParentRoot = 0");
			foreach (DataRow row in rows)
			{
				// instantiate a new TreeNode
				TreeNode parentNode = new TreeNode();
				// populate the Tag property with the 
				// Id from the DataRow
				parentNode.Tag = row["Id"];
				// add the TreeNode to the TreeView
				treeView.Nodes.Add(parentNode);
				// Children are built before this root's text is set, because FillNode leaves each
				// child's subtree total in its Name.
				FillNode(parentNode,dt);
				// The root's Name keeps only its own direct count, while its Text shows the
				// subtree total computed below.
				parentNode.Name=row["CountCustomer"].ToString();
				
				countChildren= int.Parse(row["CountCustomer"].ToString());
				//сумируем количество детей у при простановке их имени
				foreach(TreeNode nd in parentNode.Nodes)
				{
					// Example: a root with 3 customers whose children have totals 2 and 4 gets the
					// text NameGroup(кол-во: 9).
					countChildren+=int.Parse( nd.Name);
				}
				parentNode.Text = row["NameGroup"].ToString()+"(кол-во: "+countChildren+")";
			}
		}
        
		//------------------------------------------
		//заполняет treew
		//------------------------------------------
		private static void FillNode(TreeNode parentNode,DataTable dt)
		{
			int countChildren=0;
			// Tag holds the group ID, so its text forms the filter, for example ParentRoot = 5.
			DataRow[] rows = dt.Select(string.Format("ParentRoot = {0}", parentNode.Tag));

			foreach(DataRow row in rows)
			{
				// instantiate a new TreeNode
				TreeNode childNode = new TreeNode();
				// populate the Tag property with the 
				// Id from the DataRow
				childNode.Tag = row["Id"];
				// add the TreeNode to the parent node
				parentNode.Nodes.Add(childNode);
				// recursively call FillNode for the child node
				FillNode(childNode,dt);
				// Each child's Name holds its own total, so this group's total covers the whole subtree.
				countChildren=int.Parse(row["CountCustomer"].ToString());
				//сумируем количество детей у при простановке их имени
				foreach(TreeNode node in childNode.Nodes)
				{
					countChildren+=int.Parse( node.Name);
				}
				// Name is set only after the recursion, so the level above can add it. With 1 own
				// customer and grandchildren totals 2 and 0, Name becomes 3.
				childNode.Name=countChildren.ToString();
				childNode.Text = row["NameGroup"].ToString()+"(кол-во: "+countChildren+")";
			}

		}
		//---------------------
		//фильтр для sql
		public static string makeStrFilterGroup(string field,TreeNode parentNode)
		{
			// Builds [field]=ID terms joined by or, in preorder over the node and all its
			// descendants. For field ID, Tag 5 with child 7 and grandchild 8 gives [ID]=5 or
			// [ID]=7 or [ID]=8.
			string str="["+field+"]="+parentNode.Tag;
			foreach(TreeNode node in parentNode.Nodes)
			{
				// The terms are not parenthesised, so the result is only correct as the whole
				// WHERE condition, which is how every caller here uses it.
				str=str+" or "+makeStrFilterGroup(field,node);
			}
			return str;
		}
	}
}
