using System.Windows.Forms;

namespace SMS_Sender2011
{
    /// <summary>
    /// Заставка: Main показывает ее в начале конструктора и закрывает в конце загрузки.
    /// </summary>
    public partial class fLogoStart : Form
    {
        public fLogoStart()
        {
            InitializeComponent();
        }
    }
}
