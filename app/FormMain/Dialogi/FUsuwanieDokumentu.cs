/*
 * A modal confirmation dialog for deleting a document, with optional checkboxes for also deleting
 * related cash documents, warehouse documents and correcting invoices. The constructor copies
 * caller options onto the checkboxes. The Usuń button, the Anuluj button or the base-class cancel
 * hook then sets DialogResult and closes the form. After ShowDialog returns, callers read the
 * result and the three checkbox properties.
 */
namespace FormMain.Dialogi
{
    using System;
    using System.Windows.Forms;
    using BaseClasses;
    using BaseClasses.Helpers;
    using DevExpress.XtraEditors;

    public class FUsuwanieDokumentu : FBaseForm
    {
        private System.ComponentModel.IContainer components;
        private CommonControls.TortazoHeader tortazoHeader1;
        private LabelControl labelControl1;
        private SimpleButton btnTak;
        private SimpleButton btnNie;
        private CheckEdit chkMagazyn;
        private CheckEdit chkKasa;
        private CheckEdit chkKorekty;

        /// <summary>
        /// Konstruktor formy wyświetlającej pytanie o usunięcie dokumentu
        /// </summary>
        /// <param name="message">Tekst w oknie dialogowym</param>
        /// <param name="includeDeleteOptions">
        ///     Określa domyślny stan dla opcji usuwania dokumentów kasowych i  magazynowych
        /// </param>
        /// <param name="hideDeleteOptions">
        ///     Określa czy pola dla dokumentacji będą widoczne.
        /// </param>
        public FUsuwanieDokumentu(string message = "", bool includeDeleteOptions = true,
                                  bool hideDeleteOptions = false)
            : this(
                message,
                new DeleteOptions
                {
                    KasaChecked = includeDeleteOptions,
                    MagazynChecked = includeDeleteOptions,
                    KasaEnabled = includeDeleteOptions,
                    MagazynEnabled = includeDeleteOptions,
                    KasaVisible = !hideDeleteOptions,
                    MagazynVisible = !hideDeleteOptions,
                    KorektyEnabled = false,
                    KorektyVisible = false
                })
        {
        }

        /// <summary>
        /// Every checkbox setting comes from options, so the EditValue defaults set in
        /// InitializeComponent are always overwritten. The boolean constructor maps to this one:
        /// includeDeleteOptions false leaves the cash and warehouse boxes unchecked and disabled,
        /// and the correction box is always hidden and disabled.
        /// </summary>
        public FUsuwanieDokumentu(string message, DeleteOptions options)
        {
            this.InitializeComponent();

            // Starts as Cancel, so Yes or No means one of the button or cancel paths below ran.
            base.DialogResult = DialogResult.Cancel;
            labelControl1.Text = message;
            chkKasa.Enabled = options.KasaEnabled;
            chkMagazyn.Enabled = options.MagazynEnabled;
            // Checked is applied even when the box is disabled, so a disabled but checked box
            // still makes its property return true.
            chkKasa.Checked = options.KasaChecked;
            chkMagazyn.Checked = options.MagazynChecked;
            chkKasa.Visible = options.KasaVisible;
            chkMagazyn.Visible = options.MagazynVisible;
            chkKorekty.Visible = options.KorektyVisible;
            chkKorekty.Enabled = options.KorektyEnabled;
            chkKorekty.Checked = options.KorektyChecked;
        }

        /// <summary>
        /// These read the live checkbox state, so read them after the dialog closes but before the
        /// form is disposed.
        /// </summary>
        public bool UsunDokumentyKasowe
        {
            get { return chkKasa.Checked; }
        }

        public bool UsunDokumentyMagazynowe
        {
            get { return chkMagazyn.Checked; }
        }

        public bool UsunKorekty
        {
            get { return chkKorekty.Checked; }
        }

        private void btnNie_Click(object sender, EventArgs e)
        {
            this.OnNie();
        }

        private void btnTak_Click(object sender, EventArgs e)
        {
            this.OnTak();
        }

        /// <summary>
        /// Sends the base-class cancel through the same path as Anuluj, so the result is No rather
        /// than Cancel.
        /// </summary>
        protected override void FormCancel()
        {
            this.OnNie();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Focusing Anuluj means a stray Enter or Space cancels instead of deleting.
            this.btnNie.Focus();
        }

        /// <summary>
        /// Replaces only the message and leaves the checkbox options from the constructor as they
        /// are.
        /// </summary>
        public DialogResult ShowDialog(IWin32Window owner, string message)
        {
            labelControl1.Text = message;

            return base.ShowDialog(owner);
        }

        private void OnNie()
        {
            base.DialogResult = DialogResult.No;

            Close();
        }

        private void OnTak()
        {
            base.DialogResult = DialogResult.Yes;

            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnTak = new DevExpress.XtraEditors.SimpleButton();
            this.btnNie = new DevExpress.XtraEditors.SimpleButton();
            this.tortazoHeader1 = new CommonControls.TortazoHeader();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkMagazyn = new DevExpress.XtraEditors.CheckEdit();
            this.chkKasa = new DevExpress.XtraEditors.CheckEdit();
            this.chkKorekty = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMagazyn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKasa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKorekty.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTak
            // 
            this.btnTak.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTak.Location = new System.Drawing.Point(316, 239);
            this.btnTak.Name = "btnTak";
            this.btnTak.Size = new System.Drawing.Size(75, 23);
            this.btnTak.TabIndex = 0;
            this.btnTak.Text = "Usuń";
            this.btnTak.Click += new System.EventHandler(this.btnTak_Click);
            // 
            // btnNie
            // 
            this.btnNie.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNie.Location = new System.Drawing.Point(397, 239);
            this.btnNie.Name = "btnNie";
            this.btnNie.Size = new System.Drawing.Size(75, 23);
            this.btnNie.TabIndex = 1;
            this.btnNie.Text = "Anuluj";
            this.btnNie.Click += new System.EventHandler(this.btnNie_Click);
            // 
            // tortazoHeader1
            // 
            this.tortazoHeader1.BackColor = System.Drawing.Color.Transparent;
            this.tortazoHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoHeader1.LineColor = System.Drawing.Color.FromArgb(((int) (((byte) (235)))), ((int) (((byte) (236)))), ((int) (((byte) (239)))));
            this.tortazoHeader1.Location = new System.Drawing.Point(0, 0);
            this.tortazoHeader1.Name = "tortazoHeader1";
            this.tortazoHeader1.Size = new System.Drawing.Size(484, 84);
            this.tortazoHeader1.TabIndex = 2;
            this.tortazoHeader1.Text = "Usuń dokument";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 108);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(254, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Czy jesteś pewien, że chcesz usunąć dokument?";
            // 
            // chkMagazyn
            // 
            this.chkMagazyn.EditValue = true;
            this.chkMagazyn.Location = new System.Drawing.Point(12, 145);
            this.chkMagazyn.Name = "chkMagazyn";
            this.chkMagazyn.Properties.Caption = "usuń dokumenty magazynowe";
            this.chkMagazyn.Size = new System.Drawing.Size(254, 19);
            this.chkMagazyn.TabIndex = 4;
            // 
            // chkKasa
            // 
            this.chkKasa.EditValue = true;
            this.chkKasa.Location = new System.Drawing.Point(12, 170);
            this.chkKasa.Name = "chkKasa";
            this.chkKasa.Properties.Caption = "usuń dokumenty kasowe";
            this.chkKasa.Size = new System.Drawing.Size(254, 19);
            this.chkKasa.TabIndex = 5;
            // 
            // chkKorekty
            // 
            this.chkKorekty.EditValue = true;
            this.chkKorekty.Location = new System.Drawing.Point(12, 195);
            this.chkKorekty.Name = "chkKorekty";
            this.chkKorekty.Properties.Caption = "usuń faktury korygujące";
            this.chkKorekty.Size = new System.Drawing.Size(254, 19);
            this.chkKorekty.TabIndex = 6;
            // 
            // FUsuwanieDokumentu
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 274);
            this.Controls.Add(this.chkKorekty);
            this.Controls.Add(this.chkKasa);
            this.Controls.Add(this.chkMagazyn);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.tortazoHeader1);
            this.Controls.Add(this.btnNie);
            this.Controls.Add(this.btnTak);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FUsuwanieDokumentu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Usuń dokument";
            ((System.ComponentModel.ISupportInitialize)(this.chkMagazyn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKasa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKorekty.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
