/*
 * Moves the popup's computed X position left by the popup's own window width, so its right edge
 * lands where the base calculation would put its left edge.
 */
using System; using System.Drawing; using System.Linq; using DevExpress.XtraBars; using DevExpress.XtraBars.ViewInfo;
namespace DocumentManager
{
    /// <summary>
    /// Для правильно позиционирования контрола возле PopupMenu
    /// </summary>
    public class CustomLocationInfo : LocationInfo
    {
        public CustomLocationInfo(Point point) : base(point)
        {
        }

        protected override int CalcX()
        {
            return base.CalcX() - base.WindowSize.Width;
        }
    }
}
