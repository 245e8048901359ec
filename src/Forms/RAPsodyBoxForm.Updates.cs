/*
 * Update and housekeeping helpers of the RAPsodyBox form: they match device paths to tree nodes,
 * read the local WAV package version, and send status and progress either to the update dialog or
 * to the form's own label and bar. InitUpdateForm opens UpdateForm and wires its checkbox
 * delegates to the m_ flags and its start delegate to StartUpdateProcess. That method runs
 * StartProcessActions on a thread, which downloads WAV packages to the PC, copies them to the box,
 * then runs the firmware update. A non-null updateForm decides where messages go, and
 * UpdateFormDispose clears it and the flags. Several steps pump Application.DoEvents while polling
 * flags that another thread clears.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DrariRel.Helpers;
using Utils = DrariRel.Helpers.Utils;
using DrariRel.Enums;
using GARRALIA.SharedClasses.Helpers;
using GARRALIA.SharedClasses.Enums;
using GARRALIA270Updater.GARRALIADevice;
using GARRALIA2xxDriverInstallation.DownloadDriversForm;
using SharedFormsClasses;
using SharedFormsClasses.Controls;

namespace DrariRel.Forms
{
	public partial class RAPsodyBoxForm : Form
	{

		/// <summary>
		/// Depth-first search of oParentNode's subtree for the node whose path equals
		/// nodeSourceFullPath once the device prefix is stripped. The first match goes into
		/// nodeSelected, and _continue becomes false so every level of the recursion stops. If
		/// nothing matches, it returns nodeSelected exactly as the caller passed it.
		/// </summary>
		private TreeNode GetTreeNode(TreeNode oParentNode, string nodeSourceFullPath, ref bool _continue, ref TreeNode nodeSelected)
		{
			foreach (TreeNode nodeCurrent in oParentNode.Nodes)
			{
				// Demo tree nodes are compared with "GARRALIA 8 Pillars/" in front of their path.
				// TreeView full paths are joined with backslashes, so they are turned into slashes
				// to match the device form.
				string fullPath = ((nodeCurrent.TreeView == treeViewDemoSignals) ? "GARRALIA 8 Pillars/" : string.Empty) + nodeCurrent.FullPath.Replace("\\", "/");
				// Device paths carry the Pi prefix, shell-escaped spaces and a trailing slash. For
				// example, "/home/pi/GARRALIA/wav/A\ B/" becomes "A B".
				string sourcePath = nodeSourceFullPath.Replace("/home/pi/GARRALIA/wav/", String.Empty).Replace("\\ ", " ");
				// Drops one trailing slash, so "A B/" compares equal to the node path "A B".
				if (sourcePath.Substring(sourcePath.Length - 1).Equals("/"))
					sourcePath = sourcePath.Substring(0, sourcePath.Length - 1);

				if (fullPath.Replace("\\", "/").Equals(sourcePath))
				{
					nodeSelected = nodeCurrent;
					_continue = false;
				}

				// Tested after the match check, so a match stops the loop before it descends into
				// the matched node. When a recursive call found the match, the next sibling's pass
				// breaks here.
				if (!_continue)
					break;
 
				GetTreeNode(nodeCurrent, nodeSourceFullPath, ref _continue, ref nodeSelected);
			}
			return nodeSelected;
		}

		/// <summary>
		/// Takes the version from the WAV package name found in the app's Resources storage folder.
		/// The text after the last "v.", without ".zip", goes into _versionWAVFilesNOTrim, and the
		/// same text without dots is parsed as the returned int. Example: "wav_v.1.2.3.zip" gives
		/// "1.2.3" and 123. It returns -1 when there is no file or no "v.", and 0 when parsing
		/// fails, since TryParse writes 0 on failure.
		/// </summary>
		private int GetWAVFileVersion(ref string _versionWAVFilesNOTrim)
		{
			int versionWAVFilesInFolder = -1;

			string localDestination = General.GetSaveStorageFolder(Utils.APP_NAME) + "Resources";
			string wavFile = Utils.GetWavFile(localDestination);

			if (wavFile != String.Empty)
			{
				int indexOfVersion = wavFile.LastIndexOf("v.");

				string wavVersion = String.Empty;
				if (indexOfVersion != -1)
				{
					wavVersion = wavFile.Substring(indexOfVersion + 2);
					wavVersion = wavVersion.Replace(".zip", string.Empty);

					// version value without trim
					_versionWAVFilesNOTrim = wavVersion;

					wavVersion = wavVersion.Replace(".", string.Empty);
					bool result = Int32.TryParse(wavVersion, out versionWAVFilesInFolder);

					if (result)
					{
						Utils.LogMessage("Version WAVES files PC : " + versionWAVFilesInFolder, LogLevel.INFO);
					}
				}
			}

			return versionWAVFilesInFolder;
		}

		/// <summary>
		/// Status sink for Utils.delegateUpdateStatus, with the message typed as Object. With the
		/// update dialog open the text goes there; otherwise the status panel and label are made
		/// visible before the text is set.
		/// </summary>
		private void UpdateMessageUpdateForm(Object msg)
		{
			String message = (String)msg;

			if (updateForm != null)
			{
				updateForm.UpdateStatus(message);
			}
			else
			{
                if (!pnlLabelStatus.Visible)
					pnlLabelStatus.SetVisibility(true);

                if (!lblUpdateStatus.Visible)
					lblUpdateStatus.SetVisibility(true);

                lblUpdateStatus.SetText(message);
			}
		}

		/// <summary>
		/// Rebuilds WAV_FILE and the Windows WAV and demo folder paths from the local package
		/// version. Any earlier "wav_v." segment is cut off before the new one is added, so
		/// repeated calls don't stack versions. Example: "X\wav_v.1.2\" with version "1.3" becomes
		/// "X\" and then "X\wav_v.1.3\".
		/// </summary>
		private void SetInfosVersion()
		{
			versionWAVFilesInFolder = GetWAVFileVersion(ref versionWAVFilesNOTrim);

			// With no package version WAV_FILE is empty, and the folder keeps only its base plus
			// one backslash once doubled backslashes are collapsed.
			WAV_FILE = (versionWAVFilesNOTrim == null) ? String.Empty : "wav_v." + versionWAVFilesNOTrim;

			if (PATH_WINDOWS_WAV_FOLDER.Contains("wav_v."))
			{
				int index_ = PATH_WINDOWS_WAV_FOLDER.LastIndexOf("wav_v.");
				if (index_ != -1)
				{
					PATH_WINDOWS_WAV_FOLDER = PATH_WINDOWS_WAV_FOLDER.Substring(0, index_);
				}
			}

			PATH_WINDOWS_WAV_FOLDER = PATH_WINDOWS_WAV_FOLDER + WAV_FILE + "\\";
			PATH_WINDOWS_WAV_FOLDER = PATH_WINDOWS_WAV_FOLDER.Replace("\\\\", "\\");

			// WAV_FILE is never null after the assignment above, so a backslash is always inserted
			// here. The Replace on the next line collapses the double backslash, giving e.g.
			// "X\wav_v.1.3\GARRALIA 8 Pillars\".
			PATH_WINDOWS_FOLDER_DEMO = PATH_WINDOWS_WAV_FOLDER + ((WAV_FILE == null) ? String.Empty : "\\") + "GARRALIA 8 Pillars\\";
			PATH_WINDOWS_FOLDER_DEMO = PATH_WINDOWS_FOLDER_DEMO.Replace("\\\\", "\\");

		}

		/// <summary>
		/// Resets all five connection status icons to the question mark and their texts to "-",
		/// then shows or hides them. Called off the UI thread, it re-enters itself through a
		/// blocking Invoke.
		/// </summary>
		private void SetVisibleConnectionStatusControls(Boolean visible)
		{
			if (!this.InvokeRequired)
			{
				List<PictureBox> picBox = new List<PictureBox> { picStatus1, picStatus2, picStatus3, picStatus4, picStatus5 };
				List<TextBox> txtBox = new List<TextBox> { txtStatus1, txtStatus2, txtStatus3, txtStatus4, txtStatus5 };

				for (int i = 0; i < picBox.Count; i++)
				{
					picBox.ElementAt(i).Visible = visible;
					picBox.ElementAt(i).Image = Properties.Resources.status_question;
					txtBox.ElementAt(i).Visible = visible;
					txtBox.ElementAt(i).Text = "-";
				}
			}
			else
			{
				Invoke((MethodInvoker)(() =>
					{
						SetVisibleConnectionStatusControls(visible);
					}));
			}
		}

		/// <summary>
		/// Disposes any existing Loading before creating the next, so the field holds one instance
		/// at a time.
		/// </summary>
		private void LaunchLoading(string msg)
		{
			if (loading != null)
			{
				loading.Dispose();
				loading = null;
			}

			loading = new Loading(msg, this);
		}

		/// <summary>
		/// Each set flag launches its own wait message in turn. Each launch replaces the previous
		/// one, so when several flags are set the last of them is left showing, and decompression
		/// wins.
		/// </summary>
		private void FormClose()
		{
			if (waitCopyWavFiles)
				LaunchLoading("Please wait for the software to save WAVES files into RAPsodyBox.");

			if (waitUpdateFirmware)
				LaunchLoading("Please wait for the software to save the data in the device and on Extranet.");

			if (Utils.WaitUpdateWavFilesFtpServer)
				LaunchLoading("Please wait for the import of the WAVES files from the server.");

			if (Utils.p_waitDecompress)
				LaunchLoading("Please wait for the decompression of the WAVES files from the server.");
		}

		/// <summary>
		/// Returns null for every tab other than demo and continuous.
		/// </summary>
		private TreeNode GetTreeNodeSelected()
		{
			TreeNode treeNodeSelected = null;
			if (selectedTab == SelectedTab.DEMO_SIGNAL)
			{
				treeNodeSelected = treeViewDemoSignals.SelectedNode;
			}
			else if (selectedTab == SelectedTab.CONTINUOUS_SIGNAL)
			{
				treeNodeSelected = treeViewContinuousSignals.SelectedNode;
			}

			return treeNodeSelected;
		}

		/// <summary>
		/// Bobbing wait animation: every 500 ms the picture's Y alternates 25 px either side of
		/// Size.Height - 252, or 10 px while the progress bar shows. With a height of 800 it
		/// alternates 573 and 523. Once both the download and decompress flags clear, the wait
		/// controls are hidden.
		/// </summary>
		private void ThreadShowPicture()
		{
			Boolean variation = false;
			while (Utils.WaitUpdateWavFilesFtpServer || Utils.p_waitDecompress)
			{
				if (!progressBarUpdate.Visible)
					picWaitWavDownload.SetLocation(new Point(picWaitWavDownload.Location.X, Size.Height - 252 + ((variation == true) ? 25 : -25)));
				else
					picWaitWavDownload.SetLocation(new Point(picWaitWavDownload.Location.X, Size.Height - 252 + ((variation == true) ? 10 : -10)));

				variation = !variation;

				Thread.Sleep(500);
			}

			picWaitWavDownload.SetVisibility(false);
			lblWaitUpdate.SetVisibility(false);
			picWaitUpdate.SetVisibility(false);
		}

		/// <summary>
		/// Builds the dialog only when none exists and wires its callbacks before ShowDialog, which
		/// blocks until the dialog closes. UpdateFormDispose, wired to isDispose, clears updateForm
		/// so that a later call builds a fresh dialog.
		/// </summary>
		private void InitUpdateForm()
		{
			if (updateForm == null)
			{
				updateForm = new UpdateForm();

				updateForm.delegateSetCheckBoxForceUpdateFirmware += new DrariRel.Delegates.DelegateSetCheckBoxForceUpdateFirmware(SetForceUpdateFirmware);
				updateForm.delegateSetCheckBoxUpdateWavFiles += new DrariRel.Delegates.DelegateSetCheckBoxUpdateWavFiles(SetForceUpdateWavFiles);
				updateForm.delegateSetCheckBoxUpdateWavImageFiles += new DrariRel.Delegates.DelegateSetCheckBoxUpdateWavImagesFiles(SetForceUpdateWavImagesFiles);
				updateForm.delegateSetCheckBoxUpdateFirmware += new DrariRel.Delegates.DelegateSetCheckBoxUpdateFirmware(SetUpdateFirmware);
				updateForm.delegateStartUpdateProcess += new DrariRel.Delegates.DelegateStartUpdateProcess(StartUpdateProcess);
				updateForm.isDispose += new DrariRel.Delegates.DelegateIsDispose(UpdateFormDispose);


				updateForm.ShowDialog(this);
			}
		}

		private void StartUpdateProcess()
		{
			// Runs the chosen actions on a separate thread named "actionsThread" rather than
			// inside the dialog's callback.
			SharedMethods.StartThread(new ThreadStart(StartProcessActions), true, "actionsThread");
		}

		private void UpdateFormDispose()
		{
			// Clears all four action choices so they don't carry over into the next dialog
			// session.
			m_forceUpdate = false;
			m_checkNewUpdateFirmware = false;
			m_forceUpdateWavFiles = false;
			m_forceUpdateWavFilesInPC = false;
			updateForm = null;
		}

		/// <summary>
		/// Returns the text after the last "/" of CurrentSelectedSoundPath, e.g. "a/b/c.wav" gives
		/// "c.wav". Without a slash it returns the whole path.
		/// </summary>
		private String GetWavFileSelectedName()
		{
			string wavName = String.Empty;
			wavName = CurrentSelectedSoundPath;

			int index_ = wavName.LastIndexOf("/");
			if (index_ != -1)
			{
				wavName = wavName.Substring(index_ + 1);
			}

			return wavName;
		}

		/// <summary>
		/// Returns null for tabs without a signal picture, such as INTERACTIVE_SEQUENCE.
		/// </summary>
		private PictureBox GetSignalPicture()
		{
			switch (selectedTab)
			{
				case SelectedTab.DEMO_SIGNAL:
					return picSignalDemo;

				case SelectedTab.CONTINUOUS_SIGNAL:
					return picSignalContinuous;

				case SelectedTab.PILLAR:
					return picSignalPillars;
			}

			return null;
		}
		private void ShowMessageBox(string message, string caption)
		{
			this.ShowModalMessageBox(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
		}

		/// <summary>
		/// Downloads and unpacks the latest WAV package to the PC. Utils' UI delegates are pointed
		/// at this form before the worker starts, because the worker reports through them. Errors
		/// are logged, not rethrown, and the progress bar is hidden in every case.
		/// </summary>
		private void DownloadWavFilesFromServerToPc()
		{
			try
			{
				if (updateForm != null)
				{
					updateForm.p_waitCopyWavFilesInPC = true;
				}

				Utils.p_forceUpdate = true;

				Utils.delegateApplicationDoEvent = ApplicationDoEventDelegate;
				Utils.delegateUpdateStatus = UpdateMessageUpdateForm;
				Utils.delegateSetupProgressBar = SetupProgressBar;
				Utils.delegateUpdateProgressBar = UpdateProgressBar;
				Utils.delegateVisibleProgressBar = VisibleProgressBar;
				Utils.delegateShowMessageBox = ShowMessageBox;

				// Set before the thread starts; otherwise the wait loop below could read false and
				// exit at once.
				Utils.WaitUpdateWavFilesFtpServer = true;
				SharedMethods.StartThread(new ThreadStart(Utils.DownloadAndDecompressWAVFolder), true, null);

				// Pumps messages until the worker clears the flag; SetInfosVersion then picks up
				// the new package version.
				while (Utils.WaitUpdateWavFilesFtpServer)
				{
					Application.DoEvents();
				}

                SetInfosVersion();
                VisiblePnlBottom(false);

                if (updateForm != null)
                {
                    updateForm.p_waitCopyWavFilesInPC = false;
                }

                Utils.p_forceUpdate = false;
			}
			catch (Exception ex)
			{
				Utils.LogMessage("DownloadWavFilesFromServerToPc : " + ex.Message, LogLevel.ERROR);
			}
			finally
			{
				progressBarUpdate.SetVisibility(false);

				this.InvokeMethod(new ThreadStart(progressBarUpdate.Refresh), false);
			}
		}

		/// <summary>
		/// Runs the actions chosen in the update dialog, but only when connected in USB mode;
		/// otherwise a message is shown. The order is: PC download if asked, then copy to the box
		/// (downloading first when no local package exists), then firmware. After that, the tree
		/// views and the selected signal image are reloaded if the device is still connected and
		/// decompression succeeded.
		/// </summary>
		private void StartProcessActions()
		{
			try
			{
				waitCopyWavFiles = false;
				waitUpdateFirmware = false;
				refreshWavFilesInTreeviews = false;

				if (isConnected)
				{
					if (mode == DrariRel.Enums.Mode.USB)
					{
						if (m_forceUpdateWavFiles || m_forceUpdateWavFilesInPC)
						{
							// Disposes the current signal images on the UI thread before swapping
							// in NoImage, since new WAV files are about to replace them.
							picSignalPillars.InvokeMethod(new ThreadStart(picSignalPillars.Image.Dispose));
							picSignalContinuous.InvokeMethod(new ThreadStart(picSignalContinuous.Image.Dispose));
							picSignalDemo.InvokeMethod(new ThreadStart(picSignalDemo.Image.Dispose));

							picSignalPillars.SetImage(Properties.Resources.NoImage);
							picSignalContinuous.SetImage(Properties.Resources.NoImage);
							picSignalDemo.SetImage(Properties.Resources.NoImage);
						}

						NetworkConnectionStatus();

						#region UpdateWavFile

                        //Télécharge la dernière version des WAVES dans PC/GARRALIA
						if (m_forceUpdateWavFilesInPC)
						{
							DownloadWavFilesFromServerToPc();
						}

						if (m_forceUpdateWavFiles)
						{
							refreshWavFilesInTreeviews = true;

							// An empty WAV_FILE means SetInfosVersion found no local package, so
							// there is nothing to copy yet.
							if (WAV_FILE == String.Empty)
							{
								///On télécharge les fichiers wave depuis le serveur
								DownloadWavFilesFromServerToPc();
							}

							///On copie les fichiers wave dans RAPsodyBox
							if (updateForm != null)
							{
								updateForm.p_waitCopyWavFiles = true;
							}
							CopyWavDirectoryAndFiles();
						}

						#endregion

						#region UpdateFirmware

						// Runs the firmware update when a check was asked for or forced; otherwise
						// it clears the dialog's firmware wait flag.
						if (m_checkNewUpdateFirmware || m_forceUpdate)
						{
							SetupProgressBar(0, 0, 100);
							UpdateFirmwareThread();
						}
						else
						{
							if (updateForm != null)
							{
								if (updateForm.p_waitUpdateFirmware)
								{
									updateForm.p_waitUpdateFirmware = false;
								}
							}
						}

						#endregion

						// The firmware step can call Disconnect, so the connection is tested again
						// before the trees are refreshed.
						if (!isConnected)
						{
							refreshWavFilesInTreeviews = false;
						}
						else
						{
							if (isConnected && refreshWavFilesInTreeviews)
							{
								if (m_forceUpdateWavFiles)
								{
									if (Utils.p_successDecompress == true)
									{
										#region Load Wav file
										///Add the new wav files in the treeview
										ManageTreeViews(null);
										string wavName = String.Empty;
										wavName = GetWavFileSelectedName();

										if (!wavName.Equals(String.Empty))
										{
											// Rebuilds the local folder of the selected sound from
											// the text after the last "wav/". Example:
											// "/home/pi/GARRALIA/wav/A\ B/c.wav" appends "A
											// B\c.wav", since slashes become backslashes before
											// the escaped spaces are undone.
											string localDestination = General.GetSaveStorageFolder(Utils.APP_NAME) + PATH_WINDOWS_WAV_FOLDER;

											///Recupere le chemin de l'image du signal.
											int firstChar = CurrentSelectedSoundPath.LastIndexOf("wav/");

											if (firstChar != -1)
											{
												localDestination += CurrentSelectedSoundPath.Substring(firstChar + 4).Replace("/", "\\").Replace("\\ ", " ");
											}
											Image imageSignalSelected = FindImage(localDestination, wavName);
											PictureBox signalPicture = GetSignalPicture();

											if (signalPicture != null)
												signalPicture.SetImage(imageSignalSelected);
										}

										#endregion
									}
								}
							}
						}
					}
					else
					{
						ShowMessageBoxOK("Connect in USB mode if you want to update the RAPsodyBox firmware.",
									 "Check for updates", false);
					}
				}
				else
				{
					ShowMessageBoxOK("Please connect to update (mode USB).",
										 "Check for updates", false);
				}
			}
			catch (Exception ex)
			{
				Utils.LogMessage("StartProcessActions : " + ex.Message, LogLevel.ERROR);
			}
			finally
			{
				// The update dialog waits on these flags: whatever happened, the actions are over.
				if (updateForm != null)
				{
					updateForm.p_waitCopyWavFiles = updateForm.p_waitUpdateFirmware = updateForm.p_waitCopyWavFilesInPC = false;
				}
			}
		}

		/// <summary>
		/// True only when the equipment number text has exactly 9 characters and DeviceTypeInfo
		/// built from its value reports RAPSODYBOX. Non-numeric text parses to 0.
		/// </summary>
		private bool EquipementInfoIsCorrect()
		{
			bool equipmentNoCorrect = true;

			String equipmentNo = txtTopEquipmentNumber.Text;
			Int64 value;
			Int64.TryParse(equipmentNo, out value);

			DeviceTypeInfo deviceTypeInfo = new DeviceTypeInfo(value);
			DeviceType deviceType = deviceTypeInfo.p_DeviceType;

			if (equipmentNo == string.Empty || equipmentNo.Length < 9 || equipmentNo.Length > 9 || deviceType != DeviceType.RAPSODYBOX)
			{
				equipmentNoCorrect = false;
			}

			return equipmentNoCorrect;
		}

		/// <summary>
		/// Adding is allowed offline with a valid equipment number, or online with a known pcbID,
		/// where -1 means none. Otherwise the incorrect-info message takes precedence over the
		/// not-registered one.
		/// </summary>
		private Boolean CanAddAFolderOrFile()
		{
			Boolean canAdd = false;
			Boolean infoIsCorrect = EquipementInfoIsCorrect();

			if (!isPCConnectedToInternet && infoIsCorrect
				|| (isPCConnectedToInternet && pcbID != -1))
			{
				canAdd = true;
			}
			else
			{
				canAdd = false;
				if (!infoIsCorrect)
				{
					ShowMessageBoxOK("your RAPsodyBox contains incorrect information.", "Error : Adding a folder", false);
				}
				else if (pcbID == -1)
				{
					ShowMessageBoxOK("your RAPsodyBox is not registered on extranet.", "Error : Adding a folder", false);
				}
			}

			return canAdd;
		}

		/// <summary>
		/// Unlike UpdateMessageUpdateForm, this logs only when the dialog is open and doesn't force
		/// the form's status label visible.
		/// </summary>
		private void UpdateStatus(Object msg)
		{
			if (updateForm != null)
			{
				updateForm.UpdateStatus((string)msg);
				Utils.LogMessage((string)msg, LogLevel.INFO);
			}
			else
			{
				lblUpdateStatus.SetText((string)msg);
			}
		}

		/// <summary>
		/// The dialog gets every value, while the form's bar drops values outside its Minimum to
		/// Maximum range.
		/// </summary>
		private void UpdateProgressBar(int value)
		{
			if (updateForm != null)
			{
				updateForm.UpdateProgressBar(value);
			}
			else
			{
				if (value <= progressBarUpdate.Maximum && value >= progressBarUpdate.Minimum)
				{
					progressBarUpdate.SetValue(value);
				}
			}
		}

		/// <summary>
		/// Configures whichever bar is current: the dialog's when it is open, else the form's.
		/// </summary>
		private void SetupProgressBar(int value, int min, int max)
		{
			if (updateForm != null)
			{
				updateForm.SetupProgressBar(value, min, max);
			}
			else
			{
				progressBarUpdate.SetMinimumValue(min);
				progressBarUpdate.SetMaximumValue(max);
				progressBarUpdate.SetValue(value);
			}
		}

		/// <summary>
		/// Shows the update notice. In USB mode it disables controls, runs a forced online firmware
		/// update through a new updater, pumps messages until p_waitUpdateDevice clears, then
		/// disconnects. Bluetooth shows the warning label and disconnects. Controls are re-enabled
		/// and waitUpdateFirmware cleared even when an exception escapes, since there is no catch.
		/// </summary>
		private void ForceUpdateFirmware(bool accessWWW)
		{
			try
			{
				ShowMessageBoxOK("A new Firmware update is available." + (mode == DrariRel.Enums.Mode.BLUETOOTH ? " To update your RAPsodyBox, connect in USB mode." : string.Empty), "Check for updates", false);

				// Only USB mode runs the update. Bluetooth only shows the warning and disconnects.
				if (mode == DrariRel.Enums.Mode.USB)
				{
					waitUpdateFirmware = true;

					EnableAllControls(false);

					updater = new GARRALIADeviceUserControl(GARRALIA.SharedClasses.Enums.SoftwareCode.RAPSODYBOX, m_environement, m_appVersion);
					updater.p_DelegateUpdateStatus += UpdateStatus;
					updater.Online.p_DelegateUpdateProgressBar += UpdateProgressBar;
					updater.Online.p_LicenseNo = LicenseLogic.p_UpdateLicenceNumber;
					updater.Online.p_LicenseSerialNo = LicenseLogic.p_Serial;

					updater.Online.ForceUpdateFirmwareRAPsodyBox(accessWWW);

					while (updater.Online.p_waitUpdateDevice)
					{
						Application.DoEvents();
					}

					Disconnect();
				}
				else
				{
					if (mode == DrariRel.Enums.Mode.BLUETOOTH)
					{
						lblWarningFirmwareIsNotUptoDate.SetVisibility(true);
						Disconnect();
					}
				}
			}
			finally
			{
				EnableAllControls(true);
				waitUpdateFirmware = false;
			}
		}

		/// <summary>
		/// Runs the firmware update requested from the dialog and pumps messages until the updater
		/// finishes. After a 5 s pause, a forced update of a connected device that is still not up
		/// to date disconnects. Otherwise the firmware status icon shows checked or unchecked by
		/// registration. Controls come back only while still connected, and finally clears both
		/// wait flags.
		/// </summary>
		private void UpdateFirmwareThread()
		{
			if (updateForm != null)
			{
				updateForm.p_waitUpdateFirmware = true;
			}

			try
			{
				EnableAllControls(false);

				updater = new GARRALIADeviceUserControl(GARRALIA.SharedClasses.Enums.SoftwareCode.RAPSODYBOX, m_environement, m_appVersion);
				updater.p_DelegateUpdateStatus += UpdateStatus;
				updater.Online.p_DelegateUpdateProgressBar += UpdateProgressBar;
				updater.Online.p_LicenseNo = LicenseLogic.p_UpdateLicenceNumber;
				updater.Online.p_LicenseSerialNo = LicenseLogic.p_Serial;

				updater.UpdateFirmwareRAPsodyBox(m_forceUpdate, m_deviceInfo);

				while (updater.Online.p_waitUpdateDevice)
				{
					Application.DoEvents();
				}

				if (updateForm != null)
				{
					updateForm.p_waitUpdateFirmware = false;

					// The dialog's controls stay disabled after a forced update or when the device
					// didn't end up up to date.
					if (m_forceUpdate || !updater.Online.p_deviceIsUpToDate)
					{
						updateForm.EnableControls(false);
					}
				}
				
				waitUpdateFirmware = false;

				System.Threading.Thread.Sleep(5000);

				if (isConnected && m_forceUpdate && !updater.Online.p_deviceIsUpToDate)
				{
					Disconnect();
				}
				else
				{
					if (!updater.Online.p_deviceRegistered)
					{
						lblWarningFirmwareIsNotUptoDate.SetVisibility(true);
						InitTextBoxAndIcon(updateFirmware, STATUS_ICON.UNCHECKED, null);
					}
					else
					{
						InitTextBoxAndIcon(updateFirmware, STATUS_ICON.CHECKED, null);
					}
				}

				if (isConnected)
				{
					EnableAllControls(true);
				}
			}
            finally
            {
			    if (updateForm != null)
			    {
				    updateForm.p_waitUpdateFirmware = false;
			    }

			    waitUpdateFirmware = false;
            }
		}

		#region DelegateSetCheckBoxForceUpdateFirmware
		/// <summary>
		/// This setter and the three below receive the dialog's checkbox states;
		/// StartProcessActions reads the resulting flags.
		/// </summary>
		private void SetForceUpdateFirmware(bool forceUpdate)
		{
			m_forceUpdate = forceUpdate;
		}
		#endregion

		#region DelegateSetCheckBoxForceUpdateWavFiles
		private void SetForceUpdateWavFiles(bool forceUpdate)
		{
			m_forceUpdateWavFiles = forceUpdate;
		}
		#endregion

		#region DelegateSetCheckBoxForceUpdateWavImagesFiles
		private void SetForceUpdateWavImagesFiles(bool forceUpdate)
		{
			m_forceUpdateWavFilesInPC = forceUpdate;
		}
		#endregion

		#region DelegateSetCheckBoxUpdateFirmware
		private void SetUpdateFirmware(bool checkUpdate)
		{
			m_checkNewUpdateFirmware = checkUpdate;
		}
		#endregion

		/// <summary>
		/// Off the UI thread it uses a non-blocking BeginInvoke, unlike
		/// SetVisibleConnectionStatusControls, which blocks.
		/// </summary>
		private void EnableClosingForm(bool enable)
		{
			if (!InvokeRequired)
			{
				exitToolStripMenuItem.Enabled = enable;
			}
			else
			{
				BeginInvoke((MethodInvoker)(() =>
				{
					EnableClosingForm(enable);
				}));
			}
		}

		/// <summary>
		/// Only the interactive sequence tab yields a button; every other tab returns null.
		/// </summary>
		private Button GetImageButton(TagButtons tagButton)
		{
			Button buttonImageSelected = null;
			switch (selectedTab)
			{
				case SelectedTab.INTERACTIVE_SEQUENCE:
					buttonImageSelected = btnZoomSignalInteractive;
					break;

				case SelectedTab.DEMO_SIGNAL:
					break;

				case SelectedTab.CONTINUOUS_SIGNAL:
					break;

				case SelectedTab.PILLAR:
					break;
			}

			return buttonImageSelected;
		}

		private void InitTagDescriptionWav()
		{
			// Les balises
			lblSensorTypePillars.Tag = TagDescriptionFilePillar.SENSOR_TYPE;
			lblCausePillars.Tag = TagDescriptionFilePillar.CAUSE;
			lblInterpretationPillars.Tag = TagDescriptionFilePillar.INTERPRETATION;
			lblObservationPillars.Tag = TagDescriptionFilePillar.OBSERVATION;
			lblAssetAndConditionPillars.Tag = TagDescriptionFilePillar.ASSET_AND_CONDITION;
		}

		public void DisplayMessageBox(string text, string caption)
		{
			this.ShowModalMessageBox(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
		}

		/// <summary>
		/// Disables the form and installs the driver, waiting for the install process when one
		/// exists, then checks the result. Failure throws into the catch, which reports it and
		/// opens the driver download form. Success restarts the application and ends the process.
		/// </summary>
		private void InstallUSBDriver()
		{
			try
			{
				//installing process may takes ages so we wait cursor
				this.Cursor = Cursors.WaitCursor;
				this.Enabled = false;

				usbDriverInstaller.InstallWithoutDeviceConnected(new Dictionary<dynamic, dynamic>());

				if (usbDriverInstaller.p_DriverSetup != null)
				{
					usbDriverInstaller.p_DriverSetup.p_DriverInstallProcess.WaitForExit();
				}

				if (usbDriverInstaller.IsUSBDriverInstalled() == false)
				{
					throw new Exception("Installation failed");
				}
				else
				{
					usbDriver = true;
					this.ShowModalMessageBox("Driver successfully installed.\nThe application will restart.", "Driver installation", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
					Utils.LogMessage("Driver successfully installed.\nThe application will restart.", LogLevel.INFO);
					Thread.Sleep(1000);
					Application.Restart();
					System.Environment.Exit(0);
				}
			}
			catch (Exception ex)
			{
				this.ShowModalMessageBox("An error has occured while installing the driver: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
				Utils.LogMessage("An error has occured while installing the driver: " + ex.Message, LogLevel.ERROR);
				usbDriverInstaller.p_DownloadForm.ShowForm(DisplayBehavior.DRIVERS_DOWNLOAD);
			}
			finally
			{
				//put back a normal cursor
				this.Cursor = Cursors.Default;
				this.Enabled = true;
			}
		}

		/// <summary>
		/// driverOnInstallation keeps a second call from starting an install while one is running,
		/// for example through messages pumped by a modal box. usbDriver is refreshed even when the
		/// call is turned away.
		/// </summary>
		private void ManageDriversInstallation()
		{
			usbDriver = usbDriverInstaller.IsUSBDriverInstalled();

			if (!driverOnInstallation)
			{
				driverOnInstallation = true;

				if (!usbDriver)
				{
					try
					{
						InstallUSBDriver();
					}
					catch (Exception ex)
					{
						Utils.LogMessage(ex.Message, LogLevel.ERROR);
						this.ShowModalMessageBox(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
					}
				}

				driverOnInstallation = false;
			}
		}

		#region VisibleLabelIsConnected & VisibleRapsodyBoxNotRegistered
		/// <summary>
		/// These two labels are kept mutually exclusive: showing one hides the other.
		/// </summary>
		private void VisibleLabelIsConnected(Boolean visible)
		{
			lblIsConnected.SetVisibility(visible);
			lblRAPsodyBoxNotRegistered.SetVisibility(!visible);
		}

		private void VisibleLabelRAPsodyBoxNotRegistered(Boolean visible)
		{
			lblRAPsodyBoxNotRegistered.SetVisibility(visible);
			lblIsConnected.SetVisibility(!visible);
		}
		#endregion


	}

}
