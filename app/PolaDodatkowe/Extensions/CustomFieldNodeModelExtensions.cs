/*
 * Decides from control types whether one node may be nested under another. Tab pages never get a
 * parent, table columns go only under tables, and tables go under tab pages or table groups. Every
 * other control goes only under a tab page that is not predefined.
 */
using PolaDodatkowe.Models;

namespace PolaDodatkowe.Extensions
{
    public static class CustomFieldNodeModelExtensions
    {
        public static bool CanBeParentFor(this CustomFieldNodeModel parentCandidate, CustomFieldNodeModel child)
        {
            if (child.ControlType == CustomFieldControlType.TabPage) return false;

            if (child.ControlType == CustomFieldControlType.TableColumn) return parentCandidate.ControlType == CustomFieldControlType.Table;
            if (child.ControlType == CustomFieldControlType.Table) return parentCandidate.ControlType == CustomFieldControlType.TabPage || parentCandidate.ControlType == CustomFieldControlType.TableGroup;

            return parentCandidate.ControlType == CustomFieldControlType.TabPage && !parentCandidate.IsPredefined;
        }
    }
}
