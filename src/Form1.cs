/*
 * Drives a texture-placement editor: dragging the pointer over the image control creates, moves or
 * resizes a rectangular band. Every band change goes through UpdateInfo, which turns the band into
 * repeat and offset values in the up-down controls. Editing those values goes the other way
 * through UpdateSelection, which rebuilds the band from them. The updatingText flag and the
 * IsMouseDown check keep the two directions from feeding back into each other. Painting draws the
 * band outline and refreshes the preview with the band's pixels, flipped as the checkboxes ask.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace TextureMapper
{
	public partial class Form1 : Form
	{
		public Form1()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Hold the drag-select corners and the rectangle built from them, so ContinueSelecting can
		/// rebuild the band from the fixed start point on each move.
		/// </summary>
		private Size SelectionSize = new Size();
		private Point SelectionLocation = new Point();
		private Point SelectionStart = new Point();
		private Point SelectionEnd = new Point();
		/// <summary>
		/// Pointer position relative to the band's top-left corner at the start of a move, so the
		/// band keeps its grip point instead of jumping to the cursor.
		/// </summary>
		private Point SelectionOffset = new Point();
		/// <summary>
		/// The band in the image control's client pixels; paint, preview, the cursor choice and all
		/// value conversions read this one rectangle.
		/// </summary>
		private Rectangle RubberBand = new Rectangle();
		/// <summary>
		/// Set while code writes the up-down values, so the ValueChanged handlers skip
		/// UpdateSelection and the band is not rebuilt from values it just produced.
		/// </summary>
		private bool updatingText;

		/// <summary>
		/// Maps the two flip checkboxes onto a GDI+ wrap mode; CopyBitmap reads only the flip flags
		/// from it.
		/// </summary>
		public WrapMode WrapMode
		{
			get
			{
				if (FlipHorizontalCheckBox.Checked)
				{
					if (FlipVerticalCheckBox.Checked)
						return WrapMode.TileFlipXY;
					else
						return WrapMode.TileFlipX;
				}
				else
				{
					if (FlipVerticalCheckBox.Checked)
						return WrapMode.TileFlipY;
					else
						return WrapMode.Tile;
				}
			}
		}

		/// <summary>
		/// Returns early with no image or with a zero-sized band, which also leaves the preview
		/// unchanged, for example after a double-click reset.
		/// </summary>
		private void OriginalImage_Paint(object sender, PaintEventArgs e)
		{
			if (OriginalImage.BackgroundImage == null)
				return;
			if (RubberBand.Size.Height == 0)
				return;
			if (RubberBand.Size.Width == 0)
				return;

			// Rescales the background image to the control's size so band coordinates, which are
			// control pixels, match source pixels one to one.
			Bitmap sourceImage =
				new Bitmap(
				OriginalImage.BackgroundImage,
				OriginalImage.Width,
				OriginalImage.Height);
			Image previousPreview = PreviewPictureBox.Image;
			PreviewPictureBox.Image = 
				CopyBitmap(
				sourceImage,
				RubberBand,
				WrapMode);
			sourceImage.Dispose();
			if (previousPreview != null) previousPreview.Dispose();

			e.Graphics.SmoothingMode = SmoothingMode.None;
			// Works on a copy so clamping the outline never changes the band itself; left and top
			// are pinned at 10 px outside the control, shrinking width and height so the right and
			// bottom edges stay where the band's are, and width and height are capped at the
			// control size plus 10.
			Rectangle r = new Rectangle(RubberBand.Location, RubberBand.Size);
			if (r.X < -10)
			{
				r.Width += (r.X + 10);
				r.X = -10;
			}
			if (r.Y < -10)
			{
				r.Height += (r.Y + 10);
				r.Y = -10;
			}
			if (r.Width > (OriginalImage.Width + 10))
			{
				r.Width = (OriginalImage.Width + 10);
			}
			if (r.Height > (OriginalImage.Height + 10))
			{
				r.Height = (OriginalImage.Height + 10);
			}
			// A 2 px white solid pass, then a black dashed pass over it, keeps the outline visible
			// on both light and dark images.
			using (Pen p = new Pen(Color.White))
			{
				p.Width = 2;
				e.Graphics.DrawRectangle(p, r);
				p.Color = Color.Black;
				p.DashStyle = DashStyle.Dash;
				p.LineJoin = LineJoin.Round;
				e.Graphics.DrawRectangle(p, r);
			}
		}

		/// <summary>
		/// Copies copyArea of source into a new bitmap of the same size, mirrored on each axis the
		/// wrap mode flips.
		/// </summary>
		protected Bitmap CopyBitmap(Image source, Rectangle copyArea, WrapMode wrapMode)
		{
			// Empty or very large areas, 32768 px or more on either side, get a blank 32×32 bitmap
			// instead of a copy.
			if (copyArea.Width == 0 || copyArea.Height == 0)
				return new Bitmap(32, 32);

			if (copyArea.Width >= Math.Pow(2, 15) || copyArea.Height >= Math.Pow(2, 15))
			{
				return new Bitmap(32, 32);
			}

			bool flipX = ((wrapMode == WrapMode.TileFlipXY) || (wrapMode == WrapMode.TileFlipX));
			bool flipY = ((wrapMode == WrapMode.TileFlipXY) || (wrapMode == WrapMode.TileFlipY));

			Bitmap targetBitmap = new Bitmap(copyArea.Width, copyArea.Height);
			using (Graphics g = Graphics.FromImage(targetBitmap))
			{
				// Mirroring uses a negative scale; the destination is then placed at negative
				// coordinates so it lands back inside the bitmap. For width 100 with flipX,
				// destination X runs from -100 to 0, and scaling by -1 maps that to 100 to 0.
				g.ScaleTransform(flipX ? -1 : 1, flipY ? -1 : 1, MatrixOrder.Append);
				Rectangle destinationArea = new Rectangle(flipX ? -targetBitmap.Width : 0, flipY ? -targetBitmap.Height : 0, targetBitmap.Width, targetBitmap.Height);
				try
				{
					// An ArgumentException from DrawImage is swallowed, so the caller gets the
					// blank target bitmap of copyArea's size.
					g.DrawImage(source, destinationArea, copyArea, GraphicsUnit.Pixel);
				}
				catch (ArgumentException) { }
			}

			return targetBitmap;
		}

		/// <summary>
		/// Drags are detected from MouseMove alone: the first move with the left button held picks
		/// and starts an action, and later moves continue it.
		/// </summary>
		private void OriginalImage_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				if (IsMouseDown)
				{
					switch (Action)
					{
						case Action.Select:
							ContinueSelecting(e.Location);
							break;
						case Action.Move:
							ContinueMoving(e.Location);
							break;
						case Action.ScaleTop :
							ContinueScalingTop(e.Location);
							break;
						case Action.ScaleBottom :
							ContinueScalingBottom(e.Location);
							break;
						case Action.ScaleLeft :
							ContinueScalingLeft(e.Location);
							break;
						case Action.ScaleRight :
							ContinueScalingRight(e.Location);
							break;
						case Action.ScaleTopLeft :
							ContinueScalingTopLeft(e.Location);
							break;
						case Action.ScaleTopRight :
							ContinueScalingTopRight(e.Location);
							break;
						case Action.ScaleBottomRight :
							ContinueScalingBottomRight(e.Location);
							break;
						case Action.ScaleBottomLeft :
							ContinueScalingBottomLeft(e.Location);
							break;
					}
				}
				else
				{
					IsMouseDown = true;
					// Chooses the action from where the pointer is against the current band, using
					// the same test that ChooseCursor uses for the hover cursor.
					Action = FindAction(e.Location, RubberBand);

					switch (Action)
					{
						case Action.Select:
							StartSelecting(e.Location);
							break;
						case Action.Move:
							StartMoving(e.Location);
							break;
						case Action.ScaleTop :
							StartScalingTop(e.Location);
							break;
						case Action.ScaleBottom :
							StartScalingBottom(e.Location);
							break;
						case Action.ScaleLeft :
							StartScalingLeft(e.Location);
							break;
						case Action.ScaleRight :
							StartScalingRight(e.Location);
							break;
						case Action.ScaleTopLeft :
							StartScalingTopLeft(e.Location);
							break;
					}
				}
			}
			else
			{
				// Any move without the left button ends the drag, so the next left-button move
				// starts a fresh action; only here is the hover cursor updated.
				IsMouseDown = false;
				Action = Action.None;

				OriginalImage.Cursor = ChooseCursor(e.Location, RubberBand);
			}
		}

		/// <summary>
		/// Each ContinueScaling method reads the band as the previous move left it and moves only
		/// the dragged edges, while the opposite edges stay put. For left-edge drags, new width is
		/// width plus (left minus pointer X): left 100, width 50, pointer 80 gives X 80 and width
		/// 70, so the right edge stays at 150.
		/// </summary>
		private void ContinueScalingBottomLeft(Point point)
		{
			int height = Math.Abs(point.Y - RubberBand.Top);
			int width = Math.Abs(RubberBand.Width + (RubberBand.Left - point.X));
			RubberBand = new Rectangle(new Point(point.X, RubberBand.Y),
				new Size(width, height));
			UpdateInfo();
		}

		private void ContinueScalingBottomRight(Point point)
		{
			int height = Math.Abs(point.Y - RubberBand.Top);
			int width = Math.Abs(point.X - RubberBand.Left);
			RubberBand = new Rectangle(RubberBand.Location, new Size(width, height));
			UpdateInfo();
		}

		private void ContinueScalingTopRight(Point point)
		{
			int height = Math.Abs(RubberBand.Height + (RubberBand.Top - point.Y));
			int width = Math.Abs(point.X - RubberBand.Left);
			RubberBand = new Rectangle(new Point(RubberBand.X, point.Y), new Size(width, height));
			UpdateInfo();
		}

		private void ContinueScalingTopLeft(Point point)
		{
			int height = Math.Abs(RubberBand.Height + (RubberBand.Top - point.Y));
			int width = Math.Abs(RubberBand.Width + (RubberBand.Left - point.X));
			RubberBand = new Rectangle(point, new Size(width, height));
			UpdateInfo();
		}

		/// <summary>
		/// Start methods for scaling keep no state; the continue step reads the band's current
		/// edges directly.
		/// </summary>
		private void StartScalingTopLeft(Point point)
		{
			UpdateInfo();
		}

		private void ContinueScalingRight(Point point)
		{
			int width = Math.Abs(point.X - RubberBand.Left);
			RubberBand = new Rectangle(RubberBand.Location,
				new Size(width, RubberBand.Height));
			UpdateInfo();
		}

		private void StartScalingRight(Point point)
		{
			UpdateInfo();
		}

		private void ContinueScalingLeft(Point point)
		{
			int width = Math.Abs(RubberBand.Width + (RubberBand.Left - point.X));
			RubberBand = new Rectangle(point.X, RubberBand.Y,
				width, RubberBand.Height);
			UpdateInfo();
		}

		private void StartScalingLeft(Point point)
		{
			UpdateInfo();
		}

		private void ContinueScalingBottom(Point point)
		{
			int height = Math.Abs(point.Y - RubberBand.Top);
			RubberBand = new Rectangle(RubberBand.Location,
				new Size(RubberBand.Width, height));
			UpdateInfo();
		}

		private void StartScalingBottom(Point point)
		{
			UpdateInfo();
		}

		private void ContinueScalingTop(Point point)
		{
			int height = Math.Abs(RubberBand.Height + (RubberBand.Top - point.Y));
			RubberBand = new Rectangle(RubberBand.X, point.Y,
				RubberBand.Width, height);
			UpdateInfo();
		}

		private void StartScalingTop(Point point)
		{
			UpdateInfo();
		}

		/// <summary>
		/// Records the grab offset, for example pointer (120,90) on band at (100,50) stores
		/// (20,40), so ContinueMoving places the band at pointer minus (20,40).
		/// </summary>
		private void StartMoving(Point point)
		{
			SelectionOffset = new Point(
				point.X - RubberBand.X,
				point.Y - RubberBand.Y);
			UpdateInfo();
		}

		private void ContinueMoving(Point point)
		{
			Point p = new Point(point.X - SelectionOffset.X, point.Y - SelectionOffset.Y);
			RubberBand = new Rectangle(p, RubberBand.Size);
			UpdateInfo();
		}

		/// <summary>
		/// Begins a new 1×1 band at the pointer and fixes the anchor that ContinueSelecting
		/// measures from.
		/// </summary>
		private void StartSelecting(Point point)
		{
			RubberBand = new Rectangle(point, new Size(1, 1));
			SelectionStart = point;
			OriginalImage.Invalidate();
		}

		/// <summary>
		/// Normalises the two corners so dragging in any direction yields a positive rectangle:
		/// start (50,40) and end (20,70) give location (20,40) and size (30,30).
		/// </summary>
		private void ContinueSelecting(Point point)
		{
			SelectionEnd = point;
			SelectionSize = DetermineSize(SelectionStart, SelectionEnd);
			SelectionLocation = DetermineLocation(SelectionStart, SelectionEnd);
			RubberBand = new Rectangle(SelectionLocation, SelectionSize);
			UpdateInfo();
		}

		/// <summary>
		/// Inverse of UpdateInfo: builds the band from the four up-down values. With a 400 px wide
		/// image and Default mapping, repeats 0.5 gives width 200, and offset 0.25 gives X = 100 +
		/// 200 − 100 = 200, so the band's centre sits a quarter-width right of the image centre.
		/// </summary>
		private void UpdateSelection()
		{
			decimal scaleFactor = 1;

			// Index 1 is "Planar" from Form1_Load; it halves the band size, matching the factor of
			// 2 in the repeat methods.
			if (MappingComboBox.SelectedIndex == 1)
				scaleFactor = .5m;

			decimal value = RepeatsHorizontalUpDown.Value;
			RubberBand.Width = (int)(value * scaleFactor * OriginalImage.Width);

			value = RepeatsVerticalUpDown.Value;
			RubberBand.Height = (int)(value * scaleFactor * OriginalImage.Height);

			value = OffsetHorizontalUpDown.Value;
			value *= OriginalImage.Width;
			value += OriginalImage.Width * .5m;
			value -= RubberBand.Width * .5m;
			RubberBand.X = (int)value;

			// The vertical offset is negated, so positive values move the band up in screen
			// coordinates.
			value = OffsetVerticalUpDown.Value;
			value *= OriginalImage.Height;
			value *= -1;
			value += OriginalImage.Height * .5m;
			value -= RubberBand.Height * .5m;
			RubberBand.Y = (int)value;

			OriginalImage.Invalidate();
			// Lets the repaint queued by Invalidate run now, so the outline follows edits at once.
			Application.DoEvents();
		}

		/// <summary>
		/// Writes the band's repeat and offset values into the up-down controls under the
		/// updatingText guard, so UI_ValueChanged ignores the writes.
		/// </summary>
		private void UpdateInfo()
		{
			updatingText = true;

			OriginalImage.Invalidate();
			RepeatsHorizontalUpDown.Value = RepeatsHorizontal();
			RepeatsVerticalUpDown.Value = RepeatsVertical();
			OffsetHorizontalUpDown.Value = OffsetHorizontal();
			OffsetVerticalUpDown.Value = OffsetVertical();

			Application.DoEvents();
			updatingText = false;
		}

		/// <summary>
		/// Priority is corners, then edges, then interior, then a new selection; corners within 5
		/// px win over edges that would also match.
		/// </summary>
		private Action FindAction(Point point, Rectangle r)
		{
			int snapDistance = 5;
			if (Distance(point, new Point(r.Left, r.Top)) < snapDistance)
				return Action.ScaleTopLeft;
			if (Distance(point, new Point(r.Right, r.Top)) < snapDistance)
				return Action.ScaleTopRight;
			if (Distance(point, new Point(r.Right, r.Bottom)) < snapDistance)
				return Action.ScaleBottomRight;
			if (Distance(point, new Point(r.Left, r.Bottom)) < snapDistance)
				return Action.ScaleBottomLeft;
			// Distance to a point on the same row is simply the horizontal gap to the edge; the
			// row check limits the hit to the edge's span.
			if (Distance(point, new Point(r.Left, point.Y)) < snapDistance &&
				point.Y >= r.Top && point.Y <= r.Bottom)
				return Action.ScaleLeft;
			if (Distance(point, new Point(r.Right, point.Y)) < snapDistance &&
				point.Y >= r.Top && point.Y <= r.Bottom)
				return Action.ScaleRight;
			if (Distance(point, new Point(point.X, r.Top)) < snapDistance &&
				point.X >= r.Left && point.X <= r.Right)
				return Action.ScaleTop;
			if (Distance(point, new Point(point.X, r.Bottom)) < snapDistance &&
				point.X >= r.Left && point.X <= r.Right)
				return Action.ScaleBottom;

			if (r.Contains(point))
				return Action.Move;

			return Action.Select;
		}

		/// <summary>
		/// Hover feedback uses FindAction, so the cursor always shows what a left-button drag from
		/// that spot would do.
		/// </summary>
		private Cursor ChooseCursor(Point point, Rectangle r)
		{
			switch (FindAction(point, r))
			{
				case Action.ScaleLeft :
				case Action.ScaleRight :
					return Cursors.SizeWE;
				case Action.ScaleTop :
				case Action.ScaleBottom :
					return Cursors.SizeNS;
				case Action.ScaleTopLeft :
				case Action.ScaleBottomRight :
					return Cursors.SizeNWSE;
				case Action.ScaleTopRight :
				case Action.ScaleBottomLeft :
					return Cursors.SizeNESW;
				case Action.Move :
					return Cursors.SizeAll;
				default :
					return Cursors.Default;
			}
		}

		private double Distance(Point a, Point b)
		{
			double dx = a.X - b.X;
			double dy = a.Y - b.Y;
			return Math.Sqrt(dx * dx + dy * dy);
		}


		/// <summary>
		/// Band centre relative to image centre, as a fraction of image height, with up positive
		/// and limited to −1…1, the range the offset up-downs allow. Image height 400, band Y 50
		/// and height 100: centre 100, minus 200 gives −100, negated and divided gives 0.25.
		/// </summary>
		private decimal OffsetVertical()
		{
			decimal vertical = RubberBand.Y + RubberBand.Height * .5m;
			decimal center = OriginalImage.Height * .5m;
			vertical -= center;
			vertical *= -1;
			vertical /= OriginalImage.Height;
			if (vertical < -1)
				return -1;
			if (vertical > 1)
				return 1;
			return vertical;
		}

		/// <summary>
		/// Same as OffsetVertical without the sign flip: image width 400, band X 200 and width 200
		/// gives (300 − 200) / 400 = 0.25.
		/// </summary>
		private decimal OffsetHorizontal()
		{
			decimal horizontal = RubberBand.X + RubberBand.Width * .5m;
			decimal center = OriginalImage.Width * .5m;
			horizontal -= center;
			horizontal /= OriginalImage.Width;
			if (horizontal < -1)
				return -1;
			if (horizontal > 1)
				return 1;
			return horizontal;
		}

		/// <summary>
		/// Band width over image width, doubled for Planar: 200 over 400 gives 0.5 for Default and
		/// 1.0 for Planar.
		/// </summary>
		private decimal RepeatsHorizontal()
		{
			decimal factor = 1;
			if (MappingComboBox.SelectedIndex == 1)
				factor = 2;
			decimal widthRubberBand = RubberBand.Width;
			decimal widthImage = OriginalImage.Width;
			return widthRubberBand / widthImage * factor;
		}

		private decimal RepeatsVertical()
		{
			decimal factor = 1;
			if (MappingComboBox.SelectedIndex == 1)
				factor = 2;
			decimal heightRubberBand = RubberBand.Height;
			decimal heightImage = OriginalImage.Height;
			return heightRubberBand / heightImage * factor;
		}

		/// <summary>
		/// Absolute differences, so the size never comes out negative whichever corner is first.
		/// </summary>
		private Size DetermineSize(Point point1, Point point2)
		{
			return new Size(
				Math.Abs(point1.X - point2.X),
				Math.Abs(point1.Y - point2.Y));
		}

		/// <summary>
		/// Takes the smaller coordinate on each axis, giving the top-left of the rectangle the two
		/// points span.
		/// </summary>
		private Point DetermineLocation(Point point1, Point point2)
		{
			Point p = new Point(point1.X, point1.Y);
			if (point2.X < p.X)
				p.X = point2.X;
			if (point2.Y < p.Y)
				p.Y = point2.Y;
			return p;
		}

		private void OriginalImage_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// The initial directory is set to the executable's folder only while it is still empty.
		/// </summary>
		private void LoadImageButton_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(openFileDialog1.InitialDirectory))
			{
				openFileDialog1.InitialDirectory = System.IO.Path.GetDirectoryName(
					System.Reflection.Assembly.GetExecutingAssembly().Location);
			}

			openFileDialog1.DefaultExt = "jpg";
			openFileDialog1.Filter = "Images (*.BMP;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPG;*.GIF;*.PNG|Bitmap (*.BMP)|*.BMP|JPEG (*.JPG)|*.JPG|GIF (*.GIF)|*.GIF|PNG (*.PNG)|*.PNG|All files (*.*)|*.*";
			if (openFileDialog1.ShowDialog() == DialogResult.Cancel)
				return;
			try
			{
				// On a load failure the previous image stays and a message is shown; UpdateInfo
				// runs in both cases, while Cancel returns before it.
				OriginalImage.BackgroundImage =
					new Bitmap(openFileDialog1.FileName);
			}
			catch (Exception)
			{
				MessageBox.Show("Could not load image.");
			}
			UpdateInfo();
		}

		/// <summary>
		/// Items must be added in this order, because index 1 is read as Planar throughout. Values
		/// are zeroed under the guard, then UpdateSelection builds a zero-size band centred on the
		/// image.
		/// </summary>
		private void Form1_Load(object sender, EventArgs e)
		{
			MappingComboBox.Items.Add("Default");
			MappingComboBox.Items.Add("Planar");
			MappingComboBox.SelectedIndex = 0;

			updatingText = true;
			RepeatsHorizontalUpDown.Value = 0;
			RepeatsVerticalUpDown.Value = 0;
			OffsetHorizontalUpDown.Value = 0;
			OffsetVerticalUpDown.Value = 0;
			updatingText = false;

			UpdateSelection();

			// Unregistered copies show the suffix and start the reminder timer.
			if (!AboutBox1.IsRegistered())
			{
				Text = "Texture Mapper (Unregistered)";
				timer1.Enabled = true;
			}
			else
			{
				Text = "Texture Mapper";
				timer1.Enabled = false;
			}
		}

		private void MappingComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			UpdateInfo();
		}

		private void FlipHorizontalCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			UpdateInfo();
		}

		private void FlipVerticalCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			UpdateInfo();
		}

		private void TextBox_Enter(object sender, EventArgs e)
		{
			((TextBox)sender).Focus();
		}

		private void AboutButton_Click(object sender, EventArgs e)
		{
			using (AboutBox1 b = new AboutBox1())
			{
				b.ShowDialog(this);
			}
			if (AboutBox1.IsRegistered())
			{
				timer1.Enabled = false;
				Text = "Texture Mapper";
			}
		}

		/// <summary>
		/// IsMouseDown and Action setters return early when the value is unchanged.
		/// </summary>
		private bool isMouseDown = false;
		public bool IsMouseDown
		{
			get
			{
				return isMouseDown;
			}

			set
			{
				if (value == isMouseDown)
					return;

				isMouseDown = value;
			}
		}

		private Action action;
		public Action Action
		{
			get
			{
				return action;
			}

			set
			{
				if (action == value)
					return;

				action = value;
			}
		}

		/// <summary>
		/// These value handlers ignore changes during a drag, when the band drives the values, and
		/// during guarded writes; otherwise the band is rebuilt from the values.
		/// </summary>
		private void RepeatsVerticalTextBox_TextChanged(object sender, EventArgs e)
		{
			if (IsMouseDown)
				return;

			if (updatingText)
				return;

			UpdateSelection();
		}

		private void OffsetHorizontalTextBox_TextChanged(object sender, EventArgs e)
		{
			if (IsMouseDown)
				return;

			if (updatingText)
				return;

			UpdateSelection();
		}

		private void OffsetVerticalTextBox_TextChanged(object sender, EventArgs e)
		{
			if (IsMouseDown)
				return;

			if (updatingText)
				return;

			UpdateSelection();
		}

		private void OriginalImage_Resize(object sender, EventArgs e)
		{
			UpdateSelection();
		}

		private void OriginalImage_SizeChanged(object sender, EventArgs e)
		{
			UpdateSelection();
		}

		/// <summary>
		/// Each tick shows the About dialog; if the copy is still unregistered after it closes, the
		/// application exits.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			using (AboutBox1 b = new AboutBox1())
			{
				b.ShowDialog(this);
			}
			if (AboutBox1.IsRegistered())
			{
				timer1.Enabled = false;
				Text = "Texture Mapper";
			}
			else
			{
				Application.Exit();
			}
		}

		/// <summary>
		/// Double-click zeroes all four values and rebuilds, giving a zero-size band centred on the
		/// image, which hides the outline.
		/// </summary>
		private void OriginalImage_DoubleClick(object sender, EventArgs e)
		{
			updatingText = true;

			RepeatsHorizontalUpDown.Value = 0;
			RepeatsVerticalUpDown.Value = 0;
			OffsetHorizontalUpDown.Value = 0;
			OffsetVerticalUpDown.Value = 0;
			updatingText = false;

			UpdateSelection();
		}

		private void UI_ValueChanged(object sender, EventArgs e)
		{
			if (IsMouseDown)
				return;

			if (updatingText)
				return;

			UpdateSelection();
		}
	}
}
