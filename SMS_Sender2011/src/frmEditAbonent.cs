namespace SMS_Sender2011
{
    /// <summary>
    /// Карточка абонента
    /// </summary>
    public partial class frmEditAbonent : System.Windows.Forms.Form
    {
        /// <summary>
        /// Save and Cancel close the dialog through DialogResult; the caller fills and reads the
        /// internal fields. A group picked in cbNewGroup moves the subscriber (or, with
        /// chkCopyAbonent, copies it) when the caller edits an existing record.
        /// </summary>
        public frmEditAbonent()
        {
            InitializeComponent();
            Icon = resource.clResources.iconMain;
            // Index 0 ("не определен") so that a new subscriber never gets -1.
            cbSex.SelectedIndex = 0;
            cbNewGroup.NameText = "NameGroup";
            cbNewGroup.NameValye = "ID";
            cbNewGroup.NameSort = "ID";
            cbNewGroup.dt = clAbonent.TableGroup();
            cbNewGroup.cbList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // No group is selected at start: the subscriber stays in its own group.
            cbNewGroup.TextList = "";
        }
    }
}
