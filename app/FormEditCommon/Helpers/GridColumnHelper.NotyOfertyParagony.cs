/*
 * Rebuilds the column layout of a shared document grid for one document list at a time: purchase
 * invoice corrections, two kinds of notes, offers, receipts and projects. Each public method
 * follows the same sequence. It clears the view's columns, group summaries and repository editors,
 * then adds columns through AddColumn and AddLiniaNumeracjiColumn, then registers totals through
 * AddSummary. Last, it calls ApplyCustomSort and ColumnsSerializeSetChangeMode. The methods share
 * no fields; all state lives in the grid passed in, so calling a second method replaces the first
 * method's columns and summaries, though not every view option it set.
 */
namespace FormEditCommon.Helpers
{
	using System;
	using CommonClasses.Enums;
	using DevExpress.Data;
	using DevExpress.Utils;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.Grid;
	using CommonControls;

	/// <summary>
	/// Pomocnicza klasa do dodawania kolumn w gridach.
	/// </summary>
	public static partial class GridColumnHelper
	{
		/// <summary>
		/// Tworzy kolumny w gridzie.
		/// </summary>
		/// <param name="grid">Grid.</param>
		public static void UtworzKolumnyDlaKorektFakturZakupu(TortazoNavigableDataGridControl grid)
		{
			// Clearing comes first because the same grid is rebuilt when the document type
			// changes. Without it, columns, group summaries and repository items from the previous
			// layout would stay beside the new ones, and the same field names would be added
			// twice.
			grid.GridView.Columns.Clear();
			grid.GridView.GroupSummary.Clear();
			grid.Grid.RepositoryItems.Clear();

			// AddColumn returns the created GridColumn, so options can be set on it in the same
			// statement; here grouping by the document type column is switched off.
			AddColumn(grid, "Dok.", "DokTyp", ColumnStyle.Text_Lewo_9pt, "DokTyp", true, "Typ dokumentu").OptionsColumn.AllowGroup = DefaultBoolean.False;
			AddColumn(grid, "Kategoria", "DKorRodzaj", ColumnStyle.Text_Lewo_9pt, null, true, "Typ dokumentu").OptionsColumn.AllowGroup = DefaultBoolean.False;
			// The numbering line column is added through its own helper, which takes the field
			// name first and the caption second.
			AddLiniaNumeracjiColumn(grid, "LinNumeracjaNazwa", "Numeracja");
			AddColumn(grid, "Data", "DokData", ColumnStyle.Data_8pt, null, true, "Data wystawienia dokumentu");
			AddColumn(grid, "Data zapłaty", "DokDataPlatnosci", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Seria", "DokSeria", ColumnStyle.Text_Lewo_9pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Term.płatności", "DokTermin", ColumnStyle.Text_Lewo_9pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Numer", "DokNumer", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Nr. dok. kor.", "DKorNumDok", ColumnStyle.Text_Srodek_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Data dok. kor.", "DKorDataDok", ColumnStyle.Text_Srodek_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Lata", "DokLata", ColumnStyle.Text_Srodek_8pt, null, true, "Typ dokumentu");
			// These field names are repeated as strings in the AddSummary calls below. Renaming a
			// field here without also renaming it there would break the footer total for it.
			AddColumn(grid, "Netto", "NettoNReal", ColumnStyle.Kwota_Prawo_9pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Brutto", "BruttoNReal", ColumnStyle.Kwota_Prawo_9pt, null, true, "Typ dokumentu");
			AddColumn(grid, "VAT", "VatNReal", ColumnStyle.Kwota_Prawo_9pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Op.przedk.", "LuOpPrzedk", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "NDS", "LuNds", ColumnStyle.Integer_Prawo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Akcyza", "LuAcza", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Cło", "LuCelo", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			// Captions repeat across columns: "Seria" appears on both DokSeria and ZrtKod. Tell
			// such columns apart by their field names, not their captions.
			AddColumn(grid, "Skrócona nazwa zrealizowana", "ZrtNazwaSkr", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Seria", "ZrtKod", ColumnStyle.Text_Srodek_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Miejscowość", "ZrtMiejscowosc", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Ulica", "ZrtUlica", ColumnStyle.Text_Srodek_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Miasto", "ZrtMiasto", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Waluta", "KurKodWaluty", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Kraj zrealizowany", "ZrtKrajSymbolISO", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			// Setting UnboundType to Decimal makes DevExpress treat the column as unbound, so its
			// values come from the view's unbound data mechanism rather than straight from a data
			// source field. Decimal also lets the Sum summaries below add it as a number.
			var colNettoERReal = AddColumn(grid, "Netto EUR nowe wartości", "NettoERReal", ColumnStyle.Kwota_Prawo_9pt, null, true, "Typ dokumentu");
			colNettoERReal.UnboundType = UnboundColumnType.Decimal;
			// Header sorting is turned off for this unbound column; the same is done for the
			// Brutto EUR column below.
			colNettoERReal.OptionsColumn.AllowSort = DefaultBoolean.False;
			var colBruttoERReal = AddColumn(grid, "Brutto EUR nowe wartości", "BruttoERReal", ColumnStyle.Kwota_Prawo_9pt, null, true, "Typ dokumentu");
			colBruttoERReal.UnboundType = UnboundColumnType.Decimal;
			colBruttoERReal.OptionsColumn.AllowSort = DefaultBoolean.False;
			AddColumn(grid, "Nagł.seg", "Seg1Nazwa", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Pozy.seg1", "Seg2Nazwa", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Pozy.seg2", "Seg3Nazwa", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			// This column binds to Seg4Nazwa, the fourth segment name.
			AddColumn(grid, "Pozy.seg3", "Seg4Nazwa", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Nagł. seg.kod", "Seg1Kod", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Pozy.seg1.kod", "Seg2Kod", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Pozy.seg2.kod", "Seg3Kod", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Pozy.seg3.kod", "Seg4Kod", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Numer 1", "ZrtNumer1", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");

			// The Count summary on DKorRodzaj gives a row count, so it passes no format string.
			// The Sum summaries use "{0:n2}": two decimals with group separators, for example
			// 1234.5 shown as 1,234.50 under an en-US culture.
			AddSummary(grid, SummaryItemType.Count, "DKorRodzaj", null);
			AddSummary(grid, SummaryItemType.Sum, "NettoNReal", "{0:n2}");
			AddSummary(grid, SummaryItemType.Sum, "BruttoNReal", "{0:n2}");
			AddSummary(grid, SummaryItemType.Sum, "VatNReal", "{0:n2}");
			AddSummary(grid, SummaryItemType.Sum, "NettoERReal", "{0:n2}");
			AddSummary(grid, SummaryItemType.Sum, "BruttoERReal", "{0:n2}");

			// The group text format and the footers apply to the whole view. This method and four
			// of the other builders set the same three values.
			grid.GridView.GroupFormat = "Podsumowanie grupy: {0:n2}";
			grid.GridView.OptionsView.ShowFooter = true;
			grid.GridView.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;

			// ApplyCustomSort receives the category field and then a second field, the correction
			// document number. The other builders pass their own pair.
			ApplyCustomSort(grid, "DKorRodzaj", "DKorNumDok");
			// This list passes "KorektyFakturZakupu" to ColumnsSerializeSetChangeMode, while every
			// other builder in this file passes "Dokumenty". Anything that call keys by name is
			// therefore shared among those five lists but kept apart for this one.
			ColumnsSerializeSetChangeMode(grid, "KorektyFakturZakupu");
		}

		/// <summary>
		/// Builds the layout for the notes list handled here. It shows Netto, VAT and Brutto
		/// amounts but registers a sum only for Brutto, besides the row count.
		/// </summary>
		public static void UtworzKolumnyDlaNotKsiegowych(TortazoNavigableDataGridControl grid)
		{
			grid.GridView.Columns.Clear();
			grid.GridView.GroupSummary.Clear();
			grid.Grid.RepositoryItems.Clear();

			AddColumn(grid, "Dok.", "DokTyp", ColumnStyle.Text_Lewo_9pt, "DokTyp", true, "Typ dokumentu").OptionsColumn.AllowGroup = DefaultBoolean.False;
			var colDokKategoria = AddColumn(grid, "Kategoria", "DokKategoria", ColumnStyle.Text_Lewo_9pt, null, true, "Typ dokumentu");
			colDokKategoria.OptionsColumn.AllowGroup = DefaultBoolean.False;
			// With ColumnSortMode.Custom, DevExpress orders this column through the view's
			// CustomColumnSort event. If that event does not handle a comparison, the ordinary
			// value order is used.
			colDokKategoria.SortMode = ColumnSortMode.Custom;
			AddLiniaNumeracjiColumn(grid, "LinNumeracjaNazwa", "Numeracja");
			AddColumn(grid, "Data", "DokData", ColumnStyle.Data_8pt, null, true, "Data wystawienia dokumentu");
			AddColumn(grid, "Numer", "DokNumer", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Seria", "DokSeria", ColumnStyle.Text_Srodek_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Lata", "DokLata", ColumnStyle.Text_Srodek_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Netto", "NotNetto", ColumnStyle.Kwota_Prawo_9pt, null, true, "Typ dokumentu");
			AddColumn(grid, "VAT", "NotVat", ColumnStyle.Kwota_Prawo_9pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Brutto", "NotBrutto", ColumnStyle.Kwota_Prawo_9pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Op.przedk.", "LuOpPrzedk", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Waluta", "KurKodWaluty", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			// The exchange rate, table and date columns all use a text style, not a number or date
			// style, so they are shown as text.
			AddColumn(grid, "Kurs", "KurNKurs", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Tabela", "KurNTabela", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Data dostarczenia", "KurNData", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Kontrahent", "KontrName", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Nazwa zrealizowana", "ZrtNazwaPelna", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Seria", "ZrtKod", ColumnStyle.Text_Srodek_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Miejscowość", "ZrtMiejscowosc", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Ulica", "ZrtUlica", ColumnStyle.Text_Srodek_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Miasto", "ZrtMiasto", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");

			// Only the Brutto amount gets a footer total; Netto and VAT have columns but no sum.
			AddSummary(grid, SummaryItemType.Count, "DokKategoria", null);
			AddSummary(grid, SummaryItemType.Sum, "NotBrutto", "{0:n2}");

			grid.GridView.GroupFormat = "Podsumowanie grupy: {0:n2}";
			grid.GridView.OptionsView.ShowFooter = true;
			grid.GridView.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;

			// This builder, the interest notes, the offers and the projects all pass the category
			// and DokSeria to ApplyCustomSort.
			ApplyCustomSort(grid, "DokKategoria", "DokSeria");
			ColumnsSerializeSetChangeMode(grid, "Dokumenty");
		}


		/// <summary>
		/// Builds the layout for the interest notes list. It has three interest amount columns, and
		/// each of them gets its own sum below.
		/// </summary>
		public static void UtworzKolumnyDlaNotOdsetkowych(TortazoNavigableDataGridControl grid)
		{
			// The same three collections are cleared here as in every builder, so the result does
			// not depend on which layout the grid showed before.
			grid.GridView.Columns.Clear();
			grid.GridView.GroupSummary.Clear();
			grid.Grid.RepositoryItems.Clear();

			AddColumn(grid, "Dok.", "DokTyp", ColumnStyle.Text_Lewo_9pt, "DokTyp", true, "Typ dokumentu").OptionsColumn.AllowGroup = DefaultBoolean.False;
			var colDokKategoria = AddColumn(grid, "Kategoria", "DokKategoria", ColumnStyle.Text_Lewo_9pt, null, true, "Typ dokumentu");
			colDokKategoria.OptionsColumn.AllowGroup = DefaultBoolean.False;
			colDokKategoria.SortMode = ColumnSortMode.Custom;
			AddLiniaNumeracjiColumn(grid, "LinNumeracjaNazwa", "Numeracja");
			AddColumn(grid, "Data", "DokData", ColumnStyle.Data_8pt, null, true, "Data wystawienia dokumentu");
			AddColumn(grid, "Numer", "DokNumer", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Seria", "DokSeria", ColumnStyle.Text_Srodek_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Lata", "DokLata", ColumnStyle.Text_Srodek_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Term.płatności", "DokTermin", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Waluta", "KurKodWaluty", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			// The three LuOdsetki fields each have a column and a matching Sum summary below. Keep
			// the two lists aligned when adding or removing one.
			AddColumn(grid, "Odsetki", "LuOdsetki", ColumnStyle.Kwota_Prawo_9pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Odsetki ładne", "LuOdsetkiLadne", ColumnStyle.Kwota_Prawo_9pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Odsetki całe", "LuOdsetkiCale", ColumnStyle.Kwota_Prawo_9pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Op.przedk.", "LuOpPrzedk", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Kurs", "KurNKurs", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Tabela", "KurNTabela", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Data dostarczenia", "KurNData", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Kontrahent", "KontrName", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Komentarz", "DokKomentarz", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Nazwa zrealizowana", "ZrtNazwaPelna", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Seria", "ZrtKod", ColumnStyle.Text_Srodek_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Miejscowość", "ZrtMiejscowosc", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Ulica", "ZrtUlica", ColumnStyle.Text_Srodek_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Miasto", "ZrtMiasto", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");

			AddSummary(grid, SummaryItemType.Count, "DokKategoria", null);
			// Each interest total uses the two-decimal "{0:n2}" format; the category count comes
			// first, with no format.
			AddSummary(grid, SummaryItemType.Sum, "LuOdsetki", "{0:n2}");
			AddSummary(grid, SummaryItemType.Sum, "LuOdsetkiLadne", "{0:n2}");
			AddSummary(grid, SummaryItemType.Sum, "LuOdsetkiCale", "{0:n2}");

			grid.GridView.GroupFormat = "Podsumowanie grupy: {0:n2}";
			grid.GridView.OptionsView.ShowFooter = true;
			grid.GridView.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;

			ApplyCustomSort(grid, "DokKategoria", "DokSeria");
			ColumnsSerializeSetChangeMode(grid, "Dokumenty");
		}

		/// <summary>
		/// Tworzy kolumny w gridzie.
		/// </summary>
		/// <param name="grid">Grid.</param>
		public static void UtworzKolumnyDlaOfert(TortazoNavigableDataGridControl grid)
		{
			// Builds the offers layout. Here DokTermin is captioned as a validity term and
			// centred, where the interest notes show it as a left-aligned payment term.
			grid.GridView.Columns.Clear();
			grid.GridView.GroupSummary.Clear();
			grid.Grid.RepositoryItems.Clear();

			AddColumn(grid, "Dok.", "DokTyp", ColumnStyle.Text_Lewo_9pt, "DokTyp", true, "Typ dokumentu").OptionsColumn.AllowGroup = DefaultBoolean.False;
			var colDokKategoria = AddColumn(grid, "Kategoria", "DokKategoria", ColumnStyle.Text_Lewo_9pt, null, true, "Typ dokumentu");
			colDokKategoria.OptionsColumn.AllowGroup = DefaultBoolean.False;
			colDokKategoria.SortMode = ColumnSortMode.Custom;
			AddLiniaNumeracjiColumn(grid, "LinNumeracjaNazwa", "Numeracja");
			AddColumn(grid, "Data", "DokData", ColumnStyle.Data_8pt, null, true, "Data wystawienia dokumentu");
			AddColumn(grid, "Numer", "DokNumer", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Seria", "DokSeria", ColumnStyle.Text_Srodek_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Term. waż.", "DokTermin", ColumnStyle.Text_Srodek_8pt, null, true, "Typ dokumentu");
			// The Status column reads Stat1Wartosc, the same field the projects layout uses for
			// its Status column.
			AddColumn(grid, "Status", "Stat1Wartosc", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Waluta", "KurKodWaluty", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Netto", "NettoNReal", ColumnStyle.Kwota_Prawo_9pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Brutto", "BruttoNReal", ColumnStyle.Kwota_Prawo_9pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Op.przedk.", "LuOpPrzedk", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Akcyza", "LuAcza", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Opis", "DokOpis", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Komentarz", "DokKomentarz", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Seria", "ZrtKod", ColumnStyle.Text_Srodek_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Miejscowość", "ZrtMiejscowosc", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Ulica", "ZrtUlica", ColumnStyle.Text_Srodek_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Miasto", "ZrtMiasto", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");

			// Offers total only Netto and Brutto; no VAT column is added in this layout.
			AddSummary(grid, SummaryItemType.Count, "DokKategoria", null);
			AddSummary(grid, SummaryItemType.Sum, "NettoNReal", "{0:n2}");
			AddSummary(grid, SummaryItemType.Sum, "BruttoNReal", "{0:n2}");

			grid.GridView.GroupFormat = "Podsumowanie grupy: {0:n2}";
			grid.GridView.OptionsView.ShowFooter = true;
			grid.GridView.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;

			ApplyCustomSort(grid, "DokKategoria", "DokSeria");
			ColumnsSerializeSetChangeMode(grid, "Dokumenty");
		}

		/// <summary>
		/// Tworzy kolumny w gridzie.
		/// </summary>
		/// <param name="grid">Grid.</param>
		public static void UtworzKolumnyDlaParagonow(TortazoNavigableDataGridControl grid)
		{
			// Builds the receipts layout. It adds the payment type and the correction document
			// number before the amounts, and ends with the two unbound EUR columns.
			grid.GridView.Columns.Clear();
			grid.GridView.GroupSummary.Clear();
			grid.Grid.RepositoryItems.Clear();

			AddColumn(grid, "Dok.", "DokTyp", ColumnStyle.Text_Lewo_9pt, "DokTyp", true, "Typ dokumentu").OptionsColumn.AllowGroup = DefaultBoolean.False;
			var colDokKategoria = AddColumn(grid, "Kategoria", "DokKategoria", ColumnStyle.Text_Lewo_9pt, null, true, "Typ dokumentu");
			colDokKategoria.OptionsColumn.AllowGroup = DefaultBoolean.False;
			colDokKategoria.SortMode = ColumnSortMode.Custom;
			AddLiniaNumeracjiColumn(grid, "LinNumeracjaNazwa", "Numeracja");
			AddColumn(grid, "Data", "DokData", ColumnStyle.Data_8pt, null, true, "Data wystawienia dokumentu");
			// Grouping is switched off for the payment type column, as it is for the document type
			// and category columns.
			AddColumn(grid, "Typ płatności", "DokTerminPlatnosci", ColumnStyle.Text_Lewo_9pt, null, true, "Typ dokumentu").OptionsColumn.AllowGroup = DefaultBoolean.False;
			AddColumn(grid, "Nr. dok. kor.", "DKorNumDok", ColumnStyle.Text_Srodek_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Netto", "NettoNReal", ColumnStyle.Kwota_Prawo_9pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Brutto", "BruttoNReal", ColumnStyle.Kwota_Prawo_9pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Op.przedk.", "LuOpPrzedk", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "NDS", "LuNds", ColumnStyle.Integer_Prawo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Doc.powiąz", "DokDokumentyPowiazaneNr", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Seria", "ZrtKod", ColumnStyle.Text_Srodek_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Miejscowość", "ZrtMiejscowosc", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Ulica", "ZrtUlica", ColumnStyle.Text_Srodek_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Miasto", "ZrtMiasto", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Nazwa zrealizowana", "ZrtNazwaPelna", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			// Only three of the segment columns are added here: Seg1Nazwa, Seg3Nazwa and Seg2Kod,
			// with captions copied from the corrections layout.
			AddColumn(grid, "Nagł.seg", "Seg1Nazwa", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Pozy.seg2", "Seg3Nazwa", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Pozy.seg1.kod", "Seg2Kod", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Numer 2", "ZrtNumer2", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Waluta", "KurKodWaluty", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Kraj zrealizowany", "ZrtKrajSymbolISO", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			// These are unbound decimal columns with sorting disabled, as in the corrections
			// layout. They are also summed below.
			var colNettoERReal = AddColumn(grid, "Netto EUR nowe wartości", "NettoERReal", ColumnStyle.Kwota_Prawo_9pt, null, true, "Typ dokumentu");
			colNettoERReal.UnboundType = UnboundColumnType.Decimal;
			colNettoERReal.OptionsColumn.AllowSort = DefaultBoolean.False;
			var colBruttoERReal = AddColumn(grid, "Brutto EUR nowe wartości", "BruttoERReal", ColumnStyle.Kwota_Prawo_9pt, null, true, "Typ dokumentu");
			colBruttoERReal.UnboundType = UnboundColumnType.Decimal;
			colBruttoERReal.OptionsColumn.AllowSort = DefaultBoolean.False;

			// Row count on the category, plus Netto, Brutto and both EUR totals, all in the
			// two-decimal format.
			AddSummary(grid, SummaryItemType.Count, "DokKategoria", null);
			AddSummary(grid, SummaryItemType.Sum, "NettoNReal", "{0:n2}");
			AddSummary(grid, SummaryItemType.Sum, "BruttoNReal", "{0:n2}");
			AddSummary(grid, SummaryItemType.Sum, "NettoERReal", "{0:n2}");
			AddSummary(grid, SummaryItemType.Sum, "BruttoERReal", "{0:n2}");

			grid.GridView.GroupFormat = "Podsumowanie grupy: {0:n2}";
			grid.GridView.OptionsView.ShowFooter = true;
			grid.GridView.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;

			// Receipts pass DKorNumDok, not DokSeria, as the second field to ApplyCustomSort.
			// Receipts have no DokSeria column.
			ApplyCustomSort(grid, "DokKategoria", "DKorNumDok");
			ColumnsSerializeSetChangeMode(grid, "Dokumenty");
		}

		/// <summary>
		/// Tworzy kolumny w gridzie.
		/// </summary>
		/// <param name="grid">Grid.</param>
		public static void UtworzKolumnyDlaProjektow(TortazoNavigableDataGridControl grid)
		{
			// Builds the projects layout. It has the most summed amount columns of any builder,
			// but it sets no group format and no footer options.
			grid.GridView.Columns.Clear();
			grid.GridView.GroupSummary.Clear();
			grid.Grid.RepositoryItems.Clear();

			AddColumn(grid, "Dok.", "DokTyp", ColumnStyle.Text_Lewo_9pt, "DokTyp", true, "Typ dokumentu").OptionsColumn.AllowGroup = DefaultBoolean.False;
			var colDokKategoria = AddColumn(grid, "Kategoria", "DokKategoria", ColumnStyle.Text_Lewo_9pt, null, true, "Typ dokumentu");
			colDokKategoria.OptionsColumn.AllowGroup = DefaultBoolean.False;
			colDokKategoria.SortMode = ColumnSortMode.Custom;
			AddLiniaNumeracjiColumn(grid, "LinNumeracjaNazwa", "Numeracja");
			AddColumn(grid, "Data", "DokData", ColumnStyle.Data_8pt, null, true, "Data wystawienia dokumentu");
			AddColumn(grid, "Numer", "DokNumer", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Seria", "DokSeria", ColumnStyle.Text_Srodek_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Typ płatności", "DokTerminPlatnosciOpis", ColumnStyle.Text_Srodek_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Opis", "DokOpis", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Status", "Stat1Wartosc", ColumnStyle.Text_Lewo_8pt, null, true, "Typ dokumentu");
			// The Checkbox_Center style is used for the DokProjektOpPrzedkKeyIsNotNull flag field.
			// It is the only column in this file with that style.
			AddColumn(grid, "Op.przedk.jest", "DokProjektOpPrzedkKeyIsNotNull", ColumnStyle.Checkbox_Center, null, true, "Typ dokumentu");
			// These three Lu amount columns are each summed below, in the same order as they are
			// added here.
			AddColumn(grid, "Łączny opłcony zod. VAT", "LuVatBrutto", ColumnStyle.Kwota_Prawo_9pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Odliczony VAT", "LuWartSprzed", ColumnStyle.Kwota_Prawo_9pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Wart. dl.odl. VAT", "LuWartPodVat", ColumnStyle.Kwota_Prawo_9pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Netto", "NettoNReal", ColumnStyle.Kwota_Prawo_9pt, null, true, "Typ dokumentu");
			AddColumn(grid, "VAT", "VatNReal", ColumnStyle.Kwota_Prawo_9pt, null, true, "Typ dokumentu");
			AddColumn(grid, "Brutto", "BruttoNReal", ColumnStyle.Kwota_Prawo_9pt, null, true, "Typ dokumentu");

			// Six Sum summaries follow the count, each on a field added above. A misspelt field
			// string would not match any of those columns.
			AddSummary(grid, SummaryItemType.Count, "DokKategoria", null);
			AddSummary(grid, SummaryItemType.Sum, "LuVatBrutto", "{0:n2}");
			AddSummary(grid, SummaryItemType.Sum, "LuWartSprzed", "{0:n2}");
			AddSummary(grid, SummaryItemType.Sum, "LuWartPodVat", "{0:n2}");
			AddSummary(grid, SummaryItemType.Sum, "NettoNReal", "{0:n2}");
			AddSummary(grid, SummaryItemType.Sum, "VatNReal", "{0:n2}");
			AddSummary(grid, SummaryItemType.Sum, "BruttoNReal", "{0:n2}");

			// GroupFormat, ShowFooter and GroupFooterShowMode are not set in this method, and the
			// clears above do not reset them. A grid rebuilt here after another builder keeps that
			// builder's footer settings, while a new grid keeps the view's own defaults.
			ApplyCustomSort(grid, "DokKategoria", "DokSeria");
			ColumnsSerializeSetChangeMode(grid, "Dokumenty");
		}
	}
}
