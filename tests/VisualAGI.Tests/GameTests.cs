/*
 * Builds a small AGI game in a fresh temporary folder and checks that AGI.Game reads it, saves
 * changes so they reopen, creates games and refuses existing ones, and that MainFrm's resource
 * tree and editors reach the same resources as Game.GetPath. WriteGame lays out the volumes first
 * and the directory files after, because each directory entry is the volume number and offset that
 * Put returns. xUnit builds a new instance for each test, so each test gets its own folder, made
 * by the constructor and deleted with its contents by Dispose.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VisualAGI.Tests
{
	public class GameTests : IDisposable
	{
		/// <summary>
		/// A random name under the temp path, so tests running side by side never share a game.
		/// </summary>
		private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		internal static readonly byte[] Logic = { 1, 2, 3 }, Sound = { 9, 8 };
		/// <summary>
		/// Also used by PicEditTests as a picture file; it decodes to two commands, as
		/// ReadsEveryVolumeAndResourceType checks.
		/// </summary>
		internal static readonly byte[] PictureData = { 0xF0, 0x01, 0xF6, 0, 0, 10, 0, 0xFF };

		public GameTests()
		{
			Directory.CreateDirectory(folder);
		}

		public void Dispose()
		{
			Directory.Delete(folder, true);
		}

		/// <summary>
		/// VOL.0: logic 0, picture 1, view 0; VOL.1: sound 2. Empty entries in between.
		/// </summary>
		internal static void WriteGame(string folder)
		{
			MemoryStream vol0 = new MemoryStream(), vol1 = new MemoryStream();
			int logic = Put(vol0, 0, Logic), picture = Put(vol0, 0, PictureData), view = Put(vol0, 0, ViewTests.MirroredView);
			int sound = Put(vol1, 1, Sound);
			File.WriteAllBytes(Path.Combine(folder, "VOL.0"), vol0.ToArray());
			File.WriteAllBytes(Path.Combine(folder, "VOL.1"), vol1.ToArray());
			File.WriteAllBytes(Path.Combine(folder, "LOGDIR"), Entries(logic));
			File.WriteAllBytes(Path.Combine(folder, "PICDIR"), Entries(-1, picture));
			File.WriteAllBytes(Path.Combine(folder, "VIEWDIR"), Entries(view, -1));
			File.WriteAllBytes(Path.Combine(folder, "SNDDIR"), Entries(-1, -1, sound));
		}

		private static int Put(MemoryStream volume, int number, byte[] data)
		{
			// The entry holds the volume number from bit 20 up and the offset below it. In vol0
			// the logic goes at 0, the picture at 8 (5 header bytes plus 3 data bytes) and the
			// view at 21; the sound sits at 0 in vol1, giving 0x100000.
			int entry = (number << 20) | (int)volume.Position;
			// A 5-byte header comes before each resource: two fixed bytes, the volume number, and
			// the data length, low byte first.
			volume.Write(new byte[] { 0x12, 0x34, (byte)number, (byte)data.Length, (byte)(data.Length >> 8) }, 0, 5);
			volume.Write(data, 0, data.Length);
			return entry;
		}

		private static byte[] Entries(params int[] entries)
		{
			byte[] directory = new byte[3 * entries.Length];
			for (int i = 0; i < entries.Length; i++)
			{
				// Each entry takes three bytes, highest first, so the picture's 8 becomes 0, 0, 8
				// and the sound's 0x100000 becomes 0x10, 0, 0; -1 fills all three with 0xFF, the
				// empty entries WriteGame leaves.
				directory[3 * i] = (byte)(entries[i] >> 16);
				directory[3 * i + 1] = (byte)(entries[i] >> 8);
				directory[3 * i + 2] = (byte)entries[i];
			}
			return directory;
		}

		[Fact]
		public void ReadsEveryVolumeAndResourceType()
		{
			WriteGame(folder);
			AGI.Game game = new AGI.Game(folder);
			Assert.Equal(folder + Path.DirectorySeparatorChar, game.GameFolder);
			AGI.Volume vol0 = game.Volumes[0], vol1 = game.Volumes[1];
			Assert.Equal(Logic, vol0.Logics[0].Encode());
			Assert.Null(vol0.Pictures[0]);
			Assert.IsType<AGI.Resource.Picture>(vol0.Pictures[1]);
			Assert.Equal(2, ((AGI.Resource.Picture)vol0.Pictures[1]).CommandStack.Count);
			Assert.Equal(2, ((AGI.Resource.View)vol0.Views[0]).Loops.Count);
			Assert.Equal(Sound, vol1.Sounds[2].Encode());
			Assert.Equal(2, vol1.Sounds[2].Index);
			// No VOL.2 was written, so volume 2 is null.
			Assert.Null(game.Volumes[2]);
		}

		[Fact]
		public void SavedGameReopensWithItsChanges()
		{
			WriteGame(folder);
			AGI.Game game = new AGI.Game(folder);
			AGI.Volume vol0 = game.Volumes[0];
			AGI.Resource.Picture picture = (AGI.Resource.Picture)vol0.Pictures[1];
			picture.AddCommand(new AGI.Resource.Picture.Command.Fill(new System.Drawing.Point(5, 5)), 2);
			vol0.Logics.Remove(vol0.Logics[0]);
			// Removing volume 1 frees its index for the next volume added, and saving writes that
			// volume as an empty VOL.1.
			game.Volumes.Remove(game.Volumes[1]);
			AGI.Volume added = new AGI.Volume();
			game.Volumes.Add(added);
			Assert.Equal(1, added.Index);
			game.Save();

			AGI.Game reopened = new AGI.Game(folder);
			Assert.Null(reopened.Volumes[0].Logics[0]);
			Assert.Equal(3, ((AGI.Resource.Picture)reopened.Volumes[0].Pictures[1]).CommandStack.Count);
			// The view was not changed, so saving writes its bytes back exactly as they were read.
			Assert.Equal(ViewTests.MirroredView, reopened.Volumes[0].Views[0].Encode());
			Assert.NotNull(reopened.Volumes[1]);
			Assert.Empty(reopened.Volumes[1].Sounds);
			Assert.Equal(0, new FileInfo(Path.Combine(folder, "VOL.1")).Length);
		}

		[Fact]
		public void CreateWritesAnEmptyGameAndRefusesAnExistingOne()
		{
			AGI.Game game = AGI.Game.Create(folder);
			Assert.NotNull(game.Volumes[0]);
			Assert.Empty(game.Volumes[0].Pictures);
			// Creating a game over the one just made is refused.
			Exception refused = Assert.ThrowsAny<Exception>(() => AGI.Game.Create(folder));
			Assert.Contains("already", refused.Message);
		}

		[Fact]
		public void AFolderWithoutAGameIsRefused()
		{
			Exception refused = Assert.ThrowsAny<Exception>(() => new AGI.Game(folder));
			Assert.Contains("AGI", refused.Message);
		}

		[Fact]
		public void TreePathsOpenTheSameResourcesAsTheNodes()
		{
			WriteGame(folder);
			AGI.Game game = new AGI.Game(folder);
			AGI.Resource picture = game.Volumes[0].Pictures[1], view = game.Volumes[0].Views[0];
			// Paths name the volume file in lower case and the resource with a three-digit index,
			// joined by a backslash.
			Assert.Equal(game.GameFolder + "vol.0\\Picture.001", game.GetPath(picture));
			Assert.Equal(game.GameFolder + "vol.1\\Sound.002", game.GetPath(game.Volumes[1].Sounds[2]));

			using (MainFrm main = new MainFrm())
			{
				main.Show();
				Reach.Set(main, "theGame", game);
				Reach.Call(main, "RebuildTreeView");
				Assert.True(Reach.Field<ToolStripMenuItem>(main, "fileMenuCloseProject").Enabled);
				Assert.True(Reach.Field<ToolStripMenuItem>(main, "gameMenuBuild").Enabled);
				TreeNode volume = Reach.Field<TreeView>(main, "resourceTreeView").Nodes[0].Nodes[0];
				Assert.Equal("vol.0", volume.Text);
				TreeNode pictures = Array.Find(volume.Nodes.Cast<TreeNode>().ToArray(), node => node.Text == "Pictures");
				Assert.Same(picture, pictures.Nodes[0].Tag);
				Assert.Equal("Picture.001", pictures.Nodes[0].Text);

				main.OpenEditor(game.GetPath(picture));
				PicEdit picEdit = (PicEdit)main.MdiChildren[0];
				Assert.Same(picture, Reach.Field<AGI.Resource.Picture>(picEdit, "agiPicture"));
				Assert.Equal(game.GetPath(picture), picEdit.Text);

				// A view opened from its node holds that view.
				main.OpenEditor(view);
				ViewEdit viewEdit = (ViewEdit)Array.Find(main.MdiChildren, child => child is ViewEdit);
				Assert.Same(view, Reach.Field<AGI.Resource.View>(viewEdit, "agiView"));
				Assert.Equal(game.GetPath(view), viewEdit.Text);

				// Closing the project empties the tree and turns the game commands off again.
				Reach.Click(main, "fileMenuCloseProject_Click");
				Assert.Empty(Reach.Field<TreeView>(main, "resourceTreeView").Nodes);
				Assert.False(Reach.Field<ToolStripMenuItem>(main, "fileMenuCloseProject").Enabled);
				Assert.False(Reach.Field<ToolStripMenuItem>(main, "gameMenuBuild").Enabled);
			}
		}
	}
}
