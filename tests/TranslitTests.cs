/*
 * Drives the translit rules window, answering each dialog it opens from a callback. Each button is
 * then checked twice: by the grid's row count and by what mdlConst.TranslitSMS makes of a sample
 * text.
 */
using System.Windows.Forms;
using SMS_Sender2011;
using Xunit;

namespace SMSSender.Tests
{
    public class TranslitTests
    {
        /// <summary>Job 12: the rules list edits, adds, deletes, clears and restores the rules, and translit uses them at once.</summary>
        [Fact]
        public void RulesListChangesTheRulesTranslitUses()
        {
            Fresh.Folder();
            // ru and en are what the callback types into the edit dialog, and opened records the
            // RU and EN text the dialog opened with.
            string ru = "", en = "", opened = null;
            // Every dialog, message boxes included, is closed with OK, but only the edit dialog is
            // read and filled first.
            var dialogs = new Dialogs(f =>
            {
                var edit = f as frmTranslitEdit;
                if (edit != null) { opened = edit.txtRU.Text + edit.txtEN.Text; edit.txtRU.Text = ru; edit.txtEN.Text = en; }
                f.DialogResult = DialogResult.OK;
            });
            using (dialogs)
            using (var list = new frmTranslit())
            {
                list.Show();
                var grid = Ui.Get<DataGridView>(list, "dgTranslit");
                // Row counts are checked against the number of rules at the start.
                int stock = grid.Rows.Count;
                // Makes the last row whose first cell equals s the current row.
                System.Action<string> select = s => { foreach (DataGridViewRow r in grid.Rows) if ((string)r.Cells[0].Value == s) grid.CurrentCell = r.Cells[0]; };

                select("Щ"); ru = "Щ"; en = "Q";
                Ui.Call(list, "butEdit_Click");
                // "ЩSCH" shows that the edit dialog opened with the existing rule Щ to SCH.
                Assert.Equal("ЩSCH", opened);
                Assert.Equal("Qi", mdlConst.TranslitSMS("Щи"));

                ru = "№"; en = "N";
                Ui.Call(list, "butAdd_Click");
                Assert.Equal("N1", mdlConst.TranslitSMS("№1"));
                ru = "";
                Ui.Call(list, "butAdd_Click");
                // An empty symbol is refused with a message, and the row count stays at stock + 1.
                Assert.Contains(dialogs.Seen, s => s.Contains("Не указан символ"));
                Assert.Equal(stock + 1, grid.Rows.Count);

                select("№");
                Ui.Call(list, "butDelete_Click");
                Assert.Equal(stock, grid.Rows.Count);
                // With the № rule gone, "№1" gives "1": a character with no rule is dropped.
                Assert.Equal("1", mdlConst.TranslitSMS("№1"));

                Ui.Call(list, "butDefault_Click");
                Assert.Equal(stock, grid.Rows.Count);
                Assert.Equal("SCHi", mdlConst.TranslitSMS("Щи"));
                Ui.Call(list, "butClear_Click");
                Assert.Equal(0, grid.Rows.Count);
                // With no rules left, Щ is dropped and the Latin i is kept.
                Assert.Equal("i", mdlConst.TranslitSMS("Щi"));
            }
        }
    }
}
