namespace DrariRel.Forms
{
    partial class AddDescription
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
            this.lblSensorType = new System.Windows.Forms.Label();
            this.txtSensorType = new System.Windows.Forms.TextBox();
            this.lblAssetAndCondition = new System.Windows.Forms.Label();
            this.txtAssetAndCondition = new System.Windows.Forms.TextBox();
            this.lblObservations = new System.Windows.Forms.Label();
            this.txtObservations = new System.Windows.Forms.TextBox();
            this.lblInterpretation = new System.Windows.Forms.Label();
            this.txtInterpretation = new System.Windows.Forms.TextBox();
            this.lblCause = new System.Windows.Forms.Label();
            this.txtCause = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblResponseWrite = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblSensorType
            // 
            this.lblSensorType.Location = new System.Drawing.Point(15, 18);
            this.lblSensorType.Name = "lblSensorType";
            this.lblSensorType.Size = new System.Drawing.Size(150, 20);
            this.lblSensorType.Text = "Sensor type";
            // 
            // txtSensorType
            // 
            this.txtSensorType.Location = new System.Drawing.Point(170, 15);
            this.txtSensorType.Name = "txtSensorType";
            this.txtSensorType.Size = new System.Drawing.Size(370, 22);
            // 
            // lblAssetAndCondition
            // 
            this.lblAssetAndCondition.Location = new System.Drawing.Point(15, 53);
            this.lblAssetAndCondition.Name = "lblAssetAndCondition";
            this.lblAssetAndCondition.Size = new System.Drawing.Size(150, 20);
            this.lblAssetAndCondition.Text = "Asset and condition";
            // 
            // txtAssetAndCondition
            // 
            this.txtAssetAndCondition.Location = new System.Drawing.Point(170, 50);
            this.txtAssetAndCondition.Name = "txtAssetAndCondition";
            this.txtAssetAndCondition.Size = new System.Drawing.Size(370, 22);
            // 
            // lblObservations
            // 
            this.lblObservations.Location = new System.Drawing.Point(15, 88);
            this.lblObservations.Name = "lblObservations";
            this.lblObservations.Size = new System.Drawing.Size(150, 20);
            this.lblObservations.Text = "Observations";
            // 
            // txtObservations
            // 
            this.txtObservations.Location = new System.Drawing.Point(170, 85);
            this.txtObservations.Name = "txtObservations";
            this.txtObservations.Size = new System.Drawing.Size(370, 22);
            // 
            // lblInterpretation
            // 
            this.lblInterpretation.Location = new System.Drawing.Point(15, 123);
            this.lblInterpretation.Name = "lblInterpretation";
            this.lblInterpretation.Size = new System.Drawing.Size(150, 20);
            this.lblInterpretation.Text = "Interpretation";
            // 
            // txtInterpretation
            // 
            this.txtInterpretation.Location = new System.Drawing.Point(170, 120);
            this.txtInterpretation.Name = "txtInterpretation";
            this.txtInterpretation.Size = new System.Drawing.Size(370, 22);
            // 
            // lblCause
            // 
            this.lblCause.Location = new System.Drawing.Point(15, 158);
            this.lblCause.Name = "lblCause";
            this.lblCause.Size = new System.Drawing.Size(150, 20);
            this.lblCause.Text = "Cause";
            // 
            // txtCause
            // 
            this.txtCause.Location = new System.Drawing.Point(170, 155);
            this.txtCause.Name = "txtCause";
            this.txtCause.Size = new System.Drawing.Size(370, 22);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(450, 192);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblResponseWrite
            // 
            this.lblResponseWrite.AutoEllipsis = true;
            this.lblResponseWrite.ForeColor = System.Drawing.Color.FromArgb(0, 99, 176);
            this.lblResponseWrite.Location = new System.Drawing.Point(15, 196);
            this.lblResponseWrite.Name = "lblResponseWrite";
            this.lblResponseWrite.Size = new System.Drawing.Size(425, 20);
            // 
            // AddDescription
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(555, 232);
            this.Controls.Add(this.lblSensorType);
            this.Controls.Add(this.txtSensorType);
            this.Controls.Add(this.lblAssetAndCondition);
            this.Controls.Add(this.txtAssetAndCondition);
            this.Controls.Add(this.lblObservations);
            this.Controls.Add(this.txtObservations);
            this.Controls.Add(this.lblInterpretation);
            this.Controls.Add(this.txtInterpretation);
            this.Controls.Add(this.lblCause);
            this.Controls.Add(this.txtCause);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblResponseWrite);
            this.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddDescription";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AddDescription_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblSensorType;
        private System.Windows.Forms.TextBox txtSensorType;
        private System.Windows.Forms.Label lblAssetAndCondition;
        private System.Windows.Forms.TextBox txtAssetAndCondition;
        private System.Windows.Forms.Label lblObservations;
        private System.Windows.Forms.TextBox txtObservations;
        private System.Windows.Forms.Label lblInterpretation;
        private System.Windows.Forms.TextBox txtInterpretation;
        private System.Windows.Forms.Label lblCause;
        private System.Windows.Forms.TextBox txtCause;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblResponseWrite;
    }
}
