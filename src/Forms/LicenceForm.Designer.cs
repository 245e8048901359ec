namespace DrariRel.Forms
{
    partial class LicenceForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.txtSerialNumber = new System.Windows.Forms.TextBox();
            this.lblHardwareCode = new System.Windows.Forms.Label();
            this.txtHardwareCode = new System.Windows.Forms.TextBox();
            this.lblUsername = new System.Windows.Forms.Label();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.lblCompany = new System.Windows.Forms.Label();
            this.txtCompany = new System.Windows.Forms.TextBox();
            this.lblUpdateLicenceNumber = new System.Windows.Forms.Label();
            this.txtUpdateLicenceNumber = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.Location = new System.Drawing.Point(15, 18);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(170, 20);
            this.lblSerialNumber.Text = "Serial number";
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.Location = new System.Drawing.Point(190, 15);
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.Size = new System.Drawing.Size(300, 22);
            this.txtSerialNumber.Visible = false;
            // 
            // lblHardwareCode
            // 
            this.lblHardwareCode.Location = new System.Drawing.Point(15, 53);
            this.lblHardwareCode.Name = "lblHardwareCode";
            this.lblHardwareCode.Size = new System.Drawing.Size(170, 20);
            this.lblHardwareCode.Text = "Hardware code";
            // 
            // txtHardwareCode
            // 
            this.txtHardwareCode.Location = new System.Drawing.Point(190, 50);
            this.txtHardwareCode.Name = "txtHardwareCode";
            this.txtHardwareCode.Size = new System.Drawing.Size(300, 22);
            this.txtHardwareCode.Visible = false;
            // 
            // lblUsername
            // 
            this.lblUsername.Location = new System.Drawing.Point(15, 88);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(170, 20);
            this.lblUsername.Text = "User name";
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new System.Drawing.Point(190, 85);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(300, 22);
            this.txtUsername.Visible = false;
            // 
            // lblCompany
            // 
            this.lblCompany.Location = new System.Drawing.Point(15, 123);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(170, 20);
            this.lblCompany.Text = "Company";
            // 
            // txtCompany
            // 
            this.txtCompany.Location = new System.Drawing.Point(190, 120);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Size = new System.Drawing.Size(300, 22);
            this.txtCompany.Visible = false;
            // 
            // lblUpdateLicenceNumber
            // 
            this.lblUpdateLicenceNumber.Location = new System.Drawing.Point(15, 158);
            this.lblUpdateLicenceNumber.Name = "lblUpdateLicenceNumber";
            this.lblUpdateLicenceNumber.Size = new System.Drawing.Size(170, 20);
            this.lblUpdateLicenceNumber.Text = "Update licence number";
            // 
            // txtUpdateLicenceNumber
            // 
            this.txtUpdateLicenceNumber.Location = new System.Drawing.Point(190, 155);
            this.txtUpdateLicenceNumber.Name = "txtUpdateLicenceNumber";
            this.txtUpdateLicenceNumber.Size = new System.Drawing.Size(300, 22);
            this.txtUpdateLicenceNumber.Visible = false;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.ForeColor = System.Drawing.Color.White;
            this.btnOk.Location = new System.Drawing.Point(400, 192);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(90, 28);
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // LicenceForm
            // 
            this.AcceptButton = this.btnOk;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(505, 232);
            this.Controls.Add(this.lblSerialNumber);
            this.Controls.Add(this.txtSerialNumber);
            this.Controls.Add(this.lblHardwareCode);
            this.Controls.Add(this.txtHardwareCode);
            this.Controls.Add(this.lblUsername);
            this.Controls.Add(this.txtUsername);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.txtCompany);
            this.Controls.Add(this.lblUpdateLicenceNumber);
            this.Controls.Add(this.txtUpdateLicenceNumber);
            this.Controls.Add(this.btnOk);
            this.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LicenceForm";
            this.Text = "License";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblSerialNumber;
        private System.Windows.Forms.TextBox txtSerialNumber;
        private System.Windows.Forms.Label lblHardwareCode;
        private System.Windows.Forms.TextBox txtHardwareCode;
        private System.Windows.Forms.Label lblUsername;
        private System.Windows.Forms.TextBox txtUsername;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.TextBox txtCompany;
        private System.Windows.Forms.Label lblUpdateLicenceNumber;
        private System.Windows.Forms.TextBox txtUpdateLicenceNumber;
        private System.Windows.Forms.Button btnOk;
    }
}
