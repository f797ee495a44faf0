/*
 * Confirmation dialog with a question image, header and body text; the OK and Cancel buttons carry
 * DialogResult values, so a modal caller learns the choice from the result.
 */
using System.Windows.Forms;
using System.Drawing;

namespace SMS_Sender2011
{
    public class msgboxYesNo : Form
    {
        #region INitCompoment
        private SMS_Sender2011.UserControl.ButtonForm butOK;
        private SMS_Sender2011.UserControl.ButtonForm butCancel;
        private PictureBox ImgMSG;
        private Label lHeaderMSG;
        private Label lTextMSG;
        private ToolTip toolTipInform;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(msgboxYesNo));
            this.ImgMSG = new System.Windows.Forms.PictureBox();
            this.lHeaderMSG = new System.Windows.Forms.Label();
            this.lTextMSG = new System.Windows.Forms.Label();
            this.butCancel = new SMS_Sender2011.UserControl.ButtonForm();
            this.butOK = new SMS_Sender2011.UserControl.ButtonForm();
            this.toolTipInform = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ImgMSG)).BeginInit();
            this.SuspendLayout();
            // 
            // ImgMSG
            // 
            this.ImgMSG.BackColor = System.Drawing.Color.Transparent;
            this.ImgMSG.Image = SMS_Sender2011.Properties.Resources.question;
            this.ImgMSG.Location = new System.Drawing.Point(24, 26);
            this.ImgMSG.Name = "ImgMSG";
            this.ImgMSG.Size = new System.Drawing.Size(77, 77);
            this.ImgMSG.TabIndex = 2;
            this.ImgMSG.TabStop = false;
            // 
            // lHeaderMSG
            // 
            this.lHeaderMSG.BackColor = System.Drawing.Color.Transparent;
            this.lHeaderMSG.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lHeaderMSG.ForeColor = System.Drawing.Color.Chocolate;
            this.lHeaderMSG.Location = new System.Drawing.Point(107, 26);
            this.lHeaderMSG.Name = "lHeaderMSG";
            this.lHeaderMSG.Size = new System.Drawing.Size(318, 27);
            this.lHeaderMSG.TabIndex = 59;
            // 
            // lTextMSG
            // 
            this.lTextMSG.BackColor = System.Drawing.Color.Transparent;
            this.lTextMSG.ForeColor = System.Drawing.Color.Gray;
            this.lTextMSG.Location = new System.Drawing.Point(107, 71);
            this.lTextMSG.Name = "lTextMSG";
            this.lTextMSG.Size = new System.Drawing.Size(318, 103);
            this.lTextMSG.TabIndex = 60;
            // 
            // butCancel
            // 
            this.butCancel.ActivImg = null;
            this.butCancel.BackColor = System.Drawing.Color.Transparent;
            this.butCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butCancel.BackgroundImage")));
            this.butCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.butCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.butCancel.FlatAppearance.BorderSize = 0;
            this.butCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.butCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.butCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butCancel.ForeColor = System.Drawing.Color.White;
            this.butCancel.Location = new System.Drawing.Point(301, 177);
            this.butCancel.Name = "butCancel";
            this.butCancel.NoActivImg = null;
            this.butCancel.Size = new System.Drawing.Size(124, 30);
            this.butCancel.TabIndex = 1;
            this.butCancel.Text = "Отмена";
            this.butCancel.TextStatusbar = null;
            this.toolTipInform.SetToolTip(this.butCancel, "Отмена выполнения");
            this.butCancel.UseVisualStyleBackColor = true;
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
            this.butOK.Location = new System.Drawing.Point(171, 177);
            this.butOK.Name = "butOK";
            this.butOK.NoActivImg = null;
            this.butOK.Size = new System.Drawing.Size(124, 30);
            this.butOK.TabIndex = 0;
            this.butOK.Text = "ОК";
            this.butOK.TextStatusbar = null;
            this.toolTipInform.SetToolTip(this.butOK, "Подтвердить выполнение");
            this.butOK.UseVisualStyleBackColor = true;
            // 
            // toolTipInform
            // 
            this.toolTipInform.BackColor = System.Drawing.Color.White;
            this.toolTipInform.ForeColor = System.Drawing.Color.DimGray;
            this.toolTipInform.IsBalloon = true;
            this.toolTipInform.ShowAlways = true;
            this.toolTipInform.ToolTipTitle = "СМС Рассылка";
            // 
            // msgboxYesNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.BackgroundImage = SMS_Sender2011.Properties.Resources.userform;
            this.ClientSize = new System.Drawing.Size(451, 227);
            this.ControlBox = false;
            this.Controls.Add(this.lTextMSG);
            this.Controls.Add(this.lHeaderMSG);
            this.Controls.Add(this.ImgMSG);
            this.Controls.Add(this.butCancel);
            this.Controls.Add(this.butOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = resource.clResources.iconMain;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "msgboxYesNo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = resource.clResources.NameProgram;
            ((System.ComponentModel.ISupportInitialize)(this.ImgMSG)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor
        public msgboxYesNo(string HeaderBox, string TextBox)
        {
            // Must run first: it creates the labels that receive the text below.
            InitializeComponent();
            // Both arguments must be non-null, as ToString is called on each.
            this.lHeaderMSG.Text = HeaderBox.ToString();
            this.lTextMSG.Text = TextBox.ToString();
            
        }
        #endregion
        
	}
}
