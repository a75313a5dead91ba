/*
 * Runs the picture editor window: a slider walks the picture's command stack, and both screens are
 * redrawn from the first command up to the slider. Mouse actions on the visual or priority panel
 * create, extend or reshape the command at the slider. The slider value counts the commands drawn,
 * so the current command is always the one at index Value-1, and new commands go in at index
 * Value, right after it. The mouse handlers share the mode flags inDraw, inMove and inSelect and
 * the hit rectangles that each paint records, so hit testing reflects the last painted panel.
 * Colour picks, optimisation, cut and paste, and deletion all edit the stack and then move the
 * slider, whose ValueChanged handler redraws everything.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using AGI;

namespace VisualAGI {
    /// <summary>
    /// Summary description for PicEdit.
    /// </summary>
    public class PicEdit : MDIChildForm {
        #region Nested Classes
        #endregion

        #region Nested Enums
        #endregion

        #region Private Member Data
        private System.Windows.Forms.StatusBar statusBar;
        /// <summary>
        /// The picture being edited. Open replaces it wholesale, and every edit below works on its
        /// CommandStack and Screen.
        /// </summary>
        private AGI.Resource.Picture agiPicture = null;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Its Value is the number of commands drawn. Initialize, InsertCommand and the delete and
        /// optimise handlers keep Maximum equal to CommandStack.Count, and every change of Value
        /// redraws through trackBarCommand_ValueChanged.
        /// </summary>
        private System.Windows.Forms.TrackBar trackBarCommand;
        private System.Windows.Forms.MainMenu mainMenu;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.StatusBarPanel statusBarPanelSP;
        private System.Windows.Forms.StatusBarPanel statusBarPanelCmd;
        private System.Windows.Forms.StatusBarPanel statusBarPanelInfo;
        private System.Windows.Forms.TabControl tabControlDraw;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.TabControl tabControlZoom;
        private System.Windows.Forms.TabPage tabPageVisualZoom;
        private System.Windows.Forms.TabPage tabPagePriorityZoom;
        private System.Windows.Forms.TabPage tabPageBGZoom;
        private System.Windows.Forms.ToolBar toolBar;
        private System.Windows.Forms.ToolBarButton toolBarButtonLine;
        private System.Windows.Forms.ToolBarButton toolBarButtonFill;
        private System.Windows.Forms.ImageList imageListToolBar;
        private System.Windows.Forms.MenuItem menuItemColorOff;
        private System.Windows.Forms.MenuItem menuItemColorBlack;
        private System.Windows.Forms.MenuItem menuItemColorBlue;
        private System.Windows.Forms.MenuItem menuItemColorGreen;
        private System.Windows.Forms.MenuItem menuItemColorCyan;
        private System.Windows.Forms.MenuItem menuItemColorRed;
        private System.Windows.Forms.MenuItem menuItemColorMagenta;
        private System.Windows.Forms.MenuItem menuItemColorBrown;
        private System.Windows.Forms.MenuItem menuItemColorLightGrey;
        private System.Windows.Forms.MenuItem menuItemColorDarkGrey;
        private System.Windows.Forms.MenuItem menuItemColorLightBlue;
        private System.Windows.Forms.MenuItem menuItemColorLightGreen;
        private System.Windows.Forms.MenuItem menuItemColorLightCyan;
        private System.Windows.Forms.MenuItem menuItemColorLightRed;
        private System.Windows.Forms.MenuItem menuItemColorLightMagenta;
        private System.Windows.Forms.MenuItem menuItemColorYellow;
        private System.Windows.Forms.MenuItem menuItemColorWhite;
        private System.Windows.Forms.ContextMenu contextMenuVColorDrop;
        private System.Windows.Forms.ContextMenu contextMenuPColorDrop;
        private System.Windows.Forms.MenuItem menuItemPriOff;
        private System.Windows.Forms.StatusBarPanel statusBarPanelMouse;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.MenuItem menuItemToolsOptimize;
        private System.Windows.Forms.ToolBarButton toolBarButtonVisualDraw;
        private System.Windows.Forms.ToolBarButton toolBarButtonPriorityDraw;
        private System.Windows.Forms.MenuItem menuItemBarrierUncond;
        private System.Windows.Forms.MenuItem menuItemBarrierCond;
        private System.Windows.Forms.MenuItem menuItemBarrierAlarm;
        private System.Windows.Forms.MenuItem menuItemBarrierWater;
        private System.Windows.Forms.MenuItem menuItemPri4;
        private System.Windows.Forms.MenuItem menuItemPri5;
        private System.Windows.Forms.MenuItem menuItemPri7;
        private System.Windows.Forms.MenuItem menuItemPri8;
        private System.Windows.Forms.MenuItem menuItemPri9;
        private System.Windows.Forms.MenuItem menuItemPri10;
        private System.Windows.Forms.MenuItem menuItemPri11;
        private System.Windows.Forms.MenuItem menuItemPri12;
        private System.Windows.Forms.MenuItem menuItemPri13;
        private System.Windows.Forms.MenuItem menuItemPri14;
        private System.Windows.Forms.MenuItem menuItemPri15;
        private System.Windows.Forms.MenuItem menuItemPri6;
        private System.Windows.Forms.MenuItem menuItemToolsSnap;
        private System.Windows.Forms.MenuItem menuItemToolsSeparator1;
        private System.Windows.Forms.MenuItem menuItemToolsBackground;
        private System.Windows.Forms.ToolBarButton toolBarButtonPointer;
        private System.Windows.Forms.MenuItem menuItemCommandSeparator;
        private System.Windows.Forms.ToolBarButton toolBarSeparator;
        private System.Windows.Forms.MenuItem menuItemToolsZoom;
        private System.Windows.Forms.MenuItem menuItemToolsZoom1x;
        private System.Windows.Forms.MenuItem menuItemToolsZoom2x;
        private System.Windows.Forms.MenuItem menuItemToolsZoom3x;
        private System.Windows.Forms.MenuItem menuItemToolsZoom4x;
        private System.Windows.Forms.MenuItem menuItemToolsSeparator2;
        private System.Windows.Forms.TabPage tabPageVisual;
        private System.Windows.Forms.TabPage tabPagePriority;
        private System.Windows.Forms.Splitter splitterZoom;

        /// <summary>
        /// Command at stack index Value-1, or null when the slider is at 0. Mouse edits, colour
        /// changes and Delete act on it.
        /// </summary>
        private AGI.Resource.Picture.Command currentCommand = null;
        /// <summary>
        /// Command remembered by menuItemEditCut_Click until menuItemEditPaste_Click moves it to
        /// the slider position.
        /// </summary>
        private AGI.Resource.Picture.Command commandToMove = null;
        /// <summary>
        /// True while points are being appended to a new line or fill. A right mouse-up, a toolbar
        /// click, a colour pick or any slider move ends it.
        /// </summary>
        private bool inDraw;
        /// <summary>
        /// Right-click menu shown over a control point; Initialize fills it from the Command menu.
        /// </summary>
        private ContextMenu contextMenuEdit;
        /// <summary>
        /// True while a left drag is moving the selected control points.
        /// </summary>
        private bool inMove;
        /// <summary>
        /// True while a left drag is stretching the selection rectangle held in selectMousePoints.
        /// </summary>
        private bool inSelect;
        private System.Windows.Forms.MenuItem menuItemCommand;
        private System.Windows.Forms.MenuItem menuItemCommandAddPoint;
        private System.Windows.Forms.MenuItem menuItemCommandOptimize;
        private System.Windows.Forms.MenuItem menuItemFile;
        private System.Windows.Forms.MenuItem menuItemFileOpenBackground;
        private System.Windows.Forms.MenuItem menuItemTools;
        /// <summary>
        /// Hit rectangles of the current command's points, in unscrolled panel coordinates, rebuilt
        /// by every DrawHitPoints call. A rectangle's position in this list is its point's index in
        /// PointList.
        /// </summary>
        private ArrayList currentControlPoints;
        /// <summary>
        /// Boxed int indexes into currentCommand.PointList. While a rubber band is active,
        /// DrawHitPoints rebuilds this list from the rectangle on every paint.
        /// </summary>
        private ArrayList selectedControlPoints;
        /// <summary>
        /// Offset from a drop-down item index or button Tag to its image. Index 0 ('Off') maps to
        /// the image already at this position, and index n maps to the swatch for Palette[n-1].
        /// </summary>
        private int imageListColorPos;
        // Zoom region drawing variables
        private Point lastMousePoint;
        private PanelDblBuf panelVisualZoom;
        private PanelDblBuf panelPriorityZoom;
        private PanelDblBuf panelBGZoom;
        private PanelDblBuf panelVisual;
        private PanelDblBuf panelPriority;
        /// <summary>
        /// Tracing image that OpenBackground has scaled to the picture size; null until one is
        /// loaded.
        /// </summary>
        private Image imageBackground;
        /// <summary>
        /// Screen pixels per picture pixel in the edit panels. Width is always twice height, and
        /// the value stays 0x0 until PicEdit_Load calls SetZoomFactor.
        /// </summary>
        private Size zoomFactorEdit;
        /// <summary>
        /// Screen pixels per picture pixel in the magnified views, fixed at 8x4 by Initialize.
        /// </summary>
        private Size zoomFactorZoom;
        /// <summary>
        /// Fills the parts of the magnified views that the picture doesn't reach.
        /// </summary>
        private HatchBrush hatchBrushBackground;
        /// <summary>
        /// Hatched border around the edit panels. Its width also offsets every conversion between
        /// panel and picture coordinates.
        /// </summary>
        private Pen penBounds;

        // Selection variables
        private Point[] selectMousePoints = new Point[2];
        #endregion

        #region IDisposable Members
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Windows Designer Generated Code

        #region InitializeComponent Method
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
        	this.components = new System.ComponentModel.Container();
        	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PicEdit));
        	this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
        	this.menuItemFile = new System.Windows.Forms.MenuItem();
        	this.menuItemFileOpenBackground = new System.Windows.Forms.MenuItem();
        	this.menuItemCommand = new System.Windows.Forms.MenuItem();
        	this.menuItemCommandAddPoint = new System.Windows.Forms.MenuItem();
        	this.menuItemCommandSeparator = new System.Windows.Forms.MenuItem();
        	this.menuItemCommandOptimize = new System.Windows.Forms.MenuItem();
        	this.menuItemTools = new System.Windows.Forms.MenuItem();
        	this.menuItemToolsOptimize = new System.Windows.Forms.MenuItem();
        	this.menuItemToolsSeparator1 = new System.Windows.Forms.MenuItem();
        	this.menuItemToolsSnap = new System.Windows.Forms.MenuItem();
        	this.menuItemToolsBackground = new System.Windows.Forms.MenuItem();
        	this.menuItemToolsSeparator2 = new System.Windows.Forms.MenuItem();
        	this.menuItemToolsZoom = new System.Windows.Forms.MenuItem();
        	this.menuItemToolsZoom1x = new System.Windows.Forms.MenuItem();
        	this.menuItemToolsZoom2x = new System.Windows.Forms.MenuItem();
        	this.menuItemToolsZoom3x = new System.Windows.Forms.MenuItem();
        	this.menuItemToolsZoom4x = new System.Windows.Forms.MenuItem();
        	this.statusBar = new System.Windows.Forms.StatusBar();
        	this.statusBarPanelInfo = new System.Windows.Forms.StatusBarPanel();
        	this.statusBarPanelSP = new System.Windows.Forms.StatusBarPanel();
        	this.statusBarPanelCmd = new System.Windows.Forms.StatusBarPanel();
        	this.statusBarPanelMouse = new System.Windows.Forms.StatusBarPanel();
        	this.trackBarCommand = new System.Windows.Forms.TrackBar();
        	this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        	this.tabControlDraw = new System.Windows.Forms.TabControl();
        	this.tabPageVisual = new System.Windows.Forms.TabPage();
        	this.panelVisual = new AGI.PanelDblBuf();
        	this.tabPagePriority = new System.Windows.Forms.TabPage();
        	this.panelPriority = new AGI.PanelDblBuf();
        	this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
        	this.tabControlZoom = new System.Windows.Forms.TabControl();
        	this.tabPageVisualZoom = new System.Windows.Forms.TabPage();
        	this.panelVisualZoom = new AGI.PanelDblBuf();
        	this.tabPagePriorityZoom = new System.Windows.Forms.TabPage();
        	this.panelPriorityZoom = new AGI.PanelDblBuf();
        	this.tabPageBGZoom = new System.Windows.Forms.TabPage();
        	this.panelBGZoom = new AGI.PanelDblBuf();
        	this.toolBar = new System.Windows.Forms.ToolBar();
        	this.toolBarButtonPointer = new System.Windows.Forms.ToolBarButton();
        	this.toolBarButtonLine = new System.Windows.Forms.ToolBarButton();
        	this.toolBarButtonFill = new System.Windows.Forms.ToolBarButton();
        	this.toolBarSeparator = new System.Windows.Forms.ToolBarButton();
        	this.toolBarButtonVisualDraw = new System.Windows.Forms.ToolBarButton();
        	this.contextMenuVColorDrop = new System.Windows.Forms.ContextMenu();
        	this.menuItemColorOff = new System.Windows.Forms.MenuItem();
        	this.menuItemColorBlack = new System.Windows.Forms.MenuItem();
        	this.menuItemColorBlue = new System.Windows.Forms.MenuItem();
        	this.menuItemColorGreen = new System.Windows.Forms.MenuItem();
        	this.menuItemColorCyan = new System.Windows.Forms.MenuItem();
        	this.menuItemColorRed = new System.Windows.Forms.MenuItem();
        	this.menuItemColorMagenta = new System.Windows.Forms.MenuItem();
        	this.menuItemColorBrown = new System.Windows.Forms.MenuItem();
        	this.menuItemColorLightGrey = new System.Windows.Forms.MenuItem();
        	this.menuItemColorDarkGrey = new System.Windows.Forms.MenuItem();
        	this.menuItemColorLightBlue = new System.Windows.Forms.MenuItem();
        	this.menuItemColorLightGreen = new System.Windows.Forms.MenuItem();
        	this.menuItemColorLightCyan = new System.Windows.Forms.MenuItem();
        	this.menuItemColorLightRed = new System.Windows.Forms.MenuItem();
        	this.menuItemColorLightMagenta = new System.Windows.Forms.MenuItem();
        	this.menuItemColorYellow = new System.Windows.Forms.MenuItem();
        	this.menuItemColorWhite = new System.Windows.Forms.MenuItem();
        	this.toolBarButtonPriorityDraw = new System.Windows.Forms.ToolBarButton();
        	this.contextMenuPColorDrop = new System.Windows.Forms.ContextMenu();
        	this.menuItemPriOff = new System.Windows.Forms.MenuItem();
        	this.menuItemBarrierUncond = new System.Windows.Forms.MenuItem();
        	this.menuItemBarrierCond = new System.Windows.Forms.MenuItem();
        	this.menuItemBarrierAlarm = new System.Windows.Forms.MenuItem();
        	this.menuItemBarrierWater = new System.Windows.Forms.MenuItem();
        	this.menuItemPri4 = new System.Windows.Forms.MenuItem();
        	this.menuItemPri5 = new System.Windows.Forms.MenuItem();
        	this.menuItemPri6 = new System.Windows.Forms.MenuItem();
        	this.menuItemPri7 = new System.Windows.Forms.MenuItem();
        	this.menuItemPri8 = new System.Windows.Forms.MenuItem();
        	this.menuItemPri9 = new System.Windows.Forms.MenuItem();
        	this.menuItemPri10 = new System.Windows.Forms.MenuItem();
        	this.menuItemPri11 = new System.Windows.Forms.MenuItem();
        	this.menuItemPri12 = new System.Windows.Forms.MenuItem();
        	this.menuItemPri13 = new System.Windows.Forms.MenuItem();
        	this.menuItemPri14 = new System.Windows.Forms.MenuItem();
        	this.menuItemPri15 = new System.Windows.Forms.MenuItem();
        	this.imageListToolBar = new System.Windows.Forms.ImageList(this.components);
        	this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
        	this.splitterZoom = new System.Windows.Forms.Splitter();
        	((System.ComponentModel.ISupportInitialize)(this.statusBarPanelInfo)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.statusBarPanelSP)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.statusBarPanelCmd)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.statusBarPanelMouse)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.trackBarCommand)).BeginInit();
        	this.tabControlDraw.SuspendLayout();
        	this.tabPageVisual.SuspendLayout();
        	this.tabPagePriority.SuspendLayout();
        	this.tabControlZoom.SuspendLayout();
        	this.tabPageVisualZoom.SuspendLayout();
        	this.tabPagePriorityZoom.SuspendLayout();
        	this.tabPageBGZoom.SuspendLayout();
        	this.SuspendLayout();
        	// 
        	// mainMenu
        	// 
        	this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        			this.menuItemFile,
        			this.menuItemCommand,
        			this.menuItemTools});
        	// 
        	// menuItemFile
        	// 
        	this.menuItemFile.Index = 0;
        	this.menuItemFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        			this.menuItemFileOpenBackground});
        	this.menuItemFile.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
        	this.menuItemFile.Text = "&File";
        	// 
        	// menuItemFileOpenBackground
        	// 
        	this.menuItemFileOpenBackground.Index = 0;
        	this.menuItemFileOpenBackground.MergeOrder = 1;
        	this.menuItemFileOpenBackground.Text = "Open &Background...";
        	this.menuItemFileOpenBackground.Click += new System.EventHandler(this.menuItemFileOpenBackground_Click);
        	// 
        	// menuItemCommand
        	// 
        	this.menuItemCommand.Index = 1;
        	this.menuItemCommand.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        			this.menuItemCommandAddPoint,
        			this.menuItemCommandSeparator,
        			this.menuItemCommandOptimize});
        	this.menuItemCommand.Text = "Command";
        	this.menuItemCommand.Popup += new System.EventHandler(this.menuItemCommand_Popup);
        	// 
        	// menuItemCommandAddPoint
        	// 
        	this.menuItemCommandAddPoint.Index = 0;
        	this.menuItemCommandAddPoint.Text = "Add point";
        	this.menuItemCommandAddPoint.Click += new System.EventHandler(this.menuItemCommandAddPoint_Click);
        	// 
        	// menuItemCommandSeparator
        	// 
        	this.menuItemCommandSeparator.Index = 1;
        	this.menuItemCommandSeparator.Text = "-";
        	// 
        	// menuItemCommandOptimize
        	// 
        	this.menuItemCommandOptimize.Index = 2;
        	this.menuItemCommandOptimize.Text = "Optimize";
        	this.menuItemCommandOptimize.Click += new System.EventHandler(this.menuItemCommandOptimize_Click);
        	// 
        	// menuItemTools
        	// 
        	this.menuItemTools.Index = 2;
        	this.menuItemTools.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        			this.menuItemToolsOptimize,
        			this.menuItemToolsSeparator1,
        			this.menuItemToolsSnap,
        			this.menuItemToolsBackground,
        			this.menuItemToolsSeparator2,
        			this.menuItemToolsZoom});
        	this.menuItemTools.Text = "Tools";
        	// 
        	// menuItemToolsOptimize
        	// 
        	this.menuItemToolsOptimize.Index = 0;
        	this.menuItemToolsOptimize.Text = "Optimize all";
        	this.menuItemToolsOptimize.Click += new System.EventHandler(this.menuItemToolsOptimize_Click);
        	// 
        	// menuItemToolsSeparator1
        	// 
        	this.menuItemToolsSeparator1.Index = 1;
        	this.menuItemToolsSeparator1.Text = "-";
        	// 
        	// menuItemToolsSnap
        	// 
        	this.menuItemToolsSnap.Checked = true;
        	this.menuItemToolsSnap.Index = 2;
        	this.menuItemToolsSnap.Text = "Snap to points";
        	this.menuItemToolsSnap.Click += new System.EventHandler(this.menuItemToolsSnap_Click);
        	// 
        	// menuItemToolsBackground
        	// 
        	this.menuItemToolsBackground.Enabled = false;
        	this.menuItemToolsBackground.Index = 3;
        	this.menuItemToolsBackground.Text = "Show background";
        	this.menuItemToolsBackground.Click += new System.EventHandler(this.menuItemToolsBackground_Click);
        	// 
        	// menuItemToolsSeparator2
        	// 
        	this.menuItemToolsSeparator2.Index = 4;
        	this.menuItemToolsSeparator2.Text = "-";
        	// 
        	// menuItemToolsZoom
        	// 
        	this.menuItemToolsZoom.Index = 5;
        	this.menuItemToolsZoom.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        			this.menuItemToolsZoom1x,
        			this.menuItemToolsZoom2x,
        			this.menuItemToolsZoom3x,
        			this.menuItemToolsZoom4x});
        	this.menuItemToolsZoom.Text = "Set zoom level";
        	// 
        	// menuItemToolsZoom1x
        	// 
        	this.menuItemToolsZoom1x.Index = 0;
        	this.menuItemToolsZoom1x.Text = "1x";
        	this.menuItemToolsZoom1x.Click += new System.EventHandler(this.menuItemToolsZoom1x_Click);
        	// 
        	// menuItemToolsZoom2x
        	// 
        	this.menuItemToolsZoom2x.Index = 1;
        	this.menuItemToolsZoom2x.Text = "2x";
        	this.menuItemToolsZoom2x.Click += new System.EventHandler(this.menuItemToolsZoom2x_Click);
        	// 
        	// menuItemToolsZoom3x
        	// 
        	this.menuItemToolsZoom3x.Index = 2;
        	this.menuItemToolsZoom3x.Text = "3x";
        	this.menuItemToolsZoom3x.Click += new System.EventHandler(this.menuItemToolsZoom3x_Click);
        	// 
        	// menuItemToolsZoom4x
        	// 
        	this.menuItemToolsZoom4x.Index = 3;
        	this.menuItemToolsZoom4x.Text = "4x";
        	this.menuItemToolsZoom4x.Click += new System.EventHandler(this.menuItemToolsZoom4x_Click);
        	// 
        	// statusBar
        	// 
        	this.statusBar.Location = new System.Drawing.Point(0, 454);
        	this.statusBar.Name = "statusBar";
        	this.statusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
        			this.statusBarPanelInfo,
        			this.statusBarPanelSP,
        			this.statusBarPanelCmd,
        			this.statusBarPanelMouse});
        	this.statusBar.ShowPanels = true;
        	this.statusBar.Size = new System.Drawing.Size(848, 22);
        	this.statusBar.TabIndex = 1;
        	this.statusBar.Text = "Ready";
        	// 
        	// statusBarPanelInfo
        	// 
        	this.statusBarPanelInfo.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
        	this.statusBarPanelInfo.MinWidth = 40;
        	this.statusBarPanelInfo.Name = "statusBarPanelInfo";
        	this.statusBarPanelInfo.Text = "Ready";
        	this.statusBarPanelInfo.Width = 207;
        	// 
        	// statusBarPanelSP
        	// 
        	this.statusBarPanelSP.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
        	this.statusBarPanelSP.MinWidth = 50;
        	this.statusBarPanelSP.Name = "statusBarPanelSP";
        	this.statusBarPanelSP.Text = "0/0";
        	this.statusBarPanelSP.ToolTipText = "Current stack position";
        	this.statusBarPanelSP.Width = 207;
        	// 
        	// statusBarPanelCmd
        	// 
        	this.statusBarPanelCmd.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
        	this.statusBarPanelCmd.MinWidth = 100;
        	this.statusBarPanelCmd.Name = "statusBarPanelCmd";
        	this.statusBarPanelCmd.Text = "None";
        	this.statusBarPanelCmd.ToolTipText = "Current command";
        	this.statusBarPanelCmd.Width = 207;
        	// 
        	// statusBarPanelMouse
        	// 
        	this.statusBarPanelMouse.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
        	this.statusBarPanelMouse.MinWidth = 50;
        	this.statusBarPanelMouse.Name = "statusBarPanelMouse";
        	this.statusBarPanelMouse.Text = "0x0";
        	this.statusBarPanelMouse.Width = 207;
        	// 
        	// trackBarCommand
        	// 
        	this.trackBarCommand.Cursor = System.Windows.Forms.Cursors.Hand;
        	this.trackBarCommand.Dock = System.Windows.Forms.DockStyle.Bottom;
        	this.trackBarCommand.Location = new System.Drawing.Point(0, 409);
        	this.trackBarCommand.Maximum = 0;
        	this.trackBarCommand.Name = "trackBarCommand";
        	this.trackBarCommand.Size = new System.Drawing.Size(848, 45);
        	this.trackBarCommand.TabIndex = 5;
        	this.trackBarCommand.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
        	this.toolTip.SetToolTip(this.trackBarCommand, "Navigates through the stack");
        	this.trackBarCommand.ValueChanged += new System.EventHandler(this.trackBarCommand_ValueChanged);
        	// 
        	// tabControlDraw
        	// 
        	this.tabControlDraw.Alignment = System.Windows.Forms.TabAlignment.Bottom;
        	this.tabControlDraw.Controls.Add(this.tabPageVisual);
        	this.tabControlDraw.Controls.Add(this.tabPagePriority);
        	this.tabControlDraw.Cursor = System.Windows.Forms.Cursors.Hand;
        	this.tabControlDraw.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.tabControlDraw.HotTrack = true;
        	this.tabControlDraw.Location = new System.Drawing.Point(0, 48);
        	this.tabControlDraw.Name = "tabControlDraw";
        	this.tabControlDraw.SelectedIndex = 0;
        	this.tabControlDraw.ShowToolTips = true;
        	this.tabControlDraw.Size = new System.Drawing.Size(667, 361);
        	this.tabControlDraw.TabIndex = 12;
        	// 
        	// tabPageVisual
        	// 
        	this.tabPageVisual.Controls.Add(this.panelVisual);
        	this.tabPageVisual.Location = new System.Drawing.Point(4, 4);
        	this.tabPageVisual.Name = "tabPageVisual";
        	this.tabPageVisual.Size = new System.Drawing.Size(659, 335);
        	this.tabPageVisual.TabIndex = 0;
        	this.tabPageVisual.Text = "Visual Screen";
        	this.tabPageVisual.ToolTipText = "Show the Visual screen";
        	// 
        	// panelVisual
        	// 
        	this.panelVisual.AutoScroll = true;
        	this.panelVisual.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	this.panelVisual.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.panelVisual.Location = new System.Drawing.Point(0, 0);
        	this.panelVisual.Name = "panelVisual";
        	this.panelVisual.Size = new System.Drawing.Size(659, 335);
        	this.panelVisual.TabIndex = 0;
        	this.panelVisual.Paint += new System.Windows.Forms.PaintEventHandler(this.panelVisual_Paint);
        	this.panelVisual.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelVisual_MouseDown);
        	this.panelVisual.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelVisual_MouseMove);
        	this.panelVisual.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelVisual_MouseUp);
        	// 
        	// tabPagePriority
        	// 
        	this.tabPagePriority.Controls.Add(this.panelPriority);
        	this.tabPagePriority.Location = new System.Drawing.Point(4, 4);
        	this.tabPagePriority.Name = "tabPagePriority";
        	this.tabPagePriority.Size = new System.Drawing.Size(659, 356);
        	this.tabPagePriority.TabIndex = 1;
        	this.tabPagePriority.Text = "Priority Screen";
        	this.tabPagePriority.ToolTipText = "Show the Priority screen";
        	// 
        	// panelPriority
        	// 
        	this.panelPriority.AutoScroll = true;
        	this.panelPriority.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	this.panelPriority.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.panelPriority.Location = new System.Drawing.Point(0, 0);
        	this.panelPriority.Name = "panelPriority";
        	this.panelPriority.Size = new System.Drawing.Size(659, 356);
        	this.panelPriority.TabIndex = 0;
        	this.panelPriority.Paint += new System.Windows.Forms.PaintEventHandler(this.panelPriority_Paint);
        	this.panelPriority.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelPriority_MouseDown);
        	this.panelPriority.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelPriority_MouseMove);
        	this.panelPriority.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelPriority_MouseUp);
        	// 
        	// openFileDialog
        	// 
        	this.openFileDialog.Filter = "AGI Picture Resource|*.*|Background Image|*.bmp;*.jpg;*.jpeg;*.gif;*.exif;*.png;*" +
        	".tiff";
        	this.openFileDialog.Title = "Open file";
        	// 
        	// tabControlZoom
        	// 
        	this.tabControlZoom.Alignment = System.Windows.Forms.TabAlignment.Bottom;
        	this.tabControlZoom.Controls.Add(this.tabPageVisualZoom);
        	this.tabControlZoom.Controls.Add(this.tabPagePriorityZoom);
        	this.tabControlZoom.Controls.Add(this.tabPageBGZoom);
        	this.tabControlZoom.Cursor = System.Windows.Forms.Cursors.Hand;
        	this.tabControlZoom.Dock = System.Windows.Forms.DockStyle.Right;
        	this.tabControlZoom.HotTrack = true;
        	this.tabControlZoom.Location = new System.Drawing.Point(672, 48);
        	this.tabControlZoom.Name = "tabControlZoom";
        	this.tabControlZoom.SelectedIndex = 0;
        	this.tabControlZoom.ShowToolTips = true;
        	this.tabControlZoom.Size = new System.Drawing.Size(176, 361);
        	this.tabControlZoom.TabIndex = 15;
        	this.tabControlZoom.Resize += new System.EventHandler(this.tabControlZoom_Resize);
        	// 
        	// tabPageVisualZoom
        	// 
        	this.tabPageVisualZoom.Controls.Add(this.panelVisualZoom);
        	this.tabPageVisualZoom.Location = new System.Drawing.Point(4, 4);
        	this.tabPageVisualZoom.Name = "tabPageVisualZoom";
        	this.tabPageVisualZoom.Size = new System.Drawing.Size(168, 335);
        	this.tabPageVisualZoom.TabIndex = 0;
        	this.tabPageVisualZoom.Text = "Visual";
        	this.tabPageVisualZoom.ToolTipText = "Show a zoomed view of the Visual screen";
        	// 
        	// panelVisualZoom
        	// 
        	this.panelVisualZoom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	this.panelVisualZoom.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.panelVisualZoom.Location = new System.Drawing.Point(0, 0);
        	this.panelVisualZoom.Name = "panelVisualZoom";
        	this.panelVisualZoom.Size = new System.Drawing.Size(168, 335);
        	this.panelVisualZoom.TabIndex = 0;
        	this.panelVisualZoom.Paint += new System.Windows.Forms.PaintEventHandler(this.panelVisualZoom_Paint);
        	// 
        	// tabPagePriorityZoom
        	// 
        	this.tabPagePriorityZoom.Controls.Add(this.panelPriorityZoom);
        	this.tabPagePriorityZoom.Location = new System.Drawing.Point(4, 4);
        	this.tabPagePriorityZoom.Name = "tabPagePriorityZoom";
        	this.tabPagePriorityZoom.Size = new System.Drawing.Size(168, 356);
        	this.tabPagePriorityZoom.TabIndex = 1;
        	this.tabPagePriorityZoom.Text = "Priority";
        	this.tabPagePriorityZoom.ToolTipText = "Show a zoomed view of the Priority screen";
        	// 
        	// panelPriorityZoom
        	// 
        	this.panelPriorityZoom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	this.panelPriorityZoom.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.panelPriorityZoom.Location = new System.Drawing.Point(0, 0);
        	this.panelPriorityZoom.Name = "panelPriorityZoom";
        	this.panelPriorityZoom.Size = new System.Drawing.Size(168, 356);
        	this.panelPriorityZoom.TabIndex = 0;
        	this.panelPriorityZoom.Paint += new System.Windows.Forms.PaintEventHandler(this.panelPriorityZoom_Paint);
        	// 
        	// tabPageBGZoom
        	// 
        	this.tabPageBGZoom.Controls.Add(this.panelBGZoom);
        	this.tabPageBGZoom.Location = new System.Drawing.Point(4, 4);
        	this.tabPageBGZoom.Name = "tabPageBGZoom";
        	this.tabPageBGZoom.Size = new System.Drawing.Size(168, 356);
        	this.tabPageBGZoom.TabIndex = 2;
        	this.tabPageBGZoom.Text = "Background";
        	this.tabPageBGZoom.ToolTipText = "Show a zoomed view of the background image";
        	// 
        	// panelBGZoom
        	// 
        	this.panelBGZoom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	this.panelBGZoom.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.panelBGZoom.Location = new System.Drawing.Point(0, 0);
        	this.panelBGZoom.Name = "panelBGZoom";
        	this.panelBGZoom.Size = new System.Drawing.Size(168, 356);
        	this.panelBGZoom.TabIndex = 0;
        	this.panelBGZoom.Paint += new System.Windows.Forms.PaintEventHandler(this.panelBGZoom_Paint);
        	// 
        	// toolBar
        	// 
        	this.toolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
        	this.toolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
        			this.toolBarButtonPointer,
        			this.toolBarButtonLine,
        			this.toolBarButtonFill,
        			this.toolBarSeparator,
        			this.toolBarButtonVisualDraw,
        			this.toolBarButtonPriorityDraw});
        	this.toolBar.ButtonSize = new System.Drawing.Size(80, 36);
        	this.toolBar.Divider = false;
        	this.toolBar.DropDownArrows = true;
        	this.toolBar.ImageList = this.imageListToolBar;
        	this.toolBar.Location = new System.Drawing.Point(0, 0);
        	this.toolBar.Name = "toolBar";
        	this.toolBar.ShowToolTips = true;
        	this.toolBar.Size = new System.Drawing.Size(848, 48);
        	this.toolBar.TabIndex = 16;
        	this.toolBar.Wrappable = false;
        	this.toolBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar_ButtonClick);
        	// 
        	// toolBarButtonPointer
        	// 
        	this.toolBarButtonPointer.ImageIndex = 3;
        	this.toolBarButtonPointer.Name = "toolBarButtonPointer";
        	this.toolBarButtonPointer.Pushed = true;
        	this.toolBarButtonPointer.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
        	this.toolBarButtonPointer.Text = "Select";
        	this.toolBarButtonPointer.ToolTipText = "Enable selection and manipulation of points";
        	// 
        	// toolBarButtonLine
        	// 
        	this.toolBarButtonLine.ImageIndex = 4;
        	this.toolBarButtonLine.Name = "toolBarButtonLine";
        	this.toolBarButtonLine.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
        	this.toolBarButtonLine.Text = "Line";
        	this.toolBarButtonLine.ToolTipText = "Select Line tool";
        	// 
        	// toolBarButtonFill
        	// 
        	this.toolBarButtonFill.ImageIndex = 5;
        	this.toolBarButtonFill.Name = "toolBarButtonFill";
        	this.toolBarButtonFill.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
        	this.toolBarButtonFill.Text = "Fill";
        	this.toolBarButtonFill.ToolTipText = "Select Fill tool";
        	// 
        	// toolBarSeparator
        	// 
        	this.toolBarSeparator.Name = "toolBarSeparator";
        	this.toolBarSeparator.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
        	// 
        	// toolBarButtonVisualDraw
        	// 
        	this.toolBarButtonVisualDraw.DropDownMenu = this.contextMenuVColorDrop;
        	this.toolBarButtonVisualDraw.ImageIndex = 6;
        	this.toolBarButtonVisualDraw.Name = "toolBarButtonVisualDraw";
        	this.toolBarButtonVisualDraw.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
        	this.toolBarButtonVisualDraw.Tag = "";
        	this.toolBarButtonVisualDraw.Text = "Visual Draw";
        	this.toolBarButtonVisualDraw.ToolTipText = "Select Visual Color";
        	// 
        	// contextMenuVColorDrop
        	// 
        	this.contextMenuVColorDrop.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        			this.menuItemColorOff,
        			this.menuItemColorBlack,
        			this.menuItemColorBlue,
        			this.menuItemColorGreen,
        			this.menuItemColorCyan,
        			this.menuItemColorRed,
        			this.menuItemColorMagenta,
        			this.menuItemColorBrown,
        			this.menuItemColorLightGrey,
        			this.menuItemColorDarkGrey,
        			this.menuItemColorLightBlue,
        			this.menuItemColorLightGreen,
        			this.menuItemColorLightCyan,
        			this.menuItemColorLightRed,
        			this.menuItemColorLightMagenta,
        			this.menuItemColorYellow,
        			this.menuItemColorWhite});
        	// 
        	// menuItemColorOff
        	// 
        	this.menuItemColorOff.Checked = true;
        	this.menuItemColorOff.Index = 0;
        	this.menuItemColorOff.Text = "Off";
        	// 
        	// menuItemColorBlack
        	// 
        	this.menuItemColorBlack.Index = 1;
        	this.menuItemColorBlack.Text = "Black";
        	// 
        	// menuItemColorBlue
        	// 
        	this.menuItemColorBlue.Index = 2;
        	this.menuItemColorBlue.Text = "Blue";
        	// 
        	// menuItemColorGreen
        	// 
        	this.menuItemColorGreen.Index = 3;
        	this.menuItemColorGreen.Text = "Green";
        	// 
        	// menuItemColorCyan
        	// 
        	this.menuItemColorCyan.Index = 4;
        	this.menuItemColorCyan.Text = "Cyan";
        	// 
        	// menuItemColorRed
        	// 
        	this.menuItemColorRed.Index = 5;
        	this.menuItemColorRed.Text = "Red";
        	// 
        	// menuItemColorMagenta
        	// 
        	this.menuItemColorMagenta.Index = 6;
        	this.menuItemColorMagenta.Text = "Magenta";
        	// 
        	// menuItemColorBrown
        	// 
        	this.menuItemColorBrown.Index = 7;
        	this.menuItemColorBrown.Text = "Brown";
        	// 
        	// menuItemColorLightGrey
        	// 
        	this.menuItemColorLightGrey.Index = 8;
        	this.menuItemColorLightGrey.Text = "LightGrey";
        	// 
        	// menuItemColorDarkGrey
        	// 
        	this.menuItemColorDarkGrey.Index = 9;
        	this.menuItemColorDarkGrey.Text = "DarkGrey";
        	// 
        	// menuItemColorLightBlue
        	// 
        	this.menuItemColorLightBlue.Index = 10;
        	this.menuItemColorLightBlue.Text = "LightBlue";
        	// 
        	// menuItemColorLightGreen
        	// 
        	this.menuItemColorLightGreen.Index = 11;
        	this.menuItemColorLightGreen.Text = "LightGreen";
        	// 
        	// menuItemColorLightCyan
        	// 
        	this.menuItemColorLightCyan.Index = 12;
        	this.menuItemColorLightCyan.Text = "LightCyan";
        	// 
        	// menuItemColorLightRed
        	// 
        	this.menuItemColorLightRed.Index = 13;
        	this.menuItemColorLightRed.Text = "LightRed";
        	// 
        	// menuItemColorLightMagenta
        	// 
        	this.menuItemColorLightMagenta.Index = 14;
        	this.menuItemColorLightMagenta.Text = "LightMagenta";
        	// 
        	// menuItemColorYellow
        	// 
        	this.menuItemColorYellow.Index = 15;
        	this.menuItemColorYellow.Text = "Yellow";
        	// 
        	// menuItemColorWhite
        	// 
        	this.menuItemColorWhite.Index = 16;
        	this.menuItemColorWhite.Text = "White";
        	// 
        	// toolBarButtonPriorityDraw
        	// 
        	this.toolBarButtonPriorityDraw.DropDownMenu = this.contextMenuPColorDrop;
        	this.toolBarButtonPriorityDraw.ImageIndex = 6;
        	this.toolBarButtonPriorityDraw.Name = "toolBarButtonPriorityDraw";
        	this.toolBarButtonPriorityDraw.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
        	this.toolBarButtonPriorityDraw.Tag = "";
        	this.toolBarButtonPriorityDraw.Text = "Priority Draw";
        	this.toolBarButtonPriorityDraw.ToolTipText = "Select Priority";
        	// 
        	// contextMenuPColorDrop
        	// 
        	this.contextMenuPColorDrop.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        			this.menuItemPriOff,
        			this.menuItemBarrierUncond,
        			this.menuItemBarrierCond,
        			this.menuItemBarrierAlarm,
        			this.menuItemBarrierWater,
        			this.menuItemPri4,
        			this.menuItemPri5,
        			this.menuItemPri6,
        			this.menuItemPri7,
        			this.menuItemPri8,
        			this.menuItemPri9,
        			this.menuItemPri10,
        			this.menuItemPri11,
        			this.menuItemPri12,
        			this.menuItemPri13,
        			this.menuItemPri14,
        			this.menuItemPri15});
        	// 
        	// menuItemPriOff
        	// 
        	this.menuItemPriOff.Checked = true;
        	this.menuItemPriOff.Index = 0;
        	this.menuItemPriOff.Text = "Off";
        	// 
        	// menuItemBarrierUncond
        	// 
        	this.menuItemBarrierUncond.Index = 1;
        	this.menuItemBarrierUncond.Text = "Barrier: Unconditional";
        	// 
        	// menuItemBarrierCond
        	// 
        	this.menuItemBarrierCond.Index = 2;
        	this.menuItemBarrierCond.Text = "Barrier: Conditional";
        	// 
        	// menuItemBarrierAlarm
        	// 
        	this.menuItemBarrierAlarm.Index = 3;
        	this.menuItemBarrierAlarm.Text = "Barrier: Alarm";
        	// 
        	// menuItemBarrierWater
        	// 
        	this.menuItemBarrierWater.Index = 4;
        	this.menuItemBarrierWater.Text = "Barrier: Water";
        	// 
        	// menuItemPri4
        	// 
        	this.menuItemPri4.Index = 5;
        	this.menuItemPri4.Text = "Priority: 4";
        	// 
        	// menuItemPri5
        	// 
        	this.menuItemPri5.Index = 6;
        	this.menuItemPri5.Text = "Priority: 5";
        	// 
        	// menuItemPri6
        	// 
        	this.menuItemPri6.Index = 7;
        	this.menuItemPri6.Text = "Priority: 6";
        	// 
        	// menuItemPri7
        	// 
        	this.menuItemPri7.Index = 8;
        	this.menuItemPri7.Text = "Priority: 7";
        	// 
        	// menuItemPri8
        	// 
        	this.menuItemPri8.Index = 9;
        	this.menuItemPri8.Text = "Priority: 8";
        	// 
        	// menuItemPri9
        	// 
        	this.menuItemPri9.Index = 10;
        	this.menuItemPri9.Text = "Priority: 9";
        	// 
        	// menuItemPri10
        	// 
        	this.menuItemPri10.Index = 11;
        	this.menuItemPri10.Text = "Priority: 10";
        	// 
        	// menuItemPri11
        	// 
        	this.menuItemPri11.Index = 12;
        	this.menuItemPri11.Text = "Priority: 11";
        	// 
        	// menuItemPri12
        	// 
        	this.menuItemPri12.Index = 13;
        	this.menuItemPri12.Text = "Priority: 12";
        	// 
        	// menuItemPri13
        	// 
        	this.menuItemPri13.Index = 14;
        	this.menuItemPri13.Text = "Priority: 13";
        	// 
        	// menuItemPri14
        	// 
        	this.menuItemPri14.Index = 15;
        	this.menuItemPri14.Text = "Priority: 14";
        	// 
        	// menuItemPri15
        	// 
        	this.menuItemPri15.Index = 16;
        	this.menuItemPri15.Text = "Priority: 15";
        	// 
        	// imageListToolBar
        	// 
        	this.imageListToolBar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListToolBar.ImageStream")));
        	this.imageListToolBar.TransparentColor = System.Drawing.Color.Transparent;
        	this.imageListToolBar.Images.SetKeyName(0, "");
        	this.imageListToolBar.Images.SetKeyName(1, "");
        	this.imageListToolBar.Images.SetKeyName(2, "");
        	this.imageListToolBar.Images.SetKeyName(3, "");
        	this.imageListToolBar.Images.SetKeyName(4, "");
        	this.imageListToolBar.Images.SetKeyName(5, "");
        	this.imageListToolBar.Images.SetKeyName(6, "");
        	// 
        	// saveFileDialog
        	// 
        	this.saveFileDialog.Title = "Save Picture Resource";
        	// 
        	// splitterZoom
        	// 
        	this.splitterZoom.Dock = System.Windows.Forms.DockStyle.Right;
        	this.splitterZoom.Location = new System.Drawing.Point(667, 48);
        	this.splitterZoom.Name = "splitterZoom";
        	this.splitterZoom.Size = new System.Drawing.Size(5, 361);
        	this.splitterZoom.TabIndex = 17;
        	this.splitterZoom.TabStop = false;
        	// 
        	// PicEdit
        	// 
        	this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
        	this.ClientSize = new System.Drawing.Size(848, 476);
        	this.Controls.Add(this.tabControlDraw);
        	this.Controls.Add(this.splitterZoom);
        	this.Controls.Add(this.tabControlZoom);
        	this.Controls.Add(this.toolBar);
        	this.Controls.Add(this.trackBarCommand);
        	this.Controls.Add(this.statusBar);
        	this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        	this.Menu = this.mainMenu;
        	this.MinimumSize = new System.Drawing.Size(540, 380);
        	this.Name = "PicEdit";
        	this.Text = "Visual AGI Picture Editor";
        	this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        	this.Closing += new System.ComponentModel.CancelEventHandler(this.PicEdit_Closing);
        	this.Load += new System.EventHandler(this.PicEdit_Load);
        	((System.ComponentModel.ISupportInitialize)(this.statusBarPanelInfo)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.statusBarPanelSP)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.statusBarPanelCmd)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.statusBarPanelMouse)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.trackBarCommand)).EndInit();
        	this.tabControlDraw.ResumeLayout(false);
        	this.tabPageVisual.ResumeLayout(false);
        	this.tabPagePriority.ResumeLayout(false);
        	this.tabControlZoom.ResumeLayout(false);
        	this.tabPageVisualZoom.ResumeLayout(false);
        	this.tabPagePriorityZoom.ResumeLayout(false);
        	this.tabPageBGZoom.ResumeLayout(false);
        	this.ResumeLayout(false);
        	this.PerformLayout();
        }
        #endregion
        #endregion

        #region Properties
        /// <summary>
        /// Delegates to the picture, so the edits that set agiPicture.IsModified are what
        /// PicEdit_Closing sees.
        /// </summary>
        public override bool IsModified {
            get { return agiPicture.IsModified; }
        }
        #endregion

        #region Attribute Methods
        #endregion

        #region Constructors and Destructors
        /// <summary>
        /// Initialize must run after InitializeComponent because it configures the menus, image
        /// list and slider created there.
        /// </summary>
        public PicEdit(AGI.Resource.Picture picture) {
            InitializeComponent();
            agiPicture = picture;
            Initialize();
        }

        /// <summary>
        /// Starts from an empty picture with an 'Untitled' caption.
        /// </summary>
        public PicEdit() {
            InitializeComponent();
            agiPicture = new AGI.Resource.Picture();
            this.Text = "Untitled";
            Initialize();
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Sets up the drawing tools, the colour swatches and the owner-drawn colour menus, clears
        /// the editing state and places the slider at the end of the stack. zoomFactorEdit is left
        /// at 0x0 here; PicEdit_Load applies the first real factor.
        /// </summary>
        protected void Initialize() {
            imageBackground = null;
            zoomFactorEdit = new Size(0, 0);
            zoomFactorZoom = new Size(8, 4);
            hatchBrushBackground = new HatchBrush(HatchStyle.Percent50, SystemColors.Control, SystemColors.ControlDark);
            HatchBrush boundsBrush = new HatchBrush(HatchStyle.Percent50, SystemColors.ControlLight, SystemColors.ControlDark);
            // The 4-pixel width fixes the margin used by SetZoomFactor, the paint methods and both
            // coordinate conversions.
            penBounds = new Pen(boundsBrush, 4);
            boundsBrush.Dispose();

            contextMenuEdit = new ContextMenu();
            // Gives the right-click menu the same entries as the Command menu, so both offer Add
            // point and Optimize.
            contextMenuEdit.MergeMenu(menuItemCommand);

            // Set up the images for the color choice drop downs
            imageListColorPos = imageListToolBar.Images.Count - 1;
            // Appends 16 solid 16x16 swatches after the existing images, one per palette entry, so
            // swatch i lands at imageListColorPos + i + 1.
            for (int i = 0; i < AGI.Color.Palette.Length; i++) {
                Bitmap image = new Bitmap(16, 16);
                Graphics.FromImage(image).Clear(AGI.Color.Palette[i]);
                imageListToolBar.Images.Add(image);
            }

            // Set tags to zeroth item in selection drop downs
            toolBarButtonVisualDraw.Tag = 0;
            toolBarButtonPriorityDraw.Tag = 0;

            // Set an event handler for clicks on left drop downs
            EventHandler clickADropDown = new EventHandler(ClickVColorDrop);
            // Both drop-downs are owner drawn so every entry shows a swatch. The visual and
            // priority menus get separate handlers because each reads its item text from its own
            // menu.
            DrawItemEventHandler drawADropDown = new DrawItemEventHandler(DrawVColorDrop);
            MeasureItemEventHandler measureADropDown = new MeasureItemEventHandler(MeasureVColorDrop);
            foreach (MenuItem item in contextMenuVColorDrop.MenuItems) {
                item.OwnerDraw = true;
                item.Click += clickADropDown;
                item.DrawItem += drawADropDown;
                item.MeasureItem += measureADropDown;
            }
            clickADropDown = new EventHandler(ClickPColorDrop);
            drawADropDown = new DrawItemEventHandler(DrawPColorDrop);
            measureADropDown = new MeasureItemEventHandler(MeasurePColorDrop);
            foreach (MenuItem item in contextMenuPColorDrop.MenuItems) {
                item.OwnerDraw = true;
                item.Click += clickADropDown;
                item.DrawItem += drawADropDown;
                item.MeasureItem += measureADropDown;
            }

            // Close the file if it's there from last time
            if (currentFile != null) currentFile.Close();
            // A reinitialised editor has no backing stream, so Save writes nothing until Open or
            // SaveAs provides one.
            currentFile = null;
            // Set the member pointers to null
            currentCommand = null;
            commandToMove = null;
            // Turn off these bitmasks
            inDraw = false;
            inMove = false;
            inSelect = false;
            // Create the control point and selection lists
            currentControlPoints = new ArrayList();
            selectedControlPoints = new ArrayList();
            // Set the slider to the end
            trackBarCommand.SetRange(0, agiPicture.CommandStack.Count);
            // Shows every command at first. Changing Value raises ValueChanged, which draws the
            // screens; with an empty stack Value stays 0 and no event fires.
            trackBarCommand.Value = trackBarCommand.Maximum;
            // Update the title bar
            UpdateTitleBar();
        }

        /// <summary>
        /// Called after each point edit. It draws the current command alone through the Screen's
        /// RevertDraw and BeginDraw(true) pair, rather than replaying the whole stack.
        /// </summary>
        private void UpdateCurrentCommand() {
            // Nothing to redraw at slider position 0.
            if (currentCommand == null) return;
            // Revert then restore the current command to the screen(s) and update the display
            agiPicture.Screen.RevertDraw();
            agiPicture.Screen.BeginDraw(true);
            currentCommand.Draw(agiPicture.Screen);
            agiPicture.Screen.EndDraw();
        }

        /// <summary>
        /// Rebuilds both screens from the stack up to the slider and keeps the status bar and
        /// colour buttons in step. With includeCurrent false, commands 0 to Value-2 are replayed
        /// and the current one is drawn separately through UpdateCurrentCommand, so later point
        /// edits can redraw just that command.
        /// </summary>
        private void DrawScreens(bool includeCurrent) {
            UpdateTitleBar();

            statusBarPanelSP.Text = trackBarCommand.Value.ToString() + "/" + trackBarCommand.Maximum;
            // Aims for about ten ticks: a 250-command stack gets a tick and page step of 25. Below
            // ten commands, every command gets its own tick.
            if (trackBarCommand.Maximum < 10)
                trackBarCommand.TickFrequency = 1;
            else
                trackBarCommand.TickFrequency = trackBarCommand.Maximum / 10;
            trackBarCommand.LargeChange = trackBarCommand.TickFrequency;

            agiPicture.Screen.Clear();
            // Value 0 means no command is applied: the screens stay cleared and both colour
            // buttons show Off.
            if (trackBarCommand.Value == 0) {
                currentCommand = null;
                statusBarPanelCmd.Text = "None";
                ChangeColor(toolBarButtonVisualDraw, 0);
                ChangeColor(toolBarButtonPriorityDraw, 0);
                UpdateZoom();
                return;
            }

            // The slider counts commands, so Value 5 selects stack index 4.
            currentCommand = (AGI.Resource.Picture.Command)agiPicture.CommandStack[trackBarCommand.Value - 1];
            statusBarPanelCmd.Text = currentCommand.GetType().Name;
            // Set the colors up (set the drop list box on the tool bar to the right position)
            bool foundVColor = false;
            // Walks back from the current command to the nearest visual colour or disable command,
            // which decides the colour in effect. ColorIndex is shifted by one because drop-down
            // item 0 is Off.
            for (int i = trackBarCommand.Value - 1; i >= 0; i--) {
                AGI.Resource.Picture.Command command = (AGI.Resource.Picture.Command)agiPicture.CommandStack[i];
                if (command is AGI.Resource.Picture.Command.VisualColor) {
                    ChangeColor(toolBarButtonVisualDraw, ((AGI.Resource.Picture.Command.VisualColor)command).Color.ColorIndex + 1);
                    foundVColor = true;
                    break;
                }
                if (command is AGI.Resource.Picture.Command.DisableVisual) {
                    ChangeColor(toolBarButtonVisualDraw, 0);
                    foundVColor = true;
                    break;
                }
            }
            // Off when no such command exists. Otherwise the flag is reset so the priority search
            // can reuse it.
            if (!foundVColor)
                ChangeColor(toolBarButtonVisualDraw, 0);
            else
                foundVColor = false;

            // Same backward search, for the priority colour in effect.
            for (int i = trackBarCommand.Value - 1; i >= 0; i--) {
                AGI.Resource.Picture.Command command = (AGI.Resource.Picture.Command)agiPicture.CommandStack[i];
                if (command is AGI.Resource.Picture.Command.PriorityColor) {
                    ChangeColor(toolBarButtonPriorityDraw, ((AGI.Resource.Picture.Command.PriorityColor)command).Color.ColorIndex + 1);
                    foundVColor = true;
                    break;
                }
                if (command is AGI.Resource.Picture.Command.DisablePriority) {
                    ChangeColor(toolBarButtonPriorityDraw, 0);
                    foundVColor = true;
                    break;
                }
            }

            if (!foundVColor)
                ChangeColor(toolBarButtonPriorityDraw, 0);

            // Replays all Value commands, including the current one.
            if (includeCurrent) {
                agiPicture.Screen.DrawCommands(agiPicture.CommandStack.GetRange(0, trackBarCommand.Value));
                UpdateZoom();
                return;
            }

            // If we aren't drawing the current command, then we should revert it
            agiPicture.Screen.DrawCommands(agiPicture.CommandStack.GetRange(0, trackBarCommand.Value - 1));
            // The earlier commands were just replayed; now the current one is drawn by itself.
            UpdateCurrentCommand();
            UpdateZoom();
        }

        /// <summary>
        /// Edit panels use twice as many screen pixels across as down: factor 2 gives 4x2. The
        /// scroll area becomes the picture size times that, plus 8 pixels for the border pen's 4 on
        /// each side.
        /// </summary>
        private void SetZoomFactor(int factor) {
            zoomFactorEdit.Width = factor * 2;
            zoomFactorEdit.Height = factor;

            Size newAutoScrollMin = new Size(AGI.Resource.Picture.Size.Width * zoomFactorEdit.Width + (int)penBounds.Width*2, AGI.Resource.Picture.Size.Height * zoomFactorEdit.Height + (int)penBounds.Width*2);

            panelVisual.AutoScrollMinSize = newAutoScrollMin;
            panelPriority.AutoScrollMinSize = newAutoScrollMin;
        }

        /// <summary>
        /// Only the visible magnified tab is invalidated; the others repaint when they are shown.
        /// </summary>
        private void UpdateZoom() {
            switch (tabControlZoom.SelectedIndex) {
                case 0: panelVisualZoom.Invalidate(); break;
                case 1: panelPriorityZoom.Invalidate(); break;
                case 2: panelBGZoom.Invalidate(); break;
            }
        }

        /// <summary>
        /// Turns a mouse position on an edit panel into picture coordinates: strip the border,
        /// remove that panel's scroll offset, divide by the zoom, then clamp into the picture. At
        /// 4x2 with no scrolling, panel point (44, 24) becomes (40, 20) and then picture point
        /// (10, 10). Points in the border clamp to 0.
        /// </summary>
        private Point ClientToAGIPoint(Panel panel, Point clientPoint) {
            clientPoint.Offset(-(int)penBounds.Width, -(int)penBounds.Width);
            Point agiPoint = new Point((clientPoint.X - panel.AutoScrollPosition.X) / zoomFactorEdit.Width, (clientPoint.Y - panel.AutoScrollPosition.Y) / zoomFactorEdit.Height);
            if (agiPoint.X < 0) agiPoint.X = 0;
            if (agiPoint.Y < 0) agiPoint.Y = 0;
            if (agiPoint.X > AGI.Drawing.Picture.ClientRect.Right) agiPoint.X = AGI.Drawing.Picture.ClientRect.Right;
            if (agiPoint.Y > AGI.Drawing.Picture.ClientRect.Bottom) agiPoint.Y = AGI.Drawing.Picture.ClientRect.Bottom;
            return agiPoint;
        }

        /// <summary>
        /// Inverse of ClientToAGIPoint without the scroll offset, giving unscrolled panel
        /// coordinates. Picture point (10, 10) at 4x2 maps to (44, 24), the top-left corner of its
        /// zoomed cell.
        /// </summary>
        private Point AGIToClientPoint(Point agiPoint) {
            Point clientPoint = new Point(agiPoint.X * zoomFactorEdit.Width, agiPoint.Y * zoomFactorEdit.Height);
            clientPoint.Offset((int)penBounds.Width, (int)penBounds.Width);
            return clientPoint;
        }

        #region Function ProcessMouseUp
        /// <summary>
        /// Finishes a mouse gesture on either edit panel. A left release ends a point drag. In draw
        /// mode, a left release appends the release location unless it equals the last point, and a
        /// right release leaves draw mode. Outside draw mode, right-clicking a control point opens
        /// the Command menu for it, and a left release ends a rubber-band selection.
        /// </summary>
        private void ProcessMouseUp(Panel panel, MouseEventArgs mouseEvent) {
            Point clientLocation = new Point(mouseEvent.X, mouseEvent.Y);
            Point agiLocation = ClientToAGIPoint(panel, clientLocation);
            // Hit testing uses the rectangles recorded by the last paint, so the index refers to
            // the current command's PointList.
            int controlPointNumber = TestHitPoint(panel, clientLocation);
            if (inMove) {
                switch (mouseEvent.Button) {
                    case MouseButtons.Left:
                        inMove = false;
                        UpdateCurrentCommand();
                        panel.Invalidate();
                        break;
                }
            }
            if (inDraw) {
                // Should always have a command to draw... callers responsibility
                Debug.Assert(currentCommand != null, "Expected a command, found null!");
                switch (mouseEvent.Button) {
                    case MouseButtons.Left:
                        if (menuItemToolsSnap.Checked && controlPointNumber >= 0)
                            agiLocation = (Point)currentCommand.PointList[controlPointNumber];
                        // After a drag, the last point already sits at the mouse location because
                        // ProcessMouseMove moved it there, so this check keeps the release from
                        // adding a duplicate. A release elsewhere adds a point.
                        if (agiLocation != (Point)currentCommand.PointList[currentCommand.PointList.Count - 1]) {
                            currentCommand.AddPoint(agiLocation);
                            agiPicture.IsModified = true;
                        }
                        break;
                    case MouseButtons.Right:
                        // A right release finishes the line or fill; the points already added stay
                        // in the command.
                        inDraw = false;
                        selectedControlPoints.Clear();
                        break;
                }
                UpdateCurrentCommand();
                panel.Invalidate();
            } else {
                if (controlPointNumber >= 0 && mouseEvent.Button == MouseButtons.Right) {
                    // Right-clicking a point inside a multi-selection keeps the whole selection;
                    // otherwise only that point is selected.
                    if (!selectedControlPoints.Contains(controlPointNumber)) {
                        selectedControlPoints.Clear();
                        selectedControlPoints.Add(controlPointNumber);
                    }
                    // Should update the edit menu to match the location
                    UpdateMenuCommand();
                    contextMenuEdit.Show(panel, clientLocation);
                }
            }
            if (inSelect && mouseEvent.Button == MouseButtons.Left) {
                inSelect = false;
                panel.Invalidate();
            }
        }
        #endregion

        #region Function ProcessMouseDown
        /// <summary>
        /// Starts a gesture with the left button. Outside draw mode, the Line or Fill tool inserts
        /// a new command at the clicked point and enters draw mode with that point already being
        /// dragged. Otherwise a hit point starts a drag, and with the Select tool, empty space
        /// starts a rubber band. In draw mode each click appends a point, unless it repeats the
        /// last one, and starts dragging it.
        /// </summary>
        private void ProcessMouseDown(Panel panel, MouseEventArgs mouseEvent) {
            Point clientLocation = new Point(mouseEvent.X, mouseEvent.Y);
            Point agiLocation = ClientToAGIPoint(panel, clientLocation);
            int controlPointNumber = TestHitPoint(panel, clientLocation);
            // The location and hit test above are computed for every button but used only for the
            // left one.
            if (mouseEvent.Button != MouseButtons.Left) return;

            if (!inDraw) {
                if (menuItemToolsSnap.Checked && controlPointNumber >= 0)
                    agiLocation = (Point)currentCommand.PointList[controlPointNumber];
                if (toolBarButtonLine.Pushed) {
                    selectedControlPoints.Clear();
                    // InsertCommand puts the new command right after the current one and moves the
                    // slider onto it. The ValueChanged redraw therefore also makes it
                    // currentCommand.
                    currentCommand = new AGI.Resource.Picture.Command.AbsoluteLine(agiLocation);
                    InsertCommand(currentCommand);
                    inMove = inDraw = true;
                    selectedControlPoints.Clear();
                    // Point 0 is selected with inMove set, so dragging before release moves the
                    // starting point.
                    selectedControlPoints.Add(0);
                    // Replays the earlier commands and draws the new one separately, ready for
                    // per-point redraws.
                    DrawScreens(false);
                    panel.Invalidate();
                }
                if (toolBarButtonFill.Pushed) {
                    selectedControlPoints.Clear();
                    currentCommand = new AGI.Resource.Picture.Command.Fill(agiLocation);
                    InsertCommand(currentCommand);
                    inMove = inDraw = true;
                    selectedControlPoints.Clear();
                    selectedControlPoints.Add(0);
                    DrawScreens(false);
                    panel.Invalidate();
                }
                // A Line or Fill press has already set inDraw, so this branch handles clicks that
                // start moving an existing point.
                if (!inDraw && controlPointNumber >= 0) {
                    selectedControlPoints.Clear();
                    selectedControlPoints.Add(controlPointNumber);
                    inMove = true;
                    panel.Invalidate();
                } else {
                    if (toolBarButtonPointer.Pushed) {
                        selectedControlPoints.Clear();
                        inSelect = true;
                        // Both corners start at the press location and the second follows the
                        // mouse; DrawHitPoints turns them into a rectangle.
                        selectMousePoints[1] = selectMousePoints[0] = clientLocation;
                        panel.Invalidate();
                    }
                }
            } else {
                if (menuItemToolsSnap.Checked && controlPointNumber >= 0)
                    agiLocation = (Point)currentCommand.PointList[controlPointNumber];
                // Clicking the last point again does not duplicate it.
                if (agiLocation != (Point)currentCommand.PointList[currentCommand.PointList.Count - 1]) {
                    currentCommand.AddPoint(agiLocation);
                    inMove = true;
                    selectedControlPoints.Clear();
                    // The new point is selected and inMove is set, so the drag until release
                    // positions it.
                    selectedControlPoints.Add(currentCommand.PointList.Count - 1);
                    agiPicture.IsModified = true;
                }
                UpdateCurrentCommand();
                panel.Invalidate();
            }
        }
        #endregion

        #region Function ProcessMouseMove
        /// <summary>
        /// Tracks the mouse on an edit panel. It drags selected points while keeping each command
        /// type's shape rules, and updates the cursor and coordinate display. In draw mode it
        /// previews the next line segment. It also grows the rubber band and recentres the
        /// magnified views when the picture coordinate changes.
        /// </summary>
        private void ProcessMouseMove(Panel panel, MouseEventArgs mouseEvent) {
            Point clientLocation = new Point(mouseEvent.X, mouseEvent.Y);
            Point agiLocation = ClientToAGIPoint(panel, clientLocation);
            int controlPointNumber = TestHitPoint(panel, clientLocation);

            // With Snap on, the location is replaced by the hovered control point's position.
            if (menuItemToolsSnap.Checked && controlPointNumber >= 0)
                agiLocation = (Point)currentCommand.PointList[controlPointNumber];
            if (mouseEvent.Button == MouseButtons.Left && inMove) {
                Debug.Assert(currentCommand != null, "Expected a command, got null!");
                foreach (int index in selectedControlPoints) {
                    Point point = (Point)currentCommand.PointList[index];
                    // Each corner or relative command constrains the drag differently; other
                    // command types take the mouse location as it is.
                    switch (currentCommand.GetType().Name) {
                        // An XCorner alternates segments: horizontal from an even index, vertical
                        // from an odd one. Moving a point therefore moves one coordinate of each
                        // neighbour. Example: with points (10,10),(20,10),(20,30) and point 1
                        // dragged to (25,12), point 0 becomes (10,12), point 2 becomes (25,30),
                        // and both segments stay axis aligned.
                        case "XCorner":
                            if (index > 0) {
                                Point controlPoint = (Point)currentCommand.PointList[index - 1];
                                if (index % 2 == 0) {
                                    controlPoint.X = agiLocation.X;
                                } else {
                                    controlPoint.Y = agiLocation.Y;
                                }
                                // Point is a value type boxed in the ArrayList, so the changed
                                // copy has to be put back in place of the old one.
                                currentCommand.PointList.RemoveAt(index - 1);
                                currentCommand.PointList.Insert(index - 1, controlPoint);
                            }
                            if (index < currentCommand.PointList.Count - 1) {
                                Point controlPoint = (Point)currentCommand.PointList[index + 1];
                                if (index % 2 == 1) {
                                    controlPoint.X = agiLocation.X;
                                } else {
                                    controlPoint.Y = agiLocation.Y;
                                }
                                currentCommand.PointList.RemoveAt(index + 1);
                                currentCommand.PointList.Insert(index + 1, controlPoint);
                            }
                            break;
                        // Same rule with the axes swapped: a YCorner's segments are vertical from
                        // an even index and horizontal from an odd one.
                        case "YCorner":
                            if (index > 0) {
                                Point controlPoint = (Point)currentCommand.PointList[index - 1];
                                if (index % 2 == 1) {
                                    controlPoint.X = agiLocation.X;
                                } else {
                                    controlPoint.Y = agiLocation.Y;
                                }
                                currentCommand.PointList.RemoveAt(index - 1);
                                currentCommand.PointList.Insert(index - 1, controlPoint);
                            }
                            if (index < currentCommand.PointList.Count - 1) {
                                Point controlPoint = (Point)currentCommand.PointList[index + 1];
                                if (index % 2 == 0) {
                                    controlPoint.X = agiLocation.X;
                                } else {
                                    controlPoint.Y = agiLocation.Y;
                                }
                                currentCommand.PointList.RemoveAt(index + 1);
                                currentCommand.PointList.Insert(index + 1, controlPoint);
                            }
                            break;
                        // Each step of a relative line is limited to 7 on each axis, so the
                        // location is clamped to within 7 of both neighbours. With a previous
                        // point at (50,50), dragging to (60,45) stores (57,45).
                        case "RelativeLine":
                            if (index > 0) {
                                Point controlPoint = (Point)currentCommand.PointList[index - 1];
                                if (agiLocation.X - controlPoint.X > 7)
                                    agiLocation.X = controlPoint.X + 7;
                                if (agiLocation.X - controlPoint.X < -7)
                                    agiLocation.X = controlPoint.X - 7;
                                if (agiLocation.Y - controlPoint.Y > 7)
                                    agiLocation.Y = controlPoint.Y + 7;
                                if (agiLocation.Y - controlPoint.Y < -7)
                                    agiLocation.Y = controlPoint.Y - 7;
                            }
                            if (index < currentCommand.PointList.Count - 1) {
                                Point controlPoint = (Point)currentCommand.PointList[index + 1];
                                if (agiLocation.X - controlPoint.X > 7)
                                    agiLocation.X = controlPoint.X + 7;
                                if (agiLocation.X - controlPoint.X < -7)
                                    agiLocation.X = controlPoint.X - 7;
                                if (agiLocation.Y - controlPoint.Y > 7)
                                    agiLocation.Y = controlPoint.Y + 7;
                                if (agiLocation.Y - controlPoint.Y < -7)
                                    agiLocation.Y = controlPoint.Y - 7;
                            }
                            break;
                    }
                    // The possibly adjusted location replaces the point in the same slot.
                    currentCommand.PointList.RemoveAt(index);
                    currentCommand.PointList.Insert(index, agiLocation);
                    agiPicture.IsModified = true;
                }
                UpdateCurrentCommand();
                panel.Invalidate();
            }
            statusBarPanelMouse.Text = agiLocation.ToString();
            // Crosshair for the drawing tools, the move cursor over points or while dragging, and
            // the arrow otherwise.
            if (toolBarButtonLine.Pushed || toolBarButtonFill.Pushed)
                panel.Cursor = System.Windows.Forms.Cursors.Cross;
            else if (inMove || TestHitPoint(panel, clientLocation) != -1)
                panel.Cursor = System.Windows.Forms.Cursors.SizeAll;
            else
                panel.Cursor = System.Windows.Forms.Cursors.Arrow;

            // Previews the segment to the mouse. The location is appended only for this redraw,
            // and UndoPoint follows at once, before the panel paints.
            if (inDraw && !inMove && toolBarButtonLine.Pushed) {
                Debug.Assert(currentCommand != null, "Expected a command, got null!");
                currentCommand.AddPoint(agiLocation);
                UpdateCurrentCommand();
                currentCommand.UndoPoint();
                panel.Invalidate();
            }
            if (inSelect) {
                selectMousePoints[1] = clientLocation;
                panel.Invalidate();
            }
            // Only a change of picture coordinate repaints the magnified view, not every pixel of
            // mouse motion.
            if (lastMousePoint != agiLocation) {
                lastMousePoint = agiLocation;
                UpdateZoom();
            }
        }
        #endregion

        #region Function DrawHitPoints
        /// <summary>
        /// Draws the rubber band and the current command's control points, and records each point's
        /// hit rectangle for TestHitPoint. While a rubber band is active, the selection is
        /// recomputed here on every paint from the point centres that fall inside it. Selected
        /// points are drawn as red squares, the others as red crosses.
        /// </summary>
        private void DrawHitPoints(Panel panel, Graphics graphics) {
            // A zero-sized rectangle contains no point, so outside rubber-band selection nothing
            // is added to the selection here.
            Rectangle selectRect = new Rectangle(-1, -1, 0, 0);
            if (inSelect) {
                selectedControlPoints.Clear();
                selectRect = new Rectangle(Math.Min(selectMousePoints[0].X, selectMousePoints[1].X),
                                           Math.Min(selectMousePoints[0].Y, selectMousePoints[1].Y),
                                           Math.Abs(selectMousePoints[0].X - selectMousePoints[1].X),
                                           Math.Abs(selectMousePoints[0].Y - selectMousePoints[1].Y));
                // The mouse corners are in scrolled panel coordinates. Removing the scroll offset
                // puts the rectangle in the same unscrolled space as AGIToClientPoint, which the
                // caller's scroll translation then draws in place.
                selectRect.Offset(-panel.AutoScrollPosition.X, -panel.AutoScrollPosition.Y);
                graphics.DrawRectangle(System.Drawing.Pens.Black, selectRect);
            }

            currentControlPoints.Clear();
            if (currentCommand == null) {
                selectedControlPoints.Clear();
                return;
            }

            // Markers are three zoom rows square: 6x6 at the default 4x2.
            Size pointSize = new Size(3 * zoomFactorEdit.Height, 3 * zoomFactorEdit.Height);
            for (int i = 0; i < currentCommand.PointList.Count; i++) {
                Point controlPoint = (Point)currentCommand.PointList[i];
                controlPoint = AGIToClientPoint(controlPoint);
                // The drawing offsets by half the width of the zoom factor, so test accordingly
                controlPoint.X += zoomFactorEdit.Width / 2;
                controlPoint.Y += zoomFactorEdit.Height / 2;
                // Containment is tested at the cell centre, so picture point (10, 10) at 4x2 is
                // tested at (46, 25).
                if (selectRect.Contains(controlPoint)) selectedControlPoints.Add(i);
                // Centres the marker on that point, giving the rectangle (43, 22, 6, 6) in the
                // example.
                controlPoint.Offset(-pointSize.Width / 2, -pointSize.Height / 2);
                Rectangle controlRectangle = new Rectangle(controlPoint, pointSize);
                if (selectedControlPoints.Contains(i)) {
                    graphics.DrawRectangle(System.Drawing.Pens.Red, controlRectangle);
                } else {
                    graphics.DrawLine(System.Drawing.Pens.Red, controlRectangle.Left, controlRectangle.Top, controlRectangle.Right, controlRectangle.Bottom);
                    graphics.DrawLine(System.Drawing.Pens.Red, controlRectangle.Left, controlRectangle.Bottom, controlRectangle.Right, controlRectangle.Top);
                }
                currentControlPoints.Add(controlRectangle);
            }
        }
        #endregion

        #region Function TestHitPoint
        /// <summary>
        /// Returns the index of the first recorded control-point rectangle that contains the mouse,
        /// or -1. The rectangles are unscrolled, so the scroll offset (zero or negative) is
        /// subtracted from the mouse position first. They come from the most recent DrawHitPoints,
        /// whichever panel drew it.
        /// </summary>
        private int TestHitPoint(Panel panel, Point screenPoint) {
            screenPoint.Offset(-panel.AutoScrollPosition.X, -panel.AutoScrollPosition.Y);
            int i = -1;
            foreach (Rectangle pointSpace in currentControlPoints) {
                i++;
                if (pointSpace.Contains(screenPoint))
                    return i;
            }
            return -1;
        }
        #endregion

        #region Function ChangeColor
        /// <summary>
        /// Moves a colour button's check mark and icon to item colorIndex. The button's Tag always
        /// holds the checked item's index, so the old item can be unchecked first. colorIndex 0 is
        /// Off, and n is palette entry n-1.
        /// </summary>
        private void ChangeColor(ToolBarButton button, int colorIndex) {
            button.DropDownMenu.MenuItems[(int)button.Tag].Checked = false;
            button.Tag = colorIndex;
            button.ImageIndex = (int)button.Tag + imageListColorPos;
            button.DropDownMenu.MenuItems[(int)button.Tag].Checked = true;
        }
        #endregion

        #region Event Functions
        #region Function DrawVColorDrop
        /// <summary>
        /// Owner-draws a visual colour item: a highlight or menu background, the swatch matching
        /// its position in the image list, then the text 20 pixels in. Item 0 shows the image
        /// placed before the swatches; the others get a black outline so dark swatches stay
        /// visible.
        /// </summary>
        private void DrawVColorDrop(object sender, System.Windows.Forms.DrawItemEventArgs e) {
            Brush brush;
            if ((e.State & DrawItemState.Selected) != 0) {
                e.Graphics.FillRectangle(SystemBrushes.Highlight, e.Bounds);
                brush = SystemBrushes.HighlightText;
            } else {
                e.Graphics.FillRectangle(SystemBrushes.Menu, e.Bounds);
                brush = SystemBrushes.WindowText;
            }
            e.Graphics.DrawImage(imageListToolBar.Images[e.Index + imageListColorPos], e.Bounds.Left + 2, e.Bounds.Top + 2);
            e.Graphics.DrawString(contextMenuVColorDrop.MenuItems[e.Index].Text, e.Font, brush, e.Bounds.Left + 20, e.Bounds.Top + 2, StringFormat.GenericDefault);
            // Outline the boxes... because they are solid colors
            if (e.Index > 0)
                e.Graphics.DrawRectangle(System.Drawing.Pens.Black, e.Bounds.Left + 1, e.Bounds.Top + 1, 17, 17);
        }
        #endregion

        #region Function MeasureVColorDrop
        /// <summary>
        /// Makes each item at least 20 pixels high, enough for the 16-pixel swatch and its outline,
        /// and 20 pixels wider than its text to leave room for the swatch.
        /// </summary>
        private void MeasureVColorDrop(object sender, System.Windows.Forms.MeasureItemEventArgs e) {
            MenuItem item = contextMenuVColorDrop.MenuItems[e.Index];
            SizeF size = e.Graphics.MeasureString(item.Text, SystemInformation.MenuFont);
            e.ItemHeight = size.Height < 20 ? 20 : (int)size.Height + 4;
            e.ItemWidth = (int)size.Width + 20;
        }
        #endregion

        #region Function DrawPColorDrop
        /// <summary>
        /// Same drawing for the priority menu. Its items pair with the swatches by position, so the
        /// first barrier entry shows palette entry 0.
        /// </summary>
        private void DrawPColorDrop(object sender, System.Windows.Forms.DrawItemEventArgs e) {
            Brush brush;
            if ((e.State & DrawItemState.Selected) != 0) {
                e.Graphics.FillRectangle(SystemBrushes.Highlight, e.Bounds);
                brush = SystemBrushes.HighlightText;
            } else {
                e.Graphics.FillRectangle(SystemBrushes.Menu, e.Bounds);
                brush = SystemBrushes.WindowText;
            }
            e.Graphics.DrawImage(imageListToolBar.Images[e.Index + imageListColorPos], e.Bounds.Left + 2, e.Bounds.Top + 2);
            e.Graphics.DrawString(contextMenuPColorDrop.MenuItems[e.Index].Text, e.Font, brush, e.Bounds.Left + 20, e.Bounds.Top + 2, StringFormat.GenericDefault);
            // Outline the boxes... because they are solid colors
            if (e.Index > 0)
                e.Graphics.DrawRectangle(System.Drawing.Pens.Black, e.Bounds.Left + 1, e.Bounds.Top + 1, 17, 17);
        }
        #endregion

        #region Function MeasurePColorDrop
        /// <summary>
        /// Same sizing rule as MeasureVColorDrop.
        /// </summary>
        private void MeasurePColorDrop(object sender, System.Windows.Forms.MeasureItemEventArgs e) {
            MenuItem item = contextMenuPColorDrop.MenuItems[e.Index];
            SizeF size = e.Graphics.MeasureString(item.Text, SystemInformation.MenuFont);
            e.ItemHeight = size.Height < 20 ? 20 : (int)size.Height + 4;
            e.ItemWidth = (int)size.Width + 20;
        }
        #endregion
        #endregion

        #region Function InsertCommand
        /// <summary>
        /// Inserts a command at the slider value, which is the slot just after the current command.
        /// Maximum is raised before the slider steps, so the new Value is in range, and the step
        /// fires ValueChanged, which redraws with the new command current. Example: with Value 5,
        /// the command goes to index 5 and Value becomes 6.
        /// </summary>
        private void InsertCommand(AGI.Resource.Picture.Command command) {
            Debug.Assert(command != null, "Tried to add a command that was null!");
            agiPicture.AddCommand(command, trackBarCommand.Value);
            trackBarCommand.Maximum = agiPicture.CommandStack.Count;
            trackBarCommand.Value += 1;
        }
        #endregion

        /// <summary>
        /// Any slider move drops the point selection and draw mode, rebuilds the screens and
        /// repaints the visible edit panel at once.
        /// </summary>
        private void trackBarCommand_ValueChanged(object sender, System.EventArgs e) {
            selectedControlPoints.Clear();
            if (inDraw) inDraw = false;
            DrawScreens(false);
            UpdateSelectedScreen(true);
        }

        #region Function panelVisual_MouseDown
        /// <summary>
        /// Both edit panels route their mouse events to the shared Process handlers, which take the
        /// panel for scroll offsets and invalidation.
        /// </summary>
        private void panelVisual_MouseDown(object sender, MouseEventArgs e) {
            ProcessMouseDown((Panel)sender, e);
        }
        #endregion

        #region Function panelVisual_MouseMove
        private void panelVisual_MouseMove(object sender, MouseEventArgs e) {
            ProcessMouseMove((Panel)sender, e);
        }
        #endregion

        #region Function panelVisual_MouseUp
        private void panelVisual_MouseUp(object sender, MouseEventArgs e) {
            ProcessMouseUp((Panel)sender, e);
        }
        #endregion

        #region Function panelVisual_Paint
        /// <summary>
        /// Paints the visual screen at the edit zoom. It translates past the border, applies the
        /// scroll offset, scales by zoomFactorEdit and draws with nearest-neighbour sampling, so
        /// each picture pixel becomes a hard block. The transform is then reset to scroll only, so
        /// the border and control points are drawn in the coordinates AGIToClientPoint produces.
        /// </summary>
        private void panelVisual_Paint(object sender, PaintEventArgs e) {
            e.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
            e.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor;

            ImageAttributes imageAttr = new ImageAttributes();
            e.Graphics.TranslateTransform(penBounds.Width, penBounds.Width);
            e.Graphics.TranslateTransform(panelVisual.AutoScrollPosition.X, panelVisual.AutoScrollPosition.Y);
            e.Graphics.ScaleTransform(zoomFactorEdit.Width, zoomFactorEdit.Height);

            // Set the background image, if it is there
            if (imageBackground != null && menuItemToolsBackground.Checked) {
                e.Graphics.DrawImageUnscaled(imageBackground, 0, 0);
                // With a background showing, AGI white pixels in the visual bitmap are keyed out
                // so the traced image shows through them.
                imageAttr.SetColorKey(AGI.Color.White, AGI.Color.White);
            }

            e.Graphics.DrawImage(agiPicture.Screen.VisualBitmap, new Rectangle(0, 0, agiPicture.Screen.VisualBitmap.Width, agiPicture.Screen.VisualBitmap.Height), 0, 0, agiPicture.Screen.VisualBitmap.Width, agiPicture.Screen.VisualBitmap.Height, GraphicsUnit.Pixel, imageAttr);

            e.Graphics.ResetTransform();
            e.Graphics.TranslateTransform(panelVisual.AutoScrollPosition.X, panelVisual.AutoScrollPosition.Y);
            // The 4-pixel pen is centred on its path. Starting at 2 and spanning the scaled bitmap
            // plus 4 makes the border cover the 4-pixel margin on each side of the picture.
            e.Graphics.DrawRectangle(penBounds, (int)penBounds.Width / 2, (int)penBounds.Width / 2, agiPicture.Screen.VisualBitmap.Width * zoomFactorEdit.Width + (int)penBounds.Width, agiPicture.Screen.VisualBitmap.Height * zoomFactorEdit.Height + (int)penBounds.Width);

            DrawHitPoints(panelVisual, e.Graphics);
        }
        #endregion

        #region Function panelPriority_Paint
        /// <summary>
        /// Same painting as panelVisual_Paint, for the priority screen.
        /// </summary>
        private void panelPriority_Paint(object sender, PaintEventArgs e) {
            e.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
            e.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor;

            ImageAttributes imageAttr = new ImageAttributes();
            e.Graphics.TranslateTransform(penBounds.Width, penBounds.Width);
            e.Graphics.TranslateTransform(panelPriority.AutoScrollPosition.X, panelPriority.AutoScrollPosition.Y);
            e.Graphics.ScaleTransform(zoomFactorEdit.Width, zoomFactorEdit.Height);

            // Set the background image, if it is there
            if (imageBackground != null && menuItemToolsBackground.Checked) {
                e.Graphics.DrawImageUnscaled(imageBackground, 0, 0);
                // On the priority screen, AGI red is the colour keyed out instead.
                imageAttr.SetColorKey(AGI.Color.Red, AGI.Color.Red);
            }

            e.Graphics.DrawImage(agiPicture.Screen.PriorityBitmap, new Rectangle(0, 0, agiPicture.Screen.PriorityBitmap.Width, agiPicture.Screen.PriorityBitmap.Height), 0, 0, agiPicture.Screen.PriorityBitmap.Width, agiPicture.Screen.PriorityBitmap.Height, GraphicsUnit.Pixel, imageAttr);

            e.Graphics.ResetTransform();
            e.Graphics.TranslateTransform(panelPriority.AutoScrollPosition.X, panelPriority.AutoScrollPosition.Y);
            e.Graphics.DrawRectangle(penBounds, (int)penBounds.Width / 2, (int)penBounds.Width / 2, agiPicture.Screen.PriorityBitmap.Width * zoomFactorEdit.Width + (int)penBounds.Width, agiPicture.Screen.PriorityBitmap.Height * zoomFactorEdit.Height + (int)penBounds.Width);

            DrawHitPoints(panelPriority, e.Graphics);
        }
        #endregion

        #region Function panelPriority_MouseMove
        private void panelPriority_MouseMove(object sender, MouseEventArgs e) {
            ProcessMouseMove((Panel)sender, e);
        }
        #endregion

        #region Function panelPriority_MouseDown
        private void panelPriority_MouseDown(object sender, MouseEventArgs e) {
            ProcessMouseDown((Panel)sender, e);
        }
        #endregion

        #region Function panelPriority_MouseUp
        private void panelPriority_MouseUp(object sender, MouseEventArgs e) {
            ProcessMouseUp((Panel)sender, e);
        }
        #endregion

        #region Method OpenBackground
        /// <summary>
        /// Loads a tracing image chosen with the shared open dialog; only the image filter acts.
        /// The image is resampled to the picture size, so one image pixel lines up with one picture
        /// pixel, and showing it is switched on. A read error is reported and leaves the previous
        /// background in place.
        /// </summary>
        private void OpenBackground() {
            DialogResult result = openFileDialog.ShowDialog(this);
            if (result != DialogResult.OK) return;

            switch (openFileDialog.FilterIndex) {
                case 1: // PIC file type
                    break;
                case 2: // Image file type
                    try {
                        // Resampling to the picture dimensions lets the paint methods draw the
                        // image unscaled under the same transform as the picture; the file's own
                        // image is then released.
                        using (Image background = Image.FromFile(openFileDialog.FileName))
                            imageBackground = new Bitmap(background, AGI.Resource.Picture.Size);
                    } catch (Exception e) {
                        MessageBox.Show(String.Format("Could not read {0} because: {1}", openFileDialog.FileName, e.Message));
                        return;
                    }
                    menuItemToolsBackground.Checked = true;
                    menuItemToolsBackground.Enabled = true;
                    break;
                default:
                    Debug.Assert(false, "A filter index was specified when opening, without a handler for it!");
                    break;
            }
            // Redraws so the background appears at once.
            DrawScreens(false);
            UpdateSelectedScreen(false);
        }
        #endregion

        private void menuItemFileOpenBackground_Click(object sender, System.EventArgs e) {
            OpenBackground();
        }

        #region Method Open
        /// <summary>
        /// Open the AGI picture resource from the file.
        /// </summary>
        /// <param name="fileName">The absolute path to the file.</param>
        /// <returns>true if it opened, false otherwise.</returns>
        public override bool Open(string fileName) {
            // Open is valid only on an editor that holds no backing stream.
            Debug.Assert(currentFile == null, "You cannot open a file into an existing resource!");
            byte[] data;
            try {
                // The stream is kept open for writing so Save can overwrite this file later; other
                // programs may still read it.
                currentFile = new FileStream(fileName, FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
                data = new byte[currentFile.Length];
                currentFile.Read(data, 0, data.Length);
            } catch (Exception e) when (e is IOException || e is UnauthorizedAccessException) {
                // A file without write access, such as a read-only one, is refused here too.
                MessageBox.Show(String.Format("Could not read {0} because:\n\n{1}", fileName, e.Message));
                return false;
            }
            try {
                // A decoding failure leaves the previous picture in place and releases the file.
                // The message shows the inner exception as detail when there is one.
                agiPicture = new AGI.Resource.Picture(data);
            } catch (Exception e) {
                currentFile.Close();
                currentFile = null;
                MessageBox.Show(String.Format("Could not decode {0}.\n\nCause:\n{1}\n\nDetail:\n{2}", fileName, e.Message, e.InnerException==null?"No detail available":e.InnerException.Message ));
                return false;
            }
            // Sets the slider to show every command of the decoded picture; the change of Value
            // triggers the redraw.
            trackBarCommand.Maximum = agiPicture.CommandStack.Count;
            trackBarCommand.Value = trackBarCommand.Maximum;
            UpdateTitleBar();
            return true;
        }
        #endregion

        #region Method SaveAs
        /// <summary>
        /// Offers image export of the screen on the visible edit tab in addition to the resource
        /// format. The resource choice replaces the backing stream with a newly created file and
        /// writes through Save. The image choices save that screen's bitmap at its native size,
        /// without the editor zoom.
        /// </summary>
        public override void SaveAs() {
            Bitmap bitmap = null;
            if (tabControlDraw.SelectedTab == tabPageVisual)
                bitmap = agiPicture.Screen.VisualBitmap;
            if (tabControlDraw.SelectedTab == tabPagePriority)
                bitmap = agiPicture.Screen.PriorityBitmap;
            if (bitmap == null) {
                saveFileDialog.Filter = "AGI Picture Resource|*.*";
            } else {
                saveFileDialog.Filter = "AGI Picture Resource|*.*|BMP Image (*.bmp)|*.bmp|GIF Image (*.gif)|*.gif|PNG Image (*.png)|*.png|TIFF Image (*.tiff)|*.tiff";
            }
            DialogResult result = saveFileDialog.ShowDialog(this);
            if (result != DialogResult.OK) return;

            switch (saveFileDialog.FilterIndex) {
                case 1:
                    // The previous backing file is released before the new one becomes the save
                    // target.
                    string previousFile = currentFile != null ? currentFile.Name : null;
                    if (currentFile != null) currentFile.Close();
                    try {
                        currentFile = new FileStream(saveFileDialog.FileName, FileMode.Create, FileAccess.ReadWrite, FileShare.Read);
                    } catch (Exception e) {
                        DisplaySaveError(e.Message);
                        // The file it had stays the one that Save writes.
                        currentFile = previousFile != null ? new FileStream(previousFile, FileMode.Open, FileAccess.ReadWrite, FileShare.Read) : null;
                        return;
                    }
                    Save();
                    break;
                case 2:
                    Debug.Assert(bitmap != null);
                    bitmap.Save(saveFileDialog.FileName, ImageFormat.Bmp);
                    break;
                case 3:
                    Debug.Assert(bitmap != null);
                    bitmap.Save(saveFileDialog.FileName, ImageFormat.Gif);
                    break;
                case 4:
                    Debug.Assert(bitmap != null);
                    bitmap.Save(saveFileDialog.FileName, ImageFormat.Png);
                    break;
                case 5:
                    Debug.Assert(bitmap != null);
                    bitmap.Save(saveFileDialog.FileName, ImageFormat.Tiff);
                    break;
                default:
                    Debug.Assert(false, "A filter index was specified when saving, without a handler for it!");
                    break;
            }
        }
        #endregion

        #region Method Save
        /// <summary>
        /// Encodes the picture and overwrites the backing stream from its start. Truncating first
        /// means a shorter encoding leaves no old bytes behind. Nothing is written when no stream
        /// is held, and the stream stays open for later saves. An error is shown and skips the
        /// title update.
        /// </summary>
        public override void Save() {
            Byte[] data;
            try {
                data = agiPicture.Encode();
                Debug.Assert(data != null, "Encode did not return any data!?");
                if (currentFile != null) {
                    currentFile.SetLength(0);
                    currentFile.Write(data, 0, data.Length);
                    currentFile.Flush(true);
                }
            } catch (Exception e) {
                DisplaySaveError(e.Message);
                return;
            }
            UpdateTitleBar();
        }
        #endregion

        #region Function toolBar_ButtonClick
        /// <summary>
        /// Ends draw mode first so the command being drawn is finished, then makes Select, Line and
        /// Fill act as a group. Toggle buttons have already flipped Pushed when this runs: turning
        /// Line on turns Select off, turning Line off turns Select back on, and Fill is released.
        /// </summary>
        private void toolBar_ButtonClick(object sender,
            System.Windows.Forms.ToolBarButtonClickEventArgs e) {
            if (inDraw) {
                inDraw = false;
                selectedControlPoints.Clear();
                UpdateCurrentCommand();
                UpdateSelectedScreen(true);
            }
            switch (e.Button.Text) {
                case "Select":
                    toolBarButtonPointer.Pushed = true;
                    toolBarButtonLine.Pushed = false;
                    toolBarButtonFill.Pushed = false;
                    break;
                case "Line":
                    if (!toolBarButtonLine.Pushed) toolBarButtonPointer.Pushed = true;
                    else toolBarButtonPointer.Pushed = false;
                    toolBarButtonFill.Pushed = false;
                    break;
                case "Fill":
                    if (!toolBarButtonFill.Pushed) toolBarButtonPointer.Pushed = true;
                    else toolBarButtonPointer.Pushed = false;
                    toolBarButtonLine.Pushed = false;
                    break;
                case "Visual Draw":
                    // Clicking the main part of a colour button opens its drop-down just under the
                    // button, as the arrow does.
                    toolBarButtonVisualDraw.DropDownMenu.GetContextMenu().Show(toolBar, new Point(toolBarButtonVisualDraw.Rectangle.Left, toolBarButtonVisualDraw.Rectangle.Bottom));
                    break;
                case "Priority Draw":
                    toolBarButtonPriorityDraw.DropDownMenu.GetContextMenu().Show(toolBar, new Point(toolBarButtonPriorityDraw.Rectangle.Left, toolBarButtonPriorityDraw.Rectangle.Bottom));
                    break;
                default:
                    Debug.WriteLine("Clicked on a toolbar button without a handler!");
                    break;
            }
        }
        #endregion

        #region Function ClickVColorDrop
        /// <summary>
        /// Applies a visual colour picked from the drop-down by editing the stack at the slider.
        /// Off becomes a DisableVisual, and a colour becomes a VisualColor with palette index
        /// Index-1, inserted after the current command. If the current command already sets a
        /// colour it is updated in place, and a current command of the opposite kind is removed
        /// first. Picking the item already checked does nothing.
        /// </summary>
        private void ClickVColorDrop(object sender, System.EventArgs e) {
            MenuItem item = (MenuItem)sender;
            if (item.Checked) return;
            // ImageIndex minus the offset is the previously checked item.
            item.Parent.MenuItems[toolBarButtonVisualDraw.ImageIndex - imageListColorPos].Checked = false;
            item.Checked = true;
            toolBarButtonVisualDraw.Tag = item.Index;
            toolBarButtonVisualDraw.ImageIndex = item.Index + imageListColorPos;

            if (inDraw) inDraw = false;
            // The removals decrement the slider inside the argument: the slider steps back one,
            // redrawing through ValueChanged, and the new Value is the stack index of the command
            // being replaced.
            if (item.Index == 0) {
                // Remove it from the set if there is one, then update the set...
                // This avoids double sets, while insuring repeated clicks update.
                if (currentCommand != null && currentCommand is AGI.Resource.Picture.Command.VisualColor)
                    agiPicture.RemoveCommand(trackBarCommand.Value -= 1);
                currentCommand = new AGI.Resource.Picture.Command.DisableVisual();
            } else {
                // Remove it from the set if there is one, then update the set...
                // This avoids double sets, while insuring repeated clicks update.
                if (currentCommand != null && currentCommand is AGI.Resource.Picture.Command.DisableVisual)
                    agiPicture.RemoveCommand(trackBarCommand.Value -= 1);
                if (currentCommand != null && currentCommand is AGI.Resource.Picture.Command.VisualColor) {
                    ((AGI.Resource.Picture.Command.VisualColor)currentCommand).Color = (AGI.Color)(byte)(item.Index - 1);
                    // A disable command removed above leaves the stack one shorter; the changed
                    // colour is an edit and shows at once.
                    agiPicture.IsModified = true;
                    trackBarCommand.Maximum = agiPicture.CommandStack.Count;
                    DrawScreens(false);
                    UpdateSelectedScreen(true);
                    return;
                }
                // Item 1 is palette entry 0, so Yellow at item 15 becomes colour 14.
                currentCommand = new AGI.Resource.Picture.Command.VisualColor(new AGI.Color((byte)(item.Index - 1)));
            }
            InsertCommand(currentCommand);
        }
        #endregion

        #region Function ClickPColorDrop
        /// <summary>
        /// Priority counterpart of ClickVColorDrop, producing DisablePriority or PriorityColor.
        /// Item 1, the first barrier entry, becomes colour 0, and item 16 becomes 15.
        /// </summary>
        private void ClickPColorDrop(object sender, System.EventArgs e) {
            MenuItem item = (MenuItem)sender;
            if (item.Checked) return;
            item.Parent.MenuItems[toolBarButtonPriorityDraw.ImageIndex - imageListColorPos].Checked = false;
            item.Checked = true;
            toolBarButtonPriorityDraw.Tag = item.Index;
            toolBarButtonPriorityDraw.ImageIndex = item.Index + imageListColorPos;

            if (inDraw) inDraw = false;
            if (item.Index == 0) {
                // Remove it from the set if there is one, then update the set...
                // This avoids double sets, while insuring repeated clicks update.
                if (currentCommand != null && currentCommand is AGI.Resource.Picture.Command.PriorityColor)
                    agiPicture.RemoveCommand(trackBarCommand.Value -= 1);
                currentCommand = new AGI.Resource.Picture.Command.DisablePriority();
            } else {
                // Remove it from the set if there is one, then update the set...
                // This avoids double sets, while insuring repeated clicks update.
                if (currentCommand != null && currentCommand is AGI.Resource.Picture.Command.DisablePriority)
                    agiPicture.RemoveCommand(trackBarCommand.Value -= 1);
                // Same command again... update the data
                if (currentCommand != null && currentCommand is AGI.Resource.Picture.Command.PriorityColor) {
                    ((AGI.Resource.Picture.Command.PriorityColor)currentCommand).Color = (AGI.Color)(byte)(item.Index - 1);
                    // A disable command removed above leaves the stack one shorter; the changed
                    // colour is an edit and shows at once.
                    agiPicture.IsModified = true;
                    trackBarCommand.Maximum = agiPicture.CommandStack.Count;
                    DrawScreens(false);
                    UpdateSelectedScreen(true);
                    return;
                }
                currentCommand = new AGI.Resource.Picture.Command.PriorityColor(new AGI.Color((byte)(item.Index - 1)));
            }
            InsertCommand(currentCommand);
        }
        #endregion

        /// <summary>
        /// Optimises the whole stack, then moves the slider to the end and repaints, since the
        /// command count may have changed.
        /// </summary>
        private void menuItemToolsOptimize_Click(object sender, System.EventArgs e) {
            agiPicture.Optimize();
            trackBarCommand.Maximum = agiPicture.CommandStack.Count;
            trackBarCommand.Value = trackBarCommand.Maximum;
            DrawScreens(false);
            UpdateSelectedScreen(true);
            MessageBox.Show("Optimization complete.");
        }

        /// <summary>
        /// Toggles the background overlay and repaints the visible edit panel.
        /// </summary>
        private void menuItemToolsBackground_Click(object sender, System.EventArgs e) {
            menuItemToolsBackground.Checked = !menuItemToolsBackground.Checked;
            UpdateSelectedScreen(false);
        }

        /// <summary>
        /// Snap affects only later mouse handling, so no repaint is needed.
        /// </summary>
        private void menuItemToolsSnap_Click(object sender, System.EventArgs e) {
            menuItemToolsSnap.Checked = !menuItemToolsSnap.Checked;
        }

        /// <summary>
        /// Add point needs exactly one selected point to duplicate; Optimize needs a current
        /// command.
        /// </summary>
        private void UpdateMenuCommand() {
            menuItemCommandAddPoint.Enabled = (selectedControlPoints.Count == 1);
            menuItemCommandOptimize.Enabled = (currentCommand != null);
        }

        private void menuItemCommand_Popup(object sender, System.EventArgs e) {
            UpdateMenuCommand();
        }

        /// <summary>
        /// Duplicates the last selected point in place. The copy goes in at the same index and
        /// pushes the original up one, so the selected index now refers to the copy. The two
        /// coincide until one is dragged apart.
        /// </summary>
        private void menuItemCommandAddPoint_Click(object sender, System.EventArgs e) {
            int pos = (int)selectedControlPoints[selectedControlPoints.Count - 1];
            Point location = (Point)currentCommand.PointList[pos];
            currentCommand.PointList.Insert(pos, location);
            agiPicture.IsModified = true;
            // Insert a point just after the selected point
            UpdateCurrentCommand();
            UpdateSelectedScreen(false);
        }

        #region Method Delete
        /// <summary>
        /// Deletes the current command, or the selected points, whichever is pertinant.
        /// </summary>
        public override void Delete() {
            // At slider position 0 there is no current command to delete from.
            if (currentCommand == null) return;
            // Find out if the operation will destroy the current command
            if (selectedControlPoints.Count < currentCommand.PointList.Count) {
                // Removes the selected points, walking the selection list from its end.
                // DrawHitPoints records indexes in ascending order, so earlier removals don't
                // shift the ones still to be removed. Selecting every point removes the whole
                // command further down instead.
                for (int i = selectedControlPoints.Count - 1; i >= 0; i--)
                    currentCommand.PointList.RemoveAt((int)selectedControlPoints[i]);
                selectedControlPoints.Clear();
                agiPicture.IsModified = true;
                UpdateCurrentCommand();
                UpdateSelectedScreen(false);
                return;
            }
            // Removing the command steps the slider back one, so the previous command becomes
            // current. When lowering Maximum has already moved Value there, the screens are
            // redrawn directly. Example: deleting index 4 of 10 with Value 5 leaves Maximum 9 and
            // moves Value to 4.
            agiPicture.RemoveCommand(currentCommand);
            currentCommand = null;
            selectedControlPoints.Clear();
            int previous = trackBarCommand.Value - 1;
            trackBarCommand.Maximum = agiPicture.CommandStack.Count;
            if (trackBarCommand.Value == previous) {
                DrawScreens(false);
                UpdateSelectedScreen(false);
                return;
            }
            if (trackBarCommand.Value > 0)
                trackBarCommand.Value = previous;
        }
        #endregion

        /// <summary>
        /// Replaces the current command, at the same index, with the sequence its Optimize returns.
        /// idx ends one past the last replacement, so moving the slider there makes that
        /// replacement current. A single replacement leaves idx equal to Value, and since no
        /// ValueChanged would fire, the screens are redrawn directly. Example: index 4 (Value 5)
        /// replaced by two commands gives idx 6.
        /// </summary>
        private void menuItemCommandOptimize_Click(object sender, System.EventArgs e) {
            AGI.Resource.Picture.Command[] commands = currentCommand.Optimize();
            // Returns null if no optimization is possible
            if (commands != null) {
                int idx = agiPicture.CommandStack.IndexOf(currentCommand);
                agiPicture.RemoveCommand(currentCommand);
                foreach (AGI.Resource.Picture.Command cmd in commands)
                    agiPicture.AddCommand(cmd, idx++);
                if (trackBarCommand.Value != idx) {
                    trackBarCommand.Maximum = agiPicture.CommandStack.Count;
                    trackBarCommand.Value = idx;
                } else {
                    DrawScreens(false);
                    UpdateSelectedScreen(false);
                }
            }
        }

        /// <summary>
        /// Same whole-command removal and slider step as the second half of Delete.
        /// </summary>
        public void DeleteCurrentCommand() {
            agiPicture.RemoveCommand(currentCommand);
            currentCommand = null;
            selectedControlPoints.Clear();
            int previous = trackBarCommand.Value - 1;
            trackBarCommand.Maximum = agiPicture.CommandStack.Count;
            if (trackBarCommand.Value == previous) {
                DrawScreens(false);
                UpdateSelectedScreen(false);
                return;
            }
            if (trackBarCommand.Value > 0)
                trackBarCommand.Value = previous;
        }

        /// <summary>
        /// Marks the current command for moving; the stack is unchanged until paste.
        /// </summary>
        private void menuItemEditCut_Click(object sender, System.EventArgs e) {
            commandToMove = currentCommand;
        }

        /// <summary>
        /// Moves the marked command to the slider position. It inserts the command there first,
        /// bumps the original's index if the insert landed before it, then removes the original.
        /// Example: moving from index 3 to slider 1, the insert pushes the original to 4, which is
        /// removed, and Value becomes 2 so the moved command is current.
        /// </summary>
        private void menuItemEditPaste_Click(object sender, System.EventArgs e) {
            int origPos = agiPicture.CommandStack.IndexOf(commandToMove);
            int newPos = trackBarCommand.Value;
            agiPicture.AddCommand(commandToMove, newPos);
            if (newPos < origPos) origPos++;
            agiPicture.RemoveCommand(origPos);
            commandToMove = null;
            // Moving forward from index 2 to slider 5 removes index 2 and leaves the command at 4,
            // the current slot for Value 5, so only a redraw is needed.
            if (newPos <= origPos) {
                trackBarCommand.Value += 1;
            } else {
                DrawScreens(false);
                UpdateSelectedScreen(false);
            }
        }

        /// <summary>
        /// Asks whether to save unsaved changes before closing. Cancel keeps the window open, Yes
        /// saves first, and No closes without saving. TopMost keeps the editor in front while the
        /// question is shown.
        /// </summary>
        private void PicEdit_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
            if (IsModified) {
                this.TopMost = true;
                DialogResult result = MessageBox.Show(this, "You have modified this resource. Save changes?", this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                if (result == DialogResult.Cancel) {
                    e.Cancel = true;
                    return;
                }
                // An untitled picture has no file yet, so Yes asks for one, and the window stays
                // open until the picture is saved.
                if (result == DialogResult.Yes && currentFile == null && Text.StartsWith("Untitled")) {
                    SaveAs();
                    e.Cancel = IsModified;
                } else if (result == DialogResult.Yes) Save();
            }
        }

        #region Function panelVisualZoom_Paint
        /// <summary>
        /// Magnified view of the visual screen, centred on lastMousePoint. blocks is how many
        /// magnified pixels fit: 21x83 for a 168x335 panel at 8x4. Scaling is applied first and the
        /// translations are prepended, so they are in picture pixels, and the mouse pixel lands at
        /// block (10, 41), panel position (80, 164).
        /// </summary>
        private void panelVisualZoom_Paint(object sender, PaintEventArgs e) {
            Size blocks = new Size(panelVisualZoom.ClientRectangle.Width / zoomFactorZoom.Width,
                                               panelVisualZoom.ClientRectangle.Height / zoomFactorZoom.Height);

            e.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
            e.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
            e.Graphics.FillRectangle(hatchBrushBackground, panelVisualZoom.ClientRectangle);

            ImageAttributes imageAttr = new ImageAttributes();
            e.Graphics.ScaleTransform(zoomFactorZoom.Width, zoomFactorZoom.Height);
            e.Graphics.TranslateTransform(-lastMousePoint.X, -lastMousePoint.Y);
            e.Graphics.TranslateTransform(blocks.Width / 2, blocks.Height / 2);

            // Set the background image, if it is there
            if (imageBackground != null && menuItemToolsBackground.Checked) {
                e.Graphics.DrawImageUnscaled(imageBackground, 0, 0);
                imageAttr.SetColorKey(AGI.Color.White, AGI.Color.White);
            }

            e.Graphics.DrawImage(agiPicture.Screen.VisualBitmap, new Rectangle(0, 0, agiPicture.Screen.VisualBitmap.Width, agiPicture.Screen.VisualBitmap.Height), 0, 0, agiPicture.Screen.VisualBitmap.Width, agiPicture.Screen.VisualBitmap.Height, GraphicsUnit.Pixel, imageAttr);

            e.Graphics.ResetTransform();
            // Shifts the crosshair by half a block so it runs through the centre of the mouse
            // pixel's block. In the example the horizontal line is 2 pixels wide at y 166, and the
            // vertical line is 4 pixels wide at x 84.
            e.Graphics.TranslateTransform(zoomFactorZoom.Width / 2, zoomFactorZoom.Height / 2);
            using (Pen crosshair = new Pen(System.Drawing.Color.FromArgb(128, 0, 0, 0), zoomFactorZoom.Height / 2))
                e.Graphics.DrawLine(crosshair, -zoomFactorZoom.Width / 2, blocks.Height / 2 * zoomFactorZoom.Height, tabPageVisualZoom.ClientRectangle.Width, blocks.Height / 2 * zoomFactorZoom.Height);
            using (Pen crosshair = new Pen(System.Drawing.Color.FromArgb(128, 0, 0, 0), zoomFactorZoom.Width / 2))
                e.Graphics.DrawLine(crosshair, blocks.Width / 2 * zoomFactorZoom.Width, -zoomFactorZoom.Height / 2, blocks.Width / 2 * zoomFactorZoom.Width, tabPageVisualZoom.ClientRectangle.Height);
        }
        #endregion

        #region Function panelPriorityZoom_Paint
        /// <summary>
        /// Same magnified view for the priority screen, keying out AGI red over a background as
        /// panelPriority_Paint does.
        /// </summary>
        private void panelPriorityZoom_Paint(object sender, PaintEventArgs e) {
            Size blocks = new Size(panelPriorityZoom.ClientRectangle.Width / zoomFactorZoom.Width,
                                               panelPriorityZoom.ClientRectangle.Height / zoomFactorZoom.Height);

            e.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
            e.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
            e.Graphics.FillRectangle(hatchBrushBackground, panelPriorityZoom.ClientRectangle);

            ImageAttributes imageAttr = new ImageAttributes();
            e.Graphics.ScaleTransform(zoomFactorZoom.Width, zoomFactorZoom.Height);
            e.Graphics.TranslateTransform(-lastMousePoint.X, -lastMousePoint.Y);
            e.Graphics.TranslateTransform(blocks.Width / 2, blocks.Height / 2);

            // Set the background image, if it is there
            if (imageBackground != null && menuItemToolsBackground.Checked) {
                e.Graphics.DrawImageUnscaled(imageBackground, 0, 0);
                imageAttr.SetColorKey(AGI.Color.Red, AGI.Color.Red);
            }

            e.Graphics.DrawImage(agiPicture.Screen.PriorityBitmap, new Rectangle(0, 0, agiPicture.Screen.PriorityBitmap.Width, agiPicture.Screen.PriorityBitmap.Height), 0, 0, agiPicture.Screen.PriorityBitmap.Width, agiPicture.Screen.PriorityBitmap.Height, GraphicsUnit.Pixel, imageAttr);

            e.Graphics.ResetTransform();
            e.Graphics.TranslateTransform(zoomFactorZoom.Width / 2, zoomFactorZoom.Height / 2);
            using (Pen crosshair = new Pen(System.Drawing.Color.FromArgb(128, 0, 0, 0), zoomFactorZoom.Height / 2))
                e.Graphics.DrawLine(crosshair, -zoomFactorZoom.Width / 2, blocks.Height / 2 * zoomFactorZoom.Height, panelPriorityZoom.ClientRectangle.Width, blocks.Height / 2 * zoomFactorZoom.Height);
            using (Pen crosshair = new Pen(System.Drawing.Color.FromArgb(128, 0, 0, 0), zoomFactorZoom.Width / 2))
                e.Graphics.DrawLine(crosshair, blocks.Width / 2 * zoomFactorZoom.Width, -zoomFactorZoom.Height / 2, blocks.Width / 2 * zoomFactorZoom.Width, panelPriorityZoom.ClientRectangle.Height);
        }
        #endregion

        #region Function panelBGZoom_Paint
        /// <summary>
        /// Magnified background image alone, centred the same way as the other views; nothing is
        /// painted until a background is loaded.
        /// </summary>
        private void panelBGZoom_Paint(object sender, PaintEventArgs e) {
            if (imageBackground == null)
                return;

            Size blocks = new Size(panelBGZoom.ClientRectangle.Width / zoomFactorZoom.Width,
                                               panelBGZoom.ClientRectangle.Height / zoomFactorZoom.Height);

            e.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
            e.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
            e.Graphics.FillRectangle(hatchBrushBackground, panelBGZoom.ClientRectangle);

            e.Graphics.ScaleTransform(zoomFactorZoom.Width, zoomFactorZoom.Height);
            e.Graphics.TranslateTransform(-lastMousePoint.X, -lastMousePoint.Y);
            e.Graphics.TranslateTransform(blocks.Width / 2, blocks.Height / 2);
            e.Graphics.DrawImageUnscaled(imageBackground, 0, 0);

            e.Graphics.ResetTransform();
            e.Graphics.TranslateTransform(zoomFactorZoom.Width / 2, zoomFactorZoom.Height / 2);
            using (Pen crosshair = new Pen(System.Drawing.Color.FromArgb(128, 0, 0, 0), zoomFactorZoom.Height / 2))
                e.Graphics.DrawLine(crosshair, -zoomFactorZoom.Width / 2, blocks.Height / 2 * zoomFactorZoom.Height, panelBGZoom.ClientRectangle.Width, blocks.Height / 2 * zoomFactorZoom.Height);
            using (Pen crosshair = new Pen(System.Drawing.Color.FromArgb(128, 0, 0, 0), zoomFactorZoom.Width / 2))
                e.Graphics.DrawLine(crosshair, blocks.Width / 2 * zoomFactorZoom.Width, -zoomFactorZoom.Height / 2, blocks.Width / 2 * zoomFactorZoom.Width, panelBGZoom.ClientRectangle.Height);
        }
        #endregion

        /// <summary>
        /// Each zoom item sets a pixel size of factor*2 by factor and repaints; 3x gives 6x3 screen
        /// pixels per picture pixel.
        /// </summary>
        private void menuItemToolsZoom1x_Click(object sender, System.EventArgs e) {
            SetZoomFactor(1);
            UpdateSelectedScreen(false);
        }

        private void menuItemToolsZoom2x_Click(object sender, System.EventArgs e) {
            SetZoomFactor(2);
            UpdateSelectedScreen(false);
        }

        private void menuItemToolsZoom3x_Click(object sender, System.EventArgs e) {
            SetZoomFactor(3);
            UpdateSelectedScreen(false);
        }

        private void menuItemToolsZoom4x_Click(object sender, System.EventArgs e) {
            SetZoomFactor(4);
            UpdateSelectedScreen(false);
        }

        /// <summary>
        /// Shows the About dialog modally over this editor.
        /// </summary>
        private void menuItemHelpAbout_Click(object sender, System.EventArgs e) {
            AGI.About about = new AGI.About();
            about.ShowDialog(this);
        }

        /// <summary>
        /// Applies the default 4x2 zoom; zoomFactorEdit is 0x0 until now.
        /// </summary>
        private void PicEdit_Load(object sender, System.EventArgs e) {
            SetZoomFactor(2);
        }

        /// <summary>
        /// Repaints only the edit panel on the selected tab. Refresh paints before returning;
        /// Invalidate leaves it to the next paint cycle.
        /// </summary>
        private void UpdateSelectedScreen(bool immediateRefresh) {
            if (tabControlDraw.SelectedTab == tabPageVisual) {
                if (immediateRefresh)
                    panelVisual.Refresh();
                else
                    panelVisual.Invalidate();
            } else {
                if (immediateRefresh)
                    panelPriority.Refresh();
                else
                    panelPriority.Invalidate();
            }
        }

        /// <summary>
        /// Keeps the zoom pages square by limiting the control's height to its width plus the tab
        /// strip height. It is docked right, so its height is the dock's to set: the limit is
        /// what the dock honours.
        /// </summary>
        private void tabControlZoom_Resize(object sender, System.EventArgs e) {
            if (tabControlZoom.Height != tabControlZoom.Width + tabControlZoom.ItemSize.Height) {
                tabControlZoom.MaximumSize = new Size(0, tabControlZoom.Width + tabControlZoom.ItemSize.Height);
            }
        }
   }
}
#endregion
