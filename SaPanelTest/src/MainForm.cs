/*
 * Main window of a spectrum analyzer program. It builds the menus, toolbar, status bar and a tab
 * control: the first tab holds the live CySaPanel, and each recording opened from disk becomes an
 * extra tab with its own CySaPanel. The field currentPanel refers to the panel of the selected
 * tab, and most menu and toolbar handlers act on it, while creating, continuing and ending a
 * recording goes through the live panel cySaPanel1. The constructor builds the controls, reads
 * config.txt from the program folder and syncs menus and buttons to the panel; Load starts the
 * live panel and a background thread that every 100 ms marshals status bar, progress and menu
 * updates onto the form's thread. Preference changes reach every tab on OK and are undone on
 * Cancel, and closing writes back the same Key,value lines that LoadConfig reads.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Diagnostics;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using Cypress;

using System.Media;

namespace SaPanelTest
{
    /// <summary>
    /// Summary description for MainForm.
    /// </summary>
    public class MainForm : System.Windows.Forms.Form
    {
        
        /// <summary>
        /// menuItem1, menuItem2, menuItem3, menuItem7 and menuItem9 are the top-level File, Edit,
        /// View, Go and Help menus in that order. Every other numbered menuItem field is a
        /// separator line whose Text is "-", and the separatorN toolbar buttons only space the
        /// button groups.
        /// </summary>
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem9;
        private System.Windows.Forms.MenuItem menuItem13;
        private System.Windows.Forms.MenuItem copyMenuItem;
        private System.Windows.Forms.MenuItem saveAsMenuItem;
        private System.Windows.Forms.MenuItem printMenuItem;
        private System.Windows.Forms.MenuItem exitMenuItem;
        private System.Windows.Forms.MenuItem userManualMenuItem;
        private System.Windows.Forms.MenuItem onlineSupportMenuItem;
        private System.Windows.Forms.MenuItem aboutMenuItem;
        private System.Windows.Forms.MenuItem peakMarkerMenuItem;
        private System.Windows.Forms.MenuItem dataTraceMenuItem;
        private System.Windows.Forms.MenuItem maxTraceMenuItem;
        private System.Windows.Forms.MenuItem averageTraceMenuItem;
        private System.Windows.Forms.ToolBar toolBar1;
        private System.Windows.Forms.ToolBarButton playMenuButton;
        private System.Windows.Forms.ToolBarButton showDataMenuButton;
        private System.Windows.Forms.ToolBarButton showAverageMenuButton;
        private System.Windows.Forms.ToolBarButton showMaxMenuButton;
        private System.Windows.Forms.ToolBarButton peakMarkerMenuButton;
        private System.Windows.Forms.ToolBarButton clearHistoryMenuButton;
        private System.Windows.Forms.ToolBarButton separator2;
        private System.Windows.Forms.ToolBarButton separator3;
        private System.Windows.Forms.ImageList imageList32;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.MenuItem menuItem10;
        private System.Windows.Forms.MenuItem menuItem11;
        private System.Windows.Forms.MenuItem menuItem7;
        private System.Windows.Forms.MenuItem runMenuItem;
        private System.Windows.Forms.MenuItem stopMenuItem;
        private System.Windows.Forms.MenuItem printPreviewmenuItem;
        private System.Windows.Forms.MenuItem markerLeftMenuItem;
        private System.Windows.Forms.MenuItem markerRightMenuItem;
        private System.Windows.Forms.MenuItem markerRight5MenuItem;
        private System.Windows.Forms.MenuItem markerLeft5MenuItem;
        private System.Windows.Forms.MenuItem checkUpdateMenuItem;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem menuItem6;
        private System.Windows.Forms.ToolBarButton highMarkMenuButton;
        private System.Windows.Forms.ToolBarButton separator7;
        private System.Windows.Forms.MenuItem ampLineMenuItem;
        private System.Windows.Forms.MenuItem ampLineUpMenuItem;
        private System.Windows.Forms.MenuItem ampLineDownMenuItem;
        /// <summary>
        /// Created in the constructor rather than by the designer. It has the same size and
        /// position as logProgress, so the two overlap in the progress panel, and UpdateStatusBar
        /// decides which one is visible.
        /// </summary>
        private System.Windows.Forms.BusyBar.ColorFadeBusyBar busyBar;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        
        /// <summary>
        /// The poller that runs StatusThread. Form1_Load starts it as a low-priority background
        /// thread, so it does not keep the process alive once the main form closes, and nothing
        /// here joins it.
        /// </summary>
        private Thread tStatus;

        private StatusBar statusBar;
        private MenuItem menuItem8;
        private MenuItem prefsMenuItem;
        /// <summary>
        /// Created once in the constructor and reused each time the dialog opens. It holds the
        /// current color scheme, trace styles and every keyboard shortcut assignment, and
        /// SaveConfig writes the scheme name and shortcuts from it.
        /// </summary>
        private Preferences prefs;
        private const int WIFI_STATUS_LEVEL_5 = 110;
        private const int WIFI_STATUS_LEVEL_4 = 88;
        private const int WIFI_STATUS_LEVEL_3 = 66;
        private const int WIFI_STATUS_LEVEL_2 = 44;
        private const int WIFI_STATUS_LEVEL_1 = 22;
        private const int STATUS_TIMEOUT = 10;
        private const int NUM_WIFI_CHANNELS = 11;
        private const int CYSA_PANEL_MARGINS = 90;
        private const int MAX_NUM_PANELS = 5;
        /// <summary>
        /// 11 * 5 + 30 = 85.
        /// </summary>
        private const int NUM_FREQUENCIES = (NUM_WIFI_CHANNELS * 5) + 30;
        private const int STATUS_IMAGE_RADIUS = 16;
        private const int STATUS_IMAGE_Y_POS = 0;
        private const int WIFI_STATUS_0 = 0;
        private const int WIFI_STATUS_1 = 1;
        private const int WIFI_STATUS_2 = 2;
        private const int WIFI_STATUS_3 = 3;
        private const int WIFI_STATUS_4 = 4;
        private const int WIFI_STATUS_5 = 5;

        private const int REAL_TIME_PANEL = 0;
        private const int ALL_PANELS = -1;
        /// <summary>
        /// These index imageList32 and must stay equal to the literal ImageIndex values
        /// InitializeComponent gives the same buttons and tab (27, 13, 19, 28).
        /// </summary>
        private const int FF_ENABLED_IMAGE_INDEX = 27;
        /// <summary>
        /// Each enabled image sits one index above its disabled twin (27/26, 13/12, 15/14, 5/4).
        /// UpdatePanelControls swaps between them when the selected tab changes, which changes only
        /// the picture and not whether the button reacts to clicks.
        /// </summary>
        private const int FF_DISABLED_IMAGE_INDEX = 26;
        private const int RW_ENABLED_IMAGE_INDEX = 13;
        private const int RW_DISABLED_IMAGE_INDEX = 12;
        private const int LOG_IMAGE_INDEX = 19;
        private const int REAL_TIME_IMAGE_INDEX = 28;
        private const int DONGLE_IMAGE_INDEX = 0;

        /// <summary>
        /// Must stay equal to the marker button's designer index, 15.
        /// </summary>
        private const int MARKER_ENABLED_IMAGE_INDEX = 15;
        private const int MARKER_DISABLED_IMAGE_INDEX = 14;

        /// <summary>
        /// The logging button's designer image is 5, the enabled one. UpdatePanelControls shows it
        /// on the live tab and shows the disabled image on recording tabs; starting a recording
        /// from any tab still targets the live panel.
        /// </summary>
        private const int LOG_ENABLED_IMAGE_INDEX = 5;
        private const int LOG_DISABLED_IMAGE_INDEX = 4;

        /// <summary>
        /// Equal to the designer ImageIndex of playMenuButton (23) and pauseMenuButton (25).
        /// Whether the panel is running is shown by the play button's Pushed state, not by its
        /// image.
        /// </summary>
        private const int PLAY_IMAGE_INDEX = 23;
        private const int PAUSE_IMAGE_INDEX = 25;
        /// <summary>
        /// Last known device state, starting as true. StatusThread acts only when
        /// cySaPanel1.DevicePresent differs from it: it hides the dongle icon when the device goes
        /// away, and when the device returns it shows the icon and calls cySaPanel1.Run again.
        /// </summary>
        private bool donglePresent = true;
        private bool startButtonDown = true;
        private ImageList channelStatusImageList;
        private ToolBarButton separator8;
        private ToolBarButton separator9;
        private ToolBarButton separator1;
        private MenuItem clearHistoryMenuItem;
        private ToolBarButton loggingMenuButton;
        private MenuItem wifiChannelStatusMenuItem;
        /// <summary>
        /// Dialog for new recordings. LoadConfig restores its LogFolder, LogFileName and
        /// LogFileCount and SaveConfig writes them back, and StartLog reads LogDescription and
        /// LogFilePath from it after the user clicks OK.
        /// </summary>
        private CreateLogForm logForm;
        /// <summary>
        /// baseDirectory is the folder holding the executable and config.txt. parentDirectory is
        /// one level above it and holds the ColorSchemes, Recordings, Images and Docs folders. For
        /// a program started as ...\App\bin\prog.exe they are ...\App\bin and ...\App.
        /// </summary>
        private string baseDirectory;
        private string parentDirectory;
        private Crownwood.Magic.Controls.TabControl tabControl1;
        private Crownwood.Magic.Controls.TabPage realTimeTabPage;
        /// <summary>
        /// The panel of the selected tab: cySaPanel1 at startup, later replaced by
        /// tabControl1_SelectionChanged and by OpenLogFile. Handlers and the StatusThread poll read
        /// it on the form's thread, so a tab change affects every later command.
        /// </summary>
        private CySaPanel currentPanel;
        private OpenFileDialog openFileDialog1;
        private MenuItem openLogMenuItem2;
        private MenuItem menuItem5;
        private ToolBarButton rewindLogButton;
        private ToolBarButton fastForwardLogButton;
        private ToolBarButton openLogMenuButton;
        private StatusBarPanel statusBarPanelProgress;
        private StatusBarPanel statusBarPanelLength;
        private StatusBarPanel statusBarPanelTimeStamp;
        private StatusBarPanel statusBarPanelDescription;
        private MenuItem closeLogMenuItem;
        private MenuItem menuItem12;
        private MenuItem displayFrequencyMenuItem;
        private StatusBarPanel statusBarPanelDongle;
        /// <summary>
        /// Built in the constructor and placed on the status bar itself. StatusThread writes a 0 to
        /// 100 percentage into it while a recording tab is selected.
        /// </summary>
        private ProgressBar logProgress;
        private MenuItem menuItem14;
        private MenuItem stopLogMenuItem;
        private MenuItem menuItem15;
        private MenuItem newLogMenuItem;
        private MenuItem continueLogMenuItem;
        private MenuItem restartRecordingMenuItem;
        private MenuItem fastForwardMenuItem;
        private ImageList imageList16;
        private MenuItem menuItem16;
        private ToolBarButton pauseMenuButton;
        private ToolBarButton separator15;
        private ToolBarButton spectroViewButton;
        private ToolBarButton analyzerButton;
        private ToolBarButton separator23;
        private ToolBarButton separator24;
        private MenuItem menuItem18;
        private MenuItem analyzerViewMenuItem;
        private MenuItem spectroViewMenuItem;
        /// <summary>
        /// The live panel on the first tab, marked IsRealTime by the constructor. Recording start,
        /// continue and stop, device detection and the Closing handler all use this field directly,
        /// whichever tab is selected.
        /// </summary>
        private CySaPanel cySaPanel1;
        private MenuItem scaleAverageMenuItem;
        private MenuItem menuItem17;
        private MenuItem menuItem19;
        private MenuItem markerFollowsDataMenuItem;
        private MenuItem markerFollowsAverageMenuItem;
        private MenuItem markerFollowsMaxMenuItem;
        /// <summary>
        /// A 16 by 16 image label laid over the 20-pixel dongle panel. StatusThread shows and hides
        /// it as the device comes and goes.
        /// </summary>
        private Label donglePresentLabel;

 
        /// <summary>
        /// Order matters here. The designer controls must exist before the status bar extras are
        /// added, prefs must copy the designer look before LoadConfig applies saved settings, and
        /// UpdatePanelControls runs last so menus and buttons match what was loaded. Form1_Load,
        /// not this constructor, starts the panel and the poller.
        /// </summary>
        public MainForm()
        {

            //
            // Required for Windows Form Designer support
            //           

            // tell mouse to dispaly the hourglass for this application
            Cursor = Cursors.WaitCursor;

            // Creates every designer control. All the code below reads or changes those controls,
            // so this call has to come first.
            InitializeComponent();

            // get the startup directory
            string[] args = Environment.GetCommandLineArgs();

            // hide tabe controll header
            tabControl1.HideTabsMode = Crownwood.Magic.Controls.TabControl.HideTabsModes.HideUsingLogic;

            // create the progress bar for logging
            logProgress = new ProgressBar();
            logProgress.Size = new Size(207, 20);
            // An x of 22 pixels places the bar just past the 20-pixel dongle panel. The width of 207
            // fits inside the 208-pixel progress panel.
            logProgress.Location = new Point(22, 2);
            // The range of 0 to 100 matches the percentage StatusThread computes from a
            // recording's current time and length.
            logProgress.Maximum = 100;
            logProgress.Minimum = 0;
            logProgress.Step = 1;
            logProgress.Value = 0;
            statusBar.Controls.Add(logProgress);
            logProgress.Show();

            // It has the same size and location as logProgress, so the two fill the same progress
            // panel. It starts hidden; UpdateStatusBar shows and animates it on the live tab while
            // a recording is being written. StepSize and ForeColor only affect its look.
            busyBar = new global::System.Windows.Forms.BusyBar.ColorFadeBusyBar();
            busyBar.Size = new Size(207, 20);
            busyBar.Location = new Point(22, 2);
            busyBar.ShowBorder = true;
            busyBar.StepSize = 2;
            busyBar.ForeColor = Color.MidnightBlue;
            statusBar.Controls.Add(busyBar);
            busyBar.Hide();

            // create the dongle picture
            donglePresentLabel = new Label();
            // Uses the 16-pixel image list. STATUS_IMAGE_RADIUS gives a 16 by 16 label that fits
            // inside the 20-pixel dongle panel at offset (2, 4).
            donglePresentLabel.Image = imageList16.Images[DONGLE_IMAGE_INDEX];
            donglePresentLabel.Size = new System.Drawing.Size(STATUS_IMAGE_RADIUS, STATUS_IMAGE_RADIUS);
            donglePresentLabel.Location = new System.Drawing.Point(2, 4);
            statusBar.Controls.Add(donglePresentLabel);

            // Overrides the designer's false. UpdatePanelControls, UpdateStatusBar and
            // StatusThread use IsRealTime to tell the live tab from recording tabs.
            cySaPanel1.IsRealTime = true;
            currentPanel = cySaPanel1;

            // args[0] is the program's own path, so its parent is the program folder, where
            // SaveConfig and LoadConfig keep config.txt. The folder above that holds the data
            // folders used next.
            baseDirectory = Directory.GetParent(args[0]).ToString();
            parentDirectory = Directory.GetParent(baseDirectory).ToString();

            // prefs.SaPanel gives the dialog a panel to preview on. setDefaultPrefs then seeds
            // prefs from the designer look before LoadConfig applies any saved scheme name and
            // shortcuts.
            prefs = new Preferences();
            prefs.SaPanel = currentPanel;
            prefs.ConfigFolder = parentDirectory + @"\ColorSchemes";
            setDefaultPrefs();

            // Must exist before LoadConfig, which writes the saved recording folder, name and
            // count into it.
            logForm = new CreateLogForm();

            // These are defaults only. LoadConfig replaces the recording folder, the open dialog's
            // folder and the image folder when config.txt has LogFolder and ImagesFolder lines.
            logForm.LogFolder = parentDirectory + @"\Recordings";
            openFileDialog1.InitialDirectory = logForm.LogFolder;
            saveFileDialog1.InitialDirectory = parentDirectory + @"\Images";

            // Load config options from a config file
            LoadConfig();
            // Runs after LoadConfig, so the toolbar buttons and menu checks reflect the live
            // panel's restored trace visibility, marker follow mode, display style and view.
            UpdatePanelControls();

            // set the cursor back to the windows standard
            Cursor = Cursors.Default;

        }

       
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Runs only on an explicit Dispose. The container owns the three image lists created
            // with this.components, and the base class disposes the child controls.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainForm));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.saveAsMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem8 = new System.Windows.Forms.MenuItem();
            this.openLogMenuItem2 = new System.Windows.Forms.MenuItem();
            this.closeLogMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem15 = new System.Windows.Forms.MenuItem();
            this.continueLogMenuItem = new System.Windows.Forms.MenuItem();
            this.newLogMenuItem = new System.Windows.Forms.MenuItem();
            this.stopLogMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem11 = new System.Windows.Forms.MenuItem();
            this.printPreviewmenuItem = new System.Windows.Forms.MenuItem();
            this.printMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem10 = new System.Windows.Forms.MenuItem();
            this.exitMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.copyMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.prefsMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.analyzerViewMenuItem = new System.Windows.Forms.MenuItem();
            this.spectroViewMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem18 = new System.Windows.Forms.MenuItem();
            this.dataTraceMenuItem = new System.Windows.Forms.MenuItem();
            this.averageTraceMenuItem = new System.Windows.Forms.MenuItem();
            this.maxTraceMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem14 = new System.Windows.Forms.MenuItem();
            this.peakMarkerMenuItem = new System.Windows.Forms.MenuItem();
            this.ampLineMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem12 = new System.Windows.Forms.MenuItem();
            this.wifiChannelStatusMenuItem = new System.Windows.Forms.MenuItem();
            this.displayFrequencyMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.restartRecordingMenuItem = new System.Windows.Forms.MenuItem();
            this.runMenuItem = new System.Windows.Forms.MenuItem();
            this.stopMenuItem = new System.Windows.Forms.MenuItem();
            this.fastForwardMenuItem = new System.Windows.Forms.MenuItem();
            this.clearHistoryMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.markerLeftMenuItem = new System.Windows.Forms.MenuItem();
            this.markerRightMenuItem = new System.Windows.Forms.MenuItem();
            this.markerLeft5MenuItem = new System.Windows.Forms.MenuItem();
            this.markerRight5MenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.ampLineUpMenuItem = new System.Windows.Forms.MenuItem();
            this.ampLineDownMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem9 = new System.Windows.Forms.MenuItem();
            this.userManualMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem16 = new System.Windows.Forms.MenuItem();
            this.onlineSupportMenuItem = new System.Windows.Forms.MenuItem();
            this.checkUpdateMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem13 = new System.Windows.Forms.MenuItem();
            this.aboutMenuItem = new System.Windows.Forms.MenuItem();
            this.toolBar1 = new System.Windows.Forms.ToolBar();
            this.separator15 = new System.Windows.Forms.ToolBarButton();
            this.loggingMenuButton = new System.Windows.Forms.ToolBarButton();
            this.openLogMenuButton = new System.Windows.Forms.ToolBarButton();
            this.separator8 = new System.Windows.Forms.ToolBarButton();
            this.separator9 = new System.Windows.Forms.ToolBarButton();
            this.rewindLogButton = new System.Windows.Forms.ToolBarButton();
            this.playMenuButton = new System.Windows.Forms.ToolBarButton();
            this.pauseMenuButton = new System.Windows.Forms.ToolBarButton();
            this.fastForwardLogButton = new System.Windows.Forms.ToolBarButton();
            this.separator2 = new System.Windows.Forms.ToolBarButton();
            this.separator1 = new System.Windows.Forms.ToolBarButton();
            this.analyzerButton = new System.Windows.Forms.ToolBarButton();
            this.spectroViewButton = new System.Windows.Forms.ToolBarButton();
            this.separator23 = new System.Windows.Forms.ToolBarButton();
            this.separator24 = new System.Windows.Forms.ToolBarButton();
            this.showDataMenuButton = new System.Windows.Forms.ToolBarButton();
            this.showAverageMenuButton = new System.Windows.Forms.ToolBarButton();
            this.showMaxMenuButton = new System.Windows.Forms.ToolBarButton();
            this.clearHistoryMenuButton = new System.Windows.Forms.ToolBarButton();
            this.separator3 = new System.Windows.Forms.ToolBarButton();
            this.separator7 = new System.Windows.Forms.ToolBarButton();
            this.peakMarkerMenuButton = new System.Windows.Forms.ToolBarButton();
            this.highMarkMenuButton = new System.Windows.Forms.ToolBarButton();
            this.imageList32 = new System.Windows.Forms.ImageList(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.statusBarPanelProgress = new System.Windows.Forms.StatusBarPanel();
            this.statusBar = new System.Windows.Forms.StatusBar();
            this.statusBarPanelDongle = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanelLength = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanelTimeStamp = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanelDescription = new System.Windows.Forms.StatusBarPanel();
            this.channelStatusImageList = new System.Windows.Forms.ImageList(this.components);
            this.tabControl1 = new Crownwood.Magic.Controls.TabControl();
            this.realTimeTabPage = new Crownwood.Magic.Controls.TabPage();
            this.cySaPanel1 = new Cypress.CySaPanel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.imageList16 = new System.Windows.Forms.ImageList(this.components);
            this.scaleAverageMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem17 = new System.Windows.Forms.MenuItem();
            this.menuItem19 = new System.Windows.Forms.MenuItem();
            this.markerFollowsDataMenuItem = new System.Windows.Forms.MenuItem();
            this.markerFollowsAverageMenuItem = new System.Windows.Forms.MenuItem();
            this.markerFollowsMaxMenuItem = new System.Windows.Forms.MenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelDongle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelTimeStamp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelDescription)).BeginInit();
            this.realTimeTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                      this.menuItem1,
                                                                                      this.menuItem2,
                                                                                      this.menuItem3,
                                                                                      this.menuItem7,
                                                                                      this.menuItem9});
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 0;
            this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                      this.saveAsMenuItem,
                                                                                      this.menuItem8,
                                                                                      this.openLogMenuItem2,
                                                                                      this.closeLogMenuItem,
                                                                                      this.menuItem15,
                                                                                      this.continueLogMenuItem,
                                                                                      this.newLogMenuItem,
                                                                                      this.stopLogMenuItem,
                                                                                      this.menuItem11,
                                                                                      this.printPreviewmenuItem,
                                                                                      this.printMenuItem,
                                                                                      this.menuItem10,
                                                                                      this.exitMenuItem});
            this.menuItem1.Text = "&File";
            // 
            // saveAsMenuItem
            // 
            this.saveAsMenuItem.Index = 0;
            this.saveAsMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftS;
            this.saveAsMenuItem.Text = "&Save Image As...";
            this.saveAsMenuItem.Click += new System.EventHandler(this.saveAsMenuItem_Click);
            // 
            // menuItem8
            // 
            this.menuItem8.Index = 1;
            this.menuItem8.Text = "-";
            // 
            // openLogMenuItem2
            // 
            this.openLogMenuItem2.Index = 2;
            this.openLogMenuItem2.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
            this.openLogMenuItem2.Text = "&Open Recording...";
            this.openLogMenuItem2.Click += new System.EventHandler(this.openLogMenuItem_Click);
            // 
            // closeLogMenuItem
            // 
            this.closeLogMenuItem.Index = 3;
            this.closeLogMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlW;
            this.closeLogMenuItem.Text = "&Close Recording";
            this.closeLogMenuItem.Click += new System.EventHandler(this.closeLogMenuItem_Click);
            // 
            // menuItem15
            // 
            this.menuItem15.Index = 4;
            this.menuItem15.Text = "-";
            // 
            // continueLogMenuItem
            // 
            this.continueLogMenuItem.Enabled = false;
            this.continueLogMenuItem.Index = 5;
            this.continueLogMenuItem.Text = "Con&tinue Current Recording";
            this.continueLogMenuItem.Click += new System.EventHandler(this.continueLogMenuItem_Click);
            // 
            // newLogMenuItem
            // 
            this.newLogMenuItem.Index = 6;
            this.newLogMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
            this.newLogMenuItem.Text = "Create &New Recording Session";
            this.newLogMenuItem.Click += new System.EventHandler(this.newLogMenuItem_Click);
            // 
            // stopLogMenuItem
            // 
            this.stopLogMenuItem.Enabled = false;
            this.stopLogMenuItem.Index = 7;
            this.stopLogMenuItem.Text = "En&d Recording Session";
            this.stopLogMenuItem.Click += new System.EventHandler(this.stopLogMenuItem_Click);
            // 
            // menuItem11
            // 
            this.menuItem11.Index = 8;
            this.menuItem11.Text = "-";
            // 
            // printPreviewmenuItem
            // 
            this.printPreviewmenuItem.Index = 9;
            this.printPreviewmenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftP;
            this.printPreviewmenuItem.Text = "P&rint Preview";
            this.printPreviewmenuItem.Click += new System.EventHandler(this.printPreviewMenuItem_Click);
            // 
            // printMenuItem
            // 
            this.printMenuItem.Index = 10;
            this.printMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            this.printMenuItem.Text = "&Print...";
            this.printMenuItem.Click += new System.EventHandler(this.printMenuItem_Click);
            // 
            // menuItem10
            // 
            this.menuItem10.Index = 11;
            this.menuItem10.Text = "-";
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Index = 12;
            this.exitMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlQ;
            this.exitMenuItem.Text = "&Exit";
            this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 1;
            this.menuItem2.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                      this.copyMenuItem,
                                                                                      this.menuItem5,
                                                                                      this.prefsMenuItem});
            this.menuItem2.Text = "&Edit";
            // 
            // copyMenuItem
            // 
            this.copyMenuItem.Index = 0;
            this.copyMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            this.copyMenuItem.Text = "&Copy Image";
            this.copyMenuItem.Click += new System.EventHandler(this.copyMenuItem_Click);
            // 
            // menuItem5
            // 
            this.menuItem5.Index = 1;
            this.menuItem5.Text = "-";
            // 
            // prefsMenuItem
            // 
            this.prefsMenuItem.Index = 2;
            this.prefsMenuItem.Text = "&Preferences";
            this.prefsMenuItem.Click += new System.EventHandler(this.prefsMenuItem_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 2;
            this.menuItem3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                      this.analyzerViewMenuItem,
                                                                                      this.spectroViewMenuItem,
                                                                                      this.menuItem18,
                                                                                      this.dataTraceMenuItem,
                                                                                      this.averageTraceMenuItem,
                                                                                      this.maxTraceMenuItem,
                                                                                      this.menuItem14,
                                                                                      this.peakMarkerMenuItem,
                                                                                      this.ampLineMenuItem,
                                                                                      this.menuItem12,
                                                                                      this.wifiChannelStatusMenuItem,
                                                                                      this.displayFrequencyMenuItem,
                                                                                      this.menuItem17,
                                                                                      this.scaleAverageMenuItem,
                                                                                      this.menuItem19,
                                                                                      this.markerFollowsDataMenuItem,
                                                                                      this.markerFollowsAverageMenuItem,
                                                                                      this.markerFollowsMaxMenuItem});
            this.menuItem3.Text = "&View";
            // 
            // analyzerViewMenuItem
            // 
            this.analyzerViewMenuItem.Checked = true;
            this.analyzerViewMenuItem.Index = 0;
            this.analyzerViewMenuItem.Shortcut = System.Windows.Forms.Shortcut.F1;
            this.analyzerViewMenuItem.Text = "&Analyzer View";
            this.analyzerViewMenuItem.Click += new System.EventHandler(this.analyzerMenuItem_Click);
            // 
            // spectroViewMenuItem
            // 
            this.spectroViewMenuItem.Index = 1;
            this.spectroViewMenuItem.Shortcut = System.Windows.Forms.Shortcut.F2;
            this.spectroViewMenuItem.Text = "&Spectrograph View";
            this.spectroViewMenuItem.Click += new System.EventHandler(this.spectrographMenuItem_Click);
            // 
            // menuItem18
            // 
            this.menuItem18.Index = 2;
            this.menuItem18.Text = "-";
            // 
            // dataTraceMenuItem
            // 
            this.dataTraceMenuItem.Checked = true;
            this.dataTraceMenuItem.Index = 3;
            this.dataTraceMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlD;
            this.dataTraceMenuItem.Text = "&Data Trace";
            this.dataTraceMenuItem.Click += new System.EventHandler(this.dataTraceMenuItem_Click);
            // 
            // averageTraceMenuItem
            // 
            this.averageTraceMenuItem.Index = 4;
            this.averageTraceMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
            this.averageTraceMenuItem.Text = "A&verage Trace";
            this.averageTraceMenuItem.Click += new System.EventHandler(this.averageTraceMenuItem_Click);
            // 
            // maxTraceMenuItem
            // 
            this.maxTraceMenuItem.Checked = true;
            this.maxTraceMenuItem.Index = 5;
            this.maxTraceMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlM;
            this.maxTraceMenuItem.Text = "&Max Trace";
            this.maxTraceMenuItem.Click += new System.EventHandler(this.maxTraceMenuItem_Click);
            // 
            // menuItem14
            // 
            this.menuItem14.Index = 6;
            this.menuItem14.Text = "-";
            // 
            // peakMarkerMenuItem
            // 
            this.peakMarkerMenuItem.Checked = true;
            this.peakMarkerMenuItem.Index = 7;
            this.peakMarkerMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftM;
            this.peakMarkerMenuItem.Text = "Mar&ker";
            this.peakMarkerMenuItem.Click += new System.EventHandler(this.peakMarkerMenuItem_Click);
            // 
            // ampLineMenuItem
            // 
            this.ampLineMenuItem.Index = 8;
            this.ampLineMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftH;
            this.ampLineMenuItem.Text = "&High Amplitude Line";
            this.ampLineMenuItem.Click += new System.EventHandler(this.ampLineMenuItem_Click);
            // 
            // menuItem12
            // 
            this.menuItem12.Index = 9;
            this.menuItem12.Text = "-";
            // 
            // wifiChannelStatusMenuItem
            // 
            this.wifiChannelStatusMenuItem.Checked = true;
            this.wifiChannelStatusMenuItem.Index = 10;
            this.wifiChannelStatusMenuItem.RadioCheck = true;
            this.wifiChannelStatusMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftW;
            this.wifiChannelStatusMenuItem.Text = "Display &Wi-Fi Channels";
            this.wifiChannelStatusMenuItem.Click += new System.EventHandler(this.wifiChannelStatusMenuItem_Click);
            // 
            // displayFrequencyMenuItem
            // 
            this.displayFrequencyMenuItem.Index = 11;
            this.displayFrequencyMenuItem.RadioCheck = true;
            this.displayFrequencyMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftF;
            this.displayFrequencyMenuItem.Text = "Display &Frequencies";
            this.displayFrequencyMenuItem.Click += new System.EventHandler(this.displayFrequencyMenuItem_Click);
            // 
            // menuItem7
            // 
            this.menuItem7.Index = 3;
            this.menuItem7.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                      this.restartRecordingMenuItem,
                                                                                      this.runMenuItem,
                                                                                      this.stopMenuItem,
                                                                                      this.fastForwardMenuItem,
                                                                                      this.clearHistoryMenuItem,
                                                                                      this.menuItem4,
                                                                                      this.markerLeftMenuItem,
                                                                                      this.markerRightMenuItem,
                                                                                      this.markerLeft5MenuItem,
                                                                                      this.markerRight5MenuItem,
                                                                                      this.menuItem6,
                                                                                      this.ampLineUpMenuItem,
                                                                                      this.ampLineDownMenuItem});
            this.menuItem7.Text = "&Go";
            // 
            // restartRecordingMenuItem
            // 
            this.restartRecordingMenuItem.Index = 0;
            this.restartRecordingMenuItem.Text = "Re&wind Recording";
            this.restartRecordingMenuItem.Click += new System.EventHandler(this.restartRecordingMenuItem_Click);
            // 
            // runMenuItem
            // 
            this.runMenuItem.Index = 1;
            this.runMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
            this.runMenuItem.Text = "&Run";
            this.runMenuItem.Click += new System.EventHandler(this.runMenuItem_Click);
            // 
            // stopMenuItem
            // 
            this.stopMenuItem.Index = 2;
            this.stopMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
            this.stopMenuItem.Text = "&Stop";
            this.stopMenuItem.Click += new System.EventHandler(this.stopMenuItem_Click);
            // 
            // fastForwardMenuItem
            // 
            this.fastForwardMenuItem.Index = 3;
            this.fastForwardMenuItem.Text = "&Fast Forward";
            this.fastForwardMenuItem.Click += new System.EventHandler(this.fastForwardMenuItem_Click);
            // 
            // clearHistoryMenuItem
            // 
            this.clearHistoryMenuItem.Index = 4;
            this.clearHistoryMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            this.clearHistoryMenuItem.Text = "Clear &History";
            this.clearHistoryMenuItem.Click += new System.EventHandler(this.clearHistoryMenuItem_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 5;
            this.menuItem4.Text = "-";
            // 
            // markerLeftMenuItem
            // 
            this.markerLeftMenuItem.Index = 6;
            this.markerLeftMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlH;
            this.markerLeftMenuItem.Text = "Marker &Left";
            this.markerLeftMenuItem.Click += new System.EventHandler(this.markerLeftMenuItem_Click);
            // 
            // markerRightMenuItem
            // 
            this.markerRightMenuItem.Index = 7;
            this.markerRightMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlJ;
            this.markerRightMenuItem.Text = "Marker Righ&t";
            this.markerRightMenuItem.Click += new System.EventHandler(this.markerRightMenuItem_Click);
            // 
            // markerLeft5MenuItem
            // 
            this.markerLeft5MenuItem.Index = 8;
            this.markerLeft5MenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftH;
            this.markerLeft5MenuItem.Text = "Marker Left 5";
            this.markerLeft5MenuItem.Visible = false;
            this.markerLeft5MenuItem.Click += new System.EventHandler(this.markerLeft5MenuItem_Click);
            // 
            // markerRight5MenuItem
            // 
            this.markerRight5MenuItem.Index = 9;
            this.markerRight5MenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftJ;
            this.markerRight5MenuItem.Text = "Marker Right 5";
            this.markerRight5MenuItem.Visible = false;
            this.markerRight5MenuItem.Click += new System.EventHandler(this.markerRight5MenuItem_Click);
            // 
            // menuItem6
            // 
            this.menuItem6.Index = 10;
            this.menuItem6.Text = "-";
            // 
            // ampLineUpMenuItem
            // 
            this.ampLineUpMenuItem.Index = 11;
            this.ampLineUpMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlY;
            this.ampLineUpMenuItem.Text = "High Amp Line &Up";
            this.ampLineUpMenuItem.Click += new System.EventHandler(this.ampLineUpMenuItem_Click);
            // 
            // ampLineDownMenuItem
            // 
            this.ampLineDownMenuItem.Index = 12;
            this.ampLineDownMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlU;
            this.ampLineDownMenuItem.Text = "High Amp Line &Down";
            this.ampLineDownMenuItem.Click += new System.EventHandler(this.ampLineDownMenuItem_Click);
            // 
            // menuItem9
            // 
            this.menuItem9.Index = 4;
            this.menuItem9.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                      this.userManualMenuItem,
                                                                                      this.menuItem16,
                                                                                      this.onlineSupportMenuItem,
                                                                                      this.checkUpdateMenuItem,
                                                                                      this.menuItem13,
                                                                                      this.aboutMenuItem});
            this.menuItem9.Text = "&Help";
            // 
            // userManualMenuItem
            // 
            this.userManualMenuItem.Index = 0;
            this.userManualMenuItem.Text = "User\'s &Guide";
            this.userManualMenuItem.Click += new System.EventHandler(this.userManualMenuItem_Click);
            // 
            // menuItem16
            // 
            this.menuItem16.Index = 1;
            this.menuItem16.Text = "-";
            // 
            // onlineSupportMenuItem
            // 
            this.onlineSupportMenuItem.Index = 2;
            this.onlineSupportMenuItem.Text = "&Online Support";
            this.onlineSupportMenuItem.Click += new System.EventHandler(this.onlineSupportMenuItem_Click);
            // 
            // checkUpdateMenuItem
            // 
            this.checkUpdateMenuItem.Index = 3;
            this.checkUpdateMenuItem.Text = "Check for &Update";
            this.checkUpdateMenuItem.Click += new System.EventHandler(this.checkUpdateMenuItem_Click);
            // 
            // menuItem13
            // 
            this.menuItem13.Index = 4;
            this.menuItem13.Text = "-";
            // 
            // aboutMenuItem
            // 
            this.aboutMenuItem.Index = 5;
            this.aboutMenuItem.Text = "&About Wi-Spy";
            this.aboutMenuItem.Click += new System.EventHandler(this.aboutMenuItem_Click);
            // 
            // toolBar1
            // 
            this.toolBar1.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                                                                                        this.separator15,
                                                                                        this.loggingMenuButton,
                                                                                        this.openLogMenuButton,
                                                                                        this.separator8,
                                                                                        this.separator9,
                                                                                        this.rewindLogButton,
                                                                                        this.playMenuButton,
                                                                                        this.pauseMenuButton,
                                                                                        this.fastForwardLogButton,
                                                                                        this.separator2,
                                                                                        this.separator1,
                                                                                        this.analyzerButton,
                                                                                        this.spectroViewButton,
                                                                                        this.separator23,
                                                                                        this.separator24,
                                                                                        this.showDataMenuButton,
                                                                                        this.showAverageMenuButton,
                                                                                        this.showMaxMenuButton,
                                                                                        this.clearHistoryMenuButton,
                                                                                        this.separator3,
                                                                                        this.separator7,
                                                                                        this.peakMarkerMenuButton,
                                                                                        this.highMarkMenuButton});
            this.toolBar1.ButtonSize = new System.Drawing.Size(40, 40);
            this.toolBar1.DropDownArrows = true;
            this.toolBar1.ImageList = this.imageList32;
            this.toolBar1.Location = new System.Drawing.Point(0, 0);
            this.toolBar1.Name = "toolBar1";
            this.toolBar1.ShowToolTips = true;
            this.toolBar1.Size = new System.Drawing.Size(696, 48);
            this.toolBar1.TabIndex = 5;
            this.toolBar1.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar1_ButtonClick);
            // 
            // separator15
            // 
            this.separator15.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // loggingMenuButton
            // 
            this.loggingMenuButton.ImageIndex = 5;
            this.loggingMenuButton.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            this.loggingMenuButton.ToolTipText = "Create New Recording Session (CtrlN)";
            // 
            // openLogMenuButton
            // 
            this.openLogMenuButton.ImageIndex = 19;
            this.openLogMenuButton.ToolTipText = "Open Saved Recording Session (CtrlO)";
            // 
            // separator8
            // 
            this.separator8.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // separator9
            // 
            this.separator9.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // rewindLogButton
            // 
            this.rewindLogButton.ImageIndex = 13;
            this.rewindLogButton.ToolTipText = "Jump to Beginning of Recording";
            // 
            // playMenuButton
            // 
            this.playMenuButton.ImageIndex = 23;
            this.playMenuButton.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            this.playMenuButton.ToolTipText = "Run the Spectrum Analyzer (CtrlR)";
            // 
            // pauseMenuButton
            // 
            this.pauseMenuButton.ImageIndex = 25;
            this.pauseMenuButton.ToolTipText = "Pause Spectrum Analyzer (None)";
            // 
            // fastForwardLogButton
            // 
            this.fastForwardLogButton.ImageIndex = 27;
            this.fastForwardLogButton.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            this.fastForwardLogButton.ToolTipText = "Fast Forward Recording";
            // 
            // separator2
            // 
            this.separator2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // separator1
            // 
            this.separator1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // analyzerButton
            // 
            this.analyzerButton.ImageIndex = 30;
            this.analyzerButton.Pushed = true;
            this.analyzerButton.ToolTipText = "Analyzer View (F1)";
            // 
            // spectroViewButton
            // 
            this.spectroViewButton.ImageIndex = 29;
            this.spectroViewButton.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            this.spectroViewButton.ToolTipText = "Spectrograph View (F2)";
            // 
            // separator23
            // 
            this.separator23.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // separator24
            // 
            this.separator24.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // showDataMenuButton
            // 
            this.showDataMenuButton.ImageIndex = 7;
            this.showDataMenuButton.Pushed = true;
            this.showDataMenuButton.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            this.showDataMenuButton.ToolTipText = "Enable Data Trace (CtrlD)";
            // 
            // showAverageMenuButton
            // 
            this.showAverageMenuButton.ImageIndex = 1;
            this.showAverageMenuButton.Pushed = true;
            this.showAverageMenuButton.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            this.showAverageMenuButton.ToolTipText = "Enable Average Trace (CtrlA)";
            // 
            // showMaxMenuButton
            // 
            this.showMaxMenuButton.ImageIndex = 21;
            this.showMaxMenuButton.Pushed = true;
            this.showMaxMenuButton.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            this.showMaxMenuButton.ToolTipText = "Enable Maximum Trace (CtrlM)";
            // 
            // clearHistoryMenuButton
            // 
            this.clearHistoryMenuButton.ImageIndex = 3;
            this.clearHistoryMenuButton.ToolTipText = "Clear Maximum and Average History (CtrlX)";
            // 
            // separator3
            // 
            this.separator3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // separator7
            // 
            this.separator7.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // peakMarkerMenuButton
            // 
            this.peakMarkerMenuButton.ImageIndex = 15;
            this.peakMarkerMenuButton.Pushed = true;
            this.peakMarkerMenuButton.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            this.peakMarkerMenuButton.ToolTipText = "Enable Marker (CtrlShiftM)";
            // 
            // highMarkMenuButton
            // 
            this.highMarkMenuButton.ImageIndex = 9;
            this.highMarkMenuButton.Pushed = true;
            this.highMarkMenuButton.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            this.highMarkMenuButton.ToolTipText = "Enable High Amplitude Line (CtrlL)";
            // 
            // imageList32
            // 
            this.imageList32.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList32.ImageSize = new System.Drawing.Size(36, 36);
            this.imageList32.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList32.ImageStream")));
            this.imageList32.TransparentColor = System.Drawing.Color.White;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Location = new System.Drawing.Point(680, 24);
            this.printPreviewDialog1.MinimumSize = new System.Drawing.Size(375, 250);
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.TransparencyKey = System.Drawing.Color.Empty;
            this.printPreviewDialog1.UseAntiAlias = true;
            this.printPreviewDialog1.Visible = false;
            // 
            // printDocument1
            // 
            this.printDocument1.DocumentName = "Wi-Spy Graph";
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // statusBarPanelProgress
            // 
            this.statusBarPanelProgress.MinWidth = 208;
            this.statusBarPanelProgress.Style = System.Windows.Forms.StatusBarPanelStyle.OwnerDraw;
            this.statusBarPanelProgress.ToolTipText = "Current Place in Recording";
            this.statusBarPanelProgress.Width = 208;
            // 
            // statusBar
            // 
            this.statusBar.Location = new System.Drawing.Point(0, 556);
            this.statusBar.Name = "statusBar";
            this.statusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
                                                                                         this.statusBarPanelDongle,
                                                                                         this.statusBarPanelProgress,
                                                                                         this.statusBarPanelLength,
                                                                                         this.statusBarPanelTimeStamp,
                                                                                         this.statusBarPanelDescription});
            this.statusBar.ShowPanels = true;
            this.statusBar.Size = new System.Drawing.Size(696, 22);
            this.statusBar.TabIndex = 6;
            // 
            // statusBarPanelDongle
            // 
            this.statusBarPanelDongle.MinWidth = 20;
            this.statusBarPanelDongle.ToolTipText = "Wi-Spy dongle detected";
            this.statusBarPanelDongle.Width = 20;
            // 
            // statusBarPanelLength
            // 
            this.statusBarPanelLength.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.statusBarPanelLength.ToolTipText = "Recording Length";
            this.statusBarPanelLength.Width = 70;
            // 
            // statusBarPanelTimeStamp
            // 
            this.statusBarPanelTimeStamp.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.statusBarPanelTimeStamp.MinWidth = 75;
            this.statusBarPanelTimeStamp.ToolTipText = "Recording Time Stamp";
            this.statusBarPanelTimeStamp.Width = 130;
            // 
            // statusBarPanelDescription
            // 
            this.statusBarPanelDescription.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.statusBarPanelDescription.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.statusBarPanelDescription.MinWidth = 75;
            this.statusBarPanelDescription.ToolTipText = "Recording Description";
            this.statusBarPanelDescription.Width = 252;
            // 
            // channelStatusImageList
            // 
            this.channelStatusImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.channelStatusImageList.ImageSize = new System.Drawing.Size(32, 32);
            this.channelStatusImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("channelStatusImageList.ImageStream")));
            this.channelStatusImageList.TransparentColor = System.Drawing.Color.White;
            // 
            // tabControl1
            // 
            this.tabControl1.BoldSelectedPage = true;
            this.tabControl1.ButtonActiveColor = System.Drawing.Color.Gray;
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.HideTabsMode = Crownwood.Magic.Controls.TabControl.HideTabsModes.ShowAlways;
            this.tabControl1.IDEPixelArea = false;
            this.tabControl1.ImageList = this.imageList32;
            this.tabControl1.Location = new System.Drawing.Point(0, 48);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.PositionTop = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SelectedTab = this.realTimeTabPage;
            this.tabControl1.ShowClose = true;
            this.tabControl1.Size = new System.Drawing.Size(696, 508);
            this.tabControl1.Style = Crownwood.Magic.Common.VisualStyle.Plain;
            this.tabControl1.TabIndex = 7;
            this.tabControl1.TabPages.AddRange(new Crownwood.Magic.Controls.TabPage[] {
                                                                                          this.realTimeTabPage});
            this.tabControl1.SelectionChanged += new System.EventHandler(this.tabControl1_SelectionChanged);
            this.tabControl1.ClosePressed += new System.EventHandler(this.tabControl1_ClosePressed);
            // 
            // realTimeTabPage
            // 
            this.realTimeTabPage.Controls.Add(this.cySaPanel1);
            this.realTimeTabPage.ImageIndex = 28;
            this.realTimeTabPage.ImageList = this.imageList32;
            this.realTimeTabPage.Location = new System.Drawing.Point(0, 0);
            this.realTimeTabPage.Name = "realTimeTabPage";
            this.realTimeTabPage.Size = new System.Drawing.Size(685, 473);
            this.realTimeTabPage.TabIndex = 0;
            this.realTimeTabPage.Title = "Real-Time";
            // 
            // cySaPanel1
            // 
            this.cySaPanel1.AveStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.cySaPanel1.AveThickness = 1F;
            this.cySaPanel1.AveTraceColor = System.Drawing.Color.PaleGreen;
            this.cySaPanel1.AveTraceVisible = true;
            this.cySaPanel1.AveTransparency = 125;
            this.cySaPanel1.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.cySaPanel1.DataStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.cySaPanel1.DataThickness = 1F;
            this.cySaPanel1.DataTraceColor = System.Drawing.Color.Yellow;
            this.cySaPanel1.DataTraceVisible = true;
            this.cySaPanel1.DataTransparency = 150;
            this.cySaPanel1.DisplayMode = 0;
            this.cySaPanel1.DisplayStyle = 1;
            this.cySaPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cySaPanel1.FastForwardLogFile = false;
            this.cySaPanel1.ForeColor = System.Drawing.Color.White;
            this.cySaPanel1.GraphBackColor = System.Drawing.Color.DarkSlateBlue;
            this.cySaPanel1.GridColor = System.Drawing.Color.MediumAquamarine;
            this.cySaPanel1.HighMark = -35;
            this.cySaPanel1.HighMarkColor = System.Drawing.Color.Red;
            this.cySaPanel1.HighMarkStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.cySaPanel1.HighMarkThickness = 1F;
            this.cySaPanel1.HighMarkVisible = false;
            this.cySaPanel1.IsRealTime = false;
            this.cySaPanel1.Location = new System.Drawing.Point(0, 0);
            this.cySaPanel1.LogDescription = null;
            this.cySaPanel1.LogTimeStamp = null;
            this.cySaPanel1.MarkerColor = System.Drawing.Color.Magenta;
            this.cySaPanel1.MarkerFreq = 2442;
            this.cySaPanel1.MarkerThickness = 1F;
            this.cySaPanel1.MarkerTrackPeak = false;
            this.cySaPanel1.MarkerVisible = true;
            this.cySaPanel1.MaxStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.cySaPanel1.MaxThickness = 1F;
            this.cySaPanel1.MaxTraceColor = System.Drawing.Color.LightSkyBlue;
            this.cySaPanel1.MaxTraceVisible = true;
            this.cySaPanel1.MaxTransparency = 100;
            this.cySaPanel1.Name = "cySaPanel1";
            this.cySaPanel1.Size = new System.Drawing.Size(685, 473);
            this.cySaPanel1.TabIndex = 0;
            this.cySaPanel1.TextColor = System.Drawing.Color.White;
            this.cySaPanel1.WifiChannelHovered = -1;
            this.cySaPanel1.WifiChannelSelected = -1;
            this.cySaPanel1.WifiRangeColor = System.Drawing.Color.Red;
            this.cySaPanel1.WifiRangeStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.cySaPanel1.WifiRangeThickness = 2F;
            this.cySaPanel1.XTicks = 17;
            this.cySaPanel1.YTicks = 7;
            // 
            // imageList16
            // 
            this.imageList16.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList16.ImageStream")));
            this.imageList16.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // scaleAverageMenuItem
            // 
            this.scaleAverageMenuItem.Index = 13;
            this.scaleAverageMenuItem.Text = "A&uto-Scale Average Trace";
            this.scaleAverageMenuItem.Click += new System.EventHandler(this.scaleAverageMenuItem_Click);
            // 
            // menuItem17
            // 
            this.menuItem17.Index = 12;
            this.menuItem17.Text = "-";
            // 
            // menuItem19
            // 
            this.menuItem19.Index = 14;
            this.menuItem19.Text = "-";
            // 
            // markerFollowsDataMenuItem
            // 
            this.markerFollowsDataMenuItem.Checked = true;
            this.markerFollowsDataMenuItem.Index = 15;
            this.markerFollowsDataMenuItem.Text = "Marker Follows Data";
            this.markerFollowsDataMenuItem.Click += new System.EventHandler(this.markerFollowsDataMenuItem_Click);
            // 
            // markerFollowsAverageMenuItem
            // 
            this.markerFollowsAverageMenuItem.Index = 16;
            this.markerFollowsAverageMenuItem.Text = "Marker Follows Average";
            this.markerFollowsAverageMenuItem.Click += new System.EventHandler(this.markerFollowsAverageMenuItem_Click);
            // 
            // markerFollowsMaxMenuItem
            // 
            this.markerFollowsMaxMenuItem.Index = 17;
            this.markerFollowsMaxMenuItem.Text = "Marker Follows Max";
            this.markerFollowsMaxMenuItem.Click += new System.EventHandler(this.markerFollowsMaxMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(696, 578);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.toolBar1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Menu = this.mainMenu1;
            this.MinimumSize = new System.Drawing.Size(690, 500);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Wi-Spy";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.Form1_Closing);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelDongle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelTimeStamp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelDescription)).EndInit();
            this.realTimeTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {

            // The [STAThread] attribute on Main is required for the clipboard copy and the common
            // file and print dialogs this form opens.
            SingleInstance.SingleApplication.Run(new MainForm());

        }

        /// <summary>
        /// Runs before the window closes, including when exitMenuItem calls Close. A recording
        /// still being written on the live panel is ended first; SaveConfig then stores the
        /// shortcuts and the state of the selected tab's panel.
        /// </summary>
        private void Form1_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cySaPanel1.LogDataEnabled)
            {
                cySaPanel1.StopLogFile();
            }

            // Save Wi-Spy's state in a config file.
            SaveConfig();
        }

        /// <summary>
        /// Starts the live panel once the window loads, then starts the status poller. The poller
        /// reads currentPanel on every pass, so it depends on the constructor's setup being
        /// complete.
        /// </summary>
        private void Form1_Load(object sender, System.EventArgs e)
        {
            currentPanel.Run();
            playMenuButton.Pushed = true;
            // IsBackground lets the process exit while StatusThread is still looping. The loop
            // itself also ends once the form is disposed or its handle is gone.
            tStatus = new Thread(new ThreadStart(StatusThread));
            tStatus.IsBackground = true;
            tStatus.Priority = ThreadPriority.Lowest;
            tStatus.Start();
        }

        /// <summary>
        /// This loop runs for the life of the program on the low-priority background thread started
        /// in Form1_Load, polling every 100 ms. Each pass runs on the form's thread, since it
        /// touches the controls, and reads currentPanel, so a tab switch takes effect on the next
        /// poll. The loop ends once the form is gone.
        /// </summary>
        private void StatusThread()
        {
            // These locals are captured by the Invoke delegate. Both are treated as milliseconds,
            // the unit the length display divides by 1000 and 60000.
            int t, tLength;
            // Starting at -1 makes the first poll see a change for any DisplayStyle other than -1,
            // so the two radio menu items get set. After that they are touched only when the style
            // changes, for example after a tab switch.
            int oldDisplayStyle = -1;

            // Loop until the form is gone
            while (!IsDisposed)
            {
                // Invoke blocks this thread until the delegate has run on the form's thread, so
                // one poll's updates finish before the 100 ms sleep begins.
                try
                {
                    // Until the form's window exists on its own thread there is nothing to update.
                    if (InvokeRequired)
                        Invoke(new MethodInvoker(delegate
                        {
                            // Here we want to update the progress bar and the label informing us how much of the logged data has been read.
                            // Don't do this if we are currently viewing real-time data...
                            if (currentPanel.IsRealTime != true)
                            {
                                // Usually when we load a file it is paused at the starting point. But after the progress bar displays, if
                                // we are performing reads at high speed, then the progress bar may already be out of date on the first poll...
                                tLength = currentPanel.LogFileTimeLength;
                                // A zero length sets the bar to 0 and keeps the division below
                                // from dividing by zero.
                                if (tLength != 0)
                                {

                                    // For fast forwarding, make sure the file has not finished playing...
                                    t = currentPanel.CurrentLogFileTime;
                                    if (t < tLength)
                                    {
                                        // This is an integer percentage, rounded down: 15000 ms
                                        // into a 60000 ms recording gives 1500000 / 60000 = 25.
                                        logProgress.Value = (t * 100) / tLength;
                                    }
                                    else
                                    {
                                        // Fast-forwarding stops when the file has completed...
                                        logProgress.Value = 100;
                                        // Reaching the end releases both buttons. The panel's own
                                        // FastForwardLogFile flag is not changed here.
                                        fastForwardLogButton.Pushed = false;
                                        playMenuButton.Pushed = false;
                                    }
                                }
                                else
                                {
                                    logProgress.Value = 0;
                                }
                            }

                            // Update the status bar to reflect the state of the dongle.
                            if (cySaPanel1.DevicePresent)
                            {
                                // Show it present
                                if (donglePresent == false)
                                {
                                    // The device has come back. The icon is shown and acquisition
                                    // restarts on the live panel, even when a recording tab is
                                    // selected.
                                    donglePresentLabel.Show();
                                    cySaPanel1.Run();
                                    donglePresent = true;
                                }

                                // Need to also display the file length for Real-Time Mode
                                // But we want to update the bar for direct read speed...
                                if (currentPanel.LogDataEnabled == true)
                                {
                                    // Shows the growing length of a recording being written on the
                                    // selected panel: seconds below one minute, minutes above. For
                                    // example, 45000 gives "45.00 sec" and 90000 gives "1.50 min",
                                    // with the decimals as the current culture formats "F".
                                    float time = currentPanel.LogFileTimeLength;
                                    if (time < 60000.0f)
                                    {
                                        statusBarPanelLength.Text = (time / 1000.0f).ToString("F") + " sec";
                                    }
                                    else
                                    {
                                        statusBarPanelLength.Text = (time / 60000.0f).ToString("F") + " min";
                                    }

                                    // While a recording is being written the progress bar is held
                                    // at 0.
                                    logProgress.Value = 0;
                                }
                            }
                            else
                            {
                                // No dongle to hanging around...
                                if (donglePresent)
                                {
                                    // Only the icon is hidden and the panel is not stopped here.
                                    // When the device returns, the branch above calls Run.
                                    donglePresentLabel.Hide();
                                    donglePresent = false;
                                }
                            }

                            // Make sure the spectrum view menu is correct
                            // This could also mean chaning the menu item if the user closes
                            // while the older dispaly setting is in play...
                            if (oldDisplayStyle != currentPanel.DisplayStyle)
                            {
                                // Update & set the radio buttons for the menu
                                oldDisplayStyle = currentPanel.DisplayStyle;
                                // GRID_STYLE_MHZ is the frequency axis and any other value is the Wi-Fi
                                // channel view, as the two menu handlers set them.
                                if (oldDisplayStyle == CySaPanel.GRID_STYLE_MHZ)
                                {
                                    // Then a change to frequency mode
                                    wifiChannelStatusMenuItem.Checked = false;
                                    displayFrequencyMenuItem.Checked = true;
                                }
                                else
                                {
                                    // Then a change to channel status mode
                                    wifiChannelStatusMenuItem.Checked = true;
                                    displayFrequencyMenuItem.Checked = false;
                                }
                            }
                        }));
                }
                catch (InvalidOperationException) when (!IsHandleCreated)
                {
                    // The form has closed.
                    return;
                }

                // Sleep the thread for a bit
                Thread.Sleep(100);
            } // while the form exists
        }

        /// <summary>
        /// Copies the current panel's colors, styles, thicknesses and transparencies into prefs. It
        /// runs in the constructor while currentPanel is still cySaPanel1, so prefs start from the
        /// designer values. MarkerThickness and WifiRangeThickness are not copied and keep whatever
        /// Preferences starts them with.
        /// </summary>
        private void setDefaultPrefs()
        {
            // Set the preferences according to the current spectrum panel's attributes
            prefs.DataColor = currentPanel.DataTraceColor;
            prefs.DataStyle = currentPanel.DataStyle;
            prefs.DataThickness = currentPanel.DataThickness;
            prefs.DataTransparency = currentPanel.DataTransparency;

            prefs.AveColor = currentPanel.AveTraceColor;
            prefs.AveStyle = currentPanel.AveStyle;
            prefs.AveThickness = currentPanel.AveThickness;
            prefs.AveTransparency = currentPanel.AveTransparency;

            prefs.MaxColor = currentPanel.MaxTraceColor;
            prefs.MaxStyle = currentPanel.MaxStyle;
            prefs.MaxThickness = currentPanel.MaxThickness;
            prefs.MaxTransparency = currentPanel.MaxTransparency;

            prefs.MarkerColor = currentPanel.MarkerColor;
            prefs.WifiRangeColor = currentPanel.WifiRangeColor;
            prefs.WifiRangeStyle = currentPanel.WifiRangeStyle;

            prefs.HighMarkColor = currentPanel.HighMarkColor;
            prefs.HighMarkStyle = currentPanel.HighMarkStyle;
            prefs.HighMarkThickness = currentPanel.HighMarkThickness;

            prefs.BackgroundColor = currentPanel.BackColor;
            prefs.GraphColor = currentPanel.GraphBackColor;
            prefs.GridColor = currentPanel.GridColor;
            prefs.TextColor = currentPanel.TextColor;
        }

        /*--------------------------------------------------------------------------*/

        private void dataTraceMenuItem_Click(object sender, System.EventArgs e)
        {
            // The menu item's Checked flag is the state that gets toggled, and the panel and the
            // matching toolbar button are then set from it so all three agree. The max and average
            // handlers below follow the same pattern.
            dataTraceMenuItem.Checked = !dataTraceMenuItem.Checked;
            currentPanel.DataTraceVisible = dataTraceMenuItem.Checked;
            showDataMenuButton.Pushed = dataTraceMenuItem.Checked;
        }

        private void maxTraceMenuItem_Click(object sender, System.EventArgs e)
        {
            maxTraceMenuItem.Checked = !maxTraceMenuItem.Checked;
            currentPanel.MaxTraceVisible = maxTraceMenuItem.Checked;
            showMaxMenuButton.Pushed = maxTraceMenuItem.Checked;
        }

        private void averageTraceMenuItem_Click(object sender, System.EventArgs e)
        {
            averageTraceMenuItem.Checked = !averageTraceMenuItem.Checked;
            currentPanel.AveTraceVisible = averageTraceMenuItem.Checked;
            showAverageMenuButton.Pushed = averageTraceMenuItem.Checked;
        }

        private void aboutMenuItem_Click(object sender, System.EventArgs e)
        {
            // The dialog is modal, so the main window waits until the About box is closed.
            AboutForm aboutForm = new AboutForm();
            aboutForm.ShowDialog();
        }

        private void peakMarkerMenuItem_Click(object sender, System.EventArgs e)
        {
            // Here the toolbar button's Pushed flag is toggled, and the panel and the menu check
            // follow it. Marker Left and Marker Right are enabled only while the marker is
            // visible; the hidden left-5 and right-5 items are left alone.
            peakMarkerMenuButton.Pushed = !peakMarkerMenuButton.Pushed;
            currentPanel.MarkerVisible = peakMarkerMenuButton.Pushed;
            peakMarkerMenuItem.Checked = peakMarkerMenuButton.Pushed;
            if (peakMarkerMenuButton.Pushed)
            {
                markerLeftMenuItem.Enabled = true;
                markerRightMenuItem.Enabled = true;
            }
            else
            {
                markerLeftMenuItem.Enabled = false;
                markerRightMenuItem.Enabled = false;
            }
        }

        private void goButton_Click(object sender, System.EventArgs e)
        {
            currentPanel.Run();
        }

        private void stopButton_Click(object sender, System.EventArgs e)
        {
            currentPanel.Stop();
        }

        

        private void exitMenuItem_Click(object sender, System.EventArgs e)
        {
            // Close raises Closing, so the recording is ended and the configuration saved just as
            // when the window's close box is used.
            Close();
        }

        /// <summary>
        /// One handler serves every toolbar button, matched by reference. Toggle-style buttons have
        /// already flipped Pushed before this runs, so most branches read Pushed as the new state.
        /// Plain buttons such as pause, rewind and analyzer have their Pushed state set by hand.
        /// </summary>
        private void toolBar1_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            if (e.Button == playMenuButton)
            {
                // Play also cancels fast forward, so a recording resumes at normal speed. These
                // are the same steps as runMenuItem_Click.
                currentPanel.Run();
                playMenuButton.Pushed = true;
                if (fastForwardLogButton.Pushed == true)
                {
                    fastForwardLogButton.Pushed = false;
                    currentPanel.FastForwardLogFile = false;
                }

                // start the running wheel
                if (currentPanel.LogDataEnabled == true)
                {
                    // The busy bar is started only when the selected panel is writing a recording.
                    busyBar.Start();
                }
                
            }
            else if (e.Button == pauseMenuButton)
            {
                currentPanel.Stop();
                playMenuButton.Pushed = false;
                // Pause turns the panel's fast-forward flag off whether or not the button showed
                // it pushed.
                currentPanel.FastForwardLogFile = false;
                if (fastForwardLogButton.Pushed == true)
                {
                    fastForwardLogButton.Pushed = false;
                    currentPanel.FastForwardLogFile = false;
                }
                if (currentPanel.LogDataEnabled == true)
                {
                    busyBar.Stop(); 
                }

            }
            else if (e.Button == rewindLogButton)
            {
                // Only restart the real-time panel if there is no log to restart!
                if (currentPanel != cySaPanel1)
                {
                    // Rewind acts only on a recording tab; on the live tab the click is ignored.
                    // After rewinding, fast forward is cancelled and the play button shows pushed.
                    currentPanel.RestartLogFile();
                    if (fastForwardLogButton.Pushed == true)
                    {
                        fastForwardLogButton.Pushed = false;
                        currentPanel.FastForwardLogFile = false;
                    }
                    playMenuButton.Pushed = true;
                }
            }
            else if (e.Button == fastForwardLogButton)
            {
                // Run is called before fast forward is set, so a paused recording starts playing
                // fast. On the live tab the toggle click has already pushed the button, so it is
                // popped back out and nothing else happens.
                if (currentPanel != cySaPanel1)
                {
                    playMenuButton.Pushed = false;
                    fastForwardLogButton.Pushed = true;
                    currentPanel.Run();
                    currentPanel.FastForwardLogFile = true;
                }
                else
                {
                    fastForwardLogButton.Pushed = false;
                }
            }

            else if (e.Button == loggingMenuButton)
            {
                // Pushed is already the new state: pushed starts a new recording through the
                // dialog, and released ends the current one. StartLog releases the button again if
                // the dialog is cancelled or the file cannot be created.
                if (loggingMenuButton.Pushed == true)
                {
                    StartLog(true);
                }
                else
                {
                    StopLog();
                }
            }
            else if (e.Button == openLogMenuButton)
            {
                OpenLogFile();
            }
            else if (e.Button == showDataMenuButton)
            {
                // The three trace buttons and their View menu items mirror each other, and the
                // panel takes the button's new state.
                currentPanel.DataTraceVisible = showDataMenuButton.Pushed;
                dataTraceMenuItem.Checked = showDataMenuButton.Pushed;
            }
            else if (e.Button == showAverageMenuButton)
            {
                currentPanel.AveTraceVisible = showAverageMenuButton.Pushed;
                averageTraceMenuItem.Checked = showAverageMenuButton.Pushed;
            }
            else if (e.Button == showMaxMenuButton)
            {
                currentPanel.MaxTraceVisible = showMaxMenuButton.Pushed;
                maxTraceMenuItem.Checked = showMaxMenuButton.Pushed;
            }
            else if (e.Button == peakMarkerMenuButton)
            {
                // Same rule as peakMarkerMenuItem_Click: the one-step marker moves are enabled
                // only while the marker is visible.
                currentPanel.MarkerVisible = peakMarkerMenuButton.Pushed;
                peakMarkerMenuItem.Checked = peakMarkerMenuButton.Pushed;
                if (peakMarkerMenuItem.Checked)
                {
                    markerLeftMenuItem.Enabled = true;
                    markerRightMenuItem.Enabled = true;
                }
                else
                {
                    markerLeftMenuItem.Enabled = false;
                    markerRightMenuItem.Enabled = false;
                }
            }
            else if (e.Button == clearHistoryMenuButton)
            {
                // Shares ClearHistory with the Go menu item, which handles stopping and restarting
                // a running panel.
                ClearHistory();
            }
            else if (e.Button == highMarkMenuButton)
            {
                // The Up and Down items for the high amplitude line are usable only while the line
                // is visible.
                currentPanel.HighMarkVisible = highMarkMenuButton.Pushed;
                ampLineMenuItem.Checked = highMarkMenuButton.Pushed;
                if (ampLineMenuItem.Checked)
                {
                    ampLineUpMenuItem.Enabled = true;
                    ampLineDownMenuItem.Enabled = true;
                }
                else
                {
                    ampLineUpMenuItem.Enabled = false;
                    ampLineDownMenuItem.Enabled = false;
                }

            }
            else if (e.Button == spectroViewButton)
            {
                // The two view buttons and the two view menu items act as one radio group kept by
                // hand. The chosen pair is set and the other pair cleared, then the panel switches
                // mode.
                analyzerViewMenuItem.Checked = false;
                spectroViewMenuItem.Checked = true;

                spectroViewButton.Pushed = true;
                analyzerButton.Pushed = false;
                // UpdatePanelControls shows every mode other than GRAPH_ONLY as spectrograph.
                currentPanel.DisplayMode = CySaPanel.SPECTRO_ONLY;
            }
            else if (e.Button == analyzerButton)
            {
                analyzerViewMenuItem.Checked = true;
                spectroViewMenuItem.Checked = false;
                analyzerButton.Pushed = true;
                spectroViewButton.Pushed = false;
                currentPanel.DisplayMode = CySaPanel.GRAPH_ONLY;
            }
        }

        private void clearHistoryMenuItem_Click(object sender, System.EventArgs e)
        {
            ClearHistory();
        }

        /*--------------------------------------------------------------------------*/

        private void saveAsMenuItem_Click(object sender, System.EventArgs e)
        {
            SaveImage();
        }

        private void copyMenuItem_Click(object sender, System.EventArgs e)
        {
            // Puts the selected panel's graph bitmap on the clipboard, with the wait cursor shown
            // meanwhile. The redraw afterwards is called on the live panel, not on currentPanel.
            Cursor = Cursors.WaitCursor;
            Clipboard.SetDataObject(currentPanel.GraphBitMap);
            cySaPanel1.ForceRedraw();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Prints a single page: a title with the current date and time at the top-left margin,
        /// then the graph scaled to the margin width. HasMorePages is not set, so printing stops
        /// after this page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int left = e.MarginBounds.Left;       //X position of printer margin
            int top = e.MarginBounds.Top;      //Y position of printer margin
            int marginWidth = e.MarginBounds.Width;       //Width of printer margins

            Bitmap graph = currentPanel.GraphBitMap;

            string title = "Wi-Spy Graph (" + DateTime.Now + ")";
            Font titleFont = new Font("Arial", 16, FontStyle.Regular);
            // This is the line height of the 16-point title on the printer's Graphics; the graph
            // is placed 10 units below the title.
            int height = (int)titleFont.GetHeight(e.Graphics);
            e.Graphics.DrawString(title, titleFont, Brushes.Black, left, top);
            titleFont.Dispose();

            Rectangle destination = new Rectangle();
            destination.X = left;
            destination.Y = top + height + 10;
            destination.Width = marginWidth;
            // The height is scaled by the same ratio as the width, which keeps the aspect ratio. A
            // 685 by 473 bitmap across a 650-wide margin gives 473 * 650 / 685 = 448 after integer
            // division.
            destination.Height = (graph.Height * marginWidth) / graph.Width;

            e.Graphics.DrawImage(graph, destination);
        }

        private void printMenuItem_Click(object sender, System.EventArgs e)
        {
            // The print dialog edits printDocument1's settings. Printing, which raises PrintPage,
            // starts only after OK.
            printDialog1.Document = printDocument1;
            if (printDialog1.ShowDialog() == DialogResult.OK)
                printDocument1.Print();
        }

        /// <summary>
        /// The preview is built from the graph bitmap. A running panel is stopped while the modal
        /// dialog is open and restarted afterwards; a paused panel stays paused.
        /// </summary>
        private void printPreviewMenuItem_Click(object sender, System.EventArgs e)
        {
            // Does not update until graph is redrawn
            bool restart = currentPanel.IsRunning;
            if (restart == true)
            {
                currentPanel.Stop();
            }
            // The dialog is resized on every opening to a 400 by 500 client area.
            printPreviewDialog1.ClientSize = new Size(400, 500);
            printPreviewDialog1.Document = printDocument1;
            printPreviewDialog1.ShowDialog();
            if (restart == true)
            {
                currentPanel.Run();
            }
        }

        /*--------------------------------------------------------------------------*/

        private void runMenuItem_Click(object sender, System.EventArgs e)
        {
            // Same steps as the toolbar's play branch: run, show play pushed, cancel any fast
            // forward, and start the busy bar if a recording is being written.
            currentPanel.Run();
            playMenuButton.Pushed = true;
            if (fastForwardLogButton.Pushed == true)
            {
                fastForwardLogButton.Pushed = false;
                currentPanel.FastForwardLogFile = false;
            }

            // start the running wheel
            if (currentPanel.LogDataEnabled == true)
            {
                busyBar.Start();
            }
        }

        private void stopMenuItem_Click(object sender, System.EventArgs e)
        {
            // Unlike the toolbar pause, this leaves the fast-forward button and flag as they are.
            currentPanel.Stop();

            // stop the running wheel
            if (currentPanel.LogDataEnabled == true)
            {
                busyBar.Stop();
            }

            playMenuButton.Pushed = false;
        }
        
        /*--------------------------------------------------------------------------*/

        private void markerLeftMenuItem_Click(object sender, System.EventArgs e)
        {
            // Moves the marker one unit left but never below StartFreq. With StartFreq 100, a
            // marker at 101 goes to 100 and a marker at 100 stays.
            if (currentPanel.MarkerFreq > currentPanel.StartFreq)
            {
                currentPanel.MarkerFreq--;
            }
        }

        private void markerRightMenuItem_Click(object sender, System.EventArgs e)
        {
            if (currentPanel.MarkerFreq < currentPanel.StopFreq)
            {
                currentPanel.MarkerFreq++;
            }
        }

        private void markerLeft5MenuItem_Click(object sender, System.EventArgs e)
        {
            // The strict comparison means a 5-unit step is taken only if it lands above StartFreq.
            // With StartFreq 100, a marker at 106 goes to 101, but one at 105 stays.
            if (currentPanel.MarkerFreq - 5 > currentPanel.StartFreq)
            {
                currentPanel.MarkerFreq -= 5;
            }
        }

        private void markerRight5MenuItem_Click(object sender, System.EventArgs e)
        {
            // Mirror of the left step: the marker moves 5 units right only when the result stays
            // below StopFreq.
            if (currentPanel.MarkerFreq + 5 < currentPanel.StopFreq)
            {
                currentPanel.MarkerFreq += 5;
            }
        }

        /*--------------------------------------------------------------------------*/

        private void checkUpdateMenuItem_Click(object sender, System.EventArgs e)
        {
            // The using block disposes the update dialog once its modal ShowDialog returns.
            using (CheckUpdateForm checkupdateform = new CheckUpdateForm()) 
            {
                checkupdateform.ShowDialog();
            }
        }
        
        /*-------------------------------------------------------------------------*/

        private void SaveImage()
        {
            // set up the SaveFileDialog
            saveFileDialog1.Title = "Specify Destination Filename";
            // Offers five formats. The format is decided below by the extension of the returned
            // file name.
            saveFileDialog1.Filter = "BMP (*.bmp)|*.bmp|GIF (*.gif)|*.gif|JPEG (*.jpg)|*.jpg|PNG (*.png)|*.png|TIFF (*.tif)|*.tif";
            // FilterIndex is 1-based, so 4 preselects PNG.
            saveFileDialog1.FilterIndex = 4;
            saveFileDialog1.OverwritePrompt = true;

            // show a save file dialog box
            DialogResult result = saveFileDialog1.ShowDialog();
            // Any result other than Cancel goes on to save.
            if (result != DialogResult.Cancel)
            {
                // split the file path into name [0] and ext [1]
                string[] splitFileName = saveFileDialog1.FileName.Split('.');

                // Takes the text after the last dot, lowercased: "scan.v2.PNG" gives "png". A name
                // whose extension is not one of the five listed, such as ".jpeg", falls to the
                // default case and nothing is written.
                string ext = splitFileName[splitFileName.Length - 1].ToLower();

                switch (ext)
                {
                    case "bmp":
                        currentPanel.GraphBitMap.Save(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
                        break;
                    case "gif":
                        currentPanel.GraphBitMap.Save(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Gif);
                        break;
                    case "jpg":
                        currentPanel.GraphBitMap.Save(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                        break;
                    case "png":
                        currentPanel.GraphBitMap.Save(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Png);
                        break;
                    case "tif":
                        currentPanel.GraphBitMap.Save(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Tiff);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Resets the data, max and average traces of the selected panel. A running panel is
        /// stopped around the reset and started again; a stopped panel is redrawn at once instead.
        /// </summary>
        private void ClearHistory()
        {
            if (currentPanel.IsRunning == true)
            {
                currentPanel.Stop();
                
                currentPanel.ResetDataTrace();
                currentPanel.ResetMaxTrace();
                currentPanel.ResetAveTrace();
                
                currentPanel.Run();
            }
            else
            {
                currentPanel.ResetDataTrace();
                currentPanel.ResetMaxTrace();
                currentPanel.ResetAveTrace();
                
                currentPanel.ForceRedraw();
            }
            
        }

        private void ampLineUpMenuItem_Click(object sender, System.EventArgs e)
        {
            // Raises the high amplitude line one step but never past VerticalMax; for example, the
            // designer value -35 becomes -34.
            if (currentPanel.HighMark < currentPanel.VerticalMax)
            {
                currentPanel.HighMark += 1;
            }
        }

        private void ampLineDownMenuItem_Click(object sender, System.EventArgs e)
        {
            // Lowers the line one step but never below VerticalMin.
            if (currentPanel.HighMark > currentPanel.VerticalMin)
            {
                currentPanel.HighMark -= 1;
            }
        }

        private void ampLineMenuItem_Click(object sender, System.EventArgs e)
        {
            // The menu check is toggled, and the panel and toolbar button follow it. Up and Down
            // are enabled only while the line is visible.
            ampLineMenuItem.Checked = !ampLineMenuItem.Checked;
            currentPanel.HighMarkVisible = ampLineMenuItem.Checked;
            highMarkMenuButton.Pushed = ampLineMenuItem.Checked;
            if (ampLineMenuItem.Checked)
            {
                ampLineUpMenuItem.Enabled = true;
                ampLineDownMenuItem.Enabled = true;
            }
            else
            {
                ampLineUpMenuItem.Enabled = false;
                ampLineDownMenuItem.Enabled = false;
            }
        }

        private void userManualMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The guide lies in the Docs folder beside the program's folder, wherever the
                // process was started from. Process.Start opens the document with whatever
                // program is registered for .pdf. Any failure is reported with its stack trace.
                Process.Start(parentDirectory + @"\Docs\Wi-Spy_User_Guide.pdf");
            }
            catch(Exception ex)
            {
                // The stack trace becomes the message text and the exception message goes into the
                // caption.
                MessageBox.Show(ex.StackTrace, "Unexpected Problem! " + ex.Message);
            }

        }

        /// <summary>
        /// Takes a snapshot of every setting the dialog can change, loads prefs with the menu
        /// shortcuts and the panel's spectrograph settings, then shows the dialog. On Cancel the
        /// snapshot goes back onto the selected panel and the menus. On OK prefs are copied into
        /// the menus and the panel, and every tab is repainted.
        /// </summary>
        private void prefsMenuItem_Click(object sender, System.EventArgs e)
        {
            // Set again on each opening, so the dialog works on the selected tab's panel rather
            // than the one set in the constructor.
            prefs.SaPanel = currentPanel;

            // Save the present configuration so we can revert to it if the
            // user cancels instead of clicking the OK button
            int currentSchemeIndex = prefs.CurrentSchemeIndex;

            //  Color attributes
            Color dataColor = prefs.DataColor;
            // The snapshot is taken from prefs, not from the panel, so Cancel restores the values
            // prefs held before the dialog opened.
            Color aveColor = prefs.AveColor;
            Color maxColor = prefs.MaxColor;
            Color backgroundColor = prefs.BackgroundColor;
            Color graphColor = prefs.GraphColor;
            Color gridColor = prefs.GridColor;
            Color textColor = prefs.TextColor;
            Color highMarkColor = prefs.HighMarkColor;
            Color markerColor = prefs.MarkerColor;
            Color wifiRangeColor = prefs.WifiRangeColor;

            // Trace transparency attributes
            int maxTransparency = prefs.MaxTransparency;
            int aveTransparency = prefs.AveTransparency;
            int dataTransparency = prefs.DataTransparency;

            // Style attributes
            DashStyle dataStyle = prefs.DataStyle;
            DashStyle aveStyle = prefs.AveStyle;
            DashStyle maxStyle = prefs.MaxStyle;
            DashStyle highMarkStyle = prefs.HighMarkStyle;
            DashStyle wifiRangeStyle = prefs.WifiRangeStyle;

            // Thickness attributes
            float dataThick = prefs.DataThickness;
            float aveThick = prefs.AveThickness;
            float maxThick = prefs.MaxThickness;
            float highMarkThick = prefs.HighMarkThickness;
            float markerThick = prefs.MarkerThickness;
            float rangeThick = prefs.WifiRangeThickness;

            // Scheme name
            String currentColorScheme = prefs.CurrentColorScheme;
            

            // Keyboard shortcuts
            Shortcut dataTraceMenuShortcut = dataTraceMenuItem.Shortcut;
            // Shortcuts live on the menu items; these copies let Cancel undo any reassignment made
            // in the dialog.
            Shortcut averageTraceMenuShortcut = averageTraceMenuItem.Shortcut;
            Shortcut maxTraceMenuShortcut = maxTraceMenuItem.Shortcut;
            Shortcut peakMarkerMenuShortcut = peakMarkerMenuItem.Shortcut;
            Shortcut ampLineMenuShortcut = ampLineMenuItem.Shortcut;
            Shortcut markerLeftShortcut = markerLeftMenuItem.Shortcut;
            Shortcut markerRightShortcut = markerRightMenuItem.Shortcut;
            Shortcut markerLeft5Shortcut = markerLeft5MenuItem.Shortcut;
            Shortcut markerRight5Shortcut = markerRight5MenuItem.Shortcut;
            Shortcut ampLineUpShortcut = ampLineUpMenuItem.Shortcut;
            Shortcut ampLineDownShortcut = ampLineDownMenuItem.Shortcut;
            Shortcut restartRecordingMenuShortcut = restartRecordingMenuItem.Shortcut;
            Shortcut runMenuShortcut = runMenuItem.Shortcut;
            Shortcut stopMenuShortcut = stopMenuItem.Shortcut;
            Shortcut fastForwardMenuShortcut = fastForwardMenuItem.Shortcut;

            Shortcut clearHistoryMenuShortcut = clearHistoryMenuItem.Shortcut;
            Shortcut continueRecordingMenuShortcut = continueLogMenuItem.Shortcut;
            Shortcut stopRecordingMenuShortcut = stopLogMenuItem.Shortcut;
            Shortcut displayWifiChannelsMenuShortcut = wifiChannelStatusMenuItem.Shortcut;
            Shortcut displayFrequenciesMenuShortcut = displayFrequencyMenuItem.Shortcut;
            Shortcut analyzerViewMenuShortcut = analyzerViewMenuItem.Shortcut;
            Shortcut spectroViewMenuShortcut = spectroViewMenuItem.Shortcut;

            // prefs is loaded from the menu items so the dialog opens showing the shortcuts in
            // use.
            prefs.DataTraceVisibleShortcut = dataTraceMenuItem.Shortcut;
            prefs.AveTraceVisibleShortcut = averageTraceMenuItem.Shortcut;
            prefs.MaxTraceVisibleShortcut = maxTraceMenuItem.Shortcut;
            prefs.MarkerVisibleShortcut = peakMarkerMenuItem.Shortcut;
            prefs.HighAmpVisibleShortcut = ampLineMenuItem.Shortcut;
            prefs.MarkerLeft1Shortcut = markerLeftMenuItem.Shortcut;
            prefs.MarkerRight1Shortcut = markerRightMenuItem.Shortcut;
            prefs.MarkerLeft5Shortcut = markerLeft5MenuItem.Shortcut;
            prefs.MarkerRight5Shortcut = markerRight5MenuItem.Shortcut;
            prefs.HighAmpUpShortcut = ampLineUpMenuItem.Shortcut;
            prefs.HighAmpDownShortcut = ampLineDownMenuItem.Shortcut;
            prefs.RestartRecordingShortcut = restartRecordingMenuItem.Shortcut;
            prefs.RunShortcut = runMenuItem.Shortcut;
            prefs.StopShortcut = stopMenuItem.Shortcut;
            prefs.FastForwardRecordingShortcut = fastForwardMenuItem.Shortcut;

            prefs.ClearShortcut = clearHistoryMenuItem.Shortcut;
            prefs.ContinueRecordingShortcut = continueLogMenuItem.Shortcut;
            prefs.StopRecordingShortcut = stopLogMenuItem.Shortcut;
            prefs.DisplayWifiChannelsShortcut = wifiChannelStatusMenuItem.Shortcut;
            prefs.DisplayFrequenciesShortcut = displayFrequencyMenuItem.Shortcut;
            prefs.AnalyzerViewShortcut = analyzerViewMenuItem.Shortcut;
            prefs.SpectroViewShortcut = spectroViewMenuItem.Shortcut;

            // set preferences for spectrograph view
            int originalSpectroTimeScale = currentPanel.SpectroTimeScale;
            // Spectrograph settings come from the selected panel rather than from prefs. The
            // original time scale is kept so a change can be detected on OK.
            prefs.SpectroTimeScale = currentPanel.SpectroTimeScale;
            int originalSpectroDataAcqusitionMethod = currentPanel.SpectroDataAcqusitionMethod;
            prefs.SpectroDataAcqusitionMethod = currentPanel.SpectroDataAcqusitionMethod;

            

            // Show the preferences dialog box...
            prefs.ShowDialog();

            // ...restore the original values if CANCEL is pressed
            if (prefs.DialogResult == DialogResult.Cancel)
            {
                // Restore the panel with the original color attributes
                // since the prefs form automatically updates the panel for previewing...
                currentPanel.DataTraceColor = dataColor;
                // Restores the selected panel from the snapshot. The return below skips
                // UpdateToolTips and UpdatePanelColorSchemes, so other tabs are not repainted.
                currentPanel.AveTraceColor = aveColor;
                currentPanel.MaxTraceColor = maxColor;
                currentPanel.BackColor = backgroundColor;
                currentPanel.GraphBackColor = graphColor;
                currentPanel.GridColor = gridColor;
                currentPanel.TextColor = textColor;
                currentPanel.MarkerColor = markerColor;
                currentPanel.HighMarkColor = highMarkColor;
                currentPanel.WifiRangeColor = wifiRangeColor;

                currentPanel.MaxTransparency = maxTransparency;
                currentPanel.AveTransparency = aveTransparency;
                currentPanel.DataTransparency = dataTransparency;

                currentPanel.DataStyle = dataStyle;
                currentPanel.AveStyle = aveStyle;
                currentPanel.MaxStyle = maxStyle;
                currentPanel.HighMarkStyle = highMarkStyle;
                currentPanel.WifiRangeStyle = wifiRangeStyle;

                currentPanel.DataThickness = dataThick;
                currentPanel.AveThickness = aveThick;
                currentPanel.MaxThickness = maxThick;
                currentPanel.HighMarkThickness = highMarkThick;
                currentPanel.MarkerThickness = markerThick;
                currentPanel.WifiRangeThickness = rangeThick;

                // Keyboard shortcuts
                dataTraceMenuItem.Shortcut = dataTraceMenuShortcut;
                // Shortcut reassignments made in the dialog are undone on the menu items.
                averageTraceMenuItem.Shortcut = averageTraceMenuShortcut;
                maxTraceMenuItem.Shortcut = maxTraceMenuShortcut;
                peakMarkerMenuItem.Shortcut = peakMarkerMenuShortcut;
                ampLineMenuItem.Shortcut = ampLineMenuShortcut;
                markerLeftMenuItem.Shortcut = markerLeftShortcut;
                markerRightMenuItem.Shortcut = markerRightShortcut;
                markerLeft5MenuItem.Shortcut = markerLeft5Shortcut;
                markerRight5MenuItem.Shortcut = markerRight5Shortcut;
                ampLineUpMenuItem.Shortcut = ampLineUpShortcut;
                ampLineDownMenuItem.Shortcut = ampLineDownShortcut;
                restartRecordingMenuItem.Shortcut = restartRecordingMenuShortcut;
                runMenuItem.Shortcut = runMenuShortcut;
                stopMenuItem.Shortcut = stopMenuShortcut;
                fastForwardMenuItem.Shortcut = fastForwardMenuShortcut;

                clearHistoryMenuItem.Shortcut = clearHistoryMenuShortcut;
                continueLogMenuItem.Shortcut = continueRecordingMenuShortcut;
                stopLogMenuItem.Shortcut = stopRecordingMenuShortcut;
                wifiChannelStatusMenuItem.Shortcut = displayWifiChannelsMenuShortcut;
                displayFrequencyMenuItem.Shortcut = displayFrequenciesMenuShortcut;
                analyzerViewMenuItem.Shortcut = analyzerViewMenuShortcut;
                spectroViewMenuItem.Shortcut = spectroViewMenuShortcut;

                // Finally, revert to the scheme that was running when we entered, by name, since
                // a scheme deleted in the dialog leaves its old index out of range...
                prefs.CurrentColorScheme = currentColorScheme;
                return;
            }
            else
            {
                // On OK the menu items take the shortcuts chosen in the dialog, and UpdateToolTips
                // below shows them on the buttons.
                dataTraceMenuItem.Shortcut = prefs.DataTraceVisibleShortcut;
                averageTraceMenuItem.Shortcut = prefs.AveTraceVisibleShortcut;
                maxTraceMenuItem.Shortcut = prefs.MaxTraceVisibleShortcut;
                peakMarkerMenuItem.Shortcut = prefs.MarkerVisibleShortcut;
                ampLineMenuItem.Shortcut = prefs.HighAmpVisibleShortcut;
                markerLeftMenuItem.Shortcut = prefs.MarkerLeft1Shortcut;
                markerRightMenuItem.Shortcut = prefs.MarkerRight1Shortcut;
                markerLeft5MenuItem.Shortcut = prefs.MarkerLeft5Shortcut;
                markerRight5MenuItem.Shortcut = prefs.MarkerRight5Shortcut;
                ampLineUpMenuItem.Shortcut = prefs.HighAmpUpShortcut;
                ampLineDownMenuItem.Shortcut = prefs.HighAmpDownShortcut;
                restartRecordingMenuItem.Shortcut = prefs.RestartRecordingShortcut;
                runMenuItem.Shortcut = prefs.RunShortcut;
                stopMenuItem.Shortcut = prefs.StopShortcut;
                fastForwardMenuItem.Shortcut = prefs.FastForwardRecordingShortcut;

                clearHistoryMenuItem.Shortcut = prefs.ClearShortcut;
                continueLogMenuItem.Shortcut = prefs.ContinueRecordingShortcut;
                stopLogMenuItem.Shortcut = prefs.StopRecordingShortcut;
                wifiChannelStatusMenuItem.Shortcut = prefs.DisplayWifiChannelsShortcut;
                displayFrequencyMenuItem.Shortcut = prefs.DisplayFrequenciesShortcut;
                analyzerViewMenuItem.Shortcut = prefs.AnalyzerViewShortcut;
                spectroViewMenuItem.Shortcut = prefs.SpectroViewShortcut;

                // preferences for spectrumgraph view
                if (originalSpectroTimeScale != prefs.SpectroTimeScale)
                {
                    // SpectroTimeScale is set only when it changed, while the acquisition method
                    // is assigned every time.
                    currentPanel.SpectroTimeScale = prefs.SpectroTimeScale;
                }
                currentPanel.SpectroDataAcqusitionMethod = prefs.SpectroDataAcqusitionMethod;
            }

            // Reached only on OK. It refreshes the button tooltips and pushes prefs' colors,
            // styles and thicknesses onto the panel of every tab, not just the selected one.
            UpdateToolTips();
            UpdatePanelColorSchemes();
        }

        /// <summary>
        /// Builds each button's tooltip from its menu item's shortcut. A Shortcut value prints as
        /// its enum name, so Shortcut.CtrlR gives "Run the Spectrum Analyzer (CtrlR)". The logging
        /// and open-recording buttons keep their designer tooltips.
        /// </summary>
        private void UpdateToolTips()
        {
            playMenuButton.ToolTipText = "Run the Spectrum Analyzer (" + runMenuItem.Shortcut + ")";
            pauseMenuButton.ToolTipText = "Pause the Spectrum Analyzer (" + stopMenuItem.Shortcut + ")";
            rewindLogButton.ToolTipText = "Restart Recording (" + restartRecordingMenuItem.Shortcut + ")";
            fastForwardLogButton.ToolTipText = "Fast Forward Recording (" + fastForwardMenuItem.Shortcut + ")";
            showDataMenuButton.ToolTipText = "Enable Data Trace (" + dataTraceMenuItem.Shortcut + ")";
            showAverageMenuButton.ToolTipText = "Enable Average Trace (" + averageTraceMenuItem.Shortcut + ")";
            showMaxMenuButton.ToolTipText = "Enable Maximum Trace (" + maxTraceMenuItem.Shortcut + ")";
            clearHistoryMenuButton.ToolTipText = "Clear Maximum and Average History (" + clearHistoryMenuItem.Shortcut + ")";
            peakMarkerMenuButton.ToolTipText = "Enable Marker (" + peakMarkerMenuItem.Shortcut + ")";
            highMarkMenuButton.ToolTipText = "Enable High Amplitude Line (" + ampLineMenuItem.Shortcut + ")";
            analyzerButton.ToolTipText = "Analyzer View (" + analyzerViewMenuItem.Shortcut + ")";
            spectroViewButton.ToolTipText = "Spectrograph View (" + spectroViewMenuItem.Shortcut + ")";
        }

        private void UpdatePanelColorSchemes()
        {
            // Each tab page's first control is taken to be its CySaPanel, as the designer and
            // OpenLogFile arrange. Any other control in that position would make the cast throw.
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                UpdatePanelColorScheme((CySaPanel)this.tabControl1.TabPages[i].Controls[0]);
            }
        }

        /// <summary>
        /// Copies colors, thicknesses, dash styles and transparencies from prefs onto one panel.
        /// Visibility, marker and high-line positions and display modes are left as they are, and a
        /// null panel is ignored.
        /// </summary>
        private void UpdatePanelColorScheme(CySaPanel panel)
        {
            if (panel != null)
            {
                //  Color attributes
                panel.DataTraceColor = prefs.DataColor;
                panel.AveTraceColor = prefs.AveColor;
                panel.MaxTraceColor = prefs.MaxColor;
                panel.MarkerColor = prefs.MarkerColor;
                panel.HighMarkColor = prefs.HighMarkColor;
                panel.WifiRangeColor = prefs.WifiRangeColor;

                panel.BackColor = prefs.BackgroundColor;
                panel.GraphBackColor = prefs.GraphColor;
                panel.TextColor = prefs.TextColor;
                panel.GridColor = prefs.GridColor;

                panel.DataThickness = prefs.DataThickness;
                panel.AveThickness = prefs.AveThickness;
                panel.MaxThickness = prefs.MaxThickness;

                panel.MarkerThickness = prefs.MarkerThickness;
                panel.HighMarkThickness = prefs.HighMarkThickness;
                panel.WifiRangeThickness = prefs.WifiRangeThickness;

                panel.DataStyle = prefs.DataStyle;
                panel.AveStyle = prefs.AveStyle;
                panel.MaxStyle = prefs.MaxStyle;
                panel.HighMarkStyle = prefs.HighMarkStyle;
                panel.WifiRangeStyle = prefs.WifiRangeStyle;

                panel.DataTransparency = prefs.DataTransparency;
                panel.AveTransparency = prefs.AveTransparency;
                panel.MaxTransparency = prefs.MaxTransparency;
            }
        }

        /// <summary>
        /// Brings toolbar images, pushed states, menu checks and enabled items in line with
        /// currentPanel. It is called at startup and after every tab change, because each panel
        /// keeps its own settings.
        /// </summary>
        private void UpdatePanelControls()
        {
       

            // Don't Enable the File Controls for real-time Mode
            if (currentPanel.IsRealTime == true)
            {
                // On the live tab, the rewind and fast-forward images show as disabled and their
                // Go menu items are disabled, while the logging image shows as enabled.
                rewindLogButton.ImageIndex = RW_DISABLED_IMAGE_INDEX;
                fastForwardLogButton.ImageIndex = FF_DISABLED_IMAGE_INDEX;
                loggingMenuButton.ImageIndex = LOG_ENABLED_IMAGE_INDEX;
                restartRecordingMenuItem.Enabled = false;
                fastForwardMenuItem.Enabled = false;

            }
            else
            {
                // On a recording tab the images are the opposite. The toolbar buttons stay
                // clickable either way; their handlers check for the live panel themselves.
                rewindLogButton.ImageIndex = RW_ENABLED_IMAGE_INDEX;
                fastForwardLogButton.ImageIndex = FF_ENABLED_IMAGE_INDEX;
                loggingMenuButton.ImageIndex = LOG_DISABLED_IMAGE_INDEX;
                restartRecordingMenuItem.Enabled = true;
                fastForwardMenuItem.Enabled = true;
            }

            // Play shows pushed exactly when the panel is running, and fast forward mirrors the
            // panel's flag.
            playMenuButton.Pushed = currentPanel.IsRunning;
            fastForwardLogButton.Pushed = currentPanel.FastForwardLogFile;

            showDataMenuButton.Pushed = currentPanel.DataTraceVisible;
            dataTraceMenuItem.Checked = currentPanel.DataTraceVisible;
            showAverageMenuButton.Pushed = currentPanel.AveTraceVisible;
            averageTraceMenuItem.Checked = currentPanel.AveTraceVisible;
            showMaxMenuButton.Pushed = currentPanel.MaxTraceVisible;
            maxTraceMenuItem.Checked = currentPanel.MaxTraceVisible;
            peakMarkerMenuButton.Pushed = currentPanel.MarkerVisible;
            peakMarkerMenuItem.Checked = currentPanel.MarkerVisible;
            if (currentPanel.MarkerVisible)
            {
                markerLeftMenuItem.Enabled = true;
                markerRightMenuItem.Enabled = true;
            }
            else
            {
                markerLeftMenuItem.Enabled = false;
                markerRightMenuItem.Enabled = false;
            }

            highMarkMenuButton.Pushed = currentPanel.HighMarkVisible;
            ampLineMenuItem.Checked = currentPanel.HighMarkVisible;
            if (currentPanel.HighMarkVisible)
            {
                ampLineUpMenuItem.Enabled = true;
                ampLineDownMenuItem.Enabled = true;
            }
            else
            {
                ampLineUpMenuItem.Enabled = false;
                ampLineDownMenuItem.Enabled = false;
            }

            //set the scale state
            if (currentPanel.AutoScaleAverage == true)
            {
                scaleAverageMenuItem.Checked = true;
            }
            else
            {
                scaleAverageMenuItem.Checked = false;
            }

            //set the marker follow state
            switch (currentPanel.MarkerFollowTrace)
            {
                // A value other than the three traces leaves the three checks as they were.
                case CySaPanel.DATA_TRACE:
                    markerFollowsDataMenuItem.Checked = true;
                    markerFollowsAverageMenuItem.Checked = false;
                    markerFollowsMaxMenuItem.Checked = false;
                    break;
                case CySaPanel.AVE_TRACE:
                    markerFollowsDataMenuItem.Checked = false;
                    markerFollowsAverageMenuItem.Checked = true;
                    markerFollowsMaxMenuItem.Checked = false;
                    break;
                case CySaPanel.MAX_TRACE:
                    markerFollowsDataMenuItem.Checked = false;
                    markerFollowsAverageMenuItem.Checked = false;
                    markerFollowsMaxMenuItem.Checked = true;
                    break;
                default:
                    break;
            }

            // GRID_STYLE_MHZ checks Display Frequencies, and any other style checks the channel
            // item.
            if (currentPanel.DisplayStyle == CySaPanel.GRID_STYLE_MHZ)
            {
                wifiChannelStatusMenuItem.Checked = false;
                displayFrequencyMenuItem.Checked = true;
            }
            else
            {
                wifiChannelStatusMenuItem.Checked = true;
                displayFrequencyMenuItem.Checked = false;
            }

            // Display Mode
            if (currentPanel.DisplayMode == CySaPanel.GRAPH_ONLY)
            {
                // Any other DisplayMode, not only SPECTRO_ONLY, is shown as spectrograph.
                analyzerViewMenuItem.Checked = true;
                spectroViewMenuItem.Checked = false;

                analyzerButton.Pushed = true;
                spectroViewButton.Pushed = false;
            }
            else
            {
                analyzerViewMenuItem.Checked = false;
                spectroViewMenuItem.Checked = true;

                analyzerButton.Pushed = false;
                spectroViewButton.Pushed = true;

            }

        }

        /// <summary>
        /// Refreshes the length, time stamp and description panels from currentPanel and picks the
        /// progress widget: the progress bar on recording tabs, or the busy bar on the live tab
        /// while it records. It is called on tab changes and when a recording starts or ends.
        /// </summary>
        private void UpdateStatusBar()
        {
            float time;
            // The length is treated as milliseconds. Zero means there is no length to show, and
            // the length panel then keeps its old text.
            time = currentPanel.LogFileTimeLength;

            // Only check these if there is a log file loaded
            if (time != 0.0f)
            {
                // If the file length on the status bar is less than a minute, print it in seconds
                if (time < 60000.0f)
                {
                    // Below 60000 ms the length is shown in seconds, above it in minutes: 125000
                    // gives 125000 / 60000, shown as "2.08 min".
                    statusBarPanelLength.Text = (time / 1000.0f).ToString("F") + " sec";
                }
                else
                {
                    // Otherwise display it in minutes
                    statusBarPanelLength.Text = (time / 60000.0f).ToString("F") + " min";
                }
            }

            // Display the time stamp and description for a log file
            statusBarPanelTimeStamp.Text = currentPanel.LogTimeStamp;
            statusBarPanelDescription.Text = currentPanel.LogDescription;

            // Only display the animation of the busy bar in the status bar
            // on a real-time panel. Also, we don't want to display it unless
            // we are actually logging data.
            if (currentPanel.IsRealTime == false)
            {
                // On a recording tab only the progress bar is shown; the busy bar's visibility is
                // not changed here.
                logProgress.Show();
            }
            else
            {
                logProgress.Hide();
                if (currentPanel.LogDataEnabled == true)
                {
                    // On the live tab the progress bar is hidden. The busy bar animates only while
                    // a recording is being written; otherwise it is stopped and hidden.
                    busyBar.Show();
                    busyBar.Start();
                }
                else
                {
                    busyBar.Stop();
                    busyBar.Hide();
                    if (time == 0.0f)
                    {
                        // With no recording being written and no length, the three text panels are
                        // emptied.
                        statusBarPanelLength.Text = "";
                        statusBarPanelTimeStamp.Text = "";
                        statusBarPanelDescription.Text = "";
                    }
                }
            }
        }

        /// <summary>
        /// Overwrites config.txt in the program folder with one Key,value line per setting, and
        /// LoadConfig accepts the lines in any order. Panel settings come from currentPanel, so
        /// they are those of whichever tab is selected when the window closes.
        /// </summary>
        private void SaveConfig()
        {
            try
            {
                StreamWriter configWriter = File.CreateText(baseDirectory + @"\config.txt");

                // Shortcuts are written as enum names and read back with prefs.ParseShortcut.
                // Booleans appear as True or False, which Boolean.Parse accepts.
                configWriter.WriteLine(@"ColorScheme," + prefs.CurrentColorScheme);

                configWriter.WriteLine("DataTraceVisibleShortcut," + prefs.DataTraceVisibleShortcut);
                configWriter.WriteLine("AverageTraceVisibleShortcut," + prefs.AveTraceVisibleShortcut);
                configWriter.WriteLine("MaximumTraceVisibleShortcut," + prefs.MaxTraceVisibleShortcut);
                configWriter.WriteLine("MarkerVisibleShortcut," + prefs.MarkerVisibleShortcut);
                configWriter.WriteLine("HighAmpVisibleShortcut," + prefs.HighAmpVisibleShortcut);
                configWriter.WriteLine("MarkerLeftShortcut," + prefs.MarkerLeft1Shortcut);
                configWriter.WriteLine("MarkerRightShortcut," + prefs.MarkerRight1Shortcut);
                configWriter.WriteLine("MarkerLeft5Shortcut," + prefs.MarkerLeft5Shortcut);
                configWriter.WriteLine("MarkerRight5Shortcut," + prefs.MarkerRight5Shortcut);
                configWriter.WriteLine("HighAmpUpShortcut," + prefs.HighAmpUpShortcut);
                configWriter.WriteLine("HighAmpDownShortcut," + prefs.HighAmpDownShortcut);
                configWriter.WriteLine("RestartRecordingShortcut," + prefs.RestartRecordingShortcut);
                configWriter.WriteLine("RunShortcut," + prefs.RunShortcut);
                configWriter.WriteLine("StopShortcut," + prefs.StopShortcut);
                configWriter.WriteLine("FastForwardShortcut," + prefs.FastForwardRecordingShortcut);
                configWriter.WriteLine("ClearShortcut," + prefs.ClearShortcut);
                configWriter.WriteLine("ContinueRecordingShortcut," + prefs.ContinueRecordingShortcut);
                configWriter.WriteLine("StopRecordingShortcut," + prefs.StopRecordingShortcut);
                configWriter.WriteLine("DisplayWifiChannelsShortcut," + prefs.DisplayWifiChannelsShortcut);
                configWriter.WriteLine("DisplayFrequenciesShortcut," + prefs.DisplayFrequenciesShortcut);
                configWriter.WriteLine("AnalyzerViewShortcut," + prefs.AnalyzerViewShortcut);
                configWriter.WriteLine("SpectroViewShortcut," + prefs.SpectroViewShortcut);

                configWriter.WriteLine("DataVisible," + currentPanel.DataTraceVisible);
                configWriter.WriteLine("AverageVisible," + currentPanel.AveTraceVisible);
                configWriter.WriteLine("MaxVisible," + currentPanel.MaxTraceVisible);
                configWriter.WriteLine("MarkerVisible," + currentPanel.MarkerVisible);
                configWriter.WriteLine("HighMarkVisible," + currentPanel.HighMarkVisible);
                configWriter.WriteLine("DisplayStyle," + currentPanel.DisplayStyle);
                configWriter.WriteLine("MarkerPosition," + currentPanel.MarkerFreq);
                configWriter.WriteLine("HighMarkPosition," + currentPanel.HighMark);
                configWriter.WriteLine("WifiChannelSelected," + currentPanel.WifiChannelSelected);
                configWriter.WriteLine("AutoScaleAverage," + currentPanel.AutoScaleAverage);
                configWriter.WriteLine("MarkerFollowTrace," + currentPanel.MarkerFollowTrace);

                // save spectrograph attributes
                configWriter.WriteLine("SpectroTimeScale," + currentPanel.SpectroTimeScale);
                configWriter.WriteLine("SpectroDataMethod," + currentPanel.SpectroDataAcqusitionMethod);



                // Save the last used directory for log files
                configWriter.WriteLine("LogFolder," + logForm.LogFolder);
                // The recording name and count come from logForm, so the next session starts from
                // the last values the dialog held.
                configWriter.WriteLine("LogName," + logForm.LogFileName);
                configWriter.WriteLine("LogCount," + logForm.LogFileCount);
                configWriter.WriteLine("ImagesFolder," + saveFileDialog1.InitialDirectory);

                // Closing the writer flushes the lines to the file.
                configWriter.Close();
            }
            catch (Exception)
            {
                // Any I/O error ends the save without a message.
            }

        }

        /// <summary>
        /// Maps each key name to a case number through loadHash, then reads config.txt line by
        /// line. Each known setting is applied at once to prefs, the menu items, the live panel,
        /// logForm or the dialogs. Keys must match SaveConfig's spellings exactly, because
        /// Hashtable string lookups are case-sensitive.
        /// </summary>
        private void LoadConfig()
        {

            string confLine;
            char[] delimiter = { ',' };

            Hashtable loadHash = new Hashtable(80, 0.5f);
            loadHash.Add("ColorScheme", 0);
            loadHash.Add("DataTraceVisibleShortcut", 1);
            loadHash.Add("AverageTraceVisibleShortcut", 2);
            loadHash.Add("MaximumTraceVisibleShortcut", 3);
            loadHash.Add("MarkerVisibleShortcut", 4);
            loadHash.Add("HighAmpVisibleShortcut", 5);
            loadHash.Add("MarkerLeftShortcut", 6);
            loadHash.Add("MarkerRightShortcut", 7);
            loadHash.Add("MarkerLeft5Shortcut", 8);
            loadHash.Add("MarkerRight5Shortcut", 9);
            loadHash.Add("HighAmpUpShortcut", 10);
            loadHash.Add("HighAmpDownShortcut", 11);
            loadHash.Add("RestartRecordingShortcut", 12);
            loadHash.Add("RunShortcut", 13);
            loadHash.Add("StopShortcut", 14);
            loadHash.Add("FastForwardShortcut", 15);
            loadHash.Add("ClearShortcut", 16);
            loadHash.Add("ContinueRecordingShortcut", 17);
            loadHash.Add("StopRecordingShortcut", 18);
            loadHash.Add("DisplayWifiChannelsShortcut", 19);
            loadHash.Add("DisplayFrequenciesShortcut", 20);
            loadHash.Add("AnalyzerViewShortcut", 21);
            loadHash.Add("SpectroViewShortcut", 22);
            loadHash.Add("DataVisible", 23);
            loadHash.Add("AverageVisible", 24);
            loadHash.Add("MaxVisible", 25);
            loadHash.Add("MarkerVisible", 26);
            loadHash.Add("HighMarkVisible", 27);
            loadHash.Add("DisplayStyle", 28);
            loadHash.Add("MarkerPosition", 29);
            loadHash.Add("HighMarkPosition", 30);
            loadHash.Add("WifiChannelSelected", 31);
            loadHash.Add("AutoScaleAverage", 32);
            loadHash.Add("MarkerFollowTrace", 33);

            // spectrograph loadHash
            loadHash.Add("SpectroTimeScale", 34);
            loadHash.Add("SpectroDataMethod", 35);


            
            // Recording config loadHas
            loadHash.Add("LogFolder", 36); 
            loadHash.Add("LogName", 37);
            loadHash.Add("LogCount", 38); 
            loadHash.Add("ImagesFolder", 39);

            // Declared outside the try so finally can close it; it stays null when the file cannot
            // be opened.
            StreamReader configReader = null;
            // Any exception, including a missing file, stops reading at that point. Settings
            // applied from earlier lines stay, and the rest keep their defaults.
            try
            {
                // load the config file
                configReader = new StreamReader(baseDirectory + @"\config.txt");

                //parse the config file
                while ((confLine = configReader.ReadLine()) != null)
                {
                    // Splits on commas and uses only the first two parts: "ColorScheme,Default"
                    // gives the key "ColorScheme" and the value "Default".
                    string[] param = confLine.Split(delimiter);
                    // An unknown key returns null and the line is skipped, so unrecognised lines
                    // are ignored.
                    object paramIndex = loadHash[param[0]];
                    if (paramIndex == null)
                    {
                        continue;
                    }
                    switch ((int)paramIndex)
                    {
                        case 0:
                            // The scheme is restored by name through the Preferences setter.
                            prefs.CurrentColorScheme = param[1];
                            break;
                        case 1:
                            // Each shortcut goes both into prefs and onto its menu item, so it
                            // works right away and is saved again on exit.
                            prefs.DataTraceVisibleShortcut = prefs.ParseShortcut(param[1]);
                            dataTraceMenuItem.Shortcut = prefs.DataTraceVisibleShortcut;
                            break;
                        case 2:
                            prefs.AveTraceVisibleShortcut = prefs.ParseShortcut(param[1]);
                            averageTraceMenuItem.Shortcut = prefs.AveTraceVisibleShortcut;
                            break;
                        case 3:
                            prefs.MaxTraceVisibleShortcut = prefs.ParseShortcut(param[1]);
                            maxTraceMenuItem.Shortcut = prefs.MaxTraceVisibleShortcut;
                            break;
                        case 4:
                            prefs.MarkerVisibleShortcut = prefs.ParseShortcut(param[1]);
                            peakMarkerMenuItem.Shortcut = prefs.MarkerVisibleShortcut;
                            break;
                        case 5:
                            prefs.HighAmpVisibleShortcut = prefs.ParseShortcut(param[1]);
                            ampLineMenuItem.Shortcut = prefs.HighAmpVisibleShortcut;
                            break;
                        case 6:
                            prefs.MarkerLeft1Shortcut = prefs.ParseShortcut(param[1]);
                            markerLeftMenuItem.Shortcut = prefs.MarkerLeft1Shortcut;
                            break;
                        case 7:
                            prefs.MarkerRight1Shortcut = prefs.ParseShortcut(param[1]);
                            markerRightMenuItem.Shortcut = prefs.MarkerRight1Shortcut;
                            break;
                        case 8:
                            prefs.MarkerLeft5Shortcut = prefs.ParseShortcut(param[1]);
                            markerLeft5MenuItem.Shortcut = prefs.MarkerLeft5Shortcut;
                            break;
                        case 9:
                            prefs.MarkerRight5Shortcut = prefs.ParseShortcut(param[1]);
                            markerRight5MenuItem.Shortcut = prefs.MarkerRight5Shortcut;
                            break;
                        case 10:
                            prefs.HighAmpUpShortcut = prefs.ParseShortcut(param[1]);
                            ampLineUpMenuItem.Shortcut = prefs.HighAmpUpShortcut;
                            break;
                        case 11:
                            prefs.HighAmpDownShortcut = prefs.ParseShortcut(param[1]);
                            ampLineDownMenuItem.Shortcut = prefs.HighAmpDownShortcut;
                            break;
                        case 12:
                            prefs.RestartRecordingShortcut = prefs.ParseShortcut(param[1]);
                            restartRecordingMenuItem.Shortcut = prefs.RestartRecordingShortcut;
                            break;
                        case 13:
                            prefs.RunShortcut = prefs.ParseShortcut(param[1]);
                            runMenuItem.Shortcut = prefs.RunShortcut;
                            break;
                        case 14:
                            prefs.StopShortcut = prefs.ParseShortcut(param[1]);
                            stopMenuItem.Shortcut = prefs.StopShortcut;
                            break;
                        case 15:
                            prefs.FastForwardRecordingShortcut = prefs.ParseShortcut(param[1]);
                            fastForwardMenuItem.Shortcut = prefs.FastForwardRecordingShortcut;
                            break;
                        case 16:
                            prefs.ClearShortcut = prefs.ParseShortcut(param[1]);
                            clearHistoryMenuItem.Shortcut = prefs.ClearShortcut;
                            break;
                        case 17:
                            prefs.ContinueRecordingShortcut = prefs.ParseShortcut(param[1]);
                            continueLogMenuItem.Shortcut = prefs.ContinueRecordingShortcut;
                            break;
                        case 18:
                            prefs.StopRecordingShortcut = prefs.ParseShortcut(param[1]);
                            stopLogMenuItem.Shortcut = prefs.StopRecordingShortcut;
                            break;
                        case 19:
                            prefs.DisplayWifiChannelsShortcut = prefs.ParseShortcut(param[1]);
                            wifiChannelStatusMenuItem.Shortcut = prefs.DisplayWifiChannelsShortcut;
                            break;
                        case 20:
                            prefs.DisplayFrequenciesShortcut = prefs.ParseShortcut(param[1]);
                            displayFrequencyMenuItem.Shortcut = prefs.DisplayFrequenciesShortcut;
                            break;
                        case 21:
                            prefs.AnalyzerViewShortcut = prefs.ParseShortcut(param[1]);
                            analyzerViewMenuItem.Shortcut = prefs.AnalyzerViewShortcut;
                            break;
                        case 22:
                            prefs.SpectroViewShortcut = prefs.ParseShortcut(param[1]);
                            spectroViewMenuItem.Shortcut = prefs.SpectroViewShortcut;
                            break;
                        case 23:
                            // Visibility and positions go to currentPanel, which during startup is
                            // the live panel. The constructor's UpdatePanelControls then syncs the
                            // buttons and checks.
                            currentPanel.DataTraceVisible = Boolean.Parse(param[1]);
                            break;
                        case 24:
                            currentPanel.AveTraceVisible = Boolean.Parse(param[1]);
                            break;
                        case 25:
                            currentPanel.MaxTraceVisible = Boolean.Parse(param[1]);
                            break;
                        case 26:
                            currentPanel.MarkerVisible = Boolean.Parse(param[1]);
                            break;
                        case 27:
                            currentPanel.HighMarkVisible = Boolean.Parse(param[1]);
                            break;
                        case 28:
                            currentPanel.DisplayStyle = int.Parse(param[1]);
                            break;
                        case 29:
                            // Values are applied as parsed, with no comparison against StartFreq,
                            // StopFreq or the vertical limits here.
                            currentPanel.MarkerFreq = int.Parse(param[1]);
                            break;
                        case 30:
                            currentPanel.HighMark = int.Parse(param[1]);
                            break;
                        case 31:
                            currentPanel.WifiChannelSelected = int.Parse(param[1]);
                            break;
                        case 32:
                            currentPanel.AutoScaleAverage = Boolean.Parse(param[1]);
                            scaleAverageMenuItem.Checked = currentPanel.AutoScaleAverage;
                            break;
                        case 33:
                            // Sets the radio-style checks with the same switch as
                            // UpdatePanelControls; an unknown number leaves them unchanged.
                            currentPanel.MarkerFollowTrace = int.Parse(param[1]);
                            switch (currentPanel.MarkerFollowTrace)
                            {
                                case CySaPanel.DATA_TRACE:
                                    markerFollowsDataMenuItem.Checked = true;
                                    markerFollowsAverageMenuItem.Checked = false;
                                    markerFollowsMaxMenuItem.Checked = false;
                                    break;
                                case CySaPanel.AVE_TRACE:
                                    markerFollowsDataMenuItem.Checked = false;
                                    markerFollowsAverageMenuItem.Checked = true;
                                    markerFollowsMaxMenuItem.Checked = false;
                                    break;
                                case CySaPanel.MAX_TRACE:
                                    markerFollowsDataMenuItem.Checked = false;
                                    markerFollowsAverageMenuItem.Checked = false;
                                    markerFollowsMaxMenuItem.Checked = true;
                                    break;
                                default:
                                    break;
                            }
                            break;
                        case 34:
                            prefs.SpectroTimeScale = int.Parse(param[1]);
                            // Spectrograph settings go to both prefs and the live panel, so the
                            // Preferences dialog and the panel agree.
                            currentPanel.SpectroTimeScale = prefs.SpectroTimeScale;
                            break;
                        case 35:
                            prefs.SpectroDataAcqusitionMethod = int.Parse(param[1]);
                            currentPanel.SpectroDataAcqusitionMethod = prefs.SpectroDataAcqusitionMethod;
                            break;
                        case 36:
                            // The recording folder also becomes the open dialog's starting folder.
                            logForm.LogFolder = param[1];
                            openFileDialog1.InitialDirectory = logForm.LogFolder;
                            break;
                        case 37:
                            logForm.LogFileName = param[1];
                            break;
                        case 38:
                            logForm.LogFileCount = int.Parse(param[1]);
                            break;

                        case 39:
                            saveFileDialog1.InitialDirectory = param[1];
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception)
            {
                // A parse or I/O error ends loading without a message.
            }
            finally
            {
                // The file is closed even when a line fails to parse, so SaveConfig can replace it.
                if (configReader != null)
                    configReader.Close();
            }


            // Runs whether or not the file was read, replacing the designer tooltips with ones
            // built from the current shortcuts.
            UpdateToolTips();

        }

        /// <summary>
        /// 
        /// Open a recorded log file
        /// 
        /// </summary>
        private void logPlayerMenuItem_Click(object sender, System.EventArgs e)
        {
            OpenLogFile();
        }

        private void wifiChannelStatusMenuItem_Click(object sender, System.EventArgs e)
        {
            wifiChannelStatusMenuItem.Checked = true;
            displayFrequencyMenuItem.Checked = false;
            // Display Wi-Fi Channels and Display Frequencies form a radio pair. Clicking either
            // one checks only itself and sets the panel's grid style.
            currentPanel.DisplayStyle = CySaPanel.GRID_STYLE_WIFI;
        }

        private void newLogMenuItem_Click(object sender, System.EventArgs e)
        {
            // Continue is disabled first, so a cancelled dialog still leaves it off.
            continueLogMenuItem.Enabled = false;
            StartLog(true);
        }

        /// <summary>
        /// With newLog true, it asks for a new file through the recording dialog and creates it on
        /// the live panel; with false, it calls AppendLogFile on the live panel. A started
        /// recording leaves only End Recording enabled and refreshes the status bar. A cancelled
        /// dialog or a failed create only releases the logging button.
        /// </summary>
        private void StartLog(bool newLog)
        {
            // If this is a new log, open the dialog box, and use it to initialize parameters...
            if (newLog == true)
            {
                // Resets the dialog before each showing; its result is read after the modal call
                // returns.
                logForm.InitializeForm();
                logForm.ShowDialog();
                if (logForm.DialogResult == DialogResult.OK)
                {
                        // The description is set on the panel before the file is created.
                        cySaPanel1.LogDescription = logForm.LogDescription;
                // If log file can't be opened for some reason, do nothing but update the button...
                    if (cySaPanel1.CreateLogFile(logForm.LogFilePath) == false)
                    {
                        loggingMenuButton.Pushed = false;
                        return;
                    }

                }
                else
                {
                    loggingMenuButton.Pushed = false;
                    return;
                }
            }
            else
            {   // If is no more than a file append...
                cySaPanel1.AppendLogFile();
            }

            // Set here too, because the menu path does not go through the toggle button.
            loggingMenuButton.Pushed = true;
            continueLogMenuItem.Enabled = false;
            newLogMenuItem.Enabled = false;
            stopLogMenuItem.Enabled = true;
            // UpdateStatusBar then shows the busy bar if the selected panel reports
            // LogDataEnabled.
            UpdateStatusBar();
        }

        private void StopLog()
        {
            // Setting the panel to stop creates a MarkerFrequency/TimeDomain pair...
            // Recordings are made on the real-time panel, whichever tab is shown.
            cySaPanel1.StopLogFile();
            // After ending the recording, New and Continue are usable again; Continue later goes
            // through StartLog(false).
            loggingMenuButton.Pushed = false;
            continueLogMenuItem.Enabled = true;
            newLogMenuItem.Enabled = true;
            stopLogMenuItem.Enabled = false;
            UpdateStatusBar();
        }

        private void continueLogMenuItem_Click(object sender, System.EventArgs e)
        {
            StartLog(false);
        }

        private void tabControl1_ClosePressed(object sender, System.EventArgs e)
        {
            // The live tab cannot be closed, and ShowClose is also turned off while it is
            // selected.
            if (currentPanel != cySaPanel1)
            {
                // The page's single control is its CySaPanel, which is stopped before its tab is
                // removed.
                CySaPanel closingPanel = (CySaPanel)tabControl1.SelectedTab.Controls[0];

                // stop that panel
                closingPanel.Stop();

                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
            }
        }

        private void openLogMenuItem_Click(object sender, System.EventArgs e)
        {
            OpenLogFile();
        }

        /// <summary>
        /// Asks for a file and loads it into a new CySaPanel. Only if loading works does it put
        /// that panel on a new tab, apply prefs' colors, copy the previous tab's view settings and
        /// select the tab.
        /// </summary>
        private void OpenLogFile()
        {
            // CSV recordings are listed first, with an all-files choice as well.
            openFileDialog1.Filter = "Wi-Spy Archives (*.csv)|*.csv|All files (*.*)|*.*";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Cursor = Cursors.WaitCursor;

                // Save the display settings of the panel
                CySaPanel prevPanel = currentPanel;
                
                // OnLoad will set playback at the front of the file
                currentPanel = new CySaPanel();

                // On failure currentPanel goes back to the previous panel and a warning is shown;
                // the new panel is dropped and no tab is added.
                if (currentPanel.LoadLogFile(openFileDialog1.FileName) == false)
                {
                    currentPanel = prevPanel;

                    Cursor = Cursors.Default;
                    MessageBox.Show("Unable to open log file", "Log File Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Create a new playback panel and make it the active panel...
                Crownwood.Magic.Controls.TabPage newTab = new Crownwood.Magic.Controls.TabPage();
                // Uses the same image as the open-recording button.
                newTab.ImageIndex = LOG_IMAGE_INDEX;

                // The page is added to the tab control before the panel is placed on it, and the
                // selection changes only at the end.
                tabControl1.TabPages.Add(newTab);
                
                newTab.Controls.Add(currentPanel);

                string[] filePath = openFileDialog1.FileName.Split('\\');
                newTab.Title = filePath[filePath.Length - 1];

                currentPanel.Dock = DockStyle.Fill;
                // Applies prefs' colors and styles, then starts playback.
                UpdatePanelColorScheme(currentPanel);
                currentPanel.Run();

                // Set the control state to match the saved panel
                currentPanel.DataTraceVisible = prevPanel.DataTraceVisible;
                // Trace, marker and display settings are copied from the tab that was selected, so
                // the new tab shows the same view.
                currentPanel.AveTraceVisible = prevPanel.AveTraceVisible;
                currentPanel.MaxTraceVisible = prevPanel.MaxTraceVisible;
                currentPanel.MarkerVisible = prevPanel.MarkerVisible;
                currentPanel.HighMarkVisible = prevPanel.HighMarkVisible;
                currentPanel.AutoScaleAverage = prevPanel.AutoScaleAverage;
                currentPanel.MarkerFollowTrace = prevPanel.MarkerFollowTrace;

                currentPanel.MarkerFreq = prevPanel.MarkerFreq;
                currentPanel.HighMark = prevPanel.HighMark;
                currentPanel.WifiChannelSelected = prevPanel.WifiChannelSelected;
                currentPanel.DisplayMode = prevPanel.DisplayMode;
                currentPanel.DisplayStyle = prevPanel.DisplayStyle;
                
                // UpdatePanelControls and UpdateStatusBar are not called here; they are called
                // from tabControl1_SelectionChanged.
                tabControl1.SelectedTab = newTab;

                Cursor = Cursors.Default;
            }
        }

        private void closeLogMenuItem_Click(object sender, System.EventArgs e)
        {
            // Same as the tab's close button: ignored on the live tab; otherwise the panel is
            // stopped and its tab removed.
            if (currentPanel != cySaPanel1)
            {
                // stop that panel
                CySaPanel closingPanel = (CySaPanel)tabControl1.SelectedTab.Controls[0];
                closingPanel.Stop();

                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
            }
        }

        private void tabControl1_SelectionChanged(object sender, System.EventArgs e)
        {
            // Each page holds one CySaPanel as its first control. It becomes currentPanel before
            // the controls and the status bar are refreshed from it.
            currentPanel = (CySaPanel)tabControl1.SelectedTab.Controls[0];
            UpdatePanelControls();
            UpdateStatusBar();
            if (currentPanel == cySaPanel1)
            {
                // Only recording tabs offer a close button.
                tabControl1.ShowClose = false;
            }
            else
            {
                tabControl1.ShowClose = true;
            }
        }

        private void displayFrequencyMenuItem_Click(object sender, System.EventArgs e)
        {
            displayFrequencyMenuItem.Checked = true;
            wifiChannelStatusMenuItem.Checked = false;
            currentPanel.DisplayStyle = CySaPanel.GRID_STYLE_MHZ;
        }

        private void restartRecordingMenuItem_Click(object sender, System.EventArgs e)
        {
            // And fast forward is cancelled...
            if (currentPanel != cySaPanel1)
            {
                // Unlike the toolbar rewind, this leaves the play button as it is; both paths
                // cancel fast forward.
                currentPanel.RestartLogFile();
                if (fastForwardLogButton.Pushed == true)
                {
                    fastForwardLogButton.Pushed = false;
                    currentPanel.FastForwardLogFile = false;
                }

            }
        }

        private void fastForwardMenuItem_Click(object sender, System.EventArgs e)
        {
            // Same steps as the toolbar fast-forward branch. On the live tab nothing happens, and
            // UpdatePanelControls disables this item there.
            if (currentPanel != cySaPanel1)
            {
                playMenuButton.Pushed = false;
                fastForwardLogButton.Pushed = true;
                currentPanel.Run();
                currentPanel.FastForwardLogFile = true;
                fastForwardLogButton.Pushed = true;
            }
        }

        private void stopLogMenuItem_Click(object sender, System.EventArgs e)
        {
            StopLog();
        }

        private void onlineSupportMenuItem_Click(object sender, System.EventArgs e)
        {
            // Hands the web address to the shell, which opens it in the default browser.
            Process.Start("http://www.vendor.example/wi-spy/community.php?utm_source=software");
        }

        private void analyzerMenuItem_Click(object sender, System.EventArgs e)
        {
            // The View-menu counterpart of the analyzer and spectrograph buttons; both paths set
            // the same checks, pushed states and DisplayMode.
            analyzerViewMenuItem.Checked = true;
            spectroViewMenuItem.Checked = false;

            analyzerButton.Pushed = true;
            spectroViewButton.Pushed = false;
            // Uses the same modes as the toolbar.
            currentPanel.DisplayMode = CySaPanel.GRAPH_ONLY;
        }

        private void spectrographMenuItem_Click(object sender, System.EventArgs e)
        {
            analyzerViewMenuItem.Checked = false;
            spectroViewMenuItem.Checked = true;

            analyzerButton.Pushed = false;
            spectroViewButton.Pushed = true;
            currentPanel.DisplayMode = CySaPanel.SPECTRO_ONLY;
        }

        private void scaleAverageMenuItem_Click(object sender, System.EventArgs e)
        {
            // Toggles the check and passes it to the selected panel; UpdatePanelControls reads it
            // again on a tab change.
            scaleAverageMenuItem.Checked = !scaleAverageMenuItem.Checked;
            currentPanel.AutoScaleAverage = scaleAverageMenuItem.Checked;
        }

        private void markerFollowsDataMenuItem_Click(object sender, System.EventArgs e)
        {
            // The three Marker Follows items form a radio group kept by hand. Each handler sets
            // the panel's followed trace and checks only its own item.
            currentPanel.MarkerFollowTrace = CySaPanel.DATA_TRACE;
            markerFollowsDataMenuItem.Checked = true;
            markerFollowsAverageMenuItem.Checked = false;
            markerFollowsMaxMenuItem.Checked = false;
        }

        private void markerFollowsAverageMenuItem_Click(object sender, System.EventArgs e)
        {
            currentPanel.MarkerFollowTrace = CySaPanel.AVE_TRACE;
            markerFollowsDataMenuItem.Checked = false;
            markerFollowsAverageMenuItem.Checked = true;
            markerFollowsMaxMenuItem.Checked = false;
        }

        private void markerFollowsMaxMenuItem_Click(object sender, System.EventArgs e)
        {
            currentPanel.MarkerFollowTrace = CySaPanel.MAX_TRACE;
            markerFollowsDataMenuItem.Checked = false;
            markerFollowsAverageMenuItem.Checked = false;
            markerFollowsMaxMenuItem.Checked = true;
        }
    }
}
