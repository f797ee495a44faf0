/*
 * Builds a 2010-format database from a SQL script, runs the settings page's import three times
 * through the main window's handler, then reads the program's database back with plain SQL. A
 * single Dialogs handler steers each run by the file and cancel locals: first the import form is
 * cancelled, then it is pointed at a database whose Property table has one column, then at the
 * full one. Rows reads any database through the OleDb types found in the program's assembly, so
 * the checks see what the program stored.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SMS_Sender2011;
using Xunit;

namespace SMSSender.Tests
{
    /// <summary>Job 13: the settings page's import from the 2010 version's database (frmImportDataFrom2010).</summary>
    public class Import2010Tests
    {
        // The 2010 version's tables (DATABASE.md §2), in the Jet stand-in's format.
        const string Script2010 = @"
CREATE TABLE Property (LastBalance DOUBLE, Proxy BIT, AdressPr TEXT, PortPr INT, NamePr TEXT, PassPr TEXT, Email TEXT, SMTPServer TEXT, SMTPPort INT, SMTPName TEXT, SMTPPass TEXT, SMTPSSL BIT, CountBL INT);
INSERT INTO Property VALUES (42.5, -1, '10.0.0.1', 3128, 'pu', 'pp', 'me@example.ru', 'smtp.example.ru', 25, 'me', 's', 0, 3);
CREATE TABLE login (Login TEXT, password TEXT);
INSERT INTO login VALUES ('demo', 'secret');
CREATE TABLE [USER] (PHONE_USER TEXT, NAME_USER TEXT, OTCH_USER TEXT, FAMIL_USER TEXT, SEX_USER INT, BIRTHDAY DATETIME, Mail TEXT, IDGroup INT, Pole1 TEXT, Pole2 TEXT, Pole3 TEXT, Pole4 DATETIME);
INSERT INTO [USER] VALUES ('+79160000001', 'Анна', '', 'Белова', 2, '1990-02-03 00:00:00', '', 10, '', '', '', NULL), ('+79160000002', 'Борис', '', 'Глебов', 1, NULL, '', 11, '', '', '', NULL);
CREATE TABLE Kategory (ID INT, NameKategory TEXT, ParentRoot INT, DopInfo TEXT);
INSERT INTO Kategory VALUES (10, 'Друзья', 0, 'из 2010'), (11, 'Коллеги', 10, '');
CREATE TABLE BlackList (Phone TEXT);
INSERT INTO BlackList VALUES ('+79990000001'), ('+79990000001'), ('+79990000002');
CREATE TABLE GurnalSMSString (ID_SMS TEXT, PHONE_NAMBER TEXT, TEXT_SMS MEMO, status TEXT, [DATE] DATETIME);
INSERT INTO GurnalSMSString VALUES ('g1', '+79160000001', 'Привет', 'Доставлено', '2010-05-01 10:00:00'), ('g2', '+79160000002', 'Привет', 'Отправлено', '2010-05-01 10:00:00'),
  ('g3', '+79160000003', 'Привет', 'Ошибка', '2010-05-01 10:00:00'), ('g4', '+79160000004', 'Привет', 'Неизвестно', '2010-05-01 10:00:00');
CREATE TABLE Pattern (NamePattern TEXT, TextPattern MEMO);
INSERT INTO Pattern VALUES ('Поздравление', 'С днём рождения, @name!');";

        /// <summary>Rows of a query on a database, through the program's OleDb (the Jet stand-in), as "a|b" lines.</summary>
        static string[] Rows(string database, string sql)
        {
            // The OleDb types are looked up in the program's assembly and driven by reflection, so
            // queries go through the same OleDb code the program uses.
            var asm = typeof(mdlConst).Assembly;
            object conn = Activator.CreateInstance(asm.GetType("System.Data.OleDb.OleDbConnection"), "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + database);
            object adapter = Activator.CreateInstance(asm.GetType("System.Data.OleDb.OleDbDataAdapter"), sql, conn);
            var t = new DataTable();
            // Fill is invoked by reflection because the types are known only at run time; each row
            // becomes its values joined by "|", and an empty or NULL value leaves nothing between
            // the bars, as in "11|Коллеги|10|".
            adapter.GetType().GetMethod("Fill", new[] { typeof(DataTable) }).Invoke(adapter, new object[] { t });
            return t.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray();
        }

        [Fact]
        public void SettingsBookStopListJournalAndTemplatesComeOver_ThenTheProgramCloses()
        {
            // db is the program's database in the fresh folder; old is the 2010 one built beside
            // it from Script2010.
            string dir = Fresh.Folder(), db = Path.Combine(dir, "dbsms.mdb"), old = Path.Combine(dir, "sms_klient.mdb");
            File.WriteAllText(Path.Combine(dir, "sms_klient.sql"), Script2010);
            Rows(old, "SELECT 1"); // the stand-in makes the file from its script
            // An old database whose Property lacks most columns: the import stops and changes nothing.
            string broken = Path.Combine(dir, "broken.mdb");
            // A Property table with only LastBalance lacks the columns the import reads, so that
            // run must fail.
            File.WriteAllText(Path.Combine(dir, "broken.sql"), "CREATE TABLE Property (LastBalance DOUBLE);");
            Rows(broken, "SELECT 1");
            // Put in the stop list beforehand: the import must not add it again, and the old
            // list's repeated +79990000001 must arrive once, after it.
            clBlackList.AddPhone("+79990000002");
            var main = new Main();
            main.Show();
            // cancel steers the first run to the form's cancel button; cancelled records whether
            // that button itself set DialogResult.Cancel, before the handler forces it anyway.
            bool cancel = true, cancelled = false;
            string file = old;
            using (var dialogs = new Dialogs(f =>
            {
                var import = f as frmImportDataFrom2010;
                if (import == null) { f.DialogResult = DialogResult.OK; return; }
                import.txtFilePath.Text = file;
                if (file == broken)
                {
                    // Load is clicked through BeginInvoke so it runs once the form is up; after it
                    // the handler closes the form with Cancel.
                    f.BeginInvoke((Action)(() => { Ui.Get<Button>(f, "butLoad").PerformClick(); f.DialogResult = DialogResult.Cancel; }));
                    return;
                }
                if (cancel)
                {
                    Ui.Get<Button>(f, "buttonForm2").PerformClick();
                    cancelled = f.DialogResult == DialogResult.Cancel;
                    f.DialogResult = DialogResult.Cancel;
                    return;
                }
                // For the full database only Load is clicked and no result is set here, so the
                // form is left to close through the import's own code.
                f.BeginInvoke((Action)(() => Ui.Get<Button>(f, "butLoad").PerformClick()));
            }))
            {
                Ui.Call(main, "butImportDataFrom2010_Click");
                Assert.True(cancelled);
                // Pattern being still empty shows the cancelled run wrote nothing.
                Assert.Empty(Rows(db, "SELECT * FROM Pattern"));
                file = broken;
                Ui.Call(main, "butImportDataFrom2010_Click");
                Assert.Contains(dialogs.Seen, s => s.Contains("Во время работы программы произошла ошибка"));
                // Property still holds its one row, so the failed run neither added nor dropped
                // one.
                Assert.Equal(new[] { "1" }, Rows(db, "SELECT COUNT(*) FROM Property"));
                file = old;
                cancel = false;
                Ui.Call(main, "butImportDataFrom2010_Click");
                Assert.Contains(dialogs.Seen, s => s.Contains("Загрузка данных завершена."));
            }
            // A finished import closes the main window, checked as disposed or hidden.
            Assert.True(main.IsDisposed || !main.Visible);

            // The login table's pair fills LoginSMSC and PasswordSMSC, NamePr lands in LoginPr,
            // and Proxy's -1 reads back as True.
            Assert.Equal(new[] { "demo|secret|42.5|True|10.0.0.1|3128|pu|pp|3" }, Rows(db, "SELECT LoginSMSC, PasswordSMSC, LastBalance, Proxy, AdressPr, PortPr, LoginPr, PassPr, CountBL FROM Property"));
            // Old group IDs are kept, so Коллеги stays under 10 and the subscribers' IDGroup
            // values 10 and 11 still join to their groups.
            Assert.Equal(new[] { "10|Друзья|0|из 2010", "11|Коллеги|10|" }, Rows(db, "SELECT ID, NameGroup, ParentRoot, Description FROM tGroupCustomer"));
            Assert.Equal(new[] { "+79160000001|Белова|Друзья", "+79160000002|Глебов|Коллеги" }, Rows(db, "SELECT PhoneCust, SurnameCust, NameGroup FROM tCustomer LEFT JOIN tGroupCustomer ON tCustomer.IDGroup = tGroupCustomer.ID"));
            Assert.Equal(new[] { "+79990000002", "+79990000001" }, Rows(db, "SELECT Phone FROM BlackList ORDER BY ID"));
            // Status words become numbers: Доставлено 2, Ошибка 3, and both Отправлено and
            // Неизвестно 0.
            Assert.Equal(new[] { "g1|2", "g2|0", "g3|3", "g4|0" }, Rows(db, "SELECT ID_SMS, STATUS FROM GurnalSMS ORDER BY ID_SMS"));
            Assert.Equal(new[] { "Поздравление|С днём рождения, @name!" }, Rows(db, "SELECT NamePattern, TextPattern FROM Pattern"));
        }
    }
}
