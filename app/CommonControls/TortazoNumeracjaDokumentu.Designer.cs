namespace CommonControls
{
    partial class TortazoNumeracjaDokumentu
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TortazoNumeracjaDokumentu));
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.nudNumPoczatkowyDzien = new DevExpress.XtraEditors.SpinEdit();
            this.nudNumBiezacy = new DevExpress.XtraEditors.SpinEdit();
            this.cbOdPoczatkuRok = new DevExpress.XtraEditors.CheckEdit();
            this.cbOdPoczatkuMiesiac = new DevExpress.XtraEditors.CheckEdit();
            this.tbFormatNumeru = new DevExpress.XtraEditors.TextEdit();
            this.tbPrzyklad = new DevExpress.XtraEditors.TextEdit();
            this.cbOdPoczatkuDzien = new DevExpress.XtraEditors.CheckEdit();
            this.nudNumBiezacyRok = new DevExpress.XtraEditors.SpinEdit();
            this.nudNumBiezacyMiesiac = new DevExpress.XtraEditors.SpinEdit();
            this.nudNumBiezacyDzien = new DevExpress.XtraEditors.SpinEdit();
            this.nudNumBiezacyGlowny = new DevExpress.XtraEditors.SpinEdit();
            this.lblNumeracjaKasowa = new CommonControls.TortazoLabel();
            this.lblNumeracjaMagazynowa = new CommonControls.TortazoLabel();
            this.lblNumerBiezacy = new CommonControls.TortazoLabel();
            this.lblNumerBiezacyGlowny = new CommonControls.TortazoLabel();
            this.lblNumerBiezacyDzien = new CommonControls.TortazoLabel();
            this.lblNumerBiezacyMiesiac = new CommonControls.TortazoLabel();
            this.lblNumerBiezacyRok = new CommonControls.TortazoLabel();
            this.lblNumerKlienta = new CommonControls.TortazoLabel();
            this.lblNumerDokumentu = new CommonControls.TortazoLabel();
            this.lblResetujDzieMiesieczny = new CommonControls.TortazoLabel();
            this.lblGrupaParametrow = new CommonControls.TortazoLabel();
            this.lblFormatNumeracji = new CommonControls.TortazoLabel();
            this.lblFormatPrzyklad = new CommonControls.TortazoLabel();
            this.lblOdPoczatku = new CommonControls.TortazoLabel();
            this.lblNumerPoczatkowyRok = new CommonControls.TortazoLabel();
            this.lblNumberPoczatkowyDzien = new CommonControls.TortazoLabel();
            this.lblNumerBiezacyGlownyDokument = new CommonControls.TortazoLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumPoczatkowyDzien.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumBiezacy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOdPoczatkuRok.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOdPoczatkuMiesiac.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFormatNumeru.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPrzyklad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOdPoczatkuDzien.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumBiezacyRok.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumBiezacyMiesiac.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumBiezacyDzien.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumBiezacyGlowny.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkRate = 100;
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            this.errorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider.Icon")));
            // 
            // nudNumPoczatkowyDzien
            // 
            this.nudNumPoczatkowyDzien.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.nudNumPoczatkowyDzien.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudNumPoczatkowyDzien.Location = new System.Drawing.Point(237, 301);
            this.nudNumPoczatkowyDzien.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.nudNumPoczatkowyDzien.Name = "nudNumPoczatkowyDzien";
            this.nudNumPoczatkowyDzien.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.nudNumPoczatkowyDzien.Properties.IsFloatValue = false;
            this.nudNumPoczatkowyDzien.Properties.Mask.EditMask = "N";
            this.nudNumPoczatkowyDzien.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudNumPoczatkowyDzien.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudNumPoczatkowyDzien.Size = new System.Drawing.Size(80, 20);
            this.nudNumPoczatkowyDzien.TabIndex = 44;
            // 
            // nudNumBiezacy
            // 
            this.nudNumBiezacy.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudNumBiezacy.Location = new System.Drawing.Point(236, 6);
            this.nudNumBiezacy.Name = "nudNumBiezacy";
            this.nudNumBiezacy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.nudNumBiezacy.Properties.IsFloatValue = false;
            this.nudNumBiezacy.Properties.Mask.EditMask = "N";
            this.nudNumBiezacy.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudNumBiezacy.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudNumBiezacy.Size = new System.Drawing.Size(80, 20);
            this.nudNumBiezacy.TabIndex = 45;
            this.nudNumBiezacy.EditValueChanged += new System.EventHandler(this.nudNumBiezacy_EditValueChanged);
            // 
            // cbOdPoczatkuRok
            // 
            this.cbOdPoczatkuRok.Location = new System.Drawing.Point(4, 38);
            this.cbOdPoczatkuRok.Name = "cbOdPoczatkuRok";
            this.cbOdPoczatkuRok.Properties.Caption = "Od nowego roku nowy numer";
            this.cbOdPoczatkuRok.Size = new System.Drawing.Size(312, 19);
            this.cbOdPoczatkuRok.TabIndex = 46;
            this.cbOdPoczatkuRok.CheckedChanged += new System.EventHandler(this.cbOdPoczatku_CheckedChanged);
            // 
            // cbOdPoczatkuMiesiac
            // 
            this.cbOdPoczatkuMiesiac.Location = new System.Drawing.Point(4, 63);
            this.cbOdPoczatkuMiesiac.Name = "cbOdPoczatkuMiesiac";
            this.cbOdPoczatkuMiesiac.Properties.Caption = "Od nowego miesiąca nowy numer";
            this.cbOdPoczatkuMiesiac.Size = new System.Drawing.Size(312, 19);
            this.cbOdPoczatkuMiesiac.TabIndex = 47;
            this.cbOdPoczatkuMiesiac.CheckedChanged += new System.EventHandler(this.cbOdPoczatku_CheckedChanged);
            // 
            // tbFormatNumeru
            // 
            this.tbFormatNumeru.Location = new System.Drawing.Point(164, 119);
            this.tbFormatNumeru.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tbFormatNumeru.Name = "tbFormatNumeru";
            this.tbFormatNumeru.Properties.MaxLength = 30;
            this.tbFormatNumeru.Size = new System.Drawing.Size(152, 20);
            this.tbFormatNumeru.TabIndex = 48;
            this.tbFormatNumeru.EditValueChanged += new System.EventHandler(this.tbFormatNumeru_EditValueChanged);
            // 
            // tbPrzyklad
            // 
            this.tbPrzyklad.Enabled = false;
            this.tbPrzyklad.Location = new System.Drawing.Point(164, 142);
            this.tbPrzyklad.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tbPrzyklad.Name = "tbPrzyklad";
            this.tbPrzyklad.Size = new System.Drawing.Size(152, 20);
            this.tbPrzyklad.TabIndex = 49;
            // 
            // cbOdPoczatkuDzien
            // 
            this.cbOdPoczatkuDzien.Location = new System.Drawing.Point(4, 88);
            this.cbOdPoczatkuDzien.Name = "cbOdPoczatkuDzien";
            this.cbOdPoczatkuDzien.Properties.Caption = "Od nowego dnia nowy numer";
            this.cbOdPoczatkuDzien.Size = new System.Drawing.Size(312, 19);
            this.cbOdPoczatkuDzien.TabIndex = 50;
            this.cbOdPoczatkuDzien.CheckedChanged += new System.EventHandler(this.cbOdPoczatku_CheckedChanged);
            // 
            // nudNumBiezacyRok
            // 
            this.nudNumBiezacyRok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.nudNumBiezacyRok.EditValue = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.nudNumBiezacyRok.Location = new System.Drawing.Point(237, 362);
            this.nudNumBiezacyRok.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.nudNumBiezacyRok.Name = "nudNumBiezacyRok";
            this.nudNumBiezacyRok.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.nudNumBiezacyRok.Properties.IsFloatValue = false;
            this.nudNumBiezacyRok.Properties.Mask.EditMask = "00000000";
            this.nudNumBiezacyRok.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.nudNumBiezacyRok.Properties.MaxValue = new decimal(new int[] {
            2100,
            0,
            0,
            0});
            this.nudNumBiezacyRok.Properties.MinValue = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.nudNumBiezacyRok.Size = new System.Drawing.Size(80, 20);
            this.nudNumBiezacyRok.TabIndex = 53;
            // 
            // nudNumBiezacyMiesiac
            // 
            this.nudNumBiezacyMiesiac.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.nudNumBiezacyMiesiac.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudNumBiezacyMiesiac.Location = new System.Drawing.Point(237, 385);
            this.nudNumBiezacyMiesiac.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.nudNumBiezacyMiesiac.Name = "nudNumBiezacyMiesiac";
            this.nudNumBiezacyMiesiac.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.nudNumBiezacyMiesiac.Properties.IsFloatValue = false;
            this.nudNumBiezacyMiesiac.Properties.Mask.EditMask = "00";
            this.nudNumBiezacyMiesiac.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.nudNumBiezacyMiesiac.Properties.MaxValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.nudNumBiezacyMiesiac.Size = new System.Drawing.Size(80, 20);
            this.nudNumBiezacyMiesiac.TabIndex = 55;
            // 
            // nudNumBiezacyDzien
            // 
            this.nudNumBiezacyDzien.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.nudNumBiezacyDzien.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudNumBiezacyDzien.Location = new System.Drawing.Point(237, 408);
            this.nudNumBiezacyDzien.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.nudNumBiezacyDzien.Name = "nudNumBiezacyDzien";
            this.nudNumBiezacyDzien.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.nudNumBiezacyDzien.Properties.IsFloatValue = false;
            this.nudNumBiezacyDzien.Properties.Mask.EditMask = "dd";
            this.nudNumBiezacyDzien.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.nudNumBiezacyDzien.Properties.MaxValue = new decimal(new int[] {
            366,
            0,
            0,
            0});
            this.nudNumBiezacyDzien.Size = new System.Drawing.Size(80, 20);
            this.nudNumBiezacyDzien.TabIndex = 57;
            // 
            // nudNumBiezacyGlowny
            // 
            this.nudNumBiezacyGlowny.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.nudNumBiezacyGlowny.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudNumBiezacyGlowny.Enabled = false;
            this.nudNumBiezacyGlowny.Location = new System.Drawing.Point(237, 339);
            this.nudNumBiezacyGlowny.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.nudNumBiezacyGlowny.Name = "nudNumBiezacyGlowny";
            this.nudNumBiezacyGlowny.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.nudNumBiezacyGlowny.Properties.IsFloatValue = false;
            this.nudNumBiezacyGlowny.Properties.Mask.EditMask = "N";
            this.nudNumBiezacyGlowny.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudNumBiezacyGlowny.Size = new System.Drawing.Size(80, 20);
            this.nudNumBiezacyGlowny.TabIndex = 59;
            // 
            // lblNumeracjaKasowa
            // 
            this.lblNumeracjaKasowa.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNumeracjaKasowa.Appearance.Options.UseFont = true;
            this.lblNumeracjaKasowa.Location = new System.Drawing.Point(164, 280);
            this.lblNumeracjaKasowa.Name = "lblNumeracjaKasowa";
            this.lblNumeracjaKasowa.Size = new System.Drawing.Size(60, 13);
            this.lblNumeracjaKasowa.TabIndex = 64;
            this.lblNumeracjaKasowa.Text = "kasowa";
            this.lblNumeracjaKasowa.Visible = false;
            // 
            // lblNumeracjaMagazynowa
            // 
            this.lblNumeracjaMagazynowa.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNumeracjaMagazynowa.Appearance.Options.UseFont = true;
            this.lblNumeracjaMagazynowa.Location = new System.Drawing.Point(164, 280);
            this.lblNumeracjaMagazynowa.Name = "lblNumeracjaMagazynowa";
            this.lblNumeracjaMagazynowa.Size = new System.Drawing.Size(91, 13);
            this.lblNumeracjaMagazynowa.TabIndex = 63;
            this.lblNumeracjaMagazynowa.Text = "magazynowa";
            this.lblNumeracjaMagazynowa.Visible = false;
            // 
            // lblNumerBiezacy
            // 
            this.lblNumerBiezacy.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNumerBiezacy.Appearance.Options.UseFont = true;
            this.lblNumerBiezacy.Location = new System.Drawing.Point(164, 166);
            this.lblNumerBiezacy.Name = "lblNumerBiezacy";
            this.lblNumerBiezacy.Size = new System.Drawing.Size(129, 13);
            this.lblNumerBiezacy.TabIndex = 62;
            this.lblNumerBiezacy.Text = "Masa numeru dokumentu";
            // 
            // lblNumerBiezacyGlowny
            // 
            this.lblNumerBiezacyGlowny.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNumerBiezacyGlowny.Appearance.Options.UseFont = true;
            this.lblNumerBiezacyGlowny.Location = new System.Drawing.Point(164, 261);
            this.lblNumerBiezacyGlowny.Name = "lblNumerBiezacyGlowny";
            this.lblNumerBiezacyGlowny.Size = new System.Drawing.Size(140, 13);
            this.lblNumerBiezacyGlowny.TabIndex = 61;
            this.lblNumerBiezacyGlowny.Text = "Obecny numer dokumentu";
            // 
            // lblNumerBiezacyDzien
            // 
            this.lblNumerBiezacyDzien.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNumerBiezacyDzien.Location = new System.Drawing.Point(7, 411);
            this.lblNumerBiezacyDzien.Name = "lblNumerBiezacyDzien";
            this.lblNumerBiezacyDzien.Size = new System.Drawing.Size(88, 13);
            this.lblNumerBiezacyDzien.TabIndex = 56;
            this.lblNumerBiezacyDzien.Text = "Dzień od którego";
            // 
            // lblNumerBiezacyMiesiac
            // 
            this.lblNumerBiezacyMiesiac.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNumerBiezacyMiesiac.Location = new System.Drawing.Point(7, 388);
            this.lblNumerBiezacyMiesiac.Name = "lblNumerBiezacyMiesiac";
            this.lblNumerBiezacyMiesiac.Size = new System.Drawing.Size(73, 13);
            this.lblNumerBiezacyMiesiac.TabIndex = 54;
            this.lblNumerBiezacyMiesiac.Text = "Miesiąc bieżący";
            // 
            // lblNumerBiezacyRok
            // 
            this.lblNumerBiezacyRok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNumerBiezacyRok.Location = new System.Drawing.Point(7, 365);
            this.lblNumerBiezacyRok.Name = "lblNumerBiezacyRok";
            this.lblNumerBiezacyRok.Size = new System.Drawing.Size(54, 13);
            this.lblNumerBiezacyRok.TabIndex = 52;
            this.lblNumerBiezacyRok.Text = "Rok bieżący";
            // 
            // lblNumerKlienta
            // 
            this.lblNumerKlienta.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNumerKlienta.Appearance.Options.UseFont = true;
            this.lblNumerKlienta.Location = new System.Drawing.Point(164, 242);
            this.lblNumerKlienta.Name = "lblNumerKlienta";
            this.lblNumerKlienta.Size = new System.Drawing.Size(153, 13);
            this.lblNumerKlienta.TabIndex = 51;
            this.lblNumerKlienta.Text = "Maska numeru klienta / dostawcy";
            // 
            // lblNumerDokumentu
            // 
            this.lblNumerDokumentu.Location = new System.Drawing.Point(6, 9);
            this.lblNumerDokumentu.Name = "lblNumerDokumentu";
            this.lblNumerDokumentu.Size = new System.Drawing.Size(162, 13);
            this.lblNumerDokumentu.TabIndex = 0;
            this.lblNumerDokumentu.Text = "Obecny numer dokumentu";
            // 
            // lblResetujDzieMiesieczny
            // 
            this.lblResetujDzieMiesieczny.Location = new System.Drawing.Point(6, 145);
            this.lblResetujDzieMiesieczny.Name = "lblResetujDzieMiesieczny";
            this.lblResetujDzieMiesieczny.Size = new System.Drawing.Size(41, 13);
            this.lblResetujDzieMiesieczny.TabIndex = 8;
            this.lblResetujDzieMiesieczny.Text = "Podgląd";
            // 
            // lblGrupaParametrow
            // 
            this.lblGrupaParametrow.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblGrupaParametrow.Appearance.Options.UseFont = true;
            this.lblGrupaParametrow.Location = new System.Drawing.Point(164, 223);
            this.lblGrupaParametrow.Name = "lblGrupaParametrow";
            this.lblGrupaParametrow.Size = new System.Drawing.Size(130, 13);
            this.lblGrupaParametrow.TabIndex = 12;
            this.lblGrupaParametrow.Text = "Maski numeru zdarzenia";
            // 
            // lblFormatNumeracji
            // 
            this.lblFormatNumeracji.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFormatNumeracji.Appearance.Options.UseFont = true;
            this.lblFormatNumeracji.Location = new System.Drawing.Point(164, 204);
            this.lblFormatNumeracji.Name = "lblFormatNumeracji";
            this.lblFormatNumeracji.Size = new System.Drawing.Size(150, 13);
            this.lblFormatNumeracji.TabIndex = 11;
            this.lblFormatNumeracji.Text = "Maska generalna dokumentu";
            // 
            // lblFormatPrzyklad
            // 
            this.lblFormatPrzyklad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFormatPrzyklad.Location = new System.Drawing.Point(7, 304);
            this.lblFormatPrzyklad.Name = "lblFormatPrzyklad";
            this.lblFormatPrzyklad.Size = new System.Drawing.Size(148, 13);
            this.lblFormatPrzyklad.TabIndex = 4;
            this.lblFormatPrzyklad.Text = "Numer kolejny od którego nalicza";
            // 
            // lblOdPoczatku
            // 
            this.lblOdPoczatku.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOdPoczatku.Appearance.Options.UseFont = true;
            this.lblOdPoczatku.Location = new System.Drawing.Point(164, 185);
            this.lblOdPoczatku.Name = "lblOdPoczatku";
            this.lblOdPoczatku.Size = new System.Drawing.Size(93, 13);
            this.lblOdPoczatku.TabIndex = 10;
            this.lblOdPoczatku.Text = "Od nowego roku / ...";
            // 
            // lblNumerPoczatkowyRok
            // 
            this.lblNumerPoczatkowyRok.Location = new System.Drawing.Point(6, 122);
            this.lblNumerPoczatkowyRok.Name = "lblNumerPoczatkowyRok";
            this.lblNumerPoczatkowyRok.Size = new System.Drawing.Size(73, 13);
            this.lblNumerPoczatkowyRok.TabIndex = 6;
            this.lblNumerPoczatkowyRok.Text = "Format numeru";
            // 
            // lblNumberPoczatkowyDzien
            // 
            this.lblNumberPoczatkowyDzien.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNumberPoczatkowyDzien.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNumberPoczatkowyDzien.LineVisible = true;
            this.lblNumberPoczatkowyDzien.Location = new System.Drawing.Point(6, 323);
            this.lblNumberPoczatkowyDzien.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblNumberPoczatkowyDzien.Name = "lblNumberPoczatkowyDzien";
            this.lblNumberPoczatkowyDzien.Size = new System.Drawing.Size(311, 13);
            this.lblNumberPoczatkowyDzien.TabIndex = 60;
            // 
            // lblNumerBiezacyGlownyDokument
            // 
            this.lblNumerBiezacyGlownyDokument.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNumerBiezacyGlownyDokument.Location = new System.Drawing.Point(7, 342);
            this.lblNumerBiezacyGlownyDokument.Name = "lblNumerBiezacyGlownyDokument";
            this.lblNumerBiezacyGlownyDokument.Size = new System.Drawing.Size(107, 13);
            this.lblNumerBiezacyGlownyDokument.TabIndex = 58;
            this.lblNumerBiezacyGlownyDokument.Text = "Numer bieżący ogólny";
            // 
            // TortazoNumeracjaDokumentu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblNumeracjaKasowa);
            this.Controls.Add(this.lblNumeracjaMagazynowa);
            this.Controls.Add(this.lblNumerBiezacy);
            this.Controls.Add(this.lblNumerBiezacyGlowny);
            this.Controls.Add(this.lblNumberPoczatkowyDzien);
            this.Controls.Add(this.nudNumBiezacyGlowny);
            this.Controls.Add(this.lblNumerBiezacyGlownyDokument);
            this.Controls.Add(this.nudNumBiezacyDzien);
            this.Controls.Add(this.lblNumerBiezacyDzien);
            this.Controls.Add(this.nudNumBiezacyMiesiac);
            this.Controls.Add(this.lblNumerBiezacyMiesiac);
            this.Controls.Add(this.nudNumBiezacyRok);
            this.Controls.Add(this.lblNumerBiezacyRok);
            this.Controls.Add(this.lblNumerKlienta);
            this.Controls.Add(this.cbOdPoczatkuDzien);
            this.Controls.Add(this.tbPrzyklad);
            this.Controls.Add(this.tbFormatNumeru);
            this.Controls.Add(this.cbOdPoczatkuMiesiac);
            this.Controls.Add(this.cbOdPoczatkuRok);
            this.Controls.Add(this.nudNumBiezacy);
            this.Controls.Add(this.nudNumPoczatkowyDzien);
            this.Controls.Add(this.lblNumerDokumentu);
            this.Controls.Add(this.lblResetujDzieMiesieczny);
            this.Controls.Add(this.lblGrupaParametrow);
            this.Controls.Add(this.lblFormatNumeracji);
            this.Controls.Add(this.lblFormatPrzyklad);
            this.Controls.Add(this.lblOdPoczatku);
            this.Controls.Add(this.lblNumerPoczatkowyRok);
            this.MinimumSize = new System.Drawing.Size(322, 434);
            this.Name = "TortazoNumeracjaDokumentu";
            this.Size = new System.Drawing.Size(322, 434);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumPoczatkowyDzien.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumBiezacy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOdPoczatkuRok.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOdPoczatkuMiesiac.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFormatNumeru.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPrzyklad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOdPoczatkuDzien.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumBiezacyRok.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumBiezacyMiesiac.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumBiezacyDzien.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumBiezacyGlowny.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraEditors.SpinEdit nudNumPoczatkowyDzien;
        private DevExpress.XtraEditors.SpinEdit nudNumBiezacy;
        private DevExpress.XtraEditors.TextEdit tbFormatNumeru;
        private DevExpress.XtraEditors.TextEdit tbPrzyklad;
        private DevExpress.XtraEditors.CheckEdit cbOdPoczatkuRok;
        private DevExpress.XtraEditors.CheckEdit cbOdPoczatkuMiesiac;
        private TortazoLabel lblNumerPoczatkowyRok;
        private DevExpress.XtraEditors.CheckEdit cbOdPoczatkuDzien;
        private TortazoLabel lblNumerBiezacyDzien;
        private DevExpress.XtraEditors.SpinEdit nudNumBiezacyRok;
        private TortazoLabel lblNumerBiezacyMiesiac;
        private DevExpress.XtraEditors.SpinEdit nudNumBiezacyMiesiac;
        private DevExpress.XtraEditors.SpinEdit nudNumBiezacyDzien;
        private TortazoLabel lblNumerBiezacyGlownyDokument;
        private DevExpress.XtraEditors.SpinEdit nudNumBiezacyGlowny;
        private TortazoLabel lblNumberPoczatkowyDzien;
        private TortazoLabel lblNumerBiezacyRok;
        private TortazoLabel lblNumerKlienta;
        private TortazoLabel lblNumerDokumentu;
        private TortazoLabel lblResetujDzieMiesieczny;
        private TortazoLabel lblGrupaParametrow;
        private TortazoLabel lblFormatNumeracji;
        private TortazoLabel lblFormatPrzyklad;
        private TortazoLabel lblOdPoczatku;
        private TortazoLabel lblNumeracjaMagazynowa;
        private TortazoLabel lblNumerBiezacy;
        private TortazoLabel lblNumerBiezacyGlowny;
        private TortazoLabel lblNumeracjaKasowa;
    }
}
