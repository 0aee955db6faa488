using System.Drawing;

namespace PolaDodatkowe.UserControls.Properties
{
	/// <summary>
	/// Properties of a predefined tab page: whether it is shown and its colour.
	/// </summary>
	public class PredefinedTabPageProperties : IColorProperties
	{
		public bool IsVisible { get; set; } = true;

		/// <summary>
		/// A tab the document's editor always shows; it cannot be hidden.
		/// </summary>
		public bool AlwaysVisible { get; set; }

		public Color? Color { get; set; }
	}
}
