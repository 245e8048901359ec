using System;
using System.Windows.Forms;

namespace DrariRel.Forms
{
    /// <summary>
    /// Shows the values of the user's licence.
    /// </summary>
    public partial class LicenceForm : Form
    {
        private readonly TextBox[] values;

        public LicenceForm()
        {
            InitializeComponent();
            values = new TextBox[] { txtSerialNumber, txtHardwareCode, txtUsername, txtCompany, txtUpdateLicenceNumber };
        }

        /// <summary>
        /// Shows the value boxes, read-only.
        /// </summary>
        public void EnableVisibleControls()
        {
            foreach (TextBox value in values)
            {
                value.ReadOnly = true;
                value.Visible = true;
            }
        }

        /// <summary>
        /// Fills the boxes with: serial number, hardware code, user name, company, update licence number.
        /// </summary>
        public void AddLicenseValues(string[] licenseValues)
        {
            for (int i = 0; i < licenseValues.Length && i < values.Length; i++)
            {
                values[i].Text = licenseValues[i];
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
