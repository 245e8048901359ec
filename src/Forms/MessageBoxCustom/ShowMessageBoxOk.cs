using System;
using System.Windows.Forms;

namespace DrariRel.Forms.MessageBoxCustom
{
    /// <summary>
    /// A message with an OK button, in the look of the program.
    /// </summary>
    public partial class ShowMessageBoxOk : Form
    {
        /// <summary>
        /// Raised on close when the check box is shown: true to keep showing such messages.
        /// </summary>
        public DelegateShowMessage delegateShowMessage;

        private readonly bool showCheckBox;

        public ShowMessageBoxOk(string message, string title, bool showCheckBox)
        {
            InitializeComponent();
            this.lblMessage.Text = message;
            this.Text = title;
            this.showCheckBox = showCheckBox;
            this.cbDontShowAgain.Visible = showCheckBox;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ShowMessageBoxOk_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (showCheckBox)
            {
                delegateShowMessage?.Invoke(!this.cbDontShowAgain.Checked);
            }
        }
    }
}
