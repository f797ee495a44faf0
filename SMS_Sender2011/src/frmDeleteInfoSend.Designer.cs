namespace SMS_Sender2011
{
    partial class frmDeleteInfoSend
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeleteInfoSend));
            this.lHeader = new System.Windows.Forms.Label();
            this.butClose = new SMS_Sender2011.UserControl.ButtonForm();
            this.SuspendLayout();
            // 
            // lHeader
            // 
            this.lHeader.BackColor = System.Drawing.Color.Transparent;
            this.lHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lHeader.ForeColor = System.Drawing.Color.Chocolate;
            this.lHeader.Location = new System.Drawing.Point(12, 20);
            this.lHeader.Name = "lHeader";
            this.lHeader.Size = new System.Drawing.Size(300, 27);
            this.lHeader.TabIndex = 61;
            this.lHeader.Text = "Очистка отчетов об отправке СМС";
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
            this.butClose.Location = new System.Drawing.Point(188, 60);
            this.butClose.Name = "butClose";
            this.butClose.NoActivImg = null;
            this.butClose.Size = new System.Drawing.Size(124, 30);
            this.butClose.TabIndex = 1;
            this.butClose.Text = "Закрыть";
            this.butClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butClose.TextStatusbar = "";
            this.butClose.UseVisualStyleBackColor = true;
            // 
            // frmDeleteInfoSend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.butClose;
            this.ClientSize = new System.Drawing.Size(324, 102);
            this.Controls.Add(this.butClose);
            this.Controls.Add(this.lHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDeleteInfoSend";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Очистка отчетов";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lHeader;
        private SMS_Sender2011.UserControl.ButtonForm butClose;
    }
}
