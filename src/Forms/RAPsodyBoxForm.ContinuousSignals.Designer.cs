namespace DrariRel.Forms
{
		partial class RAPsodyBoxForm
		{
				private void InitializeContinuousSignalsPage()
				{
						Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
						Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
						Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
						Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
						Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
						Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
						Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
						Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
						Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
						Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
						Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
						Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
						Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();

						this.ultraTrackBarDemo.TrackClickAction = Infragistics.Win.UltraWinEditors.TrackClickAction.SnapToMouseClick;
						this.ultraTrackBarDemo.Value = 50;
						this.ultraTrackBarDemo.ValueObject = 50;
						this.ultraTrackBarDemo.ValueChanged += new System.EventHandler(this.ultraTrackBar_ValueChanged);

						this.label19.AutoSize = true;
						this.label19.BackColor = System.Drawing.Color.White;
						this.label19.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.label19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
						this.label19.Location = new System.Drawing.Point(8, 117);
						this.label19.Margin = new System.Windows.Forms.Padding(3);
						this.label19.Name = "label19";
						this.label19.Size = new System.Drawing.Size(59, 16);
						this.label19.TabIndex = 129;
						this.label19.Text = "Volume :";
						// 
						// cbAirborneDemo
						// 
						this.cbAirborneDemo.AutoSize = true;
						this.cbAirborneDemo.BackColor = System.Drawing.Color.White;
						this.cbAirborneDemo.Font = new System.Drawing.Font("Century Gothic", 9F);
						this.cbAirborneDemo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
						this.cbAirborneDemo.Location = new System.Drawing.Point(8, 217);
						this.cbAirborneDemo.Name = "cbAirborneDemo";
						this.cbAirborneDemo.Size = new System.Drawing.Size(78, 21);
						this.cbAirborneDemo.TabIndex = 152;
						this.cbAirborneDemo.Text = "Airborne";
						this.cbAirborneDemo.UseVisualStyleBackColor = false;
						this.cbAirborneDemo.Click += new System.EventHandler(this.cbAirborneDemo_Click);

						// 
						// panel4
						// 
						this.panel4.Controls.Add(this.gbPicDemoSignal);
						this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
						this.panel4.Location = new System.Drawing.Point(0, 0);
						this.panel4.Margin = new System.Windows.Forms.Padding(0);
						this.panel4.Name = "panel4";
						this.panel4.Padding = new System.Windows.Forms.Padding(0, 4, 4, 3);
						this.tlpDemoSignals.SetRowSpan(this.panel4, 2);
						this.panel4.Size = new System.Drawing.Size(419, 633);
						this.panel4.TabIndex = 185;
						// 
						// gbPicDemoSignal
						// 
						appearance28.BackColor = System.Drawing.Color.White;
						appearance28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
						this.gbPicDemoSignal.Appearance = appearance28;
						this.gbPicDemoSignal.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
						appearance1.BackColor = System.Drawing.Color.White;
						appearance1.BorderColor = System.Drawing.Color.Silver;
						appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
						this.gbPicDemoSignal.ContentAreaAppearance = appearance1;
						this.gbPicDemoSignal.ContentPadding.Bottom = 3;
						this.gbPicDemoSignal.ContentPadding.Left = 3;
						this.gbPicDemoSignal.ContentPadding.Right = 3;
						this.gbPicDemoSignal.ContentPadding.Top = 3;
						this.gbPicDemoSignal.Controls.Add(this.picSignalDemo);
						this.gbPicDemoSignal.Dock = System.Windows.Forms.DockStyle.Fill;
						this.gbPicDemoSignal.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.gbPicDemoSignal.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
						this.gbPicDemoSignal.Location = new System.Drawing.Point(0, 4);
						this.gbPicDemoSignal.Margin = new System.Windows.Forms.Padding(4);
						this.gbPicDemoSignal.Name = "gbPicDemoSignal";
						this.gbPicDemoSignal.Size = new System.Drawing.Size(415, 626);
						this.gbPicDemoSignal.TabIndex = 183;
						this.gbPicDemoSignal.Text = "Signal Image ";
						// 
						// picSignalDemo
						// 
						this.picSignalDemo.BackColor = System.Drawing.Color.White;
						this.picSignalDemo.Dock = System.Windows.Forms.DockStyle.Fill;
						this.picSignalDemo.Image = global::DrariRel.Properties.Resources.NoImage;
						this.picSignalDemo.Location = new System.Drawing.Point(5, 27);
						this.picSignalDemo.Margin = new System.Windows.Forms.Padding(4);
						this.picSignalDemo.Name = "picSignalDemo";
						this.picSignalDemo.Size = new System.Drawing.Size(405, 594);
						this.picSignalDemo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
						this.picSignalDemo.TabIndex = 0;
						this.picSignalDemo.TabStop = false;
						this.picSignalDemo.VisibleChanged += new System.EventHandler(this.picSignal_VisibleChanged);
						this.picSignalDemo.DoubleClick += new System.EventHandler(this.picSignal_DoubleClick);
						this.picSignalDemo.MouseEnter += new System.EventHandler(this.picSignal_MouseEnter);
						this.picSignalDemo.MouseLeave += new System.EventHandler(this.picSignal_MouseLeave);
						// 
						// ultraTabPageContinuousSignals
						// 
						this.ultraTabPageContinuousSignals.Controls.Add(this.splitContainerContinuousSignal);
						this.ultraTabPageContinuousSignals.Location = new System.Drawing.Point(-10000, -10000);
						this.ultraTabPageContinuousSignals.Name = "ultraTabPageContinuousSignals";
						this.ultraTabPageContinuousSignals.Size = new System.Drawing.Size(1004, 633);
						// 
						// splitContainerContinuousSignal
						// 
						this.splitContainerContinuousSignal.Dock = System.Windows.Forms.DockStyle.Fill;
						this.splitContainerContinuousSignal.Location = new System.Drawing.Point(0, 0);
						this.splitContainerContinuousSignal.Name = "splitContainerContinuousSignal";
						// 
						// splitContainerContinuousSignal.Panel1
						// 
						this.splitContainerContinuousSignal.Panel1.Controls.Add(this.panel1);
						// 
						// splitContainerContinuousSignal.Panel2
						// 
						this.splitContainerContinuousSignal.Panel2.Controls.Add(this.tlpContinuousSignals);
						this.splitContainerContinuousSignal.Size = new System.Drawing.Size(1004, 633);
						this.splitContainerContinuousSignal.SplitterDistance = 268;
						this.splitContainerContinuousSignal.TabIndex = 3;
						// 
						// panel1
						// 
						this.panel1.Controls.Add(this.gbTreeViewContinuousSignals);
						this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
						this.panel1.Location = new System.Drawing.Point(0, 0);
						this.panel1.Margin = new System.Windows.Forms.Padding(0);
						this.panel1.Name = "panel1";
						this.panel1.Padding = new System.Windows.Forms.Padding(4, 4, 4, 3);
						this.panel1.Size = new System.Drawing.Size(268, 633);
						this.panel1.TabIndex = 0;
						// 
						// gbTreeViewContinuousSignals
						// 
						appearance29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
						this.gbTreeViewContinuousSignals.Appearance = appearance29;
						this.gbTreeViewContinuousSignals.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
						appearance2.BackColor = System.Drawing.Color.White;
						appearance2.BorderColor = System.Drawing.Color.Silver;
						appearance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
						this.gbTreeViewContinuousSignals.ContentAreaAppearance = appearance2;
						this.gbTreeViewContinuousSignals.ContentPadding.Bottom = 3;
						this.gbTreeViewContinuousSignals.ContentPadding.Left = 3;
						this.gbTreeViewContinuousSignals.ContentPadding.Right = 3;
						this.gbTreeViewContinuousSignals.ContentPadding.Top = 3;
						this.gbTreeViewContinuousSignals.Controls.Add(this.treeViewContinuousSignals);
						this.gbTreeViewContinuousSignals.Dock = System.Windows.Forms.DockStyle.Fill;
						this.gbTreeViewContinuousSignals.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.gbTreeViewContinuousSignals.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
						this.gbTreeViewContinuousSignals.Location = new System.Drawing.Point(4, 4);
						this.gbTreeViewContinuousSignals.Margin = new System.Windows.Forms.Padding(4);
						this.gbTreeViewContinuousSignals.Name = "gbTreeViewContinuousSignals";
						this.gbTreeViewContinuousSignals.Size = new System.Drawing.Size(260, 626);
						this.gbTreeViewContinuousSignals.TabIndex = 154;
						this.gbTreeViewContinuousSignals.Text = "List wav sound";
						// 
						// treeViewContinuousSignals
						// 
						this.treeViewContinuousSignals.BackColor = System.Drawing.Color.White;
						this.treeViewContinuousSignals.BorderStyle = System.Windows.Forms.BorderStyle.None;
						this.treeViewContinuousSignals.Dock = System.Windows.Forms.DockStyle.Fill;
						this.treeViewContinuousSignals.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.treeViewContinuousSignals.ForeColor = System.Drawing.Color.Black;
						this.treeViewContinuousSignals.Location = new System.Drawing.Point(5, 27);
						this.treeViewContinuousSignals.Name = "treeViewContinuousSignals";
						this.treeViewContinuousSignals.ShowLines = false;
						this.treeViewContinuousSignals.Size = new System.Drawing.Size(250, 594);
						this.treeViewContinuousSignals.TabIndex = 0;
						this.treeViewContinuousSignals.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_NodeMouseClick);
						this.treeViewContinuousSignals.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_NodeMouseDoubleClick);
						this.treeViewContinuousSignals.KeyUp += new System.Windows.Forms.KeyEventHandler(this.treeView_KeyUp);
						// 
						// tlpContinuousSignals
						// 
						this.tlpContinuousSignals.AutoScroll = true;
						this.tlpContinuousSignals.BackColor = System.Drawing.Color.White;
						this.tlpContinuousSignals.ColumnCount = 2;
						this.tlpContinuousSignals.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
						this.tlpContinuousSignals.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 312F));
						this.tlpContinuousSignals.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
						this.tlpContinuousSignals.Controls.Add(this.gbDescriptionWavContinuousSignals, 1, 1);
						this.tlpContinuousSignals.Controls.Add(this.gbActionContinuousSignal, 1, 0);
						this.tlpContinuousSignals.Controls.Add(this.panel5, 0, 0);
						this.tlpContinuousSignals.Dock = System.Windows.Forms.DockStyle.Fill;
						this.tlpContinuousSignals.Location = new System.Drawing.Point(0, 0);
						this.tlpContinuousSignals.Margin = new System.Windows.Forms.Padding(0);
						this.tlpContinuousSignals.Name = "tlpContinuousSignals";
						this.tlpContinuousSignals.RowCount = 2;
						this.tlpContinuousSignals.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
						this.tlpContinuousSignals.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 345F));
						this.tlpContinuousSignals.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
						this.tlpContinuousSignals.Size = new System.Drawing.Size(732, 633);
						this.tlpContinuousSignals.TabIndex = 2;
						// 
						// gbDescriptionWavContinuousSignals
						// 
						appearance30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
						this.gbDescriptionWavContinuousSignals.Appearance = appearance30;
						this.gbDescriptionWavContinuousSignals.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
						appearance3.BackColor = System.Drawing.Color.White;
						appearance3.BorderColor = System.Drawing.Color.Silver;
						appearance3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
						this.gbDescriptionWavContinuousSignals.ContentAreaAppearance = appearance3;
						this.gbDescriptionWavContinuousSignals.ContentPadding.Bottom = 3;
						this.gbDescriptionWavContinuousSignals.ContentPadding.Left = 3;
						this.gbDescriptionWavContinuousSignals.ContentPadding.Right = 3;
						this.gbDescriptionWavContinuousSignals.ContentPadding.Top = 3;
						this.gbDescriptionWavContinuousSignals.Controls.Add(this.lblBitRate_continuous);
						this.gbDescriptionWavContinuousSignals.Controls.Add(this.lblInputFile_continuousTop);
						this.gbDescriptionWavContinuousSignals.Controls.Add(this.lblFileSize_continuous);
						this.gbDescriptionWavContinuousSignals.Controls.Add(this.lblFileSize_continuousTop);
						this.gbDescriptionWavContinuousSignals.Controls.Add(this.lblDuration_continuous);
						this.gbDescriptionWavContinuousSignals.Controls.Add(this.lblDuration_continuousTop);
						this.gbDescriptionWavContinuousSignals.Controls.Add(this.lblPrecision_continuous);
						this.gbDescriptionWavContinuousSignals.Controls.Add(this.lblBitRate_continuousTop);
						this.gbDescriptionWavContinuousSignals.Controls.Add(this.lblSamplerate_continuous);
						this.gbDescriptionWavContinuousSignals.Controls.Add(this.lblSamplerate_continuousTop);
						this.gbDescriptionWavContinuousSignals.Controls.Add(this.lblInputFile_continuous);
						this.gbDescriptionWavContinuousSignals.Controls.Add(this.lblPrecision_continuousTop);
						this.gbDescriptionWavContinuousSignals.Dock = System.Windows.Forms.DockStyle.Fill;
						this.gbDescriptionWavContinuousSignals.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.gbDescriptionWavContinuousSignals.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
						this.gbDescriptionWavContinuousSignals.Location = new System.Drawing.Point(424, 292);
						this.gbDescriptionWavContinuousSignals.Margin = new System.Windows.Forms.Padding(4, 4, 4, 3);
						this.gbDescriptionWavContinuousSignals.Name = "gbDescriptionWavContinuousSignals";
						this.gbDescriptionWavContinuousSignals.Size = new System.Drawing.Size(304, 338);
						this.gbDescriptionWavContinuousSignals.TabIndex = 181;
						this.gbDescriptionWavContinuousSignals.Text = "Informations File";
						// 
						// lblBitRate_continuous
						// 
						this.lblBitRate_continuous.AutoSize = true;
						this.lblBitRate_continuous.BackColor = System.Drawing.Color.White;
						this.lblBitRate_continuous.Font = new System.Drawing.Font("Century Gothic", 9F);
						this.lblBitRate_continuous.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
						this.lblBitRate_continuous.Location = new System.Drawing.Point(8, 283);
						this.lblBitRate_continuous.Margin = new System.Windows.Forms.Padding(3);
						this.lblBitRate_continuous.Name = "lblBitRate_continuous";
						this.lblBitRate_continuous.Size = new System.Drawing.Size(12, 17);
						this.lblBitRate_continuous.TabIndex = 151;
						this.lblBitRate_continuous.Text = "-";
						// 
						// lblInputFile_continuousTop
						// 
						this.lblInputFile_continuousTop.AutoSize = true;
						this.lblInputFile_continuousTop.BackColor = System.Drawing.Color.White;
						this.lblInputFile_continuousTop.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.lblInputFile_continuousTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
						this.lblInputFile_continuousTop.Location = new System.Drawing.Point(8, 30);
						this.lblInputFile_continuousTop.Margin = new System.Windows.Forms.Padding(3);
						this.lblInputFile_continuousTop.Name = "lblInputFile_continuousTop";
						this.lblInputFile_continuousTop.Size = new System.Drawing.Size(69, 16);
						this.lblInputFile_continuousTop.TabIndex = 0;
						this.lblInputFile_continuousTop.Text = "Input File : ";
						// 
						// lblFileSize_continuous
						// 
						this.lblFileSize_continuous.AutoSize = true;
						this.lblFileSize_continuous.BackColor = System.Drawing.Color.White;
						this.lblFileSize_continuous.Font = new System.Drawing.Font("Century Gothic", 9F);
						this.lblFileSize_continuous.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
						this.lblFileSize_continuous.Location = new System.Drawing.Point(8, 238);
						this.lblFileSize_continuous.Margin = new System.Windows.Forms.Padding(3);
						this.lblFileSize_continuous.Name = "lblFileSize_continuous";
						this.lblFileSize_continuous.Size = new System.Drawing.Size(12, 17);
						this.lblFileSize_continuous.TabIndex = 151;
						this.lblFileSize_continuous.Text = "-";
						// 
						// lblFileSize_continuousTop
						// 
						this.lblFileSize_continuousTop.AutoSize = true;
						this.lblFileSize_continuousTop.BackColor = System.Drawing.Color.White;
						this.lblFileSize_continuousTop.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.lblFileSize_continuousTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
						this.lblFileSize_continuousTop.Location = new System.Drawing.Point(8, 220);
						this.lblFileSize_continuousTop.Margin = new System.Windows.Forms.Padding(3);
						this.lblFileSize_continuousTop.Name = "lblFileSize_continuousTop";
						this.lblFileSize_continuousTop.Size = new System.Drawing.Size(60, 16);
						this.lblFileSize_continuousTop.TabIndex = 8;
						this.lblFileSize_continuousTop.Text = "File Size :";
						// 
						// lblDuration_continuous
						// 
						this.lblDuration_continuous.AutoSize = true;
						this.lblDuration_continuous.BackColor = System.Drawing.Color.White;
						this.lblDuration_continuous.Font = new System.Drawing.Font("Century Gothic", 9F);
						this.lblDuration_continuous.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
						this.lblDuration_continuous.Location = new System.Drawing.Point(8, 107);
						this.lblDuration_continuous.Margin = new System.Windows.Forms.Padding(3);
						this.lblDuration_continuous.Name = "lblDuration_continuous";
						this.lblDuration_continuous.Size = new System.Drawing.Size(12, 17);
						this.lblDuration_continuous.TabIndex = 151;
						this.lblDuration_continuous.Text = "-";
						// 
						// lblDuration_continuousTop
						// 
						this.lblDuration_continuousTop.AutoSize = true;
						this.lblDuration_continuousTop.BackColor = System.Drawing.Color.White;
						this.lblDuration_continuousTop.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.lblDuration_continuousTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
						this.lblDuration_continuousTop.Location = new System.Drawing.Point(8, 89);
						this.lblDuration_continuousTop.Margin = new System.Windows.Forms.Padding(3);
						this.lblDuration_continuousTop.Name = "lblDuration_continuousTop";
						this.lblDuration_continuousTop.Size = new System.Drawing.Size(62, 16);
						this.lblDuration_continuousTop.TabIndex = 6;
						this.lblDuration_continuousTop.Text = "Duration :";
						// 
						// lblPrecision_continuous
						// 
						this.lblPrecision_continuous.AutoSize = true;
						this.lblPrecision_continuous.BackColor = System.Drawing.Color.White;
						this.lblPrecision_continuous.Font = new System.Drawing.Font("Century Gothic", 9F);
						this.lblPrecision_continuous.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
						this.lblPrecision_continuous.Location = new System.Drawing.Point(8, 148);
						this.lblPrecision_continuous.Margin = new System.Windows.Forms.Padding(3);
						this.lblPrecision_continuous.Name = "lblPrecision_continuous";
						this.lblPrecision_continuous.Size = new System.Drawing.Size(12, 17);
						this.lblPrecision_continuous.TabIndex = 151;
						this.lblPrecision_continuous.Text = "-";
						// 
						// lblBitRate_continuousTop
						// 
						this.lblBitRate_continuousTop.AutoSize = true;
						this.lblBitRate_continuousTop.BackColor = System.Drawing.Color.White;
						this.lblBitRate_continuousTop.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.lblBitRate_continuousTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
						this.lblBitRate_continuousTop.Location = new System.Drawing.Point(8, 265);
						this.lblBitRate_continuousTop.Margin = new System.Windows.Forms.Padding(3);
						this.lblBitRate_continuousTop.Name = "lblBitRate_continuousTop";
						this.lblBitRate_continuousTop.Size = new System.Drawing.Size(56, 16);
						this.lblBitRate_continuousTop.TabIndex = 10;
						this.lblBitRate_continuousTop.Text = "Bit Rate :";
						// 
						// lblSamplerate_continuous
						// 
						this.lblSamplerate_continuous.AutoSize = true;
						this.lblSamplerate_continuous.BackColor = System.Drawing.Color.White;
						this.lblSamplerate_continuous.Font = new System.Drawing.Font("Century Gothic", 9F);
						this.lblSamplerate_continuous.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
						this.lblSamplerate_continuous.Location = new System.Drawing.Point(8, 193);
						this.lblSamplerate_continuous.Margin = new System.Windows.Forms.Padding(3);
						this.lblSamplerate_continuous.Name = "lblSamplerate_continuous";
						this.lblSamplerate_continuous.Size = new System.Drawing.Size(12, 17);
						this.lblSamplerate_continuous.TabIndex = 151;
						this.lblSamplerate_continuous.Text = "-";
						// 
						// lblSamplerate_continuousTop
						// 
						this.lblSamplerate_continuousTop.AutoSize = true;
						this.lblSamplerate_continuousTop.BackColor = System.Drawing.Color.White;
						this.lblSamplerate_continuousTop.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.lblSamplerate_continuousTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
						this.lblSamplerate_continuousTop.Location = new System.Drawing.Point(8, 175);
						this.lblSamplerate_continuousTop.Margin = new System.Windows.Forms.Padding(3);
						this.lblSamplerate_continuousTop.Name = "lblSamplerate_continuousTop";
						this.lblSamplerate_continuousTop.Size = new System.Drawing.Size(81, 16);
						this.lblSamplerate_continuousTop.TabIndex = 2;
						this.lblSamplerate_continuousTop.Text = "Samplerate :";
						// 
						// lblInputFile_continuous
						// 
						this.lblInputFile_continuous.BackColor = System.Drawing.Color.White;
						this.lblInputFile_continuous.Font = new System.Drawing.Font("Century Gothic", 9F);
						this.lblInputFile_continuous.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
						this.lblInputFile_continuous.Location = new System.Drawing.Point(8, 48);
						this.lblInputFile_continuous.Margin = new System.Windows.Forms.Padding(3);
						this.lblInputFile_continuous.Name = "lblInputFile_continuous";
						this.lblInputFile_continuous.Size = new System.Drawing.Size(291, 35);
						this.lblInputFile_continuous.TabIndex = 151;
						this.lblInputFile_continuous.Text = "-";
						// 
						// lblPrecision_continuousTop
						// 
						this.lblPrecision_continuousTop.AutoSize = true;
						this.lblPrecision_continuousTop.BackColor = System.Drawing.Color.White;
						this.lblPrecision_continuousTop.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.lblPrecision_continuousTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
						this.lblPrecision_continuousTop.Location = new System.Drawing.Point(8, 130);
						this.lblPrecision_continuousTop.Margin = new System.Windows.Forms.Padding(3);
						this.lblPrecision_continuousTop.Name = "lblPrecision_continuousTop";
						this.lblPrecision_continuousTop.Size = new System.Drawing.Size(70, 16);
						this.lblPrecision_continuousTop.TabIndex = 4;
						this.lblPrecision_continuousTop.Text = "Precision : ";
						// 
						// gbActionContinuousSignal
						// 
						appearance31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
						this.gbActionContinuousSignal.Appearance = appearance31;
						this.gbActionContinuousSignal.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
						appearance4.BackColor = System.Drawing.Color.White;
						appearance4.BorderColor = System.Drawing.Color.Silver;
						appearance4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
						this.gbActionContinuousSignal.ContentAreaAppearance = appearance4;
						this.gbActionContinuousSignal.ContentPadding.Bottom = 3;
						this.gbActionContinuousSignal.ContentPadding.Left = 3;
						this.gbActionContinuousSignal.ContentPadding.Right = 3;
						this.gbActionContinuousSignal.ContentPadding.Top = 3;
						this.gbActionContinuousSignal.Controls.Add(this.btnDeleteContinuous);
						this.gbActionContinuousSignal.Controls.Add(this.btnAddFile_Continuous);
						this.gbActionContinuousSignal.Controls.Add(this.btnAddDirectory_Continuous);
						this.gbActionContinuousSignal.Controls.Add(this.btnPlaySoundContinuous);
						this.gbActionContinuousSignal.Controls.Add(this.btnZoomSignalContinuous);
						this.gbActionContinuousSignal.Controls.Add(this.lblOutputTopContinuous);
						this.gbActionContinuousSignal.Controls.Add(this.cbRepeatContinuous);
						this.gbActionContinuousSignal.Controls.Add(this.maskedTBVolumeContinuous);
						this.gbActionContinuousSignal.Controls.Add(this.cbContactContinuous);
						this.gbActionContinuousSignal.Controls.Add(this.ultraTrackBarContinuous);
						this.gbActionContinuousSignal.Controls.Add(this.label21);
						this.gbActionContinuousSignal.Controls.Add(this.cbAirborneContinuous);
						this.gbActionContinuousSignal.Dock = System.Windows.Forms.DockStyle.Fill;
						this.gbActionContinuousSignal.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.gbActionContinuousSignal.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
						this.gbActionContinuousSignal.Location = new System.Drawing.Point(424, 4);
						this.gbActionContinuousSignal.Margin = new System.Windows.Forms.Padding(4);
						this.gbActionContinuousSignal.Name = "gbActionContinuousSignal";
						this.gbActionContinuousSignal.Size = new System.Drawing.Size(304, 280);
						this.gbActionContinuousSignal.TabIndex = 180;
						this.gbActionContinuousSignal.Text = "Actions";
						// 
						// btnDeleteContinuous
						// 
						this.btnDeleteContinuous.AutoSize = true;
						this.btnDeleteContinuous.BackColor = System.Drawing.Color.Transparent;
						this.btnDeleteContinuous.FlatAppearance.BorderColor = System.Drawing.Color.White;
						this.btnDeleteContinuous.FlatAppearance.BorderSize = 0;
						this.btnDeleteContinuous.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
						this.btnDeleteContinuous.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
						this.btnDeleteContinuous.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
						this.btnDeleteContinuous.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
						this.btnDeleteContinuous.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.btnDeleteContinuous.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
						this.btnDeleteContinuous.Image = global::DrariRel.Properties.Resources.icoDelete;
						this.btnDeleteContinuous.Location = new System.Drawing.Point(206, 30);
						this.btnDeleteContinuous.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
						this.btnDeleteContinuous.Name = "btnDeleteContinuous";
						this.btnDeleteContinuous.Size = new System.Drawing.Size(46, 46);
						this.btnDeleteContinuous.TabIndex = 180;
						this.btnDeleteContinuous.Tag = "";
						this.btnDeleteContinuous.UseVisualStyleBackColor = false;
						this.btnDeleteContinuous.Visible = false;
						this.btnDeleteContinuous.Click += new System.EventHandler(this.btnDelete_Click);
						this.btnDeleteContinuous.MouseLeave += new System.EventHandler(this.btnDelete_MouseLeave);
						this.btnDeleteContinuous.MouseHover += new System.EventHandler(this.btnDelete_MouseEnter);
						// 
						// btnAddFile_Continuous
						// 
						this.btnAddFile_Continuous.AutoSize = true;
						this.btnAddFile_Continuous.BackColor = System.Drawing.Color.Transparent;
						this.btnAddFile_Continuous.FlatAppearance.BorderColor = System.Drawing.Color.White;
						this.btnAddFile_Continuous.FlatAppearance.BorderSize = 0;
						this.btnAddFile_Continuous.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
						this.btnAddFile_Continuous.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
						this.btnAddFile_Continuous.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
						this.btnAddFile_Continuous.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
						this.btnAddFile_Continuous.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.btnAddFile_Continuous.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
						this.btnAddFile_Continuous.Image = global::DrariRel.Properties.Resources.icoAddFile_39;
						this.btnAddFile_Continuous.Location = new System.Drawing.Point(156, 30);
						this.btnAddFile_Continuous.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
						this.btnAddFile_Continuous.Name = "btnAddFile_Continuous";
						this.btnAddFile_Continuous.Size = new System.Drawing.Size(46, 46);
						this.btnAddFile_Continuous.TabIndex = 180;
						this.btnAddFile_Continuous.Tag = "";
						this.btnAddFile_Continuous.UseVisualStyleBackColor = false;
						this.btnAddFile_Continuous.Click += new System.EventHandler(this.btnAddFile_Click);
						this.btnAddFile_Continuous.MouseLeave += new System.EventHandler(this.btnAddFile_MouseLeave);
						this.btnAddFile_Continuous.MouseHover += new System.EventHandler(this.btnAddFile_MouseEnter);
						// 
						// btnAddDirectory_Continuous
						// 
						this.btnAddDirectory_Continuous.AutoSize = true;
						this.btnAddDirectory_Continuous.BackColor = System.Drawing.Color.Transparent;
						this.btnAddDirectory_Continuous.FlatAppearance.BorderColor = System.Drawing.Color.White;
						this.btnAddDirectory_Continuous.FlatAppearance.BorderSize = 0;
						this.btnAddDirectory_Continuous.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
						this.btnAddDirectory_Continuous.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
						this.btnAddDirectory_Continuous.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
						this.btnAddDirectory_Continuous.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
						this.btnAddDirectory_Continuous.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.btnAddDirectory_Continuous.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
						this.btnAddDirectory_Continuous.Image = global::DrariRel.Properties.Resources.icoAddDirectory_39;
						this.btnAddDirectory_Continuous.Location = new System.Drawing.Point(106, 30);
						this.btnAddDirectory_Continuous.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
						this.btnAddDirectory_Continuous.Name = "btnAddDirectory_Continuous";
						this.btnAddDirectory_Continuous.Size = new System.Drawing.Size(46, 46);
						this.btnAddDirectory_Continuous.TabIndex = 181;
						this.btnAddDirectory_Continuous.Tag = "";
						this.btnAddDirectory_Continuous.UseVisualStyleBackColor = false;
						this.btnAddDirectory_Continuous.Click += new System.EventHandler(this.btnAddDirectory_Click);
						this.btnAddDirectory_Continuous.MouseLeave += new System.EventHandler(this.btnAddDirectory_MouseLeave);
						this.btnAddDirectory_Continuous.MouseHover += new System.EventHandler(this.btnAddDirectory_MouseEnter);
						// 
						// btnPlaySoundContinuous
						// 
						this.btnPlaySoundContinuous.AutoSize = true;
						this.btnPlaySoundContinuous.BackColor = System.Drawing.Color.Transparent;
						this.btnPlaySoundContinuous.Enabled = false;
						this.btnPlaySoundContinuous.FlatAppearance.BorderColor = System.Drawing.Color.White;
						this.btnPlaySoundContinuous.FlatAppearance.BorderSize = 0;
						this.btnPlaySoundContinuous.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
						this.btnPlaySoundContinuous.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
						this.btnPlaySoundContinuous.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
						this.btnPlaySoundContinuous.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
						this.btnPlaySoundContinuous.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.btnPlaySoundContinuous.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
						this.btnPlaySoundContinuous.Image = global::DrariRel.Properties.Resources.icoPlay_64;
						this.btnPlaySoundContinuous.Location = new System.Drawing.Point(7, 30);
						this.btnPlaySoundContinuous.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
						this.btnPlaySoundContinuous.Name = "btnPlaySoundContinuous";
						this.btnPlaySoundContinuous.Size = new System.Drawing.Size(46, 46);
						this.btnPlaySoundContinuous.TabIndex = 178;
						this.btnPlaySoundContinuous.Tag = "";
						this.btnPlaySoundContinuous.UseVisualStyleBackColor = false;
						this.btnPlaySoundContinuous.Click += new System.EventHandler(this.btnPlaySound_Click);
						this.btnPlaySoundContinuous.Paint += new System.Windows.Forms.PaintEventHandler(this.btnPlaySoundContinuous_Paint);
						this.btnPlaySoundContinuous.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
						this.btnPlaySoundContinuous.MouseHover += new System.EventHandler(this.btn_MouseEnter);
						// 
						// btnZoomSignalContinuous
						// 
						this.btnZoomSignalContinuous.AutoSize = true;
						this.btnZoomSignalContinuous.BackColor = System.Drawing.Color.Transparent;
						this.btnZoomSignalContinuous.Enabled = false;
						this.btnZoomSignalContinuous.FlatAppearance.BorderColor = System.Drawing.Color.White;
						this.btnZoomSignalContinuous.FlatAppearance.BorderSize = 0;
						this.btnZoomSignalContinuous.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
						this.btnZoomSignalContinuous.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
						this.btnZoomSignalContinuous.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
						this.btnZoomSignalContinuous.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
						this.btnZoomSignalContinuous.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.btnZoomSignalContinuous.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
						this.btnZoomSignalContinuous.Image = global::DrariRel.Properties.Resources.icoZoomPic;
						this.btnZoomSignalContinuous.Location = new System.Drawing.Point(56, 30);
						this.btnZoomSignalContinuous.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
						this.btnZoomSignalContinuous.Name = "btnZoomSignalContinuous";
						this.btnZoomSignalContinuous.Size = new System.Drawing.Size(46, 46);
						this.btnZoomSignalContinuous.TabIndex = 177;
						this.btnZoomSignalContinuous.Tag = "";
						this.btnZoomSignalContinuous.UseVisualStyleBackColor = false;
						this.btnZoomSignalContinuous.Click += new System.EventHandler(this.btnZoomSignal_Click);
						this.btnZoomSignalContinuous.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
						this.btnZoomSignalContinuous.MouseHover += new System.EventHandler(this.btn_MouseEnter);
						// 
						// lblOutputTopContinuous
						// 
						this.lblOutputTopContinuous.AutoSize = true;
						this.lblOutputTopContinuous.BackColor = System.Drawing.Color.White;
						this.lblOutputTopContinuous.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.lblOutputTopContinuous.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
						this.lblOutputTopContinuous.Location = new System.Drawing.Point(8, 168);
						this.lblOutputTopContinuous.Margin = new System.Windows.Forms.Padding(3);
						this.lblOutputTopContinuous.Name = "lblOutputTopContinuous";
						this.lblOutputTopContinuous.Size = new System.Drawing.Size(52, 16);
						this.lblOutputTopContinuous.TabIndex = 150;
						this.lblOutputTopContinuous.Text = "Output :";
						// 
						// cbRepeatContinuous
						// 
						this.cbRepeatContinuous.AutoSize = true;
						this.cbRepeatContinuous.BackColor = System.Drawing.Color.White;
						this.cbRepeatContinuous.Checked = true;
						this.cbRepeatContinuous.CheckState = System.Windows.Forms.CheckState.Checked;
						this.cbRepeatContinuous.Font = new System.Drawing.Font("Century Gothic", 9F);
						this.cbRepeatContinuous.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
						this.cbRepeatContinuous.Location = new System.Drawing.Point(8, 90);
						this.cbRepeatContinuous.Name = "cbRepeatContinuous";
						this.cbRepeatContinuous.Size = new System.Drawing.Size(100, 21);
						this.cbRepeatContinuous.TabIndex = 145;
						this.cbRepeatContinuous.Text = "Repeat wav";
						this.cbRepeatContinuous.UseVisualStyleBackColor = false;
						this.cbRepeatContinuous.Click += new System.EventHandler(this.cbRepeatContinuous_Click);
						// 
						// maskedTBVolumeContinuous
						// 
						this.maskedTBVolumeContinuous.BackColor = System.Drawing.Color.White;
						this.maskedTBVolumeContinuous.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.maskedTBVolumeContinuous.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
						this.maskedTBVolumeContinuous.Location = new System.Drawing.Point(226, 139);
						this.maskedTBVolumeContinuous.Mask = "000";
						this.maskedTBVolumeContinuous.Name = "maskedTBVolumeContinuous";
						this.maskedTBVolumeContinuous.PromptChar = ' ';
						this.maskedTBVolumeContinuous.Size = new System.Drawing.Size(35, 22);
						this.maskedTBVolumeContinuous.TabIndex = 172;
						this.maskedTBVolumeContinuous.Text = "50";
						this.maskedTBVolumeContinuous.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTBVolume_KeyPress);
						// 
						// cbContactContinuous
						// 
						this.cbContactContinuous.AutoSize = true;
						this.cbContactContinuous.BackColor = System.Drawing.Color.White;
						this.cbContactContinuous.Font = new System.Drawing.Font("Century Gothic", 9F);
						this.cbContactContinuous.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
						this.cbContactContinuous.Location = new System.Drawing.Point(8, 190);
						this.cbContactContinuous.Name = "cbContactContinuous";
						this.cbContactContinuous.Size = new System.Drawing.Size(77, 21);
						this.cbContactContinuous.TabIndex = 151;
						this.cbContactContinuous.Text = "Contact";
						this.cbContactContinuous.UseVisualStyleBackColor = false;
						this.cbContactContinuous.Click += new System.EventHandler(this.cbContactContinuous_Click);
						// 
						// ultraTrackBarContinuous
						// 
						appearance32.BackColor = System.Drawing.Color.White;
						this.ultraTrackBarContinuous.Appearance = appearance32;
						this.ultraTrackBarContinuous.BackColor = System.Drawing.Color.White;
						this.ultraTrackBarContinuous.BackColorInternal = System.Drawing.SystemColors.Control;
						this.ultraTrackBarContinuous.Location = new System.Drawing.Point(8, 139);
						this.ultraTrackBarContinuous.MaxValue = 100;
						this.ultraTrackBarContinuous.Name = "ultraTrackBarContinuous";
						this.ultraTrackBarContinuous.Size = new System.Drawing.Size(213, 23);
						this.ultraTrackBarContinuous.TabIndex = 155;
						this.ultraTrackBarContinuous.TickmarkSettingsMinor.Visible = Infragistics.Win.DefaultableBoolean.False;
						this.ultraTrackBarContinuous.TrackClickAction = Infragistics.Win.UltraWinEditors.TrackClickAction.SnapToMouseClick;
						this.ultraTrackBarContinuous.Value = 50;
						this.ultraTrackBarContinuous.ValueObject = 50;
						this.ultraTrackBarContinuous.ValueChanged += new System.EventHandler(this.ultraTrackBar_ValueChanged);
						// 
						// label21
						// 
						this.label21.AutoSize = true;
						this.label21.BackColor = System.Drawing.Color.White;
						this.label21.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.label21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
						this.label21.Location = new System.Drawing.Point(8, 117);
						this.label21.Margin = new System.Windows.Forms.Padding(3);
						this.label21.Name = "label21";
						this.label21.Size = new System.Drawing.Size(59, 16);
						this.label21.TabIndex = 129;
						this.label21.Text = "Volume :";
						// 
						// cbAirborneContinuous
						// 
						this.cbAirborneContinuous.AutoSize = true;
						this.cbAirborneContinuous.BackColor = System.Drawing.Color.White;
						this.cbAirborneContinuous.Font = new System.Drawing.Font("Century Gothic", 9F);
						this.cbAirborneContinuous.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
						this.cbAirborneContinuous.Location = new System.Drawing.Point(8, 217);
						this.cbAirborneContinuous.Name = "cbAirborneContinuous";
						this.cbAirborneContinuous.Size = new System.Drawing.Size(78, 21);
						this.cbAirborneContinuous.TabIndex = 152;
						this.cbAirborneContinuous.Text = "Airborne";
						this.cbAirborneContinuous.UseVisualStyleBackColor = false;
						this.cbAirborneContinuous.Click += new System.EventHandler(this.cbAirborneContinuous_Click);
						// 
						// panel5
						// 
						this.panel5.Controls.Add(this.gbPicContinuousSignal);
						this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
						this.panel5.Location = new System.Drawing.Point(0, 0);
						this.panel5.Margin = new System.Windows.Forms.Padding(0);
						this.panel5.Name = "panel5";
						this.panel5.Padding = new System.Windows.Forms.Padding(0, 4, 4, 3);
						this.tlpContinuousSignals.SetRowSpan(this.panel5, 2);
						this.panel5.Size = new System.Drawing.Size(420, 633);
						this.panel5.TabIndex = 182;
						// 
						// gbPicContinuousSignal
						// 
						appearance33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
						this.gbPicContinuousSignal.Appearance = appearance33;
						this.gbPicContinuousSignal.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
						appearance34.BackColor = System.Drawing.Color.White;
						appearance34.BorderColor = System.Drawing.Color.Silver;
						appearance34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
						this.gbPicContinuousSignal.ContentAreaAppearance = appearance34;
						this.gbPicContinuousSignal.ContentPadding.Bottom = 3;
						this.gbPicContinuousSignal.ContentPadding.Left = 3;
						this.gbPicContinuousSignal.ContentPadding.Right = 3;
						this.gbPicContinuousSignal.ContentPadding.Top = 3;
						this.gbPicContinuousSignal.Controls.Add(this.picSignalContinuous);
						this.gbPicContinuousSignal.Dock = System.Windows.Forms.DockStyle.Fill;
						this.gbPicContinuousSignal.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.gbPicContinuousSignal.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
						this.gbPicContinuousSignal.Location = new System.Drawing.Point(0, 4);
						this.gbPicContinuousSignal.Margin = new System.Windows.Forms.Padding(4);
						this.gbPicContinuousSignal.Name = "gbPicContinuousSignal";
						this.gbPicContinuousSignal.Size = new System.Drawing.Size(416, 626);
						this.gbPicContinuousSignal.TabIndex = 179;
						this.gbPicContinuousSignal.Text = "Signal Image ";
						// 
						// picSignalContinuous
						// 
						this.picSignalContinuous.BackColor = System.Drawing.Color.White;
						this.picSignalContinuous.Dock = System.Windows.Forms.DockStyle.Fill;
						this.picSignalContinuous.Image = global::DrariRel.Properties.Resources.NoImage;
						this.picSignalContinuous.InitialImage = global::DrariRel.Properties.Resources.NoImage;
						this.picSignalContinuous.Location = new System.Drawing.Point(5, 27);
						this.picSignalContinuous.Margin = new System.Windows.Forms.Padding(4);
						this.picSignalContinuous.Name = "picSignalContinuous";
						this.picSignalContinuous.Size = new System.Drawing.Size(406, 594);
						this.picSignalContinuous.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
						this.picSignalContinuous.TabIndex = 0;
						this.picSignalContinuous.TabStop = false;
						this.picSignalContinuous.VisibleChanged += new System.EventHandler(this.picSignal_VisibleChanged);
						this.picSignalContinuous.DoubleClick += new System.EventHandler(this.picSignal_DoubleClick);
						this.picSignalContinuous.MouseEnter += new System.EventHandler(this.picSignal_MouseEnter);
						this.picSignalContinuous.MouseLeave += new System.EventHandler(this.picSignal_MouseLeave);
						// 
						// ultraTabPage_Pillars
						// 
						this.ultraTabPage_Pillars.Controls.Add(this.tableLayoutPanel1);
						this.ultraTabPage_Pillars.Location = new System.Drawing.Point(-10000, -10000);
						this.ultraTabPage_Pillars.Name = "ultraTabPage_Pillars";
						this.ultraTabPage_Pillars.Size = new System.Drawing.Size(1004, 633);
						// 
						// tableLayoutPanel1
						// 
						this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
						this.tableLayoutPanel1.ColumnCount = 3;
						this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 111F));
						this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
						this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 282F));
						this.tableLayoutPanel1.Controls.Add(this.gbPillars, 0, 0);
						this.tableLayoutPanel1.Controls.Add(this.pnlMidllePillars, 1, 0);
						this.tableLayoutPanel1.Controls.Add(this.pnlActionsPillars, 2, 0);
						this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
						this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
						this.tableLayoutPanel1.Name = "tableLayoutPanel1";
						this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(4);
						this.tableLayoutPanel1.RowCount = 1;
						this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
						this.tableLayoutPanel1.Size = new System.Drawing.Size(1004, 633);
						this.tableLayoutPanel1.TabIndex = 0;
						// 
						// gbPillars
						// 
						appearance35.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
						this.gbPillars.Appearance = appearance35;
						this.gbPillars.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
						appearance36.BackColor = System.Drawing.Color.White;
						appearance36.BorderColor = System.Drawing.Color.Silver;
						appearance36.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
						this.gbPillars.ContentAreaAppearance = appearance36;
						this.gbPillars.ContentPadding.Bottom = 3;
						this.gbPillars.ContentPadding.Left = 3;
						this.gbPillars.ContentPadding.Right = 3;
						this.gbPillars.ContentPadding.Top = 3;
						this.gbPillars.Controls.Add(this.tlpPillars);
						this.gbPillars.Dock = System.Windows.Forms.DockStyle.Fill;
						this.gbPillars.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.gbPillars.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
						this.gbPillars.Location = new System.Drawing.Point(8, 8);
						this.gbPillars.Margin = new System.Windows.Forms.Padding(4);
						this.gbPillars.Name = "gbPillars";
						this.gbPillars.Size = new System.Drawing.Size(103, 617);
						this.gbPillars.TabIndex = 153;
						this.gbPillars.Text = "Pillars";
						// 
						// tlpPillars
						// 
						this.tlpPillars.BackColor = System.Drawing.Color.White;
						this.tlpPillars.ColumnCount = 1;
						this.tlpPillars.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
						this.tlpPillars.Controls.Add(this.btnHydraulicsPillar, 0, 7);
						this.tlpPillars.Controls.Add(this.btnTightnessPillar, 0, 6);
						this.tlpPillars.Controls.Add(this.btnValvePillar, 0, 5);
						this.tlpPillars.Controls.Add(this.btnMechanicalPillar, 0, 1);
						this.tlpPillars.Controls.Add(this.btnElectricalPillar, 0, 4);
						this.tlpPillars.Controls.Add(this.btnSteamPillar, 0, 3);
						this.tlpPillars.Controls.Add(this.btnLeaksPillar, 0, 0);
						this.tlpPillars.Controls.Add(this.btnLubricationPillar, 0, 2);
						this.tlpPillars.Dock = System.Windows.Forms.DockStyle.Fill;
						this.tlpPillars.Location = new System.Drawing.Point(5, 27);
						this.tlpPillars.Margin = new System.Windows.Forms.Padding(0);
						this.tlpPillars.Name = "tlpPillars";
						this.tlpPillars.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
						this.tlpPillars.RowCount = 8;
						this.tlpPillars.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
						this.tlpPillars.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
						this.tlpPillars.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
						this.tlpPillars.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
						this.tlpPillars.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
						this.tlpPillars.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
						this.tlpPillars.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
						this.tlpPillars.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
						this.tlpPillars.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
						this.tlpPillars.Size = new System.Drawing.Size(93, 585);
						this.tlpPillars.TabIndex = 152;
						// 
						// btnHydraulicsPillar
						// 
						this.btnHydraulicsPillar.AutoSize = true;
						this.btnHydraulicsPillar.BackColor = System.Drawing.Color.Transparent;
						this.btnHydraulicsPillar.FlatAppearance.BorderColor = System.Drawing.Color.White;
						this.btnHydraulicsPillar.FlatAppearance.BorderSize = 0;
						this.btnHydraulicsPillar.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
						this.btnHydraulicsPillar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
						this.btnHydraulicsPillar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
						this.btnHydraulicsPillar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
						this.btnHydraulicsPillar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.btnHydraulicsPillar.ForeColor = System.Drawing.Color.White;
						this.btnHydraulicsPillar.Image = global::DrariRel.Properties.Resources.Hydraulics_64;
						this.btnHydraulicsPillar.Location = new System.Drawing.Point(10, 513);
						this.btnHydraulicsPillar.Margin = new System.Windows.Forms.Padding(2);
						this.btnHydraulicsPillar.Name = "btnHydraulicsPillar";
						this.btnHydraulicsPillar.Size = new System.Drawing.Size(72, 70);
						this.btnHydraulicsPillar.TabIndex = 161;
						this.btnHydraulicsPillar.UseVisualStyleBackColor = false;
						this.btnHydraulicsPillar.Click += new System.EventHandler(this.btnPillars_Click);
						this.btnHydraulicsPillar.MouseEnter += new System.EventHandler(this.btnPillars_MouseEnter);
						this.btnHydraulicsPillar.MouseLeave += new System.EventHandler(this.btnPillars_MouseLeave);
						// 
						// btnTightnessPillar
						// 
						this.btnTightnessPillar.AutoSize = true;
						this.btnTightnessPillar.BackColor = System.Drawing.Color.Transparent;
						this.btnTightnessPillar.FlatAppearance.BorderColor = System.Drawing.Color.White;
						this.btnTightnessPillar.FlatAppearance.BorderSize = 0;
						this.btnTightnessPillar.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
						this.btnTightnessPillar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
						this.btnTightnessPillar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
						this.btnTightnessPillar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
						this.btnTightnessPillar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.btnTightnessPillar.ForeColor = System.Drawing.Color.White;
						this.btnTightnessPillar.Image = global::DrariRel.Properties.Resources.Tightness_64;
						this.btnTightnessPillar.Location = new System.Drawing.Point(10, 440);
						this.btnTightnessPillar.Margin = new System.Windows.Forms.Padding(2);
						this.btnTightnessPillar.Name = "btnTightnessPillar";
						this.btnTightnessPillar.Size = new System.Drawing.Size(72, 69);
						this.btnTightnessPillar.TabIndex = 160;
						this.btnTightnessPillar.UseVisualStyleBackColor = false;
						this.btnTightnessPillar.Click += new System.EventHandler(this.btnPillars_Click);
						this.btnTightnessPillar.MouseEnter += new System.EventHandler(this.btnPillars_MouseEnter);
						this.btnTightnessPillar.MouseLeave += new System.EventHandler(this.btnPillars_MouseLeave);
						// 
						// btnValvePillar
						// 
						this.btnValvePillar.AutoSize = true;
						this.btnValvePillar.BackColor = System.Drawing.Color.Transparent;
						this.btnValvePillar.FlatAppearance.BorderColor = System.Drawing.Color.White;
						this.btnValvePillar.FlatAppearance.BorderSize = 0;
						this.btnValvePillar.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
						this.btnValvePillar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
						this.btnValvePillar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
						this.btnValvePillar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
						this.btnValvePillar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.btnValvePillar.ForeColor = System.Drawing.Color.White;
						this.btnValvePillar.Image = global::DrariRel.Properties.Resources.Valve_64;
						this.btnValvePillar.Location = new System.Drawing.Point(10, 367);
						this.btnValvePillar.Margin = new System.Windows.Forms.Padding(2);
						this.btnValvePillar.Name = "btnValvePillar";
						this.btnValvePillar.Size = new System.Drawing.Size(72, 69);
						this.btnValvePillar.TabIndex = 159;
						this.btnValvePillar.UseVisualStyleBackColor = false;
						this.btnValvePillar.Click += new System.EventHandler(this.btnPillars_Click);
						this.btnValvePillar.MouseEnter += new System.EventHandler(this.btnPillars_MouseEnter);
						this.btnValvePillar.MouseLeave += new System.EventHandler(this.btnPillars_MouseLeave);
						// 
						// btnMechanicalPillar
						// 
						this.btnMechanicalPillar.AutoSize = true;
						this.btnMechanicalPillar.BackColor = System.Drawing.Color.Transparent;
						this.btnMechanicalPillar.FlatAppearance.BorderColor = System.Drawing.Color.White;
						this.btnMechanicalPillar.FlatAppearance.BorderSize = 0;
						this.btnMechanicalPillar.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
						this.btnMechanicalPillar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
						this.btnMechanicalPillar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
						this.btnMechanicalPillar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
						this.btnMechanicalPillar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.btnMechanicalPillar.ForeColor = System.Drawing.Color.White;
						this.btnMechanicalPillar.Image = global::DrariRel.Properties.Resources.Bearings_64;
						this.btnMechanicalPillar.Location = new System.Drawing.Point(10, 75);
						this.btnMechanicalPillar.Margin = new System.Windows.Forms.Padding(2);
						this.btnMechanicalPillar.Name = "btnMechanicalPillar";
						this.btnMechanicalPillar.Size = new System.Drawing.Size(72, 69);
						this.btnMechanicalPillar.TabIndex = 155;
						this.btnMechanicalPillar.UseVisualStyleBackColor = false;
						this.btnMechanicalPillar.Click += new System.EventHandler(this.btnPillars_Click);
						this.btnMechanicalPillar.MouseEnter += new System.EventHandler(this.btnPillars_MouseEnter);
				}
		}
}
