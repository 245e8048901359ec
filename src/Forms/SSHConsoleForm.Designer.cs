namespace DrariRel.Forms
{
    partial class SSHConsoleForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SSHConsoleForm));
            this.pnlConsole = new System.Windows.Forms.Panel();
            this.richTextBoxConsole = new System.Windows.Forms.RichTextBox();
            this.pnlConsole.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlConsole
            // 
            this.pnlConsole.Controls.Add(this.richTextBoxConsole);
            this.pnlConsole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlConsole.Location = new System.Drawing.Point(0, 0);
            this.pnlConsole.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlConsole.Name = "pnlConsole";
            this.pnlConsole.Padding = new System.Windows.Forms.Padding(6, 7, 6, 5);
            this.pnlConsole.Size = new System.Drawing.Size(906, 559);
            this.pnlConsole.TabIndex = 1;
            // 
            // richTextBoxConsole
            // 
            this.richTextBoxConsole.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxConsole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxConsole.Location = new System.Drawing.Point(6, 7);
            this.richTextBoxConsole.Name = "richTextBoxConsole";
            this.richTextBoxConsole.ReadOnly = true;
            this.richTextBoxConsole.Size = new System.Drawing.Size(894, 547);
            this.richTextBoxConsole.TabIndex = 3;
            this.richTextBoxConsole.Text = "";
            // 
            // SSHConsoleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(906, 559);
            this.Controls.Add(this.pnlConsole);
            this.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(602, 402);
            this.Name = "SSHConsoleForm";
            this.Text = "Console";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SSHConsoleForm_FormClosing);
            this.pnlConsole.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlConsole;
        private System.Windows.Forms.RichTextBox richTextBoxConsole;
    }
}
