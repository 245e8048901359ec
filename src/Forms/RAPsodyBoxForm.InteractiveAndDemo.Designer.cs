using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace DrariRel.Forms
{
    public partial class RAPsodyBoxForm : Form
    {
        #region Form Component
        /// <summary>
        /// Lays out both pages; compensation spinner runs -1000 to 1000 in 0.5 steps.
        /// </summary>
        private void InitializeInteractiveAndDemoPages()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DrariRel.Forms.RAPsodyBoxForm));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();

            // Page Op Prof : Interactive mode - Begin
            // lblInputFile_interactive
            this.lblInputFile_interactive.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);

            this.lblInputFile_interactive.Location = new System.Drawing.Point(8, 49);
            this.lblInputFile_interactive.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);

            this.lblInputFile_interactive.Name = "lblInputFile_interactive";
            this.lblInputFile_interactive.Size = new System.Drawing.Size(12, 17);
            this.lblInputFile_interactive.TabIndex = 151;
            this.lblInputFile_interactive.Text = "-";

            // lblPrecision_interactiveTop
            this.lblPrecision_interactiveTop.AutoSize = true;
            this.lblPrecision_interactiveTop.BackColor = System.Drawing.Color.White;
            this.lblPrecision_interactiveTop.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrecision_interactiveTop.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.lblPrecision_interactiveTop.Location = new System.Drawing.Point(8, 117);
            this.lblPrecision_interactiveTop.Margin = new System.Windows.Forms.Padding(3);
            this.lblPrecision_interactiveTop.Name = "lblPrecision_interactiveTop";
            this.lblPrecision_interactiveTop.Size = new System.Drawing.Size(70, 16);
            this.lblPrecision_interactiveTop.TabIndex = 4;
            this.lblPrecision_interactiveTop.Text = "Precision : ";


            // pnlActionScenario
            this.pnlActionScenario.Controls.Add(this.gbActionScenario);
            this.pnlActionScenario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlActionScenario.Location = new System.Drawing.Point(422, 0);
            this.pnlActionScenario.Margin = new System.Windows.Forms.Padding(0);
            this.pnlActionScenario.Name = "pnlActionScenario";
            this.pnlActionScenario.Padding = new System.Windows.Forms.Padding(0, 4, 4, 0);
            this.pnlActionScenario.Size = new System.Drawing.Size(310, 288);
            this.pnlActionScenario.TabIndex = 152;

            // gbActionScenario
            appearance1.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.gbActionScenario.Appearance = appearance1;
            this.gbActionScenario.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BorderColor = System.Drawing.Color.Silver;
            appearance2.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.gbActionScenario.ContentAreaAppearance = appearance2;
            this.gbActionScenario.ContentPadding.Bottom = 3;
            this.gbActionScenario.ContentPadding.Left = 3;
            this.gbActionScenario.ContentPadding.Right = 3;
            this.gbActionScenario.ContentPadding.Top = 3;
            this.gbActionScenario.Controls.Add(this.btnZoomSignalInteractive);
            this.gbActionScenario.Controls.Add(this.btnPlaySoundInteractive);
            this.gbActionScenario.Controls.Add(this.cbManual);
            this.gbActionScenario.Controls.Add(this.lblOutputInteractive);
            this.gbActionScenario.Controls.Add(this.cbRepeatLoop);
            this.gbActionScenario.Controls.Add(this.lblStep_);
            this.gbActionScenario.Controls.Add(this.lblStep);
            this.gbActionScenario.Controls.Add(this.cbAuto);
            this.gbActionScenario.Controls.Add(this.btnResetCompensation);
            this.gbActionScenario.Controls.Add(this.numericUpDown1);
            this.gbActionScenario.Controls.Add(this.cbAirborneInteractive);
            this.gbActionScenario.Controls.Add(this.cbContactInteractive);
            this.gbActionScenario.Controls.Add(this.lblVolumeCompensation);
            this.gbActionScenario.Controls.Add(this.btnSetDefaultCompensation);
            this.gbActionScenario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbActionScenario.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbActionScenario.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.gbActionScenario.Location = new System.Drawing.Point(0, 4);
            this.gbActionScenario.Margin = new System.Windows.Forms.Padding(4);
            this.gbActionScenario.Name = "gbActionScenario";
            this.gbActionScenario.Size = new System.Drawing.Size(306, 284);
            this.gbActionScenario.TabIndex = 183;
            this.gbActionScenario.Text = "Actions";

            // btnZoomSignalInteractive
            this.btnZoomSignalInteractive.AutoSize = true;
            this.btnZoomSignalInteractive.BackColor = System.Drawing.Color.Transparent;
            this.btnZoomSignalInteractive.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnZoomSignalInteractive.FlatAppearance.BorderSize = 0;
            this.btnZoomSignalInteractive.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnZoomSignalInteractive.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnZoomSignalInteractive.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnZoomSignalInteractive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZoomSignalInteractive.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnZoomSignalInteractive.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.btnZoomSignalInteractive.Image = global::DrariRel.Properties.Resources.icoZoomPic;

            this.btnZoomSignalInteractive.Location = new System.Drawing.Point(61, 30);
            this.btnZoomSignalInteractive.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);

            this.btnZoomSignalInteractive.Name = "btnZoomSignalInteractive";
            this.btnZoomSignalInteractive.Size = new System.Drawing.Size(46, 46);
            this.btnZoomSignalInteractive.TabIndex = 175;
            this.btnZoomSignalInteractive.Tag = "";
            this.btnZoomSignalInteractive.UseVisualStyleBackColor = false;
            this.btnZoomSignalInteractive.Click += new System.EventHandler(this.btnZoomSignal_Click);
            this.btnZoomSignalInteractive.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnZoomSignalInteractive.MouseHover += new System.EventHandler(this.btn_MouseEnter);

            // btnPlaySoundInteractive
            this.btnPlaySoundInteractive.AutoSize = true;
            this.btnPlaySoundInteractive.BackColor = System.Drawing.Color.Transparent;
            this.btnPlaySoundInteractive.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPlaySoundInteractive.FlatAppearance.BorderSize = 0;
            this.btnPlaySoundInteractive.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnPlaySoundInteractive.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnPlaySoundInteractive.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnPlaySoundInteractive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlaySoundInteractive.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPlaySoundInteractive.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.btnPlaySoundInteractive.Image = global::DrariRel.Properties.Resources.icoPlay_64;

            this.btnPlaySoundInteractive.Location = new System.Drawing.Point(7, 30);
            this.btnPlaySoundInteractive.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);

            this.btnPlaySoundInteractive.Name = "btnPlaySoundInteractive";
            this.btnPlaySoundInteractive.Size = new System.Drawing.Size(46, 46);
            this.btnPlaySoundInteractive.TabIndex = 174;
            this.btnPlaySoundInteractive.Tag = "";
            this.btnPlaySoundInteractive.UseVisualStyleBackColor = false;
            this.btnPlaySoundInteractive.Click += new System.EventHandler(this.btnPlaySoundInteractive_Click);
            this.btnPlaySoundInteractive.Paint += new System.Windows.Forms.PaintEventHandler(this.btnPlaySoundInteractive_Paint);
            this.btnPlaySoundInteractive.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnPlaySoundInteractive.MouseHover += new System.EventHandler(this.btn_MouseEnter);

            // cbManual
            this.cbManual.AutoSize = true;
            this.cbManual.BackColor = System.Drawing.Color.White;
            this.cbManual.Font = new System.Drawing.Font("Century Gothic", 9f);
            this.cbManual.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.cbManual.Location = new System.Drawing.Point(212, 90);
            this.cbManual.Name = "cbManual";
            this.cbManual.Size = new System.Drawing.Size(71, 21);
            this.cbManual.TabIndex = 149;
            this.cbManual.Text = "Manual";
            this.cbManual.UseVisualStyleBackColor = false;
            this.cbManual.Click += new System.EventHandler(this.cbManual_Click);

            // lblOutputInteractive
            this.lblOutputInteractive.AutoSize = true;
            this.lblOutputInteractive.BackColor = System.Drawing.Color.White;
            this.lblOutputInteractive.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutputInteractive.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.lblOutputInteractive.Location = new System.Drawing.Point(8, 169);
            this.lblOutputInteractive.Margin = new System.Windows.Forms.Padding(3);
            this.lblOutputInteractive.Name = "lblOutputInteractive";
            this.lblOutputInteractive.Size = new System.Drawing.Size(52, 16);
            this.lblOutputInteractive.TabIndex = 173;
            this.lblOutputInteractive.Text = "Output :";

            // cbRepeatLoop
            this.cbRepeatLoop.AutoSize = true;
            this.cbRepeatLoop.BackColor = System.Drawing.Color.White;
            this.cbRepeatLoop.Checked = true;
            this.cbRepeatLoop.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbRepeatLoop.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.cbRepeatLoop.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.cbRepeatLoop.Location = new System.Drawing.Point(129, 45);
            this.cbRepeatLoop.Name = "cbRepeatLoop";
            this.cbRepeatLoop.Size = new System.Drawing.Size(100, 21);
            this.cbRepeatLoop.TabIndex = 145;
            this.cbRepeatLoop.Text = "Repeat wav";
            this.cbRepeatLoop.UseVisualStyleBackColor = false;
            this.cbRepeatLoop.Click += new System.EventHandler(this.cbRepeatLoop_Click);

            // lblStep_
            this.lblStep_.AutoSize = true;
            this.lblStep_.BackColor = System.Drawing.Color.White;
            this.lblStep_.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStep_.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.lblStep_.Location = new System.Drawing.Point(8, 245);
            this.lblStep_.Margin = new System.Windows.Forms.Padding(3);
            this.lblStep_.Name = "lblStep_";
            this.lblStep_.Size = new System.Drawing.Size(42, 16);
            this.lblStep_.TabIndex = 172;
            this.lblStep_.Text = "Step : ";
            this.lblStep_.Visible = false;

            // lblStep
            this.lblStep.AutoSize = true;
            this.lblStep.BackColor = System.Drawing.Color.White;
            this.lblStep.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.lblStep.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.lblStep.Location = new System.Drawing.Point(56, 245);
            this.lblStep.Margin = new System.Windows.Forms.Padding(3);
            this.lblStep.Name = "lblStep";
            this.lblStep.Size = new System.Drawing.Size(12, 17);
            this.lblStep.TabIndex = 151;
            this.lblStep.Text = "-";
            this.lblStep.Visible = false;

            // cbAuto
            this.cbAuto.AutoSize = true;
            this.cbAuto.BackColor = System.Drawing.Color.White;
            this.cbAuto.Checked = true;
            this.cbAuto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAuto.Font = new System.Drawing.Font("Century Gothic", 9f);
            this.cbAuto.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.cbAuto.Location = new System.Drawing.Point(115, 90);
            this.cbAuto.Name = "cbAuto";
            this.cbAuto.Size = new System.Drawing.Size(91, 21);
            this.cbAuto.TabIndex = 148;
            this.cbAuto.Text = "Automatic";
            this.cbAuto.UseVisualStyleBackColor = false;
            this.cbAuto.Click += new System.EventHandler(this.cbAuto_Click);

            // btnResetCompensation
            this.btnResetCompensation.AutoSize = true;
            this.btnResetCompensation.BackColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.btnResetCompensation.FlatAppearance.BorderSize = 0;
            this.btnResetCompensation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetCompensation.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.btnResetCompensation.ForeColor = System.Drawing.Color.White;
            this.btnResetCompensation.Location = new System.Drawing.Point(200, 115);
            this.btnResetCompensation.Name = "btnResetCompensation";
            this.btnResetCompensation.Size = new System.Drawing.Size(96, 27);
            this.btnResetCompensation.TabIndex = 171;
            this.btnResetCompensation.Text = "Reset Comp";
            this.btnResetCompensation.UseVisualStyleBackColor = false;
            this.btnResetCompensation.Click += new System.EventHandler(this.btnResetValueCompensation_Click);

            // numericUpDown1
            this.numericUpDown1.BackColor = System.Drawing.Color.White;
            this.numericUpDown1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericUpDown1.DecimalPlaces = 1;
            this.numericUpDown1.Enabled = false;
            this.numericUpDown1.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.numericUpDown1.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.numericUpDown1.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDown1.Location = new System.Drawing.Point(11, 120);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(64, 22);
            this.numericUpDown1.TabIndex = 1;
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            this.numericUpDown1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown1_KeyUp);

            // cbAirborneInteractive
            this.cbAirborneInteractive.AutoSize = true;
            this.cbAirborneInteractive.BackColor = System.Drawing.Color.White;
            this.cbAirborneInteractive.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.cbAirborneInteractive.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.cbAirborneInteractive.Location = new System.Drawing.Point(11, 218);
            this.cbAirborneInteractive.Name = "cbAirborneInteractive";
            this.cbAirborneInteractive.Size = new System.Drawing.Size(78, 21);
            this.cbAirborneInteractive.TabIndex = 152;
            this.cbAirborneInteractive.Text = "Airborne";
            this.cbAirborneInteractive.UseVisualStyleBackColor = false;
            this.cbAirborneInteractive.Click += new System.EventHandler(this.cbAirborneInteractive_Click);

            // cbContactInteractive
            this.cbContactInteractive.AutoSize = true;
            this.cbContactInteractive.BackColor = System.Drawing.Color.White;
            this.cbContactInteractive.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.cbContactInteractive.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.cbContactInteractive.Location = new System.Drawing.Point(11, 191);
            this.cbContactInteractive.Name = "cbContactInteractive";
            this.cbContactInteractive.Size = new System.Drawing.Size(77, 21);
            this.cbContactInteractive.TabIndex = 151;
            this.cbContactInteractive.Text = "Contact";
            this.cbContactInteractive.UseVisualStyleBackColor = false;
            this.cbContactInteractive.Click += new System.EventHandler(this.cbContactInteractive_Click);

            // lblVolumeCompensation
            this.lblVolumeCompensation.AutoSize = true;
            this.lblVolumeCompensation.BackColor = System.Drawing.Color.White;
            this.lblVolumeCompensation.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVolumeCompensation.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.lblVolumeCompensation.Location = new System.Drawing.Point(8, 91);
            this.lblVolumeCompensation.Margin = new System.Windows.Forms.Padding(3);
            this.lblVolumeCompensation.Name = "lblVolumeCompensation";
            this.lblVolumeCompensation.Size = new System.Drawing.Size(99, 16);
            this.lblVolumeCompensation.TabIndex = 129;
            this.lblVolumeCompensation.Text = "Compensation :";

            // btnSetDefaultCompensation
            this.btnSetDefaultCompensation.AutoSize = true;
            this.btnSetDefaultCompensation.BackColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.btnSetDefaultCompensation.Enabled = false;
            this.btnSetDefaultCompensation.FlatAppearance.BorderSize = 0;
            this.btnSetDefaultCompensation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetDefaultCompensation.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.btnSetDefaultCompensation.ForeColor = System.Drawing.Color.White;
            this.btnSetDefaultCompensation.Location = new System.Drawing.Point(86, 115);
            this.btnSetDefaultCompensation.Name = "btnSetDefaultCompensation";
            this.btnSetDefaultCompensation.Size = new System.Drawing.Size(108, 27);
            this.btnSetDefaultCompensation.TabIndex = 154;
            this.btnSetDefaultCompensation.Text = "Set As Default";
            this.btnSetDefaultCompensation.UseVisualStyleBackColor = false;
            this.btnSetDefaultCompensation.Click += new System.EventHandler(this.btnChangeValueCompensation_Click);

            // tableLayoutPanel2
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.gbDescriptionScenario, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.gbPicSignalInteractive, 0, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(4, 0);
            this.tableLayoutPanel2.Margin = new Padding(4, 0, 8, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Padding = new Padding(0, 0, 0, 3);
            this.tableLayoutPanel2.RowCount = 2;
            this.tlpInteractiveSequence.SetRowSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 66.56F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.44F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(410, 633);
            this.tableLayoutPanel2.TabIndex = 0;

            // gbDescriptionScenario
            appearance3.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.gbDescriptionScenario.Appearance = appearance3;
            this.gbDescriptionScenario.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BorderColor = System.Drawing.Color.Silver;
            appearance4.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.gbDescriptionScenario.ContentAreaAppearance = appearance4;
            this.gbDescriptionScenario.ContentPadding.Bottom = 3;
            this.gbDescriptionScenario.ContentPadding.Left = 3;
            this.gbDescriptionScenario.ContentPadding.Right = 3;
            this.gbDescriptionScenario.ContentPadding.Top = 3;
            this.gbDescriptionScenario.Controls.Add(this.txtDescriptionScenarioInteractive);
            this.gbDescriptionScenario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDescriptionScenario.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbDescriptionScenario.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.gbDescriptionScenario.Location = new System.Drawing.Point(0, 419);
            this.gbDescriptionScenario.Margin = new System.Windows.Forms.Padding(0);
            this.gbDescriptionScenario.Name = "gbDescriptionScenario";
            this.gbDescriptionScenario.Size = new System.Drawing.Size(410, 211);
            this.gbDescriptionScenario.TabIndex = 185;
            this.gbDescriptionScenario.Text = "Description";

            // txtDescriptionScenarioInteractive
            this.txtDescriptionScenarioInteractive.BackColor = System.Drawing.Color.White;
            this.txtDescriptionScenarioInteractive.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDescriptionScenarioInteractive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescriptionScenarioInteractive.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.txtDescriptionScenarioInteractive.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.txtDescriptionScenarioInteractive.Location = new System.Drawing.Point(5, 27);
            this.txtDescriptionScenarioInteractive.Margin = new System.Windows.Forms.Padding(5);
            this.txtDescriptionScenarioInteractive.Multiline = true;
            this.txtDescriptionScenarioInteractive.Name = "txtDescriptionScenarioInteractive";
            this.txtDescriptionScenarioInteractive.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtDescriptionScenarioInteractive.Size = new System.Drawing.Size(400, 179);
            this.txtDescriptionScenarioInteractive.TabIndex = 0;
            this.txtDescriptionScenarioInteractive.Text = resources.GetString("txtDescriptionScenarioInteractive.Text");
 
            // gbPicSignal
            appearance5.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.gbPicSignalInteractive.Appearance = appearance5;
            this.gbPicSignalInteractive.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BorderColor = System.Drawing.Color.Silver;
            appearance6.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.gbPicSignalInteractive.ContentAreaAppearance = appearance6;
            this.gbPicSignalInteractive.ContentPadding.Bottom = 3;
            this.gbPicSignalInteractive.ContentPadding.Left = 3;
            this.gbPicSignalInteractive.ContentPadding.Right = 3;
            this.gbPicSignalInteractive.ContentPadding.Top = 3;
            this.gbPicSignalInteractive.Controls.Add(this.picSignalInteractive);
            this.gbPicSignalInteractive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbPicSignalInteractive.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbPicSignalInteractive.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.gbPicSignalInteractive.Location = new System.Drawing.Point(0, 4);
            this.gbPicSignalInteractive.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.gbPicSignalInteractive.Name = "gbPicSignalInteractive";
            this.gbPicSignalInteractive.Size = new System.Drawing.Size(410, 415);
            this.gbPicSignalInteractive.TabIndex = 185;
            this.gbPicSignalInteractive.Text = "Signal Image ";

            // picSignal
            this.picSignalInteractive.BackColor = System.Drawing.Color.White;
            this.picSignalInteractive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picSignalInteractive.Image = DrariRel.Properties.Resources.NoImage;
            this.picSignalInteractive.Location = new System.Drawing.Point(5, 27);
            this.picSignalInteractive.Margin = new System.Windows.Forms.Padding(0);
            this.picSignalInteractive.Name = "picSignalInteractive";
            this.picSignalInteractive.Size = new System.Drawing.Size(400, 383);
            this.picSignalInteractive.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSignalInteractive.TabIndex = 1;
            this.picSignalInteractive.TabStop = false;
            this.picSignalInteractive.DoubleClick += new System.EventHandler(this.picSignal_DoubleClick);
            this.picSignalInteractive.MouseEnter += new System.EventHandler(this.picSignal_MouseEnter);
            this.picSignalInteractive.MouseLeave += new System.EventHandler(this.picSignal_MouseLeave);
            // Page Op Prof : Interactive mode - End


            // Page Demo Signals
            this.ultraTabPageDemoSignals.Controls.Add(this.splitContainerDemoSignal);
            this.ultraTabPageDemoSignals.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageDemoSignals.Name = "ultraTabPageDemoSignals";
            this.ultraTabPageDemoSignals.Size = new System.Drawing.Size(1004, 633);

            //
            // splitContainerDemoSignal
            //
            this.splitContainerDemoSignal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerDemoSignal.Location = new System.Drawing.Point(0, 0);
            this.splitContainerDemoSignal.Name = "splitContainerDemoSignal";
            this.splitContainerDemoSignal.Panel1.Controls.Add(this.panel2);
            this.splitContainerDemoSignal.Panel2.Controls.Add(this.tlpDemoSignals);
            this.splitContainerDemoSignal.Size = new System.Drawing.Size(1004, 633);
            this.splitContainerDemoSignal.SplitterDistance = 268;
            this.splitContainerDemoSignal.TabIndex = 2;

            //
            // panel2
            //
            this.panel2.Controls.Add(this.gbTreeViewDemoSignals);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new Padding(4, 4, 4, 3);
            this.panel2.Size = new System.Drawing.Size(268, 633);
            this.panel2.TabIndex = 0;

            // 
            // gbTreeViewDemoSignals
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.gbTreeViewDemoSignals.Appearance = appearance7;
            this.gbTreeViewDemoSignals.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.gbTreeViewDemoSignals.ContentAreaAppearance = appearance8;
            this.gbTreeViewDemoSignals.ContentPadding.Bottom = 3;
            this.gbTreeViewDemoSignals.ContentPadding.Left = 3;
            this.gbTreeViewDemoSignals.ContentPadding.Right = 3;
            this.gbTreeViewDemoSignals.ContentPadding.Top = 3;
            this.gbTreeViewDemoSignals.Controls.Add(this.treeViewDemoSignals);
            this.gbTreeViewDemoSignals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbTreeViewDemoSignals.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbTreeViewDemoSignals.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.gbTreeViewDemoSignals.Location = new System.Drawing.Point(4, 4);
            this.gbTreeViewDemoSignals.Margin = new System.Windows.Forms.Padding(4);
            this.gbTreeViewDemoSignals.Name = "gbTreeViewDemoSignals";
            this.gbTreeViewDemoSignals.Size = new System.Drawing.Size(260, 626);
            this.gbTreeViewDemoSignals.TabIndex = 185;
            this.gbTreeViewDemoSignals.Text = "List wav sound";

            // treeViewDemoSignals
            this.treeViewDemoSignals.BackColor = System.Drawing.Color.White;
            this.treeViewDemoSignals.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeViewDemoSignals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewDemoSignals.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeViewDemoSignals.ForeColor = System.Drawing.Color.Black;
            this.treeViewDemoSignals.Location = new System.Drawing.Point(5, 27);
            this.treeViewDemoSignals.Name = "treeViewDemoSignals";
            this.treeViewDemoSignals.ShowLines = false;
            this.treeViewDemoSignals.Size = new System.Drawing.Size(250, 594);
            this.treeViewDemoSignals.TabIndex = 0;
            this.treeViewDemoSignals.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.treeView_NodeMouseClick);
            this.treeViewDemoSignals.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.treeView_NodeMouseDoubleClick);
            this.treeViewDemoSignals.KeyUp += new System.Windows.Forms.KeyEventHandler(this.treeView_KeyUp);

            // tlpDemoSignals
            this.tlpDemoSignals.AutoScroll = true;
            this.tlpDemoSignals.BackColor = System.Drawing.Color.White;
            this.tlpDemoSignals.ColumnCount = 2;
            this.tlpDemoSignals.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDemoSignals.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 313F));
            this.tlpDemoSignals.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpDemoSignals.Controls.Add(this.gbDescriptionWavDemoSignals, 1, 1);
            this.tlpDemoSignals.Controls.Add(this.gbActionDemoSignal, 1, 0);
            this.tlpDemoSignals.Controls.Add(this.panel4, 0, 0);
            this.tlpDemoSignals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDemoSignals.Location = new System.Drawing.Point(0, 0);
            this.tlpDemoSignals.Name = "tlpDemoSignals";
            this.tlpDemoSignals.RowCount = 2;
            this.tlpDemoSignals.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDemoSignals.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 345F));
            this.tlpDemoSignals.Size = new System.Drawing.Size(732, 633);
            this.tlpDemoSignals.TabIndex = 1;

            //
            // gbDescriptionWav
            //

            appearance9.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.gbDescriptionWavDemoSignals.Appearance = appearance9;
            this.gbDescriptionWavDemoSignals.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.gbDescriptionWavDemoSignals.ContentAreaAppearance = appearance10;
            this.gbDescriptionWavDemoSignals.ContentPadding.Bottom = 3;
            this.gbDescriptionWavDemoSignals.ContentPadding.Left = 3;
            this.gbDescriptionWavDemoSignals.ContentPadding.Right = 3;
            this.gbDescriptionWavDemoSignals.ContentPadding.Top = 3;
            this.gbDescriptionWavDemoSignals.Controls.Add(this.lblBitRate_demo);
            this.gbDescriptionWavDemoSignals.Controls.Add(this.lblInputFile_demoTop);
            this.gbDescriptionWavDemoSignals.Controls.Add(this.lblFileSize_demo);
            this.gbDescriptionWavDemoSignals.Controls.Add(this.lblDuration_demoTop);
            this.gbDescriptionWavDemoSignals.Controls.Add(this.lblDuration_demo);
            this.gbDescriptionWavDemoSignals.Controls.Add(this.lblFileSize_demoTop);
            this.gbDescriptionWavDemoSignals.Controls.Add(this.lblPrecision_demo);
            this.gbDescriptionWavDemoSignals.Controls.Add(this.lblBitRate_demoTop);
            this.gbDescriptionWavDemoSignals.Controls.Add(this.lblSamplerate_demo);
            this.gbDescriptionWavDemoSignals.Controls.Add(this.lblSamplerate_demoTop);
            this.gbDescriptionWavDemoSignals.Controls.Add(this.lblInputFile_demo);
            this.gbDescriptionWavDemoSignals.Controls.Add(this.lblPrecision_demoTop);
            this.gbDescriptionWavDemoSignals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDescriptionWavDemoSignals.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbDescriptionWavDemoSignals.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.gbDescriptionWavDemoSignals.Location = new System.Drawing.Point(423, 292);
            this.gbDescriptionWavDemoSignals.Margin = new System.Windows.Forms.Padding(4, 4, 4, 3);
            this.gbDescriptionWavDemoSignals.Name = "gbDescriptionWavDemoSignals";
            this.gbDescriptionWavDemoSignals.Size = new System.Drawing.Size(305, 338);
            this.gbDescriptionWavDemoSignals.TabIndex = 182;
            this.gbDescriptionWavDemoSignals.Text = "Informations File";

            // lblBitRate_demo
            this.lblBitRate_demo.AutoSize = true;
            this.lblBitRate_demo.BackColor = System.Drawing.Color.White;
            this.lblBitRate_demo.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.lblBitRate_demo.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.lblBitRate_demo.Location = new System.Drawing.Point(8, 287);
            this.lblBitRate_demo.Margin = new System.Windows.Forms.Padding(3);
            this.lblBitRate_demo.Name = "lblBitRate_demo";
            this.lblBitRate_demo.Size = new System.Drawing.Size(12, 17);
            this.lblBitRate_demo.TabIndex = 151;
            this.lblBitRate_demo.Text = "-";

            // lblInputFile_demoTop
            this.lblInputFile_demoTop.AutoSize = true;
            this.lblInputFile_demoTop.BackColor = System.Drawing.Color.White;
            this.lblInputFile_demoTop.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInputFile_demoTop.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.lblInputFile_demoTop.Location = new System.Drawing.Point(8, 30);
            this.lblInputFile_demoTop.Margin = new System.Windows.Forms.Padding(3);
            this.lblInputFile_demoTop.Name = "lblInputFile_demoTop";
            this.lblInputFile_demoTop.Size = new System.Drawing.Size(69, 16);
            this.lblInputFile_demoTop.TabIndex = 0;
            this.lblInputFile_demoTop.Text = "Input File : ";

            // lblFileSize_demo
            this.lblFileSize_demo.AutoSize = true;
            this.lblFileSize_demo.BackColor = System.Drawing.Color.White;
            this.lblFileSize_demo.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.lblFileSize_demo.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.lblFileSize_demo.Location = new System.Drawing.Point(8, 242);
            this.lblFileSize_demo.Margin = new System.Windows.Forms.Padding(3);
            this.lblFileSize_demo.Name = "lblFileSize_demo";
            this.lblFileSize_demo.Size = new System.Drawing.Size(12, 17);
            this.lblFileSize_demo.TabIndex = 151;
            this.lblFileSize_demo.Text = "-";

            // lblDuration_demoTop
            this.lblDuration_demoTop.AutoSize = true;
            this.lblDuration_demoTop.BackColor = System.Drawing.Color.White;
            this.lblDuration_demoTop.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDuration_demoTop.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.lblDuration_demoTop.Location = new System.Drawing.Point(8, 93);
            this.lblDuration_demoTop.Margin = new System.Windows.Forms.Padding(3);
            this.lblDuration_demoTop.Name = "lblDuration_demoTop";
            this.lblDuration_demoTop.Size = new System.Drawing.Size(62, 16);
            this.lblDuration_demoTop.TabIndex = 6;
            this.lblDuration_demoTop.Text = "Duration :";

            // lblDuration_demo
            this.lblDuration_demo.AutoSize = true;
            this.lblDuration_demo.BackColor = System.Drawing.Color.White;
            this.lblDuration_demo.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.lblDuration_demo.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.lblDuration_demo.Location = new System.Drawing.Point(8, 111);
            this.lblDuration_demo.Margin = new System.Windows.Forms.Padding(3);
            this.lblDuration_demo.Name = "lblDuration_demo";
            this.lblDuration_demo.Size = new System.Drawing.Size(12, 17);
            this.lblDuration_demo.TabIndex = 151;
            this.lblDuration_demo.Text = "-";

            // lblFileSize_demoTop
            this.lblFileSize_demoTop.AutoSize = true;
            this.lblFileSize_demoTop.BackColor = System.Drawing.Color.White;
            this.lblFileSize_demoTop.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFileSize_demoTop.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.lblFileSize_demoTop.Location = new System.Drawing.Point(8, 224);
            this.lblFileSize_demoTop.Margin = new System.Windows.Forms.Padding(3);
            this.lblFileSize_demoTop.Name = "lblFileSize_demoTop";
            this.lblFileSize_demoTop.Size = new System.Drawing.Size(60, 16);
            this.lblFileSize_demoTop.TabIndex = 8;
            this.lblFileSize_demoTop.Text = "File Size :";

            // lblPrecision_demo
            this.lblPrecision_demo.AutoSize = true;
            this.lblPrecision_demo.BackColor = System.Drawing.Color.White;
            this.lblPrecision_demo.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.lblPrecision_demo.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.lblPrecision_demo.Location = new System.Drawing.Point(8, 152);
            this.lblPrecision_demo.Margin = new System.Windows.Forms.Padding(3);
            this.lblPrecision_demo.Name = "lblPrecision_demo";
            this.lblPrecision_demo.Size = new System.Drawing.Size(12, 17);
            this.lblPrecision_demo.TabIndex = 151;
            this.lblPrecision_demo.Text = "-";

            // lblBitRate_demoTop
            this.lblBitRate_demoTop.AutoSize = true;
            this.lblBitRate_demoTop.BackColor = System.Drawing.Color.White;
            this.lblBitRate_demoTop.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBitRate_demoTop.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.lblBitRate_demoTop.Location = new System.Drawing.Point(8, 269);
            this.lblBitRate_demoTop.Margin = new System.Windows.Forms.Padding(3);
            this.lblBitRate_demoTop.Name = "lblBitRate_demoTop";
            this.lblBitRate_demoTop.Size = new System.Drawing.Size(56, 16);
            this.lblBitRate_demoTop.TabIndex = 10;
            this.lblBitRate_demoTop.Text = "Bit Rate :";

            // lblSamplerate_demo
            this.lblSamplerate_demo.AutoSize = true;
            this.lblSamplerate_demo.BackColor = System.Drawing.Color.White;
            this.lblSamplerate_demo.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.lblSamplerate_demo.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.lblSamplerate_demo.Location = new System.Drawing.Point(8, 197);
            this.lblSamplerate_demo.Margin = new System.Windows.Forms.Padding(3);
            this.lblSamplerate_demo.Name = "lblSamplerate_demo";
            this.lblSamplerate_demo.Size = new System.Drawing.Size(12, 17);
            this.lblSamplerate_demo.TabIndex = 151;
            this.lblSamplerate_demo.Text = "-";

            // lblSamplerate_demoTop
            this.lblSamplerate_demoTop.AutoSize = true;
            this.lblSamplerate_demoTop.BackColor = System.Drawing.Color.White;
            this.lblSamplerate_demoTop.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSamplerate_demoTop.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.lblSamplerate_demoTop.Location = new System.Drawing.Point(8, 179);
            this.lblSamplerate_demoTop.Margin = new System.Windows.Forms.Padding(3);
            this.lblSamplerate_demoTop.Name = "lblSamplerate_demoTop";
            this.lblSamplerate_demoTop.Size = new System.Drawing.Size(81, 16);
            this.lblSamplerate_demoTop.TabIndex = 2;
            this.lblSamplerate_demoTop.Text = "Samplerate :";

            // lblInputFile_demo
            this.lblInputFile_demo.BackColor = System.Drawing.Color.White;
            this.lblInputFile_demo.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.lblInputFile_demo.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.lblInputFile_demo.Location = new System.Drawing.Point(8, 48);
            this.lblInputFile_demo.Margin = new System.Windows.Forms.Padding(3);
            this.lblInputFile_demo.Name = "lblInputFile_demo";
            this.lblInputFile_demo.Size = new System.Drawing.Size(287, 35);
            this.lblInputFile_demo.TabIndex = 151;
            this.lblInputFile_demo.Text = "-";

            // lblPrecision_demoTop
            this.lblPrecision_demoTop.AutoSize = true;
            this.lblPrecision_demoTop.BackColor = System.Drawing.Color.White;
            this.lblPrecision_demoTop.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrecision_demoTop.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.lblPrecision_demoTop.Location = new System.Drawing.Point(8, 134);
            this.lblPrecision_demoTop.Margin = new System.Windows.Forms.Padding(3);
            this.lblPrecision_demoTop.Name = "lblPrecision_demoTop";
            this.lblPrecision_demoTop.Size = new System.Drawing.Size(70, 16);
            this.lblPrecision_demoTop.TabIndex = 4;
            this.lblPrecision_demoTop.Text = "Precision : ";

            // gbActionDemoSignal

            appearance11.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.gbActionDemoSignal.Appearance = appearance11;
            this.gbActionDemoSignal.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            appearance12.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.gbActionDemoSignal.ContentAreaAppearance = appearance12;
            this.gbActionDemoSignal.ContentPadding.Bottom = 3;
            this.gbActionDemoSignal.ContentPadding.Left = 3;
            this.gbActionDemoSignal.ContentPadding.Right = 3;
            this.gbActionDemoSignal.ContentPadding.Top = 3;
            this.gbActionDemoSignal.Controls.Add(this.btnPlaySoundDemo);
            this.gbActionDemoSignal.Controls.Add(this.btnDeleteDemo);
            this.gbActionDemoSignal.Controls.Add(this.btnAddFile_demo);
            this.gbActionDemoSignal.Controls.Add(this.btnAddDirectory_demo);
            this.gbActionDemoSignal.Controls.Add(this.btnZoomSignalDemo);
            this.gbActionDemoSignal.Controls.Add(this.lblOutputTopDemo);
            this.gbActionDemoSignal.Controls.Add(this.cbRepeatDemo);
            this.gbActionDemoSignal.Controls.Add(this.maskedTBVolumeDemo);
            this.gbActionDemoSignal.Controls.Add(this.cbContactDemo);
            this.gbActionDemoSignal.Controls.Add(this.ultraTrackBarDemo);
            this.gbActionDemoSignal.Controls.Add(this.label19);
            this.gbActionDemoSignal.Controls.Add(this.cbAirborneDemo);
            this.gbActionDemoSignal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbActionDemoSignal.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbActionDemoSignal.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.gbActionDemoSignal.Location = new System.Drawing.Point(423, 4);
            this.gbActionDemoSignal.Margin = new System.Windows.Forms.Padding(4);
            this.gbActionDemoSignal.Name = "gbActionDemoSignal";
            this.gbActionDemoSignal.Size = new System.Drawing.Size(305, 280);
            this.gbActionDemoSignal.TabIndex = 184;
            this.gbActionDemoSignal.Text = "Actions";

            // btnPlaySoundDemo
            this.btnPlaySoundDemo.AutoSize = true;
            this.btnPlaySoundDemo.BackColor = System.Drawing.Color.Transparent;
            this.btnPlaySoundDemo.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPlaySoundDemo.FlatAppearance.BorderSize = 0;
            this.btnPlaySoundDemo.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnPlaySoundDemo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnPlaySoundDemo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnPlaySoundDemo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlaySoundDemo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPlaySoundDemo.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.btnPlaySoundDemo.Image = DrariRel.Properties.Resources.icoPlay_64;
            this.btnPlaySoundDemo.Location = new System.Drawing.Point(7, 30);
            this.btnPlaySoundDemo.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnPlaySoundDemo.Name = "btnPlaySoundDemo";
            this.btnPlaySoundDemo.Size = new System.Drawing.Size(46, 46);
            this.btnPlaySoundDemo.TabIndex = 175;
            this.btnPlaySoundDemo.Tag = "";
            this.btnPlaySoundDemo.UseVisualStyleBackColor = false;
            this.btnPlaySoundDemo.Click += new System.EventHandler(this.btnPlaySound_Click);
            this.btnPlaySoundDemo.Paint += new System.Windows.Forms.PaintEventHandler(this.btnPlaySoundDemo_Paint);
            this.btnPlaySoundDemo.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnPlaySoundDemo.MouseHover += new System.EventHandler(this.btn_MouseEnter);

            // btnDeleteDemo
            this.btnDeleteDemo.AutoSize = true;
            this.btnDeleteDemo.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteDemo.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnDeleteDemo.FlatAppearance.BorderSize = 0;
            this.btnDeleteDemo.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnDeleteDemo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDeleteDemo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDeleteDemo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteDemo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeleteDemo.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.btnDeleteDemo.Image = DrariRel.Properties.Resources.icoDelete;
            this.btnDeleteDemo.Location = new System.Drawing.Point(206, 30);
            this.btnDeleteDemo.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnDeleteDemo.Name = "btnDeleteDemo";
            this.btnDeleteDemo.Size = new System.Drawing.Size(46, 46);
            this.btnDeleteDemo.TabIndex = 174;
            this.btnDeleteDemo.Tag = "";
            this.btnDeleteDemo.UseVisualStyleBackColor = false;
            this.btnDeleteDemo.Visible = false;
            this.btnDeleteDemo.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDeleteDemo.MouseLeave += new System.EventHandler(this.btnDelete_MouseLeave);
            this.btnDeleteDemo.MouseHover += new System.EventHandler(this.btnDelete_MouseEnter);

            // btnAddFile_demo
            this.btnAddFile_demo.AutoSize = true;
            this.btnAddFile_demo.BackColor = System.Drawing.Color.Transparent;
            this.btnAddFile_demo.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAddFile_demo.FlatAppearance.BorderSize = 0;
            this.btnAddFile_demo.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnAddFile_demo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAddFile_demo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAddFile_demo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddFile_demo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddFile_demo.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.btnAddFile_demo.Image = DrariRel.Properties.Resources.icoAddFile_39;
            this.btnAddFile_demo.Location = new System.Drawing.Point(156, 30);
            this.btnAddFile_demo.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnAddFile_demo.Name = "btnAddFile_demo";
            this.btnAddFile_demo.Size = new System.Drawing.Size(46, 46);
            this.btnAddFile_demo.TabIndex = 174;
            this.btnAddFile_demo.Tag = "";
            this.btnAddFile_demo.UseVisualStyleBackColor = false;
            this.btnAddFile_demo.Click += new System.EventHandler(this.btnAddFile_Click);
            this.btnAddFile_demo.MouseLeave += new System.EventHandler(this.btnAddFile_MouseLeave);
            this.btnAddFile_demo.MouseHover += new System.EventHandler(this.btnAddFile_MouseEnter);

            // btnAddDirectory_demo
            this.btnAddDirectory_demo.AutoSize = true;
            this.btnAddDirectory_demo.BackColor = System.Drawing.Color.Transparent;
            this.btnAddDirectory_demo.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAddDirectory_demo.FlatAppearance.BorderSize = 0;
            this.btnAddDirectory_demo.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnAddDirectory_demo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAddDirectory_demo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAddDirectory_demo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddDirectory_demo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddDirectory_demo.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.btnAddDirectory_demo.Image = DrariRel.Properties.Resources.icoAddDirectory_39;
            this.btnAddDirectory_demo.Location = new System.Drawing.Point(106, 30);
            this.btnAddDirectory_demo.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnAddDirectory_demo.Name = "btnAddDirectory_demo";
            this.btnAddDirectory_demo.Size = new System.Drawing.Size(46, 46);
            this.btnAddDirectory_demo.TabIndex = 174;
            this.btnAddDirectory_demo.Tag = "";
            this.btnAddDirectory_demo.UseVisualStyleBackColor = false;
            this.btnAddDirectory_demo.Click += new System.EventHandler(this.btnAddDirectory_Click);
            this.btnAddDirectory_demo.MouseLeave += new System.EventHandler(this.btnAddDirectory_MouseLeave);
            this.btnAddDirectory_demo.MouseHover += new System.EventHandler(this.btnAddDirectory_MouseEnter);

            // btnZoomSignalDemo
            this.btnZoomSignalDemo.AutoSize = true;
            this.btnZoomSignalDemo.BackColor = System.Drawing.Color.Transparent;
            this.btnZoomSignalDemo.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnZoomSignalDemo.FlatAppearance.BorderSize = 0;
            this.btnZoomSignalDemo.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnZoomSignalDemo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnZoomSignalDemo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnZoomSignalDemo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZoomSignalDemo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnZoomSignalDemo.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.btnZoomSignalDemo.Image = DrariRel.Properties.Resources.icoZoomPic;
            this.btnZoomSignalDemo.Location = new System.Drawing.Point(56, 30);
            this.btnZoomSignalDemo.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnZoomSignalDemo.Name = "btnZoomSignalDemo";
            this.btnZoomSignalDemo.Size = new System.Drawing.Size(46, 46);
            this.btnZoomSignalDemo.TabIndex = 174;
            this.btnZoomSignalDemo.Tag = "";
            this.btnZoomSignalDemo.UseVisualStyleBackColor = false;
            this.btnZoomSignalDemo.Click += new System.EventHandler(this.btnZoomSignal_Click);
            this.btnZoomSignalDemo.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnZoomSignalDemo.MouseHover += new System.EventHandler(this.btn_MouseEnter);

            // lblOutputTopDemo
            this.lblOutputTopDemo.AutoSize = true;
            this.lblOutputTopDemo.BackColor = System.Drawing.Color.White;
            this.lblOutputTopDemo.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutputTopDemo.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.lblOutputTopDemo.Location = new System.Drawing.Point(8, 168);
            this.lblOutputTopDemo.Margin = new System.Windows.Forms.Padding(3);
            this.lblOutputTopDemo.Name = "lblOutputTopDemo";
            this.lblOutputTopDemo.Size = new System.Drawing.Size(52, 16);
            this.lblOutputTopDemo.TabIndex = 150;
            this.lblOutputTopDemo.Text = "Output :";

            // cbRepeatDemo
            this.cbRepeatDemo.AutoSize = true;
            this.cbRepeatDemo.BackColor = System.Drawing.Color.White;
            this.cbRepeatDemo.Checked = true;
            this.cbRepeatDemo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbRepeatDemo.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.cbRepeatDemo.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.cbRepeatDemo.Location = new System.Drawing.Point(8, 90);
            this.cbRepeatDemo.Name = "cbRepeatDemo";
            this.cbRepeatDemo.Size = new System.Drawing.Size(100, 21);
            this.cbRepeatDemo.TabIndex = 145;
            this.cbRepeatDemo.Text = "Repeat wav";
            this.cbRepeatDemo.UseVisualStyleBackColor = false;
            this.cbRepeatDemo.Click += new System.EventHandler(this.cbRepeatDemo_Click);

            // maskedTBVolumeDemo
            this.maskedTBVolumeDemo.BackColor = System.Drawing.Color.White;
            this.maskedTBVolumeDemo.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTBVolumeDemo.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.maskedTBVolumeDemo.Location = new System.Drawing.Point(226, 139);
            this.maskedTBVolumeDemo.Mask = "000";
            this.maskedTBVolumeDemo.Name = "maskedTBVolumeDemo";
            this.maskedTBVolumeDemo.PromptChar = ' ';
            this.maskedTBVolumeDemo.Size = new System.Drawing.Size(35, 22);
            this.maskedTBVolumeDemo.TabIndex = 172;
            this.maskedTBVolumeDemo.Text = "50";
            this.maskedTBVolumeDemo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTBVolume_KeyPress);

            // cbContactDemo
            this.cbContactDemo.AutoSize = true;
            this.cbContactDemo.BackColor = System.Drawing.Color.White;
            this.cbContactDemo.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.cbContactDemo.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.cbContactDemo.Location = new System.Drawing.Point(8, 190);
            this.cbContactDemo.Name = "cbContactDemo";
            this.cbContactDemo.Size = new System.Drawing.Size(77, 21);
            this.cbContactDemo.TabIndex = 151;
            this.cbContactDemo.Text = "Contact";
            this.cbContactDemo.UseVisualStyleBackColor = false;
            this.cbContactDemo.Click += new System.EventHandler(this.cbContactDemo_Click);

            // ultraTrackBarDemo
            appearance13.BackColor = System.Drawing.Color.White;
            this.ultraTrackBarDemo.Appearance = appearance13;
            this.ultraTrackBarDemo.BackColor = System.Drawing.Color.White;
            this.ultraTrackBarDemo.BackColorInternal = System.Drawing.SystemColors.Control;
            this.ultraTrackBarDemo.Location = new System.Drawing.Point(8, 139);
            this.ultraTrackBarDemo.MaxValue = 100;
            this.ultraTrackBarDemo.Name = "ultraTrackBarDemo";
            this.ultraTrackBarDemo.Size = new System.Drawing.Size(213, 23);
            this.ultraTrackBarDemo.TabIndex = 155;
            this.ultraTrackBarDemo.TickmarkSettingsMinor.Visible = Infragistics.Win.DefaultableBoolean.False;
        }
    #endregion
    }
}
