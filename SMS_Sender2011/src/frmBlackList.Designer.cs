namespace SMS_Sender2011
{
    partial class frmBlackList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBlackList));
            this.label2 = new System.Windows.Forms.Label();
            this.txtFindBList = new System.Windows.Forms.TextBox();
            this.listBlack = new System.Windows.Forms.ListBox();
            this.gbBL = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.butClear = new SMS_Sender2011.UserControl.ButtonForm();
            this.butAddFromReport = new SMS_Sender2011.UserControl.ButtonForm();
            this.butDelPhone = new SMS_Sender2011.UserControl.ButtonForm();
            this.butPrint = new SMS_Sender2011.UserControl.ButtonForm();
            this.butClose = new SMS_Sender2011.UserControl.ButtonForm();
            this.butAddPhone = new SMS_Sender2011.UserControl.ButtonForm();
            this.gbBL.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.LightSlateGray;
            this.label2.Location = new System.Drawing.Point(212, 113);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(111, 13);
            this.label2.TabIndex = 98;
            this.label2.Text = "Поиск и добавление";
            // 
            // txtFindBList
            // 
            this.txtFindBList.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.txtFindBList.Location = new System.Drawing.Point(212, 134);
            this.txtFindBList.Name = "txtFindBList";
            this.txtFindBList.Size = new System.Drawing.Size(124, 23);
            this.txtFindBList.TabIndex = 97;
            this.txtFindBList.TextChanged += new System.EventHandler(this.txtFindBList_TextChanged);
            // 
            // listBlack
            // 
            this.listBlack.DisplayMember = "Phone";
            this.listBlack.FormattingEnabled = true;
            this.listBlack.Location = new System.Drawing.Point(6, 16);
            this.listBlack.Name = "listBlack";
            this.listBlack.Size = new System.Drawing.Size(188, 394);
            this.listBlack.TabIndex = 95;
            // 
            // gbBL
            // 
            this.gbBL.Controls.Add(this.listBlack);
            this.gbBL.ForeColor = System.Drawing.Color.Chocolate;
            this.gbBL.Location = new System.Drawing.Point(6, 99);
            this.gbBL.Name = "gbBL";
            this.gbBL.Size = new System.Drawing.Size(200, 424);
            this.gbBL.TabIndex = 99;
            this.gbBL.TabStop = false;
            this.gbBL.Text = "Список телефонов";
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = SMS_Sender2011.Properties.Resources.fonHeader;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(355, 93);
            this.panel1.TabIndex = 88;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(3, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(169, 16);
            this.label4.TabIndex = 66;
            this.label4.Text = "Стоп лист телефонов";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(3, 25);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(333, 68);
            this.label9.TabIndex = 62;
            this.label9.Text = resources.GetString("label9.Text");
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // butClear
            // 
            this.butClear.ActivImg = null;
            this.butClear.BackColor = System.Drawing.Color.Transparent;
            this.butClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butClear.BackgroundImage")));
            this.butClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.butClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butClear.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.butClear.FlatAppearance.BorderSize = 0;
            this.butClear.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.butClear.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.butClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butClear.ForeColor = System.Drawing.Color.White;
            this.butClear.Image = SMS_Sender2011.Properties.Resources.Delete;
            this.butClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butClear.Location = new System.Drawing.Point(215, 321);
            this.butClear.Name = "butClear";
            this.butClear.NoActivImg = null;
            this.butClear.Size = new System.Drawing.Size(120, 27);
            this.butClear.TabIndex = 105;
            this.butClear.Text = "Очистить";
            this.butClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butClear.TextStatusbar = "";
            this.butClear.UseVisualStyleBackColor = true;
            this.butClear.Click += new System.EventHandler(this.butClear_Click);
            // 
            // butAddFromReport
            // 
            this.butAddFromReport.ActivImg = null;
            this.butAddFromReport.BackColor = System.Drawing.Color.Transparent;
            this.butAddFromReport.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butAddFromReport.BackgroundImage")));
            this.butAddFromReport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.butAddFromReport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butAddFromReport.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.butAddFromReport.FlatAppearance.BorderSize = 0;
            this.butAddFromReport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.butAddFromReport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.butAddFromReport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butAddFromReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butAddFromReport.ForeColor = System.Drawing.Color.White;
            this.butAddFromReport.Image = SMS_Sender2011.Properties.Resources.AddTableHS;
            this.butAddFromReport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butAddFromReport.Location = new System.Drawing.Point(212, 194);
            this.butAddFromReport.Name = "butAddFromReport";
            this.butAddFromReport.NoActivImg = null;
            this.butAddFromReport.Size = new System.Drawing.Size(120, 47);
            this.butAddFromReport.TabIndex = 104;
            this.butAddFromReport.Text = "Добавить из отправок";
            this.butAddFromReport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butAddFromReport.TextStatusbar = "";
            this.butAddFromReport.UseVisualStyleBackColor = true;
            this.butAddFromReport.Click += new System.EventHandler(this.butAddFromReport_Click);
            // 
            // butDelPhone
            // 
            this.butDelPhone.ActivImg = null;
            this.butDelPhone.BackColor = System.Drawing.Color.Transparent;
            this.butDelPhone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butDelPhone.BackgroundImage")));
            this.butDelPhone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.butDelPhone.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butDelPhone.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.butDelPhone.FlatAppearance.BorderSize = 0;
            this.butDelPhone.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.butDelPhone.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.butDelPhone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butDelPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butDelPhone.ForeColor = System.Drawing.Color.White;
            this.butDelPhone.Image = SMS_Sender2011.Properties.Resources.Delete;
            this.butDelPhone.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butDelPhone.Location = new System.Drawing.Point(215, 288);
            this.butDelPhone.Name = "butDelPhone";
            this.butDelPhone.NoActivImg = null;
            this.butDelPhone.Size = new System.Drawing.Size(120, 27);
            this.butDelPhone.TabIndex = 103;
            this.butDelPhone.Text = "Удалить";
            this.butDelPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butDelPhone.TextStatusbar = "";
            this.butDelPhone.UseVisualStyleBackColor = true;
            this.butDelPhone.Click += new System.EventHandler(this.butDelPhone_Click);
            // 
            // butPrint
            // 
            this.butPrint.ActivImg = null;
            this.butPrint.BackColor = System.Drawing.Color.Transparent;
            this.butPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butPrint.BackgroundImage")));
            this.butPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.butPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butPrint.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.butPrint.FlatAppearance.BorderSize = 0;
            this.butPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.butPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.butPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butPrint.ForeColor = System.Drawing.Color.White;
            this.butPrint.Image = SMS_Sender2011.Properties.Resources.PrintHS;
            this.butPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butPrint.Location = new System.Drawing.Point(212, 445);
            this.butPrint.Name = "butPrint";
            this.butPrint.NoActivImg = null;
            this.butPrint.Size = new System.Drawing.Size(120, 27);
            this.butPrint.TabIndex = 101;
            this.butPrint.Text = "Печать";
            this.butPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butPrint.TextStatusbar = "";
            this.butPrint.UseVisualStyleBackColor = true;
            this.butPrint.Click += new System.EventHandler(this.butPrint_Click);
            // 
            // butClose
            // 
            this.butClose.ActivImg = null;
            this.butClose.BackColor = System.Drawing.Color.Transparent;
            this.butClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butClose.BackgroundImage")));
            this.butClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.butClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.butClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.butClose.FlatAppearance.BorderSize = 0;
            this.butClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.butClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.butClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butClose.ForeColor = System.Drawing.Color.White;
            this.butClose.Image = SMS_Sender2011.Properties.Resources.close1;
            this.butClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butClose.Location = new System.Drawing.Point(212, 478);
            this.butClose.Name = "butClose";
            this.butClose.NoActivImg = null;
            this.butClose.Size = new System.Drawing.Size(120, 27);
            this.butClose.TabIndex = 100;
            this.butClose.Text = "Закрыть";
            this.butClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butClose.TextStatusbar = "";
            this.butClose.UseVisualStyleBackColor = true;
            // 
            // butAddPhone
            // 
            this.butAddPhone.ActivImg = null;
            this.butAddPhone.BackColor = System.Drawing.Color.Transparent;
            this.butAddPhone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butAddPhone.BackgroundImage")));
            this.butAddPhone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.butAddPhone.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butAddPhone.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.butAddPhone.FlatAppearance.BorderSize = 0;
            this.butAddPhone.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.butAddPhone.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.butAddPhone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butAddPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butAddPhone.ForeColor = System.Drawing.Color.White;
            this.butAddPhone.Image = SMS_Sender2011.Properties.Resources.AddTableHS;
            this.butAddPhone.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butAddPhone.Location = new System.Drawing.Point(212, 161);
            this.butAddPhone.Name = "butAddPhone";
            this.butAddPhone.NoActivImg = null;
            this.butAddPhone.Size = new System.Drawing.Size(120, 27);
            this.butAddPhone.TabIndex = 80;
            this.butAddPhone.Text = "Добавить";
            this.butAddPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butAddPhone.TextStatusbar = "";
            this.butAddPhone.UseVisualStyleBackColor = true;
            this.butAddPhone.Click += new System.EventHandler(this.butAddPhone_Click);
            // 
            // frmBlackList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(355, 528);
            this.Controls.Add(this.butClear);
            this.Controls.Add(this.butAddFromReport);
            this.Controls.Add(this.butDelPhone);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtFindBList);
            this.Controls.Add(this.butPrint);
            this.Controls.Add(this.butClose);
            this.Controls.Add(this.gbBL);
            this.Controls.Add(this.butAddPhone);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmBlackList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Стоп-лист";
            this.gbBL.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private SMS_Sender2011.UserControl.ButtonForm butAddPhone;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtFindBList;
        private System.Windows.Forms.ListBox listBlack;
        private System.Windows.Forms.GroupBox gbBL;
        private SMS_Sender2011.UserControl.ButtonForm butClose;
        private SMS_Sender2011.UserControl.ButtonForm butPrint;
        private SMS_Sender2011.UserControl.ButtonForm butDelPhone;
        private SMS_Sender2011.UserControl.ButtonForm butAddFromReport;
        private SMS_Sender2011.UserControl.ButtonForm butClear;
    }
}
