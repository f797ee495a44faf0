namespace SMS_Sender2011
{
    partial class frmListPatern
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListPatern));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lHeader = new System.Windows.Forms.Label();
            this.lHeaderInfo = new System.Windows.Forms.Label();
            this.lstPattern = new System.Windows.Forms.ListBox();
            this.grbPattern = new System.Windows.Forms.GroupBox();
            this.lNamePattern = new System.Windows.Forms.Label();
            this.txtNamePattern = new System.Windows.Forms.TextBox();
            this.lTextPattern = new System.Windows.Forms.Label();
            this.txtTextPattern = new System.Windows.Forms.TextBox();
            this.butSavePattern = new System.Windows.Forms.Button();
            this.butDelPattern = new System.Windows.Forms.Button();
            this.butClearPattern = new System.Windows.Forms.Button();
            this.buttonForm1 = new SMS_Sender2011.UserControl.ButtonForm();
            this.buttonForm2 = new SMS_Sender2011.UserControl.ButtonForm();
            this.panel1.SuspendLayout();
            this.grbPattern.SuspendLayout();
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
            this.panel1.Size = new System.Drawing.Size(585, 71);
            // 
            // lHeader
            // 
            this.lHeader.AutoSize = true;
            this.lHeader.BackColor = System.Drawing.Color.Transparent;
            this.lHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lHeader.ForeColor = System.Drawing.Color.White;
            this.lHeader.Location = new System.Drawing.Point(12, 19);
            this.lHeader.Name = "lHeader";
            this.lHeader.Text = "Шаблоны СМС сообщений";
            // 
            // lHeaderInfo
            // 
            this.lHeaderInfo.AutoSize = true;
            this.lHeaderInfo.BackColor = System.Drawing.Color.Transparent;
            this.lHeaderInfo.ForeColor = System.Drawing.Color.White;
            this.lHeaderInfo.Location = new System.Drawing.Point(12, 40);
            this.lHeaderInfo.Name = "lHeaderInfo";
            this.lHeaderInfo.Text = "Выберите шаблон и нажмите кнопку \"Вставить\"";
            // 
            // lstPattern
            // 
            this.lstPattern.DisplayMember = "NamePattern";
            this.lstPattern.Location = new System.Drawing.Point(12, 77);
            this.lstPattern.Name = "lstPattern";
            this.lstPattern.Size = new System.Drawing.Size(190, 329);
            this.lstPattern.TabIndex = 0;
            this.lstPattern.ValueMember = "id";
            this.lstPattern.SelectedIndexChanged += new System.EventHandler(this.lstPattern_SelectedIndexChanged);
            // 
            // lNamePattern
            // 
            this.lNamePattern.AutoSize = true;
            this.lNamePattern.ForeColor = System.Drawing.Color.LightSlateGray;
            this.lNamePattern.Location = new System.Drawing.Point(12, 22);
            this.lNamePattern.Name = "lNamePattern";
            this.lNamePattern.Text = "Название шаблона:";
            // 
            // txtNamePattern
            // 
            this.txtNamePattern.Location = new System.Drawing.Point(15, 38);
            this.txtNamePattern.Name = "txtNamePattern";
            this.txtNamePattern.Size = new System.Drawing.Size(340, 20);
            this.txtNamePattern.TabIndex = 1;
            // 
            // lTextPattern
            // 
            this.lTextPattern.AutoSize = true;
            this.lTextPattern.ForeColor = System.Drawing.Color.LightSlateGray;
            this.lTextPattern.Location = new System.Drawing.Point(12, 66);
            this.lTextPattern.Name = "lTextPattern";
            this.lTextPattern.Text = "Текст шаблона:";
            // 
            // txtTextPattern
            // 
            this.txtTextPattern.Location = new System.Drawing.Point(15, 82);
            this.txtTextPattern.Multiline = true;
            this.txtTextPattern.Name = "txtTextPattern";
            this.txtTextPattern.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTextPattern.Size = new System.Drawing.Size(340, 190);
            this.txtTextPattern.TabIndex = 2;
            // 
            // butSavePattern
            // 
            this.butSavePattern.ForeColor = System.Drawing.SystemColors.ControlText;
            this.butSavePattern.Image = global::SMS_Sender2011.Properties.Resources.saveHS1;
            this.butSavePattern.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butSavePattern.Location = new System.Drawing.Point(15, 284);
            this.butSavePattern.Name = "butSavePattern";
            this.butSavePattern.Size = new System.Drawing.Size(110, 25);
            this.butSavePattern.TabIndex = 3;
            this.butSavePattern.Text = "Сохранить";
            this.butSavePattern.Click += new System.EventHandler(this.butSavePattern_Click);
            // 
            // butDelPattern
            // 
            this.butDelPattern.ForeColor = System.Drawing.SystemColors.ControlText;
            this.butDelPattern.Image = global::SMS_Sender2011.Properties.Resources.Delete;
            this.butDelPattern.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butDelPattern.Location = new System.Drawing.Point(130, 284);
            this.butDelPattern.Name = "butDelPattern";
            this.butDelPattern.Size = new System.Drawing.Size(110, 25);
            this.butDelPattern.TabIndex = 4;
            this.butDelPattern.Text = "Удалить";
            this.butDelPattern.Click += new System.EventHandler(this.butDelPattern_Click);
            // 
            // butClearPattern
            // 
            this.butClearPattern.ForeColor = System.Drawing.SystemColors.ControlText;
            this.butClearPattern.Image = global::SMS_Sender2011.Properties.Resources.close1;
            this.butClearPattern.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butClearPattern.Location = new System.Drawing.Point(245, 284);
            this.butClearPattern.Name = "butClearPattern";
            this.butClearPattern.Size = new System.Drawing.Size(110, 25);
            this.butClearPattern.TabIndex = 5;
            this.butClearPattern.Text = "Очистить";
            this.butClearPattern.Click += new System.EventHandler(this.butClearPattern_Click);
            // 
            // grbPattern
            // 
            this.grbPattern.Controls.Add(this.lNamePattern);
            this.grbPattern.Controls.Add(this.txtNamePattern);
            this.grbPattern.Controls.Add(this.lTextPattern);
            this.grbPattern.Controls.Add(this.txtTextPattern);
            this.grbPattern.Controls.Add(this.butSavePattern);
            this.grbPattern.Controls.Add(this.butDelPattern);
            this.grbPattern.Controls.Add(this.butClearPattern);
            this.grbPattern.ForeColor = System.Drawing.Color.Chocolate;
            this.grbPattern.Location = new System.Drawing.Point(208, 71);
            this.grbPattern.Name = "grbPattern";
            this.grbPattern.Size = new System.Drawing.Size(370, 335);
            this.grbPattern.TabIndex = 1;
            this.grbPattern.TabStop = false;
            this.grbPattern.Text = "Шаблон";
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
            this.buttonForm1.Image = global::SMS_Sender2011.Properties.Resources.AddTableHS;
            this.buttonForm1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonForm1.Location = new System.Drawing.Point(334, 421);
            this.buttonForm1.Name = "buttonForm1";
            this.buttonForm1.NoActivImg = null;
            this.buttonForm1.Size = new System.Drawing.Size(117, 30);
            this.buttonForm1.TabIndex = 6;
            this.buttonForm1.Text = "Вставить";
            this.buttonForm1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonForm1.TextStatusbar = "Вставить текст шаблона в сообщение.";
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
            this.buttonForm2.Location = new System.Drawing.Point(457, 421);
            this.buttonForm2.Name = "buttonForm2";
            this.buttonForm2.NoActivImg = null;
            this.buttonForm2.Size = new System.Drawing.Size(116, 30);
            this.buttonForm2.TabIndex = 7;
            this.buttonForm2.Text = "Отмена";
            this.buttonForm2.TextStatusbar = "Закрыть без выбора шаблона.";
            this.buttonForm2.UseVisualStyleBackColor = true;
            this.buttonForm1.Click += new System.EventHandler(this.buttonForm1_Click);
            // 
            // frmListPatern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.buttonForm2;
            this.ClientSize = new System.Drawing.Size(585, 463);
            this.Controls.Add(this.buttonForm2);
            this.Controls.Add(this.buttonForm1);
            this.Controls.Add(this.grbPattern);
            this.Controls.Add(this.lstPattern);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmListPatern";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Шаблоны";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grbPattern.ResumeLayout(false);
            this.grbPattern.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lHeader;
        private System.Windows.Forms.Label lHeaderInfo;
        private System.Windows.Forms.ListBox lstPattern;
        private System.Windows.Forms.GroupBox grbPattern;
        private System.Windows.Forms.Label lNamePattern;
        private System.Windows.Forms.TextBox txtNamePattern;
        private System.Windows.Forms.Label lTextPattern;
        private System.Windows.Forms.TextBox txtTextPattern;
        private System.Windows.Forms.Button butSavePattern;
        private System.Windows.Forms.Button butDelPattern;
        private System.Windows.Forms.Button butClearPattern;
        private SMS_Sender2011.UserControl.ButtonForm buttonForm1;
        private SMS_Sender2011.UserControl.ButtonForm buttonForm2;
    }
}
