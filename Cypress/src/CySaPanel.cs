/*
 * A Windows Forms user control that shows the 2400 to 2485 MHz band as one dBm reading per whole
 * MHz. The readings come either live from a USB HID analyzer or from a comma-separated recording
 * played back. A background listen thread calls GetTrace over and over: it fills RawData, hands it
 * to ProcessData to update the running average, the per-bin maxima and any recording, redraws
 * through PlotData and then feeds UpdateSpectrogram. PlotData draws either the line graph, with
 * its grid, Wi-Fi channel overlays, high mark and marker, or a spectrogram built from a ring of
 * 120 strip bitmaps. The listen thread and the form's thread share the traces, strips and frame
 * bitmap under plotLock. UpdateGridDimensions must run after any size or mode change so that pixel
 * positions match the control.
 */
namespace Cypress
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using System.Diagnostics;
    using System.Threading;
    using System.IO;
    using System.Resources;
    using CyUSB;

    public partial class CySaPanel : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Top edge of the plot in pixels. UpdateGridDimensions resets it to TMARGIN, and every row
        /// calculation adds it.
        /// </summary>
        private int tMargin = TMARGIN;
        /// <summary>
        /// Holds GRID_STYLE_MHZ or GRID_STYLE_WIFI. Clicks on the legend under the x axis switch
        /// it, and it decides both the x labels and whether channel ranges are drawn.
        /// </summary>
        private int gridStyle = GRID_STYLE_WIFI;

        /// <summary>
        /// Fixed pixel margins around the plot. The plot takes whatever width and height remain
        /// after UpdateGridDimensions rounds them down.
        /// </summary>
        private const int lMargin = 45;
        private const int rMargin = 45;
        private const int bMargin = 50;
        private const int TMARGIN = 30;

        /// <summary>
        /// The band runs from 2400 to 2485 MHz, 85 MHz with one bin per whole MHz, and the bottom
        /// edge of the grid sits at -65 dBm.
        /// </summary>
        private const int MIN_F = 2400;
        private const int MAX_F = 2485;
        private const int MIN_AMPL = -65;

        /// <summary>
        /// One point per MHz including both ends: 2485 - 2400 + 1 = 86, so bin i is frequency 2400
        /// + i.
        /// </summary>
        private const int POINTS_PER_TRACE = 86;
        /// <summary>
        /// Lowest value a live reading is clamped to, and the value every bin is reset to. The grid
        /// reaches lower, to MIN_AMPL, so a reading at the floor sits four dB above the bottom
        /// edge.
        /// </summary>
        private const int REAL_MIN_AMPL = -61;
        /// <summary>
        /// Top of the grid and the upper clamp for displayed live readings. Together with MIN_AMPL
        /// it gives a vertical span of 35 dB.
        /// </summary>
        private const int MAX_AMPL = -30;
        private const float AVE_WEIGHT = 0.2f;

        //Display modes:
        public const int DATA_TRACE = 0;
        /// <summary>
        /// Values for markerFollowsTrace, which pick the trace the marker symbol sits on.
        /// </summary>
        public const int AVE_TRACE = 1;
        public const int MAX_TRACE = 2;
        /// <summary>
        /// GetTrace redraws once in every three live acquisitions and shows the peak of those
        /// three.
        /// </summary>
        private const int ACQUISITIONS_PER_DISPLAY = 3;

        /// <summary>
        /// The hover and click hit tests look for a channel among this many ranges.
        /// </summary>
        private const int NUM_WIFI_CHANNELS = 11;
        private int[] wifiChannelStatus;
        /// <summary>
        /// Milliseconds the playback thread sleeps before each recorded line, at normal speed and
        /// when fast-forwarding.
        /// </summary>
        private const int LOG_TIME_PER_LINE = 140;
        private const int LOG_TIME_PER_LINE_FF = 10;
        /// <summary>
        /// Factor applied together with LOG_TIME_PER_LINE when line counts are turned into the
        /// lengths reported by LogFileTimeLength and CurrentLogFileTime.
        /// </summary>
        private const double DISPLAY_TIME = 1.5;
        //new additions to support Wi-Fi Spy functionality
        private const int MHZ_LABEL_X_LOC = 120;
        /// <summary>
        /// Horizontal offsets of the MHz and Wi-Fi legend labels from the centre of the plot. They
        /// are used both to draw the labels and to hit-test clicks on them.
        /// </summary>
        private const int WIFI_LABEL_X_LOC = 25;
        public const int GRID_STYLE_MHZ = 0;
        public const int GRID_STYLE_WIFI = 1;
        private const int WIFI_UPDATE_RATE = 5;
        private const int WIFI_STATUS_LEVEL_3 = 88;
        private const int WIFI_STATUS_LEVEL_2 = 44;
        private const int WIFI_STATUS_LEVEL_1 = 11;
        /// <summary>
        /// Size in pixels of the small legend boxes and of the high-mark slider box.
        /// </summary>
        private const int BOX_HEIGHT = 7;
        private const int BOX_WIDTH = 10;

        //Calibration parameters:
        private const int MAX_CAL_OFFSET = 5;
        /// <summary>
        /// Kept in a field so that SetDevice can hand the same plug-and-play delegate to each
        /// device list it builds.
        /// </summary>
        App_PnP_Callback pnpCallBack;
        USBDeviceList hidDevices;
        /// <summary>
        /// Null whenever no supported device was found. Run and GetTrace test it before reading.
        /// </summary>
        private CyUSB.CyHidDevice analyzer = null;
        private Guid hidGuid;
        private Thread tListen;
        /// <summary>
        /// This is the listen thread's loop condition. It also tells the property setters to skip
        /// their own redraw, because the running thread redraws with each sweep.
        /// </summary>
        private bool bListening = false;

        //Plotting variables:
        int rWidth, rHeight; //size of rectangle surrounding grid
        /// <summary>
        /// Rebuilt on every PlotData call and exposed through GraphBitMap.
        /// </summary>
        Bitmap PlotBmap;
        /// <summary>
        /// xTix and yTix count grid divisions. ppX and ppY, set in UpdateGridDimensions, are whole
        /// pixels per MHz and per dB.
        /// </summary>
        int xTix;
        int yTix;
        int ppX;
        int ppY;
        /// <summary>
        /// Axis titles drawn by LabelGraphX, LabelGraphY and LabelSpectroY. The unit in
        /// labelSpectroY changes with SpectroTimeScale.
        /// </summary>
        private string labelXMhz = "Frequency [MHz]";
        private string labelXWifi = "Wi-Fi Channel";
        private string labelY = "Amplitude [dBm]";
        private string labelSpectroY = "Time [sec]";

        //Colors:
        private Color gridColor;
        private Color dataColor;
        private Color aveColor;
        private Color maxColor;
        private Color markColor;
        private Color markInsideColor;
        private Color highMarkColor;
        private Color wifiBaseColor;
        private Color wifiRangeColor;
        private Color wifiHoverColor;
        private Color wifiInactiveLabelColor;  //derived from text color

        private Color graphBackColor;

        // Display options variables:
        private bool bDataVisible;
        private bool bAveVisible;
        private bool bMaxVisible;
        private bool bMarkVisible;
        private bool bMarkTrackPeak;  //if enabled, moves marker to maximum point
        private int markX;  //index of input array to mark
        /// <summary>
        /// While this is true, ProcessData appends each processed sweep to logWriter as one row.
        /// </summary>
        private bool logDataEnabled;

        //Log file options variables:
        private bool bFileEof = false;
        private String logFileName;
        private String logDescription;
        private String logTimeStamp;
        /// <summary>
        /// Makes playback sleep LOG_TIME_PER_LINE_FF instead of LOG_TIME_PER_LINE before each line.
        /// </summary>
        private bool bFastForwardLogFile;
        /// <summary>
        /// Counts the data lines in the recording, header excluded, and the line that playback has
        /// reached.
        /// </summary>
        private int logNumberOfLines;
        private int logCurrentLineNumber;

        /// <summary>
        /// ProcessData flushes logWriter once every logFlush rows, using logCounter to count them.
        /// </summary>
        private int logCounter;
        private StreamWriter logWriter = null;
        private StreamReader logReader = null;
        private int logFlush;
        int[] logData;

        //Display style variables:
        private int maxTransparency;
        private int aveTransparency;
        private int dataTransparency;
        /// <summary>
        /// PlotData takes DashStyle.Custom to mean a filled area under the trace instead of a
        /// stroked line.
        /// </summary>
        private DashStyle dataStyle;
        private DashStyle aveStyle;
        private DashStyle maxStyle;
        private DashStyle highMarkStyle;
        private DashStyle wifiRangeStyle;
        private float dataThickness;
        private float aveThickness;
        private float maxThickness;
        private float highMarkThickness;
        private float markerThickness;
        private float wifiRangeThickness;
        /// <summary>
        /// Holds DATA_TRACE, AVE_TRACE or MAX_TRACE. DrawMarker puts the marker symbol on that
        /// trace when it is visible and falls back to another one otherwise.
        /// </summary>
        private int markerFollowsTrace = CySaPanel.DATA_TRACE;

        /// <summary>
        /// When the per-bin averages spread over fewer dB than this, ProcessData stretches the
        /// drawn average so it spans this many.
        /// </summary>
        private const int SCALE_AVERAGE_AMPL_RANGE = 7;
        /// <summary>
        /// Stays 1 unless auto-scaling applies. ProcessData sets it again on every sweep.
        /// </summary>
        private float averageScale = 1;
        private bool scaleAverageFlag = true;
        //High Mark variables:
        private bool bHighMarkVisible;
        /// <summary>
        /// highMarkAmpl is the threshold in dBm, and highMarkY holds its pixel row. The HighMark
        /// setter and UpdateGridDimensions both recompute that row.
        /// </summary>
        private int highMarkAmpl;
        /// <summary>
        /// MouseDown sets the drag flags and MouseUp clears them. MouseMove sets the mouse-over
        /// flags, and bHighMarkMouseOver thickens the high-mark line.
        /// </summary>
        private bool bDraggingHighMark;
        private bool bHighMarkMouseOver;

        //Marker variables:
        private bool bDraggingMarker;
        /// <summary>
        /// Bold font used for the marker readout, the axis titles, the selected channel label and
        /// the hovered high-mark value.
        /// </summary>
        private Font markerFont;
        private bool bMarkerMouseOver;

        //Calibration variables:
        private bool bCalibrated = false;
        /// <summary>
        /// Calibrate sets this to between 0 and MAX_CAL_OFFSET, and GetTrace subtracts it from each
        /// live reading. bCalibrated gates live acquisition.
        /// </summary>
        private float calOffset = 0;

        //Data structures:
        private Point[] dataTrace = new Point[POINTS_PER_TRACE];
        private Point[] maxTrace = new Point[POINTS_PER_TRACE];
        private Point[] aveTrace = new Point[POINTS_PER_TRACE];
        /// <summary>
        /// Every point is a plain line point, so each trace becomes one open polyline path.
        /// </summary>
        private byte[] pTypes = new byte[POINTS_PER_TRACE];
        /// <summary>
        /// Bottom-right and bottom-left corners of the plot. They close a trace path down to the x
        /// axis when the trace is drawn filled.
        /// </summary>
        private Point[] pathClosureTrace = new Point[2];
        /// <summary>
        /// The latest sweep in dBm per bin. On displayed live acquisitions it is clamped to
        /// -61..-30.
        /// </summary>
        public int[] RawData = new int[POINTS_PER_TRACE];
        /// <summary>
        /// Running per-bin sums of every processed sweep; dividing by NumReadings gives the
        /// average.
        /// </summary>
        public long[] AveData = new long[POINTS_PER_TRACE];
        public long NumReadings = 0;
        /// <summary>
        /// Highest value seen per bin since the last ResetMaxTrace.
        /// </summary>
        public int[] MaxData = new int[POINTS_PER_TRACE];
        /// <summary>
        /// Highest and lowest per-bin average after the latest sweep, used for auto-scaling the
        /// average.
        /// </summary>
        private long MaxAverage = 0;
        private long MinAverage = 0;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Pointer position from the last MouseMove. The Click handler hit-tests with these because
        /// a Click event carries no coordinates.
        /// </summary>
        public int mouseX;
        public int mouseY;
        private int highMarkY;
        /// <summary>
        /// Counts live acquisitions. Its remainder modulo three decides whether GetTrace displays,
        /// replaces or peak-holds a sweep.
        /// </summary>
        private int dataAcquisitionCount = 0;
        // Held while the traces, the spectrogram strips and the frame bitmap are written or drawn,
        // since the listen thread and the form's thread both do so.
        private readonly object plotLock = new object();

        //Wi-Spy specifics:
        private int wifiChannelSelected = -1;  //means nothing is selected
        private int wifiChannelHovered = -1; //nothing is highlighted
        private System.Windows.Forms.ImageList wifiImageList;
        /// <summary>
        /// True for a panel that reads the live device, false for one that replays a recording. The
        /// log methods check it and refuse calls meant for the other role.
        /// </summary>
        private bool realTimeInstance = false;

        //To support spectrograms:
        private Color[] spectroColor;
        /// <summary>
        /// Translucent white overlays for the selected and hovered channel ranges on the
        /// spectrogram.
        /// </summary>
        private Color spectroWifiRangeColor;
        private Color spectroWifiHoverColor;
        /// <summary>
        /// GRAPH_ONLY draws the line graph; any other value draws the spectrogram.
        /// </summary>
        private int displayMode = GRAPH_ONLY;
        /// <summary>
        /// Ring of 120 strip bitmaps, one per spectrogram line. currentBitmap is the strip whose
        /// line is still collecting acquisitions.
        /// </summary>
        private Bitmap[] SpectroBitmap;
        private int currentBitmap = 0;
        /// <summary>
        /// Number of acquisitions already added to the open line.
        /// </summary>
        private int spectroAcquisitionCount = 0;
        private int acquisitionsPerSpectroLine = 2;  //a line every 2 acquisitions
        private int spectroPpY = 1; //pixels per vertical data point - only used to determine bitmap heights
        /// <summary>
        /// One row of per-bin values per strip. A 0 in column 0 marks a strip that holds no
        /// finished line.
        /// </summary>
        private int[,] spectroData;
        /// <summary>
        /// Height of the spectrogram area in pixels. After UpdateGridDimensions it is a multiple of
        /// 120.
        /// </summary>
        private int spectroHeight = 120;
        /// <summary>
        /// The spectrogram's y axis has six divisions.
        /// </summary>
        private int spectroTix = 6;
        /// <summary>
        /// Label step for the spectrogram's time axis, in the unit that labelSpectroY names.
        /// </summary>
        private int spectroTimeBase = 5;
        private int currentHeight; //user selected display height for main graph

        //Spectrogram display modes:
        public const int GRAPH_ONLY = 0;
        /// <summary>
        /// GRAPH_SPECTRO and SPECTRO_ONLY are both drawn by the spectrogram branch of PlotData.
        /// </summary>
        public const int GRAPH_SPECTRO = 1;
        public const int SPECTRO_ONLY = 2;
        /// <summary>
        /// Number of strips, and so the number of spectrogram lines shown at once.
        /// </summary>
        private const int NUM_SPECTRO_BITMAPS = 120;
        private const int SPECTRO_TMARGIN = 20;
        //Spectrogram Data Methods:
        public const int SPECTRO_MAX_DATA = 0;
        public const int SPECTRO_AVERAGE_DATA = 1;
        /// <summary>
        /// SPECTRO_MAX_DATA keeps the highest reading among a line's acquisitions;
        /// SPECTRO_AVERAGE_DATA keeps their integer mean.
        /// </summary>
        private int spectroDataMethod = SPECTRO_MAX_DATA;

        //Mouse interactions
        private const int MOUSE_GRAB_TOLERANCE = 20;
        /// <summary>
        /// Sets the defaults, sizes the plot, builds the spectrogram colour map and strips, then
        /// looks for a device. If one is found, SetDevice also calibrates it.
        /// </summary>
        public CySaPanel()
        {
            int i;

            //Default screen and device settings:
            xTix = 17;
            yTix = 7;

            bDataVisible = true;
            bAveVisible = true;
            bMaxVisible = true;
            bMarkVisible = true;
            bHighMarkVisible = false;
            bMarkTrackPeak = false;
            // Bin 42, so the marker starts at 2442 MHz.
            markX = 42;
            highMarkAmpl = -35;
            logDataEnabled = false;

            logCounter = 0;
            logNumberOfLines = 0;
            // Recording rows reach the disk in groups of five.
            logFlush = 5;

            //Default colors:
            dataColor = Color.Yellow;
            gridColor = Color.MediumAquamarine;
            aveColor = Color.PaleGreen;
            maxColor = Color.LightSkyBlue;
            markColor = Color.Magenta;
            highMarkColor = Color.Red;
            graphBackColor = Color.DarkSlateBlue;
            wifiBaseColor = Color.Red;
            wifiRangeColor = Color.FromArgb(175, wifiBaseColor);
            // Channel ranges use the base colour at alpha 175. The hover colour is the
            // channel-wise mean of the base colour and the background: red (255,0,0) over
            // DarkSlateBlue (72,61,139) gives (163,30,69).
            wifiHoverColor = Color.FromArgb(175, (wifiBaseColor.R + graphBackColor.R) / 2,
                                (wifiBaseColor.G + graphBackColor.G) / 2,
                                (wifiBaseColor.B + graphBackColor.B) / 2
                                );
            // Read here, before InitializeComponent assigns ForeColor. The TextColor setter later
            // recomputes it with alpha 175.
            wifiInactiveLabelColor = this.ForeColor;

            logData = new int[POINTS_PER_TRACE];
            for (i = 0; i < POINTS_PER_TRACE; i++)
            {
                // A Y of 1000 keeps every point below the plot until the resets further down give
                // real rows.
                dataTrace[i].Y = 1000;
                maxTrace[i].Y = 1000;
                aveTrace[i].Y = 1000;
                pTypes[i] = (byte)PathPointType.Line;
                // Readings, maxima and the recording buffer start at the -61 floor; the average
                // sums start at zero.
                MaxData[i] = REAL_MIN_AMPL;
                RawData[i] = REAL_MIN_AMPL;
                AveData[i] = 0;
                logData[i] = REAL_MIN_AMPL;
            }
            bListening = false;

            //Default display style:
            maxTransparency = 100;
            aveTransparency = 125;
            dataTransparency = 150;
            dataStyle = DashStyle.Solid;
            aveStyle = DashStyle.Solid;
            maxStyle = DashStyle.Solid;
            highMarkStyle = DashStyle.Dot;
            wifiRangeStyle = DashStyle.Dot;

            dataThickness = 1;
            aveThickness = 1;
            maxThickness = 1;
            highMarkThickness = 1;
            markerThickness = 1;
            wifiRangeThickness = 2;

            bDraggingHighMark = false;
            bHighMarkMouseOver = false;
            bDraggingMarker = false;
            bMarkerMouseOver = false;

            wifiChannelStatus = new int[NUM_WIFI_CHANNELS];

            // UpdateGridDimensions must come before the resets, because they turn amplitudes into
            // rows using rHeight and ppY. It runs while SpectroBitmap is still null, so it leaves
            // the strips alone.
            UpdateGridDimensions();
            InitializeComponent();
            ResetDataTrace();
            ResetMaxTrace();
            ResetAveTrace();

            //ColorMap for spectrogram:
            spectroColor = new Color[31];
            spectroColor[0] = Color.FromArgb(0, 69, 254);
            spectroColor[1] = Color.FromArgb(0, 92, 254);
            spectroColor[2] = Color.FromArgb(0, 115, 254);
            spectroColor[3] = Color.FromArgb(0, 138, 254);
            spectroColor[4] = Color.FromArgb(0, 161, 254);
            spectroColor[5] = Color.FromArgb(0, 184, 254);
            spectroColor[6] = Color.FromArgb(0, 207, 254);
            spectroColor[7] = Color.FromArgb(0, 230, 254);
            spectroColor[8] = Color.FromArgb(26, 235, 203);
            spectroColor[9] = Color.FromArgb(51, 240, 152);
            spectroColor[10] = Color.FromArgb(77, 245, 102);
            spectroColor[11] = Color.FromArgb(102, 250, 51);
            spectroColor[12] = Color.FromArgb(128, 255, 0);
            spectroColor[13] = Color.FromArgb(153, 245, 0);
            spectroColor[14] = Color.FromArgb(179, 234, 0);
            spectroColor[15] = Color.FromArgb(204, 224, 0);
            spectroColor[16] = Color.FromArgb(230, 213, 0);
            spectroColor[17] = Color.FromArgb(255, 203, 0);
            spectroColor[18] = Color.FromArgb(255, 188, 0);
            spectroColor[19] = Color.FromArgb(255, 173, 0);
            spectroColor[20] = Color.FromArgb(255, 158, 0);
            spectroColor[21] = Color.FromArgb(255, 143, 0);
            spectroColor[22] = Color.FromArgb(255, 128, 0);
            spectroColor[23] = Color.FromArgb(255, 116, 14);
            spectroColor[24] = Color.FromArgb(255, 104, 28);
            spectroColor[25] = Color.FromArgb(255, 93, 41);
            spectroColor[26] = Color.FromArgb(255, 81, 55);
            spectroColor[27] = Color.FromArgb(255, 69, 69);
            spectroColor[28] = Color.FromArgb(255, 57, 83);
            spectroColor[29] = Color.FromArgb(255, 45, 97);
            spectroColor[30] = Color.FromArgb(255, 37, 101);

            spectroWifiRangeColor = Color.FromArgb(100, Color.White);
            spectroWifiHoverColor = Color.FromArgb(50, Color.White);
            // Strips start two pixels high. UpdateGridDimensions replaces them once the control
            // offers a spectrogram height of at least 120.
            spectroData = new int[NUM_SPECTRO_BITMAPS, POINTS_PER_TRACE];
            SpectroBitmap = new Bitmap[NUM_SPECTRO_BITMAPS];
            for (int strip = 0; strip < NUM_SPECTRO_BITMAPS; strip++)
                SpectroBitmap[strip] = new Bitmap(Width, 2);

            // SetDevice registers this callback with the device list, so plugging or unplugging a
            // device calls PnP_Event_Handler.
            pnpCallBack = new CyUSB.App_PnP_Callback(PnP_Event_Handler);
            SetDevice();

            //System defaults:
            markerFont = new Font("Microsoft Sans Serif", 9, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
        }


        /// <summary>
        /// Halts the listen thread and closes any open recording writer, leaving logDataEnabled as
        /// it was.
        /// </summary>
        public void Stop()
        {
            if (tListen != null)
            {
                if (tListen.IsAlive)
                {
                    // Clearing the flag first lets ListenThread's loop end after its current
                    // GetTrace, and Join waits for that. The caller must not hold plotLock here,
                    // because the thread may be waiting for it inside PlotData or
                    // UpdateSpectrogram.
                    bListening = false;
                    try
                    {
                        tListen.Join();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.StackTrace, "Unexpected Problem! " + ex.Message);
                        tListen = null;
                    }
                    tListen = null;
                }
            }

            // logDataEnabled stays set, so a later Run in a live panel reopens the same file for
            // appending.
            if (logWriter != null)
            {
                //Reset the log data file:
                try
                {
                    logWriter.Flush();
                    logWriter.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.StackTrace, "Unexpected Problem! " + ex.Message);
                    logWriter = null;
                }
                logWriter = null;
            }
        }

        /// <summary>
        /// Starts the listen thread unless a live panel has no device or the thread is already
        /// running.
        /// </summary>
        public void Run()
        {
            //Ignore commands if device is not present:
            if ((analyzer == null) && realTimeInstance)
                return;

            //Ignore if already running (avoid collisions)
            if (bListening)
                return;

            // A recording whose writer Stop has closed is reopened for appending; an error while
            // opening is shown in a message box.
            if (logDataEnabled && realTimeInstance)
            {
                if (logWriter == null)
                {
                    try
                    {
                        logWriter = File.AppendText(logFileName);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.StackTrace, "Unexpected Problem! " + ex.Message);
                    }
                }
            }
            // A playback that has reached its end is rewound to the first data line before replay
            // starts again.
            if (!realTimeInstance && bFileEof)
                RestartLogFile();

            // The flag is set before the thread starts so that ListenThread's loop does not exit
            // at once.
            bListening = true;
            tListen = new Thread(new ThreadStart(this.ListenThread));
            // As a background thread it does not keep the process alive, and it runs at the
            // highest thread priority.
            tListen.IsBackground = true;
            tListen.Priority = System.Threading.ThreadPriority.Highest;
            tListen.Start();
        }

        /// <summary>
        /// Starts a new recording in a live panel: ends any current one, writes the header block
        /// and turns logging on. Returns false in a playback panel or when the file cannot be
        /// written.
        /// </summary>
        public bool CreateLogFile(String fileName)
        {
            if (realTimeInstance)
            {
                // The name is kept for AppendLogFile and for Run, which reopens the file after
                // Stop.
                logFileName = fileName;

                try
                {
                    // The timestamp comes from the local clock and becomes the second field of the
                    // first header line.
                    logTimeStamp = DateTime.Now.ToString();
                    // A recording still open is ended first, so its lines are written and its
                    // file is released.
                    StopLogFile();
                    logWriter = File.CreateText(logFileName);
                    // Header layout that LoadLogFile reads back: key,value lines, one blank line,
                    // then one row of frequency column headings. The data rows follow.
                    logWriter.WriteLine("Wi-Spy Recording Created," + logTimeStamp);
                    logWriter.WriteLine("Description," + logDescription);
                    logWriter.WriteLine();
                    // Each heading, like each data value written later, ends with a comma.
                    for (int i = StartFreq; i < StopFreq; i++)
                        logWriter.Write(i.ToString() + ",");
                    logWriter.WriteLine();
                    logWriter.Flush();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.StackTrace, "Unexpected Problem! " + ex.Message);
                    return false;
                }

                // Set after StopLogFile has cleared it; the counts restart for the new file.
                logDataEnabled = true;
                logNumberOfLines = 0;
                logCounter = 0;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Continues the recording named by logFileName in a live panel: skips its header, counts
        /// its data lines into logNumberOfLines and opens the file for appending.
        /// </summary>
        public bool AppendLogFile()
        {
            if (realTimeInstance && logFileName.Length > 0)
            {
                try
                {
                    logReader = new StreamReader(logFileName);
                    while (logReader.ReadLine().Length > 0) ;  //goes through the header info
                    // The line after the blank one is the column-heading row, not data.
                    logReader.ReadLine(); //discards our header info
                    logNumberOfLines = 0;
                    while (logReader.ReadLine() != null)
                        logNumberOfLines++;
                    logReader.Close();
                    // The writer is opened only after the count succeeds, so a malformed file gets
                    // no writer from this call.
                    logWriter = File.AppendText(logFileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.StackTrace, "Unexpected Problem! " + ex.Message);
                    return false;
                }
                logDataEnabled = true;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Ends recording. Logging is turned off and the line count cleared even when no writer is
        /// open; returns false only if flushing or closing throws.
        /// </summary>
        public bool StopLogFile()
        {
            logDataEnabled = false;
            logNumberOfLines = 0;
            if (realTimeInstance && logWriter != null)
            {
                try
                {
                    logWriter.Flush();
                    logWriter.Close();
                    logWriter = null;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.StackTrace, "Unexpected Problem! " + ex.Message);
                    logWriter = null;
                    return false;
                }
                return true;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Returns every bin of the latest sweep to the -61 floor and moves the data trace's points
        /// to that row.
        /// </summary>
        public void ResetDataTrace()
        {
            for (int i = 0; i < POINTS_PER_TRACE; i++)
            {
                RawData[i] = REAL_MIN_AMPL;
                dataTrace[i].Y = tMargin + rHeight - (RawData[i] - VerticalMin) * ppY - 1;
            }
        }

        /// <summary>
        /// Clears the peak hold. The maxima go to -65, the bottom of the grid, so the next reading
        /// above -65 replaces them.
        /// </summary>
        public void ResetMaxTrace()
        {
            for (int i = 0; i < POINTS_PER_TRACE; i++)
            {
                MaxData[i] = VerticalMin;
                maxTrace[i].Y = tMargin + rHeight - (MaxData[i] - VerticalMin) * ppY - 1;
            }
        }

        /// <summary>
        /// Clears the average: the sums and the count go to zero and the trace is parked on the -61
        /// row. UpdateGridDimensions also draws it there while NumReadings is 0.
        /// </summary>
        public void ResetAveTrace()
        {
            NumReadings = 0;
            for (int i = 0; i < POINTS_PER_TRACE; i++)
            {
                AveData[i] = 0;
                aveTrace[i].Y = tMargin + rHeight - (REAL_MIN_AMPL - VerticalMin) * ppY - 1;
            }
        }

        /// <summary>
        /// Takes one acquisition on the caller's thread, only while the listen thread is stopped.
        /// In a live panel one call is one acquisition, so only every third call processes and
        /// redraws a sweep.
        /// </summary>
        public void TakeSweep()
        {
            if (!bListening)
                GetTrace();
        }

        /// <summary>
        /// Moves the marker to the highest point of a visible trace by comparing pixel rows, where
        /// a smaller Y is higher. Later checks overwrite earlier ones, so data wins over average
        /// and average over maximum. Ties keep the lowest bin, and with no trace visible markX
        /// stays where it was.
        /// </summary>
        public void MarkerToPeak()
        {
            int i;
            if (bMaxVisible)
            {
                markX = 0;
                for (i = 0; i < POINTS_PER_TRACE; i++)
                    if (maxTrace[i].Y < maxTrace[markX].Y)
                        markX = i;
            }
            if (bAveVisible)
            {
                markX = 0;
                for (i = 0; i < POINTS_PER_TRACE; i++)
                    if (aveTrace[i].Y < aveTrace[markX].Y)
                        markX = i;
            }
            if (bDataVisible)
            {
                markX = 0;
                for (i = 0; i < POINTS_PER_TRACE; i++)
                    if (dataTrace[i].Y < dataTrace[markX].Y)
                        markX = i;
            }
        }

        /// <summary>
        /// True only when a device was found and Calibrate received at least one report from it.
        /// </summary>
        public bool DevicePresent
        {
            get
            {
                if ((analyzer != null) && bCalibrated)
                    return true;
                else
                    return false;
            }
        }

        public bool IsRunning
        {
            get
            {
                return bListening;
            }
        }

        /// <summary>
        /// Changing the division count redraws at once. The plot width is rounded to a multiple of
        /// the new count only when UpdateGridDimensions next runs.
        /// </summary>
        public int XTicks
        {
            get
            {
                return xTix;
            }
            set
            {
                xTix = value;
                Invalidate();
            }
        }

        public int YTicks
        {
            get
            {
                return yTix;
            }
            set
            {
                yTix = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Reading at frequency f in MHz, with the bin clamped to the trace: 2450 reads bin 50,
        /// 2300 reads bin 0 and 2600 reads bin 85.
        /// </summary>
        public int Amplitude(int f)
        {
            int index = Math.Min(POINTS_PER_TRACE - 1, Math.Max(0, f - StartFreq));
            return RawData[index];
        }

        /// <summary>
        /// The frequency and amplitude bounds come from constants and cannot be set.
        /// </summary>
        public int StartFreq
        {
            get
            {
                return MIN_F;
            }
        }

        public int StopFreq
        {
            get
            {
                return MAX_F;
            }
        }

        public int VerticalMax
        {
            get
            {
                return MAX_AMPL;
            }
        }

        public int VerticalMin
        {
            get
            {
                return MIN_AMPL;
            }
        }

        /// <summary>
        /// The visibility setters redraw at once only while the listen thread is stopped; otherwise
        /// its next sweep shows the change.
        /// </summary>
        public bool DataTraceVisible
        {
            get
            {
                return bDataVisible;
            }
            set
            {
                bDataVisible = value;
                if (!bListening)
                    PlotData();
            }
        }

        public bool AveTraceVisible
        {
            get
            {
                return bAveVisible;
            }
            set
            {
                bAveVisible = value;
                if (!bListening)
                    PlotData();
            }
        }

        public bool MaxTraceVisible
        {
            get
            {
                return bMaxVisible;
            }
            set
            {
                bMaxVisible = value;
                if (!bListening)
                    PlotData();
            }
        }

        public bool HighMarkVisible
        {
            get
            {
                return bHighMarkVisible;
            }
            set
            {
                bHighMarkVisible = value;
                if (!bListening)
                    PlotData();
            }
        }

        /// <summary>
        /// The plot or spectrogram height changes with the mode, so the grid dimensions are
        /// recomputed before the redraw.
        /// </summary>
        public int DisplayMode
        {
            get
            {
                return displayMode;
            }
            set
            {
                displayMode = value;
                UpdateGridDimensions();
                if (!bListening)
                    PlotData();
            }
        }

        /// <summary>
        /// Switching between maximum and average lines discards the spectrogram, whose lines were
        /// built the other way.
        /// </summary>
        public int SpectroDataAcqusitionMethod
        {
            get
            {
                return spectroDataMethod;
            }
            set
            {
                if (spectroDataMethod != value)
                {
                    spectroDataMethod = value;
                    ClearSpectro();
                }
            }
        }

        /// <summary>
        /// Sets how many acquisitions make one spectrogram line and picks the matching y-axis step
        /// and unit; tick i is labelled i * spectroTimeBase. A value outside the listed cases gets
        /// step 20 and keeps the previous unit.
        /// </summary>
        public int SpectroTimeScale
        {
            get
            {
                return acquisitionsPerSpectroLine;
            }
            set
            {
                if (acquisitionsPerSpectroLine != value)
                {
                    this.acquisitionsPerSpectroLine = value;
                    switch (acquisitionsPerSpectroLine)
                    {
                        case 5:
                            spectroTimeBase = 20;
                            labelSpectroY = "Time [sec]";
                            break;
                        case 15:
                            spectroTimeBase = 1;
                            labelSpectroY = "Time [min]";
                            break;
                        case 45:
                            spectroTimeBase = 3;
                            labelSpectroY = "Time [min]";
                            break;
                        case 75:
                            spectroTimeBase = 5;
                            labelSpectroY = "Time [min]";
                            break;
                        case 150:
                            spectroTimeBase = 10;
                            labelSpectroY = "Time [min]";
                            break;
                        case 300:
                            spectroTimeBase = 20;
                            labelSpectroY = "Time [min]";
                            break;
                        case 900:
                            spectroTimeBase = 1;
                            labelSpectroY = "Time [hour]";
                            break;
                        case 1800:
                            spectroTimeBase = 2;
                            labelSpectroY = "Time [hour]";
                            break;
                        case 3600:
                            spectroTimeBase = 4;
                            labelSpectroY = "Time [hour]";
                            break;
                        default:
                            spectroTimeBase = 20;
                            break;
                    }
                    ClearSpectro();
                }
            }
        }
        /// <summary>
        /// Blanks every strip to the control's background, marks each as holding no line and
        /// restarts the open line's count. currentBitmap is left where it was.
        /// </summary>
        private void ClearSpectro()
        {
            lock (plotLock)
            {
                // This first Graphics is created only so that the loop can dispose of one before
                // opening the next.
                Graphics g = Graphics.FromImage(SpectroBitmap[0]);
                for (int strip = 0; strip < NUM_SPECTRO_BITMAPS; strip++)
                {
                    g.Dispose();
                    g = Graphics.FromImage(SpectroBitmap[strip]);
                    g.Clear(this.BackColor);
                    spectroData[strip, 0] = 0;
                }
                g.Dispose();
                spectroAcquisitionCount = 0;
            }
        }

        /// <summary>
        /// Setting the threshold also recomputes its pixel row. With tMargin 30, rHeight 175 and
        /// ppY 5, -40 dBm gives 30 + 175 - 125 - 1 = 79.
        /// </summary>
        public int HighMark
        {
            get
            {
                return highMarkAmpl;
            }
            set
            {
                highMarkAmpl = value;
                highMarkY = tMargin + rHeight - (highMarkAmpl - VerticalMin) * ppY - 1;
                if (!bListening)
                    PlotData();
            }
        }

        /// <summary>
        /// Channel index from 0 to 10, or -1 for no selection; the setter redraws only while the
        /// thread is stopped.
        /// </summary>
        public int WifiChannelSelected
        {
            get
            {
                return wifiChannelSelected;
            }
            set
            {
                wifiChannelSelected = value;
                if (!bListening)
                    PlotData();
            }
        }

        /// <summary>
        /// MouseMove sets this on every pointer move over the channel band. While the thread is
        /// stopped, each assignment redraws the frame.
        /// </summary>
        public int WifiChannelHovered
        {
            get
            {
                return wifiChannelHovered;
            }
            set
            {
                wifiChannelHovered = value;
                if (!bListening)
                    PlotData();
            }
        }

        /// <summary>
        /// Decides the panel's role. It should be set before Run and the log methods, which branch
        /// on it.
        /// </summary>
        public bool IsRealTime
        {
            get
            {
                return realTimeInstance;
            }
            set
            {
                realTimeInstance = value;
            }
        }

        public bool LogDataEnabled
        {
            get
            {
                return logDataEnabled;
            }
        }

        public String LogTimeStamp
        {
            get
            {
                return logTimeStamp;
            }
            set
            {
                logTimeStamp = value;
            }
        }

        public String LogDescription
        {
            get
            {
                return logDescription;
            }
            set
            {
                logDescription = value;
            }
        }

        public Color GridColor
        {
            set
            {
                gridColor = value;
                if (!bListening)
                    PlotData();
            }
            get
            {
                return gridColor;
            }
        }

        public Color DataTraceColor
        {
            set
            {
                dataColor = value;
                if (!bListening)
                    PlotData();
            }
            get
            {
                return dataColor;
            }
        }
        public Color AveTraceColor
        {
            set
            {
                aveColor = value;
                if (!bListening)
                    PlotData();
            }
            get
            {
                return aveColor;
            }
        }

        public Color MaxTraceColor
        {
            set
            {
                maxColor = value;
                Invalidate();
            }
            get
            {
                return maxColor;
            }
        }

        public Color MarkerColor
        {
            set
            {
                markColor = value;
                markInsideColor = Color.FromArgb(175, markColor);
                if (!bListening)
                    PlotData();
            }
            get
            {
                return markColor;
            }
        }

        public Color HighMarkColor
        {
            set
            {
                highMarkColor = value;
                if (!bListening)
                    PlotData();
            }
            get
            {
                return highMarkColor;
            }
        }

        /// <summary>
        /// ForeColor drives the labels, ticks and frame; the inactive label colour is the same
        /// colour at alpha 175.
        /// </summary>
        public Color TextColor
        {
            set
            {
                this.ForeColor = value;
                wifiInactiveLabelColor = Color.FromArgb(175, this.ForeColor);
            }
            get
            {
                return this.ForeColor;
            }
        }

        /// <summary>
        /// Rebuilds the range colour at alpha 175 and the hover colour as the mean of the new base
        /// colour and the graph background.
        /// </summary>
        public Color WifiRangeColor
        {
            set
            {
                wifiBaseColor = value;
                wifiRangeColor = Color.FromArgb(175, wifiBaseColor);
                wifiHoverColor =
                        Color.FromArgb(175, (wifiBaseColor.R + graphBackColor.R) / 2,
                                        (wifiBaseColor.G + graphBackColor.G) / 2,
                                        (wifiBaseColor.B + graphBackColor.B) / 2
                                      );

                if (!bListening)
                    PlotData();
            }
            get
            {
                return wifiBaseColor;
            }
        }

        /// <summary>
        /// wifiRangeColor carries the base colour's RGB, so the hover colour becomes the mean of
        /// the base colour and the new background.
        /// </summary>
        public Color GraphBackColor
        {
            set
            {
                graphBackColor = value;
                wifiHoverColor =
                        Color.FromArgb(175, (wifiRangeColor.R + graphBackColor.R) / 2,
                                        (wifiRangeColor.G + graphBackColor.G) / 2,
                                        (wifiRangeColor.B + graphBackColor.B) / 2
                                      );

                if (!bListening)
                    PlotData();
            }
            get
            {
                return graphBackColor;
            }
        }

        /// <summary>
        /// Alpha for the filled max trace, applied only when MaxStyle is DashStyle.Custom.
        /// </summary>
        public int MaxTransparency
        {
            set
            {
                maxTransparency = value;
                if (!bListening)
                    PlotData();
            }
            get
            {
                return maxTransparency;
            }
        }

        public int AveTransparency
        {
            set
            {
                aveTransparency = value;
                if (!bListening)
                    PlotData();
            }
            get
            {
                return aveTransparency;
            }
        }

        public int DataTransparency
        {
            set
            {
                dataTransparency = value;
                if (!bListening)
                    PlotData();
            }
            get
            {
                return dataTransparency;
            }
        }

        public bool MarkerVisible
        {
            set
            {
                bMarkVisible = value;
                if (!bListening)
                    PlotData();
            }
            get
            {
                return bMarkVisible;
            }
        }

        /// <summary>
        /// DashStyle.Custom makes PlotData fill the area under the data trace instead of stroking
        /// it.
        /// </summary>
        public DashStyle DataStyle
        {
            set
            {
                dataStyle = value;
                if (!bListening)
                    PlotData();
            }
            get
            {
                return dataStyle;
            }
        }

        public DashStyle AveStyle
        {
            set
            {
                aveStyle = value;
                if (!bListening)
                    PlotData();
            }
            get
            {
                return aveStyle;
            }
        }

        public DashStyle MaxStyle
        {
            set
            {
                maxStyle = value;
                if (!bListening)
                    PlotData();
            }
            get
            {
                return maxStyle;
            }
        }

        public DashStyle HighMarkStyle
        {
            set
            {
                highMarkStyle = value;
                if (!bListening)
                    PlotData();
            }
            get
            {
                return highMarkStyle;
            }
        }

        public DashStyle WifiRangeStyle
        {
            set
            {
                wifiRangeStyle = value;
                if (!bListening)
                    PlotData();
            }
            get
            {
                return wifiRangeStyle;
            }
        }

        public float DataThickness
        {
            set
            {
                dataThickness = value;
                if (!bListening)
                    PlotData();
            }
            get
            {
                return dataThickness;
            }
        }

        public float AveThickness
        {
            set
            {
                aveThickness = value;
                if (!bListening)
                    PlotData();
            }
            get
            {
                return aveThickness;
            }
        }

        public float MaxThickness
        {
            set
            {
                maxThickness = value;
                if (!bListening)
                    PlotData();
            }
            get
            {
                return maxThickness;
            }
        }

        public float HighMarkThickness
        {
            set
            {
                highMarkThickness = value;
                if (!bListening)
                    PlotData();
            }
            get
            {
                return highMarkThickness;
            }
        }

        public float MarkerThickness
        {
            set
            {
                markerThickness = value;
                if (!bListening)
                    PlotData();
            }
            get
            {
                return markerThickness;
            }
        }

        /// <summary>
        /// When on, ProcessData stretches a flat average to SCALE_AVERAGE_AMPL_RANGE dB. The change
        /// shows from the next processed sweep.
        /// </summary>
        public bool AutoScaleAverage
        {
            get
            {
                return scaleAverageFlag;
            }
            set
            {
                scaleAverageFlag = value;
            }
        }
        public float WifiRangeThickness
        {
            set
            {
                wifiRangeThickness = value;
                if (!bListening)
                    PlotData();
            }
            get
            {
                return wifiRangeThickness;
            }
        }

        /// <summary>
        /// Sets gridStyle without redrawing; the next draw uses the new style.
        /// </summary>
        public int DisplayStyle
        {
            set
            {
                gridStyle = value;
            }
            get
            {
                return gridStyle;
            }
        }

        /// <summary>
        /// When on, every DrawMarker first moves the marker to the peak of the visible traces.
        /// </summary>
        public bool MarkerTrackPeak
        {
            set
            {
                bMarkTrackPeak = value;
                Invalidate();
            }
            get
            {
                return bMarkTrackPeak;
            }
        }

        /// <summary>
        /// Chooses which trace the marker symbol sits on. The marker readout still follows the
        /// order used by the Marker property.
        /// </summary>
        public int MarkerFollowTrace
        {
            get
            {
                return markerFollowsTrace;
            }
            set
            {
                markerFollowsTrace = value;
            }
        }

        /// <summary>
        /// Frequency in MHz, clamped to 2400..2485 and stored as a bin index: 2450 sets markX to 50
        /// and 2500 sets it to 85.
        /// </summary>
        public int MarkerFreq
        {
            set
            {
                markX = Math.Min(MAX_F - MIN_F, Math.Max(0, value - MIN_F));
                if (!bListening)
                    PlotData();
            }
            get
            {
                return markX + MIN_F;
            }
        }

        /// <summary>
        /// Returns the marker frequency and the dBm value of the first visible trace, in the order
        /// data, average, maximum; with no trace visible Y is 0. The average is floored, so a sum
        /// of -101 over 2 readings gives -51.
        /// </summary>
        public Point Marker
        {
            get
            {
                int Y = 0;
                if (bDataVisible)
                    Y = RawData[markX];
                else if (bAveVisible && NumReadings == 0)
                    Y = REAL_MIN_AMPL;  // where the average is drawn before any reading
                else if (bAveVisible)
                    Y = (int)Math.Floor((float)AveData[markX] / (float)NumReadings);
                else if (bMaxVisible)
                    Y = MaxData[markX];
                return new Point(MarkerFreq, Y);
            }

        }

        public int LeftMargin
        {
            get
            {
                return CySaPanel.lMargin;
            }
        }

        public int RightMargin
        {
            get
            {
                return CySaPanel.rMargin;
            }
        }

        /// <summary>
        /// The last frame built by PlotData. Each frame is a new bitmap, so a caller keeps the
        /// frame it took.
        /// </summary>
        public Bitmap GraphBitMap
        {
            get
            {
                return PlotBmap;
            }
        }

        /// <summary>
        /// Takes effect at the next played line. RestartLogFile and LoadLogFile turn it off.
        /// </summary>
        public bool FastForwardLogFile
        {
            get
            {
                return bFastForwardLogFile;
            }
            set
            {
                bFastForwardLogFile = value;
            }
        }

        /// <summary>
        /// Data lines times 140 times 1.5, truncated to an integer: 100 lines give 21000.
        /// </summary>
        public int LogFileTimeLength
        {
            get
            {
                return (int)(this.logNumberOfLines * CySaPanel.LOG_TIME_PER_LINE * CySaPanel.DISPLAY_TIME);
            }
        }

        /// <summary>
        /// Same scale applied to the lines already played, so it runs from 0 up to
        /// LogFileTimeLength.
        /// </summary>
        public int CurrentLogFileTime
        {
            get
            {
                return (int)(this.logCurrentLineNumber * CySaPanel.LOG_TIME_PER_LINE * CySaPanel.DISPLAY_TIME);
            }
        }

        /// <summary>
        /// Rewinds a playback panel to the first data line and clears the traces and the
        /// spectrogram. A running playback is stopped and started again; a stopped one is redrawn.
        /// Returns false for a live panel or when the file cannot be reopened, and in that case the
        /// playback stays stopped.
        /// </summary>
        public bool RestartLogFile()
        {
            // The running state is captured before Stop so that it can be restored afterwards.
            bool wasListening = IsRunning;

            if (realTimeInstance)
                return false;

            if (wasListening)
                Stop();
            try
            {
                // The reader in use is closed before the file is opened again from the start.
                if (logReader != null)
                    logReader.Close();
                logReader = new StreamReader(logFileName);
                while (logReader.ReadLine().Length > 0) ;  //goes through the header info
                logReader.ReadLine(); //discards our header info
                logCurrentLineNumber = 0;
                bFileEof = false;
            }
            catch (Exception)
            {
                return false;
            }
            // Both branches clear all history so the replay starts from empty traces and a blank
            // spectrogram.
            if (wasListening)
            {
                ResetDataTrace();
                ResetMaxTrace();
                ResetAveTrace();
                ClearSpectro();
                Run();
            }
            else
            {
                ResetDataTrace();
                ResetMaxTrace();
                ResetAveTrace();
                ClearSpectro();
                PlotData();
            }
            // Fast-forward is switched off after every successful rewind.
            bFastForwardLogFile = false;
            return true;
        }

        /// <summary>
        /// Opens a recording for playback: reads the header values, counts the data lines and
        /// leaves logReader at the first data line. Returns false in a live panel, when the file
        /// cannot be opened, when it has no blank line, when a timestamp or description line has no
        /// value, or when it has no data lines.
        /// </summary>
        public bool LoadLogFile(String fileName)
        {
            if (realTimeInstance)
            {
                return false;
            }
            logFileName = fileName;
            try
            {
                logReader = new StreamReader(logFileName);
            }
            catch (Exception)
            {
                return false;
            }
            // N/A stays until a header line supplies a value.
            logTimeStamp = "N/A";
            logDescription = "N/A";
            String logLine = logReader.ReadLine();
            try
            {
                // Header lines are key,value pairs up to the first empty line. Unknown keys are
                // ignored, and both timestamp keys fill logTimeStamp.
                while (logLine.Length > 0)
                {
                    String[] splitLine = logLine.Split(',');

                    switch (splitLine[0])
                    {

                        case "TimeStamp":
                        case "Wi-Spy Recording Created":
                            logTimeStamp = splitLine[1];
                            break;
                        case "Description":
                            logDescription = splitLine[1];
                            break;
                        default:
                            break;
                    }
                    logLine = logReader.ReadLine();
                }
            }
            catch (Exception)
            {
                logReader.Close();
                logReader = null;
                return false;
            }
            try
            {
                logReader.ReadLine(); //discards our header info
                logNumberOfLines = 0;
                while (logReader.ReadLine() != null)
                    logNumberOfLines++;
                // A recording with only a header is rejected.
                if (logNumberOfLines == 0)
                {
                    logReader.Close();
                    logReader = null;
                    return false;
                }
                // The count read the file to its end, so the file is reopened and the header
                // skipped again.
                logReader.Close();
                logReader = new StreamReader(logFileName); //reset back to start
                while (logReader.ReadLine().Length > 0) ;  //goes through the header info
                logReader.ReadLine(); //discards our header info
                // The traces are reset, but the spectrogram keeps its strips.
                ResetDataTrace();
                ResetAveTrace();
                ResetMaxTrace();
                bFastForwardLogFile = false;
                bFileEof = false;
            }
            catch (Exception)
            {
                if (logReader != null)
                {
                    logReader.Close();
                    logReader = null;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CySaPanel));
            this.wifiImageList = new System.Windows.Forms.ImageList(this.components);
            // 
            // wifiImageList
            // 
            this.wifiImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.wifiImageList.ImageSize = new System.Drawing.Size(32, 32);
            this.wifiImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("wifiImageList.ImageStream")));
            this.wifiImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // CySaPanel
            // 
            this.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "CySaPanel";
            this.Size = new System.Drawing.Size(464, 288);
            this.Click += new System.EventHandler(this.CySaPanel_Click);
            this.Load += new System.EventHandler(this.CySaPanel_Load);
            this.SizeChanged += new System.EventHandler(this.CySaPanel_SizeChanged);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CySaPanel_MouseUp);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.CySaPanel_Paint);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CySaPanel_MouseMove);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CySaPanel_MouseDown);

        }
        #endregion

        /// <summary>
        /// On removal the thread reference is dropped and bListening is cleared, so a running
        /// ListenThread ends its loop. Calibration is lost and SetDevice searches again; an arrival
        /// also triggers a search.
        /// </summary>
        void PnP_Event_Handler(IntPtr pnpEvent, IntPtr hRemovedDevice)
        {
            if (pnpEvent.Equals(CyUSB.CyConst.DBT_DEVICEREMOVECOMPLETE))
            {
                if (tListen != null)
                {
                    if (tListen.IsAlive)
                    {
                        tListen = null;
                    }
                }
                bListening = false;
                bCalibrated = false;
                SetDevice();
            }

            if (pnpEvent.Equals(CyUSB.CyConst.DBT_DEVICEARRIVAL))
                SetDevice();
        }
        void SetDevice()
        {
            // Cleared first so that a failed search leaves no device behind.
            analyzer = null;

            hidGuid = CyHidDevice.Guid;
            hidDevices = new USBDeviceList(hidGuid, pnpCallBack);
            // Looks up the first vendor and product pair, then the second. A match becomes the
            // analyzer and is calibrated.
            USBDevice dev = hidDevices[0x1781, 0x083E];
            if (dev == null)
                dev = hidDevices[0x04B4, 0x0BAD];

            if (dev != null)
                analyzer = (CyHidDevice)dev;

            if (analyzer != null)
                Calibrate();
        }

        /// <summary>
        /// Every paint rebuilds the whole frame.
        /// </summary>
        private void CySaPanel_Paint(object sender, PaintEventArgs e)
        {

            PlotData();

        }

        /// <summary>
        /// Recomputes the pixel geometry from the control size and places every trace point, the
        /// high-mark row, the fill corners and the spectrogram strips. At 464 x 288: rWidth = (464
        /// - 90) / 85 * 85 = 340 with ppX 4, and rHeight = (288 - 80) / 35 * 35 = 175 with ppY 5.
        /// </summary>
        private void UpdateGridDimensions()
        {
            lock (plotLock)
            {
                int w = Width;
                int h = Height;

                tMargin = TMARGIN;

                // Rounding to whole pixels per MHz and per dB keeps the bins and dB steps evenly
                // spaced. Since 85 and 35 divide by the default 17 and 7 ticks, the tick rounding
                // changes nothing with those defaults.
                rWidth = (w - lMargin - rMargin) / (MAX_F - MIN_F) * (MAX_F - MIN_F);
                rWidth = rWidth / xTix * xTix;  //truncate division remainder

                rHeight = (h - TMARGIN - bMargin) / (MAX_AMPL - MIN_AMPL) * (MAX_AMPL - MIN_AMPL);
                rHeight = rHeight / yTix * yTix;  //truncate division remainder

                ppX = rWidth / (MAX_F - MIN_F);
                ppY = rHeight / (MAX_AMPL - MIN_AMPL);

                for (int i = 0; i < POINTS_PER_TRACE; i++)
                {
                    dataTrace[i].X = i * ppX + lMargin;
                    maxTrace[i].X = dataTrace[i].X;
                    aveTrace[i].X = dataTrace[i].X;
                }
                highMarkY = tMargin + rHeight - (highMarkAmpl - VerticalMin) * ppY;

                // The fill corners are the plot's bottom-right, at bin 85's x, and its
                // bottom-left.
                pathClosureTrace[0].X = ((MAX_F - MIN_F) * ppX) + lMargin;
                pathClosureTrace[1].X = lMargin;
                pathClosureTrace[0].Y = tMargin + rHeight;
                pathClosureTrace[1].Y = pathClosureTrace[0].Y;

                // Rows are recomputed from the stored data so the traces keep their values across
                // a resize. The average uses the -61 row until a reading exists, because
                // AverageRow divides by NumReadings.
                for (int i = 0; i < POINTS_PER_TRACE; i++)
                {
                    dataTrace[i].X = i * ppX + lMargin;
                    dataTrace[i].Y = AmplitudeRow(RawData[i]);
                    maxTrace[i].X = dataTrace[i].X;
                    maxTrace[i].Y = AmplitudeRow(MaxData[i]);
                    if (maxTrace[i].Y < TMARGIN)
                        maxTrace[i].Y = maxTrace[i].Y;
                    aveTrace[i].X = dataTrace[i].X;
                    if (NumReadings == 0)
                        aveTrace[i].Y = AmplitudeRow(REAL_MIN_AMPL);
                    else
                        aveTrace[i].Y = AverageRow(i);
                }

                spectroHeight = (h - TMARGIN - bMargin);
                // The spectrogram height is rounded down to a multiple of 120 so that each of the 120
                // strip bitmaps gets a whole number of rows. Any height under 120 gives spectroPpY =
                // 0, and the strips are then kept as they are, since a bitmap needs a height.
                spectroHeight = spectroHeight / CySaPanel.NUM_SPECTRO_BITMAPS * CySaPanel.NUM_SPECTRO_BITMAPS;
                spectroPpY = spectroHeight / CySaPanel.NUM_SPECTRO_BITMAPS;
                // SpectroBitmap is still null during the constructor's call. Strips holding a
                // finished line are repainted; the open strip stays blank until its line finishes.
                if (SpectroBitmap != null && Width > 0 && spectroPpY > 0)
                {
                    for (int i = 0; i < CySaPanel.NUM_SPECTRO_BITMAPS; i++)
                    {
                        SpectroBitmap[i].Dispose();
                        SpectroBitmap[i] = new Bitmap(Width, spectroPpY);
                        if ((spectroData[i, 0] != 0) && (i != currentBitmap))
                            PaintSpectroLine(i);
                    }
                }
                // DrawMainBox and the x labels use currentHeight, so the frame matches whichever
                // area the mode shows.
                if (displayMode == GRAPH_ONLY)
                    currentHeight = rHeight;
                else
                    currentHeight = spectroHeight;
            }
        }

        /// <summary>
        /// Paints line i of spectroData into its strip bitmap.
        /// </summary>
        private void PaintSpectroLine(int i)
        {
            // Fills each run of equal neighbouring bins with one rectangle, with bin j starting at
            // x = lMargin + j * ppX. For example, values -50, -50, -40 at bins 0 to 2 give one
            // rectangle 2 * ppX wide, then one starting at bin 2.
            Graphics g = Graphics.FromImage(SpectroBitmap[i]);
            SolidBrush brush = new SolidBrush(spectroColor[0]);
            for (int j = 0, j2 = 0; j < (POINTS_PER_TRACE); )
            {
                for (j2 = j + 1; (j2 < POINTS_PER_TRACE) && (spectroData[i, j] == spectroData[i, j2]); j2++)
                {
                }
                // A run reaching the last bin stops at bin 85's x, the right edge of the plot, so
                // a strip never paints past the grid; a run that starts at bin 85 has zero width.
                if (j2 == POINTS_PER_TRACE)  //massages the end case
                    j2 = MAX_F - MIN_F;

                // The colour index is the stored amplitude minus -61, so -61 maps to
                // spectroColor[0] and each dB above it moves one entry up the map,
                // held inside the map.
                brush.Color = spectroColor[Math.Max(0, Math.Min(spectroColor.Length - 1, spectroData[i, j] - REAL_MIN_AMPL))];
                int x1 = j * ppX + CySaPanel.lMargin;
                int x2 = j2 * ppX + CySaPanel.lMargin;
                // Each rectangle fills the strip's whole height of spectroPpY rows.
                g.FillRectangle(brush, x1, 0, x2 - x1, spectroPpY);
                j = j2;
                // Once the right edge is reached, the row is complete.
                if (j >= (MAX_F - MIN_F))
                {
                    break;
                }
            }
            brush.Dispose();
            g.Dispose();
        }

        /// <summary>
        /// Amplitude maps to a pixel row as tMargin + rHeight - (a + 65) * ppY - 1. With the sizes
        /// in UpdateGridDimensions, -30 dBm lands at row 29 (just under the top edge) and -61 dBm
        /// lands at row 184.
        /// </summary>
        private int AmplitudeRow(int amplitude)
        {
            // The -1 keeps the -65 row one pixel inside the bottom of the frame that DrawMainBox
            // draws.
            return tMargin + rHeight - (amplitude - VerticalMin) * ppY - 1;
        }

        /// <summary>
        /// The average trace is drawn stretched about MinAverage by averageScale, which is 1 unless
        /// auto-scale average is on. AveData keeps the real sums.
        /// </summary>
        private int AverageRow(int i)
        {
            // Requires NumReadings > 0. Example: averages spanning -55 to -52 give averageScale 7
            // / 3, so a bin averaging -52 is drawn at -55 + 3 * 7 / 3 = -48, the top of a 7 dB
            // spread.
            return AmplitudeRow((int)(MinAverage + (AveData[i] / NumReadings - MinAverage) * averageScale));
        }

        /// <summary>
        /// Reads one full sweep, decoded as GetTrace does but without calOffset, and takes its
        /// lowest bin as the noise floor. calOffset brings that floor down to -61 dBm, by at most
        /// MAX_CAL_OFFSET. With no report back the analyzer stays uncalibrated.
        /// </summary>
        private void Calibrate()
        {
            // The floor starts at the top of the range so that any reading can lower it.
            int floor = MAX_AMPL;
            bool bReport = false;
            // Reads twelve feature reports, the same number GetTrace reads for one sweep. Byte 1
            // of each report is the first bin it carries.
            for (int j = 0; j < 12; j++)
                if (analyzer.GetFeature((byte)0x00))
                {
                    bReport = true;
                    int i = analyzer.Features.ReportBuf[1];
                    for (int k = 2; (k < analyzer.Features.RptByteLen) && (i < POINTS_PER_TRACE); k++, i++)
                        floor = Math.Min(floor, (int)((analyzer.Features.ReportBuf[k] * 0.95) + REAL_MIN_AMPL));
                }
            // GetTrace then only idles in 100 ms sleeps until a later SetDevice calibrates
            // successfully.
            if (!bReport)
                return;
            // Example: a lowest byte of 4 gives (int)(3.8 - 61) = -57, so calOffset = -57 + 61 =
            // 4. A floor at or below -61 gives 0, and any floor from -56 up is capped at 5.
            calOffset = Math.Max(0, Math.Min(MAX_CAL_OFFSET, floor - REAL_MIN_AMPL));
            bCalibrated = true;
        }

        /// <summary>
        /// Adds the displayed sweep to the history (average sums and maxima), places the three
        /// traces and appends the sweep to the recording while one is made.
        /// </summary>
        private void ProcessData()
        {
            // NumReadings is incremented before the divisions, so the average always has at least
            // one reading.
            lock (plotLock)
            {
                int i;
                NumReadings++;
                // The extremes are reset on each call so they describe only the current averages.
                MaxAverage = long.MinValue;
                MinAverage = long.MaxValue;
                for (i = 0; i < POINTS_PER_TRACE; i++)
                {
                    // The sums are long, which leaves room for very many sweeps. Integer division
                    // truncates each average toward zero, so -101 / 2 gives -50.
                    AveData[i] += RawData[i];
                    if (RawData[i] > MaxData[i])
                        MaxData[i] = RawData[i];
                    MaxAverage = Math.Max(MaxAverage, AveData[i] / NumReadings);
                    MinAverage = Math.Min(MinAverage, AveData[i] / NumReadings);
                }
                averageScale = 1;
                // Example: averages between -55 and -53 span 2 dB, less than 7, so averageScale =
                // 7 / 2 = 3.5. A span of 0 gives 7 / 1 = 7, which leaves every bin on MinAverage.
                if (scaleAverageFlag && (MaxAverage - MinAverage < SCALE_AVERAGE_AMPL_RANGE))
                    averageScale = (float)SCALE_AVERAGE_AMPL_RANGE / Math.Max(1, MaxAverage - MinAverage);

                // All three traces are re-placed from the stored values, the average with its new
                // scale.
                for (i = 0; i < POINTS_PER_TRACE; i++)
                {
                    dataTrace[i].Y = AmplitudeRow(RawData[i]);
                    maxTrace[i].Y = AmplitudeRow(MaxData[i]);
                    aveTrace[i].Y = AverageRow(i);
                }

                // Each row holds the 86 bin values, each followed by a comma. LoadLogFile counts
                // these rows and GetTrace parses them back.
                if (logDataEnabled)
                {
                    for (i = 0; i < POINTS_PER_TRACE; i++)
                        logWriter.Write(RawData[i].ToString() + ",");
                    logWriter.WriteLine();
                    logNumberOfLines++;
                    // With logFlush at 5, rows reach the file in groups of five; Stop and
                    // StopLogFile flush the rest.
                    if (++logCounter >= logFlush)
                    {
                        logWriter.Flush();
                        logCounter = 0;
                    }
                }
            }
        }

        /// <summary>
        /// The frame sits one pixel outside the plot on every side and is currentHeight tall, so it
        /// fits either the graph or the spectrogram.
        /// </summary>
        private void DrawMainBox(Graphics g)
        {
            Pen p = new Pen(this.ForeColor);

            g.DrawRectangle(p, lMargin - 1, tMargin - 1, rWidth + 1, currentHeight + 1);
            p.Dispose();
        }

        /// <summary>
        /// Draws the marker symbol on the chosen trace, a pointer tab below the x axis at the
        /// marker's column and a readout of frequency and dBm above the plot.
        /// </summary>
        private void DrawMarker(Graphics g)
        {
            // Tracking moves markX before the readout and the symbol are placed, so both follow
            // the peak.
            if (bMarkTrackPeak)
                MarkerToPeak();

            if (bMarkVisible)
            {
                String sMarker;

                // The readout's dBm comes from Marker, which picks data, then average, then
                // maximum, whatever markerFollowsTrace holds.
                sMarker = "MARKER: " + MarkerFreq.ToString() + " MHz, " + Marker.Y + " dBm";

                Pen p = new Pen(markColor);

                Point markCenter = new Point();
                // Each choice falls back through the other visible traces. With none visible,
                // markCenter stays at (0,0).
                switch (markerFollowsTrace)
                {
                    case CySaPanel.DATA_TRACE:
                        if (bDataVisible)
                            markCenter = dataTrace[markX];
                        else if (bAveVisible)
                            markCenter = aveTrace[markX];
                        else if (bMaxVisible)
                            markCenter = maxTrace[markX];
                        break;
                    case CySaPanel.AVE_TRACE:
                        if (bAveVisible)
                            markCenter = aveTrace[markX];
                        else if (bDataVisible)
                            markCenter = dataTrace[markX];
                        else if (bMaxVisible)
                            markCenter = maxTrace[markX];
                        break;
                    case CySaPanel.MAX_TRACE:
                        if (bMaxVisible)
                            markCenter = maxTrace[markX];
                        else if (bDataVisible)
                            markCenter = dataTrace[markX];
                        else if (bAveVisible)
                            markCenter = aveTrace[markX];
                        break;
                }

                // Two horizontal and two vertical strokes box the point. Four 3 x 3 squares and
                // short strokes in the translucent colour then fill its corners.
                p.Width = 1;
                g.DrawLine(p, markCenter.X - 4, markCenter.Y + 4, markCenter.X + 4, markCenter.Y + 4);
                g.DrawLine(p, markCenter.X - 4, markCenter.Y - 4, markCenter.X + 4, markCenter.Y - 4);
                g.DrawLine(p, markCenter.X - 5, markCenter.Y + 3, markCenter.X - 5, markCenter.Y - 3);
                g.DrawLine(p, markCenter.X + 5, markCenter.Y + 3, markCenter.X + 5, markCenter.Y - 3);

                SolidBrush b = new SolidBrush(markInsideColor);
                p.Color = markInsideColor;
                g.FillRectangle(b, markCenter.X - 4, markCenter.Y - 3, 3, 3);
                g.DrawLine(p, markCenter.X - 1, markCenter.Y - 3, markCenter.X - 1, markCenter.Y - 1);
                g.FillRectangle(b, markCenter.X + 2, markCenter.Y - 3, 3, 3);
                g.DrawLine(p, markCenter.X + 1, markCenter.Y - 3, markCenter.X + 1, markCenter.Y - 1);
                g.FillRectangle(b, markCenter.X - 4, markCenter.Y + 1, 3, 3);
                g.DrawLine(p, markCenter.X - 1, markCenter.Y + 2, markCenter.X - 1, markCenter.Y + 4);
                g.FillRectangle(b, markCenter.X + 2, markCenter.Y + 1, 3, 3);
                g.DrawLine(p, markCenter.X + 1, markCenter.Y + 2, markCenter.X + 1, markCenter.Y + 4);

                // A seven-point tab under the x axis, 10 px wide and 4 px deep, with a 2 px point
                // at the marker's x. With centre 245 and axis row 205 its corners are (240,205),
                // (250,205) and (250,209), and the tip is at (245,211).
                Point[] arrow = new Point[7];
                arrow[0].X = markCenter.X - 5;
                arrow[0].Y = tMargin + rHeight;
                arrow[1].X = arrow[0].X + 10;
                arrow[1].Y = arrow[0].Y;
                arrow[2].X = arrow[1].X;
                arrow[2].Y = arrow[1].Y + 4;
                arrow[3].X = arrow[2].X - 3;
                arrow[3].Y = arrow[2].Y;
                arrow[4].X = arrow[3].X - 2;
                arrow[4].Y = arrow[3].Y + 2;
                arrow[5].X = arrow[4].X - 2;
                arrow[5].Y = arrow[3].Y;
                arrow[6].X = arrow[0].X;
                arrow[6].Y = arrow[5].Y;
                g.FillPolygon(b, arrow);

                b.Color = this.ForeColor;
                // The readout starts 180 px left of the plot's right edge and 20 px above its top.
                g.DrawString(sMarker, markerFont, b, (rWidth + lMargin) - 180, tMargin - 20);
                b.Dispose();
                p.Dispose();
            }
        }

        /// <summary>
        /// For selected channel i, draws dotted lines at bins 5i + 1 and 5i + 23, 22 MHz apart, and
        /// a solid line at bin 5i + 12. Index 0 gives 2401, 2423 and 2412 MHz.
        /// </summary>
        private void DrawWifiLines(Graphics g)
        {
            if (wifiChannelSelected != -1)
            {
                //draw channel center of WiFi channel selected
                Pen p = new Pen(gridColor);
                p.DashStyle = DashStyle.Dot;

                int x = dataTrace[wifiChannelSelected * 5 + 1].X;
                g.DrawLine(p, x, tMargin + 1, x, tMargin + currentHeight - 1);
                x = dataTrace[wifiChannelSelected * 5 + 23].X;
                g.DrawLine(p, x, tMargin + 1, x, tMargin + currentHeight - 1);
                x = dataTrace[wifiChannelSelected * 5 + 12].X;

                p.DashStyle = DashStyle.Solid;
                g.DrawLine(p, x, tMargin + 1, x, tMargin + currentHeight - 1);
                p.Dispose();
            }
        }

        /// <summary>
        /// Draws the axis legend, where the active grid style has a filled box and a bright label,
        /// and then the tick labels for that style.
        /// </summary>
        private void LabelGraphX(Graphics g)
        {
            // With the defaults, dX = 340 / 17 = 20 px and frqX = 85 / 17 = 5 MHz per division.
            int dX = rWidth / xTix;
            int frqX = (MAX_F - MIN_F) / xTix;
            int xLabel = lMargin + (rWidth / 2);
            int yLabel = tMargin + currentHeight + 36;
            SolidBrush b = new SolidBrush(this.ForeColor);
            Pen p = new Pen(this.ForeColor);

            g.DrawString("www.spectrum-vendor.example", this.Font, b, 50, tMargin - 20);

            // The legend row lies 36 px below the plot, inside the band 32 to 56 px below it that
            // Click and MouseMove hit-test.
            if (gridStyle == GRID_STYLE_MHZ)
            {
                int x = xLabel - CySaPanel.MHZ_LABEL_X_LOC - 15, y = yLabel + 5;
                b.Color = highMarkColor;
                g.FillRectangle(b, x + 1, y + 1, CySaPanel.BOX_WIDTH - 1, CySaPanel.BOX_HEIGHT - 1);
                g.DrawLine(p, x + 1, y, x + CySaPanel.BOX_WIDTH - 1, y);
                g.DrawLine(p, x + 1, y + CySaPanel.BOX_HEIGHT, x + CySaPanel.BOX_WIDTH - 1, y + CySaPanel.BOX_HEIGHT);
                g.DrawLine(p, x, y + 1, x, y + CySaPanel.BOX_HEIGHT - 1);
                g.DrawLine(p, x + CySaPanel.BOX_WIDTH, y + 1, x + CySaPanel.BOX_WIDTH, y + CySaPanel.BOX_HEIGHT - 1);
                b.Color = this.ForeColor;
                g.DrawString(labelXMhz, markerFont, b, xLabel - CySaPanel.MHZ_LABEL_X_LOC, yLabel);
                b.Color = wifiInactiveLabelColor;
                g.DrawString(labelXWifi, markerFont, b, xLabel + CySaPanel.WIFI_LABEL_X_LOC, yLabel);
                x = xLabel + CySaPanel.WIFI_LABEL_X_LOC - 15;
                g.DrawLine(p, x + 1, y, x + CySaPanel.BOX_WIDTH - 1, y);
                g.DrawLine(p, x + 1, y + CySaPanel.BOX_HEIGHT, x + CySaPanel.BOX_WIDTH - 1, y + CySaPanel.BOX_HEIGHT);
                g.DrawLine(p, x, y + 1, x, y + CySaPanel.BOX_HEIGHT - 1);
                g.DrawLine(p, x + CySaPanel.BOX_WIDTH, y + 1, x + CySaPanel.BOX_WIDTH, y + CySaPanel.BOX_HEIGHT - 1);
            }
            else
            {
                int x, y;
                x = xLabel - CySaPanel.MHZ_LABEL_X_LOC - 15;
                y = yLabel + 5;
                g.DrawLine(p, x + 1, y, x + CySaPanel.BOX_WIDTH - 1, y);
                g.DrawLine(p, x + 1, y + CySaPanel.BOX_HEIGHT, x + CySaPanel.BOX_WIDTH - 1, y + CySaPanel.BOX_HEIGHT);
                g.DrawLine(p, x, y + 1, x, y + CySaPanel.BOX_HEIGHT - 1);
                g.DrawLine(p, x + CySaPanel.BOX_WIDTH, y + 1, x + CySaPanel.BOX_WIDTH, y + CySaPanel.BOX_HEIGHT - 1);
                b.Color = highMarkColor;
                x = xLabel + CySaPanel.WIFI_LABEL_X_LOC - 15;
                g.FillRectangle(b, x + 1, y + 1, CySaPanel.BOX_WIDTH - 1, CySaPanel.BOX_HEIGHT - 1);
                g.DrawLine(p, x + 1, y, x + CySaPanel.BOX_WIDTH - 1, y);
                g.DrawLine(p, x + 1, y + CySaPanel.BOX_HEIGHT, x + CySaPanel.BOX_WIDTH - 1, y + CySaPanel.BOX_HEIGHT);
                g.DrawLine(p, x, y + 1, x, y + CySaPanel.BOX_HEIGHT - 1);
                g.DrawLine(p, x + CySaPanel.BOX_WIDTH, y + 1, x + CySaPanel.BOX_WIDTH, y + CySaPanel.BOX_HEIGHT - 1);
                b.Color = this.ForeColor;
                g.DrawString(labelXWifi, markerFont, b, xLabel + CySaPanel.WIFI_LABEL_X_LOC, yLabel);
                b.Color = wifiInactiveLabelColor;
                g.DrawString(labelXMhz, markerFont, b, xLabel - CySaPanel.MHZ_LABEL_X_LOC, yLabel);
            }

            yLabel = tMargin + currentHeight + 8;
            switch (gridStyle)
            {
                case GRID_STYLE_MHZ:
                    // The MHz labels run 2400, 2405 and so on, one per division. The first and the
                    // last are placed at fixed offsets from the plot's ends.
                    g.DrawString(MIN_F.ToString(), this.Font, b, 31, yLabel);
                    for (int i = 1; i < xTix; i++)
                    {
                        xLabel = lMargin + i * dX;

                        int j = MIN_F + i * frqX;
                        g.DrawString(j.ToString(), this.Font, b, xLabel - 14, yLabel);
                    }
                    g.DrawString(MAX_F.ToString(), this.Font, b, lMargin + rWidth - 14, yLabel);
                    break;
                case GRID_STYLE_WIFI:
                    b.Color = wifiInactiveLabelColor;

                    // Fourteen channel labels sit at bins 12 + 5i, the channel centres, except
                    // label 14, which is placed at bin 84. Labels 1 to 9 show selection in bold
                    // and hover in the bright colour; 10 and 11 show only selection; 12 to 14 are
                    // bracketed.
                    for (int i = 0; i < 14; i++)
                    {
                        xLabel = lMargin + ppX * (12 + 5 * i);
                        if (i < 9)
                            if (wifiChannelSelected == i)
                            {
                                b.Color = this.ForeColor;
                                g.DrawString((i + 1).ToString(), markerFont, b, xLabel - 6, yLabel);
                                b.Color = wifiInactiveLabelColor;
                            }
                            else if (wifiChannelHovered == i)
                            {
                                b.Color = this.ForeColor;
                                g.DrawString((i + 1).ToString(), this.Font, b, xLabel - 4, yLabel);
                                b.Color = wifiInactiveLabelColor;
                            }
                            else
                                g.DrawString((i + 1).ToString(), this.Font, b, xLabel - 4, yLabel);
                        else if (i < 11)
                            if (wifiChannelSelected == i)
                            {
                                b.Color = this.ForeColor;
                                g.DrawString((i + 1).ToString(), markerFont, b, xLabel - 10, yLabel);
                                b.Color = wifiInactiveLabelColor;
                            }
                            else
                                g.DrawString((i + 1).ToString(), this.Font, b, xLabel - 8, yLabel);
                        else if (i < 13)
                            g.DrawString("[ " + (i + 1).ToString() + " ]", this.Font, b, xLabel - 12, yLabel);
                        else
                        {
                            xLabel = lMargin + ppX * 84;
                            g.DrawString("[ " + (i + 1).ToString() + " ]", this.Font, b, xLabel - 12, yLabel);
                        }
                    }
                    b.Color = this.ForeColor;
                    break;
            }
            b.Dispose();
            p.Dispose();
        }

        /// <summary>
        /// Draws the rotated y-axis title and the dBm tick labels. The top label is -30, and the
        /// divisions step down by 35 / 7 = 5 dB to -60, so the -65 bottom has no label.
        /// </summary>
        private void LabelGraphY(Graphics g)
        {
            int xLabel = lMargin + (rWidth / 2);
            int yLabel = tMargin + rHeight + 36;
            SolidBrush b = new SolidBrush(this.ForeColor);
            StringFormat format = new StringFormat();

            // The title's anchor is moved down by about half its length, at 8 px per character, so
            // the rotated text sits roughly centred.
            yLabel = tMargin + rHeight / 2 + labelY.Length / 2 * 8;
            Point labelAnchor = new Point(5, yLabel);
            Matrix m = new Matrix();
            // Rotating 270 degrees about the anchor makes the title read upwards. The further 90
            // degrees brings the total to 360, which undoes the rotation for the tick labels.
            m.RotateAt(270, labelAnchor);
            g.Transform = m;
            g.DrawString(labelY, markerFont, b, 5, yLabel, format);
            m.RotateAt(90, labelAnchor);
            g.Transform = m;

            int dY = rHeight / yTix;
            int AmplY = (MAX_AMPL - MIN_AMPL) / yTix;
            xLabel = lMargin - 2;
            for (int i = 1; i < yTix; i++)
            {
                yLabel = tMargin + i * dY;
                // Example with the defaults: i = 2 puts -40 at row 30 + 2 * 25 = 80.
                int AmplLabel = MAX_AMPL - i * AmplY;
                g.DrawString(AmplLabel.ToString(), this.Font, b, xLabel - 20, yLabel - 6);
            }
            g.DrawString(MAX_AMPL.ToString(), this.Font, b, xLabel - 20, tMargin - 6);
            b.Dispose();
        }

        /// <summary>
        /// Fills the plot background and overlays the hovered and selected Wi-Fi channel ranges,
        /// then draws the dotted grid lines and the tick marks.
        /// </summary>
        private void DrawGrid(Graphics g)
        {
            //Get grid steps:
            int freqStep = rWidth / (MAX_F - MIN_F);
            int amplStep = rHeight / (MAX_AMPL - MIN_AMPL);
            int j, i;
            Pen p = new Pen(gridColor);
            SolidBrush b = new SolidBrush(graphBackColor);

            g.FillRectangle(b, lMargin, tMargin, rWidth, rHeight);
            if (gridStyle == GRID_STYLE_WIFI) //draw WiFi range
            {
                // A hovered channel gets the lighter hover fill only when it is not also selected.
                // Each range starts at bin 5i + 1 and is 22 bins plus one pixel wide. It has 3 px
                // bars on its top and bottom edges and a small upward triangle under its centre
                // bin.
                i = wifiChannelHovered;
                if ((i != -1) && (i != wifiChannelSelected))
                {
                    //light red rectangle
                    b.Color = wifiHoverColor;
                    g.FillRectangle(b, dataTrace[1 + i * 5].X, tMargin + 1, (freqStep * 22) + 1, rHeight - 1);

                    //heavy sections at top and bottom of light rectangle
                    b.Color = wifiInactiveLabelColor;
                    g.FillRectangle(b, dataTrace[1 + i * 5].X, tMargin + rHeight, (freqStep * 22) + 1, 3);
                    g.FillRectangle(b, dataTrace[1 + i * 5].X, tMargin, (freqStep * 22) + 1, 3);

                    Point[] slider = new Point[3];   //triangle pointing up at bottom of box
                    slider[0].X = dataTrace[12 + i * 5].X;
                    slider[0].Y = tMargin + rHeight + 6;
                    slider[1].X = slider[0].X - 3;
                    slider[1].Y = slider[0].Y - 3;
                    slider[2].X = slider[0].X + 3;
                    slider[2].Y = slider[0].Y - 3;
                    g.FillPolygon(b, slider);
                }

                i = wifiChannelSelected;    // Drawn next so the selection rectangle won't be partially overwritten
                if (wifiChannelSelected != -1)
                {
                    b.Color = wifiRangeColor;
                    g.FillRectangle(b, dataTrace[1 + i * 5].X, tMargin + 1, (freqStep * 22) + 1, rHeight - 1);
                    b.Color = this.ForeColor;
                    g.FillRectangle(b, dataTrace[1 + i * 5].X, tMargin + rHeight, (freqStep * 22) + 1, 3);
                    g.FillRectangle(b, dataTrace[1 + i * 5].X, tMargin, (freqStep * 22) + 1, 3);

                    Point[] slider = new Point[3];
                    slider[0].X = dataTrace[12 + i * 5].X;
                    slider[0].Y = tMargin + rHeight + 6;
                    slider[1].X = slider[0].X - 3;
                    slider[1].Y = slider[0].Y - 3;
                    slider[2].X = slider[0].X + 3;
                    slider[2].Y = slider[0].Y - 3;
                    g.FillPolygon(b, slider);
                }
            }
            //Draw Grid:
            freqStep = rWidth / (xTix);
            amplStep = rHeight / (yTix);
            p.Color = gridColor;
            p.DashStyle = DashStyle.Dot;
            // Vertical grid lines and bottom ticks are drawn only in MHz style, where no channel
            // ranges are shown.
            if (gridStyle == GRID_STYLE_MHZ)
            {
                for (i = 1; i < xTix; i++)
                {
                    j = lMargin + i * freqStep;
                    g.DrawLine(p, j, tMargin + 2, j, tMargin + rHeight);
                }
            }
            // Horizontal grid lines are drawn in both styles, one per dB division.
            for (i = 1; i < yTix; i++)
            {
                j = tMargin + i * amplStep;
                g.DrawLine(p, lMargin, j, lMargin + rWidth, j);
            }

            //Draw Tick Marks:
            //Bottom Grid:
            p.Color = this.ForeColor;
            p.DashStyle = DashStyle.Solid;
            j = tMargin + rHeight + 2;
            if (gridStyle == GRID_STYLE_MHZ)
            {
                for (i = 1; i < xTix; i++)
                {
                    int x = lMargin + i * freqStep;
                    g.DrawLine(p, x, j, x, j - 4);
                }
            }

            //Left Grid:
            freqStep = lMargin - 3;
            for (i = 1; i < yTix; i++)
            {
                j = tMargin + i * amplStep;
                g.DrawLine(p, freqStep, j, freqStep + 3, j);
            }
            p.Dispose();
            b.Dispose();
        }

        /// <summary>
        /// Draws the threshold line across the plot, a slider box just right of it and its dBm
        /// value. While the pointer is over it, the line is twice as wide and the value uses the
        /// bold font.
        /// </summary>
        private void DrawHighMarkLine(Graphics g)
        {
            if (bHighMarkVisible)
            {
                Pen p = new Pen(highMarkColor);
                p.DashStyle = highMarkStyle;
                if (bHighMarkMouseOver)
                    p.Width = highMarkThickness * 2;
                else
                    p.Width = highMarkThickness;

                g.DrawLine(p, lMargin, highMarkY, lMargin + rWidth, highMarkY);
                SolidBrush b = new SolidBrush(highMarkColor);

                //draw slider on right
                int x = lMargin + rWidth + 5, y = highMarkY - 4;
                g.FillRectangle(b, x + 1, y + 1, CySaPanel.BOX_WIDTH - 1, CySaPanel.BOX_HEIGHT - 1);
                p.Dispose();
                p = new Pen(this.ForeColor);
                g.DrawLine(p, x + 1, y, x + CySaPanel.BOX_WIDTH - 1, y);
                g.DrawLine(p, x + 1, y + CySaPanel.BOX_HEIGHT, x + CySaPanel.BOX_WIDTH - 1, y + CySaPanel.BOX_HEIGHT);
                g.DrawLine(p, x, y + 1, x, y + CySaPanel.BOX_HEIGHT - 1);
                g.DrawLine(p, x + CySaPanel.BOX_WIDTH, y + 1, x + CySaPanel.BOX_WIDTH, y + CySaPanel.BOX_HEIGHT - 1);

                //draw numerical labels for the above slider
                b.Color = this.ForeColor;
                if (bHighMarkMouseOver)
                    g.DrawString(highMarkAmpl.ToString(), markerFont, b, lMargin + rWidth + 18, highMarkY - 8);
                else
                    g.DrawString(highMarkAmpl.ToString(), this.Font, b, lMargin + rWidth + 20, highMarkY - 6);
                b.Dispose();
                p.Dispose();
            }
        }
        /// <summary>
        /// Overlays the spectrogram with the MHz grid lines, the tick marks and the Wi-Fi channel
        /// ranges in translucent white.
        /// </summary>
        private void DrawSpectroLines(Graphics g)
        {
            int x;
            Pen p = new Pen(gridColor);
            int freqStep, j;

            //Draw Grid:
            freqStep = rWidth / (xTix);
            p.Color = gridColor;
            p.DashStyle = DashStyle.Dash;
            Pen p2 = new Pen(Color.Black);
            if (gridStyle == GRID_STYLE_MHZ)
            {
                for (int i = 1; i < xTix; i++)
                {
                    x = lMargin + i * freqStep;
                    // Each grid line is drawn solid black first and then dashed on top, so its
                    // gaps show black and the line stays visible over any strip colour.
                    g.DrawLine(p2, x, tMargin + 2, x, tMargin + spectroHeight);
                    g.DrawLine(p, x, tMargin + 2, x, tMargin + spectroHeight);
                }
            }

            //Draw Tick Marks:
            //Bottom Grid:
            p.Color = this.ForeColor;
            p.DashStyle = DashStyle.Solid;
            j = tMargin + spectroHeight + 2;
            if (gridStyle == GRID_STYLE_MHZ)
            {
                for (int i = 1; i < xTix; i++)
                {
                    x = lMargin + i * freqStep;
                    g.DrawLine(p, x, j, x, j - 4);
                }
            }
            // freqStep goes back to pixels per MHz for the widths of the channel ranges.
            freqStep = rWidth / (MAX_F - MIN_F);
            if (gridStyle == GRID_STYLE_WIFI) //draw WiFi range
            {
                SolidBrush b = new SolidBrush(spectroWifiHoverColor);

                int i = wifiChannelHovered;
                // Same hover and selection layout as DrawGrid, but sized to spectroHeight and
                // using the spectrogram's translucent white colours.
                if ((i != -1) && (i != wifiChannelSelected))
                {
                    //light rectangle
                    g.FillRectangle(b, dataTrace[1 + i * 5].X, tMargin + 1, (freqStep * 22) + 1, spectroHeight - 1);

                    //heavy sections at top and bottom of light rectangle
                    b.Color = wifiInactiveLabelColor;
                    g.FillRectangle(b, dataTrace[1 + i * 5].X, tMargin + spectroHeight, (freqStep * 22) + 1, 3);
                    g.FillRectangle(b, dataTrace[1 + i * 5].X, tMargin, (freqStep * 22) + 1, 3);

                    Point[] slider = new Point[3];   //triangle pointing up at bottom of box
                    slider[0].X = dataTrace[12 + i * 5].X;
                    slider[0].Y = tMargin + spectroHeight + 6;
                    slider[1].X = slider[0].X - 3;
                    slider[1].Y = slider[0].Y - 3;
                    slider[2].X = slider[0].X + 3;
                    slider[2].Y = slider[0].Y - 3;
                    g.FillPolygon(b, slider);
                }

                i = wifiChannelSelected;    // Drawn next so the selection rectangle won't be partially overwritten
                if (wifiChannelSelected != -1)
                {
                    b.Color = spectroWifiRangeColor;
                    g.FillRectangle(b, dataTrace[1 + i * 5].X, tMargin + 1, (freqStep * 22) + 1, spectroHeight - 1);
                    b.Color = this.ForeColor;
                    g.FillRectangle(b, dataTrace[1 + i * 5].X, tMargin + spectroHeight, (freqStep * 22) + 1, 3);
                    g.FillRectangle(b, dataTrace[1 + i * 5].X, tMargin, (freqStep * 22) + 1, 3);

                    Point[] slider = new Point[3];
                    slider[0].X = dataTrace[12 + i * 5].X;
                    slider[0].Y = tMargin + spectroHeight + 6;
                    slider[1].X = slider[0].X - 3;
                    slider[1].Y = slider[0].Y - 3;
                    slider[2].X = slider[0].X + 3;
                    slider[2].Y = slider[0].Y - 3;
                    g.FillPolygon(b, slider);
                }
                b.Dispose();
            }
            p.Dispose();
            p2.Dispose();
        }

        /// <summary>
        /// Draws the spectrogram's rotated time title and seven labels, from 0 at the bottom edge
        /// up to 6 * spectroTimeBase at the top, one every spectroHeight / 6 pixels.
        /// </summary>
        private void LabelSpectroY(Graphics g)
        {
            int xLabel = lMargin + (rWidth / 2);
            int yLabel = tMargin + spectroHeight + 36;
            SolidBrush b = new SolidBrush(this.ForeColor);
            StringFormat format = new StringFormat();

            yLabel = tMargin + spectroHeight / 2 + labelSpectroY.Length / 2 * 8;
            Point labelAnchor = new Point(5, yLabel);
            Matrix m = new Matrix();
            m.RotateAt(270, labelAnchor);
            g.Transform = m;
            g.DrawString(labelSpectroY, markerFont, b, 5, yLabel, format);
            m.RotateAt(90, labelAnchor);
            g.Transform = m;

            // Example: a spectroHeight of 120 gives a label every 20 px.
            int timeStep = spectroHeight / spectroTix;
            xLabel = lMargin - 2;

            for (int i = 0; i <= spectroTix; i++)
            {
                yLabel = tMargin + spectroHeight - i * timeStep;
                int timeLabel = i * spectroTimeBase;
                g.DrawString(timeLabel.ToString(), this.Font, b, xLabel - 20, yLabel - 6);
            }
            b.Dispose();
        }
        /// <summary>
        /// Only queues a repaint; the drawing happens in the Paint handler.
        /// </summary>
        public void ForceRedraw()
        {
            Invalidate();
        }
        /// <summary>
        /// Builds the whole frame into a new bitmap under plotLock and copies it to the control.
        /// Both the form's thread and the listen thread call it.
        /// </summary>
        private void PlotData()
        {
            // When either dimension is below 20 px, nothing is drawn.
            if (Width < 20 || Height < 20)
            {
                return;
            }
            lock (plotLock)
            {
                try
                {
                    // The frame bitmap is made to match the control's graphics.
                    Graphics controlGraphics = this.CreateGraphics();
                    PlotBmap = new Bitmap(Width, Height, controlGraphics);
                    Graphics g = Graphics.FromImage(PlotBmap);

                    //Clear Graph:
                    g.Clear(this.BackColor);

                    if (displayMode == GRAPH_ONLY)
                    {
                        DrawMainBox(g);

                        //Draw labels and grid:
                        LabelGraphY(g);
                        LabelGraphX(g);
                        DrawGrid(g);

                        Pen p = new Pen(maxColor);


                        // Traces are drawn in the order maximum, average, data, so the data trace
                        // ends up on top.
                        if (bMaxVisible)
                        {
                            GraphicsPath maxPath = new GraphicsPath(maxTrace, pTypes);  //create graphics path so we can fill if we want

                            if (maxStyle != DashStyle.Custom)
                            {
                                p.DashStyle = maxStyle;
                                p.Width = maxThickness;
                                g.DrawPath(p, maxPath);
                            }
                            else
                            {
                                // With DashStyle.Custom the path is closed down the right side,
                                // along the x axis and back up the left, then filled with the
                                // trace colour at its transparency.
                                maxPath.AddLine(maxTrace[CySaPanel.POINTS_PER_TRACE - 1], pathClosureTrace[0]);
                                maxPath.AddLine(pathClosureTrace[0], pathClosureTrace[1]);
                                maxPath.AddLine(pathClosureTrace[1], maxTrace[0]);
                                SolidBrush brush = new SolidBrush(Color.FromArgb(maxTransparency, maxColor));
                                g.FillPath(brush, maxPath);
                                brush.Dispose();
                            }
                            maxPath.Dispose();
                        }
                        if (bAveVisible)
                        {
                            GraphicsPath avePath = new GraphicsPath(aveTrace, pTypes);  //create graphics path so we can fill if we want

                            if (aveStyle != DashStyle.Custom)
                            {
                                p.Color = aveColor;
                                p.DashStyle = aveStyle;
                                p.Width = aveThickness;
                                g.DrawPath(p, avePath);
                            }
                            else
                            {
                                avePath.AddLine(aveTrace[CySaPanel.POINTS_PER_TRACE - 1], pathClosureTrace[0]);
                                avePath.AddLine(pathClosureTrace[0], pathClosureTrace[1]);
                                avePath.AddLine(pathClosureTrace[1], aveTrace[0]);
                                SolidBrush brush = new SolidBrush(Color.FromArgb(aveTransparency, aveColor));
                                g.FillPath(brush, avePath);
                                brush.Dispose();
                            }
                            avePath.Dispose();
                        }
                        if (bDataVisible)
                        {
                            GraphicsPath dataPath = new GraphicsPath(dataTrace, pTypes);  //create graphics path so we can fill if we want

                            if (dataStyle != DashStyle.Custom)
                            {
                                p.Color = dataColor;
                                p.Width = dataThickness;
                                p.DashStyle = dataStyle;
                                g.DrawPath(p, dataPath);
                            }
                            else
                            {
                                dataPath.AddLine(dataTrace[CySaPanel.POINTS_PER_TRACE - 1], pathClosureTrace[0]);
                                dataPath.AddLine(pathClosureTrace[0], pathClosureTrace[1]);
                                dataPath.AddLine(pathClosureTrace[1], dataTrace[0]);
                                SolidBrush brush = new SolidBrush(Color.FromArgb(dataTransparency, dataColor));
                                g.FillPath(brush, dataPath);
                                brush.Dispose();
                            }
                            dataPath.Dispose();
                        }
                        p.Dispose();
                        DrawHighMarkLine(g);

                        // The channel centre and edge lines are drawn over the traces.
                        if ((gridStyle == GRID_STYLE_WIFI) && (wifiChannelSelected != -1))
                            DrawWifiLines(g);
                        DrawMarker(g);
                    }
                    else
                    {
                        // Strips are drawn from top to bottom, starting with the open strip at
                        // currentBitmap, which stays blank, and then the oldest finished line. The
                        // newest finished line lands at the bottom row.
                        for (int i = 0; i < CySaPanel.NUM_SPECTRO_BITMAPS; i++)
                        {
                            int idx = (currentBitmap + i) % CySaPanel.NUM_SPECTRO_BITMAPS;
                            // Each strip is drawn from x 0 at full control width; its coloured
                            // runs start at lMargin because PaintSpectroLine offsets them.
                            g.DrawImage(SpectroBitmap[idx], 0, tMargin + i * spectroPpY);
                        }
                        DrawMainBox(g);
                        LabelGraphX(g);
                        LabelSpectroY(g);
                        DrawSpectroLines(g);
                        if ((gridStyle == GRID_STYLE_WIFI) && (wifiChannelSelected != -1))
                            DrawWifiLines(g);
                    }
                    // The finished frame is copied to the screen with a single DrawImage.
                    controlGraphics.DrawImage(PlotBmap, 0, 0);
                    g.Dispose();
                    controlGraphics.Dispose();
                    // A forced collection after each frame reclaims the per-frame bitmaps, which
                    // GraphBitMap may have handed out.
                    GC.Collect();
                }
                catch (InvalidOperationException) // if we are resizing, often we get an invalid operation exception.  
                {
                }
            }
        }

        /// <summary>
        /// Takes sweeps back to back until Stop or a device removal clears bListening, or playback
        /// reaches the end of its file.
        /// </summary>
        private void ListenThread()
        {
            while (bListening)
                GetTrace();
        }

        /// <summary>
        /// Performs one acquisition: a live panel reads the device's feature reports, a playback
        /// panel reads one recorded line. In both cases the result is then added to the
        /// spectrogram.
        /// </summary>
        private void GetTrace()
        {
            int i = 0;

            if (realTimeInstance)
            {
                // Without a calibrated device the call only waits 100 ms and returns, and the
                // spectrogram is not updated.
                if ((analyzer == null) || (bCalibrated == false))
                {
                    //Sleep otherwise we peg the CPU
                    Thread.Sleep(100);
                    return;
                }

                dataAcquisitionCount++;
                // Only every third call (ACQUISITIONS_PER_DISPLAY) redraws. The first call of the
                // three replaces RawData and the others only raise its bins to any higher reading,
                // so each displayed sweep is the peak of three acquisitions.
                if (dataAcquisitionCount % CySaPanel.ACQUISITIONS_PER_DISPLAY == 0)
                {
                    //Collect data from the Analyzer:
                    for (int j = 0; j < 12; j++)
                        if ((analyzer != null))
                            if (analyzer.GetFeature((byte)0x00))
                            {
                                i = analyzer.Features.ReportBuf[1];
                                for (int k = 2; (k < analyzer.Features.RptByteLen) && (i < POINTS_PER_TRACE); k++)
                                {
                                    // The report's second byte is the index of the first bin that
                                    // this report carries. Each following byte reads as byte *
                                    // 0.95 - 61 - calOffset, and its bin keeps the higher of that
                                    // and the peak so far, clamped to -61..-30. For example, byte
                                    // 20 with offset 0 gives (int)(19 - 61) = -42 dBm.
                                    RawData[i] = Math.Max(RawData[i], (int)((analyzer.Features.ReportBuf[k] * 0.95) + REAL_MIN_AMPL - calOffset));
                                    if (RawData[i] < REAL_MIN_AMPL)
                                        RawData[i] = REAL_MIN_AMPL;
                                    if (RawData[i] > MAX_AMPL)
                                        RawData[i] = MAX_AMPL;
                                    i++;
                                }
                            }
                    // The peak of the three acquisitions goes into the average, the maxima and the
                    // recording, and is drawn if the control is visible.
                    ProcessData();
                    // A hidden panel still processes and records its sweeps but skips drawing
                    // them.
                    if (Visible)
                        PlotData();
                }
                else
                {
                    //Collect data from the Analyzer:
                    int scratch;
                    for (int j = 0; j < 12; j++)
                        if ((analyzer != null))
                            if (analyzer.GetFeature((byte)0x00))
                            {
                                i = analyzer.Features.ReportBuf[1];
                                for (int k = 2; (k < analyzer.Features.RptByteLen) && (i < POINTS_PER_TRACE); k++)
                                {
                                    // The readings are calibrated as on the display acquisition,
                                    // which clamps the peaks when it adds its own.
                                    scratch = (int)((analyzer.Features.ReportBuf[k] * 0.95) + REAL_MIN_AMPL - calOffset);
                                    // A remainder of 1 marks the first acquisition after a
                                    // display, which replaces the previous sweep. The next one
                                    // raises a bin only where its reading is higher.
                                    if ((scratch > RawData[i]) || (dataAcquisitionCount % CySaPanel.ACQUISITIONS_PER_DISPLAY == 1))
                                        RawData[i] = scratch;
                                    i++;
                                }
                            }
                }
            }
            else //If not real time
            {
                // Once the end has been reached, later calls read nothing and only add the
                // unchanged sweep to the spectrogram.
                if (!bFileEof)
                {
                    // The sleep paces replay at about one recorded line per 140 ms, or per 10 ms
                    // when fast-forwarding.
                    if (bFastForwardLogFile)
                        Thread.Sleep(LOG_TIME_PER_LINE_FF);
                    else
                        Thread.Sleep(LOG_TIME_PER_LINE);
                    String logLine = logReader.ReadLine();
                    // The end of the file stops the loop and marks the playback for rewinding by
                    // the next Run.
                    if (logLine == null)
                    {
                        bListening = false;
                        bFileEof = true;
                        return;
                    }
                    String[] splitLine;
                    splitLine = logLine.Split(',');
                    // Fields map to bins in order. The empty field after a row's last comma lies
                    // past bin 85 and is never parsed. A field that does not parse becomes -61,
                    // and a short row is padded with -61.
                    for (i = 0; (i < splitLine.Length) && (i < POINTS_PER_TRACE); i++)
                    {
                        try
                        {
                            RawData[i] = Int32.Parse(splitLine[i]);
                        }
                        catch (Exception)
                        {
                            if (i < POINTS_PER_TRACE)
                                RawData[i] = CySaPanel.REAL_MIN_AMPL;
                        }
                    }
                    for (int k = splitLine.Length; k < POINTS_PER_TRACE; k++)
                        RawData[k] = CySaPanel.REAL_MIN_AMPL;

                    // Every played line is processed and drawn, unlike live mode, which shows only
                    // one acquisition in three.
                    ProcessData();
                    if (Visible)
                        PlotData();
                    logCurrentLineNumber++;
                }
            } //end if realTimeInstance

            // Reached by every live acquisition that has a calibrated device, displayed or not, so
            // acquisitionsPerSpectroLine counts raw acquisitions.
            UpdateSpectrogram();
        }

        /// <summary>
        /// Adds each acquisition into the current spectrogram line as the maximum or the mean of
        /// the line's acquisitions. A finished line is painted into its strip and the ring moves
        /// on, so the newest line is drawn at the bottom.
        /// </summary>
        private void UpdateSpectrogram()
        {
            lock (plotLock)
            {
                // The first acquisition of a line overwrites whatever that strip's row held
                // before.
                spectroAcquisitionCount++;
                for (int i = 0; i < POINTS_PER_TRACE; i++)
                {
                    // While the line is open, the average method holds the running sum.
                    if (spectroAcquisitionCount == 1)
                        spectroData[currentBitmap, i] = RawData[i];
                    else if (spectroDataMethod == SPECTRO_AVERAGE_DATA)
                        spectroData[currentBitmap, i] += RawData[i];
                    else if (RawData[i] > spectroData[currentBitmap, i])
                        spectroData[currentBitmap, i] = RawData[i];
                }
                // Until the line has acquisitionsPerSpectroLine acquisitions, it stays open and
                // unpainted.
                if (spectroAcquisitionCount < acquisitionsPerSpectroLine)
                    return;

                // Example with two acquisitions per line and readings -50 and -45: the maximum
                // method keeps -45, while the average gives -95 / 2 = -47, because integer
                // division truncates toward zero.
                if (spectroDataMethod == SPECTRO_AVERAGE_DATA)
                    for (int i = 0; i < POINTS_PER_TRACE; i++)
                        spectroData[currentBitmap, i] /= spectroAcquisitionCount;
                // The finished line is painted into its own strip before the ring moves on.
                PaintSpectroLine(currentBitmap);
                // The ring advances, and the next strip is blanked and marked empty. It is drawn
                // blank at the top until its own line is finished.
                currentBitmap = (currentBitmap + 1) % CySaPanel.NUM_SPECTRO_BITMAPS;
                Graphics g = Graphics.FromImage(SpectroBitmap[currentBitmap]);
                g.Clear(this.BackColor);
                g.Dispose();
                spectroData[currentBitmap, 0] = 0;
                spectroAcquisitionCount = 0;
            }
        }

        /// <summary>
        /// The geometry is recomputed before the repaint so the next frame uses the new size.
        /// </summary>
        private void CySaPanel_SizeChanged(object sender, EventArgs e)
        {
            UpdateGridDimensions();
            Invalidate();
        }

        /// <summary>
        /// Stores the pointer for Click, drags the high mark or the marker, and sets the hover
        /// flags and the hovered channel. It shows a hand cursor over anything that can be clicked
        /// or dragged.
        /// </summary>
        private void CySaPanel_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            mouseX = e.X;
            mouseY = e.Y;
            bool changeCursor = false;

            // While dragging, the high mark follows the pointer only inside the plot's rows.
            // Example with tMargin 30 and ppY 5: pointer row 80 gives -30 - (80 - 30 + 2) / 5 =
            // -30 - 10 = -40 dBm.
            if (bDraggingHighMark && (e.Y > tMargin) && (e.Y < (currentHeight + tMargin)))
            {
                //Coordinate should be within the graph frame
                HighMark = ((VerticalMax) - ((e.Y - tMargin + 2) / ppY));
                return;
            }
            if (bDraggingMarker)
            {
                // Gives the whole MHz under the pointer: with ppX 4, x 245 gives 2400 + 200 / 4 =
                // 2450. Math.Max covers pointers left of the plot, and the MarkerFreq setter caps
                // the right side at 2485.
                MarkerFreq = Math.Max(StartFreq, StartFreq + (e.X - lMargin) / ppX);
                return;
            }
            if (bMarkVisible)
            {
                // The grab zone runs MOUSE_GRAB_TOLERANCE pixels either side of the marker's x.
                if ((e.X > (lMargin - MOUSE_GRAB_TOLERANCE + ((markX) * ppX)))
                    && (e.X < (lMargin + MOUSE_GRAB_TOLERANCE + ((markX) * ppX)))
                    && (e.Y > tMargin) && (e.Y < (tMargin + rHeight + 5)))
                {
                    bMarkerMouseOver = true;
                    changeCursor = true;
                }
                else if (bMarkerMouseOver)
                    bMarkerMouseOver = false;
            }
            if (bHighMarkVisible)
            {
                // The high mark can be grabbed anywhere right of the left margin within 20 px of
                // its row.
                if ((e.X > lMargin) && (e.Y < (highMarkY + MOUSE_GRAB_TOLERANCE)) && (e.Y > (highMarkY - MOUSE_GRAB_TOLERANCE)))
                {
                    bHighMarkMouseOver = true;
                    changeCursor = true;
                }
                else if (bHighMarkMouseOver)
                    bHighMarkMouseOver = false;
            }
            // The channel band is the 32 px under the plot, and each channel ends at bin 14 + 5i.
            // With ppX 4, x 100 (bin 13) is channel 0 and x 105 (bin 15) is channel 1. Past bin 64
            // no channel matches, and the hovered value is left as it was.
            if (((e.Y > (tMargin + currentHeight)) && (e.Y < (tMargin + currentHeight + 32))
                && (e.X > lMargin) && (e.X < (lMargin + rWidth)) && (gridStyle == GRID_STYLE_WIFI)))
            {
                //find which wifi channel is active
                for (int i = 0; i < NUM_WIFI_CHANNELS; i++)
                {
                    if (e.X < (lMargin + ppX * (14 + (5 * i))))
                    {
                        WifiChannelHovered = i;
                        changeCursor = true;
                        // Setting i past the end leaves the loop at the first match.
                        i = NUM_WIFI_CHANNELS;
                    }
                }
            }
            else
                WifiChannelHovered = -1;


            // In the legend band 32 to 56 px under the plot, the MHz label on the left is
            // clickable in Wi-Fi style and the Wi-Fi label on the right in MHz style.
            if ((e.Y > (tMargin + currentHeight + 32)) && (e.Y < (tMargin + currentHeight + 56))
                && (e.X > (lMargin + (rWidth / 2) - MHZ_LABEL_X_LOC - 20)) && (e.X < (lMargin + (rWidth / 2)))
                && (gridStyle == GRID_STYLE_WIFI))
                changeCursor = true;
            else if ((e.Y > (tMargin + currentHeight + 32)) && (e.Y < (tMargin + currentHeight + 56))
                && (e.X > (lMargin + (rWidth / 2))) && (e.X < (lMargin + (rWidth / 2) + 120))
                && (gridStyle == GRID_STYLE_MHZ))
                changeCursor = true;

            if (changeCursor)
                Cursor = Cursors.Hand;
            else
                Cursor = Cursors.Default;
        }

        private void CySaPanel_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Uses the position MouseMove stored. A click in the channel band selects that channel; a
        /// click on the inactive legend label switches gridStyle, which shows at the next draw.
        /// </summary>
        private void CySaPanel_Click(object sender, EventArgs e)
        {
			if ((mouseY > (tMargin + currentHeight))
			    && (mouseY < (tMargin + currentHeight + 32))
			    && (mouseX > lMargin) 
			    && (mouseX < (lMargin + rWidth)) 
			    && (gridStyle == GRID_STYLE_WIFI))
			{
				for (int i = 0; i < NUM_WIFI_CHANNELS; i++)
					if (mouseX < (lMargin + ppX * (14 + (5 * i))))
					{
						// Clicking the selected channel again clears the selection.
						if (wifiChannelSelected == i)
							WifiChannelSelected = -1;  //unselect if already selected
						else
							WifiChannelSelected = i;
						break;
					}
			}

            if ((mouseY > (tMargin + currentHeight + 32)) 
                    && (mouseY < (tMargin + currentHeight + 56))
                    && (mouseX > (lMargin + (rWidth / 2) - MHZ_LABEL_X_LOC - 20)) 
                    && (mouseX < (lMargin + (rWidth / 2)))
                    && (gridStyle == GRID_STYLE_WIFI))
                gridStyle = GRID_STYLE_MHZ;
            else if ((mouseY > (tMargin + currentHeight + 32)) 
                   && (mouseY < (tMargin + currentHeight + 56))
                   && (mouseX > (lMargin + (rWidth / 2))) 
                   && (mouseX < (lMargin + (rWidth / 2) + 120))
                   && (gridStyle == GRID_STYLE_MHZ))
                gridStyle = GRID_STYLE_WIFI;
        }

        /// <summary>
        /// Starts a drag only in GRAPH_ONLY mode. Where the marker and high-mark zones overlap, the
        /// marker wins.
        /// </summary>
        private void CySaPanel_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (displayMode == GRAPH_ONLY)
            {
                if ((bMarkVisible) 
                    && (e.X > (lMargin - MOUSE_GRAB_TOLERANCE + ((markX) * ppX)))
                    && (e.X < (lMargin + MOUSE_GRAB_TOLERANCE + ((markX) * ppX)))
                    && (e.Y > tMargin) && (e.Y < (tMargin + currentHeight + 5)))
                    bDraggingMarker = true;
                else if ((bHighMarkVisible) 
                          && (e.X > lMargin) 
                          && (e.Y < (highMarkY + MOUSE_GRAB_TOLERANCE)) 
                          && (e.Y > (highMarkY - MOUSE_GRAB_TOLERANCE)))
                    bDraggingHighMark = true;
            }
        }
        /// <summary>
        /// Any button release ends both drags.
        /// </summary>
        private void CySaPanel_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            bDraggingHighMark = false;
            bDraggingMarker = false;
        }
    }
}
