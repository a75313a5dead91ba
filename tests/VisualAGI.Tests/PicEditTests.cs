using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace VisualAGI.Tests
{
	public class PicEditTests
	{
		private static void Press(PicEdit editor, MouseButtons button, Point picture)
		{
			// The edit panels show 4x2 screen pixels a picture pixel inside a 4-pixel border.
			Panel panel = Reach.Field<Panel>(editor, "panelVisual");
			MouseEventArgs args = new MouseEventArgs(button, 1, picture.X * 4 + 4, picture.Y * 2 + 4, 0);
			Reach.Call(editor, "ProcessMouseDown", panel, args);
			Reach.Call(editor, "ProcessMouseUp", panel, args);
		}

		[Fact]
		public void PictureEditorDrawsEditsAndSavesTheFileItOpened()
		{
			string file = Path.GetTempFileName();
			File.WriteAllBytes(file, GameTests.PictureData);
			using (PicEdit editor = new PicEdit())
			{
				Assert.True(editor.Open(file));
				editor.Show();
				TrackBar slider = Reach.Field<TrackBar>(editor, "trackBarCommand");
				AGI.Resource.Picture picture = Reach.Field<AGI.Resource.Picture>(editor, "agiPicture");
				Assert.Equal(2, slider.Maximum);
				Assert.Equal("2/2", Reach.Field<StatusBarPanel>(editor, "statusBarPanelSP").Text);
				Assert.Equal("AbsoluteLine", Reach.Field<StatusBarPanel>(editor, "statusBarPanelCmd").Text);

				// Line tool: two clicks and a right click draw a new line after the current one.
				Reach.Field<ToolBarButton>(editor, "toolBarButtonLine").Pushed = true;
				Reach.Field<ToolBarButton>(editor, "toolBarButtonPointer").Pushed = false;
				Press(editor, MouseButtons.Left, new Point(20, 20));
				Press(editor, MouseButtons.Left, new Point(30, 20));
				Press(editor, MouseButtons.Right, new Point(30, 20));
				Assert.Equal(3, picture.CommandStack.Count);
				Assert.Equal(3, slider.Value);
				AGI.Resource.Picture.Command line = (AGI.Resource.Picture.Command)picture.CommandStack[2];
				Assert.Equal(new object[] { new Point(20, 20), new Point(30, 20) }, line.PointList.ToArray());
				Assert.Equal(AGI.Color.Palette[1].ToArgb(), picture.Screen.VisualBitmap.GetPixel(25, 20).ToArgb());
				Assert.True(editor.IsModified);
				Assert.EndsWith("*", editor.Text);

				// Command > Optimize turns the level line into an X corner in its place.
				Reach.Click(editor, "menuItemCommandOptimize_Click");
				Assert.IsType<AGI.Resource.Picture.Command.XCorner>(picture.CommandStack[2]);

				// A visual colour pick inserts a colour command after the current one.
				MenuItem green = Reach.Field<ContextMenu>(editor, "contextMenuVColorDrop").MenuItems[3];
				Reach.Call(editor, "ClickVColorDrop", green, EventArgs.Empty);
				Assert.Equal(2, ((AGI.Resource.Picture.Command.VisualColor)picture.CommandStack[3]).Color.ColorIndex);
				Assert.Equal(4, slider.Value);

				// Edit > Delete with every point of the current command selected deletes it.
				Reach.Call(editor, "DeleteCurrentCommand");
				slider.Value = 3;
				ArrayList selected = Reach.Field<ArrayList>(editor, "selectedControlPoints");
				selected.Add(1);
				editor.Delete();
				Assert.Single(((AGI.Resource.Picture.Command)picture.CommandStack[2]).PointList);
				selected.Add(0);
				editor.Delete();
				Assert.Equal(2, picture.CommandStack.Count);
				Assert.Equal(2, slider.Value);

				editor.Save();
				Assert.False(editor.IsModified);
				Assert.Equal(GameTests.PictureData, Reach.ReadShared(file));
			}
			File.Delete(file);
		}

		[Fact]
		public void ColourPicksOnAColourCommandChangeItWhereItStands()
		{
			// Visual colour 1, visual off, priority colour 3.
			string file = Path.GetTempFileName();
			File.WriteAllBytes(file, new byte[] { 0xF0, 0x01, 0xF1, 0xF2, 0x03, 0xFF });
			using (PicEdit editor = new PicEdit())
			{
				Assert.True(editor.Open(file));
				editor.Show();
				TrackBar slider = Reach.Field<TrackBar>(editor, "trackBarCommand");
				AGI.Resource.Picture picture = Reach.Field<AGI.Resource.Picture>(editor, "agiPicture");

				// The priority colour is current: a priority pick changes its colour.
				MenuItem priority4 = Reach.Field<ContextMenu>(editor, "contextMenuPColorDrop").MenuItems[5];
				Reach.Call(editor, "ClickPColorDrop", priority4, EventArgs.Empty);
				Assert.Equal(4, ((AGI.Resource.Picture.Command.PriorityColor)picture.CommandStack[2]).Color.ColorIndex);
				Assert.True(editor.IsModified);
				editor.Save();

				// Visual off after a visual colour: a visual pick drops the off and changes that colour.
				slider.Value = 2;
				MenuItem green = Reach.Field<ContextMenu>(editor, "contextMenuVColorDrop").MenuItems[3];
				Reach.Call(editor, "ClickVColorDrop", green, EventArgs.Empty);
				Assert.Equal(2, picture.CommandStack.Count);
				Assert.Equal(2, ((AGI.Resource.Picture.Command.VisualColor)picture.CommandStack[0]).Color.ColorIndex);
				Assert.Equal(2, slider.Maximum);
				Assert.Equal("1/2", Reach.Field<StatusBarPanel>(editor, "statusBarPanelSP").Text);
				editor.Save();
				Reach.Call(editor, "ClickVColorDrop", green.Parent.MenuItems[5], EventArgs.Empty);
				Assert.True(editor.IsModified);

				// With no command current, Delete has nothing to delete.
				slider.Value = 0;
				editor.Delete();
				Assert.Equal(2, picture.CommandStack.Count);

				// The priority panel, scrolled on its own, fills where it shows the picture.
				Reach.Click(editor, "menuItemToolsZoom4x_Click");
				Reach.Field<TabControl>(editor, "tabControlDraw").SelectedTab = Reach.Field<TabPage>(editor, "tabPagePriority");
				Panel panel = Reach.Field<Panel>(editor, "panelPriority");
				panel.AutoScrollPosition = new Point(0, 100);
				Assert.True(panel.AutoScrollPosition.Y < 0);
				Reach.Field<ToolBarButton>(editor, "toolBarButtonFill").Pushed = true;
				Reach.Field<ToolBarButton>(editor, "toolBarButtonPointer").Pushed = false;
				MouseEventArgs args = new MouseEventArgs(MouseButtons.Left, 1, 10 * 8 + 4, 10 * 4 + 4, 0);
				Reach.Call(editor, "ProcessMouseDown", panel, args);
				Reach.Call(editor, "ProcessMouseUp", panel, args);
				AGI.Resource.Picture.Command fill = (AGI.Resource.Picture.Command)picture.CommandStack[0];
				Assert.Equal(new Point(10, (40 - panel.AutoScrollPosition.Y) / 4), fill.PointList[0]);
			}
			File.Delete(file);
		}
	}
}
