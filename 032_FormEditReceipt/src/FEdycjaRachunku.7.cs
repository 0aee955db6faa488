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
            // The selected row is turned into a bank account object before it is passed on.
            this.a(DatabaseLibraries.DatabaseObjectProvider.KontaBankowe.CKontoBankowe.UtworzDokument(e.SelectedRow));
        }

        private void ZwolnienieWybrane(object sender, DialogsCommon.WyborZwolnieniaEventArgs e)
        {
            eb.Text = e.TytulZwolnienia.Tytul;
            fb.EditValue = e.TytulZwolnienia.Podstawa;
        }

        private bool CzyWczytywanieDanych()
        {
            return base.DuringDataLoading;
        }

        private void MaterialyWybrane(object sender, DialogsCommon.WyborMaterialowEventArgs e)
        {

            foreach (CMaterial row in e.Materialy)
            {
                this.a(row);
            }
            // The goods view is refreshed once, after all selected items are added, not after each
            // one.
            I.RefreshData();

        }

        private BaseClasses.Models.DokumentKupnaSprzedazyBase PobierzDokument()
        {
            return df.Dokument;
        }

        private BaseClasses.Models.DokumentKupnaSprzedazyBase PobierzBiezacyDokument()
        {
            return df.Dokument;
        }

        private void FirmaWybrana(object sender, DialogsCommon.WyborFirmyEventArgs e)
        {
            // The print name, address and tax number are kept in dl, dk and dm, then joined into
            // the text shown in na.
            dl = e.Podmiot.DoDrukuNazwa;
            dk = e.Podmiot.DoDrukuAdres;
            dm = e.Podmiot.DoDrukuNip;

            na.Text = this.a(dl, dk, dm);

            ja.Text = e.Podmiot.DomyslneMiejsceWystawienia;

            // The chosen company's ID is stored before c() runs.
            cu = e.Podmiot.ID;

            c();
            InfoClear("Dane firmy zostały pomyślnie wczytane, normalne prowadzenie dokumentu jest obecnie przywrócone");
        }

        private void PracownikWybrany(object sender, DialogsCommon.WyborPracownikaEventArgs e)
        {
            La.Text = e.Pracownik.ImieNazwisko;
        }


        private void OdbiorcaWybrany(object sender, DialogsCommon.WyborKontrahentaEventArgs e)
        {

            df.Dokument.OdbiorcaNazwa = e.Kontrahent.DoDrukuNazwa;
            df.Dokument.OdbiorcaAdres = e.Kontrahent.DoDrukuAdres;
            df.Dokument.OdbiorcaNIP = e.Kontrahent.DoDrukuNip;
            // The recipient ID is set only here, when a contractor record is chosen. Choosing a
            // delivery address clears it again.
            df.Dokument.IDOdbiorcy = new int?(e.Kontrahent.Id);
            Za.Text = this.a(df.Dokument.OdbiorcaNazwa, df.Dokument.OdbiorcaAdres, df.Dokument.OdbiorcaNIP);

        }

        private void AdresDostawyWybrany(object sender, DialogsCommon.WyborAdresuDostawyEventArgs e)
        {
            df.Dokument.OdbiorcaNazwa = e.Nazwa;
            df.Dokument.OdbiorcaAdres = e.Adres;
            df.Dokument.OdbiorcaNIP = e.Nip;
            // A delivery address is not tied to a stored contractor, so the recipient ID is
            // cleared. Otherwise the ID of a previously chosen contractor would stay next to the
            // new name and address.
            df.Dokument.IDOdbiorcy = new int?();

            Za.Text = this.a(e.Nazwa, e.Adres, e.Nip);
        }

        private void PrzedstawicielWybrany(object sender, DialogsCommon.WyborPrzedstawicielaEventArgs e)
        {
            Ma.Text = e.Nazwa;
        }

        private bool CzyPodmiotDokumentu(IPodmiot podmiot)
        {
            // Compares by ID only, against the company stored on the document.
            return podmiot.ID == this.df.Dokument.IDPodmiotu;
        }

        private bool CzyKontoDokumentu(IKontoBankowe konto)
        {
            // Matches when the account number occurs anywhere in the document's stored number, not
            // only when the two are equal.
            return df.Dokument.NumerKonta.Contains(konto.NrKonta);
        }
    }
}
