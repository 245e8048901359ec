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
            this.label1 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnstartProcessUpdate = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cbForceUpdateImagesAndSoundsFilesWav = new System.Windows.Forms.CheckBox();
            this.lblUpdateStatus = new Infragistics.Win.Misc.UltraLabel();
            this.pnlUpdateStatus = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlEqNumber = new System.Windows.Forms.Panel();
            this.pnlUpdateStatus.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlEqNumber.SuspendLayout();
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(9, 9);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 16);
            this.label1.TabIndex = 6;
            this.label1.Text = "WAV files:";
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar1.Location = new System.Drawing.Point(0, 73);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(0);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(589, 15);
            this.progressBar1.TabIndex = 7;
            this.progressBar1.Visible = false;
            // 
            // btnstartProcessUpdate
            // 
            this.btnstartProcessUpdate.AutoSize = true;
            this.btnstartProcessUpdate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.btnstartProcessUpdate.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(176)))));
            this.btnstartProcessUpdate.FlatAppearance.BorderSize = 0;
            this.btnstartProcessUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnstartProcessUpdate.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.btnstartProcessUpdate.ForeColor = System.Drawing.Color.White;
            this.btnstartProcessUpdate.Location = new System.Drawing.Point(405, 7);
            this.btnstartProcessUpdate.Name = "btnstartProcessUpdate";
            this.btnstartProcessUpdate.Size = new System.Drawing.Size(176, 32);
            this.btnstartProcessUpdate.TabIndex = 3;
            this.btnstartProcessUpdate.Text = "Update";
            this.btnstartProcessUpdate.UseVisualStyleBackColor = false;
            this.btnstartProcessUpdate.Click += new System.EventHandler(this.btnstartProcessUpdate_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(342, 9);
            this.label2.Margin = new System.Windows.Forms.Padding(3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 16);
            this.label2.TabIndex = 6;
            this.label2.Text = "WAV images files:";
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
            this.pnlUpdateStatus.Controls.Add(this.panel2);
            this.pnlUpdateStatus.Controls.Add(this.progressBar1);
            this.pnlUpdateStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlUpdateStatus.Location = new System.Drawing.Point(0, 107);
            this.pnlUpdateStatus.Name = "pnlUpdateStatus";
            this.pnlUpdateStatus.Size = new System.Drawing.Size(589, 88);
            this.pnlUpdateStatus.TabIndex = 432;
            this.pnlUpdateStatus.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.lblUpdateStatus);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 3);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(12, 3, 9, 5);
            this.panel2.Size = new System.Drawing.Size(589, 70);
            this.panel2.TabIndex = 435;
            // 
            // pnlEqNumber
            // 
            this.pnlEqNumber.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlEqNumber.Controls.Add(this.btnstartProcessUpdate);
            this.pnlEqNumber.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlEqNumber.Location = new System.Drawing.Point(0, 195);
            this.pnlEqNumber.Name = "pnlEqNumber";
            this.pnlEqNumber.Size = new System.Drawing.Size(589, 45);
            this.pnlEqNumber.TabIndex = 433;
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
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblUpdateFirmware);
            this.Controls.Add(this.pnlEqNumber);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdateForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Update RAPsodyBox";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UpdateForm_FormClosing);
            this.pnlUpdateStatus.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pnlEqNumber.ResumeLayout(false);
            this.pnlEqNumber.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox cbUpdate;
        private System.Windows.Forms.CheckBox cbForceUpdateFilesWav;
        private System.Windows.Forms.CheckBox cbForceUpdate;
        private System.Windows.Forms.Label lblUpdateFirmware;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnstartProcessUpdate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox cbForceUpdateImagesAndSoundsFilesWav;
        private Infragistics.Win.Misc.UltraLabel lblUpdateStatus;
        private System.Windows.Forms.Panel pnlUpdateStatus;
        private System.Windows.Forms.Panel pnlEqNumber;
        private System.Windows.Forms.Panel panel2;
    }
}
