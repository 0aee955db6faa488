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
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemStart = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemDane = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemProgram = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem20 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemSkorki = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem22 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem23 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem24 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem25 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem26 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem27 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem28 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem29 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem30 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem31 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem32 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem33 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem34 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem35 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemAdministracja = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem38 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem39 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem40 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem41 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem42 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem43 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem44 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem45 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem46 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem47 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem48 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem49 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem50 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem51 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem52 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem53 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem54 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem55 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem56 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem5 = new DevExpress.XtraBars.BarSubItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.barSubItem6 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem57 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem58 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem59 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem60 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem61 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem62 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem63 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem64 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem2 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem3 = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem65 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem66 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem67 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem68 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem69 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem70 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem71 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem72 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem73 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem74 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem75 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem76 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem4 = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem77 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem78 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem79 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem80 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem81 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem82 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem83 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem84 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem85 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem7 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem86 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem87 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem88 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem89 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem8 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem90 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem91 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem92 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem93 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem94 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem9 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem95 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem96 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem97 = new DevExpress.XtraBars.BarButtonItem();
            this.barManager = this.barManager1;
            this.barStaticItem1 = this.barItem31;
            this.barStaticItem2 = this.barItem32;
            this.barEditItemInterwal = this.barUserToolsItem;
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
            this.fineDocumentManager1.DocumentActivated += new System.EventHandler<DocumentManager.DocumentActionEventArgs>( this.OnDocumentActionHideMessage );
            this.fineDocumentManager1.DocumentClosed += new System.EventHandler<DocumentManager.DocumentActionEventArgs>( this.OnDocumentActionDisableMenuItem );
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
            this.barManager1.Items.AddRange( new DevExpress.XtraBars.BarItem[] {
            this.barSubItem2,
            this.barSubItemStart,
            this.barSubItemDane,
            this.barButtonItem3,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barButtonItem7,
            this.barButtonItem8,
            this.barButtonItem9,
            this.barButtonItem10,
            this.barSubItemProgram,
            this.barButtonItem11,
            this.barSubItem3,
            this.barButtonItem12,
            this.barButtonItem13,
            this.barButtonItem14,
            this.barButtonItem18,
            this.barButtonItem19,
            this.barButtonItem20,
            this.barSubItemSkorki,
            this.barButtonItem22,
            this.barButtonItem23,
            this.barButtonItem24,
            this.barButtonItem25,
            this.barButtonItem26,
            this.barButtonItem27,
            this.barButtonItem28,
            this.barButtonItem29,
            this.barButtonItem30,
            this.barButtonItem31,
            this.barButtonItem32,
            this.barButtonItem33,
            this.barButtonItem34,
            this.barButtonItem35,
            this.barSubItemAdministracja,
            this.barButtonItem38,
            this.barButtonItem39,
            this.barButtonItem40,
            this.barButtonItem41,
            this.barButtonItem42,
            this.barButtonItem43,
            this.barButtonItem44,
            this.barButtonItem45,
            this.barButtonItem46,
            this.barStaticItem3,
            this.barButtonItem47,
            this.barButtonItem48,
            this.barButtonItem49,
            this.barButtonItem50,
            this.barButtonItem51,
            this.barButtonItem52,
            this.barButtonItem53,
            this.barButtonItem54,
            this.barButtonItem55,
            this.barButtonItem56,
            this.barSubItem5,
            this.barCheckItem1,
            this.barSubItem6,
            this.barButtonItem57,
            this.barButtonItem58,
            this.barButtonItem59,
            this.barButtonItem60,
            this.barButtonItem61,
            this.barButtonItem62,
            this.barButtonItem63,
            this.barButtonItem64,
            this.barCheckItem2,
            this.barCheckItem3,
            this.barButtonItem65,
            this.barButtonItem66,
            this.barButtonItem67,
            this.barButtonItem68,
            this.barButtonItem69,
            this.barButtonItem70,
            this.barButtonItem71,
            this.barButtonItem72,
            this.barButtonItem73,
            this.barButtonItem74,
            this.barButtonItem75,
            this.barButtonItem76,
            this.barCheckItem4,
            this.barButtonItem77,
            this.barButtonItem78,
            this.barButtonItem79,
            this.barButtonItem80,
            this.barButtonItem81,
            this.barButtonItem82,
            this.barButtonItem83,
            this.barButtonItem84,
            this.barButtonItem85,
            this.barSubItem7,
            this.barButtonItem86,
            this.barButtonItem87,
            this.barButtonItem88,
            this.barButtonItem89,
            this.barSubItem8,
            this.barButtonItem90,
            this.barButtonItem91,
            this.barButtonItem92,
            this.barButtonItem93,
            this.barButtonItem94,
            this.barSubItem9,
            this.barButtonItem95,
            this.barButtonItem96,
            this.barButtonItem97} );
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 234;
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
            this.barPeopleData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biWybierzProfil_ItemClick);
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
            this.barKSeFConnection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.UstawieniaKSeFbarButtonItem_ItemClick);
            // 
            // barPEFConnection
            // 
            this.barPEFConnection.Caption = "Connection with PEF";
            this.barPEFConnection.Id = 41;
            this.barPEFConnection.Name = "barPEFConnection";
            this.barPEFConnection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.UstawieniaKSeFbarButtonItem_ItemClick);
            // 
            // barKSeFTest
            // 
            this.barKSeFTest.Caption = "Test of digital signature";
            this.barKSeFTest.Id = 42;
            this.barKSeFTest.Name = "barKSeFTest";
            this.barKSeFTest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.UstawieniaKSeFbarButtonItem_ItemClick);
            // 
            // barKSeFConfiguration
            // 
            this.barKSeFConfiguration.Caption = "Service for detecting signature certificate";
            this.barKSeFConfiguration.Id = 43;
            this.barKSeFConfiguration.Name = "barKSeFConfiguration";
            this.barKSeFConfiguration.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.UstawieniaKSeFbarButtonItem_ItemClick);
            // 
            // barKSeFInitializeToken
            // 
            this.barKSeFInitializeToken.Caption = "Initialize Token";
            this.barKSeFInitializeToken.Id = 44;
            this.barKSeFInitializeToken.Name = "barKSeFInitializeToken";
            this.barKSeFInitializeToken.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.UstawieniaKSeFbarButtonItem_ItemClick);
            // 
            // barKSeFTerminateSession
            // 
            this.barKSeFTerminateSession.Caption = "Terminate session";
            this.barKSeFTerminateSession.Id = 45;
            this.barKSeFTerminateSession.Name = "barKSeFTerminateSession";
            this.barKSeFTerminateSession.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.UstawieniaKSeFbarButtonItem_ItemClick);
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
            this.barKSeFCertificatesDownload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.UstawieniaKSeFbarButtonItem_ItemClick);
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
            this.barServices.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnKatalogTowarowItemClick);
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
            this.barItem88.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRaportStatusowVatItemClick);
            // 
            // barPhotoEditor
            // 
            this.barPhotoEditor.Caption = "Photo editor";
            this.barPhotoEditor.Id = 58;
            this.barPhotoEditor.ImageOptions.Image = ( (System.Drawing.Image)( resources.GetObject( "barPhotoEditor.ImageOptions.Image" ) ) );
            this.barPhotoEditor.ImageOptions.LargeImage = ( (System.Drawing.Image)( resources.GetObject( "barPhotoEditor.ImageOptions.LargeImage" ) ) );
            this.barPhotoEditor.Name = "barPhotoEditor";
            this.barPhotoEditor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOtherVariantItemClick);
            // 
            // barItem9
            // 
            this.barItem9.Caption = "barItem9";
            this.barItem9.Id = 9;
            this.barItem9.ImageOptions.ImageIndex = 2;
            this.barItem9.Name = "barItem9";
            this.barItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biWyswietlenie_ItemClick);
            // 
            // barItem10
            // 
            this.barItem10.Caption = "barItem10";
            this.barItem10.Id = 10;
            this.barItem10.ImageOptions.ImageIndex = 3;
            this.barItem10.Name = "barItem10";
            this.barItem10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biImportWyciaguBankowego_ItemClick);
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
            this.barItem12.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemNormalny_ItemClick);
            // 
            // barItem39
            // 
            this.barItem39.Caption = "barItem39";
            this.barItem39.Id = 39;
            this.barItem39.ImageOptions.Image = ( (System.Drawing.Image)( resources.GetObject( "barItem39.ImageOptions.Image" ) ) );
            this.barItem39.ImageOptions.LargeImage = ( (System.Drawing.Image)( resources.GetObject( "barItem39.ImageOptions.LargeImage" ) ) );
            this.barItem39.Name = "barItem39";
            this.barItem39.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFirmaItemClick);
            // 
            // barItem52
            // 
            this.barItem52.Caption = "barItem52";
            this.barItem52.Id = 52;
            this.barItem52.ImageOptions.Image = ( (System.Drawing.Image)( resources.GetObject( "barItem52.ImageOptions.Image" ) ) );
            this.barItem52.ImageOptions.LargeImage = ( (System.Drawing.Image)( resources.GetObject( "barItem52.ImageOptions.LargeImage" ) ) );
            this.barItem52.Name = "barItem52";
            this.barItem52.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OdswierzCacheBarButtonItem_ItemClick);
            // 
            // barAddHandlingUnit
            // 
            this.barAddHandlingUnit.Caption = "Operational costs";
            this.barAddHandlingUnit.Id = 63;
            this.barAddHandlingUnit.ImageOptions.Image = ( (System.Drawing.Image)( resources.GetObject( "barAddHandlingUnit.ImageOptions.Image" ) ) );
            this.barAddHandlingUnit.ImageOptions.LargeImage = ( (System.Drawing.Image)( resources.GetObject( "barAddHandlingUnit.ImageOptions.LargeImage" ) ) );
            this.barAddHandlingUnit.Name = "barAddHandlingUnit";
            this.barAddHandlingUnit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOtherVariantItemClick);
            // 
            // barItem96
            // 
            this.barItem96.Caption = "barItem96";
            this.barItem96.Id = 96;
            this.barItem96.Name = "barItem96";
            this.barItem96.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DododajDaneToolStripMenuItem1_Click);
            // 
            // barItem36
            // 
            this.barItem36.Caption = "barItem36";
            this.barItem36.Id = 36;
            this.barItem36.Name = "barItem36";
            this.barItem36.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OdswierzBazeBarButtonItem_ItemClick);
            // 
            // barItem90
            // 
            this.barItem90.Caption = "barItem90";
            this.barItem90.Id = 90;
            this.barItem90.Name = "barItem90";
            this.barItem90.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BTowar6_Click);
            // 
            // barPurchaseRegister
            // 
            this.barPurchaseRegister.Caption = "KEngine Purchase Report";
            this.barPurchaseRegister.Id = 37;
            this.barPurchaseRegister.Name = "barPurchaseRegister";
            this.barPurchaseRegister.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnZestawieniePozycjiFakturZakupuItemClick);
            // 
            // barItem108
            // 
            this.barItem108.Caption = "barItem108";
            this.barItem108.Id = 108;
            this.barItem108.Name = "barItem108";
            this.barItem108.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOtherVariantItemClick);
            // 
            // barRPO
            // 
            this.barRPO.Caption = "RPO";
            this.barRPO.Id = 109;
            this.barRPO.Name = "barRPO";
            this.barRPO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOtherVariantItemClick);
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
            this.barItem14.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Ultra_Dark_ItemClick);
            // 
            // barItem120
            // 
            this.barItem120.Caption = "barItem120";
            this.barItem120.Id = 120;
            this.barItem120.Name = "barItem120";
            this.barItem120.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOtherVariantItemClick);
            // 
            // barItem123
            // 
            this.barItem123.Caption = "barItem123";
            this.barItem123.Id = 123;
            this.barItem123.Name = "barItem123";
            this.barItem123.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOtherVariantItemClick);
            // 
            // barItem121
            // 
            this.barItem121.Caption = "barItem121";
            this.barItem121.Id = 121;
            this.barItem121.Name = "barItem121";
            this.barItem121.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOtherVariantItemClick);
            // 
            // barItem122
            // 
            this.barItem122.Caption = "barItem122";
            this.barItem122.Id = 122;
            this.barItem122.Name = "barItem122";
            this.barItem122.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOtherVariantItemClick);
            // 
            // barItem107
            // 
            this.barItem107.Caption = "barItem107";
            this.barItem107.Id = 107;
            this.barItem107.Name = "barItem107";
            this.barItem107.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOtherVariantItemClick);
            // 
            // barImportXML
            // 
            this.barImportXML.Caption = "JPK";
            this.barImportXML.Id = 53;
            this.barImportXML.ImageOptions.ImageIndex = 16;
            this.barImportXML.Name = "barImportXML";
            this.barImportXML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biBibliotekaInvoice_ItemClick);
            // 
            // barItem15
            // 
            this.barItem15.Caption = "barItem15";
            this.barItem15.Id = 15;
            this.barItem15.ImageOptions.Image = ( (System.Drawing.Image)( resources.GetObject( "barItem15.ImageOptions.Image" ) ) );
            this.barItem15.ImageOptions.LargeImage = ( (System.Drawing.Image)( resources.GetObject( "barItem15.ImageOptions.LargeImage" ) ) );
            this.barItem15.Name = "barItem15";
            this.barItem15.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem15_ItemClick);
            // 
            // barItem16
            // 
            this.barItem16.Caption = "barItem16";
            this.barItem16.Id = 16;
            this.barItem16.ImageOptions.ImageIndex = 9;
            this.barItem16.Name = "barItem16";
            this.barItem16.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOtherVariantItemClick);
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
            this.barItem80.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnWydrukDokumentowSprzedazyItemClick);
            // 
            // barTransactionsBook
            // 
            this.barTransactionsBook.Caption = "Transactions Book";
            this.barTransactionsBook.Id = 29;
            this.barTransactionsBook.Name = "barTransactionsBook";
            this.barTransactionsBook.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biOperacjeBankowe_ItemClick);
            // 
            // barPaymentList
            // 
            this.barPaymentList.Caption = "Payments";
            this.barPaymentList.Id = 69;
            this.barPaymentList.Name = "barPaymentList";
            this.barPaymentList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biOperacjeBankowe_ItemClick);
            // 
            // barItem38
            // 
            this.barItem38.Caption = "barItem38";
            this.barItem38.Id = 38;
            this.barItem38.Name = "barItem38";
            this.barItem38.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnPolaDodatkoweItemClick);
            // 
            // barItem103
            // 
            this.barItem103.Caption = "barItem103";
            this.barItem103.Id = 103;
            this.barItem103.Name = "barItem103";
            this.barItem103.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOtherVariantItemClick);
            // 
            // barItem118
            // 
            this.barItem118.Caption = "barItem118";
            this.barItem118.Id = 118;
            this.barItem118.Name = "barItem118";
            this.barItem118.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOtherVariantItemClick);
            // 
            // barButtonManual
            // 
            this.barButtonManual.Caption = "Manual";
            this.barButtonManual.Id = 49;
            this.barButtonManual.ImageOptions.Image = ( (System.Drawing.Image)( resources.GetObject( "barButtonManual.ImageOptions.Image" ) ) );
            this.barButtonManual.ImageOptions.LargeImage = ( (System.Drawing.Image)( resources.GetObject( "barButtonManual.ImageOptions.LargeImage" ) ) );
            this.barButtonManual.Name = "barButtonManual";
            this.barButtonManual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnLink2ItemClick);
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
            this.barButtonItem21.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOtherVariantItemClick);
            // 
            // barInvoiceAdd
            // 
            this.barInvoiceAdd.Caption = "Add invoices and credit notes";
            this.barInvoiceAdd.Id = 93;
            this.barInvoiceAdd.Name = "barInvoiceAdd";
            this.barInvoiceAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newInvoice_ItemClick);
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
            this.barButtonItem36.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OdswierzBazeBarButtonItem_ItemClick);
            // 
            // barButtonItem37
            // 
            this.barButtonItem37.Caption = "barButtonItem37";
            this.barButtonItem37.Id = 115;
            this.barButtonItem37.Name = "barButtonItem37";
            this.barButtonItem37.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WgOPradzie);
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
            this.barItem48.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.skinBarButtonItem_ItemClick);
            // 
            // barPrefixes
            // 
            this.barPrefixes.Caption = "Prefixes";
            this.barPrefixes.Id = 73;
            this.barPrefixes.Name = "barPrefixes";
            this.barPrefixes.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOtherVariantItemClick);
            // 
            // barItem102
            // 
            this.barItem102.Caption = "barItem102";
            this.barItem102.Id = 102;
            this.barItem102.Name = "barItem102";
            this.barItem102.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOtherVariantItemClick);
            // 
            // barJPK
            // 
            this.barJPK.Caption = "JPK (VAT, FA, WB, MAG)";
            this.barJPK.Id = 106;
            this.barJPK.Name = "barJPK";
            this.barJPK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biBibliotekaInvoice_ItemClick);
            // 
            // barTransactionsList
            // 
            this.barTransactionsList.Caption = "Transactions";
            this.barTransactionsList.Id = 70;
            this.barTransactionsList.Name = "barTransactionsList";
            this.barTransactionsList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biOperacjeBankowe_ItemClick);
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
            this.barFreightCost.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOtherVariantItemClick);
            // 
            // barItem50
            // 
            this.barItem50.Caption = "barItem50";
            this.barItem50.Id = 50;
            this.barItem50.Name = "barItem50";
            this.barItem50.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CCWarunkiLicencji);
            // 
            // barItem125
            // 
            this.barItem125.Caption = "barItem125";
            this.barItem125.Id = 125;
            this.barItem125.Name = "barItem125";
            this.barItem125.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOtherVariantItemClick);
            // 
            // barItem59
            // 
            this.barItem59.Caption = "barItem59";
            this.barItem59.Id = 59;
            this.barItem59.Name = "barItem59";
            this.barItem59.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnZestawieniePozycjiPWItemClick);
            // 
            // barItem105
            // 
            this.barItem105.Caption = "barItem105";
            this.barItem105.Id = 105;
            this.barItem105.Name = "barItem105";
            this.barItem105.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOtherVariantItemClick);
            // 
            // barItem92
            // 
            this.barItem92.Caption = "barItem92";
            this.barItem92.Id = 92;
            this.barItem92.Name = "barItem92";
            this.barItem92.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biImportFaktur_ItemClick);
            // 
            // barITconfiguration
            // 
            this.barITconfiguration.Caption = "Account properties";
            this.barITconfiguration.Id = 65;
            this.barITconfiguration.Name = "barITconfiguration";
            this.barITconfiguration.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFirmaItemClick);
            // 
            // barHandlingUnits
            // 
            this.barHandlingUnits.Caption = "Handling units";
            this.barHandlingUnits.Id = 66;
            this.barHandlingUnits.Name = "barHandlingUnits";
            this.barHandlingUnits.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOtherVariantItemClick);
            // 
            // barProductData
            // 
            this.barProductData.Caption = "Product names";
            this.barProductData.Id = 68;
            this.barProductData.Name = "barProductData";
            this.barProductData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnKatalogTowarowItemClick);
            // 
            // barUsers
            // 
            this.barUsers.Caption = "Users";
            this.barUsers.Id = 67;
            this.barUsers.Name = "barUsers";
            this.barUsers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOtherVariantItemClick);
            // 
            // barItem100
            // 
            this.barItem100.Caption = "barItem100";
            this.barItem100.Id = 100;
            this.barItem100.Name = "barItem100";
            this.barItem100.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOtherVariantItemClick);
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
            this.barItem97.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biNarzedziaUstawieNumeracji_ItemClick);
            // 
            // barItem101
            // 
            this.barItem101.Caption = "barItem101";
            this.barItem101.Id = 101;
            this.barItem101.Name = "barItem101";
            this.barItem101.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOtherVariantItemClick);
            // 
            // barItem104
            // 
            this.barItem104.Caption = "barItem104";
            this.barItem104.Id = 104;
            this.barItem104.Name = "barItem104";
            this.barItem104.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOtherVariantItemClick);
            // 
            // barItem108B
            // 
            this.barItem108B.Caption = "barItem108B";
            this.barItem108B.Id = 108;
            this.barItem108B.Name = "barItem108B";
            this.barItem108B.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOtherVariantItemClick);
            // 
            // barItem126
            // 
            this.barItem126.Caption = "barItem126";
            this.barItem126.Id = 126;
            this.barItem126.Name = "barItem126";
            this.barItem126.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOtherVariantItemClick);
            // 
            // barItem127
            // 
            this.barItem127.Caption = "barItem127";
            this.barItem127.Id = 127;
            this.barItem127.Name = "barItem127";
            this.barItem127.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOtherVariantItemClick);
            // 
            // barCashBook
            // 
            this.barCashBook.Caption = "KEngine Cash Report";
            this.barCashBook.Id = 82;
            this.barCashBook.Name = "barCashBook";
            this.barCashBook.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnKasyItemClick);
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
            this.barReminders.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOtherVariantItemClick);
            // 
            // barRegistry
            // 
            this.barRegistry.Caption = "Registers";
            this.barRegistry.Id = 76;
            this.barRegistry.Name = "barRegistry";
            this.barRegistry.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRejestrSprzedazyItemClick);
            // 
            // barIntrum
            // 
            this.barIntrum.Caption = "INTRUM";
            this.barIntrum.Id = 78;
            this.barIntrum.Name = "barIntrum";
            this.barIntrum.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOtherVariantItemClick);
            // 
            // barEcommerce
            // 
            this.barEcommerce.Caption = "E-commerce";
            this.barEcommerce.Id = 77;
            this.barEcommerce.Name = "barEcommerce";
            this.barEcommerce.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biNarzedziaUstawieZwykle_Click);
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
            this.barItem98.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOtherVariantItemClick);
            // 
            // barItem99
            // 
            this.barItem99.Caption = "barItem99";
            this.barItem99.Id = 99;
            this.barItem99.Name = "barItem99";
            this.barItem99.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOtherVariantItemClick);
            // 
            // barItem116
            // 
            this.barItem116.Caption = "barItem116";
            this.barItem116.Id = 116;
            this.barItem116.Name = "barItem116";
            this.barItem116.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOtherVariantItemClick);
            // 
            // barVAT7newFile
            // 
            this.barVAT7newFile.Caption = "VAT-7 (21)";
            this.barVAT7newFile.Id = 117;
            this.barVAT7newFile.Name = "barVAT7newFile";
            this.barVAT7newFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biBibliotekaInvoice_ItemClick);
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
            this.barPaymentBook.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biOperacjeBankowe_ItemClick);
            // 
            // barItem34
            // 
            this.barItem34.Caption = "barItem34";
            this.barItem34.Id = 34;
            this.barItem34.ImageOptions.Image = ( (System.Drawing.Image)( resources.GetObject( "barItem34.ImageOptions.Image" ) ) );
            this.barItem34.ImageOptions.LargeImage = ( (System.Drawing.Image)( resources.GetObject( "barItem34.ImageOptions.LargeImage" ) ) );
            this.barItem34.Name = "barItem34";
            this.barItem34.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnZestawienieMarzyOpiekunowieItemClick);
            // 
            // barButtonItem17
            // 
            this.barButtonItem17.Caption = "!";
            this.barButtonItem17.Id = 20;
            this.barButtonItem17.ImageOptions.Image = ( (System.Drawing.Image)( resources.GetObject( "barButtonItem17.ImageOptions.Image" ) ) );
            this.barButtonItem17.ImageOptions.LargeImage = ( (System.Drawing.Image)( resources.GetObject( "barButtonItem17.ImageOptions.LargeImage" ) ) );
            this.barButtonItem17.Name = "barButtonItem17";
            this.barButtonItem17.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOtherVariantItemClick);
            // 
            // barItem19
            // 
            this.barItem19.Caption = "barItem19";
            this.barItem19.Id = 19;
            this.barItem19.ImageOptions.Image = ( (System.Drawing.Image)( resources.GetObject( "barItem19.ImageOptions.Image" ) ) );
            this.barItem19.ImageOptions.LargeImage = ( (System.Drawing.Image)( resources.GetObject( "barItem19.ImageOptions.LargeImage" ) ) );
            this.barItem19.Name = "barItem19";
            this.barItem19.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Bordowy_ItemClick);
            // 
            // barCostAccounting
            // 
            this.barCostAccounting.Caption = "Cost accounting";
            this.barCostAccounting.Id = 22;
            this.barCostAccounting.Name = "barCostAccounting";
            this.barCostAccounting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOtherVariantItemClick);
            // 
            // barCashFlowSheet
            // 
            this.barCashFlowSheet.Caption = "Balance Sheet";
            this.barCashFlowSheet.Id = 25;
            this.barCashFlowSheet.Name = "barCashFlowSheet";
            this.barCashFlowSheet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOtherVariantItemClick);
            // 
            // barItem26
            // 
            this.barItem26.Caption = "barItem26";
            this.barItem26.Id = 26;
            this.barItem26.ImageOptions.Image = ( (System.Drawing.Image)( resources.GetObject( "barItem26.ImageOptions.Image" ) ) );
            this.barItem26.ImageOptions.LargeImage = ( (System.Drawing.Image)( resources.GetObject( "barItem26.ImageOptions.LargeImage" ) ) );
            this.barItem26.Name = "barItem26";
            this.barItem26.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_cennik_ItemClick);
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
            this.barItem23.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCloseItemClick);
            // 
            // barProductionTasks
            // 
            this.barProductionTasks.Caption = "Task List";
            this.barProductionTasks.Id = 55;
            this.barProductionTasks.ImageOptions.ImageIndex = 12;
            this.barProductionTasks.Name = "barProductionTasks";
            this.barProductionTasks.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOtherVariantItemClick);
            // 
            // barPermissionsGroups
            // 
            this.barPermissionsGroups.Caption = "Parameters";
            this.barPermissionsGroups.Id = 64;
            this.barPermissionsGroups.Name = "barPermissionsGroups";
            this.barPermissionsGroups.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOtherVariantItemClick);
            // 
            // barItem21
            // 
            this.barItem21.Caption = "barItem21";
            this.barItem21.Id = 21;
            this.barItem21.ImageOptions.ImageIndex = 1;
            this.barItem21.Name = "barItem21";
            this.barItem21.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOtherVariantItemClick);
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
            this.barCalendarItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnSwitchModeItemClick);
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
            this.repositoryItemButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler( this.teSkan_ButtonClick );
            this.repositoryItemButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler( this.teSkan_KeyUp );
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
            this.barItem30.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.UstawieniaKSeFbarButtonItem_ItemClick);
            // 
            // barCustomerSatisfaction
            // 
            this.barCustomerSatisfaction.Caption = "Forms";
            this.barCustomerSatisfaction.Id = 33;
            this.barCustomerSatisfaction.Name = "barCustomerSatisfaction";
            this.barCustomerSatisfaction.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOtherVariantItemClick);
            // 
            // barSalesregister
            // 
            this.barSalesregister.Caption = "KEngine Sales Report";
            this.barSalesregister.Id = 35;
            this.barSalesregister.Name = "barSalesregister";
            this.barSalesregister.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRejestrSprzedazyItemClick);
            // 
            // barAccountRequirements
            // 
            this.barAccountRequirements.Caption = "Documents report";
            this.barAccountRequirements.Id = 79;
            this.barAccountRequirements.Name = "barAccountRequirements";
            this.barAccountRequirements.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnWydrukDokumentowSprzedazyItemClick);
            // 
            // barDocumentsPlanning
            // 
            this.barDocumentsPlanning.Caption = "Buying planning";
            this.barDocumentsPlanning.Id = 89;
            this.barDocumentsPlanning.ImageOptions.Image = ( (System.Drawing.Image)( resources.GetObject( "barDocumentsPlanning.ImageOptions.Image" ) ) );
            this.barDocumentsPlanning.ImageOptions.LargeImage = ( (System.Drawing.Image)( resources.GetObject( "barDocumentsPlanning.ImageOptions.LargeImage" ) ) );
            this.barDocumentsPlanning.Name = "barDocumentsPlanning";
            this.barDocumentsPlanning.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOtherVariantItemClick);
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
            this.barSubItem2.Caption = "Zestawienia";
            this.barSubItem2.Id = 129;
            this.barSubItem2.Name = "barSubItem2";
            this.barSubItem2.LinksPersistInfo.AddRange( new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem44),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem55),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem56),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem57),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem58),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem59),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem60),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem61),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem63),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem70),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem80),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem93)} );
            this.barSubItemStart.Caption = "Start";
            this.barSubItemStart.Id = 130;
            this.barSubItemStart.Name = "barSubItemStart";
            this.barSubItemStart.LinksPersistInfo.AddRange( new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem20),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem22),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem23)} );
            this.barSubItemDane.Caption = "Dane";
            this.barSubItemDane.Id = 131;
            this.barSubItemDane.Name = "barSubItemDane";
            this.barSubItemDane.LinksPersistInfo.AddRange( new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem45),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem87),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem41),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem29),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem49),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem26),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem83),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem84),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem71),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem9),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem42),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem65),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem81),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem8)} );
            this.barButtonItem3.Caption = "Grupy kontrahentów";
            this.barButtonItem3.Id = 132;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnGrupyKontrahentowItemClick);
            this.barButtonItem5.Caption = "Wyślij i odbierz pocztę";
            this.barButtonItem5.Id = 133;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            this.barButtonItem6.Caption = "Kursy walut";
            this.barButtonItem6.Id = 134;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            this.barButtonItem7.Caption = "Analizy kalendarzowe";
            this.barButtonItem7.Id = 135;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AgEksportKontrahenta_Click);
            this.barButtonItem8.Caption = "Import kontrahentów";
            this.barButtonItem8.Id = 136;
            this.barButtonItem8.Name = "barButtonItem8";
            this.barButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bKontrahenci6_Click);
            this.barButtonItem9.Caption = "Remanent";
            this.barButtonItem9.Id = 137;
            this.barButtonItem9.Name = "barButtonItem9";
            this.barButtonItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biWyswietlenie_ItemClick);
            this.barButtonItem10.Caption = "Import wyciągu bankowego";
            this.barButtonItem10.Id = 138;
            this.barButtonItem10.Name = "barButtonItem10";
            this.barButtonItem10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biImportWyciaguBankowego_ItemClick);
            this.barSubItemProgram.Caption = "Program";
            this.barSubItemProgram.Id = 139;
            this.barSubItemProgram.Name = "barSubItemProgram";
            this.barSubItemProgram.LinksPersistInfo.AddRange( new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem62),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem97),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem38),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem86),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem43),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem40),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemSkorki),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem9),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem7)} );
            this.barButtonItem11.Caption = "Black";
            this.barButtonItem11.Id = 140;
            this.barButtonItem11.Name = "barButtonItem11";
            this.barButtonItem11.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem11_ItemClick);
            this.barSubItem3.Caption = "Rejestry";
            this.barSubItem3.Id = 141;
            this.barSubItem3.Name = "barSubItem3";
            this.barSubItem3.LinksPersistInfo.AddRange( new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem66),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem73),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem74),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem88),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem89),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem94)} );
            this.barButtonItem12.Caption = "Office 2013";
            this.barButtonItem12.Id = 142;
            this.barButtonItem12.Name = "barButtonItem12";
            this.barButtonItem12.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemNormalny_ItemClick);
            this.barButtonItem13.Caption = "Darkroom";
            this.barButtonItem13.Id = 143;
            this.barButtonItem13.Name = "barButtonItem13";
            this.barButtonItem13.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Clasic_ItemClick);
            this.barButtonItem14.Caption = "Office 2016 Dark";
            this.barButtonItem14.Id = 144;
            this.barButtonItem14.Name = "barButtonItem14";
            this.barButtonItem14.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Ultra_Dark_ItemClick);
            this.barButtonItem18.Caption = "Office 2016 Colorful";
            this.barButtonItem18.Id = 145;
            this.barButtonItem18.Name = "barButtonItem18";
            this.barButtonItem18.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Ultra_Light_ItemClick);
            this.barButtonItem19.Caption = "Office 2016 Black";
            this.barButtonItem19.Id = 146;
            this.barButtonItem19.Name = "barButtonItem19";
            this.barButtonItem19.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Bordowy_ItemClick);
            this.barButtonItem20.Caption = "Pełny ekran";
            this.barButtonItem20.Id = 147;
            this.barButtonItem20.Name = "barButtonItem20";
            this.barButtonItem20.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFullScreenItemClick);
            this.barSubItemSkorki.Caption = "Skórki";
            this.barSubItemSkorki.Id = 148;
            this.barSubItemSkorki.Name = "barSubItemSkorki";
            this.barSubItemSkorki.LinksPersistInfo.AddRange( new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem12),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem13),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem14),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem11),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem18),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem19)} );
            this.barButtonItem22.Caption = "Kalkulator";
            this.barButtonItem22.Id = 149;
            this.barButtonItem22.Name = "barButtonItem22";
            this.barButtonItem22.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCalculatorItemClick);
            this.barButtonItem23.Caption = "Zamknij";
            this.barButtonItem23.Id = 150;
            this.barButtonItem23.Name = "barButtonItem23";
            this.barButtonItem23.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCloseItemClick);
            this.barButtonItem24.Caption = "Strona programu";
            this.barButtonItem24.Id = 151;
            this.barButtonItem24.Name = "barButtonItem24";
            this.barButtonItem24.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnLink1ItemClick);
            this.barButtonItem25.Caption = "Pomoc";
            this.barButtonItem25.Id = 152;
            this.barButtonItem25.Name = "barButtonItem25";
            this.barButtonItem25.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnLink2ItemClick);
            this.barButtonItem26.Caption = "Cennik";
            this.barButtonItem26.Id = 153;
            this.barButtonItem26.Name = "barButtonItem26";
            this.barButtonItem26.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_cennik_ItemClick);
            this.barButtonItem27.Caption = "Warunki licencji";
            this.barButtonItem27.Id = 154;
            this.barButtonItem27.Name = "barButtonItem27";
            this.barButtonItem27.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CCWarunkiLicencji2);
            this.barButtonItem28.Caption = "Forum";
            this.barButtonItem28.Id = 155;
            this.barButtonItem28.Name = "barButtonItem28";
            this.barButtonItem28.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnLink3ItemClick);
            this.barButtonItem29.Caption = "Opiekunowie";
            this.barButtonItem29.Id = 156;
            this.barButtonItem29.Name = "barButtonItem29";
            this.barButtonItem29.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnKatalogOpiekunowItemClick);
            this.barButtonItem30.Caption = "Kontakt";
            this.barButtonItem30.Id = 157;
            this.barButtonItem30.Name = "barButtonItem30";
            this.barButtonItem30.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnLink4ItemClick);
            this.barButtonItem31.Caption = "Folder błędów";
            this.barButtonItem31.Id = 158;
            this.barButtonItem31.Name = "barButtonItem31";
            this.barButtonItem31.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnErrorFolderItemClick);
            this.barButtonItem32.Caption = "Marża wg grup towarów";
            this.barButtonItem32.Id = 159;
            this.barButtonItem32.Name = "barButtonItem32";
            this.barButtonItem32.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnZestawienieMarzyGrupyTowarowItemClick);
            this.barButtonItem33.Caption = "Marża wg kontrahentów";
            this.barButtonItem33.Id = 160;
            this.barButtonItem33.Name = "barButtonItem33";
            this.barButtonItem33.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnZestawienieMarzyKontrahenciItemClick);
            this.barButtonItem34.Caption = "Marża wg opiekunów";
            this.barButtonItem34.Id = 161;
            this.barButtonItem34.Name = "barButtonItem34";
            this.barButtonItem34.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnZestawienieMarzyOpiekunowieItemClick);
            this.barButtonItem35.Caption = "Marża wg towarów";
            this.barButtonItem35.Id = 162;
            this.barButtonItem35.Name = "barButtonItem35";
            this.barButtonItem35.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnZestawienieMarzyTowaryItemClick);
            this.barSubItemAdministracja.Caption = "Administracja";
            this.barSubItemAdministracja.Id = 163;
            this.barSubItemAdministracja.Name = "barSubItemAdministracja";
            this.barSubItemAdministracja.LinksPersistInfo.AddRange( new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem39),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem46),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem79),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem67),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem36),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem52),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem54),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem53),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem75),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem69),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem72),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem76),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem78),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem82),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem51),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem95),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem96),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem64),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem6)} );
            this.barButtonItem38.Caption = "Pola dodatkowe";
            this.barButtonItem38.Id = 164;
            this.barButtonItem38.Name = "barButtonItem38";
            this.barButtonItem38.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnPolaDodatkoweItemClick);
            this.barButtonItem39.Caption = "Firma";
            this.barButtonItem39.Id = 165;
            this.barButtonItem39.Name = "barButtonItem39";
            this.barButtonItem39.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFirmaItemClick);
            this.barButtonItem40.Caption = "Konfiguracja resetu hasła";
            this.barButtonItem40.Id = 166;
            this.barButtonItem40.Name = "barButtonItem40";
            this.barButtonItem40.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnPasswordResetConfigurationItemClick);
            this.barButtonItem41.Caption = "Grupy usług";
            this.barButtonItem41.Id = 167;
            this.barButtonItem41.Name = "barButtonItem41";
            this.barButtonItem41.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BGrupyUslug_ItemClick);
            this.barButtonItem42.Caption = "Remanent z podziałem na dostawy";
            this.barButtonItem42.Id = 168;
            this.barButtonItem42.Name = "barButtonItem42";
            this.barButtonItem42.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biWyswietleniePodzial_ItemClick);
            this.barButtonItem43.Caption = "Wybierz profil";
            this.barButtonItem43.Id = 169;
            this.barButtonItem43.Name = "barButtonItem43";
            this.barButtonItem43.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biWybierzProfil_ItemClick);
            this.barButtonItem44.Caption = "Operacje magazynowe";
            this.barButtonItem44.Id = 170;
            this.barButtonItem44.Name = "barButtonItem44";
            this.barButtonItem44.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnZestawienieOperacjiMagazynowychItemClick);
            this.barButtonItem45.Caption = "Towary i usługi";
            this.barButtonItem45.Id = 171;
            this.barButtonItem45.Name = "barButtonItem45";
            this.barButtonItem45.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnKatalogTowarowItemClick);
            this.barButtonItem46.Caption = "Moja firma";
            this.barButtonItem46.Id = 172;
            this.barButtonItem46.Name = "barButtonItem46";
            this.barButtonItem46.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biFirma_ItemClick);
            this.barStaticItem3.Caption = "";
            this.barStaticItem3.Id = 173;
            this.barStaticItem3.Name = "barStaticItem3";
            this.barButtonItem47.Caption = "Kup licencję";
            this.barButtonItem47.Id = 174;
            this.barButtonItem47.Name = "barButtonItem47";
            this.barButtonItem47.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnConfirmOpenSiteItemClick);
            this.barButtonItem48.Caption = "";
            this.barButtonItem48.Id = 175;
            this.barButtonItem48.Name = "barButtonItem48";
            this.barButtonItem48.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.skinBarButtonItem_ItemClick);
            this.barButtonItem49.Caption = "Rodzaje cen";
            this.barButtonItem49.Id = 176;
            this.barButtonItem49.Name = "barButtonItem49";
            this.barButtonItem49.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRodzajeCenItemClick);
            this.barButtonItem50.Caption = "Warunki licencji";
            this.barButtonItem50.Id = 177;
            this.barButtonItem50.Name = "barButtonItem50";
            this.barButtonItem50.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CCWarunkiLicencji);
            this.barButtonItem51.Caption = "Flagi";
            this.barButtonItem51.Id = 178;
            this.barButtonItem51.Name = "barButtonItem51";
            this.barButtonItem51.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WgOPradzieWdr);
            this.barButtonItem52.Caption = "Odśwież dane";
            this.barButtonItem52.Id = 179;
            this.barButtonItem52.Name = "barButtonItem52";
            this.barButtonItem52.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OdswierzCacheBarButtonItem_ItemClick);
            this.barButtonItem53.Caption = "Schemat eksportu EPP";
            this.barButtonItem53.Id = 180;
            this.barButtonItem53.Name = "barButtonItem53";
            this.barButtonItem53.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnSchematEksportuEppItemClick);
            this.barButtonItem54.Caption = "Kopia bazy danych";
            this.barButtonItem54.Id = 181;
            this.barButtonItem54.Name = "barButtonItem54";
            this.barButtonItem54.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnBackupItemClick);
            this.barButtonItem55.Caption = "Pozycje faktur sprzedaży";
            this.barButtonItem55.Id = 182;
            this.barButtonItem55.Name = "barButtonItem55";
            this.barButtonItem55.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnZestawieniePozycjiFakturSprzedazyItemClick);
            this.barButtonItem56.Caption = "Pozycje faktur zakupu";
            this.barButtonItem56.Id = 183;
            this.barButtonItem56.Name = "barButtonItem56";
            this.barButtonItem56.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnZestawieniePozycjiFakturZakupuItemClick);
            this.barSubItem5.Caption = "Marże";
            this.barSubItem5.Id = 184;
            this.barSubItem5.Name = "barSubItem5";
            this.barSubItem5.LinksPersistInfo.AddRange( new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem32),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem33),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem34),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem35)} );
            this.barCheckItem1.Caption = "Log czasów";
            this.barCheckItem1.Id = 185;
            this.barCheckItem1.Name = "barCheckItem1";
            this.barCheckItem1.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.OnTimeLoggerItemClick);
            this.barSubItem6.Caption = "Logi";
            this.barSubItem6.Id = 186;
            this.barSubItem6.Name = "barSubItem6";
            this.barSubItem6.LinksPersistInfo.AddRange( new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem1)} );
            this.barButtonItem57.Caption = "Pozycje zleceń";
            this.barButtonItem57.Id = 187;
            this.barButtonItem57.Name = "barButtonItem57";
            this.barButtonItem57.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnZestawieniePozycjiZlecenItemClick);
            this.barButtonItem58.Caption = "Pozycje ofert";
            this.barButtonItem58.Id = 188;
            this.barButtonItem58.Name = "barButtonItem58";
            this.barButtonItem58.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnZestawieniePozycjiOfertItemClick);
            this.barButtonItem59.Caption = "Pozycje PW";
            this.barButtonItem59.Id = 189;
            this.barButtonItem59.Name = "barButtonItem59";
            this.barButtonItem59.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnZestawieniePozycjiPWItemClick);
            this.barButtonItem60.Caption = "Pozycje RW";
            this.barButtonItem60.Id = 190;
            this.barButtonItem60.Name = "barButtonItem60";
            this.barButtonItem60.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnZestawieniePozycjiRWItemClick);
            this.barButtonItem61.Caption = "Sprzedaż towarów";
            this.barButtonItem61.Id = 191;
            this.barButtonItem61.Name = "barButtonItem61";
            this.barButtonItem61.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnZestawienieSprzedazyTowarowItemClick);
            this.barButtonItem62.Caption = "Ustawienia wysyłki maili";
            this.barButtonItem62.Id = 192;
            this.barButtonItem62.Name = "barButtonItem62";
            this.barButtonItem62.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biUstawieniaWysylkiMaili_ItemClick);
            this.barButtonItem63.Caption = "Dokumenty WZ";
            this.barButtonItem63.Id = 193;
            this.barButtonItem63.Name = "barButtonItem63";
            this.barButtonItem63.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnZestawienieDokumentowWZItemClick);
            this.barButtonItem64.Caption = "Test";
            this.barButtonItem64.Id = 194;
            this.barButtonItem64.Name = "barButtonItem64";
            this.barButtonItem64.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnTestItemClick);
            this.barCheckItem2.Caption = "";
            this.barCheckItem2.Id = 195;
            this.barCheckItem2.Name = "barCheckItem2";
            this.barCheckItem3.Caption = "Log operacji bazy danych";
            this.barCheckItem3.Id = 196;
            this.barCheckItem3.Name = "barCheckItem3";
            this.barCheckItem3.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.OnDatabaseLoggerItemClick);
            this.barButtonItem65.Caption = "Kasy";
            this.barButtonItem65.Id = 197;
            this.barButtonItem65.Name = "barButtonItem65";
            this.barButtonItem65.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnKasyItemClick);
            this.barButtonItem66.Caption = "Rejestr sprzedaży";
            this.barButtonItem66.Id = 198;
            this.barButtonItem66.Name = "barButtonItem66";
            this.barButtonItem66.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRejestrSprzedazyItemClick);
            this.barButtonItem67.Caption = "Moduł SQL";
            this.barButtonItem67.Id = 199;
            this.barButtonItem67.Name = "barButtonItem67";
            this.barButtonItem67.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SQLbarButtonItem1_ItemClick);
            this.barButtonItem68.Caption = "Warunki licencji";
            this.barButtonItem68.Id = 200;
            this.barButtonItem68.Name = "barButtonItem68";
            this.barButtonItem68.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CCWarunkiLicencji1);
            this.barButtonItem69.Caption = "Ustawienia PrestaShop";
            this.barButtonItem69.Id = 201;
            this.barButtonItem69.Name = "barButtonItem69";
            this.barButtonItem69.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biNarzedziaUstawieDlaSklepu_ItemClick);
            this.barButtonItem70.Caption = "Sprzedaż";
            this.barButtonItem70.Id = 202;
            this.barButtonItem70.Name = "barButtonItem70";
            this.barButtonItem70.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnZestawienieSprzedazyItemClick);
            this.barButtonItem71.Caption = "Historia cen";
            this.barButtonItem71.Id = 203;
            this.barButtonItem71.Name = "barButtonItem71";
            this.barButtonItem71.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnHistoriaCenItemClick);
            this.barButtonItem72.Caption = "Zapis dokumentów KSeF";
            this.barButtonItem72.Id = 204;
            this.barButtonItem72.Name = "barButtonItem72";
            this.barButtonItem72.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biNarzedziaZapisJPK_ItemClick);
            this.barButtonItem73.Caption = "Rejestr sprzedaży OSS";
            this.barButtonItem73.Id = 205;
            this.barButtonItem73.Name = "barButtonItem73";
            this.barButtonItem73.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRejestrSprzedazyOSSItemClick);
            this.barButtonItem74.Caption = "Eksport do Comarch Optima";
            this.barButtonItem74.Id = 206;
            this.barButtonItem74.Name = "barButtonItem74";
            this.barButtonItem74.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biComarchOptima_ItemClick);
            this.barButtonItem75.Caption = "Ustawienia BaseLinker";
            this.barButtonItem75.Id = 207;
            this.barButtonItem75.Name = "barButtonItem75";
            this.barButtonItem75.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biNarzedziaUstawieZwykle_Click);
            this.barButtonItem76.Caption = "Szablony wydruków";
            this.barButtonItem76.Id = 208;
            this.barButtonItem76.Name = "barButtonItem76";
            this.barButtonItem76.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnSzablonyWydrukowItemClick);
            this.barCheckItem4.Caption = "Log BaseLinker";
            this.barCheckItem4.Id = 209;
            this.barCheckItem4.Name = "barCheckItem4";
            this.barCheckItem4.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.OnBaseLinkerLoggerItemClick);
            this.barButtonItem77.Caption = "Licencja";
            this.barButtonItem77.Id = 210;
            this.barButtonItem77.Name = "barButtonItem77";
            this.barButtonItem77.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnLicencjaItemClick);
            this.barButtonItem78.Caption = "Wydruk danych osobowych";
            this.barButtonItem78.Id = 211;
            this.barButtonItem78.Name = "barButtonItem78";
            this.barButtonItem78.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrintPeronalDataBarButtonItem_ItemClick);
            this.barButtonItem79.Caption = "Wyślij informacje systemowe";
            this.barButtonItem79.Id = 212;
            this.barButtonItem79.Name = "barButtonItem79";
            this.barButtonItem79.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biDaneSysByte_ItemClick);
            this.barButtonItem80.Caption = "Wydruk dokumentów sprzedaży";
            this.barButtonItem80.Id = 213;
            this.barButtonItem80.Name = "barButtonItem80";
            this.barButtonItem80.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnWydrukDokumentowSprzedazyItemClick);
            this.barButtonItem81.Caption = "Ustawienia KSeF";
            this.barButtonItem81.Id = 214;
            this.barButtonItem81.Name = "barButtonItem81";
            this.barButtonItem81.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.UstawieniaKSeFbarButtonItem_ItemClick);
            this.barButtonItem82.Caption = "Znajdź kontrahenta";
            this.barButtonItem82.Id = 215;
            this.barButtonItem82.Name = "barButtonItem82";
            this.barButtonItem82.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnZnajdzKontrahentaItemClick);
            this.barButtonItem83.Caption = "Aktualizacja cen";
            this.barButtonItem83.Id = 216;
            this.barButtonItem83.Name = "barButtonItem83";
            this.barButtonItem83.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AktualizacjaCen_ItemClick);
            this.barButtonItem84.Caption = "Aktualizacja marż towarów";
            this.barButtonItem84.Id = 217;
            this.barButtonItem84.Name = "barButtonItem84";
            this.barButtonItem84.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AktualizujMarzeTowarow_ItemClick);
            this.barButtonItem85.Caption = "Warunki licencji";
            this.barButtonItem85.Id = 218;
            this.barButtonItem85.Name = "barButtonItem85";
            this.barButtonItem85.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CCWarunkiLicencji3);
            this.barSubItem7.Caption = "Pomoc";
            this.barSubItem7.Id = 219;
            this.barSubItem7.Name = "barSubItem7";
            this.barSubItem7.LinksPersistInfo.AddRange( new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem24),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem25),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem28),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem30),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem31)} );
            this.barButtonItem86.Caption = "Zasoby dodatkowe";
            this.barButtonItem86.Id = 220;
            this.barButtonItem86.Name = "barButtonItem86";
            this.barButtonItem86.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biZasobyDodatkowe_ItemClick);
            this.barButtonItem87.Caption = "Kategorie towarów";
            this.barButtonItem87.Id = 221;
            this.barButtonItem87.Name = "barButtonItem87";
            this.barButtonItem87.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BKategorieTowarow_ItemClick);
            this.barButtonItem88.Caption = "Raport statusów VAT";
            this.barButtonItem88.Id = 222;
            this.barButtonItem88.Name = "barButtonItem88";
            this.barButtonItem88.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRaportStatusowVatItemClick);
            this.barButtonItem89.Caption = "Raport numerów kont";
            this.barButtonItem89.Id = 223;
            this.barButtonItem89.Name = "barButtonItem89";
            this.barButtonItem89.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRaportNumerowKontItemClick);
            this.barSubItem8.Caption = "Import";
            this.barSubItem8.Id = 224;
            this.barSubItem8.Name = "barSubItem8";
            this.barSubItem8.LinksPersistInfo.AddRange( new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem90),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem91),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem92),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem10)} );
            this.barButtonItem90.Caption = "Import towarów";
            this.barButtonItem90.Id = 225;
            this.barButtonItem90.Name = "barButtonItem90";
            this.barButtonItem90.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BTowar6_Click);
            this.barButtonItem91.Caption = "Import usług";
            this.barButtonItem91.Id = 226;
            this.barButtonItem91.Name = "barButtonItem91";
            this.barButtonItem91.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BUslugi6_Click);
            this.barButtonItem92.Caption = "Import faktur";
            this.barButtonItem92.Id = 227;
            this.barButtonItem92.Name = "barButtonItem92";
            this.barButtonItem92.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biImportFaktur_ItemClick);
            this.barButtonItem93.Caption = "Wydruk dokumentów sprzedaży (2)";
            this.barButtonItem93.Id = 228;
            this.barButtonItem93.Name = "barButtonItem93";
            this.barButtonItem93.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnWydrukDokumentowSprzedazy2ItemClick);
            this.barButtonItem94.Caption = "Dokumenty JPK";
            this.barButtonItem94.Id = 229;
            this.barButtonItem94.Name = "barButtonItem94";
            this.barButtonItem94.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biBibliotekaInvoice_ItemClick);
            this.barSubItem9.Caption = "Licencja";
            this.barSubItem9.Id = 230;
            this.barSubItem9.Name = "barSubItem9";
            this.barSubItem9.LinksPersistInfo.AddRange( new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem48),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem47),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem50),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem27),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem85),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem68),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem37),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem77)} );
            this.barButtonItem95.Caption = "Operacje bankowe";
            this.barButtonItem95.Id = 231;
            this.barButtonItem95.Name = "barButtonItem95";
            this.barButtonItem95.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biOperacjeBankowe_ItemClick);
            this.barButtonItem96.Caption = "Dodaj dane";
            this.barButtonItem96.Id = 232;
            this.barButtonItem96.Name = "barButtonItem96";
            this.barButtonItem96.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DododajDaneToolStripMenuItem1_Click);
            this.barButtonItem97.Caption = "Ustawienia numeracji";
            this.barButtonItem97.Id = 233;
            this.barButtonItem97.Name = "barButtonItem97";
            this.barButtonItem97.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biNarzedziaUstawieNumeracji_ItemClick);
            this.barButtonItem2.Caption = "Kontrahenci";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnKatalogKontrahentowItemClick);
            this.barButtonItem36.Caption = "Aktualizacja stanów magazynowych";
            this.barButtonItem37.Caption = "Pobierz licencję";
            this.bar1.LinksPersistInfo.AddRange( new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemStart),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemDane),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemProgram),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemAdministracja)} );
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
