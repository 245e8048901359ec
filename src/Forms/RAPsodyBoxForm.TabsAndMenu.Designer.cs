namespace DrariRel.Forms
{

   public partial class RAPsodyBoxForm : System.Windows.Forms.Form
   {

      #region Windows Form Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeTabsAndMenu()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RAPsodyBoxForm));
         Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinTabControl.UltraTab ultraTabConnection = new Infragistics.Win.UltraWinTabControl.UltraTab();
         Infragistics.Win.UltraWinTabControl.UltraTab ultraTabInteractiveSequence = new Infragistics.Win.UltraWinTabControl.UltraTab();
         Infragistics.Win.UltraWinTabControl.UltraTab ultraTabDemoSignals = new Infragistics.Win.UltraWinTabControl.UltraTab();
         Infragistics.Win.UltraWinTabControl.UltraTab ultraTabContinuousSignals = new Infragistics.Win.UltraWinTabControl.UltraTab();
         Infragistics.Win.UltraWinTabControl.UltraTab ultraTabPillars = new Infragistics.Win.UltraWinTabControl.UltraTab();
         this.lblDuration_Pillars.Name = "lblDuration_Pillars";
         // 
         // lblDuration_Pillars
         // 
         this.lblDuration_Pillars.Size = new System.Drawing.Size(12, 17);
         this.lblDuration_Pillars.TabIndex = 151;
         this.lblDuration_Pillars.Text = "-";
         // 
         // lblPrecision_Pillars
         // 
         this.lblPrecision_Pillars.AutoSize = true;
         this.lblPrecision_Pillars.BackColor = System.Drawing.Color.White;
         this.lblPrecision_Pillars.Font = new System.Drawing.Font("Century Gothic", 9F);
         this.lblPrecision_Pillars.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
         this.lblPrecision_Pillars.Location = new System.Drawing.Point(8, 148);
         this.lblPrecision_Pillars.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
         this.lblPrecision_Pillars.Name = "lblPrecision_Pillars";
         this.lblPrecision_Pillars.Size = new System.Drawing.Size(12, 17);
         this.lblPrecision_Pillars.TabIndex = 151;
         this.lblPrecision_Pillars.Text = "-";
         // 
         // lblBitRate_PillarsTop
         // 
         this.lblBitRate_PillarsTop.AutoSize = true;
         this.lblBitRate_PillarsTop.BackColor = System.Drawing.Color.White;
         this.lblBitRate_PillarsTop.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblBitRate_PillarsTop.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
         this.lblBitRate_PillarsTop.Location = new System.Drawing.Point(8, 265);
         this.lblBitRate_PillarsTop.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
         this.lblBitRate_PillarsTop.Name = "lblBitRate_PillarsTop";
         this.lblBitRate_PillarsTop.Size = new System.Drawing.Size(56, 16);
         this.lblBitRate_PillarsTop.TabIndex = 10;
         this.lblBitRate_PillarsTop.Text = "Bit Rate :";
         // 
         // ultraTabSharedControlsPageGeneral
         // 
         this.ultraTabSharedControlsPageGeneral.Location = new System.Drawing.Point(-10000, -10000);
         this.ultraTabSharedControlsPageGeneral.Name = "ultraTabSharedControlsPageGeneral";
         this.ultraTabSharedControlsPageGeneral.Size = new System.Drawing.Size(1004, 633);
         // 
         // ultraTabGeneral
         // 
         appearance1.BackColor = System.Drawing.Color.White;
         this.ultraTabGeneral.Appearance = appearance1;
         this.ultraTabGeneral.Controls.Add(this.ultraTabSharedControlsPageGeneral);
         this.ultraTabGeneral.Controls.Add(this.ultraTabPageConnection);
         this.ultraTabGeneral.Controls.Add(this.ultraTabPageInteractiveSequence);
         this.ultraTabGeneral.Controls.Add(this.ultraTabPageDemoSignals);
         this.ultraTabGeneral.Controls.Add(this.ultraTabPageContinuousSignals);
         this.ultraTabGeneral.Controls.Add(this.ultraTabPage_Pillars);
         this.ultraTabGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
         this.ultraTabGeneral.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.ultraTabGeneral.Location = new System.Drawing.Point(0, 7);
         this.ultraTabGeneral.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
         this.ultraTabGeneral.Name = "ultraTabGeneral";
         this.ultraTabGeneral.SharedControlsPage = this.ultraTabSharedControlsPageGeneral;
         this.ultraTabGeneral.Size = new System.Drawing.Size(1008, 661);
         appearance2.BackColor = System.Drawing.SystemColors.Control;
         this.ultraTabGeneral.TabHeaderAreaAppearance = appearance2;
         this.ultraTabGeneral.TabIndex = 0;
         appearance3.BackColor = System.Drawing.Color.White;
         this.ultraTabGeneral.TabListButtonAppearance = appearance3;
         ultraTabConnection.Key = "Connection";
         ultraTabConnection.TabPage = this.ultraTabPageConnection;
         ultraTabConnection.Text = "Connection";
         ultraTabInteractiveSequence.Key = "Interactive Sequence";
         ultraTabInteractiveSequence.TabPage = this.ultraTabPageInteractiveSequence;
         ultraTabInteractiveSequence.Text = "Interactive Sequence";
         ultraTabDemoSignals.Key = "Demo Signals";
         ultraTabDemoSignals.TabPage = this.ultraTabPageDemoSignals;
         ultraTabDemoSignals.Text = "Demo Signals";
         ultraTabContinuousSignals.Key = "Continuous Signals";
         ultraTabContinuousSignals.TabPage = this.ultraTabPageContinuousSignals;
         ultraTabContinuousSignals.Text = "Continuous Signals";
         ultraTabPillars.Key = "Pillars";
         ultraTabPillars.TabPage = this.ultraTabPage_Pillars;
         ultraTabPillars.Text = "Pillars";
         this.ultraTabGeneral.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTabConnection,
            ultraTabInteractiveSequence,
            ultraTabDemoSignals,
            ultraTabContinuousSignals,
            ultraTabPillars});
         this.ultraTabGeneral.Tag = "";
         this.ultraTabGeneral.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabGeneral_SelectedTabChanged);
         // 
         // menuStripMain
         // 
         this.menuStripMain.BackColor = System.Drawing.SystemColors.Control;
         this.menuStripMain.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.modeToolStripMenuItem,
            this.helpToolStripMenuItem});
         this.menuStripMain.Location = new System.Drawing.Point(0, 0);
         this.menuStripMain.Name = "menuStripMain";
         this.menuStripMain.Size = new System.Drawing.Size(1008, 24);
         this.menuStripMain.TabIndex = 1;
         this.menuStripMain.Text = "menuStrip1";
         // 
         // fileToolStripMenuItem
         // 
         this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
         this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
         this.fileToolStripMenuItem.Size = new System.Drawing.Size(42, 20);
         this.fileToolStripMenuItem.Text = "File";
         // 
         // exitToolStripMenuItem
         // 
         this.exitToolStripMenuItem.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.exitToolStripMenuItem.Image = global::DrariRel.Properties.Resources.icoClose;
         this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
         this.exitToolStripMenuItem.Size = new System.Drawing.Size(96, 22);
         this.exitToolStripMenuItem.Text = "Exit";
         this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
         // 
         // viewToolStripMenuItem
         // 
         this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.interactiveToolStripMenuItem,
            this.passiveToolStripMenuItem});
         this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
         this.viewToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
         this.viewToolStripMenuItem.Text = "View";
         // 
         // interactiveToolStripMenuItem
         // 
         this.interactiveToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
         this.interactiveToolStripMenuItem.Font = new System.Drawing.Font("Century Gothic", 9F);
         this.interactiveToolStripMenuItem.Image = global::DrariRel.Properties.Resources.icoInteractive_64;
         this.interactiveToolStripMenuItem.Name = "interactiveToolStripMenuItem";
         this.interactiveToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
         this.interactiveToolStripMenuItem.Text = "Interactive";
         this.interactiveToolStripMenuItem.Click += new System.EventHandler(this.interactiveToolStripMenuItem_Click);
         // 
         // passiveToolStripMenuItem
         // 
         this.passiveToolStripMenuItem.Font = new System.Drawing.Font("Century Gothic", 9F);
         this.passiveToolStripMenuItem.Image = global::DrariRel.Properties.Resources.icoPassive_64;
         this.passiveToolStripMenuItem.Name = "passiveToolStripMenuItem";
         this.passiveToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
         this.passiveToolStripMenuItem.Text = "Passive";
         this.passiveToolStripMenuItem.Click += new System.EventHandler(this.passiveToolStripMenuItem_Click);
         // 
         // modeToolStripMenuItem
         // 
         this.modeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.USBToolStripMenuItem,
            this.bluetoothToolStripMenuItem});
         this.modeToolStripMenuItem.Name = "modeToolStripMenuItem";
         this.modeToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
         this.modeToolStripMenuItem.Text = "Mode";
         // 
         // USBToolStripMenuItem
         // 
         this.USBToolStripMenuItem.Font = new System.Drawing.Font("Century Gothic", 9F);
         this.USBToolStripMenuItem.Image = global::DrariRel.Properties.Resources.icoUSB;
         this.USBToolStripMenuItem.Name = "USBToolStripMenuItem";
         this.USBToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
         this.USBToolStripMenuItem.Text = "USB";
         this.USBToolStripMenuItem.Click += new System.EventHandler(this.USBToolStripMenuItem_Click);
         // 
         // bluetoothToolStripMenuItem
         // 
         this.bluetoothToolStripMenuItem.Font = new System.Drawing.Font("Century Gothic", 9F);
         this.bluetoothToolStripMenuItem.Image = global::DrariRel.Properties.Resources.icoBluetooth;
         this.bluetoothToolStripMenuItem.Name = "bluetoothToolStripMenuItem";
         this.bluetoothToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
         this.bluetoothToolStripMenuItem.Text = "Bluetooth";
         this.bluetoothToolStripMenuItem.Click += new System.EventHandler(this.bluetoothToolStripMenuItem_Click);
         // 
         // helpToolStripMenuItem
         // 
         this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.updateToolStripMenuItem,
            this.updateFirmwareToolStripMenuItem,
            this.licenceFormToolStripMenuItem,
            this.aboutToolStripMenuItem});
         this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
         this.helpToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
         this.helpToolStripMenuItem.Text = "Help";
         // 
         // updateToolStripMenuItem
         // 
         this.updateToolStripMenuItem.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.updateToolStripMenuItem.Image = global::DrariRel.Properties.Resources.refreshIco;
         this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
         this.updateToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
         this.updateToolStripMenuItem.Text = "Update Software";
         this.updateToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
         this.updateToolStripMenuItem.Click += new System.EventHandler(this.updateToolStripMenuItem_Click);
         // 
         // updateFirmwareToolStripMenuItem
         // 
         this.updateFirmwareToolStripMenuItem.Font = new System.Drawing.Font("Century Gothic", 9F);
         this.updateFirmwareToolStripMenuItem.Image = global::DrariRel.Properties.Resources.refreshIco;
         this.updateFirmwareToolStripMenuItem.Name = "updateFirmwareToolStripMenuItem";
         this.updateFirmwareToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
         this.updateFirmwareToolStripMenuItem.Text = "Update Firmware/WAV files";
         this.updateFirmwareToolStripMenuItem.Click += new System.EventHandler(this.updateFirmwareToolStripMenuItem_Click);

         this.licenceFormToolStripMenuItem.Font = new System.Drawing.Font("Century Gothic", 9F);
         this.licenceFormToolStripMenuItem.Image = global::DrariRel.Properties.Resources.icoLicense_64;
         this.licenceFormToolStripMenuItem.Name = "licenceFormToolStripMenuItem";
         this.licenceFormToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
         this.licenceFormToolStripMenuItem.Text = "License";
         this.licenceFormToolStripMenuItem.Click += new System.EventHandler(this.licenceFormToolStripMenuItem_Click);

         // 
         // aboutToolStripMenuItem
         // 
         this.aboutToolStripMenuItem.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.aboutToolStripMenuItem.Image = global::DrariRel.Properties.Resources.icoAbout;
         this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
         this.aboutToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
         this.aboutToolStripMenuItem.Text = "About";
         this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
         // 
         // pnlEqNumber
         // 
         this.pnlEqNumber.Controls.Add(this.lblTopPanelEquipNoSinuTest);
         this.pnlEqNumber.Controls.Add(this.txtTopEquipmentNumber);
         this.pnlEqNumber.Location = new System.Drawing.Point(711, 6);
         this.pnlEqNumber.Name = "pnlEqNumber";
         this.pnlEqNumber.Size = new System.Drawing.Size(200, 29);
         this.pnlEqNumber.TabIndex = 431;
         this.pnlEqNumber.Visible = false;
         // 
         // lblTopPanelEquipNoSinuTest
         // 
         this.lblTopPanelEquipNoSinuTest.AutoSize = true;
         this.lblTopPanelEquipNoSinuTest.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblTopPanelEquipNoSinuTest.ForeColor = System.Drawing.Color.Black;
         this.lblTopPanelEquipNoSinuTest.Location = new System.Drawing.Point(3, 4);
         this.lblTopPanelEquipNoSinuTest.Margin = new System.Windows.Forms.Padding(3, 8, 0, 0);
         this.lblTopPanelEquipNoSinuTest.Name = "lblTopPanelEquipNoSinuTest";
         this.lblTopPanelEquipNoSinuTest.Size = new System.Drawing.Size(98, 16);
         this.lblTopPanelEquipNoSinuTest.TabIndex = 427;
         this.lblTopPanelEquipNoSinuTest.Text = "Equipment n°:";
         // 
         // txtTopEquipmentNumber
         // 
         this.txtTopEquipmentNumber.BackColor = System.Drawing.Color.White;
         this.txtTopEquipmentNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtTopEquipmentNumber.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.txtTopEquipmentNumber.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtTopEquipmentNumber.Location = new System.Drawing.Point(101, 4);
         this.txtTopEquipmentNumber.Margin = new System.Windows.Forms.Padding(0, 8, 0, 0);
         this.txtTopEquipmentNumber.Name = "txtTopEquipmentNumber";
         this.txtTopEquipmentNumber.ReadOnly = true;
         this.txtTopEquipmentNumber.Size = new System.Drawing.Size(87, 15);
         this.txtTopEquipmentNumber.TabIndex = 428;
         this.txtTopEquipmentNumber.TabStop = false;
         this.txtTopEquipmentNumber.Text = "-";
         // 
         // btnDisconnect
         // 
         this.btnDisconnect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
         this.btnDisconnect.FlatAppearance.BorderSize = 0;
         this.btnDisconnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.btnDisconnect.Font = new System.Drawing.Font("Century Gothic", 9.75F);
         this.btnDisconnect.ForeColor = System.Drawing.Color.White;
         this.btnDisconnect.Location = new System.Drawing.Point(581, 5);
         this.btnDisconnect.Margin = new System.Windows.Forms.Padding(17, 2, 17, 0);
         this.btnDisconnect.Name = "btnDisconnect";
         this.btnDisconnect.Size = new System.Drawing.Size(110, 27);
         this.btnDisconnect.TabIndex = 6;
         this.btnDisconnect.Text = "Disconnect";
         this.btnDisconnect.UseVisualStyleBackColor = false;
         this.btnDisconnect.Visible = false;
         this.btnDisconnect.Click += new System.EventHandler(this.btnDisconnect_Click);
         // 
         // btnConnect
         // 
         this.btnConnect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
         this.btnConnect.FlatAppearance.BorderSize = 0;
         this.btnConnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.btnConnect.Font = new System.Drawing.Font("Century Gothic", 9.75F);
         this.btnConnect.ForeColor = System.Drawing.Color.White;
         this.btnConnect.Location = new System.Drawing.Point(437, 5);
         this.btnConnect.Margin = new System.Windows.Forms.Padding(17, 2, 17, 0);
         this.btnConnect.Name = "btnConnect";
         this.btnConnect.Size = new System.Drawing.Size(110, 27);
         this.btnConnect.TabIndex = 5;
         this.btnConnect.Text = "Connect";
         this.btnConnect.UseVisualStyleBackColor = false;
         this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
         // 
         // cbPortCom
         // 
         this.cbPortCom.Font = new System.Drawing.Font("Century Gothic", 9F);
         this.cbPortCom.FormattingEnabled = true;
         this.cbPortCom.ImeMode = System.Windows.Forms.ImeMode.Off;
         this.cbPortCom.Location = new System.Drawing.Point(347, 7);
         this.cbPortCom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
         this.cbPortCom.Name = "cbPortCom";
         this.cbPortCom.Size = new System.Drawing.Size(70, 25);
         this.cbPortCom.TabIndex = 429;
         this.cbPortCom.Visible = false;
         this.cbPortCom.SelectedIndexChanged += new System.EventHandler(this.cbPortCom_SelectedIndexChanged);
         this.cbPortCom.Click += new System.EventHandler(this.cbPortCom_Click);
         // 
         // lblTopPanelGARRALIADevice
         // 
         this.lblTopPanelGARRALIADevice.AutoSize = true;
         this.lblTopPanelGARRALIADevice.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblTopPanelGARRALIADevice.Location = new System.Drawing.Point(261, 11);
         this.lblTopPanelGARRALIADevice.Margin = new System.Windows.Forms.Padding(3, 8, 0, 0);
         this.lblTopPanelGARRALIADevice.Name = "lblTopPanelGARRALIADevice";
         this.lblTopPanelGARRALIADevice.Size = new System.Drawing.Size(83, 16);
         this.lblTopPanelGARRALIADevice.TabIndex = 430;
         this.lblTopPanelGARRALIADevice.Text = "Serial port :";
         this.lblTopPanelGARRALIADevice.Visible = false;
         // 
         // flpTopPanel
         // 
         this.flpTopPanel.BackColor = System.Drawing.Color.White;
         this.flpTopPanel.Controls.Add(this.pnlView);
         this.flpTopPanel.Controls.Add(this.pnlMode);
         this.flpTopPanel.Controls.Add(this.lblTopPanelGARRALIADevice);
         this.flpTopPanel.Controls.Add(this.cbPortCom);
         this.flpTopPanel.Controls.Add(this.btnConnect);
         this.flpTopPanel.Controls.Add(this.btnDisconnect);
         this.flpTopPanel.Controls.Add(this.pnlEqNumber);
         this.flpTopPanel.Controls.Add(this.lblWarningFirmwareIsNotUptoDate);
         this.flpTopPanel.Controls.Add(this.btnRefreshSound);
         this.flpTopPanel.Controls.Add(this.lblDeviceNotRegistered);
         this.flpTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
         this.flpTopPanel.Location = new System.Drawing.Point(0, 24);
         this.flpTopPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 8);
         this.flpTopPanel.Name = "flpTopPanel";
         this.flpTopPanel.Padding = new System.Windows.Forms.Padding(6, 3, 0, 0);
         this.flpTopPanel.Size = new System.Drawing.Size(1008, 37);
         this.flpTopPanel.TabIndex = 0;
         // 
         // pnlView
         // 
         this.pnlView.Controls.Add(this.lblTopView);
         this.pnlView.Controls.Add(this.txtTopView);
         this.pnlView.Location = new System.Drawing.Point(9, 6);
         this.pnlView.Name = "pnlView";
         this.pnlView.Size = new System.Drawing.Size(126, 29);
         this.pnlView.TabIndex = 432;
         // 
         // lblTopView
         // 
         this.lblTopView.AutoSize = true;
         this.lblTopView.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblTopView.ForeColor = System.Drawing.Color.Black;
         this.lblTopView.Location = new System.Drawing.Point(3, 4);
         this.lblTopView.Margin = new System.Windows.Forms.Padding(3, 8, 0, 0);
         this.lblTopView.Name = "lblTopView";
         this.lblTopView.Size = new System.Drawing.Size(43, 16);
         this.lblTopView.TabIndex = 427;
         this.lblTopView.Text = "View:";
         // 
         // txtTopView
         // 
         this.txtTopView.BackColor = System.Drawing.Color.White;
         this.txtTopView.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtTopView.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.txtTopView.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtTopView.Location = new System.Drawing.Point(46, 4);
         this.txtTopView.Margin = new System.Windows.Forms.Padding(0, 8, 0, 0);
         this.txtTopView.Name = "txtTopView";
         this.txtTopView.ReadOnly = true;
         this.txtTopView.Size = new System.Drawing.Size(87, 15);
         this.txtTopView.TabIndex = 428;
         this.txtTopView.TabStop = false;
         this.txtTopView.Text = "-";
         // 
         // pnlMode
         // 
         this.pnlMode.Controls.Add(this.lblTopMode);
         this.pnlMode.Controls.Add(this.txtTopMode);
         this.pnlMode.Location = new System.Drawing.Point(141, 6);
         this.pnlMode.Name = "pnlMode";
         this.pnlMode.Size = new System.Drawing.Size(114, 29);
         this.pnlMode.TabIndex = 432;
         // 
         // lblTopMode
         // 
         this.lblTopMode.AutoSize = true;
         this.lblTopMode.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblTopMode.ForeColor = System.Drawing.Color.Black;
         this.lblTopMode.Location = new System.Drawing.Point(3, 4);
         this.lblTopMode.Margin = new System.Windows.Forms.Padding(3, 8, 0, 0);
         this.lblTopMode.Name = "lblTopMode";
         this.lblTopMode.Size = new System.Drawing.Size(53, 16);
         this.lblTopMode.TabIndex = 427;
         this.lblTopMode.Text = "Mode :";
         // 
         // txtTopMode
         // 
         this.txtTopMode.BackColor = System.Drawing.Color.White;
         this.txtTopMode.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtTopMode.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.txtTopMode.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtTopMode.Location = new System.Drawing.Point(56, 4);
         this.txtTopMode.Margin = new System.Windows.Forms.Padding(0, 8, 0, 0);
         this.txtTopMode.Name = "txtTopMode";
         this.txtTopMode.ReadOnly = true;
         this.txtTopMode.Size = new System.Drawing.Size(87, 15);
         this.txtTopMode.TabIndex = 428;
         this.txtTopMode.TabStop = false;
         this.txtTopMode.Text = "-";
         // 
         // lblWarningFirmwareIsNotUptoDate
         // 
         this.lblWarningFirmwareIsNotUptoDate.AutoSize = true;
         this.lblWarningFirmwareIsNotUptoDate.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblWarningFirmwareIsNotUptoDate.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
         this.lblWarningFirmwareIsNotUptoDate.Location = new System.Drawing.Point(9, 46);
         this.lblWarningFirmwareIsNotUptoDate.Margin = new System.Windows.Forms.Padding(3, 8, 0, 0);
         this.lblWarningFirmwareIsNotUptoDate.Name = "lblWarningFirmwareIsNotUptoDate";
         this.lblWarningFirmwareIsNotUptoDate.Size = new System.Drawing.Size(198, 16);
         this.lblWarningFirmwareIsNotUptoDate.TabIndex = 427;
         this.lblWarningFirmwareIsNotUptoDate.Text = "the firmware is not up to date";
         this.lblWarningFirmwareIsNotUptoDate.Visible = false;
         // 
         // btnRefreshSound
         // 
         this.btnRefreshSound.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
         this.btnRefreshSound.FlatAppearance.BorderSize = 0;
         this.btnRefreshSound.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.btnRefreshSound.Font = new System.Drawing.Font("Century Gothic", 9.75F);
         this.btnRefreshSound.ForeColor = System.Drawing.Color.White;
         this.btnRefreshSound.Location = new System.Drawing.Point(224, 40);
         this.btnRefreshSound.Margin = new System.Windows.Forms.Padding(17, 2, 17, 0);
         this.btnRefreshSound.Name = "btnRefreshSound";
         this.btnRefreshSound.Size = new System.Drawing.Size(171, 27);
         this.btnRefreshSound.TabIndex = 6;
         this.btnRefreshSound.Text = "Refresh list wav sound";
         this.btnRefreshSound.UseVisualStyleBackColor = false;
         this.btnRefreshSound.Visible = false;
         this.btnRefreshSound.Click += new System.EventHandler(this.btnRefreshSound_Click);
         // 
         // lblDeviceNotRegistered
         // 
         this.lblDeviceNotRegistered.AutoSize = true;
         this.lblDeviceNotRegistered.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblDeviceNotRegistered.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
         this.lblDeviceNotRegistered.Location = new System.Drawing.Point(415, 46);
         this.lblDeviceNotRegistered.Margin = new System.Windows.Forms.Padding(3, 8, 0, 0);
         this.lblDeviceNotRegistered.Name = "lblDeviceNotRegistered";
         this.lblDeviceNotRegistered.Size = new System.Drawing.Size(286, 16);
         this.lblDeviceNotRegistered.TabIndex = 427;
         this.lblDeviceNotRegistered.Text = "The device is not registered on the Extranet";
         this.lblDeviceNotRegistered.Visible = false;
         // 
         // panelGeneral
         // 
         this.panelGeneral.Controls.Add(this.ultraTabGeneral);
         this.panelGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
         this.panelGeneral.Location = new System.Drawing.Point(0, 61);
         this.panelGeneral.Name = "panelGeneral";
         this.panelGeneral.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
         this.panelGeneral.Size = new System.Drawing.Size(1008, 668);
         this.panelGeneral.TabIndex = 2;

         this.LicensetoolStripMenuItem.Font = new System.Drawing.Font("Century Gothic", 9F);
         this.LicensetoolStripMenuItem.Name = "LicensetoolStripMenuItem";
         this.LicensetoolStripMenuItem.Size = new System.Drawing.Size(178, 22);
         this.LicensetoolStripMenuItem.Text = "License";

         // 
         // RAPsodyBoxForm
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.SystemColors.Control;
         this.ClientSize = new System.Drawing.Size(1008, 729);
         this.Controls.Add(this.panelGeneral);
         this.Controls.Add(this.flpTopPanel);
         this.Controls.Add(this.menuStripMain);
         this.Font = new System.Drawing.Font("Century Gothic", 9F);
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.MainMenuStrip = this.menuStripMain;
         this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
         this.MinimumSize = new System.Drawing.Size(1024, 768);
         this.Name = "RAPsodyBoxForm";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = "GARRALIA RAPsodyBox";
         this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
         this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RAPsodyBoxForm_FormClosing);
         this.Shown += new System.EventHandler(this.RAPsodyBoxForm_Shown);

         this.ultraTabPageConnection.ResumeLayout(false);
         this.ultraTabPageConnection.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.picWaitWavDownload)).EndInit();
         this.pnlLabelStatus.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.picStatus5)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.picStatus3)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.picStatus4)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.picStatus2)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.picStatus1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.picBoxCheckInternet)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.picWaitUpdate)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.picBoxCheckConnection)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.picBoxConnection)).EndInit();
         this.ultraTabPageInteractiveSequence.ResumeLayout(false);
         this.splitContainerInteractive.Panel1.ResumeLayout(false);
         this.splitContainerInteractive.Panel2.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.splitContainerInteractive)).EndInit();
         this.splitContainerInteractive.ResumeLayout(false);
         this.pnlButtonScenarios.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.gbButtonScenarios)).EndInit();
         this.gbButtonScenarios.ResumeLayout(false);
         this.tlpInteractiveSequence.ResumeLayout(false);
         this.pnlDescriptionWavInteractive.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.gbDescriptionWavInteractive)).EndInit();
         this.gbDescriptionWavInteractive.ResumeLayout(false);
         this.gbDescriptionWavInteractive.PerformLayout();
         this.pnlActionScenario.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.gbActionScenario)).EndInit();
         this.gbActionScenario.ResumeLayout(false);
         this.gbActionScenario.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCompensation)).EndInit();
         this.tlpPicAndDescriptionScenario.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.gbDescriptionScenario)).EndInit();
         this.gbDescriptionScenario.ResumeLayout(false);
         this.gbDescriptionScenario.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.gbPicSignalInteractive)).EndInit();
         this.gbPicSignalInteractive.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.picSignalInteractive)).EndInit();
         this.ultraTabPageDemoSignals.ResumeLayout(false);
         this.splitContainerDemoSignal.Panel1.ResumeLayout(false);
         this.splitContainerDemoSignal.Panel2.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.splitContainerDemoSignal)).EndInit();
         this.splitContainerDemoSignal.ResumeLayout(false);
         this.pnlTreeViewDemoSignals.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.gbTreeViewDemoSignals)).EndInit();
         this.gbTreeViewDemoSignals.ResumeLayout(false);
         this.tlpDemoSignals.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.gbDescriptionWavDemoSignals)).EndInit();
         this.gbDescriptionWavDemoSignals.ResumeLayout(false);
         this.gbDescriptionWavDemoSignals.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.gbActionDemoSignal)).EndInit();
         this.gbActionDemoSignal.ResumeLayout(false);
         this.gbActionDemoSignal.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.ultraTrackBarDemo)).EndInit();
         this.pnlPicDemoSignal.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.gbPicDemoSignal)).EndInit();
         this.gbPicDemoSignal.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.picSignalDemo)).EndInit();
         this.ultraTabPageContinuousSignals.ResumeLayout(false);
         this.splitContainerContinuousSignal.Panel1.ResumeLayout(false);
         this.splitContainerContinuousSignal.Panel2.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.splitContainerContinuousSignal)).EndInit();
         this.splitContainerContinuousSignal.ResumeLayout(false);
         this.pnlTreeViewContinuousSignals.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.gbTreeViewContinuousSignals)).EndInit();
         this.gbTreeViewContinuousSignals.ResumeLayout(false);
         this.tlpContinuousSignals.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.gbDescriptionWavContinuousSignals)).EndInit();
         this.gbDescriptionWavContinuousSignals.ResumeLayout(false);
         this.gbDescriptionWavContinuousSignals.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.gbActionContinuousSignal)).EndInit();
         this.gbActionContinuousSignal.ResumeLayout(false);
         this.gbActionContinuousSignal.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.ultraTrackBarContinuous)).EndInit();
         this.pnlPicContinuousSignal.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.gbPicContinuousSignal)).EndInit();
         this.gbPicContinuousSignal.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.picSignalContinuous)).EndInit();
         this.ultraTabPage_Pillars.ResumeLayout(false);
         this.tlpPillarsPage.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.gbPillars)).EndInit();
         this.gbPillars.ResumeLayout(false);
         this.tlpPillars.ResumeLayout(false);
         this.tlpPillars.PerformLayout();
         this.pnlMiddlePillars.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.gbDescriptionWavPillars)).EndInit();
         this.gbDescriptionWavPillars.ResumeLayout(false);
         this.gbDescriptionWavPillars.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.gbSignalImage)).EndInit();
         this.gbSignalImage.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.picSignalPillars)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.gbListSoundWav)).EndInit();
         this.gbListSoundWav.ResumeLayout(false);

         ((System.ComponentModel.ISupportInitialize)(this.gbScenarios)).EndInit();
         this.gbScenarios.ResumeLayout(false);
         this.pnlActionsPillars.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.gbActionsPillars)).EndInit();
         this.gbActionsPillars.ResumeLayout(false);
         this.gbActionsPillars.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.ultraTrackBarPillars)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.gbInfosFileWavPillars)).EndInit();
         this.gbInfosFileWavPillars.ResumeLayout(false);
         this.gbInfosFileWavPillars.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.ultraTabGeneral)).EndInit();
         this.ultraTabGeneral.ResumeLayout(false);
         this.menuStripMain.ResumeLayout(false);
         this.menuStripMain.PerformLayout();
         this.pnlEqNumber.ResumeLayout(false);
         this.pnlEqNumber.PerformLayout();
         this.flpTopPanel.ResumeLayout(false);
         this.flpTopPanel.PerformLayout();
         this.pnlView.ResumeLayout(false);
         this.pnlView.PerformLayout();
         this.pnlMode.ResumeLayout(false);
         this.pnlMode.PerformLayout();
         this.panelGeneral.ResumeLayout(false);
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      #endregion



   }

}
