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
        public event EventHandler PozycjaUsunieta
        {
            add => Q = (EventHandler)Delegate.Combine(Q, value);
            remove => Q = (EventHandler)Delegate.Remove(Q, value);
        }

        public event EventHandler SumaPrzeliczona
        {
            add => R = (EventHandler)Delegate.Combine(R, value);
            remove => R = (EventHandler)Delegate.Remove(R, value);
        }

        public event EventHandler WalutaZmieniona
        {
            add => S = (EventHandler)Delegate.Combine(S, value);
            remove => S = (EventHandler)Delegate.Remove(S, value);
        }

        public event EventHandler<RowValueChangedEventArgs> RowValueChanged
        {
            add => T = (EventHandler<RowValueChangedEventArgs>)Delegate.Combine(T, value);
            remove => T = (EventHandler<RowValueChangedEventArgs>)Delegate.Remove(T, value);
        }

        public event EventHandler<ValueChangedEventArgs> WartoscWycenyChanged
        {
            add => U = (EventHandler<ValueChangedEventArgs>)Delegate.Combine(U, value);
            remove => U = (EventHandler<ValueChangedEventArgs>)Delegate.Remove(U, value);
        }

        public event EventHandler<ValueChangedEventArgs> WartoscZaplaconaByUserChanged
        {
            add => V = (EventHandler<ValueChangedEventArgs>)Delegate.Combine(V, value);
            remove => V = (EventHandler<ValueChangedEventArgs>)Delegate.Remove(V, value);
        }

        public event EventHandler<WyborMaterialowEventArgs> WyborMaterialow
        {
            add => W = (EventHandler<WyborMaterialowEventArgs>)Delegate.Combine(W, value);
            remove => W = (EventHandler<WyborMaterialowEventArgs>)Delegate.Remove(W, value);
        }

        /// <summary>
        /// Zapłacono całość
        /// </summary>
        public event EventHandler ZaplaconoCalosc
        {
            add => X = (EventHandler)Delegate.Combine(X, value);
            remove => X = (EventHandler)Delegate.Remove(X, value);
        }

        public event EventHandler<ZasilenieStanowEventArgs> ZasilenieStanow
        {
            add => Y = (EventHandler<ZasilenieStanowEventArgs>)Delegate.Combine(Y, value);
            remove => Y = (EventHandler<ZasilenieStanowEventArgs>)Delegate.Remove(Y, value);
        }

        public event EventHandler<ZasilenieWalutEventArgs> ZasilenieWalut
        {
            add => Z = (EventHandler<ZasilenieWalutEventArgs>)Delegate.Combine(Z, value);
            remove => Z = (EventHandler<ZasilenieWalutEventArgs>)Delegate.Remove(Z, value);
        }

        public event EventHandler<ProdukcjaEventArgs> ZmianaStatusuProdukcji
        {
            add => aa = (EventHandler<ProdukcjaEventArgs>)Delegate.Combine(aa, value);
            remove => aa = (EventHandler<ProdukcjaEventArgs>)Delegate.Remove(aa, value);
        }

        private void ZawiadomBrakachMaterialow(List<CWierszWycenyFaktury> firstPack, List<CWierszWycenyFaktury> secondPack)
        {
            if (N != null)
            {
                BrakiMaterialowEventArgs em = new BrakiMaterialowEventArgs(IstniejaBrakiTowaru);
                em.Pozycje.AddRange(firstPack);
                em.Pozycje.AddRange(secondPack);

                N(this, em);
            }
        }

        private void ZawiadomCalkowitaZaplata()
        {
            if (P != null)
            {
                P(this, new EventArgs());
            }
        }

        private void ZawiadomOWyzerowaniuWyceny()
        {
            if (Q != null)
            {
                Q(this, new EventArgs());
            }
        }

        private void ZawiadomOZmiananiuWartosciNetto()
        {
            if (U != null)
            {
                // Both the old and new values passed are the current gross total after discount.
                U(this, new ValueChangedEventArgs(F.SumaBruttoPoRabacie, F.SumaBruttoPoRabacie));
            }
        }

        private void ZawiadomZmianaStatusuMaterialow(WyborMaterialowEventArgs em)
        {
            if (W != null)
            {
                W(this, em);
            }
        }

        private void ZawiadomZasileniePozycjamiZMagazynu()
        {
            if (Y != null)
            {
                Int32 idMagazynu = IdMagazynu;
                // Collects the distinct material ids of stock items, leaving out rows that used to
                // be services. The host fills StanyTowaru for these ids during the event call.
                List<Int32> idk = Wycena.Where(t => t.Typ == Enums.TypPozycjiWyceny.Towar && !t.BylaUsluga).Select(t => t.NumeryId.IdMaterialu).Distinct().ToList();

                ZasilenieStanowEventArgs v4k = new ZasilenieStanowEventArgs(idMagazynu, idk);
                Y(this, v4k);

                // The stock cache for this warehouse is replaced, not merged, with what the
                // handler returned.
                if (cu.ContainsKey(idMagazynu))
                {
                    cu[idMagazynu].Clear();
                }
                else
                {
                    cu.Add(idMagazynu, new List<PozycjaStanuTowaru>());
                }

                cu[idMagazynu].AddRange(v4k.StanyTowaru);
            }
        }

        private void ZawiadomONowychUslugach(IEnumerable<Int32> idMaterialow)
        {
            if (aa != null)
            {
                ProdukcjaEventArgs args = new ProdukcjaEventArgs();
                args.IdMaterialow.AddRange(idMaterialow);
                aa(this, args);
            }
        }

        #region Zdarzenia z formularza

        private void btnPrzesunDoDolu_Click(Object sender, EventArgs e)
        {
            // Rows below MinimumWierszy cannot be moved, and the last row cannot move down. After
            // the move, focus follows the row to its new position.
            if (Wycena.Count > 0 && ma.FocusedRowHandle >= MinimumWierszy && ma.FocusedRowHandle < (LiczbaWierszy - 1))
            {
                Int32 destRowHadle = ma.FocusedRowHandle;
                Wycena.MoveRowDown(ma.FocusedRowHandle);

                ma.RefreshData();
                ma.FocusedRowHandle = (destRowHadle + 1);
                // Clearing the focused column leaves no cell editor open after the move.
                ma.FocusedColumn = null;
                ma.Focus();
            }
        }

        private void btnPrzesunDoGory_Click(Object sender, EventArgs e)
        {
            // A row can move up only if it sits above MinimumWierszy, so rows before that index
            // keep their place.
            if (Wycena.Count > 0 && ma.FocusedRowHandle > MinimumWierszy)
            {
                Int32 destRowHadle = ma.FocusedRowHandle;
                Wycena.MoveRowUp(ma.FocusedRowHandle);

                ma.RefreshData();
                ma.FocusedRowHandle = (destRowHadle - 1);
                ma.FocusedColumn = null;
                ma.Focus();
            }
        }

        private void cbeWalutaPanel_EditValueChanged(Object sender, EventArgs e)
        {
            // The change is reported only when the text has exactly three characters, i.e. a
            // complete currency code.
            if (Wa.Text.Length == 3 && S != null)
            {
                S(this, new EventArgs());
            }
        }

        #endregion

        #region Zdarzenia dla siatki wierszy

        private void View_CellValueChanged(Object sender, CellValueChangedEventArgs e)
        {
            // The editor value is posted and the editor closed first, so the row object holds the
            // new value before it is read and recalculated.
            ma.PostEditor();
            ma.CloseEditor();
            ma.RefreshRow(ma.FocusedRowHandle);

            // The discount is a percentage, so values over 100 are clamped to 100 before the
            // recalculation below uses them.
            if (e.Column == sa && Wycena[e.RowHandle].Rabat > 100)
            {
                Wycena[e.RowHandle].Rabat = 100;
            }

            // Przelicz wszystko
            if (e.Column == ra
                || e.Column == sa
                || e.Column == ta
                || e.Column == xa
                || e.Column == va
                || e.Column == wa
                || e.Column == ua)
            {
                if (Wycena.SposobLiczenia == PriceComputator.SposobLiczenia.KAP_KURS_NBP)
                {
                    if (e.Column == va)
                    {
                        Decimal stawkaVAT = Wycena[e.RowHandle].VAT;
                        // VAT values above 100 are codes for special rates (250–255), not
                        // percentages, so they count as 0% here. Without this the division would
                        // use a rate such as 255%.
                        if (stawkaVAT > 100)
                        {
                            stawkaVAT = 0;
                        }

                        // Gross-entry mode (KAP_KURS_NBP): editing the gross price (column va)
                        // derives the net price from it. Example: gross 123.00 at VAT 23 gives
                        // 123.00 / 1.23 = 100.00 net, rounded to DokladnoscPolCen places.
                        Wycena[e.RowHandle].CenaNetto = PriceComputator.LordaRel.DecimalRound(Wycena[e.RowHandle].CenaBrutto / (1.00M + (stawkaVAT / 100.00M)), DokladnoscPolCen);
                    }
                }
                else
                {
                    if (e.Column == ua)
                    {
                        Decimal stawkaVAT = Wycena[e.RowHandle].VAT;
                        if (stawkaVAT > 100)
                        {
                            stawkaVAT = 0;
                        }

                        // Net-entry mode: editing the net price (column ua) derives the gross
                        // price. Example: net 100.00 at VAT 8 gives 100.00 * 1.08 = 108.00 gross.
                        Wycena[e.RowHandle].CenaBrutto = PriceComputator.LordaRel.DecimalRound(Wycena[e.RowHandle].CenaNetto * (1.00M + (stawkaVAT / 100.00M)), DokladnoscPolCen);
                    }
                }

                PrzeliczWszystko();
            }

            if (e.Column == ra)
            {
                k();
            }

            // t holds the total captured in View_CellValueChanging before the edit. Listeners are
            // told only when the edit really changed the total after discount.
            Decimal aktualnaWartoscWyceny = Wycena.SumaBruttoPoRabacie;
            if (!aktualnaWartoscWyceny.Equals(t) && U != null)
            {
                U(this, new ValueChangedEventArgs(t, aktualnaWartoscWyceny));
            }

            if (T != null)
            {
                T(this, new RowValueChangedEventArgs(Wycena.LicznikCen, Wycena, Wycena[e.RowHandle], e.RowHandle));
            }
        }

        private void View_CellValueChanging(Object sender, CellValueChangedEventArgs e)
        {
            // Remembers the total before the edit, so View_CellValueChanged can report the old and
            // new values.
            t = Wycena.SumaBruttoPoRabacie;
        }

        private void View_CellStyleDrawing(Object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column == oa)
            {
                if (ma.GetRow(e.RowHandle) is CWierszWycenyFaktury row)
                {
                    // A 10×10 icon is placed 12 px from the right edge and centred vertically. The
                    // description icon sits 16 px further left.
                    Rectangle place = new Rectangle(e.Bounds.Left + e.Bounds.Width - 12,
                                                    e.Bounds.Top + (e.Bounds.Height - 10) / 2,
                                                    10,
                                                    10);

                    // The alpha entry 0.5 draws the icons at half opacity; the colour channels are
                    // left unchanged.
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

                    // Rows linked to a material or an IdWWZ get the linked icon. Unlinked rows get
                    // one of two icons, depending on DodajNoweMaterialyDoMagazynu.
                    if (row.NumeryId.IdMaterialu > 0 || row.NumeryId.IdWWZ > 0)
                    {
                        e.Graphics.DrawImage(IconImages.k(), place, 0, 0, 10, 10, GraphicsUnit.Pixel, imageAtt);
                    }
                    else
                    {
                        if (DodajNoweMaterialyDoMagazynu)
                        {
                            e.Graphics.DrawImage(IconImages.l(), place, 0, 0, 10, 10, GraphicsUnit.Pixel, imageAtt);
                        }
                        else
                        {
                            e.Graphics.DrawImage(IconImages.m(), place, 0, 0, 10, 10, GraphicsUnit.Pixel, imageAtt);
                        }
                    }

                    if (!String.IsNullOrEmpty(row.OpisTowaru))
                    {
                        Rectangle place2 = new Rectangle(e.Bounds.Left + e.Bounds.Width - 12 - 16,
                                                         e.Bounds.Top + (e.Bounds.Height - 10) / 2,
                                                         10,
                                                         10);

                        e.Graphics.DrawImage(IconImages.mv(), place2, 0, 0, 10, 10, GraphicsUnit.Pixel, imageAtt);
                    }
                }
            }
        }

        private void View_CustomUnboundColumnData(Object sender, CustomColumnDataEventArgs e)
        {
            if (e.IsGetData && e.Column == na)
            {
                // The row-number column shows the 1-based position in the data source, so it
                // follows the order of the rows after they are moved.
                e.Value = (e.ListSourceRowIndex + 1);
            }

            if (e.Column == ta)
            {
                if (e.IsGetData)
                {
                    // Codes 250–255 in VAT are special rates shown as text; any other value is
                    // shown as a number followed by a suffix.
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
                    // The text typed in the cell is upper-cased and matched against the
                    // special-rate texts. Each match stores its code and returns.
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

                    // Numeric input is stored as entered. This path has no range check, so it can
                    // store values such as 300 or negative numbers.
                    Int32 v;
                    if (Int32.TryParse(e.Value.ToString(), out v))
                    {
                        Wycena[e.ListSourceRowIndex].VAT = v;
                        return;
                    }

                    // Input that matches no special text and is not a number falls back to 23.
                    Wycena[e.ListSourceRowIndex].VAT = 23;
                }
            }
        }

        private void View_DragObjectOver(Object sender, DragObjectOverEventArgs e)
        {
            // When the drop target has a negative index, only column pa may be dropped there. The
            // row-number column na and every other column are refused.
            if (e.DropInfo.Valid && e.DropInfo.Index < 0)
            {
                if (e.DragObject == na)
                {
                    e.DropInfo.Valid = false;
                    return;
                }
                if (e.DragObject == pa)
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
