/*
 * Drives the program against the folder of StandInBox to check editing: adding and deleting
 * folders, refusing an empty name, copying chosen files, and saving and reading back sound
 * descriptions. Each test checks both the form and the disk, where a box path such as
 * /home/pi/GARRALIA/wav/Continuous lies below StandInBox.Folder, and the record files
 * RAPsodyBoxAddedDirectories.txt and RAPsodyBoxAddedFiles.txt. Tests that change the folder, the
 * records or the description file put them back in finally blocks, so the next test finds them as
 * before. The two helpers at the end start the program, connect and select the folder or sound
 * that the tests work on.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DrariRel.Tests
{
    public class EditingTests
    {
        /// <summary>
        /// The names in the Continuous folder of the continuous tree.
        /// </summary>
        private static string[] ContinuousFolder(FormDriver driver)
        {
            // Reads on the UI thread the names under the top node called Continuous; Trim makes
            // the comparisons ignore spaces around node texts.
            return driver.Get(() => driver.Control<TreeView>("treeViewContinuousSignals").Nodes.Cast<TreeNode>()
                .Where(folder => folder.Text == "Continuous").SelectMany(folder => folder.Nodes.Cast<TreeNode>()).Select(node => node.Text.Trim()).ToArray());
        }

        [Fact]
        public void FolderAddedOnTheBoxIsRecordedShownAndThenDeleted()
        {
            // The disk path of the folder the test adds; finally deletes it when a failed step
            // left it behind.
            string folder = StandInBox.Folder + "wav/Continuous/Added folder";
            using (FormDriver driver = StartOnTheContinuousFolder())
            {
                try
                {

                    driver.Click("btnAddDirectory_Continuous");
                    Form dialog = Dialogs.WaitFor("Add a folder in the RAPsodyBox");
                    // Invoke waits for the UI thread, so the name is set before the click below is
                    // posted.
                    dialog.Invoke(new System.Action(() => dialog.Controls.Find("txtName", true).Single().Text = "Added folder"));
                    Dialogs.Click(dialog, "Add folder");

                    // Dialogs.Click only posts the click, so the result is awaited on disk instead
                    // of checked at once.
                    FormDriver.WaitFor(() => Directory.Exists(folder), 10000, "the folder on the box");
                    // The box path goes into the record of added folders; the delete below must
                    // take it out again.
                    Assert.Contains("/home/pi/GARRALIA/wav/Continuous/Added folder", File.ReadAllText(StandInBox.Folder + "RAPsodyBoxAddedDirectories.txt"));
                    Dialogs.Close(dialog);
                    Assert.Contains("Added folder", ContinuousFolder(driver));

                    // Selecting the new node makes it the target of btnDeleteContinuous.
                    driver.ClickNode("treeViewContinuousSignals", "Continuous/Added folder");
                    driver.Click("btnDeleteContinuous");

                    // Deletion is awaited on disk and in the tree separately, as either may come
                    // later than the other.
                    FormDriver.WaitFor(() => !Directory.Exists(folder), 10000, "the folder deleted on the box");
                    FormDriver.WaitFor(() => !ContinuousFolder(driver).Contains("Added folder"), 10000, "the folder gone from the tree");
                    Assert.DoesNotContain("Added folder", File.ReadAllText(StandInBox.Folder + "RAPsodyBoxAddedDirectories.txt"));
                }
                finally
                {
                    if (Directory.Exists(folder)) Directory.Delete(folder, true);
                }
            }
        }
    

        [Fact]
        public void FolderAddedOnAPillarWithoutScenariosGoesIntoThePillar()
        {
            // Door seal is moved out so the Tightness pillar has no scenario folders for this
            // test, and moved back in finally.
            string pillar = StandInBox.Folder + "wav/GARRALIA 8 Pillars/Tightness/";
            // created[0] is inside the pillar, where the folder must go; created[1] is one level
            // up. Waiting for either lets the assertion below tell which happened.
            string[] created = { pillar + "New scenario", StandInBox.Folder + "wav/GARRALIA 8 Pillars/New scenario" };
            Directory.Move(pillar + "Door seal", StandInBox.Folder + "Door seal");
            try
            {
                using (FormDriver driver = FormDriver.StartProgram())
                {
                    driver.Connect();
                    driver.Click("btnTightnessPillar");
                    // A path ending in /Tightness/ shows the program selected the empty pillar
                    // itself.
                    FormDriver.WaitFor(() => driver.Field<string>("CurrentSelectedDirectoryPath").EndsWith("/Tightness/"), 10000, "the empty pillar");

                    driver.Click("btnAddDirectory_pillar");
                    Form dialog = Dialogs.WaitFor("Add a folder in the RAPsodyBox");
                    dialog.Invoke(new System.Action(() => dialog.Controls.Find("txtName", true).Single().Text = "New scenario"));
                    Dialogs.Click(dialog, "Add folder");

                    FormDriver.WaitFor(() => created.Any(Directory.Exists), 10000, "the folder on the box");
                    Dialogs.Close(dialog);
                    Assert.True(Directory.Exists(created[0]));
                }
            }
            finally
            {
                // Both possible folders are removed, Door seal goes back and the folder record is
                // emptied, as the add wrote to it.
                foreach (string folder in created.Where(Directory.Exists))
                {
                    Directory.Delete(folder, true);
                }
                Directory.Move(StandInBox.Folder + "Door seal", pillar + "Door seal");
                File.WriteAllText(StandInBox.Folder + "RAPsodyBoxAddedDirectories.txt", string.Empty);
            }
        }

        [Fact]
        public void EmptyFolderNameIsAnsweredByTheMessageAndCreatesNothing()
        {
            using (FormDriver driver = StartOnTheContinuousFolder())
            {
                // Taken before the click, to prove afterwards that nothing was created.
                string[] before = Directory.GetFileSystemEntries(StandInBox.Folder + "wav/Continuous");

                driver.Click("btnAddDirectory_Continuous");
                Form dialog = Dialogs.WaitFor("Add a folder in the RAPsodyBox");
                // No name is typed, so the field is empty when Add folder is clicked.
                Dialogs.Click(dialog, "Add folder");

                // The empty name is expected to be answered by the already-exists message, with no
                // change on disk or in the record.
                FormDriver.WaitFor(() => Dialogs.Find("directory already exists!") != null, 10000, "the message");
                Dialogs.Close(dialog);
                Assert.Equal(before, Directory.GetFileSystemEntries(StandInBox.Folder + "wav/Continuous"));
                Assert.Equal(string.Empty, File.ReadAllText(StandInBox.Folder + "RAPsodyBoxAddedDirectories.txt").Trim());
            }
        }

        [Fact]
        public void FilesChosenAreCopiedToTheBoxRecordedAndShown()
        {
            string source = Path.Combine(TestEnvironment.PublicFolder, "New sound.wav");
            string copied = StandInBox.Folder + "wav/Continuous/New sound.wav";
            // The chosen file is a copy of a sound already on the box, so the copy can be compared
            // byte for byte.
            File.Copy(StandInBox.Folder + "wav/Continuous/ContinuousNoise.wav", source, true);
            using (FormDriver driver = StartOnTheContinuousFolder())
            {
                try
                {

                    driver.Click("btnAddFile_Continuous");
                    Form dialog = Dialogs.WaitFor("Add files in the RAPsodyBox");
                    Dialogs.Click(dialog, "Add files");
                    // Waits for the file dialog opened by Add files, types the source path and
                    // clicks Open.
                    Dialogs.ChooseFile(source);

                    FormDriver.WaitFor(() => Dialogs.Find("The copy of the files is finished") != null, 20000, "the end of the copy");
                    Assert.Equal(File.ReadAllBytes(source), File.ReadAllBytes(copied));
                    Assert.Contains("/home/pi/GARRALIA/wav/Continuous/New sound.wav", File.ReadAllText(StandInBox.Folder + "RAPsodyBoxAddedFiles.txt"));
                    Dialogs.Close(dialog);
                    // The tree shows the file only after the dialog is closed, so it is awaited
                    // then.
                    FormDriver.WaitFor(() => ContinuousFolder(driver).Contains("New sound.wav"), 10000, "the file in the tree");
                }
                finally
                {
                    // The copied file and the files record are reset whether or not the asserts
                    // passed.
                    File.Delete(copied);
                    File.WriteAllText(StandInBox.Folder + "RAPsodyBoxAddedFiles.txt", string.Empty);
                }
            }
        }
    

        [Fact]
        public void DescriptionOfASoundWithoutOneIsSavedAndShownAgainAfterARestart()
        {
            // A sound with no description, put in the Passing valve scenario and deleted in
            // finally.
            string sound = StandInBox.Folder + "wav/GARRALIA 8 Pillars/Valves/Passing valve/Undescribed.wav";
            File.Copy(StandInBox.Folder + "wav/Continuous/ContinuousTone.wav", sound, true);
            // fields[i] goes into the text box names[i] below, in the order of the lines of the
            // saved description.
            string[] fields = { "Contact", "Valve, closed", "Hiss", "Passing", "Worn seat" };
            try
            {
                using (FormDriver driver = StartOnTheSound())
                {
                    Assert.Equal("Add description", driver.Get(() => driver.Control<Button>("btnAddDescription").Text));
                    driver.Click("btnAddDescription");
                    Form dialog = Dialogs.WaitFor("Description of Undescribed.wav");
                    string[] names = { "txtSensorType", "txtAssetAndCondition", "txtObservations", "txtInterpretation", "txtCause" };
                    dialog.Invoke(new System.Action(() =>
                    {
                        for (int i = 0; i < names.Length; i++)
                        {
                            dialog.Controls.Find(names[i], true).Single().Text = fields[i];
                        }
                    }));
                    Dialogs.Click(dialog, "Save");
                    FormDriver.WaitFor(() => Dialogs.Find("has been saved") != null, 10000, "the saved description");
                    Dialogs.Close(dialog);
                    // The interpretation label must show the saved value without a restart.
                    Assert.Equal("Passing", driver.Get(() => driver.Control<Label>("lblInterpretationPillars").Text));
                }

                // Read after the first program has closed; the file lies in a folder named after
                // the box's equipment number.
                string saved = File.ReadAllText(Path.Combine(TestEnvironment.ConfigFolder, "RAPsodyBox_270123456", "DescriptionDemo.txt"));
                // Line endings are made \r\n first, so the block compares alike whatever the file
                // used: _begin_ with the box path, five labelled lines, then _end_.
                Assert.Contains("_begin_ /home/pi/GARRALIA/wav/GARRALIA 8 Pillars/Valves/Passing valve/Undescribed.wav\r\n- SENSOR TYPE: Contact\r\n- ASSET AND CONDITION: Valve, closed\r\n- OBSERVATIONS: Hiss\r\n- INTERPRETATION: Passing\r\n- CAUSE: Worn seat\r\n_end_", saved.Replace("\r\n", "\n").Replace("\n", "\r\n"));

                // A second start must read the description back into the labels, the button text
                // and the dialog's fields.
                using (FormDriver driver = StartOnTheSound())
                {
                    Assert.Equal("Worn seat", driver.Get(() => driver.Control<Label>("lblCausePillars").Text));
                    Assert.Equal("Edit description", driver.Get(() => driver.Control<Button>("btnAddDescription").Text));
                    driver.Click("btnAddDescription");
                    Form dialog = Dialogs.WaitFor("Description of Undescribed.wav");
                    // Invoke with a Func returns the text from the UI thread as an object, hence
                    // the cast.
                    Assert.Equal("Valve, closed", (string)dialog.Invoke(new System.Func<string>(() => dialog.Controls.Find("txtAssetAndCondition", true).Single().Text)));
                    Dialogs.Close(dialog);
                }
            }
            finally
            {
                File.Delete(sound);
            }
        }

        [Fact]
        public void DescriptionWithAFieldLeftEmptyStillFillsTheOtherFields()
        {
            string sound = StandInBox.Folder + "wav/GARRALIA 8 Pillars/Valves/Passing valve/Undescribed.wav";
            string descriptions = Path.Combine(TestEnvironment.ConfigFolder, "RAPsodyBox_270123456", "DescriptionDemo.txt");
            // Kept to be written back in finally; null means no file existed, so it is deleted
            // instead.
            string original = File.Exists(descriptions) ? File.ReadAllText(descriptions) : null;
            File.Copy(StandInBox.Folder + "wav/Continuous/ContinuousTone.wav", sound, true);
            Directory.CreateDirectory(Path.GetDirectoryName(descriptions));
            // The ASSET AND CONDITION line has nothing after its colon; the other fields must
            // still reach their labels.
            File.WriteAllText(descriptions, "DescriptionDemo\r\n_begin_ /home/pi/GARRALIA/wav/GARRALIA 8 Pillars/Valves/Passing valve/Undescribed.wav\r\n" +
                "- SENSOR TYPE: Contact\r\n- ASSET AND CONDITION:\r\n- OBSERVATIONS: Hiss\r\n- INTERPRETATION: Passing\r\n- CAUSE: Worn seat\r\n_end_\r\n");
            try
            {
                using (FormDriver driver = StartOnTheSound())
                {
                    Assert.Equal("Passing", driver.Get(() => driver.Control<Label>("lblInterpretationPillars").Text));
                    Assert.Equal("Worn seat", driver.Get(() => driver.Control<Label>("lblCausePillars").Text));
                }
            }
            finally
            {
                File.Delete(sound);
                if (original != null) File.WriteAllText(descriptions, original); else File.Delete(descriptions);
            }
        }

        /// <summary>
        /// Starts the program in the interactive view, connects and selects the Continuous folder of the continuous tree.
        /// </summary>
        private static FormDriver StartOnTheContinuousFolder()
        {
            // Starts in the interactive view, where the Continuous Signals tab is used.
            FormDriver driver = FormDriver.StartProgram(view: "INTERACTIVE_MODE");
            driver.Connect();
            driver.SelectTab("Continuous Signals");
            // Selecting the top Continuous node makes it the folder that the add buttons work in.
            driver.ClickNode("treeViewContinuousSignals", "Continuous");
            return driver;
        }

        /// <summary>
        /// Starts the program, connects and selects the undescribed sound of the Valves pillar.
        /// </summary>
        private static FormDriver StartOnTheSound()
        {
            FormDriver driver = FormDriver.StartProgram();
            driver.Connect();
            driver.Click("btnValvePillar");
            // Waits until the pillar lists its single scenario before selecting it.
            FormDriver.WaitFor(() => driver.Get(() => driver.Control<ListBox>("listBoxScenarios").Items.Count == 1), 10000, "the scenarios of the pillar");
            driver.Invoke(() => driver.Control<ListBox>("listBoxScenarios").SelectedIndex = 0);
            // Setting SelectedIndex raises no mouse click, so the handler is called directly with
            // a null sender and null event arguments.
            driver.Call("listBoxScenarios_MouseClick", null, null);
            driver.Invoke(() => driver.Control<ListBox>("listBoxSoundWav").SelectedItem = "Undescribed.wav");
            // The same is done for the sound list, so the description controls show
            // Undescribed.wav.
            driver.Call("listBoxSoundWav_MouseClick", null, null);
            return driver;
        }
    }
}
