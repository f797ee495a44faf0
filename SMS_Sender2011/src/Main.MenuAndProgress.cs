using System;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;


namespace SMS_Sender2011
{
    public partial class Main : Form
    {
        #region Проверка загрузки базы данных на предметы ошибок
        /// <summary>
        /// проверка загрузки базы данных на предметы ошибок
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butCheckBD_Click(object sender, EventArgs e)
        {
            OleDbCommand CommComm = new OleDbCommand();
            CommComm.Connection = new OleDbConnection(mdlConst.connectBase);
            try
            {


                CommComm.Connection.Open();
                CommComm.CommandText = "delete * from tCustomer where  tCustomer.ID in (SELECT tCustomer.ID FROM tCustomer LEFT JOIN tGroupCustomer ON tCustomer.IDGroup = tGroupCustomer.ID WHERE (((tGroupCustomer.ID) Is Null)));";
                CommComm.ExecuteNonQuery();
                CommComm.Connection.Close();
            }
            catch
            {
                CommComm.Connection.Close();
                msgboxOKInform mboxErr = new msgboxOKInform("Ошибка проверки!", "Во время проверки базы данных произошла ошибка.", SMS_Sender2011.Properties.Resources.warning);
                mboxErr.ShowDialog();
                return;
            }
            string title = "Проверка закончена", text = "Проверка базы данных на наличие ошибок успешно закончена!\n Необходимо перезагрузить программу.";
            msgboxOKInform mboxOk = new msgboxOKInform(title, text);
            mboxOk.ShowDialog();
            Close();

        }
        #endregion

        #region Выгрузка в файл (работа с файлами)
        /// <summary>
        /// Кнопка для выгрузки адресной книги. Запуск события диалогового окна
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButUnloadDB_Click(object sender, EventArgs e)
        {
            clExcel.CreateExcelCopyOfBD();

            if (clExcel.PathFolder != "")
            {
                Process.Start("explorer", clExcel.PathFolder);
            }
        }
        #endregion

        #region Кнопки на панели свойства
        /// <summary>
        /// кнопка меню Sms для свойств
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbPropertySMS_CheckedChanged(object sender, EventArgs e)
        {
            grPropertyProxy.Visible = false;
            grPropertySMS.Visible = true;
            grPropertyMail.Visible = false;
        }
        /// <summary>
        /// кнопка меню Proxy для свойств
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbPropertyProxy_CheckedChanged(object sender, EventArgs e)
        {
            grPropertyProxy.Visible = true;
            grPropertySMS.Visible = false;
            grPropertyMail.Visible = false;
        }
        #endregion

        /// <summary>
        /// кнопка меню Выход из программы
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butMenuExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Меню

        /// <summary>
        /// кнопка меню Адресная книга для меню
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butMenuAdresBook_Click(object sender, EventArgs e)
        {
            panFormAdressBook.Visible = true;
            panSendSMS.Visible = false;
            panReportSendSMS.Visible = false;
            panSendMail.Visible = false;

            panProperty.Visible = false;
            panEvent.Visible = false;
            panHelp.Visible = false;
            panAbout.Visible = false;
        }
        /// <summary>
        /// кнопка меню Отправить СМС для меню
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butMenuSendSMS_Click(object sender, EventArgs e)
        {
            panFormAdressBook.Visible = false;
            panSendSMS.Visible = true;
            panReportSendSMS.Visible = false;
            panSendMail.Visible = false;

            panProperty.Visible = false;
            panEvent.Visible = false;
            panHelp.Visible = false;
            panAbout.Visible = false;
        }
        /// <summary>
        /// кнопка меню Отправленные СМС для меню
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butMenuReportSend_Click(object sender, EventArgs e)
        {
            panFormAdressBook.Visible = false;
            panSendSMS.Visible = false;
            panReportSendSMS.Visible = true;
            panSendMail.Visible = false;

            panProperty.Visible = false;
            panEvent.Visible = false;
            panHelp.Visible = false;
            panAbout.Visible = false;
        }
        /// <summary>
        /// кнопка меню о программе для меню
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butMenuAbout_Click(object sender, EventArgs e)
        {
            panFormAdressBook.Visible = false;
            panSendSMS.Visible = false;
            panReportSendSMS.Visible = false;
            panSendMail.Visible = false;

            panProperty.Visible = false;
            panEvent.Visible = false;
            panHelp.Visible = false;
            panAbout.Visible = true;
        }
        /// <summary>
        /// кнопка меню свойства для меню
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butMenuProperty_Click(object sender, EventArgs e)
        {
            panFormAdressBook.Visible = false;
            panSendSMS.Visible = false;
            panReportSendSMS.Visible = false;
            panSendMail.Visible = false;


            panProperty.Visible = true;
            panEvent.Visible = false;
            panHelp.Visible = false;
            panAbout.Visible = false;
        }
        /// <summary>
        /// кнопка меню Отправка писем для меню
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butMenuSendMail_Click(object sender, EventArgs e)
        {
            panFormAdressBook.Visible = false;
            panSendSMS.Visible = false;
            panReportSendSMS.Visible = false;
            panSendMail.Visible = true;


            panProperty.Visible = false;
            panEvent.Visible = false;
            panHelp.Visible = false;
            panAbout.Visible = false;
        }
        /// <summary>
        /// кнопка меню Помощь для меню
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butMenuHelp_Click(object sender, EventArgs e)
        {
            panFormAdressBook.Visible = false;
            panSendSMS.Visible = false;
            panReportSendSMS.Visible = false;
            panSendMail.Visible = false;


            panProperty.Visible = false;
            panEvent.Visible = false;
            panHelp.Visible = true;
            panAbout.Visible = false;


            try
            {
                SMS_Sender2011.wsUser.users webServ = new SMS_Sender2011.wsUser.users();

                string urlHelp = webServ.GetHelpString(resource.clResources.urlUpdateProgram);

                this.webHelp.Url = new Uri(urlHelp, UriKind.Absolute);
            }
            catch
            {
                return;
            }
        }
        #endregion




        #region Баланса кнопки и события.

        /// <summary>
        /// Обновление баланса при старте программы/
        /// </summary>
        /// <param name="showMsg">Вывод сообщения c балансом</param>
        private void UpdateBalanceSMS(bool showMsg)
        {
            decimal balance = clSMSC.GetBalance();
            lblBalance.Text = Math.Round(balance) + " СМС кредитов";
            if (showMsg)
            {
                string title = "Баланс обновлен:";
                string text = "Запрос выполнен. Ваш баланс - " + lblBalance.Text;
                msgboxOKInform mboxOk = new msgboxOKInform(title, text, Properties.Resources.warning);
                mboxOk.ShowDialog();
            }
        }

        /// <summary>
        /// обновление баланса по клику на надпись баланса
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblBalance_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            UpdateBalanceSMS(true);
        }
        /// <summary>
        /// Обновить баланс
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butUpdateBalance_Click(object sender, EventArgs e)
        {
            UpdateBalanceSMS(true);
        }
        /// <summary>
        /// Вход на сайт как всегда
        /// </summary>
        private void EnterToSite()
        {
            string login, pass;
            clProperty.GetLoginSMSC(out login, out pass);

            string urlEnterSite = resource.clResources.webCabinet + "enter.aspx?Login=" + Uri.EscapeDataString(login) + "&Password=" + Uri.EscapeDataString(pass);
            Process.Start(urlEnterSite);
        }
        /// <summary>
        /// вход на сайт по клику на надпись
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblEnterToSite_Click(object sender, EventArgs e)
        {
            EnterToSite();
        }
        #endregion
        #region Обновление
        /// <summary>
        /// Если новая версия программы, то запускается
        /// обновление. Программа закрывается.
        /// программа переносит файлы асновления на диск.
        /// @param sender - имя окошка
        /// @param e - имя события
        /// </summary>
        private void statBarNewVersion_Click(object sender, EventArgs e)
        {
            if (mdlConst.GetUpdateEXE())
            {
                SMS_Sender2011.wsUser.users webServ = new SMS_Sender2011.wsUser.users();
                string path = System.IO.Path.Combine(mdlConst.AppPath, "update.exe");  // a "\\" path gave the updater under Mono the folder above as its base, without its libraries

                string urlExe = webServ.GetUpdateString(resource.clResources.urlUpdateProgram);

                Process.Start(path, urlExe);
                Close();
            }
            else
            {
                mMessageBox mMsg = new mMessageBox();
                mMsg.MBShowOKInfo("ВНИМАНИЕ!!!", "Во время обновления обнаружена ошибка! " + "\r\n" + " " + "\r\n" + "Проверьте настройки антивируса или обратитесь в техподдержку");
            }
        }
        #endregion

        #region Процедуры по очистке отчетов
        /// <summary>
        /// Очистка отчетов
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butClearReport_Click(object sender, EventArgs e)
        {
            frmDeleteInfoSend frmDelete = new frmDeleteInfoSend();
            frmDelete.ShowDialog();
        }
        #endregion

        #region Событие меню отправка писем
        /// <summary>
        /// Кнопка меню по панели событий
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butMenuEvent_Click(object sender, EventArgs e)
        {
            panFormAdressBook.Visible = false;
            panSendSMS.Visible = false;
            panReportSendSMS.Visible = false;
            panSendMail.Visible = false;

            panProperty.Visible = false;
            panEvent.Visible = true;
            panHelp.Visible = false;

            panAbout.Visible = false;

        }
        #endregion

        #region Динамический прогресс

        /// <summary>
        /// Делаем процесс загрузки
        /// </summary>
        /// <param name="o">Параметры, передаваемые функции</param>
        private void ProgressForm(Object o)
        {
            if (this.InvokeRequired)
            {
                ShowProgressForm sd = new ShowProgressForm(ProgressForm);
                this.Invoke(sd, new object[] { o });
            }
            else
            {
                pf = new frmProgress();

                pf.stopPr = new frmProgress.clickStop(StopLoad);
                pf.pausePr = new frmProgress.clickPause(PauseLoad);

                pf.pbProcess.Step = 1;
                pf.pbProcess.Minimum = 0;
                pf.pbProcess.Value = 0;
                pf.pbProcess.Maximum = ProcessCount;
                pf.closePr = new frmProgress.frmClose(closeFrmProgress);
                pf.AftClosePr = new frmProgress.frmAfterClose(AftProceccClose);
                pf.ShowDialog();
            }
        }
        /// <summary>
        /// меняем значения на форме прогресса
        /// </summary>
        /// <param name="procent">процент, который в итоге был выполнен</param>
        /// <param name="count_error">количество ошибок при выполнении</param>
        private void SetRowCount(int procent, int count_error)
        {
            if (!pf.lblProgress.InvokeRequired)
            {
                string errorStr = ".";
                if (count_error != 0)
                {
                    errorStr = "(" + count_error + " ошибок)" + ".";
                }
                pf.lblProgress.Text = "Обработано " + procent + " записей из " + ProcessCount + " возможных" + errorStr;
                pf.pbProcess.Value = procent;
            }
            else
            {
                ChangeLabelTextDelegate del = new ChangeLabelTextDelegate(SetRowCount);
                Invoke(del, new object[] { procent, count_error });
            }
        }

        /// <summary>
        /// Делегат паузы формы прогресса
        /// </summary>
        private delegate void PauseProgressForm(object o);
        /// <summary>
        /// Делегат по отображению формы прогресса
        /// </summary>
        /// <param name="o"></param>
        private delegate void ShopProgressForm(object o);
        /// <summary>
        /// Делегат по отображению формы прогресса
        /// </summary>
        /// <param name="o"></param>
        private delegate void ShowProgressForm(object o);
        /// <summary>
        /// Отмена процесса и закрытие формы.
        /// </summary>
        private void StopLoad()
        {
            if (pf.pause)
            {
                                string title = "Внимание!:";
                string text = "Процесс уже приостановлен, для полной отмены нажмите кнопку продолжить и, затем, нажмите эту кнопку.";
                msgboxOKInform mboxok = new msgboxOKInform(title, text, SMS_Sender2011.Properties.Resources.warning);
                mboxok.ShowDialog();
                return;
            }
            newThread.Suspend();

            string titleBox = "Внимание!";
            string textBox = "Вы уверены, что хотите прервать процесс обаботки данных?";
            msgboxYesNo mboxYesNo = new msgboxYesNo(titleBox, textBox);

            if(mboxYesNo.ShowDialog()==DialogResult.OK)
            {
                newThread.Resume();
                newThread.Abort();
                pf.closePr();
            }
            else
            {
                newThread.Resume();
            }
        }
        /// <summary>
        /// скрытие формы прогресса
        /// </summary>
        private void closeFrmProgress()
        {
            // A short run ends before ProgressForm shows the new window: wait for it, then close it on its own thread.
            while (!pf.Visible || !pf.IsHandleCreated) Thread.Sleep(20);
            pf.Invoke(new MethodInvoker(delegate { pf.DialogResult = DialogResult.OK; }));
        }
        /// <summary>
        /// нажатие кнопки паузы
        /// </summary>
        private void PauseLoad()
        {
            if (pf.pause)
            {
                pf.ButPP.Image = Properties.Resources.PauseHS;
                newThread.Resume();
            }
            else
            {
                pf.ButPP.Image = Properties.Resources.PlayHS;
                newThread.Suspend();
            }
            pf.pause = !pf.pause;
        }
        /// <summary>
        /// Обновление данных на формах после проведения событий на форме прогрессb=bar
        /// </summary>
        private void AftProceccClose()
        {
            if (ProcessProc == 0)
            {
                LoadSMSToSend();
                mdlConst.dtCustomerToSMS = null;
                txtPhoneSend.Text = "";
            }
            else
                if (ProcessProc == 1)
                {
                    LoadSMSToSend();
                    LoadReportSendedSMS();
                }
                else
                    if (ProcessProc == 2)
                    {
                        LoadReportSendedSMS();
                    }
        }
        #endregion

        private delegate void ChangeLabelTextDelegate(int procent, int count_error);

        private void pbLogo_Click(object sender, EventArgs e)
        {
            clProperty.SmallMenu = !clProperty.SmallMenu;
            SetSmallMenu(true);
        }


        #region Заглавие формы

        /// <summary>
        /// Создаем заглавие формы
        /// </summary>
        private void CreateMainFrmCaption()
        {
            string LoginSMSC, PasswordSMSC;
            clProperty.GetLoginSMSC(out LoginSMSC, out PasswordSMSC);
            if (LoginSMSC == "")
            {
                Text = resource.clResources.NameProgramInMainWindow;
            }
            else
            {
                Text = resource.clResources.NameProgramInMainWindow + "; Логин - " + LoginSMSC;
            }

            Text = Text + "; " + clLocalTime.GetNameSelectZone();
        }
        #endregion
    }
}
