using System;
using System.Reflection;
using System.Windows.Forms;

namespace DrariRel.Forms
{
    /// <summary>
    /// Shows the name and the version of the program.
    /// </summary>
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
            this.lblVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
