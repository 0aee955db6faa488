/*
 * Event handlers and overrides for the form that edits one goods/material record, held as a Towar
 * reached through the ckn() overloads. Load fills four combo boxes from DatabaseCache. The price
 * grid handlers recompute linked fields of the edited purchase (ZAKUP) or sale (SPRZEDAZ) row, and
 * grey out and lock the cells that must not be edited. The history tab is coloured, totalled,
 * filtered and opened on double click. OnDocumentNew and OnDocumentEdit set ccg true while the
 * record loads, and OnDocumentEdit also sets cbu, which the history filter and tab-change handlers
 * check before they do anything. IsFormValid checks the name, duplicates and components, and
 * DocumentSave writes the record, its image and stock levels.
 */
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.DependencyResolver;
using BaseClasses.Helpers;
using BaseClasses.Interfaces;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using CommonClasses.PolaDodatkowe;
using CommonClasses.PolaDodatkowe.Definitions;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.Magazyn;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DatabaseLibraries.DatabaseObjectProvider.Towary;
using DatabaseLibraries.Helpers;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using DialogsCommon;
using PolaDodatkowe.Helpers;
using Registry;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Wydruki;

namespace FormEditCommon
{
    public partial class FEdycjaTowaru : FExtendedForm, IEdycjaTowaru, IShowableDialog, PolaDodatkowe.Forms.IRefreshCustomFieldsForm
    {
        private void FEdycjaTowaru_Load(object e, EventArgs o)
        {
            // The saved window position under "Towary_Pozycja" is restored before the lists are
            // filled.
            RegistryHelper.FormPositionRestore(this, "Towary_Pozycja");
            // Each list is cleared before it is filled, so it holds exactly the current cache
            // entries.
            ciq.Properties.Items.Clear();

            foreach (ISlownik k in DatabaseCache.Cache.Formaty)
            {
                ciq.Properties.Items.Add(new ComboBoxItem(k.Nazwa));
            }

            cir.Properties.Items.Clear();

            foreach (ISlownik k in DatabaseCache.Cache.Jednostki)
            {
                cir.Properties.Items.Add(new ComboBoxItem(k.Nazwa));
            }

            cis.Properties.Items.Clear();

            foreach (ISlownik k in DatabaseCache.Cache.OznaczeniaKodowe)
            {
                cis.Properties.Items.Add(new ComboBoxItem(k.Nazwa));
            }

            cit.Properties.Items.Clear();

            // The leading blank category item has the value Guid.Empty.ToString(), which is the
            // same value OnDocumentNew assigns to GrupaGUID. The -1 image index means no image.
            cit.Properties.Items.Add(new ImageComboBoxItem(string.Empty, Guid.Empty.ToString(), -1));
            foreach (IKategoria g in DatabaseCache.Cache.KategorieTowarow)
            {
                // Each item shows the category's SciezkaWyswietlana and carries its Guid as the
                // value.
                cit.Properties.Items.Add(new ImageComboBoxItem(g.SciezkaWyswietlana, g.Guid, -1));
            }
        }

        /// <summary>
        /// Recalculates the focused price row after one of its cells is edited. The edited column
        /// picks which dependent values are recomputed. Purchase rows refresh the whole view, while
        /// sale rows only commit the current row.
        /// </summary>
        private void gvCeny_CellValueChanged(object e, CellValueChangedEventArgs o)
        {
            CenaTowaru senCenaTowaru = civ.GetFocusedRow() as CenaTowaru;
            if (senCenaTowaru != null)
            {
                if (senCenaTowaru.Grupa == CenaTowaru.ZAKUP)
                {
                    if (o.Column == ciz && senCenaTowaru.StawkaVat == StawkiVATHelper.ToInt(StawkiVAT.ZW))
                    {
                        senCenaTowaru.StawkaVat = StawkiVATHelper.ToInt((StawkiVAT)23);
                    }

                    if (o.Column == ciy || o.Column == ciz)
                    {
                        ckq(senCenaTowaru);
                        // When cjk holds 1, a purchase price change also runs clg and then clf
                        // after the row itself has been recalculated.
                        if (cjk.EditValue.ToInt() == 1)
                        {
                            clg();
                            clf();
                        }
                    }

                    if (o.Column == cja)
                    {
                        ckr(senCenaTowaru);
                        if (cjk.EditValue.ToInt() == 1)
                        {
                            clg();
                            clf();
                        }
                    }

                    civ.RefreshData();
                }
                else if (senCenaTowaru.Grupa == CenaTowaru.SPRZEDAZ)
                {
                    if (o.Column == ciz && senCenaTowaru.StawkaVat == StawkiVATHelper.ToInt((StawkiVAT)23))
                    {
                        senCenaTowaru.StawkaVat = StawkiVATHelper.ToInt(StawkiVAT.ZW);
                    }

                    if (o.Column == ciy || o.Column == ciz)
                    {
                        // For a sale row, ckt and then cks always run after the column-specific
                        // step, so their inputs are already updated.
                        ckn(senCenaTowaru);
                        ckt(senCenaTowaru);
                        cks(senCenaTowaru);
                    }
                    else if (o.Column == cja)
                    {
                        ckp(senCenaTowaru);
                        ckt(senCenaTowaru);
                        cks(senCenaTowaru);
                    }
                    else if (o.Column == cjb)
                    {
                        // An edit in cjb runs cks first. Only when cjk is 1 are cko and ckn run
                        // afterwards.
                        cks(senCenaTowaru);
                        if (cjk.EditValue.ToInt() == 1)
                        {
                            cko(senCenaTowaru);
                            ckn(senCenaTowaru);
                        }
                    }
                    else if (o.Column == cjc)
                    {
                        // Narzut is derived from Marza as 100 × Marza / (100 − Marza). With
                        // decimal values, Marza 20 gives 100 × 20 / 80 = 25. A Marza of exactly
                        // 100 yields 0, so the formula never divides by zero.
                        senCenaTowaru.Narzut = 100 * (senCenaTowaru.Marza == 100 ? 0 : senCenaTowaru.Marza / (100 - senCenaTowaru.Marza));
                        if (cjk.EditValue.ToInt() == 1)
                        {
                            cko(senCenaTowaru);
                            ckn(senCenaTowaru);
                        }
                    }
                    // UpdateCurrentRow commits the changed sale row to the grid.
                    civ.UpdateCurrentRow();
                }
            }
        }

        /// <summary>
        /// Both branches give every row, including handle -1, a white background and the cbx text
        /// colour.
        /// </summary>
        private void grid_RowObjectCustomDraw(object e, RowObjectCustomDrawEventArgs o)
        {
            if (o.RowHandle == -1)
            {
                o.Appearance.BackColor = Color.White;
                o.Appearance.ForeColor = cbx;
            }
            else
            {
                o.Appearance.BackColor = Color.White;
                o.Appearance.ForeColor = cbx;
            }
        }

        private void grid_RowAllow(object e, RowAllowEventArgs o)
        {
            // The request is refused for every row.
            o.Allow = false;
        }

        private void gvCeny_RowCellStyle(object e, RowCellStyleEventArgs o)
        {
            // The row is fetched by the handle being painted, not by the focused row.
            CenaTowaru senCenaTowaru = civ.GetRow(o.RowHandle) as CenaTowaru;

            if (senCenaTowaru != null)
            {
                if (senCenaTowaru.Grupa == CenaTowaru.ZAKUP)
                {
                    // On purchase rows, cjc and cjb get the same light grey for text and
                    // background, which hides their values. ShowingEditor also blocks editing of
                    // these cells.
                    if (o.Column == cjc || o.Column == cjb)
                    {
                        o.Appearance.ForeColor = Color.FromArgb(249, 249, 249);
                        o.Appearance.BackColor = Color.FromArgb(249, 249, 249);
                    }
                }

                if (senCenaTowaru.Grupa == CenaTowaru.SPRZEDAZ)
                {
                    // Sale rows whose price kind differs from
                    // CCommonSettings.DomyslnyRodzajCenySprzedazy get a grey background. The
                    // editor is blocked for the same rows.
                    if (senCenaTowaru.GuidRodzajuCeny != CCommonSettings.DomyslnyRodzajCenySprzedazy)
                    {
                        o.Appearance.BackColor = Color.FromArgb(249, 249, 249);
                    }
                }
            }
        }

        /// <summary>
        /// Cancels editing for exactly the cells that gvCeny_RowCellStyle greys out, so what looks
        /// locked also stays locked.
        /// </summary>
        private void gvCeny_ShowingEditor(object e, System.ComponentModel.CancelEventArgs o)
        {
            CenaTowaru senCenaTowaru;

            if ((senCenaTowaru = civ.GetFocusedRow() as CenaTowaru) != null)
            {
                if (senCenaTowaru.Grupa == CenaTowaru.ZAKUP)
                {
                    if (civ.FocusedColumn == cjc || civ.FocusedColumn == cjb)
                    {
                        o.Cancel = true;
                    }
                }

                if (senCenaTowaru.Grupa == CenaTowaru.SPRZEDAZ)
                {
                    if (senCenaTowaru.GuidRodzajuCeny != CCommonSettings.DomyslnyRodzajCenySprzedazy)
                    {
                        o.Cancel = true;
                    }
                }
            }
        }

        private void gvHistoria_CustomDrawCell(object e, RowCellCustomDrawEventArgs o)
        {
            // Only the WartoscOperacji column is coloured: PR+/PZ+ green, PR-/PZ- red and ZS+/ZP+
            // blue. Other types keep the default colour. UseForeColor must be set, or the colour
            // is not applied.
            if (o.Column.FieldName == "WartoscOperacji")
            {
                PozycjaHistoriiTowaru senPozycjaHistoriiTowaru = ces.GetRow(o.RowHandle) as PozycjaHistoriiTowaru;

                if (senPozycjaHistoriiTowaru != null)
                {
                    if (senPozycjaHistoriiTowaru.Typ == "PR+" || senPozycjaHistoriiTowaru.Typ == "PZ+")
                    {
                        o.Appearance.ForeColor = Color.ForestGreen;
                        o.Appearance.Options.UseForeColor = true;
                    }
                    else if (senPozycjaHistoriiTowaru.Typ == "PR-" || senPozycjaHistoriiTowaru.Typ == "PZ-")
                    {
                        o.Appearance.ForeColor = Color.Red;
                        o.Appearance.Options.UseForeColor = true;
                    }
                    else if (senPozycjaHistoriiTowaru.Typ == "ZS+" || senPozycjaHistoriiTowaru.Typ == "ZP+")
                    {
                        o.Appearance.ForeColor = Color.RoyalBlue;
                        o.Appearance.Options.UseForeColor = true;
                    }
                }
            }
        }

        private void gvHistoria_CustomSummaryCalculate(object e, CustomSummaryEventArgs o)
        {
            if (o.SummaryProcess == CustomSummaryProcess.Start)
            {
                // Start seeds the total with a decimal zero, so the (decimal) cast in the
                // Calculate step does not fail.
                o.TotalValue = 0M;
            }


            if (o.SummaryProcess == CustomSummaryProcess.Calculate)
            {
                // Each step rounds the running total to 6 decimals. For example, PR+ 100, then ZS+
                // 30, then PZ- 20 gives 100 − 30 − 20 = 50.
                decimal i = (decimal)o.TotalValue;
                string ryp = o.GetValue("Typ").ToString();

                // PR+ and PZ+ add to the total, and PR-, PZ-, ZS+ and ZP+ subtract from it. Any
                // other type leaves the total unchanged.
                if (ryp == "PR+" || ryp == "PZ+")
                {
                    i = Math.Round(i + Convert.ToDecimal(o.GetValue("WartoscOperacji")), 6);
                }
                else if (ryp == "PR-" || ryp == "PZ-" || ryp == "ZS+" || ryp == "ZP+")
                {
                    i = Math.Round(i - Convert.ToDecimal(o.GetValue("WartoscOperacji")), 6);
                }

                o.TotalValue = i;
            }
        }

        private void gvHistoria_DoubleClick(object e, EventArgs o)
        {
            GridView grvSender = e as GridView;

            if (grvSender != null)
            {
                // The screen mouse position is converted to grid coordinates for the hit test.
                // Double clicks on headers or empty space do nothing.
                Point pomMousePoint = grvSender.GridControl.PointToClient(MousePosition);
                GridHitInfo pomHi = grvSender.CalcHitInfo(new Point(pomMousePoint.X, pomMousePoint.Y));


                if (pomHi.InRow || pomHi.InRowCell)
                {
                    PozycjaHistoriiTowaru pomRow = grvSender.GetRow(pomHi.RowHandle) as PozycjaHistoriiTowaru;
                    if (pomRow != null)
                    {
                        // The hit row's Typ and IdDokumentu are passed to ckn.
                        ckn(pomRow.Typ, pomRow.IdDokumentu);
                    }
                }
            }
        }

        private void cbFiltrHistorii_EditValueChanged(object e, EventArgs o)
        {
            // Nothing happens until cbu is true, which OnDocumentEdit sets.
            if (cbu)
            {
                // Any cff value above 0 hides cfe. A value of 0 or less shows it. The history is
                // reloaded in both cases.
                if (cff.EditValue.ToInt() > 0)
                {
                    cfe.Visible = false;
                }
                else
                {
                    cfe.Visible = true;
                }
                OdswiezHistorie();
            }
        }

        private void peObraz_KeyDown(object e, KeyEventArgs o)
        {
            // Ctrl+C copies the image, and Ctrl+V pastes one through WklejObrazZeSchowka.
            if (o.Control && o.KeyCode == Keys.C)
            {
                cdo.CopyImage();
            }
            else if (o.Control && o.KeyCode == Keys.V)
            {
                WklejObrazZeSchowka();
            }
        }

        private void cbRodzajCeny_DrawItem(object e, ListBoxDrawItemEventArgs o)
        {
            // The colouring depends on the focused price row, not on the list item being drawn.
            // Purchase rows grey the CTKTW_TB1 item, and sale rows grey CTKTW_TB2.
            CenaTowaru row = civ.GetRow(civ.FocusedRowHandle) as CenaTowaru;
            if (row != null)
            {
                if (row.Grupa == CenaTowaru.ZAKUP)
                {
                    ImageComboBoxItem ucTxtNazwa = o.Item as ImageComboBoxItem;
                    if (ucTxtNazwa != null && ucTxtNazwa.Description == "CTKTW_TB1")
                    {
                        o.Appearance.ForeColor = Color.DarkGray;
                    }
                }

                if (row.Grupa == CenaTowaru.SPRZEDAZ)
                {
                    ImageComboBoxItem ucTxtNazwa = o.Item as ImageComboBoxItem;
                    if (ucTxtNazwa != null && ucTxtNazwa.Description == "CTKTW_TB2")
                    {
                        o.Appearance.ForeColor = Color.DarkGray;
                    }
                }
            }
        }

        private void beSkladnik_ButtonClick(object e, ButtonPressedEventArgs o)
        {
            using (FWyborMaterialu form = new FWyborMaterialu())
            {
                // The picker's WyborMaterialu event goes to cko. The using block disposes the
                // dialog after it closes.
                form.WyborMaterialu += cko;
                form.ShowDialog();
            }
        }

        private void tabControl_SelectedPageChanged(object e, TabPageChangedEventArgs o)
        {
            // Tab changes are ignored until cbu is set.
            if (cbu)
            {
                if (o.Page == cep)
                {
                    OdswiezHistorie();
                }
                // This is a separate if chain from the cep check, so the cep check does not block
                // the branches below it.
                if (o.Page == chy)
                {
                    ckr();
                }
                else if (o.Page == cfl)
                {
                    ckq();
                }
                else if (o.Page == cgj)
                {
                    List<HistoriaTowaruKontrahenta> kon = new List<HistoriaTowaruKontrahenta>();
                    // The record's history (by Dokument.Id, with null as the second argument) is
                    // grouped by company name NazwaFirmy.
                    var pom = cbw.DajHistorieTowaru(ckn().Dokument.Id, null)
                            .GroupBy(oz => oz.NazwaFirmy);

                    foreach (var item in pom)
                    {
                        var pz = item.Where(oz => oz.Typ == "PR+" || oz.Typ == "PZ+").ToList();

                        var wz = item.Where(oz => oz.Typ == "ZS+" || oz.Typ == "ZP+").ToList();

                        // A company with no PR+/PZ+ and no ZS+/ZP+ entries is skipped, and PR-/PZ-
                        // entries are not counted. For example, PR+ with quantity 5 and value 50
                        // plus ZS+ with quantity 2 and value 30 gives SumaPZ 5, WartoscPZNetto 50,
                        // SumaWZ 2 and WartoscWZNetto 30.
                        if (pz.Count > 0 || wz.Count > 0)
                        {
                            var suPZ = pz.Sum(oz => oz.IloscOperacji);
                            var wartNetPZ = pz.Sum(oz => oz.WartoscOperacji);
                            var wartBruPZ = pz.Sum(oz => oz.WartoscOperacjiBrutto);

                            var suWz = wz.Sum(oz => oz.IloscOperacji);
                            var wartNetWz = wz.Sum(oz => oz.WartoscOperacji);
                            var wartBruWz = wz.Sum(oz => oz.WartoscOperacjiBrutto);

                            kon.Add(new HistoriaTowaruKontrahenta
                            {
                                NazwaFirmy = item.Key,
                                SumaPZ = suPZ,
                                WartoscPZNetto = wartNetPZ,
                                WartoscPZBrutto = wartBruPZ,
                                SumaWZ = suWz,
                                WartoscWZNetto = wartNetWz,
                                WartoscWZBrutto = wartBruWz
                            });
                        }
                    }

                    // The list replaces the grid source each time the tab is selected.
                    cgk.DataSource = kon;
                }
            }
        }

        private void beDostawca_ButtonClick(object e, ButtonPressedEventArgs o)
        {
            // The button tagged 1 runs cld. Any other button clears the supplier by setting
            // IdDostawcy to -1 and emptying the text box.
            if (o.Button.Tag.ToInt() == 1)
            {
                cld();
            }
            else
            {
                ckn().Dokument.IdDostawcy = -1;
                cdh.Text = string.Empty;
            }
        }

        private void beProducent_ButtonClick(object e, ButtonPressedEventArgs o)
        {
            // The button tagged 1 runs cle. Any other button sets Producent to null and empties
            // the text.
            if (o.Button.Tag.ToInt() == 1)
            {
                cle();
            }
            else
            {
                ckn().Dokument.Producent = null;
                cjy.Text = string.Empty;
            }
        }

        private void txtNazwa_TextChanged(object e, EventArgs o)
        {
            if (IsDocumentNew)
            {
                // For a new record, an empty name gives the default title. Otherwise the title
                // shows the name marked as new.
                Text = string.IsNullOrWhiteSpace(cdb.Text) ? "Dodaj towar / materiał" : "Dokument: \"" + cdb.Text + "\" (Nowy)";
            }
            else
            {
                // The Id is shown with eight digits, so 42 becomes "00000042". An Id of 0 or below
                // shows nothing.
                Text = string.IsNullOrWhiteSpace(cdb.Text)
                    ? string.Format("Edycja materiału (Id: {0})", ckn().Dokument.Id > 0 ? ckn().Dokument.Id.ToString("D8") : string.Empty)
                    : string.Format("Edycja materiału: \"{0}\" (Id: {1})", cdb.Text, ckn().Dokument.Id > 0 ? ckn().Dokument.Id.ToString("D8") : string.Empty);
            }
        }

        private void txtNazwa_EditValueChanged(object e, EventArgs o)
        {
            // Any error set by IsFormValid's duplicate check is cleared as soon as the name
            // changes.
            ccs.SetError(cdb, string.Empty);
        }

        private void txtNazwa_KeyPress(object e, KeyPressEventArgs o)
        {
            // Enter in the name box moves focus to ciq.
            if (o.KeyChar == '\r')
            {
                ciq.Focus();
            }
        }

        /// <summary>
        /// The checks run in order, and the first failure returns false.
        /// </summary>
        protected override bool IsFormValid()
        {
            if (string.IsNullOrWhiteSpace(cdb.Text.Trim()))
            {
                DH.ShowInfo("Proszę podać nazwę towaru / materiału.");
                return false;
            }

            // The duplicate check runs only for new records. It uses the trimmed name, cir text
            // and cis text, with true as the fourth argument.
            if (IsDocumentNew)
            {
                var pomNazwa = cdb.Text.Trim();
                var pomFormat = cir.Text.Trim();
                var pomOznKod = cis.Text.Trim();

                if (cca.Exists(pomNazwa, pomFormat, pomOznKod, true))
                {
                    ccs.SetError(cdb, @"Istnieje materiał o podanej nazwie, formacie i oznaczeniu kodowym. Proszę polecić nowy produkt.");
                    return false;
                }

                // For new records, this step stores the picture as an 80×80 thumbnail. It runs
                // before the component check, so Obraz is set even when that check fails.
                ckn().Dokument.Obraz = cdo.Image != null ? ImageHelper.GetThumbnailData(cdo.Image, 80, 80) : (byte[])null;
            }

            // Any component without a Material blocks saving.
            if (Material.Skladniki.Any(oz => oz.Material == null))
            {
                DH.ShowInfo(@"Istnieją nieprawidłowe skadniki. Proszę usunąć skadniki bez metarału docelowego.");
                return false;
            }

            return true;
        }

        protected override void DocumentSave()
        {
            // clh and cla run before saving. DrukujTowar also runs clh before printing.
            clh();
            cla();

            // The object returned by ZapiszTowar replaces the form's record, so later steps use
            // the saved version.
            ckn(Towar.ZapiszTowar(ckn()));

            if (cbz)
            {
                // When cbz is set, ccb is stored under the record's Guid. The navigator is
                // disposed after use.
                using (NavBDMaterialyObrazy pomNav = new NavBDMaterialyObrazy())
                {
                    pomNav.SetImage(ckn().Dokument.Guid, ccb);
                }
            }

            ckx();
            // Stock levels are updated after the save, then the current day is written as
            // "yyyy-MM-dd" to the setting.
            StanyMagazynu.AktualizacjaStanow();

            UstawieniaHelper.SetString("CMateriałAktualizacjaCenTowarów", DateTime.Now.ToString("yyyy-MM-dd"));
        }

        protected override void OnDocumentEdit(int documentId)
        {
            Text = $"Edycja towaru / materiału";

            // ccg stays true while the loaded record is set through ckn and the four steps ckz,
            // cky, clc and clb run.
            ccg = true;
            ckn(@Towar.WczytajTowar(documentId));
            ckz();
            cky();
            clc();
            clb();
            ccg = false;

            // Setting cbu lets the history filter and tab-change handlers run. The five extra tabs
            // are then enabled.
            cbu = true;
            cgw.PageEnabled = true;
            cep.PageEnabled = true;
            chy.PageEnabled = true;
            cfl.PageEnabled = true;
            cgj.PageEnabled = true;
        }

        protected override void OnDocumentNew()
        {
            ccg = true;
            // A new Towar gets the default label template, is available, updates the sale price
            // and gets an empty group Guid. The steps that follow are the same as in
            // OnDocumentEdit, but cbu and the tab pages are left unchanged.
            ckn(new Towar());
            ckn().Dokument.SzablonID = CCommonSettings.DomyslnySzablonET;
            ckn().Dokument.Dostepny = true;
            ckn().Dokument.AktualizujCeneSprzedazy = true;
            ckn().Dokument.GrupaGUID = Guid.Empty.ToString();
            ckz();
            cky();
            clc();
            clb();
            Text = $"Dodaj towar / materiał";
            ccg = false;
        }

        protected override IAuditableDocument GetAuditableDocument()
        {
            return ckn();
        }

        protected override void Inicjalizacja()
        {
            // The base initialization runs first. Then each tab page is removed if the current
            // profile lacks its access code.
            base.Inicjalizacja();

            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("TOWART2"))
            {
                cen.TabPages.Remove(cgw);
            }

            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("TOWART3"))
            {
                cen.TabPages.Remove(cep);
            }

            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("TOWART7"))
            {
                cen.TabPages.Remove(chy);
            }

            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("TOWART11"))
            {
                cen.TabPages.Remove(cfl);
            }

            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("TOWART12"))
            {
                cen.TabPages.Remove(cgj);
            }

            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("TOWART18"))
            {
                cen.TabPages.Remove(cgd);
            }

            // ckk's flags are loaded under "CTOWART6", and the saved layouts of chg and ces are
            // restored.
            WczytajFlagi(ckk, "CTOWART6");

            GridLayoutHelper.RestoreLayout(chg);
            GridLayoutHelper.RestoreLayout(ces);
        }

        public void RefreshCustomFields(CustomFieldsDefinition definition, Dictionary<string, CustomField> customFields)
        {
            // Custom fields for the current record are built into the cen tab control, typed as
            // CMaterial.
            PolaDodatkowe.Helpers.CustomFieldsDefinitionHelper.BuildCustomFields<CMaterial>(definition, cen, ckn(), customFields);
        }

        private void UstawKodKreskowy(string e)
        {
            // The barcode is accepted only for a new record or an empty barcode box, followed by a
            // beep. Otherwise the existing code is selected and focused so the user can see it.
            if (IsDocumentNew || string.IsNullOrWhiteSpace(cec.Text))
            {
                cec.Text = e;
                System.Media.SystemSounds.Beep.Play();
            }
            else
            {
                DH.ShowInfo("Towar / Materiał ma już ustawiony kod kreskowy.");
                cec.SelectAll();
                cec.Focus();
            }
        }

        private void WklejObrazZeSchowka()
        {
            // The clipboard image is re-encoded as JPEG bytes and passed to ckn. If ContainsImage
            // is true but GetImage returns null, nothing happens.
            if (Clipboard.ContainsImage())
            {
                var data = Clipboard.GetImage();
                if (data != null)
                {
                    using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                    {
                        data.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                        ckn(ms.ToArray());
                    }
                }
            }
            else
            {
                DH.ShowInfo("Nie znaleziono obrazu w schowku systemowym.");
            }
        }

        private void DrukujTowar()
        {
            clh();

            // The record prints with its own SzablonID template. The printer object is disposed
            // afterwards.
            using (Wydruki.Drukarnia ck2 = new Wydruki.Drukarnia(Wydruki.WaitMessage.Hide))
            {
                ck2.WydrukTowaru(ckn(), Wydruki.Drukarnia.PrintAction.Print, ckn().Dokument.SzablonID);
            }
        }

        private List<StanTowaru> DajStanTowaru(int e)
        {
            // Results are cached per id in cce. The first call queries StanyMagazynu, and later
            // calls return the same list without querying again.
            if (cce.ContainsKey(e))
            {
                return cce[e];
            }
            else
            {
                var pomStany = StanyMagazynu.DajStanTowaru(e);
                cce.Add(e, pomStany);
                return pomStany;
            }
        }

        private void EdytujZamowienie(PozycjaHistoriiZamowienia e)
        {
            // Opens the order IDZamowienia in the resolved dialog, which is disposed afterwards.
            // ckr runs again only when the user confirms with OK.
            using (var pomEkran = DependencyContainer.Resolve<IEdycjaZamowieniaTowaru>())
            {
                pomEkran.Instance.DocumentEdit(e.IDZamowienia);
                if (pomEkran.Instance.ShowDialog() == DialogResult.OK)
                {
                    ckr();
                }
            }
        }

        private void OdswiezHistorie()
        {
            // cks runs before cby is bound to cfp.
            cks();
            cfp.DataSource = cby;
        }
    }
}
