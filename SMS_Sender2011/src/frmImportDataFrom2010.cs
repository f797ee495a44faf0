/*
 * Imports data from an older Access database file into the program's current database.
 * butOpenFile_Click fills txtFilePath from a file dialog, and butLoad_Click reads that path and
 * the five check boxes. It then runs Access queries on one connection opened on
 * mdlConst.connectBase, reading the old tables through IN '<path>' clauses, all inside a single
 * transaction. On success it commits, shows a message and exits the application; on any failure it
 * rolls back and reports through mdlConst.CreateEvent.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;


namespace SMS_Sender2011
{
    public class frmImportDataFrom2010 : System.Windows.Forms.Form
    {
        private System.Windows.Forms.PictureBox pictWarning;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Holds the old database path that butLoad_Click reads. It is filled by the dialog or
        /// typed in. MaxLength limits only typing, so a longer path set by the dialog is kept
        /// whole.
        /// </summary>
        internal System.Windows.Forms.TextBox txtFilePath;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Its DialogResult is OK, so when the form is shown modally it closes after butLoad_Click
        /// returns.
        /// </summary>
        private SMS_Sender2011.UserControl.ButtonForm butLoad;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Cancel button with no click handler; its DialogResult of Cancel closes a modal showing.
        /// </summary>
        private SMS_Sender2011.UserControl.ButtonForm buttonForm2;
        private SMS_Sender2011.UserControl.ButtonForm butOpenFile;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Each check box starts checked and enables one independent block in butLoad_Click.
        /// </summary>
        internal System.Windows.Forms.CheckBox chkLoadBlackList;
        internal System.Windows.Forms.CheckBox chkLoadAdressBook;
        internal System.Windows.Forms.CheckBox chkLoadProperty;
        internal System.Windows.Forms.CheckBox chkLoadSendedSMS;
        /// <summary>
        /// The filter lists only files named sms_klient.mdb.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog FileImportBases;
        internal System.Windows.Forms.CheckBox chkLoadPattern;
        /// <summary>
        /// Container for designer components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit Dispose, not from the finalizer path.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportDataFrom2010));
            this.pictWarning = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.butOpenFile = new SMS_Sender2011.UserControl.ButtonForm();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkLoadPattern = new System.Windows.Forms.CheckBox();
            this.chkLoadSendedSMS = new System.Windows.Forms.CheckBox();
            this.chkLoadBlackList = new System.Windows.Forms.CheckBox();
            this.chkLoadAdressBook = new System.Windows.Forms.CheckBox();
            this.chkLoadProperty = new System.Windows.Forms.CheckBox();
            this.FileImportBases = new System.Windows.Forms.OpenFileDialog();
            this.butLoad = new SMS_Sender2011.UserControl.ButtonForm();
            this.buttonForm2 = new SMS_Sender2011.UserControl.ButtonForm();
            ((System.ComponentModel.ISupportInitialize)(this.pictWarning)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictWarning
            // 
            this.pictWarning.BackColor = System.Drawing.Color.Transparent;
            this.pictWarning.BackgroundImage = global::SMS_Sender2011.Properties.Resources.WarningHS;
            this.pictWarning.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictWarning.Location = new System.Drawing.Point(15, 224);
            this.pictWarning.Name = "pictWarning";
            this.pictWarning.Size = new System.Drawing.Size(22, 19);
            this.pictWarning.TabIndex = 84;
            this.pictWarning.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.butOpenFile);
            this.groupBox1.Controls.Add(this.txtFilePath);
            this.groupBox1.ForeColor = System.Drawing.Color.Chocolate;
            this.groupBox1.Location = new System.Drawing.Point(15, 68);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(408, 50);
            this.groupBox1.TabIndex = 83;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Выбор файла базы данных";
            // 
            // butOpenFile
            // 
            this.butOpenFile.ActivImg = null;
            this.butOpenFile.BackColor = System.Drawing.Color.Transparent;
            this.butOpenFile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butOpenFile.BackgroundImage")));
            this.butOpenFile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.butOpenFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butOpenFile.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.butOpenFile.FlatAppearance.BorderSize = 0;
            this.butOpenFile.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.butOpenFile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.butOpenFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butOpenFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butOpenFile.ForeColor = System.Drawing.Color.White;
            this.butOpenFile.Location = new System.Drawing.Point(324, 15);
            this.butOpenFile.Name = "butOpenFile";
            this.butOpenFile.NoActivImg = null;
            this.butOpenFile.Size = new System.Drawing.Size(78, 27);
            this.butOpenFile.TabIndex = 80;
            this.butOpenFile.Text = "Обзор ...";
            this.butOpenFile.TextStatusbar = "Выбрать файл с данными для дальнейшей загрузки (MS Excel формат 1997-2003).";
            this.butOpenFile.UseVisualStyleBackColor = true;
            this.butOpenFile.Click += new System.EventHandler(this.butOpenFile_Click);
            // 
            // txtFilePath
            // 
            this.txtFilePath.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.txtFilePath.Location = new System.Drawing.Point(6, 17);
            this.txtFilePath.MaxLength = 50;
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new System.Drawing.Size(312, 23);
            this.txtFilePath.TabIndex = 73;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::SMS_Sender2011.Properties.Resources.fonHeader;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(430, 61);
            this.panel1.TabIndex = 82;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(12, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(418, 16);
            this.label4.TabIndex = 66;
            this.label4.Text = "Импорт данных из программы \"EVLEVEX: СМС Рассылка 2010\"";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(12, 35);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(333, 19);
            this.label9.TabIndex = 62;
            this.label9.Text = "Выберите параметры импорта и нажмите кнопку \"Загрузить\"";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(43, 232);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(374, 82);
            this.label3.TabIndex = 85;
            this.label3.Text = resources.GetString("label3.Text");
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkLoadPattern);
            this.groupBox2.Controls.Add(this.chkLoadSendedSMS);
            this.groupBox2.Controls.Add(this.chkLoadBlackList);
            this.groupBox2.Controls.Add(this.chkLoadAdressBook);
            this.groupBox2.Controls.Add(this.chkLoadProperty);
            this.groupBox2.ForeColor = System.Drawing.Color.Chocolate;
            this.groupBox2.Location = new System.Drawing.Point(15, 124);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(408, 94);
            this.groupBox2.TabIndex = 84;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Параметры загрузки";
            // 
            // chkLoadPattern
            // 
            this.chkLoadPattern.AutoSize = true;
            this.chkLoadPattern.Checked = true;
            this.chkLoadPattern.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLoadPattern.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.chkLoadPattern.ForeColor = System.Drawing.Color.Gray;
            this.chkLoadPattern.Location = new System.Drawing.Point(190, 67);
            this.chkLoadPattern.Name = "chkLoadPattern";
            this.chkLoadPattern.Size = new System.Drawing.Size(133, 17);
            this.chkLoadPattern.TabIndex = 82;
            this.chkLoadPattern.Text = "Шаблоны сообщений";
            this.chkLoadPattern.UseVisualStyleBackColor = true;
            // 
            // chkLoadSendedSMS
            // 
            this.chkLoadSendedSMS.AutoSize = true;
            this.chkLoadSendedSMS.Checked = true;
            this.chkLoadSendedSMS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLoadSendedSMS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.chkLoadSendedSMS.ForeColor = System.Drawing.Color.Gray;
            this.chkLoadSendedSMS.Location = new System.Drawing.Point(190, 43);
            this.chkLoadSendedSMS.Name = "chkLoadSendedSMS";
            this.chkLoadSendedSMS.Size = new System.Drawing.Size(187, 17);
            this.chkLoadSendedSMS.TabIndex = 81;
            this.chkLoadSendedSMS.Text = "Отправленные СМС сообщения";
            this.chkLoadSendedSMS.UseVisualStyleBackColor = true;
            // 
            // chkLoadBlackList
            // 
            this.chkLoadBlackList.AutoSize = true;
            this.chkLoadBlackList.Checked = true;
            this.chkLoadBlackList.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLoadBlackList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.chkLoadBlackList.ForeColor = System.Drawing.Color.Gray;
            this.chkLoadBlackList.Location = new System.Drawing.Point(190, 20);
            this.chkLoadBlackList.Name = "chkLoadBlackList";
            this.chkLoadBlackList.Size = new System.Drawing.Size(105, 17);
            this.chkLoadBlackList.TabIndex = 80;
            this.chkLoadBlackList.Text = "Черный список";
            this.chkLoadBlackList.UseVisualStyleBackColor = true;
            // 
            // chkLoadAdressBook
            // 
            this.chkLoadAdressBook.AutoSize = true;
            this.chkLoadAdressBook.Checked = true;
            this.chkLoadAdressBook.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLoadAdressBook.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.chkLoadAdressBook.ForeColor = System.Drawing.Color.Gray;
            this.chkLoadAdressBook.Location = new System.Drawing.Point(9, 43);
            this.chkLoadAdressBook.Name = "chkLoadAdressBook";
            this.chkLoadAdressBook.Size = new System.Drawing.Size(107, 17);
            this.chkLoadAdressBook.TabIndex = 79;
            this.chkLoadAdressBook.Text = "Адресная книга";
            this.chkLoadAdressBook.UseVisualStyleBackColor = true;
            // 
            // chkLoadProperty
            // 
            this.chkLoadProperty.AutoSize = true;
            this.chkLoadProperty.Checked = true;
            this.chkLoadProperty.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLoadProperty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.chkLoadProperty.ForeColor = System.Drawing.Color.Gray;
            this.chkLoadProperty.Location = new System.Drawing.Point(9, 20);
            this.chkLoadProperty.Name = "chkLoadProperty";
            this.chkLoadProperty.Size = new System.Drawing.Size(143, 17);
            this.chkLoadProperty.TabIndex = 78;
            this.chkLoadProperty.Text = "Настройки программы";
            this.chkLoadProperty.UseVisualStyleBackColor = true;
            // 
            // FileImportBases
            // 
            this.FileImportBases.Filter = "Файл базы СМС Рассылка |sms_klient.mdb";
            // 
            // butLoad
            // 
            this.butLoad.ActivImg = null;
            this.butLoad.BackColor = System.Drawing.Color.Transparent;
            this.butLoad.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butLoad.BackgroundImage")));
            this.butLoad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.butLoad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butLoad.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.butLoad.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.butLoad.FlatAppearance.BorderSize = 0;
            this.butLoad.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.butLoad.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.butLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butLoad.ForeColor = System.Drawing.Color.White;
            this.butLoad.Location = new System.Drawing.Point(79, 326);
            this.butLoad.Name = "butLoad";
            this.butLoad.NoActivImg = null;
            this.butLoad.Size = new System.Drawing.Size(142, 30);
            this.butLoad.TabIndex = 86;
            this.butLoad.Text = "Загрузить";
            this.butLoad.TextStatusbar = null;
            this.butLoad.UseVisualStyleBackColor = true;
            this.butLoad.Click += new System.EventHandler(this.butLoad_Click);
            // 
            // buttonForm2
            // 
            this.buttonForm2.ActivImg = null;
            this.buttonForm2.BackColor = System.Drawing.Color.Transparent;
            this.buttonForm2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonForm2.BackgroundImage")));
            this.buttonForm2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonForm2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonForm2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonForm2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonForm2.FlatAppearance.BorderSize = 0;
            this.buttonForm2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.buttonForm2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonForm2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonForm2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonForm2.ForeColor = System.Drawing.Color.White;
            this.buttonForm2.Location = new System.Drawing.Point(227, 326);
            this.buttonForm2.Name = "buttonForm2";
            this.buttonForm2.NoActivImg = null;
            this.buttonForm2.Size = new System.Drawing.Size(124, 30);
            this.buttonForm2.TabIndex = 87;
            this.buttonForm2.Text = "Отменить";
            this.buttonForm2.TextStatusbar = null;
            this.buttonForm2.UseVisualStyleBackColor = true;
            // 
            // frmImportDataFrom2010
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(430, 367);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.pictWarning);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.butLoad);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.buttonForm2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmImportDataFrom2010";
            this.ShowInTaskbar = false;
            this.Text = "Импорт данных";
            ((System.ComponentModel.ISupportInitialize)(this.pictWarning)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion
        #region Constructor

        /// <summary>
        /// Builds the controls first, so the icon assignment below overrides any designer icon.
        /// </summary>
        public frmImportDataFrom2010()
        {
            // Требуется для поддержки конструктора форм Windows
            InitializeComponent();
            this.Icon = resource.clResources.iconMain;

        }

        #endregion
        private void butOpenFile_Click(object sender, System.EventArgs e)
        {
            try
            {
                FileImportBases.FileName = "";
                // FileName is reset so the dialog does not open with the previous choice.
                if (FileImportBases.ShowDialog() == DialogResult.OK)
                {
                    txtFilePath.Text = FileImportBases.FileName;
                }
            }
            catch
            {
                // Any exception from showing the dialog is reported here rather than rethrown, and
                // txtFilePath keeps its earlier text.
                mdlConst.CreateEvent("", "Ошибка загрузки файла MS Excel!", 0, true);
            }
        }

        /// <summary>
        /// Replaces or appends the selected data sets from the file in txtFilePath. All steps share
        /// one command object, connection and transaction, so a later step sees the rows written by
        /// earlier ones.
        /// </summary>
        private void butLoad_Click(object sender, System.EventArgs e)
        {
            // Single quotes are doubled so the path can sit inside the quoted IN '...' clause of
            // each Access query below. A path with an apostrophe would otherwise end the string
            // literal.
            string path = txtFilePath.Text.Replace("'", "''");
            

            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = new OleDbConnection(mdlConst.connectBase);
            // The connection is opened before the try block, so a failure to open it leaves this
            // handler without the rollback and message below.
            cmd.Connection.Open();

            OleDbDataReader reader;
            string NameClient;
            string Passwords;
            string message;
            string message2;
            msgboxOKInform msg1;
            // Everything below runs in one transaction: a failing step (a missing table or
            // column in the old database) undoes the deletions before it.
            cmd.Transaction = cmd.Connection.BeginTransaction();
            try
            {
                // загрузка настроек программы
                if (chkLoadProperty.Checked==true)
                {
                    //очистка колекции свойств
                    cmd.CommandText = "DELETE * FROM Property;";
                    // DELETE * is Access SQL syntax and empties the whole table.
                    cmd.ExecuteNonQuery();
                    // загрузка 
                    cmd.CommandText = @" INSERT INTO Property ( LastBalance, Proxy, AdressPr, PortPr, LoginPr, PassPr, Email, SMTPServer, SMTPPort, SMTPName, SMTPPass, SMTPSSL, CountBL ) SELECT LastBalance, Proxy, AdressPr, PortPr, NamePr, PassPr, Email, SMTPServer, SMTPPort, SMTPName, SMTPPass, SMTPSSL, CountBL FROM Property IN '" + path + "';";
                    // Columns map by the same name except the old NamePr, which goes into LoginPr.
                    cmd.ExecuteNonQuery();
                    // загрузка имя пользователя и пароля в СМСЦ
                    cmd.CommandText = "select * from login IN '" + path + "';";
                    reader = cmd.ExecuteReader();
                    NameClient = "";
                    Passwords = "";
                    // If the old login table has no rows, both values stay empty and the update below
                    // blanks the stored credentials.
                    if (reader.Read() == true)
                    {
                        // Only the first row of the old login table is used.
                        NameClient = reader["Login"].ToString();
                        Passwords = reader["password"].ToString();
                    }
                    // The reader must be closed before the same connection can run the next command.
                    reader.Close();
                    // OleDb binds ? parameters by position, not by name, so the AddWithValue calls
                    // must follow this order. There is no WHERE, so every Property row gets the login.
                    cmd.CommandText = "update property set property.loginSMSC=?, property.passwordSMSC=?";
                    cmd.Parameters.AddWithValue("@loginSMSC", NameClient);
                    cmd.Parameters.AddWithValue("@passwordSMSC", Passwords);
                    cmd.ExecuteNonQuery();
                    // The command object is shared, so leftover parameters would be sent with the
                    // later queries.
                    cmd.Parameters.Clear();
                }
                // Customers and groups are replaced wholesale. Group IDs are copied as they are, so
                // each customer's IDGroup still points at the same group.
                if (chkLoadAdressBook.Checked == true)
                {
                    // загрузка абонентов у пользователя
                    //очистка колекции
                    cmd.CommandText = "DELETE * FROM tCustomer;";
                    // All current customers are removed before the copy.
                    cmd.ExecuteNonQuery();
                    // загрузка
                    cmd.CommandText = "INSERT INTO tCustomer ( PhoneCust, NameCust, Name2Cust, SurnameCust, SexCust, BirthdayCust, Mail, IDGroup, Pole1, Pole2, Pole3, Pole4) SELECT PHONE_USER, NAME_USER, OTCH_USER, FAMIL_USER, SEX_USER, BIRTHDAY, Mail, IDGroup, Pole1, Pole2, Pole3, Pole4 FROM [USER] IN '" + path + "';";
                    // USER is bracketed because it is a reserved word. OTCH_USER goes to Name2Cust
                    // and FAMIL_USER to SurnameCust.
                    cmd.ExecuteNonQuery();
                    // Загрузка групп пользователю
                    //очистка колекции
                    cmd.CommandText = "DELETE * FROM tGroupCustomer;";
                    cmd.ExecuteNonQuery();
                    //загрузка
                    cmd.CommandText = "INSERT INTO tGroupCustomer ( ID, NameGroup, ParentRoot, Description) SELECT ID, NameKategory, ParentRoot, DopInfo FROM Kategory IN '" + path + "';";
                    // ID is inserted explicitly so the group numbers match the IDGroup values
                    // copied just before.
                    cmd.ExecuteNonQuery();
                }
                if (chkLoadBlackList.Checked == true)
                {
                    // Загрузка черного списка
                    //загрузка
                    cmd.CommandText = "INSERT INTO BlackList (Phone) SELECT Phone FROM BlackList IN '" + path + "';";
                    // Old entries are appended to the existing list, not replacing it.
                    cmd.ExecuteNonQuery();
                    // Removes duplicate phones after the append and keeps the lowest id for each one.
                    // For example, rows with ids 3 and 9 for the same phone leave only id 3, so
                    // repeated imports don't grow the list.
                    cmd.CommandText = "DELETE BlackList.* FROM BlackList where blacklist.id in (SELECT BlackList.id FROM BlackList INNER JOIN (SELECT BlackList.Phone, Min(BlackList.id) AS MinID FROM BlackList GROUP BY BlackList.Phone) as qqq ON BlackList.Phone = qqq.Phone where BlackList.id <> qqq.minid)";
                    cmd.ExecuteNonQuery();
                }

                // The log is appended, not cleared. 'Неизвестно' and 'Отправлено' become status 0,
                // 'Доставлено' becomes 2, and any other text becomes 3. NameAddress is left empty and
                // CountSMS is 0.
                if (chkLoadSendedSMS.Checked == true)
                {
                    // загрузка отправленных СМС
                    cmd.CommandText = "INSERT INTO GurnalSMS (ID_SMS, PhoneCust, NameAddress, CountSMS, TextSMS, STATUS, DateSMS) SELECT ID_SMS, PHONE_NAMBER, '', 0, TEXT_SMS, iif(status='Неизвестно' or status='Отправлено',0,iif(status='Доставлено',2,3)),[DATE] FROM GurnalSMSString IN '" + path + "';";
                    // DATE is bracketed as a reserved word. For example, a row with status
                    // 'Доставлено' is stored with STATUS 2.
                    cmd.ExecuteNonQuery();

                }
                // Templates are appended without clearing, so importing twice duplicates them.
                if (chkLoadPattern.Checked == true)
                {
                    // загрузка шаблонов сообщений
                    cmd.CommandText = "INSERT INTO Pattern (NamePattern, TextPattern) SELECT NamePattern, TextPattern FROM Pattern IN '" + path + "';";
                    cmd.ExecuteNonQuery();
                }
                // Reached only when every selected step succeeded. With no box checked, an empty
                // transaction is committed.
                cmd.Transaction.Commit();
            }
            catch
            {
                // Rollback runs before Close, since closing first would leave nothing to roll back
                // on this transaction.
                cmd.Transaction.Rollback();
                cmd.Connection.Close();
                mdlConst.CreateEvent("", "Ошибка загрузки данных.", 0, true);
                // Returning here skips the success message and the application exit.
                return;
            }
          
            cmd.Connection.Close();
            message = "Загрузка данных завершена.";
            message2 = "Загрузка данных из программы \"EVLEVEX: СМС Рассылка 2010\" успешно завершена! \n\rДля продолжения работы необходимо перезапустить программу.";
            msg1 = new msgboxOKInform(message, message2);
            // The dialog is modal, so the exit below waits until the user dismisses it.
            msg1.ShowDialog();
            // The program exits because the imported data needs a restart to take effect.
            System.Windows.Forms.Application.Exit();
           
        
        
        }
    }
}
