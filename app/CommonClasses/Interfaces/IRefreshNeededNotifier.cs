/*
 * Declares RefreshNeeded, a call telling the implementer its data needs refreshing.
 */
namespace CommonClasses.Interfaces
{
    public interface IRefreshNeededNotifier
    {
        void RefreshNeeded();
    }
}
