/*
 * Shows the stop list of phone numbers from the BlackList table and lets the user filter it by
 * typed text, add a number, delete the selected one, import numbers from send reports, clear the
 * list or print it. Each change is made through clBlackList and is followed by LoadBlackList,
 * which re-reads the whole table and rebinds listBlack through the shared BindingSource bs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace SMS_Sender2011
{
    public partial class frmBlackList : Form
    {
        OleDbConnection conn;
        DataSet ds;
        OleDbDataAdapter da;
        BindingSource bs;
        string QuerySQL;
        DataTable dt;
        public frmBlackList()
        {
            InitializeComponent();
            this.Icon = resource.clResources.iconMain;
            bs = new BindingSource();
            // bs must exist before this call because LoadBlackList assigns its DataSource.
            LoadBlackList();
        }

        //загрузка черного списка - стоп-лист
        private void LoadBlackList()
        {
                QuerySQL = "SELECT * FROM BlackList order by phone;";
                dt = new DataTable();
                conn = new OleDbConnection(mdlConst.connectBase);
                da = new OleDbDataAdapter(QuerySQL, conn);
                ds = new DataSet("DS");
                da.Fill(dt);
                // The Boolean colSel column exists only in this in-memory table and is moved to be
                // the first column.
                dt.Columns.Add("colSel", typeof(Boolean));
                dt.Columns["colSel"].SetOrdinal(0);
                bs.DataSource = dt;
                listBlack.DataSource = bs;
                // The count is taken from every row in dt, not from the filtered view.
                gbBL.Text = "список телефонов(всего " + dt.Rows.Count + ")";
        }
        //добавить в стоп-лист номер телефона
        private void butAddPhone_Click(object sender, EventArgs e)
        {
            // A number is added only when the filter matches nothing, so the typed text must not
            // be part of any listed number. For example, typing 123 while 81234 is listed leaves
            // one item shown, and nothing is added.
            if ((txtFindBList.Text != "") && (listBlack.Items.Count == 0))
            {
                clBlackList.AddPhone(txtFindBList.Text);
                this.LoadBlackList();
                // Clearing the box fires TextChanged, which removes the filter.
                txtFindBList.Text = "";
            }

        }
        //удалить из стоп-листа выделенный номер телефона
        private void butDelPhone_Click(object sender, EventArgs e)
        {
            if (listBlack.SelectedItem != null)
            {
                // listBlack.Text is the display text of the selected row, which is its Phone value
                // because of DisplayMember.
                clBlackList.DeletePhone(listBlack.Text);
                this.LoadBlackList();
            }
        }
        //Задать фильтр на список телефонов из стоп-листа
        private void txtFindBList_TextChanged(object sender, EventArgs e)
        {
            if (txtFindBList.Text != "")
            {
                // Single quotes are doubled so that an apostrophe cannot break the filter
                // expression. The % signs on both sides match the text anywhere in the number.
                bs.Filter = "(phone Like '%" + txtFindBList.Text.Replace("'", "''") + "%')";
            }
            else
            {
                bs.Filter = "";
            }
        }
        //вызов метода класса clBlackList для добавления из отправок
        private void butAddFromReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Добавить в черный список номера телефонов \nпри отправке, которых вернулась ОШИБКА?",
                "Черный список!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    clBlackList.AddPhoneFromReport();
                    this.LoadBlackList();
                    MessageBox.Show("Черный список телефонов сформирован на основании отчета отправки СМС!");
                }
            }
            catch
            {
                // An exception from either the import or the reload ends here as this warning.
                MessageBox.Show("Ошибка при формировании черного списка телефонов!",
                   "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        //вызов метода класса clBlackList для полного удаления черного списка
        private void butClear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Вы действительно хотите очистить черный список?",
               "Черный список!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                clBlackList.DeleteAll();
                this.LoadBlackList();
                MessageBox.Show("Черный список телефонов сформирован на основании отчета отправки СМС!");
            }
        }
        //печать стоп-листа
        private void butPrint_Click(object sender, EventArgs e)
        {
            clPrint.PrintBL();
        }
    }
}
