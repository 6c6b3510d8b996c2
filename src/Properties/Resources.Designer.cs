namespace TextureMapper.Properties
{
	/// <summary>
	/// A strongly-typed resource class, for looking up localized strings, etc.
	/// </summary>
	internal class Resources
	{
		private static global::System.Resources.ResourceManager resourceMan;

		/// <summary>
		/// Returns the cached ResourceManager instance used by this class.
		/// </summary>
		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					resourceMan = new global::System.Resources.ResourceManager("TextureMapper.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		/// <summary>
		/// The picture shown before an image is loaded.
		/// </summary>
		internal static global::System.Drawing.Bitmap FileBox
		{
			get
			{
				return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("FileBox")));
			}
		}
	}
}
