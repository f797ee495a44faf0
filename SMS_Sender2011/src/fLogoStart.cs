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

        // Main shows the splash before its message loop runs, so the splash processes the
        // pending messages once to get drawn.
        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value);
            if (value)
                Application.DoEvents();
        }
    }
}
