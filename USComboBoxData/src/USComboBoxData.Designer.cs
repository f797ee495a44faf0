namespace USComboBoxData
{
    partial class USComboBoxData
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
            this.components = new System.ComponentModel.Container();
            this.cbList = new System.Windows.Forms.ComboBox();
            this.panelOpen = new System.Windows.Forms.Panel();
            this.butOpen = new System.Windows.Forms.Button();
            this.panelClear = new System.Windows.Forms.Panel();
            this.butNull = new System.Windows.Forms.Button();
            this.toolTipControl = new System.Windows.Forms.ToolTip(this.components);
            this.panelOpen.SuspendLayout();
            this.panelClear.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbList
            // 
            this.cbList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbList.FormattingEnabled = true;
            this.cbList.Location = new System.Drawing.Point(0, 0);
            this.cbList.Name = "cbList";
            this.cbList.Size = new System.Drawing.Size(319, 21);
            this.cbList.TabIndex = 5;
            this.toolTipControl.SetToolTip(this.cbList, "Choose value");
            this.cbList.SelectedIndexChanged += new System.EventHandler(this.cbList_SelectedIndexChanged);
            this.cbList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbList_KeyDown);
            // 
            // panelOpen
            // 
            this.panelOpen.Controls.Add(this.butOpen);
            this.panelOpen.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelOpen.Location = new System.Drawing.Point(345, 0);
            this.panelOpen.Name = "panelOpen";
            this.panelOpen.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.panelOpen.Size = new System.Drawing.Size(26, 21);
            this.panelOpen.TabIndex = 6;
            // 
            // butOpen
            // 
            this.butOpen.BackColor = System.Drawing.Color.White;
            this.butOpen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butOpen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butOpen.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.butOpen.FlatAppearance.CheckedBackColor = System.Drawing.Color.Gainsboro;
            this.butOpen.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.butOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butOpen.ForeColor = System.Drawing.Color.LightSlateGray;
            this.butOpen.Image = global::USComboBoxData.Properties.Resources.find_16x16;
            this.butOpen.Location = new System.Drawing.Point(3, 0);
            this.butOpen.Name = "butOpen";
            this.butOpen.Size = new System.Drawing.Size(23, 21);
            this.butOpen.TabIndex = 4;
            this.butOpen.Text = "O";
            this.toolTipControl.SetToolTip(this.butOpen, "To open the category");
            this.butOpen.UseVisualStyleBackColor = false;
            this.butOpen.Click += new System.EventHandler(this.butOpen_Click);
            // 
            // panelClear
            // 
            this.panelClear.Controls.Add(this.butNull);
            this.panelClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelClear.Location = new System.Drawing.Point(319, 0);
            this.panelClear.Name = "panelClear";
            this.panelClear.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.panelClear.Size = new System.Drawing.Size(26, 21);
            this.panelClear.TabIndex = 7;
            // 
            // butNull
            // 
            this.butNull.BackColor = System.Drawing.Color.White;
            this.butNull.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butNull.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butNull.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.butNull.FlatAppearance.CheckedBackColor = System.Drawing.Color.Gainsboro;
            this.butNull.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.butNull.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butNull.ForeColor = System.Drawing.Color.LightSlateGray;
            this.butNull.Image = global::USComboBoxData.Properties.Resources.clear16x16;
            this.butNull.Location = new System.Drawing.Point(3, 0);
            this.butNull.Name = "butNull";
            this.butNull.Size = new System.Drawing.Size(23, 21);
            this.butNull.TabIndex = 3;
            this.toolTipControl.SetToolTip(this.butNull, "Clear");
            this.butNull.UseVisualStyleBackColor = false;
            this.butNull.Click += new System.EventHandler(this.butNull_Click);
            // 
            // USComboBoxData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.cbList);
            this.Controls.Add(this.panelClear);
            this.Controls.Add(this.panelOpen);
            this.Name = "USComboBoxData";
            this.Size = new System.Drawing.Size(371, 21);
            this.panelOpen.ResumeLayout(false);
            this.panelClear.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button butOpen;
        private System.Windows.Forms.Button butNull;
        private System.Windows.Forms.Panel panelOpen;
        private System.Windows.Forms.Panel panelClear;
        private System.Windows.Forms.ToolTip toolTipControl;
        public System.Windows.Forms.ComboBox cbList;
    }
}
