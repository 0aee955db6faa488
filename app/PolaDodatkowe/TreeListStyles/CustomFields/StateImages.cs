/*
 * Integer codes 0 to 2 for the visible, hidden and visible-on-grid states.
 */
namespace PolaDodatkowe.TreeListStyles.CustomFields
{
	public static class StateImages
	{
		public const int VISIBLE = 0;
		public const int HIDDEN = 1;
		public const int VISIBLE_ON_GRID = 2;
	}
}
