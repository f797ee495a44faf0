/*
 * Builds a three-row groups table in memory and docks the combo box on a form. It points the text,
 * value and sort names at the table's NameGroup and ID columns, then hands the table over through
 * dt. Each cbValueChanged writes SelectedItemID into the form caption.
 */
using System;
using System.Data;
using System.Windows.Forms;

// Example: the USComboBoxData control over a small table; the chosen item's id shows in the caption.
static class Program
{
    [STAThread]
    static void Main()
    {
        var table = new DataTable("Groups");
        table.Columns.Add("ID", typeof(int));
        table.Columns.Add("NameGroup", typeof(string));
        table.Rows.Add(1, "Клиенты");
        table.Rows.Add(2, "Арендаторы");
        table.Rows.Add(3, "Друзья");

        var form = new Form { Text = "USComboBoxData", Width = 360, Height = 120 };
        var combo = new USComboBoxData.USComboBoxData { Dock = DockStyle.Top };
        form.Controls.Add(combo);
        combo.NameText = "NameGroup";
        combo.NameValye = "ID";
        combo.NameSort = "NameGroup";
        combo.dt = table;
        combo.cbValueChanged += (s, e) => form.Text = "USComboBoxData: id " + combo.SelectedItemID;
        Application.Run(form);
    }
}
