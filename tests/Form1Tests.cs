using System;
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
	}
}
