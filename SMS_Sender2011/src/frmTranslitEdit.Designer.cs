namespace SMS_Sender2011
{
    partial class frmTranslitEdit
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTranslitEdit));
            this.toolTipInform = new System.Windows.Forms.ToolTip(this.components);
            this.txtRU = new System.Windows.Forms.TextBox();
            this.txtEN = new System.Windows.Forms.TextBox();
            this.buttonForm2 = new SMS_Sender2011.UserControl.ButtonForm();
            this.buttonForm1 = new SMS_Sender2011.UserControl.ButtonForm();
            this.grbGroupAdd = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lNameGroup = new System.Windows.Forms.Label();
            this.grbGroupAdd.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTipInform
            // 
            this.toolTipInform.BackColor = System.Drawing.Color.White;
            this.toolTipInform.ForeColor = System.Drawing.Color.DimGray;
            this.toolTipInform.IsBalloon = true;
            this.toolTipInform.ShowAlways = true;
            this.toolTipInform.ToolTipTitle = "Группа абонентов";
            // 
            // txtRU
            // 
            this.txtRU.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.txtRU.Location = new System.Drawing.Point(10, 42);
            this.txtRU.Name = "txtRU";
            this.txtRU.Size = new System.Drawing.Size(87, 29);
            this.txtRU.TabIndex = 59;
            this.toolTipInform.SetToolTip(this.txtRU, "Наименование группы абонентов.");
            // 
            // txtEN
            // 
            this.txtEN.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.txtEN.Location = new System.Drawing.Point(137, 42);
            this.txtEN.Name = "txtEN";
            this.txtEN.Size = new System.Drawing.Size(87, 29);
            this.txtEN.TabIndex = 67;
            this.toolTipInform.SetToolTip(this.txtEN, "Наименование группы абонентов.");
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
            this.buttonForm2.Location = new System.Drawing.Point(135, 102);
            this.buttonForm2.Name = "buttonForm2";
            this.buttonForm2.NoActivImg = null;
            this.buttonForm2.Size = new System.Drawing.Size(116, 30);
            this.buttonForm2.TabIndex = 83;
            this.buttonForm2.Text = "Отмена";
            this.buttonForm2.TextStatusbar = "Закрыть без сохранения изменений в списке групп Адресной книги.";
            this.toolTipInform.SetToolTip(this.buttonForm2, "Закрыть без сохранения изменений в списке групп Адресной книги.");
            this.buttonForm2.UseVisualStyleBackColor = true;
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
            this.buttonForm1.Location = new System.Drawing.Point(12, 102);
            this.buttonForm1.Name = "buttonForm1";
            this.buttonForm1.NoActivImg = null;
            this.buttonForm1.Size = new System.Drawing.Size(117, 30);
            this.buttonForm1.TabIndex = 82;
            this.buttonForm1.Text = "Сохранить";
            this.buttonForm1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonForm1.TextStatusbar = "Создать новую группу абонентов Адресной книги.";
            this.toolTipInform.SetToolTip(this.buttonForm1, "Создать новую группу абонентов Адресной книги.");
            this.buttonForm1.UseVisualStyleBackColor = true;
            // 
            // grbGroupAdd
            // 
            this.grbGroupAdd.Controls.Add(this.txtEN);
            this.grbGroupAdd.Controls.Add(this.label1);
            this.grbGroupAdd.Controls.Add(this.txtRU);
            this.grbGroupAdd.Controls.Add(this.lNameGroup);
            this.grbGroupAdd.ForeColor = System.Drawing.Color.Chocolate;
            this.grbGroupAdd.Location = new System.Drawing.Point(2, 3);
            this.grbGroupAdd.Name = "grbGroupAdd";
            this.grbGroupAdd.Size = new System.Drawing.Size(266, 86);
            this.grbGroupAdd.TabIndex = 81;
            this.grbGroupAdd.TabStop = false;
            this.grbGroupAdd.Text = "Транслитерируемый символ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.LightSlateGray;
            this.label1.Location = new System.Drawing.Point(134, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 13);
            this.label1.TabIndex = 66;
            this.label1.Text = "Символ транслита:";
            // 
            // lNameGroup
            // 
            this.lNameGroup.AutoSize = true;
            this.lNameGroup.BackColor = System.Drawing.Color.Transparent;
            this.lNameGroup.ForeColor = System.Drawing.Color.LightSlateGray;
            this.lNameGroup.Location = new System.Drawing.Point(18, 22);
            this.lNameGroup.Name = "lNameGroup";
            this.lNameGroup.Size = new System.Drawing.Size(49, 13);
            this.lNameGroup.TabIndex = 65;
            this.lNameGroup.Text = "Символ:";
            // 
            // frmTranslitEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(271, 138);
            this.Controls.Add(this.buttonForm2);
            this.Controls.Add(this.buttonForm1);
            this.Controls.Add(this.grbGroupAdd);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTranslitEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Редактирование записи";
            this.grbGroupAdd.ResumeLayout(false);
            this.grbGroupAdd.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTipInform;
        private SMS_Sender2011.UserControl.ButtonForm buttonForm1;
        internal System.Windows.Forms.TextBox txtRU;
        private System.Windows.Forms.GroupBox grbGroupAdd;
        internal System.Windows.Forms.TextBox txtEN;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lNameGroup;
        private SMS_Sender2011.UserControl.ButtonForm buttonForm2;
    }
}
