/*
 * Holds the form's helpers that read data from the connected box, send it shell and I2C commands,
 * and keep the buttons, pictures, tabs and tool tips in step with the connection, view and
 * playback state. Commands go out through RunCommand or WriteCommandAndGetResponse. The second of
 * these polls the resultCommand field, which ReceiveResult fills, so a reply has to arrive through
 * ReceiveResult while it waits. Many fields are shared between these methods: isConnected, mode,
 * view, selectedTab, totalPiezo, serialId and m_deviceInfo. Disconnect puts most of them back to
 * their starting values. Methods that can be called off the UI thread hand their work to it with
 * BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using RJCP.IO.Ports;
using GARRALIA.SharedClasses.Enums;
using DrariRel.Enums;
using DrariRel.Helpers;
using DrariRel.RAPsodyBoxSettings;
using DrariRel.XML;
using SharedFormsClasses.Controls;
using SharedFormsStyles = SharedFormsClasses.Style;

namespace DrariRel.Forms
{
    /// <summary>
    /// Rapsody Box Form
    /// </summary>
    public partial class RAPsodyBoxForm : Form
    {
        #region methods 
        /// <summary>
        /// Create and add button scenario.
        /// </summary>
        private void CreateAndAddButtonScenario()
        {
            // The buttons are built only when the panel is empty, so a later call with a changed
            // listAllScenario adds nothing. Each button's Name and Text are the scenario string,
            // and ChangeSelectedScenarioButton later uses Name to load the signal picture.
            if (flpButtonsScenarios.Controls.Count == 0)
            {
                for (int i = 0; i < listAllScenario.Count; i++)
                {
                    Button buttonScenario = new Button();
                    buttonScenario.Size = new Size(225, 27);
                    buttonScenario.Font = btnConnect.Font;
                    buttonScenario.Name = listAllScenario.ElementAt(i);
                    buttonScenario.Text = listAllScenario.ElementAt(i);
                    buttonScenario.FlatStyle = FlatStyle.Flat;
                    buttonScenario.ForeColor = Color.White;
                    buttonScenario.BackColor = SharedFormsStyles.Colors.BLUE_LIGHT_GENERAL;
                    buttonScenario.Click += BtnScenario_Click;
                    buttonScenario.Margin = new System.Windows.Forms.Padding(5, 4, 4, 4);
                    // Off the UI thread the add is queued with BeginInvoke, so the buttons can
                    // appear after this method has returned.
                    if (!flpButtonsScenarios.InvokeRequired)
                    {
                        flpButtonsScenarios.Controls.Add(buttonScenario);
                    }
                    else
                    {
                        flpButtonsScenarios.BeginInvoke((MethodInvoker)delegate
                        {
                            flpButtonsScenarios.Controls.Add(buttonScenario);
                        });
                    }
                }
            }
        }
        /// <summary>
        /// Sort list.
        /// </summary>
        /// <param name="list1"></param>
        /// <param name="list2"></param>
        /// <returns></returns>
        private List<string> SortList(List<string> list1, List<string> list2 = null)
        {
            // Both inputs are copied, so the caller's lists keep their order. Each list is sorted
            // on its own and the second is appended, so the result is not one merged sort:
            // ["c","a"] with ["b"] gives ["a","c","b"]. A null list2 returns only the sorted copy
            // of list1.
            List<string> listSort = new List<string>(list1);
            listSort.Sort();
            List<string> listSort2 = new List<string>();
            if (list2 != null)
            {
                listSort2 = new List<string>(list2);
            }
            if (list2 != null)
            {
                listSort2.Sort();
                listSort.AddRange(listSort2);
            }

            return listSort;
        }
        /// <summary>
        /// Gets rapsodybox equipment number
        /// </summary>
        private void GetEquipmentNumber()
        {
            int equipmentNr;
            string result = string.Empty;
            // The reply holds the echo of the command followed by the file content, and the value
            // is parsed from the text after the last echo.
            result = RunCommand("cat /home/pi/GARRALIA/serial", false, true, 500);
            if (result != string.Empty)
            {
                // LastIndexOf cuts after the last echo. If no echo is found, the whole reply is
                // parsed as it is.
                int index = result.LastIndexOf("cat /home/pi/GARRALIA/serial\r\n");
                if (index != -1)
                {
                    result = result.Substring(index + "cat /home/pi/GARRALIA/serial\r\n".Length);
                }
                if (result != string.Empty)
                {
                    // The nine characters after the echoed command are the equipment number. A
                    // shorter reply gives no number.
                    result = result.Length >= 9 ? result.Substring(0, 9) : string.Empty;
                }
                // A failed parse leaves equipmentNr at 0, and it is still stored at the assignment
                // below. InitEquipmentNumber instead keeps the old number in that case. A reply
                // starting "123456789" yields 123456789, which fits in an int.
                if (int.TryParse(result, out equipmentNr))
                {
                    txtTopEquipmentNumber.Text = result;
                    pnlEqNumber.Visible = true;
                }
                // The device info object is created on demand here, in InitEquipmentNumber and in
                // InitPcbSerialId, so whichever method runs first creates it.
                if (m_deviceInfo == null)
                {
                    m_deviceInfo = new GARRALIA.SharedClasses.GARRALIADeviceInfo();
                }
                m_deviceInfo.p_EquipmentNr = equipmentNr;
                Utils.LogMessage("Equipment number : " + m_deviceInfo.p_EquipmentNr, LogLevel.INFO);
            }
        }

        /// <summary>
        /// Gets pcb serial id and equipment number.
        /// </summary>
        private void GetPCBSerialIdAndEquipmentNumber()
        {
            // Get serial Id number
            string result = string.Empty;
            // The serial file is read once, and both values are taken from the same reply: the
            // equipment number from the text after the echo, and the PCB serial id from the token
            // that starts with "0X".
            result = RunCommand("cat /home/pi/GARRALIA/serial", false, true, 500);

            if (result != string.Empty)
            {
                // InitEquipmentNumber runs first and creates m_deviceInfo if it is missing, so
                // InitPcbSerialId finds it already there.
                InitEquipmentNumber(result);
                InitPcbSerialId(result);
            }
        }

        /// <summary>
        /// Inits the pcb serial identifier.
        /// </summary>
        /// <param name="response">The response.</param>
        private string InitPcbSerialId(string response)
        {
            // The serialId field holds the raw reply at first. It ends up as either a 32-character
            // id or empty. When the reply has both a newline and "0X", the text from the first
            // "0X" up to the next newline is kept. A line "0X" followed by 32 hex characters and
            // "\r\n" therefore gives those 32 characters.
            serialId = response;
            if (serialId != string.Empty && serialId.Contains("\n") && serialId.Contains("0X"))
            {
                int index = serialId.IndexOf("0X");
                if (index != -1)
                {
                    serialId = serialId.Substring(index);
                    Console.WriteLine("0X -> " + serialId);
                }
                index = serialId.IndexOf("\n");
                if (index != -1)
                {
                    serialId = serialId.Substring(0, index);
                }
            }
            serialId = serialId.Replace("\r", string.Empty).Replace("\n", string.Empty).Replace("0X", string.Empty);
            // Without "0X" or a newline, the whole reply minus CR and LF is kept only if it is
            // exactly 32 characters long and Utils.IsContainsCommand returns false. Any other
            // reply empties serialId and leaves p_PcbSerialId unchanged.
            if (!Utils.IsContainsCommand(serialId) && serialId.Length == 32)
            {
                if (m_deviceInfo == null)
                {
                    m_deviceInfo = new GARRALIA.SharedClasses.GARRALIADeviceInfo();
                }
                m_deviceInfo.p_PcbSerialId = serialId;
            }
            else
            {
                serialId = string.Empty;
            }
            return serialId;
        }

        /// <summary>
        /// Inits the equipment number.
        /// </summary>
        /// <param name="response">The response.</param>
        private void InitEquipmentNumber(string response)
        {
            // Here 0 means no number was found. The device info is always created, but
            // p_EquipmentNr is overwritten and logged only for a nonzero parse.
            int equipmentNr = 0;
            int index = response.LastIndexOf("cat /home/pi/GARRALIA/serial\r\n");
            if (index != -1)
            {
                response = response.Substring(index + "cat /home/pi/GARRALIA/serial\r\n".Length);
            }
            if (response != string.Empty)
            {
                // Only the first nine characters after the echo are parsed. A shorter remainder
                // becomes empty and fails TryParse.
                response = response.Length >= 9 ? response.Substring(0, 9) : string.Empty;
            }
            if (int.TryParse(response, out equipmentNr))
            {
                txtTopEquipmentNumber.Text = response;
                pnlEqNumber.Visible = true;
            }
            if (m_deviceInfo == null)
            {
                m_deviceInfo = new GARRALIA.SharedClasses.GARRALIADeviceInfo();
            }

            if (equipmentNr != 0)
            {
                m_deviceInfo.p_EquipmentNr = equipmentNr;
                Utils.LogMessage("Equipment number : " + m_deviceInfo.p_EquipmentNr, LogLevel.INFO);
            }
        }

        /// <summary>
        /// Updates the date in rapsodybox.
        /// </summary>
        private void UpdateDateInRapsodyBox()
        {
            // Uses the PC's local clock in the M/D/YYYY H:M:S form, with no leading zeros. Each
            // part is read from DateTime.Now separately. The result is quoted for "sudo date -s".
            string date = DateTime.Now.Month + "/" + DateTime.Now.Day + "/" + DateTime.Now.Year;
            string timer = DateTime.Now.Hour + ":" + DateTime.Now.Minute + ":" + DateTime.Now.Second;
            string commandDateTimer = "sudo date -s \"" + date + " " + timer + "\"";
            RunCommand(commandDateTimer, true, false, 500);
        }

        /// <summary>
        /// Init GPIO for pillars detection
        /// </summary>
        private void InitGPIO()
        {
            // gpioStart stops the commands from being sent more than once while it stays true.
            // Pins 25 and 26 are set as inputs with pull-ups before gpio-watch is started on
            // falling edges of pin 26. The trailing "&" runs the watcher in the background so the
            // command returns.
            if (!gpioStart)
            {
                string[] initializeGpio = { "gpio mode 25 in", "gpio mode 26 in", "gpio mode 25 up", "gpio mode 26 up", "gpio-watch -e falling 26 &" };
                for (int i = 0; i < initializeGpio.Length; i++)
                {
                    RunCommand(initializeGpio[i], true, false, 500);
                }
                gpioStart = true;
            }
        }

        /// <summary>
        /// Changes the picture connection.
        /// </summary>
        private void ChangePictureConnection()
        {
            // In USB mode the check picture is shown and the connection picture is the USB one,
            // and the check or error icon gives the state. In Bluetooth mode the check picture is
            // hidden and the connection picture itself shows connected or not. Any other mode
            // changes nothing.
            if (mode == Mode.USB)
            {
                // Being connected through either isConnected or isConnectedToPC counts as
                // connected for the pictures in both modes.
                picBoxCheckConnection.Visible = !picBoxCheckConnection.Visible ? true : picBoxCheckConnection.Visible;
                picBoxConnection.Image = picBoxConnection.Image != Properties.Resources.RapsodyBoxConnection_USB ? Properties.Resources.RapsodyBoxConnection_USB : picBoxConnection.Image;
                if (isConnected || isConnectedToPC)
                {
                    picBoxCheckConnection.Image = Properties.Resources.check;

                }
                else
                {
                    picBoxCheckConnection.Image = Properties.Resources.error;
                }
            }
            else if (mode == Mode.BLUETOOTH)
            {
                picBoxCheckConnection.Visible = picBoxCheckConnection.Visible ? false : picBoxCheckConnection.Visible;
                picBoxConnection.Image = picBoxConnection.Image == Properties.Resources.RapsodyBoxConnection_USB ? Properties.Resources.RapsodyBoxConnection_USB : picBoxConnection.Image;
                if (isConnected || isConnectedToPC)
                {
                    picBoxConnection.Image = Properties.Resources.RapsodyBoxConnection_Bluetooth;
                }
                else
                {
                    picBoxConnection.Image = Properties.Resources.RapsodyBoxConnection_NoBluetooth;
                }
            }
        }

        /// <summary>
        /// Exactly one of Connect and Disconnect is visible. When connected, the tab opened depends
        /// on the view: the interactive sequence tab or the pillars tab. When disconnected, the
        /// connection tab is always selected. Tabs are looked up through the key of each page's
        /// tab.
        /// </summary>
        private void VisibleConnectionsButtons()
        {
            btnConnect.Visible = !isConnected;
            btnDisconnect.Visible = isConnected;

            if (isConnected)
            {
                if (view == ViewMode.INTERACTIVE_MODE)
                {
                    ultraTabGeneral.SelectedTab = ultraTabGeneral.Tabs[ultraTabPageInteractiveSequence.Tab.Key];
                }

                else if (view == ViewMode.PASSIVE_MODE)
                {
                    ultraTabGeneral.SelectedTab = ultraTabGeneral.Tabs[ultraTabPage_Pillars.Tab.Key];

                }
            }
            else
            {
                ultraTabGeneral.SelectedTab = ultraTabGeneral.Tabs[ultraTabPageConnection.Tab.Key];
            }
        }

        /// <summary>
        /// Sends the master volume.
        /// </summary>
        /// <param name="volume">The volume.</param>
        /// <param name="convertSSH">Whether the volume is converted from percent.</param>
        /// <returns></returns>
        private string SendVolume(int volume, bool convertSSH = true)
        {
            //Volume master max value is 255 and min value is 0
            string result = string.Empty;
            // Nothing is sent when not connected, and the empty string is returned. With
            // convertSSH the percentage is multiplied by 2.55 and truncated by the int cast, so 50
            // gives 127.
            if (isConnected)
            {
                string command = "amixer set Master " + (convertSSH ? (int)(volume * 2.55) : volume);
                result = RunCommand(command, true, true, 500);
            }
            return result;
        }

        private void ChangeImageButton()
        {
            // Picks the play button of the current tab. For any other tab btnPlay stays null. The
            // icon is the stop image while isPlay is true and the play image otherwise.
            Button btnPlay = null;

            switch (selectedTab)
            {
                case SelectedTab.INTERACTIVE_SEQUENCE:
                    btnPlay = btnPlaySoundInteractive;
                    break;

                case SelectedTab.DEMO_SIGNAL:
                    btnPlay = btnPlaySoundDemo;
                    break;

                case SelectedTab.CONTINUOUS_SIGNAL:
                    btnPlay = btnPlaySoundContinuous;
                    break;
                case SelectedTab.PILLAR:
                    btnPlay = btnPlaySoundPillars;
                    break;
                default:
                    break;
            }
            Image imageButton = isPlay ? Properties.Resources.icoStop : Properties.Resources.icoPlay_64;
            SafeThread.SetImage(btnPlay, imageButton);
        }

        private void ChangeImagePlayButton()
        {
            // Resets to the play icon the three play buttons that do not belong to the selected
            // tab. The button of the selected tab is left to ChangeImageButton.
            switch (selectedTab)
            {
                case SelectedTab.INTERACTIVE_SEQUENCE:
                    Button[] arrayBtn = { btnPlaySoundDemo, btnPlaySoundContinuous, btnPlaySoundPillars };
                    ChangeAllPlayButton(arrayBtn);
                    break;

                case SelectedTab.DEMO_SIGNAL:
                    Button[] arrayBtn1 = { btnPlaySoundInteractive, btnPlaySoundContinuous, btnPlaySoundPillars };
                    ChangeAllPlayButton(arrayBtn1);
                    break;

                case SelectedTab.CONTINUOUS_SIGNAL:
                    Button[] arrayBtn2 = { btnPlaySoundInteractive, btnPlaySoundDemo, btnPlaySoundPillars };
                    ChangeAllPlayButton(arrayBtn2);
                    break;
                case SelectedTab.PILLAR:
                    Button[] arrayBtn3 = { btnPlaySoundInteractive, btnPlaySoundDemo, btnPlaySoundContinuous };
                    ChangeAllPlayButton(arrayBtn3);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Sets the play image on all the given buttons.
        /// </summary>
        /// <param name="arrayBtn"></param>
        private void ChangeAllPlayButton(Button[] arrayBtn)
        {
            // Sets Image directly rather than through SafeThread, so it has to run on the UI
            // thread.
            foreach (Button btn in arrayBtn)
            {
                btn.Image = Properties.Resources.icoPlay_64;
            }
        }

        /// <summary>
        /// Sends the total piezo value over I2C.
        /// </summary>
        private void SendValuePiezo()
        {
            // totalPiezo is the sum of the checked outputs, contact 34 plus airborne 17, so the
            // expected totals are 0, 17, 34 and 51. Larger totals are not sent.
            if (totalPiezo <= Utils.CONTACT_VALUE + Utils.AIRBORNE_VALUE)
            {

                // An i2c-tools call on bus 1 to the chip at 0x44, with -y skipping the prompt.
                // totalPiezo is the data-address byte, and mode "c" writes that single byte with
                // no value.
                string command = "i2cset -y 1 0x44 " + totalPiezo + " c";
                RunCommand(command, true, false, 500);
            }
        }
        private void SendValuePiezo(System.Windows.Forms.CheckBox cbBox, MeasuringMode measuringMode)
        {
            // The total is kept as a running sum: checking adds the output's value and unchecking
            // subtracts it. It stays correct only if each checkbox change is passed here once. For
            // example, contact checked gives 34, airborne checked then gives 51, and contact
            // unchecked leaves 17.
            if (cbBox.Checked)
            {
                totalPiezo += measuringMode == MeasuringMode.CONTACT ? Utils.CONTACT_VALUE : Utils.AIRBORNE_VALUE;
            }
            else
            {
                totalPiezo -= measuringMode == MeasuringMode.CONTACT ? Utils.CONTACT_VALUE : Utils.AIRBORNE_VALUE;
            }
            SendValuePiezo();
        }

        /// <summary>
        /// Changes the selected scenario button.
        /// </summary>
        /// <param name="btnScenario">The BTN scenario.</param>
        private void ChangeSelectedScenarioButton(Button btnScenario)
        {
            // A call from another thread queues itself on the UI thread and runs this branch
            // there.
            if (!this.InvokeRequired)
            {
                // Orange buttons keep their colour. Otherwise the previous selection goes back to
                // light blue and the new one turns dark blue.
                if (buttonScenarioSelected != null && buttonScenarioSelected.BackColor != SharedFormsStyles.Colors.ORANGE_GENERAL)
                {
                    buttonScenarioSelected.BackColor = SharedFormsStyles.Colors.BLUE_LIGHT_GENERAL;
                }
                gbDescriptionWavInteractive.Visible = true;
                btnZoomSignalInteractive.Visible = true;
                if (btnScenario.BackColor != SharedFormsStyles.Colors.ORANGE_GENERAL)
                {
                    btnScenario.BackColor = SharedFormsStyles.Colors.BLUE_DARK_GENERAL;
                }
                buttonScenarioSelected = btnScenario;
                // Update the Picture
                picSignalInteractive.Image = GetImageSignalLubeScenario(buttonScenarioSelected.Name);
                // The interactive wav details are loaded only on the first selection, or while the
                // input file label still holds the "-" that ClearGbDescriptionWav writes.
                // currentScenario is set after this check, so the first call sees null.
                if (currentScenario == null || lblInputFile_interactive.Text.Equals("-"))
                {
                    // Open the scenario in interactive wav file
                    GetInformationsWavFile("Interactive\\ sequences/scenarSoundMix.wav");
                }
                currentScenario = btnScenario.Text;
            }
            else
            {
                this.BeginInvoke((MethodInvoker)delegate
                {
                    ChangeSelectedScenarioButton(btnScenario);
                });
            }
        }

        /// <summary>
        /// Clears the gb description wav.
        /// </summary>
        /// <param name="groupBox">The group box.</param>
        private void ClearGbDescriptionWav(UltraGroupBox groupBox)
        {
            // Only controls whose exact type is Label, and whose font is not bold, are reset to
            // "-", so bold caption labels keep their text.
            for (int i = 0; i < groupBox.Controls.Count; i++)
            {
                // Reset Control ( Current Wav )
                if (!groupBox.Controls[i].Font.Bold && groupBox.Controls[i].GetType() == typeof(Label))
                {
                    groupBox.Controls[i].Text = "-";
                }
            }
        }
        /// <summary>
        /// Gets the message tool tip.
        /// </summary>
        /// <param name="btn">The BTN.</param>
        /// <returns></returns>
        private string GetMessageToolTip(Control btn)
        {
            string message = string.Empty;
            // Each control passed here needs a non-null Tag, which is compared with TagButtons
            // names as strings. An unknown tag gives an empty message.
            if (btn.Tag.ToString() == TagButtons.PLAY.ToString())
            {
                message = GetMessagePlayByTabPage();
            }
            else if (btn.Tag.ToString() == TagButtons.ADD_FILE.ToString())
            {
                message = "ADD file in " + GetMessageAddFileByTabPage();
            }
            else if (btn.Tag.ToString() == TagButtons.ZOOM.ToString())
            {
                message = "ZOOM picture signal";
            }
            return message;
        }
        /// <summary>
        /// Gets the message add file by tab page.
        /// </summary>
        /// <returns></returns>
        private string GetMessageAddFileByTabPage()
        {
            // On the demo and continuous tabs a null CurrentSelectedDirectoryPath adds nothing,
            // because concatenating null gives the empty string. The result then stays empty and
            // gets no " folder" suffix.
            string messageAdd = string.Empty;
            switch (selectedTab)
            {
                case SelectedTab.DEMO_SIGNAL:
                case SelectedTab.CONTINUOUS_SIGNAL:
                    messageAdd += CurrentSelectedDirectoryPath;
                    break;
                case SelectedTab.PILLAR:
                    // In USB mode, existing "\ " sequences are unescaped first so spaces are not
                    // escaped twice. "GARRALIA 8 Pillars/" becomes "GARRALIA\ 8\ Pillars/". The
                    // Bluetooth path keeps plain spaces.
                    messageAdd += CurrentSelectedDirectoryPath ?? (mode == Mode.USB ? ("/home/pi/GARRALIA/wav/GARRALIA 8 Pillars/" + listBoxScenarios.GetItemText(listBoxScenarios.SelectedItem)).Replace("\\ ", " ").Replace(" ", "\\ ") : "/home/pi/GARRALIA/wav/GARRALIA 8 Pillars/" + listBoxScenarios.GetItemText(listBoxScenarios.SelectedItem));
                    break;
                default:
                    break;
            }
            if (messageAdd != string.Empty)
            {
                messageAdd += " folder";
            }
            return messageAdd;
        }
        /// <summary>
        /// Gets the message play by tab page.
        /// </summary>
        /// <returns></returns>
        private string GetMessagePlayByTabPage()
        {
            string messagePlay = string.Empty;

            // Only the interactive view builds a message, and the passive view returns empty.
            if (view == ViewMode.INTERACTIVE_MODE)
            {
                // && binds tighter than ||. PLAY is chosen when either a demo or continuous node
                // is selected and not orange, or an interactive scenario button is selected and
                // not orange. Everything else gives STOP.
                if ((selectedTab == SelectedTab.DEMO_SIGNAL || selectedTab == SelectedTab.CONTINUOUS_SIGNAL) && (selectedNode != null && selectedNode.ForeColor != SharedFormsStyles.Colors.ORANGE_GENERAL) ||
                    (selectedTab == SelectedTab.INTERACTIVE_SEQUENCE && buttonScenarioSelected != null && buttonScenarioSelected.BackColor != SharedFormsStyles.Colors.ORANGE_GENERAL))
                {
                    messagePlay = "PLAY ";

                    switch (selectedTab)
                    {
                        case SelectedTab.INTERACTIVE_SEQUENCE:
                            messagePlay += "scenarSoundMix.wav";
                            break;

                        case SelectedTab.DEMO_SIGNAL:
                        case SelectedTab.CONTINUOUS_SIGNAL:
                            // Keeps the part after the last '/'. With no '/', LastIndexOf gives -1
                            // and the whole path is used.
                            messagePlay += CurrentSelectedSoundPath.Substring(CurrentSelectedSoundPath.LastIndexOf("/") + 1);
                            break;

                        case SelectedTab.PILLAR:
                            messagePlay += ClassUtils.GetNamePillar(pillarSelected) + "/" + listBoxScenarios.GetItemText(listBoxScenarios.SelectedItem);
                            break;

                        default:
                            break;
                    }
                }
                else
                {
                    // There is no space after STOP. A played sound ".../a\ b.wav" gives "STOPa
                    // b.wav", and with no sound played it gives just "STOP".
                    messagePlay = "STOP" + ((soundPlayed != null) ? soundPlayed.Substring(soundPlayed.LastIndexOf("/") + 1).Replace("\\ ", " ") : string.Empty);
                }
            }

            return messagePlay;
        }
        /// <summary>
        /// Init the tool tip for one button.
        /// </summary>
        /// <param name="control">The control.</param>
        /// <param name="message">Custom message</param>
        private void InitToolTip(Control control, string message = "")
        {
            // A null control is ignored. ShowAlways lets the tip appear even when the form is not
            // the active window.
            if (control != null)
            {
                toolTipControls.BackColor = SharedFormsStyles.Colors.BLUE_LIGHT_GENERAL;
                toolTipControls.ForeColor = Color.White;
                // Times are in milliseconds: the tip appears after 50 ms and stays 6 s. The shared
                // toolTipControls is restyled on every call.
                toolTipControls.AutoPopDelay = 6000;
                toolTipControls.InitialDelay = 50;
                toolTipControls.ReshowDelay = 50;
                toolTipControls.ShowAlways = true;

                // An empty message means the text is built from the control's Tag through
                // GetMessageToolTip.
                string messageToShow = message != string.Empty ? message : GetMessageToolTip(control);
                toolTipControls.SetToolTip(control, messageToShow);
            }
        }

        /// <summary>
        /// Visibles the properties sound.
        /// </summary>
        private void VisiblePropertiesSound(bool visible)
        {
            // Showing or hiding the pillar actions panel goes through SafeThread.SetVisibility, so
            // it can be called from any thread.
            SafeThread.SetVisibility(pnlActionsPillars, visible);
        }

        /// <summary>
        /// Modify view mode ( Interactive , Passive )       
        /// </summary>
        /// <param name="selectedView"></param>
        private void ModifyViewMode(ViewMode selectedView)
        {
            // The wait cursor is restored in finally, even when a step throws. Exceptions are
            // logged and not rethrown.
            SetCursors(Cursors.WaitCursor);
            try
            {
                // tmp keeps the old view so that a change made by InitView can be detected. The
                // settings store the new view name whether or not it changed.
                ViewMode tmp = view;
                InitView(selectedView);
                rapsodySettings.p_viewMode = view.ToString();
                if (tmp != view)
                {
                    VisibleUltraTabPageControls();
                    ResetForm(zoomPicture); // reset zoom picture is visible
                    ResetFormByView(tmp);
                    if (isConnected)
                    {
                        // Playback and the GPIO watcher are stopped before the view-specific state
                        // is reset.
                        ExitPlaySound(false, true);
                        ExitGPIO();

                        if (tmp == ViewMode.PASSIVE_MODE)
                        {
                            ResetPillarsButton();
                            
                            ConnectionInteractiveView();
                            // On leaving the passive view, totalPiezo is rebuilt from the
                            // interactive checkboxes rather than adjusted, so both checked gives
                            // 51. It is not sent to the box here.
                            totalPiezo = 0;
                            if (cbContactInteractive.Checked) totalPiezo += Utils.CONTACT_VALUE;
                            if (cbAirborneInteractive.Checked) totalPiezo += Utils.AIRBORNE_VALUE;
                        }
                    }
                }
                txtTopView.Text = view == ViewMode.INTERACTIVE_MODE ? interactiveToolStripMenuItem.Text : passiveToolStripMenuItem.Text;
                VisibleConnectionsButtons();
            }
            catch (Exception exc)
            {
                Utils.LogMessage("Changing the view failed : " + exc.Message, LogLevel.ERROR);
            }
            finally
            {
                SetCursors(Cursors.Default);
            }
        }

        /// <summary>
        /// Disconnect and reset RAPsoxBox.
        /// </summary>
        private void Disconnect()
        {
            // A call from another thread queues itself on the UI thread.
            if (!this.InvokeRequired)
            {
                // waitDisconnect ends any wait loop in WriteCommandAndGetResponse. It is cleared
                // again in finally.
                waitDisconnect = true;
                SetCursors(Cursors.WaitCursor);
                EnableControls(false);
                dictionaryAllWavesInformations = new Dictionary<string, List<string>>();

                cbPortCom.Items.Clear();
                PopulateCbPortCom();
                serialId = string.Empty;
                stringAllFilesWavSave = string.Empty;
                updater = null;
                waitGetAllInformations = false;
                scenarioSelectedIndex = -1;
                wavSelectedIndex = -1;
                scenarioPlayedIndex = -1;
                pillarPlayed = Pillar.NOPILLAR;
                SetVisibleConnectionStatusControls(false);
                listTreeNodeAdded = new List<TreeNode>();
                listAllAddedFiles = new List<string>();
                listAllAddedDirectories = new List<string>();
                dictionaryNewFilesAndDirectories = new Dictionary<string, string>();
                SetupProgressBar(0, 0, 100);
                lblWarningFirmwareIsNotUptoDate.Visible = false;
                pillarSelected = Pillar.NOPILLAR;
                if (updateForm != null)
                {
                    updateForm.p_waitUpdateFirmware = false;
                    updateForm.p_waitCopyWavFiles = false;
                    updateForm.Close();
                    updateForm = null;
                }
                ResetTextBoxConnectionAndImages();
                m_deviceInfo = null;
                // An exception at any step in this block is swallowed and skips the steps after
                // it, but finally still runs.
                try
                {
                    // The settings are saved before rapsodySettings and xmlRAP are replaced, so
                    // the values in use are the ones written.
                    SaveUsersSettings();
                    rapsodySettings = new RAPsodyBoxSettingsInfo();
                    xmlRAP = new XMLRAPsodyBoxSettings();
                    listPillars = null;
                    // This LED command is sent before CloseRapsodyBoxPort below, while the port is
                    // still open.
                    RunCommand("echo timer | sudo tee /sys/class/leds/led0/trigger", true, true, 500);
                    m_forceUpdate = false;
                    lblIsConnected.Visible = false;
                    RAPsodyboxSerialCommunication.cptSleep = 0;
                    gbScenarios.Text = "Scenarios";
                    pillarSelected = Pillar.NOPILLAR;
                    ResetVar(true);
                    ExitPlaySound(false, true);
                    ExitGPIO();
                    // The scenario thread is aborted only when it exists and is alive, and the
                    // field is then cleared.
                    if (Scenar != null && Scenar.IsAlive)
                    {
                        SafeThread.AbortThread(Scenar, ref listThreads, true);
                        Scenar = null;
                    }
                    modeToolStripMenuItem.Enabled = true;
                    isConnected = false;
                    ResetForm(zoomPicture);
                    ResetForm(sshConsole);
                    selectedTab = SelectedTab.CONNECTION;
                    _continue = false;
                    ChangePictureConnection();
                    ClearInfoTab();
                    VisibleConnectionsButtons();
                    txtTopEquipmentNumber.Text = string.Empty;
                    pnlEqNumber.Visible = false;
                    CloseRapsodyBoxPort(string.Empty);
                    // The SSH communication object is dropped only in USB mode.
                    if (mode == Mode.USB && m_rapsodyBoxSSHCommunication != null)
                    {
                        m_rapsodyBoxSSHCommunication = null;
                    }
                    ResetInteractiveTab();
                    ResetDemoTab();
                    ResetContinuousTab();
                    ResetPillarsTab();
                    btnRefreshSound.Visible = false;
                }
                catch (Exception)
                {
                }
                finally
                {
                    Utils.LogMessage("======================================================================================================================", LogLevel.DEBUG);
                    waitDisconnect = false;
                    // Controls are re-enabled and the loading picture hidden only when no
                    // connection is in progress. Otherwise they are left as they are.
                    if (!waitConnection)
                    {
                        SafeThread.SetVisibility(picLoading, false);
                        waitConnection = false;
                        EnableControls(true);
                        SafeThread.SetEnability(cbPortCom, true);
                        SetCursors(Cursors.Default);
                    }
                }
                this.Refresh();
            }
            else
            {
                this.BeginInvoke((MethodInvoker)delegate
                {
                    Disconnect();
                });
            }
        }
        /// <summary>
        /// Adds the element in list.
        /// </summary>
        /// <param name="listResponses">The list responses.</param>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        private void AddElementInList(ref Dictionary<string, string> listResponses, string key, string value)
        {
            // Dictionary.Add throws on a duplicate or null key, and that exception is swallowed
            // here. The first response stored for a command is kept, and later ones are dropped.
            try
            {
                listResponses.Add(key, value);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Applications the do event delegate.
        /// </summary>
        private void ApplicationDoEventDelegate()
        {
            if (!waitInterface)
            {
                // Message pumping is skipped while waitInterface is set.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Receives the result.
        /// </summary>
        /// <param name="result">The result.</param>
        private void ReceiveResult(string result)
        {
            // Stores the reply for WriteCommandAndGetResponse, which polls this field and clears
            // it once read.
            this.resultCommand = result;
        }

        /// <summary>
        /// Sets the current selected directory path.
        /// </summary>
        /// <param name="pathNode">The path node.</param>
        private void SetCurrentSelectedDirectoryPath(string pathNode)
        {
            // The base folder is the wav root on the continuous tab and the pillars folder on
            // every other tab. Spaces are escaped with a backslash for the shell.
            CurrentSelectedDirectoryPath = ((selectedTab == SelectedTab.CONTINUOUS_SIGNAL) ? "/home/pi/GARRALIA/wav/" : "/home/pi/GARRALIA/wav/GARRALIA 8 Pillars/").Replace(" ", "\\ ");

            // Contains is case-sensitive, so a ".WAV" name is treated as a folder. A ".wav" name
            // with no separator adds nothing, and only the base folder is kept.
            if (pathNode.Contains(".wav"))
            {
                if (pathNode.Contains("/") || pathNode.Contains("\\"))
                {
                    // For a file path only its folder is appended, cut at the last '/' or, if
                    // there is none, the last '\'. Its spaces are escaped too. On the continuous
                    // tab "Demo\a.wav" gives "/home/pi/GARRALIA/wav/Demo/".
                    string path = pathNode.Substring(0, (pathNode.LastIndexOf("/") != -1) ? pathNode.LastIndexOf("/") : pathNode.LastIndexOf("\\"));

                    CurrentSelectedDirectoryPath += path.Replace(@"\", "/").Replace(" ", "\\ ");
                }
            }
            else
            {
                // A folder node is appended whole. "Sub Dir" on the continuous tab gives
                // "/home/pi/GARRALIA/wav/Sub\ Dir/", and an empty node leaves just the base.
                CurrentSelectedDirectoryPath += pathNode.Replace(@"\", "/").Replace(" ", "\\ ");
            }
            // Makes sure the path ends with "/". The base always ends with one, so Length - 1 is
            // never negative here.
            if (CurrentSelectedDirectoryPath.Substring(CurrentSelectedDirectoryPath.Length - 1) != "/")
            {
                CurrentSelectedDirectoryPath += "/";
            }
        }

        /// <summary>
        /// Write command
        /// </summary>
        /// <param name="command"></param>
        /// <param name="waitResponse"></param>
        /// <returns></returns>
        private string WriteCommandAndGetResponse(string command, bool waitResponse = true)
        {
            // result is a field, not a local, and is cleared at the start of each call, including
            // each retry.
            result = string.Empty;
            try
            {
                listCommands.Add(command);
                m_serialCommunication.WriteCommand(command, 0);
                // Commands containing "play " are written without waiting and return empty. They
                // are still recorded in listCommands and listResponses.
                if (!command.Contains("play "))
                {
                    DateTime startTime = DateTime.Now;
                    // Polls resultCommand, which ReceiveResult fills, for at most 6000 ms while
                    // pumping messages. The wait also ends on disconnect, form close or a write
                    // error.
                    while (resultCommand == string.Empty & waitResponse && !waitDisconnect && !formIsClosed && !command.Contains("play ") && !m_serialCommunication.p_WriteException && (DateTime.Now - startTime).TotalMilliseconds <= 6000)
                    {
                        Application.DoEvents();
                        waitCommandResult = true;
                    }
                    // After a write error the flag is cleared and the result stays empty.
                    if (!m_serialCommunication.writeException)
                    {
                        // The reply is searched for the echoed command in three steps. First it
                        // looks for the prompt ":~$ " followed by the command. Then it looks for
                        // the bare command. Last, it rebuilds the first line without its first
                        // '\r' and the one character after it, so "ab\rXcd" becomes "abcd", and
                        // searches that. A first line with no '\r' becomes empty and the search
                        // fails.
                        string temp = resultCommand;
                        if (temp != string.Empty)
                        {
                            resultCommand = string.Empty;
                            string search = ":~$ " + command;
                            int index = temp.IndexOf(search);
                            if (index == -1)
                            {
                                index = temp.IndexOf(command);
                                if (index == -1)
                                {
                                    index = temp.IndexOf("\r\n");
                                    string result01 = index != -1 ? temp.Substring(0, index) : string.Empty;
                                    index = result01.IndexOf("\r");
                                    string result02 = index != -1 ? result01.Substring(0, index) : string.Empty;
                                    string result03 = index != -1 ? result01.Substring(index + 2) : string.Empty;
                                    result01 = result02 + result03;
                                    index = result01.IndexOf(command);
                                }
                                search = command;
                            }
                            if (index != -1)
                            {
                                if (temp != string.Empty)
                                {
                                    UpdateMessageSSH(temp);
                                    if (temp.Length > search.Length)
                                    {
                                        // Skips the echo and its two line-break characters, then
                                        // cuts at the last '\r' so the closing prompt is dropped.
                                        // "p:~$ cat f\r\n42\r\np:~$ " finds the echo at 1, starts
                                        // at 12 with "42\r\np:~$ ", and is cut to "42".
                                        result = temp.Substring(index + search.Length + 2);
                                        index = GetIndexInString(result);
                                        if (index != -1)
                                        {
                                            result = result.Substring(0, index);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // When no echo is found the command is written again through
                                // recursion. checkResponseCpt is a shared field that a success
                                // does not reset, so misses on different commands add up. Once it
                                // reaches 0 it goes back to 5 and the result is empty. From 5 this
                                // allows at most four resends.
                                checkResponseCpt--;
                                if (checkResponseCpt > 0)
                                {
                                    result = WriteCommandAndGetResponse(command);
                                }
                                else
                                {
                                    checkResponseCpt = 5;
                                }
                            }
                        }
                    }
                    else
                    {
                        m_serialCommunication.writeException = false;
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                waitCommandResult = false;
                // Each level of a retry records its result. The innermost level stores first, so
                // the outer levels' Add hits the duplicate key and is ignored.
                AddElementInList(ref listResponses, command, result);
            }
            return result;
        }

        /// <summary>
        /// Gets the index in string.
        /// </summary>
        /// <param name="resultCommand">The result command.</param>
        /// <returns></returns>
        private Int32 GetIndexInString(string resultCommand)
        {
            // Returns the index of the last '\r', or -1 when there is none or the string is empty.
            // It checks positions from Length - 2 down to 0, so a '\r' in the very last position
            // is not found.
            Int32 index = -1;
            bool close = false;
            if (resultCommand != string.Empty)
            {
                for (Int32 i = resultCommand.Length - 1; i >= 1 && !close; i--)
                {
                    string charValue = resultCommand.Substring(i - 1, 1);
                    if (charValue.Equals("\r"))
                    {
                        close = true;
                        index = i - 1;
                    }
                }
            }
            return index;
        }

        /// <summary>
        /// Resets the back color buttons scenario.
        /// </summary>
        private void ResetBackColorButtonsScenario()
        {
            // Only controls whose exact type is Button are touched. Orange buttons become dark
            // blue, and any other colour except light blue becomes light blue, so no scenario is
            // left shown as selected.
            foreach (Control ctrl in flpButtonsScenarios.Controls)
            {
                if (ctrl.GetType() == typeof(Button))
                {
                    Button currentButton = (Button)ctrl;
                    if (currentButton.BackColor == SharedFormsStyles.Colors.ORANGE_GENERAL)
                    {
                        currentButton.BackColor = SharedFormsStyles.Colors.BLUE_DARK_GENERAL;
                    }
                    else if (currentButton.BackColor != SharedFormsStyles.Colors.BLUE_LIGHT_GENERAL)
                    {
                        currentButton.BackColor = SharedFormsStyles.Colors.BLUE_LIGHT_GENERAL;
                    }
                }
            }
        }
        #endregion
    }
}
