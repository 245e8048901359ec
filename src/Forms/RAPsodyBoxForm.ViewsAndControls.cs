/*
 * Keeps the RAPsodyBox form's views and controls in step with the chosen view mode, connection
 * mode and selected sound. The pillar description reader finds the selected sound's entry in the
 * embedded DescriptionDemo resource or in a per-equipment DescriptionDemo.txt. It turns the
 * entry's field lines into label texts and sets totalPiezo from the sensor type. Each Enable*
 * method reposts itself with BeginInvoke when called off the UI thread, and EnableControls and
 * EnableAllControls fan out to them. The port helpers fill cbPortCom without duplicates and select
 * a port while its change handler is detached.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using GARRALIA.SharedClasses;
using GARRALIA.SharedClasses.Helpers;
using GARRALIA270Updater.RAPSODY;
using DrariRel.Enums;
using DrariRel.Forms;
using DrariRel.Helpers;
using SharedFormsClasses.Controls;
using SharedFormsClasses.Style;
using Infragistics.Win.Misc;
using DrariRel.Properties;

#endregion

namespace DrariRel.Forms
{
    /// <summary>
    /// Form for the GARRALIA RAPsodyBox program.
    /// </summary>
    public partial class RAPsodyBoxForm : Form
    {

        #region Methods

        /// <summary>
        /// Fills the pillar description labels for the sound selected in listBoxSoundWav, and sets
        /// the add/edit description button and totalPiezo. Any exception is logged, not rethrown,
        /// so a failure part way can leave the labels partly updated.
        /// </summary>
        private void GetDescriptionSoundFilePillars()
        {
            try
            {
                bool soundWithDescriptionFiles = false;
                string soundFilenameSelected =
                    listBoxSoundWav.GetItemText(listBoxSoundWav.SelectedItem).Replace(".wav", string.Empty);
                // Built-in sounds are looked up by file name, without ".wav", on an entry's
                // "_begin_ <name>" line of the embedded DescriptionDemo resource. The add/edit
                // button is hidden for them.
                string lines = Properties.Resources.DescriptionDemo.Replace("\r", string.Empty);
                // The trailing "\n" makes the match exact, so an entry "_begin_ abc2" is not found
                // when the selected name is "abc".
                int index = lines.IndexOf("_begin_ " + soundFilenameSelected + "\n");
                string specificLines = string.Empty;
                // Not a built-in sound, so the per-equipment custom description file is searched
                // instead, and the button stays visible so a description can be added or edited.
                if (index == -1)
                {
                    soundWithDescriptionFiles = true;
                    lines = string.Empty;
                    // The path joins the app's storage folder, RAPSODYBOX_PUBLIC_CUSTOM and the
                    // equipment number shown in txtTopEquipmentNumber, so each equipment number
                    // has its own description file.
                    string filePath = GARRALIA.SharedClasses.Helpers.General.GetSaveStorageFolder(Helpers.Utils.APP_NAME) +
                                      RAPSODYBOX_PUBLIC_CUSTOM + txtTopEquipmentNumber.Text + @"\DescriptionDemo.txt";
                    GetContentFile(filePath, ref lines);
                    // In the custom file an entry is found by the selected sound's full path, with
                    // each "\ " turned into a plain space before searching.
                    index = lines.IndexOf(CurrentSelectedSoundPath.Replace(@"\ ", " "));
                    btnAddDescription.Visible = true;

                    // The button text says whether an entry for this sound already exists in the
                    // custom file.
                    if (index == -1)
                    {
                        btnAddDescription.Text = "Add description";
                    }
                    else
                    {
                        btnAddDescription.Text = "Edit description";
                    }
                }
                else
                {
                    btnAddDescription.Text = "Add description";
                    btnAddDescription.Visible = false;
                }

                // Keeps the text from the entry's start up to the first "_end" after it; if no
                // "_end" follows, the rest of the text is kept.
                if (index != -1)
                {
                    specificLines = lines.Substring(index);
                    index = specificLines.IndexOf("_end");
                    if (index != -1)
                    {
                        specificLines = specificLines.Substring(0, index);

                    }
                }

                // A non-empty slice means an entry was found. The part before "SENSOR TYPE:" is
                // dropped so the tag sequence starts at that line. Without that marker, parsing
                // starts at the entry's first line.
                if (specificLines != string.Empty)
                {
                    string sensorType = "SENSOR TYPE:";
                    index = specificLines.IndexOf(sensorType);
                    if (index != -1)
                    {
                        specificLines = specificLines.Substring(index);
                    }

                    // Maps each tag to the value parsed from its line. Tags with no line left get
                    // no entry.
                    Dictionary<TagDescriptionFilePillar, string> listTag = new Dictionary<TagDescriptionFilePillar, string>();
                    List<TagDescriptionFilePillar> list =
                        Enum.GetValues(typeof(TagDescriptionFilePillar)).Cast<TagDescriptionFilePillar>().ToList();
                    int tagIndex = 0;
                    // Each line becomes the value of the next TagDescriptionFilePillar in enum
                    // declaration order. The field lines of an entry must therefore follow that
                    // order, starting at SENSOR TYPE. The loop stops once no line break remains,
                    // so a last line with no trailing newline is not read, or after the last tag.
                    while ((specificLines.Contains("\n") || specificLines.Contains("\r")) &&
                           specificLines != "_" && tagIndex < list.Count)
                    {
                        TagDescriptionFilePillar tagDescriptionFile = list[tagIndex];
                        tagIndex++;
                        // If the remaining text holds a "\r" but no "\n", the line is read as
                        // empty and the text is not advanced. The remaining tags then get empty
                        // values until the tag list runs out.
                        index = specificLines.IndexOf("\n");
                        string lineDescription = string.Empty;
                        if (index != -1)
                        {
                            lineDescription = specificLines.Substring(0, index).Replace("\r", string.Empty);
                        }

                        index = lineDescription.IndexOf(":");
                        if (index != -1)
                        {
                            // Skips the colon and the one space after it, so "SENSOR TYPE:
                            // contact" gives "contact" and a line ending in the colon gives an
                            // empty value. A line without a colon is kept whole.
                            lineDescription = lineDescription.Substring(Math.Min(lineDescription.IndexOf(":") + 2, lineDescription.Length));
                        }

                        if (!listTag.ContainsKey(tagDescriptionFile))
                        {
                            listTag.Add(tagDescriptionFile, lineDescription);
                        }

                        // Drops the line just read so the next pass starts on the following line.
                        index = specificLines.IndexOf("\n");
                        if (index != -1)
                        {
                            specificLines = specificLines.Substring(index + 1);
                        }
                    }

                    // SetTextLabel matches each label in the pillar description group by its Tag.
                    // A label whose tag got no parsed value keeps its current text.
                    List<Label> labels = new List<Label>();
                    labels = GetListLabelsInGroupBoxInfosFileWavByTab(SelectedTab.PILLAR, gbDescriptionWavPillars);
                    for (int i = 0; i < labels.Count; i++)
                    {
                        SetTextLabel(labels[i], listTag);
                    }

                    // Repaints so the new label texts show before the sensor type is read back
                    // from its label.
                    Refresh();
                    // The sensor type text is lower-cased here, so the checks below ignore case.
                    // The output label repeats it as shown.
                    string currentSensorType = lblSensorTypePillars.Text.ToLower();
                    lblOutputPillars.Text = lblSensorTypePillars.Text;

                    // A text holding both "airborne" and "contact" gives 51, one holding only
                    // "contact" gives 34, and anything else gives 17. "airborne" alone and an
                    // empty text both fall into the last case.
                    totalPiezo = currentSensorType.Contains("airborne") && currentSensorType.Contains("contact")
                        ? 51
                        : currentSensorType.Contains("contact")
                            ? 34
                            : 17;

                    if (totalPiezo == 0 && lblOutputPillars.Text != string.Empty &&
                        lblOutputPillars.Text != "-")
                    {
                        totalPiezo = 51;
                    }
                }
                else
                {
                    // No entry was found, so the button is shown for adding one, the description
                    // labels are cleared and the output shows "-".
                    btnAddDescription.Visible = true;
                    ClearGbDescriptionWav(gbDescriptionWavPillars);
                    lblOutputPillars.Text = "-";
                }
            }
            catch (Exception exc)
            {
                Helpers.Utils.LogMessage("Reading the description of the sound failed : " + exc.Message, GARRALIA.SharedClasses.Enums.LogLevel.ERROR);
            }
        }

        /// <summary>
        /// Sets the label's text to the value whose key equals its Tag, unboxed as
        /// TagDescriptionFilePillar. A Tag that is not a boxed TagDescriptionFilePillar makes the
        /// cast throw. With no matching key the text is left unchanged. The scan stops at the first
        /// match.
        /// </summary>
        private void SetTextLabel(Label label, Dictionary<TagDescriptionFilePillar, string> list)
        {
            bool found = false;
            for (int i = 0; i < list.Count && found == false; i++)
            {
                if ((TagDescriptionFilePillar)label.Tag == list.Keys.ElementAt(i))
                {
                    label.Text = list.Values.ElementAt(i);
                    found = true;
                }
            }
        }

        /// <summary>
        /// Create the GARRALIA RAPsodyBox SSH communication class and subscribe to events.
        /// </summary>
        private void InitRAPsodyboxSSHCommunication()
        {
            // Creates the SSH communication object and points its three callbacks at this form.
            // When it reports a connection with a nonzero equipment number, the number is shown.
            // Any exception is rethrown as a new Exception carrying only the original message.
            try
            {
                m_rapsodyBoxSSHCommunication = new GARRALIARapsodyCommunicationSSH(true, true);
                m_rapsodyBoxSSHCommunication.delegateClickSelectButton = ClickSelectButtonChanged;
                m_rapsodyBoxSSHCommunication.delegateUpdateMsgSSHConsole = UpdateMessageSSH;
                m_rapsodyBoxSSHCommunication.delegateShowMessageBox = ShowMessageBox;

                // The device info is taken once, right after construction, and kept in
                // m_deviceInfo.
                m_deviceInfo = m_rapsodyBoxSSHCommunication.p_deviceInfo;

                if ((m_rapsodyBoxSSHCommunication.p_IsConnected) && m_deviceInfo != null &&
                    m_deviceInfo.p_EquipmentNr != 0)
                {
                    // A zero equipment number counts as unknown and leaves the text box and panel
                    // unchanged.
                    SafeThread.SetText(txtTopEquipmentNumber, m_deviceInfo.p_EquipmentNr.ToString());
                    SafeThread.SetVisibility(pnlEqNumber, true);
                }
            }
            catch(Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Callback for the SSH class. Its messages are dropped while waitDetection is true;
        /// otherwise they show as a modal info box owned by this form.
        /// </summary>
        private void ShowMessageBox(string message)
        {
            if (waitDetection == false)
            {
                SafeThread.ShowModalMessageBox(this, message, "Info", MessageBoxButtons.OK,
                      MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Create the GARRALIA RAPsodyBox serial class and subscribe to events.
        /// </summary>
        private void InitRAPsodyBoxSerialClass()
        {
            m_serialCommunication = new RAPsodyboxSerialCommunication(1000, 1000);
            // delegateClickSelectButton and delegateSendResult are static, so they are assigned
            // rather than added to: a second call replaces the handler instead of doubling it.
            // delegateApplicationDoEvent belongs to this instance only.
            RAPsodyboxSerialCommunication.delegateClickSelectButton = ClickSelectButtonChanged;
            m_serialCommunication.delegateApplicationDoEvent += ApplicationDoEventDelegate;
            RAPsodyboxSerialCommunication.delegateSendResult = ReceiveResult;
        }

        /// <summary>
        /// Lets the user pick one or more files and returns their full paths, or an empty list if
        /// the dialog is cancelled. FilterIndex is 1-based, so 2 preselects the "All files" filter.
        /// </summary>
        private List<string> FileSelected()
        {
            List<string> filePaths = new List<string>();
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Multiselect = true;
                openFileDialog.InitialDirectory = @"c:\Document\";
                openFileDialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                openFileDialog.FilterIndex = 2;
                openFileDialog.RestoreDirectory = true;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    filePaths = new List<string>(openFileDialog.FileNames);
                }
            }

            return filePaths;
        }

        /// <summary>
        /// The pillar action panel is always shown. The wav-specific controls follow
        /// listBoxWavSelected, and the "sound played" labels also need isPlay to be true.
        /// </summary>
        private void VisiblePnlActionsPillars(bool listBoxWavSelected)
        {
            pnlActionsPillars.Visible = true;
            gbInfosFileWavPillars.Visible = listBoxWavSelected;
            btnPlaySoundPillars.Enabled = listBoxWavSelected;
            btnZoomSignalPillars.Enabled = listBoxWavSelected;
            lblSoundPlayedPillarsTop.Visible = listBoxWavSelected && isPlay;
            lblSoundPlayedPillars.Visible = listBoxWavSelected && isPlay;
            ultraTrackBarPillars.Enabled = listBoxWavSelected;
            maskedTBVolumePillars.Enabled = listBoxWavSelected;
        }

        /// <summary>
        /// Picks the image of a play or zoom button from its Tag, compared as text, using the hover
        /// variant when hover is true. Buttons with any other tag are left unchanged.
        /// </summary>
        private void ModifyImagesActions(Button btnSelected, bool hover)
        {
            if (btnSelected.Tag.ToString() == TagButtons.PLAY.ToString())
            {
                string itemTextSelected = listBoxSoundWav.SelectedItem != null
                                   ? listBoxSoundWav.GetItemText(listBoxSoundWav.SelectedItem)
                                   : string.Empty;
                // filePlayed is the text after the last "- " in the played-sound label, adding TWO
                // to step past that marker. It is empty when the label has no such marker.
                string filePlayed = lblSoundPlayedPillars.Text.Contains("- ")
                                     ? lblSoundPlayedPillars.Text.Substring(lblSoundPlayedPillars.Text.LastIndexOf("- ") + TWO)
                                     : string.Empty;
                // Shows stop when any of three holds. An orange tree node is selected on the demo
                // or continuous tab. An orange scenario button is selected on the interactive tab.
                // Or the pillar played label is visible and names the selected list item.
                if ((selectedNode != null && selectedNode.ForeColor == Colors.ORANGE_GENERAL &&
                    (selectedTab == SelectedTab.CONTINUOUS_SIGNAL || selectedTab == SelectedTab.DEMO_SIGNAL)) ||
                    (buttonScenarioSelected != null && buttonScenarioSelected.BackColor == Colors.ORANGE_GENERAL &&
                    selectedTab == SelectedTab.INTERACTIVE_SEQUENCE) ||
                    (lblSoundPlayedPillars.Visible && itemTextSelected != string.Empty && itemTextSelected == filePlayed)
                    )
                {
                    btnSelected.Image = hover ? Resources.icoStopMouseHover : Resources.icoStop;
                    return;
                }
                // Otherwise stop is shown only while something plays and the sound playing is the
                // currently selected sound path; every other case shows play.
                btnSelected.Image = isPlay == false
                         ? hover ? Resources.icoPlayMouseHover : Resources.icoPlay_64
                         : soundPlayed == CurrentSelectedSoundPath ? hover ? Resources.icoStopMouseHover : Resources.icoStop
                                                                    : hover ? Resources.icoPlayMouseHover : Resources.icoPlay_64;
            }
            else if (btnSelected.Tag.ToString() == TagButtons.ZOOM.ToString())
            {
                // The hover image takes priority. Without hover, the selected zoom image shows
                // while zoomPicture is set.
                btnSelected.Image = hover ? Resources.icoZoomMouseHover : zoomPicture == null ? Resources.icoZoomPic : Resources.icoZoomSelected;
            }
        }

        /// <summary>
        /// Initialize view (tab pages shown in form) based on view mode.
        /// </summary>
        private void InitView(DrariRel.Enums.ViewMode viewMode)
        {
            // Disables the menu item for the view already active and enables the other, so the
            // menu only offers a switch.
            view = viewMode;
            interactiveToolStripMenuItem.Enabled = view == ViewMode.INTERACTIVE_MODE ? false : true;
            passiveToolStripMenuItem.Enabled = view == ViewMode.INTERACTIVE_MODE ? true : false;
        }

        /// <summary>
        /// Initialize mode connection (usb or bluetooth) based on mode enum.
        /// </summary>
        /// <param name="modeConnection">Mode connection to GARRALIA RAPsodyBox.</param>
        private void InitModeConnection(Mode modeConnection)
        {
            // The connection mode changes only while disconnected; a call made while connected
            // does nothing.
            if (isConnected == false)
            {
                mode = modeConnection;
                if (mode == Mode.BLUETOOTH)
                {
                    btnRemoveBluetooth.Visible = false;
                }

                // The mode is stored in the settings by its enum name.
                rapsodySettings.p_modeConnection = mode.ToString();
                // The port combo box is shown only for Bluetooth. The menu item of the current
                // mode is disabled, as InitView does for views.
                cbPortCom.Visible = mode == Mode.USB ? false : true;
                USBToolStripMenuItem.Enabled = mode == Mode.USB ? false : true;
                bluetoothToolStripMenuItem.Enabled = mode == Mode.USB ? true : false;
                txtTopMode.Text = mode == Mode.USB ? USBToolStripMenuItem.Text : bluetoothToolStripMenuItem.Text;
                ChangePictureConnection();
                if (mode == Mode.BLUETOOTH)
                {
                    lblBluetooth.Visible = true;
                    // The COM port list is refilled each time Bluetooth is chosen.
                    PopulateCbPortCom();
                }
                else if(mode == Mode.USB)
                {
                    lblBluetooth.Visible = false;
                }
            }
        }

        /// <summary>
        /// Init tag buttons of according to actions.
        /// </summary>
        private void InitTagButtonsActions()
        {
            // ModifyImagesActions reads these tags to pick play/stop or zoom images. ADD_FILE
            // buttons match neither of its branches, so their images are never changed there.
            btnPlaySoundInteractive.Tag = TagButtons.PLAY;
            btnPlaySoundDemo.Tag = TagButtons.PLAY;
            btnPlaySoundContinuous.Tag = TagButtons.PLAY;
            btnPlaySoundPillars.Tag = TagButtons.PLAY;
            btnZoomSignalInteractive.Tag = TagButtons.ZOOM;
            btnZoomSignalDemo.Tag = TagButtons.ZOOM;
            btnZoomSignalContinuous.Tag = TagButtons.ZOOM;
            btnZoomSignalPillars.Tag = TagButtons.ZOOM;
            btnAddFile_demo.Tag = TagButtons.ADD_FILE;
            btnAddDirectory_demo.Tag = TagButtons.ADD_FILE;
            btnAddFile_Continuous.Tag = TagButtons.ADD_FILE;
            btnAddDirectory_Continuous.Tag = TagButtons.ADD_FILE;
            btnAddFile_pillar.Tag = TagButtons.ADD_FILE;
            btnAddDirectory_pillar.Tag = TagButtons.ADD_FILE;
        }

        /// <summary>
        /// Only the description groups of the view being left are cleared.
        /// </summary>
        private void ClearGbDescriptionWavByView(ViewMode oldView)
        {
            if (oldView == ViewMode.INTERACTIVE_MODE)
            {
                ClearGbDescriptionWav(gbDescriptionWavInteractive);
                ClearGbDescriptionWav(gbDescriptionWavDemoSignals);
                ClearGbDescriptionWav(gbDescriptionWavContinuousSignals);
            }
            else if (oldView == ViewMode.PASSIVE_MODE)
            {
                ClearGbDescriptionWav(gbDescriptionWavPillars);
            }
        }

        /// <summary>
        /// Reset form by according view.
        /// </summary>
        private void ResetFormByView(ViewMode oldView)
        {
            // Play buttons go back to the play image and the last played tree node goes back to
            // normal colours before the shared state is reset.
            btnPlaySoundInteractive.Image = Resources.icoPlay_64;
            btnPlayInteractiveIsPlay = true;
            btnPlaySoundContinuous.Image = Resources.icoPlay_64;
            btnPlaySoundDemo.Image = Resources.icoPlay_64;
            btnPlaySoundPillars.Image = Resources.icoPlay_64;
            if (selectedNodePlayed != null)
            {
                ChangeColorTreeNode(selectedNodePlayed, Colors.BLUE_LIGHT_GENERAL, Color.Black, FontStyle.Regular);
            }

            ResetVar(false);
            CurrentSelectedDirectoryPath = string.Empty;
            ClearGbDescriptionWavByView(oldView);
            if (oldView == ViewMode.INTERACTIVE_MODE)
            {
                gbActionDemoSignal.Enabled = false;
                gbActionContinuousSignal.Enabled = false;
                gbDescriptionWavDemoSignals.Visible = false;
                gbDescriptionWavContinuousSignals.Visible = false;
                List<Button> listButtons = new List<Button>()
                {
                    btnPlaySoundInteractive, btnPlaySoundDemo,btnPlaySoundContinuous, btnZoomSignalInteractive, btnZoomSignalDemo, btnZoomSignalContinuous
                };

                // Each button's image is re-evaluated with hover off, after ResetVar, so it
                // reflects the reset state.
                for (int i = 0; i < listButtons.Count; i++)
                {
                    ModifyImagesActions(listButtons.ElementAt(i), false);
                }

                List<PictureBox> listPictures = new List<PictureBox>()
                {
                    picSignalInteractive, picSignalDemo, picSignalContinuous
                };
                for (int i = 0; i < listPictures.Count; i++)
                {
                    // Each of the three signal pictures shows the NoImage placeholder again.
                    SafeThread.SetImage(listPictures.ElementAt(i), Properties.Resources.NoImage);
                }

                flpButtonsScenarios.Controls.Clear();
            }
            else if (oldView == ViewMode.PASSIVE_MODE)
            {
                // Leaving passive mode clears the selected pillar, the played-sound labels and
                // both list boxes.
                pillarSelected = Pillar.NOPILLAR;
                List<Button> listButtons = new List<Button>() { btnPlaySoundPillars, btnZoomSignalPillars };
                for (int i = 0; i < listButtons.Count; i++)
                {
                    ModifyImagesActions(listButtons.ElementAt(i), false);
                }

                picSignalPillars.Image = Properties.Resources.NoImage;
                lblSoundPlayedPillarsTop.Visible = false;
                lblSoundPlayedPillars.Visible = false;
                lblSoundPlayedPillars.Text = "-";
                lblOutputPillars.Text = "-";
                listBoxSoundWav.Items.Clear();
                listBoxScenarios.Items.Clear();
            }
        }

        private void CloseRapsodyBoxPort(string msg = "")
        {
            // Does nothing if the serial communication object was never created.
            if (m_serialCommunication !=  null)
            {
                m_serialCommunication.ClosePort();
            }
        }

        /// <summary>
        /// Copies the volume to the two track bars and text boxes not on the active tab, so all
        /// three tabs share one value. With value -1 the active tab's own bar is used. For example,
        /// on the pillar tab with the pillar bar at 40, the demo and continuous bars become 40.
        /// </summary>
        private void ChangeValueUltraTrackBar(int value = -1)
        {
            if (selectedTab == SelectedTab.DEMO_SIGNAL)
            {
                ultraTrackBarContinuous.Value = (value == -1 ? ultraTrackBarDemo.Value : value);
                maskedTBVolumeContinuous.Text = ultraTrackBarContinuous.Value.ToString();
                ultraTrackBarPillars.Value = (value == -1 ? ultraTrackBarDemo.Value : value);
                maskedTBVolumePillars.Text = ultraTrackBarPillars.Value.ToString();
            }
            else if (selectedTab == SelectedTab.CONTINUOUS_SIGNAL)
            {
                ultraTrackBarDemo.Value = (value == -1 ? ultraTrackBarContinuous.Value : value);
                maskedTBVolumeDemo.Text = ultraTrackBarDemo.Value.ToString();
                ultraTrackBarPillars.Value = (value == -1 ? ultraTrackBarContinuous.Value : value);
                maskedTBVolumePillars.Text = ultraTrackBarPillars.Value.ToString();
            }
            else if (selectedTab == SelectedTab.PILLAR)
            {
                ultraTrackBarDemo.Value = (value == -1 ? ultraTrackBarPillars.Value : value);
                maskedTBVolumeDemo.Text = ultraTrackBarDemo.Value.ToString();
                ultraTrackBarContinuous.Value = (value == -1 ? ultraTrackBarPillars.Value : value);
                maskedTBVolumeContinuous.Text = ultraTrackBarContinuous.Value.ToString();
            }
            else if(selectedTab == default(SelectedTab))
            {
                ultraTrackBarContinuous.Value = volume;
                maskedTBVolumeContinuous.Text = ultraTrackBarContinuous.Value.ToString();
                ultraTrackBarPillars.Value = volume;
                maskedTBVolumePillars.Text = ultraTrackBarPillars.Value.ToString();
                ultraTrackBarDemo.Value = volume;
                maskedTBVolumeDemo.Text = ultraTrackBarDemo.Value.ToString();
            }
        }

        /// <summary>
        /// Removes repeated names and keeps each name's first position: COM3, COM1, COM3 becomes
        /// COM3, COM1. The caller's variable is replaced through ref.
        /// </summary>
        private void EliminateDuplicatesPort(ref List<string> list)
        {
            List<string> newPorts = new List<string>();
            foreach (var item in list)
            {
                if (!newPorts.Contains(item))
                {
                    newPorts.Add(item);
                }
            }

            list = newPorts;
        }

        /// <summary>
        /// Refills cbPortCom with the sorted, de-duplicated port names. It reselects
        /// portNameSelected without raising the change handler when it is still listed. Otherwise
        /// it lets CheckSelectedItemComboBox pick one if the list is not empty.
        /// </summary>
        private void PopulateCbPortCom()
        {
            List<string> ports = SharedMethods.GetPortsName_Sort();
            EliminateDuplicatesPort(ref ports);
            cbPortCom.Items.Clear();
            for (int i = 0; i < ports.Count; i++)
            {
                if (!cbPortCom.Items.Contains(ports.ElementAt(i)))
                {
                    cbPortCom.Items.Add(ports.ElementAt(i));
                }
            }

            int index = GetIndexElementInComboBox(portNameSelected);
            if (index != -1)
            {
                EditSelectedIndex(index);
            }
            else
            {
                if (cbPortCom.Items.Count > ZERO)
                {
                    CheckSelectedItemComboBox(ZERO);
                }
            }
        }

        /// <summary>
        /// The change handler is detached around the selection, so a selection made in code does
        /// not run cbPortCom_SelectedIndexChanged. An out-of-range index is ignored.
        /// </summary>
        private void EditSelectedIndex(int index)
        {
            try
            {
                cbPortCom.SelectedIndexChanged -= cbPortCom_SelectedIndexChanged;
                SafeThread.SetSelectedIndex(cbPortCom, index);
                cbPortCom.SelectedIndexChanged += cbPortCom_SelectedIndexChanged;
            }
            catch (ArgumentOutOfRangeException)
            {
                return;
            }
        }

        /// <summary>
        /// Get the index element in combo box cbPortCom.
        /// </summary>
        /// <param name="portNameSelected">Name of port software selects.</param>
        /// <returns></returns>
        private int GetIndexElementInComboBox(string portNameSelected)
        {
            // Returns the first index whose item equals the given name, or -1 when none does.
            int index = -1;
            for (int i = 0; i < cbPortCom.Items.Count && index == -1; i++)
            {
                if (cbPortCom.Items[i].Equals(portNameSelected))
                {
                    index = i;
                }
            }

            return index;
        }

        private void ClearInfoTab()
        {
            // Hides every tab except the connection tab.
            for (int index = 0; index < ultraTabGeneral.Tabs.Count; index++)
            {
                if (ultraTabGeneral.Tabs[index] != ultraTabPageConnection.Tab)
                {
                    ultraTabGeneral.Tabs[index].Visible = false;
                }
            }
        }

        /// <summary>
        /// Must run on the UI thread; from another thread it reposts itself with BeginInvoke. It
        /// changes the selection only while the combo text is empty. It prefers the first item that
        /// starts with defaultPortCom (FindString matches by prefix, ignoring case) and falls back
        /// to the given index.
        /// </summary>
        private void CheckSelectedItemComboBox(int index)
        {
            if (InvokeRequired == false)
            {
                int indexStringSearch = -1;
                if (defaultPortCom != string.Empty)
                {
                    indexStringSearch = cbPortCom.FindString(defaultPortCom);
                }

                if (cbPortCom.Text == string.Empty)
                {
                    EditSelectedIndex(indexStringSearch > -1 ? indexStringSearch : index);
                }
            }
            else
            {
                BeginInvoke((MethodInvoker)(() =>
                {
                    CheckSelectedItemComboBox(index);
                }));
            }
        }

        private void VisibleUltraTabPageControls()
        {
            // The pillar tab shows only in passive mode and the three interactive tabs only in
            // interactive mode. All four stay hidden while disconnected.
            ultraTabPage_Pillars.Tab.Visible = view == ViewMode.PASSIVE_MODE && isConnected;
            ultraTabPageInteractiveSequence.Tab.Visible = view == ViewMode.INTERACTIVE_MODE && isConnected;
            ultraTabPageDemoSignals.Tab.Visible = view == ViewMode.INTERACTIVE_MODE && isConnected;
            ultraTabPageContinuousSignals.Tab.Visible = view == ViewMode.INTERACTIVE_MODE && isConnected;
        }

        /// <summary>
        /// Like the other Enable* methods, it reposts itself onto the UI thread when needed. Only
        /// controls whose exact type is Button are toggled, so derived button types in the panel
        /// are skipped.
        /// </summary>
        private void EnableInteractiveSequence(bool enable)
        {
            if (InvokeRequired == false)
            {
                foreach (Control button in flpButtonsScenarios.Controls)
                {
                    if (button.GetType().Equals(typeof(Button)))
                    {
                        button.Enabled = enable;
                    }
                }

                btnPlaySoundInteractive.Enabled = enable;
                btnZoomSignalInteractive.Enabled = enable;
                cbRepeatLoop.Enabled = enable;
                cbAuto.Enabled = enable;
                cbManual.Enabled = enable;
                // The compensation value and its default button also need manual mode checked, so
                // they stay disabled in auto mode even when enable is true.
                numericUpDownCompensation.Enabled = (enable && cbManual.Checked);
                btnSetDefaultCompensation.Enabled = (enable && cbManual.Checked);
                btnResetCompensation.Enabled = enable;
                cbAirborneInteractive.Enabled = enable;
                cbContactInteractive.Enabled = enable;
            }
            else
            {
                BeginInvoke((MethodInvoker)(() =>
                {
                    EnableInteractiveSequence(enable);
                }));
            }
        }

        private void EnableDemoSignals(bool enable)
        {
            if (InvokeRequired == false)
            {
                treeViewDemoSignals.Enabled = enable;
                btnPlaySoundDemo.Enabled = enable;
                btnZoomSignalDemo.Enabled = enable;
                btnAddFile_demo.Enabled = enable;
                btnAddDirectory_demo.Enabled = enable;
                cbRepeatDemo.Enabled = enable;
                maskedTBVolumeDemo.Enabled = enable;
                ultraTrackBarDemo.Enabled = enable;
                cbContactDemo.Enabled = enable;
                cbAirborneDemo.Enabled = enable;
                btnPlaySoundDemo.Enabled = enable;
                btnZoomSignalDemo.Enabled = enable;
            }
            else
            {
                BeginInvoke((MethodInvoker)(() =>
                {
                    EnableDemoSignals(enable);
                }));
            }
        }

        private void EnableContinuousSignals(bool enable)
        {
            if (InvokeRequired == false)
            {
                treeViewContinuousSignals.Enabled = enable;
                btnPlaySoundContinuous.Enabled = enable;
                btnZoomSignalContinuous.Enabled = enable;
                btnAddFile_Continuous.Enabled = enable;
                btnAddDirectory_Continuous.Enabled = enable;
                cbRepeatContinuous.Enabled = enable;
                maskedTBVolumeContinuous.Enabled = enable;
                ultraTrackBarContinuous.Enabled = enable;
                cbContactContinuous.Enabled = enable;
                cbAirborneContinuous.Enabled = enable;
            }
            else
            {
                BeginInvoke((MethodInvoker)(() =>
                {
                    EnableContinuousSignals(enable);
                }));
            }
        }

        private void EnablePillars(bool enable)
        {
            if (InvokeRequired == false)
            {
                // Only controls of exact type Button in the pillar layout are toggled.
                foreach (Control button in tlpPillars.Controls)
                {
                    if (button.GetType().Equals(typeof(Button)))
                    {
                        button.Enabled = enable;
                    }
                }

                btnPlaySoundPillars.Enabled = enable;
                btnZoomSignalPillars.Enabled = enable;
                btnAddFile_pillar.Enabled = enable;
                btnAddDirectory_pillar.Enabled = enable;
                maskedTBVolumePillars.Enabled = enable;
                ultraTrackBarPillars.Enabled = enable;
                listBoxScenarios.Enabled = enable;
                listBoxSoundWav.Enabled = enable;
                btnAddDescription.Enabled = enable;
            }
            else
            {
                BeginInvoke((MethodInvoker)(() =>
                {
                    EnablePillars(enable);
                }));
            }
        }

        private void EnableMenuStrip(bool enable)
        {
            if (InvokeRequired == false)
            {
                viewToolStripMenuItem.Enabled = enable;
                // The mode menu stays disabled while connected, matching InitModeConnection, which
                // ignores mode changes during a connection.
                modeToolStripMenuItem.Enabled = enable && !isConnected;
                updateToolStripMenuItem.Enabled = enable;
                updateFirmwareToolStripMenuItem.Enabled = enable;
            }
            else
            {
                BeginInvoke((MethodInvoker)(() =>
                {
                    EnableMenuStrip(enable);
                }));
            }
        }

        /// <summary>
        /// Connection controls and the menu are always toggled; of the tab controls, only those of
        /// the current view are.
        /// </summary>
        private void EnableControls(bool enable)
        {
            SafeThread.SetEnability(btnConnect, enable);
            SafeThread.SetEnability(cbPortCom, enable);
            SafeThread.SetEnability(btnDisconnect, enable);
            EnableMenuStrip(enable);

            if (view == DrariRel.Enums.ViewMode.INTERACTIVE_MODE)
            {
                EnableInteractiveSequence(enable);
                EnableDemoSignals(enable);
                EnableContinuousSignals(enable);
            }
            else if (view == DrariRel.Enums.ViewMode.PASSIVE_MODE)
            {
                EnablePillars(enable);
            }
        }

        /// <summary>
        /// Toggles the controls of every view plus the sound refresh button. Any exception is
        /// ignored, so a failure part way leaves the rest unchanged.
        /// </summary>
        private void EnableAllControls(bool enable)
        {
            try
            {
                SafeThread.SetEnability(btnConnect, enable);
                SafeThread.SetEnability(btnDisconnect, enable);
                SafeThread.SetEnability(cbPortCom, enable);
                SafeThread.SetEnability(btnRefreshSound, enable);
                EnableMenuStrip(enable);
                EnableInteractiveSequence(enable);
                EnableDemoSignals(enable);
                EnableContinuousSignals(enable);
                EnablePillars(enable);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Adds to listAllScenario, without clearing it, the name that follows each "begin" in the
        /// scenarii resource. Cutting the text one character past each match lets the next search
        /// find the following "begin".
        /// </summary>
        private void InitListAllScenario()
        {
            string lines = Properties.Resources.scenarii;
            while(lines.IndexOf("begin") != -1)
            {
                int index = lines.IndexOf("begin");
                listAllScenario.Add(FindNameOfScenario(lines, index + 5));
                lines = lines.Substring(index + 6);
            }
        }

        /// <summary>
        /// Collects characters from TWO positions past index up to the first '_', which ends the
        /// name and is not included. If no '_' follows, the rest of the text is returned. The
        /// caller passes the position just after "begin".
        /// </summary>
        private string FindNameOfScenario(string s, int index)
        {
            bool found = false;
            string str = string.Empty;
            for (int i = index + TWO; i < s.Length && found == false; i++)
            {
                if (s[i] == '_')
                {
                    found = true;
                }
                else
                {
                    str += s[i];
                }
            }

            return str;
        }

        #endregion
    }
}
