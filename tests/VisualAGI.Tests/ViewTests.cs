/*
 * Tests the view resource, made of loops of cels, by decoding fixed bytes, reading cel pixels as
 * palette indexes and encoding back to the same bytes. It also covers adding, inserting and
 * deleting loops and cels, and how mirrored cels follow their source loop as loops move. The
 * editor tests drive the ViewEdit form through Reach, calling its private handlers and reading its
 * private fields as its menus and mouse would. Those tests write the bytes to a temporary file,
 * open it, and read the saved file back while the form still holds it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace VisualAGI.Tests
{
	public class ViewTests
	{
		// Two loops at the same data (loop 1 mirrors loop 0), one 3x2 cel, description "Hi".
		internal static readonly byte[] MirroredView = {
			0x01, 0x01, 0x02, 0x14, 0x00, 0x09, 0x00, 0x09, 0x00,
			0x01, 0x03, 0x00,
			0x03, 0x02, 0x8F, 0x42, 0x00, 0xF1, 0x11, 0x00,
			0x48, 0x69, 0x00
		};

		private static int At(Bitmap bitmap, int x, int y)
		{
			return Array.FindIndex(AGI.Color.Palette, c => c.ToArgb() == bitmap.GetPixel(x, y).ToArgb());
		}

		[Fact]
		public void DecodedViewSharesMirroredCelsAndEncodesBack()
		{
			AGI.Resource.View view = new AGI.Resource.View(MirroredView);
			Assert.Equal(2, view.Loops.Count);
			// The mirroring loop is the same object as its source loop, so an edit through either
			// one shows in both.
			Assert.Same(view.GetLoop(0), view.GetLoop(1));
			AGI.Resource.View.Cel cel = view.GetLoop(0).GetCel(0);
			Assert.True(cel.IsMirrored);
			Assert.Equal(0, cel.MirrorOf);
			Assert.Equal(AGI.Color.Palette[15], cel.TransparentColor);
			Assert.Equal(new Size(3, 2), cel.Screen.Bitmap.Size);
			// These pixels are read in stored order, not flipped.
			Assert.Equal(4, At(cel.Screen.Bitmap, 0, 0));
			Assert.Equal(15, At(cel.Screen.Bitmap, 2, 0));
			Assert.Equal(1, At(cel.Screen.Bitmap, 1, 1));
			// Indexes past the end give null instead of throwing.
			Assert.Null(view.GetLoop(2));
			Assert.Null(view.GetLoop(0).GetCel(1));

			view.IsModified = true;
			Assert.Equal(MirroredView, view.Encode());
			Assert.False(view.IsModified);
		}

		[Fact]
		public void RunsSplitAtFifteenAndTrailingTransparencyIsLeftOut()
		{
			// One loop, one 20x2 cel, transparent black: a run of 20 red, then 3 clear and 1 green.
			byte[] data = { 1, 1, 1, 0, 0, 7, 0, 1, 3, 0, 20, 2, 0x00, 0x4F, 0x45, 0x00, 0x03, 0x21, 0x00 };
			AGI.Resource.View view = new AGI.Resource.View(data);
			AGI.Resource.View.Cel cel = view.GetLoop(0).GetCel(0);
			// A run of 20 red is longer than fifteen, so it is stored as 15 + 5; reading x 19
			// shows both pieces were decoded.
			Assert.Equal(4, At(cel.Screen.Bitmap, 19, 0));
			Assert.Equal(0, At(cel.Screen.Bitmap, 2, 1));
			Assert.Equal(2, At(cel.Screen.Bitmap, 3, 1));
			// The trailing transparent pixels are absent from the bytes but still decode as
			// transparent black.
			Assert.Equal(0, At(cel.Screen.Bitmap, 19, 1));
			// Encoding splits the run and drops the trailing clear pixels in the same way, so the
			// bytes come back unchanged.
			Assert.Equal(data, view.Encode());

			// Painting outside the cel does nothing; inside it marks the view modified.
			cel.Screen.Plot(new Point(20, 0), new AGI.Color(5));
			Assert.False(view.IsModified);
			cel.Screen.Plot(new Point(19, 1), new AGI.Color(5));
			cel.Screen.EndDraw();
			Assert.True(view.IsModified);
			Assert.Equal(5, At(cel.Screen.Bitmap, 19, 1));
		}

		[Fact]
		public void BytesThatAreNoViewAreRefused()
		{
			Assert.ThrowsAny<Exception>(() => new AGI.Resource.View(new byte[] { 1, 1 }));
			Assert.ThrowsAny<Exception>(() => new AGI.Resource.View(new byte[] { 1, 1, 0, 0, 0 }));
			Assert.ThrowsAny<Exception>(() => new AGI.Resource.View(new byte[] { 1, 1, 1, 0, 0, 200, 0 }));
		}

		[Fact]
		public void LoopsAndCelsAreAddedAndDeletedByIndex()
		{
			AGI.Resource.View view = new AGI.Resource.View();
			// Each call returns the index of the new loop; InsertLoop(1) puts the third loop
			// between the first two.
			Assert.Equal(0, view.AddLoop());
			Assert.Equal(1, view.AddLoop());
			Assert.Equal(1, view.InsertLoop(1));
			Assert.Equal(3, view.Loops.Count);
			AGI.Resource.View.Loop loop = view.GetLoop(1);
			// A new loop starts with one cel.
			Assert.Single(loop.Cels);
			Assert.Equal(1, loop.AddCel(6, 32));
			// The 4x8 cel inserted at index 1 pushes the 6x32 cel to index 2.
			Assert.Equal(1, loop.InsertCel(1, 4, 8));
			Assert.Equal(new Size(4, 8), loop.GetCel(1).Screen.Bitmap.Size);
			// In both cases the returned 2 equals the number left: three cels or three loops,
			// minus one.
			Assert.Equal(2, loop.DeleteCel(0));
			Assert.Equal(2, view.DeleteLoop(1));
			Assert.True(view.IsModified);
		}

		[Fact]
		public void MirrorsFollowTheirLoopWhenLoopsMove()
		{
			AGI.Resource.View view = new AGI.Resource.View(MirroredView);
			// Inserting at 0 shifts both loops up, and the mirror's MirrorOf moves from 0 to 1
			// with them.
			view.InsertLoop(0);
			AGI.Resource.View.Cel cel = view.GetLoop(1).GetCel(0);
			Assert.Equal(1, cel.MirrorOf);

			// Deleting the loop whose data it is leaves the mirror with the image it showed.
			view.DeleteLoop(1);
			cel = view.GetLoop(1).GetCel(0);
			Assert.False(cel.IsMirrored);
			Assert.Equal(1, cel.MirrorOf);
			// The flip is now stored in the cel itself: the red pixel from stored column 0 sits at
			// column 2.
			Assert.Equal(4, At(cel.Screen.Bitmap, 2, 0));
			Assert.Equal(15, At(cel.Screen.Bitmap, 0, 0));
		}

		[Fact]
		public void ViewEditorOpensPaintsMirroredCelsAndSaves()
		{
			string file = Path.GetTempFileName();
			File.WriteAllBytes(file, MirroredView);
			using (ViewEdit editor = new ViewEdit())
			{
				Assert.True(editor.Open(file));
				editor.Show();
				// Two loops and one cel show as 0/1 and 0/0, so the second number is the last
				// index, not the count.
				Assert.Equal("Loop 0/1", Reach.Field<StatusBarPanel>(editor, "statusBarPanelLoop").Text);
				Assert.Equal("Cel 0/0", Reach.Field<StatusBarPanel>(editor, "statusBarPanelCel").Text);

				// Loop 1 shows the cel flipped, so its first column on screen is the stored last one.
				Reach.Call(editor, "SelectLoop", 1);
				Reach.Call(editor, "panelEdit_MouseDown", editor, new MouseEventArgs(MouseButtons.Left, 1, 8 + 2, 8 + 2, 0));
				AGI.Resource.View view = Reach.Field<AGI.Resource.View>(editor, "agiView");
				// Stored column 2 of loop 0's cel is now black, so the press on the flipped loop 1
				// reached the shared data at the mirrored position.
				Assert.Equal(0, At(view.GetLoop(0).GetCel(0).Screen.Bitmap, 2, 0));
				Assert.True(editor.IsModified);

				editor.Save();
				Assert.False(editor.IsModified);
				// The file is read with ReadWrite sharing because the editor still has it open.
				byte[] saved = Reach.ReadShared(file);
				// The file is one byte longer because row 0 no longer ends in transparency that
				// can be left out.
				Assert.Equal(MirroredView.Length + 1, saved.Length);
				// Row 0 is now red, red, black: no transparent tail left out.
				Assert.Equal(new byte[] { 0x42, 0x01, 0x00 }, new[] { saved[15], saved[16], saved[17] });
			}
			// The file is deleted only after the using block has disposed the editor.
			File.Delete(file);
		}

		[Fact]
		public void ViewEditorMenusAddAndDeleteLoopsAndCels()
		{
			using (ViewEdit editor = new ViewEdit())
			{
				editor.Show();
				Reach.Click(editor, "menuItemLoopAdd_Click");
				Reach.Click(editor, "menuItemLoopAdd_Click");
				AGI.Resource.View view = Reach.Field<AGI.Resource.View>(editor, "agiView");
				Assert.Equal(2, view.Loops.Count);
				// Adding a loop selects the new loop.
				Assert.Equal(1, Reach.Field<int>(editor, "selectedLoop"));

				Reach.Click(editor, "menuItemCelAdd_Click");
				// Adding a cel selects it, and deleting it moves the selection back to cel 0.
				Assert.Equal(1, Reach.Field<int>(editor, "selectedCel"));
				Reach.Click(editor, "menuItemCelDelete_Click");
				Assert.Equal(0, Reach.Field<int>(editor, "selectedCel"));
				// Deleting a loop's last cel deletes the loop too.
				Reach.Click(editor, "menuItemCelDelete_Click");
				Assert.Single(view.Loops);
				Assert.Equal(0, Reach.Field<int>(editor, "selectedLoop"));
				Reach.Click(editor, "menuItemLoopDelete_Click");
				// Deleting the only loop leaves -1, meaning no loop is selected.
				Assert.Equal(-1, Reach.Field<int>(editor, "selectedLoop"));
				editor.Close();
			}
		}

		[Fact]
		public void ClearingTheLoopSelectionLeavesNoCelToEdit()
		{
			string file = Path.GetTempFileName();
			File.WriteAllBytes(file, MirroredView);
			using (ViewEdit editor = new ViewEdit())
			{
				Assert.True(editor.Open(file));
				editor.Show();
				Panel cels = Reach.Field<Panel>(editor, "panelCels");
				// The panel is refreshed so its painting has run before the synthetic press is
				// tested against it.
				cels.Refresh();
				// A press on the loop panel's empty corner clears the loop selection.
				Reach.Call(editor, "panelLoops_MouseDown", editor, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
				Assert.Equal(-1, Reach.Field<int>(editor, "selectedLoop"));
				// The popup handler sets the menu state; with no loop selected, Delete is
				// disabled.
				Reach.Click(editor, "menuItemCel_Popup");
				Assert.False(Reach.Field<MenuItem>(editor, "menuItemCelDelete").Enabled);

				// Where cel 0 was shown, the cel panel offers nothing.
				cels.Refresh();
				Reach.Call(editor, "panelCels_MouseDown", editor, new MouseEventArgs(MouseButtons.Left, 1, 5 * 4, 4 * 2, 0));
				// With no loop selected, a press where cel 0 was painted selects nothing and
				// leaves -1.
				Assert.Equal(-1, Reach.Field<int>(editor, "selectedCel"));
			}
			File.Delete(file);
		}
	}
}
