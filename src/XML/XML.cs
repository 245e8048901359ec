using System;
using System.Collections;
using System.Linq;
using System.Xml;
using System.IO;
using GARRALIA.SharedClasses.Helpers;

namespace DrariRel.XML
{
    /// <summary>
    /// Class to handle stored and restore the current (used) settings of a DAQ configuration.
    /// </summary>
    public class XML
    {
        /// <summary>
        /// Folder of the old layout, with a trailing backslash. The migration code also gets this
        /// folder by cutting m_old_path_license at its last backslash, which gives the same path
        /// without the trailing separator. If one is changed without the other, the folder that is
        /// emptied and the folder that is deleted no longer match.
        /// </summary>
        protected string m_old_path = General.GetAllUsersPublicFolder() + @"\Documents\GARRALIA\GARRALIA RAPsodyBox\";
        protected string m_old_path_license = General.GetAllUsersPublicFolder() + @"\Documents\GARRALIA\GARRALIA RAPsodyBox\license.xml";

        /// <summary>
        /// Default path with filename in the old directory.
        /// </summary>
        protected string m_old_configFileName = General.GetAllUsersPublicFolder() + @"\Documents\GARRALIA\GARRALIA RAPsodyBox\default.xml";

        /// <summary>
        /// Default path with filename to handle settings for DrariRel software.
        /// It may been check if it is existing, or will be created new.
        /// </summary>
        private string m_configFileName = General.GetAllUsersPublicFolder() + @"\Documents\GARRALIA\DrariRel\default.xml";
        private string m_configSettingsFileName = General.GetAllUsersPublicFolder() + @"\Documents\GARRALIA\DrariRel\settings.xml";

        /// <summary>
        /// XML can be provided as a string instead of a file.
        /// </summary>
        private string m_xmlStream = string.Empty;
        
        /// <summary>
        /// Name for the root element in the XML file.
        /// </summary>
        protected string m_rootElement = "DrariRelConfiguration";
        
        /// <summary>
        /// Additional parameter to store in the xml settings file.
        /// </summary>
        protected string m_serialNr = "1234567890";

        /// <summary>
        /// Some notes to the configurations.
        /// </summary>
        protected string m_additionalNote = "Global configuration parameters";

        /// <summary>
        /// Object to handle XML document.
        /// </summary>
        protected XmlDocument m_xmlDoc = new XmlDocument();

        /// <summary>
        /// Constructor for XML class.
        /// Will load default settings parameters.
        /// int the DrariRel these settings are:
        /// path  = ".../Documents/GARRALIA/DrariRel/default.xml"
        /// root  = "DrariRelConfiguration"
        /// xmlns = "none"
        /// </summary>
        public XML()
        {
        }

        /// <summary>
        /// Constructor for XML class.
        /// Will load settings by given file path.
        /// </summary>
        /// <param name="filename">Path and filename.</param>
        public XML(string filename)
        {
            m_configFileName = filename;

            m_additionalNote = "XML Object created to read parameters.";
        }

        /// <summary>
        /// Constructor for XML class.
        /// Will load settings by given file path.
        /// </summary>
        /// <param name="filename">Path and filename.</param>
        public XML(string filename, string root)
        {
            m_configFileName = filename;
            m_rootElement = root;
        }

        /// <summary>
        /// Constructor for XML class.
        /// Will load settings from a stream string.
        /// </summary>
        /// <param name="filename">Path and filename.</param>
        public XML(string filename, string root, string xmlStream)
        {
            // The stream is read only while the file name is null. With a non-null filename,
            // OpenDocument loads the file and ignores xmlStream.
            m_xmlStream = xmlStream;
            m_configFileName = filename;
            m_rootElement = root;
        }

        /// <summary>
        /// Open a document.
        /// </summary>
        public virtual void OpenDocument()
        {
            try
            {
                // With no resolver, external DTDs or entities named in the file are not fetched
                // while loading.
                m_xmlDoc.XmlResolver = null;

                // A null file name makes every load and save in this class use the m_xmlStream
                // string instead of a file.
                if (m_configFileName != null)
                {
                    m_xmlDoc.Load(m_configFileName);
                    Console.WriteLine("Opening XML config file " + m_configFileName);
                }
                else
                {
                    m_xmlDoc.LoadXml(m_xmlStream);
                    Console.WriteLine("Opening XML stream.");
                }
            }
            catch (DirectoryNotFoundException dnfex)
            {
                Console.WriteLine("XML config file " + m_configFileName + "not found, creating new file\n" + dnfex.Message);
                m_xmlDoc = new XmlDocument();
                CreateNewXML();
                return;
            }
            catch (FileNotFoundException fnfex)
            {
                Console.WriteLine("XML config file " + m_configFileName + "not found, creating new file");
                m_xmlDoc = new XmlDocument();
                CreateNewXML();
                return;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Cannot open XML document.\n" + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Take and set a value from an element.
        /// </summary>
        /// <param name="xmlNode">The element where the search will be take a place</param>
        /// <param name="name">The name of the element</param>
        /// <returns>Params in the element.</returns>
        private string ReadInElement(XmlNode xmlNode, string name)
        {
            // Returns the text of the last direct child element named name, or null when there
            // is none. Escapes are read back, so a stored "a&amp;b" comes back as "a&b".
            string s = null;

            try
            {
                foreach (XmlNode node in xmlNode)
                {
                    if (node.NodeType == XmlNodeType.Element && (node.LocalName.Equals(name)))
                    {
                        s = node.InnerText;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error in ReadInElement: " + ex.Message);
                // The rethrow is a plain Exception carrying only the message; the original type
                // and stack are not kept.
                throw new Exception(ex.Message);
            }

            return s;
        }

        /// <summary>
        /// Take and set a value from an element.
        /// </summary>
        /// <param name="xmlNode">The element where the search will be take a place</param>
        /// <param name="name">The name of the element</param>
        /// <returns>Params in the element.</returns>
        private Hashtable ReadSomeInElement(XmlNode xmlNode, string name)
        {
            // Each key is the inner markup of a matching child and each value its plain text, e.g.
            // <Item>a&amp;b</Item> adds "a&amp;b" -> "a&b". Two matching children with the same
            // content make Hashtable.Add throw, and that is rethrown as a plain Exception.
            Hashtable hash = new Hashtable();

            try
            {
                foreach (XmlNode node in xmlNode)
                {
                    if (node.NodeType == XmlNodeType.Element && (node.LocalName.Equals(name)))
                    {
                        hash.Add(node.InnerXml, node.InnerText);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error in ReadInElement: " + ex.Message);
                throw new Exception(ex.Message);
            }

            return hash;
        }

        /// <summary>
        /// Take and set a value from a sub element.
        /// </summary>
        /// <param name="element">The element in which the search will be take a place</param>
        /// <param name="name">The name of the element that we want to read the value</param>
        /// <returns>Params in the sub element.</returns>
        protected string ReadSubElement(string element, string name)
        {
            // Searches only the direct children of the document element; if several sections share
            // a name, the last one wins. With no document element loaded, root is null and the
            // loop throws.
            XmlElement root = m_xmlDoc.DocumentElement;
            string s = null;

            try
            {
                foreach (XmlNode node in root)
                {
                    // Non-element children have names such as "#text" or "#comment", so they
                    // cannot match an element name.
                    if (node.LocalName.Equals(element))
                    {
                        // Returns null both when the section is missing and when the section lacks
                        // the child.
                        s = ReadInElement(node, name);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error in ReadSubElement: " + ex.Message);
                throw new Exception(ex.Message);
            }

            return s;
        }

        /// <summary>
        /// Take and set a value from a sub element.
        /// </summary>
        /// <param name="element">The element in which the search will be take a place</param>
        /// <param name="name">The name of the element that we want to read the value</param>
        /// <returns>Params in the sub element.</returns>
        protected Hashtable ReadSubElements(string element, string name)
        {
            XmlElement root = m_xmlDoc.DocumentElement;
            // Stays null, not an empty table, when no section named element exists. Callers must
            // check for null.
            Hashtable hash = null;

            try
            {
                foreach (XmlNode node in root)
                {
                    if (node.LocalName.Equals(element))
                    {
                        hash = ReadSomeInElement(node, name);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error in ReadSubElement: " + ex.Message);
                throw new Exception(ex.Message);
            }

            return hash;
        }

        /// <summary>
        /// Take and set a value from an element.
        /// </summary>
        /// <param name="element">The element in which the search will be take a place</param>
        /// <returns>Params in the element.</returns>
        protected string ReadElement(string element)
        {
            // Returns the inner markup of the last direct child of the document element named
            // element, or null.
            XmlElement root = m_xmlDoc.DocumentElement;
            string s = null;

            try
            {
                foreach (XmlNode node in root)
                {
                    if (node.LocalName.Equals(element))
                    {
                        s = node.InnerXml;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error in ReadElement: " + ex.Message);
                throw new Exception(ex.Message);
            }

            return s;
        }

        /// <summary>
        /// Take and set a value from an element.
        /// </summary>
        /// <param name="xmlNode">The element where the search will be take a place</param>
        /// <param name="name">The name of the element</param>
        /// <param name="value">The value to insert in the element</param>
        private void WriteInElement(XmlNode xmlNode, string name, string value)
        {
            // Every matching child gets value. A new child is appended only when none matched, so
            // this method never adds a name twice.
            Boolean elementExist = false;

            try
            {
                foreach (XmlNode node in xmlNode)
                {
                    if (node.NodeType == XmlNodeType.Element && (node.LocalName.Equals(name)))
                    {
                        // Stored as text, so "a<b" or a bare "&" is escaped in the file.
                        node.InnerText = value;
                        elementExist = true;
                    }
                }

                if (!elementExist)
                {
                    XmlElement elem = m_xmlDoc.CreateElement(name);
                    elem.InnerText = value;
                    xmlNode.InsertAfter(elem, xmlNode.LastChild);
                }

                // Each write saves the whole document at once, so several writes in a row save the
                // file once per value.
                if (m_configFileName != null)
                {
                    m_xmlDoc.Save(m_configFileName);
                }
                else
                {
                    m_xmlStream = ToString();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error in WriteInElement: " + ex.Message);
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Take and set a value from an element.
        /// </summary>
        /// <param name="elementName">The element where the search will be take a place</param>
        /// <param name="name">The name of the element</param>
        /// <param name="value">The value to insert in the element</param>
        protected void WriteSubElement(string elementName, string name, string value)
        {
            try
            {
                XmlElement root = m_xmlDoc.DocumentElement;
                // SelectSingleNode takes XPath. It returns the root only when the root's name
                // equals m_rootElement; otherwise it returns null and the next call throws.
                // elementName is XPath too, so a "/" or "[" in it selects something other than a
                // plain child name.
                XmlNode node = m_xmlDoc.SelectSingleNode(m_rootElement);

                XmlNode xmlNode = node.SelectSingleNode(elementName);

                // A missing section is appended as the last child of the document element.
                if (xmlNode == null)
                {
                    XmlElement element = m_xmlDoc.CreateElement(elementName);
                    
                    root.InsertAfter(element, root.LastChild);
                }

                // Looked up again so xmlNode refers to the section whether it existed before or
                // was just added.
                xmlNode = node.SelectSingleNode(elementName);
                
                WriteInElement(xmlNode, name, value);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error in WriteSubElement: " + ex.Message);
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Take and set a value from an element.
        /// </summary>
        /// <param name="elementName">The element where the search will be take a place</param>
        /// <param name="value">The value to insert in the element</param>
        protected void WriteElement(string elementName, string value)
        {
            try
            {
                XmlElement root = m_xmlDoc.DocumentElement;
                // node is the document element itself when its name matches m_rootElement.
                XmlNode node = m_xmlDoc.SelectSingleNode(m_rootElement);

                if (node == null)
                {
                    XmlElement element = m_xmlDoc.CreateElement(elementName);

                    node = root.InsertAfter(element, root.LastChild);
                }

                // Replaces every child of the node (the root, or the element just added), all
                // sections included, with value parsed as markup.
                node.InnerXml = value;

                if (m_configFileName != null)
                {
                    m_xmlDoc.Save(m_configFileName);
                }
                else
                {
                    m_xmlStream = ToString();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error in WriteSubElement: " + ex.Message);
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Create a new XML file.
        /// </summary>
        protected virtual void CreateNewXML()
        {
            // Builds a document holding only the declaration and an empty root named
            // m_rootElement. m_xmlDoc must be empty here, because a document takes only one
            // declaration and one root; callers replace it first.
            XmlElement root;
            string outMsg = "new XML header: ";

            try
            {
                XmlDeclaration dec = m_xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
                m_xmlDoc.AppendChild(dec);

                root = m_xmlDoc.CreateElement(m_rootElement);
                m_xmlDoc.AppendChild(root);

                if (m_configFileName != null)
                {
                    if (!Directory.Exists(m_configFileName))
                    {
                        // Save needs the parent folder to exist; CreateDirectory does nothing when
                        // the folder already exists.
                        Directory.CreateDirectory(Path.GetDirectoryName(m_configFileName));
                    }

                    m_xmlDoc.Save(m_configFileName);
                }
                else
                {
                    // In stream mode nothing is written to disk; the new markup is kept in
                    // m_xmlStream.
                    m_xmlStream = ToString();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error in CreateNewXML (" + outMsg + "): " + ex.Message);
                throw new Exception(ex.Message);
            }

            Console.WriteLine(outMsg);
        }

        /// <summary>
        /// Setting null switches this base class to stream mode. A new name does not reload the
        /// document; the next write saves the current document under that name.
        /// </summary>
        public string p_FileName
        {
            get
            {
                return m_configFileName;
            }

            set
            {
                m_configFileName = value;
            }
        }

        public string p_XMLStream
        {
            get
            {
                return m_xmlStream;
            }

            set
            {
                m_xmlStream = value;
            }
        }

        /// <summary>
        /// Writes the XML document to a string.
        /// </summary>
        /// <returns>Content of the XML document as a string.</returns>
        public override string ToString()
        {
            // The output includes the declaration and has no indentation.
            StringWriter stringWriter = new StringWriter();
            XmlTextWriter xmlTextWriter = new XmlTextWriter(stringWriter);
            m_xmlDoc.WriteTo(xmlTextWriter);

            return stringWriter.ToString();
        }
    }

    /// <summary>
    /// Class to handle license information parameters.
    /// </summary>
    class XMLLicenseInfo : XML
    {
        /// <summary>
        /// These fields hold element names used in the file, not licence values.
        /// </summary>
        private string m_licenseElement = "LicenseParameters";
        private string m_licenseUpdateElement = "UpdateLicenseParameters";
        private string m_licenseSerialNr = "Serial";
        private string m_licenseHwCode = "HardwareCode";
        private string m_licenseUpdateLicenseNr = "UpdateLicense";
        private string m_licenseUsername = "Username";
        private string m_licenseCompanyName = "Company";
        /// <summary>
        /// Static because an argument passed to base(...) in a constructor cannot use instance
        /// fields.
        /// </summary>
        private static string m_AllUsersPublicFolder = General.GetAllUsersPublicFolder();
        /// <summary>
        /// Constructor for XMLLicenseInfo class.
        /// Will load default licence parameters.
        /// int the DrariRel these settings are:
        /// path  = ".../Documents/GARRALIA/DrariRel/license.xml"
        /// root  = "DrariRelConfiguration"
        /// xmlns = "none"
        /// </summary>
        public XMLLicenseInfo() : base(m_AllUsersPublicFolder + "\\Documents\\GARRALIA\\DrariRel\\license.xml")
        {
            // Written into the Note element when a new licence file is created.
            m_additionalNote = "Licence information";
        }

        /// <summary>
        /// Constructor for XMLLicenseInfo class.
        /// Will load licence informations by given file path.
        /// </summary>
        /// <param name="filename">Path and filename.</param>
        public XMLLicenseInfo(string fullFileName) : base(fullFileName)
        {
            m_additionalNote = "Licence information";
        }


        /// <summary>
        /// Check if file exist
        /// </summary>
        /// <returns></returns>
        private bool FileLicenseExist()
        {
            // Returns true whenever the old folder exists, whether or not anything was moved. The
            // licence file moves only when the new folder did not exist yet. Every exception is
            // swallowed and leaves the result as it was already set.
            bool result = false;
            try
            {

                // Keeps everything before the last backslash, i.e. the folder without a trailing
                // separator. A path with no backslash makes Substring(0, -1) throw.
                string oldDirPath = m_old_path_license.Substring(0, m_old_path_license.LastIndexOf("\\"));
                string currentDirPath = p_FileName.Substring(0, p_FileName.LastIndexOf("\\"));
                bool differentDir = Directory.Exists(oldDirPath);
                bool currentDirExists = Directory.Exists(currentDirPath);
                if (differentDir)
                {
                    //exist requirements to transfer 
                    result = true;
                    if (!currentDirExists)
                    {
                        Directory.CreateDirectory(currentDirPath);
                        Boolean licenseFilExist = File.Exists(m_old_path_license);
                        if (licenseFilExist)
                        {
                            File.Move(m_old_path_license, p_FileName);
                            // Non-recursive, so this throws if the old folder still holds
                            // anything. The catch below swallows that after the file has already
                            // moved.
                            Directory.Delete(oldDirPath);
                        }
                    }
                }
            }
            catch (Exception)
            { }
            return result;
        }

        /// <summary>
        /// Check if old path exist without the oficial application public settings and check if need to move files
        /// </summary>
        public void CheckIfOldDirectoryExist()
        {
            bool error = false;
            // Outside any try, so a p_FileName without a backslash throws to the caller.
            string currentDirPath = p_FileName.Substring(0, p_FileName.LastIndexOf("\\"));
            if (Directory.Exists(m_old_path))
            {
                // Lists only the old folder's own subfolders and files; anything deeper travels
                // inside whole moved folders.
                var dirs = Directory.GetDirectories(m_old_path).ToList();
                var files = Directory.GetFiles(m_old_path).ToList();

                /**
                 * SPLIT AND TREAT DIRECTORIES FROM FILES
                 * */

                //iterate in the directoies to move its contents
                foreach (var dir in dirs)
                {
                    try
                    {
                        int lastIndexOfSlash = dir.LastIndexOf("\\");
                        string toFindDirname = string.Empty;
                        if (lastIndexOfSlash != -1)
                        {
                            // Keeps the leading backslash, so the target is currentDirPath +
                            // "\Name". E.g. old "...\Sounds" moves to "<new folder>\Sounds".
                            toFindDirname = dir.Substring(lastIndexOfSlash);
                        }

                        if (!Directory.Exists(currentDirPath + toFindDirname))
                        {
                            Directory.Move(dir, currentDirPath + toFindDirname);
                        }
                        else //try to move the remaining files that excist in the directory - since the directories are the same
                        {
                            // The target folder already exists, so its top-level files are moved
                            // in with a "COPY_" prefix. E.g. "...\Sounds\a.wav" becomes "<new
                            // folder>\Sounds\COPY_a.wav". Subfolders of such a folder are not
                            // moved.
                            var innerFiles = Directory.GetFiles(dir).ToList();
                            foreach (var innerFile in innerFiles)
                            {
                                try
                                {
                                    int innerLastIndexOfSlash = innerFile.LastIndexOf("\\");
                                    string toFindFilename = string.Empty;
                                    if (innerLastIndexOfSlash != -1 && innerLastIndexOfSlash + 1 < innerFile.Length)
                                    {
                                        toFindFilename = innerFile.Substring(innerLastIndexOfSlash + 1);
                                    }
                                    // File.Move does not overwrite, so an existing COPY_ file of
                                    // the same name marks an error.
                                    File.Move(innerFile, currentDirPath + toFindDirname + "\\" + "COPY_" + toFindFilename);
                                }
                                catch (Exception ex)
                                {
                                    error = true;
                                    DrariRel.Helpers.Utils.LogMessage(ex.Message, GARRALIA.SharedClasses.Enums.LogLevel.Error);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        error = true;
                        DrariRel.Helpers.Utils.LogMessage(ex.Message, GARRALIA.SharedClasses.Enums.LogLevel.Error);
                    }
                }

                //iterate in the files to move
                foreach (var file in files)
                {
                    try
                    {
                        int lastIndexOfSlash = file.LastIndexOf("\\");
                        string toFindDirname = string.Empty;
                        if (lastIndexOfSlash != -1)
                        {
                            toFindDirname = file.Substring(lastIndexOfSlash);
                        }
                        // Top-level files keep their names. If the new folder already has a file
                        // of that name, File.Move fails and an error is marked.
                        File.Move(file, currentDirPath + toFindDirname);
                    }
                    catch (Exception ex)
                    {
                        error = true;
                        DrariRel.Helpers.Utils.LogMessage(ex.Message, GARRALIA.SharedClasses.Enums.LogLevel.Error);
                    }
                }

                //finished moving directories and files, delete the old directory
                currentDirPath = m_old_path_license.Substring(0, m_old_path_license.LastIndexOf("\\"));

                // The old folder is deleted recursively, but only when every move succeeded. Any
                // failure keeps it, so the next call tries again. A failing delete is not caught
                // and reaches the caller.
                if (!error)
                {
                    Directory.Delete(currentDirPath, true);
                }

            }
        }

        /// <summary>
        /// Checks if the directory and file exist
        /// </summary>
        /// <param name="forceFileMove"></param>
        /// <returns></returns>
        public bool CheckIfDirectoryAndFileExist(bool forceFileMove = false)
        {
            // Returns true when the licence file is already in place and forceFileMove is false,
            // or when the old licence was moved in. Returns false otherwise, and also on any
            // exception, which is swallowed.
            bool result = false;
            try
            {
                string currentDirPath = p_FileName.Substring(0, p_FileName.LastIndexOf("\\"));
                bool fileExist = File.Exists(p_FileName);
                bool dirExist = Directory.Exists(currentDirPath);
                
                if (!dirExist || !fileExist || forceFileMove)
                {
                    if (!dirExist)
                    {
                        // Creates the new folder so File.Move has a folder to move into.
                        Directory.CreateDirectory(currentDirPath);
                    }
                    if (File.Exists(m_old_path_license))
                    {
                        if (fileExist && forceFileMove)
                        {
                            // File.Move does not overwrite, so a forced move deletes the current
                            // licence first.
                            File.Delete(p_FileName);
                        }
                        File.Move(m_old_path_license, p_FileName);
                        /**
                         * NEED TO CHECK THE DIRECTORIES, MOVE TO THE PUBLIC FOLDER AND DELETE THOSE THAT BELONGED TO GARRALIA APPLICATIONS
                         * */
                        var dirs = Directory.GetDirectories(m_old_path).ToList();
                        bool error = false;
                        //iterate in the directoies to move its contents
                        foreach (var dir in dirs)
                        {
                            int lastIndexOfSlash = dir.LastIndexOf("\\");
                            string toFindDirname = string.Empty;
                            if (lastIndexOfSlash != -1)
                            {
                                toFindDirname = dir.Substring(lastIndexOfSlash);
                            }

                            try
                            {
                                Directory.Move(dir, currentDirPath + toFindDirname);
                            }
                            catch (Exception ex)
                            {
                                DrariRel.Helpers.Utils.LogMessage("The " + dir + " file is open.", GARRALIA.SharedClasses.Enums.LogLevel.Error);
                                error = true;
                            }
                        }

                        //we can delete the old directory
                        currentDirPath = m_old_path_license.Substring(0, m_old_path_license.LastIndexOf("\\"));
                        // When every folder moved, the old folder is deleted recursively, any
                        // remaining top-level files included. The result is true even if some
                        // folders failed to move.
                        if (!error)
                        {
                            Directory.Delete(currentDirPath, true);
                        }
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }
                }
                else
                {

                    result = true;
                }
            }
            catch (Exception)
            { }

            return result;
        }

        /// <summary>
        /// Open the license file
        /// </summary>
        public override void OpenDocument()
        {


            // This override always reads the file; p_XMLStream is not used.
            try
            {
                // Migration runs before Load so that a licence moved from the old folder is the
                // one read. Order matters: when this call deletes the old folder, the next one
                // finds nothing to move.
                CheckIfDirectoryAndFileExist();
                CheckIfOldDirectoryExist();
                m_xmlDoc.XmlResolver = null;
                m_xmlDoc.Load(this.p_FileName);
                Console.WriteLine("Opening XML file " + this.p_FileName);
            }
            catch (DirectoryNotFoundException dnfex)
            {
                // A missing file or folder leads to a new licence file; if creating it fails, the
                // original not-found message is thrown instead. Other exceptions, such as
                // malformed XML, reach the caller unchanged.
                Console.WriteLine("XML file " + this.p_FileName + "not found");
                try
                {
                    CreateNewDocument();
                }
                catch
                {
                    throw new Exception(dnfex.Message);
                }
            }
            catch (FileNotFoundException fnfex)
            {
                Console.WriteLine("XML file " + this.p_FileName + "not found");
                try
                {
                    CreateNewDocument();
                }
                catch
                {
                    throw new Exception(fnfex.Message);
                }
            }
        }

        /// <summary>
        /// Create new license file
        /// </summary>
        public void CreateNewDocument()
        {
            Console.WriteLine("Creating new XML file " + this.p_FileName);
            // Replaced first because CreateNewXML appends a declaration and a root, and a loaded
            // document already has both.
            m_xmlDoc = new XmlDocument();
            CreateNewXML();
        }

        /// <summary>
        /// Copies informations from the xml license file to LicenseInfo
        /// </summary>
        /// <param name="li"></param>
        public void LoadUpdateLicenceParameters(ref DrariRel.License.LicenseInfo li)
        {
            try
            {
                // A missing section or element stores null. On an exception the message is only
                // logged.
                li.p_UpdateLicenseNr = ReadSubElement(m_licenseUpdateElement, m_licenseUpdateLicenseNr);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error reading update license parameters: " + ex.Message);
            }

            // ToString here lists the element names held in the fields, not values from the file.
            Console.WriteLine("Reading: " + this.ToString());
        }

        /// <summary>
        /// Load license informations
        /// </summary>
        /// <param name="li"></param>
        public void LoadLicenceParameters(ref DrariRel.License.LicenseInfo li)
        {
            try
            {
                // Each read rescans the document. An exception stops at that field, leaving
                // earlier fields set and later ones unchanged.
                li.p_Company = ReadSubElement(m_licenseElement, m_licenseCompanyName);
                li.p_Username = ReadSubElement(m_licenseElement, m_licenseUsername);
                li.p_HardwareCode = ReadSubElement(m_licenseElement, m_licenseHwCode);
                li.p_SerialNr = ReadSubElement(m_licenseElement, m_licenseSerialNr);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error reading update license parameters: " + ex.Message);
            }

            Console.WriteLine("Reading: " + this.ToString());
        }

        /// <summary>
        /// Copies informations from LicenseInfo to the xml license file
        /// </summary>
        /// <param name="li"></param>
        public void StoreUpdateLicenceParameters(DrariRel.License.LicenseInfo li)
        {
            try
            {
                // Saves the file immediately; exceptions are only logged.
                WriteSubElement(m_licenseUpdateElement, m_licenseUpdateLicenseNr, li.p_UpdateLicenseNr);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error writing update license parameters: " + ex.Message);
            }

            Console.WriteLine("Writing: " + this.ToString());
        }

        /// <summary>
        /// Store license informations
        /// </summary>
        /// <param name="li"></param>
        public void StoreLicenceParameters(DrariRel.License.LicenseInfo li)
        {
            try
            {
                // Each call saves the file, so a failure part way through leaves the earlier
                // values saved. On the first write the elements are appended in this order.
                WriteSubElement(m_licenseElement, m_licenseSerialNr, li.p_SerialNr);
                WriteSubElement(m_licenseElement, m_licenseHwCode, li.p_HardwareCode);
                WriteSubElement(m_licenseElement, m_licenseUsername, li.p_Username);
                WriteSubElement(m_licenseElement, m_licenseCompanyName, li.p_Company);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error writing analysis license parameters: " + ex.Message);
            }

            Console.WriteLine("Writing: " + this.ToString());
        }

        /// <summary>
        /// Create new XML licence
        /// </summary>
        protected override void CreateNewXML()
        {
            // Unlike the base version, this always writes to p_FileName and adds Time and Note
            // children. A null p_FileName makes the folder step throw, and that is rethrown as a
            // plain Exception.
            XmlElement root;
            string outMsg = "new XML header: ";

            try
            {
                XmlDeclaration dec = m_xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
                m_xmlDoc.AppendChild(dec);

                root = m_xmlDoc.CreateElement(m_rootElement);

                XmlElement element = m_xmlDoc.CreateElement("Time");
                // Uses the current culture's date format, so the text differs between machines;
                // nothing shown parses it back.
                element.InnerText = DateTime.Now.ToString();
                root.InsertAfter(element, root.LastChild);
                outMsg += "Time " + element.InnerText;

                element = m_xmlDoc.CreateElement("Note");
                element.InnerText = m_additionalNote;
                root.InsertAfter(element, root.LastChild);
                outMsg += "Note " + element.InnerText;

                // The root is filled before it is attached, and it is added after the declaration,
                // which keeps the declaration first.
                m_xmlDoc.AppendChild(root);

                root = m_xmlDoc.DocumentElement;

                if (!Directory.Exists(this.p_FileName))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(this.p_FileName));
                }

                m_xmlDoc.Save(this.p_FileName);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error in CreateNewXML (" + outMsg + "): " + ex.Message);
                throw new Exception(ex.Message);
            }

            Console.WriteLine(outMsg);
        }
        /// <summary>
        /// Takes values like in members and writes them to a string.
        /// </summary>
        /// <returns>Content of settings.</returns>
        public override string ToString()
        {
            // Shows which element names this class handles, not what the file holds.
            string str = "XMLAppConfig: ";

            str += "UpdateLicenceNr " + this.m_licenseUpdateLicenseNr;
            str += ", SerialNr " + this.m_licenseSerialNr;
            str += ", HardwareCode " + this.m_licenseHwCode;
            str += ", Username " + this.m_licenseUsername;
            str += ", Company " + this.m_licenseCompanyName;

            return str;
        }

        /// <summary>
        ///  The license file needs to move to the public folder 
        /// </summary>
        public void CheckIfLicenseFileExistInPublicFolder()
        {


            // Nothing is caught here. File.Move throws if a licence already exists at p_FileName,
            // and the old folder is then kept. After a move, the whole old folder is deleted
            // recursively, whatever else it holds.
            if (File.Exists(m_old_path_license))
            {
                File.Move(m_old_path_license, this.p_FileName);
                string old_dir = m_old_path_license.Substring(0, m_old_path_license.LastIndexOf("\\"));
                Directory.Delete(old_dir, true);
            }
        }
    }

    /// <summary>
    /// Class to handle settings informations parameters.
    /// </summary>
    class XMLRAPsodyBoxSettings : XML
    {
        /// <summary>
        /// Element names in the settings file; every value is stored as text.
        /// </summary>
        private string m_settingsElement = "SettingsParameters";
        private string m_softwareCode = "AppSoftwareCode";
        private string m_appname = "APPNAME";
        private string m_lastVersionFTP = "LastVersionFTP";
        private string m_pathResources = "PathResources";
        private string m_defaultComPort = "DefaultComPort";
        private string m_volume = "Volume";
        private string m_viewMode = "ViewMode";
        private string m_modeConnection = "ModeConnection";
        /// <summary>
        /// Static for the same reason as in the licence class: a base(...) argument cannot use
        /// instance fields.
        /// </summary>
        private static string m_AllUsersPublicFolder = General.GetAllUsersPublicFolder();
        /// <summary>
        /// Constructor for XMLRAPsodyBoxSettings class.
        /// Will load default settings parameters.
        /// int the DrariRel these settings are:
        /// path  = ".../Documents/GARRALIA/DrariRel/settings.xml"
        /// root  = "DrariRelConfiguration"
        /// xmlns = "none"
        /// </summary>
        public XMLRAPsodyBoxSettings()
            : base(m_AllUsersPublicFolder + "\\Documents\\GARRALIA\\DrariRel\\settings.xml")
        {
            m_additionalNote = "Settings informations";
        }

        /// <summary>
        /// Constructor for XMLRAPsodyBoxSettings class.
        /// Will load settings informations by given file path.
        /// </summary>
        /// <param name="filename">Path and filename.</param>
        public XMLRAPsodyBoxSettings(string fullFileName)
            : base(fullFileName)
        {
            m_additionalNote = "Settings informations";
        }

        /// <summary>
        /// Creates only the folder; a missing file is left to OpenDocument's not-found path. Errors
        /// are swallowed.
        /// </summary>
        private void CheckIfDirectoryAndFileExist()
        {
            try
            {
                string currentDirPath = p_FileName.Substring(0, p_FileName.LastIndexOf("\\"));

                if (!Directory.Exists(currentDirPath))
                {
                    Directory.CreateDirectory(currentDirPath);
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Open the settings file
        /// </summary>
        public override void OpenDocument()
        {


            try
            {
                // With the folder in place, a missing file shows up as FileNotFoundException and a
                // new file is created. Other exceptions reach the caller.
                CheckIfDirectoryAndFileExist();
                m_xmlDoc.XmlResolver = null;
                m_xmlDoc.Load(this.p_FileName);
                Console.WriteLine("Opening XML file " + this.p_FileName);
            }
            catch (DirectoryNotFoundException dnfex)
            {
                Console.WriteLine("XML file " + this.p_FileName + "not found");
                try
                {
                    CreateNewDocument();
                }
                catch
                {
                    throw new Exception(dnfex.Message);
                }
            }
            catch (FileNotFoundException fnfex)
            {
                Console.WriteLine("XML file " + this.p_FileName + "not found");
                try
                {
                    CreateNewDocument();
                }
                catch
                {
                    throw new Exception(fnfex.Message);
                }
            }
        }

        /// <summary>
        /// Create new settings file
        /// </summary>
        public void CreateNewDocument()
        {
            Console.WriteLine("Creating new XML file " + this.p_FileName);
            // Replaced first because CreateNewXML adds a declaration and a root, which a loaded
            // document already has.
            m_xmlDoc = new XmlDocument();
            CreateNewXML();
        }

        /// <summary>
        /// Copies informations from the xml settings file to RAPsodyBoxSettings
        /// </summary>
        /// <param name="settings"></param>
        public void LoadSettingsParameters(ref DrariRel.RAPsodyBoxSettings.RAPsodyBoxSettingsInfo settings)
        {
            try
            {
                // Absent elements give null. An exception stops the remaining reads and is only
                // logged.
                settings.p_softwareCode = ReadSubElement(m_settingsElement, m_softwareCode);
                settings.p_appname = ReadSubElement(m_settingsElement, m_appname);
                settings.p_lastVersionFTP = ReadSubElement(m_settingsElement, m_lastVersionFTP);
                settings.p_pathResources = ReadSubElement(m_settingsElement, m_pathResources);
                settings.p_defaultComPort = ReadSubElement(m_settingsElement, m_defaultComPort);
                settings.p_modeConnection = ReadSubElement(m_settingsElement, m_modeConnection);
                settings.p_viewMode = ReadSubElement(m_settingsElement, m_viewMode);
                settings.p_volume = ReadSubElement(m_settingsElement, m_volume);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error reading update settings parameters: " + ex.Message);
            }

            Console.WriteLine("Reading: " + this.ToString());
        }

        /// <summary>
        /// Copies informations from the RAPsodyBoxSettings to the xml settings file
        /// </summary>
        /// <param name="settings"></param>
        public void StoreSettingsParameters(DrariRel.RAPsodyBoxSettings.RAPsodyBoxSettingsInfo rapsodyBoxSettings)
        {
            try
            {
                // The write order sets the element order in a new file. Values are stored as text,
                // so a path like "C:\a&b" is kept as it is.
                WriteSubElement(m_settingsElement, m_softwareCode, rapsodyBoxSettings.p_softwareCode);
                WriteSubElement(m_settingsElement, m_appname, rapsodyBoxSettings.p_appname);
                WriteSubElement(m_settingsElement, m_lastVersionFTP, rapsodyBoxSettings.p_lastVersionFTP);
                WriteSubElement(m_settingsElement, m_modeConnection, rapsodyBoxSettings.p_modeConnection);
                WriteSubElement(m_settingsElement, m_viewMode, rapsodyBoxSettings.p_viewMode);
                WriteSubElement(m_settingsElement, m_pathResources, rapsodyBoxSettings.p_pathResources);
                WriteSubElement(m_settingsElement, m_volume, rapsodyBoxSettings.p_volume);
                WriteSubElement(m_settingsElement, m_defaultComPort, rapsodyBoxSettings.p_defaultComPort);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error writing analysis settings parameters: " + ex.Message);
            }

            Console.WriteLine("Writing: " + this.ToString());
        }

        /// <summary>
        /// Create new XML settings
        /// </summary>
        protected override void CreateNewXML()
        {
            XmlElement root;
            string outMsg = "new XML header: ";

            try
            {
                XmlDeclaration dec = m_xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
                m_xmlDoc.AppendChild(dec);

                root = m_xmlDoc.CreateElement(m_rootElement);

                XmlElement element = m_xmlDoc.CreateElement("Time");
                // Culture-dependent text, like the Time in the licence file.
                element.InnerText = DateTime.Now.ToString();
                root.InsertAfter(element, root.LastChild);
                outMsg += "Time " + element.InnerText;

                element = m_xmlDoc.CreateElement("Note");
                element.InnerText = m_additionalNote;
                root.InsertAfter(element, root.LastChild);
                outMsg += "Note " + element.InnerText;

                m_xmlDoc.AppendChild(root);

                root = m_xmlDoc.DocumentElement;

                if (!Directory.Exists(this.p_FileName))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(this.p_FileName));
                }

                m_xmlDoc.Save(this.p_FileName);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error in CreateNewXML (" + outMsg + "): " + ex.Message);
                throw new Exception(ex.Message);
            }

            Console.WriteLine(outMsg);
        }

        /// <summary>
        /// Takes values like in members and writes them to a string.
        /// </summary>
        /// <returns>Content of settings.</returns>
        public override string ToString()
        {
            string str = "XMLSettingsConfig: ";

            str += "SotwareCode " + this.m_softwareCode;
            str += ", Appname " + this.m_appname;
            str += ", VersionWavFiles " + this.m_lastVersionFTP;
            str += ", DefaultComPort " + this.m_defaultComPort;
            str += ", PathResources " + this.m_pathResources;
            str += ", Volume " + this.m_volume;
            str += ", ViewMode " + this.m_viewMode;
            str += ", ModeConnection " + this.m_modeConnection;

            return str;
        }
    }
}
