/*
 * Runs the checks made when a RAPsodyBox connects, by sending shell commands through RunCommand
 * and reading back the text of version, update and list files on the device. It compares that text
 * with local values and can start a firmware update, a WAV copy to the device or a refresh of the
 * local WAV folder. Each check reports into five status text box and picture slots, filled in
 * order by InitTextBoxAndIcon. For some long jobs the UI thread starts a worker and then loops on
 * Application.DoEvents until shared flags such as waitCopyWavFiles,
 * Utils.WaitUpdateWavFilesFtpServer and Utils.p_waitDecompress become false. RAPsodyBoxIsConnected
 * runs the sequence: wait for a pending WAV download, check firmware, then either update firmware
 * or check the WAV files, fill the tree views, and load the lists of added files. The file also
 * holds the application update check, the SSH console output and the display of soxi details for a
 * WAV file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;

using SharedFormsClasses.Controls;
using Starksoft.Net.Ftp;
using SingletonLogger;

using GARRALIA.SharedClasses;
using SoftwareUpdate;
using System.Management;
using System.Security.Cryptography;
using GARRALIA.SharedClasses.Helpers;
using DrariRel.Helpers;
using Utils = DrariRel.Helpers.Utils;
using DrariRel.Forms.MessageBoxCustom;
using GARRALIA2xxDriverInstallation;
using Infragistics.Win.UltraWinEditors;
using GARRALIA.SharedClasses.Enums;
using System.Net.NetworkInformation;
using DrariRel.Enums;
using RJCP.IO.Ports;
using DrariRel.Delegates;

namespace DrariRel.Forms
{
    /// <summary>
    /// RAPsodyBox control class.
    /// </summary>
    public partial class RAPsodyBoxForm : Form
    {

        #region Check Update Wav Files When Starting RAPsodyBox

        /// <summary>
        /// Check if there is an update wav files.
        /// </summary>
        private void CheckUpdateWavFiles()
        {
            // Reads the WAV version log on the device and sets isUpdateAvailable when the device
            // copy is missing, unreadable or older than versionWAVFilesInFolder. When the device
            // is newer, the local WAV folder is downloaded and unpacked instead. Any exception is
            // logged and the WAV status slot is marked UNCHECKED.
            try
            {
                // Stays false on the path where the device is newer than the local folder, so that
                // path ends in the plain CHECKED branch at the end.
                bool isUpdateAvailable = false;
                // The reply is whatever the shell printed: either the log content or an error
                // message from cat.
                string versionWAVFiles = RunCommand("cat /home/pi/GARRALIA/RAPsodyBoxVersionWAVFiles.log", false, true, 500);
                // Only in Bluetooth mode is an empty reply retried once.
                if (versionWAVFiles == string.Empty && mode == Mode.BLUETOOTH)
                {
                    versionWAVFiles = RunCommand("cat /home/pi/GARRALIA/RAPsodyBoxVersionWAVFiles.log", false, true, 500);
                }
                // A cat error prefix or a missing-file message means the device has no version
                // log, so its WAV files are treated as out of date.
                if (versionWAVFiles.Contains("No such file or directory") || versionWAVFiles.Contains("cat:"))
                {
                    isUpdateAvailable = true;
                }
                else if (!versionWAVFiles.Contains("version:"))
                {
                    // Any reply without the "version:" marker, including an empty one after the
                    // Bluetooth retry, also counts as out of date.
                    isUpdateAvailable = true;
                }
                else if (versionWAVFiles.Contains("version:"))
                {
                    // Only read when TryParse succeeds, so the -1 start value never reaches the
                    // comparisons.
                    int versionWAVFilesInRAPsodyBox = -1;
                    if (versionWAVFiles.Contains("version: "))
                    {
                        // With a reply of "version: 12\n" the text becomes "12\n". Int32.TryParse
                        // accepts trailing whitespace, so it parses as 12. A reply of "version:12"
                        // keeps its marker, fails to parse and leaves isUpdateAvailable false.
                        versionWAVFiles = versionWAVFiles.Replace("version: ", string.Empty);
                    }
                    bool isOk = Int32.TryParse(versionWAVFiles, out versionWAVFilesInRAPsodyBox);
                    if (isOk)
                    {
                        // For example, a local version of 5 and a device version of 3 mark an
                        // update as available. A local version of 3 and a device version of 5
                        // refresh the local folder. Equal versions do nothing.
                        if (versionWAVFilesInFolder > versionWAVFilesInRAPsodyBox)
                        {
                            isUpdateAvailable = true;
                        }
                        else if (versionWAVFilesInFolder < versionWAVFilesInRAPsodyBox)
                        {
                            // The delegates let the download worker call back into this form to
                            // pump events and show progress while it runs.
                            Utils.p_forceUpdate = true;
                            Utils.delegateApplicationDoEvent = new DelegateDoEvents(ApplicationDoEventDelegate);
                            Utils.delegateUpdateStatus = new DelegateUpdateStatus(UpdateMessageUpdateForm);

                            // The flag is raised before the thread starts, so the wait loop below
                            // cannot see it as false and exit before the worker has begun.
                            Utils.WaitUpdateWavFilesFtpServer = true;
                            SharedMethods.StartThread(new ThreadStart(Utils.DownloadAndDecompressWAVFolder), true, null);
                            // Keeps the form painting and responsive while this method blocks
                            // until both the download flag and the decompress flag are cleared.
                            while (Utils.WaitUpdateWavFilesFtpServer || Utils.p_waitDecompress)
                            {
                                Application.DoEvents();
                            }
                            Utils.p_forceUpdate = false;
                            // Redraws the version information after the newer WAV folder is in
                            // place, then hides the bottom panel used while waiting.
                            SetInfosVersion();
                            VisiblePnlBottom(false);
                        }
                    }
                }
                // When showMessageUpdateWAVFiles is false, an available update is not offered, and
                // the slot is simply marked CHECKED in the else branch.
                if (isUpdateAvailable && showMessageUpdateWAVFiles)
                {
                    InitTextBoxAndIcon(checkUpdateWavFiles, STATUS_ICON.CHECKED);
                    // The dialog is modal, so m_dialogResult is read only after the user has
                    // answered.
                    ShowMessageBoxYesNo("An update of the WAV files is available. Do you want to run the update now?", "Update WAV files", false);
                    if (m_dialogResult)
                    {
                        // The WAV copy runs only over USB. In Bluetooth mode the user is only told
                        // to reconnect.
                        if (mode == Mode.USB)
                        {
                            try
                            {
                                // Raised before the copy thread starts. The loop below waits until
                                // it is false again.
                                waitCopyWavFiles = true;
                                SetCursors(Cursors.WaitCursor);
                                EnableAllControls(false);
                                // Forces a repaint so the disabled controls and the wait cursor
                                // show before the UI thread enters its DoEvents loop.
                                SafeThread.InvokeMethod(this, Refresh, false);
                                ManageUpdateFirmwareOrWavFiles(true, Utils.WAIT_UPDATE_WAV_FILES);
                                UpdateStatus("Downloading WAV files to the RAPsodyBox.");
                                SharedMethods.StartThread(new ThreadStart(CopyWavDirectoryAndFiles), true, null);
                                while (waitCopyWavFiles)
                                {
                                    Application.DoEvents();
                                }
                            }
                            finally
                            {
                                // Runs even if the copy or the wait throws, so the controls and
                                // the cursor are always restored on this path.
                                ManageUpdateFirmwareOrWavFiles(false, "-");
                                EnableAllControls(true);
                                SetCursors(Cursors.Default);
                            }
                        }
                        else
                        {
                            ShowMessageBoxOK("To update your WAV files in RAPsodyBox, connect in USB mode.", "Update WAV files", false);
                        }
                    }
                }
                else
                {
                    InitTextBoxAndIcon(checkUpdateWavFiles, STATUS_ICON.CHECKED);
                }
            }
            catch (Exception exc)
            {
                // Any failure in the steps above ends here, and the WAV status slot shows the
                // unchecked icon instead of the checked one.
                Utils.LogMessage("Checking the WAV files of the RAPsodyBox failed : " + exc.Message, LogLevel.ERROR);
                InitTextBoxAndIcon(checkUpdateWavFiles, STATUS_ICON.UNCHECKED);
            }
        }
        #endregion 

        #region Display image in the textBox and Init Textbox and Icon

        /// <summary>
        /// Display an image in the textBox and display the textBox and the picture.
        /// </summary>
        /// <param name="tb"></param>
        /// <param name="pic"></param>
        /// <param name="textTB"></param>
        /// <param name="status"></param>
        private void SetTextBoxAndImage(TextBox tb, PictureBox pic, string textTB, STATUS_ICON status)
        {
            // From a worker thread the update is queued with BeginInvoke, so the caller returns
            // before the slot has actually changed.
            if (!InvokeRequired)
            {
                if (!tb.Visible)
                {
                    tb.Visible = true;
                }
                if (!pic.Visible)
                {
                    pic.Visible = true;
                }
                tb.Text = textTB;
                // Any status other than CHECKED or UNCHECKED shows the question icon.
                pic.Image = status == STATUS_ICON.CHECKED ? Properties.Resources.status_checked : status == STATUS_ICON.UNCHECKED ? Properties.Resources.status_unchecked : Properties.Resources.status_question;
                // Keeps the shown status on the picture itself, next to its image.
                pic.Tag = status;
                Refresh();
            }
            else
            {
              BeginInvoke(new MethodInvoker(() =>
                {
                    SetTextBoxAndImage(tb, pic, textTB, status);
                }));
            }
        }

        /// <summary>
        /// Empty the text in textboxes.
        /// </summary>
        private void ResetTextBoxConnectionAndImages()
        {
            // Setting each text back to "-" is what marks all five slots as free for
            // InitTextBoxAndIcon.
            if (!InvokeRequired)
            {
                picStatus1.Visible = false;
                picStatus2.Visible = false;
                picStatus3.Visible = false;
                picStatus4.Visible = false;
                picStatus5.Visible = false;
                txtStatus1.Visible = false;
                txtStatus2.Visible = false;
                txtStatus3.Visible = false;
                txtStatus4.Visible = false;
                txtStatus5.Visible = false;
                picStatus1.Image = Properties.Resources.status_question;
                picStatus2.Image = Properties.Resources.status_question;
                picStatus3.Image = Properties.Resources.status_question;
                picStatus4.Image = Properties.Resources.status_question;
                picStatus5.Image = Properties.Resources.status_question;
                txtStatus1.Text = "-";
                txtStatus2.Text = "-";
                txtStatus3.Text = "-";
                txtStatus4.Text = "-";
                txtStatus5.Text = "-";
            }
            else
            {
                BeginInvoke(new MethodInvoker(() =>
                {
                    ResetTextBoxConnectionAndImages();
                }));
            }
        }

        /// <summary>
        /// Refresh textboxes and icons.
        /// </summary>
        /// <param name="text"></param>
        /// <param name="status"></param>
        /// <param name="textBox"></param>
        private void InitTextBoxAndIcon(string text, STATUS_ICON status, TextBox textBox = null)
        {
            // Unlike SetTextBoxAndImage, this marshals with Invoke, so a worker thread waits until
            // the slot has been chosen. For example, after a reset a first call fills txtStatus1
            // and the next call fills txtStatus2. Passing a textBox lets a caller overwrite an
            // occupied slot, but only when no earlier slot is still free.
            if (!InvokeRequired)
            {
                // Slots are tried in order txtStatus1 to txtStatus5. A slot is free when its text is "-". An
                // earlier free slot wins over the textBox passed in. When all five are taken and
                // none matches textBox, nothing is shown.
                if (txtStatus1.Text.Equals("-") || (textBox != null && textBox == txtStatus1))
                {
                    SetTextBoxAndImage(txtStatus1, picStatus1, text, status);
                }
                else if (txtStatus2.Text.Equals("-") || (textBox != null && textBox == txtStatus2))
                {
                    SetTextBoxAndImage(txtStatus2, picStatus2, text, status);
                }
                else if (txtStatus3.Text.Equals("-") || (textBox != null && textBox == txtStatus3))
                {
                    SetTextBoxAndImage(txtStatus3, picStatus3, text, status);
                }
                else if (txtStatus4.Text.Equals("-") || (textBox != null && textBox == txtStatus4))
                {
                    SetTextBoxAndImage(txtStatus4, picStatus4, text, status);
                }
                else if (txtStatus5.Text.Equals("-") || (textBox != null && textBox == txtStatus5))
                {
                    SetTextBoxAndImage(txtStatus5, picStatus5, text, status);
                }
            }
            else
            {
                Invoke(new MethodInvoker(() =>
                {
                    InitTextBoxAndIcon(text, status, textBox);
                }));
            }
        }
        #endregion 

        #region Manage MessageBox

        /// <summary>
        /// Change the checkBox value for show MessageBox message of the WAV files.
        /// </summary>
        /// <param name="show"></param>
        void SetShowMessageBox(bool show)
        {
        }

        /// <summary>
        /// Show a messageBox with the OK button.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="title"></param>
        /// <param name="showCheckBox"></param>
        private void ShowMessageBoxOK(string message, string title, bool showCheckBox = false)
        {
            // The dialog is modal. A call from a worker thread goes through Invoke and so blocks
            // that worker until the user closes the box.
            if (!InvokeRequired)
            {
                ShowMessageBoxOk mb = new ShowMessageBoxOk(message, title, showCheckBox);
                mb.StartPosition = FormStartPosition.CenterParent;
                // Changes to the dialog's checkbox are routed to SetShowMessageBox.
                mb.delegateShowMessage += new DelegateShowMessage(SetShowMessageBox);
                mb.ShowDialog(this);
            }
            else
            {
                Invoke(new MethodInvoker(() =>
                {
                    ShowMessageBoxOK(message, title, showCheckBox);
                }));
            }
        }

        /// <summary>
        /// Show a messageBox with the Yes and No buttons.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="title"></param>
        /// <param name="showCheckBox"></param>
        private void ShowMessageBoxYesNo(string message, string title, bool showCheckBox = false)
        {
            // Same marshalling as ShowMessageBoxOK: the UI thread shows the modal dialog, and a
            // worker thread waits on Invoke until it is closed.
            if (!InvokeRequired)
            {
                try
                {
                    ShowMessageBoxYesNo mb = new ShowMessageBoxYesNo(message, title, showCheckBox);
                    mb.StartPosition = FormStartPosition.CenterParent;
                    // The user's Yes or No answer comes back through SetDialogResult. Its checkbox
                    // state goes to DisplayUpdateMessage.
                    mb.delegateDialogResultMessageBox += new DelegateDialogResultMessageBox(SetDialogResult);
                    mb.delegateShowMessage += new DelegateShowMessage(DisplayUpdateMessage);
                    mb.ShowDialog(this);
                }
                catch (Exception)
                {
                }
            }
            else
            {
                Invoke(new MethodInvoker(() =>
                {
                    ShowMessageBoxYesNo(message, title, showCheckBox);
                }));
            }
        }
        #endregion 

        #region Firmware & Wave Files Update

        /// <summary>
        /// Update the firmware of the RAPsodyBox.
        /// </summary>
        private void UpdateFirmware()
        {
            // Does nothing unless a device is connected. updateFinish becomes true only on the USB
            // path, and only when the device is still connected afterwards.
            if (isConnected)
            {
                updateFinish = false;
                // The message is shown in both modes. In Bluetooth mode only the warning label
                // follows.
                ShowMessageBoxOK("A new Firmware update is available." + (mode == Mode.BLUETOOTH ? " To update your RAPsodyBox, connect in USB mode." : string.Empty), "Check for updates", false);
                if (mode == Mode.USB)
                {
                    // The flags are set and the controls disabled before the update starts, so the
                    // user cannot start other actions during it.
                    m_forceUpdate = true;
                    waitUpdateFirmware = true;
                    SetCursors(Cursors.WaitCursor);
                    EnableAllControls(false);
                    ManageUpdateFirmwareOrWavFiles(true, Utils.WAIT_UPDATE_FIRMWARE);
                    // Without internet the update goes through ForceUpdateFirmware. In that branch
                    // it always receives false.
                    if (isPCConnectedToInternet)
                    {
                        UpdateFirmwareThread();
                    }
                    else
                    {
                        ForceUpdateFirmware(isPCConnectedToInternet);
                    }
                    ManageUpdateFirmwareOrWavFiles(false, "-");
                    // The connection is checked again because the update can drop it. When it is
                    // gone, the controls stay disabled and updateFinish stays false.
                    if (isConnected)
                    {
                        EnableAllControls(true);
                        SetCursors(Cursors.Default);
                        updateFinish = true;
                        EnableAllControls(true);
                        SetCursors(Cursors.Default);
                    }
                }
                else if (mode == Mode.BLUETOOTH)
                {
                    // Bluetooth mode only shows the warning label and does not update.
                    lblWarningFirmwareIsNotUptoDate.Visible = true;
                }
            }
        }
        #endregion 

        #region Read Console Serial

        /// <summary>
        /// Read serial port console.
        /// </summary>
        private void ReadConsoleSerial()
        {
            // Repeats the ls command until its reply contains "serial" or 6000 ms have passed. As
            // a do-while, it sends the command at least once. Nothing is returned, so the method
            // only serves as a wait.
            string newLine = "ls /home/pi/GARRALIA/";
            string resultNewLine = string.Empty;
            DateTime timer = DateTime.Now;
            do
            {
                resultNewLine = RunCommand(newLine, true, true, 500);
                Console.WriteLine("READ SERIAL.......................... " + resultNewLine);
                if (resultNewLine.Contains("serial"))
                {
                    break;
                }
            }
            while ((DateTime.Now - timer).TotalMilliseconds < 6000);
        }
        #endregion 

        #region Connection RAPsodyBox

        /// <summary>
        /// Connection RAPsodyBox.
        /// </summary>
        private void RAPsodyBoxIsConnected()
        {
            // Entry point after a connection: it waits for WAV downloads, checks firmware or WAV
            // files, fills the trees and loads the lists of added files. The steps run in that
            // order, and several of them re-check isConnected.
            if (isConnected)
            {
                /// Wait update wavFiles if ipaccess isn't available.
                waitInterface = false;
                // The UI thread pumps events until both the FTP download flag and the decompress
                // flag are cleared.
                while (Utils.WaitUpdateWavFilesFtpServer || Utils.p_waitDecompress)
                {
                    if (Utils.p_waitDecompress || Utils.WaitUpdateWavFilesFtpServer)
                    {
                        waitInterface = true;
                        Application.DoEvents();
                    }

                }

                SetInfosVersion();
                // The buttons for adding directories or files are visible only in USB mode.
                VisibleButtonAddDirectoryOrFile(mode == Mode.USB);
                /// Check the connection between RAPsodyBox and application
                InitTextBoxAndIcon(checkConnectionRAPsodyBox, STATUS_ICON.CHECKED);
                SafeThread.InvokeMethod(this, ChangePictureConnection, formIsClosed);
                SafeThread.SetVisibility(lblBluetooth, false);
                // Writing default-on to the led0 trigger in sysfs keeps the device LED lit while
                // it is connected.
                RunCommand("echo default-on | sudo tee /sys/class/leds/led0/trigger", true, true, 500);
                UpdateDateInRapsodyBox();
                RunCommand("pwd", true, true, 500);
                // The firmware check comes first. The WAV check runs only when no firmware update
                // is flagged, so both never run in the same connection.
                if (CheckUpdateFirmwareAvailable())
                {
                    UpdateFirmware();
                }
                else
                {
                    CheckUpdateWavFiles();
                }
                // Checked again because the firmware update or the WAV steps above may have lost
                // the connection.
                if (isConnected)
                {
                    if (mode == Mode.BLUETOOTH)
                    {
                        Point loc = lblWaitUpdate.Location;
                        try
                        {
                            // Places the wait label near the middle of the connection picture. For
                            // example, a width of 800 gives 800 / 2 - 160 = 240 for the label and
                            // 200 for its picture.
                            int width = picBoxConnection.Size.Width / 2;
                            width -= 160;
                            SafeThread.SetLocation(lblWaitUpdate, new Point(width, lblWaitUpdate.Location.Y));
                            SafeThread.SetLocation(picWaitUpdate, new Point(width - 40, picWaitUpdate.Location.Y));
                            SafeThread.SetText(lblWaitUpdate, "Loading information from WAVES files.");
                            SafeThread.SetVisibility(lblWaitUpdate, true);
                            SafeThread.SetVisibility(picWaitUpdate, true);
                            // In Bluetooth mode directories are read synchronously behind the wait
                            // label. In USB mode they are read on a background thread below.
                            GetAllDirectories();
                        }
                        finally
                        {
                            SafeThread.SetText(lblWaitUpdate, "-");
                            SafeThread.SetVisibility(lblWaitUpdate, false);
                            SafeThread.SetVisibility(picWaitUpdate, false);
                            // Restores the label to its saved position and puts the picture 40
                            // pixels to its left, as it was laid out before.
                            SafeThread.SetLocation(lblWaitUpdate, loc);
                            SafeThread.SetLocation(picWaitUpdate, new Point(loc.X - 40, picWaitUpdate.Location.Y));
                        }
                    }
                    // The mode menu is disabled once the device is connected.
                    modeToolStripMenuItem.Enabled = false;
                    // The equipment number is fetched only when device info exists and its number
                    // is still 0.
                    if (m_deviceInfo != null && m_deviceInfo.p_EquipmentNr == 0)
                    {
                        SafeThread.InvokeMethod(this, GetEquipmentNumber, formIsClosed);
                    }
                    SafeThread.InvokeMethod(this, VisibleUltraTabPageControls, formIsClosed);
                    if (view == ViewMode.INTERACTIVE_MODE)
                    {
                        SafeThread.InvokeMethod(this, ConnectionInteractiveView, false);
                    }
                    ManageTreeViews(null);
                    if (mode == Mode.USB)
                    {
                        SharedMethods.StartThread(new ThreadStart(GetAllDirectories), true, null);
                    }
                    VisibleConnectionsButtons();
                    SafeThread.SetEnability(cbPortCom, false);
                    SendVolume(volume, true);
                    // The piezo total is set to 51 before the piezo value is sent.
                    totalPiezo = 51;
                    SendValuePiezo();
                    // In USB mode the directory read started above runs on its own thread, so
                    // these counts reflect the trees as they are at this moment. An empty tree, or
                    // fewer demo nodes than nbPillarsMin, offers the refresh button.
                    if (treeViewContinuousSignals.Nodes.Count == 0 || treeViewDemoSignals.Nodes.Count == 0 || treeViewDemoSignals.Nodes.Count < nbPillarsMin)
                    {
                        // Acts only when the button is hidden, so a repeat pass does not show it
                        // again or fill another status slot.
                        if (!btnRefreshSound.Visible)
                        {
                            SafeThread.SetVisibility(btnRefreshSound, true);
                            SafeThread.SetEnability(btnRefreshSound, true);
                            InitTextBoxAndIcon(downloadingWavFilesInTreeviews, STATUS_ICON.UNCHECKED);
                        }
                    }
                }

                // These reads run even when the connection was lost during the steps above,
                // because they sit outside the second isConnected test.
                contentFile_Directories = RunCommand("cat /home/pi/GARRALIA/RAPsodyBoxAddedDirectories.txt", false, true, 500);
                contentFile_Files = RunCommand("cat /home/pi/GARRALIA/RAPsodyBoxAddedFiles.txt", false, true, 500);
                InitListAddedFileOrDirectory(contentFile_Directories, ref listAllAddedDirectories);
                InitListAddedFileOrDirectory(contentFile_Files, ref listAllAddedFiles);
                // Runs after both lists are filled, since the colours depend on them.
                ChangeColorAfterDeleteOrAddFile();
            }
        }

        /// <summary>
        /// Change colors to nodes in treeview. The nodes in red is deleted. The nodes in blue is added.
        /// </summary>
        private void ChangeColorAfterDeleteOrAddFile()
        {
            // Only the root nodes of each tree are passed. Any handling of child nodes is left to
            // ChangeColorNodeWavInTreeview.
            for (int i = 0; i < treeViewContinuousSignals.Nodes.Count; i++)
            {
                ChangeColorNodeWavInTreeview(treeViewContinuousSignals.Nodes[i]);
            }
            for (int i = 0; i < treeViewDemoSignals.Nodes.Count; i++)
            {
                ChangeColorNodeWavInTreeview(treeViewDemoSignals.Nodes[i]);
            }
        }

        /// <summary>
        /// Get the directories and sub directories added in RAPsodyBox.
        /// </summary>
        /// <param name="contentFile"></param>
        /// <param name="list"></param>
        private void InitListAddedFileOrDirectory(string contentFile, ref List<string> list)
        {
            // Splits the cat output on "\n" and appends each non-empty line. The list is not
            // cleared first. An empty reply or a cat error leaves it unchanged. For example,
            // "a\nb\n" adds "a" and then "b", "a\nb" adds "a" and then the trailing "b", and "a"
            // alone is added whole.
            if (contentFile != string.Empty && !contentFile.Contains("cat:"))
            {
                if (!contentFile.Contains("\n"))
                {
                    list.Add(contentFile);
                    return;
                }
                while (contentFile.Contains("\n"))
                {
                    int index = contentFile.IndexOf("\n");
                    string element = string.Empty;
                    if (index != -1)
                    {
                        element = contentFile.Substring(0, index);
                        if (element != string.Empty)
                        {
                            list.Add(element);
                        }
                        try
                        {
                            contentFile = contentFile.Substring(index + 1);
                            // The last piece after the final newline has to be added here, because
                            // the loop condition stops once no "\n" remains.
                            if (!contentFile.Contains("\n") && contentFile != string.Empty)
                            {
                                list.Add(contentFile);
                            }
                        }
                        catch (ArgumentOutOfRangeException)
                        {
                            list.Add(contentFile);
                            contentFile = string.Empty;
                        }
                    }
                }
            }
        }
        #endregion 

        #region Get Serial Number

        /// <summary>
        /// Get the file which contains serial number if file exist.
        /// </summary>
        /// <returns></returns>
        public string GetPCBSerialIdWithFile()
        {
            // serialId is a field, so the value read by the deepest recursive call is what every
            // outer call then trims and checks. While the reply lacks "0X", the method sleeps 500
            // ms and calls itself, using up cptGetPCBSerialId. For example, a count of 5 allows up
            // to 6 reads.
            serialId = RunCommand("cat /home/pi/GARRALIA/serial", false, true, 500);
            Console.WriteLine("................................................... " + serialId);
            if (!serialId.Contains("0X") && cptGetPCBSerialId > 0)
            {
                cptGetPCBSerialId--;
                Thread.Sleep(500);
                GetPCBSerialIdWithFile();
            }
            else
            {
                // The retry count is reset to 5 after a reply with "0X" or once it is used up, so
                // the next call has a fresh budget.
                cptGetPCBSerialId = 5;
            }
            if (serialId != string.Empty && serialId.Contains("\n") && serialId.Contains("0X"))
            {
                // Keeps the text from "0X" up to the first newline after it, which drops any
                // echoed command before it and anything after it.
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
	    ///if serialId is not empty and doesn't contain any command add data in m_deviceInfo
            serialId = serialId.Replace("\r", string.Empty).Replace("\n", string.Empty).Replace("0X", string.Empty);
            // After CR, LF and "0X" are removed, the id has to be exactly 32 characters long.
            if (!Utils.IsContainsCommand(serialId) && serialId.Length == 32)
            {
                if (m_deviceInfo == null)
                {
                    // Creates the device info object when none exists yet, so the id has somewhere
                    // to be stored.
                    m_deviceInfo = new GARRALIADeviceInfo();
                }
                m_deviceInfo.p_PcbSerialId = serialId;
            }
            else
            {
                // Any other reply clears the field, and an empty string is returned.
                serialId = string.Empty;
            }
            return serialId;
        }
        #endregion 

        #region Check If Update Firmware Is Available

        /// <summary>
        /// Check if a new update is available.
        /// </summary>
        /// <returns></returns>
        private bool CheckUpdateFirmwareAvailable()
        {
            // A missing update log flags an update. Otherwise the text after the last "#" is taken
            // without dots and parsed. For example, "#1.2.3" gives 123, which is not flagged,
            // while "#0.0" gives 0, which is flagged. An empty reply or a failed parse returns
            // false, and a failed parse also leaves versionFirmwareInRAPsodyBox at 0.
            bool updateIsAvailable = false;
            string contentFileUpdate = RunCommand("cat /home/pi/GARRALIA/RAPsodyBoxUpdatePackage.log", true, true, 500);
            if (contentFileUpdate.Contains("No such file or directory") || contentFileUpdate.Contains("cat:"))
            {
                updateIsAvailable = true;
                // When pcbID is -1, the forced firmware update starts right away inside this
                // check.
                if (pcbID == -1)
                {
                    ForceUpdateFirmware(isPCConnectedToInternet);
                }
            }
            else if (contentFileUpdate != string.Empty && !contentFileUpdate.Contains("cat:"))
            {
                contentFileUpdate = contentFileUpdate.Replace("\n", string.Empty);
                int beginString = contentFileUpdate.LastIndexOf("#");
                if (beginString != -1)
                {
                    contentFileUpdate = contentFileUpdate.Substring(beginString + 1);
                    contentFileUpdate = contentFileUpdate.Replace(".", string.Empty);
                    bool isOk = Int32.TryParse(contentFileUpdate, out versionFirmwareInRAPsodyBox);
                    if (isOk && versionFirmwareInRAPsodyBox.Equals(0))
                    {
                        updateIsAvailable = true;
                        if (pcbID == -1)
                        {
                            ForceUpdateFirmware(isPCConnectedToInternet);
                        }
                    }
                }
            }
            /// Check Update Firmware Available
            InitTextBoxAndIcon(checkUpdateFirmware, STATUS_ICON.CHECKED);
            return updateIsAvailable;
        }
        #endregion 

        #region View Interactive

        /// <summary>
        /// Send value piezo and compensation to rapsodyBox if file compensation exists, create a button scenario and change the color of the button scenario.
        /// </summary>
        private void ConnectionInteractiveView()
        {
            // Sends the piezo value, reads the compensation and builds the scenario buttons. The
            // last step needs the panel's first control to be a Button, or the index or cast
            // throws.
            SendValuePiezo();
            GetCompensation(false);
            CreateAndAddButtonScenario();
            ChangeSelectedScenarioButton((Button)flpButtonsScenarios.Controls[0]);
        }
        #endregion 

        #region Check for updates software

        /// <summary>
        /// Call method to update the application.
        /// </summary>
        /// <param name="_isStartupCheck"></param>
        private void ThreadedSoftwareUpdateCheck(bool _isStartupCheck)
        {
            // Each call creates a new thread. Both wait handles are reset before it starts, so
            // they begin unsignalled for that run.
            m_StartupCheckUpdatesThread = new Thread(new ParameterizedThreadStart(SoftwareUpdateCheck));
            stopThread_StartupCheckUpdates.Reset();
            thread_StartupCheckUpdates_Stopped.Reset();
            m_StartupCheckUpdatesThread.Start(_isStartupCheck);
        }

        /// <summary>
        /// Update the application if a new version is available.
        /// </summary>
        /// <param name="_isStartupCheck"></param>
        private void SoftwareUpdateCheck(object _isStartupCheck)
        {
            // Removing and then adding the handler keeps it subscribed exactly once across
            // repeated checks.
            m_softwareUpdater.OnUpdateChecked -= SoftwareUpdater_OnUpdateChecked;
            m_softwareUpdater.OnUpdateChecked += SoftwareUpdater_OnUpdateChecked;

            // The thread argument must be a boxed bool, and the licence serial number must parse
            // as an Int64.
            m_softwareUpdater.CheckForSoftwareUpdates(SoftwareCode.RAPSODYBOX, m_environement, Assembly.GetEntryAssembly(), (bool)_isStartupCheck, Int64.Parse(LicenseLogic.p_SerialNumber), LicenseLogic.p_UpdateLicenceNumber);
        }

        /// <summary>
        /// Check if RAPsodyBox must be close for an update and display a message box in this case.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SoftwareUpdater_OnUpdateChecked(object sender, UpdateEventArgs e)
        {
            // An available update disables the whole form. The "up to date" message appears only
            // for manual checks, and other results do nothing.
            if (e.UpdateCheck == SoftwareUpdater.UpdateCheck.Available)
            {
                EnableForm(false);
            }
            else if (!e.IsStartupCheck && e.UpdateCheck == SoftwareUpdater.UpdateCheck.NotAvailable)
            {
                ShowMessageBoxOK("No new updates available. Software is up to date.", "Check for updates", false);
            }
        }

        /// <summary>
        /// Enable the application.
        /// </summary>
        /// <param name="_enable"></param>
        private void EnableForm(bool _enable)
        {
            // Marshals to the UI thread with Invoke, so the caller waits until Enabled has been
            // set.
            if (this.InvokeRequired)
            {
                EnableFormCallback d = new EnableFormCallback(EnableForm);
                Invoke(d, new object[] { _enable });
            }
            else { this.Enabled = _enable; }
        }
        #endregion 

        #region SSH Console

        /// <summary>
        /// Append a message to the SSH console.
        /// </summary>
        /// <param name="msg"></param>
        private void UpdateMessageSSH(string msg)
        {
            // This LED timer command is treated as a marker: it resets the console form instead of
            // being shown in it.
            if (msg.Equals("echo timer | sudo tee /sys/class/leds/led0/trigger"))
            {
                ResetForm(sshConsole);
                return;
            }
            // In Bluetooth mode each message gets a trailing newline.
            msg += mode == Mode.BLUETOOTH ? "\n" : string.Empty;
            // The full history is kept even while no console is open. An empty console therefore
            // receives the whole history, and a non-empty one receives only the new message.
            messageConsole += msg;
            if (sshConsole != null)
            {
                if (sshConsole.TextBoxIsEmpty)
                {
                    sshConsole.AppendText(messageConsole);
                }
                else
                {
                    sshConsole.AppendText(msg);
                }
                // The refresh is queued, and the reference is checked again because the console
                // may be released before the queued call runs.
                BeginInvoke(new MethodInvoker(() =>
                {
                    if (sshConsole != null)
                    {
                        sshConsole.Refresh();
                    }
                }));
            }
        }

        /// <summary>
        /// Release the SSH console form.
        /// </summary>
        private void SSHConsoleFormDispose()
        {
            // With the reference cleared, UpdateMessageSSH stops writing to the form but keeps
            // collecting into messageConsole.
            sshConsole = null;
        }
        #endregion 

        #region Buttons

        /// <summary>
        /// Manage the click on the select button.
        /// </summary>
        private void ClickSelectButtonChanged()
        {
            // Only the first click takes effect: it sets state to 10 and pauses 500 ms. Later
            // calls do nothing while selectButtonIsClicked stays true.
            if (!selectButtonIsClicked)
            {
                state = 10;
                selectButtonIsClicked = true;
                ThreadSleep(500);
            }
        }

        /// <summary>
        /// Reset the image of the zoom buttons.
        /// </summary>
        private void ResetImageBtnZoom()
        {
            // Resets the four tab zoom buttons to the default zoom icon through SafeThread, so the
            // method can be called from any thread.
            List<Button> buttonsZoom = new List<Button>() { btnZoomSignalInteractive, btnZoomSignalDemo, btnZoomSignalContinuous, btnZoomSignalPillars };
            foreach (Button button in buttonsZoom)
            {
                SafeThread.SetImage(button, Properties.Resources.icoZoomPic);
            }
        }

        /// <summary>
        /// Release the zoom picture form and reset the zoom buttons.
        /// </summary>
        private void ZoomPictureIsDispose()
        {
            // Resets the button tagged ZOOM and the tab zoom buttons, then drops the form
            // reference.
            SafeThread.SetImage(GetImageButton(TagButtons.ZOOM), Properties.Resources.icoZoomPic);
            ResetImageBtnZoom();
            zoomPicture = null;
        }

        /// <summary>
        /// Release the add description form.
        /// </summary>
        private void AddDescriptionFormIsDispose()
        {
            addDescriptionForm = null;
        }
        #endregion 

        #region Informations WAV Files

        /// <summary>
        /// Get the index of an element in the listBox, -1 if not found.
        /// </summary>
        /// <param name="element"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        private int GetElementInListBoxDirectories(string element, ListBox list)
        {
            int index = -1;
            // Stops at the first exact, case-sensitive match against each item's ToString(). An
            // empty list returns -1.
            for (int i = 0; i < list.Items.Count && index == -1; i++)
            {
                if (element.Equals(list.Items[i].ToString()))
                {
                    index = i;
                }
            }
            return index;
        }

        /// <summary>
        /// Add the labels of the groupBox which are not in bold.
        /// </summary>
        /// <param name="list"></param>
        /// <param name="groupBox"></param>
        private void InitList(ref List<Label> list, UltraGroupBox groupBox)
        {
            foreach (Control control in groupBox.Controls)
            {
                // Only controls whose type is exactly Label are taken, not subclasses. Bold labels
                // are skipped. Matches are appended in the order of the Controls collection.
                if (control.GetType() == typeof(Label) && !control.Font.Bold)
                {
                    list.Add((Label)control);
                }
            }
        }

        /// <summary>
        /// Get the labels of the groupBox with the informations of the WAV file by tab.
        /// </summary>
        /// <param name="tab"></param>
        /// <param name="gb"></param>
        /// <returns></returns>
        private List<Label> GetListLabelsInGroupBoxInfosFileWavByTab(SelectedTab tab, UltraGroupBox gb = null)
        {
            // Only the PILLAR tab uses the optional group box. Any tab not listed returns an empty
            // list.
            List<Label> labels = new List<Label>();
            switch (tab)
            {
                case SelectedTab.INTERACTIVE_SEQUENCE:
                    InitList(ref labels, gbDescriptionWavInteractive);
                    break;
                case SelectedTab.DEMO_SIGNAL:
                    InitList(ref labels, gbDescriptionWavDemoSignals);
                    break;
                case SelectedTab.CONTINUOUS_SIGNAL:
                    InitList(ref labels, gbDescriptionWavContinuousSignals);
                    break;
                case SelectedTab.PILLAR:
                    InitList(ref labels, gb == null ? gbInfosFileWavPillars : gb);
                    break;
            }
            return labels;
        }

        /// <summary>
        /// Display the informations of a WAV file.
        /// </summary>
        /// <param name="fullPath"></param>
        private void GetInformationsWavFile(string fullPath)
        {
            // Relative names are placed under the device's wav folder before the cache lookup and
            // before soxi runs.
            if (!fullPath.Contains("/home/pi/GARRALIA/wav/"))
            {
                fullPath = "/home/pi/GARRALIA/wav/" + fullPath;
            }
            List<string> informations = new List<string>();
            List<Label> labels;
            // Cache keys use plain spaces, so a shell-escaped path such as "my\ file.wav" is
            // looked up as "my file.wav".
            if (dictionaryAllWavesInformations != null && dictionaryAllWavesInformations.Keys.Contains(fullPath.Replace("\\ ", " ")))
            {
                dictionaryAllWavesInformations.TryGetValue(fullPath.Replace("\\ ", " "), out informations);
            }
            else
            {
                // Runs soxi on the device only when the file is not cached. InitDictionary parses
                // the output into the cache, and the entry is then read back from there.
                string command = "soxi " + fullPath;
                string result = RunCommand(command, true, true, 500);
                if (result != string.Empty && !result.Contains("soxi FAIL"))
                {
                    InitDictionary(result);
                    dictionaryAllWavesInformations.TryGetValue(fullPath.Replace("\\ ", " "), out informations);
                }
            }
            labels = GetLabelInGroupBoxDescription();
            // Values are written to the labels in order: input file, sample rate, precision,
            // duration, file size, bit rate. When there are fewer values than labels, the
            // exception ends the loop and the remaining labels keep their old text.
            if (informations.Count > 1)
            {
                try
                {
                    for (int i = 0; i < labels.Count; i++)
                    {
                        SafeThread.SetText(labels[i], informations[i]);
                    }
                }
                catch (ArgumentOutOfRangeException)
                {
                }
            }
            else
            {
                // With one value or none, every label is reset to "-".
                for (int i = 0; i < labels.Count; i++)
                {
                    SafeThread.SetText(labels[i], "-");
                }
            }
        }

        /// <summary>
        /// Get the labels of the description of the WAV file for the selected tab.
        /// </summary>
        /// <returns></returns>
        private List<Label> GetLabelInGroupBoxDescription()
        {
            // The labels follow the form's selectedTab field, not the file path. Their order
            // matches the order of the values written in GetInformationsWavFile, and a tab not
            // listed yields an empty list.
            List<Label> labels = new List<Label>();
            switch (selectedTab)
            {
                case SelectedTab.INTERACTIVE_SEQUENCE:
                    labels.Add(lblInputFile_interactive);
                    labels.Add(lblSamplerate_interactive);
                    labels.Add(lblPrecision_interactive);
                    labels.Add(lblDuration_interactive);
                    labels.Add(lblFileSize_interactive);
                    labels.Add(lblBitRate_interactive);
                    break;
                case SelectedTab.DEMO_SIGNAL:
                    labels.Add(lblInputFile_demo);
                    labels.Add(lblSamplerate_demo);
                    labels.Add(lblPrecision_demo);
                    labels.Add(lblDuration_demo);
                    labels.Add(lblFileSize_demo);
                    labels.Add(lblBitRate_demo);
                    break;
                case SelectedTab.CONTINUOUS_SIGNAL:
                    labels.Add(lblInputFile_continuous);
                    labels.Add(lblSamplerate_continuous);
                    labels.Add(lblPrecision_continuous);
                    labels.Add(lblDuration_continuous);
                    labels.Add(lblFileSize_continuous);
                    labels.Add(lblBitRate_continuous);
                    break;
                case SelectedTab.PILLAR:
                    labels.Add(lblInputFile_Pillars);
                    labels.Add(lblSamplerate_Pillars);
                    labels.Add(lblPrecision_Pillars);
                    labels.Add(lblDuration_Pillars);
                    labels.Add(lblFileSize_Pillars);
                    labels.Add(lblBitRate_Pillars);
                    break;
            }
            return labels;
        }
        #endregion 

    }
}
