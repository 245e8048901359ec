namespace DrariRel.Forms
{
    using System;

    public partial class RAPsodyBoxForm : System.Windows.Forms.Form
    {
        private void InitializePillarsPage()
        {
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            this.btnMechanicalPillar.MouseLeave += new System.EventHandler(this.btnPillars_MouseLeave);
            //
            // btnElectricalPillar
            //
            this.btnElectricalPillar.AutoSize = true;
            this.btnElectricalPillar.BackColor = System.Drawing.Color.Transparent;
            this.btnElectricalPillar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnElectricalPillar.FlatAppearance.BorderSize = 0;
            this.btnElectricalPillar.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnElectricalPillar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnElectricalPillar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnElectricalPillar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnElectricalPillar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnElectricalPillar.ForeColor = System.Drawing.Color.White;
            this.btnElectricalPillar.Image = global::DrariRel.Properties.Resources.Electrical_64;
            this.btnElectricalPillar.Location = new System.Drawing.Point(10, 294);
            this.btnElectricalPillar.Margin = new System.Windows.Forms.Padding(2);
            this.btnElectricalPillar.Name = "btnElectricalPillar";
            this.btnElectricalPillar.Size = new System.Drawing.Size(72, 69);
            this.btnElectricalPillar.TabIndex = 158;
            this.btnElectricalPillar.UseVisualStyleBackColor = false;
            this.btnElectricalPillar.Click += new System.EventHandler(this.btnPillars_Click);
            this.btnElectricalPillar.MouseEnter += new System.EventHandler(this.btnPillars_MouseEnter);
            this.btnElectricalPillar.MouseLeave += new System.EventHandler(this.btnPillars_MouseLeave);
            //
            // btnSteamPillar
            //
            this.btnSteamPillar.AutoSize = true;
            this.btnSteamPillar.BackColor = System.Drawing.Color.Transparent;
            this.btnSteamPillar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSteamPillar.FlatAppearance.BorderSize = 0;
            this.btnSteamPillar.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnSteamPillar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSteamPillar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSteamPillar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSteamPillar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSteamPillar.ForeColor = System.Drawing.Color.White;
            this.btnSteamPillar.Image = global::DrariRel.Properties.Resources.Steam_64;
            this.btnSteamPillar.Location = new System.Drawing.Point(10, 221);
            this.btnSteamPillar.Margin = new System.Windows.Forms.Padding(2);
            this.btnSteamPillar.Name = "btnSteamPillar";
            this.btnSteamPillar.Size = new System.Drawing.Size(72, 69);
            this.btnSteamPillar.TabIndex = 157;
            this.btnSteamPillar.UseVisualStyleBackColor = false;
            this.btnSteamPillar.Click += new System.EventHandler(this.btnPillars_Click);
            this.btnSteamPillar.MouseEnter += new System.EventHandler(this.btnPillars_MouseEnter);
            this.btnSteamPillar.MouseLeave += new System.EventHandler(this.btnPillars_MouseLeave);
            //
            // btnLeaksPillar
            //
            this.btnLeaksPillar.AutoSize = true;
            this.btnLeaksPillar.BackColor = System.Drawing.Color.Transparent;
            this.btnLeaksPillar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnLeaksPillar.FlatAppearance.BorderSize = 0;
            this.btnLeaksPillar.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnLeaksPillar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnLeaksPillar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnLeaksPillar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLeaksPillar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLeaksPillar.ForeColor = System.Drawing.Color.White;
            this.btnLeaksPillar.Image = global::DrariRel.Properties.Resources.Leaks_64;
            this.btnLeaksPillar.Location = new System.Drawing.Point(10, 2);
            this.btnLeaksPillar.Margin = new System.Windows.Forms.Padding(2);
            this.btnLeaksPillar.Name = "btnLeaksPillar";
            this.btnLeaksPillar.Size = new System.Drawing.Size(72, 69);
            this.btnLeaksPillar.TabIndex = 154;
            this.btnLeaksPillar.UseVisualStyleBackColor = false;
            this.btnLeaksPillar.Click += new System.EventHandler(this.btnPillars_Click);
            this.btnLeaksPillar.MouseEnter += new System.EventHandler(this.btnPillars_MouseEnter);
            this.btnLeaksPillar.MouseLeave += new System.EventHandler(this.btnPillars_MouseLeave);
            //
            // btnLubricationPillar
            //
            this.btnLubricationPillar.AutoSize = true;
            this.btnLubricationPillar.BackColor = System.Drawing.Color.Transparent;
            this.btnLubricationPillar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnLubricationPillar.FlatAppearance.BorderSize = 0;
            this.btnLubricationPillar.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnLubricationPillar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnLubricationPillar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnLubricationPillar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLubricationPillar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLubricationPillar.ForeColor = System.Drawing.Color.White;
            this.btnLubricationPillar.Image = global::DrariRel.Properties.Resources.Lubrication_64;
            this.btnLubricationPillar.Location = new System.Drawing.Point(10, 148);
            this.btnLubricationPillar.Margin = new System.Windows.Forms.Padding(2);
            this.btnLubricationPillar.Name = "btnLubricationPillar";
            this.btnLubricationPillar.Size = new System.Drawing.Size(72, 69);
            this.btnLubricationPillar.TabIndex = 156;
            this.btnLubricationPillar.UseVisualStyleBackColor = false;
            this.btnLubricationPillar.Click += new System.EventHandler(this.btnPillars_Click);
            this.btnLubricationPillar.MouseEnter += new System.EventHandler(this.btnPillars_MouseEnter);
            this.btnLubricationPillar.MouseLeave += new System.EventHandler(this.btnPillars_MouseLeave);
            //
            // pnlMidllePillars
            //
            this.pnlMidllePillars.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMidllePillars.Controls.Add(this.gbDescriptionWavPillars);
            this.pnlMidllePillars.Controls.Add(this.gbSignalImage);
            this.pnlMidllePillars.Controls.Add(this.gbListSoundWav);
            this.pnlMidllePillars.Controls.Add(this.gbScenarios);
            this.pnlMidllePillars.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMidllePillars.Location = new System.Drawing.Point(115, 4);
            this.pnlMidllePillars.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMidllePillars.Name = "pnlMidllePillars";
            this.pnlMidllePillars.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.pnlMidllePillars.Size = new System.Drawing.Size(603, 625);
            this.pnlMidllePillars.TabIndex = 170;
            //
            // gbDescriptionWavPillars
            //
            this.gbDescriptionWavPillars.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.gbDescriptionWavPillars.Appearance = appearance13;
            this.gbDescriptionWavPillars.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Office2003;
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            appearance14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.gbDescriptionWavPillars.ContentAreaAppearance = appearance14;
            this.gbDescriptionWavPillars.ContentPadding.Bottom = 3;
            this.gbDescriptionWavPillars.ContentPadding.Left = 3;
            this.gbDescriptionWavPillars.ContentPadding.Right = 3;
            this.gbDescriptionWavPillars.ContentPadding.Top = 3;
            this.gbDescriptionWavPillars.Controls.Add(this.lblCausePillars_);
            this.gbDescriptionWavPillars.Controls.Add(this.lblSensorTypePillarsTop);
            this.gbDescriptionWavPillars.Controls.Add(this.lblInterpretationPillars);
            this.gbDescriptionWavPillars.Controls.Add(this.lblCausePillarsTop);
            this.gbDescriptionWavPillars.Controls.Add(this.btnAddDescription);
            this.gbDescriptionWavPillars.Controls.Add(this.lblObservationPillarsTop);
            this.gbDescriptionWavPillars.Controls.Add(this.lblAssetAndConditionPillarsTop);
            this.gbDescriptionWavPillars.Controls.Add(this.lblSensorTypePillars);
            this.gbDescriptionWavPillars.Controls.Add(this.lblAssetAndConditionPillars);
            this.gbDescriptionWavPillars.Controls.Add(this.lblObservationPillars);
            this.gbDescriptionWavPillars.Controls.Add(this.lblInterpretationPillarsTop);
            this.gbDescriptionWavPillars.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbDescriptionWavPillars.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
            this.gbDescriptionWavPillars.Location = new System.Drawing.Point(8, 284);
            this.gbDescriptionWavPillars.Margin = new System.Windows.Forms.Padding(4);
            this.gbDescriptionWavPillars.Name = "gbDescriptionWavPillars";
            this.gbDescriptionWavPillars.Size = new System.Drawing.Size(587, 337);
            this.gbDescriptionWavPillars.TabIndex = 153;
            this.gbDescriptionWavPillars.Text = "Description";
            //
            // lblCausePillars_
            //
            this.lblCausePillars_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCausePillars_.BackColor = System.Drawing.Color.White;
            this.lblCausePillars_.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.lblCausePillars_.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.lblCausePillars_.Location = new System.Drawing.Point(7, 131);
            this.lblCausePillars_.Margin = new System.Windows.Forms.Padding(2);
            this.lblCausePillars_.Name = "lblCausePillars_";
            this.lblCausePillars_.Size = new System.Drawing.Size(568, 40);
            this.lblCausePillars_.TabIndex = 4;
            this.lblCausePillars_.Text = "-";
            //
            // lblSensorTypePillarsTop
            //
            this.lblSensorTypePillarsTop.AutoSize = true;
            this.lblSensorTypePillarsTop.BackColor = System.Drawing.Color.White;
            this.lblSensorTypePillarsTop.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSensorTypePillarsTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.lblSensorTypePillarsTop.Location = new System.Drawing.Point(7, 29);
            this.lblSensorTypePillarsTop.Margin = new System.Windows.Forms.Padding(2);
            this.lblSensorTypePillarsTop.Name = "lblSensorTypePillarsTop";
            this.lblSensorTypePillarsTop.Size = new System.Drawing.Size(81, 16);
            this.lblSensorTypePillarsTop.TabIndex = 0;
            this.lblSensorTypePillarsTop.Text = "Sensor Type:";
            //
            // lblInterpretationPillars
            //
            this.lblInterpretationPillars.AutoSize = true;
            this.lblInterpretationPillars.BackColor = System.Drawing.Color.White;
            this.lblInterpretationPillars.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.lblInterpretationPillars.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.lblInterpretationPillars.Location = new System.Drawing.Point(7, 90);
            this.lblInterpretationPillars.Margin = new System.Windows.Forms.Padding(2);
            this.lblInterpretationPillars.Name = "lblInterpretationPillars";
            this.lblInterpretationPillars.Size = new System.Drawing.Size(12, 17);
            this.lblInterpretationPillars.TabIndex = 3;
            this.lblInterpretationPillars.Tag = "Samplerate";
            this.lblInterpretationPillars.Text = "-";
            //
            // lblCausePillarsTop
            //
            this.lblCausePillarsTop.AutoSize = true;
            this.lblCausePillarsTop.BackColor = System.Drawing.Color.White;
            this.lblCausePillarsTop.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCausePillarsTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.lblCausePillarsTop.Location = new System.Drawing.Point(7, 111);
            this.lblCausePillarsTop.Margin = new System.Windows.Forms.Padding(2);
            this.lblCausePillarsTop.Name = "lblCausePillarsTop";
            this.lblCausePillarsTop.Size = new System.Drawing.Size(51, 16);
            this.lblCausePillarsTop.TabIndex = 4;
            this.lblCausePillarsTop.Text = "Cause :";
            //
            // btnAddDescription
            //
            this.btnAddDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddDescription.AutoSize = true;
            this.btnAddDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.btnAddDescription.FlatAppearance.BorderSize = 0;
            this.btnAddDescription.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddDescription.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.btnAddDescription.ForeColor = System.Drawing.Color.White;
            this.btnAddDescription.Location = new System.Drawing.Point(457, 30);
            this.btnAddDescription.Margin = new System.Windows.Forms.Padding(17, 2, 17, 0);
            this.btnAddDescription.Name = "btnAddDescription";
            this.btnAddDescription.Size = new System.Drawing.Size(123, 27);
            this.btnAddDescription.TabIndex = 5;
            this.btnAddDescription.Text = "Add description";
            this.btnAddDescription.UseVisualStyleBackColor = false;
            this.btnAddDescription.Visible = false;
            this.btnAddDescription.Click += new System.EventHandler(this.btnAddDescription_Click);
            //
            // lblObservationPillarsTop
            //
            this.lblObservationPillarsTop.AutoSize = true;
            this.lblObservationPillarsTop.BackColor = System.Drawing.Color.White;
            this.lblObservationPillarsTop.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblObservationPillarsTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.lblObservationPillarsTop.Location = new System.Drawing.Point(7, 175);
            this.lblObservationPillarsTop.Margin = new System.Windows.Forms.Padding(2);
            this.lblObservationPillarsTop.Name = "lblObservationPillarsTop";
            this.lblObservationPillarsTop.Size = new System.Drawing.Size(85, 16);
            this.lblObservationPillarsTop.TabIndex = 2;
            this.lblObservationPillarsTop.Text = "Observation :";
            //
            // lblAssetAndConditionPillarsTop
            //
            this.lblAssetAndConditionPillarsTop.AutoSize = true;
            this.lblAssetAndConditionPillarsTop.BackColor = System.Drawing.Color.White;
            this.lblAssetAndConditionPillarsTop.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAssetAndConditionPillarsTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.lblAssetAndConditionPillarsTop.Location = new System.Drawing.Point(7, 239);
            this.lblAssetAndConditionPillarsTop.Margin = new System.Windows.Forms.Padding(2);
            this.lblAssetAndConditionPillarsTop.Name = "lblAssetAndConditionPillarsTop";
            this.lblAssetAndConditionPillarsTop.Size = new System.Drawing.Size(131, 16);
            this.lblAssetAndConditionPillarsTop.TabIndex = 1;
            this.lblAssetAndConditionPillarsTop.Tag = "Input File";
            this.lblAssetAndConditionPillarsTop.Text = "Asset and condition : ";
            //
            // lblSensorTypePillars
            //
            this.lblSensorTypePillars.AutoSize = true;
            this.lblSensorTypePillars.BackColor = System.Drawing.Color.White;
            this.lblSensorTypePillars.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.lblSensorTypePillars.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.lblSensorTypePillars.Location = new System.Drawing.Point(7, 50);
            this.lblSensorTypePillars.Margin = new System.Windows.Forms.Padding(2);
            this.lblSensorTypePillars.Name = "lblSensorTypePillars";
            this.lblSensorTypePillars.Size = new System.Drawing.Size(12, 17);
            this.lblSensorTypePillars.TabIndex = 1;
            this.lblSensorTypePillars.Tag = "Input File";
            this.lblSensorTypePillars.Text = "-";
            //
            // lblAssetAndConditionPillars
            //
            this.lblAssetAndConditionPillars.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAssetAndConditionPillars.BackColor = System.Drawing.Color.White;
            this.lblAssetAndConditionPillars.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.lblAssetAndConditionPillars.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.lblAssetAndConditionPillars.Location = new System.Drawing.Point(7, 259);
            this.lblAssetAndConditionPillars.Margin = new System.Windows.Forms.Padding(2);
            this.lblAssetAndConditionPillars.Name = "lblAssetAndConditionPillars";
            this.lblAssetAndConditionPillars.Size = new System.Drawing.Size(573, 35);
            this.lblAssetAndConditionPillars.TabIndex = 0;
            this.lblAssetAndConditionPillars.Text = "-";
            //
            // lblObservationPillars
            //
            this.lblObservationPillars.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblObservationPillars.BackColor = System.Drawing.Color.White;
            this.lblObservationPillars.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.lblObservationPillars.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.lblObservationPillars.Location = new System.Drawing.Point(7, 195);
            this.lblObservationPillars.Margin = new System.Windows.Forms.Padding(2);
            this.lblObservationPillars.Name = "lblObservationPillars";
            this.lblObservationPillars.Size = new System.Drawing.Size(568, 40);
            this.lblObservationPillars.TabIndex = 2;
            this.lblObservationPillars.Text = "-";
            //
            // lblInterpretationPillarsTop
            //
            this.lblInterpretationPillarsTop.AutoSize = true;
            this.lblInterpretationPillarsTop.BackColor = System.Drawing.Color.White;
            this.lblInterpretationPillarsTop.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInterpretationPillarsTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.lblInterpretationPillarsTop.Location = new System.Drawing.Point(7, 70);
            this.lblInterpretationPillarsTop.Margin = new System.Windows.Forms.Padding(2);
            this.lblInterpretationPillarsTop.Name = "lblInterpretationPillarsTop";
            this.lblInterpretationPillarsTop.Size = new System.Drawing.Size(92, 16);
            this.lblInterpretationPillarsTop.TabIndex = 3;
            this.lblInterpretationPillarsTop.Tag = "Samplerate";
            this.lblInterpretationPillarsTop.Text = "Interpretation :";
            //
            // gbSignalImage
            //
            this.gbSignalImage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            appearance15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.gbSignalImage.Appearance = appearance15;
            this.gbSignalImage.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Office2003;
            appearance16.BackColor = System.Drawing.Color.White;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            appearance16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.gbSignalImage.ContentAreaAppearance = appearance16;
            this.gbSignalImage.ContentPadding.Bottom = 3;
            this.gbSignalImage.ContentPadding.Left = 3;
            this.gbSignalImage.ContentPadding.Right = 3;
            this.gbSignalImage.ContentPadding.Top = 3;
            this.gbSignalImage.Controls.Add(this.picSignalPillars);
            this.gbSignalImage.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbSignalImage.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
            this.gbSignalImage.Location = new System.Drawing.Point(284, 4);
            this.gbSignalImage.Margin = new System.Windows.Forms.Padding(4);
            this.gbSignalImage.Name = "gbSignalImage";
            this.gbSignalImage.Size = new System.Drawing.Size(311, 272);
            this.gbSignalImage.TabIndex = 153;
            this.gbSignalImage.Text = "Signal Image ";
            //
            // picSignalPillars
            //
            this.picSignalPillars.BackColor = System.Drawing.Color.White;
            this.picSignalPillars.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picSignalPillars.Image = global::DrariRel.Properties.Resources.NoImage;
            this.picSignalPillars.Location = new System.Drawing.Point(5, 27);
            this.picSignalPillars.Margin = new System.Windows.Forms.Padding(0);
            this.picSignalPillars.Name = "picSignalPillars";
            this.picSignalPillars.Size = new System.Drawing.Size(301, 240);
            this.picSignalPillars.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSignalPillars.TabIndex = 173;
            this.picSignalPillars.TabStop = false;
            this.picSignalPillars.DoubleClick += new System.EventHandler(this.picSignal_DoubleClick);
            this.picSignalPillars.MouseEnter += new System.EventHandler(this.picSignal_MouseEnter);
            this.picSignalPillars.MouseLeave += new System.EventHandler(this.picSignal_MouseLeave);
            //
            // gbListSoundWav
            //
            this.gbListSoundWav.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left))));
            appearance17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.gbListSoundWav.Appearance = appearance17;
            this.gbListSoundWav.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Office2003;
            appearance18.BackColor = System.Drawing.Color.White;
            appearance18.BorderColor = System.Drawing.Color.Silver;
            appearance18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.gbListSoundWav.ContentAreaAppearance = appearance18;
            this.gbListSoundWav.ContentPadding.Bottom = 3;
            this.gbListSoundWav.ContentPadding.Left = 3;
            this.gbListSoundWav.ContentPadding.Right = 3;
            this.gbListSoundWav.ContentPadding.Top = 3;
            this.gbListSoundWav.Controls.Add(this.listBoxSoundWav);
            this.gbListSoundWav.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbListSoundWav.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
            this.gbListSoundWav.Location = new System.Drawing.Point(8, 133);
            this.gbListSoundWav.Margin = new System.Windows.Forms.Padding(4);
            this.gbListSoundWav.Name = "gbListSoundWav";
            this.gbListSoundWav.Size = new System.Drawing.Size(268, 143);
            this.gbListSoundWav.TabIndex = 153;
            this.gbListSoundWav.Text = "List Wav Sound";
            //
            // listBoxSoundWav
            //
            this.listBoxSoundWav.BackColor = System.Drawing.Color.White;
            this.listBoxSoundWav.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBoxSoundWav.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxSoundWav.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.listBoxSoundWav.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBoxSoundWav.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.listBoxSoundWav.FormattingEnabled = true;
            this.listBoxSoundWav.HorizontalScrollbar = true;
            this.listBoxSoundWav.ItemHeight = 17;
            this.listBoxSoundWav.Location = new System.Drawing.Point(5, 27);
            this.listBoxSoundWav.Margin = new System.Windows.Forms.Padding(4);
            this.listBoxSoundWav.Name = "listBoxSoundWav";
            this.listBoxSoundWav.Size = new System.Drawing.Size(258, 111);
            this.listBoxSoundWav.TabIndex = 1;
            this.listBoxSoundWav.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listBoxSoundWav_MouseClick);
            this.listBoxSoundWav.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBoxSoundWav_DrawItem);
            this.listBoxSoundWav.KeyUp += new System.Windows.Forms.KeyEventHandler(this.listBoxSoundWav_KeyUp);
            this.listBoxSoundWav.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBoxSoundWav_MouseDoubleClick);
            //
            // gbScenarios
            //
            appearance19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.gbScenarios.Appearance = appearance19;
            this.gbScenarios.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Office2003;
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.gbScenarios.ContentAreaAppearance = appearance20;
            this.gbScenarios.ContentPadding.Bottom = 3;
            this.gbScenarios.ContentPadding.Left = 3;
            this.gbScenarios.ContentPadding.Right = 3;
            this.gbScenarios.ContentPadding.Top = 3;
            this.gbScenarios.Controls.Add(this.listBoxScenarios);
            this.gbScenarios.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbScenarios.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
            this.gbScenarios.Location = new System.Drawing.Point(8, 4);
            this.gbScenarios.Margin = new System.Windows.Forms.Padding(4);
            this.gbScenarios.Name = "gbScenarios";
            this.gbScenarios.Size = new System.Drawing.Size(268, 121);
            this.gbScenarios.TabIndex = 152;
            this.gbScenarios.Text = "Scenarios";
            //
            // listBoxScenarios
            //
            this.listBoxScenarios.BackColor = System.Drawing.Color.White;
            this.listBoxScenarios.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBoxScenarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxScenarios.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.listBoxScenarios.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBoxScenarios.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.listBoxScenarios.FormattingEnabled = true;
            this.listBoxScenarios.HorizontalScrollbar = true;
            this.listBoxScenarios.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.listBoxScenarios.ItemHeight = 17;
            this.listBoxScenarios.Location = new System.Drawing.Point(5, 27);
            this.listBoxScenarios.Margin = new System.Windows.Forms.Padding(4);
            this.listBoxScenarios.Name = "listBoxScenarios";
            this.listBoxScenarios.Size = new System.Drawing.Size(258, 89);
            this.listBoxScenarios.TabIndex = 1;
            this.listBoxScenarios.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listBoxScenarios_MouseClick);
            this.listBoxScenarios.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBoxScenarios_DrawItem);
            this.listBoxScenarios.KeyUp += new System.Windows.Forms.KeyEventHandler(this.listBoxScenarios_KeyUp);
            //
            // pnlActionsPillars
            //
            this.pnlActionsPillars.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right))));
            this.pnlActionsPillars.BackColor = System.Drawing.SystemColors.Control;
            this.pnlActionsPillars.ColumnCount = 1;
            this.pnlActionsPillars.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlActionsPillars.Controls.Add(this.gbActionsPIllars, 0, 0);
            this.pnlActionsPillars.Controls.Add(this.gbInfosFileWavPillars, 0, 1);
            this.pnlActionsPillars.Location = new System.Drawing.Point(718, 4);
            this.pnlActionsPillars.Margin = new System.Windows.Forms.Padding(0);
            this.pnlActionsPillars.Name = "pnlActionsPillars";
            this.pnlActionsPillars.RowCount = 2;
            this.pnlActionsPillars.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlActionsPillars.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 345F));
            this.pnlActionsPillars.Size = new System.Drawing.Size(282, 625);
            this.pnlActionsPillars.TabIndex = 153;
            //
            // gbActionsPIllars
            //
            appearance21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.gbActionsPIllars.Appearance = appearance21;
            this.gbActionsPIllars.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Office2003;
            appearance22.BackColor = System.Drawing.Color.White;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            appearance22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.gbActionsPIllars.ContentAreaAppearance = appearance22;
            this.gbActionsPIllars.ContentPadding.Bottom = 3;
            this.gbActionsPIllars.ContentPadding.Left = 3;
            this.gbActionsPIllars.ContentPadding.Right = 3;
            this.gbActionsPIllars.ContentPadding.Top = 3;
            this.gbActionsPIllars.Controls.Add(this.btnDeletePillars);
            this.gbActionsPIllars.Controls.Add(this.btnAddFile_pillar);
            this.gbActionsPIllars.Controls.Add(this.btnAddDirectory_pillar);
            this.gbActionsPIllars.Controls.Add(this.btnPlaySoundPillars);
            this.gbActionsPIllars.Controls.Add(this.lblSoundPlayedPillarsTop);
            this.gbActionsPIllars.Controls.Add(this.btnZoomSignalPillars);
            this.gbActionsPIllars.Controls.Add(this.lblOutputPilllars);
            this.gbActionsPIllars.Controls.Add(this.label44);
            this.gbActionsPIllars.Controls.Add(this.lblOutputPillarsTop);
            this.gbActionsPIllars.Controls.Add(this.maskedTBVolumePillars);
            this.gbActionsPIllars.Controls.Add(this.lblSoundPlayedPillars);
            this.gbActionsPIllars.Controls.Add(this.ultraTrackBarPillars);
            this.gbActionsPIllars.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbActionsPIllars.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbActionsPIllars.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
            this.gbActionsPIllars.Location = new System.Drawing.Point(4, 4);
            this.gbActionsPIllars.Margin = new System.Windows.Forms.Padding(4);
            this.gbActionsPIllars.Name = "gbActionsPIllars";
            this.gbActionsPIllars.Size = new System.Drawing.Size(274, 272);
            this.gbActionsPIllars.TabIndex = 153;
            this.gbActionsPIllars.Text = "Actions";
            //
            // btnDeletePillars
            //
            this.btnDeletePillars.AutoSize = true;
            this.btnDeletePillars.BackColor = System.Drawing.Color.Transparent;
            this.btnDeletePillars.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnDeletePillars.FlatAppearance.BorderSize = 0;
            this.btnDeletePillars.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnDeletePillars.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDeletePillars.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDeletePillars.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeletePillars.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeletePillars.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.btnDeletePillars.Image = global::DrariRel.Properties.Resources.icoDelete;
            this.btnDeletePillars.Location = new System.Drawing.Point(207, 24);
            this.btnDeletePillars.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnDeletePillars.Name = "btnDeletePillars";
            this.btnDeletePillars.Size = new System.Drawing.Size(46, 46);
            this.btnDeletePillars.TabIndex = 181;
            this.btnDeletePillars.Tag = "";
            this.btnDeletePillars.UseVisualStyleBackColor = false;
            this.btnDeletePillars.Visible = false;
            this.btnDeletePillars.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDeletePillars.MouseEnter += new System.EventHandler(this.btnDelete_MouseEnter);
            this.btnDeletePillars.MouseLeave += new System.EventHandler(this.btnDelete_MouseLeave);
            //
            // btnAddFile_pillar
            //
            this.btnAddFile_pillar.AutoSize = true;
            this.btnAddFile_pillar.BackColor = System.Drawing.Color.Transparent;
            this.btnAddFile_pillar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAddFile_pillar.FlatAppearance.BorderSize = 0;
            this.btnAddFile_pillar.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnAddFile_pillar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAddFile_pillar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAddFile_pillar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddFile_pillar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddFile_pillar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.btnAddFile_pillar.Image = global::DrariRel.Properties.Resources.icoAddFile_39;
            this.btnAddFile_pillar.Location = new System.Drawing.Point(157, 24);
            this.btnAddFile_pillar.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnAddFile_pillar.Name = "btnAddFile_pillar";
            this.btnAddFile_pillar.Size = new System.Drawing.Size(46, 46);
            this.btnAddFile_pillar.TabIndex = 181;
            this.btnAddFile_pillar.Tag = "";
            this.btnAddFile_pillar.UseVisualStyleBackColor = false;
            this.btnAddFile_pillar.Click += new System.EventHandler(this.btnAddFile_Click);
            this.btnAddFile_pillar.MouseEnter += new System.EventHandler(this.btnAddFile_MouseEnter);
            this.btnAddFile_pillar.MouseLeave += new System.EventHandler(this.btnAddFile_MouseLeave);
            //
            // btnAddDirectory_pillar
            //
            this.btnAddDirectory_pillar.AutoSize = true;
            this.btnAddDirectory_pillar.BackColor = System.Drawing.Color.Transparent;
            this.btnAddDirectory_pillar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAddDirectory_pillar.FlatAppearance.BorderSize = 0;
            this.btnAddDirectory_pillar.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnAddDirectory_pillar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAddDirectory_pillar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAddDirectory_pillar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddDirectory_pillar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddDirectory_pillar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.btnAddDirectory_pillar.Image = global::DrariRel.Properties.Resources.icoAddDirectory_39;
            this.btnAddDirectory_pillar.Location = new System.Drawing.Point(107, 24);
            this.btnAddDirectory_pillar.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnAddDirectory_pillar.Name = "btnAddDirectory_pillar";
            this.btnAddDirectory_pillar.Size = new System.Drawing.Size(46, 46);
            this.btnAddDirectory_pillar.TabIndex = 182;
            this.btnAddDirectory_pillar.Tag = "";
            this.btnAddDirectory_pillar.UseVisualStyleBackColor = false;
            this.btnAddDirectory_pillar.Click += new System.EventHandler(this.btnAddDirectory_Click);
            this.btnAddDirectory_pillar.MouseEnter += new System.EventHandler(this.btnAddDirectory_MouseEnter);
            this.btnAddDirectory_pillar.MouseLeave += new System.EventHandler(this.btnAddDirectory_MouseLeave);
            //
            // btnPlaySoundPillars
            //
            this.btnPlaySoundPillars.AutoSize = true;
            this.btnPlaySoundPillars.BackColor = System.Drawing.Color.Transparent;
            this.btnPlaySoundPillars.Enabled = false;
            this.btnPlaySoundPillars.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPlaySoundPillars.FlatAppearance.BorderSize = 0;
            this.btnPlaySoundPillars.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnPlaySoundPillars.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnPlaySoundPillars.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnPlaySoundPillars.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlaySoundPillars.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPlaySoundPillars.ForeColor = System.Drawing.Color.White;
            this.btnPlaySoundPillars.Image = global::DrariRel.Properties.Resources.icoPlay_64;
            this.btnPlaySoundPillars.Location = new System.Drawing.Point(7, 24);
            this.btnPlaySoundPillars.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnPlaySoundPillars.Name = "btnPlaySoundPillars";
            this.btnPlaySoundPillars.Size = new System.Drawing.Size(46, 46);
            this.btnPlaySoundPillars.TabIndex = 157;
            this.btnPlaySoundPillars.Tag = "";
            this.btnPlaySoundPillars.UseVisualStyleBackColor = false;
            this.btnPlaySoundPillars.Click += new System.EventHandler(this.btnPlaySound_Click);
            this.btnPlaySoundPillars.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btnPlaySoundPillars.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            //
            // lblSoundPlayedPillarsTop
            //
            this.lblSoundPlayedPillarsTop.AutoSize = true;
            this.lblSoundPlayedPillarsTop.BackColor = System.Drawing.Color.White;
            this.lblSoundPlayedPillarsTop.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoundPlayedPillarsTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.lblSoundPlayedPillarsTop.Location = new System.Drawing.Point(8, 172);
            this.lblSoundPlayedPillarsTop.Name = "lblSoundPlayedPillarsTop";
            this.lblSoundPlayedPillarsTop.Size = new System.Drawing.Size(92, 16);
            this.lblSoundPlayedPillarsTop.TabIndex = 2;
            this.lblSoundPlayedPillarsTop.Text = "Sound played:";
            this.lblSoundPlayedPillarsTop.Visible = false;
            //
            // btnZoomSignalPillars
            //
            this.btnZoomSignalPillars.AutoSize = true;
            this.btnZoomSignalPillars.BackColor = System.Drawing.Color.Transparent;
            this.btnZoomSignalPillars.Enabled = false;
            this.btnZoomSignalPillars.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnZoomSignalPillars.FlatAppearance.BorderSize = 0;
            this.btnZoomSignalPillars.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnZoomSignalPillars.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnZoomSignalPillars.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnZoomSignalPillars.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZoomSignalPillars.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnZoomSignalPillars.ForeColor = System.Drawing.Color.White;
            this.btnZoomSignalPillars.Image = global::DrariRel.Properties.Resources.icoZoomPic;
            this.btnZoomSignalPillars.Location = new System.Drawing.Point(57, 24);
            this.btnZoomSignalPillars.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnZoomSignalPillars.Name = "btnZoomSignalPillars";
            this.btnZoomSignalPillars.Size = new System.Drawing.Size(46, 46);
            this.btnZoomSignalPillars.TabIndex = 157;
            this.btnZoomSignalPillars.Tag = "";
            this.btnZoomSignalPillars.UseVisualStyleBackColor = false;
            this.btnZoomSignalPillars.Click += new System.EventHandler(this.btnZoomSignal_Click);
            this.btnZoomSignalPillars.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btnZoomSignalPillars.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            //
            // lblOutputPilllars
            //
            this.lblOutputPilllars.AutoSize = true;
            this.lblOutputPilllars.BackColor = System.Drawing.Color.White;
            this.lblOutputPilllars.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutputPilllars.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.lblOutputPilllars.Location = new System.Drawing.Point(8, 152);
            this.lblOutputPilllars.Margin = new System.Windows.Forms.Padding(3);
            this.lblOutputPilllars.Name = "lblOutputPilllars";
            this.lblOutputPilllars.Size = new System.Drawing.Size(12, 17);
            this.lblOutputPilllars.TabIndex = 2;
            this.lblOutputPilllars.Text = "-";
            this.lblOutputPilllars.Visible = false;
            this.lblOutputPilllars.TextChanged += new System.EventHandler(this.lblOutputPilllars_TextChanged);
            //
            // label44
            //
            this.label44.AutoSize = true;
            this.label44.BackColor = System.Drawing.Color.White;
            this.label44.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.label44.Location = new System.Drawing.Point(8, 79);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(53, 16);
            this.label44.TabIndex = 1;
            this.label44.Text = "Volume";
            //
            // lblOutputPillarsTop
            //
            this.lblOutputPillarsTop.AutoSize = true;
            this.lblOutputPillarsTop.BackColor = System.Drawing.Color.White;
            this.lblOutputPillarsTop.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutputPillarsTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.lblOutputPillarsTop.Location = new System.Drawing.Point(8, 130);
            this.lblOutputPillarsTop.Margin = new System.Windows.Forms.Padding(3);
            this.lblOutputPillarsTop.Name = "lblOutputPillarsTop";
            this.lblOutputPillarsTop.Size = new System.Drawing.Size(52, 16);
            this.lblOutputPillarsTop.TabIndex = 2;
            this.lblOutputPillarsTop.Text = "Output :";
            this.lblOutputPillarsTop.Visible = false;
            //
            // maskedTBVolumePillars
            //
            this.maskedTBVolumePillars.BackColor = System.Drawing.Color.White;
            this.maskedTBVolumePillars.Enabled = false;
            this.maskedTBVolumePillars.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTBVolumePillars.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.maskedTBVolumePillars.Location = new System.Drawing.Point(229, 98);
            this.maskedTBVolumePillars.Mask = "000";
            this.maskedTBVolumePillars.Name = "maskedTBVolumePillars";
            this.maskedTBVolumePillars.PromptChar = ' ';
            this.maskedTBVolumePillars.Size = new System.Drawing.Size(35, 22);
            this.maskedTBVolumePillars.TabIndex = 173;
            this.maskedTBVolumePillars.Text = "50";
            this.maskedTBVolumePillars.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTBVolume_KeyPress);
            //
            // lblSoundPlayedPillars
            //
            this.lblSoundPlayedPillars.BackColor = System.Drawing.Color.White;
            this.lblSoundPlayedPillars.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoundPlayedPillars.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.lblSoundPlayedPillars.Location = new System.Drawing.Point(8, 192);
            this.lblSoundPlayedPillars.Margin = new System.Windows.Forms.Padding(3);
            this.lblSoundPlayedPillars.Name = "lblSoundPlayedPillars";
            this.lblSoundPlayedPillars.Size = new System.Drawing.Size(256, 74);
            this.lblSoundPlayedPillars.TabIndex = 2;
            this.lblSoundPlayedPillars.Text = "-";
            this.lblSoundPlayedPillars.Visible = false;
            //
            // ultraTrackBarPillars
            //
            appearance23.BackColor = System.Drawing.Color.White;
            this.ultraTrackBarPillars.Appearance = appearance23;
            this.ultraTrackBarPillars.BackColor = System.Drawing.Color.White;
            this.ultraTrackBarPillars.BackColorInternal = System.Drawing.SystemColors.Control;
            this.ultraTrackBarPillars.Enabled = false;
            this.ultraTrackBarPillars.Location = new System.Drawing.Point(8, 98);
            this.ultraTrackBarPillars.MaxValue = 100;
            this.ultraTrackBarPillars.Name = "ultraTrackBarPillars";
            this.ultraTrackBarPillars.Size = new System.Drawing.Size(213, 23);
            this.ultraTrackBarPillars.TabIndex = 163;
            appearance24.BackColor = System.Drawing.Color.Black;
            this.ultraTrackBarPillars.ThumbPressedAppearance = appearance24;
            this.ultraTrackBarPillars.TickmarkSettingsMinor.Visible = Infragistics.Win.DefaultableBoolean.False;
            appearance25.BorderColor = System.Drawing.Color.Black;
            this.ultraTrackBarPillars.TrackAppearance = appearance25;
            this.ultraTrackBarPillars.TrackClickAction = Infragistics.Win.UltraWinEditors.TrackClickAction.SnapToThumb;
            this.ultraTrackBarPillars.Value = 50;
            this.ultraTrackBarPillars.ValueObject = 50;
            this.ultraTrackBarPillars.ValueChanged += new System.EventHandler(this.ultraTrackBar_ValueChanged);
            //
            // gbInfosFileWavPillars
            //
            appearance26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.gbInfosFileWavPillars.Appearance = appearance26;
            this.gbInfosFileWavPillars.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Office2003;
            appearance27.BackColor = System.Drawing.Color.White;
            appearance27.BorderColor = System.Drawing.Color.Silver;
            appearance27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.gbInfosFileWavPillars.ContentAreaAppearance = appearance27;
            this.gbInfosFileWavPillars.ContentPadding.Bottom = 3;
            this.gbInfosFileWavPillars.ContentPadding.Left = 3;
            this.gbInfosFileWavPillars.ContentPadding.Right = 3;
            this.gbInfosFileWavPillars.ContentPadding.Top = 3;
            this.gbInfosFileWavPillars.Controls.Add(this.lblInputFile_PillarsTop);
            this.gbInfosFileWavPillars.Controls.Add(this.lblBitRate_Pillars);
            this.gbInfosFileWavPillars.Controls.Add(this.lblInputFile_Pillars);
            this.gbInfosFileWavPillars.Controls.Add(this.lblFileSize_PillarsTop);
            this.gbInfosFileWavPillars.Controls.Add(this.lblPrecision_PillarsTop);
            this.gbInfosFileWavPillars.Controls.Add(this.lblFileSize_Pillars);
            this.gbInfosFileWavPillars.Controls.Add(this.lblSamplerate_Pillars);
            this.gbInfosFileWavPillars.Controls.Add(this.lblDuration_PillarsTop);
            this.gbInfosFileWavPillars.Controls.Add(this.label63);
            this.gbInfosFileWavPillars.Controls.Add(this.lblDuration_Pillars);
            this.gbInfosFileWavPillars.Controls.Add(this.lblPrecision_Pillars);
            this.gbInfosFileWavPillars.Controls.Add(this.lblBitRate_PillarsTop);
            this.gbInfosFileWavPillars.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbInfosFileWavPillars.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbInfosFileWavPillars.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
            this.gbInfosFileWavPillars.Location = new System.Drawing.Point(4, 284);
            this.gbInfosFileWavPillars.Margin = new System.Windows.Forms.Padding(4);
            this.gbInfosFileWavPillars.Name = "gbInfosFileWavPillars";
            this.gbInfosFileWavPillars.Size = new System.Drawing.Size(274, 337);
            this.gbInfosFileWavPillars.TabIndex = 153;
            this.gbInfosFileWavPillars.Text = "Informations File";
            //
            // lblInputFile_PillarsTop
            //
            this.lblInputFile_PillarsTop.AutoSize = true;
            this.lblInputFile_PillarsTop.BackColor = System.Drawing.Color.White;
            this.lblInputFile_PillarsTop.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInputFile_PillarsTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.lblInputFile_PillarsTop.Location = new System.Drawing.Point(8, 30);
            this.lblInputFile_PillarsTop.Margin = new System.Windows.Forms.Padding(3);
            this.lblInputFile_PillarsTop.Name = "lblInputFile_PillarsTop";
            this.lblInputFile_PillarsTop.Size = new System.Drawing.Size(69, 16);
            this.lblInputFile_PillarsTop.TabIndex = 0;
            this.lblInputFile_PillarsTop.Text = "Input File : ";
            //
            // lblBitRate_Pillars
            //
            this.lblBitRate_Pillars.AutoSize = true;
            this.lblBitRate_Pillars.BackColor = System.Drawing.Color.White;
            this.lblBitRate_Pillars.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.lblBitRate_Pillars.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.lblBitRate_Pillars.Location = new System.Drawing.Point(8, 283);
            this.lblBitRate_Pillars.Margin = new System.Windows.Forms.Padding(3);
            this.lblBitRate_Pillars.Name = "lblBitRate_Pillars";
            this.lblBitRate_Pillars.Size = new System.Drawing.Size(12, 17);
            this.lblBitRate_Pillars.TabIndex = 151;
            this.lblBitRate_Pillars.Text = "-";
            //
            // lblInputFile_Pillars
            //
            this.lblInputFile_Pillars.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInputFile_Pillars.BackColor = System.Drawing.Color.White;
            this.lblInputFile_Pillars.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.lblInputFile_Pillars.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.lblInputFile_Pillars.Location = new System.Drawing.Point(8, 48);
            this.lblInputFile_Pillars.Margin = new System.Windows.Forms.Padding(3);
            this.lblInputFile_Pillars.Name = "lblInputFile_Pillars";
            this.lblInputFile_Pillars.Size = new System.Drawing.Size(252, 35);
            this.lblInputFile_Pillars.TabIndex = 151;
            this.lblInputFile_Pillars.Text = "-";
            //
            // lblFileSize_PillarsTop
            //
            this.lblFileSize_PillarsTop.AutoSize = true;
            this.lblFileSize_PillarsTop.BackColor = System.Drawing.Color.White;
            this.lblFileSize_PillarsTop.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFileSize_PillarsTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.lblFileSize_PillarsTop.Location = new System.Drawing.Point(8, 220);
            this.lblFileSize_PillarsTop.Margin = new System.Windows.Forms.Padding(3);
            this.lblFileSize_PillarsTop.Name = "lblFileSize_PillarsTop";
            this.lblFileSize_PillarsTop.Size = new System.Drawing.Size(60, 16);
            this.lblFileSize_PillarsTop.TabIndex = 8;
            this.lblFileSize_PillarsTop.Text = "File Size :";
            //
            // lblPrecision_PillarsTop
            //
            this.lblPrecision_PillarsTop.AutoSize = true;
            this.lblPrecision_PillarsTop.BackColor = System.Drawing.Color.White;
            this.lblPrecision_PillarsTop.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrecision_PillarsTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.lblPrecision_PillarsTop.Location = new System.Drawing.Point(8, 130);
            this.lblPrecision_PillarsTop.Margin = new System.Windows.Forms.Padding(3);
            this.lblPrecision_PillarsTop.Name = "lblPrecision_PillarsTop";
            this.lblPrecision_PillarsTop.Size = new System.Drawing.Size(70, 16);
            this.lblPrecision_PillarsTop.TabIndex = 4;
            this.lblPrecision_PillarsTop.Text = "Precision : ";
            //
            // lblFileSize_Pillars
            //
            this.lblFileSize_Pillars.AutoSize = true;
            this.lblFileSize_Pillars.BackColor = System.Drawing.Color.White;
            this.lblFileSize_Pillars.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.lblFileSize_Pillars.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.lblFileSize_Pillars.Location = new System.Drawing.Point(8, 238);
            this.lblFileSize_Pillars.Margin = new System.Windows.Forms.Padding(3);
            this.lblFileSize_Pillars.Name = "lblFileSize_Pillars";
            this.lblFileSize_Pillars.Size = new System.Drawing.Size(12, 17);
            this.lblFileSize_Pillars.TabIndex = 151;
            this.lblFileSize_Pillars.Text = "-";
            //
            // lblSamplerate_Pillars
            //
            this.lblSamplerate_Pillars.AutoSize = true;
            this.lblSamplerate_Pillars.BackColor = System.Drawing.Color.White;
            this.lblSamplerate_Pillars.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.lblSamplerate_Pillars.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.lblSamplerate_Pillars.Location = new System.Drawing.Point(8, 193);
            this.lblSamplerate_Pillars.Margin = new System.Windows.Forms.Padding(3);
            this.lblSamplerate_Pillars.Name = "lblSamplerate_Pillars";
            this.lblSamplerate_Pillars.Size = new System.Drawing.Size(12, 17);
            this.lblSamplerate_Pillars.TabIndex = 151;
            this.lblSamplerate_Pillars.Text = "-";
            //
            // lblDuration_PillarsTop
            //
            this.lblDuration_PillarsTop.AutoSize = true;
            this.lblDuration_PillarsTop.BackColor = System.Drawing.Color.White;
            this.lblDuration_PillarsTop.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDuration_PillarsTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.lblDuration_PillarsTop.Location = new System.Drawing.Point(8, 89);
            this.lblDuration_PillarsTop.Margin = new System.Windows.Forms.Padding(3);
            this.lblDuration_PillarsTop.Name = "lblDuration_PillarsTop";
            this.lblDuration_PillarsTop.Size = new System.Drawing.Size(62, 16);
            this.lblDuration_PillarsTop.TabIndex = 6;
            this.lblDuration_PillarsTop.Text = "Duration :";
            //
            // label63
            //
            this.label63.AutoSize = true;
            this.label63.BackColor = System.Drawing.Color.White;
            this.label63.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label63.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.label63.Location = new System.Drawing.Point(8, 175);
            this.label63.Margin = new System.Windows.Forms.Padding(3);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(81, 16);
            this.label63.TabIndex = 2;
            this.label63.Text = "Samplerate :";
            //
            // lblDuration_Pillars
            //
            this.lblDuration_Pillars.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDuration_Pillars.AutoSize = true;
            this.lblDuration_Pillars.BackColor = System.Drawing.Color.White;
            this.lblDuration_Pillars.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.lblDuration_Pillars.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.lblDuration_Pillars.Location = new System.Drawing.Point(8, 107);
            this.lblDuration_Pillars.Margin = new System.Windows.Forms.Padding(3);
        }
    }
}
