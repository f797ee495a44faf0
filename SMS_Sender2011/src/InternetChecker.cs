/*
 * Declares a P/Invoke binding to the WinINet connection-state query, plus a flags enum whose bits
 * describe how the machine reaches the network.
 */
namespace SMS_Sender2011
{
    class InternetChecker
    {
        [System.Runtime.InteropServices.DllImport("WININET", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern bool InternetGetConnectedState(ref InternetConnectionState lpdwFlags, int dwReserved);
        /// <summary>
        /// The call returns its bits combined through lpdwFlags, so test each one with a bitwise
        /// AND.
        /// </summary>
        [System.Flags]
        public enum InternetConnectionState : int
        {
            MODEM = 0x1,
            LAN = 0x2,
            PROXY = 0x4,
            RAS = 0x10,
            OFFLINE = 0x20,
            CONFIG = 0x40,
        }
    }
}
