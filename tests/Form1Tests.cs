using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace TextureMapper.Tests
{
	/// <summary>
	/// Drives a shown Form1 as Program starts it: controls are found by name and their events are
	/// raised through the controls themselves, so the designer's wiring runs.
	/// </summary>
	[TestFixture]
	public class Form1Tests
	{
		private Form1 form;

		[SetUp]
		public void ShowForm()
		{
			form = new Form1();
			form.Show();
			Application.DoEvents();
		}

		[TearDown]
		public void CloseForm()
		{
			form.Dispose();
		}

		private T Find<T>(string name) where T : Control
		{
			return (T)form.Controls.Find(name, true)[0];
		}

		private static object Field(object owner, string name)
		{
			return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
		}

		/// <summary>
		/// Calls a control's protected On... method, which raises the event the form handles.
		/// </summary>
		private static void Raise(Control control, string method, EventArgs e)
		{
			control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
		}

		private void Move(int x, int y, MouseButtons button)
		{
			Raise(Find<PictureBox>("OriginalImage"), "OnMouseMove", new MouseEventArgs(button, 0, x, y, 0));
		}

		/// <summary>
		/// A left-button drag from one point to another, with hovers before and after it.
		/// </summary>
		private void Drag(int x1, int y1, int x2, int y2)
		{
			Move(x1, y1, MouseButtons.None);
			Move(x1, y1, MouseButtons.Left);
			Move(x2, y2, MouseButtons.Left);
			Move(x2, y2, MouseButtons.None);
		}

		/// <summary>
		/// Paints the image control into a bitmap of its size through its own Paint event.
		/// </summary>
		private Bitmap PaintImage()
		{
			PictureBox image = Find<PictureBox>("OriginalImage");
			Bitmap bitmap = new Bitmap(image.Width, image.Height);
			using (Graphics g = Graphics.FromImage(bitmap))
				Raise(image, "OnPaint", new PaintEventArgs(g, image.ClientRectangle));
			return bitmap;
		}

		[Test]
		public void StartShowsUnregisteredTitleDefaultMappingZeroValuesAndReminder()
		{
			Assert.AreEqual("Texture Mapper (Unregistered)", form.Text);
			ComboBox mapping = Find<ComboBox>("MappingComboBox");
			CollectionAssert.AreEqual(new[] { "Default", "Planar" }, mapping.Items);
			Assert.AreEqual("Default", mapping.SelectedItem);
			foreach (string name in new[] { "RepeatsHorizontalUpDown", "RepeatsVerticalUpDown", "OffsetHorizontalUpDown", "OffsetVerticalUpDown" })
				Assert.AreEqual(0m, Find<NumericUpDown>(name).Value, name);
			Assert.IsTrue(((Timer)Field(form, "timer1")).Enabled);
		}

		[Test]
		public void OutlineKeepsRightAndBottomEdgesWhenBandPassesLeftAndTop()
		{
			Drag(100, 100, 200, 200);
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
