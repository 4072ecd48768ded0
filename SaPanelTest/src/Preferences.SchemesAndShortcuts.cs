/*
 * Saves and loads color scheme files and maps keyboard-shortcut combo boxes to Shortcut values for
 * the Preferences form. A scheme is written to configFolder as one comma-separated line per
 * drawing element. Picking a scheme in colorSchemeComboBox reads that file back, copying each
 * value both into the form's own properties and into currentSaPanel so the preview changes at
 * once. Edits made through the controls also update currentSaPanel and enable saveSchemeButton
 * unless readOnlyDirectory is set; a load that finishes without error disables it again. Each
 * shortcut property turns a selected index into a Shortcut by parsing the text of the item at that
 * index in dataVisibleComboBox's list, and turns a Shortcut back into an index by searching that
 * same list.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Cypress;

namespace SaPanelTest
{
	public partial class Preferences : System.Windows.Forms.Form
	{
        /// <summary>
        /// Each shortcut property below follows one pattern: the getter parses the selected item's
        /// text, and the setter finds the matching index. Because both helpers read item text from
        /// dataVisibleComboBox, each combo box must list the same items in the same order, or the
        /// index chosen in one box names a different shortcut. Setting a Shortcut missing from the
        /// list clears the selection, and the getter then returns Shortcut.None.
        /// </summary>
        public System.Windows.Forms.Shortcut DataTraceVisibleShortcut
        {
            get { return GetShortcutFromSelectedIndex(dataVisibleComboBox.SelectedIndex); }
            set { dataVisibleComboBox.SelectedIndex = GetSelectedIndexFromShortcut(value); }
        }
        public System.Windows.Forms.Shortcut AveTraceVisibleShortcut
        {
            get { return GetShortcutFromSelectedIndex(aveVisibleComboBox.SelectedIndex); }
            set { aveVisibleComboBox.SelectedIndex = GetSelectedIndexFromShortcut(value); }
        }
        public System.Windows.Forms.Shortcut MaxTraceVisibleShortcut
        {
            get { return GetShortcutFromSelectedIndex(maxVisibleComboBox.SelectedIndex); }
            set { maxVisibleComboBox.SelectedIndex = GetSelectedIndexFromShortcut(value); }
        }
        public System.Windows.Forms.Shortcut MarkerVisibleShortcut
        {
            get { return GetShortcutFromSelectedIndex(markerVisibleComboBox.SelectedIndex); }
            set { markerVisibleComboBox.SelectedIndex = GetSelectedIndexFromShortcut(value); }
        }
        public System.Windows.Forms.Shortcut HighAmpVisibleShortcut
        {
            get { return GetShortcutFromSelectedIndex(highAmpVisibleComboBox.SelectedIndex); }
            set { highAmpVisibleComboBox.SelectedIndex = GetSelectedIndexFromShortcut(value); }
        }
        public System.Windows.Forms.Shortcut RunShortcut
        {
            get { return GetShortcutFromSelectedIndex(runComboBox.SelectedIndex); }
            set { runComboBox.SelectedIndex = GetSelectedIndexFromShortcut(value); }
        }
        public System.Windows.Forms.Shortcut StopShortcut
        {
            get { return GetShortcutFromSelectedIndex(stopComboBox.SelectedIndex); }
            set { stopComboBox.SelectedIndex = GetSelectedIndexFromShortcut(value); }
        }
        public System.Windows.Forms.Shortcut ClearShortcut
        {
            get { return GetShortcutFromSelectedIndex(clearComboBox.SelectedIndex); }
            set { clearComboBox.SelectedIndex = GetSelectedIndexFromShortcut(value); }
        }
        public System.Windows.Forms.Shortcut ContinueRecordingShortcut
        {
            get { return GetShortcutFromSelectedIndex(continueRecordingComboBox.SelectedIndex); }
            set { continueRecordingComboBox.SelectedIndex = GetSelectedIndexFromShortcut(value); }
        }
        public System.Windows.Forms.Shortcut MarkerLeft1Shortcut
        {
            get { return GetShortcutFromSelectedIndex(markerLeft1ComboBox.SelectedIndex); }
            set { markerLeft1ComboBox.SelectedIndex = GetSelectedIndexFromShortcut(value); }
        }
        public System.Windows.Forms.Shortcut MarkerRight1Shortcut
        {
            get { return GetShortcutFromSelectedIndex(markerRight1ComboBox.SelectedIndex); }
            set { markerRight1ComboBox.SelectedIndex = GetSelectedIndexFromShortcut(value); }
        }
        public System.Windows.Forms.Shortcut MarkerLeft5Shortcut
        {
            get { return GetShortcutFromSelectedIndex(markerLeft5ComboBox.SelectedIndex); }
            set { markerLeft5ComboBox.SelectedIndex = GetSelectedIndexFromShortcut(value); }
        }
        public System.Windows.Forms.Shortcut MarkerRight5Shortcut
        {
            get { return GetShortcutFromSelectedIndex(markerRight5ComboBox.SelectedIndex); }
            set { markerRight5ComboBox.SelectedIndex = GetSelectedIndexFromShortcut(value); }
        }
        public System.Windows.Forms.Shortcut HighAmpUpShortcut
        {
            get { return GetShortcutFromSelectedIndex(highAmpUp1ComboBox.SelectedIndex); }
            set { highAmpUp1ComboBox.SelectedIndex = GetSelectedIndexFromShortcut(value); }
        }
        public System.Windows.Forms.Shortcut HighAmpDownShortcut
        {
            get { return GetShortcutFromSelectedIndex(highAmpDown1ComboBox.SelectedIndex); }
            set { highAmpDown1ComboBox.SelectedIndex = GetSelectedIndexFromShortcut(value); }
        }
        public System.Windows.Forms.Shortcut StopRecordingShortcut
        {
            get { return GetShortcutFromSelectedIndex(stopRecordingComboBox.SelectedIndex); }
            set { stopRecordingComboBox.SelectedIndex = GetSelectedIndexFromShortcut(value); }
        }
        public System.Windows.Forms.Shortcut RestartRecordingShortcut
        {
            get { return GetShortcutFromSelectedIndex(restartRecordingComboBox.SelectedIndex); }
            set { restartRecordingComboBox.SelectedIndex = GetSelectedIndexFromShortcut(value); }
        }
        public System.Windows.Forms.Shortcut FastForwardRecordingShortcut
        {
            get { return GetShortcutFromSelectedIndex(fastForwardComboBox.SelectedIndex); }
            set { fastForwardComboBox.SelectedIndex = GetSelectedIndexFromShortcut(value); }
        }
        public System.Windows.Forms.Shortcut DisplayWifiChannelsShortcut
        {
            get { return GetShortcutFromSelectedIndex(wifiChannelsComboBox.SelectedIndex); }
            set { wifiChannelsComboBox.SelectedIndex = GetSelectedIndexFromShortcut(value); }
        }
        public System.Windows.Forms.Shortcut DisplayFrequenciesShortcut
        {
            get { return GetShortcutFromSelectedIndex(frequencyComboBox.SelectedIndex); }
            set { frequencyComboBox.SelectedIndex = GetSelectedIndexFromShortcut(value); }
        }

		/// <summary>
		/// Writes the current settings as a scheme file named after the scheme, overwriting any
		/// file with that name; the load handler reads the same layout back.
		/// </summary>
		void SaveColorScheme(string colorSchemeName)
		{
			// The wait cursor is restored after the try/catch, so it returns to normal whether or
			// not the write fails.
			Cursor = Cursors.WaitCursor;
			// The name is joined directly to configFolder, so configFolder must already end with a
			// path separator; for example, "Default" becomes configFolder + "Default.txt".
			string filename = configFolder + colorSchemeName + ".txt";
			// An I/O failure is reported, and the file is closed even when writing fails. In that
			// case the file may be missing or only partly written.
			try 
			{
				using(StreamWriter stream = File.CreateText(filename))
				{
					// Writes key, color, style, thickness and transparency, for example
					// "Data,Color [Red],Solid,2,255". The load handler splits on commas, spaces
					// and brackets, which turns that line into Data, Color, "", Red, "", Solid, 2,
					// 255. The color name therefore lands at token 3, the style at 5, the
					// thickness at 6 and the transparency at 7.
					string newLine = "Data," + DataColor.ToString() + "," + dataStyle.ToString() + "," + DataThickness.ToString() + "," + DataTransparency;
					stream.WriteLine(newLine);
					newLine = "Average," + AveColor.ToString() + "," + aveStyle.ToString() + "," + AveThickness.ToString() + "," + AveTransparency;
					stream.WriteLine(newLine);
					newLine = "Maximum," + MaxColor.ToString() + "," + maxStyle.ToString() + "," + MaxThickness.ToString() + "," + MaxTransparency;
					stream.WriteLine(newLine);
					// HighMark and WifiRange lines have no transparency field, so their style and
					// thickness still land at tokens 5 and 6.
					newLine = "HighMark," + HighMarkColor.ToString() + "," + highMarkStyle.ToString() + "," + HighMarkThickness;
					stream.WriteLine(newLine);
					newLine = "WifiRange," + WifiRangeColor.ToString() + "," + wifiRangeStyle.ToString() + "," + WifiRangeThickness;
					stream.WriteLine(newLine);
					// The empty field between the two commas stands in for a style, which keeps
					// the thickness at token 6, the same index the loader uses for the other
					// lines.
					newLine = "Marker," + MarkerColor.ToString() + ",," + MarkerThickness.ToString();
					stream.WriteLine(newLine);
					// The last four lines carry only a color, which the loader reads from token 3.
					newLine = "Background," + BackgroundColor.ToString();
					stream.WriteLine(newLine);
					newLine = "Graph," + GraphColor.ToString();
					stream.WriteLine(newLine);
					newLine = "Grid," + GridColor.ToString();
					stream.WriteLine(newLine);
					newLine = "Text," + TextColor.ToString();
					stream.WriteLine(newLine);
					stream.Close();
				}
			}
			catch(Exception ex){
				MessageBox.Show("Unable to save the " + colorSchemeName + " Color Scheme: " + ex.Message, "Color Scheme Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Loads the selected scheme file line by line. It applies each line to both the form's
		/// properties and currentSaPanel, except that the Marker thickness goes only to the form's
		/// MarkerThickness.
		/// </summary>
		private void colorSchemeComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// SelectedIndex is -1 when nothing is selected, for example after the last scheme is
			// deleted; there is then no file to load.
			if(colorSchemeComboBox.SelectedIndex == -1) return;

			string filename = configFolder + colorSchemeComboBox.SelectedItem + ".txt";
			StreamReader readStream = null;
			String str = null;
			// Spaces and brackets are delimiters so that the color text "Color [Red]" splits apart
			// and the bare name lands at token 3.
			char[] delimeters = {',', ' ', '[', ']'};
			try
			{
				readStream = new StreamReader(filename);
				// A line whose key matches no case is ignored. An exception on any line ends the
				// whole load and is reported; lines read before it stay applied.
				while((str = readStream.ReadLine()) != null)
				{
					// A line with too few tokens makes an index below throw
					// IndexOutOfRangeException, and a non-numeric thickness or transparency makes
					// the Parse call throw; in both cases the catch block handles it.
					String[] tokens = str.Split(delimeters);
					switch(tokens[0])
					{
						case "Data":{
						// Color.FromName is given the bare name taken from the color text.
						DataColor = Color.FromName(tokens[3]);
						currentSaPanel.DataTraceColor = DataColor;
						DataThickness = float.Parse(tokens[6]);
						currentSaPanel.DataThickness = DataThickness;
						DataTransparency = int.Parse(tokens[7]);
						currentSaPanel.DataTransparency = DataTransparency;
						
						// A style name matching none of the five cases leaves DataStyle and the
						// panel's style unchanged. The same holds for the style switches in the
						// cases below.
						switch(tokens[5])
						{
							case "Solid":{
							DataStyle = DashStyle.Solid;
							currentSaPanel.DataStyle = DashStyle.Solid;
							break;
							}
							case "Dash":{
							DataStyle = DashStyle.Dash;
							currentSaPanel.DataStyle = DashStyle.Dash;
							break;
							}
							case "DashDot":{
							DataStyle = DashStyle.DashDot;
							currentSaPanel.DataStyle = DashStyle.DashDot;
							break;
							}
							case "Dot":{
							DataStyle = DashStyle.Dot;
							currentSaPanel.DataStyle = DashStyle.Dot;
							break;
							}
							case "Custom":{
							DataStyle = DashStyle.Custom;
							currentSaPanel.DataStyle = DashStyle.Custom;
							break;
							}
						}
						break;
						}
						case "Average":{
						AveColor = Color.FromName(tokens[3]);
						currentSaPanel.AveTraceColor = AveColor;
						AveThickness = float.Parse(tokens[6]);
						currentSaPanel.AveThickness = AveThickness;
						AveTransparency = int.Parse(tokens[7]);
						currentSaPanel.AveTransparency = AveTransparency;
						
						switch(tokens[5])
						{
							case "Solid":{
							AveStyle = DashStyle.Solid;
							currentSaPanel.AveStyle = DashStyle.Solid;
							break;
							}
							case "Dash":{
							AveStyle = DashStyle.Dash;
							currentSaPanel.AveStyle = DashStyle.Dash;
							break;
							}
							case "DashDot":{
							AveStyle = DashStyle.DashDot;
							currentSaPanel.AveStyle = DashStyle.DashDot;
							break;
							}
							case "Dot":{
							AveStyle = DashStyle.Dot;
							currentSaPanel.AveStyle = DashStyle.Dot;
							break;
							}
							case "Custom":{
							AveStyle = DashStyle.Custom;
							currentSaPanel.AveStyle = DashStyle.Custom;
							break;
							}
						}
						break;
						}
						case "Maximum":{
						MaxColor = Color.FromName(tokens[3]);
						currentSaPanel.MaxTraceColor = MaxColor;
						MaxThickness = float.Parse(tokens[6]);
						currentSaPanel.MaxThickness = MaxThickness;
						MaxTransparency = int.Parse(tokens[7]);
						currentSaPanel.MaxTransparency = MaxTransparency;
						
						switch(tokens[5])
						{
							case "Solid":{
							MaxStyle = DashStyle.Solid;
							currentSaPanel.MaxStyle = DashStyle.Solid;
							break;
							}
							case "Dash":{
							MaxStyle = DashStyle.Dash;
							currentSaPanel.MaxStyle = DashStyle.Dash;
							break;
							}
							case "DashDot":{
							MaxStyle = DashStyle.DashDot;
							currentSaPanel.MaxStyle = DashStyle.DashDot;
							break;
							}
							case "Dot":{
							MaxStyle = DashStyle.Dot;
							currentSaPanel.MaxStyle = DashStyle.Dot;
							break;
							}
							case "Custom":{
							MaxStyle = DashStyle.Custom;
							currentSaPanel.MaxStyle = DashStyle.Custom;
							break;
							}
						}
						break;
						}
						case "HighMark":{
						HighMarkColor = Color.FromName(tokens[3]);
						currentSaPanel.HighMarkColor = HighMarkColor;
						HighMarkThickness = float.Parse(tokens[6]);
						currentSaPanel.HighMarkThickness = HighMarkThickness;
						
						switch(tokens[5])
						{
							case "Solid":{
							HighMarkStyle = DashStyle.Solid;
							currentSaPanel.HighMarkStyle = DashStyle.Solid;
							break;
							}
							case "Dash":{
							HighMarkStyle = DashStyle.Dash;
							currentSaPanel.HighMarkStyle = DashStyle.Dash;
							break;
							}
							case "DashDot":{
							HighMarkStyle = DashStyle.DashDot;
							currentSaPanel.HighMarkStyle = DashStyle.DashDot;
							break;
							}
							case "Dot":{
							HighMarkStyle = DashStyle.Dot;
							currentSaPanel.HighMarkStyle = DashStyle.Dot;
							break;
							}
							case "Custom":{
							HighMarkStyle = DashStyle.Custom;
							currentSaPanel.HighMarkStyle = DashStyle.Custom;
							break;
							}
						}
						break;
						}
						case "WifiRange":{
						WifiRangeColor = Color.FromName(tokens[3]);
						currentSaPanel.WifiRangeColor = WifiRangeColor;
						WifiRangeThickness = float.Parse(tokens[6]);
						currentSaPanel.WifiRangeThickness = WifiRangeThickness;
						
						switch(tokens[5])
						{
							case "Solid":{
							WifiRangeStyle = DashStyle.Solid;
							currentSaPanel.WifiRangeStyle = DashStyle.Solid;
							break;
							}
							case "Dash":{
							WifiRangeStyle = DashStyle.Dash;
							currentSaPanel.WifiRangeStyle = DashStyle.Dash;
							break;
							}
							case "DashDot":{
							WifiRangeStyle = DashStyle.DashDot;
							currentSaPanel.WifiRangeStyle = DashStyle.DashDot;
							break;
							}
							case "Dot":{
							WifiRangeStyle = DashStyle.Dot;
							currentSaPanel.WifiRangeStyle = DashStyle.Dot;
							break;
							}
							case "Custom":{
							WifiRangeStyle = DashStyle.Custom;
							currentSaPanel.WifiRangeStyle = DashStyle.Custom;
							break;
							}
						}
						break;
						}
						// Only the color goes to currentSaPanel here; the thickness is stored in
						// the form's MarkerThickness property.
						case "Marker":{
						MarkerColor = Color.FromName(tokens[3]);
						currentSaPanel.MarkerColor = MarkerColor;
						MarkerThickness = float.Parse(tokens[6]);
						break;
						}
						case "Background":{
						BackgroundColor = Color.FromName(tokens[3]);
						currentSaPanel.BackColor = BackgroundColor;
						break;
						}
						case "Graph":{
						GraphColor = Color.FromName(tokens[3]);
						currentSaPanel.GraphBackColor = GraphColor;
						break;
						}
						case "Grid":{
						GridColor = Color.FromName(tokens[3]);
						currentSaPanel.GridColor = GridColor;
						break;
						}
						case "Text":{
						TextColor = Color.FromName(tokens[3]);
						currentSaPanel.TextColor = TextColor;
						break;
						}
					}
				}
			}
			catch(Exception ex){
				MessageBox.Show("Unable to load the " + colorSchemeComboBox.SelectedItem + " Color Scheme: " + ex.Message, "Color Scheme Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				// The panel does not match the file, so saving stays possible.
				if(!readOnlyDirectory) saveSchemeButton.Enabled = true;
				// The early return skips disabling saveSchemeButton below. The finally block still
				// closes the reader.
				return;
			}
			finally
			{
				if(readStream != null) readStream.Close();
			}
			// Reached only when every line was read without an exception, so the panel now matches
			// the saved file and there is nothing new to save.
			saveSchemeButton.Enabled = false;
		}

		/// <summary>
		/// Deletes the selected scheme's file after the user confirms, then removes its entry and
		/// moves the selection to a neighbouring scheme.
		/// </summary>
		private void deleteSchemeButton_Click(object sender, System.EventArgs e)
		{
			int selectedIndex = colorSchemeComboBox.SelectedIndex;
			if(selectedIndex == -1) return;
			if(MessageBox.Show("Do you want to permanently delete the " + colorSchemeComboBox.SelectedItem + " Color Scheme?","Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				File.Delete(configFolder + colorSchemeComboBox.SelectedItem + ".txt");
				colorSchemeComboBox.Items.RemoveAt(selectedIndex);
				// After RemoveAt, the next item has slid into the old index, so that index is kept
				// when it still exists. When the last entry was deleted, the one before it is
				// selected instead. For example, with 3 schemes and index 2 deleted, the count is
				// 2, so index 1 is selected. An emptied list is left with no selection.
				if(colorSchemeComboBox.Items.Count > selectedIndex)
				{
					// Setting SelectedIndex raises SelectedIndexChanged, through which
					// colorSchemeComboBox_SelectedIndexChanged can load the newly selected scheme.
					colorSchemeComboBox.SelectedIndex = selectedIndex;
				}
				else if(colorSchemeComboBox.Items.Count > 0)
				{
					colorSchemeComboBox.SelectedIndex = selectedIndex - 1;
				}
			}
		}

		/// <summary>
		/// Changes the preview's marker thickness at once and marks the scheme as changed, unless
		/// the folder is read-only.
		/// </summary>
		private void markerThicknessControl_ValueChanged(object sender, System.EventArgs e)
		{
			currentSaPanel.MarkerThickness = (float) markerThicknessControl.Value;
			if(!readOnlyDirectory) saveSchemeButton.Enabled = true;
		}

		/// <summary>
		/// Opens the color palette just below the clicked button. If the user confirms, the chosen
		/// color goes to the wifiRangeColor field, the button swatch and the preview panel.
		/// </summary>
		private void wifiRangeColorButton_Click(object sender, System.EventArgs e)
		{
			ColorButton callingButton = (ColorButton)sender;
			// The button's bottom-left corner is taken in this form's client coordinates and
			// converted to screen coordinates. For example, Left 10, Top 40 and Height 20 give
			// client point (10, 60).
			Point pointScreen =  new Point(callingButton.Left,callingButton.Top+callingButton.Height);
			pointScreen = PointToScreen(pointScreen);
			ColorPaletteDialog dialog= new ColorPaletteDialog(pointScreen.X, pointScreen.Y);
			dialog.ShowDialog();
			if(dialog.DialogResult == DialogResult.OK)
			{
				wifiRangeColor = dialog.Color;
				callingButton.CenterColor = wifiRangeColor;
				currentSaPanel.WifiRangeColor = wifiRangeColor;
				if(!readOnlyDirectory) saveSchemeButton.Enabled = true;
			}
			// The form is repainted and the dialog disposed whether the user chose OK or not.
			Invalidate();
			dialog.Dispose();
		}

		/// <summary>
		/// The combo box index maps to a style in the order Solid, Dash, DashDot, Dot, Custom. Any
		/// other index, including -1, leaves the style unchanged but still enables saving.
		/// </summary>
		private void wifiRangeStyleComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(!readOnlyDirectory) saveSchemeButton.Enabled = true;
			switch(wifiRangeStyleComboBox.SelectedIndex)
			{
				case 0:{
				WifiRangeStyle = DashStyle.Solid;
				currentSaPanel.WifiRangeStyle = DashStyle.Solid;
				break;
				}
				case 1:{
				WifiRangeStyle = DashStyle.Dash;
				currentSaPanel.WifiRangeStyle = DashStyle.Dash;
				break;
				}
				case 2:{
				WifiRangeStyle = DashStyle.DashDot;
				currentSaPanel.WifiRangeStyle = DashStyle.DashDot;
				break;
				}
				case 3:{
				WifiRangeStyle = DashStyle.Dot;
				currentSaPanel.WifiRangeStyle = DashStyle.Dot;
				break;
				}
				case 4:{
				WifiRangeStyle = DashStyle.Custom;
				currentSaPanel.WifiRangeStyle = DashStyle.Custom;
				break;
				}
			}
		}

		/// <summary>
		/// The thickness goes only to currentSaPanel here.
		/// </summary>
		private void wifiRangeThicknessControl_ValueChanged(object sender, System.EventArgs e)
		{
			if(!readOnlyDirectory) saveSchemeButton.Enabled = true;
			currentSaPanel.WifiRangeThickness = (float) wifiRangeThicknessControl.Value;
		}
        /// <summary>
        /// Every shortcut combo box holds the same list, "None", "Ins", "Del", "F1" ... "Alt F12".
        /// Each entry, without its spaces, names a Shortcut value; "Alt Backspace" is AltBksp. No
        /// selection reads as Shortcut.None.
        /// </summary>
        private System.Windows.Forms.Shortcut GetShortcutFromSelectedIndex(int index)
        {
            // The setter assigns -1 when a shortcut is missing from the list, so the getter maps
            // that index back to Shortcut.None.
            if (index < 0)
                return Shortcut.None;
            // For example, an item "Ctrl Shift M" becomes "CtrlShiftM" and parses as
            // Shortcut.CtrlShiftM.
            return ParseShortcut(dataVisibleComboBox.Items[index].ToString().Replace(" ", "").Replace("Backspace", "Bksp"));
        }

        /// <summary>
        /// The inverse of GetShortcutFromSelectedIndex. A shortcut missing from the list gives -1,
        /// no selection.
        /// </summary>
        private int GetSelectedIndexFromShortcut(System.Windows.Forms.Shortcut shortcut)
        {
            // A linear search that parses each entry in turn and returns the first match, so if
            // two entries name the same shortcut, the lower index wins.
            for (int i = 0; i < dataVisibleComboBox.Items.Count; i++)
                if (GetShortcutFromSelectedIndex(i) == shortcut)
                    return i;
            return -1;
        }

        /// <summary>
        /// Reads back the enum name that MainForm's SaveConfig writes, for example "CtrlD". A name
        /// that is no Shortcut throws.
        /// </summary>
        public System.Windows.Forms.Shortcut ParseShortcut(string name)
        {
            // Enum.Parse here is case-sensitive and also accepts a numeric string.
            return (System.Windows.Forms.Shortcut)Enum.Parse(typeof(System.Windows.Forms.Shortcut), name);
        }

        /// <summary>
        /// Puts every shortcut back to the one its menu item starts with in MainForm's designer
        /// code.
        /// </summary>
        private void resetDefaultsButton_Click(object sender, System.EventArgs e)
        {
            // Each assignment goes through a property setter, which selects the matching combo box
            // entry, so the defaults appear in the dialog right away.
            DataTraceVisibleShortcut = Shortcut.CtrlD;
            AveTraceVisibleShortcut = Shortcut.CtrlA;
            MaxTraceVisibleShortcut = Shortcut.CtrlM;
            MarkerVisibleShortcut = Shortcut.CtrlShiftM;
            HighAmpVisibleShortcut = Shortcut.CtrlShiftH;
            RunShortcut = Shortcut.CtrlR;
            StopShortcut = Shortcut.CtrlS;
            ClearShortcut = Shortcut.CtrlX;
            ContinueRecordingShortcut = Shortcut.None;
            MarkerLeft1Shortcut = Shortcut.CtrlH;
            MarkerRight1Shortcut = Shortcut.CtrlJ;
            MarkerLeft5Shortcut = Shortcut.CtrlShiftH;
            MarkerRight5Shortcut = Shortcut.CtrlShiftJ;
            HighAmpUpShortcut = Shortcut.CtrlY;
            HighAmpDownShortcut = Shortcut.CtrlU;
            StopRecordingShortcut = Shortcut.None;
            RestartRecordingShortcut = Shortcut.None;
            FastForwardRecordingShortcut = Shortcut.None;
            DisplayWifiChannelsShortcut = Shortcut.CtrlShiftW;
            DisplayFrequenciesShortcut = Shortcut.CtrlShiftF;
            AnalyzerViewShortcut = Shortcut.F1;
            SpectroViewShortcut = Shortcut.F2;
        }

        /// <summary>
        /// These two properties follow the same pattern as the shortcut properties above, and they
        /// too look up their items in dataVisibleComboBox's list.
        /// </summary>
        public System.Windows.Forms.Shortcut AnalyzerViewShortcut
        {
            get { return GetShortcutFromSelectedIndex(analyzerViewComboBox.SelectedIndex); }
            set { analyzerViewComboBox.SelectedIndex = GetSelectedIndexFromShortcut(value); }
        }
        public System.Windows.Forms.Shortcut SpectroViewShortcut
        {
            get { return GetShortcutFromSelectedIndex(spectroViewComboBox.SelectedIndex);}
            set { spectroViewComboBox.SelectedIndex = GetSelectedIndexFromShortcut(value); }
        }
	}
}
