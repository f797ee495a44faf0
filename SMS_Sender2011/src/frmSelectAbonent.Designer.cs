namespace SMS_Sender2011
{
    partial class frmSelectAbonent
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelectAbonent));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lHeader = new System.Windows.Forms.Label();
            this.lHeaderInfo = new System.Windows.Forms.Label();
            this.dgvAbonent = new System.Windows.Forms.DataGridView();
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.buttonForm1 = new SMS_Sender2011.UserControl.ButtonForm();
            this.buttonForm2 = new SMS_Sender2011.UserControl.ButtonForm();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAbonent)).BeginInit();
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
            this.panel1.Size = new System.Drawing.Size(649, 71);
            // 
            // lHeader
            // 
            this.lHeader.AutoSize = true;
            this.lHeader.BackColor = System.Drawing.Color.Transparent;
            this.lHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lHeader.ForeColor = System.Drawing.Color.White;
            this.lHeader.Location = new System.Drawing.Point(12, 19);
            this.lHeader.Name = "lHeader";
            this.lHeader.Text = "Выбор абонентов из адресной книги";
            // 
            // lHeaderInfo
            // 
            this.lHeaderInfo.AutoSize = true;
            this.lHeaderInfo.BackColor = System.Drawing.Color.Transparent;
            this.lHeaderInfo.ForeColor = System.Drawing.Color.White;
            this.lHeaderInfo.Location = new System.Drawing.Point(12, 40);
            this.lHeaderInfo.Name = "lHeaderInfo";
            this.lHeaderInfo.Text = "Отметьте абонентов, которым будет отправлено сообщение, и нажмите кнопку \"Выбрать\"";
            // 
            // dgvAbonent
            // 
            this.dgvAbonent.AllowUserToAddRows = false;
            this.dgvAbonent.AllowUserToDeleteRows = false;
            this.dgvAbonent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvAbonent.BackgroundColor = System.Drawing.Color.White;
            this.dgvAbonent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAbonent.Location = new System.Drawing.Point(12, 77);
            this.dgvAbonent.Name = "dgvAbonent";
            this.dgvAbonent.RowHeadersVisible = false;
            this.dgvAbonent.Size = new System.Drawing.Size(625, 344);
            this.dgvAbonent.TabIndex = 0;
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.ForeColor = System.Drawing.Color.DimGray;
            this.chkSelectAll.Location = new System.Drawing.Point(12, 440);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.TabIndex = 1;
            this.chkSelectAll.Text = "Выбрать всех";
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // buttonForm1
            // 
            this.buttonForm1.ActivImg = null;
            this.buttonForm1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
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
            this.buttonForm1.Location = new System.Drawing.Point(398, 433);
            this.buttonForm1.Name = "buttonForm1";
            this.buttonForm1.NoActivImg = null;
            this.buttonForm1.Size = new System.Drawing.Size(117, 30);
            this.buttonForm1.TabIndex = 2;
            this.buttonForm1.Text = "Выбрать";
            this.buttonForm1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonForm1.TextStatusbar = "Выбрать отмеченных абонентов для рассылки.";
            this.buttonForm1.UseVisualStyleBackColor = true;
            // 
            // buttonForm2
            // 
            this.buttonForm2.ActivImg = null;
            this.buttonForm2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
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
            this.buttonForm2.Location = new System.Drawing.Point(521, 433);
            this.buttonForm2.Name = "buttonForm2";
            this.buttonForm2.NoActivImg = null;
            this.buttonForm2.Size = new System.Drawing.Size(116, 30);
            this.buttonForm2.TabIndex = 3;
            this.buttonForm2.Text = "Отмена";
            this.buttonForm2.TextStatusbar = "Закрыть без выбора абонентов.";
            this.buttonForm2.UseVisualStyleBackColor = true;
            this.buttonForm1.Click += new System.EventHandler(this.buttonForm1_Click);
            // 
            // frmSelectAbonent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.buttonForm2;
            this.ClientSize = new System.Drawing.Size(649, 475);
            this.Controls.Add(this.buttonForm2);
            this.Controls.Add(this.buttonForm1);
            this.Controls.Add(this.chkSelectAll);
            this.Controls.Add(this.dgvAbonent);
            this.Controls.Add(this.panel1);
            this.MinimizeBox = false;
            this.Name = "frmSelectAbonent";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Выбор абонентов";
            this.Load += new System.EventHandler(this.frmSelectAbonent_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAbonent)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lHeader;
        private System.Windows.Forms.Label lHeaderInfo;
        private System.Windows.Forms.DataGridView dgvAbonent;
        private System.Windows.Forms.CheckBox chkSelectAll;
        private SMS_Sender2011.UserControl.ButtonForm buttonForm1;
        private SMS_Sender2011.UserControl.ButtonForm buttonForm2;
    }
}
