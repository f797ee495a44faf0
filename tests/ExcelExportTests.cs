using System;
using System.IO;
using SMS_Sender2011;
using Xunit;

namespace SMSSender.Tests
{
    public class ExcelExportTests
    {
        /// <summary>
        /// Job 5: the exported address book is read back by the import's own reader (clLoadExcel),
        /// header row skipped, with the subscriber's fields in the columns the import maps.
        /// </summary>
        [Fact]
        public void ExportedAddressBookImportsAgain()
        {
            string dir = Path.Combine(Path.GetTempPath(), "xl" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dbsms.sql"), Path.Combine(dir, "dbsms.sql"));
            mdlConst.connectBase = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(dir, "dbsms.mdb");
            clAbonent.AddRowGroup("Друзья", 0, "");
            clAbonent.AddRowCustomer("79001234567", "Иван", "Иванович", "Иванов", 1, new DateTime(1980, 5, 1), "i@x.ru", "1", "a", "b", "c", new DateTime(2020, 1, 2));

            clExcel.CreateExcelCopyOfBD();

            string f = mdlConst.GetPathFileInMyDocument("AddressBook(" + DateTime.Today.ToLongDateString() + ").xls");
            Assert.NotEqual("", clExcel.PathFolder);
            clLoadExcel exc = new clLoadExcel();
            exc.idGroup = "1";
            // Phone, name, patronymic, surname, sex, birthday, mail, Pole1..Pole4 (column 8 is the group).
            exc.IndexRow = new int[] { 1, 3, 4, 2, 5, 6, 7, 9, 10, 11, 12 };
            exc.Init(0, "Provider=Microsoft.Jet.OLEDB.4.0;Data Source = " + f + ";Extended Properties=\"Excel 8.0; HDR=No;IMEX=1\";", true);
            File.Delete(f);
            Assert.Equal(1, exc.count_abonent);
            Assert.Equal("79001234567", exc.dt.Rows[0]["PhoneCust"].ToString());
            Assert.Equal("Иванович", exc.dt.Rows[0]["Name2Cust"].ToString());
            Assert.Equal("Иванов", exc.dt.Rows[0]["SurnameCust"].ToString());
            Assert.Equal("1", exc.dt.Rows[0]["SexCust"].ToString());
            Assert.Equal(new DateTime(1980, 5, 1), DateTime.Parse(exc.dt.Rows[0]["BirthdayCust"].ToString()));
        }
    }
}
