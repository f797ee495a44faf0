/*
 * Wraps a combo box bound to a sorted DataView of a caller-supplied DataTable, alongside clear and
 * open buttons. The caller sets NameValye, NameText and NameSort, then assigns dt, which binds the
 * view. A selection made in the list, or a value written to SelectedItemID, is converted to the
 * value column's type, selected and reported through cbValueChanged. Clearing goes through
 * ClearSelection, whose flag keeps the passing selection from being reported. Enter and Escape
 * move focus to next and prev.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace USComboBoxData
{
    public partial class USComboBoxData : UserControl
    {
        public delegate void cbValueHandler(Object sender, EventArgs e);
        public delegate void clickOpen();

        public USComboBoxData()
        {
            InitializeComponent();
            dv = new DataView();
        }

        public System.Data.DataTable dt
        {
            get
            {
                return table;
            }
            // The three column names are read only here, so they must be set before dt is
            // assigned; changing them afterwards does not alter the binding.
            set
            {
                table = value;
                dv.Table = table;
                dv.Sort = NameSort;
                cbList.DataSource = dv;

                cbList.DisplayMember = NameText;
                cbList.ValueMember = NameValye;
            }
        }
        public event cbValueHandler cbValueChanged;
        protected virtual void OncbValueChangedEvent()
        {
            if (cbValueChanged != null) cbValueChanged(this, EventArgs.Empty);
        }
        public string SelectedItemID
        {
            get
            {
                // Returns "0" when no item is selected.
                if (cbList.SelectedIndex > -1)
                {
                    return (cbList.SelectedValue.ToString());
                }
                else
                {
                    return "0";
                } 
            }
            set
            {
                try
                {
                    // The string is converted to the value column's type, e.g. "5" becomes an int
                    // for an int column, so it matches the bound values. A null table, a missing
                    // column or a failed conversion is swallowed, and no event is raised.
                    cbList.SelectedValue = Convert.ChangeType(value, table.Columns[NameValye].DataType);
                    OncbValueChangedEvent();
                }
                catch { }
                
            }
        }
        public string TextList
        {
            get
            {
                return cbList.Text;
            }
            set
            {
                // An empty string clears the selection instead of being set as the text.
                if (value != "")
                {
                    cbList.Text = value;
                }
                else
                {
                    ClearSelection();
                }
            }
        }
        private void butNull_Click(object sender, EventArgs e)
        {
            ClearSelection();
        }
        private bool clearing;
        private void ClearSelection()
        {
            // The bound list moves the first -1 back to item 0 (Mono): the second one clears it,
            // and the passing item 0 is not forwarded.
            clearing = true;
            cbList.SelectedIndex = -1;
            cbList.SelectedIndex = -1;
            clearing = false;
        }

        public clickOpen open;
        private void butOpen_Click(object sender, EventArgs e)
        {
            // Clicking does nothing when no open delegate has been assigned.
            if (open == null) return;
            open();
        }
        public bool VisibleButNull
        {
            get { return panelClear.Visible; }
            set { panelClear.Visible = value; }
        }
        public bool VisibleButOpen
        {
            get { return panelOpen.Visible; }
            set { panelOpen.Visible = value; }
        }
        public string NameValye;
        public string NameText;
        public string NameSort;
        public Control prev;
        public Control next;
        private DataTable table;
        private DataView dv;
        private void cbList_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                if (next != null) { next.Focus(); }
                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
                if (prev != null) { prev.Focus(); }
                return;
            }
        }
        private void cbList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // User selections are forwarded through the SelectedItemID setter, which raises
            // cbValueChanged; the clearing flag skips the item 0 passed through during
            // ClearSelection.
            if (cbList.SelectedIndex > -1 && !clearing)
            {
                SelectedItemID = cbList.SelectedValue.ToString();
            }
        }
    }
}
