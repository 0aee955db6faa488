/*
 * Builds and edits a warehouse JPK file of the JPK_MAG kind in a Windows form on top of FJpkBase.
 * For a new file, WczytajMagazyn copies the chosen parameters onto the current DokumentJPK record
 * and collects PZ, WZ, RW and MM documents through CDokumentyMagazynowe. It maps each document and
 * line, with header and company data, into a JpkMag, loads that into a JpkMagDocument and builds
 * the editing controls from its groups. For a stored file, OnDocumentEdit reads the record and
 * rebuilds documentModel from its JSON, and DocumentSave writes header dates and the model back as
 * JSON before storing the record. The cenyMagazynu field picks net or gross for every price and
 * value, so it must be set before UtworzModelJpk runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models.JPK;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.DokumentMM;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPWRW;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ;
using DatabaseLibraries.DatabaseObjectProvider.DokumentyJPK;
using DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZakupu;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Korekty;
using DatabaseLibraries.DatabaseObjectProvider.Paragony;
using DatabaseLibraries.DatabaseObjectProvider.Rachunki;
using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Interfaces;
using Dalbeno.Jpk.Common.Model.Mag;
using Dalbeno.Jpk.Mag.DocumentModel;
using FormEditCommon.Helpers;
using MM = Dalbeno.Jpk.Common.Model.Mag.MM;
using MMWiersz = Dalbeno.Jpk.Common.Model.Mag.MMWiersz;
using Registry;

namespace FormEditCommon.JPK
{
    /// <summary>
    /// Form for one JPK_MAG document that overrides the base class hooks for loading, saving,
    /// opening source documents, naming columns, summaries and check sums.
    /// </summary>
    public class FEdycjaJpkMag : FJpkBase
    {
        /// <summary>
        /// Net or gross basis taken from the parameters in WczytajMagazyn; any other value makes
        /// the price and value helpers throw ArgumentException. Opening a stored file does not set
        /// it, because the stored model already holds computed amounts.
        /// </summary>
        private CenyMagazynu cenyMagazynu;

        /// <summary>
        /// Designer container, disposed with the form in Dispose when it is not null.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Maps element names of the JPK_MAG model to the Polish captions shown to the user,
        /// grouped by section: P_ and PZ row fields, then WZ_ and WZter, RW_ and RWter, MM_ and
        /// mmi. Several keys share a caption, such as "ID wewnętrzne", but the keys themselves must
        /// stay unique, or the collection initializer throws when the form is constructed.
        /// PobierzNazwe falls back to the raw name for any key missing here.
        /// </summary>
        private readonly Dictionary<string, string> kolumny = new Dictionary<string, string>()
        {
            {"RodzajInformacji", "Rodzaj informacji"},
            {"NagInternalID", "ID wewnętrzne"},
            {"NagNumerKolejny", "Numer kolejny"},
            {"P_1", "Data przyjęcia PZ"},
            {"P_2", "Data otrzymania"},
            {"P_3_A", "Dostawca - nazwa pełna"},
            {"P_3_B", "Dostawca - adres"},
            {"P_4A_KodPanstwa", "Dostawca kod kraju"},
            {"P_4B_NumerIdentyfikacyjny", "Dostawca numer identyfikacji podatkowej"},
            {"P_5A_KodPanstwa", "Nabywca kod kraju"},
            {"P_5B_NumerIdentyfikacyjny", "Nabywca numer identyfikacji podatkowej"},
            {"P_8", "Wartość PZ"},
            {"P_9", "Numer dokumentu dostawcy"},
            {"P_10", "Data dokumentu dostawcy"},
            {"NumerKolejnyWiersza", "Wiersz - numer kolejny"},
            {"P_7", "Kod towaru"},
            {"P_6", "Nazwa towaru/grupy jednorodnych towarów"},
            {"PrzyjecieIlosc", "PZ - ilość przyjęta"},
            {"P_12", "PZ - jednostka"},
            {"PrzyjecieWartoscJednostkowa", "PZ - cena jednostkowa"},
            {"P_11", "Wartość pozycji PZ"},
            {"NagWZInternalID", "ID wewnętrzne"},
            {"NagWZNumerKolejny", "Numer kolejny"},
            {"WZ_1", "Data wydania WZ"},
            {"WZ_2", "Data wystawienia"},
            {"WZ_3_A", "Odbiorca nazwa pełna"},
            {"WZ_3_B", "Odbiorca adres"},
            {"WZ_7A_KodPanstwa", "Odbiorca kod kraju"},
            {"WZ_7B_NumerIdentyfikacyjny", "Odbiorca numer identyfikacji podatkowej"},
            {"WZ_8A_KodPanstwa", "Nabywca kod kraju"},
            {"WZ_8B_NumerIdentyfikacyjny", "Nabywca numer identyfikacji podatkowej"},
            {"WZ_10", "Wartość WZ"},
            {"WZterNumerKolejnyWiersza", "Wiersz - numer kolejny"},
            {"WZterKod", "Kod towaru"},
            {"WZterNazwa", "Nazwa towaru"},
            {"WZterIlosc", "WZ - ilość wydana"},
            {"WZterJednostka", "WZ - jednostka"},
            {"WZterWartoscJednostkowa", "WZ - cena jednostkowa"},
            {"WZterWartosc", "Wartość pozycji WZ"},
            {"P_WZ", "Nr dokumentu WZ"},
            {"P_NPZ", "Nr dokumentu PZ"},
            {"NagRWInternalID", "ID wewnętrzne"},
            {"NagRWNumerKolejny", "Numer kolejny"},
            {"RW_1", "Data przyjęcia"},
            {"RW_2", "Data wydania"},
            {"RW_7", "Wartość RW"},
            {"RW_3", "Skąd"},
            {"RW_6", "Dokąd"},
            {"RWterNumerKolejnyWiersza", "Wiersz - numer kolejny"},
            {"RWterKod", "Kod towaru"},
            {"RWterNazwa", "Nazwa towaru"},
            {"RWterIlosc", "RW - ilość wydana"},
            {"RWterJednostka", "RW - jednostka"},
            {"RWterWartoscJednostkowa", "RW - cena jednostkowa"},
            {"RWterWartosc", "Wartość pozycji RW"},
            {"P_RW", "Nr dokumentu RW"},
            {"NagMMInternalID", "ID wewnętrzne"},
            {"NagMMNumerKolejny", "Numer kolejny"},
            {"MM_1", "Data wydania"},
            {"MM_2", "Data przyjęcia"},
            {"MM_3", "Skąd MM"},
            {"MM_4", "Dokąd MM"},
            {"MM_5", "Wartość MM"},
            {"mmiNumerKolejnyWiersza", "Wiersz - numer kolejny"},
            {"mmiKod", "Kod towaru"},
            {"mmiNazwa", "Nazwa towaru"},
            {"mmiIlosc", "MM - ilość wydana"},
            {"mmiJednostka", "MM - jednostka"},
            {"mmiWartoscJednostkowa", "MM - cena jednostkowa"},
            {"mmiWartosc", "Wartość pozycji MM"},
            {"P_MM", "Nr MM"},
        };

        /// <summary>
        /// Element names whose columns get a summary through ShouldDisplaySummary: only the
        /// quantity field of each of the four document kinds, so prices and values get no total.
        /// </summary>
        private readonly List<string> kolumnySumujace = new List<string>()
        {
            "PrzyjecieIlosc", "WZterIlosc", "RWterIlosc", "mmiIlosc"
        };

        /// <summary>
        /// Editable model behind the controls. LoadModel fills it for a new file, while
        /// WczytajDokument(int) replaces the whole instance for a stored one; check sums and saving
        /// use whichever instance is current.
        /// </summary>
        private JpkMagDocument documentModel = new JpkMagDocument();

        /// <summary>
        /// Contractors already read, keyed by ID, so a supplier or recipient on many PZ or WZ
        /// documents is loaded once. Entries are never removed, so a later change to a contractor
        /// is not seen by this form instance.
        /// </summary>
        private Dictionary<int, CKontrahent> cachedKontrahenci = new Dictionary<int, CKontrahent>();

        public FEdycjaJpkMag()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Saves the window position under the same registry key that Inicjalizacja restores from.
        /// </summary>
        private void FormClosingHandler(object sender, FormClosingEventArgs e)
        {
            FormPositionSave();
        }

        /// <summary>
        /// Copies the header dates and the serialized model into the record first, then stores it.
        /// The returned record replaces the current one, and its ID is kept in DocumentID, so a new
        /// file gets its database ID after the first save.
        /// </summary>
        protected override void DocumentSave()
        {
            AktualizujParametryDokumentu();
            SetCurrentDocument(DokumentJPK.ZapiszDokument(GetCurrentDocument()));
            DocumentID = GetCurrentDocument().Dokument.ID;
        }

        /// <summary>
        /// Restores the size and position saved under "JPK_MAG", with the main window's bounds
        /// passed as the reference area.
        /// </summary>
        protected override void Inicjalizacja()
        {
            RegistryHelper.FormPositionRestore(this, "JPK_MAG", CommonClasses.MainFormHolder.MainWindow.Bounds);
        }

        /// <summary>
        /// Reads the record whose ID is in DocumentID, then builds controls from its groups; the
        /// load has to come first because it replaces documentModel.
        /// </summary>
        protected override void OnDocumentEdit(int documentId)
        {
            WczytajDokument(DocumentID);
            CreateControls(documentModel.Groups);
        }

        /// <summary>
        /// Starts an empty record stamped with the current time and user as creator; the model
        /// itself is filled later by WczytajMagazyn.
        /// </summary>
        protected override void OnDocumentNew()
        {
            SetCurrentDocument(new DokumentJPK());
            // On save this date is replaced by the header's DataWytworzeniaJPK value.
            GetCurrentDocument().Dokument.DataUtworzenia = DateTime.Now;
            GetCurrentDocument().Dokument.DCDate = DateTime.Now;
            GetCurrentDocument().Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
            GetCurrentDocument().Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
        }

        /// <summary>
        /// Opens the source warehouse document behind a grid row in its own editor. The kind is
        /// matched against the DocumentKinds constants, and an unmatched kind does nothing. For
        /// example, kind PZ with ID text "42" opens FDocPZ for document 42.
        /// </summary>
        protected override void OtworzDokument(string rodzajDokumentu, string idDokumentu)
        {
            var id = DataGettingHelper.ToInt(idDokumentu);

            if (rodzajDokumentu == DocumentKinds.PZ)
            {
                FDocPZ.EditDocument(id);
            }
            else if (rodzajDokumentu == DocumentKinds.WZ)
            {
                FDocWZ.EditDocument(id);
            }
            else if (rodzajDokumentu == DocumentKinds.PW)
            {
                FDocPW.EditDocument(id);
            }
            else if (rodzajDokumentu == DocumentKinds.RW)
            {
                FDocRW.EditDocument(id);
            }
            else if (rodzajDokumentu == DocumentKinds.MM)
            {
                FDocMM.EditDocument(id);
            }
        }

        /// <summary>
        /// Fixed column captions that identify a source document: document kind, one row-number
        /// column per kind, the document ID and one document-number column per kind.
        /// </summary>
        protected override IEnumerable<string> PobierzKolumnyIdentyfikujaceDokument()
        {
            return new[]
            {
                "Rodzaj dokumentu", "Nr kolejny pozycji PZ", "Nr kolejny pozycji WZ", "Nr kolejny pozycji RW", "Nr kolejny pozycji MM",
                "ID dokumentu", "Numer WZ", "Numer RW", "Numer MM", "Numer PZ",
            };
        }

        /// <summary>
        /// Captions of the quantity columns: received quantity for PZ and issued quantity for WZ,
        /// RW and MM.
        /// </summary>
        protected override IEnumerable<string> PobierzKolumnyIlosciowe()
        {
            return new[] { "Ilość przyjęta", "Ilość wydana", "Ilość wydana (RW)", "Ilość wydana (MM)" };
        }

        /// <summary>
        /// Looks up the display caption for a model element by its Name. For example, "P_8" gives
        /// "Wartość PZ", while a name missing from kolumny is returned unchanged.
        /// </summary>
        protected override string PobierzNazwe(IJpkElement element)
        {
            var nazwa = element.Name;
            if (!this.kolumny.ContainsKey(nazwa))
            {
                return nazwa;
            }

            return this.kolumny[nazwa];
        }

        /// <summary>
        /// Recomputes the control totals of the PZ, WZ, RW and MM sections of documentModel.
        /// </summary>
        protected override void PrzeliczSumyKontrolne()
        {
            documentModel.CalculatePZCtrl();
            documentModel.CalculateWZCtrl();
            documentModel.CalculateRWCtrl();
            documentModel.CalculateMMCtrl();
        }

        /// <summary>
        /// Name matching uses List.Contains with default string equality, so it is exact and
        /// case-sensitive.
        /// </summary>
        protected override bool ShouldDisplaySummary(string columnName)
        {
            return this.kolumnySumujace.Contains(columnName);
        }

        /// <summary>
        /// Entry point for a new file; it relies on a current record, as created by OnDocumentNew.
        /// The parameters are written onto the record before the record is handed to the base
        /// WczytajDokument overload, and cenyMagazynu is set before UtworzModelJpk, which reads it
        /// for every amount.
        /// </summary>
        public void WczytajMagazyn(ParametryJPK parametry)
        {
            cenyMagazynu = parametry.CenyMagazynu;
            GetCurrentDocument().Dokument.Waluta = parametry.Waluta;
            Plik = parametry.Plik;
            Rodzaj = parametry.RodzajDokumentu;
            GetCurrentDocument().Dokument.IDPodmiotu = parametry.IDPodmiotu;
            GetCurrentDocument().Dokument.DataOd = parametry.DataOd;
            GetCurrentDocument().Dokument.DataDo = parametry.DataDo;
            WczytajDokument(GetCurrentDocument().Dokument);

            // The JpkMag model is loaded into the editable document model, and controls are built
            // from its groups.
            var jpk = UtworzModelJpk(parametry);

            this.documentModel.LoadModel(jpk);
            this.CreateControls(this.documentModel.Groups);
        }

        /// <summary>
        /// Tworzy odwołanie do dokumentu sprzedaży lub zakupu powiązanego z dokumentem PZ.
        /// </summary>
        /// <param name="pz">Dokument PZ</param>
        /// <returns>Data wystawienia i numer powiązanego dokumentu</returns>
        private InvoiceReference UtworzFakture(DokumentPZ pz)
        {
            // Links are tried in a fixed order: sales invoice, final invoice, purchase invoice,
            // purchase correction, sales correction, receipt, bill, and the first usable one wins.
            // The three invoice kinds are used only if the invoice still exists; otherwise the
            // search moves on to the next link. Corrections, receipts and bills are loaded without
            // such a check.
            if (pz.Dokument.DoFaktury.HasValue)
            {
                if (FakturySprzedazy.IstniejeFaktura(pz.Dokument.DoFaktury.Value))
                {
                    Faktura faktura = Faktura.WczytajFakture(pz.Dokument.DoFaktury.Value);
                    var wynik = new InvoiceReference();
                    wynik.DataWystawienia = faktura.Dokument.DataWystawienia;
                    wynik.NumerFaktury = faktura.Dokument.NrDokumentu;
                    return wynik;
                }
            }
            if (pz.Dokument.DoFakturyKoncowej.HasValue)
            {
                if (FakturyKoncowe.IstniejeFaktura(pz.Dokument.DoFakturyKoncowej.Value))
                {
                    FakturaKoncowa faktura = FakturaKoncowa.WczytajFakture(pz.Dokument.DoFakturyKoncowej.Value);
                    var wynik = new InvoiceReference();
                    wynik.DataWystawienia = faktura.Dokument.DataWystawienia;
                    wynik.NumerFaktury = faktura.Dokument.NrDokumentu;
                    return wynik;
                }
            }
            if (pz.Dokument.DoFakturyZakupu.HasValue)
            {
                if (FakturyZakupu.IstniejeFaktura(pz.Dokument.DoFakturyZakupu.Value))
                {
                    FakturaZakupu faktura = FakturaZakupu.WczytajFakture(pz.Dokument.DoFakturyZakupu.Value);
                    var wynik = new InvoiceReference();
                    wynik.DataWystawienia = faktura.Dokument.DataWystawienia;
                    wynik.NumerFaktury = faktura.Dokument.NrDokumentu;
                    return wynik;
                }
            }
            if (pz.Dokument.DoKorektyFakturyZakupu.HasValue)
            {
                var korekta = KorektaZakupu.WczytajKorekte(pz.Dokument.DoKorektyFakturyZakupu.Value);
                var wynik = new InvoiceReference();
                wynik.DataWystawienia = korekta.Dokument.DataWystawienia;
                wynik.NumerFaktury = korekta.Dokument.NrDokumentu;
                return wynik;
            }
            if (pz.Dokument.DoKorektyFakturySprzedazy.HasValue)
            {
                var korekta = KorektaSprzedazy.WczytajKorekte(pz.Dokument.DoKorektyFakturySprzedazy.Value);
                var wynik = new InvoiceReference();
                wynik.DataWystawienia = korekta.Dokument.DataWystawienia;
                wynik.NumerFaktury = korekta.Dokument.NrDokumentu;
                return wynik;
            }
            if (pz.Dokument.DoParagonu.HasValue)
            {
                Paragon paragon = Paragon.WczytajParagon(pz.Dokument.DoParagonu.Value);
                var wynik = new InvoiceReference();
                wynik.DataWystawienia = paragon.Dokument.DataWystawienia;
                wynik.NumerFaktury = paragon.Dokument.NrDokumentu;
                return wynik;
            }
            if (pz.Dokument.DoRachunku.HasValue)
            {
                var rachunek = Rachunek.WczytajRachunek(pz.Dokument.DoRachunku.Value);
                var wynik = new InvoiceReference();
                wynik.DataWystawienia = rachunek.Dokument.DataWystawienia;
                wynik.NumerFaktury = rachunek.Dokument.NrDokumentu;
                return wynik;
            }

            // No link was set or usable; callers read the result with ?., so the date and number
            // stay null in the model.
            return null;
        }

        /// <summary>
        /// Tworzy odwołanie do dokumentu sprzedaży lub zakupu powiązanego z dokumentem WZ.
        /// </summary>
        /// <param name="wz">Dokument WZ</param>
        /// <returns>Data wystawienia i numer powiązanego dokumentu</returns>
        private InvoiceReference UtworzFakture(DokumentWZ wz)
        {
            // Same order and existence checks as the PZ overload, applied to the links of a WZ
            // document.
            if (wz.Dokument.DoFaktury.HasValue)
            {
                if (FakturySprzedazy.IstniejeFaktura(wz.Dokument.DoFaktury.Value))
                {
                    Faktura faktura = Faktura.WczytajFakture(wz.Dokument.DoFaktury.Value);
                    var wynik = new InvoiceReference();
                    wynik.DataWystawienia = faktura.Dokument.DataWystawienia;
                    wynik.NumerFaktury = faktura.Dokument.NrDokumentu;
                    return wynik;
                }
            }
            if (wz.Dokument.DoFakturyKoncowej.HasValue)
            {
                if (FakturyKoncowe.IstniejeFaktura(wz.Dokument.DoFakturyKoncowej.Value))
                {
                    FakturaKoncowa faktura = FakturaKoncowa.WczytajFakture(wz.Dokument.DoFakturyKoncowej.Value);
                    var wynik = new InvoiceReference();
                    wynik.DataWystawienia = faktura.Dokument.DataWystawienia;
                    wynik.NumerFaktury = faktura.Dokument.NrDokumentu;
                    return wynik;
                }
            }
            if (wz.Dokument.DoFakturyZakupu.HasValue)
            {
                if (FakturyZakupu.IstniejeFaktura(wz.Dokument.DoFakturyZakupu.Value))
                {
                    FakturaZakupu faktura = FakturaZakupu.WczytajFakture(wz.Dokument.DoFakturyZakupu.Value);
                    var wynik = new InvoiceReference();
                    wynik.DataWystawienia = faktura.Dokument.DataWystawienia;
                    wynik.NumerFaktury = faktura.Dokument.NrDokumentu;
                    return wynik;
                }
            }
            if (wz.Dokument.DoKorektyFakturyZakupu.HasValue)
            {
                var korekta = KorektaZakupu.WczytajKorekte(wz.Dokument.DoKorektyFakturyZakupu.Value);
                var wynik = new InvoiceReference();
                wynik.DataWystawienia = korekta.Dokument.DataWystawienia;
                wynik.NumerFaktury = korekta.Dokument.NrDokumentu;
                return wynik;
            }
            if (wz.Dokument.DoKorektyFakturySprzedazy.HasValue)
            {
                var korekta = KorektaSprzedazy.WczytajKorekte(wz.Dokument.DoKorektyFakturySprzedazy.Value);
                var wynik = new InvoiceReference();
                wynik.DataWystawienia = korekta.Dokument.DataWystawienia;
                wynik.NumerFaktury = korekta.Dokument.NrDokumentu;
                return wynik;
            }
            if (wz.Dokument.DoParagonu.HasValue)
            {
                Paragon paragon = Paragon.WczytajParagon(wz.Dokument.DoParagonu.Value);
                var wynik = new InvoiceReference();
                wynik.DataWystawienia = paragon.Dokument.DataWystawienia;
                wynik.NumerFaktury = paragon.Dokument.NrDokumentu;
                return wynik;
            }
            if (wz.Dokument.DoRachunku.HasValue)
            {
                var rachunek = Rachunek.WczytajRachunek(wz.Dokument.DoRachunku.Value);
                var wynik = new InvoiceReference();
                wynik.DataWystawienia = rachunek.Dokument.DataWystawienia;
                wynik.NumerFaktury = rachunek.Dokument.NrDokumentu;
                return wynik;
            }

            return null;
        }

        /// <summary>
        /// Returns a contractor from cachedKontrahenci, loading and caching it on the first request
        /// for that ID. Callers check KontrahenciHelper.IstniejeKontrahent first, so unknown IDs
        /// are not requested here.
        /// </summary>
        private CKontrahent PobierzKontrahenta(int id)
        {
            if (!this.cachedKontrahenci.ContainsKey(id))
            {
                var kontrahent = KontrahenciHelper.Kontrahent(id, false);
                this.cachedKontrahenci.Add(id, kontrahent);
            }

            return this.cachedKontrahenci[id];
        }

        /// <summary>
        /// Fills the header, company data and document sections of a new JpkMag. Company, warehouse
        /// and tax office are found with First, so a missing ID or office code throws
        /// InvalidOperationException instead of leaving a field empty.
        /// </summary>
        private JpkMag UtworzModelJpk(ParametryJPK parametry)
        {
            IPodmiot podmiot = DatabaseCache.Cache.Podmioty.First(p => p.ID == parametry.IDPodmiotu);
            JpkMag jpk = new JpkMag();
            jpk.Magazyn = PobierzNazweMagazynu(parametry.IDMagazynu);

            // nagłówek
            jpk.Naglowek.DomyslnyKodWaluty = string.IsNullOrEmpty(parametry.Filtr.Waluta) ? "PLN" : parametry.Filtr.Waluta;
            // The creation time is taken now, and on save it becomes the record's DataUtworzenia.
            jpk.Naglowek.DataWytworzeniaJpk = DateTime.Now;
            // The period comes from the filter, not from the DataOd and DataDo that WczytajMagazyn
            // put on the record; on save the record dates are overwritten from these header
            // values.
            jpk.Naglowek.DataOd = parametry.Filtr.DateFrom;
            jpk.Naglowek.DataDo = parametry.Filtr.DateTo;
            // Throws if no office in UrzadSkarbowy.Urzedy has the chosen code.
            jpk.Naglowek.UrzadSkarbowy = UrzadSkarbowy.Urzedy.First(us => us.Kod == parametry.UrzadSkarbowy);

            // dane o podmiocie
            jpk.Podmiot.NIP = NIPNormalizuj(podmiot.Nip);
            jpk.Podmiot.Nazwa = podmiot.NazwaFirmyPelna;
            jpk.Podmiot.Regon = podmiot.Regon;
            jpk.Podmiot.Adres.KodPocztowy = podmiot.Kod;
            jpk.Podmiot.Adres.Miejscowosc = podmiot.Miejscowosc;
            jpk.Podmiot.Adres.Ulica = podmiot.Ulica;
            jpk.Podmiot.Adres.NrDomu = podmiot.NrDomu;
            jpk.Podmiot.Adres.NrLokalu = podmiot.NrMieszkania;
            jpk.Podmiot.Adres.Gmina = podmiot.Gmina;
            jpk.Podmiot.Adres.Powiat = podmiot.Powiat;
            jpk.Podmiot.Adres.Wojewodztwo = podmiot.Wojewodztwo;
            jpk.Podmiot.Adres.Poczta = podmiot.Poczta;

            // dokumenty
            UtworzDokumenty(jpk, parametry);

            return jpk;
        }

        /// <summary>
        /// Returns a unit price on the chosen net or gross basis, rounded to 2 places. Without PLN
        /// conversion the discounted price is only rounded. With conversion the rounded price is
        /// multiplied by the document's exchange rate and rounded again. For example, 12.3456
        /// rounds to 12.35, and 12.35 × 4.3210 = 53.36435 rounds to 53.36.
        /// </summary>
        private decimal UtworzCenePozycji(decimal nettoPoRabacie, decimal bruttoPoRabacie, decimal przelicznik, ParametryJPK parametry)
        {
            if (this.cenyMagazynu == CenyMagazynu.Netto)
            {
                if (!parametry.PrzeliczFakturyNaPLN)
                {
                    return Zaokraglanie.DecimalRound(Zaokraglanie.DecimalRound(nettoPoRabacie, 2), 2);
                }

                return Zaokraglanie.DecimalRound(Zaokraglanie.DecimalRound(nettoPoRabacie, 2) * przelicznik, 2);
            }
            else if (this.cenyMagazynu == CenyMagazynu.Brutto)
            {
                if (!parametry.PrzeliczFakturyNaPLN)
                {
                    return Zaokraglanie.DecimalRound(Zaokraglanie.DecimalRound(bruttoPoRabacie, 2), 2);
                }

                return Zaokraglanie.DecimalRound(Zaokraglanie.DecimalRound(bruttoPoRabacie, 2) * przelicznik, 2);
            }
            else
            {
                throw new ArgumentException($"Wartosc {this.cenyMagazynu} jest nieznana.");
            }
        }

        /// <summary>
        /// Overload for MM lines; it passes their discounted net and gross unit prices to the
        /// general method.
        /// </summary>
        private decimal UtworzCenePozycji(PozycjaMM pozycja, ParametryJPK parametry, decimal przelicznik)
        {
            return UtworzCenePozycji(pozycja.CenaNettoPoRabacie, pozycja.CenaBruttoPoRabacie, przelicznik, parametry);
        }

        /// <summary>
        /// Overload for lines typed as PozycjaMagazynowaBase; it passes their discounted net and
        /// gross unit prices to the general method.
        /// </summary>
        private decimal UtworzCenePozycji(PozycjaMagazynowaBase pozycja, ParametryJPK parametry, decimal przelicznik)
        {
            return UtworzCenePozycji(pozycja.CenaNettoPoRabacie, pozycja.CenaBruttoPoRabacie, przelicznik, parametry);
        }

        /// <summary>
        /// Warehouse name from the cache, used for the file's warehouse and for both ends of an MM
        /// transfer; First throws when the ID is not in the cache.
        /// </summary>
        private string PobierzNazweMagazynu(int id)
        {
            return DatabaseCache.Cache.Magazyny.First(m => m.ID == id).Nazwa;
        }

        /// <summary>
        /// Takes the document total from its summary as stored: net or gross per cenyMagazynu, and
        /// the PLN variant when conversion is on. No rounding or exchange rate is applied here, and
        /// the total is not built from the line values computed in UtworzDokumenty.
        /// </summary>
        private decimal UtworzWartoscDokumentu(IDocumentSummary licznik, ParametryJPK parametry)
        {
            if (this.cenyMagazynu == CenyMagazynu.Netto)
            {
                if (!parametry.PrzeliczFakturyNaPLN)
                {
                    return licznik.WartoscKoncowaNetto;
                }

                return licznik.WartoscKoncowaNettoPLN;
            }
            else if (this.cenyMagazynu == CenyMagazynu.Brutto)
            {
                if (!parametry.PrzeliczFakturyNaPLN)
                {
                    return licznik.WartoscKoncowaBrutto;
                }

                return licznik.WartoscKoncowaBruttoPLN;
            }
            else
            {
                throw new ArgumentException($"Wartosc {this.cenyMagazynu} jest nieznana.");
            }
        }

        /// <summary>
        /// Same basis choice, rounding and conversion as UtworzCenePozycji, applied to a discounted
        /// line value. For example, gross 246.90 stays 246.90 without conversion; with conversion
        /// at rate 4.3210 it becomes 246.90 × 4.3210 = 1066.8549, rounded to 1066.85.
        /// </summary>
        private decimal UtworzWartoscPozycji(decimal nettoPoRabacie, decimal bruttoPoRabacie, decimal przelicznik, ParametryJPK parametry)
        {
            if (this.cenyMagazynu == CenyMagazynu.Netto)
            {
                if (!parametry.PrzeliczFakturyNaPLN)
                {
                    return Zaokraglanie.DecimalRound(Zaokraglanie.DecimalRound(nettoPoRabacie, 2), 2);
                }

                return Zaokraglanie.DecimalRound(Zaokraglanie.DecimalRound(nettoPoRabacie, 2) * przelicznik, 2);
            }
            else if (this.cenyMagazynu == CenyMagazynu.Brutto)
            {
                if (!parametry.PrzeliczFakturyNaPLN)
                {
                    return Zaokraglanie.DecimalRound(Zaokraglanie.DecimalRound(bruttoPoRabacie, 2), 2);
                }

                return Zaokraglanie.DecimalRound(Zaokraglanie.DecimalRound(bruttoPoRabacie, 2) * przelicznik, 2);
            }
            else
            {
                throw new ArgumentException($"Wartosc {this.cenyMagazynu} jest nieznana.");
            }
        }

        /// <summary>
        /// Overload for lines typed as PozycjaMagazynowaBase; it passes their discounted net and
        /// gross line values.
        /// </summary>
        private decimal UtworzWartoscPozycji(PozycjaMagazynowaBase pozycja, ParametryJPK parametry, decimal przelicznik)
        {
            return UtworzWartoscPozycji(pozycja.WartoscNettoPoRabacie, pozycja.WartoscBruttoPoRabacie, przelicznik, parametry);
        }

        /// <summary>
        /// Overload for MM lines; it passes their discounted net and gross line values.
        /// </summary>
        private decimal UtworzWartoscPozycji(PozycjaMM pozycja, ParametryJPK parametry, decimal przelicznik)
        {
            return UtworzWartoscPozycji(pozycja.WartoscNettoPoRabacie, pozycja.WartoscBruttoPoRabacie, przelicznik, parametry);
        }

        /// <summary>
        /// Loads a stored record and restores Rodzaj and Plik from it before passing the record to
        /// the base overload. It then rebuilds the model from the JSON that
        /// AktualizujParametryDokumentu saved in Dane.
        /// </summary>
        private void WczytajDokument(int id)
        {
            SetCurrentDocument(DokumentJPK.WczytajDokument(id));

            Rodzaj = GetCurrentDocument().Dokument.RodzajDokumentu;
            Plik = GetCurrentDocument().Dokument.Nazwa;
            WczytajDokument(GetCurrentDocument().Dokument);
            // Replaces the model instance, so controls must afterwards be built from the new
            // documentModel.Groups, as OnDocumentEdit does.
            documentModel = Dalbeno.Jpk.Mag.DocumentModel.JpkMagDocument.FromJson(GetCurrentDocument().Dokument.Dane);
        }

        /// <summary>
        /// Prepares the record for saving. It stamps the modification time and user, parses the
        /// creation date and period back from the edited model's header, so edits to those fields
        /// reach the record, and serializes the whole model to JSON in Dane, which
        /// WczytajDokument(int) reads back.
        /// </summary>
        private void AktualizujParametryDokumentu()
        {
            GetCurrentDocument().Dokument.DMDate = DateTime.Now;
            GetCurrentDocument().Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
            GetCurrentDocument().Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            GetCurrentDocument().Dokument.DataUtworzenia = DataGettingHelper.ToDateTime(documentModel.Naglowek["DataWytworzeniaJPK"].Value);
            GetCurrentDocument().Dokument.DataOd = DataGettingHelper.ToDateTime(documentModel.Naglowek["DataOd"].Value);
            GetCurrentDocument().Dokument.DataDo = DataGettingHelper.ToDateTime(documentModel.Naglowek["DataDo"].Value);
            GetCurrentDocument().Dokument.RodzajDokumentu = DataGettingHelper.ToString(Rodzaj);
            GetCurrentDocument().Dokument.Nazwa = Plik;
            GetCurrentDocument().Dokument.Dane = documentModel.ToJson();
        }

        private void FormPositionSave()
        {
            RegistryHelper.FormPositionSave(this, "JPK_MAG");
        }

        /// <summary>
        /// Maps source documents into the four JpkMag sections in the order PZ, WZ, RW, MM, keeping
        /// within each kind the order CDokumentyMagazynowe returns. A header and each of its rows
        /// get the same DalbenoID, made of the kind constant, an underscore and the database ID (a
        /// PZ with ID 42 ends in "_42"), and each row repeats the header's number, so every row is
        /// tied to its source document.
        /// </summary>
        private void UtworzDokumenty(JpkMag jpk, ParametryJPK parametry)
        {
            // Collects the PZ, WZ, RW and MM documents for these parameters.
            var dokumenty = new CDokumentyMagazynowe(parametry);
            foreach (var pz in dokumenty.DokumentyPZ)
            {
                var modelPZ = new PZ();
                jpk.PZ.Add(modelPZ);

                // May be null, in which case ?. below leaves DataFaPZ and NumerFaPZ null.
                var fakturaPZ = UtworzFakture(pz);
                modelPZ.DalbenoID = $"{DocumentKinds.PZ}_{pz.Dokument.Id}";
                modelPZ.NumerPZ = pz.Dokument.NumerWlasny;
                modelPZ.DataPZ = pz.Dokument.DataUtworzenia;
                modelPZ.DataOtrzymaniaPZ = pz.Dokument.Data;
                // The supplier name is empty when the contractor ID does not exist; the existence
                // check also keeps unknown IDs out of the cache.
                modelPZ.Dostawca = KontrahenciHelper.IstniejeKontrahent(pz.Dokument.IDKontrahenta) ? PobierzKontrahenta(pz.Dokument.IDKontrahenta).NazwaFirmy : string.Empty;
                modelPZ.WartoscPZ = UtworzWartoscDokumentu(pz.Licznik, parametry);
                modelPZ.DataFaPZ = fakturaPZ?.DataWystawienia;
                modelPZ.NumerFaPZ = fakturaPZ?.NumerFaktury;
                foreach (var pozycja in pz.Pozycje)
                {
                    var modelWiersza = new PZWiersz();
                    modelPZ.Wiersze.Add(modelWiersza);

                    modelWiersza.DalbenoID = $"{DocumentKinds.PZ}_{pz.Dokument.Id}";
                    modelWiersza.Numer2PZ = modelPZ.NumerPZ;
                    modelWiersza.KodTowaruPZ = pozycja.KodTowaru;
                    modelWiersza.NazwaTowaruPZ = pozycja.NazwaTowaru;
                    modelWiersza.IloscPrzyjetaPZ = pozycja.Ilosc;
                    modelWiersza.JednostkaMiaryPZ = pozycja.Jednostka;
                    // Unit price and line value both use this PZ's own exchange rate, which is
                    // applied only when PLN conversion is on.
                    modelWiersza.CenaJednPZ = UtworzCenePozycji(pozycja, parametry, pz.Dokument.WalutaKurs);
                    modelWiersza.WartoscPozycjiPZ = UtworzWartoscPozycji(pozycja, parametry, pz.Dokument.WalutaKurs);
                }
            }

            foreach (var wz in dokumenty.DokumentyWZ)
            {
                var modelWz = new WZ();
                jpk.WZ.Add(modelWz);

                var fakturaWZ = UtworzFakture(wz);
                modelWz.DalbenoID = $"{DocumentKinds.WZ}_{wz.Dokument.Id}";
                modelWz.NumerWZ = wz.Dokument.NumerWlasny;
                modelWz.DataWZ = wz.Dokument.DataUtworzenia;
                modelWz.DataWydaniaWZ = wz.Dokument.Data;
                // The recipient is resolved the same way as the PZ supplier: empty for an unknown
                // contractor, cached otherwise.
                modelWz.OdbiorcaWZ = KontrahenciHelper.IstniejeKontrahent(wz.Dokument.IDKontrahenta) ? PobierzKontrahenta(wz.Dokument.IDKontrahenta).NazwaFirmy : string.Empty;
                modelWz.DataFaWZ = fakturaWZ?.DataWystawienia;
                modelWz.NumerFaWZ = fakturaWZ?.NumerFaktury;
                modelWz.WartoscWZ = UtworzWartoscDokumentu(wz.Licznik, parametry);
                foreach (var pozycja in wz.Pozycje)
                {
                    var modelWiersza = new WZWiersz();
                    modelWz.Wiersze.Add(modelWiersza);

                    modelWiersza.DalbenoID = $"{DocumentKinds.WZ}_{wz.Dokument.Id}";
                    modelWiersza.Numer2WZ = modelWz.NumerWZ;
                    modelWiersza.KodTowaruWZ = pozycja.KodTowaru;
                    modelWiersza.NazwaTowaruWZ = pozycja.NazwaTowaru;
                    modelWiersza.IloscWydanaWZ = pozycja.Ilosc;
                    modelWiersza.JednostkaMiaryWZ = pozycja.Jednostka;
                    modelWiersza.CenaJednWZ = UtworzCenePozycji(pozycja, parametry, wz.Dokument.WalutaKurs);
                    modelWiersza.WartoscPozycjiWZ = UtworzWartoscPozycji(pozycja, parametry, wz.Dokument.WalutaKurs);
                }
            }

            foreach (var rw in dokumenty.DokumentyRW)
            {
                var modelRw = new RW();
                jpk.RW.Add(modelRw);

                modelRw.DalbenoID = $"{DocumentKinds.RW}_{rw.Dokument.Id}";
                modelRw.NumerRW = rw.Dokument.NumerWlasny;
                modelRw.DataRW = rw.Dokument.DataUtworzenia;
                modelRw.DataWydaniaRW = rw.Dokument.Data;
                modelRw.WartoscRW = UtworzWartoscDokumentu(rw.Licznik, parametry);
                // Source and target of an RW are left as empty strings.
                modelRw.SkadRW = string.Empty;
                modelRw.DokadRW = string.Empty;
                foreach (var pozycja in rw.Pozycje)
                {
                    var modelWiersza = new RWWiersz();
                    modelRw.Wiersze.Add(modelWiersza);

                    modelWiersza.DalbenoID = $"{DocumentKinds.RW}_{rw.Dokument.Id}";
                    modelWiersza.Numer2RW = modelRw.NumerRW;
                    modelWiersza.KodTowaruRW = pozycja.KodTowaru;
                    modelWiersza.NazwaTowaruRW = pozycja.NazwaTowaru;
                    modelWiersza.IloscWydanaRW = pozycja.Ilosc;
                    modelWiersza.JednostkaMiaryRW = pozycja.Jednostka;
                    modelWiersza.CenaJednRW = UtworzCenePozycji(pozycja, parametry, rw.Dokument.WalutaKurs);
                    modelWiersza.WartoscPozycjiRW = UtworzWartoscPozycji(pozycja, parametry, rw.Dokument.WalutaKurs);
                }
            }

            foreach (var mm in dokumenty.DokumentyMM)
            {
                var modelMm = new MM();
                jpk.MM.Add(modelMm);

                modelMm.DalbenoID = $"{DocumentKinds.MM}_{mm.Dokument.Id}";
                modelMm.NumerMM = mm.Dokument.NumerWlasny;
                // Both the document date and the issue date take the MM's Data.
                modelMm.DataMM = mm.Dokument.Data;
                modelMm.DataWydaniaMM = mm.Dokument.Data;
                modelMm.WartoscMM = UtworzWartoscDokumentu(mm.Licznik, parametry);
                // Names of the warehouses the goods leave and enter; an unknown warehouse ID
                // throws.
                modelMm.SkadMM = PobierzNazweMagazynu(mm.Dokument.IdMagazynMinus);
                modelMm.DokadMM = PobierzNazweMagazynu(mm.Dokument.IdMagazynPlus);
                foreach (var pozycja in mm.Pozycje)
                {
                    var modelWiersza = new MMWiersz();
                    modelMm.Wiersze.Add(modelWiersza);

                    modelWiersza.DalbenoID = $"{DocumentKinds.MM}_{mm.Dokument.Id}";
                    modelWiersza.Numer2MM = modelMm.NumerMM;
                    modelWiersza.KodTowaruMM = pozycja.KodTowaru;
                    modelWiersza.NazwaTowaruMM = pozycja.NazwaTowaru;
                    modelWiersza.IloscWydanaMM = pozycja.Ilosc;
                    modelWiersza.JednostkaMiaryMM = pozycja.Jednostka;
                    // MM lines go through the PozycjaMM overloads, with this MM's exchange rate.
                    modelWiersza.CenaJednMM = UtworzCenePozycji(pozycja, parametry, mm.Dokument.WalutaKurs);
                    modelWiersza.WartoscPozycjiMM = UtworzWartoscPozycji(pozycja, parametry, mm.Dokument.WalutaKurs);
                }
            }
        }

        /// <summary>
        /// Disposes the designer container, if any, before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets size limits, title and centring on the parent, and wires FormClosing so the window
        /// position is saved.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(984, 601);
            this.MinimumSize = new Size(900, 640);
            this.Name = "FEdycjaJpkMag";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "JPK_MAG";
            this.FormClosing += new FormClosingEventHandler(this.FormClosingHandler);
            this.ResumeLayout(false);
        }
    }
}
