/*
 * Downloads a list of update files over HTTP, downloads each listed file into a temporary folder,
 * copies the downloaded files into the program folder, and then deletes the temporary folder.
 * Files of type 2 are also registered with regsvr32. Two progress bars show the work: one for the
 * stage and one for the step within it. The constructor sets shared paths and addresses on clFunc,
 * then starts LoadUpdate on a worker thread. LoadUpdate reports through UpdateMainPr and
 * UpdateDetailPr, which hand the work to the window's thread, and the form closes at stage 4 or
 * through StopUpdate.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Data.OleDb;
using System.IO;
using System.Net;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;

namespace update
{
    public class frmMain : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ProgressBar pbMain;
        private System.Windows.Forms.ProgressBar pbDetail;
        private System.Windows.Forms.Label lblMain;
        private System.Windows.Forms.Label lblDetail;
        private System.Windows.Forms.Panel panHeader;
        private System.Windows.Forms.Label lblHeaderNameSoft;

        //ПЕРЕМЕННЫЕ
        private List<fileForUpdate> files;  //лист с файлами для обновления
        /// <summary>
        /// Assigned before stage 1, because UpdateMainPr reads it to size pbDetail for stages 1 and
        /// 2.
        /// </summary>
        private Int32 countFiles;   //количество обновляемых файлов
        /// <summary>
        /// File names are appended to this path with no separator between them, and stage 3 deletes
        /// the folder.
        /// </summary>
        private String updFolder;   //временная папка, СУЩЕСТВУЮЩАЯ В ДАННЫЙ МОМЕНТ

        //ФУНКЦИИ
        /// <summary>
        /// Очистка ресурсов
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.pbMain = new System.Windows.Forms.ProgressBar();
            this.pbDetail = new System.Windows.Forms.ProgressBar();
            this.lblMain = new System.Windows.Forms.Label();
            this.lblDetail = new System.Windows.Forms.Label();
            this.panHeader = new System.Windows.Forms.Panel();
            this.lblHeaderNameSoft = new System.Windows.Forms.Label();
            this.panHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbMain
            // 
            this.pbMain.Location = new System.Drawing.Point(12, 84);
            this.pbMain.Name = "pbMain";
            this.pbMain.Size = new System.Drawing.Size(441, 23);
            this.pbMain.TabIndex = 0;
            // 
            // pbDetail
            // 
            this.pbDetail.Location = new System.Drawing.Point(12, 137);
            this.pbDetail.Maximum = 0;
            this.pbDetail.Name = "pbDetail";
            this.pbDetail.Size = new System.Drawing.Size(441, 23);
            this.pbDetail.TabIndex = 1;
            // 
            // lblMain
            // 
            this.lblMain.AutoSize = true;
            this.lblMain.ForeColor = System.Drawing.Color.Gray;
            this.lblMain.Location = new System.Drawing.Point(12, 68);
            this.lblMain.Name = "lblMain";
            this.lblMain.Size = new System.Drawing.Size(184, 13);
            this.lblMain.TabIndex = 2;
            this.lblMain.Text = "Выполнение процесса обновления";
            // 
            // lblDetail
            // 
            this.lblDetail.AutoSize = true;
            this.lblDetail.ForeColor = System.Drawing.Color.Gray;
            this.lblDetail.Location = new System.Drawing.Point(12, 121);
            this.lblDetail.Name = "lblDetail";
            this.lblDetail.Size = new System.Drawing.Size(165, 13);
            this.lblDetail.TabIndex = 3;
            this.lblDetail.Text = "Выполнение этапа обновления";
            // 
            // panHeader
            // 
            this.panHeader.BackColor = System.Drawing.Color.Transparent;
            this.panHeader.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panHeader.BackgroundImage")));
            this.panHeader.Controls.Add(this.lblHeaderNameSoft);
            this.panHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panHeader.Location = new System.Drawing.Point(0, 0);
            this.panHeader.Margin = new System.Windows.Forms.Padding(0);
            this.panHeader.Name = "panHeader";
            this.panHeader.Size = new System.Drawing.Size(469, 53);
            this.panHeader.TabIndex = 4;
            // 
            // lblHeaderNameSoft
            // 
            this.lblHeaderNameSoft.AutoSize = true;
            this.lblHeaderNameSoft.BackColor = System.Drawing.Color.Transparent;
            this.lblHeaderNameSoft.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblHeaderNameSoft.ForeColor = System.Drawing.Color.White;
            this.lblHeaderNameSoft.Location = new System.Drawing.Point(3, 13);
            this.lblHeaderNameSoft.Name = "lblHeaderNameSoft";
            this.lblHeaderNameSoft.Size = new System.Drawing.Size(450, 20);
            this.lblHeaderNameSoft.TabIndex = 2;
            this.lblHeaderNameSoft.Text = "Обновление программы СМС Рассылка - 3.0 (версия 2011)";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(469, 178);
            this.Controls.Add(this.panHeader);
            this.Controls.Add(this.lblDetail);
            this.Controls.Add(this.lblMain);
            this.Controls.Add(this.pbDetail);
            this.Controls.Add(this.pbMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Программа обновления";
            this.panHeader.ResumeLayout(false);
            this.panHeader.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        //ФУНКЦИИ
        public frmMain()
        {
            //
            // Требуется для поддержки конструктора форм Windows
            //
            InitializeComponent();

            // The trailing backslash lets later code append file names directly, as in AppPath +
            // "listFiles.txt".
            clFunc.AppPath = Environment.CurrentDirectory + @"\";

            //строка подключения к базе данных
            clFunc.connectBase = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=";
            // The database path comes from the current directory, not necessarily the folder
            // holding the executable.
            clFunc.connectBase += Environment.CurrentDirectory + @"\" + "dbsms.mdb";

            //строка подключения к FTP
            String connectLoad = "http://updates.example/download/update/SMSSender/";
            // The first command-line argument replaces the default address. File names are
            // appended to it directly, so it must end with a slash.
            if (Program.pathFile != null) connectLoad = Program.pathFile;
            clFunc.connectFTP = connectLoad;

            //настраиваем прогрессбар
            pbMain.Minimum = 0;
            // Covers the five stage values 0 to 4 that LoadUpdate passes to UpdateMainPr.
            pbMain.Maximum = 4;
            pbMain.Value = 0;

            //запуск потока с загрузкой обновлений
            Thread task = new Thread(LoadUpdate);
            //поток запускается, когда окно создано: он обращается к нему через Invoke
            Shown += delegate { task.Start(); };
        }

        /// <summary>
        /// Обновление программы
        /// </summary>
        private void LoadUpdate()
        {
            UpdateMainPr(0, "Подготовка списка обновляемых файлов");
            UpdateDetailPr(0, "Загрузка списка обновлений");

            //настройки прокси-сервера
            Boolean useProxy; String addressProxy; String portProxy; String loginProxy; String passProxy;
            // When the proxy is enabled, it becomes the default for every WebRequest-based client,
            // including the WebClient created below. The true argument bypasses the proxy for
            // local addresses.
            clFunc.GetSettingsProxy(out useProxy, out addressProxy, out portProxy, out loginProxy, out passProxy);
            if (useProxy == true)
            {
                WebProxy proxy = new WebProxy("http://" + addressProxy + ":" + portProxy, true);
                proxy.Credentials = new NetworkCredential(loginProxy, passProxy);
                WebRequest.DefaultWebProxy = proxy;
            }

            WebClient web = new WebClient();
            String toPath = clFunc.AppPath + @"listFiles.txt";

            try
            {
                // If this download fails, the update stops before any program file is touched.
                web.DownloadFile(clFunc.connectFTP + @"listFiles.txt", toPath);
            }
            catch
            {
                web.Dispose();
                // Invoke blocks until the message is dismissed and Close has run, then the worker
                // returns.
                StopUpdate("При загрузке списка обновлений произошла ошибка!");
                return;
            }

            //читаем списко обновляемых файлов
            StreamReader SR = new StreamReader(toPath, Encoding.GetEncoding("Windows-1251"));
            //лист обновляемых файлов
            files = new List<fileForUpdate>();

            UpdateDetailPr(1, "Подготовка списка обновлений");
            while (SR.EndOfStream == false)
            {
                String str = SR.ReadLine();
                try
                {
                    // Each line holds a name, a type and an optional subfolder, separated by
                    // single spaces. For example, "lib.dll 2 plugins" gives NameFile lib.dll,
                    // TypeFile 2 and LocalPath plugins. A line with four or more fields keeps
                    // LocalPath empty. A line with a missing or non-numeric type throws, and the
                    // empty catch below drops it.
                    String[] arrStr = str.Split(' ');

                    fileForUpdate file = new fileForUpdate();
                    file.NameFile = arrStr[0];
                    file.TypeFile = Int32.Parse(arrStr[1]);
                    file.LocalPath = "";
                    if (arrStr.Length == 3)
                        file.LocalPath = arrStr[2];
                    file.LoadFile = false;
                    file.InstallFile = false;
                    //файлы, выходящие за пределы папки программы, пропускаются
                    if (!IsInsideFolder(clFunc.AppPath, file.NameFile))
                        continue;
                    // Both the subfolder alone and the subfolder joined with the name must stay
                    // inside AppPath. Otherwise the line is skipped.
                    if (file.LocalPath != "" &&
                        (!IsInsideFolder(clFunc.AppPath, file.LocalPath) ||
                         !IsInsideFolder(clFunc.AppPath, file.LocalPath + @"\" + file.NameFile)))
                        continue;
                    //добавляем в лист
                    files.Add(file);
                }
                catch { }
            }
            //закрывает файл со списком обновляемых файлов
            SR.Close();

            countFiles = files.Count;
            // This also happens when every line was malformed or pointed outside the program
            // folder.
            if (countFiles == 0)
            {
                web.Dispose();
                StopUpdate("Список обновлений пуст.");
                return;
            }


            //создается временная папка, в которую будут скачаны обновления
            UpdateMainPr(1, "Загрузка файлов");
            // Stage 1 uses the folder returned by clFunc.ExistFolder as the download target.
            updFolder = clFunc.ExistFolder();

            Int32 i = 0;
            foreach (fileForUpdate fileU in files)
            {
                try
                {
                    toPath = updFolder + fileU.NameFile;
                    web.DownloadFile(clFunc.connectFTP + fileU.NameFile, toPath);
                    // Only files marked here are installed in stage 2. A failed download shows a
                    // message and the loop continues with the next file.
                    fileU.LoadFile = true;
                }
                catch
                {
                    //при ошибке загрузки файла обновления (сообщение показывается в потоке окна)
                    this.Invoke(new MethodInvoker(delegate { MessageBox.Show("При загрузке файлов обновления произошла ошибка!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error); }));
                }
                // The step counter advances for every file, successful or not. Because it shows i
                // before the increment, the bar reaches countFiles - 1 after the last file.
                UpdateDetailPr(i, "Загрузка файлов");
                i++;
            }
            web.Dispose();


            UpdateMainPr(2, "Установка обновлений");
            i = 0;
            foreach (fileForUpdate fileU in files)
            {
                //файл, который не удалось загрузить, не устанавливается
                if (fileU.LoadFile == false)
                    continue;
                //откуда будем копировать
                String from = updFolder + fileU.NameFile;
                //куда будем копировать
                String to;
                // The destination is AppPath itself or a subfolder under it. update.exe goes
                // through File.Replace instead of File.Copy, which keeps the previous copy as
                // upd.exe; that relative name resolves against the current directory.
                if (fileU.LocalPath == "")
                {
                    to = clFunc.AppPath + fileU.NameFile;
                }
                else
                {
                    // Called before the file is copied into that subfolder.
                    clFunc.CreateSubFolder(fileU.LocalPath);
                    //куда будем копировать
                    to = clFunc.AppPath + fileU.LocalPath + @"\" + fileU.NameFile;
                }
                //заменяем старые файлы на новые
                if (fileU.NameFile != "update.exe")
                    File.Copy(from, to, true);
                else
                    File.Replace(from, to, "upd.exe", true);
                //если это данные, которые необходимо зарегистрировать
                if (fileU.TypeFile == 2)
                {
                    //выполняем регистрацию компонента
                    try
                    {
                        // /s runs regsvr32 silently, and the quotes keep paths with spaces intact.
                        // The process is not waited on, and a failure to start it is ignored.
                        Process.Start("regsvr32", "/s \"" + to + "\"");
                    }
                    catch { }
                }
                // Skipped files do not advance this counter, so the bar may stop short of
                // countFiles.
                UpdateDetailPr(i, "Установка файлов");
                i++;
            }

            UpdateMainPr(3, "Удаление временных файлов");
            //производим очистку временнной папки
            clFunc.DeleteSubFolder(updFolder);

            //обновление программы успешно завершено
            UpdateMainPr(4, "Программа успешно обновлена.");
        }

        /// <summary>
        /// Проверка, что относительный путь не выходит за пределы папки
        /// </summary>
        private static Boolean IsInsideFolder(String baseFolder, String relativePath)
        {
            // Example: with base C:\App and relative path ..\x.dll, full is C:\x.dll, which lacks
            // the prefix C:\App\, so the result is false.
            String root = Path.GetFullPath(baseFolder);
            // The trailing separator keeps a sibling folder such as C:\App2 from matching the root
            // C:\App.
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            String full = Path.GetFullPath(root + relativePath);
            // Case is ignored because Windows paths are case-insensitive.
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Сообщение об ошибке и закрытие окна (в потоке окна)
        /// </summary>
        private void StopUpdate(String text)
        {
            this.Invoke(new MethodInvoker(delegate
            {
                MessageBox.Show(text, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }));
        }

        /// <summary>
        /// Matches the signatures of UpdateMainPr and UpdateDetailPr, so each can re-invoke itself
        /// on the window's thread.
        /// </summary>
        private delegate void SetControlText(Int32 procent, String text);
        public void UpdateMainPr(Int32 procent, String value)
        {
            // Called from the worker thread: the call is re-issued through Invoke, which blocks
            // the worker until the UI work is done.
            if (pbMain.InvokeRequired == true)
            {
                SetControlText se = new SetControlText(UpdateMainPr);
                this.Invoke(se, new object[] { procent, value });
            }
            else
            {
                // procent must stay within 0 to 4, the range set in the constructor.
                pbMain.Value = procent;
                lblMain.Text = value;
                //ВЫПОЛНЯЕМ ДЕЙСТВИЕ В ЗАВИСИМОСТИ ОТ ВЫПОЛНЯЕМОГО ЭТАПА
                switch (procent)
                {
                    //НАЧАЛО ВЫПОЛНЕНИЯ
                    case 0:
                        // Two detail steps, 0 and 1, cover loading and parsing the list.
                        pbDetail.Maximum = 2;
                        pbDetail.Value = 0;
                        break;
                    //НАЧАЛО ЗАГРУЗКИ ФАЙЛОВ ОБНОВЛЕНИЯ
                    case 1:
                        pbDetail.Maximum = countFiles;
                        pbDetail.Value = 0;
                        break;
                    //НАЧАЛО УСТАНОВКИ ЗАГРУЖЕННЫХ ФАЙЛОВ
                    case 2:
                        pbDetail.Maximum = countFiles;
                        pbDetail.Value = 0;
                        break;
                    //НАЧАЛО УДАЛЕНИЯ ВРЕМЕННЫХ ФАЙЛОВ
                    case 3:
                        // No file-level steps are shown while the temporary folder is deleted.
                        pbDetail.Maximum = 0;
                        pbDetail.Value = 0;
                        break;
                    //ВЫПОЛНЕНИЕ ЗАВЕРШЕНО
                    case 4:
                        // Stage 4 is the only success exit: it shows the message and closes the
                        // form.
                        MessageBox.Show("Обновление успешно завершено!", "Выполнено", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Close();
                        break;
                }
            }
        }

        public void UpdateDetailPr(Int32 procent, String value)
        {
            if (pbDetail.InvokeRequired == true)
            {
                SetControlText se = new SetControlText(UpdateDetailPr);
                this.Invoke(se, new object[] { procent, value });
            }
            else
            {
                // procent must fall within the range set by the last UpdateMainPr call, for
                // example 0 to countFiles while files download.
                pbDetail.Value = procent;
                lblDetail.Text = value;
            }
        }
        
    }
}
