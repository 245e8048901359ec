using System;
using System.Windows.Forms;

namespace DrariRel.Forms.MessageBoxCustom
{
    /// <summary>
    /// A question with Yes and No buttons, in the look of the program.
    /// </summary>
    public partial class ShowMessageBoxYesNo : Form
    {
        /// <summary>
        /// Raised on every close: true for Yes, false for No or when the window is closed.
        /// </summary>
        public DelegateDialogResultMessageBox delegateDialogResultMessageBox;
        /// <summary>
        /// Raised on close when the check box is shown: true to keep showing such questions.
        /// </summary>
        public DelegateShowMessage delegateShowMessage;

        private readonly bool showCheckBox;
        private bool answerYes;

        public ShowMessageBoxYesNo(string message, string title, bool showCheckBox)
        {
            InitializeComponent();
            this.lblMessage.Text = message;
            this.Text = title;
            this.showCheckBox = showCheckBox;
            this.cbDontShowAgain.Visible = showCheckBox;
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            answerYes = true;
            Close();
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ShowMessageBoxYesNo_FormClosing(object sender, FormClosingEventArgs e)
        {
            delegateDialogResultMessageBox?.Invoke(answerYes);
            if (showCheckBox)
            {
                delegateShowMessage?.Invoke(!this.cbDontShowAgain.Checked);
            }
        }
    }
}
