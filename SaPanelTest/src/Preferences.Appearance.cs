/*
 * Backs the appearance page of the preferences dialog. Each public property mirrors one
 * spectrum-panel setting into a field and an on-screen control, while the event handlers push user
 * edits straight to the assigned CySaPanel, so the panel shows the new look before OK or Cancel is
 * pressed. Every user edit also enables the save-scheme button, unless the scheme folder was found
 * read-only when ConfigFolder was set. Colour schemes are files in that folder, listed by name in
 * colorSchemeComboBox and passed by name to SaveColorScheme. SaPanel must be assigned before the
 * style or thickness setters run or the dialog is used, because those setters can fire change
 * handlers that write to currentSaPanel.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Drawing.Drawing2D;
using Cypress;


namespace SaPanelTest
{
    public partial class Preferences : Form
    {
        /// <summary>
        /// The getter returns the path with the backslash the setter adds, so setting Schemes reads
        /// back as Schemes\.
        /// </summary>
        public string ConfigFolder
        {
            get
            {
                return configFolder;
            }

            set
            {
                // The backslash is appended unconditionally, so a value that already ends in one
                // gets a second.
                configFolder = value + "\\";
                // The DirectoryInfo is kept in di for LoadColorSchemes, which appends the folder's
                // file names to whatever the scheme list already holds; setting the folder twice
                // lists its names twice.
                di = new DirectoryInfo(ConfigFolder);
                LoadColorSchemes();
                // The read-only test looks for the text ReadOnly in the string form of the
                // attribute flags, such as "ReadOnly, Directory". Once set, readOnlyDirectory
                // keeps every handler below from re-enabling the save button.
                if (di.Attributes.ToString().IndexOf("ReadOnly") >= 0)
                {
                    readOnlyDirectory = true;
                    // Saving, save-as and deleting are all switched off together.
                    saveSchemeButton.Enabled = false;
                    saveSchemeAsButton.Enabled = false;
                    deleteSchemeButton.Enabled = false;

                }
            }
        }
        public string CurrentColorScheme
        {
            get
            {
                // A picked list entry wins. With none selected, the typed text is returned, which
                // may name a scheme that is not listed yet.
                if (colorSchemeComboBox.SelectedItem != null)
                    return colorSchemeComboBox.SelectedItem.ToString();
                else
                    return colorSchemeComboBox.Text;

            }
            set
            {
                // FindStringExact matches case-insensitively and returns -1 for an unknown name,
                // which clears the selection instead of throwing.
                colorSchemeComboBox.SelectedIndex = colorSchemeComboBox.FindStringExact(value);
            }
        }
        public int CurrentSchemeIndex
        {
            get
            {
                return colorSchemeComboBox.SelectedIndex;
            }
            // A value outside -1 to Items.Count - 1 makes the ComboBox throw
            // ArgumentOutOfRangeException.
            set
            {
                colorSchemeComboBox.SelectedIndex = value;
            }
        }
        /// <summary>
        /// Setting a colour only stores it and repaints the swatch; it neither reaches the panel
        /// nor enables saving. The same holds for every colour property below, unlike the colour
        /// button handlers.
        /// </summary>
        public Color DataColor
        {

            get
            {
                return dataColor;
            }
            set
            {
                dataColor = value;
                dataColorButton.CenterColor = dataColor;

            }
        }
        #region Color
        public Color AveColor
        {

            get
            {
                return aveColor;
            }
            set
            {
                aveColor = value;
                aveColorButton.CenterColor = aveColor;
            }

        }
        public Color MaxColor
        {
            get
            {
                return maxColor;
            }
            set
            {
                maxColor = value;
                maxColorButton.CenterColor = maxColor;
            }
        }
        public Color BackgroundColor
        {
            get
            {
                return backgroundColor;
            }
            set
            {
                backgroundColor = value;
                backgroundColorButton.CenterColor = backgroundColor;
            }
        }
        public Color GraphColor
        {
            get
            {
                return graphColor;
            }
            set
            {
                graphColor = value;
                graphColorButton.CenterColor = graphColor;
            }
        }
        public Color GridColor
        {
            get
            {
                return gridColor;
            }
            set
            {
                gridColor = value;
                gridColorButton.CenterColor = gridColor;

            }
        }
        public Color TextColor
        {
            get
            {
                return textColor;
            }
            set
            {
                textColor = value;
                textColorButton.CenterColor = textColor;
            }
        }
        public Color MarkerColor
        {
            get
            {
                return markerColor;
            }
            set
            {
                markerColor = value;
                markerColorButton.CenterColor = markerColor;
            }
        }
        public Color HighMarkColor
        {
            get
            {
                return highMarkColor;
            }
            set
            {
                highMarkColor = value;
                highMarkColorButton.CenterColor = highMarkColor;
            }
        }
        public Color WifiRangeColor
        {
            get
            {
                return wifiRangeColor;
            }
            set
            {
                wifiRangeColor = value;
                wifiRangeColorButton.CenterColor = wifiRangeColor;
            }
        }
        #endregion
        #region Transparency
        //transparency settings 
        public int MaxTransparency
        {
            // The slider itself holds the value, with no backing field. A value outside the
            // slider's Minimum to Maximum throws ArgumentOutOfRangeException. A set from code does
            // not raise Scroll, so the panel is not updated by it.
            get
            {
                return maxTrackBar.Value;
            }
            set
            {
                maxTrackBar.Value = value;
            }
        }
        /// <summary>
        /// Same slider-backed behaviour as MaxTransparency, for the average trace.
        /// </summary>
        public int AveTransparency
        {
            get
            {
                return aveTrackBar.Value;
            }
            set
            {
                aveTrackBar.Value = value;

            }
        }
        /// <summary>
        /// Same slider-backed behaviour, for the data trace.
        /// </summary>
        public int DataTransparency
        {
            get
            {
                return dataTrackBar.Value;
            }
            set
            {
                dataTrackBar.Value = value;
            }
        }

        #endregion
        #region DashStyle
        /// <summary>
        /// The field takes any value, but only Solid, Dash, DashDot, Dot and Custom move the list,
        /// to entries 0 to 4. A style such as DashDotDot leaves the list where it was. When the
        /// index actually changes, dataStyleComboBox_SelectedIndexChanged runs: it pushes the style
        /// to the panel, sets the field again and enables saving.
        /// </summary>
        public DashStyle DataStyle
        {
            get
            {
                return dataStyle;
            }
            set
            {
                dataStyle = value;

                switch (value)
                {
                    case DashStyle.Solid:
                        dataStyleComboBox.SelectedIndex = 0;
                        break;
                    case DashStyle.Dash:
                        dataStyleComboBox.SelectedIndex = 1;
                        break;
                    case DashStyle.DashDot:
                        dataStyleComboBox.SelectedIndex = 2;
                        break;
                    case DashStyle.Dot:
                        dataStyleComboBox.SelectedIndex = 3;
                        break;
                    case DashStyle.Custom:
                        dataStyleComboBox.SelectedIndex = 4;
                        break;

                }
            }
        }
        /// <summary>
        /// Same five-entry mapping as DataStyle; a changed index runs
        /// aveStyleComboBox_SelectedIndexChanged.
        /// </summary>
        public DashStyle AveStyle
        {
            get
            {
                return aveStyle;
            }
            set
            {
                aveStyle = value;

                switch (value)
                {
                    case DashStyle.Solid:
                        aveStyleComboBox.SelectedIndex = 0;
                        break;
                    case DashStyle.Dash:
                        aveStyleComboBox.SelectedIndex = 1;
                        break;
                    case DashStyle.DashDot:
                        aveStyleComboBox.SelectedIndex = 2;
                        break;
                    case DashStyle.Dot:
                        aveStyleComboBox.SelectedIndex = 3;
                        break;
                    case DashStyle.Custom:
                        aveStyleComboBox.SelectedIndex = 4;
                        break;

                }
            }
        }
        /// <summary>
        /// Same five-entry mapping as DataStyle; a changed index runs
        /// maxStyleComboBox_SelectedIndexChanged.
        /// </summary>
        public DashStyle MaxStyle
        {
            get
            {
                return maxStyle;
            }
            set
            {
                maxStyle = value;

                switch (value)
                {
                    case DashStyle.Solid:
                        maxStyleComboBox.SelectedIndex = 0;
                        break;
                    case DashStyle.Dash:
                        maxStyleComboBox.SelectedIndex = 1;
                        break;
                    case DashStyle.DashDot:
                        maxStyleComboBox.SelectedIndex = 2;
                        break;
                    case DashStyle.Dot:
                        maxStyleComboBox.SelectedIndex = 3;
                        break;
                    case DashStyle.Custom:
                        maxStyleComboBox.SelectedIndex = 4;
                        break;
                }
            }
        }
        /// <summary>
        /// Only four styles map here, to entries 0 to 3. Custom or any other style updates the
        /// field but keeps the list's current entry.
        /// </summary>
        public DashStyle HighMarkStyle
        {
            get
            {
                return highMarkStyle;
            }
            set
            {
                highMarkStyle = value;
                switch (value)
                {
                    case DashStyle.Solid:
                        highMarkStyleComboBox.SelectedIndex = 0;
                        break;
                    case DashStyle.Dash:
                        highMarkStyleComboBox.SelectedIndex = 1;
                        break;
                    case DashStyle.DashDot:
                        highMarkStyleComboBox.SelectedIndex = 2;
                        break;
                    case DashStyle.Dot:
                        highMarkStyleComboBox.SelectedIndex = 3;
                        break;

                }
            }
        }
        /// <summary>
        /// Uses the same four-entry mapping as HighMarkStyle, so Custom changes the field only.
        /// </summary>
        public DashStyle WifiRangeStyle
        {
            get
            {
                return wifiRangeStyle;
            }
            set
            {
                wifiRangeStyle = value;
                switch (value)
                {
                    case DashStyle.Solid:
                        wifiRangeStyleComboBox.SelectedIndex = 0;
                        break;
                    case DashStyle.Dash:
                        wifiRangeStyleComboBox.SelectedIndex = 1;
                        break;
                    case DashStyle.DashDot:
                        wifiRangeStyleComboBox.SelectedIndex = 2;
                        break;
                    case DashStyle.Dot:
                        wifiRangeStyleComboBox.SelectedIndex = 3;
                        break;

                }
            }
        }
        #endregion
        #region Thickness
        /// <summary>
        /// The NumericUpDown stores the value as decimal, so 1.5f is written as 1.5m and read back
        /// as 1.5f. Values outside its Minimum to Maximum throw ArgumentOutOfRangeException. A
        /// change raises ValueChanged, whose handler forwards the thickness to the panel.
        /// </summary>
        public float DataThickness
        {
            get
            {
                return (float)dataLineThicknessControl.Value;
            }
            set
            {
                dataLineThicknessControl.Value = (decimal)value;
            }
        }
        public float AveThickness
        {
            get
            {
                return (float)aveLineThicknessControl.Value;
            }
            set
            {
                aveLineThicknessControl.Value = (decimal)value;

            }
        }

        public float MaxThickness
        {
            get
            {
                return (float)maxLineThicknessControl.Value;
            }

            set
            {

                maxLineThicknessControl.Value = (decimal)value;
            }
        }
        public float HighMarkThickness
        {
            get
            {
                return (float)highMarkLineThicknessControl.Value;
            }
            set
            {
                highMarkLineThicknessControl.Value = (decimal)value;
            }
        }
        public float MarkerThickness
        {
            get
            {
                return (float)markerThicknessControl.Value;
            }
            set
            {
                markerThicknessControl.Value = (decimal)value;
            }
        }
        public float WifiRangeThickness
        {
            get
            {
                return (float)wifiRangeThicknessControl.Value;
            }
            set
            {
                wifiRangeThicknessControl.Value = (decimal)value;
            }
        }
        #endregion
        /// <summary>
        /// Write-only. The assigned panel receives every live change made in this dialog.
        /// </summary>
        public CySaPanel SaPanel
        {
            set
            {
                this.currentSaPanel = value;
            }
        }
        public System.Windows.Forms.ToolBar ToolBar
        {
            set
            {
                this.toolBar = value;
            }
        }

        /// <summary>
        /// The palette opens just below the clicked button. The button's lower-left corner is
        /// mapped to the screen through the form's PointToScreen: Left 20, Top 40 and Height 23
        /// give the client point (20, 63). On OK the colour goes at once to the field, the swatch
        /// and the panel's data trace. Any other result changes nothing. The dialog is disposed
        /// afterwards because a form shown with ShowDialog is not disposed when it closes.
        /// </summary>
        private void dataColorButton_Click(object sender, System.EventArgs e)
        {
            ColorButton sourceButton = (ColorButton)sender;
            Point p = new Point(sourceButton.Left, sourceButton.Top + sourceButton.Height);

            p = PointToScreen(p);

            ColorPaletteDialog colorDialog = new ColorPaletteDialog(p.X, p.Y);
            colorDialog.ShowDialog();
            if (colorDialog.DialogResult == DialogResult.OK)
            {
                dataColor = colorDialog.Color;
                sourceButton.CenterColor = dataColor;
                currentSaPanel.DataTraceColor = dataColor;
                if (!readOnlyDirectory)
                    saveSchemeButton.Enabled = true;
            }
            // The form is repainted whether or not a colour was chosen.
            this.Invalidate();
            colorDialog.Dispose();
        }

        /// <summary>
        /// Same flow as the data colour button, writing the result to the panel's AveTraceColor.
        /// </summary>
        private void aveColorButton_Click(object sender, System.EventArgs e)
        {
            ColorButton sourceButton = (ColorButton)sender;
            Point p = new Point(sourceButton.Left, sourceButton.Top + sourceButton.Height);

            p = PointToScreen(p);

            ColorPaletteDialog colorDialog = new ColorPaletteDialog(p.X, p.Y);
            colorDialog.ShowDialog();
            if (colorDialog.DialogResult == DialogResult.OK)
            {
                aveColor = colorDialog.Color;
                sourceButton.CenterColor = aveColor;
                currentSaPanel.AveTraceColor = aveColor;
                if (!readOnlyDirectory)
                    saveSchemeButton.Enabled = true;
            }
            this.Invalidate();
            colorDialog.Dispose();
        }

        /// <summary>
        /// Same flow, writing the result to the panel's MaxTraceColor.
        /// </summary>
        private void maxColorButton_Click(object sender, System.EventArgs e)
        {
            ColorButton sourceButton = (ColorButton)sender;
            Point p = new Point(sourceButton.Left, sourceButton.Top + sourceButton.Height);

            p = PointToScreen(p);

            ColorPaletteDialog colorDialog = new ColorPaletteDialog(p.X, p.Y);
            colorDialog.ShowDialog();
            if (colorDialog.DialogResult == DialogResult.OK)
            {
                maxColor = colorDialog.Color;
                sourceButton.CenterColor = maxColor;
                currentSaPanel.MaxTraceColor = maxColor;

                if (!readOnlyDirectory)
                    saveSchemeButton.Enabled = true;
            }
            this.Invalidate();
            colorDialog.Dispose();
        }

        /// <summary>
        /// The three slider positions are copied into their fields here, so those fields hold the
        /// values current at OK. Setting DialogResult makes the caller's ShowDialog return OK.
        /// </summary>
        private void prefOkButton_Click(object sender, System.EventArgs e)
        {

            this.DialogResult = DialogResult.OK;
            this.maxTransparency = maxTrackBar.Value;
            this.aveTransparency = aveTrackBar.Value;
            this.dataTransparency = dataTrackBar.Value;
            Close();
        }

        /// <summary>
        /// Cancel only closes the dialog. Colours, styles, thicknesses and transparencies already
        /// sent to the panel while it was open are not restored here.
        /// </summary>
        private void prefCancelButton_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Same flow, writing to the panel's BackColor; the graph area colour is handled separately
        /// by graphColorButton_Click.
        /// </summary>
        private void backgroundColorButton_Click(object sender, System.EventArgs e)
        {
            ColorButton sourceButton = (ColorButton)sender;
            Point p = new Point(sourceButton.Left, sourceButton.Top + sourceButton.Height);

            p = PointToScreen(p);

            ColorPaletteDialog colorDialog = new ColorPaletteDialog(p.X, p.Y);
            colorDialog.ShowDialog();
            if (colorDialog.DialogResult == DialogResult.OK)
            {
                backgroundColor = colorDialog.Color;
                sourceButton.CenterColor = backgroundColor;
                currentSaPanel.BackColor = backgroundColor;
                if (!readOnlyDirectory)
                    saveSchemeButton.Enabled = true;
            }
            this.Invalidate();
            colorDialog.Dispose();
        }

        /// <summary>
        /// Same flow, writing to the panel's GraphBackColor.
        /// </summary>
        private void graphColorButton_Click(object sender, System.EventArgs e)
        {
            ColorButton sourceButton = (ColorButton)sender;
            Point p = new Point(sourceButton.Left, sourceButton.Top + sourceButton.Height);

            p = PointToScreen(p);

            ColorPaletteDialog colorDialog = new ColorPaletteDialog(p.X, p.Y);
            colorDialog.ShowDialog();
            if (colorDialog.DialogResult == DialogResult.OK)
            {
                graphColor = colorDialog.Color;
                sourceButton.CenterColor = graphColor;
                currentSaPanel.GraphBackColor = graphColor;
                if (!readOnlyDirectory)
                    saveSchemeButton.Enabled = true;
            }
            this.Invalidate();
            colorDialog.Dispose();
        }

        /// <summary>
        /// Same flow, writing to the panel's GridColor.
        /// </summary>
        private void gridColorButton_Click(object sender, System.EventArgs e)
        {
            ColorButton sourceButton = (ColorButton)sender;
            Point p = new Point(sourceButton.Left, sourceButton.Top + sourceButton.Height);

            p = PointToScreen(p);

            ColorPaletteDialog colorDialog = new ColorPaletteDialog(p.X, p.Y);
            colorDialog.ShowDialog();
            if (colorDialog.DialogResult == DialogResult.OK)
            {
                gridColor = colorDialog.Color;
                sourceButton.CenterColor = gridColor;
                currentSaPanel.GridColor = gridColor;
         
                if (!readOnlyDirectory)
                    saveSchemeButton.Enabled = true;
            }
            this.Invalidate();
            colorDialog.Dispose();
        }

        /// <summary>
        /// Same flow, writing to the panel's TextColor.
        /// </summary>
        private void textColorButton_Click(object sender, System.EventArgs e)
        {
            ColorButton sourceButton = (ColorButton)sender;
            Point p = new Point(sourceButton.Left, sourceButton.Top + sourceButton.Height);

            p = PointToScreen(p);

            ColorPaletteDialog colorDialog = new ColorPaletteDialog(p.X, p.Y);
            colorDialog.ShowDialog();
            if (colorDialog.DialogResult == DialogResult.OK)
            {

                textColor = colorDialog.Color;
                sourceButton.CenterColor = textColor;
                currentSaPanel.TextColor = textColor;
                if (!readOnlyDirectory)
                    saveSchemeButton.Enabled = true;

            }
            this.Invalidate();

            colorDialog.Dispose();
        }

        /// <summary>
        /// Scroll fires only for mouse or keyboard moves, so this live update does not run when
        /// DataTransparency is set from code.
        /// </summary>
        private void dataTrackBar_Scroll(object sender, System.EventArgs e)
        {
            currentSaPanel.DataTransparency = dataTrackBar.Value;
            if (!readOnlyDirectory)
                saveSchemeButton.Enabled = true;
        }

        private void aveTrackBar_Scroll(object sender, System.EventArgs e)
        {
            currentSaPanel.AveTransparency = aveTrackBar.Value;
            if (!readOnlyDirectory)
                saveSchemeButton.Enabled = true;
        }

        private void maxTrackBar_Scroll(object sender, System.EventArgs e)
        {
            currentSaPanel.MaxTransparency = maxTrackBar.Value;
            if (!readOnlyDirectory)
                saveSchemeButton.Enabled = true;
        }
        /// <summary>
        /// Entries 0 to 3 are fixed dash styles: they enable the thickness box and lock the
        /// transparency slider. Entry 4, Custom, does the reverse, so the data transparency can
        /// only be edited while the trace is Custom. An index of -1 matches no case and changes
        /// only the save button.
        /// </summary>
        private void dataStyleComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The save button is enabled before the switch, so a selection made through the
            // DataStyle setter also marks the scheme as changed.
            if (!readOnlyDirectory)
                saveSchemeButton.Enabled = true;

            switch (dataStyleComboBox.SelectedIndex)
            {
                case 0:
                    currentSaPanel.DataStyle = DashStyle.Solid;
                    dataStyle = DashStyle.Solid;
                    dataLineThicknessControl.Enabled = true;
                    dataTrackBar.Enabled = false;
                    break;
                case 1:
                    currentSaPanel.DataStyle = DashStyle.Dash;
                    dataStyle = DashStyle.Dash;
                    dataLineThicknessControl.Enabled = true;
                    dataTrackBar.Enabled = false;
                    break;
                case 2:
                    currentSaPanel.DataStyle = DashStyle.DashDot;
                    dataStyle = DashStyle.DashDot;
                    dataLineThicknessControl.Enabled = true;
                    dataTrackBar.Enabled = false;
                    break;
                case 3:
                    currentSaPanel.DataStyle = DashStyle.Dot;
                    dataStyle = DashStyle.Dot;
                    dataLineThicknessControl.Enabled = true;
                    dataTrackBar.Enabled = false;
                    break;
                case 4:
                    currentSaPanel.DataStyle = DashStyle.Custom;
                    dataStyle = DashStyle.Custom;
                    dataLineThicknessControl.Enabled = false;
                    dataTrackBar.Enabled = true;
                    break;

            }

        }

        /// <summary>
        /// Same colour-picker flow, storing the choice in highMarkColor and the panel's
        /// HighMarkColor.
        /// </summary>
        private void highAmpColorButton_Click(object sender, System.EventArgs e)
        {
            ColorButton sourceButton = (ColorButton)sender;
            Point p = new Point(sourceButton.Left, sourceButton.Top + sourceButton.Height);

            p = PointToScreen(p);

            ColorPaletteDialog colorDialog = new ColorPaletteDialog(p.X, p.Y);
            colorDialog.ShowDialog();
            if (colorDialog.DialogResult == DialogResult.OK)
            {

                highMarkColor = colorDialog.Color;
                sourceButton.CenterColor = highMarkColor;
                currentSaPanel.HighMarkColor = highMarkColor;
                if (!readOnlyDirectory)
                    saveSchemeButton.Enabled = true;
            }
            this.Invalidate();

            colorDialog.Dispose();
        }

        /// <summary>
        /// Same flow, writing to the panel's MarkerColor.
        /// </summary>
        private void markerColorButton_Click(object sender, System.EventArgs e)
        {
            ColorButton sourceButton = (ColorButton)sender;
            Point p = new Point(sourceButton.Left, sourceButton.Top + sourceButton.Height);

            p = PointToScreen(p);

            ColorPaletteDialog colorDialog = new ColorPaletteDialog(p.X, p.Y);
            colorDialog.ShowDialog();
            if (colorDialog.DialogResult == DialogResult.OK)
            {

                markerColor = colorDialog.Color;
                sourceButton.CenterColor = markerColor;
                currentSaPanel.MarkerColor = markerColor;
                if (!readOnlyDirectory)
                    saveSchemeButton.Enabled = true;
            }
            this.Invalidate();

            colorDialog.Dispose();

        }

        /// <summary>
        /// Same index mapping as the data style list, applied to the average trace, its thickness
        /// box and its slider.
        /// </summary>
        private void aveStyleComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            if (!readOnlyDirectory)
                saveSchemeButton.Enabled = true;
            switch (aveStyleComboBox.SelectedIndex)
            {
                case 0:
                    currentSaPanel.AveStyle = DashStyle.Solid;
                    aveStyle = DashStyle.Solid;
                    aveLineThicknessControl.Enabled = true;
                    aveTrackBar.Enabled = false;
                    break;
                case 1:
                    currentSaPanel.AveStyle = DashStyle.Dash;
                    aveStyle = DashStyle.Dash;
                    aveLineThicknessControl.Enabled = true;
                    aveTrackBar.Enabled = false;
                    break;
                case 2:
                    currentSaPanel.AveStyle = DashStyle.DashDot;
                    aveStyle = DashStyle.DashDot;
                    aveLineThicknessControl.Enabled = true;
                    aveTrackBar.Enabled = false;
                    break;
                case 3:
                    currentSaPanel.AveStyle = DashStyle.Dot;
                    aveStyle = DashStyle.Dot;
                    aveLineThicknessControl.Enabled = true;
                    aveTrackBar.Enabled = false;
                    break;
                case 4:
                    currentSaPanel.AveStyle = DashStyle.Custom;
                    aveStyle = DashStyle.Custom;
                    aveLineThicknessControl.Enabled = false;
                    aveTrackBar.Enabled = true;
                    break;

            }
        }

        /// <summary>
        /// Same index mapping as the data style list, applied to the max trace, its thickness box
        /// and its slider.
        /// </summary>
        private void maxStyleComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            if (!readOnlyDirectory)
                saveSchemeButton.Enabled = true;
            switch (maxStyleComboBox.SelectedIndex)
            {
                case 0:
                    currentSaPanel.MaxStyle = DashStyle.Solid;
                    maxStyle = DashStyle.Solid;
                    maxLineThicknessControl.Enabled = true;
                    maxTrackBar.Enabled = false;
                    break;
                case 1:
                    currentSaPanel.MaxStyle = DashStyle.Dash;
                    maxStyle = DashStyle.Dash;
                    maxLineThicknessControl.Enabled = true;
                    maxTrackBar.Enabled = false;
                    break;
                case 2:
                    currentSaPanel.MaxStyle = DashStyle.DashDot;
                    maxStyle = DashStyle.DashDot;
                    maxLineThicknessControl.Enabled = true;
                    maxTrackBar.Enabled = false;
                    break;
                case 3:
                    currentSaPanel.MaxStyle = DashStyle.Dot;
                    maxStyle = DashStyle.Dot;
                    maxLineThicknessControl.Enabled = true;
                    maxTrackBar.Enabled = false;
                    break;
                case 4:
                    currentSaPanel.MaxStyle = DashStyle.Custom;
                    maxStyle = DashStyle.Custom;
                    maxLineThicknessControl.Enabled = false;
                    maxTrackBar.Enabled = true;
                    break;

            }
        }

        /// <summary>
        /// No slider is involved for the high mark. Entries 0 to 3 set the style on the panel and
        /// in highMarkStyle. Entry 4 only disables the thickness box and leaves both style values
        /// unchanged.
        /// </summary>
        private void highMarkStyleComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!readOnlyDirectory)
                saveSchemeButton.Enabled = true;
            switch (highMarkStyleComboBox.SelectedIndex)
            {
                case 0:
                    currentSaPanel.HighMarkStyle = DashStyle.Solid;
                    highMarkStyle = DashStyle.Solid;
                    highMarkLineThicknessControl.Enabled = true;
                    break;
                case 1:
                    currentSaPanel.HighMarkStyle = DashStyle.Dash;
                    highMarkStyle = DashStyle.Dash;
                    highMarkLineThicknessControl.Enabled = true;
                    break;
                case 2:
                    currentSaPanel.HighMarkStyle = DashStyle.DashDot;
                    highMarkStyle = DashStyle.DashDot;
                    highMarkLineThicknessControl.Enabled = true;
                    break;
                case 3:
                    currentSaPanel.HighMarkStyle = DashStyle.Dot;
                    highMarkStyle = DashStyle.Dot;
                    highMarkLineThicknessControl.Enabled = true;
                    break;
                case 4:
                    highMarkLineThicknessControl.Enabled = false;
                    break;

            }

        }

        /// <summary>
        /// Runs for user edits and for the DataThickness setter alike, so loading a thickness also
        /// reaches the panel and enables saving.
        /// </summary>
        private void dataLineThicknessControl_ValueChanged(object sender, System.EventArgs e)
        {
            currentSaPanel.DataThickness = (float)dataLineThicknessControl.Value;
            if (!readOnlyDirectory)
                saveSchemeButton.Enabled = true;
        }

        /// <summary>
        /// Same forwarding as the data thickness handler, for the average trace.
        /// </summary>
        private void aveLineThicknessControl_ValueChanged(object sender, System.EventArgs e)
        {
            currentSaPanel.AveThickness = (float)aveLineThicknessControl.Value;
            if (!readOnlyDirectory)
                saveSchemeButton.Enabled = true;
        }

        /// <summary>
        /// Same forwarding, for the max trace.
        /// </summary>
        private void maxLineThicknessControl_ValueChanged(object sender, System.EventArgs e)
        {
            currentSaPanel.MaxThickness = (float)maxLineThicknessControl.Value;
            if (!readOnlyDirectory)
                saveSchemeButton.Enabled = true;
        }

        /// <summary>
        /// Same forwarding, for the high mark.
        /// </summary>
        private void highMarkLineThicknessControl_ValueChanged(object sender, System.EventArgs e)
        {
            currentSaPanel.HighMarkThickness = (float)highMarkLineThicknessControl.Value;
            if (!readOnlyDirectory)
                saveSchemeButton.Enabled = true;
        }

        private void tabCollection_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }
        /// <summary>
        /// Every file in the folder becomes an entry by dropping its last four characters, whatever
        /// its extension: Night.txt gives Night. A missing folder adds nothing. Setting Sorted
        /// afterwards orders the existing entries, and later Items.Add calls insert in alphabetical
        /// order.
        /// </summary>
        private void LoadColorSchemes()
        {
            if (di.Exists)
            {
                String schemeName;
                FileInfo[] files = di.GetFiles();

                foreach (FileInfo file in files)
                {
                    schemeName = file.Name.Remove(file.Name.Length - 4, 4);
                    colorSchemeComboBox.Items.Add(schemeName);
                }
            }
            colorSchemeComboBox.Sorted = true;

        }

        /// <summary>
        /// Passes the list's text, which is either the selected entry or whatever was typed, so a
        /// newly typed name reaches SaveColorScheme as it stands.
        /// </summary>
        private void saveSchemeButton_Click(object sender, System.EventArgs e)
        {
            SaveColorScheme(this.colorSchemeComboBox.Text);
        }

        /// <summary>
        /// Asks for a new scheme name in the scheme folder, saves the current look under it and
        /// selects it, listing it first if it is new.
        /// </summary>
        private void saveSchemeAsButton_Click(object sender, System.EventArgs e)
        {
            // The dialog starts in the scheme folder and offers only .txt files.
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.InitialDirectory = configFolder;
            saveDialog.Title = "Save Color Scheme As";
            saveDialog.Filter = "Color Schemes (*.txt)|*.txt";
            saveDialog.DefaultExt = "txt";
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                // The directory and extension are dropped, so choosing Other\Night.txt passes just
                // Night.
                string name = Path.GetFileNameWithoutExtension(saveDialog.FileName);
                SaveColorScheme(name);
                // FindStringExact is case-insensitive, so night counts as already listed when
                // Night exists. Because the list is sorted, Add places a new name alphabetically.
                if (colorSchemeComboBox.FindStringExact(name) < 0)
                    colorSchemeComboBox.Items.Add(name);
                // Selecting through CurrentColorScheme uses the same case-insensitive exact-name
                // lookup.
                CurrentColorScheme = name;
            }
            // The dialog is disposed only after its file name has been read.
            saveDialog.Dispose();
        }

        /// <summary>
        /// The nine entries of timeScaleComboBox, 2 minutes to 24 hours, stand for these
        /// acquisitions per spectrogram line (see CySaPanel.SpectroTimeScale).
        /// </summary>
        private static readonly int[] spectroTimeScales = { 5, 15, 45, 75, 150, 300, 900, 1800, 3600 };

        /// <summary>
        /// A value that is in none of the entries leaves the list unselected and reads back
        /// unchanged.
        /// </summary>
        public int SpectroTimeScale
        {
            // With entry 5 selected this returns 300. With no entry selected, it returns the last
            // value given to the setter.
            get
            {
                if (timeScaleComboBox.SelectedIndex >= 0)
                    return spectroTimeScales[timeScaleComboBox.SelectedIndex];
                return spectroTimeScale;
            }
            set
            {
                // The field keeps the raw value even when it matches an entry; setting 300 stores
                // 300 and selects entry 5.
                spectroTimeScale = value;
                timeScaleComboBox.SelectedIndex = Array.IndexOf(spectroTimeScales, value);
            }
        }

        /// <summary>
        /// Two radio buttons encode the choice. Any value other than SPECTRO_AVERAGE_DATA checks
        /// the max button, so reading back after an unknown value gives SPECTRO_MAX_DATA.
        /// </summary>
        public int SpectroDataAcqusitionMethod
        {
            get
            {
                return averageSpectroButton.Checked ? CySaPanel.SPECTRO_AVERAGE_DATA : CySaPanel.SPECTRO_MAX_DATA;
            }
            set
            {
                averageSpectroButton.Checked = (value == CySaPanel.SPECTRO_AVERAGE_DATA);
                // The max button is set to the opposite of the average button, so exactly one of
                // the pair is checked after a set.
                maxSpectroButton.Checked = !averageSpectroButton.Checked;
            }
        }

    }

}
