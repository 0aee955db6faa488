/*
 * Edits one stock inventory: a header row with warehouse, date, people and a realized flag, and a
 * grid of material rows that hold a system quantity and a counted quantity. The grid derives
 * surplus and shortage from those two quantities, both per row and as footer values at net price.
 * Before the form is shown, Edycja or NowaInwentaryzacja must fill _dataRow and dtWiersze, which
 * the handlers, OnShown and the closing code then share. Saving happens in the FormClosing
 * handler, which writes the header and then the rows. When the generate box is ticked, it also
 * writes a PW for surplus rows and an RW for shortage rows and links them to the header.
 */
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.PriceComputator;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using BaseClasses.Interfaces.Entities;
using CommonClasses.BarCode;
using CommonClasses.Enums;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.Helpers;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraPrinting;
using DialogsCommon;
using Registry;

namespace FormMain.Dialogi
{
    /// <summary>
    /// Serves as its own audit subject: it passes itself to AuditorHolder.Auditor.SaveHistory on
    /// open, create and document generation, and answers through AuditDocumentId, AuditDocumentName
    /// and the two XML methods.
    /// </summary>
    public class FEdycjaInwentaryzacji : FBaseForm, IAuditableDocument
    {
        /// <summary>
        /// Created in the constructor; FEditCommon_KeyDown feeds it every key that reaches the
        /// form, and for each registered barcode type it calls ZnajdzKod.
        /// </summary>
        private readonly BarCodeResolver barCodeResolver;
        /// <summary>
        /// Holds -1 for a new inventory until the closing handler reads back the database id. It is
        /// copied into InwentaryzacjaId of rows, used to fetch the header again after document
        /// generation, and reported as AuditDocumentId.
        /// </summary>
        private int idInwentaryzacji;
        /// <summary>
        /// Set from the header by WczytajDane and again by the warehouse handler; it becomes
        /// IDMagazynu of every PW or RW header built here.
        /// </summary>
        private int idMagazynu;
        /// <summary>
        /// Running total for the surplus footer item. It is reset at Start and read at Finalize, so
        /// it only holds a valid value within one summary pass.
        /// </summary>
        private decimal sumaNadwyzek;
        /// <summary>
        /// Running total for the shortage footer item, kept the same way as sumaNadwyzek.
        /// </summary>
        private decimal sumaUbytkow;
        /// <summary>
        /// Holds the header table; GetRow or GetEmptyDataSet fill it, and UpdateData writes the
        /// pending changes of _dataRow.
        /// </summary>
        private NavBDInwentaryzacja navInwentaryzacja = new NavBDInwentaryzacja();
        /// <summary>
        /// Supplies the rows table and writes it back with UpdateData on save; Dispose releases it.
        /// </summary>
        private NavBDInwentaryzacjaWiersze navWierszeInwentaryzacji = new NavBDInwentaryzacjaWiersze();
        /// <summary>
        /// Rows bound to gcSpis. It stays null until Edycja or NowaInwentaryzacja assigns it, so
        /// any handler that reads it before then would fail.
        /// </summary>
        private DataTable dtWiersze;
        /// <summary>
        /// Read only through DajDostawceMaterialow, which creates it on first use.
        /// </summary>
        private MaterialsDictionaryProvider dostawcaMaterialow;
        /// <summary>
        /// Becomes true only at the end of NowaInwentaryzacja. It sends the closing handler down
        /// the insert path and lets a warehouse change go through without a question.
        /// </summary>
        private bool nowaInwentaryzacja;
        /// <summary>
        /// Guard read by the warehouse handler; while true, setting icbMagazyn.EditValue in code
        /// neither asks anything nor reloads rows.
        /// </summary>
        private bool wczytywanie;
        /// <summary>
        /// Header row of the inventory. WczytajDane copies it into the controls and ZapiszDane
        /// copies them back; after document generation it is replaced by a freshly fetched row.
        /// </summary>
        private DataRow _dataRow;
        /// <summary>
        /// True only when FormSave or FormCancel started the close; otherwise the closing handler
        /// asks the user.
        /// </summary>
        private bool zamykaniePrzyciskiem;
        /// <summary>
        /// Tells the closing handler whether to write the header and rows.
        /// </summary>
        private bool zapisywanie;
        /// <summary>
        /// Read from Zrealizowana by WczytajDane. When true, the closing handler returns before any
        /// question or save.
        /// </summary>
        private bool zrealizowana;

        public FEdycjaInwentaryzacji()
        {
            // Must run first, because every following line configures a control created here.
            InitializeComponent();

            // Quantity columns and their editor use the configured number of decimals; a setting
            // of 3 gives the mask "n3".
            string maska = "n" + CCommonSettings.MiejscPoPrzecinkuIlosc;

            // MaskTextEdit is the editor of both quantity columns, so its edit mask and their
            // display formats are kept at the same number of decimals.
            this.MaskTextEdit.Mask.EditMask = maska;
            this.gridColumnIL_Caly.DisplayFormat.FormatString = maska;
            this.gridColumnIL_Otwarty.DisplayFormat.FormatString = maska;
            this.gridView.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            // No barcode type is handled until it is registered below; a type whose setting is off
            // stays unregistered.
            this.barCodeResolver = new BarCodeResolver(null);

            // Only enabled barcode types are resolved, and all of them go to ZnajdzKod.
            if (CCommonSettings.BarCodeEnabledUPC)
            {
                this.barCodeResolver.RegisterForCode(BarCodeType.UPC, this.ZnajdzKod,
                                          null);
            }
            if (CCommonSettings.BarCodeEnabledEAN8)
            {
                this.barCodeResolver.RegisterForCode(BarCodeType.EAN8, this.ZnajdzKod,
                                          null);
            }
            if (CCommonSettings.BarCodeEnabledEAN13)
            {
                this.barCodeResolver.RegisterForCode(BarCodeType.EAN13, this.ZnajdzKod,
                                          null);
            }
            if (CCommonSettings.BarCodeEnabledCode128)
            {
                this.barCodeResolver.RegisterForCode(BarCodeType.Code_128, this.ZnajdzKod,
                                          null);
            }

            // The flag keeps the warehouse change handler from running while the default warehouse
            // is selected; dtWiersze is not created yet at this point.
            this.wczytywanie = true;
            // Runs in the constructor so that icbMagazyn.EditValue already holds a warehouse id
            // when NowaInwentaryzacja reads it.
            this.WczytajMagazyny();
            this.wczytywanie = false;
        }

        /// <summary>
        /// Created on first use and reused for every material look-up.
        /// </summary>
        private MaterialsDictionaryProvider DajDostawceMaterialow()
        {
            if (this.dostawcaMaterialow == null)
            {
                // The cached provider is built with the flags (true, false);
                // btnDodajWszystkie_Click builds its own provider with (true, true) instead of
                // using this one.
                this.dostawcaMaterialow = new MaterialsDictionaryProvider(true, false);
            }
            return this.dostawcaMaterialow;
        }

        /// <summary>
        /// Surplus rows are those whose counted quantity is above the system quantity, both rounded
        /// to 6 decimals. Rows with equal quantities belong to neither set. The query is lazy, so
        /// each enumeration reads the rows as they are at that moment.
        /// </summary>
        private IEnumerable<DataRow> DajWierszeNadwyzek()
        {
            // Used by MaNadwyzki, ObliczSumyNadwyzek and UtworzDokumentPW. Each of them enumerates
            // the query again, so all of them see the rows as they were saved just before.
            return from DataRow row in this.dtWiersze.Rows
                   where DataGettingHelper.ToDecimalRounded(row[DataColumnsNames.Inwentaryzacja.IloscPostInwen], decimal.Zero, 6) > DataGettingHelper.ToDecimalRounded(row[DataColumnsNames.Inwentaryzacja.IloscSystemowa], decimal.Zero, 6)
                   select row;
        }

        /// <summary>
        /// Shortage rows are those whose counted quantity is below the system quantity, with the
        /// same rounding.
        /// </summary>
        private IEnumerable<DataRow> DajWierszeUbytkow()
        {
            // Used the same way by MaUbytki, ObliczSumyUbytkow and UtworzDokumentRW.
            return from DataRow row in this.dtWiersze.Rows
                   where DataGettingHelper.ToDecimalRounded(row[DataColumnsNames.Inwentaryzacja.IloscPostInwen], decimal.Zero, 6) < DataGettingHelper.ToDecimalRounded(row[DataColumnsNames.Inwentaryzacja.IloscSystemowa], decimal.Zero, 6)
                   select row;
        }

        /// <summary>
        /// The two navigators are disposed regardless of the disposing flag and set to null, so a
        /// second call skips them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on the disposing path.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            if (navInwentaryzacja != null)
            {
                navInwentaryzacja.Dispose();
                navInwentaryzacja = null;
            }
            if (navWierszeInwentaryzacji != null)
            {
                navWierszeInwentaryzacji.Dispose();
                navWierszeInwentaryzacji = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wired to btnAnuluj.
        /// </summary>
        private void bNewItem_Click(object sender, EventArgs e)
        {
            this.FormCancel();
        }

        /// <summary>
        /// Wired to btnZapisz.
        /// </summary>
        private void bDeleteItem_Click(object sender, EventArgs e)
        {
            this.FormSave();
        }

        /// <summary>
        /// Wired to gridView.CustomDrawCell and runs for every painted cell, so it only compares
        /// the field name and leaves the default drawing to the grid.
        /// </summary>
        private void GridControl_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // The two tinted columns are the counted quantity and the check column, the only
            // columns left editable.
            if ((e.Column.FieldName == DataColumnsNames.GridView.NadwyzkaMMalejaca) || (e.Column.FieldName == DataColumnsNames.GridView.NadwyzkaMRosnaca))
            {
                // The tint is set again on each paint; all other columns keep the default
                // appearance.
                e.Appearance.BackColor = Color.FromArgb(228, 255, 186);
            }
        }

        /// <summary>
        /// Footer totals: value of surpluses for the TAG_Nabywca item and value of shortages for
        /// the TAG_Dostawca item. The grid calls this with Start, then Calculate once per row, then
        /// Finalize, so the running sum is kept in a field between calls.
        /// </summary>
        private void gridView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            // Summary items that are not column summary items, or whose tag matches neither tag,
            // get no value from this handler.
            GridColumnSummaryItem item = e.Item as GridColumnSummaryItem;

            var view = sender as BandedGridView;

            if ((item != null) && (view != null))
            {
                // The surplus total and the shortage total share one handler and are told apart
                // only by the item's tag.
                if (item.Tag.ToString() == CBDBase.TAG_Nabywca)
                {
                    if (e.SummaryProcess == CustomSummaryProcess.Start)
                    {
                        this.sumaNadwyzek = 0m;
                    }
                    if (e.SummaryProcess == CustomSummaryProcess.Calculate)
                    {
                        // The quantity comes from the unbound surplus column filled by
                        // gridView_CustomUnboundColumnData, so this total follows the counted
                        // quantities only as long as that handler does.
                        decimal ilosc = DataGettingHelper.ToDecimal(view.GetRowCellValue(e.RowHandle, DataColumnsNames.Inwentaryzacja.IloscNadwyzkaMalejaca), 4);
                        // The price is the CenaNetto field of the same grid row, which is also
                        // what gridColumnCena displays.
                        decimal cenaNetto = DataGettingHelper.ToDecimal(view.GetRowCellValue(e.RowHandle, CommonClasses.Enums.DatabaseColumnsNames.MaterialsDictionary.CenaNetto), 2);
                        // Each line value is rounded to 2 decimals before it is added, so the
                        // total is a sum of rounded lines. Three lines of 1.003 at 1.00 give 3.00,
                        // not 3.01.
                        this.sumaNadwyzek = Zaokraglanie.DecimalRound(this.sumaNadwyzek + Zaokraglanie.DecimalRound((cenaNetto * ilosc), 2), 2);
                    }
                    if (e.SummaryProcess == CustomSummaryProcess.Finalize)
                    {
                        // The sum stays in the field until the next Start resets it.
                        e.TotalValue = this.sumaNadwyzek;
                    }
                }
                else
                {
                    if (item.Tag.ToString() == CBDBase.TAG_Dostawca)
                    {
                        if (e.SummaryProcess == CustomSummaryProcess.Start)
                        {
                            this.sumaUbytkow = 0m;
                        }
                        if (e.SummaryProcess == CustomSummaryProcess.Calculate)
                        {
                            // The shortage total reads the unbound shortage column and is
                            // otherwise computed like the surplus total.
                            decimal ilosc = DataGettingHelper.ToDecimal(view.GetRowCellValue(e.RowHandle, DataColumnsNames.Inwentaryzacja.IloscNadwyzkaMrosnaca), 4);
                            decimal cenaNetto = DataGettingHelper.ToDecimal(view.GetRowCellValue(e.RowHandle, CommonClasses.Enums.DatabaseColumnsNames.MaterialsDictionary.CenaNetto), 2);
                            this.sumaUbytkow = Zaokraglanie.DecimalRound(this.sumaUbytkow + Zaokraglanie.DecimalRound((cenaNetto * ilosc), 2), 2);
                        }
                        if (e.SummaryProcess == CustomSummaryProcess.Finalize)
                        {
                            e.TotalValue = this.sumaUbytkow;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Operacje grida- ilość ubytku  i ilość nadwyżki
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Both difference columns are unbound and read-only, so they hold no stored value and
            // are recomputed from the two quantities each time the grid asks for them.
            if (e.Column.FieldName == DataColumnsNames.Inwentaryzacja.IloscNadwyzkaMalejaca)
            {
                // Only reads are handled; the grid never writes to these columns, because
                // AllowEdit is off.
                if (e.IsGetData)
                {
                    //iloscPoInwen - iloscSystemowa
                    decimal iloscSystemowa = DataGettingHelper.ToDecimal(((DataRowView)e.Row)[DataColumnsNames.Inwentaryzacja.IloscSystemowa], decimal.Zero, 6);
                    decimal iloscPoInwentaryzacji = DataGettingHelper.ToDecimal(((DataRowView)e.Row)[DataColumnsNames.Inwentaryzacja.IloscPostInwen], decimal.Zero, 6);

                    // Only a positive difference is shown; otherwise the value is null and the
                    // cell stays blank. Example: system 10, counted 12 gives surplus 2 and a blank
                    // shortage.
                    e.Value = iloscPoInwentaryzacji > iloscSystemowa ? (object)(iloscPoInwentaryzacji - iloscSystemowa) : null;
                }
            }
            else if (e.Column.FieldName == DataColumnsNames.Inwentaryzacja.IloscNadwyzkaMrosnaca)
            {
                if (e.IsGetData)
                {
                    //iloscSystemowa - iloscPoInwen
                    decimal iloscSystemowa = DataGettingHelper.ToDecimal(((DataRowView)e.Row)[DataColumnsNames.Inwentaryzacja.IloscSystemowa], decimal.Zero, 6);
                    decimal iloscPoInwentaryzacji = DataGettingHelper.ToDecimal(((DataRowView)e.Row)[DataColumnsNames.Inwentaryzacja.IloscPostInwen], decimal.Zero, 6);

                    // Mirror of the surplus column: system 10, counted 7 gives shortage 3 and a
                    // blank surplus.
                    e.Value = iloscSystemowa > iloscPoInwentaryzacji ? (object)(iloscSystemowa - iloscPoInwentaryzacji) : null;
                }
            }
        }

        /// <summary>
        /// Wired to FormClosing. It runs for every close, whether from the buttons, FormClose or
        /// the window frame, so it alone decides whether anything is written.
        /// </summary>
        private void FEdycjaInwentaryzacji_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A realized inventory closes with no question, no save and no stored form position.
            if (this.zrealizowana)
            {
                return;
            }
            // Closing through the window or FormClose leaves zamykaniePrzyciskiem false, so the
            // user chooses: Yes saves, No discards, and a Cancel result keeps the form open.
            if (!this.zamykaniePrzyciskiem)
            {
                // The answer is compared with Yes, No and Cancel in turn; any other result keeps
                // zapisywanie as it was and the close goes on.
                DialogResult result = DH.ShowYesNoQuestion(Messages.POTWIERDZENIE);
                if (DialogResult.Yes == result)
                {
                    // Closing from the window with Yes saves exactly as the save button does.
                    this.zapisywanie = true;
                }
                else if (DialogResult.No == result)
                {
                    this.zapisywanie = false;
                }
                else if (DialogResult.Cancel == result)
                {
                    e.Cancel = true;
                    return;
                }
            }
            // Saving a new inventory follows a fixed order. The header is written first and its id
            // read back. That id is copied to every row, and only then are the rows written,
            // because rows saved earlier would refer to no header.
            if (this.zapisywanie)
            {
                // The new-inventory path inserts the header and its rows in a single close; there
                // is no separate save button logic.
                if (this.nowaInwentaryzacja)
                {
                    // A new header has no id until the database assigns one, so it gets a fresh
                    // GUID, which is used to find the id after the insert.
                    string guidInwentaryzacji = GlobalHelper.GetNewGuidAsString();
                    this._dataRow[DataColumnsNames.Inwentaryzacja.SystemSyncGuid] = guidInwentaryzacji;
                    // ZapiszDane copies the edited fields into _dataRow before the header is
                    // inserted, so the insert carries the name, dates, people and realized flag.
                    this.ZapiszDane();
                    this.navInwentaryzacja.UpdateData();
                    // The lookup runs after UpdateData, because the database assigns the id only
                    // during the insert.
                    this.idInwentaryzacji = this.navInwentaryzacja.DajId(guidInwentaryzacji);
                    foreach (DataRow row in this.dtWiersze.Rows)
                    {
                        row[DataColumnsNames.Inwentaryzacja.InwentaryzacjaId] = this.idInwentaryzacji;
                    }

                    // Group names are cut to 200 characters before the rows are written.
                    foreach (DataRow dr in this.dtWiersze.Rows)
                    {
                        dr[DataColumnsNames.Inwentaryzacja.NazwaGrupy] = DataGettingHelper.ToTrimmedString(dr[DataColumnsNames.Inwentaryzacja.NazwaGrupy], maxLength: 200);
                    }
                    // Rows are written after their InwentaryzacjaId and group names are final.
                    this.navWierszeInwentaryzacji.UpdateData();

                    // Logged after idInwentaryzacji holds the database id, so the creation entry
                    // refers to the saved header.
                    AuditorHolder.Auditor.SaveHistory(this, HistoryOfChangesOperation.Create);
                }
                else
                {
                    // A saved inventory already has its id on every row loaded by Edycja. The
                    // header is written without a GUID lookup, but group names are still trimmed
                    // before the rows are written.
                    this.ZapiszDane();
                    foreach (DataRow dr in this.dtWiersze.Rows)
                    {
                        dr[DataColumnsNames.Inwentaryzacja.NazwaGrupy] = DataGettingHelper.ToTrimmedString(dr[DataColumnsNames.Inwentaryzacja.NazwaGrupy], maxLength: 200);
                    }
                    // The header goes before the rows, matching the order of the insert path.
                    this.navInwentaryzacja.UpdateData();
                    this.navWierszeInwentaryzacji.UpdateData();
                }

                //jeżeli zostało zaznaczone generowanie dokumentu
                if (this.ckEdyGenerujDok.Checked)
                {
                    //Teraz generowanie dokumentów PW i RW zależnie od wyniku
                    //w inwentaryzacji
                    //jeżeli dokumenty nie zostały wcześniej utworzone
                    if (_dataRow[DataColumnsNames.Inwentaryzacja.IdDokumentuPw].IsNull() ||
                        _dataRow[DataColumnsNames.Inwentaryzacja.IdDokumentuRw].IsNull())
                    {
                        // Each call returns null and writes nothing when there is nothing to post:
                        // no surplus rows means no PW, and no shortage rows means no RW. Both read
                        // the rows as they stand after the save above.
                        int? idPw = this.UtworzDokumentPW();
                        // The RW is written after the PW. Both take their title date, people and
                        // warehouse from the same form state, and each takes a new number set of
                        // its own.
                        int? idRw = this.UtworzDokumentRW();

                        // Stock levels are refreshed once, after both documents are written.
                        StanyMagazynu.AktualizujStanyMagazynu();

                        //jeżeli utworzono któryś z dokumentów PW lub RW trzeba podpiąć je pod Inwentaryzację
                        if (idPw != null || idRw != null)
                        {
                            //pobranie wiersza inwentaryzacji do edycji
                            _dataRow = this.navInwentaryzacja.GetRow(idInwentaryzacji).Tables[0].Rows[0];
                            //i przypisanie dokumentów do Inwentaryzacji
                            _dataRow[DataColumnsNames.Inwentaryzacja.IdDokumentuPw] = idPw ?? (object)DBNull.Value;
                            // The header row was fetched again into navInwentaryzacja, so the
                            // UpdateData below writes the document links onto the saved record. A
                            // document that was not created is stored as DBNull.
                            _dataRow[DataColumnsNames.Inwentaryzacja.IdDokumentuRw] = idRw ?? (object)DBNull.Value;
                            // Only the header row fetched just above is written here; the
                            // inventory rows were written earlier.
                            this.navInwentaryzacja.UpdateData();
                        }

                        // Recorded whenever generation ran, including when neither document was
                        // created.
                        AuditorHolder.Auditor.SaveHistory(this, HistoryOfChangesOperation.Update);
                    }
                }
                // The OK result is also set when saving from the window frame, where FormSave,
                // which sets it as well, was not used.
                base.DialogResult = DialogResult.OK;
            }
            // Reached both after saving and after discarding, but never for a realized inventory,
            // which returns at the top.
            RegistryHelper.FormPositionSave(this, RegistryKeys.InwentaryzacjaForm);
        }

        /// <summary>
        /// Wired to the form's KeyDown event.
        /// </summary>
        private void FEditCommon_KeyDown(object sender, KeyEventArgs e)
        {
            // Each key reaches the barcode resolver set up in the constructor.
            this.barCodeResolver.ProcessKey(e);
        }

        /// <summary>
        /// Wired to icbMagazyn.EditValueChanging, so it runs before the new warehouse is accepted
        /// and can cancel the change.
        /// </summary>
        private void dateEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Setting icbMagazyn.EditValue while loading must not reload the rows.
            if (this.wczytywanie)
            {
                return;
            }

            // The old and new values are compared as nullable ints, so re-selecting the same
            // warehouse skips the question.
            int? OldValue = DataGettingHelper.ToNullableInt(e.OldValue);
            int? NewValue = DataGettingHelper.ToNullableInt(e.NewValue);

            // A new inventory switches warehouse without asking. An existing one asks only when
            // some row's counted quantity differs from its system quantity, compared at 6
            // decimals, and answering No cancels the switch.
            if ((OldValue != NewValue) && (!this.nowaInwentaryzacja))
            {
                if ((from row in this.dtWiersze.Rows.Cast<DataRow>()
                     where DataGettingHelper.ToDecimalRounded(row[DataColumnsNames.Inwentaryzacja.IloscPostInwen], decimal.Zero, 6) != DataGettingHelper.ToDecimalRounded(row[DataColumnsNames.Inwentaryzacja.IloscSystemowa], decimal.Zero, 6)
                     select row).Any<DataRow>() && (DH.ShowYesNoQuestion(CommonClasses.Question.INWENTARYZACJA_ZMIANA_MAGAZYNU) == DialogResult.No))
                {
                    e.Cancel = true;
                    return;
                }
            }

            // A null new value leaves the header warehouse, idMagazynu and the rows unchanged.
            if (NewValue.HasValue)
            {
                this.idMagazynu = NewValue.Value;
                // The header takes the new warehouse at once; ZapiszDane does not write MagazynId,
                // so this assignment is what the save stores.
                this._dataRow[DataColumnsNames.Inwentaryzacja.MagazynId] = this.idMagazynu;

                // WczytajStany clears all rows, so every entered count is replaced by the new
                // warehouse's stock.
                this.WczytajStany(this.idMagazynu);
            }
        }

        private void btnNewMagazyn_Click(object sender, EventArgs e)
        {
            // Wired to btnEksport.
            this.Eksportuj();
        }

        /// <summary>
        /// Wired to btnZeroneIloscPo, which Edycja hides for a realized inventory.
        /// </summary>
        private void btnZeroneIloscPo_Click(object sender, EventArgs e)
        {
            if (DH.ShowYesNoQuestion(Messages.INWENTARYZACJA_WYZERUJ_ILOSCI) == DialogResult.Yes)
            {
                foreach (DataRow dr in this.dtWiersze.Rows)
                {
                    // Sets the counted quantity of every row to zero, so each row with system
                    // stock becomes a shortage.
                    dr[DataColumnsNames.GridView.NadwyzkaMMalejaca] = 0m;
                }

                // RefreshData makes the unbound difference columns and the footer totals recompute
                // from the zeroed counts.
                this.gridView.RefreshData();
            }
        }

        /// <summary>
        /// Wired to the button of beOdebral; the chosen employee's name reaches beOdebral through
        /// OdbierajacyWybrany.
        /// </summary>
        private void CenyKodMAgazynuBTN_Click(object sender, ButtonPressedEventArgs e)
        {
            FWyborPracownika fwiersz = new FWyborPracownika();
            try
            {
                // The handler is attached before ShowDialog, because the selection event is raised
                // while the dialog is open.
                fwiersz.WyborPracownika += new EventHandler<WyborPracownikaEventArgs>(this.OdbierajacyWybrany);
                fwiersz.ShowDialog(this);
                fwiersz.Dispose();
            }
            finally
            {
                ((IDisposable)fwiersz).Dispose();
            }
        }

        /// <summary>
        /// Wired to the button of beWystawil; the chosen employee's name reaches beWystawil through
        /// WystawiajacyWybrany.
        /// </summary>
        private void KodyMagazynuBTN_Click(object sender, ButtonPressedEventArgs e)
        {
            FWyborPracownika fwiersz = new FWyborPracownika();
            try
            {
                fwiersz.WyborPracownika += new EventHandler<WyborPracownikaEventArgs>(this.WystawiajacyWybrany);
                fwiersz.ShowDialog(this);
                fwiersz.Dispose();
            }
            finally
            {
                ((IDisposable)fwiersz).Dispose();
            }

        }

        private void OdbierajacyWybrany(object sender, WyborPracownikaEventArgs e)
        {
            // Replaces whatever was typed in the field; ZapiszDane later stores it as Odebral, and
            // document headers take it as DokumentOdebral.
            this.beOdebral.Text = e.Pracownik.ImieNazwisko;
        }

        private void WystawiajacyWybrany(object sender, WyborPracownikaEventArgs e)
        {
            // Stored by ZapiszDane as Wystawil and copied into DokumentWystawil of generated
            // documents.
            this.beWystawil.Text = e.Pracownik.ImieNazwisko;
        }

        /// <summary>
        /// Adds every dictionary material that has no row yet; existing rows keep their quantities.
        /// </summary>
        private void btnDodajWszystkie_Click(object sender, EventArgs e)
        {
            List<CMaterial> materialy = new MaterialsDictionaryProvider(true, true).DajMaterialy();
            // Only the keys are used; every value is true.
            Dictionary<int, bool> obecne = new Dictionary<int, bool>();
            foreach (DataRow row in this.dtWiersze.Rows)
            {
                // A repeated material id among the rows makes Add throw.
                obecne.Add(DataGettingHelper.ToInt(row[DataColumnsNames.Inwentaryzacja.MaterialId]), true);
            }

            foreach (CMaterial material in materialy)
            {
                if (obecne.ContainsKey(material.Id))
                {
                    continue;
                }

                // Materials already on the list are skipped, so pressing the button twice adds
                // nothing the second time.
                DataRow row = this.dtWiersze.NewRow();
                // A new inventory has no id yet; its rows get it when the form is saved.
                if (!this.nowaInwentaryzacja)
                {
                    // For a saved inventory the new row is tied to the header at once, so the
                    // plain UpdateData of the existing-inventory path inserts it with a valid id.
                    row[DataColumnsNames.Inwentaryzacja.InwentaryzacjaId] = this.idInwentaryzacji;
                }
                row[DataColumnsNames.Inwentaryzacja.MaterialId] = material.Id;
                row[DataColumnsNames.Inwentaryzacja.NazwaMaterialu] = material.Nazwa;
                row[DataColumnsNames.Inwentaryzacja.OznaczenieKodowe] = material.OznaczenieKodowe;
                row[DataColumnsNames.Inwentaryzacja.KodEAN] = material.KodEAN;
                row[DataColumnsNames.Inwentaryzacja.NazwaGrupy] = material.Grupa;
                // Added materials start at zero system and zero counted quantity, so they show no
                // difference until counted.
                row[DataColumnsNames.Inwentaryzacja.IloscSystemowa] = 0;
                row[DataColumnsNames.Inwentaryzacja.IloscPostInwen] = 0;
                row[DataColumnsNames.Inwentaryzacja.CenaZakupuNetto] = material.CenaZakupuNetto;
                row[DataColumnsNames.Inwentaryzacja.Zaznaczony] = false;
                this.dtWiersze.Rows.Add(row);
            }

            // RefreshDataSource makes the grid show the rows added straight to the bound table.
            this.gcSpis.RefreshDataSource();
        }

        /// <summary>
        /// Runs after Edycja or NowaInwentaryzacja, because it reads _dataRow, which they set.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Only an inventory that is not realized is checked against current stock. The check
            // runs after the form is shown, so any question appears over it.
            if (!DataGettingHelper.ToBool(this._dataRow[DataColumnsNames.Inwentaryzacja.Zrealizowana], false))
            {
                // SprawdzStany starts a worker and returns at once, so its question, if any,
                // appears after the form is already usable.
                this.SprawdzStany(DataGettingHelper.ToInt(this._dataRow[DataColumnsNames.Inwentaryzacja.MagazynId]));
            }
        }

        /// <summary>
        /// Leads to the same save question as closing the window frame.
        /// </summary>
        protected override void FormClose()
        {
            // Leaving the flag false makes the closing handler ask whether to save.
            this.zamykaniePrzyciskiem = false;
            // The closing handler does the rest.
            base.Close();

        }

        /// <summary>
        /// Wired through bNewItem_Click to btnAnuluj. With zamykaniePrzyciskiem true and
        /// zapisywanie false, the close writes nothing and asks nothing.
        /// </summary>
        protected override void FormCancel()
        {
            base.DialogResult = DialogResult.Cancel;
            // Both flags are set before Close because the closing handler reads them.
            this.zapisywanie = false;
            this.zamykaniePrzyciskiem = true;
            base.Close();
        }

        /// <summary>
        /// Wired through bDeleteItem_Click to btnZapisz, which Edycja disables for a realized
        /// inventory.
        /// </summary>
        protected override void FormSave()
        {
            base.DialogResult = DialogResult.OK;
            // Both flags are set before Close because the closing handler reads them.
            this.zapisywanie = true;
            this.zamykaniePrzyciskiem = true;
            base.Close();
        }

        #region Publiczne metody

        /// <summary>
        /// Loads a saved inventory. wczytywanie stays true until the rows are bound, so setting the
        /// warehouse does not reload stock.
        /// </summary>
        public void Edycja(int idInwentaryzacji)
        {
            // The window position is restored before loading, and the closing handler saves it,
            // except for a realized inventory.
            RegistryHelper.FormPositionRestore(this, RegistryKeys.InwentaryzacjaForm,
                null);
            this.wczytywanie = true;

            // The id must exist, since Rows[0] is read directly. The row stays in
            // navInwentaryzacja's table, so a later UpdateData writes edits made to it.
            _dataRow = this.navInwentaryzacja.GetRow(idInwentaryzacji).Tables[0].Rows[0];
            // From here this.idInwentaryzacji holds the row's Id, set by WczytajDane; the rows
            // query below reads that field, not the parameter.
            this.WczytajDane();

            // WczytajDane ticks ckEdyGenerujDok from Zrealizowana, so this branch handles a
            // realized inventory. Saving, the checkbox, the warehouse choice and zeroing are
            // disabled, and the numbers of the generated documents are shown, or Messages.BRAK for
            // one not created.
            if (this.ckEdyGenerujDok.Checked)
            {
                this.btnZapisz.Enabled = false;
                this.ckEdyGenerujDok.Enabled = false;
                this.icbMagazyn.Enabled = false;
                this.btnZeroneIloscPo.Visible = false;
                this.pnlDokumenty.Visible = true;

                if (DataGettingHelper.HasValue(_dataRow[DataColumnsNames.Inwentaryzacja.IdDokumentuPw]))
                {
                    // Each number lookup uses its own navigator, disposed once the number is read.
                    using (NavBDDokumentPW dok = new NavBDDokumentPW())
                    {
                        this.letPWNumber.Text =
                            dok.DajNrDlaId(_dataRow[DataColumnsNames.Inwentaryzacja.IdDokumentuPw].ToInt());
                    }
                }
                else
                {
                    this.letPWNumber.Text = Messages.BRAK;
                }

                if (DataGettingHelper.HasValue(_dataRow[DataColumnsNames.Inwentaryzacja.IdDokumentuRw]))
                {
                    using (NavBDDokumentRW dok = new NavBDDokumentRW())
                    {
                        this.letRWNumber.Text =
                            dok.DajNrDlaId(_dataRow[DataColumnsNames.Inwentaryzacja.IdDokumentuRw].ToInt());
                    }
                }
                else
                {
                    this.letRWNumber.Text = Messages.BRAK;
                }
            }
            else
            {
                this.pnlDokumenty.Visible = false;
                // An inventory that is not realized is dated now when opened.
                this.deData.DateTime = DateTime.Now;
            }

            // The warehouse of a saved inventory cannot be changed.
            this.icbMagazyn.Enabled = false;
            // Rows come straight from the database as saved; the stock check in OnShown may later
            // align their system quantities.
            DataTable dtRes = this.navWierszeInwentaryzacji.DajWierszeDoInwentaryzacji(this.idInwentaryzacji);
            this.dtWiersze = dtRes;
            // Binding happens after the header is loaded, while wczytywanie still blocks the
            // warehouse handler.
            gcSpis.DataSource = this.dtWiersze;
            // A realized inventory is read-only in the grid.
            if (DataGettingHelper.ToBool(this._dataRow[DataColumnsNames.Inwentaryzacja.Zrealizowana], false))
            {
                gridView.OptionsBehavior.ReadOnly = true;
                this.gridColumnIL_Caly.OptionsColumn.ReadOnly = true;
                this.lblInformacja.Visible = false;
            }

            // Cleared only after dtWiersze is bound, so a later warehouse change always finds a
            // rows table.
            this.wczytywanie = false;

            // Only saved inventories log Open; a new one is first logged as Create after its
            // insert.
            AuditorHolder.Auditor.SaveHistory(this, HistoryOfChangesOperation.Open);
        }

        public void NowaInwentaryzacja()
        {

            RegistryHelper.FormPositionRestore(this, RegistryKeys.InwentaryzacjaForm,
                                                null);

            this.wczytywanie = true;
            // An empty header data set from the navigator gives a row with the header schema and a
            // table that UpdateData can insert from.
            DataSet emptyDataSet = navInwentaryzacja.GetEmptyDataSet();
            // The header row is added to its table so there is a row to insert on save. It starts
            // dated now, at the selected warehouse.
            this._dataRow = emptyDataSet.Tables[0].NewRow();
            this._dataRow[DataColumnsNames.Inwentaryzacja.Data] = DateTime.Now;
            // icbMagazyn already holds a warehouse id, chosen by WczytajMagazyny in the
            // constructor.
            this._dataRow[DataColumnsNames.Inwentaryzacja.MagazynId] = DataGettingHelper.ToInt(this.icbMagazyn.EditValue);
            emptyDataSet.Tables[0].Rows.Add(this._dataRow);

            // WczytajDane reads this fresh row: with no Id it sets idInwentaryzacji to -1, and a
            // missing Zrealizowana leaves the generate box clear. Its write to
            // icbMagazyn.EditValue is ignored because wczytywanie is true.
            this.WczytajDane();
            // The filter and an unlimited page size make FirstPage return every matching row in
            // one table.
            this.navWierszeInwentaryzacji.SetPermanentUserFilter(DataColumnsNames.Inwentaryzacja.StanPoSmierciUzytkownika + " = 0");
            this.navWierszeInwentaryzacji.PageSize = int.MaxValue;
            // The page fixes the table and its schema, and WczytajStany then empties and refills
            // it.
            DataTable dtRes = this.navWierszeInwentaryzacji.FirstPage();
            this.dtWiersze = dtRes;

            // The rows are then rebuilt from current stock of the selected warehouse.
            this.WczytajStany(DataGettingHelper.ToInt(this.icbMagazyn.EditValue));
            gcSpis.DataSource = this.dtWiersze;

            this.pnlDokumenty.Visible = false;

            // Set last, so the warehouse handler asks no question for this inventory from now on.
            this.nowaInwentaryzacja = true;
            this.wczytywanie = false;
        }

        /// <summary>
        /// -1 for a new inventory until it has been saved.
        /// </summary>
        public int AuditDocumentId
        {
            get { return idInwentaryzacji; }
        }

        /// <summary>
        /// Uses the same text as the window title set in InitializeComponent.
        /// </summary>
        public string AuditDocumentName => Titles.Edition(Titles.INWENTARYZACJA);

        public string ToAuditableXml()
        {
            return string.Empty;
        }

        public string ToModelPreviewXml()
        {
            return new UniversalXmlSerializer().Serialize(this);
        }

        #endregion

        /// <summary>
        /// True when every stocked material has a row with the same system quantity. Rows for
        /// materials with no stock entry are not checked, and an empty stock table gives true.
        /// </summary>
        private bool CzyStanyZgodne(Dictionary<int, decimal> stany, Dictionary<int, decimal> ilosci)
        {
            foreach (KeyValuePair<int, decimal> pozycja in stany)
            {
                // Example: stock {5: 10} against rows {5: 10, 7: 3} gives true, since material 7
                // has no stock entry; stock {5: 10} against rows {5: 9} gives false.
                if (!ilosci.ContainsKey(pozycja.Key) || ilosci[pozycja.Key] != pozycja.Value)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Focuses the row whose barcode equals kod. When none matches, focus stays where it was,
        /// yet the incremental search still starts with kod and the beep still plays.
        /// </summary>
        private void ZnajdzKod(string kod)
        {
            // The column is found by its field name, KodKreskowy, which is also the FieldName of
            // gridColumnKod.
            BandedGridColumn kolumna = this.gridView.Columns[DataColumnsNames.Inwentaryzacja.KodKreskowy];
            // The search starts at row 0 and returns the first row whose barcode equals kod
            // exactly.
            int wiersz = this.gridView.LocateByValue(0, kolumna, kod);
            if (wiersz != GridControl.InvalidRowHandle)
            {
                this.gridView.FocusedRowHandle = wiersz;
            }
            // Scrolls the focused row into view, whether or not it changed above.
            this.gridView.MakeRowVisible(this.gridView.FocusedRowHandle);
            this.gridView.FocusedColumn = kolumna;
            // The incremental search begins in the barcode column, because FocusedColumn was set
            // just before.
            this.gridView.StartIncrementalSearch(kod);
            SystemSounds.Beep.Play();
        }

        /// <summary>
        /// Wired through btnNewMagazyn_Click to btnEksport, and exports the grid as currently
        /// shown.
        /// </summary>
        private void Eksportuj()
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.AddExtension = true;
                dialog.DefaultExt = FileFilters.XlsxExtension;
                dialog.Filter = FileFilters.Xlsx;
                // The dialog opens in the user's documents folder.
                dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                // The suggested file name comes from a title format filled with the inventory date
                // and time.
                dialog.FileName = string.Format(Titles.INWENTARYZACJA_PLIK, DateTimeHelper.ToStringWithTime(this.deData.DateTime));

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // With AutoWidth off, best-fit widths carry into the file.
                    this.gridView.OptionsPrint.AutoWidth = false;
                    // Column widths are fitted to content before export; this also changes the
                    // widths on screen.
                    this.gridView.BestFitColumns();
                    XlsxExportOptions opcje = new XlsxExportOptions();
                    opcje.ShowGridLines = false;
                    // Cells are exported as values rather than formatted text.
                    opcje.TextExportMode = TextExportMode.Value;
                    // Exports only when the user confirms a file; cancelling writes nothing.
                    this.gridView.ExportToXlsx(dialog.FileName, opcje);
                }
            }
        }

        private bool MaNadwyzki()
        {
            // Stops at the first surplus row; UtworzDokumentPW uses it to skip creating an empty
            // PW.
            return this.DajWierszeNadwyzek().Any();
        }

        private bool MaUbytki()
        {
            // Stops at the first shortage row; UtworzDokumentRW uses it the same way.
            return this.DajWierszeUbytkow().Any();
        }

        /// <summary>
        /// Totals of the surplus rows at purchase prices for the PW header; every quantity added is
        /// positive. ObliczStawkiVAT runs after the last row is added.
        /// </summary>
        private LicznikCen ObliczSumyNadwyzek()
        {
            LicznikCen licznik = new LicznikCen(CCommonSettings.MiejscPoPrzecinkuCena, 2);
            foreach (DataRow row in this.DajWierszeNadwyzek())
            {
                // Purchase prices and VAT come from the material dictionary, not from the row's
                // own price column.
                CMaterial material = this.DajDostawceMaterialow().DajMaterial(DataGettingHelper.ToInt(row[DataColumnsNames.Inwentaryzacja.MaterialId]));
                decimal ilosc = DataGettingHelper.ToDecimalRounded(row[DataColumnsNames.Inwentaryzacja.IloscPostInwen], decimal.Zero, 6)
                                - DataGettingHelper.ToDecimalRounded(row[DataColumnsNames.Inwentaryzacja.IloscSystemowa], decimal.Zero, 6);
                licznik.DodajWierszDoSumy(material.CenaZakupuNetto, material.CenaZakupuBrutto, material.CenaZakupuVat,
                    DataGettingHelper.ToDecimalRounded(ilosc, decimal.Zero, 6), decimal.Zero);
            }
            // VAT rates are worked out only after every row has been added, so the totals cover
            // all surplus rows.
            licznik.ObliczStawkiVAT();
            return licznik;
        }

        /// <summary>
        /// Totals of the shortage rows for the RW header, built the same way.
        /// </summary>
        private LicznikCen ObliczSumyUbytkow()
        {
            LicznikCen licznik = new LicznikCen(CCommonSettings.MiejscPoPrzecinkuCena, 2);
            foreach (DataRow row in this.DajWierszeUbytkow())
            {
                // Same dictionary look-up as for surpluses, with the quantity taken as system
                // minus counted.
                CMaterial material = this.DajDostawceMaterialow().DajMaterial(DataGettingHelper.ToInt(row[DataColumnsNames.Inwentaryzacja.MaterialId]));
                decimal ilosc = DataGettingHelper.ToDecimalRounded(row[DataColumnsNames.Inwentaryzacja.IloscSystemowa], decimal.Zero, 6)
                                - DataGettingHelper.ToDecimalRounded(row[DataColumnsNames.Inwentaryzacja.IloscPostInwen], decimal.Zero, 6);
                licznik.DodajWierszDoSumy(material.CenaZakupuNetto, material.CenaZakupuBrutto, material.CenaZakupuVat,
                    DataGettingHelper.ToDecimalRounded(ilosc, decimal.Zero, 6), decimal.Zero);
            }
            licznik.ObliczStawkiVAT();
            return licznik;
        }

        /// <summary>
        /// Called once from the constructor, while wczytywanie is true.
        /// </summary>
        private void WczytajMagazyny()
        {
            List<IMagazyn> magazyny = DatabaseCache.Cache.Magazyny;
            // Clearing removes the placeholder item the designer adds.
            this.icbMagazyn.Properties.Items.Clear();
            // Inactive warehouses are left off the list, which is ordered by name.
            foreach (IMagazyn magazyn in magazyny.Where(m => m.Aktywny).OrderBy(m => m.Nazwa))
            {
                this.icbMagazyn.Properties.Items.Add(new ImageComboBoxItem(magazyn.Nazwa, magazyn.ID, -1));
            }

            // SingleOrDefault throws if more than one warehouse is marked default. Without a
            // default, the first active warehouse by name is chosen, and First throws when none is
            // active.
            IMagazyn domyslny = magazyny.SingleOrDefault(m => m.Domyslny);
            // The default is looked up among all warehouses, active or not.
            this.icbMagazyn.EditValue = domyslny == null
                ? magazyny.Where(m => m.Aktywny).OrderBy(m => m.Nazwa).First().ID
                : domyslny.ID;
        }

        /// <summary>
        /// Compares the warehouse's current stock with the system quantities held on the rows and,
        /// if the user agrees, brings them in line. The stock query runs on a worker thread. The
        /// completion handler runs on the UI thread, since the worker is started from it, and it
        /// alone changes the rows.
        /// </summary>
        private void SprawdzStany(int idMagazynu)
        {
            Dictionary<int, decimal> stany = new Dictionary<int, decimal>();
            Dictionary<int, decimal> ilosci = new Dictionary<int, decimal>();

            // The worker is started from the UI thread, which OnShown uses.
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += (sender, e) =>
            {
                DataTable dtStany = StanyMagazynu.DajStany(idMagazynu);
                foreach (DataRow row in dtStany.Rows)
                {
                    // Dictionary.Add throws on a repeated material id, so both the stock table and
                    // the rows must hold each material once.
                    stany.Add(DataGettingHelper.ToInt(row[DataColumnsNames.Inwentaryzacja.MaterialId]),
                        DataGettingHelper.ToDecimalRounded(row[DataColumnsNames.StanyMagazynu.Ilosc], decimal.Zero, 6));
                }
                // dtWiersze is read here, on the worker thread, to record each row's system
                // quantity.
                foreach (DataRow row in this.dtWiersze.Rows)
                {
                    ilosci.Add(DataGettingHelper.ToInt(row[DataColumnsNames.Inwentaryzacja.MaterialId]),
                        DataGettingHelper.ToDecimalRounded(row[DataColumnsNames.Inwentaryzacja.IloscSystemowa], decimal.Zero, 6));
                }
                // The stock table goes to the completion handler through e.Result, while the two
                // dictionaries are shared with it through the closure.
                e.Result = dtStany;
            };
            worker.RunWorkerCompleted += (sender, e) =>
            {
                // Nothing changes when every stocked material matches, or when the user declines.
                if (this.CzyStanyZgodne(stany, ilosci) || DH.ShowYesNoQuestion(Messages.INWENTARYZACJA_ZMIANA_STANOW) != DialogResult.Yes)
                {
                    return;
                }

                // Materials in stock but missing from the list are added with counted quantity
                // equal to stock, so they show no difference.
                foreach (DataRow stan in ((DataTable)e.Result).Rows)
                {
                    int idMaterialu = DataGettingHelper.ToInt(stan[DataColumnsNames.Inwentaryzacja.MaterialId]);
                    decimal ilosc = DataGettingHelper.ToDecimalRounded(stan[DataColumnsNames.StanyMagazynu.Ilosc], decimal.Zero, 6);
                    if (ilosci.ContainsKey(idMaterialu))
                    {
                        continue;
                    }

                    CMaterial material = this.DajDostawceMaterialow().DajMaterial(idMaterialu);
                    DataRow row = this.dtWiersze.NewRow();
                    // Takes this.idInwentaryzacji as it is now, -1 for a new inventory, and the
                    // closing handler overwrites it on insert.
                    row[DataColumnsNames.Inwentaryzacja.InwentaryzacjaId] = this.idInwentaryzacji;
                    row[DataColumnsNames.Inwentaryzacja.MaterialId] = idMaterialu;
                    row[DataColumnsNames.Inwentaryzacja.NazwaMaterialu] = material.Nazwa;
                    row[DataColumnsNames.Inwentaryzacja.IloscSystemowa] = ilosc;
                    row[DataColumnsNames.Inwentaryzacja.IloscPostInwen] = ilosc;
                    row[DataColumnsNames.Inwentaryzacja.CenaZakupuNetto] = material.CenaZakupuNetto;
                    row[DataColumnsNames.Inwentaryzacja.KodEAN] = material.KodEAN;
                    row[DataColumnsNames.Inwentaryzacja.OznaczenieKodowe] = material.OznaczenieKodowe;
                    row[DataColumnsNames.Inwentaryzacja.NazwaGrupy] = material.Grupa;
                    row[DataColumnsNames.Inwentaryzacja.Zaznaczony] = false;
                    // Added rows are not in ilosci, so the loop below finds them already equal to
                    // stock and leaves them unchanged.
                    this.dtWiersze.Rows.Add(row);
                }

                // Existing rows get only their system quantity replaced, and counted quantities
                // stay, so the differences move. Example: system 10, counted 8, stock now 9 gives
                // a shortage of 1 instead of 2.
                foreach (DataRow row in this.dtWiersze.Rows)
                {
                    int idMaterialu = DataGettingHelper.ToInt(row[DataColumnsNames.Inwentaryzacja.MaterialId]);
                    decimal ilosc = DataGettingHelper.ToDecimalRounded(row[DataColumnsNames.Inwentaryzacja.IloscSystemowa], decimal.Zero, 6);
                    if (stany.ContainsKey(idMaterialu) && stany[idMaterialu] != ilosc)
                    {
                        // Only the system quantity changes here, so the unbound difference columns
                        // show the new gap.
                        row[DataColumnsNames.Inwentaryzacja.IloscSystemowa] = stany[idMaterialu];
                    }
                }
            };
            // Returns at once; the rows change later, inside the completion handler.
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Used by Edycja and NowaInwentaryzacja, each with _dataRow already assigned.
        /// </summary>
        private void WczytajDane()
        {
            // An inventory without an id gets -1.
            this.idInwentaryzacji = DataGettingHelper.ToInt(this._dataRow[DataColumnsNames.Inwentaryzacja.Id], -1);
            this.idMagazynu = DataGettingHelper.ToInt(this._dataRow[DataColumnsNames.Inwentaryzacja.MagazynId]);
            this.zrealizowana = DataGettingHelper.ToBool(this._dataRow[DataColumnsNames.Inwentaryzacja.Zrealizowana], false);
            // Raises the warehouse handler, which does nothing because both callers set
            // wczytywanie first.
            this.icbMagazyn.EditValue = this.idMagazynu;
            this.teNazwa.Text = DataGettingHelper.ToString(this._dataRow[DataColumnsNames.Inwentaryzacja.Nazwa], string.Empty);
            this.teOpis.Text = DataGettingHelper.ToString(this._dataRow[DataColumnsNames.Inwentaryzacja.Opis], string.Empty);
            this.beWystawil.Text = DataGettingHelper.ToString(this._dataRow[DataColumnsNames.Inwentaryzacja.Wystawil], string.Empty);
            this.beOdebral.Text = DataGettingHelper.ToString(this._dataRow[DataColumnsNames.Inwentaryzacja.Odebral], string.Empty);
            // The checkbox mirrors Zrealizowana, and ZapiszDane writes it back, so saving with it
            // ticked marks the inventory realized and locks it on the next opening.
            this.ckEdyGenerujDok.Checked = DataGettingHelper.ToBool(this._dataRow[DataColumnsNames.Inwentaryzacja.Zrealizowana], false);
            // A header without a date shows the current time.
            this.deData.DateTime = DataGettingHelper.ToDateTime(this._dataRow[DataColumnsNames.Inwentaryzacja.Data], DateTime.Now);
        }

        /// <summary>
        /// Only changes _dataRow in memory; the navigator's UpdateData writes it. MagazynId is not
        /// set here but by the warehouse handler and NowaInwentaryzacja.
        /// </summary>
        private void ZapiszDane()
        {
            this._dataRow[DataColumnsNames.Inwentaryzacja.Nazwa] = this.teNazwa.Text;
            this._dataRow[DataColumnsNames.Inwentaryzacja.Opis] = this.teOpis.Text;
            this._dataRow[DataColumnsNames.Inwentaryzacja.Data] = this.deData.DateTime;
            this._dataRow[DataColumnsNames.Inwentaryzacja.Wystawil] = this.beWystawil.Text;
            this._dataRow[DataColumnsNames.Inwentaryzacja.Odebral] = this.beOdebral.Text;
            this._dataRow[DataColumnsNames.Inwentaryzacja.Zrealizowana] = this.ckEdyGenerujDok.Checked;
            // Every save stores Usunieta as 0.
            this._dataRow[DataColumnsNames.Inwentaryzacja.Usunieta] = 0;
        }

        /// <summary>
        /// Builds a PW or RW header from the form fields and the totals in licznik. The number set
        /// is requested last, once the header is filled in.
        /// </summary>
        private CDokumentPWRW UtworzNaglowekDokumentu(RodzajDokumentu rodzaj, LicznikCen licznik)
        {
            CDokumentPWRW dokument = new CDokumentPWRW();
            dokument.RodzajDokumentu = rodzaj;
            // The fresh GUID is the key UtworzDokumentPW and UtworzDokumentRW use to find the id
            // after the insert.
            dokument.Guid = GlobalHelper.GetNewGuidAsString();
            dokument.Typ = 10;
            dokument.Tytul = string.Format(Titles.INWENTARYZACJA_TYTUL_DOKUMENTU, this.deData.DateTime.ToString(Formats.DATA));
            dokument.DokumentWystawil = this.beWystawil.Text;
            dokument.DokumentOdebral = this.beOdebral.Text;
            // The creation and modification stamps both take the current time and the current user
            // profile.
            dokument.DataUtworzenia = DateTime.Now;
            dokument.IDMagazynu = this.idMagazynu;
            // Header values are the totals after discount from licznik, built from the same rows
            // that become the lines.
            dokument.WartoscNetto = licznik.SumaNettoPoRabacie;
            dokument.WartoscBrutto = licznik.SumaBruttoPoRabacie;
            dokument.DCDate = DateTime.Now;
            dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
            dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            dokument.DMDate = DateTime.Now;
            dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
            dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;

            // Requested after the header is filled in, as the summary states.
            KompletNumerowDokumentu numery = CBDBase.DajNowyKompletNumerow(dokument);
            dokument.NumerWlasny = numery.NumerSformatowany;
            dokument.NumerGMR = numery.OstatniGMR;
            return dokument;
        }

        /// <summary>
        /// Fills one document line for ilosc of the material at its net purchase price, with no
        /// discount or rebate. The line values are computed by LicznikCen from that price, the VAT
        /// rate and the quantity.
        /// </summary>
        private void WypelnijPozycje(DataRow pozycja, string kolumnaDokumentu, int idDokumentu, CMaterial material, decimal ilosc)
        {
            // The column name is passed in, so one method fills both PW lines and RW lines.
            pozycja[kolumnaDokumentu] = idDokumentu;
            pozycja[DataColumnsNames.Inwentaryzacja.MaterialId] = material.Id;
            pozycja[DataColumnsNames.Inwentaryzacja.NazwaMaterialu] = material.Nazwa;
            pozycja[DataColumnsNames.DokumentPWRWWiersz.Format] = material.Format;
            pozycja[DataColumnsNames.DokumentPWRWWiersz.Jednostka] = material.Jednostka;
            pozycja[DataColumnsNames.DokumentPWRWWiersz.OznaczenieKodowe] = material.OznaczenieKodowe;
            pozycja[DataColumnsNames.DokumentPWRWWiersz.KodGTU] = material.KodGTU;
            pozycja[DataColumnsNames.DokumentPWRWWiersz.KodPKWiU] = material.KodPKWiU;
            pozycja[DataColumnsNames.DokumentPWRWWiersz.KodCN] = material.KodCN;
            pozycja[DataColumnsNames.DokumentPWRWWiersz.Ilosc] = ilosc;
            pozycja[DataColumnsNames.Inwentaryzacja.CenaZakupuNetto] = material.CenaZakupuNetto;
            pozycja[DataColumnsNames.DokumentPWRWWiersz.StawkaVat] = material.CenaZakupuVat;
            // Discount and rebate are stored as zero, matching the zero passed to the calculation
            // below.
            pozycja[DataColumnsNames.DokumentPWRWWiersz.Rabat] = 0;
            pozycja[DataColumnsNames.DokumentPWRWWiersz.Upust] = 0;
            pozycja[DataColumnsNames.DokumentPWRWWiersz.DCDate] = DateTime.Now;
            pozycja[DataColumnsNames.DokumentPWRWWiersz.DCUserId] = CCommonSettings.CurrentUserProfile.Id;
            pozycja[DataColumnsNames.DokumentPWRWWiersz.Usuniety] = false;

            decimal wartoscNetto;
            decimal wartoscVat;
            decimal wartoscBrutto;
            // A new LicznikCen per line; of its outputs only the net, VAT and gross values are
            // kept, and the rest are discarded.
            new LicznikCen(2, 4).PrzeliczWierszCenowy(material.CenaZakupuNetto, decimal.Zero, material.CenaZakupuVat,
                DataGettingHelper.ToDecimalRounded(pozycja[DataColumnsNames.DokumentPWRWWiersz.Ilosc], decimal.Zero, 6), decimal.Zero,
                out _, out wartoscNetto, out _, out _, out _, out _, out wartoscVat, out wartoscBrutto);
            pozycja[DataColumnsNames.DokumentPWRWWiersz.WartoscNetto] = wartoscNetto;
            pozycja[DataColumnsNames.DokumentPWRWWiersz.WartoscVat] = wartoscVat;
            pozycja[DataColumnsNames.DokumentPWRWWiersz.WartoscBrutto] = wartoscBrutto;
        }

        /// <summary>
        /// Writes one PW covering all surplus rows. The header is inserted first and its id found
        /// by Guid, because every line needs that id.
        /// </summary>
        private int? UtworzDokumentPW()
        {
            if (!this.MaNadwyzki())
            {
                return null;
            }

            int idDokumentu;
            using (NavBDDokumentPW dokumenty = new NavBDDokumentPW())
            {
                // The totals are computed before the header, because UtworzNaglowekDokumentu
                // copies them into it.
                LicznikCen licznik = this.ObliczSumyNadwyzek();
                DataTable dtDokument = dokumenty.GetEmptyDataSet().Tables[0];
                DataRow row = dtDokument.NewRow();
                // The empty row is added to the table before it is filled, so UpdateData inserts
                // it.
                dtDokument.Rows.Add(row);

                CDokumentPWRW dokument = this.UtworzNaglowekDokumentu(RodzajDokumentu.DokumentPW, licznik);
                dokument.SaveToRow(row);
                dokumenty.UpdateData();
                // .Value requires the header to be found by its Guid; the lines below all carry
                // this id.
                idDokumentu = dokumenty.DajIdDlaNumeruGuid(dokument.Guid).Value;
            }

            // The header navigator is already disposed; lines are written through a separate one.
            using (NavBDDokumentPWWiersz pozycje = new NavBDDokumentPWWiersz())
            {
                // One page holding every row provides the table the new lines are added to.
                pozycje.PageSize = int.MaxValue;
                pozycje.SetPermanentUserFilter(DataColumnsNames.Inwentaryzacja.StanPoSmierciUzytkownika + " = 0");
                DataTable dtPozycje = pozycje.FirstPage();
                // Enumerates the lazy surplus query again, over the same saved rows used for the
                // totals.
                foreach (DataRow wiersz in this.DajWierszeNadwyzek())
                {
                    DataRow pozycja = dtPozycje.NewRow();
                    CMaterial material = this.DajDostawceMaterialow().DajMaterial(DataGettingHelper.ToInt(wiersz[DataColumnsNames.Inwentaryzacja.MaterialId]));
                    // Line quantity is the surplus: counted 12, system 10 gives 2.
                    decimal ilosc = DataGettingHelper.ToDecimalRounded(wiersz[DataColumnsNames.Inwentaryzacja.IloscPostInwen], decimal.Zero, 6)
                                    - DataGettingHelper.ToDecimalRounded(wiersz[DataColumnsNames.Inwentaryzacja.IloscSystemowa], decimal.Zero, 6);
                    this.WypelnijPozycje(pozycja, DataColumnsNames.Inwentaryzacja.IdDokumentuPw, idDokumentu, material, ilosc);
                    dtPozycje.Rows.Add(pozycja);
                }
                // All lines are written in one UpdateData after the loop.
                pozycje.UpdateData();
            }

            // The id is linked to the inventory header by the closing handler.
            return idDokumentu;
        }

        /// <summary>
        /// Writes one RW covering all shortage rows, in the same order as the PW: header, id by
        /// Guid, then lines.
        /// </summary>
        private int? UtworzDokumentRW()
        {
            if (!this.MaUbytki())
            {
                return null;
            }

            int idDokumentu;
            using (NavBDDokumentRW dokumenty = new NavBDDokumentRW())
            {
                // Shortage totals come from the same rows that become the lines below.
                LicznikCen licznik = this.ObliczSumyUbytkow();
                DataTable dtDokument = dokumenty.GetEmptyDataSet().Tables[0];
                DataRow row = dtDokument.NewRow();
                dtDokument.Rows.Add(row);

                CDokumentPWRW dokument = this.UtworzNaglowekDokumentu(RodzajDokumentu.DokumentRW, licznik);
                dokument.SaveToRow(row);
                dokumenty.UpdateData();
                // As for the PW, the header must be found by its Guid.
                idDokumentu = dokumenty.DajIdDlaNumeruGuid(dokument.Guid).Value;
            }

            using (NavBDDokumentRWWiersz pozycje = new NavBDDokumentRWWiersz())
            {
                pozycje.PageSize = int.MaxValue;
                pozycje.SetPermanentUserFilter(DataColumnsNames.Inwentaryzacja.StanPoSmierciUzytkownika + " = 0");
                DataTable dtPozycje = pozycje.FirstPage();
                foreach (DataRow wiersz in this.DajWierszeUbytkow())
                {
                    DataRow pozycja = dtPozycje.NewRow();
                    CMaterial material = this.DajDostawceMaterialow().DajMaterial(DataGettingHelper.ToInt(wiersz[DataColumnsNames.Inwentaryzacja.MaterialId]));
                    // Line quantity is the shortage: system 10, counted 7 gives 3.
                    decimal ilosc = DataGettingHelper.ToDecimalRounded(wiersz[DataColumnsNames.Inwentaryzacja.IloscSystemowa], decimal.Zero, 6)
                                    - DataGettingHelper.ToDecimalRounded(wiersz[DataColumnsNames.Inwentaryzacja.IloscPostInwen], decimal.Zero, 6);
                    this.WypelnijPozycje(pozycja, DataColumnsNames.Inwentaryzacja.IdDokumentuRw, idDokumentu, material, ilosc);
                    dtPozycje.Rows.Add(pozycja);
                }
                // Writes every shortage line in one call.
                pozycje.UpdateData();
            }

            return idDokumentu;
        }

        /// <summary>
        /// Replaces all rows with the warehouse's current stock. Counted quantity starts equal to
        /// system quantity, so no row shows a difference until it is edited. Quantities are rounded
        /// to 4 decimals.
        /// </summary>
        private void WczytajStany(int idMagazynu)
        {
            DataTable dtStany = StanyMagazynu.DajStany(idMagazynu);
            // Clear removes every row, including counts the user already entered.
            this.dtWiersze.Clear();
            foreach (DataRow stan in dtStany.Rows)
            {
                DataRow row = this.dtWiersze.NewRow();
                int idMaterialu = DataGettingHelper.ToInt(stan[DataColumnsNames.Inwentaryzacja.MaterialId]);
                // Every stock row needs a material in the dictionary, since its name and prices
                // are read here.
                CMaterial material = this.DajDostawceMaterialow().DajMaterial(idMaterialu);
                row[DataColumnsNames.Inwentaryzacja.MaterialId] = idMaterialu;
                row[DataColumnsNames.Inwentaryzacja.NazwaMaterialu] = material.Nazwa;
                row[DataColumnsNames.Inwentaryzacja.OznaczenieKodowe] = material.OznaczenieKodowe;
                row[DataColumnsNames.Inwentaryzacja.KodEAN] = material.KodEAN;
                row[DataColumnsNames.Inwentaryzacja.NazwaGrupy] = material.Grupa;
                row[DataColumnsNames.Inwentaryzacja.IloscSystemowa] = DataGettingHelper.ToDoubleRounded(stan[DataColumnsNames.StanyMagazynu.Ilosc], 4);
                row[DataColumnsNames.Inwentaryzacja.IloscPostInwen] = DataGettingHelper.ToDoubleRounded(stan[DataColumnsNames.StanyMagazynu.Ilosc], 4);
                row[DataColumnsNames.Inwentaryzacja.CenaZakupuNetto] = material.CenaZakupuNetto;
                // New rows start unchecked in the check column.
                row[DataColumnsNames.Inwentaryzacja.Zaznaczony] = false;
                this.dtWiersze.Rows.Add(row);
            }
        }

        /// <summary>
        /// Designer container, released in Dispose on the disposing path.
        /// </summary>
        private IContainer components;
        private SimpleButton btnZapisz;
        private SimpleButton btnAnuluj;
        private LabelControl lblMagazyn;
        private DateEdit deData;
        /// <summary>
        /// Warehouse selector. Its value change goes through dateEdit_EditValueChanging, and Edycja
        /// disables it for a saved inventory.
        /// </summary>
        private ImageComboBoxEdit icbMagazyn;
        private LabelControl lblData;
        /// <summary>
        /// Its Checked state is written as Zrealizowana by ZapiszDane and also decides whether PW
        /// and RW documents are generated on save.
        /// </summary>
        private CheckEdit ckEdyGenerujDok;
        private LabelControl lblUwaga;
        private TextEdit teNazwa;
        private LabelControl lblNazwa;
        private TextEdit teOpis;
        private LabelControl lblOpis;
        private LabelControl lblWystawil;
        private LabelControl lblOdebral;
        /// <summary>
        /// Grid bound to dtWiersze; its view, gridView, carries all grid handlers.
        /// </summary>
        private GridControl gcSpis;
        private RepositoryItemSpinEdit riSpinEdit;
        private RepositoryItemTextEdit riIloscTextEdit;
        private RepositoryItemTextEdit riCenaTextEdit;
        /// <summary>
        /// Shared editor of both quantity columns; the constructor resets its mask to the
        /// configured decimals.
        /// </summary>
        private RepositoryItemTextEdit MaskTextEdit;
        private LabelControl lblInformacja;
        private Panel pnlGlowny;
        private Panel pnlPrzyciski;
        private ButtonEdit beWystawil;
        private ButtonEdit beOdebral;
        /// <summary>
        /// Shown only for a realized inventory, with the PW and RW numbers filled by Edycja.
        /// </summary>
        private Panel pnlDokumenty;
        private LabelControl lblDokumentyInfo;
        private LabelControl lblRw;
        private TextEdit letRWNumber;
        private LabelControl lblPw;
        private TextEdit letPWNumber;
        private SimpleButton btnEksport;
        /// <summary>
        /// Banded view with three bands: material data, quantities, and differences with the check
        /// column and price.
        /// </summary>
        private BandedGridView gridView;
        private BandedGridColumn gridColumnLp;
        private BandedGridColumn gridColumnNazwa;
        private BandedGridColumn gridColumnGrupa;
        private BandedGridColumn gridColumnIL_Caly;
        /// <summary>
        /// Bound to the NadwyzkaMMalejaca field and the only quantity column left editable;
        /// btnZeroneIloscPo_Click writes zero into that field.
        /// </summary>
        private BandedGridColumn gridColumnIL_Otwarty;
        /// <summary>
        /// Unbound decimal column filled by gridView_CustomUnboundColumnData; the surplus footer
        /// total reads its value.
        /// </summary>
        private BandedGridColumn gridColumnNadwyzka;
        /// <summary>
        /// Unbound decimal column for shortage; the shortage footer total reads its value.
        /// </summary>
        private BandedGridColumn gridColumnUbytek;
        private BandedGridColumn gridColumnCena;
        /// <summary>
        /// Check column bound to the NadwyzkaMRosnaca field, which the custom draw handler tints.
        /// </summary>
        private BandedGridColumn gridColumnZaznaczony;
        private RepositoryItemCheckEdit riCheckEdit;
        private SimpleButton btnZeroneIloscPo;
        private BandedGridColumn gridColumnOznaczenie;
        private GridBand gridBandTowar;
        private BandedGridColumn gridColumnKod;
        private GridBand gridBandIlosc;
        private GridBand gridBandRoznice;
        private SimpleButton btnDodajWszystkie;

        /// <summary>
        /// Builds the layout and wires the buttons, the warehouse change, the three grid events,
        /// the employee pickers, FormClosing and KeyDown to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FEdycjaInwentaryzacji));
            EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions2 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btnZapisz = new SimpleButton();
            this.btnAnuluj = new SimpleButton();
            this.lblMagazyn = new LabelControl();
            this.deData = new DateEdit();
            this.icbMagazyn = new ImageComboBoxEdit();
            this.lblData = new LabelControl();
            this.ckEdyGenerujDok = new CheckEdit();
            this.lblUwaga = new LabelControl();
            this.teNazwa = new TextEdit();
            this.lblNazwa = new LabelControl();
            this.teOpis = new TextEdit();
            this.lblOpis = new LabelControl();
            this.lblWystawil = new LabelControl();
            this.lblOdebral = new LabelControl();
            this.gcSpis = new GridControl();
            this.gridView = new BandedGridView();
            this.gridBandTowar = new GridBand();
            this.gridColumnLp = new BandedGridColumn();
            this.gridColumnNazwa = new BandedGridColumn();
            this.gridColumnOznaczenie = new BandedGridColumn();
            this.gridColumnKod = new BandedGridColumn();
            this.gridColumnGrupa = new BandedGridColumn();
            this.gridBandIlosc = new GridBand();
            this.gridColumnIL_Caly = new BandedGridColumn();
            this.MaskTextEdit = new RepositoryItemTextEdit();
            this.gridColumnIL_Otwarty = new BandedGridColumn();
            this.gridBandRoznice = new GridBand();
            this.gridColumnZaznaczony = new BandedGridColumn();
            this.riCheckEdit = new RepositoryItemCheckEdit();
            this.gridColumnNadwyzka = new BandedGridColumn();
            this.riIloscTextEdit = new RepositoryItemTextEdit();
            this.gridColumnUbytek = new BandedGridColumn();
            this.gridColumnCena = new BandedGridColumn();
            this.riCenaTextEdit = new RepositoryItemTextEdit();
            this.riSpinEdit = new RepositoryItemSpinEdit();
            this.lblInformacja = new LabelControl();
            this.pnlGlowny = new Panel();
            this.btnDodajWszystkie = new SimpleButton();
            this.btnZeroneIloscPo = new SimpleButton();
            this.btnEksport = new SimpleButton();
            this.beWystawil = new ButtonEdit();
            this.beOdebral = new ButtonEdit();
            this.pnlPrzyciski = new Panel();
            this.pnlDokumenty = new Panel();
            this.lblDokumentyInfo = new LabelControl();
            this.lblRw = new LabelControl();
            this.letRWNumber = new TextEdit();
            this.lblPw = new LabelControl();
            this.letPWNumber = new TextEdit();
            ((ISupportInitialize)this.deData.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)this.deData.Properties).BeginInit();
            ((ISupportInitialize)this.icbMagazyn.Properties).BeginInit();
            ((ISupportInitialize)this.ckEdyGenerujDok.Properties).BeginInit();
            ((ISupportInitialize)this.teNazwa.Properties).BeginInit();
            ((ISupportInitialize)this.teOpis.Properties).BeginInit();
            ((ISupportInitialize)this.gcSpis).BeginInit();
            ((ISupportInitialize)this.gridView).BeginInit();
            ((ISupportInitialize)this.MaskTextEdit).BeginInit();
            ((ISupportInitialize)this.riCheckEdit).BeginInit();
            ((ISupportInitialize)this.riIloscTextEdit).BeginInit();
            ((ISupportInitialize)this.riCenaTextEdit).BeginInit();
            ((ISupportInitialize)this.riSpinEdit).BeginInit();
            this.pnlGlowny.SuspendLayout();
            ((ISupportInitialize)this.beWystawil.Properties).BeginInit();
            ((ISupportInitialize)this.beOdebral.Properties).BeginInit();
            this.pnlPrzyciski.SuspendLayout();
            this.pnlDokumenty.SuspendLayout();
            ((ISupportInitialize)this.letRWNumber.Properties).BeginInit();
            ((ISupportInitialize)this.letPWNumber.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // btnZapisz
            // 
            this.btnZapisz.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnZapisz.Location = new Point(801, 14);
            this.btnZapisz.Name = "btnZapisz";
            this.btnZapisz.Size = new Size(75, 25);
            this.btnZapisz.TabIndex = 1;
            this.btnZapisz.Text = Captions.ZAPISZ;
            this.btnZapisz.Click += new EventHandler(this.bDeleteItem_Click);
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnAnuluj.Location = new Point(882, 14);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new Size(75, 25);
            this.btnAnuluj.TabIndex = 2;
            this.btnAnuluj.Text = Captions.ANULUJ;
            this.btnAnuluj.Click += new EventHandler(this.bNewItem_Click);
            // 
            // lblMagazyn
            // 
            this.lblMagazyn.Location = new Point(0, 6);
            this.lblMagazyn.Name = "lblMagazyn";
            this.lblMagazyn.Size = new Size(43, 13);
            this.lblMagazyn.TabIndex = 3;
            this.lblMagazyn.Text = Captions.MAGAZYN;
            // 
            // deData
            // 
            this.deData.EditValue = null;
            this.deData.Location = new Point(99, 28);
            this.deData.Margin = new Padding(3, 3, 3, 0);
            this.deData.Name = "deData";
            this.deData.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deData.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.deData.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.deData.Properties.ReadOnly = true;
            this.deData.Size = new Size(171, 20);
            this.deData.TabIndex = 4;
            // 
            // icbMagazyn
            // 
            this.icbMagazyn.EditValue = 1;
            this.icbMagazyn.Location = new Point(99, 3);
            this.icbMagazyn.Margin = new Padding(3, 3, 3, 0);
            this.icbMagazyn.Name = "icbMagazyn";
            this.icbMagazyn.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.icbMagazyn.Properties.DropDownItemHeight = 20;
            this.icbMagazyn.Properties.DropDownRows = 20;
            this.icbMagazyn.Properties.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem(Captions.MAGAZYN_GLOWNY, 1, -1) });
            this.icbMagazyn.Size = new Size(171, 20);
            this.icbMagazyn.TabIndex = 5;
            this.icbMagazyn.EditValueChanging += new ChangingEventHandler(this.dateEdit_EditValueChanging);
            // 
            // lblData
            // 
            this.lblData.Location = new Point(0, 31);
            this.lblData.Name = "lblData";
            this.lblData.Size = new Size(77, 13);
            this.lblData.TabIndex = 6;
            this.lblData.Text = Captions.DATA_INWENTARYZACJI;
            // 
            // ckEdyGenerujDok
            // 
            this.ckEdyGenerujDok.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ckEdyGenerujDok.Location = new Point(0, 468);
            this.ckEdyGenerujDok.Name = "ckEdyGenerujDok";
            this.ckEdyGenerujDok.Properties.Caption = Captions.GENERUJ_DOKUMENTY;
            this.ckEdyGenerujDok.Size = new Size(253, 19);
            this.ckEdyGenerujDok.TabIndex = 7;
            // 
            // lblUwaga
            // 
            this.lblUwaga.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblUwaga.Location = new Point(3, 26);
            this.lblUwaga.Name = "lblUwaga";
            this.lblUwaga.Size = new Size(445, 13);
            this.lblUwaga.TabIndex = 8;
            this.lblUwaga.Text = Captions.INWENTARYZACJA_UWAGA;
            // 
            // teNazwa
            // 
            this.teNazwa.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.teNazwa.Location = new Point(99, 53);
            this.teNazwa.Margin = new Padding(3, 3, 3, 0);
            this.teNazwa.Name = "teNazwa";
            this.teNazwa.Properties.MaxLength = 500;
            this.teNazwa.Size = new Size(861, 20);
            this.teNazwa.TabIndex = 9;
            // 
            // lblNazwa
            // 
            this.lblNazwa.Location = new Point(0, 56);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new Size(32, 13);
            this.lblNazwa.TabIndex = 10;
            this.lblNazwa.Text = DataColumnsNames.Inwentaryzacja.Nazwa;
            // 
            // teOpis
            // 
            this.teOpis.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.teOpis.Location = new Point(99, 76);
            this.teOpis.Margin = new Padding(3, 3, 3, 0);
            this.teOpis.Name = "teOpis";
            this.teOpis.Properties.MaxLength = 2000;
            this.teOpis.Size = new Size(861, 20);
            this.teOpis.TabIndex = 11;
            // 
            // lblOpis
            // 
            this.lblOpis.Location = new Point(0, 79);
            this.lblOpis.Name = "lblOpis";
            this.lblOpis.Size = new Size(29, 13);
            this.lblOpis.TabIndex = 12;
            this.lblOpis.Text = DataColumnsNames.Inwentaryzacja.Opis;
            // 
            // lblWystawil
            // 
            this.lblWystawil.Location = new Point(321, 6);
            this.lblWystawil.Name = "lblWystawil";
            this.lblWystawil.Size = new Size(44, 13);
            this.lblWystawil.TabIndex = 14;
            this.lblWystawil.Text = Captions.WYSTAWIL;
            // 
            // lblOdebral
            // 
            this.lblOdebral.Location = new Point(321, 31);
            this.lblOdebral.Name = "lblOdebral";
            this.lblOdebral.Size = new Size(39, 13);
            this.lblOdebral.TabIndex = 16;
            this.lblOdebral.Text = Captions.ODEBRAL;
            // 
            // gcSpis
            // 
            this.gcSpis.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gcSpis.Cursor = Cursors.Default;
            this.gcSpis.Location = new Point(0, 125);
            this.gcSpis.MainView = this.gridView;
            this.gcSpis.Name = "gcSpis";
            this.gcSpis.RepositoryItems.AddRange(new RepositoryItem[] { this.riIloscTextEdit, this.riSpinEdit, this.riCenaTextEdit, this.MaskTextEdit, this.riCheckEdit });
            this.gcSpis.Size = new Size(960, 337);
            this.gcSpis.TabIndex = 17;
            this.gcSpis.ViewCollection.AddRange(new BaseView[] { this.gridView });
            // 
            // gridView
            // 
            this.gridView.Bands.AddRange(new GridBand[] { this.gridBandTowar, this.gridBandIlosc, this.gridBandRoznice });
            this.gridView.Columns.AddRange(new BandedGridColumn[] {
                this.gridColumnLp,
                this.gridColumnNazwa,
                this.gridColumnOznaczenie,
                this.gridColumnKod,
                this.gridColumnIL_Caly,
                this.gridColumnIL_Otwarty,
                this.gridColumnNadwyzka,
                this.gridColumnUbytek,
                this.gridColumnCena,
                this.gridColumnGrupa,
                this.gridColumnZaznaczony});
            this.gridView.GridControl = this.gcSpis;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsFind.AlwaysVisible = true;
            this.gridView.OptionsFind.FindDelay = 500;
            this.gridView.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridView.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridView.OptionsMenu.ShowSplitItem = false;
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.RowHeight = 25;
            this.gridView.CustomDrawCell += new RowCellCustomDrawEventHandler(this.GridControl_CustomDrawCell);
            this.gridView.CustomSummaryCalculate += new CustomSummaryEventHandler(this.gridView_CustomSummaryCalculate);
            this.gridView.CustomUnboundColumnData += new CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
            // 
            // gridBandTowar
            // 
            this.gridBandTowar.Columns.Add(this.gridColumnLp);
            this.gridBandTowar.Columns.Add(this.gridColumnNazwa);
            this.gridBandTowar.Columns.Add(this.gridColumnOznaczenie);
            this.gridBandTowar.Columns.Add(this.gridColumnKod);
            this.gridBandTowar.Columns.Add(this.gridColumnGrupa);
            this.gridBandTowar.Name = "gridBandTowar";
            this.gridBandTowar.VisibleIndex = 0;
            this.gridBandTowar.Width = 460;
            // 
            // gridColumnLp
            // 
            this.gridColumnLp.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnLp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnLp.Caption = Captions.LP;
            this.gridColumnLp.DisplayFormat.FormatString = Formats.LP;
            this.gridColumnLp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnLp.FieldName = DataColumnsNames.GridView.Lp;
            this.gridColumnLp.Name = "gridColumnLp";
            this.gridColumnLp.OptionsColumn.AllowEdit = false;
            this.gridColumnLp.Visible = true;
            this.gridColumnLp.Width = 59;
            // 
            // gridColumnNazwa
            // 
            this.gridColumnNazwa.Caption = DataColumnsNames.Inwentaryzacja.Nazwa;
            this.gridColumnNazwa.FieldName = DataColumnsNames.Inwentaryzacja.Nazwa;
            this.gridColumnNazwa.Name = "gridColumnNazwa";
            this.gridColumnNazwa.OptionsColumn.AllowEdit = false;
            this.gridColumnNazwa.Visible = true;
            this.gridColumnNazwa.Width = 179;
            // 
            // gridColumnOznaczenie
            // 
            this.gridColumnOznaczenie.Caption = Captions.OZNACZENIE_KODOWE;
            this.gridColumnOznaczenie.FieldName = DataColumnsNames.GridView.OznaczenieKodowe;
            this.gridColumnOznaczenie.Name = "gridColumnOznaczenie";
            this.gridColumnOznaczenie.OptionsColumn.AllowEdit = false;
            this.gridColumnOznaczenie.Visible = true;
            // 
            // gridColumnKod
            // 
            this.gridColumnKod.Caption = Captions.KOD_KRESKOWY;
            this.gridColumnKod.FieldName = DataColumnsNames.Inwentaryzacja.KodKreskowy;
            this.gridColumnKod.Name = "gridColumnKod";
            this.gridColumnKod.OptionsColumn.AllowEdit = false;
            this.gridColumnKod.Visible = true;
            // 
            // gridColumnGrupa
            // 
            this.gridColumnGrupa.Caption = DataColumnsNames.GridView.Grupa;
            this.gridColumnGrupa.FieldName = DataColumnsNames.GridView.Grupa;
            this.gridColumnGrupa.Name = "gridColumnGrupa";
            this.gridColumnGrupa.OptionsColumn.AllowEdit = false;
            this.gridColumnGrupa.Visible = true;
            this.gridColumnGrupa.Width = 72;
            // 
            // gridBandIlosc
            // 
            this.gridBandIlosc.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandIlosc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandIlosc.Caption = Captions.ILOSC;
            this.gridBandIlosc.Columns.Add(this.gridColumnIL_Caly);
            this.gridBandIlosc.Columns.Add(this.gridColumnIL_Otwarty);
            this.gridBandIlosc.Name = "gridBandIlosc";
            this.gridBandIlosc.VisibleIndex = 1;
            this.gridBandIlosc.Width = 166;
            // 
            // gridColumnIL_Caly
            // 
            this.gridColumnIL_Caly.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnIL_Caly.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnIL_Caly.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnIL_Caly.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnIL_Caly.Caption = Captions.ILOSC_SYSTEMOWA;
            this.gridColumnIL_Caly.ColumnEdit = this.MaskTextEdit;
            this.gridColumnIL_Caly.DisplayFormat.FormatString = Formats.ILOSC;
            this.gridColumnIL_Caly.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnIL_Caly.FieldName = DataColumnsNames.GridView.IloscSystemowa;
            this.gridColumnIL_Caly.Name = "gridColumnIL_Caly";
            this.gridColumnIL_Caly.OptionsColumn.AllowEdit = false;
            this.gridColumnIL_Caly.Visible = true;
            this.gridColumnIL_Caly.Width = 83;
            // 
            // MaskTextEdit
            // 
            this.MaskTextEdit.Appearance.Options.UseTextOptions = true;
            this.MaskTextEdit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.MaskTextEdit.AutoHeight = false;
            this.MaskTextEdit.Mask.BeepOnError = true;
            this.MaskTextEdit.Mask.EditMask = Formats.ILOSC;
            this.MaskTextEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.MaskTextEdit.Mask.UseMaskAsDisplayFormat = true;
            this.MaskTextEdit.Name = "MaskTextEdit";
            // 
            // gridColumnIL_Otwarty
            // 
            this.gridColumnIL_Otwarty.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnIL_Otwarty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnIL_Otwarty.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnIL_Otwarty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnIL_Otwarty.Caption = Captions.ILOSC_PO_INWENTARYZACJI;
            this.gridColumnIL_Otwarty.ColumnEdit = this.MaskTextEdit;
            this.gridColumnIL_Otwarty.DisplayFormat.FormatString = Formats.ILOSC;
            this.gridColumnIL_Otwarty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnIL_Otwarty.FieldName = DataColumnsNames.GridView.NadwyzkaMMalejaca;
            this.gridColumnIL_Otwarty.Name = "gridColumnIL_Otwarty";
            this.gridColumnIL_Otwarty.Visible = true;
            this.gridColumnIL_Otwarty.Width = 83;
            // 
            // gridBandRoznice
            // 
            this.gridBandRoznice.Columns.Add(this.gridColumnZaznaczony);
            this.gridBandRoznice.Columns.Add(this.gridColumnNadwyzka);
            this.gridBandRoznice.Columns.Add(this.gridColumnUbytek);
            this.gridBandRoznice.Columns.Add(this.gridColumnCena);
            this.gridBandRoznice.Name = "gridBandRoznice";
            this.gridBandRoznice.VisibleIndex = 2;
            this.gridBandRoznice.Width = 341;
            // 
            // gridColumnZaznaczony
            // 
            this.gridColumnZaznaczony.Caption = DataColumnsNames.GridView.NadwyzkaMRosnaca;
            this.gridColumnZaznaczony.ColumnEdit = this.riCheckEdit;
            this.gridColumnZaznaczony.FieldName = DataColumnsNames.GridView.NadwyzkaMRosnaca;
            this.gridColumnZaznaczony.Name = "gridColumnZaznaczony";
            this.gridColumnZaznaczony.Visible = true;
            // 
            // riCheckEdit
            // 
            this.riCheckEdit.AutoHeight = false;
            this.riCheckEdit.Caption = Captions.ZAZNACZ;
            this.riCheckEdit.Name = "riCheckEdit";
            // 
            // gridColumnNadwyzka
            // 
            this.gridColumnNadwyzka.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNadwyzka.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnNadwyzka.Caption = Captions.NADWYZKA;
            this.gridColumnNadwyzka.ColumnEdit = this.riIloscTextEdit;
            this.gridColumnNadwyzka.DisplayFormat.FormatString = Formats.ILOSC;
            this.gridColumnNadwyzka.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnNadwyzka.FieldName = DataColumnsNames.Inwentaryzacja.IloscNadwyzkaMalejaca;
            this.gridColumnNadwyzka.Name = "gridColumnNadwyzka";
            this.gridColumnNadwyzka.OptionsColumn.AllowEdit = false;
            this.gridColumnNadwyzka.UnboundType = UnboundColumnType.Decimal;
            this.gridColumnNadwyzka.Visible = true;
            this.gridColumnNadwyzka.Width = 83;
            // 
            // riIloscTextEdit
            // 
            this.riIloscTextEdit.AutoHeight = false;
            this.riIloscTextEdit.Mask.EditMask = Formats.ILOSC;
            this.riIloscTextEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.riIloscTextEdit.Mask.UseMaskAsDisplayFormat = true;
            this.riIloscTextEdit.Name = "riIloscTextEdit";
            // 
            // gridColumnUbytek
            // 
            this.gridColumnUbytek.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnUbytek.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnUbytek.Caption = Captions.UBYTEK;
            this.gridColumnUbytek.ColumnEdit = this.riIloscTextEdit;
            this.gridColumnUbytek.DisplayFormat.FormatString = Formats.ILOSC;
            this.gridColumnUbytek.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnUbytek.FieldName = DataColumnsNames.Inwentaryzacja.IloscNadwyzkaMrosnaca;
            this.gridColumnUbytek.Name = "gridColumnUbytek";
            this.gridColumnUbytek.OptionsColumn.AllowEdit = false;
            this.gridColumnUbytek.UnboundType = UnboundColumnType.Decimal;
            this.gridColumnUbytek.Visible = true;
            this.gridColumnUbytek.Width = 83;
            // 
            // gridColumnCena
            // 
            this.gridColumnCena.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnCena.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnCena.Caption = Captions.CENA_NETTO;
            this.gridColumnCena.ColumnEdit = this.riCenaTextEdit;
            this.gridColumnCena.DisplayFormat.FormatString = Formats.ILOSC;
            this.gridColumnCena.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnCena.FieldName = CommonClasses.Enums.DatabaseColumnsNames.MaterialsDictionary.CenaNetto;
            this.gridColumnCena.Name = "gridColumnCena";
            this.gridColumnCena.OptionsColumn.AllowEdit = false;
            this.gridColumnCena.Visible = true;
            this.gridColumnCena.Width = 100;
            // 
            // riCenaTextEdit
            // 
            this.riCenaTextEdit.AutoHeight = false;
            this.riCenaTextEdit.Mask.EditMask = Formats.ILOSC;
            this.riCenaTextEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.riCenaTextEdit.Mask.UseMaskAsDisplayFormat = true;
            this.riCenaTextEdit.Name = "riCenaTextEdit";
            // 
            // riSpinEdit
            // 
            this.riSpinEdit.AutoHeight = false;
            this.riSpinEdit.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.riSpinEdit.Mask.EditMask = Formats.ILOSC_SPIN;
            this.riSpinEdit.Mask.UseMaskAsDisplayFormat = true;
            this.riSpinEdit.Name = "riSpinEdit";
            // 
            // lblInformacja
            // 
            this.lblInformacja.Appearance.BackColor = Color.PowderBlue;
            this.lblInformacja.Appearance.Options.UseBackColor = true;
            this.lblInformacja.Appearance.Options.UseTextOptions = true;
            this.lblInformacja.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblInformacja.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblInformacja.Dock = DockStyle.Top;
            this.lblInformacja.Location = new Point(12, 62);
            this.lblInformacja.Name = "lblInformacja";
            this.lblInformacja.Padding = new Padding(8, 0, 8, 0);
            this.lblInformacja.Size = new Size(960, 52);
            this.lblInformacja.TabIndex = 18;
            this.lblInformacja.Text = resources.GetString("lblInformacja.Text");
            // 
            // pnlGlowny
            // 
            this.pnlGlowny.Controls.Add(this.btnDodajWszystkie);
            this.pnlGlowny.Controls.Add(this.btnZeroneIloscPo);
            this.pnlGlowny.Controls.Add(this.btnEksport);
            this.pnlGlowny.Controls.Add(this.ckEdyGenerujDok);
            this.pnlGlowny.Controls.Add(this.gcSpis);
            this.pnlGlowny.Controls.Add(this.lblOdebral);
            this.pnlGlowny.Controls.Add(this.lblWystawil);
            this.pnlGlowny.Controls.Add(this.lblOpis);
            this.pnlGlowny.Controls.Add(this.teOpis);
            this.pnlGlowny.Controls.Add(this.lblNazwa);
            this.pnlGlowny.Controls.Add(this.teNazwa);
            this.pnlGlowny.Controls.Add(this.lblData);
            this.pnlGlowny.Controls.Add(this.icbMagazyn);
            this.pnlGlowny.Controls.Add(this.deData);
            this.pnlGlowny.Controls.Add(this.lblMagazyn);
            this.pnlGlowny.Controls.Add(this.beWystawil);
            this.pnlGlowny.Controls.Add(this.beOdebral);
            this.pnlGlowny.Dock = DockStyle.Fill;
            this.pnlGlowny.Location = new Point(12, 114);
            this.pnlGlowny.Name = "pnlGlowny";
            this.pnlGlowny.Size = new Size(960, 493);
            this.pnlGlowny.TabIndex = 19;
            // 
            // btnDodajWszystkie
            // 
            this.btnDodajWszystkie.Location = new Point(539, 99);
            this.btnDodajWszystkie.Margin = new Padding(3, 3, 3, 0);
            this.btnDodajWszystkie.Name = "btnDodajWszystkie";
            this.btnDodajWszystkie.Size = new Size(214, 23);
            this.btnDodajWszystkie.TabIndex = 20;
            this.btnDodajWszystkie.Text = Captions.DODAJ_WSZYSTKIE_MATERIALY;
            this.btnDodajWszystkie.Click += new EventHandler(this.btnDodajWszystkie_Click);
            // 
            // btnZeroneIloscPo
            // 
            this.btnZeroneIloscPo.ImageOptions.Image = (Image)resources.GetObject("btnZeroneIloscPo.ImageOptions.Image");
            this.btnZeroneIloscPo.Location = new Point(319, 99);
            this.btnZeroneIloscPo.Margin = new Padding(3, 3, 3, 0);
            this.btnZeroneIloscPo.Name = "btnZeroneIloscPo";
            this.btnZeroneIloscPo.Size = new Size(214, 23);
            this.btnZeroneIloscPo.TabIndex = 19;
            this.btnZeroneIloscPo.Text = Captions.WYZERUJ_ILOSCI;
            this.btnZeroneIloscPo.Click += new EventHandler(this.btnZeroneIloscPo_Click);
            // 
            // btnEksport
            // 
            this.btnEksport.ImageOptions.Image = (Image)resources.GetObject("btnEksport.ImageOptions.Image");
            this.btnEksport.Location = new Point(99, 99);
            this.btnEksport.Margin = new Padding(3, 3, 3, 0);
            this.btnEksport.Name = "btnEksport";
            this.btnEksport.Size = new Size(214, 23);
            this.btnEksport.TabIndex = 18;
            this.btnEksport.Text = Captions.EKSPORT_DO_EXCELA;
            this.btnEksport.Click += new EventHandler(this.btnNewMagazyn_Click);
            // 
            // beWystawil
            // 
            this.beWystawil.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.beWystawil.Location = new Point(377, 3);
            this.beWystawil.Margin = new Padding(3, 3, 3, 0);
            this.beWystawil.Name = "beWystawil";
            editorButtonImageOptions1.Image = Properties.Resources.Pracownik;
            this.beWystawil.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Glyph, string.Empty, -1, true, true, false, editorButtonImageOptions1,
                    new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2,
                    serializableAppearanceObject3, serializableAppearanceObject4, Captions.WYBIERZ_PRACOWNIKA, null, null,
                    DevExpress.Utils.ToolTipAnchor.Default)});
            this.beWystawil.Properties.MaxLength = 200;
            this.beWystawil.Size = new Size(583, 22);
            this.beWystawil.TabIndex = 13;
            this.beWystawil.ButtonClick += new ButtonPressedEventHandler(this.KodyMagazynuBTN_Click);
            // 
            // beOdebral
            // 
            this.beOdebral.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.beOdebral.Location = new Point(377, 28);
            this.beOdebral.Margin = new Padding(3, 3, 3, 0);
            this.beOdebral.Name = "beOdebral";
            editorButtonImageOptions2.Image = Properties.Resources.Pracownik;
            this.beOdebral.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Glyph, string.Empty, -1, true, true, false, editorButtonImageOptions2,
                    new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6,
                    serializableAppearanceObject7, serializableAppearanceObject8, Captions.WYBIERZ_PRACOWNIKA, null, null,
                    DevExpress.Utils.ToolTipAnchor.Default)});
            this.beOdebral.Properties.MaxLength = 200;
            this.beOdebral.Size = new Size(583, 22);
            this.beOdebral.TabIndex = 15;
            this.beOdebral.ButtonClick += new ButtonPressedEventHandler(this.CenyKodMAgazynuBTN_Click);
            // 
            // pnlPrzyciski
            // 
            this.pnlPrzyciski.Controls.Add(this.lblUwaga);
            this.pnlPrzyciski.Controls.Add(this.btnAnuluj);
            this.pnlPrzyciski.Controls.Add(this.btnZapisz);
            this.pnlPrzyciski.Dock = DockStyle.Bottom;
            this.pnlPrzyciski.Location = new Point(12, 607);
            this.pnlPrzyciski.Name = "pnlPrzyciski";
            this.pnlPrzyciski.Size = new Size(960, 42);
            this.pnlPrzyciski.TabIndex = 20;
            // 
            // pnlDokumenty
            // 
            this.pnlDokumenty.Controls.Add(this.lblDokumentyInfo);
            this.pnlDokumenty.Controls.Add(this.lblRw);
            this.pnlDokumenty.Controls.Add(this.letRWNumber);
            this.pnlDokumenty.Controls.Add(this.lblPw);
            this.pnlDokumenty.Controls.Add(this.letPWNumber);
            this.pnlDokumenty.Dock = DockStyle.Top;
            this.pnlDokumenty.Location = new Point(12, 12);
            this.pnlDokumenty.Name = "pnlDokumenty";
            this.pnlDokumenty.Size = new Size(960, 50);
            this.pnlDokumenty.TabIndex = 21;
            // 
            // lblDokumentyInfo
            // 
            this.lblDokumentyInfo.Appearance.BackColor = Color.PowderBlue;
            this.lblDokumentyInfo.Appearance.Options.UseBackColor = true;
            this.lblDokumentyInfo.Appearance.Options.UseTextOptions = true;
            this.lblDokumentyInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblDokumentyInfo.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblDokumentyInfo.Dock = DockStyle.Left;
            this.lblDokumentyInfo.Location = new Point(0, 0);
            this.lblDokumentyInfo.Name = "lblDokumentyInfo";
            this.lblDokumentyInfo.Padding = new Padding(8, 0, 8, 0);
            this.lblDokumentyInfo.Size = new Size(270, 50);
            this.lblDokumentyInfo.TabIndex = 19;
            this.lblDokumentyInfo.Text = Captions.INWENTARYZACJA_DOKUMENTY_INFO;
            // 
            // lblRw
            // 
            this.lblRw.Location = new Point(321, 29);
            this.lblRw.Name = "lblRw";
            this.lblRw.Size = new Size(17, 13);
            this.lblRw.TabIndex = 14;
            this.lblRw.Text = Captions.RW;
            // 
            // letRWNumber
            // 
            this.letRWNumber.Location = new Point(377, 26);
            this.letRWNumber.Margin = new Padding(3, 3, 3, 0);
            this.letRWNumber.Name = "letRWNumber";
            this.letRWNumber.Properties.MaxLength = 500;
            this.letRWNumber.Properties.ReadOnly = true;
            this.letRWNumber.Size = new Size(153, 20);
            this.letRWNumber.TabIndex = 13;
            // 
            // lblPw
            // 
            this.lblPw.Location = new Point(321, 6);
            this.lblPw.Name = "lblPw";
            this.lblPw.Size = new Size(16, 13);
            this.lblPw.TabIndex = 12;
            this.lblPw.Text = Captions.PW;
            // 
            // letPWNumber
            // 
            this.letPWNumber.Location = new Point(377, 3);
            this.letPWNumber.Margin = new Padding(3, 3, 3, 0);
            this.letPWNumber.Name = "letPWNumber";
            this.letPWNumber.Properties.MaxLength = 500;
            this.letPWNumber.Properties.ReadOnly = true;
            this.letPWNumber.Size = new Size(153, 20);
            this.letPWNumber.TabIndex = 11;
            // 
            // FEdycjaInwentaryzacji
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 661);
            this.Controls.Add(this.pnlGlowny);
            this.Controls.Add(this.pnlPrzyciski);
            this.Controls.Add(this.lblInformacja);
            this.Controls.Add(this.pnlDokumenty);
            this.MinimumSize = new Size(640, 480);
            this.Name = "FEdycjaInwentaryzacji";
            this.Padding = new Padding(12);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = Titles.Edition(Titles.INWENTARYZACJA);
            this.FormClosing += new FormClosingEventHandler(this.FEdycjaInwentaryzacji_FormClosing);
            this.KeyDown += new KeyEventHandler(this.FEditCommon_KeyDown);
            ((ISupportInitialize)this.deData.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)this.deData.Properties).EndInit();
            ((ISupportInitialize)this.icbMagazyn.Properties).EndInit();
            ((ISupportInitialize)this.ckEdyGenerujDok.Properties).EndInit();
            ((ISupportInitialize)this.teNazwa.Properties).EndInit();
            ((ISupportInitialize)this.teOpis.Properties).EndInit();
            ((ISupportInitialize)this.gcSpis).EndInit();
            ((ISupportInitialize)this.gridView).EndInit();
            ((ISupportInitialize)this.MaskTextEdit).EndInit();
            ((ISupportInitialize)this.riCheckEdit).EndInit();
            ((ISupportInitialize)this.riIloscTextEdit).EndInit();
            ((ISupportInitialize)this.riCenaTextEdit).EndInit();
            ((ISupportInitialize)this.riSpinEdit).EndInit();
            this.pnlGlowny.ResumeLayout(false);
            this.pnlGlowny.PerformLayout();
            ((ISupportInitialize)this.beWystawil.Properties).EndInit();
            ((ISupportInitialize)this.beOdebral.Properties).EndInit();
            this.pnlPrzyciski.ResumeLayout(false);
            this.pnlPrzyciski.PerformLayout();
            this.pnlDokumenty.ResumeLayout(false);
            this.pnlDokumenty.PerformLayout();
            ((ISupportInitialize)this.letRWNumber.Properties).EndInit();
            ((ISupportInitialize)this.letPWNumber.Properties).EndInit();
            this.ResumeLayout(false);
        }
    }
}
