/*
 * Handles the callbacks raised by picker dialogs on the project edit form and copies what the user
 * picked into zq.Dokument, the screen controls or the project's cost and revenue lists. Selecting
 * a recipient, company or manager copies print names, addresses, tax numbers and ids into
 * zq.Dokument and shows a name in a text control. Each document handler loads the selected
 * document by id, passes a Projekt.WiazanieKosztu built from its totals, type, id and number to
 * Projekt.DodajKoszt or Projekt.DodajPrzychod, and then calls DodajPowiazanieDokumentu with the
 * number and a date. Offers, goods orders and btZlecenieWybierz_Event only record the link. When a
 * load or exchange-rate lookup throws, the handler stops before adding anything.
 */
using System;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Models;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZakupu;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
using DatabaseLibraries.DatabaseObjectProvider.FakturyProforma;
using DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy;
using DatabaseLibraries.DatabaseObjectProvider.Paragony;
using DatabaseLibraries.DatabaseObjectProvider.Zlecenia;
using DatabaseLibraries.DatabaseObjectProvider.Projekty;
using DatabaseLibraries.DatabaseObjectProvider.Korekty;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ;
using DatabaseLibraries.DatabaseObjectProvider.Oferty;
using DatabaseLibraries.DatabaseObjectProvider.ZamowieniaTowarow;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPWRW;
using DialogsCommon;
using BaseClasses.Helpers;
using DevExpress.XtraEditors;
using PolaDodatkowe.Forms;
using FormEditCommon;
using Dalbeno;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Interfaces;
using Database = BaseClasses.Database;
using CommonMessages = BaseClasses.Constants.Messages;

namespace FormEditOrder
{
    public partial class FProjectEdit : FCustomFieldsTabEdit, ILicenceValidableForm, IEdycjaProjektu, IShowableDialog, IRefreshCustomFieldsForm
    {
        /// <summary>
        /// Explicit interface implementations are reachable only through an IEdycjaProjektu
        /// reference and simply forward to the base form's edit and new-document logic.
        /// </summary>
        void IEdycjaProjektu.DocumentEdit(int id) =>
            base.DocumentEdit(id);

        void IEdycjaProjektu.DocumentNew() =>
            base.DocumentNew();

        /// <summary>
        /// Inside the class, the unqualified ShowDialog() binds to the public Form method rather
        /// than to this explicit implementation, so the call does not recurse.
        /// </summary>
        DialogResult IShowableDialog.ShowDialog() =>
            ShowDialog();

        /// <summary>
        /// Calls base.ShowDialog(owner) directly, so any ShowDialog override declared on this form
        /// is bypassed.
        /// </summary>
        DialogResult IShowableDialog.ShowDialog(IWin32Window owner) =>
            base.ShowDialog(owner);

        #region Eventhandlery

        /// <summary>
        /// Offers only become a linked document with their creation date; they add nothing to the
        /// project's costs or revenues.
        /// </summary>
        private void btOfertaWybierz_Event(object sender, WyborDokumentuDoProjektuEventArgs wartosc)
        {
            var oferta = Oferta.WczytajOferte(wartosc.IdDokumentu);
            DodajPowiazanieDokumentu(wartosc.RodzajDokumentu, wartosc.IdDokumentu, oferta.Dokument.NrDokumentu, oferta.Dokument.DataUtworzenia);
        }

        /// <summary>
        /// Goods orders are linked the same way as offers, with no cost or revenue entry.
        /// </summary>
        private void btZamowienieWybierz_Event(object sender, WyborDokumentuDoProjektuEventArgs wartosc)
        {
            var zamowienie = ZamowienieTowaru.WczytajZamowienie(wartosc.IdDokumentu);
            DodajPowiazanieDokumentu(wartosc.RodzajDokumentu, wartosc.IdDokumentu, zamowienie.Dokument.NrDokumentu, zamowienie.Dokument.DataUtworzenia);
        }

        /// <summary>
        /// Loads the order only to read its number and creation date for the link; unlike
        /// btZlecenieWydanie_Event, no currency check or revenue entry happens here.
        /// </summary>
        private void btZlecenieWybierz_Event(object sender, WyborDokumentuDoProjektuEventArgs wartosc)
        {
            var zlecenie = Zlecenie.WczytajZlecenie(wartosc.IdDokumentu);
            DodajPowiazanieDokumentu(wartosc.RodzajDokumentu, wartosc.IdDokumentu, zlecenie.Dokument.NrDokumentu, zlecenie.Dokument.DataUtworzenia);
        }

        /// <summary>
        /// The handler is attached before the modal dialog opens, so a selection made inside it
        /// reaches btOdbiorcaSelect_Event while ShowDialog is blocking; the using block disposes
        /// the dialog once it closes. The delegate type of WyborKontrahenta picks which
        /// btOdbiorcaSelect_Event overload is subscribed.
        /// </summary>
        private void OdbiorcaButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (var f = new FWyborKontrahenta())
            {
                f.WyborKontrahenta += btOdbiorcaSelect_Event;
                f.ShowDialog(this);
            }
        }

        /// <summary>
        /// The document stores the contractor's print-form name, address and tax number, but the
        /// control shows NazwaFirmy, so the visible text and the stored OdbiorcaNazwa can differ.
        /// </summary>
        private void btOdbiorcaSelect_Event(object sender, WyborKontrahentaEventArgs wartosc)
        {
            zq.Dokument.OdbiorcaNazwa = wartosc.Kontrahent.DoDrukuNazwa;
            zq.Dokument.OdbiorcaAdres = wartosc.Kontrahent.DoDrukuAdres;
            zq.Dokument.OdbiorcaNIP = wartosc.Kontrahent.DoDrukuNip;
            aas.Text = wartosc.Kontrahent.NazwaFirmy;
        }

        /// <summary>
        /// Overload for a delivery-address pick: the stored recipient fields and the displayed text
        /// all come from the same Nazwa, Adres and Nip values.
        /// </summary>
        private void btOdbiorcaSelect_Event(object sender, WyborAdresuDostawyEventArgs wartosc)
        {
            zq.Dokument.OdbiorcaNazwa = wartosc.Nazwa;
            zq.Dokument.OdbiorcaAdres = wartosc.Adres;
            zq.Dokument.OdbiorcaNIP = wartosc.Nip;
            aas.Text = wartosc.Nazwa;
        }

        /// <summary>
        /// Expects a task row to be focused in gvTaski; the employee id and full name are written
        /// onto that row object, and RefreshDataSource is then called so the grid shows the new
        /// name.
        /// </summary>
        private void btPracownikZadaniaSelect_Event(object sender, WyborPracownikaEventArgs e)
        {
            var Zadanie =
                gvTaski.GetFocusedRow() as CProjektZadanie;
            Zadanie.IDPracownika = e.Pracownik.Id;
            Zadanie.Pracownik = e.Pracownik.ImieNazwisko;
            this.abe.RefreshDataSource();
        }

        /// <summary>
        /// The seller fields must be filled before UstawWspolrzedneDostawyNaPodstawiePodmiotu runs,
        /// because that method copies them into the recipient fields.
        /// </summary>
        private void btFirmaSelect_Event(object sender, WyborFirmyEventArgs wartosc)
        {
            zq.Dokument.IDPodmiotu = wartosc.Podmiot.ID;
            zq.Dokument.SprzedawcaNazwa = wartosc.Podmiot.DoDrukuNazwa;
            zq.Dokument.SprzedawcaAdres = wartosc.Podmiot.DoDrukuAdres;
            zq.Dokument.SprzedawcaNIP = wartosc.Podmiot.DoDrukuNip;
            aav.Text = wartosc.Podmiot.NazwaFirmy;

            UstawWspolrzedneDostawyNaPodstawiePodmiotu();
        }

        /// <summary>
        /// The delivery details follow the chosen company while no recipient has been picked.
        /// </summary>
        private void UstawWspolrzedneDostawyNaPodstawiePodmiotu()
        {
            // Only a null or empty name counts as "no recipient"; a whitespace-only name blocks
            // the copy. For example, picking company A with no recipient set makes A the recipient
            // too, but picking company B afterwards leaves recipient A in place because the name
            // is no longer empty.
            if (string.IsNullOrEmpty(zq.Dokument.OdbiorcaNazwa))
            {
                zq.Dokument.OdbiorcaNazwa = zq.Dokument.SprzedawcaNazwa;
                zq.Dokument.OdbiorcaAdres = zq.Dokument.SprzedawcaAdres;
                zq.Dokument.OdbiorcaNIP = zq.Dokument.SprzedawcaNIP;
                aas.Text = zq.Dokument.OdbiorcaNazwa;
            }
        }

        /// <summary>
        /// The chosen employee becomes the project manager: id and full name go to the document,
        /// and the name is shown in aad.
        /// </summary>
        private void btPracownikSelect_Event(object sender, WyborPracownikaEventArgs e)
        {
            zq.Dokument.IDPracownika = e.Pracownik.Id;
            zq.Dokument.Kierownik = e.Pracownik.ImieNazwisko;
            aad.Text = e.Pracownik.ImieNazwisko;
        }

        /// <summary>
        /// Warehouse receipts are added as a cost. Warehouse documents supply Id.Value and
        /// NumerWlasny, whereas invoice-type documents use ID and NrDokumentu. Id.Value throws
        /// InvalidOperationException if the loaded document has no id.
        /// </summary>
        private void btPZidselect_Event(object sender, WyborDokumentuDoProjektuEventArgs wartosc)
        {
            var dok = DokumentPZ.WczytajDokument(wartosc.IdDokumentu);
            Projekt.DodajKoszt(zq, new Projekt.WiazanieKosztu
            {
                SumyDokumentu = dok.Licznik,
                DokumentTyp = wartosc.RodzajDokumentu,
                DokumentId = dok.Dokument.Id.Value,
                DokumentNumer = dok.Dokument.NumerWlasny
            });

            // The link is recorded only after DodajKoszt returns, so an exception from it leaves
            // no link behind.
            DodajPowiazanieDokumentu(wartosc.RodzajDokumentu, wartosc.IdDokumentu, 
                dok.Dokument.NumerWlasny, dok.Dokument.DataUtworzenia);
        }

        /// <summary>
        /// Same steps as the PZ cost handler, applied to a warehouse issue document loaded through
        /// DokumentWZ.
        /// </summary>
        private void btWZidselect_Event(object sender, WyborDokumentuDoProjektuEventArgs wartosc)
        {
            var dok = DokumentWZ.WczytajDokument(wartosc.IdDokumentu);
            Projekt.DodajKoszt(zq, new Projekt.WiazanieKosztu
            {
                SumyDokumentu = dok.Licznik,
                DokumentTyp = wartosc.RodzajDokumentu,
                DokumentId = dok.Dokument.Id.Value,
                DokumentNumer = dok.Dokument.NumerWlasny
            });

            DodajPowiazanieDokumentu(wartosc.RodzajDokumentu, wartosc.IdDokumentu, 
                dok.Dokument.NumerWlasny, dok.Dokument.DataUtworzenia);
        }

        /// <summary>
        /// Same cost flow for a document loaded through DokumentPW: totals from Licznik, and the
        /// link is dated with the creation date.
        /// </summary>
        private void btPWidselect_Event(object sender, WyborDokumentuDoProjektuEventArgs wartosc)
        {
            var dok = DokumentPW.WczytajDokument(wartosc.IdDokumentu);
            Projekt.DodajKoszt(zq, new Projekt.WiazanieKosztu
            {
                SumyDokumentu = dok.Licznik,
                DokumentTyp = wartosc.RodzajDokumentu,
                DokumentId = dok.Dokument.Id.Value,
                DokumentNumer = dok.Dokument.NumerWlasny
            });

            DodajPowiazanieDokumentu(wartosc.RodzajDokumentu, wartosc.IdDokumentu, 
                dok.Dokument.NumerWlasny, dok.Dokument.DataUtworzenia);
        }

        /// <summary>
        /// Same cost flow for a document loaded through DokumentRW.
        /// </summary>
        private void btRWidselect_Event(object sender, WyborDokumentuDoProjektuEventArgs wartosc)
        {
            var dok = DokumentRW.WczytajDokument(wartosc.IdDokumentu);
            Projekt.DodajKoszt(zq, new Projekt.WiazanieKosztu
            {
                SumyDokumentu = dok.Licznik,
                DokumentTyp = wartosc.RodzajDokumentu,
                DokumentId = dok.Dokument.Id.Value,
                DokumentNumer = dok.Dokument.NumerWlasny
            });

            DodajPowiazanieDokumentu(wartosc.RodzajDokumentu, wartosc.IdDokumentu, 
                dok.Dokument.NumerWlasny, dok.Dokument.DataUtworzenia);
        }

        /// <summary>
        /// Purchase invoices are added as a cost, and the link is dated with the invoice's issue
        /// date (DataWystawienia) instead of its creation date.
        /// </summary>
        private void btFZidselect_Event(object sender, WyborDokumentuDoProjektuEventArgs wartosc)
        {
            var faktura = FakturaZakupu.WczytajFakture(wartosc.IdDokumentu);
            Projekt.DodajKoszt(zq, new Projekt.WiazanieKosztu
            {
                SumyDokumentu = faktura.Licznik,
                DokumentTyp = wartosc.RodzajDokumentu,
                DokumentId = faktura.Dokument.ID,
                DokumentNumer = faktura.Dokument.NrDokumentu
            });

            DodajPowiazanieDokumentu(wartosc.RodzajDokumentu, wartosc.IdDokumentu, 
                faktura.Dokument.NrDokumentu, faktura.Dokument.DataWystawienia);
        }

        /// <summary>
        /// For purchase corrections, the correction object itself is passed as SumyDokumentu rather
        /// than a separate Licznik totals object.
        /// </summary>
        private void btKorektaZakupuWidselect_Event(object sender, WyborDokumentuDoProjektuEventArgs wartosc)
        {
            var faktura = KorektaZakupu.WczytajKorekte(wartosc.IdDokumentu);
            Projekt.DodajKoszt(zq, new Projekt.WiazanieKosztu
            {
                SumyDokumentu = faktura,
                DokumentTyp = wartosc.RodzajDokumentu,
                DokumentId = faktura.Dokument.ID,
                DokumentNumer = faktura.Dokument.NrDokumentu
            });

            DodajPowiazanieDokumentu(wartosc.RodzajDokumentu, wartosc.IdDokumentu, 
                faktura.Dokument.NrDokumentu, faktura.Dokument.DataWystawienia);
        }

        /// <summary>
        /// Loads an order as a cost document. When its currency is foreign, the rate for the
        /// order's creation date is stored on its totals through UstawKursWaluty before they reach
        /// DodajKoszt. If no rate is found for that date, the exception is thrown before anything
        /// is added or linked.
        /// </summary>
        private void btRachunekWidselect_Event(object sender, WyborDokumentuDoProjektuEventArgs wartosc)
        {
            var faktura = Zlecenie.WczytajZlecenie(wartosc.IdDokumentu);
            if (Waluty.WalutaObca(faktura.Dokument.WalutaSymbol))
            {
                var kurs = CurrencyRateHelper.DajKurs(faktura.Dokument.WalutaSymbol, faktura.Dokument.DataUtworzenia);
                if (kurs != null)
                    faktura.Licznik.UstawKursWaluty(kurs.Kurs, faktura.Dokument.WalutaSymbol);
                else
                    throw new Exception(CommonMessages.Projects.Costs.ExchangeRateForInvoiceNotDefined);
            }

            Projekt.DodajKoszt(zq, new Projekt.WiazanieKosztu
            {
                SumyDokumentu = faktura.Licznik,
                DokumentTyp = wartosc.RodzajDokumentu,
                DokumentId = faktura.Dokument.ID,
                DokumentNumer = faktura.Dokument.NrDokumentu
            });

            DodajPowiazanieDokumentu(wartosc.RodzajDokumentu, wartosc.IdDokumentu, 
                faktura.Dokument.NrDokumentu, faktura.Dokument.DataUtworzenia);
        }

        /// <summary>
        /// Revenue counterpart of the PZ cost handler: the same fields are built, but they go to
        /// Projekt.DodajPrzychod.
        /// </summary>
        private void btPZPrzychod_Event(object sender, WyborDokumentuDoProjektuEventArgs wartosc)
        {
            var dok = DokumentPZ.WczytajDokument(wartosc.IdDokumentu);
            Projekt.DodajPrzychod(zq, new Projekt.WiazanieKosztu
            {
                SumyDokumentu = dok.Licznik,
                DokumentTyp = wartosc.RodzajDokumentu,
                DokumentId = dok.Dokument.Id.Value,
                DokumentNumer = dok.Dokument.NumerWlasny
            });

            DodajPowiazanieDokumentu(wartosc.RodzajDokumentu, wartosc.IdDokumentu, 
                dok.Dokument.NumerWlasny, dok.Dokument.DataUtworzenia);
        }

        /// <summary>
        /// Revenue counterpart of the WZ cost handler.
        /// </summary>
        private void btWZPrzychod_Event(object sender, WyborDokumentuDoProjektuEventArgs wartosc)
        {
            var dok = DokumentWZ.WczytajDokument(wartosc.IdDokumentu);
            Projekt.DodajPrzychod(zq, new Projekt.WiazanieKosztu
            {
                SumyDokumentu = dok.Licznik,
                DokumentTyp = wartosc.RodzajDokumentu,
                DokumentId = dok.Dokument.Id.Value,
                DokumentNumer = dok.Dokument.NumerWlasny
            });

            DodajPowiazanieDokumentu(wartosc.RodzajDokumentu, wartosc.IdDokumentu, 
                dok.Dokument.NumerWlasny, dok.Dokument.DataUtworzenia);
        }

        /// <summary>
        /// Revenue counterpart of the PW cost handler.
        /// </summary>
        private void btPWPrzychod_Event(object sender, WyborDokumentuDoProjektuEventArgs wartosc)
        {
            var dok = DokumentPW.WczytajDokument(wartosc.IdDokumentu);
            Projekt.DodajPrzychod(zq, new Projekt.WiazanieKosztu
            {
                SumyDokumentu = dok.Licznik,
                DokumentTyp = wartosc.RodzajDokumentu,
                DokumentId = dok.Dokument.Id.Value,
                DokumentNumer = dok.Dokument.NumerWlasny
            });

            DodajPowiazanieDokumentu(wartosc.RodzajDokumentu, wartosc.IdDokumentu, 
                dok.Dokument.NumerWlasny, dok.Dokument.DataUtworzenia);
        }

        /// <summary>
        /// Revenue counterpart of the RW cost handler.
        /// </summary>
        private void btRWPrzychod_Event(object sender, WyborDokumentuDoProjektuEventArgs wartosc)
        {
            var dok = DokumentRW.WczytajDokument(wartosc.IdDokumentu);
            Projekt.DodajPrzychod(zq, new Projekt.WiazanieKosztu
            {
                SumyDokumentu = dok.Licznik,
                DokumentTyp = wartosc.RodzajDokumentu,
                DokumentId = dok.Dokument.Id.Value,
                DokumentNumer = dok.Dokument.NumerWlasny
            });

            DodajPowiazanieDokumentu(wartosc.RodzajDokumentu, wartosc.IdDokumentu, 
                dok.Dokument.NumerWlasny, dok.Dokument.DataUtworzenia);
        }

        /// <summary>
        /// Receipts are recorded as revenue, with their issue date on the link.
        /// </summary>
        private void btParagonPrzychod_Event(object sender, WyborDokumentuDoProjektuEventArgs wartosc)
        {
            var paragon = Paragon.WczytajParagon(wartosc.IdDokumentu);
            Projekt.DodajPrzychod(zq, new Projekt.WiazanieKosztu
            {
                SumyDokumentu = paragon.Licznik,
                DokumentTyp = wartosc.RodzajDokumentu,
                DokumentId = paragon.Dokument.ID,
                DokumentNumer = paragon.Dokument.NrDokumentu
            });

            DodajPowiazanieDokumentu(wartosc.RodzajDokumentu, wartosc.IdDokumentu, 
                paragon.Dokument.NrDokumentu, paragon.Dokument.DataWystawienia);
        }

        /// <summary>
        /// Performs exactly the same steps as btParagonPrzychod_Event, so the receipt is recorded
        /// through DodajPrzychod here as well.
        /// </summary>
        private void btParagonWidselect_Event(object sender, WyborDokumentuDoProjektuEventArgs wartosc)
        {
            var paragon = Paragon.WczytajParagon(wartosc.IdDokumentu);
            Projekt.DodajPrzychod(zq, new Projekt.WiazanieKosztu
            {
                SumyDokumentu = paragon.Licznik,
                DokumentTyp = wartosc.RodzajDokumentu,
                DokumentId = paragon.Dokument.ID,
                DokumentNumer = paragon.Dokument.NrDokumentu
            });

            DodajPowiazanieDokumentu(wartosc.RodzajDokumentu, wartosc.IdDokumentu, 
                paragon.Dokument.NrDokumentu, paragon.Dokument.DataWystawienia);
        }

        /// <summary>
        /// Loads the document through FakturaProforma and adds it as revenue, with totals taken
        /// from its Licznik.
        /// </summary>
        private void btFakturaOUPrzychod_Event(object sender, WyborDokumentuDoProjektuEventArgs wartosc)
        {
            var faktura = FakturaProforma.WczytajFakture(wartosc.IdDokumentu);
            Projekt.DodajPrzychod(zq, new Projekt.WiazanieKosztu
            {
                SumyDokumentu = faktura.Licznik,
                DokumentTyp = wartosc.RodzajDokumentu,
                DokumentId = faktura.Dokument.ID,
                DokumentNumer = faktura.Dokument.NrDokumentu
            });

            DodajPowiazanieDokumentu(wartosc.RodzajDokumentu, wartosc.IdDokumentu, 
                faktura.Dokument.NrDokumentu, faktura.Dokument.DataWystawienia);
        }

        /// <summary>
        /// Loads the document through Faktura and adds it as revenue, linked with its issue date.
        /// </summary>
        private void btFakturaPFPrzychod_Event(object sender, WyborDokumentuDoProjektuEventArgs wartosc)
        {
            var faktura = Faktura.WczytajFakture(wartosc.IdDokumentu);
            Projekt.DodajPrzychod(zq, new Projekt.WiazanieKosztu
            {
                SumyDokumentu = faktura.Licznik,
                DokumentTyp = wartosc.RodzajDokumentu,
                DokumentId = faktura.Dokument.ID,
                DokumentNumer = faktura.Dokument.NrDokumentu
            });

            DodajPowiazanieDokumentu(wartosc.RodzajDokumentu, wartosc.IdDokumentu, 
                faktura.Dokument.NrDokumentu, faktura.Dokument.DataWystawienia);
        }

        /// <summary>
        /// Here the totals come from faktura.Dokument.Licznik, not from a Licznik on the loaded
        /// object as in the other invoice handlers.
        /// </summary>
        private void btFakturaZaliczkowaPrzychod_Event(object sender, WyborDokumentuDoProjektuEventArgs wartosc)
        {
            var faktura = FakturaZaliczkowa.WczytajFakture(wartosc.IdDokumentu);
            Projekt.DodajPrzychod(zq, new Projekt.WiazanieKosztu
            {
                SumyDokumentu = faktura.Dokument.Licznik,
                DokumentTyp = wartosc.RodzajDokumentu,
                DokumentId = faktura.Dokument.ID,
                DokumentNumer = faktura.Dokument.NrDokumentu
            });

            DodajPowiazanieDokumentu(wartosc.RodzajDokumentu, wartosc.IdDokumentu, 
                faktura.Dokument.NrDokumentu, faktura.Dokument.DataWystawienia);
        }

        /// <summary>
        /// Same pattern as the advance-invoice handler: totals from Dokument.Licznik, added as
        /// revenue, linked with the issue date.
        /// </summary>
        private void btFakturaKoncowaPrzychod_Event(object sender, WyborDokumentuDoProjektuEventArgs wartosc)
        {
            var faktura = FakturaKoncowa.WczytajFakture(wartosc.IdDokumentu);
            Projekt.DodajPrzychod(zq, new Projekt.WiazanieKosztu
            {
                SumyDokumentu = faktura.Dokument.Licznik,
                DokumentTyp = wartosc.RodzajDokumentu,
                DokumentId = faktura.Dokument.ID,
                DokumentNumer = faktura.Dokument.NrDokumentu
            });

            DodajPowiazanieDokumentu(wartosc.RodzajDokumentu, wartosc.IdDokumentu, 
                faktura.Dokument.NrDokumentu, faktura.Dokument.DataWystawienia);
        }

        /// <summary>
        /// Sales corrections pass the correction object itself as the totals, like purchase
        /// corrections, but are added as revenue.
        /// </summary>
        private void btKorektaSprzedazyWidselect_Event(object sender, WyborDokumentuDoProjektuEventArgs wartosc)
        {
            var faktura = KorektaSprzedazy.WczytajKorekte(wartosc.IdDokumentu);
            Projekt.DodajPrzychod(zq, new Projekt.WiazanieKosztu
            {
                SumyDokumentu = faktura,
                DokumentTyp = wartosc.RodzajDokumentu,
                DokumentId = faktura.Dokument.ID,
                DokumentNumer = faktura.Dokument.NrDokumentu
            });

            DodajPowiazanieDokumentu(wartosc.RodzajDokumentu, wartosc.IdDokumentu, 
                faktura.Dokument.NrDokumentu, faktura.Dokument.DataWystawienia);
        }

        /// <summary>
        /// Revenue counterpart of btRachunekWidselect_Event. A foreign-currency order needs a rate
        /// for its creation date, which is stored on its totals before DodajPrzychod. If no rate
        /// exists, the exception leaves both the revenue list and the links unchanged.
        /// </summary>
        private void btZlecenieWydanie_Event(object sender, WyborDokumentuDoProjektuEventArgs wartosc)
        {
            var zlecenie = Zlecenie.WczytajZlecenie(wartosc.IdDokumentu);
            if (Waluty.WalutaObca(zlecenie.Dokument.WalutaSymbol))
            {
                var kurs = CurrencyRateHelper.DajKurs(zlecenie.Dokument.WalutaSymbol, zlecenie.Dokument.DataUtworzenia);
                if (kurs != null)
                    zlecenie.Licznik.UstawKursWaluty(kurs.Kurs, zlecenie.Dokument.WalutaSymbol);
                else
                    throw new Exception(CommonMessages.Projects.Costs.ExchangeRateForInvoiceNotDefined);
            }

            Projekt.DodajPrzychod(zq, new Projekt.WiazanieKosztu
            {
                SumyDokumentu = zlecenie.Licznik,
                DokumentTyp = wartosc.RodzajDokumentu,
                DokumentId = zlecenie.Dokument.ID,
                DokumentNumer = zlecenie.Dokument.NrDokumentu
            });

            DodajPowiazanieDokumentu(wartosc.RodzajDokumentu, wartosc.IdDokumentu, 
                zlecenie.Dokument.NrDokumentu, zlecenie.Dokument.DataUtworzenia);
        }

        #endregion
    }
}
