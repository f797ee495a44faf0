namespace SMS_Sender2011
{
    partial class fLogoStart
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
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.lNameProgram = new System.Windows.Forms.Label();
            this.lLoad = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pbLogo
            // 
            this.pbLogo.BackColor = System.Drawing.Color.Transparent;
            this.pbLogo.Image = global::resource.clResources.mainBaner;
            this.pbLogo.Location = new System.Drawing.Point(12, 12);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(77, 77);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbLogo.TabIndex = 0;
            this.pbLogo.TabStop = false;
            // 
            // lNameProgram
            // 
            this.lNameProgram.BackColor = System.Drawing.Color.Transparent;
            this.lNameProgram.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lNameProgram.ForeColor = System.Drawing.Color.Chocolate;
            this.lNameProgram.Location = new System.Drawing.Point(95, 20);
            this.lNameProgram.Name = "lNameProgram";
            this.lNameProgram.Size = new System.Drawing.Size(313, 40);
            this.lNameProgram.TabIndex = 1;
            this.lNameProgram.Text = global::resource.clResources.NameProgram;
            // 
            // lLoad
            // 
            this.lLoad.BackColor = System.Drawing.Color.Transparent;
            this.lLoad.ForeColor = System.Drawing.Color.Gray;
            this.lLoad.Location = new System.Drawing.Point(95, 66);
            this.lLoad.Name = "lLoad";
            this.lLoad.Size = new System.Drawing.Size(313, 20);
            this.lLoad.TabIndex = 2;
            this.lLoad.Text = "Загрузка данных...";
            // 
            // fLogoStart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(420, 101);
            this.Controls.Add(this.lLoad);
            this.Controls.Add(this.lNameProgram);
            this.Controls.Add(this.pbLogo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "fLogoStart";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = global::resource.clResources.NameProgram;
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox pbLogo;
        private System.Windows.Forms.Label lNameProgram;
        private System.Windows.Forms.Label lLoad;
    }
}
