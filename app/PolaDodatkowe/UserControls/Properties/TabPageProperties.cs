using System.Drawing;

namespace PolaDodatkowe.UserControls.Properties
{
	/// <summary>
	/// Properties of a user's tab page: its colour.
	/// </summary>
	public class TabPageProperties : IColorProperties
	{
		public Color? Color { get; set; }
	}
}
