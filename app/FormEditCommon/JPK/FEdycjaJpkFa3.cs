/*
 * Builds, edits and saves a version 3 JPK FA invoice file in an editor form derived from FJpkBase.
 * For a new file, WczytajFaktury queries six kinds of sales documents with one shared filter. It
 * converts sales invoices, bills, corrections, advance and final invoices, plus the orders behind
 * advance invoices, into a JpkFa3 model, wraps that in a JpkFa3Document and builds the editing
 * controls from its groups. For an existing file, the stored record's JSON is deserialised back
 * into that document instead. The document lives in _dokumentJPK, which validation, checksum
 * recalculation and saving all read. Every generated invoice and item carries a "kind name#record
 * id" key built from the same kind names that OtworzDokument dispatches on.
 */
using BaseClasses;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Models.JPK;
using BaseClasses.PriceComputator;
using CommonClasses;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.DokumentyJPK;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
using DatabaseLibraries.DatabaseObjectProvider.Korekty;
using DatabaseLibraries.DatabaseObjectProvider.Rachunki;
using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Interfaces;
using Dalbeno.Jpk.Fa3.DocumentModel;
using Dalbeno.Jpk.Fa3.Model;
using FormEditCommon.Helpers;
using Registry;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zamowienie = Dalbeno.Jpk.Fa3.Model.Zamowienie;
 
namespace FormEditCommon.JPK
{
    public partial class FEdycjaJpkFa3 : FJpkBase
    {
        /// <summary>
        /// The editable JPK document behind the form's controls. It is null until WczytajFaktury
        /// builds it from the database or WczytajDokument deserialises it from a saved record, so
        /// IsFormValid, PrzeliczSumyKontrolne and ZaladujDaneDoDokumentu must only run after one of
        /// those two.
        /// </summary>
        JpkFa3Document _dokumentJPK;
        
        /// <summary>
        /// Maps schema element names to the labels shown in the editor; PobierzNazwe and the
        /// document's LoadDisplayNames both read it. Several keys share a label: P_11 and P_11_1
        /// both read "Razem netto", and P_19A, P_19B and P_19C all read "Podstawa zwolnienia". Keys
        /// mapped to string.Empty still count as found, so PobierzNazwe returns an empty label for
        /// them rather than falling back to the element's description.
        /// </summary>
        private readonly Dictionary<string, string> _slownikNazw = new Dictionary<string, string>()
        {
            { "P_1", "Data wystawienia" },
            { "KodWaluty", "Kod waluty" },
            { "P_2", "Numer faktury" },
            { "P_15", "Razem wartość" },
            { "P_13_1", "Stawka 23%/22%" },
            { "Kod_urzedu", "Kod urzędu" },
            { "P_11_1", "Razem netto" },
            { "P_13_2", "Stawka 8%/7%" },
            { "P_3A", "Nazwa nabywcy" },
            { "P_6", "Data zakończenia usługi" },
            { "P_3C", "Sprzedawca nazwa" },
            { "P_3D", "Dodatkowe dane nabywcy" },
            { "P_4A", "Adres sprzedawcy" },
            { "P_4B", "NIP sprzedawcy" },
            { "P_5A", "Adres nabywcy" },
            { "P_5B", "NIP nabywcy" },
            { "NrVATseller", "NIP" },
            { "KodKraju", "Kod kraju" },
            { "P_2A", "Numer faktury od ponoszącego" },
            { "P_11", "Razem netto" },
            { "P_12", "Razem podatek" },
            { "P_13_6_1", "Stawka 0%" },
            { "P_13_7", "Stawka not subject" },
            { "P_13_8", "Stawka non Taxable" },
            { "P_13_6_2", "Stawka 0% krajowa" },
            { "P_13_6_3", "Stawka 0% WDT" },
            { "P_13_3", "Stawka 5%" },
            { "P_19A", "Podstawa zwolnienia" },
            { "P_19B", "Podstawa zwolnienia" },
            { "P_19C", "Podstawa zwolnienia" },
            { "DataZakupu", "Data zakupu" },
            { "DataWplywu", "Data wpływu" },
            { "P_105", "Procedura MPP" },
            { "ControlInvoicesNumber", "Liczba faktur" },
            { "ControlInvoicesValues", "Suma kontrolna faktur" },
            { "Correction", string.Empty },
            { "Achtung", string.Empty },
            { "Replaced", string.Empty },
            { "Polish", string.Empty }
        };
        
        /// <summary>
        /// Columns for which ShouldDisplaySummary returns true. These are the amount columns plus
        /// ControlInvoicesValues. ControlInvoicesNumber is deliberately absent because it is
        /// reported separately as a quantity column by PobierzKolumnyIlosciowe.
        /// </summary>
        private readonly List<string> _kolumnyDoSumyKontrolnej = new List<string>()
        {
            "P_15",
            "P_13_1",
            "P_11_1",
            "P_13_2",
            "P_12",
            "P_13_6_1",
            "P_13_7",
            "P_13_8",
            "P_13_6_2",
            "P_13_6_3",
            "P_13_3",
            "ControlInvoicesValues"
        };

        /// <summary>
        /// Only lays out the form. The document itself is created later, by OnDocumentNew followed
        /// by WczytajFaktury, or by OnDocumentEdit.
        /// </summary>
        public FEdycjaJpkFa3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the window position under the same registry key that Inicjalizacja restores from,
        /// so the two strings must stay identical.
        /// </summary>
        private void FEdycjaJpkFA3_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormPositionSave();
        }

        /// <summary>
        /// P_105 is the only name given its own column name here; every other name is resolved by
        /// the base class.
        /// </summary>
        protected override string PobierzNazweKolumny(string nazwa)
        {
            if (nazwa == "P_105")
            {
                return "Procedura MPPint";
            }

            return base.PobierzNazweKolumny(nazwa);
        }

        /// <summary>
        /// The order of steps matters here. The edited model and the header dates are first copied
        /// into the current record, and only then is the record written. The saved record returned
        /// by ZapiszDokument replaces the current one, and its ID becomes the form's DocumentID, so
        /// later saves go to the same record.
        /// </summary>
        protected override void DocumentSave()
        {
            ZaladujDaneDoDokumentu();
           
            SetCurrentDocument(DokumentJPK.ZapiszDokument(GetCurrentDocument()));
            DocumentID = GetCurrentDocument().Dokument.ID;
        }

        /// <summary>
        /// Restores the window position, using the main window's bounds as the reference. The
        /// registry key matches the one used by FormPositionSave.
        /// </summary>
        protected override void Inicjalizacja()
        {
            RegistryHelper.FormPositionRestore(this, "Przetworzony plik JPK Wersja 3", MainFormHolder.MainWindow.Bounds);
        }

        /// <summary>
        /// Returns true straight away when the document reports no field errors. Otherwise it lists
        /// the errors in a dialog that is disposed on exit. Closing that dialog with OK accepts the
        /// document despite the errors, and any other result blocks the save.
        /// </summary>
        protected override bool IsFormValid()
        {
            var validationMessages = _dokumentJPK.GetAllFieldErrorMessages();

            // Any() is enough here, because only the presence of at least one message matters, not
            // how many there are.
            if (validationMessages.Any())
            {
                using (var popupWindow = new FWynikWalidacjiPolJPK())
                {
                    popupWindow.SetErrorMessages(validationMessages);
                    
                    if (popupWindow.ShowDialog() == DialogResult.OK)
                    {
                        return true;
                    }
                }

                return false;
            }

            return true;
        }
        
        /// <summary>
        /// Rebuilds the document from the stored record identified by the form's DocumentID, then
        /// creates the controls from its groups. This replaces the database queries that
        /// WczytajFaktury runs for a new file.
        /// </summary>
        protected override void OnDocumentEdit(int documentId)
        {
            WczytajDokument(DocumentID);

            CreateControls(_dokumentJPK.Groups);
        }

        /// <summary>
        /// Only creates an empty record and stamps when and by whom it was created. Header dates,
        /// currency, entity and data are filled in later by WczytajFaktury, which reads this record
        /// through GetCurrentDocument.
        /// </summary>
        protected override void OnDocumentNew()
        {
            SetCurrentDocument(new DokumentJPK());

            // DataUtworzenia set here is provisional, because ZaladujDaneDoDokumentu overwrites it
            // on save with the JPK header's creation date.
            GetCurrentDocument().Dokument.DataUtworzenia = DateTime.Now;
            GetCurrentDocument().Dokument.DCDate = DateTime.Now;
            GetCurrentDocument().Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
            GetCurrentDocument().Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
        }

        /// <summary>
        /// Opens the source document of a row. The kind strings compared here are the same Nazwa
        /// values used as the prefix of every generated key, for example
        /// "&lt;FakturySprzedazy.Nazwa&gt;#15" leads to FakturySprzedazy.Edytuj(15). A kind that
        /// matches none of the five branches does nothing.
        /// </summary>
        protected override void OtworzDokument(string rodzajDokumentu, string idDokumentu)
        {
            // The id arrives as text, so it is converted with the project's ToInt helper before
            // dispatch.
            int id = DataGettingHelper.ToInt(idDokumentu);
            
            if (rodzajDokumentu == FormEditCommon.Helpers.FakturySprzedazy.Nazwa)
            {
                FakturySprzedazy.Edytuj(id);
            }
            else if (rodzajDokumentu == FormEditCommon.Helpers.FakturyZaliczkowe.Nazwa)
            {
                FakturyZaliczkowe.Edytuj(id);
            }
            else if (rodzajDokumentu == FormEditCommon.Helpers.FakturyKoncowe.Nazwa)
            {
                FakturyKoncowe.Edytuj(id);
            }
            else if (rodzajDokumentu == FormEditCommon.Helpers.KorektySprzedazy.Nazwa)
            {
                KorektySprzedazy.Edytuj(id);
            }
            else if (rodzajDokumentu == FormEditCommon.Helpers.Rachunki.Nazwa)
            {
                Rachunki.Edytuj(id);
            }
        }

        /// <summary>
        /// Identifies a document row by the tax office code and the invoice number.
        /// </summary>
        protected override IEnumerable<string> PobierzKolumnyIdentyfikujaceDokument()
        {
            return new string[] { "Kod_urzedu", "P_2" };
        }

        /// <summary>
        /// ControlInvoicesNumber holds a count of invoices rather than an amount, which is why it
        /// is listed here and left out of _kolumnyDoSumyKontrolnej.
        /// </summary>
        protected override IEnumerable<string> PobierzKolumnyIlosciowe()
        {
            return new string[] { "ControlInvoicesNumber" };
        }

        /// <summary>
        /// Resolves a label in three steps: the dictionary entry if the key exists (even when it is
        /// empty), otherwise the element's Description, otherwise its raw Name. For example, P_2
        /// gives "Numer faktury", Correction gives "", and an unmapped element without a
        /// description shows its own name.
        /// </summary>
        protected override string PobierzNazwe(IJpkElement element)
        {
            string nazwa = element.Name;
            return _slownikNazw.ContainsKey(nazwa) ? _slownikNazw[nazwa] : element.Description ?? element.Name;
        }

        /// <summary>
        /// Checksums are computed by the document model itself; the form only triggers the
        /// recalculation.
        /// </summary>
        protected override void PrzeliczSumyKontrolne()
        {
            _dokumentJPK.CalculateChecksums();
        }

        /// <summary>
        /// This is a plain list membership test, so the check is case-sensitive and matches whole
        /// names only.
        /// </summary>
        protected override bool ShouldDisplaySummary(string columnName) => _kolumnyDoSumyKontrolnej.Contains(columnName);

        /// <summary>
        /// Builds a new file from the database. It requires OnDocumentNew to have created the
        /// current record first, because it writes currency, entity and date range into that
        /// record. Building the model runs every query in PobierzDokumentySprzedazy, so it can be
        /// slow for wide date ranges.
        /// </summary>
        public void WczytajFaktury(ParametryJPK parametry)
        {
            // The record's currency, file name and kind are taken from the parameters here;
            // ZaladujDaneDoDokumentu later reads Rodzaj and Plik back into the record on save.
            GetCurrentDocument().Dokument.Waluta = parametry.Waluta;
            Plik = parametry.Plik;
            Rodzaj = parametry.RodzajDokumentu;

            GetCurrentDocument().Dokument.IDPodmiotu = parametry.IDPodmiotu;
            GetCurrentDocument().Dokument.DataOd = parametry.DataOd;
            GetCurrentDocument().Dokument.DataDo = parametry.DataDo;
            // Hands the partly filled record to the overload that takes a record object, before
            // the model is built.
            WczytajDokument(GetCurrentDocument().Dokument);

            // Queries the sales documents and converts them into the JpkFa3 model in one call. A
            // failure here, for example an unknown VAT rate, leaves _dokumentJPK unchanged and no
            // controls are created.
            var modelDokumentu = UtworzModelDokumentu(parametry);

            // Marks the stored record as schema version 3.
            GetCurrentDocument().Dokument.Wersja = "3";

            // A fresh document object is created for each call, so repeating the load replaces the
            // previous model entirely.
            _dokumentJPK = new JpkFa3Document();
            _dokumentJPK.LoadModel(modelDokumentu);
            // Display names must be loaded before CreateControls, so that the controls are built
            // with the dictionary labels.
            _dokumentJPK.LoadDisplayNames(_slownikNazw);

            CreateControls(_dokumentJPK.Groups);
        }

        /// <summary>
        /// Doubles single quotes so that the value can sit inside an N'...' literal; for example,
        /// O'X becomes O''X. Callers check for blank input first, because a null argument would
        /// throw NullReferenceException.
        /// </summary>
        private static string ZabezpieczWartoscSql(string wartosc)
        {
            return wartosc.Replace("'", "''");
        }

        /// <summary>
        /// Runs six separate queries with the same date range, entity, contractor and OSS settings:
        /// sales invoices, corrections, advance invoices, final invoices, receipts and bills. It
        /// then bundles the results together with the filter. Only the sales invoice query honours
        /// the retail invoice switch.
        /// </summary>
        private static CDokumentySprzedazy PobierzDokumentySprzedazy(CFiltrDokumentowSprzedazy filtr)
        {
            // The contractor filter is switched on only for KontrahentID of 0 or more, so a
            // negative id such as -1 includes all contractors. DateFrom and DateTo are cut to
            // their date part, which drops any time of day.
            var fs = new NavBDFakturySprzedazyID();
            fs.SetFilter(new CFiltrFaktur()
            {
                StatusDatyOdDo = BaseClasses.Enums.Filtr.Status.Wlaczony,
                StatusPodmiot = BaseClasses.Enums.Filtr.Status.Wlaczony,
                StatusKontrahent = filtr.KontrahentID >= 0 ? BaseClasses.Enums.Filtr.Status.Wlaczony : BaseClasses.Enums.Filtr.Status.Wylaczony,
                IdKontrahenta = filtr.KontrahentID,
                DataOd = filtr.DateFrom.Date,
                DataDo = filtr.DateTo.Date,
                IdPodmiotu = filtr.PodmiotID,
                WyborWedlugDaty = filtr.DataRejestruVAT,
                StatusDetaliczny = filtr.UwzglednijFakturyDetaliczne ? BaseClasses.Enums.Filtr.StatusDetaliczny.WszystkieFaktury : BaseClasses.Enums.Filtr.StatusDetaliczny.TylkoZwykle,
                StatusProceduraOSS = filtr.StatusProceduraOSS,
                ProceduraOSS = filtr.ProceduraOSS 
            });
            
            // The currency filter is a substring match, so "EUR" matches any code that contains
            // EUR. It is added only when a currency is given; a blank currency leaves the query
            // unfiltered by currency.
            if (!string.IsNullOrWhiteSpace(filtr.Waluta))
            {
                fs.SetPermanentUserFilter($"KodWaluty LIKE N'%{ZabezpieczWartoscSql(filtr.Waluta)}%'");
            }

            // The page size is set to the largest int, so FirstPage returns every matching row at
            // once instead of a single page.
            fs.PageSize = int.MaxValue;
            var fakturySprzedazy = fs.FirstPage();
            
            // Corrections store the currency in WalutaSymbol rather than KodWaluty, so their
            // currency filter names a different column.
            var fk = new NavBDKorektySprzedazyID();
            fk.SetFilter(new CFiltrFaktur()
            {
                StatusDatyOdDo = BaseClasses.Enums.Filtr.Status.Wlaczony,
                StatusPodmiot = BaseClasses.Enums.Filtr.Status.Wlaczony,
                StatusKontrahent = filtr.KontrahentID >= 0 ? BaseClasses.Enums.Filtr.Status.Wlaczony : BaseClasses.Enums.Filtr.Status.Wylaczony,
                IdKontrahenta = filtr.KontrahentID,
                DataOd = filtr.DateFrom.Date,
                DataDo = filtr.DateTo.Date,
                IdPodmiotu = filtr.PodmiotID,
                WyborWedlugDaty = filtr.DataRejestruVAT,
                StatusProceduraOSS = filtr.StatusProceduraOSS,
                ProceduraOSS = filtr.ProceduraOSS
            });
            
            // This is the same substring currency filter as for sales invoices, but applied to the
            // WalutaSymbol column.
            if (!string.IsNullOrWhiteSpace(filtr.Waluta))
            {
                fk.SetPermanentUserFilter($"WalutaSymbol LIKE N'%{ZabezpieczWartoscSql(filtr.Waluta)}%'");
            }

            fk.PageSize = int.MaxValue;
            var korektySprzedazy = fk.FirstPage();
            
            // Advance invoices use the same filter fields and the same KodWaluty currency column
            // as sales invoices.
            var fz = new NavBDFakturyZaliczkoweID();
            fz.SetFilter(new CFiltrFaktur()
            {
                StatusDatyOdDo = BaseClasses.Enums.Filtr.Status.Wlaczony,
                StatusPodmiot = BaseClasses.Enums.Filtr.Status.Wlaczony,
                StatusKontrahent = filtr.KontrahentID >= 0 ? BaseClasses.Enums.Filtr.Status.Wlaczony : BaseClasses.Enums.Filtr.Status.Wylaczony,
                IdKontrahenta = filtr.KontrahentID,
                DataOd = filtr.DateFrom.Date,
                DataDo = filtr.DateTo.Date,
                IdPodmiotu = filtr.PodmiotID,
                WyborWedlugDaty = filtr.DataRejestruVAT,
                StatusProceduraOSS = filtr.StatusProceduraOSS,
                ProceduraOSS = filtr.ProceduraOSS
            });
            
            if (!string.IsNullOrWhiteSpace(filtr.Waluta))
            {
                fz.SetPermanentUserFilter($"KodWaluty LIKE N'%{ZabezpieczWartoscSql(filtr.Waluta)}%'");
            }

            fz.PageSize = int.MaxValue;
            var fakturyZaliczkowe = fz.FirstPage();
            
            // Final invoices are queried in the same way; their positions later come from the
            // order attached to each one.
            var fke = new NavBDFakturyKoncoweID();
            fke.SetFilter(new CFiltrFaktur()
            {
                StatusDatyOdDo = BaseClasses.Enums.Filtr.Status.Wlaczony,
                StatusPodmiot = BaseClasses.Enums.Filtr.Status.Wlaczony,
                StatusKontrahent = filtr.KontrahentID >= 0 ? BaseClasses.Enums.Filtr.Status.Wlaczony : BaseClasses.Enums.Filtr.Status.Wylaczony,
                IdKontrahenta = filtr.KontrahentID,
                DataOd = filtr.DateFrom.Date,
                DataDo = filtr.DateTo.Date,
                IdPodmiotu = filtr.PodmiotID,
                WyborWedlugDaty = filtr.DataRejestruVAT,
                StatusProceduraOSS = filtr.StatusProceduraOSS,
                ProceduraOSS = filtr.ProceduraOSS
            });
            
            if (!string.IsNullOrWhiteSpace(filtr.Waluta))
            {
                fke.SetPermanentUserFilter($"KodWaluty LIKE N'%{ZabezpieczWartoscSql(filtr.Waluta)}%'");
            }

            fke.PageSize = int.MaxValue;
            var fakturyKoncowe = fke.FirstPage();

            // Receipts use their own filter type, CFiltrParagon, but are given the same values as
            // the other queries.
            var p = new NavBDParagonyID();
            p.SetFilter(new CFiltrParagon()
            {
                StatusDatyOdDo = BaseClasses.Enums.Filtr.Status.Wlaczony,
                StatusPodmiot = BaseClasses.Enums.Filtr.Status.Wlaczony,
                StatusKontrahent = filtr.KontrahentID >= 0 ? BaseClasses.Enums.Filtr.Status.Wlaczony : BaseClasses.Enums.Filtr.Status.Wylaczony,
                IdKontrahenta = filtr.KontrahentID,
                DataOd = filtr.DateFrom.Date,
                DataDo = filtr.DateTo.Date,
                IdPodmiotu = filtr.PodmiotID,
                WyborWedlugDaty = filtr.DataRejestruVAT,
                StatusProceduraOSS = filtr.StatusProceduraOSS,
                ProceduraOSS = filtr.ProceduraOSS
            });
            
            // Receipts, like corrections, keep the currency in WalutaSymbol.
            if (!string.IsNullOrWhiteSpace(filtr.Waluta))
            {
                p.SetPermanentUserFilter($"WalutaSymbol LIKE N'%{ZabezpieczWartoscSql(filtr.Waluta)}%'");
            }

            p.PageSize = int.MaxValue;
            var paragony = p.FirstPage();

            // Bills go through the same invoice filter type and the KodWaluty currency column.
            var r = new NavBDRachunkiID();
            r.SetFilter(new CFiltrFaktur()
            {
                StatusDatyOdDo = BaseClasses.Enums.Filtr.Status.Wlaczony,
                StatusPodmiot = BaseClasses.Enums.Filtr.Status.Wlaczony,
                StatusKontrahent = filtr.KontrahentID >= 0 ? BaseClasses.Enums.Filtr.Status.Wlaczony : BaseClasses.Enums.Filtr.Status.Wylaczony,
                IdKontrahenta = filtr.KontrahentID,
                DataOd = filtr.DateFrom.Date,
                DataDo = filtr.DateTo.Date,
                IdPodmiotu = filtr.PodmiotID,
                WyborWedlugDaty = filtr.DataRejestruVAT,
                StatusProceduraOSS = filtr.StatusProceduraOSS,
                ProceduraOSS = filtr.ProceduraOSS
            });
            
            if (!string.IsNullOrWhiteSpace(filtr.Waluta))
            {
                r.SetPermanentUserFilter($"KodWaluty LIKE N'%{ZabezpieczWartoscSql(filtr.Waluta)}%'");
            }

            r.PageSize = int.MaxValue;
            var rachunki = r.FirstPage();

            // The filter is passed along with the results; the header dates in
            // UtworzModelDokumentu are read from this object's DataOd and DataDo.
            return new CDokumentySprzedazy(fakturySprzedazy, korektySprzedazy, fakturyZaliczkowe, fakturyKoncowe, paragony, rachunki, filtr);
        }

        /// <summary>
        /// Builds the whole JpkFa3 model: header, the reporting entity and its address, then
        /// invoices of every kind and finally the orders. The entity and tax office lookups use
        /// First, so an entity id or office code that is not found throws InvalidOperationException
        /// and no model is produced.
        /// </summary>
        private JpkFa3 UtworzModelDokumentu(ParametryJPK parametryJpk)
        {
            var dokumenty = PobierzDokumentySprzedazy(parametryJpk.Filtr);
            // The reporting entity is read from the in-memory cache rather than queried again.
            var podmiot = DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Podmioty.First(_ => _.ID == parametryJpk.IDPodmiotu);

            var jpkModel = new JpkFa3();
                
            // The default currency in the header is the filter's currency, which may be blank when
            // no currency filter was given.
            jpkModel.Naglowek.DomyslnyKodWaluty = parametryJpk.Filtr.Waluta;
            jpkModel.Naglowek.DataWytworzeniaJpk = DateTime.Now;
            // The header period comes from the fetched document bundle, not directly from the
            // parameters.
            jpkModel.Naglowek.DataOd = dokumenty.DataOd;
            jpkModel.Naglowek.DataDo = dokumenty.DataDo;
            jpkModel.Naglowek.UrzadSkarbowy = UrzadSkarbowy.Urzedy.First(_ => _.Kod == parametryJpk.UrzadSkarbowy);

            // Dane podmiotu
            jpkModel.Podmiot.NIP = NIPNormalizuj(podmiot.Nip);
            jpkModel.Podmiot.Nazwa = podmiot.DoDrukuNazwa;
            // Empty address and register fields become null through UzupelnijWartoscDomyslna, so
            // the model receives no value instead of an empty string.
            jpkModel.Podmiot.Regon = UzupelnijWartoscDomyslna(podmiot.Regon);
            jpkModel.Podmiot.Adres.KodPocztowy = UzupelnijWartoscDomyslna(podmiot.Kod);
            jpkModel.Podmiot.Adres.Miejscowosc = UzupelnijWartoscDomyslna(podmiot.Miejscowosc);
            jpkModel.Podmiot.Adres.Ulica = UzupelnijWartoscDomyslna(podmiot.Ulica);
            jpkModel.Podmiot.Adres.NrDomu = UzupelnijWartoscDomyslna(podmiot.NrDomu);
            jpkModel.Podmiot.Adres.NrLokalu = UzupelnijWartoscDomyslna(podmiot.NrMieszkania);
            jpkModel.Podmiot.Adres.Gmina = UzupelnijWartoscDomyslna(podmiot.Gmina);
            jpkModel.Podmiot.Adres.Powiat = UzupelnijWartoscDomyslna(podmiot.Powiat);
            jpkModel.Podmiot.Adres.Wojewodztwo = UzupelnijWartoscDomyslna(podmiot.Wojewodztwo);
            jpkModel.Podmiot.Adres.Poczta = UzupelnijWartoscDomyslna(podmiot.Poczta);
            // The country code is taken from the entity's printed NIP; when the helper yields
            // null, "PL" is used.
            jpkModel.Podmiot.Adres.KodPanstwa = NIPPobierzKodKraju(podmiot.DoDrukuNip) ?? "PL";

            // This call order fixes the order of jpkModel.Faktury: sales invoices, then bills,
            // corrections, advance invoices and final invoices. Orders are built last, from the
            // same advance invoices.
            UtworzFaktury(jpkModel, dokumenty, parametryJpk);
            UtworzRachunki(jpkModel, dokumenty, parametryJpk);
            UtworzKorekty(jpkModel, dokumenty, parametryJpk);
            UtworzFakturyZaliczkowe(jpkModel, dokumenty, parametryJpk);
            UtworzFakturyKoncowe(jpkModel, dokumenty, parametryJpk);
            UtworzZamowienia(jpkModel, dokumenty, parametryJpk);
                
            return jpkModel;
        }

        /// <summary>
        /// Turns empty strings into null and leaves other values unchanged: "" and null both give
        /// null, while "szt" stays "szt". Whitespace such as " " is not empty and is kept.
        /// </summary>
        private string UzupelnijWartoscDomyslna(string v)
        {
            if (!string.IsNullOrEmpty(v))
            {
                return v;
            }

            return null;
        }

        /// <summary>
        /// Translates an internal VAT rate number into the schema's rate text. Plain percentages
        /// are returned as their digits, for example 23 gives "23". Special rate codes are compared
        /// in the default branch through StawkiVATHelper.ToInt. Any other value throws
        /// ApplicationException, which aborts building the whole model.
        /// </summary>
        private string PrzeliczStawkiVAT(int vatSeller)
        {
            switch (vatSeller)
            {
                case 0:
                    return "0";

                case 3:
                    return "3";

                case 4:
                    return "4";

                case 5:
                    return "5";

                case 7:
                    return "7";

                case 8:
                    return "8";

                case 22:
                    return "22";

                case 23:
                    return "23";

                // The special codes are checked only after the switch cases, so a value equal to
                // one of the listed percentages never reaches these comparisons.
                default:
                    if (vatSeller == StawkiVATHelper.ToInt(StawkiVAT.StawkaZW))
                    {
                        return "zw";
                    }

                    if (vatSeller == StawkiVATHelper.ToInt(StawkiVAT.StawkaNP))
                    {
                        return "np I";
                    }

                    if (vatSeller == StawkiVATHelper.ToInt(StawkiVAT.StawkaOO))
                    {
                        return "np II";
                    }

                    // Both lump-sum rates are reported with the 0 rate text.
                    // UtworzPodsumowanieFaktury and UtworzKorekty likewise add their amounts to
                    // the Stawka0 group.
                    if (vatSeller == StawkiVATHelper.ToInt(StawkiVAT.Stwk8Ryczalt) || vatSeller == StawkiVATHelper.ToInt(StawkiVAT.Stawka23Ryczalt))
                    {
                        return "0";
                    }

                    // The EKS rate yields null, so such items get no rate text at all, unlike the
                    // unknown rates that throw below.
                    if (vatSeller == StawkiVATHelper.ToInt(StawkiVAT.StawkaEKS))
                    {
                        return null;
                    }

                    // The message uses the readable rate name from StawkiVATHelper, so the user
                    // sees which rate could not be mapped.
                    throw new ApplicationException(
                        $"Nie można rozpoznać stawki vat przekazanej do modułu JPK. {StawkiVATHelper.ToActualString(vatSeller)}");
            }
        }

        /// <summary>
        /// Fills the buyer's tax number by one of three rules. A Polish NIP is normalised. A
        /// foreign one is kept as written when ZachowajNumeryNIP is set, and dropped to null
        /// otherwise. In all three cases the EU country code is derived from the original text.
        /// </summary>
        private void WypelnijDaneNabywcy(PodmiotNaFakturze nabywcaNaFakturze, string nipTekst, ParametryJPK parameters)
        {
            if (NIPPolski(nipTekst))
            {
                nabywcaNaFakturze.Nip = NIPNormalizuj(nipTekst);
                nabywcaNaFakturze.KodKrajuUE = NIPPobierzKodKraju(nipTekst);
            }
            else
            {
                if (parameters.ZachowajNumeryNIP) 
                {
                    nabywcaNaFakturze.Nip = nipTekst;
                    nabywcaNaFakturze.KodKrajuUE = NIPPobierzKodKraju(nipTekst);
                }
                else
                {
                    nabywcaNaFakturze.Nip = null;
                    nabywcaNaFakturze.KodKrajuUE = NIPPobierzKodKraju(nipTekst);
                }
            }
        }
        
        /// <summary>
        /// Restores an edit session from a saved record. The record becomes current, and Rodzaj and
        /// Plik are restored from it so that a later save writes them back unchanged. The document
        /// is then rebuilt from the JSON stored in Dane.
        /// </summary>
        private void WczytajDokument(int dokumentId)
        {
            SetCurrentDocument(DokumentJPK.WczytajDokument(dokumentId));

            // Rodzaj and Plik are read before the overload call, mirroring the order used in
            // WczytajFaktury.
            Rodzaj = GetCurrentDocument().Dokument.RodzajDokumentu;
            Plik = GetCurrentDocument().Dokument.Nazwa;

            WczytajDokument(GetCurrentDocument().Dokument);
            
            // Dane must hold JSON produced by JpkFa3Document.ToJson, as ZaladujDaneDoDokumentu
            // writes it.
            _dokumentJPK = JpkFa3Document.FromJson(GetCurrentDocument().Dokument.Dane);
            // Labels are applied again after deserialisation, so the dictionary's names are used
            // for saved files as well.
            _dokumentJPK.LoadDisplayNames(_slownikNazw);
        }

        /// <summary>
        /// Copies the editor's state into the current record before saving. It stamps the
        /// modification time and user, reads three header dates back from the edited document, and
        /// stores the whole document as JSON. A header date edited in the grid therefore ends up in
        /// the record's columns too.
        /// </summary>
        private void ZaladujDaneDoDokumentu()
        {
            GetCurrentDocument().Dokument.DMDate = DateTime.Now;
            GetCurrentDocument().Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
            GetCurrentDocument().Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            // The header key here is spelled DataWytworzeniaJPK; it must match the element name in
            // the document, or the indexer lookup fails.
            GetCurrentDocument().Dokument.DataUtworzenia = DataGettingHelper.ToDateTime(_dokumentJPK.Naglowek["DataWytworzeniaJPK"].Value);
            GetCurrentDocument().Dokument.DataOd = DataGettingHelper.ToDateTime(_dokumentJPK.Naglowek["DataOd"].Value);
            GetCurrentDocument().Dokument.DataDo = DataGettingHelper.ToDateTime(_dokumentJPK.Naglowek["DataDo"].Value);
            GetCurrentDocument().Dokument.RodzajDokumentu = DataGettingHelper.ToString(Rodzaj);
            GetCurrentDocument().Dokument.Nazwa = Plik;
            // The JSON is written last, after all other fields, so it reflects the same document
            // the dates were read from.
            GetCurrentDocument().Dokument.Dane = _dokumentJPK.ToJson();
        }
        
        /// <summary>
        /// The key string must stay equal to the one in Inicjalizacja, or the saved position is
        /// never restored.
        /// </summary>
        private void FormPositionSave()
        {
            RegistryHelper.FormPositionSave(this, "Przetworzony plik JPK Wersja 3");
        }

        /// <summary>
        /// Converts each sales invoice into a "VAT" invoice, with its seller and buyer data,
        /// per-rate totals from its price counter, and one item per position. The invoice and its
        /// items share the same "kind name#id" key.
        /// </summary>
        private void UtworzFaktury(JpkFa3 jpkModel, CDokumentySprzedazy faktury, ParametryJPK parameters)
        {
            foreach (var faktura in faktury.Faktury)
            {
                var jpkFaktura = new Faktura();

                // For example, invoice record 42 gets the key "<FakturySprzedazy.Nazwa>#42", which
                // OtworzDokument can use to reopen it.
                jpkFaktura.DalbenoID = $"{FormEditCommon.Helpers.FakturySprzedazy.Nazwa}#{faktura.Dokument.ID}";
                jpkFaktura.RodzajFaktury = "VAT";
                jpkFaktura.IsSplitPayment = faktura.Dokument.SplitPayment;
                jpkFaktura.OznaczenieFaktury = faktura.Dokument.Oznaczenie;
                
                jpkFaktura.NrFaktury = faktura.Dokument.NrDokumentu;
                jpkFaktura.DataWystawienia = faktura.Dokument.DataWystawienia;
                jpkFaktura.DataZakonczeniaUslugi = faktura.Dokument.DataSprzedazy;
                jpkFaktura.KodWaluty = faktura.Dokument.WalutaSymbol;

                // Dane sprzedawcy
                jpkFaktura.Sprzedawca.Nazwa = faktura.Dokument.SprzedawcaNazwa;
                // Line breaks in the stored address become spaces, so the address fits on a single
                // line.
                jpkFaktura.Sprzedawca.Adres = faktura.Dokument.SprzedawcaAdres.Replace(Environment.NewLine, " ");
                jpkFaktura.Sprzedawca.Nip = NIPNormalizuj(faktura.Dokument.SprzedawcaNIP);
                jpkFaktura.Sprzedawca.KodKrajuUE = NIPPobierzKodKraju(faktura.Dokument.SprzedawcaNIP);

                // Dane nabywcy
                jpkFaktura.Nabywca.Nazwa = faktura.Dokument.NabywcaNazwa;
                // The buyer's address additionally loses non-breaking spaces (U+00A0), which are
                // removed rather than replaced.
                jpkFaktura.Nabywca.Adres = faktura.Dokument.NabywcaAdres.Replace(Environment.NewLine, " ").Replace($"{'\u00A0'}", string.Empty);
                WypelnijDaneNabywcy(jpkFaktura.Nabywca, faktura.Dokument.NabywcaNIP, parameters);
                
                // The exchange rate must be set on the counter before the summary is built,
                // because the PLN VAT amounts for foreign currency invoices are read from it.
                faktura.Licznik.UstawKursWaluty(faktura.Dokument.WalutaKurs, faktura.Dokument.WalutaSymbol);
                
                // Fills the per-rate totals and RazemBrutto from the counter.
                UtworzPodsumowanieFaktury(jpkFaktura, faktura.Licznik, parameters);
                
                // Pozycje faktury
                foreach (var pozycja in faktura.Pozycje)
                {
                    // Each item repeats the parent invoice's key, so an item row opens the same
                    // source document.
                    var pozycjaFaktury = new PozycjaFaktury();

                    pozycjaFaktury.DalbenoID =
                        $"{FormEditCommon.Helpers.FakturySprzedazy.Nazwa}#{faktura.Dokument.ID}";
                    // Names are trimmed to 256 characters when requested; an empty name then
                    // becomes null.
                    pozycjaFaktury.NazwaTowaru =
                        UzupelnijWartoscDomyslna(PrzycinajNazweTowarow(pozycja.NazwaTowaru, parameters));
                    pozycjaFaktury.Jednostka = UzupelnijWartoscDomyslna(pozycja.Jednostka);
                    pozycjaFaktury.Ilosc = pozycja.Ilosc;
                    pozycjaFaktury.StawkaPodatku = PrzeliczStawkiVAT(pozycja.VAT);
                    // Prices and values are taken after discount and rounded to two decimal
                    // places, which is why the discount amount below is always 0.
                    pozycjaFaktury.CenaNetto = Zaokraglanie.DecimalRound(pozycja.CenaNettoPoRabacie, 2);
                    pozycjaFaktury.CenaBrutto = Zaokraglanie.DecimalRound(pozycja.CenaBruttoPoRabacie, 2);
                    pozycjaFaktury.KwotaRabatu = 0;
                    pozycjaFaktury.WartoscNetto = Zaokraglanie.DecimalRound(pozycja.WartoscNettoPoRabacie, 2);
                    pozycjaFaktury.WartoscBrutto = Zaokraglanie.DecimalRound(pozycja.WartoscBruttoPoRabacie, 2);

                    jpkFaktura.Pozycje.Add(pozycjaFaktury);
                }

                jpkModel.Faktury.Add(jpkFaktura);
            }
        }
        
        /// <summary>
        /// Handles final invoices. The item list comes from the order attached to each final
        /// invoice, ZamowienieDoKoncowej, and the numbers of the advance invoices it settles are
        /// listed on the invoice. The rate totals come from the document's own counter.
        /// </summary>
        private void UtworzFakturyKoncowe(JpkFa3 jpkModel, CDokumentySprzedazy faktury, ParametryJPK parameters)
        {
            foreach (var faktura in faktury.Koncowe)
            {
                var jpkFaktura = new Faktura();
                
                // Final invoices are also reported with the "VAT" type but carry the final invoice
                // kind name in their key.
                jpkFaktura.DalbenoID = $"{FormEditCommon.Helpers.FakturyKoncowe.Nazwa}#{faktura.Dokument.ID}";
                jpkFaktura.RodzajFaktury = "VAT";

                jpkFaktura.IsSplitPayment = faktura.Dokument.SplitPayment;
                jpkFaktura.NrFaktury = faktura.Dokument.NrDokumentu;
                jpkFaktura.DataWystawienia = faktura.Dokument.DataWystawienia;
                jpkFaktura.DataZakonczeniaUslugi = faktura.Dokument.DataSprzedazy;
                jpkFaktura.KodWaluty = faktura.Dokument.WalutaSymbol;

                // Dane sprzedawcy
                jpkFaktura.Sprzedawca.Nazwa = faktura.Dokument.SprzedawcaNazwa;
                jpkFaktura.Sprzedawca.Adres = faktura.Dokument.SprzedawcaAdres.Replace(Environment.NewLine, " ");
                jpkFaktura.Sprzedawca.Nip = NIPNormalizuj(faktura.Dokument.SprzedawcaNIP);
                jpkFaktura.Sprzedawca.KodKrajuUE = NIPPobierzKodKraju(faktura.Dokument.SprzedawcaNIP);

                // Dane nabywcy
                jpkFaktura.Nabywca.Nazwa = faktura.Dokument.NabywcaNazwa;
                jpkFaktura.Nabywca.Adres =
                    faktura.Dokument.NabywcaAdres.Replace(Environment.NewLine, " ").Replace($"{'\u00A0'}", string.Empty);

                WypelnijDaneNabywcy(jpkFaktura.Nabywca, faktura.Dokument.NabywcaNIP, parameters);

                // Here the counter belongs to the document record (faktura.Dokument.Licznik),
                // unlike sales invoices, where it sits on the wrapper.
                faktura.Dokument.Licznik.UstawKursWaluty(faktura.Dokument.WalutaKurs, faktura.Dokument.WalutaSymbol);
                // The advance numbers are joined with ", ", for example "Z/1, Z/2". With no linked
                // advances the result is an empty string, not null.
                jpkFaktura.NumeryPoprzednichZaliczek = string.Join(", ", faktura.Dokument.FakturyZaliczkowe.Select(_ => _.NrDokumentu));
                UtworzPodsumowanieFaktury(jpkFaktura, faktura.Dokument.Licznik, parameters);
                
                // Pozycje faktury
                foreach (var pozycja in faktura.Dokument.ZamowienieDoKoncowej.Pozycje)
                {
                    // Items come from the order positions, not from positions stored on the final
                    // invoice itself.
                    var pozycjaFaktury = new PozycjaFaktury();
                    
                    pozycjaFaktury.DalbenoID = $"{FormEditCommon.Helpers.FakturyKoncowe.Nazwa}#{faktura.Dokument.ID}";
                    pozycjaFaktury.NazwaTowaru = UzupelnijWartoscDomyslna(PrzycinajNazweTowarow(pozycja.NazwaTowaru, parameters));
                    pozycjaFaktury.Jednostka = UzupelnijWartoscDomyslna(pozycja.Jednostka);
                    pozycjaFaktury.Ilosc = pozycja.Ilosc;
                    pozycjaFaktury.StawkaPodatku = PrzeliczStawkiVAT(pozycja.VAT);
                    pozycjaFaktury.CenaNetto = Zaokraglanie.DecimalRound(pozycja.CenaNettoPoRabacie, 2);
                    pozycjaFaktury.CenaBrutto = Zaokraglanie.DecimalRound(pozycja.CenaBruttoPoRabacie, 2);
                    pozycjaFaktury.KwotaRabatu = 0;
                    pozycjaFaktury.WartoscNetto = Zaokraglanie.DecimalRound(pozycja.WartoscNettoPoRabacie, 2);
                    pozycjaFaktury.WartoscBrutto = Zaokraglanie.DecimalRound(pozycja.WartoscBruttoPoRabacie, 2);

                    jpkFaktura.Pozycje.Add(pozycjaFaktury);
                }
                
                jpkModel.Faktury.Add(jpkFaktura);
            }
        }

        /// <summary>
        /// Converts each correction into a "KOREKTA" invoice. The rate totals are built from the
        /// difference (Roznica) rows of the correction's rate table instead of a price counter. The
        /// rates are grouped the same way UtworzPodsumowanieFaktury groups them, and the items are
        /// the combined difference positions.
        /// </summary>
        private void UtworzKorekty(JpkFa3 jpkModel, CDokumentySprzedazy faktury, ParametryJPK parameters)
        {
            foreach (var faktura in faktury.Korekty)
            {
                var jpkFaktura = new Faktura();

                jpkFaktura.DalbenoID = $"{FormEditCommon.Helpers.KorektySprzedazy.Nazwa}#{faktura.Dokument.ID}";
                jpkFaktura.RodzajFaktury = "KOREKTA";

                jpkFaktura.IsSplitPayment = faktura.Dokument.SplitPayment;
                // Describes the corrected invoice: its number, the correction title as the reason,
                // and its date.
                jpkFaktura.OpisKorekty.NrFakturyKorygowanej = faktura.Dokument.OryginalNumer;
                jpkFaktura.OpisKorekty.PrzyczynaKorekty = faktura.Dokument.Tytul;
                // The date is formatted with the current culture's short date pattern, so the text
                // depends on the machine's regional settings.
                jpkFaktura.OpisKorekty.OkresFakturyKorygowanej = faktura.Dokument.OryginalData.ToShortDateString();
                
                jpkFaktura.NrFaktury = faktura.Dokument.NrDokumentu;
                jpkFaktura.DataWystawienia = faktura.Dokument.DataWystawienia;
                jpkFaktura.DataZakonczeniaUslugi = faktura.Dokument.DataSprzedazy;
                jpkFaktura.KodWaluty = faktura.Dokument.WalutaSymbol;

                // Dane sprzedawcy
                jpkFaktura.Sprzedawca.Nazwa = faktura.Dokument.SprzedawcaNazwa;
                jpkFaktura.Sprzedawca.Adres = faktura.Dokument.SprzedawcaAdres.Replace(Environment.NewLine, " ");
                jpkFaktura.Sprzedawca.Nip = NIPNormalizuj(faktura.Dokument.SprzedawcaNIP);
                jpkFaktura.Sprzedawca.KodKrajuUE = NIPPobierzKodKraju(faktura.Dokument.SprzedawcaNIP);

                // Dane nabywcy
                jpkFaktura.Nabywca.Nazwa = faktura.Dokument.NabywcaNazwa;
                jpkFaktura.Nabywca.Adres =
                    faktura.Dokument.NabywcaAdres.Replace(Environment.NewLine, " ").Replace($"{'\u00A0'}", string.Empty);

                WypelnijDaneNabywcy(jpkFaktura.Nabywca, faktura.Dokument.NabywcaNIP, parameters);

                // Stawki VAT korekty
                var r = faktura.Stawki.Pozycje.FirstOrDefault(_ => _.Roznica.StopaProcentowa == (int)0);
                var ryczalt = faktura.Stawki.Pozycje.FirstOrDefault(_ => _.Roznica.StopaProcentowa == StawkiVATHelper.ToInt(StawkiVAT.Stwk8Ryczalt));
                var r1 = faktura.Stawki.Pozycje.FirstOrDefault(_ => _.Roznica.StopaProcentowa == StawkiVATHelper.ToInt(StawkiVAT.Stawka23Ryczalt));

                // Rate 0 and the two lump-sum rates are summed into Stawka0. Each lookup takes
                // only the first row of its rate, and a missing rate adds 0. For example,
                // differences of -50 net at 0% and -20 net at the lump-sum 8% rate give
                // Stawka0.KwotaNetto = -70.
                if (r != null || ryczalt != null || r1 != null)
                {
                    jpkFaktura.Stawka0.KwotaNetto = (r?.Roznica.KwotaNetto ?? 0) + (ryczalt?.Roznica.KwotaNetto ?? 0) + (r1?.Roznica.KwotaNetto ?? 0);
                    jpkFaktura.Stawka0.KwotaVat = (r?.Roznica.KwotaVAT ?? 0) + (ryczalt?.Roznica.KwotaVAT ?? 0) + (r1?.Roznica.KwotaVAT ?? 0);
                    
                    if (faktura.Dokument.WalutaSymbol != "PLN")
                    {
                        jpkFaktura.Stawka0.KwotaVatPLN = (r?.Roznica.KwotaVATPLN ?? 0) + (ryczalt?.Roznica.KwotaVATPLN ?? 0) + (r1?.Roznica.KwotaVATPLN ?? 0);
                    }
                }
                
                // Each rate group is written only when at least one of its rates occurs, so unused
                // groups keep their defaults.
                var a = faktura.Stawki.Pozycje.FirstOrDefault(_ => _.Roznica.StopaProcentowa == 5);

                if (a != null)
                {
                    jpkFaktura.Stawka5.KwotaNetto = a?.Roznica.KwotaNetto ?? 0;
                    jpkFaktura.Stawka5.KwotaVat = a?.Roznica.KwotaVAT ?? 0;
                    
                    if (faktura.Dokument.WalutaSymbol != "PLN")
                    {
                        jpkFaktura.Stawka5.KwotaVatPLN = a?.Roznica.KwotaVATPLN ?? 0;
                    }
                }
                
                // 7% and 8% are merged into Stawka8, the same way as the 22% and 23% pair below.
                var b = faktura.Stawki.Pozycje.FirstOrDefault(_ => _.Roznica.StopaProcentowa == 7);
                var c = faktura.Stawki.Pozycje.FirstOrDefault(_ => _.Roznica.StopaProcentowa == 8);

                // For example, differences of -100 net / -8 VAT at 8% and -10 net / -0.70 VAT at
                // 7% give Stawka8 amounts of -110 and -8.70.
                if (b != null || c != null)
                {
                    jpkFaktura.Stawka8.KwotaNetto = (c?.Roznica.KwotaNetto ?? 0) + (b?.Roznica.KwotaNetto ?? 0);
                    jpkFaktura.Stawka8.KwotaVat = (c?.Roznica.KwotaVAT ?? 0) + (b?.Roznica.KwotaVAT ?? 0);
                    
                    if (faktura.Dokument.WalutaSymbol != "PLN")
                    {
                        jpkFaktura.Stawka8.KwotaVatPLN = (c?.Roznica.KwotaVATPLN ?? 0) + (b?.Roznica.KwotaVATPLN ?? 0);
                    }
                }
                
                // 22% and 23% are merged into Stawka23.
                var d = faktura.Stawki.Pozycje.FirstOrDefault(_ => _.Roznica.StopaProcentowa == 22);
                var e = faktura.Stawki.Pozycje.FirstOrDefault(_ => _.Roznica.StopaProcentowa == 23);

                if (d != null || e != null)
                {
                    jpkFaktura.Stawka23.KwotaNetto = (e?.Roznica.KwotaNetto ?? 0) + (d?.Roznica.KwotaNetto ?? 0);
                    jpkFaktura.Stawka23.KwotaVat = (e?.Roznica.KwotaVAT ?? 0) + (d?.Roznica.KwotaVAT ?? 0);
                    
                    if (faktura.Dokument.WalutaSymbol != "PLN")
                    {
                        jpkFaktura.Stawka23.KwotaVatPLN = (e?.Roznica.KwotaVATPLN ?? 0) + (d?.Roznica.KwotaVATPLN ?? 0);
                    }
                }

                // The exempt, not-subject and OO rates each fill their own group, with no merging.
                var f = faktura.Stawki.Pozycje.FirstOrDefault(_ =>
                    _.Roznica.StopaProcentowa == StawkiVATHelper.ToInt(StawkiVAT.StawkaZW));

                if (f != null)
                {
                    jpkFaktura.StawkaZw.KwotaNetto = f?.Roznica.KwotaNetto ?? 0;
                    jpkFaktura.StawkaZw.KwotaVat = f?.Roznica.KwotaVAT ?? 0;
                    
                    if (faktura.Dokument.WalutaSymbol != "PLN")
                    {
                        jpkFaktura.StawkaZw.KwotaVatPLN = f?.Roznica.KwotaVATPLN ?? 0;
                    }
                }
                
                var g = faktura.Stawki.Pozycje.FirstOrDefault(_ =>
                    _.Roznica.StopaProcentowa == StawkiVATHelper.ToInt(StawkiVAT.StawkaNP));

                if (g != null)
                {
                    jpkFaktura.StawkaNp.KwotaNetto = g?.Roznica.KwotaNetto ?? 0;
                    jpkFaktura.StawkaNp.KwotaVat = g?.Roznica.KwotaVAT ?? 0;
                    
                    if (faktura.Dokument.WalutaSymbol != "PLN")
                    {
                        jpkFaktura.StawkaNp.KwotaVatPLN = g?.Roznica.KwotaVATPLN ?? 0;
                    }
                }
                
                var h = faktura.Stawki.Pozycje.FirstOrDefault(_ =>
                    _.Roznica.StopaProcentowa == StawkiVATHelper.ToInt(StawkiVAT.StawkaOO));

                if (h != null)
                {
                    jpkFaktura.StawkaOo.KwotaNetto = h?.Roznica.KwotaNetto ?? 0;
                    jpkFaktura.StawkaOo.KwotaVat = h?.Roznica.KwotaVAT ?? 0;
                    
                    if (faktura.Dokument.WalutaSymbol != "PLN")
                    {
                        jpkFaktura.StawkaOo.KwotaVatPLN = h?.Roznica.KwotaVATPLN ?? 0;
                    }
                }

                // The gross total is the rate table's SumaBrutto for the correction.
                jpkFaktura.RazemBrutto = faktura.Stawki.SumaBrutto;

                // Poniżej jest wymagana tablica z korektami dokumentu dlatego używam tych "innych" pozycji.
                foreach (var pozycja in faktura.PozycjeRazem)
                {
                    // Item values come from each position's Roznica, so quantities and amounts
                    // describe the change, and may be negative for reductions.
                    var pozycjaFaktury = new PozycjaFaktury();

                    pozycjaFaktury.DalbenoID = $"{FormEditCommon.Helpers.KorektySprzedazy.Nazwa}#{faktura.Dokument.ID}";
                    pozycjaFaktury.NazwaTowaru = UzupelnijWartoscDomyslna(PrzycinajNazweTowarow(pozycja.Roznica.NazwaTowaru, parameters));
                    pozycjaFaktury.Jednostka = UzupelnijWartoscDomyslna(pozycja.Roznica.Jednostka);
                    pozycjaFaktury.Ilosc = pozycja.Roznica.Ilosc;
                    pozycjaFaktury.StawkaPodatku = PrzeliczStawkiVAT(pozycja.Roznica.VAT);
                    pozycjaFaktury.CenaNetto = Zaokraglanie.DecimalRound(pozycja.Roznica.CenaNettoPoRabacie, 2);
                    pozycjaFaktury.CenaBrutto = Zaokraglanie.DecimalRound(pozycja.Roznica.CenaBruttoPoRabacie, 2);
                    pozycjaFaktury.KwotaRabatu = 0;
                    pozycjaFaktury.WartoscNetto = Zaokraglanie.DecimalRound(pozycja.Roznica.WartoscNettoPoRabacie, 2);
                    pozycjaFaktury.WartoscBrutto = Zaokraglanie.DecimalRound(pozycja.Roznica.WartoscBruttoPoRabacie, 2);

                    jpkFaktura.Pozycje.Add(pozycjaFaktury);
                }

                jpkModel.Faktury.Add(jpkFaktura);
            }
        }

        /// <summary>
        /// Converts bills the same way as sales invoices, with one addition: the exemption title is
        /// placed in one of three exemption basis fields, chosen by ZwolnieniePodstawa.
        /// </summary>
        private void UtworzRachunki(JpkFa3 jpkModel, CDokumentySprzedazy faktury, ParametryJPK parameters)
        {
            foreach (var faktura in faktury.Rachunki)
            {
                var jpkFaktura = new Faktura();

                // Bills are reported with the "VAT" type but keyed with the bills' kind name, so
                // OtworzDokument routes them to Rachunki.Edytuj.
                jpkFaktura.DalbenoID = $"{FormEditCommon.Helpers.Rachunki.Nazwa}#{faktura.Dokument.ID}";
                jpkFaktura.RodzajFaktury = "VAT";
                jpkFaktura.IsSplitPayment = faktura.Dokument.SplitPayment;
                jpkFaktura.OznaczenieFaktury = faktura.Dokument.Oznaczenie;

                jpkFaktura.NrFaktury = faktura.Dokument.NrDokumentu;
                jpkFaktura.DataWystawienia = faktura.Dokument.DataWystawienia;
                jpkFaktura.DataZakonczeniaUslugi = faktura.Dokument.DataSprzedazy;
                jpkFaktura.KodWaluty = faktura.Dokument.WalutaSymbol;

                // Dane sprzedawcy
                jpkFaktura.Sprzedawca.Nazwa = faktura.Dokument.SprzedawcaNazwa;
                jpkFaktura.Sprzedawca.Adres = faktura.Dokument.SprzedawcaAdres.Replace(Environment.NewLine, " ");
                jpkFaktura.Sprzedawca.Nip = NIPNormalizuj(faktura.Dokument.SprzedawcaNIP);
                jpkFaktura.Sprzedawca.KodKrajuUE = NIPPobierzKodKraju(faktura.Dokument.SprzedawcaNIP);

                // Dane nabywcy
                jpkFaktura.Nabywca.Nazwa = faktura.Dokument.NabywcaNazwa;
                jpkFaktura.Nabywca.Adres =
                    faktura.Dokument.NabywcaAdres.Replace(Environment.NewLine, " ").Replace($"{'\u00A0'}", string.Empty);

                WypelnijDaneNabywcy(jpkFaktura.Nabywca, faktura.Dokument.NabywcaNIP, parameters);

                // Values 1, 2 and 3 pick fields A, B and C, which the dictionary labels P_19A to
                // P_19C. Any other value, including 0, leaves all three fields unset.
                switch (faktura.Dokument.ZwolnieniePodstawa)
                {
                    case 1:
                        jpkFaktura.PodstawaZwolnieniaA = faktura.Dokument.ZwolnienieTytul;
                        break;
                    case 2:
                        jpkFaktura.PodstawaZwolnieniaB = faktura.Dokument.ZwolnienieTytul;
                        break;
                    case 3:
                        jpkFaktura.PodstawaZwolnieniaC = faktura.Dokument.ZwolnienieTytul;
                        break;
                }
                
                // As for sales invoices, the rate is set on the counter before the summary reads
                // the PLN VAT amounts.
                faktura.Licznik.UstawKursWaluty(faktura.Dokument.WalutaKurs, faktura.Dokument.WalutaSymbol);
                
                UtworzPodsumowanieFaktury(jpkFaktura, faktura.Licznik, parameters);

                // Pozycje faktury
                foreach (var pozycja in faktura.Pozycje)
                {
                    var pozycjaFaktury = new PozycjaFaktury();

                    pozycjaFaktury.DalbenoID = $"{FormEditCommon.Helpers.Rachunki.Nazwa}#{faktura.Dokument.ID}";
                    pozycjaFaktury.NazwaTowaru = UzupelnijWartoscDomyslna(PrzycinajNazweTowarow(pozycja.NazwaTowaru, parameters));
                    pozycjaFaktury.Jednostka = UzupelnijWartoscDomyslna(pozycja.Jednostka);
                    pozycjaFaktury.Ilosc = pozycja.Ilosc;
                    pozycjaFaktury.StawkaPodatku = PrzeliczStawkiVAT(pozycja.VAT);
                    pozycjaFaktury.CenaNetto = Zaokraglanie.DecimalRound(pozycja.CenaNettoPoRabacie, 2);
                    pozycjaFaktury.CenaBrutto = Zaokraglanie.DecimalRound(pozycja.CenaBruttoPoRabacie, 2);
                    pozycjaFaktury.KwotaRabatu = 0;
                    pozycjaFaktury.WartoscNetto = Zaokraglanie.DecimalRound(pozycja.WartoscNettoPoRabacie, 2);
                    pozycjaFaktury.WartoscBrutto = Zaokraglanie.DecimalRound(pozycja.WartoscBruttoPoRabacie, 2);

                    jpkFaktura.Pozycje.Add(pozycjaFaktury);
                }

                jpkModel.Faktury.Add(jpkFaktura);
            }
        }
        
        /// <summary>
        /// Advance invoices take the schema's advance kind (ZAL) as the invoice type and use the
        /// advance date as the service date.
        /// </summary>
        private void UtworzFakturyZaliczkowe(JpkFa3 jpkModel, CDokumentySprzedazy faktury, ParametryJPK parameters)
        {
            // Iterates the advance invoices from the fetched bundle. UtworzZamowienia walks the
            // same list later, so every advance invoice yields both an invoice and an order.
            foreach (var faktura in faktury.AdvanceInvoices)
            {
                var jpkFaktura = new Faktura();

                jpkFaktura.DalbenoID = $"{FormEditCommon.Helpers.FakturyZaliczkowe.Nazwa}#{faktura.Dokument.ID}";
                jpkFaktura.RodzajFaktury = "ZAL";
                
                jpkFaktura.IsSplitPayment = faktura.Dokument.SplitPayment;
                jpkFaktura.NrFaktury = faktura.Dokument.NrDokumentu;
                jpkFaktura.DataWystawienia = faktura.Dokument.DataWystawienia;
                jpkFaktura.DataZakonczeniaUslugi = faktura.Dokument.DataZaliczki;
                jpkFaktura.KodWaluty = faktura.Dokument.WalutaSymbol;
                
                // Dane sprzedawcy
                jpkFaktura.Sprzedawca.Nazwa = faktura.Dokument.SprzedawcaNazwa;
                jpkFaktura.Sprzedawca.Adres = faktura.Dokument.SprzedawcaAdres.Replace(Environment.NewLine, " ");
                jpkFaktura.Sprzedawca.Nip = NIPNormalizuj(faktura.Dokument.SprzedawcaNIP);
                jpkFaktura.Sprzedawca.KodKrajuUE = NIPPobierzKodKraju(faktura.Dokument.SprzedawcaNIP);

                // Dane nabywcy
                jpkFaktura.Nabywca.Nazwa = faktura.Dokument.NabywcaNazwa;
                jpkFaktura.Nabywca.Adres =
                    faktura.Dokument.NabywcaAdres.Replace(Environment.NewLine, " ").Replace($"{'\u00A0'}", string.Empty);

                WypelnijDaneNabywcy(jpkFaktura.Nabywca, faktura.Dokument.NabywcaNIP, parameters);

                // The exchange rate is applied before SumaPodatek is read for the advance
                // description below.
                faktura.Dokument.Licznik.UstawKursWaluty(faktura.Dokument.WalutaKurs, faktura.Dokument.WalutaSymbol);

                // Lists earlier advances for the same deal in the same ", " joined format as final
                // invoices.
                jpkFaktura.NumeryPoprzednichZaliczek = string.Join(", ", faktura.Dokument.PoprzednieZaliczki.Select(_ => _.NrDokumentu));

                // The advance description takes the VAT from the counter's tax sum and the payment
                // from the gross advance amount.
                jpkFaktura.OpisZaliczki.Vat = faktura.Dokument.Licznik.SumaPodatek;
                jpkFaktura.OpisZaliczki.Zaplata = faktura.Dokument.ZaliczkaBrutto;

                UtworzPodsumowanieFaktury(jpkFaktura, faktura.Dokument.Licznik, parameters);

                // Pozycje faktury
                foreach (var pozycja in faktura.Dokument.PozycjeFaktury)
                {
                    var pozycjaFaktury = new PozycjaFaktury();

                    pozycjaFaktury.DalbenoID = $"{FormEditCommon.Helpers.FakturyZaliczkowe.Nazwa}#{faktura.Dokument.ID}";
                    pozycjaFaktury.NazwaTowaru = UzupelnijWartoscDomyslna(PrzycinajNazweTowarow(pozycja.NazwaTowaru, parameters));
                    // Advance items fall back to "-" as the unit: both an empty and a null unit
                    // become null in UzupelnijWartoscDomyslna and then "-". The other document
                    // kinds leave it null.
                    pozycjaFaktury.Jednostka = UzupelnijWartoscDomyslna(pozycja.Jednostka) ?? "-";
                    pozycjaFaktury.Ilosc = pozycja.Ilosc;
                    pozycjaFaktury.StawkaPodatku = PrzeliczStawkiVAT(pozycja.VAT);
                    pozycjaFaktury.CenaNetto = Zaokraglanie.DecimalRound(pozycja.CenaNettoPoRabacie, 2);
                    pozycjaFaktury.CenaBrutto = Zaokraglanie.DecimalRound(pozycja.CenaBruttoPoRabacie, 2);
                    pozycjaFaktury.KwotaRabatu = 0;
                    pozycjaFaktury.WartoscNetto = Zaokraglanie.DecimalRound(pozycja.WartoscNettoPoRabacie, 2);
                    pozycjaFaktury.WartoscBrutto = Zaokraglanie.DecimalRound(pozycja.WartoscBruttoPoRabacie, 2);

                    jpkFaktura.Pozycje.Add(pozycjaFaktury);
                }

                jpkModel.Faktury.Add(jpkFaktura);
            }
        }

        /// <summary>
        /// Builds one order per advance invoice from the order the advance is based on. Each order
        /// is keyed with the advance invoice's kind name and id, so orders and advance invoices can
        /// be matched by key.
        /// </summary>
        private void UtworzZamowienia(JpkFa3 jpkModel, CDokumentySprzedazy faktury, ParametryJPK parameters)
        {
            foreach (var faktura in faktury.AdvanceInvoices)
            {
                var jpkZamowienie = new Zamowienie();
                
                jpkZamowienie.DalbenoId = $"{FormEditCommon.Helpers.FakturyZaliczkowe.Nazwa}#{faktura.Dokument.ID}";
                jpkZamowienie.NrFakturyZaliczkowej = faktura.Dokument.NrDokumentu;
                // The order's gross value is rounded to two decimal places.
                jpkZamowienie.WartoscBrutto = Zaokraglanie.DecimalRound(faktura.Dokument.Zamowienie.WartoscBrutto, 2);

                foreach (var pozycja in faktura.Dokument.Zamowienie.Pozycje)
                {
                    var pozycjaZamowienia = new PozycjaZamowienia();

                    pozycjaZamowienia.DalbenoId = $"{FormEditCommon.Helpers.FakturyZaliczkowe.Nazwa}#{faktura.Dokument.ID}";
                    pozycjaZamowienia.NazwaTowaru = UzupelnijWartoscDomyslna(PrzycinajNazweTowarow(pozycja.NazwaTowaru, parameters));
                    pozycjaZamowienia.Jednostka = UzupelnijWartoscDomyslna(pozycja.Jednostka);
                    pozycjaZamowienia.Ilosc = pozycja.Ilosc;
                    pozycjaZamowienia.NetPrice = Zaokraglanie.DecimalRound(pozycja.CenaNettoPoRabacie, 2);
                    pozycjaZamowienia.VatRate = PrzeliczStawkiVAT(pozycja.VAT);
                    pozycjaZamowienia.NetValue = Zaokraglanie.DecimalRound(pozycja.WartoscNettoPoRabacie, 2);
                    // The VAT value is rounded gross minus rounded net, using WartoscBrutto and
                    // WartoscNetto rather than the post-discount fields used for NetValue. For
                    // example, 123.456 and 100.004 give 123.46 - 100.00 = 23.46.
                    pozycjaZamowienia.VatValue = Zaokraglanie.DecimalRound(pozycja.WartoscBrutto, 2) - Zaokraglanie.DecimalRound(pozycja.WartoscNetto, 2);
                    
                    jpkZamowienie.Pozycje.Add(pozycjaZamowienia);
                }
                
                jpkModel.Zamowienia.Add(jpkZamowienie);
            }
        }
        
        /// <summary>
        /// Copies a price counter's per-rate sums into the invoice's rate groups. A group is
        /// written only if one of its rates exists, and Stawka is then called for every rate in
        /// that group. KwotaVatPLN is filled only when the counter's currency is not "PLN".
        /// RazemBrutto is always set from the post-discount gross sum.
        /// </summary>
        private static void UtworzPodsumowanieFaktury(Faktura jpkFaktura, LicznikCen licznikCen, ParametryJPK parameters)
        {
            // Rate 0 and both lump-sum rates are combined into Stawka0, matching
            // PrzeliczStawkiVAT, which also reports the lump-sum rates as "0".
            if (licznikCen.IstniejeStawka(0) || licznikCen.IstniejeStawka(StawkiVAT.Stwk8Ryczalt) || licznikCen.IstniejeStawka(StawkiVAT.Stawka23Ryczalt))
            {
                var stawka0 = licznikCen.Stawka(0);
                var ryczaltVat8 = licznikCen.Stawka(StawkiVAT.Stwk8Ryczalt);
                var ryczaltVat23 = licznikCen.Stawka(StawkiVAT.Stawka23Ryczalt);
                jpkFaktura.Stawka0.KwotaNetto = stawka0.WartoscNetto + ryczaltVat8.WartoscNetto + ryczaltVat23.WartoscNetto;
                jpkFaktura.Stawka0.KwotaVat = stawka0.KwotaVat + ryczaltVat8.KwotaVat + ryczaltVat23.KwotaVat;
                
                // For PLN invoices the PLN VAT amount stays unset, because it would repeat
                // KwotaVat.
                if (licznikCen.WalutaSymbol != "PLN")
                {
                    jpkFaktura.Stawka0.KwotaVatPLN = stawka0.KwotaVATPLN + ryczaltVat8.KwotaVATPLN + ryczaltVat23.KwotaVATPLN;
                }
            }
            if (licznikCen.IstniejeStawka(5))
            {
                var stawka = licznikCen.Stawka(5);
                jpkFaktura.Stawka5.KwotaNetto = stawka.WartoscNetto;
                jpkFaktura.Stawka5.KwotaVat = stawka.KwotaVat;
                
                if (licznikCen.WalutaSymbol != "PLN")
                {
                    jpkFaktura.Stawka5.KwotaVatPLN = stawka.KwotaVATPLN;
                }
            }
            // For example, 7% with net 100 / VAT 7 and 8% with net 200 / VAT 16 give Stawka8 with
            // net 300 and VAT 23.
            if (licznikCen.IstniejeStawka(7) || licznikCen.IstniejeStawka(8))
            {
                var stawkaVat7 = licznikCen.Stawka(7);
                var stawkaVat8 = licznikCen.Stawka(8);
                jpkFaktura.Stawka8.KwotaNetto = stawkaVat7.WartoscNetto + stawkaVat8.WartoscNetto;
                jpkFaktura.Stawka8.KwotaVat = stawkaVat7.KwotaVat + stawkaVat8.KwotaVat;
                
                if (licznikCen.WalutaSymbol != "PLN")
                {
                    jpkFaktura.Stawka8.KwotaVatPLN = stawkaVat7.KwotaVATPLN + stawkaVat8.KwotaVATPLN;
                }
            }
            // 22% and 23% are added together into Stawka23 in the same way.
            if (licznikCen.IstniejeStawka(22) || licznikCen.IstniejeStawka(23))
            {
                var stawka22 = licznikCen.Stawka(22);
                var stawka23 = licznikCen.Stawka(23);
                jpkFaktura.Stawka23.KwotaNetto = stawka22.WartoscNetto + stawka23.WartoscNetto;
                jpkFaktura.Stawka23.KwotaVat = stawka22.KwotaVat + stawka23.KwotaVat;
                
                if (licznikCen.WalutaSymbol != "PLN")
                {
                    jpkFaktura.Stawka23.KwotaVatPLN = stawka22.KwotaVATPLN + stawka23.KwotaVATPLN;
                }
            }
            if (licznikCen.IstniejeStawka(StawkiVAT.StawkaZW))
            {
                var stawkaZW = licznikCen.Stawka(StawkiVAT.StawkaZW);
                jpkFaktura.StawkaZw.KwotaNetto = stawkaZW.WartoscNetto;
                jpkFaktura.StawkaZw.KwotaVat = stawkaZW.KwotaVat;
                
                if (licznikCen.WalutaSymbol != "PLN")
                {
                    jpkFaktura.StawkaZw.KwotaVatPLN = stawkaZW.KwotaVATPLN;
                }
            }
            if (licznikCen.IstniejeStawka(StawkiVAT.StawkaNP))
            {
                var stawkaNP = licznikCen.Stawka(StawkiVAT.StawkaNP);
                jpkFaktura.StawkaNp.KwotaNetto = stawkaNP.WartoscNetto;
                jpkFaktura.StawkaNp.KwotaVat = stawkaNP.KwotaVat;
                
                if (licznikCen.WalutaSymbol != "PLN")
                {
                    jpkFaktura.StawkaNp.KwotaVatPLN = stawkaNP.KwotaVATPLN;
                }
            }
            if (licznikCen.IstniejeStawka(StawkiVAT.StawkaOO))
            {
                var stawkaOO = licznikCen.Stawka(StawkiVAT.StawkaOO);
                jpkFaktura.StawkaOo.KwotaNetto = stawkaOO.WartoscNetto;
                jpkFaktura.StawkaOo.KwotaVat = stawkaOO.KwotaVat;
                
                if (licznikCen.WalutaSymbol != "PLN")
                {
                    jpkFaktura.StawkaOo.KwotaVatPLN = stawkaOO.KwotaVATPLN;
                }
            }
            // Rate 4 gets its own group here. The correction path in UtworzKorekty has no branch
            // for it.
            if (licznikCen.IstniejeStawka(4))
            {
                var stawka4 = licznikCen.Stawka(4);
                jpkFaktura.Stawka4.KwotaNetto = stawka4.WartoscNetto;
                jpkFaktura.Stawka4.KwotaVat = stawka4.KwotaVat;
                
                if (licznikCen.WalutaSymbol != "PLN")
                {
                    jpkFaktura.Stawka4.KwotaVatPLN = stawka4.KwotaVATPLN;
                }
            }

            // The gross total is read from the counter, not summed from the rate groups above.
            jpkFaktura.RazemBrutto = licznikCen.SumaBruttoPoRabacie;
        }
        
        /// <summary>
        /// Cuts item names to at most 256 characters when PrzytnijNazwyTowarowUslug is set;
        /// otherwise the name is returned unchanged.
        /// </summary>
        private string PrzycinajNazweTowarow(string nazwaTowaru, ParametryJPK parameters)
        {
            if (parameters.PrzytnijNazwyTowarowUslug)
            {
                // Null stays null, and longer names keep their first 256 characters; for example,
                // a 300-character name drops its last 44.
                return nazwaTowaru == null ? null : nazwaTowaru.Length > 256 ? nazwaTowaru.Substring(0, 256) : nazwaTowaru;
            }

            return nazwaTowaru;
        }
    }
}
