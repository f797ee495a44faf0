using System;
using System.Windows.Forms;

namespace update
{
    static class Program
    {
        //ПЕРЕМЕННЫЕ
        public static String pathFile;

        //ФУНКЦИИ
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main(String[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The first argument replaces the default updates address; file names are appended to
            // it, so it must end with "/".
            if (args.Length > 0) pathFile = args[0];    //адрес папки обновлений от СМС Рассылки
            Application.Run(new frmMain());
        }
    }
}
