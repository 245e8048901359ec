/*
 * Partial form logic that drives a remote box by sending shell commands through RunCommand, plus
 * the local settings and playback state around them. Compensation is a text file on the box:
 * SetCompensation writes or appends a line, GetCompensation reads it back into the numeric
 * control, and KeepFirstCompensationLine trims it to one line. Scenarii runs a step-by-step
 * demonstration on a worker thread. It turns the scenario's dB table into 0–255 volumes with
 * ConvertDbtoVol, then alternates between verb and cancel volumes while select clicks advance it.
 * PlayWavSound starts a background `play` process, and ExitPlaySound and ExitGPIO stop such
 * processes with pkill. The isPlay, selectedTab and selectedNodePlayed fields are shared between
 * these methods.
 */
#region USINGS

using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using InfragisticsWinControls = Infragistics.Win.UltraWinEditors;
using GARRALIA.SharedClasses.Enums;
using GARRALIA.SharedClasses.Helpers;
using DrariRel.Properties;
using DrariRel.RAPsodyBoxSettings;
using DrariRel.XML;
using RJCP.IO.Ports;
using Renci.SshNet;
using System.Globalization;

#endregion USINGS

namespace DrariRel.Forms
{
    public partial class RAPsodyBoxForm : Form
    {
        #region METHODS

        #region BOX

        /// <summary>
        /// Get the compensation value from the box
        /// </summary>
        private string GetCompensation(bool getAutoComp = false)
        {
            // Returns the cleaned text of one compensation value, or empty. When that text parses,
            // it also sets compensation, compensationAuto and the numeric control; any exception
            // leaves them unchanged and returns the text as trimmed so far.
            string result = string.Empty;
            try
            {
                result = RunCommand("cat /home/pi/GARRALIA/compensation", true, true, 500);

                int i = -1;
                // The reply can contain the echoed command. Everything up to the end of its last
                // occurrence is dropped, then one leading CRLF, then everything from the next CRLF
                // on.
                if (result.Contains("cat /home/pi/GARRALIA/compensation"))
                {
                    i = result.LastIndexOf("cat /home/pi/GARRALIA/compensation");   //the result has an echo with this command
                    if (i != -1)
                    {
                        result = result.Substring(i + "cat /home/pi/GARRALIA/compensation".Length);

                        // This needs at least two characters left; a shorter remainder throws, and
                        // the empty catch below returns the text as cut so far.
                        if (result.Substring(0, 2).Equals("\r\n"))
                        {
                            result = result.Substring(2);
                        }

                        if (result.Contains("\r\n"))
                        {
                            result = result.Substring(0, result.IndexOf("\r\n"));
                        }
                    }
                }

                // With "1.5\n2.0" the default returns "2.0" and getAutoComp returns "1.5". With
                // "1.5\n" (nothing after the newline) both return "1.5", and with more lines the
                // default returns the last one.
                i = result.IndexOf("\n");   //from the list of compensation values, get just the last one
                if (i != -1)
                {
                    string last = result.Substring(i + 1);
                    if (last == string.Empty || getAutoComp)
                    {
                        result = result.Substring(0, i);
                    }
                    else
                    {
                        result = last.TrimEnd('\r', '\n').Split('\n').Last();
                    }
                }

                // Leftover CR or LF characters are stripped so that the text parses as a plain
                // number.
                result = result.Replace("\n", string.Empty).Replace("\r", string.Empty);

                if (result != string.Empty)
                {
                    // Commas become dots and the text is parsed with en-US, so "1,5" and "1.5"
                    // both give 1.5 on any machine culture. Non-numeric text throws here, which
                    // the catch absorbs.
                    compensation = Convert.ToDouble(result.Replace(",", "."), new CultureInfo("en-US"));
                    SharedFormsClasses.Controls.SafeThread.SetValue(numericUpDownCompensation, (decimal)compensation);
                    compensationAuto = compensation;
                }
            }
            catch (Exception) { }
            return result;
        }

        /// <summary>
        /// Save the compensation
        /// </summary>
        /// <param name="value"></param>
        private string SetCompensation(string value, bool forceValue)
        {
            string result = string.Empty;
            // Wraps the value in single quotes and turns each inner quote into '\'' so the shell
            // passes it to echo literally; for example a'b becomes 'a'\''b'. A null value becomes
            // ''.
            string quotedValue = "'" + (value ?? string.Empty).Replace("'", "'\\''") + "'";
            // With forceValue, > replaces the whole file. Otherwise >> appends a line, which is
            // how the file comes to hold several values for GetCompensation to choose from.
            string command = forceValue ? "echo " + quotedValue + " > /home/pi/GARRALIA/compensation" : "echo " + quotedValue + " >> /home/pi/GARRALIA/compensation";
            result = RunCommand(command, true, true, 500);
            return result;
        }

        /// <summary>
        /// Check the content of the compensation file (same value on all lines)
        /// </summary>
        /// <returns>the value</returns>
        private string KeepFirstCompensationLine()
        {
            string result = string.Empty;

            // The raw reply is used as is, with no removal of an echoed command as GetCompensation
            // does, so the first line kept is the first line of whatever RunCommand returns.
            result = RunCommand("cat /home/pi/GARRALIA/compensation", true, true, 500);
            if (result != string.Empty)
            {
                // Cuts at the first LF and then at the first CR, so both "1.5\r\n…" and "1.5\n…"
                // reduce to "1.5".
                int i = result.IndexOf("\n");
                if (i != -1)
                {
                    result = result.Substring(0, i);
                }
                i = result.IndexOf("\r");
                if (i != -1)
                {
                    result = result.Substring(0, i);
                }

                // Rewrites the file with this single line. When the read returned empty, the file
                // is left untouched and empty is returned.
                SetCompensation(result, true);  //delete all lines of the file and put only this one
            }
            return result;
        }

        #endregion BOX

        #region BOXDEMONSTRATION

        private void InitLabelStep()
        {
            // Step 0 shows "initial" and later steps show their number, so the label reads
            // initial, 1, 2, … as select clicks advance.
            string value = step == 0 ? "initial" : step.ToString();
            SharedFormsClasses.Controls.SafeThread.SetText(lblStep, value);
        }
        /// <summary>
        /// Worker-thread body. parameters is an object array: [0] is the pillar name to look up in
        /// the scenario resource, [1] a cursor, and an optional [2] is a starting state. The loop
        /// repeats while _continue is true. State 0 loads the scenario, 15 applies the next verb
        /// volume, and 10 polls for a select click and then applies the next cancel volume.
        /// </summary>
        private void Scenarii(object parameters)
        {
            dynamic values = parameters;
            string pillar = (string)values[0];
            Cursor demoCursor = (Cursor)values[1];

            Queue<uint> volSet = new Queue<uint>();
            uint x = 0, y = 0;

            state = 0;
            step = 0;

            double stepTiming = 0;

            Queue<uint> volSetCancel = new Queue<uint>();
            Queue<uint> volSetVerb = new Queue<uint>();
            int durationCancel = 0, durationVerb = 0;

            // A non-zero third element replaces the starting state, so 10 or 15 skips the loading
            // in case 0.
            if (values.Length > 2)
            {
                if ((int)values.GetValue(2) != 0)
                {
                    state = (int)values.GetValue(2);
                }
            }

            try
            {
                if (isConnected)
                {
                    while (_continue)
                    {
                        switch (state)
                        {
                            case 0:         //initialize settings
                                {
                                    x = 0;
                                    volSetCancel.Clear();
                                    volSetVerb.Clear();

                                    uint[] cancel = new uint[0];
                                    uint[] verb = new uint[0];

                                    #region GET SCENARIOS FROM FILE + INIT VARIABLES

                                    double[] dBcancel = new double[0];
                                    double[] dBverb = new double[0];

                                    string scenarios = Resources.scenarii;
                                    scenarios = scenarios.ToUpper();

                                    try
                                    {
                                        // Keeps the uppercased text from the pillar name up to the
                                        // next END. If the pillar is missing, IndexOf gives -1 and
                                        // Substring throws. The catch then leaves state at 0 with
                                        // empty tables, and case 0 runs again on the next pass.
                                        scenarios = scenarios.Substring(scenarios.IndexOf(pillar.ToUpper()), scenarios.IndexOf("END", scenarios.IndexOf(pillar.ToUpper())) - scenarios.IndexOf(pillar.ToUpper()));

                                        // Section layout: a header line, a number stored in
                                        // stepTiming, a "cancel;verb" line of durations in
                                        // seconds, then one "dBcancel;dBverb" pair per line.
                                        StringReader reader = new StringReader(scenarios);

                                        string line = reader.ReadLine();
                                        if (line != null)
                                        {
                                            line = reader.ReadLine();   //volume tolerance
                                            stepTiming = Convert.ToDouble(line, new CultureInfo("en-US"));

                                            line = reader.ReadLine();   //duration cancel & verb comfort
                                            // Seconds become milliseconds, so a line "3;5" gives
                                            // 3000 ms before each cancel change and 5000 ms before
                                            // each verb change.
                                            durationCancel = Convert.ToInt32(line.Substring(0, line.IndexOf(";")), new CultureInfo("en-US")) * 1000; //s -> ms
                                            durationVerb = Convert.ToInt32(line.Substring(line.IndexOf(";") + 1), new CultureInfo("en-US")) * 1000; //s -> ms

                                            //Scenarios dB table
                                            while ((line = reader.ReadLine()) != null)
                                            {
                                                dBcancel = dBcancel.Concat(new double[] { Convert.ToDouble(line.Substring(0, line.IndexOf(";")), new CultureInfo("en-US")) }).ToArray();
                                                dBverb = dBverb.Concat(new double[] { Convert.ToDouble(line.Substring(line.IndexOf(";") + 1), new CultureInfo("en-US")) }).ToArray();
                                            }
                                        }

                                        state = 15;
                                    }
                                    catch (Exception) { }
                                    #endregion GET SCENARIOS FROM FILE + INIT VARIABLES

                                    #region CONVERT dB TO VOLUME

                                    // The current value of the numeric control is used as the dB
                                    // offset for both tables.
                                    compensation = (double)numericUpDownCompensation.Value;   //actual compensation

                                    cancel = ConvertdBtoVolSSH(dBcancel, compensation);
                                    verb = ConvertdBtoVolSSH(dBverb, compensation);

                                    foreach (var v in cancel)
                                    {
                                        volSetCancel.Enqueue(v);
                                    }
                                    foreach (var v in verb)
                                    {
                                        volSetVerb.Enqueue(v);
                                    }

                                    // The first cancel volume is sent at once, with the label at
                                    // initial, and the mix WAV starts. State 15 then applies the
                                    // first verb volume after durationVerb.
                                    if (volSetCancel.Count > 0)
                                    {
                                        x = volSetCancel.Dequeue();
                                        InitLabelStep();
                                        SendVolume((int)x, false);

                                        // The backslash escapes the space in the folder name for
                                        // the remote shell.
                                        string data = "/home/pi/GARRALIA/wav/Interactive\\ sequences/scenarSoundMix.wav";
                                        PlayWavSound(data);

                                        state = 15;
                                    }
                                    #endregion CONVERT dB TO VOLUME

                                    break;
                                }
                            case 10:
                                {
                                    if (selectButtonIsClicked)
                                    {
                                        step++;
                                        InitLabelStep();

                                        if (volSetCancel.Count > 0)
                                        {
                                            // y keeps the previous volume, so a step that repeats
                                            // the same value skips both the wait and the send.
                                            y = x;
                                            x = volSetCancel.Dequeue();

                                            if (x != y)
                                            {
                                                ThreadSleep(durationCancel);
                                                SendVolume((int)x, false);
                                            }

                                            state = 15;
                                        }
                                        // The flag is cleared whether or not a cancel volume
                                        // remained, so each click advances at most one step.
                                        selectButtonIsClicked = false;
                                    }
                                    break;
                                }
                            case 15:
                                {
                                    if (volSetVerb.Count > 0)
                                    {
                                        y = x;
                                        x = volSetVerb.Dequeue();
                                        if (x != y)
                                        {
                                            ThreadSleep(durationVerb);
                                            SendVolume((int)x, false);
                                        }
                                    }
                                    // Goes to 10 even when the verb queue is empty, so the loop
                                    // then only waits for clicks until _continue turns false.
                                    state = 10;
                                    break;
                                }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // A stop aborts this thread; only other errors are reported.
                if (!(exc is System.Threading.ThreadAbortException))
                    Helpers.Utils.LogMessage("The scenario stopped on an error : " + exc.Message, LogLevel.ERROR);
            }
        }


        /// <summary>
        /// Convert dB to Volume & check MIN/MAX
        /// </summary>
        /// <param name="value">dB value</param>
        /// <param name="compensation">offset to add</param>
        /// <returns></returns>
        private uint[] ConvertdBtoVolSSH(double[] value, double compensation)
        {
            // The array allocated here is replaced by the one ConvertDbtoVol returns. The fixed
            // arguments set a 75 dB ceiling and a 0–255 volume range.
            uint[] result = new uint[value.Length];

            result = ConvertDbtoVol(value, compensation, 75d, 255u, 0u, 0.19607843137254904);

            return result;
        }


        /// <summary>
        /// Convert dB to Volume in general method
        /// </summary>
        /// <param name="value">dB value</param>
        /// <param name="compensation">offset to add</param>
        /// <param name="dBmax"></param>
        /// <param name="volMax"></param>
        /// <param name="volMin"></param>
        /// <param name="dBstep"></param>
        /// <returns></returns>
        private uint[] ConvertDbtoVol(double[] value, double compensation, double dBmax, uint volMax, uint volMin, double dBstep)
        {
            uint[] result = new uint[value.Length];

            for (uint i = 0; i < value.Length; i++)
            {
                // This clamp writes back into the caller's array, so values above dBmax are
                // lowered in place; for example an 80 dB entry becomes 75 and gives 255.
                if (value[i] > dBmax)
                {
                    value[i] = dBmax;
                }

                // Worked example with compensation 0: 70 dB gives (75 - 70) / 0.196 = 25.5,
                // truncated to 25, so volume 255 - 25 = 230. 75 dB gives 255.
                // Computed in double and clamped before the cast, so a step far below dBmax gives
                // volMin instead of wrapping around.
                double volume = volMax - Math.Truncate((dBmax - (value[i] + compensation)) / dBstep);
                // Compensation is added after the clamp. With 75 dB and +2 compensation, (75 - 77)
                // / 0.196 is about -10.2, truncated to -10, giving 265, which clamps to 255.
                result[i] = (uint)Math.Max(volMin, Math.Min(volMax, volume));
            }
            return result;
        }

        #endregion BOXDEMONSTRATION

        #region SETTINGS

        /// <summary>
        /// Save settings of the rapsody box
        /// </summary>
        private void SaveUsersSettings()
        {
            // A fresh XML object is loaded from the stored document before any field is set, so
            // the rapsodySettings fields not assigned below keep their stored values.
            xmlRAP = new XMLRAPsodyBoxSettings();
            // Read back first, so that the WAV library version Utils.SaveSettings recorded since the start is kept.
            xmlRAP.OpenDocument();
            xmlRAP.LoadSettingsParameters(ref rapsodySettings);
            rapsodySettings.p_modeConnection = mode.ToString();
            rapsodySettings.p_viewMode = view.ToString();
            rapsodySettings.p_volume = ultraTrackBarDemo.Value.ToString();

            rapsodySettings.p_appname = Properties.DrariRel.Default.APPNAME;
            rapsodySettings.p_softwareCode = SoftwareCode.RAPSODY_BOX.ToString();
            rapsodySettings.p_pathResources = pathResource;

            rapsodySettings.p_defaultComPort = defaultPortCom;

            xmlRAP.OpenDocument();
            xmlRAP.StoreSettingsParameters(rapsodySettings);
        }

        /// <summary>
        /// Load settings of the rapsody box
        /// </summary>
        private void LoadUsersSettings()
        {
            //load general parameters
            xmlRAP.OpenDocument();
            // Fills rapsodySettings from the stored document. The choices below read from it.
            xmlRAP.LoadSettingsParameters(ref rapsodySettings);

            //load mode connection
            Enums.Mode _mode = (mode == Enums.Mode.NOMODE ? ConvertStringToMode(rapsodySettings.p_modeConnection) : mode);
            // A mode already set on the form takes precedence over the stored one. When neither
            // gives a mode, USB is used.
            if (_mode != Enums.Mode.NOMODE)
            {
                InitModeConnection(_mode);
            }
            else
            {
                InitModeConnection(Enums.Mode.USB);
            }

            //load view on connection
            Enums.ViewMode _view = (view == Enums.ViewMode.NO_MODE ? ConvertStringToView(rapsodySettings.p_viewMode) : view);
            // The same precedence applies to the view, with passive mode when nothing is set.
            if (_view != Enums.ViewMode.NO_MODE)
            {
                InitView(_view);
            }
            else
            {
                InitView(Enums.ViewMode.PASSIVE_MODE);
            }

            //load volume value
            volume = int.Parse(rapsodySettings.p_volume != null && rapsodySettings.p_volume != string.Empty ? rapsodySettings.p_volume : "50");
            // volume came from the stored text, or 50 when that is null or empty; int.Parse throws
            // on any other non-numeric text. The same value goes to all three trackbars and all
            // three text boxes so that every tab starts in step.
            ultraTrackBarDemo.Value = volume;
            ultraTrackBarContinuous.Value = volume;
            ultraTrackBarPillars.Value = volume;
            maskedTBVolumeDemo.Text = volume.ToString();
            maskedTBVolumeContinuous.Text = volume.ToString();
            maskedTBVolumePillars.Text = volume.ToString();

            //load path resources
            pathResource = (rapsodySettings.p_pathResources != null ? rapsodySettings.p_pathResources : General.GetFolderInProject(AppDomain.CurrentDomain.BaseDirectory, "Resources"));

            //load ComPort selected by default
            if (rapsodySettings.p_defaultComPort != null && portNameSelected == null)
            {
                // The stored port is applied only when no port is selected yet. An index of -1
                // means that port is not in the list, and the selection is left as it is.
                defaultPortCom = rapsodySettings.p_defaultComPort;
                int i = SharedMethods.GetIndexPortComExistInList(defaultPortCom);
                if (i != -1)
                {
                    EditSelectedIndex(i);
                }
            }
        }

        /// <summary>
        /// Convert ModeConnection parameter in the enum
        /// </summary>
        /// <param name="_mode"></param>
        /// <returns></returns>
        private Enums.Mode ConvertStringToMode(string _mode)
        {
            // Matching is exact and case-sensitive. Empty, null and any unknown text all give
            // NOMODE, which LoadUsersSettings then replaces with USB.
            Enums.Mode result = Enums.Mode.NOMODE;

            switch (_mode)
            {
                case "BLUETOOTH":
                    {
                        result = Enums.Mode.BLUETOOTH;
                        break;
                    }
                case "USB":
                    {
                        result = Enums.Mode.USB;
                        break;
                    }
                case "":
                    {
                        result = Enums.Mode.NOMODE;
                        break;
                    }
                default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// Convert View parameter in the enum
        /// </summary>
        /// <param name="_view"></param>
        /// <returns></returns>
        private Enums.ViewMode ConvertStringToView(string _view)
        {
            // Matching is exact. Empty, null and unknown text give NO_MODE, which
            // LoadUsersSettings turns into passive mode.
            Enums.ViewMode result = Enums.ViewMode.NO_MODE;

            switch (_view)
            {
                case "INTERACTIVE_MODE":
                    {
                        result = Enums.ViewMode.INTERACTIVE_MODE;
                        break;
                    }
                case "PASSIVE_MODE":
                    {
                        result = Enums.ViewMode.PASSIVE_MODE;
                        break;
                    }
                case "":
                    {
                        result = Enums.ViewMode.NO_MODE;
                        break;
                    }
                default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// Create all public folders used by the rapsody box
        /// </summary>
        private void CreatePublicFolders()
        {
            General.CreateSaveStorageFolder(Helpers.Utils.APP_NAME);
            General.CreateUpdateFolder(Helpers.Utils.APP_NAME);
            General.CreateResourcesFolder(Helpers.Utils.APP_NAME);
        }

        private void CreateScenariiFile()
        {
            // Writes the embedded scenario text as scenarii.txt in the save storage folder,
            // replacing any existing file of that name.
            string text = Resources.scenarii;

            //write the text
            StreamWriter writer = new StreamWriter(General.GetSaveStorageFolder(Helpers.Utils.APP_NAME) + "scenarii.txt");
            writer.Write(text);
            writer.Close();
        }

        /// <summary>
        /// Create a folder if it doesn't exist
        /// </summary>
        /// <param name="path"></param>
        private void CreateResourceDirectory(string path)
        {
            // Directory.CreateDirectory also creates any missing parent folders.
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
        }

        #endregion SETTINGS

        #region PLAYWAV

        /// <summary>
        /// Play the wav sound selected
        /// </summary>
        /// <param name="pathPlay"></param>
        /// <returns></returns>
        private string PlayWavSound(string pathPlay)
        {
            // The sound path and tab are recorded before the thread check, so they are set even
            // when the work is posted to the UI thread.
            soundPlayed = pathPlay;
            tabPlay = selectedTab;

            string result = string.Empty;

            if (!InvokeRequired)
            {
                // Any running sound is stopped first, without changing node colors or the button
                // image, so only one play process is started from here at a time.
                if (isPlay)
                {
                    ExitPlaySound(false, false);
                }

                //desactivate list box events
                InitListBox(true);

                //change image of the play button
                btnPlaySoundPillars.Image = Resources.icoStop;
                isPlay = true;
                SharedFormsClasses.Controls.SafeThread.InvokeMethod(this, ChangeImagePlayButton, false);

                // The demo, continuous and interactive tabs loop only when their repeat box is
                // checked; the pillar tab always loops. Looping uses a very large repeat count.
                string loopnum = ((selectedTab == Enums.SelectedTab.DEMO_SIGNAL && cbRepeatDemo.Checked)
                                    || (selectedTab == Enums.SelectedTab.CONTINUOUS_SIGNAL && cbRepeatContinuous.Checked)
                                    || (selectedTab == Enums.SelectedTab.INTERACTIVE_SEQUENCE && cbRepeatLoop.Checked)
                                    || (selectedTab == Enums.SelectedTab.PILLAR)
                                 ? " repeat 999999999" : string.Empty);

                // The trailing & puts play in the background so the command returns at once. CR
                // characters are removed from the path so that they don't break the command line.
                string commandUSB = "play -q " + pathPlay.Replace("\r", string.Empty) + " -t alsa " + loopnum + " &";

                result = RunCommand(commandUSB, true, false, 500);

                // On the pillar tab, both labels are shown and the lower one gets "pillar -
                // scenario - sound" from the current list selections.
                if (selectedTab == Enums.SelectedTab.PILLAR)
                {
                    SharedFormsClasses.Controls.SafeThread.SetVisibility(lblSoundPlayedPillars, true);
                    SharedFormsClasses.Controls.SafeThread.SetVisibility(lblSoundPlayedPillarsTop, true);
                }

                if (selectedTab == Enums.SelectedTab.PILLAR)
                {
                    lblSoundPlayedPillars.Text = Enums.ClassUtils.GetNamePillar(pillarSelected) + " - " + listBoxScenarios.GetItemText(listBoxScenarios.SelectedItem) + " - " + listBoxSoundWav.GetItemText(listBoxSoundWav.SelectedItem);
                }
            }
            else
            {
                // Off the UI thread, the call is posted back to the form and returns empty at
                // once, so the caller never gets the command output in that case.
                this.BeginInvoke((MethodInvoker)(() =>
                {
                    PlayWavSound(pathPlay);
                }));
            }

            return result;
        }

        /// <summary>
        /// Play the wav file in treenode selected
        /// </summary>
        /// <param name="node">selected node parameter</param>
        private void PlayWavFile(TreeNode node)
        {
            //charger le wav sélectionné et le jouer
            if (selectedNodePlayed != null)
            {
                // The previously played node gets its normal colors back before the new node is
                // highlighted in orange and bold.
                ChangeColorTreeNode(selectedNodePlayed, SharedFormsClasses.Style.Colors.BLUE_LIGHT_GENERAL, Color.Black, FontStyle.Regular);
            }

            ChangeColorTreeNode(node, SharedFormsClasses.Style.Colors.ORANGE_GENERAL, SharedFormsClasses.Style.Colors.ORANGE_GENERAL, FontStyle.Bold);
            selectedNodePlayed = node;

            if (selectedTab == Enums.SelectedTab.DEMO_SIGNAL)
            {
                btnPlaySoundDemo.Image = Resources.icoStop;
            }
            else if (selectedTab == Enums.SelectedTab.CONTINUOUS_SIGNAL)
            {
                btnPlaySoundContinuous.Image = Resources.icoStop;
            }

            // The path played comes from CurrentSelectedSoundPath, not from the node argument
            // itself.
            PlayWavSound(CurrentSelectedSoundPath);
        }

        /// <summary>
        /// Stop playing the current sound
        /// </summary>
        /// <param name="changeColor">define if the color of the selected node will be change</param>
        /// <param name="changeImage">define if the play button change is image</param>
        /// <returns></returns>
        private string ExitPlaySound(bool changeColor = false, bool changeImage = true)
        {
            string response = string.Empty;
            try
            {
                SharedFormsClasses.Controls.SafeThread.InvokeMethod(this, ChangeImagePlayButton, false);
                
                if (mode == Enums.Mode.USB)
                {
                    #region USB_MODE
                    // In USB mode the kill goes through the SSH object when one exists; any error
                    // there is ignored. pkill -f matches every process whose command line contains
                    // "play".
                    if (m_rapsodyBoxSSHCommunication != null)
                    {
                        try
                        {
                            m_rapsodyBoxSSHCommunication.RunCommandSimple("sudo pkill -9 -f play", ref response);
                        }
                        catch (Exception) { }
                    }
                    #endregion USB_MODE
                }
                else if (mode == Enums.Mode.BLUETOOTH)
                {
                    #region BLUETOOTH_MODE
                    // In Bluetooth mode the kill is sent only while isPlay is set, followed by a
                    // 500 ms wait.
                    if(isPlay)
                    {
                        response = WriteCommandAndGetResponse("sudo pkill -9 -f play", false);
                        ThreadSleep(500);
                    }
                    #endregion BLUETOOTH_MODE
                }

                if (changeColor && selectedNodePlayed != null)
                {
                    ChangeColorTreeNode(selectedNodePlayed, SharedFormsClasses.Style.Colors.BLUE_LIGHT_GENERAL, Color.Black, FontStyle.Regular);
                }
            }
            finally
            {
                // isPlay is cleared even if an exception is thrown. With no catch block, that
                // exception still reaches the caller after the reset.
                isPlay = false;
            }
            return response;
        }

        #endregion PLAYWAV

        #region GPIO

        private void ExitGPIO()
        {
            // The flag is cleared before the kill. pkill -f then ends every process whose command
            // line contains "gpio".
            gpioStart = false;

            RunCommand("sudo pkill -9 -f gpio", false, true, 500);
        }

        #endregion GPIO

        #endregion METHODS
    }
}
