/*
 * Provides a dialog for creating or editing one warehouse record. OnDocumentNew builds a fresh
 * Magazyn, and OnDocumentEdit loads one by ID. Both then call LinkObjectsToControls, which points
 * the shared binding source at the record's Dokument object, so every editor reads and writes that
 * object directly. The logo buttons change the same object's Zdjecie and refresh the preview by
 * hand. DocumentSave passes the whole Magazyn to ZapiszMagazyn and keeps the object it returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonControls;
using BaseClasses.Database;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Magazyn;

namespace DialogsMenu
{
    /// <summary>
    /// Dialog for adding or editing one warehouse record. The controls bind to the record through
    /// cMagazynBS, and the logo buttons write straight into the same bound object.
    /// </summary>
    public class WarehouseEditForm : BaseClasses.FExtendedForm
    {
        /// <summary>
        /// The record being edited. It is set by OnDocumentNew or OnDocumentEdit and replaced with
        /// ZapiszMagazyn's result in DocumentSave.
        /// </summary>
        private DatabaseLibraries.DatabaseObjectProvider.Magazyn.Magazyn magazyn;
        /// <summary>
        /// Cached reference to magazyn.Dokument, so the logo handlers can set Zdjecie on the object
        /// the editors are bound to.
        /// </summary>
        private CMagazyn daneMagazynu;
        private IContainer components;
        private TortazoHeader tortazoHeader1;

        #region Components

        public WarehouseEditForm()
        {
            InitializeComponent();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.CommandCancel();
        }

        private void buttonCleanLogo_Click(object sender, EventArgs e)
        {
            this.daneMagazynu.Zdjecie = null;
            // Setting EditValue directly makes the preview show the change at once, without
            // waiting for the binding to notice it.
            this.pictureEdit1.EditValue = this.daneMagazynu.Zdjecie;
        }

        /// <summary>
        /// Cancelling the file dialog skips the whole block, so the current photo stays as it was.
        /// </summary>
        private void buttonLoadLogo_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                System.IO.FileInfo fi = new System.IO.FileInfo(this.openFileDialog1.FileName);
                // The limit is 1048576 bytes (1024 * 1024). A file of exactly that size is
                // accepted; one byte more shows the warning and leaves the current photo
                // unchanged.
                if (fi.Length > 1048576)
                {
                    // The early return means an oversized file is never read into memory.
                    DH.ShowWarning("Plik obrazka powinien mieæ rozmiar mniejszy ni¿ 1MB. Wybierz inny plik.");
                    return;
                }
                // The picture is stored as the raw file bytes, which matches
                // PictureStoreMode.ByteArray on pictureEdit1.
                this.daneMagazynu.Zdjecie = System.IO.File.ReadAllBytes(this.openFileDialog1.FileName);
                this.pictureEdit1.EditValue = this.daneMagazynu.Zdjecie;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.CommandSave();
        }

        #endregion Components

        /// <summary>
        /// The document ID is read from the object returned by ZapiszMagazyn, not from the one
        /// passed in, and that returned object replaces the field.
        /// </summary>
        protected override void DocumentSave()
        {
            this.magazyn = DatabaseLibraries.DatabaseObjectProvider.Magazyn.Magazyn.ZapiszMagazyn(this.magazyn);
            DocumentID = this.magazyn.Dokument.ID;
        }

        /// <summary>
        /// Overridden with an empty body, so this form adds no setup of its own at this point.
        /// </summary>
        protected override void Inicjalizacja()
        {
        }

        /// <summary>
        /// documentId is passed unchanged to WczytajMagazyn, and the loaded object then becomes the
        /// binding target.
        /// </summary>
        protected override void OnDocumentEdit(int documentId)
        {
            // The record is loaded before binding, so the controls open showing the stored values.
            this.magazyn = DatabaseLibraries.DatabaseObjectProvider.Magazyn.Magazyn.WczytajMagazyn(documentId);
            this.LinkObjectsToControls();
        }

        protected override void OnDocumentNew()
        {
            this.magazyn = new DatabaseLibraries.DatabaseObjectProvider.Magazyn.Magazyn();
            // A new record is stamped with the creation time and marked active before binding, so
            // these values are set even though no control edits them.
            this.magazyn.Dokument.DataUtworzenia = DateTime.Now;
            this.magazyn.Dokument.Aktywny = true;
            this.LinkObjectsToControls();
        }

        private void LinkObjectsToControls()
        {
            // daneMagazynu must be the same instance as magazyn.Dokument. Otherwise edits made by
            // the logo handlers would not reach the object that DocumentSave writes.
            this.daneMagazynu = this.magazyn.Dokument;
            // This replaces the design-time type placeholder with the live record.
            this.cMagazynBS.DataSource = this.daneMagazynu;
        }

        /// <summary>
        /// Releases the components container only when disposing is true and the container exists,
        /// then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every editor binds its EditValue to a property of cMagazynBS with formatting enabled.
        /// Only pictureEdit1 writes back on each property change. The other editors use the default
        /// update mode. Text lengths are capped through MaxLength, for example 100 for the name and
        /// 500 for the description.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WarehouseEditForm));
            this.tortazoHeader1 = new CommonControls.TortazoHeader();
            this.tortazoPanel1 = new CommonControls.TortazoPanel();
            this.buttonOK = new CommonControls.TortazoButton();
            this.buttonClose = new CommonControls.TortazoButton();
            this.cMagazynBS = new System.Windows.Forms.BindingSource();
            this.textEditNazwaMagazynu = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.memoEditOpis = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.buttonClearLogo = new DevExpress.XtraEditors.SimpleButton();
            this.buttonLoadLogo = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditWprowadzenie = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditLikwidacja = new DevExpress.XtraEditors.DateEdit();
            this.textEditMiasto = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.textEditUlica = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textEditPowiat = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textEditTelefon = new DevExpress.XtraEditors.TextEdit();
            this.checkEditMagazynBezposredniSprzedazy = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditKod = new DevExpress.XtraEditors.TextEdit();
            this.tortazoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.cMagazynBS).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.textEditNazwaMagazynu.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.memoEditOpis.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dateEditWprowadzenie.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dateEditWprowadzenie.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dateEditLikwidacja.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dateEditLikwidacja.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.textEditMiasto.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.textEditUlica.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.textEditPowiat.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.textEditTelefon.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.checkEditMagazynBezposredniSprzedazy.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.checkEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.textEditKod.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // tortazoHeader1
            // 
            this.tortazoHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoHeader1.Location = new System.Drawing.Point(0, 0);
            this.tortazoHeader1.Name = "tortazoHeader1";
            this.tortazoHeader1.Size = new System.Drawing.Size(743, 84);
            this.tortazoHeader1.TabIndex = 0;
            this.tortazoHeader1.Text = "Wprowadź dane dotyczące magazynu";
            // 
            // tortazoPanel1
            // 
            this.tortazoPanel1.Controls.Add(this.buttonOK);
            this.tortazoPanel1.Controls.Add(this.buttonClose);
            this.tortazoPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tortazoPanel1.Location = new System.Drawing.Point(0, 453);
            this.tortazoPanel1.Name = "tortazoPanel1";
            this.tortazoPanel1.Size = new System.Drawing.Size(743, 50);
            this.tortazoPanel1.TabIndex = 24;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Location = new System.Drawing.Point(656, 13);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 25);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(575, 13);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 25);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "Anuluj";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // cMagazynBS
            // 
            this.cMagazynBS.DataSource = typeof(BaseClasses.Database.CMagazyn);
            // 
            // textEditNazwaMagazynu
            // 
            this.textEditNazwaMagazynu.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cMagazynBS, "Nazwa", true));
            this.textEditNazwaMagazynu.Location = new System.Drawing.Point(106, 102);
            this.textEditNazwaMagazynu.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.textEditNazwaMagazynu.Name = "textEditNazwaMagazynu";
            this.textEditNazwaMagazynu.Properties.MaxLength = 100;
            this.textEditNazwaMagazynu.Size = new System.Drawing.Size(625, 20);
            this.textEditNazwaMagazynu.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 105);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Nazwa";
            // 
            // memoEditOpis
            // 
            this.memoEditOpis.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cMagazynBS, "Opis", true));
            this.memoEditOpis.Location = new System.Drawing.Point(106, 169);
            this.memoEditOpis.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.memoEditOpis.Name = "memoEditOpis";
            this.memoEditOpis.Properties.MaxLength = 500;
            this.memoEditOpis.Size = new System.Drawing.Size(278, 120);
            this.memoEditOpis.TabIndex = 6;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 172);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(21, 13);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "Opis";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cMagazynBS, "Zdjecie", true, DataSourceUpdateMode.OnPropertyChanged));
            this.pictureEdit1.Location = new System.Drawing.Point(387, 169);
            this.pictureEdit1.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit1.Size = new System.Drawing.Size(344, 212);
            this.pictureEdit1.TabIndex = 21;
            // 
            // buttonClearLogo
            // 
            this.buttonClearLogo.Image = ((System.Drawing.Image)(resources.GetObject("buttonClearLogo.Image")));
            this.buttonClearLogo.Location = new System.Drawing.Point(631, 387);
            this.buttonClearLogo.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.buttonClearLogo.Name = "buttonClearLogo";
            this.buttonClearLogo.Size = new System.Drawing.Size(100, 23);
            this.buttonClearLogo.TabIndex = 23;
            this.buttonClearLogo.Text = "Usuń logo";
            this.buttonClearLogo.Click += new System.EventHandler(this.buttonCleanLogo_Click);
            // 
            // buttonLoadLogo
            // 
            this.buttonLoadLogo.Image = ((System.Drawing.Image)(resources.GetObject("buttonLoadLogo.Image")));
            this.buttonLoadLogo.Location = new System.Drawing.Point(528, 387);
            this.buttonLoadLogo.Name = "buttonLoadLogo";
            this.buttonLoadLogo.Size = new System.Drawing.Size(100, 23);
            this.buttonLoadLogo.TabIndex = 22;
            this.buttonLoadLogo.Text = "Wczytaj logo";
            this.buttonLoadLogo.Click += new System.EventHandler(this.buttonLoadLogo_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 295);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(79, 13);
            this.labelControl5.TabIndex = 7;
            this.labelControl5.Text = "Data wprowadzenia";
            // 
            // dateEditWprowadzenie
            // 
            this.dateEditWprowadzenie.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cMagazynBS, "DataWprowadzenia", true));
            this.dateEditWprowadzenie.EditValue = null;
            this.dateEditWprowadzenie.Location = new System.Drawing.Point(106, 292);
            this.dateEditWprowadzenie.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.dateEditWprowadzenie.Name = "dateEditWprowadzenie";
            this.dateEditWprowadzenie.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditWprowadzenie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditWprowadzenie.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditWprowadzenie.Properties.Mask.EditMask = "";
            this.dateEditWprowadzenie.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.dateEditWprowadzenie.Size = new System.Drawing.Size(120, 20);
            this.dateEditWprowadzenie.TabIndex = 8;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 318);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(77, 13);
            this.labelControl6.TabIndex = 9;
            this.labelControl6.Text = "Data likwidacji";
            // 
            // dateEditLikwidacja
            // 
            this.dateEditLikwidacja.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cMagazynBS, "DataLikwidacji", true));
            this.dateEditLikwidacja.EditValue = null;
            this.dateEditLikwidacja.Location = new System.Drawing.Point(106, 315);
            this.dateEditLikwidacja.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.dateEditLikwidacja.Name = "dateEditLikwidacja";
            this.dateEditLikwidacja.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditLikwidacja.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditLikwidacja.Properties.Mask.EditMask = "";
            this.dateEditLikwidacja.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.dateEditLikwidacja.Size = new System.Drawing.Size(120, 20);
            this.dateEditLikwidacja.TabIndex = 10;
            // 
            // textEditMiasto
            // 
            this.textEditMiasto.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cMagazynBS, "Miasto", true));
            this.textEditMiasto.Location = new System.Drawing.Point(106, 361);
            this.textEditMiasto.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.textEditMiasto.Name = "textEditMiasto";
            this.textEditMiasto.Properties.MaxLength = 20;
            this.textEditMiasto.Size = new System.Drawing.Size(278, 20);
            this.textEditMiasto.TabIndex = 14;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 364);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(67, 13);
            this.labelControl7.TabIndex = 13;
            this.labelControl7.Text = "Adres - Miasto";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(12, 387);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(59, 13);
            this.labelControl8.TabIndex = 15;
            this.labelControl8.Text = "Adres - Ulica";
            // 
            // textEditUlica
            // 
            this.textEditUlica.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cMagazynBS, "Ulica", true));
            this.textEditUlica.Location = new System.Drawing.Point(106, 384);
            this.textEditUlica.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.textEditUlica.Name = "textEditUlica";
            this.textEditUlica.Properties.MaxLength = 100;
            this.textEditUlica.Size = new System.Drawing.Size(278, 20);
            this.textEditUlica.TabIndex = 16;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 410);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(22, 13);
            this.labelControl9.TabIndex = 17;
            this.labelControl9.Text = "Kod";
            // 
            // textEditPowiat
            // 
            this.textEditPowiat.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cMagazynBS, "Powiat", true));
            this.textEditPowiat.Location = new System.Drawing.Point(106, 407);
            this.textEditPowiat.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.textEditPowiat.Name = "textEditPowiat";
            this.textEditPowiat.Properties.MaxLength = 100;
            this.textEditPowiat.Size = new System.Drawing.Size(278, 20);
            this.textEditPowiat.TabIndex = 18;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(12, 433);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(86, 13);
            this.labelControl10.TabIndex = 19;
            this.labelControl10.Text = "Adres - Województwo";
            // 
            // textEditTelefon
            // 
            this.textEditTelefon.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cMagazynBS, "Telefon", true));
            this.textEditTelefon.Location = new System.Drawing.Point(106, 430);
            this.textEditTelefon.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.textEditTelefon.Name = "textEditTelefon";
            this.textEditTelefon.Properties.MaxLength = 20;
            this.textEditTelefon.Size = new System.Drawing.Size(278, 20);
            this.textEditTelefon.TabIndex = 20;
            // 
            // checkEditMagazynBezposredniSprzedazy
            // 
            this.checkEditMagazynBezposredniSprzedazy.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cMagazynBS, "MagazynSprzedazyBezposredniej", true));
            this.checkEditMagazynBezposredniSprzedazy.Location = new System.Drawing.Point(106, 125);
            this.checkEditMagazynBezposredniSprzedazy.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.checkEditMagazynBezposredniSprzedazy.Name = "checkEditMagazynBezposredniSprzedazy";
            this.checkEditMagazynBezposredniSprzedazy.Properties.Caption = "Magazyn bezpośredniej sprzedaży";
            this.checkEditMagazynBezposredniSprzedazy.Size = new System.Drawing.Size(278, 19);
            this.checkEditMagazynBezposredniSprzedazy.TabIndex = 3;
            // 
            // checkEdit1
            // 
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cMagazynBS, "EwidencjaSerii", true));
            this.checkEdit1.Location = new System.Drawing.Point(106, 147);
            this.checkEdit1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Ewidencja serii";
            this.checkEdit1.Size = new System.Drawing.Size(278, 19);
            this.checkEdit1.TabIndex = 4;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "JPG (*.jpg)|*.jpg|JPEG (*.jpeg)|*.jpeg|GIF (*.gif)|*.gif";
            this.openFileDialog1.Title = "Wczytaj plik logo";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 341);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(41, 13);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "Adres - Nr";
            // 
            // textEditKod
            // 
            this.textEditKod.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cMagazynBS, "Kod", true));
            this.textEditKod.Location = new System.Drawing.Point(106, 338);
            this.textEditKod.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.textEditKod.Name = "textEditKod";
            this.textEditKod.Properties.MaxLength = 50;
            this.textEditKod.Size = new System.Drawing.Size(278, 20);
            this.textEditKod.TabIndex = 12;
            // 
            // WarehouseEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(743, 503);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEditKod);
            this.Controls.Add(this.checkEdit1);
            this.Controls.Add(this.checkEditMagazynBezposredniSprzedazy);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.textEditTelefon);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.textEditPowiat);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.textEditUlica);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.textEditMiasto);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.dateEditLikwidacja);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.buttonClearLogo);
            this.Controls.Add(this.buttonLoadLogo);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textEditNazwaMagazynu);
            this.Controls.Add(this.tortazoPanel1);
            this.Controls.Add(this.tortazoHeader1);
            this.Controls.Add(this.memoEditOpis);
            this.Controls.Add(this.dateEditWprowadzenie);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FEdycjaMagazynu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Okno dodawania/edycji magazynu";
            this.tortazoPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.cMagazynBS).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.textEditNazwaMagazynu.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.memoEditOpis.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dateEditWprowadzenie.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dateEditWprowadzenie.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dateEditLikwidacja.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dateEditLikwidacja.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.textEditMiasto.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.textEditUlica.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.textEditPowiat.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.textEditTelefon.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.checkEditMagazynBezposredniSprzedazy.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.checkEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.textEditKod.Properties).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The one binding source shared by all editors. At design time it holds the CMagazyn type,
        /// and LinkObjectsToControls swaps in a live object.
        /// </summary>
        private BindingSource cMagazynBS;
        private DevExpress.XtraEditors.TextEdit textEditNazwaMagazynu;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit memoEditOpis;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// Holds the image as a byte array and squeezes it to fit, matching the raw bytes the load
        /// handler stores.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton buttonClearLogo;
        private DevExpress.XtraEditors.SimpleButton buttonLoadLogo;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        /// <summary>
        /// AllowNullInput is False here, so this date cannot be cleared to null from the editor.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateEditWprowadzenie;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// This date editor keeps the default null handling, unlike dateEditWprowadzenie.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateEditLikwidacja;
        private DevExpress.XtraEditors.TextEdit textEditMiasto;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit textEditUlica;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textEditPowiat;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit textEditTelefon;
        private DevExpress.XtraEditors.CheckEdit checkEditMagazynBezposredniSprzedazy;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        /// <summary>
        /// Its filter offers jpg, jpeg and gif files, and the chosen path is read by
        /// buttonLoadLogo_Click.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEditKod;
        private CommonControls.TortazoPanel tortazoPanel1;
        private TortazoButton buttonOK;
        private TortazoButton buttonClose;
    }
}
