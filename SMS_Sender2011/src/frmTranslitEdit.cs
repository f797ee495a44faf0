/*
 * Dialog with two text boxes for a character and its transliteration; Save closes it with
 * DialogResult.OK, Cancel with DialogResult.Cancel.
 */
using System.Windows.Forms;
using System.Data.SqlClient;

namespace SMS_Sender2011
{
    /// <summary>
    /// Форма редактирования записи транслитерации
    /// </summary>
    public partial class frmTranslitEdit : System.Windows.Forms.Form
    {
        public frmTranslitEdit()
        {
            InitializeComponent();
            Icon = resource.clResources.iconMain;
            
        }
     }
}
