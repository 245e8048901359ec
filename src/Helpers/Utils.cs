/*
 * Holds the shared settings and helpers for the device program: shell command strings and folder
 * paths for the Linux box, callbacks that the UI may set for status text, progress bars and
 * message boxes, and the static flags that track a WAV-folder update.
 * DownloadAndDecompressWAVFolder drives the update. It checks the network, then calls
 * CheckVersionWavFiles, which reads the last saved version from the XML settings and triggers the
 * FTP download. If the matching zip is in the Resources folder, it is extracted through
 * DecompressFiles and DecompressWavFiles. CompareVersion turns listing text into the FTP version
 * that these steps and SaveSettings use. LogMessage appends to a monthly file whose path CreateLog
 * must set first, and it holds back lines whenever the write fails with an IOException.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Collections.Generic;
using GARRALIA.SharedClasses.Helpers;
using DrariRel.Delegates;
using DrariRel.RAPsodyBoxSettings;
using DrariRel.XML;
using GARRALIA.SharedClasses.Enums;

namespace DrariRel.Helpers
{
    public static class Utils
    {

        #region Settings
        /// <summary>
        /// Suffix of the device shell prompt, so a line of remote output ending with it marks the
        /// end of a command's output.
        /// </summary>
        public const string COMMAND_LINE_RAPSODY = ":~$";

        /// <summary>
        /// Names of the eight pillars. STEAMTRAP_PILLAR contains a space, so a shell command built
        /// from it needs quoting or an escaped space.
        /// </summary>
        public const string LEAKS_PILLAR = "Leaks";
        public const string MECHANICAL_PILLAR = "Mechanical";
        public const string LUBRICATION_PILLAR = "Lubrication";
        public const string STEAMTRAP_PILLAR = "Steam Trap";
        public const string ELECTRICAL_PILLAR = "Electrical";
        public const string VALVES_PILLAR = "Valves";
        public const string TIGHTNESS_PILLAR = "Tightness";
        public const string HYDRAULICS_PILLAR = "Hydraulics";

        public const int AIRBORNE_VALUE = 17;
        public const int CONTACT_VALUE = 34;
        #endregion Settings

        #region Paths
        public const string RESOURCES_FOLDER = "Resources";
        public const string PATH_FOLDER_GARRALIA = "/home/pi/GARRALIA/";
        public const string PATH_FOLDER_WAV = "/home/pi/GARRALIA/wav/";
        public const string PATH_FOLDER_PILLARS = "/home/pi/GARRALIA/wav/GARRALIA 8 Pillars/";
        public const string PATH_LINUX_SCRIPT_FOLDER = "/home/pi/GARRALIA/script/";
        public const string PATH_LINUX_SCRIPT_PYTHON = "/home/pi/GARRALIA/script/RapsodyBox.py";
        public const string PATH_LINUX_COMPENSATION_FILE = "/home/pi/GARRALIA/compensation";
        public const string PATH_LINUX_SERIAL_FILE = "/home/pi/GARRALIA/serial";
        /// <summary>
        /// The C# escape "\\ " puts a backslash before the space, which a shell reads as a literal
        /// space inside one path argument.
        /// </summary>
        public const string PATH_LINUX_INTERACTIVE_SEQUENCE = "/home/pi/GARRALIA/wav/Interactive\\ sequences/";

        /// <summary>
        /// Starts with a space so it can be appended directly to a play command line.
        /// </summary>
        public const string LINUX_COMMAND_REPEAT_WAV = " repeat 999999999";
        /// <summary>
        /// Piping through "sudo tee" writes the LED trigger file with root rights, which a plain
        /// shell redirection run after sudo would not do.
        /// </summary>
        public const string LINUX_COMMAND_LED_STABLE = @"echo default-on | sudo tee /sys/class/leds/led0/trigger";
        public const string LINUX_COMMAND_LED_BLINKING = @"echo timer | sudo tee /sys/class/leds/led0/trigger";

        //Linux Command with parameter
        public const string LINUX_COMMAND_KILL = "sudo pkill -9 -f ";

        //Linux Command without parameter
        public const string LINUX_COMMAND_KILL_PLAY = "sudo pkill -9 -f play";
        /// <summary>
        /// Like the other pkill commands, -f matches against the whole command line, and -9 kills
        /// without letting the process clean up.
        /// </summary>
        public const string LINUX_COMMAND_KILL_GPIO = "sudo pkill -9 -f gpio";
        /// <summary>
        /// Ends with a space so a volume argument can be appended.
        /// </summary>
        public const string LINUX_COMMAND_VOLUME = "amixer set Master ";
        public const string LINUX_COMMAND_GET_SERIAL_NUMBER = "cat /home/pi/GARRALIA/serial";
        public const string LINUX_COMMAND_GET_COMPENSATION = "cat /home/pi/GARRALIA/compensation";
        
        /// <summary>
        /// Recursive listing with one name per line, covering every subfolder of the wav folder.
        /// </summary>
        public const string LINUX_COMMAND_GET_LIST_ALL_WAV = "ls -1 -R /home/pi/GARRALIA/wav/";
        public const string LINUX_COMMAND_GET_PROCESS_PLAY = "ps -aux | grep play";
        public const string LINUX_COMMAND_GET_PROCESS_GPIO = "ps -aux | grep gpio";

        public const string LINUX_COMMAND_REBOOT = "sudo reboot";
        public const string LINUX_COMMAND_GET_RAPsodyBoxUpdatePackage = "cat /home/pi/GARRALIA/RAPsodyBoxUpdatePackage.log";

        public const string scenarSoundMix = "scenarSoundMix.wav";
        /// <summary>
        /// Relative to the wav folder, and uses the same escaped space as
        /// PATH_LINUX_INTERACTIVE_SEQUENCE.
        /// </summary>
        public const string PATH_SCENAR_SOUND_MIX = "Interactive\\ sequences/scenarSoundMix.wav";
        public const string CLICK_SELECT_BUTTON_VALUE = "SWITCH";
        public const string PATH_UPDATE_PACKAGE_VERSION = "/home/pi/GARRALIA/RAPsodyBoxUpdatePackage.log";
        public const string PATH_UPDATE_PACKAGE = "/home/pi/RAPsodyBoxUpdatePackage.self";

        public const string PATH_UPDATE_WAV_FILES = "/home/pi/GARRALIA/RAPsodyBoxVersionWAVFiles.log";

        public const string PATH_ADDED_DIRECTORY = "/home/pi/GARRALIA/RAPsodyBoxAddedDirectories.txt";
        public const string PATH_ADDED_FILE = "/home/pi/GARRALIA/RAPsodyBoxAddedFiles.txt";

        #endregion Paths

        #region Delegates

        /// <summary>
        /// UI callbacks that stay null until the host assigns them. Every call in this class uses
        /// ?.Invoke, so an unset callback just means no UI feedback.
        /// </summary>
        public static DelegateDoEvents delegateApplicationDoEvent = null;
        public static DelegateUpdateStatus delegateUpdateStatus = null;
        public static DelegateShowMessageBox delegateShowMessageBox = null;
        public static DelegateSetupProgressBar delegateSetupProgressBar = null;
        public static DelegateUpdateProgressBar delegateUpdateProgressBar = null;
        public static DelegateVisibleProgressBar delegateVisibleProgressBar = null;

        #endregion Delegates

        #region messages
        public static string WAIT_UPDATE_WAV_FILES = "Please wait for the software to save wav files into RAPsodyBox.";
        public static string WAIT_UPDATE_FIRMWARE = "Please wait for the software to save data in RAPsodyBox and on Extranet.";
        #endregion messages

        #region Infos Device
        /// <summary>
        /// Static initializers: credentials come from the shared helper for this device family, and
        /// the IP address comes from the app config key, with a built-in fallback when the key is
        /// absent.
        /// </summary>
        public static string RAPSODYBOX_USERNAME = GARRALIA.SharedClasses.Helpers.Utils.GetDeviceUser(DeviceFamilyType.RAP_RAPsody_Box);
        public static string RAPSODYBOX_PASSWORD = GARRALIA.SharedClasses.Helpers.Utils.GetDevicePwd(DeviceFamilyType.RAP_RAPsody_Box);
        public static string RAPSODYBOX_IP_ADDRESS = System.Configuration.ConfigurationManager.AppSettings["RAPsodyBoxIPAddress"] ?? "10.10.10.10";
        public static string APP_NAME = "DrariRel";
        public const SoftwareCode app_SoftwareCode = SoftwareCode.RAPsodyBox;
        #endregion Infos Device

        #region WAV Files Update
        /// <summary>
        /// MAJ WAV FILES
        /// </summary>
        private static string versionFTPNoTrim = null;
        /// <summary>
        /// Static property wrappers over the private update-state fields declared below, so other
        /// classes can read and reset the update flags.
        /// </summary>
        public static bool p_forceUpdate { get { return forceUpdate; } set { forceUpdate = value; } }
        public static string p_versionFTPNoTrim { get { return versionFTPNoTrim; } set { versionFTPNoTrim = value; } }
        public static string p_versionXMLNoTrim { get { return versionXMLNoTrim; } set { versionXMLNoTrim = value; } }
        public static int p_versionFTP { get { return versionFTP; } set { versionFTP = value; } }
        public static bool p_updateAvailable { get { return updateAvailable; } set { updateAvailable = value; } }
        public static bool p_waitCheckVersion { get { return waitCheckVersion; } set { waitCheckVersion = value; } }
        public static bool p_waitDecompress { get { return m_waitDecompress; } set { m_waitDecompress = value; } }
        public static bool p_successDecompress { get { return m_successDecompress; } set { m_successDecompress = value; } }

        #region Update WAV Files

        /// <summary>
        /// State shared by the update flow. versionFTP starts at -1 and versionXML at 0 until
        /// parsing sets them. The default "0.0.0000" in versionXMLNoTrim means no version was
        /// saved, and DecompressWavFiles tests for exactly that text.
        /// </summary>
        private static bool updateAvailable = false;
        private static bool waitGetVersion = false;
        private static bool waitCheckVersion = false;
        private static int versionFTP = -1, versionXML = 0;
        private static string versionXMLNoTrim = "0.0.0000";
        public static bool WaitUpdateWavFilesFtpServer = false;
        private static bool forceUpdate = false;
        private static bool m_waitDecompress = false;
        private static bool m_successDecompress = false;

        /// <summary>
        /// Decompresse wav ****
        /// </summary>
        /// <param name="zipPath"></param>
        /// <param name="extractPath"></param>
        /// <returns></returns>
        public static bool DecompressWavFiles(string zipPath, string extractPath)
        {
            // p_waitDecompress stays true until the finally block clears it, whether extraction
            // succeeds or throws.
            p_waitDecompress = true;
            delegateUpdateStatus?.Invoke("Decompression of the WAV folder.");
            LogMessage("Decompression of the WAV folder.", LogLevel.VERBOSE);
            bool success = true;
            string zipName = string.Empty;
            string nameFolder = string.Empty;
            try
            {
                // Finds the last backslash so the file name can be cut out of a Windows path. With
                // no backslash, zipName stays empty and the zip is not deleted afterwards.
                int i = zipPath.LastIndexOf("\\");

                // Adds a trailing backslash so the folder names appended below join correctly. An
                // empty extractPath makes Substring throw, and the outer catch then returns false.
                if (extractPath.Substring(extractPath.Length - 1) != @"\")
                {
                    extractPath += @"\";
                }
                // For example, a saved version of 1.0.0012 gives "wav_v.1.0.0012", and the unsaved
                // default gives "wav_v.0.0.0000", which selects the first branch below.
                nameFolder = "wav_v." + Utils.versionXMLNoTrim;


                if (i != -1)
                {
                    zipName = zipPath.Substring(i + 1).Replace(".zip", string.Empty);
                }
                Console.WriteLine();

                // No saved version: the first subfolder whose path contains "wav_v.1.0" is
                // removed. nameFolder then holds the full path from GetDirectories, which is why
                // Directory.Exists and Delete work without extractPath.
                if (nameFolder.Equals(("wav_v.0.0.0000")))
                { //On verifie si le dossier wav existe
                    List<string> dirList = Directory.GetDirectories(extractPath).ToList();
                    bool verifi = false;
                    for (int index = 0; index < dirList.Count && !verifi; index++)
                    {
                        if (dirList.ElementAt(index).Contains("wav_v.1.0"))
                        {
                            nameFolder = dirList.ElementAt(index);
                            verifi = true;

                            if (Directory.Exists(nameFolder))
                            {// ON VERIFIE SI LE FICHIER EXISTE DEJ
                                Directory.Delete(nameFolder, true);
                            }
                        }
                    }
                }

                else
                {
                    //Si le répertoire existe, on le supprime (remplacement) 
                    if (Directory.Exists(extractPath + nameFolder))
                    { 
                        // Removes the old folders for both the saved version and the FTP version,
                        // because the two-argument ExtractToDirectory throws instead of
                        // overwriting files that already exist.
                        Directory.Delete(extractPath + nameFolder, true);
                    }

                    string nameFolderftp = "wav_v." + Utils.versionFTPNoTrim; 
                    //Si le répertoire existe, on le supprime (remplacement) 
                    if (Directory.Exists(extractPath + nameFolderftp))
                    {
                        Directory.Delete(extractPath + nameFolderftp, true);
                    }
                }
                // Decompress
                ZipFile.ExtractToDirectory(zipPath, extractPath);
                delegateUpdateStatus?.Invoke("The WAV folder has been decompressed.");
                LogMessage("The WAV folder has been decompressed.", LogLevel.SUCCESS);

                // Failure to delete the zip is logged but leaves success true, since the folder
                // was already extracted.
                try
                {
                    if (!zipName.Equals(string.Empty))
                    {
                        File.Delete(extractPath + zipName + ".zip"); // suppression du fchier ZIP
                    }
                }
                catch (Exception ex)
                {
                    delegateUpdateStatus?.Invoke("The decompression failed." + ex.Message);
                    LogMessage("The decompression failed." + ex.Message, LogLevel.ERROR);
                }
            }
            catch (Exception ex)
            {
                success = false;
                delegateUpdateStatus?.Invoke("The decompression failed." + ex.Message);
                LogMessage("The decompression failed." + ex.Message, LogLevel.ERROR);
            }
            finally
            {
                p_waitDecompress = false;
                // Publishes the result through p_successDecompress for code that polls the flags
                // instead of using the return value.
                p_successDecompress = success;
            }
            return success;
        }

        /// <summary>
        /// Lance la décompression.
        /// </summary>
        /// <param name="parameters"></param>
        public static void DecompressFiles(object parameters)
        {
            try
            {
                string zipPath = string.Empty, extractPath = string.Empty;
                // Expects a two-element array holding the zip path, then the extract path. Any
                // other length leaves both empty, so DecompressWavFiles fails and returns false. A
                // non-array argument throws, after the finally block has run.
                var paramsArray = (Array)parameters;
                if (paramsArray.Length == 2)
                {
                    zipPath = (string)paramsArray.GetValue(0);
                    extractPath = (string)paramsArray.GetValue(1);
                }

                p_successDecompress = DecompressWavFiles(zipPath, extractPath);
            }
            finally
            {
                // Resets every update flag, even when the cast throws, so no waiting loop stays
                // blocked on them.
                p_waitDecompress = false;
                p_forceUpdate = false;
                p_updateAvailable = false;
                WaitUpdateWavFilesFtpServer = false;
            }
        }
        /// <summary>
        /// Recupère le chemin d'accés au wav
        /// </summary>
        /// <param name="pathWav"></param>
        /// <returns></returns>
        public static string GetWavFile(string pathWav)
        {
            string path = string.Empty;

            // Returns the first subfolder, in the order the file system lists them, whose path
            // contains "wav_v.1.0". It returns an empty string when pathWav does not exist or no
            // folder matches.
            if (Directory.Exists(pathWav))
            {
                string[] dir = Directory.GetDirectories(pathWav);
                foreach (string s in dir)
                {
                    if (s.Contains("wav_v.1.0"))
                    {
                        path = s;
                        break;
                    }
                }
            }

            return path;
        }

        /// <summary>
        /// Verify new version
        /// </summary>

        public static void CheckVersionWavFiles()
        {
            try
            {
                bool setversion = false; // 0 définit l'état du numéro de version
                // Loads the settings into the static rapsodySettings, which SaveSettings later
                // reuses, so this must run before SaveSettings.
                rapsodySettings = new RAPsodyBoxSettings.RAPsodyBoxSettingsInfo();
                xmlRAP = new XML.XMLRAPsodyBoxSettings();
                xmlRAP.OpenDocument();
                xmlRAP.LoadSettingsParameters(ref rapsodySettings);

                //Vérification si l'attribut du parametre n'est pas vide
                if (rapsodySettings.p_lastVersionFTP == null || rapsodySettings.p_lastVersionFTP == string.Empty) // 1 première attribution
                {
                    // With no saved version, setversion stays false, and the block after the else
                    // performs the download.
                    p_updateAvailable = true;
                }

                else if (rapsodySettings.p_lastVersionFTP != null && rapsodySettings.p_lastVersionFTP != string.Empty) // 1 connait déjà sa version 
                {
                    //Récupération de la dernière version sauvegardée
                    LogMessage("Retrieve the version number of the last WAV folder saved on your PC.", LogLevel.VERBOSE);
                    string tempo = rapsodySettings.p_lastVersionFTP;
                    p_versionXMLNoTrim = tempo;
                    // Turns a dotted version into an integer by dropping the dots, for example
                    // "1.0.0012" becomes 100012. If parsing fails, versionXML becomes 0, so any
                    // FTP version compares as newer.
                    tempo = tempo.Replace(".", string.Empty);
                    bool success = int.TryParse(tempo, out versionXML);

                    //On va checker la version sur le Ftp. 
                    waitGetVersion = true;
                    LogMessage("versionXML : " + versionXML, LogLevel.VERBOSE);
                    GetWavFilesInFtpServer(); //Récupère le contenu du ftp

                    setversion = true;
                    // Keeps pumping UI events through the callback until GetWavFilesInFtpServer
                    // clears waitGetVersion in its finally block.
                    while (waitGetVersion)
                    {                                    
                        delegateApplicationDoEvent?.Invoke();
                    }
                } 
                // Runs only on the first-time path. When a version was saved, setversion is true
                // and the download above has already run.
                if (p_updateAvailable && !setversion) //comparason avec la dernère version --> update sur le serv puis save version sur local
                {
                    waitGetVersion = true;
                    GetWavFilesInFtpServer(); //Récupère le contenu du ftp

                    while (waitGetVersion)
                    {
                        delegateApplicationDoEvent?.Invoke();
                    }
                }
              
            }

            finally
            {
                // There is no catch here, so exceptions from loading settings or the download
                // reach the caller, while both wait flags are still cleared.
                waitCheckVersion = false;
                waitGetVersion = false;
            }
        }

        /// <summary>
        /// Download latest WAV Files from the FTP
        /// </summary>
        public static async void GetWavFilesInFtpServer()
        {
            
            // The connection reports progress and messages through the same UI callbacks held in
            // this class.
            FtpConnection connection = new FtpConnection(delegateUpdateProgressBar, delegateSetupProgressBar, delegateVisibleProgressBar, delegateUpdateStatus, delegateShowMessageBox);
            try
            {
                connection.SetupFTPParameters(URL_SERVER, " ", " ");
                // Downloads from the fixed remote path URL_RAPSODYBOX on the server taken from
                // config. Errors are only logged, so callers learn of a failure only from the
                // flags and the files on disk.
                connection.DownloadFile(URL_RAPSODYBOX);
            }
            catch (Exception ex)
            {
                LogMessage(ex.Message, LogLevel.ERROR);
            }
            finally
            {
                // Clearing this flag ends the waiting loops in CheckVersionWavFiles, whether the
                // download succeeded or not.
                waitGetVersion = false;
                delegateVisibleProgressBar?.Invoke(false);
            }
        }

        #endregion Update WAV Files
        #endregion WAV Files Update

        #region Save Parameters XML
        /// <summary>
        /// Save parameters in file XML
        /// </summary>
        /// 
        private static RAPsodyBoxSettingsInfo rapsodySettings;
        private static XMLRAPsodyBoxSettings xmlRAP;
       /// <summary>
       /// Writes versionFTPNoTrim into the settings object loaded by CheckVersionWavFiles. If that
       /// object was never loaded, the null access is caught and only logged.
       /// </summary>
       public static void SaveSettings()
       {
           try
           {
               xmlRAP = new XMLRAPsodyBoxSettings();
               rapsodySettings.p_lastVersionFTP = versionFTPNoTrim;
                xmlRAP.OpenDocument();
                xmlRAP.StoreSettingsParameters(rapsodySettings);
           }
           catch (Exception ex)
           {
               LogMessage("SaveSettings : " + ex.Message, LogLevel.ERROR);
               return;
           }
           
       }
      #endregion Save Parameters XML
        #region Connection
        /// <summary>
        /// Server name from the app config key, with a fallback host when the key is missing.
        /// </summary>
        public static string URL_SERVER = System.Configuration.ConfigurationManager.AppSettings["WavFilesFtpServer"] ?? "ftp.wavfiles.example";
        public const string URL_RAPSODYBOX = "pub/Software/DrariRel/Wave";
        public static string BASE_URL;
        #endregion Connection

        #region Compare Version
        /// <summary>
        /// Compare FTP Version with the current Version
        /// </summary>
        /// <param name="contentResult"></param>
        /// <returns></returns>
        public static bool CompareVersion(string contentResult)
        {
            bool isHigher = false;
            string tempoVersion = contentResult;
            try
            { 

                // Uses only the first "wav_v.1.0" match in the text. For a listing containing
                // "wav_v.1.0.0012.zip", the text is cut to "wav_v.1.0.0012", stored as "1.0.0012",
                // and parsed as 100012.
                int index = tempoVersion.IndexOf("wav_v.1.0");//gère la version pour les wav files
                if (index != -1)
                {
                    tempoVersion = tempoVersion.Substring(index);
                    index = tempoVersion.IndexOf(".zip");
                    if (index != -1)
                    {
                        tempoVersion = tempoVersion.Substring(0, index);
                        tempoVersion = tempoVersion.Replace("wav_v.", string.Empty);
                        Utils.versionFTPNoTrim = tempoVersion;
                        tempoVersion = tempoVersion.Replace(".", string.Empty);
                        // Numbers compare correctly only when the segments have the same digit
                        // widths, as in the "0.0.0000" default. Equal numbers leave isHigher false
                        // and p_updateAvailable unchanged.
                        bool success = int.TryParse(tempoVersion, out versionFTP);

                        //Je récupere la version
                        if (success && versionXML < versionFTP)
                        {
                            isHigher = true;
                            Utils.p_updateAvailable = true;
                        }
                    }
                }  
            }
            catch (Exception)
            {
                // Any exception, such as null input, returns the current isHigher value instead of
                // propagating.
                return isHigher;
            }
            return isHigher;
        }
        #endregion Compare Version

        #region Network Status
        public static bool NetworkConnectionStatus()
        {
            // The log level follows the result: VERBOSE when connected, WARNING otherwise.
            bool result = SharedMethods.CheckInternetConnection(BASE_URL);
            LogMessage("Internet connection : " + (result ? "YES" : "NO"), (result ? LogLevel.VERBOSE : LogLevel.WARNING));
            return result;
        }
        #endregion Network Status
        /// <summary>
        /// MAJ Prur download depuis le serveur
        /// </summary>
        public static void DownloadAndDecompressWAVFolder()
        {
            try
            {
                if (NetworkConnectionStatus())
                {
                    try
                    {
                        // Raises the wait flags before the version check, so code polling them
                        // sees the update as in progress. The finally blocks below clear them on
                        // every path.
                        WaitUpdateWavFilesFtpServer = true;
                        p_waitCheckVersion = true;
                        waitGetVersion = true;
                        CheckVersionWavFiles();
                        if (p_updateAvailable || p_forceUpdate)
                        {
                            delegateVisibleProgressBar?.Invoke(false);

                            // For FTP version "1.0.0012", the zip looked for is
                            // "Resources\wav_v.1.0.0012.zip" under the app's storage folder.
                            // Extraction happens only if that file already exists there.
                            string destinationFolder = General.GetSaveStorageFolder(Utils.APP_NAME) + "Resources\\";

                            try
                            {
                                if (!Directory.Exists(destinationFolder))
                                {
                                    Directory.CreateDirectory(destinationFolder);
                                }
                                else
                                {
                                    string dirName = destinationFolder + "wav_v.1.0";
                                }
                                if (File.Exists(destinationFolder + "wav_v." + p_versionFTPNoTrim + ".zip"))
                                {
                                    delegateVisibleProgressBar?.Invoke(false);
                                    p_waitDecompress = true;
                                    // Runs synchronously on this thread. DecompressFiles also
                                    // resets p_forceUpdate, p_updateAvailable and
                                    // WaitUpdateWavFilesFtpServer.
                                    DecompressFiles(new object[] { destinationFolder + "wav_v." + p_versionFTPNoTrim + ".zip", destinationFolder });
                                }
                            }
                            catch (Exception)
                            {
                            }
                            finally
                            {
                                p_updateAvailable = false;
                            }
                        }
                        else
                        {
                            LogMessage("Update WAVES files available : NO", LogLevel.VERBOSE);
                          delegateVisibleProgressBar?.Invoke(false);
                        }
                        
                    }
                    catch (Exception ex)
                    {
                        LogMessage("DownloadAndDecompressWAVFolder : " + ex.Message, LogLevel.ERROR);
                    }
                    finally
                    {
                        Utils.p_forceUpdate = false;
                       Utils.p_updateAvailable = false;
                        WaitUpdateWavFilesFtpServer = false;
                    }
                }
                else
                {
                    delegateUpdateStatus?.Invoke("Failed to download wave files from the server. Please check your Internet connection.");
                    LogMessage("Failed to download wave files from the server. Please check your Internet connection.", LogLevel.WARNING);
                    // With no connection, the version check and download are skipped entirely, and
                    // the force request is dropped.
                    Utils.p_forceUpdate = false;
                    WaitUpdateWavFilesFtpServer = false;
                }
            }
            finally
            {
                WaitUpdateWavFilesFtpServer = false;
            }
        }

        #region Log

        /// <summary>
        /// Create Log
        /// </summary>
        public static void CreateLog()
        {
            try
            {
                // If the log folder is missing, the shared logger's InitPath is called for this
                // app name.
                string logFolder = General.GetSaveStorageFolder(Utils.APP_NAME) + "Log\\";
                if (!Directory.Exists(logFolder))
                {
                    SingletonLogger.Logger.TextBoxLogger.InitPath(Utils.APP_NAME);
                }

                string month = DateTime.Now.Month.ToString();
                string year = DateTime.Now.Year.ToString();
                // The month is not zero-padded: month 3 gives "DrariRel_3-" followed by the year,
                // one file per month. The leading backslash joins the name to the folder returned
                // by GetLogFolder.
                string logName = string.Format(@"\{0}.log", APP_NAME + "_" + month + "-" + year);
                // Every later LogMessage call writes to pathLogFile. Until this line runs, it is
                // null, and LogMessage reports the resulting exception through the message-box
                // callback instead of writing.
                pathLogFile = General.GetLogFolder(Utils.APP_NAME) + logName;

                //file
                if (!File.Exists(pathLogFile))
                {
                    // Creates the file through LogMessage's append, which writes a first line into
                    // it.
                    LogMessage("Create file", LogLevel.VERBOSE);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Get the Log level
        /// </summary>
        /// <param name="logLevel"></param>
        /// <returns></returns>
        private static string GetLogLevelInString(LogLevel logLevel)
        {
            string value = string.Empty;
            // A level not listed here gets an empty prefix, and the message is still logged.
            switch (logLevel)
            {
                case LogLevel.INFO:
                    value = "INFO | ";
                    break;
                case LogLevel.WARNING:
                    value = "WARNING | ";
                    break;
                case LogLevel.ERROR:
                    value = "ERROR | ";
                    break;
                case LogLevel.SUCCESS:
                    value = "SUCCESS | ";
                    break;
                case LogLevel.VERBOSE:
                    value = "VERBOSE | ";
                    break;
            }
            return value;
        }

        /// <summary>
        /// Log Message in file
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="logLevel"></param>
        private static string pathLogFile, logMessage;
        public static void LogMessage(string msg, LogLevel logLevel)
        {
            try
            {
                // The "/" in the format uses the current culture's date separator, so the
                // separator in the file depends on system settings.
                string stringMsg = DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + " | " + GetLogLevelInString(logLevel) + msg + "\n";

                // Prepends lines held back after an earlier IOException. A null buffer also passes
                // this test, and concatenation treats null as empty.
                if (logMessage != string.Empty)
                {
                    stringMsg = logMessage + stringMsg;
                }

                // log message in file
                File.AppendAllText(pathLogFile, stringMsg);
                logMessage = string.Empty;
            }
            catch (IOException)
            {
                // On an IOException, such as a locked file, the line is kept in memory without its
                // level prefix and written before the next successful message.
                logMessage += DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + " | " + msg + "\n";
            }
            catch (Exception ex)
            {
                delegateShowMessageBox?.Invoke(ex.Message, "Error");
            }
        }
        #endregion Log

        #region General
        /// <summary>
        /// check if response content command
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public static bool IsContainsCommand(string response)
        {
            bool result = false;
            // Case-sensitive substring matching anywhere in the text, so "ls" also matches inside
            // longer words. A null response throws.
            if (response.Contains("cat") || response.Contains("ls") || response.Contains("soxi") || response.Contains("amixer") || response.Contains("echo") || response.Contains("play") || response.Contains("rm") || response.Contains("remove"))
            {
                result = true;
            }

            return result;
        }
        #endregion General

        #region Soxi
        /// <summary>
        /// Prefixes of error lines from the named shell commands.
        /// </summary>
        public static string ERROR_COMMAND_LS = "ls :";
        public static string ERROR_COMMAND_SOXI = "soxi :";
        public static string ERROR_COMMAND_CAT = "cat :";
        public static string ERROR_COMMAND_AMIXER = "amixer :";
        public static string ERROR_COMMAND_ECHO = "echo :";
        public static string ERROR_COMMAND_PLAY = "play :";
        public static string ERROR_COMMAND_RM = "rm :";
        public static string ERROR_COMMAND_REMOVE = "remove :";

        /// <summary>
        /// soxi output labels, padded with spaces so the colons line up. A value is the text after
        /// the label.
        /// </summary>
        public static string SOXI_INPUT_FILE = "Input File     : ";
        public static string SOXI_CHANNELS = "Channels       : ";
        public static string SOXI_SAMPLE_RATE = "Sample Rate    : ";
        public static string SOXI_PRECISION = "Precision      : ";
        public static string SOXI_DURATION = "Duration       : ";
        public static string SOXI_FILE_SIZE = "File Size      : ";
        public static string SOXI_BIT_RATE = "Bit Rate       : ";
        public static string SOXI_SAMPLE_ENCODING = "Sample Encoding: ";
        /// <summary>
        /// Text that starts the summary line soxi prints after several files, marking the end of
        /// its per-file blocks.
        /// </summary>
        public static string SOXI_END_COMMAND = "Total Duration of";
        #endregion Soxi
    }
}
