namespace SMS_Sender2011
{
    partial class frmTranslit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTranslit));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.gbTranslit = new System.Windows.Forms.GroupBox();
            this.dgTranslit = new System.Windows.Forms.DataGridView();
            this.colRU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.butAdd = new SMS_Sender2011.UserControl.ButtonForm();
            this.butEdit = new SMS_Sender2011.UserControl.ButtonForm();
            this.butDelete = new SMS_Sender2011.UserControl.ButtonForm();
            this.butClear = new SMS_Sender2011.UserControl.ButtonForm();
            this.butDefault = new SMS_Sender2011.UserControl.ButtonForm();
            this.butClose = new SMS_Sender2011.UserControl.ButtonForm();
            this.panel1.SuspendLayout();
            this.gbTranslit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTranslit)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::SMS_Sender2011.Properties.Resources.fonHeader;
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
            this.label4.Size = new System.Drawing.Size(190, 16);
            this.label4.TabIndex = 66;
            this.label4.Text = "Правила транслитерации";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(3, 25);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(333, 68);
            this.label9.TabIndex = 62;
            this.label9.Text = "Замены русских символов латинскими, по которым текст СМС переводится в транслит.";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbTranslit
            // 
            this.gbTranslit.Controls.Add(this.dgTranslit);
            this.gbTranslit.ForeColor = System.Drawing.Color.Chocolate;
            this.gbTranslit.Location = new System.Drawing.Point(6, 99);
            this.gbTranslit.Name = "gbTranslit";
            this.gbTranslit.Size = new System.Drawing.Size(200, 337);
            this.gbTranslit.TabIndex = 0;
            this.gbTranslit.TabStop = false;
            this.gbTranslit.Text = "Список правил";
            // 
            // dgTranslit
            // 
            this.dgTranslit.AllowUserToAddRows = false;
            this.dgTranslit.AllowUserToDeleteRows = false;
            this.dgTranslit.AutoGenerateColumns = false;
            this.dgTranslit.BackgroundColor = System.Drawing.Color.White;
            this.dgTranslit.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRU,
            this.colEN});
            this.dgTranslit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgTranslit.MultiSelect = false;
            this.dgTranslit.Name = "dgTranslit";
            this.dgTranslit.ReadOnly = true;
            this.dgTranslit.RowHeadersVisible = false;
            this.dgTranslit.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgTranslit.TabIndex = 0;
            // 
            // colRU
            // 
            this.colRU.DataPropertyName = "RU";
            this.colRU.HeaderText = "Символ";
            this.colRU.Name = "colRU";
            this.colRU.ReadOnly = true;
            this.colRU.Width = 80;
            // 
            // colEN
            // 
            this.colEN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEN.DataPropertyName = "EN";
            this.colEN.HeaderText = "Транслит";
            this.colEN.Name = "colEN";
            this.colEN.ReadOnly = true;
            // 
            // butAdd
            // 
            this.butAdd.ActivImg = null;
            this.butAdd.BackColor = System.Drawing.Color.Transparent;
            this.butAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butAdd.BackgroundImage")));
            this.butAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.butAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butAdd.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.butAdd.FlatAppearance.BorderSize = 0;
            this.butAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.butAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.butAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butAdd.ForeColor = System.Drawing.Color.White;
            this.butAdd.Image = global::SMS_Sender2011.Properties.Resources.AddTableHS;
            this.butAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butAdd.Location = new System.Drawing.Point(212, 105);
            this.butAdd.Name = "butAdd";
            this.butAdd.NoActivImg = null;
            this.butAdd.Size = new System.Drawing.Size(130, 27);
            this.butAdd.TabIndex = 1;
            this.butAdd.Text = "Добавить";
            this.butAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butAdd.TextStatusbar = "";
            this.butAdd.UseVisualStyleBackColor = true;
            this.butAdd.Click += new System.EventHandler(this.butAdd_Click);
            // 
            // butEdit
            // 
            this.butEdit.ActivImg = null;
            this.butEdit.BackColor = System.Drawing.Color.Transparent;
            this.butEdit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butEdit.BackgroundImage")));
            this.butEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.butEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butEdit.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.butEdit.FlatAppearance.BorderSize = 0;
            this.butEdit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.butEdit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.butEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butEdit.ForeColor = System.Drawing.Color.White;
            this.butEdit.Image = global::SMS_Sender2011.Properties.Resources.userform;
            this.butEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butEdit.Location = new System.Drawing.Point(212, 138);
            this.butEdit.Name = "butEdit";
            this.butEdit.NoActivImg = null;
            this.butEdit.Size = new System.Drawing.Size(130, 27);
            this.butEdit.TabIndex = 2;
            this.butEdit.Text = "Изменить";
            this.butEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butEdit.TextStatusbar = "";
            this.butEdit.UseVisualStyleBackColor = true;
            this.butEdit.Click += new System.EventHandler(this.butEdit_Click);
            // 
            // butDelete
            // 
            this.butDelete.ActivImg = null;
            this.butDelete.BackColor = System.Drawing.Color.Transparent;
            this.butDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butDelete.BackgroundImage")));
            this.butDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.butDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butDelete.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.butDelete.FlatAppearance.BorderSize = 0;
            this.butDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.butDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.butDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butDelete.ForeColor = System.Drawing.Color.White;
            this.butDelete.Image = global::SMS_Sender2011.Properties.Resources.Delete;
            this.butDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butDelete.Location = new System.Drawing.Point(212, 171);
            this.butDelete.Name = "butDelete";
            this.butDelete.NoActivImg = null;
            this.butDelete.Size = new System.Drawing.Size(130, 27);
            this.butDelete.TabIndex = 3;
            this.butDelete.Text = "Удалить";
            this.butDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butDelete.TextStatusbar = "";
            this.butDelete.UseVisualStyleBackColor = true;
            this.butDelete.Click += new System.EventHandler(this.butDelete_Click);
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
            this.butClear.Image = global::SMS_Sender2011.Properties.Resources.Delete;
            this.butClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butClear.Location = new System.Drawing.Point(212, 224);
            this.butClear.Name = "butClear";
            this.butClear.NoActivImg = null;
            this.butClear.Size = new System.Drawing.Size(130, 27);
            this.butClear.TabIndex = 4;
            this.butClear.Text = "Очистить";
            this.butClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butClear.TextStatusbar = "";
            this.butClear.UseVisualStyleBackColor = true;
            this.butClear.Click += new System.EventHandler(this.butClear_Click);
            // 
            // butDefault
            // 
            this.butDefault.ActivImg = null;
            this.butDefault.BackColor = System.Drawing.Color.Transparent;
            this.butDefault.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butDefault.BackgroundImage")));
            this.butDefault.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.butDefault.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butDefault.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.butDefault.FlatAppearance.BorderSize = 0;
            this.butDefault.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.butDefault.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.butDefault.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butDefault.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butDefault.ForeColor = System.Drawing.Color.White;
            this.butDefault.Location = new System.Drawing.Point(212, 257);
            this.butDefault.Name = "butDefault";
            this.butDefault.NoActivImg = null;
            this.butDefault.Size = new System.Drawing.Size(130, 27);
            this.butDefault.TabIndex = 5;
            this.butDefault.Text = "По умолчанию";
            this.butDefault.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butDefault.TextStatusbar = "";
            this.butDefault.UseVisualStyleBackColor = true;
            this.butDefault.Click += new System.EventHandler(this.butDefault_Click);
            // 
            // butClose
            // 
            this.butClose.ActivImg = null;
            this.butClose.BackColor = System.Drawing.Color.Transparent;
            this.butClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butClose.BackgroundImage")));
            this.butClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.butClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.butClose.FlatAppearance.BorderSize = 0;
            this.butClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.butClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.butClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butClose.ForeColor = System.Drawing.Color.White;
            this.butClose.Image = global::SMS_Sender2011.Properties.Resources.close1;
            this.butClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butClose.Location = new System.Drawing.Point(212, 406);
            this.butClose.Name = "butClose";
            this.butClose.NoActivImg = null;
            this.butClose.Size = new System.Drawing.Size(130, 27);
            this.butClose.TabIndex = 6;
            this.butClose.Text = "Закрыть";
            this.butClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butClose.TextStatusbar = "";
            this.butClose.UseVisualStyleBackColor = true;
            // 
            // frmTranslit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.butClose;
            this.ClientSize = new System.Drawing.Size(355, 442);
            this.Controls.Add(this.butAdd);
            this.Controls.Add(this.butEdit);
            this.Controls.Add(this.butDelete);
            this.Controls.Add(this.butClear);
            this.Controls.Add(this.butDefault);
            this.Controls.Add(this.butClose);
            this.Controls.Add(this.gbTranslit);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTranslit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Транслитерация";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gbTranslit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgTranslit)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox gbTranslit;
        private System.Windows.Forms.DataGridView dgTranslit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRU;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEN;
        private SMS_Sender2011.UserControl.ButtonForm butAdd;
        private SMS_Sender2011.UserControl.ButtonForm butEdit;
        private SMS_Sender2011.UserControl.ButtonForm butDelete;
        private SMS_Sender2011.UserControl.ButtonForm butClear;
        private SMS_Sender2011.UserControl.ButtonForm butDefault;
        private SMS_Sender2011.UserControl.ButtonForm butClose;
    }
}
