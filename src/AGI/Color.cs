/*
 * One of the 16 EGA colours that AGI pictures and views are drawn in, held as its palette index.
 * It converts from a byte and to the System.Drawing colour that the editors paint with.
 */
using System;

namespace AGI
{
	/// <summary>
	/// An AGI palette index (0-15).
	/// </summary>
	public struct Color
	{
		/// <summary>
		/// The 16 EGA colours in palette order: black, blue, green, cyan, red, magenta, brown,
		/// light grey, dark grey, light blue, light green, light cyan, light red, light magenta,
		/// yellow, white.
		/// </summary>
		public static System.Drawing.Color[] Palette = new System.Drawing.Color[] {
			System.Drawing.Color.FromArgb(0x00, 0x00, 0x00), System.Drawing.Color.FromArgb(0x00, 0x00, 0xAA),
			System.Drawing.Color.FromArgb(0x00, 0xAA, 0x00), System.Drawing.Color.FromArgb(0x00, 0xAA, 0xAA),
			System.Drawing.Color.FromArgb(0xAA, 0x00, 0x00), System.Drawing.Color.FromArgb(0xAA, 0x00, 0xAA),
			System.Drawing.Color.FromArgb(0xAA, 0x55, 0x00), System.Drawing.Color.FromArgb(0xAA, 0xAA, 0xAA),
			System.Drawing.Color.FromArgb(0x55, 0x55, 0x55), System.Drawing.Color.FromArgb(0x55, 0x55, 0xFF),
			System.Drawing.Color.FromArgb(0x55, 0xFF, 0x55), System.Drawing.Color.FromArgb(0x55, 0xFF, 0xFF),
			System.Drawing.Color.FromArgb(0xFF, 0x55, 0x55), System.Drawing.Color.FromArgb(0xFF, 0x55, 0xFF),
			System.Drawing.Color.FromArgb(0xFF, 0xFF, 0x55), System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF)
		};

		/// <summary>
		/// The priority screen's background colour.
		/// </summary>
		public static Color Red { get { return new Color(4); } }

		/// <summary>
		/// The visual screen's background colour.
		/// </summary>
		public static Color White { get { return new Color(15); } }

		private byte colorIndex;

		public Color(byte index)
		{
			colorIndex = (byte)(index & 0x0F);
		}

		public byte ColorIndex { get { return colorIndex; } }

		public static explicit operator Color(byte index)
		{
			return new Color(index);
		}

		public static implicit operator System.Drawing.Color(Color color)
		{
			return Palette[color.colorIndex];
		}
	}
}
