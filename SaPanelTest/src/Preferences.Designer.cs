using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

namespace SaPanelTest
{
	/// <summary>
	/// Summary description for Preferences.
	/// </summary>
	public partial class Preferences : System.Windows.Forms.Form
	{

		#region Windows Form Designer generated code

		/// <summary>
		/// Builds all three tabs; shortcut lists must stay in identical order across every combo
		/// box.
		/// </summary>
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			ResourceManager resources = new ResourceManager(typeof(Preferences)); 
			this.prefsImageList = new System.Windows.Forms.ImageList(this.components);
			this.prefOkButton = new System.Windows.Forms.Button();
			this.prefCancelButton = new System.Windows.Forms.Button();
			this.tabCollection = new System.Windows.Forms.TabControl();
			this.viewTab = new System.Windows.Forms.TabPage();
			this.saveSchemeAsButton = new System.Windows.Forms.Button();
			this.wifiRangeThicknessControl = new System.Windows.Forms.NumericUpDown();
			this.wifiRangeStyleComboBox = new System.Windows.Forms.ComboBox();
			this.wifiRangeColorButton = new ColorButton();
			this.label2 = new System.Windows.Forms.Label();
			this.markerThicknessControl = new System.Windows.Forms.NumericUpDown();
			this.deleteSchemeButton = new System.Windows.Forms.Button();
			this.label15 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.saveSchemeButton = new System.Windows.Forms.Button();
			this.highMarkLineThicknessControl = new System.Windows.Forms.NumericUpDown();
			this.maxLineThicknessControl = new System.Windows.Forms.NumericUpDown();
			this.aveLineThicknessControl = new System.Windows.Forms.NumericUpDown();
			this.dataLineThicknessControl = new System.Windows.Forms.NumericUpDown();
			this.markerColorButton = new ColorButton();
			this.label11 = new System.Windows.Forms.Label();
			this.highMarkStyleComboBox = new System.Windows.Forms.ComboBox();
			this.highMarkColorButton = new ColorButton();
			this.label10 = new System.Windows.Forms.Label();
			this.textColorButton = new ColorButton();
			this.label9 = new System.Windows.Forms.Label();
			this.gridColorButton = new ColorButton();
			this.backgroundColorButton = new ColorButton();
			this.graphColorButton = new ColorButton();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.maxStyleComboBox = new System.Windows.Forms.ComboBox();
			this.aveStyleComboBox = new System.Windows.Forms.ComboBox();
			this.dataStyleComboBox = new System.Windows.Forms.ComboBox();
			this.maxTrackBar = new System.Windows.Forms.TrackBar();
			this.aveTrackBar = new System.Windows.Forms.TrackBar();
			this.maxColorButton = new ColorButton();
			this.dataColorButton = new ColorButton();
			this.dataTrackBar = new System.Windows.Forms.TrackBar();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.aveColorButton = new ColorButton();
			this.colorSchemeComboBox = new System.Windows.Forms.ComboBox();
			this.shortcutTab = new System.Windows.Forms.TabPage();
			this.spectroViewComboBox = new System.Windows.Forms.ComboBox();
			this.label36 = new System.Windows.Forms.Label();
			this.analyzerViewComboBox = new System.Windows.Forms.ComboBox();
			this.label35 = new System.Windows.Forms.Label();
			this.resetDefaultsButton = new System.Windows.Forms.Button();
			this.frequencyComboBox = new System.Windows.Forms.ComboBox();
			this.label34 = new System.Windows.Forms.Label();
			this.wifiChannelsComboBox = new System.Windows.Forms.ComboBox();
			this.label33 = new System.Windows.Forms.Label();
			this.stopRecordingComboBox = new System.Windows.Forms.ComboBox();
			this.label32 = new System.Windows.Forms.Label();
			this.fastForwardComboBox = new System.Windows.Forms.ComboBox();
			this.label16 = new System.Windows.Forms.Label();
			this.restartRecordingComboBox = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.highAmpDown1ComboBox = new System.Windows.Forms.ComboBox();
			this.highAmpUp1ComboBox = new System.Windows.Forms.ComboBox();
			this.markerRight5ComboBox = new System.Windows.Forms.ComboBox();
			this.markerLeft5ComboBox = new System.Windows.Forms.ComboBox();
			this.markerRight1ComboBox = new System.Windows.Forms.ComboBox();
			this.markerLeft1ComboBox = new System.Windows.Forms.ComboBox();
			this.continueRecordingComboBox = new System.Windows.Forms.ComboBox();
			this.clearComboBox = new System.Windows.Forms.ComboBox();
			this.stopComboBox = new System.Windows.Forms.ComboBox();
			this.runComboBox = new System.Windows.Forms.ComboBox();
			this.highAmpVisibleComboBox = new System.Windows.Forms.ComboBox();
			this.markerVisibleComboBox = new System.Windows.Forms.ComboBox();
			this.maxVisibleComboBox = new System.Windows.Forms.ComboBox();
			this.aveVisibleComboBox = new System.Windows.Forms.ComboBox();
			this.dataVisibleComboBox = new System.Windows.Forms.ComboBox();
			this.label31 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.spectroTab = new System.Windows.Forms.TabPage();
			this.timeScaleComboBox = new System.Windows.Forms.ComboBox();
			this.logFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
			this.averageSpectroButton = new System.Windows.Forms.RadioButton();
			this.maxSpectroButton = new System.Windows.Forms.RadioButton();
			this.label37 = new System.Windows.Forms.Label();
			this.label38 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.tabCollection.SuspendLayout();
			this.viewTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.wifiRangeThicknessControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.markerThicknessControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.highMarkLineThicknessControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.maxLineThicknessControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aveLineThicknessControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataLineThicknessControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.maxTrackBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aveTrackBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTrackBar)).BeginInit();
			this.shortcutTab.SuspendLayout();
			this.spectroTab.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// prefsImageList
			// 
			this.prefsImageList.ImageSize = new System.Drawing.Size(48, 48);
			this.prefsImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("prefsImageList.ImageStream")));
			this.prefsImageList.TransparentColor = System.Drawing.Color.Black;
			// 
			// prefOkButton
			// 
			this.prefOkButton.Location = new System.Drawing.Point(360, 528);
			this.prefOkButton.Name = "prefOkButton";
			this.prefOkButton.TabIndex = 2;
			this.prefOkButton.Text = "OK";
			this.prefOkButton.Click += new System.EventHandler(this.prefOkButton_Click);
			// 
			// prefCancelButton
			// 
			this.prefCancelButton.Location = new System.Drawing.Point(464, 528);
			this.prefCancelButton.Name = "prefCancelButton";
			this.prefCancelButton.TabIndex = 3;
			this.prefCancelButton.Text = "Cancel";
			this.prefCancelButton.Click += new System.EventHandler(this.prefCancelButton_Click);
			// 
			// tabCollection
			// 
			this.tabCollection.Controls.Add(this.viewTab);
			this.tabCollection.Controls.Add(this.shortcutTab);
			this.tabCollection.Controls.Add(this.spectroTab);
			this.tabCollection.Dock = System.Windows.Forms.DockStyle.Top;
			this.tabCollection.ImageList = this.prefsImageList;
			this.tabCollection.ItemSize = new System.Drawing.Size(42, 20);
			this.tabCollection.Location = new System.Drawing.Point(0, 0);
			this.tabCollection.Multiline = true;
			this.tabCollection.Name = "tabCollection";
			this.tabCollection.SelectedIndex = 0;
			this.tabCollection.Size = new System.Drawing.Size(592, 512);
			this.tabCollection.TabIndex = 1;
			this.tabCollection.SelectedIndexChanged += new System.EventHandler(this.tabCollection_SelectedIndexChanged);
			// 
			// viewTab
			// 
			this.viewTab.Controls.Add(this.saveSchemeAsButton);
			this.viewTab.Controls.Add(this.wifiRangeThicknessControl);
			this.viewTab.Controls.Add(this.wifiRangeStyleComboBox);
			this.viewTab.Controls.Add(this.wifiRangeColorButton);
			this.viewTab.Controls.Add(this.label2);
			this.viewTab.Controls.Add(this.markerThicknessControl);
			this.viewTab.Controls.Add(this.deleteSchemeButton);
			this.viewTab.Controls.Add(this.label15);
			this.viewTab.Controls.Add(this.label14);
			this.viewTab.Controls.Add(this.label13);
			this.viewTab.Controls.Add(this.label12);
			this.viewTab.Controls.Add(this.saveSchemeButton);
			this.viewTab.Controls.Add(this.highMarkLineThicknessControl);
			this.viewTab.Controls.Add(this.maxLineThicknessControl);
			this.viewTab.Controls.Add(this.aveLineThicknessControl);
			this.viewTab.Controls.Add(this.dataLineThicknessControl);
			this.viewTab.Controls.Add(this.markerColorButton);
			this.viewTab.Controls.Add(this.label11);
			this.viewTab.Controls.Add(this.highMarkStyleComboBox);
			this.viewTab.Controls.Add(this.highMarkColorButton);
			this.viewTab.Controls.Add(this.label10);
			this.viewTab.Controls.Add(this.textColorButton);
			this.viewTab.Controls.Add(this.label9);
			this.viewTab.Controls.Add(this.gridColorButton);
			this.viewTab.Controls.Add(this.backgroundColorButton);
			this.viewTab.Controls.Add(this.graphColorButton);
			this.viewTab.Controls.Add(this.label7);
			this.viewTab.Controls.Add(this.label6);
			this.viewTab.Controls.Add(this.label8);
			this.viewTab.Controls.Add(this.maxStyleComboBox);
			this.viewTab.Controls.Add(this.aveStyleComboBox);
			this.viewTab.Controls.Add(this.dataStyleComboBox);
			this.viewTab.Controls.Add(this.maxTrackBar);
			this.viewTab.Controls.Add(this.aveTrackBar);
			this.viewTab.Controls.Add(this.maxColorButton);
			this.viewTab.Controls.Add(this.dataColorButton);
			this.viewTab.Controls.Add(this.dataTrackBar);
			this.viewTab.Controls.Add(this.label5);
			this.viewTab.Controls.Add(this.label4);
			this.viewTab.Controls.Add(this.label3);
			this.viewTab.Controls.Add(this.aveColorButton);
			this.viewTab.Controls.Add(this.colorSchemeComboBox);
			this.viewTab.Location = new System.Drawing.Point(4, 24);
			this.viewTab.Name = "viewTab";
			this.viewTab.Size = new System.Drawing.Size(584, 484);
			this.viewTab.TabIndex = 0;
			this.viewTab.Text = "Color Scheme";
			// 
			// saveSchemeAsButton
			// 
			this.saveSchemeAsButton.Location = new System.Drawing.Point(336, 16);
			this.saveSchemeAsButton.Name = "saveSchemeAsButton";
			this.saveSchemeAsButton.Size = new System.Drawing.Size(64, 23);
			this.saveSchemeAsButton.TabIndex = 2;
			this.saveSchemeAsButton.Text = "Save As...";
			this.saveSchemeAsButton.Click += new System.EventHandler(this.saveSchemeAsButton_Click);
			// 
			// wifiRangeThicknessControl
			// 
			this.wifiRangeThicknessControl.DecimalPlaces = 1;
			this.wifiRangeThicknessControl.Increment = new System.Decimal(new int[] {
																					  5,
																					  0,
																					  0,
																					  65536});
			this.wifiRangeThicknessControl.Location = new System.Drawing.Point(360, 218);
			this.wifiRangeThicknessControl.Maximum = new System.Decimal(new int[] {
																					  3,
																					  0,
																					  0,
																					  0});
			this.wifiRangeThicknessControl.Minimum = new System.Decimal(new int[] {
																					  1,
																					  0,
																					  0,
																					  0});
			this.wifiRangeThicknessControl.Name = "wifiRangeThicknessControl";
			this.wifiRangeThicknessControl.Size = new System.Drawing.Size(40, 20);
			this.wifiRangeThicknessControl.TabIndex = 86;
			this.wifiRangeThicknessControl.TabStop = false;
			this.wifiRangeThicknessControl.Value = new System.Decimal(new int[] {
																					1,
																					0,
																					0,
																					0});
			this.wifiRangeThicknessControl.Visible = false;
			this.wifiRangeThicknessControl.ValueChanged += new System.EventHandler(this.wifiRangeThicknessControl_ValueChanged);
			// 
			// wifiRangeStyleComboBox
			// 
			this.wifiRangeStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.wifiRangeStyleComboBox.ItemHeight = 13;
			this.wifiRangeStyleComboBox.Items.AddRange(new object[] {
																		"Solid Line",
																		"Dash",
																		"Dash Dot",
																		"Dot"});
			this.wifiRangeStyleComboBox.Location = new System.Drawing.Point(240, 218);
			this.wifiRangeStyleComboBox.Name = "wifiRangeStyleComboBox";
			this.wifiRangeStyleComboBox.Size = new System.Drawing.Size(96, 21);
			this.wifiRangeStyleComboBox.TabIndex = 20;
			this.wifiRangeStyleComboBox.TabStop = false;
			this.wifiRangeStyleComboBox.Visible = false;
			this.wifiRangeStyleComboBox.SelectedIndexChanged += new System.EventHandler(this.wifiRangeStyleComboBox_SelectedIndexChanged);
			// 
			// wifiRangeColorButton
			// 
			this.wifiRangeColorButton.CenterColor = System.Drawing.Color.Empty;
			this.wifiRangeColorButton.Location = new System.Drawing.Point(144, 217);
			this.wifiRangeColorButton.Name = "wifiRangeColorButton";
			this.wifiRangeColorButton.TabIndex = 19;
			this.wifiRangeColorButton.Click += new System.EventHandler(this.wifiRangeColorButton_Click);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(56, 220);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(80, 16);
			this.label2.TabIndex = 83;
			this.label2.Text = "Wi-Fi Range";
			// 
			// markerThicknessControl
			// 
			this.markerThicknessControl.DecimalPlaces = 1;
			this.markerThicknessControl.Increment = new System.Decimal(new int[] {
																					 5,
																					 0,
																					 0,
																					 65536});
			this.markerThicknessControl.Location = new System.Drawing.Point(360, 251);
			this.markerThicknessControl.Maximum = new System.Decimal(new int[] {
																				   3,
																				   0,
																				   0,
																				   0});
			this.markerThicknessControl.Minimum = new System.Decimal(new int[] {
																				   1,
																				   0,
																				   0,
																				   0});
			this.markerThicknessControl.Name = "markerThicknessControl";
			this.markerThicknessControl.Size = new System.Drawing.Size(40, 20);
			this.markerThicknessControl.TabIndex = 82;
			this.markerThicknessControl.TabStop = false;
			this.markerThicknessControl.Value = new System.Decimal(new int[] {
																				 1,
																				 0,
																				 0,
																				 0});
			this.markerThicknessControl.Visible = false;
			this.markerThicknessControl.ValueChanged += new System.EventHandler(this.markerThicknessControl_ValueChanged);
			// 
			// deleteSchemeButton
			// 
			this.deleteSchemeButton.Location = new System.Drawing.Point(456, 16);
			this.deleteSchemeButton.Name = "deleteSchemeButton";
			this.deleteSchemeButton.Size = new System.Drawing.Size(64, 23);
			this.deleteSchemeButton.TabIndex = 3;
			this.deleteSchemeButton.Text = "Delete";
			this.deleteSchemeButton.Click += new System.EventHandler(this.deleteSchemeButton_Click);
			// 
			// label15
			// 
			this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label15.Location = new System.Drawing.Point(400, 56);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(80, 16);
			this.label15.TabIndex = 80;
			this.label15.Text = "Transparency";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label14
			// 
			this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label14.Location = new System.Drawing.Point(320, 56);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(80, 16);
			this.label14.TabIndex = 79;
			this.label14.Text = "Weight";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label13
			// 
			this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label13.Location = new System.Drawing.Point(248, 56);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(80, 16);
			this.label13.TabIndex = 78;
			this.label13.Text = "Line Style";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label12
			// 
			this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label12.Location = new System.Drawing.Point(144, 56);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(80, 16);
			this.label12.TabIndex = 77;
			this.label12.Text = "Color";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// saveSchemeButton
			// 
			this.saveSchemeButton.Location = new System.Drawing.Point(264, 16);
			this.saveSchemeButton.Name = "saveSchemeButton";
			this.saveSchemeButton.Size = new System.Drawing.Size(64, 23);
			this.saveSchemeButton.TabIndex = 1;
			this.saveSchemeButton.Text = "Save";
			this.saveSchemeButton.Click += new System.EventHandler(this.saveSchemeButton_Click);
			// 
			// highMarkLineThicknessControl
			// 
			this.highMarkLineThicknessControl.DecimalPlaces = 1;
			this.highMarkLineThicknessControl.Increment = new System.Decimal(new int[] {
																						   5,
																						   0,
																						   0,
																						   65536});
			this.highMarkLineThicknessControl.Location = new System.Drawing.Point(360, 185);
			this.highMarkLineThicknessControl.Maximum = new System.Decimal(new int[] {
																						 3,
																						 0,
																						 0,
																						 0});
			this.highMarkLineThicknessControl.Minimum = new System.Decimal(new int[] {
																						 1,
																						 0,
																						 0,
																						 0});
			this.highMarkLineThicknessControl.Name = "highMarkLineThicknessControl";
			this.highMarkLineThicknessControl.Size = new System.Drawing.Size(40, 20);
			this.highMarkLineThicknessControl.TabIndex = 18;
			this.highMarkLineThicknessControl.Value = new System.Decimal(new int[] {
																					   1,
																					   0,
																					   0,
																					   0});
			this.highMarkLineThicknessControl.ValueChanged += new System.EventHandler(this.highMarkLineThicknessControl_ValueChanged);
			// 
			// maxLineThicknessControl
			// 
			this.maxLineThicknessControl.DecimalPlaces = 1;
			this.maxLineThicknessControl.Increment = new System.Decimal(new int[] {
																					  5,
																					  0,
																					  0,
																					  65536});
			this.maxLineThicknessControl.Location = new System.Drawing.Point(360, 152);
			this.maxLineThicknessControl.Maximum = new System.Decimal(new int[] {
																					3,
																					0,
																					0,
																					0});
			this.maxLineThicknessControl.Minimum = new System.Decimal(new int[] {
																					1,
																					0,
																					0,
																					0});
			this.maxLineThicknessControl.Name = "maxLineThicknessControl";
			this.maxLineThicknessControl.Size = new System.Drawing.Size(40, 20);
			this.maxLineThicknessControl.TabIndex = 14;
			this.maxLineThicknessControl.Value = new System.Decimal(new int[] {
																				  1,
																				  0,
																				  0,
																				  0});
			this.maxLineThicknessControl.ValueChanged += new System.EventHandler(this.maxLineThicknessControl_ValueChanged);
			// 
			// aveLineThicknessControl
			// 
			this.aveLineThicknessControl.DecimalPlaces = 1;
			this.aveLineThicknessControl.Increment = new System.Decimal(new int[] {
																					  5,
																					  0,
																					  0,
																					  65536});
			this.aveLineThicknessControl.Location = new System.Drawing.Point(360, 119);
			this.aveLineThicknessControl.Maximum = new System.Decimal(new int[] {
																					3,
																					0,
																					0,
																					0});
			this.aveLineThicknessControl.Minimum = new System.Decimal(new int[] {
																					1,
																					0,
																					0,
																					0});
			this.aveLineThicknessControl.Name = "aveLineThicknessControl";
			this.aveLineThicknessControl.Size = new System.Drawing.Size(40, 20);
			this.aveLineThicknessControl.TabIndex = 10;
			this.aveLineThicknessControl.Value = new System.Decimal(new int[] {
																				  1,
																				  0,
																				  0,
																				  0});
			this.aveLineThicknessControl.ValueChanged += new System.EventHandler(this.aveLineThicknessControl_ValueChanged);
			// 
			// dataLineThicknessControl
			// 
			this.dataLineThicknessControl.DecimalPlaces = 1;
			this.dataLineThicknessControl.Increment = new System.Decimal(new int[] {
																					   5,
																					   0,
																					   0,
																					   65536});
			this.dataLineThicknessControl.Location = new System.Drawing.Point(360, 86);
			this.dataLineThicknessControl.Maximum = new System.Decimal(new int[] {
																					 3,
																					 0,
																					 0,
																					 0});
			this.dataLineThicknessControl.Minimum = new System.Decimal(new int[] {
																					 1,
																					 0,
																					 0,
																					 0});
			this.dataLineThicknessControl.Name = "dataLineThicknessControl";
			this.dataLineThicknessControl.Size = new System.Drawing.Size(40, 20);
			this.dataLineThicknessControl.TabIndex = 6;
			this.dataLineThicknessControl.Value = new System.Decimal(new int[] {
																				   1,
																				   0,
																				   0,
																				   0});
			this.dataLineThicknessControl.ValueChanged += new System.EventHandler(this.dataLineThicknessControl_ValueChanged);
			// 
			// markerColorButton
			// 
			this.markerColorButton.CenterColor = System.Drawing.Color.Empty;
			this.markerColorButton.Location = new System.Drawing.Point(144, 250);
			this.markerColorButton.Name = "markerColorButton";
			this.markerColorButton.TabIndex = 20;
			this.markerColorButton.Click += new System.EventHandler(this.markerColorButton_Click);
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(56, 253);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(80, 16);
			this.label11.TabIndex = 70;
			this.label11.Text = "Marker";
			// 
			// highMarkStyleComboBox
			// 
			this.highMarkStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.highMarkStyleComboBox.ItemHeight = 13;
			this.highMarkStyleComboBox.Items.AddRange(new object[] {
																	   "Solid Line",
																	   "Dash",
																	   "Dash Dot",
																	   "Dot"});
			this.highMarkStyleComboBox.Location = new System.Drawing.Point(240, 185);
			this.highMarkStyleComboBox.Name = "highMarkStyleComboBox";
			this.highMarkStyleComboBox.Size = new System.Drawing.Size(96, 21);
			this.highMarkStyleComboBox.TabIndex = 17;
			this.highMarkStyleComboBox.SelectedIndexChanged += new System.EventHandler(this.highMarkStyleComboBox_SelectedIndexChanged);
			// 
			// highMarkColorButton
			// 
			this.highMarkColorButton.CenterColor = System.Drawing.Color.Empty;
			this.highMarkColorButton.Location = new System.Drawing.Point(144, 184);
			this.highMarkColorButton.Name = "highMarkColorButton";
			this.highMarkColorButton.TabIndex = 16;
			this.highMarkColorButton.Click += new System.EventHandler(this.highAmpColorButton_Click);
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(56, 187);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(80, 16);
			this.label10.TabIndex = 67;
			this.label10.Text = "High Amp Line";
			// 
			// textColorButton
			// 
			this.textColorButton.CenterColor = System.Drawing.Color.Empty;
			this.textColorButton.Location = new System.Drawing.Point(144, 382);
			this.textColorButton.Name = "textColorButton";
			this.textColorButton.TabIndex = 24;
			this.textColorButton.Click += new System.EventHandler(this.textColorButton_Click);
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(56, 385);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(80, 16);
			this.label9.TabIndex = 65;
			this.label9.Text = "Text";
			// 
			// gridColorButton
			// 
			this.gridColorButton.CenterColor = System.Drawing.Color.Empty;
			this.gridColorButton.Location = new System.Drawing.Point(144, 349);
			this.gridColorButton.Name = "gridColorButton";
			this.gridColorButton.TabIndex = 23;
			this.gridColorButton.Click += new System.EventHandler(this.gridColorButton_Click);
			// 
			// backgroundColorButton
			// 
			this.backgroundColorButton.CenterColor = System.Drawing.Color.Empty;
			this.backgroundColorButton.Location = new System.Drawing.Point(144, 283);
			this.backgroundColorButton.Name = "backgroundColorButton";
			this.backgroundColorButton.TabIndex = 21;
			this.backgroundColorButton.Click += new System.EventHandler(this.backgroundColorButton_Click);
			// 
			// graphColorButton
			// 
			this.graphColorButton.CenterColor = System.Drawing.Color.Empty;
			this.graphColorButton.Location = new System.Drawing.Point(144, 316);
			this.graphColorButton.Name = "graphColorButton";
			this.graphColorButton.TabIndex = 22;
			this.graphColorButton.Click += new System.EventHandler(this.graphColorButton_Click);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(56, 319);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(80, 16);
			this.label7.TabIndex = 60;
			this.label7.Text = "Graph";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(56, 286);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(80, 16);
			this.label6.TabIndex = 59;
			this.label6.Text = "Background";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(56, 352);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(80, 16);
			this.label8.TabIndex = 61;
			this.label8.Text = "Grid";
			// 
			// maxStyleComboBox
			// 
			this.maxStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.maxStyleComboBox.ItemHeight = 13;
			this.maxStyleComboBox.Items.AddRange(new object[] {
																  "Solid Line",
																  "Dash",
																  "Dash Dot",
																  "Dot",
																  "Fill"});
			this.maxStyleComboBox.Location = new System.Drawing.Point(240, 152);
			this.maxStyleComboBox.Name = "maxStyleComboBox";
			this.maxStyleComboBox.Size = new System.Drawing.Size(96, 21);
			this.maxStyleComboBox.TabIndex = 13;
			this.maxStyleComboBox.SelectedIndexChanged += new System.EventHandler(this.maxStyleComboBox_SelectedIndexChanged);
			// 
			// aveStyleComboBox
			// 
			this.aveStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.aveStyleComboBox.ItemHeight = 13;
			this.aveStyleComboBox.Items.AddRange(new object[] {
																  "Solid Line",
																  "Dash",
																  "Dash Dot",
																  "Dot",
																  "Fill"});
			this.aveStyleComboBox.Location = new System.Drawing.Point(240, 119);
			this.aveStyleComboBox.Name = "aveStyleComboBox";
			this.aveStyleComboBox.Size = new System.Drawing.Size(96, 21);
			this.aveStyleComboBox.TabIndex = 9;
			this.aveStyleComboBox.SelectedIndexChanged += new System.EventHandler(this.aveStyleComboBox_SelectedIndexChanged);
			// 
			// dataStyleComboBox
			// 
			this.dataStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.dataStyleComboBox.ItemHeight = 13;
			this.dataStyleComboBox.Items.AddRange(new object[] {
																   "Solid Line",
																   "Dash",
																   "Dash Dot",
																   "Dot",
																   "Fill"});
			this.dataStyleComboBox.Location = new System.Drawing.Point(240, 86);
			this.dataStyleComboBox.Name = "dataStyleComboBox";
			this.dataStyleComboBox.Size = new System.Drawing.Size(96, 21);
			this.dataStyleComboBox.TabIndex = 5;
			this.dataStyleComboBox.SelectedIndexChanged += new System.EventHandler(this.dataStyleComboBox_SelectedIndexChanged);
			// 
			// maxTrackBar
			// 
			this.maxTrackBar.AutoSize = false;
			this.maxTrackBar.LargeChange = 15;
			this.maxTrackBar.Location = new System.Drawing.Point(416, 150);
			this.maxTrackBar.Maximum = 255;
			this.maxTrackBar.Minimum = 15;
			this.maxTrackBar.Name = "maxTrackBar";
			this.maxTrackBar.Size = new System.Drawing.Size(104, 24);
			this.maxTrackBar.SmallChange = 10;
			this.maxTrackBar.TabIndex = 15;
			this.maxTrackBar.TickFrequency = 10;
			this.maxTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
			this.maxTrackBar.Value = 15;
			this.maxTrackBar.Scroll += new System.EventHandler(this.maxTrackBar_Scroll);
			this.maxTrackBar.ValueChanged += new System.EventHandler(this.maxTrackBar_Scroll);
			// 
			// aveTrackBar
			// 
			this.aveTrackBar.AutoSize = false;
			this.aveTrackBar.LargeChange = 15;
			this.aveTrackBar.Location = new System.Drawing.Point(416, 117);
			this.aveTrackBar.Maximum = 255;
			this.aveTrackBar.Minimum = 15;
			this.aveTrackBar.Name = "aveTrackBar";
			this.aveTrackBar.Size = new System.Drawing.Size(104, 24);
			this.aveTrackBar.SmallChange = 10;
			this.aveTrackBar.TabIndex = 11;
			this.aveTrackBar.TickFrequency = 10;
			this.aveTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
			this.aveTrackBar.Value = 15;
			this.aveTrackBar.Scroll += new System.EventHandler(this.aveTrackBar_Scroll);
			// 
			// maxColorButton
			// 
			this.maxColorButton.CenterColor = System.Drawing.Color.Empty;
			this.maxColorButton.Location = new System.Drawing.Point(144, 151);
			this.maxColorButton.Name = "maxColorButton";
			this.maxColorButton.TabIndex = 12;
			this.maxColorButton.Click += new System.EventHandler(this.maxColorButton_Click);
			// 
			// dataColorButton
			// 
			this.dataColorButton.CenterColor = System.Drawing.Color.Empty;
			this.dataColorButton.Location = new System.Drawing.Point(144, 85);
			this.dataColorButton.Name = "dataColorButton";
			this.dataColorButton.TabIndex = 4;
			this.dataColorButton.Click += new System.EventHandler(this.dataColorButton_Click);
			// 
			// dataTrackBar
			// 
			this.dataTrackBar.AutoSize = false;
			this.dataTrackBar.LargeChange = 15;
			this.dataTrackBar.Location = new System.Drawing.Point(416, 84);
			this.dataTrackBar.Maximum = 255;
			this.dataTrackBar.Minimum = 15;
			this.dataTrackBar.Name = "dataTrackBar";
			this.dataTrackBar.Size = new System.Drawing.Size(104, 24);
			this.dataTrackBar.SmallChange = 10;
			this.dataTrackBar.TabIndex = 7;
			this.dataTrackBar.TickFrequency = 10;
			this.dataTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
			this.dataTrackBar.Value = 15;
			this.dataTrackBar.Scroll += new System.EventHandler(this.dataTrackBar_Scroll);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(56, 154);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(56, 16);
			this.label5.TabIndex = 49;
			this.label5.Text = "Maximum";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(56, 121);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(48, 16);
			this.label4.TabIndex = 48;
			this.label4.Text = "Average";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(56, 88);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(48, 16);
			this.label3.TabIndex = 0;
			this.label3.Text = "Data";
			// 
			// aveColorButton
			// 
			this.aveColorButton.CenterColor = System.Drawing.Color.Empty;
			this.aveColorButton.Location = new System.Drawing.Point(144, 118);
			this.aveColorButton.Name = "aveColorButton";
			this.aveColorButton.TabIndex = 8;
			this.aveColorButton.Click += new System.EventHandler(this.aveColorButton_Click);
			// 
			// colorSchemeComboBox
			// 
			this.colorSchemeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.colorSchemeComboBox.Location = new System.Drawing.Point(104, 16);
			this.colorSchemeComboBox.Name = "colorSchemeComboBox";
			this.colorSchemeComboBox.Size = new System.Drawing.Size(144, 21);
			this.colorSchemeComboBox.TabIndex = 0;
			this.colorSchemeComboBox.SelectedIndexChanged += new System.EventHandler(this.colorSchemeComboBox_SelectedIndexChanged);
			// 
			// shortcutTab
			// 
			this.shortcutTab.Controls.Add(this.spectroViewComboBox);
			this.shortcutTab.Controls.Add(this.label36);
			this.shortcutTab.Controls.Add(this.analyzerViewComboBox);
			this.shortcutTab.Controls.Add(this.label35);
			this.shortcutTab.Controls.Add(this.resetDefaultsButton);
			this.shortcutTab.Controls.Add(this.frequencyComboBox);
			this.shortcutTab.Controls.Add(this.label34);
			this.shortcutTab.Controls.Add(this.wifiChannelsComboBox);
			this.shortcutTab.Controls.Add(this.label33);
			this.shortcutTab.Controls.Add(this.stopRecordingComboBox);
			this.shortcutTab.Controls.Add(this.label32);
			this.shortcutTab.Controls.Add(this.fastForwardComboBox);
			this.shortcutTab.Controls.Add(this.label16);
			this.shortcutTab.Controls.Add(this.restartRecordingComboBox);
			this.shortcutTab.Controls.Add(this.label1);
			this.shortcutTab.Controls.Add(this.highAmpDown1ComboBox);
			this.shortcutTab.Controls.Add(this.highAmpUp1ComboBox);
			this.shortcutTab.Controls.Add(this.markerRight5ComboBox);
			this.shortcutTab.Controls.Add(this.markerLeft5ComboBox);
			this.shortcutTab.Controls.Add(this.markerRight1ComboBox);
			this.shortcutTab.Controls.Add(this.markerLeft1ComboBox);
			this.shortcutTab.Controls.Add(this.continueRecordingComboBox);
			this.shortcutTab.Controls.Add(this.clearComboBox);
			this.shortcutTab.Controls.Add(this.stopComboBox);
			this.shortcutTab.Controls.Add(this.runComboBox);
			this.shortcutTab.Controls.Add(this.highAmpVisibleComboBox);
			this.shortcutTab.Controls.Add(this.markerVisibleComboBox);
			this.shortcutTab.Controls.Add(this.maxVisibleComboBox);
			this.shortcutTab.Controls.Add(this.aveVisibleComboBox);
			this.shortcutTab.Controls.Add(this.dataVisibleComboBox);
			this.shortcutTab.Controls.Add(this.label31);
			this.shortcutTab.Controls.Add(this.label30);
			this.shortcutTab.Controls.Add(this.label29);
			this.shortcutTab.Controls.Add(this.label28);
			this.shortcutTab.Controls.Add(this.label27);
			this.shortcutTab.Controls.Add(this.label26);
			this.shortcutTab.Controls.Add(this.label25);
			this.shortcutTab.Controls.Add(this.label24);
			this.shortcutTab.Controls.Add(this.label23);
			this.shortcutTab.Controls.Add(this.label22);
			this.shortcutTab.Controls.Add(this.label21);
			this.shortcutTab.Controls.Add(this.label20);
			this.shortcutTab.Controls.Add(this.label19);
			this.shortcutTab.Controls.Add(this.label18);
			this.shortcutTab.Controls.Add(this.label17);
			this.shortcutTab.Location = new System.Drawing.Point(4, 24);
			this.shortcutTab.Name = "shortcutTab";
			this.shortcutTab.Size = new System.Drawing.Size(584, 484);
			this.shortcutTab.TabIndex = 2;
			this.shortcutTab.Text = "Keyboard Shortcuts";
			// 
			// spectroViewComboBox
			// 
			this.spectroViewComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.spectroViewComboBox.Items.AddRange(new object[] {
																	 "None",
																	 "Ins",
																	 "Del",
																	 "F1",
																	 "F2",
																	 "F3",
																	 "F4",
																	 "F5",
																	 "F6",
																	 "F7",
																	 "F8",
																	 "F9",
																	 "F10",
																	 "F11",
																	 "F12",
																	 "Shift Ins",
																	 "Shift Del",
																	 "Shift F1",
																	 "Shift F2",
																	 "Shift F3",
																	 "Shift F4",
																	 "Shift F5",
																	 "Shift F6",
																	 "Shift F7",
																	 "Shift F8",
																	 "Shift F9",
																	 "Shift F10",
																	 "Shift F11",
																	 "Shift F12",
																	 "Ctrl Ins",
																	 "Ctrl Del",
																	 "Ctrl 0",
																	 "Ctrl 1",
																	 "Ctrl 2",
																	 "Ctrl 3",
																	 "Ctrl 4",
																	 "Ctrl 5",
																	 "Ctrl 6",
																	 "Ctrl 7",
																	 "Ctrl 8",
																	 "Ctrl 9",
																	 "Ctrl A",
																	 "Ctrl B",
																	 "Ctrl C",
																	 "Ctrl D",
																	 "Ctrl E",
																	 "Ctrl F",
																	 "Ctrl G",
																	 "Ctrl H",
																	 "Ctrl I",
																	 "Ctrl J",
																	 "Ctrl K",
																	 "Ctrl L",
																	 "Ctrl M",
																	 "Ctrl N",
																	 "Ctrl O",
																	 "Ctrl P",
																	 "Ctrl Q",
																	 "Ctrl R",
																	 "Ctrl S",
																	 "Ctrl T",
																	 "Ctrl U",
																	 "Ctrl V",
																	 "Ctrl W",
																	 "Ctrl X",
																	 "Ctrl Y",
																	 "Ctrl Z",
																	 "Ctrl F1",
																	 "Ctrl F2",
																	 "Ctrl F3",
																	 "Ctrl F4",
																	 "Ctrl F5",
																	 "Ctrl F6",
																	 "Ctrl F7",
																	 "Ctrl F8",
																	 "Ctrl F9",
																	 "Ctrl F10",
																	 "Ctrl F11",
																	 "Ctrl F12",
																	 "Ctrl Shift 0",
																	 "Ctrl Shift 1",
																	 "Ctrl Shift 2",
																	 "Ctrl Shift 3",
																	 "Ctrl Shift 4",
																	 "Ctrl Shift 5",
																	 "Ctrl Shift 6",
																	 "Ctrl Shift 7",
																	 "Ctrl Shift 8",
																	 "Ctrl Shift 9",
																	 "Ctrl Shift A",
																	 "Ctrl Shift B",
																	 "Ctrl Shift C",
																	 "Ctrl Shift D",
																	 "Ctrl Shift E",
																	 "Ctrl Shift F",
																	 "Ctrl Shift G",
																	 "Ctrl Shift H",
																	 "Ctrl Shift I",
																	 "Ctrl Shift J",
																	 "Ctrl Shift K",
																	 "Ctrl Shift L",
																	 "Ctrl Shift M",
																	 "Ctrl Shift N",
																	 "Ctrl Shift O",
																	 "Ctrl Shift P",
																	 "Ctrl Shift Q",
																	 "Ctrl Shift R",
																	 "Ctrl Shift S",
																	 "Ctrl Shift T",
																	 "Ctrl Shift U",
																	 "Ctrl Shift V",
																	 "Ctrl Shift W",
																	 "Ctrl Shift X",
																	 "Ctrl Shift Y",
																	 "Ctrl Shift Z",
																	 "Ctrl Shift F1",
																	 "Ctrl Shift F2",
																	 "Ctrl Shift F3",
																	 "Ctrl Shift F4",
																	 "Ctrl Shift F5",
																	 "Ctrl Shift F6",
																	 "Ctrl Shift F7",
																	 "Ctrl Shift F8",
																	 "Ctrl Shift F9",
																	 "Ctrl Shift F10",
																	 "Ctrl Shift F11",
																	 "Ctrl Shift F12",
																	 "Alt Backspace",
																	 "Alt 0",
																	 "Alt 1",
																	 "Alt 2",
																	 "Alt 3",
																	 "Alt 4",
																	 "Alt 5",
																	 "Alt 6",
																	 "Alt 7",
																	 "Alt 8",
																	 "Alt 9",
																	 "Alt F1",
																	 "Alt F2",
																	 "Alt F3",
																	 "Alt F4",
																	 "Alt F5",
																	 "Alt F6",
																	 "Alt F7",
																	 "Alt F8",
																	 "Alt F9",
																	 "Alt F10",
																	 "Alt F11",
																	 "Alt F12"});
			this.spectroViewComboBox.Location = new System.Drawing.Point(464, 384);
			this.spectroViewComboBox.Name = "spectroViewComboBox";
			this.spectroViewComboBox.Size = new System.Drawing.Size(96, 21);
			this.spectroViewComboBox.TabIndex = 42;
			// 
			// label36
			// 
			this.label36.Location = new System.Drawing.Point(304, 384);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(112, 16);
			this.label36.TabIndex = 43;
			this.label36.Text = "Spectrograph View";
			// 
			// analyzerViewComboBox
			// 
			this.analyzerViewComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.analyzerViewComboBox.Items.AddRange(new object[] {
																	  "None",
																	  "Ins",
																	  "Del",
																	  "F1",
																	  "F2",
																	  "F3",
																	  "F4",
																	  "F5",
																	  "F6",
																	  "F7",
																	  "F8",
																	  "F9",
																	  "F10",
																	  "F11",
																	  "F12",
																	  "Shift Ins",
																	  "Shift Del",
																	  "Shift F1",
																	  "Shift F2",
																	  "Shift F3",
																	  "Shift F4",
																	  "Shift F5",
																	  "Shift F6",
																	  "Shift F7",
																	  "Shift F8",
																	  "Shift F9",
																	  "Shift F10",
																	  "Shift F11",
																	  "Shift F12",
																	  "Ctrl Ins",
																	  "Ctrl Del",
																	  "Ctrl 0",
																	  "Ctrl 1",
																	  "Ctrl 2",
																	  "Ctrl 3",
																	  "Ctrl 4",
																	  "Ctrl 5",
																	  "Ctrl 6",
																	  "Ctrl 7",
																	  "Ctrl 8",
																	  "Ctrl 9",
																	  "Ctrl A",
																	  "Ctrl B",
																	  "Ctrl C",
																	  "Ctrl D",
																	  "Ctrl E",
																	  "Ctrl F",
																	  "Ctrl G",
																	  "Ctrl H",
																	  "Ctrl I",
																	  "Ctrl J",
																	  "Ctrl K",
																	  "Ctrl L",
																	  "Ctrl M",
																	  "Ctrl N",
																	  "Ctrl O",
																	  "Ctrl P",
																	  "Ctrl Q",
																	  "Ctrl R",
																	  "Ctrl S",
																	  "Ctrl T",
																	  "Ctrl U",
																	  "Ctrl V",
																	  "Ctrl W",
																	  "Ctrl X",
																	  "Ctrl Y",
																	  "Ctrl Z",
																	  "Ctrl F1",
																	  "Ctrl F2",
																	  "Ctrl F3",
																	  "Ctrl F4",
																	  "Ctrl F5",
																	  "Ctrl F6",
																	  "Ctrl F7",
																	  "Ctrl F8",
																	  "Ctrl F9",
																	  "Ctrl F10",
																	  "Ctrl F11",
																	  "Ctrl F12",
																	  "Ctrl Shift 0",
																	  "Ctrl Shift 1",
																	  "Ctrl Shift 2",
																	  "Ctrl Shift 3",
																	  "Ctrl Shift 4",
																	  "Ctrl Shift 5",
																	  "Ctrl Shift 6",
																	  "Ctrl Shift 7",
																	  "Ctrl Shift 8",
																	  "Ctrl Shift 9",
																	  "Ctrl Shift A",
																	  "Ctrl Shift B",
																	  "Ctrl Shift C",
																	  "Ctrl Shift D",
																	  "Ctrl Shift E",
																	  "Ctrl Shift F",
																	  "Ctrl Shift G",
																	  "Ctrl Shift H",
																	  "Ctrl Shift I",
																	  "Ctrl Shift J",
																	  "Ctrl Shift K",
																	  "Ctrl Shift L",
																	  "Ctrl Shift M",
																	  "Ctrl Shift N",
																	  "Ctrl Shift O",
																	  "Ctrl Shift P",
																	  "Ctrl Shift Q",
																	  "Ctrl Shift R",
																	  "Ctrl Shift S",
																	  "Ctrl Shift T",
																	  "Ctrl Shift U",
																	  "Ctrl Shift V",
																	  "Ctrl Shift W",
																	  "Ctrl Shift X",
																	  "Ctrl Shift Y",
																	  "Ctrl Shift Z",
																	  "Ctrl Shift F1",
																	  "Ctrl Shift F2",
																	  "Ctrl Shift F3",
																	  "Ctrl Shift F4",
																	  "Ctrl Shift F5",
																	  "Ctrl Shift F6",
																	  "Ctrl Shift F7",
																	  "Ctrl Shift F8",
																	  "Ctrl Shift F9",
																	  "Ctrl Shift F10",
																	  "Ctrl Shift F11",
																	  "Ctrl Shift F12",
																	  "Alt Backspace",
																	  "Alt 0",
																	  "Alt 1",
																	  "Alt 2",
																	  "Alt 3",
																	  "Alt 4",
																	  "Alt 5",
																	  "Alt 6",
																	  "Alt 7",
																	  "Alt 8",
																	  "Alt 9",
																	  "Alt F1",
																	  "Alt F2",
																	  "Alt F3",
																	  "Alt F4",
																	  "Alt F5",
																	  "Alt F6",
																	  "Alt F7",
																	  "Alt F8",
																	  "Alt F9",
																	  "Alt F10",
																	  "Alt F11",
																	  "Alt F12"});
			this.analyzerViewComboBox.Location = new System.Drawing.Point(464, 347);
			this.analyzerViewComboBox.Name = "analyzerViewComboBox";
			this.analyzerViewComboBox.Size = new System.Drawing.Size(96, 21);
			this.analyzerViewComboBox.TabIndex = 40;
			// 
			// label35
			// 
			this.label35.Location = new System.Drawing.Point(304, 347);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(112, 16);
			this.label35.TabIndex = 41;
			this.label35.Text = "Analyzer View";
			// 
			// resetDefaultsButton
			// 
			this.resetDefaultsButton.Location = new System.Drawing.Point(24, 432);
			this.resetDefaultsButton.Name = "resetDefaultsButton";
			this.resetDefaultsButton.Size = new System.Drawing.Size(104, 23);
			this.resetDefaultsButton.TabIndex = 39;
			this.resetDefaultsButton.Text = "Reset to Defaults";
			this.resetDefaultsButton.Click += new System.EventHandler(this.resetDefaultsButton_Click);
			// 
			// frequencyComboBox
			// 
			this.frequencyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.frequencyComboBox.Items.AddRange(new object[] {
																   "None",
																   "Ins",
																   "Del",
																   "F1",
																   "F2",
																   "F3",
																   "F4",
																   "F5",
																   "F6",
																   "F7",
																   "F8",
																   "F9",
																   "F10",
																   "F11",
																   "F12",
																   "Shift Ins",
																   "Shift Del",
																   "Shift F1",
																   "Shift F2",
																   "Shift F3",
																   "Shift F4",
																   "Shift F5",
																   "Shift F6",
																   "Shift F7",
																   "Shift F8",
																   "Shift F9",
																   "Shift F10",
																   "Shift F11",
																   "Shift F12",
																   "Ctrl Ins",
																   "Ctrl Del",
																   "Ctrl 0",
																   "Ctrl 1",
																   "Ctrl 2",
																   "Ctrl 3",
																   "Ctrl 4",
																   "Ctrl 5",
																   "Ctrl 6",
																   "Ctrl 7",
																   "Ctrl 8",
																   "Ctrl 9",
																   "Ctrl A",
																   "Ctrl B",
																   "Ctrl C",
																   "Ctrl D",
																   "Ctrl E",
																   "Ctrl F",
																   "Ctrl G",
																   "Ctrl H",
																   "Ctrl I",
																   "Ctrl J",
																   "Ctrl K",
																   "Ctrl L",
																   "Ctrl M",
																   "Ctrl N",
																   "Ctrl O",
																   "Ctrl P",
																   "Ctrl Q",
																   "Ctrl R",
																   "Ctrl S",
																   "Ctrl T",
																   "Ctrl U",
																   "Ctrl V",
																   "Ctrl W",
																   "Ctrl X",
																   "Ctrl Y",
																   "Ctrl Z",
																   "Ctrl F1",
																   "Ctrl F2",
																   "Ctrl F3",
																   "Ctrl F4",
																   "Ctrl F5",
																   "Ctrl F6",
																   "Ctrl F7",
																   "Ctrl F8",
																   "Ctrl F9",
																   "Ctrl F10",
																   "Ctrl F11",
																   "Ctrl F12",
																   "Ctrl Shift 0",
																   "Ctrl Shift 1",
																   "Ctrl Shift 2",
																   "Ctrl Shift 3",
																   "Ctrl Shift 4",
																   "Ctrl Shift 5",
																   "Ctrl Shift 6",
																   "Ctrl Shift 7",
																   "Ctrl Shift 8",
																   "Ctrl Shift 9",
																   "Ctrl Shift A",
																   "Ctrl Shift B",
																   "Ctrl Shift C",
																   "Ctrl Shift D",
																   "Ctrl Shift E",
																   "Ctrl Shift F",
																   "Ctrl Shift G",
																   "Ctrl Shift H",
																   "Ctrl Shift I",
																   "Ctrl Shift J",
																   "Ctrl Shift K",
																   "Ctrl Shift L",
																   "Ctrl Shift M",
																   "Ctrl Shift N",
																   "Ctrl Shift O",
																   "Ctrl Shift P",
																   "Ctrl Shift Q",
																   "Ctrl Shift R",
																   "Ctrl Shift S",
																   "Ctrl Shift T",
																   "Ctrl Shift U",
																   "Ctrl Shift V",
																   "Ctrl Shift W",
																   "Ctrl Shift X",
																   "Ctrl Shift Y",
																   "Ctrl Shift Z",
																   "Ctrl Shift F1",
																   "Ctrl Shift F2",
																   "Ctrl Shift F3",
																   "Ctrl Shift F4",
																   "Ctrl Shift F5",
																   "Ctrl Shift F6",
																   "Ctrl Shift F7",
																   "Ctrl Shift F8",
																   "Ctrl Shift F9",
																   "Ctrl Shift F10",
																   "Ctrl Shift F11",
																   "Ctrl Shift F12",
																   "Alt Backspace",
																   "Alt 0",
																   "Alt 1",
																   "Alt 2",
																   "Alt 3",
																   "Alt 4",
																   "Alt 5",
																   "Alt 6",
																   "Alt 7",
																   "Alt 8",
																   "Alt 9",
																   "Alt F1",
																   "Alt F2",
																   "Alt F3",
																   "Alt F4",
																   "Alt F5",
																   "Alt F6",
																   "Alt F7",
																   "Alt F8",
																   "Alt F9",
																   "Alt F10",
																   "Alt F11",
																   "Alt F12"});
			this.frequencyComboBox.Location = new System.Drawing.Point(464, 310);
			this.frequencyComboBox.Name = "frequencyComboBox";
			this.frequencyComboBox.Size = new System.Drawing.Size(96, 21);
			this.frequencyComboBox.TabIndex = 21;
			// 
			// label34
			// 
			this.label34.Location = new System.Drawing.Point(304, 310);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(112, 16);
			this.label34.TabIndex = 38;
			this.label34.Text = "Display Frequencies";
			// 
			// wifiChannelsComboBox
			// 
			this.wifiChannelsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.wifiChannelsComboBox.Items.AddRange(new object[] {
																	  "None",
																	  "Ins",
																	  "Del",
																	  "F1",
																	  "F2",
																	  "F3",
																	  "F4",
																	  "F5",
																	  "F6",
																	  "F7",
																	  "F8",
																	  "F9",
																	  "F10",
																	  "F11",
																	  "F12",
																	  "Shift Ins",
																	  "Shift Del",
																	  "Shift F1",
																	  "Shift F2",
																	  "Shift F3",
																	  "Shift F4",
																	  "Shift F5",
																	  "Shift F6",
																	  "Shift F7",
																	  "Shift F8",
																	  "Shift F9",
																	  "Shift F10",
																	  "Shift F11",
																	  "Shift F12",
																	  "Ctrl Ins",
																	  "Ctrl Del",
																	  "Ctrl 0",
																	  "Ctrl 1",
																	  "Ctrl 2",
																	  "Ctrl 3",
																	  "Ctrl 4",
																	  "Ctrl 5",
																	  "Ctrl 6",
																	  "Ctrl 7",
																	  "Ctrl 8",
																	  "Ctrl 9",
																	  "Ctrl A",
																	  "Ctrl B",
																	  "Ctrl C",
																	  "Ctrl D",
																	  "Ctrl E",
																	  "Ctrl F",
																	  "Ctrl G",
																	  "Ctrl H",
																	  "Ctrl I",
																	  "Ctrl J",
																	  "Ctrl K",
																	  "Ctrl L",
																	  "Ctrl M",
																	  "Ctrl N",
																	  "Ctrl O",
																	  "Ctrl P",
																	  "Ctrl Q",
																	  "Ctrl R",
																	  "Ctrl S",
																	  "Ctrl T",
																	  "Ctrl U",
																	  "Ctrl V",
																	  "Ctrl W",
																	  "Ctrl X",
																	  "Ctrl Y",
																	  "Ctrl Z",
																	  "Ctrl F1",
																	  "Ctrl F2",
																	  "Ctrl F3",
																	  "Ctrl F4",
																	  "Ctrl F5",
																	  "Ctrl F6",
																	  "Ctrl F7",
																	  "Ctrl F8",
																	  "Ctrl F9",
																	  "Ctrl F10",
																	  "Ctrl F11",
																	  "Ctrl F12",
																	  "Ctrl Shift 0",
																	  "Ctrl Shift 1",
																	  "Ctrl Shift 2",
																	  "Ctrl Shift 3",
																	  "Ctrl Shift 4",
																	  "Ctrl Shift 5",
																	  "Ctrl Shift 6",
																	  "Ctrl Shift 7",
																	  "Ctrl Shift 8",
																	  "Ctrl Shift 9",
																	  "Ctrl Shift A",
																	  "Ctrl Shift B",
																	  "Ctrl Shift C",
																	  "Ctrl Shift D",
																	  "Ctrl Shift E",
																	  "Ctrl Shift F",
																	  "Ctrl Shift G",
																	  "Ctrl Shift H",
																	  "Ctrl Shift I",
																	  "Ctrl Shift J",
																	  "Ctrl Shift K",
																	  "Ctrl Shift L",
																	  "Ctrl Shift M",
																	  "Ctrl Shift N",
																	  "Ctrl Shift O",
																	  "Ctrl Shift P",
																	  "Ctrl Shift Q",
																	  "Ctrl Shift R",
																	  "Ctrl Shift S",
																	  "Ctrl Shift T",
																	  "Ctrl Shift U",
																	  "Ctrl Shift V",
																	  "Ctrl Shift W",
																	  "Ctrl Shift X",
																	  "Ctrl Shift Y",
																	  "Ctrl Shift Z",
																	  "Ctrl Shift F1",
																	  "Ctrl Shift F2",
																	  "Ctrl Shift F3",
																	  "Ctrl Shift F4",
																	  "Ctrl Shift F5",
																	  "Ctrl Shift F6",
																	  "Ctrl Shift F7",
																	  "Ctrl Shift F8",
																	  "Ctrl Shift F9",
																	  "Ctrl Shift F10",
																	  "Ctrl Shift F11",
																	  "Ctrl Shift F12",
																	  "Alt Backspace",
																	  "Alt 0",
																	  "Alt 1",
																	  "Alt 2",
																	  "Alt 3",
																	  "Alt 4",
																	  "Alt 5",
																	  "Alt 6",
																	  "Alt 7",
																	  "Alt 8",
																	  "Alt 9",
																	  "Alt F1",
																	  "Alt F2",
																	  "Alt F3",
																	  "Alt F4",
																	  "Alt F5",
																	  "Alt F6",
																	  "Alt F7",
																	  "Alt F8",
																	  "Alt F9",
																	  "Alt F10",
																	  "Alt F11",
																	  "Alt F12"});
			this.wifiChannelsComboBox.Location = new System.Drawing.Point(464, 273);
			this.wifiChannelsComboBox.Name = "wifiChannelsComboBox";
			this.wifiChannelsComboBox.Size = new System.Drawing.Size(96, 21);
			this.wifiChannelsComboBox.TabIndex = 20;
			// 
			// label33
			// 
			this.label33.Location = new System.Drawing.Point(304, 273);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(128, 16);
			this.label33.TabIndex = 36;
			this.label33.Text = "Display Wi-Fi Channels";
			// 
			// stopRecordingComboBox
			// 
			this.stopRecordingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.stopRecordingComboBox.Items.AddRange(new object[] {
																	   "None",
																	   "Ins",
																	   "Del",
																	   "F1",
																	   "F2",
																	   "F3",
																	   "F4",
																	   "F5",
																	   "F6",
																	   "F7",
																	   "F8",
																	   "F9",
																	   "F10",
																	   "F11",
																	   "F12",
																	   "Shift Ins",
																	   "Shift Del",
																	   "Shift F1",
																	   "Shift F2",
																	   "Shift F3",
																	   "Shift F4",
																	   "Shift F5",
																	   "Shift F6",
																	   "Shift F7",
																	   "Shift F8",
																	   "Shift F9",
																	   "Shift F10",
																	   "Shift F11",
																	   "Shift F12",
																	   "Ctrl Ins",
																	   "Ctrl Del",
																	   "Ctrl 0",
																	   "Ctrl 1",
																	   "Ctrl 2",
																	   "Ctrl 3",
																	   "Ctrl 4",
																	   "Ctrl 5",
																	   "Ctrl 6",
																	   "Ctrl 7",
																	   "Ctrl 8",
																	   "Ctrl 9",
																	   "Ctrl A",
																	   "Ctrl B",
																	   "Ctrl C",
																	   "Ctrl D",
																	   "Ctrl E",
																	   "Ctrl F",
																	   "Ctrl G",
																	   "Ctrl H",
																	   "Ctrl I",
																	   "Ctrl J",
																	   "Ctrl K",
																	   "Ctrl L",
																	   "Ctrl M",
																	   "Ctrl N",
																	   "Ctrl O",
																	   "Ctrl P",
																	   "Ctrl Q",
																	   "Ctrl R",
																	   "Ctrl S",
																	   "Ctrl T",
																	   "Ctrl U",
																	   "Ctrl V",
																	   "Ctrl W",
																	   "Ctrl X",
																	   "Ctrl Y",
																	   "Ctrl Z",
																	   "Ctrl F1",
																	   "Ctrl F2",
																	   "Ctrl F3",
																	   "Ctrl F4",
																	   "Ctrl F5",
																	   "Ctrl F6",
																	   "Ctrl F7",
																	   "Ctrl F8",
																	   "Ctrl F9",
																	   "Ctrl F10",
																	   "Ctrl F11",
																	   "Ctrl F12",
																	   "Ctrl Shift 0",
																	   "Ctrl Shift 1",
																	   "Ctrl Shift 2",
																	   "Ctrl Shift 3",
																	   "Ctrl Shift 4",
																	   "Ctrl Shift 5",
																	   "Ctrl Shift 6",
																	   "Ctrl Shift 7",
																	   "Ctrl Shift 8",
																	   "Ctrl Shift 9",
																	   "Ctrl Shift A",
																	   "Ctrl Shift B",
																	   "Ctrl Shift C",
																	   "Ctrl Shift D",
																	   "Ctrl Shift E",
																	   "Ctrl Shift F",
																	   "Ctrl Shift G",
																	   "Ctrl Shift H",
																	   "Ctrl Shift I",
																	   "Ctrl Shift J",
																	   "Ctrl Shift K",
																	   "Ctrl Shift L",
																	   "Ctrl Shift M",
																	   "Ctrl Shift N",
																	   "Ctrl Shift O",
																	   "Ctrl Shift P",
																	   "Ctrl Shift Q",
																	   "Ctrl Shift R",
																	   "Ctrl Shift S",
																	   "Ctrl Shift T",
																	   "Ctrl Shift U",
																	   "Ctrl Shift V",
																	   "Ctrl Shift W",
																	   "Ctrl Shift X",
																	   "Ctrl Shift Y",
																	   "Ctrl Shift Z",
																	   "Ctrl Shift F1",
																	   "Ctrl Shift F2",
																	   "Ctrl Shift F3",
																	   "Ctrl Shift F4",
																	   "Ctrl Shift F5",
																	   "Ctrl Shift F6",
																	   "Ctrl Shift F7",
																	   "Ctrl Shift F8",
																	   "Ctrl Shift F9",
																	   "Ctrl Shift F10",
																	   "Ctrl Shift F11",
																	   "Ctrl Shift F12",
																	   "Alt Backspace",
																	   "Alt 0",
																	   "Alt 1",
																	   "Alt 2",
																	   "Alt 3",
																	   "Alt 4",
																	   "Alt 5",
																	   "Alt 6",
																	   "Alt 7",
																	   "Alt 8",
																	   "Alt 9",
																	   "Alt F1",
																	   "Alt F2",
																	   "Alt F3",
																	   "Alt F4",
																	   "Alt F5",
																	   "Alt F6",
																	   "Alt F7",
																	   "Alt F8",
																	   "Alt F9",
																	   "Alt F10",
																	   "Alt F11",
																	   "Alt F12"});
			this.stopRecordingComboBox.Location = new System.Drawing.Point(464, 51);
			this.stopRecordingComboBox.Name = "stopRecordingComboBox";
			this.stopRecordingComboBox.Size = new System.Drawing.Size(96, 21);
			this.stopRecordingComboBox.TabIndex = 19;
			// 
			// label32
			// 
			this.label32.Location = new System.Drawing.Point(304, 51);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(128, 16);
			this.label32.TabIndex = 34;
			this.label32.Text = "End Recording Session";
			// 
			// fastForwardComboBox
			// 
			this.fastForwardComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fastForwardComboBox.Items.AddRange(new object[] {
																	 "None",
																	 "Ins",
																	 "Del",
																	 "F1",
																	 "F2",
																	 "F3",
																	 "F4",
																	 "F5",
																	 "F6",
																	 "F7",
																	 "F8",
																	 "F9",
																	 "F10",
																	 "F11",
																	 "F12",
																	 "Shift Ins",
																	 "Shift Del",
																	 "Shift F1",
																	 "Shift F2",
																	 "Shift F3",
																	 "Shift F4",
																	 "Shift F5",
																	 "Shift F6",
																	 "Shift F7",
																	 "Shift F8",
																	 "Shift F9",
																	 "Shift F10",
																	 "Shift F11",
																	 "Shift F12",
																	 "Ctrl Ins",
																	 "Ctrl Del",
																	 "Ctrl 0",
																	 "Ctrl 1",
																	 "Ctrl 2",
																	 "Ctrl 3",
																	 "Ctrl 4",
																	 "Ctrl 5",
																	 "Ctrl 6",
																	 "Ctrl 7",
																	 "Ctrl 8",
																	 "Ctrl 9",
																	 "Ctrl A",
																	 "Ctrl B",
																	 "Ctrl C",
																	 "Ctrl D",
																	 "Ctrl E",
																	 "Ctrl F",
																	 "Ctrl G",
																	 "Ctrl H",
																	 "Ctrl I",
																	 "Ctrl J",
																	 "Ctrl K",
																	 "Ctrl L",
																	 "Ctrl M",
																	 "Ctrl N",
																	 "Ctrl O",
																	 "Ctrl P",
																	 "Ctrl Q",
																	 "Ctrl R",
																	 "Ctrl S",
																	 "Ctrl T",
																	 "Ctrl U",
																	 "Ctrl V",
																	 "Ctrl W",
																	 "Ctrl X",
																	 "Ctrl Y",
																	 "Ctrl Z",
																	 "Ctrl F1",
																	 "Ctrl F2",
																	 "Ctrl F3",
																	 "Ctrl F4",
																	 "Ctrl F5",
																	 "Ctrl F6",
																	 "Ctrl F7",
																	 "Ctrl F8",
																	 "Ctrl F9",
																	 "Ctrl F10",
																	 "Ctrl F11",
																	 "Ctrl F12",
																	 "Ctrl Shift 0",
																	 "Ctrl Shift 1",
																	 "Ctrl Shift 2",
																	 "Ctrl Shift 3",
																	 "Ctrl Shift 4",
																	 "Ctrl Shift 5",
																	 "Ctrl Shift 6",
																	 "Ctrl Shift 7",
																	 "Ctrl Shift 8",
																	 "Ctrl Shift 9",
																	 "Ctrl Shift A",
																	 "Ctrl Shift B",
																	 "Ctrl Shift C",
																	 "Ctrl Shift D",
																	 "Ctrl Shift E",
																	 "Ctrl Shift F",
																	 "Ctrl Shift G",
																	 "Ctrl Shift H",
																	 "Ctrl Shift I",
																	 "Ctrl Shift J",
																	 "Ctrl Shift K",
																	 "Ctrl Shift L",
																	 "Ctrl Shift M",
																	 "Ctrl Shift N",
																	 "Ctrl Shift O",
																	 "Ctrl Shift P",
																	 "Ctrl Shift Q",
																	 "Ctrl Shift R",
																	 "Ctrl Shift S",
																	 "Ctrl Shift T",
																	 "Ctrl Shift U",
																	 "Ctrl Shift V",
																	 "Ctrl Shift W",
																	 "Ctrl Shift X",
																	 "Ctrl Shift Y",
																	 "Ctrl Shift Z",
																	 "Ctrl Shift F1",
																	 "Ctrl Shift F2",
																	 "Ctrl Shift F3",
																	 "Ctrl Shift F4",
																	 "Ctrl Shift F5",
																	 "Ctrl Shift F6",
																	 "Ctrl Shift F7",
																	 "Ctrl Shift F8",
																	 "Ctrl Shift F9",
																	 "Ctrl Shift F10",
																	 "Ctrl Shift F11",
																	 "Ctrl Shift F12",
																	 "Alt Backspace",
																	 "Alt 0",
																	 "Alt 1",
																	 "Alt 2",
																	 "Alt 3",
																	 "Alt 4",
																	 "Alt 5",
																	 "Alt 6",
																	 "Alt 7",
																	 "Alt 8",
																	 "Alt 9",
																	 "Alt F1",
																	 "Alt F2",
																	 "Alt F3",
																	 "Alt F4",
																	 "Alt F5",
																	 "Alt F6",
																	 "Alt F7",
																	 "Alt F8",
																	 "Alt F9",
																	 "Alt F10",
																	 "Alt F11",
																	 "Alt F12"});
			this.fastForwardComboBox.Location = new System.Drawing.Point(464, 199);
			this.fastForwardComboBox.Name = "fastForwardComboBox";
			this.fastForwardComboBox.Size = new System.Drawing.Size(96, 21);
			this.fastForwardComboBox.TabIndex = 16;
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(304, 199);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(80, 16);
			this.label16.TabIndex = 32;
			this.label16.Text = "Fast Forward";
			// 
			// restartRecordingComboBox
			// 
			this.restartRecordingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.restartRecordingComboBox.Items.AddRange(new object[] {
																		  "None",
																		  "Ins",
																		  "Del",
																		  "F1",
																		  "F2",
																		  "F3",
																		  "F4",
																		  "F5",
																		  "F6",
																		  "F7",
																		  "F8",
																		  "F9",
																		  "F10",
																		  "F11",
																		  "F12",
																		  "Shift Ins",
																		  "Shift Del",
																		  "Shift F1",
																		  "Shift F2",
																		  "Shift F3",
																		  "Shift F4",
																		  "Shift F5",
																		  "Shift F6",
																		  "Shift F7",
																		  "Shift F8",
																		  "Shift F9",
																		  "Shift F10",
																		  "Shift F11",
																		  "Shift F12",
																		  "Ctrl Ins",
																		  "Ctrl Del",
																		  "Ctrl 0",
																		  "Ctrl 1",
																		  "Ctrl 2",
																		  "Ctrl 3",
																		  "Ctrl 4",
																		  "Ctrl 5",
																		  "Ctrl 6",
																		  "Ctrl 7",
																		  "Ctrl 8",
																		  "Ctrl 9",
																		  "Ctrl A",
																		  "Ctrl B",
																		  "Ctrl C",
																		  "Ctrl D",
																		  "Ctrl E",
																		  "Ctrl F",
																		  "Ctrl G",
																		  "Ctrl H",
																		  "Ctrl I",
																		  "Ctrl J",
																		  "Ctrl K",
																		  "Ctrl L",
																		  "Ctrl M",
																		  "Ctrl N",
																		  "Ctrl O",
																		  "Ctrl P",
																		  "Ctrl Q",
																		  "Ctrl R",
																		  "Ctrl S",
																		  "Ctrl T",
																		  "Ctrl U",
																		  "Ctrl V",
																		  "Ctrl W",
																		  "Ctrl X",
																		  "Ctrl Y",
																		  "Ctrl Z",
																		  "Ctrl F1",
																		  "Ctrl F2",
																		  "Ctrl F3",
																		  "Ctrl F4",
																		  "Ctrl F5",
																		  "Ctrl F6",
																		  "Ctrl F7",
																		  "Ctrl F8",
																		  "Ctrl F9",
																		  "Ctrl F10",
																		  "Ctrl F11",
																		  "Ctrl F12",
																		  "Ctrl Shift 0",
																		  "Ctrl Shift 1",
																		  "Ctrl Shift 2",
																		  "Ctrl Shift 3",
																		  "Ctrl Shift 4",
																		  "Ctrl Shift 5",
																		  "Ctrl Shift 6",
																		  "Ctrl Shift 7",
																		  "Ctrl Shift 8",
																		  "Ctrl Shift 9",
																		  "Ctrl Shift A",
																		  "Ctrl Shift B",
																		  "Ctrl Shift C",
																		  "Ctrl Shift D",
																		  "Ctrl Shift E",
																		  "Ctrl Shift F",
																		  "Ctrl Shift G",
																		  "Ctrl Shift H",
																		  "Ctrl Shift I",
																		  "Ctrl Shift J",
																		  "Ctrl Shift K",
																		  "Ctrl Shift L",
																		  "Ctrl Shift M",
																		  "Ctrl Shift N",
																		  "Ctrl Shift O",
																		  "Ctrl Shift P",
																		  "Ctrl Shift Q",
																		  "Ctrl Shift R",
																		  "Ctrl Shift S",
																		  "Ctrl Shift T",
																		  "Ctrl Shift U",
																		  "Ctrl Shift V",
																		  "Ctrl Shift W",
																		  "Ctrl Shift X",
																		  "Ctrl Shift Y",
																		  "Ctrl Shift Z",
																		  "Ctrl Shift F1",
																		  "Ctrl Shift F2",
																		  "Ctrl Shift F3",
																		  "Ctrl Shift F4",
																		  "Ctrl Shift F5",
																		  "Ctrl Shift F6",
																		  "Ctrl Shift F7",
																		  "Ctrl Shift F8",
																		  "Ctrl Shift F9",
																		  "Ctrl Shift F10",
																		  "Ctrl Shift F11",
																		  "Ctrl Shift F12",
																		  "Alt Backspace",
																		  "Alt 0",
																		  "Alt 1",
																		  "Alt 2",
																		  "Alt 3",
																		  "Alt 4",
																		  "Alt 5",
																		  "Alt 6",
																		  "Alt 7",
																		  "Alt 8",
																		  "Alt 9",
																		  "Alt F1",
																		  "Alt F2",
																		  "Alt F3",
																		  "Alt F4",
																		  "Alt F5",
																		  "Alt F6",
																		  "Alt F7",
																		  "Alt F8",
																		  "Alt F9",
																		  "Alt F10",
																		  "Alt F11",
																		  "Alt F12"});
			this.restartRecordingComboBox.Location = new System.Drawing.Point(464, 88);
			this.restartRecordingComboBox.Name = "restartRecordingComboBox";
			this.restartRecordingComboBox.Size = new System.Drawing.Size(96, 21);
			this.restartRecordingComboBox.TabIndex = 13;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(304, 88);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(144, 16);
			this.label1.TabIndex = 30;
			this.label1.Text = "Jump to Beginning";
			// 
			// highAmpDown1ComboBox
			// 
			this.highAmpDown1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.highAmpDown1ComboBox.Items.AddRange(new object[] {
																	  "None",
																	  "Ins",
																	  "Del",
																	  "F1",
																	  "F2",
																	  "F3",
																	  "F4",
																	  "F5",
																	  "F6",
																	  "F7",
																	  "F8",
																	  "F9",
																	  "F10",
																	  "F11",
																	  "F12",
																	  "Shift Ins",
																	  "Shift Del",
																	  "Shift F1",
																	  "Shift F2",
																	  "Shift F3",
																	  "Shift F4",
																	  "Shift F5",
																	  "Shift F6",
																	  "Shift F7",
																	  "Shift F8",
																	  "Shift F9",
																	  "Shift F10",
																	  "Shift F11",
																	  "Shift F12",
																	  "Ctrl Ins",
																	  "Ctrl Del",
																	  "Ctrl 0",
																	  "Ctrl 1",
																	  "Ctrl 2",
																	  "Ctrl 3",
																	  "Ctrl 4",
																	  "Ctrl 5",
																	  "Ctrl 6",
																	  "Ctrl 7",
																	  "Ctrl 8",
																	  "Ctrl 9",
																	  "Ctrl A",
																	  "Ctrl B",
																	  "Ctrl C",
																	  "Ctrl D",
																	  "Ctrl E",
																	  "Ctrl F",
																	  "Ctrl G",
																	  "Ctrl H",
																	  "Ctrl I",
																	  "Ctrl J",
																	  "Ctrl K",
																	  "Ctrl L",
																	  "Ctrl M",
																	  "Ctrl N",
																	  "Ctrl O",
																	  "Ctrl P",
																	  "Ctrl Q",
																	  "Ctrl R",
																	  "Ctrl S",
																	  "Ctrl T",
																	  "Ctrl U",
																	  "Ctrl V",
																	  "Ctrl W",
																	  "Ctrl X",
																	  "Ctrl Y",
																	  "Ctrl Z",
																	  "Ctrl F1",
																	  "Ctrl F2",
																	  "Ctrl F3",
																	  "Ctrl F4",
																	  "Ctrl F5",
																	  "Ctrl F6",
																	  "Ctrl F7",
																	  "Ctrl F8",
																	  "Ctrl F9",
																	  "Ctrl F10",
																	  "Ctrl F11",
																	  "Ctrl F12",
																	  "Ctrl Shift 0",
																	  "Ctrl Shift 1",
																	  "Ctrl Shift 2",
																	  "Ctrl Shift 3",
																	  "Ctrl Shift 4",
																	  "Ctrl Shift 5",
																	  "Ctrl Shift 6",
																	  "Ctrl Shift 7",
																	  "Ctrl Shift 8",
																	  "Ctrl Shift 9",
																	  "Ctrl Shift A",
																	  "Ctrl Shift B",
																	  "Ctrl Shift C",
																	  "Ctrl Shift D",
																	  "Ctrl Shift E",
																	  "Ctrl Shift F",
																	  "Ctrl Shift G",
																	  "Ctrl Shift H",
																	  "Ctrl Shift I",
																	  "Ctrl Shift J",
																	  "Ctrl Shift K",
																	  "Ctrl Shift L",
																	  "Ctrl Shift M",
																	  "Ctrl Shift N",
																	  "Ctrl Shift O",
																	  "Ctrl Shift P",
																	  "Ctrl Shift Q",
																	  "Ctrl Shift R",
																	  "Ctrl Shift S",
																	  "Ctrl Shift T",
																	  "Ctrl Shift U",
																	  "Ctrl Shift V",
																	  "Ctrl Shift W",
																	  "Ctrl Shift X",
																	  "Ctrl Shift Y",
																	  "Ctrl Shift Z",
																	  "Ctrl Shift F1",
																	  "Ctrl Shift F2",
																	  "Ctrl Shift F3",
																	  "Ctrl Shift F4",
																	  "Ctrl Shift F5",
																	  "Ctrl Shift F6",
																	  "Ctrl Shift F7",
																	  "Ctrl Shift F8",
																	  "Ctrl Shift F9",
																	  "Ctrl Shift F10",
																	  "Ctrl Shift F11",
																	  "Ctrl Shift F12",
																	  "Alt Backspace",
																	  "Alt 0",
																	  "Alt 1",
																	  "Alt 2",
																	  "Alt 3",
																	  "Alt 4",
																	  "Alt 5",
																	  "Alt 6",
																	  "Alt 7",
																	  "Alt 8",
																	  "Alt 9",
																	  "Alt F1",
																	  "Alt F2",
																	  "Alt F3",
																	  "Alt F4",
																	  "Alt F5",
																	  "Alt F6",
																	  "Alt F7",
																	  "Alt F8",
																	  "Alt F9",
																	  "Alt F10",
																	  "Alt F11",
																	  "Alt F12"});
			this.highAmpDown1ComboBox.Location = new System.Drawing.Point(176, 384);
			this.highAmpDown1ComboBox.Name = "highAmpDown1ComboBox";
			this.highAmpDown1ComboBox.Size = new System.Drawing.Size(96, 21);
			this.highAmpDown1ComboBox.TabIndex = 12;
			// 
			// highAmpUp1ComboBox
			// 
			this.highAmpUp1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.highAmpUp1ComboBox.Items.AddRange(new object[] {
																	"None",
																	"Ins",
																	"Del",
																	"F1",
																	"F2",
																	"F3",
																	"F4",
																	"F5",
																	"F6",
																	"F7",
																	"F8",
																	"F9",
																	"F10",
																	"F11",
																	"F12",
																	"Shift Ins",
																	"Shift Del",
																	"Shift F1",
																	"Shift F2",
																	"Shift F3",
																	"Shift F4",
																	"Shift F5",
																	"Shift F6",
																	"Shift F7",
																	"Shift F8",
																	"Shift F9",
																	"Shift F10",
																	"Shift F11",
																	"Shift F12",
																	"Ctrl Ins",
																	"Ctrl Del",
																	"Ctrl 0",
																	"Ctrl 1",
																	"Ctrl 2",
																	"Ctrl 3",
																	"Ctrl 4",
																	"Ctrl 5",
																	"Ctrl 6",
																	"Ctrl 7",
																	"Ctrl 8",
																	"Ctrl 9",
																	"Ctrl A",
																	"Ctrl B",
																	"Ctrl C",
																	"Ctrl D",
																	"Ctrl E",
																	"Ctrl F",
																	"Ctrl G",
																	"Ctrl H",
																	"Ctrl I",
																	"Ctrl J",
																	"Ctrl K",
																	"Ctrl L",
																	"Ctrl M",
																	"Ctrl N",
																	"Ctrl O",
																	"Ctrl P",
																	"Ctrl Q",
																	"Ctrl R",
																	"Ctrl S",
																	"Ctrl T",
																	"Ctrl U",
																	"Ctrl V",
																	"Ctrl W",
																	"Ctrl X",
																	"Ctrl Y",
																	"Ctrl Z",
																	"Ctrl F1",
																	"Ctrl F2",
																	"Ctrl F3",
																	"Ctrl F4",
																	"Ctrl F5",
																	"Ctrl F6",
																	"Ctrl F7",
																	"Ctrl F8",
																	"Ctrl F9",
																	"Ctrl F10",
																	"Ctrl F11",
																	"Ctrl F12",
																	"Ctrl Shift 0",
																	"Ctrl Shift 1",
																	"Ctrl Shift 2",
																	"Ctrl Shift 3",
																	"Ctrl Shift 4",
																	"Ctrl Shift 5",
																	"Ctrl Shift 6",
																	"Ctrl Shift 7",
																	"Ctrl Shift 8",
																	"Ctrl Shift 9",
																	"Ctrl Shift A",
																	"Ctrl Shift B",
																	"Ctrl Shift C",
																	"Ctrl Shift D",
																	"Ctrl Shift E",
																	"Ctrl Shift F",
																	"Ctrl Shift G",
																	"Ctrl Shift H",
																	"Ctrl Shift I",
																	"Ctrl Shift J",
																	"Ctrl Shift K",
																	"Ctrl Shift L",
																	"Ctrl Shift M",
																	"Ctrl Shift N",
																	"Ctrl Shift O",
																	"Ctrl Shift P",
																	"Ctrl Shift Q",
																	"Ctrl Shift R",
																	"Ctrl Shift S",
																	"Ctrl Shift T",
																	"Ctrl Shift U",
																	"Ctrl Shift V",
																	"Ctrl Shift W",
																	"Ctrl Shift X",
																	"Ctrl Shift Y",
																	"Ctrl Shift Z",
																	"Ctrl Shift F1",
																	"Ctrl Shift F2",
																	"Ctrl Shift F3",
																	"Ctrl Shift F4",
																	"Ctrl Shift F5",
																	"Ctrl Shift F6",
																	"Ctrl Shift F7",
																	"Ctrl Shift F8",
																	"Ctrl Shift F9",
																	"Ctrl Shift F10",
																	"Ctrl Shift F11",
																	"Ctrl Shift F12",
																	"Alt Backspace",
																	"Alt 0",
																	"Alt 1",
																	"Alt 2",
																	"Alt 3",
																	"Alt 4",
																	"Alt 5",
																	"Alt 6",
																	"Alt 7",
																	"Alt 8",
																	"Alt 9",
																	"Alt F1",
																	"Alt F2",
																	"Alt F3",
																	"Alt F4",
																	"Alt F5",
																	"Alt F6",
																	"Alt F7",
																	"Alt F8",
																	"Alt F9",
																	"Alt F10",
																	"Alt F11",
																	"Alt F12"});
			this.highAmpUp1ComboBox.Location = new System.Drawing.Point(176, 347);
			this.highAmpUp1ComboBox.Name = "highAmpUp1ComboBox";
			this.highAmpUp1ComboBox.Size = new System.Drawing.Size(96, 21);
			this.highAmpUp1ComboBox.TabIndex = 11;
			// 
			// markerRight5ComboBox
			// 
			this.markerRight5ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.markerRight5ComboBox.Items.AddRange(new object[] {
																	  "None",
																	  "Ins",
																	  "Del",
																	  "F1",
																	  "F2",
																	  "F3",
																	  "F4",
																	  "F5",
																	  "F6",
																	  "F7",
																	  "F8",
																	  "F9",
																	  "F10",
																	  "F11",
																	  "F12",
																	  "Shift Ins",
																	  "Shift Del",
																	  "Shift F1",
																	  "Shift F2",
																	  "Shift F3",
																	  "Shift F4",
																	  "Shift F5",
																	  "Shift F6",
																	  "Shift F7",
																	  "Shift F8",
																	  "Shift F9",
																	  "Shift F10",
																	  "Shift F11",
																	  "Shift F12",
																	  "Ctrl Ins",
																	  "Ctrl Del",
																	  "Ctrl 0",
																	  "Ctrl 1",
																	  "Ctrl 2",
																	  "Ctrl 3",
																	  "Ctrl 4",
																	  "Ctrl 5",
																	  "Ctrl 6",
																	  "Ctrl 7",
																	  "Ctrl 8",
																	  "Ctrl 9",
																	  "Ctrl A",
																	  "Ctrl B",
																	  "Ctrl C",
																	  "Ctrl D",
																	  "Ctrl E",
																	  "Ctrl F",
																	  "Ctrl G",
																	  "Ctrl H",
																	  "Ctrl I",
																	  "Ctrl J",
																	  "Ctrl K",
																	  "Ctrl L",
																	  "Ctrl M",
																	  "Ctrl N",
																	  "Ctrl O",
																	  "Ctrl P",
																	  "Ctrl Q",
																	  "Ctrl R",
																	  "Ctrl S",
																	  "Ctrl T",
																	  "Ctrl U",
																	  "Ctrl V",
																	  "Ctrl W",
																	  "Ctrl X",
																	  "Ctrl Y",
																	  "Ctrl Z",
																	  "Ctrl F1",
																	  "Ctrl F2",
																	  "Ctrl F3",
																	  "Ctrl F4",
																	  "Ctrl F5",
																	  "Ctrl F6",
																	  "Ctrl F7",
																	  "Ctrl F8",
																	  "Ctrl F9",
																	  "Ctrl F10",
																	  "Ctrl F11",
																	  "Ctrl F12",
																	  "Ctrl Shift 0",
																	  "Ctrl Shift 1",
																	  "Ctrl Shift 2",
																	  "Ctrl Shift 3",
																	  "Ctrl Shift 4",
																	  "Ctrl Shift 5",
																	  "Ctrl Shift 6",
																	  "Ctrl Shift 7",
																	  "Ctrl Shift 8",
																	  "Ctrl Shift 9",
																	  "Ctrl Shift A",
																	  "Ctrl Shift B",
																	  "Ctrl Shift C",
																	  "Ctrl Shift D",
																	  "Ctrl Shift E",
																	  "Ctrl Shift F",
																	  "Ctrl Shift G",
																	  "Ctrl Shift H",
																	  "Ctrl Shift I",
																	  "Ctrl Shift J",
																	  "Ctrl Shift K",
																	  "Ctrl Shift L",
																	  "Ctrl Shift M",
																	  "Ctrl Shift N",
																	  "Ctrl Shift O",
																	  "Ctrl Shift P",
																	  "Ctrl Shift Q",
																	  "Ctrl Shift R",
																	  "Ctrl Shift S",
																	  "Ctrl Shift T",
																	  "Ctrl Shift U",
																	  "Ctrl Shift V",
																	  "Ctrl Shift W",
																	  "Ctrl Shift X",
																	  "Ctrl Shift Y",
																	  "Ctrl Shift Z",
																	  "Ctrl Shift F1",
																	  "Ctrl Shift F2",
																	  "Ctrl Shift F3",
																	  "Ctrl Shift F4",
																	  "Ctrl Shift F5",
																	  "Ctrl Shift F6",
																	  "Ctrl Shift F7",
																	  "Ctrl Shift F8",
																	  "Ctrl Shift F9",
																	  "Ctrl Shift F10",
																	  "Ctrl Shift F11",
																	  "Ctrl Shift F12",
																	  "Alt Backspace",
																	  "Alt 0",
																	  "Alt 1",
																	  "Alt 2",
																	  "Alt 3",
																	  "Alt 4",
																	  "Alt 5",
																	  "Alt 6",
																	  "Alt 7",
																	  "Alt 8",
																	  "Alt 9",
																	  "Alt F1",
																	  "Alt F2",
																	  "Alt F3",
																	  "Alt F4",
																	  "Alt F5",
																	  "Alt F6",
																	  "Alt F7",
																	  "Alt F8",
																	  "Alt F9",
																	  "Alt F10",
																	  "Alt F11",
																	  "Alt F12"});
			this.markerRight5ComboBox.Location = new System.Drawing.Point(176, 310);
			this.markerRight5ComboBox.Name = "markerRight5ComboBox";
			this.markerRight5ComboBox.Size = new System.Drawing.Size(96, 21);
			this.markerRight5ComboBox.TabIndex = 10;
			// 
			// markerLeft5ComboBox
			// 
			this.markerLeft5ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.markerLeft5ComboBox.Items.AddRange(new object[] {
																	 "None",
																	 "Ins",
																	 "Del",
																	 "F1",
																	 "F2",
																	 "F3",
																	 "F4",
																	 "F5",
																	 "F6",
																	 "F7",
																	 "F8",
																	 "F9",
																	 "F10",
																	 "F11",
																	 "F12",
																	 "Shift Ins",
																	 "Shift Del",
																	 "Shift F1",
																	 "Shift F2",
																	 "Shift F3",
																	 "Shift F4",
																	 "Shift F5",
																	 "Shift F6",
																	 "Shift F7",
																	 "Shift F8",
																	 "Shift F9",
																	 "Shift F10",
																	 "Shift F11",
																	 "Shift F12",
																	 "Ctrl Ins",
																	 "Ctrl Del",
																	 "Ctrl 0",
																	 "Ctrl 1",
																	 "Ctrl 2",
																	 "Ctrl 3",
																	 "Ctrl 4",
																	 "Ctrl 5",
																	 "Ctrl 6",
																	 "Ctrl 7",
																	 "Ctrl 8",
																	 "Ctrl 9",
																	 "Ctrl A",
																	 "Ctrl B",
																	 "Ctrl C",
																	 "Ctrl D",
																	 "Ctrl E",
																	 "Ctrl F",
																	 "Ctrl G",
																	 "Ctrl H",
																	 "Ctrl I",
																	 "Ctrl J",
																	 "Ctrl K",
																	 "Ctrl L",
																	 "Ctrl M",
																	 "Ctrl N",
																	 "Ctrl O",
																	 "Ctrl P",
																	 "Ctrl Q",
																	 "Ctrl R",
																	 "Ctrl S",
																	 "Ctrl T",
																	 "Ctrl U",
																	 "Ctrl V",
																	 "Ctrl W",
																	 "Ctrl X",
																	 "Ctrl Y",
																	 "Ctrl Z",
																	 "Ctrl F1",
																	 "Ctrl F2",
																	 "Ctrl F3",
																	 "Ctrl F4",
																	 "Ctrl F5",
																	 "Ctrl F6",
																	 "Ctrl F7",
																	 "Ctrl F8",
																	 "Ctrl F9",
																	 "Ctrl F10",
																	 "Ctrl F11",
																	 "Ctrl F12",
																	 "Ctrl Shift 0",
																	 "Ctrl Shift 1",
																	 "Ctrl Shift 2",
																	 "Ctrl Shift 3",
																	 "Ctrl Shift 4",
																	 "Ctrl Shift 5",
																	 "Ctrl Shift 6",
																	 "Ctrl Shift 7",
																	 "Ctrl Shift 8",
																	 "Ctrl Shift 9",
																	 "Ctrl Shift A",
																	 "Ctrl Shift B",
																	 "Ctrl Shift C",
																	 "Ctrl Shift D",
																	 "Ctrl Shift E",
																	 "Ctrl Shift F",
																	 "Ctrl Shift G",
																	 "Ctrl Shift H",
																	 "Ctrl Shift I",
																	 "Ctrl Shift J",
																	 "Ctrl Shift K",
																	 "Ctrl Shift L",
																	 "Ctrl Shift M",
																	 "Ctrl Shift N",
																	 "Ctrl Shift O",
																	 "Ctrl Shift P",
																	 "Ctrl Shift Q",
																	 "Ctrl Shift R",
																	 "Ctrl Shift S",
																	 "Ctrl Shift T",
																	 "Ctrl Shift U",
																	 "Ctrl Shift V",
																	 "Ctrl Shift W",
																	 "Ctrl Shift X",
																	 "Ctrl Shift Y",
																	 "Ctrl Shift Z",
																	 "Ctrl Shift F1",
																	 "Ctrl Shift F2",
																	 "Ctrl Shift F3",
																	 "Ctrl Shift F4",
																	 "Ctrl Shift F5",
																	 "Ctrl Shift F6",
																	 "Ctrl Shift F7",
																	 "Ctrl Shift F8",
																	 "Ctrl Shift F9",
																	 "Ctrl Shift F10",
																	 "Ctrl Shift F11",
																	 "Ctrl Shift F12",
																	 "Alt Backspace",
																	 "Alt 0",
																	 "Alt 1",
																	 "Alt 2",
																	 "Alt 3",
																	 "Alt 4",
																	 "Alt 5",
																	 "Alt 6",
																	 "Alt 7",
																	 "Alt 8",
																	 "Alt 9",
																	 "Alt F1",
																	 "Alt F2",
																	 "Alt F3",
																	 "Alt F4",
																	 "Alt F5",
																	 "Alt F6",
																	 "Alt F7",
																	 "Alt F8",
																	 "Alt F9",
																	 "Alt F10",
																	 "Alt F11",
																	 "Alt F12"});
			this.markerLeft5ComboBox.Location = new System.Drawing.Point(176, 273);
			this.markerLeft5ComboBox.Name = "markerLeft5ComboBox";
			this.markerLeft5ComboBox.Size = new System.Drawing.Size(96, 21);
			this.markerLeft5ComboBox.TabIndex = 9;
			// 
			// markerRight1ComboBox
			// 
			this.markerRight1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.markerRight1ComboBox.Items.AddRange(new object[] {
																	  "None",
																	  "Ins",
																	  "Del",
																	  "F1",
																	  "F2",
																	  "F3",
																	  "F4",
																	  "F5",
																	  "F6",
																	  "F7",
																	  "F8",
																	  "F9",
																	  "F10",
																	  "F11",
																	  "F12",
																	  "Shift Ins",
																	  "Shift Del",
																	  "Shift F1",
																	  "Shift F2",
																	  "Shift F3",
																	  "Shift F4",
																	  "Shift F5",
																	  "Shift F6",
																	  "Shift F7",
																	  "Shift F8",
																	  "Shift F9",
																	  "Shift F10",
																	  "Shift F11",
																	  "Shift F12",
																	  "Ctrl Ins",
																	  "Ctrl Del",
																	  "Ctrl 0",
																	  "Ctrl 1",
																	  "Ctrl 2",
																	  "Ctrl 3",
																	  "Ctrl 4",
																	  "Ctrl 5",
																	  "Ctrl 6",
																	  "Ctrl 7",
																	  "Ctrl 8",
																	  "Ctrl 9",
																	  "Ctrl A",
																	  "Ctrl B",
																	  "Ctrl C",
																	  "Ctrl D",
																	  "Ctrl E",
																	  "Ctrl F",
																	  "Ctrl G",
																	  "Ctrl H",
																	  "Ctrl I",
																	  "Ctrl J",
																	  "Ctrl K",
																	  "Ctrl L",
																	  "Ctrl M",
																	  "Ctrl N",
																	  "Ctrl O",
																	  "Ctrl P",
																	  "Ctrl Q",
																	  "Ctrl R",
																	  "Ctrl S",
																	  "Ctrl T",
																	  "Ctrl U",
																	  "Ctrl V",
																	  "Ctrl W",
																	  "Ctrl X",
																	  "Ctrl Y",
																	  "Ctrl Z",
																	  "Ctrl F1",
																	  "Ctrl F2",
																	  "Ctrl F3",
																	  "Ctrl F4",
																	  "Ctrl F5",
																	  "Ctrl F6",
																	  "Ctrl F7",
																	  "Ctrl F8",
																	  "Ctrl F9",
																	  "Ctrl F10",
																	  "Ctrl F11",
																	  "Ctrl F12",
																	  "Ctrl Shift 0",
																	  "Ctrl Shift 1",
																	  "Ctrl Shift 2",
																	  "Ctrl Shift 3",
																	  "Ctrl Shift 4",
																	  "Ctrl Shift 5",
																	  "Ctrl Shift 6",
																	  "Ctrl Shift 7",
																	  "Ctrl Shift 8",
																	  "Ctrl Shift 9",
																	  "Ctrl Shift A",
																	  "Ctrl Shift B",
																	  "Ctrl Shift C",
																	  "Ctrl Shift D",
																	  "Ctrl Shift E",
																	  "Ctrl Shift F",
																	  "Ctrl Shift G",
																	  "Ctrl Shift H",
																	  "Ctrl Shift I",
																	  "Ctrl Shift J",
																	  "Ctrl Shift K",
																	  "Ctrl Shift L",
																	  "Ctrl Shift M",
																	  "Ctrl Shift N",
																	  "Ctrl Shift O",
																	  "Ctrl Shift P",
																	  "Ctrl Shift Q",
																	  "Ctrl Shift R",
																	  "Ctrl Shift S",
																	  "Ctrl Shift T",
																	  "Ctrl Shift U",
																	  "Ctrl Shift V",
																	  "Ctrl Shift W",
																	  "Ctrl Shift X",
																	  "Ctrl Shift Y",
																	  "Ctrl Shift Z",
																	  "Ctrl Shift F1",
																	  "Ctrl Shift F2",
																	  "Ctrl Shift F3",
																	  "Ctrl Shift F4",
																	  "Ctrl Shift F5",
																	  "Ctrl Shift F6",
																	  "Ctrl Shift F7",
																	  "Ctrl Shift F8",
																	  "Ctrl Shift F9",
																	  "Ctrl Shift F10",
																	  "Ctrl Shift F11",
																	  "Ctrl Shift F12",
																	  "Alt Backspace",
																	  "Alt 0",
																	  "Alt 1",
																	  "Alt 2",
																	  "Alt 3",
																	  "Alt 4",
																	  "Alt 5",
																	  "Alt 6",
																	  "Alt 7",
																	  "Alt 8",
																	  "Alt 9",
																	  "Alt F1",
																	  "Alt F2",
																	  "Alt F3",
																	  "Alt F4",
																	  "Alt F5",
																	  "Alt F6",
																	  "Alt F7",
																	  "Alt F8",
																	  "Alt F9",
																	  "Alt F10",
																	  "Alt F11",
																	  "Alt F12"});
			this.markerRight1ComboBox.Location = new System.Drawing.Point(176, 236);
			this.markerRight1ComboBox.Name = "markerRight1ComboBox";
			this.markerRight1ComboBox.Size = new System.Drawing.Size(96, 21);
			this.markerRight1ComboBox.TabIndex = 8;
			// 
			// markerLeft1ComboBox
			// 
			this.markerLeft1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.markerLeft1ComboBox.Items.AddRange(new object[] {
																	 "None",
																	 "Ins",
																	 "Del",
																	 "F1",
																	 "F2",
																	 "F3",
																	 "F4",
																	 "F5",
																	 "F6",
																	 "F7",
																	 "F8",
																	 "F9",
																	 "F10",
																	 "F11",
																	 "F12",
																	 "Shift Ins",
																	 "Shift Del",
																	 "Shift F1",
																	 "Shift F2",
																	 "Shift F3",
																	 "Shift F4",
																	 "Shift F5",
																	 "Shift F6",
																	 "Shift F7",
																	 "Shift F8",
																	 "Shift F9",
																	 "Shift F10",
																	 "Shift F11",
																	 "Shift F12",
																	 "Ctrl Ins",
																	 "Ctrl Del",
																	 "Ctrl 0",
																	 "Ctrl 1",
																	 "Ctrl 2",
																	 "Ctrl 3",
																	 "Ctrl 4",
																	 "Ctrl 5",
																	 "Ctrl 6",
																	 "Ctrl 7",
																	 "Ctrl 8",
																	 "Ctrl 9",
																	 "Ctrl A",
																	 "Ctrl B",
																	 "Ctrl C",
																	 "Ctrl D",
																	 "Ctrl E",
																	 "Ctrl F",
																	 "Ctrl G",
																	 "Ctrl H",
																	 "Ctrl I",
																	 "Ctrl J",
																	 "Ctrl K",
																	 "Ctrl L",
																	 "Ctrl M",
																	 "Ctrl N",
																	 "Ctrl O",
																	 "Ctrl P",
																	 "Ctrl Q",
																	 "Ctrl R",
																	 "Ctrl S",
																	 "Ctrl T",
																	 "Ctrl U",
																	 "Ctrl V",
																	 "Ctrl W",
																	 "Ctrl X",
																	 "Ctrl Y",
																	 "Ctrl Z",
																	 "Ctrl F1",
																	 "Ctrl F2",
																	 "Ctrl F3",
																	 "Ctrl F4",
																	 "Ctrl F5",
																	 "Ctrl F6",
																	 "Ctrl F7",
																	 "Ctrl F8",
																	 "Ctrl F9",
																	 "Ctrl F10",
																	 "Ctrl F11",
																	 "Ctrl F12",
																	 "Ctrl Shift 0",
																	 "Ctrl Shift 1",
																	 "Ctrl Shift 2",
																	 "Ctrl Shift 3",
																	 "Ctrl Shift 4",
																	 "Ctrl Shift 5",
																	 "Ctrl Shift 6",
																	 "Ctrl Shift 7",
																	 "Ctrl Shift 8",
																	 "Ctrl Shift 9",
																	 "Ctrl Shift A",
																	 "Ctrl Shift B",
																	 "Ctrl Shift C",
																	 "Ctrl Shift D",
																	 "Ctrl Shift E",
																	 "Ctrl Shift F",
																	 "Ctrl Shift G",
																	 "Ctrl Shift H",
																	 "Ctrl Shift I",
																	 "Ctrl Shift J",
																	 "Ctrl Shift K",
																	 "Ctrl Shift L",
																	 "Ctrl Shift M",
																	 "Ctrl Shift N",
																	 "Ctrl Shift O",
																	 "Ctrl Shift P",
																	 "Ctrl Shift Q",
																	 "Ctrl Shift R",
																	 "Ctrl Shift S",
																	 "Ctrl Shift T",
																	 "Ctrl Shift U",
																	 "Ctrl Shift V",
																	 "Ctrl Shift W",
																	 "Ctrl Shift X",
																	 "Ctrl Shift Y",
																	 "Ctrl Shift Z",
																	 "Ctrl Shift F1",
																	 "Ctrl Shift F2",
																	 "Ctrl Shift F3",
																	 "Ctrl Shift F4",
																	 "Ctrl Shift F5",
																	 "Ctrl Shift F6",
																	 "Ctrl Shift F7",
																	 "Ctrl Shift F8",
																	 "Ctrl Shift F9",
																	 "Ctrl Shift F10",
																	 "Ctrl Shift F11",
																	 "Ctrl Shift F12",
																	 "Alt Backspace",
																	 "Alt 0",
																	 "Alt 1",
																	 "Alt 2",
																	 "Alt 3",
																	 "Alt 4",
																	 "Alt 5",
																	 "Alt 6",
																	 "Alt 7",
																	 "Alt 8",
																	 "Alt 9",
																	 "Alt F1",
																	 "Alt F2",
																	 "Alt F3",
																	 "Alt F4",
																	 "Alt F5",
																	 "Alt F6",
																	 "Alt F7",
																	 "Alt F8",
																	 "Alt F9",
																	 "Alt F10",
																	 "Alt F11",
																	 "Alt F12"});
			this.markerLeft1ComboBox.Location = new System.Drawing.Point(176, 199);
			this.markerLeft1ComboBox.Name = "markerLeft1ComboBox";
			this.markerLeft1ComboBox.Size = new System.Drawing.Size(96, 21);
			this.markerLeft1ComboBox.TabIndex = 7;
			// 
			// continueRecordingComboBox
			// 
			this.continueRecordingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.continueRecordingComboBox.Items.AddRange(new object[] {
																		   "None",
																		   "Ins",
																		   "Del",
																		   "F1",
																		   "F2",
																		   "F3",
																		   "F4",
																		   "F5",
																		   "F6",
																		   "F7",
																		   "F8",
																		   "F9",
																		   "F10",
																		   "F11",
																		   "F12",
																		   "Shift Ins",
																		   "Shift Del",
																		   "Shift F1",
																		   "Shift F2",
																		   "Shift F3",
																		   "Shift F4",
																		   "Shift F5",
																		   "Shift F6",
																		   "Shift F7",
																		   "Shift F8",
																		   "Shift F9",
																		   "Shift F10",
																		   "Shift F11",
																		   "Shift F12",
																		   "Ctrl Ins",
																		   "Ctrl Del",
																		   "Ctrl 0",
																		   "Ctrl 1",
																		   "Ctrl 2",
																		   "Ctrl 3",
																		   "Ctrl 4",
																		   "Ctrl 5",
																		   "Ctrl 6",
																		   "Ctrl 7",
																		   "Ctrl 8",
																		   "Ctrl 9",
																		   "Ctrl A",
																		   "Ctrl B",
																		   "Ctrl C",
																		   "Ctrl D",
																		   "Ctrl E",
																		   "Ctrl F",
																		   "Ctrl G",
																		   "Ctrl H",
																		   "Ctrl I",
																		   "Ctrl J",
																		   "Ctrl K",
																		   "Ctrl L",
																		   "Ctrl M",
																		   "Ctrl N",
																		   "Ctrl O",
																		   "Ctrl P",
																		   "Ctrl Q",
																		   "Ctrl R",
																		   "Ctrl S",
																		   "Ctrl T",
																		   "Ctrl U",
																		   "Ctrl V",
																		   "Ctrl W",
																		   "Ctrl X",
																		   "Ctrl Y",
																		   "Ctrl Z",
																		   "Ctrl F1",
																		   "Ctrl F2",
																		   "Ctrl F3",
																		   "Ctrl F4",
																		   "Ctrl F5",
																		   "Ctrl F6",
																		   "Ctrl F7",
																		   "Ctrl F8",
																		   "Ctrl F9",
																		   "Ctrl F10",
																		   "Ctrl F11",
																		   "Ctrl F12",
																		   "Ctrl Shift 0",
																		   "Ctrl Shift 1",
																		   "Ctrl Shift 2",
																		   "Ctrl Shift 3",
																		   "Ctrl Shift 4",
																		   "Ctrl Shift 5",
																		   "Ctrl Shift 6",
																		   "Ctrl Shift 7",
																		   "Ctrl Shift 8",
																		   "Ctrl Shift 9",
																		   "Ctrl Shift A",
																		   "Ctrl Shift B",
																		   "Ctrl Shift C",
																		   "Ctrl Shift D",
																		   "Ctrl Shift E",
																		   "Ctrl Shift F",
																		   "Ctrl Shift G",
																		   "Ctrl Shift H",
																		   "Ctrl Shift I",
																		   "Ctrl Shift J",
																		   "Ctrl Shift K",
																		   "Ctrl Shift L",
																		   "Ctrl Shift M",
																		   "Ctrl Shift N",
																		   "Ctrl Shift O",
																		   "Ctrl Shift P",
																		   "Ctrl Shift Q",
																		   "Ctrl Shift R",
																		   "Ctrl Shift S",
																		   "Ctrl Shift T",
																		   "Ctrl Shift U",
																		   "Ctrl Shift V",
																		   "Ctrl Shift W",
																		   "Ctrl Shift X",
																		   "Ctrl Shift Y",
																		   "Ctrl Shift Z",
																		   "Ctrl Shift F1",
																		   "Ctrl Shift F2",
																		   "Ctrl Shift F3",
																		   "Ctrl Shift F4",
																		   "Ctrl Shift F5",
																		   "Ctrl Shift F6",
																		   "Ctrl Shift F7",
																		   "Ctrl Shift F8",
																		   "Ctrl Shift F9",
																		   "Ctrl Shift F10",
																		   "Ctrl Shift F11",
																		   "Ctrl Shift F12",
																		   "Alt Backspace",
																		   "Alt 0",
																		   "Alt 1",
																		   "Alt 2",
																		   "Alt 3",
																		   "Alt 4",
																		   "Alt 5",
																		   "Alt 6",
																		   "Alt 7",
																		   "Alt 8",
																		   "Alt 9",
																		   "Alt F1",
																		   "Alt F2",
																		   "Alt F3",
																		   "Alt F4",
																		   "Alt F5",
																		   "Alt F6",
																		   "Alt F7",
																		   "Alt F8",
																		   "Alt F9",
																		   "Alt F10",
																		   "Alt F11",
																		   "Alt F12"});
			this.continueRecordingComboBox.Location = new System.Drawing.Point(464, 14);
			this.continueRecordingComboBox.Name = "continueRecordingComboBox";
			this.continueRecordingComboBox.Size = new System.Drawing.Size(96, 21);
			this.continueRecordingComboBox.TabIndex = 18;
			// 
			// clearComboBox
			// 
			this.clearComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.clearComboBox.Items.AddRange(new object[] {
															   "None",
															   "Ins",
															   "Del",
															   "F1",
															   "F2",
															   "F3",
															   "F4",
															   "F5",
															   "F6",
															   "F7",
															   "F8",
															   "F9",
															   "F10",
															   "F11",
															   "F12",
															   "Shift Ins",
															   "Shift Del",
															   "Shift F1",
															   "Shift F2",
															   "Shift F3",
															   "Shift F4",
															   "Shift F5",
															   "Shift F6",
															   "Shift F7",
															   "Shift F8",
															   "Shift F9",
															   "Shift F10",
															   "Shift F11",
															   "Shift F12",
															   "Ctrl Ins",
															   "Ctrl Del",
															   "Ctrl 0",
															   "Ctrl 1",
															   "Ctrl 2",
															   "Ctrl 3",
															   "Ctrl 4",
															   "Ctrl 5",
															   "Ctrl 6",
															   "Ctrl 7",
															   "Ctrl 8",
															   "Ctrl 9",
															   "Ctrl A",
															   "Ctrl B",
															   "Ctrl C",
															   "Ctrl D",
															   "Ctrl E",
															   "Ctrl F",
															   "Ctrl G",
															   "Ctrl H",
															   "Ctrl I",
															   "Ctrl J",
															   "Ctrl K",
															   "Ctrl L",
															   "Ctrl M",
															   "Ctrl N",
															   "Ctrl O",
															   "Ctrl P",
															   "Ctrl Q",
															   "Ctrl R",
															   "Ctrl S",
															   "Ctrl T",
															   "Ctrl U",
															   "Ctrl V",
															   "Ctrl W",
															   "Ctrl X",
															   "Ctrl Y",
															   "Ctrl Z",
															   "Ctrl F1",
															   "Ctrl F2",
															   "Ctrl F3",
															   "Ctrl F4",
															   "Ctrl F5",
															   "Ctrl F6",
															   "Ctrl F7",
															   "Ctrl F8",
															   "Ctrl F9",
															   "Ctrl F10",
															   "Ctrl F11",
															   "Ctrl F12",
															   "Ctrl Shift 0",
															   "Ctrl Shift 1",
															   "Ctrl Shift 2",
															   "Ctrl Shift 3",
															   "Ctrl Shift 4",
															   "Ctrl Shift 5",
															   "Ctrl Shift 6",
															   "Ctrl Shift 7",
															   "Ctrl Shift 8",
															   "Ctrl Shift 9",
															   "Ctrl Shift A",
															   "Ctrl Shift B",
															   "Ctrl Shift C",
															   "Ctrl Shift D",
															   "Ctrl Shift E",
															   "Ctrl Shift F",
															   "Ctrl Shift G",
															   "Ctrl Shift H",
															   "Ctrl Shift I",
															   "Ctrl Shift J",
															   "Ctrl Shift K",
															   "Ctrl Shift L",
															   "Ctrl Shift M",
															   "Ctrl Shift N",
															   "Ctrl Shift O",
															   "Ctrl Shift P",
															   "Ctrl Shift Q",
															   "Ctrl Shift R",
															   "Ctrl Shift S",
															   "Ctrl Shift T",
															   "Ctrl Shift U",
															   "Ctrl Shift V",
															   "Ctrl Shift W",
															   "Ctrl Shift X",
															   "Ctrl Shift Y",
															   "Ctrl Shift Z",
															   "Ctrl Shift F1",
															   "Ctrl Shift F2",
															   "Ctrl Shift F3",
															   "Ctrl Shift F4",
															   "Ctrl Shift F5",
															   "Ctrl Shift F6",
															   "Ctrl Shift F7",
															   "Ctrl Shift F8",
															   "Ctrl Shift F9",
															   "Ctrl Shift F10",
															   "Ctrl Shift F11",
															   "Ctrl Shift F12",
															   "Alt Backspace",
															   "Alt 0",
															   "Alt 1",
															   "Alt 2",
															   "Alt 3",
															   "Alt 4",
															   "Alt 5",
															   "Alt 6",
															   "Alt 7",
															   "Alt 8",
															   "Alt 9",
															   "Alt F1",
															   "Alt F2",
															   "Alt F3",
															   "Alt F4",
															   "Alt F5",
															   "Alt F6",
															   "Alt F7",
															   "Alt F8",
															   "Alt F9",
															   "Alt F10",
															   "Alt F11",
															   "Alt F12"});
			this.clearComboBox.Location = new System.Drawing.Point(464, 236);
			this.clearComboBox.Name = "clearComboBox";
			this.clearComboBox.Size = new System.Drawing.Size(96, 21);
			this.clearComboBox.TabIndex = 17;
			// 
			// stopComboBox
			// 
			this.stopComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.stopComboBox.Items.AddRange(new object[] {
															  "None",
															  "Ins",
															  "Del",
															  "F1",
															  "F2",
															  "F3",
															  "F4",
															  "F5",
															  "F6",
															  "F7",
															  "F8",
															  "F9",
															  "F10",
															  "F11",
															  "F12",
															  "Shift Ins",
															  "Shift Del",
															  "Shift F1",
															  "Shift F2",
															  "Shift F3",
															  "Shift F4",
															  "Shift F5",
															  "Shift F6",
															  "Shift F7",
															  "Shift F8",
															  "Shift F9",
															  "Shift F10",
															  "Shift F11",
															  "Shift F12",
															  "Ctrl Ins",
															  "Ctrl Del",
															  "Ctrl 0",
															  "Ctrl 1",
															  "Ctrl 2",
															  "Ctrl 3",
															  "Ctrl 4",
															  "Ctrl 5",
															  "Ctrl 6",
															  "Ctrl 7",
															  "Ctrl 8",
															  "Ctrl 9",
															  "Ctrl A",
															  "Ctrl B",
															  "Ctrl C",
															  "Ctrl D",
															  "Ctrl E",
															  "Ctrl F",
															  "Ctrl G",
															  "Ctrl H",
															  "Ctrl I",
															  "Ctrl J",
															  "Ctrl K",
															  "Ctrl L",
															  "Ctrl M",
															  "Ctrl N",
															  "Ctrl O",
															  "Ctrl P",
															  "Ctrl Q",
															  "Ctrl R",
															  "Ctrl S",
															  "Ctrl T",
															  "Ctrl U",
															  "Ctrl V",
															  "Ctrl W",
															  "Ctrl X",
															  "Ctrl Y",
															  "Ctrl Z",
															  "Ctrl F1",
															  "Ctrl F2",
															  "Ctrl F3",
															  "Ctrl F4",
															  "Ctrl F5",
															  "Ctrl F6",
															  "Ctrl F7",
															  "Ctrl F8",
															  "Ctrl F9",
															  "Ctrl F10",
															  "Ctrl F11",
															  "Ctrl F12",
															  "Ctrl Shift 0",
															  "Ctrl Shift 1",
															  "Ctrl Shift 2",
															  "Ctrl Shift 3",
															  "Ctrl Shift 4",
															  "Ctrl Shift 5",
															  "Ctrl Shift 6",
															  "Ctrl Shift 7",
															  "Ctrl Shift 8",
															  "Ctrl Shift 9",
															  "Ctrl Shift A",
															  "Ctrl Shift B",
															  "Ctrl Shift C",
															  "Ctrl Shift D",
															  "Ctrl Shift E",
															  "Ctrl Shift F",
															  "Ctrl Shift G",
															  "Ctrl Shift H",
															  "Ctrl Shift I",
															  "Ctrl Shift J",
															  "Ctrl Shift K",
															  "Ctrl Shift L",
															  "Ctrl Shift M",
															  "Ctrl Shift N",
															  "Ctrl Shift O",
															  "Ctrl Shift P",
															  "Ctrl Shift Q",
															  "Ctrl Shift R",
															  "Ctrl Shift S",
															  "Ctrl Shift T",
															  "Ctrl Shift U",
															  "Ctrl Shift V",
															  "Ctrl Shift W",
															  "Ctrl Shift X",
															  "Ctrl Shift Y",
															  "Ctrl Shift Z",
															  "Ctrl Shift F1",
															  "Ctrl Shift F2",
															  "Ctrl Shift F3",
															  "Ctrl Shift F4",
															  "Ctrl Shift F5",
															  "Ctrl Shift F6",
															  "Ctrl Shift F7",
															  "Ctrl Shift F8",
															  "Ctrl Shift F9",
															  "Ctrl Shift F10",
															  "Ctrl Shift F11",
															  "Ctrl Shift F12",
															  "Alt Backspace",
															  "Alt 0",
															  "Alt 1",
															  "Alt 2",
															  "Alt 3",
															  "Alt 4",
															  "Alt 5",
															  "Alt 6",
															  "Alt 7",
															  "Alt 8",
															  "Alt 9",
															  "Alt F1",
															  "Alt F2",
															  "Alt F3",
															  "Alt F4",
															  "Alt F5",
															  "Alt F6",
															  "Alt F7",
															  "Alt F8",
															  "Alt F9",
															  "Alt F10",
															  "Alt F11",
															  "Alt F12"});
			this.stopComboBox.Location = new System.Drawing.Point(464, 162);
			this.stopComboBox.Name = "stopComboBox";
			this.stopComboBox.Size = new System.Drawing.Size(96, 21);
			this.stopComboBox.TabIndex = 15;
			// 
			// runComboBox
			// 
			this.runComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.runComboBox.Items.AddRange(new object[] {
															 "None",
															 "Ins",
															 "Del",
															 "F1",
															 "F2",
															 "F3",
															 "F4",
															 "F5",
															 "F6",
															 "F7",
															 "F8",
															 "F9",
															 "F10",
															 "F11",
															 "F12",
															 "Shift Ins",
															 "Shift Del",
															 "Shift F1",
															 "Shift F2",
															 "Shift F3",
															 "Shift F4",
															 "Shift F5",
															 "Shift F6",
															 "Shift F7",
															 "Shift F8",
															 "Shift F9",
															 "Shift F10",
															 "Shift F11",
															 "Shift F12",
															 "Ctrl Ins",
															 "Ctrl Del",
															 "Ctrl 0",
															 "Ctrl 1",
															 "Ctrl 2",
															 "Ctrl 3",
															 "Ctrl 4",
															 "Ctrl 5",
															 "Ctrl 6",
															 "Ctrl 7",
															 "Ctrl 8",
															 "Ctrl 9",
															 "Ctrl A",
															 "Ctrl B",
															 "Ctrl C",
															 "Ctrl D",
															 "Ctrl E",
															 "Ctrl F",
															 "Ctrl G",
															 "Ctrl H",
															 "Ctrl I",
															 "Ctrl J",
															 "Ctrl K",
															 "Ctrl L",
															 "Ctrl M",
															 "Ctrl N",
															 "Ctrl O",
															 "Ctrl P",
															 "Ctrl Q",
															 "Ctrl R",
															 "Ctrl S",
															 "Ctrl T",
															 "Ctrl U",
															 "Ctrl V",
															 "Ctrl W",
															 "Ctrl X",
															 "Ctrl Y",
															 "Ctrl Z",
															 "Ctrl F1",
															 "Ctrl F2",
															 "Ctrl F3",
															 "Ctrl F4",
															 "Ctrl F5",
															 "Ctrl F6",
															 "Ctrl F7",
															 "Ctrl F8",
															 "Ctrl F9",
															 "Ctrl F10",
															 "Ctrl F11",
															 "Ctrl F12",
															 "Ctrl Shift 0",
															 "Ctrl Shift 1",
															 "Ctrl Shift 2",
															 "Ctrl Shift 3",
															 "Ctrl Shift 4",
															 "Ctrl Shift 5",
															 "Ctrl Shift 6",
															 "Ctrl Shift 7",
															 "Ctrl Shift 8",
															 "Ctrl Shift 9",
															 "Ctrl Shift A",
															 "Ctrl Shift B",
															 "Ctrl Shift C",
															 "Ctrl Shift D",
															 "Ctrl Shift E",
															 "Ctrl Shift F",
															 "Ctrl Shift G",
															 "Ctrl Shift H",
															 "Ctrl Shift I",
															 "Ctrl Shift J",
															 "Ctrl Shift K",
															 "Ctrl Shift L",
															 "Ctrl Shift M",
															 "Ctrl Shift N",
															 "Ctrl Shift O",
															 "Ctrl Shift P",
															 "Ctrl Shift Q",
															 "Ctrl Shift R",
															 "Ctrl Shift S",
															 "Ctrl Shift T",
															 "Ctrl Shift U",
															 "Ctrl Shift V",
															 "Ctrl Shift W",
															 "Ctrl Shift X",
															 "Ctrl Shift Y",
															 "Ctrl Shift Z",
															 "Ctrl Shift F1",
															 "Ctrl Shift F2",
															 "Ctrl Shift F3",
															 "Ctrl Shift F4",
															 "Ctrl Shift F5",
															 "Ctrl Shift F6",
															 "Ctrl Shift F7",
															 "Ctrl Shift F8",
															 "Ctrl Shift F9",
															 "Ctrl Shift F10",
															 "Ctrl Shift F11",
															 "Ctrl Shift F12",
															 "Alt Backspace",
															 "Alt 0",
															 "Alt 1",
															 "Alt 2",
															 "Alt 3",
															 "Alt 4",
															 "Alt 5",
															 "Alt 6",
															 "Alt 7",
															 "Alt 8",
															 "Alt 9",
															 "Alt F1",
															 "Alt F2",
															 "Alt F3",
															 "Alt F4",
															 "Alt F5",
															 "Alt F6",
															 "Alt F7",
															 "Alt F8",
															 "Alt F9",
															 "Alt F10",
															 "Alt F11",
															 "Alt F12"});
			this.runComboBox.Location = new System.Drawing.Point(464, 125);
			this.runComboBox.Name = "runComboBox";
			this.runComboBox.Size = new System.Drawing.Size(96, 21);
			this.runComboBox.TabIndex = 14;
			// 
			// highAmpVisibleComboBox
			// 
			this.highAmpVisibleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.highAmpVisibleComboBox.Items.AddRange(new object[] {
																		"None",
																		"Ins",
																		"Del",
																		"F1",
																		"F2",
																		"F3",
																		"F4",
																		"F5",
																		"F6",
																		"F7",
																		"F8",
																		"F9",
																		"F10",
																		"F11",
																		"F12",
																		"Shift Ins",
																		"Shift Del",
																		"Shift F1",
																		"Shift F2",
																		"Shift F3",
																		"Shift F4",
																		"Shift F5",
																		"Shift F6",
																		"Shift F7",
																		"Shift F8",
																		"Shift F9",
																		"Shift F10",
																		"Shift F11",
																		"Shift F12",
																		"Ctrl Ins",
																		"Ctrl Del",
																		"Ctrl 0",
																		"Ctrl 1",
																		"Ctrl 2",
																		"Ctrl 3",
																		"Ctrl 4",
																		"Ctrl 5",
																		"Ctrl 6",
																		"Ctrl 7",
																		"Ctrl 8",
																		"Ctrl 9",
																		"Ctrl A",
																		"Ctrl B",
																		"Ctrl C",
																		"Ctrl D",
																		"Ctrl E",
																		"Ctrl F",
																		"Ctrl G",
																		"Ctrl H",
																		"Ctrl I",
																		"Ctrl J",
																		"Ctrl K",
																		"Ctrl L",
																		"Ctrl M",
																		"Ctrl N",
																		"Ctrl O",
																		"Ctrl P",
																		"Ctrl Q",
																		"Ctrl R",
																		"Ctrl S",
																		"Ctrl T",
																		"Ctrl U",
																		"Ctrl V",
																		"Ctrl W",
																		"Ctrl X",
																		"Ctrl Y",
																		"Ctrl Z",
																		"Ctrl F1",
																		"Ctrl F2",
																		"Ctrl F3",
																		"Ctrl F4",
																		"Ctrl F5",
																		"Ctrl F6",
																		"Ctrl F7",
																		"Ctrl F8",
																		"Ctrl F9",
																		"Ctrl F10",
																		"Ctrl F11",
																		"Ctrl F12",
																		"Ctrl Shift 0",
																		"Ctrl Shift 1",
																		"Ctrl Shift 2",
																		"Ctrl Shift 3",
																		"Ctrl Shift 4",
																		"Ctrl Shift 5",
																		"Ctrl Shift 6",
																		"Ctrl Shift 7",
																		"Ctrl Shift 8",
																		"Ctrl Shift 9",
																		"Ctrl Shift A",
																		"Ctrl Shift B",
																		"Ctrl Shift C",
																		"Ctrl Shift D",
																		"Ctrl Shift E",
																		"Ctrl Shift F",
																		"Ctrl Shift G",
																		"Ctrl Shift H",
																		"Ctrl Shift I",
																		"Ctrl Shift J",
																		"Ctrl Shift K",
																		"Ctrl Shift L",
																		"Ctrl Shift M",
																		"Ctrl Shift N",
																		"Ctrl Shift O",
																		"Ctrl Shift P",
																		"Ctrl Shift Q",
																		"Ctrl Shift R",
																		"Ctrl Shift S",
																		"Ctrl Shift T",
																		"Ctrl Shift U",
																		"Ctrl Shift V",
																		"Ctrl Shift W",
																		"Ctrl Shift X",
																		"Ctrl Shift Y",
																		"Ctrl Shift Z",
																		"Ctrl Shift F1",
																		"Ctrl Shift F2",
																		"Ctrl Shift F3",
																		"Ctrl Shift F4",
																		"Ctrl Shift F5",
																		"Ctrl Shift F6",
																		"Ctrl Shift F7",
																		"Ctrl Shift F8",
																		"Ctrl Shift F9",
																		"Ctrl Shift F10",
																		"Ctrl Shift F11",
																		"Ctrl Shift F12",
																		"Alt Backspace",
																		"Alt 0",
																		"Alt 1",
																		"Alt 2",
																		"Alt 3",
																		"Alt 4",
																		"Alt 5",
																		"Alt 6",
																		"Alt 7",
																		"Alt 8",
																		"Alt 9",
																		"Alt F1",
																		"Alt F2",
																		"Alt F3",
																		"Alt F4",
																		"Alt F5",
																		"Alt F6",
																		"Alt F7",
																		"Alt F8",
																		"Alt F9",
																		"Alt F10",
																		"Alt F11",
																		"Alt F12"});
			this.highAmpVisibleComboBox.Location = new System.Drawing.Point(176, 162);
			this.highAmpVisibleComboBox.Name = "highAmpVisibleComboBox";
			this.highAmpVisibleComboBox.Size = new System.Drawing.Size(96, 21);
			this.highAmpVisibleComboBox.TabIndex = 6;
			// 
			// markerVisibleComboBox
			// 
			this.markerVisibleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.markerVisibleComboBox.Items.AddRange(new object[] {
																	   "None",
																	   "Ins",
																	   "Del",
																	   "F1",
																	   "F2",
																	   "F3",
																	   "F4",
																	   "F5",
																	   "F6",
																	   "F7",
																	   "F8",
																	   "F9",
																	   "F10",
																	   "F11",
																	   "F12",
																	   "Shift Ins",
																	   "Shift Del",
																	   "Shift F1",
																	   "Shift F2",
																	   "Shift F3",
																	   "Shift F4",
																	   "Shift F5",
																	   "Shift F6",
																	   "Shift F7",
																	   "Shift F8",
																	   "Shift F9",
																	   "Shift F10",
																	   "Shift F11",
																	   "Shift F12",
																	   "Ctrl Ins",
																	   "Ctrl Del",
																	   "Ctrl 0",
																	   "Ctrl 1",
																	   "Ctrl 2",
																	   "Ctrl 3",
																	   "Ctrl 4",
																	   "Ctrl 5",
																	   "Ctrl 6",
																	   "Ctrl 7",
																	   "Ctrl 8",
																	   "Ctrl 9",
																	   "Ctrl A",
																	   "Ctrl B",
																	   "Ctrl C",
																	   "Ctrl D",
																	   "Ctrl E",
																	   "Ctrl F",
																	   "Ctrl G",
																	   "Ctrl H",
																	   "Ctrl I",
																	   "Ctrl J",
																	   "Ctrl K",
																	   "Ctrl L",
																	   "Ctrl M",
																	   "Ctrl N",
																	   "Ctrl O",
																	   "Ctrl P",
																	   "Ctrl Q",
																	   "Ctrl R",
																	   "Ctrl S",
																	   "Ctrl T",
																	   "Ctrl U",
																	   "Ctrl V",
																	   "Ctrl W",
																	   "Ctrl X",
																	   "Ctrl Y",
																	   "Ctrl Z",
																	   "Ctrl F1",
																	   "Ctrl F2",
																	   "Ctrl F3",
																	   "Ctrl F4",
																	   "Ctrl F5",
																	   "Ctrl F6",
																	   "Ctrl F7",
																	   "Ctrl F8",
																	   "Ctrl F9",
																	   "Ctrl F10",
																	   "Ctrl F11",
																	   "Ctrl F12",
																	   "Ctrl Shift 0",
																	   "Ctrl Shift 1",
																	   "Ctrl Shift 2",
																	   "Ctrl Shift 3",
																	   "Ctrl Shift 4",
																	   "Ctrl Shift 5",
																	   "Ctrl Shift 6",
																	   "Ctrl Shift 7",
																	   "Ctrl Shift 8",
																	   "Ctrl Shift 9",
																	   "Ctrl Shift A",
																	   "Ctrl Shift B",
																	   "Ctrl Shift C",
																	   "Ctrl Shift D",
																	   "Ctrl Shift E",
																	   "Ctrl Shift F",
																	   "Ctrl Shift G",
																	   "Ctrl Shift H",
																	   "Ctrl Shift I",
																	   "Ctrl Shift J",
																	   "Ctrl Shift K",
																	   "Ctrl Shift L",
																	   "Ctrl Shift M",
																	   "Ctrl Shift N",
																	   "Ctrl Shift O",
																	   "Ctrl Shift P",
																	   "Ctrl Shift Q",
																	   "Ctrl Shift R",
																	   "Ctrl Shift S",
																	   "Ctrl Shift T",
																	   "Ctrl Shift U",
																	   "Ctrl Shift V",
																	   "Ctrl Shift W",
																	   "Ctrl Shift X",
																	   "Ctrl Shift Y",
																	   "Ctrl Shift Z",
																	   "Ctrl Shift F1",
																	   "Ctrl Shift F2",
																	   "Ctrl Shift F3",
																	   "Ctrl Shift F4",
																	   "Ctrl Shift F5",
																	   "Ctrl Shift F6",
																	   "Ctrl Shift F7",
																	   "Ctrl Shift F8",
																	   "Ctrl Shift F9",
																	   "Ctrl Shift F10",
																	   "Ctrl Shift F11",
																	   "Ctrl Shift F12",
																	   "Alt Backspace",
																	   "Alt 0",
																	   "Alt 1",
																	   "Alt 2",
																	   "Alt 3",
																	   "Alt 4",
																	   "Alt 5",
																	   "Alt 6",
																	   "Alt 7",
																	   "Alt 8",
																	   "Alt 9",
																	   "Alt F1",
																	   "Alt F2",
																	   "Alt F3",
																	   "Alt F4",
																	   "Alt F5",
																	   "Alt F6",
																	   "Alt F7",
																	   "Alt F8",
																	   "Alt F9",
																	   "Alt F10",
																	   "Alt F11",
																	   "Alt F12"});
			this.markerVisibleComboBox.Location = new System.Drawing.Point(176, 125);
			this.markerVisibleComboBox.Name = "markerVisibleComboBox";
			this.markerVisibleComboBox.Size = new System.Drawing.Size(96, 21);
			this.markerVisibleComboBox.TabIndex = 5;
			// 
			// maxVisibleComboBox
			// 
			this.maxVisibleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.maxVisibleComboBox.Items.AddRange(new object[] {
																	"None",
																	"Ins",
																	"Del",
																	"F1",
																	"F2",
																	"F3",
																	"F4",
																	"F5",
																	"F6",
																	"F7",
																	"F8",
																	"F9",
																	"F10",
																	"F11",
																	"F12",
																	"Shift Ins",
																	"Shift Del",
																	"Shift F1",
																	"Shift F2",
																	"Shift F3",
																	"Shift F4",
																	"Shift F5",
																	"Shift F6",
																	"Shift F7",
																	"Shift F8",
																	"Shift F9",
																	"Shift F10",
																	"Shift F11",
																	"Shift F12",
																	"Ctrl Ins",
																	"Ctrl Del",
																	"Ctrl 0",
																	"Ctrl 1",
																	"Ctrl 2",
																	"Ctrl 3",
																	"Ctrl 4",
																	"Ctrl 5",
																	"Ctrl 6",
																	"Ctrl 7",
																	"Ctrl 8",
																	"Ctrl 9",
																	"Ctrl A",
																	"Ctrl B",
																	"Ctrl C",
																	"Ctrl D",
																	"Ctrl E",
																	"Ctrl F",
																	"Ctrl G",
																	"Ctrl H",
																	"Ctrl I",
																	"Ctrl J",
																	"Ctrl K",
																	"Ctrl L",
																	"Ctrl M",
																	"Ctrl N",
																	"Ctrl O",
																	"Ctrl P",
																	"Ctrl Q",
																	"Ctrl R",
																	"Ctrl S",
																	"Ctrl T",
																	"Ctrl U",
																	"Ctrl V",
																	"Ctrl W",
																	"Ctrl X",
																	"Ctrl Y",
																	"Ctrl Z",
																	"Ctrl F1",
																	"Ctrl F2",
																	"Ctrl F3",
																	"Ctrl F4",
																	"Ctrl F5",
																	"Ctrl F6",
																	"Ctrl F7",
																	"Ctrl F8",
																	"Ctrl F9",
																	"Ctrl F10",
																	"Ctrl F11",
																	"Ctrl F12",
																	"Ctrl Shift 0",
																	"Ctrl Shift 1",
																	"Ctrl Shift 2",
																	"Ctrl Shift 3",
																	"Ctrl Shift 4",
																	"Ctrl Shift 5",
																	"Ctrl Shift 6",
																	"Ctrl Shift 7",
																	"Ctrl Shift 8",
																	"Ctrl Shift 9",
																	"Ctrl Shift A",
																	"Ctrl Shift B",
																	"Ctrl Shift C",
																	"Ctrl Shift D",
																	"Ctrl Shift E",
																	"Ctrl Shift F",
																	"Ctrl Shift G",
																	"Ctrl Shift H",
																	"Ctrl Shift I",
																	"Ctrl Shift J",
																	"Ctrl Shift K",
																	"Ctrl Shift L",
																	"Ctrl Shift M",
																	"Ctrl Shift N",
																	"Ctrl Shift O",
																	"Ctrl Shift P",
																	"Ctrl Shift Q",
																	"Ctrl Shift R",
																	"Ctrl Shift S",
																	"Ctrl Shift T",
																	"Ctrl Shift U",
																	"Ctrl Shift V",
																	"Ctrl Shift W",
																	"Ctrl Shift X",
																	"Ctrl Shift Y",
																	"Ctrl Shift Z",
																	"Ctrl Shift F1",
																	"Ctrl Shift F2",
																	"Ctrl Shift F3",
																	"Ctrl Shift F4",
																	"Ctrl Shift F5",
																	"Ctrl Shift F6",
																	"Ctrl Shift F7",
																	"Ctrl Shift F8",
																	"Ctrl Shift F9",
																	"Ctrl Shift F10",
																	"Ctrl Shift F11",
																	"Ctrl Shift F12",
																	"Alt Backspace",
																	"Alt 0",
																	"Alt 1",
																	"Alt 2",
																	"Alt 3",
																	"Alt 4",
																	"Alt 5",
																	"Alt 6",
																	"Alt 7",
																	"Alt 8",
																	"Alt 9",
																	"Alt F1",
																	"Alt F2",
																	"Alt F3",
																	"Alt F4",
																	"Alt F5",
																	"Alt F6",
																	"Alt F7",
																	"Alt F8",
																	"Alt F9",
																	"Alt F10",
																	"Alt F11",
																	"Alt F12"});
			this.maxVisibleComboBox.Location = new System.Drawing.Point(176, 88);
			this.maxVisibleComboBox.Name = "maxVisibleComboBox";
			this.maxVisibleComboBox.Size = new System.Drawing.Size(96, 21);
			this.maxVisibleComboBox.TabIndex = 4;
			// 
			// aveVisibleComboBox
			// 
			this.aveVisibleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.aveVisibleComboBox.Items.AddRange(new object[] {
																	"None",
																	"Ins",
																	"Del",
																	"F1",
																	"F2",
																	"F3",
																	"F4",
																	"F5",
																	"F6",
																	"F7",
																	"F8",
																	"F9",
																	"F10",
																	"F11",
																	"F12",
																	"Shift Ins",
																	"Shift Del",
																	"Shift F1",
																	"Shift F2",
																	"Shift F3",
																	"Shift F4",
																	"Shift F5",
																	"Shift F6",
																	"Shift F7",
																	"Shift F8",
																	"Shift F9",
																	"Shift F10",
																	"Shift F11",
																	"Shift F12",
																	"Ctrl Ins",
																	"Ctrl Del",
																	"Ctrl 0",
																	"Ctrl 1",
																	"Ctrl 2",
																	"Ctrl 3",
																	"Ctrl 4",
																	"Ctrl 5",
																	"Ctrl 6",
																	"Ctrl 7",
																	"Ctrl 8",
																	"Ctrl 9",
																	"Ctrl A",
																	"Ctrl B",
																	"Ctrl C",
																	"Ctrl D",
																	"Ctrl E",
																	"Ctrl F",
																	"Ctrl G",
																	"Ctrl H",
																	"Ctrl I",
																	"Ctrl J",
																	"Ctrl K",
																	"Ctrl L",
																	"Ctrl M",
																	"Ctrl N",
																	"Ctrl O",
																	"Ctrl P",
																	"Ctrl Q",
																	"Ctrl R",
																	"Ctrl S",
																	"Ctrl T",
																	"Ctrl U",
																	"Ctrl V",
																	"Ctrl W",
																	"Ctrl X",
																	"Ctrl Y",
																	"Ctrl Z",
																	"Ctrl F1",
																	"Ctrl F2",
																	"Ctrl F3",
																	"Ctrl F4",
																	"Ctrl F5",
																	"Ctrl F6",
																	"Ctrl F7",
																	"Ctrl F8",
																	"Ctrl F9",
																	"Ctrl F10",
																	"Ctrl F11",
																	"Ctrl F12",
																	"Ctrl Shift 0",
																	"Ctrl Shift 1",
																	"Ctrl Shift 2",
																	"Ctrl Shift 3",
																	"Ctrl Shift 4",
																	"Ctrl Shift 5",
																	"Ctrl Shift 6",
																	"Ctrl Shift 7",
																	"Ctrl Shift 8",
																	"Ctrl Shift 9",
																	"Ctrl Shift A",
																	"Ctrl Shift B",
																	"Ctrl Shift C",
																	"Ctrl Shift D",
																	"Ctrl Shift E",
																	"Ctrl Shift F",
																	"Ctrl Shift G",
																	"Ctrl Shift H",
																	"Ctrl Shift I",
																	"Ctrl Shift J",
																	"Ctrl Shift K",
																	"Ctrl Shift L",
																	"Ctrl Shift M",
																	"Ctrl Shift N",
																	"Ctrl Shift O",
																	"Ctrl Shift P",
																	"Ctrl Shift Q",
																	"Ctrl Shift R",
																	"Ctrl Shift S",
																	"Ctrl Shift T",
																	"Ctrl Shift U",
																	"Ctrl Shift V",
																	"Ctrl Shift W",
																	"Ctrl Shift X",
																	"Ctrl Shift Y",
																	"Ctrl Shift Z",
																	"Ctrl Shift F1",
																	"Ctrl Shift F2",
																	"Ctrl Shift F3",
																	"Ctrl Shift F4",
																	"Ctrl Shift F5",
																	"Ctrl Shift F6",
																	"Ctrl Shift F7",
																	"Ctrl Shift F8",
																	"Ctrl Shift F9",
																	"Ctrl Shift F10",
																	"Ctrl Shift F11",
																	"Ctrl Shift F12",
																	"Alt Backspace",
																	"Alt 0",
																	"Alt 1",
																	"Alt 2",
																	"Alt 3",
																	"Alt 4",
																	"Alt 5",
																	"Alt 6",
																	"Alt 7",
																	"Alt 8",
																	"Alt 9",
																	"Alt F1",
																	"Alt F2",
																	"Alt F3",
																	"Alt F4",
																	"Alt F5",
																	"Alt F6",
																	"Alt F7",
																	"Alt F8",
																	"Alt F9",
																	"Alt F10",
																	"Alt F11",
																	"Alt F12"});
			this.aveVisibleComboBox.Location = new System.Drawing.Point(176, 51);
			this.aveVisibleComboBox.Name = "aveVisibleComboBox";
			this.aveVisibleComboBox.Size = new System.Drawing.Size(96, 21);
			this.aveVisibleComboBox.TabIndex = 3;
			// 
			// dataVisibleComboBox
			// 
			this.dataVisibleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.dataVisibleComboBox.Items.AddRange(new object[] {
																	 "None",
																	 "Ins",
																	 "Del",
																	 "F1",
																	 "F2",
																	 "F3",
																	 "F4",
																	 "F5",
																	 "F6",
																	 "F7",
																	 "F8",
																	 "F9",
																	 "F10",
																	 "F11",
																	 "F12",
																	 "Shift Ins",
																	 "Shift Del",
																	 "Shift F1",
																	 "Shift F2",
																	 "Shift F3",
																	 "Shift F4",
																	 "Shift F5",
																	 "Shift F6",
																	 "Shift F7",
																	 "Shift F8",
																	 "Shift F9",
																	 "Shift F10",
																	 "Shift F11",
																	 "Shift F12",
																	 "Ctrl Ins",
																	 "Ctrl Del",
																	 "Ctrl 0",
																	 "Ctrl 1",
																	 "Ctrl 2",
																	 "Ctrl 3",
																	 "Ctrl 4",
																	 "Ctrl 5",
																	 "Ctrl 6",
																	 "Ctrl 7",
																	 "Ctrl 8",
																	 "Ctrl 9",
																	 "Ctrl A",
																	 "Ctrl B",
																	 "Ctrl C",
																	 "Ctrl D",
																	 "Ctrl E",
																	 "Ctrl F",
																	 "Ctrl G",
																	 "Ctrl H",
																	 "Ctrl I",
																	 "Ctrl J",
																	 "Ctrl K",
																	 "Ctrl L",
																	 "Ctrl M",
																	 "Ctrl N",
																	 "Ctrl O",
																	 "Ctrl P",
																	 "Ctrl Q",
																	 "Ctrl R",
																	 "Ctrl S",
																	 "Ctrl T",
																	 "Ctrl U",
																	 "Ctrl V",
																	 "Ctrl W",
																	 "Ctrl X",
																	 "Ctrl Y",
																	 "Ctrl Z",
																	 "Ctrl F1",
																	 "Ctrl F2",
																	 "Ctrl F3",
																	 "Ctrl F4",
																	 "Ctrl F5",
																	 "Ctrl F6",
																	 "Ctrl F7",
																	 "Ctrl F8",
																	 "Ctrl F9",
																	 "Ctrl F10",
																	 "Ctrl F11",
																	 "Ctrl F12",
																	 "Ctrl Shift 0",
																	 "Ctrl Shift 1",
																	 "Ctrl Shift 2",
																	 "Ctrl Shift 3",
																	 "Ctrl Shift 4",
																	 "Ctrl Shift 5",
																	 "Ctrl Shift 6",
																	 "Ctrl Shift 7",
																	 "Ctrl Shift 8",
																	 "Ctrl Shift 9",
																	 "Ctrl Shift A",
																	 "Ctrl Shift B",
																	 "Ctrl Shift C",
																	 "Ctrl Shift D",
																	 "Ctrl Shift E",
																	 "Ctrl Shift F",
																	 "Ctrl Shift G",
																	 "Ctrl Shift H",
																	 "Ctrl Shift I",
																	 "Ctrl Shift J",
																	 "Ctrl Shift K",
																	 "Ctrl Shift L",
																	 "Ctrl Shift M",
																	 "Ctrl Shift N",
																	 "Ctrl Shift O",
																	 "Ctrl Shift P",
																	 "Ctrl Shift Q",
																	 "Ctrl Shift R",
																	 "Ctrl Shift S",
																	 "Ctrl Shift T",
																	 "Ctrl Shift U",
																	 "Ctrl Shift V",
																	 "Ctrl Shift W",
																	 "Ctrl Shift X",
																	 "Ctrl Shift Y",
																	 "Ctrl Shift Z",
																	 "Ctrl Shift F1",
																	 "Ctrl Shift F2",
																	 "Ctrl Shift F3",
																	 "Ctrl Shift F4",
																	 "Ctrl Shift F5",
																	 "Ctrl Shift F6",
																	 "Ctrl Shift F7",
																	 "Ctrl Shift F8",
																	 "Ctrl Shift F9",
																	 "Ctrl Shift F10",
																	 "Ctrl Shift F11",
																	 "Ctrl Shift F12",
																	 "Alt Backspace",
																	 "Alt 0",
																	 "Alt 1",
																	 "Alt 2",
																	 "Alt 3",
																	 "Alt 4",
																	 "Alt 5",
																	 "Alt 6",
																	 "Alt 7",
																	 "Alt 8",
																	 "Alt 9",
																	 "Alt F1",
																	 "Alt F2",
																	 "Alt F3",
																	 "Alt F4",
																	 "Alt F5",
																	 "Alt F6",
																	 "Alt F7",
																	 "Alt F8",
																	 "Alt F9",
																	 "Alt F10",
																	 "Alt F11",
																	 "Alt F12"});
			this.dataVisibleComboBox.Location = new System.Drawing.Point(176, 14);
			this.dataVisibleComboBox.Name = "dataVisibleComboBox";
			this.dataVisibleComboBox.Size = new System.Drawing.Size(96, 21);
			this.dataVisibleComboBox.TabIndex = 2;
			// 
			// label31
			// 
			this.label31.Location = new System.Drawing.Point(304, 14);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(152, 16);
			this.label31.TabIndex = 14;
			this.label31.Text = "Continue Recording Session";
			// 
			// label30
			// 
			this.label30.Location = new System.Drawing.Point(304, 236);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(80, 16);
			this.label30.TabIndex = 13;
			this.label30.Text = "Clear History";
			// 
			// label29
			// 
			this.label29.Location = new System.Drawing.Point(304, 162);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(56, 16);
			this.label29.TabIndex = 12;
			this.label29.Text = "Pause";
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(304, 125);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(72, 16);
			this.label28.TabIndex = 11;
			this.label28.Text = "Run";
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(16, 386);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(152, 16);
			this.label27.TabIndex = 10;
			this.label27.Text = "High Amp Line Down 1 dBm";
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(16, 349);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(144, 16);
			this.label26.TabIndex = 9;
			this.label26.Text = "High Amp Line Up 1 dBm";
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(16, 312);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(136, 16);
			this.label25.TabIndex = 8;
			this.label25.Text = "Marker Right 5 MHz";
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(16, 238);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(136, 16);
			this.label24.TabIndex = 7;
			this.label24.Text = "Marker Right 1 MHz";
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(16, 275);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(128, 16);
			this.label23.TabIndex = 6;
			this.label23.Text = "Marker Left 5 MHz";
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(16, 201);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(128, 16);
			this.label22.TabIndex = 5;
			this.label22.Text = "Marker Left 1 MHz";
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(16, 164);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(128, 16);
			this.label21.TabIndex = 4;
			this.label21.Text = "High Amp Line Visible";
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(16, 127);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(122, 16);
			this.label20.TabIndex = 3;
			this.label20.Text = "Marker Visible";
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(16, 90);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(122, 16);
			this.label19.TabIndex = 2;
			this.label19.Text = "Maximum Trace Visible";
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(16, 53);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(122, 16);
			this.label18.TabIndex = 1;
			this.label18.Text = "Average Trace Visible";
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(16, 16);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(128, 16);
			this.label17.TabIndex = 0;
			this.label17.Text = "Data Trace Visible";
			// 
			// spectroTab
			// 
			this.spectroTab.Controls.Add(this.groupBox2);
			this.spectroTab.Controls.Add(this.groupBox1);
			this.spectroTab.Location = new System.Drawing.Point(4, 24);
			this.spectroTab.Name = "spectroTab";
			this.spectroTab.Size = new System.Drawing.Size(584, 484);
			this.spectroTab.TabIndex = 3;
			this.spectroTab.Text = "SpectroGraph";
			// 
			// timeScaleComboBox
			// 
			this.timeScaleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.timeScaleComboBox.Items.AddRange(new object[] {
																   "2 Minutes",
																   "6 Minutes",
																   "18 Minutes",
																   "30 Minutes",
																   "1 Hour",
																   "2 Hours",
																   "6 Hours",
																   "12 Hours",
																   "24 Hours"});
			this.timeScaleComboBox.Location = new System.Drawing.Point(168, 28);
			this.timeScaleComboBox.Name = "timeScaleComboBox";
			this.timeScaleComboBox.Size = new System.Drawing.Size(121, 21);
			this.timeScaleComboBox.TabIndex = 0;
			// 
			// averageSpectroButton
			// 
			this.averageSpectroButton.Location = new System.Drawing.Point(176, 18);
			this.averageSpectroButton.Name = "averageSpectroButton";
			this.averageSpectroButton.Size = new System.Drawing.Size(104, 16);
			this.averageSpectroButton.TabIndex = 1;
			this.averageSpectroButton.Text = "Average";
			// 
			// maxSpectroButton
			// 
			this.maxSpectroButton.Checked = true;
			this.maxSpectroButton.Location = new System.Drawing.Point(176, 42);
			this.maxSpectroButton.Name = "maxSpectroButton";
			this.maxSpectroButton.Size = new System.Drawing.Size(104, 16);
			this.maxSpectroButton.TabIndex = 2;
			this.maxSpectroButton.TabStop = true;
			this.maxSpectroButton.Text = "Max";
			// 
			// label37
			// 
			this.label37.Location = new System.Drawing.Point(16, 24);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(136, 40);
			this.label37.TabIndex = 3;
			this.label37.Text = "Amount of data shown per spectrograph line.";
			// 
			// label38
			// 
			this.label38.Location = new System.Drawing.Point(24, 18);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(136, 40);
			this.label38.TabIndex = 4;
			this.label38.Text = "Spectrograph data accumulation method.";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.averageSpectroButton);
			this.groupBox1.Controls.Add(this.label38);
			this.groupBox1.Controls.Add(this.maxSpectroButton);
			this.groupBox1.Location = new System.Drawing.Point(40, 112);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(304, 72);
			this.groupBox1.TabIndex = 5;
			this.groupBox1.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label37);
			this.groupBox2.Controls.Add(this.timeScaleComboBox);
			this.groupBox2.Location = new System.Drawing.Point(40, 24);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(304, 72);
			this.groupBox2.TabIndex = 6;
			this.groupBox2.TabStop = false;
			// 
			// Preferences
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(592, 557);
			this.Controls.Add(this.tabCollection);
			this.Controls.Add(this.prefCancelButton);
			this.Controls.Add(this.prefOkButton);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Preferences";
			this.Text = "Preferences";
			this.tabCollection.ResumeLayout(false);
			this.viewTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.wifiRangeThicknessControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.markerThicknessControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.highMarkLineThicknessControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.maxLineThicknessControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aveLineThicknessControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataLineThicknessControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.maxTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aveTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTrackBar)).EndInit();
			this.shortcutTab.ResumeLayout(false);
			this.spectroTab.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

	}
}
