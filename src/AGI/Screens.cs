/*
 * The two screens an AGI picture is drawn on: the visual screen that the player sees and the
 * priority screen that tells the interpreter what lies in front of what. Commands draw into two
 * arrays of palette indices through the drawing rules of the picture format (lines, fills, pen
 * plots); the bitmaps the editor paints are rebuilt from those arrays when a draw ends.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace AGI.Drawing
{
	/// <summary>
	/// The visual and priority screens of a 160x168 picture, with the drawing state of the
	/// commands (colours on or off, pen).
	/// </summary>
	public class Picture
	{
		/// <summary>
		/// The picture area; Right and Bottom are the last valid x and y.
		/// </summary>
		public static Rectangle ClientRect { get { return new Rectangle(0, 0, 159, 167); } }

		private const int width = 160, height = 168;

		/// <summary>
		/// Everything a command can change, so BeginDraw(true) can keep a copy and RevertDraw go
		/// back to it.
		/// </summary>
		private class State
		{
			public byte[] Visual = new byte[width * height];
			public byte[] Priority = new byte[width * height];
			public bool VisualOn, PriorityOn;
			public byte VisualColor, PriorityColor;
			public int PenSize;
			public bool PenRectangle, PenSplatter;

			public State Copy()
			{
				State copy = (State)MemberwiseClone();
				copy.Visual = (byte[])Visual.Clone();
				copy.Priority = (byte[])Priority.Clone();
				return copy;
			}
		}

		private State state = new State();
		private State saved;
		private Bitmap visualBitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
		private Bitmap priorityBitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);

		public Picture()
		{
			Clear();
		}

		public Bitmap VisualBitmap { get { return visualBitmap; } }

		public Bitmap PriorityBitmap { get { return priorityBitmap; } }

		/// <summary>
		/// White visual screen, red priority screen, both colours off, the smallest solid circle
		/// pen, and no kept copy.
		/// </summary>
		public void Clear()
		{
			state = new State();
			for (int i = 0; i < state.Visual.Length; i++)
			{
				state.Visual[i] = 15;
				state.Priority[i] = 4;
			}
			saved = null;
			EndDraw();
		}

		/// <summary>
		/// Draws the commands in order and shows the result.
		/// </summary>
		public void DrawCommands(ArrayList commands)
		{
			foreach (AGI.Resource.Picture.Command command in commands)
				command.Draw(this);
			EndDraw();
		}

		/// <summary>
		/// Starts a draw; with keepCopy the screens and drawing state are kept for RevertDraw.
		/// </summary>
		public void BeginDraw(bool keepCopy)
		{
			if (keepCopy)
				saved = state.Copy();
		}

		/// <summary>
		/// Goes back to the copy the last BeginDraw(true) kept; nothing when none is kept.
		/// </summary>
		public void RevertDraw()
		{
			if (saved == null)
				return;
			state = saved.Copy();
			EndDraw();
		}

		/// <summary>
		/// Rebuilds both bitmaps from the screens.
		/// </summary>
		public void EndDraw()
		{
			Render(state.Visual, visualBitmap);
			Render(state.Priority, priorityBitmap);
		}

		/// <summary>
		/// Paints palette indices, one per pixel row by row, into a bitmap of the same size.
		/// </summary>
		internal static void Render(byte[] screen, Bitmap bitmap)
		{
			int[] pixels = new int[screen.Length];
			for (int i = 0; i < screen.Length; i++)
				pixels[i] = AGI.Color.Palette[screen[i]].ToArgb();
			BitmapData data = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
			for (int y = 0; y < bitmap.Height; y++)
				Marshal.Copy(pixels, y * bitmap.Width, data.Scan0 + y * data.Stride, bitmap.Width);
			bitmap.UnlockBits(data);
		}

		internal void SetVisual(bool on, byte color)
		{
			state.VisualOn = on;
			state.VisualColor = color;
		}

		internal void SetPriority(bool on, byte color)
		{
			state.PriorityOn = on;
			state.PriorityColor = color;
		}

		/// <summary>
		/// F9's byte: bits 0-2 size, bit 4 rectangle, bit 5 splatter.
		/// </summary>
		internal void SetPen(byte pen)
		{
			state.PenSize = pen & 0x07;
			state.PenRectangle = (pen & 0x10) != 0;
			state.PenSplatter = (pen & 0x20) != 0;
		}

		/// <summary>
		/// Sets one pixel on each screen that is switched on; points off the picture are skipped.
		/// </summary>
		internal void Plot(int x, int y)
		{
			if (x < 0 || y < 0 || x >= width || y >= height)
				return;
			if (state.VisualOn)
				state.Visual[y * width + x] = state.VisualColor;
			if (state.PriorityOn)
				state.Priority[y * width + x] = state.PriorityColor;
		}

		/// <summary>
		/// The format's line: steps one pixel along the longer axis and rounds the other, with
		/// halves rounded away from the start, then plots the end point.
		/// </summary>
		internal void DrawLine(Point from, Point to)
		{
			int dx = to.X - from.X, dy = to.Y - from.Y;
			if (Math.Abs(dx) > Math.Abs(dy))
			{
				double step = (double)dy / Math.Abs(dx), y = from.Y;
				int dir = Math.Sign(dx);
				for (int x = from.X; x != to.X; x += dir, y += step)
					Plot(x, Round(y, step));
			}
			else if (dy != 0)
			{
				double step = (double)dx / Math.Abs(dy), x = from.X;
				int dir = Math.Sign(dy);
				for (int y = from.Y; y != to.Y; y += dir, x += step)
					Plot(Round(x, step), y);
			}
			Plot(to.X, to.Y);
		}

		private static int Round(double value, double direction)
		{
			double fraction = value - Math.Floor(value);
			if (direction < 0)
				return (int)(fraction <= 0.501 ? Math.Floor(value) : Math.Ceiling(value));
			return (int)(fraction < 0.499 ? Math.Floor(value) : Math.Ceiling(value));
		}

		/// <summary>
		/// Flood fill from a point over the 4-connected area that is still blank: white on the
		/// visual screen while it is drawn on, otherwise red on the priority screen. Nothing
		/// happens with both screens off, or when the fill colour is the blank colour itself.
		/// </summary>
		internal void Fill(Point start)
		{
			byte[] test;
			byte blank;
			if (state.VisualOn)
			{
				if (state.VisualColor == 15 && !state.PriorityOn) return;
				test = state.Visual;
				blank = 15;
			}
			else if (state.PriorityOn)
			{
				if (state.PriorityColor == 4) return;
				test = state.Priority;
				blank = 4;
			}
			else
				return;
			if (start.X < 0 || start.Y < 0 || start.X >= width || start.Y >= height)
				return;

			bool[] done = new bool[width * height];
			Stack open = new Stack();
			open.Push(start.Y * width + start.X);
			while (open.Count > 0)
			{
				int i = (int)open.Pop();
				if (done[i] || test[i] != blank)
					continue;
				done[i] = true;
				int x = i % width, y = i / width;
				Plot(x, y);
				if (x > 0) open.Push(i - 1);
				if (x < width - 1) open.Push(i + 1);
				if (y > 0) open.Push(i - width);
				if (y < height - 1) open.Push(i + width);
			}
		}

		/// <summary>
		/// Plots the pen centred on a point: size n covers n+1 columns and 2n+1 rows (pixels are
		/// twice as wide as they are high), kept inside the picture. A circle pen leaves out the
		/// cells outside the ellipse; a splatter pen plots only the cells its pattern, seeded by
		/// the plot's pattern byte, picks.
		/// </summary>
		internal void PlotPen(Point at, byte pattern)
		{
			int size = state.PenSize;
			int left = Math.Max(0, Math.Min(at.X - size / 2, width - 1 - size));
			int top = Math.Max(0, Math.Min(at.Y - size, height - 1 - 2 * size));
			int seed = pattern | 1;
			for (int row = 0; row <= 2 * size; row++)
			{
				for (int col = 0; col <= size; col++)
				{
					int dx = 2 * col - size, dy = row - size;
					if (!state.PenRectangle && dx * dx + dy * dy > size * size + size)
						continue;
					if (state.PenSplatter)
					{
						bool carry = (seed & 1) != 0;
						seed >>= 1;
						if (carry) seed ^= 0xB8;
						if ((seed & 3) != 2) continue;
					}
					Plot(left + col, top + row);
				}
			}
		}
	}
}
