/*
 * Reads the wave library on the device through shell commands, keeps per-sound descriptions in a
 * local text file, and adds files and directories to the device. GetAllDirectories lists every
 * directory with ls -R through GetListAllDirectories, runs soxi on each one, and InitDictionary
 * turns that output into dictionaryAllWavesInformations entries keyed by full path. Descriptions
 * are stored in DescriptionDemo.txt as "_begin_ <path>" … "_end_" blocks;
 * AddCustomDescriptionSound writes them and GetDescriptionSound reads them back. Copies and new
 * directories go over SSH, then ManageTreeViews runs and SelectNodeAdded and GetNode find nodes
 * again by path through the shared fields addedNode and nodePlayed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Timers;
using System.Windows.Forms;

using GARRALIA.SharedClasses.Enums;
using GARRALIA.SharedClasses.Helpers;

using SharedFormsClasses.Controls;
using SharedFormsClasses.Style;

using DrariRel.Delegates;
using DrariRel.Enums;
using DrariRel.Helpers;
using Utils = DrariRel.Helpers.Utils;
using DrariRel.Properties;

namespace DrariRel.Forms {
    public partial class RAPsodyBoxForm :Form {
        /// <summary>
        /// List of all directories in the RAPsodyBox
        /// </summary>
        /// <returns></returns>
        private List<string> GetListAllDirectories() {
            // The busy flag is raised here, and GetAllDirectories clears it once all soxi queries
            // have run.
            waitGetAllInformations = true;
            List<string> listDirectories = new List<string>();

            try {
                // The dictionary is emptied before the listing, and GetAllDirectories empties it
                // again before filling it.
                dictionaryAllWavesInformations = new Dictionary<string, List<string>>();
                // ls -1 -R prints each directory as a header line "path:" followed by its entries,
                // one per line. The Replace has no effect on this literal, which holds no space.
                stringAllFilesWavSave = RunCommand("ls -1 -R " + "/home/pi/GARRALIA/wav/".Replace(" ", "\\ "));
                // Carriage returns are dropped so that lines can be split on "\n" alone.
                string copyStringAllFilesWavSave = stringAllFilesWavSave.Replace("\r", string.Empty);
                // Each pass consumes one line from the front of the copy. The loop ends when
                // nothing, or only a lone newline, is left.
                while (copyStringAllFilesWavSave != string.Empty && copyStringAllFilesWavSave != "\n") {
                    int j = copyStringAllFilesWavSave.IndexOf("\n");

                    if (j != -1) {
                        string temp = copyStringAllFilesWavSave.Substring(0, j);
                        // Only directory header lines hold the root path. Entry lines are bare
                        // names without a "/", so they are skipped.
                        if (temp.Contains("/home/pi/GARRALIA/wav/")) {
                            // The header's colon is removed and spaces are escaped as "\ ", so
                            // "/home/pi/GARRALIA/wav/My dir:" becomes "/home/pi/GARRALIA/wav/My\
                            // dir". GetAllDirectories undoes the escape before quoting.
                            listDirectories.Add(temp.Replace(":", string.Empty).Replace(" ", "\\ "));
                        }
                        copyStringAllFilesWavSave = copyStringAllFilesWavSave.Substring(j + 1);
                    }

                    // The two tests together reduce to "no newline left": the remaining text is
                    // added as it stands and the loop stops.
                    if ((!copyStringAllFilesWavSave.Contains("\n") && !copyStringAllFilesWavSave.Contains("/home/pi/GARRALIA/wav/")) ||
                       (!copyStringAllFilesWavSave.Contains("\n") && copyStringAllFilesWavSave.Contains("/home/pi/GARRALIA/wav/"))) {
                        listDirectories.Add(copyStringAllFilesWavSave.Replace(":", string.Empty).Replace(" ", "\\ "));
                        copyStringAllFilesWavSave = string.Empty;
                    }
                }
            } catch (Exception e) {
                // On failure the error is shown modally, and whatever was collected so far is
                // returned.
                SafeThread.ShowModalMessageBox(this, e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return listDirectories;
        }

        /// <summary>
        /// Fills dictionaryAllWavesInformations with the soxi details of the wav files in each
        /// listed directory, then clears waitGetAllInformations.
        /// </summary>
        private void GetAllDirectories() {
            List<string> listDirectories = GetListAllDirectories();
            if (listDirectories.Count > 0) {
                dictionaryAllWavesInformations = new Dictionary<string, List<string>>();

                for (int i = 0; i < listDirectories.Count; i++) {
                    string path = listDirectories.ElementAt(i);

                    string waveSoxiCommand = "soxi '" + path.Replace("\\ ", " ").Replace("'", "'\\''") + "'/*.wav";
                    string resultCommand = string.Empty;

                    // A path that already ends with "/" would give "//" here and is never queried.
                    // The root header "/home/pi/GARRALIA/wav/:" becomes such a path once its colon
                    // is removed, so wav files directly in the root get no entry.
                    if (!(path + "/*.wav").Contains("//")) {
                        resultCommand = RunCommand(waveSoxiCommand);
                        // An empty result is retried once; a second empty result leaves that
                        // directory without entries.
                        if (resultCommand == string.Empty) {
                            resultCommand = RunCommand(waveSoxiCommand);
                        }
                    }

                    // Only output holding the input-file marker is parsed.
                    if (resultCommand != string.Empty && resultCommand.Contains(Utils.SOXI_INPUT_FILE)) {
                        InitDictionary(resultCommand);
                    }
                }
            }
            // Reached after every directory has been queried, and also when the listing came back
            // empty.
            waitGetAllInformations = false;
        }

        /// <summary>
        /// Add informations for all wave on the RAPsodyBox
        /// </summary>
        /// <param name="str">information on the wave</param>
        private void InitDictionary(string str) {
            // Parses one directory's soxi output line by line and adds one dictionary entry per
            // group of six kept lines. Lines are split on "\n" alone, so carriage returns are
            // removed first.
            str = str.Replace("\r", string.Empty);
            // Text before the first input-file line is dropped, so the first group starts on a
            // file path.
            int index = (str.IndexOf(Utils.SOXI_INPUT_FILE));
            if (index != -1) {
                str = str.Substring(index);
            }

            List<string> listDescriptionSound = new List<string>();

            // A final line with no trailing newline is never examined.
            while (str.Contains("\n")) {
                index = (str.IndexOf("\n"));
                string soundDescription = str.Substring(0, index);

                //delete unnecessary text
                if (soundDescription != string.Empty && !soundDescription.Contains(Utils.SOXI_CHANNELS) && !soundDescription.Contains(Utils.SOXI_SAMPLE_ENCODING) && !soundDescription.Contains(Utils.SOXI_END_COMMAND)) {
                    // Empty lines and the channel, sample-encoding and end-of-command lines are
                    // dropped. For the rest only the value after the first ": " is kept, and a
                    // line with no ": " is kept whole.
                    int j = soundDescription.IndexOf(": ");
                    if (j != -1) {
                        // Example: a duration line "...: 00:00:05.00 = 220500 samples" keeps
                        // "00:00:05.00", cut before " =". The input-file line keeps the path with
                        // its quotes removed.
                        bool gotDuration = soundDescription.Contains(Utils.SOXI_DURATION);
                        bool gotInputFile = soundDescription.Contains(Utils.SOXI_INPUT_FILE);
                        soundDescription = soundDescription.Substring(j + 2);
                        // extraction time of duration
                        if (gotDuration) {
                            j = soundDescription.IndexOf(" =");
                            if (j != -1) {
                                soundDescription = soundDescription.Substring(0, j);
                            }
                        } else if (gotInputFile) {
                            soundDescription = soundDescription.Replace("'", string.Empty);
                        }
                    }
                    listDescriptionSound.Add(soundDescription);

                    // Grouping relies on each file yielding exactly six kept lines, with its
                    // input-file path as item 0.
                    if (listDescriptionSound.Count == 6) {
                        string file = listDescriptionSound[0];
                        // Only the name after the last "/" goes into the stored list, so
                        // "/home/pi/GARRALIA/wav/A/x.wav" becomes "x.wav". A path ending in "/" is
                        // left whole.
                        j = file.LastIndexOf("/");
                        if (j != -1 && j + 1 < file.Length) {
                            file = file.Substring(j + 1);
                        }
                        List<string> listDescriptionSoundComplet = new List<string>() {
                            file,
                            listDescriptionSound[1],
                            listDescriptionSound[2],
                            listDescriptionSound[3],
                            listDescriptionSound[4],
                            listDescriptionSound[5]
                        };
                        // The full path stays the key, so files with the same name in different
                        // directories get separate entries.
                        AddElementInDictionaryAllWavesInformations(listDescriptionSound.ElementAt(0), listDescriptionSoundComplet);
                        // A new list starts the next group of six.
                        listDescriptionSound = new List<string>();
                    }
                }
                // Moves past the line just read, whether or not it was kept.
                str = str.Substring(index + 1);
            }
        }

        /// <summary>
        /// Add an information in the list 
        /// </summary>
        /// <param name="path"></param>
        /// <param name="list"></param>
        private void AddElementInDictionaryAllWavesInformations(string path, List<string> list) {
            try {
                // The start message is logged only while the dictionary is still empty, that is,
                // before its first entry.
                if (dictionaryAllWavesInformations.Count == 0) {
                    Utils.LogMessage("Initialization of the information of the waves files present in the RAPsodyBox.", LogLevel.INFO);
                }
                // Dictionary.Add throws ArgumentException on a duplicate path. The catch below
                // swallows it, so the first entry for a path is kept and no count is logged.
                dictionaryAllWavesInformations.Add(path, list);
                // Logs the running count and the path relative to the wav root.
                Utils.LogMessage(dictionaryAllWavesInformations.Count + " " + path.Replace("/home/pi/GARRALIA/wav/", string.Empty), LogLevel.INFO);
            } catch (ArgumentException) { }
        }

        /// <summary>
        /// Get the description for a file. It's content of the DescriptionDemo.txt file
        /// </summary>
        /// <param name="fileName">the pathof the DescriptionDemo.txt file</param>
        /// <param name="text">the content of the DescriptionDemo.txt file</param>
        private void GetContentFile(string fileName, ref string text) {
            // A missing file leaves text unchanged.
            if (File.Exists(fileName)) {
                using (StreamReader file = File.OpenText(fileName)) {
                    string line = string.Empty;
                    while ((line = file.ReadLine()) != null) {
                        // Blank lines are dropped and each kept line gets "\r\n", which
                        // GetDescriptionSound relies on when it splits fields.
                        if(line != string.Empty) { 
                            text += line + "\r\n";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Add description in custom file for a file selected on the left of the form.
        /// </summary>
        /// <param name="list">the list of widget contains the description</param>
        private void AddCustomDescriptionSound(List<string> list) {
            try {
                // Descriptions are kept per equipment: one folder per value of
                // txtTopEquipmentNumber under the storage folder.
                string destinationFilePath = General.GetSaveStorageFolder(Utils.APP_NAME) + RAPSODYBOX_PUBLIC_CUSTOM + this.txtTopEquipmentNumber.Text;
                string descriptionfileName = destinationFilePath + "\\DescriptionDemo.txt";
                string saveContentFile = string.Empty;
                if (!Directory.Exists(destinationFilePath)) {
                    Directory.CreateDirectory(destinationFilePath);
                }
                // if file already exists => we retrieve the content of the file in case of a modification of its content
                if (File.Exists(descriptionfileName)) {
                    // The old content is read into memory before the file is deleted, so
                    // CreateContentFileDescription can write the other sounds' blocks back.
                    GetContentFile(descriptionfileName, ref saveContentFile);
                    File.Delete(descriptionfileName);
                }
                using (FileStream fs = File.Create(descriptionfileName)) {
                    byte[] title = new UTF8Encoding(true).GetBytes("DescriptionDemo");
                    fs.Write(title, 0, title.Length);
                }

                // Any exception here or in the writer, such as list holding fewer than five
                // entries, is caught below and reported as a failed write.
                CreateContentFileDescription(saveContentFile, descriptionfileName, list);
                addDescriptionForm.SetLabelResponseWrite("The description of the " + this.listBoxSoundWav.GetItemText(this.listBoxSoundWav.SelectedItem) + " file has been saved.");
            } catch(Exception) {
                addDescriptionForm.SetLabelResponseWrite("Writing the description of the " + this.listBoxSoundWav.GetItemText(this.listBoxSoundWav.SelectedItem) + " file failed.");
            } finally {
                // GetDescriptionSoundFilePillars runs after a successful write and after a failed
                // one alike.
                GetDescriptionSoundFilePillars();
            }
        }

        /// <summary>
        /// Rewrites the description file: the saved content minus the current sound's old block,
        /// then a fresh block for the selected sound with the five fields of list in order.
        /// </summary>
        private void CreateContentFileDescription(string saveContentFile, string fileName, List<string> list) {

            using (StreamWriter file = File.CreateText(fileName)) {
                // The search key is CurrentSelectedSoundPath without ".wav" and with "\ " turned
                // back into spaces. It matches the stored header, which ends in ".wav", as a
                // prefix.
                string sound = CurrentSelectedSoundPath.Replace(".wav", string.Empty).Replace("\\ ", " ");
                if (saveContentFile.Contains("_begin_ " + sound)) {
                    int j = saveContentFile.IndexOf("_begin_ " + sound);
                    if (j != -1) {
                        string messageDescription = saveContentFile.Substring(j);
                        j = messageDescription.IndexOf("_end_");
                        // Adding 5, the length of "_end_", keeps the end marker inside the block.
                        // Replace then removes every copy of that exact text.
                        messageDescription = messageDescription.Substring(0, j + 5);
                        saveContentFile = saveContentFile.Replace(messageDescription, string.Empty);
                    }
                }

                // When no other block is left, the file starts directly with the new block.
                if (saveContentFile != string.Empty) {
                    file.WriteLine(saveContentFile);
                }

                // The leading "\n" writes a blank line, which GetContentFile skips when reading.
                // With no sound selected, the header holds no path.
                file.WriteLine("\n" + "_begin_ " + (this.listBoxSoundWav.SelectedItem != null ? CurrentSelectedSoundPath.Replace("\\ ", " ") : string.Empty));
                // Each label ends in ": ", which GetDescriptionSound uses to find the values.
                file.WriteLine("- SENSOR TYPE: " + list.ElementAt(0));
                file.WriteLine("- ASSET AND CONDITION: " + list.ElementAt(1));
                file.WriteLine("- OBSERVATIONS: " + list.ElementAt(2));
                file.WriteLine("- INTERPRETATION: " + list.ElementAt(3));
                file.WriteLine("- CAUSE: " + list.ElementAt(4));
                file.WriteLine("_end_");
            }
        }

        /// <summary>
        /// Returns the selected sound's field values in the order they were written, or an empty
        /// list when the file or the block is missing. Example: "- CAUSE:  wear\r\n_end_" yields
        /// "wear".
        /// </summary>
        private List<string> GetDescriptionSound() {
            List<string> list = new List<string>();
            string destinationFilePath = General.GetSaveStorageFolder(Utils.APP_NAME) + RAPSODYBOX_PUBLIC_CUSTOM + this.txtTopEquipmentNumber.Text;
            string descriptionfileName = destinationFilePath + "\\DescriptionDemo.txt";
            string contentToExtract = string.Empty;
            GetContentFile(descriptionfileName, ref contentToExtract);
            // The header is looked up by the full path, including ".wav", with "\ " turned into
            // spaces.
            if (contentToExtract.Contains("_begin_ " + CurrentSelectedSoundPath.Replace("\\ ", " "))) {
                int j = contentToExtract.IndexOf("_begin_ " + CurrentSelectedSoundPath.Replace("\\ ", " "));
                if (j != -1) {
                    string messageDescription = contentToExtract.Substring(j);
                    j = messageDescription.IndexOf("_end_");
                    // The slice ends with "_end_", which holds no colon, so the loop below stops
                    // after the last field.
                    messageDescription = messageDescription.Substring(0, j + 5);
                    // Each pass skips to just after the next ":", takes the rest of that line,
                    // strips leading spaces and moves past its "\r\n". A colon inside a value
                    // stays in the value, because the next pass starts on the following line.
                    while (messageDescription.Contains(":")) {
                        j = messageDescription.IndexOf(":");
                        if (j != -1) {
                            messageDescription = messageDescription.Substring(j + 1);
                            string result = messageDescription;
                            j = result.IndexOf("\r\n");
                            if (j != -1) {
                                result = result.Substring(0, j);
                            }
                            DeleteStartSpaceInString(ref result);
                            list.Add(result);
                            j = messageDescription.IndexOf("\r\n");
                            if (j != -1) {
                                messageDescription = messageDescription.Substring(j + 2);
                            }
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// delete space at the beginning of the string. example: " sound1" become "sound1"
        /// </summary>
        /// <param name="value">value to change</param>
        private void DeleteStartSpaceInString(ref string value) {
            // Removes only ' ' characters, one per pass. Tabs stay, and a string made only of
            // spaces ends up empty.
            bool deleteFirstSpace = false;
            if (value != string.Empty) {
                deleteFirstSpace = (value.Substring(0, 1) == " ");
                while (deleteFirstSpace) {
                    value = value.Substring(1);

                    if (value != string.Empty) {
                        deleteFirstSpace = (value.Substring(0, 1) == " ");
                    } else {
                        deleteFirstSpace = false;
                    }
                }
            }
        }

        /// <summary>
        /// Zoom the banner spectrogram
        /// </summary>
        private void ZoomSignalImage() {
            // When no tab matches, the zoom shows Resources.NoImage with an empty title.
            Image image = Resources.NoImage;
            String historyName = String.Empty;
            if (selectedTab == SelectedTab.INTERACTIVE_SEQUENCE) {
                historyName = currentScenario;
                image = picSignalInteractive.Image;
            } else if (selectedTab == SelectedTab.DEMO_SIGNAL) {
                // The demo and continuous tabs read SelectedNode.Name, so a node has to be
                // selected there.
                historyName = treeViewDemoSignals.SelectedNode.Name;
                image = picSignalDemo.Image;
            } else if (selectedTab == SelectedTab.CONTINUOUS_SIGNAL) {
                historyName = treeViewContinuousSignals.SelectedNode.Name;
                image = picSignalContinuous.Image;
            } else if (selectedTab == SelectedTab.PILLAR) {
                historyName = lblInputFile_Pillars.Text;
                image = picSignalPillars.Image;
            }
            // A zoom window is created only when none is held. ShowDialog is modal and returns
            // only when the window closes.
            if (zoomPicture == null) {
                zoomPicture = new ZoomPicture();
                zoomPicture.isDispose = ZoomPictureIsDispose;
                zoomPicture.ChangeTitle(historyName, image);
                zoomPicture.ShowDialog(this);
            }
            // When a window is already held, only its title and image change. This check also runs
            // after ShowDialog returns, if the field is still set.
            if (zoomPicture != null) {
                zoomPicture.ChangeTitle(historyName, image);
            }
        }

        /// <summary>
        /// Call when the widget AddDirectoryInRAPsody is disposed
        /// </summary>
        private void AddDirectoryInRAPsodyIsDispose() {
            // Clears the reference, so a later null test on addDirectoryInRAPsodyForm treats the
            // dialog as closed.
            addDirectoryInRAPsodyForm = null;
        }

        /// <summary>
        /// Call when the widget AddFileInRAPsody is disposed
        /// </summary>
        private void AddFileInRAPsodyFormIsDispose() {
            // Clears the reference, so a later null test on addFileInRAPsodyForm treats the dialog
            // as closed.
            addFileInRAPsodyForm = null;
        }

        /// <summary>
        /// visible or not the buttons for add directories or files in the RAPsodyBox
        /// </summary>
        /// <param name="visible"></param>
        private void VisibleButtonAddDirectoryOrFile(bool visible) {
            // Off the UI thread the call is re-entered through Invoke, which waits until the
            // buttons have changed.
            if (!InvokeRequired) {
                btnAddDirectory_demo.Visible = visible;
                btnAddDirectory_Continuous.Visible = visible;
                btnAddDirectory_pillar.Visible = visible;
                btnAddFile_demo.Visible = visible;
                btnAddFile_Continuous.Visible = visible;
                btnAddFile_pillar.Visible = visible;
            } else {
                this.Invoke(new MethodInvoker(delegate {
                    this.VisibleButtonAddDirectoryOrFile(visible);
                }));
            }
        }
        /// <summary>
        /// Resolving the bluetooth communication issue with the RAPsodyBox
        /// </summary>
        private void ResolveBluetoothProblem() {
            // Runs RemoveBluetoothInModeUSB over the SSH session, opening one first if none is
            // connected.
            try {
                // connect records that this method opened the session itself. Only such a session
                // is closed afterwards; one already open is left as it is.
                bool connect = false;
                if (!isConnected) {
                    InitRAPsodyboxSSHCommunication();
                    // isConnected takes the new session's state, so a failed connection falls
                    // through to the cable message below.
                    isConnected = m_rapsodyBoxSSHCommunication.p_IsConnected;
                    connect = true;
                }
                if (isConnected) { 
                    // RemoveBluetoothInModeUSB runs through SafeThread on the form's thread.
                    SafeThread.InvokeMethod(this, RemoveBluetoothInModeUSB);
                    if (connect) {
                        // Only the session opened above is disconnected and dropped.
                        m_rapsodyBoxSSHCommunication.DisconnectionSSH();
                        m_rapsodyBoxSSHCommunication = null;
                        isConnected = false;
                    }
                } else {
                    ShowMessageBoxOK("Connect your device to the PC by cable to fixe Bluetooth communication issue.", "Fixe Bluetooth communication issue", false);
                }
            } catch (Exception e) {
                SafeThread.ShowModalMessageBox(this, e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            } finally {
                // Runs on every exit path: the busy flag is cleared and the form's controls and
                // cursor are restored.
                waitResolveBluetoothProblem = false;
                EnableAllControls(true);
                SetCursors(Cursors.Default);
            }
        }

        /// <summary>
        /// Resets the five status pictures to the question-mark tag.
        /// </summary>
        private void EditTagImageStatus() {
            picStatus1.Tag = STATUS_ICON.QUESTION;
            picStatus2.Tag = STATUS_ICON.QUESTION;
            picStatus3.Tag = STATUS_ICON.QUESTION;
            picStatus4.Tag = STATUS_ICON.QUESTION;
            picStatus5.Tag = STATUS_ICON.QUESTION;
        }
        /// <summary>
        /// Thread entry started by AddFileInRapsodyBox. It copies each selected local file to
        /// CurrentSelectedDirectoryPath on the device, then rebuilds the views, reselects the
        /// copied item and colours the added nodes.
        /// </summary>
        private void CopyFilesSelectedInRAPsodyBox(Object parameters) {
            // parameters must be an array whose element 0 is the List<string> of local paths; any
            // other shape throws InvalidCastException.
            Array paramsArray = (Array)parameters;

            List<string> listFilesToCopy = (List<string>)paramsArray.GetValue(0);
            
            string destinationFilePath = General.GetSaveStorageFolder(Utils.APP_NAME) + RAPSODYBOX_PUBLIC_CUSTOM + this.txtTopEquipmentNumber.Text;
            CreateResourceDirectory(destinationFilePath);
            string file = string.Empty;
            String fileName = string.Empty;
            List<String> listFileName = new List<string>();
            // With an empty list nothing happens here; AddFileInRapsodyBox resets the dialog in
            // that case instead.
            if (listFilesToCopy.Count > 0) {
                addFileInRAPsodyForm.SetupProgressBar(0, listFilesToCopy.Count, 0);
                addFileInRAPsodyForm.SetupProgressBar(0, listFilesToCopy.Count, 0);
                addFileInRAPsodyForm.SetVisibleProgressBar(true);
                try {
                    for (int i = 0; i < listFilesToCopy.Count; i++) {
                        file = listFilesToCopy.ElementAt(i);
                        // Progress is 1-based: the third of five files sets the bar to 3 of 5.
                        int numberOfTheFileInList = i + 1;
                        addFileInRAPsodyForm.UpdateProgressBar(numberOfTheFileInList);

                        // fileName is the part after the last local directory separator, so
                        // "...\sounds\x.wav" gives "x.wav".
                        int j = file.LastIndexOf(Path.DirectorySeparatorChar);
                        if (j != -1) {
                            fileName = file.Substring(j + 1);
                        }
                        addFileInRAPsodyForm.UpdateStatus("Copy file: " + fileName);

                        try {
                            // A failure on one file is logged below, and the loop goes on with the
                            // next file.
                            m_rapsodyBoxSSHCommunication.CopyFileWindowsToLinux(CurrentSelectedDirectoryPath, file, destinationFilePath, WAV_FILE);
                            // Only .wav files are recorded and queued for tree highlighting; the
                            // check is made on the local path.
                            if (listFilesToCopy[i].Contains(".wav")) {
                                SaveAddedFile(CurrentSelectedDirectoryPath + fileName);
                                //save element in dictionary to add it a node in the treeview
                                if (!dictionaryNewFilesAndDirectories.ContainsKey(CurrentSelectedDirectoryPath + fileName)) {
                                    // Keys are remote paths, so a file copied again is not added
                                    // twice.
                                    dictionaryNewFilesAndDirectories.Add(CurrentSelectedDirectoryPath + fileName, fileName);
                                }
                                // On the Pillar tab the names are kept so listBoxSoundWav can be
                                // filled after the refresh.
                                if (selectedTab == SelectedTab.PILLAR) {
                                    listFileName.Add(fileName); 
                                }
                            }
                        } catch (PathTooLongException) {
                            addFileInRAPsodyForm.UpdateStatus("the path (" + file + ") is too long (>260 characters).");
                            Utils.LogMessage("the path (" + file + ") is too long (>260 characters).", LogLevel.WARNING);
                        } catch (Exception e) {
                            Utils.LogMessage("Add file in RAPsodyBox error : " + e.Message, LogLevel.WARNING);
                        }
                    }
                    // The flag stays set until the finally block clears it.
                    elementAddToRAPsodyBox = true;
                    addFileInRAPsodyForm.UpdateStatus("The selected files have been added to the RAPsodyBox.");

                    String savePath = null;
                    if (selectedNodePlayed != null) {
                        // The played node's path is saved with "/" separators before
                        // ManageTreeViews runs, so GetNode can find it again by path afterwards.
                        savePath = selectedNodePlayed.FullPath.Replace("\\", "/");
                    }
                    ManageTreeViews(null);
                    //add item in listbox for Pillar and select the first item to display sound informations
                    if (selectedTab == SelectedTab.PILLAR) {
                        //add element in Listbox and displpay sound informations
                        Object save = null;
                        // Invoke waits for the delegate, so the selected scenario is read before
                        // ChangePillars runs and put back after it.
                        this.Invoke(new MethodInvoker(delegate {
                            save = listBoxScenarios.SelectedItem;
                        }));
                        ChangePillars(false);
                        this.Invoke(new MethodInvoker(delegate {
                            listBoxScenarios.SelectedItem = save;
                        }));

                        SafeThread.InvokeMethod(listBoxSoundWav, listBoxSoundWav.Refresh);
                        // Invoke is synchronous, so the captured loop variable i still holds this
                        // pass's value when the item is added.
                        for (int i = 0; i < listFileName.Count; i++) {
                            if (listFileName.ElementAt(i).Contains(".wav")) {
                                this.Invoke(new MethodInvoker(delegate {
                                    listBoxSoundWav.Items.Add(listFileName.ElementAt(i));
                                }));
                            }
                        }

                        // fileName holds the name of the last file in the loop, so that sound is
                        // the one selected.
                        int index = GetElementInListBoxDirectories(fileName, listBoxSoundWav);
                        if (index != -1) {
                            this.Invoke(new MethodInvoker(delegate {
                                // The directory path is rebuilt from the pillar name and the
                                // selected scenario, with a trailing "/" that file names are
                                // appended to.
                                this.CurrentSelectedDirectoryPath = "/home/pi/GARRALIA/wav/GARRALIA 8 Pillars/" + 
                                    ClassUtils.GetNamePillar(pillarSelected) + "/" + 
                                    this.listBoxScenarios.GetItemText(this.listBoxScenarios.SelectedItem) + "/";
                            }));
                            SelectSound(null, index);
                        }
                    } else if(selectedTab == SelectedTab.DEMO_SIGNAL) {
                        // Selects the node of the key enumerated last in
                        // dictionaryNewFilesAndDirectories, then restores the orange bold mark on
                        // the played node. The demo tree is searched with the "GARRALIA 8
                        // Pillars/" prefix; the continuous tree is searched without it.
                        SelectNodeAdded(treeViewDemoSignals, dictionaryNewFilesAndDirectories.Keys.Last(), true);
                        if (savePath != null) {
                            GetNode(treeViewDemoSignals, "GARRALIA 8 Pillars/" + savePath);
                            ChangeColorTreeNode(nodePlayed, Colors.ORANGE_GENERAL, Colors.ORANGE_GENERAL, FontStyle.Bold);
                        }
                    } else if (selectedTab == SelectedTab.CONTINUOUS_SIGNAL) {
                        SelectNodeAdded(treeViewContinuousSignals, dictionaryNewFilesAndDirectories.Keys.Last(), true);
                        if (savePath != null) {
                            GetNode(treeViewContinuousSignals, savePath);
                            ChangeColorTreeNode(nodePlayed, Colors.ORANGE_GENERAL, Colors.ORANGE_GENERAL, FontStyle.Bold);
                        }
                    }
                    // Each path in dictionaryNewFilesAndDirectories, including paths from earlier
                    // copies, is looked up in both trees without changing the selection. The node
                    // found is kept in listTreeNodeAdded and turned deep pink unless it is the
                    // selected node of the tab being shown.
                    for (int i = 0; i < dictionaryNewFilesAndDirectories.Count; i++) {
                        SelectNodeAdded(treeViewDemoSignals, dictionaryNewFilesAndDirectories.Keys.ElementAt(i), false);
                        listTreeNodeAdded.Add(addedNode);

                        if (selectedNode != addedNode || (selectedNode == addedNode && selectedTab != SelectedTab.DEMO_SIGNAL)) {
                            addedNode.ForeColor = System.Drawing.Color.DeepPink;
                        }

                        SelectNodeAdded(treeViewContinuousSignals, dictionaryNewFilesAndDirectories.Keys.ElementAt(i), false);
                        listTreeNodeAdded.Add(addedNode);

                        if (selectedNode != addedNode || (selectedNode == addedNode && selectedTab != SelectedTab.CONTINUOUS_SIGNAL)) {
                            addedNode.ForeColor = System.Drawing.Color.DeepPink;
                        }
                    }
                    for (int i = 0; i < listTreeNodeAdded.Count; i++) {
                        listTreeNodeAdded.ElementAt(i).ForeColor = System.Drawing.Color.DeepPink;
                    }
                } catch (Exception e) {
                    // An error after the copy loop, during the refresh or reselection, is shown in
                    // the dialog and logged.
                    addFileInRAPsodyForm.UpdateStatus("Copying the files failed.");
                    Utils.LogMessage("Copying the files failed : " + e.Message, LogLevel.WARNING);
                } finally {
                    // Runs after success or failure: the dialog returns to its idle state and
                    // elementAddToRAPsodyBox is cleared.
                    if (selectedTab == SelectedTab.PILLAR) {
                        SafeThread.InvokeMethod(listBoxScenarios, listBoxScenarios.Refresh);
                        SafeThread.InvokeMethod(listBoxSoundWav, listBoxSoundWav.Refresh);
                    }

                    addFileInRAPsodyForm.EnableControls();
                    addFileInRAPsodyForm.SetVisibleProgressBar(false);
                    addFileInRAPsodyForm.UpdateStatus("The copy of the files is finished.");
                    addFileInRAPsodyForm.WaitCopyFiles(false);

                    elementAddToRAPsodyBox = false;
                }
            }
        }

        /// <summary>
        /// add a directory in the RAPsodyBox for the PILLAR, DEMO_SIGNAL, CONTINUOUS_SIGNAL tabs
        /// </summary>
        /// <param name="nameOfDirectoryToAdd">name of the directory to add in the path</param>
        private void AddDirectoryInRapsodyBox(string nameOfDirectoryToAdd) {
            // Directory creation works only in USB mode; in any other mode nothing happens.
            if (mode == Mode.USB) {
                string resultCreateDirectory = string.Empty;
                string serverFilePath = string.Empty;
                try {
                    // Set first so the finally block below refreshes the views, which then clears
                    // it at its end.
                    elementAddToRAPsodyBox = true;
                    // On the Pillar tab with nothing selected, the pillar's own folder becomes the
                    // parent.
                    if (CurrentSelectedDirectoryPath == string.Empty && selectedTab == SelectedTab.PILLAR) {
                        CurrentSelectedDirectoryPath = "/home/pi/GARRALIA/wav/GARRALIA 8 Pillars/" + ClassUtils.GetNamePillar(pillarSelected) + "/";
                    }
                    string copyCurrentSelectedDirectoryPath = CurrentSelectedDirectoryPath;
                    // mkdir is attempted only when the selected path ends with "/", meaning it
                    // names a directory. Otherwise serverFilePath stays empty.
                    if (copyCurrentSelectedDirectoryPath != string.Empty &&
                        copyCurrentSelectedDirectoryPath.Substring(copyCurrentSelectedDirectoryPath.Length - 1).Equals("/")) {
                        copyCurrentSelectedDirectoryPath = copyCurrentSelectedDirectoryPath.Substring(0, copyCurrentSelectedDirectoryPath.Length - 1);
                        if (selectedTab == SelectedTab.PILLAR) {
                            // On the Pillar tab a selected scenario directory loses one level, so
                            // the new directory becomes its sibling. Example: ".../GARRALIA 8
                            // Pillars/<pillar>/<scenario>/" gives ".../GARRALIA 8 Pillars/<pillar>/"
                            // + name. A pillar with no scenario selected is kept, as the dialog shows.
                            int i = copyCurrentSelectedDirectoryPath.LastIndexOf("/");
                            if (i != -1 && copyCurrentSelectedDirectoryPath.Substring(0, i + 1).Replace("\\ ", " ") != "/home/pi/GARRALIA/wav/GARRALIA 8 Pillars/") {
                                copyCurrentSelectedDirectoryPath = copyCurrentSelectedDirectoryPath.Substring(0, i + 1);
                            }
                        }

                        // Adds the slash back when the pillar step above did not cut at one.
                        if (!copyCurrentSelectedDirectoryPath.Substring(copyCurrentSelectedDirectoryPath.Length - 1).Equals("/")) {
                            copyCurrentSelectedDirectoryPath += "/";
                        }

                        serverFilePath = copyCurrentSelectedDirectoryPath + nameOfDirectoryToAdd;
                        // Escapes are undone and then redone, so each space appears exactly once
                        // as "\ ". Line breaks are dropped and a final "/" is added. Example:
                        // "/home/pi/GARRALIA/wav/Demo/" and "New dir" give
                        // "/home/pi/GARRALIA/wav/Demo/New\ dir/".
                        serverFilePath = serverFilePath.Replace("\\ ", " ").Replace(" ", "\\ ").Replace("\n", string.Empty).Replace("\r", string.Empty) + "/";
                        resultCreateDirectory = m_rapsodyBoxSSHCommunication.CreateDirectoryInRAPsodyBox(serverFilePath);
                    }

                    // Output containing "mkdir: " is taken as a mkdir error and reported as an
                    // existing directory. Without a path no mkdir ran, and nothing is recorded.
                    if (serverFilePath != string.Empty && !resultCreateDirectory.Contains("mkdir: ")) {
                        // A small file named by FILE_CREATION_DIRECTORY and holding "Exemple File"
                        // is written inside the new directory. Its path is unescaped and
                        // single-quoted, with quotes written as '\''.
                        m_rapsodyBoxSSHCommunication.RunCommand("echo Exemple File > '" + (serverFilePath + FILE_CREATION_DIRECTORY).Replace("\\ ", " ").Replace("'", "'\\''") + "'");
                        SaveAddedDirectory(serverFilePath);
                        if (selectedTab == SelectedTab.PILLAR) {
                            // Only the Pillar tab's scenario list gets the new name added
                            // directly.
                            this.listBoxScenarios.Items.Add(nameOfDirectoryToAdd);
                            this.listBoxScenarios.Refresh();
                        }
                    } else {
                        addDirectoryInRAPsodyForm.UpdateStatus("The " + serverFilePath + " directory already exists!");
                    }
                } catch (Exception exc) {
                    Utils.LogMessage("Adding the directory in the RAPsodyBox failed : " + exc.Message, LogLevel.ERROR);
                } finally {
                    if (elementAddToRAPsodyBox) {
                        //refactor tree node
                        if (selectedTab == SelectedTab.PILLAR) {
                            SafeThread.InvokeMethod(listBoxScenarios, listBoxScenarios.Refresh);
                            SafeThread.InvokeMethod(listBoxSoundWav, listBoxSoundWav.Refresh);
                        }

                        // The played node's path is saved before ManageTreeViews runs, so GetNode
                        // can find it again afterwards.
                        String path = null;
                        if (selectedNodePlayed != null) {
                            path = selectedNodePlayed.FullPath.Replace("\\", "/");
                        }
                        ManageTreeViews(null);
                        if (selectedTab == SelectedTab.PILLAR) {
                            // Selects the new scenario by name, or the current one when the name
                            // is empty, then calls SelectDirectoryInPillar and SelectSound for it.
                            int i = GetElementInListBoxDirectories(nameOfDirectoryToAdd != string.Empty ? nameOfDirectoryToAdd : listBoxScenarios.GetItemText(listBoxScenarios.SelectedItem), listBoxScenarios);
                            if (i != -1) {
                                Object scenario = listBoxScenarios.Items[i];
                                SelectDirectoryInPillar(scenario);
                                SelectSound(scenario);
                            }
                        } else if (selectedTab == SelectedTab.DEMO_SIGNAL) {
                            // Tree nodes are searched by path relative to the wav root with plain
                            // spaces: "/home/pi/GARRALIA/wav/Demo/New\ dir/" becomes "Demo/New
                            // dir/".
                            SelectNodeAdded(treeViewDemoSignals, serverFilePath.Replace("/home/pi/GARRALIA/wav/", string.Empty).Replace("\\ ", " "), true);
                            if (path != null) {
                                GetNode(treeViewDemoSignals, "GARRALIA 8 Pillars/" + path);
                                ChangeColorTreeNode(nodePlayed, Colors.ORANGE_GENERAL, Colors.ORANGE_GENERAL, FontStyle.Bold);
                            }
                        } else if (selectedTab == SelectedTab.CONTINUOUS_SIGNAL) {
                            SelectNodeAdded(treeViewContinuousSignals, serverFilePath.Replace("/home/pi/GARRALIA/wav/", string.Empty).Replace("\\ ", " "), true);
                            if (path != null) {
                                GetNode(treeViewContinuousSignals, path);
                                ChangeColorTreeNode(nodePlayed, Colors.ORANGE_GENERAL, Colors.ORANGE_GENERAL, FontStyle.Bold);
                            }
                        }
                        elementAddToRAPsodyBox = false;
                    }
                }
            }
        }

        /// <summary>
        /// get the tree node selected
        /// </summary>
        /// <param name="treeView">the treeview search the node</param>
        /// <param name="nameOfPlayedNode">name of the node to search</param>
        private void GetNode(TreeView treeView, string nameOfPlayedNode) {
            // nodePlayed is cleared first, so a failed search leaves it null while
            // selectedNodePlayed keeps the last node found.
            nodePlayed = null;
            if (!InvokeRequired) {
                TreeNode nodeSelected = new TreeNode();
                bool findSelectedNode = true;
                // Roots are searched in order until GetTreeNode clears findSelectedNode;
                // nodePlayed then holds the result from the last root searched.
                for (int k = 0; k < treeView.Nodes.Count & findSelectedNode; k++) {
                    nodePlayed = GetTreeNode(treeView.Nodes[k], nameOfPlayedNode, ref findSelectedNode, ref nodeSelected);
                }
                if (nodePlayed != null) {
                    selectedNodePlayed = nodePlayed;
                }
            } else {
                // Invoke waits, so callers can read nodePlayed as soon as GetNode returns, as the
                // ChangeColorTreeNode calls do.
                this.Invoke(new MethodInvoker(delegate {
                    GetNode(treeView, nameOfPlayedNode);
                }));
            }
        }

        /// <summary>
        /// open a new form for choosing files to add in the RAPsodyBox
        /// </summary>
        private void AddFileInRapsodyBox() {
            if (mode == Mode.USB) {
                try {
                    // FileSelected supplies the local paths to copy.
                    List<string> listFilesToCopy = FileSelected();
                    
                    if (listFilesToCopy.Count > 0) {
                        // The copy runs on a separate thread, and CopyFilesSelectedInRAPsodyBox
                        // resets the dialog when it ends.
                        SharedMethods.StartParameterizedThread(CopyFilesSelectedInRAPsodyBox, new object[] { listFilesToCopy });
                    } else {
                        // With nothing selected, the dialog is reset here with the same steps as
                        // the copy's finally block.
                        addFileInRAPsodyForm.EnableControls();
                        addFileInRAPsodyForm.SetVisibleProgressBar(false);
                        addFileInRAPsodyForm.UpdateStatus("No file has been selected.", true);
                        addFileInRAPsodyForm.WaitCopyFiles(false);

                        elementAddToRAPsodyBox = false;
                    }
                } catch (Exception e) {
                    Utils.LogMessage("Add file(s) in RAPsodyBox error : " + e.Message, LogLevel.WARNING);
                }
            }
        }

        /// <summary>
        /// Select node created and select it after the refresh of the treeview
        /// </summary>
        /// <param name="treeView">the treeview is search the element</param>
        /// <param name="nameOfDirectoryToAdd">the name of the node to add</param>
        private void SelectNodeAdded(TreeView treeView, string nameOfDirectoryToAdd, bool modifySelectedNode = true) {
            // Off the UI thread the call is repeated through Invoke, which waits, so addedNode is
            // already set when this method returns.
            if (!InvokeRequired) {
                TreeNode nodeSelected = new TreeNode();
                bool findSelectedNode = true;
                //searching through all of the nodes in the treeview
                for (int k = 0; k < treeView.Nodes.Count & findSelectedNode; k++) {
                    // addedNode keeps the result of the last root searched, and nodeSelected receives the
                    // node handed to ModifyNodeSelected.
                    addedNode = GetTreeNode(treeView.Nodes[k], nameOfDirectoryToAdd, ref findSelectedNode, ref nodeSelected);
                }
                // Passing false only looks the node up and leaves the current selection, as the
                // colouring loop in CopyFilesSelectedInRAPsodyBox does.
                if(modifySelectedNode) {
                    ModifyNodeSelected(nodeSelected, false);
                }
            } else {
                this.Invoke(new MethodInvoker(delegate {
                    SelectNodeAdded(treeView, nameOfDirectoryToAdd, modifySelectedNode);
                }));
            }
        }
    }
}
