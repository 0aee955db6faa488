using System.Drawing;

namespace PolaDodatkowe.UserControls.Properties
{
	/// <summary>
	/// Properties of a predefined tab page: whether it is shown and its colour.
	/// </summary>
	public class PredefinedTabPageProperties : IColorProperties
	{
		public bool IsVisible { get; set; } = true;

		public Color? Color { get; set; }
	}
}
