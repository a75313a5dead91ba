/*
 * The small controls and dialogs the editors share: a double-buffered panel for the screens,
 * the colour picker of the view editor and the About box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AGI
{
	/// <summary>
	/// A panel painted off screen first, so redrawing it does not flicker.
	/// </summary>
	public class PanelDblBuf : Panel
	{
		public PanelDblBuf()
		{
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
		}
	}

	/// <summary>
	/// The 16 palette colours in two columns under the two chosen ones: a left click picks the
	/// colour the left mouse button paints with, a right click the right button's.
	/// </summary>
	public class ColorPicker : Control
	{
		private Color leftColor = new Color(0), rightColor = new Color(15);

		public ColorPicker()
		{
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
			Width = 40;
		}

		public Color LeftColor { get { return leftColor; } }

		public Color RightColor { get { return rightColor; } }

		private const int cell = 20, top = 44;

		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.Clear(SystemColors.Control);
			// The right colour sits behind and below the left one.
			using (SolidBrush brush = new SolidBrush(rightColor))
				e.Graphics.FillRectangle(brush, 14, 14, 22, 22);
			e.Graphics.DrawRectangle(Pens.Black, 14, 14, 22, 22);
			using (SolidBrush brush = new SolidBrush(leftColor))
				e.Graphics.FillRectangle(brush, 4, 4, 22, 22);
			e.Graphics.DrawRectangle(Pens.Black, 4, 4, 22, 22);
			for (int i = 0; i < 16; i++)
			{
				Rectangle swatch = SwatchRectangle(i);
				using (SolidBrush brush = new SolidBrush(Color.Palette[i]))
					e.Graphics.FillRectangle(brush, swatch);
				e.Graphics.DrawRectangle(Pens.Black, swatch);
			}
		}

		private static Rectangle SwatchRectangle(int index)
		{
			return new Rectangle((index % 2) * cell, top + (index / 2) * cell, cell - 1, cell - 1);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			for (int i = 0; i < 16; i++)
			{
				if (!SwatchRectangle(i).Contains(e.Location))
					continue;
				if (e.Button == MouseButtons.Left)
					leftColor = new Color((byte)i);
				else if (e.Button == MouseButtons.Right)
					rightColor = new Color((byte)i);
				Invalidate();
			}
		}
	}

	/// <summary>
	/// The program's name and version.
	/// </summary>
	public class About : Form
	{
		public About()
		{
			Text = "About " + Application.ProductName;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(260, 110);
			Controls.Add(new Label() { Text = Application.ProductName + "\nVersion " + Application.ProductVersion, Location = new Point(12, 12), Size = new Size(236, 50) });
			Button ok = new Button() { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(92, 72) };
			Controls.Add(ok);
			AcceptButton = CancelButton = ok;
		}
	}
}
