/*
 * Builds the column layout of two order grids on a TortazoNavigableDataGridControl and attaches
 * DevExpress view event handlers that compute unbound cell values and repaint cells. Each
 * UtworzKolumny method does the same steps in the same order. It empties the view's columns, group
 * summaries and repository items, then adds the columns in display order. Next come summaries over
 * the money columns, footer settings and a custom sort, and last a CustomUnboundColumnData handler
 * tied to one status field. The other helpers subscribe closures to CustomDrawCell or
 * CustomUnboundColumnData, and those closures keep their grid and column arguments for as long as
 * the view holds them. DekodujDateUtwor splits a packed number into day, month and year for the
 * draw handler.
 */
using System;
using CommonClasses.Enums;
using CommonControls;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace FormEditCommon.Helpers
{
    public static partial class GridColumnHelper
    {
        /// <summary>
        /// Sets up the PS variant; apart from the columns listed at UtworzKolumnyDlaZamowienBL,
        /// both methods run the same steps in the same order.
        /// </summary>
        public static void UtworzKolumnyDlaZamowienPS(TortazoNavigableDataGridControl grid)
        {
            // Wyczyszczenie
            grid.GridView.Columns.Clear();
            // Group summaries are a separate collection of the view and aren't removed together
            // with the columns; without this step the summaries from an earlier call on the same
            // grid would stay.
            grid.GridView.GroupSummary.Clear();
            // Repository items are held by the grid control, not the view, so they are cleared
            // separately to drop any editors left from an earlier setup of this grid.
            grid.Grid.RepositoryItems.Clear();

            // Lp + Nr zamówienia
            var lp = AddColumn(grid, ident._135, ident._116, ColumnStyle.Number, ident._116, true, ident._142);
            // The ordinal column can't be grouped on; its second argument is also the field the
            // Count summary below refers to.
            lp.OptionsColumn.AllowGroup = DefaultBoolean.False;

            var nrZam = AddColumn(grid, ident._117, ident._140, ColumnStyle.Number, null, true, ident._142);
            nrZam.OptionsColumn.AllowGroup = DefaultBoolean.False;
            // Custom sort mode makes the view ask a CustomColumnSort handler for comparisons on
            // this column; ApplyCustomSort at the end receives the same value as this call's
            // second argument, so the two must stay in step.
            nrZam.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;

            // Linia numeracji
            AddLiniaNumeracjiColumn(grid, ident._145, ident._144);

            AddColumn(grid, ident._131, ident._141, ColumnStyle.Date, null, true, ident._142);
            AddColumn(grid, ident._118, ident._146, ColumnStyle.TextNoMultiline, null, true, ident._142);
            AddColumn(grid, ident._127, ident._102, ColumnStyle.NazwaFirmy, null, true, ident._142);
            AddColumn(grid, "Nazwa", ident._103, ColumnStyle.String, null, true, ident._142);
            AddColumn(grid, ident._104, ident._105, ColumnStyle.TextNoMultiline, null, true, ident._142);
            AddColumn(grid, ident._106, ident._147, ColumnStyle.TextNoMultiline, null, true, ident._142);
            AddColumn(grid, ident._108, ident._107, ColumnStyle.NazwaFirmy, null, true, ident._142);
            AddColumn(grid, ident._109, ident._157, ColumnStyle.Kwota, null, true, ident._142);
            AddColumn(grid, ident._110, ident._158, ColumnStyle.Kwota, null, true, ident._142);
            AddColumn(grid, ident._119, ident._159, ColumnStyle.TextNoMultiline, null, true, ident._142);
            AddColumn(grid, ident._123, ident._124, ColumnStyle.TextNoMultiline, null, true, ident._142);
            AddColumn(grid, ident._125, ident._126, ColumnStyle.TextNoMultiline, null, true, ident._142);

            // Pola nie-SQL
            var wartNetto = AddColumn(grid, ident._111, ident._154, ColumnStyle.Kwota, null, true, ident._142);
            // Setting UnboundType turns this into an unbound column: the view doesn't read it from
            // the data source but asks CustomUnboundColumnData handlers for each row's value, and
            // the only such handler this method attaches is the one added at its end.
            wartNetto.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // With sorting switched off, the user can't sort the grid by this computed column.
            wartNetto.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;

            var wartBrutto = AddColumn(grid, ident._112, ident._155, ColumnStyle.Kwota, null, true, ident._142);
            // Same settings as the net column; the Sum summaries below cover both of these unbound
            // columns as well as the two bound money columns.
            wartBrutto.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            wartBrutto.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;

            AddColumn(grid, ident._113, ident._153, ColumnStyle.Number, null, true, ident._142);
            AddColumn(grid, ident._114, "RozliczProc", ColumnStyle.Number, null, true, ident._142);
            AddColumn(grid, ident._115, ident._160, ColumnStyle.Number, null, true, ident._142);
            AddColumn(grid, ident._128, "WluzProc", ColumnStyle.Number, null, true, ident._142);
            AddColumn(grid, "Wklad", ident._143, ColumnStyle.Number, null, true, ident._142).OptionsColumn.AllowGroup = DefaultBoolean.False;
            AddColumn(grid, "Rabat", ident._149, ColumnStyle.Number, null, true, ident._142).OptionsColumn.AllowGroup = DefaultBoolean.False;
            AddColumn(grid, ident._150, "Komentarz", ColumnStyle.Kwota, null, true, ident._142);

            // Podsumowania
            AddSummary(grid, DevExpress.Data.SummaryItemType.Count, ident._116, null);
            // These Sum summaries name their columns by the second argument given to AddColumn
            // above: _157 and _158 for the bound amounts, _154 and _155 for the unbound ones, all
            // with the same fourth argument.
            AddSummary(grid, DevExpress.Data.SummaryItemType.Sum, ident._157, ident._162);
            AddSummary(grid, DevExpress.Data.SummaryItemType.Sum, ident._158, ident._162);
            AddSummary(grid, DevExpress.Data.SummaryItemType.Sum, ident._154, ident._162);
            AddSummary(grid, DevExpress.Data.SummaryItemType.Sum, ident._155, ident._162);

            // Format grupowania
            grid.GridView.GroupFormat = ident._120;

            // Włącz stopkę i stopki grup
            grid.GridView.OptionsView.ShowFooter = true;
            // VisibleAlways shows each group's footer with its summaries whether the group is
            // expanded or collapsed.
            grid.GridView.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;

            // The first argument matches the order-number column set to custom sort mode above;
            // the second matches the field of the NazwaFirmy column added with _127.
            grid.ApplyCustomSort(ident._140, ident._102);

            // Subscribed last; the clearing at the top doesn't unsubscribe event handlers, so each
            // further call on the same grid adds one more handler.
            WlaczRozroznienieStatusRozliczeniaPodczasUzupelniania(grid, ident._148);
        }

        /// <summary>
        /// Sets up the BL variant. Compared with the PS method, it shows the Nazwa column with the
        /// NazwaTowarowIkonki style and adds a NazwaDodatkowa column. It uses the _129/_130 column
        /// where PS has Wklad, and adds Popyt and _132 columns.
        /// </summary>
        public static void UtworzKolumnyDlaZamowienBL(TortazoNavigableDataGridControl grid)
        {
            // Wyczyszczenie
            grid.GridView.Columns.Clear();
            grid.GridView.GroupSummary.Clear();
            grid.Grid.RepositoryItems.Clear();

            // Lp + Nr zamówienia
            var lp = AddColumn(grid, ident._135, ident._116, ColumnStyle.Number, ident._116, true, ident._142);
            lp.OptionsColumn.AllowGroup = DefaultBoolean.False;

            var nrZam = AddColumn(grid, ident._117, ident._140, ColumnStyle.Number, null, true, ident._142);
            nrZam.OptionsColumn.AllowGroup = DefaultBoolean.False;
            nrZam.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;

            // Linia numeracji
            AddLiniaNumeracjiColumn(grid, ident._145, ident._144);

            AddColumn(grid, ident._131, ident._141, ColumnStyle.Date, null, true, ident._142);
            AddColumn(grid, ident._118, ident._146, ColumnStyle.TextNoMultiline, null, true, ident._142);
            AddColumn(grid, ident._127, ident._102, ColumnStyle.NazwaFirmy, null, true, ident._142);
            AddColumn(grid, "Nazwa", ident._103, ColumnStyle.NazwaTowarowIkonki, null, true, ident._142);
            AddColumn(grid, ident._104, ident._105, ColumnStyle.TextNoMultiline, null, true, ident._142);
            AddColumn(grid, ident._151, "NazwaDodatkowa", ColumnStyle.TextNoMultiline, null, true, ident._142);
            AddColumn(grid, ident._106, ident._147, ColumnStyle.TextNoMultiline, null, true, ident._142);
            AddColumn(grid, ident._108, ident._107, ColumnStyle.NazwaFirmy, null, true, ident._142);
            AddColumn(grid, ident._109, ident._157, ColumnStyle.Kwota, null, true, ident._142);
            AddColumn(grid, ident._110, ident._158, ColumnStyle.Kwota, null, true, ident._142);
            AddColumn(grid, ident._119, ident._159, ColumnStyle.TextNoMultiline, null, true, ident._142);
            AddColumn(grid, ident._123, ident._124, ColumnStyle.TextNoMultiline, null, true, ident._142);
            AddColumn(grid, ident._125, ident._126, ColumnStyle.TextNoMultiline, null, true, ident._142);

            // Pola nie-SQL
            var wartNetto = AddColumn(grid, ident._111, ident._154, ColumnStyle.Kwota, null, true, ident._142);
            wartNetto.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            wartNetto.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;

            var wartBrutto = AddColumn(grid, ident._112, ident._155, ColumnStyle.Kwota, null, true, ident._142);
            wartBrutto.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            wartBrutto.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;

            AddColumn(grid, ident._113, ident._153, ColumnStyle.Number, null, true, ident._142);
            AddColumn(grid, ident._114, "RozliczProc", ColumnStyle.Number, null, true, ident._142);
            AddColumn(grid, ident._115, ident._160, ColumnStyle.Number, null, true, ident._142);
            AddColumn(grid, ident._128, "WluzProc", ColumnStyle.Number, null, true, ident._142);
            AddColumn(grid, ident._129, ident._130, ColumnStyle.Number, null, true, ident._142).OptionsColumn.AllowGroup = DefaultBoolean.False;
            AddColumn(grid, "Rabat", ident._149, ColumnStyle.Number, null, true, ident._142).OptionsColumn.AllowGroup = DefaultBoolean.False;
            AddColumn(grid, "Popyt", ident._122, ColumnStyle.Number, null, true, ident._142).OptionsColumn.AllowGroup = DefaultBoolean.False;
            AddColumn(grid, ident._150, "Komentarz", ColumnStyle.Kwota, null, true, ident._142);
            AddColumn(grid, ident._132, ident._121, ColumnStyle.TextNoMultiline, null, true, ident._142);

            // Podsumowania
            AddSummary(grid, DevExpress.Data.SummaryItemType.Count, ident._116, null);
            AddSummary(grid, DevExpress.Data.SummaryItemType.Sum, ident._157, ident._162);
            AddSummary(grid, DevExpress.Data.SummaryItemType.Sum, ident._158, ident._162);
            AddSummary(grid, DevExpress.Data.SummaryItemType.Sum, ident._154, ident._162);
            AddSummary(grid, DevExpress.Data.SummaryItemType.Sum, ident._155, ident._162);

            // Format grupowania
            grid.GridView.GroupFormat = ident._120;

            // Włącz stopkę i stopki grup
            grid.GridView.OptionsView.ShowFooter = true;
            grid.GridView.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;

            grid.ApplyCustomSort(ident._140, ident._102);
            WlaczRozroznienieStatusRozliczeniaPodczasUzupelniania(grid, ident._148);
        }

        // Konwersja daty zapisanej jako liczba -> (dzien, miesiac, rok)
        private static void DekodujDateUtwor(long dataUtwor, out long dzien, out long miesiac, out long rok)
        {
            // The number is read as year × 1,000,000 + month × 10,000 + day: integer division
            // takes the year, then the month from what remains, and the rest is the day. For
            // 12345678 that gives year 12, month 345678 / 10000 = 34, day 5678. Parts aren't
            // range-checked, and negative input gives negative parts since C# division truncates
            // toward zero.
            long iRok = dataUtwor / 1000000;
            long iMiesiac = (dataUtwor - iRok * 1000000) / 10000;
            long iDzien = dataUtwor - iRok * 1000000 - iMiesiac * 10000;

            dzien = iDzien;
            miesiac = iMiesiac;
            rok = iRok;
        }


        /// <summary>
        /// Six-column overload: adds a CustomDrawCell handler that, for rows whose status field
        /// holds one of three values, tints the given cells and replaces the text of the date and
        /// flag cells.
        /// </summary>
        private static void WlaczRozroznienieStatusRozliczeniaPodczasUzupelniania(TortazoNavigableDataGridControl grid,
            GridColumn colLokalizacja,
            GridColumn colArchWal,
            GridColumn colDataUtworzenia,
            GridColumn colWa,
            GridColumn colStLi,
            GridColumn colStFz)
        {
            grid.GridView.CustomDrawCell += (sender, e) =>
            {
                // The column filter runs first, so the row is looked up only for the six columns
                // passed in; references are compared, so the arguments must be GridColumn objects
                // of this same view.
                if (e.Column != colLokalizacja &&
                    e.Column != colArchWal &&
                    e.Column != colDataUtworzenia &&
                    e.Column != colWa &&
                    e.Column != colStLi &&
                    e.Column != colStFz)
                    return;

                // GetDataRow returns null when the handle isn't backed by a DataRow, such as a
                // group row or a source that isn't a DataTable or DataView; such cells are drawn
                // unchanged.
                var row = grid.GridView.GetDataRow(e.RowHandle);
                if (row == null)
                    return;

                // The status field is read as text, so DBNull becomes an empty string and fails
                // the check below.
                var val = row[ident._148].ToString();

                if (val != ident._167 &&
                    val != ident._168 &&
                    val != ident._171)
                    return;

                // The location cell gets the first colour only; the other five columns get the
                // second colour and may also get new text.
                if (e.Column == colLokalizacja)
                {
                    // The colour is skipped only when the _163 field is zero and the _164 field
                    // isn't "NS /"; int.Parse requires _163 to hold integer text.
                    if (int.Parse(row[ident._163].ToString()) == 0 &&
                        row[ident._164].ToString() != "NS /")
                        return;

                    e.Appearance.BackColor = BackColorNotAiS;
                }
                else
                {
                    e.Appearance.BackColor = BackColorNotAis2;

                    if (e.Column == colArchWal)
                    {
                        // Read by a literal field name rather than colArchWal.FieldName, so the
                        // text comes from that field whichever column is passed in.
                        var archWal = row["Archiwum3WAL"];

                        // Text that doesn't parse as a long keeps the cell's normal text. A parsed
                        // value is shown as day.month.year, with D2 padding day and month to at
                        // least two digits, so 5 becomes 05 while 5678 stays 5678.
                        if (archWal != null && long.TryParse(archWal.ToString(), out var data))
                        {
                            DekodujDateUtwor(data, out long dzien, out long miesiac, out long rok);
                            var dateString = $"{dzien:D2}.{miesiac:D2}.{rok}";

                            // Rozłożenie textu w komórce
                            e.DisplayText = dateString;
                        }
                    }
                    else if (e.Column == colDataUtworzenia)
                    {
                        // Unlike the archive cell, this one reads the field the column itself is
                        // bound to.
                        var dataUtwor = row[colDataUtworzenia.FieldName];

                        if (dataUtwor != null && long.TryParse(dataUtwor.ToString(), out var data))
                        {
                            DekodujDateUtwor(data, out long dzien, out long miesiac, out long rok);
                            var dateString = $"{dzien:D2}.{miesiac:D2}.{rok}";

                            // Rozłożenie textu w komórce
                            e.DisplayText = dateString;
                        }
                    }
                    else if (e.Column == colWa)
                    {
                        // "+" marks rows whose _164 field is exactly "WA"; any other value, DBNull
                        // included, sets the text to null.
                        e.DisplayText = row[ident._164].ToString() == "WA" ? "+" : null;
                    }
                    else if (e.Column == colStLi)
                    {
                        var stli = row["StanLiW"];
                        // DBNull or an empty string pass the null check; TryParse leaves the cell
                        // empty for them.
                        e.DisplayText = stli != null && int.TryParse(stli.ToString(), out var stanLi) && stanLi > 0 ? "+" : null;
                    }
                    else if (e.Column == colStFz)
                    {
                        var stfz = row["StanFZ"];
                        // Same rule as the StanLiW cell: "+" only for an integer above zero.
                        e.DisplayText = stfz != null && int.TryParse(stfz.ToString(), out var stanFz) && stanFz > 0 ? "+" : null;
                    }
                }
            };
        }

        /// <summary>
        /// Used by both layout methods: it only subscribes UzupelnijStatusRozliczenia to
        /// CustomUnboundColumnData, with the status column name kept in the closure.
        /// </summary>
        private static void WlaczRozroznienieStatusRozliczeniaPodczasUzupelniania(TortazoNavigableDataGridControl grid, string kolumnaStatusu)
        {
            grid.GridView.CustomUnboundColumnData += (s, e) => UzupelnijStatusRozliczenia(s, e, kolumnaStatusu);
        }

        private static void CustomUnboundColumnData(TortazoNavigableDataGridControl grid, string col, string colCompare, string colReturn)
        {
            var grv = grid.GridView;
            grv.CustomUnboundColumnData += (s, e) =>
            {
                // GetRowHandle turns the event's list-source index into the handle
                // GetRowCellDisplayText expects. The value is colReturn's display text when
                // colCompare displays exactly "1", else null. Because formatted text is compared,
                // a display format on colCompare decides the match.
                if (e.Column.FieldName == col)
                    e.Value = grv.GetRowCellDisplayText(grv.GetRowHandle(e.ListSourceRowIndex), colCompare) == "1" ? grv.GetRowCellDisplayText(grv.GetRowHandle(e.ListSourceRowIndex), colReturn) : null;
            };
        }

        private static void CustomUnboundColumnData(TortazoNavigableDataGridControl grid, string col, string colReturn)
        {
            var grv = grid.GridView;
            grv.CustomUnboundColumnData += (s, e) =>
            {
                // Gives true when colReturn shows any non-empty text for that row and false
                // otherwise, so the value is a bool whatever UnboundType the column has.
                if (e.Column.FieldName == col)
                    e.Value = !string.IsNullOrEmpty(grv.GetRowCellDisplayText(grv.GetRowHandle(e.ListSourceRowIndex), colReturn));
            };
        }

        private static void CustomUnboundColumnDataWartosc(TortazoNavigableDataGridControl grid, string col, string colReturn)
        {
            // Each row's value is worked out by UstawWartoscNiezwiazana, with the target and
            // source field names kept in the closure.
            grid.GridView.CustomUnboundColumnData += (s, e) => UstawWartoscNiezwiazana(s, e, col, colReturn);
        }

        /// <summary>
        /// Each call sends one column to the end, so the order of the calls sets the final order of
        /// the three: _169, then _170, with _165 rightmost.
        /// </summary>
        public static void MoveKSEFColumnsToEnd(TortazoNavigableDataGridControl dgFaktury)
        {
            // Przenieś na sam koniec
            GridColumnHelper.SafeMoveColumnToEnd(dgFaktury, ident._169);
            GridColumnHelper.SafeMoveColumnToEnd(dgFaktury, ident._170);
            GridColumnHelper.SafeMoveColumnToEnd(dgFaktury, ident._165);
        }
    }
}
