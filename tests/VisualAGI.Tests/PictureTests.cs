/*
 * Tests the picture resource in two ways: decoding bytes into a command stack and encoding it
 * back, and replaying that stack on a cleared screen to read the resulting pixels. Draw is the
 * shared path for the drawing tests: it builds a resource, clears its screen, draws every command
 * and returns the screen. At turns a pixel of either bitmap back into a palette index for the
 * assertions. The optimisation test compares whole pixel arrays before and after rewriting the
 * stack, so the drawn result must depend only on the commands.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using Xunit;

namespace VisualAGI.Tests
{
	public class PictureTests
	{
		// Every command of the format: colours on and off, corners, lines, fill, pen, end.
		internal static readonly byte[] AllCommands = {
			0xF0, 0x01, 0xF2, 0x05, 0xF4, 10, 10, 20, 30, 40, 0xF5, 50, 50, 60, 70, 80,
			0xF6, 0, 0, 159, 167, 0xF7, 100, 100, 0x12, 0x9A, 0xF1, 0xF8, 5, 5,
			0xF3, 0xF9, 0x21, 0xFA, 0x10, 30, 30, 0x20, 40, 40, 0xF9, 0x02, 0xFA, 70, 70, 0xFF
		};

		private static AGI.Drawing.Picture Draw(params byte[] data)
		{
			AGI.Resource.Picture picture = new AGI.Resource.Picture(data);
			// Clearing first gives the start state the tests rely on: untouched pixels read as
			// index 15 on the visual bitmap and 4 on the priority bitmap.
			picture.Screen.Clear();
			picture.Screen.DrawCommands(picture.CommandStack);
			return picture.Screen;
		}

		private static int At(Bitmap bitmap, int x, int y)
		{
			// FindIndex gives -1 for a colour outside the palette, so a stray colour fails the
			// assertion instead of matching an index.
			return Array.FindIndex(AGI.Color.Palette, c => c.ToArgb() == bitmap.GetPixel(x, y).ToArgb());
		}

		[Fact]
		public void DecodedPictureEncodesBackToTheSameBytes()
		{
			AGI.Resource.Picture picture = new AGI.Resource.Picture(AllCommands);
			// The flag is raised first so that the last assertion shows Encode itself clears it.
			picture.IsModified = true;
			// The end byte adds no command, so the table yields 13 commands.
			Assert.Equal(13, picture.CommandStack.Count);
			Assert.Equal(new[] { "VisualColor", "PriorityColor", "YCorner", "XCorner", "AbsoluteLine", "RelativeLine", "DisableVisual", "Fill" },
				picture.CommandStack.GetRange(0, 8).ToArray().Select(c => c.GetType().Name).ToArray());
			// The round trip must be exact to the byte, including the closing end marker.
			Assert.Equal(AllCommands, picture.Encode());
			Assert.False(picture.IsModified);
		}

		[Fact]
		public void CornersAndRelativeStepsDecodeToPoints()
		{
			AGI.Resource.Picture picture = new AGI.Resource.Picture(AllCommands);
			// A Y corner changes y first and then alternates: (10,10) goes to y 20, then x 30,
			// then y 40. The X corner below starts with x.
			Assert.Equal(new[] { new Point(10, 10), new Point(10, 20), new Point(30, 20), new Point(30, 40) }, Points(picture, 2));
			Assert.Equal(new[] { new Point(50, 50), new Point(60, 50), new Point(60, 70), new Point(80, 70) }, Points(picture, 3));
			// 0x12: +1 x, +2 y; 0x9A: -1 x, -2 y.
			Assert.Equal(new[] { new Point(100, 100), new Point(101, 102), new Point(100, 100) }, Points(picture, 5));
		}

		private static Point[] Points(AGI.Resource.Picture picture, int index)
		{
			// PointList is an untyped list, so ToArray(typeof(Point)) is cast to Point[] for
			// comparison.
			return (Point[])((AGI.Resource.Picture.Command)picture.CommandStack[index]).PointList.ToArray(typeof(Point));
		}

		[Fact]
		public void BytesThatAreNoPictureAreRefused()
		{
			// ThrowsAny accepts any exception type, so these cases only pin that construction
			// fails, not how it fails.
			Assert.ThrowsAny<Exception>(() => new AGI.Resource.Picture(new byte[] { 1, 2, 3 }));
			Assert.ThrowsAny<Exception>(() => new AGI.Resource.Picture(new byte[] { 0xF6, 1, 2, 3, 0xFF }));
			Assert.ThrowsAny<Exception>(() => new AGI.Resource.Picture(new byte[] { 0xF0, 1 }));
			Assert.ThrowsAny<Exception>(() => new AGI.Resource.Picture(new byte[] { 0xFC, 0xFF }));
		}

		[Fact]
		public void LinesFollowTheFormatsRounding()
		{
			// For the line (0,0) to (4,2), y grows by 0.5 for each step in x, so x 1 gives 0.5,
			// rounded to 1, and x 3 gives 1.5, rounded to 2.
			AGI.Drawing.Picture screen = Draw(0xF0, 0x00, 0xF6, 0, 0, 4, 2, 0xFF);
			// Steps along x, y rounded: (0,0) (1,1) (2,1) (3,2) (4,2); halves round up going forward.
			foreach (Point p in new[] { new Point(0, 0), new Point(1, 1), new Point(2, 1), new Point(3, 2), new Point(4, 2) })
				Assert.Equal(0, At(screen.VisualBitmap, p.X, p.Y));
			// The neighbours just off the line stay white, which shows the halves were not rounded
			// down.
			Assert.Equal(15, At(screen.VisualBitmap, 1, 0));
			Assert.Equal(15, At(screen.VisualBitmap, 2, 2));
			// Priority stays red while it is off.
			Assert.Equal(4, At(screen.PriorityBitmap, 0, 0));
		}

		[Fact]
		public void FillStopsAtLinesAndNeedsAScreenOn()
		{
			// A closed blue box on both screens, then a green fill inside it.
			AGI.Drawing.Picture screen = Draw(0xF0, 0x01, 0xF2, 0x03, 0xF6, 10, 10, 20, 10, 20, 20, 10, 20, 10, 10,
				0xF0, 0x02, 0xF1, 0xF0, 0x02, 0xF8, 15, 15, 0xFF);
			Assert.Equal(2, At(screen.VisualBitmap, 15, 15));
			// The blue border stops the green fill, and the point outside the box keeps the
			// cleared white.
			Assert.Equal(1, At(screen.VisualBitmap, 10, 15));
			Assert.Equal(15, At(screen.VisualBitmap, 5, 5));
			// Priority inside reads 3, the same as its border, while outside stays at the cleared
			// red 4, so the fill stayed in the box on both screens.
			Assert.Equal(3, At(screen.PriorityBitmap, 15, 15));
			Assert.Equal(4, At(screen.PriorityBitmap, 5, 5));

			// With both screens off a fill changes nothing; priority alone fills over red.
			screen = Draw(0xF8, 5, 5, 0xF2, 0x09, 0xF8, 5, 5, 0xFF);
			Assert.Equal(15, At(screen.VisualBitmap, 5, 5));
			// The whole priority screen was red, so the fill from (5,5) reaches far-off points
			// such as (100,100).
			Assert.Equal(9, At(screen.PriorityBitmap, 100, 100));
		}

		[Fact]
		public void PenPlotsCoverTheirSizeAndShape()
		{
			// Size 1 rectangle: 2 columns by 3 rows around (50,50).
			AGI.Drawing.Picture screen = Draw(0xF0, 0x04, 0xF9, 0x11, 0xFA, 50, 50, 0xFF);
			// Counts red pixels in a 10x10 window around (50,50), which is large enough to hold
			// the whole pen shape.
			int count = 0;
			for (int y = 45; y < 55; y++)
				for (int x = 45; x < 55; x++)
					if (At(screen.VisualBitmap, x, y) == 4) count++;
			Assert.Equal(6, count);
			// Size 2 circle leaves out the corners of its 3x5 box.
			screen = Draw(0xF0, 0x04, 0xF9, 0x02, 0xFA, 50, 50, 0xFF);
			// The 3x5 box spans x 49 to 51 and y 48 to 52: its top corner (49,48) stays white,
			// while the top middle (50,48) is painted.
			Assert.Equal(4, At(screen.VisualBitmap, 50, 50));
			Assert.Equal(15, At(screen.VisualBitmap, 49, 48));
			Assert.Equal(4, At(screen.VisualBitmap, 50, 48));
		}

		[Fact]
		public void RevertDrawGoesBackToTheKeptCopy()
		{
			AGI.Resource.Picture picture = new AGI.Resource.Picture(new byte[] { 0xF0, 0x01, 0xF6, 0, 0, 5, 0, 0xFF });
			picture.Screen.Clear();
			// Only the colour command is drawn here, so it is already in effect before the copy is
			// taken.
			picture.Screen.DrawCommands(picture.CommandStack.GetRange(0, 1));
			picture.Screen.BeginDraw(true);
			((AGI.Resource.Picture.Command)picture.CommandStack[1]).Draw(picture.Screen);
			picture.Screen.EndDraw();
			Assert.Equal(1, At(picture.Screen.VisualBitmap, 3, 0));
			// Reverting removes the line drawn between BeginDraw(true) and EndDraw.
			picture.Screen.RevertDraw();
			Assert.Equal(15, At(picture.Screen.VisualBitmap, 3, 0));
			// The colour set before the copy is still in effect after reverting.
			new AGI.Resource.Picture.Command.AbsoluteLine(new Point(7, 7)).Draw(picture.Screen);
			picture.Screen.EndDraw();
			Assert.Equal(1, At(picture.Screen.VisualBitmap, 7, 7));
		}

		[Fact]
		public void OptimizeKeepsTheScreensAndShrinksThePicture()
		{
			byte[] data = {
				0xF0, 0x02, 0xF0, 0x01, 0xF2, 0x06,
				0xF6, 10, 10, 30, 10, 30, 40, 60, 40,      // turns at right angles: an X corner
				0xF6, 80, 80, 83, 85, 80, 90,              // short steps: a relative line
				0xF6, 0, 0, 100, 50, 0xF8, 5, 100, 0xFF    // long diagonal: stays
			};
			AGI.Resource.Picture picture = new AGI.Resource.Picture(data);
			// The unoptimised bytes are drawn separately to give reference pixels for both
			// screens.
			AGI.Drawing.Picture before = Draw(data);
			int[] visual = Pixels(before.VisualBitmap), priority = Pixels(before.PriorityBitmap);

			// Seven decoded commands become six. The two visual colours become one, and two of the
			// lines change kind, while the long diagonal stays an absolute line.
			Assert.Equal(3, picture.Optimize());
			Assert.True(picture.IsModified);
			Assert.Equal(new[] { "VisualColor", "PriorityColor", "XCorner", "RelativeLine", "AbsoluteLine", "Fill" },
				picture.CommandStack.ToArray().Select(c => c.GetType().Name).ToArray());
			byte[] optimized = picture.Encode();
			Assert.True(optimized.Length < data.Length);
			AGI.Drawing.Picture after = Draw(optimized);
			// The optimised picture must draw the same screens pixel for pixel.
			Assert.Equal(visual, Pixels(after.VisualBitmap));
			Assert.Equal(priority, Pixels(after.PriorityBitmap));
			// The remaining absolute line offers nothing further, so its own Optimize returns
			// null.
			Assert.Null(((AGI.Resource.Picture.Command)picture.CommandStack[4]).Optimize());
		}

		private static int[] Pixels(Bitmap bitmap)
		{
			int[] pixels = new int[bitmap.Width * bitmap.Height];
			for (int i = 0; i < pixels.Length; i++)
				pixels[i] = bitmap.GetPixel(i % bitmap.Width, i / bitmap.Width).ToArgb();
			return pixels;
		}
	}
}
