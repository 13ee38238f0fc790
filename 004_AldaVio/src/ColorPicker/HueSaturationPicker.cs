using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace ColorPicker
{
	/// <summary>
	/// A component that will display a color picker in the form of a Hue Saturation bitmap.
	/// </summary>
	class HueSaturationPicker : System.Windows.Forms.UserControl
	{

		#region Fields
		private float hueIndex;

		private IContainer components;
		private float incrementY;
		private System.Drawing.Bitmap drawingSurface;
		private System.Drawing.Bitmap sidebar;
		private float hue;
		private float saturation;
		private float luminance;
		private System.Windows.Forms.Panel huePanel;
		private System.Windows.Forms.Label lumBar;
		private System.Windows.Forms.Label pickLum;
		private Point pickBoxLocation;
		private Color Color;
		public event ColorChangedHandler ColorChanged;

		#endregion Fields

		#region Class Methods

		/// <summary>
		/// Default Constructor that builds the color selection control using the color passed.
		/// </summary>
		/// <param name="baseColor">A color must be passed, it will establish the saturation.</param>
		public HueSaturationPicker(Color baseColor)
		{
			luminance = 0.5f;
			saturation = 1.0f;
			InitializeComponent();
			ColorToHsl(baseColor, ref hue, ref saturation, ref luminance);
			Color = baseColor;
			// The 5 and 10 px offsets in SetColor and SetHSLatLumPoint assume this height.
			pickLum.Height = 10; //needed to set the picklum location correctly
		}

		/// <summary>
		/// Calls the current delegate with the Color chosen by the user.
		/// </summary>
		private void FireColorChanged(Color col)
		{
			// With no subscribers, nothing is called.
			if (ColorChanged != null)
			{
				ColorChanged(col);
			}
		}

		/// <summary>
		/// Returns the hue-saturation portion of the HSL color palatte as a bitmap.
		/// </summary>
		/// <param name="width">Width of the Hue-Saturation panel.</param>
		/// <param name="height">Height of the Hue-Saturation panel.</param>
		/// <returns>System.Drawing.Bitmap</returns>
		private System.Drawing.Bitmap CreateSurface(int width, int height)
		{
			Bitmap surface = new Bitmap(width, height);
			Graphics g = Graphics.FromImage(surface);

			//Determine how many pixels are in 1 degree (hue) and 1 percent (saturation).
			hueIndex = width / 360.0F;
			incrementY = height / 100.0F;

			// step the hue
			float step = 60.0F;
			// Each row is height/101 tall, e.g. 196/101 ≈ 1.94 px.
			float top = height / 101.0F;
			float accumulatedTop = 0.0f;

			PointF topLeft = new PointF();
			PointF bottomRight = new PointF();
			Color color1start = Color.Red;
			Color color2start = Color.Red;

			Color[] InterpolationColorsHS = {Color.Red, 
																			Color.Yellow, 
																			Color.Green, 
																			Color.Cyan, 
																			Color.Blue, 
																			Color.Magenta, 
																			Color.Red};

			//Need 100 rows from top to bottom that represent the saturation scale.
			for (int i = 100; i > 0;i--)
			{

				//Get the end colors for this row.
				color1start = HslToColor(0.0f, i / 100.0F, 0.5f);
				color2start = HslToColor(360.0F, i / 100.0F, 0.5f);

				//the start top corner
				topLeft.X = 0;
				topLeft.Y = accumulatedTop;

				//the dimensions of our row equal to the width of the square and the height of 1 percent saturation.
				bottomRight.X = (float)width;
				bottomRight.Y = accumulatedTop + top;

				LinearGradientBrush lgbr = new LinearGradientBrush(topLeft,
																													bottomRight,
																													color1start,
																													color2start);

				ColorBlend colorBlend = new ColorBlend();
				InterpolationColorsHS[0] = color1start;
				InterpolationColorsHS[1] = HslToColor(step, i / 100.0F, 0.5f);
				InterpolationColorsHS[2] = HslToColor(2 * step, i / 100.0F, 0.5f);
				InterpolationColorsHS[3] = HslToColor(3 * step, i / 100.0F, 0.5f);
				InterpolationColorsHS[4] = HslToColor(4 * step, i / 100.0F, 0.5f);
				InterpolationColorsHS[5] = HslToColor(5 * step, i / 100.0F, 0.5f);
				InterpolationColorsHS[6] = color2start;
				colorBlend.Colors = InterpolationColorsHS;

				// Stops are every 60 degrees at luminance 0.5. Both ends are hue 0/360, i.e. red.
				colorBlend.Positions = new float[]{0.0f, 
																							1.0f / 6.0f, 
																							2.0f / 6.0f, 
																							3.0f / 6.0f, 
																							4.0f / 6.0f, 
																							5.0f / 6.0f, 
																							1.0f};

				lgbr.InterpolationColors = colorBlend;

				//draw the square.
				g.FillRectangle(lgbr, topLeft.X, topLeft.Y, bottomRight.X, bottomRight.Y);

				accumulatedTop += top;

			}

			g.Dispose();

			return surface;
		}

		/// <summary>
		/// Returns the luminanace portion of the HSL color palatte as a bitmap.
		/// </summary>
		/// <param name="width">Width of the luminance panel.</param>
		/// <param name="height">Height of the luminance panel.</param>
		/// <returns>System.Drawing.Bitmap</returns>
		private System.Drawing.Bitmap CreateSideBar(int width, int height)
		{
			Bitmap sidebar = new Bitmap(width, height);
			// Only g is disposed here; the returned bitmap belongs to the caller.
			Graphics g = Graphics.FromImage(sidebar);

			Point topLeft = new Point(0, 0);
			Point bottomRight = new Point(width, height);

			// Top is white (luminance 1), the middle is the pure colour at 0.5 and the bottom is
			// black. This matches the complemented Y used by GetLumPoint and SetHSLatLumPoint.
			Color startColor = HslToColor(hue, saturation, 0.5F);

			LinearGradientBrush lgbr = new LinearGradientBrush(topLeft,
																												 bottomRight,
																												 Color.White,
																												 Color.Black);

			ColorBlend colorBlend = new ColorBlend();

			colorBlend.Colors = new Color[]{Color.White, 
																				startColor, 
																				Color.Black};
			colorBlend.Positions = new float[]{0.0f, 
																				0.50f, 
																				1.0f};

			lgbr.InterpolationColors = colorBlend;

			g.FillRectangle(lgbr, topLeft.X, topLeft.Y, bottomRight.X, bottomRight.Y);

			g.Dispose();

			return sidebar;
		}

		/// <summary>
		/// Calls base.Dispose
		/// </summary>
		/// <param name="disposing">true to release managed resources.</param>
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

		/// <summary>
		/// Builds the child controls of the picker.
		/// </summary>
		private void InitializeComponent()
		{
			huePanel = new System.Windows.Forms.Panel();
			lumBar = new System.Windows.Forms.Label();
			pickLum = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// huePanel
			// 
			huePanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			huePanel.BackColor = Color.PaleGoldenrod;
			huePanel.BackgroundImageLayout = ImageLayout.Stretch;
			huePanel.Location = new Point(3, 1);
			huePanel.Name = StringLookup.StringTable.XZMojP307J9(934540);
			huePanel.Size = new Size(200, 196);
			huePanel.TabIndex = 0;
			huePanel.Click += new System.EventHandler(huePanel_Click);
			huePanel.MouseMove += new System.Windows.Forms.MouseEventHandler(huePanel_MouseMove);
			huePanel.Paint += new System.Windows.Forms.PaintEventHandler(huePanel_Paint);
			// 
			// lumBar
			// 
			lumBar.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
			lumBar.BackColor = Color.Khaki;
			lumBar.Location = new Point(209, 1);
			lumBar.Name = StringLookup.StringTable.XZMojP307J9(934558);
			lumBar.Size = new Size(30, 196);
			lumBar.TabIndex = 2;
			lumBar.Text = StringLookup.StringTable.XZMojP307J9(934574);
			lumBar.Click += new System.EventHandler(lumBar_Click);
			lumBar.MouseMove += new System.Windows.Forms.MouseEventHandler(lumBar_MouseMove);
			lumBar.Paint += new System.Windows.Forms.PaintEventHandler(lumBar_Paint);
			// 
			// pickLum
			// 
			pickLum.BackColor = Color.FromArgb(255, 128, 128);
			pickLum.BorderStyle = BorderStyle.FixedSingle;
			pickLum.Location = new Point(204, 127);
			pickLum.Name = StringLookup.StringTable.XZMojP307J9(934590);
			pickLum.Size = new Size(32, 10);
			pickLum.TabIndex = 3;
			// 
			// HueSaturationPicker
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(pickLum);
			this.Controls.Add(lumBar);
			this.Controls.Add(huePanel);
			this.DoubleBuffered = true;
			this.Name = StringLookup.StringTable.XZMojP307J9(934608);
			this.Size = new Size(246, 200);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Keeps the luminance selector aligned with the luminance panel.
		/// </summary>
		/// <param name="e">PaintEventArgs for this event.</param>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			// Keeps the selector one pixel wider than the bar on each side.
			pickLum.Width = lumBar.Width + 2;
			pickLum.Left = lumBar.Location.X - 1;
		}

		/// <summary>
		/// Draws a set of cross hairs in the mouse down location for the HS panel.
		/// </summary>
		/// <param name="centerPoint">Location to paint the cross hair.</param>
		private void DoXOR(Point centerPoint)
		{

			// DrawReversibleLine works in screen coordinates, so each panel point is converted
			// first. Each arm spans 10 px either side of the centre.
			Point start = huePanel.PointToScreen(new Point(centerPoint.X + 10, centerPoint.Y));
			Point end = huePanel.PointToScreen(new Point(centerPoint.X - 10, centerPoint.Y));

			Point start2 = huePanel.PointToScreen(new Point(centerPoint.X, centerPoint.Y + 10));
			Point end2 = huePanel.PointToScreen(new Point(centerPoint.X, centerPoint.Y - 10));

			//Draw two segments for the cross hair.
			ControlPaint.DrawReversibleLine(start, end, Color.Black);
			ControlPaint.DrawReversibleLine(start2, end2, Color.Black);

		}

		/// <summary>
		/// Normalized the hue point to an actual pixel location on the HS panel.
		/// </summary>
		/// <param name="color">float value between 0 and 360.</param>
		/// <returns>Point, pixel location on the HS panel.</returns>
		private Point GetHuePointFromPoint(float color)
		{

			Point returnPoint = new Point();

			int intColor = (int)color;

			// Hue is truncated to whole degrees. The cross keeps its current Y.
			returnPoint.X = (int)(intColor * hueIndex);
			returnPoint.Y = pickBoxLocation.Y;

			return returnPoint;

		}

		/// <summary>
		/// Normalizes the luminance point to an actual pixel location on the L panel.
		/// </summary>
		/// <param name="lum">float value between 0 and 1.</param>
		/// <returns>Point, pixel location on the L panel.</returns>
		private Point GetLumPoint(float lum)
		{

			Point returnPoint = new Point();

			int lumPercent = (int)(100 - (lum * 100.0F)); //compliment the sample value.

			float lumIndex = lumBar.Height / 100.0F; // pixles per luminanace.

			returnPoint.Y = (int)(lumPercent * lumIndex);

			return returnPoint;
		}

		/// <summary>
		/// Normalized the saturation point to an actual pixel location on the HS panel.
		/// </summary>
		/// <param name="color">float value between 0 and 1.</param>
		/// <returns>Point, pixel location on the HS panel.</returns>
		private Point GetSatPoint(float color)
		{

			Point returnPoint = new Point();

			int intColor = 100 - (int)(color * 100.0F );

			// Saturation moves only Y. The cross keeps its current hue column.
			returnPoint.X = pickBoxLocation.X;
			returnPoint.Y = (int)(intColor * incrementY);

			return returnPoint;

		}

		/// <summary>
		/// Creates the HS bitmap by calling createSurface and repaints the HS panel
		/// </summary>
		/// <param name="sender">Object that raised the paint event.</param>
		/// <param name="e">PaintEventArgs for this event.</param>
		private void huePanel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{

			if (pickBoxLocation != Point.Empty)
			{
				DoXOR(pickBoxLocation);
			}

			// The bitmap is rebuilt only when missing or resized. Rebuilding also refreshes
			// hueIndex and incrementY, which every pixel/value mapping uses.
			if (drawingSurface == null || huePanel.Width != drawingSurface.Width
				|| huePanel.Height != drawingSurface.Height)
			{
				drawingSurface = CreateSurface(huePanel.Width, huePanel.Height);
			}

			e.Graphics.DrawImage(drawingSurface, 0, 0);
			DoXOR(pickBoxLocation);



		}

		/// <summary>
		/// Set the cross hair location and color, repaints the HS panel.
		/// </summary>
		/// <param name="sender">Object that raised the Click event.</param>
		/// <param name="e">System.EventArgs that contains the event data.</param>
		private void huePanel_Click(object sender, System.EventArgs e)
		{
			//Determine if the cursor moved to the edge of the picker then paint.
			Point mousePos = System.Windows.Forms.Control.MousePosition;
			Point nPoint = huePanel.PointToClient(mousePos);
			// Out-of-range positions are pulled back inside the panel before they are turned into
			// hue and saturation.
			if (nPoint.Y > huePanel.Height)
			{
				nPoint.Y = huePanel.Height - 1;
			}
			if (nPoint.Y < 0)
			{
				nPoint.Y = 1;
			}
			if (nPoint.X > huePanel.Width)
			{
				nPoint.X = huePanel.Width - 1;
			}
			if (nPoint.X < 0)
			{
				nPoint.X = 1;
			}

			SetHSLatPoint(nPoint);
			FireColorChanged(Color);

		}

		/// <summary>
		/// Erases the last cross hair, validates the current cross hair, and paints the new cross hair.
		/// </summary>
		/// <param name="sender">Object that raised the MouseMove event.</param>
		/// <param name="e">MouseEventArgs that contains the event data.</param>
		private void huePanel_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Only a left-button drag moves the cross. ColorChanged fires on every move.
			if (e.Button == MouseButtons.Left)
			{

				Point nPoint = e.Location;
				if (e.Y > huePanel.Height)
				{
					nPoint.Y = huePanel.Height - 1;
				}
				if (e.Y < 0)
				{
					nPoint.Y = 1;
				}
				if (e.X > huePanel.Width)
				{
					nPoint.X = huePanel.Width - 1;
				}
				if (e.X < 0)
				{
					nPoint.X = 1;
				}

				SetHSLatPoint(nPoint);
				FireColorChanged(Color);

			}
		}

		/// <summary>
		/// Creates the Luminace bitmap by calling createSidebar and paints it.
		/// </summary>
		/// <param name="sender">Object that raised the paint event.</param>
		/// <param name="e">PaintEventArgs for this event.</param>
		private void lumBar_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Rebuilt on every paint because its middle colour depends on the current hue and
			// saturation.
			sidebar = CreateSideBar(lumBar.Width, lumBar.Height);
			e.Graphics.DrawImage(sidebar, 0, 0);
		}

		/// <summary>
		/// Set the luminance location and color.
		/// </summary>
		/// <param name="sender">Object that raised the Click event.</param>
		/// <param name="e">System.EventArgs that contains the event data.</param>
		private void lumBar_Click(object sender, System.EventArgs e)
		{
			//Validate the cursor position to stay within the panel.
			Point mousePos = System.Windows.Forms.Control.MousePosition;
			Point nPoint = lumBar.PointToClient(mousePos);
			if (nPoint.Y < 0)
				nPoint.Y = 0;
			if (nPoint.Y > lumBar.Height)
				nPoint.Y = lumBar.Height;
			if (nPoint.X > lumBar.Width)
				nPoint.X = lumBar.Width - 1;
			if (nPoint.X < 0)
				nPoint.X = 1;

			SetHSLatLumPoint((lumBar.PointToClient(mousePos)));
			FireColorChanged(Color);
		}

		/// <summary>
		/// Set the luminance location and color.
		/// </summary>
		/// <param name="sender">Object that raised the MouseMove event.</param>
		/// <param name="e">MouseEventArgs that contains the event data.</param>
		private void lumBar_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{

				Point nPoint = e.Location;
				if (nPoint.Y < 0)
					nPoint.Y = 0;
				if (nPoint.Y > lumBar.Height)
					nPoint.Y = lumBar.Height;
				if (nPoint.X > lumBar.Width)
					nPoint.X = lumBar.Width - 1;
				if (nPoint.X < 0)
					nPoint.X = 1;

				SetHSLatLumPoint(nPoint);
				FireColorChanged(Color);

			}
		}

		/// <summary>
		/// Convert from RGB (0-255)x3 to HSL
		/// </summary>
		/// <param name="Color">RGB Color to convert</param>
		/// <param name="h">float 0-360, hue</param>
		/// <param name="s">float 0-1, saturation percentage</param>
		/// <param name="l">float 0-1, luminance percentage</param>
		public static void ColorToHsl(Color Color, ref float h, ref float s, ref float l)
		{

			float r = (float)Color.R;
			float g = (float)Color.G;
			float b = (float)Color.B;


			// conversion start
			float min = r;
			if (g < min)
				min = g;
			if (b < min)
				min = b;


			float max = r;
			if (g > max)
				max = g;
			if (b > max)
				max = b;

			float diff = max - min;
			float sum = max + min;

			// luminance calculation
			l = sum / 510.0F; //we add the points min and max (within 0-255) then normalize to 0 and 1 by dividing by 510.

			s = 0.0F;
			h = 0.0F;

			// A grey has diff == 0. This branch keeps the divisions by diff below from being
			// reached.
			if (max == min)
			{
				s = 0.0F;
				h = 0.0F;
			}
			else
			{

				float r2 = (max - r) / diff;
				float g2 = (max - g) / diff;
				float b2 = (max - b) / diff;

				//saturation calculation
				if (l <= 0.5f)
				{

					s = diff / sum;
				}
				else
					s = diff / (510.0F - sum);

				//hue calculation
				if (r == max)
				{
					h = 60.0F * (6 + b2 - g2);
				}

				if (g == max)
				{
					h = 60.0F * (2 + r2 - b2);
				}

				if (b == max)
				{
					h = 60.0F * (4 + g2 - r2);
				}
				
				//hue must be 0-360
				if (h > 360.0F)
					h = h - 360.0F;
			}

		}

		/// <summary>
		/// Sets the selected color and moves the cross hair and the luminance selector to it.
		/// </summary>
		/// <param name="color">The color to select.</param>
		public void SetColor(Color color)
		{
			//if a cross hair exists, erase it before repainting.
			if (pickBoxLocation != Point.Empty)
			{
				DoXOR(pickBoxLocation);
			}

			//validate that the HS image exists.
			if (drawingSurface == null)
			{
				drawingSurface = CreateSurface(huePanel.Width, huePanel.Height);
			}

			ColorToHsl(color, ref hue, ref saturation, ref luminance);

			Color = color;

			pickLum.BackColor = Color;

			int iHueIndex = (int)hue;  // hue

			int satPercent = 100 - (int)(saturation * 100.0F); //compliment the sample value

			pickBoxLocation.X = (int)(iHueIndex * hueIndex);
			pickBoxLocation.Y = (int)(satPercent * incrementY);

			DoXOR(pickBoxLocation);

			//Validate the luminance and paint the selector.
			int lumPercent = (int)(100.0F - (luminance * 100.0F));  //luminanace 0 - 100 re: normilized on 0 - 1 compliment the sample.

			float iLumIndex = (lumBar.Height / 100.0F); // pixels per luminanace percentage.

			Point newpickLumLoc = new Point(0, (int)(lumPercent * iLumIndex));

			// pickLum is a child of this control, not of lumBar, so the bar coordinates are mapped
			// through screen space.
			Point newscreenPoint = this.PointToClient(lumBar.PointToScreen(newpickLumLoc));

			pickLum.BackColor = Color;

			if (newpickLumLoc.Y == 0)
			{
				pickLum.Top = newscreenPoint.Y;
			}
			else
			{
				if (newpickLumLoc.Y == lumBar.Height)
				{
					pickLum.Top = newscreenPoint.Y - 10;
				}
				else
				{
					pickLum.Top = newscreenPoint.Y - 5;
				}
			}



		}

		/// <summary>
		/// Paints the cross hair with the pickBoxLocation as the center
		/// </summary>
		/// <param name="centerPoint">Center pixel.</param>
		private void SetHSLatPoint(Point centerPoint)
		{
			//handle the first orientation.  Do not erase the previous.
			if (pickBoxLocation != Point.Empty)
			{
				DoXOR(pickBoxLocation);
			}

			// E.g. X=100 with hueIndex 0.556 gives hue 180. Y=49 with incrementY 1.96 gives 25, so
			// saturation is 0.75. Hue is kept to whole degrees.
			int icolIndex = (int)(centerPoint.X / hueIndex);
			int lumPercent = (int)(centerPoint.Y / incrementY);

			saturation = (100 - lumPercent) / 100.0F;

			hue = icolIndex;

			// The luminance already chosen on the side bar is kept.
			Color = HslToColor(hue, saturation, this.luminance);

			pickLum.BackColor = Color;

			// The side bar's middle colour follows hue and saturation, so it must repaint.
			lumBar.Refresh();

			//set the PickBoxLocation and paint the new XOR.
			pickBoxLocation = centerPoint;
			DoXOR(centerPoint);

		}

		/// <summary>
		/// Changes the color from the luminance HSL selection.
		/// </summary>
		/// <param name="centerPoint">Center pixel.</param>
		private void SetHSLatLumPoint(Point centerPoint)
		{
			// E.g. Y=98 on a 196 px bar gives 50, so luminance is 0.5.
			int pickY = (int)(centerPoint.Y / (lumBar.Height / 100.0F));

			luminance = (100 - pickY) / 100.0F;

			Color = HslToColor(hue, saturation, luminance);

			pickLum.BackColor = Color;

			Point screenPoint = this.PointToClient(lumBar.PointToScreen(centerPoint));

			// pickLum is 10 px tall. It sits flush at the top edge, ends at the bottom edge, and
			// is centred (-5) elsewhere.
			if (centerPoint.Y <= 0)
			{
				pickLum.Top = screenPoint.Y;
			}
			else
			{
				if (centerPoint.Y >= lumBar.Height)
				{
					pickLum.Top = screenPoint.Y - 10;
				}
				else
				{
					pickLum.Top = screenPoint.Y - 5;
				}
			}

		}

		/// <summary>
		/// Convert from HSL to RGB (0-255)x3
		/// </summary>
		/// <param name="iColor">float 0-360, hue</param>
		/// <param name="dSat">float 0-1, saturation percentage</param>
		/// <param name="dLum">float 0-1, luminance percentage</param>
		/// <returns>System.Drawing.Color</returns>
		public static Color HslToColor(float iColor, float dSat, float dLum)
		{
			int r;
			int g;
			int b;

			float dPMax;
			float dPMin;

			r = (int)(dLum * 255.0F);
			g = (int)(dLum * 255.0F);
			b = (int)(dLum * 255.0F);

			// With zero saturation, all channels keep the grey value lum*255.
			if (dSat != 0)
			{
				if (dLum <= 0.5f)
					dPMax = dLum + (dLum * dSat);
				else
					dPMax = dLum + dSat - (dLum * dSat);

				dPMin = 2 * dLum - dPMax;

				// Red reads the curve 120 degrees ahead and blue 120 behind. For h=0, s=1, l=0.5:
				// dPMax 1 and dPMin 0 give (255,0,0).
				r = HSLToColorConversion(dPMin, dPMax, iColor + 120);
				g = HSLToColorConversion(dPMin, dPMax, iColor);
				b = HSLToColorConversion(dPMin, dPMax, iColor - 120);

			}
			return Color.FromArgb(r, g, b);
		}

		/// <summary>
		/// Utility method from other routine to create a proper color value from a HSL color system.
		/// </summary>
		/// <param name="dPMin">Lower bound of the channel value.</param>
		/// <param name="dPMax">Upper bound of the channel value.</param>
		/// <param name="dRes">Hue angle for the channel.</param>
		/// <returns>The channel value 0-255.</returns>
		private static byte HSLToColorConversion(float dPMin, float dPMax, float dRes)
		{
			// Only one wrap is applied, so dRes must lie in -360..720. A hue of 0-360 shifted by
			// ±120 fits.
			if (dRes > 360.0F)
				dRes -= 360.0F;
			else
				if (dRes < 0.0f)
					dRes += 360.0F;

			// The channel ramps up over 0-60, holds dPMax over 60-180 and ramps down over 180-240.
			// Beyond 240 it stays at dPMin.
			if (dRes < 60.0F)
				dPMin = dPMin + (dPMax - dPMin) * dRes / 60;
			else
				if (dRes < 180.0F)
					dPMin = dPMax;
				else
					if (dRes < 240.0F)
						dPMin = dPMin + (dPMax - dPMin) * (240 - dRes) / 60;

			return (byte)(dPMin * 255.0F);
		}

		#endregion Class Methods

		#region Properties

		/// <summary>
		/// Returns the selected color.
		/// </summary>
		/// <returns>System.Drawing.Color</returns>
		public Color GetSelectedColor()
		{
			return Color;
		}

		/// <summary>
		/// Hue 0-360
		/// </summary>
		public int Hue
		{
			get
			{
				return (int)hue;
			}
			set
			{
				hue = value;
				if (drawingSurface == null)
				{
					drawingSurface = CreateSurface(huePanel.Width, huePanel.Height);
				}
				SetHSLatPoint(GetHuePointFromPoint(value));
			}
		}

		/// <summary>
		/// Luminance percentage 0-100
		/// </summary>
		public int Luminance
		{
			get
			{
				return (int)(luminance * 100.0F);
			}
			set
			{
				// The property takes 0-100, while the field holds 0-1.
				float temp = value / 100.0F;
				luminance = temp;
				SetHSLatLumPoint(GetLumPoint(temp));
			}
		}

		/// <summary>
		/// Saturation percentage 0-100
		/// </summary>
		public int Saturation
		{
			get
			{
				return (int)(saturation * 100.0F);
			}
			set
			{
				float temp = value / 100.0F;
				saturation = temp;
				if (drawingSurface == null)
				{
					drawingSurface = CreateSurface(huePanel.Width, huePanel.Height);
				}
				SetHSLatPoint(GetSatPoint(temp));
			}
		}

		#endregion Properties
		#region Delegates

		/// <summary>
		/// Delegate that acts as the base for the ColorChangedEvent.
		/// </summary>
		/// <param name="col">The new color.</param>
		internal delegate void ColorChangedHandler(Color col);

		#endregion Delegates

		#region Events
		/// <summary>
		/// An event to allow implementation of the ColorPicker.
		/// </summary>
		public event ColorChangedHandler ColorChangedEvent
		{
			add
			{
				ColorChanged += value;
			} //End ColorChangedEvent Add.
			remove
			{
				ColorChanged -= value;
			} //End ColorChangedEvent Remove.
		}
		#endregion Events
	}
}
