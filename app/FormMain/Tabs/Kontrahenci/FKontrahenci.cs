using System;
using System.Drawing;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.DependencyResolver;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using CommonClasses.Interfaces;
using DatabaseLibraries;
using DocumentManager;
using FormMain.TabManager;

namespace FormMain.Tabs.Kontrahenci
{
    /// <summary>
    /// The contractors module: the list of contractors, edited through IEdycjaKontrahenta, with the
    /// selected contractor's documents, balance and payments, and the contractors' summary, opened
    /// from the side panel.
    /// </summary>
    [NestedableFormDescription(Constants.GUID_CLIENTS, "Kontrahenci", "#FF4682B4", DocumentTextAlignment.PageTitle, false, false, false)]
    public class FKontrahenci : NavigableListForm
    {
        public FKontrahenci(IRefreshNeededNotifier notifier)
            : base(notifier, new NavBDKontrahenci(), Constants.GUID_CLIENTS, "Kontrahenci", Color.SteelBlue, new[]
            {
                new[] { "Symbol", "Symbol" }, new[] { "NazwaFirmy", "Nazwa" }, new[] { "Nip", "NIP" },
                new[] { "Ulica", "Ulica" }, new[] { "Numer", "Numer" }, new[] { "KodPocztowy", "Kod pocztowy" },
                new[] { "Miejscowosc", "Miejscowość" }, new[] { "Panstwo", "Państwo" }, new[] { "Telefon", "Telefon" },
                new[] { "TelefonKomorkowy", "Telefon komórkowy" }, new[] { "Www", "Strona WWW" }, new[] { "OpiekunNazwa", "Opiekun" }
            })
        {
            Icon = Properties.Resources.Icon_Client;
            Grid.RowDelete += (s, e) => Usun();

            AddLink("Dodaj kontrahenta", 0, NewDocument);
            AddLink("Edytuj kontrahenta", 1, EditDocument);
            AddLink("Usuń kontrahenta", 2, Usun);
            AddLink("Dokumenty kontrahenta", 1, () => PokazDlaWybranego(id => new FDokumentyKontrahenta(id)));
            AddLink("Płatności kontrahenta", 1, () => PokazDlaWybranego(id => new FPlatnosciKontrahenta(id)));
            AddLink("Zestawienie kontrahentów", 1, () =>
            {
                using (var zestawienie = new FZestawienieKontrahenta())
                    zestawienie.ShowDialog(this);
            });
        }

        private void Usun()
        {
            DeleteDocument("Czy na pewno chcesz usunąć zaznaczonego kontrahenta?");
        }

        protected override bool ShowEditor(int? id)
        {
            using (var edycja = DependencyContainer.Resolve<IEdycjaKontrahenta>())
            {
                if (id.HasValue)
                    edycja.Instance.DocumentEdit(id.Value);
                else
                    edycja.Instance.DocumentNew();
                return edycja.Instance.ShowDialog(this) == DialogResult.OK;
            }
        }

        /// <summary>
        /// Opens one of the contractor's windows for the selected row; without a selected row
        /// nothing opens.
        /// </summary>
        private void PokazDlaWybranego(Func<int, Form> utworz)
        {
            try
            {
                if (Grid.CurrentRowIndex < 0)
                    return;
                using (var okno = utworz(Grid.CurrentRowId))
                {
                    okno.StartPosition = FormStartPosition.CenterScreen;
                    okno.ShowDialog(this);
                }
            }
            catch (Exception e)
            {
                ErrorHelper.HandleException(e);
            }
        }
    }
}
