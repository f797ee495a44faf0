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
            Application.Run(new frmMain());
        }
    }
}
