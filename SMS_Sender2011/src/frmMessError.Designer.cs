namespace SMS_Sender2011
{
    partial class frmMessError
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMessError));
            this.butOK = new SMS_Sender2011.UserControl.ButtonForm();
            this.ImgMSG = new System.Windows.Forms.PictureBox();
            this.lTextMSG = new System.Windows.Forms.Label();
            this.lHeaderMSG = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ImgMSG)).BeginInit();
            this.SuspendLayout();
            // 
            // butOK
            // 
            this.butOK.ActivImg = null;
            this.butOK.BackColor = System.Drawing.Color.Transparent;
            this.butOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butOK.BackgroundImage")));
            this.butOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.butOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.butOK.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.butOK.FlatAppearance.BorderSize = 0;
            this.butOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.butOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.butOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butOK.ForeColor = System.Drawing.Color.White;
            this.butOK.Location = new System.Drawing.Point(301, 137);
            this.butOK.Name = "butOK";
            this.butOK.NoActivImg = null;
            this.butOK.Size = new System.Drawing.Size(124, 30);
            this.butOK.TabIndex = 1;
            this.butOK.Text = "ОК";
            this.butOK.TextStatusbar = null;
            this.butOK.UseVisualStyleBackColor = true;
            // 
            // ImgMSG
            // 
            this.ImgMSG.BackColor = System.Drawing.Color.Transparent;
            this.ImgMSG.Image = global::SMS_Sender2011.Properties.Resources.WarningHS;
            this.ImgMSG.Location = new System.Drawing.Point(24, 26);
            this.ImgMSG.Name = "ImgMSG";
            this.ImgMSG.Size = new System.Drawing.Size(77, 77);
            this.ImgMSG.TabIndex = 3;
            this.ImgMSG.TabStop = false;
            // 
            // lTextMSG
            // 
            this.lTextMSG.BackColor = System.Drawing.Color.Transparent;
            this.lTextMSG.ForeColor = System.Drawing.Color.Gray;
            this.lTextMSG.Location = new System.Drawing.Point(107, 61);
            this.lTextMSG.Name = "lTextMSG";
            this.lTextMSG.Size = new System.Drawing.Size(318, 65);
            this.lTextMSG.TabIndex = 62;
            this.lTextMSG.Text = "Во время работы программы произошла ошибка. Сведения о ней записаны в журнал событий.";
            // 
            // lHeaderMSG
            // 
            this.lHeaderMSG.BackColor = System.Drawing.Color.Transparent;
            this.lHeaderMSG.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lHeaderMSG.ForeColor = System.Drawing.Color.Chocolate;
            this.lHeaderMSG.Location = new System.Drawing.Point(107, 26);
            this.lHeaderMSG.Name = "lHeaderMSG";
            this.lHeaderMSG.Size = new System.Drawing.Size(318, 27);
            this.lHeaderMSG.TabIndex = 61;
            this.lHeaderMSG.Text = "Ошибка!";
            // 
            // frmMessError
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.BackgroundImage = global::SMS_Sender2011.Properties.Resources.userform;
            this.ClientSize = new System.Drawing.Size(451, 187);
            this.ControlBox = false;
            this.Controls.Add(this.lTextMSG);
            this.Controls.Add(this.lHeaderMSG);
            this.Controls.Add(this.ImgMSG);
            this.Controls.Add(this.butOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::resource.clResources.iconMain;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMessError";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = global::resource.clResources.NameProgram;
            ((System.ComponentModel.ISupportInitialize)(this.ImgMSG)).EndInit();
            this.ResumeLayout(false);

        }

        private SMS_Sender2011.UserControl.ButtonForm butOK;
        private System.Windows.Forms.PictureBox ImgMSG;
        private System.Windows.Forms.Label lTextMSG;
        private System.Windows.Forms.Label lHeaderMSG;
    }
}
