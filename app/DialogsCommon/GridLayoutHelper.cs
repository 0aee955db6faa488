/*
 * Saves and restores a DevExpress grid view's layout as Base64 text in the current user's
 * VirtualRegistry. StoreLayout and RestoreLayout derive the key the same way, so a stored layout
 * is found again only under the same explicit key or view name.
 */
using System.IO;
using DevExpress.XtraGrid.Views.Base;
using BaseClasses.Helpers;
using Registry;

namespace DialogsCommon
{
    public static class GridLayoutHelper
    {
        /// <summary>The store key of the WZ editor's item grid layout.</summary>
        public const string POZYCJE_WZ = "PozycjeWZ_layout";

        /// <summary>
        /// A stored layout takes precedence over defaultLayout. If neither is present, the view
        /// keeps its current layout.
        /// </summary>
        public static void RestoreLayout(BaseView view, string key = null, string defaultLayout = null)
        {
            using (var registry = new VirtualRegistry(RegistryLocation.LocalUser))
            {
                // Without a key, a view named gridView1 reads gridView1_layout.
                var gridKey = key ?? view.Name + "_layout";
                var layout = registry.GetString(gridKey, string.Empty);
                if (!string.IsNullOrWhiteSpace(layout))
                {
                    using (var layoutStream = StreamHelper.Base64StringToStream(layout))
                    {
                        view.RestoreLayoutFromStream(layoutStream);
                    }
                }
                else if (!string.IsNullOrEmpty(defaultLayout))
                {
                    using (var layoutStream = StreamHelper.Base64StringToStream(defaultLayout))
                    {
                        view.RestoreLayoutFromStream(layoutStream);
                    }
                }
            }
        }

        public static void StoreLayout(BaseView view, string key = null)
        {
            using (var registry = new VirtualRegistry(RegistryLocation.LocalUser))
            {
                var gridKey = key ?? view.Name + "_layout";
                using (var gridLayoutStream = new MemoryStream())
                {
                    // The view writes its layout into the stream, and the helper turns the stream
                    // into the Base64 text that RestoreLayout later decodes.
                    view.SaveLayoutToStream(gridLayoutStream);
                    var layout = StreamHelper.StreamToBase64String(gridLayoutStream);

                    registry.SetString(gridKey, layout);
                }
            }
        }
    }
}
