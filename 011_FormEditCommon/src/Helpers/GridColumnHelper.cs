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
        /// Column names are uppercased with invariant casing, so the upper-case FieldName values
        /// used below match no matter which culture the program runs under.
        /// </summary>
        public static void MakeAllUpperColumnNames(DataTable table)
        {
            foreach (DataColumn column in table.Columns)
                column.ColumnName = column.ColumnName.ToUpperInvariant();
        }

        public static GridColumn AddColumn(this GridControl grid, GridView gridView, string caption, string fieldName, ColumnStyle columnStyle = ColumnStyle.Text, string name = null, bool sortable = true, string kategoriaFlagi = "BRAK")
        {
            GridColumn gridColumn = new GridColumn();
            gridColumn.Caption = caption;
            // Without an explicit name, a field "NUMER" gives "ColumnNUMER". The presets pass
            // "NUMER" itself for the number column.
            gridColumn.Name = name ?? $"Column{fieldName}";
            gridColumn.FieldName = fieldName;
            gridColumn.Visible = true;
            // Sorting can be switched off per column. Every other option keeps the grid's defaults
            // unless a style below changes it.
            gridColumn.OptionsColumn.AllowSort = sortable ? DefaultBoolean.True : DefaultBoolean.False;

            // Styles not listed here, such as Text, add no formatting or editor.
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
                    // kategoriaFlagi picks the flag set shown by the editor. "BRAK" is the default
                    // passed when no category applies.
                    gridColumn.ColumnEdit = RepositoryHelper.CreateFlagsRepositoryItem(kategoriaFlagi);
                    // The editor is added to the grid's RepositoryItems so the grid holds it
                    // alongside the column. The preset methods rely on this when they clear that
                    // collection.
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

            gridView.Columns.Add(gridColumn);
            return gridColumn;
        }

        /// <summary>
        /// This overload forwards to the GridControl version using the wrapped grid and its view.
        /// </summary>
        public static GridColumn AddColumn(this TortazoNavigableDataGridControl grid, string caption, string fieldName, ColumnStyle columnStyle = ColumnStyle.Text, string name = null, bool sortable = true, string kategoriaFlagi = "BRAK")
        {
            return AddColumn(grid.Grid, grid.GridView, caption, fieldName, columnStyle, name, sortable, kategoriaFlagi);
        }

        /// <summary>
        /// This adds a numbering-line column, by default bound to GUID_LINIINUMERACJI.
        /// </summary>
        public static GridColumn AddLiniaNumeracjiColumn(this TortazoNavigableDataGridControl grid, string caption = "Linia numeracji", string fieldName = "GUID_LINIINUMERACJI")
        {
            return AddColumn(grid, caption, fieldName, ColumnStyle.NumberingLine, null, true, "BRAK");
        }

        public static void AddSummary(this TortazoNavigableDataGridControl grid, DevExpress.Data.SummaryItemType summaryType, string fieldName, string format = null)
        {
            // A null, empty or whitespace format falls back to the grid's default summary text.
            if (string.IsNullOrWhiteSpace(format))
            {
                // The column is looked up by field name, so it must already be added to the view,
                // or the lookup yields null and the Summary access fails. Binding the group
                // summary to the column places it in the group footer under that column.
                grid.GridView.GroupSummary.Add(summaryType, fieldName, grid.GridView.Columns[fieldName]);
                // The same summary also goes to the view footer, which shows only when ShowFooter
                // is on.
                grid.GridView.Columns[fieldName].Summary.Add(summaryType, fieldName);
            }
            else
            {
                grid.GridView.GroupSummary.Add(summaryType, fieldName, grid.GridView.Columns[fieldName], format);
                grid.GridView.Columns[fieldName].Summary.Add(summaryType, fieldName, format);
            }
        }

        /// <summary>
        /// Centred and right-aligned columns are also barred from grouping. SetColumnAlignLeft
        /// keeps grouping allowed.
        /// </summary>
        public static void SetColumnAlignCenter(this GridColumn column)
        {
            column.AppearanceCell.Options.UseTextOptions = true;
            column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            column.OptionsColumn.AllowGroup = DefaultBoolean.False;
        }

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

        public static void SetColumnStyleDate(this GridColumn column)
        {
            column.DisplayFormat.FormatType = FormatType.DateTime;
            // "d" is the short date pattern of the current culture; no time is shown.
            column.DisplayFormat.FormatString = "d";
            column.AppearanceCell.Options.UseTextOptions = true;
            column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
        }

        public static void SetColumnStyleDateTime(this GridColumn column)
        {
            column.DisplayFormat.FormatType = FormatType.DateTime;
            // "G" is the short date plus long time of the current culture.
            column.DisplayFormat.FormatString = "G";
            column.AppearanceCell.Options.UseTextOptions = true;
            column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
        }

        /// <summary>
        /// Only the alignment is set here; no display format is applied.
        /// </summary>
        public static void SetColumnStyleTime(this GridColumn column)
        {
            column.AppearanceCell.Options.UseTextOptions = true;
            column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
        }

        public static void SetColumnStyleInteger(this GridColumn column)
        {
            column.DisplayFormat.FormatType = FormatType.Numeric;
            // Example: 1234.6 shows as "1,235", rounded, with the culture's group separator.
            column.DisplayFormat.FormatString = "#,##0";
        }

        public static void SetColumnStyleNumeric(this GridColumn column)
        {
            column.DisplayFormat.FormatType = FormatType.Numeric;
            // Example: 1234.5 shows as "1,234.50".
            column.DisplayFormat.FormatString = "#,##0.00";
        }

        public static void SetColumnStyleNumeric(this GridColumn column, int miejscPoPrzecinku)
        {
            // Only 0 to 6 decimal places are accepted; anything else throws before the column is
            // touched. The "n" format uses the current culture, so with 2 places 1234.567 shows as
            // "1,234.57" in an English culture.
            if (miejscPoPrzecinku < 0 || miejscPoPrzecinku > 6)
                throw new System.ApplicationException("SetColumnStyleNumeric");
            column.DisplayFormat.FormatType = FormatType.Numeric;
            column.DisplayFormat.FormatString = string.Format("n{0}", miejscPoPrzecinku);
        }

        public static void UtworzKolumnyDlaDokumentowPWRW(TortazoNavigableDataGridControl grid, string rodzajFlagi)
        {
            // Clearing first lets a preset be applied again to the same grid. Without it, columns,
            // group summaries and the editors that AddColumn registers would pile up from the
            // previous layout.
            grid.GridView.Columns.Clear();
            grid.GridView.GroupSummary.Clear();
            // Repository items are dropped with the columns, because every editor-based column
            // registers a new one.
            grid.Grid.RepositoryItems.Clear();
            var gridColumn1 = grid.AddColumn("Nr", "NUMER", ColumnStyle.AlignRight, "NUMER", true, "BRAK");
            // The row number is unique per document, so grouping by it is switched off.
            gridColumn1.OptionsColumn.AllowGroup = DefaultBoolean.False;
            grid.AddColumn( "Historia", "NAZWA0", ColumnStyle.Text, null, sortable: true);
            var gridColumn3 = grid.AddColumn( "Miesiąc", "NRMIESIACA", ColumnStyle.AlignRight, null, true, "BRAK");
            gridColumn3.OptionsColumn.AllowGroup = DefaultBoolean.False;
            var gridColumn4 = grid.AddLiniaNumeracjiColumn();
            // rodzajFlagi is passed through so each document list shows its own flag set.
            var gridColumn5 = grid.AddColumn( "Rodzaj", "RODZAJFLAGADOK", ColumnStyle.Flag, null, kategoriaFlagi: rodzajFlagi);
            var gridColumn6 = grid.AddColumn( "Status opłaty", "STATUSOPLATYFLAGI", ColumnStyle.Text);
            var gridColumn7 = grid.AddColumn( "Wystawiono", "DATAWYSTAWIENIA", ColumnStyle.Date);
            var gridColumn8 = grid.AddColumn( "Dodano", "DATADODANIA", ColumnStyle.Text);
            var gridColumn9 = grid.AddColumn( "Ostatnia zmiana", "DATAZMIANY", ColumnStyle.Text);
            var gridColumn10 = grid.AddColumn( "Wartość tow.", "WARTOSCTOWAROW", ColumnStyle.Numeric);
            var gridColumn11 = grid.AddColumn( "Wartość usł.", "WARTOSCUSLUG", ColumnStyle.Numeric);
            var gridColumn12 = grid.AddColumn( "Wartość VAT", "WARTOSCVAT", ColumnStyle.AlignCenter);
            var gridColumn13 = grid.AddColumn( "Wartość brutto", "WARTOSCBRUTTO", ColumnStyle.Numeric);
            // This must come after AddColumn, because the Numeric style sets "#,##0.00" and would
            // overwrite it. Example: 1234.5 shows as "1,234.50 PLN".
            gridColumn13.DisplayFormat.FormatString = "#,##0.00 PLN";
            var gridColumn14 = grid.AddColumn( "Uzgodniono", "UZGODNIONO", ColumnStyle.Text);
            var gridColumn15 = grid.AddColumn( "Skonsumowano", "SKONSUMOWANO", ColumnStyle.Text);
            var gridColumn16 = grid.AddColumn( "Data skonsumowania", "DATASKONSUMOWANIA", ColumnStyle.Date);
            var gridColumn17 = grid.AddColumn( "Zaksięgowano", "ZAKSIEGOWANO", ColumnStyle.Text);
            var gridColumn18 = grid.AddColumn( "Data zaksięgowania", "DATAZAKSIEGOWANIA", ColumnStyle.Date);
            var gridColumn19 = grid.AddColumn( "Wprowadził", "OPERATORCREATED", ColumnStyle.Text);
            // A count on the month column gives the number of documents per group and in total.
            grid.AddSummary( DevExpress.Data.SummaryItemType.Count, "NRMIESIACA", null);
            grid.AddSummary( DevExpress.Data.SummaryItemType.Sum, "WARTOSCTOWAROW", "{0:n2}");
            grid.AddSummary( DevExpress.Data.SummaryItemType.Sum, "WARTOSCUSLUG", "{0:n2}");
            // In DevExpress group formats, {0} is the column caption, {1} is the group value, {2}
            // is the group summary text, and [#image] marks the group row image.
            grid.GridView.GroupFormat = "[#image]{1} {0} {2}";
            grid.GridView.OptionsView.ShowFooter = true;
            // Group footers stay visible even when a group is collapsed, so the sums of values and
            // the counts are always shown.
            grid.GridView.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
        }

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
            // This must come after AddColumn for the same reason, replacing the Numeric style's
            // "#,##0.00".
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
            grid.AddColumn( "Wartość netto", "WARTOSCNETTO", ColumnStyle.DateTime);
            grid.AddColumn( "Wartość brutto", "WARTOSCBRUTTO", ColumnStyle.Date);
            grid.AddColumn( "Ostatnia zmiana", "DATAZMIANY", ColumnStyle.Date);
            grid.AddColumn( "Wartość VAT", "WARTOSCVAT", ColumnStyle.Text);
            grid.AddColumn( "Rejestr", "DOKUMENTPEFDOKUMENT.ROZLICZENIE.DOKUMENTREJESTR.NAZWA", ColumnStyle.Text);
            grid.AddColumn( "Status", "STATUSREALIZACJI", ColumnStyle.Text);
            grid.AddColumn( "MPK", "MPK", ColumnStyle.Text);
            grid.AddColumn( "Zaksięgowano", "ZAKSIEGOWANO", ColumnStyle.Text);
            grid.AddColumn( "Wprowadził", "OPERATORCREATED", ColumnStyle.Text);
            grid.AddColumn( "Data zaksięgowania", "DATAZAKSIEGOWANIA", ColumnStyle.DateTime);
        }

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
            // This handler repaints only the PEF type column. Every early return leaves the cell
            // to the grid's default drawing. It is attached on each call of this method, and
            // clearing the columns does not detach it.
            grid.GridView.CustomDrawCell += (sender, args) =>
            {
                if (args.Column.FieldName != "DOKUMENTPEFDOKUMENT.ROZLICZENIE.RODZAJDOKUMENTU")
                    return;

                // Rows that are not DokumentPef objects, such as DataRow-backed rows, are left to
                // the default drawing.
                if (!(grid.GridView.GetRow(args.RowHandle) is DokumentPef dokumentPef))
                    return;

                // ROZLICZENIE is nullable. A row without it keeps the plain cell text.
                if (!dokumentPef.ROZLICZENIE.HasValue)
                    return;

                if (dokumentPef.ROZLICZENIE.Value.RODZAJDOKUMENTU == RodzajDokumentuPef.FakturaZakupuKrajowa)
                {
                    args.Graphics.FillRectangle(Brushes.LightBlue, args.Bounds);
                    // The cell text is the enum description, then "#", then NAZWAENUM.
                    args.Appearance.DrawString(args.Cache, $"{RodzajDokumentuPef.FakturaZakupuKrajowa.ToDescription()} #{dokumentPef.ROZLICZENIE.Value.NAZWAENUM}", args.Bounds);
                    // Setting Handled stops the grid from drawing the default text over the
                    // coloured background.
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

        public static void UtworzKolumnyDlaKSeFDokumentowSprzedazy(TortazoNavigableDataGridControl grid)
        {
            grid.GridView.Columns.Clear();
            grid.GridView.GroupSummary.Clear();
            grid.Grid.RepositoryItems.Clear();
            var gridColumn1 = grid.AddColumn("Nr", "NUMER", ColumnStyle.AlignRight, "NUMER", true, "BRAK");
            gridColumn1.OptionsColumn.AllowGroup = DefaultBoolean.False;
            var gridColumn2 = AddColumn(grid, "Rodzaj", "RODZAJDOKUMENTU", ColumnStyle.Text, sortable: true);
            // Setting UnboundType makes the grid treat the column as unbound rather than reading
            // the field from the data source. The Bind calls at the end of this method use the
            // same field names, so renaming a field here means renaming it there too.
            gridColumn2.UnboundType = DevExpress.Data.UnboundColumnType.String;
            AddColumn(grid, "Miesiąc", "NRMIESIACA", ColumnStyle.AlignRight);
            AddColumn(grid, "KSeF", "STATUSKSEFKOD", ColumnStyle.KSeFStatus, null, true, "BRAK").UnboundType = DevExpress.Data.UnboundColumnType.String;
            AddColumn(grid, "Wystawiono", "DATAWYSTAWIENIA", ColumnStyle.Text);
            AddColumn(grid, "Wartość netto", "WARTOSCNETTO", ColumnStyle.Date);
            AddColumn(grid, "Wartość VAT", "WARTOSCVAT", ColumnStyle.Date);
            AddColumn(grid, "Rejestr", "DOKUMENTREJESTR", ColumnStyle.Text).UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            AddColumn(grid, "Status", "STATUSREALIZACJI", ColumnStyle.Text);
            AddColumn(grid, "MPK", "MPK", ColumnStyle.Text);
            AddColumn(grid, "Data skonsumowania", "DATASKONSUMOWANIA", ColumnStyle.Date);
            AddColumn(grid, "Zaksięgowano", "ZAKSIEGOWANO", ColumnStyle.Text);
            AddColumn(grid, "Data zaksięgowania", "DATAZAKSIEGOWANIA", ColumnStyle.Date);
            AddColumn(grid, "Wprowadził", "OPERATORCREATED", ColumnStyle.Text);

            // These field names must match the FieldName values of the columns added above.
            BindUnboundColumn(grid, "STATUSKSEFKOD", "STATUSKSEFOPIS", "STATUSKSEF");
            BindUnboundColumn(grid, "DOKUMENTREJESTR", "DOKUMENTREJESTR.ID");
            BindUnboundEnumColumn(grid, "RODZAJDOKUMENTU", "DOKUMENTPEFDOKUMENT.ROZLICZENIE.RODZAJDOKUMENTU");
        }

        /// <summary>
        /// Puts one column just after another; does nothing when either is missing or the moved one is hidden.
        /// </summary>
        public static void SafeMoveColumn(TortazoNavigableDataGridControl grid, string columnNameToMove, string targetColumnName)
        {
            var gv = grid.GridView;
            var colMove = gv.Columns[columnNameToMove];
            var colTarget = gv.Columns[targetColumnName];
            if (colMove == null || !colMove.Visible || colTarget == null) return;
            colMove.VisibleIndex = System.Math.Min(colTarget.VisibleIndex + 1, gv.Columns.Count - 1);
        }
    }
}
