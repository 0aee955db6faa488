/*
 * Switches tabs by a path of ETabKind levels, optionally passing parameters along.
 */
using CommonClasses.Enums;

namespace CommonClasses.Interfaces
{
    public interface ITabManager
    {
        void ChangeTab(params ETabKind[] path);

        void ChangeTab(object parameters, params ETabKind[] path);
    }
}
