/*
 * Popup menu that opens above the requested point: CalcLocationInfo substitutes a location helper
 * whose CalcY lifts the menu by its own height.
 */
using DevExpress.XtraBars;
using System.Drawing;
using DevExpress.XtraBars.ViewInfo;

namespace CommonPanels
{
	public class DocumentPopupMenu : DevExpress.XtraBars.PopupMenu
	{
		public DocumentPopupMenu()
			: base()
		{ 
		}

		public DocumentPopupMenu(System.ComponentModel.IContainer container)
			: base(container)
		{ }

		public DocumentPopupMenu(BarManager manager)
			: base(manager)
		{ }

		protected override LocationInfo CalcLocationInfo(Point p)
		{
			return new DocumentLocationInfo(p);
		}
	}

	public class DocumentLocationInfo : LocationInfo
	{
		public DocumentLocationInfo(Point point) : base(point)
		{ }

		/// <summary>
		/// For example, a base Y of 500 and a window height of 120 give 380.
		/// </summary>
		protected override int CalcY()
		{
			return base.CalcY() - base.WindowSize.Height;
		}
	}
}
