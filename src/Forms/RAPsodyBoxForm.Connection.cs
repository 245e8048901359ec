/*
 * Detects, connects to and talks to the RAPsodyBox over either USB, through an SSH communication
 * object, or Bluetooth, by probing serial ports. CheckIfRAPsodyIsConnected polls detection and
 * then starts Connect on a worker thread kept in listThreads. Connect opens the link for the
 * current mode, reads the PCB serial ID and equipment number, asks the Extranet for the PCB ID,
 * and restores the UI in its finally block. The methods share form fields such as isConnected,
 * mode, m_deviceInfo, portNameSelected, defaultPortCom, sameSerialPort, waitConnection and
 * waitDetection, which InitVar resets. Because most of this runs off the UI thread, control
 * updates go through SafeThread helpers or Invoke and BeginInvoke.
 */
using System;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Linq;
using System.Management;

using Infragistics.Win.UltraWinTabControl;

using GARRALIA.SharedClasses.Enums;
using GARRALIA.SharedClasses.Helpers;
using DrariRel.Delegates;
using DrariRel.Enums;
using GARRALIA2xxDriverInstallation;
using GARRALIA;
using GARRALIA.SharedClasses;
using GARRALIA270Updater;
using GARRALIA270Updater.RAPSODY;
using Starksoft.Net.Ftp;
using SharedFormsClasses.Controls;
using DrariRel.Helpers;
using Utils = DrariRel.Helpers.Utils;
using DrariRel.Properties;

namespace DrariRel.Forms
{
    /// <summary>
    /// RAPsodyBox class for view, update and play the RAPsodyBox scenarios and wav files in continuous and interactive mode.
    /// </summary>
    public partial class RAPsodyBoxForm : Form
    {
        /// <summary>
        /// Check if the RAPsodyBox is connected. 
        /// </summary>
        private void CheckIfRAPsodyIsConnected()
        {
            // The flag is raised here and stays raised: Connect's finally also sets it to true,
            // and only InitVar clears it.
            waitDetection = true;
            bool error = false;
            try
            {
                SetCursors(Cursors.WaitCursor);
                EnableMenuStrip(false);
                // Counts the remaining detection passes. Each pass of the loop below makes one
                // Connection attempt and uses up one count, even when that attempt throws.
                int cptConnection = MAX_TIME_START_RAPSODYBOX_DEVICE;
                SafeThread.SetEnability(btnConnect, false);
                SafeThread.SetEnability(btnDisconnect, false);

                SafeThread.SetVisibility(picLoading, true);
                // An SSH object is built here only when DeviceDetection already reports a
                // RAPSODYBOX device. A failure is shown to the user but does not stop detection,
                // because the loop below can still create the object.
                if (m_rapsodyBoxSSHCommunication == null)
                {
                    try
                    {

                        if (DeviceDetection.IsDeviceConnected(DeviceFamilyType.RAPSODYBOX))
                        {
                            m_rapsodyBoxSSHCommunication = new GARRALIARapsodyCommunicationSSH(true, true);
                            m_deviceInfo = m_rapsodyBoxSSHCommunication.p_deviceInfo;
                        }

                    }
                    catch (Exception ee)
                    {
                        SafeThread.ShowModalMessageBox(this, ee.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                            MessageBoxDefaultButton.Button1);
                    }
                }
                // If the device has gone but the form still counts itself connected, Disconnect
                // starts on its own thread, under the same "connectThread" name that Connect uses.
                connectionDeviceWithPc = DeviceDetection.IsDeviceConnected(DeviceFamilyType.RAPSODYBOX);
                if (!connectionDeviceWithPc && isConnected)
                {
                    SafeThread.StartThread(Disconnect, true, ref listThreads, "connectThread");
                }
                VisibleLabelIsConnected(true);
                SafeThread.SetText(lblIsConnected, "Detection of RAPsodyBox ");
                SafeThread.SetForeColor(lblIsConnected, Color.Green);
                // The loop ends as soon as one Connection call returns true, or after
                // MAX_TIME_START_RAPSODYBOX_DEVICE passes. If detection already succeeded above,
                // it never runs.
                while ((!connectionDeviceWithPc) && (cptConnection > 0))
                {

                    // Repaints the form on each pass, so the "Detection of RAPsodyBox" label stays
                    // drawn while this thread is busy.
                    SafeThread.InvokeMethod(this, this.Refresh, false);
                    try
                    {
                        if (m_rapsodyBoxSSHCommunication == null)
                        {
                            InitRAPsodyboxSSHCommunication();
                        }

                        if (m_rapsodyBoxSSHCommunication != null)
                        {
                            // The result of Connection becomes connectionDeviceWithPc, which is
                            // the loop's exit condition. Device info is copied only when the SSH
                            // object supplies a non-null one, so an earlier value is not
                            // overwritten with null.
                            connectionDeviceWithPc = m_rapsodyBoxSSHCommunication.Connection(1000, true);
                            if (m_rapsodyBoxSSHCommunication != null && m_rapsodyBoxSSHCommunication.p_deviceInfo != null)
                            {
                                m_deviceInfo = m_rapsodyBoxSSHCommunication.p_deviceInfo;
                            }
                        }
                    }
                    catch (Exception ee)
                    {
                        Utils.LogMessage("Detection of RAPsodyBox Failed :" + ee.Message, LogLevel.ERROR);

                    }
                    cptConnection--;
                    Console.WriteLine(cptConnection);
                }
                // A connection starts only if the device was found and the form is not yet
                // connected. Connect then restores the cursor and controls in its own finally
                // block. In every other case, including an existing connection, the UI is restored
                // right here.
                if (connectionDeviceWithPc && !isConnected)
                {
                    SafeThread.StartThread(Connect, true, ref listThreads, "connectThread");
                }
                else
                {
                    waitConnection = false;
                    EnableMenuStrip(true);
                    SetCursors(Cursors.Default);
                    SafeThread.SetEnability(btnConnect, true);
                    SafeThread.SetEnability(btnDisconnect, true);

                    SafeThread.SetVisibility(picLoading, false);
                    SafeThread.SetVisibility(lblIsConnected, false);
                }
            }
            catch (Exception e1)
            {
                // Setting error makes the finally block call EnableControls(true). On success that
                // call is left to Connect.
                error = true;
                waitConnection = false;
                SafeThread.SetVisibility(picLoading, false);
                SafeThread.SetVisibility(lblIsConnected, false);

                SafeThread.ShowModalMessageBox(this, e1.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                        MessageBoxDefaultButton.Button1);

            }
            finally
            {
                // On success the controls were restored above or by Connect, so only a caught
                // exception needs it here. The flag is left to a Connect already started.
                if (error)
                {
                    waitConnection = false;
                    EnableControls(true);
                    SetCursors(Cursors.Default);
                }
            }
        }

        /// <summary>
        /// ProcessDialogKey of the RAPsodyBox form.
        /// </summary>
        /// <param name="keyData">Keys</param>
        /// <returns>Bool</returns>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Key handling runs on the UI thread. A call from any other thread is passed to the UI
            // thread with Invoke, which waits for it to finish. That call's return value is
            // discarded, and base.ProcessDialogKey then also runs on the calling thread.
            if (!InvokeRequired)
            {
                if (keyData == (Keys.Control | Keys.S))
                {
                    if (isConnected)
                    {
                        // The console form is created lazily, once, and reused afterwards.
                        // SSHConsoleFormDispose is registered so the form is told when the console
                        // is disposed.
                        if (sshConsole == null)
                        {
                            sshConsole = new SSHConsoleForm(messageConsole);
                            sshConsole.delegateIsDispose = new DelegateIsDispose(SSHConsoleFormDispose);

                        }
                        // p_IsShow is kept in step with Show and Hide, so each Ctrl+S toggles the
                        // console. When the form is not connected, Ctrl+S does nothing.
                        if (!sshConsole.p_IsShow)
                        {
                            sshConsole.p_IsShow = true;
                            sshConsole.Show();
                        }
                        else
                        {
                            sshConsole.Hide();
                            sshConsole.p_IsShow = false;
                        }
                    }
                    // Returning false here means base.ProcessDialogKey is skipped for Ctrl+S, so
                    // the key is not processed any further.
                    return false;
                }
                // Ctrl+B shows the Bluetooth removal button only in USB mode but hides it in any
                // mode. It is ignored while waitResolveBluetoothProblem is set.
                if (keyData == (Keys.Control | Keys.B))
                {
                    if (!waitResolveBluetoothProblem)
                    {
                        if (mode == Mode.USB && !btnRemoveBluetooth.Visible)
                        {
                            btnRemoveBluetooth.Visible = true;
                            btnRemoveBluetooth.Enabled = true;
                        }
                        else if (btnRemoveBluetooth.Visible)
                        {
                            btnRemoveBluetooth.Visible = false;
                        }
                    }
                }
            }
            else
            {
                this.Invoke(
                      (MethodInvoker)(() =>
                      {
                          ProcessDialogKey(keyData);
                      })
                   );
            }

            // Every key except Ctrl+S, Ctrl+B included, reaches the base handler.
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Run command.
        /// </summary>
        /// <param name="command">String</param>
        /// <param name="readEvent">Bool</param>
        /// <param name="runCommandSimple">Bool</param>
        /// <param name="millisec">Int</param>
        /// <returns>String</returns>
        private String RunCommand(string command, bool readEvent = true, bool runCommandSimple = true, int millisec = 500)
        {
            // The caller gets an empty string when the form is not connected, when mode is NOMODE,
            // or in USB mode when no SSH object exists.
            string result = string.Empty;
            if (isConnected)
            {
                if (mode == Mode.USB)
                {
                    if (m_rapsodyBoxSSHCommunication != null)
                    {
                        // runCommandSimple is read only in USB mode. On this path any exception
                        // from RunCommandSimple is swallowed, and result is returned as it stands.
                        // The RunCommand branch lets exceptions reach the caller.
                        if (runCommandSimple)
                        {
                            try
                            {
                                m_rapsodyBoxSSHCommunication.RunCommandSimple(command, ref result);
                            }
                            catch (Exception)
                            {
                            }

                        }
                        else
                        {
                            result = m_rapsodyBoxSSHCommunication.RunCommand(command);
                        }
                    }

                }
                else if (mode == Mode.BLUETOOTH)
                {
                    // In Bluetooth mode, readEvent chooses between WriteCommandAndGetResponse and
                    // a plain write, a fixed wait and a read. millisec is used only on the second
                    // path, so by default the calling thread blocks for 500 ms before the reply
                    // text is read.
                    if (readEvent)
                    {
                        result = WriteCommandAndGetResponse(command);
                    }
                    else
                    {
                        // The static waitAction flag is raised for the whole write, wait and read
                        // sequence. The finally block lowers it again even when WriteCommand or
                        // ReadText throws.
                        RAPsodyboxSerialCommunication.waitAction = true;
                        try
                        {
                            m_serialCommunication.WriteCommand(command);
                            ThreadSleep(millisec);
                            result = m_serialCommunication.ReadText();
                        }
                        finally
                        {
                            RAPsodyboxSerialCommunication.waitAction = false;
                        }
                    }
                }

            }
            return result;
        }

        /// <summary>
        /// Set Wait Cursor.
        /// </summary>
        /// <param name="cursor">Cursor</param>
        private void SetCursors(Cursor cursor)
        {
            try
            {
                // Calls made off the UI thread are queued with BeginInvoke and then re-enter this
                // method on the UI thread, so the caller does not wait. Any exception, for
                // instance when the form has no handle any more, is ignored.
                if (!InvokeRequired)
                {
                    this.Cursor = cursor;
                }
                else
                {
                    this.BeginInvoke((MethodInvoker)(() =>
                    {
                        SetCursors(cursor);
                    })
                  );
                }
            }
            catch (Exception) { };
        }

        /// <summary>
        /// Thread sleep.
        /// </summary>
        /// <param name="millisec">Millisecond</param>
        private void ThreadSleep(int millisec)
        {
            // Blocks whichever thread calls it. RunCommand uses it on the caller's thread between
            // writing a Bluetooth command and reading the reply.
            System.Threading.Thread.Sleep(millisec);
        }


        /// <summary>
        /// Network Connection Status.
        /// </summary>
        private void NetworkConnectionStatus()
        {
            // Connect reads the stored result later, both to decide whether the device can be
            // checked against the Extranet and to set isConnectedToPC.
            isPCConnectedToInternet = Utils.NetworkConnectionStatus();
            SafeThread.SetImage(picBoxCheckInternet,
                isPCConnectedToInternet ? Resources.check
                                    : Resources.error);
            SafeThread.InvokeMethod(this, this.Refresh, false);
        }

        /// <summary>
        /// Init All variables.
        /// </summary>
        private void InitVar()
        {
            // Every menuStripMain item must be a ToolStripMenuItem, because any other item type makes
            // the cast throw.
            foreach (var item in menuStripMain.Items)
            {
                ((ToolStripMenuItem)item).Visible = true;
            }
            // Replaces the collections with new empty instances instead of clearing them. Any
            // reference held elsewhere keeps pointing at the old contents.
            listTreeNodeAdded = new List<TreeNode>();
            addedNode = new TreeNode();
            nodePlayed = new TreeNode();
            listAllScenario = new List<string>();
            listSound = new List<string>();
            listThreads = new List<Thread>();
            listCommands = new List<string>();
            listResponses = new Dictionary<string, string>();
            checkResponseCpt = 5;

            nbPillarsMin = 7;
            cptGetPCBSerialId = 6;
            scenarioSelectedIndex = -1;
            wavSelectedIndex = -1;
            scenarioPlayedIndex = -1;
            pillarPlayed = Enums.Pillar.NOPILLAR;
            waitResolveBluetoothProblem = false;
            connectWithButton = false;
            sameSerialPort = false;
            refreshWavFilesInTreeviews = false;
            searchImageInCustomDirectory = false;
            WAV_FILE = "wav_v.";
            showMessageUpdateWAVFiles = true;
            waitCopyWavFiles = false;
            waitUpdateFirmware = false;
            updateFinish = true;
            waitGetAllInformations = false;
            initForm = true;
            // Making picLoading a child of picBoxConnection means its location is measured from
            // that picture box and it is drawn on top of it.
            picLoading.Parent = picBoxConnection;
            formIsClosed = false;
            connectionDeviceWithPc = false;
            gpioStart = false;
            waitDisconnect = false;
            waitCommandResult = false;
            btnPlayInteractiveIsPlay = true;
            findWav = false;
            resultCommand = string.Empty;
            elementAddToRAPsodyBox = false;
            selectedTab = SelectedTab.CONNECTION;
            tabPlay = SelectedTab.CONNECTION;
            pillarSelected = Enums.Pillar.NOPILLAR;
            // Both waiting flags start cleared. CheckIfRAPsodyIsConnected and Connect raise and
            // lower them as they run.
            waitConnection = false;
            _continue = false;
            changeValueUltraTrackBar = true;
            selectButtonIsClicked = false;
            compensation = 0;
            compensationAuto = 0;
            step = 0;
            state = 0;
            stringAllFilesWav = string.Empty;
            Scenar = null;
            portNameSelected = null;
            CurrentSelectedDirectoryPath = string.Empty;
            cptManageTreeViews = 0;
            m_forceUpdate = false;
            m_checkNewUpdateFirmware = false;
            dictionaryNewFilesAndDirectories = new Dictionary<string, string>();
            lblUpdateStatus.Text = string.Empty;

            listAllAddedDirectories = new List<string>();
            listAllAddedFiles = new List<string>();
            listDevicePluggedOnPcNoConnected = new Dictionary<DeviceFamilyType, int>();

            // pcbID starts at 0 and is assigned again only when Connect connects. So when a first
            // connection fails, pcbID is still 0 and not -1, and Connect's Bluetooth retry block
            // runs.
            pcbID = 0;
            view = Enums.ViewMode.NO_MODE;
            // As long as mode is NOMODE, both RunCommand and Connect skip the USB and Bluetooth
            // branches. RunCommand then returns an empty string, and Connect leaves isConnected as
            // it was.
            mode = Enums.Mode.NOMODE;
            toolTipControls = new ToolTip();
            reconnectWithDefaultPort = false;
            waitDetection = false;
        }

        /// <summary>
        /// Connect to the RAPsodyBox.
        /// </summary>
        private void Connect()
        {
            Utils.LogMessage("Start connection " + (mode == Mode.USB ? "USB." : "BLUETOOTH."), LogLevel.INFO);

            // Connect's finally block always clears this flag again and sets waitDetection to
            // true, whether or not the connection succeeded.
            waitConnection = true;
            try
            {
                SetCursors(Cursors.WaitCursor);
                EnableControls(false);
                SafeThread.SetVisibility(lblRAPsodyBoxNotRegistered, false);
                SafeThread.SetVisibility(lblDeviceNotRegistered, false);
                SafeThread.SetText(lblDeviceNotRegistered, string.Empty);
                // The internet status is refreshed before any registration checks, because
                // isPCConnectedToInternet decides whether the Extranet result counts below.
                NetworkConnectionStatus();
                if (mode == Mode.USB)
                {
                    InitRAPsodyboxSSHCommunication();
                    // In USB mode, the state reported by the SSH object is the only source of
                    // isConnected.
                    isConnected = m_rapsodyBoxSSHCommunication.p_IsConnected;
                }
                else if (mode == Mode.BLUETOOTH)
                {
                    // The console delegate is attached only once, so that later connections do not
                    // replace a handler that is already set.
                    if (m_serialCommunication.delegateUpdateMsgSSHConsole == null)
                    {
                        m_serialCommunication.delegateUpdateMsgSSHConsole = UpdateMessageSSH;
                    }
                    // ConnectionBluetooth sets isConnected from the outcome of the port search in
                    // FindRapsody.
                    ConnectionBluetooth();
                    if (isConnected)
                    {
                        DateTime t2 = DateTime.Now;
                        SafeThread.InvokeMethod(this, GetPCBSerialIdAndEquipmentNumber, formIsClosed);
                        // Keeps asking the UI thread for the serial ID and equipment number, with
                        // no pause in between, until p_EquipmentNr is no longer 0 or 6000 ms have
                        // passed since t2. When m_deviceInfo is null the loop does not run at all.
                        while (m_deviceInfo != null && m_deviceInfo.p_EquipmentNr == 0 && (DateTime.Now - t2).TotalMilliseconds < 6000)
                        {
                            SafeThread.InvokeMethod(this, GetPCBSerialIdAndEquipmentNumber, formIsClosed);
                        }
                    }
                }

                if (isConnected)
                {
                    // After a USB connection, or after the Bluetooth loop above timed out, one
                    // more dedicated attempt is made when the equipment number is still 0.
                    if (m_deviceInfo != null && m_deviceInfo.p_EquipmentNr == 0)
                    {
                        SafeThread.InvokeMethod(this, GetEquipmentNumber, formIsClosed);
                    }
                    // Without internet the Extranet cannot be asked, so only the device's own
                    // information is checked here. When that check fails, a warning label is
                    // shown.
                    if (!isPCConnectedToInternet && (!EquipementInfoIsCorrect()))
                    {
                        SafeThread.SetVisibility(lblDeviceNotRegistered, true);
                        SafeThread.SetText(lblDeviceNotRegistered,
                            "The information in the RAPsodyBox is incorrect");
                    }

                    VisibleLabelIsConnected(true);

                    // The sequence below tries several times to get a PCB serial ID. It reads from
                    // the file when the ID is missing, then logs the result, and finally
                    // GetPcbSerial lets the user keep retrying.
                    if (mode == Mode.BLUETOOTH && serialId == string.Empty)
                    {
                        GetPCBSerialIdWithFile();
                    }

                    bool flagDeviceInfoNotNull = m_deviceInfo != null && m_deviceInfo.p_PcbSerialId != null;
                    if (flagDeviceInfoNotNull)
                    {
                        if (m_deviceInfo.p_PcbSerialId == string.Empty)
                        {
                            GetPCBSerialIdWithFile();
                        }
                        Utils.LogMessage("PCB Serial ID : " + m_deviceInfo.p_PcbSerialId, LogLevel.INFO);

                    }
                    else
                    {
                        GetPCBSerialIdWithFile();
                        if (m_deviceInfo == null || m_deviceInfo.p_PcbSerialId == null || m_deviceInfo.p_PcbSerialId == string.Empty)
                        {
                            Utils.LogMessage("PCB Serial ID : null", LogLevel.INFO);
                        }
                        else
                        {
                            Utils.LogMessage("PCB Serial ID : " + m_deviceInfo.p_PcbSerialId, LogLevel.INFO);

                        }

                    }

                    GetPcbSerial();

                    flagDeviceInfoNotNull = m_deviceInfo != null && m_deviceInfo.p_PcbSerialId != null && m_deviceInfo.p_PcbSerialId != string.Empty;
                    if (flagDeviceInfoNotNull)
                    {
                        // The Extranet lookup runs only when a non-empty serial ID exists. Without
                        // one, pcbID is set to -1, the same value as an unregistered device.
                        pcbID = Extranet.getPCBIDFromExtranet(m_deviceInfo.p_PcbSerialId);
                        Utils.LogMessage("PCB ID (Extranet): " + pcbID, LogLevel.INFO);
                    }
                    else
                    {
                        pcbID = -1;
                    }

                    if (flagDeviceInfoNotNull)
                    {
                        // The expression reduces to isConnected && (!isPCConnectedToInternet ||
                        // pcbID == -1). For example, when connected online with pcbID 42 it is
                        // false, and when connected offline it is true.
                        isConnectedToPC = ((isConnected && !isPCConnectedToInternet) || (isConnected && pcbID == -1)
                        || (isConnected && !isPCConnectedToInternet && pcbID == -1));
                        // The device is online but not registered. The user sees the
                        // not-registered labels, a firmware update is offered if one is available,
                        // and the device is then disconnected. When no serial ID was found at all,
                        // this whole block is skipped.
                        if (pcbID == -1 && isPCConnectedToInternet)
                        {
                            SafeThread.SetVisibility(lblDeviceNotRegistered, true);
                            SafeThread.SetText(lblDeviceNotRegistered, "The device is not registered on the Extranet");
                            VisibleLabelRAPsodyBoxNotRegistered(true);
                            if (CheckUpdateFirmwareAvailable())
                            {
                                UpdateFirmware();
                            }
                            Disconnect();

                            SafeThread.InvokeMethod(this, this.Refresh, false);
                            isConnectedToPC = false;
                        }
                        else
                        {
                            // This branch is reached with pcbID -1 only when there is no internet.
                            // The not-registered label is hidden only when the Extranet returned a
                            // real ID.
                            if (pcbID != -1)
                            {
                                SafeThread.SetVisibility(lblDeviceNotRegistered, false);
                            }
                            SafeThread.SetText(lblIsConnected, (isConnected ? "RAPsodyBox is connected." : "RAPsodyBox is not connected."));
                            SafeThread.SetForeColor(lblIsConnected, (isConnected ? Color.Green : Color.Red));
                            SafeThread.InvokeMethod(this, RAPsodyBoxIsConnected, formIsClosed);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SafeThread.ShowModalMessageBox(this, "ERROR : " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                MessageBoxDefaultButton.Button1);
                Utils.LogMessage(ex.Message, LogLevel.ERROR);
            }
            finally
            {
                // Setting waitDetection to true here and in CheckIfRAPsodyIsConnected means
                // nothing in the methods shown ever clears it except InitVar.
                waitDetection = true;
                waitConnection = false;
                // While a wav download from the FTP server or a decompression is still running,
                // the controls stay disabled. The check near the end of this block disables them
                // again in that case.
                if (!Utils.WaitUpdateWavFilesFtpServer && !Utils.p_waitDecompress)
                {
                    EnableControls(true);
                    SetCursors(Cursors.Default);
                }

                SafeThread.SetVisibility(picLoading, false);
                if (isConnected)
                {
                    SafeThread.SetVisibility(btnConnect, false);
                    SafeThread.SetVisibility(btnDisconnect, true);

                }
                // A failed connection leaves pcbID unchanged, so this Bluetooth retry handling
                // depends on the value from InitVar (0) or from the previous connection.
                if (pcbID != -1)
                {
                    if (!isConnected && mode == Mode.BLUETOOTH)

                    {
                        // No port was chosen and the connection failed. The user is asked whether
                        // the device is paired. A true m_dialogResult leads to the firmware advice
                        // and sets removeBluetooth.
                        if (portNameSelected == null || portNameSelected == string.Empty)
                        {
                            ShowMessageBoxYesNo("Please make sure that your RAPsodyBox is paired to the PC via bluetooth." +
                                "\nAre you sure that your device is connected via bluetooth?", "Connection");
                            if (m_dialogResult)
                            {
                                ShowMessageBoxOK("It is possible that a new firmware update is available. " +
                                    "Please connect in USB mode to update the firmware of your RAPsodyBox.", "Connection");
                                removeBluetooth = true;
                            }

                        }
                    }
                    if (!isConnected && mode == Mode.BLUETOOTH)
                    {
                        if ((portNameSelected != null) && (portNameSelected != string.Empty))
                        {
                            string valueComboBox = string.Empty;
                            // The combo box text is read on the UI thread through a synchronous
                            // Invoke, because Connect runs on a worker thread.
                            this.Invoke((MethodInvoker)(() =>
                            {
                                valueComboBox = cbPortCom.Text;
                            })
                         );
                            if (!sameSerialPort)
                            {
                                ShowMessageBoxOK("No RAPsodyBox is connected to the serial port " + valueComboBox + ".", "Connection");

                            }
                        }
                    }
                    // The chosen port failed. The form disconnects, clears the choice and calls
                    // Connect again, with connectWithButton and reconnectWithDefaultPort set so
                    // that FindRapsody tries the default port and then scans all ports. Because
                    // portNameSelected is now null, the inner call skips this block, so the
                    // recursion goes only one level deep.
                    if (mode == Mode.BLUETOOTH && portNameSelected != null && portNameSelected != string.Empty)
                    {
                        if (!isConnected)
                        {
                            if (!sameSerialPort)
                            {
                                bool sameSerialPortFlag = sameSerialPort;
                                Disconnect();
                                portNameSelected = null;
                                // sameSerialPort is saved before Disconnect and restored after it,
                                // so the flag has the same value before and after the Disconnect
                                // call.
                                sameSerialPort = sameSerialPortFlag;
                                reconnectWithDefaultPort = true;
                                connectWithButton = true;
                                Connect();
                            }
                            else
                            {
                                // When the chosen port was the one already in use, no retry is
                                // made. The flag is only cleared for the next attempt.
                                sameSerialPort = false;
                            }
                        }
                    }
                }
                // A failed connection while one of the pillar or signal tabs is showing goes
                // through Disconnect.
                if (!isConnected)
                {
                    bool IfDisconnect = false;
                    if (view == Enums.ViewMode.PASSIVE_MODE && ultraTabPage_Pillars.Tab.Visible)
                    {
                        IfDisconnect = true;
                    }
                    else if ((view == Enums.ViewMode.INTERACTIVE_MODE && ultraTabPageContinuousSignals.Visible)
                        || ultraTabPageDemoSignals.Visible || ultraTabPageInteractiveSequence.Visible)
                    {
                        IfDisconnect = true;
                    }
                    if (IfDisconnect)
                    {
                        Disconnect();
                    }
                }
                connectWithButton = false;
                if (Utils.WaitUpdateWavFilesFtpServer || Utils.p_waitDecompress)
                {
                    EnableControls(false);
                    SetCursors(Cursors.WaitCursor);
                }
                Utils.LogMessage("End connection", LogLevel.INFO);

            }
        }

        /// <summary>
        /// Get Pcb serial.
        /// </summary>
        private void GetPcbSerial()
        {
            // The prompt appears only when device info exists but its PCB serial ID is null or
            // empty. Answering No ends the method.
            if (m_deviceInfo != null && (m_deviceInfo.p_PcbSerialId == string.Empty || m_deviceInfo.p_PcbSerialId == null))
            {
                DialogResult dr =
                SafeThread.ShowModalMessageBox(this, "The PCB Serial ID  is not recovered from the RAPsodyBox." +
                    "\nDo you want to try to recover the PCB Serial ID?",
                         "PCB Serial ID not recognised"
                             , MessageBoxButtons.YesNo,
                               MessageBoxIcon.Asterisk,
                              MessageBoxDefaultButton.Button1);
                // Each Yes makes one more retrieval attempt: the SSH object's method in USB mode,
                // this form's method in Bluetooth mode. The user is asked again only if the ID is
                // still missing. In NOMODE no retrieval happens, and the prompt repeats until the
                // user answers No.
                while (m_deviceInfo != null && (m_deviceInfo.p_PcbSerialId == string.Empty || m_deviceInfo.p_PcbSerialId == null) && dr == DialogResult.Yes)
                {
                    if (mode == Mode.USB)
                    {
                        m_rapsodyBoxSSHCommunication.GetPCBSerialIdWithFile();

                    }
                    else if (mode == Mode.BLUETOOTH)
                    {
                        GetPCBSerialIdWithFile();

                    }
                    Utils.LogMessage("PCB Serial ID : " + m_deviceInfo.p_PcbSerialId, LogLevel.INFO);
                    if (m_deviceInfo != null && (m_deviceInfo.p_PcbSerialId == string.Empty || m_deviceInfo.p_PcbSerialId == null))
                    {
                        dr =
                  SafeThread.ShowModalMessageBox(this, "The PCB Serial ID  is not recovered from the RAPsodyBox." +
                      "\nDo you want to try to recover the PCB Serial ID?",
                           "PCB Serial ID not recognised"
                               , MessageBoxButtons.YesNo,
                                 MessageBoxIcon.Asterisk,
                                MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Connection bluetooth.
        /// </summary>
        private void ConnectionBluetooth()
        {
            // Dropping the SSH object means that a Bluetooth connection never leaves a USB channel
            // in use by RunCommand.
            m_rapsodyBoxSSHCommunication = null;
            SafeThread.InvokeMethod(this, PopulateCbPortCom, false);
            // The sorted port names form the scan order for FindRapsody when neither the chosen
            // port nor the default port works.
            List<string> names = GARRALIA.SharedClasses.Helpers.SharedMethods.GetPortsName_Sort();

            int index = FindRapsody(names);
            isConnected = index != -1;

            // When no port answered, the port is closed and a new serial object is created through
            // InitRAPsodyBoxSerialClass.
            if (!isConnected)
            {
                CloseRapsodyBoxPort(string.Empty);
                m_serialCommunication = null;
                InitRAPsodyBoxSerialClass();
            }
        }

        /// <summary>
        /// Find Rapsody in all port com.
        /// </summary>
        /// <param name="names">List string</param>
        /// <returns>Int</returns>
        private int FindRapsody(List<string> names)
        {
            bool found = false;
            int index = -1;
            // A port chosen by the user is tried first, unless the call came from a reconnect with
            // connectWithButton set. In that case the default port and a scan of all ports are
            // used.
            if (portNameSelected != null && portNameSelected != string.Empty && !connectWithButton)
            {
                // A chosen port equal to the current default is not probed again. Instead
                // sameSerialPort is set, and the result counts as found only if the form is
                // already connected.
                if (portNameSelected != defaultPortCom)
                {
                    found = m_serialCommunication.DetectRAPsodyBox(portNameSelected);
                    if (found)
                    {
                        index = SharedMethods.GetIndexPortComExistInList(portNameSelected);
                        // The default port is reset to the text of the combo box item at the index
                        // GetIndexPortComExistInList returned.
                        defaultPortCom = cbPortCom.Items[index].ToString();
                    }
                    else
                    {
                        CloseRapsodyBoxPort(string.Empty);
                    }
                }
                else
                {
                    sameSerialPort = true;
                    ShowMessageBoxOK("Your device is already connected to this serial port, please select another one.", "Connection Bluetooth");
                    if (isConnected)
                    {
                        found = true;
                        index = SharedMethods.GetIndexPortComExistInList(defaultPortCom);
                    }
                }
            }
            else
            {
                // The default port is probed only if a combo box item starts with its name, which
                // is how FindString matches. An empty default port goes straight to the scan.
                int ii = -1;
                if (defaultPortCom != string.Empty)
                {
                    ii = cbPortCom.FindString(defaultPortCom);
                }
                if (ii > -1)
                {
                    found = m_serialCommunication.DetectRAPsodyBox(defaultPortCom);
                    if (found)
                    {
                        index = SharedMethods.GetIndexPortComExistInList(defaultPortCom);
                        defaultPortCom = cbPortCom.Items[index].ToString();
                    }
                    else
                    {
                        CloseRapsodyBoxPort(string.Empty);
                    }
                }
                if (!found)
                {
                    // Ports are probed in list order until one answers, and the port is closed
                    // after each failed probe.
                    for (int i = 0; i < names.Count && !found; i++)
                    {
                        found = m_serialCommunication.DetectRAPsodyBox(names.ElementAt(i));
                        if (found)
                        {
                            defaultPortCom = names.ElementAt(i);
                        }
                        else
                        {
                            CloseRapsodyBoxPort(string.Empty);
                        }
                        // index starts at -1 and goes up once per probe, the successful one
                        // included, so it ends as that port's list position. For example, with
                        // [COM3, COM5] and a device on COM5, index goes -1, 0, 1.
                        index++;
                    }
                }
            }
            // Makes sure the result is -1 whenever no port was found. This matters in the
            // same-port path while not connected, where index was never set.
            index = found == false ? -1 : index;
            if (found)
            {
                // On success the combo box selection is moved to the matching index, on the UI
                // thread.
                SafeThread.SetSelectedIndex(cbPortCom, index);
            }
            return index;
        }

        /// <summary>
        /// Manage Update Firmware Or Wav Files.
        /// </summary>
        /// <param name="visible">bool</param>
        /// <param name="message">string</param>
        private void ManageUpdateFirmwareOrWavFiles(bool visible, string message)
        {
            // The same visible flag shows or hides the status panel, the label, the wait picture
            // and the progress bar together. The message text is set even when they are being
            // hidden.
            SafeThread.SetVisibility(pnlLabelStatus, visible);
            SafeThread.SetVisibility(lblWaitUpdate, visible);
            SafeThread.SetText(lblWaitUpdate, message);
            SafeThread.SetVisibility(picWaitUpdate, visible);
            SafeThread.SetVisibility(progressBarUpdate, visible);
            SafeThread.InvokeMethod(this, this.Refresh, false);
        }

        /// <summary>
        /// Set Dialog Result.
        /// </summary>
        /// <param name="dialogResult">bool</param>
        private void SetDialogResult(bool dialogResult)
        {
            // Stores the answer in m_dialogResult, which Connect reads after its Yes/No prompt.
            m_dialogResult = dialogResult;
        }

        /// <summary>
        /// Display Update Message.
        /// </summary>
        /// <param name="showMessage">bool</param>
        private void DisplayUpdateMessage(bool showMessage)
        {
            // Stores the value in showMessageUpdateWAVFiles, which InitVar sets to true.
            showMessageUpdateWAVFiles = showMessage;
        }

        /// <summary>
        /// Visible Panel Bottom.
        /// </summary>
        /// <param name="visible">Bool</param>
        private void VisiblePnlBottom(bool visible)
        {
            // Uses picWaitWavDownload instead of picWaitUpdate, but the status panel and progress
            // bar are the same ones that ManageUpdateFirmwareOrWavFiles controls.
            SafeThread.SetVisibility(picWaitWavDownload, visible);
            SafeThread.SetVisibility(pnlLabelStatus, visible);
            SafeThread.SetVisibility(progressBarUpdate, visible);
        }
    }
}
