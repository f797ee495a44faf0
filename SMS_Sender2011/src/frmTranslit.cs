/*
 * Lists the transliteration rules in a read-only grid and changes them through clTranslit,
 * reloading the full list after each change. Add and edit take their values from a frmTranslitEdit
 * dialog. Clear and restore ask first through msgboxYesNo and act only on DialogResult.OK. Edit
 * and delete find the rule by the selected row's id column.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SMS_Sender2011
{
    /// <summary>
    /// Список правил транслитерации (таблица sTranslit): добавление и изменение через
    /// frmTranslitEdit, удаление, очистка и восстановление правил по умолчанию.
    /// </summary>
    public partial class frmTranslit : Form
    {
        public frmTranslit()
        {
            InitializeComponent();
            Icon = resource.clResources.iconMain;
            // Loading in the constructor fills the grid before the form is first shown.
            LoadTranslit();
        }

        // Список читается в mdlConst.tTranslit, так что транслит сообщений сразу берет новые правила.
        private void LoadTranslit()
        {
            mdlConst.tTranslit = clTranslit.Table();
            // Columns bind by DataPropertyName to RU and EN, and column generation is off. Other
            // columns such as id stay hidden but can still be read from the bound row.
            dgTranslit.DataSource = mdlConst.tTranslit;
        }

        private void butAdd_Click(object sender, EventArgs e)
        {
            frmTranslitEdit frm = new frmTranslitEdit();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // A result of 1 is the case reported as a missing symbol. The list reloads
                // whatever the result.
                if (clTranslit.AddRow(frm.txtRU.Text, frm.txtEN.Text) == 1)
                    new mMessageBox().MBShowOKInfo("Внимание!", "Не указан символ. Запись не добавлена.");
                LoadTranslit();
            }
        }

        private void butEdit_Click(object sender, EventArgs e)
        {
            // An empty grid has no current row, so the click does nothing.
            if (dgTranslit.CurrentRow == null)
                return;
            DataRowView row = (DataRowView)dgTranslit.CurrentRow.DataBoundItem;
            frmTranslitEdit frm = new frmTranslitEdit();
            // The dialog opens prefilled with the current values. ToString turns a DBNull cell
            // into an empty string.
            frm.txtRU.Text = row["RU"].ToString();
            frm.txtEN.Text = row["EN"].ToString();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The (int) unboxing needs the id column to hold Int32 values.
                if (clTranslit.UpdateRow((int)row["id"], frm.txtRU.Text, frm.txtEN.Text) == 1)
                    new mMessageBox().MBShowOKInfo("Внимание!", "Не указан символ. Запись не изменена.");
                LoadTranslit();
            }
        }

        private void butDelete_Click(object sender, EventArgs e)
        {
            if (dgTranslit.CurrentRow == null)
                return;
            clTranslit.DeleteRow((int)((DataRowView)dgTranslit.CurrentRow.DataBoundItem)["id"]);
            LoadTranslit();
        }

        private void butClear_Click(object sender, EventArgs e)
        {
            msgboxYesNo m = new msgboxYesNo("Очистить список?", "Все правила транслитерации будут удалены. \r\nВы действительно хотите очистить список?");
            if (m.ShowDialog() == DialogResult.OK)
            {
                clTranslit.DeleteAllRow();
                LoadTranslit();
            }
        }

        // ReturnDefaultValue только добавляет строки, поэтому список сначала очищается.
        private void butDefault_Click(object sender, EventArgs e)
        {
            msgboxYesNo m = new msgboxYesNo("Восстановить правила?", "Текущие правила будут заменены правилами по умолчанию. \r\nВы действительно хотите восстановить правила?");
            if (m.ShowDialog() == DialogResult.OK)
            {
                clTranslit.DeleteAllRow();
                clTranslit.ReturnDefaultValue();
                LoadTranslit();
            }
        }
    }
}
