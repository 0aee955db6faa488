/*
 * Rebuilds the columns of one shared grid control for four list kinds: contractors, BaseLinker
 * products, sales invoices and purchase invoices. Each method first empties the view's columns,
 * group summaries and repository items, then adds columns in display order through the shared
 * AddColumn helper, passing a field name, caption, ColumnStyle and extra arguments. The two
 * invoice methods and the BaseLinker method then add summaries, which they address by the same
 * caption strings given to the columns. The invoice methods also set up custom sorting and preview
 * pairs. Every method can run again on the same grid, because each starts by clearing.
 */
using CommonClasses.Enums;
using CommonControls;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Scrolling;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Linq;

namespace FormEditCommon.Helpers
{
    /// <summary>
    /// Zawiera metody statyczne do obslugi DevExpress.XtraGrid.GridView
    /// </summary>
    public static partial class GridColumnHelper
    {
        /// <summary>
        /// Tworzy kolumny grida dla listy kontrahentow
        /// </summary>
        /// <param name="grid">Grid do obslugi</param>
        public static void UtworzKolumnyDlaKontrahentow(TortazoNavigableDataGridControl grid)
        {
            // The grid is reused between list kinds, so old columns, group summaries and editor
            // repository items are removed first; otherwise a second call would stack new columns
            // on top of those from the previous list.
            grid.GridView.Columns.Clear();
            grid.GridView.GroupSummary.Clear();
            grid.Grid.RepositoryItems.Clear();

            // Only this first column has a field name without the '#' prefix and gets "Symbol" as
            // the fifth argument; every later call passes null there.
            GridColumn kolSymbol = AddColumn(grid, "Symbol", "Pełna nazwa", ColumnStyle.StringBold, "Symbol", true, "Kontroler");
            // The key column is excluded from grouping, so the user cannot group rows by a value
            // that is meant to identify a single contractor.
            kolSymbol.OptionsColumn.AllowGroup = DefaultBoolean.False;

            AddColumn(grid, "#AliasSymbol", "Skrót nazwy", ColumnStyle.String, null, true, "Kontroler");
            // This is the only contractor column that uses the LookupEdit2 style; the neighbouring
            // group name column is plain text.
            AddColumn(grid, "#SymbolGrupyKontrahentow", "Symbol grupy", ColumnStyle.LookupEdit2, null, true, "Kontroler");
            AddColumn(grid, "#NazwaGrupyKontrahentow", "Nazwa grupy", ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#NIP", "NIP", ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#KodKraju", "Kod kraju", ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#KodPocztowy", "Kod pocztowy", ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#DataPrzyjeciaDoFirmy", "Data przyjęcia", ColumnStyle.DateTime, null, true, "Kontroler");
            AddColumn(grid, "#DataZwolnieniaZFirmy", "Data zwolnienia", ColumnStyle.DateTime, null, true, "Kontroler");

            AddColumn(grid, "#TelBiuro1", "Telefon", ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#TelBiuro2", "Telefon 2", ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#TelFax", "Fax", ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#TelKom", "Telefon kom.", ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#EMail", "E-mail", ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#Www", "Adres strony WWW", ColumnStyle.String, null, true, "Kontroler");

            AddColumn(grid, "#UwagiOsoby", "Uwagi sp.", ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#Zyrant", "Żyrant", ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#Regon", "REGON", ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#Nazwa", "Nazwa", ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#Uwagi", "Uwagi", ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#Miejscowosc", "Miejscowość", ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#Ulica", "Ulica", ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#SymbolDodajacego", "Dodał", ColumnStyle.String, null, true, "Kontroler");
            // Unlike the columns around it, the modifier and Aktywny columns pass false as the
            // sixth AddColumn argument.
            AddColumn(grid, "#SymbolModyfikujacego", "Modyfikował", ColumnStyle.String, null, false, "Kontroler");
            AddColumn(grid, "#KodKsiegowy", "Kod księgowy", ColumnStyle.String, null, true, "Kontroler");
            // Aktywny uses the Boolean style, the only such column in this list.
            AddColumn(grid, "#Aktywny", "Aktywny", ColumnStyle.Boolean, null, false, "Kontroler");

        }
        /// <summary>
        /// Tworzy kolumny grida dla listy towarow BaseLinker
        /// </summary>
        /// <param name="grid">Grid do obslugi</param>
        public static void UtworzKolumnyDlaTowarowBaseLinker(TortazoNavigableDataGridControl grid)
        {
            // This method runs the same reset as the contractor list, so switching the grid from
            // contractors to products leaves none of the contractor columns behind.
            grid.GridView.Columns.Clear();
            grid.GridView.GroupSummary.Clear();
            grid.Grid.RepositoryItems.Clear();

            // The first column again binds to "Symbol" without '#', but it uses the
            // StringWithIdTowar style, and its caption "Kod towaru" is the name the footer count
            // summary looks up at the end of this method.
            GridColumn colIdTowar = AddColumn(grid, "Symbol", "Kod towaru", ColumnStyle.StringWithIdTowar, "Symbol", true, "Kontroler");
            colIdTowar.OptionsColumn.AllowGroup = DefaultBoolean.False;
            colIdTowar.DisplayFormat.FormatType = FormatType.Numeric;
            // A composite pattern with two placeholders: the ID fills {0} and the text fills {1}.
            // For example, ID 15 and text "ABC" would be shown as "(ID:15) ABC".
            colIdTowar.DisplayFormat.FormatString = "(ID:{0}) {1}";

            // The product name column uses the IdTowar style rather than String, like the first
            // column, which uses the related StringWithIdTowar style.
            AddColumn(grid, "#NazwaTowaru", "Nazwa towaru", ColumnStyle.IdTowar, null, true, "Kontroler");

            AddColumn(grid, "#Indeks", "Symbol", ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#KodPaskowy", "Kod paskowy", ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#SymbolGrupyTowarow", "Symbol grupy", ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#NazwaGrupyTowarow", "Nazwa grupy", ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#SymbolJednostki", "Jednostka mag.", ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#IdBaseLinker", "Id BaseLinker", ColumnStyle.Int, null, true, "Kontroler");

            // This column is created with the String style and then switched to numeric
            // formatting, with the number of decimal places taken from the shared quantity setting
            // in CCommonSettings.
            var colIlosc = AddColumn(grid, "#IloscDoSprzedaży", "Ilość do sprzedaży", ColumnStyle.String, null, true, "Kontroler");
            SetColumnStyleNumeric(colIlosc, BaseClasses.CCommonSettings.MiejscPoPrzecinkuIlosc);

            AddColumn(grid, "#DataSynchronizacji", "Data synchronizacji", ColumnStyle.Date, null, true, "Kontroler");
            AddColumn(grid, "#NazwaWalutyCeny", "Waluta ceny", ColumnStyle.String, null, true, "Kontroler");

            // Setting UnboundType to Decimal makes DevExpress treat each price column as unbound,
            // with decimal values. Its cells then do not come straight from a data-source field
            // and must be supplied through the view's unbound-data mechanism.
            GridColumn colCena1 = AddColumn(grid, "#Cena1", "Cena netto (g.1)", ColumnStyle.Decimal, null, true, "Kontroler");
            colCena1.UnboundType = UnboundColumnType.Decimal;
            GridColumn colCena2 = AddColumn(grid, "#Cena2", "Cena netto (g.2)", ColumnStyle.Decimal, null, true, "Kontroler");
            colCena2.UnboundType = UnboundColumnType.Decimal;
            GridColumn colCena3 = AddColumn(grid, "#Cena3", "Cena netto (g.3)", ColumnStyle.Decimal, null, true, "Kontroler");
            colCena3.UnboundType = UnboundColumnType.Decimal;
            GridColumn colCena4 = AddColumn(grid, "#Cena4", "Cena netto (g.4)", ColumnStyle.Decimal, null, true, "Kontroler");
            colCena4.UnboundType = UnboundColumnType.Decimal;

            // Both purchase price columns start as String style and are then given numeric
            // formatting with a fixed 4 decimal places, instead of the quantity setting used
            // above. They are also marked as unbound decimals, like the sale prices.
            GridColumn colCenaZakupu = AddColumn(grid, "#CenaZakupu", "Cena zakupu", ColumnStyle.String, null, true, "Kontroler");
            SetColumnStyleNumeric(colCenaZakupu, 4);
            colCenaZakupu.UnboundType = UnboundColumnType.Decimal;
            GridColumn colCenaZakupuNetto = AddColumn(grid, "#CenaZakupuNetto", "Cena zakupu (netto)", ColumnStyle.String, null, true, "Kontroler");
            SetColumnStyleNumeric(colCenaZakupuNetto, 4);
            colCenaZakupuNetto.UnboundType = UnboundColumnType.Decimal;

            AddColumn(grid, "#NazwaKategoriiVat", "Gr. VAT", ColumnStyle.String, null, true, "Kontroler");

            AddColumn(grid, "#CenaZSymbolem", "Cena + symbol", ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#NettoZSymbolem", "Netto netto oraz symbol", ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#OpisSlownyCross", "Opis słowny", ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#DodatkoweInformacjePrzyWydrukuIdentMag", "Dodatkowe informacje", ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#Attributes", "Atrybuty", ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#Wartosci", "Wartości", ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#Tag", "Tag", ColumnStyle.String, null, true, "Kontroler");

            // The footer row is where DevExpress shows total summaries, so it is switched on
            // before the count summary is added. The summary is matched to the first column by its
            // caption text, so renaming that caption also requires changing the string passed
            // here.
            grid.GridView.OptionsView.ShowFooter = true;
            AddSummary(grid, DevExpress.Data.SummaryItemType.Count, "Kod towaru", null);
        }

        /// <summary>
        /// Tworzy kolumny grida dla listy faktur sprzedazy
        /// </summary>
        /// <param name="grid">Grid do obslugi</param>
        public static void UtworzKolumnyDlaFakturSprzedazy(TortazoNavigableDataGridControl grid)
        {
            grid.GridView.Columns.Clear();
            grid.GridView.GroupSummary.Clear();
            grid.Grid.RepositoryItems.Clear();


            #region dodanie kolumn

            // In the sales list, the issue date column takes the bold first-column slot with the
            // "Symbol" fifth argument, and the document symbol follows it.
            GridColumn colDataWystawienia = AddColumn(grid, "#DataWystawienia", Polish.FormX_Kontrolka2, ColumnStyle.StringBold, "Symbol", true, "Kontroler");
            colDataWystawienia.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            GridColumn colSymbol = AddColumn(grid, "#Symbol", Polish.Symbol, ColumnStyle.StringBold, null, true, "Kontroler");
            colSymbol.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            // With ColumnSortMode.Custom, DevExpress stops sorting this column by its raw value
            // and raises the view's custom column sort event instead. ApplyCustomSort near the end
            // of the method receives this column's caption.
            colSymbol.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // The numbering line column is added through its own helper, which takes a caption and
            // the "#Seria" field, rather than through AddColumn.
            AddLiniaNumeracjiColumn(grid, Polish.LiniaNumeracji, "#Seria");
            // Here the last argument is the field name itself, "#SymbolGrupyKontrahentow", instead
            // of "Kontroler". The purchase list passes "#SymbolGrupyDostawcow" in the same
            // position.
            AddColumn(grid, "#SymbolGrupyKontrahentow", Polish.KodGrupy, ColumnStyle.LookupEdit, null, true, "#SymbolGrupyKontrahentow");
            AddColumn(grid, "#AliasSymbol", Polish.AliasSymbol, ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#DataZaplaty", Polish.DataZaplaty, ColumnStyle.Date, null, true, "Kontroler");
            AddColumn(grid, "#DataSprzedazy", Polish.FormX_DataKontrolka1, ColumnStyle.Date, null, true, "Kontroler");
            AddColumn(grid, "#TerminPlatnosci", Polish.TerminPlatnosci, ColumnStyle.Date, null, true, "Kontroler");
            // References to the net, VAT and gross columns are kept because SetPreviewColumn, at
            // the end of the method, pairs each of them with its unrounded counterpart.
            GridColumn colNetto = AddColumn(grid, "#KwotaNetto", Polish.Netto, ColumnStyle.Decimal, null, true, "Kontroler");
            GridColumn colVat = AddColumn(grid, "#KwotaVat", Polish.KwotaVAT, ColumnStyle.Decimal, null, true, "Kontroler");
            GridColumn colBrutto = AddColumn(grid, "#KwotaBrutto", Polish.Brutto, ColumnStyle.Decimal, null, true, "Kontroler");
            AddColumn(grid, "#SymbolWaluty", Polish.NBP4, ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#Przeterminowanie", Polish.Przeterminowanie, ColumnStyle.StringCondForegroundColor, null, true, "Kontroler");
            AddColumn(grid, "#NazwaPelna", Polish.NazwaKontrahenta, ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#OpisFakturyKorygowanej", Polish.OpisFakturyKorygowanej, ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#NIP", Polish.NIP, ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#SymbolGrupyCenowej", Polish.GrupaCenowa, ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#Tekst", Polish.Tekst, ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#SymbolPracownikaOperacji", "Pracownik operacji", ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#KursWaluty", Polish.Kurs, ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#KodKrajuPrzeznaczenia", Polish.KodKrajuPrzeznaczenia, ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#OpisKodInKrajuDostawy", Polish.OpisKodInKrajuDostawy, ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#DataOstatniejModyfikacji", Polish.FormX_DataKontrolka3, ColumnStyle.Date, null, true, "Kontroler");
            AddColumn(grid, "#SymbolPrzyjetegoDokumentu", Polish.SymbolPrzyjetegoDokumentu, ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#DataInicjalizacji", Polish.DataInicjalizacji, ColumnStyle.Date, null, true, "Kontroler");
            AddColumn(grid, "#OpisRozliczony", Polish.OpisRozliczony, ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#RodzajKodu", Polish.RodzajKodu, ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#SymbolMagazynu", Polish.Magazyn, ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#SymbolDodajacego", Polish.SymbolPracDodajacego, ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#SymbolModyfikujacego", "Modyfikował", ColumnStyle.String, null, true, "Kontroler");

            // Both correction totals are unbound decimals with sorting turned off. Their values
            // are supplied rather than read from a field, so clicking their headers does not
            // reorder rows.
            GridColumn colNettoKorekta = AddColumn(grid, "#NettoKorekta", Polish.NettoKorekta, ColumnStyle.Decimal, null, true, "Kontroler");
            colNettoKorekta.UnboundType = UnboundColumnType.Decimal;
            colNettoKorekta.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            GridColumn colBruttoKorekta = AddColumn(grid, "#BruttoKorekta", Polish.BruttoKorekta, ColumnStyle.Decimal, null, true, "Kontroler");
            colBruttoKorekta.UnboundType = UnboundColumnType.Decimal;
            colBruttoKorekta.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;

            // These three unrounded amount columns are added as ordinary Decimal columns. They are
            // kept only to pass them to SetPreviewColumn, and none of them gets a summary.
            GridColumn colKwotaNettoBezZaokr = AddColumn(grid, "#KwotaNettoBezZaokr", Polish.NettoBezZaokr, ColumnStyle.Decimal, null, true, "Kontroler");
            GridColumn colKwotaVatBezZaokr = AddColumn(grid, "#KwotaVatBezZaokr", Polish.VatBezZaokr, ColumnStyle.Decimal, null, true, "Kontroler");
            GridColumn colKwotaBruttoBezZaokr = AddColumn(grid, "#KwotaBruttoBezZaokr", Polish.BruttoBezZaokr, ColumnStyle.Decimal, null, true, "Kontroler");

            AddColumn(grid, "#Nadplata", Polish.Nadplata, ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#SymbolFormaPlatnosci", Polish.FormaPlatnosci, ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#MiejscowoscDostawy", "Miejscowość", ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#NrKontaBankowDla", Polish.NrKontaBankowDla, ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#Ksef_IdKrajuDostawy", Polish.Ksef_IdKrajuDostawy, ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#UlicaDostawy", "Ulica", ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#OpisKasy", Polish.OpisKasy, ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#KodKsiegowy", Polish.KodKsiegowy, ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#Rabat", Polish.Rabat, ColumnStyle.String, null, true, "Kontroler");
            // The PDF address column is the only one in this list with the Hyperlink style.
            AddColumn(grid, "#URLpdf", Polish.URLpdf, ColumnStyle.Hyperlink, null, true, "Kontroler");
            AddColumn(grid, "#GuidNumerKSeF", Polish.GuidNumerKSeF, ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#DataWysylkiMailem", Polish.DataWysylkiMail, ColumnStyle.Date, null, true, "Kontroler");

            #endregion dodanie kolumn

            #region dodanie summary

            // Summaries are looked up by caption: the count uses the Symbol caption, and the five
            // sums use the captions of the net, VAT, gross and two correction columns, all with
            // the "FormatSum" argument. A summary for a caption that no column carries cannot
            // attach to a column.
            AddSummary(grid, SummaryItemType.Count, Polish.Symbol, null);
            AddSummary(grid, SummaryItemType.Sum, Polish.Netto, "FormatSum");
            AddSummary(grid, SummaryItemType.Sum, Polish.KwotaVAT, "FormatSum");
            AddSummary(grid, SummaryItemType.Sum, Polish.Brutto, "FormatSum");
            AddSummary(grid, SummaryItemType.Sum, Polish.NettoKorekta, "FormatSum");
            AddSummary(grid, SummaryItemType.Sum, Polish.BruttoKorekta, "FormatSum");

            #endregion dodanie summary

            // Group rows use a localized caption pattern. Footers are shown for the whole view,
            // and group footers are set to VisibleAlways, so every group shows its footer totals
            // even when collapsed.
            grid.GridView.GroupFormat = Polish.PoddawedWg;
            grid.GridView.OptionsView.ShowFooter = true;
            grid.GridView.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;


            // The custom sort is set up by caption for the Symbol column, whose SortMode was set
            // to Custom above, with the payment date caption also passed in.
            ApplyCustomSort(grid, Polish.Symbol, Polish.DataZaplaty);
            SetColumnStyleNumberic(grid, Polish.S);

            // The arguments come in pairs, each rounded column followed by its unrounded version:
            // gross, then VAT, then net.
            SetPreviewColumn(grid, colBrutto, colKwotaBruttoBezZaokr, colVat, colKwotaVatBezZaokr, colNetto, colKwotaNettoBezZaokr);
        }

        /// <summary>
        /// Tworzy kolumny grida dla listy faktur zakupu
        /// </summary>
        /// <param name="grid">Grid do obslugi</param>
        public static void UtworzKolumnyDlaFakturZakupu(TortazoNavigableDataGridControl grid)
        {
            grid.GridView.Columns.Clear();
            grid.GridView.GroupSummary.Clear();
            grid.Grid.RepositoryItems.Clear();

            #region dodanie kolumn

            GridColumn colDataWystawienia = AddColumn(grid, "#DataWystawienia", Polish.FormX_Kontrolka2, ColumnStyle.StringBold, "Symbol", true, "Kontroler");
            colDataWystawienia.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            GridColumn colSymbol = AddColumn(grid, "#Symbol", Polish.Symbol, ColumnStyle.StringBold, null, true, "Kontroler");
            colSymbol.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            colSymbol.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            AddLiniaNumeracjiColumn(grid, Polish.LiniaNumeracji, "#Seria");
            // The contractor group column is bound to the same field as in the sales list, but its
            // last argument points at the supplier group field.
            AddColumn(grid, "#SymbolGrupyKontrahentow", Polish.KodGrupy, ColumnStyle.LookupEdit, null, true, "#SymbolGrupyDostawcow");
            // The purchase list adds the document receipt date as a second bold, non-groupable
            // column, placed right after the group code.
            GridColumn colDataIzamDowod = AddColumn(grid, "#DataIzamDowod", Polish.DataOtrzymaniaDokumentu, ColumnStyle.StringBold, null, true, "Kontroler");
            colDataIzamDowod.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            AddColumn(grid, "#AliasSymbol", Polish.AliasSymbol, ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#DataZakupu", Polish.DataZakupu, ColumnStyle.Date, null, true, "Kontroler");
            AddColumn(grid, "#DataZaplaty", Polish.DataZaplaty, ColumnStyle.Date, null, true, "Kontroler");
            AddColumn(grid, "#TerminPlatnosci", Polish.TerminPlatnosci, ColumnStyle.Date, null, true, "Kontroler");
            GridColumn colNetto = AddColumn(grid, "#KwotaNetto", Polish.Netto, ColumnStyle.Decimal, null, true, "Kontroler");
            // The caption "KwotaVat100" is a literal string, not a Polish resource. The matching
            // summary below uses that same literal to find this column, so both must change
            // together. The column is an unbound decimal and cannot be sorted.
            GridColumn colKwotaVat100 = AddColumn(grid, "#KwotaVat100", "KwotaVat100", ColumnStyle.Decimal, null, true, "Kontroler");
            colKwotaVat100.UnboundType = UnboundColumnType.Decimal;
            colKwotaVat100.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            GridColumn colVat = AddColumn(grid, "#KwotaVat", Polish.KwotaVAT, ColumnStyle.Decimal, null, true, "Kontroler");
            GridColumn colBrutto = AddColumn(grid, "#KwotaBrutto", Polish.Brutto, ColumnStyle.Decimal, null, true, "Kontroler");
            AddColumn(grid, "#SymbolWaluty", Polish.NBP4, ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#Przeterminowanie", Polish.Przeterminowanie, ColumnStyle.StringCondForegroundColor, null, true, "Kontroler");
            AddColumn(grid, "#NazwaPelna", Polish.NazwaKontrahenta, ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#NIP", Polish.NIP, ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#SymbolGrupyCenowej", Polish.GrupaCenowa, ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#Tekst", Polish.Tekst, ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#KursWaluty", Polish.Kurs, ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#DataOstatniejModyfikacji", Polish.FormX_DataKontrolka3, ColumnStyle.Date, null, true, "Kontroler");
            AddColumn(grid, "#SymbolPrzyjetegoDokumentu", Polish.SymbolPrzyjetegoDokumentu, ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#DataInicjalizacji", Polish.DataInicjalizacji, ColumnStyle.Date, null, true, "Kontroler");
            AddColumn(grid, "#OpisRozliczony", Polish.OpisRozliczony, ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#RodzajKodu", Polish.RodzajKodu, ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#NrKontaBankowOdKogo", Polish.NrKontaBankowDla, ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#Ulica", "Ulica", ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#Miejscowosc", "Miejscowość", ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#SymbolMagazynu", Polish.Magazyn, ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#SymbolDodajacego", Polish.SymbolPracDodajacego, ColumnStyle.String, null, true, "Kontroler");
            AddColumn(grid, "#SymbolModyfikujacego", "Modyfikował", ColumnStyle.String, null, true, "Kontroler");

            GridColumn colNettoKorekta = AddColumn(grid, "#NettoKorekta", Polish.NettoKorekta, ColumnStyle.Decimal, null, true, "Kontroler");
            colNettoKorekta.UnboundType = UnboundColumnType.Decimal;
            colNettoKorekta.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            GridColumn colBruttoKorekta = AddColumn(grid, "#BruttoKorekta", Polish.BruttoKorekta, ColumnStyle.Decimal, null, true, "Kontroler");
            colBruttoKorekta.UnboundType = UnboundColumnType.Decimal;
            colBruttoKorekta.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;

            GridColumn colKwotaNettoBezZaokr = AddColumn(grid, "#KwotaNettoBezZaokr", Polish.NettoBezZaokr, ColumnStyle.Decimal, null, true, "Kontroler");
            // The liability amount is also an unbound, non-sortable decimal, but unlike the
            // correction columns it gets no summary.
            GridColumn colKwotaZobowiazania = AddColumn(grid, "#KwotaZobowiazania", Polish.KwotaZobowiazania, ColumnStyle.Decimal, null, true, "Kontroler");
            colKwotaZobowiazania.UnboundType = UnboundColumnType.Decimal;
            colKwotaZobowiazania.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            GridColumn colKwotaVatBezZaokr = AddColumn(grid, "#KwotaVatBezZaokr", Polish.VatBezZaokr, ColumnStyle.Decimal, null, true, "Kontroler");
            GridColumn colKwotaBruttoBezZaokr = AddColumn(grid, "#KwotaBruttoBezZaokr", Polish.BruttoBezZaokr, ColumnStyle.Decimal, null, true, "Kontroler");

            #endregion dodanie kolumn

            #region dodanie summary

            AddSummary(grid, SummaryItemType.Count, Polish.Symbol, null);
            AddSummary(grid, SummaryItemType.Sum, Polish.Netto, "FormatSum");
            // This sum sits between the net and VAT sums and finds its column by the literal
            // caption "KwotaVat100".
            AddSummary(grid, SummaryItemType.Sum, "KwotaVat100", "FormatSum");
            AddSummary(grid, SummaryItemType.Sum, Polish.KwotaVAT, "FormatSum");
            AddSummary(grid, SummaryItemType.Sum, Polish.Brutto, "FormatSum");
            AddSummary(grid, SummaryItemType.Sum, Polish.NettoKorekta, "FormatSum");
            AddSummary(grid, SummaryItemType.Sum, Polish.BruttoKorekta, "FormatSum");

            #endregion dodanie summary

            // The VAT category column is added after the summaries. It therefore comes after the
            // unrounded amount columns, unlike in the BaseLinker list, where the VAT group column
            // sits among the price columns.
            AddColumn(grid, "#NazwaKategoriiVat", Polish.NazwaKategoriiVat, ColumnStyle.String, null, true, "Kontroler");

            // The group caption pattern, footer visibility and group footer mode match the sales
            // list setup, so both invoice grids group and show totals the same way.
            grid.GridView.GroupFormat = Polish.PoddawedWg;
            grid.GridView.OptionsView.ShowFooter = true;
            grid.GridView.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;

            ApplyCustomSort(grid, Polish.Symbol, Polish.DataZaplaty);
            SetColumnStyleNumberic(grid, Polish.S);

            // The preview pairing is the same as in the sales list: gross, VAT and net, each
            // followed by its unrounded column. The liability and VAT-100 columns are not passed.
            SetPreviewColumn(grid, colBrutto, colKwotaBruttoBezZaokr, colVat, colKwotaVatBezZaokr, colNetto, colKwotaNettoBezZaokr);
        }

    }
}
