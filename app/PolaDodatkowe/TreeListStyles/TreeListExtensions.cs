/*
 * Lets a TreeList take a style in a fluent call; the style itself subscribes to the control's
 * events.
 */
using DevExpress.XtraTreeList;

namespace PolaDodatkowe.TreeListStyles
{
    public static class TreeListExtensions
    {
        public static void UseTreeListStyle(this TreeList treeList, ITreeListStyle style)
        {
            style.ApplyTo(treeList);
        }
    }
}
