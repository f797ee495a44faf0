namespace SMS_Sender2011
{
    class mMessageBox
    {
        public void MBShowYesNo(string Header, string Text)
        {
            msgboxYesNo mes = new msgboxYesNo(Header, Text);
            mes.ShowDialog();
        }

        public void MBShowOKInfo(string Header, string Text)
        {
            msgboxOKInform mes = new msgboxOKInform(Header, Text);
            mes.ShowDialog();
        }
    }
}
