/*
 * Declares SettingsChanged, a callback implementers use to refresh after settings change.
 */
namespace CommonClasses.Interfaces
{
    public interface IAfterSettingsChangeRefreshable
    {
        void SettingsChanged();
    }
}
