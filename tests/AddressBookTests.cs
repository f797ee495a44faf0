/*
 * Drives the main window's address-book handlers by reflection through Ui.Call and checks the
 * results both on screen and in the tables clAbonent returns. Each test starts from Fresh.Folder()
 * and seeds groups or subscribers straight through clAbonent where a handler is not the thing
 * under test. The forms the handlers open are answered by a Dialogs handler whose captured locals
 * the test changes between calls, so they steer what the next dialog enters. The helpers find a
 * tree node by name, count the customer grid's rows and flatten the group table into one string
 * for comparison.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SMS_Sender2011;
using Xunit;

namespace SMSSender.Tests
{
    /// <summary>Jobs 2, 3 and 14: groups, subscribers and the database check, through the main window's handlers.</summary>
    public class AddressBookTests
    {
        /// <summary>
        /// The window is shown before any handler runs; each test closes it at its end, except the
        /// database check, where the window is expected to close on its own.
        /// </summary>
        static Main Open()
        {
            var main = new Main();
            main.Show();
            return main;
        }

        /// <summary>Selects the group as a click in the tree does; gives the node.</summary>
        static TreeNode Select(Main main, string name)
        {
            // Node texts carry a count, as "Клиенты(кол-во: 4)", so the search matches the name
            // plus the opening bracket, and "Клиенты" never matches "Клиенты 2011(кол-во: 3)". The
            // search is depth-first, a node before its children, and the first hit wins; with no
            // match, null is assigned to SelectedNode and returned.
            var tv = Ui.Get<TreeView>(main, "tvGroup");
            Func<TreeNodeCollection, TreeNode> find = null;
            find = nodes => nodes.Cast<TreeNode>().Select(n => n.Text.StartsWith(name + "(") ? n : find(n.Nodes)).FirstOrDefault(n => n != null);
            return tv.SelectedNode = find(tv.Nodes);
        }

        /// <summary>
        /// Counts the rows of the grid inside the customer control, which follows the selected
        /// group, so it is read after Select.
        /// </summary>
        static int Shown(Main main) { return Ui.Get<USDataGrid.USDataGrid>(main, "dgCustomers").dgvMain.Rows.Count; }

        /// <summary>
        /// One "name/parent/description" entry per group row, in the table's row order, so an empty
        /// description leaves a trailing slash, as in "VIP/1/".
        /// </summary>
        static string Groups() { return string.Join(", ", clAbonent.TableGroup().Rows.Cast<System.Data.DataRow>().Select(r => r["NameGroup"] + "/" + r["ParentRoot"] + "/" + r["Description"])); }

        [Fact]
        public void GroupsAddEditDelete_TreeCountsWholeSubtree_SelectionFilters()
        {
            Fresh.Folder();
            string name = null, info = null, parent = null, opened = null;
            // The handler reads name, info and parent only when a form opens, so the test sets
            // them before each call; a null parent leaves the editor's parent choice as it opened.
            // Every form, group editor or not, is answered OK.
            using (new Dialogs(f =>
            {
                var g = f as frmEditGroup;
                if (g != null)
                {
                    opened = g.txtNameGroup.Text + "/" + g.txtDopInfo.Text;
                    g.txtNameGroup.Text = name;
                    g.txtDopInfo.Text = info;
                    if (parent != null) g.cbParentRoot.SelectedItemID = parent;
                }
                f.DialogResult = DialogResult.OK;
            }))
            {
                var main = Open();
                name = "Клиенты"; info = "Постоянные";
                Ui.Call(main, "butGroupAdd_Click");
                // Parent "1" is the ID the first group got, as the expected "VIP/1/" shows; Москва
                // then goes under VIP, ID 2.
                name = "VIP"; info = ""; parent = "1";
                Ui.Call(main, "butGroupAdd_Click");
                name = "Москва"; parent = "2";
                Ui.Call(main, "butGroupAdd_Click");
                Assert.Equal("Клиенты/0/Постоянные, VIP/1/, Москва/2/", Groups());

                clAbonent.AddRowCustomer("79000000001", "", "", "", 0, "", "1", "", "", "", DateTime.Today);
                clAbonent.AddRowCustomer("79000000002", "", "", "", 0, "", "2", "", "", "", DateTime.Today);
                clAbonent.AddRowCustomer("79000000003", "", "", "", 0, "", "3", "", "", "", DateTime.Today);
                clAbonent.AddRowCustomer("79000000004", "", "", "", 0, "", "3", "", "", "", DateTime.Today);
                // Counts take the whole subtree: Клиенты has its own 1, VIP's 1 and Москва's 2, so
                // 4; VIP has 1 plus Москва's 2, so 3, and the grid for VIP likewise shows 3 rows.
                Ui.Call(main, "LoadCustomersBook");
                Assert.Equal("Клиенты(кол-во: 4)", Select(main, "Клиенты").Text);
                Assert.Equal("Москва(кол-во: 2)", Select(main, "Москва").Text);
                Assert.Equal("VIP(кол-во: 3)", Select(main, "VIP").Text);
                Assert.Equal(3, Shown(main));

                // The editor opens on the stored name and description; the parent changes.
                Select(main, "Клиенты");
                // A null parent keeps this edit to a rename; opened records the name and
                // description the editor showed before the handler overwrote them.
                name = "Клиенты 2011"; info = "Постоянные"; parent = null;
                Ui.Call(main, "butGroupOpen_Click");
                Assert.Equal("Клиенты/Постоянные", opened);
                Select(main, "Москва");
                name = "Москва"; info = "Офис"; parent = "1";
                Ui.Call(main, "butGroupOpen_Click");
                Assert.Equal("Клиенты 2011/0/Постоянные, VIP/1/, Москва/1/Офис", Groups());

                // After VIP is deleted, its own subscriber in group 2 drops out of the count,
                // leaving Клиенты 2011 with 1 plus Москва's 2, so 3.
                Select(main, "VIP");
                Ui.Call(main, "butGroupDelete_Click");
                Assert.Equal("Клиенты 2011/0/Постоянные, Москва/1/Офис", Groups());
                Assert.Equal("Клиенты 2011(кол-во: 3)", Select(main, "Клиенты 2011").Text);
                Assert.Equal(3, Shown(main));
                main.Close();
            }
        }

        [Fact]
        public void SubscribersAddAskingOnDuplicate_EditMovesAndCopies_DeleteAndClearGroup()
        {
            Fresh.Folder();
            clAbonent.AddRowGroup("Клиенты", 0, "");
            clAbonent.AddRowGroup("VIP", 1, "");
            clAbonent.AddRowGroup("Поставщики", 0, "");
            string phone = "79001112233", moveTo = null;
            DialogResult duplicate = DialogResult.Cancel;
            // A new subscriber's phone box opens empty, so only then is the first block filled.
            // With moveTo set, the editor also names the subscriber, picks the new group and ticks
            // copy. The duplicate-phone question gets whatever duplicate holds; every other form
            // gets OK.
            var dialogs = new Dialogs(f =>
            {
                var a = f as frmEditAbonent;
                if (a != null && a.txtPhone.Text == "")
                {
                    a.txtPhone.Text = phone;
                    a.txtFamily.Text = "Иванов";
                    a.txtBD.Text = "1980-05-01";
                    a.cbSex.SelectedIndex = 1;
                }
                if (a != null && moveTo != null)
                {
                    a.txtName.Text = "Иван";
                    a.cbNewGroup.SelectedItemID = moveTo;
                    a.chkCopyAbonent.Checked = true;
                }
                f.DialogResult = f is msgboxYesNo && Ui.Get<Label>(f, "lHeaderMSG").Text == "Абонент уж существует" ? duplicate : DialogResult.OK;
            });
            using (dialogs)
            {
                var main = Open();
                Select(main, "VIP");
                Ui.Call(main, "butABAdd_Click");
                // The same phone under another group raises the duplicate question, answered
                // Cancel, so nothing is added.
                Select(main, "Поставщики");
                Ui.Call(main, "butABAdd_Click");
                Assert.Contains(dialogs.Seen, s => s.Contains("Абонент уж существует"));
                // Answering OK lets a duplicate in: the second add of 79005556677 is accepted, so
                // Поставщики holds two rows.
                duplicate = DialogResult.OK;
                phone = "79005556677";
                Ui.Call(main, "butABAdd_Click");
                Ui.Call(main, "butABAdd_Click");
                Assert.Equal(2, Shown(main));

                // The grid keeps the group across its reload; the edited one moves to Клиенты, its copy stays.
                moveTo = "1";
                // Editing with copy ticked keeps the viewed group at 2 rows; the book then shows
                // the named subscriber moved to Клиенты and a named copy kept in Поставщики beside
                // the untouched first add.
                Ui.Call(main, "butABEdit_Click");
                moveTo = null;
                Assert.Equal(2, Shown(main));
                Func<string> book = () => string.Join(", ", clAbonent.TableCustomer().Rows.Cast<System.Data.DataRow>()
                    .Select(r => r["PhoneCust"] + " " + r["NameCust"] + " " + r["NameGroup"]));
                Assert.Equal("79001112233  VIP, 79005556677 Иван Клиенты, 79005556677  Поставщики, 79005556677 Иван Поставщики", book());
                // Row 1 is the moved subscriber; its birthday, typed as text in the editor, must
                // come back as 1 May 1980.
                Assert.Equal(new DateTime(1980, 5, 1), DateTime.Parse(clAbonent.TableCustomer().Rows[1]["BirthdayCust"].ToString()));

                // Delete takes one row from the viewed group, 2 to 1; clearing Клиенты then
                // removes its own subscriber and VIP's one below it, so only the named Поставщики
                // row remains.
                Ui.Call(main, "butABDelete_Click");
                Assert.Equal(1, Shown(main));
                Select(main, "Клиенты");
                Ui.Call(main, "butABClear_Click");
                Assert.Equal("79005556677 Иван Поставщики", book());
                main.Close();
            }
        }

        [Fact]
        public void DatabaseCheckRemovesSubscribersOfLostGroupsAndCloses()
        {
            // The second subscriber points at group 7, which was never added; the check must drop
            // it and keep the one in group 1.
            Fresh.Folder();
            clAbonent.AddRowGroup("Клиенты", 0, "");
            clAbonent.AddRowCustomer("79000000001", "", "", "", 0, "", "1", "", "", "", DateTime.Today);
            clAbonent.AddRowCustomer("79000000002", "", "", "", 0, "", "7", "", "", "", DateTime.Today);
            using (var dialogs = new Dialogs(DialogResult.OK))
            {
                var main = Open();
                Ui.Call(main, "butCheckBD_Click");
                Assert.Contains(dialogs.Seen, s => s.Contains("Проверка закончена"));
                // The check ends with the window closed or hidden, and either state passes.
                Assert.True(main.IsDisposed || !main.Visible);
            }
            // Read after the dialogs are disposed, straight from the table.
            Assert.Equal("79000000001", clAbonent.TableCustomer().Rows.Cast<System.Data.DataRow>().Single()["PhoneCust"]);
        }
    }
}
