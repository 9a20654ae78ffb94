using System;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace DrabeZo.Tool.ImageHelp
{
	public static class ImageSourceHelper
	{
		/// <summary>
		/// Loads the image that a pack URI names.
		/// </summary>
		public static ImageSource GetBitImageSource(string uri)
		{
			return new BitmapImage(new Uri(uri, UriKind.Absolute));
		}
	}
}
