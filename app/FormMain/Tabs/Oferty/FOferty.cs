using System.Drawing;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.DependencyResolver;
using BaseClasses.Interfaces.Functional;
using CommonClasses.Interfaces;
using DatabaseLibraries;
using DocumentManager;
using FormMain.TabManager;

namespace FormMain.Tabs.Oferty
{
    /// <summary>
    /// The offers module: the list over NavBDOferty (without the offers' binary content), edited
    /// and copied through IEdycjaOferty.
    /// </summary>
    [NestedableFormDescription(Constants.GUID_PROPOSITIONS, "Oferty", "#FFDAA520", DocumentTextAlignment.PageTitle, false, false, false)]
    public class FOferty : NavigableListForm
    {
        public FOferty(IRefreshNeededNotifier notifier)
            : base(notifier, new NavBDOferty(false), Constants.GUID_PROPOSITIONS, "Oferty", Color.Goldenrod, new[]
            {
                new[] { "bo_nr_oferty", "Numer" }, new[] { "bo_data_wystawienia", "Data wystawienia" },
                new[] { "bo_odbiorca", "Odbiorca" }, new[] { "bo_liczba_dni_waznosci", "Dni ważności" },
                new[] { "bo_wartosc_brutto_suma", "Wartość brutto" }, new[] { "WalutaSymbol", "Waluta" },
                new[] { "bo_zamknieta", "Zamknięta" }, new[] { "bo_wydruk", "Wydrukowana" }
            })
        {
            Icon = Properties.Resources.Icon_Oferty;
            AddLink("Nowa oferta", 0, NewDocument);
            AddLink("Edytuj ofertę", 1, EditDocument);
            AddLink("Kopiuj ofertę", 1, Kopiuj);
        }

        protected override bool ShowEditor(int? id)
        {
            using (var edycja = DependencyContainer.Resolve<IEdycjaOferty>())
            {
                if (id.HasValue)
                    edycja.Instance.DocumentEdit(id.Value);
                else
                    edycja.Instance.DocumentNew();
                return edycja.Instance.ShowDialog(this) == DialogResult.OK;
            }
        }

        /// <summary>
        /// A new offer filled from the selected one (IEdycjaOferty.DocumentCopy).
        /// </summary>
        private void Kopiuj()
        {
            if (Grid.CurrentRowIndex < 0)
                return;
            using (var edycja = DependencyContainer.Resolve<IEdycjaOferty>())
            {
                edycja.Instance.DocumentCopy(Grid.CurrentRowId);
                edycja.Instance.ShowDialog(this);
            }
            RefreshData();
        }
    }
}
