using System;
using System.Data.OleDb;
using System.IO;

namespace update
{
    /// <summary>
    /// AppPath and connectBase are filled by the frmMain constructor and must be set before any
    /// method here runs.
    /// </summary>
    static class clFunc
    {
        //ПЕРЕМЕННЫЕ
        public static String AppPath { get; set; }      //папка программы (с \ в конце)
        public static String connectBase { get; set; }  //строка подключения к базе данных
        public static String connectFTP { get; set; }   //адрес папки обновлений (с / в конце)

        //ФУНКЦИИ
        /// <summary>
        /// Настройки прокси-сервера из базы данных
        /// </summary>
        public static Boolean GetSettingsProxy(out Boolean UseProxy, out String AddressIP, out String Port, out String LoginPr, out String PassPr)
        {
            // These defaults stay when the property table has no row, which leaves the proxy off.
            UseProxy = false;
            AddressIP = "";
            Port = "";
            LoginPr = "";
            PassPr = "";
            OleDbCommand command = new OleDbCommand();
            // Only the first row of property is read.
            command.CommandText = "Select Proxy, AdressPr, PortPr, LoginPr, PassPr from property;";
            command.Connection = new OleDbConnection(connectBase);
            command.Connection.Open();
            OleDbDataReader reader = command.ExecuteReader();
            if (reader.Read())
            {
                // Boolean.Parse throws on text other than True or False, so a bad Proxy value ends
                // the caller.
                UseProxy = Boolean.Parse(reader["Proxy"].ToString());
                AddressIP = reader["AdressPr"].ToString();
                Port = reader["PortPr"].ToString();
                LoginPr = reader["LoginPr"].ToString();
                PassPr = reader["PassPr"].ToString();
            }
            command.Connection.Close();
            // Always returns true; a failure shows up only as an exception.
            return true;
        }

        /// <summary>
        /// Создает временную папку для загрузки обновлений, возвращает путь к ней (с \ в конце)
        /// </summary>
        public static String ExistFolder()
        {
            String path = AppPath + @"updateTemp\";
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>
        /// Создает подпапку в папке программы
        /// </summary>
        public static void CreateSubFolder(String localPath)
        {
            // localPath is relative to AppPath; missing intermediate folders are created too.
            Directory.CreateDirectory(AppPath + localPath);
        }

        /// <summary>
        /// Удаляет временную папку со всем содержимым
        /// </summary>
        public static void DeleteSubFolder(String path)
        {
            // Recursive delete: the folder goes with all downloaded files.
            Directory.Delete(path, true);
        }
    }
}
