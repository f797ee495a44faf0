namespace SMS_Sender2011
{
	public class frmEditSMS : System.Windows.Forms.Form
	{
      private System.Data.DataTable dtSenderSMS;
      private SMS_Sender2011.UserControl.ButtonForm buttonForm2;
      private System.Windows.Forms.ToolTip toolTipInform;
      private System.Windows.Forms.Label lHeaderGroup;
      private System.Windows.Forms.Label lHeaderGroupInfo;
      private SMS_Sender2011.UserControl.ButtonForm buttonForm1;
      private System.Windows.Forms.Panel panel1;
      private System.Windows.Forms.GroupBox gbSMSText;
      private System.Windows.Forms.GroupBox grbSendSMSTotal;
      private System.Windows.Forms.Label lblTotalSMS;
      private System.Windows.Forms.Label lblTotalSymbol;
      private System.Windows.Forms.Label lblSymbolAll;
      private System.Windows.Forms.Label lblSMSQty;
      private System.Windows.Forms.Label lblSymbolDostup;
      private System.Windows.Forms.Label lblTotalSymbolEnd;
      internal System.Windows.Forms.ComboBox cbAdressOtpr;
      private System.Windows.Forms.Label lblDateSend;
      private System.Windows.Forms.Label lblSelectAdress;
      private System.Windows.Forms.Label lblPhoneSend;
      internal System.Windows.Forms.TextBox txtTextSMS;
      internal System.Windows.Forms.CheckBox chkTranslit;
      internal System.Windows.Forms.CheckBox chkFlash;
      internal System.Windows.Forms.DateTimePicker dtTimeSend;
      internal System.Windows.Forms.CheckBox chkSetTime;
      internal System.Windows.Forms.TextBox txtPhoneSend;
      private System.Windows.Forms.Label label28;
      private System.Windows.Forms.CheckBox chkSetTimeLife;
      internal System.Windows.Forms.TextBox txtTimeLife;
      private System.ComponentModel.IContainer components = null;

		public frmEditSMS()
		{
         InitializeComponent();

         this.Icon = resource.clResources.iconMain;

			LoadcbAdressOtpr();
		}

	  private void LoadcbAdressOtpr()
      {
         dtSenderSMS = clSenderNameSMS.TableName();
         cbAdressOtpr.DataSource = dtSenderSMS;
         cbAdressOtpr.DisplayMember =   "NameAdress";
         cbAdressOtpr.ValueMember = "ID";
      }

      private void txtTextSMS_TextChanged(object sender, System.EventArgs e)
      {
         int iQTY;
         int iCharCnt;
         int iCharFree;
         bool bTranslit;
         clPropertySMS.GetLengthSMS(txtTextSMS.Text, out bTranslit
                                , out iQTY,  out iCharCnt, out iCharFree);
         lblSMSQty.Text = iQTY.ToString();
         lblSymbolAll.Text = iCharCnt.ToString();
         lblSymbolDostup.Text = iCharFree.ToString();
      }

      private void  chkSetTime_CheckedChanged(object sender, System.EventArgs e)
      {
        
         dtTimeSend.Enabled = chkSetTime.Checked;
      }

      private void chkSetTimeLife_CheckedChanged(object sender, System.EventArgs e)
      {
         txtTimeLife.Enabled = chkSetTimeLife.Checked;
         if (!chkSetTimeLife.Checked) { txtTimeLife.Text = "0"; }
      }

			/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditSMS));
            this.toolTipInform = new System.Windows.Forms.ToolTip(this.components);
            this.buttonForm2 = new SMS_Sender2011.UserControl.ButtonForm();
            this.buttonForm1 = new SMS_Sender2011.UserControl.ButtonForm();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lHeaderGroup = new System.Windows.Forms.Label();
            this.lHeaderGroupInfo = new System.Windows.Forms.Label();
            this.gbSMSText = new System.Windows.Forms.GroupBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtTimeLife = new System.Windows.Forms.TextBox();
            this.chkSetTimeLife = new System.Windows.Forms.CheckBox();
            this.grbSendSMSTotal = new System.Windows.Forms.GroupBox();
            this.txtTextSMS = new System.Windows.Forms.TextBox();
            this.lblTotalSMS = new System.Windows.Forms.Label();
            this.lblTotalSymbol = new System.Windows.Forms.Label();
            this.lblSymbolAll = new System.Windows.Forms.Label();
            this.lblSMSQty = new System.Windows.Forms.Label();
            this.lblSymbolDostup = new System.Windows.Forms.Label();
            this.lblTotalSymbolEnd = new System.Windows.Forms.Label();
            this.chkTranslit = new System.Windows.Forms.CheckBox();
            this.chkFlash = new System.Windows.Forms.CheckBox();
            this.cbAdressOtpr = new System.Windows.Forms.ComboBox();
            this.lblDateSend = new System.Windows.Forms.Label();
            this.lblSelectAdress = new System.Windows.Forms.Label();
            this.dtTimeSend = new System.Windows.Forms.DateTimePicker();
            this.lblPhoneSend = new System.Windows.Forms.Label();
            this.chkSetTime = new System.Windows.Forms.CheckBox();
            this.txtPhoneSend = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.gbSMSText.SuspendLayout();
            this.grbSendSMSTotal.SuspendLayout();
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
            this.buttonForm2.Location = new System.Drawing.Point(149, 468);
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
            this.buttonForm1.Location = new System.Drawing.Point(26, 468);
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
            // panel1
            // 
            this.panel1.BackgroundImage = global::SMS_Sender2011.Properties.Resources.fonHeader;
            this.panel1.Controls.Add(this.lHeaderGroup);
            this.panel1.Controls.Add(this.lHeaderGroupInfo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(304, 71);
            this.panel1.TabIndex = 84;
            // 
            // lHeaderGroup
            // 
            this.lHeaderGroup.AutoSize = true;
            this.lHeaderGroup.BackColor = System.Drawing.Color.Transparent;
            this.lHeaderGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lHeaderGroup.ForeColor = System.Drawing.Color.White;
            this.lHeaderGroup.Location = new System.Drawing.Point(12, 12);
            this.lHeaderGroup.Name = "lHeaderGroup";
            this.lHeaderGroup.Size = new System.Drawing.Size(255, 16);
            this.lHeaderGroup.TabIndex = 66;
            this.lHeaderGroup.Text = "Редактирование СМС Сообщения";
            // 
            // lHeaderGroupInfo
            // 
            this.lHeaderGroupInfo.BackColor = System.Drawing.Color.Transparent;
            this.lHeaderGroupInfo.ForeColor = System.Drawing.Color.White;
            this.lHeaderGroupInfo.Location = new System.Drawing.Point(12, 28);
            this.lHeaderGroupInfo.Name = "lHeaderGroupInfo";
            this.lHeaderGroupInfo.Size = new System.Drawing.Size(269, 36);
            this.lHeaderGroupInfo.TabIndex = 62;
            this.lHeaderGroupInfo.Text = "Внесите необходимые данные и нажмите кнопку \"Сохранить\"";
            this.lHeaderGroupInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbSMSText
            // 
            this.gbSMSText.Controls.Add(this.label28);
            this.gbSMSText.Controls.Add(this.txtTimeLife);
            this.gbSMSText.Controls.Add(this.chkSetTimeLife);
            this.gbSMSText.Controls.Add(this.grbSendSMSTotal);
            this.gbSMSText.Controls.Add(this.chkTranslit);
            this.gbSMSText.Controls.Add(this.chkFlash);
            this.gbSMSText.Controls.Add(this.cbAdressOtpr);
            this.gbSMSText.Controls.Add(this.lblDateSend);
            this.gbSMSText.Controls.Add(this.lblSelectAdress);
            this.gbSMSText.Controls.Add(this.dtTimeSend);
            this.gbSMSText.Controls.Add(this.lblPhoneSend);
            this.gbSMSText.Controls.Add(this.chkSetTime);
            this.gbSMSText.Controls.Add(this.txtPhoneSend);
            this.gbSMSText.ForeColor = System.Drawing.Color.Chocolate;
            this.gbSMSText.Location = new System.Drawing.Point(5, 74);
            this.gbSMSText.Name = "gbSMSText";
            this.gbSMSText.Padding = new System.Windows.Forms.Padding(10, 3, 10, 10);
            this.gbSMSText.Size = new System.Drawing.Size(294, 388);
            this.gbSMSText.TabIndex = 85;
            this.gbSMSText.TabStop = false;
            this.gbSMSText.Text = "Формирование СМС";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.LightSlateGray;
            this.label28.Location = new System.Drawing.Point(215, 363);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(30, 13);
            this.label28.TabIndex = 85;
            this.label28.Text = "мин.";
            // 
            // txtTimeLife
            // 
            this.txtTimeLife.Location = new System.Drawing.Point(137, 360);
            this.txtTimeLife.Name = "txtTimeLife";
            this.txtTimeLife.Size = new System.Drawing.Size(72, 20);
            this.txtTimeLife.TabIndex = 84;
            this.txtTimeLife.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkSetTimeLife
            // 
            this.chkSetTimeLife.AutoSize = true;
            this.chkSetTimeLife.Enabled = false;
            this.chkSetTimeLife.ForeColor = System.Drawing.Color.LightSlateGray;
            this.chkSetTimeLife.Location = new System.Drawing.Point(16, 362);
            this.chkSetTimeLife.Name = "chkSetTimeLife";
            this.chkSetTimeLife.Size = new System.Drawing.Size(112, 17);
            this.chkSetTimeLife.TabIndex = 83;
            this.chkSetTimeLife.Text = "Срок жизни SMS";
            this.chkSetTimeLife.UseVisualStyleBackColor = true;
            this.chkSetTimeLife.CheckedChanged += new System.EventHandler(this.chkSetTimeLife_CheckedChanged);
            // 
            // grbSendSMSTotal
            // 
            this.grbSendSMSTotal.Controls.Add(this.txtTextSMS);
            this.grbSendSMSTotal.Controls.Add(this.lblTotalSMS);
            this.grbSendSMSTotal.Controls.Add(this.lblTotalSymbol);
            this.grbSendSMSTotal.Controls.Add(this.lblSymbolAll);
            this.grbSendSMSTotal.Controls.Add(this.lblSMSQty);
            this.grbSendSMSTotal.Controls.Add(this.lblSymbolDostup);
            this.grbSendSMSTotal.Controls.Add(this.lblTotalSymbolEnd);
            this.grbSendSMSTotal.ForeColor = System.Drawing.Color.Chocolate;
            this.grbSendSMSTotal.Location = new System.Drawing.Point(5, 90);
            this.grbSendSMSTotal.Name = "grbSendSMSTotal";
            this.grbSendSMSTotal.Size = new System.Drawing.Size(289, 190);
            this.grbSendSMSTotal.TabIndex = 73;
            this.grbSendSMSTotal.TabStop = false;
            this.grbSendSMSTotal.Text = "Текст SMS сообщения:";
            // 
            // txtTextSMS
            // 
            this.txtTextSMS.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtTextSMS.Location = new System.Drawing.Point(3, 16);
            this.txtTextSMS.MaxLength = 536;
            this.txtTextSMS.Multiline = true;
            this.txtTextSMS.Name = "txtTextSMS";
            this.txtTextSMS.Size = new System.Drawing.Size(283, 145);
            this.txtTextSMS.TabIndex = 70;
            this.txtTextSMS.TextChanged += new System.EventHandler(this.txtTextSMS_TextChanged);
            // 
            // lblTotalSMS
            // 
            this.lblTotalSMS.AutoSize = true;
            this.lblTotalSMS.ForeColor = System.Drawing.Color.LightSlateGray;
            this.lblTotalSMS.Location = new System.Drawing.Point(8, 164);
            this.lblTotalSMS.Name = "lblTotalSMS";
            this.lblTotalSMS.Size = new System.Drawing.Size(64, 13);
            this.lblTotalSMS.TabIndex = 65;
            this.lblTotalSMS.Text = "Колво SMS";
            // 
            // lblTotalSymbol
            // 
            this.lblTotalSymbol.AutoSize = true;
            this.lblTotalSymbol.ForeColor = System.Drawing.Color.LightSlateGray;
            this.lblTotalSymbol.Location = new System.Drawing.Point(118, 164);
            this.lblTotalSymbol.Name = "lblTotalSymbol";
            this.lblTotalSymbol.Size = new System.Drawing.Size(40, 13);
            this.lblTotalSymbol.TabIndex = 64;
            this.lblTotalSymbol.Text = "Длина";
            // 
            // lblSymbolAll
            // 
            this.lblSymbolAll.AutoSize = true;
            this.lblSymbolAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblSymbolAll.ForeColor = System.Drawing.Color.Brown;
            this.lblSymbolAll.Location = new System.Drawing.Point(172, 164);
            this.lblSymbolAll.Name = "lblSymbolAll";
            this.lblSymbolAll.Size = new System.Drawing.Size(14, 13);
            this.lblSymbolAll.TabIndex = 66;
            this.lblSymbolAll.Text = "0";
            // 
            // lblSMSQty
            // 
            this.lblSMSQty.AutoSize = true;
            this.lblSMSQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblSMSQty.ForeColor = System.Drawing.Color.Brown;
            this.lblSMSQty.Location = new System.Drawing.Point(86, 164);
            this.lblSMSQty.Name = "lblSMSQty";
            this.lblSMSQty.Size = new System.Drawing.Size(14, 13);
            this.lblSMSQty.TabIndex = 68;
            this.lblSMSQty.Text = "0";
            // 
            // lblSymbolDostup
            // 
            this.lblSymbolDostup.AutoSize = true;
            this.lblSymbolDostup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblSymbolDostup.ForeColor = System.Drawing.Color.Brown;
            this.lblSymbolDostup.Location = new System.Drawing.Point(257, 164);
            this.lblSymbolDostup.Name = "lblSymbolDostup";
            this.lblSymbolDostup.Size = new System.Drawing.Size(14, 13);
            this.lblSymbolDostup.TabIndex = 67;
            this.lblSymbolDostup.Text = "0";
            // 
            // lblTotalSymbolEnd
            // 
            this.lblTotalSymbolEnd.AutoSize = true;
            this.lblTotalSymbolEnd.ForeColor = System.Drawing.Color.LightSlateGray;
            this.lblTotalSymbolEnd.Location = new System.Drawing.Point(195, 164);
            this.lblTotalSymbolEnd.Name = "lblTotalSymbolEnd";
            this.lblTotalSymbolEnd.Size = new System.Drawing.Size(56, 13);
            this.lblTotalSymbolEnd.TabIndex = 69;
            this.lblTotalSymbolEnd.Text = "Осталось";
            // 
            // chkTranslit
            // 
            this.chkTranslit.AutoSize = true;
            this.chkTranslit.ForeColor = System.Drawing.Color.LightSlateGray;
            this.chkTranslit.Location = new System.Drawing.Point(17, 314);
            this.chkTranslit.Name = "chkTranslit";
            this.chkTranslit.Size = new System.Drawing.Size(187, 17);
            this.chkTranslit.TabIndex = 64;
            this.chkTranslit.Text = "Транслитерировать сообщения";
            this.chkTranslit.UseVisualStyleBackColor = true;
            // 
            // chkFlash
            // 
            this.chkFlash.AutoSize = true;
            this.chkFlash.ForeColor = System.Drawing.Color.LightSlateGray;
            this.chkFlash.Location = new System.Drawing.Point(17, 291);
            this.chkFlash.Name = "chkFlash";
            this.chkFlash.Size = new System.Drawing.Size(134, 17);
            this.chkFlash.TabIndex = 63;
            this.chkFlash.Text = "Отправить Flash-SMS";
            this.chkFlash.UseVisualStyleBackColor = true;
            this.chkFlash.Visible = false;
            // 
            // cbAdressOtpr
            // 
            this.cbAdressOtpr.DisplayMember = "NameAdress.NameAdress";
            this.cbAdressOtpr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAdressOtpr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbAdressOtpr.FormattingEnabled = true;
            this.cbAdressOtpr.Location = new System.Drawing.Point(123, 56);
            this.cbAdressOtpr.Name = "cbAdressOtpr";
            this.cbAdressOtpr.Size = new System.Drawing.Size(164, 28);
            this.cbAdressOtpr.TabIndex = 75;
            this.cbAdressOtpr.ValueMember = "NameAdress.id";
            // 
            // lblDateSend
            // 
            this.lblDateSend.AutoSize = true;
            this.lblDateSend.ForeColor = System.Drawing.Color.LightSlateGray;
            this.lblDateSend.Location = new System.Drawing.Point(236, 286);
            this.lblDateSend.Name = "lblDateSend";
            this.lblDateSend.Size = new System.Drawing.Size(0, 13);
            this.lblDateSend.TabIndex = 62;
            // 
            // lblSelectAdress
            // 
            this.lblSelectAdress.ForeColor = System.Drawing.Color.LightSlateGray;
            this.lblSelectAdress.Location = new System.Drawing.Point(10, 56);
            this.lblSelectAdress.Name = "lblSelectAdress";
            this.lblSelectAdress.Size = new System.Drawing.Size(107, 31);
            this.lblSelectAdress.TabIndex = 76;
            this.lblSelectAdress.Text = "Подпись СМС сообщения";
            // 
            // dtTimeSend
            // 
            this.dtTimeSend.CustomFormat = "HH:mm:ss dd.MM.yyyy";
            this.dtTimeSend.Enabled = false;
            this.dtTimeSend.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTimeSend.Location = new System.Drawing.Point(137, 337);
            this.dtTimeSend.Name = "dtTimeSend";
            this.dtTimeSend.Size = new System.Drawing.Size(143, 20);
            this.dtTimeSend.TabIndex = 61;
            // 
            // lblPhoneSend
            // 
            this.lblPhoneSend.ForeColor = System.Drawing.Color.LightSlateGray;
            this.lblPhoneSend.Location = new System.Drawing.Point(10, 21);
            this.lblPhoneSend.Name = "lblPhoneSend";
            this.lblPhoneSend.Size = new System.Drawing.Size(107, 30);
            this.lblPhoneSend.TabIndex = 77;
            this.lblPhoneSend.Text = "Номер получателя СМС сообщения";
            // 
            // chkSetTime
            // 
            this.chkSetTime.AutoSize = true;
            this.chkSetTime.ForeColor = System.Drawing.Color.LightSlateGray;
            this.chkSetTime.Location = new System.Drawing.Point(16, 337);
            this.chkSetTime.Name = "chkSetTime";
            this.chkSetTime.Size = new System.Drawing.Size(115, 17);
            this.chkSetTime.TabIndex = 60;
            this.chkSetTime.Text = "Назначить время";
            this.chkSetTime.UseVisualStyleBackColor = true;
            this.chkSetTime.CheckedChanged += new System.EventHandler(this.chkSetTime_CheckedChanged);
            // 
            // txtPhoneSend
            // 
            this.txtPhoneSend.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.txtPhoneSend.Location = new System.Drawing.Point(123, 25);
            this.txtPhoneSend.Name = "txtPhoneSend";
            this.txtPhoneSend.Size = new System.Drawing.Size(164, 26);
            this.txtPhoneSend.TabIndex = 78;
            // 
            // frmEditSMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 512);
            this.Controls.Add(this.gbSMSText);
            this.Controls.Add(this.buttonForm2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonForm1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmEditSMS";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "СМС сообщение";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gbSMSText.ResumeLayout(false);
            this.gbSMSText.PerformLayout();
            this.grbSendSMSTotal.ResumeLayout(false);
            this.grbSendSMSTotal.PerformLayout();
            this.ResumeLayout(false);

		}
   }
}
