namespace USDataGrid
{
    partial class USDataGrid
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.cbFiltColumn = new USComboBoxData.USComboBoxData();
            this.lblFind = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFind = new System.Windows.Forms.TextBox();
            this.dgvMain = new System.Windows.Forms.DataGridView();
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.toolButtonAdd = new System.Windows.Forms.ToolStripButton();
            this.toolButtonOpen = new System.Windows.Forms.ToolStripButton();
            this.toolButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolButtonFind = new System.Windows.Forms.ToolStripButton();
            this.toolButtonSortingAZ = new System.Windows.Forms.ToolStripButton();
            this.toolButtonSortingZA = new System.Windows.Forms.ToolStripButton();
            this.toolButtonFilter = new System.Windows.Forms.ToolStripButton();
            this.toolButtonFilterSelection = new System.Windows.Forms.ToolStripButton();
            this.toolButtonFilterExclude = new System.Windows.Forms.ToolStripButton();
            this.toolButtonRemoveFilter = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolButtonSelect = new System.Windows.Forms.ToolStripButton();
            this.ContextMenuControl = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolMenuAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMenuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMenuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolMenuSortingAZ = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMenuSortingZA = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolMenuFind = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolMenuFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMenuFilterSelection = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMenuExcludeFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMenuRemoveFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolTipControl = new System.Windows.Forms.ToolTip(this.components);
            this.gbMain.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            this.tsMain.SuspendLayout();
            this.ContextMenuControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbMain
            // 
            this.gbMain.BackColor = System.Drawing.Color.White;
            this.gbMain.Controls.Add(this.splitContainer2);
            this.gbMain.Controls.Add(this.tsMain);
            this.gbMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbMain.ForeColor = System.Drawing.Color.Chocolate;
            this.gbMain.Location = new System.Drawing.Point(0, 0);
            this.gbMain.Name = "gbMain";
            this.gbMain.Padding = new System.Windows.Forms.Padding(15);
            this.gbMain.Size = new System.Drawing.Size(666, 358);
            this.gbMain.TabIndex = 1;
            this.gbMain.TabStop = false;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Location = new System.Drawing.Point(45, 28);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.cbFiltColumn);
            this.splitContainer2.Panel1.Controls.Add(this.lblFind);
            this.splitContainer2.Panel1.Controls.Add(this.label1);
            this.splitContainer2.Panel1.Controls.Add(this.txtFind);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.dgvMain);
            this.splitContainer2.Size = new System.Drawing.Size(606, 315);
            this.splitContainer2.SplitterDistance = 36;
            this.splitContainer2.TabIndex = 4;
            // 
            // cbFiltColumn
            // 
            this.cbFiltColumn.BackColor = System.Drawing.Color.Transparent;
            this.cbFiltColumn.dt = null;
            this.cbFiltColumn.Location = new System.Drawing.Point(358, 7);
            this.cbFiltColumn.Name = "cbFiltColumn";
            this.cbFiltColumn.SelectedItemID = "0";
            this.cbFiltColumn.Size = new System.Drawing.Size(172, 21);
            this.cbFiltColumn.TabIndex = 75;
            this.cbFiltColumn.TextList = "";
            this.cbFiltColumn.VisibleButNull = false;
            this.cbFiltColumn.VisibleButOpen = false;
            this.cbFiltColumn.cbValueChanged += new USComboBoxData.USComboBoxData.cbValueHandler(this.cbFiltColumn_cbValueChanged);
            // 
            // lblFind
            // 
            this.lblFind.AutoSize = true;
            this.lblFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblFind.ForeColor = System.Drawing.Color.LightSlateGray;
            this.lblFind.Location = new System.Drawing.Point(8, 11);
            this.lblFind.Name = "lblFind";
            this.lblFind.Size = new System.Drawing.Size(47, 13);
            this.lblFind.TabIndex = 72;
            this.lblFind.Text = "Найти:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.ForeColor = System.Drawing.Color.LightSlateGray;
            this.label1.Location = new System.Drawing.Point(334, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(18, 13);
            this.label1.TabIndex = 74;
            this.label1.Text = "в:";
            // 
            // txtFind
            // 
            this.txtFind.Location = new System.Drawing.Point(61, 8);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(267, 20);
            this.txtFind.TabIndex = 73;
            this.txtFind.TextChanged += new System.EventHandler(this.txtFind_TextChanged);
            // 
            // dgvMain
            // 
            this.dgvMain.AllowUserToAddRows = false;
            this.dgvMain.AllowUserToDeleteRows = false;
            this.dgvMain.BackgroundColor = System.Drawing.Color.White;
            this.dgvMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvMain.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.LightSlateGray;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMain.ColumnHeadersHeight = 30;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Chocolate;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMain.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMain.EnableHeadersVisualStyles = false;
            this.dgvMain.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvMain.Location = new System.Drawing.Point(0, 0);
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.ReadOnly = true;
            this.dgvMain.RowHeadersVisible = false;
            this.dgvMain.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvMain.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightSlateGray;
            this.dgvMain.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMain.Size = new System.Drawing.Size(606, 275);
            this.dgvMain.TabIndex = 12;
            this.dgvMain.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvMain_MouseDoubleClick);
            this.dgvMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvMain_KeyDown);
            // 
            // tsMain
            // 
            this.tsMain.AutoSize = false;
            this.tsMain.Dock = System.Windows.Forms.DockStyle.Left;
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolButtonAdd,
            this.toolButtonOpen,
            this.toolButtonDelete,
            this.toolStripSeparator1,
            this.toolButtonFind,
            this.toolButtonSortingAZ,
            this.toolButtonSortingZA,
            this.toolButtonFilter,
            this.toolButtonFilterSelection,
            this.toolButtonFilterExclude,
            this.toolButtonRemoveFilter,
            this.toolStripSeparator3,
            this.toolButtonSelect});
            this.tsMain.Location = new System.Drawing.Point(15, 28);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(30, 315);
            this.tsMain.TabIndex = 3;
            this.tsMain.Text = "toolStrip1";
            // 
            // toolButtonAdd
            // 
            this.toolButtonAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolButtonAdd.Image = global::USDataGrid.Properties.Resources.add24x24;
            this.toolButtonAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButtonAdd.Name = "toolButtonAdd";
            this.toolButtonAdd.Size = new System.Drawing.Size(28, 20);
            this.toolButtonAdd.Text = "Add Value";
            this.toolButtonAdd.Click += new System.EventHandler(this.toolButtonAdd_Click);
            // 
            // toolButtonOpen
            // 
            this.toolButtonOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolButtonOpen.Image = global::USDataGrid.Properties.Resources.openfolderHS;
            this.toolButtonOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButtonOpen.Name = "toolButtonOpen";
            this.toolButtonOpen.Size = new System.Drawing.Size(28, 20);
            this.toolButtonOpen.Text = "Open for editing";
            this.toolButtonOpen.Click += new System.EventHandler(this.toolButtonOpen_Click);
            // 
            // toolButtonDelete
            // 
            this.toolButtonDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolButtonDelete.Image = global::USDataGrid.Properties.Resources.Delete1;
            this.toolButtonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButtonDelete.Name = "toolButtonDelete";
            this.toolButtonDelete.Size = new System.Drawing.Size(28, 20);
            this.toolButtonDelete.Text = "Delete selected record";
            this.toolButtonDelete.Click += new System.EventHandler(this.toolButtonDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(28, 6);
            // 
            // toolButtonFind
            // 
            this.toolButtonFind.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolButtonFind.Image = global::USDataGrid.Properties.Resources.find24x24;
            this.toolButtonFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButtonFind.Name = "toolButtonFind";
            this.toolButtonFind.Size = new System.Drawing.Size(28, 20);
            this.toolButtonFind.Text = "Find";
            // 
            // toolButtonSortingAZ
            // 
            this.toolButtonSortingAZ.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolButtonSortingAZ.Image = global::USDataGrid.Properties.Resources.sortAZ24x24;
            this.toolButtonSortingAZ.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButtonSortingAZ.Name = "toolButtonSortingAZ";
            this.toolButtonSortingAZ.Size = new System.Drawing.Size(28, 20);
            this.toolButtonSortingAZ.Text = "Sorting A-Z";
            this.toolButtonSortingAZ.Click += new System.EventHandler(this.toolButtonSortingAZ_Click);
            // 
            // toolButtonSortingZA
            // 
            this.toolButtonSortingZA.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolButtonSortingZA.Image = global::USDataGrid.Properties.Resources.sortZA24x24;
            this.toolButtonSortingZA.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButtonSortingZA.Name = "toolButtonSortingZA";
            this.toolButtonSortingZA.Size = new System.Drawing.Size(28, 20);
            this.toolButtonSortingZA.Text = "Sorting Z-A";
            this.toolButtonSortingZA.Click += new System.EventHandler(this.toolButtonSortingZA_Click);
            // 
            // toolButtonFilter
            // 
            this.toolButtonFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolButtonFilter.Image = global::USDataGrid.Properties.Resources.filter24x24;
            this.toolButtonFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButtonFilter.Name = "toolButtonFilter";
            this.toolButtonFilter.Size = new System.Drawing.Size(28, 20);
            this.toolButtonFilter.Text = "Filter";
            // 
            // toolButtonFilterSelection
            // 
            this.toolButtonFilterSelection.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolButtonFilterSelection.Image = global::USDataGrid.Properties.Resources.filterAdd24x24;
            this.toolButtonFilterSelection.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButtonFilterSelection.Name = "toolButtonFilterSelection";
            this.toolButtonFilterSelection.Size = new System.Drawing.Size(28, 20);
            this.toolButtonFilterSelection.Text = "Filter by Selection";
            // 
            // toolButtonFilterExclude
            // 
            this.toolButtonFilterExclude.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolButtonFilterExclude.Image = global::USDataGrid.Properties.Resources.filterMinus24x24;
            this.toolButtonFilterExclude.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButtonFilterExclude.Name = "toolButtonFilterExclude";
            this.toolButtonFilterExclude.Size = new System.Drawing.Size(28, 20);
            this.toolButtonFilterExclude.Text = "Exclude filter by selection";
            // 
            // toolButtonRemoveFilter
            // 
            this.toolButtonRemoveFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolButtonRemoveFilter.Image = global::USDataGrid.Properties.Resources.filterDel24x24;
            this.toolButtonRemoveFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButtonRemoveFilter.Name = "toolButtonRemoveFilter";
            this.toolButtonRemoveFilter.Size = new System.Drawing.Size(28, 20);
            this.toolButtonRemoveFilter.Text = "Remove Filter";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(28, 6);
            // 
            // toolButtonSelect
            // 
            this.toolButtonSelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolButtonSelect.Image = global::USDataGrid.Properties.Resources.SuccessComplete;
            this.toolButtonSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButtonSelect.Name = "toolButtonSelect";
            this.toolButtonSelect.Size = new System.Drawing.Size(28, 20);
            this.toolButtonSelect.Text = "Choose value";
            // 
            // ContextMenuControl
            // 
            this.ContextMenuControl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolMenuAdd,
            this.toolMenuOpen,
            this.toolMenuDelete,
            this.toolStripSeparator4,
            this.toolMenuSortingAZ,
            this.toolMenuSortingZA,
            this.toolStripSeparator5,
            this.toolMenuFind,
            this.toolStripSeparator6,
            this.toolMenuFilter,
            this.toolMenuFilterSelection,
            this.toolMenuExcludeFilter,
            this.toolMenuRemoveFilter});
            this.ContextMenuControl.Name = "ContextMenuControl";
            this.ContextMenuControl.Size = new System.Drawing.Size(208, 242);
            // 
            // toolMenuAdd
            // 
            this.toolMenuAdd.Image = global::USDataGrid.Properties.Resources.add24x24;
            this.toolMenuAdd.Name = "toolMenuAdd";
            this.toolMenuAdd.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.toolMenuAdd.Size = new System.Drawing.Size(207, 22);
            this.toolMenuAdd.Text = "Add Value";
            this.toolMenuAdd.Click += new System.EventHandler(this.toolButtonAdd_Click);
            // 
            // toolMenuOpen
            // 
            this.toolMenuOpen.Image = global::USDataGrid.Properties.Resources.openfolderHS;
            this.toolMenuOpen.Name = "toolMenuOpen";
            this.toolMenuOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.toolMenuOpen.Size = new System.Drawing.Size(207, 22);
            this.toolMenuOpen.Text = "Open for editing";
            this.toolMenuOpen.Click += new System.EventHandler(this.toolButtonOpen_Click);
            // 
            // toolMenuDelete
            // 
            this.toolMenuDelete.Image = global::USDataGrid.Properties.Resources.Delete1;
            this.toolMenuDelete.Name = "toolMenuDelete";
            this.toolMenuDelete.Size = new System.Drawing.Size(207, 22);
            this.toolMenuDelete.Text = "Delete selected record";
            this.toolMenuDelete.Click += new System.EventHandler(this.toolButtonDelete_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(204, 6);
            // 
            // toolMenuSortingAZ
            // 
            this.toolMenuSortingAZ.Image = global::USDataGrid.Properties.Resources.sortAZ24x24;
            this.toolMenuSortingAZ.Name = "toolMenuSortingAZ";
            this.toolMenuSortingAZ.Size = new System.Drawing.Size(207, 22);
            this.toolMenuSortingAZ.Text = "Sorting A-Z";
            this.toolMenuSortingAZ.Click += new System.EventHandler(this.toolButtonSortingAZ_Click);
            // 
            // toolMenuSortingZA
            // 
            this.toolMenuSortingZA.Image = global::USDataGrid.Properties.Resources.sortZA24x24;
            this.toolMenuSortingZA.Name = "toolMenuSortingZA";
            this.toolMenuSortingZA.Size = new System.Drawing.Size(207, 22);
            this.toolMenuSortingZA.Text = "Sorting Z-A";
            this.toolMenuSortingZA.Click += new System.EventHandler(this.toolButtonSortingZA_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(204, 6);
            // 
            // toolMenuFind
            // 
            this.toolMenuFind.Image = global::USDataGrid.Properties.Resources.find24x24;
            this.toolMenuFind.Name = "toolMenuFind";
            this.toolMenuFind.Size = new System.Drawing.Size(207, 22);
            this.toolMenuFind.Text = "Find";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(204, 6);
            // 
            // toolMenuFilter
            // 
            this.toolMenuFilter.Image = global::USDataGrid.Properties.Resources.filter24x24;
            this.toolMenuFilter.Name = "toolMenuFilter";
            this.toolMenuFilter.Size = new System.Drawing.Size(207, 22);
            this.toolMenuFilter.Text = "Filter";
            // 
            // toolMenuFilterSelection
            // 
            this.toolMenuFilterSelection.Image = global::USDataGrid.Properties.Resources.filterAdd24x24;
            this.toolMenuFilterSelection.Name = "toolMenuFilterSelection";
            this.toolMenuFilterSelection.Size = new System.Drawing.Size(207, 22);
            this.toolMenuFilterSelection.Text = "Filter by Selection";
            // 
            // toolMenuExcludeFilter
            // 
            this.toolMenuExcludeFilter.Image = global::USDataGrid.Properties.Resources.filterMinus24x24;
            this.toolMenuExcludeFilter.Name = "toolMenuExcludeFilter";
            this.toolMenuExcludeFilter.Size = new System.Drawing.Size(207, 22);
            this.toolMenuExcludeFilter.Text = "Exclude filter by selection";
            // 
            // toolMenuRemoveFilter
            // 
            this.toolMenuRemoveFilter.Image = global::USDataGrid.Properties.Resources.filterDel24x24;
            this.toolMenuRemoveFilter.Name = "toolMenuRemoveFilter";
            this.toolMenuRemoveFilter.Size = new System.Drawing.Size(207, 22);
            this.toolMenuRemoveFilter.Text = "Remove Filter";
            // 
            // USDataGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbMain);
            this.Name = "USDataGrid";
            this.Size = new System.Drawing.Size(666, 358);
            this.gbMain.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.ContextMenuControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gbMain;
        private System.Windows.Forms.Label lblFind;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtFind;
        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton toolButtonAdd;
        private System.Windows.Forms.ToolStripButton toolButtonOpen;
        private System.Windows.Forms.ToolStripButton toolButtonDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolButtonFind;
        private System.Windows.Forms.ToolStripButton toolButtonSortingAZ;
        private System.Windows.Forms.ToolStripButton toolButtonSortingZA;
        private System.Windows.Forms.ToolStripButton toolButtonFilter;
        private System.Windows.Forms.ToolStripButton toolButtonFilterSelection;
        private System.Windows.Forms.ToolStripButton toolButtonFilterExclude;
        private System.Windows.Forms.ToolStripButton toolButtonRemoveFilter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolButtonSelect;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.ToolTip ToolTipControl;
        private System.Windows.Forms.ContextMenuStrip ContextMenuControl;
        private System.Windows.Forms.ToolStripMenuItem toolMenuAdd;
        private System.Windows.Forms.ToolStripMenuItem toolMenuOpen;
        private System.Windows.Forms.ToolStripMenuItem toolMenuDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem toolMenuSortingAZ;
        private System.Windows.Forms.ToolStripMenuItem toolMenuSortingZA;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem toolMenuFind;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem toolMenuFilter;
        private System.Windows.Forms.ToolStripMenuItem toolMenuFilterSelection;
        private System.Windows.Forms.ToolStripMenuItem toolMenuExcludeFilter;
        private System.Windows.Forms.ToolStripMenuItem toolMenuRemoveFilter;
        private USComboBoxData.USComboBoxData cbFiltColumn;
        public System.Windows.Forms.DataGridView dgvMain;
    }
}
