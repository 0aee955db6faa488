namespace FormMain.Dialogi
{
    partial class FRejestrSprzedazyOSS
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRejestrSprzedazyOSS));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.dtpDataOd = new DevExpress.XtraEditors.DateEdit();
            this.xgDataOd = new DevExpress.XtraEditors.LabelControl();
            this.xgDataDo = new DevExpress.XtraEditors.LabelControl();
            this.dtpDataDo = new DevExpress.XtraEditors.DateEdit();
            this.lblPodmiot = new DevExpress.XtraEditors.LabelControl();
            this.cmbPodmiot = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.rgSposobRejestrowaniaFaktur = new DevExpress.XtraEditors.RadioGroup();
            this.buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            this.cbf = new DevExpress.XtraEditors.CheckEdit();
            this.cbk = new DevExpress.XtraEditors.CheckEdit();
            this.cbfz = new DevExpress.XtraEditors.CheckEdit();
            this.gcDokumentyUwzglednij = new DevExpress.XtraEditors.GroupControl();
            this.cbParagony = new DevExpress.XtraEditors.CheckEdit();
            this.cbKoncowe = new DevExpress.XtraEditors.CheckEdit();
            this.cbfd = new DevExpress.XtraEditors.CheckEdit();
            this.gcFiltrIDaty = new DevExpress.XtraEditors.GroupControl();
            this.gcMałyPodatnik = new DevExpress.XtraEditors.GroupControl();
            this.gcKontrahent = new DevExpress.XtraEditors.GroupControl();
            this.lbOstatni = new CommonControls.TortazoLinkLabel();
            this.lbObecny = new CommonControls.TortazoLinkLabel();
            this.xgInfo = new DevExpress.XtraEditors.LabelControl();
            this.xgOpcje = new DevExpress.XtraEditors.LabelControl();
            this.cbPodmiotOpcje = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.elih1 = new CommonControls.TortazoHeader();
            this.bDrukuj = new CommonControls.TortazoButton();
            this.obroRel2 = new CommonControls.TortazoButton();
            this.lblRodzajWydruku = new DevExpress.XtraEditors.LabelControl();
            this.cmbRodzajWydruku = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPodmiot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSposobRejestrowaniaFaktur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbfz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDokumentyUwzglednij)).BeginInit();
            this.gcDokumentyUwzglednij.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbParagony.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKoncowe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbfd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFiltrIDaty)).BeginInit();
            this.gcFiltrIDaty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMałyPodatnik)).BeginInit();
            this.gcMałyPodatnik.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcKontrahent)).BeginInit();
            this.gcKontrahent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbPodmiotOpcje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRodzajWydruku.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // DateFrom
            // 
            this.dtpDataOd.EditValue = null;
            this.dtpDataOd.Location = new System.Drawing.Point(131, 24);
            this.dtpDataOd.Name = "DateFrom";
            this.dtpDataOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDataOd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtpDataOd.Size = new System.Drawing.Size(100, 20);
            this.dtpDataOd.TabIndex = 24;
            // 
            // xgDataOd
            // 
            this.xgDataOd.Location = new System.Drawing.Point(6, 27);
            this.xgDataOd.Name = "xgDataOd";
            this.xgDataOd.Size = new System.Drawing.Size(83, 13);
            this.xgDataOd.TabIndex = 25;
            this.xgDataOd.Text = "Kontrahent od dnia:";
            // 
            // xgDataDo
            // 
            this.xgDataDo.Location = new System.Drawing.Point(6, 50);
            this.xgDataDo.Name = "xgDataDo";
            this.xgDataDo.Size = new System.Drawing.Size(68, 13);
            this.xgDataDo.TabIndex = 27;
            this.xgDataDo.Text = "Kontrahent do:";
            // 
            // DateTo
            // 
            this.dtpDataDo.EditValue = null;
            this.dtpDataDo.Location = new System.Drawing.Point(131, 47);
            this.dtpDataDo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.dtpDataDo.Name = "DateTo";
            this.dtpDataDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDataDo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtpDataDo.Size = new System.Drawing.Size(100, 20);
            this.dtpDataDo.TabIndex = 28;
            // 
            // lblPodmiot
            // 
            this.lblPodmiot.Location = new System.Drawing.Point(14, 118);
            this.lblPodmiot.Name = "lblPodmiot";
            this.lblPodmiot.Size = new System.Drawing.Size(38, 13);
            this.lblPodmiot.TabIndex = 34;
            this.lblPodmiot.Text = "Podmiot:";
            // 
            // Podmiot
            // 
            this.cmbPodmiot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPodmiot.Location = new System.Drawing.Point(145, 115);
            this.cmbPodmiot.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cmbPodmiot.Name = "Podmiot";
            this.cmbPodmiot.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPodmiot.Properties.DropDownItemHeight = 20;
            this.cmbPodmiot.Size = new System.Drawing.Size(467, 20);
            this.cmbPodmiot.TabIndex = 33;
            // 
            // SposobRejestrowaniaFaktur
            // 
            this.rgSposobRejestrowaniaFaktur.EditValue = 1;
            this.rgSposobRejestrowaniaFaktur.Location = new System.Drawing.Point(5, 24);
            this.rgSposobRejestrowaniaFaktur.Name = "SposobRejestrowaniaFaktur";
            this.rgSposobRejestrowaniaFaktur.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgSposobRejestrowaniaFaktur.Properties.Appearance.Options.UseBackColor = true;
            this.rgSposobRejestrowaniaFaktur.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgSposobRejestrowaniaFaktur.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Data wystawienia uwzględniona w okresie"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Data wykonania usługi/dostawy uwzględniona w okresie")});
            this.rgSposobRejestrowaniaFaktur.Size = new System.Drawing.Size(422, 57);
            this.rgSposobRejestrowaniaFaktur.TabIndex = 37;
            // 
            // Kontrahent
            // 
            this.buttonEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEdit1.Location = new System.Drawing.Point(5, 24);
            this.buttonEdit1.Name = "Kontrahent";
            editorButtonImageOptions1.Image = global::FormMain.Properties.Resources.open;
            this.buttonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.buttonEdit1.Size = new System.Drawing.Size(311, 22);
            this.buttonEdit1.TabIndex = 39;
            this.buttonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_ButtonClick);
            // 
            // xgBezNIP
            // 
            this.cbf.EditValue = true;
            this.cbf.Location = new System.Drawing.Point(5, 24);
            this.cbf.Name = "xgBezNIP";
            this.cbf.Properties.Caption = "Od czasu do czasu wystawiam faktury";
            this.cbf.Size = new System.Drawing.Size(249, 19);
            this.cbf.TabIndex = 41;
            // 
            // cbKorekty
            // 
            this.cbk.EditValue = true;
            this.cbk.Location = new System.Drawing.Point(5, 49);
            this.cbk.Name = "cbKorekty";
            this.cbk.Properties.Caption = "Od czasu do czasu wystawiam korekty";
            this.cbk.Size = new System.Drawing.Size(249, 19);
            this.cbk.TabIndex = 42;
            // 
            // cbFakturyZaliczkowe
            // 
            this.cbfz.EditValue = true;
            this.cbfz.Location = new System.Drawing.Point(5, 74);
            this.cbfz.Name = "cbFakturyZaliczkowe";
            this.cbfz.Properties.Caption = "Od czasu do czasu wystawiam faktury zaliczkowe";
            this.cbfz.Size = new System.Drawing.Size(249, 19);
            this.cbfz.TabIndex = 43;
            // 
            // gcUzwglednij
            // 
            this.gcDokumentyUwzglednij.Controls.Add(this.cbParagony);
            this.gcDokumentyUwzglednij.Controls.Add(this.cbKoncowe);
            this.gcDokumentyUwzglednij.Controls.Add(this.cbf);
            this.gcDokumentyUwzglednij.Controls.Add(this.cbfd);
            this.gcDokumentyUwzglednij.Controls.Add(this.cbk);
            this.gcDokumentyUwzglednij.Controls.Add(this.cbfz);
            this.gcDokumentyUwzglednij.Location = new System.Drawing.Point(14, 400);
            this.gcDokumentyUwzglednij.Name = "gcUzwglednij";
            this.gcDokumentyUwzglednij.Size = new System.Drawing.Size(598, 130);
            this.gcDokumentyUwzglednij.TabIndex = 45;
            this.gcDokumentyUwzglednij.Text = "Uwzględnij dokumenty";
            // 
            // cbParagony
            // 
            this.cbParagony.EditValue = true;
            this.cbParagony.Location = new System.Drawing.Point(282, 24);
            this.cbParagony.Name = "cbParagony";
            this.cbParagony.Properties.Caption = "Paragony";
            this.cbParagony.Size = new System.Drawing.Size(249, 19);
            this.cbParagony.TabIndex = 46;
            // 
            // cbKoncowe
            // 
            this.cbKoncowe.Location = new System.Drawing.Point(282, 49);
            this.cbKoncowe.Name = "cbKoncowe";
            this.cbKoncowe.Properties.Caption = "Od czasu do czasu wystawiam faktury końcowe";
            this.cbKoncowe.Size = new System.Drawing.Size(249, 19);
            this.cbKoncowe.TabIndex = 45;
            this.cbKoncowe.Visible = false;
            // 
            // cbfd
            // 
            this.cbfd.EditValue = true;
            this.cbfd.Location = new System.Drawing.Point(5, 99);
            this.cbfd.Name = "cbfd";
            this.cbfd.Properties.Caption = "Faktury detalicze";
            this.cbfd.Size = new System.Drawing.Size(249, 19);
            this.cbfd.TabIndex = 44;
            // 
            // gcFiltrIDaty
            // 
            this.gcFiltrIDaty.Controls.Add(this.buttonEdit1);
            this.gcFiltrIDaty.Location = new System.Drawing.Point(291, 187);
            this.gcFiltrIDaty.Name = "gcFiltrIDaty";
            this.gcFiltrIDaty.Size = new System.Drawing.Size(321, 120);
            this.gcFiltrIDaty.TabIndex = 46;
            this.gcFiltrIDaty.Text = "Filtr kontrahent I daty";
            // 
            // gcMałyPodatnik
            // 
            this.gcMałyPodatnik.Controls.Add(this.rgSposobRejestrowaniaFaktur);
            this.gcMałyPodatnik.Location = new System.Drawing.Point(14, 313);
            this.gcMałyPodatnik.Name = "gcMałyPodatnik";
            this.gcMałyPodatnik.Size = new System.Drawing.Size(598, 81);
            this.gcMałyPodatnik.TabIndex = 47;
            this.gcMałyPodatnik.Text = "Mały podatnik";
            // 
            // gcKontrahent
            // 
            this.gcKontrahent.Controls.Add(this.dtpDataOd);
            this.gcKontrahent.Controls.Add(this.xgDataOd);
            this.gcKontrahent.Controls.Add(this.xgDataDo);
            this.gcKontrahent.Controls.Add(this.dtpDataDo);
            this.gcKontrahent.Controls.Add(this.lbOstatni);
            this.gcKontrahent.Controls.Add(this.lbObecny);
            this.gcKontrahent.Location = new System.Drawing.Point(14, 187);
            this.gcKontrahent.Name = "gcKontrahent";
            this.gcKontrahent.Size = new System.Drawing.Size(271, 120);
            this.gcKontrahent.TabIndex = 48;
            this.gcKontrahent.Text = "Zakres dat dla filtra kontrahenta";
            // 
            // lbOstatni
            // 
            this.lbOstatni.AutoSize = true;
            this.lbOstatni.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lbOstatni.Location = new System.Drawing.Point(128, 93);
            this.lbOstatni.Name = "lbOstatni";
            this.lbOstatni.Size = new System.Drawing.Size(103, 15);
            this.lbOstatni.TabIndex = 36;
            this.lbOstatni.TabStop = true;
            this.lbOstatni.Text = "Od początku roku do dziś";
            this.lbOstatni.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbOstatni_LinkClicked);
            // 
            // lbObecny
            // 
            this.lbObecny.AutoSize = true;
            this.lbObecny.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lbObecny.Location = new System.Drawing.Point(128, 73);
            this.lbObecny.Name = "lbObecny";
            this.lbObecny.Size = new System.Drawing.Size(89, 15);
            this.lbObecny.TabIndex = 35;
            this.lbObecny.TabStop = true;
            this.lbObecny.Text = "Od początku miesiąca do dziś";
            this.lbObecny.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbObecny_LinkClicked);
            // 
            // xgInfo
            // 
            this.xgInfo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(182)))), ((int)(((byte)(239)))));
            this.xgInfo.Appearance.Options.UseBackColor = true;
            this.xgInfo.Appearance.Options.UseTextOptions = true;
            this.xgInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.xgInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.xgInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.xgInfo.Location = new System.Drawing.Point(0, 84);
            this.xgInfo.Name = "xgInfo";
            this.xgInfo.Padding = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.xgInfo.Size = new System.Drawing.Size(624, 25);
            this.xgInfo.TabIndex = 51;
            this.xgInfo.Text = "Podaj, jak badamy VAT UE?";
            // 
            // xgOpcje
            // 
            this.xgOpcje.Location = new System.Drawing.Point(14, 164);
            this.xgOpcje.Name = "xgOpcje";
            this.xgOpcje.Size = new System.Drawing.Size(81, 13);
            this.xgOpcje.TabIndex = 53;
            this.xgOpcje.Text = "Domyślna opcja:";
            // 
            // cbPodmiot
            // 
            this.cbPodmiotOpcje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbPodmiotOpcje.Location = new System.Drawing.Point(145, 161);
            this.cbPodmiotOpcje.Name = "cbPodmiot";
            this.cbPodmiotOpcje.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPodmiotOpcje.Properties.DropDownItemHeight = 20;
            this.cbPodmiotOpcje.Size = new System.Drawing.Size(467, 20);
            this.cbPodmiotOpcje.TabIndex = 52;
            // 
            // elih1
            // 
            this.elih1.BackColor = System.Drawing.Color.Transparent;
            this.elih1.Dock = System.Windows.Forms.DockStyle.Top;
            this.elih1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.elih1.Location = new System.Drawing.Point(0, 0);
            this.elih1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.elih1.Name = "elih1";
            this.elih1.Size = new System.Drawing.Size(624, 84);
            this.elih1.TabIndex = 23;
            this.elih1.Text = "Rejestr sprzedaży VAT UE";
            // 
            // bDrukuj
            // 
            this.bDrukuj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bDrukuj.Location = new System.Drawing.Point(456, 535);
            this.bDrukuj.Name = "bDrukuj";
            this.bDrukuj.Size = new System.Drawing.Size(75, 25);
            this.bDrukuj.TabIndex = 7;
            this.bDrukuj.Text = "OK";
            this.bDrukuj.Click += new System.EventHandler(this.bDrukuj_Click);
            // 
            // obroRel2
            // 
            this.obroRel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.obroRel2.Location = new System.Drawing.Point(537, 535);
            this.obroRel2.Name = "obroRel2";
            this.obroRel2.Size = new System.Drawing.Size(75, 25);
            this.obroRel2.TabIndex = 8;
            this.obroRel2.Text = "Zamknij";
            this.obroRel2.Click += new System.EventHandler(this.bZamknij_Click);
            // 
            // lblRodzajWydruku
            // 
            this.lblRodzajWydruku.Location = new System.Drawing.Point(14, 141);
            this.lblRodzajWydruku.Name = "lblRodzajWydruku";
            this.lblRodzajWydruku.Size = new System.Drawing.Size(67, 13);
            this.lblRodzajWydruku.TabIndex = 55;
            this.lblRodzajWydruku.Text = "Rodzaj wydruku:";
            // 
            // cbRodzajWydruku
            // 
            this.cmbRodzajWydruku.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbRodzajWydruku.Location = new System.Drawing.Point(145, 138);
            this.cmbRodzajWydruku.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cmbRodzajWydruku.Name = "cbRodzajWydruku";
            this.cmbRodzajWydruku.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRodzajWydruku.Properties.DropDownItemHeight = 20;
            this.cmbRodzajWydruku.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Wydruk", "Wydruk", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Eksport do PDF", "EksportPDF", -1)});
            this.cmbRodzajWydruku.Size = new System.Drawing.Size(467, 20);
            this.cmbRodzajWydruku.TabIndex = 54;
            this.cmbRodzajWydruku.SelectedIndexChanged += new System.EventHandler(this.cbRodzajWydruku_SelectedIndexChanged);
            // 
            // FRejestrSprzedazyOSS
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 569);
            this.Controls.Add(this.lblRodzajWydruku);
            this.Controls.Add(this.cmbRodzajWydruku);
            this.Controls.Add(this.xgOpcje);
            this.Controls.Add(this.cbPodmiotOpcje);
            this.Controls.Add(this.xgInfo);
            this.Controls.Add(this.gcKontrahent);
            this.Controls.Add(this.gcMałyPodatnik);
            this.Controls.Add(this.gcFiltrIDaty);
            this.Controls.Add(this.gcDokumentyUwzglednij);
            this.Controls.Add(this.lblPodmiot);
            this.Controls.Add(this.cmbPodmiot);
            this.Controls.Add(this.elih1);
            this.Controls.Add(this.bDrukuj);
            this.Controls.Add(this.obroRel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRejestrSprzedazyOSS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rejestr sprzedaży VAT UE";
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPodmiot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSposobRejestrowaniaFaktur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbfz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDokumentyUwzglednij)).EndInit();
            this.gcDokumentyUwzglednij.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbParagony.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKoncowe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbfd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFiltrIDaty)).EndInit();
            this.gcFiltrIDaty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcMałyPodatnik)).EndInit();
            this.gcMałyPodatnik.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcKontrahent)).EndInit();
            this.gcKontrahent.ResumeLayout(false);
            this.gcKontrahent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbPodmiotOpcje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRodzajWydruku.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #region Controls

        private DevExpress.XtraEditors.DateEdit dtpDataOd;
        private DevExpress.XtraEditors.LabelControl xgDataOd;
        private DevExpress.XtraEditors.LabelControl xgDataDo;
        private DevExpress.XtraEditors.DateEdit dtpDataDo;
        private CommonControls.TortazoLinkLabel lbOstatni;
        private CommonControls.TortazoLinkLabel lbObecny;
        private DevExpress.XtraEditors.LabelControl lblPodmiot;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbPodmiot;

        private DevExpress.XtraEditors.RadioGroup rgSposobRejestrowaniaFaktur;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private DevExpress.XtraEditors.CheckEdit cbf;
        private DevExpress.XtraEditors.CheckEdit cbk;
        private DevExpress.XtraEditors.CheckEdit cbfz;
        private DevExpress.XtraEditors.GroupControl gcDokumentyUwzglednij;
        private DevExpress.XtraEditors.GroupControl gcFiltrIDaty;
        private DevExpress.XtraEditors.GroupControl gcMałyPodatnik;
        private DevExpress.XtraEditors.GroupControl gcKontrahent;
        private DevExpress.XtraEditors.CheckEdit cbKoncowe;
        private DevExpress.XtraEditors.CheckEdit cbfd;
        private DevExpress.XtraEditors.LabelControl xgInfo;
        private DevExpress.XtraEditors.LabelControl xgOpcje;
        private DevExpress.XtraEditors.ImageComboBoxEdit cbPodmiotOpcje;
        private DevExpress.XtraEditors.CheckEdit cbParagony;
        private CommonControls.TortazoHeader elih1;
        private CommonControls.TortazoButton bDrukuj;
        private CommonControls.TortazoButton obroRel2;
        private DevExpress.XtraEditors.LabelControl lblRodzajWydruku;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbRodzajWydruku;
        #endregion
        #endregion
    }
}
