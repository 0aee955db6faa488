namespace FormEditCommon.Sklep.BaseLinker
{
    partial class FEdycjaSklepBLZamowienia
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FEdycjaSklepBLZamowienia));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageBazowe = new DevExpress.XtraTab.XtraTabPage();
            this.dmdnTortazoNumerDokumentu = new CommonControls.TortazoNumerDokumentu();
            this.cbeProsbaOFakture = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl1 = new CommonControls.TortazoLabel();
            this.txtNrReferencyjny = new DevExpress.XtraEditors.TextEdit();
            this.tortazoLabel3 = new CommonControls.TortazoLabel();
            this.tortazoLabelControl4 = new CommonControls.TortazoLabel();
            this.tortazoLabel1 = new CommonControls.TortazoLabel();
            this.txtFirma = new DevExpress.XtraEditors.ButtonEdit();
            this.txtKontrahent = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cbeFlaga = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtInformacjeDodatkowe = new DevExpress.XtraEditors.MemoEdit();
            this.tortazoLabel2 = new CommonControls.TortazoLabel();
            this.txtNumerBaseLinker = new DevExpress.XtraEditors.TextEdit();
            this.cbeWaluta = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tortazoLabel5 = new CommonControls.TortazoLabel();
            this.tortazoLabel6 = new CommonControls.TortazoLabel();
            this.tortazoLabel7 = new CommonControls.TortazoLabel();
            this.tortazoLabel8 = new CommonControls.TortazoLabel();
            this.cbeFormaZaplaty = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbeStatusZamowienia = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.tortazoLabel10 = new CommonControls.TortazoLabel();
            this.cbeFormaDostawy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tortazoLabel11 = new CommonControls.TortazoLabel();
            this.tortazoLabel12 = new CommonControls.TortazoLabel();
            this.dateEditDataUtworzenia = new DevExpress.XtraEditors.DateEdit();
            this.xtraTabPagePozycje = new DevExpress.XtraTab.XtraTabPage();
            this.panelWycena = new CommonPanels.CPanelWycena();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.lblACX = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPageZalaczniki = new DevExpress.XtraTab.XtraTabPage();
            this.panelZalaczniki = new DialogsCommon.Panels.PanelZalacznikow();
            this.imageCollectionMain = new DevExpress.Utils.ImageCollection(this.components);
            this.imgClipboard = new DevExpress.Utils.ImageCollection(this.components);
            this.tortazoPanel2 = new System.Windows.Forms.Panel();
            this.checkTworzenieTowarow = new DevExpress.XtraEditors.CheckEdit();
            this.checkAktualizacjaTowarow = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageBazowe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeProsbaOFakture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNrReferencyjny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKontrahent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeFlaga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInformacjeDodatkowe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumerBaseLinker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeWaluta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeFormaZaplaty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeStatusZamowienia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeFormaDostawy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataUtworzenia.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataUtworzenia.Properties)).BeginInit();
            this.xtraTabPagePozycje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelWycena)).BeginInit();
            this.xtraTabPageZalaczniki.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClipboard)).BeginInit();
            this.tortazoPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkTworzenieTowarow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAktualizacjaTowarow.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(6, 36);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageBazowe;
            this.xtraTabControl1.Size = new System.Drawing.Size(802, 519);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageBazowe,
            this.xtraTabPagePozycje,
            this.xtraTabPageZalaczniki});
            // 
            // xtraTabPageBazowe
            // 
            this.xtraTabPageBazowe.Controls.Add(this.dmdnTortazoNumerDokumentu);
            this.xtraTabPageBazowe.Controls.Add(this.cbeProsbaOFakture);
            this.xtraTabPageBazowe.Controls.Add(this.labelControl1);
            this.xtraTabPageBazowe.Controls.Add(this.txtNrReferencyjny);
            this.xtraTabPageBazowe.Controls.Add(this.tortazoLabel3);
            this.xtraTabPageBazowe.Controls.Add(this.tortazoLabelControl4);
            this.xtraTabPageBazowe.Controls.Add(this.tortazoLabel1);
            this.xtraTabPageBazowe.Controls.Add(this.txtFirma);
            this.xtraTabPageBazowe.Controls.Add(this.txtKontrahent);
            this.xtraTabPageBazowe.Controls.Add(this.labelControl9);
            this.xtraTabPageBazowe.Controls.Add(this.cbeFlaga);
            this.xtraTabPageBazowe.Controls.Add(this.txtInformacjeDodatkowe);
            this.xtraTabPageBazowe.Controls.Add(this.tortazoLabel2);
            this.xtraTabPageBazowe.Controls.Add(this.txtNumerBaseLinker);
            this.xtraTabPageBazowe.Controls.Add(this.cbeWaluta);
            this.xtraTabPageBazowe.Controls.Add(this.tortazoLabel5);
            this.xtraTabPageBazowe.Controls.Add(this.tortazoLabel6);
            this.xtraTabPageBazowe.Controls.Add(this.tortazoLabel7);
            this.xtraTabPageBazowe.Controls.Add(this.tortazoLabel8);
            this.xtraTabPageBazowe.Controls.Add(this.cbeFormaZaplaty);
            this.xtraTabPageBazowe.Controls.Add(this.cbeStatusZamowienia);
            this.xtraTabPageBazowe.Controls.Add(this.tortazoLabel10);
            this.xtraTabPageBazowe.Controls.Add(this.cbeFormaDostawy);
            this.xtraTabPageBazowe.Controls.Add(this.tortazoLabel11);
            this.xtraTabPageBazowe.Controls.Add(this.tortazoLabel12);
            this.xtraTabPageBazowe.Controls.Add(this.dateEditDataUtworzenia);
            this.xtraTabPageBazowe.Name = "xtraTabPageBazowe";
            this.xtraTabPageBazowe.Padding = new System.Windows.Forms.Padding(6);
            this.xtraTabPageBazowe.Size = new System.Drawing.Size(796, 491);
            this.xtraTabPageBazowe.Text = "Informacje podstawowe";
            // 
            // dmdnTortazoNumerDokumentu
            // 
            this.dmdnTortazoNumerDokumentu.Location = new System.Drawing.Point(149, 7);
            this.dmdnTortazoNumerDokumentu.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.dmdnTortazoNumerDokumentu.Name = "dmdnTortazoNumerDokumentu";
            this.dmdnTortazoNumerDokumentu.Size = new System.Drawing.Size(359, 22);
            this.dmdnTortazoNumerDokumentu.TabIndex = 71;
            // 
            // cbeProsbaOFakture
            // 
            this.cbeProsbaOFakture.Location = new System.Drawing.Point(149, 270);
            this.cbeProsbaOFakture.Name = "cbeProsbaOFakture";
            this.cbeProsbaOFakture.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeProsbaOFakture.Properties.DropDownItemHeight = 20;
            this.cbeProsbaOFakture.Properties.DropDownRows = 10;
            this.cbeProsbaOFakture.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Tak", true, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Nie", false, -1)});
            this.cbeProsbaOFakture.Size = new System.Drawing.Size(128, 20);
            this.cbeProsbaOFakture.TabIndex = 70;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 295);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(29, 13);
            this.labelControl1.TabIndex = 69;
            this.labelControl1.Text = "Uwagi:";
            // 
            // txtNrReferencyjny
            // 
            this.txtNrReferencyjny.Location = new System.Drawing.Point(149, 55);
            this.txtNrReferencyjny.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.txtNrReferencyjny.Name = "txtNrReferencyjny";
            this.txtNrReferencyjny.Properties.MaxLength = 50;
            this.txtNrReferencyjny.Properties.ReadOnly = true;
            this.txtNrReferencyjny.Size = new System.Drawing.Size(359, 20);
            this.txtNrReferencyjny.TabIndex = 67;
            // 
            // tortazoLabel3
            // 
            this.tortazoLabel3.Location = new System.Drawing.Point(12, 58);
            this.tortazoLabel3.Name = "tortazoLabel3";
            this.tortazoLabel3.Size = new System.Drawing.Size(96, 13);
            this.tortazoLabel3.TabIndex = 66;
            this.tortazoLabel3.Text = "Numer referencyjny:";
            // 
            // tortazoLabelControl4
            // 
            this.tortazoLabelControl4.Location = new System.Drawing.Point(12, 273);
            this.tortazoLabelControl4.Name = "tortazoLabelControl4";
            this.tortazoLabelControl4.Size = new System.Drawing.Size(99, 13);
            this.tortazoLabelControl4.TabIndex = 63;
            this.tortazoLabelControl4.Text = "Prośba o faktnurę:";
            // 
            // tortazoLabel1
            // 
            this.tortazoLabel1.Location = new System.Drawing.Point(12, 82);
            this.tortazoLabel1.Name = "tortazoLabel1";
            this.tortazoLabel1.Size = new System.Drawing.Size(58, 13);
            this.tortazoLabel1.TabIndex = 59;
            this.tortazoLabel1.Text = "Wystawiający";
            // 
            // txtFirma
            // 
            this.txtFirma.Location = new System.Drawing.Point(149, 78);
            this.txtFirma.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.txtFirma.Name = "txtFirma";
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.txtFirma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtFirma.Properties.MaxLength = 50;
            this.txtFirma.Properties.ReadOnly = true;
            this.txtFirma.Size = new System.Drawing.Size(359, 22);
            this.txtFirma.TabIndex = 60;
            this.txtFirma.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnTxtFirmaButtonClick);
            // 
            // txtKontrahent
            // 
            this.txtKontrahent.Location = new System.Drawing.Point(149, 103);
            this.txtKontrahent.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.txtKontrahent.Name = "txtKontrahent";
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            this.txtKontrahent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Wybór kontrahenta", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtKontrahent.Size = new System.Drawing.Size(359, 22);
            this.txtKontrahent.TabIndex = 62;
            this.txtKontrahent.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnTxtKontrahentButtonClick);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 107);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(44, 13);
            this.labelControl9.TabIndex = 61;
            this.labelControl9.Text = "Kontrahent";
            // 
            // cbeFlaga
            // 
            this.cbeFlaga.Location = new System.Drawing.Point(149, 222);
            this.cbeFlaga.Name = "cbeFlaga";
            this.cbeFlaga.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeFlaga.Properties.DropDownItemHeight = 20;
            this.cbeFlaga.Properties.DropDownRows = 10;
            this.cbeFlaga.Size = new System.Drawing.Size(128, 20);
            this.cbeFlaga.TabIndex = 49;
            // 
            // txtInformacjeDodatkowe
            // 
            this.txtInformacjeDodatkowe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtInformacjeDodatkowe.Location = new System.Drawing.Point(149, 293);
            this.txtInformacjeDodatkowe.Name = "txtInformacjeDodatkowe";
            this.txtInformacjeDodatkowe.Properties.MaxLength = 2000;
            this.txtInformacjeDodatkowe.Size = new System.Drawing.Size(633, 187);
            this.txtInformacjeDodatkowe.TabIndex = 43;
            // 
            // tortazoLabel2
            // 
            this.tortazoLabel2.Location = new System.Drawing.Point(12, 225);
            this.tortazoLabel2.Name = "tortazoLabel2";
            this.tortazoLabel2.Size = new System.Drawing.Size(26, 13);
            this.tortazoLabel2.TabIndex = 47;
            this.tortazoLabel2.Text = "Flaga";
            // 
            // txtNumerBaseLinker
            // 
            this.txtNumerBaseLinker.Location = new System.Drawing.Point(149, 32);
            this.txtNumerBaseLinker.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.txtNumerBaseLinker.Name = "txtNumerBaseLinker";
            this.txtNumerBaseLinker.Properties.MaxLength = 50;
            this.txtNumerBaseLinker.Properties.ReadOnly = true;
            this.txtNumerBaseLinker.Size = new System.Drawing.Size(359, 20);
            this.txtNumerBaseLinker.TabIndex = 56;
            // 
            // cbeWaluta
            // 
            this.cbeWaluta.Location = new System.Drawing.Point(149, 247);
            this.cbeWaluta.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cbeWaluta.Name = "cbeWaluta";
            this.cbeWaluta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeWaluta.Properties.DropDownItemHeight = 20;
            this.cbeWaluta.Properties.DropDownRows = 20;
            this.cbeWaluta.Properties.MaxLength = 6;
            this.cbeWaluta.Size = new System.Drawing.Size(128, 20);
            this.cbeWaluta.TabIndex = 39;
            // 
            // tortazoLabel5
            // 
            this.tortazoLabel5.Location = new System.Drawing.Point(12, 35);
            this.tortazoLabel5.Name = "tortazoLabel5";
            this.tortazoLabel5.Size = new System.Drawing.Size(76, 13);
            this.tortazoLabel5.TabIndex = 55;
            this.tortazoLabel5.Text = "Numer platromy";
            // 
            // tortazoLabel6
            // 
            this.tortazoLabel6.Location = new System.Drawing.Point(12, 12);
            this.tortazoLabel6.Name = "tortazoLabel6";
            this.tortazoLabel6.Size = new System.Drawing.Size(89, 13);
            this.tortazoLabel6.TabIndex = 37;
            this.tortazoLabel6.Text = "Numer zamówienia";
            // 
            // tortazoLabel7
            // 
            this.tortazoLabel7.Location = new System.Drawing.Point(12, 250);
            this.tortazoLabel7.Name = "tortazoLabel7";
            this.tortazoLabel7.Size = new System.Drawing.Size(69, 13);
            this.tortazoLabel7.TabIndex = 38;
            this.tortazoLabel7.Text = "Waluta płatności";
            // 
            // tortazoLabel8
            // 
            this.tortazoLabel8.Location = new System.Drawing.Point(12, 131);
            this.tortazoLabel8.Name = "tortazoLabel8";
            this.tortazoLabel8.Size = new System.Drawing.Size(31, 13);
            this.tortazoLabel8.TabIndex = 51;
            this.tortazoLabel8.Text = "Status";
            // 
            // cbeFormaZaplaty
            // 
            this.cbeFormaZaplaty.EditValue = "";
            this.cbeFormaZaplaty.Location = new System.Drawing.Point(149, 176);
            this.cbeFormaZaplaty.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cbeFormaZaplaty.Name = "cbeFormaZaplaty";
            this.cbeFormaZaplaty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeFormaZaplaty.Properties.DropDownItemHeight = 20;
            this.cbeFormaZaplaty.Properties.DropDownRows = 20;
            this.cbeFormaZaplaty.Properties.MaxLength = 100;
            this.cbeFormaZaplaty.Size = new System.Drawing.Size(359, 20);
            this.cbeFormaZaplaty.TabIndex = 54;
            // 
            // cbeStatusZamowienia
            // 
            this.cbeStatusZamowienia.Location = new System.Drawing.Point(149, 128);
            this.cbeStatusZamowienia.Name = "cbeStatusZamowienia";
            this.cbeStatusZamowienia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeStatusZamowienia.Properties.DropDownItemHeight = 20;
            this.cbeStatusZamowienia.Properties.DropDownRows = 10;
            this.cbeStatusZamowienia.Size = new System.Drawing.Size(359, 20);
            this.cbeStatusZamowienia.TabIndex = 52;
            // 
            // tortazoLabel10
            // 
            this.tortazoLabel10.Location = new System.Drawing.Point(12, 179);
            this.tortazoLabel10.Name = "tortazoLabel10";
            this.tortazoLabel10.Size = new System.Drawing.Size(76, 13);
            this.tortazoLabel10.TabIndex = 53;
            this.tortazoLabel10.Text = "Forma płatności";
            // 
            // cbeFormaDostawy
            // 
            this.cbeFormaDostawy.Location = new System.Drawing.Point(149, 152);
            this.cbeFormaDostawy.Name = "cbeFormaDostawy";
            this.cbeFormaDostawy.Size = new System.Drawing.Size(359, 20);
            this.cbeFormaDostawy.TabIndex = 58;
            // 
            // tortazoLabel11
            // 
            this.tortazoLabel11.Location = new System.Drawing.Point(12, 202);
            this.tortazoLabel11.Name = "tortazoLabel11";
            this.tortazoLabel11.Size = new System.Drawing.Size(85, 13);
            this.tortazoLabel11.TabIndex = 44;
            this.tortazoLabel11.Text = "Data dostarzczenia";
            // 
            // tortazoLabel12
            // 
            this.tortazoLabel12.Location = new System.Drawing.Point(12, 155);
            this.tortazoLabel12.Name = "tortazoLabel12";
            this.tortazoLabel12.Size = new System.Drawing.Size(79, 13);
            this.tortazoLabel12.TabIndex = 57;
            this.tortazoLabel12.Text = "Sposób dostawy";
            // 
            // dateEditDataUtworzenia
            // 
            this.dateEditDataUtworzenia.EditValue = null;
            this.dateEditDataUtworzenia.Location = new System.Drawing.Point(149, 199);
            this.dateEditDataUtworzenia.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.dateEditDataUtworzenia.Name = "dateEditDataUtworzenia";
            this.dateEditDataUtworzenia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataUtworzenia.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditDataUtworzenia.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateEditDataUtworzenia.Size = new System.Drawing.Size(128, 20);
            this.dateEditDataUtworzenia.TabIndex = 46;
            // 
            // xtraTabPagePozycje
            // 
            this.xtraTabPagePozycje.Controls.Add(this.panelWycena);
            this.xtraTabPagePozycje.Controls.Add(this.labelControl15);
            this.xtraTabPagePozycje.Controls.Add(this.lblACX);
            this.xtraTabPagePozycje.Name = "xtraTabPagePozycje";
            this.xtraTabPagePozycje.Padding = new System.Windows.Forms.Padding(4);
            this.xtraTabPagePozycje.Size = new System.Drawing.Size(796, 491);
            this.xtraTabPagePozycje.Text = "Pozycje";
            // 
            // panelWycena
            // 
            this.panelWycena.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelWycena.LiczbaWierszy = 0;
            this.panelWycena.Location = new System.Drawing.Point(4, 29);
            this.panelWycena.MinimumWierszy = 0;
            this.panelWycena.Name = "panelWycena";
            this.panelWycena.NazwaTylkoDoOdczytu = false;
            this.panelWycena.Size = new System.Drawing.Size(788, 458);
            this.panelWycena.SposobLiczenia = BaseClasses.PriceComputator.SposobLiczenia.OdCenyNetto;
            this.panelWycena.SposobLiczeniaWidoczny = true;
            this.panelWycena.SprawdzajBrakiMaterialu = true;
            this.panelWycena.TabIndex = 0;
            this.panelWycena.WidocznaKolumnaPKWiU = false;
            this.panelWycena.WidocznePoleDoZaplaty = false;
            this.panelWycena.WidocznePoleZaplacono = false;
            this.panelWycena.WidoczneSumy = false;
            this.panelWycena.WidoczneSumyTabeli = true;
            this.panelWycena.WidocznyLinkZaplacono = false;
            this.panelWycena.WidocznyWyborWaluty = true;
            this.panelWycena.HistoriaCen += new System.EventHandler<CommonPanels.HistoriaCenEventArgs>(this.OnHistoriaCen);
            this.panelWycena.WartoscWycenyChanged += new System.EventHandler<CommonControls.ValueChangedEventArgs>(this.OnPanelWartoscWycenyChanged);
            this.panelWycena.ZasilenieStanow += new System.EventHandler<CommonPanels.ZasilenieStanowEventArgs>(this.OnZasilenieStanow);
            this.panelWycena.ZasilenieWalut += new System.EventHandler<CommonPanels.ZasilenieWalutEventArgs>(this.OnZasilenieWalut);
            // 
            // labelControl15
            // 
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl15.Location = new System.Drawing.Point(4, 27);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(788, 2);
            this.labelControl15.TabIndex = 4;
            // 
            // lblACX
            // 
            this.lblACX.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.lblACX.Appearance.Options.UseBackColor = true;
            this.lblACX.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblACX.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblACX.Location = new System.Drawing.Point(4, 4);
            this.lblACX.Name = "lblACX";
            this.lblACX.Padding = new System.Windows.Forms.Padding(5);
            this.lblACX.Size = new System.Drawing.Size(788, 23);
            this.lblACX.TabIndex = 3;
            this.lblACX.Text = "Marża: 123.23% Narzut: 321.3% Kwota 2222.23 zł";
            // 
            // xtraTabPageZalaczniki
            // 
            this.xtraTabPageZalaczniki.Controls.Add(this.panelZalaczniki);
            this.xtraTabPageZalaczniki.Name = "xtraTabPageZalaczniki";
            this.xtraTabPageZalaczniki.Padding = new System.Windows.Forms.Padding(6);
            this.xtraTabPageZalaczniki.Size = new System.Drawing.Size(796, 491);
            this.xtraTabPageZalaczniki.Text = "Załączniki";
            // 
            // panelZalaczniki
            // 
            this.panelZalaczniki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelZalaczniki.Location = new System.Drawing.Point(6, 6);
            this.panelZalaczniki.Name = "panelZalaczniki";
            this.panelZalaczniki.Size = new System.Drawing.Size(784, 479);
            this.panelZalaczniki.TabIndex = 0;
            // 
            // imageCollectionMain
            // 
            this.imageCollectionMain.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionMain.ImageStream")));
            this.imageCollectionMain.Images.SetKeyName(0, "Add_16x16.png");
            this.imageCollectionMain.Images.SetKeyName(1, "Clear2_16x16.png");
            this.imageCollectionMain.Images.SetKeyName(2, "Find_16x16.png");
            this.imageCollectionMain.Images.SetKeyName(3, "DrawingTool_16x16.png");
            this.imageCollectionMain.Images.SetKeyName(4, "Fill_16x16.png");
            this.imageCollectionMain.Images.SetKeyName(5, "ListBoxAdd_16x16.png");
            // 
            // imgClipboard
            // 
            this.imgClipboard.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgClipboard.ImageStream")));
            this.imgClipboard.InsertGalleryImage("paste_16x16.png", "images/edit/paste_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/paste_16x16.png"), 0);
            this.imgClipboard.Images.SetKeyName(0, "paste_16x16.png");
            this.imgClipboard.InsertGalleryImage("Copy_16x16.png", "images/edit/copy_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/copy_16x16.png"), 1);
            this.imgClipboard.Images.SetKeyName(1, "Copy_16x16.png");
            // 
            // tortazoPanel2
            // 
            this.tortazoPanel2.Controls.Add(this.checkTworzenieTowarow);
            this.tortazoPanel2.Controls.Add(this.checkAktualizacjaTowarow);
            this.tortazoPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tortazoPanel2.Location = new System.Drawing.Point(4, 432);
            this.tortazoPanel2.Name = "tortazoPanel2";
            this.tortazoPanel2.Size = new System.Drawing.Size(858, 50);
            this.tortazoPanel2.TabIndex = 20;
            // 
            // checkTworzenieTowarow
            // 
            this.checkTworzenieTowarow.Location = new System.Drawing.Point(2, 6);
            this.checkTworzenieTowarow.Name = "checkTworzenieTowarow";
            this.checkTworzenieTowarow.Properties.Caption = "Tworzenie niezdefiniowanych towarów";
            this.checkTworzenieTowarow.Size = new System.Drawing.Size(342, 19);
            this.checkTworzenieTowarow.TabIndex = 14;
            // 
            // checkAktualizacjaTowarow
            // 
            this.checkAktualizacjaTowarow.Location = new System.Drawing.Point(2, 28);
            this.checkAktualizacjaTowarow.Name = "checkAktualizacjaTowarow";
            this.checkAktualizacjaTowarow.Properties.Caption = "Aktualizacja cen jednostkowych istniejących towarów";
            this.checkAktualizacjaTowarow.Size = new System.Drawing.Size(342, 19);
            this.checkAktualizacjaTowarow.TabIndex = 15;
            // 
            // FEdycjaSklepZamowienia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 601);
            this.Controls.Add(this.xtraTabControl1);
            this.MinimumSize = new System.Drawing.Size(830, 640);
            this.Name = "FEdycjaSklepZamowienia";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zamówienie";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageBazowe.ResumeLayout(false);
            this.xtraTabPageBazowe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeProsbaOFakture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNrReferencyjny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKontrahent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeFlaga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInformacjeDodatkowe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumerBaseLinker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeWaluta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeFormaZaplaty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeStatusZamowienia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeFormaDostawy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataUtworzenia.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataUtworzenia.Properties)).EndInit();
            this.xtraTabPagePozycje.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelWycena)).EndInit();
            this.xtraTabPageZalaczniki.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClipboard)).EndInit();
            this.tortazoPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkTworzenieTowarow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAktualizacjaTowarow.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageBazowe;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePozycje;
        private DevExpress.Utils.ImageCollection imageCollectionMain;
        private CommonPanels.CPanelWycena panelWycena;
        private System.Windows.Forms.Panel tortazoPanel2;
        private DevExpress.XtraEditors.CheckEdit checkTworzenieTowarow;
        private DevExpress.XtraEditors.CheckEdit checkAktualizacjaTowarow;
        private DevExpress.Utils.ImageCollection imgClipboard;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageZalaczniki;
        private DialogsCommon.Panels.PanelZalacznikow panelZalaczniki;
        private CommonControls.TortazoLabel labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private CommonControls.TortazoLabel tortazoLabel1;
        private DevExpress.XtraEditors.ButtonEdit txtFirma;
        private DevExpress.XtraEditors.ButtonEdit txtKontrahent;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl lblACX;
        private DevExpress.XtraEditors.ImageComboBoxEdit cbeFlaga;
        private DevExpress.XtraEditors.MemoEdit txtInformacjeDodatkowe;
        private CommonControls.TortazoLabel tortazoLabel2;
        private DevExpress.XtraEditors.TextEdit txtNumerBaseLinker;
        private DevExpress.XtraEditors.ComboBoxEdit cbeWaluta;
        private CommonControls.TortazoLabel tortazoLabel5;
        private CommonControls.TortazoLabel tortazoLabel6;
        private CommonControls.TortazoLabel tortazoLabel7;
        private CommonControls.TortazoLabel tortazoLabel8;
        private DevExpress.XtraEditors.ComboBoxEdit cbeFormaZaplaty;
        private DevExpress.XtraEditors.ImageComboBoxEdit cbeStatusZamowienia;
        private CommonControls.TortazoLabel tortazoLabel10;
        private DevExpress.XtraEditors.ComboBoxEdit cbeFormaDostawy;
        private CommonControls.TortazoLabel tortazoLabel11;
        private CommonControls.TortazoLabel tortazoLabel12;
        private DevExpress.XtraEditors.DateEdit dateEditDataUtworzenia;
        private DevExpress.XtraEditors.TextEdit txtNrReferencyjny;
        private CommonControls.TortazoLabel tortazoLabel3;
        private CommonControls.TortazoLabel tortazoLabelControl4;
        private DevExpress.XtraEditors.ImageComboBoxEdit cbeProsbaOFakture;
        private CommonControls.TortazoNumerDokumentu dmdnTortazoNumerDokumentu;
    }
}
