using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SharedFormsClasses.Controls;

namespace DrariRel.Forms
{
    /// <summary>
    /// Edits the five fields of the description of a sound: sensor type, asset and condition, observations,
    /// interpretation and cause.
    /// </summary>
    public partial class AddDescription : Form
    {
        public Delegates.DelegateIsDispose isDispose;
        public DelegateAddDescription delegateAddDescription;

        private readonly TextBox[] fields;

        /// <param name="wavItem">Name of the sound.</param>
        /// <param name="descriptions">The saved fields, in the order above; null for a new description.</param>
        public AddDescription(string wavItem, List<string> descriptions)
        {
            InitializeComponent();
            fields = new TextBox[] { txtSensorType, txtAssetAndCondition, txtObservations, txtInterpretation, txtCause };
            this.Text = "Description of " + wavItem;
            this.lblResponseWrite.Text = string.Empty;
            for (int i = 0; descriptions != null && i < descriptions.Count && i < fields.Length; i++)
            {
                fields[i].Text = descriptions[i];
            }
        }

        public void SetLabelResponseWrite(string msg)
        {
            SafeThread.SetText(this.lblResponseWrite, msg);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            List<string> list = new List<string>();
            foreach (TextBox field in fields)
            {
                list.Add(field.Text.Replace("\r", " ").Replace("\n", " "));
            }
            delegateAddDescription?.Invoke(list);
        }

        private void AddDescription_FormClosing(object sender, FormClosingEventArgs e)
        {
            isDispose?.Invoke();
        }
    }
}
