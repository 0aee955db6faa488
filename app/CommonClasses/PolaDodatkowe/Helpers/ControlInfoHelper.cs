/*
 * Extension checks: an item displays only if it is visible and within limits, and it counts as a
 * field only if it is an EditorInfo.
 */
using CommonClasses.PolaDodatkowe.Definitions;

namespace CommonClasses.PolaDodatkowe.Helpers
{
    public static class ControlInfoHelper
    {
        public static bool ShouldDisplay(this IControlInfo info)
        {
            return info.IsVisible && !info.ExceedsLimitations;
        }

        public static bool ShouldCountAsField(this IControlInfo info)
        {
            return info is EditorInfo;
        }
    }
}
