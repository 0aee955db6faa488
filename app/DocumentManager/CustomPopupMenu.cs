/*
 * A popup menu whose location comes from CustomLocationInfo, so it opens with its right edge where
 * the base menu would place its left edge.
 */
using System; using System.ComponentModel; using System.Drawing; using System.Linq; using DevExpress.XtraBars; using DevExpress.XtraBars.ViewInfo;
namespace DocumentManager
{
    /// <summary>
    /// Нужен для правильного позиционирования контрола
    /// </summary>
    public class CustomPopupMenu : PopupMenu
    {
        #region Constructors

        public CustomPopupMenu()
        {
        }

        public CustomPopupMenu(IContainer container)
        : base(container)
        {
        }

        public CustomPopupMenu(BarManager manager)
        : base(manager)
        {
        }

        #endregion

        #region Методы

        /// <summary>
        /// Swapping in this LocationInfo is the only change from the base menu; every constructor
        /// just forwards to the matching base one.
        /// </summary>
        protected override LocationInfo CalcLocationInfo(Point p)
        {
            return new CustomLocationInfo(p);
        }
        #endregion
    }
}
