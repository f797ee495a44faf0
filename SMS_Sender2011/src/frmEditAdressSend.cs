namespace SMS_Sender2011
{
    /// <summary>
    /// Запрос нового имени отправителя
    /// </summary>
    public partial class frmEditAdressSend : System.Windows.Forms.Form
    {
        /// <summary>
        /// The caller reads txtNameSender and txtDopInfo after DialogResult.OK; the dialog closes
        /// with OK only for a name mdlConst.CheckCorrectNameSource accepts.
        /// </summary>
        public frmEditAdressSend()
        {
            InitializeComponent();
            Icon = resource.clResources.iconMain;
        }

        private void buttonForm1_Click(object sender, System.EventArgs e)
        {
            if (mdlConst.CheckCorrectNameSource(txtNameSender.Text))
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                mMessageBox m = new mMessageBox();
                m.MBShowOKInfo("Внимание!", "Имя отправителя - до 11 латинских букв, цифр и знаков или номер телефона до 15 цифр.");
            }
        }
    }
}
