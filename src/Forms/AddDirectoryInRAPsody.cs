using System;
using System.Windows.Forms;
using SharedFormsClasses.Controls;

namespace DrariRel.Forms
{
    /// <summary>
    /// Asks the name of a folder to make in a folder of the RAPsodyBox.
    /// </summary>
    public partial class AddDirectoryInRAPsody : Form
    {
        public Delegates.DelegateIsDispose delegateIsDispose;
        public Helpers.DelegateAddDirectory delegateAddDirectory;

        /// <param name="parentPath">Folder of the box where the new folder goes.</param>
        public AddDirectoryInRAPsody(string parentPath)
        {
            InitializeComponent();
            this.lblPath.Text = parentPath;
            this.lblStatus.Text = string.Empty;
        }

        public void UpdateStatus(string msg)
        {
            SafeThread.SetText(this.lblStatus, msg);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.lblStatus.Text = string.Empty;
            delegateAddDirectory?.Invoke(this.txtName.Text);
        }

        private void AddDirectoryInRAPsody_FormClosing(object sender, FormClosingEventArgs e)
        {
            delegateIsDispose?.Invoke();
        }
    }
}
