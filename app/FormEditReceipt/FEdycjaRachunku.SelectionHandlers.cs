/*
 * Handles the edit form's interface entry points and the events raised when the user picks
 * something in a selection dialog. Interface calls for creating or editing a document and showing
 * the dialog are passed straight to the base form. Each selection handler copies the chosen values
 * into `_rachunek.Dokument`, into seller fields, or into on-screen controls. The recipient and
 * seller texts are rebuilt through `DajUWagi` from name, address and tax number. Small predicates
 * compare a company or bank account with the current document.
 */
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;

namespace FormEditReceipt
{
    /// <summary>
    /// Formatka do realizacji rachunków sprzedaży.
    /// </summary>
    public partial class FEdycjaRachunku : FormEditCommon.FCustomFieldsTabEdit, ILicenceValidableForm, IEdycjaRachunku, IShowableDialog, PolaDodatkowe.Forms.IRefreshCustomFieldsForm
    {
        /// <summary>
        /// Stwórz nowy dokument rachunku sprzedaży
        /// </summary>
        void IEdycjaRachunku.DocumentNew()
        {
            // Explicit interface members are reachable only through an `IEdycjaRachunku`
            // reference, so this forwards such callers to the base form's document creation.
            base.DocumentNew();
        }

        /// <summary>
        /// Edytuj dokument wskazany przez parametr i/lub te ustawione we właściwościach klasy.
        /// </summary>
        /// <param name="id_doc">Unikalny identyfikator dokumentu.</param>
        void IEdycjaRachunku.DocumentEdit(int id_doc)
        {
            base.DocumentEdit(id_doc);
        }

        /// <summary>
        /// Both `ShowDialog` overloads pass through to the base form, so callers holding only
        /// `IShowableDialog` get the usual modal result.
        /// </summary>
        DialogResult IShowableDialog.ShowDialog()
        {
            return base.ShowDialog();
        }

        DialogResult IShowableDialog.ShowDialog(IWin32Window owner)
        {
            return base.ShowDialog(owner);
        }

        private void KontoBankoweWybrane(object sender, DialogsCommon.DictionaryRowSelectedEventArgs e)
        {
            // The selected dictionary row is turned into a bank account object before it is
            // assigned to the receipt.
            PrzypiszKontoDoRachunku(DatabaseLibraries.DatabaseObjectProvider.KontaBankowe.CKontoBankowe.UtworzDokument(e.SelectedRow));
        }

        private void ZwolnienieWybrane(object sender, DialogsCommon.WyborZwolnieniaEventArgs e)
        {
            // The exemption title goes to `buttonEditContactPerson` and its legal basis to
            // `imageComboUserRole`.
            buttonEditContactPerson.Text = e.TytulZwolnienia.Tytul;
            imageComboUserRole.EditValue = e.TytulZwolnienia.Podstawa;
        }

        private bool CzyWczytywanieDanych()
        {
            return base.DuringDataLoading;
        }

        private void MaterialyWybrane(object sender, DialogsCommon.WyborMaterialowEventArgs e)
        {

            // Each material is added one by one; the pricing panel refreshes once after the loop,
            // even when the list is empty.
            foreach (CMaterial row in e.Materialy)
            {
                DodajTowar(row);
            }
            PanelWycena.RefreshData();

        }

        private BaseClasses.Models.DokumentKupnaSprzedazyBase PobierzDokument()
        {
            return _rachunek.Dokument;
        }

        /// <summary>
        /// Returns the same object as `PobierzDokument`.
        /// </summary>
        private BaseClasses.Models.DokumentKupnaSprzedazyBase PobierzBiezacyDokument()
        {
            return _rachunek.Dokument;
        }

        private void FirmaWybrana(object sender, DialogsCommon.WyborFirmyEventArgs e)
        {
            // The print name, address and tax number are kept in the seller fields, then joined into
            // the text shown in memoPayer.
            _sprzedawcaNazwa = e.Podmiot.DoDrukuNazwa;
            _sprzedawcaAdres = e.Podmiot.DoDrukuAdres;
            _sprzedawcaNip = e.Podmiot.DoDrukuNip;

            memoPayer.Text = DajUWagi(_sprzedawcaNazwa, _sprzedawcaAdres, _sprzedawcaNip);

            textIssuePlace.Text = e.Podmiot.DomyslneMiejsceWystawienia;

            // The chosen company's ID is stored before the numbering is filled in.
            _idFirmy = e.Podmiot.ID;

            WypelnijNumeracje();
            InfoClear("Dane firmy zostały pomyślnie wczytane, normalne prowadzenie dokumentu jest obecnie przywrócone");
        }

        private void PracownikWybrany(object sender, DialogsCommon.WyborPracownikaEventArgs e)
        {
            buttonEditIssuedBy.Text = e.Pracownik.ImieNazwisko;
        }


        private void OdbiorcaWybrany(object sender, DialogsCommon.WyborKontrahentaEventArgs e)
        {

            // The recipient data is copied into the document, and `IDOdbiorcy` links it to the
            // chosen contractor.
            _rachunek.Dokument.OdbiorcaNazwa = e.Kontrahent.DoDrukuNazwa;
            _rachunek.Dokument.OdbiorcaAdres = e.Kontrahent.DoDrukuAdres;
            _rachunek.Dokument.OdbiorcaNIP = e.Kontrahent.DoDrukuNip;
            _rachunek.Dokument.IDOdbiorcy = new int?(e.Kontrahent.Id);
            teOdbiorca.Text = DajUWagi(_rachunek.Dokument.OdbiorcaNazwa, _rachunek.Dokument.OdbiorcaAdres, _rachunek.Dokument.OdbiorcaNIP);

        }

        private void AdresDostawyWybrany(object sender, DialogsCommon.WyborAdresuDostawyEventArgs e)
        {
            _rachunek.Dokument.OdbiorcaNazwa = e.Nazwa;
            _rachunek.Dokument.OdbiorcaAdres = e.Adres;
            _rachunek.Dokument.OdbiorcaNIP = e.Nip;
            // A typed delivery address has no contractor record, so the recipient link is cleared
            // to null while name, address and tax number are still kept.
            _rachunek.Dokument.IDOdbiorcy = new int?();

            teOdbiorca.Text = DajUWagi(e.Nazwa, e.Adres, e.Nip);
        }

        private void PrzedstawicielWybrany(object sender, DialogsCommon.WyborPrzedstawicielaEventArgs e)
        {
            buttonEditReceivedBy.Text = e.Nazwa;
        }

        private bool CzyPodmiotDokumentu(IPodmiot podmiot)
        {
            return podmiot.ID == this._rachunek.Dokument.IDPodmiotu;
        }

        private bool CzyKontoDokumentu(IKontoBankowe konto)
        {
            // The match is by substring. A stored number `"PL 12 3456"` matches an account whose
            // `NrKonta` is `"3456"`. `NumerKonta` must be non-null here, or the call throws.
            return _rachunek.Dokument.NumerKonta.Contains(konto.NrKonta);
        }
    }
}
