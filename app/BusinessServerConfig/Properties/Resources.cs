using System.Drawing;

namespace BusinessServerConfig.Properties
{
	/// <summary>
	/// The status window's images, which the first commit does not hold: blank placeholders.
	/// </summary>
	internal static class Resources
	{
		internal static Image Supported { get; } = new Bitmap(16, 16);
		internal static Image NotSupported { get; } = new Bitmap(16, 16);
	}
}
