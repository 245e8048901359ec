using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Net.NetworkInformation;
using System.Resources;
using System.Windows.Forms;
using GARRALIA.SharedClasses.Enums;
using GARRALIA.SharedClasses.Helpers;
using GARRALIA2xxDriverInstallation;
using SharedFormsClasses.Controls;
using SharedFormsClasses.Style;
using DrariRel.Enums;
using DrariRel.Helpers;
using Utils = DrariRel.Helpers.Utils;
using DrariRel.Properties;
using DrariRel.Delegates;

namespace DrariRel.Forms
{
	public partial class RAPsodyBoxForm : Form
	{
		#region Triggers

		/// <summary>
		/// Adds a custom description.
		/// </summary>
		private void btnAddDescription_Click(object sender, EventArgs e)
		{
			// Only one description dialog is opened while the field is still set.
			if (addDescriptionForm == null)
			{
				string buttonName = btnAddDescription.Text;
				// Button text without "Add" means edit mode, so the dialog is pre-filled with the
				// sound's existing descriptions.
				bool isEditDescription = !buttonName.Contains("Add");
				List<string> descriptions = null;

				if (isEditDescription)
				{
					descriptions = GetDescriptionSound();
				}

				addDescriptionForm = new AddDescription(listBoxSoundWav.GetItemText(listBoxSoundWav.SelectedItem), descriptions);
				addDescriptionForm.StartPosition = FormStartPosition.CenterParent;
				addDescriptionForm.isDispose += AddDescriptionFormIsDispose;
				addDescriptionForm.delegateAddDescription += AddCustomDescriptionSound;
				addDescriptionForm.ShowDialog(this);
			}
		}

		/// <summary>
		/// Handles the DoubleClick event of the picSignal control.
		/// </summary>
		private void picSignal_DoubleClick(object sender, EventArgs e)
		{
			ZoomSignalImage();
		}

		/// <summary>
		/// Handles the SelectedIndexChanged event of the cbAddFileOrDirectory control.
		/// </summary>
		private void cbAddFileOrDirectory_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox comboBox = (ComboBox)sender;
			DirectoryOrFile directoryOrFile = DirectoryOrFile.DIRECTORY;

			// Any index other than 0 or 1, such as -1 after the selection is cleared, keeps the
			// DIRECTORY default and still opens the directory dialog.
			if (comboBox.SelectedIndex == 0)
			{
				directoryOrFile = DirectoryOrFile.DIRECTORY;
			}
			else if (comboBox.SelectedIndex == 1)
			{
				directoryOrFile = DirectoryOrFile.FILE;
			}

			if (directoryOrFile == DirectoryOrFile.DIRECTORY)
			{
				string currentSelectedDir = CurrentSelectedDirectoryPath;

				if (selectedTab == SelectedTab.PILLAR)
				{
					// Drops a trailing separator so LastIndexOf finds the parent's separator
					// rather than the last character. Unlike the add-directory button, there is no
					// exception for the pillars root and no trailing separator is appended
					// afterwards.
					if (currentSelectedDir != string.Empty && currentSelectedDir.Substring(currentSelectedDir.Length - 1).Equals(Constants.SEPARATOR))
					{
						currentSelectedDir = currentSelectedDir.Substring(0, currentSelectedDir.Length - 1);
					}

					int index = currentSelectedDir.LastIndexOf(Constants.SEPARATOR);

					if (index != -1)
					{
						currentSelectedDir = currentSelectedDir.Substring(0, index + 1);
					}
				}

				addDirectoryInRAPsodyForm = new AddDirectoryInRAPsody(currentSelectedDir.Replace(Constants.SPACE_REPLACE, Constants.SPACE));
				addDirectoryInRAPsodyForm.delegateIsDispose += AddDirectoryInRAPsodyIsDispose;
				addDirectoryInRAPsodyForm.delegateAddDirectory += AddDirectoryInRapsodyBox;
				addDirectoryInRAPsodyForm.StartPosition = FormStartPosition.CenterParent;
                addDirectoryInRAPsodyForm.ShowDialog(this);
			}
			else if (directoryOrFile == DirectoryOrFile.FILE)
			{
				addFileInRAPsodyForm = new AddFileInRAPsodyBox(CurrentSelectedDirectoryPath);
				addFileInRAPsodyForm.delegateAddFile += AddFileInRapsodyBox;
				addFileInRAPsodyForm.delegateIsDispose += AddFileInRAPsodyFormIsDispose;
				addFileInRAPsodyForm.StartPosition = FormStartPosition.CenterParent;
				addFileInRAPsodyForm.ShowDialog(this);
			}
		}

		/// <summary>
		/// Handles the MouseEnter event of the picSignal control.
		/// </summary>
		private void picSignal_MouseEnter(object sender, EventArgs e)
		{
			PictureBox currentControl = (PictureBox)sender;
			currentControl.Cursor = cursorZoom;
		}

		/// <summary>
		/// Handles the MouseLeave event of the picSignal control.
		/// </summary>
		private void picSignal_MouseLeave(object sender, EventArgs e)
		{
			PictureBox currentControl = (PictureBox)sender;
			currentControl.Cursor = Cursors.Default;
		}

		/// <summary>
		/// The handler for the btnDirectory click to add a directory
		/// </summary>
		private void btnAddDirectory_Click(object sender, EventArgs e)
		{
			bool canAddFileOrFolder = CanAddAFolderOrFile();

			if (canAddFileOrFolder)
			{
				if (CurrentSelectedDirectoryPath == string.Empty && selectedTab == SelectedTab.PILLAR)
				{
					EditCurrentSelectedPath();
				}

				string currentSelectedDir = CurrentSelectedDirectoryPath;

				if (selectedTab == SelectedTab.PILLAR)
				{
					if (currentSelectedDir != string.Empty && currentSelectedDir.Substring(currentSelectedDir.Length - 1).Equals(Constants.SEPARATOR))
					{
						currentSelectedDir = currentSelectedDir.Substring(0, currentSelectedDir.Length - 1);
					}

					int index = currentSelectedDir.LastIndexOf(Constants.SEPARATOR);

					// Cuts back to the parent directory, except when the parent is the pillars
					// root. With "/" as separator, ".../GARRALIA 8 Pillars/P/S" becomes ".../P/",
					// but ".../GARRALIA 8 Pillars/P" stays whole so a directory is added inside
					// the pillar, not beside it.
					if (index != -1 && !currentSelectedDir.Substring(0, index + 1).Equals("/home/pi/GARRALIA/wav/GARRALIA 8 Pillars/"))
					{
						currentSelectedDir = currentSelectedDir.Substring(0, index + 1);
					}

					// A trailing separator is always added on the pillar tab. An empty path here
					// would make Substring throw, which is why EditCurrentSelectedPath runs first
					// when the path is empty.
					if (!currentSelectedDir.Substring(currentSelectedDir.Length - 1, 1).Equals(Constants.SEPARATOR))
					{
						currentSelectedDir += Constants.SEPARATOR;
					}
				}

				addDirectoryInRAPsodyForm = new AddDirectoryInRAPsody(currentSelectedDir.Replace(Constants.SPACE_REPLACE, Constants.SPACE));
				addDirectoryInRAPsodyForm.delegateIsDispose += AddDirectoryInRAPsodyIsDispose;
				addDirectoryInRAPsodyForm.delegateAddDirectory += AddDirectoryInRapsodyBox;
				addDirectoryInRAPsodyForm.StartPosition = FormStartPosition.CenterParent;
				addDirectoryInRAPsodyForm.ShowDialog(this);
			}
		}

		/// <summary>
		/// The handler for the btnFile click to add a file
		/// </summary>
		private void btnAddFile_Click(object sender, EventArgs e)
		{
			bool canAddFileOrFolder = CanAddAFolderOrFile();

			if (canAddFileOrFolder)
			{
				if (CurrentSelectedDirectoryPath == string.Empty && selectedTab == SelectedTab.PILLAR)
				{
					EditCurrentSelectedPath();
				}

				addFileInRAPsodyForm = new AddFileInRAPsodyBox(CurrentSelectedDirectoryPath);
				addFileInRAPsodyForm.delegateAddFile += AddFileInRapsodyBox;
				addFileInRAPsodyForm.delegateIsDispose += AddFileInRAPsodyFormIsDispose;
				addFileInRAPsodyForm.StartPosition = FormStartPosition.CenterParent;
				addFileInRAPsodyForm.ShowDialog(this);
			}
		}

		/// <summary>
		/// Handles the MouseLeave event of the btnAddDirectory control.
		/// </summary>
		private void btnAddDirectory_MouseLeave(object sender, EventArgs e)
		{
			switch (selectedTab)
			{
				case SelectedTab.DEMO_SIGNAL:
					btnAddDirectory_demo.Image = Resources.icoAddDirectory_39;
					break;
				case SelectedTab.CONTINUOUS_SIGNAL:
					btnAddDirectory_Continuous.Image = Resources.icoAddDirectory_39;
					break;
				case SelectedTab.PILLAR:
					btnAddDirectory_pillar.Image = Resources.icoAddDirectory_39;
					break;
				default:
					break;
			}


		}

		/// <summary>
		/// Handles the MouseEnter event of the btnAddDirectory control.
		/// </summary>
		private void btnAddDirectory_MouseEnter(object sender, EventArgs e)
		{
			ToolTip toolTip = toolTipControls;
			toolTip.BackColor = Colors.BLUE_LIGHT_GENERAL;
			toolTip.ForeColor = Color.White;
			toolTip.AutoPopDelay = 6000;
			toolTip.InitialDelay = 500;
			toolTip.ReshowDelay = 50;
			toolTip.ShowAlways = true;

			string message = "Add directory in RAPsodyBox";

			switch (selectedTab)
			{
				case SelectedTab.DEMO_SIGNAL:
					btnAddDirectory_demo.Image = Resources.icoAddDirectoryHover_39;
					toolTip.SetToolTip(btnAddDirectory_demo, message);
					break;
				case SelectedTab.CONTINUOUS_SIGNAL:
					btnAddDirectory_Continuous.Image = Resources.icoAddDirectoryHover_39;
					toolTip.SetToolTip(btnAddDirectory_Continuous, message);
					break;
				case SelectedTab.PILLAR:
					btnAddDirectory_pillar.Image = Resources.icoAddDirectoryHover_39;
					toolTip.SetToolTip(btnAddDirectory_pillar, message);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Handles the MouseEnter event of the btnAddFile event
		/// </summary>
		private void btnAddFile_MouseEnter(object sender, EventArgs e)
		{

			ToolTip toolTip = toolTipControls;
			toolTip.BackColor = Colors.BLUE_LIGHT_GENERAL;
			toolTip.ForeColor = Color.White;
			toolTip.AutoPopDelay = 6000;
			toolTip.InitialDelay = 500;
			toolTip.ReshowDelay = 50;
			toolTip.ShowAlways = true;

			string message = "Add file in RAPsodyBox";

			switch (selectedTab)
			{
				case SelectedTab.DEMO_SIGNAL:
					btnAddFile_demo.Image = Resources.icoAddFileHover_39;
					toolTip.SetToolTip(btnAddFile_demo, message);
					break;
				case SelectedTab.CONTINUOUS_SIGNAL:
					btnAddFile_Continuous.Image = Resources.icoAddFileHover_39;
					toolTip.SetToolTip(btnAddFile_Continuous, message);
					break;
				case SelectedTab.PILLAR:
					btnAddFile_pillar.Image = Resources.icoAddFileHover_39;
					toolTip.SetToolTip(btnAddFile_pillar, message);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Handles the MouseLeave event of the btnAddFile event
		/// </summary>
		private void btnAddFile_MouseLeave(object sender, EventArgs e)
		{
			switch (selectedTab)
			{
				case SelectedTab.DEMO_SIGNAL:
					btnAddFile_demo.Image = Resources.icoAddFile_39;
					break;
				case SelectedTab.CONTINUOUS_SIGNAL:
					btnAddFile_Continuous.Image = Resources.icoAddFile_39;
					break;
				case SelectedTab.PILLAR:
					btnAddFile_pillar.Image = Resources.icoAddFile_39;
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Handles the clic event of the btnRemoveBluetooth event
		/// </summary>
		private void btnRemoveBluetooth_Click(object sender, EventArgs e)
		{
			// Refused while a firmware update, decompression or wav copy is running. The flag is
			// set and the controls are disabled before the thread starts, so no second run can
			// begin.
			if (!waitUpdateFirmware && !Utils.p_waitDecompress && !waitCopyWavFiles)
			{
				waitResolveBluetoothProblem = true;
				SetCursors(Cursors.WaitCursor);
				EnableAllControls(false);
				btnRemoveBluetooth.Enabled = false;
				SharedMethods.StartThread(ResolveBluetoothProblem);
			}
		}

		/// <summary>
		/// The handler for the btnRefreshSound click event
		/// </summary>
		private void btnRefreshSound_Click(object sender, EventArgs e)
		{
			SetCursors(Cursors.WaitCursor);
			EnableControls(false);
			btnRefreshSound.Enabled = false;
			// Resetting the pillar clears the played and selected highlight before the trees are
			// rebuilt. The serial console is read only in USB mode.
			pillarSelected = Pillar.NOPILLAR;

			if (mode == Mode.USB)
			{
				ReadConsoleSerial();
			}

			SharedMethods.StartParameterizedThread(ManageTreeViews, new object[] { true });
		}

		/// <summary>
		/// THe hamdler for the change event of address's network
		/// </summary>
		public void AddressChangedCallback(object sender, EventArgs e)
		{
			if (mode == Mode.USB)
			{
				bool isBiggerNbNetworkAdapters = false;
				bool isLowerNbNetworkAdapters = false;
				NetworkInterface[] interfaces = NetworkInterface.GetAllNetworkInterfaces();
				int nbNetworkAdapters = interfaces.Length;

				// Only a change in adapter count is acted on. A drop while connected means the box
				// may have been unplugged; a rise while disconnected means it may have been
				// plugged in.
				if (NbnetworkAdapters > nbNetworkAdapters)
				{
					isLowerNbNetworkAdapters = true;
				}
				else if (NbnetworkAdapters < nbNetworkAdapters)
				{
					isBiggerNbNetworkAdapters = true;
				}

				if (isConnected && isLowerNbNetworkAdapters)
				{
					connectionDeviceWithPc = DeviceDetection.IsDeviceConnected(DeviceFamilyType.RAPsodyBox);

					if (!connectionDeviceWithPc && isConnected)
					{
						isConnectedToPC = false;
						SetVisibleConnectionStatusControls(false);
						SafeThread.StartThread(Disconnect, true, ref listThreads, "connectThread");
						waitDetection = false;
					}
				}
				else if (!isConnected && isBiggerNbNetworkAdapters)
				{
					foreach (NetworkInterface n in interfaces)
					{
						// An adapter counts as the box only if its description names GARRALIA2xx
						// and its DNS suffix matches neither known suffix. Each matching adapter
						// starts its own check thread.
						if (n.Description.Contains("GARRALIA2xx") && n.GetIPProperties().DnsSuffix != suffix_GARRALIA270 && n.GetIPProperties().DnsSuffix != suffix_GARRALIA280)
						{
							SafeThread.StartThread(CheckIfRAPsodyIsConnected, true, "connectThread");
						}
					}
				}

				// The snapshot is updated after every event, so the next event is compared against
				// this count and not the original one.
				arrayNetworkAdapters = interfaces;

				NbnetworkAdapters = arrayNetworkAdapters.Length;
			}			
		}

		/// <summary>
		/// Visibles the progress bar.
		/// </summary>
		private void VisibleProgressBar(bool visible)
		{
			// While the update form is open, progress goes there instead of this form's bar.
			if (updateForm != null)
			{
				updateForm.SetVisibleProgressBar(visible);
			}
			else
			{
				// This only shows the status panel and never hides it, so the panel stays up when
				// the bar is hidden.
				if (visible && !pnlLabelStatus.Visible)
				{
					SafeThread.SetVisibility(pnlLabelStatus, visible);
				}

				SafeThread.SetVisibility(progressBarUpdate, visible);
				SafeThread.InvokeMethod(this, Refresh, false);
			}
		}

		/// <summary>
		/// Setups the progress bar.
		/// </summary>
		private void SetupProgressBar(int min, long max, int value)
		{
			try
			{
				SafeThread.SetMinimumValue(progressBarUpdate, min);
				// max must fit in an int; the cast does not check the range.
				SafeThread.SetMaximumValue(progressBarUpdate, (int)max);
				SafeThread.SetValue(progressBarUpdate, value);
			}
			catch (Exception e)
			{
				Utils.LogMessage("Setup ProgressBar : " + e.Message, LogLevel.ERROR);
			}

		}
		/// <summary>
		/// SHows or unshows the picture box when the panel Label status is unshown or shown.
		/// And show or unshow it when the we copy wav / firmware file.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void pnlLabelStatus_VisibleChanged(object sender, EventArgs e)
		{
			// The animated picture is shown only while the panel is visible and a wav copy or
			// decompression is running.
			bool waitCopyWav = Utils.WaitUpdateWavFilesFtpServer || Utils.p_waitDecompress;
			SafeThread.SetVisibility(picWaitWavDownload, pnlLabelStatus.Visible && waitCopyWav);
			SafeThread.InvokeMethod(picWaitWavDownload, picWaitWavDownload.BringToFront);

			if (picWaitWavDownload.Visible)
			{
				SafeThread.StartThread(ThreadShowPicture);
			}
		}

		/// <summary>
		/// Quotes a value so the remote shell takes it as one literal argument.
		/// </summary>
		private static string QuoteShellArgument(string value)
		{
			// Wraps the value in single quotes and turns each embedded quote into '\'' (close,
			// escaped quote, reopen), so the shell sees one literal word. Example: it's becomes
			// 'it'\''s'.
			return "'" + value.Replace("'", "'\\''") + "'";
		}

		/// <summary>
		/// delete directory.
		/// </summary>
		private void DeleteDirectory(string path)
		{
			// The remote list file is rebuilt from the in-memory list rather than edited in place:
			// it is truncated, then every remaining entry is appended in list order, one remote
			// command per entry. The path must match a stored entry exactly, with real spaces.
			if (listAllAddedDirectories.Contains(path))
			{
				listAllAddedDirectories.Remove(path);
				contentFile_Directories = contentFile_Directories.Replace(path + "\n", string.Empty);
				// echo with no argument writes a single newline, so the rebuilt file starts with
				// an empty line.
				RunCommand("echo  > /home/pi/GARRALIA/RAPsodyBoxAddedDirectories.txt");
				for (int i = 0; i < listAllAddedDirectories.Count; i++)
				{
					RunCommand("echo " + QuoteShellArgument(listAllAddedDirectories.ElementAt(i)) + " >> /home/pi/GARRALIA/RAPsodyBoxAddedDirectories.txt");
				}
			}
		}

		/// <summary>
		/// deletes file.
		/// </summary>
		private void DeleteFile(string path)
		{
			if (listAllAddedFiles.Contains(path))
			{
				listAllAddedFiles.Remove(path);
				contentFile_Files = contentFile_Files.Replace(path + "\n", string.Empty);
				// Same rebuild as for directories: truncate, then re-append every remaining entry,
				// one remote command each.
				RunCommand("echo  > /home/pi/GARRALIA/RAPsodyBoxAddedFiles.txt");
				for (int i = 0; i < listAllAddedFiles.Count; i++)
				{
					RunCommand("echo " + QuoteShellArgument(listAllAddedFiles.ElementAt(i)) + " >> /home/pi/GARRALIA/RAPsodyBoxAddedFiles.txt");
				}
			}
		}

		/// <summary>
		/// Adds a directory in the added directories file.
		/// </summary>
		private void SaveAddedDirectory(string addedDirectory)
		{
			// Entries are stored with real spaces so the duplicate check, the list,
			// contentFile_Directories and the remote file all use one form of the path.
			addedDirectory = addedDirectory.Replace(Constants.SPACE_REPLACE, Constants.SPACE);

			// A duplicate is skipped everywhere, so the list, the cached text and the remote file
			// stay in step.
			if (!listAllAddedDirectories.Contains(addedDirectory))
			{
				listAllAddedDirectories.Add(addedDirectory);
				contentFile_Directories += addedDirectory + "\n";
				RunCommand("echo " + QuoteShellArgument(addedDirectory) + " >> /home/pi/GARRALIA/RAPsodyBoxAddedDirectories.txt");
			}
		}

		/// <summary>
		/// Adds a file in the added files file.
		/// </summary>
		private void SaveAddedFile(string addedFile)
		{
			// Same rule as for directories: normalise spaces first, then skip duplicates.
			addedFile = addedFile.Replace(Constants.SPACE_REPLACE, Constants.SPACE);

			if (!listAllAddedFiles.Contains(addedFile))
			{
				listAllAddedFiles.Add(addedFile);
				contentFile_Files += addedFile + "\n";
				RunCommand("echo " + QuoteShellArgument(addedFile) + " >> /home/pi/GARRALIA/RAPsodyBoxAddedFiles.txt");
			}
		}

		/// <summary>
		/// Deletes the folder file.
		/// </summary>
		private void btnDelete_Click(object sender, EventArgs e)
		{
			string pathToDelete = string.Empty;
			DirectoryOrFile dirOrFile = DirectoryOrFile.DIRECTORY;

			// Any exception, including one from a null selectedNode, is caught and dropped. When
			// that happens the tree refresh and the colour update are skipped too.
			try
			{
				switch (selectedTab)
				{
					case SelectedTab.DEMO_SIGNAL:
					case SelectedTab.CONTINUOUS_SIGNAL:
						// Any node whose text contains ".wav" counts as a file; anything else is
						// treated as a directory.
						if (selectedNode.Text.Contains(".wav"))
						{
							dirOrFile = DirectoryOrFile.FILE;
						}
						else
						{
							dirOrFile = DirectoryOrFile.DIRECTORY;
						}
						break;
					case SelectedTab.PILLAR:
						dirOrFile = elementSelectedPillars;
						break;
				}

				if (dirOrFile == DirectoryOrFile.DIRECTORY)
				{
					pathToDelete = CurrentSelectedDirectoryPath;

					// The stored lists hold real spaces, so the placeholder is replaced before the
					// lookup. The bookkeeping entry is removed before the remote rm runs.
					DeleteDirectory(CurrentSelectedDirectoryPath.Replace(Constants.SPACE_REPLACE, Constants.SPACE));
				}
				else if (dirOrFile == DirectoryOrFile.FILE)
				{
					pathToDelete = CurrentSelectedSoundPath;
					DeleteFile(CurrentSelectedSoundPath.Replace(Constants.SPACE_REPLACE, Constants.SPACE));
				}

				if (pathToDelete != string.Empty)
				{
					// Files use plain rm; directories need -R to remove their contents as well.
					string commandDelete = (dirOrFile == DirectoryOrFile.FILE ? "rm " : "rm -R ") + QuoteShellArgument(pathToDelete.Replace(Constants.SPACE_REPLACE, Constants.SPACE));

					RunCommand(commandDelete);
				}

				ManageTreeViews();
				ChangeColorAfterDeleteOrAddFile();
			}
			catch (Exception exc)
			{
				Utils.LogMessage("Deleting in the RAPsodyBox failed : " + exc.Message, LogLevel.ERROR);
			}
		}

		/// <summary>
		/// Handles the MouseLeave event of the btnDelete event.
		/// </summary>
		private void btnDelete_MouseLeave(object sender, EventArgs e)
		{
			switch (selectedTab)
			{
				case SelectedTab.DEMO_SIGNAL:
					btnDeleteDemo.Image = Resources.icoDelete;
					break;
				case SelectedTab.CONTINUOUS_SIGNAL:
					btnDeleteContinuous.Image = Resources.icoDelete;
					break;
				case SelectedTab.PILLAR:
					btnDeletePillars.Image = Resources.icoDelete;
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Deletes the file.
		/// </summary>
		private void DeleteFile()
		{

		}

		/// <summary>
		/// Gets the element directory or file.
		/// </summary>
		private DirectoryOrFile GetDirectoryOrFile()
		{
			DirectoryOrFile directoryOrFile = DirectoryOrFile.DIRECTORY;

			switch (selectedTab)
			{
				case SelectedTab.DEMO_SIGNAL:
				case SelectedTab.CONTINUOUS_SIGNAL:
					// Same file test as in the delete handler. Tabs other than the three listed
					// return DIRECTORY.
					if (selectedNode.Text.Contains(".wav"))
					{
						directoryOrFile = DirectoryOrFile.FILE;
					}
					else
					{
						directoryOrFile = DirectoryOrFile.DIRECTORY;
					}
					break;
				case SelectedTab.PILLAR:
					directoryOrFile = elementSelectedPillars;
					break;
			}

			return directoryOrFile;
		}

		/// <summary>
		/// Shows the delete buttons only for a folder or file that was added to the RAPsodyBox from the program.
		/// </summary>
		private void VisibleDeleteButtons()
		{
			bool added = GetDirectoryOrFile() == DirectoryOrFile.FILE
				? listAllAddedFiles.Contains(CurrentSelectedSoundPath.Replace(Constants.SPACE_REPLACE, Constants.SPACE))
				: listAllAddedDirectories.Contains(CurrentSelectedDirectoryPath.Replace(Constants.SPACE_REPLACE, Constants.SPACE));
			btnDeleteDemo.Visible = btnDeleteContinuous.Visible = btnDeletePillars.Visible = added;
		}

		/// <summary>
		/// Handles the MouseEnter event of the btnDelete event
		/// </summary>
		private void btnDelete_MouseEnter(object sender, EventArgs e)
		{
			ToolTip toolTip = toolTipControls;
			toolTip.BackColor = Colors.BLUE_LIGHT_GENERAL;
			toolTip.ForeColor = Color.White;
			toolTip.AutoPopDelay = 6000;
			toolTip.InitialDelay = 500;
			toolTip.ReshowDelay = 500;
			toolTip.ShowAlways = true;
			string message = "Delete " + (GetDirectoryOrFile() == DirectoryOrFile.FILE ? "file" : "directory") + " in RAPsodyBox";

			switch (selectedTab)
			{
				case SelectedTab.DEMO_SIGNAL:
					btnDeleteDemo.Image = Resources.icoDeleteHover;
					toolTip.SetToolTip(btnDeleteDemo, message);
					break;
				case SelectedTab.CONTINUOUS_SIGNAL:
					btnDeleteContinuous.Image = Resources.icoDeleteHover;
					toolTip.SetToolTip(btnDeleteContinuous, message);
					break;
				case SelectedTab.PILLAR:
					btnDeletePillars.Image = Resources.icoDeleteHover;
					toolTip.SetToolTip(btnDeletePillars, message);
					break;
				default:
					break;
			}
		}
		#endregion

		#region ListBox Methods

		/// <summary>
		/// Handles the DrawItem event of the listBoxScenarios control.
		/// </summary>
		private void listBoxScenarios_DrawItem(object sender, DrawItemEventArgs e)
		{
			try
			{
				e.DrawBackground();

				Brush myBrush = Brushes.DodgerBlue;

				Font f = e.Font;

				// Colour rule: selected but not the playing item of the shown pillar is white; the
				// playing item of the shown pillar is orange and bold; everything else is blue.
				if (e.Index == listBoxScenarios.SelectedIndex && (scenarioPlayedIndex != e.Index || (scenarioPlayedIndex == e.Index && pillarPlayed != pillarSelected)))
				{
					myBrush = Brushes.White;
				}
				else if (isPlay && scenarioPlayedIndex == e.Index && pillarPlayed == pillarSelected)
				{
					myBrush = Brushes.Orange;
					f = new Font(e.Font, FontStyle.Bold);
				}

				e.Graphics.DrawString(listBoxScenarios.Items[e.Index].ToString(), f, myBrush, e.Bounds, StringFormat.GenericDefault);
				if (f != e.Font) f.Dispose();

				e.DrawFocusRectangle();
			}
			catch (ArgumentOutOfRangeException)
			{ }
		}

		/// <summary>
		/// Handles the DrawItem event of the listBoxSoundWav control.
		/// </summary>
		private void listBoxSoundWav_DrawItem(object sender, DrawItemEventArgs e)
		{
			try
			{
				e.DrawBackground();
				Brush myBrush = Brushes.DodgerBlue;
				Font f = e.Font;

				// && binds tighter than ||, so the middle test reads (the playing index and a
				// different scenario shown).
				if (e.Index == listBoxSoundWav.SelectedIndex && (e.Index != wavSelectedIndex || (e.Index == wavSelectedIndex && scenarioPlayedIndex != listBoxScenarios.SelectedIndex || (listBoxSoundWav.SelectedIndex == wavSelectedIndex && pillarPlayed != pillarSelected))))
				{
					myBrush = Brushes.White;
				}
				else if (isPlay && wavSelectedIndex == e.Index && pillarPlayed == pillarSelected && scenarioPlayedIndex == listBoxScenarios.SelectedIndex)
				{
					myBrush = Brushes.Orange;
					f = new Font(e.Font, FontStyle.Bold);
				}

				e.Graphics.DrawString(listBoxSoundWav.Items[e.Index].ToString(), f, myBrush, e.Bounds, StringFormat.GenericDefault);
				if (f != e.Font) f.Dispose();
				e.DrawFocusRectangle();
			}
			catch (ArgumentOutOfRangeException)
			{ }
		}

		/// <summary>
		/// Handles the MouseClick event of the listBoxScenarios control.
		/// </summary>
		private void listBoxScenarios_MouseClick(object sender, MouseEventArgs e)
		{
			scenarioSelectedIndex = listBoxScenarios.SelectedIndex;

			SelectDirectoryInPillar(listBoxScenarios.SelectedItem);

			SelectSound(listBoxScenarios.SelectedIndex, -1);
			listBoxScenarios.Refresh();
		}

		/// <summary>
		/// Inits the list box.
		/// </summary>
		private void InitListBox(bool is_play = true)
		{
			isPlay = false;
			scenarioSelectedIndex = -1;
			wavSelectedIndex = -1;
			scenarioPlayedIndex = -1;
			pillarPlayed = Pillar.NOPILLAR;

			// This refresh clears the previous orange highlight before the new played state is
			// recorded.
			listBoxScenarios.Refresh();
			listBoxSoundWav.Refresh();

			if (is_play)
			{
				isPlay = true;

				// Always true here because the index was reset above, so the played scenario
				// always comes from the current list selection.
				if (scenarioSelectedIndex == -1)
				{
					scenarioSelectedIndex = listBoxScenarios.SelectedIndex;
				}

				wavSelectedIndex = listBoxSoundWav.SelectedIndex;
				scenarioPlayedIndex = scenarioSelectedIndex;
				pillarPlayed = pillarSelected;

				listBoxScenarios.Refresh();
				listBoxSoundWav.Refresh();
			}
		}

		/// <summary>
		/// Handles the MouseDoubleClick event of the listBoxSoundWav control.
		/// </summary>
		private void listBoxSoundWav_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// "EMPTY" is a placeholder row for a scenario with no sounds and cannot be played.
			if (listBoxSoundWav.SelectedItem != null && !listBoxSoundWav.GetItemText(listBoxSoundWav.SelectedItem).Equals("EMPTY"))
			{
				InitListBox();

				string name = listBoxSoundWav.GetItemText(listBoxSoundWav.SelectedItem);

				// The piezo value is sent before playback starts.
				SendValuePiezo();

				if (name != string.Empty)
				{
					PlayWavSound(CurrentSelectedSoundPath);
				}

				ChangeImageButton();
			}
		}

		/// <summary>
		/// Handles the KeyUp event of the listBoxScenarios control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e"></param>
		private void listBoxScenarios_KeyUp(object sender, KeyEventArgs e)
		{
			scenarioSelectedIndex = listBoxScenarios.SelectedIndex;

			SelectDirectoryInPillar(listBoxScenarios.SelectedItem);

			SelectSound(listBoxScenarios.SelectedIndex, -1);
			listBoxScenarios.Refresh();
			listBoxSoundWav.Refresh();
		}

		/// <summary>
		/// Handles the KeyUp event of the listBoxSoundWav control.
		/// </summary>
		private void listBoxSoundWav_KeyUp(object sender, KeyEventArgs e)
		{
			SelectInFile(listBoxSoundWav.SelectedItem, true);

			listBoxScenarios.Refresh();
			listBoxSoundWav.Refresh();
		}
		#endregion

		#region Windows Methods

		/// <summary>
		/// Handles the TextChanged event of the lblOutputPillars control.
		/// </summary>
		private void lblOutputPillars_TextChanged(object sender, EventArgs e)
		{
			// "-" means no output, so both labels are hidden.
			SafeThread.SetVisibility(lblOutputPillarsTop, lblOutputPillars.Text == "-" ? false : true);
			SafeThread.SetVisibility(lblOutputPillars, lblOutputPillars.Text == "-" ? false : true);
		}

		/// <summary>
		/// Handles the KeyUp event of the numericUpDownCompensation control.
		/// </summary>
		private void numericUpDownCompensation_KeyUp(object sender, KeyEventArgs e)
		{

			if (e.KeyCode == Keys.Return)
			{
				string num = numericUpDownCompensation.ActiveControl.Text;
				// A comma is turned into a point and the text is parsed as en-US, so either
				// decimal separator works. Text that is no number leaves the value as it was, and a
				// value outside Minimum and Maximum is brought back within them, as the control does.
				Decimal dUS;
				if (!Decimal.TryParse(num.Replace(Constants.COMMA, Constants.POINT), NumberStyles.Number, new CultureInfo(Constants.CULTURE_EN_US), out dUS))
				{
					return;
				}
				dUS = Math.Min(Math.Max(dUS, numericUpDownCompensation.Minimum), numericUpDownCompensation.Maximum);
				numericUpDownCompensation.Value = dUS;

				if (num.Replace(Constants.COMMA, Constants.POINT) != numericUpDownCompensation.Value.ToString().Replace(Constants.COMMA, Constants.POINT))
				{
					numericUpDownCompensation.Value = dUS;
				}
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
	}
}
