/*
 * Main MDI window of the resource editor. It holds at most one loaded AGI.Game in theGame and
 * mirrors it in resourceTreeView as game → volume → category → resource nodes, where each node's
 * Tag is the matching model object. Opening or creating a game always goes through
 * RebuildTreeView, which rebuilds the whole tree. Adding a single volume goes through AddVolume,
 * which needs the game root node to exist already. Delete and double-click read the model back out
 * of node tags, while Save, Save As and editor-side Delete are forwarded to the active child cast
 * to MDIChildForm. Window position and size persist in application settings between runs.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

using AGI;
using VisualAGI.Properties;

#endregion

namespace VisualAGI
{
    /// <summary>
    /// Main MDI window of the editor.
    /// </summary>
    public class VisualAGI : System.Windows.Forms.Form
	{
        /// <summary>
        /// Holds one root node tagged with theGame, volume nodes tagged with AGI.Volume, category
        /// nodes tagged with a volume's resource collection, and leaf nodes tagged with
        /// AGI.Resource. Delete and double-click depend on these tags. Sorted is set, so siblings
        /// are ordered by their text, not by insertion order.
        /// </summary>
        private System.Windows.Forms.TreeView resourceTreeView;
        private System.Windows.Forms.Splitter splitterNavigation;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Loaded from settings once, when the type is initialized. Only Form_Closing changes these
		/// two statics, and it writes them back to settings.
		/// </summary>
		private static System.Drawing.Point mainFormLocation = Properties.Settings.Default.mainFormLocation;
		private static System.Drawing.Size mainFormSize = Properties.Settings.Default.mainFormSize;


        #region Menu Objects
        /// <summary>
        /// Its MdiWindowListItem is windowMenu, so the menu strip lists the open child editors
        /// under the Window menu.
        /// </summary>
        private System.Windows.Forms.MenuStrip menubar;
        public System.Windows.Forms.ToolStripMenuItem fileMenu;
		private System.Windows.Forms.ToolStripMenuItem fileMenuNewProject;
		private System.Windows.Forms.ToolStripMenuItem fileMenuOpenProject;
		private System.Windows.Forms.ToolStripMenuItem fileMenuImportProject;
		private System.Windows.Forms.ToolStripMenuItem fileMenuExportProject;
		private System.Windows.Forms.ToolStripMenuItem fileMenuCloseProject;
		private System.Windows.Forms.ToolStripSeparator fileMenuSeparator1;
		private System.Windows.Forms.ToolStripMenuItem fileMenuNewRoom;
		private System.Windows.Forms.ToolStripMenuItem fileMenuNew;
		private System.Windows.Forms.ToolStripMenuItem fileMenuNewVolume;
		private System.Windows.Forms.ToolStripMenuItem fileMenuNewView;
		private System.Windows.Forms.ToolStripMenuItem fileMenuNewPic;
		private System.Windows.Forms.ToolStripMenuItem fileMenuNewLogic;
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
		private System.Windows.Forms.ToolStripMenuItem gameMenuRebuildAll;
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
		#endregion

		/// <summary>
		/// HelpNamespace is supplied from the form's resources in InitializeComponent and is used
		/// by the Contents, Index and Search handlers.
		/// </summary>
		private System.Windows.Forms.HelpProvider helpProvider;
		private System.Windows.Forms.StatusStrip statusbar;
		public System.Windows.Forms.ToolStripStatusLabel statusbarMainMessage;
		public System.Windows.Forms.ToolStripStatusLabel statusbarSeparator1;
		public System.Windows.Forms.ToolStripStatusLabel statusMessage1;
		public System.Windows.Forms.ToolStripStatusLabel statusbarSeparator2;
		public System.Windows.Forms.ToolStripStatusLabel statusMessage2;
		public System.Windows.Forms.ToolStripStatusLabel statusbarSeparator3;
		public System.Windows.Forms.ToolStripStatusLabel statusMessage3;
		public System.Windows.Forms.ToolStripStatusLabel statusbarSeparator4;
        private System.Windows.Forms.TextBox textBoxCAPS2;
        private System.Windows.Forms.TextBox textBoxSCRL2;
        private System.Windows.Forms.TextBox textBoxNUM2;
		
		/// <summary>
		/// The open game, or null when no project is loaded. With null, RebuildTreeView leaves the
		/// tree empty and the New Volume item is hidden.
		/// </summary>
		AGI.Game theGame = null;

		/// <summary>
		/// InitializeComponent attaches every event handler, so none of the handlers below can run
		/// before it.
		/// </summary>
		public VisualAGI()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
	    }


		#region Event Handlers

		private void Form_Load(object sender, System.EventArgs e)
		{
			// Point.IsEmpty is true only for (0,0), so a window saved at exactly (0,0) counts as
			// never saved and is centred. The test reads settings while the assignment uses the
			// static copy; both hold the same value here because the statics were loaded from
			// those settings.
			System.Drawing.Point loc = Properties.Settings.Default.mainFormLocation;
			if(!loc.IsEmpty)
				this.Location = VisualAGI.mainFormLocation;
			else
				this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;

			// A 0×0 size counts as unset, and the designer size is kept.
			System.Drawing.Size size = Properties.Settings.Default.mainFormSize;
			if(!size.IsEmpty)
				this.Size = VisualAGI.mainFormSize;
			
			// The tree and splitter stay hidden until a project is created or opened. Until then
			// the window shows only a blank, maximized picture editor.
			this.resourceTreeView.Hide();
			this.splitterNavigation.Hide();
			PicEdit picEdit = new PicEdit();
			picEdit.MdiParent = this;
			picEdit.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			picEdit.Show();

		}
		private void Form_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// The statics are updated first and then copied into settings. Without the Save call,
			// the values would last only for this process. A minimized window's own bounds lie off
			// screen, so it keeps the bounds it is restored to.
			System.Drawing.Rectangle bounds = this.WindowState == System.Windows.Forms.FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
			VisualAGI.mainFormLocation = bounds.Location;
			Properties.Settings.Default.mainFormLocation = VisualAGI.mainFormLocation;

			VisualAGI.mainFormSize = bounds.Size;
			Properties.Settings.Default.mainFormSize = VisualAGI.mainFormSize;
			
			Properties.Settings.Default.Save();
		}

		#region File Menu Event Handlers

		/// <summary>
		/// Wired to the File menu's DropDownOpening, so it runs each time that menu opens. It
		/// currently does nothing.
		/// </summary>
		private void fileMenu_Click(object sender, System.EventArgs e)
		{
		}

		private void fileMenuNewProject_Click(object sender, System.EventArgs e)
		{
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.Description = "Select an empty folder for your game.";
            dlg.ShowNewFolderButton = true;
            DialogResult result = dlg.ShowDialog(this);
            if (result == DialogResult.OK)
			{
				try
				{
					// Create builds a game in the chosen folder. Any exception is shown to the
					// user and leaves theGame null.
					theGame = AGI.Game.Create(dlg.SelectedPath);
				}
				catch(System.Exception ex)
				{
					MessageBox.Show(this, ex.Message);
					theGame = null;
				}
                finally
                {
                    // The finally block runs after success and after failure. On failure
                    // RebuildTreeView only clears the tree, but the tree and splitter are still
                    // made visible.
                    RebuildTreeView();
                    if (resourceTreeView.Visible == false)
                    {
                        splitterNavigation.Show();
                        resourceTreeView.Show();
                    }
                }
			}
        }

        private void fileMenuOpenProject_Click(object sender, System.EventArgs e)
        {
			FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.Description = "Select a folder containing AGI v2 game.";
            // The folder must already hold a game, so the new-folder button is off. The AGI.Game
            // constructor reads the existing game instead of creating one.
            dlg.ShowNewFolderButton = false;
            dlg.SelectedPath = @"F:\Sierra\Black Cauldron\Black Cauldron";
            DialogResult result = dlg.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                try
                {
                    theGame = new AGI.Game(dlg.SelectedPath);
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(this, ex.Message);
                    theGame = null;
                }
                finally
                {
                    RebuildTreeView();
                    if (resourceTreeView.Visible == false)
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
	
		private void fileMenuCloseProject_Click(object sender, System.EventArgs e)
		{
			// Requires an open game. Debug.Assert checks this only in debug builds; in release
			// builds a null theGame throws NullReferenceException at Close.
			Debug.Assert(this.theGame != null, "Expected a game to close!", 
				"The menu item should not be active without a game opened!");

			theGame.Close();
			theGame = null;
			// theGame is now null, so RebuildTreeView clears the tree and adds nothing.
			RebuildTreeView();
		}

		private void fileMenuNewRoom_Click(object sender, System.EventArgs e)
		{

		}

		private void fileMenuNew_Click(object sender, System.EventArgs e)
		{
			// Wired to the New submenu's DropDownOpening, so this is recomputed every time it
			// opens. New Volume appears once a game is loaded and disappears after the game is
			// closed.
			this.fileMenuNewVolume.Visible =
				(this.theGame != null);
		}

		private void fileMenuNewVolume_Click(object sender, System.EventArgs e)
		{
			Debug.Assert(this.theGame != null, "Expected a game opened!");
			AGI.Volume vol = new AGI.Volume();
			// The volume is added to the model first. AddVolume then mirrors it under the game
			// root node, labels it from volume.Index and selects it. AddVolume needs that root
			// node, which only exists after a game was opened through RebuildTreeView.
			this.theGame.Volumes.Add(vol);
			AddVolume(this.theGame, vol);
		}

		private void fileMenuNewView_Click(object sender, System.EventArgs e)
		{
			// Opens an empty editor that is not attached to the loaded game or to any tree node.
			ViewEdit viewEdit = new ViewEdit();
			viewEdit.MdiParent = this;
			viewEdit.Show();
		}

		private void fileMenuNewPic_Click(object sender, System.EventArgs e)
		{
			PicEdit picEdit = new PicEdit();
			picEdit.MdiParent = this;
			picEdit.Show();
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

		private void fileMenuOpenResource_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.Title = "Open an AGI Resource";
			// Filter: Type, Extensions|Separated|By|Semi-Colon

			dlg.Filter = "AGI Picture Resource (PICTURE.*)|PICTURE.*|AGI View Resource (VIEW.*)|VIEW.*|AGI Sound Resource (SOUND.*)|SOUND.*|AGI Logic Resource (LOGIC.*)|LOGIC.*|All Files (*.*)|*.*";
			DialogResult result = dlg.ShowDialog(this);
			if(result != DialogResult.OK)
				return;

			// FilterIndex counts from 1, so 5 is "All Files". In that case OpenAsDialog asks for
			// the type, and its GetFilterIndex replaces the index. For example, choosing the view
			// type makes the switch below treat the file as case 2.
			if(dlg.FilterIndex == 5)
			{
				using(OpenAsDialog openAsDialog = new OpenAsDialog())
				{
					DialogResult openAsResult = openAsDialog.ShowDialog();
					if(openAsResult != DialogResult.OK)
						return;

					dlg.FilterIndex = openAsDialog.GetFilterIndex;
				}
			}

			// Only pictures (1) and views (2) have editors. Sounds (3) and logics (4) reach
			// default, which asserts in debug builds and otherwise opens nothing.
			switch(dlg.FilterIndex)
			{
				case 1:	// PICTURE.*
					PicEdit picEdit = new PicEdit();
                    // Open returns false when the file cannot be loaded. The editor is then
                    // disposed before it is ever parented or shown, so no empty window is left.
                    // MdiParent is set only after a successful load.
                    if (picEdit.Open(dlg.FileName))
					{
						picEdit.MdiParent = this;
						picEdit.Show();
					}
					else
						picEdit.Dispose();

					break;

				case 2:	// VIEW.*
					ViewEdit viewEdit = new ViewEdit();

					if (viewEdit.Open(dlg.FileName))
					{
						viewEdit.MdiParent = this;
						viewEdit.Show();
					}
					else
						viewEdit.Dispose();

					break;

				default:
					Debug.Assert(false, "No handler for that filter index!");
					break;
			}

		}

		private void fileMenuImportResource_Click(object sender, System.EventArgs e)
		{
			
		}

		private void fileMenuCloseResource_Click(object sender, System.EventArgs e)
		{
			// Closes whichever child is active, so an active child is required.
			Debug.Assert(this.ActiveMdiChild != null, "Expected a form to close!", 
				"The menu item should not be active without a form opened!");

			this.ActiveMdiChild.Close();
		}

		private void fileMenuAddsciAudioFile_Click(object sender, System.EventArgs e)
		{
			
		}

		private void fileMenuSave_Click(object sender, System.EventArgs e)
		{
			// The active child must derive from MDIChildForm, or the cast throws
			// InvalidCastException. The editor itself decides how and where to write its resource.
			Debug.Assert(this.ActiveMdiChild != null, "Expected a resource to save!", 
				"The menu item should not be active without a resource opened!");

			((MDIChildForm)this.ActiveMdiChild).Save();	
		}

		private void fileMenuSaveAs_Click(object sender, System.EventArgs e)
		{
			Debug.Assert(this.ActiveMdiChild != null, "Expected a resource to save!", 
				"The menu item should not be active without a resource opened!");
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

		private void fileMenuPrintPreview_Click(object sender, System.EventArgs e)
		{
			
		}

		private void fileMenuPrint_Click(object sender, System.EventArgs e)
		{
			
		}

		private void fileMenuMRU_Click(object sender, System.EventArgs e)
		{
			
		}

		private void fileMenuExit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		#endregion

		#region Edit Menu Event Handlers

		private void editMenuDelete_Click(object sender, System.EventArgs e)
		{
			// What gets deleted depends on focus. With the tree focused, the selected model object
			// is removed from the game. Otherwise the active editor's own Delete runs.
			if(this.resourceTreeView.Focused)
			{
				// With no node selected, as in an empty tree, nothing is deleted.
				TreeNode node = this.resourceTreeView.SelectedNode;
				// The game root and the category nodes match neither type test, so Delete on them
				// does nothing.
				if(node != null && node.Tag is AGI.Volume)
				{
					AGI.Volume v = (AGI.Volume)node.Tag;
					if(DialogResult.Yes == MessageBox.Show(this,
						"This will delete the whole volume, including all resources it contains!\n\nAre you sure you want to delete it?",
						"Delete Volume", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
					{
						// The volume is removed from the model and the tree together, and the game
						// is marked modified.
						this.theGame.Volumes.Remove(v);
						node.Remove();
						this.theGame.IsModified = true;
					}
				}
				if(node != null && node.Tag is AGI.Resource)
				{
					AGI.Resource r = (AGI.Resource)node.Tag;
					if(DialogResult.Yes == MessageBox.Show(this,
						"Are you sure you want to delete this resource?",
						theGame.GetPath(r), MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
					{
						// A resource node's parent is a category node. AddVolume tagged that node
						// with the volume's Pictures, Views, Sounds or Logics collection, so
						// removing from the parent's tag removes the resource from the right
						// collection.
						Debug.Assert(node.Parent.Tag is ResourceArray);
						((ResourceArray)(node.Parent.Tag)).Remove(r);
						node.Remove();
						this.theGame.IsModified = true;
					}
				}
			}
			else if(ActiveMdiChild != null)
			{
				((MDIChildForm)ActiveMdiChild).Delete();
			}
		}
        #endregion
        #region Game Menu Event Handlers

        private void gameMenuRebuildAll_Click(object sender, System.EventArgs e)
        {
            Debug.Assert(this.theGame != null, "Expected a game");
            // Rebuild All only calls theGame.Save(). It does not rebuild the tree or touch open
            // editors.
            this.theGame.Save();
        }

        #endregion

		#region Window Menu Event Handlers

		private void windowMenuCascade_Click(object sender, System.EventArgs e)
		{
			this.LayoutMdi(MdiLayout.Cascade);
		}

		private void windowMenuTileHorizontally_Click(object sender, System.EventArgs e)
		{
			this.LayoutMdi(MdiLayout.TileHorizontal);		
		}

		private void windowMenuTileVertically_Click(object sender, System.EventArgs e)
		{
			this.LayoutMdi(MdiLayout.TileVertical);		
		}

		private void windowMenuCloseAll_Click(object sender, System.EventArgs e)
		{
			// Close raises each child's FormClosing, so any child can cancel its own close and
			// stay open.
			foreach(Form f in this.MdiChildren)
				f.Close();
		}

		#endregion

		#region Help Menu Event Handlers

		private void helpMenuContents_Click(object sender, System.EventArgs e)
		{
			// Opens the help file named by helpProvider.HelpNamespace at its contents page.
			Help.ShowHelp(this, helpProvider.HelpNamespace );
		}

		private void helpMenuIndex_Click(object sender, System.EventArgs e)
		{
			Help.ShowHelp( this, helpProvider.HelpNamespace, HelpNavigator.Index );
		}

		private void helpMenuSearch_Click(object sender, System.EventArgs e)
		{
			// HelpNavigator.Find with an empty parameter opens the search page with no preset
			// search text.
			Help.ShowHelp( this, helpProvider.HelpNamespace, HelpNavigator.Find, "" );
		}

		private void helpMenuStudioHelpFile_Click(object sender, System.EventArgs e)
		{
			// Process.Start with a web address lets the shell open it in the default browser.
			System.Diagnostics.Process.Start("http://agi.sierrahelp.com/AGIStudioHelp/");
		}

		private void helpMenuOnlineTuts_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start("http://agiwiki.sierrahelp.com/index.php?title=Tutorials_and_Guides");
		}

		private void helpMenuSCICommunity_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start("http://sciprogramming.com/community/");
		}

		private void helpMenuAbout_Click(object sender, System.EventArgs e)
		{
			// Shown modally; the main window is blocked until the dialog closes.
			using(AGI.About about = new AGI.About())
				about.ShowDialog();
		}

		#endregion

        private void resourceTreeView_DoubleClick(object sender, System.EventArgs e)
        {
            // Only leaf nodes tagged with AGI.Resource open an editor. Game, volume and category
            // nodes are ignored here, and so is an empty tree, as after a failed open.
            if (this.resourceTreeView.SelectedNode != null && this.resourceTreeView.SelectedNode.Tag != null)
            {
                if (this.resourceTreeView.SelectedNode.Tag is AGI.Resource)
                {
                    OpenEditor((AGI.Resource)this.resourceTreeView.SelectedNode.Tag);
                }
            }
        }

		#endregion

        #region Protected Methods

        protected void RebuildTreeView()
        {
            // The whole tree is discarded on every call, so expansion and selection state are
            // lost.
            this.resourceTreeView.Nodes.Clear();
            if (this.theGame == null)
                return;

            TreeNode gameRoot = new TreeNode(theGame.GameFolder);
            // The root is tagged with the game object itself because AddVolume finds the root by
            // comparing node tags with the game reference.
            gameRoot.Tag = this.theGame;
            resourceTreeView.Nodes.Add(gameRoot);
            foreach (AGI.Volume volume in this.theGame.Volumes)
                AddVolume(this.theGame, volume);
            
            // The root is added to the tree before the volumes, because AddVolume searches
            // resourceTreeView.Nodes for it.
            gameRoot.Expand();
        }

        public void OpenEditor(AGI.Resource resource)
        {
            Debug.Assert(resource != null, "Tried to open a resource that was null!");
            // Only pictures and views have editors. The editor's title is the game's path string
            // for the resource, from GetPath.
            if (resource is AGI.Resource.Picture)
            {
                PicEdit picEdit = new PicEdit((AGI.Resource.Picture)resource);
                picEdit.Text = this.theGame.GetPath(resource);
                picEdit.MdiParent = this;
                picEdit.Show();
            }
            else if (resource is AGI.Resource.View)
            {
                ViewEdit viewEdit = new ViewEdit((AGI.Resource.View)resource);
                viewEdit.Text = this.theGame.GetPath(resource);
                viewEdit.MdiParent = this;
                viewEdit.Show();
            }
            else
                MessageBox.Show("Can not edit this kind of resource.. yet!");
        }

        public void OpenEditor(string resourcePath)
        {
            Debug.Assert(resourcePath.StartsWith(this.theGame.GameFolder), "This resource does not belong to this game!?");
            // Example: if the text after GameFolder is vol.0\Picture.012, dirs is [vol.0,
            // Picture.012], folder is [vol, 0] so Volumes[0] is used, and resfile is [Picture,
            // 012], where 012 parses to 12 for volume.Pictures[12]. The remainder must begin with
            // the vol segment itself; a leading separator would make dirs[0] empty.
            string resource = resourcePath.Remove(0, this.theGame.GameFolder.Length);

            string[] dirs = resource.Split(new char[] { '\\' });
            string[] folder = dirs[0].Split(new char[] { '.' });

            Debug.Assert(folder[0] == "vol", "This resource does not belong to a volume!");
            // int.Parse throws FormatException if the part after "vol." is not a whole number.
            AGI.Volume volume = this.theGame.Volumes[int.Parse(folder[1])];

            string[] resfile = dirs[1].Split(new char[] { '.' });
            // The type match is case-sensitive and covers only Picture and View. Any other prefix
            // falls through to the message below.
            switch (resfile[0])
            {
                case "Picture":
                    PicEdit picEdit = new PicEdit((AGI.Resource.Picture)volume.Pictures[int.Parse(resfile[1])]);
                    picEdit.Text = resourcePath;
                    picEdit.MdiParent = this;
                    picEdit.Show();

                    return;

                case "View":
                    ViewEdit viewEdit = new ViewEdit((AGI.Resource.View)volume.Views[int.Parse(resfile[1])]);
                    viewEdit.Text = resourcePath;
                    viewEdit.MdiParent = this;
                    viewEdit.Show();

                    return;
            }

            MessageBox.Show(this, "Cannot edit this kind of resource.. yet!");
        }

        /// <summary>
        /// Adds the volume to the tree view
        /// </summary>
        public void AddVolume(AGI.Game game, AGI.Volume volume)
        {
            Debug.Assert(game != null);
            Debug.Assert(volume != null);

            // Get the game root
            TreeNode gameRoot = null;
            // Only top-level nodes are searched, and the loop does not stop at a match, so the
            // last root tagged with this game wins. RebuildTreeView creates exactly one root.
            foreach (TreeNode node in resourceTreeView.Nodes)
            {
                if (node.Tag == game)
                    gameRoot = node;
            }
            Debug.Assert(gameRoot != null, "Could not find the game root to add volume to!");

            TreeNode resourceNode;

            // Add the volume root
            TreeNode volumeRoot = new TreeNode("vol." + volume.Index);
            volumeRoot.Tag = volume;
            gameRoot.Nodes.Add(volumeRoot);

            // Add the pictures
            TreeNode pictureRoot = new TreeNode("Pictures");
            // Each category node is tagged with the volume's collection itself. Delete later
            // removes resources through this tag on the parent node.
            pictureRoot.Tag = volume.Pictures;
            foreach (AGI.Resource pict in volume.Pictures)
            {
                // The index is zero-padded to three digits because the tree sorts by text. Index 7
                // becomes "Picture.007" and sorts before "Picture.012"; unpadded, "Picture.12"
                // would sort before "Picture.7".
                resourceNode = new TreeNode(String.Format("Picture.{0:000}", pict.Index));
                resourceNode.Tag = pict;
                pictureRoot.Nodes.Add(resourceNode);
            }
            volumeRoot.Nodes.Add(pictureRoot);

            // Add the views
			TreeNode viewRoot = new TreeNode("Views");
			viewRoot.Tag = volume.Views;
			foreach (AGI.Resource view in volume.Views)
			{
				resourceNode = new TreeNode(String.Format("View.{0:000}", view.Index));
				resourceNode.Tag = view;
				viewRoot.Nodes.Add(resourceNode);
			}
			volumeRoot.Nodes.Add(viewRoot);

			// Add the sounds
			TreeNode soundRoot = new TreeNode("Sounds");
			soundRoot.Tag = volume.Sounds;
			foreach (AGI.Resource sound in volume.Sounds)
			{
				resourceNode = new TreeNode(String.Format("Sound.{0:000}", sound.Index));
				resourceNode.Tag = sound;
				soundRoot.Nodes.Add(resourceNode);
			}
			volumeRoot.Nodes.Add(soundRoot);

			// Add the logics
			TreeNode logicRoot = new TreeNode("Logics");
			logicRoot.Tag = volume.Logics;
			foreach (AGI.Resource logic in volume.Logics)
			{
				resourceNode = new TreeNode(String.Format("Logic.{0:000}", logic.Index));
				resourceNode.Tag = logic;
				logicRoot.Nodes.Add(resourceNode);
			}
			volumeRoot.Nodes.Add(logicRoot);

            // The new volume node is expanded and selected, so a volume added from the New menu is
            // visible and highlighted right away.
            volumeRoot.Expand();
            this.resourceTreeView.SelectedNode = volumeRoot;
        }
        #endregion
        #region Windows Forms Stuff
        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only components is disposed here. Controls added to the form are disposed by
			// base.Dispose.
			if( disposing )
			{
				if ( components != null )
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisualAGI));
            this.resourceTreeView = new System.Windows.Forms.TreeView();
            this.splitterNavigation = new System.Windows.Forms.Splitter();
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
            this.gameMenuRebuildAll = new System.Windows.Forms.ToolStripMenuItem();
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
            this.statusbar = new System.Windows.Forms.StatusStrip();
            this.statusbarMainMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusbarSeparator1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusMessage1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusbarSeparator2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusMessage2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusbarSeparator3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusMessage3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusbarSeparator4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.textBoxCAPS2 = new System.Windows.Forms.TextBox();
            this.textBoxSCRL2 = new System.Windows.Forms.TextBox();
            this.textBoxNUM2 = new System.Windows.Forms.TextBox();
            this.menubar.SuspendLayout();
            this.statusbar.SuspendLayout();
            this.SuspendLayout();
            // 
            // resourceTreeView
            // 
            resources.ApplyResources(this.resourceTreeView, "resourceTreeView");
            this.helpProvider.SetHelpKeyword(this.resourceTreeView, resources.GetString("resourceTreeView.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.resourceTreeView, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("resourceTreeView.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.resourceTreeView, resources.GetString("resourceTreeView.HelpString"));
            this.resourceTreeView.HideSelection = false;
            this.resourceTreeView.HotTracking = true;
            this.resourceTreeView.ItemHeight = 16;
            this.resourceTreeView.Name = "resourceTreeView";
            this.helpProvider.SetShowHelp(this.resourceTreeView, ((bool)(resources.GetObject("resourceTreeView.ShowHelp"))));
            this.resourceTreeView.Sorted = true;
            this.resourceTreeView.DoubleClick += new System.EventHandler(this.resourceTreeView_DoubleClick);
            // 
            // splitterNavigation
            // 
            resources.ApplyResources(this.splitterNavigation, "splitterNavigation");
            this.helpProvider.SetHelpKeyword(this.splitterNavigation, resources.GetString("splitterNavigation.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.splitterNavigation, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("splitterNavigation.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.splitterNavigation, resources.GetString("splitterNavigation.HelpString"));
            this.splitterNavigation.Name = "splitterNavigation";
            this.helpProvider.SetShowHelp(this.splitterNavigation, ((bool)(resources.GetObject("splitterNavigation.ShowHelp"))));
            this.splitterNavigation.TabStop = false;
            // 
            // menubar
            // 
            resources.ApplyResources(this.menubar, "menubar");
            this.menubar.AllowItemReorder = true;
            this.helpProvider.SetHelpKeyword(this.menubar, resources.GetString("menubar.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.menubar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("menubar.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.menubar, resources.GetString("menubar.HelpString"));
            this.menubar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.editMenu,
            this.viewMenu,
            this.toolsMenu,
            this.gameMenu,
            this.windowMenu,
            this.logicMenu,
            this.helpMenu});
            this.menubar.MdiWindowListItem = this.windowMenu;
            this.menubar.Name = "menubar";
            this.helpProvider.SetShowHelp(this.menubar, ((bool)(resources.GetObject("menubar.ShowHelp"))));
            // 
            // fileMenu
            // 
            resources.ApplyResources(this.fileMenu, "fileMenu");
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
            this.fileMenu.DropDownOpening += new System.EventHandler(this.fileMenu_Click);
            // 
            // fileMenuNewProject
            // 
            resources.ApplyResources(this.fileMenuNewProject, "fileMenuNewProject");
            this.fileMenuNewProject.Name = "fileMenuNewProject";
            this.fileMenuNewProject.Click += new System.EventHandler(this.fileMenuNewProject_Click);
            // 
            // fileMenuOpenProject
            // 
            resources.ApplyResources(this.fileMenuOpenProject, "fileMenuOpenProject");
            this.fileMenuOpenProject.Name = "fileMenuOpenProject";
            this.fileMenuOpenProject.Click += new System.EventHandler(this.fileMenuOpenProject_Click);
            // 
            // fileMenuImportProject
            // 
            resources.ApplyResources(this.fileMenuImportProject, "fileMenuImportProject");
            this.fileMenuImportProject.Name = "fileMenuImportProject";
            this.fileMenuImportProject.Click += new System.EventHandler(this.fileMenuImportProject_Click);
            // 
            // fileMenuExportProject
            // 
            resources.ApplyResources(this.fileMenuExportProject, "fileMenuExportProject");
            this.fileMenuExportProject.Name = "fileMenuExportProject";
            this.fileMenuExportProject.Click += new System.EventHandler(this.fileMenuExportProject_Click);
            // 
            // fileMenuCloseProject
            // 
            resources.ApplyResources(this.fileMenuCloseProject, "fileMenuCloseProject");
            this.fileMenuCloseProject.Name = "fileMenuCloseProject";
            this.fileMenuCloseProject.Click += new System.EventHandler(this.fileMenuCloseProject_Click);
            // 
            // fileMenuSeparator1
            // 
            resources.ApplyResources(this.fileMenuSeparator1, "fileMenuSeparator1");
            this.fileMenuSeparator1.Name = "fileMenuSeparator1";
            // 
            // fileMenuNewRoom
            // 
            resources.ApplyResources(this.fileMenuNewRoom, "fileMenuNewRoom");
            this.fileMenuNewRoom.Name = "fileMenuNewRoom";
            this.fileMenuNewRoom.Click += new System.EventHandler(this.fileMenuNewRoom_Click);
            // 
            // fileMenuNew
            // 
            resources.ApplyResources(this.fileMenuNew, "fileMenuNew");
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
            this.fileMenuNew.Name = "fileMenuNew";
            this.fileMenuNew.DropDownOpening += new System.EventHandler(this.fileMenuNew_Click);
            // 
            // fileMenuNewVolume
            // 
            resources.ApplyResources(this.fileMenuNewVolume, "fileMenuNewVolume");
            this.fileMenuNewVolume.Name = "fileMenuNewVolume";
            this.fileMenuNewVolume.Click += new System.EventHandler(this.fileMenuNewVolume_Click);
            // 
            // fileMenuNewView
            // 
            resources.ApplyResources(this.fileMenuNewView, "fileMenuNewView");
            this.fileMenuNewView.Name = "fileMenuNewView";
            this.fileMenuNewView.Click += new System.EventHandler(this.fileMenuNewView_Click);
            // 
            // fileMenuNewPic
            // 
            resources.ApplyResources(this.fileMenuNewPic, "fileMenuNewPic");
            this.fileMenuNewPic.Name = "fileMenuNewPic";
            this.fileMenuNewPic.Click += new System.EventHandler(this.fileMenuNewPic_Click);
            // 
            // fileMenuNewLogic
            // 
            resources.ApplyResources(this.fileMenuNewLogic, "fileMenuNewLogic");
            this.fileMenuNewLogic.Name = "fileMenuNewLogic";
            this.fileMenuNewLogic.Click += new System.EventHandler(this.fileMenuNewLogic_Click);
            // 
            // fileMenuNewScript
            // 
            resources.ApplyResources(this.fileMenuNewScript, "fileMenuNewScript");
            this.fileMenuNewScript.Name = "fileMenuNewScript";
            this.fileMenuNewScript.Click += new System.EventHandler(this.fileMenuNewScript_Click);
            // 
            // fileMenuNewText
            // 
            resources.ApplyResources(this.fileMenuNewText, "fileMenuNewText");
            this.fileMenuNewText.Name = "fileMenuNewText";
            this.fileMenuNewText.Click += new System.EventHandler(this.fileMenuNewText_Click);
            // 
            // fileMenuNewSound
            // 
            resources.ApplyResources(this.fileMenuNewSound, "fileMenuNewSound");
            this.fileMenuNewSound.Name = "fileMenuNewSound";
            this.fileMenuNewSound.Click += new System.EventHandler(this.fileMenuNewSound_Click);
            // 
            // fileMenuNewCursor
            // 
            resources.ApplyResources(this.fileMenuNewCursor, "fileMenuNewCursor");
            this.fileMenuNewCursor.Name = "fileMenuNewCursor";
            this.fileMenuNewCursor.Click += new System.EventHandler(this.fileMenuNewCursor_Click);
            // 
            // fileMenuNewFont
            // 
            resources.ApplyResources(this.fileMenuNewFont, "fileMenuNewFont");
            this.fileMenuNewFont.Name = "fileMenuNewFont";
            this.fileMenuNewFont.Click += new System.EventHandler(this.fileMenuNewFont_Click);
            // 
            // fileMenuOpenResource
            // 
            resources.ApplyResources(this.fileMenuOpenResource, "fileMenuOpenResource");
            this.fileMenuOpenResource.Name = "fileMenuOpenResource";
            this.fileMenuOpenResource.Click += new System.EventHandler(this.fileMenuOpenResource_Click);
            // 
            // fileMenuImportResource
            // 
            resources.ApplyResources(this.fileMenuImportResource, "fileMenuImportResource");
            this.fileMenuImportResource.Name = "fileMenuImportResource";
            this.fileMenuImportResource.Click += new System.EventHandler(this.fileMenuImportResource_Click);
            // 
            // fileMenuCloseResource
            // 
            resources.ApplyResources(this.fileMenuCloseResource, "fileMenuCloseResource");
            this.fileMenuCloseResource.Name = "fileMenuCloseResource";
            this.fileMenuCloseResource.Click += new System.EventHandler(this.fileMenuCloseResource_Click);
            // 
            // fileMenuAddsciAudioFile
            // 
            resources.ApplyResources(this.fileMenuAddsciAudioFile, "fileMenuAddsciAudioFile");
            this.fileMenuAddsciAudioFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenusciAudEffect,
            this.fileMenusciAudMusic,
            this.fileMenusciAudSpeech});
            this.fileMenuAddsciAudioFile.Name = "fileMenuAddsciAudioFile";
            this.fileMenuAddsciAudioFile.Click += new System.EventHandler(this.fileMenuAddsciAudioFile_Click);
            // 
            // fileMenusciAudEffect
            // 
            resources.ApplyResources(this.fileMenusciAudEffect, "fileMenusciAudEffect");
            this.fileMenusciAudEffect.Name = "fileMenusciAudEffect";
            // 
            // fileMenusciAudMusic
            // 
            resources.ApplyResources(this.fileMenusciAudMusic, "fileMenusciAudMusic");
            this.fileMenusciAudMusic.Name = "fileMenusciAudMusic";
            // 
            // fileMenusciAudSpeech
            // 
            resources.ApplyResources(this.fileMenusciAudSpeech, "fileMenusciAudSpeech");
            this.fileMenusciAudSpeech.Name = "fileMenusciAudSpeech";
            // 
            // fileMenuSeparator2
            // 
            resources.ApplyResources(this.fileMenuSeparator2, "fileMenuSeparator2");
            this.fileMenuSeparator2.Name = "fileMenuSeparator2";
            // 
            // fileMenuSave
            // 
            resources.ApplyResources(this.fileMenuSave, "fileMenuSave");
            this.fileMenuSave.Name = "fileMenuSave";
            this.fileMenuSave.Click += new System.EventHandler(this.fileMenuSave_Click);
            // 
            // fileMenuSaveAs
            // 
            resources.ApplyResources(this.fileMenuSaveAs, "fileMenuSaveAs");
            this.fileMenuSaveAs.Name = "fileMenuSaveAs";
            this.fileMenuSaveAs.Click += new System.EventHandler(this.fileMenuSaveAs_Click);
            // 
            // fileMenuSaveAll
            // 
            resources.ApplyResources(this.fileMenuSaveAll, "fileMenuSaveAll");
            this.fileMenuSaveAll.Name = "fileMenuSaveAll";
            this.fileMenuSaveAll.Click += new System.EventHandler(this.fileMenuSaveAll_Click);
            // 
            // fileMenuExtract
            // 
            resources.ApplyResources(this.fileMenuExtract, "fileMenuExtract");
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
            this.fileMenuExtract.Click += new System.EventHandler(this.fileMenuExtract_Click);
            // 
            // fileMenuExtractSelectedRes
            // 
            resources.ApplyResources(this.fileMenuExtractSelectedRes, "fileMenuExtractSelectedRes");
            this.fileMenuExtractSelectedRes.Name = "fileMenuExtractSelectedRes";
            // 
            // fileMenuExtractAll
            // 
            resources.ApplyResources(this.fileMenuExtractAll, "fileMenuExtractAll");
            this.fileMenuExtractAll.Name = "fileMenuExtractAll";
            // 
            // fileMenuExtractAllVIEW
            // 
            resources.ApplyResources(this.fileMenuExtractAllVIEW, "fileMenuExtractAllVIEW");
            this.fileMenuExtractAllVIEW.Name = "fileMenuExtractAllVIEW";
            // 
            // fileMenuExtractAllPIC
            // 
            resources.ApplyResources(this.fileMenuExtractAllPIC, "fileMenuExtractAllPIC");
            this.fileMenuExtractAllPIC.Name = "fileMenuExtractAllPIC";
            // 
            // fileMenuExtractAllSCRIPT
            // 
            resources.ApplyResources(this.fileMenuExtractAllSCRIPT, "fileMenuExtractAllSCRIPT");
            this.fileMenuExtractAllSCRIPT.Name = "fileMenuExtractAllSCRIPT";
            // 
            // fileMenuExtractAllSOUND
            // 
            resources.ApplyResources(this.fileMenuExtractAllSOUND, "fileMenuExtractAllSOUND");
            this.fileMenuExtractAllSOUND.Name = "fileMenuExtractAllSOUND";
            // 
            // fileMenuExtractAllVOCAB
            // 
            resources.ApplyResources(this.fileMenuExtractAllVOCAB, "fileMenuExtractAllVOCAB");
            this.fileMenuExtractAllVOCAB.Name = "fileMenuExtractAllVOCAB";
            // 
            // fileMenuExtractAllFONT
            // 
            resources.ApplyResources(this.fileMenuExtractAllFONT, "fileMenuExtractAllFONT");
            this.fileMenuExtractAllFONT.Name = "fileMenuExtractAllFONT";
            // 
            // fileMenuExtractAllCURSOR
            // 
            resources.ApplyResources(this.fileMenuExtractAllCURSOR, "fileMenuExtractAllCURSOR");
            this.fileMenuExtractAllCURSOR.Name = "fileMenuExtractAllCURSOR";
            // 
            // fileMenuExtractAllPATCH
            // 
            resources.ApplyResources(this.fileMenuExtractAllPATCH, "fileMenuExtractAllPATCH");
            this.fileMenuExtractAllPATCH.Name = "fileMenuExtractAllPATCH";
            // 
            // fileMenuExtractAllTEXT
            // 
            resources.ApplyResources(this.fileMenuExtractAllTEXT, "fileMenuExtractAllTEXT");
            this.fileMenuExtractAllTEXT.Name = "fileMenuExtractAllTEXT";
            // 
            // fileMenuExport
            // 
            resources.ApplyResources(this.fileMenuExport, "fileMenuExport");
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
            this.fileMenuExport.Click += new System.EventHandler(this.fileMenuExport_Click);
            // 
            // fileMenuExportSelectedRes
            // 
            resources.ApplyResources(this.fileMenuExportSelectedRes, "fileMenuExportSelectedRes");
            this.fileMenuExportSelectedRes.Name = "fileMenuExportSelectedRes";
            // 
            // fileMenuExportAll
            // 
            resources.ApplyResources(this.fileMenuExportAll, "fileMenuExportAll");
            this.fileMenuExportAll.Name = "fileMenuExportAll";
            // 
            // fileMenuExportAllVIEW
            // 
            resources.ApplyResources(this.fileMenuExportAllVIEW, "fileMenuExportAllVIEW");
            this.fileMenuExportAllVIEW.Name = "fileMenuExportAllVIEW";
            // 
            // fileMenuExportAllPIC
            // 
            resources.ApplyResources(this.fileMenuExportAllPIC, "fileMenuExportAllPIC");
            this.fileMenuExportAllPIC.Name = "fileMenuExportAllPIC";
            // 
            // fileMenuExportAllSCRIPT
            // 
            resources.ApplyResources(this.fileMenuExportAllSCRIPT, "fileMenuExportAllSCRIPT");
            this.fileMenuExportAllSCRIPT.Name = "fileMenuExportAllSCRIPT";
            // 
            // fileMenuExportAllSOUND
            // 
            resources.ApplyResources(this.fileMenuExportAllSOUND, "fileMenuExportAllSOUND");
            this.fileMenuExportAllSOUND.Name = "fileMenuExportAllSOUND";
            // 
            // fileMenuExportAllVOCAB
            // 
            resources.ApplyResources(this.fileMenuExportAllVOCAB, "fileMenuExportAllVOCAB");
            this.fileMenuExportAllVOCAB.Name = "fileMenuExportAllVOCAB";
            // 
            // fileMenuExportAllFONT
            // 
            resources.ApplyResources(this.fileMenuExportAllFONT, "fileMenuExportAllFONT");
            this.fileMenuExportAllFONT.Name = "fileMenuExportAllFONT";
            // 
            // fileMenuExportAllCURSOR
            // 
            resources.ApplyResources(this.fileMenuExportAllCURSOR, "fileMenuExportAllCURSOR");
            this.fileMenuExportAllCURSOR.Name = "fileMenuExportAllCURSOR";
            // 
            // fileMenuExportAllPATCH
            // 
            resources.ApplyResources(this.fileMenuExportAllPATCH, "fileMenuExportAllPATCH");
            this.fileMenuExportAllPATCH.Name = "fileMenuExportAllPATCH";
            // 
            // fileMenuExportAllTEXT
            // 
            resources.ApplyResources(this.fileMenuExportAllTEXT, "fileMenuExportAllTEXT");
            this.fileMenuExportAllTEXT.Name = "fileMenuExportAllTEXT";
            // 
            // fileMenuSeparator3
            // 
            resources.ApplyResources(this.fileMenuSeparator3, "fileMenuSeparator3");
            this.fileMenuSeparator3.Name = "fileMenuSeparator3";
            // 
            // fileMenuPageSetup
            // 
            resources.ApplyResources(this.fileMenuPageSetup, "fileMenuPageSetup");
            this.fileMenuPageSetup.Name = "fileMenuPageSetup";
            this.fileMenuPageSetup.Click += new System.EventHandler(this.fileMenuPageSetup_Click);
            // 
            // fileMenuPrintPreview
            // 
            resources.ApplyResources(this.fileMenuPrintPreview, "fileMenuPrintPreview");
            this.fileMenuPrintPreview.Name = "fileMenuPrintPreview";
            this.fileMenuPrintPreview.Click += new System.EventHandler(this.fileMenuPrintPreview_Click);
            // 
            // fileMenuPrint
            // 
            resources.ApplyResources(this.fileMenuPrint, "fileMenuPrint");
            this.fileMenuPrint.Name = "fileMenuPrint";
            this.fileMenuPrint.Click += new System.EventHandler(this.fileMenuPrint_Click);
            // 
            // fileMenuSeparator4
            // 
            resources.ApplyResources(this.fileMenuSeparator4, "fileMenuSeparator4");
            this.fileMenuSeparator4.Name = "fileMenuSeparator4";
            // 
            // fileMenuMRU
            // 
            resources.ApplyResources(this.fileMenuMRU, "fileMenuMRU");
            this.fileMenuMRU.Name = "fileMenuMRU";
            this.fileMenuMRU.Click += new System.EventHandler(this.fileMenuMRU_Click);
            // 
            // fileMenuSeparator5
            // 
            resources.ApplyResources(this.fileMenuSeparator5, "fileMenuSeparator5");
            this.fileMenuSeparator5.Name = "fileMenuSeparator5";
            // 
            // fileMenuExit
            // 
            resources.ApplyResources(this.fileMenuExit, "fileMenuExit");
            this.fileMenuExit.Name = "fileMenuExit";
            this.fileMenuExit.Click += new System.EventHandler(this.fileMenuExit_Click);
            // 
            // editMenu
            // 
            resources.ApplyResources(this.editMenu, "editMenu");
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
            // 
            // editMenuUndo
            // 
            resources.ApplyResources(this.editMenuUndo, "editMenuUndo");
            this.editMenuUndo.Name = "editMenuUndo";
            // 
            // editMenuRedo
            // 
            resources.ApplyResources(this.editMenuRedo, "editMenuRedo");
            this.editMenuRedo.Name = "editMenuRedo";
            // 
            // editMenuSeparator1
            // 
            resources.ApplyResources(this.editMenuSeparator1, "editMenuSeparator1");
            this.editMenuSeparator1.Name = "editMenuSeparator1";
            // 
            // editMenuCut
            // 
            resources.ApplyResources(this.editMenuCut, "editMenuCut");
            this.editMenuCut.Name = "editMenuCut";
            // 
            // editMenuCopy
            // 
            resources.ApplyResources(this.editMenuCopy, "editMenuCopy");
            this.editMenuCopy.Name = "editMenuCopy";
            // 
            // editMenuPaste
            // 
            resources.ApplyResources(this.editMenuPaste, "editMenuPaste");
            this.editMenuPaste.Name = "editMenuPaste";
            // 
            // editMenuPasteTransparent
            // 
            resources.ApplyResources(this.editMenuPasteTransparent, "editMenuPasteTransparent");
            this.editMenuPasteTransparent.Name = "editMenuPasteTransparent";
            // 
            // editMenuDelete
            // 
            resources.ApplyResources(this.editMenuDelete, "editMenuDelete");
            this.editMenuDelete.Name = "editMenuDelete";
            this.editMenuDelete.Click += new System.EventHandler(this.editMenuDelete_Click);
            // 
            // editMenuRename
            // 
            resources.ApplyResources(this.editMenuRename, "editMenuRename");
            this.editMenuRename.Name = "editMenuRename";
            // 
            // editMenuSeparator2
            // 
            resources.ApplyResources(this.editMenuSeparator2, "editMenuSeparator2");
            this.editMenuSeparator2.Name = "editMenuSeparator2";
            // 
            // editMenuFind
            // 
            resources.ApplyResources(this.editMenuFind, "editMenuFind");
            this.editMenuFind.Name = "editMenuFind";
            // 
            // editMenuFindInFiles
            // 
            resources.ApplyResources(this.editMenuFindInFiles, "editMenuFindInFiles");
            this.editMenuFindInFiles.Name = "editMenuFindInFiles";
            // 
            // editMenuReplace
            // 
            resources.ApplyResources(this.editMenuReplace, "editMenuReplace");
            this.editMenuReplace.Name = "editMenuReplace";
            // 
            // editMenuGoTo
            // 
            resources.ApplyResources(this.editMenuGoTo, "editMenuGoTo");
            this.editMenuGoTo.Name = "editMenuGoTo";
            // 
            // toolbarSeparator6
            // 
            resources.ApplyResources(this.toolbarSeparator6, "toolbarSeparator6");
            this.toolbarSeparator6.Name = "toolbarSeparator6";
            // 
            // editMenuSelectAll
            // 
            resources.ApplyResources(this.editMenuSelectAll, "editMenuSelectAll");
            this.editMenuSelectAll.Name = "editMenuSelectAll";
            // 
            // viewMenu
            // 
            resources.ApplyResources(this.viewMenu, "viewMenu");
            this.viewMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewMenuLibrary,
            this.viewMenuProjectFolder,
            this.viewMenuDesign,
            this.viewMenuCaptures,
            this.toolbarSeparator3,
            this.viewMenuRefresh});
            this.viewMenu.Name = "viewMenu";
            // 
            // viewMenuLibrary
            // 
            resources.ApplyResources(this.viewMenuLibrary, "viewMenuLibrary");
            this.viewMenuLibrary.Name = "viewMenuLibrary";
            // 
            // viewMenuProjectFolder
            // 
            resources.ApplyResources(this.viewMenuProjectFolder, "viewMenuProjectFolder");
            this.viewMenuProjectFolder.Name = "viewMenuProjectFolder";
            // 
            // viewMenuDesign
            // 
            resources.ApplyResources(this.viewMenuDesign, "viewMenuDesign");
            this.viewMenuDesign.Name = "viewMenuDesign";
            // 
            // viewMenuCaptures
            // 
            resources.ApplyResources(this.viewMenuCaptures, "viewMenuCaptures");
            this.viewMenuCaptures.Name = "viewMenuCaptures";
            // 
            // toolbarSeparator3
            // 
            resources.ApplyResources(this.toolbarSeparator3, "toolbarSeparator3");
            this.toolbarSeparator3.Name = "toolbarSeparator3";
            // 
            // viewMenuRefresh
            // 
            resources.ApplyResources(this.viewMenuRefresh, "viewMenuRefresh");
            this.viewMenuRefresh.Name = "viewMenuRefresh";
            // 
            // toolsMenu
            // 
            resources.ApplyResources(this.toolsMenu, "toolsMenu");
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
            // 
            // toolsMenuVersionDetect
            // 
            resources.ApplyResources(this.toolsMenuVersionDetect, "toolsMenuVersionDetect");
            this.toolsMenuVersionDetect.Name = "toolsMenuVersionDetect";
            // 
            // toolbarSeparator10
            // 
            resources.ApplyResources(this.toolbarSeparator10, "toolbarSeparator10");
            this.toolbarSeparator10.Name = "toolbarSeparator10";
            // 
            // toolsMenuRebuild
            // 
            resources.ApplyResources(this.toolsMenuRebuild, "toolsMenuRebuild");
            this.toolsMenuRebuild.Name = "toolsMenuRebuild";
            // 
            // toolsMenuClipBook
            // 
            resources.ApplyResources(this.toolsMenuClipBook, "toolsMenuClipBook");
            this.toolsMenuClipBook.CheckOnClick = true;
            this.toolsMenuClipBook.Name = "toolsMenuClipBook";
            // 
            // toolsMenuPublish
            // 
            resources.ApplyResources(this.toolsMenuPublish, "toolsMenuPublish");
            this.toolsMenuPublish.Name = "toolsMenuPublish";
            // 
            // toolbarSeparator11
            // 
            resources.ApplyResources(this.toolbarSeparator11, "toolbarSeparator11");
            this.toolbarSeparator11.Name = "toolbarSeparator11";
            // 
            // toolsMenuCustomize
            // 
            resources.ApplyResources(this.toolsMenuCustomize, "toolsMenuCustomize");
            this.toolsMenuCustomize.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolsMenuCustomizeLanchbar});
            this.toolsMenuCustomize.Name = "toolsMenuCustomize";
            // 
            // toolsMenuCustomizeLanchbar
            // 
            resources.ApplyResources(this.toolsMenuCustomizeLanchbar, "toolsMenuCustomizeLanchbar");
            this.toolsMenuCustomizeLanchbar.Name = "toolsMenuCustomizeLanchbar";
            // 
            // toolsMenuClearMRUOnExit
            // 
            resources.ApplyResources(this.toolsMenuClearMRUOnExit, "toolsMenuClearMRUOnExit");
            this.toolsMenuClearMRUOnExit.Name = "toolsMenuClearMRUOnExit";
            // 
            // toolsMenuOptions
            // 
            resources.ApplyResources(this.toolsMenuOptions, "toolsMenuOptions");
            this.toolsMenuOptions.Name = "toolsMenuOptions";
            // 
            // gameMenu
            // 
            resources.ApplyResources(this.gameMenu, "gameMenu");
            this.gameMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gameMenuRebuildAll,
            this.gameMenuDebug,
            this.gameMenuBreakAll,
            this.gameMenuStopDebugging,
            this.gameMenuRestartDebug,
            this.toolbarSeparator4,
            this.gameMenuProperties});
            this.gameMenu.Name = "gameMenu";
            // 
            // gameMenuRebuildAll
            // 
            resources.ApplyResources(this.gameMenuRebuildAll, "gameMenuRebuildAll");
            this.gameMenuRebuildAll.Name = "gameMenuRebuildAll";
            this.gameMenuRebuildAll.Click += new System.EventHandler(this.gameMenuRebuildAll_Click);
            // 
            // gameMenuDebug
            // 
            resources.ApplyResources(this.gameMenuDebug, "gameMenuDebug");
            this.gameMenuDebug.Name = "gameMenuDebug";
            // 
            // gameMenuBreakAll
            // 
            resources.ApplyResources(this.gameMenuBreakAll, "gameMenuBreakAll");
            this.gameMenuBreakAll.Name = "gameMenuBreakAll";
            // 
            // gameMenuStopDebugging
            // 
            resources.ApplyResources(this.gameMenuStopDebugging, "gameMenuStopDebugging");
            this.gameMenuStopDebugging.Name = "gameMenuStopDebugging";
            // 
            // gameMenuRestartDebug
            // 
            resources.ApplyResources(this.gameMenuRestartDebug, "gameMenuRestartDebug");
            this.gameMenuRestartDebug.Name = "gameMenuRestartDebug";
            // 
            // toolbarSeparator4
            // 
            resources.ApplyResources(this.toolbarSeparator4, "toolbarSeparator4");
            this.toolbarSeparator4.Name = "toolbarSeparator4";
            // 
            // gameMenuProperties
            // 
            resources.ApplyResources(this.gameMenuProperties, "gameMenuProperties");
            this.gameMenuProperties.Name = "gameMenuProperties";
            // 
            // windowMenu
            // 
            resources.ApplyResources(this.windowMenu, "windowMenu");
            this.windowMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.windowMenuPreview,
            this.windowMenuCascade,
            this.windowMenuTileHorizontally,
            this.windowMenuTileVertically,
            this.windowMenuSeparator1,
            this.windowMenuCloseAll});
            this.windowMenu.Name = "windowMenu";
            // 
            // windowMenuPreview
            // 
            resources.ApplyResources(this.windowMenuPreview, "windowMenuPreview");
            this.windowMenuPreview.Name = "windowMenuPreview";
            // 
            // windowMenuCascade
            // 
            resources.ApplyResources(this.windowMenuCascade, "windowMenuCascade");
            this.windowMenuCascade.Name = "windowMenuCascade";
            this.windowMenuCascade.Click += new System.EventHandler(this.windowMenuCascade_Click);
            // 
            // windowMenuTileHorizontally
            // 
            resources.ApplyResources(this.windowMenuTileHorizontally, "windowMenuTileHorizontally");
            this.windowMenuTileHorizontally.Name = "windowMenuTileHorizontally";
            this.windowMenuTileHorizontally.Click += new System.EventHandler(this.windowMenuTileHorizontally_Click);
            // 
            // windowMenuTileVertically
            // 
            resources.ApplyResources(this.windowMenuTileVertically, "windowMenuTileVertically");
            this.windowMenuTileVertically.Name = "windowMenuTileVertically";
            this.windowMenuTileVertically.Click += new System.EventHandler(this.windowMenuTileVertically_Click);
            // 
            // windowMenuSeparator1
            // 
            resources.ApplyResources(this.windowMenuSeparator1, "windowMenuSeparator1");
            this.windowMenuSeparator1.Name = "windowMenuSeparator1";
            // 
            // windowMenuCloseAll
            // 
            resources.ApplyResources(this.windowMenuCloseAll, "windowMenuCloseAll");
            this.windowMenuCloseAll.Name = "windowMenuCloseAll";
            this.windowMenuCloseAll.Click += new System.EventHandler(this.windowMenuCloseAll_Click);
            // 
            // logicMenu
            // 
            resources.ApplyResources(this.logicMenu, "logicMenu");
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
            // 
            // logicMenuCompile
            // 
            resources.ApplyResources(this.logicMenuCompile, "logicMenuCompile");
            this.logicMenuCompile.Name = "logicMenuCompile";
            // 
            // logicMenuCompileNew
            // 
            resources.ApplyResources(this.logicMenuCompileNew, "logicMenuCompileNew");
            this.logicMenuCompileNew.Name = "logicMenuCompileNew";
            // 
            // logicMenuCompileAll
            // 
            resources.ApplyResources(this.logicMenuCompileAll, "logicMenuCompileAll");
            this.logicMenuCompileAll.Name = "logicMenuCompileAll";
            // 
            // toolbarSeparator7
            // 
            resources.ApplyResources(this.toolbarSeparator7, "toolbarSeparator7");
            this.toolbarSeparator7.Name = "toolbarSeparator7";
            // 
            // logicMenuNewRoom
            // 
            resources.ApplyResources(this.logicMenuNewRoom, "logicMenuNewRoom");
            this.logicMenuNewRoom.Name = "logicMenuNewRoom";
            // 
            // logicMenuEmptyScript
            // 
            resources.ApplyResources(this.logicMenuEmptyScript, "logicMenuEmptyScript");
            this.logicMenuEmptyScript.Name = "logicMenuEmptyScript";
            // 
            // logicMenuInsertObject
            // 
            resources.ApplyResources(this.logicMenuInsertObject, "logicMenuInsertObject");
            this.logicMenuInsertObject.Name = "logicMenuInsertObject";
            // 
            // toolbarSeparator8
            // 
            resources.ApplyResources(this.toolbarSeparator8, "toolbarSeparator8");
            this.toolbarSeparator8.Name = "toolbarSeparator8";
            // 
            // logicMenuDisassemble
            // 
            resources.ApplyResources(this.logicMenuDisassemble, "logicMenuDisassemble");
            this.logicMenuDisassemble.Name = "logicMenuDisassemble";
            // 
            // logicMenuViewObjectFile
            // 
            resources.ApplyResources(this.logicMenuViewObjectFile, "logicMenuViewObjectFile");
            this.logicMenuViewObjectFile.Name = "logicMenuViewObjectFile";
            // 
            // logicMenuViewScriptResource
            // 
            resources.ApplyResources(this.logicMenuViewScriptResource, "logicMenuViewScriptResource");
            this.logicMenuViewScriptResource.Name = "logicMenuViewScriptResource";
            // 
            // logicMenuViewSyntaxTree
            // 
            resources.ApplyResources(this.logicMenuViewSyntaxTree, "logicMenuViewSyntaxTree");
            this.logicMenuViewSyntaxTree.Name = "logicMenuViewSyntaxTree";
            // 
            // logicMenuClassHierarchy
            // 
            resources.ApplyResources(this.logicMenuClassHierarchy, "logicMenuClassHierarchy");
            this.logicMenuClassHierarchy.Name = "logicMenuClassHierarchy";
            // 
            // helpMenu
            // 
            resources.ApplyResources(this.helpMenu, "helpMenu");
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
            // 
            // helpMenuContents
            // 
            resources.ApplyResources(this.helpMenuContents, "helpMenuContents");
            this.helpMenuContents.Name = "helpMenuContents";
            this.helpMenuContents.Click += new System.EventHandler(this.helpMenuContents_Click);
            // 
            // helpMenuIndex
            // 
            resources.ApplyResources(this.helpMenuIndex, "helpMenuIndex");
            this.helpMenuIndex.Name = "helpMenuIndex";
            this.helpMenuIndex.Click += new System.EventHandler(this.helpMenuIndex_Click);
            // 
            // helpMenuSearch
            // 
            resources.ApplyResources(this.helpMenuSearch, "helpMenuSearch");
            this.helpMenuSearch.Name = "helpMenuSearch";
            this.helpMenuSearch.Click += new System.EventHandler(this.helpMenuSearch_Click);
            // 
            // helpMenuSeparator1
            // 
            resources.ApplyResources(this.helpMenuSeparator1, "helpMenuSeparator1");
            this.helpMenuSeparator1.Name = "helpMenuSeparator1";
            // 
            // helpMenuStudioHelpFile
            // 
            resources.ApplyResources(this.helpMenuStudioHelpFile, "helpMenuStudioHelpFile");
            this.helpMenuStudioHelpFile.Name = "helpMenuStudioHelpFile";
            this.helpMenuStudioHelpFile.Click += new System.EventHandler(this.helpMenuStudioHelpFile_Click);
            // 
            // helpMenuOnlineTuts
            // 
            resources.ApplyResources(this.helpMenuOnlineTuts, "helpMenuOnlineTuts");
            this.helpMenuOnlineTuts.Name = "helpMenuOnlineTuts";
            this.helpMenuOnlineTuts.Click += new System.EventHandler(this.helpMenuOnlineTuts_Click);
            // 
            // helpMenuSCICommunity
            // 
            resources.ApplyResources(this.helpMenuSCICommunity, "helpMenuSCICommunity");
            this.helpMenuSCICommunity.Name = "helpMenuSCICommunity";
            this.helpMenuSCICommunity.Click += new System.EventHandler(this.helpMenuSCICommunity_Click);
            // 
            // toolbarSeparator9
            // 
            resources.ApplyResources(this.toolbarSeparator9, "toolbarSeparator9");
            this.toolbarSeparator9.Name = "toolbarSeparator9";
            // 
            // helpMenuAbout
            // 
            resources.ApplyResources(this.helpMenuAbout, "helpMenuAbout");
            this.helpMenuAbout.Name = "helpMenuAbout";
            this.helpMenuAbout.Click += new System.EventHandler(this.helpMenuAbout_Click);
            // 
            // statusbar
            // 
            resources.ApplyResources(this.statusbar, "statusbar");
            this.helpProvider.SetHelpKeyword(this.statusbar, resources.GetString("statusbar.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.statusbar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("statusbar.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.statusbar, resources.GetString("statusbar.HelpString"));
            this.statusbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusbarMainMessage,
            this.statusbarSeparator1,
            this.statusMessage1,
            this.statusbarSeparator2,
            this.statusMessage2,
            this.statusbarSeparator3,
            this.statusMessage3,
            this.statusbarSeparator4});
            this.statusbar.Name = "statusbar";
            this.helpProvider.SetShowHelp(this.statusbar, ((bool)(resources.GetObject("statusbar.ShowHelp"))));
            // 
            // statusbarMainMessage
            // 
            resources.ApplyResources(this.statusbarMainMessage, "statusbarMainMessage");
            this.statusbarMainMessage.Name = "statusbarMainMessage";
            // 
            // statusbarSeparator1
            // 
            resources.ApplyResources(this.statusbarSeparator1, "statusbarSeparator1");
            this.statusbarSeparator1.ForeColor = System.Drawing.Color.Silver;
            this.statusbarSeparator1.Name = "statusbarSeparator1";
            // 
            // statusMessage1
            // 
            resources.ApplyResources(this.statusMessage1, "statusMessage1");
            this.statusMessage1.Name = "statusMessage1";
            this.statusMessage1.Spring = true;
            // 
            // statusbarSeparator2
            // 
            resources.ApplyResources(this.statusbarSeparator2, "statusbarSeparator2");
            this.statusbarSeparator2.ForeColor = System.Drawing.Color.Silver;
            this.statusbarSeparator2.Name = "statusbarSeparator2";
            // 
            // statusMessage2
            // 
            resources.ApplyResources(this.statusMessage2, "statusMessage2");
            this.statusMessage2.Name = "statusMessage2";
            this.statusMessage2.Spring = true;
            // 
            // statusbarSeparator3
            // 
            resources.ApplyResources(this.statusbarSeparator3, "statusbarSeparator3");
            this.statusbarSeparator3.ForeColor = System.Drawing.Color.Silver;
            this.statusbarSeparator3.Name = "statusbarSeparator3";
            // 
            // statusMessage3
            // 
            resources.ApplyResources(this.statusMessage3, "statusMessage3");
            this.statusMessage3.Name = "statusMessage3";
            this.statusMessage3.Spring = true;
            // 
            // statusbarSeparator4
            // 
            resources.ApplyResources(this.statusbarSeparator4, "statusbarSeparator4");
            this.statusbarSeparator4.ForeColor = System.Drawing.Color.Silver;
            this.statusbarSeparator4.Name = "statusbarSeparator4";
            // 
            // helpProvider
            // 
            resources.ApplyResources(this.helpProvider, "helpProvider");
            // 
            // textBoxCAPS2
            // 
            resources.ApplyResources(this.textBoxCAPS2, "textBoxCAPS2");
            this.textBoxCAPS2.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxCAPS2.Cursor = System.Windows.Forms.Cursors.Default;
            this.helpProvider.SetHelpKeyword(this.textBoxCAPS2, resources.GetString("textBoxCAPS2.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.textBoxCAPS2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("textBoxCAPS2.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.textBoxCAPS2, resources.GetString("textBoxCAPS2.HelpString"));
            this.textBoxCAPS2.Name = "textBoxCAPS2";
            this.textBoxCAPS2.ReadOnly = true;
            // 
            // textBoxSCRL2
            // 
            resources.ApplyResources(this.textBoxSCRL2, "textBoxSCRL2");
            this.textBoxSCRL2.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxSCRL2.Cursor = System.Windows.Forms.Cursors.Default;
            this.helpProvider.SetHelpKeyword(this.textBoxSCRL2, resources.GetString("textBoxSCRL2.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.textBoxSCRL2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("textBoxSCRL2.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.textBoxSCRL2, resources.GetString("textBoxSCRL2.HelpString"));
            this.textBoxSCRL2.Name = "textBoxSCRL2";
            this.textBoxSCRL2.ReadOnly = true;
            // 
            // textBoxNUM2
            // 
            resources.ApplyResources(this.textBoxNUM2, "textBoxNUM2");
            this.textBoxNUM2.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxNUM2.Cursor = System.Windows.Forms.Cursors.Default;
            this.helpProvider.SetHelpKeyword(this.textBoxNUM2, resources.GetString("textBoxNUM2.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.textBoxNUM2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("textBoxNUM2.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.textBoxNUM2, resources.GetString("textBoxNUM2.HelpString"));
            this.textBoxNUM2.Name = "textBoxNUM2";
            this.textBoxNUM2.ReadOnly = true;
            // 
            // VisualAGI
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.textBoxCAPS2);
            this.Controls.Add(this.textBoxSCRL2);
            this.Controls.Add(this.textBoxNUM2);
            this.Controls.Add(this.splitterNavigation);
            this.Controls.Add(this.resourceTreeView);
            this.Controls.Add(this.menubar);
            this.Controls.Add(this.statusbar);
            this.helpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.helpProvider.SetHelpString(this, resources.GetString("$this.HelpString"));
            this.IsMdiContainer = true;
            this.Name = "VisualAGI";
            this.helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Closing);
            this.Load += new System.EventHandler(this.Form_Load);
            this.menubar.ResumeLayout(false);
            this.menubar.PerformLayout();
            this.statusbar.ResumeLayout(false);
            this.statusbar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		#endregion
	}

}
