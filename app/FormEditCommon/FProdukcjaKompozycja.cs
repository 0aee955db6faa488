/*
 * A modal Windows Forms dialog for checking whether a chosen product can be produced in a chosen
 * quantity from a chosen warehouse's stock. On load it fills the warehouse combo from the cache,
 * shows the product's current stock there, and starts a debounced check. Changing the warehouse,
 * the quantity or the product restarts a 500 ms timer. When the timer fires, it asks
 * Produkcja.CanProduce and shows the result in a coloured banner. The product lives in the Towar
 * property, which the selection dialog's callback sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider.Magazyn;

namespace FormEditCommon
{
    /// <summary>
    /// The product being produced is held in Towar. The warehouse and quantity are read straight
    /// from their editors each time a check runs.
    /// </summary>
    public class FProdukcjaKompozycja : BaseClasses.FBaseForm
    {
        private System.ComponentModel.IContainer components;
        private CommonControls.TortazoHeader headerControl;
        private DevExpress.XtraEditors.LabelControl towarLabel;
        private DevExpress.XtraEditors.ImageComboBoxEdit magazynList;
        private DevExpress.XtraEditors.LabelControl magazynLabel;
        private DevExpress.XtraEditors.LabelControl iloscLabel;
        private System.Windows.Forms.Panel buttonsPanel;
        private CommonControls.TortazoButton anulujButton;
        private CommonControls.TortazoButton produkujButton;
        private DevExpress.XtraEditors.ButtonEdit menuEdit;
        private DevExpress.XtraEditors.LabelControl lCost;
        private System.Windows.Forms.Timer tCost;
        private DevExpress.XtraEditors.LabelControl stanLabel;
        private DevExpress.XtraEditors.TextEdit produkcjaEdit;
        private DevExpress.XtraEditors.SpinEdit iloscEdit;

        #region CMaterial Towar
        BaseClasses.Database.CMaterial ctx;
        /// <summary>
        /// Can be set by the caller before the form is shown, or by the selection dialog's
        /// callback. RefreshSelectedMaterial and the availability check both read it, and neither
        /// of them changes it.
        /// </summary>
        public BaseClasses.Database.CMaterial Towar
        {
            get
            {
                return this.ctx;
            }
            set
            {
                this.ctx = value;
            }
        }
        #endregion

        public FProdukcjaKompozycja()
        {
            InitializeComponent();

            // Both masks follow the configured number of decimal places for quantities, overriding
            // the plain "n" set in InitializeComponent.
            iloscEdit.Properties.EditMask = $"n{BaseClasses.CCommonSettings.MiejscPoPrzecinkuIlosc}";
            
            produkcjaEdit.Properties.Mask.EditMask = $"n{BaseClasses.CCommonSettings.MiejscPoPrzecinkuIlosc}";

        }

        /// <summary>
        /// Setting DialogResult on a form shown modally closes it, so no explicit Close call is
        /// needed.
        /// </summary>
        private void AnulujClick(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Wired to the Produkuj button's Click. It only calls GlobalHelper.ShowBuyLicenceInfoFP,
        /// sets no DialogResult, and leaves the form open.
        /// </summary>
        private void KupLicencjeClick(object sender, EventArgs e)
        {
            GlobalHelper.ShowBuyLicenceInfoFP();
        }

        /// <summary>
        /// Handles magazynList.EditValueChanged. This also fires when RefreshStock assigns the
        /// initial warehouse, which starts the first debounce.
        /// </summary>
        private void UzupelnijRegulyDlaProduktuEvent(object sender, EventArgs e)
        {
            UzupelnijRegulyDlaProduktu();
        }

        /// <summary>
        /// Handles iloscEdit.EditValueChanged, so each change to the quantity restarts the debounce
        /// timer.
        /// </summary>
        private void TowarEditValueChanged(object sender, EventArgs e)
        {
            UzupelnijRegulyDlaProduktu();
        }

        /// <summary>
        /// Opens the product picker from the button on menuEdit. The chosen product arrives through
        /// the WyborMaterialu event rather than as a return value.
        /// </summary>
        private void menuEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DialogsCommon.FWyborMaterialu frmSelect = new DialogsCommon.FWyborMaterialu();
            try
            {
                // The selection callback assigns Towar before the dialog closes, so the refresh
                // below sees the new product.
                frmSelect.WyborMaterialu += frmSelect_WyborMaterialu;
                
                // On cancel the stock field and check are left unchanged.
                if (DialogResult.OK == frmSelect.ShowDialog(this))
                {
                    RefreshSelectedMaterial();
                    UzupelnijRegulyDlaProduktu();
                }
            }
            finally
            {
                // Disposing in finally releases the dialog even when RefreshSelectedMaterial
                // throws.
                frmSelect.Dispose();
            }
        }

        private void frmSelect_WyborMaterialu(object sender, DialogsCommon.WyborMaterialuEventArgs e)
        {
            Towar = e.Material;
        }

        /// <summary>
        /// Debounce target: every edit restarts the 500 ms timer, so the availability check runs
        /// once, half a second after the last change, instead of on every keystroke.
        /// </summary>
        private void tCost_Tick(object sender, System.EventArgs e)
        {
            // Stopping first makes this a one-shot timer; without it the availability query would
            // repeat every 500 ms.
            tCost.Stop();//Koszt zostanie obliczony po jednorazowo po zmianie ilości
            
            // A zero or negative quantity skips the database check and only asks the user to enter
            // a quantity.
            if (iloscEdit.Value > 0)
            {
                // The warehouse ID is converted from the combo's EditValue. The quantity is the
                // spin editor's decimal Value, checked above to be positive.
                DatabaseLibraries.DatabaseObjectProvider.Produkcja.ProdukcjaWynik wynik = DatabaseLibraries.DatabaseObjectProvider.Produkcja.Produkcja.CanProduce(Towar, DataGettingHelper.ToInt(magazynList.EditValue), iloscEdit.Value);
                
                if (wynik.Success)
                {
                    lCost.Text = "Wszystkie produkty do produkcji znajdują się na magazynie";
                    // Green marks success. Failure and a missing quantity share the pink that the
                    // designer also sets as the banner's default.
                    lCost.Appearance.BackColor = System.Drawing.Color.FromArgb(194, 234, 159);
                    lCost.Visible = true;
                }
                else
                {
                    lCost.Text = wynik.Message;
                    lCost.Appearance.BackColor = System.Drawing.Color.FromArgb(229, 204, 229);
                    lCost.Visible = true;
                }
            }
            else
            {
                lCost.Text = "Wprowadź ilość do produkcji";
                lCost.Appearance.BackColor = System.Drawing.Color.FromArgb(229, 204, 229);
                lCost.Visible = true;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Order matters: the warehouse list must be filled and a warehouse selected before the
            // product's stock for that warehouse can be read.
            RefreshStock();
            RefreshSelectedMaterial();
            UzupelnijRegulyDlaProduktu();
        }

        /// <summary>
        /// Copies the product's name into menuEdit and its stock in the selected warehouse into
        /// produkcjaEdit. With no product, only the name is cleared and the last stock figure stays
        /// shown.
        /// </summary>
        private void RefreshSelectedMaterial() 
        {
            if (Towar != null)
            {
                menuEdit.Text = Towar.Nazwa;

                List<StanTowaru> stockList = StanyMagazynu.DajStanTowaru(Towar.Id);
                // Reads the warehouse currently in the combo, so the stock shown depends on
                // RefreshStock having run first.
                int warehauseID = BaseClasses.Helpers.DataGettingHelper.ToInt(magazynList.EditValue);
                // First throws when the product has no stock row for the selected warehouse.
                StanTowaru material = stockList.First(v => v.IDMagazynu == warehauseID);
                // produkcjaEdit is read-only, so this stock figure is for display only. The
                // availability check does not use it.
                produkcjaEdit.EditValue = material.Stan;
            }
            else
            {
                menuEdit.Text = string.Empty;
            }
        }

        /// <summary>
        /// Rebuilds the warehouse combo from DatabaseCache, listing active warehouses by name.
        /// Clearing the items first removes the designer's placeholder "Magazyn" entry, whose value
        /// is 1.
        /// </summary>
        private void RefreshStock()
        {
            IEnumerable<IMagazyn> magazyn = DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Magazyny;
            magazynList.Properties.Items.Clear();

            foreach (IMagazyn item in magazyn.Where(e => e.Aktywny).OrderBy(e=>e.Nazwa))
            {
                // The item's value is the warehouse ID, so magazynList.EditValue holds an ID. An
                // image index of -1 means the item has no icon.
                magazynList.Properties.Items.Add(new ImageComboBoxItem(item.Nazwa, item.ID, -1));
            }

            // SingleOrDefault throws if more than one warehouse is flagged as default.
            IMagazyn defaultStock = magazyn.SingleOrDefault(w => w.Domyslny);

            // Without a default, falls back to the first active warehouse by name; First throws
            // when no warehouse is active. The default itself is taken even if it is inactive and
            // absent from the list.
            magazynList.EditValue = defaultStock == null ? magazyn.Where(e => e.Aktywny).OrderBy(e => e.Nazwa).First().ID : defaultStock.ID;
        }

        /// <summary>
        /// Hiding the label and restarting the timer discards a pending check, so a stale result
        /// never shows while the inputs are still changing.
        /// </summary>
        private void UzupelnijRegulyDlaProduktu()
        {
            lCost.Visible = false;
            tCost.Stop();
            tCost.Start();
        }

        /// <summary>
        /// components owns tCost, so disposing it here also stops and releases the debounce timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It wires the change events of magazynList and iloscEdit to the
        /// debounce, sets tCost to 500 ms, makes produkcjaEdit read-only, and starts the quantity
        /// at 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FProdukcjaKompozycja));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.towarLabel = new DevExpress.XtraEditors.LabelControl();
            this.magazynList = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.magazynLabel = new DevExpress.XtraEditors.LabelControl();
            this.iloscLabel = new DevExpress.XtraEditors.LabelControl();
            this.buttonsPanel = new System.Windows.Forms.Panel();
            this.anulujButton = new CommonControls.TortazoButton();
            this.produkujButton = new CommonControls.TortazoButton();
            this.menuEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.lCost = new DevExpress.XtraEditors.LabelControl();
            this.tCost = new System.Windows.Forms.Timer(this.components);
            this.headerControl = new CommonControls.TortazoHeader();
            this.stanLabel = new DevExpress.XtraEditors.LabelControl();
            this.produkcjaEdit = new DevExpress.XtraEditors.TextEdit();
            this.iloscEdit = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.magazynList.Properties)).BeginInit();
            this.buttonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.menuEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.produkcjaEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iloscEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // towarLabel
            // 
            this.towarLabel.Location = new System.Drawing.Point(12, 147);
            this.towarLabel.Name = "towarLabel";
            this.towarLabel.Size = new System.Drawing.Size(30, 13);
            this.towarLabel.TabIndex = 25;
            this.towarLabel.Text = "Towar";
            // 
            // magazynList
            // 
            this.magazynList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.magazynList.EditValue = 1;
            this.magazynList.Location = new System.Drawing.Point(119, 120);
            this.magazynList.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.magazynList.Name = "magazynList";
            this.magazynList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.magazynList.Properties.DropDownItemHeight = 20;
            this.magazynList.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Magazyn", 1, -1)});
            this.magazynList.Size = new System.Drawing.Size(403, 20);
            this.magazynList.TabIndex = 27;
            this.magazynList.EditValueChanged += new System.EventHandler(this.UzupelnijRegulyDlaProduktuEvent);
            // 
            // magazynLabel
            // 
            this.magazynLabel.Location = new System.Drawing.Point(12, 123);
            this.magazynLabel.Name = "magazynLabel";
            this.magazynLabel.Size = new System.Drawing.Size(43, 13);
            this.magazynLabel.TabIndex = 28;
            this.magazynLabel.Text = "Magazyn";
            // 
            // iloscLabel
            // 
            this.iloscLabel.Location = new System.Drawing.Point(12, 171);
            this.iloscLabel.Name = "iloscLabel";
            this.iloscLabel.Size = new System.Drawing.Size(101, 13);
            this.iloscLabel.TabIndex = 30;
            this.iloscLabel.Text = "Ilość do produkcji";
            // 
            // buttonsPanel
            // 
            this.buttonsPanel.Controls.Add(this.anulujButton);
            this.buttonsPanel.Controls.Add(this.produkujButton);
            this.buttonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonsPanel.Location = new System.Drawing.Point(0, 321);
            this.buttonsPanel.Name = "buttonsPanel";
            this.buttonsPanel.Size = new System.Drawing.Size(534, 40);
            this.buttonsPanel.TabIndex = 31;
            // 
            // anulujButton
            // 
            this.anulujButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.anulujButton.Location = new System.Drawing.Point(447, 3);
            this.anulujButton.Name = "anulujButton";
            this.anulujButton.Size = new System.Drawing.Size(75, 25);
            this.anulujButton.TabIndex = 2;
            this.anulujButton.Text = "Anuluj";
            this.anulujButton.Click += new System.EventHandler(this.AnulujClick);
            // 
            // produkujButton
            // 
            this.produkujButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.produkujButton.Location = new System.Drawing.Point(366, 3);
            this.produkujButton.Name = "produkujButton";
            this.produkujButton.Size = new System.Drawing.Size(75, 25);
            this.produkujButton.TabIndex = 1;
            this.produkujButton.Text = "Produkuj";
            this.produkujButton.Click += new System.EventHandler(this.KupLicencjeClick);
            // 
            // menuEdit
            // 
            this.menuEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.menuEdit.Location = new System.Drawing.Point(119, 143);
            this.menuEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.menuEdit.Name = "menuEdit";
            this.menuEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, string.Empty, -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("menuEdit.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, string.Empty, null, null, true)});
            this.menuEdit.Size = new System.Drawing.Size(403, 22);
            this.menuEdit.TabIndex = 26;
            this.menuEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.menuEdit_ButtonClick);
            // 
            // lCost
            // 
            this.lCost.Appearance.BackColor = System.Drawing.Color.FromArgb(229, 204, 229);
            this.lCost.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lCost.Dock = System.Windows.Forms.DockStyle.Top;
            this.lCost.Location = new System.Drawing.Point(0, 84);
            this.lCost.Name = "lCost";
            this.lCost.Padding = new System.Windows.Forms.Padding(12, 0, 8, 0);
            this.lCost.Size = new System.Drawing.Size(534, 25);
            this.lCost.TabIndex = 32;
            this.lCost.Visible = false;
            // 
            // tCost
            // 
            this.tCost.Interval = 500;
            this.tCost.Tick += new System.EventHandler(this.tCost_Tick);
            // 
            // headerControl
            // 
            this.headerControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerControl.Location = new System.Drawing.Point(0, 0);
            this.headerControl.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.headerControl.Name = "headerControl";
            this.headerControl.Size = new System.Drawing.Size(534, 84);
            this.headerControl.TabIndex = 24;
            this.headerControl.Text = "Produkcja";
            // 
            // stanLabel
            // 
            this.stanLabel.Location = new System.Drawing.Point(344, 171);
            this.stanLabel.Name = "stanLabel";
            this.stanLabel.Size = new System.Drawing.Size(60, 13);
            this.stanLabel.TabIndex = 34;
            this.stanLabel.Text = "Na stanie";
            // 
            // produkcjaEdit
            // 
            this.produkcjaEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.produkcjaEdit.EditValue = "0";
            this.produkcjaEdit.Location = new System.Drawing.Point(410, 168);
            this.produkcjaEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.produkcjaEdit.Name = "produkcjaEdit";
            this.produkcjaEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.produkcjaEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.produkcjaEdit.Properties.Mask.EditMask = "n";
            this.produkcjaEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.produkcjaEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.produkcjaEdit.Properties.ReadOnly = true;
            this.produkcjaEdit.Size = new System.Drawing.Size(112, 20);
            this.produkcjaEdit.TabIndex = 33;
            // 
            // iloscEdit
            // 
            this.iloscEdit.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.iloscEdit.Location = new System.Drawing.Point(119, 168);
            this.iloscEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.iloscEdit.Name = "iloscEdit";
            this.iloscEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.iloscEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.iloscEdit.Properties.Mask.EditMask = "n";
            this.iloscEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.iloscEdit.Size = new System.Drawing.Size(112, 20);
            this.iloscEdit.TabIndex = 29;
            this.iloscEdit.EditValueChanged += new System.EventHandler(this.TowarEditValueChanged);
            // 
            // FProdukcjaKompozycja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 361);
            this.Controls.Add(this.stanLabel);
            this.Controls.Add(this.produkcjaEdit);
            this.Controls.Add(this.lCost);
            this.Controls.Add(this.buttonsPanel);
            this.Controls.Add(this.iloscLabel);
            this.Controls.Add(this.magazynLabel);
            this.Controls.Add(this.magazynList);
            this.Controls.Add(this.towarLabel);
            this.Controls.Add(this.headerControl);
            this.Controls.Add(this.menuEdit);
            this.Controls.Add(this.iloscEdit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MinimumSize = new System.Drawing.Size(550, 400);
            this.Name = "FProdukcjaKompozycja";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Produkcja";
            ((System.ComponentModel.ISupportInitialize)(this.magazynList.Properties)).EndInit();
            this.buttonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.menuEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.produkcjaEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iloscEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
