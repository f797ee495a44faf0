/*
 * Handles the main form's queue of prepared SMS, the report of sent messages and the program
 * settings page. Editing or deleting a queued row writes through clTempSMS and then reloads the
 * grid with LoadSMSToSend. Sending and status refresh each start a worker thread and queue
 * ProgressForm on the thread pool. The single or packet worker is chosen from the stored settings.
 * The workers share the form fields ProcessCount, ProcessPercent, ProcessError and ProcessProc,
 * open their own OleDb connection, report through SetRowCount and end with pf.closePr.
 * LoadProperty fills the settings controls and SaveProperty writes them back, while a few controls
 * also save themselves as soon as they change.
 */
namespace SMS_Sender2011
{
    using System;
    using System.Data;
    using System.Drawing;
    using Microsoft.Win32;
    using System.Windows.Forms;
    using System.Threading;
    using System.Data.OleDb;
    using System.Collections;
    using SMS_Sender2011.wsOutput;
    using SMS_Sender2011.wsOutputPacket;
    using SMS_Sender2011.wsUser;
    using Message = SMS_Sender2011.wsOutput.Message;
    
    public partial class Main : System.Windows.Forms.Form 
    {
        #region "Element_Click"

        // Редактирование СМС в списке рассылок
        private void OpenEditSendSMS()
        {
            // Получить id сообщения
            string MsgID = dgSMSToSend.SelectedItemID;
            
            // Открыть форму редактирования
            frmEditSMS EditSMS = new frmEditSMS();
            // The fields are copied from the grid's current row, so a row must be selected. MsgID
            // above comes from the same selection and is the key the update below writes to.
            EditSMS.txtPhoneSend.Text = dgSMSToSend.dgvMain.CurrentRow.Cells["PhoneCust"].Value.ToString();
            EditSMS.cbAdressOtpr.Text = dgSMSToSend.dgvMain.CurrentRow.Cells["NameAddress"].Value.ToString();
            EditSMS.txtTextSMS.Text = dgSMSToSend.dgvMain.CurrentRow.Cells["TextSMS"].Value.ToString();
            // IsFlash is stored as text that bool.Parse must read as True or False, and any other
            // text throws here.
            EditSMS.chkFlash.Checked = bool.Parse(dgSMSToSend.dgvMain.CurrentRow.Cells["IsFlash"].Value.ToString());
            EditSMS.txtTimeLife.Text = dgSMSToSend.dgvMain.CurrentRow.Cells["TimeLife"].Value.ToString();
            // A null or blank IsDate means the message has no scheduled time, and the schedule
            // checkbox keeps its default state.
            if ((dgSMSToSend.dgvMain.CurrentRow.Cells["IsDate"].Value != null) && (dgSMSToSend.dgvMain.CurrentRow.Cells["IsDate"].Value.ToString() != ""))
            {
                EditSMS.chkSetTime.Checked = true;
                EditSMS.dtTimeSend.Value = DateTime.Parse(dgSMSToSend.dgvMain.CurrentRow.Cells["IsDate"].Value.ToString());
            }

            // Nothing is written unless the dialog returns OK.
            if (EditSMS.ShowDialog() == DialogResult.OK)
            {
                // The phone is saved as normalized by mdlConst.GetPhoneFromString, not as the raw
                // text in the box.
                string Phone = mdlConst.GetPhoneFromString(EditSMS.txtPhoneSend.Text, out bool err);
                string SendSMSText = EditSMS.txtTextSMS.Text;

                // Transliteration happens before counting, so CountSMS matches the text that is
                // actually stored.
                if (EditSMS.chkTranslit.Checked == true)
                {
                    SendSMSText = mdlConst.TranslitSMS(SendSMSText);
                }

                // The part count is saved with the row, and the packet sender later reads it back
                // from the CountSMS column.
                int CountSMS = clPropertySMS.GetCountSMS(SendSMSText);

                int TimeLife = mdlConst.GetIntFromStr(EditSMS.txtTimeLife.Text);

                // TimeSend is SQL text. The literal null clears any schedule, and otherwise
                // GetSQLDateTime formats the picker value.
                string TimeSend = "null";
                if (EditSMS.chkSetTime.Checked == true)
                {
                    TimeSend = mdlConst.GetSQLDateTime(EditSMS.dtTimeSend.Value);
                }

                // UpdateRowSMS rewrites every editable field of the row keyed by MsgID. The grid
                // is then reloaded so that it shows the stored values.
                clTempSMS.UpdateRowSMS(MsgID, Phone, EditSMS.cbAdressOtpr.Text, CountSMS, SendSMSText, EditSMS.chkFlash.Checked, TimeLife, TimeSend);
                LoadSMSToSend();
            }
        }

        private void butEditSendSMS_Click(object sender, System.EventArgs e)
        {
            OpenEditSendSMS();
        }

        private void butDelSendSMS_Click(object sender, System.EventArgs e)
        {
            // The selected queued row is deleted without confirmation, and the grid is reloaded.
            string MsgID = dgSMSToSend.SelectedItemID;
            clTempSMS.DeleteRowSMS(MsgID);
            LoadSMSToSend();
        }

        private void butDelAllSMSToSend_Click(object sender, System.EventArgs e)
        {
            string Cap = "Удаление СМС сообщений";
            string Mess = "Подтвердите выполнение процедуры удаления всех СМС сообщений, подготовленных к отправке.";
            msgboxYesNo msg = new msgboxYesNo(Cap, Mess);
            // All queued messages are removed only after the user confirms.
            if (msg.ShowDialog() == DialogResult.OK)
            {
                clTempSMS.DeleteAllSMS();
                LoadSMSToSend();
            }
        }

        // Отправка сообщений
        private void butSendSMSStart_Click(object sender, System.EventArgs e)
        {
            int SummCount;
            int CountSend;
            // SummCount is the number of queued messages and CountSend the credits they need. Both
            // feed the confirmation text, and CountSend also feeds the balance check.
            clTempSMS.GetSummSendSMS(out SummCount, out CountSend);
            string Cap = "Отправка СМС сообщений";
            string Mess = "Всего сформировано " + SummCount.ToString() + " СМС Сообщений общей стоимостью " + CountSend.ToString() + " СМС-кредитов.\n\rПодтвердите выполнение процедуры отправки всех СМС сообщений.";
            msgboxYesNo msg = new msgboxYesNo(Cap, Mess);
            if (msg.ShowDialog() == DialogResult.OK)
            {
                // The needed credits are compared with the value clSMSC.GetBalance returns. If
                // they exceed it, only an information box is shown and no worker starts.
                if (CountSend > clSMSC.GetBalance())
                {
                    Cap = "Отправка СМС сообщений";
                    Mess = "Вашего баланса недостаточно для сформированной рассылки!";
                    msgboxOKInform msgIn = new msgboxOKInform(Cap, Mess);
                    msgIn.ShowDialog();
                }
                else
                {
                    // The login and password go into form fields because the worker threads read
                    // LoginUserNow and PasswordUserNow.
                    clProperty.GetLoginSMSC(out LoginUserNow, out PasswordUserNow);
                    // The progress counters are reset here so a second run starts from zero.
                    // ProcessProc is 1 for sending and 2 for the status refresh.
                    ProcessCount = SummCount;
                    ProcessPercent = 0;
                    ProcessError = 0;
                    ProcessProc = 1;
                    // The flag selects packet or single sending, and the out value sets the packet
                    // size used by SendingPacketPreparedSMS.
                    // A packet size below 1 would never fill a packet, so such a setting sends singly.
                    if (clProperty.GetUsingPacket(out CountSMSInPacket) == true && CountSMSInPacket > 0)
                    {
                        threadDelegate = new ThreadStart(SendingPacketPreparedSMS);
                    }
                    else
                    {
                        threadDelegate = new ThreadStart(SendingPreparedSMS);
                    }
                    // The worker is started first and ProgressForm is queued after it. The worker
                    // ends the progress display itself through pf.closePr.
                    newThread = new Thread(threadDelegate);
                    newThread.Start();
                    ThreadPool.QueueUserWorkItem(new WaitCallback(ProgressForm));
                }
            }
        }

        /// <summary>
        /// This is the worker for single sending. It walks every row of the queue grid and sends
        /// each message alone through the wsOutput Message client. It moves each result between
        /// local tables through one shared OleDb command.
        /// </summary>
        private void SendingPreparedSMS()
        {
            bool Err = false;
            OleDbCommand OleComm = new OleDbCommand();
            OleComm.Connection = new OleDbConnection(mdlConst.connectBase);
            OleComm.Connection.Open();
            try
            {
                string ID;

                string ErrorMessage = "";
                // The selected zone value is read once and used with GetMoscowTime for every
                // scheduled row.
                int MSz = clLocalTime.GetValueSelectZone();

                // One service client is reused for all rows.
                Message SendSMS = new Message();

                for (int i = 0; i < dgSMSToSend.dgvMain.Rows.Count; i++)
                {
                    DataGridViewRow Row = dgSMSToSend.dgvMain.Rows[i];
                    string Phone = Row.Cells["PhoneCust"].Value.ToString();
                    string AdressName = Row.Cells["NameAddress"].Value.ToString();
                    string TextSMS = Row.Cells["TextSMS"].Value.ToString();
                    bool IsFlash = bool.Parse(Row.Cells["isFlash"].Value.ToString());
                    Row.Cells["TimeLife"].ValueType = typeof(string);
                    // TryParse is used here, so an empty or non-numeric TimeLife sends 0 instead
                    // of throwing.
                    int.TryParse(Row.Cells["TimeLife"].Value.ToString(), out int TimeLife);
                    string GetMess = "";

                    // An empty isDate sends the message at once with SendSMS_2. Otherwise the cell
                    // must hold a DateTime, which is converted by clLocalTime.GetMoscowTime with
                    // MSz and sent with SendSMSDate_2.
                    if (Row.Cells["isDate"].Value.ToString() == "")
                    {
                        GetMess = SendSMS.SendSMS_2(LoginUserNow, PasswordUserNow, Phone, AdressName, TextSMS, IsFlash, TimeLife, out ErrorMessage);
                    }
                    else
                    {
                        // The direct cast throws if the cell holds anything other than a DateTime.
                        DateTime TimeSend = clLocalTime.GetMoscowTime((DateTime)Row.Cells["isDate"].Value, MSz);
                        GetMess = SendSMS.SendSMSDate_2(LoginUserNow, PasswordUserNow, Phone, AdressName, TextSMS, IsFlash, TimeLife, TimeSend, out ErrorMessage);
                    }

                    ID = Row.Cells["id"].Value.ToString();

                    // A non-empty reply counts as success and is stored as the first value of the
                    // sent-table row, just as the packet path stores GuidMessage. An empty reply
                    // leaves ErrorMessage to describe the failure, and that text is written onto
                    // the queued row.
                    if (GetMess != "")
                    {
                        // НЕТ ошибке - очищаем список рассылок и заносим в отправленные
                        clTempSMS.CommDeleteRowSMS(OleComm, ID);
                        clSendedSMS.CommAddRowSMS(OleComm, GetMess, Phone, AdressName, Row.Cells["CountSMS"].Value.ToString(), TextSMS);
                    }
                    else
                    {
                        // ОШИБКА 'GetMess'
                        clTempSMS.CommUpdateErrRowSMS(OleComm, ID, ErrorMessage);

                        ProcessError += 1;
                    }
                    // SetRowCount receives the processed count before this row is added to it.
                    SetRowCount(ProcessPercent, ProcessError);
                    ProcessPercent += 1;
                }
            }
            catch
            {
                // An exception ends the whole loop. Rows handled before it have already been moved
                // or marked, later rows stay in the queue unchanged, and the summary below is
                // skipped.
                Err = true;

                string Cap1 = "Ошибка отправки!";
                string Mess1 = "Во время выполнения рассылки СМС сообщений произошла ошибка. Проверьте подключение к сети Интернет.";
                msgboxOKInform msgIn = new msgboxOKInform(Cap1, Mess1, SMS_Sender2011.Properties.Resources.warning);
                // Shown on the main window's thread: a worker pumping its own message loop crashes Mono's X11 driver.
                Invoke(new MethodInvoker(delegate { msgIn.ShowDialog(); }));
            }

            // The summary depends only on ProcessError. With no errors, every row was moved to the
            // sent table.
            if (!Err)
            {
                string Capt;
                string Mess;
                Image Img;
                if (ProcessError == 0)
                {
                    Capt = "Отправка СМС";
                    Mess = "Отправка СМС сообщений успешно завершена";
                    Img = SMS_Sender2011.Properties.Resources.sms_b;
                }
                else
                {
                    Capt = "При отправке СМС произошли ошибки:";
                    Mess = "Неотправленные СМС сообщения отправились в списке рассылок. Причины воникновения ошибок описаны напротив каждой сформированной смс.";
                    Img = SMS_Sender2011.Properties.Resources.warning;
                }
                msgboxOKInform msgIn = new msgboxOKInform(Capt, Mess, Img);
                Invoke(new MethodInvoker(delegate { msgIn.ShowDialog(); }));
            }
            // The connection is closed and the progress display is ended after both outcomes of
            // the try block.
            OleComm.Connection.Close();
            pf.closePr();
        }

        /// <summary>
        /// This is the worker for packet sending. It groups queued rows into packets of
        /// CountSMSInPacket, sends each packet in one OutMessagePacket call and applies the result
        /// for each message to the local tables.
        /// </summary>
        private void SendingPacketPreparedSMS()
        {
            // aPackSMS collects the current packet and is emptied after each send.
            ArrayList aPackSMS = new ArrayList();
            USMessageSMS[] MessPack;
            USMessageSMSAnswer[] MessResult;
            USMessageSMS OneSMS;
            bool Err = false;
            OleDbCommand OleComm = new OleDbCommand();
            OleComm.Connection = new OleDbConnection(mdlConst.connectBase);
            OleComm.Connection.Open();

            string GuidID, ID;
            bool ErrorSend;

            int MSz = clLocalTime.GetValueSelectZone();
            int Num;

            string ErrorMessage = "";
            OutMessagePacket SendPackSMS = new OutMessagePacket();

            // The outer loop has no step of its own. The inner loop moves i forward once per row,
            // so each pass takes up to CountSMSInPacket rows; the send button starts this method
            // only when that value is at least 1. With 25 queued rows and a packet size of 10, the
            // packets hold 10, 10 and 5 messages.
            try
            {
                for (int i = 0; i < dgSMSToSend.dgvMain.Rows.Count;)
                {
                    DataGridViewRow Row = dgSMSToSend.dgvMain.Rows[i];

                    // Num counts the messages in the current packet and becomes their
                    // NumberInPacket. The second test stops the last, shorter packet at the end of
                    // the grid.
                    for (Num = 0; (Num < CountSMSInPacket) & i < dgSMSToSend.dgvMain.Rows.Count; Num += 1)
                    {
                        OneSMS = new USMessageSMS();
                        OneSMS.IDMessage = Row.Cells["id"].Value.ToString();
                        OneSMS.Destination = Row.Cells["PhoneCust"].Value.ToString();
                        OneSMS.Source = Row.Cells["NameAddress"].Value.ToString();
                        OneSMS.TextMessage = Row.Cells["TextSMS"].Value.ToString();
                        OneSMS.CountSMS = int.Parse(Row.Cells["CountSMS"].Value.ToString());
                        // Unlike the single path, CountSMS and TimeLife go through int.Parse, so a
                        // blank or non-numeric cell throws and ends the whole run.
                        OneSMS.TTLSMS = int.Parse(Row.Cells["TimeLife"].Value.ToString());
                        OneSMS.NumberInPacket = Num;
                        // DTAllowSince is set only for scheduled rows, and otherwise keeps its
                        // USMessageSMS default.
                        if (Row.Cells["isDate"].Value.ToString() != "")
                        {
                            DateTime TimeSend = (DateTime)Row.Cells["isDate"].Value;
                            OneSMS.DTAllowSince = clLocalTime.GetMoscowTime(TimeSend, MSz);
                        }
                        aPackSMS.Add(OneSMS);

                        // Row moves to the next grid row only while i is in range. After the last
                        // row, the loop condition fails before Row is read again.
                        i += 1;
                        if (i < dgSMSToSend.dgvMain.Rows.Count)
                        {
                            Row = dgSMSToSend.dgvMain.Rows[i];
                        }
                    }

                    // The ArrayList is copied to a typed array because SendPacketSMS takes
                    // USMessageSMS[].
                    MessPack = new USMessageSMS[aPackSMS.Count];
                    aPackSMS.CopyTo(MessPack);

                    // Отправляем пакет смс
                    SendPackSMS.SendPacketSMS(LoginUserNow, PasswordUserNow, 1, MessPack, out MessResult, out ErrorMessage);

                    // Результаты рассылки
                    for (int Z = 0; Z < MessResult.Length; Z++)
                    {
                        // Result Z is paired with MessPack[Z] for the phone, sender and text, so
                        // this relies on results coming back in packet order. The row key comes
                        // from the result's IDMessage, which was sent as the row's id.
                        GuidID = MessResult[Z].GuidMessage;
                        ID = MessResult[Z].IDMessage;
                        ErrorSend = MessResult[Z].ErrorSend;

                        if (ErrorSend == false)
                        {
                            // НЕТ ошибке - очищаем список рассылок и заносим в отправленные
                            clTempSMS.CommDeleteRowSMS(OleComm, ID);
                            // The credits recorded are the CountSMS the service returned, not the
                            // value that was sent.
                            clSendedSMS.CommAddRowSMS(OleComm, GuidID, MessPack[Z].Destination, MessPack[Z].Source, MessResult[Z].CountSMS.ToString(), MessPack[Z].TextMessage);
                        }
                        else
                        {
                            // ОШИБКА 'ErrorSend'
                            clTempSMS.CommUpdateErrRowSMS(OleComm, ID, MessResult[Z].ErrorMSG);
                            ProcessError += 1;
                        }
                        // ProcessPercent advances once per result, while SetRowCount runs once per
                        // packet after all its results are applied.
                        ProcessPercent += 1;
                    }
                    // The list must be cleared because it is reused for the next packet.
                    aPackSMS.Clear();
                    SetRowCount(ProcessPercent, ProcessError);
                }
            }
            catch
            {
                // As in the single path, packets already applied stay applied, the remaining rows
                // stay queued and the summary is skipped.
                Err = true;

                string Cap1 = "Ошибка отправки!";
                string Mess1 = "Во время выполнения рассылки СМС сообщений произошла ошибка. Проверьте подключение к сети Интернет.";
                msgboxOKInform msgIn = new msgboxOKInform(Cap1, Mess1, SMS_Sender2011.Properties.Resources.warning);
                Invoke(new MethodInvoker(delegate { msgIn.ShowDialog(); }));
            }

            if (!Err)
            {
                string Capt;
                string Mess;
                Image Img;
                if (ProcessError == 0)
                {
                    Capt = "Отправка СМС";
                    Mess = "Отправка СМС сообщений успешно завершена";
                    Img = SMS_Sender2011.Properties.Resources.sms_b;
                }
                else
                {
                    Capt = "При отправке СМС произошли ошибки:";
                    Mess = "Неотправленные СМС сообщения отправились в списке рассылок. Причины воникновения ошибок описаны напротив каждой сформированной смс.";
                    Img = SMS_Sender2011.Properties.Resources.warning;
                }
                msgboxOKInform msgIn = new msgboxOKInform(Capt, Mess, Img);
                Invoke(new MethodInvoker(delegate { msgIn.ShowDialog(); }));
            }
            OleComm.Connection.Close();
            pf.closePr();

        }
        #endregion

        #region "Отчет об отправленных сообщениях"
        /// <summary>
        ///  Создание таблицы-источника для отчетна отправленные сообщения
        /// </summary>
        /// <remarks></remarks>
        private void LoadReportSendedSMS()
        {
            // The grid and the summary use the same date range, but only the grid query gets the
            // three status checkboxes. The labels therefore count every message in the range,
            // whatever is ticked. The fourth argument is false here and true when printing.
            dgOtprSMS.OpenTable(mdlConst.connectBase, clOtprSMS.OtprSMS_SQL(dtHomeRepSMS.Value, dtEndRepSMS.Value, false, chkSended.Checked, chkQueue.Checked, chkError.Checked), clOtprSMS.OtprSMS_Columns());
            clOtprSMS.GetSummOtprSMS(dtHomeRepSMS.Value, dtEndRepSMS.Value, out int AllCount, out int SumSMS, out int Dost, out int Och, out int Err);
            dgOtprSMS.TextGroupBox = "Отправлено " + AllCount.ToString() + " смс. Кол-во СМС кредитов - " + SumSMS.ToString() + ".";
            lblReportAll.Text = AllCount.ToString();
            lblReportAllSMS.Text = SumSMS.ToString();
            lblReportDost.Text = Dost.ToString();
            lblReportOch.Text = Och.ToString();
            lblReportErr.Text = Err.ToString();
        }

        /// <summary>
        ///  Обработчик события смены даты в отчете оттправленных сообщений
        /// </summary>
        /// <remarks></remarks>
        private void dtHomeRepSMS_CloseUp(object sender, System.EventArgs e)
        {
            LoadReportSendedSMS();
        }

        private void butUpdateStatusSMS_Click(object sender, System.EventArgs e)
        {  
            bool bSetProxy = false;
            // When mdlConst.inet() reports no connection, the user may still choose to continue.
            // Declining ends the handler with nothing changed.
            if (mdlConst.inet() == true)
            {
                bSetProxy = true;
            }
            else
            {
                string Cap = "Внимание";
                string Mess = "Внимание! Возможно отсутствует подключение к сети Интернет. Вы хотите продолжить?";
                msgboxYesNo msgNI = new msgboxYesNo(Cap, Mess);
                if (msgNI.ShowDialog() == DialogResult.OK)
                {
                    bSetProxy = true;
                }
            }

            if (bSetProxy == true)
            {
                // Устанавливаем параметры proxy
                clProperty.GetSettingsProxy(out bool UP, out string IPAdress, out string Port, out string Users, out string Pass);
                // The proxy is installed as WebRequest.DefaultWebProxy, so it applies process-wide
                // to later requests that use the default proxy, and local addresses bypass it.
                // When proxy use is off, any earlier default is left as it was.
                if (UP == true)
                {
                    string ProxyUrl = "http://" + IPAdress + ":" + Port;
                    System.Net.WebProxy myProxy = new System.Net.WebProxy(ProxyUrl, true);
                    myProxy.Credentials = new System.Net.NetworkCredential(Users, Pass);
                    System.Net.WebRequest.DefaultWebProxy = myProxy;
                }

                // Запрос таблицы отправленных ID
                int CountQuery = 0;
                // dtQueryStatusSMS is a form field so the worker thread can read it. An empty
                // result starts no worker and shows nothing.
                dtQueryStatusSMS = clOtprSMS.TableQueryStatus(dtHomeRepSMS.Value, dtEndRepSMS.Value, out CountQuery);
                if (CountQuery == 0) { return; }

                ProcessCount = CountQuery;
                ProcessPercent = 0;
                ProcessProc = 2;
                // выполняем в отдельном потоке новый метод
                // A query packet size below 1 would never fill a packet, so such a setting queries one message at a time.
                if (clProperty.GetUsingPacketQuery() > 0) { threadDelegate = new ThreadStart(UpdStatusSMSPacket); }
                else { threadDelegate = new ThreadStart(UpdStatusSMS); }

                // As with sending, the worker starts first and the progress form is queued after
                // it. The worker closes the progress form when it finishes.
                newThread = new Thread(threadDelegate);
                newThread.Start();
                ThreadPool.QueueUserWorkItem(new WaitCallback(ProgressForm));
            }
        }

        /// <summary>
        ///  Получение статусов СМС и обновление их в журнале
        /// </summary>
        /// <remarks>Работает в отедельном потоке.</remarks>
        private void UpdStatusSMS()
        {
            // Each worker opens its own connection before the try block and closes it at the end.
            OleDbCommand OleComm = new OleDbCommand();
            OleComm.Connection = new OleDbConnection(mdlConst.connectBase);
            OleComm.Connection.Open();
            int NErr = 0;
            // Credentials come straight from settings here, not from LoginUserNow.
            clProperty.GetLoginSMSC(out string Login, out string Pass);
            try
            {
                foreach (DataRow Row in dtQueryStatusSMS.Rows)
                {
                    // The inner try counts a failing row in NErr and lets the loop go on with the
                    // next row.
                    try
                    {
                        object NumRow = Row["id"];
                        string IDSMS = Row["id_sms"].ToString();
                        Message Message_ = new Message();
                        string GetMess = Message_.GetStatusSMS(Login, Pass, IDSMS, out string ErrorMessage);
                        // Service codes are mapped to journal codes as follows: 4 becomes 2, 2 or
                        // 8 become 1, and 1 becomes 0. Anything else, an empty reply included,
                        // becomes 3.
                        if (GetMess == "4")
                        {
                            GetMess = "2";
                        }
                        else
                        {
                            if (GetMess == "2" || GetMess == "8")
                            {
                                GetMess = "1";
                            }
                            else
                            {
                                if (GetMess == "1")
                                {
                                    GetMess = "0";
                                }
                                else
                                {
                                    GetMess = "3";
                                }
                            }
                        }
                        // GetMess is one of the digits 0 to 3 at this point. The row is matched on
                        // the journal id, which is passed as a parameter.
                        OleComm.CommandText = "UPDATE GurnalSMS SET GurnalSMS.STATUS = " + GetMess + " WHERE GurnalSMS.id = ?;";
                        // The parameters are cleared because the same command object serves every
                        // row.
                        OleComm.Parameters.Clear();
                        OleComm.Parameters.AddWithValue("@id", NumRow);
                        OleComm.ExecuteNonQuery();

                    }
                    catch
                    {
                        NErr += 1;
                    }
                    SetRowCount(ProcessPercent, NErr);
                    ProcessPercent += 1;
                }
            }
            catch
            {
                string Cap1 = "Ошибка обновления!";
                string Mess1 = "Во время выполнения обновления статусов СМС сообщений произошла ошибка. Проверьте подключение к сети Интернет.";
                msgboxOKInform msgIn = new msgboxOKInform(Cap1, Mess1, SMS_Sender2011.Properties.Resources.warning);
                msgIn.ShowDialog();
            }

            OleComm.Connection.Close();
            pf.closePr();
        }

        /// <summary>
        /// This is the worker for the packet status refresh. It sends the id_sms values in groups
        /// of the stored query packet size. It writes each returned status to every journal row
        /// whose id_sms equals the returned GuidMessage.
        /// </summary>
        private void UpdStatusSMSPacket()
        {
            int CountPacket = clProperty.GetUsingPacketQuery();
            // The request table has one string column, GuidMessage, holding the ids of the current
            // group. It is cleared before each group.
            DataTable dtSMSPack = new DataTable("q");
            dtSMSPack.Columns.Add("GuidMessage", typeof(string));

            OleDbCommand OleComm = new OleDbCommand();
            OleComm.Connection = new OleDbConnection(mdlConst.connectBase);
            OleComm.Connection.Open();
            int NErr = 0;
            clProperty.GetLoginSMSC(out string Login, out string Pass);
            try
            {
                for (int i = 0; i < dtQueryStatusSMS.Rows.Count;)
                {
                    int j = 0;
                    dtSMSPack.Rows.Clear();
                    // Both i and j advance together. With 25 ids and a packet size of 10, the
                    // groups hold 10, 10 and 5.
                    while (j < CountPacket && i < dtQueryStatusSMS.Rows.Count)
                    {
                        dtSMSPack.Rows.Add(dtQueryStatusSMS.Rows[i]["id_sms"].ToString());
                        j += 1;
                        i += 1;
                    }
                    OutMessagePacket OutPack = new OutMessagePacket();
                    // The loop below reads the GuidMessage and StatusMessage columns of dtStatus.
                    OutPack.GetStatusPacketSMS(Login, Pass, dtSMSPack, out DataTable dtStatus, out string ErrorMessage);

                    foreach (DataRow dRow in dtStatus.Rows)
                    {
                        string Status = dRow["StatusMessage"].ToString();
                        // The mapping matches the single path, except that 3 also becomes 1 here.
                        if (Status == "4")
                        {
                            Status = "2";
                        }
                        else
                        {
                            if (Status == "2" || Status == "8" || Status == "3")
                            {
                                Status = "1";
                            }
                            else
                            {
                                if (Status == "1")
                                {
                                    Status = "0";
                                }
                                else
                                {
                                    Status = "3";
                                }
                            }
                        }
                        // Status is always one of the digits 0 to 3 after the mapping, so only a
                        // digit is put into the SQL text. The id is passed as a parameter.
                        OleComm.CommandText = "UPDATE GurnalSMS SET GurnalSMS.STATUS = " + Status + " WHERE GurnalSMS.id_sms = ?;";
                        OleComm.Parameters.Clear();
                        OleComm.Parameters.AddWithValue("@id_sms", dRow["GuidMessage"].ToString());
                        OleComm.ExecuteNonQuery();
                    }
                    // Progress advances by the size of the group sent, not by the number of
                    // statuses returned.
                    ProcessPercent += dtSMSPack.Rows.Count;
                    SetRowCount(ProcessPercent, NErr);
                }
            }

            catch
            {
                string Cap1 = "Ошибка обновления!";
                string Mess1 = "Во время выполнения обновления статусов СМС сообщений произошла ошибка. Проверьте подключение к сети Интернет.";
                msgboxOKInform msgIn = new msgboxOKInform(Cap1, Mess1, SMS_Sender2011.Properties.Resources.warning);
                Invoke(new MethodInvoker(delegate { msgIn.ShowDialog(); }));
            }

            OleComm.Connection.Close();
            pf.closePr();
        }
        #endregion

        #region "Параметры программы"
        /// <summary>
        ///  Открытие формы редактирования стоп-листа
        /// </summary>
        /// <remarks></remarks>
        private void butStopList_Click(object sender, System.EventArgs e)
        {
            frmBlackList fBL = new frmBlackList();
            fBL.ShowDialog();
            // Mono finalizes an undisposed dialog by laying out its owner (often the previous stop list) on the finalizer thread, which crashes.
            fBL.Dispose();
        }

        /// <summary>
        ///  Печать отчета отправленных сообщений
        /// </summary>
        /// <remarks></remarks>
        private void butReportSendedSMS_Click(object sender, System.EventArgs e)
        {
            string SQLText = clOtprSMS.OtprSMS_SQL(dtHomeRepSMS.Value, dtEndRepSMS.Value, true, chkSended.Checked, chkQueue.Checked, chkError.Checked);

            clPrint.PrintEverySMS(SQLText, dtHomeRepSMS.Value, dtEndRepSMS.Value);
        }

        private void butReportSum_Click(object sender, System.EventArgs e)
        {
            string SQlText = clOtprSMS.OtprSMS_SQL_SUM(dtHomeRepSMS.Value, dtEndRepSMS.Value);

            clPrint.PrintSumSMS(SQlText, dtHomeRepSMS.Value, dtEndRepSMS.Value);
        }

        private void chkSended_CheckedChanged(object sender, System.EventArgs e)
        {
            LoadReportSendedSMS();
        }

        private void LoadcbSenderNames()
        {
            // The table is kept in dtSenderSMS and bound as the combo box's data source. Display
            // text comes from NameAdress and the value from ID.
            dtSenderSMS = clSenderNameSMS.TableName();
            cbSenderNames.DataSource = dtSenderSMS;
            cbSenderNames.DisplayMember = "NameAdress";
            cbSenderNames.ValueMember = "ID";
        }

        private void LoadcbTimeZona()
        {
            dtLocalTime = clLocalTime.TableZone();
            cbTimeZone.DataSource = dtLocalTime;
            cbTimeZone.DisplayMember = "TextZone";
            cbTimeZone.ValueMember = "id";
            // The stored zone is selected by its id after the list is bound.
            cbTimeZone.SelectedValue = clLocalTime.GetIDSelectZone();
        }

        /// <summary>
        /// The settings page is filled from clProperty. The proxy fields are filled only when proxy
        /// use is on, and otherwise keep whatever they held.
        /// </summary>
        private void LoadProperty()
        {
            LoadcbSenderNames();
            LoadcbTimeZona();

            clProperty.GetLoginSMSC(out string Login, out string Pass);
            txtRegLogin.Text = Login;
            txtPass.Text = Pass;
            chkUseEnterPass.Checked = clProperty.GetUsingPassEnter();
            txtCountErrPhone.Text = clProperty.GetCountBL().ToString();
            int CountPack;
            // The send button reads this same stored packet size, so the value shown here is the
            // one sending uses.
            chkUsePacket.Checked = clProperty.GetUsingPacket(out CountPack);
            txtCountPacket.Text = CountPack.ToString();
            cbCountPacketQuery.Text = clProperty.GetUsingPacketQuery().ToString();

            if (clProperty.GetTypeUniq() == true) { rbUniqInGroup.Checked = true; }
            else { rbUniqAll.Checked = true; }

            // A stored index outside the list's range throws on assignment, and the empty catch
            // leaves the current selection.
            try { cbPrintFormat.SelectedIndex = clProperty.GetPrintFormat(); }
            catch { }
            try { cbAAFFile.SelectedIndex = clProperty.GetAAFFile(); }
            catch { }

            clProperty.GetSettingsProxy(out bool UseProxy, out string IPAdress, out string Port, out string LoginPr, out string PassPr);
            if (UseProxy == true)
            {
                chkUseProxy.Checked = true;

                txtProxyIPAdress.Text = IPAdress;
                txtProxyPort.Text = Port;
                txtProxyLogin.Text = LoginPr;
                txtProxyPassword.Text = PassPr;
            }
        }
        /// <summary>
        ///  Основная процедура сохранения всех элементов параметров программы
        /// </summary>
        /// <remarks></remarks>
        private void SaveProperty()
        {
            clProperty.SetLoginSMSC(txtRegLogin.Text, txtPass.Text);
            clProperty.SetUsingPassEnter(chkUseEnterPass.Checked);

            // The error-count limit is saved only when its text parses, so an unparsable entry
            // keeps the stored value.
            if (int.TryParse(txtCountErrPhone.Text, out int CountErrPhone) == true)
            {
                clProperty.SetCountBL(CountErrPhone);
            }
            // The packet size is saved even when parsing fails, and then it is 0. Both the send
            // and refresh buttons treat 0 as no packets.
            int.TryParse(txtCountPacket.Text, out int CountPacket);
            clProperty.SetUsingPacket(chkUsePacket.Checked, CountPacket);
            // CountPacket is reused for the query packet size, which follows the same rule.
            int.TryParse(cbCountPacketQuery.Text, out CountPacket);
            clProperty.SetUsingPacketQuery(CountPacket);

            bool Uniq = false;
            if(rbUniqInGroup.Checked == true) { Uniq = true; }
            clProperty.SetTypeUniq(Uniq);
            clProperty.SetPrintFormat(cbPrintFormat.SelectedIndex);
            clProperty.SetAAFFile(cbAAFFile.SelectedIndex);
            clProperty.SetSettingsProxy(chkUseProxy.Checked, txtProxyIPAdress.Text, txtProxyPort.Text, txtProxyLogin.Text, txtProxyPassword.Text);

            CreateMainFrmCaption();
        }

        /// <summary>
        ///  Кнопка сохранения настроек
        /// </summary>
        /// <remarks></remarks>
        private void butSaveProperty_Click(object sender, System.EventArgs e)
        {
            SaveProperty();

            string Cap1 = "Сохранение настроек";
            string Msg1 = "Сохранение настроек программы успешно завершено!";
            msgboxOKInform msg = new msgboxOKInform(Cap1, Msg1);
            msg.ShowDialog();
        }

        private void butImportDataFrom2010_Click(object sender, System.EventArgs e)
        {
            frmImportDataFrom2010 fIDF = new frmImportDataFrom2010();
            fIDF.ShowDialog();
        }

        private void butUpdateSenderName_Click(object sender, System.EventArgs e)
        {
            bool bSetProxy = false;
            if (mdlConst.inet() == true)
            {
                bSetProxy = true;
            }
            else
            {
                string Cap = "Внимание";
                string Mess = "Внимание! Возможно отсутствует подключение к сети Интернет. Вы хотите продолжить?";
                msgboxYesNo msgNI = new msgboxYesNo(Cap, Mess);
                if (msgNI.ShowDialog() == DialogResult.OK)
                {
                    bSetProxy = true;
                }
            }
            if (bSetProxy == true)
            {
                // Устанавливаем параметры proxy
                clProperty.GetSettingsProxy(out bool UP, out string IPAdress, out string Port, out string Users, out string Pass);
                if (UP == true)
                {
                    string ProxyUrl = "http://" + IPAdress + ":" + Port;
                    System.Net.WebProxy myProxy = new System.Net.WebProxy(ProxyUrl, true);
                    myProxy.Credentials = new System.Net.NetworkCredential(Users, Pass);
                    System.Net.WebRequest.DefaultWebProxy = myProxy;
                }

                clProperty.GetLoginSMSC(out string Login, out string Pass_);

                // Получение всех подтверженных ИОО для данного пользователя
                users SenderNameSMS = new users();
                // On success, the local sender-name table is replaced with the server's list.
                if (SenderNameSMS.GetListSenderName(Login, Pass_, out string[] AllSenderName, out string Err) == true)
                {
                    clSenderNameSMS.ReloadTable(AllSenderName);
                    LoadcbSenderNames();
                    LoadcbAdressOtpr();  // the compose page's list too: it kept the names from before the refresh

                    string Mess1 = "Список имен отправителей успешно обновлен!";
                    msgboxOKInform msgIn = new msgboxOKInform(Mess1, "", SMS_Sender2011.Properties.Resources.information);
                    msgIn.ShowDialog();
                }
                else
                {
                    string Mess1 = "Сервер вернул сообщение об ошибке:";
                    // The server's error text is shown as the body of the message box.
                    string Mess2 = Err;
                    msgboxOKInform msgIn = new msgboxOKInform(Mess1, Mess2);
                    msgIn.ShowDialog();
                }
            }
        }

        private void butRequestNewSenderName_Click(object sender, System.EventArgs e)
        {
            // Открить окно редактирования
            frmEditAdressSend msgEditSend = new frmEditAdressSend();
            // Nothing is requested unless the dialog returns OK.
            if (msgEditSend.ShowDialog() == DialogResult.OK)
            {
                string SenderName = msgEditSend.txtNameSender.Text;
                string DopInfo = msgEditSend.txtDopInfo.Text;
                string SendErr = "";
                bool bSetProxy = false;
                if (mdlConst.inet() == true)
                {
                    bSetProxy = true;
                }
                else
                {
                    string Cap = "Внимание";
                    string Mess = "Внимание! Возможно отсутствует подключение к сети Интернет. Вы хотите продолжить?";
                    msgboxYesNo msgNI = new msgboxYesNo(Cap, Mess);
                    if (msgNI.ShowDialog() == DialogResult.OK)
                    {
                        bSetProxy = true;
                    }
                }
                if (bSetProxy == true)
                {
                    // Устанавливаем параметры proxy
                    clProperty.GetSettingsProxy(out bool UP, out string IPAdress, out string Port, out string Users, out string Pass);
                    if (UP == true)
                    {
                        string ProxyUrl = "http://" + IPAdress + ":" + Port;
                        System.Net.WebProxy myProxy = new System.Net.WebProxy(ProxyUrl, true);
                        myProxy.Credentials = new System.Net.NetworkCredential(Users, Pass);
                        System.Net.WebRequest.DefaultWebProxy = myProxy;
                    }

                    clProperty.GetLoginSMSC(out string Login, out string Pass_);


                    users UserNewSMSCaption = new users();
                    // The request sends the stored login with the new sender name, and any server
                    // error text comes back in SendErr.
                    if (UserNewSMSCaption.UserNewSMSCaption(Login, Pass_, SenderName, out SendErr) == true)
                    {

                        string Mess1 = "Запрос на добавление успешно отправлен.";
                        msgboxOKInform msgIn = new msgboxOKInform(Mess1, "", SMS_Sender2011.Properties.Resources.information);
                        msgIn.ShowDialog();
                    }
                    else
                    {
                        string Mess1 = "Сервер вернул сообщение об ошибке:";
                        string Mess2 = SendErr;
                        msgboxOKInform msgIn = new msgboxOKInform(Mess1, SendErr, SMS_Sender2011.Properties.Resources.warning);
                        msgIn.ShowDialog();
                    }
                }
            }
        }

        private void cbSenderNames_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // A SelectedIndex of -1 means nothing is selected, and then nothing is written.
            // Otherwise the chosen name becomes the default, and both sender lists are reloaded
            // from the table.
            if (cbSenderNames.SelectedIndex > -1)
            {
                clSenderNameSMS.UpdateRowDefault(cbSenderNames.SelectedValue.ToString());
                LoadcbSenderNames();
                LoadcbAdressOtpr();
            }
        }

        private void cbTimeZone_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The chosen zone is stored as the default as soon as it is picked, and the caption is
            // rebuilt.
            if (cbTimeZone.SelectedIndex > -1)
            {
                clLocalTime.SetDefaultZone(cbTimeZone.SelectedValue.ToString());
                CreateMainFrmCaption();
            }
        }

        private void chkUsePacket_CheckedChanged(object sender, System.EventArgs e)
        {
            lblCountPacket.Visible = chkUsePacket.Checked;
            txtCountPacket.Visible = chkUsePacket.Checked;
        }

        /// <summary>
        /// This applies the same visibility rule as the checkbox handler but can be called without
        /// an event.
        /// </summary>
        private void changeUsePacket()
        {
            lblCountPacket.Visible = chkUsePacket.Checked;
            txtCountPacket.Visible = chkUsePacket.Checked;
        }

        private void cbPrintFormat_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The print format is saved as soon as the selection changes, as well as in
            // SaveProperty.
            clProperty.SetPrintFormat(cbPrintFormat.SelectedIndex);
        }
 
        private void cbAAFFile_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The file choice is saved immediately, just like the print format.
            clProperty.SetAAFFile(cbAAFFile.SelectedIndex);
        }

        private void butEditTranslit_Click(object sender, System.EventArgs e)
        {
            frmTranslit Tr = new frmTranslit();
            Tr.ShowDialog();
        }

        private void rbUniqAll_CheckedChanged(object sender, System.EventArgs e)
        {
            // The setting depends only on rbUniqInGroup, whichever button raised the event, and it
            // is saved at once.
            bool Uniq = false;
            if (rbUniqInGroup.Checked == true)
                Uniq = true;

            clProperty.SetTypeUniq(Uniq);
        }
        #endregion

    }
}
