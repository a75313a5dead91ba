/*
 * Acts as the editor's main MDI window: a tree of the open game's volumes and resources sits
 * beside child editor windows. Opening or creating a game sets theGame, then RebuildTreeView
 * clears the tree and calls AddVolume once per volume to build its branch. Each tree node's Tag
 * holds the model object it shows (the game, a volume, a resource collection or a resource). The
 * delete and double-click handlers read that Tag back to change the model or to open PicEdit or
 * ViewEdit children. Window location and size come from application settings on Load and are
 * written back when the form closes.
 */
#region Standard using's

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

#endregion

namespace VisualAGI
{
	/// <summary>
	/// Main MDI window of the editor.
	/// </summary>
	public class MainFrm : System.Windows.Forms.Form
	{
		#region Variables
		private bool max;
		private System.Windows.Forms.MenuStrip menubar;
		public System.Windows.Forms.ToolStripMenuItem fileMenu;
		/// <summary>
		/// Read from the settings once, when the class is first used; Form_Load applies it, and
		/// FormClosing overwrites both this copy and the setting.
		/// </summary>
		private static System.Drawing.Point mainFormLocation = global::VisualAGI.Properties.Settings.Default.mainFormLocation;
		private System.Windows.Forms.ToolStripMenuItem fileMenuNewProject;
		private System.Windows.Forms.ToolStripMenuItem fileMenuOpenProject;
		private System.Windows.Forms.ToolStripMenuItem fileMenuImportProject;
		private System.Windows.Forms.ToolStripMenuItem fileMenuExportProject;
		private System.Windows.Forms.ToolStripMenuItem fileMenuCloseProject;
		private System.Windows.Forms.ToolStripSeparator fileMenuSeparator1;
		private System.Windows.Forms.ToolStripMenuItem fileMenuNewRoom;
		private System.Windows.Forms.ToolStripMenuItem fileMenuNew;
		private System.Windows.Forms.ToolStripMenuItem fileMenuNewView;
		private System.Windows.Forms.ToolStripMenuItem fileMenuNewPic;
		private System.Windows.Forms.ToolStripMenuItem fileMenuNewScript;
		private System.Windows.Forms.ToolStripMenuItem fileMenuNewText;
		private System.Windows.Forms.ToolStripMenuItem fileMenuNewSound;
		private System.Windows.Forms.ToolStripMenuItem fileMenuNewCursor;
		private System.Windows.Forms.ToolStripMenuItem fileMenuNewFont;
		private System.Windows.Forms.ToolStripMenuItem fileMenuOpenResource;
		private System.Windows.Forms.ToolStripMenuItem fileMenuImportResource;
		private System.Windows.Forms.ToolStripMenuItem fileMenuCloseResource;
		private System.Windows.Forms.ToolStripMenuItem fileMenuAddsciAudioFile;
		private System.Windows.Forms.ToolStripMenuItem fileMenusciAudEffect;
		private System.Windows.Forms.ToolStripMenuItem fileMenusciAudMusic;
		private System.Windows.Forms.ToolStripMenuItem fileMenusciAudSpeech;
		private System.Windows.Forms.ToolStripSeparator fileMenuSeparator2;
		public System.Windows.Forms.ToolStripMenuItem fileMenuSave;
		private System.Windows.Forms.ToolStripMenuItem fileMenuSaveAs;
		private System.Windows.Forms.ToolStripMenuItem fileMenuSaveAll;
		private System.Windows.Forms.ToolStripMenuItem fileMenuExtract;
		private System.Windows.Forms.ToolStripMenuItem fileMenuExtractSelectedRes;
		private System.Windows.Forms.ToolStripMenuItem fileMenuExtractAll;
		private System.Windows.Forms.ToolStripMenuItem fileMenuExtractAllVIEW;
		private System.Windows.Forms.ToolStripMenuItem fileMenuExtractAllPIC;
		private System.Windows.Forms.ToolStripMenuItem fileMenuExtractAllSCRIPT;
		private System.Windows.Forms.ToolStripMenuItem fileMenuExtractAllSOUND;
		private System.Windows.Forms.ToolStripMenuItem fileMenuExtractAllVOCAB;
		private System.Windows.Forms.ToolStripMenuItem fileMenuExtractAllFONT;
		private System.Windows.Forms.ToolStripMenuItem fileMenuExtractAllCURSOR;
		private System.Windows.Forms.ToolStripMenuItem fileMenuExtractAllPATCH;
		private System.Windows.Forms.ToolStripMenuItem fileMenuExtractAllTEXT;
		private System.Windows.Forms.ToolStripMenuItem fileMenuExport;
		private System.Windows.Forms.ToolStripMenuItem fileMenuExportSelectedRes;
		private System.Windows.Forms.ToolStripMenuItem fileMenuExportAll;
		private System.Windows.Forms.ToolStripMenuItem fileMenuExportAllVIEW;
		private System.Windows.Forms.ToolStripMenuItem fileMenuExportAllPIC;
		private System.Windows.Forms.ToolStripMenuItem fileMenuExportAllSCRIPT;
		private System.Windows.Forms.ToolStripMenuItem fileMenuExportAllSOUND;
		private System.Windows.Forms.ToolStripMenuItem fileMenuExportAllVOCAB;
		private System.Windows.Forms.ToolStripMenuItem fileMenuExportAllFONT;
		private System.Windows.Forms.ToolStripMenuItem fileMenuExportAllCURSOR;
		private System.Windows.Forms.ToolStripMenuItem fileMenuExportAllPATCH;
		private System.Windows.Forms.ToolStripMenuItem fileMenuExportAllTEXT;
		private System.Windows.Forms.ToolStripSeparator fileMenuSeparator3;
		private System.Windows.Forms.ToolStripMenuItem fileMenuPageSetup;
		private System.Windows.Forms.ToolStripMenuItem fileMenuPrintPreview;
		private System.Windows.Forms.ToolStripMenuItem fileMenuPrint;
		private System.Windows.Forms.ToolStripSeparator fileMenuSeparator4;
		public System.Windows.Forms.ToolStripMenuItem fileMenuMRU;
		private System.Windows.Forms.ToolStripSeparator fileMenuSeparator5;
		private System.Windows.Forms.ToolStripMenuItem fileMenuExit;
		private System.Windows.Forms.ToolStripMenuItem editMenu;
		public System.Windows.Forms.ToolStripMenuItem editMenuUndo;
		public System.Windows.Forms.ToolStripMenuItem editMenuRedo;
		private System.Windows.Forms.ToolStripSeparator editMenuSeparator1;
		public System.Windows.Forms.ToolStripMenuItem editMenuCut;
		public System.Windows.Forms.ToolStripMenuItem editMenuCopy;
		public System.Windows.Forms.ToolStripMenuItem editMenuPaste;
		private System.Windows.Forms.ToolStripMenuItem editMenuPasteTransparent;
		public System.Windows.Forms.ToolStripMenuItem editMenuDelete;
		private System.Windows.Forms.ToolStripMenuItem editMenuRename;
		private System.Windows.Forms.ToolStripSeparator editMenuSeparator2;
		private System.Windows.Forms.ToolStripMenuItem editMenuFind;
		private System.Windows.Forms.ToolStripMenuItem editMenuFindInFiles;
		private System.Windows.Forms.ToolStripMenuItem editMenuReplace;
		private System.Windows.Forms.ToolStripMenuItem editMenuGoTo;
		private System.Windows.Forms.ToolStripSeparator toolbarSeparator6;
		public System.Windows.Forms.ToolStripMenuItem editMenuSelectAll;
		internal System.Windows.Forms.ToolStripMenuItem viewMenu;
		internal System.Windows.Forms.ToolStripMenuItem viewMenuLibrary;
		internal System.Windows.Forms.ToolStripMenuItem viewMenuProjectFolder;
		private System.Windows.Forms.ToolStripMenuItem viewMenuDesign;
		internal System.Windows.Forms.ToolStripMenuItem viewMenuCaptures;
		private System.Windows.Forms.ToolStripSeparator toolbarSeparator3;
		private System.Windows.Forms.ToolStripMenuItem viewMenuRefresh;
		private System.Windows.Forms.ToolStripMenuItem toolsMenu;
		private System.Windows.Forms.ToolStripMenuItem toolsMenuVersionDetect;
		private System.Windows.Forms.ToolStripSeparator toolbarSeparator10;
		private System.Windows.Forms.ToolStripMenuItem toolsMenuRebuild;
		private System.Windows.Forms.ToolStripMenuItem toolsMenuClipBook;
		private System.Windows.Forms.ToolStripMenuItem toolsMenuPublish;
		private System.Windows.Forms.ToolStripSeparator toolbarSeparator11;
		private System.Windows.Forms.ToolStripMenuItem toolsMenuCustomize;
		private System.Windows.Forms.ToolStripMenuItem toolsMenuCustomizeLanchbar;
		private System.Windows.Forms.ToolStripMenuItem toolsMenuClearMRUOnExit;
		private System.Windows.Forms.ToolStripMenuItem toolsMenuOptions;
		private System.Windows.Forms.ToolStripMenuItem gameMenu;
		private System.Windows.Forms.ToolStripMenuItem gameMenuDebug;
		private System.Windows.Forms.ToolStripMenuItem gameMenuBreakAll;
		private System.Windows.Forms.ToolStripMenuItem gameMenuStopDebugging;
		private System.Windows.Forms.ToolStripMenuItem gameMenuRestartDebug;
		private System.Windows.Forms.ToolStripSeparator toolbarSeparator4;
		private System.Windows.Forms.ToolStripMenuItem gameMenuProperties;
		private System.Windows.Forms.ToolStripMenuItem windowMenu;
		private System.Windows.Forms.ToolStripMenuItem windowMenuPreview;
		private System.Windows.Forms.ToolStripMenuItem windowMenuCascade;
		private System.Windows.Forms.ToolStripMenuItem windowMenuTileHorizontally;
		private System.Windows.Forms.ToolStripMenuItem windowMenuTileVertically;
		private System.Windows.Forms.ToolStripSeparator windowMenuSeparator1;
		private System.Windows.Forms.ToolStripMenuItem windowMenuCloseAll;
		private System.Windows.Forms.ToolStripMenuItem logicMenu;
		private System.Windows.Forms.ToolStripMenuItem logicMenuCompile;
		private System.Windows.Forms.ToolStripMenuItem logicMenuCompileNew;
		private System.Windows.Forms.ToolStripMenuItem logicMenuCompileAll;
		private System.Windows.Forms.ToolStripSeparator toolbarSeparator7;
		private System.Windows.Forms.ToolStripMenuItem logicMenuNewRoom;
		private System.Windows.Forms.ToolStripMenuItem logicMenuEmptyScript;
		private System.Windows.Forms.ToolStripMenuItem logicMenuInsertObject;
		private System.Windows.Forms.ToolStripSeparator toolbarSeparator8;
		private System.Windows.Forms.ToolStripMenuItem logicMenuDisassemble;
		private System.Windows.Forms.ToolStripMenuItem logicMenuViewObjectFile;
		private System.Windows.Forms.ToolStripMenuItem logicMenuViewScriptResource;
		private System.Windows.Forms.ToolStripMenuItem logicMenuViewSyntaxTree;
		private System.Windows.Forms.ToolStripMenuItem logicMenuClassHierarchy;
		private System.Windows.Forms.ToolStripMenuItem helpMenu;
		private System.Windows.Forms.ToolStripMenuItem helpMenuContents;
		private System.Windows.Forms.ToolStripMenuItem helpMenuIndex;
		private System.Windows.Forms.ToolStripMenuItem helpMenuSearch;
		private System.Windows.Forms.ToolStripSeparator helpMenuSeparator1;
		private System.Windows.Forms.ToolStripMenuItem helpMenuStudioHelpFile;
		private System.Windows.Forms.ToolStripMenuItem helpMenuOnlineTuts;
		private System.Windows.Forms.ToolStripMenuItem helpMenuSCICommunity;
		private System.Windows.Forms.ToolStripSeparator toolbarSeparator9;
		private System.Windows.Forms.ToolStripMenuItem helpMenuAbout;
		private System.Windows.Forms.ToolStripMenuItem fileMenuNewVolume;
		private System.Windows.Forms.ToolStripMenuItem fileMenuNewLogic;
		private System.Windows.Forms.Splitter splitterNavigation;
		private System.Windows.Forms.TreeView resourceTreeView;
		/// <summary>
		/// The open game, or null when none is open; RebuildTreeView shows an empty tree while it
		/// is null, and the resource paths in window titles and dialogs come from it.
		/// </summary>
		private AGI.Game theGame = null;
		private System.Windows.Forms.ToolStripMenuItem gameMenuBuild;
		private System.Windows.Forms.StatusStrip statusbar;
		public System.Windows.Forms.ToolStripStatusLabel statusbarMainMessage;
		private System.Windows.Forms.TextBox textBoxCAPS2;
		private System.Windows.Forms.TextBox textBoxSCRL2;
		private System.Windows.Forms.TextBox textBoxNUM2;
		public System.Windows.Forms.ToolStripStatusLabel statusbarSeparator1;
		public System.Windows.Forms.ToolStripStatusLabel statusMessage1;
		public System.Windows.Forms.ToolStripStatusLabel statusbarSeparator2;
		public System.Windows.Forms.ToolStripStatusLabel statusMessage2;
		public System.Windows.Forms.ToolStripStatusLabel statusbarSeparator3;
		public System.Windows.Forms.ToolStripStatusLabel statusMessage3;
		public System.Windows.Forms.ToolStripStatusLabel statusbarSeparator4;
		private System.Windows.Forms.HelpProvider helpProvider;
		/// <summary>
		/// Same life cycle as mainFormLocation: loaded from settings once, applied on Load and
		/// overwritten on closing.
		/// </summary>
		private static System.Drawing.Size mainFormSize = global::VisualAGI.Properties.Settings.Default.mainFormSize;
		#endregion

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Builds the controls and wires every handler; the saved placement is applied later, in
		/// Form_Load.
		/// </summary>
		public MainFrm()
		{
			//
			// Required for Windows Form Designer support
			//

			InitializeComponent();
		}

		/// <summary>
		/// Runs before the window is first shown, so the saved placement is applied without a
		/// visible jump.
		/// </summary>
		private void Form_Load(object sender, System.EventArgs e)
		{
			//
			// Restored here, to be able to set StartPosition..
			//
			if (!Properties.Settings.Default.mainFormLocation.IsEmpty)
			{
				// Point.IsEmpty is true only for 0,0, so a window saved exactly at the top-left
				// corner counts as never saved and is centered instead.
				this.Location = mainFormLocation;
			}
			else
			{
				// Centering is requested only when no location was saved; a saved location is
				// assigned directly instead.
				this.StartPosition = FormStartPosition.CenterScreen;
			}
			// Size.IsEmpty is true only for 0x0; in that case the size set in InitializeComponent
			// (client area 712x526) stays.
			if (!Properties.Settings.Default.mainFormSize.IsEmpty)
			{
				this.Size = mainFormSize;
			}
			//
			// Hide resource tree until opened..
			//
			resourceTreeView.Hide();
			// The tree and splitter stay hidden until a project is created or opened; those
			// handlers show them again.
			splitterNavigation.Hide();
		}

		/// <summary>
		/// Copies the current bounds into both the static fields and the settings, and Save
		/// persists them so the next Form_Load restores them. A minimized window's own bounds lie
		/// off screen, so it keeps the bounds it is restored to.
		/// </summary>
		private void Form_Closing(object sender, FormClosingEventArgs e)
		{
			Rectangle bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
			mainFormLocation = bounds.Location;
			Properties.Settings.Default.mainFormLocation = mainFormLocation;
			mainFormSize = bounds.Size;
			Properties.Settings.Default.mainFormSize = mainFormSize;
			Properties.Settings.Default.Save();
		}

		private void fileMenu_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Asks for a folder, creates a new game there and shows its tree; any failure leaves no
		/// game open.
		/// </summary>
		private void fileMenuNewProject_Click(object sender, System.EventArgs e)
		{
			FolderBrowserDialog BrowseFolder = new FolderBrowserDialog();

			BrowseFolder.Description = "Select an empty folder for your game.";
			// Offers a New Folder button because the game may need a folder that does not yet
			// exist.
			BrowseFolder.ShowNewFolderButton = true;
			if(BrowseFolder.ShowDialog(this) == DialogResult.OK)
			{
				try
				{
					theGame = AGI.Game.Create(BrowseFolder.SelectedPath);
				}
				catch(Exception ex)
				{
					// Any exception from creating the game is shown as its message only, and
					// theGame is reset so no half-created game stays open.
					MessageBox.Show(this,ex.Message);
					theGame = null;
				}
				finally
				{
					// The finally block runs after success and after a caught failure, so the tree
					// is always rebuilt and shown, even when it ends up empty.
					RebuildTreeView();
					if(!resourceTreeView.Visible)
					{
						splitterNavigation.Show();
						resourceTreeView.Show();
					}
				}
			}
		}

		/// <summary>
		/// Same flow as creating a project, but the Game constructor reads an existing folder
		/// instead of creating one.
		/// </summary>
		private void fileMenuOpenProject_Click(object sender, System.EventArgs e)
		{
			FolderBrowserDialog BrowseFolder = new FolderBrowserDialog();

			BrowseFolder.Description = "Select a folder containing AGI v2 game.";
			// preselect debugging game
			BrowseFolder.SelectedPath = @"F:\Sierra\Black Cauldron\Black Cauldron";
			// No New Folder button here, since an empty folder would hold no game to read.
			BrowseFolder.ShowNewFolderButton = false;
			if(BrowseFolder.ShowDialog(this) == DialogResult.OK)
			{
				try
				{
					theGame = new AGI.Game(BrowseFolder.SelectedPath);
				}
				catch(Exception ex)
				{
					MessageBox.Show(this,ex.Message);
					theGame = null;
				}
				finally
				{
					// As with a new project, a failed open still clears and shows the tree, so a
					// previously open game's nodes never remain.
					RebuildTreeView();
					if(!resourceTreeView.Visible)
					{
						splitterNavigation.Show();
						resourceTreeView.Show();
					}
				}
			}
		}

		private void fileMenuImportProject_Click(object sender, System.EventArgs e)
		{
		}

		private void fileMenuExportProject_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Debug.Assert only checks in debug builds; this handler relies on its menu item being
		/// disabled (its designer default) while no game is open.
		/// </summary>
		private void fileMenuCloseProject_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Debug.Assert(theGame!=null,"Expected a game to close!","The menu item should not be active without a game opened!");
			theGame.Close();
			// theGame must be null before RebuildTreeView, which then just clears the tree.
			theGame = null;
			RebuildTreeView();
		}

		private void fileMenuNewRoom_Click(object sender, System.EventArgs e)
		{
		}

		private void fileMenuNew_Click(object sender, System.EventArgs e)
		{
			// Recomputed each time the New submenu opens, clicked or hovered, so the Volume entry
			// appears only while a game is open.
			fileMenuNewVolume.Visible = theGame != null;
		}

		private void fileMenuNewVolume_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Debug.Assert(theGame != null, "Expected a game opened!");
			AGI.Volume newVol = new AGI.Volume();
			// The volume is added to the model first, then AddVolume builds its branch under the
			// game's root node and selects it.
			theGame.Volumes.Add(newVol);
			AddVolume(theGame, newVol);
		}

		/// <summary>
		/// Opens a blank view editor that is not linked to the open game or the tree.
		/// </summary>
		private void fileMenuNewView_Click(object sender, System.EventArgs e)
		{
			ViewEdit newView = new ViewEdit();

			newView.MdiParent = this;
			newView.Show();
		}

		/// <summary>
		/// Opens a blank picture editor that is not linked to the open game or the tree.
		/// </summary>
		private void fileMenuNewPic_Click(object sender, System.EventArgs e)
		{
			PicEdit newPic = new PicEdit();

			newPic.MdiParent = this;
			newPic.Show();
		}

		private void fileMenuNewLogic_Click(object sender, System.EventArgs e)
		{
		}

		private void fileMenuNewScript_Click(object sender, System.EventArgs e)
		{
		}

		private void fileMenuNewText_Click(object sender, System.EventArgs e)
		{
		}

		private void fileMenuNewSound_Click(object sender, System.EventArgs e)
		{
		}

		private void fileMenuNewCursor_Click(object sender, System.EventArgs e)
		{
		}

		private void fileMenuNewFont_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Opens a single resource file in an editor. The choice of editor comes from the dialog's
		/// 1-based FilterIndex: 1 for pictures, 2 for views, and 5 for all files.
		/// </summary>
		private void fileMenuOpenResource_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog dialog = new OpenFileDialog();

			dialog.Filter = "AGI Picture Resource (PICTURE.*)|PICTURE.*|AGI View Resource (VIEW.*)|VIEW.*|"
				+ "AGI Sound Resource (SOUND.*)|SOUND.*|AGI Logic Resource (LOGIC.*)|LOGIC.*|All Files (*.*)|*.*";
			dialog.Title = "Open an AGI Resource";
			if(dialog.ShowDialog(this)!=DialogResult.OK)
				return;
			// Example: choosing the fifth filter ("All Files") asks for the type in OpenAsDialog,
			// and its answer replaces FilterIndex so the switch below can pick an editor.
			if(dialog.FilterIndex == 5)
			{
				using(OpenAsDialog openDialog = new OpenAsDialog())
				{
					if(openDialog.ShowDialog() != DialogResult.OK)
						return;
					dialog.FilterIndex = openDialog.GetFilterIndex;
				}
			}

			// Only indices 1 and 2 have editors; any other index reaches the default branch, whose
			// assert only fires in debug builds.
			switch(dialog.FilterIndex)
			{
				case 1:
					PicEdit picEdit = new PicEdit();
					// Open reports failure by returning false; the editor is then disposed without
					// ever being shown, so no empty child window remains.
					if(picEdit.Open(dialog.FileName))
					{
						picEdit.MdiParent = this;
						picEdit.Show();
					}
					else
						picEdit.Dispose();
					break;
				case 2:
					ViewEdit viewEdit = new ViewEdit();
					if(viewEdit.Open(dialog.FileName))
					{
						viewEdit.MdiParent = this;
						viewEdit.Show();
					}
					else
						viewEdit.Dispose();
					break;
				default:
					System.Diagnostics.Debug.Assert(false, "No handler for that filter index!");
					break;
			}
		}

		private void fileMenuImportResource_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Closes whichever child window is active; the menu item starts disabled in the designer.
		/// </summary>
		private void fileMenuCloseResource_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Debug.Assert(this.ActiveMdiChild != null, "Expected a form to close!", "The menu item should not be active without a form opened!");
			this.ActiveMdiChild.Close();
		}

		/// <summary>
		/// Save, Save As and Close Resource act on the active editor, so they are enabled while
		/// there is one. Closing the last editor activates none, so each editor's disposal asks
		/// again.
		/// </summary>
		private void MainFrm_MdiChildActivate(object sender, System.EventArgs e)
		{
			if (this.Disposing)
				return;
			Form active = this.ActiveMdiChild;
			fileMenuSave.Enabled = fileMenuSaveAs.Enabled = fileMenuCloseResource.Enabled = active != null && !active.IsDisposed;
			if (active != null)
			{
				active.Disposed -= MainFrm_MdiChildActivate;
				active.Disposed += MainFrm_MdiChildActivate;
			}
		}

		private void fileMenuAddsciAudioFile_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Every child this window opens is an MDIChildForm; any other child would throw
		/// InvalidCastException here.
		/// </summary>
		private void fileMenuSave_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Debug.Assert(this.ActiveMdiChild != null, "Expected a resource to save!", "The menu item should not be active without a resource opened!");
			((MDIChildForm)this.ActiveMdiChild).Save();
		}

		private void fileMenuSaveAs_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Debug.Assert(this.ActiveMdiChild != null, "Expected a resource to save!", "The menu item should not be active without a resource opened!");
			((MDIChildForm)this.ActiveMdiChild).SaveAs();
		}

		private void fileMenuSaveAll_Click(object sender, System.EventArgs e)
		{
		}

		private void fileMenuExtract_Click(object sender, System.EventArgs e)
		{
		}

		private void fileMenuExport_Click(object sender, System.EventArgs e)
		{
		}

		private void fileMenuPageSetup_Click(object sender, System.EventArgs e)
		{
		}

		private void fileMenuMRU_Click(object sender, System.EventArgs e)
		{
		}

		private void fileMenuExit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Delete works on whichever has focus. With the tree focused, it acts on the selected
		/// node's Tag; otherwise it forwards to the active child editor. If neither applies,
		/// nothing happens.
		/// </summary>
		private void editMenuDelete_Click(object sender, System.EventArgs e)
		{
			// The form's active control, because under Mono the open menu holds the focus itself.
			if(this.ActiveControl == resourceTreeView)
			{
				TreeNode nodeToDelete = resourceTreeView.SelectedNode;
				// A volume's Tag was set by AddVolume, so the node and model object found here
				// always belong together.
				if(nodeToDelete != null && nodeToDelete.Tag is AGI.Volume)
				{
					AGI.Volume volumeToDelete = (AGI.Volume)nodeToDelete.Tag;
					if(DialogResult.Yes == MessageBox.Show(this,
						"This will delete the whole volume, including all resources it contains!\n\n"+
						"Are you sure you want to delete it?", "Delete Volume",
						MessageBoxButtons.YesNo,MessageBoxIcon.Warning))
					{
						// The model and the tree are both updated, and IsModified is set so a
						// later build knows the game changed.
						theGame.Volumes.Remove	(volumeToDelete);
						nodeToDelete.Remove();
						theGame.IsModified = true;
					}
				}
				// A separate test rather than else: after a volume is deleted its Tag is still the
				// volume, so this test fails and no second dialog appears.
				if(nodeToDelete != null && nodeToDelete.Tag is AGI.Resource)
				{
					AGI.Resource resourceToDelete = (AGI.Resource)nodeToDelete.Tag;
					if(DialogResult.Yes == MessageBox.Show(this,
						"Are you sure you want to delete this resource?", theGame.GetPath(resourceToDelete),
						MessageBoxButtons.YesNo,MessageBoxIcon.Warning))
					{
						// AddVolume tags each category node (Pictures, Views, Sounds, Logics) with
						// its collection, so the parent's Tag is the collection that holds this
						// resource.
						System.Diagnostics.Debug.Assert(nodeToDelete.Parent.Tag is AGI.ResourceArray);
						((AGI.ResourceArray)nodeToDelete.Parent.Tag).Remove(resourceToDelete);
						nodeToDelete.Remove();
						theGame.IsModified = true;
					}
				}
			}
			else if(this.ActiveMdiChild != null)
			{
				((MDIChildForm)this.ActiveMdiChild).Delete();
			}
		}

		/// <summary>
		/// Writes the whole game through theGame.Save; relies on the game being open.
		/// </summary>
		private void gameMenuBuild_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Debug.Assert(theGame!=null,"Expected a game");
			theGame.Save();
		}

		private void windowMenuCascade_Click(object sender, System.EventArgs e)
		{
			LayoutMdi( MdiLayout.Cascade );
		}

		private void windowMenuTileHorizontally_Click(object sender, System.EventArgs e)
		{
			LayoutMdi( MdiLayout.TileHorizontal );
		}

		private void windowMenuTileVertically_Click(object sender, System.EventArgs e)
		{
			LayoutMdi( MdiLayout.TileVertical );
		}

		private void windowMenuCloseAll_Click(object sender, System.EventArgs e)
		{
			// MdiChildren returns a new array, so closing children while looping does not disturb
			// the enumeration.
			foreach(Form curChild in this.MdiChildren)
				curChild.Close();
		}

		private void helpMenuContents_Click(object sender, System.EventArgs e)
		{
			Help.ShowHelp(this, helpProvider.HelpNamespace);
		}

		private void helpMenuIndex_Click(object sender, System.EventArgs e)
		{
			Help.ShowHelp(this, helpProvider.HelpNamespace,HelpNavigator.Index);
		}

		private void helpMenuSearch_Click(object sender, System.EventArgs e)
		{
			// Opens the help file's search with an empty keyword, so the user types the search
			// term.
			Help.ShowHelp(this, helpProvider.HelpNamespace,HelpNavigator.Find,"");
		}

		private void helpMenuStudioHelpFile_Click(object sender, System.EventArgs e)
		{
			// Help.ShowHelp with a web address opens it in the default browser (under Mono through
			// MONO_HELP_VIEWER); Mono's Process.Start of a web address fails without trying one.
			Help.ShowHelp(this, "http://agi.sierrahelp.com/AGIStudioHelp/");
		}

		private void helpMenuOnlineTuts_Click(object sender, System.EventArgs e)
		{
			Help.ShowHelp(this, "http://agiwiki.sierrahelp.com/index.php?title=Tutorials_and_Guides");
		}

		private void helpMenuSCICommunity_Click(object sender, System.EventArgs e)
		{
			Help.ShowHelp(this, "http://sciprogramming.com/community/");
		}

		private void helpMenuAbout_Click(object sender, System.EventArgs e)
		{
			using(AGI.About	aboutDialog = new AGI.About())
				aboutDialog.ShowDialog();
		}

		/// <summary>
		/// Double-clicking opens an editor only for nodes tagged with a Resource; the game, volume
		/// and category nodes are ignored.
		/// </summary>
		private void resourceTreeView_DoubleClick(object sender, System.EventArgs e)
		{
			// An empty tree, as after a failed open, has no node to open.
			if(resourceTreeView.SelectedNode != null && resourceTreeView.SelectedNode.Tag != null)
			{
				if(resourceTreeView.SelectedNode.Tag is AGI.Resource)
				{
					OpenEditor((AGI.Resource)resourceTreeView.SelectedNode.Tag);
				}

			}
		}

		/// <summary>
		/// Rebuilds the whole tree from theGame, so any previous game's nodes are gone first.
		/// </summary>
		protected void RebuildTreeView()
		{
			fileMenuCloseProject.Enabled = gameMenuBuild.Enabled = theGame != null;
			resourceTreeView.Nodes.Clear();
			// With no game open, the tree is left empty.
			if(theGame == null)
				return;
			TreeNode gameNode = new TreeNode(theGame.GameFolder);
			gameNode.Tag = theGame;
			// The root node must be in the tree before the loop, because AddVolume finds it by
			// comparing Tags with the game.
			resourceTreeView.Nodes.Add(gameNode);

			foreach(AGI.Volume curVol in theGame.Volumes)
				AddVolume(theGame, curVol);
			gameNode.Expand();
		}

		/// <summary>
		/// Opens the resource in the necessary editor.
		/// </summary>
		/// <param name="resource">AGI Resource to edit.</param>
		public void OpenEditor(AGI.Resource resource)
		{
			// Chooses the editor by the resource's runtime type. The window title comes from
			// theGame.GetPath, so a game must be open.
			System.Diagnostics.Debug.Assert(resource != null, "Tried to open a resource that was null!");
			if(resource is AGI.Resource.Picture)
			{
				PicEdit newPic = new PicEdit((AGI.Resource.Picture)resource);
				newPic.Text = theGame.GetPath(resource);
				newPic.MdiParent = this;
				newPic.Show();
			}
			else if(resource is AGI.Resource.View)
			{
				ViewEdit newView = new ViewEdit((AGI.Resource.View)resource);
				newView.Text = theGame.GetPath(resource);
				newView.MdiParent = this;
				newView.Show();
			}
			else
				MessageBox.Show("Can not edit this kind of resource.. yet!");
		}

		/// <summary>
		/// Opens the resource in this name in the necessary editor.
		/// </summary>
		/// <param name="resourcePath">Fully qualified name of the resource to be opened.</param>
		public void OpenEditor(string resourcePath)
		{
			// Parses a full path into volume number, type and number. The text after GameFolder
			// must start directly with "vol.". Example: folder "C:\G\" and
			// "C:\G\vol.2\Picture.005" yield volume 2, type "Picture", number 5.
			System.Diagnostics.Debug.Assert(resourcePath.StartsWith(theGame.GameFolder),"This resource does not belong to this game!?");
			// Strips the game folder by length only; the assert above is the only check that the
			// path really starts with it.
			string	relPath = resourcePath.Remove(0,theGame.GameFolder.Length);
			// With the example path, relPath "vol.2\Picture.005" splits into "vol.2" and
			// "Picture.005".
			string	[] volPath = relPath.Split('\\');
			string [] volNoArr = volPath[0].Split('.');
			System.Diagnostics.Debug.Assert(volNoArr[0] == "vol","This resource does not belong to a volume!");
			// "vol.2" splits into "vol" and "2", and the volume is looked up with 2.
			AGI.Volume vol = theGame.Volumes[int.Parse(volNoArr[1])];
			// "Picture.005" splits into "Picture" and "005"; int.Parse accepts the leading zeros
			// that the tree labels use.
			string [] resTypeArr = volPath[1].Split('.');
			// Type names are matched case-sensitively, with the same spellings AddVolume uses for
			// the labels, "Picture" and "View".
			switch(resTypeArr[0])
			{
				case "Picture":
					PicEdit newPic = new PicEdit((AGI.Resource.Picture)vol.Pictures[int.Parse(resTypeArr[1])]);
					newPic.Text = resourcePath;
					newPic.MdiParent = this;
					newPic.Show();
					return;
				case "View":
					ViewEdit newView = new ViewEdit((AGI.Resource.View)vol.Views[int.Parse(resTypeArr[1])]);
					newView.Text = resourcePath;
					newView.MdiParent = this;
					newView.Show();
					return;
			}
			// Reached only when no case matched, because both cases return.
			MessageBox.Show(this,"Cannot edit this kind of resource.. yet!");
		}

		/// <summary>
		/// Builds a volume's branch under its game's root: a "vol.N" node with four category
		/// children. Each child lists that category's resources, and every node carries its model
		/// object in Tag.
		/// </summary>
		public void AddVolume(AGI.Game game, AGI.Volume volume)
		{
			System.Diagnostics.Debug.Assert(game != null);
			System.Diagnostics.Debug.Assert(volume != null);
			TreeNode gameNode = null;
			// Tag and game are both typed as object, so == compares references and only the root
			// holding this exact game object matches.
			foreach(TreeNode curNode in resourceTreeView.Nodes)
				if(curNode.Tag == game)
					gameNode = curNode;
            
			System.Diagnostics.Debug.Assert(gameNode != null, "Could not find the game root to add volume to!");
            
			// The "vol.N" label is the form that OpenEditor(string) parses back into a volume
			// number.
			TreeNode volNode = new TreeNode("vol."+volume.Index.ToString());
			volNode.Tag = volume;
			gameNode.Nodes.Add(volNode);

			TreeNode picturesNode = new TreeNode("Pictures");
			// The category node's Tag is the whole collection, so Delete can remove a resource
			// from its parent's Tag.
			picturesNode.Tag = volume.Pictures;
			foreach(AGI.Resource curRes in volume.Pictures)
			{
				// Numbers are padded to three digits because the tree is sorted by text:
				// "Picture.007" sorts before "Picture.012", whereas "Picture.7" would sort after
				// "Picture.12".
				TreeNode newRes = new TreeNode(string.Format("Picture.{0:000}",curRes.Index));
				newRes.Tag = curRes;
				picturesNode.Nodes.Add(newRes);
			}
			volNode.Nodes.Add(picturesNode);

			TreeNode viewsNode = new TreeNode("Views");
			viewsNode.Tag = volume.Views;
			foreach(AGI.Resource curRes in volume.Views)
			{
				TreeNode newRes = new TreeNode(string.Format("View.{0:000}",curRes.Index));
				newRes.Tag = curRes;
				viewsNode.Nodes.Add(newRes);
			}
			volNode.Nodes.Add(viewsNode);

			TreeNode soundsNode = new TreeNode("Sounds");
			soundsNode.Tag = volume.Sounds;
			foreach(AGI.Resource curRes in volume.Sounds)
			{
				TreeNode newRes = new TreeNode(string.Format("Sound.{0:000}",curRes.Index));
				newRes.Tag = curRes;
				soundsNode.Nodes.Add(newRes);
			}
			volNode.Nodes.Add(soundsNode);

			TreeNode logicsNode = new TreeNode("Logics");
			logicsNode.Tag = volume.Logics;
			foreach(AGI.Resource curRes in volume.Logics)
			{
				TreeNode newRes = new TreeNode(string.Format("Logic.{0:000}",curRes.Index));
				newRes.Tag = curRes;
				logicsNode.Nodes.Add(newRes);
			}
			volNode.Nodes.Add(logicsNode);

			// The new branch is expanded and selected, so a following Delete from the tree acts on
			// this volume.
			volNode.Expand();
			resourceTreeView.SelectedNode = volNode;
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer's components container is disposed here; the base class disposes
			// the form's controls.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrm));
			this.splitterNavigation = new System.Windows.Forms.Splitter();
			this.resourceTreeView = new System.Windows.Forms.TreeView();
			this.statusbar = new System.Windows.Forms.StatusStrip();
			this.statusbarMainMessage = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusbarSeparator1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusMessage1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusbarSeparator2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusMessage2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusbarSeparator3 = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusMessage3 = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusbarSeparator4 = new System.Windows.Forms.ToolStripStatusLabel();
			this.textBoxCAPS2 = new System.Windows.Forms.TextBox();
			this.textBoxSCRL2 = new System.Windows.Forms.TextBox();
			this.textBoxNUM2 = new System.Windows.Forms.TextBox();
			this.helpProvider = new System.Windows.Forms.HelpProvider();
			this.menubar = new System.Windows.Forms.MenuStrip();
			this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuNewProject = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuOpenProject = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuImportProject = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuExportProject = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuCloseProject = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.fileMenuNewRoom = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuNew = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuNewVolume = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuNewView = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuNewPic = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuNewLogic = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuNewScript = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuNewText = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuNewSound = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuNewCursor = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuNewFont = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuOpenResource = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuImportResource = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuCloseResource = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuAddsciAudioFile = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenusciAudEffect = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenusciAudMusic = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenusciAudSpeech = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.fileMenuSave = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuSaveAs = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuSaveAll = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuExtract = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuExtractSelectedRes = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuExtractAll = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuExtractAllVIEW = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuExtractAllPIC = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuExtractAllSCRIPT = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuExtractAllSOUND = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuExtractAllVOCAB = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuExtractAllFONT = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuExtractAllCURSOR = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuExtractAllPATCH = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuExtractAllTEXT = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuExport = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuExportSelectedRes = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuExportAll = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuExportAllVIEW = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuExportAllPIC = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuExportAllSCRIPT = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuExportAllSOUND = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuExportAllVOCAB = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuExportAllFONT = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuExportAllCURSOR = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuExportAllPATCH = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuExportAllTEXT = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.fileMenuPageSetup = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuPrintPreview = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuPrint = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.fileMenuMRU = new System.Windows.Forms.ToolStripMenuItem();
			this.fileMenuSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.fileMenuExit = new System.Windows.Forms.ToolStripMenuItem();
			this.editMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.editMenuUndo = new System.Windows.Forms.ToolStripMenuItem();
			this.editMenuRedo = new System.Windows.Forms.ToolStripMenuItem();
			this.editMenuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.editMenuCut = new System.Windows.Forms.ToolStripMenuItem();
			this.editMenuCopy = new System.Windows.Forms.ToolStripMenuItem();
			this.editMenuPaste = new System.Windows.Forms.ToolStripMenuItem();
			this.editMenuPasteTransparent = new System.Windows.Forms.ToolStripMenuItem();
			this.editMenuDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.editMenuRename = new System.Windows.Forms.ToolStripMenuItem();
			this.editMenuSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.editMenuFind = new System.Windows.Forms.ToolStripMenuItem();
			this.editMenuFindInFiles = new System.Windows.Forms.ToolStripMenuItem();
			this.editMenuReplace = new System.Windows.Forms.ToolStripMenuItem();
			this.editMenuGoTo = new System.Windows.Forms.ToolStripMenuItem();
			this.toolbarSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.editMenuSelectAll = new System.Windows.Forms.ToolStripMenuItem();
			this.viewMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.viewMenuLibrary = new System.Windows.Forms.ToolStripMenuItem();
			this.viewMenuProjectFolder = new System.Windows.Forms.ToolStripMenuItem();
			this.viewMenuDesign = new System.Windows.Forms.ToolStripMenuItem();
			this.viewMenuCaptures = new System.Windows.Forms.ToolStripMenuItem();
			this.toolbarSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.viewMenuRefresh = new System.Windows.Forms.ToolStripMenuItem();
			this.toolsMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.toolsMenuVersionDetect = new System.Windows.Forms.ToolStripMenuItem();
			this.toolbarSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.toolsMenuRebuild = new System.Windows.Forms.ToolStripMenuItem();
			this.toolsMenuClipBook = new System.Windows.Forms.ToolStripMenuItem();
			this.toolsMenuPublish = new System.Windows.Forms.ToolStripMenuItem();
			this.toolbarSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			this.toolsMenuCustomize = new System.Windows.Forms.ToolStripMenuItem();
			this.toolsMenuCustomizeLanchbar = new System.Windows.Forms.ToolStripMenuItem();
			this.toolsMenuClearMRUOnExit = new System.Windows.Forms.ToolStripMenuItem();
			this.toolsMenuOptions = new System.Windows.Forms.ToolStripMenuItem();
			this.gameMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.gameMenuBuild = new System.Windows.Forms.ToolStripMenuItem();
			this.gameMenuDebug = new System.Windows.Forms.ToolStripMenuItem();
			this.gameMenuBreakAll = new System.Windows.Forms.ToolStripMenuItem();
			this.gameMenuStopDebugging = new System.Windows.Forms.ToolStripMenuItem();
			this.gameMenuRestartDebug = new System.Windows.Forms.ToolStripMenuItem();
			this.toolbarSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.gameMenuProperties = new System.Windows.Forms.ToolStripMenuItem();
			this.windowMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.windowMenuPreview = new System.Windows.Forms.ToolStripMenuItem();
			this.windowMenuCascade = new System.Windows.Forms.ToolStripMenuItem();
			this.windowMenuTileHorizontally = new System.Windows.Forms.ToolStripMenuItem();
			this.windowMenuTileVertically = new System.Windows.Forms.ToolStripMenuItem();
			this.windowMenuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.windowMenuCloseAll = new System.Windows.Forms.ToolStripMenuItem();
			this.logicMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.logicMenuCompile = new System.Windows.Forms.ToolStripMenuItem();
			this.logicMenuCompileNew = new System.Windows.Forms.ToolStripMenuItem();
			this.logicMenuCompileAll = new System.Windows.Forms.ToolStripMenuItem();
			this.toolbarSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.logicMenuNewRoom = new System.Windows.Forms.ToolStripMenuItem();
			this.logicMenuEmptyScript = new System.Windows.Forms.ToolStripMenuItem();
			this.logicMenuInsertObject = new System.Windows.Forms.ToolStripMenuItem();
			this.toolbarSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.logicMenuDisassemble = new System.Windows.Forms.ToolStripMenuItem();
			this.logicMenuViewObjectFile = new System.Windows.Forms.ToolStripMenuItem();
			this.logicMenuViewScriptResource = new System.Windows.Forms.ToolStripMenuItem();
			this.logicMenuViewSyntaxTree = new System.Windows.Forms.ToolStripMenuItem();
			this.logicMenuClassHierarchy = new System.Windows.Forms.ToolStripMenuItem();
			this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.helpMenuContents = new System.Windows.Forms.ToolStripMenuItem();
			this.helpMenuIndex = new System.Windows.Forms.ToolStripMenuItem();
			this.helpMenuSearch = new System.Windows.Forms.ToolStripMenuItem();
			this.helpMenuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.helpMenuStudioHelpFile = new System.Windows.Forms.ToolStripMenuItem();
			this.helpMenuOnlineTuts = new System.Windows.Forms.ToolStripMenuItem();
			this.helpMenuSCICommunity = new System.Windows.Forms.ToolStripMenuItem();
			this.toolbarSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.helpMenuAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.statusbar.SuspendLayout();
			this.menubar.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitterNavigation
			// 
			this.splitterNavigation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.splitterNavigation.Location = new System.Drawing.Point(152, 24);
			this.splitterNavigation.Name = "splitterNavigation";
			this.splitterNavigation.Size = new System.Drawing.Size(3, 476);
			this.splitterNavigation.TabIndex = 6;
			this.splitterNavigation.TabStop = false;
			// 
			// resourceTreeView
			// 
			this.resourceTreeView.Dock = System.Windows.Forms.DockStyle.Left;
			this.resourceTreeView.HideSelection = false;
			this.resourceTreeView.HotTracking = true;
			this.resourceTreeView.Indent = 19;
			this.resourceTreeView.ItemHeight = 16;
			this.resourceTreeView.Location = new System.Drawing.Point(0, 24);
			this.resourceTreeView.Name = "resourceTreeView";
			this.resourceTreeView.Size = new System.Drawing.Size(152, 476);
			this.resourceTreeView.Sorted = true;
			this.resourceTreeView.TabIndex = 5;
			this.resourceTreeView.DoubleClick += new System.EventHandler(this.resourceTreeView_DoubleClick);
			// 
			// statusbar
			// 
			this.statusbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusbarMainMessage,
            this.statusbarSeparator1,
            this.statusMessage1,
            this.statusbarSeparator2,
            this.statusMessage2,
            this.statusbarSeparator3,
            this.statusMessage3,
            this.statusbarSeparator4});
			this.statusbar.Location = new System.Drawing.Point(0, 500);
			this.statusbar.MinimumSize = new System.Drawing.Size(0, 26);
			this.statusbar.Name = "statusbar";
			this.statusbar.Size = new System.Drawing.Size(712, 26);
			this.statusbar.TabIndex = 8;
			this.statusbar.Text = "statusbar";
			// 
			// statusbarMainMessage
			// 
			this.statusbarMainMessage.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.statusbarMainMessage.Name = "statusbarMainMessage";
			this.statusbarMainMessage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.statusbarMainMessage.Size = new System.Drawing.Size(44, 21);
			this.statusbarMainMessage.Text = "Ready";
			// 
			// statusbarSeparator1
			// 
			this.statusbarSeparator1.ForeColor = System.Drawing.Color.Silver;
			this.statusbarSeparator1.Name = "statusbarSeparator1";
			this.statusbarSeparator1.Size = new System.Drawing.Size(10, 21);
			this.statusbarSeparator1.Text = "|";
			this.statusbarSeparator1.Visible = false;
			// 
			// statusMessage1
			// 
			this.statusMessage1.Name = "statusMessage1";
			this.statusMessage1.Size = new System.Drawing.Size(169, 21);
			this.statusMessage1.Spring = true;
			this.statusMessage1.Text = "0/0";
			this.statusMessage1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.statusMessage1.Visible = false;
			// 
			// statusbarSeparator2
			// 
			this.statusbarSeparator2.ForeColor = System.Drawing.Color.Silver;
			this.statusbarSeparator2.Name = "statusbarSeparator2";
			this.statusbarSeparator2.Size = new System.Drawing.Size(10, 21);
			this.statusbarSeparator2.Text = "|";
			this.statusbarSeparator2.Visible = false;
			// 
			// statusMessage2
			// 
			this.statusMessage2.Name = "statusMessage2";
			this.statusMessage2.Size = new System.Drawing.Size(259, 21);
			this.statusMessage2.Spring = true;
			this.statusMessage2.Text = "None";
			this.statusMessage2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.statusMessage2.Visible = false;
			// 
			// statusbarSeparator3
			// 
			this.statusbarSeparator3.ForeColor = System.Drawing.Color.Silver;
			this.statusbarSeparator3.Name = "statusbarSeparator3";
			this.statusbarSeparator3.Size = new System.Drawing.Size(10, 21);
			this.statusbarSeparator3.Text = "|";
			this.statusbarSeparator3.Visible = false;
			// 
			// statusMessage3
			// 
			this.statusMessage3.Name = "statusMessage3";
			this.statusMessage3.Size = new System.Drawing.Size(529, 21);
			this.statusMessage3.Spring = true;
			this.statusMessage3.Text = "0x0";
			this.statusMessage3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.statusMessage3.Visible = false;
			// 
			// statusbarSeparator4
			// 
			this.statusbarSeparator4.ForeColor = System.Drawing.Color.Silver;
			this.statusbarSeparator4.Name = "statusbarSeparator4";
			this.statusbarSeparator4.Size = new System.Drawing.Size(124, 21);
			this.statusbarSeparator4.Text = "|                                      ";
			this.statusbarSeparator4.Visible = false;
			// 
			// textBoxCAPS2
			// 
			this.textBoxCAPS2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxCAPS2.BackColor = System.Drawing.SystemColors.Control;
			this.textBoxCAPS2.Cursor = System.Windows.Forms.Cursors.Default;
			this.textBoxCAPS2.Location = new System.Drawing.Point(622, 503);
			this.textBoxCAPS2.Name = "textBoxCAPS2";
			this.textBoxCAPS2.ReadOnly = true;
			this.textBoxCAPS2.Size = new System.Drawing.Size(32, 20);
			this.textBoxCAPS2.TabIndex = 32;
			// 
			// textBoxSCRL2
			// 
			this.textBoxSCRL2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxSCRL2.BackColor = System.Drawing.SystemColors.Control;
			this.textBoxSCRL2.Cursor = System.Windows.Forms.Cursors.Default;
			this.textBoxSCRL2.Location = new System.Drawing.Point(658, 503);
			this.textBoxSCRL2.Name = "textBoxSCRL2";
			this.textBoxSCRL2.ReadOnly = true;
			this.textBoxSCRL2.Size = new System.Drawing.Size(32, 20);
			this.textBoxSCRL2.TabIndex = 34;
			// 
			// textBoxNUM2
			// 
			this.textBoxNUM2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxNUM2.BackColor = System.Drawing.SystemColors.Control;
			this.textBoxNUM2.Cursor = System.Windows.Forms.Cursors.Default;
			this.textBoxNUM2.Location = new System.Drawing.Point(586, 503);
			this.textBoxNUM2.Name = "textBoxNUM2";
			this.textBoxNUM2.ReadOnly = true;
			this.textBoxNUM2.Size = new System.Drawing.Size(32, 20);
			this.textBoxNUM2.TabIndex = 33;
			// 
			// helpProvider
			// 
			this.helpProvider.HelpNamespace = System.IO.Path.Combine(Application.StartupPath, "Help", "VISUAL AGI.HLP");
			// 
			// menubar
			// 
			this.menubar.AllowItemReorder = true;
			this.menubar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("menubar.BackgroundImage")));
			this.menubar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.editMenu,
            this.viewMenu,
            this.toolsMenu,
            this.gameMenu,
            this.windowMenu,
            this.logicMenu,
            this.helpMenu});
			this.menubar.Location = new System.Drawing.Point(0, 0);
			this.menubar.MdiWindowListItem = this.windowMenu;
			this.menubar.Name = "menubar";
			this.menubar.Size = new System.Drawing.Size(712, 24);
			this.menubar.TabIndex = 2;
			this.menubar.Text = "menubar";
			// 
			// fileMenu
			// 
			this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenuNewProject,
            this.fileMenuOpenProject,
            this.fileMenuImportProject,
            this.fileMenuExportProject,
            this.fileMenuCloseProject,
            this.fileMenuSeparator1,
            this.fileMenuNewRoom,
            this.fileMenuNew,
            this.fileMenuOpenResource,
            this.fileMenuImportResource,
            this.fileMenuCloseResource,
            this.fileMenuAddsciAudioFile,
            this.fileMenuSeparator2,
            this.fileMenuSave,
            this.fileMenuSaveAs,
            this.fileMenuSaveAll,
            this.fileMenuExtract,
            this.fileMenuExport,
            this.fileMenuSeparator3,
            this.fileMenuPageSetup,
            this.fileMenuPrintPreview,
            this.fileMenuPrint,
            this.fileMenuSeparator4,
            this.fileMenuMRU,
            this.fileMenuSeparator5,
            this.fileMenuExit});
			this.fileMenu.Name = "fileMenu";
			this.fileMenu.Size = new System.Drawing.Size(37, 20);
			this.fileMenu.Text = "&File";
			this.fileMenu.Click += new System.EventHandler(this.fileMenu_Click);
			// 
			// fileMenuNewProject
			// 
			this.fileMenuNewProject.Image = ((System.Drawing.Image)(resources.GetObject("fileMenuNewProject.Image")));
			this.fileMenuNewProject.Name = "fileMenuNewProject";
			this.fileMenuNewProject.Size = new System.Drawing.Size(187, 22);
			this.fileMenuNewProject.Text = "New Project";
			this.fileMenuNewProject.Click += new System.EventHandler(this.fileMenuNewProject_Click);
			// 
			// fileMenuOpenProject
			// 
			this.fileMenuOpenProject.Image = ((System.Drawing.Image)(resources.GetObject("fileMenuOpenProject.Image")));
			this.fileMenuOpenProject.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.fileMenuOpenProject.Name = "fileMenuOpenProject";
			this.fileMenuOpenProject.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O|System.Windows.Forms.Keys.Control)));
			this.fileMenuOpenProject.Size = new System.Drawing.Size(187, 22);
			this.fileMenuOpenProject.Text = "&Open Project";
			this.fileMenuOpenProject.Click += new System.EventHandler(this.fileMenuOpenProject_Click);
			// 
			// fileMenuImportProject
			// 
			this.fileMenuImportProject.Image = ((System.Drawing.Image)(resources.GetObject("fileMenuImportProject.Image")));
			this.fileMenuImportProject.Name = "fileMenuImportProject";
			this.fileMenuImportProject.Size = new System.Drawing.Size(187, 22);
			this.fileMenuImportProject.Text = "&Import Project";
			this.fileMenuImportProject.ToolTipText = "Import SCI Studio or SCI Companion Project";
			this.fileMenuImportProject.Click += new System.EventHandler(this.fileMenuImportProject_Click);
			// 
			// fileMenuExportProject
			// 
			this.fileMenuExportProject.Enabled = false;
			this.fileMenuExportProject.Image = ((System.Drawing.Image)(resources.GetObject("fileMenuExportProject.Image")));
			this.fileMenuExportProject.Name = "fileMenuExportProject";
			this.fileMenuExportProject.Size = new System.Drawing.Size(187, 22);
			this.fileMenuExportProject.Text = "&Export Project";
			this.fileMenuExportProject.ToolTipText = "Export Project for SCI Studio or SCI Companion Project";
			this.fileMenuExportProject.Click += new System.EventHandler(this.fileMenuExportProject_Click);
			// 
			// fileMenuCloseProject
			// 
			this.fileMenuCloseProject.Enabled = false;
			this.fileMenuCloseProject.Image = ((System.Drawing.Image)(resources.GetObject("fileMenuCloseProject.Image")));
			this.fileMenuCloseProject.Name = "fileMenuCloseProject";
			this.fileMenuCloseProject.Size = new System.Drawing.Size(187, 22);
			this.fileMenuCloseProject.Text = "C&lose Project";
			this.fileMenuCloseProject.Click += new System.EventHandler(this.fileMenuCloseProject_Click);
			// 
			// fileMenuSeparator1
			// 
			this.fileMenuSeparator1.Name = "fileMenuSeparator1";
			this.fileMenuSeparator1.Size = new System.Drawing.Size(184, 6);
			// 
			// fileMenuNewRoom
			// 
			this.fileMenuNewRoom.Enabled = false;
			this.fileMenuNewRoom.Image = ((System.Drawing.Image)(resources.GetObject("fileMenuNewRoom.Image")));
			this.fileMenuNewRoom.Name = "fileMenuNewRoom";
			this.fileMenuNewRoom.Size = new System.Drawing.Size(187, 22);
			this.fileMenuNewRoom.Text = "New &Room";
			this.fileMenuNewRoom.Click += new System.EventHandler(this.fileMenuNewRoom_Click);
			// 
			// fileMenuNew
			// 
			this.fileMenuNew.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenuNewVolume,
            this.fileMenuNewView,
            this.fileMenuNewPic,
            this.fileMenuNewLogic,
            this.fileMenuNewScript,
            this.fileMenuNewText,
            this.fileMenuNewSound,
            this.fileMenuNewCursor,
            this.fileMenuNewFont});
			this.fileMenuNew.Image = ((System.Drawing.Image)(resources.GetObject("fileMenuNew.Image")));
			this.fileMenuNew.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.fileMenuNew.Name = "fileMenuNew";
			this.fileMenuNew.ShowShortcutKeys = false;
			this.fileMenuNew.Size = new System.Drawing.Size(187, 22);
			this.fileMenuNew.Text = "&New Resource";
			this.fileMenuNew.DropDownOpening += new System.EventHandler(this.fileMenuNew_Click);
			// 
			// fileMenuNewVolume
			// 
			this.fileMenuNewVolume.Name = "fileMenuNewVolume";
			this.fileMenuNewVolume.Size = new System.Drawing.Size(141, 22);
			this.fileMenuNewVolume.Text = "V&olume";
			this.fileMenuNewVolume.Click += new System.EventHandler(this.fileMenuNewVolume_Click);
			// 
			// fileMenuNewView
			// 
			this.fileMenuNewView.Name = "fileMenuNewView";
			this.fileMenuNewView.Size = new System.Drawing.Size(141, 22);
			this.fileMenuNewView.Text = "&View";
			this.fileMenuNewView.Click += new System.EventHandler(this.fileMenuNewView_Click);
			// 
			// fileMenuNewPic
			// 
			this.fileMenuNewPic.Name = "fileMenuNewPic";
			this.fileMenuNewPic.Size = new System.Drawing.Size(141, 22);
			this.fileMenuNewPic.Text = "&Pic";
			this.fileMenuNewPic.Click += new System.EventHandler(this.fileMenuNewPic_Click);
			// 
			// fileMenuNewLogic
			// 
			this.fileMenuNewLogic.Name = "fileMenuNewLogic";
			this.fileMenuNewLogic.Size = new System.Drawing.Size(141, 22);
			this.fileMenuNewLogic.Text = "&Logic";
			this.fileMenuNewLogic.Click += new System.EventHandler(this.fileMenuNewLogic_Click);
			// 
			// fileMenuNewScript
			// 
			this.fileMenuNewScript.Name = "fileMenuNewScript";
			this.fileMenuNewScript.Size = new System.Drawing.Size(141, 22);
			this.fileMenuNewScript.Text = "Empty &Script";
			this.fileMenuNewScript.Click += new System.EventHandler(this.fileMenuNewScript_Click);
			// 
			// fileMenuNewText
			// 
			this.fileMenuNewText.Name = "fileMenuNewText";
			this.fileMenuNewText.Size = new System.Drawing.Size(141, 22);
			this.fileMenuNewText.Text = "&Text";
			this.fileMenuNewText.Click += new System.EventHandler(this.fileMenuNewText_Click);
			// 
			// fileMenuNewSound
			// 
			this.fileMenuNewSound.Image = ((System.Drawing.Image)(resources.GetObject("fileMenuNewSound.Image")));
			this.fileMenuNewSound.Name = "fileMenuNewSound";
			this.fileMenuNewSound.Size = new System.Drawing.Size(141, 22);
			this.fileMenuNewSound.Text = "S&ound";
			this.fileMenuNewSound.Click += new System.EventHandler(this.fileMenuNewSound_Click);
			// 
			// fileMenuNewCursor
			// 
			this.fileMenuNewCursor.Name = "fileMenuNewCursor";
			this.fileMenuNewCursor.Size = new System.Drawing.Size(141, 22);
			this.fileMenuNewCursor.Text = "&Cursor";
			this.fileMenuNewCursor.Click += new System.EventHandler(this.fileMenuNewCursor_Click);
			// 
			// fileMenuNewFont
			// 
			this.fileMenuNewFont.Name = "fileMenuNewFont";
			this.fileMenuNewFont.Size = new System.Drawing.Size(141, 22);
			this.fileMenuNewFont.Text = "&Font";
			this.fileMenuNewFont.Click += new System.EventHandler(this.fileMenuNewFont_Click);
			// 
			// fileMenuOpenResource
			// 
			this.fileMenuOpenResource.Image = ((System.Drawing.Image)(resources.GetObject("fileMenuOpenResource.Image")));
			this.fileMenuOpenResource.Name = "fileMenuOpenResource";
			this.fileMenuOpenResource.Size = new System.Drawing.Size(187, 22);
			this.fileMenuOpenResource.Text = "Open &Resource";
			this.fileMenuOpenResource.Click += new System.EventHandler(this.fileMenuOpenResource_Click);
			// 
			// fileMenuImportResource
			// 
			this.fileMenuImportResource.Image = ((System.Drawing.Image)(resources.GetObject("fileMenuImportResource.Image")));
			this.fileMenuImportResource.Name = "fileMenuImportResource";
			this.fileMenuImportResource.Size = new System.Drawing.Size(187, 22);
			this.fileMenuImportResource.Text = "I&mport Resource";
			this.fileMenuImportResource.Click += new System.EventHandler(this.fileMenuImportResource_Click);
			// 
			// fileMenuCloseResource
			// 
			this.fileMenuCloseResource.Enabled = false;
			this.fileMenuCloseResource.Image = ((System.Drawing.Image)(resources.GetObject("fileMenuCloseResource.Image")));
			this.fileMenuCloseResource.Name = "fileMenuCloseResource";
			this.fileMenuCloseResource.Size = new System.Drawing.Size(187, 22);
			this.fileMenuCloseResource.Text = "&Close Resource";
			this.fileMenuCloseResource.Click += new System.EventHandler(this.fileMenuCloseResource_Click);
			// 
			// fileMenuAddsciAudioFile
			// 
			this.fileMenuAddsciAudioFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenusciAudEffect,
            this.fileMenusciAudMusic,
            this.fileMenusciAudSpeech});
			this.fileMenuAddsciAudioFile.Image = ((System.Drawing.Image)(resources.GetObject("fileMenuAddsciAudioFile.Image")));
			this.fileMenuAddsciAudioFile.Name = "fileMenuAddsciAudioFile";
			this.fileMenuAddsciAudioFile.Size = new System.Drawing.Size(187, 22);
			this.fileMenuAddsciAudioFile.Text = "Add sciAudio &File";
			this.fileMenuAddsciAudioFile.Click += new System.EventHandler(this.fileMenuAddsciAudioFile_Click);
			// 
			// fileMenusciAudEffect
			// 
			this.fileMenusciAudEffect.Name = "fileMenusciAudEffect";
			this.fileMenusciAudEffect.Size = new System.Drawing.Size(112, 22);
			this.fileMenusciAudEffect.Text = "Effect";
			// 
			// fileMenusciAudMusic
			// 
			this.fileMenusciAudMusic.Name = "fileMenusciAudMusic";
			this.fileMenusciAudMusic.Size = new System.Drawing.Size(112, 22);
			this.fileMenusciAudMusic.Text = "Music";
			// 
			// fileMenusciAudSpeech
			// 
			this.fileMenusciAudSpeech.Name = "fileMenusciAudSpeech";
			this.fileMenusciAudSpeech.Size = new System.Drawing.Size(112, 22);
			this.fileMenusciAudSpeech.Text = "Speech";
			// 
			// fileMenuSeparator2
			// 
			this.fileMenuSeparator2.Name = "fileMenuSeparator2";
			this.fileMenuSeparator2.Size = new System.Drawing.Size(184, 6);
			// 
			// fileMenuSave
			// 
			this.fileMenuSave.Enabled = false;
			this.fileMenuSave.Image = ((System.Drawing.Image)(resources.GetObject("fileMenuSave.Image")));
			this.fileMenuSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.fileMenuSave.Name = "fileMenuSave";
			this.fileMenuSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S|System.Windows.Forms.Keys.Control)));
			this.fileMenuSave.Size = new System.Drawing.Size(187, 22);
			this.fileMenuSave.Text = "&Save";
			this.fileMenuSave.Click += new System.EventHandler(this.fileMenuSave_Click);
			// 
			// fileMenuSaveAs
			// 
			this.fileMenuSaveAs.Enabled = false;
			this.fileMenuSaveAs.Image = ((System.Drawing.Image)(resources.GetObject("fileMenuSaveAs.Image")));
			this.fileMenuSaveAs.Name = "fileMenuSaveAs";
			this.fileMenuSaveAs.Size = new System.Drawing.Size(187, 22);
			this.fileMenuSaveAs.Text = "Save &As";
			this.fileMenuSaveAs.Click += new System.EventHandler(this.fileMenuSaveAs_Click);
			// 
			// fileMenuSaveAll
			// 
			this.fileMenuSaveAll.Enabled = false;
			this.fileMenuSaveAll.Image = ((System.Drawing.Image)(resources.GetObject("fileMenuSaveAll.Image")));
			this.fileMenuSaveAll.Name = "fileMenuSaveAll";
			this.fileMenuSaveAll.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Shift)
						| System.Windows.Forms.Keys.Control)));
			this.fileMenuSaveAll.Size = new System.Drawing.Size(187, 22);
			this.fileMenuSaveAll.Text = "Save A&ll";
			this.fileMenuSaveAll.Click += new System.EventHandler(this.fileMenuSaveAll_Click);
			// 
			// fileMenuExtract
			// 
			this.fileMenuExtract.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenuExtractSelectedRes,
            this.fileMenuExtractAll,
            this.fileMenuExtractAllVIEW,
            this.fileMenuExtractAllPIC,
            this.fileMenuExtractAllSCRIPT,
            this.fileMenuExtractAllSOUND,
            this.fileMenuExtractAllVOCAB,
            this.fileMenuExtractAllFONT,
            this.fileMenuExtractAllCURSOR,
            this.fileMenuExtractAllPATCH,
            this.fileMenuExtractAllTEXT});
			this.fileMenuExtract.Name = "fileMenuExtract";
			this.fileMenuExtract.Size = new System.Drawing.Size(187, 22);
			this.fileMenuExtract.Text = "Extract...";
			this.fileMenuExtract.Click += new System.EventHandler(this.fileMenuExtract_Click);
			// 
			// fileMenuExtractSelectedRes
			// 
			this.fileMenuExtractSelectedRes.Name = "fileMenuExtractSelectedRes";
			this.fileMenuExtractSelectedRes.Size = new System.Drawing.Size(230, 22);
			this.fileMenuExtractSelectedRes.Text = "Extract Se&lected Resource";
			// 
			// fileMenuExtractAll
			// 
			this.fileMenuExtractAll.Name = "fileMenuExtractAll";
			this.fileMenuExtractAll.Size = new System.Drawing.Size(230, 22);
			this.fileMenuExtractAll.Text = "Extract &All Resources";
			// 
			// fileMenuExtractAllVIEW
			// 
			this.fileMenuExtractAllVIEW.Name = "fileMenuExtractAllVIEW";
			this.fileMenuExtractAllVIEW.Size = new System.Drawing.Size(230, 22);
			this.fileMenuExtractAllVIEW.Text = "Extract All &VIEW Resources";
			// 
			// fileMenuExtractAllPIC
			// 
			this.fileMenuExtractAllPIC.Name = "fileMenuExtractAllPIC";
			this.fileMenuExtractAllPIC.Size = new System.Drawing.Size(230, 22);
			this.fileMenuExtractAllPIC.Text = "Extract All &PIC Resources";
			// 
			// fileMenuExtractAllSCRIPT
			// 
			this.fileMenuExtractAllSCRIPT.Name = "fileMenuExtractAllSCRIPT";
			this.fileMenuExtractAllSCRIPT.Size = new System.Drawing.Size(230, 22);
			this.fileMenuExtractAllSCRIPT.Text = "Extract All SC&RIPT Resources";
			// 
			// fileMenuExtractAllSOUND
			// 
			this.fileMenuExtractAllSOUND.Name = "fileMenuExtractAllSOUND";
			this.fileMenuExtractAllSOUND.Size = new System.Drawing.Size(230, 22);
			this.fileMenuExtractAllSOUND.Text = "Extract All &SOUND Resources";
			// 
			// fileMenuExtractAllVOCAB
			// 
			this.fileMenuExtractAllVOCAB.Name = "fileMenuExtractAllVOCAB";
			this.fileMenuExtractAllVOCAB.Size = new System.Drawing.Size(230, 22);
			this.fileMenuExtractAllVOCAB.Text = "Extract All &VOCAB Resources";
			// 
			// fileMenuExtractAllFONT
			// 
			this.fileMenuExtractAllFONT.Name = "fileMenuExtractAllFONT";
			this.fileMenuExtractAllFONT.Size = new System.Drawing.Size(230, 22);
			this.fileMenuExtractAllFONT.Text = "Extract All &FONT Resources";
			// 
			// fileMenuExtractAllCURSOR
			// 
			this.fileMenuExtractAllCURSOR.Name = "fileMenuExtractAllCURSOR";
			this.fileMenuExtractAllCURSOR.Size = new System.Drawing.Size(230, 22);
			this.fileMenuExtractAllCURSOR.Text = "Extract All &CURSOR Resources";
			// 
			// fileMenuExtractAllPATCH
			// 
			this.fileMenuExtractAllPATCH.Name = "fileMenuExtractAllPATCH";
			this.fileMenuExtractAllPATCH.Size = new System.Drawing.Size(230, 22);
			this.fileMenuExtractAllPATCH.Text = "Extract All PATC&H Resources";
			// 
			// fileMenuExtractAllTEXT
			// 
			this.fileMenuExtractAllTEXT.Name = "fileMenuExtractAllTEXT";
			this.fileMenuExtractAllTEXT.Size = new System.Drawing.Size(230, 22);
			this.fileMenuExtractAllTEXT.Text = "Extract All &TEXT Resources";
			// 
			// fileMenuExport
			// 
			this.fileMenuExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenuExportSelectedRes,
            this.fileMenuExportAll,
            this.fileMenuExportAllVIEW,
            this.fileMenuExportAllPIC,
            this.fileMenuExportAllSCRIPT,
            this.fileMenuExportAllSOUND,
            this.fileMenuExportAllVOCAB,
            this.fileMenuExportAllFONT,
            this.fileMenuExportAllCURSOR,
            this.fileMenuExportAllPATCH,
            this.fileMenuExportAllTEXT});
			this.fileMenuExport.Name = "fileMenuExport";
			this.fileMenuExport.Size = new System.Drawing.Size(187, 22);
			this.fileMenuExport.Text = "&Export...";
			this.fileMenuExport.Click += new System.EventHandler(this.fileMenuExport_Click);
			// 
			// fileMenuExportSelectedRes
			// 
			this.fileMenuExportSelectedRes.Name = "fileMenuExportSelectedRes";
			this.fileMenuExportSelectedRes.Size = new System.Drawing.Size(228, 22);
			this.fileMenuExportSelectedRes.Text = "Export Se&lected Resource";
			// 
			// fileMenuExportAll
			// 
			this.fileMenuExportAll.Name = "fileMenuExportAll";
			this.fileMenuExportAll.Size = new System.Drawing.Size(228, 22);
			this.fileMenuExportAll.Text = "Export &All Resources";
			// 
			// fileMenuExportAllVIEW
			// 
			this.fileMenuExportAllVIEW.Name = "fileMenuExportAllVIEW";
			this.fileMenuExportAllVIEW.Size = new System.Drawing.Size(228, 22);
			this.fileMenuExportAllVIEW.Text = "Export All &VIEW Resources";
			// 
			// fileMenuExportAllPIC
			// 
			this.fileMenuExportAllPIC.Name = "fileMenuExportAllPIC";
			this.fileMenuExportAllPIC.Size = new System.Drawing.Size(228, 22);
			this.fileMenuExportAllPIC.Text = "Export All &PIC Resources";
			// 
			// fileMenuExportAllSCRIPT
			// 
			this.fileMenuExportAllSCRIPT.Name = "fileMenuExportAllSCRIPT";
			this.fileMenuExportAllSCRIPT.Size = new System.Drawing.Size(228, 22);
			this.fileMenuExportAllSCRIPT.Text = "Export All SC&RIPT Resources";
			// 
			// fileMenuExportAllSOUND
			// 
			this.fileMenuExportAllSOUND.Name = "fileMenuExportAllSOUND";
			this.fileMenuExportAllSOUND.Size = new System.Drawing.Size(228, 22);
			this.fileMenuExportAllSOUND.Text = "Export All &SOUND Resources";
			// 
			// fileMenuExportAllVOCAB
			// 
			this.fileMenuExportAllVOCAB.Name = "fileMenuExportAllVOCAB";
			this.fileMenuExportAllVOCAB.Size = new System.Drawing.Size(228, 22);
			this.fileMenuExportAllVOCAB.Text = "Export All &VOCAB Resources";
			// 
			// fileMenuExportAllFONT
			// 
			this.fileMenuExportAllFONT.Name = "fileMenuExportAllFONT";
			this.fileMenuExportAllFONT.Size = new System.Drawing.Size(228, 22);
			this.fileMenuExportAllFONT.Text = "Export All &FONT Resources";
			// 
			// fileMenuExportAllCURSOR
			// 
			this.fileMenuExportAllCURSOR.Name = "fileMenuExportAllCURSOR";
			this.fileMenuExportAllCURSOR.Size = new System.Drawing.Size(228, 22);
			this.fileMenuExportAllCURSOR.Text = "Export All &CURSOR Resources";
			// 
			// fileMenuExportAllPATCH
			// 
			this.fileMenuExportAllPATCH.Name = "fileMenuExportAllPATCH";
			this.fileMenuExportAllPATCH.Size = new System.Drawing.Size(228, 22);
			this.fileMenuExportAllPATCH.Text = "Export All &PATCH Resources";
			// 
			// fileMenuExportAllTEXT
			// 
			this.fileMenuExportAllTEXT.Name = "fileMenuExportAllTEXT";
			this.fileMenuExportAllTEXT.Size = new System.Drawing.Size(228, 22);
			this.fileMenuExportAllTEXT.Text = "Export All &TEXT Resources";
			// 
			// fileMenuSeparator3
			// 
			this.fileMenuSeparator3.Name = "fileMenuSeparator3";
			this.fileMenuSeparator3.Size = new System.Drawing.Size(184, 6);
			// 
			// fileMenuPageSetup
			// 
			this.fileMenuPageSetup.Enabled = false;
			this.fileMenuPageSetup.Name = "fileMenuPageSetup";
			this.fileMenuPageSetup.Size = new System.Drawing.Size(187, 22);
			this.fileMenuPageSetup.Text = "Page Set&up...";
			this.fileMenuPageSetup.Click += new System.EventHandler(this.fileMenuPageSetup_Click);
			// 
			// fileMenuPrintPreview
			// 
			this.fileMenuPrintPreview.Enabled = false;
			this.fileMenuPrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.fileMenuPrintPreview.Name = "fileMenuPrintPreview";
			this.fileMenuPrintPreview.Size = new System.Drawing.Size(187, 22);
			this.fileMenuPrintPreview.Text = "Print Pre&view";
			// 
			// fileMenuPrint
			// 
			this.fileMenuPrint.Enabled = false;
			this.fileMenuPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.fileMenuPrint.Name = "fileMenuPrint";
			this.fileMenuPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
			this.fileMenuPrint.Size = new System.Drawing.Size(187, 22);
			this.fileMenuPrint.Text = "&Print";
			// 
			// fileMenuSeparator4
			// 
			this.fileMenuSeparator4.Name = "fileMenuSeparator4";
			this.fileMenuSeparator4.Size = new System.Drawing.Size(184, 6);
			// 
			// fileMenuMRU
			// 
			this.fileMenuMRU.Name = "fileMenuMRU";
			this.fileMenuMRU.Size = new System.Drawing.Size(187, 22);
			this.fileMenuMRU.Text = "Recent";
			this.fileMenuMRU.Click += new System.EventHandler(this.fileMenuMRU_Click);
			// 
			// fileMenuSeparator5
			// 
			this.fileMenuSeparator5.Name = "fileMenuSeparator5";
			this.fileMenuSeparator5.Size = new System.Drawing.Size(184, 6);
			// 
			// fileMenuExit
			// 
			this.fileMenuExit.Name = "fileMenuExit";
			this.fileMenuExit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
			this.fileMenuExit.Size = new System.Drawing.Size(187, 22);
			this.fileMenuExit.Text = "E&xit";
			this.fileMenuExit.Click += new System.EventHandler(this.fileMenuExit_Click);
			// 
			// editMenu
			// 
			this.editMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editMenuUndo,
            this.editMenuRedo,
            this.editMenuSeparator1,
            this.editMenuCut,
            this.editMenuCopy,
            this.editMenuPaste,
            this.editMenuPasteTransparent,
            this.editMenuDelete,
            this.editMenuRename,
            this.editMenuSeparator2,
            this.editMenuFind,
            this.editMenuFindInFiles,
            this.editMenuReplace,
            this.editMenuGoTo,
            this.toolbarSeparator6,
            this.editMenuSelectAll});
			this.editMenu.Name = "editMenu";
			this.editMenu.Size = new System.Drawing.Size(39, 20);
			this.editMenu.Text = "&Edit";
			// 
			// editMenuUndo
			// 
			this.editMenuUndo.Name = "editMenuUndo";
			this.editMenuUndo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Control)));
			this.editMenuUndo.Size = new System.Drawing.Size(168, 22);
			this.editMenuUndo.Text = "&Undo";
			// 
			// editMenuRedo
			// 
			this.editMenuRedo.Name = "editMenuRedo";
			this.editMenuRedo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Y | System.Windows.Forms.Keys.Control)));
			this.editMenuRedo.Size = new System.Drawing.Size(168, 22);
			this.editMenuRedo.Text = "&Redo";
			// 
			// editMenuSeparator1
			// 
			this.editMenuSeparator1.Name = "editMenuSeparator1";
			this.editMenuSeparator1.Size = new System.Drawing.Size(165, 6);
			// 
			// editMenuCut
			// 
			this.editMenuCut.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.editMenuCut.Name = "editMenuCut";
			this.editMenuCut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control)));
			this.editMenuCut.Size = new System.Drawing.Size(168, 22);
			this.editMenuCut.Text = "Cu&t";
			// 
			// editMenuCopy
			// 
			this.editMenuCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.editMenuCopy.Name = "editMenuCopy";
			this.editMenuCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
			this.editMenuCopy.Size = new System.Drawing.Size(168, 22);
			this.editMenuCopy.Text = "&Copy";
			// 
			// editMenuPaste
			// 
			this.editMenuPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.editMenuPaste.Name = "editMenuPaste";
			this.editMenuPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control)));
			this.editMenuPaste.Size = new System.Drawing.Size(168, 22);
			this.editMenuPaste.Text = "&Paste";
			// 
			// editMenuPasteTransparent
			// 
			this.editMenuPasteTransparent.Name = "editMenuPasteTransparent";
			this.editMenuPasteTransparent.Size = new System.Drawing.Size(168, 22);
			this.editMenuPasteTransparent.Text = "Paste Tra&nsparent";
			// 
			// editMenuDelete
			// 
			this.editMenuDelete.Name = "editMenuDelete";
			this.editMenuDelete.Size = new System.Drawing.Size(168, 22);
			this.editMenuDelete.Text = "&Delete";
			this.editMenuDelete.Click += new System.EventHandler(this.editMenuDelete_Click);
			// 
			// editMenuRename
			// 
			this.editMenuRename.Name = "editMenuRename";
			this.editMenuRename.Size = new System.Drawing.Size(168, 22);
			this.editMenuRename.Text = "&Rename";
			// 
			// editMenuSeparator2
			// 
			this.editMenuSeparator2.Name = "editMenuSeparator2";
			this.editMenuSeparator2.Size = new System.Drawing.Size(165, 6);
			// 
			// editMenuFind
			// 
			this.editMenuFind.Name = "editMenuFind";
			this.editMenuFind.Size = new System.Drawing.Size(168, 22);
			this.editMenuFind.Text = "&Find";
			// 
			// editMenuFindInFiles
			// 
			this.editMenuFindInFiles.Name = "editMenuFindInFiles";
			this.editMenuFindInFiles.Size = new System.Drawing.Size(168, 22);
			this.editMenuFindInFiles.Text = "F&ind In Files";
			// 
			// editMenuReplace
			// 
			this.editMenuReplace.Name = "editMenuReplace";
			this.editMenuReplace.Size = new System.Drawing.Size(168, 22);
			this.editMenuReplace.Text = "&R&eplace";
			// 
			// editMenuGoTo
			// 
			this.editMenuGoTo.Name = "editMenuGoTo";
			this.editMenuGoTo.Size = new System.Drawing.Size(168, 22);
			this.editMenuGoTo.Text = "&GoTo";
			// 
			// toolbarSeparator6
			// 
			this.toolbarSeparator6.Name = "toolbarSeparator6";
			this.toolbarSeparator6.Size = new System.Drawing.Size(165, 6);
			// 
			// editMenuSelectAll
			// 
			this.editMenuSelectAll.Name = "editMenuSelectAll";
			this.editMenuSelectAll.Size = new System.Drawing.Size(168, 22);
			this.editMenuSelectAll.Text = "Select &All";
			// 
			// viewMenu
			// 
			this.viewMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewMenuLibrary,
            this.viewMenuProjectFolder,
            this.viewMenuDesign,
            this.viewMenuCaptures,
            this.toolbarSeparator3,
            this.viewMenuRefresh});
			this.viewMenu.Name = "viewMenu";
			this.viewMenu.Size = new System.Drawing.Size(44, 20);
			this.viewMenu.Text = "&View";
			// 
			// viewMenuLibrary
			// 
			this.viewMenuLibrary.Name = "viewMenuLibrary";
			this.viewMenuLibrary.Size = new System.Drawing.Size(187, 22);
			this.viewMenuLibrary.Text = "Resource &Library";
			// 
			// viewMenuProjectFolder
			// 
			this.viewMenuProjectFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.viewMenuProjectFolder.Name = "viewMenuProjectFolder";
			this.viewMenuProjectFolder.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
			this.viewMenuProjectFolder.Size = new System.Drawing.Size(187, 22);
			this.viewMenuProjectFolder.Text = "&Project Folder";
			// 
			// viewMenuDesign
			// 
			this.viewMenuDesign.Name = "viewMenuDesign";
			this.viewMenuDesign.Size = new System.Drawing.Size(187, 22);
			this.viewMenuDesign.Text = "&Design Folder";
			// 
			// viewMenuCaptures
			// 
			this.viewMenuCaptures.Name = "viewMenuCaptures";
			this.viewMenuCaptures.Size = new System.Drawing.Size(187, 22);
			this.viewMenuCaptures.Text = "&Captures Folder";
			// 
			// toolbarSeparator3
			// 
			this.toolbarSeparator3.Name = "toolbarSeparator3";
			this.toolbarSeparator3.Size = new System.Drawing.Size(184, 6);
			// 
			// viewMenuRefresh
			// 
			this.viewMenuRefresh.Name = "viewMenuRefresh";
			this.viewMenuRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
			this.viewMenuRefresh.Size = new System.Drawing.Size(187, 22);
			this.viewMenuRefresh.Text = "&Refresh";
			// 
			// toolsMenu
			// 
			this.toolsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolsMenuVersionDetect,
            this.toolbarSeparator10,
            this.toolsMenuRebuild,
            this.toolsMenuClipBook,
            this.toolsMenuPublish,
            this.toolbarSeparator11,
            this.toolsMenuCustomize,
            this.toolsMenuClearMRUOnExit,
            this.toolsMenuOptions});
			this.toolsMenu.Name = "toolsMenu";
			this.toolsMenu.Size = new System.Drawing.Size(48, 20);
			this.toolsMenu.Text = "&Tools";
			// 
			// toolsMenuVersionDetect
			// 
			this.toolsMenuVersionDetect.Name = "toolsMenuVersionDetect";
			this.toolsMenuVersionDetect.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Alt)));
			this.toolsMenuVersionDetect.Size = new System.Drawing.Size(220, 22);
			this.toolsMenuVersionDetect.Text = "AGI Version Detector";
			// 
			// toolbarSeparator10
			// 
			this.toolbarSeparator10.Name = "toolbarSeparator10";
			this.toolbarSeparator10.Size = new System.Drawing.Size(217, 6);
			// 
			// toolsMenuRebuild
			// 
			this.toolsMenuRebuild.Enabled = false;
			this.toolsMenuRebuild.Name = "toolsMenuRebuild";
			this.toolsMenuRebuild.Size = new System.Drawing.Size(220, 22);
			this.toolsMenuRebuild.Text = "&Rebuild Recources";
			// 
			// toolsMenuClipBook
			// 
			this.toolsMenuClipBook.CheckOnClick = true;
			this.toolsMenuClipBook.Name = "toolsMenuClipBook";
			this.toolsMenuClipBook.Size = new System.Drawing.Size(220, 22);
			this.toolsMenuClipBook.Text = "Clip &Book";
			// 
			// toolsMenuPublish
			// 
			this.toolsMenuPublish.Name = "toolsMenuPublish";
			this.toolsMenuPublish.Size = new System.Drawing.Size(220, 22);
			this.toolsMenuPublish.Text = "&Publish Game";
			// 
			// toolbarSeparator11
			// 
			this.toolbarSeparator11.Name = "toolbarSeparator11";
			this.toolbarSeparator11.Size = new System.Drawing.Size(217, 6);
			// 
			// toolsMenuCustomize
			// 
			this.toolsMenuCustomize.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolsMenuCustomizeLanchbar});
			this.toolsMenuCustomize.Name = "toolsMenuCustomize";
			this.toolsMenuCustomize.Size = new System.Drawing.Size(220, 22);
			this.toolsMenuCustomize.Text = "&Customize";
			// 
			// toolsMenuCustomizeLanchbar
			// 
			this.toolsMenuCustomizeLanchbar.Name = "toolsMenuCustomizeLanchbar";
			this.toolsMenuCustomizeLanchbar.Size = new System.Drawing.Size(130, 22);
			this.toolsMenuCustomizeLanchbar.Text = "&Launchbar";
			// 
			// toolsMenuClearMRUOnExit
			// 
			this.toolsMenuClearMRUOnExit.Name = "toolsMenuClearMRUOnExit";
			this.toolsMenuClearMRUOnExit.Size = new System.Drawing.Size(220, 22);
			this.toolsMenuClearMRUOnExit.Text = "Clear MRU on Exit";
			// 
			// toolsMenuOptions
			// 
			this.toolsMenuOptions.Name = "toolsMenuOptions";
			this.toolsMenuOptions.Size = new System.Drawing.Size(220, 22);
			this.toolsMenuOptions.Text = "&Options";
			// 
			// gameMenu
			// 
			this.gameMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gameMenuBuild,
            this.gameMenuDebug,
            this.gameMenuBreakAll,
            this.gameMenuStopDebugging,
            this.gameMenuRestartDebug,
            this.toolbarSeparator4,
            this.gameMenuProperties});
			this.gameMenu.Name = "gameMenu";
			this.gameMenu.Size = new System.Drawing.Size(50, 20);
			this.gameMenu.Text = "&Game";
			// 
			// gameMenuBuild
			// 
			this.gameMenuBuild.Enabled = false;
			this.gameMenuBuild.Name = "gameMenuBuild";
			this.gameMenuBuild.Size = new System.Drawing.Size(208, 22);
			this.gameMenuBuild.Text = "&Rebuild All";
			this.gameMenuBuild.Click += new System.EventHandler(this.gameMenuBuild_Click);
			// 
			// gameMenuDebug
			// 
			this.gameMenuDebug.Name = "gameMenuDebug";
			this.gameMenuDebug.ShortcutKeys = System.Windows.Forms.Keys.F5;
			this.gameMenuDebug.Size = new System.Drawing.Size(208, 22);
			this.gameMenuDebug.Text = "&Run Game";
			// 
			// gameMenuBreakAll
			// 
			this.gameMenuBreakAll.Name = "gameMenuBreakAll";
			this.gameMenuBreakAll.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.Alt)));
			this.gameMenuBreakAll.Size = new System.Drawing.Size(208, 22);
			this.gameMenuBreakAll.Text = "&Break All";
			// 
			// gameMenuStopDebugging
			// 
			this.gameMenuStopDebugging.Name = "gameMenuStopDebugging";
			this.gameMenuStopDebugging.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F5 | System.Windows.Forms.Keys.Shift)));
			this.gameMenuStopDebugging.Size = new System.Drawing.Size(208, 22);
			this.gameMenuStopDebugging.Text = "&Stop Debug";
			// 
			// gameMenuRestartDebug
			// 
			this.gameMenuRestartDebug.Name = "gameMenuRestartDebug";
			this.gameMenuRestartDebug.Size = new System.Drawing.Size(208, 22);
			this.gameMenuRestartDebug.Text = "Res&tart Debug";
			// 
			// toolbarSeparator4
			// 
			this.toolbarSeparator4.Name = "toolbarSeparator4";
			this.toolbarSeparator4.Size = new System.Drawing.Size(205, 6);
			// 
			// gameMenuProperties
			// 
			this.gameMenuProperties.Name = "gameMenuProperties";
			this.gameMenuProperties.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Alt)));
			this.gameMenuProperties.Size = new System.Drawing.Size(208, 22);
			this.gameMenuProperties.Text = "&Properties";
			// 
			// windowMenu
			// 
			this.windowMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.windowMenuPreview,
            this.windowMenuCascade,
            this.windowMenuTileHorizontally,
            this.windowMenuTileVertically,
            this.windowMenuSeparator1,
            this.windowMenuCloseAll});
			this.windowMenu.Name = "windowMenu";
			this.windowMenu.Size = new System.Drawing.Size(63, 20);
			this.windowMenu.Text = "Window";
			// 
			// windowMenuPreview
			// 
			this.windowMenuPreview.Name = "windowMenuPreview";
			this.windowMenuPreview.Size = new System.Drawing.Size(160, 22);
			this.windowMenuPreview.Text = "&Preview";
			// 
			// windowMenuCascade
			// 
			this.windowMenuCascade.Name = "windowMenuCascade";
			this.windowMenuCascade.Size = new System.Drawing.Size(160, 22);
			this.windowMenuCascade.Text = "&Cascade";
			this.windowMenuCascade.Click += new System.EventHandler(this.windowMenuCascade_Click);
			// 
			// windowMenuTileHorizontally
			// 
			this.windowMenuTileHorizontally.Name = "windowMenuTileHorizontally";
			this.windowMenuTileHorizontally.Size = new System.Drawing.Size(160, 22);
			this.windowMenuTileHorizontally.Text = "Tile &Horizontally";
			this.windowMenuTileHorizontally.Click += new System.EventHandler(this.windowMenuTileHorizontally_Click);
			// 
			// windowMenuTileVertically
			// 
			this.windowMenuTileVertically.Name = "windowMenuTileVertically";
			this.windowMenuTileVertically.Size = new System.Drawing.Size(160, 22);
			this.windowMenuTileVertically.Text = "Tile &Vertically";
			this.windowMenuTileVertically.Click += new System.EventHandler(this.windowMenuTileVertically_Click);
			// 
			// windowMenuSeparator1
			// 
			this.windowMenuSeparator1.Name = "windowMenuSeparator1";
			this.windowMenuSeparator1.Size = new System.Drawing.Size(157, 6);
			// 
			// windowMenuCloseAll
			// 
			this.windowMenuCloseAll.Image = ((System.Drawing.Image)(resources.GetObject("windowMenuCloseAll.Image")));
			this.windowMenuCloseAll.Name = "windowMenuCloseAll";
			this.windowMenuCloseAll.Size = new System.Drawing.Size(160, 22);
			this.windowMenuCloseAll.Text = "Close &All";
			this.windowMenuCloseAll.Click += new System.EventHandler(this.windowMenuCloseAll_Click);
			// 
			// logicMenu
			// 
			this.logicMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.logicMenuCompile,
            this.logicMenuCompileNew,
            this.logicMenuCompileAll,
            this.toolbarSeparator7,
            this.logicMenuNewRoom,
            this.logicMenuEmptyScript,
            this.logicMenuInsertObject,
            this.toolbarSeparator8,
            this.logicMenuDisassemble,
            this.logicMenuViewObjectFile,
            this.logicMenuViewScriptResource,
            this.logicMenuViewSyntaxTree,
            this.logicMenuClassHierarchy});
			this.logicMenu.Name = "logicMenu";
			this.logicMenu.Size = new System.Drawing.Size(48, 20);
			this.logicMenu.Text = "&Logic";
			// 
			// logicMenuCompile
			// 
			this.logicMenuCompile.Name = "logicMenuCompile";
			this.logicMenuCompile.Size = new System.Drawing.Size(183, 22);
			this.logicMenuCompile.Text = "&Compile";
			// 
			// logicMenuCompileNew
			// 
			this.logicMenuCompileNew.Name = "logicMenuCompileNew";
			this.logicMenuCompileNew.Size = new System.Drawing.Size(183, 22);
			this.logicMenuCompileNew.Text = "&New Compile";
			// 
			// logicMenuCompileAll
			// 
			this.logicMenuCompileAll.Name = "logicMenuCompileAll";
			this.logicMenuCompileAll.Size = new System.Drawing.Size(183, 22);
			this.logicMenuCompileAll.Text = "Compile &All";
			// 
			// toolbarSeparator7
			// 
			this.toolbarSeparator7.Name = "toolbarSeparator7";
			this.toolbarSeparator7.Size = new System.Drawing.Size(180, 6);
			// 
			// logicMenuNewRoom
			// 
			this.logicMenuNewRoom.Name = "logicMenuNewRoom";
			this.logicMenuNewRoom.Size = new System.Drawing.Size(183, 22);
			this.logicMenuNewRoom.Text = "New &Room";
			// 
			// logicMenuEmptyScript
			// 
			this.logicMenuEmptyScript.Name = "logicMenuEmptyScript";
			this.logicMenuEmptyScript.Size = new System.Drawing.Size(183, 22);
			this.logicMenuEmptyScript.Text = "Empty &Script";
			// 
			// logicMenuInsertObject
			// 
			this.logicMenuInsertObject.Name = "logicMenuInsertObject";
			this.logicMenuInsertObject.Size = new System.Drawing.Size(183, 22);
			this.logicMenuInsertObject.Text = "&Insert Object";
			// 
			// toolbarSeparator8
			// 
			this.toolbarSeparator8.Name = "toolbarSeparator8";
			this.toolbarSeparator8.Size = new System.Drawing.Size(180, 6);
			// 
			// logicMenuDisassemble
			// 
			this.logicMenuDisassemble.Name = "logicMenuDisassemble";
			this.logicMenuDisassemble.Size = new System.Drawing.Size(183, 22);
			this.logicMenuDisassemble.Text = "&Disassemble";
			// 
			// logicMenuViewObjectFile
			// 
			this.logicMenuViewObjectFile.Name = "logicMenuViewObjectFile";
			this.logicMenuViewObjectFile.Size = new System.Drawing.Size(183, 22);
			this.logicMenuViewObjectFile.Text = "View &Object File";
			// 
			// logicMenuViewScriptResource
			// 
			this.logicMenuViewScriptResource.Name = "logicMenuViewScriptResource";
			this.logicMenuViewScriptResource.Size = new System.Drawing.Size(183, 22);
			this.logicMenuViewScriptResource.Text = "View Script Resource";
			// 
			// logicMenuViewSyntaxTree
			// 
			this.logicMenuViewSyntaxTree.Name = "logicMenuViewSyntaxTree";
			this.logicMenuViewSyntaxTree.Size = new System.Drawing.Size(183, 22);
			this.logicMenuViewSyntaxTree.Text = "View Syntax &Tree";
			// 
			// logicMenuClassHierarchy
			// 
			this.logicMenuClassHierarchy.Name = "logicMenuClassHierarchy";
			this.logicMenuClassHierarchy.Size = new System.Drawing.Size(183, 22);
			this.logicMenuClassHierarchy.Text = "Class &Hierarchy";
			// 
			// helpMenu
			// 
			this.helpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpMenuContents,
            this.helpMenuIndex,
            this.helpMenuSearch,
            this.helpMenuSeparator1,
            this.helpMenuStudioHelpFile,
            this.helpMenuOnlineTuts,
            this.helpMenuSCICommunity,
            this.toolbarSeparator9,
            this.helpMenuAbout});
			this.helpMenu.Name = "helpMenu";
			this.helpMenu.Size = new System.Drawing.Size(44, 20);
			this.helpMenu.Text = "&Help";
			// 
			// helpMenuContents
			// 
			this.helpMenuContents.Name = "helpMenuContents";
			this.helpMenuContents.ShortcutKeys = System.Windows.Forms.Keys.F1;
			this.helpMenuContents.Size = new System.Drawing.Size(217, 22);
			this.helpMenuContents.Text = "&Contents";
			this.helpMenuContents.Click += new System.EventHandler(this.helpMenuContents_Click);
			// 
			// helpMenuIndex
			// 
			this.helpMenuIndex.Name = "helpMenuIndex";
			this.helpMenuIndex.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Control)));
			this.helpMenuIndex.Size = new System.Drawing.Size(217, 22);
			this.helpMenuIndex.Text = "&Index";
			this.helpMenuIndex.Click += new System.EventHandler(this.helpMenuIndex_Click);
			// 
			// helpMenuSearch
			// 
			this.helpMenuSearch.Name = "helpMenuSearch";
			this.helpMenuSearch.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Alt)));
			this.helpMenuSearch.Size = new System.Drawing.Size(217, 22);
			this.helpMenuSearch.Text = "&Search";
			this.helpMenuSearch.Click += new System.EventHandler(this.helpMenuSearch_Click);
			// 
			// helpMenuSeparator1
			// 
			this.helpMenuSeparator1.Name = "helpMenuSeparator1";
			this.helpMenuSeparator1.Size = new System.Drawing.Size(214, 6);
			// 
			// helpMenuStudioHelpFile
			// 
			this.helpMenuStudioHelpFile.Name = "helpMenuStudioHelpFile";
			this.helpMenuStudioHelpFile.Size = new System.Drawing.Size(217, 22);
			this.helpMenuStudioHelpFile.Text = "Online AGI Studio Help File";
			this.helpMenuStudioHelpFile.Click += new System.EventHandler(this.helpMenuStudioHelpFile_Click);
			// 
			// helpMenuOnlineTuts
			// 
			this.helpMenuOnlineTuts.Name = "helpMenuOnlineTuts";
			this.helpMenuOnlineTuts.Size = new System.Drawing.Size(217, 22);
			this.helpMenuOnlineTuts.Text = "Online &Tutorials";
			this.helpMenuOnlineTuts.Click += new System.EventHandler(this.helpMenuOnlineTuts_Click);
			// 
			// helpMenuSCICommunity
			// 
			this.helpMenuSCICommunity.Name = "helpMenuSCICommunity";
			this.helpMenuSCICommunity.Size = new System.Drawing.Size(217, 22);
			this.helpMenuSCICommunity.Text = "SCI Community";
			this.helpMenuSCICommunity.Click += new System.EventHandler(this.helpMenuSCICommunity_Click);
			// 
			// toolbarSeparator9
			// 
			this.toolbarSeparator9.Name = "toolbarSeparator9";
			this.toolbarSeparator9.Size = new System.Drawing.Size(214, 6);
			// 
			// helpMenuAbout
			// 
			this.helpMenuAbout.Name = "helpMenuAbout";
			this.helpMenuAbout.Size = new System.Drawing.Size(217, 22);
			this.helpMenuAbout.Text = "&About...";
			this.helpMenuAbout.Click += new System.EventHandler(this.helpMenuAbout_Click);
			// 
			// MainFrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(712, 526);
			this.Controls.Add(this.textBoxCAPS2);
			this.Controls.Add(this.textBoxSCRL2);
			this.Controls.Add(this.textBoxNUM2);
			this.Controls.Add(this.splitterNavigation);
			this.Controls.Add(this.resourceTreeView);
			this.Controls.Add(this.statusbar);
			this.Controls.Add(this.menubar);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.Name = "MainFrm";
			this.Text = "Visual AGI";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Closing);
			this.Load += new System.EventHandler(this.Form_Load);
			this.MdiChildActivate += new System.EventHandler(this.MainFrm_MdiChildActivate);
			this.statusbar.ResumeLayout(false);
			this.statusbar.PerformLayout();
			this.menubar.ResumeLayout(false);
			this.menubar.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}

}
