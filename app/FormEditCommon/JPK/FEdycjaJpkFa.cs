/*
 * Builds, shows, edits and saves a JPK invoice register (FA version 1 or 2) from the sales
 * documents stored in the database. A new register starts in OnDocumentNew, then WczytajFaktury
 * runs this chain: PrzygotujDaneDoJPK_FAKTUR queries six document kinds, ToJPKFaktury fills a
 * JpkFaktury model from five of them through one method per kind, and the model is loaded into a
 * version-specific document that drives the edit controls. A saved register is reopened by
 * OnDocumentEdit, which rebuilds that document from stored JSON. DocumentSave copies the edited
 * header back into the database record, stores the whole document as JSON, and keeps the returned
 * ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Registry;
using BaseClasses;
using BaseClasses.Helpers;
using static BaseClasses.Enums.Filtr;
using CommonClasses;
using BaseClasses.Models.JPK;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using BaseClasses.Filters;
using DatabaseLibraries.DatabaseObjectProvider.Korekty;
using BaseClasses.PriceComputator;
using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Fa.DocumentModel;
using Dalbeno.Jpk.Fa2.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Model;
using Dalbeno.Jpk.Common.Model.Fa;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
using Dalbeno.Jpk.Common.DocumentModel.Interfaces;
using DatabaseLibraries.DatabaseObjectProvider.Rachunki;

namespace FormEditCommon.JPK
{
    /// <summary>
    /// Formatka wyœwietlaj¹ca utworzony dokument JPK FA ze wszystkimi danymi, umo¿liwiaj¹ca  jego dalsz¹ edycjê i eksport do pliku XML
    /// </summary>
    public class FEdycjaJpkFa : FJpkBase
    {
        /// <summary>
        /// Registry key under which Inicjalizacja restores, and Zapamietaj saves, the window
        /// position and size. Both must use the same key so that the position saved on closing is
        /// found again on the next opening.
        /// </summary>
        private const string klucz = "EdycjaJpkFa";

        /// <summary>
        /// The JPK document being edited. WczytajFaktury or Wczytaj assigns it, choosing the FA1 or
        /// FA2 class by document kind. CreateControls, PrzeliczSumyKontrolne and Zaktualizuj all
        /// read this same instance, so it must be set before any of them runs.
        /// </summary>
        private IJpkDocument<JpkFaktury> dokument;

        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// S³ownikk s³u¿¹cy do przetumaczenia nazw wypisywanych w dokumencie JPK z nazw w angielskim na nazwy w jêzyku polskim
        /// </summary>
        private readonly Dictionary<string, string> polskieNazwy = new Dictionary<string, string>
        {
            { "NIP", "NIP podatnika" },
            { "Nip", "NIP" },
            { "Nazwa", "Nazwa podatnika" },
            { "Regon", "REGON" },
            { "KodKrajSiedziby", "Kod kraju siedziby" },
            { "Wojewodztwo", "Województwo" },
            { "Powiat", "Powiat" },
            { "DataUtworzenia", "Data utworzenia" },
            { "DataOd", "Data od" },
            { "DataDo", "Data do" },
            { "KodFormularza", "Kod formularza" },
            { "KodWariantu", "Kod wariantu" },
            { "KodUrzedu", "Kod urzêdu" },
            { "DomyslnyKodWaluty", "Domyœlny kod waluty" },
            { "Gmina", "Gmina" },
            { "Ulica", "Ulica" },
            { "KodKrajuUE", "Kod kraju UE" },
            { "NrDomu", "Nr domu" },
            { "NrLokalu", "Nr lokalu" },
            { "Miejscowosc", "Miejscowoœæ" },
            { "KodPocztowy", "Kod pocztowy" },
            { "Poczta", "Poczta" },
            { "NazwaTowaru", "Nazwa towaru" },
            { "CenaBrutto", "Cena brutto" },
            { "CenaNetto", "Cena netto" },
            { "StawkaPodatku", "Stawka podatku" },
            { "WartoscBrutto", "Wartoœæ brutto" },
            { "WartoscNetto", "Wartoœæ netto" },
            { "OznaczenieFaktury", "Oznaczenie faktury" },
            { "RodzajFaktury", "Rodzaj faktury" },
            { "PodstawaZwolnieniaA", "Podstawa zwolnienia: A" },
            { "PodstawaZwolnieniaB", "Podstawa zwolnienia: B" },
            { "Jednostka", "Jednostka" }
        };

        /// <summary>
        /// S³ownik przechowuj¹cy nazwy kolumn dokumentu JPK, dla których powinniœmy wyœwietlaæ sekcjê podsumowania
        /// </summary>
        private readonly List<string> kolumnyPodsumowania = new List<string>
        {
            "Stawka0",
            "Stawka5",
            "Stawka8",
            "Stawka23",
            "StawkaNp",
            "StawkaZw",
            "StawkaOo",
            "RazemBrutto",
            "OpisZaliczki",
            "RozliczenieGTU_A",
            "RozliczenieGTU_B",
            "RozliczenieGTU_C",
            "RozliczenieGTU_D"
        };

        /// <summary>
        /// Konstruktor standardowy
        /// </summary>
        public FEdycjaJpkFa()
        {
            // Sets the size and title and wires FormClosing. Data is not loaded here; the document
            // is filled later by the overridden hooks or by WczytajFaktury.
            this.InitializeComponent();
        }


        /// <summary>
        /// Runs on every close, whatever the reason, so the last window geometry is always written
        /// under klucz.
        /// </summary>
        private void FEdycjaJpkFa_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the position before the form goes away, while its bounds are still valid.
            this.Zapamietaj();
        }

        /// <summary>
        /// Funkcja s³u¿¹ca do zapisania dokumentu JPK FA
        /// </summary>
        protected override void DocumentSave()
        {
            // Zaktualizuj must run first. It moves the edited header dates and the serialised
            // document into the record; without it the database would receive the state from the
            // last load.
            this.Zaktualizuj();
            // ZapiszDokument returns a document object, and that object replaces the current one,
            // so later reads see what the database now holds, including an ID assigned on first
            // save.
            this.SetCurrentDocument(DatabaseLibraries.DatabaseObjectProvider.DokumentyJPK.DokumentJPK.ZapiszDokument(this.GetCurrentDocument()));
            // Copying the ID from the returned record means that a second save of a new register
            // goes to the same row. With a stale ID it would be treated as new again.
            this.DocumentID = this.GetCurrentDocument().Dokument.ID;
        }

        /// <summary>
        /// Funkcja s³u¿¹ca do inicjalizacji danych
        /// </summary>
        protected override void Inicjalizacja()
        {
            // Restores the position stored under klucz. The main window bounds are passed as the
            // reference area for that restore.
            RegistryHelper.FormPositionRestore(this, klucz, MainFormHolder.MainWindow.Bounds);
        }

        /// <summary>
        /// Funkcja s³u¿¹ca do wczytania danych o istniejacym dokumencie JPK
        /// </summary>
        /// <param name="documentId">ID istniejacego w bazie dokumentu JPK</param>
        protected override void OnDocumentEdit(int documentId)
        {
            // Loads the record by the form's DocumentID property, not by the documentId argument.
            // Wczytaj sets dokument, which the next line needs.
            this.Wczytaj(this.DocumentID);
            // Builds the editor controls from the groups of the document just deserialised. This
            // fails if Wczytaj found an unknown kind and left dokument unset.
            CreateControls(this.dokument.Groups);
        }

        /// <summary>
        /// Funkcja s³u¿¹ca utworzeniu nowego dokumentu JPK
        /// </summary>
        protected override void OnDocumentNew()
        {
            // Starts an empty database record. WczytajFaktury later fills its currency, entity,
            // dates and version, so this hook has to run before that call.
            this.SetCurrentDocument(new DatabaseLibraries.DatabaseObjectProvider.DokumentyJPK.DokumentJPK());
            // Creation time and audit creation time both take the current clock. Zaktualizuj later
            // overwrites DataUtworzenia with the header's generation date.
            this.GetCurrentDocument().Dokument.DataUtworzenia = DateTime.Now;
            this.GetCurrentDocument().Dokument.DCDate = DateTime.Now;
            // The creating user comes from the current profile. Zaktualizuj records the modifying
            // user separately in the DM fields.
            this.GetCurrentDocument().Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
            this.GetCurrentDocument().Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
        }

        /// <summary>
        /// Funkcja s³u¿¹ca do otwarcia wybranego dokumentu powi¹zanego z dokumentem JPK
        /// </summary>
        /// <param name="rodzajDokumentu">Rodzaj otwieranego dokumentu</param>
        /// <param name="idDokumentu">ID otwieranego dokumentu</param>
        protected override void OtworzDokument(string rodzajDokumentu, string idDokumentu)
        {
            // The ID part of a DalbenoID arrives as text. For example, "Faktura sprzedazy42"
            // splits into kind "Faktura sprzedazy" and "42", which ToInt turns into 42.
            var id = DataGettingHelper.ToInt(idDokumentu);
            // Exact, case-sensitive comparison. "korekta sprzedazy" is lower case, like its
            // DalbenoID prefix. Unknown kinds are ignored.
            if (rodzajDokumentu == "Faktura sprzedazy")
            {
                // Opens the stored sales invoice in its own editor. The other branches do the same
                // for their own document kinds.
                Helpers.FakturySprzedazy.Edytuj(id);
            }
            else if (rodzajDokumentu == "Faktura zaliczkowa")
            {
                Helpers.FakturyZaliczkowe.Edytuj(id);
            }
            else if (rodzajDokumentu == "Faktura koncowa")
            {
                Helpers.FakturyKoncowe.Edytuj(id);
            }
            else if (rodzajDokumentu == "korekta sprzedazy")
            {
                Helpers.KorektySprzedazy.Edytuj(id);
            }
            else if (rodzajDokumentu == "Rachunek")
            {
                Helpers.Rachunki.Edytuj(id);
            }
        }

        /// <summary>
        /// Pobranie nazw kolumn identyfikuj¹cych dokument na podstawie odpowiedniej zawartoœci z definicji dokumentu JPK
        /// </summary>
        /// <returns>Tablica nazw kolumn </returns>
        protected override IEnumerable<string> PobierzKolumnyIdentyfikujaceDokument()
        {
            // Invoice number and issue date are the columns that identify one invoice in the grid.
            // Both are set on each invoice built by the Faktury...JPK methods.
            return new[] {"NrFaktury", "DataWystawienia"};
        }

        /// <summary>
        /// Pobranie nazw kolumn z iloœci¹ na podstawie odpowiedniej zawartoœci z definicji dokumentu JPK
        /// </summary>
        /// <returns>Tablica nazw kolumn i iloœci¹ </returns>
        protected override IEnumerable<string> PobierzKolumnyIlosciowe()
        {
            // Only the quantity column counts as a quantity column. PozycjaFaktury.Ilosc is filled
            // from the source item in each builder.
            return new[] {"Ilosc"};
        }

        /// <summary>
        /// Pobranie nazwy w jêzyku polskim na bazie przekazanej nazwy w jêzyku angielskim
        /// </summary>
        /// <param name="element">Nazwa w jêzyku angielskim</param>
        /// <returns>Nazwa w jêzyku polskim, jeœli istnaije, lub nazwa przekazana na funkcji</returns>
        protected override string PobierzNazwe(Dalbeno.Jpk.Common.DocumentModel.Interfaces.IJpkElement element)
        {
            // The lookup key is the element's own name, exact and case-sensitive. That is why
            // "NIP" and "Nip" map to different labels.
            var nazwa = element.Name;
            // A name without a translation is returned unchanged. For example, "NrFaktury" is not
            // a key, so it is shown as "NrFaktury", while "NrDomu" becomes "Nr domu".
            if (this.polskieNazwy.ContainsKey(nazwa) == false)
            {
                return nazwa;
            }

            // Reached only when the key exists, so the indexer cannot throw here.
            return this.polskieNazwy[nazwa];
        }

        /// <summary>
        /// Funkcja s³u¿¹ca do przeliczenai sum kontrolnych
        /// </summary>
        protected override void PrzeliczSumyKontrolne()
        {
            // Delegates to the document model, which works on its own data. Call this after edits
            // so that control totals reflect the current rows.
            this.dokument.CalculateChecksums();
        }

        /// <summary>
        /// Czy wyœwietlaæ sekcjê podsusowania dla wybranej kolumny
        /// </summary>
        /// <param name="columnName">Nazwa kolumny dokumentu jpk</param>
        /// <returns>true je¿tortazo istnieje kolumna w slowniku</returns>
        protected override bool ShouldDisplaySummary(string columnName)
        {
            // Exact, case-sensitive match against kolumnyPodsumowania. For example, "Stawka23"
            // shows a summary while "stawka23" does not.
            return kolumnyPodsumowania.Contains(columnName);
        }

        /// <summary>
        /// Funkcja wykonuje tworzenie dokumentu JPK 
        /// </summary>
        /// <param name="parametry"></param>
        public void WczytajFaktury(ParametryJPK parametry)
        {
            // Copies the user's choices into the current database record. OnDocumentNew must
            // already have created that record, otherwise GetCurrentDocument has nothing to fill.
            GetCurrentDocument().Dokument.Waluta = parametry.Waluta;
            // Plik and Rodzaj are kept on the form. Zaktualizuj later writes them into the record
            // as the name and the document kind.
            Plik = parametry.Plik;
            Rodzaj = parametry.RodzajDokumentu;
            GetCurrentDocument().Dokument.IDPodmiotu = parametry.IDPodmiotu;
            GetCurrentDocument().Dokument.DataOd = parametry.DataOd;
            GetCurrentDocument().Dokument.DataDo = parametry.DataDo;
            // Hands the record, now carrying currency, entity and dates, to WczytajDokument before
            // the invoice data is built.
            WczytajDokument(GetCurrentDocument().Dokument);

            // Queries and converts all source documents first. The conversion already reads
            // RodzajDokumentu to pick the FA1 or FA2 rate mapping for each item.
            var jpkFaktury = ToJPKFaktury(parametry);
            // The exact kind text picks the document class and the stored version. Any other value
            // leaves dokument as it was, so LoadModel below works on the previous instance or
            // throws if there is none.
            if (parametry.RodzajDokumentu == "JpkFA")
            {
                // Version "1" goes with JpkFA and "2" with JpkFA2. Wczytaj later picks the class
                // from RodzajDokumentu, not from this version field.
                GetCurrentDocument().Dokument.Wersja = "1";
                dokument = new JpkFaDocument();
            }
            else if (parametry.RodzajDokumentu == "JpkFA2")
            {
                GetCurrentDocument().Dokument.Wersja = "2";
                dokument = new JpkFa2Document();
            }

            // Fills the version-specific document from the neutral model. The same JpkFaktury
            // feeds both versions; only the rate texts and Stawka4 differ.
            this.dokument.LoadModel(jpkFaktury);
            // Replaces the editor controls with ones built from the loaded groups.
            CreateControls(this.dokument.Groups);
        }

        /// <summary>
        /// Funkcja pobiera wszystkie faktury sprzeda¿y spe³niaj¹ce kryteria z BD i dodaje je do obiektu CDokumenenySprzedaży
        /// </summary>
        /// <param name="filtr">Filtr faktur</param>
        /// <returns>Obiekt zawierający wszystkie pobrane dokumenty wykorzystywane do tworzenia dokumentów JPK FA.</returns>
        private static CDokumentySprzedazy PrzygotujDaneDoJPK_FAKTUR(CFiltrDokumentowSprzedazy filtr)
        {
            // Runs six queries that share one set of criteria: sales invoices, corrections,
            // advance invoices, final invoices, receipts and bills. Each filter copies the same
            // range, entity, contractor, date-selection and OSS fields from filtr.
            var negawywInv = new NavBDFakturySprzedazyID();
            // The dates are cut to midnight with .Date, so the time part of DateFrom and DateTo
            // has no effect. A KontrahentID of 0 or more sets StatusKontrahent to Nieokreslony; a
            // negative one sets Nie.
            var filtrnegInv = new CFiltrFaktur
            {
                StatusDatyOdDo = Status.Nieokreslony,
                StatusPodmiot = Status.Nieokreslony,
                StatusKontrahent = filtr.KontrahentID >= 0 ? Status.Nieokreslony : Status.Nie,
                IdKontrahenta = filtr.KontrahentID,
                DataOd = filtr.DateFrom.Date,
                DataDo = filtr.DateTo.Date,
                IdPodmiotu = filtr.PodmiotID,
                WyborWedlugDaty = filtr.DataRejestruVAT,
                StatusDetaliczny = filtr.UwzglednijFakturyDetaliczne
                ? StatusDetaliczny.Nieokreslony
                : StatusDetaliczny.Nie,
                StatusProceduraOSS = filtr.StatusProceduraOSS,
                ProceduraOSS = filtr.ProceduraOSS
            };
            // The filter is applied before the optional currency condition and before the page
            // size is set. All three are in place before FirstPage runs.
            negawywInv.SetFilter(filtrnegInv);
            // A null, empty or whitespace currency adds no condition, so every currency is
            // included.
            if (!string.IsNullOrWhiteSpace(filtr.Waluta))
            {
                // The currency goes into a SQL condition text. Each single quote is doubled before
                // formatting, for example O'X becomes O''X inside the quoted literal.
                negawywInv.SetPermanentUserFilter(string.Format("faktury_sprzedazy_VAT.waluta = '{0}'", filtr.Waluta.Replace("'", "''")));
            }
            // int.MaxValue as the page size lets FirstPage return every matching row in one table;
            // nothing in this method asks for later pages.
            negawywInv.PageSize = int.MaxValue;
            var negdtInv = negawywInv.FirstPage();

            // Corrections have their own query with the same criteria but no retail status. Their
            // currency condition names the korekty_sprzedazy_VAT table.
            var korekty = new NavBDKorektySprzedazyID();
            var filtrkorMroInv = new CFiltrFaktur
            {
                StatusDatyOdDo = Status.Nieokreslony,
                StatusPodmiot = Status.Nieokreslony,
                StatusKontrahent = filtr.KontrahentID >= 0 ? Status.Nieokreslony : Status.Nie,
                IdKontrahenta = filtr.KontrahentID,
                DataOd = filtr.DateFrom.Date,
                DataDo = filtr.DateTo.Date,
                IdPodmiotu = filtr.PodmiotID,
                WyborWedlugDaty = filtr.DataRejestruVAT,
                StatusProceduraOSS = filtr.StatusProceduraOSS,
                ProceduraOSS = filtr.ProceduraOSS
            };
            korekty.SetFilter(filtrkorMroInv);
            if (!string.IsNullOrWhiteSpace(filtr.Waluta))
            {
                korekty.SetPermanentUserFilter(string.Format("korekty_sprzedazy_VAT.waluta = '{0}'", filtr.Waluta.Replace("'", "''")));
            }
            korekty.PageSize = int.MaxValue;
            var kortbl = korekty.FirstPage();

            // Advance invoices use the same criteria. Their currency condition names the
            // faktury_sprzedazy_VAT table.
            var miInv = new NavBDFakturyZaliczkoweID();
            var filtrmrbyInv = new CFiltrFaktur
            {
                StatusDatyOdDo = Status.Nieokreslony,
                StatusPodmiot = Status.Nieokreslony,
                StatusKontrahent = filtr.KontrahentID >= 0 ? Status.Nieokreslony : Status.Nie,
                IdKontrahenta = filtr.KontrahentID,
                DataOd = filtr.DateFrom.Date,
                DataDo = filtr.DateTo.Date,
                IdPodmiotu = filtr.PodmiotID,
                WyborWedlugDaty = filtr.DataRejestruVAT,
                StatusProceduraOSS = filtr.StatusProceduraOSS,
                ProceduraOSS = filtr.ProceduraOSS
            };
            miInv.SetFilter(filtrmrbyInv);
            if (!string.IsNullOrWhiteSpace(filtr.Waluta))
            {
                miInv.SetPermanentUserFilter(string.Format("faktury_sprzedazy_VAT.waluta = '{0}'", filtr.Waluta.Replace("'", "''")));
            }
            miInv.PageSize = int.MaxValue;
            var zalTbl = miInv.FirstPage();

            // Final invoices get the same criteria and the same currency column text as the
            // advance invoices.
            var kiInv = new NavBDFakturyKoncoweID();
            var filtrkaroInv = new CFiltrFaktur
            {
                StatusDatyOdDo = Status.Nieokreslony,
                StatusPodmiot = Status.Nieokreslony,
                StatusKontrahent = filtr.KontrahentID >= 0 ? Status.Nieokreslony : Status.Nie,
                IdKontrahenta = filtr.KontrahentID,
                DataOd = filtr.DateFrom.Date,
                DataDo = filtr.DateTo.Date,
                IdPodmiotu = filtr.PodmiotID,
                WyborWedlugDaty = filtr.DataRejestruVAT,
                StatusProceduraOSS = filtr.StatusProceduraOSS,
                ProceduraOSS = filtr.ProceduraOSS
            };
            kiInv.SetFilter(filtrkaroInv);
            if (!string.IsNullOrWhiteSpace(filtr.Waluta))
            {
                kiInv.SetPermanentUserFilter(string.Format("faktury_sprzedazy_VAT.waluta = '{0}'", filtr.Waluta.Replace("'", "''")));
            }
            kiInv.PageSize = int.MaxValue;
            var kotbl = kiInv.FirstPage();

            // Receipts use a CFiltrParagon instead of CFiltrFaktur, filled with the same field
            // values. Their currency column is on paragony_VAT.
            var prNej = new NavBDParagonyID();
            var filtrrri = new CFiltrParagon
            {
                StatusDatyOdDo = Status.Nieokreslony,
                StatusPodmiot = Status.Nieokreslony,
                StatusKontrahent = filtr.KontrahentID >= 0 ? Status.Nieokreslony : Status.Nie,
                IdKontrahenta = filtr.KontrahentID,
                DataOd = filtr.DateFrom.Date,
                DataDo = filtr.DateTo.Date,
                IdPodmiotu = filtr.PodmiotID,
                WyborWedlugDaty = filtr.DataRejestruVAT,
                StatusProceduraOSS = filtr.StatusProceduraOSS,
                ProceduraOSS = filtr.ProceduraOSS
            };
            prNej.SetFilter(filtrrri);
            if (!string.IsNullOrWhiteSpace(filtr.Waluta))
            {
                prNej.SetPermanentUserFilter(string.Format("paragony_VAT.waluta = '{0}'", filtr.Waluta.Replace("'", "''")));
            }
            prNej.PageSize = int.MaxValue;
            var paragon = prNej.FirstPage();

            // Bills use a CFiltrFaktur and the faktury_sprzedazy_VAT currency column text.
            var racInv = new NavBDRachunkiID();
            var filtrracInv = new CFiltrFaktur
            {
                StatusDatyOdDo = Status.Nieokreslony,
                StatusPodmiot = Status.Nieokreslony,
                StatusKontrahent = filtr.KontrahentID >= 0 ? Status.Nieokreslony : Status.Nie,
                IdKontrahenta = filtr.KontrahentID,
                DataOd = filtr.DateFrom.Date,
                DataDo = filtr.DateTo.Date,
                IdPodmiotu = filtr.PodmiotID,
                WyborWedlugDaty = filtr.DataRejestruVAT,
                StatusProceduraOSS = filtr.StatusProceduraOSS,
                ProceduraOSS = filtr.ProceduraOSS
            };
            racInv.SetFilter(filtrracInv);
            if (!string.IsNullOrWhiteSpace(filtr.Waluta))
            {
                racInv.SetPermanentUserFilter(string.Format("faktury_sprzedazy_VAT.waluta = '{0}'", filtr.Waluta.Replace("'", "''")));
            }
            racInv.PageSize = int.MaxValue;
            var racRNada = racInv.FirstPage();

            // The six tables and the original filter go to CDokumentySprzedazy. Its Faktury,
            // Korekty, AdvanceInvoices, Koncowe, Rachunki, DataOd and DataDo members are what
            // ToJPKFaktury reads.
            var saleDocs = new CDokumentySprzedazy(negdtInv, kortbl, zalTbl, kotbl, paragon, racRNada, filtr);
            return saleDocs;
        }

        /// <summary>
        /// Funkcja konwertuj¹ca dane dostêpne w systemie do danych na formularzu JPK
        /// </summary>
        /// <param name="ustawienia">Ustawienia u¿ytkownika z formularza JPK</param>
        /// <returns>Listê faktur utworzon¹ na podstawie z danych systemowych</returns>
        private JpkFaktury ToJPKFaktury(ParametryJPK ustawienia)
        {
            // Loads every source document first; the rest of the method only converts what it
            // returns.
            var docs = PrzygotujDaneDoJPK_FAKTUR(ustawienia.Filtr);
            // First throws InvalidOperationException when no cached entity has the chosen ID, so
            // an unknown IDPodmiotu stops the whole build here.
            var podmiot = DatabaseCache.Cache.Podmioty.First(x => x.ID == ustawienia.IDPodmiotu);
            var jpkFaktury = new JpkFaktury();
            // The header's default currency is the filter currency text. An empty filter currency,
            // which means "all currencies" in the query, is passed through as it is.
            jpkFaktury.Naglowek.DomyslnyKodWaluty = ustawienia.Filtr.Waluta;
            jpkFaktury.Naglowek.DataWytworzeniaJpk = DateTime.Now;
            // The period comes from the loaded document set, not straight from the parameters.
            jpkFaktury.Naglowek.DataOd = docs.DataOd;
            jpkFaktury.Naglowek.DataDo = docs.DataDo;
            // The tax office is looked up by code with First; a code that is not in
            // UrzadSkarbowy.Urzedy throws InvalidOperationException.
            jpkFaktury.Naglowek.UrzadSkarbowy = UrzadSkarbowy.Urzedy.First(x => x.KodUrzedu == ustawienia.KodUrzedu);

            // The entity's own NIP is always normalised, unlike buyer numbers, which go through
            // WspolnaUstawUslugaNipNab and its settings.
            jpkFaktury.Podmiot.NIP = NIPNormalizuj(podmiot.Nip);
            jpkFaktury.Podmiot.Nazwa = podmiot.DoDrukuNazwa;
            // Optional entity fields pass through StworzNull, so an empty Regon or address part
            // becomes null instead of an empty string.
            jpkFaktury.Podmiot.Regon = this.StworzNull(podmiot.Regon);
            jpkFaktury.Podmiot.Adres.KodPocztowy = this.StworzNull(podmiot.Kod);
            jpkFaktury.Podmiot.Adres.Miejscowosc = this.StworzNull(podmiot.Miejscowosc);
            jpkFaktury.Podmiot.Adres.Ulica = this.StworzNull(podmiot.Ulica);
            jpkFaktury.Podmiot.Adres.NrDomu = this.StworzNull(podmiot.NrDomu);
            jpkFaktury.Podmiot.Adres.NrLokalu = this.StworzNull(podmiot.NrMieszkania);
            jpkFaktury.Podmiot.Adres.Gmina = this.StworzNull(podmiot.Gmina);
            jpkFaktury.Podmiot.Adres.Powiat = this.StworzNull(podmiot.Powiat);
            jpkFaktury.Podmiot.Adres.Wojewodztwo = this.StworzNull(podmiot.Wojewodztwo);
            jpkFaktury.Podmiot.Adres.Poczta = this.StworzNull(podmiot.Poczta);

            // The five builders append in a fixed order: sales invoices, bills, corrections,
            // advance invoices, then final invoices. That is the order of jpkFaktury.Faktury.
            // Receipts are loaded but none of these builders reads them.
            FaktyryNegatywneJPK(jpkFaktury, docs, ustawienia);
            FakturyRachunekRozliczeniowyJPK(jpkFaktury, docs, ustawienia);
            FakturyKorektyJPK(jpkFaktury, docs, ustawienia);
            FakturyZaliczkoweJPK(jpkFaktury, docs, ustawienia);
            FakturyKoncoweJPK(jpkFaktury, docs, ustawienia);

            return jpkFaktury;
        }

        /// <summary>
        /// Najczêœciej u¿ywana funkcja. Normalizuje i sprawdza podany tekst.
        /// </summary>
        /// <param name="val">string w nieznormalizowanej formie</param>
        /// <returns>string w znormalizowanej formie lub null</returns>
        private string StworzNull(string val)
        {
            // Turns null or "" into null and returns any other text unchanged. Whitespace such as
            // " " is not treated as empty and is kept.
            if (!String.IsNullOrEmpty(val)) return val;
            else return null;
        }

        /// <summary>
        /// Uzupe³nienie danych na podstawie podanych informacji o stawki 
        /// </summary>
        /// <param name="docpodmiot">Informacje o podmiocie a faktury</param>
        /// <param name="nrasociona">Nr asocjowany</param>
        /// <param name="settings">Ustawienia powi¹zane z dokumentem JPK</param>
        private void WspolnaUstawUslugaNipNab(PodmiotNaFakturze docpodmiot, string nrasociona, ParametryJPK settings)
        {
            // A number that NIPPolski accepts is stored in normalised form. In every branch
            // KodKrajuUE comes from the raw, unnormalised number.
            if (NIPPolski(nrasociona))
            {
                docpodmiot.Nip = NIPNormalizuj(nrasociona);
                docpodmiot.KodKrajuUE = NIPPobierzKodKraju(nrasociona);
            }
            else
            {
                // For numbers that fail the Polish check, ZachowajNumeryNIP keeps the number
                // exactly as entered; otherwise Nip is set to null and only the country code is
                // kept.
                if (settings.ZachowajNumeryNIP)
                {
                    docpodmiot.Nip = nrasociona;
                    docpodmiot.KodKrajuUE = NIPPobierzKodKraju(nrasociona);
                }
                else
                {
                    docpodmiot.Nip = null;
                    docpodmiot.KodKrajuUE = NIPPobierzKodKraju(nrasociona);
                }
            }
        }

        /// <summary>
        /// funkcja zwraca wartoœci stawek vat za dowen z typ VAT
        /// </summary>
        /// <param name="stawka">VAT do przeliczania</param>
        /// <returns></returns>
        private string PrzeliczStawkeVAT(int stawka)
        {
            // Maps a rate code to its FA1 text. Plain percentages are handled by the switch;
            // special codes are then compared one by one against StawkiVATHelper.ToInt values.
            switch (stawka)
            {
                case 0:
                    return "0";
                case 3:
                    return "3";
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
            }

            // Exempt sales are written as "zw".
            if (stawka == BaseClasses.StawkiVATHelper.ToInt(BaseClasses.StawkiVAT.VAT_ZW))
            {
                return "zw";
            }

            // In FA1 the not-taxable, reverse-charge and second exemption codes all return null,
            // so their items carry no rate text.
            if (stawka == BaseClasses.StawkiVATHelper.ToInt(BaseClasses.StawkiVAT.VAT_NP))
            {
                return null;
            }

            if (stawka == BaseClasses.StawkiVATHelper.ToInt(BaseClasses.StawkiVAT.VAT_OO))
            {
                return null;
            }

            // Both the VAT_DI and VAT_OS codes are reported as "0", matching
            // UzupelnijStawkiFakturyJPK, which adds them into Stawka0.
            if (stawka == BaseClasses.StawkiVATHelper.ToInt(BaseClasses.StawkiVAT.VAT_DI) ||
                stawka == BaseClasses.StawkiVATHelper.ToInt(BaseClasses.StawkiVAT.VAT_OS))
            {
                return "0";
            }

            if (stawka == BaseClasses.StawkiVATHelper.ToInt(BaseClasses.StawkiVAT.VAT_ZW2))
            {
                return null;
            }

            // Any other code, for example 4, which has no FA1 case, throws unless it equals one of
            // the special codes. One bad item then stops the whole register build, and the message
            // shows the code as ToActualString gives it.
            throw new ApplicationException(string.Format("Wyst¹pi³ nieznany kod stawki: {0}",
                BaseClasses.StawkiVATHelper.ToActualString(stawka)));
        }

        /// <summary>
        /// funkcja zwraca wartoœci stawek vat za dowen z typ VAT dla FA2
        /// </summary>
        /// <param name="stawka">VAT do przeliczania</param>
        /// <returns></returns>
        private string PrzeliczStawkeVAT2(int stawka)
        {
            // Same mapping as PrzeliczStawkeVAT, with the FA2 differences: 4 is accepted, and the
            // not-taxable and reverse-charge codes get texts instead of null.
            switch (stawka)
            {
                case 0:
                    return "0";
                case 3:
                    return "3";
                // Rate 4 exists only in the FA2 mapping. UzupelnijStawkiFakturyJPK likewise fills
                // Stawka4 only for JpkFA2.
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
            }

            if (stawka == BaseClasses.StawkiVATHelper.ToInt(BaseClasses.StawkiVAT.VAT_ZW))
            {
                return "zw";
            }

            // FA2 reports the not-taxable code as "np II", where FA1 leaves it null.
            if (stawka == BaseClasses.StawkiVATHelper.ToInt(BaseClasses.StawkiVAT.VAT_NP))
            {
                return "np II";
            }

            // FA2 reports the reverse-charge code as "oo", where FA1 leaves it null.
            if (stawka == BaseClasses.StawkiVATHelper.ToInt(BaseClasses.StawkiVAT.VAT_OO))
            {
                return "oo";
            }

            if (stawka == BaseClasses.StawkiVATHelper.ToInt(BaseClasses.StawkiVAT.VAT_DI) ||
                stawka == BaseClasses.StawkiVATHelper.ToInt(BaseClasses.StawkiVAT.VAT_OS))
            {
                return "0";
            }

            // The second exemption code is null in both versions.
            if (stawka == BaseClasses.StawkiVATHelper.ToInt(BaseClasses.StawkiVAT.VAT_ZW2))
            {
                return null;
            }

            // Unmatched codes throw, as in the FA1 mapping.
            throw new ApplicationException(string.Format("Wyst¹pi³ nieznany kod stawki: {0}",
                BaseClasses.StawkiVATHelper.ToActualString(stawka)));
        }

        /// <summary>
        /// Funkcja ³aduje dane z dokumentu jpk na formularzu
        /// </summary>
        /// <param name="id">ID dokumentu JPK</param>
        private void Wczytaj(int id)
        {
            // Replaces the current record with the stored one, including its JSON data, before the
            // form's kind and file name are read from it.
            SetCurrentDocument(DatabaseLibraries.DatabaseObjectProvider.DokumentyJPK.DokumentJPK.WczytajDokument(id));
            // Rodzaj and Plik are restored from the record so that a later save writes them back
            // unchanged unless they are edited.
            Rodzaj = GetCurrentDocument().Dokument.RodzajDokumentu;
            Plik = GetCurrentDocument().Dokument.Nazwa;

            // Hands the loaded record to WczytajDokument before the JSON is deserialised.
            WczytajDokument(GetCurrentDocument().Dokument);
            // The stored kind text picks the class used to deserialise Dane. Any other kind leaves
            // dokument unset, and OnDocumentEdit's CreateControls then has nothing valid to use.
            if(GetCurrentDocument().Dokument.RodzajDokumentu == "JpkFA")
            {
                dokument = JpkFaDocument.FromJson(GetCurrentDocument().Dokument.Dane);
            }
            else if (GetCurrentDocument().Dokument.RodzajDokumentu == "JpkFA2")
            {
                dokument = JpkFa2Document.FromJson(GetCurrentDocument().Dokument.Dane);
            }
        }

        /// <summary>
        /// Funkcja s³u¿¹ca do aktualizacji danych dokumentu JPK po edycji powi¹zanego formularza
        /// </summary>
        private void Zaktualizuj()
        {
            // Modification audit data is stamped on every save; the creation fields set in
            // OnDocumentNew stay as they are.
            GetCurrentDocument().Dokument.DMDate = DateTime.Now;
            GetCurrentDocument().Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
            GetCurrentDocument().Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            // Header values are read by element key and converted with ToDateTime. This keeps the
            // record's dates in line with what was edited in the document, not with the original
            // parameters.
            GetCurrentDocument().Dokument.DataUtworzenia = DataGettingHelper.ToDateTime(dokument.Naglowek["DataWytworzeniaJPK"].Value);
            GetCurrentDocument().Dokument.DataOd = DataGettingHelper.ToDateTime(dokument.Naglowek["DataOd"].Value);
            GetCurrentDocument().Dokument.DataDo = DataGettingHelper.ToDateTime(dokument.Naglowek["DataDo"].Value);
            // Rodzaj goes through DataGettingHelper.ToString before it is stored as the record's
            // kind.
            GetCurrentDocument().Dokument.RodzajDokumentu = DataGettingHelper.ToString(Rodzaj);
            GetCurrentDocument().Dokument.Nazwa = Plik;
            // The whole edited document is stored as JSON. Wczytaj reads this same text back
            // through FromJson.
            GetCurrentDocument().Dokument.Dane = dokument.ToJson();
        }

        /// <summary>
        /// Funkcja s³u¿¹ca do zapisania rozmiaru i ustawienia formularza jpk
        /// </summary>
        private void Zapamietaj()
        {
            // Writes the current bounds under klucz, the key Inicjalizacja reads.
            RegistryHelper.FormPositionSave(this, klucz);
        }

        /// <summary>
        /// Uzupe³nienie faktur sprzeda¿y
        /// </summary>
        /// <param name="jpkFaktury">Utworzona lista faktur do uzupe³nienia</param>
        /// <param name="dokumenty">Pobrane faktury sprzeda¿y</param>
        /// <param name="ustawienia">Ustawienia u¿ytkownika do uzupe³nienia dokumentu na podstawie optycji w formatrce JPK</param>
        private void FaktyryNegatywneJPK(JpkFaktury jpkFaktury, CDokumentySprzedazy dokumenty, ParametryJPK ustawienia)
        {
            // Adds one register entry per sales invoice, in the order CDokumentySprzedazy returns
            // them.
            foreach (var faktura in dokumenty.Faktury)
            {
                var jpkFaktura = new Dalbeno.Jpk.Common.Model.Fa.Faktura();
                // DalbenoID is the kind text with the ID appended. For example, "Faktura
                // sprzedazy" and ID 42 give "Faktura sprzedazy42". The kind texts are the same
                // ones OtworzDokument compares, so keep them identical. Line items repeat the
                // invoice's DalbenoID.
                jpkFaktura.DalbenoID = string.Format("{0}{1}", "Faktura sprzedazy", faktura.Dokument.ID);
                // Sales invoices are always of kind "Zwykly".
                jpkFaktura.RodzajFaktury = "Zwykly";
                jpkFaktura.OznaczenieFaktury = faktura.Dokument.Oznaczenie;
                jpkFaktura.NrFaktury = faktura.Dokument.NrDokumentu;
                jpkFaktura.DataWystawienia = faktura.Dokument.DataWystawienia;
                jpkFaktura.DataZakonczeniaUslugi = faktura.Dokument.DataSprzedazy;
                jpkFaktura.Sprzedawca.Nazwa = faktura.Dokument.SprzedawcaNazwa;
                // Multi-line addresses become a single line. For example "line1" + NewLine +
                // "line2" becomes "line1, line2". Only the platform's NewLine sequence is
                // replaced.
                jpkFaktura.Sprzedawca.Adres = faktura.Dokument.SprzedawcaAdres.Replace(System.Environment.NewLine, ", ");
                jpkFaktura.Sprzedawca.Nip = NIPNormalizuj(faktura.Dokument.SprzedawcaNIP);
                jpkFaktura.Sprzedawca.KodKrajuUE = NIPPobierzKodKraju(faktura.Dokument.SprzedawcaNIP);
                jpkFaktura.Nabywca.Nazwa = faktura.Dokument.NabywcaNazwa;
                // Buyer addresses also turn character 160, the no-break space, into an ordinary
                // space; seller addresses do not get this step.
                jpkFaktura.Nabywca.Adres = faktura.Dokument.NabywcaAdres.Replace(System.Environment.NewLine, ", ")
                    .Replace("" + Convert.ToChar(160), " ");
                // Buyer NIP handling depends on the user's ZachowajNumeryNIP choice; the seller's
                // NIP above is always normalised.
                WspolnaUstawUslugaNipNab(jpkFaktura.Nabywca, faktura.Dokument.NabywcaNIP, ustawienia);
                // The document's exchange rate and currency are set on the counter before
                // UzupelnijStawkiFakturyJPK reads any PLN amount from it.
                faktura.Licznik.UstawKursWaluty(faktura.Dokument.WalutaKurs, faktura.Dokument.WalutaSymbol);
                // Fills the per-rate totals and RazemBrutto from the counter, in PLN or in the
                // document currency depending on PrzeliczFakturyNaPLN.
                UzupelnijStawkiFakturyJPK(jpkFaktura, faktura.Licznik, ustawienia);

                // Each source item becomes one item row that repeats the invoice's DalbenoID, so a
                // row can open its document through OtworzDokument.
                foreach (var t in faktura.Pozycje)
                {
                    var jpkPozycjaFaktury = new PozycjaFaktury();
                    jpkPozycjaFaktury.DalbenoID = string.Format("{0}{1}", "Faktura sprzedazy", faktura.Dokument.ID);
                    jpkPozycjaFaktury.NazwaTowaru = this.StworzNull(t.NazwaTowaru);
                    jpkPozycjaFaktury.Jednostka = this.StworzNull(t.Jednostka);
                    jpkPozycjaFaktury.Ilosc = t.Ilosc;
                    // The item rate text follows the register version. A code that the chosen
                    // mapping does not know throws and stops the build.
                    jpkPozycjaFaktury.StawkaPodatku = ustawienia.RodzajDokumentu == "JpkFA2"
                        ? PrzeliczStawkeVAT2(t.VAT)
                        : this.PrzeliczStawkeVAT(t.VAT);
                    // Prices and values are taken after discount and rounded to two decimal
                    // places, for example 10.456 becomes 10.46.
                    jpkPozycjaFaktury.CenaNetto = Zaokraglanie.DecimalRound(t.CenaNettoPoRabacie, 2);
                    jpkPozycjaFaktury.CenaBrutto = Zaokraglanie.DecimalRound(t.CenaBruttoPoRabacie, 2);
                    // Discount is always 0 here because the prices above already have the discount
                    // applied.
                    jpkPozycjaFaktury.KwotaRabatu = 0;
                    jpkPozycjaFaktury.WartoscNetto = Zaokraglanie.DecimalRound(t.WartoscNettoPoRabacie, 2);
                    jpkPozycjaFaktury.WartoscBrutto = Zaokraglanie.DecimalRound(t.WartoscBruttoPoRabacie, 2);
                    jpkFaktura.Pozycje.Add(jpkPozycjaFaktury);
                }

                // The invoice is added only after all its items, so a rate exception on any item
                // leaves that invoice out of the list.
                jpkFaktury.Faktury.Add(jpkFaktura);
            }
        }

        /// <summary>
        /// Uzupe³nienie korekt sprzeda¿y
        /// </summary>
        /// <param name="jpkFaktury">Utworzona lista faktur do uzupe³nienia</param>
        /// <param name="dokumenty">Pobrane korekty sprzeda¿y</param>
        /// <param name="ustawienia">Ustawienia u¿ytkownika do uzupe³nienia dokumentu na podstawie optycji w formatrce JPK</param>
        private void FakturyKorektyJPK(JpkFaktury jpkFaktury, CDokumentySprzedazy dokumenty, ParametryJPK ustawienia)
        {
            // Adds one register entry per sales correction. Amounts come from the correction's
            // difference (Roznica) values, not from the corrected totals.
            foreach (var korekta in dokumenty.Korekty)
            {
                var jpkFaktura = new Dalbeno.Jpk.Common.Model.Fa.Faktura();
                // Corrections use the lower-case "korekta sprzedazy" prefix, the same text
                // OtworzDokument compares.
                jpkFaktura.DalbenoID = string.Format("{0}{1}", "korekta sprzedazy", korekta.Dokument.ID);
                jpkFaktura.RodzajFaktury = "Korekta";
                // The corrected invoice's number, the correction's title as the reason, and the
                // original date fill the correction description.
                jpkFaktura.OpisKorekty.NrFakturyKorygowanej = korekta.Dokument.OryginalNumer;
                jpkFaktura.OpisKorekty.PrzyczynaKorekty = korekta.Dokument.Tytul;
                // ToShortDateString formats the original date in the current culture, so the
                // stored period text depends on the machine's regional settings.
                jpkFaktura.OpisKorekty.OkresFakturyKorygowanej = korekta.Dokument.OryginalData.ToShortDateString();
                jpkFaktura.NrFaktury = korekta.Dokument.NrDokumentu;
                jpkFaktura.DataWystawienia = korekta.Dokument.DataWystawienia;
                jpkFaktura.DataZakonczeniaUslugi = korekta.Dokument.DataSprzedazy;
                jpkFaktura.Sprzedawca.Nazwa = korekta.Dokument.SprzedawcaNazwa;
                jpkFaktura.Sprzedawca.Adres = korekta.Dokument.SprzedawcaAdres.Replace(System.Environment.NewLine, ", ");
                jpkFaktura.Sprzedawca.Nip = NIPNormalizuj(korekta.Dokument.SprzedawcaNIP);
                jpkFaktura.Sprzedawca.KodKrajuUE = NIPPobierzKodKraju(korekta.Dokument.SprzedawcaNIP);
                jpkFaktura.Nabywca.Nazwa = korekta.Dokument.NabywcaNazwa;
                jpkFaktura.Nabywca.Adres = korekta.Dokument.NabywcaAdres.Replace(System.Environment.NewLine, ", ")
                    .Replace("" + Convert.ToChar(160), " ");
                WspolnaUstawUslugaNipNab(jpkFaktura.Nabywca, korekta.Dokument.NabywcaNIP, ustawienia);
                // For each rate group only the first difference entry with that rate is taken by
                // FirstOrDefault; further entries with the same rate are not added.
                var ze = korekta.Stawki.Pozycje.FirstOrDefault(w =>
                    w.Roznica.StopaProcentowa == 0);
                var specol = korekta.Stawki.Pozycje.FirstOrDefault(w =>
                    w.Roznica.StopaProcentowa == BaseClasses.StawkiVATHelper.ToInt(BaseClasses.StawkiVAT.VAT_DI));
                var specolOS = korekta.Stawki.Pozycje.FirstOrDefault(w =>
                    w.Roznica.StopaProcentowa == BaseClasses.StawkiVATHelper.ToInt(BaseClasses.StawkiVAT.VAT_OS));
                // Zero, VAT_DI and VAT_OS differences are summed into Stawka0, with an absent
                // entry counted as 0. For example, netto differences of -50 at 0% and 20 at
                // VAT_DI, with no VAT_OS entry, give Stawka0.KwotaNetto -30.
                if (ze != null || specol != null || specolOS != null)
                {
                    // PLN mode reads the PLN fields of the differences; otherwise the
                    // document-currency fields are used. The counter's exchange rate is not set
                    // for corrections.
                    if (ustawienia.PrzeliczFakturyNaPLN)
                    {
                        jpkFaktura.Stawka0.KwotaNetto =
                            (ze?.Roznica.KwotaNettoPLN ?? 0) + (specol?.Roznica.KwotaNettoPLN ?? 0) +
                            (specolOS?.Roznica.KwotaNettoPLN ?? 0);
                        jpkFaktura.Stawka0.KwotaVat =
                            (ze?.Roznica.KwotaVATPLN ?? 0) + (specol?.Roznica.KwotaVATPLN ?? 0) +
                            (specolOS?.Roznica.KwotaVATPLN ?? 0);
                    }
                    else
                    {
                        jpkFaktura.Stawka0.KwotaNetto =
                            (ze?.Roznica.KwotaNetto ?? 0) + (specol?.Roznica.KwotaNetto ?? 0) +
                            (specolOS?.Roznica.KwotaNetto ?? 0);
                        jpkFaktura.Stawka0.KwotaVat =
                            (ze?.Roznica.KwotaVAT ?? 0) + (specol?.Roznica.KwotaVAT ?? 0) +
                            (specolOS?.Roznica.KwotaVAT ?? 0);
                    }
                }

                // A rate group with no difference entry leaves the Stawka field untouched, so it
                // keeps the model's default.
                var wg5 = korekta.Stawki.Pozycje.FirstOrDefault(w => w.Roznica.StopaProcentowa == 5);
                if (wg5 != null)
                {
                    if (ustawienia.PrzeliczFakturyNaPLN)
                    {
                        jpkFaktura.Stawka5.KwotaNetto = wg5?.Roznica.KwotaNettoPLN ?? 0;
                        jpkFaktura.Stawka5.KwotaVat = wg5?.Roznica.KwotaVATPLN ?? 0;
                    }
                    else
                    {
                        jpkFaktura.Stawka5.KwotaNetto = wg5?.Roznica.KwotaNetto ?? 0;
                        jpkFaktura.Stawka5.KwotaVat = wg5?.Roznica.KwotaVAT ?? 0;
                    }
                }

                // Differences at 7% are added into Stawka8, as in UzupelnijStawkiFakturyJPK. For
                // example, 100 at 7% and 200 at 8% give netto 300.
                var wg7h = korekta.Stawki.Pozycje.FirstOrDefault(w => w.Roznica.StopaProcentowa == 7);
                var wg8 = korekta.Stawki.Pozycje.FirstOrDefault(w => w.Roznica.StopaProcentowa == 8);
                if (wg7h != null || wg8 != null)
                {
                    if (ustawienia.PrzeliczFakturyNaPLN)
                    {
                        jpkFaktura.Stawka8.KwotaNetto = (wg8?.Roznica.KwotaNettoPLN ?? 0) +
                                                        (wg7h?.Roznica.KwotaNettoPLN ?? 0);
                        jpkFaktura.Stawka8.KwotaVat = (wg8?.Roznica.KwotaVATPLN ?? 0) + (wg7h?.Roznica.KwotaVATPLN ?? 0);
                    }
                    else
                    {
                        jpkFaktura.Stawka8.KwotaNetto = (wg8?.Roznica.KwotaNetto ?? 0) +
                                                        (wg7h?.Roznica.KwotaNetto ?? 0);
                        jpkFaktura.Stawka8.KwotaVat = (wg8?.Roznica.KwotaVAT ?? 0) + (wg7h?.Roznica.KwotaVAT ?? 0);
                    }
                }

                // Differences at 22% are added into Stawka23 in the same way.
                var wg22 = korekta.Stawki.Pozycje.FirstOrDefault(w => w.Roznica.StopaProcentowa == 22);
                var wg23 = korekta.Stawki.Pozycje.FirstOrDefault(w => w.Roznica.StopaProcentowa == 23);
                if (wg22 != null || wg23 != null)
                {
                    if (ustawienia.PrzeliczFakturyNaPLN)
                    {
                        jpkFaktura.Stawka23.KwotaNetto = (wg23?.Roznica.KwotaNettoPLN ?? 0) +
                                                         (wg22?.Roznica.KwotaNettoPLN ?? 0);
                        jpkFaktura.Stawka23.KwotaVat = (wg23?.Roznica.KwotaVATPLN ?? 0) +
                                                       (wg22?.Roznica.KwotaVATPLN ?? 0);
                    }
                    else
                    {
                        jpkFaktura.Stawka23.KwotaNetto = (wg23?.Roznica.KwotaNetto ?? 0) +
                                                         (wg22?.Roznica.KwotaNetto ?? 0);
                        jpkFaktura.Stawka23.KwotaVat = (wg23?.Roznica.KwotaVAT ?? 0) + (wg22?.Roznica.KwotaVAT ?? 0);
                    }
                }

                // The exempt, not-taxable and reverse-charge groups each map one-to-one to their
                // own Stawka field.
                var wzw = korekta.Stawki.Pozycje.FirstOrDefault(w =>
                    w.Roznica.StopaProcentowa == BaseClasses.StawkiVATHelper.ToInt(BaseClasses.StawkiVAT.VAT_ZW));
                if (wzw != null)
                {
                    if (ustawienia.PrzeliczFakturyNaPLN)
                    {
                        jpkFaktura.StawkaZw.KwotaNetto = wzw?.Roznica.KwotaNettoPLN ?? 0;
                        jpkFaktura.StawkaZw.KwotaVat = wzw?.Roznica.KwotaVATPLN ?? 0;
                    }
                    else
                    {
                        jpkFaktura.StawkaZw.KwotaNetto = wzw?.Roznica.KwotaNetto ?? 0;
                        jpkFaktura.StawkaZw.KwotaVat = wzw?.Roznica.KwotaVAT ?? 0;
                    }
                }

                var wnp = korekta.Stawki.Pozycje.FirstOrDefault(w =>
                    w.Roznica.StopaProcentowa == BaseClasses.StawkiVATHelper.ToInt(BaseClasses.StawkiVAT.VAT_NP));
                if (wnp != null)
                {
                    if (ustawienia.PrzeliczFakturyNaPLN)
                    {
                        jpkFaktura.StawkaNp.KwotaNetto = wnp?.Roznica.KwotaNettoPLN ?? 0;
                        jpkFaktura.StawkaNp.KwotaVat = wnp?.Roznica.KwotaVATPLN ?? 0;
                    }
                    else
                    {
                        jpkFaktura.StawkaNp.KwotaNetto = wnp?.Roznica.KwotaNetto ?? 0;
                        jpkFaktura.StawkaNp.KwotaVat = wnp?.Roznica.KwotaVAT ?? 0;
                    }
                }

                var woo = korekta.Stawki.Pozycje.FirstOrDefault(w =>
                    w.Roznica.StopaProcentowa == BaseClasses.StawkiVATHelper.ToInt(BaseClasses.StawkiVAT.VAT_OO));
                if (woo != null)
                {
                    if (ustawienia.PrzeliczFakturyNaPLN)
                    {
                        jpkFaktura.StawkaOo.KwotaNetto = woo?.Roznica.KwotaNettoPLN ?? 0;
                        jpkFaktura.StawkaOo.KwotaVat = woo?.Roznica.KwotaVATPLN ?? 0;
                    }
                    else
                    {
                        jpkFaktura.StawkaOo.KwotaNetto = woo?.Roznica.KwotaNetto ?? 0;
                        jpkFaktura.StawkaOo.KwotaVat = woo?.Roznica.KwotaVAT ?? 0;
                    }
                }

                // RazemBrutto comes from the correction's own rate sums, not from the item rows,
                // in PLN or in the document currency.
                if (ustawienia.PrzeliczFakturyNaPLN)
                {
                    jpkFaktura.RazemBrutto = korekta.Stawki.SumaBruttoPLN;
                }
                else
                {
                    jpkFaktura.RazemBrutto = korekta.Stawki.SumaBrutto;
                }

                // Items come from PozycjeRazem and use their difference values, so quantities and
                // values can be negative when a correction reduces them.
                foreach (var t in korekta.PozycjeRazem)
                {
                    var jpkPozycjaFaktury = new PozycjaFaktury();
                    jpkPozycjaFaktury.DalbenoID = string.Format("{0}{1}", "korekta sprzedazy", korekta.Dokument.ID);
                    jpkPozycjaFaktury.NazwaTowaru = this.StworzNull(t.Roznica.NazwaTowaru);
                    jpkPozycjaFaktury.Jednostka = this.StworzNull(t.Roznica.Jednostka);
                    jpkPozycjaFaktury.Ilosc = t.Roznica.Ilosc;
                    jpkPozycjaFaktury.StawkaPodatku = ustawienia.RodzajDokumentu == "JpkFA2"
                        ? PrzeliczStawkeVAT2(t.Roznica.VAT)
                        : this.PrzeliczStawkeVAT(t.Roznica.VAT);
                    jpkPozycjaFaktury.CenaNetto = Zaokraglanie.DecimalRound(t.Roznica.CenaNettoPoRabacie, 2);
                    jpkPozycjaFaktury.CenaBrutto = Zaokraglanie.DecimalRound(t.Roznica.CenaBruttoPoRabacie, 2);
                    jpkPozycjaFaktury.KwotaRabatu = 0;
                    jpkPozycjaFaktury.WartoscNetto = Zaokraglanie.DecimalRound(t.Roznica.WartoscNettoPoRabacie, 2);
                    jpkPozycjaFaktury.WartoscBrutto = Zaokraglanie.DecimalRound(t.Roznica.WartoscBruttoPoRabacie, 2);
                    jpkFaktura.Pozycje.Add(jpkPozycjaFaktury);
                }

                // Corrections are added after sales invoices and bills, following the call order
                // in ToJPKFaktury.
                jpkFaktury.Faktury.Add(jpkFaktura);
            }
        }

        /// <summary>
        /// Uzupe³nienie faktur koñcowych
        /// </summary>
        /// <param name="jpkFaktury">Utworzona lista faktur do uzupe³nienia</param>
        /// <param name="dokumenty">Pobrane faktury koñcowe</param>
        /// <param name="ustawienia">Ustawienia u¿ytkownika do uzupe³nienia dokumentu na podstawie optycji w formatrce JPK</param>
        private void FakturyKoncoweJPK(JpkFaktury jpkFaktury, CDokumentySprzedazy dokumenty, ParametryJPK ustawienia)
        {
            // Adds one register entry per final invoice, using the document's own counter and the
            // items of its linked order.
            foreach (var koncowa in dokumenty.Koncowe)
            {
                var jpkFaktura = new Dalbeno.Jpk.Common.Model.Fa.Faktura();
                jpkFaktura.DalbenoID = string.Format("{0}{1}", "Faktura koncowa", koncowa.Dokument.ID);
                // A final invoice is tagged "Faktura zaliczkowa" in FA2 and "Zwykly" in FA1. Its
                // DalbenoID still uses "Faktura koncowa".
                jpkFaktura.RodzajFaktury = ustawienia.RodzajDokumentu == "JpkFA2"
                    ? "Faktura zaliczkowa"
                    : "Zwykly";
                // A final invoice sets no OznaczenieFaktury, unlike sales invoices and bills.
                jpkFaktura.NrFaktury = koncowa.Dokument.NrDokumentu;
                jpkFaktura.DataWystawienia = koncowa.Dokument.DataWystawienia;
                jpkFaktura.DataZakonczeniaUslugi = koncowa.Dokument.DataSprzedazy;
                jpkFaktura.Sprzedawca.Nazwa = koncowa.Dokument.SprzedawcaNazwa;
                jpkFaktura.Sprzedawca.Adres = koncowa.Dokument.SprzedawcaAdres.Replace(System.Environment.NewLine, ", ");
                jpkFaktura.Sprzedawca.Nip = NIPNormalizuj(koncowa.Dokument.SprzedawcaNIP);
                jpkFaktura.Sprzedawca.KodKrajuUE = NIPPobierzKodKraju(koncowa.Dokument.SprzedawcaNIP);
                jpkFaktura.Nabywca.Nazwa = koncowa.Dokument.NabywcaNazwa;
                jpkFaktura.Nabywca.Adres = koncowa.Dokument.NabywcaAdres.Replace(System.Environment.NewLine, ", ")
                    .Replace("" + Convert.ToChar(160), " ");
                WspolnaUstawUslugaNipNab(jpkFaktura.Nabywca, koncowa.Dokument.NabywcaNIP, ustawienia);
                // Here the counter sits on the document (Dokument.Licznik); sales invoices and
                // bills keep theirs next to the document.
                koncowa.Dokument.Licznik.UstawKursWaluty(koncowa.Dokument.WalutaKurs, koncowa.Dokument.WalutaSymbol);
                UzupelnijStawkiFakturyJPK(jpkFaktura, koncowa.Dokument.Licznik, ustawienia);

                // Items come from ZamowienieDoKoncowej, the order linked to the final invoice, not
                // from a direct item list.
                foreach (var t in koncowa.Dokument.ZamowienieDoKoncowej.Pozycje)
                {
                    var jpkPozycjaFaktury = new PozycjaFaktury();
                    jpkPozycjaFaktury.DalbenoID = string.Format("{0}{1}", "Faktura koncowa", koncowa.Dokument.ID);
                    jpkPozycjaFaktury.NazwaTowaru = this.StworzNull(t.NazwaTowaru);
                    jpkPozycjaFaktury.Jednostka = this.StworzNull(t.Jednostka);
                    jpkPozycjaFaktury.Ilosc = t.Ilosc;
                    jpkPozycjaFaktury.StawkaPodatku = ustawienia.RodzajDokumentu == "JpkFA2"
                        ? PrzeliczStawkeVAT2(t.VAT)
                        : this.PrzeliczStawkeVAT(t.VAT);
                    jpkPozycjaFaktury.CenaNetto = Zaokraglanie.DecimalRound(t.CenaNettoPoRabacie, 2);
                    jpkPozycjaFaktury.CenaBrutto = Zaokraglanie.DecimalRound(t.CenaBruttoPoRabacie, 2);
                    jpkPozycjaFaktury.KwotaRabatu = 0;
                    jpkPozycjaFaktury.WartoscNetto = Zaokraglanie.DecimalRound(t.WartoscNettoPoRabacie, 2);
                    jpkPozycjaFaktury.WartoscBrutto = Zaokraglanie.DecimalRound(t.WartoscBruttoPoRabacie, 2);
                    jpkFaktura.Pozycje.Add(jpkPozycjaFaktury);
                }

                jpkFaktury.Faktury.Add(jpkFaktura);
            }
        }

        /// <summary>
        /// Uzupe³nienie faktur zaliczkowych
        /// </summary>
        /// <param name="jpkFaktury">Utworzona lista faktur do uzupe³nienia</param>
        /// <param name="dokumenty">Pobrane faktury zaliczkowe</param>
        /// <param name="ustawienia">Ustawienia u¿ytkownika do uzupe³nienia dokumentu na podstawie optycji w formatrce JPK</param>
        private void FakturyZaliczkoweJPK(JpkFaktury jpkFaktury, CDokumentySprzedazy dokumenty, ParametryJPK ustawienia)
        {
            // Adds one register entry per advance invoice. Unlike the other kinds, it also fills
            // OpisZaliczki with the tax and the amount paid.
            foreach (var zaliczkowa in dokumenty.AdvanceInvoices)
            {
                var jpkFaktura = new Dalbeno.Jpk.Common.Model.Fa.Faktura();
                jpkFaktura.DalbenoID = string.Format("{0}{1}", "Faktura zaliczkowa", zaliczkowa.Dokument.ID);
                // Always "Faktura zaliczkowa", whatever the register version.
                jpkFaktura.RodzajFaktury = "Faktura zaliczkowa";
                jpkFaktura.NrFaktury = zaliczkowa.Dokument.NrDokumentu;
                jpkFaktura.DataWystawienia = zaliczkowa.Dokument.DataWystawienia;
                // The advance date is used as the completion date, not a sale date.
                jpkFaktura.DataZakonczeniaUslugi = zaliczkowa.Dokument.DataZaliczki;
                jpkFaktura.Sprzedawca.Nazwa = zaliczkowa.Dokument.SprzedawcaNazwa;
                jpkFaktura.Sprzedawca.Adres = zaliczkowa.Dokument.SprzedawcaAdres.Replace(System.Environment.NewLine, ", ");
                jpkFaktura.Sprzedawca.Nip = NIPNormalizuj(zaliczkowa.Dokument.SprzedawcaNIP);
                jpkFaktura.Sprzedawca.KodKrajuUE = NIPPobierzKodKraju(zaliczkowa.Dokument.SprzedawcaNIP);
                jpkFaktura.Nabywca.Nazwa = zaliczkowa.Dokument.NabywcaNazwa;
                jpkFaktura.Nabywca.Adres = zaliczkowa.Dokument.NabywcaAdres.Replace(System.Environment.NewLine, ", ")
                    .Replace("" + Convert.ToChar(160), " ");
                WspolnaUstawUslugaNipNab(jpkFaktura.Nabywca, zaliczkowa.Dokument.NabywcaNIP, ustawienia);
                // The rate has to be set before the PLN tax sum is read just below.
                zaliczkowa.Dokument.Licznik.UstawKursWaluty(zaliczkowa.Dokument.WalutaKurs, zaliczkowa.Dokument.WalutaSymbol);

                // In PLN mode both the tax and the payment come from their PLN variants; otherwise
                // from document-currency values. The gross payment is taken from the document, not
                // from the counter.
                if (ustawienia.PrzeliczFakturyNaPLN)
                {
                    jpkFaktura.OpisZaliczki.Vat = zaliczkowa.Dokument.Licznik.SumaPodatekWPLN;
                    jpkFaktura.OpisZaliczki.Zaplata = zaliczkowa.Dokument.ZaliczkaBruttoWPLN;
                }
                else
                {
                    jpkFaktura.OpisZaliczki.Vat = zaliczkowa.Dokument.Licznik.SumaPodatek;
                    jpkFaktura.OpisZaliczki.Zaplata = zaliczkowa.Dokument.ZaliczkaBrutto;
                }

                // Per-rate totals and RazemBrutto are filled after OpisZaliczki, from the same
                // counter.
                UzupelnijStawkiFakturyJPK(jpkFaktura, zaliczkowa.Dokument.Licznik, ustawienia);

                // Items come from the order's items (PozycjeZamowienia) listed on the advance
                // invoice.
                foreach (var t in zaliczkowa.Dokument.PozycjeZamowienia)
                {
                    var jpkPozycjaFaktury = new PozycjaFaktury();
                    jpkPozycjaFaktury.DalbenoID = string.Format("{0}{1}", "Faktura zaliczkowa", zaliczkowa.Dokument.ID);
                    jpkPozycjaFaktury.NazwaTowaru = this.StworzNull(t.NazwaTowaru);
                    jpkPozycjaFaktury.Jednostka = this.StworzNull(t.Jednostka);
                    jpkPozycjaFaktury.Ilosc = t.Ilosc;
                    jpkPozycjaFaktury.StawkaPodatku = ustawienia.RodzajDokumentu == "JpkFA2"
                        ? PrzeliczStawkeVAT2(t.VAT)
                        : this.PrzeliczStawkeVAT(t.VAT);
                    jpkPozycjaFaktury.CenaNetto = Zaokraglanie.DecimalRound(t.CenaNettoPoRabacie, 2);
                    jpkPozycjaFaktury.CenaBrutto = Zaokraglanie.DecimalRound(t.CenaBruttoPoRabacie, 2);
                    jpkPozycjaFaktury.KwotaRabatu = 0;
                    jpkPozycjaFaktury.WartoscNetto = Zaokraglanie.DecimalRound(t.WartoscNettoPoRabacie, 2);
                    jpkPozycjaFaktury.WartoscBrutto = Zaokraglanie.DecimalRound(t.WartoscBruttoPoRabacie, 2);
                    jpkFaktura.Pozycje.Add(jpkPozycjaFaktury);
                }

                jpkFaktury.Faktury.Add(jpkFaktura);
            }
        }

        /// <summary>
        /// Uzupe³nienie faktur rachunków rozliczeniowych
        /// </summary>
        /// <param name="jpkFaktury">Utworzona lista faktur do uzupe³nienia</param>
        /// <param name="dokumenty">Pobrane faktury rachunku rozliczeniowego</param>
        /// <param name="ustawienia">Ustawienia u¿ytkownika do uzupe³nienia dokumentu na podstawie optycji w formatrce JPK</param>
        private void FakturyRachunekRozliczeniowyJPK(JpkFaktury jpkFaktury, CDokumentySprzedazy dokumenty, ParametryJPK ustawienia)
        {
            // Adds one register entry per bill, built like a sales invoice plus exemption grounds.
            foreach (var rozliczeniowa in dokumenty.Rachunki)
            {
                var jpkFaktura = new Dalbeno.Jpk.Common.Model.Fa.Faktura();
                jpkFaktura.DalbenoID = string.Format("{0}{1}", "Rachunek", rozliczeniowa.Dokument.ID);
                jpkFaktura.RodzajFaktury = "Zwykly";
                jpkFaktura.OznaczenieFaktury = rozliczeniowa.Dokument.Oznaczenie;
                jpkFaktura.NrFaktury = rozliczeniowa.Dokument.NrDokumentu;
                jpkFaktura.DataWystawienia = rozliczeniowa.Dokument.DataWystawienia;
                jpkFaktura.DataZakonczeniaUslugi = rozliczeniowa.Dokument.DataSprzedazy;
                jpkFaktura.Sprzedawca.Nazwa = rozliczeniowa.Dokument.SprzedawcaNazwa;
                jpkFaktura.Sprzedawca.Adres = rozliczeniowa.Dokument.SprzedawcaAdres.Replace(System.Environment.NewLine, ", ");
                jpkFaktura.Sprzedawca.Nip = NIPNormalizuj(rozliczeniowa.Dokument.SprzedawcaNIP);
                jpkFaktura.Sprzedawca.KodKrajuUE = NIPPobierzKodKraju(rozliczeniowa.Dokument.SprzedawcaNIP);
                jpkFaktura.Nabywca.Nazwa = rozliczeniowa.Dokument.NabywcaNazwa;
                jpkFaktura.Nabywca.Adres = rozliczeniowa.Dokument.NabywcaAdres.Replace(System.Environment.NewLine, ", ")
                    .Replace("" + Convert.ToChar(160), " ");
                WspolnaUstawUslugaNipNab(jpkFaktura.Nabywca, rozliczeniowa.Dokument.NabywcaNIP, ustawienia);

                // ZwolnieniePodstawa picks which exemption field gets the title: 1 fills A, 2
                // fills B, 3 fills C. Any other value fills none of them.
                var wod1 = rozliczeniowa.Dokument.ZwolnieniePodstawa;
                if (wod1 == 1)
                {
                    jpkFaktura.PodstawaZwolnieniaA = rozliczeniowa.Dokument.ZwolnienieTytul;
                }
                else if (wod1 == 2)
                {
                    jpkFaktura.PodstawaZwolnieniaB = rozliczeniowa.Dokument.ZwolnienieTytul;
                }
                else if (wod1 == 3)
                {
                    jpkFaktura.PodstawaZwolnieniaC = rozliczeniowa.Dokument.ZwolnienieTytul;
                }

                // The exchange rate is set on the bill's counter before its totals are read.
                rozliczeniowa.Licznik.UstawKursWaluty(rozliczeniowa.Dokument.WalutaKurs, rozliczeniowa.Dokument.WalutaSymbol);
                UzupelnijStawkiFakturyJPK(jpkFaktura, rozliczeniowa.Licznik, ustawienia);

                foreach (var t in rozliczeniowa.Pozycje)
                {
                    var jpkPozycjaFaktury = new PozycjaFaktury();
                    jpkPozycjaFaktury.DalbenoID = string.Format("{0}{1}", "Rachunek", rozliczeniowa.Dokument.ID);
                    jpkPozycjaFaktury.NazwaTowaru = this.StworzNull(t.NazwaTowaru);
                    jpkPozycjaFaktury.Jednostka = this.StworzNull(t.Jednostka);
                    jpkPozycjaFaktury.Ilosc = t.Ilosc;
                    jpkPozycjaFaktury.StawkaPodatku = ustawienia.RodzajDokumentu == "JpkFA2"
                        ? PrzeliczStawkeVAT2(t.VAT)
                        : this.PrzeliczStawkeVAT(t.VAT);
                    jpkPozycjaFaktury.CenaNetto = Zaokraglanie.DecimalRound(t.CenaNettoPoRabacie, 2);
                    jpkPozycjaFaktury.CenaBrutto = Zaokraglanie.DecimalRound(t.CenaBruttoPoRabacie, 2);
                    jpkPozycjaFaktury.KwotaRabatu = 0;
                    jpkPozycjaFaktury.WartoscNetto = Zaokraglanie.DecimalRound(t.WartoscNettoPoRabacie, 2);
                    jpkPozycjaFaktury.WartoscBrutto = Zaokraglanie.DecimalRound(t.WartoscBruttoPoRabacie, 2);
                    jpkFaktura.Pozycje.Add(jpkPozycjaFaktury);
                }

                jpkFaktury.Faktury.Add(jpkFaktura);
            }
        }

        /// <summary>
        /// Uzupe³nia stawki faktur
        /// </summary>
        /// <param name="jpkFaktura">Generowana faktura</param>
        /// <param name="licznikFaktury">Licznik faktury na podstawie ktorego wype³niane saj¹ stawki</param>
        /// <param name="ustawienia">Ustawienia u¿ytkownika do uzupe³nienia dokumentu na podstawie optycji w formatrce JPK</param>
        private static void UzupelnijStawkiFakturyJPK(Dalbeno.Jpk.Common.Model.Fa.Faktura jpkFaktura, BaseClasses.PriceComputator.LicznikCen licznikFaktury, ParametryJPK ustawienia)
        {
            // Fills the per-rate sums of one invoice from its price counter. Each group is written
            // only when the counter has at least one of its rates; otherwise the field keeps the
            // model's default.
            if (licznikFaktury.IstniejeStawka(0) ||
                licznikFaktury.IstniejeStawka(StawkiVAT.VAT_DI) ||
                licznikFaktury.IstniejeStawka(StawkiVAT.VAT_OS))
            {
                // All three entries are read even if only one of these rates exists, so the sum
                // relies on what Stawka returns for a rate the counter lacks.
                var stawka0 = licznikFaktury.Stawka(0);
                var specol = licznikFaktury.Stawka(StawkiVAT.VAT_DI);
                var specolOS = licznikFaktury.Stawka(StawkiVAT.VAT_OS);
                // PLN mode adds the PLN fields. Otherwise it adds WartoscNetto and KwotaVat in the
                // document currency.
                if (ustawienia.PrzeliczFakturyNaPLN)
                {
                    jpkFaktura.Stawka0.KwotaNetto = stawka0.KwotaNettoPLN + specol.KwotaNettoPLN + specolOS.KwotaNettoPLN;
                    jpkFaktura.Stawka0.KwotaVat = stawka0.KwotaVATPLN + specol.KwotaVATPLN + specolOS.KwotaVATPLN;
                }
                else
                {
                    jpkFaktura.Stawka0.KwotaNetto = stawka0.WartoscNetto + specol.WartoscNetto + specolOS.WartoscNetto;
                    jpkFaktura.Stawka0.KwotaVat = stawka0.KwotaVat + specol.KwotaVat + specolOS.KwotaVat;
                }
            }

            // 5% goes straight to Stawka5 with no merging.
            if (licznikFaktury.IstniejeStawka(5))
            {
                var stawka5 = licznikFaktury.Stawka(5);
                if (ustawienia.PrzeliczFakturyNaPLN)
                {
                    jpkFaktura.Stawka5.KwotaNetto = stawka5.KwotaNettoPLN;
                    jpkFaktura.Stawka5.KwotaVat = stawka5.KwotaVATPLN;
                }
                else
                {
                    jpkFaktura.Stawka5.KwotaNetto = stawka5.WartoscNetto;
                    jpkFaktura.Stawka5.KwotaVat = stawka5.KwotaVat;
                }
            }

            // 7% is merged into Stawka8. For example, netto 100 with VAT 7 at 7% and netto 200
            // with VAT 16 at 8% give netto 300 and VAT 23.
            if (licznikFaktury.IstniejeStawka(7) || licznikFaktury.IstniejeStawka(8))
            {
                var stawka7h = licznikFaktury.Stawka(7);
                var stawka8 = licznikFaktury.Stawka(8);
                if (ustawienia.PrzeliczFakturyNaPLN)
                {
                    jpkFaktura.Stawka8.KwotaNetto = stawka7h.KwotaNettoPLN + stawka8.KwotaNettoPLN;
                    jpkFaktura.Stawka8.KwotaVat = stawka7h.KwotaVATPLN + stawka8.KwotaVATPLN;
                }
                else
                {
                    jpkFaktura.Stawka8.KwotaNetto = stawka7h.WartoscNetto + stawka8.WartoscNetto;
                    jpkFaktura.Stawka8.KwotaVat = stawka7h.KwotaVat + stawka8.KwotaVat;
                }
            }

            // 22% is merged into Stawka23 in the same way.
            if (licznikFaktury.IstniejeStawka(22) || licznikFaktury.IstniejeStawka(23))
            {
                var stawka22 = licznikFaktury.Stawka(22);
                var stawka23 = licznikFaktury.Stawka(23);
                if (ustawienia.PrzeliczFakturyNaPLN)
                {
                    jpkFaktura.Stawka23.KwotaNetto = stawka22.KwotaNettoPLN + stawka23.KwotaNettoPLN;
                    jpkFaktura.Stawka23.KwotaVat = stawka22.KwotaVATPLN + stawka23.KwotaVATPLN;
                }
                else
                {
                    jpkFaktura.Stawka23.KwotaNetto = stawka22.WartoscNetto + stawka23.WartoscNetto;
                    jpkFaktura.Stawka23.KwotaVat = stawka22.KwotaVat + stawka23.KwotaVat;
                }
            }

            // The exempt, not-taxable and reverse-charge groups each copy a single counter entry
            // into their own field.
            if (licznikFaktury.IstniejeStawka(StawkiVAT.VAT_ZW))
            {
                var stawkaZw = licznikFaktury.Stawka(StawkiVAT.VAT_ZW);
                if (ustawienia.PrzeliczFakturyNaPLN)
                {
                    jpkFaktura.StawkaZw.KwotaNetto = stawkaZw.KwotaNettoPLN;
                    jpkFaktura.StawkaZw.KwotaVat = stawkaZw.KwotaVATPLN;
                }
                else
                {
                    jpkFaktura.StawkaZw.KwotaNetto = stawkaZw.WartoscNetto;
                    jpkFaktura.StawkaZw.KwotaVat = stawkaZw.KwotaVat;
                }
            }

            if (licznikFaktury.IstniejeStawka(StawkiVAT.VAT_NP))
            {
                var stawkaNp = licznikFaktury.Stawka(StawkiVAT.VAT_NP);
                if (ustawienia.PrzeliczFakturyNaPLN)
                {
                    jpkFaktura.StawkaNp.KwotaNetto = stawkaNp.KwotaNettoPLN;
                    jpkFaktura.StawkaNp.KwotaVat = stawkaNp.KwotaVATPLN;
                }
                else
                {
                    jpkFaktura.StawkaNp.KwotaNetto = stawkaNp.WartoscNetto;
                    jpkFaktura.StawkaNp.KwotaVat = stawkaNp.KwotaVat;
                }
            }

            if (licznikFaktury.IstniejeStawka(StawkiVAT.VAT_OO))
            {
                var stawkaOo = licznikFaktury.Stawka(StawkiVAT.VAT_OO);
                if (ustawienia.PrzeliczFakturyNaPLN)
                {
                    jpkFaktura.StawkaOo.KwotaNetto = stawkaOo.KwotaNettoPLN;
                    jpkFaktura.StawkaOo.KwotaVat = stawkaOo.KwotaVATPLN;
                }
                else
                {
                    jpkFaktura.StawkaOo.KwotaNetto = stawkaOo.WartoscNetto;
                    jpkFaktura.StawkaOo.KwotaVat = stawkaOo.KwotaVat;
                }
            }

            // Rate 4 is written only for FA2 registers; in FA1 it is left out of the per-rate
            // totals, though PrzeliczStawkeVAT may still reject such items.
            if (ustawienia.RodzajDokumentu == "JpkFA2" && licznikFaktury.IstniejeStawka(4))
            {
                var stawka4 = licznikFaktury.Stawka(4);
                if (ustawienia.PrzeliczFakturyNaPLN)
                {
                    jpkFaktura.Stawka4.KwotaNetto = stawka4.KwotaNettoPLN;
                    jpkFaktura.Stawka4.KwotaVat = stawka4.KwotaVATPLN;
                }
                else
                {
                    jpkFaktura.Stawka4.KwotaNetto = stawka4.WartoscNetto;
                    jpkFaktura.Stawka4.KwotaVat = stawka4.KwotaVat;
                }
            }

            // The gross total is the counter's after-discount sum, in PLN or in the document
            // currency.
            if (ustawienia.PrzeliczFakturyNaPLN)
            {
                jpkFaktura.RazemBrutto = licznikFaktury.SumaBruttoPoRabacieWPLN;
            }
            else
            {
                jpkFaktura.RazemBrutto = licznikFaktury.SumaBruttoPoRabacie;
            }
        }

        /// <summary>
        /// Wyczyœæ wszystkie u¿ywane zasoby.
        /// </summary>
        /// <param name="disposing">true, je¿tortazo zarz¹dzane zasoby powinny zostaæ zlikwidowane</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base form disposes the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the size and title, centres the form on its parent, and hooks FormClosing so that
        /// Zapamietaj runs on every close.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FEdycjaJpkFa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(984, 601);
            this.MinimumSize = new System.Drawing.Size(900, 640);
            this.Name = "FEdycjaJpkFa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edycja JPK FA";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FEdycjaJpkFa_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
