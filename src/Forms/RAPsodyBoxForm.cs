/*
 * Holds the main form's state and runs its startup sequence. The constructor builds the controls
 * first. It then sets up the USB driver installer and reads the base URL through the lazily built
 * Extranet proxy. Next it creates the software updater and two reset events, and launches the
 * startup update check. After that it loads settings and UI state and reparents the status
 * overlays onto the connection picture. When the form is first shown, driver installation runs.
 * Then, if usbDriver is set and the local WAV library version is below LAST_VERSION_OF_WAV_FILES,
 * the old versioned WAV folder is removed and a fresh copy is downloaded while the form is locked.
 * The form's state is restored in a finally block.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Renci.SshNet.Common;
using Renci.SshNet.Sftp;
using RJCP.IO.Ports;
using GARRALIA.SharedClasses.Enums;
using GARRALIA.SharedClasses.Helpers;
using DrariRel.Enums;
using DrariRel.Helpers;
using Utils = DrariRel.Helpers.Utils;
using DrariRel.RAPsodyBoxSettings;
using DrariRel.XML;
using GARRALIA.SharedClasses;
using SingletonLogger.Logger;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Resources;
using System.Runtime.Remoting.Activation;
using System.Security.Policy;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using static GARRALIA.SharedClasses.Helpers.General;
using static DrariRel.Helpers.Utils;
using Log = SingletonLogger.Logger.Log;
using GARRALIA2xxDriverInstallation;
using GARRALIA270Updater.RAPSODY;

namespace DrariRel.Forms
{
    public partial class RAPsodyBoxForm : Form
    {
        #region Declarations

        #region Threads

        /// <summary>
        /// Thread handle kept next to the two events below; both events are created in the
        /// constructor before ThreadedSoftwareUpdateCheck(true) is called.
        /// </summary>
        private Thread m_StartupCheckUpdatesThread;
        /// <summary>
        /// Readonly, so it can be assigned only in the constructor; it starts unsignaled (false)
        /// and is created before the startup update check is launched, so it already exists when
        /// that check begins.
        /// </summary>
        private readonly ManualResetEvent stopThread_StartupCheckUpdates;   // Event for stopping m_StartupCheckUpdatesThread
        /// <summary>
        /// Also created unsignaled in the constructor; as a ManualResetEvent, once Set it stays
        /// signaled for every waiter until Reset is called on it.
        /// </summary>
        private readonly ManualResetEvent thread_StartupCheckUpdates_Stopped;   // Event for stopping m_StartupCheckUpdatesThread
        
        #endregion

        #region Custom Class

        /// <summary>
        /// Built in the constructor from the update folder for APP_NAME and the same Extranet proxy
        /// used for the base URL, with two empty strings for the remaining arguments.
        /// </summary>
        private SoftwareUpdate.SoftwareUpdater m_softwareUpdater;
        private GARRALIARapsodyCommunicationSSH m_rapsodyBoxSSHCommunication;
        private RAPsodyboxSerialCommunication m_serialCommunication;
        private AddDirectoryInRAPsody addDirectoryInRAPsodyForm;
        private AddFileInRAPsodyBox addFileInRAPsodyForm;
        private ZoomPicture zoomPicture;
        private AboutForm aboutForm;
        private SSHConsoleForm sshConsole;
        private AddDescription addDescriptionForm;

        #endregion

        #region Enums

        /// <summary>
        /// The constructor shows the USB menu item text in txtTopMode when this equals Mode.USB and
        /// the Bluetooth text for any other value.
        /// </summary>
        private DrariRel.Enums.Mode mode;
        /// <summary>
        /// The constructor shows the interactive menu item text in txtTopView when this equals
        /// INTERACTIVE_MODE and the passive text for any other value.
        /// </summary>
        private DrariRel.Enums.ViewMode view;
        private DrariRel.Enums.SelectedTab selectedTab;
        private DrariRel.Enums.SelectedTab tabPlay;
        private DrariRel.Enums.Pillar pillarSelected;

        #endregion

        #region Collections

        private List<string> listSound;
        private List<string> listAllScenario;
        private List<Thread> listThreads;
        private Dictionary<string, List<string>> dicPillarSelected;
        /// <summary>
        /// Keyed by pillar; each value has the same shape as dicPillarSelected, a map from string
        /// keys to lists of strings.
        /// </summary>
        private Dictionary<DrariRel.Enums.Pillar, Dictionary<string, List<string>>> listPillars;
        private List<string> listCommands;
        private Dictionary<string, string> listResponses;

        #endregion

        #region Buttons

        private Button buttonPillarSelected;
        private Button buttonScenarioSelected;
        private Button buttonScenarioSelectedPlayed;

        #endregion

        #region TreeNodes

        private TreeNode selectedNodePlayed;
        private TreeNode selectedNode;

        #endregion

        #region Const

        private const int MAX_TIME_START_RAPSODYBOX_DEVICE = 80;
        private const int POSITION_X_LABEL_UPDATE_PROGRESS = 375;
        private const int POSITION_X_LABEL_COPY_WAV_FILES = 320;
        private const int VERSION_UPDATE_WAV_FILES = 411901;
        private const int ZERO = 0, TWO = 2;

        private const string checkConnectionRAPsodyBox = "Connection to the RAPsodyBox.";      
        private const string checkUpdateFirmware = "Checking firmware update.";
        private const string updateFirmware = "Firmware up to date.";
        private const string checkUpdateWavFiles = "Checking WAV files update.";
        private const string updateWavFiles = "WAV files up to date.";
        private const string downloadingWavFilesInTreeviews = "Downloading wave files from the device.";

        private const string RAPSODYBOX_PUBLIC_CUSTOM = "RAPsodyBox_";

        private const string FILE_CREATION_DIRECTORY = "XYZ_File_Empty.wav";


        #endregion

        #region vars

        /// <summary>
        /// Backing field for the Extranet property; while it is null, the next read of Extranet
        /// builds a new proxy.
        /// </summary>
        private WebserviceInterface.ExtranetProxy m_Extranet = null;

        /// <summary>
        /// Set once in the constructor: Test when the base URL contains "extranet-test", otherwise
        /// Release, so any URL without that text is treated as Release.
        /// </summary>
        private GARRALIA.SharedClasses.Enums.Environment m_environement;
        /// <summary>
        /// Build number that GetAppVersion derives from the executing assembly's version during
        /// construction.
        /// </summary>
        private int m_appVersion;

        private string PATH_WINDOWS_FOLDER_DEMO;
        /// <summary>
        /// Relative path that ends in a backslash, so a file or folder name can be appended to it
        /// directly.
        /// </summary>
        private string PATH_WINDOWS_WAV_FOLDER = @"Resources\";
        /// <summary>
        /// Given 50 in the constructor just before LoadUsersSettings runs, so any volume that
        /// loading assigns replaces this default.
        /// </summary>
        private int volume;
        private int totalPiezo;
        private int step;
        private int state;
        private int cptManageTreeViews;

        #endregion
        #region Threads

        private Thread Scenar;
        #endregion

        #region ToolTips
        private ToolTip toolTipControls;
        #endregion

        #region doubles
        private double compensation;
        private double compensationAuto;
        #endregion

        #region bool


        /// <summary>
        /// Static, so a single value is shared by every instance of this form, unlike the instance
        /// flags that follow.
        /// </summary>
        private static bool _continue;

        private bool waitConnection;
        private bool selectButtonIsClicked;
        private bool changeValueUltraTrackBar;
        private bool isConnected;
        private bool connectionDeviceWithPc;
        private bool isPlay;
        private bool initForm;
        private bool formIsClosed;
        private bool gpioStart;
        private bool waitDisconnect;
        private bool waitCommandResult;
        private bool btnPlayInteractiveIsPlay;
        private bool findWav;
        private bool elementAddToRAPsodyBox;

        #endregion

        #region strings
        private string stringAllFilesWav;
        private string stringAllFilesWavSave;
        private string portNameSelected;
        private string currentScenario;
        private string soundPlayed;
        private string CurrentSelectedDirectoryPath;
        private string CurrentSelectedSoundPath;
        private string messageConsole;
        private string result;
        private string resultCommand;
        #endregion

        #region constantes
        private const string suffix_GARRALIA270 = "garralia270.net";
        private const string suffix_GARRALIA280 = "garralia280.net";
        /// <summary>
        /// Public threshold for the local WAV library: on first show, a local version below this
        /// value triggers a fresh download, while a version equal to it or above it skips the
        /// download.
        /// </summary>
        public const int LAST_VERSION_OF_WAV_FILES = 101911;
        private int versionFirmwareInRAPsodyBox;
        #endregion

        #region Update / WaitCopy
        private bool waitCopyWavFiles;
        private bool waitUpdateFirmware;
        private bool updateFinish;
        #endregion

        #region Device
        private GARRALIA.SharedClasses.GARRALIADeviceInfo m_deviceInfo;
        private GARRALIA270Updater.GARRALIADevice.GARRALIADeviceUserControl updater;
        #endregion

        #region Update Buttons / ManageRapsodyBox
        private bool m_forceUpdate;
        private bool m_checkNewUpdateFirmware;
        private bool m_forceUpdateWavFiles;
        private bool m_forceUpdateWavFilesInPC;
        private bool removeBluetooth;
        #endregion

        #region Forms
        private UpdateForm updateForm;
        #endregion

        #region Refresh treeview functionalities
        private bool refreshWavFilesInTreeviews;
        private bool searchImageInCustomDirectory;
        private string WAV_FILE;
        private bool showMessageUpdateWAVFiles;
        private bool m_dialogResult;
        #endregion

        #region Dictionary
        private Dictionary<string, string> dictionaryNewFilesAndDirectories;
        #endregion

        #region List
        private List<TreeNode> listTreeNodeAdded;
        #endregion

        #region TreeNodes
        private TreeNode addedNode;
        private TreeNode nodePlayed;
        #endregion

        #region Connection flags, WAV version and zoom cursor

        private bool waitResolveBluetoothProblem;
        private bool connectWithButton;
        private bool sameSerialPort;
        /// <summary>
        /// Local WAV library version compared with LAST_VERSION_OF_WAV_FILES when the form is
        /// shown; -1 is treated as having no versioned folder to delete, yet it is still below the
        /// threshold and so still leads to a download.
        /// </summary>
        private int versionWAVFilesInFolder;
        /// <summary>
        /// Untrimmed version text that is appended to "wav_v." to name the folder deleted before a
        /// fresh WAV download.
        /// </summary>
        private string versionWAVFilesNOTrim;

        /// <summary>
        /// Created in the constructor from the CursorZoom resource bytes, read through a
        /// MemoryStream.
        /// </summary>
        private Cursor cursorZoom;

        #endregion

        #region Gestion XML
        private RAPsodyBoxSettingsInfo rapsodySettings;
        private XMLRAPsodyBoxSettings xmlRAP;
        #endregion

        #region Loading vars
        private SharedFormsClasses.Loading loading;
        #endregion

        #region port com
        private string defaultPortCom;
        #endregion

        #region path
        private string pathResource;
        #endregion

        #region Gestion Message MessageBox dialogBox
        /// <summary>
        /// Pour savoir si l'utilisateur sélectionné dans le menu contextuel un fichier ou un dossier quand il a fait un clic droit.
        /// </summary>
        private DirectoryOrFile elementSelectedPillars;
        private List<string> listAllAddedDirectories;
        private List<string> listAllAddedFiles;

        /// <summary>
        /// Se met à jour suivant le nombre d'éléments se trouvant dans listAllAddedDirectories
        /// </summary>
        private string contentFile_Directories;
        /// <summary>
        /// Se met à jour suivant le nombre de fichiers se trouvant dans listAllAddedFiles
        /// </summary>
        private string contentFile_Files;
        #endregion

        #region Carte réseaux internet présente dans le poste

        /// <summary>
        /// Nombre de carte réseaux
        /// </summary>
        private int NbnetworkAdapters;
        /// <summary>
        /// Carte réseaux
        /// </summary>
        private NetworkInterface[] arrayNetworkAdapters;

        #endregion

        /// <summary>
        /// Ce dictionnaire des différents éléments de GARRALIA connecté sur le PC qui pourris être un RAPsodyBox. afin de les connectés
        /// </summary>
        private Dictionary<DeviceFamilyType, int> listDevicePluggedOnPcNoConnected;
        /// <summary>
        /// Initialised at its declaration, so unlike the other collections declared here it is
        /// already non-null before the constructor body runs.
        /// </summary>
        private Dictionary<string, List<string>> dictionaryAllWavesInformations = new Dictionary<string, List<string>>();
        private long pcbID;
        private bool isConnectedToPC;
        private int nbPillarsMin;

        private int cptGetPCBSerialId;

        #region Treeviews
        /// <summary>
        /// Starts explicitly at 0, as does scenarioPlayedIndex; wavSelectedIndex gets the same 0 by
        /// the language default.
        /// </summary>
        private int scenarioSelectedIndex = 0;
        private int wavSelectedIndex;
        private int scenarioPlayedIndex = 0;
        #endregion

        /// <summary>
        /// pilier joué
        /// </summary>
        private DrariRel.Enums.Pillar pillarPlayed;
        private string serialId;
        private bool waitGetAllInformations;
        private bool waitDetection;

        private bool isPCConnectedToInternet = false;

        /// <summary>
        /// Created in the constructor, which routes the installer's message delegate to this form's
        /// DisplayMessageBox.
        /// </summary>
        private InstallerComponent usbDriverInstaller;

        #region Divers Vars
        private int checkResponseCpt;
        #endregion
        private bool usbDriver;
        /// <summary>
        /// Set to false in the constructor right after the installer is configured.
        /// </summary>
        private bool driverOnInstallation;
        private bool reconnectWithDefaultPort;
        private bool waitInterface;

        #region Controls
        private System.ComponentModel.IContainer components;
        private UltraTabSharedControlsPage ultraTabSharedControlsPageGeneral;
        private UltraTabControl ultraTabGeneral;
        private MenuStrip menuStripMain;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem viewToolStripMenuItem;
        private ToolStripMenuItem modeToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private UltraTabPageControl ultraTabPageConnection;
        private PictureBox picBoxCheckConnection;
        private PictureBox picBoxConnection;
        private UltraTabPageControl ultraTabPageInteractiveSequence;
        private Label lblOutputInteractive;
        private Label lblStepTop;
        private Button btnResetCompensation;
        private CheckBox cbAirborneInteractive;
        private Label lblVolumeCompensation;
        private Button btnSetDefaultCompensation;
        private CheckBox cbContactInteractive;
        private NumericUpDown numericUpDownCompensation;
        private CheckBox cbAuto;
        private CheckBox cbRepeatLoop;
        private CheckBox cbManual;
        private FlowLayoutPanel flpButtonsScenarios;
        private TextBox txtDescriptionScenarioInteractive;
        private UltraTabPageControl ultraTabPageDemoSignals;
        private TableLayoutPanel tlpDemoSignals;
        private PictureBox picSignalDemo;
        private MaskedTextBox maskedTBVolumeDemo;
        private UltraTrackBar ultraTrackBarDemo;
        private CheckBox cbAirborneDemo;
        private Label lblVolumeDemo;
        private CheckBox cbContactDemo;
        private CheckBox cbRepeatDemo;
        private Label lblOutputTopDemo;
        private UltraTabPageControl ultraTabPageContinuousSignals;
        private TableLayoutPanel tlpContinuousSignals;
        private PictureBox picSignalContinuous;
        private TreeView treeViewContinuousSignals;
        private MaskedTextBox maskedTBVolumeContinuous;
        private UltraTrackBar ultraTrackBarContinuous;
        private CheckBox cbAirborneContinuous;
        private Label lblVolumeContinuous;
        private CheckBox cbContactContinuous;
        private CheckBox cbRepeatContinuous;
        private Label lblOutputTopContinuous;
        private UltraTabPageControl ultraTabPage_Pillars;
        private TableLayoutPanel tlpPillarsPage;
        private Panel pnlEqNumber;
        private Label lblTopPanelEquipNoSinuTest;
        private TextBox txtTopEquipmentNumber;
        private Button btnDisconnect;
        private Button btnConnect;
        private ComboBox cbPortCom;
        private Label lblTopPanelGARRALIADevice;
        private FlowLayoutPanel flpTopPanel;
        private Button btnLeaksPillar;
        private Button btnHydraulicsPillar;
        private Button btnTightnessPillar;
        private Button btnValvePillar;
        private Button btnElectricalPillar;
        private Button btnSteamPillar;
        private Button btnLubricationPillar;
        private Button btnMechanicalPillar;
        private Label lblBitRate_Pillars;
        private Label lblFileSize_Pillars;
        private Label lblDuration_Pillars;
        private Label lblPrecision_Pillars;
        private Label lblSamplerate_Pillars;
        private Label lblInputFile_Pillars;
        private Label lblPrecision_PillarsTop;
        private Label lblSamplerate_PillarsTop;
        private Label lblInputFile_PillarsTop;
        private Label lblBitRate_PillarsTop;
        private Label lblFileSize_PillarsTop;
        private Label lblDuration_PillarsTop;
        private Button btnZoomSignalPillars;
        private MaskedTextBox maskedTBVolumePillars;
        private Label lblOutputPillars;
        private Label lblOutputPillarsTop;
        private Button btnPlaySoundPillars;
        private UltraTrackBar ultraTrackBarPillars;
        private Label lblVolumePillars;
        private Panel pnlMiddlePillars;
        private Label lblCausePillars;
        private Label lblCausePillarsTop;
        private Label lblAssetAndConditionPillars;
        private Label lblObservationPillars;
        private Label lblSensorTypePillarsTop;
        private Label lblInterpretationPillars;
        private Label lblObservationPillarsTop;
        private Label lblSensorTypePillars;
        private Label lblInterpretationPillarsTop;
        private Label lblAssetAndConditionPillarsTop;
        private PictureBox picSignalPillars;
        private ListBox listBoxScenarios;
        private ListBox listBoxSoundWav;
        private ToolStripMenuItem interactiveToolStripMenuItem;
        private ToolStripMenuItem passiveToolStripMenuItem;
        private ToolStripMenuItem USBToolStripMenuItem;
        private ToolStripMenuItem bluetoothToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem updateToolStripMenuItem;
        private ToolStripMenuItem updateFirmwareToolStripMenuItem;
        private TableLayoutPanel tlpInteractiveSequence;
        private Button btnZoomSignalInteractive;
        private Button btnPlaySoundInteractive;
        private Button btnZoomSignalDemo;
        private Button btnPlaySoundDemo;
        private Label lblBitRate_demo;
        private Label lblFileSize_demo;
        private Label lblDuration_demo;
        private Label lblPrecision_demo;
        private Label lblSamplerate_demo;
        private Label lblInputFile_demo;
        private Label lblPrecision_demoTop;
        private Label lblSamplerate_demoTop;
        private Label lblInputFile_demoTop;
        private Label lblBitRate_demoTop;
        private Label lblFileSize_demoTop;
        private Label lblDuration_demoTop;
        private Button btnZoomSignalContinuous;
        private Button btnPlaySoundContinuous;
        private Label lblBitRate_continuous;
        private Label lblFileSize_continuous;
        private Label lblDuration_continuous;
        private Label lblPrecision_continuous;
        private Label lblSamplerate_continuous;
        private Label lblInputFile_continuous;
        private Label lblPrecision_continuousTop;
        private Label lblSamplerate_continuousTop;
        private Label lblInputFile_continuousTop;
        private Label lblBitRate_continuousTop;
        private Label lblDuration_continuousTop;
        private Label lblFileSize_continuousTop;
        private Label lblBitRate_interactive;
        private Label lblFileSize_interactive;
        private Label lblDuration_interactive;
        private Label lblPrecision_interactive;
        private Label lblSamplerate_interactive;
        private Label lblInputFile_interactive;
        private Label lblPrecision_interactiveTop;
        private Label lblSamplerate_interactiveTop;
        private Label lblInputFile_interactiveTop;
        private Label lblBitRate_interactiveTop;
        private Label lblFileSize_interactiveTop;
        private Label lblDuration_interactiveTop;
        private ToolStripMenuItem exitToolStripMenuItem;
        private Label lblSoundPlayedPillars;
        private Label lblSoundPlayedPillarsTop;
        private Panel pnlView;
        private Label lblTopView;
        private TextBox txtTopView;
        private Panel pnlMode;
        private Label lblTopMode;
        private TextBox txtTopMode;
        private TableLayoutPanel tlpPicAndDescriptionScenario;
        private TableLayoutPanel tlpPillars;
        private TableLayoutPanel pnlActionsPillars;
        private UltraGroupBox gbScenarios;
        private UltraGroupBox gbListSoundWav;
        private UltraGroupBox gbInfosFileWavPillars;
        private UltraGroupBox gbActionsPillars;
        private UltraGroupBox gbSignalImage;
        private UltraGroupBox gbDescriptionWavPillars;
        private UltraGroupBox gbPillars;
        private UltraGroupBox gbTreeViewContinuousSignals;
        private UltraGroupBox gbPicContinuousSignal;
        private UltraGroupBox gbActionContinuousSignal;
        private UltraGroupBox gbDescriptionWavContinuousSignals;
        private UltraGroupBox gbDescriptionWavDemoSignals;
        private UltraGroupBox gbPicDemoSignal;
        private UltraGroupBox gbActionDemoSignal;
        private UltraGroupBox gbTreeViewDemoSignals;
        private TreeView treeViewDemoSignals;
        private UltraGroupBox gbDescriptionWavInteractive;
        private UltraGroupBox gbActionScenario;
        private UltraGroupBox gbDescriptionScenario;
        private UltraGroupBox gbPicSignalInteractive;
        private PictureBox picSignalInteractive;
        private UltraGroupBox gbButtonScenarios;
        private SplitContainer splitContainerContinuousSignal;
        private Panel pnlTreeViewContinuousSignals;
        private SplitContainer splitContainerInteractive;
        private Panel pnlButtonScenarios;
        private SplitContainer splitContainerDemoSignal;
        private Panel pnlTreeViewDemoSignals;
        private Label lblStep;
        private Panel panelGeneral;
        private Label lblIsConnected;
        private Panel pnlPicDemoSignal;
        private Panel pnlPicContinuousSignal;
        private PictureBox picLoading;
        private Panel pnlDescriptionWavInteractive;
        private Panel pnlActionScenario;
        private PictureBox picBoxCheckInternet;
        private ToolStripMenuItem LicensetoolStripMenuItem;
        private ToolStripMenuItem licenceFormToolStripMenuItem;
        private TextBox txtStatus3;
        private TextBox txtStatus2;
        private PictureBox picStatus3;
        private PictureBox picStatus2;
        private PictureBox picStatus1;
        private TextBox txtStatus1;
        private TextBox txtStatus5;
        private TextBox txtStatus4;
        private PictureBox picStatus5;
        private PictureBox picStatus4;
        private PictureBox picWaitUpdate;
        private Label lblWaitUpdate;
        private ProgressBar progressBarUpdate;
        private Panel pnlLabelStatus;
        private Label lblBluetooth;
        private Button btnAddDescription;
        private Label lblWarningFirmwareIsNotUptoDate;
        private Button btnAddFile_demo;
        private Button btnAddDirectory_demo;
        private Button btnAddFile_Continuous;
        private Button btnAddDirectory_Continuous;
        private Button btnAddFile_pillar;
        private Button btnAddDirectory_pillar;
        private Button btnRemoveBluetooth;
        private Button btnRefreshSound;
        private UltraLabel lblUpdateStatus;
        private Button btnDeleteDemo;
        private Button btnDeleteContinuous;
        private Button btnDeletePillars;
        private Label lblDeviceNotRegistered;
        private PictureBox picWaitWavDownload;
        private Label lblRAPsodyBoxNotRegistered;
        #endregion

        #endregion

        #region Accesseurs Webservice
        /// <summary>
        /// Lazily creates the proxy on first read with two empty strings, APP_NAME and true, and
        /// returns that same instance on later reads. The constructor's first GetBaseUrl call is
        /// the read that builds it, and the software updater and the environment check reuse that
        /// proxy.
        /// </summary>
        private WebserviceInterface.ExtranetProxy Extranet
        {
            get
            {
                // Assigning null through the setter makes the next read build a fresh proxy with
                // the same arguments.
                if (m_Extranet == null)
                {
                    m_Extranet = new WebserviceInterface.ExtranetProxy(string.Empty, string.Empty, APP_NAME, true);
                }
                return m_Extranet;
            }
            set { m_Extranet = value; }
        }
        #endregion

        #region Constructeur

        /// <summary>
        /// Constructeur.
        /// </summary>
        public RAPsodyBoxForm()
        {
            // Must run before anything else in the constructor: the later steps reparent picture
            // boxes, labels and panels and read menu item texts, and all of those control fields
            // stay null until this call creates them.
            InitializeComponent();

            // Create the GARRALIA2xx USB driver installer
            usbDriverInstaller = new InstallerComponent();

            // Set function DisplayMessageBox to the delegate implemented in GARRALIA2xxDriverInstallation
            usbDriverInstaller.delegateDisplayMessageBox += new DelegateDisplayMessageBox(DisplayMessageBox);

            // Show the form of download and install of USB drivers
            usbDriverInstaller.p_EnabledDownloadDriversForm = true;
            // The read of Extranet that follows this is its first, so it constructs the proxy that
            // is later reused by the software updater and by the environment check.
            driverOnInstallation = false;
   
            // Get the base URL
            Utils.BASE_URL = Extranet.GetBaseUrl();

            // Create the log files
            Utils.CreateLog();

            // Initializes the variables
            InitVar();

            // Check the network connection status
            NetworkConnectionStatus();
 
            // Created after the network status check and before the two reset events and the
            // threaded startup check, reusing the proxy already built for BASE_URL.
            m_softwareUpdater = new SoftwareUpdate.SoftwareUpdater(GARRALIA.SharedClasses.Helpers.General.GetUpdateFolder(APP_NAME), Extranet, string.Empty, string.Empty);

            // Both events have to be assigned here because they are readonly, and before
            // ThreadedSoftwareUpdateCheck(true) so that the check started from there never finds
            // them null.
            stopThread_StartupCheckUpdates = new ManualResetEvent(false);
            thread_StartupCheckUpdates_Stopped = new ManualResetEvent(false);

            // Check for updates at startup in a specific thread
            ThreadedSoftwareUpdateCheck(true);

            // A snapshot of the adapters present at construction; a PC with three interfaces gives
            // NbnetworkAdapters = 3, and this count does not follow later changes unless these
            // fields are reassigned.
            arrayNetworkAdapters = NetworkInterface.GetAllNetworkInterfaces();
            NbnetworkAdapters = arrayNetworkAdapters.Length;

            cursorZoom = new Cursor(new MemoryStream(Properties.Resources.CursorZoom));

            SetInfosVersion();

            // Récupère les valeurs globales des settings RAPsodyBox contenues dans le fichier XML
            rapsodySettings = new RAPsodyBoxSettingsInfo();
            xmlRAP = new XMLRAPsodyBoxSettings();

            //picBox
            picBoxCheckConnection.Parent = picBoxConnection;
            // Reparenting places these overlays inside picBoxConnection, so their locations become
            // relative to it and, where their background is transparent, the connection picture
            // shows through them.
            picBoxCheckInternet.Parent = picBoxConnection;
            picWaitWavDownload.Parent = picBoxConnection;

            //label
            lblUpdateStatus.Parent = pnlLabelStatus;
            // lblUpdateStatus sits in pnlLabelStatus, and that panel is itself moved into
            // picBoxConnection, so the label moves with the panel over the connection picture.
            pnlLabelStatus.Parent = picBoxConnection;
  
            // The NetworkAddressChanged subscription that follows is to a static event raised on a
            // thread-pool thread, so AddressChangedCallback does not run on the UI thread.
            lblBluetooth.Parent = picBoxConnection;

            // Detects if the local network has changed
            NetworkChange.NetworkAddressChanged += AddressChangedCallback;

           

            // Set the environment Test/Production
            m_environement = Extranet.GetBaseUrl().Contains("extranet-test") ? GARRALIA.SharedClasses.Enums.Environment.Test : GARRALIA.SharedClasses.Enums.Environment.Release;

            // m_environement comes from a second GetBaseUrl call on the same proxy: a URL
            // containing "extranet-test" gives Test and any other URL gives Release, and the
            // result is logged at Verbose level.
            Utils.LogMessage("Environment : " + m_environement.ToString(), LogLevel.Verbose);

            // Determine the build number of the application
            m_appVersion = GetAppVersion(Assembly.GetExecutingAssembly().GetName().Version);

            // Init tag in each buttons
            InitTagButtonsActions();

            InitRAPsodyBoxSerialClass();

            PopulateCbPortCom();

            // Default set before LoadUsersSettings, so a volume assigned while loading settings
            // takes precedence over this 50.
            volume = 50;

            LoadUsersSettings();

            InitCheckBox();

            InitListAllScenario();
            
            ClearInfoTab();

            ChangePictureConnection();

            // Any view value other than INTERACTIVE_MODE shows the passive menu item text.
            txtTopView.Text = view == DrariRel.Enums.ViewMode.INTERACTIVE_MODE ? interactiveToolStripMenuItem.Text : passiveToolStripMenuItem.Text;
            // Any mode value other than USB, not only Bluetooth, shows the Bluetooth menu item
            // text.
            txtTopMode.Text= mode == DrariRel.Enums.Mode.USB ? USBToolStripMenuItem.Text : bluetoothToolStripMenuItem.Text;
     
            // Cleared only after the settings, check boxes, scenario list, info tab, connection
            // picture and top labels above have been initialised.
            initForm = false;

            CreatePublicFolders();

            // Désenregistre les observeurs du Splash logger
            Log.Instance.UnregisterObserver(Log.Instance.GetSplashLogger());

            EditTagImageStatus();
            InitTagDescriptionWav();
        }

        /// <summary>
        /// Handles the form's first display, since Form.Shown is raised only once. Driver
        /// installation runs first; the WAV library is refreshed only when usbDriver is true and
        /// the local version is below LAST_VERSION_OF_WAV_FILES. A local version of -1, or any
        /// value under the threshold, leads to a download, while a value at or above it leaves the
        /// library untouched.
        /// </summary>
        private void RAPsodyBoxForm_Shown(object sender, EventArgs e)
        {
            ManageDriversInstallation();

            // usbDriver is read only after ManageDriversInstallation returns, so whatever value
            // that call leaves decides whether the WAV version check runs at all; when it is false
            // nothing further happens here.
            if (usbDriver)
            {
                if (versionWAVFilesInFolder < LAST_VERSION_OF_WAV_FILES)
                {
                    // Si la version existe on supprime le dossier qui contient les wavs
                    // puis on appel DownloadWavFilesFromServerToPc
                    if (versionWAVFilesInFolder != -1)
                    {
                        // The save storage folder for APP_NAME is joined by plain concatenation,
                        // so the Resources part relies on that folder path ending in a separator;
                        // a version text of "100" would name the folder ending in
                        // Resources\wav_v.100.
                        string wavFolderVersion = General.GetSaveStorageFolder(Utils.APP_NAME) + @"Resources\wav_v." + versionWAVFilesNOTrim;
                        // Checked first because Directory.Delete throws DirectoryNotFoundException
                        // for a missing folder; the true argument removes the folder's files and
                        // subfolders as well.
                        if (Directory.Exists(wavFolderVersion))
                        {
                            Directory.Delete(wavFolderVersion, true);
                        }
                    }

                    // Controls stay disabled for the whole download so that the library cannot be
                    // played or edited while it is being replaced. They are disabled only here, after
                    // the old folder is deleted, so that a failed delete leaves them usable.
                    EnableAllControls(false);

                    // The wait cursor is set only after controls are disabled, and the finally
                    // block resets it to the default.
                    SetCursors(Cursors.WaitCursor);

                    // try/finally with no catch: an exception from the download still leaves this
                    // handler, but only after the UI has been restored.
                    try
                    {
                        // Download les fichiers WAV
                        DownloadWavFilesFromServerToPc();
                    }
                    finally
                    {
                        // Undoes every change made for the download, whether
                        // DownloadWavFilesFromServerToPc returned or threw: controls re-enabled,
                        // status text cleared, progress bar hidden and cursor reset, so the form
                        // is never left locked.
                        EnableAllControls(true);

                        lblUpdateStatus.Text = string.Empty;
                        progressBarUpdate.Visible = false;

                        SetCursors(Cursors.Default);
                    }
                }
            }           
        }
        #endregion
    }
}
