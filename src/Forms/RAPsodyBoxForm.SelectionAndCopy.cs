/*
 * Handles selection and highlighting in the sound library form, and pushes the local WAV library
 * to the box. Pillar buttons, the scenario and sound list boxes, and the demo and continuous tree
 * views all share the fields pillarSelected, buttonPillarSelected, selectedNode,
 * selectedNodePlayed and soundPlayed. From these fields the code derives
 * CurrentSelectedDirectoryPath and CurrentSelectedSoundPath, which are the paths the box uses.
 * Pillar selection runs ModifyCurrentPillars, then SelectPillar, SelectDirectoryInPillar,
 * SelectSound and SelectInFile, and SelectInFile calls EditCurrentSelectedPath. The copy runs in
 * this order: CopyWavDirectoryAndFiles creates every remote folder through
 * CreateDirectoryInRAPsodyBox, uploads the files with CopyWavFilesWindowsToLinux, and writes the
 * version log. Its finally block clears the wait flags that keep the play buttons and pillar
 * selection disabled.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using DrariRel.Helpers;
using DrariRel.Enums;
using DrariRel.Forms;

using GARRALIA.SharedClasses.Helpers;


using SharedFormsClasses.Controls;
using SharedFormsClasses.Style;

using GARRALIA2xxDriverInstallation;

using Utils = DrariRel.Helpers.Utils;

namespace DrariRel.Forms
{
    public partial class RAPsodyBoxForm
    {
        /// <summary>
        /// Method who change the image of a pillar button depending on hover and selection
        /// </summary>
        /// <param name="btn"></param>
        /// <param name="hover"></param>
        /// <param name="forceResetButton"></param>
        private void ModifyImagePillars(Button btn, bool hover, bool forceResetButton = false)
        {
            // A null button leaves every image as it is.
            if (btn != null)
            {
                // Maps the button to its pillar, and the switch below picks that pillar's image
                // set.
                Pillar pillar = GetAndSetPillarSelected(btn, false);
                // forceResetButton makes the button draw as unselected even when its pillar is
                // still pillarSelected. SelectPillar relies on this to clear the old button before
                // pillarSelected changes.
                bool isSelected = pillar == this.pillarSelected && !forceResetButton;

                // Hover has priority over selection, and selection has priority over the plain
                // image. For example, hover false with isSelected true gives the "Selected" image.
                // A pillar with no case here keeps its current image.
                switch (pillar)
                {
                    case Pillar.LEAKS:
                        btn.Image = hover ? Properties.Resources.LeaksHover_64 : (isSelected ? Properties.Resources.LeaksSelected_64 : Properties.Resources.Leaks_64);
                        break;
                    case Pillar.MECHANICAL:
                        btn.Image = hover ? Properties.Resources.BearingsHover_64 : (isSelected ? Properties.Resources.BearingsSelected_64 : Properties.Resources.Bearings_64);
                        break;
                    case Pillar.LUBRICATION:
                        btn.Image = hover ? Properties.Resources.LubricationHover_64 : (isSelected ? Properties.Resources.LubricationSelected_64 : Properties.Resources.Lubrication_64);
                        break;
                    case Pillar.STEAMTRAP:
                        btn.Image = hover ? Properties.Resources.SteamHover_64 : (isSelected ? Properties.Resources.SteamSelected_64 : Properties.Resources.Steam_64);
                        break;
                    case Pillar.ELECTRICAL:
                        btn.Image = hover ? Properties.Resources.ElectricalHover_64 : (isSelected ? Properties.Resources.ElectricalSelected_64 : Properties.Resources.Electrical_64);
                        break;
                    case Pillar.VALVES:
                        btn.Image = hover ? Properties.Resources.ValveHover_64 : (isSelected ? Properties.Resources.ValveSelected_64 : Properties.Resources.Valve_64);
                        break;
                    case Pillar.TIGHTNESS:
                        btn.Image = hover ? Properties.Resources.TightnessHover_64 : (isSelected ? Properties.Resources.TightnessSelected_64 : Properties.Resources.Tightness_64);
                        break;
                    case Pillar.HYDRAULICS:
                        btn.Image = hover ? Properties.Resources.HydraulicsHover_64 : (isSelected ? Properties.Resources.HydraulicsSelected_64 : Properties.Resources.Hydraulics_64);
                        break;
                }
            }
        }

        /// <summary>
        /// Clears the highlight on the previous pillar button and records the new one. Only when
        /// the pillar actually changes, or elementAddToRAPsodyBox is set, does it update
        /// pillarSelected, highlight the new button and reload the pillar through ChangePillars.
        /// </summary>
        private void SelectPillar(Button btn)
        {
            if (this.InvokeRequired)
            {
                // Invoke blocks the calling thread until the call re-entered on the UI thread has
                // finished.
                this.Invoke(new MethodInvoker(delegate { SelectPillar(btn); }));
            }
            else
            {
                try
                {
                    //unselect button if selected
                    if (this.buttonPillarSelected != null)
                    {
                        // forceResetButton is needed here because pillarSelected still holds the
                        // old button's pillar at this point, so the old button would otherwise
                        // redraw as selected.
                        ModifyImagePillars(this.buttonPillarSelected, false, true);
                    }

                    this.Refresh();

                    // The new button is stored before the comparison, so the highlight step below
                    // works on it and not on the old one.
                    this.buttonPillarSelected = btn;
                    Pillar tmpPillar = GetAndSetPillarSelected(btn, false);
                    // Clicking the pillar that is already selected skips the reload, unless
                    // elementAddToRAPsodyBox forces it.
                    if (tmpPillar != this.pillarSelected || elementAddToRAPsodyBox)
                    {
                        this.pillarSelected = tmpPillar;

                        //select the chosen button  
                        if (this.buttonPillarSelected != null)
                        {
                            ModifyImagePillars(this.buttonPillarSelected, false);
                        }

                        ChangePillars();
                    }
                    // If an earlier step threw, pillarSelected keeps its previous value, and the
                    // title shows that pillar.
                    this.gbScenarios.Text = pillarSelected.GetNamePillar();
                }
                catch (Exception) { }
                finally
                {
                    // Because this is in finally, the directory path is set even after an
                    // exception. Spaces are left unescaped here, unlike the escaped form built in
                    // EditCurrentSelectedPath.
                    CurrentSelectedDirectoryPath = "/home/pi/GARRALIA/wav/GARRALIA 8 Pillars/" + pillarSelected.GetNamePillar() + "/";
                }

                // A second repaint shows the images changed after the first Refresh.
                this.Refresh();
            }
        }

        /// <summary>
        /// Selects a scenario and fills the sound list with the WAV entries that dicPillarSelected
        /// holds for that scenario.
        /// </summary>
        private void SelectDirectoryInPillar(Object selectedItem)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { SelectDirectoryInPillar(selectedItem); }));
            }
            else
            {
                // The scenario is selected in code, and the rest of the method reads it back
                // through SelectedItem.
                listBoxScenarios.SelectedItem = selectedItem;
                this.listBoxSoundWav.Refresh();
                try
                {
                    //if the selected item of listbox scenarios is different of null, so update informations of selected wav file into gbSelectedWavDescription
                    if (listBoxScenarios.SelectedItem != null && listBoxScenarios.GetItemText(listBoxScenarios.SelectedItem) != "EMPTY")
                    {
                        //update the variable who indicate the current directory selected in treeview
                        elementSelectedPillars = DirectoryOrFile.DIRECTORY;

                        //clear all items of listbox sound
                        this.listBoxSoundWav.Items.Clear();

                        // If the scenario name is not a key, TryGetValue leaves tmpListWav null.
                        // The Count access then throws, and the catch swallows it, so the sound
                        // list stays cleared and empty.
                        List<String> tmpListWav;
                        this.dicPillarSelected.TryGetValue(listBoxScenarios.SelectedItem.ToString(), out tmpListWav);
                        //loop of dictionnary contain all song of files in selected pillar
                        for (int i = 0; i < tmpListWav.Count; i++)
                        {
                            //if it is a wav file, he will be added to list wav
                            if (tmpListWav.ElementAt(i).Contains(".wav"))
                            {
                                // Contains matches ".wav" anywhere in the entry. Entries are added
                                // in the list's own order.
                                this.listBoxSoundWav.Items.Add(tmpListWav.ElementAt(i));
                            }
                        }
                    }
                }
                catch (Exception) { }
                finally
                {
                    // Only a non-null selection is checked here, so an "EMPTY" scenario still
                    // updates the directory path and the delete buttons.
                    if (listBoxScenarios != null && listBoxScenarios.SelectedItem != null)
                    {
                        // For example, pillar "Leaks" and scenario "Scen 1" give
                        // "/home/pi/GARRALIA/wav/GARRALIA 8 Pillars/Leaks/Scen 1/", with the
                        // spaces left unescaped.
                        CurrentSelectedDirectoryPath = "/home/pi/GARRALIA/wav/GARRALIA 8 Pillars/" + pillarSelected.GetNamePillar() + "/" + listBoxScenarios.GetItemText(listBoxScenarios.SelectedItem) + "/";
                        VisibleDeleteButtons();
                    }
                }
            }
        }

        /// <summary>
        /// Method who reset the shape of button for each pillar selection
        /// </summary>
        private void ResetPillarsButton()
        {
            // Sets all eight pillar buttons to their plain image. pillarSelected and
            // buttonPillarSelected are not changed, so a later ModifyImagePillars call can
            // highlight one again.
            btnLeaksPillar.Image = Properties.Resources.Leaks_64;
            btnElectricalPillar.Image = Properties.Resources.Electrical_64;
            btnHydraulicsPillar.Image = Properties.Resources.Hydraulics_64;
            btnMechanicalPillar.Image = Properties.Resources.Bearings_64;
            btnValvePillar.Image = Properties.Resources.Valve_64;
            btnSteamPillar.Image = Properties.Resources.Steam_64;
            btnTightnessPillar.Image = Properties.Resources.Tightness_64;
            btnLubricationPillar.Image = Properties.Resources.Lubrication_64;
        }

        /// <summary>
        /// Method who determined if the node selected is a parent
        /// </summary>
        /// <param name="currentNode"></param>
        /// <returns></returns>
        private bool NodeIsParent(TreeNode currentNode)
        {
            // Returns true when currentNode is any ancestor of the playing node, from its parent
            // up to the tree root. The playing node itself does not count, and the result is false
            // when nothing is playing. For example, with "A/B/c.wav" playing, A or B gives true
            // and c.wav gives false.
            bool isParent = false;
            if (this.selectedNodePlayed != null)
            {
                TreeNode tmpNode2 = selectedNodePlayed.Parent;

                isParent = tmpNode2 == currentNode;
                // The loop stops at the root, which is checked when the walk moves onto it, or as
                // soon as a match is found.
                while (tmpNode2 != null && tmpNode2.Parent != null && !isParent)
                {
                    tmpNode2 = tmpNode2.Parent;

                    isParent = tmpNode2 == currentNode;
                }
            }
            return isParent;
        }

        /// <summary>
        /// Method who allow you to update the treeview when you select a nodes
        /// </summary>
        /// <param name="node"></param>
        private void ModifyNodeSelected(TreeNode node, bool selectNodeManualy = true)
        {
            // Works in two phases. First it colors the newly selected node, then it restores the
            // colors of the other selected node and updates the paths, buttons and panels for
            // node.
            try
            {
                // With selectNodeManualy false, the node is selected in code and highlighted white
                // on the highlight color, as DisplayFirstInformationOfTreeview requires. Tabs
                // other than demo and continuous change nothing here.
                if (!selectNodeManualy) //If you have not selected the node, the application will select it automatically and highlight it in blue
                {
                    if (this.selectedTab == SelectedTab.DEMO_SIGNAL)
                    {
                        this.treeViewDemoSignals.SelectedNode = node;
                        if (this.treeViewDemoSignals.SelectedNode != null)
                        {
                            this.treeViewDemoSignals.SelectedNode.BackColor = System.Drawing.SystemColors.Highlight;
                            this.treeViewDemoSignals.SelectedNode.ForeColor = Color.White;
                        }
                    }
                    else if (this.selectedTab == SelectedTab.CONTINUOUS_SIGNAL)
                    {
                        this.treeViewContinuousSignals.SelectedNode = node;
                        if (this.treeViewContinuousSignals.SelectedNode != null)
                        {
                            this.treeViewContinuousSignals.SelectedNode.BackColor = System.Drawing.SystemColors.Highlight;
                            this.treeViewContinuousSignals.SelectedNode.ForeColor = Color.White;
                        }
                    }
                }
                else //otherwise if you select the node manually, the application will change the color of the node selected in black
                {   
                    if (this.selectedTab == SelectedTab.DEMO_SIGNAL)
                    {
                        if (this.treeViewDemoSignals.SelectedNode != null)
                        {
                            // Extracts the playing file name after the last "/". For example,
                            // ".../Leaks/Valve\ 1.wav" gives "Valve\ 1.wav", which is compared
                            // below as "Valve 1.wav" against the node text with "\r" removed.
                            int lastSlashIndex = -1;
                            string soundWavFinded = String.Empty;
                            if (soundPlayed != String.Empty && soundPlayed != null)
                            {
                                lastSlashIndex = soundPlayed.LastIndexOf("/");
                                soundWavFinded = lastSlashIndex != -1 ? soundPlayed.Substring(lastSlashIndex + 1) : soundWavFinded;
                            }

                            if (this.treeViewDemoSignals.SelectedNode.Text.Replace("\r", String.Empty) != soundWavFinded.Replace("\\ ", " "))
                            {
                                // The selected node is recolored only when it is not the playing
                                // sound and node is not an ancestor of it. WAV nodes get the light
                                // blue and folders get black.
                                if (!NodeIsParent(node))
                                {
                                    this.treeViewDemoSignals.SelectedNode.ForeColor = this.treeViewDemoSignals.SelectedNode.Text.Contains(".wav") ? Colors.BLUE_LIGHT_GENERAL : Color.Black;
                                }
                            }
                            else
                            {
                                // When the selected node is the playing sound, only its background
                                // is highlighted and its text color is kept.
                                this.treeViewDemoSignals.SelectedNode.BackColor = System.Drawing.SystemColors.Highlight;
                            }
                        }
                    }
                    else if (this.selectedTab == SelectedTab.CONTINUOUS_SIGNAL)
                    {
                        // Same rule as the demo branch, applied to the continuous tree.
                        if (this.treeViewContinuousSignals.SelectedNode != null)
                        {
                            int lastSlashIndex = -1;
                            string soundWavFinded = String.Empty;
                            if (soundPlayed != String.Empty && soundPlayed != null)
                            {
                                lastSlashIndex = soundPlayed.LastIndexOf("/");
                                soundWavFinded = lastSlashIndex != -1 ? soundPlayed.Substring(lastSlashIndex + 1) : soundWavFinded;
                            }

                            if (this.treeViewContinuousSignals.SelectedNode.Text.Replace("\r", String.Empty) != soundWavFinded.Replace("\\ ", " "))
                            {
                                if (!NodeIsParent(node))
                                {
                                    this.treeViewContinuousSignals.SelectedNode.ForeColor = this.treeViewContinuousSignals.SelectedNode.Text.Contains(".wav") ? Colors.BLUE_LIGHT_GENERAL : Color.Black;
                                }
                            }
                            else
                            {
                                this.treeViewContinuousSignals.SelectedNode.BackColor = System.Drawing.SystemColors.Highlight;
                            }
                        }
                    }
                }

                // An exception in this second phase skips the rest of the phase silently. Any
                // coloring already done in the first phase stays.
                try
                {
                    // The node returned here, when it differs from node, has its highlight removed
                    // and its normal text color restored.
                    TreeNode tmpNode = GetTreeNodeSelected();
                    if (tmpNode != null && tmpNode != node)
                    {
                        tmpNode.BackColor = Color.Transparent;

                        if (tmpNode.Text.Contains(".wav"))
                        {
                            // Color rule for a WAV node: the playing node while isPlay is true
                            // gets orange. Otherwise it gets pink when it was added (as a node in
                            // listTreeNodeAdded, or as parent path plus node path in
                            // listAllAddedFiles), and light blue in all other cases.
                            if (tmpNode != selectedNodePlayed || !isPlay)
                            {
                                string tmpParent = GetPathParentTreeView(tmpNode);
                                string tmpPathNode = GetNodeFullPath(tmpNode);

                                if (listTreeNodeAdded.Contains(tmpNode) || listAllAddedFiles.Contains(tmpParent + tmpPathNode))
                                    tmpNode.ForeColor = Color.DeepPink;
                                else
                                    tmpNode.ForeColor = Colors.BLUE_LIGHT_GENERAL;
                            }
                            else
                            {
                                tmpNode.ForeColor = Colors.ORANGE_GENERAL;
                            }
                        }
                        else
                        {
                            tmpNode.ForeColor = Color.Black;
                        }
                    }

                    // selectedNode is set before the play button images below, because they
                    // compare it with selectedNodePlayed.
                    selectedNode = node;
                    SetCurrentSelectedDirectoryPath(node.FullPath);

                    // Only the action group of the current tab is enabled. On any other tab, both
                    // groups are disabled.
                    gbActionContinuousSignal.Enabled = (this.selectedTab == SelectedTab.CONTINUOUS_SIGNAL);
                    gbActionDemoSignal.Enabled = (this.selectedTab == SelectedTab.DEMO_SIGNAL);

                    if (node.Text.Contains(".wav"))
                    {
                        // Builds the sound path on the box from the node path. Backslashes become
                        // "/" before spaces are escaped, because the other order would turn the
                        // escape backslashes into slashes. For example, on the demo tab
                        // "Leaks\Valve 1.wav" becomes "/home/pi/GARRALIA/wav/GARRALIA\ 8\
                        // Pillars/Leaks/Valve\ 1.wav".
                        this.CurrentSelectedSoundPath = ((this.selectedTab == SelectedTab.CONTINUOUS_SIGNAL ? "/home/pi/GARRALIA/wav/" : "/home/pi/GARRALIA/wav/GARRALIA 8 Pillars/") + node.FullPath).Replace("\\", "/").Replace(" ", "\\ ").Replace("\r", String.Empty);

                        if (this.selectedTab == SelectedTab.DEMO_SIGNAL)
                        {
                            // The play button shows the stop icon when the selected node is the
                            // one currently playing.
                            btnPlaySoundDemo.Image = (selectedNodePlayed != null && selectedNodePlayed == selectedNode) ? Properties.Resources.icoStop : Properties.Resources.icoPlay_64;
                            // Play stays disabled while the firmware update flag or the WAV copy
                            // flag is set. CopyWavDirectoryAndFiles clears the copy flags in its
                            // finally block.
                            btnPlaySoundDemo.Enabled = !(updateForm != null && updateForm.p_waitUpdateFirmware) && !waitCopyWavFiles;
                            btnZoomSignalDemo.Enabled = true;
                            gbDescriptionWavDemoSignals.Visible = true;
                        }
                        else if (this.selectedTab == SelectedTab.CONTINUOUS_SIGNAL)
                        {
                            btnPlaySoundContinuous.Image = (selectedNodePlayed != null && selectedNodePlayed == selectedNode) ? Properties.Resources.icoStop : Properties.Resources.icoPlay_64;
                            btnPlaySoundContinuous.Enabled = !(updateForm != null && updateForm.p_waitUpdateFirmware) && !waitCopyWavFiles;
                            btnZoomSignalContinuous.Enabled = true;
                            gbDescriptionWavContinuousSignals.Visible = true;
                        }

                        // ChangeSelectedNode is called only for WAV nodes. Selecting a folder
                        // skips it.
                        ChangeSelectedNode(node);
                    }
                    else
                    {
                        // Selecting a folder while nothing plays disables play. While a sound is
                        // playing, the button is left as it is.
                        if (!isPlay)
                        {
                            if (this.selectedTab == SelectedTab.DEMO_SIGNAL)
                            {
                                this.btnPlaySoundDemo.Enabled = false;
                            }
                            else if (this.selectedTab == SelectedTab.CONTINUOUS_SIGNAL)
                            {
                                this.btnPlaySoundContinuous.Enabled = false;
                            }
                        }                                                      
                    }
                    // Delete button visibility is refreshed after every selection, whether a file
                    // or a folder was chosen.
                    VisibleDeleteButtons();
                }
                catch (Exception) { }
            }
            catch (Exception) { }
        }


        /// <summary>
        /// Method who permits you to select sound with keyboard or click
        /// </summary>
        /// <param name="item"></param>
        private void SelectSound(Object item = null, int index = -1)
        {
            // The item argument is overwritten, so only index matters, and -1 means the first
            // sound. An index at or past the item count throws, and no handler here catches it.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { SelectSound(item, index); }));
            }
            else
            {
                if (this.listBoxSoundWav.Items.Count > 0)
                {
                    item = this.listBoxSoundWav.Items[index == -1 ? 0 : index];
                    SelectInFile(item);//update informations of selected wav file into gbSelectedWavDescription  
                    this.Refresh();
                }
                else
                {
                    // With no sounds, the signal image, both description panels, the
                    // add-description button and the output label are reset to empty values.
                    this.picSignalPillars.Image = Properties.Resources.NoImage;
                    ClearGbDescriptionWav(gbDescriptionWavPillars);
                    this.btnAddDescription.Visible = false;
                    this.lblOutputPillars.Text = "-";
                    ClearGbDescriptionWav(gbInfosFileWavPillars);
                }
            }
        }


        /// <summary>
        /// Switches to another pillar only when no update form exists, or when it is neither
        /// copying WAV files nor updating firmware. Otherwise it just disables play and zoom.
        /// </summary>
        private void ModifyCurrentPillars(Button btnPillar)
        {
            if (updateForm == null || (updateForm != null && !updateForm.p_waitCopyWavFiles && !updateForm.p_waitUpdateFirmware))
            {
                this.btnPlaySoundPillars.SetEnability(true);
                this.btnZoomSignalPillars.SetEnability(true);

                SelectPillar(btnPillar);
                // The scenario list is checked as it stands after SelectPillar. When it is not
                // empty, the first scenario and its first sound are selected by default.
                if (this.listBoxScenarios.Items.Count > 0)
                {
                    this.listBoxScenarios.ForeColor = Colors.BLUE_LIGHT_GENERAL;
                    this.listBoxSoundWav.ForeColor = Colors.BLUE_LIGHT_GENERAL;

                    object obj = this.listBoxScenarios.Items[0];
                    SelectDirectoryInPillar(obj);
                    // SelectSound ignores the scenario object passed here and selects sound index
                    // 0.
                    SelectSound(obj);
                }
                else
                {
                    ClearGbDescriptionWav(gbDescriptionWavPillars);
                    ClearGbDescriptionWav(gbInfosFileWavPillars);
                    picSignalPillars.Image = Properties.Resources.NoImage;
                    lblOutputPillars.Text = "-";
                }
            }
            else
            {
                this.btnPlaySoundPillars.SetEnability(false);
                this.btnZoomSignalPillars.SetEnability(false);
            }
        }

        /// <summary>
        /// Runs a depth-first search over the children of treeN, in order, for the first node whose
        /// FullPath contains ".wav". treeN itself is never tested. The field findWav stops every
        /// level of the recursion, so callers must set it to false first. For example, under root
        /// "Leaks" with children "Scen1" (holding "a.wav") and then "b.wav", the result is "a.wav".
        /// </summary>
        private void FindFirstNode(ref TreeNode nodeOut, TreeNode treeN)
        {
            for (int i = 0; i < treeN.Nodes.Count && !findWav; i++)
            {
                if (treeN.Nodes[i].FullPath.Contains(".wav"))
                {
                    nodeOut = treeN.Nodes[i];
                    // The break ends this level. The !findWav condition in the loop ends every
                    // outer level once control returns.
                    findWav = true;
                    break;
                }

                FindFirstNode(ref nodeOut, treeN.Nodes[i]);
            }
        }

        /// <summary>
        /// Method who allow to display information about wav file selected per default
        /// </summary>
        /// <param name="treeView"></param>
        private void DisplayFirstInformationOfTreeview(TreeView treeView)
        {            
            // Uses the same guard as ModifyCurrentPillars: nothing happens while WAV files are
            // being copied or firmware is being updated.
            if ((updateForm != null && !updateForm.p_waitCopyWavFiles && !updateForm.p_waitUpdateFirmware) || updateForm == null)
            {
                // The search runs when nothing is selected, or when the selected node's Name (not
                // its Text) lacks ".wav". A selected WAV node is only recolored, in the else
                // branch.
                if ((treeView.Nodes.Count > 0 && treeView.SelectedNode == null)
                || (treeView.Nodes.Count > 0 && treeView.SelectedNode != null && !treeView.SelectedNode.Name.Contains(".wav")))
                {
                    TreeNode tmpNode = null;
                    findWav = false;
                    if (treeView.SelectedNode == null || (treeView.SelectedNode != null && !treeView.SelectedNode.Name.Contains(".wav"))) //I'm looking for the wav first file
                        FindFirstNode(ref tmpNode, treeView.Nodes[0]);
                    else //take the current file selected
                        tmpNode = treeView.SelectedNode;

                    if (tmpNode != null)
                    {
                        // Passing false selects and highlights the node in code, as the automatic
                        // path in ModifyNodeSelected does.
                        ModifyNodeSelected(tmpNode, false);

                        // findWav is reset so the next FindFirstNode call starts searching again.
                        findWav = false;
                    }
                }
                else if (treeView.SelectedNode != null) //add a color to current file selected
                {
                    treeView.SelectedNode.BackColor = System.Drawing.SystemColors.Highlight;
                    treeView.SelectedNode.ForeColor = Color.White;
                }
            }
        }


        /// <summary>
        /// Method to modify the current selected path depending on the selected tab
        /// </summary>
        private void EditCurrentSelectedPath()
        {
            // Only the pillar tab builds its paths here. The tree tabs set theirs in
            // ModifyNodeSelected, so their cases do nothing.
            switch (this.selectedTab)
            {
                case SelectedTab.DEMO_SIGNAL:
                case SelectedTab.CONTINUOUS_SIGNAL:
                    break;
                case SelectedTab.PILLAR:
                    // For example, pillar name "P", scenario "Scen 1" and sound "a b.wav" give
                    // ".../GARRALIA\ 8\ Pillars/P/Scen\ 1/" and then ".../Scen\ 1/a\ b.wav".
                    this.CurrentSelectedDirectoryPath = ("/home/pi/GARRALIA/wav/GARRALIA 8 Pillars/" + pillarSelected.GetNamePillar() + "/" + listBoxScenarios.GetItemText(listBoxScenarios.SelectedItem) + "/").Replace(" ", "\\ ");                    
                    // The sound path reuses the already escaped directory path and adds the
                    // escaped sound name.
                    this.CurrentSelectedSoundPath = this.CurrentSelectedDirectoryPath + (this.listBoxSoundWav.GetItemText(this.listBoxSoundWav.SelectedItem)).Replace(" ", "\\ ");                    
                    break;
            }
        }


        /// <summary>
        /// Method who allow you to change the content in wav description
        /// </summary>
        /// <param name="selectedItem"></param>
        private void SelectInFile(Object selectedItem, bool selectedAuto = false)
        {
            // Selects a sound in the pillar list and refreshes the paths, the play icon, the
            // description and the action panels. "EMPTY" and a null selection change nothing.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { SelectInFile(selectedItem, selectedAuto); }));
            }
            else
            {
                listBoxSoundWav.SelectedItem = selectedItem;
                try
                {
                    //if the selected item of listbox sound is different of null, so update informations of selected wav file into gbSelectedWavDescription
                    if (listBoxSoundWav.SelectedItem != null && listBoxSoundWav.GetItemText(listBoxSoundWav.SelectedItem) != "EMPTY")
                    {
                        // Only an automatic selection marks the pillar element as a file.
                        // Otherwise elementSelectedPillars keeps its value.
                        if (selectedAuto)
                            this.elementSelectedPillars = DirectoryOrFile.FILE;

                        // The paths must be rebuilt first, because the soundPlayed comparison
                        // below reads CurrentSelectedSoundPath.
                        EditCurrentSelectedPath();

                        string soundName = listBoxSoundWav.GetItemText(listBoxSoundWav.SelectedItem);
                        // The played label is taken to end with "- name", and the text after the
                        // last "- " is compared with the sound. For example, "Leaks - a.wav" gives
                        // "a.wav". A label without "- " makes LastIndexOf return -1, so the
                        // comparison starts at the second character.
                        if(this.lblSoundPlayedPillars.Visible && this.lblSoundPlayedPillars.Text != "-"
                            && soundName == this.lblSoundPlayedPillars.Text.Substring(this.lblSoundPlayedPillars.Text.LastIndexOf("- ") + 2))
                            btnPlaySoundPillars.Image = Properties.Resources.icoStop;
                        else
                            btnPlaySoundPillars.Image = Properties.Resources.icoPlay_64;

                        // Even when the label check chose play, a match between the current path
                        // and the playing path switches the icon to stop.
                        if(isPlay && CurrentSelectedSoundPath == soundPlayed)
                            btnPlaySoundPillars.Image = Properties.Resources.icoStop;

                        // The key has the form "Pillar/Scenario/sound", for example "Leaks/Scen
                        // 1/a.wav", without shell escaping.
                        string select = this.pillarSelected.GetNamePillar() + "/" + this.listBoxScenarios.GetItemText(this.listBoxScenarios.SelectedItem) + "/" + soundName;
                        if (this.listBoxSoundWav.GetItemText(this.listBoxSoundWav.SelectedItem) != String.Empty)
                        {
                            //loop to find the chosen file, then display description of sound
                            ListWavFilesFormPlayWav(select, soundName);
                        }

                        VisiblePropertiesSound(true);
                        // The action panel is shown only when the list has a selected index.
                        VisiblePnlActionsPillars(listBoxSoundWav.SelectedIndex > -1);
                        GetDescriptionSoundFilePillars();
                        VisibleDeleteButtons();
                    }
                }
                catch (Exception) { }
            }
        }


        /// <summary>
        /// Method to init all checked checkbox
        /// </summary>
        private void InitCheckBox()
        {
            // Checks all nine repeat, contact and airborne boxes on the three tabs, and resets
            // totalPiezo.
            this.cbRepeatLoop.Checked = true;
            this.cbRepeatDemo.Checked = true;
            this.cbRepeatContinuous.Checked = true;

            this.cbContactInteractive.Checked = true;
            this.cbContactContinuous.Checked = true;
            this.cbContactDemo.Checked = true;

            this.cbAirborneInteractive.Checked = true;
            this.cbAirborneContinuous.Checked = true;
            this.cbAirborneDemo.Checked = true;

            this.totalPiezo = 51;
        }

        /// <summary>
        /// Creates a folder on the box through a shell command, so spaces are escaped as "\ ". A
        /// reply containing "mkdir:" without "File exists" counts as a failure. Then the first path
        /// segment is created and the text after the first slash goes to a new call, below that
        /// segment. The recursion ends when nothing is left after a slash.
        /// </summary>
        private void CreateDirectoryInRAPsodyBox(String pathDirectory, String directoryRoot = "/home/pi/GARRALIA/wav/")
        {
            int indexFirstSlash = -1;
            string reply = String.Empty;

            // Worked example: pathDirectory "Leaks/Scen 1" first tries ".../wav/Leaks/Scen\ 1". If
            // that fails, the code creates ".../wav/Leaks", moves the root to ".../wav/Leaks/" and
            // recurses with "Scen 1". directoryRoot collects segments that are already escaped,
            // while pathDirectory stays unescaped until it is used.
            reply = m_rapsodyBoxSSHCommunication.CreateDirectoryInRAPsodyBox(directoryRoot + pathDirectory.Replace(" ", "\\ "));

            Utils.LogMessage("Creation directory in RAPsodyBox : " + reply, GARRALIA.SharedClasses.Enums.LogLevel.VERBOSE);
            if (reply.Contains("mkdir:") && !reply.Contains("File exists"))
            {
                indexFirstSlash = pathDirectory.IndexOf("/");
                if (indexFirstSlash != -1)
                {
                    // The replies of this mkdir and of the one in the else branch are not checked.
                    m_rapsodyBoxSSHCommunication.CreateDirectoryInRAPsodyBox(directoryRoot + pathDirectory.Substring(0, indexFirstSlash).Replace(" ", "\\ "));
                    directoryRoot += pathDirectory.Substring(0, indexFirstSlash).Replace(" ", "\\ ") + "/";
                    pathDirectory = pathDirectory.Substring(indexFirstSlash + 1);
                    // A trailing slash, as in "Leaks/", leaves an empty rest, which ends the
                    // recursion without another call.
                    if (pathDirectory != String.Empty)
                        CreateDirectoryInRAPsodyBox(pathDirectory, directoryRoot);
                }
                else if (pathDirectory != String.Empty)
                {
                    m_rapsodyBoxSSHCommunication.CreateDirectoryInRAPsodyBox(directoryRoot + pathDirectory.Replace(" ", "\\ "));
                }
            }
        }

        /// <summary>
        /// Method for copying Wav files and Scenarios folders
        /// </summary>
        private void CopyWavDirectoryAndFiles()
        {
            // Once every folder has been attempted, the progress bar is moved to this value,
            // before the file upload resets its range.
            var totalProgressBar = 40;

            try
            {
                UpdateStatus("Creation of folders in the RAPsodyBox if it does not exist.");

                string pathRoot = General.GetResourcesFolder(Utils.APP_NAME);

                // An empty WAV_FILE skips folder creation, the upload and the version log, but the
                // finally block still runs.
                if (WAV_FILE != String.Empty)
                {
                    // Every subfolder at any depth gets its own create call. Missing parents are
                    // handled by the step-by-step fallback in CreateDirectoryInRAPsodyBox.
                    List<String> listAllDirectory = Directory.GetDirectories(pathRoot + "\\" + WAV_FILE, "*", SearchOption.AllDirectories).ToList<string>();

                    try
                    {
                        foreach (String itemPath in listAllDirectory)
                        {
                            try
                            {
                                String pathToCreate = String.Empty;
                                // Keeps only the part after the WAV_FILE folder. For example,
                                // "C:\Res\Wav\Leaks\Scen" becomes "Wav\Leaks\Scen" and then
                                // "Leaks\Scen". If WAV_FILE plus a separator is not found,
                                // pathToCreate stays empty and the folder is skipped.
                                int indexOfBn = itemPath.IndexOf(WAV_FILE + Path.DirectorySeparatorChar);
                                if (indexOfBn != -1)
                                {
                                    pathToCreate = itemPath.Substring(indexOfBn);
                                    indexOfBn = pathToCreate.IndexOf(Path.DirectorySeparatorChar);

                                    if (indexOfBn != -1)
                                        pathToCreate = pathToCreate.Substring(indexOfBn + 1);
                                }

                                if (pathToCreate != String.Empty)
                                {
                                    // The relative path is turned into "/" form. Spaces are
                                    // escaped later, inside CreateDirectoryInRAPsodyBox.
                                    CreateDirectoryInRAPsodyBox(pathToCreate.Replace("\\ ", " ").Replace("\\", "/"));
                                }
                            }
                            catch (Exception) { }
                        }

                        //Display Progress Bar
                        UpdateProgressBar(totalProgressBar);
                    }
                    catch (Exception) { }

                    //Copy Folders
                    CopyWavFilesWindowsToLinux();

                    // Failures for single folders and files are swallowed in the inner handlers,
                    // so only exceptions that escape them, such as a failed SFTP connection, lead
                    // to the unchecked icon.
                    InitTextBoxAndIcon(updateWavFiles, STATUS_ICON.CHECKED);                    
                    // Only a finished copy records the new version, so a failed one is offered again.
                    RunCommand("echo version: " + versionWAVFilesInFolder + " > /home/pi/GARRALIA/RAPsodyBoxVersionWAVFiles.log", true, true, 500);
                }
            }
            catch (Exception) 
            {
                InitTextBoxAndIcon(updateWavFiles, STATUS_ICON.UNCHECKED);
            }
            finally
            {
                // This finally block runs even when the copy threw or WAV_FILE is empty. So the
                // wait flags are always cleared, which lets the play buttons enable again.
                // The play buttons and pillar selection check these flags. Leaving either set
                // would keep them disabled.
                if (updateForm != null)
                    updateForm.p_waitCopyWavFiles = false;
                UpdateProgressBar(100);
                waitCopyWavFiles = false;
            }
        }

        /// <summary>
        /// Method to copy all wav files from windows to Linux
        /// </summary>
        private void CopyWavFilesWindowsToLinux()
        {            
            // fileCopied counts only successful uploads. The finally block compares it with the
            // file total to decide whether to report completion.
            int fileCopied = 0;
            List<string> allFilesInDirectory = new List<string>();

            try
            {
                UpdateStatus("The copy of the WAV files will be launched please wait until the end of the download.");

                //Get all files in the directory
                allFilesInDirectory = Directory.GetFiles(General.GetResourcesFolder(Utils.APP_NAME) + "\\" + WAV_FILE, "*.*", SearchOption.AllDirectories).Where(s => s.EndsWith(".wav")).ToList();

                // The progress bar is set up with the file count, and UpdateProgressBar is then
                // given the running count of copied files.
                SetupProgressBar(0, 0, allFilesInDirectory.Count);

                //get user informations
                string userName = GARRALIA.SharedClasses.Helpers.Utils.GetDeviceUser(GARRALIA.SharedClasses.Enums.DeviceFamilyType.RAPsodyBox);
                // The user name and password come from the shared helpers for the RAPsodyBox
                // device family, and the connection goes to the address in Utils.
                string password = GARRALIA.SharedClasses.Helpers.Utils.GetDevicePwd(GARRALIA.SharedClasses.Enums.DeviceFamilyType.RAPsodyBox);
                using (Renci.SshNet.SftpClient sftpClient = new Renci.SshNet.SftpClient(Utils.RAPSODYBOX_IP_ADDRESS, userName, password))
                {
                    // A failed Connect throws. The outer catch reports it and rethrows, so the
                    // caller marks the update as unchecked.
                    sftpClient.Connect();
                    if (sftpClient.IsConnected)
                    {
                        String pathRoot = "/home/pi/GARRALIA/wav/";

                        //Update Progress bar value
                        UpdateProgressBar(fileCopied);

                        //My loop for loop for save all files in RAPsodyBox
                        foreach (string currentFilePath in allFilesInDirectory)
                        {
                            //Update Progress bar value
                            UpdateProgressBar(fileCopied);

                            //Get the new linux path where the file can be store
                            string remoteDirectory = currentFilePath;
                            // Turns the local path into the remote folder. For example,
                            // "C:\Res\Wav\Leaks\a b.wav" with WAV_FILE "Wav" becomes "Leaks\a
                            // b.wav", then "Leaks/a\ b.wav", then "Leaks". Prefixed with pathRoot,
                            // that gives "/home/pi/GARRALIA/wav/Leaks".
                            int indexOfBn = remoteDirectory.IndexOf(WAV_FILE + Path.DirectorySeparatorChar);
                            // A failure on one file is swallowed here. That file is not counted,
                            // and the loop moves on to the next one.
                            try
                            {
                                if (indexOfBn != -1)
                                {
                                    remoteDirectory = remoteDirectory.Substring(indexOfBn);
                                    indexOfBn = remoteDirectory.IndexOf(Path.DirectorySeparatorChar);

                                    if (indexOfBn != -1)
                                        remoteDirectory = remoteDirectory.Substring(indexOfBn + 1);
                                    //Replace windows special characters by Linux characters
                                    // " " ==>> \\ 
                                    // \ ==>> /
                                    remoteDirectory = remoteDirectory.Replace("\\", "/").Replace(" ", "\\ ");
                                    indexOfBn = remoteDirectory.LastIndexOf("/");
                                    if (indexOfBn != -1)
                                        remoteDirectory = remoteDirectory.Substring(0, indexOfBn);
                                }

                                //Get the complete path to save file
                                remoteDirectory = pathRoot + remoteDirectory;

                                //Replace linux special characters by Windows characters
                                // \\ ==>> " "
                                remoteDirectory = remoteDirectory.Replace("\r", String.Empty).Replace("\\ ", " ");

                                //Copy current file to linux of RAPsodyBox with ssh
                                using (FileStream fileStream = new FileStream(currentFilePath, FileMode.Open))
                                {
                                    if (fileStream != null)
                                    {
                                        // The remote folder must already exist, which the folder
                                        // creation step in CopyWavDirectoryAndFiles ensures before
                                        // this runs. The file keeps its local name.
                                        sftpClient.UploadFile(fileStream, remoteDirectory + "/" + new FileInfo(currentFilePath.Replace("\r", String.Empty)).Name);
                                    }

                                    fileStream.Close();
                                }
                                // Counted after the upload, so only copied files count.
                                fileCopied++;

                                // For example, 3 of 8 files give 0.375, and the int cast truncates
                                // that to 37%.
                                double progressPercent = ((double)fileCopied / allFilesInDirectory.Count);
                                int percentage = (int)(progressPercent * 100);
                                UpdateStatus(percentage + "% copy file : " + currentFilePath);
                            }
                            catch (Exception) { }
                        }

                        // Only the connected branch disconnects explicitly. The using block
                        // disposes the client on every path.
                        sftpClient.Disconnect();
                        sftpClient.Dispose();
                    }
                    else
                    {
                        UpdateStatus("An error occurred at the connection.");
                    }
                }
            }
            catch (Exception ex)
            {
                // Passed on, so that the caller marks the WAV update as failed.
                UpdateStatus("An error occurred at the copy of the WAV files: " + ex.Message);
                throw;
            }
            finally
            {
                // With zero files, or when listing the files threw before any were found, 0 equals
                // 0, so the completion message is shown in those cases too.
                if (fileCopied == allFilesInDirectory.Count)
                    UpdateStatus("Update WAV files in device complete.");
                if (updateForm != null)
                    updateForm.SetVisibleProgressBar(false);

                // Restores a 0 to 100 range for the UpdateProgressBar(100) call in
                // CopyWavDirectoryAndFiles.
                SetupProgressBar(0, 0, 100);
            }


        }

        /// <summary>
        /// Method to remove all Bluetooth
        /// </summary>
        private void RemoveBluetoothInModeUSB()
        {
            // Does anything only in USB mode. In other modes the flag, the button and the message
            // are left unchanged.
            if (mode == Mode.USB)
            {
                // Opens the Bluetooth control tool through RunCommand, and the lines after it send
                // remove commands.
                RunCommand("sudo bluetoothctl", true);
                RunCommand("sudo bluetoothctl", true);

                // Sends the remove request twice, once with the asterisk quoted and once without.
                RunCommand("remove \"*\" ", true);
                RunCommand("remove *", true);

                // Clears the flag and hides the button, so the action is not offered again.
                removeBluetooth = false;
                this.btnRemoveBluetooth.Visible = false;
                ShowMessageBoxOK("The problem has been solved. You can pair your device with your PC.", "Resolution of the Bluetooth communication problem.", false);
            }
        }
    }
}
