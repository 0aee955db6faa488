/*
 * Shows an update dialog in one of two modes: one for when no newer version exists, and one for a
 * newer version with its notes or licence instructions. The auto-check preference lives in two
 * static fields that are shared across the process. CheckUpdates fills them lazily from
 * VirtualRegistry, and OnClosing stores the checkbox state back through CheckUpdates. When the box
 * is unchecked, OnClosing also stamps today's date, which the getter later checks. The buttons end
 * the dialog and may then open a web page or the licence dialog.
 */
namespace FormMain.Dialogi
{
    using System;
    using System.Windows.Forms;
    using BaseClasses;
    using BaseClasses.Helpers;
    using DevExpress.XtraEditors;
    using DialogsStarting;
    using DialogsStarting.WebAccess;
    using Registry;

    /// <summary>
    /// Tells the user whether a newer version exists; both constructors preset DialogResult to No,
    /// and each closing button sets No again before closing.
    /// </summary>
    public class FUpdateInfo : FBaseForm
    {
        /// <summary>
        /// Caches the preference for all instances. It is only read and written through
        /// CheckUpdates.
        /// </summary>
        private static bool __checkUpdates;
        /// <summary>
        /// Becomes true after the first registry read or any assignment. While it is false, the
        /// getter goes to the registry.
        /// </summary>
        private static bool __CheckLoaded;
        private ApplicationUpdateInformation _updateInfo;
        private System.ComponentModel.IContainer components;
        private Label labelVersion;
        private CommonControls.TortazoButton btnAnuluj;
        private Label labelInfo;
        private CheckEdit ceCheckUpdates;
        private Label label1;
        private CommonControls.TortazoButton btnDownload;
        private CommonControls.TortazoButton btnClose;
        private CommonControls.TortazoHeader tortazoHeader1;
        private CommonControls.TortazoButton btnUpdate;
        private CommonControls.TortazoButton btnActivate;

        /// <summary>
        /// Used when no update exists; only the status text and the bottom-anchored controls stay
        /// reachable.
        /// </summary>
        public FUpdateInfo(string wersjaAktualna)
        {
            this.InitializeComponent();

            this.labelVersion.Text = "Brak aktualizacji";
            this.labelInfo.Text = $"Używasz aktualnej wersji programu ({wersjaAktualna}).";
            this.label1.Visible = false;
            this.btnUpdate.Visible = false;
            this.btnDownload.Visible = false;
            this.btnClose.Visible = false;

            // Shrinks to the 300 minimum height, so the buttons placed at y=333 fall outside the
            // form; bottom-anchored controls move up with the lower edge.
            this.Height = 300;
            // This first read of CheckUpdates may trigger the one-time registry load.
            this.ceCheckUpdates.Checked = CheckUpdates;

            this.DialogResult = DialogResult.No;
        }

        public FUpdateInfo(ApplicationUpdateInformation updateInfo)
        {
            this.InitializeComponent();

            this._updateInfo = updateInfo;

            this.labelVersion.Text = $"Dostępna aktualizacja v{updateInfo.Version}";
            this.labelInfo.Text = updateInfo.UpdateInformation;
            // An expired licence, checked only in licensed mode, replaces the release notes with
            // instructions and shows the key-activation button.
            if (CCommonSettings.TrybLicencjonowany && CCommonSettings.LicenceValidDate < DateTime.Today)
            {
                labelInfo.Text = "Masz nieaktualną licencję, więc dostępna aktualizacja nie może zostać pobrana.\nKliknij \"Moja licencja\" aby spróbować zaktualizować licencję za pomocą kodu z maila ze sklepu, lub kliknij \"Aktualizuj za pomocą klucza\" w aplikacji Konfigurator aby otrzymać kolejny kod";
                label1.Visible = false;
                btnActivate.Visible = true;
                ceCheckUpdates.Visible = true;
            }

            this.ceCheckUpdates.Checked = CheckUpdates;

            // Hides the bottom-anchored close button, so the button row at y=333, which stays
            // inside the full-height form here, is the way out.
            this.btnAnuluj.Visible = false;

            this.DialogResult = DialogResult.No;
        }

        /// <summary>
        /// Określa, czy automatycznie sprawdzać dostępność nowych wersji
        /// </summary>
        public static bool CheckUpdates
        {
            get
            {
                // The registry is read once per process; the setter also marks the value as
                // loaded, so a later get never overwrites it from the registry.
                if (!__CheckLoaded)
                {
                    using (var reg = new VirtualRegistry())
                        __checkUpdates = reg.GetBool("ceCheckUpdates", true);

                    // A disabled check does not last: if the day stored under "CheckUpdate" lies
                    // in the future or more than 40 days back, checking turns on again. For
                    // example, disabled 41 days ago gives true.
                    if (!__checkUpdates)
                        using (var reg = new VirtualRegistry())
                        {
                            // When no stamp is stored, the value falls back to 20180101.
                            var date = reg.GetInt("CheckUpdate", 20180101);
                            var diff = DateTime.Today - DateTimeHelper.ToDate(date);
                            // Differences from 0 to 40 days keep the stored false. A stamp of
                            // today gives 0, and a stamp of exactly 40 days ago still stays
                            // disabled.
                            if (diff.Days < 0 || diff.Days > 40)
                                __checkUpdates = true;
                        }
                    __CheckLoaded = true;
                }

                return __checkUpdates;
            }
            set
            {
                __checkUpdates = value;
                __CheckLoaded = true;

                // Every assignment writes to the registry, even when the value is unchanged.
                // Because OnClosing assigns it, the registry is written on every close.
                using (var reg = new VirtualRegistry())
                    reg.SetBool("ceCheckUpdates", __checkUpdates);
            }
        }

        private void btnNie_Click(object sender, EventArgs e)
        {
            // The designer gives this button a DialogResult of Cancel, and Button applies that
            // before raising Click. This line replaces it with No.
            this.DialogResult = DialogResult.No;
            Close();
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
            Close();

            // The page opens only after Close has been requested, so the dialog's result is
            // already No.
            GlobalHelper.OpenSite("https://www.vendor.example/product/updates/", null);
        }

        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
            Close();
        }

        private void btnMojaLicencja_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
            Close();

            using (FMojeLicencje fm = new FMojeLicencje())
            {
                // Licence data is loaded before the dialog is shown. The using block disposes that
                // dialog once ShowDialog returns.
                fm.PobierzDaneLicencji();
                fm.ShowDialog();
            }
        }

        private void btnMoreInfo_Click(object sender, EventArgs e)
        {
            // Unlike the other handlers, this one sets no result. The button's designer
            // DialogResult of Cancel stays in place, so clicking it ends a modal dialog with
            // Cancel.
            GlobalHelper.OpenSite("https://www.vendor.example/product/new-versions/", null);
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Runs on every close path, so the checkbox state is always saved; while the checkbox
            // is hidden this writes back the loaded value, including one re-enabled by the 40-day
            // rule.
            base.OnClosing(e);
            
            // base.OnClosing runs first, and the saving below happens even if a Closing handler
            // set e.Cancel.
            CheckUpdates = this.ceCheckUpdates.Checked;
            // Stamping today starts the 40-day window from this close.
            if (!this.ceCheckUpdates.Checked)
                using (var reg = new VirtualRegistry())
                    reg.SetInt("CheckUpdate", DateTime.Today.ToInt());
        }


        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this null check is what keeps
            // disposal from failing.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout in a 624×441 client area with layout suspended until every
        /// control is added. ceCheckUpdates and btnActivate start hidden and are shown only by the
        /// constructors. btnAnuluj is the CancelButton, so Escape is routed to it. The 640×300
        /// MinimumSize lets the no-update constructor shrink the form to 300.
        /// </summary>
        private void InitializeComponent()
        {
        	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FUpdateInfo));
        	this.labelVersion = new System.Windows.Forms.Label();
        	this.btnAnuluj = new CommonControls.TortazoButton();
        	this.labelInfo = new System.Windows.Forms.Label();
        	this.ceCheckUpdates = new DevExpress.XtraEditors.CheckEdit();
        	this.label1 = new System.Windows.Forms.Label();
        	this.btnDownload = new CommonControls.TortazoButton();
        	this.btnClose = new CommonControls.TortazoButton();
        	this.tortazoHeader1 = new CommonControls.TortazoHeader();
        	this.btnUpdate = new CommonControls.TortazoButton();
        	this.btnActivate = new CommonControls.TortazoButton();
        	((System.ComponentModel.ISupportInitialize)(this.ceCheckUpdates.Properties)).BeginInit();
        	this.SuspendLayout();
        	// 
        	// labelVersion
        	// 
        	this.labelVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
        	this.labelVersion.Location = new System.Drawing.Point(87, 127);
        	this.labelVersion.Name = "labelVersion";
        	this.labelVersion.Size = new System.Drawing.Size(450, 23);
        	this.labelVersion.TabIndex = 0;
        	this.labelVersion.Text = "[labelVersion]";
        	this.labelVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        	// 
        	// btnAnuluj
        	// 
        	this.btnAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        	this.btnAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        	this.btnAnuluj.Location = new System.Drawing.Point(537, 404);
        	this.btnAnuluj.Name = "btnAnuluj";
        	this.btnAnuluj.Size = new System.Drawing.Size(75, 25);
        	this.btnAnuluj.TabIndex = 7;
        	this.btnAnuluj.Text = "&Zamknij";
        	this.btnAnuluj.Click += new System.EventHandler(this.btnAnuluj_Click);
        	// 
        	// labelInfo
        	// 
        	this.labelInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
        	this.labelInfo.ForeColor = System.Drawing.Color.MediumVioletRed;
        	this.labelInfo.Location = new System.Drawing.Point(12, 153);
        	this.labelInfo.Name = "labelInfo";
        	this.labelInfo.Size = new System.Drawing.Size(600, 37);
        	this.labelInfo.TabIndex = 1;
        	this.labelInfo.Text = "[labelInfo]";
        	this.labelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        	// 
        	// ceCheckUpdates
        	// 
        	this.ceCheckUpdates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        	this.ceCheckUpdates.EditValue = true;
        	this.ceCheckUpdates.Location = new System.Drawing.Point(12, 410);
        	this.ceCheckUpdates.Name = "ceCheckUpdates";
        	this.ceCheckUpdates.Properties.Caption = "Automatycznie sprawdzaj dostępność nowych wersji";
        	this.ceCheckUpdates.Size = new System.Drawing.Size(328, 19);
        	this.ceCheckUpdates.TabIndex = 6;
        	this.ceCheckUpdates.Visible = false;
        	// 
        	// label1
        	// 
        	this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
        	this.label1.Location = new System.Drawing.Point(12, 214);
        	this.label1.Name = "label1";
        	this.label1.Size = new System.Drawing.Size(600, 52);
        	this.label1.TabIndex = 3;
        	this.label1.Text = "Zmiany w wersji:";
        	this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        	// 
        	// btnDownload
        	// 
        	this.btnDownload.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        	this.btnDownload.Image = ((System.Drawing.Image)(resources.GetObject("btnDownload.Image")));
        	this.btnDownload.Location = new System.Drawing.Point(242, 333);
        	this.btnDownload.Name = "btnDownload";
        	this.btnDownload.Size = new System.Drawing.Size(140, 40);
        	this.btnDownload.TabIndex = 9;
        	this.btnDownload.Text = "Więcej informacji\r\nna temat nowej wersji";
        	this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
        	// 
        	// btnClose
        	// 
        	this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        	this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
        	this.btnClose.Location = new System.Drawing.Point(388, 333);
        	this.btnClose.Name = "btnClose";
        	this.btnClose.Size = new System.Drawing.Size(140, 40);
        	this.btnClose.TabIndex = 10;
        	this.btnClose.Text = "Zamknij";
        	this.btnClose.Click += new System.EventHandler(this.btnNie_Click);
        	// 
        	// tortazoHeader1
        	// 
        	this.tortazoHeader1.Dock = System.Windows.Forms.DockStyle.Top;
        	this.tortazoHeader1.Location = new System.Drawing.Point(0, 0);
        	this.tortazoHeader1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 12);
        	this.tortazoHeader1.Name = "tortazoHeader1";
        	this.tortazoHeader1.Size = new System.Drawing.Size(624, 84);
        	this.tortazoHeader1.TabIndex = 23;
        	this.tortazoHeader1.Text = "Aktualizacja systemu";
        	// 
        	// btnUpdate
        	// 
        	this.btnUpdate.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        	this.btnUpdate.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdate.Image")));
        	this.btnUpdate.Location = new System.Drawing.Point(96, 333);
        	this.btnUpdate.Name = "btnUpdate";
        	this.btnUpdate.Size = new System.Drawing.Size(140, 40);
        	this.btnUpdate.TabIndex = 24;
        	this.btnUpdate.Text = "Aktualizuj";
        	this.btnUpdate.Click += new System.EventHandler(this.btnMoreInfo_Click);
        	// 
        	// btnActivate
        	// 
        	this.btnActivate.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        	this.btnActivate.Image = ((System.Drawing.Image)(resources.GetObject("btnActivate.Image")));
        	this.btnActivate.Location = new System.Drawing.Point(242, 287);
        	this.btnActivate.Name = "btnActivate";
        	this.btnActivate.Size = new System.Drawing.Size(140, 40);
        	this.btnActivate.TabIndex = 25;
        	this.btnActivate.Text = "Aktualizuj za\r\npomocą klucza";
        	this.btnActivate.Visible = false;
        	this.btnActivate.Click += new System.EventHandler(this.btnMojaLicencja_Click);
        	// 
        	// FUpdateInfo
        	// 
        	this.Appearance.BackColor = System.Drawing.Color.White;
        	this.Appearance.Options.UseBackColor = true;
        	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        	this.CancelButton = this.btnAnuluj;
        	this.ClientSize = new System.Drawing.Size(624, 441);
        	this.Controls.Add(this.btnActivate);
        	this.Controls.Add(this.btnUpdate);
        	this.Controls.Add(this.tortazoHeader1);
        	this.Controls.Add(this.btnClose);
        	this.Controls.Add(this.btnDownload);
        	this.Controls.Add(this.label1);
        	this.Controls.Add(this.ceCheckUpdates);
        	this.Controls.Add(this.btnAnuluj);
        	this.Controls.Add(this.labelInfo);
        	this.Controls.Add(this.labelVersion);
        	this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        	this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        	this.MaximizeBox = false;
        	this.MinimizeBox = false;
        	this.MinimumSize = new System.Drawing.Size(640, 300);
        	this.Name = "FUpdateInfo";
        	this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        	this.Text = "Aktualizacja";
        	((System.ComponentModel.ISupportInitialize)(this.ceCheckUpdates.Properties)).EndInit();
        	this.ResumeLayout(false);
        }
    }
}
