namespace SMS_Sender2011
{
	partial class frmProgress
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
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.pbProcess = new System.Windows.Forms.ProgressBar();
			this.lblProgress = new System.Windows.Forms.Label();
			this.butStop = new System.Windows.Forms.Button();
			this.ButPP = new System.Windows.Forms.Button();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.splitContainer1.IsSplitterFixed = true;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.pbProcess);
			this.splitContainer1.Panel1.Controls.Add(this.lblProgress);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.butStop);
			this.splitContainer1.Panel2.Controls.Add(this.ButPP);
			this.splitContainer1.Size = new System.Drawing.Size(588, 50);
			this.splitContainer1.SplitterDistance = 499;
			this.splitContainer1.TabIndex = 4;
			// 
			// pbProcess
			// 
			this.pbProcess.Dock = System.Windows.Forms.DockStyle.Top;
			this.pbProcess.Location = new System.Drawing.Point(0, 22);
			this.pbProcess.Name = "pbProcess";
			this.pbProcess.Size = new System.Drawing.Size(499, 20);
			this.pbProcess.TabIndex = 62;
			// 
			// lblProgress
			// 
			this.lblProgress.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblProgress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.lblProgress.ForeColor = System.Drawing.Color.LightSlateGray;
			this.lblProgress.Location = new System.Drawing.Point(0, 0);
			this.lblProgress.Name = "lblProgress";
			this.lblProgress.Size = new System.Drawing.Size(499, 22);
			this.lblProgress.TabIndex = 61;
			this.lblProgress.Text = "Обработано 0 записей из 0 возможных";
			this.lblProgress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// butStop
			// 
			this.butStop.Image = global::SMS_Sender2011.Properties.Resources.StopHS;
			this.butStop.Location = new System.Drawing.Point(45, 11);
			this.butStop.Name = "butStop";
			this.butStop.Size = new System.Drawing.Size(32, 29);
			this.butStop.TabIndex = 1;
			this.butStop.UseVisualStyleBackColor = true;
			this.butStop.Click += new System.EventHandler(this.butStop_Click);
			// 
			// ButPP
			// 
			this.ButPP.Image = global::SMS_Sender2011.Properties.Resources.PauseHS;
			this.ButPP.Location = new System.Drawing.Point(7, 11);
			this.ButPP.Name = "ButPP";
			this.ButPP.Size = new System.Drawing.Size(32, 29);
			this.ButPP.TabIndex = 0;
			this.ButPP.UseVisualStyleBackColor = true;
			this.ButPP.Click += new System.EventHandler(this.ButPP_Click);
			// 
			// frmProgress
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(588, 50);
			this.Controls.Add(this.splitContainer1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.Name = "frmProgress";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Выполняется...";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmProgress_FormClosed);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.Button butStop;
		internal System.Windows.Forms.ProgressBar pbProcess;
		internal System.Windows.Forms.Label lblProgress;
		internal System.Windows.Forms.Button ButPP;
	}
}
