/*
 * A button that paints a color swatch showing CenterColor, with a small down-pointing arrow and an
 * etched divider in a strip on the right. Entering, leaving or releasing the mouse invalidates the
 * control, so ButtonPaint draws the swatch and arrow again after the button's own face is redrawn.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SaPanelTest {

  public class ColorButton : Button
  {
	Color centerColor;

	public ColorButton()
	{
	  MouseEnter += new EventHandler(OnMouseEnter);
	  MouseLeave += new EventHandler(OnMouseLeave);
	  MouseUp += new MouseEventHandler(OnMouseUp);
	  Paint += new PaintEventHandler(ButtonPaint);
	}

	public Color CenterColor
	{
	  set
	  {
		centerColor = value;
		// Repaints at once so the swatch shows the new color.
		Invalidate();
	  }
	  
	  get
	  {
		return centerColor;
	  }
	}

	void OnMouseEnter(object sender, EventArgs e)
	{
	  Invalidate();
	}

	void OnMouseLeave(object sender, EventArgs e)
	{
	  Invalidate();	  
	}

	void OnMouseUp(object sender, MouseEventArgs e)
	{
	  Invalidate();
	}

	void ButtonPaint(object sender, PaintEventArgs e)
	{
	  Graphics g = e.Graphics;
	  Rectangle r = ClientRectangle;
	  byte inflateFactor = 4;
	  byte indicatorWidth = 15;
	  // Leaves a 4-pixel margin and a 16-pixel strip on the right for the arrow; for a 75x23
	  // button the swatch is at (4,4) and is 55x14.
	  Rectangle center = new Rectangle(r.Left + inflateFactor, 
									   r.Top + inflateFactor,
									   r.Width - inflateFactor - indicatorWidth - 1, 
									   r.Height - inflateFactor * 2 - 1);
	  
	  SolidBrush ColorBrush = new SolidBrush(centerColor);
	  g.FillRectangle(ColorBrush, center);
	  ColorBrush.Dispose();
  
	  Pen pen = new Pen(Color.Black);
	  g.DrawRectangle(pen, center);

	  // Three lines, 5, 3 and 1 pixels wide, centred on x = Width-7, stack into a small downward
	  // triangle.
	  Point a = new Point(r.Width - 9, r.Height / 2 - 1);
	  Point b = new Point(r.Width - 5, r.Height / 2 - 1);
	  g.DrawLine(pen, a, b);

	  a = new Point(r.Width - 8, r.Height / 2);
	  b = new Point(r.Width - 6, r.Height / 2);
	  g.DrawLine(pen, a, b);

	  a = new Point(r.Width - 7, r.Height / 2);
	  b = new Point(r.Width - 7, r.Height / 2 + 1);
	  g.DrawLine(pen, a, b);
	  pen.Dispose();

	  // A dark line with a light line beside it looks like an engraved divider between the swatch
	  // and the arrow.
	  pen = new Pen(SystemColors.ControlDark);
	  a = new Point(r.Width - 12, 4);
	  b = new Point(r.Width - 12, r.Height - 5);
	  g.DrawLine(pen, a, b);
	  pen.Dispose();

	  pen = new Pen(SystemColors.ControlLightLight);
	  a = new Point(r.Width - 11, 4);
	  b = new Point(r.Width - 11, r.Height - 5);
	  g.DrawLine(pen, a, b);
	  pen.Dispose();
	}	
  }

}
