namespace SMS_Sender2011
{
    partial class frmLoadExcel
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLoadExcel));
            this.grbStep1 = new System.Windows.Forms.GroupBox();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.lFilePath = new System.Windows.Forms.Label();
            this.grbStep2 = new System.Windows.Forms.GroupBox();
            this.chkCreateGroup = new System.Windows.Forms.CheckBox();
            this.chkAllList = new System.Windows.Forms.CheckBox();
            this.lInfoStep2 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lbSheet = new System.Windows.Forms.ListBox();
            this.grbStep3 = new System.Windows.Forms.GroupBox();
            this.cbDelimeter = new System.Windows.Forms.ComboBox();
            this.lblDelimeter = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.lColD1 = new System.Windows.Forms.Label();
            this.lColD2 = new System.Windows.Forms.Label();
            this.lColD3 = new System.Windows.Forms.Label();
            this.lColD4 = new System.Windows.Forms.Label();
            this.lColM = new System.Windows.Forms.Label();
            this.lColS = new System.Windows.Forms.Label();
            this.lColDB = new System.Windows.Forms.Label();
            this.lColO = new System.Windows.Forms.Label();
            this.lColN = new System.Windows.Forms.Label();
            this.lColF = new System.Windows.Forms.Label();
            this.cmbPole4 = new System.Windows.Forms.ComboBox();
            this.cmbPole3 = new System.Windows.Forms.ComboBox();
            this.cmbPole2 = new System.Windows.Forms.ComboBox();
            this.cmbPole1 = new System.Windows.Forms.ComboBox();
            this.cmbMail = new System.Windows.Forms.ComboBox();
            this.cmbSex = new System.Windows.Forms.ComboBox();
            this.cmbBD = new System.Windows.Forms.ComboBox();
            this.cmbOtch = new System.Windows.Forms.ComboBox();
            this.cmbName = new System.Windows.Forms.ComboBox();
            this.cmbFamily = new System.Windows.Forms.ComboBox();
            this.chkPole3 = new System.Windows.Forms.CheckBox();
            this.chkPole4 = new System.Windows.Forms.CheckBox();
            this.chkPole1 = new System.Windows.Forms.CheckBox();
            this.chkPole2 = new System.Windows.Forms.CheckBox();
            this.chkMail = new System.Windows.Forms.CheckBox();
            this.chkFamily = new System.Windows.Forms.CheckBox();
            this.chkName = new System.Windows.Forms.CheckBox();
            this.chkOtch = new System.Windows.Forms.CheckBox();
            this.chkBD = new System.Windows.Forms.CheckBox();
            this.chkSex = new System.Windows.Forms.CheckBox();
            this.cmbPhone = new System.Windows.Forms.ComboBox();
            this.lLoadPhone = new System.Windows.Forms.Label();
            this.chkIsHeader = new System.Windows.Forms.CheckBox();
            this.grbStep4 = new System.Windows.Forms.GroupBox();
            this.chkCheckIsRussiaOperator = new System.Windows.Forms.CheckBox();
            this.chkLoadOriginal = new System.Windows.Forms.CheckBox();
            this.chkLoadAdd = new System.Windows.Forms.CheckBox();
            this.ImageLoad = new System.Windows.Forms.PictureBox();
            this.panHeader = new System.Windows.Forms.Panel();
            this.lHeader = new System.Windows.Forms.Label();
            this.lHeaderInfo = new System.Windows.Forms.Label();
            this.toolTipInform = new System.Windows.Forms.ToolTip(this.components);
            this.FileImportExcel = new System.Windows.Forms.OpenFileDialog();
            this.butImportCancel = new SMS_Sender2011.UserControl.ButtonForm();
            this.butImportStart = new SMS_Sender2011.UserControl.ButtonForm();
            this.butOpenFile = new SMS_Sender2011.UserControl.ButtonForm();
            this.butView = new SMS_Sender2011.UserControl.ButtonForm();
            this.grbStep1.SuspendLayout();
            this.grbStep2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.grbStep3.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.grbStep4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImageLoad)).BeginInit();
            this.panHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbStep1
            // 
            this.grbStep1.Controls.Add(this.butOpenFile);
            this.grbStep1.Controls.Add(this.txtFilePath);
            this.grbStep1.Controls.Add(this.lFilePath);
            this.grbStep1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.grbStep1.ForeColor = System.Drawing.Color.Chocolate;
            this.grbStep1.Location = new System.Drawing.Point(12, 77);
            this.grbStep1.Name = "grbStep1";
            this.grbStep1.Size = new System.Drawing.Size(770, 71);
            this.grbStep1.TabIndex = 74;
            this.grbStep1.TabStop = false;
            this.grbStep1.Text = "ШАГ 1: Выбор файла MS Excel";
            // 
            // txtFilePath
            // 
            this.txtFilePath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.txtFilePath.Location = new System.Drawing.Point(102, 32);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.ReadOnly = true;
            this.txtFilePath.Size = new System.Drawing.Size(511, 20);
            this.txtFilePath.TabIndex = 67;
            this.toolTipInform.SetToolTip(this.txtFilePath, "Путь к фалу книги MS Excel");
            // 
            // lFilePath
            // 
            this.lFilePath.AutoSize = true;
            this.lFilePath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.lFilePath.ForeColor = System.Drawing.Color.Gray;
            this.lFilePath.Location = new System.Drawing.Point(18, 35);
            this.lFilePath.Name = "lFilePath";
            this.lFilePath.Size = new System.Drawing.Size(65, 13);
            this.lFilePath.TabIndex = 66;
            this.lFilePath.Text = "Файл Excel";
            // 
            // grbStep2
            // 
            this.grbStep2.Controls.Add(this.chkCreateGroup);
            this.grbStep2.Controls.Add(this.chkAllList);
            this.grbStep2.Controls.Add(this.lInfoStep2);
            this.grbStep2.Controls.Add(this.groupBox5);
            this.grbStep2.Controls.Add(this.butView);
            this.grbStep2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.grbStep2.ForeColor = System.Drawing.Color.Chocolate;
            this.grbStep2.Location = new System.Drawing.Point(12, 154);
            this.grbStep2.Name = "grbStep2";
            this.grbStep2.Size = new System.Drawing.Size(250, 369);
            this.grbStep2.TabIndex = 75;
            this.grbStep2.TabStop = false;
            this.grbStep2.Text = "ШАГ 2:";
            // 
            // chkCreateGroup
            // 
            this.chkCreateGroup.AutoSize = true;
            this.chkCreateGroup.Checked = true;
            this.chkCreateGroup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCreateGroup.ForeColor = System.Drawing.Color.Gray;
            this.chkCreateGroup.Location = new System.Drawing.Point(94, 46);
            this.chkCreateGroup.Name = "chkCreateGroup";
            this.chkCreateGroup.Size = new System.Drawing.Size(125, 17);
            this.chkCreateGroup.TabIndex = 83;
            this.chkCreateGroup.Text = "Создать подгруппы";
            this.chkCreateGroup.UseVisualStyleBackColor = true;
            this.chkCreateGroup.Visible = false;
            // 
            // chkAllList
            // 
            this.chkAllList.AutoSize = true;
            this.chkAllList.ForeColor = System.Drawing.Color.Gray;
            this.chkAllList.Location = new System.Drawing.Point(9, 46);
            this.chkAllList.Name = "chkAllList";
            this.chkAllList.Size = new System.Drawing.Size(79, 17);
            this.chkAllList.TabIndex = 82;
            this.chkAllList.Text = "Все листы";
            this.chkAllList.UseVisualStyleBackColor = true;
            this.chkAllList.CheckedChanged += new System.EventHandler(this.chkAllList_CheckedChanged);
            // 
            // lInfoStep2
            // 
            this.lInfoStep2.ForeColor = System.Drawing.Color.Gray;
            this.lInfoStep2.Location = new System.Drawing.Point(9, 16);
            this.lInfoStep2.Name = "lInfoStep2";
            this.lInfoStep2.Size = new System.Drawing.Size(230, 32);
            this.lInfoStep2.TabIndex = 81;
            this.lInfoStep2.Text = "Выберите из списка лист загруженоого файла, где находятся данные";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.lbSheet);
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.groupBox5.ForeColor = System.Drawing.Color.DimGray;
            this.groupBox5.Location = new System.Drawing.Point(9, 66);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(10, 3, 10, 10);
            this.groupBox5.Size = new System.Drawing.Size(230, 253);
            this.groupBox5.TabIndex = 73;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Выберите лист Книги Excel";
            // 
            // lbSheet
            // 
            this.lbSheet.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbSheet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbSheet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.lbSheet.FormattingEnabled = true;
            this.lbSheet.Location = new System.Drawing.Point(10, 16);
            this.lbSheet.Name = "lbSheet";
            this.lbSheet.Size = new System.Drawing.Size(210, 221);
            this.lbSheet.TabIndex = 70;
            this.toolTipInform.SetToolTip(this.lbSheet, "Список доступных листов Книги MS Excel. \r\nДля продолжения загрузки выберите из списка нужный лист.");
            // 
            // grbStep3
            // 
            this.grbStep3.Controls.Add(this.cbDelimeter);
            this.grbStep3.Controls.Add(this.lblDelimeter);
            this.grbStep3.Controls.Add(this.groupBox6);
            this.grbStep3.Controls.Add(this.cmbPhone);
            this.grbStep3.Controls.Add(this.lLoadPhone);
            this.grbStep3.Controls.Add(this.chkIsHeader);
            this.grbStep3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.grbStep3.ForeColor = System.Drawing.Color.Chocolate;
            this.grbStep3.Location = new System.Drawing.Point(268, 154);
            this.grbStep3.Name = "grbStep3";
            this.grbStep3.Size = new System.Drawing.Size(514, 296);
            this.grbStep3.TabIndex = 76;
            this.grbStep3.TabStop = false;
            this.grbStep3.Text = "ШАГ 3: Укажите столбцы, в которых находятся загружаемые данные";
            // 
            // cbDelimeter
            // 
            this.cbDelimeter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDelimeter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.cbDelimeter.FormattingEnabled = true;
            this.cbDelimeter.Items.AddRange(new object[] {
            "Пробел",
            "Точка с запятой",
            "Двоеточие",
            "Точка",
            "Запятая"});
            this.cbDelimeter.Location = new System.Drawing.Point(358, 28);
            this.cbDelimeter.Name = "cbDelimeter";
            this.cbDelimeter.Size = new System.Drawing.Size(140, 21);
            this.cbDelimeter.TabIndex = 82;
            this.toolTipInform.SetToolTip(this.cbDelimeter, "Выберите из списка номер столбца, в котором располагается номер телефона.");
            this.cbDelimeter.Visible = false;
            // 
            // lblDelimeter
            // 
            this.lblDelimeter.AutoSize = true;
            this.lblDelimeter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.lblDelimeter.ForeColor = System.Drawing.Color.Gray;
            this.lblDelimeter.Location = new System.Drawing.Point(279, 33);
            this.lblDelimeter.Name = "lblDelimeter";
            this.lblDelimeter.Size = new System.Drawing.Size(73, 13);
            this.lblDelimeter.TabIndex = 81;
            this.lblDelimeter.Text = "Разделитель";
            this.lblDelimeter.Visible = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.lColD1);
            this.groupBox6.Controls.Add(this.lColD2);
            this.groupBox6.Controls.Add(this.lColD3);
            this.groupBox6.Controls.Add(this.lColD4);
            this.groupBox6.Controls.Add(this.lColM);
            this.groupBox6.Controls.Add(this.lColS);
            this.groupBox6.Controls.Add(this.lColDB);
            this.groupBox6.Controls.Add(this.lColO);
            this.groupBox6.Controls.Add(this.lColN);
            this.groupBox6.Controls.Add(this.lColF);
            this.groupBox6.Controls.Add(this.cmbPole4);
            this.groupBox6.Controls.Add(this.cmbPole3);
            this.groupBox6.Controls.Add(this.cmbPole2);
            this.groupBox6.Controls.Add(this.cmbPole1);
            this.groupBox6.Controls.Add(this.cmbMail);
            this.groupBox6.Controls.Add(this.cmbSex);
            this.groupBox6.Controls.Add(this.cmbBD);
            this.groupBox6.Controls.Add(this.cmbOtch);
            this.groupBox6.Controls.Add(this.cmbName);
            this.groupBox6.Controls.Add(this.cmbFamily);
            this.groupBox6.Controls.Add(this.chkPole3);
            this.groupBox6.Controls.Add(this.chkPole4);
            this.groupBox6.Controls.Add(this.chkPole1);
            this.groupBox6.Controls.Add(this.chkPole2);
            this.groupBox6.Controls.Add(this.chkMail);
            this.groupBox6.Controls.Add(this.chkFamily);
            this.groupBox6.Controls.Add(this.chkName);
            this.groupBox6.Controls.Add(this.chkOtch);
            this.groupBox6.Controls.Add(this.chkBD);
            this.groupBox6.Controls.Add(this.chkSex);
            this.groupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.groupBox6.ForeColor = System.Drawing.Color.DimGray;
            this.groupBox6.Location = new System.Drawing.Point(17, 90);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(481, 191);
            this.groupBox6.TabIndex = 80;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Данные";
            // 
            // lColD1
            // 
            this.lColD1.AutoSize = true;
            this.lColD1.ForeColor = System.Drawing.Color.Silver;
            this.lColD1.Location = new System.Drawing.Point(414, 26);
            this.lColD1.Name = "lColD1";
            this.lColD1.Size = new System.Drawing.Size(48, 13);
            this.lColD1.TabIndex = 93;
            this.lColD1.Text = "столбец";
            // 
            // lColD2
            // 
            this.lColD2.AutoSize = true;
            this.lColD2.ForeColor = System.Drawing.Color.Silver;
            this.lColD2.Location = new System.Drawing.Point(414, 52);
            this.lColD2.Name = "lColD2";
            this.lColD2.Size = new System.Drawing.Size(48, 13);
            this.lColD2.TabIndex = 94;
            this.lColD2.Text = "столбец";
            // 
            // lColD3
            // 
            this.lColD3.AutoSize = true;
            this.lColD3.ForeColor = System.Drawing.Color.Silver;
            this.lColD3.Location = new System.Drawing.Point(414, 77);
            this.lColD3.Name = "lColD3";
            this.lColD3.Size = new System.Drawing.Size(48, 13);
            this.lColD3.TabIndex = 95;
            this.lColD3.Text = "столбец";
            // 
            // lColD4
            // 
            this.lColD4.AutoSize = true;
            this.lColD4.ForeColor = System.Drawing.Color.Silver;
            this.lColD4.Location = new System.Drawing.Point(414, 102);
            this.lColD4.Name = "lColD4";
            this.lColD4.Size = new System.Drawing.Size(48, 13);
            this.lColD4.TabIndex = 96;
            this.lColD4.Text = "столбец";
            // 
            // lColM
            // 
            this.lColM.AutoSize = true;
            this.lColM.ForeColor = System.Drawing.Color.Silver;
            this.lColM.Location = new System.Drawing.Point(191, 153);
            this.lColM.Name = "lColM";
            this.lColM.Size = new System.Drawing.Size(48, 13);
            this.lColM.TabIndex = 92;
            this.lColM.Text = "столбец";
            // 
            // lColS
            // 
            this.lColS.AutoSize = true;
            this.lColS.ForeColor = System.Drawing.Color.Silver;
            this.lColS.Location = new System.Drawing.Point(191, 130);
            this.lColS.Name = "lColS";
            this.lColS.Size = new System.Drawing.Size(48, 13);
            this.lColS.TabIndex = 91;
            this.lColS.Text = "столбец";
            // 
            // lColDB
            // 
            this.lColDB.AutoSize = true;
            this.lColDB.ForeColor = System.Drawing.Color.Silver;
            this.lColDB.Location = new System.Drawing.Point(191, 104);
            this.lColDB.Name = "lColDB";
            this.lColDB.Size = new System.Drawing.Size(48, 13);
            this.lColDB.TabIndex = 90;
            this.lColDB.Text = "столбец";
            // 
            // lColO
            // 
            this.lColO.AutoSize = true;
            this.lColO.ForeColor = System.Drawing.Color.Silver;
            this.lColO.Location = new System.Drawing.Point(191, 79);
            this.lColO.Name = "lColO";
            this.lColO.Size = new System.Drawing.Size(48, 13);
            this.lColO.TabIndex = 89;
            this.lColO.Text = "столбец";
            // 
            // lColN
            // 
            this.lColN.AutoSize = true;
            this.lColN.ForeColor = System.Drawing.Color.Silver;
            this.lColN.Location = new System.Drawing.Point(191, 54);
            this.lColN.Name = "lColN";
            this.lColN.Size = new System.Drawing.Size(48, 13);
            this.lColN.TabIndex = 88;
            this.lColN.Text = "столбец";
            // 
            // lColF
            // 
            this.lColF.AutoSize = true;
            this.lColF.ForeColor = System.Drawing.Color.Silver;
            this.lColF.Location = new System.Drawing.Point(191, 28);
            this.lColF.Name = "lColF";
            this.lColF.Size = new System.Drawing.Size(48, 13);
            this.lColF.TabIndex = 87;
            this.lColF.Text = "столбец";
            // 
            // cmbPole4
            // 
            this.cmbPole4.Enabled = false;
            this.cmbPole4.FormattingEnabled = true;
            this.cmbPole4.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "8", "9", "10",
            "11", "12", "13", "14", "15", "16", "17", "18", "19", "20",
            "21", "22", "23", "24", "25", "26", "27", "28", "29", "30",
            "31", "32", "33", "34", "35", "36", "37", "38", "39", "40",
            "41", "42", "43", "44", "45", "46", "47", "48", "49", "50",
            "51", "52", "53", "54", "55", "56", "57", "58", "59", "60",
            "61", "62", "63", "64", "65", "66", "67", "68", "69", "70",
            "71", "72", "73", "74", "75", "76", "77", "78", "79", "80",
            "81", "82", "83", "84", "85", "86", "87", "88", "89", "90",
            "91", "92", "93", "94", "95", "96", "97", "98", "99"});
            this.cmbPole4.Location = new System.Drawing.Point(349, 99);
            this.cmbPole4.Name = "cmbPole4";
            this.cmbPole4.Size = new System.Drawing.Size(59, 21);
            this.cmbPole4.TabIndex = 86;
            this.toolTipInform.SetToolTip(this.cmbPole4, "Выберите столбец, в котором располагается Дополнительная дата абонента.");
            // 
            // cmbPole3
            // 
            this.cmbPole3.Enabled = false;
            this.cmbPole3.FormattingEnabled = true;
            this.cmbPole3.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "8", "9", "10",
            "11", "12", "13", "14", "15", "16", "17", "18", "19", "20",
            "21", "22", "23", "24", "25", "26", "27", "28", "29", "30",
            "31", "32", "33", "34", "35", "36", "37", "38", "39", "40",
            "41", "42", "43", "44", "45", "46", "47", "48", "49", "50",
            "51", "52", "53", "54", "55", "56", "57", "58", "59", "60",
            "61", "62", "63", "64", "65", "66", "67", "68", "69", "70",
            "71", "72", "73", "74", "75", "76", "77", "78", "79", "80",
            "81", "82", "83", "84", "85", "86", "87", "88", "89", "90",
            "91", "92", "93", "94", "95", "96", "97", "98", "99"});
            this.cmbPole3.Location = new System.Drawing.Point(349, 74);
            this.cmbPole3.Name = "cmbPole3";
            this.cmbPole3.Size = new System.Drawing.Size(59, 21);
            this.cmbPole3.TabIndex = 85;
            this.toolTipInform.SetToolTip(this.cmbPole3, "Выберите столбец, в котором располагается Дополнительная информация 3 абонента.");
            // 
            // cmbPole2
            // 
            this.cmbPole2.Enabled = false;
            this.cmbPole2.FormattingEnabled = true;
            this.cmbPole2.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "8", "9", "10",
            "11", "12", "13", "14", "15", "16", "17", "18", "19", "20",
            "21", "22", "23", "24", "25", "26", "27", "28", "29", "30",
            "31", "32", "33", "34", "35", "36", "37", "38", "39", "40",
            "41", "42", "43", "44", "45", "46", "47", "48", "49", "50",
            "51", "52", "53", "54", "55", "56", "57", "58", "59", "60",
            "61", "62", "63", "64", "65", "66", "67", "68", "69", "70",
            "71", "72", "73", "74", "75", "76", "77", "78", "79", "80",
            "81", "82", "83", "84", "85", "86", "87", "88", "89", "90",
            "91", "92", "93", "94", "95", "96", "97", "98", "99"});
            this.cmbPole2.Location = new System.Drawing.Point(349, 49);
            this.cmbPole2.Name = "cmbPole2";
            this.cmbPole2.Size = new System.Drawing.Size(59, 21);
            this.cmbPole2.TabIndex = 84;
            this.toolTipInform.SetToolTip(this.cmbPole2, "Выберите столбец, в котором располагается Дополнительная информация 2 абонента.");
            // 
            // cmbPole1
            // 
            this.cmbPole1.Enabled = false;
            this.cmbPole1.FormattingEnabled = true;
            this.cmbPole1.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "8", "9", "10",
            "11", "12", "13", "14", "15", "16", "17", "18", "19", "20",
            "21", "22", "23", "24", "25", "26", "27", "28", "29", "30",
            "31", "32", "33", "34", "35", "36", "37", "38", "39", "40",
            "41", "42", "43", "44", "45", "46", "47", "48", "49", "50",
            "51", "52", "53", "54", "55", "56", "57", "58", "59", "60",
            "61", "62", "63", "64", "65", "66", "67", "68", "69", "70",
            "71", "72", "73", "74", "75", "76", "77", "78", "79", "80",
            "81", "82", "83", "84", "85", "86", "87", "88", "89", "90",
            "91", "92", "93", "94", "95", "96", "97", "98", "99"});
            this.cmbPole1.Location = new System.Drawing.Point(349, 23);
            this.cmbPole1.Name = "cmbPole1";
            this.cmbPole1.Size = new System.Drawing.Size(59, 21);
            this.cmbPole1.TabIndex = 83;
            this.toolTipInform.SetToolTip(this.cmbPole1, "Выберите столбец, в котором располагается Дополнительная информация 1 абонента.");
            // 
            // cmbMail
            // 
            this.cmbMail.Enabled = false;
            this.cmbMail.FormattingEnabled = true;
            this.cmbMail.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "8", "9", "10",
            "11", "12", "13", "14", "15", "16", "17", "18", "19", "20",
            "21", "22", "23", "24", "25", "26", "27", "28", "29", "30",
            "31", "32", "33", "34", "35", "36", "37", "38", "39", "40",
            "41", "42", "43", "44", "45", "46", "47", "48", "49", "50",
            "51", "52", "53", "54", "55", "56", "57", "58", "59", "60",
            "61", "62", "63", "64", "65", "66", "67", "68", "69", "70",
            "71", "72", "73", "74", "75", "76", "77", "78", "79", "80",
            "81", "82", "83", "84", "85", "86", "87", "88", "89", "90",
            "91", "92", "93", "94", "95", "96", "97", "98", "99"});
            this.cmbMail.Location = new System.Drawing.Point(126, 150);
            this.cmbMail.Name = "cmbMail";
            this.cmbMail.Size = new System.Drawing.Size(59, 21);
            this.cmbMail.TabIndex = 82;
            this.toolTipInform.SetToolTip(this.cmbMail, "Выберите столбец, в котором располагается Электронный адрес (E-Mail) абонента.");
            // 
            // cmbSex
            // 
            this.cmbSex.Enabled = false;
            this.cmbSex.FormattingEnabled = true;
            this.cmbSex.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "8", "9", "10",
            "11", "12", "13", "14", "15", "16", "17", "18", "19", "20",
            "21", "22", "23", "24", "25", "26", "27", "28", "29", "30",
            "31", "32", "33", "34", "35", "36", "37", "38", "39", "40",
            "41", "42", "43", "44", "45", "46", "47", "48", "49", "50",
            "51", "52", "53", "54", "55", "56", "57", "58", "59", "60",
            "61", "62", "63", "64", "65", "66", "67", "68", "69", "70",
            "71", "72", "73", "74", "75", "76", "77", "78", "79", "80",
            "81", "82", "83", "84", "85", "86", "87", "88", "89", "90",
            "91", "92", "93", "94", "95", "96", "97", "98", "99"});
            this.cmbSex.Location = new System.Drawing.Point(126, 125);
            this.cmbSex.Name = "cmbSex";
            this.cmbSex.Size = new System.Drawing.Size(59, 21);
            this.cmbSex.TabIndex = 81;
            this.toolTipInform.SetToolTip(this.cmbSex, "Выберите столбец, в котором располагается Половая принадлежность абонента.");
            // 
            // cmbBD
            // 
            this.cmbBD.Enabled = false;
            this.cmbBD.FormattingEnabled = true;
            this.cmbBD.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "8", "9", "10",
            "11", "12", "13", "14", "15", "16", "17", "18", "19", "20",
            "21", "22", "23", "24", "25", "26", "27", "28", "29", "30",
            "31", "32", "33", "34", "35", "36", "37", "38", "39", "40",
            "41", "42", "43", "44", "45", "46", "47", "48", "49", "50",
            "51", "52", "53", "54", "55", "56", "57", "58", "59", "60",
            "61", "62", "63", "64", "65", "66", "67", "68", "69", "70",
            "71", "72", "73", "74", "75", "76", "77", "78", "79", "80",
            "81", "82", "83", "84", "85", "86", "87", "88", "89", "90",
            "91", "92", "93", "94", "95", "96", "97", "98", "99"});
            this.cmbBD.Location = new System.Drawing.Point(126, 101);
            this.cmbBD.Name = "cmbBD";
            this.cmbBD.Size = new System.Drawing.Size(59, 21);
            this.cmbBD.TabIndex = 80;
            this.toolTipInform.SetToolTip(this.cmbBD, "Выберите столбец, в котором располагается Дата рождения абонента.");
            // 
            // cmbOtch
            // 
            this.cmbOtch.Enabled = false;
            this.cmbOtch.FormattingEnabled = true;
            this.cmbOtch.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "8", "9", "10",
            "11", "12", "13", "14", "15", "16", "17", "18", "19", "20",
            "21", "22", "23", "24", "25", "26", "27", "28", "29", "30",
            "31", "32", "33", "34", "35", "36", "37", "38", "39", "40",
            "41", "42", "43", "44", "45", "46", "47", "48", "49", "50",
            "51", "52", "53", "54", "55", "56", "57", "58", "59", "60",
            "61", "62", "63", "64", "65", "66", "67", "68", "69", "70",
            "71", "72", "73", "74", "75", "76", "77", "78", "79", "80",
            "81", "82", "83", "84", "85", "86", "87", "88", "89", "90",
            "91", "92", "93", "94", "95", "96", "97", "98", "99"});
            this.cmbOtch.Location = new System.Drawing.Point(126, 74);
            this.cmbOtch.Name = "cmbOtch";
            this.cmbOtch.Size = new System.Drawing.Size(59, 21);
            this.cmbOtch.TabIndex = 79;
            this.toolTipInform.SetToolTip(this.cmbOtch, "Выберите столбец, в котором располагается Отчество абонента.");
            // 
            // cmbName
            // 
            this.cmbName.Enabled = false;
            this.cmbName.FormattingEnabled = true;
            this.cmbName.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "8", "9", "10",
            "11", "12", "13", "14", "15", "16", "17", "18", "19", "20",
            "21", "22", "23", "24", "25", "26", "27", "28", "29", "30",
            "31", "32", "33", "34", "35", "36", "37", "38", "39", "40",
            "41", "42", "43", "44", "45", "46", "47", "48", "49", "50",
            "51", "52", "53", "54", "55", "56", "57", "58", "59", "60",
            "61", "62", "63", "64", "65", "66", "67", "68", "69", "70",
            "71", "72", "73", "74", "75", "76", "77", "78", "79", "80",
            "81", "82", "83", "84", "85", "86", "87", "88", "89", "90",
            "91", "92", "93", "94", "95", "96", "97", "98", "99"});
            this.cmbName.Location = new System.Drawing.Point(126, 51);
            this.cmbName.Name = "cmbName";
            this.cmbName.Size = new System.Drawing.Size(59, 21);
            this.cmbName.TabIndex = 78;
            this.toolTipInform.SetToolTip(this.cmbName, "Выберите столбец, в котором располагается Имя абонента.");
            // 
            // cmbFamily
            // 
            this.cmbFamily.Enabled = false;
            this.cmbFamily.FormattingEnabled = true;
            this.cmbFamily.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "8", "9", "10",
            "11", "12", "13", "14", "15", "16", "17", "18", "19", "20",
            "21", "22", "23", "24", "25", "26", "27", "28", "29", "30",
            "31", "32", "33", "34", "35", "36", "37", "38", "39", "40",
            "41", "42", "43", "44", "45", "46", "47", "48", "49", "50",
            "51", "52", "53", "54", "55", "56", "57", "58", "59", "60",
            "61", "62", "63", "64", "65", "66", "67", "68", "69", "70",
            "71", "72", "73", "74", "75", "76", "77", "78", "79", "80",
            "81", "82", "83", "84", "85", "86", "87", "88", "89", "90",
            "91", "92", "93", "94", "95", "96", "97", "98", "99"});
            this.cmbFamily.Location = new System.Drawing.Point(126, 25);
            this.cmbFamily.Name = "cmbFamily";
            this.cmbFamily.Size = new System.Drawing.Size(59, 21);
            this.cmbFamily.TabIndex = 77;
            this.toolTipInform.SetToolTip(this.cmbFamily, "Выберите столбец, в котором располагается Фамилия абонента.");
            // 
            // chkPole3
            // 
            this.chkPole3.AutoSize = true;
            this.chkPole3.ForeColor = System.Drawing.Color.LightSlateGray;
            this.chkPole3.Location = new System.Drawing.Point(250, 76);
            this.chkPole3.Name = "chkPole3";
            this.chkPole3.Size = new System.Drawing.Size(85, 17);
            this.chkPole3.TabIndex = 24;
            this.chkPole3.Text = "Доп. инф. 3";
            this.toolTipInform.SetToolTip(this.chkPole3, "Если при Импорте данных будет выполняться загрузка \r\nДополнительной информации абонента, то установите метку (галочку).");
            this.chkPole3.UseVisualStyleBackColor = true;
            this.chkPole3.CheckedChanged += new System.EventHandler(this.chkPole3_CheckedChanged);
            // 
            // chkPole4
            // 
            this.chkPole4.AutoSize = true;
            this.chkPole4.ForeColor = System.Drawing.Color.LightSlateGray;
            this.chkPole4.Location = new System.Drawing.Point(250, 99);
            this.chkPole4.Name = "chkPole4";
            this.chkPole4.Size = new System.Drawing.Size(76, 17);
            this.chkPole4.TabIndex = 23;
            this.chkPole4.Text = "Доп. дата";
            this.toolTipInform.SetToolTip(this.chkPole4, "Если при Импорте данных будет выполняться загрузка \r\nДополнительной даты абонента, то установите метку (галочку).");
            this.chkPole4.UseVisualStyleBackColor = true;
            this.chkPole4.CheckedChanged += new System.EventHandler(this.chkPole4_CheckedChanged);
            // 
            // chkPole1
            // 
            this.chkPole1.AutoSize = true;
            this.chkPole1.ForeColor = System.Drawing.Color.LightSlateGray;
            this.chkPole1.Location = new System.Drawing.Point(250, 25);
            this.chkPole1.Name = "chkPole1";
            this.chkPole1.Size = new System.Drawing.Size(85, 17);
            this.chkPole1.TabIndex = 20;
            this.chkPole1.Text = "Доп. инф. 1";
            this.toolTipInform.SetToolTip(this.chkPole1, "Если при Импорте данных будет выполняться загрузка \r\nДополнительной информации абонента, то установите метку (галочку).");
            this.chkPole1.UseVisualStyleBackColor = true;
            this.chkPole1.CheckedChanged += new System.EventHandler(this.chkPole1_CheckedChanged);
            // 
            // chkPole2
            // 
            this.chkPole2.AutoSize = true;
            this.chkPole2.ForeColor = System.Drawing.Color.LightSlateGray;
            this.chkPole2.Location = new System.Drawing.Point(250, 51);
            this.chkPole2.Name = "chkPole2";
            this.chkPole2.Size = new System.Drawing.Size(85, 17);
            this.chkPole2.TabIndex = 19;
            this.chkPole2.Text = "Доп. инф. 2";
            this.toolTipInform.SetToolTip(this.chkPole2, "Если при Импорте данных будет выполняться загрузка \r\nДополнительной информации абонента, то установите метку (галочку).");
            this.chkPole2.UseVisualStyleBackColor = true;
            this.chkPole2.CheckedChanged += new System.EventHandler(this.chkPole2_CheckedChanged);
            // 
            // chkMail
            // 
            this.chkMail.AutoSize = true;
            this.chkMail.ForeColor = System.Drawing.Color.LightSlateGray;
            this.chkMail.Location = new System.Drawing.Point(15, 154);
            this.chkMail.Name = "chkMail";
            this.chkMail.Size = new System.Drawing.Size(54, 17);
            this.chkMail.TabIndex = 16;
            this.chkMail.Text = "E-mail";
            this.toolTipInform.SetToolTip(this.chkMail, "Если при Импорте данных будет выполняться загрузка \r\nинформации Электронной почты абонента, то установите метку (галочку).");
            this.chkMail.UseVisualStyleBackColor = true;
            this.chkMail.CheckedChanged += new System.EventHandler(this.chkMail_CheckedChanged);
            // 
            // chkFamily
            // 
            this.chkFamily.AutoSize = true;
            this.chkFamily.ForeColor = System.Drawing.Color.LightSlateGray;
            this.chkFamily.Location = new System.Drawing.Point(15, 25);
            this.chkFamily.Name = "chkFamily";
            this.chkFamily.Size = new System.Drawing.Size(75, 17);
            this.chkFamily.TabIndex = 5;
            this.chkFamily.Text = "Фамилия";
            this.toolTipInform.SetToolTip(this.chkFamily, "Если при Импорте данных будет выполняться загрузка \r\nинформации о Фамилии абонента, то установите метку (галочку).");
            this.chkFamily.UseVisualStyleBackColor = true;
            this.chkFamily.CheckedChanged += new System.EventHandler(this.chkFamily_CheckedChanged);
            // 
            // chkName
            // 
            this.chkName.AutoSize = true;
            this.chkName.ForeColor = System.Drawing.Color.LightSlateGray;
            this.chkName.Location = new System.Drawing.Point(15, 51);
            this.chkName.Name = "chkName";
            this.chkName.Size = new System.Drawing.Size(48, 17);
            this.chkName.TabIndex = 4;
            this.chkName.Text = "Имя";
            this.toolTipInform.SetToolTip(this.chkName, "Если при Импорте данных будет выполняться загрузка \r\nинформации об Имени абонента, то установите метку (галочку).");
            this.chkName.UseVisualStyleBackColor = true;
            this.chkName.CheckedChanged += new System.EventHandler(this.chkName_CheckedChanged);
            // 
            // chkOtch
            // 
            this.chkOtch.AutoSize = true;
            this.chkOtch.ForeColor = System.Drawing.Color.LightSlateGray;
            this.chkOtch.Location = new System.Drawing.Point(15, 78);
            this.chkOtch.Name = "chkOtch";
            this.chkOtch.Size = new System.Drawing.Size(73, 17);
            this.chkOtch.TabIndex = 3;
            this.chkOtch.Text = "Отчество";
            this.toolTipInform.SetToolTip(this.chkOtch, "Если при Импорте данных будет выполняться загрузка \r\nинформации об Отчестве абонента, то установите метку (галочку).");
            this.chkOtch.UseVisualStyleBackColor = true;
            this.chkOtch.CheckedChanged += new System.EventHandler(this.chkOtch_CheckedChanged);
            // 
            // chkBD
            // 
            this.chkBD.AutoSize = true;
            this.chkBD.ForeColor = System.Drawing.Color.LightSlateGray;
            this.chkBD.Location = new System.Drawing.Point(15, 103);
            this.chkBD.Name = "chkBD";
            this.chkBD.Size = new System.Drawing.Size(105, 17);
            this.chkBD.TabIndex = 2;
            this.chkBD.Text = "Дата рождения";
            this.toolTipInform.SetToolTip(this.chkBD, "Если при Импорте данных будет выполняться загрузка \r\nинформации о Дате рождения абонента, то установите метку (галочку).");
            this.chkBD.UseVisualStyleBackColor = true;
            this.chkBD.CheckedChanged += new System.EventHandler(this.chkBD_CheckedChanged);
            // 
            // chkSex
            // 
            this.chkSex.AutoSize = true;
            this.chkSex.ForeColor = System.Drawing.Color.LightSlateGray;
            this.chkSex.Location = new System.Drawing.Point(15, 127);
            this.chkSex.Name = "chkSex";
            this.chkSex.Size = new System.Drawing.Size(46, 17);
            this.chkSex.TabIndex = 1;
            this.chkSex.Text = "Пол";
            this.toolTipInform.SetToolTip(this.chkSex, "Если при Импорте данных будет выполняться загрузка информации \r\nо Половой принадлежности абонента, то установите метку (галочку).");
            this.chkSex.UseVisualStyleBackColor = true;
            this.chkSex.CheckedChanged += new System.EventHandler(this.chkSex_CheckedChanged);
            // 
            // cmbPhone
            // 
            this.cmbPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.cmbPhone.FormattingEnabled = true;
            this.cmbPhone.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "8", "9", "10",
            "11", "12", "13", "14", "15", "16", "17", "18", "19", "20",
            "21", "22", "23", "24", "25", "26", "27", "28", "29", "30",
            "31", "32", "33", "34", "35", "36", "37", "38", "39", "40",
            "41", "42", "43", "44", "45", "46", "47", "48", "49", "50",
            "51", "52", "53", "54", "55", "56", "57", "58", "59", "60",
            "61", "62", "63", "64", "65", "66", "67", "68", "69", "70",
            "71", "72", "73", "74", "75", "76", "77", "78", "79", "80",
            "81", "82", "83", "84", "85", "86", "87", "88", "89", "90",
            "91", "92", "93", "94", "95", "96", "97", "98", "99"});
            this.cmbPhone.Location = new System.Drawing.Point(237, 63);
            this.cmbPhone.Name = "cmbPhone";
            this.cmbPhone.Size = new System.Drawing.Size(59, 21);
            this.cmbPhone.TabIndex = 79;
            this.cmbPhone.Text = "1";
            this.toolTipInform.SetToolTip(this.cmbPhone, "Выберите из списка номер столбца, в котором располагается номер телефона.");
            // 
            // lLoadPhone
            // 
            this.lLoadPhone.AutoSize = true;
            this.lLoadPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.lLoadPhone.ForeColor = System.Drawing.Color.Gray;
            this.lLoadPhone.Location = new System.Drawing.Point(18, 66);
            this.lLoadPhone.Name = "lLoadPhone";
            this.lLoadPhone.Size = new System.Drawing.Size(213, 13);
            this.lLoadPhone.TabIndex = 78;
            this.lLoadPhone.Text = "Телефон абонента находится в столбце:";
            // 
            // chkIsHeader
            // 
            this.chkIsHeader.AutoSize = true;
            this.chkIsHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.chkIsHeader.ForeColor = System.Drawing.Color.Gray;
            this.chkIsHeader.Location = new System.Drawing.Point(21, 32);
            this.chkIsHeader.Name = "chkIsHeader";
            this.chkIsHeader.Size = new System.Drawing.Size(210, 17);
            this.chkIsHeader.TabIndex = 77;
            this.chkIsHeader.Text = "Первая строка содержит заголовок";
            this.toolTipInform.SetToolTip(this.chkIsHeader, "Если первая строка в выбранных данных содержит заголовок, \r\nто установите метку (галочку), если нет, то снимите метку (галочку).");
            this.chkIsHeader.UseVisualStyleBackColor = true;
            // 
            // grbStep4
            // 
            this.grbStep4.Controls.Add(this.chkCheckIsRussiaOperator);
            this.grbStep4.Controls.Add(this.chkLoadOriginal);
            this.grbStep4.Controls.Add(this.chkLoadAdd);
            this.grbStep4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.grbStep4.ForeColor = System.Drawing.Color.Chocolate;
            this.grbStep4.Location = new System.Drawing.Point(268, 456);
            this.grbStep4.Name = "grbStep4";
            this.grbStep4.Size = new System.Drawing.Size(514, 67);
            this.grbStep4.TabIndex = 77;
            this.grbStep4.TabStop = false;
            this.grbStep4.Text = "ШАГ 4: Укажите параметры загрузки которые будут выполняться при импорте";
            // 
            // chkCheckIsRussiaOperator
            // 
            this.chkCheckIsRussiaOperator.AutoSize = true;
            this.chkCheckIsRussiaOperator.BackColor = System.Drawing.Color.Transparent;
            this.chkCheckIsRussiaOperator.Checked = true;
            this.chkCheckIsRussiaOperator.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCheckIsRussiaOperator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.chkCheckIsRussiaOperator.ForeColor = System.Drawing.Color.Gray;
            this.chkCheckIsRussiaOperator.Location = new System.Drawing.Point(21, 42);
            this.chkCheckIsRussiaOperator.Name = "chkCheckIsRussiaOperator";
            this.chkCheckIsRussiaOperator.Size = new System.Drawing.Size(351, 17);
            this.chkCheckIsRussiaOperator.TabIndex = 56;
            this.chkCheckIsRussiaOperator.Text = "Проверять телефоны на соответствие российским операторам";
            this.toolTipInform.SetToolTip(this.chkCheckIsRussiaOperator, "Для проверки уникальности номера абонента во \r\nвремя загрузки данных, установите метку (галочку). \r\nЕсли данная проверка не требуется, снимите метку.");
            this.chkCheckIsRussiaOperator.UseVisualStyleBackColor = false;
            // 
            // chkLoadOriginal
            // 
            this.chkLoadOriginal.AutoSize = true;
            this.chkLoadOriginal.BackColor = System.Drawing.Color.Transparent;
            this.chkLoadOriginal.Checked = true;
            this.chkLoadOriginal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLoadOriginal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.chkLoadOriginal.ForeColor = System.Drawing.Color.Gray;
            this.chkLoadOriginal.Location = new System.Drawing.Point(211, 22);
            this.chkLoadOriginal.Name = "chkLoadOriginal";
            this.chkLoadOriginal.Size = new System.Drawing.Size(264, 17);
            this.chkLoadOriginal.TabIndex = 55;
            this.chkLoadOriginal.Text = "Проверять уникальность телефонного номера";
            this.toolTipInform.SetToolTip(this.chkLoadOriginal, "Для проверки уникальности номера абонента во \r\nвремя загрузки данных, установите метку (галочку). \r\nЕсли данная проверка не требуется, снимите метку.");
            this.chkLoadOriginal.UseVisualStyleBackColor = false;
            // 
            // chkLoadAdd
            // 
            this.chkLoadAdd.AutoSize = true;
            this.chkLoadAdd.BackColor = System.Drawing.Color.Transparent;
            this.chkLoadAdd.Checked = true;
            this.chkLoadAdd.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLoadAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.chkLoadAdd.ForeColor = System.Drawing.Color.Gray;
            this.chkLoadAdd.Location = new System.Drawing.Point(21, 22);
            this.chkLoadAdd.Name = "chkLoadAdd";
            this.chkLoadAdd.Size = new System.Drawing.Size(164, 17);
            this.chkLoadAdd.TabIndex = 54;
            this.chkLoadAdd.Text = "Не удалять старые данные";
            this.toolTipInform.SetToolTip(this.chkLoadAdd, "Если при импорте данных Вам требуется сохранять \r\nстарые записи в Адресной книге, то установите метку (галочку), \r\nдля удаления старых записей снимите метку.");
            this.chkLoadAdd.UseVisualStyleBackColor = false;
            // 
            // ImageLoad
            // 
            this.ImageLoad.Image = SMS_Sender2011.Properties.Resources.excel;
            this.ImageLoad.Location = new System.Drawing.Point(12, 529);
            this.ImageLoad.Name = "ImageLoad";
            this.ImageLoad.Size = new System.Drawing.Size(53, 51);
            this.ImageLoad.TabIndex = 80;
            this.ImageLoad.TabStop = false;
            // 
            // panHeader
            // 
            this.panHeader.BackgroundImage = SMS_Sender2011.Properties.Resources.fonHeader;
            this.panHeader.Controls.Add(this.lHeader);
            this.panHeader.Controls.Add(this.lHeaderInfo);
            this.panHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panHeader.Location = new System.Drawing.Point(0, 0);
            this.panHeader.Name = "panHeader";
            this.panHeader.Size = new System.Drawing.Size(798, 71);
            this.panHeader.TabIndex = 72;
            // 
            // lHeader
            // 
            this.lHeader.AutoSize = true;
            this.lHeader.BackColor = System.Drawing.Color.Transparent;
            this.lHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.lHeader.ForeColor = System.Drawing.Color.White;
            this.lHeader.Location = new System.Drawing.Point(12, 13);
            this.lHeader.Name = "lHeader";
            this.lHeader.Size = new System.Drawing.Size(444, 16);
            this.lHeader.TabIndex = 66;
            this.lHeader.Text = "Импорт (загрузка) данных об абонентах в адресную книгу";
            // 
            // lHeaderInfo
            // 
            this.lHeaderInfo.BackColor = System.Drawing.Color.Transparent;
            this.lHeaderInfo.ForeColor = System.Drawing.Color.White;
            this.lHeaderInfo.Location = new System.Drawing.Point(12, 30);
            this.lHeaderInfo.Name = "lHeaderInfo";
            this.lHeaderInfo.Size = new System.Drawing.Size(571, 36);
            this.lHeaderInfo.TabIndex = 62;
            this.lHeaderInfo.Text = "ВНИМАНИЕ! При загрузке данных абонентов из файла MS Excel (xls, xlsx) или текстового файла(csv, txt) выполните все действия  описанные ниже. ";
            this.lHeaderInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolTipInform
            // 
            this.toolTipInform.BackColor = System.Drawing.Color.White;
            this.toolTipInform.ForeColor = System.Drawing.Color.DimGray;
            this.toolTipInform.IsBalloon = true;
            this.toolTipInform.ShowAlways = true;
            this.toolTipInform.ToolTipTitle = "Импорт данных";
            // 
            // FileImportExcel
            // 
            this.FileImportExcel.Filter = "Файл MS Excel |*.xls; *.xlsx|Текстовый файл|*.txt; *.csv|All files (*.*)|*.*";
            // 
            // butImportCancel
            // 
            this.butImportCancel.ActivImg = null;
            this.butImportCancel.BackColor = System.Drawing.Color.Transparent;
            this.butImportCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butImportCancel.BackgroundImage")));
            this.butImportCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.butImportCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butImportCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butImportCancel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.butImportCancel.FlatAppearance.BorderSize = 0;
            this.butImportCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.butImportCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.butImportCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butImportCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.butImportCancel.ForeColor = System.Drawing.Color.White;
            this.butImportCancel.Location = new System.Drawing.Point(658, 546);
            this.butImportCancel.Name = "butImportCancel";
            this.butImportCancel.NoActivImg = null;
            this.butImportCancel.Size = new System.Drawing.Size(124, 30);
            this.butImportCancel.TabIndex = 79;
            this.butImportCancel.Text = "Отмена";
            this.butImportCancel.TextStatusbar = null;
            this.butImportCancel.UseVisualStyleBackColor = true;
            // 
            // butImportStart
            // 
            this.butImportStart.ActivImg = null;
            this.butImportStart.BackColor = System.Drawing.Color.Transparent;
            this.butImportStart.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butImportStart.BackgroundImage")));
            this.butImportStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.butImportStart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butImportStart.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.butImportStart.FlatAppearance.BorderSize = 0;
            this.butImportStart.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.butImportStart.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.butImportStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butImportStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.butImportStart.ForeColor = System.Drawing.Color.White;
            this.butImportStart.Location = new System.Drawing.Point(528, 546);
            this.butImportStart.Name = "butImportStart";
            this.butImportStart.NoActivImg = null;
            this.butImportStart.Size = new System.Drawing.Size(124, 30);
            this.butImportStart.TabIndex = 78;
            this.butImportStart.Text = "Импорт";
            this.butImportStart.TextStatusbar = null;
            this.butImportStart.UseVisualStyleBackColor = true;
            this.butImportStart.Click += new System.EventHandler(this.butImportStart_Click);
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
            this.butOpenFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.butOpenFile.ForeColor = System.Drawing.Color.White;
            this.butOpenFile.Location = new System.Drawing.Point(630, 26);
            this.butOpenFile.Name = "butOpenFile";
            this.butOpenFile.NoActivImg = null;
            this.butOpenFile.Size = new System.Drawing.Size(124, 30);
            this.butOpenFile.TabIndex = 79;
            this.butOpenFile.Text = "Обзор ...";
            this.butOpenFile.TextStatusbar = "Выбрать файл с данными для дальнейшей загрузки (MS Excel формат 1997-2003).";
            this.toolTipInform.SetToolTip(this.butOpenFile, "Выберите путь к файлу книги \r\nMS Excel (формат 1997-2003) на Вашем компьютере.");
            this.butOpenFile.UseVisualStyleBackColor = true;
            this.butOpenFile.Click += new System.EventHandler(this.butOpenFile_Click);
            // 
            // butView
            // 
            this.butView.ActivImg = null;
            this.butView.BackColor = System.Drawing.Color.Transparent;
            this.butView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butView.BackgroundImage")));
            this.butView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.butView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butView.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.butView.FlatAppearance.BorderSize = 0;
            this.butView.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.butView.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.butView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.butView.ForeColor = System.Drawing.Color.White;
            this.butView.Location = new System.Drawing.Point(9, 325);
            this.butView.Name = "butView";
            this.butView.NoActivImg = null;
            this.butView.Size = new System.Drawing.Size(230, 36);
            this.butView.TabIndex = 72;
            this.butView.Text = "Предварительный просмотр";
            this.butView.TextStatusbar = "Предварительный просмотр загружаемых данных из выбранного листа загруженной книги MS Excel.";
            this.toolTipInform.SetToolTip(this.butView, "Предварительный просмотр загружаемых данных \r\nиз выбранного листа загруженной книги MS Excel.");
            this.butView.UseVisualStyleBackColor = true;
            this.butView.Click += new System.EventHandler(this.butView_Click);
            // 
            // frmLoadExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(798, 588);
            this.Controls.Add(this.ImageLoad);
            this.Controls.Add(this.butImportCancel);
            this.Controls.Add(this.butImportStart);
            this.Controls.Add(this.grbStep1);
            this.Controls.Add(this.grbStep2);
            this.Controls.Add(this.grbStep3);
            this.Controls.Add(this.grbStep4);
            this.Controls.Add(this.panHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLoadExcel";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Импорт (загрузка) данных об абонентах в адресную книгу";
            this.grbStep1.ResumeLayout(false);
            this.grbStep1.PerformLayout();
            this.grbStep2.ResumeLayout(false);
            this.grbStep2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.grbStep3.ResumeLayout(false);
            this.grbStep3.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.grbStep4.ResumeLayout(false);
            this.grbStep4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImageLoad)).EndInit();
            this.panHeader.ResumeLayout(false);
            this.panHeader.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panHeader;
        private System.Windows.Forms.Label lHeader;
        private System.Windows.Forms.Label lHeaderInfo;
        private System.Windows.Forms.GroupBox grbStep1;
        private System.Windows.Forms.GroupBox grbStep2;
        private System.Windows.Forms.GroupBox grbStep3;
        private System.Windows.Forms.GroupBox grbStep4;
        private SMS_Sender2011.UserControl.ButtonForm butImportStart;
        private SMS_Sender2011.UserControl.ButtonForm butOpenFile;
        internal System.Windows.Forms.TextBox txtFilePath;
        private System.Windows.Forms.Label lFilePath;
        private SMS_Sender2011.UserControl.ButtonForm butView;
        internal System.Windows.Forms.ListBox lbSheet;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label lColD4;
        private System.Windows.Forms.Label lColD3;
        private System.Windows.Forms.Label lColD2;
        private System.Windows.Forms.Label lColD1;
        private System.Windows.Forms.Label lColM;
        private System.Windows.Forms.Label lColS;
        private System.Windows.Forms.Label lColDB;
        private System.Windows.Forms.Label lColO;
        private System.Windows.Forms.Label lColN;
        private System.Windows.Forms.Label lColF;
        internal System.Windows.Forms.ComboBox cmbPole4;
        internal System.Windows.Forms.ComboBox cmbPole3;
        internal System.Windows.Forms.ComboBox cmbPole2;
        internal System.Windows.Forms.ComboBox cmbPole1;
        internal System.Windows.Forms.ComboBox cmbMail;
        internal System.Windows.Forms.ComboBox cmbSex;
        internal System.Windows.Forms.ComboBox cmbBD;
        internal System.Windows.Forms.ComboBox cmbOtch;
        internal System.Windows.Forms.ComboBox cmbName;
        internal System.Windows.Forms.ComboBox cmbFamily;
        internal System.Windows.Forms.CheckBox chkPole3;
        internal System.Windows.Forms.CheckBox chkPole4;
        internal System.Windows.Forms.CheckBox chkPole1;
        internal System.Windows.Forms.CheckBox chkPole2;
        internal System.Windows.Forms.CheckBox chkMail;
        internal System.Windows.Forms.CheckBox chkFamily;
        internal System.Windows.Forms.CheckBox chkName;
        internal System.Windows.Forms.CheckBox chkOtch;
        internal System.Windows.Forms.CheckBox chkBD;
        internal System.Windows.Forms.CheckBox chkSex;
        internal System.Windows.Forms.ComboBox cmbPhone;
        private System.Windows.Forms.Label lLoadPhone;
        internal System.Windows.Forms.CheckBox chkIsHeader;
        internal System.Windows.Forms.CheckBox chkLoadOriginal;
        internal System.Windows.Forms.CheckBox chkLoadAdd;
        private SMS_Sender2011.UserControl.ButtonForm butImportCancel;
        private System.Windows.Forms.PictureBox ImageLoad;
        private System.Windows.Forms.Label lInfoStep2;
        private System.Windows.Forms.ToolTip toolTipInform;
        private System.Windows.Forms.OpenFileDialog FileImportExcel;
        internal System.Windows.Forms.CheckBox chkCheckIsRussiaOperator;
        private System.Windows.Forms.CheckBox chkAllList;
        private System.Windows.Forms.CheckBox chkCreateGroup;
        internal System.Windows.Forms.ComboBox cbDelimeter;
        private System.Windows.Forms.Label lblDelimeter;
    }
}
