/*
 * Tests for the USComboBoxData control bound to a small DataTable. NameText names the column
 * shown, NameValye the key column and NameSort the sort column. The tests set TextList or
 * SelectedItemID and read the other side back.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace SMSSender.Tests
{
    public class USComboBoxDataTests
    {
        /// <summary>
        /// The IDs 7, 3 and 5 match neither the row positions nor the sorted positions, so an ID of
        /// 5 for "Друзья" can only come from the ID column.
        /// </summary>
        static DataTable Groups()
        {
            var dt = new DataTable("Groups");
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("NameGroup", typeof(string));
            dt.Rows.Add(7, "Клиенты");
            dt.Rows.Add(3, "Арендаторы");
            dt.Rows.Add(5, "Друзья");
            return dt;
        }

        [Fact]
        public void ChoosingAnItemRaisesTheEventAndGivesItsId_EmptyTextClearsIt()
        {
            using (var form = new Form())
            {
                var cb = new USComboBoxData.USComboBoxData();
                form.Controls.Add(cb);
                form.Show();
                cb.NameText = "NameGroup";
                cb.NameValye = "ID";
                cb.NameSort = "NameGroup";
                cb.dt = Groups();

                int raised = 0;
                cb.cbValueChanged += (s, e) => raised++;
                cb.TextList = "Друзья";

                // Only "at least once" is checked, so the event may be raised more than once.
                Assert.True(raised > 0);
                Assert.Equal("5", cb.SelectedItemID);
                Assert.Equal("Друзья", cb.TextList);

                raised = 0;
                cb.TextList = "";
                // Empty text gives the ID "0" and raises no event.
                Assert.Equal("0", cb.SelectedItemID);
                Assert.Equal(0, raised);
            }
        }

        [Fact]
        public void SettingSelectedItemIdAsTextChoosesTheNumericKey()
        {
            using (var form = new Form())
            {
                var cb = new USComboBoxData.USComboBoxData();
                form.Controls.Add(cb);
                form.Show();
                cb.NameText = "NameGroup";
                cb.NameValye = "ID";
                cb.NameSort = "NameGroup";
                cb.dt = Groups();

                // The text "3" must find the row whose integer ID is 3.
                cb.SelectedItemID = "3";
                Assert.Equal("Арендаторы", cb.TextList);
            }
        }
    }
}
