/*
 * Shows a filterable grid of purchase invoice corrections and lets the user add, edit, delete,
 * print, settle and correct them. Each action reads the current row's id from the grid, opens a
 * dialog, and on success calls Odswiez. Odswiez builds a CFiltrFaktur from the filter panel,
 * passes it to the navigator and reloads the grid. The chosen contractor and company ids, the
 * filter switches and the period live in fields and controls; SaveSettings writes them to a
 * virtual registry key and LoadSettings reads them back. The wczytywanieUstawien flag stops
 * reloads while settings are restored, and pelneOdswiezenie asks the next refresh for a full data
 * reload.
 */
namespace FormMain.Tabs.Fakturowanie
{
    using BaseClasses;
    using BaseClasses.Enums;
    using static BaseClasses.Enums.Filtr;
    using BaseClasses.Filters;
    using BaseClasses.Helpers;
    using BaseClasses.Interfaces.Entities;
    using CommonClasses.Interfaces;
    using CommonControls;
    using DatabaseLibraries;
    using DatabaseLibraries.DatabaseObjectProvider;
    using DatabaseLibraries.DatabaseObjectProvider.Helpers;
    using DatabaseLibraries.DatabaseObjectProvider.Korekty;
    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using Dialogi;
    using DialogsCommon;
    using FormEditCommon;
    using FormEditCommon.Helpers;
    using FormEditCore;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Nested list form whose public members SettingsChanged, RefreshData, LoadSettings,
    /// SaveSettings and CallNewDocument are its entry points from outside; everything else is
    /// driven by the links, the grid's row events, the filter boxes and the picker fields.
    /// </summary>
    public class FKorektyZakupu : BaseNestedableForm, IAfterSettingsChangeRefreshable, INestedableForm, INewDocument
    {
        /// <summary>
        /// Data source for the grid. It receives the filter in Odswiez and carries out deletes, the
        /// printed-flag update and the amount-due update on rows by id.
        /// </summary>
        private NavBDKorektyFakturZakupu nawigator;
        /// <summary>
        /// True only while LoadSettings runs. The pick handlers and UlozFiltry check it so that
        /// restoring settings does not reload the grid several times.
        /// </summary>
        private bool wczytywanieUstawien;
        /// <summary>
        /// Id of the contractor chosen in the filter. It is 0 until a contractor is picked, and it
        /// is written to settings whether or not its filter is on.
        /// </summary>
        private int idKontrahenta;
        /// <summary>
        /// Id of the company chosen in the filter. It follows the same rules as idKontrahenta.
        /// </summary>
        private int idPodmiotu;
        /// <summary>
        /// One-shot request for a full reload. Odswiez clears it only when it takes the full-reload
        /// branch, so on the other branch it stays set for the next call.
        /// </summary>
        private bool pelneOdswiezenie;
        private System.ComponentModel.IContainer components;
        private CommonControls.FinePanel panelAkcji;
        private TortazoLinkLabelIcon linkRozlicz;
        private CommonControls.TortazoLinkLabelIcon linkEdytuj;
        private CommonControls.TortazoLinkLabelIcon linkDrukuj;
        private CommonControls.TortazoNavigableDataGridControl gridKorekty;
        private CommonControls.TortazoLinkLabelIcon linkUsun;
        private DevExpress.Utils.ImageCollection obrazki;
        private CommonControls.TortazoLinkLabelIcon linkNowy;
        private CommonControls.TortazoLinkLabelIcon linkKorektaDoKorekty;
        private CommonControls.FinePanel panelFiltrow;
        private CommonControls.BorderedFilter filtrRozliczenia;
        private System.Windows.Forms.CheckBox checkNierozliczone;
        private System.Windows.Forms.CheckBox checkRozliczone;
        private CommonControls.DateBorderedFilter filtrOkresu;
        private CommonControls.BorderedFilter filtrPodmiotu;
        private DevExpress.XtraEditors.ButtonEdit editPodmiot;
        private CommonControls.BorderedFilter filtrKontrahenta;
        private DevExpress.XtraEditors.ButtonEdit editKontrahent;

        public FKorektyZakupu()
        {
            // InitializeComponent must run first, because every line below uses the controls it
            // creates.
            this.InitializeComponent();
            // This Guid replaces the one assigned in InitializeComponent.
            base.Guid = new Guid(r.a(-1386785930));
            // The navigator is created before the columns and before it is attached to the grid as
            // its source.
            this.nawigator = new NavBDKorektyFakturZakupu();
            // Columns come from a shared helper for purchase invoice correction grids, so the same
            // helper is called again in SettingsChanged.
            this.UtworzKolumny();
            // The grid's name is set again here, over the value from InitializeComponent.
            this.gridKorekty.Name = r.a(-1386743604);
            // Grid row events lead to the same action methods as the links. For that reason each
            // action checks the permission and the current row itself.
            this.gridKorekty.RowNew += new EventHandler<EventArgs>(this.gridKorekty_RowNew);
            this.gridKorekty.RowEdit += new EventHandler<RowEditEventArgs>(this.gridKorekty_RowEdit);
            this.gridKorekty.RowPrint += new EventHandler<RowEditEventArgs>(this.gridKorekty_RowPrint);
            this.gridKorekty.RowDelete += new EventHandler<RowEditEventArgs>(this.gridKorekty_RowDelete);
            // The navigator is attached only after the columns have been created and the row
            // handlers hooked up.
            this.gridKorekty.NavigableSource = this.nawigator;
            // Portioning is switched off here. Odswiez takes its full-reload branch only when
            // IsPortioningEnabled is true.
            this.gridKorekty.DisablePortioning();
            this.gridKorekty.GridView.OptionsBehavior.AllowIncrementalSearch = true;
            // Enables the action links from the current user's permissions. This runs once, at
            // construction.
            this.UstawUprawnienia();
        }

        /// <summary>
        /// Read by Odswiez before every reload and handed to the navigator's SetFilter, so the grid
        /// always matches what the filter panel shows at that moment.
        /// </summary>
        public CFiltrFaktur FiltrFaktur
        {
            get
            {
                // A fresh filter is built on each read. Any section whose filter is off keeps the
                // default values of CFiltrFaktur.
                CFiltrFaktur filtr = new CFiltrFaktur();
                if (this.filtrOkresu.FilterOn)
                {
                    filtr.StatusDatyOdDo = Status.Aktywny;
                    // Only the date part is used, so the period covers whole days.
                    filtr.DataOd = this.filtrOkresu.DateFrom.Date;
                    filtr.DataDo = this.filtrOkresu.DateTo.Date;
                }
                if (this.filtrRozliczenia.FilterOn)
                {
                    // Ticking both boxes or neither means the same thing: the settlement status is
                    // not filtered. Only a single ticked box narrows the list.
                    if ((this.checkRozliczone.Checked && this.checkNierozliczone.Checked) || (!this.checkRozliczone.Checked && !this.checkNierozliczone.Checked))
                    {
                        filtr.StatusRozliczenie = Status.Wszystkie;
                    }
                    else
                    {
                        filtr.StatusRozliczenie = Status.Aktywny;
                        // With only Rozliczone ticked the list shows settled corrections
                        // (Rozliczona). With only Nierozliczone ticked it shows those still to
                        // settle (DoRozliczenia).
                        filtr.Rozliczenie = this.checkRozliczone.Checked ? Rozliczenie.Rozliczona : Rozliczenie.DoRozliczenia;
                    }
                }
                // The contractor and company filters apply only when the filter is on and the
                // stored id is zero or more.
                if (this.filtrKontrahenta.FilterOn && (this.idKontrahenta >= 0))
                {
                    filtr.StatusKontrahent = Status.Aktywny;
                    filtr.IdKontrahenta = this.idKontrahenta;
                }
                if (this.filtrPodmiotu.FilterOn && (this.idPodmiotu >= 0))
                {
                    filtr.StatusPodmiot = Status.Aktywny;
                    filtr.IdPodmiotu = this.idPodmiotu;
                }
                return filtr;
            }
        }

        /// <summary>
        /// All four filter boxes share this handler. Switching any of them re-stacks the boxes and,
        /// unless settings are loading, reloads the grid.
        /// </summary>
        private void Filtr_FilterStateChanged(object sender, FilterStateChangedEventArgs e)
        {
            this.UlozFiltry();
        }

        /// <summary>
        /// The link handlers only forward to the action methods, which do their own permission and
        /// current-row checks.
        /// </summary>
        private void linkEdytuj_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.EdytujKorekte();
        }

        private void linkDrukuj_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.DrukujKorekte();
        }

        private void linkRozlicz_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.RozliczKorekte();
        }

        private void linkKorektaDoKorekty_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.KorektaDoKorekty();
        }

        private void linkNowy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.NowaKorekta();
        }

        private void linkUsun_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.UsunKorekte();
        }

        private void editKontrahent_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            this.WybierzKontrahenta();
        }

        private void editKontrahent_KeyUp(object sender, KeyEventArgs e)
        {
            // Only letters, digits, space, backspace and delete open the picker. Navigation and
            // modifier keys are ignored, so moving through the field does not pop up a dialog.
            if ((!char.IsLetterOrDigit((char) e.KeyValue) && (e.KeyCode != Keys.Space)) && ((e.KeyCode != Keys.Back) && (e.KeyCode != Keys.Delete)))
            {
                return;
            }
            // Each qualifying key press opens the picker. The picker starts with the field's
            // current text as its search.
            this.WybierzKontrahenta();
        }

        private void editPodmiot_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            this.WybierzPodmiot();
        }

        /// <summary>
        /// Same key rule as the contractor field. The company picker, however, opens without the
        /// typed text.
        /// </summary>
        private void editPodmiot_KeyUp(object sender, KeyEventArgs e)
        {
            if ((!char.IsLetterOrDigit((char) e.KeyValue) && (e.KeyCode != Keys.Space)) && ((e.KeyCode != Keys.Back) && (e.KeyCode != Keys.Delete)))
            {
                return;
            }
            this.WybierzPodmiot();
        }

        /// <summary>
        /// Called by the picker when a contractor is chosen, and by LoadSettings with args built
        /// from a stored id. It keeps the id for the filter and shows the company name in the
        /// field.
        /// </summary>
        private void OnWyborKontrahenta(object sender, WyborKontrahentaEventArgs e)
        {
            this.idKontrahenta = e.Kontrahent.Id;
            this.editKontrahent.Text = e.Kontrahent.NazwaFirmy;
            // Picking a contractor reloads the grid at once, except while saved settings are being
            // restored.
            if (!this.wczytywanieUstawien)
            {
                this.Odswiez();
            }
        }

        /// <summary>
        /// The company counterpart of OnWyborKontrahenta. It is called by the company picker and by
        /// LoadSettings.
        /// </summary>
        private void OnWyborFirmy(object sender, WyborFirmyEventArgs e)
        {
            this.idPodmiotu = e.Podmiot.ID;
            this.editPodmiot.Text = e.Podmiot.NazwaFirmy;
            if (!this.wczytywanieUstawien)
            {
                this.Odswiez();
            }
        }

        private void UsunKorekte()
        {
            // Without the delete permission, or without a current row, the method returns silently
            // with no message.
            if (CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386743578)))
            {
                if (this.gridKorekty.CurrentRowIndex >= 0)
                {
                    // The id is taken before the dialog opens, and all of the deletes below use
                    // it.
                    int currentRowId = this.gridKorekty.CurrentRowId;
                    // The options the user ticks in this dialog are read after it closes. They
                    // decide whether cash and warehouse documents are deleted along with the
                    // correction.
                    FUsuwanieDokumentu dokument = new FUsuwanieDokumentu(r.a(-1386746227), true, false);
                    try
                    {
                        // Only a Yes answer deletes anything. Any other result falls through to
                        // the refresh below.
                        if (dokument.ShowDialog() == DialogResult.Yes)
                        {
                            // The correction is removed first. Its cash and warehouse documents
                            // are deleted only as far as the user chose in the dialog.
                            this.nawigator.UsunKorekte(currentRowId);
                            DokumentyKasowe.Usun(RodzajDokumentu.KorektaZakupu, currentRowId, dokument.UsunDokumentyKasowe);
                            DokumentyMagazynowe.Usun(RodzajDokumentu.KorektaZakupu, currentRowId, dokument.UsunDokumentyMagazynowe);
                            // The deletion is recorded in the change history under the deleted
                            // row's id.
                            AuditorHolder.Auditor.SaveHistory(currentRowId, r.a(-1386846125), HistoryOfChangesOperation.Delete);
                            // Stock levels are recalculated only when warehouse documents were
                            // deleted, because only those change stock.
                            if (dokument.UsunDokumentyMagazynowe)
                            {
                                DatabaseLibraries.Helpers.StanyMagazynu.AktualizacjaStanow();
                            }
                        }
                    }
                    finally
                    {
                        if (dokument != null)
                        {
                            dokument.Dispose();
                        }
                    }
                    // This refresh also runs when the user cancels the delete.
                    this.Odswiez();
                }
            }
        }

        private void EdytujKorekte()
        {
            // Editing needs its permission and a current row, whose id is read before the dialog
            // opens.
            if (CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386743795)) && (this.gridKorekty.CurrentRowIndex >= 0))
            {
                int currentRowId = this.gridKorekty.CurrentRowId;
                // The edit dialog loads the existing correction by id through DocumentEdit before
                // it is shown.
                FKorektaZakupu dokument = new FKorektaZakupu();
                try
                {
                    dokument.DocumentEdit(currentRowId);
                    // Cancelling leaves both pelneOdswiezenie and the grid as they were.
                    if (dokument.ShowDialog() == DialogResult.OK)
                    {
                        // After an edit, a full refresh is requested instead of only reloading the
                        // first portion.
                        this.pelneOdswiezenie = true;
                        this.Odswiez();
                    }
                }
                finally
                {
                    if (dokument != null)
                    {
                        dokument.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Called from the link, from the grid's new-row event and from CallNewDocument. It needs
        /// no current row.
        /// </summary>
        private void NowaKorekta()
        {
            if (CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386743720)))
            {
                // An expired trial blocks creating new corrections, even for users who have the
                // permission.
                if (CCommonSettings.TestPeriodExpired)
                {
                    GlobalHelper.ShowEndOfTrialInfo();
                    return;
                }
                using (FKorektaZakupu dokument = new FKorektaZakupu())
                {
                    dokument.DocumentNew();
                    // The grid reloads only when the new correction was saved and the dialog
                    // returned OK.
                    if (dokument.ShowDialog() == DialogResult.OK)
                    {
                        this.Odswiez();
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same permission key as creating a correction, and needs a current row to act as
        /// the source.
        /// </summary>
        private void KorektaDoKorekty()
        {
            if (CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386743720)) && (this.gridKorekty.CurrentRowIndex >= 0))
            {
                if (CCommonSettings.TestPeriodExpired)
                {
                    GlobalHelper.ShowEndOfTrialInfo();
                }
                else
                {
                    // The question shown to the user includes a value from the current row, read
                    // as a string.
                    string fromField = DataGettingHelper.ToString(this.gridKorekty.CurrentRow[r.a(-1386749690)]);
                    // Only a Yes answer goes on. The question text is built around the value read
                    // from the current row.
                    if (DH.ShowYesNoQuestion(r.a(-1386749644) + fromField + r.a(-1386749817)) == DialogResult.Yes)
                    {
                        FKorektaZakupu dokument = new FKorektaZakupu();
                        try
                        {
                            // The new correction is based on the current row's id, read again here
                            // rather than stored beforehand.
                            dokument.NowaKorektaDoKorekty(this.gridKorekty.CurrentRowId);
                            if (dokument.ShowDialog() == DialogResult.OK)
                            {
                                this.Odswiez();
                            }
                        }
                        finally
                        {
                            if (dokument != null)
                            {
                                dokument.Dispose();
                            }
                        }
                    }
                }
            }
        }

        private void DrukujKorekte()
        {
            // Printing needs its permission and a current row.
            if (CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386743705)) && (this.gridKorekty.CurrentRowIndex >= 0))
            {
                int currentRowId = this.gridKorekty.CurrentRowId;
                try
                {
                    // The printed flag is set only when printing ended. Any failure is passed to
                    // the error handler, so the grid is left as it was.
                    if (new Wydruki.Drukarnia(Wydruki.WaitMessage.WindowCenter).WydrukKorektaZakupu(currentRowId, Wydruki.Drukarnia.PrintAction.Print, -1) == Wydruki.Drukarnia.PrintActionResult.Ended)
                    {
                        // Sets a bit field on the row's record to true. The grid is not reloaded
                        // here, so the visible row may not show the change until the next refresh.
                        this.nawigator.UstawPoleBitowe(currentRowId, r.a(-1386809967), true);
                    }
                }
                catch (Exception ex)
                {
                    ErrorHelper.HandleException(ex);
                }
            }
        }

        private void RozliczKorekte()
        {
            if (CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386742862)) && (this.gridKorekty.CurrentRowIndex >= 0))
            {
                List<FormEditCommon.Model.Rozliczenie> listaModel = new List<FormEditCommon.Model.Rozliczenie>();
                int korektaId = this.gridKorekty.CurrentRowId;
                // The correction is loaded from the database to get its gross value, company,
                // contractor, currency, cash register and numbering line.
                KorektaZakupu korektaZakupu = DatabaseLibraries.DatabaseObjectProvider.Korekty.KorektaZakupu.WczytajKorekte(korektaId);
                // The sign of the gross value picks the cash document type and is kept apart,
                // while the amounts below are compared as absolute values. For example, gross -250
                // with -100 paid gives 250 - 100 = 150 still due, and because the sign is -1 a KP
                // is created.
                int znak = (korektaZakupu.Dokument.WartoscBrutto >= 0M) ? 1 : -1;
                decimal wartoscBrutto = Math.Abs(korektaZakupu.Dokument.WartoscBrutto);
                // WyliczZaplaconaSume gives what has been paid on this correction so far. Its sign
                // is dropped the same way as for the gross value.
                decimal zaplacono = Math.Abs(this.nawigator.WyliczZaplaconaSume(korektaId));
                decimal doZaplaty = wartoscBrutto - zaplacono;
                // If nothing is due (zero, or overpaid), no model is added, so the list stays
                // empty and the user only sees the info message.
                if (doZaplaty > 0M)
                {
                    // The model starts with a zero payment, and the user enters the amount in the
                    // settlement dialog. KasaID comes from the correction, with
                    // CCommonSettings.DomyslnaKasa passed as the helper's fallback.
                    FormEditCommon.Model.Rozliczenie model = new FormEditCommon.Model.Rozliczenie
                    {
                        DoKorektyZakupu = new int?(korektaId),
                        IDPodmiotu = korektaZakupu.Dokument.IDPodmiotu,
                        GuidLiniiNumeracji = korektaZakupu.Dokument.GuidLiniiNumeracji,
                        IDKontrahenta = korektaZakupu.Dokument.IDKontrahenta,
                        SymbolWaluty = korektaZakupu.Dokument.WalutaSymbolKorekta,
                        KursWaluty = korektaZakupu.Dokument.WalutaKursKorekta,
                        WartoscBrutto = wartoscBrutto,
                        WartoscZaplacona = zaplacono,
                        WartoscDoZaplaty = doZaplaty,
                        Wplata = 0M,
                        KasaID = DataGettingHelper.ToInt(korektaZakupu.Dokument.IDKasy, CCommonSettings.DomyslnaKasa),
                        Tytul = r.a(-1386742823) + korektaZakupu.Dokument.NrDokumentu
                    };
                    listaModel.Add(model);
                }
                if (listaModel.Count > 0)
                {
                    // Only one model is built here, but the dialog takes a list, and the loop
                    // below walks every model it returns.
                    using (FRozliczenieZbiorowe rozliczenieZbiorowe = new FRozliczenieZbiorowe(listaModel))
                    {
                        if (rozliczenieZbiorowe.ShowDialog() == DialogResult.OK)
                        {
                            // The models are read back from the dialog, so the payments the user
                            // typed there drive this loop.
                            foreach (FormEditCommon.Model.Rozliczenie rozliczenie in rozliczenieZbiorowe.Model)
                            {
                                // Only rows where the user entered a payment above zero create a
                                // cash document. The others are left untouched even when the
                                // dialog returns OK.
                                if (rozliczenie.Wplata > 0M)
                                {
                                    // A correction with a gross value of zero or more (sign 1)
                                    // creates a KW instead. Either document is printed right away
                                    // only if the dialog's print option is ticked.
                                    if (znak == -1)
                                    {
                                        var kp = DokumentyKasowe.UtworzKP(rozliczenie);
                                        if (rozliczenieZbiorowe.DrukujKPKW)
                                        {
                                            DokumentyKasowe.DrukujKP(kp.Dokument.ID);
                                        }
                                    }
                                    else
                                    {
                                        var kw = DokumentyKasowe.UtworzKW(rozliczenie);
                                        if (rozliczenieZbiorowe.DrukujKPKW)
                                        {
                                            DokumentyKasowe.DrukujKW(kw.Dokument.ID);
                                        }
                                    }
                                    // Once a payment is booked, the amount due on this correction
                                    // is recalculated. If it corrects an invoice, that invoice's
                                    // payment state is updated too.
                                    this.nawigator.UstawDoZaplaty(korektaId);
                                    if (korektaZakupu.Dokument.IDFakturyDoKorekty.HasValue)
                                    {
                                        FakturyZakupu.UstawStanZaplaty(korektaZakupu.Dokument.IDFakturyDoKorekty.Value);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    DH.ShowInfo(r.a(-1386763358));
                }
                // This runs on every path, including when the dialog is cancelled or nothing was
                // due, so the grid always reloads after a settle attempt.
                this.OdswiezPelne();
            }
        }

        private void UlozFiltry()
        {
            // The filters are stacked top to bottom with a 3 px gap, in this order: period,
            // settlement, contractor, company. Since each one's height changes when it is switched
            // on or off, they are repositioned on every state change.
            this.filtrRozliczenia.Top = this.filtrOkresu.Bottom + 3;
            this.filtrKontrahenta.Top = this.filtrRozliczenia.Bottom + 3;
            this.filtrPodmiotu.Top = this.filtrKontrahenta.Bottom + 3;
            if (!this.wczytywanieUstawien)
            {
                this.Odswiez();
            }
        }

        /// <summary>
        /// Layout is suspended while the helper adds columns, so the form is laid out once at the
        /// end.
        /// </summary>
        private void UtworzKolumny()
        {
            base.SuspendLayout();
            FormEditCommon.Helpers.GridColumnHelper.UtworzKolumnyDlaKorektFakturZakupu(this.gridKorekty);
            base.ResumeLayout();
        }

        private void WybierzKontrahenta()
        {
            // If there are no contractors at all, an info message is shown instead of an empty
            // picker.
            if (KontrahenciHelper.DajLiczbeKontrahentow() <= 0)
            {
                DH.ShowInfo(r.a(-1386762836));
            }
            else
            {
                // The choice arrives through the WyborKontrahenta event while the dialog is open,
                // not from its result. The dialog is disposed when the using block ends.
                using (FWyborKontrahenta kontrahent = new FWyborKontrahenta())
                {
                    kontrahent.WyborKontrahenta += new EventHandler<WyborKontrahentaEventArgs>(this.OnWyborKontrahenta);
                    // Text already typed in the field is used as the initial search in the picker.
                    if (this.editKontrahent.Text.Length > 0)
                    {
                        kontrahent.SearchFor(this.editKontrahent.Text);
                    }
                    kontrahent.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Unlike the contractor picker, this one checks no record count and passes no search text.
        /// </summary>
        private void WybierzPodmiot()
        {
            FWyborFirmy dialog = new FWyborFirmy();
            try
            {
                dialog.WyborFirmy += new EventHandler<WyborFirmyEventArgs>(this.OnWyborFirmy);
                dialog.ShowDialog(this);
            }
            finally
            {
                if (dialog != null)
                {
                    dialog.Dispose();
                }
            }
        }

        /// <summary>
        /// Used after a settlement attempt. It sets the full-refresh request and then goes down the
        /// same reload path as every other refresh.
        /// </summary>
        private void OdswiezPelne()
        {
            this.pelneOdswiezenie = true;
            this.Odswiez();
        }

        /// <summary>
        /// Links are enabled here from the same permission keys that the actions check. The actions
        /// check again themselves, because grid row events reach them without going through the
        /// links.
        /// </summary>
        private void UstawUprawnienia()
        {
            this.linkNowy.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386743720));
            this.linkKorektaDoKorekty.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386743720));
            this.linkEdytuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386743795));
            this.linkUsun.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386743578));
            this.linkRozlicz.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386742862));
        }

        private void Odswiez()
        {
            // When data refresh is globally disabled, the filter is not even passed to the
            // navigator.
            if (!CCommonSettings.DisableDataRefresh)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // The filter is built at this point, so the reload reflects the panel's state
                    // at the time of the call.
                    CFiltrFaktur filtr = this.FiltrFaktur;
                    this.nawigator.SetFilter(filtr);
                    // A full data refresh happens only when it was requested and the grid has
                    // portioning enabled. Otherwise the first portion is reloaded and the
                    // previously current row is found again by its id.
                    if (this.pelneOdswiezenie && this.gridKorekty.IsPortioningEnabled)
                    {
                        this.pelneOdswiezenie = false;
                        this.gridKorekty.RefreshData();
                    }
                    else
                    {
                        // The id is read before the reload, because the reload moves the current
                        // row.
                        int index = this.gridKorekty.CurrentRowId;
                        // Reloads from the first portion, then reselects the row whose id was read
                        // above, if FindRow finds it among the reloaded rows.
                        this.gridKorekty.FirstPortion(-1);
                        this.gridKorekty.FindRow(index);
                    }
                }
                finally
                {
                    // The wait cursor is reset in finally so that a failed reload does not leave
                    // it showing.
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Rebuilds the columns in place, then refreshes the grid's layout. No data reload is
        /// started here.
        /// </summary>
        public void SettingsChanged()
        {
            // The current layout is saved before the columns are rebuilt and then loaded again, so
            // the user's grid and filter settings survive the rebuild. Reversing this order would
            // lose them.
            this.SaveSettings();
            this.UtworzKolumny();
            this.LoadSettings();
            this.gridKorekty.RefreshLayout();
        }

        /// <summary>
        /// The parameters argument is not used. Any call simply runs Odswiez with the current
        /// filters.
        /// </summary>
        public void RefreshData(object parameters = null)
        {
            this.Odswiez();
        }

        public void LoadSettings()
        {
            // While this flag is set, restoring the contractor, the company and the filter states
            // does not trigger a refresh. It is still set when UlozFiltry runs below, so loading
            // settings itself never reloads the grid.
            this.wczytywanieUstawien = true;
            this.gridKorekty.LoadSettings();
            // Portioning is switched off again after the grid's own settings are loaded, the same
            // as in the constructor.
            this.gridKorekty.DisablePortioning();
            if (CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386743016)))
            {
                // Export to xlsx is switched on only for users who have that permission.
                this.gridKorekty.EnableExportToXlsx();
            }
            // After the saved grid layout is applied, one named column is moved relative to
            // another and the KSEF columns are placed at the end.
            GridColumnHelper.SafeMoveColumn(this.gridKorekty, r.a(-1386763039), r.a(-1386748935));
            GridColumnHelper.MoveKSEFColumnsToEnd(this.gridKorekty);
            // SaveSettings uses the same virtual registry key, so both methods must agree on every
            // key below.
            using (Registry.VirtualRegistry reg = new Registry.VirtualRegistry(Registry.RegistryLocation.Specified, r.a(-1386743001)))
            {
                this.filtrOkresu.FilterOn = reg.GetBool(r.a(-1386742954), false);
                this.filtrRozliczenia.FilterOn = reg.GetBool(r.a(-1386742972), false);
                this.filtrKontrahenta.FilterOn = reg.GetBool(r.a(-1386742917), false);
                this.filtrPodmiotu.FilterOn = reg.GetBool(r.a(-1386742931), false);
                this.checkRozliczone.Checked = reg.GetBool(r.a(-1386743168), false);
                this.checkNierozliczone.Checked = reg.GetBool(r.a(-1386743116), false);
                int kontrahentId = reg.GetInt(r.a(-1386743128), -1);
                // A stored id is restored only if it is positive and the record still exists. The
                // -1 default means nothing was saved.
                if ((kontrahentId > 0) && KontrahenciHelper.IstniejeKontrahent(kontrahentId))
                {
                    // Restoring goes through the pick handler so the id and the field text are set
                    // together. The refresh that handler would do is held back by the flag.
                    this.OnWyborKontrahenta(this, FWyborKontrahenta.CreateArgs(kontrahentId));
                }
                int podmiotId = reg.GetInt(r.a(-1386743075), -1);
                if ((podmiotId > 0) && PodmiotyHelper.IstniejePodmiot(podmiotId))
                {
                    this.OnWyborFirmy(this, FWyborFirmy.CreateArgs(podmiotId));
                }
                // If no dates were stored, both ends of the period default to today, with the time
                // stripped.
                this.filtrOkresu.DateFrom = reg.GetDate(r.a(-1386743053), DateTime.Today).Date;
                this.filtrOkresu.DateTo = reg.GetDate(r.a(-1386743043), DateTime.Today).Date;
            }
            // Each filter box takes up its restored FilterOn value before UlozFiltry re-stacks
            // them.
            this.filtrOkresu.UpdateState();
            this.filtrRozliczenia.UpdateState();
            this.filtrKontrahenta.UpdateState();
            this.filtrPodmiotu.UpdateState();
            this.UlozFiltry();
            // Clearing the flag last means the grid is not reloaded by loading settings. The next
            // reload comes from whoever calls RefreshData or from a later user action.
            this.wczytywanieUstawien = false;
        }

        /// <summary>
        /// The grid saves its own layout, and the filter state goes to the registry key shared with
        /// LoadSettings.
        /// </summary>
        public void SaveSettings()
        {
            this.gridKorekty.SaveSettings();
            // These keys must stay the same as those read in LoadSettings. Ids are saved even when
            // their filter is off, so the choice comes back the next time the filter is switched
            // on.
            using (Registry.VirtualRegistry reg = new Registry.VirtualRegistry(Registry.RegistryLocation.Specified, r.a(-1386743001)))
            {
                reg.SetBool(r.a(-1386742954), this.filtrOkresu.FilterOn);
                reg.SetBool(r.a(-1386742972), this.filtrRozliczenia.FilterOn);
                reg.SetBool(r.a(-1386742917), this.filtrKontrahenta.FilterOn);
                reg.SetBool(r.a(-1386742931), this.filtrPodmiotu.FilterOn);
                reg.SetBool(r.a(-1386743168), this.checkRozliczone.Checked);
                reg.SetBool(r.a(-1386743116), this.checkNierozliczone.Checked);
                // A stored 0 or -1 is skipped on load, because LoadSettings restores only positive
                // ids that still exist.
                reg.SetInt(r.a(-1386743128), this.idKontrahenta);
                reg.SetInt(r.a(-1386743075), this.idPodmiotu);
                reg.SetDate(r.a(-1386743053), this.filtrOkresu.DateFrom.Date);
                reg.SetDate(r.a(-1386743043), this.filtrOkresu.DateTo.Date);
            }
        }

        /// <summary>
        /// Entry point for the new-document command. It goes through the same permission and trial
        /// checks as the New link.
        /// </summary>
        public void CallNewDocument()
        {
            this.NowaKorekta();
        }

        /// <summary>
        /// Disposes the container that holds the image collection created in InitializeComponent,
        /// then lets the base form dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds three parts: the action panel docked left with its six links, the grid filling
        /// the middle, and the filter panel docked right with its four filter boxes. It also wires
        /// the link, filter-state and picker-field events. Each link's ImageIndex points into the
        /// obrazki collection filled here. The filter boxes' Top values set here are overwritten by
        /// UlozFiltry on every state change.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FKorektyZakupu));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions image1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            SerializableAppearanceObject appearance1 = new SerializableAppearanceObject();
            SerializableAppearanceObject appearanceFocused1 = new SerializableAppearanceObject();
            SerializableAppearanceObject appearancePressed1 = new SerializableAppearanceObject();
            SerializableAppearanceObject appearanceDisabled1 = new SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions image = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            SerializableAppearanceObject appearance2 = new SerializableAppearanceObject();
            SerializableAppearanceObject appearanceFocused = new SerializableAppearanceObject();
            SerializableAppearanceObject appearancePressed = new SerializableAppearanceObject();
            SerializableAppearanceObject appearanceDisabled = new SerializableAppearanceObject();
            this.panelAkcji = new CommonControls.FinePanel();
            this.linkRozlicz = new TortazoLinkLabelIcon();
            this.obrazki = new DevExpress.Utils.ImageCollection(this.components);
            this.linkDrukuj = new CommonControls.TortazoLinkLabelIcon();
            this.linkKorektaDoKorekty = new CommonControls.TortazoLinkLabelIcon();
            this.linkUsun = new CommonControls.TortazoLinkLabelIcon();
            this.linkEdytuj = new CommonControls.TortazoLinkLabelIcon();
            this.linkNowy = new CommonControls.TortazoLinkLabelIcon();
            this.gridKorekty = new CommonControls.TortazoNavigableDataGridControl();
            this.panelFiltrow = new CommonControls.FinePanel();
            this.filtrRozliczenia = new CommonControls.BorderedFilter();
            this.checkNierozliczone = new System.Windows.Forms.CheckBox();
            this.checkRozliczone = new System.Windows.Forms.CheckBox();
            this.filtrOkresu = new CommonControls.DateBorderedFilter();
            this.filtrPodmiotu = new CommonControls.BorderedFilter();
            this.editPodmiot = new DevExpress.XtraEditors.ButtonEdit();
            this.filtrKontrahenta = new CommonControls.BorderedFilter();
            this.editKontrahent = new DevExpress.XtraEditors.ButtonEdit();
            this.panelAkcji.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.obrazki).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.gridKorekty).BeginInit();
            this.panelFiltrow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.filtrRozliczenia).BeginInit();
            this.filtrRozliczenia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.filtrOkresu).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.filtrPodmiotu).BeginInit();
            this.filtrPodmiotu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.editPodmiot.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.filtrKontrahenta).BeginInit();
            this.filtrKontrahenta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.editKontrahent.Properties).BeginInit();
            base.SuspendLayout();
            this.panelAkcji.BorderColor = Color.FromArgb(0x7f, 0x9d, 0xb9);
            this.panelAkcji.BorderMargin = 8;
            this.panelAkcji.ButtonVisible = false;
            this.panelAkcji.Controls.Add(this.linkRozlicz);
            this.panelAkcji.Controls.Add(this.linkDrukuj);
            this.panelAkcji.Controls.Add(this.linkKorektaDoKorekty);
            this.panelAkcji.Controls.Add(this.linkUsun);
            this.panelAkcji.Controls.Add(this.linkEdytuj);
            this.panelAkcji.Controls.Add(this.linkNowy);
            this.panelAkcji.Dock = DockStyle.Left;
            this.panelAkcji.HeaderText = string.Empty;
            this.panelAkcji.HeaderVisible = false;
            this.panelAkcji.Location = new Point(0, 0);
            this.panelAkcji.Name = r.a(-1386748228);
            this.panelAkcji.Padding = new Padding(8, 8, 0, 0);
            this.panelAkcji.PanelType = EFinePanelType.FilterPanel;
            this.panelAkcji.Size = new Size(0xd7, 600);
            this.panelAkcji.TabIndex = 0x10;
            this.linkRozlicz.Dock = DockStyle.Top;
            this.linkRozlicz.IconMargin = 0;
            this.linkRozlicz.ImageCollection = this.obrazki;
            this.linkRozlicz.ImageIndex = 6;
            this.linkRozlicz.ImageList = null;
            this.linkRozlicz.LinkMargin = 6;
            this.linkRozlicz.LinkText = r.a(-1386748313);
            this.linkRozlicz.Location = new Point(8, 0x90);
            this.linkRozlicz.Margin = new Padding(3, 3, 3, 0);
            this.linkRozlicz.Name = r.a(-1386743416);
            this.linkRozlicz.Size = new Size(0xcf, 30);
            this.linkRozlicz.TabIndex = 20;
            this.linkRozlicz.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkRozlicz_LinkClicked);
            this.obrazki.ImageStream = (ImageCollectionStreamer) resources.GetObject(r.a(-1386870957));
            this.obrazki.InsertGalleryImage(r.a(-1386790128), r.a(-1386790136), DevExpress.Images.ImageResourceCache.Default.GetImage(r.a(-1386790136)), 0);
            this.obrazki.Images.SetKeyName(0, r.a(-1386790128));
            this.obrazki.InsertGalleryImage(r.a(-1386790061), r.a(-1386790076), DevExpress.Images.ImageResourceCache.Default.GetImage(r.a(-1386790076)), 1);
            this.obrazki.Images.SetKeyName(1, r.a(-1386790061));
            this.obrazki.InsertGalleryImage(r.a(-1386790043), r.a(-1386790272), DevExpress.Images.ImageResourceCache.Default.GetImage(r.a(-1386790272)), 2);
            this.obrazki.Images.SetKeyName(2, r.a(-1386790043));
            this.obrazki.InsertGalleryImage(r.a(-1386790226), r.a(-1386790205), DevExpress.Images.ImageResourceCache.Default.GetImage(r.a(-1386790205)), 3);
            this.obrazki.Images.SetKeyName(3, r.a(-1386790226));
            this.obrazki.InsertGalleryImage(r.a(-1386790176), r.a(-1386790374), DevExpress.Images.ImageResourceCache.Default.GetImage(r.a(-1386790374)), 4);
            this.obrazki.Images.SetKeyName(4, r.a(-1386790176));
            this.obrazki.InsertGalleryImage(r.a(-1386790343), r.a(-1386790319), DevExpress.Images.ImageResourceCache.Default.GetImage(r.a(-1386790319)), 5);
            this.obrazki.Images.SetKeyName(5, r.a(-1386790343));
            this.obrazki.InsertGalleryImage(r.a(-1386778735), r.a(-1386778738), DevExpress.Images.ImageResourceCache.Default.GetImage(r.a(-1386778738)), 6);
            this.obrazki.Images.SetKeyName(6, r.a(-1386778735));
            this.obrazki.InsertGalleryImage(r.a(-1386790278), r.a(-1386790289), DevExpress.Images.ImageResourceCache.Default.GetImage(r.a(-1386790289)), 7);
            this.obrazki.Images.SetKeyName(7, r.a(-1386790278));
            this.obrazki.InsertGalleryImage(r.a(-1386789492), r.a(-1386789464), DevExpress.Images.ImageResourceCache.Default.GetImage(r.a(-1386789464)), 8);
            this.obrazki.Images.SetKeyName(8, r.a(-1386789492));
            this.obrazki.InsertGalleryImage(r.a(-1386789386), r.a(-1386789397), DevExpress.Images.ImageResourceCache.Default.GetImage(r.a(-1386789397)), 9);
            this.obrazki.Images.SetKeyName(9, r.a(-1386789386));
            this.obrazki.Images.SetKeyName(10, r.a(-1386789624));
            this.obrazki.Images.SetKeyName(11, r.a(-1386790795));
            this.obrazki.Images.SetKeyName(12, r.a(-1386790012));
            this.obrazki.InsertGalleryImage(r.a(-1386789571), r.a(-1386789545), DevExpress.Images.ImageResourceCache.Default.GetImage(r.a(-1386789545)), 13);
            this.obrazki.Images.SetKeyName(13, r.a(-1386789571));
            this.obrazki.InsertGalleryImage(r.a(-1386789512), r.a(-1386789744), DevExpress.Images.ImageResourceCache.Default.GetImage(r.a(-1386789744)), 14);
            this.obrazki.Images.SetKeyName(14, r.a(-1386789512));
            this.linkDrukuj.Dock = DockStyle.Top;
            this.linkDrukuj.IconMargin = 0;
            this.linkDrukuj.ImageCollection = this.obrazki;
            this.linkDrukuj.ImageIndex = 4;
            this.linkDrukuj.ImageList = null;
            this.linkDrukuj.LinkMargin = 6;
            this.linkDrukuj.LinkText = r.a(-1386743367);
            this.linkDrukuj.Location = new Point(8, 0x72);
            this.linkDrukuj.Margin = new Padding(3, 3, 3, 0);
            this.linkDrukuj.Name = r.a(-1386743332);
            this.linkDrukuj.Size = new Size(0xcf, 30);
            this.linkDrukuj.TabIndex = 0x13;
            this.linkDrukuj.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkDrukuj_LinkClicked);
            this.linkKorektaDoKorekty.Dock = DockStyle.Top;
            this.linkKorektaDoKorekty.IconMargin = 0;
            this.linkKorektaDoKorekty.ImageCollection = this.obrazki;
            this.linkKorektaDoKorekty.ImageIndex = 13;
            this.linkKorektaDoKorekty.ImageList = null;
            this.linkKorektaDoKorekty.LinkMargin = 6;
            this.linkKorektaDoKorekty.LinkText = r.a(-1386743348);
            this.linkKorektaDoKorekty.Location = new Point(8, 0x54);
            this.linkKorektaDoKorekty.Name = r.a(-1386743547);
            this.linkKorektaDoKorekty.Size = new Size(0xcf, 30);
            this.linkKorektaDoKorekty.TabIndex = 0x18;
            this.linkKorektaDoKorekty.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkKorektaDoKorekty_LinkClicked);
            this.linkUsun.Dock = DockStyle.Top;
            this.linkUsun.IconMargin = 0;
            this.linkUsun.ImageCollection = this.obrazki;
            this.linkUsun.ImageIndex = 2;
            this.linkUsun.ImageList = null;
            this.linkUsun.LinkMargin = 6;
            this.linkUsun.LinkText = r.a(-1386743494);
            this.linkUsun.Location = new Point(8, 0x36);
            this.linkUsun.Margin = new Padding(3, 3, 3, 0);
            this.linkUsun.Name = r.a(-1386788872);
            this.linkUsun.Size = new Size(0xcf, 30);
            this.linkUsun.TabIndex = 0x15;
            this.linkUsun.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkUsun_LinkClicked);
            this.linkEdytuj.Dock = DockStyle.Top;
            this.linkEdytuj.IconMargin = 0;
            this.linkEdytuj.ImageCollection = this.obrazki;
            this.linkEdytuj.ImageIndex = 1;
            this.linkEdytuj.ImageList = null;
            this.linkEdytuj.LinkMargin = 6;
            this.linkEdytuj.LinkText = r.a(-1386743467);
            this.linkEdytuj.Location = new Point(8, 0x1f);
            this.linkEdytuj.Margin = new Padding(3, 3, 3, 0);
            this.linkEdytuj.Name = r.a(-1386789110);
            this.linkEdytuj.Size = new Size(0xcf, 0x17);
            this.linkEdytuj.TabIndex = 0x11;
            this.linkEdytuj.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkEdytuj_LinkClicked);
            this.linkNowy.Dock = DockStyle.Top;
            this.linkNowy.IconMargin = 0;
            this.linkNowy.ImageCollection = this.obrazki;
            this.linkNowy.ImageIndex = 0;
            this.linkNowy.ImageList = null;
            this.linkNowy.LinkMargin = 6;
            this.linkNowy.LinkText = r.a(-1386743432);
            this.linkNowy.Location = new Point(8, 8);
            this.linkNowy.Name = r.a(-1386743441);
            this.linkNowy.Size = new Size(0xcf, 0x17);
            this.linkNowy.TabIndex = 0x17;
            this.linkNowy.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkNowy_LinkClicked);
            this.gridKorekty.Dock = DockStyle.Fill;
            this.gridKorekty.Location = new Point(0xd7, 0);
            this.gridKorekty.Name = r.a(-1386743655);
            this.gridKorekty.Size = new Size(0x195, 600);
            this.gridKorekty.TabIndex = 0x15;
            this.panelFiltrow.BorderColor = Color.FromArgb(0x7f, 0x9d, 0xb9);
            this.panelFiltrow.BorderVisibleRight = false;
            this.panelFiltrow.ButtonVisible = false;
            this.panelFiltrow.Controls.Add(this.filtrRozliczenia);
            this.panelFiltrow.Controls.Add(this.filtrOkresu);
            this.panelFiltrow.Controls.Add(this.filtrPodmiotu);
            this.panelFiltrow.Controls.Add(this.filtrKontrahenta);
            this.panelFiltrow.Dock = DockStyle.Right;
            this.panelFiltrow.HeaderText = r.a(-1386821038);
            this.panelFiltrow.Location = new Point(620, 0);
            this.panelFiltrow.Name = r.a(-1386762389);
            this.panelFiltrow.PanelType = EFinePanelType.FilterPanel;
            this.panelFiltrow.Size = new Size(180, 600);
            this.panelFiltrow.TabIndex = 0x17;
            this.filtrRozliczenia.Controls.Add(this.checkNierozliczone);
            this.filtrRozliczenia.Controls.Add(this.checkRozliczone);
            this.filtrRozliczenia.FilterName = r.a(-1386833263);
            this.filtrRozliczenia.Location = new Point(13, 0xcc);
            this.filtrRozliczenia.Name = r.a(-1386796256);
            this.filtrRozliczenia.OriginalHeight = 80;
            this.filtrRozliczenia.Padding = new Padding(3, 2, 2, 2);
            this.filtrRozliczenia.Size = new Size(0xa3, 80);
            this.filtrRozliczenia.TabIndex = 40;
            this.filtrRozliczenia.FilterStateChanged += new EventHandler<FilterStateChangedEventArgs>(this.Filtr_FilterStateChanged);
            this.checkNierozliczone.AutoSize = true;
            this.checkNierozliczone.FlatStyle = FlatStyle.Flat;
            this.checkNierozliczone.ImageIndex = 0x4a;
            this.checkNierozliczone.Location = new Point(0x15, 0x36);
            this.checkNierozliczone.Name = r.a(-1386762593);
            this.checkNierozliczone.Size = new Size(0x56, 0x11);
            this.checkNierozliczone.TabIndex = 30;
            this.checkNierozliczone.Text = r.a(-1386854695);
            this.checkNierozliczone.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.checkNierozliczone.UseVisualStyleBackColor = false;
            this.checkRozliczone.AutoSize = true;
            this.checkRozliczone.FlatStyle = FlatStyle.Flat;
            this.checkRozliczone.ImageIndex = 0x49;
            this.checkRozliczone.Location = new Point(0x15, 0x1d);
            this.checkRozliczone.Name = r.a(-1386762611);
            this.checkRozliczone.Size = new Size(0x48, 0x11);
            this.checkRozliczone.TabIndex = 0x1d;
            this.checkRozliczone.Text = r.a(-1386762589);
            this.checkRozliczone.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.checkRozliczone.UseVisualStyleBackColor = false;
            this.filtrOkresu.DateFrom = new DateTime(0x7e1, 1, 1, 0, 0, 0, 0);
            this.filtrOkresu.DateTo = new DateTime(0x7e1, 12, 0x1f, 0, 0, 0, 0);
            this.filtrOkresu.FilterName = r.a(-1386855314);
            this.filtrOkresu.Location = new Point(13, 3);
            this.filtrOkresu.Name = r.a(-1386820427);
            this.filtrOkresu.OriginalHeight = 0xc6;
            this.filtrOkresu.Padding = new Padding(3, 2, 2, 2);
            this.filtrOkresu.Size = new Size(0xa3, 0xc6);
            this.filtrOkresu.TabIndex = 0x27;
            this.filtrOkresu.FilterStateChanged += new EventHandler<FilterStateChangedEventArgs>(this.Filtr_FilterStateChanged);
            this.filtrPodmiotu.Controls.Add(this.editPodmiot);
            this.filtrPodmiotu.FilterName = r.a(-1386782898);
            this.filtrPodmiotu.Location = new Point(13, 0x15c);
            this.filtrPodmiotu.Name = r.a(-1386762662);
            this.filtrPodmiotu.OriginalHeight = 0x37;
            this.filtrPodmiotu.Padding = new Padding(3, 2, 2, 2);
            this.filtrPodmiotu.Size = new Size(0xa3, 0x37);
            this.filtrPodmiotu.TabIndex = 0x2b;
            this.filtrPodmiotu.FilterStateChanged += new EventHandler<FilterStateChangedEventArgs>(this.Filtr_FilterStateChanged);
            this.editPodmiot.Location = new Point(8, 0x1a);
            this.editPodmiot.Name = r.a(-1386762553);
            image1.Image = (Image) resources.GetObject(r.a(-1386866299));
            this.editPodmiot.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, string.Empty, -1, true, true, false, image1, new KeyShortcut(Keys.None), appearance1, appearanceFocused1, appearancePressed1, appearanceDisabled1, string.Empty, null, null, ToolTipAnchor.Default) });
            this.editPodmiot.Size = new Size(0x94, 0x16);
            this.editPodmiot.TabIndex = 0x22;
            this.editPodmiot.ButtonClick += new ButtonPressedEventHandler(this.editPodmiot_ButtonClick);
            this.editPodmiot.KeyUp += new KeyEventHandler(this.editPodmiot_KeyUp);
            this.filtrKontrahenta.Controls.Add(this.editKontrahent);
            this.filtrKontrahenta.FilterName = r.a(-1386783713);
            this.filtrKontrahenta.Location = new Point(13, 0x122);
            this.filtrKontrahenta.Name = r.a(-1386762654);
            this.filtrKontrahenta.OriginalHeight = 0x37;
            this.filtrKontrahenta.Padding = new Padding(3, 2, 2, 2);
            this.filtrKontrahenta.Size = new Size(0xa3, 0x37);
            this.filtrKontrahenta.TabIndex = 0x2a;
            this.filtrKontrahenta.FilterStateChanged += new EventHandler<FilterStateChangedEventArgs>(this.Filtr_FilterStateChanged);
            this.editKontrahent.Location = new Point(8, 0x1a);
            this.editKontrahent.Name = r.a(-1386823968);
            image.Image = global::i.ea();
            this.editKontrahent.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, string.Empty, -1, true, true, false, image, new KeyShortcut(Keys.None), appearance2, appearanceFocused, appearancePressed, appearanceDisabled, string.Empty, null, null, ToolTipAnchor.Default) });
            this.editKontrahent.Size = new Size(0x94, 0x16);
            this.editKontrahent.TabIndex = 0x21;
            this.editKontrahent.ButtonClick += new ButtonPressedEventHandler(this.editKontrahent_ButtonClick);
            this.editKontrahent.KeyUp += new KeyEventHandler(this.editKontrahent_KeyUp);
            base.Appearance.BackColor = Color.White;
            base.Appearance.Options.UseBackColor = true;
            base.Appearance.Options.UseFont = true;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(800, 600);
            base.Controls.Add(this.gridKorekty);
            base.Controls.Add(this.panelFiltrow);
            base.Controls.Add(this.panelAkcji);
            base.Guid = new Guid(r.a(-1386773800));
            base.ImageIndex = -1;
            base.Name = r.a(-1386743057);
            this.Text = r.a(-1386796418);
            this.panelAkcji.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) this.obrazki).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.gridKorekty).EndInit();
            this.panelFiltrow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) this.filtrRozliczenia).EndInit();
            this.filtrRozliczenia.ResumeLayout(false);
            this.filtrRozliczenia.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) this.filtrOkresu).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.filtrPodmiotu).EndInit();
            this.filtrPodmiotu.ResumeLayout(false);
            this.filtrPodmiotu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) this.editPodmiot.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.filtrKontrahenta).EndInit();
            this.filtrKontrahenta.ResumeLayout(false);
            this.filtrKontrahenta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) this.editKontrahent.Properties).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The grid's row events (new, edit, print, delete) reuse the same actions as the links, so
        /// the behaviour is the same whichever way the user starts them.
        /// </summary>
        private void gridKorekty_RowNew(object sender, EventArgs e)
        {
            this.NowaKorekta();
        }

        private void gridKorekty_RowEdit(object sender, RowEditEventArgs e)
        {
            this.EdytujKorekte();
        }

        private void gridKorekty_RowPrint(object sender, RowEditEventArgs e)
        {
            this.DrukujKorekte();
        }

        private void gridKorekty_RowDelete(object sender, RowEditEventArgs e)
        {
            this.UsunKorekte();
        }
    }
}
