/*
 * Loads the result of an OLE DB query into a DataTable and shows it through a BindingSource in a
 * read-only grid, with quick find, column sorting and callbacks to the host. OpenTable must run
 * first, because it creates the connection, adapter and table that the other members use, and it
 * fills the quick-find column list from the GridColumns passed in. Quick find and GridFilter both
 * write bs.Filter, so whichever runs last decides which rows show. The add, open, delete and
 * select actions are passed on to delegate fields that the host assigns.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace USDataGrid
{
    public partial class USDataGrid : UserControl
    {
        /// <summary>
        /// Callbacks assigned by the host; each runs with no arguments from its button, menu item,
        /// double-click or Delete key, and that action does nothing while the field is null.
        /// </summary>
        public clickAdd addRow;
        public clickOpen openRow;
        public clickDelete deleteRow;
        public clickSelect select;

        /// <summary>
        /// Set by OpenTable; RequeryTable, CloseTable and the sort methods assume it has already
        /// run.
        /// </summary>
        private OleDbConnection conn;
        private DataTable dt;
        private OleDbDataAdapter da;
        private BindingSource bs;
        private DataTable dtFilterFields;

        /// <summary>
        /// The last quick-find expression, empty while the search box is empty.
        /// </summary>
        private string quickFind;
        /// <summary>
        /// The last value given to GridFilter, kept even when null or empty so that OpenTable can
        /// apply it again.
        /// </summary>
        private string filter;
        /// <summary>
        /// Holds the last id assigned through SelectedItemID.
        /// </summary>
        private string nowID;

        public USDataGrid()
        {
            InitializeComponent();
            bs = new BindingSource();
            quickFind = "";
        }

        /// <summary>
        /// Reads the "id" cell of the current row, so the query must return a column named id; "0"
        /// stands for no current cell. Setting "0" only stores the value, while any other value
        /// moves the binding position to the row that BindingSource.Find matches on id.
        /// </summary>
        public string SelectedItemID
        {
            get
            {
                if (dgvMain.CurrentCell != null)
                { return dgvMain.CurrentRow.Cells["id"].Value.ToString(); }  
                else
                { return "0";  }
            }
            set
            {
                nowID = value;
                if (value != "0")
                {
                    bs.Position = bs.Find("id", value);
                }
            }
        }

        /// <summary>
        /// The table is set as the BindingSource's source before the grid is bound, so the grid
        /// generates one column per query field; CreateGridColumns then styles those columns by
        /// position.
        /// </summary>
        public void OpenTable(string ConnBase, string QuerySQL, GridColumns[] columns)
        {
            conn = new OleDbConnection();
            conn.ConnectionString = ConnBase;
            da = new OleDbDataAdapter(QuerySQL, conn);
            dt = new DataTable();
            da.Fill(dt);
            bs.DataSource = dt;
            // Mono's grid rebuilds its columns when its window is created; creating it before binding
            // keeps the column settings below when the form is shown later.
            IntPtr created = dgvMain.Handle;
            dgvMain.DataSource = bs;
            // columns[i] styles grid column i, so the array must follow the field order of the
            // query and must not have more entries than the grid has columns.
            CreateGridColumns(columns);
            // Filling the quick-find column list selects its first column, and that search clears the filter (seen on Mono): set it again.
            GridFilter = filter;
        }

        /// <summary>
        /// Clears and refills the same table with the same adapter and query, so the binding, the
        /// DefaultView sort and the BindingSource filter stay attached.
        /// </summary>
        public void RequeryTable()
        {
            dt.Clear();
            da.Fill(dt);
        }
        public void CloseTable()
        {
            conn.Close();
        }
       
        /// <summary>
        /// Takes a DataView filter expression such as "[name] Like 'A*'". A null or empty value is
        /// stored but leaves the current bs.Filter in place. Invalid syntax shows a message box,
        /// and the field keeps the invalid text.
        /// </summary>
        public string GridFilter
        {
            get
            {
                return filter;
            }
            set
            {
                filter = value;
                if (value != null)
                {
                    try
                    {
                        if (value != "")
                        { bs.Filter = filter; }
                    }
                    catch { MessageBox.Show("Error filter!", "ERROR", MessageBoxButtons.OK); }
                }
            }
        }

        /// <summary>
        /// Widths are raised to each column's MinimumWidth, so WidthColumn 2 with MinimumWidth 5
        /// gives 5. Find columns are added with their grid index as ID, so the combo lists them in
        /// grid order.
        /// </summary>
        private void CreateGridColumns(GridColumns[] colGrid)
        {
            InitCBFilter();
            int len = colGrid.Length;
            for (int i = 0; i < len; i++)
            {
                dgvMain.Columns[i].HeaderText = colGrid[i].CaptionColumn;
                dgvMain.Columns[i].Width = Math.Max(colGrid[i].WidthColumn, dgvMain.Columns[i].MinimumWidth); // Mono throws below MinimumWidth
                dgvMain.Columns[i].Visible = colGrid[i].VisibleColumn;
                dgvMain.Columns[i].DataPropertyName = colGrid[i].DataFieldColumn;
                if (colGrid[i].IsFindColumn) 
                { dtFilterFields.Rows.Add(i, colGrid[i].DataFieldColumn, colGrid[i].CaptionColumn); }
            }
        }
        /// <summary>
        /// Rebuilds the list table on every call. The combo shows Caption, sorts by ID and gives
        /// back Field as SelectedItemID, which qFind uses as the column name.
        /// </summary>
        private void InitCBFilter()
        {
            dtFilterFields = new DataTable("Fields");
            dtFilterFields.Columns.Add("ID", System.Type.GetType("System.Int32"));
            dtFilterFields.Columns.Add("Field", System.Type.GetType("System.String"));
            dtFilterFields.Columns.Add("Caption", System.Type.GetType("System.String"));

            cbFiltColumn.NameText = "Caption";
            cbFiltColumn.NameSort = "ID";
            cbFiltColumn.NameValye = "Field";
            cbFiltColumn.dt = dtFilterFields;
            cbFiltColumn.cbList.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// Does nothing until a column is chosen. For column name and text 50% it sets [name] Like
        /// '*50[%]*'. Assigning bs.Filter replaces any filter set through GridFilter, and empty
        /// text removes all filtering.
        /// </summary>
        private void qFind()
        {
            if (cbFiltColumn.cbList.SelectedIndex >= 0)
            {
                string FilterColumn = cbFiltColumn.SelectedItemID;
                if (txtFind.Text != "")
                {
                    quickFind = "[" + FilterColumn + "] Like '*" + EscapeLikeValue(txtFind.Text) + "*'";
                }
                else
                {
                    quickFind = "";
                }
                bs.Filter = quickFind;
            }
        }

        /// <summary>
        /// Wraps the wildcards * and % and the brackets in brackets so they match literally, and
        /// doubles single quotes so the text stays inside the quoted literal: O'Neil becomes
        /// O''Neil.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char ch in value)
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']') { sb.Append('[').Append(ch).Append(']'); }
                else if (ch == '\'') { sb.Append("''"); }
                else { sb.Append(ch); }
            }
            return sb.ToString();
        }

        public delegate void clickAdd();
        public delegate void clickDelete();
        public delegate void clickOpen();
        public delegate void clickSelect();

        /// <summary>
        /// The search runs again on every keystroke and on every change of the chosen column.
        /// </summary>
        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            qFind();
        }
        
        private void cbFiltColumn_cbValueChanged(object sender, EventArgs e)
        {
            qFind();
        }

        /// <summary>
        /// The sort goes by the grid column's Name. The brackets let names with spaces work; the sort is
        /// set on the table's view, as Mono's BindingSource.Sort refuses bracketed names.
        /// </summary>
        private void SortingAZ()
        {
            if (dgvMain.CurrentCell != null)
            {
                dt.DefaultView.Sort = "[" + dgvMain.Columns[dgvMain.CurrentCell.ColumnIndex].Name + "]";
            }
        }

        private void SortingZA()
        {
            if (dgvMain.CurrentCell != null)
            {
                dt.DefaultView.Sort = "[" + dgvMain.Columns[dgvMain.CurrentCell.ColumnIndex].Name + "] desc";
            }
        }

        private void toolButtonSortingAZ_Click(object sender, EventArgs e)
        {
            SortingAZ();
        }

        private void toolButtonSortingZA_Click(object sender, EventArgs e)
        {
            SortingZA();
        }

        private void toolButtonAdd_Click(object sender, EventArgs e)
        {
            if (addRow != null) addRow();
        }

        private void toolButtonOpen_Click(object sender, EventArgs e)
        {
            if (openRow != null) openRow();
        }

        private void dgvMain_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (openRow != null) openRow();
        }

        private void toolButtonDelete_Click(object sender, EventArgs e)
        {
            if (deleteRow != null) deleteRow();
        }
                
        private void butSelect_Click(object sender, EventArgs e)
        {
            if (select != null) select();
        }

        public string TextGroupBox
        {
            get { return gbMain.Text; }
            set { gbMain.Text = value; }
        }

        /// <summary>
        /// Hides the toolbar and disables the context menu; VisibleContext separately attaches the
        /// menu to the grid or removes it.
        /// </summary>
        public bool VisibleRightMenu
        {
            get { return tsMain.Visible; }
            set { tsMain.Visible = value; ContextMenuControl.Enabled = value; }
        }
        public bool VisibleButAdd
        {
            get { return toolButtonAdd.Visible; }
            set { toolButtonAdd.Visible = value; toolMenuAdd.Visible = value; }
        }
        public bool VisibleButOpen
        {
            get { return toolButtonOpen.Visible; }
            set { toolButtonOpen.Visible = value; toolMenuOpen.Visible = value; }
        }
        public bool VisibleButDel
        {
            get { return toolButtonDelete.Visible; }
            set { toolButtonDelete.Visible = value; toolMenuDelete.Visible = value; }
        }
        /// <summary>
        /// Only the toolbar button changes, because the context menu has no select item.
        /// </summary>
        public bool VisibleButSel
        {
            get { return toolButtonSelect.Visible; }
            set { toolButtonSelect.Visible = value; }
        }
        public bool VisibleSort
        {
            get { return toolButtonSortingAZ.Visible; }
            set
            {
                toolButtonSortingAZ.Visible = value;
                toolButtonSortingZA.Visible = value;
                toolMenuSortingAZ.Visible = value;
                toolMenuSortingZA.Visible = value;
            }
        }
        public bool VisibleFilter
        {
            get { return toolButtonFilter.Visible; }
            set
            {
                toolButtonFilter.Visible = value;
                toolButtonFilterExclude.Visible = value;
                toolButtonFilterSelection.Visible = value;
                toolButtonRemoveFilter.Visible = value;
                toolMenuFilter.Visible = value;
                toolMenuFilterSelection.Visible = value;
                toolMenuExcludeFilter.Visible = value;
                toolMenuRemoveFilter.Visible = value;
            }
        }
        public bool VisibleFind
        {
            get { return toolButtonFind.Visible; }
            set { toolButtonFind.Visible = value; toolMenuFind.Visible = value; }
        }

        /// <summary>
        /// Attaching the shared ContextMenuControl is what makes right-click menu items, and their
        /// Ctrl+N and Ctrl+O shortcuts, available on the grid.
        /// </summary>
        public bool VisibleContext
        {
            get
            {
                return dgvMain.ContextMenuStrip != null;
            }
            set
            {
                if (value == true)
                {
                    dgvMain.ContextMenuStrip = ContextMenuControl;
                }
                else
                {
                    dgvMain.ContextMenuStrip = null;
                }
            }
        }

        private void dgvMain_Click(object sender, EventArgs e)
        {
            // An empty grid, or one a filter has emptied, has no current cell.
            if (dgvMain.CurrentCell == null) { return; }
            var col = dgvMain.Columns[dgvMain.CurrentCell.ColumnIndex].DataPropertyName;

        }

        /// <summary>
        /// The Delete key runs the same deleteRow callback as the toolbar delete button, and does
        /// nothing when no callback is assigned.
        /// </summary>
        private void dgvMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (deleteRow == null)
                { return; }
                deleteRow();
            }
        }
    }
}
