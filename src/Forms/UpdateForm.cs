/*
 * Lets the user choose WAV-file copies and firmware updates, then runs them while holding the form
 * busy. Checkbox changes are passed out through the delegateSetCheckBox* callbacks. Pressing
 * Update copies the boxes into three wait flags, calls delegateStartUpdateProcess and pumps
 * messages with Application.DoEvents until every flag is cleared through the p_wait* properties.
 * The status, cursor, enable and progress methods marshal to the UI thread with Invoke, so the
 * running work can call them from another thread. While any flag is set, closing is cancelled and
 * a Loading notice is shown; once all are clear, closing reports to isDispose.
 */
using System;
using System.Data;
using System.Drawing;

using System.Windows.Forms;
using DrariRel.Forms.MessageBoxCustom;

using SharedFormsClasses;
using SharedFormsClasses.Controls;

namespace DrariRel.Forms
{
    public partial class UpdateForm : Form
    {
        /// <summary>
        /// Set from cbForceUpdateFilesWav when Update starts, and cleared through
        /// p_waitCopyWavFiles.
        /// </summary>
        private bool waitCopyWavFiles;
        public bool p_waitUpdateFirmware
        {
            get { return waitUpdateFirmware; }
            set { waitUpdateFirmware = value; }
        }
        public bool p_waitCopyWavFiles
        {
            get { return waitCopyWavFiles; }
            set { waitCopyWavFiles = value; }
        }
        /// <summary>
        /// Set from cbForceUpdateImagesAndSoundsFilesWav when Update starts.
        /// </summary>
        private bool waitCopyWavFilesInPC;
        public bool p_waitCopyWavFilesInPC
        {
            get { return waitCopyWavFilesInPC; }
            set { waitCopyWavFilesInPC = value; }
        }

        /// <summary>
        /// True when either firmware box was checked at the start. Like the other two flags, it
        /// keeps Update waiting and blocks closing until it is cleared.
        /// </summary>
        private bool waitUpdateFirmware;  

        /// <summary>
        /// Each receives the new state of its checkbox whenever it changes, including changes made
        /// by SetCheckBox or by the two firmware boxes unchecking each other.
        /// </summary>
        public Delegates.DelegateSetCheckBoxForceUpdateFirmware delegateSetCheckBoxForceUpdateFirmware;
        public Delegates.DelegateSetCheckBoxUpdateFirmware delegateSetCheckBoxUpdateFirmware;
        public Delegates.DelegateSetCheckBoxUpdateWavFiles delegateSetCheckBoxUpdateWavFiles;
        public Delegates.DelegateSetCheckBoxUpdateWavImagesFiles delegateSetCheckBoxUpdateWavImageFiles;

        public Delegates.DelegateIsDispose isDispose;
        public Delegates.DelegateStartUpdateProcess delegateStartUpdateProcess;

        /// <summary>
        /// The notice shown while a close is refused. FormClose disposes it before making a new
        /// one, so repeated close attempts show one notice at a time.
        /// </summary>
        Loading loading;
        public UpdateForm()
        {
            InitializeComponent();
            // forceEdit makes the shrink happen even though the status panel is already hidden.
            // The form loses the panel's 88-pixel height, and the click handler adds it back
            // before the update starts.
            this.VisiblePnlBottom(false, true);
            this.lblUpdateStatus.Text = string.Empty;
        }

        private void SetCursor(Cursor cursor)
        {
            if (!this.InvokeRequired)
            {
                this.Cursor = cursor;
            }
            else
            {
                this.Invoke(new MethodInvoker(
                        () =>
                        {
                            SetCursor(cursor);
                        }
                    ));
            }
        }

        public void EnableControls(bool enable)
        {
            if (!this.InvokeRequired)
            {

                this.cbForceUpdate.Enabled = enable;
                this.cbUpdate.Enabled = enable;
                this.cbForceUpdateFilesWav.Enabled = enable;
                this.cbForceUpdateImagesAndSoundsFilesWav.Enabled = enable;
                // The start button is disabled along with the boxes, so it cannot be pressed again
                // while Update pumps messages.
                this.btnStartProcessUpdate.Enabled = enable;
            }
            else
            {
                this.Invoke(new MethodInvoker(
                        () =>
                        {
                            EnableControls(enable);
                        }
                    ));

            }
        }

        public void UpdateStatus(string msg)
        {
            SafeThread.SetText(this.lblUpdateStatus, msg);
        }

        public void SetupProgressBar(int value, int min, int max)
        {
            if (!this.InvokeRequired)
            {
                this.progressBarUpdate.Value = value;
                this.progressBarUpdate.Minimum = min;
                this.progressBarUpdate.Maximum = max;
            }
            else
            {
                this.Invoke(new MethodInvoker(
                        () =>
                        {
                            this.SetupProgressBar(value, min, max);
                        }
                    ));
            }
        }
        public void SetVisibleProgressBar(bool visible)
        {
            SafeThread.SetVisibility(this.progressBarUpdate, visible);
        }
        public void UpdateProgressBar(int value)
        {
            if (!this.InvokeRequired)
            {
                // Example with range 0..100: 40 shows the bar and sets 40; 0 hides it; 150 shows
                // it but keeps the old value; -5 changes nothing, being neither above zero nor in
                // range.
                if (value > 0 && !this.progressBarUpdate.Visible)
                {
                    this.progressBarUpdate.Visible = true;
                }
                else if (value == 0)
                {
                    this.progressBarUpdate.Visible = false;
                }

                if (value <= this.progressBarUpdate.Maximum && value >= this.progressBarUpdate.Minimum)
                {
                    this.progressBarUpdate.Value = value;
                }
            }
            else
            {
                this.Invoke(new MethodInvoker(
                        () =>
                        {
                            UpdateProgressBar(value);
                        }
                    ));
            }
        }

        /// <summary>
        /// M: FormClose (Call when you try to close the form).
        /// </summary>
        private void FormClose()
        {
            // FormClose runs only from a refused close, so with work pending the old notice is
            // dropped before the new one is made.
            if (this.waitCopyWavFiles || this.p_waitCopyWavFilesInPC || this.waitUpdateFirmware)
            {
                if (this.loading != null)
                {
                    this.loading.Dispose();
                    this.loading = null;
                }
            }

            // With several flags set, only the notice of the last one is made, so the firmware
            // message wins.
            if (this.waitCopyWavFiles && !this.p_waitCopyWavFilesInPC && !this.waitUpdateFirmware)
            {
                this.loading = new Loading("Please wait for the software to save wav files into RAPsodyBox.", this);
            }
            if (this.p_waitCopyWavFilesInPC && !this.waitUpdateFirmware)
            {
                this.loading = new Loading("Please wait for the software to save wav images files into PC.", this);
            }
            if (this.waitUpdateFirmware)
            {
                this.loading = new Loading("Please wait for the software to save the data in the device and on Extranet.", this);
            }
        }

        /// <summary>
        /// Setting Checked raises CheckedChanged when the value changes, so the delegates hear of
        /// it. The controls are touched directly, with no Invoke, so this needs the UI thread. The
        /// start button stays disabled until EnableControls(true).
        /// </summary>
        public void SetCheckBox(bool setCheckBoxWavFiles, bool setCheckBoxUpdateFirmware = false)
        {
            this.cbForceUpdateFilesWav.Checked = setCheckBoxWavFiles;
            this.cbForceUpdate.Checked = setCheckBoxUpdateFirmware;
            
            this.btnStartProcessUpdate.Enabled = false;
        }

        public void Update()
        {
            if (this.cbUpdate.Checked || this.cbForceUpdate.Checked || this.cbForceUpdateFilesWav.Checked || this.cbForceUpdateImagesAndSoundsFilesWav.Checked)
            {
                try
                {
                    // The flags are set before the process starts so that both the process and the
                    // close handler see the work as pending from the first moment.
                    this.waitCopyWavFiles = this.cbForceUpdateFilesWav.Checked;
                    this.p_waitCopyWavFilesInPC = this.cbForceUpdateImagesAndSoundsFilesWav.Checked;
                    this.waitUpdateFirmware = (this.cbForceUpdate.Checked || this.cbUpdate.Checked);

                    SetCursor(Cursors.WaitCursor);
                    this.EnableControls(false);
                    this.SetupProgressBar(0, 0, 100);
                    if (this.delegateStartUpdateProcess != null)
                        this.delegateStartUpdateProcess();

                    // Keeps the form responsive while this click handler blocks. The loop ends
                    // once the flags are cleared through the p_wait* properties, and a close
                    // attempt in the meantime is refused because the flags are still set.
                    while (this.waitCopyWavFiles || this.waitUpdateFirmware || this.p_waitCopyWavFilesInPC)
                    {
                        Application.DoEvents();
                    }

                    // Resets the bar to 0 in the 0..100 range and hides it, then gives the
                    // controls back.
                    this.SetupProgressBar(0, 0, 100);
                    SafeThread.SetVisibility(this.progressBarUpdate, false);
                    this.EnableControls(true);
                    progressBarUpdate.Refresh();
                    SetCursor(Cursors.Default);

                }
                catch (Exception ex)
                {
                    // The process did not run to its end: the waits are released, so that the
                    // form can be used and closed again, and the error is shown.
                    this.waitCopyWavFiles = this.waitUpdateFirmware = this.p_waitCopyWavFilesInPC = false;
                    this.EnableControls(true);
                    SetCursor(Cursors.Default);
                    this.UpdateStatus("The update failed: " + ex.Message);
                }
            }
            else
            {
                // Reached when no box is checked: nothing starts, and the user is asked to pick an
                // update.
                ShowMessageBoxOk msgSCE = new ShowMessageBoxOk("Do you want to check the update you want to execute.", "Update wav files/firmware", false);
                msgSCE.StartPosition = FormStartPosition.CenterParent;
                msgSCE.ShowDialog(this);
            }
        }
        private void VisiblePnlBottom(bool visible, bool forceEdit = false)
        {
            // Acts only when the visibility really changes, or when forced, so the form height is
            // not added or removed twice. The height changes by the panel's own height, 88 pixels
            // at design size.
            if ((!this.pnlUpdateStatus.Visible && visible || this.pnlUpdateStatus.Visible && !visible) || forceEdit)
            {
                if (!this.InvokeRequired)
                {
                    this.pnlUpdateStatus.Visible = visible;
                    this.Size = new Size(this.Size.Width, this.Size.Height + (visible ? (this.pnlUpdateStatus.Size.Height) : -(this.pnlUpdateStatus.Size.Height)));
                }
                else
                {
                    this.Invoke(new MethodInvoker(
                            () =>
                            {
                                this.VisiblePnlBottom(visible, false);
                            }
                        ));
                }
            }
        }

        private void cbUpdate_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            if (cb.Checked)
            {
                if (this.delegateSetCheckBoxUpdateFirmware != null)
                    this.delegateSetCheckBoxUpdateFirmware(true);

                // The two firmware boxes exclude each other: clearing cbForceUpdate raises its
                // CheckedChanged, whose else branch reports false through
                // delegateSetCheckBoxForceUpdateFirmware.
                this.cbForceUpdate.Checked = false;
                if (this.cbForceUpdate.Checked)
                {
                    if (this.delegateSetCheckBoxForceUpdateFirmware != null)
                        this.delegateSetCheckBoxForceUpdateFirmware(false);
                }
            }
            else
            {
                if (this.delegateSetCheckBoxUpdateFirmware != null)
                    this.delegateSetCheckBoxUpdateFirmware(false);
            }



        }

        private void cbForceUpdate_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = sender as CheckBox;


            if (cb.Checked)
            {
                if (this.delegateSetCheckBoxForceUpdateFirmware != null)
                    this.delegateSetCheckBoxForceUpdateFirmware(true);

                // Mirror of cbUpdate_CheckedChanged: clearing cbUpdate makes its handler report
                // false through delegateSetCheckBoxUpdateFirmware.
                this.cbUpdate.Checked = false;
                if (this.cbUpdate.Checked)
                {
                    if (this.delegateSetCheckBoxUpdateFirmware != null)
                        this.delegateSetCheckBoxUpdateFirmware(false);
                }
            }
            else
            {
                if (this.delegateSetCheckBoxForceUpdateFirmware != null)
                    this.delegateSetCheckBoxForceUpdateFirmware(false);
            }

        }

        private void cbForceUpdateFilesWav_CheckedChanged(object sender, EventArgs e)
        {
            // Forwards the box's current state on every change.
            if (this.delegateSetCheckBoxUpdateWavFiles != null)
                delegateSetCheckBoxUpdateWavFiles(this.cbForceUpdateFilesWav.Checked);
        }

        private void cbForceUpdateImagesFilesWav_CheckedChanged(object sender, EventArgs e)
        {

            if (this.delegateSetCheckBoxUpdateWavImageFiles != null)
                delegateSetCheckBoxUpdateWavImageFiles(this.cbForceUpdateImagesAndSoundsFilesWav.Checked);
        }

        private void btnStartProcessUpdate_Click(object sender, EventArgs e)
        {
            // The status panel is shown, growing the form, before Update blocks in its wait loop.
            VisiblePnlBottom(true, false);
            this.Update();
        }


        private void UpdateForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With no work pending, the close goes ahead and isDispose is told of it.
            if (this.waitUpdateFirmware == false && waitCopyWavFiles == false && this.p_waitCopyWavFilesInPC == false)
            {
                if (this.isDispose != null)
                    this.isDispose();
            }
            else
            {
                // Work is pending, so the close is cancelled and the Loading notice explains the
                // wait. The user must close again once the flags are cleared.
                e.Cancel = true;

                this.FormClose();
                if (this.waitUpdateFirmware == false && waitCopyWavFiles == false && this.p_waitCopyWavFilesInPC == false)
                {
                    if (this.isDispose != null)
                        this.isDispose();
                }
            }
        }
    }
}
