using System;
using System.Windows.Forms;

namespace TextureMapper
{
	public partial class AboutBox1 : Form
	{
		public AboutBox1()
		{
			InitializeComponent();
			ProductLabel.Text = String.Format("{0} {1}", Application.ProductName, Application.ProductVersion);
			RegistrationLabel.Text = IsRegistered() ? "Registered" : "Unregistered";
		}

		/// <summary>
		/// This copy's licence check. The project holds no registration key and no key check, so
		/// every copy is unregistered: it returns false, and no key, setting, file, date or start
		/// option makes it true.
		/// </summary>
		public static bool IsRegistered()
		{
			return false;
		}
	}
}
