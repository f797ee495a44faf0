/*
 * Fetches the account balance from the wsUser web service with the stored login. It first checks
 * Internet access and lets the user continue or stop, then applies the proxy settings before
 * calling the service. Each path that gets past the login check stores the result with
 * clProperty.SetNowBalance before returning it.
 */
using System.Windows.Forms;

namespace SMS_Sender2011
{
    class clSMSC
    {
        /// <summary>
        /// Баланс
        /// </summary>
        /// <returns></returns>
        public static decimal GetBalance()
        {
            decimal balance = 0;
            SMS_Sender2011.wsUser.users ws_user;
            string login;
            string psw;
            clProperty.GetLoginSMSC(out login, out psw);
            // An empty login returns 0 at once, without storing a balance.
            if (login == "") return 0;
            bool flagInet = false;
            if (mdlConst.inet())
            {
                flagInet = true;
            }
            else
            {
                string titleq = "Внимание";
                string textq = "Внимание! Возможно отсутствует подключение к сети Интернет. Вы хотите продолжить?";
                msgboxYesNo m = new msgboxYesNo(titleq, textq);
                // Only an OK result from the dialog continues. Otherwise flagInet stays false, and
                // 0 is still stored as the current balance.
                if (m.ShowDialog() == DialogResult.OK)
                {
                    flagInet = true;
                }
            }
            if (flagInet)
            {
                string pAddress, pLogin, pPSW;
                string pPort;
                bool pUse;
                clProperty.GetSettingsProxy(out pUse, out pAddress, out pPort, out pLogin, out pPSW);
                if (pUse == true)
                {
                    string proxyAddress = @"http://" + pAddress + ":" + pPort;
                    System.Net.WebProxy proxySettings = new System.Net.WebProxy(proxyAddress, true);
                    if (pLogin != "")
                        proxySettings.Credentials = new System.Net.NetworkCredential(pLogin, pPSW);
                    // DefaultWebProxy is process-wide, so this affects every later WebRequest, not
                    // only this call. When pUse is false nothing resets it, so a proxy set by an
                    // earlier call stays in force.
                    System.Net.WebRequest.DefaultWebProxy = proxySettings;
                }
                ws_user = new SMS_Sender2011.wsUser.users();
                try
                {
                    balance = ws_user.GetBalance(login, psw);
                }
                catch
                {
                    // Any exception from the service call yields 0, the same value as a real zero
                    // balance.
                    balance = 0;
                }
            }
            clProperty.SetNowBalance(balance);
            return balance;
        }
    }
}
