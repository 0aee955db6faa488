/*
 * Builds the column layouts of a DevExpress grid for five document lists: bills, a register shown
 * for a given flag kind, payment reminders, orders and work orders. Each method first empties the
 * view's columns, group summaries and repository items. It then adds columns in display order
 * through AddColumn and the other helpers of this partial class. Last, it attaches summaries,
 * group formatting, footers, custom sorting and edit masks where that list needs them. AddSummary
 * and ApplyCustomSort look columns up by the second string given to AddColumn, so that string ties
 * those calls to their columns, and every call replaces whatever layout the passed grid had
 * before.
 */
using CommonClasses;
using CommonControls;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Windows.Forms;

namespace FormEditCommon.Helpers
{
    public static partial class GridColumnHelper
    {
    /// <summary>
    /// Lays out the bills list, with date, buyer, payment, amount and contact columns. Three money
    /// columns get sum summaries, and the date column sorts through a custom comparison paired with
    /// the due date.
    /// </summary>
    public static void UtworzKolumnyDlaRachunkow(TortazoNavigableDataGridControl grid)
    {
      // Columns, group summaries and repository items are cleared before anything is added, so
      // calling this again or after another layout method rebuilds the grid from scratch instead
      // of appending duplicates or keeping editors from the earlier layout.
      grid.GridView.Columns.Clear();
      grid.GridView.GroupSummary.Clear();
      grid.Grid.RepositoryItems.Clear();
      // The leading numbered column is added with an empty second string and an empty fifth
      // argument, and it cannot be used for grouping.
      AddColumn(grid, "$viewColumn.ImportIdN", "", CommonClasses.Enums.ColumnStyle.Num, "", true, "").OptionsColumn.AllowGroup = DefaultBoolean.False;
      GridColumn col1 = AddColumn(grid, "$viewColumn.DocumentDateStr", "$viewColumn.DocumentDate", CommonClasses.Enums.ColumnStyle.Num, null, true, "");
      col1.OptionsColumn.AllowGroup = DefaultBoolean.False;
      // With ColumnSortMode.Custom the view does not order rows by comparing the displayed date
      // strings itself; the ordering is left to the custom sort set up by ApplyCustomSort at the
      // end of the method.
      col1.SortMode = ColumnSortMode.Custom;
      // The numbering line column has a dedicated helper instead of a plain AddColumn call.
      AddLiniaNumeracjiColumn(grid, "$viewColumn.LiniaNumeracji", "LiniaNumeracji");
      // In the bills list the flag column is given an empty last argument, where the other layouts
      // pass a flag-kind string.
      AddColumn(grid, "$viewColumn.SignatoryString", "$viewColumn.Signatory", CommonClasses.Enums.ColumnStyle.Flag, null, true, "");
      AddColumn(grid, "$viewColumn.BuyerName", "NazKontrahent", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.DueDate", "TerminPlatnosci", CommonClasses.Enums.ColumnStyle.Date, null, true, "");
      AddColumn(grid, "$viewColumn.PaymentMetodString", "SposobPlatnosci", CommonClasses.Enums.ColumnStyle.Date, null, true, "");
      AddColumn(grid, "$viewColumn.PaymentStatusN", "$viewColumn.PaymentStatus", CommonClasses.Enums.ColumnStyle.Date, null, true, "");
      // The amount and paid columns are kept in variables because the second UstawColumnEditsMask
      // call at the end takes column objects, not names.
      GridColumn amountColumn = AddColumn(grid, "$viewColumn.Amount", "$viewColumn.RachDoApl", CommonClasses.Enums.ColumnStyle.Money, null, true, "");
      GridColumn paidColumn = AddColumn(grid, "$viewColumn.Paid", "$viewColumn.ZaplataPrzed", CommonClasses.Enums.ColumnStyle.Money, null, true, "");
      AddColumn(grid, "$viewColumn.BuyerCountry", "KodKraju", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.VATNo", "$viewColumn.VATNo", CommonClasses.Enums.ColumnStyle.Cena, null, true, "");
      AddColumn(grid, "$viewColumn.TaxTypeString", "$viewColumn.TaxTypeString", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.BuyerCity", "Miejscowoc", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.BuyerAddress", "UlicaOdb", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.SubjectString", "$viewColumn.SubjectString", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.TaxDate", "$viewColumn.Data", CommonClasses.Enums.ColumnStyle.Date, null, true, "");
      AddColumn(grid, "$viewColumn.Description", "$viewColumn.Description", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.MinimalDeliveryDate", "DataDostawy", CommonClasses.Enums.ColumnStyle.Date, null, true, "");
      AddColumn(grid, "$viewColumn.SalesPoint", "JedOdc", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.ApezeNumber", "SA_NUMER", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      // The balance column becomes unbound with a decimal type, so DevExpress does not read its
      // values from a bound data field. They have to be supplied through the view's unbound-data
      // handling, and its footer sum below adds up those supplied decimals.
      GridColumn balanceColumn = AddColumn(grid, "$viewColumn.Balance", "$viewColumn.Saldo", CommonClasses.Enums.ColumnStyle.Money, null, true, "");
      balanceColumn.UnboundType = UnboundColumnType.Decimal;
      AddColumn(grid, "$viewColumn.Currency", "$viewColumn.Currency", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      // The net and gross columns are also kept as variables for the column-based mask call at the
      // end.
      GridColumn col2 = AddColumn(grid, "$viewColumn.ValNetto", "$viewColumn.KwotaNetto", CommonClasses.Enums.ColumnStyle.Money, null, true, "");
      GridColumn col3 = AddColumn(grid, "$viewColumn.ValBrutto", "$viewColumn.KwotaBrutto", CommonClasses.Enums.ColumnStyle.Money, null, true, "");
      AddColumn(grid, "$viewColumn.Delegatenazwisko", "NazDel", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.Cash", "Gotowka", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.CashReg", "KasaKsef", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.Ksefnumber", "KSeF", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.AccountNumber", "NumerRachunku", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.CompanyName", "NazwaFirmy", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.Phone", "NumerTelefonu", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.PostalCode", "KodPocztowy", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.BuyerRegon", "Regon", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.BuyerBankAccount", "PTKontraNrRR", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.EMail", "EMail", CommonClasses.Enums.ColumnStyle.TextLong, null, true, "");
      AddColumn(grid, "$viewColumn.KhTaxNumber", "NipKodKraju", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.ModificationDate", "DataModyfikacji", CommonClasses.Enums.ColumnStyle.Date, null, true, "");
      // The count summary is attached to the document date column by its second string. The three
      // sums use the format f2, so a total of 1234.5 appears as "Suma: 1234.50" with the current
      // culture's decimal separator.
      AddSummary(grid, SummaryItemType.Count, "$viewColumn.DocumentDate", null);
      AddSummary(grid, SummaryItemType.Sum, "$viewColumn.RachDoApl", "Suma: {0:f2}");
      AddSummary(grid, SummaryItemType.Sum, "$viewColumn.ZaplataPrzed", "Suma: {0:f2}");
      AddSummary(grid, SummaryItemType.Sum, "$viewColumn.Saldo", "Suma: {0:f2}");
      // In a DevExpress GroupFormat, {1} is the group value's display text and {2} the group
      // summary text. Each group row shows this prefix, then the value, then its count and sums.
      grid.GridView.GroupFormat = "$viewColumn.DateFormat {1} {2}";
      grid.GridView.OptionsView.ShowFooter = true;
      // VisibleAlways keeps a footer under every group, so the per-group sums stay on screen.
      grid.GridView.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
      // ApplyCustomSort receives the custom-sorted date column and the due date column
      // (TerminPlatnosci), both by their second strings. It must run after both columns exist.
      ApplyCustomSort(grid, "$viewColumn.DocumentDate", "TerminPlatnosci");
      UstawColumnEditsMask(grid, "$viewColumn.InvoiceIdNnum");
      // The four columns are passed by position, so their order must follow the parameter order of
      // this UstawColumnEditsMask overload: paid, gross, amount, net, then two nulls for the
      // remaining slots.
      UstawColumnEditsMask(grid, paidColumn, col3, amountColumn, col2, null, null);
    }

    /// <summary>
    /// Lays out the register list. Its flag column takes its flag kind from rodzajFlagi, so the
    /// same layout serves different flag kinds. The method adds no summaries, custom sort or masks.
    /// </summary>
    public static void UtworzKolumnyDlaRejestru(TortazoNavigableDataGridControl grid, string rodzajFlagi)
    {
      grid.GridView.Columns.Clear();
      grid.GridView.GroupSummary.Clear();
      grid.Grid.RepositoryItems.Clear();
      // Unlike the other layouts, both the first and the second string are empty here. Grouping on
      // this column is still disabled.
      AddColumn(grid, "", "", CommonClasses.Enums.ColumnStyle.Num, "", true, "").OptionsColumn.AllowGroup = DefaultBoolean.False;
      AddColumn(grid, "$viewColumn.SignatoryString", "Flagi", CommonClasses.Enums.ColumnStyle.Flag, null, true, rodzajFlagi);
      AddColumn(grid, "$viewColumn.DocumentNumber", "NrDokumentu", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      // The invoice number column is unbound with a string type, so its text comes from the view's
      // unbound-data handling. User sorting is switched off for it, and it is explicitly
      // left-aligned.
      GridColumn col = AddColumn(grid, "$viewColumn.InvoiceIdN", "NrFaktury", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      col.UnboundType = UnboundColumnType.String;
      col.OptionsColumn.AllowSort = DefaultBoolean.False;
      GridColumnHelper.SetColumnAlignLeft(col);
      AddColumn(grid, "$viewColumn.IssueDate", "DataWystawienia", CommonClasses.Enums.ColumnStyle.Date, null, true, "");
      AddColumn(grid, "$viewColumn.ReceiptDate", "DataWplywu", CommonClasses.Enums.ColumnStyle.Date, null, true, "");
      AddColumn(grid, "$viewColumn.TaxDate", "$viewColumn.Data", CommonClasses.Enums.ColumnStyle.Date, null, true, "");
      AddColumn(grid, "$viewColumn.Description", "$viewColumn.Description", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.MinimalDeliveryDate", "DataDostawy", CommonClasses.Enums.ColumnStyle.Date, null, true, "");
      AddColumn(grid, "$viewColumn.SalesPoint", "JedOdc", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      // The footer and group footers are turned on even though no summaries are defined.
      // GroupFormat is not set here, so any value an earlier layout left on the view stays in
      // effect.
      grid.GridView.OptionsView.ShowFooter = true;
      grid.GridView.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
    }

    /// <summary>
    /// Lays out the payment reminders list: reminder number, date, interest, due days and the
    /// amount due, with a row count and one sum.
    /// </summary>
    public static void UtworzKolumnyDlaWezwaniaDoZaplaty(TortazoNavigableDataGridControl grid)
    {
      grid.GridView.Columns.Clear();
      grid.GridView.GroupSummary.Clear();
      grid.Grid.RepositoryItems.Clear();
      AddColumn(grid, "$viewColumn.ImportIdN", "", CommonClasses.Enums.ColumnStyle.Num, "", true, "").OptionsColumn.AllowGroup = DefaultBoolean.False;
      GridColumn col1 = AddColumn(grid, "$viewColumn.DocumentDateStr", "DataDokumentu", CommonClasses.Enums.ColumnStyle.Num, null, true, "");
      col1.OptionsColumn.AllowGroup = DefaultBoolean.False;
      col1.SortMode = ColumnSortMode.Custom;
      AddLiniaNumeracjiColumn(grid, "$viewColumn.LiniaNumeracji", "LiniaNumeracji");
      // The flag column of this list uses the "$viewColumn.AlterTax" flag kind.
      AddColumn(grid, "$viewColumn.SignatoryString", "$viewColumn.Signatory", CommonClasses.Enums.ColumnStyle.Flag, null, true, "$viewColumn.AlterTax");
      AddColumn(grid, "$viewColumn.BuyerName", "NazKontrahent", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      // Two columns in this list share the first string "$viewColumn.TaxDate" and differ only in
      // their second strings, DataPodatkowa and "$viewColumn.Data". Only DataPodatkowa is
      // referenced by ApplyCustomSort.
      AddColumn(grid, "$viewColumn.TaxDate", "DataPodatkowa", CommonClasses.Enums.ColumnStyle.Date, null, true, "");
      AddColumn(grid, "$viewColumn.PaymentStatusN", "StatusPlatnosci", CommonClasses.Enums.ColumnStyle.Date, null, true, "");
      AddColumn(grid, "$viewColumn.ReminderNumber", "NrWezwania", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.Notes", "Uwagi", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.AmountDue", "$viewColumn.RachDoApl", CommonClasses.Enums.ColumnStyle.Money, null, true, "");
      AddColumn(grid, "$viewColumn.BuyerCountry", "KodKraju", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.Interest", "Odsetki", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.UzyPreDo", "UzyPreDo", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.ReminderDate", "DataWezwania", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.DueDays", "DueDays", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.Currency", "Waluta", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.Delegate", "Delegat", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.TaxDate", "$viewColumn.Data", CommonClasses.Enums.ColumnStyle.Date, null, true, "");
      AddColumn(grid, "$viewColumn.Description", "$viewColumn.Description", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.MinimalDeliveryDate", "DataDostawy", CommonClasses.Enums.ColumnStyle.Date, null, true, "");
      AddColumn(grid, "$viewColumn.SalesPoint", "JedOdc", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      // Here the document date column has the second string DataDokumentu, not
      // "$viewColumn.DocumentDate" as in the bills list. The count summary and the custom sort use
      // that name.
      AddSummary(grid, SummaryItemType.Count, "DataDokumentu", null);
      AddSummary(grid, SummaryItemType.Sum, "$viewColumn.RachDoApl", "Suma: {0:f2}");
      grid.GridView.GroupFormat = "$viewColumn.DateFormat {1} {2}";
      grid.GridView.OptionsView.ShowFooter = true;
      grid.GridView.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
      // Pairs the custom-sorted document date column with the tax date column, looked up by its
      // second string DataPodatkowa.
      ApplyCustomSort(grid, "DataDokumentu", "DataPodatkowa");
      UstawColumnEditsMask(grid, "$viewColumn.InvoiceIdNnum");
    }

    /// <summary>
    /// Lays out the orders list: order number, status, delivery date, currency and two money
    /// columns. The row count and both sums follow the same footer pattern as the other lists.
    /// </summary>
    public static void UtworzKolumnyDlaZamowien(TortazoNavigableDataGridControl grid)
    {
      grid.GridView.Columns.Clear();
      grid.GridView.GroupSummary.Clear();
      grid.Grid.RepositoryItems.Clear();
      AddColumn(grid, "$viewColumn.ImportIdN", "", CommonClasses.Enums.ColumnStyle.Num, "", true, "").OptionsColumn.AllowGroup = DefaultBoolean.False;
      GridColumn col1 = AddColumn(grid, "$viewColumn.DocumentDateStr", "DataDokumentu", CommonClasses.Enums.ColumnStyle.Num, null, true, "");
      col1.OptionsColumn.AllowGroup = DefaultBoolean.False;
      col1.SortMode = ColumnSortMode.Custom;
      AddLiniaNumeracjiColumn(grid, "$viewColumn.LiniaNumeracji", "LiniaNumeracji");
      // The flag column of the orders list uses the "$viewColumn.Gtw" flag kind.
      AddColumn(grid, "$viewColumn.SignatoryString", "$viewColumn.Signatory", CommonClasses.Enums.ColumnStyle.Flag, null, true, "$viewColumn.Gtw");
      AddColumn(grid, "$viewColumn.OrderBuyerName", "NazKontrahent", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.TaxDate", "DataPodatkowa", CommonClasses.Enums.ColumnStyle.Date, null, true, "");
      AddColumn(grid, "$viewColumn.DeliveryDate", "TerminDostawy", CommonClasses.Enums.ColumnStyle.Date, null, true, "");
      AddColumn(grid, "$viewColumn.CurrencyCode", "Waluta", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.Value", "Kwota", CommonClasses.Enums.ColumnStyle.Money, null, true, "");
      AddColumn(grid, "$viewColumn.Amount", "$viewColumn.RachDoApl", CommonClasses.Enums.ColumnStyle.Money, null, true, "");
      AddColumn(grid, "$viewColumn.BuyerCountry", "KodKraju", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.Numer", "NrZam", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.UzyPreDo", "UzyPreDo", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.OrdSatusString", "Status", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.ZabId", "NrRach", CommonClasses.Enums.ColumnStyle.Bool, null, true, "");
      AddColumn(grid, "$viewColumn.ExternalInvoiceNumberN", "ExternalInvoiceNumber", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.ModificationTime", "CzasModyfikacji", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.WeekNo", "WeekNo", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.Notes", "Uwagi", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddSummary(grid, SummaryItemType.Count, "DataDokumentu", null);
      // The orders list sums both the Kwota column and the "$viewColumn.RachDoApl" column, each by
      // its second string.
      AddSummary(grid, SummaryItemType.Sum, "Kwota", "Suma: {0:f2}");
      AddSummary(grid, SummaryItemType.Sum, "$viewColumn.RachDoApl", "Suma: {0:f2}");
      grid.GridView.GroupFormat = "$viewColumn.DateFormat {1} {2}";
      grid.GridView.OptionsView.ShowFooter = true;
      grid.GridView.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
      // Custom sorting pairs DataDokumentu with DataPodatkowa, as in the reminders list.
      ApplyCustomSort(grid, "DataDokumentu", "DataPodatkowa");
      UstawColumnEditsMask(grid, "$viewColumn.InvoiceIdNnum");
    }

    /// <summary>
    /// Lays out the work orders list. Besides plain columns, it gives the stage and priority
    /// columns image combo box editors, so numeric cell values appear as an icon with a caption.
    /// </summary>
    public static void UtworzKolumnyDlaZlecen(TortazoNavigableDataGridControl grid)
    {
      grid.GridView.Columns.Clear();
      grid.GridView.GroupSummary.Clear();
      grid.Grid.RepositoryItems.Clear();
      AddColumn(grid, "$viewColumn.ImportIdN", "", CommonClasses.Enums.ColumnStyle.Num, "", true, "").OptionsColumn.AllowGroup = DefaultBoolean.False;
      GridColumn col1 = AddColumn(grid, "$viewColumn.DocumentDateStr", "DataDokumentu", CommonClasses.Enums.ColumnStyle.Num, null, true, "");
      col1.OptionsColumn.AllowGroup = DefaultBoolean.False;
      col1.SortMode = ColumnSortMode.Custom;
      AddLiniaNumeracjiColumn(grid, "$viewColumn.LiniaNumeracji", "LiniaNumeracji");
      // The urgency/stage column gets its editor right after it is created. The editor is built by
      // hand instead of through AddColumn options.
      GridColumn col2 = AddColumn(grid, "$viewColumn.DescriptionUrgencyN", "$viewColumn.DescriptionUrgency", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      RepositoryItemImageComboBox withItems1 = new RepositoryItemImageComboBox();
      withItems1.AutoHeight = false;
      withItems1.Name = "stageComboRepo";
      // The stage icons come from grid.OrderStagesImages. Each item's third argument is an index
      // into that list.
      withItems1.SmallImages = (object) grid.OrderStagesImages;
      withItems1.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton(ButtonPredefines.Combo)
      });
      // Each item maps a stored value to a caption and an image index. Values go up in steps of 20
      // and image indices in steps of 1, so a cell holding 60 shows image 3 with the
      // "$viewColumn.OrdPositionDone" caption. Value 0 has an empty caption.
      withItems1.Items.AddRange(new ImageComboBoxItem[6]
      {
        new ImageComboBoxItem("", (object) 0, 0),
        new ImageComboBoxItem("$viewColumn.OrdPositionNew", (object) 20, 1),
        new ImageComboBoxItem("$viewColumn.OrdPosition_half_done", (object) 40, 2),
        new ImageComboBoxItem("$viewColumn.OrdPositionDone", (object) 60, 3),
        new ImageComboBoxItem("$viewColumn.OrdPosition_truck", (object) 80, 4),
        new ImageComboBoxItem("$viewColumn.OrdPosition_user", (object) 100, 5)
      });
      // The editor is attached only through ColumnEdit. It is not added to
      // grid.Grid.RepositoryItems, which the method cleared at the start.
      col2.ColumnEdit = (RepositoryItem) withItems1;
      // The flag column of this list uses the "$viewColumn.OrderProgressN" flag kind.
      AddColumn(grid, "$viewColumn.SignatoryString", "$viewColumn.Signatory", CommonClasses.Enums.ColumnStyle.Flag, null, true, "$viewColumn.OrderProgressN");
      GridColumn col3 = AddColumn(grid, "$viewColumn.OrderProgress", "$viewColumn.SalesOrderProgress", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      RepositoryItemImageComboBox withItems2 = new RepositoryItemImageComboBox();
      withItems2.AutoHeight = false;
      withItems2.Name = "progressComboRepo";
      // The priority icons come from grid.PriorityStatusImages, a different image list from the
      // stage column's.
      withItems2.SmallImages = (object) grid.PriorityStatusImages;
      withItems2.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton(ButtonPredefines.Combo)
      });
      // Here the stored values and the image indices are the same, 0 to 2. A cell holding 1 shows
      // image 1 with the "$viewColumn.OrderRealisationPriorityType1" caption.
      withItems2.Items.AddRange(new ImageComboBoxItem[3]
      {
        new ImageComboBoxItem("$viewColumn.OrderRealisationPriorityTypeuniversal", (object) 0, 0),
        new ImageComboBoxItem("$viewColumn.OrderRealisationPriorityType1", (object) 1, 1),
        new ImageComboBoxItem("$viewColumn.OrderRealisationPriorityType2", (object) 2, 2)
      });
      col3.ColumnEdit = (RepositoryItem) withItems2;
      AddColumn(grid, "$viewColumn.BuyerName", "NazKontrahent", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.TaxDate", "DataPodatkowa", CommonClasses.Enums.ColumnStyle.Date, null, true, "");
      AddColumn(grid, "$viewColumn.RealizationDate", "DataRealizacji", CommonClasses.Enums.ColumnStyle.Date, null, true, "");
      AddColumn(grid, "$viewColumn.OrderType", "RodzajZlecenia", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.Executor", "Wykonawca", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.CurrencyCode", "Waluta", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.Notes", "Uwagi", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.Value", "Kwota", CommonClasses.Enums.ColumnStyle.Money, null, true, "");
      AddColumn(grid, "$viewColumn.Amount", "$viewColumn.RachDoApl", CommonClasses.Enums.ColumnStyle.Money, null, true, "");
      AddColumn(grid, "$viewColumn.BuyerCountry", "KodKraju", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.UzyPreDo", "UzyPreDo", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.OrdSatusString", "Status", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      // The from, to, issue date and deadline columns use the Num style, like the document date
      // string column, not the Date style.
      AddColumn(grid, "$viewColumn.FromDateTimeStr", "DataOd", CommonClasses.Enums.ColumnStyle.Num, null, true, "");
      AddColumn(grid, "$viewColumn.ToDateTimeStr", "DataDo", CommonClasses.Enums.ColumnStyle.Num, null, true, "");
      AddColumn(grid, "$viewColumn.IssueDateStr", "$viewColumn.DocumentDate", CommonClasses.Enums.ColumnStyle.Num, null, true, "");
      AddColumn(grid, "$viewColumn.Deadline", "Termin", CommonClasses.Enums.ColumnStyle.Num, null, true, "");
      AddColumn(grid, "$viewColumn.ExternalInvoiceNumberN", "ExternalInvoiceNumber", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.ModificationTime", "CzasModyfikacji", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      AddColumn(grid, "$viewColumn.WeekNo", "WeekNo", CommonClasses.Enums.ColumnStyle.Text, null, true, "");
      // The summaries and custom sort are the same as in the orders list. They depend on the
      // DataDokumentu, Kwota, "$viewColumn.RachDoApl" and DataPodatkowa second strings given
      // above.
      AddSummary(grid, SummaryItemType.Count, "DataDokumentu", null);
      AddSummary(grid, SummaryItemType.Sum, "Kwota", "Suma: {0:f2}");
      AddSummary(grid, SummaryItemType.Sum, "$viewColumn.RachDoApl", "Suma: {0:f2}");
      grid.GridView.GroupFormat = "$viewColumn.DateFormat {1} {2}";
      grid.GridView.OptionsView.ShowFooter = true;
      grid.GridView.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
      ApplyCustomSort(grid, "DataDokumentu", "DataPodatkowa");
      // As in the reminders and orders lists, the single-string mask call is passed
      // "$viewColumn.InvoiceIdNnum".
      UstawColumnEditsMask(grid, "$viewColumn.InvoiceIdNnum");
    }
  }
}
