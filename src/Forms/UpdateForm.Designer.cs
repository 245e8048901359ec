namespace DrariRel.Forms
{
    partial class UpdateForm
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

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateForm));
            this.cbUpdate = new System.Windows.Forms.CheckBox();
            this.cbForceUpdateFilesWav = new System.Windows.Forms.CheckBox();
            this.cbForceUpdate = new System.Windows.Forms.CheckBox();
            this.lblUpdateFirmware = new System.Windows.Forms.Label();
            this.lblWavFiles = new System.Windows.Forms.Label();
            this.progressBarUpdate = new System.Windows.Forms.ProgressBar();
            this.btnStartProcessUpdate = new System.Windows.Forms.Button();
            this.lblWavImagesFiles = new System.Windows.Forms.Label();
            this.cbForceUpdateImagesAndSoundsFilesWav = new System.Windows.Forms.CheckBox();
            this.lblUpdateStatus = new Infragistics.Win.Misc.UltraLabel();
            this.pnlUpdateStatus = new System.Windows.Forms.Panel();
            this.pnlLabelUpdateStatus = new System.Windows.Forms.Panel();
            this.pnlStartProcessUpdate = new System.Windows.Forms.Panel();
            this.pnlUpdateStatus.SuspendLayout();
            this.pnlLabelUpdateStatus.SuspendLayout();
            this.pnlStartProcessUpdate.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbUpdate
            // 
            this.cbUpdate.AutoSize = true;
            this.cbUpdate.BackColor = System.Drawing.Color.Transparent;
            this.cbUpdate.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbUpdate.Location = new System.Drawing.Point(12, 80);
            this.cbUpdate.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.cbUpdate.Name = "cbUpdate";
            this.cbUpdate.Size = new System.Drawing.Size(129, 21);
            this.cbUpdate.TabIndex = 2;
            this.cbUpdate.Text = "Firmware Update";
            this.cbUpdate.UseVisualStyleBackColor = false;
            this.cbUpdate.CheckedChanged += new System.EventHandler(this.cbUpdate_CheckedChanged);
            // 
            // cbForceUpdateFilesWav
            // 
            this.cbForceUpdateFilesWav.AutoSize = true;
            this.cbForceUpdateFilesWav.BackColor = System.Drawing.Color.Transparent;
            this.cbForceUpdateFilesWav.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbForceUpdateFilesWav.Location = new System.Drawing.Point(12, 31);
            this.cbForceUpdateFilesWav.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.cbForceUpdateFilesWav.Name = "cbForceUpdateFilesWav";
            this.cbForceUpdateFilesWav.Size = new System.Drawing.Size(168, 21);
            this.cbForceUpdateFilesWav.TabIndex = 3;
            this.cbForceUpdateFilesWav.Text = "Force update WAV files";
            this.cbForceUpdateFilesWav.UseVisualStyleBackColor = false;
            this.cbForceUpdateFilesWav.CheckedChanged += new System.EventHandler(this.cbForceUpdateFilesWav_CheckedChanged);
            // 
            // cbForceUpdate
            // 
            this.cbForceUpdate.AutoSize = true;
            this.cbForceUpdate.BackColor = System.Drawing.Color.Transparent;
            this.cbForceUpdate.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbForceUpdate.Location = new System.Drawing.Point(154, 80);
            this.cbForceUpdate.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.cbForceUpdate.Name = "cbForceUpdate";
            this.cbForceUpdate.Size = new System.Drawing.Size(166, 21);
            this.cbForceUpdate.TabIndex = 4;
            this.cbForceUpdate.Text = "Force Firmware Update";
            this.cbForceUpdate.UseVisualStyleBackColor = false;
            this.cbForceUpdate.CheckedChanged += new System.EventHandler(this.cbForceUpdate_CheckedChanged);
            // 
            // lblUpdateFirmware
            // 
            this.lblUpdateFirmware.AutoSize = true;
            this.lblUpdateFirmware.BackColor = System.Drawing.Color.White;
            this.lblUpdateFirmware.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUpdateFirmware.ForeColor = System.Drawing.Color.Black;
            this.lblUpdateFirmware.Location = new System.Drawing.Point(9, 58);
            this.lblUpdateFirmware.Margin = new System.Windows.Forms.Padding(3);
            this.lblUpdateFirmware.Name = "lblUpdateFirmware";
            this.lblUpdateFirmware.Size = new System.Drawing.Size(71, 16);
            this.lblUpdateFirmware.TabIndex = 6;
            this.lblUpdateFirmware.Text = "Firmware:";
            // 
            // lblWavFiles
            // 
            this.lblWavFiles.AutoSize = true;
            this.lblWavFiles.BackColor = System.Drawing.Color.White;
            this.lblWavFiles.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWavFiles.ForeColor = System.Drawing.Color.Black;
            this.lblWavFiles.Location = new System.Drawing.Point(9, 9);
            this.lblWavFiles.Margin = new System.Windows.Forms.Padding(3);
            this.lblWavFiles.Name = "lblWavFiles";
            this.lblWavFiles.Size = new System.Drawing.Size(73, 16);
            this.lblWavFiles.TabIndex = 6;
            this.lblWavFiles.Text = "WAV files:";
            // 
            // progressBarUpdate
            // 
            this.progressBarUpdate.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBarUpdate.Location = new System.Drawing.Point(0, 73);
            this.progressBarUpdate.Margin = new System.Windows.Forms.Padding(0);
            this.progressBarUpdate.Name = "progressBarUpdate";
            this.progressBarUpdate.Size = new System.Drawing.Size(589, 15);
            this.progressBarUpdate.TabIndex = 7;
            this.progressBarUpdate.Visible = false;
            // 
            // btnStartProcessUpdate
            // 
            this.btnStartProcessUpdate.AutoSize = true;
            this.btnStartProcessUpdate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.btnStartProcessUpdate.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.btnStartProcessUpdate.FlatAppearance.BorderSize = 0;
            this.btnStartProcessUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStartProcessUpdate.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.btnStartProcessUpdate.ForeColor = System.Drawing.Color.White;
            this.btnStartProcessUpdate.Location = new System.Drawing.Point(405, 7);
            this.btnStartProcessUpdate.Name = "btnStartProcessUpdate";
            this.btnStartProcessUpdate.Size = new System.Drawing.Size(176, 32);
            this.btnStartProcessUpdate.TabIndex = 3;
            this.btnStartProcessUpdate.Text = "Update";
            this.btnStartProcessUpdate.UseVisualStyleBackColor = false;
            this.btnStartProcessUpdate.Click += new System.EventHandler(this.btnStartProcessUpdate_Click);
            // 
            // lblWavImagesFiles
            // 
            this.lblWavImagesFiles.AutoSize = true;
            this.lblWavImagesFiles.BackColor = System.Drawing.Color.White;
            this.lblWavImagesFiles.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWavImagesFiles.ForeColor = System.Drawing.Color.Black;
            this.lblWavImagesFiles.Location = new System.Drawing.Point(342, 9);
            this.lblWavImagesFiles.Margin = new System.Windows.Forms.Padding(3);
            this.lblWavImagesFiles.Name = "lblWavImagesFiles";
            this.lblWavImagesFiles.Size = new System.Drawing.Size(125, 16);
            this.lblWavImagesFiles.TabIndex = 6;
            this.lblWavImagesFiles.Text = "WAV images files:";
            // 
            // cbForceUpdateImagesAndSoundsFilesWav
            // 
            this.cbForceUpdateImagesAndSoundsFilesWav.AutoSize = true;
            this.cbForceUpdateImagesAndSoundsFilesWav.BackColor = System.Drawing.Color.Transparent;
            this.cbForceUpdateImagesAndSoundsFilesWav.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbForceUpdateImagesAndSoundsFilesWav.Location = new System.Drawing.Point(345, 31);
            this.cbForceUpdateImagesAndSoundsFilesWav.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.cbForceUpdateImagesAndSoundsFilesWav.Name = "cbForceUpdateImagesAndSoundsFilesWav";
            this.cbForceUpdateImagesAndSoundsFilesWav.Size = new System.Drawing.Size(200, 21);
            this.cbForceUpdateImagesAndSoundsFilesWav.TabIndex = 3;
            this.cbForceUpdateImagesAndSoundsFilesWav.Text = "Force update WAV files in PC";
            this.cbForceUpdateImagesAndSoundsFilesWav.UseVisualStyleBackColor = false;
            this.cbForceUpdateImagesAndSoundsFilesWav.CheckedChanged += new System.EventHandler(this.cbForceUpdateImagesFilesWav_CheckedChanged);
            // 
            // lblUpdateStatus
            // 
            appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            appearance1.TextVAlignAsString = "Bottom";
            this.lblUpdateStatus.Appearance = appearance1;
            this.lblUpdateStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUpdateStatus.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUpdateStatus.Location = new System.Drawing.Point(12, 3);
            this.lblUpdateStatus.Margin = new System.Windows.Forms.Padding(9, 0, 9, 0);
            this.lblUpdateStatus.Name = "lblUpdateStatus";
            this.lblUpdateStatus.Size = new System.Drawing.Size(568, 62);
            this.lblUpdateStatus.TabIndex = 8;
            this.lblUpdateStatus.Text = "-";
            // 
            // pnlUpdateStatus
            // 
            this.pnlUpdateStatus.Controls.Add(this.pnlLabelUpdateStatus);
            this.pnlUpdateStatus.Controls.Add(this.progressBarUpdate);
            this.pnlUpdateStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlUpdateStatus.Location = new System.Drawing.Point(0, 107);
            this.pnlUpdateStatus.Name = "pnlUpdateStatus";
            this.pnlUpdateStatus.Size = new System.Drawing.Size(589, 88);
            this.pnlUpdateStatus.TabIndex = 432;
            this.pnlUpdateStatus.Visible = false;
            // 
            // pnlLabelUpdateStatus
            // 
            this.pnlLabelUpdateStatus.BackColor = System.Drawing.Color.White;
            this.pnlLabelUpdateStatus.Controls.Add(this.lblUpdateStatus);
            this.pnlLabelUpdateStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlLabelUpdateStatus.Location = new System.Drawing.Point(0, 3);
            this.pnlLabelUpdateStatus.Name = "pnlLabelUpdateStatus";
            this.pnlLabelUpdateStatus.Padding = new System.Windows.Forms.Padding(12, 3, 9, 5);
            this.pnlLabelUpdateStatus.Size = new System.Drawing.Size(589, 70);
            this.pnlLabelUpdateStatus.TabIndex = 435;
            // 
            // pnlStartProcessUpdate
            // 
            this.pnlStartProcessUpdate.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlStartProcessUpdate.Controls.Add(this.btnStartProcessUpdate);
            this.pnlStartProcessUpdate.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlStartProcessUpdate.Location = new System.Drawing.Point(0, 195);
            this.pnlStartProcessUpdate.Name = "pnlStartProcessUpdate";
            this.pnlStartProcessUpdate.Size = new System.Drawing.Size(589, 45);
            this.pnlStartProcessUpdate.TabIndex = 433;
            // 
            // UpdateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(589, 240);
            this.Controls.Add(this.pnlUpdateStatus);
            this.Controls.Add(this.cbUpdate);
            this.Controls.Add(this.cbForceUpdateImagesAndSoundsFilesWav);
            this.Controls.Add(this.cbForceUpdateFilesWav);
            this.Controls.Add(this.cbForceUpdate);
            this.Controls.Add(this.lblWavImagesFiles);
            this.Controls.Add(this.lblWavFiles);
            this.Controls.Add(this.lblUpdateFirmware);
            this.Controls.Add(this.pnlStartProcessUpdate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdateForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Update RAPsodyBox";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UpdateForm_FormClosing);
            this.pnlUpdateStatus.ResumeLayout(false);
            this.pnlLabelUpdateStatus.ResumeLayout(false);
            this.pnlStartProcessUpdate.ResumeLayout(false);
            this.pnlStartProcessUpdate.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox cbUpdate;
        private System.Windows.Forms.CheckBox cbForceUpdateFilesWav;
        private System.Windows.Forms.CheckBox cbForceUpdate;
        private System.Windows.Forms.Label lblUpdateFirmware;
        private System.Windows.Forms.Label lblWavFiles;
        private System.Windows.Forms.ProgressBar progressBarUpdate;
        private System.Windows.Forms.Button btnStartProcessUpdate;
        private System.Windows.Forms.Label lblWavImagesFiles;
        private System.Windows.Forms.CheckBox cbForceUpdateImagesAndSoundsFilesWav;
        private Infragistics.Win.Misc.UltraLabel lblUpdateStatus;
        private System.Windows.Forms.Panel pnlUpdateStatus;
        private System.Windows.Forms.Panel pnlStartProcessUpdate;
        private System.Windows.Forms.Panel pnlLabelUpdateStatus;
    }
}
