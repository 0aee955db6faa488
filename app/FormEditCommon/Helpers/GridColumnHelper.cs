/*
 * Builds and adjusts DevExpress grid columns for the application's document and register lists.
 * AddColumn is the core: it creates a GridColumn and gives it a display format, an alignment or a
 * repository editor chosen by ColumnStyle. It registers that editor with the GridControl and
 * appends the column to the view; the TortazoNavigableDataGridControl overloads forward to it.
 * Each UtworzKolumnyDla… builder first clears the view's columns, group summaries and the grid's
 * repository items, then adds its columns in display order. Some builders add footers through
 * AddSummary, which needs its field already present as a column. SafeMoveColumn,
 * SafeMoveColumnToEnd and MoveKSEFColumnsToEnd reorder columns afterwards, while ApplyCustomSort
 * and the PEF builder attach view event handlers.
 */
using System.Data;
using System.Drawing;
using CommonClasses.Enums;
using DatabaseLibraries.Enums;
using DatabaseLibraries.Helpers;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using CommonControls;

namespace FormEditCommon.Helpers
{
    public static partial class GridColumnHelper
    {
        /// <summary>
        /// The company-name column's name, which the PW list (FDokumentyPW) hands to
        /// UtworzKolumnyDlaDokumentowPWRW.
        /// </summary>
        public const string NAZWA_KOLUMNY_NAZWA_FIRMY = "NazwaFirmy";

        /// <summary>
        /// Renames every column of the table in place to its invariant upper-case form, e.g.
        /// "NazwaFirmy" becomes "NAZWAFIRMY", so the old mixed-case name no longer exists in the
        /// table after the call.
        /// </summary>
        public static void MakeAllUpperColumnNames(DataTable table)
        {
            foreach (DataColumn column in table.Columns)
                column.ColumnName = column.ColumnName.ToUpperInvariant();
        }

        /// <summary>
        /// Creates a visible column bound to fieldName, styles it according to columnStyle, appends
        /// it to gridView and returns it so callers can adjust it further. Without a name the
        /// column is called "Column" plus the field name, e.g. field NUMER gives "ColumnNUMER"; the
        /// document builders pass "NUMER" explicitly instead. kategoriaFlagi matters only for
        /// ColumnStyle.Flag.
        /// </summary>
        public static GridColumn AddColumn(this GridControl grid, GridView gridView, string caption, string fieldName, ColumnStyle columnStyle = ColumnStyle.Text, string name = null, bool sortable = true, string kategoriaFlagi = "BRAK")
        {
            GridColumn gridColumn = new GridColumn();
            gridColumn.Caption = caption;
            gridColumn.Name = name ?? $"Column{fieldName}";
            gridColumn.FieldName = fieldName;
            gridColumn.Visible = true;
            // With sortable false the column cannot be sorted; grouping permission is not touched
            // here and is set by the alignment setters or by callers.
            gridColumn.OptionsColumn.AllowSort = sortable ? DefaultBoolean.True : DefaultBoolean.False;

            // A style with no case here, Text among them, adds the column with the view's default
            // formatting and editor. The date, number and alignment cases call the extension
            // setters below; every other case gives the column a repository editor.
            switch (columnStyle)
            {
                case ColumnStyle.Date:
                    SetColumnStyleDate(gridColumn);
                    break;

                case ColumnStyle.DateTime:
                    SetColumnStyleDateTime(gridColumn);
                    break;

                case ColumnStyle.Time:
                    SetColumnStyleTime(gridColumn);
                    break;

                case ColumnStyle.Integer:
                    SetColumnStyleInteger(gridColumn);
                    break;

                case ColumnStyle.Numeric:
                    SetColumnStyleNumeric(gridColumn);
                    break;

                case ColumnStyle.AlignCenter:
                    SetColumnAlignCenter(gridColumn);
                    break;

                case ColumnStyle.AlignRight:
                    SetColumnAlignRight(gridColumn);
                    break;

                case ColumnStyle.Flag:
                    // Editor cases assign a repository item and also add it to the GridControl's
                    // RepositoryItems, so the grid holds the editor; the builders clear that
                    // collection before re-adding columns, which drops the editors of the previous
                    // layout. Flag is the only case that passes kategoriaFlagi on.
                    gridColumn.ColumnEdit = RepositoryHelper.CreateFlagsRepositoryItem(kategoriaFlagi);
                    grid.RepositoryItems.Add(gridColumn.ColumnEdit);
                    break;

                case ColumnStyle.ItemCategory:
                    gridColumn.ColumnEdit = RepositoryHelper.CreateKategoriaTowaruRepositoryItem();
                    grid.RepositoryItems.Add(gridColumn.ColumnEdit);
                    break;

                case ColumnStyle.PaymentStatus:
                    gridColumn.ColumnEdit = RepositoryHelper.CreatePaymentStatusRepositoryItem();
                    grid.RepositoryItems.Add(gridColumn.ColumnEdit);
                    break;

                case ColumnStyle.SupplyStatus:
                    gridColumn.ColumnEdit = RepositoryHelper.CreateSupplyStatusRepositoryItem();
                    grid.RepositoryItems.Add(gridColumn.ColumnEdit);
                    break;

                case ColumnStyle.CustomerStatus:
                    gridColumn.ColumnEdit = RepositoryHelper.CreateCustomerStatusRepositoryItem();
                    grid.RepositoryItems.Add(gridColumn.ColumnEdit);
                    break;

                case ColumnStyle.MaterialKindStatus:
                    gridColumn.ColumnEdit = RepositoryHelper.CreateRodzajMaterialuRepositoryItem();
                    grid.RepositoryItems.Add(gridColumn.ColumnEdit);
                    break;

                case ColumnStyle.WWW:
                    // WWW needs no factory: a plain hyperlink editor shows the cell text as a
                    // link.
                    gridColumn.ColumnEdit = new RepositoryItemHyperLinkEdit();
                    grid.RepositoryItems.Add(gridColumn.ColumnEdit);
                    break;

                case ColumnStyle.JPKDocumentType:
                    gridColumn.ColumnEdit = RepositoryHelper.CreateJPKDocumentTypeRepositoryItem();
                    grid.RepositoryItems.Add(gridColumn.ColumnEdit);
                    break;

                case ColumnStyle.CustomerStatusVAT:
                    gridColumn.ColumnEdit = RepositoryHelper.CreateCustomerStatusVATRepositoryItem();
                    grid.RepositoryItems.Add(gridColumn.ColumnEdit);
                    break;

                case ColumnStyle.StatusyZamowienPS:
                    gridColumn.ColumnEdit = RepositoryHelper.CreateStatusyZamowienPSRepositoryItem();
                    grid.RepositoryItems.Add(gridColumn.ColumnEdit);
                    break;

                case ColumnStyle.TaskStatus:
                    gridColumn.ColumnEdit = RepositoryHelper.CreateTaskStatusRepositoryItem();
                    grid.RepositoryItems.Add(gridColumn.ColumnEdit);
                    break;

                case ColumnStyle.StatusyZamowienBL:
                    gridColumn.ColumnEdit = RepositoryHelper.CreateStatusyZamowienBLRepositoryItem();
                    grid.RepositoryItems.Add(gridColumn.ColumnEdit);
                    break;

                case ColumnStyle.KSeFStatus:
                    gridColumn.ColumnEdit = RepositoryHelper.CreateKSeFStatusRepositoryItem();
                    grid.RepositoryItems.Add(gridColumn.ColumnEdit);
                    break;

                case ColumnStyle.NumberingLine:
                    gridColumn.ColumnEdit = RepositoryHelper.CreateLiniaNumeracjiRepositoryItem();
                    grid.RepositoryItems.Add(gridColumn.ColumnEdit);
                    break;

                case ColumnStyle.KorygowanyDokumentType:
                    gridColumn.ColumnEdit = RepositoryHelper.CreateRodzajKorygowanegoDokumentuRepositoryItem();
                    grid.RepositoryItems.Add(gridColumn.ColumnEdit);
                    break;
            }

            // The column is added after styling; the builders rely on the order of their AddColumn
            // calls for the left-to-right layout.
            gridView.Columns.Add(gridColumn);
            return gridColumn;
        }

        public static GridColumn AddColumn(this TortazoNavigableDataGridControl grid, string caption, string fieldName, ColumnStyle columnStyle = ColumnStyle.Text, string name = null, bool sortable = true, string kategoriaFlagi = "BRAK")
        {
            // Unwraps the navigable control into its GridControl and GridView; the builders below
            // go through this overload.
            return AddColumn(grid.Grid, grid.GridView, caption, fieldName, columnStyle, name, sortable, kategoriaFlagi);
        }

        public static GridColumn AddLiniaNumeracjiColumn(this TortazoNavigableDataGridControl grid, string caption = "Linia numeracji", string fieldName = "GUID_LINIINUMERACJI")
        {
            // Shortcut for a NumberingLine column with the numbering-line editor; the defaults
            // bind GUID_LINIINUMERACJI, while the data-breach register passes gIdNumer.
            return AddColumn(grid, caption, fieldName, ColumnStyle.NumberingLine, null, true, "BRAK");
        }

        /// <summary>
        /// Adds the same summary twice: as a group summary tied to the column, shown in group rows
        /// and group footers, and as the column's own footer summary. The field must already be a
        /// column of the view, because Columns[fieldName] is dereferenced directly.
        /// </summary>
        public static void AddSummary(this TortazoNavigableDataGridControl grid, DevExpress.Data.SummaryItemType summaryType, string fieldName, string format = null)
        {
            // A null or blank format leaves the summary's default text; otherwise the format, e.g.
            // "{0:n2}", renders a sum of 1234.5 as "1,234.50" under an English culture.
            if (string.IsNullOrWhiteSpace(format))
            {
                grid.GridView.GroupSummary.Add(summaryType, fieldName, grid.GridView.Columns[fieldName]);
                grid.GridView.Columns[fieldName].Summary.Add(summaryType, fieldName);
            }
            else
            {
                grid.GridView.GroupSummary.Add(summaryType, fieldName, grid.GridView.Columns[fieldName], format);
                grid.GridView.Columns[fieldName].Summary.Add(summaryType, fieldName, format);
            }
        }

        /// <summary>
        /// Centers cell text and forbids grouping by this column; UseTextOptions has to be true, or
        /// the grid ignores the HAlignment setting.
        /// </summary>
        public static void SetColumnAlignCenter(this GridColumn column)
        {
            column.AppearanceCell.Options.UseTextOptions = true;
            column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            column.OptionsColumn.AllowGroup = DefaultBoolean.False;
        }

        /// <summary>
        /// Unlike the center and right setters, left alignment leaves grouping allowed.
        /// </summary>
        public static void SetColumnAlignLeft(this GridColumn column)
        {
            column.AppearanceCell.Options.UseTextOptions = true;
            column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
        }

        public static void SetColumnAlignRight(this GridColumn column)
        {
            column.AppearanceCell.Options.UseTextOptions = true;
            column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            column.OptionsColumn.AllowGroup = DefaultBoolean.False;
        }

        /// <summary>
        /// "d" is the current culture's short date pattern, so only the date part shows; cells are
        /// centered.
        /// </summary>
        public static void SetColumnStyleDate(this GridColumn column)
        {
            column.DisplayFormat.FormatType = FormatType.DateTime;
            column.DisplayFormat.FormatString = "d";
            column.AppearanceCell.Options.UseTextOptions = true;
            column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
        }

        /// <summary>
        /// "G" shows the short date followed by the long time, e.g. a date with 14:05:00; cells are
        /// centered.
        /// </summary>
        public static void SetColumnStyleDateTime(this GridColumn column)
        {
            column.DisplayFormat.FormatType = FormatType.DateTime;
            column.DisplayFormat.FormatString = "G";
            column.AppearanceCell.Options.UseTextOptions = true;
            column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
        }

        /// <summary>
        /// Time gets no format string: the value keeps its default text and is only centered.
        /// </summary>
        public static void SetColumnStyleTime(this GridColumn column)
        {
            column.AppearanceCell.Options.UseTextOptions = true;
            column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
        }

        /// <summary>
        /// "#,##0" rounds to whole numbers with group separators, e.g. 1234567.6 shows as 1,234,568
        /// under an English culture.
        /// </summary>
        public static void SetColumnStyleInteger(this GridColumn column)
        {
            column.DisplayFormat.FormatType = FormatType.Numeric;
            column.DisplayFormat.FormatString = "#,##0";
        }

        /// <summary>
        /// Two fixed decimals, e.g. 1234.5 shows as 1,234.50; AddColumn's Numeric style and
        /// UstawColumnEditsMask both use this overload.
        /// </summary>
        public static void SetColumnStyleNumeric(this GridColumn column)
        {
            column.DisplayFormat.FormatType = FormatType.Numeric;
            column.DisplayFormat.FormatString = "#,##0.00";
        }

        /// <summary>
        /// Accepts 0 to 6 decimals and builds a standard "n" format, e.g. 3 gives "n3" and shows
        /// 1234.5 as 1,234.500; any other count throws ApplicationException before the column is
        /// changed.
        /// </summary>
        public static void SetColumnStyleNumeric(this GridColumn column, int miejscPoPrzecinku)
        {
            if (miejscPoPrzecinku < 0 || miejscPoPrzecinku > 6)
                throw new System.ApplicationException("SetColumnStyleNumeric");
            column.DisplayFormat.FormatType = FormatType.Numeric;
            column.DisplayFormat.FormatString = string.Format("n{0}", miejscPoPrzecinku);
        }

        /// <summary>
        /// Rebuilds the PW/RW documents list; rodzajFlagi is the flag category handed to the Rodzaj
        /// column's flag editor. The footer and group footers show the row count on NRMIESIACA and
        /// the sums of the goods and services values.
        /// </summary>
        public static void UtworzKolumnyDlaDokumentowPWRW(TortazoNavigableDataGridControl grid, string rodzajFlagi)
        {
            // Clearing columns, group summaries and repository items first makes a repeated call
            // replace the layout instead of appending a second set of columns.
            grid.GridView.Columns.Clear();
            grid.GridView.GroupSummary.Clear();
            grid.Grid.RepositoryItems.Clear();
            // Named "NUMER" rather than "ColumnNUMER"; AlignRight right-aligns the number and
            // already turns grouping off for it.
            var gridColumn1 = grid.AddColumn("Nr", "NUMER", ColumnStyle.AlignRight, "NUMER", true, "BRAK");
            gridColumn1.OptionsColumn.AllowGroup = DefaultBoolean.False;
            grid.AddColumn( "Historia", "NAZWA0", ColumnStyle.Text, null, sortable: true);
            var gridColumn3 = grid.AddColumn( "Miesiąc", "NRMIESIACA", ColumnStyle.AlignRight, null, true, "BRAK");
            gridColumn3.OptionsColumn.AllowGroup = DefaultBoolean.False;
            var gridColumn4 = grid.AddLiniaNumeracjiColumn();
            var gridColumn5 = grid.AddColumn( "Rodzaj", "RODZAJFLAGADOK", ColumnStyle.Flag, null, kategoriaFlagi: rodzajFlagi);
            var gridColumn6 = grid.AddColumn( "Status opłaty", "STATUSOPLATYFLAGI", ColumnStyle.Text);
            var gridColumn7 = grid.AddColumn( "Wystawiono", "DATAWYSTAWIENIA", ColumnStyle.Date);
            var gridColumn8 = grid.AddColumn( "Dodano", "DATADODANIA", ColumnStyle.Text);
            var gridColumn9 = grid.AddColumn( "Ostatnia zmiana", "DATAZMIANY", ColumnStyle.Text);
            var gridColumn10 = grid.AddColumn( "Wartość tow.", "WARTOSCTOWAROW", ColumnStyle.Numeric);
            var gridColumn11 = grid.AddColumn( "Wartość usł.", "WARTOSCUSLUG", ColumnStyle.Numeric);
            var gridColumn12 = grid.AddColumn( "Wartość VAT", "WARTOSCVAT", ColumnStyle.AlignCenter);
            var gridColumn13 = grid.AddColumn( "Wartość brutto", "WARTOSCBRUTTO", ColumnStyle.Numeric);
            // Overrides the Numeric style's format after AddColumn, so 1234.5 shows as 1,234.50
            // PLN.
            gridColumn13.DisplayFormat.FormatString = "#,##0.00 PLN";
            var gridColumn14 = grid.AddColumn( "Uzgodniono", "UZGODNIONO", ColumnStyle.Text);
            var gridColumn15 = grid.AddColumn( "Skonsumowano", "SKONSUMOWANO", ColumnStyle.Text);
            var gridColumn16 = grid.AddColumn( "Data skonsumowania", "DATASKONSUMOWANIA", ColumnStyle.Date);
            var gridColumn17 = grid.AddColumn( "Zaksięgowano", "ZAKSIEGOWANO", ColumnStyle.Text);
            var gridColumn18 = grid.AddColumn( "Data zaksięgowania", "DATAZAKSIEGOWANIA", ColumnStyle.Date);
            var gridColumn19 = grid.AddColumn( "Wprowadził", "OPERATORCREATED", ColumnStyle.Text);
            // Count on NRMIESIACA yields the number of rows; the two sums are shown with two
            // decimals.
            grid.AddSummary( DevExpress.Data.SummaryItemType.Count, "NRMIESIACA", null);
            grid.AddSummary( DevExpress.Data.SummaryItemType.Sum, "WARTOSCTOWAROW", "{0:n2}");
            grid.AddSummary( DevExpress.Data.SummaryItemType.Sum, "WARTOSCUSLUG", "{0:n2}");
            // In DevExpress group formats {0} is the column caption, {1} the group value text and
            // {2} the group summaries, so a group row reads value, caption, then its count and
            // sums.
            grid.GridView.GroupFormat = "[#image]{1} {0} {2}";
            grid.GridView.OptionsView.ShowFooter = true;
            // VisibleAlways keeps group footers shown whether a group is expanded or collapsed.
            grid.GridView.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
        }

        /// <summary>
        /// Same layout as the PW/RW builder plus a STATUSREALIZACJI column after Rodzaj, which
        /// shifts each later column one place right; summaries and group settings match.
        /// </summary>
        public static void UtworzKolumnyDlaDokumentowPZWZ(TortazoNavigableDataGridControl grid, string rodzajFlagi)
        {
            grid.GridView.Columns.Clear();
            grid.GridView.GroupSummary.Clear();
            grid.Grid.RepositoryItems.Clear();
            var gridColumn1 = grid.AddColumn( "Nr", "NUMER", ColumnStyle.AlignRight, "NUMER", true, "BRAK");
            gridColumn1.OptionsColumn.AllowGroup = DefaultBoolean.False;
            grid.AddColumn( "Historia", "NAZWA0", ColumnStyle.Text, null, sortable: true);
            var gridColumn3 = grid.AddColumn( "Miesiąc", "NRMIESIACA", ColumnStyle.AlignRight, null, true, "BRAK");
            gridColumn3.OptionsColumn.AllowGroup = DefaultBoolean.False;
            var gridColumn4 = grid.AddLiniaNumeracjiColumn();
            var gridColumn5 = grid.AddColumn( "Rodzaj", "RODZAJFLAGADOK", ColumnStyle.Flag, null, kategoriaFlagi: rodzajFlagi);
            var gridColumn6 = grid.AddColumn( "Status realizacji", "STATUSREALIZACJI", ColumnStyle.Text);
            var gridColumn7 = grid.AddColumn( "Status opłaty", "STATUSOPLATYFLAGI", ColumnStyle.Text);
            var gridColumn8 = grid.AddColumn( "Wystawiono", "DATAWYSTAWIENIA", ColumnStyle.Date);
            var gridColumn9 = grid.AddColumn( "Dodano", "DATADODANIA", ColumnStyle.Text);
            var gridColumn10 = grid.AddColumn( "Ostatnia zmiana", "DATAZMIANY", ColumnStyle.Text);
            var gridColumn11 = grid.AddColumn( "Wartość tow.", "WARTOSCTOWAROW", ColumnStyle.Numeric);
            var gridColumn12 = grid.AddColumn( "Wartość usł.", "WARTOSCUSLUG", ColumnStyle.Numeric);
            var gridColumn13 = grid.AddColumn( "Wartość VAT", "WARTOSCVAT", ColumnStyle.AlignCenter);
            var gridColumn14 = grid.AddColumn( "Wartość brutto", "WARTOSCBRUTTO", ColumnStyle.Numeric);
            // As in the PW/RW list, the gross value gets the PLN suffix.
            gridColumn14.DisplayFormat.FormatString = "#,##0.00 PLN";
            var gridColumn15 = grid.AddColumn( "Uzgodniono", "UZGODNIONO", ColumnStyle.Text);
            var gridColumn16 = grid.AddColumn( "Skonsumowano", "SKONSUMOWANO", ColumnStyle.Text);
            var gridColumn17 = grid.AddColumn( "Data skonsumowania", "DATASKONSUMOWANIA", ColumnStyle.Date);
            var gridColumn18 = grid.AddColumn( "Zaksięgowano", "ZAKSIEGOWANO", ColumnStyle.Text);
            var gridColumn19 = grid.AddColumn( "Data zaksięgowania", "DATAZAKSIEGOWANIA", ColumnStyle.Date);
            var gridColumn20 = grid.AddColumn( "Wprowadził", "OPERATORCREATED", ColumnStyle.Text);
            grid.AddSummary( DevExpress.Data.SummaryItemType.Count, "NRMIESIACA", null);
            grid.AddSummary( DevExpress.Data.SummaryItemType.Sum, "WARTOSCTOWAROW", "{0:n2}");
            grid.AddSummary( DevExpress.Data.SummaryItemType.Sum, "WARTOSCUSLUG", "{0:n2}");
            grid.GridView.GroupFormat = "[#image]{1} {0} {2}";
            grid.GridView.OptionsView.ShowFooter = true;
            grid.GridView.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
        }

        /// <summary>
        /// JPK documents list: Rodzaj shows RODZAJDOKUMENTU through the JPK document-type editor,
        /// and Rejestr binds a dotted path that the grid resolves through nested properties of each
        /// row. No summaries or footer settings are added here.
        /// </summary>
        public static void UtworzKolumnyDlaDokumentowJPK(TortazoNavigableDataGridControl grid)
        {
            grid.GridView.Columns.Clear();
            grid.GridView.GroupSummary.Clear();
            grid.Grid.RepositoryItems.Clear();
            var gridColumn1 = grid.AddColumn( "Nr", "NUMER", ColumnStyle.AlignRight, "NUMER", true, "BRAK");
            gridColumn1.OptionsColumn.AllowGroup = DefaultBoolean.False;
            grid.AddColumn( "Rodzaj", "RODZAJDOKUMENTU", ColumnStyle.JPKDocumentType);
            grid.AddColumn( "Historia", "NAZWA0", ColumnStyle.AlignCenter);
            grid.AddColumn( "Wystawiono", "DATAWYSTAWIENIA", ColumnStyle.Text);
            grid.AddColumn( "Wartość netto", "WARTOSCNETTO", ColumnStyle.Numeric);
            grid.AddColumn( "Wartość brutto", "WARTOSCBRUTTO", ColumnStyle.Numeric);
            grid.AddColumn( "Ostatnia zmiana", "DATAZMIANY", ColumnStyle.Date);
            grid.AddColumn( "Wartość VAT", "WARTOSCVAT", ColumnStyle.Text);
            grid.AddColumn( "Rejestr", "DOKUMENTPEFDOKUMENT.ROZLICZENIE.DOKUMENTREJESTR.NAZWA", ColumnStyle.Text);
            grid.AddColumn( "Status", "STATUSREALIZACJI", ColumnStyle.Text);
            grid.AddColumn( "MPK", "MPK", ColumnStyle.Text);
            grid.AddColumn( "Zaksięgowano", "ZAKSIEGOWANO", ColumnStyle.Text);
            grid.AddColumn( "Wprowadził", "OPERATORCREATED", ColumnStyle.Text);
            grid.AddColumn( "Data zaksięgowania", "DATAZAKSIEGOWANIA", ColumnStyle.DateTime);
        }

        /// <summary>
        /// PEF documents list; Rodzaj and Rejestr bind nested property paths of the row objects. A
        /// CustomDrawCell handler takes over drawing of the Rodzaj cell for two document kinds,
        /// while other cells and kinds are drawn by the grid as usual.
        /// </summary>
        public static void UtworzKolumnyDlaDokumentowPEF(TortazoNavigableDataGridControl grid)
        {
            grid.GridView.Columns.Clear();
            grid.GridView.GroupSummary.Clear();
            grid.Grid.RepositoryItems.Clear();
            var gridColumn1 = grid.AddColumn( "Nr", "NUMER", ColumnStyle.AlignRight, "NUMER", true, "BRAK");
            gridColumn1.OptionsColumn.AllowGroup = DefaultBoolean.False;
            grid.AddColumn( "Rodzaj", "DOKUMENTPEFDOKUMENT.ROZLICZENIE.RODZAJDOKUMENTU", ColumnStyle.Text);
            grid.AddColumn( "Miesiąc", "NRMIESIACA", ColumnStyle.AlignRight);
            grid.AddColumn( "Historia", "NAZWA0", ColumnStyle.AlignRight);
            grid.AddColumn( "Rejestr", "DOKUMENTPEFDOKUMENT.ROZLICZENIE.DOKUMENTREJESTR.NAZWA", ColumnStyle.Text);
            grid.AddColumn( "Status", "STATUSREALIZACJI", ColumnStyle.Text);
            grid.AddColumn( "MPK", "MPK", ColumnStyle.Text);
            grid.AddColumn( "Data skonsumowania", "DATASKONSUMOWANIA", ColumnStyle.Date);
            grid.AddColumn( "Zaksięgowano", "ZAKSIEGOWANO", ColumnStyle.Text);
            grid.AddColumn( "Data zaksięgowania", "DATAZAKSIEGOWANIA", ColumnStyle.Date);
            grid.AddColumn( "Wprowadził", "OPERATORCREATED", ColumnStyle.Text);
            grid.GridView.CustomDrawCell += (sender, args) =>
            {
                // The handler fires for every drawn cell, so it exits at once for any column but
                // Rodzaj.
                if (args.Column.FieldName != "DOKUMENTPEFDOKUMENT.ROZLICZENIE.RODZAJDOKUMENTU")
                    return;

                // GetRow returns the row's data object; a row that is not a DokumentPef is drawn
                // normally.
                if (!(grid.GridView.GetRow(args.RowHandle) is DokumentPef dokumentPef))
                    return;

                // ROZLICZENIE is nullable; without it there is no kind to test, so the cell keeps
                // default drawing.
                if (!dokumentPef.ROZLICZENIE.HasValue)
                    return;

                // A domestic purchase invoice is filled light blue and a delegation light coral;
                // the text is the kind's ToDescription() value, a '#' and NAZWAENUM. Handled =
                // true stops the grid from drawing its own content over it.
                if (dokumentPef.ROZLICZENIE.Value.RODZAJDOKUMENTU == RodzajDokumentuPef.FakturaZakupuKrajowa)
                {
                    args.Graphics.FillRectangle(Brushes.LightBlue, args.Bounds);
                    args.Appearance.DrawString(args.Cache, $"{RodzajDokumentuPef.FakturaZakupuKrajowa.ToDescription()} #{dokumentPef.ROZLICZENIE.Value.NAZWAENUM}", args.Bounds);
                    args.Handled = true;
                }
                else if (dokumentPef.ROZLICZENIE.Value.RODZAJDOKUMENTU == RodzajDokumentuPef.Delegacja)
                {
                    args.Graphics.FillRectangle(Brushes.LightCoral, args.Bounds);
                    args.Appearance.DrawString(args.Cache, $"{RodzajDokumentuPef.Delegacja.ToDescription()} #{dokumentPef.ROZLICZENIE.Value.NAZWAENUM}", args.Bounds);
                    args.Handled = true;
                }
            };
        }

        /// <summary>
        /// KSeF sales documents list; Rodzaj, KSeF and Rejestr are marked as unbound string columns
        /// before being bound below.
        /// </summary>
        public static void UtworzKolumnyDlaKSeFDokumentowSprzedazy(TortazoNavigableDataGridControl grid)
        {
            grid.GridView.Columns.Clear();
            grid.GridView.GroupSummary.Clear();
            grid.Grid.RepositoryItems.Clear();
            var gridColumn1 = grid.AddColumn("Nr", "NUMER", ColumnStyle.AlignRight, "NUMER", true, "BRAK");
            gridColumn1.OptionsColumn.AllowGroup = DefaultBoolean.False;
            var gridColumn2 = AddColumn(grid, "Rodzaj", "RODZAJDOKUMENTU", ColumnStyle.Text, sortable: true);
            gridColumn2.UnboundType = DevExpress.Data.UnboundColumnType.String;
            AddColumn(grid, "Miesiąc", "NRMIESIACA", ColumnStyle.AlignRight);
            // The KSeF column uses the KSeF status editor while taking its values as an unbound
            // string.
            AddColumn(grid, "KSeF", "STATUSKSEFKOD", ColumnStyle.KSeFStatus, null, true, "BRAK").UnboundType = DevExpress.Data.UnboundColumnType.String;
            AddColumn(grid, "Wystawiono", "DATAWYSTAWIENIA", ColumnStyle.Text);
            AddColumn(grid, "Wartość netto", "WARTOSCNETTO", ColumnStyle.Numeric);
            AddColumn(grid, "Wartość VAT", "WARTOSCVAT", ColumnStyle.Numeric);
            AddColumn(grid, "Rejestr", "DOKUMENTREJESTR", ColumnStyle.Text).UnboundType = DevExpress.Data.UnboundColumnType.String;
            AddColumn(grid, "Status", "STATUSREALIZACJI", ColumnStyle.Text);
            AddColumn(grid, "MPK", "MPK", ColumnStyle.Text);
            AddColumn(grid, "Data skonsumowania", "DATASKONSUMOWANIA", ColumnStyle.Date);
            AddColumn(grid, "Zaksięgowano", "ZAKSIEGOWANO", ColumnStyle.Text);
            AddColumn(grid, "Data zaksięgowania", "DATAZAKSIEGOWANIA", ColumnStyle.Date);
            AddColumn(grid, "Wprowadził", "OPERATORCREATED", ColumnStyle.Text);

            // The bind calls come after every AddColumn call, so the unbound columns they name
            // already exist; STATUSKSEFKOD gets two further fields, DOKUMENTREJESTR gets
            // DOKUMENTREJESTR.ID, and RODZAJDOKUMENTU goes through the enum variant with the
            // nested document-kind path.
            BindUnboundColumn(grid, "STATUSKSEFKOD", "STATUSKSEFOPIS", "STATUSKSEF");
            BindUnboundColumn(grid, "DOKUMENTREJESTR", "DOKUMENTREJESTR.ID");
            BindUnboundEnumColumn(grid, "RODZAJDOKUMENTU", "DOKUMENTPEFDOKUMENT.ROZLICZENIE.RODZAJDOKUMENTU");
        }

        /// <summary>
        /// Moves a visible column to sit right after the target column; a missing or hidden column
        /// to move, or a missing target, leaves the layout unchanged. Columns are looked up through
        /// the view's Columns indexer.
        /// </summary>
        public static void SafeMoveColumn(TortazoNavigableDataGridControl grid, string columnNameToMove, string targetColumnName)
        {
            var gv = grid.GridView;
            var colMove = gv.Columns[columnNameToMove];
            if (colMove == null || !colMove.Visible) return;

            var colTarget = gv.Columns[targetColumnName];
            if (colTarget == null) return;

            // Example: a target at visible index 3 puts the moved column at 4; with 6 columns and
            // the target at 5, the computed 6 is clamped to 5.
            int targetIndex = colTarget.VisibleIndex + 1;
            if (targetIndex >= gv.Columns.Count)
                targetIndex = gv.Columns.Count - 1;

            colMove.VisibleIndex = targetIndex;
        }

        /// <summary>
        /// Sends a visible column to the last visible place by setting its VisibleIndex to the
        /// column count, one past the last index, e.g. 10 with ten columns; missing or hidden
        /// columns are skipped.
        /// </summary>
        public static void SafeMoveColumnToEnd(TortazoNavigableDataGridControl grid, string columnNameToMove)
        {
            var gv = grid.GridView;
            var colMove = gv.Columns[columnNameToMove];
            if (colMove == null || !colMove.Visible) return;

            int last = gv.Columns.Count;
            colMove.VisibleIndex = last;
        }



        /// <summary>
        /// Attaches a CustomColumnSort handler that orders the colNumer column's values by their
        /// text; other columns keep the grid's own comparison because Handled stays false for them.
        /// DevExpress raises this event only for columns whose SortMode is Custom.
        /// </summary>
        public static void ApplyCustomSort(
            this TortazoNavigableDataGridControl grid,
            string colNumer, string colData)
        {
            // Sortowanie szeregu zamówień - tekstowe
            grid.GridView.CustomColumnSort += (_, e) =>
            {
                if (e.Column.FieldName != colNumer)
                    return;

                // Values are compared as text via ToString, in three stages.
                var s1 = e.Value1.ToString();
                var s2 = e.Value2.ToString();

                int idx1 = s1.IndexOf('/');
                int idx2 = s2.IndexOf('/');
                // Stage one compares the text after the first '/' ordinally, e.g. "…/B" sorts
                // after "…/A" whatever precedes the slash.
                int mCmp = string.CompareOrdinal(s1.Substring(idx1 + 1), s2.Substring(idx2 + 1));
                if (mCmp != 0)
                {
                    e.Handled = true;
                    e.Result = mCmp;
                    return;
                }

                // Stage two, for equal suffixes, reads as a year the four characters starting five
                // before the slash: in "0020241/B" the slash is at 7 and the year is "2024",
                // leaving out the character just before the slash.
                int y1 = int.Parse(s1.Substring(idx1 - 5, 4));
                int y2 = int.Parse(s2.Substring(idx2 - 5, 4));
                int yCmp = y1.CompareTo(y2);
                if (yCmp != 0)
                {
                    e.Handled = true;
                    e.Result = yCmp;
                    return;
                }


                e.Handled = true;
                // Stage three parses the whole text before the slash as an integer, e.g.
                // "0020241/B" against "0020245/B" compares 20241 with 20245, so the first sorts
                // earlier.
                e.Result = int.Parse(s1.Substring(0, idx1)).CompareTo(int.Parse(s2.Substring(0, idx2)));
            };
        }

        /// <summary>
        /// The layout key of GridColumnHelper.NotyOfertyParagony.cs's lists: a grid with no name of its own saves
        /// and loads its layout (TortazoNavigableDataGridControl.SaveSettings, LoadSettings) under it.
        /// </summary>
        private static void ColumnsSerializeSetChangeMode(TortazoNavigableDataGridControl grid, string klucz)
        {
            if (string.IsNullOrEmpty(grid.Name))
                grid.Name = klucz;
        }

        /// <summary>
        /// The amount columns of GridColumnHelper.RachunkiZamowieniaZlecenia.cs's lists get the numeric format; null
        /// entries and fields the view lacks are skipped.
        /// </summary>
        private static void UstawColumnEditsMask(TortazoNavigableDataGridControl grid, string fieldName)
        {
            UstawColumnEditsMask(grid, grid.GridView.Columns[fieldName]);
        }

        private static void UstawColumnEditsMask(TortazoNavigableDataGridControl grid, params GridColumn[] kolumny)
        {
            foreach (var kolumna in kolumny)
                kolumna?.SetColumnStyleNumeric();
        }

        // The goods, services and data-protection lists, built from the columns of their tabs'
        // navigables (NavBDMaterialy, NavBDUslugi, NavBDRodoEwidencjaIncydentow,
        // NavBDRodoEwidencjaZadan, NavBDRodoRejestrCzynnosci). GridColumnHelper.TowaryUslugi.cs and GridColumnHelper.ZaliczkiRodo.cs
        // hold other versions' builders of the same names, whose captions and fields are hidden
        // strings.
        public static void UtworzKolumnyDlaTowarow(TortazoNavigableDataGridControl grid)
        {
            // Goods list: the Id column, named "ID", shows whole numbers and cannot be grouped;
            // the prices are only right-aligned, with no number format. The footer counts rows on
            // IdTowaru.
            grid.GridView.Columns.Clear();
            grid.GridView.GroupSummary.Clear();
            grid.Grid.RepositoryItems.Clear();
            grid.AddColumn("Id", "IdTowaru", ColumnStyle.Integer, "ID").OptionsColumn.AllowGroup = DefaultBoolean.False;
            grid.AddColumn("Kod", "Kod");
            grid.AddColumn("Nazwa", "Nazwa");
            grid.AddColumn("Kod paskowy", "KodPaskowy");
            grid.AddColumn("Numer katalogowy", "NumerKatalogowy");
            grid.AddColumn("Jednostka", "Jednostka", ColumnStyle.AlignCenter);
            grid.AddColumn("Stawka VAT", "StawkaVat", ColumnStyle.AlignRight);
            grid.AddColumn("Cena zakupu", "CenaZakupu", ColumnStyle.AlignRight);
            grid.AddColumn("Cena brutto", "CenaBrutto", ColumnStyle.AlignRight);
            grid.AddColumn("Data modyfikacji", "DataModyfikacji", ColumnStyle.DateTime);
            grid.GridView.OptionsView.ShowFooter = true;
            grid.AddSummary(DevExpress.Data.SummaryItemType.Count, "IdTowaru");
        }

        /// <summary>
        /// Services list with no footer; its prices use the two-decimal Numeric style, and the
        /// centered Aktywna column is not groupable.
        /// </summary>
        public static void UtworzKolumnyDlaUslug(TortazoNavigableDataGridControl grid)
        {
            grid.GridView.Columns.Clear();
            grid.GridView.GroupSummary.Clear();
            grid.Grid.RepositoryItems.Clear();
            grid.AddColumn("Id", "ID", ColumnStyle.Integer, "ID").OptionsColumn.AllowGroup = DefaultBoolean.False;
            grid.AddColumn("Nazwa", "Nazwa");
            grid.AddColumn("Indeks katalogowy", "IndeksKatalogowy");
            grid.AddColumn("Jm", "Jm", ColumnStyle.AlignCenter);
            grid.AddColumn("PKWiU", "KodPKWiU");
            grid.AddColumn("CN", "KodCN");
            grid.AddColumn("Stawka VAT", "StawkaVAT", ColumnStyle.AlignRight);
            grid.AddColumn("Cena zakupu netto", "CenaZakupuNetto", ColumnStyle.Numeric);
            grid.AddColumn("Cena detaliczna", "CenaDetal", ColumnStyle.Numeric);
            grid.AddColumn("Aktywna", "Aktywne", ColumnStyle.AlignCenter);
        }

        /// <summary>
        /// Data-breach register: the Id column is hidden only after the others are added, so it
        /// remains in the view's Columns bound to nId but is neither shown nor groupable. The
        /// numbering-line column binds gIdNumer.
        /// </summary>
        public static void UtworzKolumnyDlaRodoEwidencjaNaruszen(TortazoNavigableDataGridControl grid)
        {
            grid.GridView.Columns.Clear();
            grid.GridView.GroupSummary.Clear();
            grid.Grid.RepositoryItems.Clear();
            GridColumn id = grid.AddColumn("Id", "nId", ColumnStyle.Integer, "nId");
            grid.AddLiniaNumeracjiColumn("Linia numeracji", "gIdNumer");
            grid.AddColumn("Numer", "cNumerDokumentu");
            grid.AddColumn("Nazwa", "cNazwa");
            grid.AddColumn("Data zdarzenia", "dDataZdarzenia", ColumnStyle.Date);
            grid.AddColumn("Data wykrycia", "dDataWykryciaZdarzenia", ColumnStyle.Date);
            grid.AddColumn("Data zgłoszenia", "dDataZglosenia", ColumnStyle.Date);
            grid.AddColumn("Opis", "cOpis");
            id.OptionsColumn.AllowGroup = DefaultBoolean.False;
            id.Visible = false;
        }

        /// <summary>
        /// Task register with the same hidden, non-groupable id column; Status is centered and so
        /// not groupable, and the edit time shows date and time.
        /// </summary>
        public static void UtworzKolumnyDlaRodoEwidencjaZadan(TortazoNavigableDataGridControl grid)
        {
            grid.GridView.Columns.Clear();
            grid.GridView.GroupSummary.Clear();
            grid.Grid.RepositoryItems.Clear();
            GridColumn id = grid.AddColumn("Id", "id", ColumnStyle.Integer, "id");
            grid.AddColumn("Opis", "opis");
            grid.AddColumn("Do wykonania przez", "uzytkownik_do_wykonania");
            grid.AddColumn("Data spotkania", "data_spotkania", ColumnStyle.Date);
            grid.AddColumn("Status", "status", ColumnStyle.AlignCenter);
            grid.AddColumn("Utworzono", "data_utworzenia");
            grid.AddColumn("Wydane przez", "wydane_przez");
            grid.AddColumn("Data edycji", "data_edycji", ColumnStyle.DateTime);
            id.OptionsColumn.AllowGroup = DefaultBoolean.False;
            id.Visible = false;
        }

        /// <summary>
        /// Processing-activities register, again with a hidden id column; only the edit date
        /// carries a date format.
        /// </summary>
        public static void UtworzKolumnyDlaRodoCzynnosci(TortazoNavigableDataGridControl grid)
        {
            grid.GridView.Columns.Clear();
            grid.GridView.GroupSummary.Clear();
            grid.Grid.RepositoryItems.Clear();
            GridColumn id = grid.AddColumn("Id", "id", ColumnStyle.Integer, "id");
            grid.AddColumn("Nazwa", "nazwa");
            grid.AddColumn("Nazwa skrócona", "nazwa_skrocona");
            grid.AddColumn("Cel przetwarzania", "cel_przetwarzania");
            grid.AddColumn("Podstawa prawna", "podstawa_prawna");
            grid.AddColumn("Kategorie danych osobowych", "kategorie_danych_osobowych");
            grid.AddColumn("Edytowane przez", "edytowane_przez");
            grid.AddColumn("Data edycji", "data_edycji", ColumnStyle.DateTime);
            id.OptionsColumn.AllowGroup = DefaultBoolean.False;
            id.Visible = false;
        }

        // The sales documents' lists of a contractor's documents (FDokumentyKontrahenta) and of
        // their tabs, built from the columns of their navigables (NavBDFakturySprzedazy,
        // NavBDKorektyFakturSprzedazy, NavBDFakturyProforma, NavBDFakturyMarza,
        // NavBDFakZalFakturaZaliczkowa, NavBDFakZalFakturaKoncowa). GridColumnHelper.KasaMarzaProforma, .KontrahenciFaktury, .TowaryUslugi and
        // .7 hold other versions' builders of the same names, whose captions and fields are hidden
        // strings.
        private static void WyczyscKolumny(TortazoNavigableDataGridControl grid)
        {
            // Shared first step of the builders below: the same three clears, so each call
            // replaces the previous layout.
            grid.GridView.Columns.Clear();
            grid.GridView.GroupSummary.Clear();
            grid.Grid.RepositoryItems.Clear();
        }

        /// <summary>
        /// Footer helper: it turns the footer on, counts rows on poleLiczby and sums each field in
        /// polaSum with two decimals, as both footer and group summaries. Every field named must
        /// already be a column, so it runs after the builder's AddColumn calls; with no polaSum
        /// only the count is added.
        /// </summary>
        private static void DodajStopke(TortazoNavigableDataGridControl grid, string poleLiczby, params string[] polaSum)
        {
            grid.GridView.OptionsView.ShowFooter = true;
            grid.AddSummary(DevExpress.Data.SummaryItemType.Count, poleLiczby);
            foreach (var pole in polaSum)
                grid.AddSummary(DevExpress.Data.SummaryItemType.Sum, pole, "{0:n2}");
        }

        /// <summary>
        /// Sales invoices: the number column is not groupable, and the footer counts invoices and
        /// sums DoZaplaty. KSeFStatus and KSeFReferenceNumber are among the fields
        /// MoveKSEFColumnsToEnd moves last.
        /// </summary>
        public static void UtworzKolumnyDlaFakturSprzedazy(TortazoNavigableDataGridControl grid)
        {
            WyczyscKolumny(grid);
            grid.AddColumn("Numer", "NumerFaktury").OptionsColumn.AllowGroup = DefaultBoolean.False;
            grid.AddColumn("Data wystawienia", "DataWystawienia", ColumnStyle.Date);
            grid.AddColumn("Data sprzedaży", "DataSprzedazy", ColumnStyle.Date);
            grid.AddColumn("Termin płatności", "TerminPlatnosci", ColumnStyle.Date);
            grid.AddColumn("Do zapłaty", "DoZaplaty", ColumnStyle.Numeric);
            grid.AddColumn("Nr księgowy", "NrKsiegowy");
            grid.AddColumn("Status KSeF", "KSeFStatus");
            grid.AddColumn("Numer KSeF", "KSeFReferenceNumber");
            grid.AddColumn("Ostatnia zmiana", "DataOstatniejModyfikacji", ColumnStyle.DateTime);
            DodajStopke(grid, "NumerFaktury", "DoZaplaty");
        }

        /// <summary>
        /// Sales invoice corrections bind upper-case fields; the footer holds only the count, and
        /// KSEF_NUMBER can be moved last by MoveKSEFColumnsToEnd.
        /// </summary>
        public static void UtworzKolumnyDlaKorektFakturSprzedazy(TortazoNavigableDataGridControl grid)
        {
            WyczyscKolumny(grid);
            grid.AddColumn("Numer korekty", "NUMER_KOREKTY").OptionsColumn.AllowGroup = DefaultBoolean.False;
            grid.AddColumn("Numer faktury", "NUMER");
            grid.AddColumn("Data wystawienia", "DATA", ColumnStyle.Date);
            grid.AddColumn("Data sprzedaży", "SPRZEDAZ_DATA", ColumnStyle.Date);
            grid.AddColumn("Kontrahent", "NAZWA");
            grid.AddColumn("Odbiorca", "ODBIORCA");
            grid.AddColumn("Numer KSeF", "KSEF_NUMBER");
            DodajStopke(grid, "NUMER_KOREKTY");
        }

        /// <summary>
        /// Pro forma invoices: the footer sums both Razem and RazemZaplacono; Waluta is centered
        /// and therefore not groupable.
        /// </summary>
        public static void UtworzKolumnyDlaFakturProforma(TortazoNavigableDataGridControl grid)
        {
            WyczyscKolumny(grid);
            grid.AddColumn("Numer", "NumerFaktury").OptionsColumn.AllowGroup = DefaultBoolean.False;
            grid.AddColumn("Data wystawienia", "DataWystawienia", ColumnStyle.Date);
            grid.AddColumn("Termin zapłaty", "DataZaplaty", ColumnStyle.Date);
            grid.AddColumn("Płatnik", "Platnik");
            grid.AddColumn("NIP", "NipPlatnika");
            grid.AddColumn("Razem", "Razem", ColumnStyle.Numeric);
            grid.AddColumn("Zapłacono", "RazemZaplacono", ColumnStyle.Numeric);
            grid.AddColumn("Waluta", "Waluta", ColumnStyle.AlignCenter);
            grid.AddColumn("Opis", "Opis");
            DodajStopke(grid, "NumerFaktury", "Razem", "RazemZaplacono");
        }

        /// <summary>
        /// Margin invoices; the footer counts rows on NrDokumentu and sums Wartosc.
        /// </summary>
        public static void UtworzKolumnyDlaFakturMarza(TortazoNavigableDataGridControl grid)
        {
            WyczyscKolumny(grid);
            grid.AddColumn("Numer", "NrDokumentu").OptionsColumn.AllowGroup = DefaultBoolean.False;
            grid.AddColumn("Data wystawienia", "DataWyst", ColumnStyle.Date);
            grid.AddColumn("Data sprzedaży", "DataSpr", ColumnStyle.Date);
            grid.AddColumn("Termin płatności", "DataPlat", ColumnStyle.Date);
            grid.AddColumn("Wartość", "Wartosc", ColumnStyle.Numeric);
            grid.AddColumn("Nr zamówienia", "NrZamowienia");
            DodajStopke(grid, "NrDokumentu", "Wartosc");
        }

        /// <summary>
        /// Advance invoices; the footer sums the net and gross values.
        /// </summary>
        public static void UtworzKolumnyDlaFakturZaliczkowych(TortazoNavigableDataGridControl grid)
        {
            WyczyscKolumny(grid);
            grid.AddColumn("Numer", "NrDokumentu").OptionsColumn.AllowGroup = DefaultBoolean.False;
            grid.AddColumn("Data wystawienia", "DataWystawienia", ColumnStyle.Date);
            grid.AddColumn("Data płatności", "DataPlatnosci", ColumnStyle.Date);
            grid.AddColumn("Kontrahent", "NazwaKontrahenta");
            grid.AddColumn("Netto", "WartoscNetto", ColumnStyle.Numeric);
            grid.AddColumn("Brutto", "WartoscBrutto", ColumnStyle.Numeric);
            DodajStopke(grid, "NrDokumentu", "WartoscNetto", "WartoscBrutto");
        }

        /// <summary>
        /// Final invoices; the footer counts rows on Numer and sums Razem.
        /// </summary>
        public static void UtworzKolumnyDlaFakturKoncowych(TortazoNavigableDataGridControl grid)
        {
            WyczyscKolumny(grid);
            grid.AddColumn("Numer", "Numer").OptionsColumn.AllowGroup = DefaultBoolean.False;
            grid.AddColumn("Data wystawienia", "DataWystawienia", ColumnStyle.Date);
            grid.AddColumn("Data sprzedaży", "DataSprzedazy", ColumnStyle.Date);
            grid.AddColumn("Kontrahent", "KontrahentNazwa");
            grid.AddColumn("NIP", "KontrahentNIP");
            grid.AddColumn("Forma płatności", "FormaPlatnosciNazwa");
            grid.AddColumn("Razem", "Razem", ColumnStyle.Numeric);
            DodajStopke(grid, "Numer", "Razem");
        }

        /// <summary>
        /// KSeF purchase documents: the Status caption binds the Nazwa field and Dostawca the
        /// sending entity's identifier; the footer only counts rows on NumerKSeF.
        /// </summary>
        public static void UtworzKolumnyDlaKSeFDokumentowZakupu(TortazoNavigableDataGridControl grid)
        {
            WyczyscKolumny(grid);
            grid.AddColumn("Numer KSeF", "NumerKSeF").OptionsColumn.AllowGroup = DefaultBoolean.False;
            grid.AddColumn("Status", "Nazwa");
            grid.AddColumn("Dostawca", "IdentyfikatorPodmiotuWysylajacego");
            grid.AddColumn("Potwierdzony", "Potwierdzony", ColumnStyle.Flaga);
            grid.AddColumn("Potwierdził", "PotwierdzonyLoginOperatora");
            grid.AddColumn("Data potwierdzenia", "PotwierdzonyDataOperacji", ColumnStyle.DateTime);
            grid.AddColumn("Data UPO", "UPODateAndTime", ColumnStyle.DateTime);
            DodajStopke(grid, "NumerKSeF");
        }

        /// <summary>
        /// RR invoices: the footer sums net, VAT and gross, while cSaldo gets the two-decimal
        /// format but no sum.
        /// </summary>
        public static void UtworzKolumnyDlaFakturRR(TortazoNavigableDataGridControl grid)
        {
            WyczyscKolumny(grid);
            grid.AddColumn("Numer", "sNumer").OptionsColumn.AllowGroup = DefaultBoolean.False;
            grid.AddColumn("Data wystawienia", "dDataWyst", ColumnStyle.Date);
            grid.AddColumn("Data sprzedaży", "dDataSprzed", ColumnStyle.Date);
            grid.AddColumn("Termin płatności", "dDataTermin", ColumnStyle.Date);
            grid.AddColumn("Kontrahent", "sKontrahent_Nazwa1");
            grid.AddColumn("Netto", "cWartoscNetto", ColumnStyle.Numeric);
            grid.AddColumn("VAT", "cWartoscVAT", ColumnStyle.Numeric);
            grid.AddColumn("Brutto", "cWartoscBrutto", ColumnStyle.Numeric);
            grid.AddColumn("Saldo", "cSaldo", ColumnStyle.Numeric);
            grid.AddColumn("Sposób płatności", "sSrodekPlat");
            grid.AddColumn("Zablokowana", "bBlokada", ColumnStyle.Flaga);
            grid.AddColumn("Numer KSeF", "sKSeFReferenceNumber");
            DodajStopke(grid, "sNumer", "cWartoscNetto", "cWartoscVAT", "cWartoscBrutto");
        }

        /// <summary>
        /// Purchase invoices: the footer sums Wartosc and Kwota, and the two unbound decimal
        /// columns get the Numeric format without a footer sum. NrKSeF can be moved last by
        /// MoveKSEFColumnsToEnd.
        /// </summary>
        public static void UtworzKolumnyDlaFakturZakupu(TortazoNavigableDataGridControl grid)
        {
            WyczyscKolumny(grid);
            grid.AddColumn("Numer", "NrFaktury").OptionsColumn.AllowGroup = DefaultBoolean.False;
            grid.AddColumn("Numer wewnętrzny", "NrWewnatrzny");
            grid.AddColumn("Data wystawienia", "DataWystawienia", ColumnStyle.Date);
            grid.AddColumn("Data operacji", "DataOperacji", ColumnStyle.Date);
            grid.AddColumn("Data otrzymania", "DataOtrzymania", ColumnStyle.Date);
            grid.AddColumn("Sposób płatności", "SposobPlatnosci");
            grid.AddColumn("Wartość", "Wartosc", ColumnStyle.Numeric);
            grid.AddColumn("Kwota", "Kwota", ColumnStyle.Numeric);
            // The two amounts the list's CustomUnboundColumnData handler fills.
            grid.AddColumn("VAT (PLN)", "Do_Zaplaty_Ogolem_Nav", ColumnStyle.Numeric).UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            grid.AddColumn("VAT", "Do_Zaplaty_Netto_Ogolem_Nav", ColumnStyle.Numeric).UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            grid.AddColumn("Waluta", "WalutaOpis", ColumnStyle.AlignCenter);
            grid.AddColumn("Wystawił", "Wystawil");
            grid.AddColumn("Numer KSeF", "NrKSeF");
            DodajStopke(grid, "NrFaktury", "Wartosc", "Kwota");
        }

        /// <summary>
        /// Recurring documents: the footer counts rows on DOC_Nazwa and sums the custom net and
        /// gross values; the centered DOC_Zablokowany column cannot be grouped.
        /// </summary>
        public static void UtworzKolumnyDlaDokumentowCyklicznych(TortazoNavigableDataGridControl grid)
        {
            WyczyscKolumny(grid);
            grid.AddColumn("Nazwa", "DOC_Nazwa").OptionsColumn.AllowGroup = DefaultBoolean.False;
            grid.AddColumn("Płatność", "DOC_Platnosc");
            grid.AddColumn("Data sprzedaży", "DOC_DataSprzedazy", ColumnStyle.Date);
            grid.AddColumn("Data wpłaty", "DOC_DataWplaty", ColumnStyle.Date);
            grid.AddColumn("Netto", "DOC_WartoscNettoCustom", ColumnStyle.Numeric);
            grid.AddColumn("Brutto", "DOC_WartoscBruttoCustom", ColumnStyle.Numeric);
            grid.AddColumn("Zablokowany", "DOC_Zablokowany", ColumnStyle.AlignCenter);
            grid.AddColumn("Utworzono", "DOC_Kreacja", ColumnStyle.DateTime);
            grid.AddColumn("Ostatnia zmiana", "DOC_Modyfikacja", ColumnStyle.DateTime);
            DodajStopke(grid, "DOC_Nazwa", "DOC_WartoscNettoCustom", "DOC_WartoscBruttoCustom");
        }

        /// <summary>
        /// Puts the KSeF columns of the invoice lists (status and KSeF number, under the names
        /// their navigables give them) last; a list lacking one is left as it is.
        /// </summary>
        public static void MoveKSEFColumnsToEnd(TortazoNavigableDataGridControl dgFaktury)
        {
            // Each call puts its column last, so the column moved latest ends up rightmost; a
            // sales invoice list, for instance, ends with KSeFStatus followed by
            // KSeFReferenceNumber.
            SafeMoveColumnToEnd(dgFaktury, "KSeFStatus");
            SafeMoveColumnToEnd(dgFaktury, "KSeFReferenceNumber");
            SafeMoveColumnToEnd(dgFaktury, "KSEF_NUMBER");
            SafeMoveColumnToEnd(dgFaktury, "NrKSeF");
        }
    }
}
