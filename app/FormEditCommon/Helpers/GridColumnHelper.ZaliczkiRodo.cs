/*
 * Rebuilds the column layouts of several DevExpress grids, one public method per layout, each
 * taking the grid to reconfigure. Every method first empties the view's columns, its group
 * summaries and the grid's repository items, then adds columns one at a time through the AddColumn
 * helpers of this partial class. It keeps the returned GridColumn only where that column needs
 * more setup. Some layouts then add footer summaries, custom sorting, a repository editor, or
 * calls to SetValueHStart and SetValueHMain. View options such as ShowFooter and GroupFormat are
 * never reset, so a layout that does not set them inherits whatever the grid had before.
 */
using CommonClasses.Enums;
using CommonControls;
using DatabaseLibraries.Helpers;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;

namespace FormEditCommon.Helpers
{
    public static partial class GridColumnHelper
    {
        /// <summary>
        /// Adds no summary items but still turns footers on. The column built with ColumnStyle.Date
        /// is kept as cycleTypeColumn so its editor can be attached after every column exists.
        /// </summary>
        public static void UtworzKolumnyDlaDokumentowCyklicznych(TortazoNavigableDataGridControl grid)
        {
            // Clearing all three collections makes a second call on the same grid start from an
            // empty view instead of adding to the previous layout's columns, summaries and
            // editors.
            grid.GridView.Columns.Clear();
            grid.GridView.GroupSummary.Clear();
            grid.Grid.RepositoryItems.Clear();
            // The fifth argument repeats the second code. Every layout here except the payment one
            // opens with a column built from these same codes.
            GridColumn victim = AddColumn(grid, k.js(447828779), k.js(447820418), ColumnStyle.Spravdzian, k.js(447820418), true, k.js(447871174));
            // DefaultBoolean.False stops the user grouping by this column; the view's general
            // grouping setting is left as it was.
            victim.OptionsColumn.AllowGroup = DefaultBoolean.False;
            // ColumnStyle.Custom columns are the only ones whose last argument differs from the
            // code shared by all other columns, and each Custom column in this file gets its own
            // value.
            AddColumn(grid, k.js(447821012), k.js(447871006), ColumnStyle.Custom, null, true, k.js(447865527));
            // The ColumnEdit assigned at the end of the method replaces any editor AddColumn
            // attached to this Date-styled column.
            GridColumn cycleTypeColumn = AddColumn(grid, k.js(447845765), k.js(447870424), ColumnStyle.Date, null, true, k.js(447871174));
            AddColumn(grid, k.js(447820379), k.js(447871631), ColumnStyle.BezZer, null, true, k.js(447871174));
            AddColumn(grid, k.js(447865508), k.js(447865514), ColumnStyle.BezZer, null, true, k.js(447871174));
            AddColumn(grid, k.js(447865432), k.js(447865459), ColumnStyle.BezZer, null, true, k.js(447871174));
            AddColumn(grid, k.js(447812016), k.js(447865452), ColumnStyle.BezZer, null, true, k.js(447871174));
            AddColumn(grid, k.js(447833362), k.js(447865368), ColumnStyle.BezZer, null, true, k.js(447871174));
            AddColumn(grid, k.js(447871577), k.js(447865399), ColumnStyle.Nr, null, true, k.js(447871174));
            AddColumn(grid, k.js(447871613), k.js(447865376), ColumnStyle.Nr, null, true, k.js(447871174));
            AddColumn(grid, k.js(447749585), k.js(447749570), ColumnStyle.Calkowita, null, true, k.js(447871174));
            AddColumn(grid, k.js(447749602), k.js(447749529), ColumnStyle.Calkowita, null, true, k.js(447871174));
            AddColumn(grid, k.js(447749567), k.js(447749456), ColumnStyle.BezZer, null, true, k.js(447871174));
            AddColumn(grid, k.js(447749449), k.js(447749482), ColumnStyle.Waluta, null, true, k.js(447871174));
            AddColumn(grid, k.js(447839651), k.js(447749403), ColumnStyle.BezZer, null, true, k.js(447871174));
            AddColumn(grid, k.js(447809506), k.js(447872555), ColumnStyle.Kwota, null, true, k.js(447871174));
            AddColumn(grid, k.js(447809405), k.js(447871485), ColumnStyle.Kwota, null, true, k.js(447871174));
            AddColumn(grid, k.js(447821280), k.js(447871875), ColumnStyle.Waluta, null, true, k.js(447871174));
            AddColumn(grid, k.js(447820964), k.js(447869133), ColumnStyle.BezZer, null, true, k.js(447871174));
            AddColumn(grid, k.js(447822396), k.js(447870936), ColumnStyle.BezZer, null, true, k.js(447871174));
            AddColumn(grid, k.js(447749431), k.js(447749330), ColumnStyle.BezZer, null, true, k.js(447871174));
            AddColumn(grid, k.js(447749325), k.js(447859177), ColumnStyle.Waluta, null, true, k.js(447871174));
            // All three layouts that set GroupFormat pass the same code, so their group rows are
            // formatted alike.
            grid.GridView.GroupFormat = k.js(447871702);
            // ShowFooter must be true for the view footer to appear; this method itself adds no
            // summary items to show in it.
            grid.GridView.OptionsView.ShowFooter = true;
            // VisibleAlways keeps group footers on screen for collapsed groups as well as expanded
            // ones.
            grid.GridView.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            // The editor is created afresh on each call, because the clear at the top removed the
            // previous one from RepositoryItems.
            cycleTypeColumn.ColumnEdit = RepositoryHelper.CreateCycleTypeRepositoryItem();
            // Registering the editor in the grid's RepositoryItems ties it to this grid, so the
            // clear at the start of the next rebuild removes it together with the columns.
            grid.Grid.RepositoryItems.Add(cycleTypeColumn.ColumnEdit);
        }
        /// <summary>
        /// After the two leading non-groupable columns and the numbering column, this adds the data
        /// columns and one count and one sum summary. It then applies a custom sort and passes four
        /// of the kept amount columns to SetValueHMain.
        /// </summary>
        public static void UtworzKolumnyDlaFakturZaliczkowych(TortazoNavigableDataGridControl grid)
        {
            grid.GridView.Columns.Clear();
            grid.GridView.GroupSummary.Clear();
            grid.Grid.RepositoryItems.Clear();
            GridColumn victim = AddColumn(grid, k.js(447828779), k.js(447820418), ColumnStyle.Spravdzian, k.js(447820418), true, k.js(447871174));
            victim.OptionsColumn.AllowGroup = DefaultBoolean.False;
            // ppeGridColumn's second code is the one the count summary and ApplyCustomSort use
            // below. ColumnSortMode.Custom makes the grid order this column through its
            // CustomColumnSort handling rather than by plain value comparison.
            GridColumn ppeGridColumn = AddColumn(grid, k.js(447822771), k.js(447858550), ColumnStyle.Spravdzian, (string)null, true, k.js(447871174));
            ppeGridColumn.OptionsColumn.AllowGroup = DefaultBoolean.False;
            ppeGridColumn.SortMode = ColumnSortMode.Custom;
            // All three layouts that call AddLiniaNumeracjiColumn pass the same pair of codes and
            // call it right after the leading columns.
            AddLiniaNumeracjiColumn(grid, k.js(447871054), k.js(447871076));
            AddColumn(grid, k.js(447821012), k.js(447871006), ColumnStyle.Custom, (string)null, true, k.js(447749372));
            // SetColumnAlignRight works on the column AddColumn returns.
            // UtworzKolumnyDlaFakturKoncowych adds a column with the same codes as Spravdzian and
            // without this alignment.
            SetColumnAlignRight(AddColumn(grid, k.js(447749345), k.js(447749277), ColumnStyle.BezZer, (string)null, true, k.js(447871174)));
            AddColumn(grid, k.js(447822362), k.js(447871692), ColumnStyle.BezZer, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447870737), k.js(447870728), ColumnStyle.Nr, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447749250), k.js(447749310), ColumnStyle.Nr, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447870758), k.js(447870657), ColumnStyle.Nr, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447870717), k.js(447749289), ColumnStyle.Nr, (string)null, true, k.js(447871174));
            // These four columns are kept only to be passed to SetValueHMain.
            // exchangeRateValueGridColumn is built from the codes that
            // UtworzKolumnyDlaFakturKoncowych stores in totalNetGridColumn, and in both layouts
            // that column fills SetValueHMain's second parameter.
            GridColumn balanceGridColumn = AddColumn(grid, k.js(447845656), k.js(447749185), ColumnStyle.Kwota, (string)null, true, k.js(447871174));
            GridColumn totalGrossGridColumn = AddColumn(grid, k.js(447870640), k.js(447870635), ColumnStyle.Kwota, (string)null, true, k.js(447871174));
            GridColumn additionalCostInCurrencyGridColumn = AddColumn(grid, k.js(447869061), k.js(447869110), ColumnStyle.Kwota, (string)null, true, k.js(447871174));
            GridColumn exchangeRateValueGridColumn = AddColumn(grid, k.js(447869101), k.js(447869000), ColumnStyle.Kwota, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447821280), k.js(447871875), ColumnStyle.BezZer, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447870540), k.js(447870565), ColumnStyle.Ilosc, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447857680), k.js(447870487), ColumnStyle.BezZer, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447870465), k.js(447867653), ColumnStyle.BezZer, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447869400), k.js(447869386), ColumnStyle.BezZer, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447868382), k.js(447868413), ColumnStyle.BezZer, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447868392), k.js(447868292), ColumnStyle.BezZer, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447820964), k.js(447871819), ColumnStyle.BezZer, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447869189), k.js(447869140), ColumnStyle.BezZer, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447869026), k.js(447868944), ColumnStyle.BezZer, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447868783), k.js(447868989), ColumnStyle.BezZer, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447868136), k.js(447869847), ColumnStyle.BezZer, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447831923), k.js(447869880), ColumnStyle.BezZer, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447868158), k.js(447869806), ColumnStyle.BezZer, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447850230), k.js(447871871), ColumnStyle.Nr, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447836045), k.js(447871853), ColumnStyle.BezZer, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447871775), k.js(447871798), ColumnStyle.Nr, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447835198), k.js(447871780), ColumnStyle.BezZer, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447869586), k.js(447869582), ColumnStyle.PlatnoscPEF, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447869624), k.js(447869611), ColumnStyle.BezZer, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447869516), k.js(447869538), ColumnStyle.Nr, (string)null, true, k.js(447871174));
            // The count uses ppeGridColumn's second code and the sum uses balanceGridColumn's
            // second code, so these strings must stay equal to the matching AddColumn arguments.
            AddSummary(grid, SummaryItemType.Count, k.js(447858550), null);
            // Every sum summary in this file passes the same fourth argument, while count
            // summaries pass null.
            AddSummary(grid, SummaryItemType.Sum, k.js(447749185), k.js(447809471));
            grid.GridView.GroupFormat = k.js(447871702);
            grid.GridView.OptionsView.ShowFooter = true;
            grid.GridView.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            // This passes ppeGridColumn's second code, the column whose SortMode was set to Custom
            // above. It also passes the second code of the first Nr column added after the
            // numbering column.
            ApplyCustomSort(grid, k.js(447858550), k.js(447870728));
            // Both invoice layouts pass the same code here and call this before SetValueHMain.
            SetValueHStart(grid, k.js(447871934));
            // The last two parameters are null here. In UtworzKolumnyDlaFakturKoncowych the first,
            // second and fourth arguments come from the same codes as here, and all six are
            // columns.
            SetValueHMain(grid, totalGrossGridColumn, exchangeRateValueGridColumn, balanceGridColumn, additionalCostInCurrencyGridColumn, null, null);
        }
        /// <summary>
        /// Follows the structure of UtworzKolumnyDlaFakturZaliczkowych. It keeps six amount columns
        /// for SetValueHMain and adds three sum summaries instead of one.
        /// </summary>
        public static void UtworzKolumnyDlaFakturKoncowych(TortazoNavigableDataGridControl grid)
        {
            grid.GridView.Columns.Clear();
            grid.GridView.GroupSummary.Clear();
            grid.Grid.RepositoryItems.Clear();
            GridColumn victim = AddColumn(grid, k.js(447828779), k.js(447820418), ColumnStyle.Spravdzian, k.js(447820418), true, k.js(447871174));
            victim.OptionsColumn.AllowGroup = DefaultBoolean.False;
            // Set up as in UtworzKolumnyDlaFakturZaliczkowych: not groupable, and custom-sorted
            // through ApplyCustomSort below.
            GridColumn ppeGridColumn = AddColumn(grid, k.js(447822771), k.js(447858550), ColumnStyle.Spravdzian, (string)null, true, k.js(447871174));
            ppeGridColumn.OptionsColumn.AllowGroup = DefaultBoolean.False;
            ppeGridColumn.SortMode = ColumnSortMode.Custom;
            AddLiniaNumeracjiColumn(grid, k.js(447871054), k.js(447871076));
            AddColumn(grid, k.js(447821012), k.js(447871006), ColumnStyle.Custom, (string)null, true, k.js(447749246));
            // These codes match the right-aligned BezZer column of
            // UtworzKolumnyDlaFakturZaliczkowych, but here the column is Spravdzian and has no
            // alignment call.
            AddColumn(grid, k.js(447749345), k.js(447749277), ColumnStyle.Spravdzian, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447822362), k.js(447871692), ColumnStyle.BezZer, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447870737), k.js(447870728), ColumnStyle.Nr, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447870758), k.js(447870657), ColumnStyle.Nr, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447870717), k.js(447749289), ColumnStyle.Nr, (string)null, true, k.js(447871174));
            // Keeping both in-currency totals lets them go to SetValueHMain, and their second
            // codes are two of the three summed in the footer below.
            GridColumn totalGrossInCurrencyGridColumn = AddColumn(grid, k.js(447809506), k.js(447872555), ColumnStyle.Kwota, (string)null, true, k.js(447871174));
            GridColumn totalNetInCurrencyGridColumn = AddColumn(grid, k.js(447809405), k.js(447871485), ColumnStyle.Kwota, (string)null, true, k.js(447871174));
            GridColumn totalGrossGridColumn = AddColumn(grid, k.js(447870640), k.js(447870635), ColumnStyle.Kwota, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447821280), k.js(447871875), ColumnStyle.BezZer, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447870540), k.js(447870565), ColumnStyle.Ilosc, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447857680), k.js(447870487), ColumnStyle.BezZer, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447870465), k.js(447867653), ColumnStyle.BezZer, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447869400), k.js(447869386), ColumnStyle.BezZer, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447868382), k.js(447868413), ColumnStyle.BezZer, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447868392), k.js(447868292), ColumnStyle.BezZer, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447820964), k.js(447871819), ColumnStyle.BezZer, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447869189), k.js(447869140), ColumnStyle.BezZer, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447869026), k.js(447868944), ColumnStyle.BezZer, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447850230), k.js(447871871), ColumnStyle.Nr, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447836045), k.js(447871853), ColumnStyle.BezZer, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447871775), k.js(447871798), ColumnStyle.Nr, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447835198), k.js(447871780), ColumnStyle.BezZer, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447868783), k.js(447868989), ColumnStyle.BezZer, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447868136), k.js(447869847), ColumnStyle.BezZer, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447831923), k.js(447869880), ColumnStyle.BezZer, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447868158), k.js(447869806), ColumnStyle.BezZer, (string)null, true, k.js(447871174));
            // The other invoice layout does not use these codes. This column fills SetValueHMain's
            // sixth parameter, which that layout leaves null.
            GridColumn exchangeRateValueGridColumn = AddColumn(grid, k.js(447868249), k.js(447868233), ColumnStyle.Kwota, (string)null, true, k.js(447871174));
            GridColumn additionalCostInCurrencyGridColumn = AddColumn(grid, k.js(447869061), k.js(447869110), ColumnStyle.Kwota, (string)null, true, k.js(447871174));
            GridColumn totalNetGridColumn = AddColumn(grid, k.js(447869101), k.js(447869000), ColumnStyle.Kwota, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447869586), k.js(447869582), ColumnStyle.PlatnoscPEF, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447869624), k.js(447869611), ColumnStyle.BezZer, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447869516), k.js(447869538), ColumnStyle.Nr, (string)null, true, k.js(447871174));
            AddSummary(grid, SummaryItemType.Count, k.js(447858550), null);
            // There is one sum each over the second codes of totalGrossInCurrencyGridColumn,
            // totalNetInCurrencyGridColumn and totalGrossGridColumn. The other kept columns get no
            // summary.
            AddSummary(grid, SummaryItemType.Sum, k.js(447872555), k.js(447809471));
            AddSummary(grid, SummaryItemType.Sum, k.js(447871485), k.js(447809471));
            AddSummary(grid, SummaryItemType.Sum, k.js(447870635), k.js(447809471));
            grid.GridView.GroupFormat = k.js(447871702);
            grid.GridView.OptionsView.ShowFooter = true;
            grid.GridView.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            // This uses the same two codes as the other invoice layout, so both grids sort the
            // custom-sorted column the same way.
            ApplyCustomSort(grid, k.js(447858550), k.js(447870728));
            SetValueHStart(grid, k.js(447871934));
            SetValueHMain(grid, totalGrossGridColumn, totalNetGridColumn, totalNetInCurrencyGridColumn, additionalCostInCurrencyGridColumn, totalGrossInCurrencyGridColumn, exchangeRateValueGridColumn);
        }

        /// <summary>
        /// Works on a bare GridControl and GridView pair, so it uses the AddColumn overload that
        /// takes both. It adds no leading hidden column, no summaries, no GroupFormat and no
        /// editor.
        /// </summary>
        public static void UtworzKolumnyDlaPlatnosciKontrahenta(GridControl grid, GridView gridView)
        {
            // Columns and summaries belong to the view and repository items to the control, which
            // is why both parameters are needed for the clear.
            gridView.Columns.Clear();
            gridView.GroupSummary.Clear();
            grid.RepositoryItems.Clear();
            AddColumn(grid, gridView, k.js(447856605), k.js(447749219), ColumnStyle.Waluta, null, true, k.js(447871174));
            // The first code matches ppeGridColumn's, but the second differs, and this column gets
            // neither a custom sort nor a grouping restriction.
            AddColumn(grid, gridView, k.js(447822771), k.js(447749150), ColumnStyle.Spravdzian, null, true, k.js(447871174));
            AddColumn(grid, gridView, k.js(447870737), k.js(447846231), ColumnStyle.Nr, null, true, k.js(447871174));
            AddColumn(grid, gridView, k.js(447870717), k.js(447749180), ColumnStyle.Nr, null, true, k.js(447871174));
            AddColumn(grid, gridView, k.js(447809405), k.js(447750097), ColumnStyle.Kwota, null, true, k.js(447871174));
            AddColumn(grid, gridView, k.js(447750134), k.js(447750125), ColumnStyle.Kwota, null, true, k.js(447871174));
            AddColumn(grid, gridView, k.js(447870640), k.js(447750029), ColumnStyle.Kwota, null, true, k.js(447871174));
            AddColumn(grid, gridView, k.js(447821280), k.js(447845544), ColumnStyle.Waluta, null, true, k.js(447871174));
            AddColumn(grid, gridView, k.js(447750063), k.js(447749952), ColumnStyle.Ilosc, null, true, k.js(447871174));
            // Added with ColumnStyle.Date, then given centred cell text.
            GridColumn numberGridColumn = AddColumn(grid, gridView, k.js(447750011), k.js(447749918), ColumnStyle.Date, null, true, k.js(447871174));
            numberGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // Unless UseTextOptions is true, the appearance ignores the HAlignment set just above
            // and keeps the default alignment.
            numberGridColumn.AppearanceCell.Options.UseTextOptions = true;
            // The footer is turned on even though this method adds no summary items.
            gridView.OptionsView.ShowFooter = true;
            gridView.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
        }
        /// <summary>
        /// Builds a seven-column layout whose leading column is hidden. It sets no footer, grouping
        /// format or editor, so those view options stay as the grid last had them.
        /// </summary>
        public static void UtworzKolumnyDlaRodoCzynnosci(TortazoNavigableDataGridControl grid)
        {
            grid.GridView.Columns.Clear();
            grid.GridView.GroupSummary.Clear();
            grid.Grid.RepositoryItems.Clear();
            // Kept as customer so it can be hidden after all columns are added. Its codes match
            // the leading column of the invoice and cyclic layouts, which those layouts do not
            // hide.
            GridColumn customer = AddColumn(grid, k.js(447828779), k.js(447820418), ColumnStyle.Spravdzian, k.js(447820418), true, k.js(447871174));
            AddColumn(grid, k.js(447837128), k.js(447749939), ColumnStyle.BezZer, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447749842), k.js(447749834), ColumnStyle.BezZer, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447749857), k.js(447749790), ColumnStyle.BezZer, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447749771), k.js(447749794), ColumnStyle.BezZer, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447749720), k.js(447749735), ColumnStyle.Nr, (string)null, true, k.js(447871174));
            AddColumn(grid, k.js(447749661), k.js(447749684), ColumnStyle.BezZer, (string)null, true, k.js(447871174));
            // AllowGroup False stops the user from grouping by this column while it stays in the
            // view.
            customer.OptionsColumn.AllowGroup = DefaultBoolean.False;
            // Hiding the column leaves it in the Columns collection, so its field remains part of
            // the view without being displayed.
            customer.Visible = false;
        }
        /// <summary>
        /// Follows the pattern of UtworzKolumnyDlaRodoCzynnosci with eight columns, one of them
        /// Custom with its own last argument, and the leading column hidden at the end.
        /// </summary>
        public static void UtworzKolumnyDlaRodoEwidencjaZadan(TortazoNavigableDataGridControl grid)
        {
            grid.GridView.Columns.Clear();
            grid.GridView.GroupSummary.Clear();
            grid.Grid.RepositoryItems.Clear();
            GridColumn customer = AddColumn(grid, k.js(447828779), k.js(447820418), ColumnStyle.Spravdzian, k.js(447820418), true, k.js(447871174));
            AddColumn(grid, k.js(447812016), k.js(447865452), ColumnStyle.BezZer, null, true, k.js(447871174));
            AddColumn(grid, k.js(447821012), k.js(447871006), ColumnStyle.Custom, null, true, k.js(447749679));
            AddColumn(grid, k.js(447748573), k.js(447748606), ColumnStyle.BezZer, null, true, k.js(447871174));
            AddColumn(grid, k.js(447862801), k.js(447868655), ColumnStyle.BezZer, null, true, k.js(447871174));
            AddColumn(grid, k.js(447868208), k.js(447868206), ColumnStyle.Nr, null, true, k.js(447871174));
            AddColumn(grid, k.js(447748501), k.js(447748482), ColumnStyle.Nr, null, true, k.js(447871174));
            AddColumn(grid, k.js(447820964), k.js(447871819), ColumnStyle.BezZer, null, true, k.js(447871174));
            customer.OptionsColumn.AllowGroup = DefaultBoolean.False;
            customer.Visible = false;
        }
        /// <summary>
        /// The only layout with a hidden leading column that also includes the numbering column and
        /// a second Spravdzian column.
        /// </summary>
        public static void UtworzKolumnyDlaRodoEwidencjaNaruszen(TortazoNavigableDataGridControl grid)
        {
            grid.GridView.Columns.Clear();
            grid.GridView.GroupSummary.Clear();
            grid.Grid.RepositoryItems.Clear();
            GridColumn customer = AddColumn(grid, k.js(447828779), k.js(447820418), ColumnStyle.Spravdzian, k.js(447820418), true, k.js(447871174));
            // Shares its first code with ppeGridColumn but has a different second code, and here
            // nothing sets a custom sort or blocks grouping.
            AddColumn(grid, k.js(447822771), k.js(447866252), ColumnStyle.Spravdzian, null, true, k.js(447871174));
            AddLiniaNumeracjiColumn(grid, k.js(447871054), k.js(447871076));
            AddColumn(grid, k.js(447812016), k.js(447865452), ColumnStyle.BezZer, null, true, k.js(447871174));
            AddColumn(grid, k.js(447821012), k.js(447871006), ColumnStyle.Custom, null, true, k.js(447748543));
            AddColumn(grid, k.js(447819274), k.js(447870989), ColumnStyle.BezZer, null, true, k.js(447871174));
            AddColumn(grid, k.js(447748525), k.js(447748443), ColumnStyle.Nr, null, true, k.js(447871174));
            AddColumn(grid, k.js(447820964), k.js(447871819), ColumnStyle.BezZer, null, true, k.js(447871174));
            customer.OptionsColumn.AllowGroup = DefaultBoolean.False;
            customer.Visible = false;
        }
    }
}
