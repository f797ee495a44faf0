namespace SMS_Sender2011
{
    partial class frmEditAdressSend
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditAdressSend));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lHeader = new System.Windows.Forms.Label();
            this.lHeaderInfo = new System.Windows.Forms.Label();
            this.grbSender = new System.Windows.Forms.GroupBox();
            this.lNameSender = new System.Windows.Forms.Label();
            this.txtNameSender = new System.Windows.Forms.TextBox();
            this.lDopInfo = new System.Windows.Forms.Label();
            this.txtDopInfo = new System.Windows.Forms.TextBox();
            this.lInfoWarning = new System.Windows.Forms.Label();
            this.buttonForm1 = new SMS_Sender2011.UserControl.ButtonForm();
            this.buttonForm2 = new SMS_Sender2011.UserControl.ButtonForm();
            this.panel1.SuspendLayout();
            this.grbSender.SuspendLayout();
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
            this.lHeader.Text = "Запрос нового имени отправителя";
            // 
            // lHeaderInfo
            // 
            this.lHeaderInfo.AutoSize = true;
            this.lHeaderInfo.BackColor = System.Drawing.Color.Transparent;
            this.lHeaderInfo.ForeColor = System.Drawing.Color.White;
            this.lHeaderInfo.Location = new System.Drawing.Point(12, 40);
            this.lHeaderInfo.Name = "lHeaderInfo";
            this.lHeaderInfo.Text = "Внесите имя отправителя и нажмите кнопку \"Отправить\"";
            // 
            // lNameSender
            // 
            this.lNameSender.AutoSize = true;
            this.lNameSender.ForeColor = System.Drawing.Color.LightSlateGray;
            this.lNameSender.Location = new System.Drawing.Point(18, 22);
            this.lNameSender.Name = "lNameSender";
            this.lNameSender.Text = "Имя отправителя:";
            // 
            // txtNameSender
            // 
            this.txtNameSender.Location = new System.Drawing.Point(157, 19);
            this.txtNameSender.MaxLength = 15;
            this.txtNameSender.Name = "txtNameSender";
            this.txtNameSender.Size = new System.Drawing.Size(280, 20);
            this.txtNameSender.TabIndex = 0;
            // 
            // lDopInfo
            // 
            this.lDopInfo.AutoSize = true;
            this.lDopInfo.ForeColor = System.Drawing.Color.LightSlateGray;
            this.lDopInfo.Location = new System.Drawing.Point(18, 48);
            this.lDopInfo.Name = "lDopInfo";
            this.lDopInfo.Text = "Дополнительно:";
            // 
            // txtDopInfo
            // 
            this.txtDopInfo.Location = new System.Drawing.Point(157, 45);
            this.txtDopInfo.MaxLength = 255;
            this.txtDopInfo.Multiline = true;
            this.txtDopInfo.Name = "txtDopInfo";
            this.txtDopInfo.Size = new System.Drawing.Size(280, 52);
            this.txtDopInfo.TabIndex = 1;
            // 
            // grbSender
            // 
            this.grbSender.Controls.Add(this.lNameSender);
            this.grbSender.Controls.Add(this.txtNameSender);
            this.grbSender.Controls.Add(this.lDopInfo);
            this.grbSender.Controls.Add(this.txtDopInfo);
            this.grbSender.ForeColor = System.Drawing.Color.Chocolate;
            this.grbSender.Location = new System.Drawing.Point(12, 77);
            this.grbSender.Name = "grbSender";
            this.grbSender.Size = new System.Drawing.Size(456, 110);
            this.grbSender.TabIndex = 0;
            this.grbSender.TabStop = false;
            this.grbSender.Text = "Имя отправителя";
            // 
            // lInfoWarning
            // 
            this.lInfoWarning.ForeColor = System.Drawing.Color.DimGray;
            this.lInfoWarning.Location = new System.Drawing.Point(12, 195);
            this.lInfoWarning.Name = "lInfoWarning";
            this.lInfoWarning.Size = new System.Drawing.Size(456, 66);
            this.lInfoWarning.Text = "Имя отправителя - это до 11 латинских букв, цифр и знаков (например, MyCompany) или номер телефона до 15 цифр. Запрос отправляется на сервер; имя появится в списке отправителей после его одобрения.";
            // 
            // buttonForm1
            // 
            this.buttonForm1.ActivImg = null;
            this.buttonForm1.BackColor = System.Drawing.Color.Transparent;
            this.buttonForm1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonForm1.BackgroundImage")));
            this.buttonForm1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonForm1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonForm1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonForm1.FlatAppearance.BorderSize = 0;
            this.buttonForm1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.buttonForm1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonForm1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonForm1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonForm1.ForeColor = System.Drawing.Color.White;
            this.buttonForm1.Image = global::SMS_Sender2011.Properties.Resources.saveHS1;
            this.buttonForm1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonForm1.Location = new System.Drawing.Point(228, 271);
            this.buttonForm1.Name = "buttonForm1";
            this.buttonForm1.NoActivImg = null;
            this.buttonForm1.Size = new System.Drawing.Size(117, 30);
            this.buttonForm1.TabIndex = 2;
            this.buttonForm1.Text = "Отправить";
            this.buttonForm1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonForm1.TextStatusbar = "Отправить запрос на новое имя отправителя.";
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
            this.buttonForm2.Location = new System.Drawing.Point(351, 271);
            this.buttonForm2.Name = "buttonForm2";
            this.buttonForm2.NoActivImg = null;
            this.buttonForm2.Size = new System.Drawing.Size(116, 30);
            this.buttonForm2.TabIndex = 3;
            this.buttonForm2.Text = "Отмена";
            this.buttonForm2.TextStatusbar = "Закрыть без отправки запроса.";
            this.buttonForm2.UseVisualStyleBackColor = true;
            this.buttonForm1.Click += new System.EventHandler(this.buttonForm1_Click);
            // 
            // frmEditAdressSend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.buttonForm2;
            this.ClientSize = new System.Drawing.Size(480, 313);
            this.Controls.Add(this.lInfoWarning);
            this.Controls.Add(this.buttonForm2);
            this.Controls.Add(this.buttonForm1);
            this.Controls.Add(this.grbSender);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditAdressSend";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Имя отправителя";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grbSender.ResumeLayout(false);
            this.grbSender.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lHeader;
        private System.Windows.Forms.Label lHeaderInfo;
        private System.Windows.Forms.GroupBox grbSender;
        private System.Windows.Forms.Label lNameSender;
        internal System.Windows.Forms.TextBox txtNameSender;
        private System.Windows.Forms.Label lDopInfo;
        internal System.Windows.Forms.TextBox txtDopInfo;
        private System.Windows.Forms.Label lInfoWarning;
        private SMS_Sender2011.UserControl.ButtonForm buttonForm1;
        private SMS_Sender2011.UserControl.ButtonForm buttonForm2;
    }
}
