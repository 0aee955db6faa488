/*
 * Event handlers for an invoice pricing panel built around a DevExpress banded grid whose rows are
 * CWierszWycenyFaktury items held in Wycena. Grid events set which buttons are enabled and
 * visible, colour cells, and show a stock tooltip after the pointer rests on a stock or quantity
 * cell. Editor and button events change the warehouse, the pricing method, the paid amount, or
 * fill rows from material and service selectors. Each change that touches values follows the same
 * order: write into the rows, rebuild the stock checks where stock matters, recalculate with
 * PrzeliczWszystko, then raise the matching handler (price total, paid amount, net value) so
 * listeners see final figures. State shared across handlers includes lastHitInfo with refreshTimer
 * for hints, the missingItemRows, stockShortageRows and newItemRows sets for colouring, and
 * stockByWarehouse for tooltip data.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Controls;
using CommonControls;
using DatabaseLibraries;
using DatabaseLibraries.Model;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DialogsCommon;
using Registry;

#endregion

namespace CommonPanels
{
    public partial class CPanelWycena
        : XtraUserControl, IPanelPozycji, ISupportInitialize
    {
        /// <summary>
        /// Sets button states from the focused row handle. sumsUpperButton needs the handle to be
        /// at least MinimumWierszy, and sumsButton needs it to be strictly greater. extraSumsButton
        /// needs a real row that is not the last one. For example, with MinimumWierszy 1 and
        /// LiczbaWierszy 5, focusing row 1 enables sumsUpperButton but not sumsButton, and
        /// extraSumsButton is enabled for rows 0 to 3.
        /// </summary>
        private void GridFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // A read-only grid leaves every button state and visibility as it was.
            if (!gridView.OptionsBehavior.Editable)
            {
                return;
            }

            sumsUpperButton.Enabled = gridView.FocusedRowHandle >= MinimumWierszy;
            sumsButton.Enabled = gridView.FocusedRowHandle > MinimumWierszy;
            extraSumsButton.Enabled = gridView.FocusedRowHandle >= 0 && gridView.FocusedRowHandle < LiczbaWierszy - 1;

            // Button lookup by Tag expects each button of the shared row editor to carry a Tag,
            // and each tag to appear at most once, since SingleOrDefault throws when more than one
            // matches.
            if (gridView.GetFocusedRow() is CWierszWycenyFaktury)
            {
                EditorButton b1 = priceHistoryButtonEdit.Buttons.OfType<EditorButton>()
                    .SingleOrDefault(b => b.Tag.ToString() == "Edit");
                if (b1 != null)
                {
                    // The Edit button is hidden whenever the focus moves to a data row.
                    b1.Visible = false;
                }
                EditorButton b2 = priceHistoryButtonEdit.Buttons.OfType<EditorButton>()
                    .SingleOrDefault(b => b.Tag.ToString() == "Price");
                if (b2 != null)
                {
                    // The Price button is only useful when something is subscribed to handle a
                    // price-history request.
                    b2.Visible = priceHistoryHandler != null;
                }
                EditorButton b3 = priceHistoryButtonEdit.Buttons.OfType<EditorButton>()
                    .SingleOrDefault(b => b.Tag.ToString() == "Opis");
                if (b3 != null)
                {
                    b3.Visible = PrzyciskOpisWidoczny;
                }
            }
        }

        /// <summary>
        /// Does not show the hint directly. Entering a new stock icon or quantity cell records the
        /// cell in lastHitInfo and restarts refreshTimer, so HintTimerTick shows the tooltip only
        /// after the pointer has stayed there for one timer interval.
        /// </summary>
        private void GridMouseMoveHint(object sender, MouseEventArgs e)
        {
            BandedGridHitInfo cellInfo = gridView.CalcHitInfo(e.Location);

            // When stock item info is switched off, the handler changes no hint state at all.
            if (!CCommonSettings.ShowStockItemInfo)
            {
                return;
            }

            if (cellInfo.InRowCell)
            {
                if (cellInfo.Column == stockIconColumn || cellInfo.Column == quantityColumn)
                {
                    // Moving within the same cell does not restart the timer, so the delay is
                    // counted from entering the cell, not from the last mouse movement.
                    if (lastHitInfo == null ||
                        cellInfo.Column != lastHitInfo.Column ||
                        cellInfo.RowHandle != lastHitInfo.RowHandle)
                    {
                        lastHitInfo = cellInfo;
                        // Stop followed by Start resets the interval of a timer that is already
                        // running.
                        refreshTimer.Stop();
                        refreshTimer.Start();
                    }
                }
                else
                {
                    // Clearing lastHitInfo means that coming back to the same cell later counts as
                    // a new cell and starts a fresh delay.
                    lastHitInfo = null;
                    toolTipController.HideHint();
                    refreshTimer.Stop();
                    return;
                }
            }
            else
            {
                lastHitInfo = null;
                toolTipController.HideHint();
                refreshTimer.Stop();
            }
        }

        /// <summary>
        /// Colours cells in two passes. The first pass colours the quantity cell by set membership,
        /// checked in priority order missing, then shortage, then new. The second pass paints
        /// warningColor over the background of a zero quantity or price cell. For example, a row in
        /// missingItemRows with Ilosc 0 ends with the warning background but keeps the white text
        /// set in the first pass.
        /// </summary>
        private void GridRowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Negative handles are not positions in Wycena, so they would be invalid as indexes.
            if (e.RowHandle < 0)
            {
                return;
            }

            // Wycena is indexed directly by the row handle, so this relies on the handle and the
            // list position being the same.
            CWierszWycenyFaktury wiersz = Wycena[e.RowHandle];

            if (missingItemRows.Contains(wiersz))
            {
                if (e.Column == quantityColumn)
                {
                    e.Appearance.BackColor = shortageColor;
                    e.Appearance.ForeColor = Color.White;
                    e.Appearance.Options.UseBackColor = true;
                    e.Appearance.Options.UseForeColor = true;
                }
            }
            else if (stockShortageRows.Contains(wiersz))
            {
                if (e.Column == quantityColumn)
                {
                    e.Appearance.BackColor = highlightColor;
                    e.Appearance.Options.UseBackColor = true;
                }
            }
            else if (newItemRows.Contains(wiersz))
            {
                if (e.Column == quantityColumn)
                {
                    e.Appearance.BackColor = okColor;
                    e.Appearance.Options.UseBackColor = true;
                }
            }

            // Each priced column is checked against its own field: Ilosc, CenaNetto, CenaBrutto,
            // CenaNettoPoRabacie and CenaBruttoPoRabacie.
            if (e.Column == quantityColumn)
            {
                CWierszWycenyFaktury iRow = gridView.GetRow(e.RowHandle) as CWierszWycenyFaktury;

                if (iRow != null)
                {
                    if (iRow.Ilosc == 0)
                    {
                        e.Appearance.BackColor = warningColor;
                    }
                }
            }
            else if (e.Column == netPriceColumn)
            {
                CWierszWycenyFaktury iRow = gridView.GetRow(e.RowHandle) as CWierszWycenyFaktury;

                if (iRow != null)
                {
                    if (iRow.CenaNetto == 0)
                    {
                        e.Appearance.BackColor = warningColor;
                    }
                }
            }
            else if (e.Column == grossPriceColumn)
            {
                CWierszWycenyFaktury iRow = gridView.GetRow(e.RowHandle) as CWierszWycenyFaktury;

                if (iRow != null)
                {
                    if (iRow.CenaBrutto == 0)
                    {
                        e.Appearance.BackColor = warningColor;
                    }
                }
            }
            else if (e.Column == unitPriceColumn)
            {
                CWierszWycenyFaktury iRow = gridView.GetRow(e.RowHandle) as CWierszWycenyFaktury;

                if (iRow != null)
                {
                    if (iRow.CenaNettoPoRabacie == 0)
                    {
                        e.Appearance.BackColor = warningColor;
                    }
                }
            }
            else if (e.Column == totalColumn)
            {
                CWierszWycenyFaktury iRow = gridView.GetRow(e.RowHandle) as CWierszWycenyFaktury;

                if (iRow != null)
                {
                    if (iRow.CenaBruttoPoRabacie == 0)
                    {
                        e.Appearance.BackColor = warningColor;
                    }
                }
            }
        }

        /// <summary>
        /// Writes the selected warehouse id into every row, then rebuilds the stock checks, because
        /// the shortage sets depend on the warehouse. RefreshData then repaints the quantity
        /// colours.
        /// </summary>
        private void WarehouseChanged(object sender, EventArgs e)
        {
            int iMagazyn = cmbWarehouse.EditValue.ToInt();

            foreach (var wiersz in Wycena)
            {
                wiersz.NumeryId.IdMagazynu = iMagazyn;
            }

            RebuildStockChecks();
            gridView.RefreshData();
        }

        private void ReadCustomerGuid(object sender, EventArgs e)
        {
            // Keeps the price type as a Guid, passing null as the fallback argument to ToGuid.
            priceTypeGuid = priceTypeEdit.EditValue.ToGuid(null);
        }

        /// <summary>
        /// Marks the invoice as paid in full by setting Zaplacono to the discounted gross total. It
        /// then notifies fullyPaidHandler after the control has refreshed.
        /// </summary>
        private void PayAllClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Zaplacono = Wycena.SumaBruttoPoRabacie;
            Refresh();

            if (fullyPaidHandler != null)
            {
                fullyPaidHandler(this, new EventArgs());
            }
        }

        private void PriceMethodChanged(object sender, EventArgs e)
        {
            // Snapshots the total as integer hundredths through ToInt. The event fires only when
            // those integers differ. For example, 100.00 going to 98.50 gives 10000 and 9850,
            // which are reported as 100.00 and 98.50.
            int iValueBefore = (Wycena.SumaBruttoPoRabacie*100).ToInt();

            // Index 0 selects net prices; every other index selects gross prices.
            if (taxMethodEdit.SelectedIndex == 0)
            {
                SposobLiczenia = BaseClasses.PriceComputator.SposobLiczenia.PoCenachNetto;
            }
            else
            {
                SposobLiczenia = BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto;
            }

            // Recalculation must run between the two snapshots, or the before and after values
            // would be equal.
            PrzeliczWszystko();

            int iValueAfter = (Wycena.SumaBruttoPoRabacie*100).ToInt();
            if (iValueBefore != iValueAfter && priceTotalChangedHandler != null)
            {
                priceTotalChangedHandler(this,
                    new ValueChangedEventArgs(
                        (iValueBefore/100M).ToDecimalRounded(2),
                        (iValueAfter/100M).ToDecimalRounded(2)));
            }
        }

        private void ToolsButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            this.SelectFromDictionary();
        }

        private void OpenDictionaryButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // Opens the dictionary form named by assembly and type name. The selected row is
            // routed to ProductCodeSelected, which writes into the focused grid row.
            FDictionaryContentSelector.OpenDictionary(new DictionaryDescription
            {
                Assembly = "Dalbeno.DatabaseLibraries.InterfejsUzytkownika.dll",
                FullTypeName = "DatabaseLibraries.InterfejsUzytkownika.FrmRodzajTowaru"
            }, new EventHandler<DictionaryRowSelectedEventArgs>(ProductCodeSelected));
        }

        /// <summary>
        /// Dispatches on the pressed button's Tag. Material and Service close the hint balloon and
        /// open their selectors, and those selectors fill rows later through MaterialsSelected and
        /// ServicesSelected.
        /// </summary>
        private void RowButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Tag.ToString() == "Material")
            {
                HideHintBalloon();
                OpenMaterialSelector();
                return;
            }

            if (e.Button.Tag.ToString() == "Service")
            {
                HideHintBalloon();
                OpenServiceSelector();
                return;
            }

            if (e.Button.Tag.ToString() == "Price")
            {
                // Price history is silently ignored for a user profile without the PriceHistory
                // right.
                if (!CCommonSettings.CurrentUserProfile.HasAccessTo("PriceHistory"))
                {
                    return;
                }

                if (priceHistoryHandler != null)
                {
                    // PostEditor commits the value still being typed, so the handler receives the
                    // row with current values.
                    gridView.PostEditor();
                    CWierszWycenyFaktury wiersz = gridView.GetFocusedRow() as CWierszWycenyFaktury;
                    if (wiersz != null)
                    {
                        HideHintBalloon();
                        priceHistoryHandler(this, new HistoriaCenEventArgs(wiersz));
                    }
                }
            }
            else if (e.Button.Tag.ToString() == "Edit")
            {
                // Re-links the focused row to a material found by its product name. CloseEditor is
                // called first so the editor does not write over the row afterwards.
                HideHintBalloon();
                gridView.PostEditor();
                gridView.CloseEditor();
                CWierszWycenyFaktury wiersz = gridView.GetFocusedRow() as CWierszWycenyFaktury;
                if (wiersz != null)
                {
                    using (var materialy = new NavBDMaterialy(true, false))
                    {
                        CMaterial material = materialy.DajMaterialWedlugNazwy(wiersz.NazwaTowaru);
                        if (material != null)
                        {
                            // Clearing the WWZ guid and the WWZ and WZ ids detaches the row from
                            // any previously linked document line. The warehouse is reset to the
                            // panel's IdMagazynu. If no material matches, the row keeps its ids
                            // but is still refreshed.
                            wiersz.NumeryId.GuidWWZ = String.Empty;
                            wiersz.NumeryId.IdMaterialu = material.Id;
                            wiersz.NumeryId.IdWWZ = 0;
                            wiersz.NumeryId.IdWZ = 0;
                            wiersz.NumeryId.IdMagazynu = IdMagazynu;
                        }
                    }

                    gridView.RefreshRow(gridView.FocusedRowHandle);
                    gridView.FocusedColumn = null;
                }
            }
            else if (e.Button.Tag.ToString() == "Opis")
            {
                gridView.PostEditor();
                gridView.CloseEditor();
                CWierszWycenyFaktury wiersz = gridView.GetFocusedRow() as CWierszWycenyFaktury;
                if (wiersz != null)
                {
                    // Opens the row description dialog modally with an empty result callback. The
                    // using block disposes the form after it closes.
                    using (FOpisPozycji opis = new FOpisPozycji(wiersz))
                    {
                        opis.ShowDialog(this, _ => { });
                    }
                }
            }
        }

        private void DeleteCurrentRowClicked(object sender, EventArgs e)
        {
            // A read-only panel ignores deletion requests.
            if (this.TylkoDoOdczytu)
            {
                return;
            }

            this.UsunWierszBiezacy();
        }

        private void AddRowClicked(object sender, EventArgs e)
        {
            if (this.TylkoDoOdczytu)
            {
                return;
            }

            // This button adds an empty row, unlike DodajWiersz's default row status.
            this.DodajWiersz(StatusWiersza.Pusty);
        }

        private void PaidAmountChanged(object sender, EventArgs e)
        {
            // Captures the old amount before it is overwritten, so the event can carry both
            // values. The editor value is rounded to 2 decimals, with 0 used when it cannot be
            // converted, and the amount due is shown again from the recalculated DoZaplaty.
            var poprzednioZaplacono = Wycena.Zaplacono;
            Wycena.Zaplacono = paidEdit.EditValue.ToDecimalRounded(0m, 2);
            amountDueEdit.EditValue = Wycena.DoZaplaty;

            if (paidAmountChangedHandler != null)
            {
                paidAmountChangedHandler(this, new ValueChangedEventArgs(poprzednioZaplacono, Wycena.Zaplacono));
            }
        }

        private void HintTimerTick(object sender, EventArgs e)
        {
            // Stopping the timer first makes each hint a one-shot. A new hint needs another mouse
            // move into a different cell. IsValid guards against a stale hit after the grid has
            // changed.
            this.refreshTimer.Stop();
            if (this.lastHitInfo != null && this.lastHitInfo.IsValid)
            {
                Int32 iMagazyn = Wycena[this.lastHitInfo.RowHandle].NumeryId.IdMagazynu;
                Int32 iMat = Wycena[this.lastHitInfo.RowHandle].NumeryId.IdMaterialu;
                // Only rows linked to a material (id above zero) have stock to show.
                // ResetStockState is called before stockByWarehouse is read.
                if (iMat > 0)
                {
                    this.ResetStockState();
                    if (this.stockByWarehouse.ContainsKey(iMagazyn))
                    {
                        List<PozycjaStanuTowaru> items =
                            stockByWarehouse[iMagazyn].Where(i => i.ID == iMat).ToList();
                        if (items.Any())
                        {
                            // The first matching entry supplies the material details and the
                            // warehouse name, while the stock figure sums every matching entry.
                            PozycjaStanuTowaru item = items.First();
                            CMaterial t = item.Towar;
                            StringBuilder strbl = new StringBuilder();
                            // The material id is zero-padded to seven digits, so 42 is shown as
                            // 0000042.
                            strbl.AppendLine("Nr towaru.......: " + t.Id.ToString("0000000"));
                            strbl.AppendLine("Złożone.........: " + (t.Composed ? "Tak" : "Nie"));
                            strbl.AppendLine("Sprzedazny......: " + (t.Dostepny ? "Tak" : "Nie"));
                            strbl.AppendLine("Oznaczenie......: " + t.OznaczenieKodowe);
                            strbl.AppendLine("Producent.......: " + t.Producent);
                            strbl.AppendLine("Nr katalogowy...: " + t.ProducentNrKatalogowy);
                            strbl.AppendLine("Kolor...........: " + t.Kolor);
                            strbl.AppendLine();
                            strbl.AppendLine("Opis towaru.....: " + item.Towar.Opis);

                            this.toolTipController.SuperTipMaxWidth = 400;

                            SuperToolTip toolTip = new SuperToolTip();
                            ToolTipTitleItem toolTipTitle1 = new ToolTipTitleItem();
                            toolTipTitle1.Text = t.Nazwa;

                            // Stock is classed as zero when at most 0, low when below IloscMin,
                            // and sufficient otherwise. For example, entries of 3 and 2 with
                            // IloscMin 10 give 5, which is low. The number format is N followed by
                            // the configured decimal count, such as N2.
                            decimal stan = items.Sum(d => d.Ilosc);

                            ToolTipTitleItem toolTipTitle2 = new ToolTipTitleItem();
                            toolTipTitle2.AllowHtmlText = DefaultBoolean.True;
                            toolTipTitle2.Text = $"Stan magazynowy [{stan.ToString($"{"N"}{CCommonSettings.MiejscPoPrzecinkuIlosc}")}]: " +
                                                 (stan <= 0 ? "zerowy" : stan < t.IloscMin ? "niski" : "dostateczny") +
                                                 $". Magazyn [{item.Magazyn.Nazwa}]";

                            ToolTipItem toolTipItem1 = new ToolTipItem();
                            toolTipItem1.AllowHtmlText = DefaultBoolean.True;
                            toolTipItem1.Text = strbl.ToString();
                            // An image is attached only when the material has image bytes.
                            toolTipItem1.Image = t.Obraz != null ? ImageHelper.ByteArrayToImage(t.Obraz) : null;

                            toolTip.Items.Add(toolTipTitle1);
                            toolTip.Items.Add(new ToolTipSeparatorItem());
                            toolTip.Items.Add(toolTipItem1);
                            toolTip.Items.Add(new ToolTipSeparatorItem());
                            toolTip.Items.Add(toolTipTitle2);

                            ToolTipControllerShowEventArgs toolTipArgument = new ToolTipControllerShowEventArgs();
                            toolTipArgument.AllowHtmlText = DefaultBoolean.True;
                            toolTipArgument.SuperTip = toolTip;
                            toolTipArgument.ToolTipType = ToolTipType.SuperTip;

                            // The hint is anchored at the current cursor position, not at the cell
                            // bounds.
                            this.toolTipController.ShowHint(toolTipArgument, Cursor.Position);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the chosen unit into the focused row, recalculates through invoicePricing, and
        /// refreshes all data so totals and colours follow.
        /// </summary>
        private void UnitSelected(object sender, DictionaryRowSelectedEventArgs e)
        {
            this[gridView.FocusedRowHandle].Jednostka = e.SelectedRow["Value"].ToString();
            gridView.RefreshRow(gridView.FocusedRowHandle);
            invoicePricing.PrzeliczWszystko();
            gridView.RefreshData();
        }

        /// <summary>
        /// Same flow as UnitSelected, but it sets the product code of the focused row.
        /// </summary>
        private void ProductCodeSelected(object sender, DictionaryRowSelectedEventArgs e)
        {
            this[gridView.FocusedRowHandle].KodTowaru = e.SelectedRow["Value"].ToString();
            gridView.RefreshRow(gridView.FocusedRowHandle);
            invoicePricing.PrzeliczWszystko();
            gridView.RefreshData();
        }

        /// <summary>
        /// The first selected material fills the focused row, or its replacement from
        /// GetRowForEdit. Every further material is appended as a new row with the panel warehouse
        /// and a discount applied. With an empty selection, only the status notification and the
        /// final rebuild, recalculation and notification run.
        /// </summary>
        private void MaterialsSelected(object sender, WyborMaterialowEventArgs a)
        {
            this.ZawiadomZmianaStatusuMaterialow(a);

            if (a.Materialy.Count == 1)
            {
                var iLp = gridView.FocusedRowHandle;
                CWierszWycenyFaktury iWiersz = this.GetRowForEdit(iLp);
                this.FillFromMaterial(iWiersz, a.Materialy.First(), a.RodzajCeny);
                this.ProcessItemAt(iLp);
                gridView.RefreshRow(iLp);
            }
            else if (a.Materialy.Count > 1)
            {
                var iLp = gridView.FocusedRowHandle;
                CWierszWycenyFaktury iWiersz = this.GetRowForEdit(iLp);
                this.FillFromMaterial(iWiersz, a.Materialy.First(), a.RodzajCeny);
                this.ProcessItemAt(iLp);

                foreach (var mat in a.Materialy.Skip(1))
                {
                    var row = this.Wycena.DodajWiersz(StatusWiersza.Towar);
                    // The warehouse is set before FillFromMaterial, so the fill sees the panel
                    // warehouse on the new row.
                    row.NumeryId.IdMagazynu = this.IdMagazynu;
                    this.FillFromMaterial(row, mat, a.RodzajCeny);
                    this.ApplyDiscount(row);
                }

                gridView.RefreshRow(iLp);
            }

            // Focus moves to quantity, so the user can type amounts right after choosing.
            gridView.FocusedColumn = quantityColumn;

            this.RebuildStockChecks();
            this.PrzeliczWszystko();
            this.ZawiadomOZmiananiuWartosciNetto();
        }

        /// <summary>
        /// Returns the row to fill for a position. A row linked to PZ or WZ documents that is not
        /// empty is not overwritten; PodstawNowyWiersz provides the row used at that index instead.
        /// </summary>
        private CWierszWycenyFaktury GetRowForEdit(int indeks)
        {
            var wiersz = this[indeks];
            if (wiersz.PowiazanyZPZWZ)
            {
                if (wiersz.Status != StatusWiersza.Pusty)
                {
                    wiersz = this.Wycena.PodstawNowyWiersz(indeks);
                }
            }
            return wiersz;
        }

        /// <summary>
        /// Same flow as MaterialsSelected, but added rows get no warehouse and there is no stock
        /// rebuild or status notification, since services carry no stock.
        /// </summary>
        private void ServicesSelected(object sender, WyborUslugEventArgs a)
        {
            if (a.Uslugi.Count == 1)
            {
                var iLp = gridView.FocusedRowHandle;
                CWierszWycenyFaktury iWiersz = this.GetRowForEdit(iLp);
                this.FillFromService(iWiersz, a.Uslugi.First());
                this.ProcessItemAt(iLp);
                gridView.RefreshRow(iLp);
            }
            else if (a.Uslugi.Count > 1)
            {
                var iLp = gridView.FocusedRowHandle;
                CWierszWycenyFaktury iWiersz = this.GetRowForEdit(iLp);
                this.FillFromService(iWiersz, a.Uslugi.First());
                this.ProcessItemAt(iLp);

                foreach (var usl in a.Uslugi.Skip(1))
                {
                    var row = this.Wycena.DodajWiersz(StatusWiersza.Towar);
                    this.FillFromService(row, usl);
                    this.ApplyDiscount(row);
                }

                gridView.RefreshRow(iLp);
            }

            gridView.FocusedColumn = quantityColumn;

            this.PrzeliczWszystko();
            this.ZawiadomOZmiananiuWartosciNetto();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Asks the currency handler for the available symbols and replaces the combo items
            // with them. Without a subscriber the combo keeps its existing items.
            if (currencySuppliedHandler != null)
            {
                var args = new ZasilenieWalutEventArgs();
                currencySuppliedHandler(this, args);
                currencyComboBox.Properties.Items.Clear();
                foreach (var w in args.SymboleWalut)
                {
                    currencyComboBox.Properties.Items.Add(w);
                }
            }
        }

        /// <summary>
        /// Dodaje do wyceny nowy wiersz typu "Pozycja"
        /// </summary>
        public void DodajNowaPozycje()
        {
            // Adds a row, focuses its stock icon cell in the last row, and opens the editor so the
            // user can start entering data at once.
            this.HideHintBalloon();
            this.DodajWiersz();
            itemsGrid.Focus();
            gridView.FocusedRowHandle = LiczbaWierszy - 1;
            gridView.FocusedColumn = stockIconColumn;
            gridView.ShowEditor();
        }

        /// <summary>
        /// Dodaje do wyceny nowy wiersz typu "Towar"
        /// </summary>
        public void DodajNowaPozycjeTowaru(bool warunkowyNowyWiersz = false)
        {
            this.HideHintBalloon();
            // With warunkowyNowyWiersz set, a single empty row is reused instead of adding
            // another. For example, Count 1 with an empty row adds nothing, while Count 0 or 2
            // adds a row. The last row is then focused and the material selector opened.
            if (warunkowyNowyWiersz)
            {
                if (Wycena.Count == 1)
                {
                    if (!Wycena[0].IsEmpty())
                    {
                        this.DodajWiersz();
                    }
                }
                else
                {
                    this.DodajWiersz();
                }
            }
            else
            {
                this.DodajWiersz();
            }
            itemsGrid.Focus();
            gridView.FocusedRowHandle = LiczbaWierszy - 1;
            gridView.FocusedColumn = stockIconColumn;
            gridView.ShowEditor();
            this.OpenMaterialSelector();
        }

        /// <summary>
        /// Dodaje do wyceny nowy wiersz typu "Usługa"
        /// </summary>
        public void DodajNowaPozycjeUslugi(bool warunkowyNowyWiersz = false)
        {
            this.HideHintBalloon();
            // Same reuse rule as DodajNowaPozycjeTowaru, but it ends by opening the service
            // selector.
            if (warunkowyNowyWiersz)
            {
                if (Wycena.Count == 1)
                {
                    if (!Wycena[0].IsEmpty())
                    {
                        this.DodajWiersz();
                    }
                }
                else
                {
                    this.DodajWiersz();
                }
            }
            else
            {
                this.DodajWiersz();
            }
            itemsGrid.Focus();
            gridView.FocusedRowHandle = LiczbaWierszy - 1;
            gridView.FocusedColumn = stockIconColumn;
            gridView.ShowEditor();
            this.OpenServiceSelector();
        }

        public void DodajWiersz(StatusWiersza statusWiersza = StatusWiersza.Towar)
        {
            // New rows inherit the panel's warehouse. Recalculation runs before the recalculate
            // and net value notifications, so listeners see updated totals.
            this.Wycena.DodajWiersz(statusWiersza).NumeryId.IdMagazynu = IdMagazynu;
            this.PrzeliczWszystko();
            this.RaiseRecalculate();
            this.ZawiadomOZmiananiuWartosciNetto();
        }

        /// <summary>
        /// Restores the grid layout saved under KEY plus name in the current user's virtual
        /// registry. The stored base64 string is unzipped to bytes and read as a layout stream. An
        /// empty value leaves the layout unchanged. The registry is disposed in finally even when
        /// restoring throws, and the exception still propagates.
        /// </summary>
        public void LoadSettings(string name)
        {
            VirtualRegistry r = new VirtualRegistry(RegistryLocation.LocalUser);
            try
            {
                String szBase64 = r.GetString(KEY + name, String.Empty);
                if (!String.IsNullOrEmpty(szBase64))
                {
                    byte[] binData = ZipHelper.UnzipToBytes(szBase64);
                    using (System.IO.MemoryStream ms = new System.IO.MemoryStream(binData))
                    {
                        this.gridView.RestoreLayoutFromStream(ms);
                    }
                }
            }
            finally
            {
                r.Dispose();
            }
        }
    }
}
