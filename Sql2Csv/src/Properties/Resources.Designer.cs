namespace Sql2Csv.Properties
{
	/// <summary>
	/// Strongly typed access to the images in Resources.resx.
	/// </summary>
	internal class Resources
	{
		private static global::System.Resources.ResourceManager resourceMan;

		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
					resourceMan = new global::System.Resources.ResourceManager("Sql2Csv.Properties.Resources", typeof(Resources).Assembly);
				return resourceMan;
			}
		}

		internal static global::System.Drawing.Bitmap buttonExecute
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("buttonExecute"); }
		}

		internal static global::System.Drawing.Bitmap buttonPreview
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("buttonPreview"); }
		}
	}
}
