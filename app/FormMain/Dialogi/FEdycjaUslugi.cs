/*
 * Provides a dialog for creating, copying and editing one service record: its name, code, unit,
 * GTU and PKWiU codes, group, net and gross price, VAT rate, validity date, active flag and
 * warehouse. The cached lookup lists are filled first. OnDocumentNew, OnDocumentEdit or
 * KopiujUsluge then sets _usluga, and WyswietlUsluge copies its Dokument into the controls.
 * DocumentSave runs UstawUsluge to copy the controls back and stores the record with ZapiszUsluge.
 * cbCennik decides whether net or gross is typed; the other price is derived at the current VAT
 * rate. The shared _isLoading flag stops the price handlers from recalculating while the form
 * fills fields itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;
using BaseClasses.PriceComputator;
using CommonControls;
using DatabaseLibraries;
using DatabaseLibraries.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Uslugi;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace FormMain.Dialogi
{
    /// <summary>
    /// The IEdycjaUslugi and IShowableDialog members are implemented explicitly and only forward to
    /// the matching base-class calls.
    /// </summary>
    public class FEdycjaUslugi : FormEditCommon.FBaseEdit, IEdycjaUslugi, IShowableDialog
    {
        /// <summary>
        /// These are both the item indexes and the values of the Netto and Brutto entries in
        /// cbCennik. They must stay in that order.
        /// </summary>
        const int cenaNetto = 0;
        const int cenaBrutto = 1;

        /// <summary>
        /// Set during WyswietlUsluge, UstawUsluge and KopiujUsluge. While true, the two price
        /// TextChanged handlers and the VAT handler return without recalculating.
        /// </summary>
        bool _isLoading;
        /// <summary>
        /// Stays null until OnDocumentNew, OnDocumentEdit or KopiujUsluge assigns it. Reading
        /// Usluga before then throws a NullReferenceException.
        /// </summary>
        Usluga _usluga;

        /// <summary>
        /// Every display and save step reads and writes the service through this property, so it
        /// always refers to the current _usluga.
        /// </summary>
        public CUsluga Usluga { get { return _usluga.Dokument; } }

        public FEdycjaUslugi()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// WyswietlUsluge sets group, warehouse and GTU values that select entries from these
        /// lists, so the lists are built here.
        /// </summary>
        protected override void Inicjalizacja()
        {
            LadujGrupyUslug();
            LadujJednostki();
            LadujMagazyny();
            LadujKodyGTU();
        }

        /// <summary>
        /// This repeats the check in edNazwa_Validating. Here a message box is shown, whereas that
        /// handler only places an error icon on the field.
        /// </summary>
        protected override bool IsFormValid()
        {
            // A name made only of whitespace is rejected.
            if (edNazwa.Text.Trim().Length == 0)
            {
                DH.ShowInfo(BaseClasses.GlobalConstants.ERRO_NAZWA_USLUGA);
                return false;
            }
            return true;
        }

        protected override void DocumentSave()
        {
            // The controls are copied into _usluga.Dokument first, so the save sends what the user
            // currently sees.
            UstawUsluge();
            // The returned object replaces the local one, so Usluga and GetAuditableDocument
            // reflect what was saved.
            _usluga = DatabaseLibraries.DatabaseObjectProvider.Uslugi.Usluga.ZapiszUsluge(_usluga);
        }

        /// <summary>
        /// The record is loaded by id and shown as stored. The price fields are filled without
        /// recalculation until cbCennik is set.
        /// </summary>
        protected override void OnDocumentEdit(int documentId)
        {
            _usluga = DatabaseLibraries.DatabaseObjectProvider.Uslugi.Usluga.WczytajUsluge(documentId);
            WyswietlUsluge();
        }

        protected override void OnDocumentNew()
        {
            _usluga = new Usluga();
            // A setting value of 1 makes new services price from gross. Any other value, including
            // the default 0, prices from net.
            _usluga.Dokument.LiczOdCenBrutto = UstawieniaHelper.GetInt("PoleCennikaUslugi", 0) == 1;
            // A new service starts as active, so chkUslugaAktywna is checked when the form opens.
            _usluga.Dokument.Widoczna = true;
            
            WyswietlUsluge();
        }

        protected override IAuditableDocument GetAuditableDocument()
        {
            return _usluga;
        }

        /// <summary>
        /// Loads an existing service and shows it as a new, unsaved record. On the next save,
        /// DocumentSave stores it under the reset ID and Guid.
        /// </summary>
        public void KopiujUsluge(int idUslugi)
        {
            _isLoading = true;
            _usluga = DatabaseLibraries.DatabaseObjectProvider.Uslugi.Usluga.WczytajUsluge(idUslugi);
            
            // The new Guid is also needed. Without it the copy would keep the identity of the
            // service it was read from.
            _usluga.Dokument.ID = -1; //musi być dodana w bazie jako nowy!
            _usluga.Dokument.Guid = Guid.NewGuid(); //musi być dodana w bazie jako nowy!

            WyswietlUsluge();
            _isLoading = false;
        }
        
        void LadujKodyGTU()
        {
            RepositoryHelper.CreateGTULookup(gleKodGTU.Properties, "Kod GTU");
            gleKodGTU.Properties.DataSource = RepositoryHelper.GetGTUBindingSource();
            // Attached after the data source is set, so every change can top up that list.
            gleKodGTU.EditValueChanging += this.gleKodGTU_EditValueChanging;
        }
        void LadujGrupyUslug()
        {
            // Clearing first means repeated calls rebuild the list instead of appending
            // duplicates.
            cbGrupa.Properties.Items.Clear();
            // This blank entry lets the group be cleared. Its value converts to Guid.Empty through
            // ToGuidOrEmpty when saving.
            cbGrupa.Properties.Items.Add(new ImageComboBoxItem(string.Empty, Guid.Empty.ToString(), -1));
            // Each cached group becomes an item with Nazwa as its text and Wartosc as its value.
            // UstawUsluge reads back Description and Value from the selected item.
            foreach (var g in DatabaseCache.Cache.GrupyUslug)
            {
                cbGrupa.Properties.Items.Add(new ImageComboBoxItem(g.Nazwa, g.Wartosc, -1));
            }
        }
        void LadujJednostki()
        {
            cbJednoska.Properties.Items.Clear();
            // Only names are added. What is saved is the editor's Text, not an item index.
            foreach (var j in DatabaseCache.Cache.Jednostki)
            {
                cbJednoska.Properties.Items.Add(new ComboBoxItem(j.Nazwa));
            }
        }
        void LadujMagazyny()
        {
            List<IMagazyn> magazyny = DatabaseCache.Cache.Magazyny;

            cbbMagazyn.Properties.Items.Clear();
            // This item has a null value, so IdMagazynu is saved as null.
            cbbMagazyn.Properties.Items.Add(new ImageComboBoxItem("Nie magazynuj", null, -1));
            // Inactive warehouses are filtered out, and the rest are listed alphabetically by
            // Nazwa.
            foreach (var m in magazyny.Where(m => m.Aktywny).OrderBy(m => m.Nazwa))
            {
                // Only active warehouses the current profile can access are listed. The check uses
                // the upper-case Guid string.
                if (CCommonSettings.CurrentUserProfile.HasAccessTo(m.Guid.ToString().ToUpper()))
                {
                    // The item value is the warehouse ID. UstawUsluge turns it into IdMagazynu
                    // with ToNullableInt.
                    cbbMagazyn.Properties.Items.Add(new ImageComboBoxItem(m.Nazwa, m.ID, -1));
                }
            }
            // -1 is not the value of the "Nie magazynuj" item, whose value is null. WyswietlUsluge
            // later replaces this with the stored IdMagazynu.
            cbbMagazyn.EditValue = -1;
        }

        void WyswietlUsluge()
        {
            // While true, the price and VAT handlers skip recalculation. This keeps the stored net
            // and gross shown as loaded instead of re-deriving one from the other.
            _isLoading = true;
            edNazwa.Text = Usluga.Nazwa;
            edKodUslugi.Text = Usluga.Kod;
            // The group is chosen by its displayed name, not by GrupaGUID.
            cbGrupa.Text = Usluga.Grupa;
            cbJednoska.Text = Usluga.Jednostka;
            // A null GTU code is shown as an empty lookup value.
            gleKodGTU.EditValue = Usluga.KodGTU ?? string.Empty;
            edKodPkwiU.Text = Usluga.KodPKWiU;
            // Net, VAT and gross are assigned while _isLoading is true, so their change handlers
            // return early and the stored pair is kept as it is.
            edCenaNetto.EditValue = Usluga.CenaNetto;
            edVat.Stawka = Usluga.StawkaVAT;
            edCenaBrutto.EditValue = Usluga.CenaBrutto;
            chkUslugaAktywna.Checked = Usluga.Widoczna;
            deUslugaWaznyTo.EditValue = Usluga.TerminWaznosci;
            // cbCennik_SelectedValueChanged does not check _isLoading, so changing this value
            // recomputes one price from the other. The prices must therefore be set before this
            // line.
            cbCennik.EditValue = Usluga.LiczOdCenBrutto ? 1 : 0;
            // Set after the date. deUslugaWaznyTo_EditValueChanged also ignores _isLoading and
            // updates this checkbox.
            chkBezterminowa.Checked = deUslugaWaznyTo.EditValue == null;
            // A null IdMagazynu selects the "Nie magazynuj" item.
            cbbMagazyn.EditValue = Usluga.IdMagazynu;
            _isLoading = false;
        }
        void PrzeliczCeneBrutto()
        {
            var stawkaVAT = edVat.Stawka;
            // Rates of 100 or more are the non-numeric entries in edVat (codes 251 to 255), so
            // they count as 0% and gross equals net. Example at 23%: net 10.00 gives gross (100 +
            // 23) * 10.00 / 100 = 12.30.
            var procent = (decimal)(stawkaVAT < 100 ? stawkaVAT : 0);
            var cenaNetto = DataGettingHelper.ToDecimalRounded(edCenaNetto.EditValue, 0, 2);
            // Writing gross fires edCenaBrutto_TextChanged. That handler recalculates only in
            // Brutto mode, so in Netto mode the two prices do not keep triggering each other.
            edCenaBrutto.EditValue = Zaokraglanie.DecimalRound(((new decimal(100) + procent) * cenaNetto) / 100, 2);
        }
        void PrzeliczCeneNetto()
        {
            int stawkaVAT = edVat.Stawka;
            // Same rule for rates of 100 or more. Example at 23%: gross 12.30 gives net 12.30 *
            // 100 / 123 = 10.00. Both results are rounded to 2 places, so converting back and
            // forth can drift by a grosz.
            var procent = (decimal)(stawkaVAT < 100 ? stawkaVAT : 0);
            var cenaBrutto = DataGettingHelper.ToDecimalRounded(edCenaBrutto.EditValue, 0, 2);
            // Writing net fires edCenaNetto_TextChanged, which acts only in Netto mode. In Brutto
            // mode this stops a loop back into this method.
            edCenaNetto.EditValue = Zaokraglanie.DecimalRound((cenaBrutto * new decimal(100)) / (new decimal(100) + procent), 2);
        }
        /// <summary>
        /// Mirrors WyswietlUsluge in the other direction. Both prices are read back from the
        /// editors and rounded to 2 places, so the stored pair matches what is displayed.
        /// </summary>
        void UstawUsluge()
        {
            _isLoading = true;
            ImageComboBoxItem selectedItemGrupa;

            Usluga.Nazwa = edNazwa.Text;
            Usluga.Kod = edKodUslugi.Text;
            Usluga.Jednostka = cbJednoska.Text;
            Usluga.KodGTU = DataGettingHelper.ToString(gleKodGTU.EditValue);
            Usluga.KodPKWiU = edKodPkwiU.Text;
            Usluga.CenaNetto = DataGettingHelper.ToDecimalRounded(edCenaNetto.EditValue, 0, 2);
            Usluga.StawkaVAT = edVat.Stawka;
            Usluga.CenaBrutto = DataGettingHelper.ToDecimalRounded(edCenaBrutto.EditValue, 0, 2);
            Usluga.Widoczna = chkUslugaAktywna.Checked;
            // Any cbCennik value other than 1 saves the service as net-priced.
            Usluga.LiczOdCenBrutto = DataGettingHelper.ToInt(cbCennik.EditValue) == 1;
            // A date is saved only when Bezterminowa is unchecked and the editor holds a value.
            // Otherwise the result is null.
            Usluga.TerminWaznosci = chkBezterminowa.Checked ? null : (deUslugaWaznyTo.EditValue == null ? null : (DateTime?)deUslugaWaznyTo.DateTime);
            // The "Nie magazynuj" item holds null, so choosing it stores a null IdMagazynu.
            Usluga.IdMagazynu = DataGettingHelper.ToNullableInt(cbbMagazyn.EditValue);

            // If the typed text matches no item, SelectedItem is null and Grupa and GrupaGUID keep
            // their previous values.
            selectedItemGrupa = cbGrupa.SelectedItem as ImageComboBoxItem;
            if (selectedItemGrupa != null)
            {
                Usluga.Grupa = selectedItemGrupa.Description;
                Usluga.GrupaGUID = DataGettingHelper.ToGuidOrEmpty(selectedItemGrupa.Value);
            }
            _isLoading = false;
        }

        void DekodujGTU(object sender, CustomDisplayTextEventArgs e)
        {
        }
        /// <summary>
        /// Both cbCennik items have int values, 0 and 1, so the casts succeed for either one.
        /// Switching mode at once overwrites the now-disabled field. For example, net 10.00 at 23%
        /// switched to Netto sets gross to 12.30.
        /// </summary>
        private void cbCennik_SelectedValueChanged(object sender, EventArgs e)
        {
            // With 0, net is edited and gross is derived. With 1, the reverse applies.
            if ((int)cbCennik.EditValue == 0)
            {
                edCenaNetto.Enabled = true;
                edCenaBrutto.Enabled = false;
                PrzeliczCeneBrutto();
                return;
            }
            if ((int)cbCennik.EditValue == 1)
            {
                edCenaNetto.Enabled = false;
                edCenaBrutto.Enabled = true;
                PrzeliczCeneNetto();
            }
        }

        private void chkBezterminowa_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing the date fires deUslugaWaznyTo_EditValueChanged, which sets Checked to true
            // again. Because the value does not change, the two handlers settle.
            if (chkBezterminowa.Checked)
            {
                deUslugaWaznyTo.EditValue = null;
            }
        }

        /// <summary>
        /// Both IEdycjaUslugi members forward to the base DocumentEdit and DocumentNew.
        /// </summary>
        void IEdycjaUslugi.DocumentEdit(int documentId)
        {
            base.DocumentEdit(documentId);
        }

        void IEdycjaUslugi.DocumentNew()
        {
            base.DocumentNew();
        }

        /// <summary>
        /// Forwards to Form.ShowDialog so callers can open the dialog through IShowableDialog.
        /// </summary>
        DialogResult IShowableDialog.ShowDialog()
        {
            return base.ShowDialog();
        }

        DialogResult IShowableDialog.ShowDialog(IWin32Window owner)
        {
            return base.ShowDialog(owner);
        }

        #region onEvents

        /// <summary>
        /// Runs on every text change, so in Brutto mode net follows gross as the user types.
        /// </summary>
        private void edCenaBrutto_TextChanged(object sender, EventArgs e)
        {
            if (_isLoading) return;
            // Compares the item position with the constant, so this relies on the Netto and Brutto
            // items staying in that order.
            if (cbCennik.SelectedIndex == cenaBrutto)
            {
                PrzeliczCeneNetto();
            }
        }
        private void edCenaNetto_TextChanged(object sender, EventArgs e)
        {
            if (_isLoading) return;
            if (cbCennik.SelectedIndex == cenaNetto)
            {
                PrzeliczCeneBrutto();
            }
        }
        private void deUslugaWaznyTo_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing the date ticks Bezterminowa and picking a date unticks it. Unticking never
            // restores a date.
            chkBezterminowa.Checked = deUslugaWaznyTo.EditValue == null;
        }

        /// <summary>
        /// The price being typed is kept and the other is recomputed. Any index other than Netto,
        /// including none, keeps gross. Example: in Brutto mode, 12.30 changed from 23% to 8% gives
        /// net 12.30 * 100 / 108 = 11.39.
        /// </summary>
        private void edVat_EditValueChanged(object sender, EventArgs e)
        {
            if (_isLoading) return;

            if (cbCennik.SelectedIndex == cenaNetto)
            {
                PrzeliczCeneBrutto(); return;
            }
            PrzeliczCeneNetto();
        }

        /// <summary>
        /// Only sets or clears the error icon. e.Cancel is never set, so focus can still leave an
        /// empty name.
        /// </summary>
        private void edNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (edNazwa.Text.Trim().Length > 0)
            {
                dxErrorProvider1.SetError(edNazwa, string.Empty);
            }
            else
            {
                dxErrorProvider1.SetError(edNazwa, GlobalConstants.ERRO_NAZWA_USLUGA);
            }
        }

        /// <summary>
        /// Runs before the new value is committed, so a code missing from the bound list gets a
        /// matching row first and the lookup can show it.
        /// </summary>
        private void gleKodGTU_EditValueChanging(object sender, EventArgs args)
        {
            ChangingEventArgs a = args as ChangingEventArgs;
            var value = DataGettingHelper.ToString(a.NewValue);
            if (!string.IsNullOrEmpty(value))
            {
                // This is the BindingSource set in LadujKodyGTU. Rows are added only when its
                // inner list is a List<KoduGTU>; otherwise nothing is added.
                var dataSource = ((RepositoryItemLookUpEditBase)gleKodGTU.Properties).DataSource as BindingSource;
                var typedSource = dataSource.DataSource as List<KoduGTU>;
                if (typedSource != null && !typedSource.Exists(x => x.KodGTU == value))
                {
                    // Adds a code that is not in the bound list so the lookup can display it. The
                    // value must exist in DatabaseCache.Cache.KodyGTU.
                    var gtu = DatabaseCache.Cache.KodyGTU.First(x => x.Wartosc == value);
                    typedSource.Add(new KoduGTU() { KodGTU = gtu.Wartosc, Opis = gtu.Opis });
                }
            }
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposed in Dispose(bool) when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private CommonControls.TortazoLabel lblNazwa;
        private DevExpress.XtraEditors.TextEdit edNazwa;
        private CommonControls.TortazoLabel lblKod;
        private DevExpress.XtraEditors.TextEdit edKodUslugi;
        private CommonControls.TortazoLabel lblJednostka;
        private CommonControls.TortazoLabel lblPkwiU;
        private DevExpress.XtraEditors.TextEdit edKodPkwiU;
        private CommonControls.TortazoLabel lblCenaBrutto;
        private CommonControls.TortazoLabel lblStawkaVat;
        private CommonControls.TortazoLabel lblCenaNetto;
        private DevExpress.XtraEditors.CheckEdit chkUslugaAktywna;
        private System.Windows.Forms.ErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit edCenaBrutto;
        private DevExpress.XtraEditors.TextEdit edCenaNetto;
        private DevExpress.XtraEditors.CheckEdit chkBezterminowa;
        private CommonControls.TortazoLabel lblWaznyDo;
        private DevExpress.XtraEditors.DateEdit deUslugaWaznyTo;
        private CommonControls.TortazoLabel lblCennik;
        /// <summary>
        /// The items are added as Netto with value 0 and then Brutto with value 1. This matches
        /// cenaNetto and cenaBrutto, and the initial EditValue of 0 fits edCenaBrutto starting
        /// disabled.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit cbCennik;
        /// <summary>
        /// The numeric item values are the rates used in the price formulas. The text-only items
        /// use values from 251 to 255, which those formulas treat as 0%.
        /// </summary>
        private CommonControls.TortazoVATEdit edVat;
        private CommonControls.TortazoLabel lblGrupa;
        private DevExpress.XtraEditors.ImageComboBoxEdit cbbMagazyn;
        private CommonControls.TortazoLabel lblMagazyn;
        private CommonControls.TortazoLabel lblKodGTU;
        private DevExpress.XtraEditors.ComboBoxEdit cbJednoska;
        private DevExpress.XtraEditors.ImageComboBoxEdit cbGrupa;
        private DevExpress.XtraEditors.GridLookUpEdit gleKodGTU;
        private DevExpress.XtraGrid.Views.Grid.GridView gleKodGTUView;

        /// <summary>
        /// Creates the controls and wires their handlers: Validating on edNazwa, TextChanged on
        /// both prices, EditValueChanged on edVat and the date, CheckedChanged on chkBezterminowa
        /// and SelectedValueChanged on cbCennik. The GTU EditValueChanging handler is attached in
        /// LadujKodyGTU.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FEdycjaUslugi));
            this.chkUslugaAktywna = new DevExpress.XtraEditors.CheckEdit();
            this.edKodPkwiU = new DevExpress.XtraEditors.TextEdit();
            this.edKodUslugi = new DevExpress.XtraEditors.TextEdit();
            this.edNazwa = new DevExpress.XtraEditors.TextEdit();
            this.dxErrorProvider1 = new System.Windows.Forms.ErrorProvider();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cbbMagazyn = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cbCennik = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.chkBezterminowa = new DevExpress.XtraEditors.CheckEdit();
            this.deUslugaWaznyTo = new DevExpress.XtraEditors.DateEdit();
            this.edCenaBrutto = new DevExpress.XtraEditors.TextEdit();
            this.edCenaNetto = new DevExpress.XtraEditors.TextEdit();
            this.cbJednoska = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbGrupa = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.gleKodGTU = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gleKodGTUView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblKodGTU = new CommonControls.TortazoLabel();
            this.lblMagazyn = new CommonControls.TortazoLabel();
            this.lblGrupa = new CommonControls.TortazoLabel();
            this.edVat = new CommonControls.TortazoVATEdit();
            this.lblCennik = new CommonControls.TortazoLabel();
            this.lblWaznyDo = new CommonControls.TortazoLabel();
            this.lblNazwa = new CommonControls.TortazoLabel();
            this.lblCenaBrutto = new CommonControls.TortazoLabel();
            this.lblKod = new CommonControls.TortazoLabel();
            this.lblStawkaVat = new CommonControls.TortazoLabel();
            this.lblJednostka = new CommonControls.TortazoLabel();
            this.lblCenaNetto = new CommonControls.TortazoLabel();
            this.lblPkwiU = new CommonControls.TortazoLabel();
            ((System.ComponentModel.ISupportInitialize)(this.chkUslugaAktywna.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edKodPkwiU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edKodUslugi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edNazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMagazyn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCennik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBezterminowa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deUslugaWaznyTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deUslugaWaznyTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edCenaBrutto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edCenaNetto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbJednoska.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGrupa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gleKodGTU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gleKodGTUView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edVat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edVat.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // chkUslugaAktywna
            // 
            this.chkUslugaAktywna.Location = new System.Drawing.Point(126, 47);
            this.chkUslugaAktywna.Name = "chkUslugaAktywna";
            this.chkUslugaAktywna.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkUslugaAktywna.Properties.Appearance.Options.UseBackColor = true;
            this.chkUslugaAktywna.Properties.Caption = "Usługa aktywna";
            this.chkUslugaAktywna.Size = new System.Drawing.Size(139, 19);
            this.chkUslugaAktywna.TabIndex = 2;
            // 
            // edKodPkwiU
            // 
            this.edKodPkwiU.Location = new System.Drawing.Point(127, 145);
            this.edKodPkwiU.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.edKodPkwiU.Name = "edKodPkwiU";
            this.edKodPkwiU.Properties.MaxLength = 20;
            this.edKodPkwiU.Size = new System.Drawing.Size(215, 20);
            this.edKodPkwiU.TabIndex = 10;
            // 
            // edKodUslugi
            // 
            this.edKodUslugi.Location = new System.Drawing.Point(127, 72);
            this.edKodUslugi.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.edKodUslugi.Name = "edKodUslugi";
            this.edKodUslugi.Properties.MaxLength = 100;
            this.edKodUslugi.Size = new System.Drawing.Size(215, 20);
            this.edKodUslugi.TabIndex = 4;
            // 
            // edNazwa
            // 
            this.dxErrorProvider1.SetIconAlignment(this.edNazwa, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.edNazwa.Location = new System.Drawing.Point(127, 24);
            this.edNazwa.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.edNazwa.Name = "edNazwa";
            this.edNazwa.Properties.MaxLength = 1000;
            this.edNazwa.Size = new System.Drawing.Size(468, 20);
            this.edNazwa.TabIndex = 1;
            this.edNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.edNazwa_Validating);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.BlinkRate = 100;
            this.dxErrorProvider1.ContainerControl = this;
            this.dxErrorProvider1.Icon = ((System.Drawing.Icon)(resources.GetObject("dxErrorProvider1.Icon")));
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.lblKodGTU);
            this.groupControl1.Controls.Add(this.cbbMagazyn);
            this.groupControl1.Controls.Add(this.lblMagazyn);
            this.groupControl1.Controls.Add(this.lblGrupa);
            this.groupControl1.Controls.Add(this.edVat);
            this.groupControl1.Controls.Add(this.lblCennik);
            this.groupControl1.Controls.Add(this.cbCennik);
            this.groupControl1.Controls.Add(this.chkBezterminowa);
            this.groupControl1.Controls.Add(this.lblWaznyDo);
            this.groupControl1.Controls.Add(this.deUslugaWaznyTo);
            this.groupControl1.Controls.Add(this.edCenaBrutto);
            this.groupControl1.Controls.Add(this.edCenaNetto);
            this.groupControl1.Controls.Add(this.edNazwa);
            this.groupControl1.Controls.Add(this.chkUslugaAktywna);
            this.groupControl1.Controls.Add(this.lblNazwa);
            this.groupControl1.Controls.Add(this.lblCenaBrutto);
            this.groupControl1.Controls.Add(this.edKodUslugi);
            this.groupControl1.Controls.Add(this.lblKod);
            this.groupControl1.Controls.Add(this.lblStawkaVat);
            this.groupControl1.Controls.Add(this.lblJednostka);
            this.groupControl1.Controls.Add(this.lblCenaNetto);
            this.groupControl1.Controls.Add(this.edKodPkwiU);
            this.groupControl1.Controls.Add(this.lblPkwiU);
            this.groupControl1.Controls.Add(this.cbJednoska);
            this.groupControl1.Controls.Add(this.cbGrupa);
            this.groupControl1.Controls.Add(this.gleKodGTU);
            this.groupControl1.Location = new System.Drawing.Point(8, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(605, 375);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Dane usługi";
            // 
            // cbbMagazyn
            // 
            this.cbbMagazyn.EditValue = 0;
            this.cbbMagazyn.Location = new System.Drawing.Point(127, 308);
            this.cbbMagazyn.Name = "cbbMagazyn";
            this.cbbMagazyn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbMagazyn.Properties.DropDownItemHeight = 20;
            this.cbbMagazyn.Size = new System.Drawing.Size(215, 20);
            this.cbbMagazyn.TabIndex = 25;
            // 
            // cbCennik
            // 
            this.cbCennik.EditValue = 0;
            this.cbCennik.Location = new System.Drawing.Point(127, 285);
            this.cbCennik.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cbCennik.Name = "cbCennik";
            this.cbCennik.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCennik.Properties.DropDownItemHeight = 20;
            this.cbCennik.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Netto", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Brutto", 1, -1)});
            this.cbCennik.Size = new System.Drawing.Size(215, 20);
            this.cbCennik.TabIndex = 23;
            this.cbCennik.SelectedValueChanged += new System.EventHandler(this.cbCennik_SelectedValueChanged);
            // 
            // chkBezterminowa
            // 
            this.chkBezterminowa.Location = new System.Drawing.Point(233, 193);
            this.chkBezterminowa.Name = "chkBezterminowa";
            this.chkBezterminowa.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkBezterminowa.Properties.Appearance.Options.UseBackColor = true;
            this.chkBezterminowa.Properties.Caption = "Bezterminowa";
            this.chkBezterminowa.Size = new System.Drawing.Size(139, 19);
            this.chkBezterminowa.TabIndex = 15;
            this.chkBezterminowa.CheckedChanged += new System.EventHandler(this.chkBezterminowa_CheckedChanged);
            // 
            // deUslugaWaznyTo
            // 
            this.deUslugaWaznyTo.EditValue = null;
            this.deUslugaWaznyTo.Location = new System.Drawing.Point(127, 193);
            this.deUslugaWaznyTo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.deUslugaWaznyTo.Name = "deUslugaWaznyTo";
            this.deUslugaWaznyTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deUslugaWaznyTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deUslugaWaznyTo.Size = new System.Drawing.Size(100, 20);
            this.deUslugaWaznyTo.TabIndex = 14;
            this.deUslugaWaznyTo.EditValueChanged += new System.EventHandler(this.deUslugaWaznyTo_EditValueChanged);
            // 
            // edCenaBrutto
            // 
            this.edCenaBrutto.Enabled = false;
            this.edCenaBrutto.Location = new System.Drawing.Point(127, 262);
            this.edCenaBrutto.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.edCenaBrutto.Name = "edCenaBrutto";
            this.edCenaBrutto.Properties.Appearance.Options.UseTextOptions = true;
            this.edCenaBrutto.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edCenaBrutto.Properties.Mask.EditMask = "n2";
            this.edCenaBrutto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edCenaBrutto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edCenaBrutto.Properties.MaxLength = 20;
            this.edCenaBrutto.Size = new System.Drawing.Size(100, 20);
            this.edCenaBrutto.TabIndex = 21;
            this.edCenaBrutto.TextChanged += new System.EventHandler(this.edCenaBrutto_TextChanged);
            // 
            // edCenaNetto
            // 
            this.edCenaNetto.Location = new System.Drawing.Point(127, 216);
            this.edCenaNetto.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.edCenaNetto.Name = "edCenaNetto";
            this.edCenaNetto.Properties.Appearance.Options.UseTextOptions = true;
            this.edCenaNetto.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edCenaNetto.Properties.Mask.EditMask = "n2";
            this.edCenaNetto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edCenaNetto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edCenaNetto.Properties.MaxLength = 20;
            this.edCenaNetto.Size = new System.Drawing.Size(100, 20);
            this.edCenaNetto.TabIndex = 17;
            this.edCenaNetto.TextChanged += new System.EventHandler(this.edCenaNetto_TextChanged);
            // 
            // cbJednoska
            // 
            this.cbJednoska.Location = new System.Drawing.Point(127, 95);
            this.cbJednoska.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cbJednoska.Name = "cbJednoska";
            editorButtonImageOptions1.Image = global::FormMain.Properties.Resources.ComboButton;
            this.cbJednoska.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, string.Empty, -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, string.Empty, null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cbJednoska.Properties.DropDownItemHeight = 20;
            this.cbJednoska.Properties.DropDownRows = 10;
            this.cbJednoska.Properties.MaxLength = 50;
            this.cbJednoska.Size = new System.Drawing.Size(215, 22);
            this.cbJednoska.TabIndex = 6;
            // 
            // cbGrupa
            // 
            this.cbGrupa.Location = new System.Drawing.Point(127, 168);
            this.cbGrupa.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cbGrupa.Name = "cbGrupa";
            editorButtonImageOptions2.Image = global::FormMain.Properties.Resources.ComboButton;
            this.cbGrupa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, string.Empty, -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, string.Empty, null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cbGrupa.Properties.DropDownItemHeight = 20;
            this.cbGrupa.Properties.DropDownRows = 10;
            this.cbGrupa.Properties.MaxLength = 30;
            this.cbGrupa.Size = new System.Drawing.Size(215, 22);
            this.cbGrupa.TabIndex = 12;
            // 
            // gleKodGTU
            // 
            this.gleKodGTU.Location = new System.Drawing.Point(127, 120);
            this.gleKodGTU.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.gleKodGTU.Name = "gleKodGTU";
            editorButtonImageOptions3.Image = global::FormMain.Properties.Resources.ComboButton;
            this.gleKodGTU.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, string.Empty, -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, string.Empty, null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.gleKodGTU.Properties.MaxLength = 20;
            this.gleKodGTU.Properties.NullText = string.Empty;
            this.gleKodGTU.Properties.PopupSizeable = false;
            this.gleKodGTU.Properties.PopupView = this.gleKodGTUView;
            this.gleKodGTU.Size = new System.Drawing.Size(215, 22);
            this.gleKodGTU.TabIndex = 8;
            this.gleKodGTU.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.DekodujGTU);
            // 
            // gleKodGTUView
            // 
            this.gleKodGTUView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gleKodGTUView.Name = "gleKodGTUView";
            this.gleKodGTUView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gleKodGTUView.OptionsView.ShowGroupPanel = false;
            // 
            // lblKodGTU
            // 
            this.lblKodGTU.Location = new System.Drawing.Point(10, 123);
            this.lblKodGTU.Name = "lblKodGTU";
            this.lblKodGTU.Size = new System.Drawing.Size(41, 13);
            this.lblKodGTU.TabIndex = 7;
            this.lblKodGTU.Text = "Kod GTU:";
            // 
            // lblMagazyn
            // 
            this.lblMagazyn.Location = new System.Drawing.Point(10, 311);
            this.lblMagazyn.Name = "lblMagazyn";
            this.lblMagazyn.Size = new System.Drawing.Size(111, 13);
            this.lblMagazyn.TabIndex = 24;
            this.lblMagazyn.Text = "Magazyn:";
            // 
            // lblGrupa
            // 
            this.lblGrupa.Location = new System.Drawing.Point(10, 171);
            this.lblGrupa.Name = "lblGrupa";
            this.lblGrupa.Size = new System.Drawing.Size(29, 13);
            this.lblGrupa.TabIndex = 11;
            this.lblGrupa.Text = "Grupa:";
            // 
            // edVat
            // 
            this.edVat.Location = new System.Drawing.Point(127, 239);
            this.edVat.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.edVat.Name = "edVat";
            this.edVat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edVat.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("0%", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("5%", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("7%", 7, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("8%", 8, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("23%", 23, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("zw", 254, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("np", 253, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("oo", 251, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("nd", 255, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(string.Empty, 252, -1)});
            this.edVat.Size = new System.Drawing.Size(100, 20);
            this.edVat.TabIndex = 19;
            this.edVat.EditValueChanged += new System.EventHandler(this.edVat_EditValueChanged);
            // 
            // lblCennik
            // 
            this.lblCennik.Location = new System.Drawing.Point(10, 288);
            this.lblCennik.Name = "lblCennik";
            this.lblCennik.Size = new System.Drawing.Size(92, 13);
            this.lblCennik.TabIndex = 22;
            this.lblCennik.Text = "Licz od ceny:";
            // 
            // lblWaznyDo
            // 
            this.lblWaznyDo.Location = new System.Drawing.Point(10, 196);
            this.lblWaznyDo.Name = "lblWaznyDo";
            this.lblWaznyDo.Size = new System.Drawing.Size(78, 13);
            this.lblWaznyDo.TabIndex = 13;
            this.lblWaznyDo.Text = "Termin ważności:";
            // 
            // lblNazwa
            // 
            this.lblNazwa.Location = new System.Drawing.Point(10, 27);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(32, 13);
            this.lblNazwa.TabIndex = 0;
            this.lblNazwa.Text = "Nazwa:";
            // 
            // lblCenaBrutto
            // 
            this.lblCenaBrutto.Location = new System.Drawing.Point(10, 265);
            this.lblCenaBrutto.Name = "lblCenaBrutto";
            this.lblCenaBrutto.Size = new System.Drawing.Size(58, 13);
            this.lblCenaBrutto.TabIndex = 20;
            this.lblCenaBrutto.Text = "Cena brutto:";
            // 
            // lblKod
            // 
            this.lblKod.Location = new System.Drawing.Point(10, 75);
            this.lblKod.Name = "lblKod";
            this.lblKod.Size = new System.Drawing.Size(18, 13);
            this.lblKod.TabIndex = 3;
            this.lblKod.Text = "Kod:";
            // 
            // lblStawkaVat
            // 
            this.lblStawkaVat.Location = new System.Drawing.Point(10, 244);
            this.lblStawkaVat.Name = "lblStawkaVat";
            this.lblStawkaVat.Size = new System.Drawing.Size(57, 13);
            this.lblStawkaVat.TabIndex = 18;
            this.lblStawkaVat.Text = "Stawka VAT:";
            // 
            // lblJednostka
            // 
            this.lblJednostka.Location = new System.Drawing.Point(10, 98);
            this.lblJednostka.Name = "lblJednostka";
            this.lblJednostka.Size = new System.Drawing.Size(49, 13);
            this.lblJednostka.TabIndex = 5;
            this.lblJednostka.Text = "Jednostka:";
            // 
            // lblCenaNetto
            // 
            this.lblCenaNetto.Location = new System.Drawing.Point(10, 220);
            this.lblCenaNetto.Name = "lblCenaNetto";
            this.lblCenaNetto.Size = new System.Drawing.Size(54, 13);
            this.lblCenaNetto.TabIndex = 16;
            this.lblCenaNetto.Text = "Cena netto:";
            // 
            // lblPkwiU
            // 
            this.lblPkwiU.Location = new System.Drawing.Point(10, 148);
            this.lblPkwiU.Name = "lblPkwiU";
            this.lblPkwiU.Size = new System.Drawing.Size(52, 13);
            this.lblPkwiU.TabIndex = 9;
            this.lblPkwiU.Text = "PKWiU:";
            // 
            // FEdycjaUslugi
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 441);
            this.Controls.Add(this.groupControl1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FEdycjaUslugi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edycja usługi";
            this.Controls.SetChildIndex(this.groupControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.chkUslugaAktywna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edKodPkwiU.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edKodUslugi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edNazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMagazyn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCennik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBezterminowa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deUslugaWaznyTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deUslugaWaznyTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edCenaBrutto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edCenaNetto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbJednoska.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGrupa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gleKodGTU.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gleKodGTUView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edVat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edVat)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
