using System.Drawing;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.DependencyResolver;
using BaseClasses.Interfaces.Functional;
using CommonClasses.Interfaces;
using DatabaseLibraries;
using DocumentManager;
using FormMain.TabManager;

namespace FormMain.Tabs.Projekty
{
    /// <summary>
    /// The projects module: the list over NavBDProjekty, edited through IEdycjaProjektu.
    /// </summary>
    [NestedableFormDescription(Constants.GUID_PROJECTS, "Projekty", "#FF6A5ACD", DocumentTextAlignment.PageTitle, false, false, false)]
    public class FProjekty : NavigableListForm
    {
        public FProjekty(IRefreshNeededNotifier notifier)
            : base(notifier, new NavBDProjekty(), Constants.GUID_PROJECTS, "Projekty", Color.SlateBlue, new[]
            {
                new[] { "NrProjektu", "Numer" }, new[] { "NrWersji", "Wersja" }, new[] { "WersjaOpis", "Opis wersji" },
                new[] { "KampaniaNazwa", "Nazwa" }, new[] { "Opis1", "Opis" }, new[] { "DataDodania", "Data dodania" },
                new[] { "DataModyfikacji", "Data modyfikacji" }, new[] { "Nazwisko", "Pracownik" }, new[] { "Uzytkownik", "Utworzył" }
            })
        {
            Icon = Properties.Resources.Icon_Project;
            AddLink("Nowy projekt", 0, NewDocument);
            AddLink("Edytuj projekt", 1, EditDocument);
        }

        protected override bool ShowEditor(int? id)
        {
            using (var edycja = DependencyContainer.Resolve<IEdycjaProjektu>())
            {
                if (id.HasValue)
                    edycja.Instance.DocumentEdit(id.Value);
                else
                    edycja.Instance.DocumentNew();
                return edycja.Instance.ShowDialog(this) == DialogResult.OK;
            }
        }
    }
}
