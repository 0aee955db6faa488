/*
 * Edits the PrestaShop link settings kept in IUstawienia. On Load the warehouse, price-type and
 * contractor combos are filled from DatabaseCache, then the stored XML is read, passed through
 * D(), parsed into UstawieniaPrestaShop and copied into the controls. OK and Cancel set two flags
 * and call Close. Form_Closing reads those flags and asks a question for any other close. On a
 * save it builds a new UstawieniaPrestaShop from the controls, stores it through E(), and sets
 * DialogResult to OK. The resolved settings holder lives from the constructor until Dispose.
 */
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using Sklepy.PrestaShop;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.DependencyResolver;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries.DatabaseObjectProvider.Podmiot;
using CommonClasses;

namespace DialogsMenu
{
    /// <summary>
    /// The form's own state is the settings holder and the two flags closingHandled and
    /// saveOnClose. Every path that ends in a save goes through Form_Closing, so that handler is
    /// the single place where settings are written.
    /// </summary>
    public class FUstawieniaPrestaShop : FBaseForm
    {
        /// <summary>
        /// InitializeComponent runs first, so all controls exist before Load fills them. Both flags
        /// start false, so a close that neither button started goes through the question in
        /// Form_Closing.
        /// </summary>
        public FUstawieniaPrestaShop()
        {
            this.InitializeComponent();
            // The resolvable is kept, not just its Instance, because Dispose releases it when the
            // form goes away.
            this.settingsResolvable = DependencyContainer.Resolve<IUstawienia>();
            this.settings = this.settingsResolvable.Instance;
            this.saveOnClose = false;
            this.closingHandled = false;
            // Cancel is the default result, so any close that doesn't save reports Cancel.
            base.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Only ApiUrl and ApiKey are set on the object passed to the connector. Every other
        /// property keeps the value a fresh UstawieniaPrestaShop gives it.
        /// </summary>
        private void TestConnectionButton_Click(object sender, EventArgs e)
        {
            // The test uses the URL and key currently typed in, not the stored settings, so a link
            // can be checked before saving.
            var result = PrestaShopConnector.Create(new UstawieniaPrestaShop { ApiUrl = apiUrlEdit.Text, ApiKey = apiKeyEdit.Text }).TestConnection();
            if (result.Succeeded)
            {
                // A successful test only shows a message. It changes neither the stored settings
                // nor the closing flags.
                h.a(75159899).ShowInfo();
                return;
            }
            // Error details are recorded before the message is shown, so they are kept even if the
            // user just dismisses it.
            ErrorHelper.SaveErrorInformation(result.Exception);
            h.a(75160040).ShowError();
        }

        /// <summary>
        /// Setting both flags here makes Form_Closing skip the question and skip the save.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            // closingHandled stops Form_Closing from asking to save after an explicit Cancel.
            this.saveOnClose = false;
            this.closingHandled = true;
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        /// <summary>
        /// DialogResult is not set here. Form_Closing sets it to OK only after SaveSettings
        /// returns.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            // Close triggers Form_Closing, which performs the save because saveOnClose is set.
            this.saveOnClose = true;
            this.closingHandled = true;
            base.Close();
        }

        /// <summary>
        /// Turning the custom rate on preselects 23. Turning it off resets the rate to 252, the
        /// item with an empty caption, and disables the editor.
        /// </summary>
        private void UseCustomVatRateCheck_CheckedChanged(object sender, EventArgs e)
        {
            bool useCustomRate = this.useCustomVatRateCheck.Checked;
            this.customVatRateEdit.Enabled = useCustomRate;
            if (useCustomRate)
            {
                this.customVatRateEdit.Stawka = 23;
                return;
            }
            // When the box is unchecked, any rate chosen earlier is replaced by 252. SaveSettings
            // then stores 252 as CustomVatRate, not the earlier choice.
            this.customVatRateEdit.Stawka = 252;
        }

        /// <summary>
        /// Every close goes through here, including OK, Cancel, Escape and the title-bar button.
        /// closingHandled is true only when OK or Cancel started the close, so any other close asks
        /// the user first.
        /// </summary>
        private void Form_Closing(object sender, CancelEventArgs e)
        {
            if (!this.closingHandled)
            {
                DialogResult answer = h.a(75224072).ShowQuestion();
                // No closes without saving, and the result stays Cancel from the constructor.
                if (answer == DialogResult.No)
                {
                    return;
                }
                if (answer == DialogResult.Cancel)
                {
                    // Cancel keeps the dialog open. Otherwise the answer is Yes and the code falls
                    // through to the save below.
                    e.Cancel = true;
                    return;
                }
                // This point is reached only when the answer was neither No nor Cancel. Setting
                // the flag sends this close into the same save branch that OK uses.
                this.saveOnClose = true;
            }
            if (this.saveOnClose)
            {
                // The form is hidden before saving so it disappears at once instead of staying on
                // screen during the save.
                base.Visible = false;
                // If SaveSettings or the SetInt call throws, the following lines don't run, and
                // DialogResult stays Cancel.
                this.SaveSettings();
                // After each save, the value 1 is written under a separate key through
                // UstawieniaHelper rather than through the settings instance.
                UstawieniaHelper.SetInt(h.a(75215654), 1);
                // The result is OK only when the settings were actually written. Callers can rely
                // on this to know a save happened.
                base.DialogResult = DialogResult.OK;
            }
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape goes through the normal close path, so unsaved changes still trigger the
            // question.
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
        }

        /// <summary>
        /// The combo lists are filled before LoadSettings assigns EditValue, so the stored IDs and
        /// Guids find matching items.
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            this.LoadWarehouses();
            this.LoadPriceTypes();
            // LoadSettings fills the contractor list itself before it assigns the stored values.
            this.LoadSettings();
        }

        private void TabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
        }

        /// <summary>
        /// settingsResolvable is released whatever the disposing flag is, then set to null so a
        /// second Dispose skips it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.settingsResolvable != null)
            {
                this.settingsResolvable.Dispose();
                this.settingsResolvable = null;
            }
            // Child components are released only on an explicit Dispose, following the usual
            // disposing pattern.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The list is cleared first, so repeated calls don't duplicate items. Each item's value is
        /// the warehouse ID, which is what IdMagazynu holds in LoadSettings and SaveSettings.
        /// </summary>
        private void LoadWarehouses()
        {
            this.warehouseCombo.Properties.Items.Clear();
            foreach (CMagazyn magazyn in DatabaseCache.Cache.Magazyny)
            {
                this.warehouseCombo.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(magazyn.Nazwa, magazyn.ID, -1));
            }
        }

        /// <summary>
        /// Only active price types are listed, in LP order, split into two groups by Grupa. The
        /// item value is the Guid, which matches the Guid fields saved in SaveSettings.
        /// </summary>
        private void LoadPriceTypes()
        {
            // Both queries below read this one list. A stored Guid that points to an inactive
            // price type, or to one outside the two groups, has no matching item in either combo.
            System.Collections.Generic.List<IRodzajCeny> priceTypes = DatabaseCache.Cache.RodzajeCen;
            this.purchasePriceTypeCombo.Properties.Items.Clear();
            this.salesPriceTypeCombo.Properties.Items.Clear();
            foreach (IRodzajCeny priceType in from rodzaj in priceTypes
                                       where rodzaj.Grupa == h.a(75205257) && rodzaj.Aktywny
                                       orderby rodzaj.LP
                                       select rodzaj)
            {
                // Items of the first group go to the purchase combo, and the second group's items
                // go to the sales combo on the next loop.
                this.purchasePriceTypeCombo.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(priceType.Nazwa, priceType.Guid, -1));
            }
            foreach (IRodzajCeny priceType in from rodzaj in priceTypes
                                       where rodzaj.Grupa == h.a(75205277) && rodzaj.Aktywny
                                       orderby rodzaj.LP
                                       select rodzaj)
            {
                this.salesPriceTypeCombo.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(priceType.Nazwa, priceType.Guid, -1));
            }
        }

        private void LoadSettings()
        {
            // The contractor list is filled here without clearing it first, so this method runs
            // once per form, from Load.
            foreach (CPodmiot podmiot in DatabaseCache.Cache.Podmioty)
            {
                this.contractorCombo.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem
                {
                    Description = podmiot.NazwaFirmy,
                    Value = podmiot.ID
                });
            }
            // The key passed here is the same argument that SaveSettings writes under. The same
            // call also supplies connectionGroup's caption in InitializeComponent.
            string storedXml = this.settings.GetLargeString(h.a(75160121));
            UstawieniaPrestaShop shopSettings;
            // With nothing stored yet, a fresh UstawieniaPrestaShop supplies the field values.
            if (string.IsNullOrEmpty(storedXml))
            {
                shopSettings = new UstawieniaPrestaShop();
            }
            else
            {
                // The stored text is passed through D() before parsing, mirroring the E() applied
                // in SaveSettings.
                shopSettings = UstawieniaPrestaShop.FromXml((storedXml).D());
            }
            this.apiUrlEdit.Text = shopSettings.ApiUrl;
            this.apiKeyEdit.Text = shopSettings.ApiKey;
            this.warehouseCombo.EditValue = shopSettings.IdMagazynu;
            this.contractorCombo.EditValue = shopSettings.IdPodmiotu;
            this.salesPriceTypeCombo.EditValue = shopSettings.RodzajCenySprzedazy;
            this.purchasePriceTypeCombo.EditValue = shopSettings.RodzajCenyZakupu;
            // These four assignments replace the designer defaults (100, 100, 4 and 2) with the
            // stored values or the fresh object's values.
            this.downloadChunkSizeCombo.EditValue = shopSettings.DownloadChunkSize;
            this.uploadChunkSizeCombo.EditValue = shopSettings.UploadChunkSize;
            this.parallelDownloadsCombo.EditValue = shopSettings.ParallelDownloads;
            this.parallelUploadsCombo.EditValue = shopSettings.ParallelUploads;
            // Setting Checked can fire UseCustomVatRateCheck_CheckedChanged, which forces the rate
            // to 23 or 252. The stored rate is assigned on the next line so it overrides that.
            this.useCustomVatRateCheck.Checked = shopSettings.UseCustomVatRate;
            // A missing stored rate falls back to 252, the rate list item with an empty caption.
            this.customVatRateEdit.Stawka = shopSettings.CustomVatRate ?? 252;
            // Enabled is set here as well, because the handler does not run when Checked keeps its
            // value.
            this.customVatRateEdit.Enabled = shopSettings.UseCustomVatRate;
        }

        /// <summary>
        /// The settings are saved as a single XML string, passed through E() and stored under the
        /// same key that LoadSettings reads. Any change to that key or to the E()/D() pair breaks
        /// reading earlier saves.
        /// </summary>
        private void SaveSettings()
        {
            // A new UstawieniaPrestaShop is built from the controls alone, not from the object
            // LoadSettings parsed. Any property not listed here is saved with the value a fresh
            // instance gives it, so adding a property also means adding it to this list and to
            // LoadSettings. The warehouse and contractor values are converted with ToInt(1), and
            // the four transfer combos with ToInt() and no argument.
            string encryptedXml = ((new UstawieniaPrestaShop
            {
                ApiUrl = apiUrlEdit.Text,
                ApiKey = apiKeyEdit.Text,
                IdMagazynu = warehouseCombo.EditValue.ToInt(1),
                IdPodmiotu = contractorCombo.EditValue.ToInt(1),
                RodzajCenySprzedazy = salesPriceTypeCombo.EditValue.ToGuidOrEmpty(),
                RodzajCenyZakupu = purchasePriceTypeCombo.EditValue.ToGuidOrEmpty(),
                DownloadChunkSize = downloadChunkSizeCombo.EditValue.ToInt(),
                UploadChunkSize = uploadChunkSizeCombo.EditValue.ToInt(),
                ParallelDownloads = parallelDownloadsCombo.EditValue.ToInt(),
                ParallelUploads = parallelUploadsCombo.EditValue.ToInt(),
                UseCustomVatRate = useCustomVatRateCheck.Checked,
                CustomVatRate = customVatRateEdit.Stawka
            }).ToXml()).E();
            // The key must stay identical to the one in LoadSettings, or saved settings are not
            // found on the next open.
            this.settings.SetLargeString(h.a(75160121), encryptedXml);
        }


        /// <summary>
        /// Creates and lays out the controls, fills the fixed combo lists, and wires the button,
        /// checkbox, tab, Closing, Load and KeyDown handlers. The chunk-size combos offer 1, 10,
        /// 20, 50, 100, 200 and 500, and the parallel combos offer 1, 2, 4 and 8. The VAT editor's
        /// list includes 252 with an empty caption, the value that
        /// UseCustomVatRateCheck_CheckedChanged and LoadSettings fall back to. Each BeginInit and
        /// SuspendLayout is matched by an EndInit or ResumeLayout at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FUstawieniaPrestaShop));
            this.vatRateRepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.stringValueRepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageList = new ImageList(this.components);
            this.errorProvider = new ErrorProvider(this.components);
            this.numericUpDown1 = new NumericUpDown();
            this.numericUpDown2 = new NumericUpDown();
            this.warningProvider = new ErrorProvider(this.components);
            this.infoProvider = new ErrorProvider(this.components);
            this.toolTip = new ToolTip(this.components);
            this.readOnlyTextBox = new TextBox();
            this.textBox = new TextBox();
            this.checkBox1 = new CheckBox();
            this.checkBox2 = new CheckBox();
            this.imageList2 = new ImageList(this.components);
            this.cancelButton = new CommonControls.TortazoButton();
            this.okButton = new CommonControls.TortazoButton();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.generalTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.connectionGroup = new DevExpress.XtraEditors.GroupControl();
            this.purchasePriceTypeCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.purchasePriceTypeLabel = new DevExpress.XtraEditors.LabelControl();
            this.salesPriceTypeCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.salesPriceTypeLabel = new DevExpress.XtraEditors.LabelControl();
            this.contractorCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.contractorLabel = new CommonControls.TortazoLabel();
            this.apiKeyEdit = new DevExpress.XtraEditors.TextEdit();
            this.apiUrlLabel = new CommonControls.TortazoLabel();
            this.apiUrlEdit = new DevExpress.XtraEditors.TextEdit();
            this.warehouseLabel = new CommonControls.TortazoLabel();
            this.apiKeyLabel = new CommonControls.TortazoLabel();
            this.warehouseCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.testConnectionButton = new DevExpress.XtraEditors.SimpleButton();
            this.transferTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.transferGroup = new DevExpress.XtraEditors.GroupControl();
            this.downloadChunkSizeCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.downloadChunkSizeLabel = new CommonControls.TortazoLabel();
            this.uploadChunkSizeCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.uploadChunkSizeLabel = new CommonControls.TortazoLabel();
            this.parallelUploadsCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.parallelUploadsLabel = new CommonControls.TortazoLabel();
            this.parallelDownloadsCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.parallelDownloadsLabel = new CommonControls.TortazoLabel();
            this.vatTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.vatGroup = new DevExpress.XtraEditors.GroupControl();
            this.customVatRateEdit = new CommonControls.TortazoVATEdit();
            this.useCustomVatRateCheck = new DevExpress.XtraEditors.CheckEdit();
            this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.bindingSource = new BindingSource(this.components);
            this.header = new CommonControls.TortazoHeader();
            this.tortazoLabel1 = new CommonControls.TortazoLabel();
            this.tortazoLabel2 = new CommonControls.TortazoLabel();
            this.tortazoLabel3 = new CommonControls.TortazoLabel();
            this.tortazoLabel4 = new CommonControls.TortazoLabel();
            this.tortazoLabel5 = new CommonControls.TortazoLabel();
            this.tortazoLabel6 = new CommonControls.TortazoLabel();
            this.tortazoLabel7 = new CommonControls.TortazoLabel();
            this.formAssistant = new DevExpress.XtraBars.FormAssistant();
            this.behaviorManager = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.largeImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.infoLabel = new DevExpress.XtraEditors.LabelControl();
            this.buttonsPanel = new DevExpress.XtraEditors.PanelControl();
            this.contentPanel = new Panel();
            ((ISupportInitialize)this.vatRateRepositoryItem).BeginInit();
            ((ISupportInitialize)this.stringValueRepositoryItem).BeginInit();
            ((ISupportInitialize)this.errorProvider).BeginInit();
            ((ISupportInitialize)this.numericUpDown1).BeginInit();
            ((ISupportInitialize)this.numericUpDown2).BeginInit();
            ((ISupportInitialize)this.warningProvider).BeginInit();
            ((ISupportInitialize)this.infoProvider).BeginInit();
            ((ISupportInitialize)this.tabControl).BeginInit();
            this.tabControl.SuspendLayout();
            this.generalTabPage.SuspendLayout();
            ((ISupportInitialize)this.connectionGroup).BeginInit();
            this.connectionGroup.SuspendLayout();
            ((ISupportInitialize)this.purchasePriceTypeCombo.Properties).BeginInit();
            ((ISupportInitialize)this.salesPriceTypeCombo.Properties).BeginInit();
            ((ISupportInitialize)this.contractorCombo.Properties).BeginInit();
            ((ISupportInitialize)this.apiKeyEdit.Properties).BeginInit();
            ((ISupportInitialize)this.apiUrlEdit.Properties).BeginInit();
            ((ISupportInitialize)this.warehouseCombo.Properties).BeginInit();
            this.transferTabPage.SuspendLayout();
            ((ISupportInitialize)this.transferGroup).BeginInit();
            this.transferGroup.SuspendLayout();
            ((ISupportInitialize)this.downloadChunkSizeCombo.Properties).BeginInit();
            ((ISupportInitialize)this.uploadChunkSizeCombo.Properties).BeginInit();
            ((ISupportInitialize)this.parallelUploadsCombo.Properties).BeginInit();
            ((ISupportInitialize)this.parallelDownloadsCombo.Properties).BeginInit();
            this.vatTabPage.SuspendLayout();
            ((ISupportInitialize)this.vatGroup).BeginInit();
            this.vatGroup.SuspendLayout();
            ((ISupportInitialize)this.customVatRateEdit).BeginInit();
            ((ISupportInitialize)((DevExpress.XtraEditors.ImageComboBoxEdit)this.customVatRateEdit).Properties).BeginInit();
            ((ISupportInitialize)this.useCustomVatRateCheck.Properties).BeginInit();
            ((ISupportInitialize)this.imageCollection).BeginInit();
            ((ISupportInitialize)this.bindingSource).BeginInit();
            ((ISupportInitialize)this.behaviorManager).BeginInit();
            ((ISupportInitialize)this.largeImageCollection).BeginInit();
            ((ISupportInitialize)this.buttonsPanel).BeginInit();
            this.buttonsPanel.SuspendLayout();
            this.contentPanel.SuspendLayout();
            base.SuspendLayout();
            this.vatRateRepositoryItem.AutoHeight = false;
            this.vatRateRepositoryItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.vatRateRepositoryItem.DropDownItemHeight = 20;
            this.vatRateRepositoryItem.DropDownRows = 20;
            this.vatRateRepositoryItem.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75231804), 23, -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75231794), 8, -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75231753), 7, -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75231744), 5, -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75231767), 0, -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75231982), 253, -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75231973), 254, -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75231996), 252, -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75231945), -1, -1)
             });
            this.vatRateRepositoryItem.Name = h.a(75214383);
            this.stringValueRepositoryItem.AutoHeight = false;
            this.stringValueRepositoryItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.stringValueRepositoryItem.DropDownItemHeight = 20;
            this.stringValueRepositoryItem.DropDownRows = 20;
            this.stringValueRepositoryItem.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75220739), h.a(75222953), -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75220756), h.a(75222945), -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75220965), h.a(75222969), -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75220982), h.a(75222961), -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75220935), h.a(75222921), -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75220952), h.a(75222913), -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75220905), h.a(75222937), -1)
                });
            this.stringValueRepositoryItem.Name = h.a(75232086);
            this.imageList.ImageStream = (ImageListStreamer)resources.GetObject(h.a(75214348));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, h.a(75214574));
            this.imageList.Images.SetKeyName(1, h.a(75214578));
            this.imageList.Images.SetKeyName(2, h.a(75214551));
            this.imageList.Images.SetKeyName(3, h.a(75214501));
            this.imageList.Images.SetKeyName(4, h.a(75214513));
            this.imageList.Images.SetKeyName(5, h.a(75214487));
            this.imageList.Images.SetKeyName(6, h.a(75214715));
            this.imageList.Images.SetKeyName(7, h.a(75214628));
            this.errorProvider.BlinkRate = 100;
            this.errorProvider.ContainerControl = this;
            this.errorProvider.Icon = (System.Drawing.Icon)resources.GetObject(h.a(75214600));
            this.numericUpDown1.BorderStyle = BorderStyle.FixedSingle;
            this.errorProvider.SetIconAlignment(this.numericUpDown1, ErrorIconAlignment.MiddleLeft);
            this.errorProvider.SetIconPadding(this.numericUpDown1, 5);
            this.numericUpDown1.Location = new System.Drawing.Point(240, 24);
            this.numericUpDown1.Maximum = new decimal(new int[] { 
                100000000, 0, 0, 0
             });
            this.numericUpDown1.Name = h.a(75214614);
            this.numericUpDown1.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown1.TabIndex = 12;
            this.numericUpDown1.TextAlign = HorizontalAlignment.Center;
            this.numericUpDown1.ThousandsSeparator = true;
            this.numericUpDown2.BorderStyle = BorderStyle.FixedSingle;
            this.numericUpDown2.Enabled = false;
            this.errorProvider.SetIconAlignment(this.numericUpDown2, ErrorIconAlignment.MiddleLeft);
            this.errorProvider.SetIconPadding(this.numericUpDown2, 5);
            this.numericUpDown2.Location = new System.Drawing.Point(240, 101);
            this.numericUpDown2.Maximum = new decimal(new int[] { 
                10000, 0, 0, 0
             });
            this.numericUpDown2.Minimum = new decimal(new int[] { 
                1, 0, 0, 0
             });
            this.numericUpDown2.Name = h.a(75214817);
            this.numericUpDown2.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown2.TabIndex = 20;
            this.numericUpDown2.TextAlign = HorizontalAlignment.Center;
            this.numericUpDown2.ThousandsSeparator = true;
            this.numericUpDown2.Value = new decimal(new int[] { 
                1, 0, 0, 0
             });
            this.warningProvider.BlinkRate = 100;
            this.warningProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            this.warningProvider.ContainerControl = this;
            this.warningProvider.Icon = (System.Drawing.Icon)resources.GetObject(h.a(75214796));
            this.infoProvider.BlinkRate = 100;
            this.infoProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            this.infoProvider.ContainerControl = this;
            this.infoProvider.Icon = (System.Drawing.Icon)resources.GetObject(h.a(75214810));
            this.readOnlyTextBox.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.readOnlyTextBox.Location = new System.Drawing.Point(168, 160);
            this.readOnlyTextBox.Name = h.a(75214760);
            this.readOnlyTextBox.ReadOnly = true;
            this.readOnlyTextBox.Size = new System.Drawing.Size(152, 20);
            this.readOnlyTextBox.TabIndex = 28;
            this.readOnlyTextBox.Text = h.a(75214777);
            this.textBox.Font = new System.Drawing.Font(h.a(75223459), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.textBox.Location = new System.Drawing.Point(8, 160);
            this.textBox.MaxLength = 50;
            this.textBox.Name = h.a(75214720);
            this.textBox.Size = new System.Drawing.Size(152, 21);
            this.textBox.TabIndex = 23;
            this.textBox.Text = h.a(75214737);
            this.checkBox1.Enabled = false;
            this.checkBox1.Location = new System.Drawing.Point(8, 72);
            this.checkBox1.Name = h.a(75212923);
            this.checkBox1.Size = new System.Drawing.Size(304, 24);
            this.checkBox1.TabIndex = 19;
            this.checkBox1.Text = h.a(75212875);
            this.checkBox2.Location = new System.Drawing.Point(8, 48);
            this.checkBox2.Name = h.a(75213054);
            this.checkBox2.Size = new System.Drawing.Size(304, 24);
            this.checkBox2.TabIndex = 18;
            this.checkBox2.Text = h.a(75213006);
            this.imageList2.ImageStream = (ImageListStreamer)resources.GetObject(h.a(75213161));
            this.imageList2.TransparentColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.imageList2.Images.SetKeyName(0, h.a(75213133));
            this.imageList2.Images.SetKeyName(1, h.a(75213136));
            this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cancelButton.Location = new System.Drawing.Point(699, 6);
            this.cancelButton.Name = h.a(75226964);
            this.cancelButton.Size = new System.Drawing.Size(75, 25);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = h.a(75226916);
            this.cancelButton.Click += new EventHandler(this.CancelButton_Click);
            this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.okButton.Location = new System.Drawing.Point(618, 6);
            this.okButton.Name = h.a(75226957);
            this.okButton.Size = new System.Drawing.Size(75, 25);
            this.okButton.TabIndex = 4;
            this.okButton.Text = h.a(75226973);
            this.okButton.Click += new EventHandler(this.OkButton_Click);
            this.tabControl.Dock = DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(6, 6);
            this.tabControl.Name = h.a(75213204);
            this.tabControl.SelectedTabPage = this.generalTabPage;
            this.tabControl.Size = new System.Drawing.Size(772, 435);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.generalTabPage, this.transferTabPage, this.vatTabPage });
            this.tabControl.Tag = string.Empty;
            this.tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.TabControl_SelectedPageChanged);
            this.generalTabPage.Controls.Add(this.connectionGroup);
            this.generalTabPage.Name = h.a(75183807);
            this.generalTabPage.Size = new System.Drawing.Size(766, 407);
            this.generalTabPage.Text = h.a(75183759);
            this.connectionGroup.Controls.Add(this.purchasePriceTypeCombo);
            this.connectionGroup.Controls.Add(this.purchasePriceTypeLabel);
            this.connectionGroup.Controls.Add(this.salesPriceTypeCombo);
            this.connectionGroup.Controls.Add(this.salesPriceTypeLabel);
            this.connectionGroup.Controls.Add(this.contractorCombo);
            this.connectionGroup.Controls.Add(this.contractorLabel);
            this.connectionGroup.Controls.Add(this.apiKeyEdit);
            this.connectionGroup.Controls.Add(this.apiUrlLabel);
            this.connectionGroup.Controls.Add(this.apiUrlEdit);
            this.connectionGroup.Controls.Add(this.warehouseLabel);
            this.connectionGroup.Controls.Add(this.apiKeyLabel);
            this.connectionGroup.Controls.Add(this.warehouseCombo);
            this.connectionGroup.Controls.Add(this.testConnectionButton);
            this.connectionGroup.Location = new System.Drawing.Point(6, 6);
            this.connectionGroup.Name = h.a(75199895);
            this.connectionGroup.Size = new System.Drawing.Size(754, 222);
            this.connectionGroup.TabIndex = 1;
            this.connectionGroup.Text = h.a(75160121);
            this.purchasePriceTypeCombo.Location = new System.Drawing.Point(168, 91);
            this.purchasePriceTypeCombo.Margin = new Padding(3, 3, 3, 0);
            this.purchasePriceTypeCombo.Name = h.a(75160072);
            this.purchasePriceTypeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.purchasePriceTypeCombo.Properties.DropDownItemHeight = 20;
            this.purchasePriceTypeCombo.Properties.DropDownRows = 10;
            this.purchasePriceTypeCombo.Size = new System.Drawing.Size(350, 20);
            this.purchasePriceTypeCombo.TabIndex = 24;
            this.purchasePriceTypeLabel.Location = new System.Drawing.Point(8, 94);
            this.purchasePriceTypeLabel.Name = h.a(75160293);
            this.purchasePriceTypeLabel.Size = new System.Drawing.Size(96, 13);
            this.purchasePriceTypeLabel.TabIndex = 23;
            this.purchasePriceTypeLabel.Text = h.a(75182188);
            this.salesPriceTypeCombo.Location = new System.Drawing.Point(168, 68);
            this.salesPriceTypeCombo.Margin = new Padding(3, 3, 3, 0);
            this.salesPriceTypeCombo.Name = h.a(75160304);
            this.salesPriceTypeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.salesPriceTypeCombo.Properties.DropDownItemHeight = 20;
            this.salesPriceTypeCombo.Properties.DropDownRows = 10;
            this.salesPriceTypeCombo.Size = new System.Drawing.Size(350, 20);
            this.salesPriceTypeCombo.TabIndex = 22;
            this.salesPriceTypeLabel.Location = new System.Drawing.Point(8, 71);
            this.salesPriceTypeLabel.Name = h.a(75160234);
            this.salesPriceTypeLabel.Size = new System.Drawing.Size(111, 13);
            this.salesPriceTypeLabel.TabIndex = 21;
            this.salesPriceTypeLabel.Text = h.a(75182135);
            this.contractorCombo.Location = new System.Drawing.Point(168, 45);
            this.contractorCombo.Margin = new Padding(3, 3, 3, 0);
            this.contractorCombo.Name = h.a(75160245);
            this.contractorCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.contractorCombo.Properties.DropDownItemHeight = 20;
            this.contractorCombo.Size = new System.Drawing.Size(350, 20);
            this.contractorCombo.TabIndex = 20;
            this.contractorLabel.Location = new System.Drawing.Point(8, 48);
            this.contractorLabel.Name = h.a(75160220);
            this.contractorLabel.Size = new System.Drawing.Size(58, 13);
            this.contractorLabel.TabIndex = 19;
            this.contractorLabel.Text = h.a(75182300);
            this.apiKeyEdit.Location = new System.Drawing.Point(168, 137);
            this.apiKeyEdit.Name = h.a(75160427);
            this.apiKeyEdit.Properties.MaxLength = 50;
            this.apiKeyEdit.Size = new System.Drawing.Size(350, 20);
            this.apiKeyEdit.TabIndex = 5;
            this.apiUrlLabel.Location = new System.Drawing.Point(8, 117);
            this.apiUrlLabel.Name = h.a(75200206);
            this.apiUrlLabel.Size = new System.Drawing.Size(81, 13);
            this.apiUrlLabel.TabIndex = 2;
            this.apiUrlLabel.Text = h.a(75182239);
            this.apiUrlEdit.Location = new System.Drawing.Point(168, 114);
            this.apiUrlEdit.Margin = new Padding(3, 3, 3, 0);
            this.apiUrlEdit.Name = h.a(75160434);
            this.apiUrlEdit.Properties.MaxLength = 500;
            this.apiUrlEdit.Size = new System.Drawing.Size(350, 20);
            this.apiUrlEdit.TabIndex = 3;
            this.warehouseLabel.Location = new System.Drawing.Point(8, 26);
            this.warehouseLabel.Name = h.a(75160405);
            this.warehouseLabel.Size = new System.Drawing.Size(43, 13);
            this.warehouseLabel.TabIndex = 16;
            this.warehouseLabel.Text = h.a(75235223);
            this.apiKeyLabel.Location = new System.Drawing.Point(8, 140);
            this.apiKeyLabel.Name = h.a(75160356);
            this.apiKeyLabel.Size = new System.Drawing.Size(44, 13);
            this.apiKeyLabel.TabIndex = 4;
            this.apiKeyLabel.Text = h.a(75160371);
            this.warehouseCombo.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.warehouseCombo.EditValue = 0;
            this.warehouseCombo.Location = new System.Drawing.Point(168, 23);
            this.warehouseCombo.Name = h.a(75160323);
            this.warehouseCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.warehouseCombo.Properties.DropDownItemHeight = 20;
            this.warehouseCombo.Properties.DropDownRows = 20;
            this.warehouseCombo.Size = new System.Drawing.Size(350, 20);
            this.warehouseCombo.TabIndex = 15;
            this.testConnectionButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(h.a(75160552))));
            this.testConnectionButton.Location = new System.Drawing.Point(168, 163);
            this.testConnectionButton.Name = h.a(75160531);
            this.testConnectionButton.Size = new System.Drawing.Size(350, 38);
            this.testConnectionButton.TabIndex = 6;
            this.testConnectionButton.Text = h.a(75182500);
            this.testConnectionButton.Click += new EventHandler(this.TestConnectionButton_Click);
            this.transferTabPage.Controls.Add(this.transferGroup);
            this.transferTabPage.Name = h.a(75160497);
            this.transferTabPage.Size = new System.Drawing.Size(766, 407);
            this.transferTabPage.Text = h.a(75160478);
            this.transferGroup.Controls.Add(this.downloadChunkSizeCombo);
            this.transferGroup.Controls.Add(this.downloadChunkSizeLabel);
            this.transferGroup.Controls.Add(this.uploadChunkSizeCombo);
            this.transferGroup.Controls.Add(this.uploadChunkSizeLabel);
            this.transferGroup.Controls.Add(this.parallelUploadsCombo);
            this.transferGroup.Controls.Add(this.parallelUploadsLabel);
            this.transferGroup.Controls.Add(this.parallelDownloadsCombo);
            this.transferGroup.Controls.Add(this.parallelDownloadsLabel);
            this.transferGroup.Location = new System.Drawing.Point(6, 6);
            this.transferGroup.Name = h.a(75154533);
            this.transferGroup.Size = new System.Drawing.Size(754, 117);
            this.transferGroup.TabIndex = 2;
            this.transferGroup.Text = h.a(75154544);
            this.downloadChunkSizeCombo.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.downloadChunkSizeCombo.EditValue = 100;
            this.downloadChunkSizeCombo.Location = new System.Drawing.Point(135, 23);
            this.downloadChunkSizeCombo.Name = h.a(75154493);
            this.downloadChunkSizeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.downloadChunkSizeCombo.Properties.DropDownItemHeight = 20;
            this.downloadChunkSizeCombo.Properties.DropDownRows = 20;
            this.downloadChunkSizeCombo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75154432), 1, -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75154667), 10, -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75154678), 20, -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75154625), 50, -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75154604), 100, -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75154614), 200, -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75154560), 500, -1)
            });
            this.downloadChunkSizeCombo.Size = new System.Drawing.Size(613, 20);
            this.downloadChunkSizeCombo.TabIndex = 30;
            this.downloadChunkSizeLabel.Location = new System.Drawing.Point(8, 26);
            this.downloadChunkSizeLabel.Name = h.a(75154794);
            this.downloadChunkSizeLabel.Size = new System.Drawing.Size(50, 13);
            this.downloadChunkSizeLabel.TabIndex = 31;
            this.downloadChunkSizeLabel.Text = h.a(75154809);
            this.uploadChunkSizeCombo.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.uploadChunkSizeCombo.EditValue = 100;
            this.uploadChunkSizeCombo.Location = new System.Drawing.Point(135, 69);
            this.uploadChunkSizeCombo.Name = h.a(75154760);
            this.uploadChunkSizeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.uploadChunkSizeCombo.Properties.DropDownItemHeight = 20;
            this.uploadChunkSizeCombo.Properties.DropDownRows = 20;
            this.uploadChunkSizeCombo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75154432), 1, -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75154667), 10, -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75154678), 20, -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75154625), 50, -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75154604), 100, -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75154614), 200, -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75154560), 500, -1)
            });
            this.uploadChunkSizeCombo.Size = new System.Drawing.Size(613, 20);
            this.uploadChunkSizeCombo.TabIndex = 28;
            this.uploadChunkSizeLabel.Location = new System.Drawing.Point(8, 72);
            this.uploadChunkSizeLabel.Name = h.a(75154733);
            this.uploadChunkSizeLabel.Size = new System.Drawing.Size(50, 13);
            this.uploadChunkSizeLabel.TabIndex = 29;
            this.uploadChunkSizeLabel.Text = h.a(75154748);
            this.parallelUploadsCombo.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.parallelUploadsCombo.EditValue = 2;
            this.parallelUploadsCombo.Location = new System.Drawing.Point(135, 92);
            this.parallelUploadsCombo.Name = h.a(75154691);
            this.parallelUploadsCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.parallelUploadsCombo.Properties.DropDownItemHeight = 20;
            this.parallelUploadsCombo.Properties.DropDownRows = 20;
            this.parallelUploadsCombo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75209955), 1, -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75210508), 2, -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75209104), 4, -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75187668), 8, -1)
            });
            this.parallelUploadsCombo.Size = new System.Drawing.Size(613, 20);
            this.parallelUploadsCombo.TabIndex = 26;
            this.parallelUploadsLabel.Location = new System.Drawing.Point(8, 95);
            this.parallelUploadsLabel.Name = h.a(75154920);
            this.parallelUploadsLabel.Size = new System.Drawing.Size(107, 13);
            this.parallelUploadsLabel.TabIndex = 27;
            this.parallelUploadsLabel.Text = h.a(75154935);
            this.parallelDownloadsCombo.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.parallelDownloadsCombo.EditValue = 4;
            this.parallelDownloadsCombo.Location = new System.Drawing.Point(135, 46);
            this.parallelDownloadsCombo.Name = h.a(75154856);
            this.parallelDownloadsCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.parallelDownloadsCombo.Properties.DropDownItemHeight = 20;
            this.parallelDownloadsCombo.Properties.DropDownRows = 20;
            this.parallelDownloadsCombo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75209955), 1, -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75210508), 2, -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75209104), 4, -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75187668), 8, -1)
            });
            this.parallelDownloadsCombo.Size = new System.Drawing.Size(613, 20);
            this.parallelDownloadsCombo.TabIndex = 25;
            this.parallelDownloadsLabel.Location = new System.Drawing.Point(8, 49);
            this.parallelDownloadsLabel.Name = h.a(75154827);
            this.parallelDownloadsLabel.Size = new System.Drawing.Size(109, 13);
            this.parallelDownloadsLabel.TabIndex = 25;
            this.parallelDownloadsLabel.Text = h.a(75154842);
            this.vatTabPage.Controls.Add(this.vatGroup);
            this.vatTabPage.Name = h.a(75155017);
            this.vatTabPage.Size = new System.Drawing.Size(766, 407);
            this.vatTabPage.Text = h.a(75231657);
            this.vatGroup.Controls.Add(this.customVatRateEdit);
            this.vatGroup.Controls.Add(this.useCustomVatRateCheck);
            this.vatGroup.Location = new System.Drawing.Point(6, 6);
            this.vatGroup.Name = h.a(75234744);
            this.vatGroup.Size = new System.Drawing.Size(754, 117);
            this.vatGroup.TabIndex = 33;
            this.vatGroup.Text = h.a(75155027);
            this.customVatRateEdit.Location = new System.Drawing.Point(305, 23);
            this.customVatRateEdit.Name = h.a(75154978);
            ((DevExpress.XtraEditors.ImageComboBoxEdit)this.customVatRateEdit).Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ((DevExpress.XtraEditors.ImageComboBoxEdit)this.customVatRateEdit).Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75231767), 0, -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75231744), 5, -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75231753), 7, -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75231794), 8, -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75231804), 23, -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75231973), 254, -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75231982), 253, -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75217696), 251, -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(h.a(75186892), 255, -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(string.Empty, 252, -1)
            });
            this.customVatRateEdit.Size = new System.Drawing.Size(75, 20);
            this.customVatRateEdit.TabIndex = 33;
            this.useCustomVatRateCheck.Location = new System.Drawing.Point(8, 23);
            this.useCustomVatRateCheck.Name = h.a(75154992);
            this.useCustomVatRateCheck.Properties.Caption = h.a(75154971);
            this.useCustomVatRateCheck.Size = new System.Drawing.Size(291, 19);
            this.useCustomVatRateCheck.TabIndex = 32;
            this.useCustomVatRateCheck.CheckedChanged += new EventHandler(this.UseCustomVatRateCheck_CheckedChanged);
            this.imageCollection.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject(h.a(75208030));
            this.imageCollection.InsertGalleryImage(h.a(75208188), h.a(75208135), DevExpress.Images.ImageResourceCache.Default.GetImage(h.a(75208135)), 0);
            this.imageCollection.Images.SetKeyName(0, h.a(75208188));
            this.imageCollection.InsertGalleryImage(h.a(75191091), h.a(75191071), DevExpress.Images.ImageResourceCache.Default.GetImage(h.a(75191071)), 1);
            this.imageCollection.Images.SetKeyName(1, h.a(75191091));
            this.bindingSource.DataSource = typeof(DatabaseLibraries.DatabaseObjectProvider.SzablonyMaili.SzablonMaila);
            this.header.BackColor = System.Drawing.Color.Transparent;
            this.header.Dock = DockStyle.Top;
            this.header.LineColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.header.Location = new System.Drawing.Point(0, 0);
            this.header.Margin = new Padding(4, 5, 4, 5);
            this.header.Name = h.a(75225480);
            this.header.Size = new System.Drawing.Size(784, 84);
            this.header.TabIndex = 70;
            this.header.Text = h.a(75155086);
            this.tortazoLabel1.Location = new System.Drawing.Point(168, 144);
            this.tortazoLabel1.Name = h.a(75172297);
            this.tortazoLabel1.Size = new System.Drawing.Size(0, 13);
            this.tortazoLabel1.TabIndex = 27;
            this.tortazoLabel1.Text = h.a(75172315);
            this.tortazoLabel2.Location = new System.Drawing.Point(8, 224);
            this.tortazoLabel2.Name = h.a(75172258);
            this.tortazoLabel2.Size = new System.Drawing.Size(0, 13);
            this.tortazoLabel2.TabIndex = 26;
            this.tortazoLabel2.Text = h.a(75172276);
            this.tortazoLabel3.Appearance.Font = new System.Drawing.Font(h.a(75223459), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.tortazoLabel3.Appearance.Options.UseFont = true;
            this.tortazoLabel3.Location = new System.Drawing.Point(8, 208);
            this.tortazoLabel3.Name = h.a(75172475);
            this.tortazoLabel3.Size = new System.Drawing.Size(0, 13);
            this.tortazoLabel3.TabIndex = 25;
            this.tortazoLabel3.Text = h.a(75172429);
            this.tortazoLabel4.Appearance.Font = new System.Drawing.Font(h.a(75223459), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.tortazoLabel4.Appearance.Options.UseFont = true;
            this.tortazoLabel4.Location = new System.Drawing.Point(8, 192);
            this.tortazoLabel4.Name = h.a(75172364);
            this.tortazoLabel4.Size = new System.Drawing.Size(0, 13);
            this.tortazoLabel4.TabIndex = 24;
            this.tortazoLabel4.Text = h.a(75172382);
            this.tortazoLabel5.Location = new System.Drawing.Point(8, 144);
            this.tortazoLabel5.Name = h.a(75172580);
            this.tortazoLabel5.Size = new System.Drawing.Size(0, 13);
            this.tortazoLabel5.TabIndex = 22;
            this.tortazoLabel5.Text = h.a(75172598);
            this.tortazoLabel6.Enabled = false;
            this.tortazoLabel6.Location = new System.Drawing.Point(24, 101);
            this.tortazoLabel6.Name = h.a(75172545);
            this.tortazoLabel6.Size = new System.Drawing.Size(0, 13);
            this.tortazoLabel6.TabIndex = 21;
            this.tortazoLabel6.Text = h.a(75172563);
            this.tortazoLabel7.Location = new System.Drawing.Point(8, 24);
            this.tortazoLabel7.Name = h.a(75172498);
            this.tortazoLabel7.Size = new System.Drawing.Size(0, 13);
            this.tortazoLabel7.TabIndex = 13;
            this.tortazoLabel7.Text = h.a(75172708);
            this.largeImageCollection.ImageSize = new System.Drawing.Size(191, 46);
            this.largeImageCollection.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject(h.a(75172669));
            this.largeImageCollection.Images.SetKeyName(0, h.a(75172638));
            this.largeImageCollection.Images.SetKeyName(1, h.a(75172849));
            this.largeImageCollection.Images.SetKeyName(2, h.a(75172773));
            this.largeImageCollection.Images.SetKeyName(3, h.a(75172759));
            this.largeImageCollection.Images.SetKeyName(4, h.a(75183179));
            this.largeImageCollection.Images.SetKeyName(5, h.a(75183136));
            this.infoLabel.Appearance.BackColor = System.Drawing.Color.FromArgb(229, 204, 229);
            this.infoLabel.Appearance.Options.UseBackColor = true;
            this.infoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.infoLabel.Dock = DockStyle.Top;
            this.infoLabel.Location = new System.Drawing.Point(0, 0x54);
            this.infoLabel.Name = h.a(75229612);
            this.infoLabel.Padding = new Padding(6, 0, 6, 0);
            this.infoLabel.Size = new System.Drawing.Size(784, 30);
            this.infoLabel.TabIndex = 71;
            this.infoLabel.Text = h.a(75179025);
            this.infoLabel.Visible = false;
            this.buttonsPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonsPanel.Appearance.Options.UseBackColor = true;
            this.buttonsPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.buttonsPanel.Controls.Add(this.okButton);
            this.buttonsPanel.Controls.Add(this.cancelButton);
            this.buttonsPanel.Dock = DockStyle.Bottom;
            this.buttonsPanel.Location = new System.Drawing.Point(0, 0x231);
            this.buttonsPanel.Name = h.a(75179374);
            this.buttonsPanel.Size = new System.Drawing.Size(784, 40);
            this.buttonsPanel.TabIndex = 72;
            this.contentPanel.Controls.Add(this.tabControl);
            this.contentPanel.Dock = DockStyle.Fill;
            this.contentPanel.Location = new System.Drawing.Point(0, 0x72);
            this.contentPanel.Name = h.a(75179386);
            this.contentPanel.Padding = new Padding(6);
            this.contentPanel.Size = new System.Drawing.Size(784, 447);
            this.contentPanel.TabIndex = 0x49;
            base.Appearance.Options.UseFont = true;
            base.ClientSize = new System.Drawing.Size(0x310, 0x259);
            base.Controls.Add(this.contentPanel);
            base.Controls.Add(this.infoLabel);
            base.Controls.Add(this.header);
            base.Controls.Add(this.buttonsPanel);
            this.Font = new System.Drawing.Font(h.a(75223459), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (System.Drawing.Icon)resources.GetObject(h.a(75220582));
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(640, 480);
            base.Name = h.a(75155303);
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = h.a(75155086);
            this.Closing += new CancelEventHandler(this.Form_Closing);
            this.Load += new EventHandler(this.Form_Load);
            this.KeyDown += new KeyEventHandler(this.Form_KeyDown);
            ((ISupportInitialize)this.vatRateRepositoryItem).EndInit();
            ((ISupportInitialize)this.stringValueRepositoryItem).EndInit();
            ((ISupportInitialize)this.errorProvider).EndInit();
            ((ISupportInitialize)this.numericUpDown1).EndInit();
            ((ISupportInitialize)this.numericUpDown2).EndInit();
            ((ISupportInitialize)this.warningProvider).EndInit();
            ((ISupportInitialize)this.infoProvider).EndInit();
            ((ISupportInitialize)this.tabControl).EndInit();
            this.tabControl.ResumeLayout(false);
            this.generalTabPage.ResumeLayout(false);
            ((ISupportInitialize)this.connectionGroup).EndInit();
            this.connectionGroup.ResumeLayout(false);
            this.connectionGroup.PerformLayout();
            ((ISupportInitialize)this.purchasePriceTypeCombo.Properties).EndInit();
            ((ISupportInitialize)this.salesPriceTypeCombo.Properties).EndInit();
            ((ISupportInitialize)this.contractorCombo.Properties).EndInit();
            ((ISupportInitialize)this.apiKeyEdit.Properties).EndInit();
            ((ISupportInitialize)this.apiUrlEdit.Properties).EndInit();
            ((ISupportInitialize)this.warehouseCombo.Properties).EndInit();
            this.transferTabPage.ResumeLayout(false);
            ((ISupportInitialize)this.transferGroup).EndInit();
            this.transferGroup.ResumeLayout(false);
            this.transferGroup.PerformLayout();
            ((ISupportInitialize)this.downloadChunkSizeCombo.Properties).EndInit();
            ((ISupportInitialize)this.uploadChunkSizeCombo.Properties).EndInit();
            ((ISupportInitialize)this.parallelUploadsCombo.Properties).EndInit();
            ((ISupportInitialize)this.parallelDownloadsCombo.Properties).EndInit();
            this.vatTabPage.ResumeLayout(false);
            ((ISupportInitialize)this.vatGroup).EndInit();
            this.vatGroup.ResumeLayout(false);
            ((ISupportInitialize)((DevExpress.XtraEditors.ImageComboBoxEdit)this.customVatRateEdit).Properties).EndInit();
            ((ISupportInitialize)this.customVatRateEdit).EndInit();
            ((ISupportInitialize)this.useCustomVatRateCheck.Properties).EndInit();
            ((ISupportInitialize)this.imageCollection).EndInit();
            ((ISupportInitialize)this.bindingSource).EndInit();
            ((ISupportInitialize)this.behaviorManager).EndInit();
            ((ISupportInitialize)this.largeImageCollection).EndInit();
            ((ISupportInitialize)this.buttonsPanel).EndInit();
            this.buttonsPanel.ResumeLayout(false);
            this.contentPanel.ResumeLayout(false);
            base.ResumeLayout(false);

        }

        /// <summary>
        /// Taken from settingsResolvable in the constructor. LoadSettings reads it and SaveSettings
        /// writes it, both under the same key.
        /// </summary>
        private IUstawienia settings;
        /// <summary>
        /// Owned by the form and released in Dispose, which then sets it to null.
        /// </summary>
        private global::BaseClasses.DependencyResolver.Resolvable<IUstawienia> settingsResolvable;
        /// <summary>
        /// closingHandled is true when OK or Cancel chose the outcome, and no question is asked.
        /// </summary>
        private bool closingHandled;
        /// <summary>
        /// saveOnClose says whether Form_Closing should write the settings.
        /// </summary>
        private bool saveOnClose;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private ErrorProvider errorProvider;
        private IContainer components;
        private ErrorProvider infoProvider;
        private ToolTip toolTip;
        private TextBox readOnlyTextBox;
        private CommonControls.TortazoLabel tortazoLabel1;
        private CommonControls.TortazoLabel tortazoLabel2;
        private CommonControls.TortazoLabel tortazoLabel3;
        private CommonControls.TortazoLabel tortazoLabel4;
        private NumericUpDown numericUpDown1;
        private CommonControls.TortazoLabel tortazoLabel5;
        private TextBox textBox;
        private NumericUpDown numericUpDown2;
        private CommonControls.TortazoLabel tortazoLabel6;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private CommonControls.TortazoLabel tortazoLabel7;
        private ImageList imageList;
        private DevExpress.XtraTab.XtraTabPage unusedTabPage;
        private CommonControls.TortazoButton okButton;
        private CommonControls.TortazoButton cancelButton;
        private ImageList imageList2;
        private ErrorProvider warningProvider;
        private CommonControls.TortazoHeader header;
        private DevExpress.Utils.ImageCollection imageCollection;
        private BindingSource bindingSource;
        private DevExpress.XtraBars.FormAssistant formAssistant;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox vatRateRepositoryItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox stringValueRepositoryItem;
        private DevExpress.XtraTab.XtraTabPage generalTabPage;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager;
        private DevExpress.Utils.ImageCollection largeImageCollection;
        private DevExpress.XtraTab.XtraTabPage transferTabPage;
        private DevExpress.XtraTab.XtraTabPage vatTabPage;
        private DevExpress.XtraEditors.LabelControl infoLabel;
        private DevExpress.XtraEditors.PanelControl buttonsPanel;
        private DevExpress.XtraEditors.GroupControl connectionGroup;
        /// <summary>
        /// Item values are price-type Guids from LoadPriceTypes, and EditValue is set from
        /// RodzajCenyZakupu.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit purchasePriceTypeCombo;
        private DevExpress.XtraEditors.LabelControl purchasePriceTypeLabel;
        /// <summary>
        /// Holds sales price-type Guids, set from RodzajCenySprzedazy.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit salesPriceTypeCombo;
        private DevExpress.XtraEditors.LabelControl salesPriceTypeLabel;
        /// <summary>
        /// Item values are contractor IDs. The list is filled in LoadSettings, not in a separate
        /// loader.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit contractorCombo;
        private CommonControls.TortazoLabel contractorLabel;
        private DevExpress.XtraEditors.TextEdit apiKeyEdit;
        private CommonControls.TortazoLabel apiUrlLabel;
        private DevExpress.XtraEditors.TextEdit apiUrlEdit;
        private CommonControls.TortazoLabel warehouseLabel;
        private CommonControls.TortazoLabel apiKeyLabel;
        /// <summary>
        /// Its designer EditValue of 0 is replaced in LoadSettings by IdMagazynu.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit warehouseCombo;
        private DevExpress.XtraEditors.SimpleButton testConnectionButton;
        private DevExpress.XtraEditors.GroupControl transferGroup;
        private DevExpress.XtraEditors.ImageComboBoxEdit downloadChunkSizeCombo;
        private CommonControls.TortazoLabel downloadChunkSizeLabel;
        private DevExpress.XtraEditors.ImageComboBoxEdit uploadChunkSizeCombo;
        private CommonControls.TortazoLabel uploadChunkSizeLabel;
        private DevExpress.XtraEditors.ImageComboBoxEdit parallelUploadsCombo;
        private CommonControls.TortazoLabel parallelUploadsLabel;
        private DevExpress.XtraEditors.ImageComboBoxEdit parallelDownloadsCombo;
        private CommonControls.TortazoLabel parallelDownloadsLabel;
        private DevExpress.XtraEditors.GroupControl vatGroup;
        /// <summary>
        /// Its Stawka property is written by the checkbox handler and LoadSettings and read by
        /// SaveSettings. It is enabled only while useCustomVatRateCheck is checked.
        /// </summary>
        private CommonControls.TortazoVATEdit customVatRateEdit;
        /// <summary>
        /// Changing Checked raises UseCustomVatRateCheck_CheckedChanged, which resets
        /// customVatRateEdit. This is why LoadSettings assigns the stored rate after Checked.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit useCustomVatRateCheck;
        private Panel contentPanel;
    }
}
