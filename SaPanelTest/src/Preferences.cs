/*
 * Declares a Windows Forms dialog that holds preference state for a spectrum display: colors,
 * transparency values and dash styles for plotted traces and chart elements, and references to the
 * buttons, combo boxes, track bars, numeric spinners and tab pages on the form. The constructor
 * calls InitializeComponent first and only then sets the default color scheme index to zero.
 * Dispose releases the components container, but only when called with disposing set to true, and
 * then always hands off to the base Form's Dispose.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;


namespace SaPanelTest
{
	/// <summary>
	/// Summary description for Preferences.
	/// </summary>
	public partial class Preferences : System.Windows.Forms.Form
	{
		/// <summary>
		/// Field initializers run before the constructor body, so this flag is already false when
		/// InitializeComponent is called.
		/// </summary>
		private bool readOnlyDirectory = false;
		
		/// <summary>
		/// These are compile-time constants, so every use is replaced by its literal value. The
		/// three values 0, 1 and 2 are distinct, so they can tell the three cases apart.
		/// </summary>
		private const int                       DATA_LOG_METHOD = 0;
		private const int                       AVE_LOG_METHOD = 1;
		private const int                       MAX_LOG_METHOD = 2;

		/// <summary>
		/// Starts at 0 and keeps that value until it is assigned.
		/// </summary>
		private int spectroTimeScale = 0;
		
		/// <summary>
		/// Color is a struct, so each of these fields starts as the default Color, which equals
		/// Color.Empty, until it is assigned a real color.
		/// </summary>
		private Color                           maxColor, dataColor, aveColor, backgroundColor, graphColor, gridColor,
												textColor, highMarkColor, markerColor, wifiRangeColor;

		/// <summary>
		/// These ints start at 0 until assigned.
		/// </summary>
		private int								maxTransparency, aveTransparency, dataTransparency;

		private System.Windows.Forms.ImageList prefsImageList;
		private System.Windows.Forms.Button prefOkButton;
		private System.Windows.Forms.Button prefCancelButton;
		/// <summary>
		/// Dispose releases this container. It can still be null when Dispose runs, so Dispose
		/// checks it first.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button saveSchemeButton;
		private System.Windows.Forms.NumericUpDown highMarkLineThicknessControl;
		private System.Windows.Forms.NumericUpDown maxLineThicknessControl;
		private System.Windows.Forms.NumericUpDown aveLineThicknessControl;
		private System.Windows.Forms.NumericUpDown dataLineThicknessControl;
		private ColorButton markerColorButton;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ComboBox highMarkStyleComboBox;
		private ColorButton highMarkColorButton;
		private System.Windows.Forms.Label label10;
		private ColorButton textColorButton;
		private System.Windows.Forms.Label label9;
		private ColorButton gridColorButton;
		private ColorButton backgroundColorButton;
		private ColorButton graphColorButton;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ComboBox maxStyleComboBox;
		private System.Windows.Forms.ComboBox aveStyleComboBox;
		private System.Windows.Forms.ComboBox dataStyleComboBox;
		private System.Windows.Forms.TrackBar maxTrackBar;
		private System.Windows.Forms.TrackBar aveTrackBar;
		private ColorButton maxColorButton;
		private ColorButton dataColorButton;
		private System.Windows.Forms.TrackBar dataTrackBar;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private ColorButton aveColorButton;
		private System.Windows.Forms.TabControl tabCollection;
		private System.Windows.Forms.TabPage viewTab;
		private System.Windows.Forms.TabPage shortcutTab;
		
		private System.Windows.Forms.FolderBrowserDialog logFolderBrowserDialog;
		
		/// <summary>
		/// The constructor sets this to 0 explicitly after InitializeComponent returns.
		/// </summary>
		private int  defaultColorSchemeIndex;

		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		
		/// <summary>
		/// Holds a reference to a Cypress.CySaPanel. It is null until it is assigned.
		/// </summary>
		private Cypress.CySaPanel currentSaPanel;

		private System.Windows.Forms.ToolBar toolBar;
		private System.Windows.Forms.ComboBox colorSchemeComboBox;
		private System.Windows.Forms.NumericUpDown markerThicknessControl;
		private ColorButton wifiRangeColorButton;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown wifiRangeThicknessControl;
		private System.Windows.Forms.ComboBox wifiRangeStyleComboBox;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.ComboBox dataVisibleComboBox;
		private System.Windows.Forms.ComboBox aveVisibleComboBox;
		private System.Windows.Forms.ComboBox maxVisibleComboBox;
		private System.Windows.Forms.ComboBox markerVisibleComboBox;
		private System.Windows.Forms.ComboBox highAmpVisibleComboBox;
		private System.Windows.Forms.ComboBox runComboBox;
		private System.Windows.Forms.ComboBox stopComboBox;
		private System.Windows.Forms.ComboBox clearComboBox;
		private System.Windows.Forms.ComboBox markerLeft1ComboBox;
		private System.Windows.Forms.ComboBox markerRight1ComboBox;
		private System.Windows.Forms.ComboBox markerLeft5ComboBox;
		private System.Windows.Forms.ComboBox markerRight5ComboBox;
		private System.Windows.Forms.ComboBox highAmpUp1ComboBox;
		private System.Windows.Forms.ComboBox highAmpDown1ComboBox;
		private System.Windows.Forms.Button deleteSchemeButton;
		private System.Windows.Forms.Button saveSchemeAsButton;
		private System.Windows.Forms.PageSetupDialog pageSetupDialog1;

		/// <summary>
		/// Null until assigned, so any code that builds a path from it must run after it is set.
		/// </summary>
		private string configFolder;
		
		/// <summary>
		/// These fields have no access modifier, so they are private. Each starts as
		/// DashStyle.Solid, because Solid is the enum's zero value.
		/// </summary>
		DashStyle  dataStyle, aveStyle, maxStyle, highMarkStyle;

		private System.Windows.Forms.ComboBox restartRecordingComboBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox fastForwardComboBox;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.ComboBox continueRecordingComboBox;
		private System.Windows.Forms.ComboBox stopRecordingComboBox;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.ComboBox frequencyComboBox;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.ComboBox wifiChannelsComboBox;
		/// <summary>
		/// Like the four styles above, this starts as DashStyle.Solid until it is assigned.
		/// </summary>
		private DashStyle wifiRangeStyle;

		/// <summary>
		/// Null until assigned, so its members cannot be used before then.
		/// </summary>
		private System.IO.DirectoryInfo di;
		private System.Windows.Forms.Button resetDefaultsButton;
		private System.Windows.Forms.ComboBox analyzerViewComboBox;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.ComboBox spectroViewComboBox;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.TabPage spectroTab;
		private System.Windows.Forms.ComboBox timeScaleComboBox;
		private System.Windows.Forms.RadioButton averageSpectroButton;
		private System.Windows.Forms.RadioButton maxSpectroButton;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		
		public Preferences() 
		{
			// Called before anything else in the constructor, so any fields it assigns are already
			// set when the index below is written.
			InitializeComponent();
			
			//set current spec analyzer default color scheme
			defaultColorSchemeIndex = 0;
			
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// A true value means Dispose was called directly rather than by the finalizer. Only in
			// that case is it valid to touch other managed objects such as the components
			// container.
			if( disposing )
			{
				// The null check prevents a NullReferenceException when no container was ever
				// created.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Runs whatever the flag is, so the base Form always releases its own resources after
			// this class has finished its cleanup.
			base.Dispose( disposing );
		}
	}
}
