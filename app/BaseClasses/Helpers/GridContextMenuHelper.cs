/*
 * Hides entries of a DevExpress popup menu, matched either by the object stored in an item's Tag
 * or by exact caption text; when nothing matches, the menu is left unchanged and no exception is
 * thrown.
 */
using DevExpress.Utils.Menu;
using System;
using System.Linq;

namespace BaseClasses.Helpers
{
    public class GridContextMenuHelper
    {
        public static void HideMenuItem<T>(DXPopupMenu menu, T item)
        {
            var menuItem = FindMenuItem(menu, item);

            if (menuItem != null)
            {
                menuItem.Visible = false;
            }
        }

        public static void HideMenuItemByString(DXSubMenuItem menu, string menuItemText)
        {
            foreach (DXMenuItem subMenuItem in menu.Items)
            {
                if (subMenuItem.Caption == menuItemText)
                {
                    subMenuItem.Visible = false;
                    // Only the first item with a matching caption is hidden; later items with the
                    // same caption stay visible.
                    break;
                }
            }
        }

        private static DXMenuItem FindMenuItem<T>(DXSubMenuItem menu, T item)
        {
            // Searches direct children only, not nested submenus; items whose Tag is not a T are
            // filtered out before the cast, and matching uses T's Equals.
            var logistycznyObjekt = menu.Items
                .Cast<DXMenuItem>()
                .Where(x => x.Tag is T)
                .FirstOrDefault(x => ((T)x.Tag).Equals(item));
            return logistycznyObjekt;
        }
    }
}
