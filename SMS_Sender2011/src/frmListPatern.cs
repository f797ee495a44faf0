/*
 * Lists the SMS templates from clPattern.TablePattern and shows the selected template's name and
 * text in two edit boxes. Save, delete and clear-all each call clPattern and then call
 * LoadPattern, which rebinds the list and refills the boxes. buttonForm1_Click copies the box text
 * into textSelectedPattern for the caller.
 */
using System.Data;

namespace SMS_Sender2011
{
    /// <summary>
    /// Справочник шаблонов СМС сообщений
    /// </summary>
    public partial class frmListPatern : System.Windows.Forms.Form
    {
        /// <summary>
        /// Text of the chosen template, read by the caller after DialogResult.OK.
        /// </summary>
        internal string textSelectedPattern = "";

        public frmListPatern()
        {
            InitializeComponent();
            Icon = resource.clResources.iconMain;
            LoadPattern();
        }

        private void LoadPattern()
        {
            lstPattern.DataSource = clPattern.TablePattern();
            // The handler is called directly so the boxes match the new binding. Its sender and
            // event arguments are unused, so nulls are fine.
            lstPattern_SelectedIndexChanged(null, null);
        }

        private DataRowView SelectedPattern()
        {
            return lstPattern.SelectedItem as DataRowView;
        }

        private void lstPattern_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            DataRowView dr = SelectedPattern();
            // With an empty list there is no selected row, so both boxes are cleared.
            txtNamePattern.Text = dr == null ? "" : dr["NamePattern"].ToString();
            txtTextPattern.Text = dr == null ? "" : dr["TextPattern"].ToString();
        }

        private void butSavePattern_Click(object sender, System.EventArgs e)
        {
            DataRowView dr = SelectedPattern();
            if (dr == null)
            {
                return;
            }
            // LoadPattern rebinds the list, so the position is stored first and selected again
            // after the reload.
            int index = lstPattern.SelectedIndex;
            clPattern.UpdateRowPattern(dr["id"].ToString(), txtNamePattern.Text, txtTextPattern.Text);
            LoadPattern();
            lstPattern.SelectedIndex = index;
        }

        private void butDelPattern_Click(object sender, System.EventArgs e)
        {
            DataRowView dr = SelectedPattern();
            if (dr == null)
            {
                return;
            }
            // The template is deleted by its id. After the reload the boxes show whichever row the
            // new binding selects.
            clPattern.DeleteRowPattern(dr["id"].ToString());
            LoadPattern();
        }

        private void butClearPattern_Click(object sender, System.EventArgs e)
        {
            msgboxYesNo m = new msgboxYesNo("Внимание!", "Вы действительно хотите удалить все шаблоны?");
            // Only OK deletes; any other result leaves every template in place.
            if (m.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                clPattern.DeleteAllPattern();
                LoadPattern();
            }
        }

        private void buttonForm1_Click(object sender, System.EventArgs e)
        {
            // The text as it stands in the box, so a template can be adjusted before it is used.
            textSelectedPattern = txtTextPattern.Text;
        }
    }
}
