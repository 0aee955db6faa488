/*
 * Partial class of the product editing form that fills its controls from the loaded Towar, builds
 * the lookup lists and keeps price, stock and history data in step with the user's edits. Loading
 * methods copy document fields into the editors, read the image and add zero price rows for
 * missing price types. Stock rows read by LoadCharts are kept in _stanyTowaru and _olds;
 * ZapiszStanMagazynu later turns each active row into a PW or RW document. Custom fields pass
 * through the shared _pd dictionary: RefreshCustomFields builds it and ApplyCustomFields writes it
 * back. The price helpers recompute net or gross values of a single CenaTowaru row, rounded to two
 * decimal places.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.PriceComputator;
using CommonClasses;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.Towary;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Threading.Tasks;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using PolaDodatkowe;
using PolaDodatkowe.Forms;
using PolaDodatkowe.Helpers;

namespace FormEditCommon
{
    /// <summary>
    /// Klasa jest odpowiedzialna za edycję towarów.
    /// </summary>
    public partial class FEdycjaTowaru : FExtendedForm, IEdycjaTowaru, IShowableDialog, IRefreshCustomFieldsForm
    {
        /// <summary>
        /// Metoda odpowiedzialna za pokazywanie historii towaru.
        /// </summary>
        void pokaz_histori()
        {
            // The history is reloaded first, so both grids are built from the warehouse currently
            // chosen in warehouseComboBox.
            PobierzHistoriaTowarow();
            // Purchase rows need Typ equal to "zak" exactly, case included, while sales rows below
            // match any Typ starting with "spr" in any case.
            zakupTxt.DataSource = _poHist.Where(d => string.Compare(d.Typ, "zak") == 0).Select(d => d).ToList();
            sprzedazTxt.DataSource = _poHist.Where(d => d.Typ.ToLower().StartsWith("spr")).Select(d => d).ToList();
            var start = new DateTime(2000, 1, 1);
            var koniec = new DateTime(2040, 1, 1);
            Task.Factory.StartNew(() => 
            {
                var dane = _poHist.Where(d => d.Data >= start && d.Data < koniec).Select(d => d).ToList();
            });

        }

        /// <summary>
        /// Metoda odpowiedzialna za uzupełnianie data source <see cref="ordersGridView"/>
        /// </summary>
        private void jakieZamowienia()
        {
            var bddata = new NavBDTowaryZamowione();
            try
            {
                // The orders query uses the product id; the data object is disposed in finally
                // even when the query throws.
                ordersGridView.DataSource = bddata.DajZamowieniaTowaru(Towar.Dokument.Id);
            }
            finally
            {
                bddata.Dispose();
            }

            commodityCardStockListGridView.BestFitColumns();
        }

        /// <summary>
        /// Metoda odpowiedzialna za pobieranie historii towarów.
        /// </summary>
        private void PobierzHistoriaTowarow()
        {
            // A missing or non-numeric selection becomes 0, the value of the placeholder entry
            // added in ZaladujMagazyny.
            int iddoc = DataGettingHelper.ToInt(warehouseComboBox.EditValue, 0);
            // The value 0 is turned into null, so the history query gets no warehouse id; any
            // other value filters by that warehouse.
            _poHist = _obliczeniaMagazynowe.DajHistorieTowaru(Towar.Dokument.Id, iddoc == 0 ? (int?) null : iddoc);
        }

        /// <summary>
        /// Metoda pozwala otwierać dokumenty PW, WZ, PP, RW <paramref name="docType"/> o numerze
        /// <paramref name="idDokumentu"/>
        /// </summary>
        /// <param name="docType">Nazwa gdzie znajdują się obiekty</param>
        /// <param name="idDokumentu">Identyfikator obiektu.</param>
        private void ShowDoc(string docType, int idDokumentu)
        {
            // Starts as Cancel, so an unknown docType or a user without the access right leaves r
            // unchanged and nothing is refreshed.
            DialogResult r = DialogResult.Cancel;
            if (docType == "dokZakup")
            {
                // Each document type is opened only when the current user profile has the matching
                // access key.
                if (CCommonSettings.CurrentUserProfile.HasAccessTo($"DOK_EPZ"))
                {
                    r = FDocPZ.EditDocument(idDokumentu);
                }
            }
            else if (docType == "dokSprzedaz")
            {
                if (CCommonSettings.CurrentUserProfile.HasAccessTo($"DOK_EWZ"))
                {
                    r = FDocWZ.EditDocument(idDokumentu);
                }
            }
            else if (docType == "dokPWewn")
            {
                if (CCommonSettings.CurrentUserProfile.HasAccessTo($"DOK_EPW"))
                {
                    r = FDocPW.EditDocument(idDokumentu);
                }
            }
            else if (docType == "dokRWewn")
            {
                if (CCommonSettings.CurrentUserProfile.HasAccessTo($"DOK_ERW"))
                {
                    r = FDocRW.EditDocument(idDokumentu);
                }
            }
            else if(docType == "PZ" || docType == "PWewn")
            {
                if (CCommonSettings.CurrentUserProfile.HasAccessTo("DOK_EPW"))
                {
                    r = FDocMM.EditDocument(idDokumentu);
                }
            }
            // History and stock grids are reloaded only when the editor closed with OK, because
            // only then may the document have changed the product's stock.
            if (r == DialogResult.OK)
            {
                OdswiezHistorie();
                LoadCharts();
            }
        }

        /// <summary>
        /// Metoda odpowiedzialna za jednostki i formaty dodatkowe.
        /// </summary>
        private void ZaladujJednoskiFormatyDodatkowe()
        {
            // Only print templates whose Typ is "Etykiety" are offered; each item's value is the
            // template Id, which WczytajTowar matches against the product's SzablonID.
            foreach (ISzablonWydruku szablon in DatabaseCache.Cache.SzablonyWydrukow.Where(d=>d.Typ=="Etykiety"))
            {
                formatPrintCombo.Properties.Items.Add(new ImageComboBoxItem(szablon.Nazwa, szablon.Id, 0));
            }
            // Selects the first entry by default; WczytajTowar may later replace it with the
            // product's own template.
            formatPrintCombo.SelectedIndex = 0;
        }

        /// <summary>
        /// Metoda odpowiedzialna za załadowanie grup GTU.
        /// </summary>
        private void ZaladujGTU()
        {
            // The lookup is configured first and then bound to the GTU binding source.
            DatabaseLibraries.Helpers.RepositoryHelper.CreateGTULookup(gtuTxt.Properties, "");
            gtuTxt.Properties.DataSource = DatabaseLibraries.Helpers.RepositoryHelper.GetGTUBindingSource();
            // Changes of the GTU value are routed to EraseGTUWhenChange from this point on.
            gtuTxt.EditValueChanging += EraseGTUWhenChange;
        }

        /// <summary>
        /// Metoda odpowiedzialna za załadowanie magazynów.
        /// </summary>
        private void ZaladujMagazyny()
        {
            var magazinesLists = DatabaseCache.Cache.Magazyny;
            // Clearing first lets the list be rebuilt without duplicated warehouses.
            warehouseComboBox.Properties.Items.Clear();
            // The placeholder has value 0, which PobierzHistoriaTowarow treats as no warehouse
            // filter.
            warehouseComboBox.Properties.Items.Add(new ImageComboBoxItem("<Przy sztucznym utworzeniu stanu magazynowego stan będzie zaimportowany z towaru>", 0, -1));
            // Warehouses are filtered by DoesntContainsMagazines and listed alphabetically by
            // name.
            foreach (IMagazyn magazine in magazinesLists.Where(DoesntContainsMagazines).OrderBy(d=>d.Nazwa))
            {
                warehouseComboBox.Properties.Items.Add(new ImageComboBoxItem(magazine.Nazwa, magazine.ID, -1));
            }
            // Selects the placeholder, so the history starts unfiltered.
            warehouseComboBox.EditValue = 0;
        }

        /// <summary>
        /// Metoda odpowiedzialna za skopiowanie pól dodatkowych z innego towaru <paramref name="towar"/>.
        /// </summary>
        private void DodajHistorieTowarow(Towar towar)
        {
            // Custom field values are copied from the given product into the edited one, then _pd
            // is refilled so the form shows the copied values.
            DokumentPolaDodatkoweHelper.CopyCustomFieldsFrom(Towar, towar);
            DokumentPolaDodatkoweHelper.FillCustomFieldsDictionary(Towar, _pd);
        }

        /// <summary>
        /// Metoda odptowiedzialna za to czy jest jakaś zmiana w wartości <paramref name="towar"/>.
        /// </summary>
        private void ModifyKontrahent(Towar towar)
        {
            // Only raises the modified flag; the passed product is not read.
            _modified = true;
        }

        /// <summary>
        /// Metoda odpowiedzialnazmianę zdjęcia produktu.
        /// </summary>
        private void PictureChanged(byte[] data)
        {
            // The raw bytes are kept so the full image is still available; the document gets only
            // a thumbnail.
            _imageAsByteArray = data;
            picture.Image = ImageHelper.ByteArrayToImage(_imageAsByteArray);
            if (picture.Image != null)
            {
                // The document stores an 80 by 80 thumbnail made from the displayed image.
                Towar.Dokument.Obraz = ImageHelper.GetThumbnailData(picture.Image, 80, 80);
            }
            else
            {
                // When the bytes give no image the document thumbnail is cleared, so the product
                // has no picture.
                Towar.Dokument.Obraz = null;
            }
            _modified = true;
        }

        /// <summary>
        /// Metoda odpowiedzialna za pokazywanie ostrzeżenia. Jeśli Towar jest kompozyty i wartość netto towaru jest mnieszka od sumy
        /// składników - pojawia się ostrzeżenie.
        /// </summary>
        private void NotificationWhenComposedItemBadPrice()
        {
            // The warning applies only to composed products; for all others the icon is hidden.
            if (Towar.Dokument.Composed)
            {
                // Example: components worth 10 and 15 net give 25; a net sale price of 20 shows
                // the icon, while 25 or more hides it.
                decimal nettoSum = Towar.Dokument.Skladniki.Sum(d => d.WartoscNetto);
                if (Towar.Dokument.CenaSprzedazyNetto < nettoSum)
                {
                    notificationPictureBox.Visible = true;
                    return;
                }
                notificationPictureBox.Visible = false;
                return;
            }
            notificationPictureBox.Visible = false;
        }

        /// <summary>
        /// Metoda odpowiedzialna za zazpisywanie zmian w stanach magazynowych.
        /// <seealso cref="DatabaseLibraries.DatabaseObjectProvider.DokumentPWRW"/>
        /// <seealso cref="DatabaseLibraries.DatabaseObjectProvider.DokumentPWRW.DokumentPW"/>
        /// <seealso cref="DatabaseLibraries.DatabaseObjectProvider.DokumentPWRW.DokumentRW"/>
        /// </summary>
        private void ZapiszStanMagazynu()
        {
            // Each stock row goes through Sprawdzaj before anything is saved.
            var stany = _stanyTowaru.Select(Sprawdzaj).ToList();
            foreach (var stanTowaru in stany)
            {
                // A material id of -1 marks a row not yet tied to a product; it gets the current
                // product id, so this should run once Towar.Dokument.Id holds the saved id.
                if (stanTowaru.IDMaterialu == -1)
                {
                    stanTowaru.IDMaterialu = Towar.Dokument.Id;
                }
            }

            // Only active rows produce documents, one per warehouse row; a row with stock 0
            // produces none.
            foreach (var stanTowaru in stany.Where(d=>d.Aktywny))
            {
                // A positive quantity is booked as an internal receipt (PW) into the row's
                // warehouse.
                if (stanTowaru.Stan > 0)
                {
                    var pwdoc = DatabaseLibraries.DatabaseObjectProvider.DokumentPWRW.DokumentPW.UtworzNowy();
                    pwdoc.Dokument.DCDate = DateTime.Now;
                    pwdoc.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
                    pwdoc.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
                    pwdoc.Dokument.DMDate = DateTime.Now;
                    pwdoc.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
                    pwdoc.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
                    pwdoc.Dokument.Data = DateTime.Today;
                    pwdoc.Dokument.DataUtworzenia = DateTime.Today;
                    pwdoc.Dokument.IDMagazynu = stanTowaru.IDMagazynu;
                    pwdoc.Dokument.KtoUtworzyl = 0;
                    // Typ and KtoUtworzyl are given fixed values here and in the RW branch below.
                    pwdoc.Dokument.Typ = 2;
                    pwdoc.Dokument.Tytul = "Utworzony na podstawie inwentaryzacji";
                    pwdoc.Dokument.LiczOdCenBrutto = Towar.Dokument.LiczOdCenBrutto;
                    // The position takes purchase prices from the product and codes, name, unit
                    // and format from the editors' current text, not from the stored document.
                    pwdoc.Pozycje.Add(new PozycjaPW() {IdMaterialu = stanTowaru.IDMaterialu, Ilosc = stanTowaru.Stan, CenaNetto = Towar.Dokument.CenaZakupuNetto, CenaBrutto = Towar.Dokument.CenaZakupuBrutto, VAT = Towar.Dokument.CenaZakupuVat, DataUtworzenia = DateTime.Now, Format = formatTxt.Text, Jednostka = jednostkaTxt.Text, NazwaTowaru = nazwaTxt.Text, KodGTU = DataGettingHelper.ToString(gtuTxt.EditValue), KodPKWiU = pkwiuTxt.Text, KodCN = cnTxt.Text, KodTowaru = toTxt.Text, LiczOdCenBrutto = Towar.Dokument.LiczOdCenBrutto});
                    DatabaseLibraries.DatabaseObjectProvider.DokumentPWRW.DokumentPW.Zapisz(pwdoc);
            
                }
                else if (stanTowaru.Stan < 0)
                {
                    // A negative quantity is booked as an internal issue (RW); the position
                    // quantity is negated, so a stock of -3 gives an issue of 3.
                    var pwdoc = DatabaseLibraries.DatabaseObjectProvider.DokumentPWRW.DokumentRW.UtworzNowy();
                    pwdoc.Dokument.DCDate = DateTime.Now;
                    pwdoc.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
                    pwdoc.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
                    pwdoc.Dokument.DMDate = DateTime.Now;
                    pwdoc.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
                    pwdoc.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
                    pwdoc.Dokument.Data = DateTime.Today;
                    pwdoc.Dokument.DataUtworzenia = DateTime.Today;
                    pwdoc.Dokument.IDMagazynu = stanTowaru.IDMagazynu;
                    pwdoc.Dokument.KtoUtworzyl = 0;
                    pwdoc.Dokument.Typ = 2;
                    pwdoc.Dokument.Tytul = "Utworzone na podstawie inwentaryzacji";
                    pwdoc.Dokument.LiczOdCenBrutto = Towar.Dokument.LiczOdCenBrutto;
                    pwdoc.Pozycje.Add(new PozycjaRW() { IdMaterialu = stanTowaru.IDMaterialu, Ilosc = -(stanTowaru.Stan), CenaNetto = Towar.Dokument.CenaZakupuNetto, CenaBrutto = Towar.Dokument.CenaZakupuBrutto, VAT = Towar.Dokument.CenaZakupuVat, DataUtworzenia = DateTime.Now, Format = formatTxt.Text, Jednostka = jednostkaTxt.Text, NazwaTowaru = nazwaTxt.Text, KodGTU = DataGettingHelper.ToString(gtuTxt.EditValue), KodPKWiU = pkwiuTxt.Text, KodCN = cnTxt.Text, KodTowaru = toTxt.Text, LiczOdCenBrutto = Towar.Dokument.LiczOdCenBrutto });
                    DatabaseLibraries.DatabaseObjectProvider.DokumentPWRW.DokumentRW.Zapisz(pwdoc);
                }
            }

        }

        /// <summary>
        /// Metoda odpowiedzialna za wypełnianie danych w <see cref="FEdycjaTowaru"/>.
        /// </summary>
        private void WczytajTowar()
        {
            itemCheckBox.Checked = Towar.Dokument.Dostepny;
            // The index is shown zero-padded to six digits, e.g. id 42 becomes 000042; a product
            // without a positive id shows an empty index.
            indexTxt.Text = Towar.Dokument.Id > 0 ? Towar.Dokument.Id.ToString("D6") : string.Empty;
            nazwaTxt.Text = Towar.Dokument.Nazwa;
            fiskalnaTxt.Text = Towar.Dokument.NazwaFiskalna;
            formatTxt.Text = Towar.Dokument.Format;
            jednostkaTxt.Text = Towar.Dokument.Jednostka;
            // If no list entry's description matches the product's category name, an entry is
            // added, so the product's category can be shown even when it is missing from the
            // loaded list.
            if (groupIDTxt.Properties.Items.Cast<ImageComboBoxItem>().All(d => DataGettingHelper.ToString(Towar.Dokument.KategoriaTowaru) != d.Description))
            {
                groupIDTxt.Properties.Items.Add(new ImageComboBoxItem(DataGettingHelper.ToString(Towar.Dokument.KategoriaTowaru), Towar.Dokument.GrupaGUID, -1));
            }
            groupIDTxt.EditValue = Towar.Dokument.KategoriaTowaruGuid;
            toTxt.Text = Towar.Dokument.OznaczenieKodowe;
            // A null GTU code is shown as an empty string.
            gtuTxt.EditValue = Towar.Dokument.KodGTU ?? string.Empty;
            pkwiuTxt.Text = Towar.Dokument.KodPKWiU;
            cnTxt.Text = Towar.Dokument.KodCN;
            eanTxt.Text = Towar.Dokument.KodEAN;
            producentTxt.Text = Towar.Dokument.Producent;
            producentKodTxt.Text = Towar.Dokument.ProducentNrKatalogowy;
            dostawcaKodTxt.Text = Towar.Dokument.KodTowarowyDostawcy;
            ulokowanieTxt.Text = Towar.Dokument.UlokowanieTowaru;
            kolorTxt.Text = Towar.Dokument.Kolor;
            opisTxt.Text = Towar.Dokument.Opis;
            weightTxt.Wartosc = Towar.Dokument.WagaKG;
            // The checkbox stores 1 or 0 rather than a bool; aktualizujBox below uses the same
            // encoding.
            cenyBruttoCheck.EditValue = Towar.Dokument.LiczOdCenBrutto ? 1 : 0;
            ilosMinTxt.Wartosc = Towar.Dokument.IloscMin;
            waznoscTxt.EditValue = Towar.Dokument.TerminWaznosci;
            // The "no expiry" box is ticked exactly when the product has no expiry date.
            niewazneCheckBox.Checked = !Towar.Dokument.TerminWaznosci.HasValue;
            aktualizujBox.EditValue = Towar.Dokument.AktualizujCeneSprzedazy ? 1 : 0;
            autoprodBox.Checked = Towar.Dokument.AutoProduce;
            // A product without a supplier shows an empty supplier name.
            dostawcaTxt.Text = Towar.Dostawca != null ? Towar.Dostawca.NazwaFirmy : string.Empty;
            formatPrintCombo.EditValue = Towar.Dokument.SzablonID;
            flagaCombo.EditValue = Towar.Dokument.IDFlagi;
            produkcjaCena.EditValue = Towar.Dokument.ProdukcjaCenaWytworzenia;
            eksportBelkowski.Checked = Towar.Dokument.DoEksportuBL;

            NavBDMaterialyObrazy _svc = new NavBDMaterialyObrazy();
            try
            {
                // The full image is read separately by the product Guid, not from the document's
                // thumbnail.
                _imageAsByteArray = _svc.GetImage(Towar.Dokument.Guid);
                if (_imageAsByteArray != null)
                {
                    try
                    {
                        // A failure to convert the bytes is reported and the form keeps loading
                        // without a picture.
                        picture.Image = ImageHelper.ByteArrayToImage(_imageAsByteArray);
                    }
                    catch (Exception ex)
                    {
                        ErrorHelper.HandleException(ex, "Obrazek nie wczytany!");
                    }
                }
            }
            finally
            {
                // The image service is disposed even when reading the image throws.
                _svc.Dispose();
            }
            // Every price type from the cache that has no row on this product gets a zero row, so
            // the grid shows one row per price type.
            foreach (var rodzajCeny in DatabaseCache.Cache.RodzajeCen)
            {
                if (Towar.Dokument.Ceny.NotExist(d=>d.GuidRodzajuCeny==rodzajCeny.Guid))
                {
                    var cenaTowaru = CenaTowaru.UtworzDokument(rodzajCeny);
                    cenaTowaru.IdTowaru = Towar.Dokument.Id;
                    // New rows take the product's update flag and the price type's default VAT
                    // rate; all amounts start at 0.
                    cenaTowaru.Aktualizuj = Towar.Dokument.AktualizujCeneSprzedazy;
                    cenaTowaru.Netto = 0;
                    cenaTowaru.Brutto = 0;
                    cenaTowaru.StawkaVat = rodzajCeny.DomyslnaStawkaVAT;
                    cenaTowaru.Narzut = 0;
                    cenaTowaru.Marza = 0;
                    Towar.Dokument.Ceny.Add(cenaTowaru);
                }
            }
            cenyGridControl.DataSource = Towar.Dokument.Ceny;
            
        }

        /// <summary>
        /// Metoda odpowiedzialna za odświeżenie pól dodatkowych - <see cref="FExtendedForm"/>.
        /// </summary>
        private void RefreshCustomFields()
        {
           // The definitions for product custom fields come from the cache and are combined with
           // the product's stored values.
           var definition = CustomFieldsCache.Cache.Definitions[DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe.PolaDodatkoweTypDokumentu.Towar];
            // _pd is replaced here, so ApplyCustomFields and DodajHistorieTowarow work on the
            // dictionary built by the latest refresh.
            _pd = CustomFieldDictionaryFactory.Instance.CreateCustomFields(Towar.PolaDodatkowe, definition);
            RefreshCustomFields(definition, _pd);
        }

        /// <summary>
        /// Metoda odpowiedzialna za aktualizowamie pól dodatkowych <see cref="FEdycjaTowaru"/>.
        /// </summary>
        private void ApplyCustomFields()
        {
            // Writes the values edited in _pd back into the product.
            DokumentPolaDodatkoweHelper.ZapiszPolaDodatkowe(Towar, _pd);
        }

        /// <summary>
        /// Metoda odpowiedzialna za uzupełnieni <paramref name="cboFlaga"/> o dane.
        /// <see cref="DatabaseLibraries.Helpers.RepositoryHelper.CreateFlagsRepositoryItem"/>
        /// </summary>
        protected void WczytajFlagi(ImageComboBoxEdit cboFlaga, string rodzajDokumentu)
        {
            // Clearing first lets flags be reloaded without duplicates.
            cboFlaga.Properties.Items.Clear();
            RepositoryItemImageComboBox flagi = DatabaseLibraries.Helpers.RepositoryHelper.CreateFlagsRepositoryItem(rodzajDokumentu);
            // The combo reuses the image list of the generated repository item, so the flag item
            // indexes point to the right icons.
            cboFlaga.Properties.SmallImages = flagi.SmallImages;
            // A leading entry with a null value lets a product without a flag show "(Brak)".
            cboFlaga.Properties.Items.Add(new ImageComboBoxItem("(Brak)", null, -1));
            cboFlaga.Properties.Items.AddRange(flagi.Items);
        }

        /// <summary>
        /// Metoda odpowiedzialna za uzupełnienie danych składników <see cref="skladnikiGridControl"/> 
        /// </summary>
        private void LoadComponents()
        {
            // Components are read before binding, so the grid and the price warning both use the
            // freshly loaded list.
            Towar.WczytajSkladniki(null);
            skladnikiGridControl.DataSource = Towar.Dokument.Skladniki;
        }

        /// <summary>
        /// Metoda odpowiedzialna za uzupełnienie danych <see cref="kartyMagazynoweGridControl"/>
        /// </summary>
        private void LoadCharts()
        {
            // Stock rows for all warehouses are read for the product and then filtered.
            var tySTanTowarus = DatabaseLibraries.Helpers.StanyMagazynu.DajStanTowaru(Towar.Dokument.Id).ToArray();
            var magazyns = new List<DatabaseLibraries.DatabaseObjectProvider.Magazyn.StanTowaru>();
            var magazines = DatabaseCache.Cache.Magazyny;
            foreach (var stanyTowaru in tySTanTowarus)
            {
                var idMagazynu = stanyTowaru.IDMagazynu;
                var magazyn = magazines.FirstOrDefault(d=>d.ID==idMagazynu);
                // A row is kept only if its warehouse exists in the cache, is not deleted and is
                // active.
                if (magazyn != null && !magazyn.Usuniety && magazyn.Aktywny)
                {
                    // Access is checked by the warehouse Guid as 32 uppercase hex digits without
                    // hyphens.
                    if (CCommonSettings.CurrentUserProfile.HasAccessTo(magazyn.Guid.ToString("N").ToUpper()))
                    {
                        magazyns.Add(stanyTowaru);
                    }
                }
            }
            _stanyTowaru = magazyns;
            // _olds is cleared and refilled with the same rows that are bound to the grid, so both
            // lists hold the rows as they were loaded.
            _olds.Clear();
            _olds.AddRange(_stanyTowaru.Select(d=>d));
            kartyMagazynoweGridControl.DataSource = _stanyTowaru;
        }

        /// <summary>
        /// Metoda odpowiedzialna za wybranie kontrahenta na podstawie tekstu wpisanego w pole dostawcy.
        /// </summary>
        private void FindKontrahent()
        {
            // The selection dialog is disposed when it closes; the chosen contractor reaches
            // PobierzKontrahenta.
            using (var frm = new DialogsCommon.FWyborKontrahenta())
            {
                frm.WyborKontrahenta += PobierzKontrahenta;
                // The search starts from the text already typed in the supplier field.
                frm.SearchFor(dostawcaTxt.Text);
                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Metoda odpowiedzialna za wyszukanie dostawcy <see cref="dostawcaTxt"/>.
        /// </summary>
        private void FindDostawca()
        {
            using (var frm = new DialogsCommon.FWyborKontrahenta())
            {
                // Unlike FindKontrahent, the dialog opens without search text and the choice goes
                // to PobierzDostawce.
                frm.WyborKontrahenta += PobierzDostawce;
                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Metoda odpowiedzialna za obliczenie brutto <paramref name="e"/> na podstawie netto i stawki VAT.
        /// </summary>
        private void CenaCenaNarzut(CenaTowaru e)
        {
            // Net is rounded to two places before use; the rate comes from
            // StawkiVATHelper.ToCalculation.
            var netto = DataGettingHelper.ToDecimalRounded(e.Netto, 0, 2);
            var vat = StawkiVATHelper.ToCalculation(e.StawkaVat);
            // Example: net 100 with a rate giving 23 yields (100 × 123) / 100 = 123.00 gross.
            e.Brutto = Zaokraglanie.DecimalRound(netto * (100 + vat) / 100, 2);
        }

        /// <summary>
        /// Metoda odpowiedzialna za obliczenie netto <paramref name="e"/> na podstawie narzutu od ceny podstawowej.
        /// </summary>
        private void NarzutNetto(CenaTowaru e)
        {
            // The base is the net of the default purchase price row; Single throws if no row or
            // more than one row has that price type.
            var netto = DataGettingHelper.ToDecimalRounded(Towar.Dokument.Ceny.Single(d=>d.GuidRodzajuCeny == CCommonSettings.DomyslnyRodzajCenyZakupu).Netto, 0, 2);
            // The markup keeps four decimal places, while the base net keeps two.
            var narzut = DataGettingHelper.ToDecimalRounded(e.Narzut, 0, 4);
            // Example: base net 80 with markup 25 gives 80 × 125 / 100 = 100.00 net.
            e.Netto = Zaokraglanie.DecimalRound(netto * (100 + narzut) / 100, 2);
        }

        /// <summary>
        /// Metoda odpowiedzialna za obliczenie netto <paramref name="e"/> na podstawie brutto i stawki VAT.
        /// </summary>
        private void BruttoNetto(CenaTowaru e)
        {
            // Gross is rounded to two places before the net is derived from it.
            var brutto = DataGettingHelper.ToDecimalRounded(e.Brutto, 0, 2);
            var vat = StawkiVATHelper.ToCalculation(e.StawkaVat);
            // Example: gross 123 with a rate giving 23 yields 123 / 1.23 = 100.00 net.
            e.Netto = Zaokraglanie.DecimalRound((brutto / ((100 + vat) / 100)), 2);
        }

        /// <summary>
        /// Metoda odpowiedzialna za obliczenia brutto <paramref name="e"/> gdy ona jest zminiony.
        /// </summary>
        private void RecalculateBrutto(CenaTowaru e)
        {
            // Same formula as CenaCenaNarzut: gross is derived from the row's current net and VAT
            // rate.
            var netto = DataGettingHelper.ToDecimalRounded(e.Netto, 0, 2);
            var vat = StawkiVATHelper.ToCalculation(e.StawkaVat);
            // Example: net 50 with a rate giving 8 yields 50 × 108 / 100 = 54.00 gross.
            e.Brutto = Zaokraglanie.DecimalRound(netto * (100 + vat) / 100, 2);
        }

    }
}
