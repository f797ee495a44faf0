/*
 * Main window: the constructor shows a splash screen, builds the connection string to dbsms.mdb in
 * the working directory, and loads the address book, the sender list, the queue of messages to
 * send, the report and the settings. In the address book, selecting a node in the group tree sets
 * mdlConst.idGroupNow and mdlConst.filterCustGroupNow, which filter the customer grid and decide
 * which group new customers join. Every add, edit or delete goes through a dialog and then reloads
 * through LoadCustomersBook. Composing copies the form's inputs into fields; butFormirSMS_Click
 * then either writes one TempSMS row for a typed number or starts a worker thread that writes one
 * row per picked customer, with placeholders filled in. Meanwhile ProgressForm runs on the thread
 * pool.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Data.OleDb;


namespace SMS_Sender2011
{
    public partial class Main : Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Text put in txtPhoneSend when recipients come from the address-book picker;
        /// txtPhoneSend_TextChanged compares the box against it to tell whether the user has typed
        /// over the picked list.
        /// </summary>
        string strPodbor = "Адресная книга";
        
        /// <summary>
        /// One progress helper for the life of the form; the constructor wires its closePr
        /// delegate, and the batch worker calls that delegate when it finishes.
        /// </summary>
        frmProgress pf = new frmProgress();

        public Main()
        {
            // The splash is shown before InitializeComponent and closed as the constructor's last
            // step, so it stays up through all the database loading below.
            fLogoStart fStart = new fLogoStart();
            fStart.Show();

            InitializeComponent();
            // A worker may end before ProgressForm has made the first window; its close then waits for that window.
            pf.closePr = new frmProgress.frmClose(closeFrmProgress);
            ApplyResources();
            SetSmallMenu(false);


            // Small screens open maximized: a 1024-pixel-wide working area maximizes, while 1280
            // keeps the designer size.
            if (Screen.PrimaryScreen.WorkingArea.Width <= 1100)
            {
                WindowState = FormWindowState.Maximized;
            }

            mdlConst.AppPath = Environment.CurrentDirectory;
            // The database path comes from Environment.CurrentDirectory, not from where the
            // executable sits, so dbsms.mdb is looked up in whatever directory the program was
            // started from.
            mdlConst.connectBase = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=";


            mdlConst.connectBase += Environment.CurrentDirectory + "\\dbsms.mdb";
            // Runs once the connection string is complete and before any table is loaded from it.
            mdlConst.ExchangeBase();


            LoadCustomersBook();

            clAbonent.LoadTreeViewGroup(tvGroup);

            // Opening a row in the customer grid calls OpenCustomer, the same method the Edit
            // button uses.
            dgCustomers.openRow = new USDataGrid.USDataGrid.clickOpen(this.OpenCustomer);

            LoadcbAdressOtpr();
            LoadSMSToSend();
            dgSMSToSend.openRow = new USDataGrid.USDataGrid.clickOpen(OpenEditSendSMS);

            LoadReportSendedSMS();
            LoadProperty();


            CreateMainFrmCaption();

            // Recipient mode: 2 means the phone typed in txtPhoneSend is used; 1 is set only by
            // butGetAbonFromAB_Click after the picker returns customers. butFormirSMS_Click treats
            // every value other than 2 as picker mode.
            typePodborAB = 2;

            string verUpdate = mdlConst.GetUpdateVersion();
            // The balance after the version check: that check installs the proxy first, so the balance's internet check goes through it (under Mono there is no system proxy).
            UpdateBalanceSMS(false);

            // A non-empty version string is the only thing that turns on the new-version notice.
            if (verUpdate != "")
            {
                statBarNewVersion.Visible = true;
            }

            try
            {
                // The file is opened only to test whether it can be read and is closed without
                // reading. Any exception, such as a missing file, sends control to
                // GetInfoNewVersion; if the file opens, nothing else happens.
                string fileinfonew = Environment.CurrentDirectory + "\\infonew.txt";
                System.IO.StreamReader sr = new System.IO.StreamReader(fileinfonew, System.Text.Encoding.GetEncoding("Windows-1251"));
                sr.Close();
            }
            catch
            {
                mdlConst.GetInfoNewVersion();
            }

            // The transliteration table is stored before the splash closes.
            mdlConst.tTranslit = clTranslit.Table();
            
            fStart.Close();
        }
        #region внешний вигляд

        /// <summary>
        /// Copies texts, links and images from resource.clResources into the About page, header and
        /// window icon; it runs right after InitializeComponent so the designer defaults are
        /// overwritten.
        /// </summary>
        private void ApplyResources()
        {
            linkHTTP.Text = resource.clResources.webCompany;
            linkMailSupport.Text = "mail: " + resource.clResources.mailSupport;
            linkMailInfo.Text = "mail: " + resource.clResources.mailInfo; 
            lContact.Text = resource.clResources.contactStringAbout; 
            tLicence.Text = resource.clResources.textLisense;

            lInfoAbout.Text = "О программе " + resource.clResources.NameProgram; 
            lblHeaderNameSoft.Text = resource.clResources.NameProgram; 

            pbLogo.BackgroundImage = resource.clResources.mainBaner; 
            Icon = resource.clResources.iconMain;

            lblEnterToSite.Visible = resource.clResources.VisibleEnterToCabinet; 
            
            pbAboutBaner.Image = resource.clResources.banerAbout;
            // The banner box is given the image's own height so the about banner is not cropped or
            // stretched vertically.
            pbAboutBaner.Height = resource.clResources.banerAbout.Height;

        }

        /// <summary>
        /// With clProperty.SmallMenu set, the header column shrinks to 60, the logo to 55×55, and
        /// the menu buttons' status texts move into tooltips. The top row of the address-book,
        /// report and send layouts collapses to height 0. With the flag clear, nothing changes
        /// unless toBig is true. The constructor passes false, so at start a clear flag leaves the
        /// designer layout as it is.
        /// </summary>
        private void SetSmallMenu(bool toBig)
        {
            
            if (clProperty.SmallMenu)
            {
                tlHeader.ColumnStyles[0].Width = 60;
                pbLogo.Width = 55; 
                pbLogo.Height = 55;
                panLogo.Height = 60;

                toolTipInform.SetToolTip(butMenuAdresBook, butMenuAdresBook.TextStatusbar);
                toolTipInform.SetToolTip(butMenuSendSMS, butMenuSendSMS.TextStatusbar);
                toolTipInform.SetToolTip(butMenuReportSend, butMenuReportSend.TextStatusbar);
                toolTipInform.SetToolTip(butMenuProperty, butMenuProperty.TextStatusbar);
                toolTipInform.SetToolTip(butMenuHelp, butMenuHelp.TextStatusbar);
                toolTipInform.SetToolTip(butMenuAbout, butMenuAbout.TextStatusbar);
                toolTipInform.SetToolTip(butMenuExit, butMenuExit.TextStatusbar);

                
                tlAdressBook.RowStyles[0].Height = 0;
                tlReportSMS.RowStyles[0].Height = 0;
                tlSendSMS.RowStyles[0].Height = 0;


            }
            else
            {
                // Restores the large layout (header 241, logo 140×130, rows 69, 48 and 37) and
                // empties the tooltips, which undoes the small branch.
                if (toBig)
                {
                    tlHeader.ColumnStyles[0].Width = 241;
                    pbLogo.Width = 140;
                    pbLogo.Height = 130;
                    panLogo.Height = 140;

                    toolTipInform.SetToolTip(butMenuAdresBook, "");
                    toolTipInform.SetToolTip(butMenuSendSMS, "");
                    toolTipInform.SetToolTip(butMenuReportSend, "");
                    toolTipInform.SetToolTip(butMenuProperty, "");
                    toolTipInform.SetToolTip(butMenuHelp, "");
                    toolTipInform.SetToolTip(butMenuAbout, "");
                    toolTipInform.SetToolTip(butMenuExit, "");

                    tlAdressBook.RowStyles[0].Height = 69;
                    tlReportSMS.RowStyles[0].Height = 48;
                    tlSendSMS.RowStyles[0].Height = 37;
                }
            }
        }

        #endregion

        /// <summary>
        /// Reopens the customer grid with the full customer query, then rebuilds the group tree
        /// while trying to keep the user's group.
        /// </summary>
        private void LoadCustomersBook()
        {
            dgCustomers.OpenTable(mdlConst.connectBase, clAbonent.CustomerSQL(), clAbonent.custColumns());

            // The selected node is taken before the tree is rebuilt; its Tag is the group id
            // recorded as current.
            TreeNode tNode = tvGroup.SelectedNode;
            if (tNode != null)
            {
                mdlConst.idGroupNow = tvGroup.SelectedNode.Tag.ToString();
            }

            clAbonent.LoadTreeViewGroup(tvGroup);

            // The node from before the rebuild is assigned back as the selection.
            tvGroup.SelectedNode = tNode;
            // With nothing selected and a non-empty tree, the first root becomes the current group
            // and its filter string is built. Only the stored filter changes here;
            // dgCustomers.GridFilter is set only in tvGroup_AfterSelect.
            if (tNode == null & tvGroup.Nodes.Count > 0)
            {
                mdlConst.idGroupNow = tvGroup.Nodes[0].Tag.ToString();
                mdlConst.filterCustGroupNow = clAbonent.makeStrFilterGroup("IDGroup", tvGroup.Nodes[0]);
            }
        }

        #region Адресная книга

        #region события группы

        private void butGroupAdd_Click(object sender, EventArgs e)
        {

            frmEditGroup fGroup = new frmEditGroup();
            if (fGroup.ShowDialog() == DialogResult.OK)
            {
                // The parent id comes from the combo's selected item; any negative value is saved
                // as parent 0.
                int idParent = int.Parse(fGroup.cbParentRoot.SelectedItemID);
                if (idParent < 0)
                {
                    idParent = 0;
                }

                clAbonent.AddRowGroup(fGroup.txtNameGroup.Text, idParent, fGroup.txtDopInfo.Text);
                clAbonent.LoadTreeViewGroup(tvGroup);
            }
        }

        private void butGroupOpen_Click(object sender, EventArgs e)
        {

            if (tvGroup.SelectedNode != null)
            {
                frmEditGroup fGroup = new frmEditGroup();
                // The node's text carries the member count: name and description come from the group's row.
                DataRow g = clAbonent.TableGroup().Select("id = " + tvGroup.SelectedNode.Tag)[0];
                fGroup.txtNameGroup.Text = g["NameGroup"].ToString();
                fGroup.txtDopInfo.Text = g["Description"].ToString();
                // A root node has no parent, so the parent combo keeps its default and a negative
                // id on save becomes 0.
                if (tvGroup.SelectedNode.Parent != null)
                {
                    fGroup.cbParentRoot.SelectedItemID = tvGroup.SelectedNode.Parent.Tag.ToString();
                }

                if (fGroup.ShowDialog() == DialogResult.OK)
                {
                    int idParent = int.Parse(fGroup.cbParentRoot.SelectedItemID);

                    if (idParent < 0)
                    {
                        idParent = 0;
                    }

                    // The selected node's Tag is the id of the row being updated.
                    clAbonent.UpdateRowGroup(tvGroup.SelectedNode.Tag.ToString(), fGroup.txtNameGroup.Text, idParent, fGroup.txtDopInfo.Text);
                    clAbonent.LoadTreeViewGroup(tvGroup);
                }
            }
        }

        /// <summary>
        /// The guard checks idGroupNow, but the node actually passed for deletion is
        /// tvGroup.SelectedNode.
        /// </summary>
        private void butGroupDelete_Click(object sender, EventArgs e)
        {
            if (mdlConst.idGroupNow != "")
            {
                string capt = "Удаление группы Абонентов?";
                string text = "Подтвердите выполнение процедуры удаления выбранной группы абонентов, Адресной книги.  \r\n \r\nПри удалении группы выполняется очистка списка абонентов. \r\n \r\nВы действительно хотите выполнить удаление группы Абонентов?";

                msgboxYesNo m = new msgboxYesNo(capt, text);
                if (m.ShowDialog() == DialogResult.OK)
                {
                    // After deletion the tree is rebuilt, and LoadCustomersBook then reloads the
                    // grid and rebuilds the tree once more.
                    clAbonent.DeleteRowGroup(tvGroup.SelectedNode);
                    clAbonent.LoadTreeViewGroup(tvGroup);

                    LoadCustomersBook();

                }
            }
        }

        /// <summary>
        /// The filter string is built from the node for column IDGroup and applied to the grid. A
        /// failure at any step is logged through CreateEvent rather than thrown, and the grid
        /// filter changes only if both earlier steps succeed.
        /// </summary>
        private void tvGroup_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                mdlConst.filterCustGroupNow = clAbonent.makeStrFilterGroup("IDGroup", e.Node);
                mdlConst.idGroupNow = tvGroup.SelectedNode.Tag.ToString();
                dgCustomers.GridFilter = mdlConst.filterCustGroupNow;
            }
            catch
            {
                mdlConst.CreateEvent("", "Ошибка фильтра групп!", 0, false);
            }
        }


        #endregion

        #region события абонентов
        /// <summary>
        /// A new customer always goes into mdlConst.idGroupNow, so a group must be selected first;
        /// both the id and the tree selection are checked.
        /// </summary>
        private void AddCustomer()
        {
            if (mdlConst.idGroupNow == "" || tvGroup.SelectedNode == null)
            {
                mMessageBox m = new mMessageBox();
                m.MBShowOKInfo("Внимание!", "Перед заполнением адресной книги необходимо выбрать группу абонентов!");
                return;
            }

            frmEditAbonent fAbonent = new frmEditAbonent();
            fAbonent.lblNameGroup.Text = tvGroup.SelectedNode.Text;

            if (fAbonent.ShowDialog() == DialogResult.OK)
            {
                // A phone number already in the book does not block the add; the user confirms it
                // or cancels, and only Cancel stops the insert.
                if (!clAbonent.IsUniqNumber(fAbonent.txtPhone.Text))
                {
                    string capt = "Абонент уж существует";
                    string text = "Абонент с таким номером телеофна уже существует в адресной книге. \r\nВы действительно хотите добавить еще одного абонента?";

                    msgboxYesNo m = new msgboxYesNo(capt, text);
                    if (m.ShowDialog() == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                DateTime dt;
                // If the birthday box parses as a date, the overload with a date is used;
                // otherwise, including when the box is empty, the overload without a birthday is
                // used.
                if (DateTime.TryParse(fAbonent.txtBD.Text, out dt))
                {
                    clAbonent.AddRowCustomer(fAbonent.txtPhone.Text, fAbonent.txtName.Text, fAbonent.txtOtch.Text, fAbonent.txtFamily.Text,
                    fAbonent.cbSex.SelectedIndex, dt, fAbonent.txtMail.Text, mdlConst.idGroupNow, fAbonent.txtPole1.Text, fAbonent.txtPole2.Text, fAbonent.txtPole3.Text, fAbonent.dtPole4.Value);
                }
                else
                {
                    clAbonent.AddRowCustomer(fAbonent.txtPhone.Text, fAbonent.txtName.Text, fAbonent.txtOtch.Text, fAbonent.txtFamily.Text,
                        fAbonent.cbSex.SelectedIndex, fAbonent.txtMail.Text, mdlConst.idGroupNow, fAbonent.txtPole1.Text, fAbonent.txtPole2.Text, fAbonent.txtPole3.Text, fAbonent.dtPole4.Value);
                }

                LoadCustomersBook();
            }
        }

        /// <summary>
        /// Edits the grid row whose id is SelectedItemID. An id of 0 means no row, and the method
        /// returns. The dialog is filled from CurrentRow by column name.
        /// </summary>
        private void OpenCustomer()
        {
            int idCustomer = int.Parse(dgCustomers.SelectedItemID);
            if (idCustomer == 0)
            {
                return;
            }

            frmEditAbonent fAbonent = new frmEditAbonent();
            fAbonent.txtPhone.Text = dgCustomers.dgvMain.CurrentRow.Cells["PhoneCust"].Value.ToString();
            fAbonent.txtName.Text = dgCustomers.dgvMain.CurrentRow.Cells["NameCust"].Value.ToString();
            fAbonent.txtOtch.Text = dgCustomers.dgvMain.CurrentRow.Cells["Name2Cust"].Value.ToString();
            fAbonent.txtFamily.Text = dgCustomers.dgvMain.CurrentRow.Cells["SurnameCust"].Value.ToString();
            fAbonent.cbSex.SelectedIndex = int.Parse(dgCustomers.dgvMain.CurrentRow.Cells["SexCust"].Value.ToString());
            fAbonent.txtBD.Text = dgCustomers.dgvMain.CurrentRow.Cells["BirthdayCust"].Value.ToString();
            fAbonent.txtMail.Text = dgCustomers.dgvMain.CurrentRow.Cells["Mail"].Value.ToString();

            fAbonent.txtPole1.Text = dgCustomers.dgvMain.CurrentRow.Cells["Pole1"].Value.ToString();
            fAbonent.txtPole2.Text = dgCustomers.dgvMain.CurrentRow.Cells["Pole2"].Value.ToString();
            fAbonent.txtPole3.Text = dgCustomers.dgvMain.CurrentRow.Cells["Pole3"].Value.ToString();

            fAbonent.lblNameGroup.Text = dgCustomers.dgvMain.CurrentRow.Cells["NameGroup"].Value.ToString();
            DateTime dt;
            // Pole4 is copied only if it parses as a date; otherwise the picker keeps its own
            // default.
            if (DateTime.TryParse(dgCustomers.dgvMain.CurrentRow.Cells["Pole4"].Value.ToString(), out dt))
            {
                fAbonent.dtPole4.Value = dt;
            }

            if (fAbonent.ShowDialog() == DialogResult.OK)
            {
                // idg is the customer's current group. It stays the target unless a new group is
                // picked in cbNewGroup.
                string idg = dgCustomers.dgvMain.CurrentRow.Cells["IDGroup"].Value.ToString();
                string id = idg;
                bool boolCopy = false;
                if (fAbonent.cbNewGroup.cbList.SelectedIndex > -1)
                {
                    id = fAbonent.cbNewGroup.SelectedItemID;

                    // Copy applies only when it is checked and the new group differs. For example,
                    // moving a customer from group 3 to group 7 with copy checked updates the row
                    // to group 7 and adds a duplicate in group 3, so the person ends up in both.
                    if (fAbonent.chkCopyAbonent.Checked & idg != id)
                    {
                        boolCopy = true;
                    }
                }

                // The same birthday rule as in AddCustomer picks the overload for both the update
                // and the copy.
                if (DateTime.TryParse(fAbonent.txtBD.Text, out dt))
                {
                    clAbonent.UpdateRowCustomer(idCustomer.ToString(), fAbonent.txtPhone.Text, fAbonent.txtName.Text, fAbonent.txtOtch.Text, fAbonent.txtFamily.Text,
                        fAbonent.cbSex.SelectedIndex, dt, fAbonent.txtMail.Text, id, fAbonent.txtPole1.Text, fAbonent.txtPole2.Text, fAbonent.txtPole3.Text, fAbonent.dtPole4.Value);

                    if (boolCopy)
                    {
                        clAbonent.AddRowCustomer(fAbonent.txtPhone.Text, fAbonent.txtName.Text, fAbonent.txtOtch.Text, fAbonent.txtFamily.Text,
                            fAbonent.cbSex.SelectedIndex, dt, fAbonent.txtMail.Text, idg, fAbonent.txtPole1.Text, fAbonent.txtPole2.Text, fAbonent.txtPole3.Text, fAbonent.dtPole4.Value);
                    }
                }
                else
                {
                    clAbonent.UpdateRowCustomer(idCustomer.ToString(), fAbonent.txtPhone.Text, fAbonent.txtName.Text, fAbonent.txtOtch.Text, fAbonent.txtFamily.Text,
                        fAbonent.cbSex.SelectedIndex, fAbonent.txtMail.Text, id, fAbonent.txtPole1.Text, fAbonent.txtPole2.Text, fAbonent.txtPole3.Text, fAbonent.dtPole4.Value);
                    if (boolCopy)
                    {
                        clAbonent.AddRowCustomer(fAbonent.txtPhone.Text, fAbonent.txtName.Text, fAbonent.txtOtch.Text, fAbonent.txtFamily.Text,
                            fAbonent.cbSex.SelectedIndex, fAbonent.txtMail.Text, idg, fAbonent.txtPole1.Text, fAbonent.txtPole2.Text, fAbonent.txtPole3.Text, fAbonent.dtPole4.Value);
                    }
                }

                LoadCustomersBook();
            }
        }

        /// <summary>
        /// An id of 0 means no row is selected, and nothing is asked or deleted.
        /// </summary>
        private void DeleteCustomer()
        {
            int idCustomer = int.Parse(dgCustomers.SelectedItemID);
            if (idCustomer == 0)
            {
                return;
            }

            string capt = "Удалить запись Адресной книги?";
            string text = "Подтвердите выполнение процедуры удаления выбранной записи из Адресной книги. \r\nВы действительно хотите удалить запись?";

            msgboxYesNo m = new msgboxYesNo(capt, text);
            if (m.ShowDialog() == DialogResult.OK)
            {
                clAbonent.DeleteRowCustomer(dgCustomers.SelectedItemID);
                LoadCustomersBook();
            }
        }

        /// <summary>
        /// Deletes every customer in the selected group; the group itself stays in the tree.
        /// </summary>
        private void DeleteCustomerGroup()
        {
            if (tvGroup.SelectedNode == null)
            {
                return;
            }

            string capt = "Очистить список Абонентов?";
            string text = "Подтвердите выполнение процедуры очистки списка абонентов, выбранной ГРУППЫ из Адресной книги. \r\n \r\nВы действительно хотите очистить список Абонентов?";

            msgboxYesNo m = new msgboxYesNo(capt, text);
            if (m.ShowDialog() == DialogResult.OK)
            {
                clAbonent.DeleteGroupCustomer(tvGroup.SelectedNode);
                LoadCustomersBook();
            }
        }

        /// <summary>
        /// The four address-book buttons only forward to the methods above.
        /// </summary>
        private void butABAdd_Click(object sender, EventArgs e)
        {
            AddCustomer();
        }

        private void butABEdit_Click(object sender, EventArgs e)
        {
            OpenCustomer();
        }

        private void butABDelete_Click(object sender, EventArgs e)
        {
            DeleteCustomer();
        }

        private void butABClear_Click(object sender, EventArgs e)
        {
            DeleteCustomerGroup();
        }

        /// <summary>
        /// Unlike AddCustomer, this checks only idGroupNow, null or empty, and not the tree
        /// selection. The grid is reloaded only when the import dialog returns OK.
        /// </summary>
        private void butLoadExcel_Click(object sender, EventArgs e)
        {
            if (mdlConst.idGroupNow == "" || mdlConst.idGroupNow == null)
            {
                mMessageBox sm = new mMessageBox();
                sm.MBShowOKInfo("Внимание!", "Перед заполнением адресной книги необходимо выбрать группу абонентов!");
                return;
            }

            frmLoadExcel fExcel = new frmLoadExcel();
            if (fExcel.ShowDialog() == DialogResult.OK)
            {
                LoadCustomersBook();
            }

        }


        #endregion

        #endregion

        #region Формирование СМС сообщений

        #region подбор собственников номеров

        /// <summary>
        /// The picker fills mdlConst.dtCustomerToSMS. Only a non-empty result switches the form to
        /// picker mode.
        /// </summary>
        private void butGetAbonFromAB_Click(object sender, EventArgs e)
        {
            frmSelectAbonent f = new frmSelectAbonent();
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (mdlConst.dtCustomerToSMS.Length != 0)
                {
                    // The text is set before the mode. The TextChanged handler that this
                    // assignment fires sees the placeholder and leaves the mode alone.
                    txtPhoneSend.Text = strPodbor;
                    typePodborAB = 1;
                }
            }
        }

        #endregion

        /// <summary>
        /// Editing the box to anything other than the placeholder while in picker mode switches
        /// back to typed-number mode. The picked list stays in mdlConst.dtCustomerToSMS but is
        /// ignored until picked again.
        /// </summary>
        private void txtPhoneSend_TextChanged(object sender, EventArgs e)
        {
            if (txtPhoneSend.Text != strPodbor & typePodborAB == 1)
            {
                typePodborAB = 2;
            }
        }

        /// <summary>
        /// Binds the sender combo to the sender table, showing NameAdress and keeping ID as the
        /// value. Composing later reads cbAdressOtpr.Text, the shown name, not the ID.
        /// </summary>
        private void LoadcbAdressOtpr()
        {
            dtSenderSMS = clSenderNameSMS.TableName();
            cbAdressOtpr.DataSource = dtSenderSMS;
            cbAdressOtpr.DisplayMember = "NameAdress";
            cbAdressOtpr.ValueMember = "ID";
        }

        #region события работы с текстом СМС сообщения


        /// <summary>
        /// Recounts on every keystroke. GetLengthSMS returns the number of parts, the total symbols
        /// and the symbols still available, and these three fill the counter labels.
        /// </summary>
        private void txtTextSMS_TextChanged(object sender, EventArgs e)
        {
            int count;
            int symbolAll;
            int symbolDostup;
            bool bit7;

            clPropertySMS.GetLengthSMS(txtTextSMS.Text, out bit7, out count, out symbolAll, out symbolDostup);
            lblSMSQty.Text = count.ToString();
            lblSymbolAll.Text = symbolAll.ToString();
            lblSymbolDostup.Text = symbolDostup.ToString();

        }

        private void AddTextToTextSMS(string var)
        {
            int cursor = txtTextSMS.SelectionStart;
            // The token is inserted at the caret and the whole text is reassigned; selected text
            // is not replaced. With "Hi !" and the caret at 3, inserting "@name" gives "Hi
            // @name!".
            txtTextSMS.Text = txtTextSMS.Text.Insert(cursor, var);
        }

        /// <summary>
        /// Saves the current message as a pattern. Empty text is ignored, and any failure is logged
        /// through CreateEvent.
        /// </summary>
        private void tsmAddTextToPattern_Click(object sender, EventArgs e)
        {
            try
            {
                string strText = txtTextSMS.Text;
                if (strText == "")
                {
                    return;
                }

                // The caption is the first 20 characters; a 35-character message keeps its full
                // text but is captioned by its first 20.
                string strCapt = strText;
                if (strCapt.Length > 20)
                {
                    strCapt = strCapt.Substring(0, 20);
                }

                clPattern.AddRowPattern(strCapt, strText);
            }
            catch
            {
                mdlConst.CreateEvent("", "Ошибка добавления шаблона!", 0, true);
            }

        }

        /// <summary>
        /// These tokens are replaced per recipient only in the address-book batch (CreateSMS_PoAB);
        /// a single typed number receives the text with the tokens left as written.
        /// </summary>
        private void tsmAddPhoneToText_Click(object sender, EventArgs e)
        {
            AddTextToTextSMS("@phone");
        }

        private void tsmAddSurnameToText_Click(object sender, EventArgs e)
        {
            AddTextToTextSMS("@surname");
        }

        private void tsmAddNameToText_Click(object sender, EventArgs e)
        {
            AddTextToTextSMS("@name");
        }

        private void tsmAddName2ToText_Click(object sender, EventArgs e)
        {
            AddTextToTextSMS("@2name");
        }

        private void tsmAddBDToText_Click(object sender, EventArgs e)
        {
            AddTextToTextSMS("@BD");
        }

        private void tsmAddEmailToText_Click(object sender, EventArgs e)
        {
            AddTextToTextSMS("@mail");
        }

        private void tsmAddPole1ToText_Click(object sender, EventArgs e)
        {
            AddTextToTextSMS("@pole1");
        }

        private void tsmAddPole2ToText_Click(object sender, EventArgs e)
        {
            AddTextToTextSMS("@pole2"); 
        }

        private void tsmAddPole3ToText_Click(object sender, EventArgs e)
        {
            AddTextToTextSMS("@pole3"); 
        }

        private void tsmAddPole4ToText_Click(object sender, EventArgs e)
        {
            AddTextToTextSMS("@pole4");
        }

        private void tsmCopyText_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(txtTextSMS.SelectedText, TextDataFormat.Text);
        }

        /// <summary>
        /// Paste replaces the whole message with the clipboard text rather than inserting it at the
        /// caret.
        /// </summary>
        private void tsmPasteText_Click(object sender, EventArgs e)
        {
            txtTextSMS.Text = Clipboard.GetText(TextDataFormat.Text);
        }


        /// <summary>
        /// The pattern chosen in the list dialog is inserted at the caret like any token.
        /// </summary>
        private void openSprPattern()
        {

            frmListPatern fSpr = new frmListPatern();
            if (fSpr.ShowDialog() == DialogResult.OK)
            {
                AddTextToTextSMS(fSpr.textSelectedPattern);
            }
        }

        private void butPatternOpen_Click(object sender, EventArgs e)
        {
            openSprPattern();
        }


        #endregion

        /// <summary>
        /// Writes one TempSMS row for the typed number, using the fields that butFormirSMS_Click
        /// has just set. It runs on the window's thread, and the text is stored without placeholder
        /// replacement.
        /// </summary>
        private void CreateOneSMS()
        {
            bool isRuNumber;
            // The number typed in the box is normalized through GetPhoneFromString before it is
            // stored.
            string phoneSend = mdlConst.GetPhoneFromString(txtPhoneSend.Text, out isRuNumber);

            // The part count is stored in the countSMS field, and the batch worker also writes
            // that field.
            countSMS = clPropertySMS.GetCountSMS(textSMS);

            int timeSMS = mdlConst.GetIntFromStr(txtTimeLife.Text);
            // A scheduled message stores the picker's time; otherwise the row has no send date.
            if (isDate)
            {
                clTempSMS.AddRowSMSDate(phoneSend, nameAdresssSMS, countSMS, textSMS, isFlash, timeSMS, dtTimeSend.Value);
            }
            else
            {
                clTempSMS.AddRowSMS(phoneSend, nameAdresssSMS, countSMS, textSMS, isFlash, timeSMS);
            }

            LoadSMSToSend();
        }

        /// <summary>
        /// Runs on a separate thread started in butFormirSMS_Click. It reads the fields textSMS,
        /// nameAdresssSMS and isFlash, the flag isDate, and the controls dtTimeSend and
        /// txtTimeLife (read on the window's thread). These are filled before the thread starts
        /// and must not change until it finishes. Recipients come from mdlConst.dtCustomerToSMS,
        /// filled by the address-book picker.
        /// </summary>
        private void CreateSMS_PoAB()
        {
            // This runs on the worker thread, so both controls are read through Invoke, which
            // blocks until the window's thread returns the value.
            int timeSMS = (int)Invoke(new Func<int>(() => mdlConst.GetIntFromStr(txtTimeLife.Text)));
            DateTime timeSend = (DateTime)Invoke(new Func<DateTime>(() => dtTimeSend.Value));

            // The template is parsed once. nameField holds the token names for every recipient,
            // and valueField is refilled for each row.
            clPropertySMS.ParameterTextSMS[] parameterSMS = clPropertySMS.GetNameParameter(textSMS);
            int numberParams = parameterSMS.Length;

            string[] nameField = new string[numberParams];
            string[] valueField = new string[numberParams];
            for (int i = 0; i < numberParams; i++)
            {
                nameField[i] = parameterSMS[i].NameParam;
            }

            // One connection and one command serve every insert and are closed only after the
            // loop.
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = new OleDbConnection(mdlConst.connectBase);
            cmd.Connection.Open();

            string strSQL;
            foreach (DataRow dR in mdlConst.dtCustomerToSMS)
            {
                // Each recipient starts from the unmodified template, so one recipient's values
                // never leak into the next.
                string strText = textSMS;

                if (numberParams > 0)
                {
                    for (int i = 0; i < numberParams; i++)
                    {
                        // Each token names a customer column (NameField), and that column's value
                        // is taken from the picked row as text.
                        valueField[i] = dR[parameterSMS[i].NameField].ToString();
                    }

                    strText = clPropertySMS.GetTextSMSWithParam(strText, nameField, valueField, false);
                }

                // The part count is recomputed per recipient because substituted names change the
                // length; one recipient's message may need two parts while another's needs one.
                countSMS = clPropertySMS.GetCountSMS(strText);

                string dateSend = "null";

                // Every row of the batch gets the same send time, read once before the loop.
                if (isDate)
                {
                    dateSend = mdlConst.GetDateForLocalTime(timeSend);
                }

                #region
                // Only the three text values go through parameters. The count, flash flag,
                // lifetime and date are concatenated into the SQL. The flag prints as True or
                // False. With no schedule, dateSend stays the literal null, so isDate is stored as
                // NULL.
                strSQL = "INSERT INTO [TempSMS] ( PhoneCust, NameAddress, CountSMS, TextSMS, isFlash, TimeLife,  isDate) SELECT ?, ?, "
                    + countSMS + ", ?, "
                    + isFlash + ", " + timeSMS + ", " + dateSend + ";";
                
                cmd.CommandText = strSQL;
                // The command is reused, so old parameters are removed first. OleDb binds ?
                // markers by position, not by name, so the three Adds must stay in the order
                // phone, sender name, text.
                cmd.Parameters.Clear();
                cmd.Parameters.Add("@PhoneCust", OleDbType.VarWChar).Value = dR["PhoneCust"].ToString();
                cmd.Parameters.Add("@NameAddress", OleDbType.VarWChar).Value = this.nameAdresssSMS ?? "";
                cmd.Parameters.Add("@TextSMS", OleDbType.LongVarWChar).Value = strText ?? "";
                cmd.ExecuteNonQuery();
                #endregion
                

                // Progress is reported with the count before it is incremented, so the first row
                // reports 0.
                SetRowCount(ProcessPercent, 0);

                ProcessPercent++;
            }

            cmd.Connection.Close();

            // Ends the progress display once every picked row has been inserted.
            pf.closePr();

        }

        #region события Формирование СМС сообщений


        /// <summary>
        /// Validates the compose form, copies its inputs into the fields shared with CreateOneSMS
        /// and CreateSMS_PoAB, then branches on typePodborAB. In picker mode the handler returns as
        /// soon as the worker and the progress window have started.
        /// </summary>
        private void butFormirSMS_Click(object sender, EventArgs e)
        {
            string captMB, textMB;

            // The outer check skips both prompts when the text has no surrounding whitespace.
            // Leading and trailing whitespace are each offered for removal separately.
            if (txtTextSMS.Text.Length != txtTextSMS.Text.Trim().Length)
            {
                if (txtTextSMS.Text.Length != txtTextSMS.Text.TrimStart().Length)
                {
                    captMB = "Формирование СМС сообщений";
                    textMB = "В начале сообщения содержаться пустые символы. Вы хотите их удалить?";
                    msgboxYesNo m = new msgboxYesNo(captMB, textMB);
                    if (m.ShowDialog() == DialogResult.OK)
                    {
                        txtTextSMS.Text = txtTextSMS.Text.TrimStart();
                    }
                }

                if (txtTextSMS.Text.Length != txtTextSMS.Text.TrimEnd().Length)
                {
                    captMB = "Формирование СМС сообщений";
                    textMB = "В конце сообщения содержаться пустые символы. Вы хотите их удалить?";
                    msgboxYesNo m = new msgboxYesNo(captMB, textMB);
                    if (m.ShowDialog() == DialogResult.OK)
                    {
                        txtTextSMS.Text = txtTextSMS.Text.TrimEnd();
                    }
                }
            }

            // textSMS is taken after any trimming the user accepted.
            textSMS = txtTextSMS.Text;
            nameAdresssSMS = cbAdressOtpr.Text;

            if (nameAdresssSMS == "")
            {
                mMessageBox sm = new mMessageBox();
                sm.MBShowOKInfo("ВНИМАНИЕ!!!", "Адрес отправителя не может быть пустым! \r\n \r\nОбновите список адресов отправителей или свяжитесь с техподдержкой.");
                return;
            }

            // Flash, transliteration and schedule flags are captured now and are not read from the
            // checkboxes again.
            isFlash = chkFlash.Checked;
            translit = chkTranslit.Checked;

            isDate = chkSetTime.Checked;


            // Transliteration changes only the textSMS field; the text box keeps the original.
            if (translit)
            {
                textSMS = mdlConst.TranslitSMS(textSMS);
            }

            // The sender is checked first, and the empty-text check looks at the box after
            // trimming. A message of spaces passes if the user declined trimming, but becomes
            // empty and is rejected if the user accepted it.
            if (txtTextSMS.Text == "")
            {
                mMessageBox sm = new mMessageBox();
                sm.MBShowOKInfo("ВНИМАНИЕ!!!", "Текст СМС сообщения не может быть пустым! \r\n \r\nВведите текст.");
                return;
            }

            // Mode 2 needs a non-empty phone box; picker mode needs a non-empty picked list.
            if (typePodborAB == 2)
            {
                if (txtPhoneSend.Text.Length == 0)
                {
                    mMessageBox sm = new mMessageBox();
                    sm.MBShowOKInfo("ВНИМАНИЕ!!!", "Не выбраны телефоны для создания СМС сообщений! \r\n \r\nВыберите телефоны из адресной книги или введите телефон.");
                    return;
                }
                else
                {
                    CreateOneSMS();
                }
            }
            else
            {
                if (mdlConst.dtCustomerToSMS == null || mdlConst.dtCustomerToSMS.Length == 0)
                {
                    mMessageBox sm = new mMessageBox();
                    sm.MBShowOKInfo("ВНИМАНИЕ!!!", "Не выбраны телефоны для создания СМС сообщений! \r\n \r\nВыберите телефоны из адресной книги или введите телефон.");
                    return;
                }
                else
                {
                    // The counters are reset before the thread starts. ProcessCount is the number
                    // of picked rows, and the worker advances ProcessPercent.
                    ProcessCount = mdlConst.dtCustomerToSMS.Length;
                    ProcessPercent = 0;
                    ProcessError = 0;
                    ProcessProc = 0;

                    threadDelegate = new ThreadStart(CreateSMS_PoAB);
                    newThread = new Thread(threadDelegate);
                    newThread.Start();

                    // The worker is started first, and the progress window is then queued to the
                    // thread pool; the two run concurrently.
                    ThreadPool.QueueUserWorkItem(ProgressForm);

                }


            }

        }

        /// <summary>
        /// Reopens the queue grid, then puts the row count and the credit total from GetSummSendSMS
        /// into the group box caption.
        /// </summary>
        private void LoadSMSToSend()
        {
            dgSMSToSend.OpenTable(mdlConst.connectBase, clTempSMS.SendSMS_SQL(), clTempSMS.SendSMS_Columns());

            int cRows, creditSMS;
            clTempSMS.GetSummSendSMS(out cRows, out creditSMS);

            dgSMSToSend.TextGroupBox = "Создано " + cRows + " смс. Кол-во СМС кредитов - " + creditSMS + ".";

        }



        /// <summary>
        /// Checking Flash forces transliteration on; unchecking Flash leaves transliteration as it
        /// is.
        /// </summary>
        private void chkFlash_CheckedChanged(object sender, EventArgs e)
        {
            if (chkFlash.Checked)
            {
                chkTranslit.Checked = chkFlash.Checked;
            }
        }

        private void chkTranslit_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking transliteration while Flash is on re-checks it and warns. The re-check
            // fires this handler again, but the condition is then false, so it stops there.
            if (chkTranslit.Checked == false && chkFlash.Checked == true)
            {
                chkTranslit.Checked = chkFlash.Checked;

                mMessageBox sm = new mMessageBox();
                sm.MBShowOKInfo("ВНИМАНИЕ!!!", "При установке сообщения как Flash-SMS, текст СМС принимается только на латинице! \r\n \r\n Снимите галочку Flash-SMS или оставьте принудительную транслитерацию.");

            }
        }

        private void chkSetTime_CheckedChanged(object sender, EventArgs e)
        {
            dtTimeSend.Enabled = chkSetTime.Checked;
        }

        /// <summary>
        /// Turning the lifetime off resets the box to "0", which is the value GetIntFromStr later
        /// reads for the row.
        /// </summary>
        private void chkSetTimeLife_CheckedChanged(object sender, EventArgs e)
        {
            txtTimeLife.Enabled = chkSetTimeLife.Checked;
            if (!chkSetTimeLife.Checked)
            {
                txtTimeLife.Text = "0";
            }
        }

        /// <summary>
        /// Checked only when the calendar drop-down closes. A future time updates the date label; a
        /// past time warns the user and moves the picker to five minutes from now without updating
        /// the label.
        /// </summary>
        private void dtTimeSend_CloseUp(object sender, EventArgs e)
        {
            if (DateTime.Now < dtTimeSend.Value)
            {
                lblDateSend.Text = dtTimeSend.Value.ToLongDateString();
            }
            else
            {
                mMessageBox sm = new mMessageBox();
                sm.MBShowOKInfo("ВНИМАНИЕ!!!", "Выбранная Вами дата отправки СМС сообщений меньше текущей! \r\n \r\nУстановите дату и время отправки сообщений больше текущего времени!");

                dtTimeSend.Value = DateTime.Now.AddMinutes(5);
            }
        }

        #endregion


        #endregion

        #region добавление сообщения для отправки через заполнение данных в форме
        /// <summary>
        /// Adds one queue row entirely from frmEditSMS. Its local textSMS and countSMS shadow the
        /// form's fields, so the compose state used by the main send button is left untouched.
        /// </summary>
        private void ButAddSendSMS_Click(object sender, EventArgs e)
        {
            frmEditSMS f = new frmEditSMS();
            if (f.ShowDialog() == DialogResult.OK)
            {
                bool isRuNumber;

                // The number from the dialog is normalized through GetPhoneFromString, as in
                // CreateOneSMS.
                string phoneSend = mdlConst.GetPhoneFromString(f.txtPhoneSend.Text, out isRuNumber);

                string textSMS = f.txtTextSMS.Text;

                int timeSMS = mdlConst.GetIntFromStr(f.txtTimeLife.Text);

                if (f.chkTranslit.Checked)
                {
                    textSMS = mdlConst.TranslitSMS(textSMS);
                }

                // Counted on the text that is stored, after transliteration.
                int countSMS = clPropertySMS.GetCountSMS(textSMS);

                // As in CreateOneSMS, a scheduled message stores the dialog's time, and the sender
                // is the combo's displayed text.
                if (f.chkSetTime.Checked)
                {
                    clTempSMS.AddRowSMSDate(phoneSend, f.cbAdressOtpr.Text, countSMS, textSMS, f.chkFlash.Checked, timeSMS, f.dtTimeSend.Value);
                }
                else
                {
                    clTempSMS.AddRowSMS(phoneSend, f.cbAdressOtpr.Text, countSMS, textSMS, f.chkFlash.Checked, timeSMS);
                }

                LoadSMSToSend();


            }

        }

        #endregion
    }

}
