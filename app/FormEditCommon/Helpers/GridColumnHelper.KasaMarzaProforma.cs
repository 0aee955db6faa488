/*
 * Builds the column layouts of five document grids: KSeF purchase documents, cash receipt (KP) and
 * cash payment (KW) documents, VAT margin invoices and proforma invoices. Each public method first
 * empties the grid's columns, group summaries and repository items, then adds columns one by one
 * through AddColumn. AddColumn returns the new GridColumn, so a method can change grouping, sort
 * mode, unbound type or display format right after the column is created. The two invoice layouts
 * then register footer summaries, turn on footers and apply a custom sort on the document number.
 * Every method ends by calling cxi or cxh on the finished grid.
 */
using CommonClasses.Enums;
using CommonControls;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace FormEditCommon.Helpers
{
    /// <summary>
    /// Pomocnicza klasa do tworzenia kolumn w siatkach FEO
    /// </summary>
    public static partial class GridColumnHelper
    {
        #region Metody publiczne - tworzenie struktury kolumn

        /// <summary>
        /// Tworzy kolumny dla grida KSeF dokumentów zakupu
        /// </summary>
        /// <param name="grid">Grid do skonfigurowania</param>
        public static void UtworzKolumnyDlaKSeFDokumentowZakupu(TortazoNavigableDataGridControl grid)
        {
            // Czyszczenie istniejących kolumn
            grid.GridView.Columns.Clear();
            // Group summaries are cleared together with the columns so that summary items left by
            // a previously built layout do not stay on a grid that is being rebuilt for another
            // document type.
            grid.GridView.GroupSummary.Clear();
            // Repository items are the in-place editors a grid holds. Clearing them drops any
            // editors registered for the previous layout, so calling this method again on the same
            // grid does not pile them up.
            grid.Grid.RepositoryItems.Clear();

            // Dodawanie kolumn
            AddColumn(grid, k.js(447828779), k.js(447820418), ColumnStyle.Alignment, k.js(447820418), true, k.js(447871174)).OptionsColumn.AllowGroup = DefaultBoolean.False;
            // With UnboundType set to String, the grid treats this column as unbound and does not
            // read its values from the data source. They have to be supplied at run time. The same
            // key is passed to cxi at the end of the method.
            AddColumn(grid, k.js(447845765), k.js(447870424), ColumnStyle.Default, null, true, k.js(447871174)).UnboundType = UnboundColumnType.String;
            AddColumn(grid, k.js(447822771), k.js(447871523), ColumnStyle.Alignment, null, true, k.js(447871174));
            AddColumn(grid, k.js(447870439), k.js(447870352), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447870297), k.js(447870333), ColumnStyle.Money, null, true, k.js(447871174));
            // Like most columns in this class, it passes the same final key to AddColumn. Only the
            // date columns in the other layouts pass something different in that position.
            AddColumn(grid, k.js(447812016), k.js(447871692), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447825953), k.js(447825983), ColumnStyle.Default, null, true, k.js(447871174));
            // These four columns, with identical arguments, appear in all five layouts of this
            // class. Keeping the layouts consistent means changing every copy.
            AddColumn(grid, k.js(447850230), k.js(447871871), ColumnStyle.Money, null, true, k.js(447871174));
            AddColumn(grid, k.js(447836045), k.js(447871853), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447871775), k.js(447871798), ColumnStyle.Money, null, true, k.js(447871174));
            AddColumn(grid, k.js(447835198), k.js(447871780), ColumnStyle.Default, null, true, k.js(447871174));
            // Runs only after every column exists. It receives the key of the unbound string
            // column added second and one further key, so moving it above the AddColumn calls
            // would hand it a grid without that column.
            cxi(grid, k.js(447870424), k.js(447871536));
        }


        /// <summary>
        /// Tworzy kolumny dla grida dokumentów kasowych przychodowych
        /// </summary>
        public static void UtworzKolumnyDlaDokumentowKP(TortazoNavigableDataGridControl grid)
        {
            // Czyszczenie istniejących kolumn
            grid.GridView.Columns.Clear();
            grid.GridView.GroupSummary.Clear();
            grid.Grid.RepositoryItems.Clear();

            // Dodawanie kolumn
            DevExpress.XtraGrid.Columns.GridColumn colNazwaAgenta = AddColumn(grid, k.js(447828779), k.js(447870205), ColumnStyle.Alignment, k.js(447820418), true, k.js(447871174));
            // Grouping is changed only on this column in KP; every other column keeps whatever
            // AddColumn sets.
            colNazwaAgenta.OptionsColumn.AllowGroup = DefaultBoolean.False;

            // Same first argument as the number column that the invoice layouts switch to custom
            // sorting. Here it keeps the default sort mode and grouping.
            AddColumn(grid, k.js(447822771), k.js(447871068), ColumnStyle.Alignment, null, true, k.js(447871174));
            // Added between the number and date columns with the same two keys that KW and both
            // invoice layouts use.
            AddLiniaNumeracjiColumn(grid, k.js(447871054), k.js(447871076));
            // The date column is the only one in this method whose last argument differs from the
            // key shared by all other AddColumn calls. KW and both invoice layouts each pass their
            // own key in this position.
            AddColumn(grid, k.js(447821012), k.js(447871006), ColumnStyle.Date, null, true, k.js(447822921));
            AddColumn(grid, k.js(447822508), k.js(447870177), ColumnStyle.Time, null, true, k.js(447871174));
            AddColumn(grid, k.js(447870098), k.js(447871692), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447870092), k.js(447870119), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447870035), k.js(447871386), ColumnStyle.Number, null, true, k.js(447871174));
            AddColumn(grid, k.js(447821280), k.js(447870024), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447821210), k.js(447870075), ColumnStyle.Default, null, true, k.js(447871174));

            // Created with ColumnStyle.Default and then given a numeric DisplayFormat directly on
            // the returned column. FormatType.Numeric makes the grid apply the format string when
            // the cell value is numeric. This column's key is later passed to cxh.
            DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto = AddColumn(grid, k.js(447869973), k.js(447869958), ColumnStyle.Default, null, true, k.js(447871174));
            colWartoscNetto.DisplayFormat.FormatType = FormatType.Numeric;
            colWartoscNetto.DisplayFormat.FormatString = k.js(447820957);


            // Styled as Number but made an unbound decimal column, so its values do not come from
            // the data source. Sorting on it is turned off right after.
            DevExpress.XtraGrid.Columns.GridColumn colWartoscBrutto = AddColumn(grid, k.js(447870007), k.js(447871465), ColumnStyle.Number, null, true, k.js(447871174));
            colWartoscBrutto.UnboundType = UnboundColumnType.Decimal;
            colWartoscBrutto.OptionsColumn.AllowSort = DefaultBoolean.False;

            // These three columns, like the four shared ones below, are identical in KP and KW.
            AddColumn(grid, k.js(447871025), k.js(447869987), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447822396), k.js(447870936), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447822652), k.js(447870920), ColumnStyle.Default, null, true, k.js(447871174));

            AddColumn(grid, k.js(447850230), k.js(447871871), ColumnStyle.Money, null, true, k.js(447871174));
            AddColumn(grid, k.js(447836045), k.js(447871853), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447871775), k.js(447871798), ColumnStyle.Money, null, true, k.js(447871174));
            AddColumn(grid, k.js(447835198), k.js(447871780), ColumnStyle.Default, null, true, k.js(447871174));
            // This final column appears only in the KP and KW layouts.
            AddColumn(grid, k.js(447870974), k.js(447870873), ColumnStyle.Default, null, true, k.js(447871174));
            // Called once the whole layout exists, with the key of colWartoscNetto.
            cxh(grid, k.js(447869958));
        }


        /// <summary>
        /// Tworzy kolumny dla grida dokumentów kasowych rozchodowych
        /// </summary>
        public static void UtworzKolumnyDlaDokumentowKW(TortazoNavigableDataGridControl grid)
        {
            // Czyszczenie istniejących kolumn
            grid.GridView.Columns.Clear();
            grid.GridView.GroupSummary.Clear();
            // KW repeats the same three-step reset as KP, so either layout can replace the other
            // on the same grid.
            grid.Grid.RepositoryItems.Clear();

            // Dodawanie kolumn
            DevExpress.XtraGrid.Columns.GridColumn colNazwaAgenta = AddColumn(grid, k.js(447828779), k.js(447870863), ColumnStyle.Alignment, k.js(447820418), true, k.js(447871174));
            colNazwaAgenta.OptionsColumn.AllowGroup = DefaultBoolean.False;

            AddColumn(grid, k.js(447822771), k.js(447871068), ColumnStyle.Alignment, null, true, k.js(447871174));
            AddLiniaNumeracjiColumn(grid, k.js(447871054), k.js(447871076));
            // The KW date column carries its own last argument, which is distinct from the one in
            // KP.
            AddColumn(grid, k.js(447821012), k.js(447871006), ColumnStyle.Date, null, true, k.js(447821580));
            // The time column sits in the same position as in KP but uses different first and
            // second arguments.
            AddColumn(grid, k.js(447821344), k.js(447870899), ColumnStyle.Time, null, true, k.js(447871174));
            // This column, the next one and the one added just before the net value differ from
            // KP's columns in the same positions. All other columns repeat KP exactly, including
            // the net and gross setup.
            AddColumn(grid, k.js(447870893), k.js(447871692), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447871967), k.js(447870808), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447870035), k.js(447871386), ColumnStyle.Number, null, true, k.js(447871174));
            AddColumn(grid, k.js(447821280), k.js(447870024), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447820231), k.js(447870837), ColumnStyle.Default, null, true, k.js(447871174));
            DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto = AddColumn(grid, k.js(447869973), k.js(447869958), ColumnStyle.Default, null, true, k.js(447871174));
            colWartoscNetto.DisplayFormat.FormatType = FormatType.Numeric;
            colWartoscNetto.DisplayFormat.FormatString = k.js(447820957);
            // Same unbound decimal setup with sorting off as in KP.
            DevExpress.XtraGrid.Columns.GridColumn colWartoscBrutto = AddColumn(grid, k.js(447870007), k.js(447871465), ColumnStyle.Number, null, true, k.js(447871174));
            colWartoscBrutto.UnboundType = UnboundColumnType.Decimal;
            colWartoscBrutto.OptionsColumn.AllowSort = DefaultBoolean.False;

            AddColumn(grid, k.js(447871025), k.js(447869987), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447822396), k.js(447870936), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447822652), k.js(447870920), ColumnStyle.Default, null, true, k.js(447871174));

            AddColumn(grid, k.js(447850230), k.js(447871871), ColumnStyle.Money, null, true, k.js(447871174));
            AddColumn(grid, k.js(447836045), k.js(447871853), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447871775), k.js(447871798), ColumnStyle.Money, null, true, k.js(447871174));
            AddColumn(grid, k.js(447835198), k.js(447871780), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447870974), k.js(447870873), ColumnStyle.Default, null, true, k.js(447871174));
            // Same final call as KP, using the same net-value key.
            cxh(grid, k.js(447869958));
        }


        /// <summary>
        /// Tworzy kolumny dla grida faktur VAT marża
        /// </summary>
        public static void UtworzKolumnyDlaFakturMarza(TortazoNavigableDataGridControl grid)
        {
            // Czyszczenie istniejących kolumn
            grid.GridView.Columns.Clear();
            grid.GridView.GroupSummary.Clear();
            grid.Grid.RepositoryItems.Clear();

            // Dodawanie kolumn
            DevExpress.XtraGrid.Columns.GridColumn colNazwaContractor = AddColumn(grid, k.js(447828779), k.js(447870816), ColumnStyle.Alignment, k.js(447820418), true, k.js(447871174));
            // As in every layout, the first column cannot be grouped.
            colNazwaContractor.OptionsColumn.AllowGroup = DefaultBoolean.False;

            DevExpress.XtraGrid.Columns.GridColumn colNumerDokumentu = AddColumn(grid, k.js(447822771), k.js(447858550), ColumnStyle.Alignment, null, true, k.js(447871174));
            colNumerDokumentu.OptionsColumn.AllowGroup = DefaultBoolean.False;
            // ColumnSortMode.Custom makes the grid sort this column through a CustomColumnSort
            // comparison instead of comparing cell values itself. ApplyCustomSort at the end of
            // the method receives this column's key.
            colNumerDokumentu.SortMode = ColumnSortMode.Custom;

            AddLiniaNumeracjiColumn(grid, k.js(447871054), k.js(447871076));
            // The margin layout passes its own last argument for the date column.
            AddColumn(grid, k.js(447821012), k.js(447871006), ColumnStyle.Date, null, true, k.js(447871368));

            AddColumn(grid, k.js(447822362), k.js(447871692), ColumnStyle.Default, null, true, k.js(447871174));
            // This first Money column is the second key passed to ApplyCustomSort at the end of
            // the method.
            AddColumn(grid, k.js(447870737), k.js(447870728), ColumnStyle.Money, null, true, k.js(447871174));

            AddColumn(grid, k.js(447870758), k.js(447870657), ColumnStyle.Money, null, true, k.js(447871174));
            AddColumn(grid, k.js(447870717), k.js(447870596), ColumnStyle.Money, null, true, k.js(447871174));

            // colVatValue, colVatSum, colSprzFifo and colRabatOpust are kept in variables so they
            // can be passed as GridColumn objects to the second cxh call. Only the keys of the
            // first two are also summed in the footer.
            DevExpress.XtraGrid.Columns.GridColumn colVatValue = AddColumn(grid, k.js(447809405), k.js(447871485), ColumnStyle.Number, null, true, k.js(447871174));
            DevExpress.XtraGrid.Columns.GridColumn colVatSum = AddColumn(grid, k.js(447870640), k.js(447870635), ColumnStyle.Number, null, true, k.js(447871174));
            AddColumn(grid, k.js(447821280), k.js(447871875), ColumnStyle.Default, null, true, k.js(447871174));
            // The only Checkbox-styled column in this class, shared with the proforma layout.
            AddColumn(grid, k.js(447870540), k.js(447870565), ColumnStyle.Checkbox, null, true, k.js(447871174));
            AddColumn(grid, k.js(447857680), k.js(447870487), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447870465), k.js(447870508), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447869400), k.js(447869386), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447845668), k.js(447869434), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447869418), k.js(447869373), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447869269), k.js(447869282), ColumnStyle.Default, null, true, k.js(447871174));
            // In the invoice layouts the four columns shared by every layout sit in the middle,
            // followed by invoice-specific columns.
            AddColumn(grid, k.js(447850230), k.js(447871871), ColumnStyle.Money, null, true, k.js(447871174));
            AddColumn(grid, k.js(447836045), k.js(447871853), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447871775), k.js(447871798), ColumnStyle.Money, null, true, k.js(447871174));
            AddColumn(grid, k.js(447835198), k.js(447871780), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447869189), k.js(447869140), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447816476), k.js(447869133), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447839651), k.js(447869182), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447820964), k.js(447869133), ColumnStyle.Default, null, true, k.js(447871174));

            // An unbound decimal column configured within the same expression. Its key is the
            // third summed value below. The proforma layout gives the column with the same keys
            // the variable colVatKBG and also turns off its sorting, while here only UnboundType
            // is set.
            AddColumn(grid, k.js(447869162), k.js(447871430), ColumnStyle.Number, null, true, k.js(447871174)).UnboundType = UnboundColumnType.Decimal;
            // Several columns here are absent from the proforma layout, including colSprzFifo,
            // colRabatOpust and the Percent and trailing Money columns. Adding a column to one
            // invoice layout does not add it to the other.
            DevExpress.XtraGrid.Columns.GridColumn colSprzFifo = AddColumn(grid, k.js(447869061), k.js(447869110), ColumnStyle.Number, null, true, k.js(447871174));
            DevExpress.XtraGrid.Columns.GridColumn colRabatOpust = AddColumn(grid, k.js(447869101), k.js(447869000), ColumnStyle.Number, null, true, k.js(447871174));
            AddColumn(grid, k.js(447869026), k.js(447868944), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447868934), k.js(447868989), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447869908), k.js(447869891), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447869946), k.js(447869847), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447869836), k.js(447869880), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447869780), k.js(447869760), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447869820), k.js(447869806), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447869720), k.js(447869749), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447869730), k.js(447869663), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447869684), k.js(447869671), ColumnStyle.Default, null, true, k.js(447871174));
            // The only Percent-styled column in this class.
            AddColumn(grid, k.js(447869586), k.js(447869582), ColumnStyle.Percent, null, true, k.js(447871174));
            AddColumn(grid, k.js(447869624), k.js(447869611), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447869516), k.js(447869538), ColumnStyle.Money, null, true, k.js(447871174));

            // A count on the document-number column, followed by sums over the keys of
            // colVatValue, colVatSum and the unbound decimal column. All three sums pass the same
            // last argument.
            AddSummary(grid, SummaryItemType.Count, k.js(447858550), null);
            AddSummary(grid, SummaryItemType.Sum, k.js(447871485), k.js(447809471));
            AddSummary(grid, SummaryItemType.Sum, k.js(447870635), k.js(447809471));
            AddSummary(grid, SummaryItemType.Sum, k.js(447871430), k.js(447809471));

            // GroupFormat, ShowFooter and GroupFooterShowMode are set only by the two invoice
            // layouts. The reset at the top of each method does not touch them, so they stay on
            // this view if it is later rebuilt with another layout.
            grid.GridView.GroupFormat = k.js(447871702);
            grid.GridView.OptionsView.ShowFooter = true;
            // VisibleAlways shows group footers for collapsed as well as expanded groups, so
            // group-level totals stay visible without expanding each group.
            grid.GridView.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;

            // Called after all columns and summaries exist. The first key belongs to
            // colNumerDokumentu, which is already in Custom sort mode, and the second to the first
            // Money column.
            ApplyCustomSort(grid, k.js(447858550), k.js(447870728));
            // cxh is called twice here. The first call takes a single key, as in the cash layouts.
            // The second takes the four saved GridColumn objects followed by two null arguments.
            cxh(grid, k.js(447871934));
            cxh(grid, colVatSum, colRabatOpust, colVatValue, colSprzFifo, null, null);
        }


        /// <summary>
        /// Tworzy kolumny dla grida faktur proforma
        /// </summary>
        public static void UtworzKolumnyDlaFakturProforma(TortazoNavigableDataGridControl grid)
        {
            // Czyszczenie istniejących kolumn
            grid.GridView.Columns.Clear();
            grid.GridView.GroupSummary.Clear();
            grid.Grid.RepositoryItems.Clear();

            // Dodawanie kolumn
            DevExpress.XtraGrid.Columns.GridColumn colNazwaContractor = AddColumn(grid, k.js(447828779), k.js(447870816), ColumnStyle.Alignment, k.js(447820418), true, k.js(447871174));
            colNazwaContractor.OptionsColumn.AllowGroup = DefaultBoolean.False;

            DevExpress.XtraGrid.Columns.GridColumn colNumerDokumentu = AddColumn(grid, k.js(447822771), k.js(447858550), ColumnStyle.Alignment, null, true, k.js(447871174));
            colNumerDokumentu.OptionsColumn.AllowGroup = DefaultBoolean.False;
            // Same grouping and Custom sort setup on the number column as in the margin layout.
            // ApplyCustomSort at the end uses the same two keys.
            colNumerDokumentu.SortMode = ColumnSortMode.Custom;

            AddLiniaNumeracjiColumn(grid, k.js(447871054), k.js(447871076));
            // The proforma date column has its own last argument, distinct from those of the other
            // three dated layouts.
            AddColumn(grid, k.js(447821012), k.js(447871006), ColumnStyle.Date, null, true, k.js(447846431));

            AddColumn(grid, k.js(447822362), k.js(447871692), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447870737), k.js(447870728), ColumnStyle.Money, null, true, k.js(447871174));

            AddColumn(grid, k.js(447870758), k.js(447870657), ColumnStyle.Money, null, true, k.js(447871174));
            AddColumn(grid, k.js(447870717), k.js(447870596), ColumnStyle.Money, null, true, k.js(447871174));

            // An extra Number column with no counterpart in the margin layout. Its key is the
            // first one summed below.
            AddColumn(grid, k.js(447809506), k.js(447872555), ColumnStyle.Number, null, true, k.js(447871174));
            AddColumn(grid, k.js(447809405), k.js(447871485), ColumnStyle.Number, null, true, k.js(447871174));
            AddColumn(grid, k.js(447870640), k.js(447870635), ColumnStyle.Number, null, true, k.js(447871174));
            AddColumn(grid, k.js(447821280), k.js(447871875), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447870540), k.js(447870565), ColumnStyle.Checkbox, null, true, k.js(447871174));
            AddColumn(grid, k.js(447857680), k.js(447870487), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447870465), k.js(447870508), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447869400), k.js(447869386), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447869418), k.js(447869373), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447869189), k.js(447869140), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447850230), k.js(447871871), ColumnStyle.Money, null, true, k.js(447871174));
            AddColumn(grid, k.js(447836045), k.js(447871853), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447871775), k.js(447871798), ColumnStyle.Money, null, true, k.js(447871174));
            AddColumn(grid, k.js(447835198), k.js(447871780), ColumnStyle.Default, null, true, k.js(447871174));

            // colBrutto and colVatKBG are both unbound decimal columns with sorting off, so their
            // values are supplied at run time, and both keys are summed in the footer.
            DevExpress.XtraGrid.Columns.GridColumn colBrutto = AddColumn(grid, k.js(447869445), k.js(447872573), ColumnStyle.Number, null, true, k.js(447871174));
            colBrutto.UnboundType = UnboundColumnType.Decimal;
            colBrutto.OptionsColumn.AllowSort = DefaultBoolean.False;
            DevExpress.XtraGrid.Columns.GridColumn colVatKBG = AddColumn(grid, k.js(447869162), k.js(447871430), ColumnStyle.Number, null, true, k.js(447871174));
            colVatKBG.UnboundType = UnboundColumnType.Decimal;
            colVatKBG.OptionsColumn.AllowSort = DefaultBoolean.False;
            // Besides the contractor and number columns, the only Alignment-styled column in this
            // layout.
            AddColumn(grid, k.js(447869495), k.js(447869477), ColumnStyle.Alignment, null, true, k.js(447871174));
            AddColumn(grid, k.js(447869026), k.js(447868944), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447868934), k.js(447868989), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447869908), k.js(447869891), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447869946), k.js(447869847), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447869836), k.js(447869880), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447869780), k.js(447869760), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447869820), k.js(447869806), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447869720), k.js(447869749), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447869730), k.js(447869663), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447869684), k.js(447869671), ColumnStyle.Default, null, true, k.js(447871174));
            AddColumn(grid, k.js(447839651), k.js(447869182), ColumnStyle.Default, null, true, k.js(447871174));

            // A count on the number column plus five sums. The sums cover the extra Number column,
            // the two columns the margin layout holds as colVatValue and colVatSum, colBrutto and
            // colVatKBG.
            AddSummary(grid, SummaryItemType.Count, k.js(447858550), null);
            AddSummary(grid, SummaryItemType.Sum, k.js(447872555), k.js(447809471));
            AddSummary(grid, SummaryItemType.Sum, k.js(447871485), k.js(447809471));
            AddSummary(grid, SummaryItemType.Sum, k.js(447870635), k.js(447809471));
            AddSummary(grid, SummaryItemType.Sum, k.js(447872573), k.js(447809471));
            AddSummary(grid, SummaryItemType.Sum, k.js(447871430), k.js(447809471));

            // The same group format and footer settings as in the margin layout.
            grid.GridView.GroupFormat = k.js(447871702);
            grid.GridView.OptionsView.ShowFooter = true;
            grid.GridView.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;

            ApplyCustomSort(grid, k.js(447858550), k.js(447870728));
            // The proforma layout makes only the single-key cxh call. The second cxh call made by
            // the margin layout has no counterpart here.
            cxh(grid, k.js(447871934));
        }
        #endregion
    }
}
