namespace DialogsMenu
{
    using System;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    partial class FUstawieniaBaseLinker
    {
        private System.ComponentModel.IContainer components = null;
        private global::DevExpress.XtraTab.XtraTabControl tabControl;
        private global::System.Windows.Forms.ErrorProvider errorProvider;
        private global::System.Windows.Forms.ErrorProvider errorProvider2;
        private global::System.Windows.Forms.ToolTip toolTip;
        private global::System.Windows.Forms.TextBox readOnlyTextBox;
        private global::CommonControls.TortazoLabel lockDateLabel;
        private global::CommonControls.TortazoLabel entityLabel;
        private global::CommonControls.TortazoLabel passwordLabel;
        private global::CommonControls.TortazoLabel loginLabel;
        private global::System.Windows.Forms.NumericUpDown yearUpDown;
        private global::CommonControls.TortazoLabel userLabel;
        private global::System.Windows.Forms.TextBox dateTextBox;
        private global::System.Windows.Forms.NumericUpDown monthUpDown;
        private global::CommonControls.TortazoLabel monthLabel;
        private global::System.Windows.Forms.CheckBox closePeriodCheckBox;
        private global::System.Windows.Forms.CheckBox attachAllPagesCheckBox;
        private global::CommonControls.TortazoLabel yearLabel;
        private global::System.Windows.Forms.ImageList printImageList;
        private global::DevExpress.XtraTab.XtraTabPage unusedTabPage;
        private global::CommonControls.TortazoButton saveButton;
        private global::CommonControls.TortazoButton cancelButton;
        private global::System.Windows.Forms.ImageList templateImageList;
        private global::System.Windows.Forms.ErrorProvider errorProvider3;
        private global::CommonControls.TortazoHeader header;
        private global::DevExpress.Utils.ImageCollection actionImages;
        private global::System.Windows.Forms.BindingSource mailTemplateBindingSource;
        private global::DevExpress.XtraBars.FormAssistant formAssistant;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private global::DevExpress.XtraTab.XtraTabPage parametersTabPage;
        private GroupControl parametersGroup;
        private ImageComboBoxEdit purchasePriceTypeCombo;
        private LabelControl purchasePriceTypeLabel;
        private ImageComboBoxEdit salePriceTypeCombo;
        private LabelControl salePriceTypeLabel;
        private ImageComboBoxEdit entityCombo;
        private TextEdit tokenEdit;
        private CommonControls.TortazoLabel urlLabel;
        private TextEdit urlEdit;
        private CommonControls.TortazoLabel tokenLabel;
        private SimpleButton testConnectionButton;
        private CommonControls.TortazoLabel entityComboLabel;
        private ImageComboBoxEdit storageModeCombo;
        private LabelControl storageModeLabel;
        private global::DevExpress.Utils.Behaviors.BehaviorManager behaviorManager;
        private global::DevExpress.Utils.ImageCollection bannerImages;
        private CommonControls.TortazoLabel connectionsLimitLabel;
        private SpinEdit connectionsPerMinuteEdit;
        private global::DevExpress.XtraTab.XtraTabPage productTabPage;
        private global::DevExpress.XtraTab.XtraTabPage documentsTabPage;
        private GroupControl priceUpdateGroup;
        private ImageComboBoxEdit priceGroupingCombo;
        private CommonControls.TortazoLabel priceGroupingLabel;
        private TimeEdit priceTimeToEdit;
        private TimeEdit priceTimeFromEdit;
        private LabelControl priceExclusionsLabel;
        private CheckEdit priceSundayCheck;
        private CheckEdit priceSaturdayCheck;
        private CheckEdit priceFridayCheck;
        private CheckEdit priceThursdayCheck;
        private CheckEdit priceWednesdayCheck;
        private CheckEdit priceTuesdayCheck;
        private CheckEdit priceMondayCheck;
        private CheckEdit priceOnlyAvailableCheck;
        private LabelControl priceDisableProductsLabel;
        private ImageComboBoxEdit priceDisableProductsCombo;
        private LabelControl priceTimeToLabel;
        private LabelControl priceTimeFromLabel;
        private GroupControl productUpdateGroup;
        private LabelControl categoryChangeLabel;
        private ImageComboBoxEdit categoryChangeCombo;
        private LabelControl productDisableLabel;
        private ImageComboBoxEdit productDisableCombo;
        private LabelControl nameReplaceLabel;
        private ImageComboBoxEdit nameReplaceCombo;
        private LabelControl galleryLabel;
        private ImageComboBoxEdit galleryCombo;
        private LabelControl catalogNumberLabel;
        private ImageComboBoxEdit catalogNumberCombo;
        private LabelControl auctionTitleLabel;
        private ImageComboBoxEdit auctionTitleCombo;
        private LabelControl auctionDescriptionLabel;
        private ImageComboBoxEdit auctionDescriptionCombo;
        private LabelControl priceStockUpdateLabel;
        private ImageComboBoxEdit priceStockUpdateCombo;
        private ImageComboBoxEdit productSalePriceCombo;
        private LabelControl productSalePriceLabel;
        private ImageComboBoxEdit inventoryCombo;
        private CommonControls.TortazoLabel inventoryLabel;
        private GroupControl statusUpdateGroup;
        private ImageComboBoxEdit statusGroupingCombo;
        private CommonControls.TortazoLabel statusGroupingLabel;
        private TimeEdit statusTimeToEdit;
        private TimeEdit statusTimeFromEdit;
        private LabelControl statusExclusionsLabel;
        private CheckEdit statusSundayCheck;
        private CheckEdit statusSaturdayCheck;
        private CheckEdit statusFridayCheck;
        private CheckEdit statusThursdayCheck;
        private CheckEdit statusWednesdayCheck;
        private CheckEdit statusTuesdayCheck;
        private CheckEdit statusMondayCheck;
        private CheckEdit statusOnlyAvailableCheck;
        private LabelControl statusDisableProductsLabel;
        private ImageComboBoxEdit statusDisableProductsCombo;
        private LabelControl statusTimeToLabel;
        private LabelControl statusTimeFromLabel;
        private GroupControl documentUpdateGroup;
        private ImageComboBoxEdit defaultWarehouseCombo;
        private LabelControl defaultWarehouseLabel;
        private ImageComboBoxEdit defaultEntityCombo;
        private LabelControl defaultEntityLabel;
        private LabelControl documentSalePriceLabel;
        private ImageComboBoxEdit documentSalePriceCombo;
        private LabelControl discountRoundingLabel;
        private ImageComboBoxEdit discountRoundingCombo;
        private LabelControl vatCheckLabel;
        private ImageComboBoxEdit vatCheckCombo;
        private LabelControl contractorUpdateLabel;
        private ImageComboBoxEdit contractorUpdateCombo;
        private LabelControl blockedMailLabel;
        private ImageComboBoxEdit blockedMailCombo;
        private LabelControl documentUpdateLabel;
        private ImageComboBoxEdit documentUpdateCombo;
        private LabelControl connectionsWarningLabel;
        private PanelControl buttonsPanel;
        private System.Windows.Forms.Panel contentPanel;

        protected override void Dispose(bool disposing)
        {
            if (settingsResolvable != null)
            {
                settingsResolvable.Dispose();
                settingsResolvable = null;
            }
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FUstawieniaBaseLinker));
            repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            printImageList = new System.Windows.Forms.ImageList(components);
            errorProvider = new System.Windows.Forms.ErrorProvider(components);
            yearUpDown = new System.Windows.Forms.NumericUpDown();
            monthUpDown = new System.Windows.Forms.NumericUpDown();
            errorProvider3 = new System.Windows.Forms.ErrorProvider(components);
            errorProvider2 = new System.Windows.Forms.ErrorProvider(components);
            toolTip = new System.Windows.Forms.ToolTip(components);
            readOnlyTextBox = new System.Windows.Forms.TextBox();
            dateTextBox = new System.Windows.Forms.TextBox();
            closePeriodCheckBox = new System.Windows.Forms.CheckBox();
            attachAllPagesCheckBox = new System.Windows.Forms.CheckBox();
            templateImageList = new System.Windows.Forms.ImageList(components);
            cancelButton = new CommonControls.TortazoButton();
            saveButton = new CommonControls.TortazoButton();
            tabControl = new DevExpress.XtraTab.XtraTabControl();
            parametersTabPage = new DevExpress.XtraTab.XtraTabPage();
            parametersGroup = new DevExpress.XtraEditors.GroupControl();
            connectionsPerMinuteEdit = new DevExpress.XtraEditors.SpinEdit();
            connectionsLimitLabel = new CommonControls.TortazoLabel();
            storageModeCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            storageModeLabel = new DevExpress.XtraEditors.LabelControl();
            purchasePriceTypeCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            purchasePriceTypeLabel = new DevExpress.XtraEditors.LabelControl();
            salePriceTypeCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            salePriceTypeLabel = new DevExpress.XtraEditors.LabelControl();
            entityCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            entityComboLabel = new CommonControls.TortazoLabel();
            tokenEdit = new DevExpress.XtraEditors.TextEdit();
            urlLabel = new CommonControls.TortazoLabel();
            urlEdit = new DevExpress.XtraEditors.TextEdit();
            tokenLabel = new CommonControls.TortazoLabel();
            testConnectionButton = new DevExpress.XtraEditors.SimpleButton();
            productTabPage = new DevExpress.XtraTab.XtraTabPage();
            priceUpdateGroup = new DevExpress.XtraEditors.GroupControl();
            priceGroupingCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            priceGroupingLabel = new CommonControls.TortazoLabel();
            priceTimeToEdit = new DevExpress.XtraEditors.TimeEdit();
            priceTimeFromEdit = new DevExpress.XtraEditors.TimeEdit();
            priceExclusionsLabel = new DevExpress.XtraEditors.LabelControl();
            priceSundayCheck = new DevExpress.XtraEditors.CheckEdit();
            priceSaturdayCheck = new DevExpress.XtraEditors.CheckEdit();
            priceFridayCheck = new DevExpress.XtraEditors.CheckEdit();
            priceThursdayCheck = new DevExpress.XtraEditors.CheckEdit();
            priceWednesdayCheck = new DevExpress.XtraEditors.CheckEdit();
            priceTuesdayCheck = new DevExpress.XtraEditors.CheckEdit();
            priceMondayCheck = new DevExpress.XtraEditors.CheckEdit();
            priceOnlyAvailableCheck = new DevExpress.XtraEditors.CheckEdit();
            priceDisableProductsLabel = new DevExpress.XtraEditors.LabelControl();
            priceDisableProductsCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            priceTimeToLabel = new DevExpress.XtraEditors.LabelControl();
            priceTimeFromLabel = new DevExpress.XtraEditors.LabelControl();
            productUpdateGroup = new DevExpress.XtraEditors.GroupControl();
            categoryChangeLabel = new DevExpress.XtraEditors.LabelControl();
            categoryChangeCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            productDisableLabel = new DevExpress.XtraEditors.LabelControl();
            productDisableCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            nameReplaceLabel = new DevExpress.XtraEditors.LabelControl();
            nameReplaceCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            galleryLabel = new DevExpress.XtraEditors.LabelControl();
            galleryCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            catalogNumberLabel = new DevExpress.XtraEditors.LabelControl();
            catalogNumberCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            auctionTitleLabel = new DevExpress.XtraEditors.LabelControl();
            auctionTitleCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            auctionDescriptionLabel = new DevExpress.XtraEditors.LabelControl();
            auctionDescriptionCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            priceStockUpdateLabel = new DevExpress.XtraEditors.LabelControl();
            priceStockUpdateCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            productSalePriceCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            productSalePriceLabel = new DevExpress.XtraEditors.LabelControl();
            inventoryCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            inventoryLabel = new CommonControls.TortazoLabel();
            documentsTabPage = new DevExpress.XtraTab.XtraTabPage();
            statusUpdateGroup = new DevExpress.XtraEditors.GroupControl();
            statusGroupingCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            statusGroupingLabel = new CommonControls.TortazoLabel();
            statusTimeToEdit = new DevExpress.XtraEditors.TimeEdit();
            statusTimeFromEdit = new DevExpress.XtraEditors.TimeEdit();
            statusExclusionsLabel = new DevExpress.XtraEditors.LabelControl();
            statusSundayCheck = new DevExpress.XtraEditors.CheckEdit();
            statusSaturdayCheck = new DevExpress.XtraEditors.CheckEdit();
            statusFridayCheck = new DevExpress.XtraEditors.CheckEdit();
            statusThursdayCheck = new DevExpress.XtraEditors.CheckEdit();
            statusWednesdayCheck = new DevExpress.XtraEditors.CheckEdit();
            statusTuesdayCheck = new DevExpress.XtraEditors.CheckEdit();
            statusMondayCheck = new DevExpress.XtraEditors.CheckEdit();
            statusOnlyAvailableCheck = new DevExpress.XtraEditors.CheckEdit();
            statusDisableProductsLabel = new DevExpress.XtraEditors.LabelControl();
            statusDisableProductsCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            statusTimeToLabel = new DevExpress.XtraEditors.LabelControl();
            statusTimeFromLabel = new DevExpress.XtraEditors.LabelControl();
            documentUpdateGroup = new DevExpress.XtraEditors.GroupControl();
            defaultWarehouseCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            defaultWarehouseLabel = new DevExpress.XtraEditors.LabelControl();
            defaultEntityCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            defaultEntityLabel = new DevExpress.XtraEditors.LabelControl();
            documentSalePriceLabel = new DevExpress.XtraEditors.LabelControl();
            documentSalePriceCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            discountRoundingLabel = new DevExpress.XtraEditors.LabelControl();
            discountRoundingCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            vatCheckLabel = new DevExpress.XtraEditors.LabelControl();
            vatCheckCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            contractorUpdateLabel = new DevExpress.XtraEditors.LabelControl();
            contractorUpdateCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            blockedMailLabel = new DevExpress.XtraEditors.LabelControl();
            blockedMailCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            documentUpdateLabel = new DevExpress.XtraEditors.LabelControl();
            documentUpdateCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            actionImages = new DevExpress.Utils.ImageCollection(components);
            mailTemplateBindingSource = new System.Windows.Forms.BindingSource(components);
            header = new CommonControls.TortazoHeader();
            lockDateLabel = new CommonControls.TortazoLabel();
            entityLabel = new CommonControls.TortazoLabel();
            passwordLabel = new CommonControls.TortazoLabel();
            loginLabel = new CommonControls.TortazoLabel();
            userLabel = new CommonControls.TortazoLabel();
            monthLabel = new CommonControls.TortazoLabel();
            yearLabel = new CommonControls.TortazoLabel();
            formAssistant = new DevExpress.XtraBars.FormAssistant();
            behaviorManager = new DevExpress.Utils.Behaviors.BehaviorManager(components);
            bannerImages = new DevExpress.Utils.ImageCollection(components);
            connectionsWarningLabel = new DevExpress.XtraEditors.LabelControl();
            buttonsPanel = new DevExpress.XtraEditors.PanelControl();
            contentPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)yearUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)monthUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabControl).BeginInit();
            tabControl.SuspendLayout();
            parametersTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)parametersGroup).BeginInit();
            parametersGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)connectionsPerMinuteEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)storageModeCombo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)purchasePriceTypeCombo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)salePriceTypeCombo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)entityCombo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tokenEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)urlEdit.Properties).BeginInit();
            productTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)priceUpdateGroup).BeginInit();
            priceUpdateGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)priceGroupingCombo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)priceTimeToEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)priceTimeFromEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)priceSundayCheck.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)priceSaturdayCheck.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)priceFridayCheck.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)priceThursdayCheck.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)priceWednesdayCheck.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)priceTuesdayCheck.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)priceMondayCheck.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)priceOnlyAvailableCheck.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)priceDisableProductsCombo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)productUpdateGroup).BeginInit();
            productUpdateGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)categoryChangeCombo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)productDisableCombo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nameReplaceCombo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)galleryCombo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)catalogNumberCombo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)auctionTitleCombo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)auctionDescriptionCombo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)priceStockUpdateCombo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)productSalePriceCombo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)inventoryCombo.Properties).BeginInit();
            documentsTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)statusUpdateGroup).BeginInit();
            statusUpdateGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)statusGroupingCombo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)statusTimeToEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)statusTimeFromEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)statusSundayCheck.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)statusSaturdayCheck.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)statusFridayCheck.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)statusThursdayCheck.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)statusWednesdayCheck.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)statusTuesdayCheck.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)statusMondayCheck.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)statusOnlyAvailableCheck.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)statusDisableProductsCombo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)documentUpdateGroup).BeginInit();
            documentUpdateGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)defaultWarehouseCombo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)defaultEntityCombo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)documentSalePriceCombo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)discountRoundingCombo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)vatCheckCombo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)contractorUpdateCombo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)blockedMailCombo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)documentUpdateCombo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)actionImages).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mailTemplateBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)behaviorManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bannerImages).BeginInit();
            ((System.ComponentModel.ISupportInitialize)buttonsPanel).BeginInit();
            buttonsPanel.SuspendLayout();
            contentPanel.SuspendLayout();
            SuspendLayout();
            // 
            // repositoryItemImageComboBox1
            // 
            repositoryItemImageComboBox1.AutoHeight = false;
            repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemImageComboBox1.DropDownItemHeight = 20;
            repositoryItemImageComboBox1.DropDownRows = 20;
            repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Grupy, kategorie, asortymenty", 23, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Pozycje menu", 8, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Opcje do pozycji", 7, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Porcje", 5, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Zarz¹dzanie magazynami", 0, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Zarz¹dzanie Lokalami", 253, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Zarz¹dzanie Stolikami", 254, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Zarz¹dzanie Kelnerami", 252, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Zarz¹dzanie Rabatami", -1, -1) });
            repositoryItemImageComboBox1.Name = "RepositoryItemImageComboBox1";
            // 
            // repositoryItemImageComboBox2
            // 
            repositoryItemImageComboBox2.AutoHeight = false;
            repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemImageComboBox2.DropDownItemHeight = 20;
            repositoryItemImageComboBox2.DropDownRows = 20;
            repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Wszystkie dokumenty", "Documenty", -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Dokumenty magazynu", "DocumentyMagazynu", -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Dokumenty sprzeda¿y", "Sprzedaz", -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Zamówienia klientów", "ZamówieniaKlientów", -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Faktury", "Faktury", -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Paragony", "Paragony", -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Faktury zakupu", "Zakup", -1) });
            repositoryItemImageComboBox2.Name = "RepositoryItemImageComboBox2";
            // 
            // printImageList
            // 
            printImageList.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("w.ImageStream");
            printImageList.TransparentColor = System.Drawing.Color.Transparent;
            printImageList.Images.SetKeyName(0, "Wydruki_32x32.png");
            printImageList.Images.SetKeyName(1, "szablonMaila_32x32.png");
            printImageList.Images.SetKeyName(2, "listy_32x32.png");
            printImageList.Images.SetKeyName(3, "mail_32x32.png");
            printImageList.Images.SetKeyName(4, "montage1_32x32.png");
            printImageList.Images.SetKeyName(5, "montaze_32x32.png");
            printImageList.Images.SetKeyName(6, "menu1_32x32.png");
            printImageList.Images.SetKeyName(7, "klucze_32x32.png");
            // 
            // errorProvider
            // 
            errorProvider.BlinkRate = 100;
            errorProvider.ContainerControl = this;
            errorProvider.Icon = (System.Drawing.Icon)resources.GetObject("f.Icon");
            // 
            // yearUpDown
            // 
            yearUpDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            errorProvider.SetIconAlignment(yearUpDown, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            errorProvider.SetIconPadding(yearUpDown, 5);
            yearUpDown.Location = new System.Drawing.Point(240, 24);
            yearUpDown.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            yearUpDown.Name = "yearUpDown";
            yearUpDown.Size = new System.Drawing.Size(80, 20);
            yearUpDown.TabIndex = 12;
            yearUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            yearUpDown.ThousandsSeparator = true;
            // 
            // monthUpDown
            // 
            monthUpDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            monthUpDown.Enabled = false;
            errorProvider.SetIconAlignment(monthUpDown, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            errorProvider.SetIconPadding(monthUpDown, 5);
            monthUpDown.Location = new System.Drawing.Point(240, 101);
            monthUpDown.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            monthUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            monthUpDown.Name = "monthUpDown";
            monthUpDown.Size = new System.Drawing.Size(80, 20);
            monthUpDown.TabIndex = 20;
            monthUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            monthUpDown.ThousandsSeparator = true;
            monthUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // errorProvider3
            // 
            errorProvider3.BlinkRate = 100;
            errorProvider3.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            errorProvider3.ContainerControl = this;
            errorProvider3.Icon = (System.Drawing.Icon)resources.GetObject("B.Icon");
            // 
            // errorProvider2
            // 
            errorProvider2.BlinkRate = 100;
            errorProvider2.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            errorProvider2.ContainerControl = this;
            errorProvider2.Icon = (System.Drawing.Icon)resources.GetObject("h1.Icon");
            // 
            // readOnlyTextBox
            // 
            readOnlyTextBox.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            readOnlyTextBox.Location = new System.Drawing.Point(168, 160);
            readOnlyTextBox.Name = "readOnlyTextBox";
            readOnlyTextBox.ReadOnly = true;
            readOnlyTextBox.Size = new System.Drawing.Size(152, 20);
            readOnlyTextBox.TabIndex = 28;
            readOnlyTextBox.Text = "Tylko podgl¹d";
            // 
            // dateTextBox
            // 
            dateTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dateTextBox.Location = new System.Drawing.Point(8, 160);
            dateTextBox.MaxLength = 50;
            dateTextBox.Name = "dateTextBox";
            dateTextBox.Size = new System.Drawing.Size(152, 21);
            dateTextBox.TabIndex = 23;
            dateTextBox.Text = string.Empty;
            // 
            // closePeriodCheckBox
            // 
            closePeriodCheckBox.Enabled = false;
            closePeriodCheckBox.Location = new System.Drawing.Point(8, 72);
            closePeriodCheckBox.Name = "closePeriodCheckBox";
            closePeriodCheckBox.Size = new System.Drawing.Size(304, 24);
            closePeriodCheckBox.TabIndex = 19;
            closePeriodCheckBox.Text = "Zamknij okres obrachunkowy";
            // 
            // attachAllPagesCheckBox
            // 
            attachAllPagesCheckBox.Location = new System.Drawing.Point(8, 48);
            attachAllPagesCheckBox.Name = "attachAllPagesCheckBox";
            attachAllPagesCheckBox.Size = new System.Drawing.Size(304, 24);
            attachAllPagesCheckBox.TabIndex = 18;
            attachAllPagesCheckBox.Text = "Za³¹cz wszystkie strony";
            // 
            // templateImageList
            // 
            templateImageList.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("A.ImageStream");
            templateImageList.TransparentColor = System.Drawing.Color.FromArgb(224, 224, 224);
            templateImageList.Images.SetKeyName(0, "szablon32.ico");
            templateImageList.Images.SetKeyName(1, "list.ico");
            // 
            // cancelButton
            // 
            cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cancelButton.Location = new System.Drawing.Point(697, 6);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new System.Drawing.Size(75, 25);
            cancelButton.TabIndex = 3;
            cancelButton.Text = "&Anuluj";
            cancelButton.Click += cancelButton_Click;
            // 
            // saveButton
            // 
            saveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            saveButton.Location = new System.Drawing.Point(616, 6);
            saveButton.Name = "saveButton";
            saveButton.Size = new System.Drawing.Size(75, 25);
            saveButton.TabIndex = 4;
            saveButton.Text = "Zapisz";
            saveButton.Click += saveButton_Click;
            // 
            // tabControl
            // 
            tabControl.Dock = DockStyle.Fill;
            tabControl.Location = new System.Drawing.Point(6, 6);
            tabControl.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            tabControl.Name = "tabControl";
            tabControl.SelectedTabPage = parametersTabPage;
            tabControl.Size = new System.Drawing.Size(772, 435);
            tabControl.TabIndex = 0;
            tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { parametersTabPage, productTabPage, documentsTabPage });
            tabControl.Tag = "";
            tabControl.SelectedPageChanged += tabControl_SelectedPageChanged;
            // 
            // parametersTabPage
            // 
            parametersTabPage.Controls.Add(parametersGroup);
            parametersTabPage.Name = "parametersTabPage";
            parametersTabPage.Size = new System.Drawing.Size(766, 407);
            parametersTabPage.Text = "Parametry";
            // 
            // parametersGroup
            // 
            parametersGroup.Controls.Add(connectionsPerMinuteEdit);
            parametersGroup.Controls.Add(testConnectionButton);
            parametersGroup.Controls.Add(connectionsLimitLabel);
            parametersGroup.Controls.Add(storageModeCombo);
            parametersGroup.Controls.Add(storageModeLabel);
            parametersGroup.Controls.Add(purchasePriceTypeCombo);
            parametersGroup.Controls.Add(purchasePriceTypeLabel);
            parametersGroup.Controls.Add(salePriceTypeCombo);
            parametersGroup.Controls.Add(salePriceTypeLabel);
            parametersGroup.Controls.Add(entityCombo);
            parametersGroup.Controls.Add(entityComboLabel);
            parametersGroup.Controls.Add(tokenEdit);
            parametersGroup.Controls.Add(urlLabel);
            parametersGroup.Controls.Add(urlEdit);
            parametersGroup.Controls.Add(tokenLabel);
            parametersGroup.Location = new System.Drawing.Point(6, 6);
            parametersGroup.Name = "parametersGroup";
            parametersGroup.Size = new System.Drawing.Size(754, 247);
            parametersGroup.TabIndex = 1;
            parametersGroup.Text = "Parametry dla WebHooka";
            // 
            // connectionsPerMinuteEdit
            // 
            connectionsPerMinuteEdit.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            connectionsPerMinuteEdit.Location = new System.Drawing.Point(418, 161);
            connectionsPerMinuteEdit.Name = "connectionsPerMinuteEdit";
            connectionsPerMinuteEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            connectionsPerMinuteEdit.Properties.Mask.EditMask = "n0";
            connectionsPerMinuteEdit.Properties.MaxValue = new decimal(new int[] { 200, 0, 0, 0 });
            connectionsPerMinuteEdit.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            connectionsPerMinuteEdit.Size = new System.Drawing.Size(100, 20);
            connectionsPerMinuteEdit.TabIndex = 29;
            connectionsPerMinuteEdit.TextChanged += connectionsPerMinuteEdit_TextChanged;
            // 
            // connectionsLimitLabel
            // 
            connectionsLimitLabel.Location = new System.Drawing.Point(9, 164);
            connectionsLimitLabel.Name = "connectionsLimitLabel";
            connectionsLimitLabel.Size = new System.Drawing.Size(117, 13);
            connectionsLimitLabel.TabIndex = 28;
            connectionsLimitLabel.Text = "Ograniczenie do sekund";
            // 
            // storageModeCombo
            // 
            storageModeCombo.EditValue = CommonClasses.NewStorageMode.AvailableStock;
            storageModeCombo.Location = new System.Drawing.Point(168, 138);
            storageModeCombo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            storageModeCombo.Name = "storageModeCombo";
            storageModeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            storageModeCombo.Properties.DropDownItemHeight = 20;
            storageModeCombo.Properties.DropDownRows = 10;
            storageModeCombo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Opcjonalnie - zapytanie do endpointu getInventoryProducts", CommonClasses.NewStorageMode.BaseLinker, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Wymagane - zapytanie do EventStorage", CommonClasses.NewStorageMode.EventStorage, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Wymagane - zapytanie do AvailabilityStockStorage", CommonClasses.NewStorageMode.AvailableStock, -1) });
            storageModeCombo.Size = new System.Drawing.Size(350, 20);
            storageModeCombo.TabIndex = 26;
            // 
            // storageModeLabel
            // 
            storageModeLabel.Location = new System.Drawing.Point(9, 141);
            storageModeLabel.Name = "storageModeLabel";
            storageModeLabel.Size = new System.Drawing.Size(73, 13);
            storageModeLabel.TabIndex = 25;
            storageModeLabel.Text = "Storage mode";
            // 
            // purchasePriceTypeCombo
            // 
            purchasePriceTypeCombo.Location = new System.Drawing.Point(168, 69);
            purchasePriceTypeCombo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            purchasePriceTypeCombo.Name = "purchasePriceTypeCombo";
            purchasePriceTypeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            purchasePriceTypeCombo.Properties.DropDownItemHeight = 20;
            purchasePriceTypeCombo.Properties.DropDownRows = 10;
            purchasePriceTypeCombo.Size = new System.Drawing.Size(350, 20);
            purchasePriceTypeCombo.TabIndex = 24;
            // 
            // purchasePriceTypeLabel
            // 
            purchasePriceTypeLabel.Location = new System.Drawing.Point(9, 72);
            purchasePriceTypeLabel.Name = "purchasePriceTypeLabel";
            purchasePriceTypeLabel.Size = new System.Drawing.Size(96, 13);
            purchasePriceTypeLabel.TabIndex = 23;
            purchasePriceTypeLabel.Text = "Ceny uœrednione z";
            // 
            // salePriceTypeCombo
            // 
            salePriceTypeCombo.Location = new System.Drawing.Point(168, 46);
            salePriceTypeCombo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            salePriceTypeCombo.Name = "salePriceTypeCombo";
            salePriceTypeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            salePriceTypeCombo.Properties.DropDownItemHeight = 20;
            salePriceTypeCombo.Properties.DropDownRows = 10;
            salePriceTypeCombo.Size = new System.Drawing.Size(350, 20);
            salePriceTypeCombo.TabIndex = 22;
            // 
            // salePriceTypeLabel
            // 
            salePriceTypeLabel.Location = new System.Drawing.Point(9, 49);
            salePriceTypeLabel.Name = "salePriceTypeLabel";
            salePriceTypeLabel.Size = new System.Drawing.Size(111, 13);
            salePriceTypeLabel.TabIndex = 21;
            salePriceTypeLabel.Text = "Cena sprzeda¿y netto";
            // 
            // entityCombo
            // 
            entityCombo.Location = new System.Drawing.Point(168, 23);
            entityCombo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            entityCombo.Name = "entityCombo";
            entityCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            entityCombo.Properties.DropDownItemHeight = 20;
            entityCombo.Size = new System.Drawing.Size(350, 20);
            entityCombo.TabIndex = 20;
            // 
            // entityComboLabel
            // 
            entityComboLabel.Location = new System.Drawing.Point(9, 26);
            entityComboLabel.Name = "entityComboLabel";
            entityComboLabel.Size = new System.Drawing.Size(58, 13);
            entityComboLabel.TabIndex = 19;
            entityComboLabel.Text = "Podmiot (*)";
            // 
            // tokenEdit
            // 
            tokenEdit.Location = new System.Drawing.Point(168, 115);
            tokenEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            tokenEdit.Name = "tokenEdit";
            tokenEdit.Properties.MaxLength = 200;
            tokenEdit.Size = new System.Drawing.Size(350, 20);
            tokenEdit.TabIndex = 5;
            // 
            // urlLabel
            // 
            urlLabel.Location = new System.Drawing.Point(9, 95);
            urlLabel.Name = "urlLabel";
            urlLabel.Size = new System.Drawing.Size(81, 13);
            urlLabel.TabIndex = 2;
            urlLabel.Text = "Adres URL (*)";
            // 
            // urlEdit
            // 
            urlEdit.EditValue = "https://api.baselinker.com/connector.php";
            urlEdit.Location = new System.Drawing.Point(168, 92);
            urlEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            urlEdit.Name = "urlEdit";
            urlEdit.Properties.MaxLength = 500;
            urlEdit.Size = new System.Drawing.Size(350, 20);
            urlEdit.TabIndex = 3;
            // 
            // tokenLabel
            // 
            tokenLabel.Location = new System.Drawing.Point(9, 118);
            tokenLabel.Name = "tokenLabel";
            tokenLabel.Size = new System.Drawing.Size(49, 13);
            tokenLabel.TabIndex = 4;
            tokenLabel.Text = "Token (*)";
            // 
            // testConnectionButton
            // 
            testConnectionButton.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("T.ImageOptions.Image");
            testConnectionButton.Location = new System.Drawing.Point(168, 187);
            testConnectionButton.Name = "testConnectionButton";
            testConnectionButton.Size = new System.Drawing.Size(350, 38);
            testConnectionButton.TabIndex = 6;
            testConnectionButton.Text = "Test po³¹czenia z BaseLinkerem";
            testConnectionButton.Click += testConnectionButton_Click;
            // 
            // productTabPage
            // 
            productTabPage.Controls.Add(priceUpdateGroup);
            productTabPage.Controls.Add(productUpdateGroup);
            productTabPage.Name = "productTabPage";
            productTabPage.Size = new System.Drawing.Size(766, 407);
            productTabPage.Text = "Zarz¹dzanie produktem";
            // 
            // priceUpdateGroup
            // 
            priceUpdateGroup.Controls.Add(priceGroupingCombo);
            priceUpdateGroup.Controls.Add(priceGroupingLabel);
            priceUpdateGroup.Controls.Add(priceTimeToEdit);
            priceUpdateGroup.Controls.Add(priceTimeFromEdit);
            priceUpdateGroup.Controls.Add(priceExclusionsLabel);
            priceUpdateGroup.Controls.Add(priceSundayCheck);
            priceUpdateGroup.Controls.Add(priceSaturdayCheck);
            priceUpdateGroup.Controls.Add(priceFridayCheck);
            priceUpdateGroup.Controls.Add(priceThursdayCheck);
            priceUpdateGroup.Controls.Add(priceWednesdayCheck);
            priceUpdateGroup.Controls.Add(priceTuesdayCheck);
            priceUpdateGroup.Controls.Add(priceMondayCheck);
            priceUpdateGroup.Controls.Add(priceOnlyAvailableCheck);
            priceUpdateGroup.Controls.Add(priceDisableProductsLabel);
            priceUpdateGroup.Controls.Add(priceDisableProductsCombo);
            priceUpdateGroup.Controls.Add(priceTimeToLabel);
            priceUpdateGroup.Controls.Add(priceTimeFromLabel);
            priceUpdateGroup.Location = new System.Drawing.Point(6, 246);
            priceUpdateGroup.Name = "priceUpdateGroup";
            priceUpdateGroup.Size = new System.Drawing.Size(754, 141);
            priceUpdateGroup.TabIndex = 80;
            priceUpdateGroup.Text = "Aktualizacja cen";
            // 
            // priceGroupingCombo
            // 
            priceGroupingCombo.Location = new System.Drawing.Point(167, 46);
            priceGroupingCombo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            priceGroupingCombo.Name = "priceGroupingCombo";
            priceGroupingCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            priceGroupingCombo.Properties.DropDownItemHeight = 20;
            priceGroupingCombo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Wszystkie grupowania", null, -1) });
            priceGroupingCombo.Size = new System.Drawing.Size(102, 20);
            priceGroupingCombo.TabIndex = 88;
            // 
            // priceGroupingLabel
            // 
            priceGroupingLabel.Location = new System.Drawing.Point(9, 49);
            priceGroupingLabel.Name = "priceGroupingLabel";
            priceGroupingLabel.Size = new System.Drawing.Size(41, 13);
            priceGroupingLabel.TabIndex = 87;
            priceGroupingLabel.Text = "Grupuj do";
            // 
            // priceTimeToEdit
            // 
            priceTimeToEdit.EditValue = new DateTime(2023, 6, 23, 23, 59, 0, 0);
            priceTimeToEdit.Location = new System.Drawing.Point(168, 92);
            priceTimeToEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            priceTimeToEdit.Name = "priceTimeToEdit";
            priceTimeToEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            priceTimeToEdit.Properties.Mask.EditMask = "HH:mm";
            priceTimeToEdit.Size = new System.Drawing.Size(100, 20);
            priceTimeToEdit.TabIndex = 86;
            // 
            // priceTimeFromEdit
            // 
            priceTimeFromEdit.EditValue = new DateTime(2023, 6, 23, 0, 0, 0, 0);
            priceTimeFromEdit.Location = new System.Drawing.Point(168, 70);
            priceTimeFromEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            priceTimeFromEdit.Name = "priceTimeFromEdit";
            priceTimeFromEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            priceTimeFromEdit.Properties.Mask.EditMask = "HH:mm";
            priceTimeFromEdit.Size = new System.Drawing.Size(100, 20);
            priceTimeFromEdit.TabIndex = 85;
            // 
            // priceExclusionsLabel
            // 
            priceExclusionsLabel.Location = new System.Drawing.Point(9, 118);
            priceExclusionsLabel.Name = "priceExclusionsLabel";
            priceExclusionsLabel.Size = new System.Drawing.Size(72, 13);
            priceExclusionsLabel.TabIndex = 84;
            priceExclusionsLabel.Text = "Obs³uga wy³¹czeñ";
            // 
            // priceSundayCheck
            // 
            priceSundayCheck.EditValue = true;
            priceSundayCheck.Location = new System.Drawing.Point(473, 115);
            priceSundayCheck.Name = "priceSundayCheck";
            priceSundayCheck.Properties.Caption = "ND";
            priceSundayCheck.Size = new System.Drawing.Size(45, 19);
            priceSundayCheck.TabIndex = 83;
            // 
            // priceSaturdayCheck
            // 
            priceSaturdayCheck.EditValue = true;
            priceSaturdayCheck.Location = new System.Drawing.Point(422, 115);
            priceSaturdayCheck.Name = "priceSaturdayCheck";
            priceSaturdayCheck.Properties.Caption = "SB";
            priceSaturdayCheck.Size = new System.Drawing.Size(45, 19);
            priceSaturdayCheck.TabIndex = 82;
            // 
            // priceFridayCheck
            // 
            priceFridayCheck.EditValue = true;
            priceFridayCheck.Location = new System.Drawing.Point(371, 115);
            priceFridayCheck.Name = "priceFridayCheck";
            priceFridayCheck.Properties.Caption = "PT";
            priceFridayCheck.Size = new System.Drawing.Size(45, 19);
            priceFridayCheck.TabIndex = 81;
            // 
            // priceThursdayCheck
            // 
            priceThursdayCheck.EditValue = true;
            priceThursdayCheck.Location = new System.Drawing.Point(320, 115);
            priceThursdayCheck.Name = "priceThursdayCheck";
            priceThursdayCheck.Properties.Caption = "CZ";
            priceThursdayCheck.Size = new System.Drawing.Size(45, 19);
            priceThursdayCheck.TabIndex = 80;
            // 
            // priceWednesdayCheck
            // 
            priceWednesdayCheck.EditValue = true;
            priceWednesdayCheck.Location = new System.Drawing.Point(269, 115);
            priceWednesdayCheck.Name = "priceWednesdayCheck";
            priceWednesdayCheck.Properties.Caption = "ŒR";
            priceWednesdayCheck.Size = new System.Drawing.Size(45, 19);
            priceWednesdayCheck.TabIndex = 79;
            // 
            // priceTuesdayCheck
            // 
            priceTuesdayCheck.EditValue = true;
            priceTuesdayCheck.Location = new System.Drawing.Point(218, 115);
            priceTuesdayCheck.Name = "priceTuesdayCheck";
            priceTuesdayCheck.Properties.Caption = "WT";
            priceTuesdayCheck.Size = new System.Drawing.Size(45, 19);
            priceTuesdayCheck.TabIndex = 78;
            // 
            // priceMondayCheck
            // 
            priceMondayCheck.EditValue = true;
            priceMondayCheck.Location = new System.Drawing.Point(167, 115);
            priceMondayCheck.Name = "priceMondayCheck";
            priceMondayCheck.Properties.Caption = "PN";
            priceMondayCheck.Size = new System.Drawing.Size(45, 19);
            priceMondayCheck.TabIndex = 77;
            // 
            // priceOnlyAvailableCheck
            // 
            priceOnlyAvailableCheck.Location = new System.Drawing.Point(9, 24);
            priceOnlyAvailableCheck.Name = "priceOnlyAvailableCheck";
            priceOnlyAvailableCheck.Properties.Caption = "Wyszukuj tylko produkty dostêpne w sk³adnicy";
            priceOnlyAvailableCheck.Size = new System.Drawing.Size(208, 19);
            priceOnlyAvailableCheck.TabIndex = 76;
            // 
            // priceDisableProductsLabel
            // 
            priceDisableProductsLabel.Location = new System.Drawing.Point(4, 254);
            priceDisableProductsLabel.Name = "priceDisableProductsLabel";
            priceDisableProductsLabel.Size = new System.Drawing.Size(75, 13);
            priceDisableProductsLabel.TabIndex = 74;
            priceDisableProductsLabel.Text = "Wy³¹cz produkty";
            // 
            // priceDisableProductsCombo
            // 
            priceDisableProductsCombo.EditValue = 1;
            priceDisableProductsCombo.Location = new System.Drawing.Point(135, 251);
            priceDisableProductsCombo.Name = "priceDisableProductsCombo";
            priceDisableProductsCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            priceDisableProductsCombo.Properties.DropDownItemHeight = 20;
            priceDisableProductsCombo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Po¿¹dana", true, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Niepo¿¹dana", false, -1) });
            priceDisableProductsCombo.Size = new System.Drawing.Size(300, 20);
            priceDisableProductsCombo.TabIndex = 75;
            // 
            // priceTimeToLabel
            // 
            priceTimeToLabel.Location = new System.Drawing.Point(9, 95);
            priceTimeToLabel.Name = "priceTimeToLabel";
            priceTimeToLabel.Size = new System.Drawing.Size(43, 13);
            priceTimeToLabel.TabIndex = 71;
            priceTimeToLabel.Text = "Do godz.";
            // 
            // priceTimeFromLabel
            // 
            priceTimeFromLabel.Location = new System.Drawing.Point(9, 73);
            priceTimeFromLabel.Name = "priceTimeFromLabel";
            priceTimeFromLabel.Size = new System.Drawing.Size(44, 13);
            priceTimeFromLabel.TabIndex = 21;
            priceTimeFromLabel.Text = "Od godz.";
            // 
            // productUpdateGroup
            // 
            productUpdateGroup.Controls.Add(categoryChangeLabel);
            productUpdateGroup.Controls.Add(categoryChangeCombo);
            productUpdateGroup.Controls.Add(productDisableLabel);
            productUpdateGroup.Controls.Add(productDisableCombo);
            productUpdateGroup.Controls.Add(nameReplaceLabel);
            productUpdateGroup.Controls.Add(nameReplaceCombo);
            productUpdateGroup.Controls.Add(galleryLabel);
            productUpdateGroup.Controls.Add(galleryCombo);
            productUpdateGroup.Controls.Add(catalogNumberLabel);
            productUpdateGroup.Controls.Add(catalogNumberCombo);
            productUpdateGroup.Controls.Add(auctionTitleLabel);
            productUpdateGroup.Controls.Add(auctionTitleCombo);
            productUpdateGroup.Controls.Add(auctionDescriptionLabel);
            productUpdateGroup.Controls.Add(auctionDescriptionCombo);
            productUpdateGroup.Controls.Add(priceStockUpdateLabel);
            productUpdateGroup.Controls.Add(priceStockUpdateCombo);
            productUpdateGroup.Controls.Add(productSalePriceCombo);
            productUpdateGroup.Controls.Add(productSalePriceLabel);
            productUpdateGroup.Controls.Add(inventoryCombo);
            productUpdateGroup.Controls.Add(inventoryLabel);
            productUpdateGroup.Location = new System.Drawing.Point(6, 6);
            productUpdateGroup.Name = "productUpdateGroup";
            productUpdateGroup.Size = new System.Drawing.Size(754, 234);
            productUpdateGroup.TabIndex = 79;
            productUpdateGroup.Text = "Aktualizacja na produkcie";
            // 
            // categoryChangeLabel
            // 
            categoryChangeLabel.Location = new System.Drawing.Point(9, 209);
            categoryChangeLabel.Name = "categoryChangeLabel";
            categoryChangeLabel.Size = new System.Drawing.Size(95, 13);
            categoryChangeLabel.TabIndex = 77;
            categoryChangeLabel.Text = "Zmiana categorii";
            // 
            // categoryChangeCombo
            // 
            categoryChangeCombo.EditValue = 1;
            categoryChangeCombo.Location = new System.Drawing.Point(168, 206);
            categoryChangeCombo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            categoryChangeCombo.Name = "categoryChangeCombo";
            categoryChangeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            categoryChangeCombo.Properties.DropDownItemHeight = 20;
            categoryChangeCombo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Po¿¹dana", true, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Niepo¿¹dana", false, -1) });
            categoryChangeCombo.Size = new System.Drawing.Size(350, 20);
            categoryChangeCombo.TabIndex = 76;
            // 
            // productDisableLabel
            // 
            productDisableLabel.Location = new System.Drawing.Point(4, 254);
            productDisableLabel.Name = "productDisableLabel";
            productDisableLabel.Size = new System.Drawing.Size(75, 13);
            productDisableLabel.TabIndex = 74;
            productDisableLabel.Text = "Wy³¹cz produkty";
            // 
            // productDisableCombo
            // 
            productDisableCombo.EditValue = 1;
            productDisableCombo.Location = new System.Drawing.Point(135, 251);
            productDisableCombo.Name = "productDisableCombo";
            productDisableCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            productDisableCombo.Properties.DropDownItemHeight = 20;
            productDisableCombo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Po¿¹dana", true, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Niepo¿¹dana", false, -1) });
            productDisableCombo.Size = new System.Drawing.Size(300, 20);
            productDisableCombo.TabIndex = 75;
            // 
            // nameReplaceLabel
            // 
            nameReplaceLabel.Location = new System.Drawing.Point(9, 186);
            nameReplaceLabel.Name = "nameReplaceLabel";
            nameReplaceLabel.Size = new System.Drawing.Size(94, 13);
            nameReplaceLabel.TabIndex = 73;
            nameReplaceLabel.Text = "Nazwy w podmienia";
            // 
            // nameReplaceCombo
            // 
            nameReplaceCombo.EditValue = 1;
            nameReplaceCombo.Location = new System.Drawing.Point(168, 183);
            nameReplaceCombo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            nameReplaceCombo.Name = "nameReplaceCombo";
            nameReplaceCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            nameReplaceCombo.Properties.DropDownItemHeight = 20;
            nameReplaceCombo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Po¿¹dana", true, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Niepo¿¹dana", false, -1) });
            nameReplaceCombo.Size = new System.Drawing.Size(350, 20);
            nameReplaceCombo.TabIndex = 72;
            // 
            // galleryLabel
            // 
            galleryLabel.Location = new System.Drawing.Point(9, 72);
            galleryLabel.Name = "galleryLabel";
            galleryLabel.Size = new System.Drawing.Size(126, 13);
            galleryLabel.TabIndex = 71;
            galleryLabel.Text = "Doodaj obrazki do galerii";
            // 
            // galleryCombo
            // 
            galleryCombo.EditValue = 1;
            galleryCombo.Location = new System.Drawing.Point(168, 69);
            galleryCombo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            galleryCombo.Name = "galleryCombo";
            galleryCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            galleryCombo.Properties.DropDownItemHeight = 20;
            galleryCombo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Nie", false, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Tak", true, -1) });
            galleryCombo.Size = new System.Drawing.Size(350, 20);
            galleryCombo.TabIndex = 62;
            // 
            // catalogNumberLabel
            // 
            catalogNumberLabel.Location = new System.Drawing.Point(9, 94);
            catalogNumberLabel.Name = "catalogNumberLabel";
            catalogNumberLabel.Size = new System.Drawing.Size(117, 13);
            catalogNumberLabel.TabIndex = 70;
            catalogNumberLabel.Text = "Podmiana nr katalogowego";
            // 
            // catalogNumberCombo
            // 
            catalogNumberCombo.EditValue = 1;
            catalogNumberCombo.Location = new System.Drawing.Point(168, 91);
            catalogNumberCombo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            catalogNumberCombo.Name = "catalogNumberCombo";
            catalogNumberCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            catalogNumberCombo.Properties.DropDownItemHeight = 20;
            catalogNumberCombo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Po¿¹dana", true, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Niepo¿¹dana", false, -1) });
            catalogNumberCombo.Size = new System.Drawing.Size(350, 20);
            catalogNumberCombo.TabIndex = 63;
            // 
            // auctionTitleLabel
            // 
            auctionTitleLabel.Location = new System.Drawing.Point(9, 163);
            auctionTitleLabel.Name = "auctionTitleLabel";
            auctionTitleLabel.Size = new System.Drawing.Size(109, 13);
            auctionTitleLabel.TabIndex = 69;
            auctionTitleLabel.Text = "Zmiana tytu³u aukcji";
            // 
            // auctionTitleCombo
            // 
            auctionTitleCombo.EditValue = 1;
            auctionTitleCombo.Location = new System.Drawing.Point(168, 160);
            auctionTitleCombo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            auctionTitleCombo.Name = "auctionTitleCombo";
            auctionTitleCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            auctionTitleCombo.Properties.DropDownItemHeight = 20;
            auctionTitleCombo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Po¿¹dana", true, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Niepo¿¹dana", false, -1) });
            auctionTitleCombo.Size = new System.Drawing.Size(350, 20);
            auctionTitleCombo.TabIndex = 66;
            // 
            // auctionDescriptionLabel
            // 
            auctionDescriptionLabel.Location = new System.Drawing.Point(9, 140);
            auctionDescriptionLabel.Name = "auctionDescriptionLabel";
            auctionDescriptionLabel.Size = new System.Drawing.Size(124, 13);
            auctionDescriptionLabel.TabIndex = 68;
            auctionDescriptionLabel.Text = "Zmiana opisu na aukcji";
            // 
            // auctionDescriptionCombo
            // 
            auctionDescriptionCombo.EditValue = 1;
            auctionDescriptionCombo.Location = new System.Drawing.Point(168, 137);
            auctionDescriptionCombo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            auctionDescriptionCombo.Name = "auctionDescriptionCombo";
            auctionDescriptionCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            auctionDescriptionCombo.Properties.DropDownItemHeight = 20;
            auctionDescriptionCombo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Po¿¹dana", true, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Niepo¿¹dana", false, -1) });
            auctionDescriptionCombo.Size = new System.Drawing.Size(350, 20);
            auctionDescriptionCombo.TabIndex = 65;
            // 
            // priceStockUpdateLabel
            // 
            priceStockUpdateLabel.Location = new System.Drawing.Point(9, 117);
            priceStockUpdateLabel.Name = "priceStockUpdateLabel";
            priceStockUpdateLabel.Size = new System.Drawing.Size(125, 13);
            priceStockUpdateLabel.TabIndex = 67;
            priceStockUpdateLabel.Text = "Aktualizacja cen i stanów";
            // 
            // priceStockUpdateCombo
            // 
            priceStockUpdateCombo.EditValue = 1;
            priceStockUpdateCombo.Location = new System.Drawing.Point(168, 114);
            priceStockUpdateCombo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            priceStockUpdateCombo.Name = "priceStockUpdateCombo";
            priceStockUpdateCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            priceStockUpdateCombo.Properties.DropDownItemHeight = 20;
            priceStockUpdateCombo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Po¿¹dana", true, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Niepo¿¹dana", false, -1) });
            priceStockUpdateCombo.Size = new System.Drawing.Size(350, 20);
            priceStockUpdateCombo.TabIndex = 64;
            // 
            // productSalePriceCombo
            // 
            productSalePriceCombo.Location = new System.Drawing.Point(168, 46);
            productSalePriceCombo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            productSalePriceCombo.Name = "productSalePriceCombo";
            productSalePriceCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            productSalePriceCombo.Properties.DropDownItemHeight = 20;
            productSalePriceCombo.Properties.DropDownRows = 10;
            productSalePriceCombo.Size = new System.Drawing.Size(350, 20);
            productSalePriceCombo.TabIndex = 22;
            // 
            // productSalePriceLabel
            // 
            productSalePriceLabel.Location = new System.Drawing.Point(9, 49);
            productSalePriceLabel.Name = "productSalePriceLabel";
            productSalePriceLabel.Size = new System.Drawing.Size(109, 13);
            productSalePriceLabel.TabIndex = 21;
            productSalePriceLabel.Text = "Cena sprzeda¿y netto";
            // 
            // inventoryCombo
            // 
            inventoryCombo.Location = new System.Drawing.Point(168, 23);
            inventoryCombo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            inventoryCombo.Name = "inventoryCombo";
            inventoryCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            inventoryCombo.Properties.DropDownItemHeight = 20;
            inventoryCombo.Size = new System.Drawing.Size(350, 20);
            inventoryCombo.TabIndex = 20;
            // 
            // inventoryLabel
            // 
            inventoryLabel.Location = new System.Drawing.Point(9, 26);
            inventoryLabel.Name = "inventoryLabel";
            inventoryLabel.Size = new System.Drawing.Size(116, 13);
            inventoryLabel.TabIndex = 19;
            inventoryLabel.Text = "Magazyn BaseLinkera";
            // 
            // documentsTabPage
            // 
            documentsTabPage.Controls.Add(statusUpdateGroup);
            documentsTabPage.Controls.Add(documentUpdateGroup);
            documentsTabPage.Name = "documentsTabPage";
            documentsTabPage.Size = new System.Drawing.Size(766, 407);
            documentsTabPage.Text = "Zarz¹dzanie dokumentami";
            // 
            // statusUpdateGroup
            // 
            statusUpdateGroup.Controls.Add(statusGroupingCombo);
            statusUpdateGroup.Controls.Add(statusGroupingLabel);
            statusUpdateGroup.Controls.Add(statusTimeToEdit);
            statusUpdateGroup.Controls.Add(statusTimeFromEdit);
            statusUpdateGroup.Controls.Add(statusExclusionsLabel);
            statusUpdateGroup.Controls.Add(statusSundayCheck);
            statusUpdateGroup.Controls.Add(statusSaturdayCheck);
            statusUpdateGroup.Controls.Add(statusFridayCheck);
            statusUpdateGroup.Controls.Add(statusThursdayCheck);
            statusUpdateGroup.Controls.Add(statusWednesdayCheck);
            statusUpdateGroup.Controls.Add(statusTuesdayCheck);
            statusUpdateGroup.Controls.Add(statusMondayCheck);
            statusUpdateGroup.Controls.Add(statusOnlyAvailableCheck);
            statusUpdateGroup.Controls.Add(statusDisableProductsLabel);
            statusUpdateGroup.Controls.Add(statusDisableProductsCombo);
            statusUpdateGroup.Controls.Add(statusTimeToLabel);
            statusUpdateGroup.Controls.Add(statusTimeFromLabel);
            statusUpdateGroup.Location = new System.Drawing.Point(6, 246);
            statusUpdateGroup.Name = "statusUpdateGroup";
            statusUpdateGroup.Size = new System.Drawing.Size(754, 141);
            statusUpdateGroup.TabIndex = 81;
            statusUpdateGroup.Text = "Aktualizacja statusów";
            // 
            // statusGroupingCombo
            // 
            statusGroupingCombo.Location = new System.Drawing.Point(167, 46);
            statusGroupingCombo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            statusGroupingCombo.Name = "statusGroupingCombo";
            statusGroupingCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            statusGroupingCombo.Properties.DropDownItemHeight = 20;
            statusGroupingCombo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Wszystkie grupowania", null, -1) });
            statusGroupingCombo.Size = new System.Drawing.Size(102, 20);
            statusGroupingCombo.TabIndex = 88;
            // 
            // statusGroupingLabel
            // 
            statusGroupingLabel.Location = new System.Drawing.Point(9, 49);
            statusGroupingLabel.Name = "statusGroupingLabel";
            statusGroupingLabel.Size = new System.Drawing.Size(41, 13);
            statusGroupingLabel.TabIndex = 87;
            statusGroupingLabel.Text = "Grupuj do";
            // 
            // statusTimeToEdit
            // 
            statusTimeToEdit.EditValue = new DateTime(2023, 6, 23, 23, 59, 0, 0);
            statusTimeToEdit.Location = new System.Drawing.Point(168, 92);
            statusTimeToEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            statusTimeToEdit.Name = "statusTimeToEdit";
            statusTimeToEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            statusTimeToEdit.Properties.Mask.EditMask = "HH:mm";
            statusTimeToEdit.Size = new System.Drawing.Size(100, 20);
            statusTimeToEdit.TabIndex = 86;
            // 
            // statusTimeFromEdit
            // 
            statusTimeFromEdit.EditValue = new DateTime(2023, 6, 23, 0, 0, 0, 0);
            statusTimeFromEdit.Location = new System.Drawing.Point(168, 70);
            statusTimeFromEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            statusTimeFromEdit.Name = "statusTimeFromEdit";
            statusTimeFromEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            statusTimeFromEdit.Properties.Mask.EditMask = "HH:mm";
            statusTimeFromEdit.Size = new System.Drawing.Size(100, 20);
            statusTimeFromEdit.TabIndex = 85;
            // 
            // statusExclusionsLabel
            // 
            statusExclusionsLabel.Location = new System.Drawing.Point(9, 118);
            statusExclusionsLabel.Name = "statusExclusionsLabel";
            statusExclusionsLabel.Size = new System.Drawing.Size(72, 13);
            statusExclusionsLabel.TabIndex = 84;
            statusExclusionsLabel.Text = "Obs³uga wy³¹czeñ";
            // 
            // statusSundayCheck
            // 
            statusSundayCheck.EditValue = true;
            statusSundayCheck.Location = new System.Drawing.Point(473, 115);
            statusSundayCheck.Name = "statusSundayCheck";
            statusSundayCheck.Properties.Caption = "ND";
            statusSundayCheck.Size = new System.Drawing.Size(45, 19);
            statusSundayCheck.TabIndex = 83;
            // 
            // statusSaturdayCheck
            // 
            statusSaturdayCheck.EditValue = true;
            statusSaturdayCheck.Location = new System.Drawing.Point(422, 115);
            statusSaturdayCheck.Name = "statusSaturdayCheck";
            statusSaturdayCheck.Properties.Caption = "SB";
            statusSaturdayCheck.Size = new System.Drawing.Size(45, 19);
            statusSaturdayCheck.TabIndex = 82;
            // 
            // statusFridayCheck
            // 
            statusFridayCheck.EditValue = true;
            statusFridayCheck.Location = new System.Drawing.Point(371, 115);
            statusFridayCheck.Name = "statusFridayCheck";
            statusFridayCheck.Properties.Caption = "PT";
            statusFridayCheck.Size = new System.Drawing.Size(45, 19);
            statusFridayCheck.TabIndex = 81;
            // 
            // statusThursdayCheck
            // 
            statusThursdayCheck.EditValue = true;
            statusThursdayCheck.Location = new System.Drawing.Point(320, 115);
            statusThursdayCheck.Name = "statusThursdayCheck";
            statusThursdayCheck.Properties.Caption = "CZ";
            statusThursdayCheck.Size = new System.Drawing.Size(45, 19);
            statusThursdayCheck.TabIndex = 80;
            // 
            // statusWednesdayCheck
            // 
            statusWednesdayCheck.EditValue = true;
            statusWednesdayCheck.Location = new System.Drawing.Point(269, 115);
            statusWednesdayCheck.Name = "statusWednesdayCheck";
            statusWednesdayCheck.Properties.Caption = "ŒR";
            statusWednesdayCheck.Size = new System.Drawing.Size(45, 19);
            statusWednesdayCheck.TabIndex = 79;
            // 
            // statusTuesdayCheck
            // 
            statusTuesdayCheck.EditValue = true;
            statusTuesdayCheck.Location = new System.Drawing.Point(218, 115);
            statusTuesdayCheck.Name = "statusTuesdayCheck";
            statusTuesdayCheck.Properties.Caption = "WT";
            statusTuesdayCheck.Size = new System.Drawing.Size(45, 19);
            statusTuesdayCheck.TabIndex = 78;
            // 
            // statusMondayCheck
            // 
            statusMondayCheck.EditValue = true;
            statusMondayCheck.Location = new System.Drawing.Point(167, 115);
            statusMondayCheck.Name = "statusMondayCheck";
            statusMondayCheck.Properties.Caption = "PN";
            statusMondayCheck.Size = new System.Drawing.Size(45, 19);
            statusMondayCheck.TabIndex = 77;
            // 
            // statusOnlyAvailableCheck
            // 
            statusOnlyAvailableCheck.Location = new System.Drawing.Point(9, 24);
            statusOnlyAvailableCheck.Name = "statusOnlyAvailableCheck";
            statusOnlyAvailableCheck.Properties.Caption = "Wyszukuj tylko produkty dostêpne w sk³adnicy";
            statusOnlyAvailableCheck.Size = new System.Drawing.Size(208, 19);
            statusOnlyAvailableCheck.TabIndex = 76;
            // 
            // statusDisableProductsLabel
            // 
            statusDisableProductsLabel.Location = new System.Drawing.Point(4, 254);
            statusDisableProductsLabel.Name = "statusDisableProductsLabel";
            statusDisableProductsLabel.Size = new System.Drawing.Size(75, 13);
            statusDisableProductsLabel.TabIndex = 74;
            statusDisableProductsLabel.Text = "Wy³¹cz produkty";
            // 
            // statusDisableProductsCombo
            // 
            statusDisableProductsCombo.EditValue = 1;
            statusDisableProductsCombo.Location = new System.Drawing.Point(135, 251);
            statusDisableProductsCombo.Name = "statusDisableProductsCombo";
            statusDisableProductsCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            statusDisableProductsCombo.Properties.DropDownItemHeight = 20;
            statusDisableProductsCombo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Po¿¹dana", true, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Niepo¿¹dana", false, -1) });
            statusDisableProductsCombo.Size = new System.Drawing.Size(300, 20);
            statusDisableProductsCombo.TabIndex = 75;
            // 
            // statusTimeToLabel
            // 
            statusTimeToLabel.Location = new System.Drawing.Point(9, 95);
            statusTimeToLabel.Name = "statusTimeToLabel";
            statusTimeToLabel.Size = new System.Drawing.Size(43, 13);
            statusTimeToLabel.TabIndex = 71;
            statusTimeToLabel.Text = "Do godz.";
            // 
            // statusTimeFromLabel
            // 
            statusTimeFromLabel.Location = new System.Drawing.Point(9, 73);
            statusTimeFromLabel.Name = "statusTimeFromLabel";
            statusTimeFromLabel.Size = new System.Drawing.Size(44, 13);
            statusTimeFromLabel.TabIndex = 21;
            statusTimeFromLabel.Text = "Od godz.";
            // 
            // documentUpdateGroup
            // 
            documentUpdateGroup.Controls.Add(defaultWarehouseCombo);
            documentUpdateGroup.Controls.Add(defaultWarehouseLabel);
            documentUpdateGroup.Controls.Add(defaultEntityCombo);
            documentUpdateGroup.Controls.Add(defaultEntityLabel);
            documentUpdateGroup.Controls.Add(documentSalePriceLabel);
            documentUpdateGroup.Controls.Add(documentSalePriceCombo);
            documentUpdateGroup.Controls.Add(discountRoundingLabel);
            documentUpdateGroup.Controls.Add(discountRoundingCombo);
            documentUpdateGroup.Controls.Add(vatCheckLabel);
            documentUpdateGroup.Controls.Add(vatCheckCombo);
            documentUpdateGroup.Controls.Add(contractorUpdateLabel);
            documentUpdateGroup.Controls.Add(contractorUpdateCombo);
            documentUpdateGroup.Controls.Add(blockedMailLabel);
            documentUpdateGroup.Controls.Add(blockedMailCombo);
            documentUpdateGroup.Controls.Add(documentUpdateLabel);
            documentUpdateGroup.Controls.Add(documentUpdateCombo);
            documentUpdateGroup.Location = new System.Drawing.Point(6, 6);
            documentUpdateGroup.Name = "documentUpdateGroup";
            documentUpdateGroup.Size = new System.Drawing.Size(754, 234);
            documentUpdateGroup.TabIndex = 4;
            documentUpdateGroup.Text = "Aktualizacja dokumentów";
            // 
            // defaultWarehouseCombo
            // 
            defaultWarehouseCombo.Location = new System.Drawing.Point(168, 46);
            defaultWarehouseCombo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            defaultWarehouseCombo.Name = "defaultWarehouseCombo";
            defaultWarehouseCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            defaultWarehouseCombo.Properties.DropDownItemHeight = 20;
            defaultWarehouseCombo.Size = new System.Drawing.Size(350, 20);
            defaultWarehouseCombo.TabIndex = 61;
            // 
            // defaultWarehouseLabel
            // 
            defaultWarehouseLabel.Location = new System.Drawing.Point(9, 49);
            defaultWarehouseLabel.Name = "defaultWarehouseLabel";
            defaultWarehouseLabel.Size = new System.Drawing.Size(87, 13);
            defaultWarehouseLabel.TabIndex = 66;
            defaultWarehouseLabel.Text = "Magazyn domyœlny";
            // 
            // defaultEntityCombo
            // 
            defaultEntityCombo.Location = new System.Drawing.Point(168, 23);
            defaultEntityCombo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            defaultEntityCombo.Name = "defaultEntityCombo";
            defaultEntityCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            defaultEntityCombo.Properties.DropDownItemHeight = 20;
            defaultEntityCombo.Size = new System.Drawing.Size(350, 20);
            defaultEntityCombo.TabIndex = 60;
            // 
            // defaultEntityLabel
            // 
            defaultEntityLabel.Location = new System.Drawing.Point(9, 26);
            defaultEntityLabel.Name = "defaultEntityLabel";
            defaultEntityLabel.Size = new System.Drawing.Size(97, 13);
            defaultEntityLabel.TabIndex = 65;
            defaultEntityLabel.Text = "Podmiot domyœlny";
            // 
            // documentSalePriceLabel
            // 
            documentSalePriceLabel.Location = new System.Drawing.Point(9, 72);
            documentSalePriceLabel.Name = "documentSalePriceLabel";
            documentSalePriceLabel.Size = new System.Drawing.Size(109, 13);
            documentSalePriceLabel.TabIndex = 64;
            documentSalePriceLabel.Text = "Cena sprzeda¿y netto";
            // 
            // documentSalePriceCombo
            // 
            documentSalePriceCombo.Location = new System.Drawing.Point(168, 69);
            documentSalePriceCombo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            documentSalePriceCombo.Name = "documentSalePriceCombo";
            documentSalePriceCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            documentSalePriceCombo.Properties.DropDownItemHeight = 20;
            documentSalePriceCombo.Size = new System.Drawing.Size(350, 20);
            documentSalePriceCombo.TabIndex = 62;
            // 
            // discountRoundingLabel
            // 
            discountRoundingLabel.Location = new System.Drawing.Point(9, 95);
            discountRoundingLabel.Name = "discountRoundingLabel";
            discountRoundingLabel.Size = new System.Drawing.Size(147, 13);
            discountRoundingLabel.TabIndex = 59;
            discountRoundingLabel.Text = "Sposób zaokr¹glania rabatu";
            // 
            // discountRoundingCombo
            // 
            discountRoundingCombo.Location = new System.Drawing.Point(168, 92);
            discountRoundingCombo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            discountRoundingCombo.Name = "discountRoundingCombo";
            discountRoundingCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            discountRoundingCombo.Properties.DropDownItemHeight = 20;
            discountRoundingCombo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Nie zaokr¹glaj", 1, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Zawsze w górê", 2, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Zawsze w dó³", 3, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Arytmetycznie", 4, -1) });
            discountRoundingCombo.Size = new System.Drawing.Size(350, 20);
            discountRoundingCombo.TabIndex = 63;
            // 
            // vatCheckLabel
            // 
            vatCheckLabel.Location = new System.Drawing.Point(9, 187);
            vatCheckLabel.Name = "vatCheckLabel";
            vatCheckLabel.Size = new System.Drawing.Size(109, 13);
            vatCheckLabel.TabIndex = 58;
            vatCheckLabel.Text = "Sprawdzaj VAT i NIP";
            // 
            // vatCheckCombo
            // 
            vatCheckCombo.Location = new System.Drawing.Point(168, 184);
            vatCheckCombo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            vatCheckCombo.Name = "vatCheckCombo";
            vatCheckCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            vatCheckCombo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Tak", true, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Nie", false, -1) });
            vatCheckCombo.Size = new System.Drawing.Size(90, 20);
            vatCheckCombo.TabIndex = 55;
            // 
            // contractorUpdateLabel
            // 
            contractorUpdateLabel.Location = new System.Drawing.Point(9, 164);
            contractorUpdateLabel.Name = "contractorUpdateLabel";
            contractorUpdateLabel.Size = new System.Drawing.Size(124, 13);
            contractorUpdateLabel.TabIndex = 57;
            contractorUpdateLabel.Text = "Aktualizacja kontrahenta";
            // 
            // contractorUpdateCombo
            // 
            contractorUpdateCombo.Location = new System.Drawing.Point(168, 161);
            contractorUpdateCombo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            contractorUpdateCombo.Name = "contractorUpdateCombo";
            contractorUpdateCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            contractorUpdateCombo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Tak", true, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Nie", false, -1) });
            contractorUpdateCombo.Size = new System.Drawing.Size(90, 20);
            contractorUpdateCombo.TabIndex = 54;
            // 
            // blockedMailLabel
            // 
            blockedMailLabel.Location = new System.Drawing.Point(9, 141);
            blockedMailLabel.Name = "blockedMailLabel";
            blockedMailLabel.Size = new System.Drawing.Size(80, 13);
            blockedMailLabel.TabIndex = 56;
            blockedMailLabel.Text = "Mail z blokad¹ zb";
            // 
            // blockedMailCombo
            // 
            blockedMailCombo.EditValue = 1;
            blockedMailCombo.Location = new System.Drawing.Point(168, 138);
            blockedMailCombo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            blockedMailCombo.Name = "blockedMailCombo";
            blockedMailCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            blockedMailCombo.Properties.DropDownItemHeight = 20;
            blockedMailCombo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Tak", true, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Nie", false, -1) });
            blockedMailCombo.Size = new System.Drawing.Size(90, 20);
            blockedMailCombo.TabIndex = 53;
            // 
            // documentUpdateLabel
            // 
            documentUpdateLabel.Location = new System.Drawing.Point(9, 118);
            documentUpdateLabel.Name = "documentUpdateLabel";
            documentUpdateLabel.Size = new System.Drawing.Size(119, 13);
            documentUpdateLabel.TabIndex = 51;
            documentUpdateLabel.Text = "Aktualizacja dokumentu";
            // 
            // documentUpdateCombo
            // 
            documentUpdateCombo.Location = new System.Drawing.Point(168, 115);
            documentUpdateCombo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            documentUpdateCombo.Name = "documentUpdateCombo";
            documentUpdateCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            documentUpdateCombo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Tak", 1, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Nie", 0, -1) });
            documentUpdateCombo.Size = new System.Drawing.Size(90, 20);
            documentUpdateCombo.TabIndex = 52;
            // 
            // actionImages
            // 
            actionImages.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("D.ImageStream");
            actionImages.InsertGalleryImage("delete_32x32.png", "images/actions/delete_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/delete_32x32.png"), 0);
            actionImages.Images.SetKeyName(0, "delete_32x32.png");
            actionImages.InsertGalleryImage("save_32x32.png", "images/actions/save_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/save_32x32.png"), 1);
            actionImages.Images.SetKeyName(1, "save_32x32.png");
            // 
            // mailTemplateBindingSource
            // 
            mailTemplateBindingSource.DataSource = typeof(DatabaseLibraries.DatabaseObjectProvider.SzablonyMaili.SzablonMaila);
            // 
            // header
            // 
            header.BackColor = System.Drawing.Color.Transparent;
            header.Dock = DockStyle.Top;
            header.LineColor = System.Drawing.Color.FromArgb(235, 236, 239);
            header.Location = new System.Drawing.Point(0, 0);
            header.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            header.Name = "header";
            header.Size = new System.Drawing.Size(784, 84);
            header.TabIndex = 70;
            header.Text = "Parametry po³¹czenia z BaseLinkerem";
            // 
            // lockDateLabel
            // 
            lockDateLabel.Location = new System.Drawing.Point(168, 144);
            lockDateLabel.Name = "lockDateLabel";
            lockDateLabel.Size = new System.Drawing.Size(0, 13);
            lockDateLabel.TabIndex = 27;
            lockDateLabel.Text = "Data do kt. nie mo¿na zmieniaæ";
            // 
            // entityLabel
            // 
            entityLabel.Location = new System.Drawing.Point(8, 224);
            entityLabel.Name = "entityLabel";
            entityLabel.Size = new System.Drawing.Size(0, 13);
            entityLabel.TabIndex = 26;
            entityLabel.Text = "Podmiot";
            // 
            // passwordLabel
            // 
            passwordLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            passwordLabel.Appearance.Options.UseFont = true;
            passwordLabel.Location = new System.Drawing.Point(8, 208);
            passwordLabel.Name = "passwordLabel";
            passwordLabel.Size = new System.Drawing.Size(0, 13);
            passwordLabel.TabIndex = 25;
            passwordLabel.Text = "Hasso";
            // 
            // loginLabel
            // 
            loginLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            loginLabel.Appearance.Options.UseFont = true;
            loginLabel.Location = new System.Drawing.Point(8, 192);
            loginLabel.Name = "loginLabel";
            loginLabel.Size = new System.Drawing.Size(0, 13);
            loginLabel.TabIndex = 24;
            loginLabel.Text = "Login";
            // 
            // userLabel
            // 
            userLabel.Location = new System.Drawing.Point(8, 144);
            userLabel.Name = "userLabel";
            userLabel.Size = new System.Drawing.Size(0, 13);
            userLabel.TabIndex = 22;
            userLabel.Text = "U¿ytkownik";
            // 
            // monthLabel
            // 
            monthLabel.Enabled = false;
            monthLabel.Location = new System.Drawing.Point(24, 101);
            monthLabel.Name = "monthLabel";
            monthLabel.Size = new System.Drawing.Size(0, 13);
            monthLabel.TabIndex = 21;
            monthLabel.Text = "Miesi¹c";
            // 
            // yearLabel
            // 
            yearLabel.Location = new System.Drawing.Point(8, 24);
            yearLabel.Name = "yearLabel";
            yearLabel.Size = new System.Drawing.Size(0, 13);
            yearLabel.TabIndex = 13;
            yearLabel.Text = "Rok";
            // 
            // bannerImages
            // 
            bannerImages.ImageSize = new System.Drawing.Size(191, 46);
            bannerImages.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("Y.ImageStream");
            bannerImages.Images.SetKeyName(0, "Baner.png");
            bannerImages.Images.SetKeyName(1, "Soldiers.jpg");
            bannerImages.Images.SetKeyName(2, "ExtendedCmyk.Jpg");
            bannerImages.Images.SetKeyName(3, "aero205.png");
            bannerImages.Images.SetKeyName(4, "InsertingImages_01.gif");
            bannerImages.Images.SetKeyName(5, "print.PNG");
            // 
            // connectionsWarningLabel
            // 
            connectionsWarningLabel.Appearance.BackColor = System.Drawing.Color.FromArgb(229, 204, 229);
            connectionsWarningLabel.Appearance.Options.UseBackColor = true;
            connectionsWarningLabel.AutoSizeMode = LabelAutoSizeMode.None;
            connectionsWarningLabel.Dock = DockStyle.Top;
            connectionsWarningLabel.Location = new System.Drawing.Point(0, 84);
            connectionsWarningLabel.Name = "connectionsWarningLabel";
            connectionsWarningLabel.Padding = new System.Windows.Forms.Padding(6, 0, 6, 0);
            connectionsWarningLabel.Size = new System.Drawing.Size(784, 30);
            connectionsWarningLabel.TabIndex = 71;
            connectionsWarningLabel.Text = "Brak prze³¹cznika 'Sprzeda¿ w wersji SaaS'.<br>Masz najnowsz¹ wersyjê produktu dlatego wersja produktu SaaS ju¿ nie istnieje.<br>Od teraz wszystie funkcjonalnoœci s¹ udostê<br>pninione w wersji 'on-premise'.\r\n";
            connectionsWarningLabel.Visible = false;
            // 
            // buttonsPanel
            // 
            buttonsPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            buttonsPanel.Appearance.Options.UseBackColor = true;
            buttonsPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            buttonsPanel.Controls.Add(saveButton);
            buttonsPanel.Controls.Add(cancelButton);
            buttonsPanel.Dock = DockStyle.Bottom;
            buttonsPanel.Location = new System.Drawing.Point(0, 561);
            buttonsPanel.Name = "buttonsPanel";
            buttonsPanel.Size = new System.Drawing.Size(784, 40);
            buttonsPanel.TabIndex = 72;
            // 
            // contentPanel
            // 
            contentPanel.Controls.Add(tabControl);
            contentPanel.Dock = DockStyle.Fill;
            contentPanel.Location = new System.Drawing.Point(0, 114);
            contentPanel.Name = "contentPanel";
            contentPanel.Padding = new System.Windows.Forms.Padding(6);
            contentPanel.Size = new System.Drawing.Size(784, 447);
            contentPanel.TabIndex = 73;
            // 
            // FUstawieniaBaseLinker
            // 
            Appearance.Options.UseFont = true;
            ClientSize = new System.Drawing.Size(784, 601);
            Controls.Add(contentPanel);
            Controls.Add(connectionsWarningLabel);
            Controls.Add(header);
            Controls.Add(buttonsPanel);
            Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(640, 480);
            Name = "FUstawieniaBaseLinker";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Ustawienia po³¹czenia z BaseLinkerem";
            Closing += FUstawieniaBaseLinker_Closing;
            Load += FUstawieniaBaseLinker_Load;
            KeyDown += FUstawieniaBaseLinker_KeyDown;
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)yearUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)monthUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider3).EndInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider2).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabControl).EndInit();
            tabControl.ResumeLayout(false);
            parametersTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)parametersGroup).EndInit();
            parametersGroup.ResumeLayout(false);
            parametersGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)connectionsPerMinuteEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)storageModeCombo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)purchasePriceTypeCombo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)salePriceTypeCombo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)entityCombo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tokenEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)urlEdit.Properties).EndInit();
            productTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)priceUpdateGroup).EndInit();
            priceUpdateGroup.ResumeLayout(false);
            priceUpdateGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)priceGroupingCombo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)priceTimeToEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)priceTimeFromEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)priceSundayCheck.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)priceSaturdayCheck.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)priceFridayCheck.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)priceThursdayCheck.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)priceWednesdayCheck.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)priceTuesdayCheck.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)priceMondayCheck.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)priceOnlyAvailableCheck.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)priceDisableProductsCombo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)productUpdateGroup).EndInit();
            productUpdateGroup.ResumeLayout(false);
            productUpdateGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)categoryChangeCombo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)productDisableCombo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)nameReplaceCombo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)galleryCombo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)catalogNumberCombo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)auctionTitleCombo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)auctionDescriptionCombo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)priceStockUpdateCombo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)productSalePriceCombo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)inventoryCombo.Properties).EndInit();
            documentsTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)statusUpdateGroup).EndInit();
            statusUpdateGroup.ResumeLayout(false);
            statusUpdateGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)statusGroupingCombo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)statusTimeToEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)statusTimeFromEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)statusSundayCheck.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)statusSaturdayCheck.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)statusFridayCheck.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)statusThursdayCheck.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)statusWednesdayCheck.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)statusTuesdayCheck.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)statusMondayCheck.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)statusOnlyAvailableCheck.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)statusDisableProductsCombo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)documentUpdateGroup).EndInit();
            documentUpdateGroup.ResumeLayout(false);
            documentUpdateGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)defaultWarehouseCombo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)defaultEntityCombo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)documentSalePriceCombo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)discountRoundingCombo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)vatCheckCombo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)contractorUpdateCombo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)blockedMailCombo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)documentUpdateCombo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)actionImages).EndInit();
            ((System.ComponentModel.ISupportInitialize)mailTemplateBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)behaviorManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)bannerImages).EndInit();
            ((System.ComponentModel.ISupportInitialize)buttonsPanel).EndInit();
            buttonsPanel.ResumeLayout(false);
            contentPanel.ResumeLayout(false);
            ResumeLayout(false);
        }

    }
}
