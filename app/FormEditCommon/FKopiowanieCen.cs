/*
 * Shows a fixed dialog that copies each line of a loaded goods-receipt document into its product:
 * the line's discounted net, gross and VAT go into the product's first purchase price, and the
 * chosen mode decides whether sales prices are recalculated. LoadData must run first, because it
 * stores the document that Kopiuj later walks. Pressing Save goes through FormSave, which runs
 * Kopiuj and closes with OK. Cancel closes with Cancel and copies nothing. Each product is loaded,
 * changed and saved on its own, one document line at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseClasses.Helpers;
using CommonControls;
using DatabaseLibraries.DatabaseObjectProvider.Towary;
using BaseClasses;
using BaseClasses.Database;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ;

namespace FormEditCommon
{
    /// <summary>
    /// Copies the discounted purchase prices of a goods-receipt document into its products.
    /// </summary>
    public class FKopiowanieCen : BaseClasses.FBaseForm
    {
        /// <summary>
        /// Set only through LoadData, and Kopiuj reads its Pozycje, so it must be set before Save
        /// is pressed.
        /// </summary>
        DokumentPZ dokumentPZ;

        private System.ComponentModel.IContainer components;
        private TortazoHeader header;
        private Panel panelButtons;
        private TortazoButton buttonCancel;
        private TortazoButton buttonSave;
        private DevExpress.XtraEditors.LabelControl labelDescription;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager;
        private DevExpress.XtraEditors.LabelControl labelPositionsCount;
        private DevExpress.XtraEditors.LabelControl labelMode;
        private DevExpress.XtraEditors.ImageComboBoxEdit comboMode;
        private DevExpress.XtraEditors.ImageComboBoxEdit comboSourcePrice;
        private DevExpress.XtraEditors.LabelControl labelSourcePrice;
        private DevExpress.XtraEditors.ImageComboBoxEdit comboTarget;
        private DevExpress.XtraEditors.LabelControl labelTarget;
        private DevExpress.XtraEditors.TextEdit textPositionsCount;

        public FKopiowanieCen()
        {
            InitializeComponent();
        }

        private DokumentPZ GetDokument()
        {
            return this.dokumentPZ;
        }

        private void SetDokument(DokumentPZ value)
        {
            this.dokumentPZ = value;
        }

        /// <summary>
        /// Stores the document and shows its line count in the read-only box; a document with 3
        /// lines shows 3.
        /// </summary>
        public void LoadData(DokumentPZ pz)
        {
            this.SetDokument(pz);
            textPositionsCount.EditValue = pz.Pozycje.Count();
        }

        /// <summary>
        /// Closes with OK without copying; only FormSave runs Kopiuj.
        /// </summary>
        protected override void FormClose()
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void FormCancel()
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void FormSave()
        {
            // If copying throws, Close is not reached and the dialog stays open.
            Kopiuj();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Runs on the UI thread from FormSave and writes straight to the database through
        /// Towar.ZapiszTowar, once per line.
        /// </summary>
        public void Kopiuj()
        {
            var rodzajeCen = DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.RodzajeCen;
            // Only active kinds are kept, matched by the literal group names "Zakup" and
            // "Sprzedaz" and sorted by LP.
            var rodzajeZakupu = rodzajeCen.Where(e => e.Grupa == "Zakup" && e.Aktywny).OrderBy(e => e.LP).ToList();
            var rodzajeSprzedazy = rodzajeCen.Where(e => e.Grupa == "Sprzedaz" && e.Aktywny).OrderBy(e => e.LP).ToList();

            // SingleOrDefault throws if two active purchase price kinds share the default id, and
            // First throws if there is no active purchase kind, so the copy fails before any
            // product is saved.
            var rcz = rodzajeZakupu.SingleOrDefault(e => e.Guid == CCommonSettings.DomyslnyRodzajCenyZakupu) ??
                      rodzajeZakupu.First();

            var idRodzajuCen = rcz.Guid;

            foreach (var v in dokumentPZ.Pozycje)
            {
                // Throws if a document line has no product id.
                var towar = Towar.WczytajTowar(v.IdMaterialu.Value);
                // Receives the full unfiltered list, not the active purchase kinds picked above.
                UzupelnijCene(towar, rodzajeCen);

                // For example, a line with net 10.00, gross 12.30 and VAT 23 writes exactly those
                // three values here.
                var nowaCena = towar.Dokument.Ceny.FirstOrDefault(e => e.Grupa == "Zakup");
                nowaCena.Netto = v.CenaNettoPoRabacie;
                nowaCena.Brutto = v.CenaBruttoPoRabacie;
                nowaCena.StawkaVat = v.VAT;

                // Runs once per sales-group price, so a product with no sales prices gets only the
                // purchase update, whatever the mode.
                foreach (var el in towar.Dokument.Ceny.Where(e => e.Grupa == "Sprzedaz"))
                {
                    // The mode is read for each sales price. Mode 1, the default, writes only the
                    // purchase price and leaves sales prices as they are.
                    switch (DataGettingHelper.ToInt(comboMode.EditValue))
                    {
                        case 1:
                            break;
                        // Mode 2 passes the purchase price, not el, so with three sales prices it
                        // makes the same call three times.
                        case 2:
                        {
                            CenaTowaruHelper.WyznaczNarzutIMarze(nowaCena, v.CenaNettoPoRabacie);
                        } break;
                        // Mode 3 recalculates every sales price from the line's discounted net.
                        case 3:
                        {
                            CenaTowaruHelper.WyznaczCenyZNarzutu(el, v.CenaNettoPoRabacie);
                        } break;
                        case 4:
                        {
                            // Each sales price's own Aktualizuj flag decides whether that price is
                            // recalculated from the line's discounted net.
                            if (el.Aktualizuj)
                            {
                                CenaTowaruHelper.WyznaczCenyZNarzutu(el, v.CenaNettoPoRabacie);
                            }
                            else
                            {
                                CenaTowaruHelper.WyznaczNarzutIMarze(nowaCena, v.CenaNettoPoRabacie);
                            }
                        } break;
                    }
                }

                // Each product is saved inside the loop, so an exception on a later line leaves
                // earlier products already saved.
                Towar.ZapiszTowar(towar);
            }
        }

        /// <summary>
        /// Walks the list in cache order, inactive kinds included, and rechecks the product's
        /// prices before each add.
        /// </summary>
        private static void UzupelnijCene(Towar towar, List<BaseClasses.Interfaces.Entities.IRodzajCeny> rodzajeCen)
        {
            foreach (RodzajCeny rodzajCeny in rodzajeCen)
            {
                // A price is added only while the product has no purchase price (group 1). After
                // one is added, the remaining price kinds are skipped.
                if (towar.Dokument.Ceny.All(e => e.Grupa != "Zakup"))
                {
                    towar.Dokument.Ceny.Add(new CenaTowaru(rodzajCeny));
                }
            }
        }

        /// <summary>
        /// Routes the button to the same FormSave override that the base form can call.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            FormSave();
        }

        /// <summary>
        /// Routes the button to FormCancel, which closes without touching any product.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            FormCancel();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// comboMode starts at 1 and offers the values 1 to 4 that Kopiuj switches on.
        /// comboSourcePrice is read-only with one item, and comboTarget and its label start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.header = new TortazoHeader();
            this.panelButtons = new Panel();
            this.buttonCancel = new TortazoButton();
            this.buttonSave = new TortazoButton();
            this.labelDescription = new DevExpress.XtraEditors.LabelControl();
            this.behaviorManager = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.labelPositionsCount = new DevExpress.XtraEditors.LabelControl();
            this.labelMode = new DevExpress.XtraEditors.LabelControl();
            this.comboMode = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.comboSourcePrice = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelSourcePrice = new DevExpress.XtraEditors.LabelControl();
            this.comboTarget = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelTarget = new DevExpress.XtraEditors.LabelControl();
            this.textPositionsCount = new DevExpress.XtraEditors.TextEdit();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSourcePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTarget.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPositionsCount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // header
            // 
            this.header.BackColor = System.Drawing.Color.Transparent;
            this.header.Dock = DockStyle.Top;
            this.header.LineColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.header.Location = new System.Drawing.Point(0, 0);
            this.header.Name = StringResolver.js(447862921);
            this.header.Size = new System.Drawing.Size(504, 84);
            this.header.TabIndex = 0;
            this.header.Text = StringResolver.js(447863340);
            // 
            // panelButtons
            // 
            this.panelButtons.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.panelButtons.Controls.Add(this.buttonCancel);
            this.panelButtons.Controls.Add(this.buttonSave);
            this.panelButtons.Dock = DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 303);
            this.panelButtons.Name = StringResolver.js(447810313);
            this.panelButtons.Size = new System.Drawing.Size(504, 48);
            this.panelButtons.TabIndex = 2;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonCancel.Location = new System.Drawing.Point(417, 11);
            this.buttonCancel.Name = StringResolver.js(447821181);
            this.buttonCancel.Size = new System.Drawing.Size(75, 25);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = StringResolver.js(447810102);
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonSave.Location = new System.Drawing.Point(336, 11);
            this.buttonSave.Name = StringResolver.js(447821133);
            this.buttonSave.Size = new System.Drawing.Size(75, 25);
            this.buttonSave.TabIndex = 1;
            this.buttonSave.Text = StringResolver.js(447823092);
            this.buttonSave.Click += new EventHandler(this.buttonSave_Click);
            // 
            // labelDescription
            // 
            this.labelDescription.Appearance.Options.UseTextOptions = true;
            this.labelDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelDescription.Location = new System.Drawing.Point(12, 90);
            this.labelDescription.Name = StringResolver.js(447815204);
            this.labelDescription.Size = new System.Drawing.Size(480, 38);
            this.labelDescription.TabIndex = 3;
            this.labelDescription.Text = StringResolver.js(447862212);
            // 
            // labelPositionsCount
            // 
            this.labelPositionsCount.Location = new System.Drawing.Point(12, 280);
            this.labelPositionsCount.Name = StringResolver.js(447861990);
            this.labelPositionsCount.Size = new System.Drawing.Size(145, 13);
            this.labelPositionsCount.TabIndex = 4;
            this.labelPositionsCount.Text = StringResolver.js(447861917);
            // 
            // labelMode
            // 
            this.labelMode.Location = new System.Drawing.Point(12, 166);
            this.labelMode.Name = StringResolver.js(447811753);
            this.labelMode.Size = new System.Drawing.Size(143, 13);
            this.labelMode.TabIndex = 5;
            this.labelMode.Text = StringResolver.js(447861945);
            // 
            // comboMode
            // 
            this.comboMode.EditValue = 1;
            this.comboMode.Location = new System.Drawing.Point(177, 163);
            this.comboMode.Margin = new Padding(3, 3, 3, 0);
            this.comboMode.Name = StringResolver.js(447861886);
            this.comboMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringResolver.js(447861781), 1, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringResolver.js(447862744), 2, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringResolver.js(447862669), 3, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringResolver.js(447862650), 4, -1)});
            this.comboMode.Size = new System.Drawing.Size(315, 20);
            this.comboMode.TabIndex = 6;
            // 
            // comboSourcePrice
            // 
            this.comboSourcePrice.EditValue = 1;
            this.comboSourcePrice.Location = new System.Drawing.Point(177, 140);
            this.comboSourcePrice.Margin = new Padding(3, 3, 3, 0);
            this.comboSourcePrice.Name = StringResolver.js(447862483);
            this.comboSourcePrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboSourcePrice.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringResolver.js(447862479), 1, -1)});
            this.comboSourcePrice.Properties.ReadOnly = true;
            this.comboSourcePrice.Size = new System.Drawing.Size(315, 20);
            this.comboSourcePrice.TabIndex = 8;
            // 
            // labelSourcePrice
            // 
            this.labelSourcePrice.Location = new System.Drawing.Point(12, 143);
            this.labelSourcePrice.Name = StringResolver.js(447813796);
            this.labelSourcePrice.Size = new System.Drawing.Size(128, 13);
            this.labelSourcePrice.TabIndex = 7;
            this.labelSourcePrice.Text = StringResolver.js(447862428);
            // 
            // comboTarget
            // 
            this.comboTarget.EditValue = 1;
            this.comboTarget.Location = new System.Drawing.Point(177, 186);
            this.comboTarget.Name = StringResolver.js(447862451);
            this.comboTarget.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboTarget.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringResolver.js(447862356), 1, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringResolver.js(447862349), 2, -1)});
            this.comboTarget.Size = new System.Drawing.Size(315, 20);
            this.comboTarget.TabIndex = 10;
            this.comboTarget.Visible = false;
            // 
            // labelTarget
            // 
            this.labelTarget.Location = new System.Drawing.Point(12, 189);
            this.labelTarget.Name = StringResolver.js(447811972);
            this.labelTarget.Size = new System.Drawing.Size(74, 13);
            this.labelTarget.TabIndex = 9;
            this.labelTarget.Text = StringResolver.js(447862380);
            this.labelTarget.Visible = false;
            // 
            // textPositionsCount
            // 
            this.textPositionsCount.Location = new System.Drawing.Point(177, 277);
            this.textPositionsCount.Name = StringResolver.js(447862297);
            this.textPositionsCount.Properties.ReadOnly = true;
            this.textPositionsCount.Size = new System.Drawing.Size(100, 20);
            this.textPositionsCount.TabIndex = 11;
            // 
            // FKopiowanieCen
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 351);
            this.Controls.Add(this.textPositionsCount);
            this.Controls.Add(this.comboTarget);
            this.Controls.Add(this.labelTarget);
            this.Controls.Add(this.comboSourcePrice);
            this.Controls.Add(this.labelSourcePrice);
            this.Controls.Add(this.comboMode);
            this.Controls.Add(this.labelMode);
            this.Controls.Add(this.labelPositionsCount);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.header);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringResolver.js(447862327);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = StringResolver.js(447862316);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSourcePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTarget.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPositionsCount.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
