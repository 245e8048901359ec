using System;
using System.Windows.Forms;
using SharedFormsClasses.Controls;

namespace DrariRel.Forms
{
    /// <summary>
    /// Copies files chosen by the user into a folder of the RAPsodyBox; the owner does the copy on a worker thread
    /// and reports through the methods below.
    /// </summary>
    public partial class AddFileInRAPsodyBox : Form
    {
        public Delegates.DelegateIsDispose delegateIsDispose;
        public Helpers.DelegateAddFile delegateAddFile;

        private bool waitCopyFiles;

        /// <param name="path">Folder of the box where the files go, with its spaces escaped.</param>
        public AddFileInRAPsodyBox(string path)
        {
            InitializeComponent();
            this.lblPath.Text = path.Replace("\\ ", " ");
            this.lblStatus.Text = string.Empty;
        }

        public void SetupProgressBar(int min, int max, int value)
        {
            this.InvokeMethod(() =>
            {
                this.progressBar.Minimum = min;
                this.progressBar.Maximum = max;
                this.progressBar.Value = value;
            });
        }

        public void SetVisibleProgressBar(bool visible)
        {
            SafeThread.SetVisibility(this.progressBar, visible);
        }

        public void UpdateProgressBar(int value)
        {
            SafeThread.SetValue(this.progressBar, value);
        }

        /// <summary>
        /// Shows a status; an error is shown in red.
        /// </summary>
        public void UpdateStatus(string msg, bool error = false)
        {
            SafeThread.SetForeColor(this.lblStatus, error ? System.Drawing.Color.Red : System.Drawing.Color.FromArgb(0, 99, 176));
            SafeThread.SetText(this.lblStatus, msg);
        }

        public void EnableControls()
        {
            SafeThread.SetEnability(this.btnAddFiles, true);
        }

        /// <summary>
        /// While files are copied the window can't be closed.
        /// </summary>
        public void WaitCopyFiles(bool wait)
        {
            waitCopyFiles = wait;
        }

        private void btnAddFiles_Click(object sender, EventArgs e)
        {
            this.btnAddFiles.Enabled = false;
            this.lblStatus.Text = string.Empty;
            WaitCopyFiles(true);
            delegateAddFile?.Invoke();
        }

        private void AddFileInRAPsodyBox_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = waitCopyFiles;
            if (!e.Cancel)
            {
                delegateIsDispose?.Invoke();
            }
        }
    }
}
