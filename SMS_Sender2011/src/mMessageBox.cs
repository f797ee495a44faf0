/*
 * Thin wrapper that shows the program's own yes/no and OK dialogs modally.
 */
namespace SMS_Sender2011
{
    class mMessageBox
    {
        public System.Windows.Forms.DialogResult MBShowYesNo(string Header, string Text)
        {
            // The using block disposes the form once ShowDialog returns, after its result has been
            // read.
            using (msgboxYesNo mes = new msgboxYesNo(Header, Text))
            {
                return mes.ShowDialog();
            }
        }

        public void MBShowOKInfo(string Header, string Text)
        {
            using (msgboxOKInform mes = new msgboxOKInform(Header, Text))
            {
                mes.ShowDialog();
            }
        }
    }
}
