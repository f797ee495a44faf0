using System;

namespace update
{
    /// <summary>
    /// Файл из списка обновления (строка listFiles.txt: имя тип [подпапка])
    /// </summary>
    class fileForUpdate
    {
        public String NameFile;     //имя файла
        public Int32 TypeFile;      //тип файла (2 - компонент, который нужно зарегистрировать)
        public String LocalPath;    //подпапка относительно папки программы ("" - сама папка)
        public Boolean LoadFile;    //файл загружен
        public Boolean InstallFile; //файл установлен
    }
}
