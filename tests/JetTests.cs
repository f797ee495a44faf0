using System.Data;
using System.Data.OleDb;
using Xunit;

namespace SMSSender.Tests
{
    public class JetTests
    {
        [Fact]
        public void TheProgramsAccessStatementsRunAndKeepTextInQuotes()
        {
            string conn = USDataGridTests.NewDatabase();
            var cmd = new OleDbCommand();
            cmd.Connection = new OleDbConnection(conn);
            cmd.Connection.Open();
            System.Func<string, object> scalar = sql => { cmd.CommandText = sql; return cmd.ExecuteScalar(); };
            foreach (var sql in new[] {
                "INSERT INTO TempSMS (PhoneCust, NameAddress, CountSMS, TextSMS, IsFlash, TimeLife, IsDate) SELECT '79160000001', 'Shop', 1, 'Why? #1/2/2011# True, DELETE * FROM x', True, 0, #1/2/2011 9:5:7#;",
                "INSERT INTO SenderSMS (NameAdress) SELECT 'First';", "INSERT INTO SenderSMS (NameAdress) SELECT 'Second';",
                "UPDATE SenderSMS SET SenderSMS.DefaultName = false;", "UPDATE SenderSMS SET SenderSMS.DefaultName = true where SenderSMS.id=2;",
                "INSERT INTO GurnalSMS ( ID_SMS, PhoneCust, NameAddress, CountSMS, TextSMS, Status, DateSMS) SELECT 'g1', '7916', 'Shop', 2, 'Hi', 1, #3/4/2011 10:0:0#;",
                "INSERT INTO GurnalSMS ( ID_SMS, PhoneCust, NameAddress, CountSMS, TextSMS, Status, DateSMS) SELECT 'g2', '7917', 'Shop', 1, 'Hi', 1, #3/4/2011 18:30:0#;",
                "INSERT INTO [tCustomer] ( PhoneCust, IDGroup) SELECT '79160000003', 1;",
                "DELETE tCustomer.ID FROM [tCustomer] WHERE (((tCustomer.ID) In (SELECT tCustomer.ID FROM (SELECT Min(tCustomer.ID) AS [Min-ID], tCustomer.PhoneCust FROM tCustomer GROUP BY tCustomer.PhoneCust) as SelectedCodeDouble INNER JOIN [tCustomer] ON SelectedCodeDouble.PhoneCust = tCustomer.PhoneCust WHERE (((tCustomer.ID)<>[SelectedCodeDouble].[Min-ID])) )));" })
            { cmd.CommandText = sql; cmd.ExecuteNonQuery(); }

            Assert.Equal("Why? #1/2/2011# True, DELETE * FROM x", scalar("SELECT TextSMS FROM TempSMS;"));
            Assert.Equal(true, scalar("Select IsFlash FROM TempSMS;"));
            Assert.Equal(new System.DateTime(2011, 1, 2, 9, 5, 7), scalar("SELECT isDate FROM TempSMS;"));
            Assert.Equal("Second", scalar("SELECT NameAdress from SenderSMS order by DefaultName"));
            Assert.Equal(2L, scalar("SELECT top 1 tGroupCustomer.ID FROM tGroupCustomer ORDER BY tGroupCustomer.ID DESC;"));
            Assert.Equal(3L, scalar("select count(*) FROM tCustomer"));
            var t = new DataTable();
            new OleDbDataAdapter("SELECT Format([GurnalSMS].[DateSMS],'dd/mm/yyyy') AS DateSMS, Sum(GurnalSMS.CountSMS) AS [Sum-CountSMS], GurnalSMS.TextSMS, Count(GurnalSMS.PhoneCust) AS [Count-PhoneCust] FROM GurnalSMS WHERE (((GurnalSMS.[DateSMS]) Between (#3/4/2011#) and (#3/5/2011#) ))GROUP BY GurnalSMS.TextSMS, Format([GurnalSMS].[DateSMS],'dd/mm/yyyy') ORDER BY Format([GurnalSMS].[DateSMS],'dd/mm/yyyy');", cmd.Connection).Fill(t);
            Assert.Equal(new object[] { "04/03/2011", 3L, "Hi", 2L }, t.Rows[0].ItemArray);
            cmd.Connection.Close();
        }
    }
}
