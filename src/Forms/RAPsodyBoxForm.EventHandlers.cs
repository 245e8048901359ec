/*
 * Event handlers for the RAPsodyBox main form. They start and stop a USB or Bluetooth connection,
 * switch COM port, play demo, continuous and pillar sounds, and start or stop interactive scenario
 * threads. They also keep the auto and manual compensation boxes and the mirrored airborne,
 * contact and repeat checkboxes in step, and push volume changes to the device. They share form
 * state such as selectedTab, isPlay, the wait flags, formIsClosed, Scenar and listThreads. Long
 * work (Connect, Disconnect, scenarios) runs on threads started through SafeThread. Closing paths
 * check the wait flags before calling Disconnect.
 */
using Infragistics.Win.UltraWinTabControl;
using Renci.SshNet;
using GARRALIA.SharedClasses;
using GARRALIA.SharedClasses.Enums;
using GARRALIA2xxDriverInstallation;
using DrariRel.Enums;
using DrariRel.Helpers;
using DrariRel.License;
using DrariRel.Properties;
using SharedFormsClasses.Controls;
using SharedFormsClasses.Style;
using SingletonLogger;
using Starksoft.Net.Ftp;
using System;
using System.Drawing;
using System.Globalization;
using System.Management;
using System.Windows.Forms;

namespace DrariRel.Forms
{
    public partial class RAPsodyBoxForm : Form
    {
        /// <summary>
        /// Event on connect button
        /// Initialize and connect
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            // The cursor and controls are locked before anything else. Only the "not connected"
            // branch below restores them here; the other branch hands off to the Connect thread
            // and leaves them locked.
            SetCursors(Cursors.WaitCursor);
            EnableControls(false);
            // Clearing portNameSelected and setting connectWithButton marks this as a
            // button-started connection. cbPortCom_SelectedIndexChanged tests connectWithButton
            // and skips its own reconnect while it is true.
            portNameSelected = null;
            connectWithButton = true;
            SafeThread.InvokeMethod(this, LoadUsersSettings, this.formIsClosed);
            // In USB mode, serial-port device detection decides whether to go on. In Bluetooth
            // mode connectionDeviceWithPc is not refreshed and the connection is always attempted.
            if (mode == Mode.USB)
            {
                connectionDeviceWithPc = DeviceDetection.IsDeviceConnected(DeviceFamilyType.SerialPort);
            }
            if ((mode == Mode.USB && connectionDeviceWithPc) || (mode == Mode.BLUETOOTH)) { 
                // Connect runs on its own thread, registered in listThreads as "connectThread", so
                // the UI thread stays free while the device is contacted.
                SafeThread.StartThread(Connect, true, ref listThreads, "connectThread");
            }
            else
            {
                SafeThread.ShowModalMessageBox(this, "The RAPsodyBox is not connected to PC.", "Connection failed", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                SetCursors(Cursors.Default);
                EnableControls(true);
            }
        }

        /// <summary>
        /// Event on scenario buttons
        /// </summary>
        private void BtnScenario_Click(object sender, EventArgs e)
        {
            var btnScenarios = (Button)sender;
            // Orange is the colour btnPlaySoundInteractive_Click gives the button of the scenario
            // it starts. Selecting that button again shows the stop icon; selecting any other
            // shows play.
            if (btnScenarios.BackColor == Colors.ORANGE_GENERAL)
            {
                btnPlaySoundInteractive.Image = Resources.icoStop;
                // With the flag false, the next play press takes the stop branch, unless the
                // selected button is dark blue.
                this.btnPlayInteractiveIsPlay = false;
            }
            else
            {
                btnPlaySoundInteractive.Image = Resources.icoPlay_64;
                this.btnPlayInteractiveIsPlay = true; 
            }
            ChangeSelectedScenarioButton(btnScenarios);
        }

        /// <summary>
        /// Toggles an interactive scenario. The start branch locks the compensation controls, shows
        /// the step labels, aborts any running Scenar thread and starts a new one. The stop branch
        /// unlocks the controls, resets the scenario buttons and calls ExitPlaySound.
        /// </summary>
        private void btnPlaySoundInteractive_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts when the flag says play, or when it says stop but the selected scenario
                // button is dark blue rather than orange. Any other case stops the scenario.
                if (this.btnPlayInteractiveIsPlay || (!this.btnPlayInteractiveIsPlay && buttonScenarioSelected != null && buttonScenarioSelected.BackColor == Colors.BLUE_DARK_GENERAL))
                {
                    cbAuto.Enabled = false;
                    cbManual.Enabled = false;
                    numericUpDownCompensation.Enabled = false;
                    btnSetDefaultCompensation.Enabled = false;
                    btnResetCompensation.Enabled = false;

                    lblStepTop.Visible = true;
                    lblStep.Visible = true;

                    // Cleared so the next press of this button normally stops the scenario just
                    // started.
                    this.btnPlayInteractiveIsPlay = false;
                    InitGPIO();
                    // The tree node highlighted by an earlier play goes back to its plain
                    // light-blue look and is forgotten.
                    if (selectedNodePlayed != null)
                    {
                        ChangeColorTreeNode(selectedNodePlayed, Colors.BLUE_LIGHT_GENERAL, Color.Black, FontStyle.Regular);
                        selectedNodePlayed = null; // back color begin
                    }

                    ChangeImagePlayButton();
                    btnPlaySoundInteractive.Image = Resources.icoStop;

                    this.Refresh();
                    // The previous scenario thread is aborted through SafeThread before Scenar is
                    // cleared and replaced. This way the old thread is handled before a new one is
                    // started.
                    SafeThread.AbortThread(Scenar, ref listThreads, true);
                    if (buttonScenarioSelectedPlayed != null)
                    {
                        // The previously played button returns to light blue and the new one turns
                        // orange. That orange is what BtnScenario_Click tests to choose between
                        // the stop and play icons.
                        buttonScenarioSelectedPlayed.BackColor = Colors.BLUE_LIGHT_GENERAL;
                    }
                    if (buttonScenarioSelected != null)
                    {
                        buttonScenarioSelected.BackColor = Colors.ORANGE_GENERAL; // entouré en orange image selectionné
                        buttonScenarioSelectedPlayed = buttonScenarioSelected;
                    }
                    Scenar = null;
                    // _continue is reset to true before the new scenario thread is started.
                    _continue = true;
                    // The thread gets currentScenario and the form's current Cursor packed in one
                    // object array.
                    Scenar = SafeThread.StartParameterizedThread(Scenarii, new object[] { currentScenario, Cursor}, ref listThreads, "Scenar");
                }
                else
                {
                    cbAuto.Enabled = true;
                    cbManual.Enabled = true;
                    // The compensation box and its set-default button are enabled only in manual
                    // mode, matching what cbManual_Click and cbAuto_Click set.
                    numericUpDownCompensation.Enabled = cbManual.Checked;
                    btnSetDefaultCompensation.Enabled = cbManual.Checked;
                    btnResetCompensation.Enabled = true;

                    lblStepTop.Visible = false;
                    lblStep.Visible = false;
                    this.InitLabelStep();

                    btnPlaySoundInteractive.Image = Resources.icoPlay_64;

                    ResetBackColorButtonsScenario();

                    this.Refresh();
                    buttonScenarioSelectedPlayed = null;
                    // Only NullReferenceException is caught below; any other exception from either
                    // branch propagates.
                    ExitPlaySound(false, true);
                }
            }
            catch (NullReferenceException exc)
            {
                Utils.LogMessage("Starting or stopping the scenario failed : " + exc.Message, LogLevel.ERROR);
            }
        }

        /// <summary>
        /// Event on play buttons
        /// </summary>
        private void btnPlaySound_Click(object sender, EventArgs e)
        {
            try
            {
                // True when the demo tab has a .wav node selected. It is also true when the
                // continuous tree has a .wav node selected, whatever tab is shown.
                bool demo = (selectedTab == SelectedTab.DEMO_SIGNAL && treeViewDemoSignals.SelectedNode != null && treeViewDemoSignals.SelectedNode.FullPath.Contains(".wav")) || (treeViewContinuousSignals.SelectedNode != null && treeViewContinuousSignals.SelectedNode.FullPath.Contains(".wav"));
                // Without a .wav selection, the click does nothing unless the pillar tab is
                // active.
                if (demo || (selectedTab == SelectedTab.PILLAR))
                {
                    var btnPlay = (Button)sender;
                    // True when the list has items and either the pillar label is hidden, or it
                    // shows a name other than the selected item. The name is the text after the
                    // last "- ": for "Leaks - a.wav", LastIndexOf gives 6, plus 2 is 8, giving
                    // "a.wav".
                    bool listBoxNotPlayed = this.listBoxSoundWav.Items.Count > 0 && ((this.lblSoundPlayedPillars.Visible && this.lblSoundPlayedPillars.Text != "-" && this.listBoxSoundWav.SelectedItem != null && this.listBoxSoundWav.GetItemText(this.listBoxSoundWav.SelectedItem) != this.lblSoundPlayedPillars.Text.Substring(this.lblSoundPlayedPillars.Text.LastIndexOf("- ") + 2)) || !this.lblSoundPlayedPillars.Visible);
                    // True when a node is selected and either nothing has been played, a different
                    // node was played, or playback has stopped (isPlay false).
                    bool demoNotPlayed = this.selectedNode != null && (this.selectedNodePlayed == null || (this.selectedNodePlayed != null && (!ReferenceEquals(this.selectedNode, this.selectedNodePlayed) || !isPlay)));
                    // Passive view works from the list box and also requires a path different from
                    // soundPlayed; interactive view works from the tree selection. When the test
                    // fails, the same press stops the sound instead.
                    if ((this.view == ViewMode.PASSIVE_MODE && listBoxNotPlayed && (this.CurrentSelectedSoundPath != this.soundPlayed)) || (this.view == ViewMode.INTERACTIVE_MODE && demoNotPlayed))
                    {
                        if (selectedTab == SelectedTab.DEMO_SIGNAL && treeViewDemoSignals.SelectedNode != null && treeViewDemoSignals.SelectedNode.FullPath.Contains(".wav"))
                        {
                            // PLAY DEMO SIGNAL
                            PlayWavFile(treeViewDemoSignals.SelectedNode);
                        }
                        else if (selectedTab == SelectedTab.CONTINUOUS_SIGNAL && treeViewContinuousSignals.SelectedNode != null && treeViewContinuousSignals.SelectedNode.FullPath.Contains(".wav"))
                        {
                            // PLAY CONTINUOUS SIGNAL
                            PlayWavFile(treeViewContinuousSignals.SelectedNode);
                        }
                        else if (selectedTab == SelectedTab.PILLAR)
                        {
                            // Pillar playback plays the selected file and then sends the piezo
                            // setting to the device.
                            PlayWavSound(CurrentSelectedSoundPath);
                            SendValuePiezo();
                        }
                    }
                    else
                    {
                        // Clearing soundPlayed makes the next press see a different path and play
                        // again.
                        this.soundPlayed = string.Empty;
                        ExitPlaySound(true, true);
                        InitListBox(false);
                        if (selectedTab == SelectedTab.PILLAR)
                        {
                            SafeThread.SetVisibility(lblSoundPlayedPillars, false);
                            SafeThread.SetVisibility(lblSoundPlayedPillarsTop, false);
                        }
                    }
                    // Runs after both the play and the stop paths, so the button image follows the
                    // new state.
                    ChangeImageButton();
                }
            }
            catch (Exception exc)
            {
                Utils.LogMessage("Playing or stopping the sound failed : " + exc.Message, LogLevel.ERROR);
            }
        }
        
        private void btnDisconnect_Click(object sender, EventArgs e)
        {
            if (mode == Mode.BLUETOOTH)
            {
                // The Bluetooth label is shown only in Bluetooth mode.
                this.lblBluetooth.Visible = true;
            }
            this.lblDeviceNotRegistered.Visible = false;
            // isConnectedToPC is cleared before the Disconnect thread starts. This thread is not
            // added to listThreads.
            isConnectedToPC = false;
            SafeThread.StartThread(Disconnect, true);
        }

        private void btnChangeValueCompensation_Click(object sender, EventArgs e)
        {
            this.ShowMessageBoxYesNo("Are you Sure?", "Change default value compensation", false);
            // m_dialogResult holds the answer from ShowMessageBoxYesNo and is read right after it
            // returns.
            if (m_dialogResult)
            {
                // Only on "yes" are the compensation lines trimmed and the box value written
                // through SetCompensation.
                KeepFirstCompensationLine();
                SetCompensation(this.numericUpDownCompensation.Value.ToString(), false);
            }
            // compensationAuto takes the box value whatever the answer was. cbAuto_Click later
            // copies compensationAuto into compensation and the box.
            compensationAuto = (double)this.numericUpDownCompensation.Value;
        }

        private void btnResetValueCompensation_Click(object sender, EventArgs e)
        {
            this.ShowMessageBoxYesNo("Are you Sure?", "Reset default value compensation", false);
            if (m_dialogResult)
            {
                // GetCompensation(true) runs before this.compensation is read and passed to
                // SetCompensation with true.
                GetCompensation(true);
                SetCompensation(this.compensation.ToString(), true);
            }
        }

        private void btnZoomSignal_Click(object sender, EventArgs e)
        {
            // The tagged zoom button may not exist, so it is checked for null. The sender's image
            // is set through SafeThread.SetImage.
            Button btnZoom = GetImageButton(TagButtons.ZOOM);
            if (btnZoom != null)
            {
                btnZoom.Image = Resources.icoZoomSelected;
            }
            Button btn = (Button)sender;
            SafeThread.SetImage(btn, Resources.icoZoomSelected);
            ZoomSignalImage();
        }

        private void btnPillars_Click(object sender, EventArgs e)
        {
            Button btnPillars = (Button)sender;
            ModifyCurrentPillars(btnPillars);
        }

        private void cbManual_Click(object sender, EventArgs e)
        {
            // cbAuto always ends up as the opposite of cbManual. When manual is unticked, auto is
            // ticked, so the cbAuto_Click call in the else branch takes its checked branch and
            // does not call back here.
            this.cbAuto.Checked = !cbManual.Checked;
            // Enabled before the branch test. In the unticked case cbAuto_Click disables the box
            // again.
            this.numericUpDownCompensation.Enabled = true;
            if (this.cbManual.Checked)
            {
                btnSetDefaultCompensation.Enabled = true;
                // In manual mode, compensation follows the box value, converted from decimal to
                // double with en-US culture.
                if (Convert.ToDouble(numericUpDownCompensation.Value, new CultureInfo("en-US")) != this.compensation)
                {
                    this.compensation = Convert.ToDouble(numericUpDownCompensation.Value, new CultureInfo("en-US"));
                }
            }
            else
            {
                // Unticking manual ticks auto, so auto's rule and value apply.
                cbAuto_Click(sender, e);
            }
        }

        private void cbAirborneInteractive_Click(object sender, EventArgs e)
        {
            // The airborne checkbox on each of the three tabs is mirrored from the clicked one.
            // Setting Checked in code does not raise Click, so the mirrored boxes do not re-enter
            // these handlers. The clicked box and the AIRBORNE mode are then sent through
            // SendValuePiezo.
            this.cbAirborneDemo.Checked = cbAirborneInteractive.Checked;
            this.cbAirborneContinuous.Checked = cbAirborneInteractive.Checked;
            SendValuePiezo(this.cbAirborneInteractive, MeasuringMode.AIRBORNE);
        }

        private void cbAirborneDemo_Click(object sender, EventArgs e)
        {
            this.cbAirborneContinuous.Checked = cbAirborneDemo.Checked;
            this.cbAirborneInteractive.Checked = cbAirborneDemo.Checked;
            SendValuePiezo(this.cbAirborneDemo, MeasuringMode.AIRBORNE);
        }

        private void cbAirborneContinuous_Click(object sender, EventArgs e)
        {
            this.cbAirborneDemo.Checked = cbAirborneContinuous.Checked;
            this.cbAirborneInteractive.Checked = cbAirborneContinuous.Checked;
            SendValuePiezo(this.cbAirborneContinuous, MeasuringMode.AIRBORNE);
        }

        private void cbContactInteractive_Click(object sender, EventArgs e)
        {
            // Same mirroring for the three contact checkboxes, with the CONTACT mode sent to
            // SendValuePiezo.
            this.cbContactDemo.Checked = cbContactInteractive.Checked;
            this.cbContactContinuous.Checked = cbContactInteractive.Checked;
            SendValuePiezo(this.cbContactInteractive, MeasuringMode.CONTACT);
        }

        private void cbContactDemo_Click(object sender, EventArgs e)
        {
            this.cbContactContinuous.Checked = cbContactDemo.Checked;
            this.cbContactInteractive.Checked = cbContactDemo.Checked;
            SendValuePiezo(this.cbContactDemo, MeasuringMode.CONTACT);
        }

        private void cbContactContinuous_Click(object sender, EventArgs e)
        {
            this.cbContactDemo.Checked = cbContactContinuous.Checked;
            this.cbContactInteractive.Checked = cbContactContinuous.Checked;
            SendValuePiezo(this.cbContactContinuous, MeasuringMode.CONTACT);
        }

        private void cbRepeatLoop_Click(object sender, EventArgs e)
        {
            // The repeat checkboxes of the interactive, demo and continuous tabs are kept equal.
            // Nothing is sent to the device here.
            this.cbRepeatContinuous.Checked = cbRepeatLoop.Checked;
            this.cbRepeatDemo.Checked = cbRepeatLoop.Checked;
        }

        private void cbRepeatDemo_Click(object sender, EventArgs e)
        {
            this.cbRepeatContinuous.Checked = cbRepeatDemo.Checked;
            this.cbRepeatLoop.Checked = cbRepeatDemo.Checked;
        }

        private void cbRepeatContinuous_Click(object sender, EventArgs e)
        {
            this.cbRepeatDemo.Checked = cbRepeatContinuous.Checked;
            this.cbRepeatLoop.Checked = cbRepeatContinuous.Checked;
        }

        private void cbAuto_Click(object sender, EventArgs e)
        {
            // cbManual always ends up as the opposite of cbAuto. When auto is unticked,
            // cbManual_Click runs its checked branch and re-enables the box.
            this.cbManual.Checked = !cbAuto.Checked;
            this.numericUpDownCompensation.Enabled = false;
            if (this.cbAuto.Checked)
            {
                this.numericUpDownCompensation.Enabled = false;
                btnSetDefaultCompensation.Enabled = false;
                // Auto mode restores compensation from compensationAuto. For example, if
                // compensationAuto is 3.5 and the box shows 2, the box is set to 3.5. When not
                // playing, its ValueChanged handler then writes 3.5 back into compensation.
                this.compensation = this.compensationAuto;
                if (Convert.ToDouble(numericUpDownCompensation.Value, new CultureInfo("en-US")) != this.compensation)
                {
                    // Setting Value outside the box's Minimum..Maximum range throws
                    // ArgumentOutOfRangeException. Setting it also raises
                    // numericUpDownCompensation_ValueChanged.
                    this.numericUpDownCompensation.Value = (decimal)this.compensation;
                }
            }
            else
            {
                // Unticking auto ticks manual, so the value becomes editable again.
                cbManual_Click(sender, e);
            }
        }

        private void USBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            InitModeConnection(Mode.USB);
        }

        private void bluetoothToolStripMenuItem_Click(object sender, EventArgs e)
        {
            InitModeConnection(Mode.BLUETOOTH);
        }
             
        private void passiveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ModifyViewMode(ViewMode.PASSIVE_MODE);
        }

        private void interactiveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ModifyViewMode(ViewMode.INTERACTIVE_MODE);
        }        

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The previous About form is reset before a new one is shown modally, centred on this
            // form.
            ResetForm(aboutForm);
            aboutForm = new AboutForm();
            aboutForm.StartPosition = FormStartPosition.CenterParent;
            aboutForm.ShowDialog(this);
        }

        private void updateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // NetworkConnectionStatus is called before isPCConnectedToInternet is read. When
            // online but a wav copy or firmware update is pending, the click does nothing and
            // shows no message.
            NetworkConnectionStatus();
            if (!waitCopyWavFiles && !waitUpdateFirmware && isPCConnectedToInternet)
            {
                ThreadedSoftwareUpdateCheck(false);
            }
            else if (!isPCConnectedToInternet)
            {
                ShowMessageBoxOK("You don't have access to the Internet connection, you can't update the software.", "Internet connection error", false);
            }
        }

        private void updateFirmwareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Firmware update is offered only while connected in USB mode.
            if (isConnected && mode == Mode.USB)
            {
                InitUpdateForm();
            }
            else
            {
                ShowMessageBoxOK("Please connect to update (mode USB).", "Check for updates", false);
            }
        }
        
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // When no firmware update, wav copy, FTP wav update or decompression is pending, the
            // form disconnects and closes at once. Close raises RAPsodyBoxForm_FormClosing, which
            // runs the same checks and calls Disconnect again.
            if (!waitUpdateFirmware && !waitCopyWavFiles && !Utils.WaitUpdateWavFilesFtpServer && !Utils.p_waitDecompress)
            {
                this.formIsClosed = true;
                Disconnect();
                Close();
            }
            else
            {
                // FormClose runs first and the flags are tested again afterwards. If a task is
                // still pending, this handler does not call Close, but formIsClosed stays true.
                FormClose();
                this.formIsClosed = true;
                if (!waitUpdateFirmware && !waitCopyWavFiles && !Utils.WaitUpdateWavFilesFtpServer && !Utils.p_waitDecompress)
                {
                    Disconnect();
                    Close();
                }
            }
        }

        private void licenceFormToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Controls stay locked while the license dialog is open.
                SetCursors(Cursors.WaitCursor);
                EnableControls(false);
                LicenceForm licenceForm = new LicenceForm();
                licenceForm.EnableVisibleControls();
                // License values are passed in this order: serial number, hardware code, user
                // name, company, update number as text.
                licenceForm.AddLicenseValues(new string[] { LicenseLogic.p_SerialNumber, LicenseLogic.p_HardwareCode,
                    LicenseLogic.p_Username, LicenseLogic.p_Company, LicenseLogic.p_UpdateLicenceNumber.ToString() });
                licenceForm.StartPosition = FormStartPosition.CenterParent;
                DialogResult result = licenceForm.ShowDialog();
            }
            finally
            {
                // Controls are unlocked only when no long task is pending, so a running update
                // keeps them locked after the dialog closes.
                if (!waitUpdateFirmware && !waitCopyWavFiles && !Utils.WaitUpdateWavFilesFtpServer && !Utils.p_waitDecompress)
                {
                    EnableControls(true);
                    SetCursors(Cursors.Default);
                }
            }
        }

        private void treeView_KeyUp(object sender, KeyEventArgs e)
        {
            TreeNode nodeSelected = GetTreeNodeSelected();
            // With keyboard navigation the old node keeps its highlight unless it is cleared here.
            // It is cleared only when the selection moved to another node.
            if (selectedNode != null && !ReferenceEquals(selectedNode, nodeSelected))
            {
                selectedNode.BackColor = Color.Transparent;
            }
            ModifyNodeSelected(nodeSelected, true);
        }

        private void treeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            this.ModifyNodeSelected(e.Node, true);
        }

        private void listBoxSoundWav_MouseClick(object sender, MouseEventArgs e)
        {
            // The selected list item goes to SelectInFile, then both list boxes are repainted to
            // show the new state.
            SelectInFile(this.listBoxSoundWav.SelectedItem, true);
            this.listBoxScenarios.Refresh();
            this.listBoxSoundWav.Refresh();
        }

        private void treeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Only nodes whose text contains ".wav" play on double-click; folder nodes are
            // ignored.
            if (e.Node.Text.Contains(".wav"))
            {
                PlayWavFile(e.Node);               
            }
        }

        private void btnPillars_MouseEnter(object sender, EventArgs e)
        {
            Button btnPillars = (Button)sender;
            // The tooltip shows the name of the pillar behind the hovered button.
            // GetAndSetPillarSelected is called with false.
            InitToolTip(btnPillars, ClassUtils.GetNamePillar(GetAndSetPillarSelected(btnPillars, false)));
            ModifyImagePillars(btnPillars, true, false);
        }

        private void btnPillars_MouseLeave(object sender, EventArgs e)
        {
            Button btnPillars = (Button)sender;
            ModifyImagePillars(btnPillars, false, false);
        }

        /// <summary>
        /// Event Mouse Enter controls (Buttons)
        /// </summary>
        private void btn_MouseEnter(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            // Action buttons get an empty tooltip text before their hover image is set.
            InitToolTip(btn, "");
            ModifyImagesActions(btn, true);
        }

        /// <summary>
        /// That event off Mouse Leave (Buttons)
        /// </summary>
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            ModifyImagesActions(btn, false);
        }

        /// <summary>
        /// That event off Select Index Changed in COM Port (ComboBox)
        /// </summary>
        private void cbPortCom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The port change matters only while connected. Otherwise the new selection is simply
            // kept in the combo box.
            if(isConnected){
                bool portNameSame = false;
                // portNameSame is true when the serial link already uses the port just selected.
                if(isConnected && m_serialCommunication != null && m_serialCommunication.p_PortName != null && m_serialCommunication.p_PortName == cbPortCom.SelectedItem.ToString())
                {
                    portNameSame = true;
                }
                // No reconnect when the change came from the connect button or the port did not
                // change.
                if (!connectWithButton && !portNameSame)
                {
                    // portNameSelected is set before LoadUsersSettings and again after Disconnect,
                    // so it holds the combo text when Connect starts.
                    this.portNameSelected = this.cbPortCom.Text;
                    if (!this.initForm)
                    {
                        SafeThread.InvokeMethod(this, LoadUsersSettings, this.formIsClosed);
                    }
                    Disconnect();
                    // The view returns to the Connection tab, and a fresh device info object
                    // replaces the old one before reconnecting.
                    this.ultraTabGeneral.SelectedTab = this.ultraTabGeneral.Tabs[this.ultraTabPageConnection.Tab.Key.ToString()];
                    this.m_deviceInfo = new GARRALIADeviceInfo();
                    this.portNameSelected = this.cbPortCom.Text;
                    // The reconnect thread starts only when no connection is already pending and
                    // the form is not initialising.
                    if (!this.waitConnection && !this.initForm)
                    {
                        SafeThread.StartThread(Connect, true, ref listThreads, "connectThread");
                    }
                }
            }
        }

        /// <summary>
        /// Event on click in COM Port (ComboBox)
        /// </summary>
        private void cbPortCom_Click(object sender, EventArgs e)
        {
            // The port list is rebuilt on every click of the combo box, on its own thread through
            // SafeThread.InvokeMethod.
            SafeThread.InvokeMethod(cbPortCom, PopulateCbPortCom);
        }

        private void RAPsodyBoxForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                this.formIsClosed = true;
                // With no long task pending, the close goes ahead after Disconnect.
                if (!waitUpdateFirmware && !waitCopyWavFiles && !Utils.WaitUpdateWavFilesFtpServer && !Utils.p_waitDecompress)
                {
                    Disconnect();
                }
                else
                {
                    // While a task is pending, the close is cancelled and FormClose runs. If the
                    // task has ended by then, Disconnect runs, but e.Cancel stays true, so this
                    // close attempt leaves the form open.
                    e.Cancel = true;
                    FormClose();
                    if (!waitUpdateFirmware && !waitCopyWavFiles && !Utils.WaitUpdateWavFilesFtpServer && !Utils.p_waitDecompress)
                    {
                        Disconnect();
                    }
                }
            }
            catch (Exception)
            {
            }
        }        

        private void maskedTBVolume_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the Return key applies the typed volume.
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                // The track bar is chosen by tab: demo, continuous, or otherwise the pillar bar.
                Infragistics.Win.UltraWinEditors.UltraTrackBar ultraTrackBar = selectedTab == SelectedTab.DEMO_SIGNAL ? ultraTrackBarDemo : selectedTab == SelectedTab.CONTINUOUS_SIGNAL ? ultraTrackBarContinuous : ultraTrackBarPillars;
                MaskedTextBox mskTBox = (MaskedTextBox)sender;
                if (mskTBox.Text != String.Empty)
                {
                    // Values from 0 to 100 are applied; anything else, for example 150, restores
                    // the text from the track bar.
                    int volumeIn = int.Parse(mskTBox.Text);
                    if (volumeIn <= 100 && volumeIn >= 0)
                    {
                        // With changeValueUltraTrackBar false, setting ultraTrackBar.Value does
                        // not send the volume through ultraTrackBar_ValueChanged. SendVolume is
                        // called once, explicitly, and the flag is set back to true afterwards.
                        this.changeValueUltraTrackBar = false;
                        ChangeValueUltraTrackBar(volumeIn);
                        ultraTrackBar.Value = volumeIn;
                        SendVolume(volumeIn, true);
                    }
                    else
                    {
                        mskTBox.Text = ultraTrackBar.Value.ToString();
                    }
                    this.changeValueUltraTrackBar = true;
                }
                else
                {
                    // Empty text is replaced with the track bar's current value.
                    mskTBox.Text = ultraTrackBar.Value.ToString();
                }
            }
        }

        private void ultraTabGeneral_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // Tab changes during a disconnect, wav copy or firmware update leave selectedTab and
            // the playback state unchanged.
            if (!this.waitDisconnect && !this.waitCopyWavFiles && !this.waitUpdateFirmware)
            {
                // The old tab is kept so the code below can tell when the user is leaving the
                // interactive sequence tab.
                SelectedTab previousTab = selectedTab;

                if (ultraTabGeneral.SelectedTab != null)
                {
                    // Each tab is recognised by comparing its TabPage reference with the page
                    // found by that tab's key.
                    if (ReferenceEquals(ultraTabGeneral.SelectedTab.TabPage, ultraTabGeneral.Tabs[this.ultraTabPageDemoSignals.Tab.Key.ToString()].TabPage))
                    {
                        selectedTab = SelectedTab.DEMO_SIGNAL;                        
                        DisplayFirstInformationOfTreeview(this.treeViewDemoSignals);
                    }
                    else if (ReferenceEquals(ultraTabGeneral.SelectedTab.TabPage, ultraTabGeneral.Tabs[this.ultraTabPageContinuousSignals.Tab.Key.ToString()].TabPage))
                    {
                        selectedTab = SelectedTab.CONTINUOUS_SIGNAL;
                        DisplayFirstInformationOfTreeview(this.treeViewContinuousSignals);
                    }
                    else if (ReferenceEquals(ultraTabGeneral.SelectedTab.TabPage, ultraTabGeneral.Tabs[this.ultraTabPageConnection.Tab.Key.ToString()].TabPage))
                    {
                        selectedTab = SelectedTab.CONNECTION;
                    }
                    else if (ReferenceEquals(ultraTabGeneral.SelectedTab.TabPage, ultraTabGeneral.Tabs[this.ultraTabPageInteractiveSequence.Tab.Key.ToString()].TabPage))
                    {
                        selectedTab = SelectedTab.INTERACTIVE_SEQUENCE;
                        // Entering the interactive tab selects the first scenario button, if there
                        // is one.
                        if (flpButtonsScenarios.Controls.Count > 0)
                        {
                            // Select the first scenario button
                            ChangeSelectedScenarioButton((Button)this.flpButtonsScenarios.Controls[0]);
                        }
                    }
                    else if (ReferenceEquals(ultraTabGeneral.SelectedTab.TabPage, ultraTabGeneral.Tabs[this.ultraTabPage_Pillars.Tab.Key.ToString()].TabPage))
                    {
                        selectedTab = SelectedTab.PILLAR;
                        // The pillar tab always opens on the leaks pillar button.
                        ModifyCurrentPillars(btnLeaksPillar);
                    }
                }

                // The scenario thread is aborted on every handled tab change. currentScenario
                // survives only when the new tab is the interactive one.
                SafeThread.AbortThread(Scenar, ref listThreads, true);
                currentScenario = selectedTab != SelectedTab.INTERACTIVE_SEQUENCE ? null : currentScenario;

                // Leaving the interactive tab restores what the stop branch of
                // btnPlaySoundInteractive_Click restores. It also exits the GPIO set up by
                // InitGPIO in the start branch and sends the stored volume again.
                if (!waitDisconnect && !formIsClosed && previousTab == SelectedTab.INTERACTIVE_SEQUENCE)
                {
                    cbAuto.Enabled = true;
                    cbManual.Enabled = true;
                    numericUpDownCompensation.Enabled = cbManual.Checked;
                    btnSetDefaultCompensation.Enabled = cbManual.Checked;
                    btnResetCompensation.Enabled = true;

                    btnPlaySoundInteractive.Image = Resources.icoPlay_64;
                    // ExitPlaySound may run twice here: once when no node is selected and once
                    // more when isPlay is still true.
                    if (selectedNode == null)
                    {
                        ExitPlaySound(false, true);
                    }
                    lblStepTop.Visible = false;
                    lblStep.Visible = false;
                    ExitGPIO();
                    if (isPlay)
                    {
                        ExitPlaySound(false, true);
                    }
                    this.SendVolume(this.volume, true);
                    if (buttonScenarioSelected != null)
                    {
                        buttonScenarioSelected.BackColor = Colors.BLUE_LIGHT_GENERAL;
                    }
                    if (buttonScenarioSelectedPlayed != null)
                    {
                        buttonScenarioSelectedPlayed.BackColor = Colors.BLUE_LIGHT_GENERAL;
                    }
                }
            }
        }

        private void ultraTrackBar_ValueChanged(object sender, EventArgs e)
        {
            // Volume is sent only when the change did not come from code that cleared
            // changeValueUltraTrackBar and the value differs from this.volume. The three volume
            // text boxes are then kept equal to it.
            if (this.changeValueUltraTrackBar && this.volume != ((Infragistics.Win.UltraWinEditors.UltraTrackBar)(sender)).Value)
            {
                this.volume = ((Infragistics.Win.UltraWinEditors.UltraTrackBar)(sender)).Value;
                this.SendVolume(this.volume, true);
                this.maskedTBVolumeDemo.Text = this.volume.ToString();
                this.maskedTBVolumeContinuous.Text = this.volume.ToString();
                this.maskedTBVolumePillars.Text = this.volume.ToString();
                this.ChangeValueUltraTrackBar(-1);
            }
        }

        private void numericUpDownCompensation_ValueChanged(object sender, EventArgs e)
        {
            // While playing, compensation does not follow the box, so a running playback keeps the
            // value it started with.
            if (!isPlay)
            {
                this.compensation = (double)this.numericUpDownCompensation.Value;
            }
        }
        
        private void picSignal_VisibleChanged(object sender, EventArgs e)
        {
            // The zoom button follows the visibility of its signal picture. The demo one is left
            // alone while a connection is pending.
            if (selectedTab == SelectedTab.CONTINUOUS_SIGNAL)
            {
                this.btnZoomSignalContinuous.Enabled = this.picSignalContinuous.Visible;
            }
            else if (selectedTab == SelectedTab.DEMO_SIGNAL && !waitConnection)
            {
                this.btnZoomSignalDemo.Enabled = this.picSignalDemo.Visible;
            }
        }

        private void btnPlaySoundDemo_Paint(object sender, PaintEventArgs e)
        {
            // The repeat checkbox is disabled only while a sound is playing and tabPlay equals the
            // shown tab. For example, with playback started on the demo tab and demo shown, it is
            // disabled; on any other shown tab it is enabled.
            if (!waitConnection)
            {
                SafeThread.SetEnability(this.cbRepeatDemo, !this.isPlay || this.tabPlay != this.selectedTab);
            }
        }

        private void btnPlaySoundContinuous_Paint(object sender, PaintEventArgs e)
        {
            if (!waitConnection)
            {
                SafeThread.SetEnability(this.cbRepeatContinuous, !this.isPlay || this.tabPlay != this.selectedTab);
            }
        }

        private void btnPlaySoundInteractive_Paint(object sender, PaintEventArgs e)
        {
            if (!waitConnection)
            {
                SafeThread.SetEnability(this.cbRepeatLoop, !this.isPlay || this.tabPlay != this.selectedTab);
            }
        }

        /// <summary>
        /// Enables or disables tabs different connection tab
        /// </summary>
        /// <param name="enable"></param>
        private void EnableTabInUltraTabGeneral(bool enable, UltraTab tab)
        {
            // Called from a worker thread, the method re-posts itself to the UI thread with
            // BeginInvoke and returns before the tabs change. The Connection tab and the given tab
            // keep their state; every other tab gets the enable value.
            if (!this.InvokeRequired)
            {
                for (var i = 0; i < this.ultraTabGeneral.Tabs.Count; i++)
                {
                    if (!ReferenceEquals(this.ultraTabGeneral.Tabs[i], this.ultraTabPageConnection.Tab) &&
                        !ReferenceEquals(this.ultraTabGeneral.Tabs[i], tab))
                    {
                        this.ultraTabGeneral.Tabs[i].Enabled = enable;
                    }
                }
            }
            else
            {
                this.BeginInvoke(new MethodInvoker(() => this.EnableTabInUltraTabGeneral(enable, tab)));
            }
        }

        private void picLoading_VisibleChanged(object sender, EventArgs e)
        {
            // Showing the loading picture turns the connection label into a green detection
            // message. Hiding it changes nothing here.
            if (this.picLoading.Visible)
            {
                VisibleLabelIsConnected(true);
                SafeThread.SetText(lblIsConnected, "Detection of RAPsodyBox ");
                SafeThread.SetForeColor(lblIsConnected, Color.Green);
            }
        }
    }
}
