/*
 * Builds and edits a JPK_V7M(2) document in a WinForms form, either from one subject's monthly
 * sales and purchase VAT registers or from a record saved earlier as JSON, and plugs into FJpkBase
 * through overrides that name, describe, order and sum the fields and grid columns. A new document
 * starts in WczytajRejestr: PobierzPoleDlaObiektuJpk fills the header and subject data, then
 * WczytajWierszeSprzedazy and WczytajWierszeZakupu turn each register document into one row whose
 * K_ amounts are PLN sums of the positions tagged with a given code. That model is wrapped in a
 * JpkV7M2Document, whose Groups are passed to CreateControls to build the editors. An existing
 * record goes through OnDocumentEdit, which deserializes the stored Dane instead. The dokumentJpk
 * field is the shared state: saving serializes it back into Dane in ZapiszWlasciwosci before
 * DokumentJPK.ZapiszDokument, and validation, checksum recalculation and the calculation mode
 * combo all act on it.
 */
using BaseClasses;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models.JPK;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.DokumentyJPK;
using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT;
using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATSprzedaz;
using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATZakup;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Interfaces;
using Dalbeno.Jpk.V7M2.DocumentModel;
using Dalbeno.Jpk.V7M2.Model;
using FormEditCommon.Helpers;
using Registry;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FormEditCommon.JPK
{
    /// <summary>
    /// form for editing JPK document
    /// </summary>
    public partial class FEdycjaJpkV7M2 : FJpkBase
    {
        #region Fields

        /// <summary>
        /// The editable document model. It is assigned only by WczytajRejestr or by
        /// WczytajDokument(int), and most overrides below dereference it, so they can run only
        /// after one of those two has run.
        /// </summary>
        private JpkV7M2Document dokumentJpk;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Filled once in InicjalizujKomponenty from the resource stream; its single image gets a
        /// key name there.
        /// </summary>
        private ImageList imageCollection;

        /// <summary>
        /// Column names whose grids show a summary row, checked by ShouldDisplaySummary with a
        /// case-sensitive Contains. The list covers both the sales columns (K_10 to K_36, K_360,
        /// SprzedazVAT_Marza) and the purchase columns (K_40 to K_47, ZakupVAT_Marza), so one list
        /// serves both tables.
        /// </summary>
        private readonly List<string> kolumnySumowane = new List<string>
        {
            "K_10", "K_11", "K_12", "K_13", "K_14", "K_15", "K_16", "K_17", "K_18",
            "K_19", "K_20", "K_21", "K_22", "K_23", "K_24", "K_25", "K_26", "K_27",
            "K_28", "K_29", "K_30", "K_31", "K_32", "K_33", "K_34", "K_35", "K_36",
            "K_360", "SprzedazVAT_Marza",
            "K_40", "K_41", "K_42", "K_43", "K_44", "K_45", "K_46", "K_47", "ZakupVAT_Marza"
        };

        #endregion

        /// <summary>
        /// constructor
        /// </summary>
        public FEdycjaJpkV7M2()
        {
            // Only builds the form shell and hooks FormClosing; the document itself is loaded
            // later through OnDocumentNew plus WczytajRejestr, or through OnDocumentEdit.
            InicjalizujKomponenty();
        }

        /// <summary>
        /// Static map from element or column names to Polish labels, shared by all instances. It is
        /// read by PobierzNazwe and PobierzNazweKolumny and also handed to
        /// JpkV7M2Document.LoadDisplayNames each time a document is built or loaded. Names missing
        /// from the map are shown as they are.
        /// </summary>
        private static Dictionary<string, string> nazwyWyswietlane = new Dictionary<string, string>
        {
            {"Naglowek", "Nagłówek"},
            {"DataWytworzeniaJPK", "Data wytworzenia"},
            {"KodFormularza", "Kod formularza"},
            {"WariantFormularza", "Wariant formularza"},
            {"CelZlozenia", "Cel złożenia"},
            {"NazwaSystemu", "Nazwa systemu"},
            {"KodUrzedu", "Urząd skarbowy"},
            {"Podmiot1", "Podmiot"},
            {"OsobaFizyczna", "Osoba fizyczna"},
            {"OsobaNiefizyczna", "Osoba niefizyczna"},
            {"NIP", "Numer NIP"},
            {"PelnaNazwa", "Pełna nazwa"},
            {"ImiePierwsze", "Imię"},
            {"Nazwisko", "Nazwisko podatnika"},
            {"DataUrodzenia", "Data urodzenia"},
            {"Email", "Adres e-mail"},
            {"Telefon", "Telefon kontaktowy"},
            {"Deklaracja", "Deklaracja"},
            {"KodFormularzaDekl", "Kod formularza deklaracji"},
            {"WariantFormularzaDekl", "Wariant formularza deklaracji"},
            {"SprzedazCtrl", "Sumy kontrolne"},
            {"LiczbaWierszySprzedazy", "Liczba wierszy sprzedaży"},
            {"PodatekNalezny", "Podatek należny"},
            {"P_ORDZU", "Uzasadnienie przyczyn korekty"},
            {"PozycjeSzczegolowe", "Pozycje szczegółowe"},
            {"Pouczenia", "Pouczenie"},
            {"Ewidencja", "Ewidencja VAT"},
            {"JPK", "JPK"},
            {"LiczbaWierszyZakupow", "Liczba wierszy zakupów"},
            {"PodatekNaliczony", "Podatek naliczony"},
            {"kodSystemowy", "Kod systemowy"},
            {"wersjaSchemy", "Wersja schematu"},
            {"kodPodatku", "Kod podatku"},
            {"rodzajZobowiazania", "Rodzaj zobowiązania"},
            {"rola", "Rola podmiotu"},
            {"DataOd", "Data od"},
            {"DataDo", "Data do"},
            {"DomyslnyKodWaluty", "Waluta"},
            {"Korekta", "Korekta deklaracji"},
            {"NumerKorekty", "Numer korekty"},
            {"DataZlozenia", "Data złożenia"},
            {"Sprzedaz", "Sprzedaż"},
            {"Zakup", "Zakupy"},
            {"Podpis", "Podpis podatnika"},
            {"Oswiadczenie", "Oświadczenie"},
            {"ORDZU", "Uzasadnienie przyczyn korekty"},
            {"KOREKTA_CTRL", "Kontrola korekty"},
            {"AdresSiedziby", "Adres"},
            {"KodKraju", "Kod kraju"},
            {"Wojewodztwo", "Województwo"},
            {"Powiat", "Nazwa powiatu"},
            {"Gmina", "Nazwa gminy"},
            {"Ulica", "Nazwa ulicy"},
            {"ZakupCtrl", "Sumy kontrolne"},
            {"NrDomu", "Numer domu"},
            {"NrLokalu", "Numer lokalu"},
            {"Miejscowosc", "Nazwa miejscowości"},
            {"KodPocztowy", "Kod pocztowy"},
            {"NrKontrahenta", "NIP kontrahenta"},
            {"NrDostawcy", "NIP kontrahenta"},
            {"Miesiac", "Miesiąc"},
            {"Adres", "Adres podmiotu"},
            {"SprzedazEwidencja", "Ewidencja"},
            {"ZakupEwidencja", "Ewidencja"},
            {"SprzedazWiersz", string.Empty},
            {"ZakupWiersz", string.Empty},
            {"P_10", "10"},
            {"P_11", "11"},
            {"P_12", "12"},
            {"P_13", "13"},
            {"P_14", "14"},
            {"P_15", "15"},
            {"P_16", "16"},
            {"P_17", "17"},
            {"P_18", "18"},
            {"P_19", "19"},
            {"P_20", "20"},
            {"P_21", "21"},
            {"P_22", "22"},
            {"P_23", "23"},
            {"P_24", "24"},
            {"P_25", "25"},
            {"P_26", "26"},
            {"P_27", "27"},
            {"P_28", "28"},
            {"P_29", "29"},
            {"P_30", "30"},
            {"P_31", "31"},
            {"P_32", "32"},
            {"P_33", "33"},
            {"P_34", "34"},
            {"P_35", "35"},
            {"P_36", "36"},
            {"P_37", "37"},
            {"P_38", "38"},
            {"P_39", "39"},
            {"P_40", "40"},
            {"P_41", "41"},
            {"P_42", "42"},
            {"P_43", "43"},
            {"P_44", "44"},
            {"P_45", "45"},
            {"P_46", "46"},
            {"P_47", "47"},
            {"P_48", "48"},
            {"P_49", "49"},
            {"P_50", "50"},
            {"P_51", "51"},
            {"P_52", "52"},
            {"P_53", "53"},
            {"P_54", "54"},
            {"P_540", "540"},
            {"P_55", "55"},
            {"P_56", "56"},
            {"P_560", "560"},
            {"P_57", "57"},
            {"P_58", "58"},
            {"P_59", "59"},
            {"P_60", "60"},
            {"P_61", "61"},
            {"P_62", "62"},
            {"P_63", "63"},
            {"P_64", "64"},
            {"P_65", "65"},
            {"P_66", "66"},
            {"P_660", "660"},
            {"P_67", "67"},
            {"P_68", "68"},
            {"P_69", "69"},
        };

        #region Implementation

        /// <summary>
        /// Saves the window position on every close, whether or not the document was saved, so the
        /// next Inicjalizacja can restore it under the same registry key.
        /// </summary>
        private void FEdycjaJpk_FormClosing(object e, FormClosingEventArgs o)
        {
            ZapiszPozycjeFormularza();
        }

        /// <summary>
        /// save document
        /// </summary>
        protected override void DocumentSave()
        {
            // Copies the model into the entity first, so that Dane and the period dates are
            // current when the entity is written.
            ZapiszWlasciwosci();
            // The entity returned by ZapiszDokument replaces the current one, so the form keeps
            // working on the saved instance rather than on the one it sent.
            SetCurrentDocument(DokumentJPK.ZapiszDokument(GetCurrentDocument()));
            // DocumentID is refreshed from the saved entity, so a document that was new before
            // this call is identified by its stored ID afterwards.
            DocumentID = GetCurrentDocument().Dokument.ID;
        }

        /// <summary>
        /// get enumeration field description
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        protected override string GetEnumerationFieldDescription(string fieldName, object value)
        {
            // Only the Miesiac field gets month names here; every other field goes straight to the
            // base implementation.
            if (fieldName == "Miesiac")
            {
                // The value is compared as text. For example "3" gives Marzec, while "03", "13" or
                // a null value match no case and fall through to the base call below.
                switch (value?.ToString())
                {
                    case "1": return "Styczeń";
                    case "2": return "Luty";
                    case "3": return "Marzec";
                    case "4": return "Kwiecień";
                    case "5": return "Maj";
                    case "6": return "Czerwiec";
                    case "7": return "Lipiec";
                    case "8": return "Sierpień";
                    case "9": return "Wrzesień";
                    case "10": return "Październik";
                    case "11": return "Listopad";
                    case "12": return "Grudzień";
                }
            }
            // Also reached for Miesiac values that are not "1" to "12".
            return base.GetEnumerationFieldDescription(fieldName, value);
        }

        /// <summary>
        /// get field description
        /// </summary>
        /// <param name="field"></param>
        /// <returns></returns>
        protected override string GetFieldDescription(JpkField @field)
        {
            // Long descriptions for the declaration positions P_10 to P_69, including P_540, P_560
            // and P_660. The dictionary is rebuilt on every call.
            var displayNameMapping = new Dictionary<string, string>
            {
                {"P_10", "Dostawa towarów oraz świadczenie usług na terytorium kraju, zwolnione od podatku"},
                {"P_11", "Dostawa towarów oraz świadczenie usług poza terytorium kraju"},
                {"P_12", "W tym świadczenie usług, o których mowa w art. 100 ust. 1 pkt 4 ustawy"},
                {"P_13", "Dostawa towarów oraz świadczenie usług na terytorium kraju, opodatkowane stawką 0%"},
                {"P_14", "W tym dostawa towarów, o której mowa w art. 129 ustawy"},
                {"P_15", "Dostawa towarów oraz świadczenie usług na terytorium kraju, opodatkowane stawką 5% - podstawa opodatkowania"},
                {"P_16", "Dostawa towarów oraz świadczenie usług na terytorium kraju, opodatkowane stawką 5% - podatek należny"},
                {"P_17", "Dostawa towarów oraz świadczenie usług na terytorium kraju, opodatkowane stawką 7% albo 8% - podstawa opodatkowania"},
                {"P_18", "Dostawa towarów oraz świadczenie usług na terytorium kraju, opodatkowane stawką 7% albo 8% - podatek należny"},
                {"P_19", "Dostawa towarów oraz świadczenie usług na terytorium kraju, opodatkowane stawką 22% albo 23% - podstawa opodatkowania"},
                {"P_20", "Dostawa towarów oraz świadczenie usług na terytorium kraju, opodatkowane stawką 22% albo 23% - podatek należny"},
                {"P_21", "Wewnątrzwspólnotowa dostawa towarów"},
                {"P_22", "Eksport towarów"},
                {"P_23", "Wewnątrzwspólnotowe nabycie towarów - podstawa opodatkowania"},
                {"P_24", "Wewnątrzwspólnotowe nabycie towarów - podatek należny"},
                {"P_25", "Import towarów rozliczany zgodnie z art. 33a ustawy - podstawa opodatkowania"},
                {"P_26", "Import towarów rozliczany zgodnie z art. 33a ustawy - podatek należny"},
                {"P_27", "Import usług z wyłączeniem usług, do których stosuje się art. 28b ustawy - podstawa opodatkowania"},
                {"P_28", "Import usług z wyłączeniem usług, do których stosuje się art. 28b ustawy - podatek należny"},
                {"P_29", "Import usług, do których stosuje się art. 28b ustawy - podstawa opodatkowania"},
                {"P_30", "Import usług, do których stosuje się art. 28b ustawy - podatek należny"},
                {"P_31", "Dostawa towarów, dla których podatnikiem jest nabywca - podstawa opodatkowania"},
                {"P_32", "Dostawa towarów, dla których podatnikiem jest nabywca - podatek należny"},
                {"P_33", "Kwota podatku należnego od towarów i usług objętych spisem z natury"},
                {"P_34", "Zwrot odliczonej lub zwróconej kwoty wydatkowanej na zakup kas rejestrujących"},
                {"P_35", "Kwota podatku należnego od wewnątrzwspólnotowego nabycia środków transportu"},
                {"P_36", "Kwota podatku należnego od wewnątrzwspólnotowego nabycia paliw silnikowych"},
                {"P_37", "Łączna wysokość podstawy opodatkowania"},
                {"P_38", "Łączna wysokość podatku należnego"},
                {"P_39", "Nadwyżka podatku naliczonego nad należnym z poprzedniej deklaracji"},
                {"P_40", "Nabycie towarów i usług zaliczanych u podatnika do środków trwałych - wartość netto"},
                {"P_41", "Nabycie towarów i usług zaliczanych u podatnika do środków trwałych - podatek naliczony"},
                {"P_42", "Nabycie towarów i usług pozostałych - wartość netto"},
                {"P_43", "Nabycie towarów i usług pozostałych - podatek naliczony"},
                {"P_44", "Korekta podatku naliczonego od nabycia środków trwałych"},
                {"P_45", "Korekta podatku naliczonego od pozostałych nabyć"},
                {"P_46", "Korekta podatku naliczonego, o której mowa w art. 89b ust. 1 ustawy"},
                {"P_47", "Korekta podatku naliczonego, o której mowa w art. 89b ust. 4 ustawy"},
                {"P_48", "Łączna wysokość podatku naliczonego do odliczenia"},
                {"P_49", "Kwota wydatkowana na zakup kas rejestrujących, do odliczenia w danym okresie rozliczeniowym"},
                {"P_50", "Wysokość podatku objęta zaniechaniem poboru"},
                {"P_51", "Kwota podatku podlegająca wpłacie do urzędu skarbowego"},
                {"P_52", "Kwota wydatkowana na zakup kas rejestrujących, przysługująca do zwrotu w danym okresie rozliczeniowym"},
                {"P_53", "Nadwyżka podatku naliczonego nad należnym"},
                {"P_54", "Wysokość nadwyżki podatku naliczonego nad należnym do zwrotu"},
                {"P_540", "Zwrot na rachunek VAT w terminie 25 dni"},
                {"P_55", "Zwrot w terminie 25 dni"},
                {"P_56", "Zwrot w terminie 60 dni"},
                {"P_560", "Zwrot w terminie 40 dni"},
                {"P_57", "Zwrot w terminie 180 dni"},
                {"P_58", "Zwrot podatku zaliczany na poczet przyszłych zobowiązań podatkowych"},
                {"P_59", "Zaliczenie zwrotu podatku na poczet zobowiązań podatkowych"},
                {"P_60", "Wysokość zwrotu do zaliczenia na poczet zobowiązań podatkowych"},
                {"P_61", "Rodzaj przyszłego zobowiązania podatkowego"},
                {"P_62", "Nadwyżka podatku naliczonego nad należnym do przeniesienia na następny okres rozliczeniowy"},
                {"P_63", "Świadczenie usług turystyki opodatkowanych na zasadach marży (art. 119 ustawy)"},
                {"P_64", "Dostawa towarów używanych, dzieł sztuki, przedmiotów kolekcjonerskich i antyków opodatkowana na zasadach marży (art. 120 ustawy)"},
                {"P_65", "Dostawa złota inwestycyjnego (art. 122 ustawy)"},
                {"P_66", "Czynności w procedurze uproszczonej w ramach transakcji trójstronnych (art. 136 ustawy)"},
                {"P_660", "Zwrot w terminie 15 dni"},
                {"P_67", "Obniżenie zobowiązania podatkowego, o którym mowa w art. 108d ustawy"},
                {"P_68", "Wysokość korekty podstawy opodatkowania, o której mowa w art. 89a ust. 1 ustawy"},
                {"P_69", "Wysokość korekty podatku należnego, o której mowa w art. 89a ust. 1 ustawy"},
            };

            // A name found in the map wins over the field's own Description; any other field, for
            // example a header field, keeps Description unchanged.
            if (displayNameMapping.ContainsKey(@field.Name))
                return displayNameMapping[@field.Name];

            return @field.Description;
        }

        /// <summary>
        /// get ordered column headers
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        protected override IEnumerable<JpkColumnHeader> GetOrderedColumnHeaders(JpkTable table)
        {
            // Sales rows get a fixed column order. Only the relative size of the numbers matters,
            // so the gaps at 18 and 63 have no effect.
            if (table.Name == "SprzedazWiersz")
            {
                // Rank per column name for OrderBy below. Columns missing from this map, such as
                // K_360, go after all listed ones.
                var e = new Dictionary<string, int>
                {
                    {"DalbenoID", 0},
                    {"LpSprzedazy", 1},
                    {"NrKontrahenta", 2},
                    {"KodKrajuNadaniaTIN", 3},
                    {"NazwaKontrahenta", 4},
                    {"DowodSprzedazy", 5},
                    {"DataWystawienia", 6},
                    {"DataSprzedazy", 7},
                    {"TypDokumentu", 8},
                    {"K_10", 9},
                    {"K_11", 10},
                    {"K_12", 11},
                    {"K_13", 12},
                    {"K_14", 13},
                    {"K_15", 14},
                    {"K_16", 15},
                    {"K_17", 16},
                    {"K_18", 17},
                    {"K_19", 19},
                    {"K_20", 20},
                    {"K_21", 21},
                    {"K_22", 22},
                    {"K_23", 23},
                    {"K_24", 24},
                    {"K_25", 25},
                    {"K_26", 26},
                    {"K_27", 27},
                    {"K_28", 28},
                    {"K_29", 29},
                    {"K_30", 30},
                    {"K_31", 31},
                    {"K_32", 32},
                    {"K_33", 33},
                    {"K_34", 34},
                    {"K_35", 35},
                    {"K_36", 36},
                    {"KorektaPodstawyOpodt", 37},
                    {"GTU_01", 38},
                    {"GTU_02", 39},
                    {"GTU_03", 40},
                    {"GTU_04", 41},
                    {"GTU_05", 42},
                    {"GTU_06", 43},
                    {"GTU_07", 44},
                    {"GTU_08", 45},
                    {"GTU_09", 46},
                    {"GTU_10", 47},
                    {"GTU_11", 48},
                    {"GTU_12", 49},
                    {"GTU_13", 50},
                    {"WSTO_EE", 51},
                    {"IED", 52},
                    {"TP", 53},
                    {"TT_WNT", 54},
                    {"TT_D", 55},
                    {"MR_T", 56},
                    {"MR_UZ", 57},
                    {"I_42", 58},
                    {"I_63", 59},
                    {"B_SPV", 60},
                    {"B_SPV_DOSTAWA", 61},
                    {"B_MPV_PROWIZJA", 62},
                    {"TerminPlatnosci", 64},
                    {"DataZaplaty", 65},
                    {"SprzedazVAT_Marza", 66},
                };
                // Unknown names get int.MaxValue, and OrderBy is stable, so unlisted columns keep
                // their original relative order at the end. For example, with headers X, K_11,
                // DalbenoID the result is DalbenoID (0), K_11 (10), X.
                return table.ColumnHeaders.OrderBy(o => !e.ContainsKey(o.Name) ? int.MaxValue : e[o.Name]).ToList();
            }
            // Purchase rows get their own ranks; IMP at 19 comes right after ZakupVAT_Marza at 17.
            if (table.Name == "ZakupWiersz")
            {
                var e = new Dictionary<string, int>
                {
                    {"DalbenoID", 0},
                    {"LpZakupu", 1},
                    {"NrDostawcy", 2},
                    {"KodKrajuNadaniaTIN", 3},
                    {"NazwaDostawcy", 4},
                    {"DowodZakupu", 5},
                    {"DataZakupu", 6},
                    {"DataWplywu", 7},
                    {"DokumentZakupu", 8},
                    {"K_40", 9},
                    {"K_41", 10},
                    {"K_42", 11},
                    {"K_43", 12},
                    {"K_44", 13},
                    {"K_45", 14},
                    {"K_46", 15},
                    {"K_47", 16},
                    {"ZakupVAT_Marza", 17},
                    {"IMP", 19}
                };
                // Same ordering rule as for sales: ranked columns first by rank, unlisted ones
                // last in their given order.
                return table.ColumnHeaders.OrderBy(o => !e.ContainsKey(o.Name) ? int.MaxValue : e[o.Name]).ToList();
            }
            // Any other table keeps the ordering of the base class.
            return base.GetOrderedColumnHeaders(table);
        }

        /// <summary>
        /// initialization
        /// </summary>
        protected override void Inicjalizacja()
        {
            // Restores the window bounds saved under the same key that ZapiszPozycjeFormularza
            // writes; the main window bounds are passed along with the key.
            RegistryHelper.FormPositionRestore(this, "FEdycjaJpkV7M2", CommonClasses.MainFormHolder.MainWindow.Bounds);
        }

        /// <summary>
        /// is form valid
        /// </summary>
        /// <returns></returns>
        protected override bool IsFormValid()
        {
            // All field-level error messages of the model; an empty result means the form is valid
            // without showing anything.
            var wynik = dokumentJpk.GetAllFieldErrorMessages();
            if (wynik.Any())
            {
                var f = new FWynikWalidacjiPolJPK();
                try
                {
                    f.SetErrorMessages(wynik);
                    // With errors present, the user decides: closing the result dialog with OK
                    // accepts the document despite the errors, and any other dialog result rejects
                    // it.
                    if (f.ShowDialog() == DialogResult.OK)
                        return true;
                }
                finally
                {
                    // The dialog is disposed in finally, so it is released even if
                    // SetErrorMessages or ShowDialog throws.
                    f.Dispose();
                }

                // Reached when errors exist and the dialog did not return OK.
                return false;
            }

            return true;
        }

        /// <summary>
        /// on document edit
        /// </summary>
        /// <param name="documentId"></param>
        protected override void OnDocumentEdit(int documentId)
        {
            // The document is loaded by the form's DocumentID property; this call must come first
            // because it assigns dokumentJpk, which CreateControls reads next.
            WczytajDokument(DocumentID);
            CreateControls(dokumentJpk.Groups);
        }

        /// <summary>
        /// on document new
        /// </summary>
        protected override void OnDocumentNew()
        {
            // A fresh entity with no saved ID; DocumentSave later replaces it with the saved
            // instance and sets DocumentID.
            SetCurrentDocument(new DokumentJPK());

            // DataUtworzenia set here is only a start value; ZapiszWlasciwosci overwrites it from
            // the header's DataWytworzeniaJPK on save.
            GetCurrentDocument().Dokument.DataUtworzenia = DateTime.Now;
            GetCurrentDocument().Dokument.DCDate = DateTime.Now;
            GetCurrentDocument().Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
            GetCurrentDocument().Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
        }

        /// <summary>
        /// on editor for jpk field created
        /// </summary>
        /// <param name="control"></param>
        /// <param name="editor"></param>
        /// <param name="field"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        protected override void OnEditorForJpkFieldCreated(Control control, BaseEdit editor, JpkField field, int x, ref int y)
        {
            // Only the Adres field gets an extra label under its editor; other fields are left as
            // the base class created them.
            if (field.Name == "Adres")
            {
                // y is passed by reference, so moving it by 23 places the label one row below the
                // editor and also moves the caller's next position down by the same amount.
                y += 23;

                var labelNrWObie = new LabelControl();
                labelNrWObie.Location = new Point(x + 170, y);
                labelNrWObie.Size = new Size(600, 20);
                labelNrWObie.AutoSizeMode = LabelAutoSizeMode.Vertical;
                labelNrWObie.Appearance.TextOptions.WordWrap = WordWrap.Wrap;

                // Replace returns a new string, so the field's own Description stays unchanged;
                // only the label text has one literal token swapped for another.
                labelNrWObie.Text = field.Description.Replace("{X03-09}", "{NFZ-07}");

                control.Controls.Add(labelNrWObie);
            }
        }

        /// <summary>
        /// on tab for section created
        /// </summary>
        /// <param name="section"></param>
        /// <param name="tabPage"></param>
        protected override void OnTabForSectionCreated(JpkSection section, DevExpress.XtraTab.XtraTabPage tabPage)
        {
            // Only the KOREKTA_CTRL tab gets the calculation mode selector at the top and the
            // recalculation button at the bottom.
            if (section.Name == "KOREKTA_CTRL")
            {
                var pGranica = new Panel();
                pGranica.Width = 600;
                pGranica.Height = 23;
                pGranica.Dock = DockStyle.Top;

                var cbkTrybWyliczaniaDanych = new ImageComboBoxEdit();
                cbkTrybWyliczaniaDanych.Size = new Size(120, 20);
                // The combo is right-aligned in a 600-wide panel: 600 - 120 = 480 for its left
                // edge.
                cbkTrybWyliczaniaDanych.Location = new Point(pGranica.Width - cbkTrybWyliczaniaDanych.Width, 0);
                cbkTrybWyliczaniaDanych.Anchor = AnchorStyles.Right;
                cbkTrybWyliczaniaDanych.Properties.DropDownItemHeight = 20;
                // The two items carry the JPKV7M2CalculationMode values as their edit values, so
                // EditValue can be set from and read back as that enum.
                cbkTrybWyliczaniaDanych.Properties.Items.Add("Ręczny", JPKV7M2CalculationMode.Manual, -1);
                cbkTrybWyliczaniaDanych.Properties.Items.Add("Automatyczny", JPKV7M2CalculationMode.Automated, -1);
                // The handler is attached before the initial value is assigned on the next line,
                // so that assignment already goes through OnTrybWyliczeniaDanychZmieniony.
                cbkTrybWyliczaniaDanych.EditValueChanged += OnTrybWyliczeniaDanychZmieniony;
                cbkTrybWyliczaniaDanych.EditValue = dokumentJpk.CalculationMode;

                var lLabelTrybuWyliczania = new LabelControl();
                lLabelTrybuWyliczania.Text = "Tryb wyliczania danych:";
                lLabelTrybuWyliczania.Size = new Size(150, 20);
                // The label sits directly left of the combo: 600 - 120 - 150 = 330, and it is
                // moved 3 pixels down to line up with the combo text.
                lLabelTrybuWyliczania.Location = new Point(pGranica.Width - cbkTrybWyliczaniaDanych.Width - lLabelTrybuWyliczania.Width,
                    3);
                lLabelTrybuWyliczania.Anchor = AnchorStyles.Right;

                pGranica.Controls.Add(lLabelTrybuWyliczania);
                pGranica.Controls.Add(cbkTrybWyliczaniaDanych);

                tabPage.Controls.Add(pGranica);

                // The bottom panel is docked separately from the top panel, so the button stays at
                // the tab's bottom edge while the tab resizes.
                var pContainer = new Panel();
                pContainer.Width = 600;
                pContainer.Height = 46;
                pContainer.Dock = DockStyle.Bottom;

                var sPrzeliczKontrolne = new SimpleButton();
                sPrzeliczKontrolne.Location = new Point(0, 3);
                sPrzeliczKontrolne.Size = new Size(190, 40);
                sPrzeliczKontrolne.Text = "PRZELICZ SUMY KONTROLNE";
                sPrzeliczKontrolne.Image = Resources.pref_update_48x48__x32;
                // The click goes through the overridable PrzeliczSumyKontrolne, which here
                // recalculates the model's checksums.
                sPrzeliczKontrolne.Click += (e, o) => { PrzeliczSumyKontrolne(); };

                pContainer.Controls.Add(sPrzeliczKontrolne);

                tabPage.Controls.Add(pContainer);
            }
        }

        /// <summary>
        /// open source document
        /// </summary>
        /// <param name="rodzajDokumentu"></param>
        /// <param name="idDokumentu"></param>
        protected override void OtworzDokument(string rodzajDokumentu, string idDokumentu)
        {
            // The id is taken from the second part of the DalbenoID value.
            var id = DataGettingHelper.ToGuid(idDokumentu, null);
            // Each known kind opens its own editor for the document id; a kind that matches none
            // of these branches does nothing.
            if (rodzajDokumentu == "FS")
            {
                FakturySprzedazy.Edytuj(id);
                return;
            }
            if (rodzajDokumentu == "FZ")
            {
                FakturyZakupu.Edytuj(id);
                return;
            }
            if (rodzajDokumentu == "KFS")
            {
                KorektySprzedazy.Edytuj(id);
                return;
            }
            if (rodzajDokumentu == "KFZ")
            {
                KorektyZakupu.Edytuj(id);
                return;
            }
            if (rodzajDokumentu == "FZAL")
            {
                FakturyZaliczkowe.Edytuj(id);
                return;
            }
            if (rodzajDokumentu == "FKON")
            {
                FakturyKoncowe.Edytuj(id);
            }
        }

        /// <summary>
        /// columns identifying source document
        /// </summary>
        /// <returns></returns>
        protected override IEnumerable<string> PobierzKolumnyIdentyfikujaceDokument()
        {
            // Both entries name DalbenoID, the column that both sales and purchase rows carry as a
            // document kind, a semicolon and the document GUID.
            return new[] { "DalbenoID", "DalbenoID" };
        }

        /// <summary>
        /// ordinal number columns
        /// </summary>
        /// <returns></returns>
        protected override IEnumerable<string> PobierzKolumnyLp()
        {
            // The ordinal columns of the sales rows and the purchase rows, filled from the Lp
            // counters in WczytajWierszeSprzedazy and WczytajWierszeZakupu.
            return new[] { "LpSprzedazy", "LpZakupu" };
        }

        /// <summary>
        /// get element display name
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        protected override string PobierzNazwe(IJpkElement element)
        {
            var nazwa = element.Name;
            // A name missing from nazwyWyswietlane is shown unchanged, so new model elements still
            // appear, just without a Polish label.
            if (!nazwyWyswietlane.ContainsKey(nazwa))
                return nazwa;
            return nazwyWyswietlane[nazwa];
        }

        /// <summary>
        /// get column display name
        /// </summary>
        /// <param name="nazwa"></param>
        /// <returns></returns>
        protected override string PobierzNazweKolumny(string nazwa)
        {
            // Same lookup as PobierzNazwe, but for a bare column name.
            if (!nazwyWyswietlane.ContainsKey(nazwa))
                return nazwa;
            return nazwyWyswietlane[nazwa];
        }

        /// <summary>
        /// recalculate checksums
        /// </summary>
        protected override void PrzeliczSumyKontrolne()
        {
            // Recalculates the checksums from the current data; it is called by the base class and
            // by the button on the KOREKTA_CTRL tab.
            dokumentJpk.CalculateChecksums();
        }

        /// <summary>
        /// should column display summary
        /// </summary>
        /// <param name="columnName"></param>
        /// <returns></returns>
        protected override bool ShouldDisplaySummary(string columnName)
        {
            // Case-sensitive exact match, so "k_10" would not get a summary while "K_10" does.
            return kolumnySumowane.Contains(columnName);
        }

        /// <summary>
        /// load document from VAT registers
        /// </summary>
        /// <param name="parametry"></param>
        public void WczytajRejestr(ParametryJPK parametry)
        {
            // Copies the register parameters into the current entity; OnDocumentNew must have run
            // first, since GetCurrentDocument() must already return an entity.
            GetCurrentDocument().Dokument.Waluta = parametry.Filtr.Waluta;
            Plik = parametry.Plik;
            Rodzaj = parametry.RodzajDokumentu;
            GetCurrentDocument().Dokument.IDPodmiotu = parametry.IDPodmiotu;
            GetCurrentDocument().Dokument.DataOd = parametry.DataOd;
            GetCurrentDocument().Dokument.DataDo = parametry.DataDo;
            // The filter's dates are overwritten with the document period because
            // PobierzPoleDlaObiektuJpk and both row loaders read o.DateFrom for the month and
            // year. For example, a DataOd in March of a year selects the March registers of that
            // year.
            parametry.Filtr.DateFrom = parametry.DataOd;
            parametry.Filtr.DateTo = parametry.DataDo;

            // This is the overload that takes the entity, not the int overload below, so nothing
            // is read back from the database here.
            WczytajDokument(GetCurrentDocument().Dokument);

            // A new document replaces any previous model, so running this twice does not mix rows
            // from two runs.
            dokumentJpk = new JpkV7M2Document();
            var jpk = PobierzPoleDlaObiektuJpk(parametry.Filtr, parametry.UrzadSkarbowy);
            dokumentJpk.LoadModel(jpk);
            dokumentJpk.LoadDisplayNames(nazwyWyswietlane);
            // Checksums are calculated right after the model and names are loaded and before
            // ReloadDataFromVatRecords; the order of these calls is kept as written.
            dokumentJpk.CalculateChecksums();
            dokumentJpk.ReloadDataFromVatRecords();
            CreateControls(dokumentJpk.Groups);
        }

        /// <summary>
        /// save properties
        /// </summary>
        private void ZapiszWlasciwosci()
        {
            // Writes the form state back into the entity; every line here must run before
            // ZapiszDokument in DocumentSave, which persists these values.
            GetCurrentDocument().Dokument.RodzajDokumentu = DataGettingHelper.ToString(Rodzaj);
            GetCurrentDocument().Dokument.Nazwa = Plik;
            GetCurrentDocument().Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
            GetCurrentDocument().Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            GetCurrentDocument().Dokument.DMDate = DateTime.Now;
            // The version is always written as "1".
            GetCurrentDocument().Dokument.Wersja = "1";
            // The creation date comes from the header's DataWytworzeniaJPK, so an edited
            // generation date is what gets stored.
            GetCurrentDocument().Dokument.DataUtworzenia = DataGettingHelper.ToDateTime(dokumentJpk.Naglowek["DataWytworzeniaJPK"].Value);
            var r = DataGettingHelper.ToInt(dokumentJpk.Naglowek["Rok"].Value);
            var y = DataGettingHelper.ToInt(dokumentJpk.Naglowek["Miesiac"].Value);
            // The period is rebuilt from the header's Rok and Miesiac; a month outside 1 to 12
            // makes the DateTime constructor throw ArgumentOutOfRangeException.
            GetCurrentDocument().Dokument.DataOd = new DateTime(r, y, 1);
            // The last day of the month is computed as the first day of the next month minus one
            // day. For example, Miesiac 2 gives the 28th or the 29th, and Miesiac 12 rolls to
            // January of the next year before going back to the 31st of December.
            GetCurrentDocument().Dokument.DataDo = new DateTime(r, y, 1).AddMonths(1).AddDays(-1);
            // The whole model is stored as JSON in Dane, which WczytajDokument(int) turns back
            // into a document with JpkV7M2Document.FromJson.
            GetCurrentDocument().Dokument.Dane = dokumentJpk.ToJson();
        }

        /// <summary>
        /// is procedure code set
        /// </summary>
        /// <param name="v"></param>
        /// <param name="v1"></param>
        /// <returns></returns>
        private bool TaPlatnoscDlaRejestru(string v, string v1)
        {
            // Splits the code list on commas and spaces and compares whole tokens without regard
            // to case. For example, "IMP, tp" yields the tokens "IMP", "" and "tp", so "TP"
            // matches but "T" does not. A null list throws on Split.
            return v.Split(new[] { ',', ' ' }).Any(o => string.Equals(o, v1, StringComparison.InvariantCultureIgnoreCase));
        }

        /// <summary>
        /// is GTU code set
        /// </summary>
        /// <param name="v"></param>
        /// <param name="v1"></param>
        /// <returns></returns>
        private bool TaSkladowaAktywnaDlaRejestru(string v, string v1)
        {
            // Same whole-token, case-insensitive test as TaPlatnoscDlaRejestru, used for GTU flags
            // and position codes. For example, "ST,KOR_ST" matches both "ST" and "KOR_ST", but "0"
            // does not match "0_ART129".
            return v.Split(new[] { ',', ' ' }).Any(o => string.Equals(o, v1, StringComparison.InvariantCultureIgnoreCase));
        }

        /// <summary>
        /// build JPK object
        /// </summary>
        /// <param name="o"></param>
        /// <param name="urzadSkarbowy"></param>
        /// <returns></returns>
        private JpkV7M2 PobierzPoleDlaObiektuJpk(CFiltrDokumentowSprzedazy o, string urzadSkarbowy)
        {
            // First throws InvalidOperationException if the cache has no subject with the filter's
            // PodmiotID, so the subject must exist before a register is loaded.
            var p = DatabaseCache.Cache.Podmioty.First(s => s.ID == o.PodmiotID);

            var jpk = new JpkV7M2();

            //naglowek
            jpk.Naglowek.CelZlozenia = "1";
            jpk.Naglowek.NazwaSystemu = "Dalbeno";
            jpk.Naglowek.DataWytworzeniaJpk = DateTime.Now;
            // The declared month and year come only from DateFrom; DateTo plays no part in the
            // header.
            jpk.Naglowek.Miesiac = o.DateFrom.Month;
            jpk.Naglowek.Rok = o.DateFrom.Year;
            // The tax office is picked by code, and First throws if no office has that code.
            jpk.Naglowek.UrzadSkarbowy = UrzadSkarbowy.Urzedy.First(s => s.Kod == urzadSkarbowy);

            //podmiot1
            jpk.Podmiot1.NIP = NIPNormalizuj(p.Nip);
            jpk.Podmiot1.PelnaNazwa = p.NazwaFirmyPelna;
            // CzyOsobaFizyczna, like CelZlozenia and Pouczenia, is always set to the fixed value
            // "1" here, whatever the subject is.
            jpk.Podmiot1.CzyOsobaFizyczna = "1";
            jpk.Podmiot1.Email = p.Email;
            jpk.Podmiot1.Telefon = p.Telefon;
            jpk.Deklaracja.Pouczenia = "1";

            // Rows are added after the header and subject data, and into the same JpkV7M2 instance
            // that this method returns.
            PobierzWartosciSprzedazyIZakupu(jpk, o);

            return jpk;
        }

        /// <summary>
        /// get net in PLN value
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        private decimal? PobierzNettoWPln(List<TransakcjaVAT> r)
        {
            // An empty list gives null rather than 0, so a category with no positions leaves its
            // K_ cell empty instead of writing a zero.
            return r.Count == 0 ? default(decimal?) : r.Sum(o => o.WartoscNettoPLN);
        }

        /// <summary>
        /// get VAT in PLN value
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        private decimal? PobierzVatWPln(List<TransakcjaVAT> r)
        {
            // Same rule as PobierzNettoWPln: null for no positions, otherwise the PLN VAT sum,
            // which can be zero or negative if the positions sum that way.
            return r.Count == 0 ? default(decimal?) : r.Sum(o => o.WartoscVatPLN);
        }

        /// <summary>
        /// get transactions of given kind
        /// </summary>
        /// <param name="pozycje"></param>
        /// <param name="kodGTU"></param>
        /// <returns></returns>
        private List<TransakcjaVAT> PobierzRekordySwdlugLst(List<TransakcjaVAT> pozycje, string kodGTU)
        {
            // Keeps the positions whose TransakcjaPoleJPK contains the given code as a whole
            // token; one position can fall into several lists if it carries several codes.
            return pozycje.Where(o => TaSkladowaAktywnaDlaRejestru(o.TransakcjaPoleJPK, kodGTU)).ToList();
        }

        /// <summary>
        /// get country code of tin
        /// </summary>
        /// <param name="numer"></param>
        /// <returns></returns>
        private string PobierzNazweKrajuTin(string numer)
        {
            // A bare "PL" has no number behind the prefix, so no country code is reported for it.
            if (string.Equals(numer, "PL", StringComparison.InvariantCultureIgnoreCase))
                return null;

            // Any two leading letters count as a country prefix. For example, "DE123456789" gives
            // "DE", "PL1234567890" gives "PL", and "1234567890", "D1" or null give null.
            if (!string.IsNullOrEmpty(numer) && numer.Length >= 2 && char.IsLetter(numer[0]) && char.IsLetter(numer[1]))
            {
                return numer.Substring(0, 2);
            }

            return null;
        }

        /// <summary>
        /// get tin
        /// </summary>
        /// <param name="numer"></param>
        /// <returns></returns>
        private string PobierzTin(string numer)
        {
            // The counterpart of PobierzNazweKrajuTin: a bare "PL" is returned as it is.
            if (string.Equals(numer, "PL", StringComparison.InvariantCultureIgnoreCase))
                return numer;

            if (!string.IsNullOrEmpty(numer) && numer.Length >= 2 && char.IsLetter(numer[0]) && char.IsLetter(numer[1]))
            {
                // The two-letter prefix is dropped and surrounding spaces removed. For example,
                // "DE 123456789" gives "123456789", while a value without a letter prefix, or
                // null, is returned unchanged.
                return numer.Substring(2).Trim();
            }

            return numer;
        }

        /// <summary>
        /// sum
        /// </summary>
        /// <param name="v1"></param>
        /// <param name="v2"></param>
        /// <returns></returns>
        private decimal? Sum(decimal? v1, decimal? v2)
        {
            // Null-aware addition: null counts as "no value", not as zero. For example, Sum(null,
            // null) is null, Sum(null, 5) is 5 and Sum(3, 4) is 7.
            if (v1 == null && v2 == null)
            {
                return null;
            }

            if (v1 == null)
            {
                return v2;
            }

            if (v2 == null)
            {
                return v1;
            }

            // Reached only when both values are present.
            return v1 + v2;
        }

        /// <summary>
        /// load document
        /// </summary>
        /// <param name="e"></param>
        private void WczytajDokument(int e)
        {
            // Loads the stored entity by ID and makes it current; the kind and file name come back
            // from it into the form properties.
            SetCurrentDocument(DokumentJPK.WczytajDokument(e));
            Rodzaj = GetCurrentDocument().Dokument.RodzajDokumentu;
            Plik = GetCurrentDocument().Dokument.Nazwa;

            WczytajDokument(GetCurrentDocument().Dokument);

            // The model is taken from the JSON written by ZapiszWlasciwosci; unlike
            // WczytajRejestr, checksums are not recalculated here, so the stored values are shown.
            dokumentJpk = JpkV7M2Document.FromJson(GetCurrentDocument().Dokument.Dane);
            // Display names are loaded again after deserializing, from the same static map used
            // when the document was built.
            dokumentJpk.LoadDisplayNames(nazwyWyswietlane);
        }

        /// <summary>
        /// fill sales and purchase rows
        /// </summary>
        /// <param name="jpk"></param>
        /// <param name="o"></param>
        private void PobierzWartosciSprzedazyIZakupu(JpkV7M2 jpk, CFiltrDokumentowSprzedazy o)
        {
            // Sales rows are loaded before purchase rows, each into its own list of jpk; either
            // list stays empty if its register does not exist.
            WczytajWierszeSprzedazy(jpk, o);
            WczytajWierszeZakupu(jpk, o);
        }

        /// <summary>
        /// fill purchase rows from purchase VAT register
        /// </summary>
        /// <param name="jpk"></param>
        /// <param name="o"></param>
        private void WczytajWierszeZakupu(JpkV7M2 jpk, CFiltrDokumentowSprzedazy o)
        {
            // No purchase register for the subject, year and month means no purchase rows at all,
            // and no error.
            if (!RejestrZakupuVAT.IstniejeRejestr(o.PodmiotID, o.DateFrom.Year, o.DateFrom.Month))
                return;

            var rejestr = RejestrZakupuVAT.WczytajRejestr(o.PodmiotID, o.DateFrom.Year, o.DateFrom.Month);
            rejestr.WczytajDokumenty();

            var lp = 1;
            // Every register position's document is cast to DokumentZakupuVAT; a document of
            // another type would throw InvalidCastException here.
            foreach (var dokument in rejestr.Pozycje.Select(s => (DokumentZakupuVAT)s.Dokument))
            {
                var wiersz = new JpkV7M2ZakupWiersz();
                jpk.WierszeZakupu.Add(wiersz);

                // The id is the document kind, a semicolon and the GUID as 32 uppercase hex digits
                // without hyphens. A null GUID leaves only the kind and the semicolon.
                wiersz.DalbenoID = dokument.DokumentTyp + ";" + dokument.DokumentGuid?.ToString("N").ToUpper();
                // Numbering starts at 1 and follows the register's position order, separately for
                // purchases and sales.
                wiersz.Lp = lp++;
                wiersz.DataWplywu = dokument.DataOtrzymania;
                wiersz.DataZakupu = dokument.DataDostawy;
                wiersz.DowodZakupu = dokument.DokumentNumer;
                wiersz.NazwaDostawcy = dokument.KontrahentNazwa;
                wiersz.NrDostawcy = PobierzTin(dokument.KontrahentNIP);
                wiersz.KodKrajuNadaniaTIN = PobierzNazweKrajuTin(dokument.KontrahentNIP);

                // Fixed-asset positions give both the net value (K_40) and the VAT (K_41).
                var srodkiTrwale = PobierzRekordySwdlugLst(dokument.Pozycje, "ST");
                wiersz.K_40 = PobierzNettoWPln(srodkiTrwale);
                wiersz.K_41 = PobierzVatWPln(srodkiTrwale);

                var pozostale = PobierzRekordySwdlugLst(dokument.Pozycje, "POZ");
                wiersz.K_42 = PobierzNettoWPln(pozostale);
                wiersz.K_43 = PobierzVatWPln(pozostale);

                // The correction columns K_44 to K_47 take only the VAT sum of positions with the
                // matching code; their net values are not written.
                wiersz.K_44 = PobierzVatWPln(PobierzRekordySwdlugLst(dokument.Pozycje, "KOR_ST"));
                wiersz.K_45 = PobierzVatWPln(PobierzRekordySwdlugLst(dokument.Pozycje, "KOR_POZ"));
                wiersz.K_46 = PobierzVatWPln(PobierzRekordySwdlugLst(dokument.Pozycje, "89B1"));
                wiersz.K_47 = PobierzVatWPln(PobierzRekordySwdlugLst(dokument.Pozycje, "89B4"));
                // IMP comes from the document's procedure codes, not from its positions.
                wiersz.IMP = TaPlatnoscDlaRejestru(dokument.JPKKodyProcedur, "IMP");
                // An unknown or missing code falls back to a new default OznaczenieDowoduZakupu,
                // so the property is never null.
                wiersz.OznaczenieDowoduZakupu = OznaczenieDowoduZakupu.AllValues.FirstOrDefault(s => s.Kod == dokument.JPKOznaczenieDowodu)
                                                ?? new OznaczenieDowoduZakupu();
            }
        }

        /// <summary>
        /// fill sales rows from sales VAT register
        /// </summary>
        /// <param name="jpk"></param>
        /// <param name="o"></param>
        private void WczytajWierszeSprzedazy(JpkV7M2 jpk, CFiltrDokumentowSprzedazy o)
        {
            // No sales register for the period means no sales rows, and no error.
            if (!RejestrSprzedazyVAT.IstniejeRejestr(o.PodmiotID, o.DateFrom.Year, o.DateFrom.Month))
                return;

            var rejestr = RejestrSprzedazyVAT.WczytajRejestr(o.PodmiotID, o.DateFrom.Year, o.DateFrom.Month);
            rejestr.WczytajDokumenty();

            var lp = 1;
            // Every position's document is cast to DokumentSprzedazyVAT; another type would throw
            // InvalidCastException.
            foreach (var dokument in rejestr.Pozycje.Select(s => (DokumentSprzedazyVAT)s.Dokument))
            {
                var wiersz = new JpkV7M2SprzedazWiersz();
                jpk.WierszeSprzedazy.Add(wiersz);

                wiersz.DalbenoID = dokument.DokumentTyp + ";" + dokument.DokumentGuid?.ToString("N").ToUpper();
                wiersz.Lp = lp++;
                wiersz.DataWystawienia = dokument.DataWystawienia;
                // The sale date is written only when it differs from the issue date; equal dates
                // leave DataSprzedazy null.
                wiersz.DataSprzedazy = dokument.DataWystawienia == dokument.DataDostawy ? (DateTime?)null : dokument.DataDostawy;
                wiersz.DowodSprzedazy = dokument.DokumentNumer;
                wiersz.NazwaKontrahenta = dokument.KontrahentNazwa;
                wiersz.NrKontrahenta = PobierzTin(dokument.KontrahentNIP);
                wiersz.KodKrajuNadaniaTIN = PobierzNazweKrajuTin(dokument.KontrahentNIP);

                // Each GTU flag is true only if the document's GTU list contains that exact code
                // as a whole token, regardless of case.
                wiersz.GTU_01 = TaSkladowaAktywnaDlaRejestru(dokument.JPKKodyGTU, "GTU_01");
                wiersz.GTU_02 = TaSkladowaAktywnaDlaRejestru(dokument.JPKKodyGTU, "GTU_02");
                wiersz.GTU_03 = TaSkladowaAktywnaDlaRejestru(dokument.JPKKodyGTU, "GTU_03");
                wiersz.GTU_04 = TaSkladowaAktywnaDlaRejestru(dokument.JPKKodyGTU, "GTU_04");
                wiersz.GTU_05 = TaSkladowaAktywnaDlaRejestru(dokument.JPKKodyGTU, "GTU_05");
                wiersz.GTU_06 = TaSkladowaAktywnaDlaRejestru(dokument.JPKKodyGTU, "GTU_06");
                wiersz.GTU_07 = TaSkladowaAktywnaDlaRejestru(dokument.JPKKodyGTU, "GTU_07");
                wiersz.GTU_08 = TaSkladowaAktywnaDlaRejestru(dokument.JPKKodyGTU, "GTU_08");
                wiersz.GTU_09 = TaSkladowaAktywnaDlaRejestru(dokument.JPKKodyGTU, "GTU_09");
                wiersz.GTU_10 = TaSkladowaAktywnaDlaRejestru(dokument.JPKKodyGTU, "GTU_10");
                wiersz.GTU_11 = TaSkladowaAktywnaDlaRejestru(dokument.JPKKodyGTU, "GTU_11");
                wiersz.GTU_12 = TaSkladowaAktywnaDlaRejestru(dokument.JPKKodyGTU, "GTU_12");
                wiersz.GTU_13 = TaSkladowaAktywnaDlaRejestru(dokument.JPKKodyGTU, "GTU_13");

                // Procedure flags are read from JPKKodyProcedur with the same whole-token test.
                wiersz.WSTO_EE = TaPlatnoscDlaRejestru(dokument.JPKKodyProcedur, "WSTO_EE");
                wiersz.IED = TaPlatnoscDlaRejestru(dokument.JPKKodyProcedur, "IED");
                wiersz.TP = TaPlatnoscDlaRejestru(dokument.JPKKodyProcedur, "TP");
                wiersz.TT_WNT = TaPlatnoscDlaRejestru(dokument.JPKKodyProcedur, "TT_WNT");
                wiersz.TT_D = TaPlatnoscDlaRejestru(dokument.JPKKodyProcedur, "TT_D");
                wiersz.MR_T = TaPlatnoscDlaRejestru(dokument.JPKKodyProcedur, "MR_T");
                wiersz.MR_UZ = TaPlatnoscDlaRejestru(dokument.JPKKodyProcedur, "MR_UZ");
                wiersz.I_42 = TaPlatnoscDlaRejestru(dokument.JPKKodyProcedur, "I_42");
                wiersz.I_63 = TaPlatnoscDlaRejestru(dokument.JPKKodyProcedur, "I_63");
                wiersz.B_SPV = TaPlatnoscDlaRejestru(dokument.JPKKodyProcedur, "B_SPV");
                wiersz.B_SPV_DOSTAWA = TaPlatnoscDlaRejestru(dokument.JPKKodyProcedur, "B_SPV_DOSTAWA");
                wiersz.B_MPV_PROWIZJA = TaPlatnoscDlaRejestru(dokument.JPKKodyProcedur, "B_MPV_PROWIZJA");

                // Same fallback as for purchases: without a matching code, a new default
                // OznaczenieDowoduSprzedazy is used.
                wiersz.OznaczenieDowoduSprzedazy = OznaczenieDowoduSprzedazy.AllValues.FirstOrDefault(s => s.Kod == dokument.JPKOznaczenieDowodu)
                                                   ?? new OznaczenieDowoduSprzedazy();

                // Each sales K_ value is the PLN sum of the positions with the given code, or null
                // if there are none.
                wiersz.K_10 = PobierzNettoWPln(PobierzRekordySwdlugLst(dokument.Pozycje, "ZW"));
                wiersz.K_12 = PobierzNettoWPln(PobierzRekordySwdlugLst(dokument.Pozycje, "NP_ART100"));
                // K_12 must be set before this line because K_11 includes it. For example, NP
                // positions of 100 and NP_ART100 positions of 40 give K_12 = 40 and K_11 = 140;
                // with only NP_ART100, K_11 is 40.
                wiersz.K_11 = Sum(PobierzNettoWPln(PobierzRekordySwdlugLst(dokument.Pozycje, "NP")), wiersz.K_12);
                wiersz.K_14 = PobierzNettoWPln(PobierzRekordySwdlugLst(dokument.Pozycje, "0_ART129"));
                // The same order rule applies: K_13 is the "0" sum plus K_14, so K_14 is computed
                // first.
                wiersz.K_13 = Sum(PobierzNettoWPln(PobierzRekordySwdlugLst(dokument.Pozycje, "0")), wiersz.K_14);

                // Each rate list is filtered once and reused for the net and VAT columns.
                var stawka5 = PobierzRekordySwdlugLst(dokument.Pozycje, "5");
                wiersz.K_15 = PobierzNettoWPln(stawka5);
                wiersz.K_16 = PobierzVatWPln(stawka5);

                var stawka8 = PobierzRekordySwdlugLst(dokument.Pozycje, "8");
                wiersz.K_17 = PobierzNettoWPln(stawka8);
                wiersz.K_18 = PobierzVatWPln(stawka8);

                var stawka23 = PobierzRekordySwdlugLst(dokument.Pozycje, "23");
                wiersz.K_19 = PobierzNettoWPln(stawka23);
                wiersz.K_20 = PobierzVatWPln(stawka23);

                // WDT and EXP give only net values; their VAT columns are not filled.
                wiersz.K_21 = PobierzNettoWPln(PobierzRekordySwdlugLst(dokument.Pozycje, "WDT"));
                wiersz.K_22 = PobierzNettoWPln(PobierzRekordySwdlugLst(dokument.Pozycje, "EXP"));

                var wnt = PobierzRekordySwdlugLst(dokument.Pozycje, "WNT");
                wiersz.K_23 = PobierzNettoWPln(wnt);
                wiersz.K_24 = PobierzVatWPln(wnt);

                var importTowarow = PobierzRekordySwdlugLst(dokument.Pozycje, "IMP_33A");
                wiersz.K_25 = PobierzNettoWPln(importTowarow);
                wiersz.K_26 = PobierzVatWPln(importTowarow);

                var importUslug = PobierzRekordySwdlugLst(dokument.Pozycje, "IU");
                wiersz.K_27 = PobierzNettoWPln(importUslug);
                wiersz.K_28 = PobierzVatWPln(importUslug);

                var importUslug28B = PobierzRekordySwdlugLst(dokument.Pozycje, "IU_28B");
                wiersz.K_29 = PobierzNettoWPln(importUslug28B);
                wiersz.K_30 = PobierzVatWPln(importUslug28B);

                var odwrotneObciazenie = PobierzRekordySwdlugLst(dokument.Pozycje, "OO");
                wiersz.K_31 = PobierzNettoWPln(odwrotneObciazenie);
                wiersz.K_32 = PobierzVatWPln(odwrotneObciazenie);
            }
        }

        /// <summary>
        /// save form position
        /// </summary>
        private void ZapiszPozycjeFormularza()
        {
            // Saves under the same registry key that Inicjalizacja reads; the two literals must
            // stay equal for the position to come back.
            RegistryHelper.FormPositionSave(this, "FEdycjaJpkV7M2");
        }

        /// <summary>
        /// initialize components
        /// </summary>
        private void InicjalizujKomponenty()
        {
            // Images for imageCollection are read from the resources of the type named here.
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FEdycjaJpkV7M));
            imageCollection = new ImageList();

            // Layout is suspended while the form properties are set and resumed without forcing an
            // immediate layout pass.
            SuspendLayout();
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((ImageListStreamer)(resources.GetObject("imageCollection.ImageStream")));
            this.imageCollection.TransparentColor = Color.Transparent;
            this.imageCollection.Images.SetKeyName(0, "XtraTreeListControl_PNGImage.png");
            // 
            // FEdycjaJPK
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(984, 601);
            this.MinimumSize = new Size(900, 640);
            this.Name = "FEdycjaJPK";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Edytuj JPK_V7M(2)";
            // FormClosing is hooked here in code rather than through the designer, so every
            // instance saves its position when it closes.
            FormClosing += FEdycjaJpk_FormClosing;
            ResumeLayout(false);
        }

        #region Dispose

        /// <summary>
        /// garbage
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard dispose pattern: components is disposed only on an explicit Dispose and
            // only if it was created, and the base form is disposed in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #endregion
    }
}
