/*
 * Shows a fixed-size dialog with two drop-downs: one offers three column keys and the other two
 * direction codes, preset to numerFaktury and 1. OK and Anuluj go through OnSave and OnCancel to
 * the base form's CommandSave and CommandCancel. DocumentSave does nothing, so the selection stays
 * only in the combo boxes until the two properties read it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

// ReSharper disable LocalizableElement

namespace CommonPanels
{
    using BaseClasses.Helpers;
    using CommonControls;

    /// <summary>
    /// Dialog for choosing the invoice sort column and direction; callers read the choice through
    /// SortowanieKolumna and SortowanieRosnaco after it closes.
    /// </summary>
    public class FSortowanie : BaseClasses.FExtendedForm
    {
        #region Fields

        private System.ComponentModel.IContainer components;
        private LabelControl szukKol;
        private LabelControl label1;
        private SimpleButton EsystemButton1;
        private SimpleButton EsystemButton2;
        private TortazoHeader tortazoHeader1;
        /// <summary>
        /// Each item's value is a column key, and SortowanieKolumna returns that key.
        /// </summary>
        private ImageComboBoxEdit cbKolumna;
        /// <summary>
        /// Each item's value is the integer 0 or 1, and the designer starts it at 1.
        /// </summary>
        private ImageComboBoxEdit cbCecha;

        #endregion

        #region Constructor

        public FSortowanie()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        public string SortowanieKolumna
        {
            // Returns the item value, not the caption, such as "numerFaktury"; it throws if
            // EditValue has been cleared to null.
            get { return cbKolumna.EditValue.ToString(); }
        }

        public bool SortowanieRosnaco
        {
            // Item values are 0 for descending and 1 for ascending, so any value other than 1
            // reads as descending.
            get { return DataGettingHelper.ToInt(cbCecha.EditValue) == 1; }
        }

        #endregion

        #region Overriden functions

        /// <summary>
        /// Left empty because the dialog stores nothing itself; the caller reads the properties
        /// instead.
        /// </summary>
        protected override void DocumentSave()
        {
        }

        #endregion

        #region Events

        void OnSave(object sender, EventArgs e)
        {
            // The OK button's Click event is wired to this handler in InitializeComponent.
            CommandSave();
        }

        void OnCancel(object sender, EventArgs e)
        {
            // The Anuluj button's Click event is wired to this handler.
            CommandCancel();
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and this check skips
            // the call.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs for both values of disposing so the base form releases its own resources.
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        // Required method for Designer support - do not modify
        // the contents of this method with the code editor.
        private void InitializeComponent()
        {
            this.szukKol = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.EsystemButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.EsystemButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.tortazoHeader1 = new CommonControls.TortazoHeader();
            this.cbKolumna = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cbCecha = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKolumna.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCecha.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // szukKol
            // 
            this.szukKol.Location = new System.Drawing.Point(12, 115);
            this.szukKol.Name = "szukKol";
            this.szukKol.Size = new System.Drawing.Size(41, 13);
            this.szukKol.TabIndex = 5;
            this.szukKol.Text = "Sortowanie";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 93);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Sortowanie";
            // 
            // EsystemButton1
            // 
            this.EsystemButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.EsystemButton1.Location = new System.Drawing.Point(342, 184);
            this.EsystemButton1.Name = "EsystemButton1";
            this.EsystemButton1.Size = new System.Drawing.Size(80, 25);
            this.EsystemButton1.TabIndex = 2;
            this.EsystemButton1.Text = "Anuluj";
            this.EsystemButton1.Click += new System.EventHandler(this.OnCancel);
            // 
            // EsystemButton2
            // 
            this.EsystemButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.EsystemButton2.Location = new System.Drawing.Point(256, 184);
            this.EsystemButton2.Name = "EsystemButton2";
            this.EsystemButton2.Size = new System.Drawing.Size(80, 25);
            this.EsystemButton2.TabIndex = 1;
            this.EsystemButton2.Text = "OK";
            this.EsystemButton2.Click += new System.EventHandler(this.OnSave);
            // 
            // tortazoHeader1
            // 
            this.tortazoHeader1.BackColor = System.Drawing.Color.Transparent;
            this.tortazoHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoHeader1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.tortazoHeader1.Location = new System.Drawing.Point(0, 0);
            this.tortazoHeader1.Name = "tortazoHeader1";
            this.tortazoHeader1.Size = new System.Drawing.Size(434, 84);
            this.tortazoHeader1.TabIndex = 3;
            this.tortazoHeader1.Text = "Sortowanie";
            // 
            // cbKolumna
            // 
            this.cbKolumna.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbKolumna.EditValue = "numerFaktury";
            this.cbKolumna.Location = new System.Drawing.Point(120, 90);
            this.cbKolumna.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cbKolumna.Name = "cbKolumna";
            this.cbKolumna.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbKolumna.Properties.DropDownItemHeight = 20;
            this.cbKolumna.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Numer", "numerFaktury", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Termin płatności", "terminPlatnosci", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Kontrahent", "kontrahent", -1)});
            this.cbKolumna.Properties.MaxLength = 1000;
            this.cbKolumna.Size = new System.Drawing.Size(302, 20);
            this.cbKolumna.TabIndex = 6;
            // 
            // cbCecha
            // 
            this.cbCecha.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbCecha.EditValue = 1;
            this.cbCecha.Location = new System.Drawing.Point(120, 113);
            this.cbCecha.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cbCecha.Name = "cbCecha";
            this.cbCecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCecha.Properties.DropDownItemHeight = 20;
            this.cbCecha.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Malejąco", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Rosnąco", 1, -1)});
            this.cbCecha.Properties.MaxLength = 1000;
            this.cbCecha.Size = new System.Drawing.Size(302, 20);
            this.cbCecha.TabIndex = 7;
            // 
            // FSortowanie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 221);
            this.Controls.Add(this.cbCecha);
            this.Controls.Add(this.tortazoHeader1);
            this.Controls.Add(this.EsystemButton2);
            this.Controls.Add(this.EsystemButton1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.szukKol);
            this.Controls.Add(this.cbKolumna);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FSortowanie";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sortowanie";
            ((System.ComponentModel.ISupportInitialize)(this.cbKolumna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCecha.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();


        }

        #endregion
    }
}
