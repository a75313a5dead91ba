/*
 * Checks MainFrm's menus as editors come and go and when no game is open, where it looks for help,
 * the order of OpenAsDialog's answers, and that the main window's place and size survive between
 * runs. Private members are reached by name through Reach.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VisualAGI.Tests
{
	public class MainFrmTests
	{
		[Fact]
		public void EditorMenusAreEnabledWhileAnEditorIsActive()
		{
			using (MainFrm main = new MainFrm())
			{
				main.Show();
				ToolStripMenuItem save = Reach.Field<ToolStripMenuItem>(main, "fileMenuSave");
				ToolStripMenuItem saveAs = Reach.Field<ToolStripMenuItem>(main, "fileMenuSaveAs");
				ToolStripMenuItem close = Reach.Field<ToolStripMenuItem>(main, "fileMenuCloseResource");
				Assert.False(save.Enabled || saveAs.Enabled || close.Enabled);

				Reach.Click(main, "fileMenuNewPic_Click");
				Reach.Click(main, "fileMenuNewView_Click");
				// Lets the queued window messages be handled before the menus are read.
				Application.DoEvents();
				Assert.Equal(2, main.MdiChildren.Length);
				Assert.True(save.Enabled && saveAs.Enabled && close.Enabled);

				main.MdiChildren[0].Close();
				Application.DoEvents();
				// With one editor still open, the editor commands stay on.
				Assert.True(save.Enabled && saveAs.Enabled && close.Enabled);
				Reach.Click(main, "windowMenuCloseAll_Click");
				Application.DoEvents();
				Assert.Empty(main.MdiChildren);
				Assert.False(save.Enabled || saveAs.Enabled || close.Enabled);
			}
		}

		[Fact]
		public void WithoutAGameItsCommandsAreOffAndTheEmptyTreeIgnoresClicks()
		{
			using (MainFrm main = new MainFrm())
			{
				main.Show();
				Assert.False(Reach.Field<ToolStripMenuItem>(main, "gameMenuBuild").Enabled);
				// Hovering opens the New submenu without clicking it.
				main.fileMenu.ShowDropDown();
				Reach.Field<ToolStripMenuItem>(main, "fileMenuNew").ShowDropDown();
				// Without a game, New Volume is hidden, not only disabled.
				Assert.False(Reach.Field<ToolStripMenuItem>(main, "fileMenuNewVolume").Available);
				main.fileMenu.HideDropDown();

				// As after a failed open: the tree is shown, empty and focused.
				TreeView tree = Reach.Field<TreeView>(main, "resourceTreeView");
				tree.Show();
				main.ActiveControl = tree;
				// Double-clicking and deleting on the empty tree must open no editor and must not
				// throw.
				Reach.Click(main, "resourceTreeView_DoubleClick");
				Reach.Click(main, "editMenuDelete_Click");
				Assert.Empty(main.MdiChildren);
			}
		}

		[Fact]
		public void HelpIsLookedForBesideTheProgram()
		{
			using (MainFrm main = new MainFrm())
				Assert.StartsWith(Application.StartupPath, Reach.Field<HelpProvider>(main, "helpProvider").HelpNamespace);
		}

		[Fact]
		public void OpenAsDialogAnswersInTheFilterOrder()
		{
			using (OpenAsDialog dialog = new OpenAsDialog())
			{
				// The radio buttons come back in the order the dialog added them, Picture, View,
				// Sound, Logic, so index 3 answers 4.
				RadioButton[] types = dialog.Controls.OfType<RadioButton>().ToArray();
				Assert.Equal(1, dialog.GetFilterIndex);
				types[3].Checked = true;
				Assert.Equal(4, dialog.GetFilterIndex);
				types[1].Checked = true;
				Assert.Equal(2, dialog.GetFilterIndex);
			}
		}

		[Fact]
		public void WindowPlaceAndSizeAreKeptBetweenRuns()
		{
			// Settings is internal, so its Default instance is fetched by reflection.
			ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(MainFrm).Assembly
				.GetType("VisualAGI.Properties.Settings").GetProperty("Default").GetValue(null);
			using (MainFrm main = new MainFrm())
			{
				main.Show();
				main.Location = new Point(31, 42);
				main.Size = new Size(640, 480);
				// Closing the window stores its place and size; Reload then reads back what was
				// stored, not what is in memory.
				main.Close();
			}
			settings.Reload();
			Assert.Equal(new Point(31, 42), settings["mainFormLocation"]);
			Assert.Equal(new Size(640, 480), settings["mainFormSize"]);
		}
	}
}
