using BaseClasses.DependencyResolver;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries;
using DocumentManager;
using FormEditCommon.Helpers;
using FormMain.TabManager;

namespace FormMain.Tabs.SklepPS
{
    /// <summary>
    /// The PrestaShop module: the orders taken from the shop (NavBDSklepPSZamowienia), edited in the
    /// shop order editor (IEdycjaSklepPSZamowienia).
    /// </summary>
    [NestedableFormDescription("9E4F7A13-2C6B-4D08-B5E1-6A3D8F0C2B53", "PrestaShop", "#FFDF0067", DocumentTextAlignment.Default, false, false, false)]
    public class FSklepPrestaShop : FSklepZamowienia
    {
        public FSklepPrestaShop()
            : base("PrestaShop", new NavBDSklepPSZamowienia())
        {
        }

        protected override void Edytuj(int idZamowienia)
        {
            ZamowieniaPrestaShop.Edytuj(idZamowienia);
        }

        protected override void Nowe()
        {
            using (var form = DependencyContainer.Resolve<IEdycjaSklepPSZamowienia>())
            {
                form.Instance.DocumentNew();
                form.Instance.ShowDialog();
            }
        }
    }
}
