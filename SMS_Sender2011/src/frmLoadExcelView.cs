using System.Windows.Forms;

namespace SMS_Sender2011
{
    /// <summary>
    /// Предварительный просмотр листа книги Excel перед импортом
    /// </summary>
    public partial class frmLoadExcelView : Form
    {
        /// <summary>
        /// The caller fills dgExcel (DataSource and DataMember) before ShowDialog.
        /// </summary>
        public frmLoadExcelView()
        {
            InitializeComponent();
            Icon = resource.clResources.iconMain;
        }
    }
}
