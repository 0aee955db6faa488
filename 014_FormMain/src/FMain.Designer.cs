namespace FormMain {
    partial class FMain {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FMain));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.fineDocumentManager1 = new DocumentManager.FineDocumentManager();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barSubFile = new DevExpress.XtraBars.BarSubItem();
            this.barPeopleData = new DevExpress.XtraBars.BarButtonItem();
            this.barSubBuilder = new DevExpress.XtraBars.BarSubItem();
            this.barKSeFConnection = new DevExpress.XtraBars.BarButtonItem();
            this.barPEFConnection = new DevExpress.XtraBars.BarButtonItem();
            this.barKSeFTest = new DevExpress.XtraBars.BarButtonItem();
            this.barKSeFConfiguration = new DevExpress.XtraBars.BarButtonItem();
            this.barKSeFInitializeToken = new DevExpress.XtraBars.BarButtonItem();
            this.barKSeFTerminateSession = new DevExpress.XtraBars.BarButtonItem();
            this.barLinkContainerItem1 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.barKSeFCertificatesDownload = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barSubMenu = new DevExpress.XtraBars.BarSubItem();
            this.barServices = new DevExpress.XtraBars.BarButtonItem();
            this.barSubConnections = new DevExpress.XtraBars.BarSubItem();
            this.barItem88 = new DevExpress.XtraBars.BarCheckItem();
            this.barPhotoEditor = new DevExpress.XtraBars.BarButtonItem();
            this.barItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barItem39 = new DevExpress.XtraBars.BarButtonItem();
            this.barItem52 = new DevExpress.XtraBars.BarButtonItem();
            this.barAddHandlingUnit = new DevExpress.XtraBars.BarButtonItem();
            this.barItem96 = new DevExpress.XtraBars.BarButtonItem();
            this.barItem36 = new DevExpress.XtraBars.BarButtonItem();
            this.barItem90 = new DevExpress.XtraBars.BarButtonItem();
            this.barPurchaseRegister = new DevExpress.XtraBars.BarButtonItem();
            this.barItem108 = new DevExpress.XtraBars.BarButtonItem();
            this.barRPO = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem119 = new DevExpress.XtraBars.BarSubItem();
            this.barItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.barItem120 = new DevExpress.XtraBars.BarButtonItem();
            this.barItem123 = new DevExpress.XtraBars.BarButtonItem();
            this.barItem121 = new DevExpress.XtraBars.BarButtonItem();
            this.barItem122 = new DevExpress.XtraBars.BarButtonItem();
            this.barItem107 = new DevExpress.XtraBars.BarButtonItem();
            this.barImportXML = new DevExpress.XtraBars.BarButtonItem();
            this.barItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barItem16 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            this.barItem80 = new DevExpress.XtraBars.BarButtonItem();
            this.barTransactionsBook = new DevExpress.XtraBars.BarButtonItem();
            this.barPaymentList = new DevExpress.XtraBars.BarButtonItem();
            this.barItem38 = new DevExpress.XtraBars.BarButtonItem();
            this.barItem103 = new DevExpress.XtraBars.BarButtonItem();
            this.barItem118 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonManual = new DevExpress.XtraBars.BarButtonItem();
            this.barAbout = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
            this.barInvoiceAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem113 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem36 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem37 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem72 = new DevExpress.XtraBars.BarSubItem();
            this.barItem48 = new DevExpress.XtraBars.BarButtonItem();
            this.barPrefixes = new DevExpress.XtraBars.BarCheckItem();
            this.barItem102 = new DevExpress.XtraBars.BarCheckItem();
            this.barJPK = new DevExpress.XtraBars.BarButtonItem();
            this.barTransactionsList = new DevExpress.XtraBars.BarButtonItem();
            this.barSubOperations = new DevExpress.XtraBars.BarSubItem();
            this.barFreightCost = new DevExpress.XtraBars.BarButtonItem();
            this.barItem50 = new DevExpress.XtraBars.BarButtonItem();
            this.barItem125 = new DevExpress.XtraBars.BarButtonItem();
            this.barItem59 = new DevExpress.XtraBars.BarButtonItem();
            this.barItem105 = new DevExpress.XtraBars.BarButtonItem();
            this.barItem92 = new DevExpress.XtraBars.BarButtonItem();
            this.barITconfiguration = new DevExpress.XtraBars.BarButtonItem();
            this.barHandlingUnits = new DevExpress.XtraBars.BarButtonItem();
            this.barProductData = new DevExpress.XtraBars.BarButtonItem();
            this.barUsers = new DevExpress.XtraBars.BarButtonItem();
            this.barItem100 = new DevExpress.XtraBars.BarButtonItem();
            this.barOrderAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barItem97 = new DevExpress.XtraBars.BarButtonItem();
            this.barItem101 = new DevExpress.XtraBars.BarButtonItem();
            this.barItem104 = new DevExpress.XtraBars.BarButtonItem();
            this.barItem108B = new DevExpress.XtraBars.BarButtonItem();
            this.barItem126 = new DevExpress.XtraBars.BarButtonItem();
            this.barItem127 = new DevExpress.XtraBars.BarButtonItem();
            this.barCashBook = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem74 = new DevExpress.XtraBars.BarSubItem();
            this.barReminders = new DevExpress.XtraBars.BarButtonItem();
            this.barRegistry = new DevExpress.XtraBars.BarButtonItem();
            this.barIntrum = new DevExpress.XtraBars.BarButtonItem();
            this.barEcommerce = new DevExpress.XtraBars.BarButtonItem();
            this.barReceiptAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barItem98 = new DevExpress.XtraBars.BarButtonItem();
            this.barItem99 = new DevExpress.XtraBars.BarButtonItem();
            this.barItem116 = new DevExpress.XtraBars.BarButtonItem();
            this.barVAT7newFile = new DevExpress.XtraBars.BarButtonItem();
            this.barSubPurchase = new DevExpress.XtraBars.BarSubItem();
            this.barPaymentBook = new DevExpress.XtraBars.BarButtonItem();
            this.barItem34 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            this.barItem19 = new DevExpress.XtraBars.BarButtonItem();
            this.barCostAccounting = new DevExpress.XtraBars.BarButtonItem();
            this.barCashFlowSheet = new DevExpress.XtraBars.BarButtonItem();
            this.barItem26 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barItem23 = new DevExpress.XtraBars.BarButtonItem();
            this.barProductionTasks = new DevExpress.XtraBars.BarButtonItem();
            this.barPermissionsGroups = new DevExpress.XtraBars.BarButtonItem();
            this.barItem21 = new DevExpress.XtraBars.BarButtonItem();
            this.barStatusInfoItem = new DevExpress.XtraBars.BarStaticItem();
            this.barCalendarItem = new DevExpress.XtraBars.BarButtonItem();
            this.barInfoItem = new DevExpress.XtraBars.BarButtonItem();
            this.barUserToolsItem = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barStatusBar = new DevExpress.XtraBars.Bar();
            this.barItem31 = new DevExpress.XtraBars.BarStaticItem();
            this.barItem32 = new DevExpress.XtraBars.BarStaticItem();
            this.barDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            this.barItem27 = new DevExpress.XtraBars.BarButtonItem();
            this.barItem30 = new DevExpress.XtraBars.BarButtonItem();
            this.barCustomerSatisfaction = new DevExpress.XtraBars.BarButtonItem();
            this.barSalesregister = new DevExpress.XtraBars.BarButtonItem();
            this.barAccountRequirements = new DevExpress.XtraBars.BarButtonItem();
            this.barDocumentsPlanning = new DevExpress.XtraBars.BarCheckItem();
            this.barSubItem124 = new DevExpress.XtraBars.BarSubItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.defaultLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.systemTimer = new System.Windows.Forms.Timer(this.components);
            this.sharedImageCollection1 = new DevExpress.Utils.SharedImageCollection(this.components);
            this.formAssistant1 = new DevExpress.XtraBars.FormAssistant();
            this.barButtonItemTradeOrders = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barDockingController1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sharedImageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sharedImageCollection1.ImageSource)).BeginInit();
            this.SuspendLayout();
            // 
            // fineDocumentManager1
            // 
            this.fineDocumentManager1.ActiveDocument = ( (DocumentManager.Interfaces.NestedableDocumentDescription)( null ) );
            this.fineDocumentManager1.BackColor = System.Drawing.Color.White;
            this.fineDocumentManager1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fineDocumentManager1.Location = new System.Drawing.Point( 0, 35 );
            this.fineDocumentManager1.Name = "fineDocumentManager1";
            this.fineDocumentManager1.Size = new System.Drawing.Size( 1124, 561 );
            this.fineDocumentManager1.TabIndex = 12;
            this.fineDocumentManager1.DocumentActivated += new System.EventHandler<DocumentManager.DocumentActionEventArgs>( this.fineDocumentManager1_DocumentActivated );
            this.fineDocumentManager1.DocumentClosed += new System.EventHandler<DocumentManager.DocumentActionEventArgs>( this.fineDocumentManager1_DocumentClosed );
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.Bars.AddRange( new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.barStatusBar} );
            this.barManager1.Controller = this.barDockingController1;
            this.barManager1.DockControls.Add( this.barDockControlTop );
            this.barManager1.DockControls.Add( this.barDockControlBottom );
            this.barManager1.DockControls.Add( this.barDockControlLeft );
            this.barManager1.DockControls.Add( this.barDockControlRight );
            this.barManager1.Form = this.panel1;
            this.barManager1.Images = this.imageCollection2;
            this.barManager1.Items.AddRange( new DevExpress.XtraBars.BarItem[] {
            this.barSubFile,
            this.barSubItem1,
            this.barSubMenu,
            this.barSubConnections,
            this.barSubItem4,
            this.barSubPurchase,
            this.barButtonItem4,
            this.barPeopleData,
            this.barItem9,
            this.barItem10,
            this.barButtonItem1,
            this.barItem12,
            this.barButtonItem2,
            this.barItem14,
            this.barItem15,
            this.barItem16,
            this.barButtonItem16,
            this.barButtonItem15,
            this.barItem19,
            this.barButtonItem17,
            this.barItem21,
            this.barCostAccounting,
            this.barItem23,
            this.barPaymentBook,
            this.barCashFlowSheet,
            this.barItem26,
            this.barItem27,
            this.barSubBuilder,
            this.barTransactionsBook,
            this.barItem30,
            this.barItem31,
            this.barItem32,
            this.barCustomerSatisfaction,
            this.barItem34,
            this.barSalesregister,
            this.barItem36,
            this.barPurchaseRegister,
            this.barItem38,
            this.barItem39,
            this.barKSeFConnection,
            this.barPEFConnection,
            this.barKSeFTest,
            this.barKSeFConfiguration,
            this.barKSeFInitializeToken,
            this.barKSeFTerminateSession,
            this.barSubOperations,
            this.barFreightCost,
            this.barItem48,
            this.barButtonManual,
            this.barItem50,
            this.barAbout,
            this.barItem52,
            this.barImportXML,
            this.barButtonItem21,
            this.barProductionTasks,
            this.barLinkContainerItem1,
            this.barPhotoEditor,
            this.barItem59,
            this.barStatusInfoItem,
            this.barCalendarItem,
            this.barKSeFCertificatesDownload,
            this.barAddHandlingUnit,
            this.barPermissionsGroups,
            this.barITconfiguration,
            this.barHandlingUnits,
            this.barUsers,
            this.barProductData,
            this.barPaymentList,
            this.barTransactionsList,
            this.barSubItem72,
            this.barPrefixes,
            this.barSubItem74,
            this.barReminders,
            this.barRegistry,
            this.barEcommerce,
            this.barIntrum,
            this.barAccountRequirements,
            this.barItem80,
            this.barInfoItem,
            this.barCashBook,
            this.barUserToolsItem,
            this.barItem88,
            this.barDocumentsPlanning,
            this.barItem90,
            this.barReceiptAdd,
            this.barItem92,
            this.barInvoiceAdd,
            this.barOrderAdd,
            this.barServices,
            this.barItem96,
            this.barItem97,
            this.barItem98,
            this.barItem99,
            this.barItem100,
            this.barItem101,
            this.barItem102,
            this.barItem103,
            this.barItem104,
            this.barItem105,
            this.barJPK,
            this.barItem107,
            this.barItem108,
            this.barRPO,
            this.barItem108B,
            this.barItem118,
            this.barSubItem113,
            this.barButtonItem36,
            this.barButtonItem37,
            this.barItem116,
            this.barVAT7newFile,
            this.barSubItem119,
            this.barItem120,
            this.barItem121,
            this.barItem122,
            this.barItem123,
            this.barSubItem124,
            this.barItem125,
            this.barItem126,
            this.barItem127,
            this.barButtonItemTradeOrders});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 129;
            this.barManager1.RepositoryItems.AddRange( new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemButtonEdit} );
            this.barManager1.StatusBar = this.barStatusBar;
            this.barManager1.HighlightedLinkChanged += new DevExpress.XtraBars.HighlightedLinkChangedEventHandler( this.OnSkinMenuHighlightedLinkChanged );
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange( new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubConnections),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubOperations),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubPurchase),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, this.barStatusInfoItem, "", false, false, true, 0),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barCalendarItem, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barInfoItem, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barUserToolsItem, true)} );
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MinHeight = 35;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Narzędzia";
            // 
            // barSubFile
            // 
            this.barSubFile.Caption = "Plik";
            this.barSubFile.Id = 0;
            this.barSubFile.LinksPersistInfo.AddRange( new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barPeopleData),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barSubBuilder, false),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLinkContainerItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barKSeFCertificatesDownload)} );
            this.barSubFile.Name = "barSubFile";
            // 
            // barPeopleData
            // 
            this.barPeopleData.Caption = "Mój profil";
            this.barPeopleData.Id = 7;
            this.barPeopleData.Name = "barPeopleData";
            this.barPeopleData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPeopleData_ItemClick);
            // 
            // barSubBuilder
            // 
            this.barSubBuilder.Caption = "Elements";
            this.barSubBuilder.Id = 28;
            this.barSubBuilder.LinksPersistInfo.AddRange( new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barKSeFConnection),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPEFConnection),
            new DevExpress.XtraBars.LinkPersistInfo(this.barKSeFTest),
            new DevExpress.XtraBars.LinkPersistInfo(this.barKSeFConfiguration),
            new DevExpress.XtraBars.LinkPersistInfo(this.barKSeFInitializeToken),
            new DevExpress.XtraBars.LinkPersistInfo(this.barKSeFTerminateSession)} );
            this.barSubBuilder.Name = "Element Builder";
            this.barSubBuilder.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barKSeFConnection
            // 
            this.barKSeFConnection.Caption = "Connecting with the KSeF";
            this.barKSeFConnection.Id = 40;
            this.barKSeFConnection.Name = "barKSeFConnection";
            this.barKSeFConnection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barKSeFConnection_ItemClick);
            // 
            // barPEFConnection
            // 
            this.barPEFConnection.Caption = "Connection with PEF";
            this.barPEFConnection.Id = 41;
            this.barPEFConnection.Name = "barPEFConnection";
            this.barPEFConnection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPEFConnection_ItemClick);
            // 
            // barKSeFTest
            // 
            this.barKSeFTest.Caption = "Test of digital signature";
            this.barKSeFTest.Id = 42;
            this.barKSeFTest.Name = "barKSeFTest";
            this.barKSeFTest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barKSeFTest_ItemClick);
            // 
            // barKSeFConfiguration
            // 
            this.barKSeFConfiguration.Caption = "Service for detecting signature certificate";
            this.barKSeFConfiguration.Id = 43;
            this.barKSeFConfiguration.Name = "barKSeFConfiguration";
            this.barKSeFConfiguration.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barKSeFConfiguration_ItemClick);
            // 
            // barKSeFInitializeToken
            // 
            this.barKSeFInitializeToken.Caption = "Initialize Token";
            this.barKSeFInitializeToken.Id = 44;
            this.barKSeFInitializeToken.Name = "barKSeFInitializeToken";
            this.barKSeFInitializeToken.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barKSeFInitializeToken_ItemClick);
            // 
            // barKSeFTerminateSession
            // 
            this.barKSeFTerminateSession.Caption = "Terminate session";
            this.barKSeFTerminateSession.Id = 45;
            this.barKSeFTerminateSession.Name = "barKSeFTerminateSession";
            this.barKSeFTerminateSession.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barKSeFTerminateSession_ItemClick);
            // 
            // barLinkContainerItem1
            // 
            this.barLinkContainerItem1.Caption = "Import";
            this.barLinkContainerItem1.Id = 56;
            this.barLinkContainerItem1.Name = "barLinkContainerItem1";
            this.barLinkContainerItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barKSeFCertificatesDownload
            // 
            this.barKSeFCertificatesDownload.Caption = "KSeF certificates";
            this.barKSeFCertificatesDownload.Id = 62;
            this.barKSeFCertificatesDownload.Name = "barKSeFCertificatesDownload";
            this.barKSeFCertificatesDownload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barKSeFCertificatesDownload_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "barSubItem1";
            this.barSubItem1.Id = 1;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barSubMenu
            // 
            this.barSubMenu.Caption = "Menu";
            this.barSubMenu.Id = 2;
            this.barSubMenu.LinksPersistInfo.AddRange( new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barServices,true)} );
            this.barSubMenu.Name = "barSubMenu";
            // 
            // barServices
            // 
            this.barServices.Caption = "Services";
            this.barServices.Id = 95;
            this.barServices.Name = "barServices";
            this.barServices.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barServices_ItemClick);
            // 
            // barSubConnections
            // 
            this.barSubConnections.Caption = "Modules";
            this.barSubConnections.Id = 3;
            this.barSubConnections.LinksPersistInfo.AddRange( new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem88),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPhotoEditor),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem9, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, this.barItem10, "", false, false, false, 0),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem12),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem39),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem52),
            new DevExpress.XtraBars.LinkPersistInfo(this.barAddHandlingUnit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem96, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem36, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem90),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPurchaseRegister),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem108, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRPO),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem119, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem16, true)} );
            this.barSubConnections.Name = "barSubConnections";
            // 
            // barItem88
            // 
            this.barItem88.Caption = "barButtonItem4";
            this.barItem88.Id = 88;
            this.barItem88.ImageOptions.Image = ( (System.Drawing.Image)( resources.GetObject( "barItem88.ImageOptions.Image" ) ) );
            this.barItem88.ImageOptions.LargeImage = ( (System.Drawing.Image)( resources.GetObject( "barItem88.ImageOptions.LargeImage" ) ) );
            this.barItem88.Name = "barItem88";
            this.barItem88.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem88_ItemClick);
            // 
            // barPhotoEditor
            // 
            this.barPhotoEditor.Caption = "Photo editor";
            this.barPhotoEditor.Id = 58;
            this.barPhotoEditor.ImageOptions.Image = ( (System.Drawing.Image)( resources.GetObject( "barPhotoEditor.ImageOptions.Image" ) ) );
            this.barPhotoEditor.ImageOptions.LargeImage = ( (System.Drawing.Image)( resources.GetObject( "barPhotoEditor.ImageOptions.LargeImage" ) ) );
            this.barPhotoEditor.Name = "barPhotoEditor";
            this.barPhotoEditor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPhotoEditor_ItemClick);
            // 
            // barItem9
            // 
            this.barItem9.Caption = "barItem9";
            this.barItem9.Id = 9;
            this.barItem9.ImageOptions.ImageIndex = 2;
            this.barItem9.Name = "barItem9";
            this.barItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem9_ItemClick);
            // 
            // barItem10
            // 
            this.barItem10.Caption = "barItem10";
            this.barItem10.Id = 10;
            this.barItem10.ImageOptions.ImageIndex = 3;
            this.barItem10.Name = "barItem10";
            this.barItem10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem10_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 11;
            this.barButtonItem1.ImageOptions.Image = ( (System.Drawing.Image)( resources.GetObject( "barButtonItem1.ImageOptions.Image" ) ) );
            this.barButtonItem1.ImageOptions.LargeImage = ( (System.Drawing.Image)( resources.GetObject( "barButtonItem1.ImageOptions.LargeImage" ) ) );
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.invoiceEdit_ItemClick);
            // 
            // barItem12
            // 
            this.barItem12.Caption = "barItem12";
            this.barItem12.Id = 12;
            this.barItem12.ImageOptions.ImageIndex = 5;
            this.barItem12.Name = "barItem12";
            this.barItem12.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem12_ItemClick);
            // 
            // barItem39
            // 
            this.barItem39.Caption = "barItem39";
            this.barItem39.Id = 39;
            this.barItem39.ImageOptions.Image = ( (System.Drawing.Image)( resources.GetObject( "barItem39.ImageOptions.Image" ) ) );
            this.barItem39.ImageOptions.LargeImage = ( (System.Drawing.Image)( resources.GetObject( "barItem39.ImageOptions.LargeImage" ) ) );
            this.barItem39.Name = "barItem39";
            this.barItem39.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem39_ItemClick);
            // 
            // barItem52
            // 
            this.barItem52.Caption = "barItem52";
            this.barItem52.Id = 52;
            this.barItem52.ImageOptions.Image = ( (System.Drawing.Image)( resources.GetObject( "barItem52.ImageOptions.Image" ) ) );
            this.barItem52.ImageOptions.LargeImage = ( (System.Drawing.Image)( resources.GetObject( "barItem52.ImageOptions.LargeImage" ) ) );
            this.barItem52.Name = "barItem52";
            this.barItem52.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem52_ItemClick);
            // 
            // barAddHandlingUnit
            // 
            this.barAddHandlingUnit.Caption = "Operational costs";
            this.barAddHandlingUnit.Id = 63;
            this.barAddHandlingUnit.ImageOptions.Image = ( (System.Drawing.Image)( resources.GetObject( "barAddHandlingUnit.ImageOptions.Image" ) ) );
            this.barAddHandlingUnit.ImageOptions.LargeImage = ( (System.Drawing.Image)( resources.GetObject( "barAddHandlingUnit.ImageOptions.LargeImage" ) ) );
            this.barAddHandlingUnit.Name = "barAddHandlingUnit";
            this.barAddHandlingUnit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAddHandlingUnit_ItemClick);
            // 
            // barItem96
            // 
            this.barItem96.Caption = "barItem96";
            this.barItem96.Id = 96;
            this.barItem96.Name = "barItem96";
            this.barItem96.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem96_ItemClick);
            // 
            // barItem36
            // 
            this.barItem36.Caption = "barItem36";
            this.barItem36.Id = 36;
            this.barItem36.Name = "barItem36";
            this.barItem36.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem36_ItemClick);
            // 
            // barItem90
            // 
            this.barItem90.Caption = "barItem90";
            this.barItem90.Id = 90;
            this.barItem90.Name = "barItem90";
            this.barItem90.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem90_ItemClick);
            // 
            // barPurchaseRegister
            // 
            this.barPurchaseRegister.Caption = "KEngine Purchase Report";
            this.barPurchaseRegister.Id = 37;
            this.barPurchaseRegister.Name = "barPurchaseRegister";
            this.barPurchaseRegister.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPurchaseRegister_ItemClick);
            // 
            // barItem108
            // 
            this.barItem108.Caption = "barItem108";
            this.barItem108.Id = 108;
            this.barItem108.Name = "barItem108";
            this.barItem108.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem108_ItemClick);
            // 
            // barRPO
            // 
            this.barRPO.Caption = "RPO";
            this.barRPO.Id = 109;
            this.barRPO.Name = "barRPO";
            this.barRPO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRPO_ItemClick);
            // 
            // barSubItem119
            // 
            this.barSubItem119.Caption = "barSubItem119";
            this.barSubItem119.Id = 119;
            this.barSubItem119.LinksPersistInfo.AddRange( new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem14),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem120),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem123),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem121),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem122),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem107),
            new DevExpress.XtraBars.LinkPersistInfo(this.barImportXML, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem15, true)} );
            this.barSubItem119.Name = "barSubItem119";
            // 
            // barItem14
            // 
            this.barItem14.Caption = "barItem14";
            this.barItem14.Id = 14;
            this.barItem14.ImageOptions.Image = ( (System.Drawing.Image)( resources.GetObject( "barItem14.ImageOptions.Image" ) ) );
            this.barItem14.ImageOptions.LargeImage = ( (System.Drawing.Image)( resources.GetObject( "barItem14.ImageOptions.LargeImage" ) ) );
            this.barItem14.Name = "barItem14";
            this.barItem14.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem14_ItemClick);
            // 
            // barItem120
            // 
            this.barItem120.Caption = "barItem120";
            this.barItem120.Id = 120;
            this.barItem120.Name = "barItem120";
            this.barItem120.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem120_ItemClick);
            // 
            // barItem123
            // 
            this.barItem123.Caption = "barItem123";
            this.barItem123.Id = 123;
            this.barItem123.Name = "barItem123";
            this.barItem123.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem123_ItemClick);
            // 
            // barItem121
            // 
            this.barItem121.Caption = "barItem121";
            this.barItem121.Id = 121;
            this.barItem121.Name = "barItem121";
            this.barItem121.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem121_ItemClick);
            // 
            // barItem122
            // 
            this.barItem122.Caption = "barItem122";
            this.barItem122.Id = 122;
            this.barItem122.Name = "barItem122";
            this.barItem122.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem122_ItemClick);
            // 
            // barItem107
            // 
            this.barItem107.Caption = "barItem107";
            this.barItem107.Id = 107;
            this.barItem107.Name = "barItem107";
            this.barItem107.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem107_ItemClick);
            // 
            // barImportXML
            // 
            this.barImportXML.Caption = "JPK";
            this.barImportXML.Id = 53;
            this.barImportXML.ImageOptions.ImageIndex = 16;
            this.barImportXML.Name = "barImportXML";
            this.barImportXML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barImportXML_ItemClick);
            // 
            // barItem15
            // 
            this.barItem15.Caption = "barItem15";
            this.barItem15.Id = 15;
            this.barItem15.ImageOptions.Image = ( (System.Drawing.Image)( resources.GetObject( "barItem15.ImageOptions.Image" ) ) );
            this.barItem15.ImageOptions.LargeImage = ( (System.Drawing.Image)( resources.GetObject( "barItem15.ImageOptions.LargeImage" ) ) );
            this.barItem15.Name = "barItem15";
            this.barItem15.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem15_ItemClick);
            // 
            // barItem16
            // 
            this.barItem16.Caption = "barItem16";
            this.barItem16.Id = 16;
            this.barItem16.ImageOptions.ImageIndex = 9;
            this.barItem16.Name = "barItem16";
            this.barItem16.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem16_ItemClick);
            // 
            // barSubItem4
            // 
            this.barSubItem4.Caption = "barSubItem4";
            this.barSubItem4.Id = 4;
            this.barSubItem4.LinksPersistInfo.AddRange( new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem80),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTransactionsBook),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPaymentList),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTradeOrders, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem38),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem103),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barItem118, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonManual),
            new DevExpress.XtraBars.LinkPersistInfo(this.barAbout),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem21),
            new DevExpress.XtraBars.LinkPersistInfo(this.barInvoiceAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem113, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem72, true)} );
            this.barSubItem4.Name = "barSubItem4";
            // 
            // barItem80
            // 
            this.barItem80.Caption = "barItem80";
            this.barItem80.Id = 80;
            this.barItem80.ImageOptions.Image = ( (System.Drawing.Image)( resources.GetObject( "barItem80.ImageOptions.Image" ) ) );
            this.barItem80.ImageOptions.LargeImage = ( (System.Drawing.Image)( resources.GetObject( "barItem80.ImageOptions.LargeImage" ) ) );
            this.barItem80.Name = "barItem80";
            this.barItem80.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem80_ItemClick);
            // 
            // barTransactionsBook
            // 
            this.barTransactionsBook.Caption = "Transactions Book";
            this.barTransactionsBook.Id = 29;
            this.barTransactionsBook.Name = "barTransactionsBook";
            this.barTransactionsBook.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTransactionsBook_ItemClick);
            // 
            // barPaymentList
            // 
            this.barPaymentList.Caption = "Payments";
            this.barPaymentList.Id = 69;
            this.barPaymentList.Name = "barPaymentList";
            this.barPaymentList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPaymentList_ItemClick);
            // 
            // barItem38
            // 
            this.barItem38.Caption = "barItem38";
            this.barItem38.Id = 38;
            this.barItem38.Name = "barItem38";
            this.barItem38.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem38_ItemClick);
            // 
            // barItem103
            // 
            this.barItem103.Caption = "barItem103";
            this.barItem103.Id = 103;
            this.barItem103.Name = "barItem103";
            this.barItem103.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem103_ItemClick);
            // 
            // barItem118
            // 
            this.barItem118.Caption = "barItem118";
            this.barItem118.Id = 118;
            this.barItem118.Name = "barItem118";
            this.barItem118.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem118_ItemClick);
            // 
            // barButtonManual
            // 
            this.barButtonManual.Caption = "Manual";
            this.barButtonManual.Id = 49;
            this.barButtonManual.ImageOptions.Image = ( (System.Drawing.Image)( resources.GetObject( "barButtonManual.ImageOptions.Image" ) ) );
            this.barButtonManual.ImageOptions.LargeImage = ( (System.Drawing.Image)( resources.GetObject( "barButtonManual.ImageOptions.LargeImage" ) ) );
            this.barButtonManual.Name = "barButtonManual";
            this.barButtonManual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonManual_ItemClick);
            // 
            // barAbout
            // 
            this.barAbout.Caption = "About source";
            this.barAbout.Id = 51;
            this.barAbout.ImageOptions.Image = ( (System.Drawing.Image)( resources.GetObject( "barAbout.ImageOptions.Image" ) ) );
            this.barAbout.ImageOptions.LargeImage = ( (System.Drawing.Image)( resources.GetObject( "barAbout.ImageOptions.LargeImage" ) ) );
            this.barAbout.Name = "barAbout";
            this.barAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnAboutItemClick);
            // 
            // barButtonItem21
            // 
            this.barButtonItem21.Caption = "Hide cost rows";
            this.barButtonItem21.Id = 54;
            this.barButtonItem21.ImageOptions.Image = ( (System.Drawing.Image)( resources.GetObject( "barButtonItem21.ImageOptions.Image" ) ) );
            this.barButtonItem21.ImageOptions.LargeImage = ( (System.Drawing.Image)( resources.GetObject( "barButtonItem21.ImageOptions.LargeImage" ) ) );
            this.barButtonItem21.Name = "barButtonItem21";
            this.barButtonItem21.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem21_ItemClick);
            // 
            // barInvoiceAdd
            // 
            this.barInvoiceAdd.Caption = "Add invoices and credit notes";
            this.barInvoiceAdd.Id = 93;
            this.barInvoiceAdd.Name = "barInvoiceAdd";
            this.barInvoiceAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barInvoiceAdd_ItemClick);
            // 
            // barSubItem113
            // 
            this.barSubItem113.Caption = "barSubItem113";
            this.barSubItem113.Id = 113;
            this.barSubItem113.LinksPersistInfo.AddRange( new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem36),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem37)} );
            this.barSubItem113.Name = "barSubItem113";
            // 
            // barButtonItem36
            // 
            this.barButtonItem36.Caption = "barButtonItem36";
            this.barButtonItem36.Id = 114;
            this.barButtonItem36.ImageOptions.Image = global::FormMain.Properties.Resources.ItemImage;
            this.barButtonItem36.ImageOptions.LargeImage = global::FormMain.Properties.Resources.ItemLargeImage;
            this.barButtonItem36.Name = "barButtonItem36";
            this.barButtonItem36.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem36_ItemClick);
            // 
            // barButtonItem37
            // 
            this.barButtonItem37.Caption = "barButtonItem37";
            this.barButtonItem37.Id = 115;
            this.barButtonItem37.Name = "barButtonItem37";
            this.barButtonItem37.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem37_ItemClick);
            // 
            // barSubItem72
            // 
            this.barSubItem72.Caption = "barSubItem72";
            this.barSubItem72.Id = 72;
            this.barSubItem72.LinksPersistInfo.AddRange( new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem48),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPrefixes),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem102),
            new DevExpress.XtraBars.LinkPersistInfo(this.barJPK),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTransactionsList)} );
            this.barSubItem72.Name = "barSubItem72";
            // 
            // barItem48
            // 
            this.barItem48.Caption = "barItem48";
            this.barItem48.Id = 48;
            this.barItem48.ImageOptions.Image = ( (System.Drawing.Image)( resources.GetObject( "barItem48.ImageOptions.Image" ) ) );
            this.barItem48.ImageOptions.LargeImage = ( (System.Drawing.Image)( resources.GetObject( "barItem48.ImageOptions.LargeImage" ) ) );
            this.barItem48.Name = "barItem48";
            this.barItem48.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem48_ItemClick);
            // 
            // barPrefixes
            // 
            this.barPrefixes.Caption = "Prefixes";
            this.barPrefixes.Id = 73;
            this.barPrefixes.Name = "barPrefixes";
            this.barPrefixes.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barPrefixes_CheckedChanged);
            // 
            // barItem102
            // 
            this.barItem102.Caption = "barItem102";
            this.barItem102.Id = 102;
            this.barItem102.Name = "barItem102";
            this.barItem102.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem102_CheckedChanged);
            // 
            // barJPK
            // 
            this.barJPK.Caption = "JPK (VAT, FA, WB, MAG)";
            this.barJPK.Id = 106;
            this.barJPK.Name = "barJPK";
            this.barJPK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barJPK_ItemClick);
            // 
            // barTransactionsList
            // 
            this.barTransactionsList.Caption = "Transactions";
            this.barTransactionsList.Id = 70;
            this.barTransactionsList.Name = "barTransactionsList";
            this.barTransactionsList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTransactionsList_ItemClick);
            // 
            // barSubOperations
            // 
            this.barSubOperations.Caption = "Company";
            this.barSubOperations.Id = 46;
            this.barSubOperations.LinksPersistInfo.AddRange( new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barFreightCost, false),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem50),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem125),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem59, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem105),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem92, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barITconfiguration),
            new DevExpress.XtraBars.LinkPersistInfo(this.barHandlingUnits),
            new DevExpress.XtraBars.LinkPersistInfo(this.barProductData),
            new DevExpress.XtraBars.LinkPersistInfo(this.barUsers),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem100),
            new DevExpress.XtraBars.LinkPersistInfo(this.barOrderAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem97, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem101),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem104),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem108B),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem126),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem127),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCashBook, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem74, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barReceiptAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem98, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem99),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem116, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barVAT7newFile)} );
            this.barSubOperations.Name = "barSubOperations";
            // 
            // barFreightCost
            // 
            this.barFreightCost.Caption = "Transport service";
            this.barFreightCost.Id = 47;
            this.barFreightCost.Name = "barFreightCost";
            this.barFreightCost.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barFreightCost_ItemClick);
            // 
            // barItem50
            // 
            this.barItem50.Caption = "barItem50";
            this.barItem50.Id = 50;
            this.barItem50.Name = "barItem50";
            this.barItem50.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem50_ItemClick);
            // 
            // barItem125
            // 
            this.barItem125.Caption = "barItem125";
            this.barItem125.Id = 125;
            this.barItem125.Name = "barItem125";
            this.barItem125.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem125_ItemClick);
            // 
            // barItem59
            // 
            this.barItem59.Caption = "barItem59";
            this.barItem59.Id = 59;
            this.barItem59.Name = "barItem59";
            this.barItem59.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem59_ItemClick);
            // 
            // barItem105
            // 
            this.barItem105.Caption = "barItem105";
            this.barItem105.Id = 105;
            this.barItem105.Name = "barItem105";
            this.barItem105.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem105_ItemClick);
            // 
            // barItem92
            // 
            this.barItem92.Caption = "barItem92";
            this.barItem92.Id = 92;
            this.barItem92.Name = "barItem92";
            this.barItem92.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem92_ItemClick);
            // 
            // barITconfiguration
            // 
            this.barITconfiguration.Caption = "Account properties";
            this.barITconfiguration.Id = 65;
            this.barITconfiguration.Name = "barITconfiguration";
            this.barITconfiguration.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barITconfiguration_ItemClick);
            // 
            // barHandlingUnits
            // 
            this.barHandlingUnits.Caption = "Handling units";
            this.barHandlingUnits.Id = 66;
            this.barHandlingUnits.Name = "barHandlingUnits";
            this.barHandlingUnits.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barHandlingUnits_ItemClick);
            // 
            // barProductData
            // 
            this.barProductData.Caption = "Product names";
            this.barProductData.Id = 68;
            this.barProductData.Name = "barProductData";
            this.barProductData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barProductData_ItemClick);
            // 
            // barUsers
            // 
            this.barUsers.Caption = "Users";
            this.barUsers.Id = 67;
            this.barUsers.Name = "barUsers";
            this.barUsers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barUsers_ItemClick);
            // 
            // barItem100
            // 
            this.barItem100.Caption = "barItem100";
            this.barItem100.Id = 100;
            this.barItem100.Name = "barItem100";
            this.barItem100.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem100_ItemClick);
            // 
            // barOrderAdd
            // 
            this.barOrderAdd.Caption = "Add order";
            this.barOrderAdd.Id = 94;
            this.barOrderAdd.Name = "barOrderAdd";
            this.barOrderAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barOrderAdd_ItemClick);
            // 
            // barItem97
            // 
            this.barItem97.Caption = "barItem97";
            this.barItem97.Id = 97;
            this.barItem97.Name = "barItem97";
            this.barItem97.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem97_ItemClick);
            // 
            // barItem101
            // 
            this.barItem101.Caption = "barItem101";
            this.barItem101.Id = 101;
            this.barItem101.Name = "barItem101";
            this.barItem101.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem101_ItemClick);
            // 
            // barItem104
            // 
            this.barItem104.Caption = "barItem104";
            this.barItem104.Id = 104;
            this.barItem104.Name = "barItem104";
            this.barItem104.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem104_ItemClick);
            // 
            // barItem108B
            // 
            this.barItem108B.Caption = "barItem108B";
            this.barItem108B.Id = 108;
            this.barItem108B.Name = "barItem108B";
            this.barItem108B.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem108B_ItemClick);
            // 
            // barItem126
            // 
            this.barItem126.Caption = "barItem126";
            this.barItem126.Id = 126;
            this.barItem126.Name = "barItem126";
            this.barItem126.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem126_ItemClick);
            // 
            // barItem127
            // 
            this.barItem127.Caption = "barItem127";
            this.barItem127.Id = 127;
            this.barItem127.Name = "barItem127";
            this.barItem127.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem127_ItemClick);
            // 
            // barCashBook
            // 
            this.barCashBook.Caption = "KEngine Cash Report";
            this.barCashBook.Id = 82;
            this.barCashBook.Name = "barCashBook";
            this.barCashBook.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCashBook_ItemClick);
            // 
            // barSubItem74
            // 
            this.barSubItem74.Caption = "barSubItem74";
            this.barSubItem74.Id = 74;
            this.barSubItem74.LinksPersistInfo.AddRange( new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barReminders),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRegistry),
            new DevExpress.XtraBars.LinkPersistInfo(this.barIntrum),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEcommerce)} );
            this.barSubItem74.Name = "barSubItem74";
            // 
            // barReminders
            // 
            this.barReminders.Caption = "Remainders";
            this.barReminders.Id = 75;
            this.barReminders.Name = "barReminders";
            this.barReminders.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barReminders_ItemClick);
            // 
            // barRegistry
            // 
            this.barRegistry.Caption = "Registers";
            this.barRegistry.Id = 76;
            this.barRegistry.Name = "barRegistry";
            this.barRegistry.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRegistry_ItemClick);
            // 
            // barIntrum
            // 
            this.barIntrum.Caption = "INTRUM";
            this.barIntrum.Id = 78;
            this.barIntrum.Name = "barIntrum";
            this.barIntrum.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barIntrum_ItemClick);
            // 
            // barEcommerce
            // 
            this.barEcommerce.Caption = "E-commerce";
            this.barEcommerce.Id = 77;
            this.barEcommerce.Name = "barEcommerce";
            this.barEcommerce.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barEcommerce_ItemClick);
            // 
            // barReceiptAdd
            // 
            this.barReceiptAdd.Caption = "barReceiptAdd";
            this.barReceiptAdd.Id = 91;
            this.barReceiptAdd.Name = "barReceiptAdd";
            this.barReceiptAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barReceiptAdd_ItemClick);
            // 
            // barItem98
            // 
            this.barItem98.Caption = "barItem98";
            this.barItem98.Id = 98;
            this.barItem98.Name = "barItem98";
            this.barItem98.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem98_ItemClick);
            // 
            // barItem99
            // 
            this.barItem99.Caption = "barItem99";
            this.barItem99.Id = 99;
            this.barItem99.Name = "barItem99";
            this.barItem99.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem99_ItemClick);
            // 
            // barItem116
            // 
            this.barItem116.Caption = "barItem116";
            this.barItem116.Id = 116;
            this.barItem116.Name = "barItem116";
            this.barItem116.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem116_ItemClick);
            // 
            // barVAT7newFile
            // 
            this.barVAT7newFile.Caption = "VAT-7 (21)";
            this.barVAT7newFile.Id = 117;
            this.barVAT7newFile.Name = "barVAT7newFile";
            this.barVAT7newFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barVAT7newFile_ItemClick);
            // 
            // barSubPurchase
            // 
            this.barSubPurchase.Caption = "Buying";
            this.barSubPurchase.Id = 5;
            this.barSubPurchase.LinksPersistInfo.AddRange( new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barPaymentBook, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem34, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem17),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem19),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barCostAccounting, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barCashFlowSheet, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem26),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem15, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem23),
            new DevExpress.XtraBars.LinkPersistInfo(this.barProductionTasks),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPermissionsGroups),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem21, true)} );
            this.barSubPurchase.Name = "barSubPurchase";
            // 
            // barPaymentBook
            // 
            this.barPaymentBook.Caption = "KEngine Payment Report";
            this.barPaymentBook.Id = 24;
            this.barPaymentBook.ImageOptions.Image = ( (System.Drawing.Image)( resources.GetObject( "barPaymentBook.ImageOptions.Image" ) ) );
            this.barPaymentBook.ImageOptions.ImageIndex = 12;
            this.barPaymentBook.ImageOptions.LargeImage = ( (System.Drawing.Image)( resources.GetObject( "barPaymentBook.ImageOptions.LargeImage" ) ) );
            this.barPaymentBook.Name = "barPaymentBook";
            this.barPaymentBook.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPaymentBook_ItemClick);
            // 
            // barItem34
            // 
            this.barItem34.Caption = "barItem34";
            this.barItem34.Id = 34;
            this.barItem34.ImageOptions.Image = ( (System.Drawing.Image)( resources.GetObject( "barItem34.ImageOptions.Image" ) ) );
            this.barItem34.ImageOptions.LargeImage = ( (System.Drawing.Image)( resources.GetObject( "barItem34.ImageOptions.LargeImage" ) ) );
            this.barItem34.Name = "barItem34";
            this.barItem34.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem34_ItemClick);
            // 
            // barButtonItem17
            // 
            this.barButtonItem17.Caption = "!";
            this.barButtonItem17.Id = 20;
            this.barButtonItem17.ImageOptions.Image = ( (System.Drawing.Image)( resources.GetObject( "barButtonItem17.ImageOptions.Image" ) ) );
            this.barButtonItem17.ImageOptions.LargeImage = ( (System.Drawing.Image)( resources.GetObject( "barButtonItem17.ImageOptions.LargeImage" ) ) );
            this.barButtonItem17.Name = "barButtonItem17";
            this.barButtonItem17.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem17_ItemClick);
            // 
            // barItem19
            // 
            this.barItem19.Caption = "barItem19";
            this.barItem19.Id = 19;
            this.barItem19.ImageOptions.Image = ( (System.Drawing.Image)( resources.GetObject( "barItem19.ImageOptions.Image" ) ) );
            this.barItem19.ImageOptions.LargeImage = ( (System.Drawing.Image)( resources.GetObject( "barItem19.ImageOptions.LargeImage" ) ) );
            this.barItem19.Name = "barItem19";
            this.barItem19.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem19_ItemClick);
            // 
            // barCostAccounting
            // 
            this.barCostAccounting.Caption = "Cost accounting";
            this.barCostAccounting.Id = 22;
            this.barCostAccounting.Name = "barCostAccounting";
            this.barCostAccounting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCostAccounting_ItemClick);
            // 
            // barCashFlowSheet
            // 
            this.barCashFlowSheet.Caption = "Balance Sheet";
            this.barCashFlowSheet.Id = 25;
            this.barCashFlowSheet.Name = "barCashFlowSheet";
            this.barCashFlowSheet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCashFlowSheet_ItemClick);
            // 
            // barItem26
            // 
            this.barItem26.Caption = "barItem26";
            this.barItem26.Id = 26;
            this.barItem26.ImageOptions.Image = ( (System.Drawing.Image)( resources.GetObject( "barItem26.ImageOptions.Image" ) ) );
            this.barItem26.ImageOptions.LargeImage = ( (System.Drawing.Image)( resources.GetObject( "barItem26.ImageOptions.LargeImage" ) ) );
            this.barItem26.Name = "barItem26";
            this.barItem26.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem26_ItemClick);
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.Caption = "barSubItem1";
            this.barButtonItem15.Id = 18;
            this.barButtonItem15.ImageOptions.ImageIndex = 9;
            this.barButtonItem15.Name = "barButtonItem15";
            this.barButtonItem15.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem15_ItemClick);
            // 
            // barItem23
            // 
            this.barItem23.Caption = "barItem23";
            this.barItem23.Id = 23;
            this.barItem23.Name = "barItem23";
            this.barItem23.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem23_ItemClick);
            // 
            // barProductionTasks
            // 
            this.barProductionTasks.Caption = "Task List";
            this.barProductionTasks.Id = 55;
            this.barProductionTasks.ImageOptions.ImageIndex = 12;
            this.barProductionTasks.Name = "barProductionTasks";
            this.barProductionTasks.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barProductionTasks_ItemClick);
            // 
            // barPermissionsGroups
            // 
            this.barPermissionsGroups.Caption = "Parameters";
            this.barPermissionsGroups.Id = 64;
            this.barPermissionsGroups.Name = "barPermissionsGroups";
            this.barPermissionsGroups.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPermissionsGroups_ItemClick);
            // 
            // barItem21
            // 
            this.barItem21.Caption = "barItem21";
            this.barItem21.Id = 21;
            this.barItem21.ImageOptions.ImageIndex = 1;
            this.barItem21.Name = "barItem21";
            this.barItem21.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem21_ItemClick);
            // 
            // barStatusInfoItem
            // 
            this.barStatusInfoItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStatusInfoItem.Caption = "barStatusInfoItem";
            this.barStatusInfoItem.Id = 60;
            this.barStatusInfoItem.ImageOptions.Image = ( (System.Drawing.Image)( resources.GetObject( "barStatusInfoItem.ImageOptions.Image" ) ) );
            this.barStatusInfoItem.ImageOptions.LargeImage = ( (System.Drawing.Image)( resources.GetObject( "barStatusInfoItem.ImageOptions.LargeImage" ) ) );
            this.barStatusInfoItem.Name = "barStatusInfoItem";
            this.barStatusInfoItem.RightIndent = 8;
            // 
            // barCalendarItem
            // 
            this.barCalendarItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barCalendarItem.Caption = "barCalendarItem";
            this.barCalendarItem.Id = 61;
            this.barCalendarItem.ImageOptions.ImageIndex = 12;
            this.barCalendarItem.ImageOptions.LargeImage = ( (System.Drawing.Image)( resources.GetObject( "barCalendarItem.ImageOptions.LargeImage" ) ) );
            this.barCalendarItem.Name = "barCalendarItem";
            this.barCalendarItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCalendarItem_ItemClick);
            // 
            // barInfoItem
            // 
            this.barInfoItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barInfoItem.Caption = "barInfoItem";
            this.barInfoItem.Id = 81;
            this.barInfoItem.ImageOptions.ImageIndex = 1;
            this.barInfoItem.Name = "barInfoItem";
            this.barInfoItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barInfoItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.InformationBarButtonItem_ItemClick);
            // 
            // barUserToolsItem
            // 
            this.barUserToolsItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barUserToolsItem.Edit = this.repositoryItemButtonEdit;
            this.barUserToolsItem.EditHeight = 26;
            this.barUserToolsItem.EditWidth = 100;
            this.barUserToolsItem.Id = 87;
            this.barUserToolsItem.Name = "barUserToolsItem";
            // 
            // repositoryItemButtonEdit
            // 
            this.repositoryItemButtonEdit.AutoHeight = false;
            editorButtonImageOptions1.Image = ( (System.Drawing.Image)( resources.GetObject( "editorButtonImageOptions1.Image" ) ) );
            this.repositoryItemButtonEdit.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)} );
            this.repositoryItemButtonEdit.Name = "repositoryItemButtonEdit";
            this.repositoryItemButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler( this.repositoryItemButtonEdit_ButtonClick );
            this.repositoryItemButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler( this.repositoryItemButtonEdit_KeyUp );
            // 
            // barStatusBar
            // 
            this.barStatusBar.BarName = "barStatusBar";
            this.barStatusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barStatusBar.DockCol = 0;
            this.barStatusBar.DockRow = 0;
            this.barStatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barStatusBar.LinksPersistInfo.AddRange( new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem31),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem32)} );
            this.barStatusBar.OptionsBar.AllowQuickCustomization = false;
            this.barStatusBar.OptionsBar.DrawDragBorder = false;
            this.barStatusBar.OptionsBar.UseWholeRow = true;
            this.barStatusBar.Text = "barStatusBar";
            // 
            // barItem31
            // 
            this.barItem31.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barItem31.Caption = "barItem31";
            this.barItem31.Id = 31;
            this.barItem31.Name = "barItem31";
            // 
            // barItem32
            // 
            this.barItem32.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barItem32.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barItem32.Caption = "barItem32";
            this.barItem32.Id = 32;
            this.barItem32.Name = "barItem32";
            // 
            // barDockingController1
            // 
            this.barDockingController1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.barDockingController1.PropertiesBar.AllowLinkLighting = false;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point( 0, 0 );
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size( 1124, 35 );
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point( 0, 596 );
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size( 1124, 25 );
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point( 0, 35 );
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size( 0, 561 );
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point( 1124, 35 );
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size( 0, 561 );
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add( this.fineDocumentManager1 );
            this.panel1.Controls.Add( this.barDockControlLeft );
            this.panel1.Controls.Add( this.barDockControlRight );
            this.panel1.Controls.Add( this.barDockControlBottom );
            this.panel1.Controls.Add( this.barDockControlTop );
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point( 0, 0 );
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size( 1124, 621 );
            this.panel1.TabIndex = 17;
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageStream = ( (DevExpress.Utils.ImageCollectionStreamer)( resources.GetObject( "imageCollection2.ImageStream" ) ) );
            this.imageCollection2.InsertGalleryImage( "arrowdown_16x16.png", "images/arrows/arrowdown_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage( "images/arrows/arrowdown_16x16.png" ), 0 );
            this.imageCollection2.Images.SetKeyName( 0, "arrowdown_16x16.png" );
            this.imageCollection2.Images.SetKeyName( 1, "add.png" );
            this.imageCollection2.Images.SetKeyName( 2, "save.png" );
            this.imageCollection2.Images.SetKeyName( 3, "delete3.png" );
            this.imageCollection2.Images.SetKeyName( 4, "home.png" );
            this.imageCollection2.Images.SetKeyName( 5, "foldernew.png" );
            this.imageCollection2.Images.SetKeyName( 6, "document_new.png" );
            this.imageCollection2.Images.SetKeyName( 7, "close.png" );
            this.imageCollection2.Images.SetKeyName( 8, "looking.png" );
            this.imageCollection2.Images.SetKeyName( 10, "filter.png" );
            this.imageCollection2.InsertGalleryImage( "refresh_16x16.png", "images/actions/refresh_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage( "images/actions/refresh_16x16.png" ), 11 );
            this.imageCollection2.Images.SetKeyName( 11, "refresh_16x16.png" );
            this.imageCollection2.InsertGalleryImage( "document_16x16.png", "images/document_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage( "images/document_16x16.png" ), 12 );
            this.imageCollection2.Images.SetKeyName( 12, "document_16x16.png" );
            this.imageCollection2.InsertGalleryImage( "noimage.png", "images/noimage.png", DevExpress.Images.ImageResourceCache.Default.GetImage( "images/noimage.png" ), 13 );
            this.imageCollection2.Images.SetKeyName( 13, "noimage.png" );
            this.imageCollection2.InsertGalleryImage( "gridview.png", "images/gridview.png", DevExpress.Images.ImageResourceCache.Default.GetImage( "images/gridview.png" ), 14 );
            this.imageCollection2.Images.SetKeyName( 14, "gridview.png" );
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "barButtonItem4";
            this.barButtonItem4.Id = 6;
            this.barButtonItem4.ImageOptions.Image = ( (System.Drawing.Image)( resources.GetObject( "barButtonItem4.ImageOptions.Image" ) ) );
            this.barButtonItem4.ImageOptions.LargeImage = ( (System.Drawing.Image)( resources.GetObject( "barButtonItem4.ImageOptions.LargeImage" ) ) );
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newInvoice_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 13;
            this.barButtonItem2.ImageOptions.ImageIndex = 7;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem16
            // 
            this.barButtonItem16.Caption = "Edit order";
            this.barButtonItem16.Id = 17;
            this.barButtonItem16.Name = "barButtonItem16";
            // 
            // barItem27
            // 
            this.barItem27.Caption = "Elements";
            this.barItem27.Id = 27;
            this.barItem27.Name = "barItem27";
            // 
            // barItem30
            // 
            this.barItem30.Caption = "KSeF certificates";
            this.barItem30.Id = 30;
            this.barItem30.Name = "barItem30";
            this.barItem30.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem30_ItemClick);
            // 
            // barCustomerSatisfaction
            // 
            this.barCustomerSatisfaction.Caption = "Forms";
            this.barCustomerSatisfaction.Id = 33;
            this.barCustomerSatisfaction.Name = "barCustomerSatisfaction";
            this.barCustomerSatisfaction.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCustomerSatisfaction_ItemClick);
            // 
            // barSalesregister
            // 
            this.barSalesregister.Caption = "KEngine Sales Report";
            this.barSalesregister.Id = 35;
            this.barSalesregister.Name = "barSalesregister";
            this.barSalesregister.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSalesregister_ItemClick);
            // 
            // barAccountRequirements
            // 
            this.barAccountRequirements.Caption = "Documents report";
            this.barAccountRequirements.Id = 79;
            this.barAccountRequirements.Name = "barAccountRequirements";
            this.barAccountRequirements.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAccountRequirements_ItemClick);
            // 
            // barDocumentsPlanning
            // 
            this.barDocumentsPlanning.Caption = "Buying planning";
            this.barDocumentsPlanning.Id = 89;
            this.barDocumentsPlanning.ImageOptions.Image = ( (System.Drawing.Image)( resources.GetObject( "barDocumentsPlanning.ImageOptions.Image" ) ) );
            this.barDocumentsPlanning.ImageOptions.LargeImage = ( (System.Drawing.Image)( resources.GetObject( "barDocumentsPlanning.ImageOptions.LargeImage" ) ) );
            this.barDocumentsPlanning.Name = "barDocumentsPlanning";
            this.barDocumentsPlanning.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDocumentsPlanning_ItemClick);
            // 
            // barSubItem124
            // 
            this.barSubItem124.Caption = "barSubItem124";
            this.barSubItem124.Id = 124;
            this.barSubItem124.Name = "barSubItem124";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // timer1
            // 
            this.timer1.Interval = 400;
            this.timer1.Tick += new System.EventHandler( this.OnSkinPreviewTimerTick );
            // 
            // systemTimer
            // 
            this.systemTimer.Interval = 3000;
            this.systemTimer.Tick += new System.EventHandler( this.OnStatusTimerTick );
            // 
            // sharedImageCollection1
            // 
            this.sharedImageCollection1.ImageSource.ImageStream = ( (DevExpress.Utils.ImageCollectionStreamer)( resources.GetObject( "sharedImageCollection1.ImageSource.ImageStream" ) ) );
            this.sharedImageCollection1.ImageSource.Images.SetKeyName( 0, "machartnew (1).png" );
            this.sharedImageCollection1.ImageSource.Images.SetKeyName( 1, "optimize.png" );
            this.sharedImageCollection1.ImageSource.Images.SetKeyName( 2, "saving.png" );
            this.sharedImageCollection1.ParentControl = this;
            // 
            // barButtonItemTradeOrders
            // 
            this.barButtonItemTradeOrders.Caption = "Orders";
            this.barButtonItemTradeOrders.Id = 128;
            this.barButtonItemTradeOrders.Name = "barButtonItemTradeOrders";
            this.barButtonItemTradeOrders.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTradeOrders_ItemClick);
            // 
            // FMain
            // 
            this.ClientSize = new System.Drawing.Size( 1124, 621 );
            this.Controls.Add( this.panel1 );
            this.DoubleBuffered = true;
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$Icon" ) ) );
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size( 1000, 660 );
            this.Name = "FMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Closing += new System.ComponentModel.CancelEventHandler( this.OnMainFormClosing );
            this.KeyDown += new System.Windows.Forms.KeyEventHandler( this.OnMainFormKeyDown );
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barDockingController1)).EndInit();
            this.panel1.ResumeLayout( false );
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sharedImageCollection1.ImageSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sharedImageCollection1)).EndInit();
            this.ResumeLayout( false );

        }
    
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barAbout;
        private DevExpress.XtraBars.BarButtonItem barAccountRequirements;
        private DevExpress.XtraBars.BarButtonItem barAddHandlingUnit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTradeOrders;
        private DevExpress.XtraBars.BarButtonItem barButtonManual;
        private DevExpress.XtraBars.BarButtonItem barCalendarItem;
        private DevExpress.XtraBars.BarButtonItem barCashBook;
        private DevExpress.XtraBars.BarButtonItem barCashFlowSheet;
        private DevExpress.XtraBars.BarButtonItem barCostAccounting;
        private DevExpress.XtraBars.BarButtonItem barCustomerSatisfaction;
        private DevExpress.XtraBars.BarAndDockingController barDockingController1;
        private DevExpress.XtraBars.BarCheckItem barDocumentsPlanning;
        private DevExpress.XtraBars.BarButtonItem barEcommerce;
        private DevExpress.XtraBars.BarButtonItem barFreightCost;
        private DevExpress.XtraBars.BarButtonItem barHandlingUnits;
        private DevExpress.XtraBars.BarButtonItem barITconfiguration;
        private DevExpress.XtraBars.BarButtonItem barImportXML;
        private DevExpress.XtraBars.BarButtonItem barInfoItem;
        private DevExpress.XtraBars.BarButtonItem barIntrum;
        private DevExpress.XtraBars.BarButtonItem barInvoiceAdd;
        private DevExpress.XtraBars.BarButtonItem barItem10;
        private DevExpress.XtraBars.BarButtonItem barItem100;
        private DevExpress.XtraBars.BarButtonItem barItem101;
        private DevExpress.XtraBars.BarCheckItem barItem102;
        private DevExpress.XtraBars.BarButtonItem barItem103;
        private DevExpress.XtraBars.BarButtonItem barItem104;
        private DevExpress.XtraBars.BarButtonItem barItem105;
        private DevExpress.XtraBars.BarButtonItem barItem107;
        private DevExpress.XtraBars.BarButtonItem barItem108;
        private DevExpress.XtraBars.BarButtonItem barItem108B;
        private DevExpress.XtraBars.BarButtonItem barItem116;
        private DevExpress.XtraBars.BarButtonItem barItem118;
        private DevExpress.XtraBars.BarButtonItem barItem12;
        private DevExpress.XtraBars.BarButtonItem barItem120;
        private DevExpress.XtraBars.BarButtonItem barItem121;
        private DevExpress.XtraBars.BarButtonItem barItem122;
        private DevExpress.XtraBars.BarButtonItem barItem123;
        private DevExpress.XtraBars.BarButtonItem barItem125;
        private DevExpress.XtraBars.BarButtonItem barItem126;
        private DevExpress.XtraBars.BarButtonItem barItem127;
        private DevExpress.XtraBars.BarButtonItem barItem14;
        private DevExpress.XtraBars.BarButtonItem barItem15;
        private DevExpress.XtraBars.BarButtonItem barItem16;
        private DevExpress.XtraBars.BarButtonItem barItem19;
        private DevExpress.XtraBars.BarButtonItem barItem21;
        private DevExpress.XtraBars.BarButtonItem barItem23;
        private DevExpress.XtraBars.BarButtonItem barItem26;
        private DevExpress.XtraBars.BarButtonItem barItem27;
        private DevExpress.XtraBars.BarButtonItem barItem30;
        private DevExpress.XtraBars.BarStaticItem barItem31;
        private DevExpress.XtraBars.BarStaticItem barItem32;
        private DevExpress.XtraBars.BarButtonItem barItem34;
        private DevExpress.XtraBars.BarButtonItem barItem36;
        private DevExpress.XtraBars.BarButtonItem barItem38;
        private DevExpress.XtraBars.BarButtonItem barItem39;
        private DevExpress.XtraBars.BarButtonItem barItem48;
        private DevExpress.XtraBars.BarButtonItem barItem50;
        private DevExpress.XtraBars.BarButtonItem barItem52;
        private DevExpress.XtraBars.BarButtonItem barItem59;
        private DevExpress.XtraBars.BarButtonItem barItem80;
        private DevExpress.XtraBars.BarCheckItem barItem88;
        private DevExpress.XtraBars.BarButtonItem barItem9;
        private DevExpress.XtraBars.BarButtonItem barItem90;
        private DevExpress.XtraBars.BarButtonItem barItem92;
        private DevExpress.XtraBars.BarButtonItem barItem96;
        private DevExpress.XtraBars.BarButtonItem barItem97;
        private DevExpress.XtraBars.BarButtonItem barItem98;
        private DevExpress.XtraBars.BarButtonItem barItem99;
        private DevExpress.XtraBars.BarButtonItem barJPK;
        private DevExpress.XtraBars.BarButtonItem barKSeFCertificatesDownload;
        private DevExpress.XtraBars.BarButtonItem barKSeFConfiguration;
        private DevExpress.XtraBars.BarButtonItem barKSeFConnection;
        private DevExpress.XtraBars.BarButtonItem barKSeFInitializeToken;
        private DevExpress.XtraBars.BarButtonItem barKSeFTerminateSession;
        private DevExpress.XtraBars.BarButtonItem barKSeFTest;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarButtonItem barOrderAdd;
        private DevExpress.XtraBars.BarButtonItem barPEFConnection;
        private DevExpress.XtraBars.BarButtonItem barPaymentBook;
        private DevExpress.XtraBars.BarButtonItem barPaymentList;
        private DevExpress.XtraBars.BarButtonItem barPeopleData;
        private DevExpress.XtraBars.BarButtonItem barPermissionsGroups;
        private DevExpress.XtraBars.BarButtonItem barPhotoEditor;
        private DevExpress.XtraBars.BarCheckItem barPrefixes;
        private DevExpress.XtraBars.BarButtonItem barProductData;
        private DevExpress.XtraBars.BarButtonItem barProductionTasks;
        private DevExpress.XtraBars.BarButtonItem barPurchaseRegister;
        private DevExpress.XtraBars.BarButtonItem barRPO;
        private DevExpress.XtraBars.BarButtonItem barReceiptAdd;
        private DevExpress.XtraBars.BarButtonItem barRegistry;
        private DevExpress.XtraBars.BarButtonItem barReminders;
        private DevExpress.XtraBars.BarButtonItem barSalesregister;
        private DevExpress.XtraBars.BarButtonItem barServices;
        private DevExpress.XtraBars.Bar barStatusBar;
        private DevExpress.XtraBars.BarStaticItem barStatusInfoItem;
        private DevExpress.XtraBars.BarSubItem barSubBuilder;
        private DevExpress.XtraBars.BarSubItem barSubConnections;
        private DevExpress.XtraBars.BarSubItem barSubFile;
        private DevExpress.XtraBars.BarSubItem barSubItem113;
        private DevExpress.XtraBars.BarSubItem barSubItem119;
        private DevExpress.XtraBars.BarSubItem barSubItem124;
        private DevExpress.XtraBars.BarSubItem barSubItem72;
        private DevExpress.XtraBars.BarSubItem barSubItem74;
        private DevExpress.XtraBars.BarSubItem barSubMenu;
        private DevExpress.XtraBars.BarSubItem barSubOperations;
        private DevExpress.XtraBars.BarSubItem barSubPurchase;
        private DevExpress.XtraBars.BarButtonItem barTransactionsBook;
        private DevExpress.XtraBars.BarButtonItem barTransactionsList;
        private DevExpress.XtraBars.BarEditItem barUserToolsItem;
        private DevExpress.XtraBars.BarButtonItem barUsers;
        private DevExpress.XtraBars.BarButtonItem barVAT7newFile;
        private DocumentManager.FineDocumentManager fineDocumentManager1;
        private DevExpress.XtraBars.FormAssistant formAssistant1;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit;
        private DevExpress.Utils.SharedImageCollection sharedImageCollection1;
        private System.Windows.Forms.Timer systemTimer;
    }
}
