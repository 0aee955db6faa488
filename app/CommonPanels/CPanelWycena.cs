/*
 * A quotation grid panel that keeps line prices and totals in step as cells are edited and reports
 * each change to its host through events. Cell edits flow through View_CellValueChanging, which
 * records the total, and then View_CellValueChanged, which derives the missing net or gross price,
 * recalculates everything, rechecks stock when the quantity changes, and raises the total and row
 * events. Grid drawing and unbound-column handlers render the stock icons, 1-based row numbers and
 * the VAT column's special codes. The Zawiadom helpers raise events only when a handler is
 * attached; one of them also caches the stock the host returns per warehouse.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using CommonControls;
using DatabaseLibraries.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DialogsCommon;
using BaseClasses;
using BaseClasses.Interfaces.Controls;

namespace CommonPanels
{
    public partial class CPanelWycena : XtraUserControl, IPanelPozycji, System.ComponentModel.ISupportInitialize
    {
        /// <summary>
        /// Each event keeps its subscribers in its own private delegate field, combined and removed
        /// by hand; the Zawiadom helpers and grid handlers read these fields directly and invoke
        /// them only when they are not null.
        /// </summary>
        public event EventHandler PozycjaUsunieta
        {
            add => positionRemovedHandler = (EventHandler)Delegate.Combine(positionRemovedHandler, value);
            remove => positionRemovedHandler = (EventHandler)Delegate.Remove(positionRemovedHandler, value);
        }

        public event EventHandler SumaPrzeliczona
        {
            add => sumCalculatedHandler = (EventHandler)Delegate.Combine(sumCalculatedHandler, value);
            remove => sumCalculatedHandler = (EventHandler)Delegate.Remove(sumCalculatedHandler, value);
        }

        public event EventHandler WalutaZmieniona
        {
            add => currencyChangedHandler = (EventHandler)Delegate.Combine(currencyChangedHandler, value);
            remove => currencyChangedHandler = (EventHandler)Delegate.Remove(currencyChangedHandler, value);
        }

        public event EventHandler<RowValueChangedEventArgs> RowValueChanged
        {
            add => rowValueChangedHandler = (EventHandler<RowValueChangedEventArgs>)Delegate.Combine(rowValueChangedHandler, value);
            remove => rowValueChangedHandler = (EventHandler<RowValueChangedEventArgs>)Delegate.Remove(rowValueChangedHandler, value);
        }

        public event EventHandler<ValueChangedEventArgs> WartoscWycenyChanged
        {
            add => priceTotalChangedHandler = (EventHandler<ValueChangedEventArgs>)Delegate.Combine(priceTotalChangedHandler, value);
            remove => priceTotalChangedHandler = (EventHandler<ValueChangedEventArgs>)Delegate.Remove(priceTotalChangedHandler, value);
        }

        public event EventHandler<ValueChangedEventArgs> WartoscZaplaconaByUserChanged
        {
            add => paidAmountChangedHandler = (EventHandler<ValueChangedEventArgs>)Delegate.Combine(paidAmountChangedHandler, value);
            remove => paidAmountChangedHandler = (EventHandler<ValueChangedEventArgs>)Delegate.Remove(paidAmountChangedHandler, value);
        }

        public event EventHandler<WyborMaterialowEventArgs> WyborMaterialow
        {
            add => materialsSelectedHandler = (EventHandler<WyborMaterialowEventArgs>)Delegate.Combine(materialsSelectedHandler, value);
            remove => materialsSelectedHandler = (EventHandler<WyborMaterialowEventArgs>)Delegate.Remove(materialsSelectedHandler, value);
        }

        /// <summary>
        /// Zapłacono całość
        /// </summary>
        public event EventHandler ZaplaconoCalosc
        {
            add => fullyPaidHandler = (EventHandler)Delegate.Combine(fullyPaidHandler, value);
            remove => fullyPaidHandler = (EventHandler)Delegate.Remove(fullyPaidHandler, value);
        }

        public event EventHandler<ZasilenieStanowEventArgs> ZasilenieStanow
        {
            add => stockSuppliedHandler = (EventHandler<ZasilenieStanowEventArgs>)Delegate.Combine(stockSuppliedHandler, value);
            remove => stockSuppliedHandler = (EventHandler<ZasilenieStanowEventArgs>)Delegate.Remove(stockSuppliedHandler, value);
        }

        public event EventHandler<ZasilenieWalutEventArgs> ZasilenieWalut
        {
            add => currencySuppliedHandler = (EventHandler<ZasilenieWalutEventArgs>)Delegate.Combine(currencySuppliedHandler, value);
            remove => currencySuppliedHandler = (EventHandler<ZasilenieWalutEventArgs>)Delegate.Remove(currencySuppliedHandler, value);
        }

        public event EventHandler<ProdukcjaEventArgs> ZmianaStatusuProdukcji
        {
            add => productionStatusHandler = (EventHandler<ProdukcjaEventArgs>)Delegate.Combine(productionStatusHandler, value);
            remove => productionStatusHandler = (EventHandler<ProdukcjaEventArgs>)Delegate.Remove(productionStatusHandler, value);
        }

        /// <summary>
        /// Raises the shortage notification with both row lists merged into one Pozycje collection,
        /// firstPack first, along with the current IstniejaBrakiTowaru flag; nothing is built if no
        /// handler is attached.
        /// </summary>
        private void ZawiadomBrakachMaterialow(List<CWierszWycenyFaktury> firstPack, List<CWierszWycenyFaktury> secondPack)
        {
            if (materialShortageHandler != null)
            {
                BrakiMaterialowEventArgs em = new BrakiMaterialowEventArgs(IstniejaBrakiTowaru);
                em.Pozycje.AddRange(firstPack);
                em.Pozycje.AddRange(secondPack);

                materialShortageHandler(this, em);
            }
        }

        private void ZawiadomCalkowitaZaplata()
        {
            if (fullyPaidHandler != null)
            {
                fullyPaidHandler(this, new EventArgs());
            }
        }

        /// <summary>
        /// Despite its name, this raises the PozycjaUsunieta event.
        /// </summary>
        private void ZawiadomOWyzerowaniuWyceny()
        {
            if (positionRemovedHandler != null)
            {
                positionRemovedHandler(this, new EventArgs());
            }
        }

        /// <summary>
        /// Both the old and new values in the event args carry the current SumaBruttoPoRabacie, so
        /// listeners get no earlier total from this path.
        /// </summary>
        private void ZawiadomOZmiananiuWartosciNetto()
        {
            if (priceTotalChangedHandler != null)
            {
                priceTotalChangedHandler(this, new ValueChangedEventArgs(invoicePricing.SumaBruttoPoRabacie, invoicePricing.SumaBruttoPoRabacie));
            }
        }

        private void ZawiadomZmianaStatusuMaterialow(WyborMaterialowEventArgs em)
        {
            if (materialsSelectedHandler != null)
            {
                materialsSelectedHandler(this, em);
            }
        }

        /// <summary>
        /// Asks the host for stock levels in the current warehouse and caches the reply, replacing
        /// any earlier list for that warehouse.
        /// </summary>
        private void ZawiadomZasileniePozycjamiZMagazynu()
        {
            if (stockSuppliedHandler != null)
            {
                Int32 idMagazynu = IdMagazynu;
                // Only rows with ZawieraMaterial set contribute, and each material ID is sent once
                // even if several rows use it.
                List<Int32> idk = Wycena.Where(t => t.ZawieraMaterial).Select(t => t.NumeryId.IdMaterialu).Distinct().ToList();

                ZasilenieStanowEventArgs v4k = new ZasilenieStanowEventArgs(idMagazynu, idk);
                stockSuppliedHandler(this, v4k);

                if (stockByWarehouse.ContainsKey(idMagazynu))
                {
                    stockByWarehouse[idMagazynu].Clear();
                }
                else
                {
                    stockByWarehouse.Add(idMagazynu, new List<PozycjaStanuTowaru>());
                }

                // StanyTowaru is read after the handler returns, so the host is expected to fill
                // it during the call; with no handler the cache is left untouched.
                stockByWarehouse[idMagazynu].AddRange(v4k.StanyTowaru);
            }
        }

        /// <summary>
        /// Raises ZmianaStatusuProdukcji with the given material IDs copied into the event args.
        /// </summary>
        private void ZawiadomONowychUslugach(IEnumerable<Int32> idMaterialow)
        {
            if (productionStatusHandler != null)
            {
                ProdukcjaEventArgs args = new ProdukcjaEventArgs();
                args.IdMaterialow.AddRange(idMaterialow);
                productionStatusHandler(this, args);
            }
        }

        #region Zdarzenia z formularza

        /// <summary>
        /// Moves the focused row one place down and keeps focus on it. Rows below MinimumWierszy
        /// stay fixed, and the last row cannot move: with LiczbaWierszy 5, only handles up to 3
        /// qualify.
        /// </summary>
        private void btnPrzesunDoDolu_Click(Object sender, EventArgs e)
        {
            if (Wycena.Count > 0 && gridView.FocusedRowHandle >= MinimumWierszy && gridView.FocusedRowHandle < (LiczbaWierszy - 1))
            {
                Int32 destRowHadle = gridView.FocusedRowHandle;
                Wycena.MoveRowDown(gridView.FocusedRowHandle);

                gridView.RefreshData();
                // The row has moved to the next handle, so focus follows it there; clearing
                // FocusedColumn selects the whole row rather than one cell.
                gridView.FocusedRowHandle = (destRowHadle + 1);
                gridView.FocusedColumn = null;
                gridView.Focus();
            }
        }

        /// <summary>
        /// Mirror of the move-down handler: a row at MinimumWierszy cannot go up, because that
        /// would swap it with a fixed row above the limit.
        /// </summary>
        private void btnPrzesunDoGory_Click(Object sender, EventArgs e)
        {
            if (Wycena.Count > 0 && gridView.FocusedRowHandle > MinimumWierszy)
            {
                Int32 destRowHadle = gridView.FocusedRowHandle;
                Wycena.MoveRowUp(gridView.FocusedRowHandle);

                gridView.RefreshData();
                gridView.FocusedRowHandle = (destRowHadle - 1);
                gridView.FocusedColumn = null;
                gridView.Focus();
            }
        }

        /// <summary>
        /// Listeners hear about a currency change only once the combo text is exactly three
        /// characters long, so partial typing raises nothing.
        /// </summary>
        private void cbeWalutaPanel_EditValueChanged(Object sender, EventArgs e)
        {
            if (currencyComboBox.Text.Length == 3 && currencyChangedHandler != null)
            {
                currencyChangedHandler(this, new EventArgs());
            }
        }

        #endregion

        #region Zdarzenia dla siatki wierszy

        /// <summary>
        /// Runs after a cell is committed: it clamps the discount, derives the other price of the
        /// pair, recalculates all totals, rechecks stock after a quantity edit, and then notifies
        /// listeners.
        /// </summary>
        private void View_CellValueChanged(Object sender, CellValueChangedEventArgs e)
        {
            // The editor is posted and closed first so the row object already holds the typed
            // value before any calculation reads it.
            gridView.PostEditor();
            gridView.CloseEditor();
            gridView.RefreshRow(gridView.FocusedRowHandle);

            // Discounts above 100 are capped at 100, so a typed 150 becomes a full discount.
            if (e.Column == discountColumn && Wycena[e.RowHandle].Rabat > 100)
            {
                Wycena[e.RowHandle].Rabat = 100;
            }

            // Przelicz wszystko
            if (e.Column == quantityColumn
                || e.Column == discountColumn
                || e.Column == vatColumn
                || e.Column == totalColumn
                || e.Column == grossPriceColumn
                || e.Column == unitPriceColumn
                || e.Column == netPriceColumn)
            {
                if (Wycena.SposobLiczenia == BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto)
                {
                    if (e.Column == grossPriceColumn)
                    {
                        Decimal stawkaVAT = Wycena[e.RowHandle].VAT;
                        // Any rate above 100, such as the 250 to 255 codes used by the VAT column,
                        // counts as 0 percent here, so the net price equals the gross.
                        if (stawkaVAT > 100)
                        {
                            stawkaVAT = 0;
                        }

                        // Gross-entry mode (PoCenachBrutto): editing the gross price (column va)
                        // derives the net price from it. Example: gross 123.00 at VAT 23 gives
                        // 123.00 / 1.23 = 100.00 net, rounded to DokladnoscPolCen places.
                        Wycena[e.RowHandle].CenaNetto = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound(Wycena[e.RowHandle].CenaBrutto / (1.00M + (stawkaVAT / 100.00M)), DokladnoscPolCen);
                    }
                }
                else
                {
                    // Net-entry mode: editing the net price recomputes the gross. Example: net
                    // 100.00 at VAT 23 gives 100.00 * 1.23 = 123.00, rounded to DokladnoscPolCen
                    // places.
                    if (e.Column == netPriceColumn)
                    {
                        Decimal stawkaVAT = Wycena[e.RowHandle].VAT;
                        if (stawkaVAT > 100)
                        {
                            stawkaVAT = 0;
                        }

                        Wycena[e.RowHandle].CenaBrutto = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound(Wycena[e.RowHandle].CenaNetto * (1.00M + (stawkaVAT / 100.00M)), DokladnoscPolCen);
                    }
                }

                // Runs after the derived price has been written so the full recalculation sees
                // both prices of the edited row.
                PrzeliczWszystko();
            }

            // Stock checks depend on quantity, so they are rebuilt only for edits to that column.
            if (e.Column == quantityColumn)
            {
                RebuildStockChecks();
            }

            // totalBeforeEdit holds the total captured in View_CellValueChanging before the edit. Listeners are
            // told only when the edit really changed the total after discount.
            Decimal aktualnaWartoscWyceny = Wycena.SumaBruttoPoRabacie;
            // Listeners are told only when the total really changed. Example: 500.00 before the
            // edit and 480.00 after raises the event with old 500.00 and new 480.00.
            if (!aktualnaWartoscWyceny.Equals(totalBeforeEdit) && priceTotalChangedHandler != null)
            {
                priceTotalChangedHandler(this, new ValueChangedEventArgs(totalBeforeEdit, aktualnaWartoscWyceny));
            }

            // Raised after every committed edit, even when no total changed, and carries the price
            // counter, the whole list, the edited row and its handle.
            if (rowValueChangedHandler != null)
            {
                rowValueChangedHandler(this, new RowValueChangedEventArgs(Wycena.LicznikCen, Wycena, Wycena[e.RowHandle], e.RowHandle));
            }
        }

        /// <summary>
        /// Captures the total before the value is committed; View_CellValueChanged compares against
        /// it, so this must run first for each edit.
        /// </summary>
        private void View_CellValueChanging(Object sender, CellValueChangedEventArgs e)
        {
            totalBeforeEdit = Wycena.SumaBruttoPoRabacie;
        }

        /// <summary>
        /// Draws small status icons at the right edge of the stock icon column's cells, at half
        /// opacity.
        /// </summary>
        private void View_CellStyleDrawing(Object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column == stockIconColumn)
            {
                if (gridView.GetRow(e.RowHandle) is CWierszWycenyFaktury row)
                {
                    // A 10 by 10 pixel box, 2 pixels in from the right edge and centred
                    // vertically: with a cell 20 pixels high the icon starts 5 pixels below the
                    // top.
                    Rectangle place = new Rectangle(e.Bounds.Left + e.Bounds.Width - 12,
                                                    e.Bounds.Top + (e.Bounds.Height - 10) / 2,
                                                    10,
                                                    10);

                    // The identity matrix with Matrix33 set to 0.5 halves each pixel's alpha, so
                    // all icons here are drawn semi-transparent.
                    ColorMatrix matrixItem = new ColorMatrix
                    {
                        Matrix00 = 1,
                        Matrix11 = 1,
                        Matrix22 = 1,
                        Matrix33 = 0.5f,
                        Matrix44 = 1
                    };

                    ImageAttributes imageAtt = new ImageAttributes();
                    imageAtt.SetColorMatrix(matrixItem);

                    // A row linked to a material or an IdWWZ gets one icon; unlinked rows get one
                    // of two others depending on DodajNoweMaterialyDoMagazynu.
                    if (row.NumeryId.IdMaterialu > 0 || row.NumeryId.IdWWZ > 0)
                    {
                        e.Graphics.DrawImage(IconImages.GetImage07(), place, 0, 0, 10, 10, GraphicsUnit.Pixel, imageAtt);
                    }
                    else
                    {
                        if (DodajNoweMaterialyDoMagazynu)
                        {
                            e.Graphics.DrawImage(IconImages.GetImage08(), place, 0, 0, 10, 10, GraphicsUnit.Pixel, imageAtt);
                        }
                        else
                        {
                            e.Graphics.DrawImage(IconImages.GetImage09(), place, 0, 0, 10, 10, GraphicsUnit.Pixel, imageAtt);
                        }
                    }

                    if (!String.IsNullOrEmpty(row.OpisTowaru))
                    {
                        // The second icon sits 16 pixels further left than the first, so the two
                        // never overlap, and appears only when the row has a description.
                        Rectangle place2 = new Rectangle(e.Bounds.Left + e.Bounds.Width - 12 - 16,
                                                         e.Bounds.Top + (e.Bounds.Height - 10) / 2,
                                                         10,
                                                         10);

                        e.Graphics.DrawImage(IconImages.GetImage10(), place2, 0, 0, 10, 10, GraphicsUnit.Pixel, imageAtt);
                    }
                }
            }
        }

        /// <summary>
        /// Supplies values for unbound columns: a row number, and the VAT column converted between
        /// the stored number and its displayed text in both directions.
        /// </summary>
        private void View_CustomUnboundColumnData(Object sender, CustomColumnDataEventArgs e)
        {
            if (e.IsGetData && e.Column == numberColumn)
            {
                // Row numbers are 1-based, so the first source row (index 0) shows 1.
                e.Value = (e.ListSourceRowIndex + 1);
            }

            // VAT values 250 to 255 are special codes shown as fixed text rather than as a
            // percentage; code 252 shows an empty cell, and any other value is shown as the number
            // with a suffix appended.
            if (e.Column == vatColumn)
            {
                if (e.IsGetData)
                {
                    if (Wycena[e.ListSourceRowIndex].VAT == 255)
                    {
                        e.Value = TextResources.a(2084367121);
                    }
                    else if (Wycena[e.ListSourceRowIndex].VAT == 254)
                    {
                        e.Value = TextResources.a(2084367138);
                    }
                    else if (Wycena[e.ListSourceRowIndex].VAT == 253)
                    {
                        e.Value = TextResources.a(2084367147);
                    }
                    else if (Wycena[e.ListSourceRowIndex].VAT == 252)
                    {
                        e.Value = String.Empty;
                    }
                    else if (Wycena[e.ListSourceRowIndex].VAT == 251)
                    {
                        e.Value = TextResources.a(2084367152);
                    }
                    else if (Wycena[e.ListSourceRowIndex].VAT == 250)
                    {
                        e.Value = TextResources.a(2084367175);
                    }
                    else
                    {
                        e.Value = Wycena[e.ListSourceRowIndex].VAT + TextResources.a(2084367176);
                    }
                }
                else if (e.IsSetData)
                {
                    // Typed text is upper-cased before it is matched against each code's text; the
                    // first match stores its code and returns.
                    if (e.Value.ToString().ToUpper() == TextResources.a(2084367184))
                    {
                        Wycena[e.ListSourceRowIndex].VAT = 255;
                        return;
                    }
                    else if (e.Value.ToString().ToUpper() == TextResources.a(2084367138))
                    {
                        Wycena[e.ListSourceRowIndex].VAT = 254;
                        return;
                    }
                    else if (e.Value.ToString().ToUpper() == TextResources.a(2084367147))
                    {
                        Wycena[e.ListSourceRowIndex].VAT = 253;
                        return;
                    }
                    else if (e.Value.ToString().ToUpper().Trim() == String.Empty)
                    {
                        Wycena[e.ListSourceRowIndex].VAT = 252;
                        return;
                    }
                    else if (e.Value.ToString().ToUpper().Trim() == TextResources.a(2084367152))
                    {
                        Wycena[e.ListSourceRowIndex].VAT = 251;
                        return;
                    }
                    else if (e.Value.ToString().ToUpper().Trim() == TextResources.a(2084367206))
                    {
                        Wycena[e.ListSourceRowIndex].VAT = 250;
                        return;
                    }

                    // Plain numbers are stored as typed; the text is not trimmed here and the
                    // value is not range-checked, so 300 would be stored as 300.
                    Int32 v;
                    if (Int32.TryParse(e.Value.ToString(), out v))
                    {
                        Wycena[e.ListSourceRowIndex].VAT = v;
                        return;
                    }

                    // Any text that matches no code and is not a whole number falls back to a rate
                    // of 23.
                    Wycena[e.ListSourceRowIndex].VAT = 23;
                }
            }
        }

        /// <summary>
        /// Limits column drags that would drop at a negative index: the number column is always
        /// refused, dragTargetColumn is always allowed, and every other column is refused.
        /// </summary>
        private void View_DragObjectOver(Object sender, DragObjectOverEventArgs e)
        {
            if (e.DropInfo.Valid && e.DropInfo.Index < 0)
            {
                if (e.DragObject == numberColumn)
                {
                    e.DropInfo.Valid = false;
                    return;
                }
                if (e.DragObject == dragTargetColumn)
                {
                    e.DropInfo.Valid = true;
                    return;
                }
                e.DropInfo.Valid = false;
            }
        }

        #endregion
    }
}
