using System;
using System.Windows.Forms;

// Example: the USDataGrid control over the transliteration rules of dbsms.mdb (made from dbsms.sql in the
// current folder on first start); quick find, A-Z / Z-A sort, and the open button puts the row's id in the caption.
static class Program
{
    [STAThread]
    static void Main()
    {
        var form = new Form { Text = "USDataGrid", Width = 640, Height = 420 };
        var grid = new USDataGrid.USDataGrid { Dock = DockStyle.Fill, TextGroupBox = "Правила транслитерации" };
        form.Controls.Add(grid);
        grid.OpenTable("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Environment.CurrentDirectory + "\\dbsms.mdb", "SELECT * FROM sTranslit;", new[] {
            new USDataGrid.GridColumns { DataFieldColumn = "id", CaptionColumn = "id", WidthColumn = 0 },
            new USDataGrid.GridColumns { DataFieldColumn = "RU", CaptionColumn = "Русская буква", WidthColumn = 150, VisibleColumn = true, IsFindColumn = true },
            new USDataGrid.GridColumns { DataFieldColumn = "EN", CaptionColumn = "Латиница", WidthColumn = 150, VisibleColumn = true, IsFindColumn = true } });
        grid.openRow = () => form.Text = "USDataGrid: id " + grid.SelectedItemID;
        Application.Run(form);
    }
}
