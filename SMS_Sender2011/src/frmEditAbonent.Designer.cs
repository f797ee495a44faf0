namespace SMS_Sender2011
{
    partial class frmEditAbonent
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditAbonent));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lHeader = new System.Windows.Forms.Label();
            this.lHeaderInfo = new System.Windows.Forms.Label();
            this.grbAbonent = new System.Windows.Forms.GroupBox();
            this.lGroup = new System.Windows.Forms.Label();
            this.lblNameGroup = new System.Windows.Forms.Label();
            this.lPhone = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.lFamily = new System.Windows.Forms.Label();
            this.txtFamily = new System.Windows.Forms.TextBox();
            this.lName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lOtch = new System.Windows.Forms.Label();
            this.txtOtch = new System.Windows.Forms.TextBox();
            this.lSex = new System.Windows.Forms.Label();
            this.cbSex = new System.Windows.Forms.ComboBox();
            this.lBD = new System.Windows.Forms.Label();
            this.txtBD = new System.Windows.Forms.TextBox();
            this.lMail = new System.Windows.Forms.Label();
            this.txtMail = new System.Windows.Forms.TextBox();
            this.grbPole = new System.Windows.Forms.GroupBox();
            this.lPole1 = new System.Windows.Forms.Label();
            this.txtPole1 = new System.Windows.Forms.TextBox();
            this.lPole2 = new System.Windows.Forms.Label();
            this.txtPole2 = new System.Windows.Forms.TextBox();
            this.lPole3 = new System.Windows.Forms.Label();
            this.txtPole3 = new System.Windows.Forms.TextBox();
            this.lPole4 = new System.Windows.Forms.Label();
            this.dtPole4 = new System.Windows.Forms.DateTimePicker();
            this.grbNewGroup = new System.Windows.Forms.GroupBox();
            this.lNewGroup = new System.Windows.Forms.Label();
            this.cbNewGroup = new USComboBoxData.USComboBoxData();
            this.chkCopyAbonent = new System.Windows.Forms.CheckBox();
            this.buttonForm1 = new SMS_Sender2011.UserControl.ButtonForm();
            this.buttonForm2 = new SMS_Sender2011.UserControl.ButtonForm();
            this.panel1.SuspendLayout();
            this.grbAbonent.SuspendLayout();
            this.grbPole.SuspendLayout();
            this.grbNewGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::SMS_Sender2011.Properties.Resources.fonHeader;
            this.panel1.Controls.Add(this.lHeader);
            this.panel1.Controls.Add(this.lHeaderInfo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(480, 71);
            // 
            // lHeader
            // 
            this.lHeader.AutoSize = true;
            this.lHeader.BackColor = System.Drawing.Color.Transparent;
            this.lHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lHeader.ForeColor = System.Drawing.Color.White;
            this.lHeader.Location = new System.Drawing.Point(12, 19);
            this.lHeader.Name = "lHeader";
            this.lHeader.Text = "Карточка абонента";
            // 
            // lHeaderInfo
            // 
            this.lHeaderInfo.AutoSize = true;
            this.lHeaderInfo.BackColor = System.Drawing.Color.Transparent;
            this.lHeaderInfo.ForeColor = System.Drawing.Color.White;
            this.lHeaderInfo.Location = new System.Drawing.Point(12, 40);
            this.lHeaderInfo.Name = "lHeaderInfo";
            this.lHeaderInfo.Text = "Внесите необходимые данные и нажмите кнопку \"Сохранить\"";
            // 
            // lGroup
            // 
            this.lGroup.AutoSize = true;
            this.lGroup.ForeColor = System.Drawing.Color.LightSlateGray;
            this.lGroup.Location = new System.Drawing.Point(18, 22);
            this.lGroup.Name = "lGroup";
            this.lGroup.Text = "Группа:";
            // 
            // lPhone
            // 
            this.lPhone.AutoSize = true;
            this.lPhone.ForeColor = System.Drawing.Color.LightSlateGray;
            this.lPhone.Location = new System.Drawing.Point(18, 48);
            this.lPhone.Name = "lPhone";
            this.lPhone.Text = "Телефон:";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(157, 45);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(280, 20);
            this.txtPhone.TabIndex = 1;
            // 
            // lFamily
            // 
            this.lFamily.AutoSize = true;
            this.lFamily.ForeColor = System.Drawing.Color.LightSlateGray;
            this.lFamily.Location = new System.Drawing.Point(18, 74);
            this.lFamily.Name = "lFamily";
            this.lFamily.Text = "Фамилия:";
            // 
            // txtFamily
            // 
            this.txtFamily.Location = new System.Drawing.Point(157, 71);
            this.txtFamily.Name = "txtFamily";
            this.txtFamily.Size = new System.Drawing.Size(280, 20);
            this.txtFamily.TabIndex = 2;
            // 
            // lName
            // 
            this.lName.AutoSize = true;
            this.lName.ForeColor = System.Drawing.Color.LightSlateGray;
            this.lName.Location = new System.Drawing.Point(18, 100);
            this.lName.Name = "lName";
            this.lName.Text = "Имя:";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(157, 97);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(280, 20);
            this.txtName.TabIndex = 3;
            // 
            // lOtch
            // 
            this.lOtch.AutoSize = true;
            this.lOtch.ForeColor = System.Drawing.Color.LightSlateGray;
            this.lOtch.Location = new System.Drawing.Point(18, 126);
            this.lOtch.Name = "lOtch";
            this.lOtch.Text = "Отчество:";
            // 
            // txtOtch
            // 
            this.txtOtch.Location = new System.Drawing.Point(157, 123);
            this.txtOtch.Name = "txtOtch";
            this.txtOtch.Size = new System.Drawing.Size(280, 20);
            this.txtOtch.TabIndex = 4;
            // 
            // lSex
            // 
            this.lSex.AutoSize = true;
            this.lSex.ForeColor = System.Drawing.Color.LightSlateGray;
            this.lSex.Location = new System.Drawing.Point(18, 152);
            this.lSex.Name = "lSex";
            this.lSex.Text = "Пол:";
            // 
            // lBD
            // 
            this.lBD.AutoSize = true;
            this.lBD.ForeColor = System.Drawing.Color.LightSlateGray;
            this.lBD.Location = new System.Drawing.Point(18, 178);
            this.lBD.Name = "lBD";
            this.lBD.Text = "Дата рождения:";
            // 
            // txtBD
            // 
            this.txtBD.Location = new System.Drawing.Point(157, 175);
            this.txtBD.Name = "txtBD";
            this.txtBD.Size = new System.Drawing.Size(280, 20);
            this.txtBD.TabIndex = 6;
            // 
            // lMail
            // 
            this.lMail.AutoSize = true;
            this.lMail.ForeColor = System.Drawing.Color.LightSlateGray;
            this.lMail.Location = new System.Drawing.Point(18, 204);
            this.lMail.Name = "lMail";
            this.lMail.Text = "E-mail:";
            // 
            // txtMail
            // 
            this.txtMail.Location = new System.Drawing.Point(157, 201);
            this.txtMail.Name = "txtMail";
            this.txtMail.Size = new System.Drawing.Size(280, 20);
            this.txtMail.TabIndex = 7;
            // 
            // lPole1
            // 
            this.lPole1.AutoSize = true;
            this.lPole1.ForeColor = System.Drawing.Color.LightSlateGray;
            this.lPole1.Location = new System.Drawing.Point(18, 22);
            this.lPole1.Name = "lPole1";
            this.lPole1.Text = "Поле 1:";
            // 
            // txtPole1
            // 
            this.txtPole1.Location = new System.Drawing.Point(157, 19);
            this.txtPole1.Name = "txtPole1";
            this.txtPole1.Size = new System.Drawing.Size(280, 20);
            this.txtPole1.TabIndex = 8;
            // 
            // lPole2
            // 
            this.lPole2.AutoSize = true;
            this.lPole2.ForeColor = System.Drawing.Color.LightSlateGray;
            this.lPole2.Location = new System.Drawing.Point(18, 48);
            this.lPole2.Name = "lPole2";
            this.lPole2.Text = "Поле 2:";
            // 
            // txtPole2
            // 
            this.txtPole2.Location = new System.Drawing.Point(157, 45);
            this.txtPole2.Name = "txtPole2";
            this.txtPole2.Size = new System.Drawing.Size(280, 20);
            this.txtPole2.TabIndex = 9;
            // 
            // lPole3
            // 
            this.lPole3.AutoSize = true;
            this.lPole3.ForeColor = System.Drawing.Color.LightSlateGray;
            this.lPole3.Location = new System.Drawing.Point(18, 74);
            this.lPole3.Name = "lPole3";
            this.lPole3.Text = "Поле 3:";
            // 
            // txtPole3
            // 
            this.txtPole3.Location = new System.Drawing.Point(157, 71);
            this.txtPole3.Name = "txtPole3";
            this.txtPole3.Size = new System.Drawing.Size(280, 20);
            this.txtPole3.TabIndex = 10;
            // 
            // lPole4
            // 
            this.lPole4.AutoSize = true;
            this.lPole4.ForeColor = System.Drawing.Color.LightSlateGray;
            this.lPole4.Location = new System.Drawing.Point(18, 100);
            this.lPole4.Name = "lPole4";
            this.lPole4.Text = "Поле 4 (дата):";
            // 
            // lblNameGroup
            // 
            this.lblNameGroup.AutoSize = true;
            this.lblNameGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblNameGroup.ForeColor = System.Drawing.Color.DimGray;
            this.lblNameGroup.Location = new System.Drawing.Point(157, 22);
            this.lblNameGroup.Name = "lblNameGroup";
            // 
            // cbSex
            // 
            this.cbSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSex.Items.AddRange(new object[] {
            "не определен",
            "муж",
            "жен"});
            this.cbSex.Location = new System.Drawing.Point(157, 149);
            this.cbSex.Name = "cbSex";
            this.cbSex.Size = new System.Drawing.Size(121, 21);
            this.cbSex.TabIndex = 5;
            // 
            // dtPole4
            // 
            this.dtPole4.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtPole4.Location = new System.Drawing.Point(157, 97);
            this.dtPole4.Name = "dtPole4";
            this.dtPole4.Size = new System.Drawing.Size(121, 20);
            this.dtPole4.TabIndex = 11;
            // 
            // grbAbonent
            // 
            this.grbAbonent.Controls.Add(this.lGroup);
            this.grbAbonent.Controls.Add(this.lblNameGroup);
            this.grbAbonent.Controls.Add(this.lPhone);
            this.grbAbonent.Controls.Add(this.txtPhone);
            this.grbAbonent.Controls.Add(this.lFamily);
            this.grbAbonent.Controls.Add(this.txtFamily);
            this.grbAbonent.Controls.Add(this.lName);
            this.grbAbonent.Controls.Add(this.txtName);
            this.grbAbonent.Controls.Add(this.lOtch);
            this.grbAbonent.Controls.Add(this.txtOtch);
            this.grbAbonent.Controls.Add(this.lSex);
            this.grbAbonent.Controls.Add(this.cbSex);
            this.grbAbonent.Controls.Add(this.lBD);
            this.grbAbonent.Controls.Add(this.txtBD);
            this.grbAbonent.Controls.Add(this.lMail);
            this.grbAbonent.Controls.Add(this.txtMail);
            this.grbAbonent.ForeColor = System.Drawing.Color.Chocolate;
            this.grbAbonent.Location = new System.Drawing.Point(12, 77);
            this.grbAbonent.Name = "grbAbonent";
            this.grbAbonent.Size = new System.Drawing.Size(456, 232);
            this.grbAbonent.TabIndex = 0;
            this.grbAbonent.TabStop = false;
            this.grbAbonent.Text = "Данные абонента";
            // 
            // grbPole
            // 
            this.grbPole.Controls.Add(this.lPole1);
            this.grbPole.Controls.Add(this.txtPole1);
            this.grbPole.Controls.Add(this.lPole2);
            this.grbPole.Controls.Add(this.txtPole2);
            this.grbPole.Controls.Add(this.lPole3);
            this.grbPole.Controls.Add(this.txtPole3);
            this.grbPole.Controls.Add(this.lPole4);
            this.grbPole.Controls.Add(this.dtPole4);
            this.grbPole.ForeColor = System.Drawing.Color.Chocolate;
            this.grbPole.Location = new System.Drawing.Point(12, 315);
            this.grbPole.Name = "grbPole";
            this.grbPole.Size = new System.Drawing.Size(456, 128);
            this.grbPole.TabIndex = 1;
            this.grbPole.TabStop = false;
            this.grbPole.Text = "Дополнительные поля";
            // 
            // cbNewGroup
            // 
            this.cbNewGroup.BackColor = System.Drawing.Color.Transparent;
            this.cbNewGroup.dt = null;
            this.cbNewGroup.Location = new System.Drawing.Point(157, 19);
            this.cbNewGroup.Name = "cbNewGroup";
            this.cbNewGroup.SelectedItemID = "0";
            this.cbNewGroup.Size = new System.Drawing.Size(280, 21);
            this.cbNewGroup.TabIndex = 12;
            this.cbNewGroup.TextList = "";
            this.cbNewGroup.VisibleButNull = true;
            this.cbNewGroup.VisibleButOpen = false;
            // 
            // chkCopyAbonent
            // 
            this.chkCopyAbonent.AutoSize = true;
            this.chkCopyAbonent.ForeColor = System.Drawing.Color.DimGray;
            this.chkCopyAbonent.Location = new System.Drawing.Point(157, 46);
            this.chkCopyAbonent.Name = "chkCopyAbonent";
            this.chkCopyAbonent.TabIndex = 13;
            this.chkCopyAbonent.Text = "Оставить копию абонента в текущей группе";
            // 
            // lNewGroup
            // 
            this.lNewGroup.AutoSize = true;
            this.lNewGroup.ForeColor = System.Drawing.Color.LightSlateGray;
            this.lNewGroup.Location = new System.Drawing.Point(18, 22);
            this.lNewGroup.Name = "lNewGroup";
            this.lNewGroup.Text = "Перенести в группу:";
            // 
            // grbNewGroup
            // 
            this.grbNewGroup.Controls.Add(this.lNewGroup);
            this.grbNewGroup.Controls.Add(this.cbNewGroup);
            this.grbNewGroup.Controls.Add(this.chkCopyAbonent);
            this.grbNewGroup.ForeColor = System.Drawing.Color.Chocolate;
            this.grbNewGroup.Location = new System.Drawing.Point(12, 449);
            this.grbNewGroup.Name = "grbNewGroup";
            this.grbNewGroup.Size = new System.Drawing.Size(456, 72);
            this.grbNewGroup.TabIndex = 2;
            this.grbNewGroup.TabStop = false;
            this.grbNewGroup.Text = "Другая группа";
            // 
            // buttonForm1
            // 
            this.buttonForm1.ActivImg = null;
            this.buttonForm1.BackColor = System.Drawing.Color.Transparent;
            this.buttonForm1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonForm1.BackgroundImage")));
            this.buttonForm1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonForm1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonForm1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonForm1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonForm1.FlatAppearance.BorderSize = 0;
            this.buttonForm1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.buttonForm1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonForm1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonForm1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonForm1.ForeColor = System.Drawing.Color.White;
            this.buttonForm1.Image = global::SMS_Sender2011.Properties.Resources.saveHS1;
            this.buttonForm1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonForm1.Location = new System.Drawing.Point(228, 529);
            this.buttonForm1.Name = "buttonForm1";
            this.buttonForm1.NoActivImg = null;
            this.buttonForm1.Size = new System.Drawing.Size(117, 30);
            this.buttonForm1.TabIndex = 14;
            this.buttonForm1.Text = "Сохранить";
            this.buttonForm1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonForm1.TextStatusbar = "Сохранить данные абонента.";
            this.buttonForm1.UseVisualStyleBackColor = true;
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
            this.buttonForm2.Location = new System.Drawing.Point(351, 529);
            this.buttonForm2.Name = "buttonForm2";
            this.buttonForm2.NoActivImg = null;
            this.buttonForm2.Size = new System.Drawing.Size(116, 30);
            this.buttonForm2.TabIndex = 15;
            this.buttonForm2.Text = "Отмена";
            this.buttonForm2.TextStatusbar = "Закрыть без сохранения изменений.";
            this.buttonForm2.UseVisualStyleBackColor = true;
            // 
            // frmEditAbonent
            // 
            this.AcceptButton = this.buttonForm1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.buttonForm2;
            this.ClientSize = new System.Drawing.Size(480, 567);
            this.Controls.Add(this.buttonForm2);
            this.Controls.Add(this.buttonForm1);
            this.Controls.Add(this.grbNewGroup);
            this.Controls.Add(this.grbPole);
            this.Controls.Add(this.grbAbonent);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditAbonent";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Абонент";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grbAbonent.ResumeLayout(false);
            this.grbAbonent.PerformLayout();
            this.grbPole.ResumeLayout(false);
            this.grbPole.PerformLayout();
            this.grbNewGroup.ResumeLayout(false);
            this.grbNewGroup.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lHeader;
        private System.Windows.Forms.Label lHeaderInfo;
        private System.Windows.Forms.GroupBox grbAbonent;
        private System.Windows.Forms.Label lGroup;
        internal System.Windows.Forms.Label lblNameGroup;
        private System.Windows.Forms.Label lPhone;
        internal System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.Label lFamily;
        internal System.Windows.Forms.TextBox txtFamily;
        private System.Windows.Forms.Label lName;
        internal System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lOtch;
        internal System.Windows.Forms.TextBox txtOtch;
        private System.Windows.Forms.Label lSex;
        internal System.Windows.Forms.ComboBox cbSex;
        private System.Windows.Forms.Label lBD;
        internal System.Windows.Forms.TextBox txtBD;
        private System.Windows.Forms.Label lMail;
        internal System.Windows.Forms.TextBox txtMail;
        private System.Windows.Forms.GroupBox grbPole;
        private System.Windows.Forms.Label lPole1;
        internal System.Windows.Forms.TextBox txtPole1;
        private System.Windows.Forms.Label lPole2;
        internal System.Windows.Forms.TextBox txtPole2;
        private System.Windows.Forms.Label lPole3;
        internal System.Windows.Forms.TextBox txtPole3;
        private System.Windows.Forms.Label lPole4;
        internal System.Windows.Forms.DateTimePicker dtPole4;
        private System.Windows.Forms.GroupBox grbNewGroup;
        private System.Windows.Forms.Label lNewGroup;
        internal USComboBoxData.USComboBoxData cbNewGroup;
        internal System.Windows.Forms.CheckBox chkCopyAbonent;
        private SMS_Sender2011.UserControl.ButtonForm buttonForm1;
        private SMS_Sender2011.UserControl.ButtonForm buttonForm2;
    }
}
