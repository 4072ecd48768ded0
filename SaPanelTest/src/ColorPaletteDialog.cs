/*
 * A small fixed dialog that shows 40 color cells and lets the user pick one. The color, colorName
 * and panel arrays share an index. BuildPalette places one Panel per index, sets its tooltip and
 * handlers, and lays them out in a grid. Hover and press draw a raised or sunken border straight
 * onto the panel. Releasing the mouse on a panel stores its BackColor, sets the result to OK and
 * closes the dialog, and the caller then reads Color. Cancel, or Escape, closes with a Cancel
 * result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SaPanelTest 
{
  public class ColorPaletteDialog : Form
  {
	/// <summary>
	/// Number of cells created; color and colorName must each hold at least this many entries, or
	/// BuildPalette goes past their ends.
	/// </summary>
	private byte max = 40;
	private Panel[] panel = new Panel[40];
	private Color[] color = {
	  Color.Maroon,
	  Color.Sienna,
	  Color.SaddleBrown,
	  Color.DarkGreen,
	  Color.DarkBlue,
	  Color.MidnightBlue,
	  Color.Indigo,
	  Color.Black,
	  
	  Color.IndianRed,
	  Color.DarkOrange,
	  Color.Tan,
	  Color.SeaGreen,
	  Color.Tomato,
	  Color.SlateBlue,
	  Color.DarkViolet,
	  Color.DimGray,
	  
	  Color.Red,
	  Color.Orange,
	  Color.Yellow,
	  Color.LimeGreen,
	  Color.PaleVioletRed,
	  Color.Blue,
	  Color.MediumOrchid,
	  Color.DarkGray,
	  
	  Color.Salmon,
	  Color.LightSalmon,
	  Color.Khaki,
	  Color.PaleGreen,
	  Color.LightSkyBlue,
	  Color.CornflowerBlue,
	  Color.MediumVioletRed,
	  Color.LightGray,
	  
	  Color.MistyRose,
	  Color.NavajoWhite,
	  Color.Beige,
	  Color.GreenYellow,
	  Color.Turquoise,
	  Color.LightCyan,
	  Color.Violet,
	  Color.White
	};
  
	/// <summary>
	/// Tooltip text for the cell with the same index in color.
	/// </summary>
	private string[] colorName = {
	  "Maroon",
	  "Sienna",
	  "Saddle Brown",
	  "Dark Green",
	  "Dark Blue",
	  "Midnight Blue",
	  "Indigo",
	  "Black",
	  
	  "Indian Red",
	  "Dark Orange",
	  "Tan",
	  "Sea Green",
	  "Tomato",
	  "Slate Blue",
	  "Dark Violet",
	  "Dim Gray",
	  
	  "Red",
	  "Orange",
	  "Yellow",
	  "Lime Green",
	  "Pale Violet Red",
	  "Blue",
	  "Medium Orchid",
	  "Dark Gray",
	  
	  "Salmon",
	  "Light Salmon",
	  "Khaki",
	  "Pale Green",
	  "Light Sky Blue",
	  "Corn Flower Blue",
	  "Medium Violet Red",
	  "Light Gray",
	  
	  "Misty Rose",
	  "Navajo White",
	  "Beige",
	  "Green Yellow",
	  "Turquoise",
	  "Light Cyan",
	  "Violet",
	  "White"
	};

	Button cancelButton;
	/// <summary>
	/// Holds Color.Empty unless a cell was clicked, so callers should check for a result of OK
	/// first.
	/// </summary>
	Color selectedColor;

	public ColorPaletteDialog(int x, int y) : base()
	{
	  Size = new 
		System.Drawing.Size(158, 132);
	  FormBorderStyle = FormBorderStyle.FixedDialog;
	  MinimizeBox = MaximizeBox = ControlBox = false;
	  ShowInTaskbar = false;
	  // Location is set right after, and a manual start position keeps it, so the final
	  // position is always x, y.
	  CenterToScreen();
	  StartPosition = FormStartPosition.Manual;
	  Location = new Point(x, y);

	  BuildPalette();

	  cancelButton = new Button();
	  cancelButton.Text = "Cancel";
	  cancelButton.Size = new Size(142, 22);
	  cancelButton.Location = new Point(5, 99);
	  cancelButton.Click += new EventHandler(cancelButton_Click);
	  cancelButton.FlatStyle = FlatStyle.Popup;
	  Controls.Add(cancelButton);
	  
	  cancelButton.DialogResult = DialogResult.Cancel;
	  // Setting this lets Escape act as a Cancel click.
	  CancelButton = cancelButton;
	}
	
	public Color Color
	{
	  get
	  {
		return selectedColor;
	  }
	}

	void BuildPalette()
	{
	  byte panelHeight = 16;
	  byte panelWidth = 16;
	  byte cellPeriod = 2;

	  byte initX = 5;
	  byte initY = initX;
	  int xPosition = initX;
	  int yPosition = initY;

	  ToolTip toolTip = new ToolTip();

	  for (int i = 0; i < max; i++)
	  {
		panel[i] = new Panel();
		panel[i].Height = panelHeight;
		panel[i].Width = panelWidth;
		panel[i].Location = new Point(xPosition, yPosition);
		toolTip.SetToolTip(panel[i], colorName[i]);
		Controls.Add(panel[i]);

		// The step is 18 pixels, and the limit is 126, so x takes the values 5, 23, …, 131 before
		// wrapping: 8 cells per row and 5 rows, the last row at y = 77, above the Cancel button at
		// y = 99.
		if(xPosition < (panelWidth + cellPeriod) * 7)
		  xPosition += panelWidth + cellPeriod;
		else
		{
		  xPosition = initX;
		  yPosition += panelWidth + cellPeriod;
		}
		
		panel[i].BackColor = color[i];
		panel[i].MouseEnter += new EventHandler(OnMouseEnterPanel);
		panel[i].MouseLeave += new EventHandler(OnMouseLeavePanel);
		panel[i].MouseDown += new MouseEventHandler(OnMouseDownPanel);
		panel[i].MouseUp += new MouseEventHandler(OnMouseUpPanel);
		panel[i].Paint += new PaintEventHandler(OnPanelPaint);
	  }
	  
	}

	void cancelButton_Click(Object sender, EventArgs e)
	{
	  Close();
	}

	void OnMouseEnterPanel(object sender, EventArgs e)
	{
	  DrawPanel(sender, 1);
	}

	void OnMouseLeavePanel(object sender, EventArgs e)
	{
	  DrawPanel(sender, 0);
	}

	void OnMouseDownPanel(object sender, MouseEventArgs e)
	{
	  DrawPanel(sender, 2);
	}

	void OnMouseUpPanel(object sender, MouseEventArgs e)
	{
	  Panel thisSender = (Panel) sender;
	  // The panel that took the mouse-down holds mouse capture, so MouseUp comes from that panel
	  // even if the pointer has moved off it.
	  selectedColor = thisSender.BackColor;
	  DialogResult = DialogResult.OK;
	  Close();
	}

	/// <summary>
	/// state 1 draws a raised border (light top and left, dark bottom and right), state 2 draws a
	/// sunken one, and any other value draws a flat dark border. It draws through CreateGraphics,
	/// so the border lasts only until the panel's next repaint.
	/// </summary>
	void DrawPanel(object sender, byte state)
	{
	  Panel thisSender = (Panel) sender;
	  Graphics g = thisSender.CreateGraphics();
	  
	  Pen pen1;
	  Pen pen2;

	  if(state == 1)
	  {
		pen1 = new Pen(SystemColors.ControlLightLight);
		pen2 = new Pen(SystemColors.ControlDarkDark);
	  }
	  else if (state == 2)
	  {
		pen1 = new Pen(SystemColors.ControlDarkDark);
		pen2 = new Pen(SystemColors.ControlLightLight);
	  }
	  else
	  {
		pen1 = new Pen(SystemColors.ControlDark);
		pen2 = new Pen(SystemColors.ControlDark);
	  }

	  Rectangle r = thisSender.ClientRectangle;
	  Point topLeft = new Point(r.Left, r.Top);
	  // Right and Bottom lie one pixel past the client area, so 1 is taken off to keep the lines
	  // visible.
	  Point topRight = new Point(r.Right - 1, r.Top);
	  Point botLeft = new Point(r.Left, r.Bottom - 1);
	  Point botRight = new Point(r.Right - 1, r.Bottom - 1);
	  
	  g.DrawLine(pen1, topLeft, topRight);
	  g.DrawLine(pen1, topLeft, botLeft);
	  g.DrawLine(pen2, topRight, botRight);
	  g.DrawLine(pen2, botLeft, botRight);
	  pen1.Dispose();
	  pen2.Dispose();
	  g.Dispose();
	}

	/// <summary>
	/// Each repaint brings back the flat border, even while the pointer is over the cell.
	/// </summary>
	void OnPanelPaint(object sender, PaintEventArgs e)
	{
	  DrawPanel(sender, 0);
	}

  }
}
