namespace FormMain.Dialogi
{
    partial class FRozliczenieZbiorowe
    {
        private System.ComponentModel.IContainer components = null;

        private CommonControls.TortazoButton ок;
        private CommonControls.TortazoButton anuluj;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit cbDrukujKPKW;
        private DevExpress.XtraEditors.TextEdit txtRemainingToPay;
        private DevExpress.XtraEditors.TextEdit txtPaid;
        private DevExpress.XtraEditors.TextEdit txtPaymentsValue;
        private DevExpress.XtraEditors.TextEdit txtDocumentsValue;
        private DevExpress.XtraEditors.LabelControl lblDocumentsValue;
        private DevExpress.XtraEditors.LabelControl lblDocumentsCount;
        private DevExpress.XtraEditors.LabelControl lblPaymentsValue;
        private DevExpress.XtraEditors.LabelControl lblPaid;
        private DevExpress.XtraEditors.LabelControl lblRemainingToPay;
        private DevExpress.XtraEditors.LabelControl lblPaymentDate;
        private DevExpress.XtraEditors.TextEdit txtStatementNumber;
        private DevExpress.XtraEditors.LabelControl lblStatementNumber;
        private DevExpress.XtraEditors.TextEdit txtDocumentsCount;
        private DevExpress.XtraEditors.LabelControl lblIssuer;
        private DevExpress.XtraEditors.DateEdit dteDateOfWrite;
        private DevExpress.XtraEditors.LabelControl lblDateOfWrite;
        private DevExpress.XtraEditors.ImageComboBoxEdit cboPaymentMethod;
        private DevExpress.XtraEditors.ButtonEdit txtIssuer;
        private DevExpress.XtraEditors.CheckEdit cbSendMail;
        private System.Windows.Forms.BindingSource rozliczenieBindingSource;
        private CommonControls.TortazoHeader tortazoHeader1;
        private DevExpress.XtraEditors.LabelControl lblSelectedValue;
        private DevExpress.XtraGrid.GridControl rozliczeniaGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn NumerDokumentu;
        private DevExpress.XtraGrid.Columns.GridColumn DataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn SymbolWaluty;
        private DevExpress.XtraGrid.Columns.GridColumn NazwaKontrahenta;
        private DevExpress.XtraGrid.Columns.GridColumn WartoscDoZaplaty;
        private DevExpress.XtraGrid.Columns.GridColumn WartoscZaplacona;
        private DevExpress.XtraGrid.Columns.GridColumn Wplata;
        private DevExpress.XtraEditors.LabelControl lblCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn StatusPlatnosci;
        private DevExpress.XtraEditors.ImageComboBoxEdit cboCurrencySelect;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager res = new System.ComponentModel.ComponentResourceManager(typeof(FRozliczenieZbiorowe));
            this.anuluj = new CommonControls.TortazoButton();
            this.ок = new CommonControls.TortazoButton();
            this.errorProvider = new System.Windows.Forms.ErrorProvider();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cboCurrencySelect = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.rozliczeniaGridControl = new DevExpress.XtraGrid.GridControl();
            this.rozliczenieBindingSource = new System.Windows.Forms.BindingSource();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NumerDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NazwaKontrahenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WartoscDoZaplaty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SymbolWaluty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WartoscZaplacona = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Wplata = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.StatusPlatnosci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblCurrency = new DevExpress.XtraEditors.LabelControl();
            this.cbSendMail = new DevExpress.XtraEditors.CheckEdit();
            this.cboPaymentMethod = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cbDrukujKPKW = new DevExpress.XtraEditors.CheckEdit();
            this.txtRemainingToPay = new DevExpress.XtraEditors.TextEdit();
            this.txtPaid = new DevExpress.XtraEditors.TextEdit();
            this.txtPaymentsValue = new DevExpress.XtraEditors.TextEdit();
            this.txtDocumentsValue = new DevExpress.XtraEditors.TextEdit();
            this.lblDocumentsValue = new DevExpress.XtraEditors.LabelControl();
            this.lblDocumentsCount = new DevExpress.XtraEditors.LabelControl();
            this.lblPaymentsValue = new DevExpress.XtraEditors.LabelControl();
            this.lblPaid = new DevExpress.XtraEditors.LabelControl();
            this.lblRemainingToPay = new DevExpress.XtraEditors.LabelControl();
            this.lblPaymentDate = new DevExpress.XtraEditors.LabelControl();
            this.txtStatementNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblStatementNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtDocumentsCount = new DevExpress.XtraEditors.TextEdit();
            this.lblIssuer = new DevExpress.XtraEditors.LabelControl();
            this.dteDateOfWrite = new DevExpress.XtraEditors.DateEdit();
            this.lblDateOfWrite = new DevExpress.XtraEditors.LabelControl();
            this.txtIssuer = new DevExpress.XtraEditors.ButtonEdit();
            this.tortazoHeader1 = new CommonControls.TortazoHeader();
            this.lblSelectedValue = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboCurrencySelect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rozliczeniaGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rozliczenieBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSendMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPaymentMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDrukujKPKW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemainingToPay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentsValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentsValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatementNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentsCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDateOfWrite.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDateOfWrite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssuer.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // anuluj
            // 
            this.anuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.anuluj.Location = new System.Drawing.Point(697, 623);
            this.anuluj.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.anuluj.Name = "anuluj";
            this.anuluj.Size = new System.Drawing.Size(75, 25);
            this.anuluj.TabIndex = 2;
            this.anuluj.Text = "&Anuluj";
            this.anuluj.Click += new System.EventHandler(this.anuluj_Click);
            // 
            // ок
            // 
            this.ок.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ок.Location = new System.Drawing.Point(614, 623);
            this.ок.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ок.Name = "ок";
            this.ок.Size = new System.Drawing.Size(75, 25);
            this.ок.TabIndex = 1;
            this.ок.Text = "&OK";
            this.ок.Click += new System.EventHandler(this.ок_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            this.errorProvider.Icon = ((System.Drawing.Icon)(res.GetObject("errorProvider.Icon")));
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.cboCurrencySelect);
            this.groupControl1.Controls.Add(this.rozliczeniaGridControl);
            this.groupControl1.Controls.Add(this.lblCurrency);
            this.groupControl1.Controls.Add(this.cbSendMail);
            this.groupControl1.Controls.Add(this.cboPaymentMethod);
            this.groupControl1.Controls.Add(this.cbDrukujKPKW);
            this.groupControl1.Controls.Add(this.txtRemainingToPay);
            this.groupControl1.Controls.Add(this.txtPaid);
            this.groupControl1.Controls.Add(this.txtPaymentsValue);
            this.groupControl1.Controls.Add(this.txtDocumentsValue);
            this.groupControl1.Controls.Add(this.lblDocumentsValue);
            this.groupControl1.Controls.Add(this.lblDocumentsCount);
            this.groupControl1.Controls.Add(this.lblPaymentsValue);
            this.groupControl1.Controls.Add(this.lblPaid);
            this.groupControl1.Controls.Add(this.lblRemainingToPay);
            this.groupControl1.Controls.Add(this.lblPaymentDate);
            this.groupControl1.Controls.Add(this.txtStatementNumber);
            this.groupControl1.Controls.Add(this.lblStatementNumber);
            this.groupControl1.Controls.Add(this.txtDocumentsCount);
            this.groupControl1.Controls.Add(this.lblIssuer);
            this.groupControl1.Controls.Add(this.dteDateOfWrite);
            this.groupControl1.Controls.Add(this.lblDateOfWrite);
            this.groupControl1.Controls.Add(this.txtIssuer);
            this.groupControl1.Location = new System.Drawing.Point(12, 120);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(760, 498);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Opcje";
            // 
            // cboCurrencySelect
            // 
            this.cboCurrencySelect.Location = new System.Drawing.Point(263, 167);
            this.cboCurrencySelect.Name = "cboCurrencySelect";
            this.cboCurrencySelect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCurrencySelect.Properties.DropDownItemHeight = 20;
            this.cboCurrencySelect.Size = new System.Drawing.Size(100, 20);
            this.cboCurrencySelect.TabIndex = 29;
            this.cboCurrencySelect.EditValueChanged += new System.EventHandler(this.cbCurrency_EditValueChanged);
            // 
            // rozliczeniaGridControl
            // 
            this.rozliczeniaGridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rozliczeniaGridControl.DataSource = this.rozliczenieBindingSource;
            this.rozliczeniaGridControl.Location = new System.Drawing.Point(5, 260);
            this.rozliczeniaGridControl.MainView = this.gridView;
            this.rozliczeniaGridControl.Name = "rozliczeniaGridControl";
            this.rozliczeniaGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.rozliczeniaGridControl.Size = new System.Drawing.Size(750, 233);
            this.rozliczeniaGridControl.TabIndex = 28;
            this.rozliczeniaGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // rozliczenieBindingSource
            // 
            this.rozliczenieBindingSource.DataSource = typeof(FormEditCommon.Model.Rozliczenie);
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NumerDokumentu,
            this.NazwaKontrahenta,
            this.DataWystawienia,
            this.WartoscDoZaplaty,
            this.SymbolWaluty,
            this.WartoscZaplacona,
            this.Wplata,
            this.StatusPlatnosci});
            this.gridView.GridControl = this.rozliczeniaGridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.gridView.OptionsCustomization.AllowFilter = false;
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsMenu.EnableFooterMenu = false;
            this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.RowHeight = 30;
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanged);
            this.gridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
            // 
            // NumerDokumentu
            // 
            this.NumerDokumentu.Caption = "Numer";
            this.NumerDokumentu.FieldName = "NumerDokumentu";
            this.NumerDokumentu.Name = "NumerDokumentu";
            this.NumerDokumentu.OptionsColumn.AllowEdit = false;
            this.NumerDokumentu.Visible = true;
            this.NumerDokumentu.VisibleIndex = 0;
            // 
            // NazwaKontrahenta
            // 
            this.NazwaKontrahenta.Caption = "Kontrahent";
            this.NazwaKontrahenta.FieldName = "NazwaKontrahenta";
            this.NazwaKontrahenta.Name = "NazwaKontrahenta";
            this.NazwaKontrahenta.OptionsColumn.AllowEdit = false;
            this.NazwaKontrahenta.Visible = true;
            this.NazwaKontrahenta.VisibleIndex = 4;
            // 
            // DataWystawienia
            // 
            this.DataWystawienia.Caption = "Data wystawienia";
            this.DataWystawienia.FieldName = "DataWystawienia";
            this.DataWystawienia.Name = "DataWystawienia";
            this.DataWystawienia.OptionsColumn.AllowEdit = false;
            this.DataWystawienia.Visible = true;
            this.DataWystawienia.VisibleIndex = 1;
            // 
            // WartoscDoZaplaty
            // 
            this.WartoscDoZaplaty.AppearanceCell.Options.UseTextOptions = true;
            this.WartoscDoZaplaty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.WartoscDoZaplaty.Caption = "Do zapłaty";
            this.WartoscDoZaplaty.DisplayFormat.FormatString = "c";
            this.WartoscDoZaplaty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WartoscDoZaplaty.FieldName = "WartoscDoZaplaty";
            this.WartoscDoZaplaty.Name = "WartoscDoZaplaty";
            this.WartoscDoZaplaty.OptionsColumn.AllowEdit = false;
            this.WartoscDoZaplaty.Visible = true;
            this.WartoscDoZaplaty.VisibleIndex = 2;
            // 
            // SymbolWaluty
            // 
            this.SymbolWaluty.AppearanceCell.Options.UseTextOptions = true;
            this.SymbolWaluty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SymbolWaluty.Caption = "Symbol waluty";
            this.SymbolWaluty.DisplayFormat.FormatString = "c";
            this.SymbolWaluty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.SymbolWaluty.FieldName = "SymbolWaluty";
            this.SymbolWaluty.Name = "Symbol";
            this.SymbolWaluty.OptionsColumn.AllowEdit = false;
            // 
            // WartoscZaplacona
            // 
            this.WartoscZaplacona.AppearanceCell.Options.UseTextOptions = true;
            this.WartoscZaplacona.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.WartoscZaplacona.Caption = "Zapłacono";
            this.WartoscZaplacona.DisplayFormat.FormatString = "c";
            this.WartoscZaplacona.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WartoscZaplacona.FieldName = "WartoscZaplacona";
            this.WartoscZaplacona.Name = "WartoscZaplacona";
            this.WartoscZaplacona.OptionsColumn.AllowEdit = false;
            this.WartoscZaplacona.Visible = true;
            this.WartoscZaplacona.VisibleIndex = 3;
            // 
            // Wplata
            // 
            this.Wplata.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(255)))), ((int)(((byte)(186)))));
            this.Wplata.AppearanceCell.Options.UseBackColor = true;
            this.Wplata.AppearanceCell.Options.UseTextOptions = true;
            this.Wplata.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Wplata.Caption = "Wpłata";
            this.Wplata.ColumnEdit = this.repositoryItemTextEdit1;
            this.Wplata.DisplayFormat.FormatString = "c";
            this.Wplata.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Wplata.FieldName = "Wplata";
            this.Wplata.Name = "Wplata";
            this.Wplata.Visible = true;
            this.Wplata.VisibleIndex = 5;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemTextEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "c";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // StatusPlatnosci
            // 
            this.StatusPlatnosci.Caption = "Opłacony";
            this.StatusPlatnosci.FieldName = "StatusPlatnosci";
            this.StatusPlatnosci.MinWidth = 70;
            this.StatusPlatnosci.Name = "StatusPlatnosci";
            this.StatusPlatnosci.OptionsColumn.AllowEdit = false;
            this.StatusPlatnosci.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.StatusPlatnosci.Visible = true;
            this.StatusPlatnosci.VisibleIndex = 6;
            // 
            // lblCurrency
            // 
            this.lblCurrency.Location = new System.Drawing.Point(12, 241);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(106, 13);
            this.lblCurrency.TabIndex = 27;
            this.lblCurrency.Text = "Waluta wpłaty / kasa:";
            // 
            // cbSendMail
            // 
            this.cbSendMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbSendMail.Location = new System.Drawing.Point(483, 49);
            this.cbSendMail.Name = "cbSendMail";
            this.cbSendMail.Properties.Caption = "Wyślij kwitek wpłaty na adres kontrahenta";
            this.cbSendMail.Size = new System.Drawing.Size(272, 19);
            this.cbSendMail.TabIndex = 26;
            this.cbSendMail.Visible = false;
            // 
            // cboPaymentMethod
            // 
            this.cboPaymentMethod.Location = new System.Drawing.Point(160, 213);
            this.cboPaymentMethod.Name = "cboPaymentMethod";
            this.cboPaymentMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPaymentMethod.Properties.DropDownItemHeight = 20;
            this.cboPaymentMethod.Size = new System.Drawing.Size(311, 20);
            this.cboPaymentMethod.TabIndex = 24;
            // 
            // cbDrukujKPKW
            // 
            this.cbDrukujKPKW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbDrukujKPKW.Location = new System.Drawing.Point(483, 27);
            this.cbDrukujKPKW.Name = "cbDrukujKPKW";
            this.cbDrukujKPKW.Properties.Caption = "Drukuj KP / KW";
            this.cbDrukujKPKW.Size = new System.Drawing.Size(272, 19);
            this.cbDrukujKPKW.TabIndex = 25;
            // 
            // txtRemainingToPay
            // 
            this.txtRemainingToPay.Location = new System.Drawing.Point(160, 167);
            this.txtRemainingToPay.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.txtRemainingToPay.Name = "txtRemainingToPay";
            this.txtRemainingToPay.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(255)))), ((int)(((byte)(186)))));
            this.txtRemainingToPay.Properties.Appearance.Options.UseBackColor = true;
            this.txtRemainingToPay.Properties.Appearance.Options.UseTextOptions = true;
            this.txtRemainingToPay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtRemainingToPay.Properties.Mask.EditMask = "c";
            this.txtRemainingToPay.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtRemainingToPay.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtRemainingToPay.Properties.MaxLength = 12;
            this.txtRemainingToPay.Size = new System.Drawing.Size(100, 20);
            this.txtRemainingToPay.TabIndex = 21;
            this.txtRemainingToPay.EditValueChanged += new System.EventHandler(this.OnCashEditValueChanged);
            // 
            // txtPaid
            // 
            this.txtPaid.Location = new System.Drawing.Point(160, 190);
            this.txtPaid.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.txtPaid.Name = "txtPaid";
            this.txtPaid.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPaid.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPaid.Properties.Mask.EditMask = "c";
            this.txtPaid.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPaid.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPaid.Properties.MaxLength = 50;
            this.txtPaid.Properties.ReadOnly = true;
            this.txtPaid.Size = new System.Drawing.Size(100, 20);
            this.txtPaid.TabIndex = 19;
            // 
            // txtPaymentsValue
            // 
            this.txtPaymentsValue.Location = new System.Drawing.Point(160, 144);
            this.txtPaymentsValue.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.txtPaymentsValue.Name = "txtPaymentsValue";
            this.txtPaymentsValue.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPaymentsValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPaymentsValue.Properties.Mask.EditMask = "c";
            this.txtPaymentsValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPaymentsValue.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPaymentsValue.Properties.MaxLength = 50;
            this.txtPaymentsValue.Properties.ReadOnly = true;
            this.txtPaymentsValue.Size = new System.Drawing.Size(100, 20);
            this.txtPaymentsValue.TabIndex = 17;
            // 
            // txtDocumentsValue
            // 
            this.txtDocumentsValue.Location = new System.Drawing.Point(160, 121);
            this.txtDocumentsValue.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.txtDocumentsValue.Name = "txtDocumentsValue";
            this.txtDocumentsValue.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDocumentsValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDocumentsValue.Properties.Mask.EditMask = "c";
            this.txtDocumentsValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDocumentsValue.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDocumentsValue.Properties.MaxLength = 50;
            this.txtDocumentsValue.Properties.ReadOnly = true;
            this.txtDocumentsValue.Size = new System.Drawing.Size(100, 20);
            this.txtDocumentsValue.TabIndex = 14;
            // 
            // lblDocumentsValue
            // 
            this.lblDocumentsValue.Location = new System.Drawing.Point(12, 216);
            this.lblDocumentsValue.Name = "lblDocumentsValue";
            this.lblDocumentsValue.Size = new System.Drawing.Size(23, 13);
            this.lblDocumentsValue.TabIndex = 23;
            this.lblDocumentsValue.Text = "Typ:";
            // 
            // lblDocumentsCount
            // 
            this.lblDocumentsCount.Location = new System.Drawing.Point(12, 170);
            this.lblDocumentsCount.Name = "lblDocumentsCount";
            this.lblDocumentsCount.Size = new System.Drawing.Size(115, 13);
            this.lblDocumentsCount.TabIndex = 20;
            this.lblDocumentsCount.Text = "Pozostaje do zapłaty:";
            // 
            // lblPaymentsValue
            // 
            this.lblPaymentsValue.Location = new System.Drawing.Point(12, 193);
            this.lblPaymentsValue.Name = "lblPaymentsValue";
            this.lblPaymentsValue.Size = new System.Drawing.Size(36, 13);
            this.lblPaymentsValue.TabIndex = 18;
            this.lblPaymentsValue.Text = "Wpłata:";
            // 
            // lblPaid
            // 
            this.lblPaid.Location = new System.Drawing.Point(12, 147);
            this.lblPaid.Name = "lblPaid";
            this.lblPaid.Size = new System.Drawing.Size(88, 13);
            this.lblPaid.TabIndex = 16;
            this.lblPaid.Text = "Zapłacono łącznie:";
            // 
            // lblRemainingToPay
            // 
            this.lblRemainingToPay.Location = new System.Drawing.Point(12, 124);
            this.lblRemainingToPay.Name = "lblRemainingToPay";
            this.lblRemainingToPay.Size = new System.Drawing.Size(95, 13);
            this.lblRemainingToPay.TabIndex = 13;
            this.lblRemainingToPay.Text = "Wartość do zapłaty";
            // 
            // lblPaymentDate
            // 
            this.lblPaymentDate.Location = new System.Drawing.Point(12, 101);
            this.lblPaymentDate.Name = "lblPaymentDate";
            this.lblPaymentDate.Size = new System.Drawing.Size(111, 13);
            this.lblPaymentDate.TabIndex = 8;
            this.lblPaymentDate.Text = "Numer pozycji w wyciągu:";
            // 
            // txtStatementNumber
            // 
            this.txtStatementNumber.Location = new System.Drawing.Point(160, 98);
            this.txtStatementNumber.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.txtStatementNumber.Name = "txtStatementNumber";
            this.txtStatementNumber.Properties.MaxLength = 200;
            this.txtStatementNumber.Size = new System.Drawing.Size(311, 20);
            this.txtStatementNumber.TabIndex = 9;
            // 
            // lblStatementNumber
            // 
            this.lblStatementNumber.Location = new System.Drawing.Point(12, 78);
            this.lblStatementNumber.Name = "lblStatementNumber";
            this.lblStatementNumber.Size = new System.Drawing.Size(39, 13);
            this.lblStatementNumber.TabIndex = 4;
            this.lblStatementNumber.Text = "Nr wypł.:";
            // 
            // txtDocumentsCount
            // 
            this.txtDocumentsCount.Location = new System.Drawing.Point(160, 75);
            this.txtDocumentsCount.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.txtDocumentsCount.Name = "txtDocumentsCount";
            this.txtDocumentsCount.Properties.MaxLength = 50;
            this.txtDocumentsCount.Size = new System.Drawing.Size(311, 20);
            this.txtDocumentsCount.TabIndex = 5;
            // 
            // lblIssuer
            // 
            this.lblIssuer.Location = new System.Drawing.Point(12, 54);
            this.lblIssuer.Name = "lblIssuer";
            this.lblIssuer.Size = new System.Drawing.Size(44, 13);
            this.lblIssuer.TabIndex = 2;
            this.lblIssuer.Text = "Wystawił:";
            // 
            // dteDateOfWrite
            // 
            this.dteDateOfWrite.EditValue = null;
            this.dteDateOfWrite.Location = new System.Drawing.Point(160, 27);
            this.dteDateOfWrite.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.dteDateOfWrite.Name = "dteDateOfWrite";
            this.dteDateOfWrite.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dteDateOfWrite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteDateOfWrite.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteDateOfWrite.Size = new System.Drawing.Size(100, 20);
            this.dteDateOfWrite.TabIndex = 1;
            // 
            // lblDateOfWrite
            // 
            this.lblDateOfWrite.Location = new System.Drawing.Point(12, 30);
            this.lblDateOfWrite.Name = "lblDateOfWrite";
            this.lblDateOfWrite.Size = new System.Drawing.Size(62, 13);
            this.lblDateOfWrite.TabIndex = 0;
            this.lblDateOfWrite.Text = "Data uregul.:";
            // 
            // txtIssuer
            // 
            this.txtIssuer.Location = new System.Drawing.Point(160, 50);
            this.txtIssuer.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.txtIssuer.Name = "txtIssuer";
            this.txtIssuer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(res.GetObject("txtIssuer.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.txtIssuer.Properties.MaxLength = 50;
            this.txtIssuer.Size = new System.Drawing.Size(311, 22);
            this.txtIssuer.TabIndex = 3;
            this.txtIssuer.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtIssuer_ButtonClick);
            // 
            // tortazoHeader1
            // 
            this.tortazoHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoHeader1.Location = new System.Drawing.Point(0, 0);
            this.tortazoHeader1.Name = "tortazoHeader1";
            this.tortazoHeader1.Size = new System.Drawing.Size(784, 84);
            this.tortazoHeader1.TabIndex = 3;
            this.tortazoHeader1.Text = "Opcje";
            // 
            // lblSelectedValue
            // 
            this.lblSelectedValue.Appearance.BackColor = System.Drawing.Color.LightBlue;
            this.lblSelectedValue.Appearance.Options.UseBackColor = true;
            this.lblSelectedValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSelectedValue.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSelectedValue.Location = new System.Drawing.Point(0, 84);
            this.lblSelectedValue.Name = "lblSelectedValue";
            this.lblSelectedValue.Padding = new System.Windows.Forms.Padding(5);
            this.lblSelectedValue.Size = new System.Drawing.Size(784, 25);
            this.lblSelectedValue.TabIndex = 29;
            this.lblSelectedValue.Text = "Wybrano { 0 } rozliczeń na sumę { 1 }";
            // 
            // FRozliczenieZbiorowe
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(784, 661);
            this.Controls.Add(this.lblSelectedValue);
            this.Controls.Add(this.tortazoHeader1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.anuluj);
            this.Controls.Add(this.ок);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(res.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRozliczenieZbiorowe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Opcje";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboCurrencySelect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rozliczeniaGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rozliczenieBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSendMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPaymentMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDrukujKPKW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemainingToPay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentsValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentsValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatementNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentsCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDateOfWrite.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDateOfWrite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssuer.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
