/*
 * A dialog that splits one bank statement line's amount in two. The caller passes the line to
 * SetData before showing the form. On Load the form fills the total, products and services fields
 * from the line's PartialAmount. Each edit of the services field recomputes products as the total
 * minus services. After OK the caller reads the two parts from PartialAmount1 and PartialAmount2,
 * which read the field values back.
 */
using System;
using System.Windows.Forms;
using FormEditCommon.Model.BankStatements;
using BaseClasses;
using BaseClasses.Helpers;

namespace FormMain.Dialogi
{
    /// <summary>
    /// Dialog that splits one statement line's amount into a products part (read-only, derived) and
    /// a services part (edited by the user); the two always add up to the total.
    /// </summary>
    public class FImportWyciaguBankowegoPodzialKwoty : FBaseForm
    {
        #region Pola i właściwości

        /// <summary>
        /// Set by SetData; only its PartialAmount is read, both on Load and on every services edit.
        /// </summary>
        private BankStatementLineToImportModel _originalLine;

        private System.ComponentModel.IContainer components;
        private CommonControls.TortazoPanel tortazoPanel1;
        private CommonControls.TortazoHeader tortazoHeader1;
        private DevExpress.XtraEditors.LabelControl labelControlOpis;
        private CommonControls.TortazoButton simpleButtonCancel;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private CommonControls.TortazoButton simpleButtonOK;
        private DevExpress.XtraEditors.TextEdit textEditKwotaDoPodzaenia;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEditCzescNaProdukty;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEditCzescNaUslugi;
        private DevExpress.XtraEditors.LabelControl labelControl3;

        /// <summary>
        /// Products part, rounded to 2 places.
        /// </summary>
        public decimal PartialAmount1
        {
            // Reads the products field, which the services handler keeps equal to the total minus
            // services.
            get { return DataGettingHelper.ToDecimalRounded(this.textEditCzescNaProdukty.EditValue, 2); }
        }

        /// <summary>
        /// Services part, rounded to 2 places.
        /// </summary>
        public decimal PartialAmount2
        {
            // Reads the services field as typed by the user, after any capping at the total done
            // in the text handler.
            get { return DataGettingHelper.ToDecimalRounded(this.textEditCzescNaUslugi.EditValue, 2); }
        }
        #endregion

        #region Konstruktor

        public FImportWyciaguBankowegoPodzialKwoty()
        {
            InitializeComponent();
            // Any close other than OK reports Cancel to the caller.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Must be called before the form is shown; Load and TextChanged read _originalLine without
        /// a null check.
        /// </summary>
        public void SetData(BankStatementLineToImportModel originalLine)
        {
            // Stores the line reference so that Load and later edits can take the total from it.
            _originalLine = originalLine;
        }

        #endregion

        #region Metody

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FImportWyciaguBankowegoPodzialKwoty));
            this.tortazoPanel1 = new CommonControls.TortazoPanel();
            this.simpleButtonOK = new CommonControls.TortazoButton();
            this.simpleButtonCancel = new CommonControls.TortazoButton();
            this.tortazoHeader1 = new CommonControls.TortazoHeader();
            this.labelControlOpis = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.textEditKwotaDoPodzaenia = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCzescNaProdukty = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCzescNaUslugi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.tortazoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKwotaDoPodzaenia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCzescNaProdukty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCzescNaUslugi.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tortazoPanel1
            // 
            this.tortazoPanel1.Controls.Add(this.simpleButtonOK);
            this.tortazoPanel1.Controls.Add(this.simpleButtonCancel);
            this.tortazoPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tortazoPanel1.Location = new System.Drawing.Point(0, 221);
            this.tortazoPanel1.Name = "tortazoPanel1";
            this.tortazoPanel1.Size = new System.Drawing.Size(384, 40);
            this.tortazoPanel1.TabIndex = 2;
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.simpleButtonOK.Location = new System.Drawing.Point(212, 6);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(75, 25);
            this.simpleButtonOK.TabIndex = 4;
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.simpleButtonCancel.Location = new System.Drawing.Point(293, 6);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(75, 25);
            this.simpleButtonCancel.TabIndex = 3;
            this.simpleButtonCancel.Text = "Anuluj";
            this.simpleButtonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // tortazoHeader1
            // 
            this.tortazoHeader1.BackColor = System.Drawing.Color.Transparent;
            this.tortazoHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoHeader1.LineColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.tortazoHeader1.Location = new System.Drawing.Point(0, 0);
            this.tortazoHeader1.Name = "tortazoHeader1";
            this.tortazoHeader1.Size = new System.Drawing.Size(384, 84);
            this.tortazoHeader1.TabIndex = 3;
            this.tortazoHeader1.Text = "Podział kwoty";
            // 
            // labelControlOpis
            // 
            this.labelControlOpis.Appearance.BackColor = System.Drawing.Color.FromArgb(229, 204, 229);
            this.labelControlOpis.Appearance.Options.UseBackColor = true;
            this.labelControlOpis.Appearance.Options.UseTextOptions = true;
            this.labelControlOpis.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlOpis.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlOpis.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControlOpis.Location = new System.Drawing.Point(0, 84);
            this.labelControlOpis.Name = "labelControlOpis";
            this.labelControlOpis.Padding = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.labelControlOpis.Size = new System.Drawing.Size(384, 25);
            this.labelControlOpis.TabIndex = 4;
            this.labelControlOpis.Text = "Podaj część kwoty przypadającą na usługi.";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.InsertImage(Properties.Resources.Image1, "Image1", typeof(Properties.Resources), 0);
            this.imageCollection1.Images.SetKeyName(0, "Image1");
            this.imageCollection1.InsertImage(Properties.Resources.Image2, "Image2", typeof(Properties.Resources), 1);
            this.imageCollection1.Images.SetKeyName(1, "Image2");
            this.imageCollection1.InsertImage(Properties.Resources.Image3, "Image3", typeof(Properties.Resources), 2);
            this.imageCollection1.Images.SetKeyName(2, "Image3");
            this.imageCollection1.InsertImage(Properties.Resources.Image4, "Image4", typeof(Properties.Resources), 3);
            this.imageCollection1.Images.SetKeyName(3, "Image4");
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // gridView2
            // 
            this.gridView2.Name = "gridView2";
            // 
            // textEditKwotaDoPodzaenia
            // 
            this.textEditKwotaDoPodzaenia.Location = new System.Drawing.Point(212, 115);
            this.textEditKwotaDoPodzaenia.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.textEditKwotaDoPodzaenia.Name = "textEditKwotaDoPodzaenia";
            this.textEditKwotaDoPodzaenia.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditKwotaDoPodzaenia.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditKwotaDoPodzaenia.Properties.Mask.EditMask = "n2";
            this.textEditKwotaDoPodzaenia.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditKwotaDoPodzaenia.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditKwotaDoPodzaenia.Properties.MaxLength = 50;
            this.textEditKwotaDoPodzaenia.Properties.ReadOnly = true;
            this.textEditKwotaDoPodzaenia.Size = new System.Drawing.Size(100, 20);
            this.textEditKwotaDoPodzaenia.TabIndex = 16;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 118);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 13);
            this.labelControl1.TabIndex = 15;
            this.labelControl1.Text = "Kwota do podziału:";
            // 
            // textEditCzescNaProdukty
            // 
            this.textEditCzescNaProdukty.Location = new System.Drawing.Point(212, 138);
            this.textEditCzescNaProdukty.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.textEditCzescNaProdukty.Name = "textEditCzescNaProdukty";
            this.textEditCzescNaProdukty.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditCzescNaProdukty.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditCzescNaProdukty.Properties.Mask.EditMask = "n2";
            this.textEditCzescNaProdukty.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditCzescNaProdukty.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditCzescNaProdukty.Properties.MaxLength = 50;
            this.textEditCzescNaProdukty.Properties.ReadOnly = true;
            this.textEditCzescNaProdukty.Size = new System.Drawing.Size(100, 20);
            this.textEditCzescNaProdukty.TabIndex = 18;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 141);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(97, 13);
            this.labelControl2.TabIndex = 17;
            this.labelControl2.Text = "Część na produkty:";
            // 
            // textEditCzescNaUslugi
            // 
            this.textEditCzescNaUslugi.Location = new System.Drawing.Point(212, 161);
            this.textEditCzescNaUslugi.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.textEditCzescNaUslugi.Name = "textEditCzescNaUslugi";
            this.textEditCzescNaUslugi.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditCzescNaUslugi.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditCzescNaUslugi.Properties.Mask.EditMask = "n2";
            this.textEditCzescNaUslugi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditCzescNaUslugi.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditCzescNaUslugi.Properties.MaxLength = 50;
            this.textEditCzescNaUslugi.Size = new System.Drawing.Size(100, 20);
            this.textEditCzescNaUslugi.TabIndex = 20;
            this.textEditCzescNaUslugi.TextChanged += new System.EventHandler(this.textEditCzescNaUslugi_TextChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 164);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(101, 13);
            this.labelControl3.TabIndex = 19;
            this.labelControl3.Text = "Część na usługi:";
            // 
            // FImportWyciaguBankowegoPodzialKwoty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 261);
            this.Controls.Add(this.textEditCzescNaUslugi);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textEditCzescNaProdukty);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEditKwotaDoPodzaenia);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControlOpis);
            this.Controls.Add(this.tortazoHeader1);
            this.Controls.Add(this.tortazoPanel1);
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "FImportWyciaguBankowegoPodzialKwoty";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Podział kwoty";
            this.Load += new System.EventHandler(this.FImportWyciaguBankowegoPodzialKwoty_Load);
            this.tortazoPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKwotaDoPodzaenia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCzescNaProdukty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCzescNaUslugi.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Zdarzenia

        /// <summary>
        /// Leaves the Cancel result that the constructor set.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The OK result is set before closing so the caller can tell confirmation apart from
            // any other close.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void FImportWyciaguBankowegoPodzialKwoty_Load(object sender, EventArgs e)
        {
            // The total is read from the line, so SetData must have run before the form loads.
            var partialAmount1 = _originalLine.PartialAmount;
            // The products share gets the half rounded away from zero and services gets the
            // remainder, so the parts always sum to the total. Example: 100.01 gives 50.01
            // products and 50.00 services.
            var partialAmount2 = Math.Round(partialAmount1 / 2, 2, MidpointRounding.AwayFromZero);
            var sourceAmount = partialAmount1 - partialAmount2;
            this.textEditKwotaDoPodzaenia.EditValue = partialAmount1;
            this.textEditCzescNaProdukty.EditValue = partialAmount2;
            this.textEditCzescNaUslugi.EditValue = sourceAmount;
        }
        private void textEditCzescNaUslugi_TextChanged(object sender, EventArgs e)
        {
            // An empty field is skipped, so the products part keeps its last value while the user
            // clears and retypes.
            if (string.IsNullOrEmpty(this.textEditCzescNaUslugi.Text))
                return;

            var partialAmount1 = _originalLine.PartialAmount;
            // Parsed and rounded to 2 places in the same way as the public properties, so the
            // computed products part matches what the caller later reads.
            var partialAmount2 = DataGettingHelper.ToDecimalRounded(this.textEditCzescNaUslugi.Text, 2);
            // Services is capped at the total so products never goes negative.
            if (partialAmount2 > partialAmount1)
            {
                partialAmount2 = partialAmount1;
                // Writing the capped value back shows the user the limit. If this raises the
                // handler again, the value now equals the total, so the cap is not applied a
                // second time.
                this.textEditCzescNaUslugi.EditValue = partialAmount2;
            }
            var sourceAmount = partialAmount1 - partialAmount2;
            // Example: with a total of 100.00, typing 30 gives 70.00 for products, and typing 120
            // is capped at 100.00, which gives 0.00 for products.
            this.textEditCzescNaProdukty.EditValue = sourceAmount;
        }
        #endregion
    }
}
