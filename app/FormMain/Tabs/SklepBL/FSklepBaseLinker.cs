using System.Windows.Forms;
using BaseClasses.DependencyResolver;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries;
using DocumentManager;
using FormEditCommon.Helpers;
using FormMain.TabManager;

namespace FormMain.Tabs.SklepBL
{
    /// <summary>
    /// The BaseLinker module: the orders taken from BaseLinker (NavBDSklepBLZamowienia), edited in the
    /// BaseLinker order editor (IEdycjaSklepBLZamowienia).
    /// </summary>
    [NestedableFormDescription("A15B8C24-7D3E-4F19-86F2-4B0E9D1C3A64", "BaseLinker", "#FF1E3A8A", DocumentTextAlignment.Default, false, false, false)]
    public class FSklepBaseLinker : FSklepZamowienia
    {
        public FSklepBaseLinker()
            : base("BaseLinker", new NavBDSklepBLZamowienia())
        {
        }

        protected override void Edytuj(int idZamowienia)
        {
            ZamowieniaBaseLinker.Edytuj(idZamowienia);
        }

        protected override void Nowe()
        {
            using (var form = DependencyContainer.Resolve<IEdycjaSklepBLZamowienia>())
            {
                form.Instance.DocumentNew();
                form.Instance.ShowDialog();
            }
        }
    }
}
