/*
 * A small modal dialog that lets the user choose between the basic and the alternative sale price.
 * OK reads the combo value into Ceny and closes the dialog with DialogResult.OK. Cancel and close
 * both return DialogResult.Cancel and leave Ceny as it was. The caller shows the dialog, checks
 * for OK, and then reads Ceny.
 */
using System;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Enums;
using CommonControls;
using BaseClasses.Helpers;

namespace FormMain.Tabs.Magazyn
{
    /// <summary>
    /// Pozwala wybrać ceny dla sprzedaży.
    /// </summary>
    public class FWyborCenSprzedazy : FBaseForm
    {
        /// <summary>
        /// Holds the enum's default value until OK is pressed or the caller sets it; setting it
        /// beforehand does not change the combo's starting selection.
        /// </summary>
        private SprzedazPozycjeTowarow _ceny;

        #region Konstruktory

        /// <summary>
        /// Konstruktor domyślny.
        /// </summary>
        public FWyborCenSprzedazy()
        {
            InicjujKomponenty();
        }

        #endregion

        #region Właściwości

        /// <summary>
        /// Właściwość określa wybrane ceny sprzedaży.
        /// </summary>
        public SprzedazPozycjeTowarow Ceny
        {
            get
            {
                return _ceny;
            }
            set
            {
                _ceny = value;
            }
        }

        #endregion              

        #region Obsługa zdarzeń

        /// <summary>
        /// Marks the dialog as accepted and closes it; the OK button calls it after storing the
        /// chosen price.
        /// </summary>
        protected override void FormSave()
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Closing the dialog counts as cancelling, so a caller checking for OK will not read Ceny.
        /// </summary>
        protected override void FormClose()
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void OnButtonOkClick(object sender, EventArgs e)
        {
            // ToInt falls back to 0 when EditValue is empty or cannot be converted, so the basic
            // price is the default. Item value 0 maps to CenaPodstawowa, and any other value, for
            // example 1, maps to CenaAlternatywna.
            Ceny = DataGettingHelper.ToInt(comboBoxEdit1.EditValue, 0) == 0 ? SprzedazPozycjeTowarow.CenaPodstawowa : SprzedazPozycjeTowarow.CenaAlternatywna;
            FormSave();
        }

        /// <summary>
        /// Same result as FormClose: the dialog returns Cancel and Ceny is left unchanged.
        /// </summary>
        protected override void FormCancel()
        {
            DialogResult = DialogResult.Cancel;
            Close();           
        }

        private void OnButtonAnulujClick(object sender, EventArgs e)
        {
            FormCancel();
        }
        #endregion

        #region Kod projektanta

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private TortazoHeader tortazoHeader1;
        private TortazoButton buttonOk;
        private TortazoButton buttonAnuluj;
        private DevExpress.XtraEditors.ImageComboBoxEdit comboBoxEdit1;

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InicjujKomponenty()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tortazoHeader1 = new TortazoHeader();
            this.buttonOk = new TortazoButton();
            this.buttonAnuluj = new TortazoButton();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 103);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(82, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Ceny sprzedaży:";
            // 
            // tortazoHeader1
            // 
            this.tortazoHeader1.BackColor = System.Drawing.Color.Transparent;
            this.tortazoHeader1.Dock = DockStyle.Top;
            this.tortazoHeader1.LineColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.tortazoHeader1.Location = new System.Drawing.Point(0, 0);
            this.tortazoHeader1.Margin = new Padding(3, 3, 3, 10);
            this.tortazoHeader1.Name = "tortazoHeader1";
            this.tortazoHeader1.Size = new System.Drawing.Size(484, 84);
            this.tortazoHeader1.TabIndex = 6;
            this.tortazoHeader1.Text = "Wybór cen sprzedaży";
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonOk.Location = new System.Drawing.Point(316, 244);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 25);
            this.buttonOk.TabIndex = 4;
            this.buttonOk.Text = "OK";
            this.buttonOk.Click += new EventHandler(this.OnButtonOkClick);
            // 
            // buttonAnuluj
            // 
            this.buttonAnuluj.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonAnuluj.Location = new System.Drawing.Point(397, 244);
            this.buttonAnuluj.Name = "buttonAnuluj";
            this.buttonAnuluj.Size = new System.Drawing.Size(75, 25);
            this.buttonAnuluj.TabIndex = 5;
            this.buttonAnuluj.Text = "Anuluj";
            this.buttonAnuluj.Click += new EventHandler(this.OnButtonAnulujClick);
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.EditValue = 0;
            this.comboBoxEdit1.Location = new System.Drawing.Point(117, 100);
            this.comboBoxEdit1.Margin = new Padding(3, 3, 3, 0);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.DropDownItemHeight = 20;
            // The item values 0 and 1 are the numbers OnButtonOkClick maps to the enum; an image
            // index of -1 shows no image.
            this.comboBoxEdit1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Cena podstawowa", 0, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Cena alternatywna", 1, -1)});
            this.comboBoxEdit1.Size = new System.Drawing.Size(355, 20);
            this.comboBoxEdit1.TabIndex = 1;
            // 
            // FWyborCenSprzedazy
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 281);
            this.Controls.Add(this.comboBoxEdit1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.tortazoHeader1);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonAnuluj);
            this.Name = "FWyborCenSprzedazy";
            // The dialog opens centred over the form that shows it.
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Wybór cen sprzedaży";
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
