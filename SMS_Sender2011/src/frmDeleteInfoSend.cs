using System.Windows.Forms;

namespace SMS_Sender2011
{
    /// <summary>
    /// Окно очистки отчетов об отправке (Main.butClearReport_Click). Кнопка "Закрыть"
    /// закрывает его; данные отчетов оно не меняет.
    /// </summary>
    public partial class frmDeleteInfoSend : Form
    {
        public frmDeleteInfoSend()
        {
            InitializeComponent();
            Icon = resource.clResources.iconMain;
        }
    }
}
