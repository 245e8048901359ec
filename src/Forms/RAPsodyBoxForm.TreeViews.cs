/*
 * Builds the form's two sound-file tree views from a recursive directory listing fetched with
 * RunCommand, then derives the pillar → scenario → wav dictionary that the pillar buttons and list
 * boxes read. ManageTreeViews drives the process: InitTreeview parses the listing into path
 * strings, PopulateTreeNode turns them into nodes, InitTreeViewDemoSignals copies the pillar
 * folder into the demo tree, and RemoveTreeviewSourceNode promotes the first root's children so
 * that the demo tree's top level ends up as the individual pillar folders. Form fields hold the
 * state between steps: the saved listing, listSound, listPillars, pillarSelected and the retry
 * counter cptManageTreeViews. Node colors mark the files found in listAllAddedFiles. The Gets
 * region maps a node or wav name to a local image by searching the storage folder first and then
 * the equipment's custom folder.
 */
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Windows.Forms;
using System.Xml.Serialization;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Renci.SshNet;
using RJCP.IO.Ports;
using GARRALIA.SharedClasses;
using GARRALIA.SharedClasses.Helpers;
using DrariRel.Helpers;
using Utils = DrariRel.Helpers.Utils;
using SharedFormsClasses.Controls;
using Starksoft.Net.Ftp;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Configuration.Install;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Resources;
using System.Threading;
using ConfigurationManager = System.Configuration.ConfigurationManager;
using DrariRel.Forms;
using DrariRel.Properties;
using System.IO;

namespace DrariRel.Forms
{
    public partial class RAPsodyBoxForm : System.Windows.Forms.Form
    {
        #region Function

        /// <summary>
        /// Manages the tree views.
        /// </summary>
        /// <param name="parameters">The parameters.</param>
        private void ManageTreeViews(object parameters = null)
        {
            // parameters is expected to be an array whose first element is a bool. When that bool
            // is true, the method also updates the connection status rows and re-enables the
            // controls once the trees are settled. Null or an empty array leaves it false.
            bool checkConnection = false;
            try
            {
                if (parameters != null)
                {
                    Array config = (Array)parameters;
                    if (config.Length > 0)
                    {
                        checkConnection = (bool)config.GetValue(0);
                    }
                }

                // Counts attempts across the recursive retries below. Only the success branch and
                // the give-up branch reset it to 0.
                cptManageTreeViews++;
                SafeThread.InvokeMethod(this, new ThreadStart(InitTreeview), false);
                // Each call drops the first root of its tree and moves that root's children to the
                // top level. In the demo tree this is what leaves the individual pillar folders at
                // the top, which InitListPillarsWavSound needs. On an empty tree Nodes[0] throws,
                // and the empty catch absorbs it, so the finally block still decides what happens
                // next.
                RemoveTreeviewSourceNode(Enums.SelectedTab.CONTINUOUS_SIGNAL);
                RemoveTreeviewSourceNode(Enums.SelectedTab.DEMO_SIGNAL);
            }
            catch (Exception)
            {
            }
            finally
            {
                bool done = false;
                try
                {
                    // Retries while the demo tree has fewer top-level nodes than nbPillarsMin.
                    // Each retry waits 250 ms and calls the method again, and that call increments
                    // the counter. Starting from 0, calls 1 to 5 retry and call 6 falls into the
                    // give-up branch, so there are at most six calls in a row.
                    if (treeViewDemoSignals.Nodes.Count < this.nbPillarsMin && cptManageTreeViews <= 5)
                    {
                        // If the pillar folder itself is still the first node, one more flatten
                        // replaces it with its children and no retry is made. The counter keeps
                        // its value in this case.
                        if (treeViewDemoSignals.Nodes.Count > 0 && treeViewDemoSignals.Nodes[0].Name == "GARRALIA 8 Pillars")
                        {
                            RemoveTreeviewSourceNode(Enums.SelectedTab.DEMO_SIGNAL);
                            done = true;
                        }
                        else
                        {
                            done = false;
                            ThreadSleep(250);
                            // The nested call runs its own finally block, so the status update and
                            // the control re-enabling happen in whichever call sees the final
                            // state. This call's done stays false.
                            this.ManageTreeViews(new object[] { checkConnection });
                        }
                    }
                    else if (cptManageTreeViews > 5 && treeViewDemoSignals.Nodes.Count < this.nbPillarsMin)
                    {
                        // Give-up branch: the status row stays unchecked, the pillar data and the
                        // selection are cleared, and the refresh button is shown and enabled if it
                        // was hidden.
                        cptManageTreeViews = 0;
                        done = true;
                        this.InitTextBoxAndIcon(downloadingWavFilesInTreeviews, Enums.STATUS_ICON.UNCHECKED);
                        listPillars = null;
                        pillarSelected = Enums.Pillar.NOPILLAR;
                        if (!btnRefreshSound.Visible)
                        {
                            SafeThread.SetVisibility(btnRefreshSound, true);
                            SafeThread.SetEnability(btnRefreshSound, true);
                        }
                    }
                    else if (treeViewDemoSignals.Nodes.Count >= this.nbPillarsMin)
                    {
                        cptManageTreeViews = 0;
                        SafeThread.SetVisibility(btnRefreshSound, false);
                        done = true;

                        // Reached only when the demo tree has at least nbPillarsMin top-level
                        // nodes, so listPillars is built from the flattened tree.
                        InitListPillarsWavSound();

                        if (checkConnection)
                        {
                            CheckStatusConnection();

                            // In passive mode the leaks pillar button is selected once the
                            // connection status has been updated.
                            if (this.view == Enums.ViewMode.PASSIVE_MODE)
                            {
                                ModifyCurrentPillars(btnLeaksPillar);
                            }
                        }
                        else
                        {
                            this.InitTextBoxAndIcon(downloadingWavFilesInTreeviews, Enums.STATUS_ICON.CHECKED);
                        }
                    }
                }
                finally
                {
                    // Controls come back only when this call asked for the connection check and
                    // reached a final branch. A call that only launched a retry leaves this to the
                    // nested call.
                    if (checkConnection && done)
                    {
                        EnableAllControls(true);
                        SetCursors(Cursors.Default);
                    }
                }
            }
        }


        /// <summary>
        /// Checks the status connection.
        /// </summary>
        private void CheckStatusConnection()
        {
            try
            {
                // Marks only the first of the five status rows whose text is
                // downloadingWavFilesInTreeviews and whose icon is unchecked; later matching rows
                // are left alone. A null Tag on a row whose text matches throws
                // NullReferenceException, which the empty catch absorbs, so no row is updated in
                // that case.
                if (txtStatus1.Text.Equals(downloadingWavFilesInTreeviews) && picStatus1.Tag.Equals(Enums.STATUS_ICON.UNCHECKED))
                {
                    this.InitTextBoxAndIcon(downloadingWavFilesInTreeviews, Enums.STATUS_ICON.CHECKED, txtStatus1);
                }
                else if (txtStatus2.Text.Equals(downloadingWavFilesInTreeviews) && picStatus2.Tag.Equals(Enums.STATUS_ICON.UNCHECKED))
                {
                    this.InitTextBoxAndIcon(downloadingWavFilesInTreeviews, Enums.STATUS_ICON.CHECKED, txtStatus2);
                }
                else if (txtStatus3.Text.Equals(downloadingWavFilesInTreeviews) && picStatus3.Tag.Equals(Enums.STATUS_ICON.UNCHECKED))
                {
                    this.InitTextBoxAndIcon(downloadingWavFilesInTreeviews, Enums.STATUS_ICON.CHECKED, txtStatus3);
                }
                else if (txtStatus4.Text.Equals(downloadingWavFilesInTreeviews) && picStatus4.Tag.Equals(Enums.STATUS_ICON.UNCHECKED))
                {
                    this.InitTextBoxAndIcon(downloadingWavFilesInTreeviews, Enums.STATUS_ICON.CHECKED, txtStatus4);
                }
                else if (txtStatus5.Text.Equals(downloadingWavFilesInTreeviews) && picStatus5.Tag.Equals(Enums.STATUS_ICON.UNCHECKED))
                {
                    this.InitTextBoxAndIcon(downloadingWavFilesInTreeviews, Enums.STATUS_ICON.CHECKED, txtStatus5);
                }
            }
            catch (Exception)
            {
            }
        }

        #region Treeview

        /// <summary>
        ///     Inits the treeview.
        /// </summary>
        private void InitTreeview()
        {
            const string PATH_WAV_FILES = "/home/pi/GARRALIA/wav/";

            string response = this.RunCommand(string.Empty, true, true, 500);
            string stringTreeView = string.Empty;
            LinkedList<String> linkedListWavAndFolders = new LinkedList<string>();
            // Spaces in the folder are escaped with a backslash for the remote shell. -1 prints
            // one name per line and -R prints a "folder:" header before each subfolder's names;
            // the parse loop relies on those headers.
            string commandListWavFilesPList = "ls -1 -R " + PATH_WAV_FILES.Replace(" ", @"\ ");
            // The listing is fetched again in USB mode, when the saved copy is empty, or in Bluetooth
            // mode when nothing is saved yet. Otherwise the saved copy is reused, because the loop
            // below consumes stringAllFilesWav.
            if ((mode == Enums.Mode.BLUETOOTH && stringAllFilesWavSave == null) || stringAllFilesWavSave == string.Empty || mode == Enums.Mode.USB)
            {
                stringAllFilesWav = this.RunCommand(commandListWavFilesPList, true, true, 500);
                stringAllFilesWavSave = stringAllFilesWav;
            }
            else
            {
                stringAllFilesWav = stringAllFilesWavSave;
            }

            Utils.LogMessage("reponse command " + commandListWavFilesPList, GARRALIA.SharedClasses.Enums.LogLevel.LOG_LEVEL_DEBUG);
            Utils.LogMessage("response : " + stringAllFilesWavSave, GARRALIA.SharedClasses.Enums.LogLevel.LOG_LEVEL_DEBUG);


            // Nothing is rebuilt unless the listing names at least one .wav, so an empty or failed
            // reply leaves the existing trees as they are.
            if (stringAllFilesWav != string.Empty && stringAllFilesWav.Contains(".wav"))
            {
                treeViewDemoSignals.Nodes.Clear();
                treeViewContinuousSignals.Nodes.Clear();
                List<string> listWavFilesNotInFolder = new List<string>();
                string name = string.Empty;
                string path;

                listSound.Clear();

                // Consumes the listing one line at a time. A line ends at the first "\n", or at
                // the first "\r" when there is no "\n". With "\r\n" endings the line keeps its
                // trailing "\r", which the Replace calls below remove. Text after the last line
                // break is never parsed.
                while (stringAllFilesWav.Contains("\n") || stringAllFilesWav.Contains("\r"))
                {
                    int end = stringAllFilesWav.IndexOf("\n") != -1 ? stringAllFilesWav.IndexOf("\n") : stringAllFilesWav.IndexOf("\r");

                    if (end != -1)
                    {
                        string line = stringAllFilesWav.Substring(0, end);

                        // A line containing the remote wav folder is a header and a line
                        // containing ".wav" is a file. Other lines, such as blank ones, only
                        // advance the loop.
                        if (line.Contains(".wav") || line.Contains(PATH_WAV_FILES))
                        {
                            if (line.Contains(PATH_WAV_FILES))
                            {
                                // For example, "/home/pi/GARRALIA/wav/GARRALIA 8 Pillars/Leaks:"
                                // gives "GARRALIA 8 Pillars/Leaks:". The header sets the folder
                                // for every file line after it.
                                name = line.Substring(line.IndexOf("wav/") + 4).Replace("\r", string.Empty);
                            }
                            path = line.Contains(".wav") ? line : string.Empty;

                            if (path != string.Empty)
                            {
                                if (name != string.Empty)
                                {
                                    // Dropping the last character removes the header colon. For
                                    // example, "a.wav" under the header above becomes "GARRALIA 8
                                    // Pillars/Leaks/a.wav".
                                    listSound.Add(name.Substring(0, name.Length - 1).Replace(":", string.Empty).Replace("\r", string.Empty) + "/" + path);
                                }
                                else
                                {
                                    // Only files met before any header has set name end up here.
                                    // Both lists go to SortList.
                                    listWavFilesNotInFolder.Add(path.Replace("\r", string.Empty));  // wav file not in folder
                                }
                            }
                        }

                        stringAllFilesWav = stringAllFilesWav.Substring(end + 1);
                    }
                }

                // Each string is a "/"-separated path relative to the wav folder, the form that
                // PopulateTreeNode splits.
                string[] treeViewPath = SortList(listSound, listWavFilesNotInFolder).ToArray();

                // continuous tree view
                treeViewContinuousSignals.Nodes.Add(this.PopulateTreeNode(treeViewPath, "/"));
                // Colors are applied while the root text is still empty, so every FullPath starts
                // with a separator that GetNodeFullPath strips. The root is renamed "wav"
                // afterwards, and InitListWithTreeNodes cuts off that name.
                this.ChangeColorNodeWavInTreeview(treeViewContinuousSignals.Nodes[0]);
                treeViewContinuousSignals.Nodes[0].Text = "wav";

                // demo tree view

                this.InitTreeViewDemoSignals();
            }
        }

        private void InitTreeViewDemoSignals()
        {
            string pillar = "GARRALIA 8 Pillars";
            // Removes every node of the demo tree before it is rebuilt.
            if (treeViewDemoSignals.Nodes.Count > 0)
            {
                for (int i = treeViewDemoSignals.Nodes.Count - 1; i >= 0; i--)
                {
                    treeViewDemoSignals.Nodes.RemoveAt(i);
                }
            }

            bool foundDemoTab = false;
            int indexDemoTab = 0;
            var _childNodes = treeViewContinuousSignals.Nodes[0].Nodes;
            // Searches the children of the continuous tree's root for the pillar folder. If it is
            // absent, indexDemoTab stays 0 and the first child folder is used instead.
            for (int i = 0; i < _childNodes.Count && !foundDemoTab; i++)
            {
                if (treeViewContinuousSignals.Nodes[0].Nodes[i].Text == pillar)
                {
                    foundDemoTab = true;
                    indexDemoTab = i;
                }
            }


            TreeNode parentNodeDemo = treeViewContinuousSignals.Nodes[0].Nodes[indexDemoTab]; // filter demo signals
            List<string> list = new List<string>();
            // Returns every folder and file under the pillar folder as a path that begins with the
            // pillar folder's own name, e.g. pillar folder/Leaks/a.wav. PopulateTreeNode reuses
            // the nodes it has already keyed, so the folder paths in the list add no duplicates.
            string[] treeViewPath = InitListWithTreeNodes(parentNodeDemo, list);

            treeViewDemoSignals.Nodes.Add(PopulateTreeNode(treeViewPath, "/"));
            // Only Text is set, so the root's Name stays empty. The pillar folder node under it
            // keeps the pillar literal as its Name, and GetPathParentTreeView checks that Name.
            treeViewDemoSignals.Nodes[0].Text = pillar;
            // After this flatten the pillar folder node is the first top-level node, so the
            // coloring below resolves paths against the wav folder itself.
            this.RemoveTreeviewSourceNode(Enums.SelectedTab.DEMO_SIGNAL);
            this.ChangeColorNodeWavInTreeview(treeViewDemoSignals.Nodes[0]);


            treeViewDemoSignals.Enabled = true;
        }

        /// <summary>
        /// clear nodes not needed of tree view and add them to the end of list
        /// </summary>
        /// <param name="select"></param>
        private void RemoveTreeviewSourceNode(Enums.SelectedTab select)
        {
            // Runs on the UI thread, re-invoking itself through Invoke otherwise. Only the first
            // top-level node is removed. Its direct children are collected before the removal,
            // because afterwards Nodes[0] names a different node, and they are then appended after
            // any other top-level nodes. Example: roots [R, X], with R holding A and B, become [X,
            // A, B].
            if (!this.InvokeRequired)
            {
                List<TreeNode> listCloneRemoved = new List<TreeNode>();
                int count = select == Enums.SelectedTab.DEMO_SIGNAL ? this.treeViewDemoSignals.Nodes[0].Nodes.Count : this.treeViewContinuousSignals.Nodes[0].Nodes.Count;
                for (int i = 0; i < count; i++)
                {
                    listCloneRemoved.Add(select == Enums.SelectedTab.DEMO_SIGNAL ? this.treeViewDemoSignals.Nodes[0].Nodes[i] : this.treeViewContinuousSignals.Nodes[0].Nodes[i]);
                }

                if (select == Enums.SelectedTab.DEMO_SIGNAL)
                {
                    this.treeViewDemoSignals.Nodes[0].Remove();
                }
                else if (select == Enums.SelectedTab.CONTINUOUS_SIGNAL)
                {
                    this.treeViewContinuousSignals.Nodes[0].Remove();
                }

                for (int i = 0; i < listCloneRemoved.Count; i++)
                {
                    if (select == Enums.SelectedTab.DEMO_SIGNAL)
                    {
                        this.treeViewDemoSignals.Nodes.Add(listCloneRemoved[i]);
                    }
                    else if (select == Enums.SelectedTab.CONTINUOUS_SIGNAL)
                    {
                        this.treeViewContinuousSignals.Nodes.Add(listCloneRemoved[i]);
                    }
                }
            }
            else
            {
                Invoke((MethodInvoker)(() => { RemoveTreeviewSourceNode(select); }));
            }
        }

        private string GetPathParentTreeView(TreeNode node)
        {
            string stringParentPath = string.Empty;

            // Returns the remote folder that node paths in each tree are relative to. A node in
            // neither tree gives an empty string.
            if (node.TreeView == treeViewContinuousSignals)
            {
                stringParentPath = "/home/pi/GARRALIA/wav/"; 
			}
            else if (node.TreeView == treeViewDemoSignals)
            {
                // While the demo tree is built, the pillar folder is still its first node and the
                // node paths start with its name; ManageTreeViews removes it afterwards.
                stringParentPath = treeViewDemoSignals.Nodes[0].Name == "GARRALIA 8 Pillars" ? "/home/pi/GARRALIA/wav/" : "/home/pi/GARRALIA/wav/GARRALIA 8 Pillars/";
            }

            return stringParentPath;
        }

        /// <summary>
        /// get node full path without "data" and substituting backSplash by slash
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        private string GetNodeFullPath(TreeNode node)
        {
            // Converts FullPath's backslashes to the remote "/" form. A leading separator appears
            // when the root's text is empty, as during InitTreeview's coloring: "\Leaks\a.wav"
            // becomes "Leaks/a.wav".
            string stringNode = node.FullPath.Replace(@"\", "/");

            if (stringNode.Substring(0, 1).Equals("/"))
            {
                stringNode = stringNode.Substring(1);
            }

            return stringNode;
        }

        /// <summary>
        ///     Changes the color node wav in treeview.
        /// </summary>
        /// <param name="oParentNode">The parent node.</param>
        private void ChangeColorNodeWavInTreeview(TreeNode oParentNode)
        {
            // Walks all descendants depth-first. Only nodes whose text contains ".wav" are
            // recolored; folders keep their color but are still descended into. Example: in the
            // continuous tree, a node at Leaks\a.wav is looked up as the wav folder plus
            // "Leaks/a.wav" in listAllAddedFiles. A match is shown deep pink and anything else
            // light blue.
            string pathParentTgv = this.GetPathParentTreeView(oParentNode);

            foreach (TreeNode oSubNode in oParentNode.Nodes)
            {
                // get files in .wav
                if (oSubNode.Text.Contains(".wav"))
                {
                    string nodePath = GetNodeFullPath(oSubNode);

                    string pathInWavTgv = pathParentTgv + nodePath;

                    if (this.listAllAddedFiles.Contains(pathInWavTgv))
                    {
                        oSubNode.ForeColor = Color.DeepPink;
                    }
                    else
                    {
                        oSubNode.ForeColor = SharedFormsClasses.Style.Colors.BLUE_LIGHT_GENERAL;
                    }
                }

                // get directory in wav
                this.ChangeColorNodeWavInTreeview(oSubNode);
            }
        }

        /// <summary>
        /// Inits the root, parameter= parent node
        /// </summary>
        /// <param name="oParentNode">The oroot.</param>
        /// <returns></returns>
        private string[] InitListWithTreeNodes(TreeNode oParentNode, List<string> list)
        {
            // Pre-order walk: each node's path is added before its children's paths. Every
            // recursive call appends to the same list, so only the outermost call's array holds
            // everything.
            foreach (TreeNode oSubNode in oParentNode.Nodes)
            {
                // If "data" is absent, IndexOf gives -1 and the cut starts at index 4. With the
                // root text "wav", that drops "wav\" from "wav\GARRALIA 8 Pillars\Leaks".
                string wavName = oSubNode.FullPath.Substring(oSubNode.FullPath.IndexOf("data") + 5).Replace(@"\", "/");
                list.Add(wavName);

                this.InitListWithTreeNodes(oSubNode, list);

            }

            return list.ToArray();
        }

        /// <summary>
        ///     Populates the tree node.
        /// </summary>
        /// <param name="paths">The paths.</param>
        /// <param name="pathSeparator">The path separator.</param>
        /// <returns></returns>
        private TreeNode PopulateTreeNode(String[] paths, String pathSeparator)
        {
            TreeNode rootNode = new TreeNode();

            // A null array gives null rather than an empty root.
            if (paths == null)
            {
                return null;
            }
            // Each node gets its segment as both key and text, so the lookups go through
            // Nodes[key]. Example: "A/B/c.wav" then "A/d.wav" creates A, B and c.wav first, then
            // finds A by its key and adds d.wav beside B.
            char[] pathSeparatorChar = pathSeparator.ToCharArray();
            foreach (String path in paths)
            {
                TreeNode lastNode = rootNode;

                foreach (String subPath in path.Split(pathSeparatorChar))
                {
                    if (lastNode.Nodes[subPath] == null)
                    {
                        // A new segment containing FILE_CREATION_DIRECTORY is not created, and
                        // lastNode stays at its parent, so any later segments of that path attach
                        // one level higher.
                        if (!subPath.Contains(FILE_CREATION_DIRECTORY))
                        {
                            lastNode = lastNode.Nodes.Add(subPath, subPath);
                        }
                    }
                    else
                    {
                        lastNode = lastNode.Nodes[subPath];
                    }
                }
            }

            return rootNode;
        }

        /// <summary>
        /// Change the color of the selected node in a treeview
        /// </summary>
        /// <param name="node">Node selected</param>
        /// <param name="colorNode">Color of the selected Node</param>
        /// <param name="colorParent">Color to use for every parent to the root (included)</param>
        /// <param name="fontStyle">Selected Node Font Style</param>
        private void ChangeColorTreeNode(TreeNode node, Color colorNode, Color colorParent, FontStyle fontStyle)
        {
            // Marshals to the UI thread. The node gets colorNode, except that a node in
            // listTreeNodeAdded that is asked to turn light blue turns deep pink instead. Every
            // ancestor up to the root then gets colorParent. All of them take fontStyle on the
            // demo tree's font, whichever tree the node belongs to.
            if (!this.InvokeRequired)
            {
                node.ForeColor = (listTreeNodeAdded.Contains(node) && colorNode.Equals(SharedFormsClasses.Style.Colors.BLUE_LIGHT_GENERAL)) ? Color.DeepPink : colorNode;

                node.NodeFont = new Font(this.treeViewDemoSignals.Font, fontStyle);
                bool hasParent = node.Parent != null;

                while (hasParent)
                {
                    node = node.Parent;
                    node.ForeColor = colorParent;
                    node.NodeFont = new Font(this.treeViewDemoSignals.Font, fontStyle);

                    hasParent = node.Parent != null;
                }
            }
            else
            {
                Invoke((MethodInvoker)(() => { ChangeColorTreeNode(node, colorNode, colorParent, fontStyle); }));
            }
        }

        /// <summary>
        /// Changes the selected node.
        /// </summary>
        /// <param name="node">The node.</param>
        private void ChangeSelectedNode(TreeNode node)
        {
            // Refreshes the details of CurrentSelectedSoundPath, then loads the node's image into
            // the picture box of the active tab. The bool argument is true only for the demo tab,
            // which makes GetImageSignalsInTree use the demo folder. Any other tab value changes
            // neither picture.
            GetInformationsWavFile(CurrentSelectedSoundPath);
            if (selectedTab == Enums.SelectedTab.DEMO_SIGNAL)
            {
                this.picSignalDemo.Image = GetImageSignalsInTree(selectedTab == Enums.SelectedTab.DEMO_SIGNAL, node);
            }
            else if (selectedTab == Enums.SelectedTab.CONTINUOUS_SIGNAL)
            {
                picSignalContinuous.Image = GetImageSignalsInTree(selectedTab == Enums.SelectedTab.DEMO_SIGNAL, node);
            }
        }

        #endregion

        #region Resets
        /// <summary>
        /// Resets the interactive tab.
        /// </summary>
        private void ResetInteractiveTab()
        {
            // Returns the interactive tab to its start state: play icon, hidden step labels, step
            // 0, no scenario buttons, no image and an empty description.
            this.btnPlaySoundInteractive.Image = Resources.icoPlay_64;
            lblStepTop.Visible = lblStep.Visible = false;
            step = 0;
            this.InitLabelStep();
            this.flpButtonsScenarios.Controls.Clear();
            this.picSignalInteractive.Image = Resources.NoImage;
            this.ClearGbDescriptionWav(gbDescriptionWavInteractive);
        }

        /// <summary>
        /// Resets the demo tab.
        /// </summary>
        private void ResetDemoTab()
        {
            // The demo and continuous resets each clear their own tree, picture, description and
            // action-button images.
            treeViewDemoSignals.Nodes.Clear();
            this.picSignalDemo.Image = Resources.NoImage;
            this.ClearGbDescriptionWav(gbDescriptionWavDemoSignals);
            this.ResetImagesActions(btnPlaySoundDemo, btnZoomSignalDemo);
        }

        /// <summary>
        /// Resets the continuous tab.
        /// </summary>
        private void ResetContinuousTab()
        {
            treeViewContinuousSignals.Nodes.Clear();
            this.picSignalContinuous.Image = Resources.NoImage;
            this.ClearGbDescriptionWav(gbDescriptionWavContinuousSignals);
            this.ResetImagesActions(btnPlaySoundContinuous, btnZoomSignalContinuous);
        }

        private void ResetPillarsTab()
        {
            // Clears both pillar list boxes and shows "-" in the output and played-sound labels,
            // hiding the latter.
            listBoxSoundWav.Items.Clear();
            listBoxScenarios.Items.Clear();
            lblOutputPillars.Text = "-";

            lblSoundPlayedPillars.Text = "-";
            this.lblSoundPlayedPillars.Visible = false;
            this.lblSoundPlayedPillarsTop.Visible = false;
            this.ClearGbDescriptionWav(gbInfosFileWavPillars);
            this.ClearGbDescriptionWav(gbDescriptionWavPillars);
            this.picSignalPillars.Image = Resources.NoImage;
            this.ResetImagesActions(btnPlaySoundPillars, btnZoomSignalPillars);
        }

        /// <summary>
        /// Disposes try and record forms.
        /// </summary>
        /// <param name="form">The form.</param>
        private void ResetForm(Form form)
        {
            // Closes and disposes the given form; null is ignored.
            if (form != null)
            {
                form.Close();
                form.Dispose();
                form = null;
            }
        }

        /// <summary>
        /// Resets the images actions.
        /// </summary>
        /// <param name="btnPlay">The button play sound.</param>
        /// <param name="btnZoom">The button zoom.</param>
        private void ResetImagesActions(System.Windows.Forms.Button btnPlay, System.Windows.Forms.Button btnZoom)
        {
            btnPlay.Image = Resources.icoPlay_64;
            btnZoom.Image = Resources.icoZoomPic;
        }

        /// <summary>
        /// Resets the variables.
        /// </summary>
        private void ResetVar(bool forceResetPillarButton = true)
        {
            // ModifyImagePillars runs before the field is cleared, so it still receives the
            // selected pillar button. With forceResetPillarButton false, that button stays
            // selected.
            this.ModifyImagePillars(this.buttonPillarSelected, false, forceResetPillarButton);
            this.Refresh();
            this.buttonPillarSelected = forceResetPillarButton ? null : this.buttonPillarSelected;
            this.buttonScenarioSelected = null;
            this.buttonScenarioSelectedPlayed = null;
            this.selectedNodePlayed = null;
            this.portNameSelected = string.Empty;
            this.selectButtonIsClicked = false;
            currentScenario = string.Empty;
            compensation = 0;
            compensationAuto = 0;
            this.soundPlayed = string.Empty;
            // The selected directory and sound paths are cleared when the sound list is null or
            // empty, or in interactive mode; otherwise they are kept.
            if ((listBoxSoundWav != null && listBoxSoundWav.Items.Count == 0) || listBoxSoundWav == null  || view == Enums.ViewMode.INTERACTIVE_MODE)
            {
                this.CurrentSelectedDirectoryPath = string.Empty;
                this.CurrentSelectedSoundPath = string.Empty;
            }
            this.messageConsole = string.Empty;
        }
        #endregion

        #region Gets
        /// <summary>
        /// Get image name of the directory of the wav folder selected
        /// </summary>
        /// <param name="nameOfScenario">Name of the scenario</param>
        /// <returns></returns>
        private Image GetImageSignalLubeScenario(string nameOfScenario)
        {
            Image img = Resources.NoImage;
            string currentDirectory = string.Empty;
            try
            {
                // Looks in Resources\ScenarioPicture under the program folder for a file whose
                // name without ".png" equals the scenario name plus "_", ignoring case: "Leak1"
                // matches "LEAK1_.png". The first match wins. No match, or any exception such as a
                // null name, leaves NoImage.
                currentDirectory = General.GetFolderInProject(AppDomain.CurrentDomain.BaseDirectory, @"Resources\ScenarioPicture");
                List<string> listImages = Directory.GetFiles(currentDirectory).ToList<string>();
                bool done = false;
                for (int i = 0; i < listImages.Count && !done; i++)
                {
                    int first = listImages.ElementAt(i).LastIndexOf(Path.DirectorySeparatorChar);
                    string imageName = listImages.ElementAt(i).Substring(first + 1).Replace(".png", string.Empty);
                    if (imageName.ToUpper() == nameOfScenario.ToUpper() + "_")
                    {
                        done = true;
                        // Read through the file API, which takes the program's backslash paths on Mono too.
                        img = Image.FromStream(new MemoryStream(File.ReadAllBytes(listImages.ElementAt(i))));
                    }
                }
            }
            catch (NullReferenceException) { }
            catch (Exception) { }

            return img;
        }

        private Image GetImageSignalsInTree(bool demoTab, TreeNode node)
        {
            Image image = Resources.NoImage;
            // Splits the node's FullPath at its last backslash: "Leaks\a.wav" gives the image name
            // "a.wav" and the folder part "Leaks". The folder part is appended to the storage
            // folder plus the demo or wav subfolder.
            int lastBackslashIndex = node.FullPath.LastIndexOf("\\");
            string tmpImgName = node.FullPath.Substring(lastBackslashIndex + 1);
            string pathImage = General.GetSaveStorageFolder(Utils.APP_NAME) + (demoTab ? PATH_WINDOWS_FOLDER_DEMO : PATH_WINDOWS_WAV_FOLDER) + node.FullPath.Substring(0, lastBackslashIndex);
            bool directoryExist = Directory.Exists(pathImage);

            if (!directoryExist)
            {
                // Falls back to the custom folder for the equipment number shown in
                // txtTopEquipmentNumber, removing every "Resources\" from the assembled path.
                pathImage = (General.GetSaveStorageFolder(Utils.APP_NAME) + RAPSODYBOX_PUBLIC_CUSTOM + txtTopEquipmentNumber.Text + @"\" + (demoTab ? PATH_WINDOWS_FOLDER_DEMO : PATH_WINDOWS_WAV_FOLDER) + node.FullPath.Substring(0, lastBackslashIndex)).Replace("Resources\\", string.Empty);
            }

            // FindImage is called only for a folder that exists and holds at least one file;
            // otherwise NoImage is returned.
            if (Directory.Exists(pathImage) && Directory.GetFiles(pathImage).Length > 0)
            {
                image = this.FindImage(pathImage, tmpImgName);
            }
            return image;
        }

        /// <summary>
        /// Tries to find an image that corresponds to the wavName
        /// </summary>
        /// <param name="pathDirectoryNodeSelected">Directory node selected</param>
        /// <param name="wavName">Name of the wav</param>
        /// <returns></returns>
        private Image FindImage(string pathDirectoryNodeSelected, string wavName)
        {

            int first = -1;

            // Cuts from the last ".wav" on, so "a.wav" is compared as "a" against the image base
            // names.
            first = wavName.LastIndexOf(".wav");
            wavName = first != -1 ? wavName.Substring(0, first) : wavName;

            Image image = Resources.NoImage;

            bool foundImage = false;

            // A directory argument that still contains ".wav" is cut back to its folder at the
            // last backslash.
            if (pathDirectoryNodeSelected.Contains(".wav"))
            {
                first = pathDirectoryNodeSelected.LastIndexOf(@"\");

                if (first != -1)
                {
                    pathDirectoryNodeSelected = pathDirectoryNodeSelected.Substring(0, first);
                }
            }

            try
            {
                // Tries only .png and .jpg files, in the order Directory.GetFiles returns them.
                // Each file is loaded, then its name without folder and extension is compared with
                // wavName. The loop stops at the first match, so image then holds that file. Files
                // that fail to load are passed over by the catches.
                string[] strings = Directory.GetFiles(pathDirectoryNodeSelected).Where(s => s.EndsWith(".png") || s.EndsWith(".jpg")).ToArray();

                // get name of all files in folder (pathDirectoryNodeSelected) in string list

                for (int i = 0; i < strings.Length && !foundImage; i++)
                {
                    try
                    {
                        try
                        {
                            // Image.FromStream raises OutOfMemoryException for data that is not a
                            // valid image.
                            image = System.Drawing.Image.FromStream(new MemoryStream(File.ReadAllBytes(strings.ElementAt(i))));
                        }
                        catch (OutOfMemoryException) { }

                        string fileName = strings.ElementAt(i).ToString();
                        first = fileName.LastIndexOf(Path.DirectorySeparatorChar);

                        fileName = first != -1 ? fileName.Substring(first + 1) : fileName;
                        first = fileName.Contains(".jpg") ? fileName.LastIndexOf(".jpg") : fileName.Contains(".png") ? fileName.LastIndexOf(".png") : -1;
                        fileName = fileName.Substring(0, first);
                        if (wavName == fileName)
                        {
                            foundImage = true;
                        }
                    }
                    catch (Exception) { } // need to manage specific error of file that is not on Windows something mistake happened when creating the update package
                }
            }
            catch (Exception) { }


            // Second pass: the folder is rebuilt under the equipment's custom folder from the
            // WAV_FILE segment on, and the method calls itself once. The flag prevents a third
            // pass, and the else branch clears it, so the next call from outside again starts a
            // two-pass search. If "WAV_FILE\" is not in the path, the same folder is searched a
            // second time.
            if (!foundImage && !this.searchImageInCustomDirectory)
            {
                string pathCustomFolder = General.GetSaveStorageFolder(Utils.APP_NAME) + RAPSODYBOX_PUBLIC_CUSTOM + txtTopEquipmentNumber.Text + @"\";

                first = pathDirectoryNodeSelected.LastIndexOf(WAV_FILE + @"\");
                if (first != -1)
                {
                    pathDirectoryNodeSelected = pathCustomFolder + pathDirectoryNodeSelected.Substring(first);
                }
                this.searchImageInCustomDirectory = true;
                image = this.FindImage(pathDirectoryNodeSelected, wavName);
            }
            else
            {
                this.searchImageInCustomDirectory = false;
                if (!foundImage)
                {
                    // Neither pass found a matching name, so any image loaded during the search is
                    // replaced by NoImage.
                    image = Resources.NoImage;
                }
            }

            return image;
        }

        /// <summary>
        ///     Get number pillar from a string
        /// </summary>
        /// <param name="strPillar">String equals to Leaks, Electrical,...</param>
        /// <returns>Return an enum pillar</returns>
        private Enums.Pillar GetPillar(string strPillar)
        {
            // Exact, case-sensitive match on the folder names at the demo tree's top level. Any
            // other name, including null, gives NOPILLAR.
            Enums.Pillar pillar = Enums.Pillar.NOPILLAR;
            switch (strPillar)
            {
                case "Leaks":
                    pillar = Enums.Pillar.LEAKS;
                    break;
                case "Electrical":
                    pillar = Enums.Pillar.ELECTRICAL;
                    break;
                case "Mechanical":
                    pillar = Enums.Pillar.MECHANICAL;
                    break;
                case "Valves":
                    pillar = Enums.Pillar.VALVES;
                    break;
                case "Tightness":
                    pillar = Enums.Pillar.TIGHTNESS;
                    break;
                case "Lubrication":
                    pillar = Enums.Pillar.LUBRICATION;
                    break;
                case "Steam Trap":
                    pillar = Enums.Pillar.STEAMTRAP;
                    break;
                case "Hydraulics":
                    pillar = Enums.Pillar.HYDRAULICS;
                    break;
            }

            return pillar;
        }
        #endregion

        #region List Pillars - Scenarios - Sounds

        private void InitListPillarsWavSound()
        {
            // Rebuilds listPillars from scratch. Each top-level demo node whose name maps to a
            // pillar gives a dictionary from its child folders (scenarios) to the names of their
            // direct children (wav files), with "\r" removed. Example: Leaks/S1/{a.wav, b.wav}
            // gives LEAKS → {"S1": ["a.wav", "b.wav"]}. Nodes mapping to NOPILLAR are skipped, and
            // for a repeated pillar only the first node is kept.
            listPillars = new Dictionary<Enums.Pillar, Dictionary<string, List<string>>>();

            for (int i = 0; i < treeViewDemoSignals.Nodes.Count; i++)
            {
                Enums.Pillar pillar = this.GetPillar(treeViewDemoSignals.Nodes[i].Name);
                Dictionary<string, List<string>> scenarioWav = new Dictionary<string, List<string>>();

                for (int j = 0; j < treeViewDemoSignals.Nodes[i].Nodes.Count; j++) //scenario
                {
                    string scenarioName = treeViewDemoSignals.Nodes[i].Nodes[j].Name;
                    List<string> wavs = new List<string>();

                    // GetNodeCount(false) counts direct children only, so deeper levels are not
                    // listed.
                    for (int k = 0; k < treeViewDemoSignals.Nodes[i].Nodes[j].GetNodeCount(false); k++) // wavs
                    {
                        wavs.Add(treeViewDemoSignals.Nodes[i].Nodes[j].Nodes[k].Name.Replace("\r", string.Empty));
                    }
                    scenarioWav.Add(scenarioName, wavs);
                }

                if (listPillars.ContainsKey(pillar) == false && pillar != Enums.Pillar.NOPILLAR)
                {
                    listPillars.Add(pillar, scenarioWav);
                }
            }
        }

        private void ChangePillars(bool clearListBoxWavSound = true)
        {
            // Runs on the UI thread, via Invoke otherwise, and fills listBoxScenarios with the
            // scenario names of pillarSelected. When listPillars is null, nothing is added and
            // dicPillarSelected stays an empty dictionary. When the pillar is missing, TryGetValue
            // sets dicPillarSelected to null and nothing is added.
            if (!this.InvokeRequired)
            {
                listBoxScenarios.Items.Clear();
                if (clearListBoxWavSound)
                {
                    listBoxSoundWav.Items.Clear();
                }

                bool done = false;
                dicPillarSelected = new Dictionary<string, List<string>>();
                if (listPillars != null)
                {
                    done = listPillars.TryGetValue(pillarSelected, out dicPillarSelected);
                }

                if (done)
                {
                    for (int i = 0; i < dicPillarSelected.Keys.Count; i++)
                    {
                        listBoxScenarios.Items.Add(dicPillarSelected.Keys.ElementAt(i));
                    }
                }
            }
            else
            {
                Invoke((MethodInvoker)(() => { this.ChangePillars(clearListBoxWavSound); }));
            }
        }

        /// <summary>
        /// Shows the image of the selected wav file in the pillars tab
        /// </summary>
        private void ListWavFilesFormPlayWav(string pathsound, string wavFile)
        {
            // Refreshes the file details for CurrentSelectedSoundPath, which is also the source of
            // the folder worked out below.
            GetInformationsWavFile(CurrentSelectedSoundPath);

            Image img = null;
            string value = CurrentSelectedSoundPath;
            // For example, ".../wav/GARRALIA\ 8\ Pillars/Leaks/a\ b.wav" with wavFile "a b.wav"
            // finds "a\ b.wav". It keeps "GARRALIA\ 8\ Pillars/Leaks", which becomes "GARRALIA 8
            // Pillars\Leaks".
            value = value.Replace("/home/pi/GARRALIA/wav/", string.Empty);

            int pos = value.IndexOf(wavFile.Replace(" ", @"\ "));
            value = value.Substring(0, pos - 1);
            value = value.Replace("/", "\\").Replace(@"\ ", @" ");

            string path = GARRALIA.SharedClasses.Helpers.General.GetSaveStorageFolder(DrariRel.Helpers.Utils.APP_NAME) + PATH_WINDOWS_WAV_FOLDER + "\\" + value;

            // Collapses a doubled backslash where the joined pieces meet with two.
            if (path.Contains("\\\\"))
            {
                path = path.Replace("\\\\", "\\");
            }

            bool exist = Directory.Exists(path);

            if (!exist)
            {
                // Same fallback to the equipment's custom folder as GetImageSignalsInTree, here
                // under WAV_FILE.
                path = GARRALIA.SharedClasses.Helpers.General.GetSaveStorageFolder(DrariRel.Helpers.Utils.APP_NAME) + RAPSODYBOX_PUBLIC_CUSTOM + txtTopEquipmentNumber.Text + @"\" + WAV_FILE + @"\" + value;
                exist = Directory.Exists(path);
            }

            // The picture changes only when the folder exists and holds files; otherwise it keeps
            // its previous image.
            if (exist && Directory.GetFiles(path).Length > 0)
            {
                img = FindImage(path, wavFile);
                this.picSignalPillars.Image = img;
            }
        }

        /// <summary>
        /// Gets and Sets the pillar selected
        /// </summary>
        /// <param name="btnPillar">Button envolved</param>
        /// <param name="setPillarSelected">Will set the pillar selected with the button instead</param>
        /// <returns>Returns the pillar</returns>
        private Enums.Pillar GetAndSetPillarSelected(Button btnPillar, bool setPillarSelected = true)
        {
            // Maps the button to its pillar by reference. Any other button, including null, gives
            // NOPILLAR. When setPillarSelected is true, the result is also stored in
            // pillarSelected.
            Enums.Pillar returnPillar = Enums.Pillar.NOPILLAR;
            if (btnPillar == btnHydraulicsPillar)
            {
                returnPillar = Enums.Pillar.HYDRAULICS;
            }
            else if (btnPillar == btnElectricalPillar)
            {
                returnPillar = Enums.Pillar.ELECTRICAL;
            }
            else if (btnPillar == btnTightnessPillar)
            {
                returnPillar = Enums.Pillar.TIGHTNESS;
            }
            else if (btnPillar == btnSteamPillar)
            {
                returnPillar = Enums.Pillar.STEAMTRAP;
            }
            else if (btnPillar == btnMechanicalPillar)
            {
                returnPillar = Enums.Pillar.MECHANICAL;
            }
            else if (btnPillar == btnValvePillar)
            {
                returnPillar = Enums.Pillar.VALVES;
            }
            else if (btnPillar == btnLeaksPillar)
            {
                returnPillar = Enums.Pillar.LEAKS;
            }
            else if (btnPillar == btnLubricationPillar)
            {
                returnPillar = Enums.Pillar.LUBRICATION;
            }

            if (setPillarSelected)
            {
                this.pillarSelected = returnPillar;
            }

            return returnPillar;
        }



        #endregion
        #endregion
    }
}
