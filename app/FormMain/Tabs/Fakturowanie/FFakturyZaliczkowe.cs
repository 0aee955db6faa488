/*
 * Holds the part of the FFakturyZaliczkowe form that builds grid columns, handles user commands on
 * the rows of bex, la and Va, and reloads those grids from filters. Each command handler checks
 * for a current row and, where required, the user's access right, then calls a FormEditCommon
 * helper or dialog. Afterwards it requests a reload through OdswiezDane or StartujTimer, first
 * setting the OdswiezZaliczki, OdswiezKoncowe and OdswiezZamowienia flags and bdr.
 * PobierzDaneZFiltrow reads these flags together with the pending-jump pairs bdn/bdt, bdm/bds and
 * bdo/bdu, then resets all three Odswiez flags to true.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using BaseClasses;
using BaseClasses.Enums;
using static BaseClasses.Enums.Filtr;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.Helpers;
using DevExpress.XtraGrid.Columns;
using DialogsCommon;
using FormEditCommon.Helpers;
using FormEditCommon.KSeF;
using FormEditCommon.Model;
using FormEditCore;
using FormEditInvoice;
using FormEditOrder;
using FormEditReceipt;
using FormMain.Dialogi;
using Rozliczenie=FormEditCommon.Model.Rozliczenie;

namespace FormMain.Tabs.Fakturowanie
{
    public partial class FFakturyZaliczkowe : BaseNestedableForm, CommonClasses.Interfaces.ISearchable, CommonClasses.Interfaces.INewDocument, CommonClasses.Interfaces.IAfterSettingsChangeRefreshable, CommonClasses.Interfaces.INestedableForm
    {
        /// <summary>
        /// Va's setup is the only one built here column by column; the other two grids get their
        /// columns from GridColumnHelper.
        /// </summary>
        private void IniciujGridyFaktur()
        {
            this.IniciujGridZamowienia();
            this.InicjujGridyFakturyZaliczkowe();
            this.InicjujGridyFakturyKoncowe();
        }
        private void IniciujGridZamowienia()
        {
            // Group summaries, columns and repository items are cleared first so that calling this
            // again rebuilds the grid rather than stacking duplicate columns, summaries and
            // editors.
            Va.GridView.GroupSummary.Clear();
            Va.GridView.Columns.Clear();
            Va.Grid.RepositoryItems.Clear();
            // Every column is created with an empty name and then given its Caption, FieldName and
            // sometimes Name; this first one is right-aligned and cannot be grouped on.
            DevExpress.XtraGrid.Columns.GridColumn dd = Va.GridView.Columns.AddVisible(string.Empty);
            dd.Caption = r.a(-1386862945);
            dd.FieldName = r.a(-1386863799);
            dd.Name = r.a(-1386863799);
            dd.AppearanceCell.Options.UseTextOptions = true;
            dd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            dd.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            dd = Va.GridView.Columns.AddVisible(string.Empty);
            dd.Caption = r.a(-1386865737);
            dd.FieldName = r.a(-1386773215);
            dd.Name = r.a(-1386773215);
            dd.AppearanceCell.Options.UseTextOptions = true;
            dd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            dd.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            // With SortMode Custom, the DevExpress view raises its custom-sort event for this
            // column instead of comparing the cell values directly.
            dd.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            Va.GridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Count, dd.FieldName, dd);
            dd.Summary.Add(DevExpress.Data.SummaryItemType.Count, dd.FieldName);
            // The numbering-line column is configured entirely inside GridColumnHelper, and dd is
            // reassigned on the next line.
            dd = GridColumnHelper.AddLiniaNumeracjiColumn(Va, r.a(-1386773164), r.a(-1386763039));
            dd = Va.GridView.Columns.AddVisible(string.Empty);
            dd.Caption = r.a(-1386865687);
            dd.FieldName = r.a(-1386773170);
            dd.ColumnEdit = RepositoryHelper.CreateFlagsRepositoryItem(r.a(-1386844700));
            // The editor is added to the grid's RepositoryItems so that the grid holds it and the
            // Clear call at the top removes it on the next rebuild.
            Va.Grid.RepositoryItems.Add(dd.ColumnEdit);
            dd = Va.GridView.Columns.AddVisible(string.Empty);
            dd.Caption = r.a(-1386822472);
            dd.FieldName = r.a(-1386773127);
            dd = Va.GridView.Columns.AddVisible(string.Empty);
            dd.Caption = r.a(-1386839613);
            dd.FieldName = r.a(-1386773992);
            GridColumnHelper.SetColumnStyleDate(dd);
            dd = Va.GridView.Columns.AddVisible(string.Empty);
            dd.Caption = r.a(-1386839803);
            dd.FieldName = r.a(-1386773137);
            GridColumnHelper.SetColumnStyleDate(dd);
            dd = Va.GridView.Columns.AddVisible(string.Empty);
            dd.Caption = r.a(-1386842334);
            dd.FieldName = r.a(-1386770786);
            GridColumnHelper.SetColumnStyleNumeric(dd);
            // Sums are added both as group summaries and as footer totals, and each is shown with
            // the same display format string.
            Va.GridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, dd.FieldName, dd, r.a(-1386820095));
            dd.Summary.Add(DevExpress.Data.SummaryItemType.Sum, dd.FieldName, r.a(-1386820095));
            dd = Va.GridView.Columns.AddVisible(string.Empty);
            dd.Caption = r.a(-1386842443);
            dd.FieldName = r.a(-1386770803);
            GridColumnHelper.SetColumnStyleNumeric(dd);
            Va.GridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, dd.FieldName, dd, r.a(-1386820095));
            dd.Summary.Add(DevExpress.Data.SummaryItemType.Sum, dd.FieldName, r.a(-1386820095));
            dd = Va.GridView.Columns.AddVisible(string.Empty);
            dd.Caption = r.a(-1386832111);
            dd.FieldName = r.a(-1386773373);
            // Name is set apart from FieldName; the same key is read as a row column for the
            // amount due in ObsluzDodajWplateFktKoncowej.
            dd.Name = r.a(-1386784839);
            // Numeric style with 2 as the extra argument.
            GridColumnHelper.SetColumnStyleNumeric(dd, 2);
            dd = Va.GridView.Columns.AddVisible(string.Empty);
            dd.Caption = r.a(-1386839152);
            dd.FieldName = r.a(-1386773320);
            dd.Name = r.a(-1386839139);
            dd = Va.GridView.Columns.AddVisible(string.Empty);
            dd.Caption = r.a(-1386773329);
            dd.FieldName = r.a(-1386773308);
            // Payment state is displayed through its own repository editor, which is registered
            // with the grid the same way as the flags editor.
            dd.ColumnEdit = RepositoryHelper.CreatePaymentStatusRepositoryItem();
            Va.Grid.RepositoryItems.Add(dd.ColumnEdit);
            dd = Va.GridView.Columns.AddVisible(string.Empty);
            dd.Caption = r.a(-1386773254);
            dd.FieldName = r.a(-1386773272);
            dd = Va.GridView.Columns.AddVisible(string.Empty);
            dd.Caption = r.a(-1386773474);
            dd.FieldName = r.a(-1386773443);
            dd = Va.GridView.Columns.AddVisible(string.Empty);
            dd.Caption = r.a(-1386773423);
            dd.FieldName = r.a(-1386773433);
            // For these later columns the Name and Caption are set on the same line, sometimes
            // from the same string.
            dd = Va.GridView.Columns.AddVisible(string.Empty); dd.Name = r.a(-1386856819); dd.Caption = r.a(-1386856819);
            dd.FieldName = r.a(-1386773385);
            dd = Va.GridView.Columns.AddVisible(string.Empty); dd.Name = r.a(-1386773405); dd.Caption = r.a(-1386772591);
            dd.FieldName = r.a(-1386772600);
            dd = Va.GridView.Columns.AddVisible(string.Empty); dd.Name = r.a(-1386772546); dd.Caption = r.a(-1386798854);
            dd.FieldName = r.a(-1386772546);
            GridColumnHelper.SetColumnStyleDate(dd);
            dd = Va.GridView.Columns.AddVisible(string.Empty); dd.Name = r.a(-1386772568); dd.Caption = r.a(-1386772514);
            dd.FieldName = r.a(-1386772487);
            dd = Va.GridView.Columns.AddVisible(string.Empty); dd.Name = r.a(-1386772497); dd.Caption = r.a(-1386772711);
            dd.FieldName = r.a(-1386772497);
            GridColumnHelper.SetColumnStyleDate(dd);
            dd = Va.GridView.Columns.AddVisible(string.Empty); dd.Name = r.a(-1386772688); dd.Caption = r.a(-1386783713);
            dd.FieldName = r.a(-1386772694);
            dd = Va.GridView.Columns.AddVisible(string.Empty); dd.Name = r.a(-1386772643); dd.Caption = r.a(-1386772623);
            dd.FieldName = r.a(-1386772630);
            dd = Va.GridView.Columns.AddVisible(string.Empty); dd.Name = r.a(-1386782898); dd.Caption = r.a(-1386782898);
            dd.FieldName = r.a(-1386772833);
            dd = Va.GridView.Columns.AddVisible(string.Empty); dd.Name = r.a(-1386772813); dd.Caption = r.a(-1386772832);
            dd.FieldName = r.a(-1386772778);

            // Forces each column visible at its position in Columns, so the on-screen order is the
            // order of the AddVisible calls above. A column inserted between two others in this
            // method appears between them in the grid.
            for (int index = 0; index < Va.GridView.Columns.Count; ++index)
            {
                Va.GridView.Columns[index].Visible = true;
                Va.GridView.Columns[index].VisibleIndex = index;
            }
            this.ResumeLayout();
            Va.GridView.OptionsView.ShowFooter = true;
            Va.GridView.GroupFormat = r.a(-1386772796);
            // VisibleAlways keeps group footers, and with them the group sums and counts above,
            // shown for collapsed groups too.
            Va.GridView.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
        }
        private void InicjujGridyFakturyKoncowe()
        {
            GridColumnHelper.UtworzKolumnyDlaFakturKoncowych(la); //przygotowuje kolumny
        }
        private void InicjujGridyFakturyZaliczkowe()
        {
            GridColumnHelper.UtworzKolumnyDlaFakturZaliczkowych(bex);
        }
        /// <summary>
        /// Works only with a current row in la and the access right. The grid is reloaded only when
        /// Drukuj reports true.
        /// </summary>
        private void ObsluzDrukujFktKoncowa()
        {
            if (la.CurrentRowIndex < 0)
                return;

            if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386773916)))
                return;

            if (FormEditCommon.Helpers.FakturyKoncowe.Drukuj(la.CurrentRowId))
                this.OdswiezDane();
        }
        /// <summary>
        /// Besides a current row, editing also requires bdj to be true.
        /// </summary>
        private void ObsluzEdycjaWybranejFktKoncowej()
        {
            if (la.CurrentRowIndex < 0 || !this.bdj)
                return;

            if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386773966)))
                return;

            if (FormEditCommon.Helpers.FakturyKoncowe.Edytuj(la.CurrentRowId) == DialogResult.OK)
                this.OdswiezDane();
        }
        /// <summary>
        /// Loads the current row's invoice. When KSeF synchronization is on, it stops if the
        /// counterparty has not agreed to KSeF sending; when synchronization is off, that check is
        /// skipped. It also stops if a KSeF document already exists for the document's Guid or if
        /// the document already has a KSeF display number. Only then does it open the KSeF editor.
        /// </summary>
        private void ObslugaPrzeslaniaDokumentuKSeF()
        {            
            if (la.CurrentRowIndex < 0)
            {
                return;
            }

            var fkt = FakturaKoncowa.WczytajFakture(la.CurrentRowId);

            if (CommonClasses.KSeF.SynchronizationEnabled)
            {
                var kontrahent = KontrahenciHelper.Kontrahent(fkt.Dokument.IDKontrahenta, false);
                if (!kontrahent.ZgodaNaWysylkeKSeF)
                {
                    BaseClasses.Helpers.DH.ShowInfo(r.a(-1386763789));
                    return;
                }
            }

            // The lookup object is disposed before the editor dialog opens, so it is not held
            // while the user edits.
            using (var check = new NavBDKSeFDokumentySprzedazy())
            {
                if (check.IstniejeDokumentKSeFDoDokumentu(fkt.Dokument.Guid))
                {
                    BaseClasses.Helpers.DH.ShowInfo(r.a(-1386772738));
                    return;
                }

                if(BaseClasses.Helpers.StringHelper.IsNonEmptyString(((IDokumentSprzedazyDoKSeF)fkt.Dokument)
                    .KSeFDisplayNumber()))
                {
                    BaseClasses.Helpers.DH.ShowInfo(r.a(-1386772873));
                    return;
                }
            }

            using (var form = new FormEditCommon.KSeF.FEdycjaDokumentuKSeFv2())
            {
                form.UtworzDokumentKSeFDoFakturyKoncowej(fkt);
                form.ShowDialog(this);

                // bdg records the new KSeF document against the document ID before the reload is
                // requested; if the dialog is cancelled, nothing is recorded.
                if (form.DialogResult == DialogResult.OK)
                {
                    this.bdg.UtworzonoDokumentKSeF(fkt.Dokument.ID);
                    OdswiezDane();
                }
            }

        }
        /// <summary>
        /// Writes false to the same bit field that ObsluzWyslanoKolejnaKSeF sets to true, for the
        /// current row of la.
        /// </summary>
        private void ObsluzWyslanoDoKSeF()
        {
            if (this.la.CurrentRowIndex < 0)
                return;

            this.bdg.UstawPoleBitowe(this.la.CurrentRowId, r.a(-1386764238), false);
            this.OdswiezDane();
        }
        /// <summary>
        /// Builds one settlement entry for each selected row in la and shows them together in
        /// FRozliczenieZbiorowe. For each entry where the user enters a positive payment, it
        /// creates a KP, prints it if asked, and updates the payment state of both the final
        /// invoice and the linked order.
        /// </summary>
        private void ObsluzDodajWplateFktKoncowej()
        {
            if (this.la.CurrentRowIndex < 0)
                return;

            if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386773019)))
                return;

            List<Rozliczenie> rozliczenia = new List<Rozliczenie>();
            foreach (DataRow row in la.SelectedDataRows)
            {
                int idKoncowej = BaseClasses.Helpers.DataGettingHelper.ToInt(row[r.a(-1386863799)]);
                decimal wartoscDoZaplaty = BaseClasses.Helpers.DataGettingHelper.ToDecimalRounded(
                    row[r.a(-1386784839)], 0, 2);
                // Rows whose rounded amount due is zero or negative are skipped, so only rows that
                // still owe money reach the dialog.
                if (wartoscDoZaplaty <= 0)
                {
                    continue;
                }
                Rozliczenie rozliczenie = new Rozliczenie
                {
                    DoDokumentuNumer = BaseClasses.Helpers.DataGettingHelper.ToString(row[r.a(-1386809871)]),
                    DoFakturyKoncowej = idKoncowej,
                    IDPodmiotu = BaseClasses.Helpers.DataGettingHelper.ToInt(row[r.a(-1386784803)]),
                    GuidLiniiNumeracji = BaseClasses.Helpers.DataGettingHelper.ToGuid(row[r.a(-1386764254)]),
                    IDKontrahenta = BaseClasses.Helpers.DataGettingHelper.ToInt(row[r.a(-1386764200)]),
                    SymbolWaluty = BaseClasses.Helpers.DataGettingHelper.ToUpperString(row[r.a(-1386839139)], string.Empty),
                    KursWaluty = BaseClasses.Helpers.DataGettingHelper.ToDecimal(row[r.a(-1386839074)]),
                    WartoscBrutto = BaseClasses.Helpers.DataGettingHelper.ToDecimalRounded(row[r.a(-1386831947)], 2),
                    WartoscZaplacona = BaseClasses.Helpers.DataGettingHelper.ToDecimalRounded(
                        this.bdg.DajSumeKP(idKoncowej), 2),
                    WartoscDoZaplaty = wartoscDoZaplaty,
                    Wplata = 0,
                    KasaID = BaseClasses.Helpers.DataGettingHelper.ToInt(row[r.a(-1386764211)], BaseClasses.CCommonSettings.DomyslnaKasa),
                    Tytul = string.Format(r.a(-1386767926), row[r.a(-1386809871)]), //opis na KP
                    CustomData = BaseClasses.Helpers.DataGettingHelper.ToString(row[r.a(-1386768115)])
                };
                rozliczenia.Add(rozliczenie);
            }
            // If no row qualified, the user gets an info message instead of an empty dialog.
            if (rozliczenia.Count > 0)
            {
                using (FormMain.Dialogi.FRozliczenieZbiorowe frmPayment = new FormMain.Dialogi.FRozliczenieZbiorowe(rozliczenia))
                {
                    if (frmPayment.ShowDialog() == DialogResult.OK)
                    {
                        foreach (Rozliczenie r in frmPayment.Model)
                        {
                            // Entries left at 0 in the dialog are ignored, so cancelling nothing
                            // is posted.
                            if (r.Wplata > 0)
                            {
                                var kp = FormEditCommon.Helpers.DokumentyKasowe.UtworzKP(r);
                                //drukuj KP
                                if (frmPayment.DrukujKPKW)
                                {
                                    FormEditCommon.Helpers.DokumentyKasowe.DrukujKP(kp.Dokument.ID);
                                }
                                // DoFakturyKoncowej was filled from the row id when the list was
                                // built.
                                this.bdg.UstawStanZaplaty(r.DoFakturyKoncowej.Value);
                                using (NavBDFakZalZamowienie zamowienieBd = new NavBDFakZalZamowienie())
                                {
                                    // The order is found by the Guid stored in CustomData and gets
                                    // its payment state recomputed in the same pass as the
                                    // invoice.
                                    zamowienieBd.UstawStanZaplaty(DataGettingHelper.ToGuid((object) r.CustomData));
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                BaseClasses.Helpers.DH.ShowInfo(r.a(-1386763358));
            }
            // This runs whatever the dialog outcome. Only la is marked for the next load, and bdr
            // is not set here, so la is repositioned rather than fully refreshed unless bdr was
            // already true.
            this.OdswiezKoncowe = true;
            this.OdswiezZaliczki = false;
            this.OdswiezZamowienia = false;
            this.StartujTimer();
        }
        /// <summary>
        /// Deleting is refused for rows flagged as sent to KSeF. The id, the corrected flag and the
        /// KSeF flag are read from the current row before any dialog opens.
        /// </summary>
        private void ObsluzUsunFaktureKoncowa()
        {
            if (this.la.CurrentRowIndex < 0)
                return;

            if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386773927)))
                return;

            var id = this.la.CurrentRowId;
            var isKorektowana = (bool)this.la.CurrentRow[r.a(-1386763283)];
            var ksef = BaseClasses.Helpers.DataGettingHelper.ToNullableBool(
                this.la.CurrentRow[r.a(-1386763491)]);
            if (ksef.HasValue && ksef.Value)
            {
                BaseClasses.Helpers.DH.ShowInfo(r.a(-1386763463));
                return;
            }
            var options = new DeleteOptions()
            {
                KorektyVisible = true,
            };

            // KorektyVisible lets the dialog offer deleting corrections; the dialog's checkboxes
            // also decide whether cash and warehouse documents go too.
            using (var frm = new FUsuwanieDokumentu(r.a(-1386768089),options))
            {
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    this.bdg.UsunFakture(id);
                    //usun korekty
                    if (isKorektowana && frm.UsunKorekty)
                    {
                        using (NavBDKorektyFakturSprzedazy bdKorekty = new NavBDKorektyFakturSprzedazy(String.Empty))
                        {
                            foreach (int idKorekty in FakturyKoncoweHelper.DajKorektyDoKoncowej(id))
                            {
                                FormEditCommon.Helpers.KorektySprzedazy.UsunKorekte(idKorekty, frm.UsunDokumentyKasowe, frm.UsunDokumentyMagazynowe);
                            }
                        }
                    }
                    //usuń dokumenty
                    FormEditCommon.Helpers.DokumentyKasowe.Usun(RodzajDokumentu.FakturaKoncowa, id, frm.UsunDokumentyKasowe);
                    FormEditCommon.Helpers.DokumentyMagazynowe.Usun(RodzajDokumentu.FakturaKoncowa, id, frm.UsunDokumentyMagazynowe);
                    // Stock levels are recalculated only when warehouse documents were actually
                    // removed.
                    if (frm.UsunDokumentyMagazynowe)
                    {
                        StanyMagazynu.AktualizacjaStanow();
                    }
                    // bdr forces a full RefreshData of a portioned grid on the next load, so the
                    // deleted row disappears instead of being searched for. The deletion is also
                    // written to the change history.
                    this.bdr = true;
                    BaseClasses.AuditorHolder.Auditor.SaveHistory(id, r.a(-1386768198), HistoryOfChangesOperation.Delete);

                    this.StartujTimer();
                }
            }
        }
        /// <summary>
        /// The handler is subscribed before the modal ShowDialog, so the choice reaches the form
        /// while the dialog is still open.
        /// </summary>
        private void ObslugaWyboruKontrahentaFaktur()
        {
            using (DialogsCommon.FWyborKontrahenta frm = new DialogsCommon.FWyborKontrahenta())
            {
                frm.WyborKontrahenta += this.OnBaseDocumentPerson_WyborKontrahenta;
                frm.ShowDialog(this);
            }
        }
        private void ObslugaWyboruPodmiotuZamowien()
        {
            using (DialogsCommon.FWyborFirmy frm = new DialogsCommon.FWyborFirmy())
            {
                frm.WyborFirmy += this.OnBaseDocumentPerson_WyborPodmiotu;
                frm.ShowDialog(this);
            }
        }
        /// <summary>
        /// The way of sending is chosen from all selected rows, but the mail itself is sent for the
        /// current row's id only.
        /// </summary>
        private void ObsluzWyslijDokumentMailem()
        {
            if (la.CurrentRowIndex < 0)
                return;

            if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386773069)))
                return;

            OdbiorcaWysylkiMaila odbiorca = FPotwierdzenieWysylki.PobierzSposobWysylki(this.la.SelectedDataRows);

            if (FormEditCommon.Helpers.FakturyKoncowe.WyslijMailem(this.la.CurrentRowId, odbiorca))
                this.OdswiezDane();
        }
        /// <summary>
        /// Unlike the single-mail command, this has no access-right check; it acts on every
        /// selected row and reloads even if sending was abandoned.
        /// </summary>
        private void ObsluzWyslijPrzypomnienieZaplaty()
        {
            DataRow[] rows = this.la.SelectedDataRows;
            if (rows.Length == 0) return;
            var odbiorca = FPotwierdzenieWysylki.PobierzSposobWysylki(rows);

            FormEditCommon.Helpers.FakturyKoncowe.WyslijPrzypomnienieZaplaty(rows, odbiorca);
            this.OdswiezDane();
        }
        /// <summary>
        /// Blocked once the trial period has ended. If the invoice already has a correction, the
        /// user must confirm adding another; the grid reloads whatever the correction dialog
        /// returns.
        /// </summary>
        private void ObsluzDodajKorekteKoncowej()
        {
            if (this.la.CurrentRowIndex < 0)
                return;

            if (CCommonSettings.TestPeriodExpired)
            {
                GlobalHelper.ShowEndOfTrialInfo();
                return;
            }
            var idKoncowej = this.la.CurrentRowId;
            if ((bool)this.la.CurrentRow[r.a(-1386763283)])
                if (BaseClasses.Helpers.DH.ShowYesNoQuestion(r.a(-1386763761)) == DialogResult.No)
                    return;
            using (FormEditCore.FKorektaSprzedazy frm = new FKorektaSprzedazy())
            {
                frm.NowaKorektaDoFakturyKoncowej(idKoncowej);
                frm.ShowDialog();
            }
            this.OdswiezDane();
        }
        private void ObsluzWyslanoKolejnaKSeF()
        {
            if (this.la.CurrentRowIndex < 0)
                return;

            this.bdg.UstawPoleBitowe(this.la.CurrentRowId, r.a(-1386764238), true);
            this.OdswiezDane();
        }
        /// <summary>
        /// Saving to PDF changes no data, so nothing is reloaded.
        /// </summary>
        private void ObsluzZapiszToPDFFktKoncowej()
        {
            if (this.la.CurrentRowIndex < 0)
                return;

            if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386773026)))
                return;

            FormEditCommon.Helpers.FakturyKoncowe.ZapiszDoPDF(this.la.CurrentRowId);
        }
        private void StartujTimer()
        {
            this.beu.Enabled = false; //po to by można było go ponownie uruchomić
            this.beu.Enabled = true;
        }
        /// <summary>
        /// Stacks right-column controls in three chains (from mb, from ber and from na) with
        /// 3-pixel gaps, so each line must run after the one it depends on. For example, mb.Bottom
        /// 120 gives zb.Top 123. Ka gets an 8-pixel gap, and Ja and Ia sit 20 pixels below the
        /// previous top, whatever their heights.
        /// </summary>
        private void UstawPozycjeKontrolekPrawejKolumny()
        {
            this.zb.Top = this.mb.Bottom + 3;
            this.xb.Top = this.zb.Bottom + 3;
            this.bet.Top = this.ber.Bottom + 3;
            this.Y.Top = this.bet.Bottom + 3;
            this.bes.Top = this.Y.Bottom + 3;
            this.gb.Top = this.na.Bottom + 3;
            this.Fa.Top = this.gb.Bottom + 3;
            this.Da.Top = this.Fa.Bottom + 3;
            this.ya.Top = this.Da.Bottom + 3;
            this.Aa.Top = this.ya.Bottom + 3;
            this.Ka.Top = this.Aa.Bottom + 8;
            this.Ja.Top = this.Ka.Top + 20;
            this.Ia.Top = this.Ja.Top + 20;
        }
        /// <summary>
        /// Marks that a full refresh is wanted, then restarts beu; the Odswiez flags set by the
        /// caller are left as they are.
        /// </summary>
        private void OdswiezDane()
        {
            this.bdr = true;
            this.StartujTimer();
        }
        /// <summary>
        /// Stores the chosen counterparty's id in bdk and shows its company name in three text
        /// boxes. While bdi is true, the timer is not restarted, so the controls update without
        /// triggering a reload.
        /// </summary>
        private void UstawKontrahenta(BaseClasses.Database.CKontrahent kontrahent)
        {
            this.bdk = kontrahent.Id;

            this.Ab.Text = kontrahent.NazwaFirmy;
            this.ba.Text = kontrahent.NazwaFirmy;
            this.Ea.Text = kontrahent.NazwaFirmy;
            if (this.bdi) return;

            this.StartujTimer();
        }
        /// <summary>
        /// Works like UstawKontrahenta, but for the entity: the id goes to bdl and the name to yb,
        /// ca and za.
        /// </summary>
        private void UstawPodmiot(IPodmiot podmiot)
        {
            this.bdl = podmiot.ID;

            this.yb.Text = podmiot.NazwaFirmy;
            this.ca.Text = podmiot.NazwaFirmy;
            this.za.Text = podmiot.NazwaFirmy;
            if (this.bdi) return;

            this.StartujTimer();
        }
        /// <summary>
        /// Does nothing while CCommonSettings.DisableDataRefresh is set. The wait cursor is
        /// restored in finally even if filtering or loading throws.
        /// </summary>
        private void PobierzDaneZFiltrow()
        {
            if (CCommonSettings.DisableDataRefresh)
            {
                return;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                //faktury zaliczkowe
                BaseClasses.Filters.CFiltrFaktur faktFilter = this.FaktFilter();
                // Users without this access right are filtered to their own user Id with
                // Status.Aktualny; others get Status.Wszystkie with Id 0. The same rule is applied
                // to the final-invoice filter below.
                if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386768161)))
                {
                    faktFilter.StatusUzytkownik = Status.Aktualny;
                    faktFilter.IdUzytkownika = BaseClasses.CCommonSettings.CurrentUserProfile.Id;
                }
                else
                {
                    faktFilter.StatusUzytkownik = Status.Wszystkie;
                    faktFilter.IdUzytkownika = 0;
                }
                BaseClasses.Filters.CFiltrFaktur finalFilter = this.FinalFilter();
                if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386768161)))
                {
                    finalFilter.StatusUzytkownik = Status.Aktualny;
                    finalFilter.IdUzytkownika = BaseClasses.CCommonSettings.CurrentUserProfile.Id;
                }
                else
                {
                    finalFilter.StatusUzytkownik = Status.Wszystkie;
                    finalFilter.IdUzytkownika = 0;
                }
                this.bdh.SetFilter(faktFilter);
                this.bdg.SetFilter(finalFilter);
                this.bdq.SetFilter(this.orderFilter());

                // For each grid whose flag is on, a pending jump (bdn with bdt, bdm with bds, bdo
                // with bdu) is done first and then cleared. After that, a portioned grid with bdr
                // set is fully refreshed; otherwise the current row id is saved, the first portion
                // reloaded and the row found again.
                if (this.OdswiezZaliczki)
                {
                    if (this.bdn)
                    {
                        this.bdn = false;
                        this.bex.FindPortionWithRowId(this.bdt);
                    }
                    // bdr is shared: the first portioned grid that refreshes clears it. For
                    // example, with bdr true and all flags on, bex gets RefreshData while la and
                    // Va take the reposition path; if no grid is portioned, bdr stays true.
                    if (this.bdr && this.bex.IsPortioningEnabled)
                    {
                        this.bdr = false;
                        this.bex.RefreshData();
                    }
                    else
                    {
                        int id = this.bex.CurrentRowId;
                        this.bex.FirstPortion();
                        this.bex.FindRow(id);
                    }
                }
                if (this.OdswiezKoncowe)
                {
                    if (this.bdm)
                    {
                        this.bdm = false;
                        this.la.FindPortionWithRowId(this.bds);
                    }
                    if (this.bdr && this.la.IsPortioningEnabled)
                    {
                        this.bdr = false;
                        this.la.RefreshData();
                    }
                    else
                    {
                        int id = this.la.CurrentRowId;
                        this.la.FirstPortion();
                        this.la.FindRow(id);
                    }
                }
                if (this.OdswiezZamowienia)
                {
                    if (this.bdo)
                    {
                        this.bdo = false;
                        Va.FindPortionWithRowId(this.bdu);
                    }
                    if (this.bdr && this.Va.IsPortioningEnabled)
                    {
                        this.bdr = false;
                        this.Va.RefreshData();
                    }
                    else
                    {
                        int id = this.Va.CurrentRowId;
                        this.Va.FirstPortion();
                        this.Va.FindRow(id);
                    }
                }
                // All three flags return to true, so a handler that narrowed the refresh affects
                // only this one pass.
                this.OdswiezZamowienia = true;
                this.OdswiezZaliczki = true;
                this.OdswiezKoncowe = true;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// The access right is checked before the row; a successful print reloads only bex.
        /// </summary>
        private void ObsluzDrukujZaliczke()
        {
            if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386773916)))
                return;

            if (this.bex.CurrentRowIndex < 0)
                return;

            if (FormEditCommon.Helpers.FakturyZaliczkowe.Drukuj(this.bex.CurrentRowId))
            {
                this.OdswiezZamowienia = false;
                this.OdswiezZaliczki = true;
                this.OdswiezKoncowe = false;
                this.OdswiezDane();
            }
        }
        /// <summary>
        /// Requires bdj, like editing a final invoice; only bex is reloaded after OK.
        /// </summary>
        private void ObsluzEdytujZaploconaFaktureZaliczkowa()
        {
            if (bex.CurrentRowIndex < 0 || !this.bdj)
                return;

            if (FormEditCommon.Helpers.FakturyZaliczkowe.Edytuj(bex.CurrentRowId) == DialogResult.OK)
            {
                this.OdswiezZamowienia = false;
                this.OdswiezZaliczki = true;
                this.OdswiezKoncowe = false;
                this.OdswiezDane();
            }
        }
        /// <summary>
        /// Needs the access right and an unexpired trial. After a new advance invoice is saved, its
        /// id goes to bdt and bdn is set, so the next load first jumps to the portion holding that
        /// row. Orders and advances are reloaded, final invoices are not.
        /// </summary>
        private void ObslugaDodajFktZaliczkowa()
        {
            if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386764354)))
                return;
            if (CCommonSettings.TestPeriodExpired)
            {
                GlobalHelper.ShowEndOfTrialInfo();
                return;
            }

            using (FormEditInvoice.FEdycjaFakturyZaliczkowej frm = new FEdycjaFakturyZaliczkowej())
            {
                frm.DocumentNew();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.bdt = frm.DocumentID;
                    this.bdn = true;
                    this.OdswiezZamowienia = true;
                    this.OdswiezZaliczki = true;
                    this.OdswiezKoncowe = false;
                    this.StartujTimer();
                }
            }
        }
    }
}
