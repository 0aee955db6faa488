/*
 * Copies the contractor editor's controls into the CKontrahent held by _kontrahent and writes the
 * related data after the contractor itself is saved. That related data is contacts, notes,
 * addresses, data recipients, attachments, personal-data processing entries and edited individual
 * prices. UzupelnijKontrahenta fills the document before it is stored. ZapiszTabelePomocnicze then
 * stamps every child row with DocumentID, so the contractor must already have its id. The
 * individual-price tab shares state with the save step: _listaCen is built on the first visit to
 * the tab, grid edits set _zmienionoCeny and each row's Changed flag, and the save sends only the
 * flagged prices. The remaining handlers fill unbound grid columns, style rows and react to tab,
 * filter and status changes.
 */
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.PriceComputator;
using CommonClasses;
using DatabaseLibraries;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DialogsCommon;
using PolaDodatkowe.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
using BaseClasses;
using Registry;

namespace FormEditCommon
{
    /// <summary>
    /// Formatka edycji kontrahenta
    /// </summary>
    public partial class FEdycjaKontrahenta : FExtendedForm, IEdycjaKontrahenta, IShowableDialog, IRefreshCustomFieldsForm 
    {
        /// <summary>
        /// Edytowany kontrahent
        /// </summary>
        public CKontrahent Kontrahent
        {
            get
            {
                // Used by ZapiszTabelePomocnicze and the price tab to get the contractor's Guid.
                return _kontrahent.Dokument;
            }
        }
        
        /// <summary>
        /// Uzupelnia obiekt kontrahenta danymi z formatki
        /// </summary>
        private void UzupelnijKontrahenta()
        {
            // The creation user and date are set only for a new document, so later saves keep the
            // original creator.
            if (IsDocumentNew)
            {
                _kontrahent.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
                _kontrahent.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
                _kontrahent.Dokument.DCDate = DateTime.Now;
            }
            // The modification user and date are overwritten on every fill, whether or not any
            // field changed.
            _kontrahent.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
            _kontrahent.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            _kontrahent.Dokument.DMDate = DateTime.Now;

            _kontrahent.Dokument.NazwaFirmy = tbNazwa.Text.Trim();
            _kontrahent.Dokument.PelnaNazwaFirmy = tbPelnaNazwa.Text.Trim();
            _kontrahent.Dokument.Ulica = tbUlica.Text.Trim();
            _kontrahent.Dokument.NrDomu = tbNumerDomu.Text.Trim();
            // Always set to empty here, whatever value the contractor had before.
            _kontrahent.Dokument.NrMieszkania = string.Empty;
            _kontrahent.Dokument.Kod = tbKodPocztowy.Text.Trim();
            _kontrahent.Dokument.Miejscowosc = tbMiejscowosc.Text.Trim();
            _kontrahent.Dokument.Wojewodztwo = cbeWojewodztwo.Text.Trim();
            _kontrahent.Dokument.Panstwo = cbePanstwo.Text.Trim();
            _kontrahent.Dokument.Telefon = tbeTelefon.Text.Trim();
            _kontrahent.Dokument.TelefonKomorkowy = tbeTelefonKomorkowy.Text.Trim();
            _kontrahent.Dokument.Fax = teFax.Text.Trim();
            _kontrahent.Dokument.Nip = tbeNip.Text.Trim();
            _kontrahent.Dokument.NipKraj = eNipKraj.Text.Trim();
            _kontrahent.Dokument.NumerGLN = eNumerByucGLN.Text.Trim();
            // The country code and REGON are joined with '_': "PL" and "123" give "PL_123", and an
            // empty REGON gives just "PL". Trim applies only to the outer ends of the joined text,
            // so spaces on either side of '_' stay.
            _kontrahent.Dokument.Regon = ( tbeRegon.Text.Length > 0 ? teKodKraju.Text + '_' + tbeRegon.Text : teKodKraju.Text ).Trim();
            _kontrahent.Dokument.Pesel = tbePesel.Text.Trim();
            _kontrahent.Dokument.NumerKonta = tbNumerKonta.Text.Trim();
            _kontrahent.Dokument.StronaWWW = tbWWW.Text.Trim();
            _kontrahent.Dokument.Email1 = tbEmailWysylki.Text.Trim();
            _kontrahent.Dokument.Email2 = tbEmailWysylki2.Text.Trim();
            // Rounded to 2 decimal places, with zero passed as the fallback value.
            _kontrahent.Dokument.Rabat = DataGettingHelper.ToDecimalRounded(seRabat.Value, decimal.Zero, 2);
            _kontrahent.Dokument.Symbol = tbIdent.Text.Trim();
            // 0 is the fallback passed when the editor value cannot be turned into an int.
            _kontrahent.Dokument.PrzydzielonyPracownik = icePracownik.EditValue.ToInt(0);
            _kontrahent.Dokument.DrukujPelnaNazweFirmy = cbDrukujPelnaNazweFirmy.Checked;
            _kontrahent.Dokument.Zablokowany = cbZablokowany.Checked;
            _kontrahent.Dokument.UwagaPlatnosci = cbeUwagaPlatnosci.Checked;
            _kontrahent.Dokument.UwagaDostawy = cbeUwagaDostawy.Checked;
            _kontrahent.Dokument.UwagaWykonanie = cbeUwagaWykonanie.Checked;
            _kontrahent.Dokument.PlatnoscForma = 2; // NIGDY nie zapisujemy transakcji płatniczych! Zawsze to były transakcje "płatność odroczona".
            _kontrahent.Dokument.PlatnoscDni = DataGettingHelper.ToInt(seTerminPlatnosci.Value);
            _kontrahent.Dokument.PlatnoscOpis = cbePlatnoscOpis.Text.Trim();
            _kontrahent.Dokument.StawkaVAT = eVAT.Stawka;
            _kontrahent.Dokument.Opis = meUwagi.Text.Trim();
            _kontrahent.Dokument.ZgodaNaFakturyElektroniczne = cbZgodaNaFakturyElektroniczne.Checked;
            _kontrahent.Dokument.ZgodaNaWysylkeKSeF = cbeZgodaWysylkiKSeF.Checked;
            _kontrahent.Dokument.CennikIndywidualny = cbCennikIndywidualny.Checked;

            _kontrahent.Dokument.DowodNumer = dowodTbeNumerDowodu.Text.Trim();
            // A direct cast: a null EditValue gives null, but any value that is not a DateTime
            // throws InvalidCastException.
            _kontrahent.Dokument.DowodWydanyData = (DateTime?)dowodDeDataWydania.EditValue;
            _kontrahent.Dokument.DowodWydanyPrzez = dowodTbeWydanyPrzez.Text.Trim();

            _kontrahent.Dokument.OsobaImie = osobaTbeImie.Text.Trim();
            _kontrahent.Dokument.OsobaNazwisko = osobaTbeNazwisko.Text.Trim();
            _kontrahent.Dokument.OsobaTytul = osobaCbeTytul.Text.Trim();
            _kontrahent.Dokument.OsobaDataUrodzenia = (DateTime?)osobaDeDataUrodzenia.EditValue;

            _kontrahent.Dokument.DzialalnoscDataRozpoczecia = (DateTime?)dzialalnoscseDataRozpoczecia.EditValue;
            // Unlike most fields above, the business-activity texts are stored without Trim.
            _kontrahent.Dokument.DzialalnoscPKD = dzialalnoscTbePKD.Text;
            _kontrahent.Dokument.DzialalnoscFormaPrawnaOgolna = tbeDzialalnoscFormaPrawnaOgolna.Text;
            _kontrahent.Dokument.DzialalnoscFormaPrawnaSzczegolna = tbeDzialalnoscFormaPrawnaSzczegolna.Text;
            _kontrahent.Dokument.DzialalnoscFormaWlasnosci = tbeDzialalnoscFormaWlasnosci.Text;
            _kontrahent.Dokument.DzialalnoscOrganRejestowy = tbeDzialalnoscOrganRejestrujacy.Text;
            _kontrahent.Dokument.DzialalnoscNazwaRejestru = tbeDzialalnoscRejestr.Text;


            // Each checked group adds its number to Grupa, and its text is appended to Typ in
            // checked order. For example, items returning 1 and 4 give Grupa 5. With nothing
            // checked, Grupa is 0 and Typ is empty.
            var grupy = cblOperators.CheckedItems.Cast<GrupaKontrahentaItem>().Sum(item => item.GetNumberValue());
            var typ = cblOperators.CheckedItems.Cast<GrupaKontrahentaItem>().Aggregate(string.Empty, (current, item) => current + item.GetStringValue());
            // Typ is cut to at most 50 characters by TakeAtMost, however many groups are checked.
            _kontrahent.Dokument.Typ = typ.TakeAtMost(50);
            _kontrahent.Dokument.Grupa = grupy;

            // -1 is the fallback when no account or cash desk is chosen, and any negative value is
            // then stored as null. For example, an empty editor gives null, and 3 gives 3.
            var kontoDomyslne = icePlatnoscKontoDomyslne.EditValue.ToInt(-1);
            var kasaDomyslna = icePlatnoscKasaDomyslna.EditValue.ToInt(-1);
            _kontrahent.Dokument.KontoDomyslne = kontoDomyslne < 0 ? (int?)null : kontoDomyslne;
            _kontrahent.Dokument.KasaDomyslna = kasaDomyslna < 0 ? (int?)null : kasaDomyslna;
            // A missing or unconvertible price selection is stored as an empty Guid rather than
            // null.
            _kontrahent.Dokument.CenaDomyslna = iceCenaDomyslna.EditValue.ToGuidOrEmpty();
            // null is passed as the fallback, so no currency chosen leaves WalutaDomyslna null.
            _kontrahent.Dokument.WalutaDomyslna = DataGettingHelper.ToString(iceWalutaDomyslna.EditValue, null);
            _kontrahent.Dokument.SposobLiczenia = iceSposobLiczenia.EditValue.ToInt(0);

            _kontrahent.Dokument.DOS_CelPrzetwarzania = DataGettingHelper.ToString(cbeCelPrzetwarzania.EditValue);
            _kontrahent.Dokument.DOS_KategoriaOsoby = DataGettingHelper.ToString(cbeKategoriaOsoby.EditValue);
            _kontrahent.Dokument.DOS_ZrodloPozyskania = DataGettingHelper.ToString(cbeZrodloPozyskania.EditValue);
            _kontrahent.Dokument.DOS_ZgodaNaMarketing = iceZgodaNaMarketing.EditValue.ToBool();
            _kontrahent.Dokument.DOS_ZgodaNaPrzetwarzanie = iceZgodaNaPrzetwarzanie.EditValue.ToBool();
            _kontrahent.Dokument.DOS_ZgodaNaPrzekazywanie = iceZgodaNaPrzekazywanie.EditValue.ToBool();
            _kontrahent.Dokument.DOS_OdwolanieZgodyNaMarketing = iceOdwolanieZgodyNaMarketing.EditValue.ToBool();
            _kontrahent.Dokument.DOS_OdwolanieZgodyNaPrzekazywanie = iceOdwolanieZgodyNaPrzekazywanie.EditValue.ToBool();
            _kontrahent.Dokument.DOS_OdwolanieZgodyNaPrzetwarzanie = iceOdwolanieZgodyNaPrzetwarzanie.EditValue.ToBool();
            // Consent and withdrawal dates are nullable, so a cleared date editor can be stored as
            // no date.
            _kontrahent.Dokument.DOS_ZgodaNaMarketingData = deZgodaNaMarketingData.EditValue.ToNullableDateTime();
            _kontrahent.Dokument.DOS_ZgodaNaPrzetwarzanieData = deZgodaNaPrzetwarzanieData.EditValue.ToNullableDateTime();
            _kontrahent.Dokument.DOS_ZgodaNaPrzekazywanieData = deZgodaNaPrzekazywanieData.EditValue.ToNullableDateTime();
            _kontrahent.Dokument.DOS_OdwolanieZgodyNaMarketingData = deOdwolanieZgodyNaMarketingData.EditValue.ToNullableDateTime();
            _kontrahent.Dokument.DOS_OdwolanieZgodyNaPrzekazywanieData = deOdwolanieZgodyNaPrzekazywanieData.EditValue.ToNullableDateTime();
            _kontrahent.Dokument.DOS_OdwolanieZgodyNaPrzetwarzanieData = deOdwolanieZgodyNaPrzetwarzanieData.EditValue.ToNullableDateTime();

            _kontrahent.Dokument.StatusVAT = cb_StatusVAT.EditValue.ToNullableInt();
            // The raw editor value is stored without conversion.
            _kontrahent.Dokument.JpkKodyProcedur = peTransakcja.EditValue;
        }

        /// <summary>
        /// Zapisuje dane z tabel pomocniczych po zapisaniu kontrahenta
        /// </summary>
        private void ZapiszTabelePomocnicze()
        {
            // zapisujemy zmiany z tabel pomocniczych
            var ds = (DataView)gridViewItems.DataSource;
            // New rows may have been added before the contractor had an id, so each live row is
            // pointed at DocumentID here. Deleted rows are skipped because writing a field of a
            // Deleted row throws.
            foreach (DataRow drAdres in ds.Table.Rows)
            {
                if (drAdres.RowState != DataRowState.Deleted && drAdres.RowState != DataRowState.Detached)
                {
                    drAdres["id_Kontrahenta"] = DocumentID;
                }
            }
            // gotowe zapisujemy zmiany
            _osobyKontaktowe.UpdateData(ds.Table.DataSet);

            // Note rows get the same contractor id, and their id_Dokumentu is forced to 0 on every
            // live row.
            ds = (DataView)gridViewNotes.DataSource;
            foreach (DataRow drAdres in ds.Table.Rows)
            {
                if (drAdres.RowState != DataRowState.Deleted && drAdres.RowState != DataRowState.Detached)
                {
                    drAdres["id_Kontrahenta"] = DocumentID;
                    drAdres["id_Dokumentu"] = 0;
                }
            }
            // gotowe zapisujemy zmiany
            _notatki.UpdateData(ds.Table.DataSet);
            // The address and recipient grids are bound straight to a DataTable, not a DataView
            // like the two grids above, so the cast differs. Binding another type here would throw
            // InvalidCastException.
            var dt = (DataTable)gridAddresy.DataSource;
            foreach (DataRow dr in dt.Rows)
            {
                if (dr.RowState != DataRowState.Deleted && dr.RowState != DataRowState.Detached)
                {
                    dr["id_Kontrahenta"] = DocumentID;
                }
            }
            // The whole DataSet owning the table is passed, so the update sees the added, modified
            // and deleted rows together.
            _adresy.UpdateData(dt.DataSet);
            
            dt = (DataTable) gridOdbiorca.DataSource;
            foreach (DataRow dr in dt.Rows)
            {
                if (dr.RowState != DataRowState.Deleted && dr.RowState != DataRowState.Detached)
                {
                    dr["id_Kontrahenta"] = DocumentID;
                }
            }
            _odbiorcyDanych.UpdateData(dt.DataSet);

            // Attachments are keyed by the contractor's Guid rather than by DocumentID.
            panelZalacznikow.ZapiszZalaczniki(_kontrahent.Dokument.Guid);

            // Runs only when the user has this menu right and the processing list has been built;
            // otherwise the stored processing rows are left unchanged.
            if (CCommonSettings.CurrentUserProfile.HasAccessTo((int)TortazoOptionType.MENU_RODO_UMOWY_KRAJ) && _przetwarzaneDane != null)
            {
                using (NavBDRodoCzynnoscDaneOsobowe czynnosc = new NavBDRodoCzynnoscDaneOsobowe())
                {
                    // The table holds the contractor's existing processing rows. After
                    // WyrownajLiczbeWierszy the loop needs at least one row per selected entry, or
                    // Rows[i] throws.
                    DataTable dataTable = czynnosc.DajTabeleDanychDlaKontrahenta(base.DocumentID);
                    // Only entries with Przetwarzanie set are written. Entry i goes into row i, in
                    // the order of _przetwarzaneDane.
                    List<PrzetwarzanieDanych> procesyPrzetwarzaniaDoWstawienia = _przetwarzaneDane.Where(item => item.Przetwarzanie).ToList();
                    dataTable.WyrownajLiczbeWierszy(procesyPrzetwarzaniaDoWstawienia.Count);
                    for (int i = 0; i < procesyPrzetwarzaniaDoWstawienia.Count; i++)
                    {
                        dataTable.Rows[i]["GuidCzynnosci"] = procesyPrzetwarzaniaDoWstawienia[i].GuidCzynnosci;
                        // Every row written here gets the transaction type "K" and this
                        // contractor's DocumentID.
                        dataTable.Rows[i]["TypTransakcji"] = "K";
                        dataTable.Rows[i]["id_Kontrahenta"] = base.DocumentID;
                        dataTable.Rows[i]["DataWpisu"] = procesyPrzetwarzaniaDoWstawienia[i].DataWpisu;
                        dataTable.Rows[i]["DCUserID"] = procesyPrzetwarzaniaDoWstawienia[i].DCUserID;
                        dataTable.Rows[i]["DCUserName"] = procesyPrzetwarzaniaDoWstawienia[i].DCUserName;
                        dataTable.Rows[i]["DCDate"] = procesyPrzetwarzaniaDoWstawienia[i].DCDate;
                    }
                    czynnosc.UpdateData(dataTable.DataSet);
                }
            }

            // Prices are sent only after at least one grid edit. Even then, only rows flagged
            // Changed are sent, and a cleared price is passed as a null Cena.
            if (_zmienionoCeny)
            {
                KontrahentCena.ZapiszCenyKontrahenta(Kontrahent.Guid, _listaCen.Where(cena => cena.Changed).Select(cena => cena.Cena).ToList());
            }
        }

        /// <summary>
        /// Zapisuje pozycje, rozmiar i status okna
        /// </summary>
        private void SaveFormPosition()
        {
            // position
            RegistryHelper.FormPositionSave(this, "FEdycjaKontrahenta");
        }
        
        /// <summary>
        /// Usuniecie wszystkich pozostalych elementow
        /// </summary>
        /// <param name="disposing">Czy usuwamy</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, never from a finalizer
            // path.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void SetVisibilityOfElements() {
            // The KSeF consent box is only hidden when synchronization is off.
            // UzupelnijKontrahenta still writes its Checked state.
            if (!CommonClasses.KSeF.SynchronizationEnabled) {
                cbeZgodaWysylkiKSeF.Visible = false;
            }
        }

        private void FEdycjaKontrahenta_CustomColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Fills the unbound columns for the entering user and entry date. They are filled only
            // for PrzetwarzanieDanych rows marked Przetwarzanie; other rows keep the grid's
            // default value.
            if (e.IsGetData && e.Column == columnWpisujacy)
            {
                    PrzetwarzanieDanych czynnosc = e.Row as PrzetwarzanieDanych;
                    if (czynnosc is PrzetwarzanieDanych && ((PrzetwarzanieDanych)czynnosc).Przetwarzanie)
                    {
                        e.Value = ((PrzetwarzanieDanych)czynnosc).DCUserName;
                    }
            }
            if (e.IsGetData && e.Column == columnDataWpisu)
            {
                PrzetwarzanieDanych czynnosc = e.Row as PrzetwarzanieDanych;
                if (czynnosc is PrzetwarzanieDanych && ((PrzetwarzanieDanych)czynnosc).Przetwarzanie)
                {
                    e.Value = ((PrzetwarzanieDanych)czynnosc).DataWpisu;
                }
            }
        }

        private void iceStatusVAT_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Control visibility is recalculated on status changes, except while the form is
            // loading data.
            if (!DuringDataLoading)
            {
                SetVisibilityOfControls();
            }
        }

        private void FEdycjaKontrahenta_FormClosing(object sender, CancelEventArgs e)
        {
            // PrzedZamknieciem runs on every close attempt; this handler never sets e.Cancel
            // itself.
            PrzedZamknieciem();
        }

        private void xtraTabControl_TabPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // _listaCen is null only until the first visit, so the prices and materials are loaded
            // once and later tab switches keep the edited list. Every material gets a row, and its
            // Cena is the stored individual price or null. ToDictionary throws if two stored
            // prices share IdTowaru.
            if(xtraTabControl.SelectedTabPage == tabPageCenyIndywidualne && _listaCen == null) // tylko przy pierwszym wejsciu na zakladke
            {
                var cennik = KontrahentCena.WczytajCenyKontrahenta(this.Kontrahent.Guid);
                var dictCen = cennik.ToDictionary(k => k.IdTowaru, v => v);
                var materialy = new MaterialsDictionaryProvider(true, false).DajMaterialy();
                _listaCen = materialy.Select(m => new TowarCenaKontrahenta()
                {
                    Towar = m,
                    Cena = dictCen.ContainsKey(m.Id) ? dictCen[m.Id] : null
                }).ToList();
                bsCenyKontrahenta.DataSource = _listaCen;
            }
        }

        private void gridViewCenyIndywidualne_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            TowarCenaKontrahenta cenaKontrahenta;
            // Materials with an individual price are shown in blue and those without one in gray.
            // The name and default-price columns get a light background to set them apart from the
            // editable price columns.
            if((cenaKontrahenta = gridViewCenyIndywidualne.GetRow(e.RowHandle) as TowarCenaKontrahenta) != null)
            {
                if(cenaKontrahenta.Cena == null) {
                    e.Appearance.ForeColor = Color.DimGray;
                }
                else
                {
                    e.Appearance.ForeColor = Color.RoyalBlue;
                }
                if (e.Column == columnNazwa || e.Column == columnCenaNettoDomyslna || e.Column == columnCenaBruttoDomyslna || e.Column == columnVatDomyslny)
                {
                    e.Appearance.BackColor = Color.WhiteSmoke;
                }
            }
        }

        private void gridViewCenyIndywidualne_CustomColumnData(object sender, CustomColumnDataEventArgs e)
        {
            TowarCenaKontrahenta cenaKontrahenta;
            // In get mode the grid shows the individual price or, when there is none, the
            // material's default sale price. The tick column marks rows with their own price.
            if ((cenaKontrahenta = e.Row as TowarCenaKontrahenta) != null)
            {
                if (e.IsGetData)
                {
                    if (e.Column == columnCenaNetto)
                    {
                        e.Value = cenaKontrahenta.Cena == null ? cenaKontrahenta.Towar.CenaSprzedazyNetto : cenaKontrahenta.Cena.Netto;
                    }
                    else if (e.Column == columnCenaBrutto)
                    {
                        e.Value = cenaKontrahenta.Cena == null ? cenaKontrahenta.Towar.CenaSprzedazyBrutto : cenaKontrahenta.Cena.Brutto;
                    }
                    else if (e.Column == columnCenaVat)
                    {
                        e.Value = cenaKontrahenta.Cena == null ? cenaKontrahenta.Towar.CenaSprzedazyVat : cenaKontrahenta.Cena.StawkaVat;
                    }
                    else if (e.Column == columnIndywidualne)
                    {
                        e.Value = cenaKontrahenta.Cena == null ? string.Empty : "✔";
                    }
                }
                else if (e.IsSetData)
                {
                    // Every set marks both the whole list and this row as changed. A null value
                    // clears the individual price, and that cleared price is later saved as null.
                    _zmienionoCeny = true;
                    cenaKontrahenta.Changed = true;
                    if (e.Value == null)
                    {
                        cenaKontrahenta.Cena = null;
                    }
                    else
                    {
                        // The first edit of a row creates a new price with no Id, seeded from the
                        // material's default netto, brutto and VAT. The edited column then
                        // overwrites its part.
                        if (cenaKontrahenta.Cena == null)
                        {
                            cenaKontrahenta.Cena = new DatabaseLibraries.DatabaseObjectProvider.Kontrahenci.CKontrahentCena()
                            {
                                Id = null,
                                IdTowaru = cenaKontrahenta.Towar.Id,
                                Netto = cenaKontrahenta.Towar.CenaSprzedazyNetto,
                                Brutto = cenaKontrahenta.Towar.CenaSprzedazyBrutto,
                                StawkaVat = cenaKontrahenta.Towar.CenaSprzedazyVat
                            };
                        }
                        // An edited netto is rounded to 2 places, and LicznikCen then recalculates
                        // netto and brutto with netto as the base.
                        if (e.Column == columnCenaNetto)
                        {
                            cenaKontrahenta.Cena.Netto = e.Value.ToDecimalRounded(decimal.Zero, 2);
                            var wynik = LicznikCen.PrzeliczCeny(SposobLiczenia.Netto, cenaKontrahenta.Cena.Netto, cenaKontrahenta.Cena.Brutto, cenaKontrahenta.Cena.StawkaVat, 0);
                            cenaKontrahenta.Cena.Netto = wynik.Netto;
                            cenaKontrahenta.Cena.Brutto = wynik.Brutto;
                        }
                        else if (e.Column == columnCenaBrutto)
                        {
                            // An edited brutto is rounded to 2 places, and netto and brutto are
                            // recalculated with brutto as the base.
                            cenaKontrahenta.Cena.Brutto = e.Value.ToDecimalRounded(decimal.Zero, 2);
                            var wynik = LicznikCen.PrzeliczCeny(SposobLiczenia.Brutto, cenaKontrahenta.Cena.Netto, cenaKontrahenta.Cena.Brutto, cenaKontrahenta.Cena.StawkaVat, 0);
                            cenaKontrahenta.Cena.Netto = wynik.Netto;
                            cenaKontrahenta.Cena.Brutto = wynik.Brutto;
                        }
                        else if (e.Column == columnCenaVat)
                        {
                            // A VAT value that cannot be converted falls back to 23. The prices
                            // are then recalculated from brutto or netto, according to the
                            // material's LiczOdCenBrutto flag.
                            cenaKontrahenta.Cena.StawkaVat = e.Value.ToInt(23);
                            var wynik = LicznikCen.PrzeliczCeny(cenaKontrahenta.Towar.LiczOdCenBrutto ? SposobLiczenia.Brutto : SposobLiczenia.Netto, cenaKontrahenta.Cena.Netto, cenaKontrahenta.Cena.Brutto, cenaKontrahenta.Cena.StawkaVat, 0);
                            cenaKontrahenta.Cena.Netto = wynik.Netto;
                            cenaKontrahenta.Cena.Brutto = wynik.Brutto;
                        }
                    }
                }
            }
        }

        private void cbeZakresDnia_CheckedChanged(object sender, EventArgs e)
        {
            if(cbeZakresDnia.IsOn)
            {
                // When switched on, the grid shows only materials without an individual price, and
                // the filter editor and filter panel are hidden so the user cannot change this
                // filter.
                gridViewCenyIndywidualne.ActiveFilterString = "[Cena] = NULL";
                gridViewCenyIndywidualne.OptionsFilter.AllowFilterEditor = false;
                gridViewCenyIndywidualne.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            }
            else
            {
                // When switched off, the filter is cleared, but the filter editor and panel
                // settings stay as the switch left them.
                gridViewCenyIndywidualne.ActiveFilterString = string.Empty;
            }
        }

    }
}
