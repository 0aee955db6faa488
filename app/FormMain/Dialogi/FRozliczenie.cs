/*
 * Shows a settlement record in a modal dialog so the user can confirm an amount against the sum
 * due, with the currency, a date, people, a title and a cash register chosen from the cached list.
 * The constructor fills the register list, restores the per-user print choice from the registry,
 * copies the record into the controls, and then presets the entered amount. Each change to that
 * amount recomputes the remainder and sets or clears an error on the amount box. Confirm refuses
 * to close while that error is set; otherwise it saves the print choice, writes the editable
 * controls back into Model and closes with OK. Callers read Model, DrukujKPKW and WyslijMail once
 * the dialog has closed.
 */
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FormEditCommon.Model;
using DialogsCommon;
using Registry;

namespace FormMain.Dialogi
{
    /// <summary>
    /// Edits the Rozliczenie instance in place rather than a copy, so the caller sees the changes
    /// through its own reference as well as through Model.
    /// </summary>
    public class FRozliczenie : BaseClasses.FBaseForm
    {
        /// <summary>
        /// Set only by the constructor that takes a record. The amount handler, confirm and the
        /// employee picker all dereference it, so open the dialog through that constructor.
        /// </summary>
        private Rozliczenie FModel;

        #region Konstruktory
        /// <summary>
        /// Builds the controls only, so Model is still null at this point.
        /// </summary>
        public FRozliczenie()
        {
            InitializeComponent();
        }

        public FRozliczenie(Rozliczenie rozliczenie)
            : this()
        {
            // Model must be set before any field is filled, because setting TKwotaWplaty fires
            // TKwotaWplaty_EditValueChanged, which reads Model.WartoscDoZaplaty.
            FModel = rozliczenie;
            WypelnijKasy();

            // The handle is disposed in the finally block, so it is released even if reading the
            // value throws.
            VirtualRegistry Registry = new VirtualRegistry(RegistryLocation.CurrentUser, "Dalbeno");

            try
            {
                // The last choice is kept per user and defaults to false. It is written back only
                // on confirm, so Cancel does not change it.
                this.DrukKPKW.Checked = Registry.GetBool(Strings.RozliczenieKPKW_RejestrLastChecked, false);
            }

            finally
            {
                Registry.Dispose();
            }

            // This runs after WypelnijKasy, so KasaID from the record replaces the default cash
            // register chosen there.
            WypelnijKontrolkiKwotaWplaty(rozliczenie);
            // This replaces the Wplata loaded just above, so the amount starts as the full sum
            // due, clamped at zero. For example, 120.50 due gives 120.50 and a remainder of 0.
            TKwotaWplaty.EditValue = (rozliczenie.WartoscDoZaplaty > 0 ? rozliczenie.WartoscDoZaplaty : 0);
        }
        #endregion

        #region Właściwości
        public static int DefaultCashId
        {
            // This setting is machine-wide, not per user. It is read on every access and falls
            // back to 1.
            get { using (var registry = new VirtualRegistry(RegistryLocation.LocalMachine)) { return registry.GetInt(CommonControls.Strings.Formularze_DomyslnaCashID, 1); } }
        }

        /// <summary>
        /// Gives the checkbox state at the moment of reading; this is the same value that confirm
        /// stores in the registry.
        /// </summary>
        public bool DrukujKPKW
        {
            get
            {
                return this.DrukKPKW.Checked;
            }
        }

        /// <summary>
        /// The designer creates this checkbox hidden and this class never ticks it, so it reads
        /// false unless the box is shown and ticked elsewhere.
        /// </summary>
        public bool WyslijMail
        {
            get
            {
                return WyslijMaila.Checked;
            }
        }

        /// <summary>
        /// Returns the record passed to the constructor. Confirm and the employee picker both
        /// change it in place.
        /// </summary>
        public Rozliczenie Model
        {
            get { return FModel; }
            private set { FModel = value; }
        }
        #endregion

        /// <summary>
        /// The getter checks only the edit box. When it is hidden, its text is still copied to
        /// Model.NrWyciagu on confirm.
        /// </summary>
        public bool NrWyciaguBankowegoWidoczny
        {
            get
            {
                return this.TNrWyciaguBankowego.Visible;
            }
            set
            {
                // The label is toggled with the edit box so the two never show apart.
                this.TNrWyciaguBankowego.Visible = value;
                this.lNrWyciaguBankowego.Visible = value;
            }
        }

        #region Metody

        #region Zdarzenia wewnętrzne
        /// <summary>
        /// Leaves Model and the registry as they were, apart from any issuer already chosen through
        /// the picker.
        /// </summary>
        private void WCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void WPotwierdz_Click(object sender, EventArgs e)
        {
            // The error text is non-empty only while the last amount entered was above the sum
            // due. In that case the dialog stays open and no message is shown.
            if (!string.IsNullOrEmpty(WKwotaZaplaty.GetError(this.TKwotaWplaty)))
            {
                return;
            }

            VirtualRegistry Registry = new VirtualRegistry(RegistryLocation.CurrentUser, "Dalbeno");

            try
            {
                // The choice is stored before the controls are copied into Model, so it is kept
                // even if that copy throws.
                Registry.SetBool(Strings.RozliczenieKPKW_RejestrLastChecked, this.DrukKPKW.Checked);
            }
            finally
            {
                Registry.Dispose();
            }

            PrzypiszWartosciDoRekordu();

            DialogResult = DialogResult.OK;
            Close();
        }

        private void TKwotaWplaty_EditValueChanged(object sender, EventArgs e)
        {
            decimal WartoscDoZaplaty = Model.WartoscDoZaplaty;
            // The entered amount is rounded to 2 places before it is compared and subtracted.
            decimal Wplata = DataGettingHelper.ToDecimalRounded(TKwotaWplaty.EditValue, 0, 2);

            // The remainder is the sum due minus the entered amount, to 2 places. For example,
            // 100.00 - 30.25 = 69.75. An overpayment gives a negative remainder.
            TReszta.EditValue = Zaokraglanie.DecimalRound((WartoscDoZaplaty - Wplata), 2);

            // The comparison uses the rounded amount against the unrounded sum due. For example,
            // with 50.00 due, entering 50.01 sets the error and gives a remainder of -0.01, while
            // 50.00 clears the error.
            if (Wplata > WartoscDoZaplaty)
            {
                // This shows an error icon. WPotwierdz_Click checks it, so an overpayment
                // cannot be confirmed.
                WKwotaZaplaty.SetError(this.TKwotaWplaty, global::CommonControls.Strings.Wyplata_KwotaWyplatyNieMozeByWyzszaNizNaleznosc);
            }
            else
            {
                WKwotaZaplaty.Clear();
            }
        }

        /// <summary>
        /// Runs when the glyph button on TWydal is pressed and opens the employee picker as a modal
        /// dialog.
        /// </summary>
        private void BWydal_Click(object sender, EventArgs e)
        {
            var WybierzPracownika = new FWyborPracownika();
            WybierzPracownika.WyborPracownika += WybierzPracownika_WyborPracownika;

            try
            {
                // The selection handler fires during ShowDialog, before the picker is disposed.
                WybierzPracownika.ShowDialog();
            }
            finally
            {
                WybierzPracownika.Dispose();
            }
        }
        #endregion

        #region Zdarzenia obnosne
        void WybierzPracownika_WyborPracownika(object sender, WyborPracownikaEventArgs e)
        {
            // The picker writes to Model straight away, so the issuer stays changed even if the
            // dialog is then cancelled. DokumentWystawilID is set only here. On confirm the name
            // is taken from TWydal's text, which can be edited by hand.
            Model.DokumentWystawilID = e.Pracownik.Id;
            Model.DokumentWystawil = e.Pracownik.ImieNazwisko;
            TWydal.Text = e.Pracownik.ImieNazwisko;
        }
        #endregion

        /// <summary>
        /// Copies the record into the controls. Because setting TKwotaWplaty fires the change
        /// handler, the remainder and the error state are computed here too.
        /// </summary>
        private void WypelnijKontrolkiKwotaWplaty(Rozliczenie a_Rozliczenie)
        {
            #region Pola daty

            this.TDataWplaty.EditValue = (a_Rozliczenie.Data);

            #endregion

            #region Pola tekstowe
            TWydal.Text = a_Rozliczenie.DokumentWystawil;
            TOdebral.Text = a_Rozliczenie.DokumentOdebral;
            TOpis.Text = a_Rozliczenie.Tytul;
            TNrWyciaguBankowego.Text = a_Rozliczenie.NrWyciagu;
            #endregion

            #region Kwotowe

            TWaluta.Text = a_Rozliczenie.SymbolWaluty;
            // Field names do not match contents: TKwotaZaplacona shows the gross value.
            TKwotaZaplacona.EditValue = a_Rozliczenie.WartoscBrutto;

            #region Rozliczone

            // TKwotaNieoplacona shows the amount already paid.
            TKwotaNieoplacona.EditValue = a_Rozliczenie.WartoscZaplacona;
            #endregion
            TKwotaWplaty.EditValue = a_Rozliczenie.Wplata;

            #endregion

            #region Kasa

            TKasa.EditValue = a_Rozliczenie.KasaID;

            #endregion
        }

        /// <summary>
        /// Writes back only the fields the user can edit. The gross value, the paid value, the
        /// currency and DokumentWystawilID are not written here.
        /// </summary>
        private void PrzypiszWartosciDoRekordu()
        {
            #region Pola daty
            // Reads DateTime rather than EditValue; the designer sets AllowNullInput to false for
            // this editor.
            Model.Data = DataGettingHelper.ToDateTime(TDataWplaty.DateTime);
            #endregion

            #region Pola tekstowe
            Model.DokumentWystawil = TWydal.Text;
            Model.DokumentOdebral = TOdebral.Text;
            Model.Tytul = TOpis.Text;
            Model.NrWyciagu = TNrWyciaguBankowego.Text;
            #endregion

            #region Kwotowe
            // Stores the entered amount, not the remainder.
            Model.Wplata = DataGettingHelper.ToDecimal(TKwotaWplaty.EditValue, 2);
            #endregion

            #region Kasy
            // TKasa.EditValue holds a register Id, because the items were built with Kasa.Id as
            // their value.
            Model.KasaID = DataGettingHelper.ToInt(TKasa.EditValue);
            #endregion
        }


        /// <summary>
        /// Clears the list first, so calling this again rebuilds it from the cache without
        /// duplicate entries.
        /// </summary>
        private void WypelnijKasy()
        {
            TKasa.Properties.Items.Clear();

            foreach (IKasa Kasa in DatabaseCache.Cache.Kasy)
            {
                // Each item's value is the register's Id, so TKasa.EditValue and Model.KasaID both
                // hold register ids.
                TKasa.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Kasa.Nazwa, Kasa.Id, -1));
            }

            // Presets the machine-wide default register. The constructor replaces it with the
            // record's KasaID afterwards.
            TKasa.EditValue = DefaultCashId;
        }
        #endregion

        #region Kod wygenerowany przez Projektanta formularzy systemu Windows
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Metody generowane przez projektanta

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            // The container holds the ErrorProvider and the BindingSource, so disposing it
            // releases both.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRozliczenie));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.WAnuluj = new CommonControls.TortazoButton();
            this.WPotwierdz = new CommonControls.TortazoButton();
            this.WKwotaZaplaty = new System.Windows.Forms.ErrorProvider(this.components);
            this.W_GroupControl = new DevExpress.XtraEditors.GroupControl();
            this.WyslijMaila = new DevExpress.XtraEditors.CheckEdit();
            this.lOpis = new DevExpress.XtraEditors.LabelControl();
            this.TOpis = new DevExpress.XtraEditors.MemoEdit();
            this.TKasa = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.DrukKPKW = new DevExpress.XtraEditors.CheckEdit();
            this.TKwotaWplaty = new DevExpress.XtraEditors.TextEdit();
            this.TReszta = new DevExpress.XtraEditors.TextEdit();
            this.TKwotaNieoplacona = new DevExpress.XtraEditors.TextEdit();
            this.TKwotaZaplacona = new DevExpress.XtraEditors.TextEdit();
            this.TWaluta = new DevExpress.XtraEditors.TextEdit();
            this.cRozliczono = new DevExpress.XtraEditors.LabelControl();
            this.lKwotaNieoplacona = new DevExpress.XtraEditors.LabelControl();
            this.lReszta = new DevExpress.XtraEditors.LabelControl();
            this.lKwotaWplaty = new DevExpress.XtraEditors.LabelControl();
            this.lWaluta = new DevExpress.XtraEditors.LabelControl();
            this.lKwotaZaplacona = new DevExpress.XtraEditors.LabelControl();
            this.lNrWyciaguBankowego = new DevExpress.XtraEditors.LabelControl();
            this.TNrWyciaguBankowego = new DevExpress.XtraEditors.TextEdit();
            this.lOdebral = new DevExpress.XtraEditors.LabelControl();
            this.TOdebral = new DevExpress.XtraEditors.TextEdit();
            this.lWydal = new DevExpress.XtraEditors.LabelControl();
            this.TDataWplaty = new DevExpress.XtraEditors.DateEdit();
            this.lDataWplaty = new DevExpress.XtraEditors.LabelControl();
            this.TWydal = new DevExpress.XtraEditors.ButtonEdit();
            this.RozliczenieBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.WKwotaZaplaty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.W_GroupControl)).BeginInit();
            this.W_GroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WyslijMaila.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TOpis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TKasa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DrukKPKW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TKwotaWplaty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TReszta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TKwotaNieoplacona.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TKwotaZaplacona.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TWaluta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TNrWyciaguBankowego.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TOdebral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TDataWplaty.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TDataWplaty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TWydal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RozliczenieBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // WAnuluj
            // 
            this.WAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.WAnuluj.Location = new System.Drawing.Point(397, 453);
            this.WAnuluj.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.WAnuluj.Name = "WAnuluj";
            this.WAnuluj.Size = new System.Drawing.Size(75, 25);
            this.WAnuluj.TabIndex = 2;
            this.WAnuluj.Text = global::CommonControls.Strings.Dialog_Anuluj;
            this.WAnuluj.Click += new System.EventHandler(this.WCancel_Click);
            // 
            // WPotwierdz
            // 
            this.WPotwierdz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.WPotwierdz.Location = new System.Drawing.Point(314, 453);
            this.WPotwierdz.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.WPotwierdz.Name = "WPotwierdz";
            this.WPotwierdz.Size = new System.Drawing.Size(75, 25);
            this.WPotwierdz.TabIndex = 1;
            this.WPotwierdz.Text = global::CommonControls.Strings.Dialog_Potwierdz;
            this.WPotwierdz.Click += new System.EventHandler(this.WPotwierdz_Click);
            // 
            // WKwotaZaplaty
            // 
            this.WKwotaZaplaty.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.WKwotaZaplaty.ContainerControl = this;
            this.WKwotaZaplaty.Icon = ((System.Drawing.Icon)(resources.GetObject("WKwotaZaplaty.Icon")));
            // 
            // W_GroupControl
            // 
            this.W_GroupControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.W_GroupControl.Controls.Add(this.WyslijMaila);
            this.W_GroupControl.Controls.Add(this.lOpis);
            this.W_GroupControl.Controls.Add(this.TOpis);
            this.W_GroupControl.Controls.Add(this.TKasa);
            this.W_GroupControl.Controls.Add(this.DrukKPKW);
            this.W_GroupControl.Controls.Add(this.TKwotaWplaty);
            this.W_GroupControl.Controls.Add(this.TReszta);
            this.W_GroupControl.Controls.Add(this.TKwotaNieoplacona);
            this.W_GroupControl.Controls.Add(this.TKwotaZaplacona);
            this.W_GroupControl.Controls.Add(this.TWaluta);
            this.W_GroupControl.Controls.Add(this.cRozliczono);
            this.W_GroupControl.Controls.Add(this.lKwotaNieoplacona);
            this.W_GroupControl.Controls.Add(this.lReszta);
            this.W_GroupControl.Controls.Add(this.lKwotaWplaty);
            this.W_GroupControl.Controls.Add(this.lWaluta);
            this.W_GroupControl.Controls.Add(this.lKwotaZaplacona);
            this.W_GroupControl.Controls.Add(this.lNrWyciaguBankowego);
            this.W_GroupControl.Controls.Add(this.TNrWyciaguBankowego);
            this.W_GroupControl.Controls.Add(this.lOdebral);
            this.W_GroupControl.Controls.Add(this.TOdebral);
            this.W_GroupControl.Controls.Add(this.lWydal);
            this.W_GroupControl.Controls.Add(this.TDataWplaty);
            this.W_GroupControl.Controls.Add(this.lDataWplaty);
            this.W_GroupControl.Controls.Add(this.TWydal);
            this.W_GroupControl.Location = new System.Drawing.Point(12, 12);
            this.W_GroupControl.Name = "W_GroupControl";
            this.W_GroupControl.Size = new System.Drawing.Size(460, 429);
            this.W_GroupControl.TabIndex = 0;
            this.W_GroupControl.Text = "potwierdzenie kwoty wypłaty";
            // 
            // WyslijMaila
            // 
            this.WyslijMaila.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.WyslijMaila.Location = new System.Drawing.Point(12, 398);
            this.WyslijMaila.Name = "WyslijMaila";
            this.WyslijMaila.Properties.Caption = "WYŚLIJ KPKW POCZTĄ ELEKTRONICZNĄ";
            this.WyslijMaila.Size = new System.Drawing.Size(365, 19);
            this.WyslijMaila.TabIndex = 26;
            this.WyslijMaila.Visible = false;
            // 
            // lOpis
            // 
            this.lOpis.Location = new System.Drawing.Point(14, 124);
            this.lOpis.Name = "lOpis";
            this.lOpis.Size = new System.Drawing.Size(61, 13);
            this.lOpis.TabIndex = 6;
            this.lOpis.Text = "Tytuł wpłaty";
            // 
            // TOpis
            // 
            this.TOpis.Location = new System.Drawing.Point(144, 122);
            this.TOpis.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.TOpis.Name = "TOpis";
            this.TOpis.Size = new System.Drawing.Size(311, 66);
            this.TOpis.TabIndex = 7;
            // 
            // TKasa
            // 
            this.TKasa.Location = new System.Drawing.Point(144, 329);
            this.TKasa.Name = "TKasa";
            this.TKasa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.TKasa.Properties.DropDownItemHeight = 20;
            this.TKasa.Size = new System.Drawing.Size(311, 20);
            this.TKasa.TabIndex = 24;
            // 
            // DrukKPKW
            // 
            this.DrukKPKW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DrukKPKW.Location = new System.Drawing.Point(12, 373);
            this.DrukKPKW.Name = "DrukKPKW";
            this.DrukKPKW.Properties.Caption = "DRUKUJ KPKW PO POTWIERDZENIU";
            this.DrukKPKW.Size = new System.Drawing.Size(365, 19);
            this.DrukKPKW.TabIndex = 25;
            // 
            // TKwotaWplaty
            // 
            this.TKwotaWplaty.Location = new System.Drawing.Point(144, 283);
            this.TKwotaWplaty.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.TKwotaWplaty.Name = "TKwotaWplaty";
            this.TKwotaWplaty.Properties.Appearance.Options.UseTextOptions = true;
            this.TKwotaWplaty.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TKwotaWplaty.Properties.Mask.EditMask = "(\\d)++((\\.)(\\d){2})?";
            this.TKwotaWplaty.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TKwotaWplaty.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TKwotaWplaty.Properties.MaxLength = 12;
            this.TKwotaWplaty.Size = new System.Drawing.Size(100, 20);
            this.TKwotaWplaty.TabIndex = 21;
            this.TKwotaWplaty.EditValueChanged += new System.EventHandler(this.TKwotaWplaty_EditValueChanged);
            // 
            // TReszta
            // 
            this.TReszta.Location = new System.Drawing.Point(144, 306);
            this.TReszta.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.TReszta.Name = "TReszta";
            this.TReszta.Properties.Appearance.Options.UseTextOptions = true;
            this.TReszta.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TReszta.Properties.Mask.EditMask = "(\\d)++((\\.)(\\d){2})?";
            this.TReszta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TReszta.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TReszta.Properties.MaxLength = 50;
            this.TReszta.Properties.ReadOnly = true;
            this.TReszta.Size = new System.Drawing.Size(100, 20);
            this.TReszta.TabIndex = 19;
            // 
            // TKwotaNieoplacona
            // 
            this.TKwotaNieoplacona.Location = new System.Drawing.Point(144, 260);
            this.TKwotaNieoplacona.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.TKwotaNieoplacona.Name = "TKwotaNieoplacona";
            this.TKwotaNieoplacona.Properties.Appearance.Options.UseTextOptions = true;
            this.TKwotaNieoplacona.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TKwotaNieoplacona.Properties.Mask.EditMask = "(\\d)++((\\.)(\\d){2})?";
            this.TKwotaNieoplacona.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TKwotaNieoplacona.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TKwotaNieoplacona.Properties.MaxLength = 50;
            this.TKwotaNieoplacona.Properties.ReadOnly = true;
            this.TKwotaNieoplacona.Size = new System.Drawing.Size(100, 20);
            this.TKwotaNieoplacona.TabIndex = 17;
            // 
            // TKwotaZaplacona
            // 
            this.TKwotaZaplacona.Location = new System.Drawing.Point(144, 237);
            this.TKwotaZaplacona.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.TKwotaZaplacona.Name = "TKwotaZaplacona";
            this.TKwotaZaplacona.Properties.Appearance.Options.UseTextOptions = true;
            this.TKwotaZaplacona.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TKwotaZaplacona.Properties.Mask.EditMask = "(\\d)++((\\.)(\\d){2})?";
            this.TKwotaZaplacona.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TKwotaZaplacona.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TKwotaZaplacona.Properties.MaxLength = 50;
            this.TKwotaZaplacona.Properties.ReadOnly = true;
            this.TKwotaZaplacona.Size = new System.Drawing.Size(100, 20);
            this.TKwotaZaplacona.TabIndex = 14;
            // 
            // TWaluta
            // 
            this.TWaluta.Location = new System.Drawing.Point(144, 214);
            this.TWaluta.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.TWaluta.Name = "TWaluta";
            this.TWaluta.Properties.MaxLength = 50;
            this.TWaluta.Properties.ReadOnly = true;
            this.TWaluta.Size = new System.Drawing.Size(100, 20);
            this.TWaluta.TabIndex = 11;
            // 
            // cRozliczono
            // 
            this.cRozliczono.Location = new System.Drawing.Point(14, 332);
            this.cRozliczono.Name = "cRozliczono";
            this.cRozliczono.Size = new System.Drawing.Size(23, 13);
            this.cRozliczono.TabIndex = 23;
            this.cRozliczono.Text = "Kasa";
            // 
            // lKwotaNieoplacona
            // 
            this.lKwotaNieoplacona.Location = new System.Drawing.Point(14, 286);
            this.lKwotaNieoplacona.Name = "lKwotaNieoplacona";
            this.lKwotaNieoplacona.Size = new System.Drawing.Size(80, 13);
            this.lKwotaNieoplacona.TabIndex = 20;
            this.lKwotaNieoplacona.Text = "Kwota wypłaty";
            // 
            // lReszta
            // 
            this.lReszta.Location = new System.Drawing.Point(14, 309);
            this.lReszta.Name = "lReszta";
            this.lReszta.Size = new System.Drawing.Size(101, 13);
            this.lReszta.TabIndex = 18;
            this.lReszta.Text = "Pozostało do wypłaty";
            // 
            // lKwotaWplaty
            // 
            this.lKwotaWplaty.Location = new System.Drawing.Point(14, 263);
            this.lKwotaWplaty.Name = "lKwotaWplaty";
            this.lKwotaWplaty.Size = new System.Drawing.Size(50, 13);
            this.lKwotaWplaty.TabIndex = 16;
            this.lKwotaWplaty.Text = "Już wypłata";
            // 
            // lWaluta
            // 
            this.lWaluta.Location = new System.Drawing.Point(14, 240);
            this.lWaluta.Name = "lWaluta";
            this.lWaluta.Size = new System.Drawing.Size(59, 13);
            this.lWaluta.TabIndex = 13;
            this.lWaluta.Text = "Waluta wypłaty";
            // 
            // lKwotaZaplacona
            // 
            this.lKwotaZaplacona.Location = new System.Drawing.Point(14, 217);
            this.lKwotaZaplacona.Name = "lKwotaZaplacona";
            this.lKwotaZaplacona.Size = new System.Drawing.Size(34, 13);
            this.lKwotaZaplacona.TabIndex = 10;
            this.lKwotaZaplacona.Text = "Wartość";
            // 
            // lNrWyciaguBankowego
            // 
            this.lNrWyciaguBankowego.Location = new System.Drawing.Point(14, 194);
            this.lNrWyciaguBankowego.Name = "lNrWyciaguBankowego";
            this.lNrWyciaguBankowego.Size = new System.Drawing.Size(111, 13);
            this.lNrWyciaguBankowego.TabIndex = 8;
            this.lNrWyciaguBankowego.Text = "Nr wyciągu bankowego";
            // 
            // TNrWyciaguBankowego
            // 
            this.TNrWyciaguBankowego.Location = new System.Drawing.Point(144, 191);
            this.TNrWyciaguBankowego.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.TNrWyciaguBankowego.Name = "TNrWyciaguBankowego";
            this.TNrWyciaguBankowego.Properties.MaxLength = 50;
            this.TNrWyciaguBankowego.Size = new System.Drawing.Size(311, 20);
            this.TNrWyciaguBankowego.TabIndex = 9;
            // 
            // lOdebral
            // 
            this.lOdebral.Location = new System.Drawing.Point(14, 79);
            this.lOdebral.Name = "lOdebral";
            this.lOdebral.Size = new System.Drawing.Size(39, 13);
            this.lOdebral.TabIndex = 4;
            this.lOdebral.Text = "Odebrał";
            // 
            // TOdebral
            // 
            this.TOdebral.Location = new System.Drawing.Point(144, 78);
            this.TOdebral.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.TOdebral.Name = "TOdebral";
            this.TOdebral.Properties.MaxLength = 50;
            this.TOdebral.Size = new System.Drawing.Size(311, 20);
            this.TOdebral.TabIndex = 5;
            // 
            // lWydal
            // 
            this.lWydal.Location = new System.Drawing.Point(14, 56);
            this.lWydal.Name = "lWydal";
            this.lWydal.Size = new System.Drawing.Size(44, 13);
            this.lWydal.TabIndex = 2;
            this.lWydal.Text = "Wydawał";
            // 
            // TDataWplaty
            // 
            this.TDataWplaty.EditValue = null;
            this.TDataWplaty.Location = new System.Drawing.Point(144, 30);
            this.TDataWplaty.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.TDataWplaty.Name = "TDataWplaty";
            this.TDataWplaty.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.TDataWplaty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.TDataWplaty.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TDataWplaty.Size = new System.Drawing.Size(100, 20);
            this.TDataWplaty.TabIndex = 1;
            // 
            // lDataWplaty
            // 
            this.lDataWplaty.Location = new System.Drawing.Point(14, 33);
            this.lDataWplaty.Name = "lDataWplaty";
            this.lDataWplaty.Size = new System.Drawing.Size(62, 13);
            this.lDataWplaty.TabIndex = 0;
            this.lDataWplaty.Text = "Data wypłaty";
            // 
            // TWydal
            // 
            this.TWydal.Location = new System.Drawing.Point(144, 53);
            this.TWydal.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.TWydal.Name = "TWydal";
            this.TWydal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, string.Empty, -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::FormMain.Properties.Resources.Add, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "Wybierz pracownika z listy", null, null, true)});
            this.TWydal.Properties.MaxLength = 50;
            this.TWydal.Size = new System.Drawing.Size(311, 22);
            this.TWydal.TabIndex = 3;
            this.TWydal.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BWydal_Click);
            // 
            // FRozliczenie
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(484, 491);
            this.Controls.Add(this.W_GroupControl);
            this.Controls.Add(this.WAnuluj);
            this.Controls.Add(this.WPotwierdz);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRozliczenie";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "potwierdzenie kwoty wypłaty";
            ((System.ComponentModel.ISupportInitialize)(this.WKwotaZaplaty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.W_GroupControl)).EndInit();
            this.W_GroupControl.ResumeLayout(false);
            this.W_GroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WyslijMaila.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TOpis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TKasa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DrukKPKW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TKwotaWplaty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TReszta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TKwotaNieoplacona.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TKwotaZaplacona.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TWaluta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TNrWyciaguBankowego.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TOdebral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TDataWplaty.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TDataWplaty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TWydal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RozliczenieBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraEditors.GroupControl W_GroupControl;
        private DevExpress.XtraEditors.CheckEdit DrukKPKW;
        /// <summary>
        /// The only editable amount. Its numeric mask and a MaxLength of 12 limit what can be
        /// typed, and its change event drives the remainder and the error.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit TKwotaWplaty;
        /// <summary>
        /// Read-only; its value is always set from code by the amount handler.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit TReszta;
        private DevExpress.XtraEditors.TextEdit TKwotaNieoplacona;
        private DevExpress.XtraEditors.TextEdit TKwotaZaplacona;
        private DevExpress.XtraEditors.TextEdit TWaluta;
        private DevExpress.XtraEditors.LabelControl cRozliczono;
        private DevExpress.XtraEditors.LabelControl lKwotaNieoplacona;
        private DevExpress.XtraEditors.LabelControl lReszta;
        private DevExpress.XtraEditors.LabelControl lKwotaWplaty;
        private DevExpress.XtraEditors.LabelControl lWaluta;
        private DevExpress.XtraEditors.LabelControl lKwotaZaplacona;
        private DevExpress.XtraEditors.LabelControl lNrWyciaguBankowego;
        private DevExpress.XtraEditors.TextEdit TNrWyciaguBankowego;
        private DevExpress.XtraEditors.LabelControl lOdebral;
        private DevExpress.XtraEditors.TextEdit TOdebral;
        private DevExpress.XtraEditors.LabelControl lWydal;
        private DevExpress.XtraEditors.DateEdit TDataWplaty;
        private DevExpress.XtraEditors.LabelControl lDataWplaty;
        private DevExpress.XtraEditors.ButtonEdit TWydal;
        private DevExpress.XtraEditors.ImageComboBoxEdit TKasa;
        private System.Windows.Forms.BindingSource RozliczenieBindingSource;
        private DevExpress.XtraEditors.LabelControl lOpis;
        private DevExpress.XtraEditors.MemoEdit TOpis;
        private CommonControls.TortazoButton WAnuluj;
        private CommonControls.TortazoButton WPotwierdz;
        /// <summary>
        /// Besides showing the icon, the error it holds on TKwotaWplaty is the flag that
        /// WPotwierdz_Click checks before accepting.
        /// </summary>
        private System.Windows.Forms.ErrorProvider WKwotaZaplaty;
        private DevExpress.XtraEditors.CheckEdit WyslijMaila;
        #endregion
    }
}
