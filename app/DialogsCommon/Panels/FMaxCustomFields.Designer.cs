using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using BaseClasses;
using CommonControls;

namespace DialogsCommon.Panels
{
    public partial class FMaxCustomFields : FBaseForm
    {
        #region Components

        private IContainer components = null;
        private LabelControl labelMaxCustomFieldsPromo;
        private TortazoButton btnMaxZapoznajSieZOfertaMax;
        private TortazoButton btnMaxDowiedzSieCoObejmujeMax;
        private TortazoHeader tortazoHeader1;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FMaxCustomFields));
            this.labelMaxCustomFieldsPromo = new LabelControl();
            this.btnMaxZapoznajSieZOfertaMax = new TortazoButton();
            this.btnMaxDowiedzSieCoObejmujeMax = new TortazoButton();
            this.tortazoHeader1 = new TortazoHeader();
            base.SuspendLayout();
            // 
            // labelMaxCustomFieldsPromo
            // 
            this.labelMaxCustomFieldsPromo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.labelMaxCustomFieldsPromo.Appearance.Options.UseTextOptions = true;
            this.labelMaxCustomFieldsPromo.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.labelMaxCustomFieldsPromo.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            this.labelMaxCustomFieldsPromo.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.labelMaxCustomFieldsPromo.Location = new Point(12, 99);
            this.labelMaxCustomFieldsPromo.Name = "labelMaxCustomFieldsPromo";
            this.labelMaxCustomFieldsPromo.Padding = new Padding(6, 0, 0, 0);
            this.labelMaxCustomFieldsPromo.Size = new Size(560, 77);
            this.labelMaxCustomFieldsPromo.TabIndex = 16;
            this.labelMaxCustomFieldsPromo.Text = "Szybkość, elastyczność i wysoka wydajność to cechy idealnego systemu do zarządzania usługami i systemu ewidencji czasu pracy. Zapoznaj się z naszą ofertą programu Gold MAX i jego rozszerzeniami.";
            // 
            // btnMaxZapoznajSieZOfertaMax
            // 
            this.btnMaxZapoznajSieZOfertaMax.DialogResult = DialogResult.Cancel;
            this.btnMaxZapoznajSieZOfertaMax.ImageOptions.Image = (Image)resources.GetObject("btnMaxZapoznajSieZOfertaMax.ImageOptions.Image");
            this.btnMaxZapoznajSieZOfertaMax.Location = new Point(150, 209);
            this.btnMaxZapoznajSieZOfertaMax.Name = "btnMaxZapoznajSieZOfertaMax";
            this.btnMaxZapoznajSieZOfertaMax.Size = new Size(140, 40);
            this.btnMaxZapoznajSieZOfertaMax.TabIndex = 26;
            this.btnMaxZapoznajSieZOfertaMax.Text = "&Zapoznaj się";
            this.btnMaxZapoznajSieZOfertaMax.Click += new EventHandler(this.btnMaxZapoznajSieZOfertaMax_Click);
            // 
            // btnMaxDowiedzSieCoObejmujeMax
            // 
            this.btnMaxDowiedzSieCoObejmujeMax.DialogResult = DialogResult.Cancel;
            this.btnMaxDowiedzSieCoObejmujeMax.ImageOptions.Image = (Image)resources.GetObject("btnMaxDowiedzSieCoObejmujeMax.ImageOptions.Image");
            this.btnMaxDowiedzSieCoObejmujeMax.Location = new Point(296, 209);
            this.btnMaxDowiedzSieCoObejmujeMax.Name = "btnMaxDowiedzSieCoObejmujeMax";
            this.btnMaxDowiedzSieCoObejmujeMax.Size = new Size(140, 40);
            this.btnMaxDowiedzSieCoObejmujeMax.TabIndex = 25;
            this.btnMaxDowiedzSieCoObejmujeMax.Text = "Nie chcę";
            this.btnMaxDowiedzSieCoObejmujeMax.Click += new EventHandler(this.btnMaxDowiedzSieCoObejmujeMax_Click);
            // 
            // tortazoHeader1
            // 
            this.tortazoHeader1.BackColor = Color.Transparent;
            this.tortazoHeader1.Dock = DockStyle.Top;
            this.tortazoHeader1.LineColor = Color.FromArgb(235, 236, 239);
            this.tortazoHeader1.Location = new Point(0, 0);
            this.tortazoHeader1.Margin = new Padding(3, 3, 3, 12);
            this.tortazoHeader1.Name = "tortazoHeader1";
            this.tortazoHeader1.Size = new Size(584, 84);
            this.tortazoHeader1.TabIndex = 27;
            this.tortazoHeader1.Text = "Pola wolnoformatowe/własne";
            // 
            // FMaxCustomFields
            // 
            this.Appearance.BackColor = Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(584, 291);
            this.Controls.Add(this.tortazoHeader1);
            this.Controls.Add(this.btnMaxZapoznajSieZOfertaMax);
            this.Controls.Add(this.btnMaxDowiedzSieCoObejmujeMax);
            this.Controls.Add(this.labelMaxCustomFieldsPromo);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FMaxCustomFields";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Pola wolnoformatowe/własne";
            base.ResumeLayout(false);
        }

        #endregion
    }
}
