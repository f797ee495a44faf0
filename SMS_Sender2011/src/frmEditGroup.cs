/*
 * Edit form for a subscriber group with name, description and parent-group inputs. The constructor
 * builds the controls, then binds the parent list to the group table from clAbonent.TableGroup,
 * shown by NameGroup and keyed by ID.
 */
namespace SMS_Sender2011
{
    using resource;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Modal dialog: the save and cancel buttons carry DialogResult OK and Cancel, so ShowDialog
    /// returns the choice and the caller reads the internal fields.
    /// </summary>
    public class frmEditGroup : Form
    {
        internal TextBox txtNameGroup;
        private Label lNameGroup;
        internal TextBox txtDopInfo;
        private Label lCommentGroup;
        private Label lParentGroup;
        private Label lHeaderGroupInfo;
        private Label lHeaderGroup;
        private GroupBox grbGroupAdd;
        private UserControl.ButtonForm buttonForm1;
        private UserControl.ButtonForm buttonForm2;
        private Panel panel1;
        private ToolTip toolTipInform;
        private Label lInfoWarning;
        internal USComboBoxData.USComboBoxData cbParentRoot;
        private DataTable dtGroup;
        private IContainer components = null;

        public frmEditGroup()
        {
            // This must run first: it creates cbParentRoot, which the next lines configure.
            this.InitializeComponent();
            this.Icon = resource.clResources.iconMain;
            this.dtGroup = clAbonent.TableGroup();
            this.cbParentRoot.NameText = "NameGroup";
            this.cbParentRoot.NameValye = "ID";
            this.cbParentRoot.NameSort = "ID";
            // The display, value and sort columns are set before the table is handed over; they
            // must match the columns of the table that TableGroup returns.
            this.cbParentRoot.dt = this.dtGroup;
            // DropDownList blocks typed text, so a parent can only be an existing group.
            this.cbParentRoot.cbList.DropDownStyle = ComboBoxStyle.DropDownList;
            // Index -1 starts with no parent selected.
            this.cbParentRoot.cbList.SelectedIndex = -1;
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the ToolTip, so disposing it also releases the tooltip.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Leaves cbParentRoot.dt null; the constructor binds the group table after this returns.
        /// The description box is limited to 255 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmEditGroup));
            this.txtNameGroup = new TextBox();
            this.lNameGroup = new Label();
            this.txtDopInfo = new TextBox();
            this.lCommentGroup = new Label();
            this.lParentGroup = new Label();
            this.grbGroupAdd = new GroupBox();
            this.cbParentRoot = new USComboBoxData.USComboBoxData();
            this.panel1 = new Panel();
            this.lHeaderGroup = new Label();
            this.lHeaderGroupInfo = new Label();
            this.toolTipInform = new ToolTip(this.components);
            this.buttonForm1 = new UserControl.ButtonForm();
            this.buttonForm2 = new UserControl.ButtonForm();
            this.lInfoWarning = new Label();
            this.grbGroupAdd.SuspendLayout();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.txtNameGroup.Location = new Point(157, 19);
            this.txtNameGroup.Name = "txtNameGroup";
            this.txtNameGroup.Size = new Size(294, 20);
            this.txtNameGroup.TabIndex = 59;
            this.toolTipInform.SetToolTip(this.txtNameGroup, "Наименование группы абонентов.");
            this.lNameGroup.AutoSize = true;
            this.lNameGroup.BackColor = Color.Transparent;
            this.lNameGroup.ForeColor = Color.LightSlateGray;
            this.lNameGroup.Location = new Point(18, 22);
            this.lNameGroup.Name = "lNameGroup";
            this.lNameGroup.Size = new Size(99, 13);
            this.lNameGroup.TabIndex = 65;
            this.lNameGroup.Text = "Название группы:";
            this.txtDopInfo.Location = new Point(157, 75);
            this.txtDopInfo.MaxLength = 255;
            this.txtDopInfo.Multiline = true;
            this.txtDopInfo.Name = "txtDopInfo";
            this.txtDopInfo.Size = new Size(294, 52);
            this.txtDopInfo.TabIndex = 61;
            this.toolTipInform.SetToolTip(this.txtDopInfo, "При необходимости введите описание вносимой группы.");
            this.lCommentGroup.AutoSize = true;
            this.lCommentGroup.BackColor = Color.Transparent;
            this.lCommentGroup.ForeColor = Color.LightSlateGray;
            this.lCommentGroup.Location = new Point(18, 75);
            this.lCommentGroup.Name = "lCommentGroup";
            this.lCommentGroup.Size = new Size(99, 13);
            this.lCommentGroup.TabIndex = 64;
            this.lCommentGroup.Text = "Описание группы:";
            this.lParentGroup.AutoSize = true;
            this.lParentGroup.BackColor = Color.Transparent;
            this.lParentGroup.ForeColor = Color.LightSlateGray;
            this.lParentGroup.Location = new Point(18, 48);
            this.lParentGroup.Name = "lParentGroup";
            this.lParentGroup.Size = new Size(116, 13);
            this.lParentGroup.TabIndex = 63;
            this.lParentGroup.Text = "Родительская группа";
            this.grbGroupAdd.Controls.Add(this.cbParentRoot);
            this.grbGroupAdd.Controls.Add(this.lParentGroup);
            this.grbGroupAdd.Controls.Add(this.lCommentGroup);
            this.grbGroupAdd.Controls.Add(this.txtNameGroup);
            this.grbGroupAdd.Controls.Add(this.txtDopInfo);
            this.grbGroupAdd.Controls.Add(this.lNameGroup);
            this.grbGroupAdd.ForeColor = Color.Chocolate;
            this.grbGroupAdd.Location = new Point(12, 77);
            this.grbGroupAdd.Name = "grbGroupAdd";
            this.grbGroupAdd.Size = new Size(469, 143);
            this.grbGroupAdd.TabIndex = 67;
            this.grbGroupAdd.TabStop = false;
            this.grbGroupAdd.Text = "Параметры группы";
            this.cbParentRoot.BackColor = Color.Transparent;
            this.cbParentRoot.dt = null;
            this.cbParentRoot.Location = new Point(157, 46);
            this.cbParentRoot.Name = "cbParentRoot";
            this.cbParentRoot.SelectedItemID = "0";
            this.cbParentRoot.Size = new Size(294, 21);
            this.cbParentRoot.TabIndex = 66;
            this.cbParentRoot.TextList = "";
            this.cbParentRoot.VisibleButNull = false;
            this.cbParentRoot.VisibleButOpen = false;
            this.panel1.BackgroundImage = Properties.Resources.fonHeader;
            this.panel1.Controls.Add(this.lHeaderGroup);
            this.panel1.Controls.Add(this.lHeaderGroupInfo);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(496, 71);
            this.panel1.TabIndex = 70;
            this.lHeaderGroup.AutoSize = true;
            this.lHeaderGroup.BackColor = Color.Transparent;
            this.lHeaderGroup.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.lHeaderGroup.ForeColor = Color.White;
            this.lHeaderGroup.Location = new Point(12, 19);
            this.lHeaderGroup.Name = "lHeaderGroup";
            this.lHeaderGroup.Size = new Size(274, 16);
            this.lHeaderGroup.TabIndex = 66;
            this.lHeaderGroup.Text = "Редактирование группы абонентов";
            this.lHeaderGroupInfo.BackColor = Color.Transparent;
            this.lHeaderGroupInfo.ForeColor = Color.White;
            this.lHeaderGroupInfo.Location = new Point(12, 35);
            this.lHeaderGroupInfo.Name = "lHeaderGroupInfo";
            this.lHeaderGroupInfo.Size = new Size(333, 19);
            this.lHeaderGroupInfo.TabIndex = 62;
            this.lHeaderGroupInfo.Text = "Внесите необходимые данные и нажмите кнопку \"Сохранить\"";
            this.lHeaderGroupInfo.TextAlign = ContentAlignment.MiddleLeft;
            this.toolTipInform.BackColor = Color.White;
            this.toolTipInform.ForeColor = Color.DimGray;
            this.toolTipInform.IsBalloon = true;
            this.toolTipInform.ShowAlways = true;
            this.toolTipInform.ToolTipTitle = "Группа абонентов";
            this.buttonForm1.ActivImg = null;
            this.buttonForm1.BackColor = Color.Transparent;
            this.buttonForm1.BackgroundImage = (Image) manager.GetObject("buttonForm1.BackgroundImage");
            this.buttonForm1.BackgroundImageLayout = ImageLayout.Stretch;
            this.buttonForm1.Cursor = Cursors.Hand;
            this.buttonForm1.DialogResult = DialogResult.OK;
            this.buttonForm1.FlatAppearance.BorderColor = Color.White;
            this.buttonForm1.FlatAppearance.BorderSize = 0;
            this.buttonForm1.FlatAppearance.MouseDownBackColor = Color.White;
            this.buttonForm1.FlatAppearance.MouseOverBackColor = Color.White;
            this.buttonForm1.FlatStyle = FlatStyle.Flat;
            this.buttonForm1.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.buttonForm1.ForeColor = Color.White;
            this.buttonForm1.Image = Properties.Resources.saveHS1;
            this.buttonForm1.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonForm1.Location = new Point(242, 280);
            this.buttonForm1.Name = "buttonForm1";
            this.buttonForm1.NoActivImg = null;
            this.buttonForm1.Size = new Size(117, 30);
            this.buttonForm1.TabIndex = 68;
            this.buttonForm1.Text = "Сохранить";
            this.buttonForm1.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonForm1.TextStatusbar = "Создать новую группу абонентов Адресной книги.";
            this.toolTipInform.SetToolTip(this.buttonForm1, "Создать новую группу абонентов Адресной книги.");
            this.buttonForm1.UseVisualStyleBackColor = true;
            this.buttonForm2.ActivImg = null;
            this.buttonForm2.BackColor = Color.Transparent;
            this.buttonForm2.BackgroundImage = (Image) manager.GetObject("buttonForm2.BackgroundImage");
            this.buttonForm2.BackgroundImageLayout = ImageLayout.Stretch;
            this.buttonForm2.Cursor = Cursors.Hand;
            this.buttonForm2.DialogResult = DialogResult.Cancel;
            this.buttonForm2.FlatAppearance.BorderColor = Color.White;
            this.buttonForm2.FlatAppearance.BorderSize = 0;
            this.buttonForm2.FlatAppearance.MouseDownBackColor = Color.White;
            this.buttonForm2.FlatAppearance.MouseOverBackColor = Color.White;
            this.buttonForm2.FlatStyle = FlatStyle.Flat;
            this.buttonForm2.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.buttonForm2.ForeColor = Color.White;
            this.buttonForm2.Location = new Point(365, 280);
            this.buttonForm2.Name = "buttonForm2";
            this.buttonForm2.NoActivImg = null;
            this.buttonForm2.Size = new Size(116, 30);
            this.buttonForm2.TabIndex = 69;
            this.buttonForm2.Text = "Отмена";
            this.buttonForm2.TextStatusbar = "Закрыть без сохранения изменений в списке групп Адресной книги.";
            this.toolTipInform.SetToolTip(this.buttonForm2, "Закрыть без сохранения изменений в списке групп Адресной книги.");
            this.buttonForm2.UseVisualStyleBackColor = true;
            this.lInfoWarning.BackColor = Color.Transparent;
            this.lInfoWarning.ForeColor = Color.DimGray;
            this.lInfoWarning.ImageAlign = ContentAlignment.MiddleLeft;
            this.lInfoWarning.Location = new Point(9, 223);
            this.lInfoWarning.Name = "lInfoWarning";
            this.lInfoWarning.Size = new Size(475, 54);
            this.lInfoWarning.TabIndex = 80;
            this.lInfoWarning.Text = "Группа Абонентов предназначена для более быстрой выборки абонентов в выполняемую рассылку. Если вы хотите создать подчиненную группу, то выберите из списка родительскую группу Абонентов. ";
            this.lInfoWarning.TextAlign = ContentAlignment.MiddleLeft;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(496, 320);
            base.Controls.Add(this.lInfoWarning);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.buttonForm1);
            base.Controls.Add(this.buttonForm2);
            base.Controls.Add(this.grbGroupAdd);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmEditGroup";
            this.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Редактирование группы абонентов";
            this.grbGroupAdd.ResumeLayout(false);
            this.grbGroupAdd.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
