/*
 * Shows an animated sprite resource in three linked panels: the loops down the left, the cels of
 * the selected loop across the top, and the selected cel enlarged for painting. The fields
 * selectedLoop and selectedCel drive everything, so selection changes go through SelectLoop and
 * SelectCel, which resize the panels, update the status bar and invalidate the panels. Each paint
 * handler rebuilds its list of hit rectangles, and the mouse handlers test against those lists, so
 * hit-testing always uses the layout from the last paint. Open reads and decodes a file and keeps
 * the stream open, and Save rewrites that stream.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Collections;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows.Forms;
using AGI;
using System.IO;

namespace VisualAGI
{
	public class ViewEdit : MDIChildForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private AGI.PanelDblBuf panelLoops;
		private AGI.PanelDblBuf panelCels;
		private AGI.PanelDblBuf panelEdit;
		private System.Windows.Forms.ToolBar toolBar;
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.Splitter splitterLoops;
		private System.Windows.Forms.Splitter splitterCels;
		private System.Windows.Forms.ImageList imageList;
		private System.Windows.Forms.ToolBarButton toolBarButtonPen;
		private System.Windows.Forms.ToolBarButton toolBarButtonLine;
		private System.Windows.Forms.ToolBarButton toolBarButtonFill;
		private System.Windows.Forms.Panel panelRight;
		private System.Windows.Forms.Panel panelLeft;
		private System.Windows.Forms.Label labelLoops;
		private System.Windows.Forms.Label labelCels;
		private System.Windows.Forms.MenuItem menuItemLoop;
		private System.Windows.Forms.MenuItem menuItemLoopAdd;
		private System.Windows.Forms.MenuItem menuItemLoopDelete;
		private System.Windows.Forms.MenuItem menuItemLoopSeparator;
		private System.Windows.Forms.MenuItem menuItemCel;
		private System.Windows.Forms.MenuItem menuItemCelAdd;
		private System.Windows.Forms.MenuItem menuItemCelDelete;
		private System.Windows.Forms.MenuItem menuItemCelSeparator;
		private System.Windows.Forms.MenuItem menuItemLoopMirror;
		private System.Windows.Forms.StatusBarPanel statusBarPanelStatus;
		private System.Windows.Forms.StatusBarPanel statusBarPanelLoop;
		private System.Windows.Forms.StatusBarPanel statusBarPanelCel;
		private System.Windows.Forms.StatusBarPanel statusBarPanelMouse;
		private System.Windows.Forms.StatusBar statusBar;
		private System.Windows.Forms.ToolTip toolTipPanels;
		private System.Windows.Forms.ContextMenu contextMenuLoop;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.MenuItem menuItemViewResource;
		private ColorPicker colorPicker;
		private System.Windows.Forms.ContextMenu contextMenuCel;
		/// <summary>
		/// Gap in unscaled cel pixels before the first thumbnail and between thumbnails; the panel
		/// transform multiplies it by zoomPanels, so 4 becomes 16 by 8 screen pixels.
		/// </summary>
		private static int celPadding = 4;
		
		private AGI.Resource.View agiView = null;
		/// <summary>
		/// -1 means nothing is selected. Every paint and mouse handler reads these two indices, so
		/// set them through SelectLoop and SelectCel so the panels and the status bar stay in step.
		/// </summary>
		private int selectedLoop;
		private int selectedCel;
		/// <summary>
		/// Each list holds Rectangle values in unscaled cel pixels and is rebuilt by its panel's
		/// paint handler. A rectangle's position in the list is its loop or cel index.
		/// </summary>
		private ArrayList loopRectangles;
		private ArrayList celRectangles;
		/// <summary>
		/// Pixel multipliers. In both sizes the width factor is twice the height factor, so each
		/// cel pixel is drawn twice as wide as it is tall.
		/// </summary>
		private Size zoomEdit;
		private Size zoomPanels;
		/// <summary>
		/// The width of penEditBounds also serves as the offset of the cel inside the edit panel in
		/// painting, hit-testing and scroll sizing, so changing it moves all of these together.
		/// </summary>
		private Pen penPanelBounds;
		private Pen penEditBounds;
		
		#region Properties
		public override bool IsModified { get { return agiView.IsModified; } }
		
		#endregion Properties
		
		#region Constructors
		
		/// <summary>
		/// The selection can only be set after Initialize, which resets both indices to -1 and
		/// creates the rectangle lists that painting needs.
		/// </summary>
		public ViewEdit(AGI.Resource.View view)
		{
			InitializeComponent();
			agiView = view;
			Initialize();
			
			// Select loop zero (if we can)
			if (agiView.Loops.Count > 0)
				SelectLoop(0);
			else
				SelectLoop(-1);
		}
		
		public ViewEdit()
		{
			InitializeComponent();
			agiView = new Resource.View();
			this.Text = "Untitled";
			Initialize();
		}
		
		/// <summary>
		/// Shared by both constructors and run after InitializeComponent, so the designer controls
		/// already exist when defaults are set and the title is updated.
		/// </summary>
		protected void Initialize()
		{
			// Set Default Values
			selectedLoop = -1;
			selectedCel = -1;
			
			toolTipPanels = new ToolTip();
			contextMenuLoop = new ContextMenu();
			contextMenuCel = new ContextMenu();
			
			this.zoomEdit = new Size(16, 8);	// Use a 16x8 zoom for editing our view
			this.zoomPanels = new Size(4, 2);	// Use a 4x2 zoom for the two panels
			
			loopRectangles = new ArrayList();
			celRectangles = new ArrayList();
			
			// The pens are built from this brush and used for every later border, while the brush
			// itself is disposed straight away.
			HatchBrush brush = new HatchBrush(HatchStyle.Percent50, SystemColors.ControlLight, SystemColors.ControlDark);
			this.penPanelBounds = new Pen(brush, 1);
			this.penEditBounds = new Pen(brush, 8);
			brush.Dispose();
			
			
			UpdateTitleBar();
		}
		
		#endregion Constructors

		private void menuItemFileExit_Click(object sender, System.EventArgs e)
		{
			Close();		
		}
		
		/// <summary>
		/// Sizes both thumbnail panels from the largest cel of the selected loop. Example: a
		/// largest cel of 20x30 at zoom 4x2 becomes 80x60, and padding becomes 16x8, so the loop
		/// panel is 80+16+25 = 121 wide and the cel panel is 60+8+25 = 93 high.
		/// </summary>
		private void UpdatePanels()
		{
			// Update the width of the loop panel and the height of the cel panel
			if (this.selectedLoop >= 0)
			{
				Size celSize = GetLargestCel(this.selectedLoop);
				celSize.Width *= zoomPanels.Width;
				celSize.Height *= zoomPanels.Height;
				
				Size padding = new Size(celPadding * zoomPanels.Width, celPadding * zoomPanels.Height);
				
				panelLoops.Width = celSize.Width + padding.Width + 25;
				panelCels.Height = celSize.Height + padding.Height + 25;
				
				// The scroll extents cover every tile plus padding. With 3 loops the loop extent
				// is 112 by 8+(60+8)*3 = 212, and with 5 cels the cel extent is 16+(80+16)*5 = 496
				// by 76.
				Size loopSize = new Size(celSize.Width + padding.Width * 2, (padding.Height + (celSize.Height + padding.Height) * agiView.Loops.Count));
				Size celsSize = new Size(padding.Width + ((celSize.Width + padding.Width) * ((AGI.Resource.View.Loop)agiView.Loops[selectedLoop]).Cels.Count), celSize.Height + padding.Height * 2);
				
				panelLoops.AutoScrollMinSize = loopSize;
				panelCels.AutoScrollMinSize = celsSize;
			}
			else
			{
				panelLoops.Width = 50;
				panelCels.Height = 50;
			}
		}

		/// <summary>
		/// Draws the first cel of each loop as that loop's thumbnail and records one hit rectangle
		/// per loop.
		/// </summary>
		private void panelLoops_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Debug.Assert(this.agiView != null, "Expected a View Resource, found null!");
			
			// Clear the background
			e.Graphics.Clear(SystemColors.Control);

			// Change the rendering mode
			e.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
			e.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor;

			// Peform our translation on the graphics context
			e.Graphics.TranslateTransform(panelLoops.AutoScrollPosition.X, panelLoops.AutoScrollPosition.Y);
			// By default, ScaleTransform is applied before the earlier translation, so rectangles
			// are given in unscaled cel pixels while the scroll offset stays in screen pixels.
			e.Graphics.ScaleTransform(zoomPanels.Width, zoomPanels.Height);
			
			// Clear our rectangles (We will repopulate it right away!)
			loopRectangles.Clear();

			// Render every loop
			for (int y = celPadding, index = 0; index < agiView.Loops.Count; index++)
			{
				AGI.Resource.View.Loop loop = agiView.GetLoop(index);
				AGI.Resource.View.Cel cel = loop.GetCel(0);
				
				Debug.Assert(cel != null, "Expected a cel, found null!");
				
				ImageAttributes imageAttributes = new ImageAttributes();
				imageAttributes.SetColorKey(cel.TransparentColor, cel.TransparentColor);
				
				// The tile is placed in unscaled units; the scale transform turns a 20x30 cel into
				// an 80x60 tile on screen.
				Rectangle rectangle = new Rectangle(celPadding, y, cel.Screen.Bitmap.Width, cel.Screen.Bitmap.Height);

				// Check to see if we are the currently selected loop and if so highlight it
				if (selectedLoop == index)
					e.Graphics.FillRectangle(SystemBrushes.Highlight, rectangle);

				// A mirrored cel whose MirrorOf names another loop is flipped only for this draw
				// and flipped back right afterwards, so this loop shows the reversed image and the
				// cel is left as it was found.
				bool wasMirrored = false;

				// Check to see if we are mirrored and if so flip
				if (cel.IsMirrored && cel.MirrorOf != index)
				{
					wasMirrored = true;
					cel.Flip();
				}

				// Draw the cel to our panel
				e.Graphics.DrawImage(cel.Screen.Bitmap, rectangle, 0, 0, cel.Screen.Bitmap.Width, cel.Screen.Bitmap.Height, GraphicsUnit.Pixel, imageAttributes);
				imageAttributes.Dispose();

				// Check to see if we need to flip ourselves back
				if (wasMirrored)
					cel.Flip();

				// Draw the bounding rectangle and add it to our list of rectangles for clicking
				rectangle.Inflate(1,1);
				// Inflating by 1 puts the border just outside the image, and the inflated
				// rectangle is also the hit area. Tiles stack down the panel: with cel heights 30
				// and 20, their tops are at y = 4 and y = 38.
				e.Graphics.DrawRectangle(penPanelBounds, rectangle);
				loopRectangles.Add(rectangle);

				// Move to the next loop
				y += cel.Screen.Bitmap.Height + celPadding;
			}
		}

		/// <summary>
		/// Lays out the cels of the selected loop left to right, in the same way as the loop panel.
		/// When there is no loop for selectedLoop, the panel is left empty, with no cel to click.
		/// </summary>
		private void panelCels_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Debug.Assert(this.agiView != null, "Expected a View Resource, found null!");
			
			// We are going to use the same Loop as selected in Loops
			AGI.Resource.View.Loop loop = this.agiView.GetLoop(this.selectedLoop);

			// Clear the background
			e.Graphics.Clear(SystemColors.Control);

			// Clear our rectangles (We will repopulate it right away!)
			this.celRectangles.Clear();

			if (loop == null)
				return;

			// Change the rendering mode
			e.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
			e.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor;

			// Peform our translation on the graphics context
			e.Graphics.TranslateTransform(panelCels.AutoScrollPosition.X, panelCels.AutoScrollPosition.Y);
			e.Graphics.ScaleTransform(zoomPanels.Width, zoomPanels.Height);

			// Draw each cel
			for (int x = celPadding, index = 0; index < loop.Cels.Count; index++)
			{
				// Make sure we specify the correct loop below (we may have changed while drawing)!
				AGI.Resource.View.Cel cel = loop.GetCel(index);
				
				Debug.Assert(cel != null, "Expected a cel, found null!");
				
				ImageAttributes imageAttributes = new ImageAttributes();
				imageAttributes.SetColorKey(cel.TransparentColor, cel.TransparentColor);
				
				Rectangle rectangle = new Rectangle(x, celPadding, cel.Screen.Bitmap.Width, cel.Screen.Bitmap.Height);

				// Check to see if we are the currently selected cel and if so highlight it
				if (this.selectedCel == index)
					e.Graphics.FillRectangle(SystemBrushes.Highlight, rectangle);

				bool wasMirrored = false;

				// Check to see if we are mirrored and if so flip
				if (cel.IsMirrored && cel.MirrorOf != this.selectedLoop)
				{
					wasMirrored = true;
					cel.Flip();
				}

				// Draw the cel to our panel
				e.Graphics.DrawImage(cel.Screen.Bitmap, rectangle, 0, 0, cel.Screen.Bitmap.Width, cel.Screen.Bitmap.Height, GraphicsUnit.Pixel, imageAttributes);
				imageAttributes.Dispose();

				// Check to see if we need to flip ourselves back
				if (wasMirrored)
					cel.Flip();

				// Draw the bounding rectangle and add it to our list of rectangles for clicking
				rectangle.Inflate(1,1);
				e.Graphics.DrawRectangle(this.penPanelBounds, rectangle);
				this.celRectangles.Add(rectangle);

				// With cel widths 10 and 12, the tiles start at x = 4 and x = 18.
				x += cel.Screen.Bitmap.Width + celPadding;
			}
		}

		/// <summary>
		/// Draws the selected cel at zoomEdit inside a hatched border whose width equals the width
		/// of penEditBounds.
		/// </summary>
		private void panelEdit_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Debug.Assert(this.agiView != null, "Expected a View Resource, found null!");
			
			// Get the currently selected cel
			AGI.Resource.View.Cel cel = this.GetSelectedCel();
			
			if (cel == null)
				return;

			// Clear the background
			e.Graphics.Clear(SystemColors.Control);

			// Change the rendering mode
			e.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
			e.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor;

			// Perform our translation on the graphics context
			e.Graphics.TranslateTransform(penEditBounds.Width, penEditBounds.Width);	// Penwidth for border
			e.Graphics.TranslateTransform(panelEdit.AutoScrollPosition.X, panelEdit.AutoScrollPosition.Y);
			// The border offset and the scroll offset are applied in screen pixels, and the scale
			// multiplies only the cel image, so cel pixel (1,1) lands at 8+16 by 8+8 when the
			// panel is not scrolled.
			e.Graphics.ScaleTransform(zoomEdit.Width, zoomEdit.Height);
			
			bool wasMirrored = false;

			// Check to see if we are mirrored, and flip if we are
			if (cel.IsMirrored && cel.MirrorOf != selectedLoop)
			{
				wasMirrored = true;
				cel.Flip();
			}

			// Draw our chosen cel
			e.Graphics.DrawImageUnscaled(cel.Screen.Bitmap, 0, 0);

			// Check to see if we need to flip ourselves back
			if (wasMirrored)
				cel.Flip();

			// Set the transform back to the default
			e.Graphics.ResetTransform();
			// Only the scroll offset is applied again here, so the border is drawn unscaled. A pen
			// is centred on its line, so starting at half its width keeps the whole line visible.
			// For a 10x20 cel the rectangle is 168 by 168.
			e.Graphics.TranslateTransform(panelEdit.AutoScrollPosition.X, panelEdit.AutoScrollPosition.Y);
			e.Graphics.DrawRectangle(penEditBounds, penEditBounds.Width / 2, penEditBounds.Width / 2, cel.Screen.Bitmap.Width * zoomEdit.Width + (int)penEditBounds.Width, cel.Screen.Bitmap.Height * zoomEdit.Height + (int)penEditBounds.Width);
		}
		
		/// <summary>
		/// Returns null when no cel is selected or no loop exists for selectedLoop; callers treat
		/// null as "nothing to draw or edit".
		/// </summary>
		private AGI.Resource.View.Cel GetSelectedCel()
		{
			if (selectedCel < 0)
				return null;
				
			AGI.Resource.View.Loop loop = agiView.GetLoop(selectedLoop);
			
			if (loop == null)
			{
				return null;
			}
			else
			{
				return loop.GetCel(selectedCel);
			}
		}
		
		private void panelLoops_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Converts to unscaled panel coordinates for comparing with loopRectangles: a click at
			// (40,20) with no scrolling becomes (10,10).
			Point point = new Point((e.X - panelLoops.AutoScrollPosition.X) / this.zoomPanels.Width, (e.Y - panelLoops.AutoScrollPosition.Y) / this.zoomPanels.Height);

			switch (e.Button)
			{
				// Determine which loop it is and select it, right clicks keep the selection
				case MouseButtons.Left:
				{
					for (int index = 0; index < loopRectangles.Count; index++)
					{
						Rectangle rectangle = (Rectangle)this.loopRectangles[index];

						if (rectangle.Contains(point))
							this.SelectLoop(index);
					}
					break;
				}

				case MouseButtons.Right:
				{
					// The menu items are enabled before the merged context menu is shown, because
					// the Popup handler is attached to menuItemLoop, not to this context menu.
					UpdateMenuLoop();
					this.contextMenuLoop.Show(this.panelLoops, new Point(e.X, e.Y));
					break;
				}
			}
		}

		private void panelCels_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			switch (e.Button)
			{
				// Left clicks select on MouseDown, so there is nothing to do here.
				case MouseButtons.Left:
				{
					break;
				}

				case MouseButtons.Right:
				{
					if (this.GetSelectedCel() != null)
					{
						UpdateMenuCel();
						this.contextMenuCel.Show(this.panelCels, new Point(e.X, e.Y));
					}
					break;
				}
			}
		}

		/// <summary>
		/// Runs after the constructor has chosen a selection, so the first layout uses the real
		/// largest cel.
		/// </summary>
		private void ViewEdit_Load(object sender, System.EventArgs e)
		{
			UpdatePanels();
			
			this.toolTipPanels.AutomaticDelay = 1000;
			this.toolTipPanels.ShowAlways = true;
			this.toolTipPanels.Active = true;
			
			// Copies the items of the Loop and Cel menus, so the right-click menus offer the same
			// commands and click handlers.
			this.contextMenuLoop.MergeMenu(this.menuItemLoop);
			this.contextMenuCel.MergeMenu(this.menuItemCel);
		}

		/// <summary>
		/// Accepts -1 to clear the selection. Any index of 0 or more always selects cel 0, and
		/// SelectCel throws when 0 is not below the cel count, so the loop must have at least one
		/// cel.
		/// </summary>
		private void SelectLoop(int loopIndex)
		{
			Debug.Assert(loopIndex < agiView.Loops.Count, "The loop that you tried to select does not exist!");

			this.selectedLoop = loopIndex;
			
			if (this.selectedLoop >= 0)
			{
				this.SelectCel(0);
				this.statusBarPanelLoop.Text = String.Format("Loop {0}/{1}", selectedLoop, agiView.Loops.Count - 1);
			}
			else
			{
				// With no loop there is no cel either.
				this.SelectCel(-1);
				this.statusBarPanelLoop.Text = "None";
			}
			
			UpdatePanels();
			panelLoops.Invalidate();
		}

		/// <summary>
		/// Negative indices clear the cel selection. An index at or beyond the cel count throws
		/// ArgumentException before any state changes.
		/// </summary>
		private void SelectCel(int celIndex)
		{
			if (selectedLoop >= 0)
				if (celIndex >= agiView.GetLoop(selectedLoop).Cels.Count)
					throw new ArgumentException("The cel that you tried to select does not exist!", "celIndex");

			this.selectedCel = celIndex;

			if (this.selectedCel >= 0)
			{
				AGI.Resource.View.Cel cel = GetSelectedCel();
				
				Debug.Assert(cel != null, "Expected a cel, found null!");
				
				// Sets the edit panel's scroll extent to the zoomed cel plus the border on both
				// sides: a 10x20 cel gives 10*16+16 = 176 by 20*8+16 = 176.
				Size scrollSize = new Size(cel.Screen.Bitmap.Width * zoomEdit.Width + ((int)penEditBounds.Width * 2), cel.Screen.Bitmap.Height * zoomEdit.Height + ((int)penEditBounds.Width * 2));

				this.panelEdit.AutoScrollMinSize = scrollSize;

				this.statusBarPanelCel.Text = String.Format("Cel {0}/{1}", this.selectedCel, agiView.GetLoop(selectedLoop).Cels.Count - 1);
			}
			else
			{
				this.statusBarPanelCel.Text = "None";
			}

			this.panelCels.Invalidate();
			this.panelEdit.Invalidate();
		}

		/// <summary>
		/// Width and height are maximised separately, so cels of 10x30 and 20x15 give 20x30, which
		/// may not be the size of any one cel.
		/// </summary>
		private Size GetLargestCel(int loopIndex)
		{
			Size size = new Size(0, 0);

			AGI.Resource.View.Loop loop = agiView.GetLoop(loopIndex);
			
			Debug.Assert(loop != null, "Expected a loop, found null!");

			foreach (AGI.Resource.View.Cel cel in loop.Cels)
			{
				if (cel.Screen.Bitmap.Width > size.Width)
					size.Width = cel.Screen.Bitmap.Width;

				if (cel.Screen.Bitmap.Height > size.Height)
					size.Height = cel.Screen.Bitmap.Height;
			}

			return size;
		}

		private void panelEdit_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Removes the scroll offset and the border, then divides by the zoom: a press at
			// (100,50) with no scrolling maps to cel pixel ((100-8)/16, (50-8)/8) = (5,5). Rounding
			// down keeps a press in the left or top border outside the cel, at -1.
			Point point = new Point((int)Math.Floor((e.X - panelEdit.AutoScrollPosition.X - penEditBounds.Width) / this.zoomEdit.Width), (int)Math.Floor((e.Y - panelEdit.AutoScrollPosition.Y - penEditBounds.Width) / this.zoomEdit.Height));

			AGI.Resource.View.Cel cel = this.GetSelectedCel();
			
			if (cel == null)
				return;

			// The edit panel shows mirrored cels flipped, so the column is reflected back into
			// stored coordinates: in a 10-wide cel, screen column 2 is stored column 7.
			if (cel.IsMirrored && cel.MirrorOf != selectedLoop)
				point.X = cel.Screen.Bitmap.Width - point.X - 1;

			cel.Screen.BeginDraw();
			
			if (e.Button == MouseButtons.Left)
				cel.Screen.Plot(point, colorPicker.LeftColor);
			else if (e.Button == MouseButtons.Right)
				cel.Screen.Plot(point, this.colorPicker.RightColor);
				
			cel.Screen.EndDraw();
			
			// All three panels show the same cel bitmap, so every panel is invalidated: the edit
			// panel and the thumbnails show the new pixel at once.
			this.panelEdit.Invalidate();
			this.panelLoops.Invalidate();
			this.panelCels.Invalidate();
		}

		private void panelEdit_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Uses the same mapping as MouseDown. The status bar shows this point even when the
			// pointer is outside the cel.
			Point point = new Point((int)Math.Floor((e.X - panelEdit.AutoScrollPosition.X - penEditBounds.Width) / this.zoomEdit.Width), (int)Math.Floor((e.Y - panelEdit.AutoScrollPosition.Y - penEditBounds.Width) / this.zoomEdit.Height));

			this.statusBarPanelMouse.Text = point.ToString();

			// Dragging with either button keeps plotting with that button's colour, one pixel per
			// move event.
			if (e.Button == MouseButtons.Left || e.Button == MouseButtons.Right)
			{
				AGI.Resource.View.Cel cel = this.GetSelectedCel();
				
				if (cel == null)
					return;

				if (cel.IsMirrored && cel.MirrorOf != selectedLoop)
					point.X = cel.Screen.Bitmap.Width - point.X - 1;

				cel.Screen.BeginDraw();

				if (e.Button == MouseButtons.Left)
					cel.Screen.Plot(point, colorPicker.LeftColor);
				else if (e.Button == MouseButtons.Right)
					cel.Screen.Plot(point, this.colorPicker.RightColor);

				cel.Screen.EndDraw();

				// All three panels show the same cel bitmap, so every panel is invalidated to keep
				// the thumbnails current.
				this.panelEdit.Invalidate();
				this.panelLoops.Invalidate();
				this.panelCels.Invalidate();
			}
		}

		private void panelLoops_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Hovering a tile shows its index as a tooltip and a hand cursor; otherwise the
			// tooltip is cleared and the default cursor returns.
			Point point = new Point((e.X - panelLoops.AutoScrollPosition.X) / this.zoomPanels.Width, (e.Y - panelLoops.AutoScrollPosition.Y) / this.zoomPanels.Height);
			bool showTip = false;

			for (int index = 0; index < loopRectangles.Count; index++)
			{
				Rectangle rectangle = (Rectangle)this.loopRectangles[index];

				if (rectangle.Contains(point))
				{
					this.toolTipPanels.SetToolTip(panelLoops, "Loop " + index);
					this.panelLoops.Cursor = System.Windows.Forms.Cursors.Hand;
					showTip = true;
				}
			}

			if (!showTip)
			{
				this.toolTipPanels.SetToolTip(panelLoops, "");
				this.panelLoops.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}

		private void panelCels_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Point point = new Point((e.X - panelCels.AutoScrollPosition.X) / this.zoomPanels.Width, (e.Y - panelCels.AutoScrollPosition.Y) / this.zoomPanels.Height);
			bool showTip = false;

			for (int index = 0; index < celRectangles.Count; index++)
			{
				Rectangle rectangle = (Rectangle)this.celRectangles[index];

				if (rectangle.Contains(point))
				{
					this.toolTipPanels.SetToolTip(panelCels, "Cel " + index);
					this.panelCels.Cursor = System.Windows.Forms.Cursors.Hand;
					showTip = true;
				}
			}

			if (!showTip)
			{
				this.toolTipPanels.SetToolTip(panelCels, "");
				this.panelCels.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}

		/// <summary>
		/// The selection is cleared first, so a press that misses every tile leaves no cel
		/// selected, and the edit panel goes blank.
		/// </summary>
		private void panelCels_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Point point = new Point((e.X - panelCels.AutoScrollPosition.X) / this.zoomPanels.Width, (e.Y - panelCels.AutoScrollPosition.Y) / this.zoomPanels.Height);

			this.SelectCel(-1);

			for (int index = 0; index < celRectangles.Count; index++)
			{
				Rectangle rectangle = (Rectangle)this.celRectangles[index];

				if (rectangle.Contains(point))
					this.SelectCel(index);
			}
		}

		private void panelLoops_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Point point = new Point((e.X - panelLoops.AutoScrollPosition.X) / this.zoomPanels.Width, (e.Y - panelLoops.AutoScrollPosition.Y) / this.zoomPanels.Height);
			// A press that hits no tile passes -1 and clears the loop selection. If tiles
			// overlapped, the last one hit would win.
			int selected = -1;

			for (int index = 0; index < loopRectangles.Count; index++)
			{
				Rectangle rectangle = (Rectangle)this.loopRectangles[index];

				if (rectangle.Contains(point))
					selected = index;
			}

			this.SelectLoop(selected);
		}

		private void menuItemLoop_Popup(object sender, System.EventArgs e)
		{
			UpdateMenuLoop();
		}

		private void menuItemCel_Popup(object sender, System.EventArgs e)
		{
			UpdateMenuCel();
		}

		/// <summary>
		/// Runs on menu popup and before the context menu is shown. Delete and Create Mirror need a
		/// selected loop.
		/// </summary>
		private void UpdateMenuLoop()
		{
			// If there is no loop selected, disable some options
			menuItemLoopDelete.Enabled = this.selectedLoop >= 0;
			menuItemLoopMirror.Enabled = this.selectedLoop >= 0;
		}

		private void UpdateMenuCel()
		{
			// If there is no cel selected, disable some options
			menuItemCelDelete.Enabled = (this.selectedCel >= 0);
		}

		/// <summary>
		/// A new loop goes right after the selected one, or is appended when there is none. The
		/// index returned by the view is selected at once.
		/// </summary>
		private void menuItemLoopAdd_Click(object sender, System.EventArgs e)
		{
			if (this.selectedLoop >= 0)
				this.SelectLoop(this.agiView.InsertLoop(this.selectedLoop + 1));
			else
				this.SelectLoop(this.agiView.AddLoop());
		}

		private void menuItemLoopDelete_Click(object sender, System.EventArgs e)
		{
			// Keeps the selection on the same index unless it has run past the end: deleting index
			// 2 of 3 leaves 2 loops and selects index 1. Deleting the only loop gives -1.
			int newCount = agiView.DeleteLoop(selectedLoop);

			if (selectedLoop >= newCount)
				selectedLoop--;

			SelectLoop(selectedLoop);
		}

		/// <summary>
		/// A new cel goes after the selected cel, or is appended when none is selected. The
		/// returned index becomes the selection.
		/// </summary>
		private void menuItemCelAdd_Click(object sender, System.EventArgs e)
		{
			AGI.Resource.View.Loop loop = agiView.GetLoop(this.selectedLoop);
			
			Debug.Assert(loop != null, "Expected a loop, found null!");

			if (loop == null)
				return;

			if (this.selectedCel >= 0)
				SelectCel(loop.InsertCel(this.selectedCel + 1, 6, 32));
			else
				SelectCel(loop.AddCel(6, 32));
		}

		private void menuItemCelDelete_Click(object sender, System.EventArgs e)
		{
			AGI.Resource.View.Loop loop = agiView.GetLoop(selectedLoop);
			
			Debug.Assert(loop != null, "Expected a loop, found null!");

			// Removing the last cel also removes its loop, because SelectLoop needs every loop to
			// have a cel. Otherwise the selection steps back only if it has run past the end.
			int newCount = loop.DeleteCel(selectedCel);

			// If there are zero cels left, delete the loop
			if (newCount <= 0)
			{
				int loopCount = agiView.DeleteLoop(selectedLoop);

				if (selectedLoop >= loopCount)
					selectedLoop--;

				SelectLoop(selectedLoop);
			}
			else
			{
				if (selectedCel >= newCount)
					selectedCel--;

				SelectCel(selectedCel);
			}
		}

		/// <summary>
		/// The stream is opened ReadWrite and kept in currentFile, so Save can later rewrite the
		/// same file while other programs can still read it.
		/// </summary>
		public override bool Open(string fileName)
		{
			Debug.Assert(currentFile == null, "You cannot open a file into an existing resource!");
			
			byte[] data;
			
			try
			{
				currentFile = new FileStream(fileName, FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
				data = new byte[currentFile.Length];
				// The whole file is read into memory in one call, because the view is decoded from
				// a single byte array.
				currentFile.Read(data, 0, data.Length);
			}
			catch (Exception exception) when (exception is IOException || exception is UnauthorizedAccessException)
			{
				// A file without write access, such as a read-only one, is refused here too.
				MessageBox.Show("Could not read " + fileName + " because:\n\n" + exception.Message);
				return false;
			}
			
			try
			{
				// Decoding errors are shown with the inner exception's message when there is one.
				// The window keeps its previous view when decoding fails, and releases the file.
				agiView = new AGI.Resource.View(data);
			}
			catch (Exception exception)
			{
				currentFile.Close();
				currentFile = null;
				MessageBox.Show("Could not decode " + fileName + ".\n\nCause:\n" + exception.Message + "\n\nDetail:\n" + (exception.InnerException != null ? exception.InnerException.Message : "No detail available"));
				return false;
			}

			// Select loop zero (if we can)
			if (agiView.Loops.Count > 0)
				SelectLoop(0);
			else
				SelectLoop(-1);

			UpdateTitleBar();
			
			return true;
		}

		/// <summary>
		/// Image export writes only the selected cel's bitmap, so the image choices are offered
		/// only when a cel is selected.
		/// </summary>
		public override void SaveAs()
		{
			AGI.Resource.View.Cel cel = this.GetSelectedCel();
			
			if (cel == null)
			{
				saveFileDialog.Filter = "AGI View Resource (*.*)|*.*";
			}
			else
			{
				saveFileDialog.Filter = "AGI View Resource (*.*)|*.*|BMP Image (*.bmp)|*.bmp|GIF Image (*.gif)|*.gif|PNG Image (*.png)|*.png|TIFF Image (*.tiff)|*.tiff";
			}

			DialogResult result = saveFileDialog.ShowDialog(this);
			
			if (result != DialogResult.OK)
				return;
			
			// FilterIndex counts from 1 in filter order: 1 is the resource format, and 2 to 5 are
			// BMP, GIF, PNG and TIFF.
			switch (saveFileDialog.FilterIndex)
			{
				case 1:
				{
					// The old stream is closed before the new file is created with
					// FileMode.Create, and then Save writes to the new stream. If creation fails,
					// the error is shown, nothing is written, and the old file is opened again
					// for later saves.
					string previousFile = currentFile != null ? currentFile.Name : null;

					if (currentFile != null)
						currentFile.Close();
					
					try
					{
						currentFile = new FileStream(saveFileDialog.FileName, FileMode.Create, FileAccess.ReadWrite, FileShare.Read);
					}
					catch (Exception exception)
					{
						DisplaySaveError(exception.Message);
						currentFile = previousFile != null ? new FileStream(previousFile, FileMode.Open, FileAccess.ReadWrite, FileShare.Read) : null;
						break;
					}
					
					Save();
					break;
				}
				
				case 2:
					Debug.Assert(cel != null);
					cel.Screen.Bitmap.Save(saveFileDialog.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
					break;
					
				case 3:
					Debug.Assert(cel != null);
					cel.Screen.Bitmap.Save(saveFileDialog.FileName, System.Drawing.Imaging.ImageFormat.Gif);
					break;
					
				case 4:
					Debug.Assert(cel != null);
					cel.Screen.Bitmap.Save(saveFileDialog.FileName, System.Drawing.Imaging.ImageFormat.Png);
					break;
					
				case 5:
					Debug.Assert(cel != null);
					cel.Screen.Bitmap.Save(saveFileDialog.FileName, System.Drawing.Imaging.ImageFormat.Tiff);
					break;
					
				default:
					Debug.Assert(false, "A filter index was specified when saving, without a handler for it!");
					break;
			}
		}

		/// <summary>
		/// Encodes the whole view and writes it to currentFile. When there is no open stream,
		/// nothing is written, but the title bar is still updated.
		/// </summary>
		public override void Save()
		{
			try
			{
				// Write to file
				byte[] data = agiView.Encode();
				
				Debug.Assert(data != null, "Encode did not return any data!?");
				
				if (currentFile != null)
				{
					// Truncating first means a shorter encoding leaves no old bytes at the end of
					// the file.
					currentFile.SetLength(0);
					currentFile.Write(data, 0, data.Length);
					currentFile.Flush(true);
				}
			}
			catch (Exception exception)
			{
				DisplaySaveError(exception.Message);
				return;
			}
			
			UpdateTitleBar();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components and the border pens are released only on an explicit dispose. Base disposal
			// always runs.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
				this.penPanelBounds.Dispose();
				this.penEditBounds.Dispose();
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
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ViewEdit));
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.menuItemViewResource = new System.Windows.Forms.MenuItem();
			this.menuItemLoop = new System.Windows.Forms.MenuItem();
			this.menuItemLoopAdd = new System.Windows.Forms.MenuItem();
			this.menuItemLoopMirror = new System.Windows.Forms.MenuItem();
			this.menuItemLoopSeparator = new System.Windows.Forms.MenuItem();
			this.menuItemLoopDelete = new System.Windows.Forms.MenuItem();
			this.menuItemCel = new System.Windows.Forms.MenuItem();
			this.menuItemCelAdd = new System.Windows.Forms.MenuItem();
			this.menuItemCelSeparator = new System.Windows.Forms.MenuItem();
			this.menuItemCelDelete = new System.Windows.Forms.MenuItem();
			this.toolBar = new System.Windows.Forms.ToolBar();
			this.toolBarButtonPen = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonLine = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonFill = new System.Windows.Forms.ToolBarButton();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.statusBar = new System.Windows.Forms.StatusBar();
			this.statusBarPanelStatus = new System.Windows.Forms.StatusBarPanel();
			this.statusBarPanelLoop = new System.Windows.Forms.StatusBarPanel();
			this.statusBarPanelCel = new System.Windows.Forms.StatusBarPanel();
			this.statusBarPanelMouse = new System.Windows.Forms.StatusBarPanel();
			this.panelLoops = new AGI.PanelDblBuf();
			this.splitterLoops = new System.Windows.Forms.Splitter();
			this.panelRight = new System.Windows.Forms.Panel();
			this.panelEdit = new AGI.PanelDblBuf();
			this.colorPicker = new AGI.ColorPicker();
			this.splitterCels = new System.Windows.Forms.Splitter();
			this.labelCels = new System.Windows.Forms.Label();
			this.panelCels = new AGI.PanelDblBuf();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.panelLeft = new System.Windows.Forms.Panel();
			this.labelLoops = new System.Windows.Forms.Label();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelLoop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelCel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelMouse)).BeginInit();
			this.panelRight.SuspendLayout();
			this.panelLeft.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.menuItemViewResource});
			// 
			// menuItemViewResource
			// 
			this.menuItemViewResource.Index = 0;
			this.menuItemViewResource.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																								 this.menuItemLoop,
																								 this.menuItemCel});
			this.menuItemViewResource.Text = "View Resource";
			// 
			// menuItemLoop
			// 
			this.menuItemLoop.Index = 0;
			this.menuItemLoop.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.menuItemLoopAdd,
																						 this.menuItemLoopMirror,
																						 this.menuItemLoopSeparator,
																						 this.menuItemLoopDelete});
			this.menuItemLoop.Text = "Loop";
			this.menuItemLoop.Popup += new System.EventHandler(this.menuItemLoop_Popup);
			// 
			// menuItemLoopAdd
			// 
			this.menuItemLoopAdd.Index = 0;
			this.menuItemLoopAdd.Text = "Add";
			this.menuItemLoopAdd.Click += new System.EventHandler(this.menuItemLoopAdd_Click);
			// 
			// menuItemLoopMirror
			// 
			this.menuItemLoopMirror.Index = 1;
			this.menuItemLoopMirror.Text = "Create Mirror";
			// 
			// menuItemLoopSeparator
			// 
			this.menuItemLoopSeparator.Index = 2;
			this.menuItemLoopSeparator.Text = "-";
			// 
			// menuItemLoopDelete
			// 
			this.menuItemLoopDelete.Index = 3;
			this.menuItemLoopDelete.Text = "Delete";
			this.menuItemLoopDelete.Click += new System.EventHandler(this.menuItemLoopDelete_Click);
			// 
			// menuItemCel
			// 
			this.menuItemCel.Index = 1;
			this.menuItemCel.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						this.menuItemCelAdd,
																						this.menuItemCelSeparator,
																						this.menuItemCelDelete});
			this.menuItemCel.Text = "Cel";
			this.menuItemCel.Popup += new System.EventHandler(this.menuItemCel_Popup);
			// 
			// menuItemCelAdd
			// 
			this.menuItemCelAdd.Index = 0;
			this.menuItemCelAdd.Text = "Add";
			this.menuItemCelAdd.Click += new System.EventHandler(this.menuItemCelAdd_Click);
			// 
			// menuItemCelSeparator
			// 
			this.menuItemCelSeparator.Index = 1;
			this.menuItemCelSeparator.Text = "-";
			// 
			// menuItemCelDelete
			// 
			this.menuItemCelDelete.Index = 2;
			this.menuItemCelDelete.Text = "Delete";
			this.menuItemCelDelete.Click += new System.EventHandler(this.menuItemCelDelete_Click);
			// 
			// toolBar
			// 
			this.toolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.toolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																					   this.toolBarButtonPen,
																					   this.toolBarButtonLine,
																					   this.toolBarButtonFill});
			this.toolBar.ButtonSize = new System.Drawing.Size(60, 36);
			this.toolBar.Divider = false;
			this.toolBar.DropDownArrows = true;
			this.toolBar.ImageList = this.imageList;
			this.toolBar.Location = new System.Drawing.Point(0, 0);
			this.toolBar.Name = "toolBar";
			this.toolBar.ShowToolTips = true;
			this.toolBar.Size = new System.Drawing.Size(592, 40);
			this.toolBar.TabIndex = 0;
			// 
			// toolBarButtonPen
			// 
			this.toolBarButtonPen.ImageIndex = 3;
			this.toolBarButtonPen.Text = "Pen";
			this.toolBarButtonPen.ToolTipText = "Draw using Pen";
			// 
			// toolBarButtonLine
			// 
			this.toolBarButtonLine.ImageIndex = 4;
			this.toolBarButtonLine.Text = "Line";
			this.toolBarButtonLine.ToolTipText = "Draw using Line";
			// 
			// toolBarButtonFill
			// 
			this.toolBarButtonFill.ImageIndex = 5;
			this.toolBarButtonFill.Text = "Fill";
			this.toolBarButtonFill.ToolTipText = "Draw using Fill";
			// 
			// imageList
			// 
			this.imageList.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// statusBar
			// 
			this.statusBar.Location = new System.Drawing.Point(0, 467);
			this.statusBar.Name = "statusBar";
			this.statusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						  this.statusBarPanelStatus,
																						  this.statusBarPanelLoop,
																						  this.statusBarPanelCel,
																						  this.statusBarPanelMouse});
			this.statusBar.ShowPanels = true;
			this.statusBar.Size = new System.Drawing.Size(592, 22);
			this.statusBar.TabIndex = 1;
			// 
			// statusBarPanelStatus
			// 
			this.statusBarPanelStatus.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.statusBarPanelStatus.Text = "Ready";
			this.statusBarPanelStatus.Width = 144;
			// 
			// statusBarPanelLoop
			// 
			this.statusBarPanelLoop.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.statusBarPanelLoop.Text = "No loops";
			this.statusBarPanelLoop.Width = 144;
			// 
			// statusBarPanelCel
			// 
			this.statusBarPanelCel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.statusBarPanelCel.Text = "No cels";
			this.statusBarPanelCel.Width = 144;
			// 
			// statusBarPanelMouse
			// 
			this.statusBarPanelMouse.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.statusBarPanelMouse.Text = "n/a";
			this.statusBarPanelMouse.Width = 144;
			// 
			// panelLoops
			// 
			this.panelLoops.AutoScroll = true;
			this.panelLoops.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelLoops.Cursor = System.Windows.Forms.Cursors.Default;
			this.panelLoops.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelLoops.Location = new System.Drawing.Point(0, 32);
			this.panelLoops.Name = "panelLoops";
			this.panelLoops.Size = new System.Drawing.Size(61, 395);
			this.panelLoops.TabIndex = 2;
			this.panelLoops.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelLoops_MouseMove);
			this.panelLoops.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelLoops_MouseUp);
			this.panelLoops.Paint += new System.Windows.Forms.PaintEventHandler(this.panelLoops_Paint);
			this.panelLoops.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelLoops_MouseDown);
			// 
			// splitterLoops
			// 
			this.splitterLoops.Location = new System.Drawing.Point(61, 40);
			this.splitterLoops.Name = "splitterLoops";
			this.splitterLoops.Size = new System.Drawing.Size(3, 427);
			this.splitterLoops.TabIndex = 3;
			this.splitterLoops.TabStop = false;
			// 
			// panelRight
			// 
			this.panelRight.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelRight.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.panelEdit,
																					 this.colorPicker});
			this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelRight.Location = new System.Drawing.Point(64, 99);
			this.panelRight.Name = "panelRight";
			this.panelRight.Size = new System.Drawing.Size(528, 368);
			this.panelRight.TabIndex = 4;
			// 
			// panelEdit
			// 
			this.panelEdit.AutoScroll = true;
			this.panelEdit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelEdit.Cursor = System.Windows.Forms.Cursors.Cross;
			this.panelEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelEdit.Location = new System.Drawing.Point(40, 0);
			this.panelEdit.Name = "panelEdit";
			this.panelEdit.Size = new System.Drawing.Size(484, 364);
			this.panelEdit.TabIndex = 3;
			this.panelEdit.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelEdit_MouseMove);
			this.panelEdit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelEdit_MouseDown);
			this.panelEdit.Paint += new System.Windows.Forms.PaintEventHandler(this.panelEdit_Paint);
			// 
			// colorPicker
			// 
			this.colorPicker.Dock = System.Windows.Forms.DockStyle.Left;
			this.colorPicker.Location = new System.Drawing.Point(0, 0);
			this.colorPicker.Name = "colorPicker";
			this.colorPicker.Size = new System.Drawing.Size(40, 364);
			this.colorPicker.TabIndex = 4;
			// 
			// splitterCels
			// 
			this.splitterCels.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitterCels.Location = new System.Drawing.Point(64, 96);
			this.splitterCels.Name = "splitterCels";
			this.splitterCels.Size = new System.Drawing.Size(528, 3);
			this.splitterCels.TabIndex = 1;
			this.splitterCels.TabStop = false;
			// 
			// labelCels
			// 
			this.labelCels.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelCels.Location = new System.Drawing.Point(0, 0);
			this.labelCels.Name = "labelCels";
			this.labelCels.Size = new System.Drawing.Size(61, 16);
			this.labelCels.TabIndex = 3;
			this.labelCels.Text = "Cels";
			this.labelCels.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// panelCels
			// 
			this.panelCels.AutoScroll = true;
			this.panelCels.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelCels.Cursor = System.Windows.Forms.Cursors.Default;
			this.panelCels.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelCels.Location = new System.Drawing.Point(64, 40);
			this.panelCels.Name = "panelCels";
			this.panelCels.Size = new System.Drawing.Size(528, 56);
			this.panelCels.TabIndex = 0;
			this.panelCels.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelCels_MouseMove);
			this.panelCels.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelCels_MouseUp);
			this.panelCels.Paint += new System.Windows.Forms.PaintEventHandler(this.panelCels_Paint);
			this.panelCels.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelCels_MouseDown);
			// 
			// openFileDialog
			// 
			this.openFileDialog.Filter = "AGI View Resource|*.*";
			this.openFileDialog.Title = "Open file";
			// 
			// panelLeft
			// 
			this.panelLeft.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.panelLoops,
																					this.labelLoops,
																					this.labelCels});
			this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelLeft.Location = new System.Drawing.Point(0, 40);
			this.panelLeft.Name = "panelLeft";
			this.panelLeft.Size = new System.Drawing.Size(61, 427);
			this.panelLeft.TabIndex = 5;
			// 
			// labelLoops
			// 
			this.labelLoops.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelLoops.Location = new System.Drawing.Point(0, 16);
			this.labelLoops.Name = "labelLoops";
			this.labelLoops.Size = new System.Drawing.Size(61, 16);
			this.labelLoops.TabIndex = 3;
			this.labelLoops.Text = "Loops";
			this.labelLoops.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.Title = "Save View Resource";
			// 
			// ViewEdit
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(592, 489);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.panelRight,
																		  this.splitterCels,
																		  this.panelCels,
																		  this.splitterLoops,
																		  this.panelLeft,
																		  this.statusBar,
																		  this.toolBar});
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Menu = this.mainMenu;
			this.Name = "ViewEdit";
			this.Text = "Visual AGI View Editor";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.ViewEdit_Load);
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelLoop)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelCel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelMouse)).EndInit();
			this.panelRight.ResumeLayout(false);
			this.panelLeft.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
