using System.Windows.Forms;

namespace SMS_Sender2011
{
    /// <summary>
    /// Сообщение об ошибке, записанной в журнал событий (mdlConst.CreateEvent).
    /// Кнопка ОК закрывает окно с DialogResult.OK.
    /// </summary>
    public partial class frmMessError : Form
    {
        public frmMessError()
        {
            InitializeComponent();
        }
    }
}
