/*
 * Builds DevExpress grid column layouts for TortazoNavigableDataGridControl grids, with one public
 * method per layout, five in all. Each method first empties the view's columns, group summaries
 * and repository items. It then adds columns in a fixed order through AddColumn and adjusts some
 * of the returned GridColumn objects. Some layouts also get summaries, footer options and a custom
 * sort. Those later calls name columns by the key each column received as its second AddColumn
 * argument, so they must follow the AddColumn calls that introduce those keys. OznaczRozneWartosci
 * is a cell-drawing helper that colors two decimal cells of a row when their values differ.
 */
using System;
using System.Linq;
using System.Data;
using CommonClasses.Enums;
using CommonControls;
using System.Drawing;
using BaseClasses.Helpers;
using BaseClasses;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;

namespace FormEditCommon.Helpers
{
    public static partial class GridColumnHelper
    {
        /// <summary>
        /// Columns are added in display order. Several numeric columns use the StringColumn30 style
        /// and are then passed to SetColumnStyleNumeric. Four DecColumn columns and two
        /// StringColumn30 columns are made unbound decimals, whose values are not read from the
        /// bound data source. The layout ends with a footer holding one count summary.
        /// </summary>
        public static void UtworzKolumnyDlaTowarow(TortazoNavigableDataGridControl grid)
        {
            // Clearing all three collections first lets the method run again on the same grid;
            // without it a second call would append a second set of columns and summaries beside
            // the old ones, and repository editors from the earlier layout would stay attached.
            // View options such as ShowFooter are not reset here.
            grid.GridView.Columns.Clear();
            grid.GridView.GroupSummary.Clear();
            grid.Grid.RepositoryItems.Clear();

            // The leading integer column is the only AddColumn call in this method with a non-null
            // fifth argument, and that argument repeats the first key. Grouping by this column is
            // turned off, and a numeric display format with its own format string is applied.
            GridColumn gridColumn_0 = AddColumn(grid, k.js(447820418), k.js(447868572), ColumnStyle.IntColumn, k.js(447820418), true, k.js(447871174));
            gridColumn_0.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            gridColumn_0.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn_0.DisplayFormat.FormatString = k.js(447862905);
            AddColumn(grid, k.js(447845765), k.js(447868559), ColumnStyle.DateAndTimeColumn, null, true, k.js(447871174));
            // This key pair and the StringColumn150 style recur in both layouts with totals below.
            // Here, though, the last argument differs from the one shared by nearly every other
            // column.
            AddColumn(grid, k.js(447821012), k.js(447871006), ColumnStyle.StringColumn150, null, true, k.js(447854746));
            AddColumn(grid, k.js(447854074), k.js(447871631), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447819214), k.js(447868606), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447853379), k.js(447868590), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447820310), k.js(447868499), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447820347), k.js(447820798), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447853553), k.js(447868491), ColumnStyle.ImageColumn, null, true, k.js(447871174));
            // SetColumnStyleNumeric receives the column returned by AddColumn directly. Its int
            // argument comes from CCommonSettings.MiejscPoPrzecinkuIlosc, whereas the later
            // numeric string columns get a fixed 4, so changing that setting affects only this
            // column.
            SetColumnStyleNumeric(AddColumn(grid, k.js(447819183), k.js(447868526), ColumnStyle.StringColumn30, null, true, k.js(447871174)), CCommonSettings.MiejscPoPrzecinkuIlosc);
            AddColumn(grid, k.js(447852606), k.js(447868434), ColumnStyle.DecColumnLong, null, true, k.js(447871174));
            AddColumn(grid, k.js(447868431), k.js(447868454), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            // Setting UnboundType makes a DevExpress column unbound: its cells are not read from
            // the data source but must be supplied by an unbound-data handler or an expression.
            // The Decimal type lets the view sort, filter and summarize them as numbers.
            AddColumn(grid, k.js(447867349), k.js(447867341), ColumnStyle.DecColumn, null, true, k.js(447871174)).UnboundType = UnboundColumnType.Decimal;
            AddColumn(grid, k.js(447867360), k.js(447867289), ColumnStyle.DecColumn, null, true, k.js(447871174)).UnboundType = UnboundColumnType.Decimal;
            AddColumn(grid, k.js(447867325), k.js(447867212), ColumnStyle.DecColumn, null, true, k.js(447871174)).UnboundType = UnboundColumnType.Decimal;
            AddColumn(grid, k.js(447867234), k.js(447867187), ColumnStyle.DecColumn, null, true, k.js(447871174)).UnboundType = UnboundColumnType.Decimal;
            // The next two columns combine both adjustments: numeric styling with 4 passed to
            // SetColumnStyleNumeric, and unbound decimal data. Their values therefore also come
            // from outside the data source.
            GridColumn gridColumn_1 = AddColumn(grid, k.js(447867090), k.js(447867075), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            SetColumnStyleNumeric(gridColumn_1, 4);
            gridColumn_1.UnboundType = UnboundColumnType.Decimal;
            GridColumn gridColumn_2 = AddColumn(grid, k.js(447867123), k.js(447867028), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            SetColumnStyleNumeric(gridColumn_2, 4);
            gridColumn_2.UnboundType = UnboundColumnType.Decimal;
            AddColumn(grid, k.js(447816664), k.js(447871692), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447852692), k.js(447867035), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447867019), k.js(447867047), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447866963), k.js(447866958), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447866978), k.js(447866898), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447815863), k.js(447866886), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447815756), k.js(447866891), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447852631), k.js(447866943), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            SetColumnStyleNumeric(AddColumn(grid, k.js(447866926), k.js(447867857), ColumnStyle.StringColumn30, null, true, k.js(447871174)), 4);
            // ShowFooter must be on for the footer row to appear. The count summary names the
            // leading integer column by the key it got as its second argument, so that column has
            // to exist first.
            grid.GridView.OptionsView.ShowFooter = true;
            AddSummary(grid, SummaryItemType.Count, k.js(447868572), null);
        }

        /// <summary>
        /// Builds a shorter layout with no summaries, and ShowFooter is not touched. A footer
        /// switched on by an earlier call for another layout on the same grid therefore stays
        /// visible. Several columns reuse key pairs from the layout above, and three are centered
        /// with SetColumnAlignCenter.
        /// </summary>
        public static void UtworzKolumnyDlaUslug(TortazoNavigableDataGridControl grid)
        {
            grid.GridView.Columns.Clear();
            grid.GridView.GroupSummary.Clear();
            grid.Grid.RepositoryItems.Clear();

            // This is the same leading integer column as in the layout above, except that its
            // second argument also repeats the first key.
            GridColumn gridColumn_0 = AddColumn(grid, k.js(447820418), k.js(447820418), ColumnStyle.IntColumn, k.js(447820418), true, k.js(447871174));
            gridColumn_0.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            gridColumn_0.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn_0.DisplayFormat.FormatString = k.js(447862905);
            AddColumn(grid, k.js(447867846), k.js(447871631), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447820310), k.js(447868847), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            SetColumnAlignCenter(AddColumn(grid, k.js(447819214), k.js(447868606), ColumnStyle.StringColumn30, null, true, k.js(447871174)));
            AddColumn(grid, k.js(447852631), k.js(447866943), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            SetColumnAlignCenter(AddColumn(grid, k.js(447815863), k.js(447866886), ColumnStyle.StringColumn30, null, true, k.js(447871174)));
            AddColumn(grid, k.js(447854534), k.js(447867877), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447819106), k.js(447867881), ColumnStyle.DecColumn, null, true, k.js(447871174));
            AddColumn(grid, k.js(447818884), k.js(447867802), ColumnStyle.DecColumn, null, true, k.js(447871174));
            // This is an unbound string column, so its text must be supplied outside the data
            // source. Sorting is turned off for it, as for the unbound decimal columns of the
            // layouts with totals.
            GridColumn gridColumn_1 = AddColumn(grid, k.js(447867828), k.js(447867834), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            SetColumnAlignCenter(gridColumn_1);
            gridColumn_1.UnboundType = UnboundColumnType.String;
            gridColumn_1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            AddColumn(grid, k.js(447867819), k.js(447867738), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447852606), k.js(447868434), ColumnStyle.DecColumnLong, null, true, k.js(447871174));
        }

        /// <summary>
        /// A minimal layout: the leading integer column and two string columns, with no summaries
        /// or footer settings.
        /// </summary>
        public static void UtworzKolumnyDlaKategoriiTowarow(TortazoNavigableDataGridControl grid)
        {
            grid.GridView.Columns.Clear();
            grid.GridView.GroupSummary.Clear();
            grid.Grid.RepositoryItems.Clear();

            GridColumn gridColumn_0 = AddColumn(grid, k.js(447820418), k.js(447820418), ColumnStyle.IntColumn, k.js(447820418), true, k.js(447871174));
            gridColumn_0.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            gridColumn_0.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn_0.DisplayFormat.FormatString = k.js(447862905);
            AddColumn(grid, k.js(447820379), k.js(447871631), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447827357), k.js(447867721), ColumnStyle.StringColumn30, null, true, k.js(447871174));
        }
        /// <summary>
        /// Takes RowCellCustomDrawEventArgs, so it fits a RowCellCustomDraw handler that passes the
        /// view and two columns to compare. It reads both values of the row being drawn and
        /// converts them to decimals. Only when they differ does it paint the first column's cell
        /// dark gray and the second's royal blue; every other cell is left alone. Example: 10.50
        /// and 12.00 color both cells, while 12.00 and 12.00 change nothing. If both column
        /// arguments are the same column, the values always match and nothing is colored.
        /// </summary>
        private static void OznaczRozneWartosci(GridView view, GridColumn firstColumn, GridColumn secondColumn, RowCellCustomDrawEventArgs args)
        {
            DataRowView rowView;
            // GetRow returns null for row handles without a data row, such as group rows, and the
            // cast yields null for rows that are not DataRowView. In both cases the coloring is
            // skipped.
            if ((rowView = view.GetRow(args.RowHandle) as DataRowView) != null)
            {
                // Each value is read by the column's FieldName and passed to
                // DataGettingHelper.ToDecimal with decimal.Zero as the second argument. Decimal
                // equality ignores scale, so 5 and 5.00 compare as equal.
                decimal firstValue = DataGettingHelper.ToDecimal(rowView[firstColumn.FieldName], decimal.Zero);
                decimal secondValue = DataGettingHelper.ToDecimal(rowView[secondColumn.FieldName], decimal.Zero);
                if (firstValue != secondValue)
                {
                    // A drawn cell belongs to exactly one column, so returning after the first
                    // match skips the second check. Only ForeColor is changed and Handled stays
                    // false, so the grid still draws the cell with its default painting, in the
                    // new color.
                    if (args.Column == firstColumn)
                    {
                        args.Appearance.ForeColor = Color.DarkGray;
                        return;
                    }
                    if (args.Column == secondColumn)
                    {
                        args.Appearance.ForeColor = Color.RoyalBlue;
                    }
                }
            }
        }

        /// <summary>
        /// Builds a layout with totals: two date columns, an AddLiniaNumeracjiColumn entry, a long
        /// run of string and decimal columns, and two unbound decimal columns. It adds one count
        /// summary and five sum summaries, plus group footers and a custom sort. The two sums on
        /// unbound columns depend on those columns receiving values from outside the data source.
        /// </summary>
        public static void UtworzKolumnyDlaFakturRR(TortazoNavigableDataGridControl grid)
        {
            grid.GridView.Columns.Clear();
            grid.GridView.GroupSummary.Clear();
            grid.Grid.RepositoryItems.Clear();
            // The first date column carries the same fifth argument as the leading column of the
            // earlier layouts, and grouping by it is disabled.
            AddColumn(grid, k.js(447828779), k.js(447870816), ColumnStyle.DateColumn, k.js(447820418), true, k.js(447871174)).OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            GridColumn gridColumn_0 = AddColumn(grid, k.js(447822771), k.js(447858550), ColumnStyle.DateColumn, null, true, k.js(447871174));
            gridColumn_0.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            // ColumnSortMode.Custom makes the view raise CustomColumnSort for this column instead
            // of comparing its values directly. The ApplyCustomSort call at the end receives this
            // column's second-argument key.
            gridColumn_0.SortMode = ColumnSortMode.Custom;
            // AddLiniaNumeracjiColumn gets its own pair of keys. The same call, with the same
            // keys, appears at the same position in the next layout.
            AddLiniaNumeracjiColumn(grid, k.js(447871054), k.js(447871076));
            AddColumn(grid, k.js(447821012), k.js(447871006), ColumnStyle.StringColumn150, null, true, k.js(447871174));
            AddColumn(grid, k.js(447822362), k.js(447871692), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447870737), k.js(447870728), ColumnStyle.DecColumnLong, null, true, k.js(447871174));
            AddColumn(grid, k.js(447867770), k.js(447867668), ColumnStyle.DecColumnLong, null, true, k.js(447871174));
            AddColumn(grid, k.js(447870717), k.js(447870596), ColumnStyle.DecColumnLong, null, true, k.js(447871174));
            AddColumn(grid, k.js(447809506), k.js(447872555), ColumnStyle.DecColumn, null, true, k.js(447871174));
            AddColumn(grid, k.js(447809405), k.js(447871485), ColumnStyle.DecColumn, null, true, k.js(447871174));
            AddColumn(grid, k.js(447870640), k.js(447870635), ColumnStyle.DecColumn, null, true, k.js(447871174));
            AddColumn(grid, k.js(447821280), k.js(447871875), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447870540), k.js(447870565), ColumnStyle.KategoriaVatStringColumn, null, true, k.js(447871174));
            AddColumn(grid, k.js(447857680), k.js(447870487), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447870465), k.js(447867653), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447869400), k.js(447869386), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447845668), k.js(447869434), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447850230), k.js(447871871), ColumnStyle.DecColumnLong, null, true, k.js(447871174));
            AddColumn(grid, k.js(447836045), k.js(447871853), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447871775), k.js(447871798), ColumnStyle.DecColumnLong, null, true, k.js(447871174));
            AddColumn(grid, k.js(447835198), k.js(447871780), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447869189), k.js(447869140), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447831923), k.js(447869880), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447868158), k.js(447869806), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447867697), k.js(447867682), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447867603), k.js(447867598), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447867641), k.js(447867540), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447816476), k.js(447869133), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447839651), k.js(447869182), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            // Both unbound decimal columns have sorting turned off, and each also receives a sum
            // summary further down.
            GridColumn gridColumn_1 = AddColumn(grid, k.js(447869445), k.js(447872573), ColumnStyle.DecColumn, null, true, k.js(447871174));
            gridColumn_1.UnboundType = UnboundColumnType.Decimal;
            gridColumn_1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            GridColumn gridColumn_2 = AddColumn(grid, k.js(447869162), k.js(447871430), ColumnStyle.DecColumn, null, true, k.js(447871174));
            gridColumn_2.UnboundType = UnboundColumnType.Decimal;
            gridColumn_2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // Each summary names its column by the key that column received as its second
            // argument. The count uses the custom-sorted date column. The five sums use the three
            // DecColumn columns and the two unbound decimal columns, all with the same last
            // argument, and all of these columns are added above.
            AddSummary(grid, SummaryItemType.Count, k.js(447858550), null);
            AddSummary(grid, SummaryItemType.Sum, k.js(447872555), k.js(447809471));
            AddSummary(grid, SummaryItemType.Sum, k.js(447871485), k.js(447809471));
            AddSummary(grid, SummaryItemType.Sum, k.js(447870635), k.js(447809471));
            AddSummary(grid, SummaryItemType.Sum, k.js(447872573), k.js(447809471));
            AddSummary(grid, SummaryItemType.Sum, k.js(447871430), k.js(447809471));
            // GroupFormat sets the text pattern of group rows. ShowFooter shows the view footer,
            // and GroupFooterShowMode.VisibleAlways keeps group footers visible even when a group
            // is collapsed.
            grid.GridView.GroupFormat = k.js(447871702);
            grid.GridView.OptionsView.ShowFooter = true;
            grid.GridView.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            // The sort call comes after all columns exist, since both of its keys name columns
            // added above: the custom-sorted date column and a DecColumnLong column.
            ApplyCustomSort(grid, k.js(447858550), k.js(447870728));
            // cxh runs last, after the columns, summaries and view options are in place. Its key
            // differs from the one used at the end of the next layout.
            cxh(grid, k.js(447871934));
        }

        /// <summary>
        /// Builds a second layout with totals that shares most of its structure with the one above:
        /// the same two-date start and AddLiniaNumeracjiColumn call, and the same five sum keys and
        /// view settings. It adds a longer tail of string columns, including one StringColumn20
        /// column and a closing DecColumnLong column.
        /// </summary>
        public static void UtworzKolumnyDlaKorektFakturSprzedazy(TortazoNavigableDataGridControl grid)
        {
            grid.GridView.Columns.Clear();
            grid.GridView.GroupSummary.Clear();
            grid.Grid.RepositoryItems.Clear();
            AddColumn(grid, k.js(447828779), k.js(447867527), ColumnStyle.DateColumn, k.js(447820418), true, k.js(447871174)).OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            AddColumn(grid, k.js(447822771), k.js(447867568), ColumnStyle.DateColumn, null, true, k.js(447871174)).OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            AddLiniaNumeracjiColumn(grid, k.js(447871054), k.js(447871076));
            // This column reuses the key pair and StringColumn150 style of the earlier layouts but
            // gets a last argument of its own, unlike the shared one most columns use.
            AddColumn(grid, k.js(447821012), k.js(447871006), ColumnStyle.StringColumn150, null, true, k.js(447867552));
            // ColumnStyle.CenterALignColumn is used here, rather than a string column followed by
            // SetColumnAlignCenter as in UtworzKolumnyDlaUslug.
            AddColumn(grid, k.js(447808616), k.js(447867477), ColumnStyle.CenterALignColumn, null, true, k.js(447871174));
            AddColumn(grid, k.js(447867511), k.js(447867495), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447867410), k.js(447867455), ColumnStyle.DateColumn, null, true, k.js(447871174));
            AddColumn(grid, k.js(447822362), k.js(447869880), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447870737), k.js(447870728), ColumnStyle.DecColumnLong, null, true, k.js(447871174));
            AddColumn(grid, k.js(447870758), k.js(447870657), ColumnStyle.DecColumnLong, null, true, k.js(447871174));
            AddColumn(grid, k.js(447870717), k.js(447870596), ColumnStyle.DecColumnLong, null, true, k.js(447871174));
            AddColumn(grid, k.js(447809506), k.js(447872555), ColumnStyle.DecColumn, null, true, k.js(447871174));
            AddColumn(grid, k.js(447809405), k.js(447871485), ColumnStyle.DecColumn, null, true, k.js(447871174));
            AddColumn(grid, k.js(447870640), k.js(447870635), ColumnStyle.DecColumn, null, true, k.js(447871174));
            AddColumn(grid, k.js(447821280), k.js(447867433), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447870540), k.js(447870565), ColumnStyle.KategoriaVatStringColumn, null, true, k.js(447871174));
            AddColumn(grid, k.js(447857680), k.js(447870487), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447869400), k.js(447869386), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447868382), k.js(447868413), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447868392), k.js(447868292), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447850230), k.js(447871871), ColumnStyle.DecColumnLong, null, true, k.js(447871174));
            AddColumn(grid, k.js(447836045), k.js(447871853), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447871775), k.js(447871798), ColumnStyle.DecColumnLong, null, true, k.js(447871174));
            AddColumn(grid, k.js(447835198), k.js(447871780), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447820964), k.js(447869133), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447839651), k.js(447869182), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            // As in the previous layout, the two unbound decimal columns have sorting disabled and
            // are summed by AddSummary below.
            GridColumn gridColumn_0 = AddColumn(grid, k.js(447869445), k.js(447872573), ColumnStyle.DecColumn, null, true, k.js(447871174));
            gridColumn_0.UnboundType = UnboundColumnType.Decimal;
            gridColumn_0.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            GridColumn gridColumn_1 = AddColumn(grid, k.js(447869162), k.js(447871430), ColumnStyle.DecColumn, null, true, k.js(447871174));
            gridColumn_1.UnboundType = UnboundColumnType.Decimal;
            gridColumn_1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            AddColumn(grid, k.js(447868934), k.js(447868989), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447869908), k.js(447869891), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447869946), k.js(447869847), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447869836), k.js(447869880), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447869780), k.js(447869760), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447869820), k.js(447869806), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447869720), k.js(447869749), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447869730), k.js(447869663), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447869684), k.js(447869671), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            // This is the only StringColumn20 column in the file.
            AddColumn(grid, k.js(447869586), k.js(447869582), ColumnStyle.StringColumn20, null, true, k.js(447871174));
            AddColumn(grid, k.js(447869624), k.js(447869611), ColumnStyle.StringColumn30, null, true, k.js(447871174));
            AddColumn(grid, k.js(447869516), k.js(447869538), ColumnStyle.DecColumnLong, null, true, k.js(447871174));
            // The count summary names the second date column. The five sums use the same keys and
            // last argument as in the previous layout, so both layouts total the same set of
            // columns.
            AddSummary(grid, SummaryItemType.Count, k.js(447867568), null);
            AddSummary(grid, SummaryItemType.Sum, k.js(447872555), k.js(447809471));
            AddSummary(grid, SummaryItemType.Sum, k.js(447871485), k.js(447809471));
            AddSummary(grid, SummaryItemType.Sum, k.js(447870635), k.js(447809471));
            AddSummary(grid, SummaryItemType.Sum, k.js(447872573), k.js(447809471));
            AddSummary(grid, SummaryItemType.Sum, k.js(447871430), k.js(447809471));
            grid.GridView.GroupFormat = k.js(447871702);
            grid.GridView.OptionsView.ShowFooter = true;
            grid.GridView.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            // Called only after every column is added. Its keys name the second date column and
            // the same DecColumnLong column used in the previous layout's sort call.
            ApplyCustomSort(grid, k.js(447867568), k.js(447870728));
            // cxh is again called last, here with a key of its own.
            cxh(grid, k.js(447866316));
        }
    }
}
