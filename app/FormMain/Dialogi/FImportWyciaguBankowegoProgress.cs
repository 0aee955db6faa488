/*
 * A modal progress dialog for a bank-statement import that the importing code drives through
 * IImportProgress by setting the bar's maximum, position and caption. The Przerwij button only
 * raises BreakImportProcess and leaves the dialog open, so stopping the import is up to the code
 * that reads the flag. ImportCompleted or ImportCanceled then swaps that button for OK, which is
 * the only way to close the dialog.
 */
using System;
using System.Windows.Forms;
using BaseClasses;

namespace FormMain.Dialogi
{
    public class FImportWyciaguBankowegoProgress : FBaseForm, IImportProgress
    {
        #region Pola i właściwości

        /// <summary>
        /// Backs BreakImportProcess. It is set true by the Przerwij button and never reset here.
        /// </summary>
        private bool _breakImportProcess;

        private DevExpress.XtraEditors.LabelControl labelControlOperation;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControlBar;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private CommonControls.TortazoHeader tortazoHeader1;

        public int ProgressMax
        {
            get { return this.progressBarControlBar.Properties.Maximum; }
            set { this.progressBarControlBar.Properties.Maximum = value; }
        }
        public int ProgressCurrent
        {
            get { return this.progressBarControlBar.Position; }
            set { this.progressBarControlBar.Position = value; }
        }
        public string ProgressText
        {
            get { return labelControlOperation.Text; }
            set { labelControlOperation.Text = value; }
        }
        public bool BreakImportProcess
        {
            get { return _breakImportProcess; }
            set { _breakImportProcess = value; }
        }

        #endregion

        #region Konstruktor

        public FImportWyciaguBankowegoProgress()
        {
            InitializeComponent();
        }

        #endregion

        #region Metody

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FImportWyciaguBankowegoProgress));
            this.tortazoHeader1 = new CommonControls.TortazoHeader();
            this.labelControlOperation = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControlBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControlBar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tortazoHeader1
            // 
            this.tortazoHeader1.BackColor = System.Drawing.Color.Transparent;
            this.tortazoHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoHeader1.LineColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.tortazoHeader1.Location = new System.Drawing.Point(0, 0);
            this.tortazoHeader1.Name = "tortazoHeader1";
            this.tortazoHeader1.Size = new System.Drawing.Size(624, 84);
            this.tortazoHeader1.TabIndex = 4;
            this.tortazoHeader1.Text = "Import wyciągu bankowego";
            // 
            // labelControlOperation
            // 
            this.labelControlOperation.Location = new System.Drawing.Point(12, 116);
            this.labelControlOperation.Name = "labelControlOperation";
            this.labelControlOperation.Size = new System.Drawing.Size(66, 13);
            this.labelControlOperation.TabIndex = 13;
            this.labelControlOperation.Text = "Trwa import...";
            // 
            // progressBarControlBar
            // 
            this.progressBarControlBar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.progressBarControlBar.Location = new System.Drawing.Point(12, 135);
            this.progressBarControlBar.Name = "progressBarControlBar";
            this.progressBarControlBar.Size = new System.Drawing.Size(600, 25);
            this.progressBarControlBar.TabIndex = 14;
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelControl2.Location = new System.Drawing.Point(12, 195);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(74, 13);
            this.labelControl2.TabIndex = 15;
            this.labelControl2.Text = "Proszę czekać...";
            this.labelControl2.Visible = false;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(472, 173);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(140, 40);
            this.simpleButton1.TabIndex = 16;
            this.simpleButton1.Text = "Przerwij";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.simpleButtonOK.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonOK.ImageOptions.Image")));
            this.simpleButtonOK.Location = new System.Drawing.Point(346, 173);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(120, 40);
            this.simpleButtonOK.TabIndex = 17;
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Visible = false;
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // FImportWyciaguBankowegoProgress
            // 
            this.ClientSize = new System.Drawing.Size(624, 225);
            this.ControlBox = false;
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControlOperation);
            this.Controls.Add(this.progressBarControlBar);
            this.Controls.Add(this.tortazoHeader1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FImportWyciaguBankowegoProgress";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import wyciągu bankowego";
            this.Load += new System.EventHandler(this.FImportWyciaguBankowegoProgress_Load);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControlBar.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Zdarzenia

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            // Does not close the form, so the caller can still report the outcome by calling
            // ImportCanceled.
            BreakImportProcess = true;
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FImportWyciaguBankowegoProgress_Load(object sender, EventArgs e)
        {
            this.StartPosition = FormStartPosition.Manual;
            // Replaces the designer's CenterParent with centring on the primary screen. For
            // example, a 640-pixel-wide form on a 1920-pixel screen gets x = (1920 - 640) / 2 =
            // 640.
            this.Location = new System.Drawing.Point((Screen.PrimaryScreen.Bounds.Width - Width) / 2, (Screen.PrimaryScreen.Bounds.Height - Height) / 2);
        }
        public void ImportCompleted()
        {
            // Setting both values to 10 shows a full bar whatever maximum the import used.
            ProgressMax = 10;
            ProgressCurrent = 10;
            ProgressText = "Import zakończony pomyślnie";
            simpleButton1.Visible = false;
            // Right-aligns OK with the bar's right edge, where the hidden button stood. At
            // designer size, 12 + 600 - 120 gives x = 492.
            simpleButtonOK.Location = new System.Drawing.Point(this.progressBarControlBar.Right - simpleButtonOK.Width, simpleButtonOK.Top);
            simpleButtonOK.Visible = true;
        }
        public void ImportCanceled()
        {
            ProgressText = "Import przerwany";
            simpleButton1.Visible = false;
            simpleButtonOK.Location = new System.Drawing.Point(this.progressBarControlBar.Right - simpleButtonOK.Width, simpleButtonOK.Top);
            simpleButtonOK.Visible = true;
            // Hides the bar so a partly filled bar is not left on screen after cancelling.
            progressBarControlBar.Visible = false;
        }

        public void SetProgress(int max, int current, string text)
        {
            ProgressMax = max;
            ProgressCurrent = current;
            ProgressText = text;
        }
        #endregion
    }
}
