/*
 * Tests a shown Form1 end to end, working its controls only through their own events: reflection
 * calls each control's protected On... method, and a timer answers modal dialogs. Band rebuilds
 * the band from the four up-down values. The tests compare that band, the preview's pixels and the
 * pointer cursor with what a drag or typed value should give. SetUp shows a new form for every
 * test and TearDown disposes it, so no test sees another's band, values or timer.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace TextureMapper.Tests
{
	/// <summary>
	/// Drives a shown Form1 as Program starts it: controls are found by name and their events are
	/// raised through the controls themselves, so the designer's wiring runs. Results are read
	/// where a user sees them: the four up-down values, the preview, the cursor and the title.
	/// </summary>
	[TestFixture]
	public class Form1Tests
	{
		private Form1 form;
		private PictureBox image;

		[SetUp]
		public void ShowForm()
		{
			form = new Form1();
			form.Show();
			// Lets the shown form handle its pending messages before the tests read any control
			// size.
			Application.DoEvents();
			image = Find<PictureBox>("OriginalImage");
		}

		[TearDown]
		public void CloseForm()
		{
			form.Dispose();
		}

		/// <summary>
		/// Searches all nested controls and takes the first match; an unknown name ends in an index
		/// error rather than null.
		/// </summary>
		private T Find<T>(string name) where T : Control
		{
			return (T)form.Controls.Find(name, true)[0];
		}

		/// <summary>
		/// Reads a private field, looking through the base classes too.
		/// </summary>
		private static object Field(object owner, string name)
		{
			// GetField with NonPublic does not return private fields declared on a base type, so
			// the loop climbs until some class declares the name.
			Type type = owner.GetType();
			while (type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic) == null)
				type = type.BaseType;
			return type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
		}

		/// <summary>
		/// Calls a component's protected On... method, which raises the event the form handles.
		/// </summary>
		private static void Raise(object component, string method, EventArgs e)
		{
			// The method is chosen by name and by the exact type of e, so a MouseEventArgs picks
			// OnMouseMove(MouseEventArgs).
			component.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(component, new object[] { e });
		}

		private void Move(int x, int y, MouseButtons button)
		{
			Raise(image, "OnMouseMove", new MouseEventArgs(button, 0, x, y, 0));
		}

		/// <summary>
		/// A left-button drag from one point to another, with hovers before and after it.
		/// </summary>
		private void Drag(int x1, int y1, int x2, int y2)
		{
			// A drag is made only of moves: a hover, then the left button held at the start, then
			// at the end, then a hover with no button. The action is taken from the start point.
			Move(x1, y1, MouseButtons.None);
			Move(x1, y1, MouseButtons.Left);
			Move(x2, y2, MouseButtons.Left);
			Move(x2, y2, MouseButtons.None);
		}

		/// <summary>
		/// Paints the image control into a bitmap of its size through its own Paint event, which
		/// also refreshes the preview.
		/// </summary>
		private Bitmap PaintImage()
		{
			Bitmap bitmap = new Bitmap(image.Width, image.Height);
			using (Graphics g = Graphics.FromImage(bitmap))
				Raise(image, "OnPaint", new PaintEventArgs(g, image.ClientRectangle));
			return bitmap;
		}

		private Bitmap Preview()
		{
			// The preview is refreshed by painting, so the image is painted first and the new
			// preview image read after.
			PaintImage();
			return (Bitmap)Find<PictureBox>("PreviewPictureBox").Image;
		}

		/// <summary>
		/// The order here fixes the meaning of Values() and Type(): horizontal repeats, vertical
		/// repeats, horizontal offset, vertical offset.
		/// </summary>
		private static readonly string[] UpDowns = { "RepeatsHorizontalUpDown", "RepeatsVerticalUpDown", "OffsetHorizontalUpDown", "OffsetVerticalUpDown" };

		private decimal[] Values()
		{
			return Array.ConvertAll(UpDowns, name => Find<NumericUpDown>(name).Value);
		}

		private void Type(params decimal[] values)
		{
			// Only the first values.Length up-downs are set; the rest keep their values.
			for (int i = 0; i < values.Length; i++)
				Find<NumericUpDown>(UpDowns[i]).Value = values[i];
		}

		/// <summary>
		/// The band as a user works it out from the four values with Default mapping, in the
		/// image control's pixels.
		/// </summary>
		private RectangleF Band()
		{
			decimal[] v = Values();
			float width = (float)v[0] * image.Width, height = (float)v[1] * image.Height;
			// The offsets are taken from the centre, and a positive vertical offset moves the band
			// up. With a 400 by 300 image and values .5, .5, .25, .25, the band is 200 by 150 and
			// centred at (300, 75), which gives the rectangle (200, 0, 200, 150) in the top-right
			// quadrant.
			float x = ((float)v[2] + .5f) * image.Width, y = (.5f - (float)v[3]) * image.Height;
			return new RectangleF(x - width / 2, y - height / 2, width, height);
		}

		private static void AreNear(RectangleF expected, RectangleF actual)
		{
			// A one-pixel tolerance allows for rounding between pixels and decimal up-down values.
			Assert.AreEqual(expected.X, actual.X, 1, "X");
			Assert.AreEqual(expected.Y, actual.Y, 1, "Y");
			Assert.AreEqual(expected.Width, actual.Width, 1, "Width");
			Assert.AreEqual(expected.Height, actual.Height, 1, "Height");
		}

		/// <summary>
		/// A picture of the image control's size in four quadrants: red, lime / blue, yellow.
		/// </summary>
		private Bitmap Quadrants()
		{
			Bitmap picture = new Bitmap(image.Width, image.Height);
			using (Graphics g = Graphics.FromImage(picture))
			{
				// The right and bottom parts take the remainder, so an odd width or height still
				// fills every pixel.
				int w = image.Width / 2, h = image.Height / 2;
				g.FillRectangle(Brushes.Red, 0, 0, w, h);
				g.FillRectangle(Brushes.Lime, w, 0, image.Width - w, h);
				g.FillRectangle(Brushes.Blue, 0, h, w, image.Height - h);
				g.FillRectangle(Brushes.Yellow, w, h, image.Width - w, image.Height - h);
			}
			return picture;
		}

		private static void IsColour(Color expected, Bitmap bitmap, int x, int y)
		{
			Assert.AreEqual(expected.ToArgb(), bitmap.GetPixel(x, y).ToArgb(), "pixel " + x + "," + y);
		}

		/// <summary>
		/// Answers the modal dialogs that open next, in order, from a timer on the UI thread, as a
		/// user would: each answer gets the dialog's form.
		/// </summary>
		private void Answer(params System.Action<Form>[] answers)
		{
			// The timer polls every 50 ms for a visible dialog other than the main form and the
			// one just answered.
			Timer timer = new Timer();
			int next = 0;
			Form answered = null;
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form dialog in Application.OpenForms)
				{
					if (dialog == form || dialog == answered || !dialog.Visible)
						continue;
					answered = dialog;
					// The index is advanced before the answer runs. The timer stops at the last
					// answer, so later dialogs are left open.
					if (++next == answers.Length)
						timer.Stop();
					answers[next - 1](dialog);
					return;
				}
			};
			timer.Start();
		}

		private static void PressOk(Form dialog)
		{
			((Button)dialog.AcceptButton).PerformClick();
		}

		[Test]
		public void StartShowsUnregisteredTitleDefaultMappingZeroValuesAndReminder()
		{
			Assert.AreEqual("Texture Mapper (Unregistered)", form.Text);
			ComboBox mapping = Find<ComboBox>("MappingComboBox");
			CollectionAssert.AreEqual(new[] { "Default", "Planar" }, mapping.Items);
			Assert.AreEqual("Default", mapping.SelectedItem);
			CollectionAssert.AreEqual(new[] { 0m, 0m, 0m, 0m }, Values());
			Assert.IsTrue(((Timer)Field(form, "timer1")).Enabled);
		}

		[Test]
		public void LoadImageTakesAnImageFileAndKeepsThePictureOnBadFileOrCancel()
		{
			// One file holds a real PNG and one holds plain text, so the test covers the load
			// path, the error path and then a cancel.
			string picture = Path.GetTempFileName(), bad = Path.GetTempFileName();
			Quadrants().Save(picture, System.Drawing.Imaging.ImageFormat.Png);
			File.WriteAllText(bad, "not an image");
			OpenFileDialog files = (OpenFileDialog)Field(form, "openFileDialog1");
			System.Action<string> choose = file =>
			{
				((ComboBox)Field(files, "fileNameComboBox")).Text = file;
				((Button)Field(files, "openSaveButton")).PerformClick();
			};
			Button load = Find<Button>("LoadImageButton");
			Answer(dialog => choose(picture));
			load.PerformClick();
			Image loaded = image.BackgroundImage;
			string message = null;
			Answer(dialog => choose(bad), dialog =>
			{
				// The error dialog's text is read from its private field before the dialog is
				// closed.
				message = (string)Field(dialog, "msgbox_text");
				dialog.Close();
			});
			load.PerformClick();
			Assert.AreEqual("Could not load image.", message);
			Assert.AreSame(loaded, image.BackgroundImage);
			Answer(dialog => ((Button)Field(files, "cancelButton")).PerformClick());
			load.PerformClick();
			Assert.AreSame(loaded, image.BackgroundImage);

			// A band covering almost all of the picture must show red at its top left and yellow
			// at its bottom right. This shows the loaded file is what the preview samples.
			Drag(10, 10, image.Width - 10, image.Height - 10);
			Bitmap preview = Preview();
			IsColour(Color.Red, preview, 5, 5);
			IsColour(Color.Yellow, preview, preview.Width - 5, preview.Height - 5);
			File.Delete(picture);
			File.Delete(bad);
		}

		[Test]
		public void DragMakesABandInAnyDirectionAndThePreviewHoldsItsPixels()
		{
			image.BackgroundImage = Quadrants();
			int cx = image.Width / 2, cy = image.Height / 2;
			// The drag runs up and to the left. The band still spans from the lower to the higher
			// coordinate, giving an 80 by 80 square across the centre with a quadrant in each
			// corner.
			Drag(cx + 60, cy + 20, cx - 20, cy - 60);
			AreNear(new RectangleF(cx - 20, cy - 60, 80, 80), Band());
			Bitmap preview = Preview();
			Assert.AreEqual(new Size(80, 80), preview.Size);
			IsColour(Color.Red, preview, 5, 5);
			IsColour(Color.Lime, preview, 75, 5);
			IsColour(Color.Blue, preview, 5, 75);
			IsColour(Color.Yellow, preview, 75, 75);
			// Fifty repaints may add at most 20 << 20 bytes, 20 MiB, to the working set.
			long before = Process.GetCurrentProcess().WorkingSet64;
			for (int i = 0; i < 50; i++)
				PaintImage().Dispose();
			Assert.Less(Process.GetCurrentProcess().WorkingSet64 - before, 20 << 20, "memory kept by repaints");
		}

		[Test]
		public void DragInsideMovesAndDragOnEdgeOrCornerMovesOnlyThat()
		{
			Drag(100, 100, 200, 180);
			// A drag starting inside the band (100, 100, 100, 80) moves it by (20, -30) to (120,
			// 70, 100, 80).
			Drag(150, 150, 170, 120);
			AreNear(new RectangleF(120, 70, 100, 80), Band());
			// Each edge drag changes only its own edge. The first moves the left edge from 120 to
			// 110 and widens the band to 110; its vertical movement is ignored. Each band row
			// follows from the one before it.
			int[,] drags = { { 120, 110, 110, 130 }, { 220, 110, 240, 90 }, { 170, 70, 170, 50 }, { 170, 150, 170, 170 }, { 110, 50, 100, 40 }, { 240, 40, 250, 30 }, { 250, 170, 260, 180 }, { 100, 180, 90, 190 } };
			int[,] bands = { { 110, 70, 110, 80 }, { 110, 70, 130, 80 }, { 110, 50, 130, 100 }, { 110, 50, 130, 120 }, { 100, 40, 140, 130 }, { 100, 30, 150, 140 }, { 100, 30, 160, 150 }, { 90, 30, 170, 160 } };
			for (int i = 0; i < drags.GetLength(0); i++)
			{
				Drag(drags[i, 0], drags[i, 1], drags[i, 2], drags[i, 3]);
				AreNear(new RectangleF(bands[i, 0], bands[i, 1], bands[i, 2], bands[i, 3]), Band());
			}
		}

		[Test]
		public void OffsetsStopAtTheirLimitsWhenTheBandLeavesThePicture()
		{
			Drag(100, 100, 200, 180);
			// Dragging the band far past the top-left leaves the horizontal offset at -1 and the
			// vertical offset at 1, because positive vertical offsets point up. The following
			// paint must still succeed.
			Drag(150, 140, -2 * image.Width, -2 * image.Height);
			CollectionAssert.AreEqual(new[] { -1m, 1m }, new[] { Values()[2], Values()[3] });
			PaintImage();
		}

		[Test]
		public void HoverShowsTheCursorForWhatADragWouldDo()
		{
			Drag(100, 100, 200, 180);
			// The band spans 100 to 200 across and 100 to 180 down. The points are its centre,
			// left, right, top and bottom edges, the two main-diagonal corners, the two other
			// corners, and one point outside.
			int[,] points = { { 150, 140 }, { 100, 140 }, { 200, 140 }, { 150, 100 }, { 150, 180 }, { 100, 100 }, { 200, 180 }, { 200, 100 }, { 100, 180 }, { 300, 300 } };
			Cursor[] cursors = { Cursors.SizeAll, Cursors.SizeWE, Cursors.SizeWE, Cursors.SizeNS, Cursors.SizeNS, Cursors.SizeNWSE, Cursors.SizeNWSE, Cursors.SizeNESW, Cursors.SizeNESW, Cursors.Default };
			for (int i = 0; i < cursors.Length; i++)
			{
				Move(points[i, 0], points[i, 1], MouseButtons.None);
				Assert.AreEqual(cursors[i], image.Cursor, "at " + points[i, 0] + "," + points[i, 1]);
			}
		}

		[Test]
		public void TypedValuesRebuildTheBand()
		{
			image.BackgroundImage = Quadrants();
			// A band of half the width and height, centred a quarter up and to the right, covers
			// exactly the lime quadrant.
			Type(.5m, .5m, .25m, .25m);
			Bitmap preview = Preview();
			Assert.AreEqual(new Size(image.Width / 2, image.Height / 2), preview.Size);
			IsColour(Color.Lime, preview, 5, 5);
			IsColour(Color.Lime, preview, preview.Width - 5, preview.Height - 5);
		}

		[Test]
		public void PlanarShowsTwiceTheRepeatsOfDefault()
		{
			Drag(100, 100, 200, 180);
			decimal[] before = Values();
			// Changing to Planar doubles both repeat values and keeps the offsets. Repeats of 1
			// then give a preview half the image's size.
			Find<ComboBox>("MappingComboBox").SelectedIndex = 1;
			CollectionAssert.AreEqual(new[] { before[0] * 2, before[1] * 2, before[2], before[3] }, Values());
			Type(1, 1, 0, 0);
			Assert.AreEqual(new Size(image.Width / 2, image.Height / 2), Preview().Size);
		}

		[Test]
		public void FlipBoxesMirrorThePreviewEachOnItsAxis()
		{
			image.BackgroundImage = Quadrants();
			Type(1, 1, 0, 0);
			CheckBox horizontal = Find<CheckBox>("FlipHorizontalCheckBox"), vertical = Find<CheckBox>("FlipVerticalCheckBox");
			// With a full-picture band, a horizontal flip puts lime at the top left and a vertical
			// flip puts blue there.
			horizontal.Checked = true;
			IsColour(Color.Lime, Preview(), 5, 5);
			horizontal.Checked = false;
			vertical.Checked = true;
			IsColour(Color.Blue, Preview(), 5, 5);
		}

		[Test]
		public void DoubleClickResetsTheValuesAndTheBand()
		{
			Drag(100, 100, 200, 180);
			// After the reset there is no band to hover over, so the point that was inside it
			// shows the default cursor.
			Raise(image, "OnDoubleClick", EventArgs.Empty);
			CollectionAssert.AreEqual(new[] { 0m, 0m, 0m, 0m }, Values());
			Move(150, 140, MouseButtons.None);
			Assert.AreEqual(Cursors.Default, image.Cursor);
		}

		[Test]
		public void AboutShowsTheDialogAndTheCopyStaysUnregistered()
		{
			string title = null, registration = null;
			Answer(dialog =>
			{
				title = dialog.Text;
				registration = dialog.Controls.Find("RegistrationLabel", false)[0].Text;
				PressOk(dialog);
			});
			Find<Button>("AboutButton").PerformClick();
			Assert.AreEqual("About Texture Mapper", title);
			Assert.AreEqual("Unregistered", registration);
			Assert.AreEqual("Texture Mapper (Unregistered)", form.Text);
			Assert.IsTrue(((Timer)Field(form, "timer1")).Enabled);
		}

		[Test]
		public void ReminderShowsAboutAndEndsTheUnregisteredProgram()
		{
			bool about = false;
			Answer(dialog =>
			{
				about = dialog is AboutBox1;
				PressOk(dialog);
			});
			// A single tick raises the reminder. After its About box is accepted the main form is
			// disposed.
			Raise(Field(form, "timer1"), "OnTick", EventArgs.Empty);
			Assert.IsTrue(about);
			Assert.IsTrue(form.IsDisposed);
		}

		[Test]
		public void ResizeRebuildsTheBandFromTheValues()
		{
			Type(.5m, .5m, 0, 0);
			// Resizing keeps the typed values. The preview must then stay half the new image
			// width, within one pixel.
			form.Width += 100;
			Application.DoEvents();
			CollectionAssert.AreEqual(new[] { .5m, .5m, 0m, 0m }, Values());
			Assert.AreEqual(image.Width / 2, Preview().Width, 1);
		}

		[Test]
		public void OutlineKeepsRightAndBottomEdgesWhenBandPassesLeftAndTop()
		{
			Drag(100, 100, 200, 200);
			// Moving the band (100, 100, 100, 100) by (-150, -150) leaves its right and bottom
			// edges at 50. The scans along row 20 and column 20 find the last pixel that is not
			// transparent.
			Drag(150, 150, 0, 0);
			Bitmap painted = PaintImage();
			int right = 0, bottom = 0;
			for (int i = 0; i < painted.Width; i++)
				if (painted.GetPixel(i, 20).A != 0)
					right = i;
			for (int i = 0; i < painted.Height; i++)
				if (painted.GetPixel(20, i).A != 0)
					bottom = i;
			Assert.AreEqual(50, right, 1);
			Assert.AreEqual(50, bottom, 1);
		}
	}
}
