namespace DialogsMenu
{
    partial class FNowaFirma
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FNowaFirma));
            this.tortazoHeader = new CommonControls.TortazoHeader();
            this.tab = new CommonControls.TortazoTabControlWH();
            this.tabStart = new System.Windows.Forms.TabPage();
            this.pnlStart = new System.Windows.Forms.Panel();
            this.lblStartInfo = new DevExpress.XtraEditors.LabelControl();
            this.ubStart = new DevExpress.XtraEditors.SimpleButton();
            this.lblStartTytul = new DevExpress.XtraEditors.LabelControl();
            this.lblStartOpis = new DevExpress.XtraEditors.LabelControl();
            this.tbNIPREGON = new DevExpress.XtraEditors.TextEdit();
            this.tabFirmaDaneF = new System.Windows.Forms.TabPage();
            this.pnlFirmaDaneF = new System.Windows.Forms.Panel();
            this.lblFirmaDaneFInfo = new DevExpress.XtraEditors.LabelControl();
            this.ucLogOneScreen = new DevExpress.XtraEditors.SimpleButton();
            this.lblZgodaOpis = new DevExpress.XtraEditors.LabelControl();
            this.uOmnieWWW = new DevExpress.XtraEditors.SimpleButton();
            this.uWLogowaniuPort = new DevExpress.XtraEditors.CheckEdit();
            this.lblZgodaTytul = new DevExpress.XtraEditors.LabelControl();
            this.tabFirmaDaneG = new System.Windows.Forms.TabPage();
            this.pnlDaneFirmy = new System.Windows.Forms.Panel();
            this.lblPanstwoKod = new CommonControls.TortazoLabel();
            this.ccbxPANSTWOKOD = new DevExpress.XtraEditors.TextEdit();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.cbxEMAIL = new DevExpress.XtraEditors.TextEdit();
            this.lblEmail = new CommonControls.TortazoLabel();
            this.ccbxWWW = new DevExpress.XtraEditors.TextEdit();
            this.lblMiejscowosc = new CommonControls.TortazoLabel();
            this.lblWWW = new CommonControls.TortazoLabel();
            this.lblNIPKraj = new CommonControls.TortazoLabel();
            this.tbPANSTWO = new DevExpress.XtraEditors.TextEdit();
            this.tbNAZWISKO = new DevExpress.XtraEditors.TextEdit();
            this.lblUlica = new CommonControls.TortazoLabel();
            this.cbxNIPKraj = new DevExpress.XtraEditors.TextEdit();
            this.tbMIEJSCOWOSC = new DevExpress.XtraEditors.TextEdit();
            this.cbxWOJEWODZTWO = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tbULICA = new DevExpress.XtraEditors.TextEdit();
            this.tbIMIE = new DevExpress.XtraEditors.TextEdit();
            this.lblNIP = new CommonControls.TortazoLabel();
            this.lblPanstwo = new CommonControls.TortazoLabel();
            this.lblImie = new CommonControls.TortazoLabel();
            this.lblWojewodztwo = new CommonControls.TortazoLabel();
            this.tbNRDOMU = new DevExpress.XtraEditors.TextEdit();
            this.tbKOD = new DevExpress.XtraEditors.TextEdit();
            this.lblKod = new CommonControls.TortazoLabel();
            this.lblREGON = new CommonControls.TortazoLabel();
            this.lblNrDomu = new CommonControls.TortazoLabel();
            this.tbNAZWA = new DevExpress.XtraEditors.TextEdit();
            this.tbNIP = new DevExpress.XtraEditors.TextEdit();
            this.tbTELEKONTAKT = new DevExpress.XtraEditors.TextEdit();
            this.lblTelefon = new CommonControls.TortazoLabel();
            this.lblNazwisko = new CommonControls.TortazoLabel();
            this.tbREGON = new DevExpress.XtraEditors.TextEdit();
            this.lblNazwa = new CommonControls.TortazoLabel();
            this.pnlFirmaDaneG = new System.Windows.Forms.Panel();
            this.lblRegonInfo = new DevExpress.XtraEditors.LabelControl();
            this.ubDaneDalej = new DevExpress.XtraEditors.SimpleButton();
            this.ucAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.tabProfil = new System.Windows.Forms.TabPage();
            this.lblAutomaty = new System.Windows.Forms.Label();
            this.cbxPROFILE = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblProfil = new System.Windows.Forms.Label();
            this.lblProfilTytul = new DevExpress.XtraEditors.LabelControl();
            this.pnlProfil = new System.Windows.Forms.Panel();
            this.uZRodzPL = new DevExpress.XtraEditors.SimpleButton();
            this.lblProfilInfo = new DevExpress.XtraEditors.LabelControl();
            this.ubProfilDalej = new DevExpress.XtraEditors.SimpleButton();
            this.tabLogo = new System.Windows.Forms.TabPage();
            this.ucWstaw = new DevExpress.XtraEditors.SimpleButton();
            this.ucWklej = new DevExpress.XtraEditors.SimpleButton();
            this.ucZmienLogo = new DevExpress.XtraEditors.SimpleButton();
            this.picLogo = new DevExpress.XtraEditors.PictureEdit();
            this.pnlLogo = new System.Windows.Forms.Panel();
            this.lblLogoInfo = new DevExpress.XtraEditors.LabelControl();
            this.ubTurnOn = new DevExpress.XtraEditors.SimpleButton();
            this.btZRODGosc = new DevExpress.XtraEditors.SimpleButton();
            this.lblLogoTytul = new DevExpress.XtraEditors.LabelControl();
            this.tabNIPKraj = new System.Windows.Forms.TabPage();
            this.pnlNIPKraj = new System.Windows.Forms.Panel();
            this.lblPobieranie = new DevExpress.XtraEditors.LabelControl();
            this.epNIPandREGON = new System.Windows.Forms.ErrorProvider(this.components);
            this.tab.SuspendLayout();
            this.tabStart.SuspendLayout();
            this.pnlStart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbNIPREGON.Properties)).BeginInit();
            this.tabFirmaDaneF.SuspendLayout();
            this.pnlFirmaDaneF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uWLogowaniuPort.Properties)).BeginInit();
            this.tabFirmaDaneG.SuspendLayout();
            this.pnlDaneFirmy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ccbxPANSTWOKOD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEMAIL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbxWWW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPANSTWO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNAZWISKO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxNIPKraj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMIEJSCOWOSC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxWOJEWODZTWO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbULICA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbIMIE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNRDOMU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbKOD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNAZWA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTELEKONTAKT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbREGON.Properties)).BeginInit();
            this.pnlFirmaDaneG.SuspendLayout();
            this.tabProfil.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxPROFILE.Properties)).BeginInit();
            this.pnlProfil.SuspendLayout();
            this.tabLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo.Properties)).BeginInit();
            this.pnlLogo.SuspendLayout();
            this.tabNIPKraj.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epNIPandREGON)).BeginInit();
            this.SuspendLayout();
            // 
            // tortazoHeader
            // 
            this.tortazoHeader.BackColor = System.Drawing.Color.Transparent;
            this.tortazoHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoHeader.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.tortazoHeader.Location = new System.Drawing.Point(0, 0);
            this.tortazoHeader.Name = "tortazoHeader";
            this.tortazoHeader.Size = new System.Drawing.Size(784, 84);
            this.tortazoHeader.TabIndex = 10;
            this.tortazoHeader.Text = "Nowa firma";
            // 
            // tab
            // 
            this.tab.Controls.Add(this.tabStart);
            this.tab.Controls.Add(this.tabFirmaDaneF);
            this.tab.Controls.Add(this.tabFirmaDaneG);
            this.tab.Controls.Add(this.tabProfil);
            this.tab.Controls.Add(this.tabLogo);
            this.tab.Controls.Add(this.tabNIPKraj);
            this.tab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab.Location = new System.Drawing.Point(0, 84);
            this.tab.Name = "tab";
            this.tab.SelectedIndex = 0;
            this.tab.Size = new System.Drawing.Size(784, 477);
            this.tab.TabIndex = 0;
            // 
            // tabStart
            // 
            this.tabStart.Controls.Add(this.pnlStart);
            this.tabStart.Controls.Add(this.lblStartTytul);
            this.tabStart.Controls.Add(this.lblStartOpis);
            this.tabStart.Controls.Add(this.tbNIPREGON);
            this.tabStart.Location = new System.Drawing.Point(4, 22);
            this.tabStart.Name = "tabStart";
            this.tabStart.Size = new System.Drawing.Size(776, 451);
            this.tabStart.TabIndex = 3;
            this.tabStart.Text = "Start";
            this.tabStart.UseVisualStyleBackColor = true;
            // 
            // pnlStart
            // 
            this.pnlStart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlStart.Controls.Add(this.lblStartInfo);
            this.pnlStart.Controls.Add(this.ubStart);
            this.pnlStart.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlStart.Location = new System.Drawing.Point(0, 401);
            this.pnlStart.Name = "pnlStart";
            this.pnlStart.Size = new System.Drawing.Size(776, 50);
            this.pnlStart.TabIndex = 3;
            // 
            // lblStartInfo
            // 
            this.lblStartInfo.Location = new System.Drawing.Point(19, 19);
            this.lblStartInfo.Name = "lblStartInfo";
            this.lblStartInfo.Size = new System.Drawing.Size(40, 13);
            this.lblStartInfo.TabIndex = 2;
            this.lblStartInfo.Text = "Krok 1";
            // 
            // ubStart
            // 
            this.ubStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubStart.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ubStart.ImageOptions.Image")));
            this.ubStart.Location = new System.Drawing.Point(641, 7);
            this.ubStart.Name = "ubStart";
            this.ubStart.Size = new System.Drawing.Size(130, 38);
            this.ubStart.TabIndex = 0;
            this.ubStart.Text = "Dalej";
            this.ubStart.Click += new System.EventHandler(this.ubStart_Click);
            // 
            // lblStartTytul
            // 
            this.lblStartTytul.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblStartTytul.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblStartTytul.Appearance.Options.UseFont = true;
            this.lblStartTytul.Appearance.Options.UseForeColor = true;
            this.lblStartTytul.Appearance.Options.UseTextOptions = true;
            this.lblStartTytul.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStartTytul.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblStartTytul.Location = new System.Drawing.Point(8, 32);
            this.lblStartTytul.Name = "lblStartTytul";
            this.lblStartTytul.Size = new System.Drawing.Size(760, 21);
            this.lblStartTytul.TabIndex = 1;
            this.lblStartTytul.Text = "Rejestracja nowej firmy";
            // 
            // lblStartOpis
            // 
            this.lblStartOpis.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblStartOpis.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblStartOpis.Appearance.Options.UseFont = true;
            this.lblStartOpis.Appearance.Options.UseForeColor = true;
            this.lblStartOpis.Appearance.Options.UseTextOptions = true;
            this.lblStartOpis.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStartOpis.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblStartOpis.Location = new System.Drawing.Point(8, 72);
            this.lblStartOpis.Name = "lblStartOpis";
            this.lblStartOpis.Size = new System.Drawing.Size(760, 54);
            this.lblStartOpis.TabIndex = 2;
            this.lblStartOpis.Text = "Podaj NIP lub REGON firmy, aby pobrać jej dane z rejestru GUS.";
            // 
            // tbNIPREGON
            // 
            this.tbNIPREGON.Location = new System.Drawing.Point(278, 146);
            this.tbNIPREGON.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tbNIPREGON.Name = "tbNIPREGON";
            this.tbNIPREGON.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNIPREGON.Properties.Appearance.Options.UseFont = true;
            this.tbNIPREGON.Properties.Appearance.Options.UseTextOptions = true;
            this.tbNIPREGON.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbNIPREGON.Properties.MaxLength = 15;
            this.tbNIPREGON.Size = new System.Drawing.Size(220, 26);
            this.tbNIPREGON.TabIndex = 0;
            this.tbNIPREGON.TextChanged += new System.EventHandler(this.tbREGON_TextChanged);
            this.tbNIPREGON.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbNIPREGON_KeyUp);
            this.tbNIPREGON.Validating += new System.ComponentModel.CancelEventHandler(this.tbREGON_Validating);
            // 
            // tabFirmaDaneF
            // 
            this.tabFirmaDaneF.Controls.Add(this.pnlFirmaDaneF);
            this.tabFirmaDaneF.Controls.Add(this.lblZgodaOpis);
            this.tabFirmaDaneF.Controls.Add(this.uOmnieWWW);
            this.tabFirmaDaneF.Controls.Add(this.uWLogowaniuPort);
            this.tabFirmaDaneF.Controls.Add(this.lblZgodaTytul);
            this.tabFirmaDaneF.Location = new System.Drawing.Point(4, 22);
            this.tabFirmaDaneF.Name = "tabFirmaDaneF";
            this.tabFirmaDaneF.Size = new System.Drawing.Size(776, 451);
            this.tabFirmaDaneF.TabIndex = 5;
            this.tabFirmaDaneF.Text = "Zgoda";
            this.tabFirmaDaneF.UseVisualStyleBackColor = true;
            // 
            // pnlFirmaDaneF
            // 
            this.pnlFirmaDaneF.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlFirmaDaneF.Controls.Add(this.lblFirmaDaneFInfo);
            this.pnlFirmaDaneF.Controls.Add(this.ucLogOneScreen);
            this.pnlFirmaDaneF.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFirmaDaneF.Location = new System.Drawing.Point(0, 401);
            this.pnlFirmaDaneF.Name = "pnlFirmaDaneF";
            this.pnlFirmaDaneF.Size = new System.Drawing.Size(776, 50);
            this.pnlFirmaDaneF.TabIndex = 4;
            // 
            // lblFirmaDaneFInfo
            // 
            this.lblFirmaDaneFInfo.Location = new System.Drawing.Point(19, 19);
            this.lblFirmaDaneFInfo.Name = "lblFirmaDaneFInfo";
            this.lblFirmaDaneFInfo.Size = new System.Drawing.Size(40, 13);
            this.lblFirmaDaneFInfo.TabIndex = 2;
            this.lblFirmaDaneFInfo.Text = "Krok 2";
            // 
            // ucLogOneScreen
            // 
            this.ucLogOneScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ucLogOneScreen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ucLogOneScreen.ImageOptions.Image")));
            this.ucLogOneScreen.Location = new System.Drawing.Point(641, 7);
            this.ucLogOneScreen.Name = "ucLogOneScreen";
            this.ucLogOneScreen.Size = new System.Drawing.Size(130, 38);
            this.ucLogOneScreen.TabIndex = 0;
            this.ucLogOneScreen.Text = "Dalej";
            this.ucLogOneScreen.Click += new System.EventHandler(this.ucLogOneScreen_Click);
            // 
            // lblZgodaOpis
            // 
            this.lblZgodaOpis.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblZgodaOpis.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblZgodaOpis.Appearance.Options.UseFont = true;
            this.lblZgodaOpis.Appearance.Options.UseForeColor = true;
            this.lblZgodaOpis.Appearance.Options.UseTextOptions = true;
            this.lblZgodaOpis.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblZgodaOpis.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblZgodaOpis.Location = new System.Drawing.Point(8, 83);
            this.lblZgodaOpis.Name = "lblZgodaOpis";
            this.lblZgodaOpis.Size = new System.Drawing.Size(760, 86);
            this.lblZgodaOpis.TabIndex = 1;
            this.lblZgodaOpis.Text = "Aby pobrać dane firmy, numer zostanie przesłany do usługi udostępniającej dane z rejestru GUS.";
            // 
            // uOmnieWWW
            // 
            this.uOmnieWWW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uOmnieWWW.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("uOmnieWWW.ImageOptions.Image")));
            this.uOmnieWWW.Location = new System.Drawing.Point(268, 255);
            this.uOmnieWWW.Name = "uOmnieWWW";
            this.uOmnieWWW.Size = new System.Drawing.Size(220, 38);
            this.uOmnieWWW.TabIndex = 3;
            this.uOmnieWWW.Text = "Więcej informacji";
            this.uOmnieWWW.Click += new System.EventHandler(this.uOmnieWWW_Click);
            // 
            // uWLogowaniuPort
            // 
            this.uWLogowaniuPort.Location = new System.Drawing.Point(267, 193);
            this.uWLogowaniuPort.Name = "uWLogowaniuPort";
            this.uWLogowaniuPort.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.uWLogowaniuPort.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.uWLogowaniuPort.Properties.Appearance.Options.UseFont = true;
            this.uWLogowaniuPort.Properties.Appearance.Options.UseForeColor = true;
            this.uWLogowaniuPort.Properties.Caption = "Zgadzam się na przesłanie danych";
            this.uWLogowaniuPort.Size = new System.Drawing.Size(249, 24);
            this.uWLogowaniuPort.TabIndex = 2;
            // 
            // lblZgodaTytul
            // 
            this.lblZgodaTytul.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblZgodaTytul.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblZgodaTytul.Appearance.Options.UseFont = true;
            this.lblZgodaTytul.Appearance.Options.UseForeColor = true;
            this.lblZgodaTytul.Appearance.Options.UseTextOptions = true;
            this.lblZgodaTytul.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblZgodaTytul.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblZgodaTytul.Location = new System.Drawing.Point(8, 32);
            this.lblZgodaTytul.Name = "lblZgodaTytul";
            this.lblZgodaTytul.Size = new System.Drawing.Size(760, 21);
            this.lblZgodaTytul.TabIndex = 0;
            this.lblZgodaTytul.Text = "Zgoda na przesłanie danych";
            // 
            // tabFirmaDaneG
            // 
            this.tabFirmaDaneG.Controls.Add(this.pnlDaneFirmy);
            this.tabFirmaDaneG.Controls.Add(this.pnlFirmaDaneG);
            this.tabFirmaDaneG.Location = new System.Drawing.Point(4, 22);
            this.tabFirmaDaneG.Name = "tabFirmaDaneG";
            this.tabFirmaDaneG.Size = new System.Drawing.Size(776, 451);
            this.tabFirmaDaneG.TabIndex = 1;
            this.tabFirmaDaneG.Text = "Dane firmy";
            this.tabFirmaDaneG.UseVisualStyleBackColor = true;
            // 
            // pnlDaneFirmy
            // 
            this.pnlDaneFirmy.Controls.Add(this.lblPanstwoKod);
            this.pnlDaneFirmy.Controls.Add(this.ccbxPANSTWOKOD);
            this.pnlDaneFirmy.Controls.Add(this.lblStatus);
            this.pnlDaneFirmy.Controls.Add(this.cbxEMAIL);
            this.pnlDaneFirmy.Controls.Add(this.lblEmail);
            this.pnlDaneFirmy.Controls.Add(this.ccbxWWW);
            this.pnlDaneFirmy.Controls.Add(this.lblMiejscowosc);
            this.pnlDaneFirmy.Controls.Add(this.lblWWW);
            this.pnlDaneFirmy.Controls.Add(this.lblNIPKraj);
            this.pnlDaneFirmy.Controls.Add(this.tbPANSTWO);
            this.pnlDaneFirmy.Controls.Add(this.tbNAZWISKO);
            this.pnlDaneFirmy.Controls.Add(this.lblUlica);
            this.pnlDaneFirmy.Controls.Add(this.cbxNIPKraj);
            this.pnlDaneFirmy.Controls.Add(this.tbMIEJSCOWOSC);
            this.pnlDaneFirmy.Controls.Add(this.cbxWOJEWODZTWO);
            this.pnlDaneFirmy.Controls.Add(this.tbULICA);
            this.pnlDaneFirmy.Controls.Add(this.tbIMIE);
            this.pnlDaneFirmy.Controls.Add(this.lblNIP);
            this.pnlDaneFirmy.Controls.Add(this.lblPanstwo);
            this.pnlDaneFirmy.Controls.Add(this.lblImie);
            this.pnlDaneFirmy.Controls.Add(this.lblWojewodztwo);
            this.pnlDaneFirmy.Controls.Add(this.tbNRDOMU);
            this.pnlDaneFirmy.Controls.Add(this.tbKOD);
            this.pnlDaneFirmy.Controls.Add(this.lblKod);
            this.pnlDaneFirmy.Controls.Add(this.lblREGON);
            this.pnlDaneFirmy.Controls.Add(this.lblNrDomu);
            this.pnlDaneFirmy.Controls.Add(this.tbNAZWA);
            this.pnlDaneFirmy.Controls.Add(this.tbNIP);
            this.pnlDaneFirmy.Controls.Add(this.tbTELEKONTAKT);
            this.pnlDaneFirmy.Controls.Add(this.lblTelefon);
            this.pnlDaneFirmy.Controls.Add(this.lblNazwisko);
            this.pnlDaneFirmy.Controls.Add(this.tbREGON);
            this.pnlDaneFirmy.Controls.Add(this.lblNazwa);
            this.pnlDaneFirmy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDaneFirmy.Location = new System.Drawing.Point(0, 0);
            this.pnlDaneFirmy.Name = "pnlDaneFirmy";
            this.pnlDaneFirmy.Size = new System.Drawing.Size(776, 401);
            this.pnlDaneFirmy.TabIndex = 0;
            // 
            // lblPanstwoKod
            // 
            this.lblPanstwoKod.Location = new System.Drawing.Point(308, 302);
            this.lblPanstwoKod.Name = "lblPanstwoKod";
            this.lblPanstwoKod.Size = new System.Drawing.Size(62, 13);
            this.lblPanstwoKod.TabIndex = 25;
            this.lblPanstwoKod.Text = "Kod kraju";
            // 
            // ccbxPANSTWOKOD
            // 
            this.ccbxPANSTWOKOD.EditValue = "PL";
            this.ccbxPANSTWOKOD.Location = new System.Drawing.Point(376, 299);
            this.ccbxPANSTWOKOD.Name = "ccbxPANSTWOKOD";
            this.ccbxPANSTWOKOD.Properties.Appearance.Options.UseTextOptions = true;
            this.ccbxPANSTWOKOD.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ccbxPANSTWOKOD.Properties.MaxLength = 2;
            this.ccbxPANSTWOKOD.Size = new System.Drawing.Size(50, 20);
            this.ccbxPANSTWOKOD.TabIndex = 26;
            // 
            // lblStatus
            // 
            this.lblStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblStatus.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblStatus.Appearance.Options.UseFont = true;
            this.lblStatus.Appearance.Options.UseForeColor = true;
            this.lblStatus.Appearance.Options.UseTextOptions = true;
            this.lblStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblStatus.Location = new System.Drawing.Point(8, 32);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(760, 21);
            this.lblStatus.TabIndex = 0;
            this.lblStatus.Text = "Uzupełnij dane firmy.";
            // 
            // cbxEMAIL
            // 
            this.cbxEMAIL.Location = new System.Drawing.Point(534, 276);
            this.cbxEMAIL.Name = "cbxEMAIL";
            this.cbxEMAIL.Properties.MaxLength = 100;
            this.cbxEMAIL.Size = new System.Drawing.Size(225, 20);
            this.cbxEMAIL.TabIndex = 30;
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(453, 279);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(59, 13);
            this.lblEmail.TabIndex = 29;
            this.lblEmail.Text = "E-mail";
            // 
            // ccbxWWW
            // 
            this.ccbxWWW.Location = new System.Drawing.Point(534, 299);
            this.ccbxWWW.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ccbxWWW.Name = "ccbxWWW";
            this.ccbxWWW.Properties.MaxLength = 100;
            this.ccbxWWW.Size = new System.Drawing.Size(225, 20);
            this.ccbxWWW.TabIndex = 32;
            // 
            // lblMiejscowosc
            // 
            this.lblMiejscowosc.Location = new System.Drawing.Point(19, 210);
            this.lblMiejscowosc.Name = "lblMiejscowosc";
            this.lblMiejscowosc.Size = new System.Drawing.Size(59, 13);
            this.lblMiejscowosc.TabIndex = 15;
            this.lblMiejscowosc.Text = "Miejscowość";
            // 
            // lblWWW
            // 
            this.lblWWW.Location = new System.Drawing.Point(453, 302);
            this.lblWWW.Name = "lblWWW";
            this.lblWWW.Size = new System.Drawing.Size(65, 13);
            this.lblWWW.TabIndex = 31;
            this.lblWWW.Text = "Strona WWW";
            // 
            // lblNIPKraj
            // 
            this.lblNIPKraj.Location = new System.Drawing.Point(336, 121);
            this.lblNIPKraj.Name = "lblNIPKraj";
            this.lblNIPKraj.Size = new System.Drawing.Size(34, 13);
            this.lblNIPKraj.TabIndex = 5;
            this.lblNIPKraj.Text = "Kraj";
            // 
            // tbPANSTWO
            // 
            this.tbPANSTWO.Location = new System.Drawing.Point(126, 299);
            this.tbPANSTWO.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tbPANSTWO.Name = "tbPANSTWO";
            this.tbPANSTWO.Properties.MaxLength = 50;
            this.tbPANSTWO.Size = new System.Drawing.Size(176, 20);
            this.tbPANSTWO.TabIndex = 24;
            // 
            // tbNAZWISKO
            // 
            this.tbNAZWISKO.Location = new System.Drawing.Point(534, 141);
            this.tbNAZWISKO.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tbNAZWISKO.Name = "tbNAZWISKO";
            this.tbNAZWISKO.Properties.MaxLength = 50;
            this.tbNAZWISKO.Size = new System.Drawing.Size(225, 20);
            this.tbNAZWISKO.TabIndex = 12;
            // 
            // lblUlica
            // 
            this.lblUlica.Location = new System.Drawing.Point(19, 233);
            this.lblUlica.Name = "lblUlica";
            this.lblUlica.Size = new System.Drawing.Size(22, 13);
            this.lblUlica.TabIndex = 17;
            this.lblUlica.Text = "Ulica";
            // 
            // cbxNIPKraj
            // 
            this.cbxNIPKraj.Location = new System.Drawing.Point(376, 118);
            this.cbxNIPKraj.Name = "cbxNIPKraj";
            this.cbxNIPKraj.Properties.Appearance.Options.UseTextOptions = true;
            this.cbxNIPKraj.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbxNIPKraj.Properties.MaxLength = 3;
            this.cbxNIPKraj.Size = new System.Drawing.Size(50, 20);
            this.cbxNIPKraj.TabIndex = 6;
            // 
            // tbMIEJSCOWOSC
            // 
            this.tbMIEJSCOWOSC.Location = new System.Drawing.Point(126, 207);
            this.tbMIEJSCOWOSC.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tbMIEJSCOWOSC.Name = "tbMIEJSCOWOSC";
            this.tbMIEJSCOWOSC.Properties.MaxLength = 100;
            this.tbMIEJSCOWOSC.Size = new System.Drawing.Size(300, 20);
            this.tbMIEJSCOWOSC.TabIndex = 16;
            // 
            // cbxWOJEWODZTWO
            // 
            this.cbxWOJEWODZTWO.EditValue = "";
            this.cbxWOJEWODZTWO.Location = new System.Drawing.Point(126, 276);
            this.cbxWOJEWODZTWO.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.cbxWOJEWODZTWO.Name = "cbxWOJEWODZTWO";
            this.cbxWOJEWODZTWO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxWOJEWODZTWO.Properties.Items.AddRange(new object[] {
            "dolnośląskie",
            "kujawsko-pomorskie",
            "lubelskie",
            "lubuskie",
            "łódzkie",
            "małopolskie",
            "mazowieckie",
            "opolskie",
            "podkarpackie",
            "podlaskie",
            "pomorskie",
            "śląskie",
            "świętokrzyskie",
            "warmińsko-mazurskie",
            "wielkopolskie",
            "zachodniopomorskie"});
            this.cbxWOJEWODZTWO.Properties.MaxLength = 50;
            this.cbxWOJEWODZTWO.Size = new System.Drawing.Size(300, 20);
            this.cbxWOJEWODZTWO.TabIndex = 22;
            // 
            // tbULICA
            // 
            this.tbULICA.Location = new System.Drawing.Point(126, 230);
            this.tbULICA.Name = "tbULICA";
            this.tbULICA.Properties.MaxLength = 100;
            this.tbULICA.Size = new System.Drawing.Size(300, 20);
            this.tbULICA.TabIndex = 18;
            // 
            // tbIMIE
            // 
            this.tbIMIE.Location = new System.Drawing.Point(534, 118);
            this.tbIMIE.Name = "tbIMIE";
            this.tbIMIE.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbIMIE.Properties.Appearance.Options.UseForeColor = true;
            this.tbIMIE.Properties.MaxLength = 50;
            this.tbIMIE.Size = new System.Drawing.Size(225, 20);
            this.tbIMIE.TabIndex = 10;
            // 
            // lblNIP
            // 
            this.lblNIP.Location = new System.Drawing.Point(19, 121);
            this.lblNIP.Name = "lblNIP";
            this.lblNIP.Size = new System.Drawing.Size(51, 13);
            this.lblNIP.TabIndex = 3;
            this.lblNIP.Text = "NIP";
            // 
            // lblPanstwo
            // 
            this.lblPanstwo.Location = new System.Drawing.Point(19, 302);
            this.lblPanstwo.Name = "lblPanstwo";
            this.lblPanstwo.Size = new System.Drawing.Size(41, 13);
            this.lblPanstwo.TabIndex = 23;
            this.lblPanstwo.Text = "Państwo";
            // 
            // lblImie
            // 
            this.lblImie.Location = new System.Drawing.Point(453, 121);
            this.lblImie.Name = "lblImie";
            this.lblImie.Size = new System.Drawing.Size(20, 13);
            this.lblImie.TabIndex = 9;
            this.lblImie.Text = "Imię";
            // 
            // lblWojewodztwo
            // 
            this.lblWojewodztwo.Location = new System.Drawing.Point(19, 279);
            this.lblWojewodztwo.Name = "lblWojewodztwo";
            this.lblWojewodztwo.Size = new System.Drawing.Size(68, 13);
            this.lblWojewodztwo.TabIndex = 21;
            this.lblWojewodztwo.Text = "Województwo";
            // 
            // tbNRDOMU
            // 
            this.tbNRDOMU.Location = new System.Drawing.Point(126, 253);
            this.tbNRDOMU.Name = "tbNRDOMU";
            this.tbNRDOMU.Properties.MaxLength = 20;
            this.tbNRDOMU.Size = new System.Drawing.Size(300, 20);
            this.tbNRDOMU.TabIndex = 20;
            // 
            // tbKOD
            // 
            this.tbKOD.Location = new System.Drawing.Point(126, 184);
            this.tbKOD.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tbKOD.Name = "tbKOD";
            this.tbKOD.Properties.MaxLength = 20;
            this.tbKOD.Size = new System.Drawing.Size(300, 20);
            this.tbKOD.TabIndex = 14;
            // 
            // lblKod
            // 
            this.lblKod.Location = new System.Drawing.Point(19, 187);
            this.lblKod.Name = "lblKod";
            this.lblKod.Size = new System.Drawing.Size(18, 13);
            this.lblKod.TabIndex = 13;
            this.lblKod.Text = "Kod";
            // 
            // lblREGON
            // 
            this.lblREGON.Location = new System.Drawing.Point(19, 144);
            this.lblREGON.Name = "lblREGON";
            this.lblREGON.Size = new System.Drawing.Size(69, 13);
            this.lblREGON.TabIndex = 7;
            this.lblREGON.Text = "REGON";
            // 
            // lblNrDomu
            // 
            this.lblNrDomu.Location = new System.Drawing.Point(19, 256);
            this.lblNrDomu.Name = "lblNrDomu";
            this.lblNrDomu.Size = new System.Drawing.Size(92, 13);
            this.lblNrDomu.TabIndex = 19;
            this.lblNrDomu.Text = "Nr domu / lokalu";
            // 
            // tbNAZWA
            // 
            this.tbNAZWA.Location = new System.Drawing.Point(126, 95);
            this.tbNAZWA.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tbNAZWA.Name = "tbNAZWA";
            this.tbNAZWA.Properties.MaxLength = 100;
            this.tbNAZWA.Size = new System.Drawing.Size(633, 20);
            this.tbNAZWA.TabIndex = 2;
            // 
            // tbNIP
            // 
            this.tbNIP.Location = new System.Drawing.Point(126, 118);
            this.tbNIP.Name = "tbNIP";
            this.tbNIP.Properties.MaxLength = 20;
            this.tbNIP.Size = new System.Drawing.Size(130, 20);
            this.tbNIP.TabIndex = 4;
            this.tbNIP.TextChanged += new System.EventHandler(this.tbNIP_TextChanged);
            this.tbNIP.Validating += new System.ComponentModel.CancelEventHandler(this.tbNIP_Validating);
            // 
            // tbTELEKONTAKT
            // 
            this.tbTELEKONTAKT.Location = new System.Drawing.Point(534, 253);
            this.tbTELEKONTAKT.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tbTELEKONTAKT.Name = "tbTELEKONTAKT";
            this.tbTELEKONTAKT.Properties.MaxLength = 100;
            this.tbTELEKONTAKT.Size = new System.Drawing.Size(225, 20);
            this.tbTELEKONTAKT.TabIndex = 28;
            // 
            // lblTelefon
            // 
            this.lblTelefon.Appearance.Options.UseTextOptions = true;
            this.lblTelefon.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTelefon.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblTelefon.Location = new System.Drawing.Point(453, 256);
            this.lblTelefon.Name = "lblTelefon";
            this.lblTelefon.Size = new System.Drawing.Size(36, 13);
            this.lblTelefon.TabIndex = 27;
            this.lblTelefon.Text = "Telefon";
            this.lblTelefon.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblNazwisko
            // 
            this.lblNazwisko.Location = new System.Drawing.Point(453, 144);
            this.lblNazwisko.Name = "lblNazwisko";
            this.lblNazwisko.Size = new System.Drawing.Size(44, 13);
            this.lblNazwisko.TabIndex = 11;
            this.lblNazwisko.Text = "Nazwisko";
            // 
            // tbREGON
            // 
            this.tbREGON.Location = new System.Drawing.Point(126, 141);
            this.tbREGON.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tbREGON.Name = "tbREGON";
            this.tbREGON.Properties.MaxLength = 9;
            this.tbREGON.Size = new System.Drawing.Size(130, 20);
            this.tbREGON.TabIndex = 8;
            // 
            // lblNazwa
            // 
            this.lblNazwa.Location = new System.Drawing.Point(19, 98);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(59, 13);
            this.lblNazwa.TabIndex = 1;
            this.lblNazwa.Text = "Nazwa firmy";
            // 
            // pnlFirmaDaneG
            // 
            this.pnlFirmaDaneG.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlFirmaDaneG.Controls.Add(this.lblRegonInfo);
            this.pnlFirmaDaneG.Controls.Add(this.ubDaneDalej);
            this.pnlFirmaDaneG.Controls.Add(this.ucAnuluj);
            this.pnlFirmaDaneG.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFirmaDaneG.Location = new System.Drawing.Point(0, 401);
            this.pnlFirmaDaneG.Name = "pnlFirmaDaneG";
            this.pnlFirmaDaneG.Size = new System.Drawing.Size(776, 50);
            this.pnlFirmaDaneG.TabIndex = 1;
            // 
            // lblRegonInfo
            // 
            this.lblRegonInfo.Location = new System.Drawing.Point(19, 19);
            this.lblRegonInfo.Name = "lblRegonInfo";
            this.lblRegonInfo.Size = new System.Drawing.Size(40, 13);
            this.lblRegonInfo.TabIndex = 2;
            this.lblRegonInfo.Text = "Krok 3";
            // 
            // ubDaneDalej
            // 
            this.ubDaneDalej.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubDaneDalej.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ubDaneDalej.ImageOptions.Image")));
            this.ubDaneDalej.Location = new System.Drawing.Point(641, 7);
            this.ubDaneDalej.Name = "ubDaneDalej";
            this.ubDaneDalej.Size = new System.Drawing.Size(130, 38);
            this.ubDaneDalej.TabIndex = 0;
            this.ubDaneDalej.Text = "Dalej";
            this.ubDaneDalej.Click += new System.EventHandler(this.ubDaneDalej_Click);
            // 
            // ucAnuluj
            // 
            this.ucAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ucAnuluj.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ucAnuluj.ImageOptions.Image")));
            this.ucAnuluj.Location = new System.Drawing.Point(505, 7);
            this.ucAnuluj.Name = "ucAnuluj";
            this.ucAnuluj.Size = new System.Drawing.Size(130, 38);
            this.ucAnuluj.TabIndex = 1;
            this.ucAnuluj.Text = "Wstecz";
            this.ucAnuluj.Click += new System.EventHandler(this.ubTurnOff_Click);
            // 
            // tabProfil
            // 
            this.tabProfil.Controls.Add(this.lblAutomaty);
            this.tabProfil.Controls.Add(this.cbxPROFILE);
            this.tabProfil.Controls.Add(this.lblProfil);
            this.tabProfil.Controls.Add(this.lblProfilTytul);
            this.tabProfil.Controls.Add(this.pnlProfil);
            this.tabProfil.Location = new System.Drawing.Point(4, 22);
            this.tabProfil.Name = "tabProfil";
            this.tabProfil.Size = new System.Drawing.Size(776, 451);
            this.tabProfil.TabIndex = 8;
            this.tabProfil.Text = "Profil";
            this.tabProfil.UseVisualStyleBackColor = true;
            // 
            // lblAutomaty
            // 
            this.lblAutomaty.AutoSize = true;
            this.lblAutomaty.Location = new System.Drawing.Point(196, 184);
            this.lblAutomaty.MaximumSize = new System.Drawing.Size(385, 0);
            this.lblAutomaty.Name = "lblAutomaty";
            this.lblAutomaty.Size = new System.Drawing.Size(59, 13);
            this.lblAutomaty.TabIndex = 8;
            this.lblAutomaty.Text = "Opis profilu";
            this.lblAutomaty.Visible = false;
            // 
            // cbxPROFILE
            // 
            this.cbxPROFILE.Location = new System.Drawing.Point(287, 146);
            this.cbxPROFILE.Name = "cbxPROFILE";
            this.cbxPROFILE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxPROFILE.Size = new System.Drawing.Size(294, 20);
            this.cbxPROFILE.TabIndex = 7;
            this.cbxPROFILE.SelectedValueChanged += new System.EventHandler(this.cbxPROFILE_SelectedValueChanged);
            // 
            // lblProfil
            // 
            this.lblProfil.AutoSize = true;
            this.lblProfil.Location = new System.Drawing.Point(196, 149);
            this.lblProfil.Name = "lblProfil";
            this.lblProfil.Size = new System.Drawing.Size(88, 13);
            this.lblProfil.TabIndex = 6;
            this.lblProfil.Text = "Profil programu:";
            // 
            // lblProfilTytul
            // 
            this.lblProfilTytul.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblProfilTytul.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblProfilTytul.Appearance.Options.UseFont = true;
            this.lblProfilTytul.Appearance.Options.UseForeColor = true;
            this.lblProfilTytul.Appearance.Options.UseTextOptions = true;
            this.lblProfilTytul.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblProfilTytul.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblProfilTytul.Location = new System.Drawing.Point(8, 32);
            this.lblProfilTytul.Name = "lblProfilTytul";
            this.lblProfilTytul.Size = new System.Drawing.Size(760, 21);
            this.lblProfilTytul.TabIndex = 5;
            this.lblProfilTytul.Text = "Wybierz profil programu";
            // 
            // pnlProfil
            // 
            this.pnlProfil.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlProfil.Controls.Add(this.uZRodzPL);
            this.pnlProfil.Controls.Add(this.lblProfilInfo);
            this.pnlProfil.Controls.Add(this.ubProfilDalej);
            this.pnlProfil.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlProfil.Location = new System.Drawing.Point(0, 401);
            this.pnlProfil.Name = "pnlProfil";
            this.pnlProfil.Size = new System.Drawing.Size(776, 50);
            this.pnlProfil.TabIndex = 4;
            // 
            // uZRodzPL
            // 
            this.uZRodzPL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uZRodzPL.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("uZRodzPL.ImageOptions.Image")));
            this.uZRodzPL.Location = new System.Drawing.Point(505, 7);
            this.uZRodzPL.Name = "uZRodzPL";
            this.uZRodzPL.Size = new System.Drawing.Size(130, 38);
            this.uZRodzPL.TabIndex = 3;
            this.uZRodzPL.Text = "Wstecz";
            this.uZRodzPL.Click += new System.EventHandler(this.uZRodzPL_Click);
            // 
            // lblProfilInfo
            // 
            this.lblProfilInfo.Location = new System.Drawing.Point(19, 19);
            this.lblProfilInfo.Name = "lblProfilInfo";
            this.lblProfilInfo.Size = new System.Drawing.Size(40, 13);
            this.lblProfilInfo.TabIndex = 2;
            this.lblProfilInfo.Text = "Krok 4";
            // 
            // ubProfilDalej
            // 
            this.ubProfilDalej.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubProfilDalej.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ubProfilDalej.ImageOptions.Image")));
            this.ubProfilDalej.Location = new System.Drawing.Point(641, 7);
            this.ubProfilDalej.Name = "ubProfilDalej";
            this.ubProfilDalej.Size = new System.Drawing.Size(130, 38);
            this.ubProfilDalej.TabIndex = 0;
            this.ubProfilDalej.Text = "Dalej";
            this.ubProfilDalej.Click += new System.EventHandler(this.ubProfilDalej_Click);
            // 
            // tabLogo
            // 
            this.tabLogo.Controls.Add(this.ucWstaw);
            this.tabLogo.Controls.Add(this.ucWklej);
            this.tabLogo.Controls.Add(this.ucZmienLogo);
            this.tabLogo.Controls.Add(this.picLogo);
            this.tabLogo.Controls.Add(this.pnlLogo);
            this.tabLogo.Controls.Add(this.lblLogoTytul);
            this.tabLogo.Location = new System.Drawing.Point(4, 22);
            this.tabLogo.Name = "tabLogo";
            this.tabLogo.Size = new System.Drawing.Size(776, 451);
            this.tabLogo.TabIndex = 2;
            this.tabLogo.Text = "Logo";
            this.tabLogo.UseVisualStyleBackColor = true;
            // 
            // ucWstaw
            // 
            this.ucWstaw.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ucWstaw.ImageOptions.Image")));
            this.ucWstaw.Location = new System.Drawing.Point(323, 317);
            this.ucWstaw.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.ucWstaw.Name = "ucWstaw";
            this.ucWstaw.Size = new System.Drawing.Size(130, 38);
            this.ucWstaw.TabIndex = 2;
            this.ucWstaw.Text = "Wklej";
            this.ucWstaw.Click += new System.EventHandler(this.ucWstaw_Click);
            // 
            // ucWklej
            // 
            this.ucWklej.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ucWklej.ImageOptions.Image")));
            this.ucWklej.Location = new System.Drawing.Point(456, 317);
            this.ucWklej.Name = "ucWklej";
            this.ucWklej.Size = new System.Drawing.Size(130, 38);
            this.ucWklej.TabIndex = 3;
            this.ucWklej.Text = "Usuń";
            this.ucWklej.Click += new System.EventHandler(this.ucWklej_Click);
            // 
            // ucZmienLogo
            // 
            this.ucZmienLogo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ucZmienLogo.ImageOptions.Image")));
            this.ucZmienLogo.Location = new System.Drawing.Point(190, 317);
            this.ucZmienLogo.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.ucZmienLogo.Name = "ucZmienLogo";
            this.ucZmienLogo.Size = new System.Drawing.Size(130, 38);
            this.ucZmienLogo.TabIndex = 1;
            this.ucZmienLogo.Text = "Z pliku";
            this.ucZmienLogo.Click += new System.EventHandler(this.ucZmienLogo_Click);
            // 
            // picLogo
            // 
            this.picLogo.Cursor = System.Windows.Forms.Cursors.Default;
            this.picLogo.Location = new System.Drawing.Point(190, 110);
            this.picLogo.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.picLogo.Name = "picLogo";
            this.picLogo.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.picLogo.Properties.ShowMenu = false;
            this.picLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picLogo.Size = new System.Drawing.Size(396, 204);
            this.picLogo.TabIndex = 0;
            // 
            // pnlLogo
            // 
            this.pnlLogo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlLogo.Controls.Add(this.lblLogoInfo);
            this.pnlLogo.Controls.Add(this.ubTurnOn);
            this.pnlLogo.Controls.Add(this.btZRODGosc);
            this.pnlLogo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlLogo.Location = new System.Drawing.Point(0, 401);
            this.pnlLogo.Name = "pnlLogo";
            this.pnlLogo.Size = new System.Drawing.Size(776, 50);
            this.pnlLogo.TabIndex = 5;
            // 
            // lblLogoInfo
            // 
            this.lblLogoInfo.Location = new System.Drawing.Point(19, 19);
            this.lblLogoInfo.Name = "lblLogoInfo";
            this.lblLogoInfo.Size = new System.Drawing.Size(40, 13);
            this.lblLogoInfo.TabIndex = 26;
            this.lblLogoInfo.Text = "Krok 5";
            // 
            // ubTurnOn
            // 
            this.ubTurnOn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubTurnOn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ubTurnOn.ImageOptions.Image")));
            this.ubTurnOn.Location = new System.Drawing.Point(641, 7);
            this.ubTurnOn.Name = "ubTurnOn";
            this.ubTurnOn.Size = new System.Drawing.Size(130, 38);
            this.ubTurnOn.TabIndex = 0;
            this.ubTurnOn.Text = "Dalej";
            this.ubTurnOn.Click += new System.EventHandler(this.ubTurnOn_Click);
            // 
            // btZRODGosc
            // 
            this.btZRODGosc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btZRODGosc.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btZRODGosc.ImageOptions.Image")));
            this.btZRODGosc.Location = new System.Drawing.Point(505, 7);
            this.btZRODGosc.Name = "btZRODGosc";
            this.btZRODGosc.Size = new System.Drawing.Size(130, 38);
            this.btZRODGosc.TabIndex = 1;
            this.btZRODGosc.Text = "Wstecz";
            this.btZRODGosc.Click += new System.EventHandler(this.btZRODGosc_Click);
            // 
            // lblLogoTytul
            // 
            this.lblLogoTytul.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblLogoTytul.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblLogoTytul.Appearance.Options.UseFont = true;
            this.lblLogoTytul.Appearance.Options.UseForeColor = true;
            this.lblLogoTytul.Appearance.Options.UseTextOptions = true;
            this.lblLogoTytul.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblLogoTytul.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLogoTytul.Location = new System.Drawing.Point(8, 32);
            this.lblLogoTytul.Name = "lblLogoTytul";
            this.lblLogoTytul.Size = new System.Drawing.Size(760, 21);
            this.lblLogoTytul.TabIndex = 4;
            this.lblLogoTytul.Text = "Logo firmy";
            // 
            // tabNIPKraj
            // 
            this.tabNIPKraj.Controls.Add(this.pnlNIPKraj);
            this.tabNIPKraj.Controls.Add(this.lblPobieranie);
            this.tabNIPKraj.Location = new System.Drawing.Point(4, 22);
            this.tabNIPKraj.Name = "tabNIPKraj";
            this.tabNIPKraj.Size = new System.Drawing.Size(776, 451);
            this.tabNIPKraj.TabIndex = 4;
            this.tabNIPKraj.Text = "Pobieranie danych";
            this.tabNIPKraj.UseVisualStyleBackColor = true;
            // 
            // pnlNIPKraj
            // 
            this.pnlNIPKraj.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlNIPKraj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlNIPKraj.Location = new System.Drawing.Point(0, 401);
            this.pnlNIPKraj.Name = "pnlNIPKraj";
            this.pnlNIPKraj.Size = new System.Drawing.Size(776, 50);
            this.pnlNIPKraj.TabIndex = 13;
            // 
            // lblPobieranie
            // 
            this.lblPobieranie.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPobieranie.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblPobieranie.Appearance.Options.UseFont = true;
            this.lblPobieranie.Appearance.Options.UseForeColor = true;
            this.lblPobieranie.Appearance.Options.UseTextOptions = true;
            this.lblPobieranie.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblPobieranie.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPobieranie.Location = new System.Drawing.Point(8, 72);
            this.lblPobieranie.Name = "lblPobieranie";
            this.lblPobieranie.Size = new System.Drawing.Size(760, 54);
            this.lblPobieranie.TabIndex = 1;
            this.lblPobieranie.Text = "Trwa pobieranie danych firmy...";
            // 
            // epNIPandREGON
            // 
            this.epNIPandREGON.BlinkRate = 100;
            this.epNIPandREGON.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.epNIPandREGON.ContainerControl = this;
            this.epNIPandREGON.Icon = ((System.Drawing.Icon)(resources.GetObject("epNIPandREGON.Icon")));
            // 
            // FNowaFirma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tab);
            this.Controls.Add(this.tortazoHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FNowaFirma";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nowa firma";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FNowaFirma_KeyDown);
            this.tab.ResumeLayout(false);
            this.tabStart.ResumeLayout(false);
            this.pnlStart.ResumeLayout(false);
            this.pnlStart.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbNIPREGON.Properties)).EndInit();
            this.tabFirmaDaneF.ResumeLayout(false);
            this.pnlFirmaDaneF.ResumeLayout(false);
            this.pnlFirmaDaneF.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uWLogowaniuPort.Properties)).EndInit();
            this.tabFirmaDaneG.ResumeLayout(false);
            this.pnlDaneFirmy.ResumeLayout(false);
            this.pnlDaneFirmy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ccbxPANSTWOKOD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEMAIL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbxWWW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPANSTWO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNAZWISKO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxNIPKraj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMIEJSCOWOSC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxWOJEWODZTWO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbULICA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbIMIE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNRDOMU.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbKOD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNAZWA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTELEKONTAKT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbREGON.Properties)).EndInit();
            this.pnlFirmaDaneG.ResumeLayout(false);
            this.pnlFirmaDaneG.PerformLayout();
            this.tabProfil.ResumeLayout(false);
            this.tabProfil.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxPROFILE.Properties)).EndInit();
            this.pnlProfil.ResumeLayout(false);
            this.pnlProfil.PerformLayout();
            this.tabLogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo.Properties)).EndInit();
            this.pnlLogo.ResumeLayout(false);
            this.pnlLogo.PerformLayout();
            this.tabNIPKraj.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.epNIPandREGON)).EndInit();
            this.ResumeLayout(false);
        }

        private CommonControls.TortazoHeader tortazoHeader;
        private CommonControls.TortazoTabControlWH tab;
        private System.Windows.Forms.TabPage tabFirmaDaneG;
        private System.Windows.Forms.Panel pnlFirmaDaneG;
        private DevExpress.XtraEditors.SimpleButton ubDaneDalej;
        private DevExpress.XtraEditors.SimpleButton ucAnuluj;
        private DevExpress.XtraEditors.TextEdit cbxEMAIL;
        private CommonControls.TortazoLabel lblEmail;
        private DevExpress.XtraEditors.TextEdit ccbxWWW;
        private CommonControls.TortazoLabel lblMiejscowosc;
        private CommonControls.TortazoLabel lblWWW;
        private CommonControls.TortazoLabel lblNIPKraj;
        private DevExpress.XtraEditors.TextEdit tbPANSTWO;
        private DevExpress.XtraEditors.TextEdit tbNAZWISKO;
        private CommonControls.TortazoLabel lblUlica;
        private DevExpress.XtraEditors.TextEdit cbxNIPKraj;
        private DevExpress.XtraEditors.TextEdit tbMIEJSCOWOSC;
        private DevExpress.XtraEditors.ComboBoxEdit cbxWOJEWODZTWO;
        private DevExpress.XtraEditors.TextEdit tbULICA;
        private DevExpress.XtraEditors.TextEdit tbIMIE;
        private CommonControls.TortazoLabel lblNIP;
        private CommonControls.TortazoLabel lblPanstwo;
        private CommonControls.TortazoLabel lblImie;
        private CommonControls.TortazoLabel lblWojewodztwo;
        private DevExpress.XtraEditors.TextEdit tbNRDOMU;
        private DevExpress.XtraEditors.TextEdit tbKOD;
        private CommonControls.TortazoLabel lblKod;
        private CommonControls.TortazoLabel lblREGON;
        private CommonControls.TortazoLabel lblNrDomu;
        private DevExpress.XtraEditors.TextEdit tbNAZWA;
        private DevExpress.XtraEditors.TextEdit tbNIP;
        private DevExpress.XtraEditors.TextEdit tbTELEKONTAKT;
        private CommonControls.TortazoLabel lblTelefon;
        private CommonControls.TortazoLabel lblNazwisko;
        private DevExpress.XtraEditors.TextEdit tbREGON;
        private CommonControls.TortazoLabel lblNazwa;
        private System.Windows.Forms.Panel pnlDaneFirmy;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private System.Windows.Forms.TabPage tabLogo;
        private System.Windows.Forms.Panel pnlLogo;
        private DevExpress.XtraEditors.SimpleButton ubTurnOn;
        private DevExpress.XtraEditors.SimpleButton btZRODGosc;
        private DevExpress.XtraEditors.LabelControl lblLogoTytul;
        private DevExpress.XtraEditors.LabelControl lblRegonInfo;
        private DevExpress.XtraEditors.SimpleButton ucWstaw;
        private DevExpress.XtraEditors.SimpleButton ucWklej;
        private DevExpress.XtraEditors.SimpleButton ucZmienLogo;
        private DevExpress.XtraEditors.PictureEdit picLogo;
        private DevExpress.XtraEditors.LabelControl lblLogoInfo;
        private System.Windows.Forms.ErrorProvider epNIPandREGON;
        private System.Windows.Forms.TabPage tabStart;
        private System.Windows.Forms.Panel pnlStart;
        private DevExpress.XtraEditors.LabelControl lblStartInfo;
        private DevExpress.XtraEditors.SimpleButton ubStart;
        private DevExpress.XtraEditors.LabelControl lblStartTytul;
        private DevExpress.XtraEditors.LabelControl lblStartOpis;
        private DevExpress.XtraEditors.TextEdit tbNIPREGON;
        private System.Windows.Forms.TabPage tabNIPKraj;
        private System.Windows.Forms.Panel pnlNIPKraj;
        private DevExpress.XtraEditors.LabelControl lblPobieranie;
        private CommonControls.TortazoLabel lblPanstwoKod;
        private DevExpress.XtraEditors.TextEdit ccbxPANSTWOKOD;
        private System.Windows.Forms.TabPage tabFirmaDaneF;
        private DevExpress.XtraEditors.LabelControl lblZgodaOpis;
        private DevExpress.XtraEditors.SimpleButton uOmnieWWW;
        private DevExpress.XtraEditors.CheckEdit uWLogowaniuPort;
        private DevExpress.XtraEditors.LabelControl lblZgodaTytul;
        private System.Windows.Forms.Panel pnlFirmaDaneF;
        private DevExpress.XtraEditors.LabelControl lblFirmaDaneFInfo;
        private DevExpress.XtraEditors.SimpleButton ucLogOneScreen;
        private System.Windows.Forms.TabPage tabProfil;
        private System.Windows.Forms.Panel pnlProfil;
        private DevExpress.XtraEditors.LabelControl lblProfilInfo;
        private DevExpress.XtraEditors.SimpleButton ubProfilDalej;
        private DevExpress.XtraEditors.LabelControl lblProfilTytul;
        private DevExpress.XtraEditors.SimpleButton uZRodzPL;
        private System.Windows.Forms.Label lblAutomaty;
        private DevExpress.XtraEditors.ImageComboBoxEdit cbxPROFILE;
        private System.Windows.Forms.Label lblProfil;
    }
}
