/*
 * Shows the company's bank accounts in a read-only grid, with editors beside it for the focused
 * row, and saves the changes on Zapisz. One DataSet feeds both the grid and every bound editor, so
 * moving focus in the grid switches the record that the editors show and edit. The Nowy and Usuń
 * buttons change rows only in memory. Nothing reaches storage until Zapisz calls UpdateData on the
 * list object that produced the DataSet, after which the form closes.
 */
namespace FormMain.Dialogi
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DatabaseLibraries;
    using BaseClasses;
    using BaseClasses.Helpers;
    using CommonControls;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    /// <summary>
    /// krajowe rachunki bankowe firmy
    /// </summary>
    public class FKontaBankowe : FBaseForm
    {
        /// <summary>
        /// The first page of accounts from danelista; it backs the grid and all editor bindings,
        /// and later edits and deletions are made to it.
        /// </summary>
        private System.Data.DataSet daneGrid;
        /// <summary>
        /// Owns the data source for daneGrid, and it is released in Dispose.
        /// </summary>
        private NavBDKontaBankowe danelista;
        private System.ComponentModel.IContainer components;

        private TortazoHeader tortazoHeader1;
        private TortazoPanel tortazoPanel1;

        private TortazoButton btnNowy;
        private TortazoButton btnAnuluj;
        private GridControl grdWydruki;
        private GridView viewWydruki;
        private TextEdit textEdNazwaTyp;
        private TextEdit textEdNazwaUzytk;
        private TextEdit textEdSymbol;
        private LabelControl labelNazwaTyp;
        private LabelControl labelNazwaUzytk;
        private GroupControl groupControl1;
        private LabelControl labelNazwaPrac;
        private TextEdit textEdNazwaDokFormatExcel;
        private TextEdit textEdNazwaPrac;
        private LabelControl labelNazwaSzablonu;
        private LabelControl labelNazwaSciezki;
        private LabelControl labelUrzadzenie;
        private MemoEdit memoEdNazwaSciezki;
        private TextEdit textEdNrRachunku;
        private LabelControl labelNrRachunku;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;

        private TortazoButton btnUsun;

        private TortazoButton btnZapisz;

        private LabelControl labelVatTrd;
        private TextEdit textEdVatTrd;

        private LabelControl labelNazwaBanku;
        private TextEdit textEdNazwaBanku;
        private GroupControl groupKonto;
        private CheckEdit cbxKontoWirtualne;

        private GroupControl groupBank;
        private CheckEdit cbxKontoPodstawowe;

        /// <summary>
        /// Standardowy konstruktor
        /// </summary>
        public FKontaBankowe()
        {
            // Controls must exist before the bindings below can be attached to them.
            InitializeComponent();
            danelista = new NavBDKontaBankowe();
            daneGrid = danelista.FirstPage().DataSet;
            string nazwa_tab = daneGrid.Tables[0].TableName;
            grdWydruki.DataSource = daneGrid;
            grdWydruki.DataMember = nazwa_tab;

            // Each binding path is "table.column", the same table the grid shows, so every editor
            // follows the grid's current row.
            this.textEdSymbol.DataBindings.Add("Text", daneGrid, string.Format(@"{0}.symbol", nazwa_tab));
            this.textEdNazwaDokFormatExcel.DataBindings.Add("Text", daneGrid, string.Format(@"{0}.nazwaXlsx", nazwa_tab));
            this.textEdNazwaBanku.DataBindings.Add("Text", daneGrid, string.Format(@"{0}.nazwaBanku", nazwa_tab));
            this.textEdNrRachunku.DataBindings.Add("Text", daneGrid, string.Format(@"{0}.nrRachunku", nazwa_tab));
            this.memoEdNazwaSciezki.DataBindings.Add("Text", daneGrid, string.Format(@"{0}.nazwaSciezki", nazwa_tab));
            textEdVatTrd.DataBindings.Add("Text", daneGrid, string.Format(@"{0}.bankVATTrd", nazwa_tab));

            this.textEdNazwaTyp.DataBindings.Add("Text", daneGrid, string.Format(@"{0}.nazwaTyp", nazwa_tab));
            this.textEdNazwaUzytk.DataBindings.Add("Text", daneGrid, string.Format(@"{0}.nazwaUzytk", nazwa_tab));
            this.textEdNazwaPrac.DataBindings.Add("Text", daneGrid, string.Format(@"{0}.nazwaPrac", nazwa_tab));

            // A handle below zero means no row has focus, for example when the table is empty, so
            // the three detail groups stay disabled until a row exists.
            this.groupControl1.Enabled = viewWydruki.FocusedRowHandle >= 0;
            groupKonto.Enabled = viewWydruki.FocusedRowHandle >= 0;
            groupBank.Enabled = viewWydruki.FocusedRowHandle >= 0;
        }


        /// <summary>
        /// Releasing managed and unmanaged resources
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This runs whether or not disposing is true, and setting the field to null means a
            // second Dispose call skips it.
            if (danelista != null)
            {
                danelista.Dispose();
                danelista = null;
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Dodanie nowego rekordu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNowy_Click(object sender, EventArgs e)
        {
            // The new row starts empty and is only added to the in-memory table; it is persisted
            // on Zapisz.
            DataRow wydruk = daneGrid.Tables[0].NewRow();
          
            daneGrid.Tables[0].Rows.Add(wydruk);
            this.viewWydruki.RefreshData();
      
            // Enablement is recomputed because the first row added to an empty table makes a
            // focused handle possible.
            this.groupControl1.Enabled = viewWydruki.FocusedRowHandle >= 0;
            groupKonto.Enabled = viewWydruki.FocusedRowHandle >= 0;
            groupBank.Enabled = viewWydruki.FocusedRowHandle >= 0;
        }


        /// <summary>
        /// Usunięcie zaznaczonego rekordu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUsun_Click(object sender, EventArgs e)
        {
            // Deletion needs both a focused row and a Yes answer; otherwise only the enablement
            // below is refreshed.
            if (viewWydruki.FocusedRowHandle >= 0)
                if (DH.ShowQuestion("Czy aby na pewno chcesz usunąć zaznaczony wiersz?") == DialogResult.Yes)
                {
                    viewWydruki.DeleteRow(viewWydruki.FocusedRowHandle);
                }

            // Deleting the only row leaves no focused handle, so the groups become disabled.
            this.groupControl1.Enabled = viewWydruki.FocusedRowHandle >= 0;
            groupKonto.Enabled = viewWydruki.FocusedRowHandle >= 0;
            groupBank.Enabled = viewWydruki.FocusedRowHandle >= 0;
        }


        /// <summary>
        /// Anulowanie zmian w oknie i wyjście
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            // Closes without calling UpdateData, so changes made in this form are not saved here.
            this.Close();
        }

        /// <summary>
        /// Zmiany w bieżącym rekordzie, zapis oraz wyjście
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnZapisz_Click(object sender, EventArgs e)
        {
            // A temporary row is added so that the focus loop below has one more row to move to.
            DataRow wydruk = daneGrid.Tables[0].NewRow();
            daneGrid.Tables[0].Rows.Add(wydruk);
           
            int liczba_wierszy = ((DataView)this.viewWydruki.DataSource).Table.Rows.Count;
            for (int i = 0; i < liczba_wierszy; i++)
            {
                // Focus is moved to each row handle in turn, from 0 to the row count minus one,
                // which changes the current row shared by the grid and the bound editors.
                this.viewWydruki.FocusedRowHandle = i;
            }
           
            wydruk.Delete(); // dziwny hack

            //Zapis zmian
            this.danelista.UpdateData();

            // Reloads the first page after saving, so the check below sees the stored rows.
            DataTable dt = this.danelista.FirstPage();
            // The default is set only when exactly one account exists: with one row whose
            // _kontoBankoweId is 7, the setting becomes 7; with two or more rows, the setting is
            // left unchanged.
            if(dt.Rows.Count == 1)
            {
                int kbId = DataGettingHelper.ToInt(dt.Rows[0]["_kontoBankoweId"]);
                UstawieniaHelper.SetInt("Domyslne_konto_bankowe", kbId); // default
            }

            this.Close();
        }

        /// <summary>
        /// Odświeżenie grida gdy wartość komórki się zmieniła
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textEd_Validated(object sender, EventArgs e)
        {
            // Attached only to the Validated events of textEdNazwaTyp and textEdNazwaUzytk, so the
            // grid redraws after either of those editors loses focus with a valid value.
            this.viewWydruki.RefreshData();
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            tortazoHeader1 = new TortazoHeader();
            tortazoPanel1 = new TortazoPanel();
            btnAnuluj = new TortazoButton();
            btnZapisz = new TortazoButton();
            grdWydruki = new DevExpress.XtraGrid.GridControl();
            viewWydruki = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            textEdNazwaTyp = new DevExpress.XtraEditors.TextEdit();
            textEdNazwaUzytk = new DevExpress.XtraEditors.TextEdit();
            textEdSymbol = new DevExpress.XtraEditors.TextEdit();
            labelNazwaTyp = new DevExpress.XtraEditors.LabelControl();
            labelNazwaUzytk = new DevExpress.XtraEditors.LabelControl();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            textEdNrRachunku = new DevExpress.XtraEditors.TextEdit();
            labelNrRachunku = new DevExpress.XtraEditors.LabelControl();
            memoEdNazwaSciezki = new DevExpress.XtraEditors.MemoEdit();
            labelNazwaSciezki = new DevExpress.XtraEditors.LabelControl();
            labelNazwaPrac = new DevExpress.XtraEditors.LabelControl();
            textEdNazwaDokFormatExcel = new DevExpress.XtraEditors.TextEdit();
            textEdNazwaPrac = new DevExpress.XtraEditors.TextEdit();
            labelNazwaSzablonu = new DevExpress.XtraEditors.LabelControl();
            labelUrzadzenie = new DevExpress.XtraEditors.LabelControl();
            textEdVatTrd = new TextEdit();
            labelVatTrd = new LabelControl();
            labelNazwaBanku = new LabelControl();
            textEdNazwaBanku = new TextEdit();
            btnNowy = new TortazoButton();
            btnUsun = new TortazoButton();
            groupBank = new DevExpress.XtraEditors.GroupControl();
            cbxKontoPodstawowe = new DevExpress.XtraEditors.CheckEdit();
            groupKonto = new DevExpress.XtraEditors.GroupControl();
            cbxKontoWirtualne = new DevExpress.XtraEditors.CheckEdit();
            tortazoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdWydruki).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewWydruki).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdNazwaTyp.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdNazwaUzytk.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdSymbol.Properties).BeginInit();

            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)textEdNrRachunku.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)memoEdNazwaSciezki.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdNazwaDokFormatExcel.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdNazwaPrac.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdVatTrd.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdNazwaBanku.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupKonto).BeginInit();
            groupKonto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbxKontoWirtualne.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupBank).BeginInit();
            groupBank.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbxKontoPodstawowe.Properties).BeginInit();
            SuspendLayout();
            // 
            // tortazoHeader1
            // 
            tortazoHeader1.BackColor = Color.Transparent;
            tortazoHeader1.Dock = DockStyle.Top;
            tortazoHeader1.LineColor = Color.FromArgb(235, 236, 239);
            tortazoHeader1.Location = new Point(0, 0);
            tortazoHeader1.Name = "tortazoHeader1";
            tortazoHeader1.Size = new Size(884, 84);
            tortazoHeader1.TabIndex = 6;
            tortazoHeader1.Text = "Konta bankowe";
            // 
            // tortazoPanel1
            // 
            tortazoPanel1.BackColor = Color.FromArgb(235, 236, 239);
            tortazoPanel1.Controls.Add(btnAnuluj);
            tortazoPanel1.Controls.Add(btnZapisz);
            tortazoPanel1.Dock = DockStyle.Bottom;
            tortazoPanel1.Location = new Point(0, 546);
            tortazoPanel1.Name = "tortazoPanel1";
            tortazoPanel1.Size = new Size(884, 50);
            tortazoPanel1.TabIndex = 6;
            // 
            // btnAnuluj
            // 
            btnAnuluj.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnAnuluj.Location = new Point(797, 13);
            btnAnuluj.Name = "btnAnuluj";
            btnAnuluj.Size = new Size(75, 25);
            btnAnuluj.TabIndex = 1;
            btnAnuluj.Text = "&Anuluj";
            btnAnuluj.Click += btnAnuluj_Click;
            // 
            // btnZapisz
            // 
            btnZapisz.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnZapisz.Location = new Point(716, 13);
            btnZapisz.Name = "btnZapisz";
            btnZapisz.Size = new Size(75, 25);
            btnZapisz.TabIndex = 0;
            btnZapisz.Text = "&Zapisz";
            btnZapisz.Click += btnZapisz_Click;
            // 
            // grdWydruki
            // 
            grdWydruki.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            grdWydruki.Location = new Point(12, 90);
            grdWydruki.MainView = viewWydruki;
            grdWydruki.Name = "grdWydruki";
            grdWydruki.Size = new Size(348, 404);
            grdWydruki.TabIndex = 5;
            grdWydruki.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewWydruki });
            // 
            // viewWydruki
            // 
            viewWydruki.Columns.AddRange(new GridColumn[] {
            gridColumn1,
            gridColumn2,
            gridColumn3});
            viewWydruki.GridControl = grdWydruki;
            viewWydruki.Name = "viewWydruki";
            viewWydruki.OptionsBehavior.Editable = false;
            viewWydruki.OptionsCustomization.AllowColumnMoving = false;
            viewWydruki.OptionsCustomization.AllowFilter = false;
            viewWydruki.OptionsCustomization.AllowGroup = false;
            viewWydruki.OptionsView.ShowGroupPanel = false;
            viewWydruki.RowHeight = 25;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "p";
            gridColumn1.FieldName = "_kontoBankoweId";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Width = 25;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "Symbol";
            gridColumn2.FieldName = "symbol";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 0;
            gridColumn2.Width = 140;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "Nazwa";
            gridColumn3.FieldName = "objasnienie";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 1;
            gridColumn3.Width = 190;
            // 
            // textEdNazwaTyp
            // 
            textEdNazwaTyp.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textEdNazwaTyp.Location = new Point(155, 54);
            textEdNazwaTyp.Margin = new Padding(3, 3, 3, 0);
            textEdNazwaTyp.Name = "textEdNazwaTyp";
            textEdNazwaTyp.Properties.MaxLength = 100;
            textEdNazwaTyp.Size = new Size(346, 20);
            textEdNazwaTyp.TabIndex = 3;
            textEdNazwaTyp.Validated += textEd_Validated;
            // 
            // textEdNazwaUzytk
            // 
            textEdNazwaUzytk.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textEdNazwaUzytk.Location = new Point(155, 31);
            textEdNazwaUzytk.Margin = new Padding(3, 3, 3, 0);
            textEdNazwaUzytk.Name = "textEdNazwaUzytk";
            textEdNazwaUzytk.Properties.MaxLength = 100;
            textEdNazwaUzytk.Size = new Size(346, 20);
            textEdNazwaUzytk.TabIndex = 1;
            textEdNazwaUzytk.Validated += textEd_Validated;
            // 
            // textEdSymbol
            // 
            textEdSymbol.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textEdSymbol.Location = new Point(155, 100);
            textEdSymbol.Margin = new Padding(3, 3, 3, 0);
            textEdSymbol.Name = "textEdSymbol";
            textEdSymbol.Properties.MaxLength = 200;
            textEdSymbol.Size = new Size(346, 20);
            textEdSymbol.TabIndex = 7;
            // 
            // labelNazwaTyp
            // 
            labelNazwaTyp.Location = new Point(14, 34);
            labelNazwaTyp.Name = "labelNazwaTyp";
            labelNazwaTyp.Size = new Size(62, 13);
            labelNazwaTyp.TabIndex = 0;
            labelNazwaTyp.Text = "Symbol";
            // 
            // labelNazwaUzytk
            // 
            labelNazwaUzytk.Location = new Point(14, 57);
            labelNazwaUzytk.Name = "labelNazwaUzytk";
            labelNazwaUzytk.Size = new Size(64, 13);
            labelNazwaUzytk.TabIndex = 2;
            labelNazwaUzytk.Text = "Wew. Symbol";
            // 
            // groupControl1
            // 
            groupControl1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupControl1.Controls.Add(textEdNrRachunku);
            groupControl1.Controls.Add(labelNrRachunku);
            groupControl1.Controls.Add(labelVatTrd);
            groupControl1.Controls.Add(memoEdNazwaSciezki);
            groupControl1.Controls.Add(labelNazwaSciezki);
            groupControl1.Controls.Add(textEdSymbol);
            groupControl1.Controls.Add(labelNazwaUzytk);
            groupControl1.Controls.Add(textEdNazwaTyp);
            groupControl1.Controls.Add(labelNazwaTyp);
            groupControl1.Controls.Add(textEdNazwaUzytk);
            groupControl1.Location = new Point(366, 90);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new Size(506, 200);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "Szczegóły wydruku";
            // 
            // textEdNrRachunku
            // 
            textEdNrRachunku.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textEdNrRachunku.Location = new Point(155, 77);
            textEdNrRachunku.Margin = new Padding(3, 3, 3, 0);
            textEdNrRachunku.Name = "textEdNrRachunku";
            textEdNrRachunku.Properties.MaxLength = 26;
            textEdNrRachunku.Size = new Size(346, 20);
            textEdNrRachunku.TabIndex = 5;
            // 
            // labelNrRachunku
            // 
            labelNrRachunku.Location = new Point(14, 80);
            labelNrRachunku.Name = "labelNrRachunku";
            labelNrRachunku.Size = new Size(53, 13);
            labelNrRachunku.TabIndex = 4;
            labelNrRachunku.Text = "Nr rachunku NRB";
            // 
            // memoEdNazwaSciezki
            // 
            memoEdNazwaSciezki.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            memoEdNazwaSciezki.Location = new Point(155, 123);
            memoEdNazwaSciezki.Margin = new Padding(3, 3, 3, 0);
            memoEdNazwaSciezki.Name = "memoEdNazwaSciezki";
            memoEdNazwaSciezki.Properties.MaxLength = 1000;
            memoEdNazwaSciezki.Size = new Size(346, 71);
            memoEdNazwaSciezki.TabIndex = 9;
            // 
            // labelNazwaSciezki
            // 
            labelNazwaSciezki.Location = new Point(14, 103);
            labelNazwaSciezki.Name = "labelNazwaSciezki";
            labelNazwaSciezki.Size = new Size(117, 13);
            labelNazwaSciezki.TabIndex = 6;
            labelNazwaSciezki.Text = "Wewnętrzny Symbol";
            // 
            // labelNazwaPrac
            // 
            labelNazwaPrac.Enabled = false;
            labelNazwaPrac.Location = new Point(14, 49);
            labelNazwaPrac.Name = "labelNazwaPrac";
            labelNazwaPrac.Size = new Size(113, 13);
            labelNazwaPrac.TabIndex = 2;
            labelNazwaPrac.Text = "Nazwa pracownika PL";
            labelNazwaPrac.Visible = false;
            // 
            // textEdNazwaDokFormatExcel
            // 
            textEdNazwaDokFormatExcel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textEdNazwaDokFormatExcel.Location = new Point(155, 46);
            textEdNazwaDokFormatExcel.Margin = new Padding(3, 3, 3, 0);
            textEdNazwaDokFormatExcel.Name = "textEdNazwaDokFormatExcel";
            textEdNazwaDokFormatExcel.Properties.Appearance.BackColor = Color.WhiteSmoke;
            textEdNazwaDokFormatExcel.Properties.Appearance.Options.UseBackColor = true;
            textEdNazwaDokFormatExcel.Properties.MaxLength = 50;
            textEdNazwaDokFormatExcel.Size = new Size(346, 20);
            textEdNazwaDokFormatExcel.TabIndex = 3;
            textEdNazwaDokFormatExcel.Visible = false;
            // 
            // textEdNazwaPrac
            // 
            textEdNazwaPrac.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textEdNazwaPrac.Location = new Point(155, 23);
            textEdNazwaPrac.Margin = new Padding(3, 3, 3, 0);
            textEdNazwaPrac.Name = "textEdNazwaPrac";
            textEdNazwaPrac.Properties.MaxLength = 50;
            textEdNazwaPrac.Size = new Size(346, 20);
            textEdNazwaPrac.TabIndex = 1;
            // 
            // labelNazwaSzablonu
            // 
            labelNazwaSzablonu.Location = new Point(14, 26);
            labelNazwaSzablonu.Name = "labelNazwaSzablonu";
            labelNazwaSzablonu.Size = new Size(78, 13);
            labelNazwaSzablonu.TabIndex = 0;
            labelNazwaSzablonu.Text = "Nazwa Firmy";
            // 
            // labelUrzadzenie
            // 
            labelUrzadzenie.Enabled = false;
            labelUrzadzenie.Location = new Point(13, 49);
            labelUrzadzenie.Name = "labelUrzadzenie";
            labelUrzadzenie.Size = new Size(135, 13);
            labelUrzadzenie.TabIndex = 2;
            labelUrzadzenie.Text = "Nazwa pliku";
            labelUrzadzenie.Visible = false;
            // 
            // textEdVatTrd
            // 
            textEdVatTrd.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textEdVatTrd.Location = new Point(154, 46);
            textEdVatTrd.Margin = new Padding(3, 3, 3, 0);
            textEdVatTrd.Name = "textEdVatTrd";
            textEdVatTrd.Properties.Appearance.BackColor = Color.WhiteSmoke;
            textEdVatTrd.Properties.Appearance.Options.UseBackColor = true;
            textEdVatTrd.Properties.MaxLength = 50;
            textEdVatTrd.Size = new Size(346, 20);
            textEdVatTrd.TabIndex = 3;
            textEdVatTrd.Visible = false;
            // 
            // labelVatTrd
            // 
            labelVatTrd.Location = new Point(14, 126);
            labelVatTrd.Name = "labelVatTrd";
            labelVatTrd.Size = new Size(113, 13);
            labelVatTrd.TabIndex = 8;
            labelVatTrd.Text = "VAT podmiotu trzec";
            // 
            // labelNazwaBanku
            // 
            labelNazwaBanku.Location = new Point(13, 26);
            labelNazwaBanku.Name = "labelNazwaBanku";
            labelNazwaBanku.Size = new Size(100, 13);
            labelNazwaBanku.TabIndex = 0;
            labelNazwaBanku.Text = "Banku";
            // 
            // textEdNazwaBanku
            // 
            textEdNazwaBanku.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textEdNazwaBanku.Location = new Point(154, 23);
            textEdNazwaBanku.Margin = new Padding(3, 3, 3, 0);
            textEdNazwaBanku.Name = "textEdNazwaBanku";
            textEdNazwaBanku.Properties.MaxLength = 50;
            textEdNazwaBanku.Size = new Size(346, 20);
            textEdNazwaBanku.TabIndex = 1;
            // 
            // btnNowy
            // 
            btnNowy.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnNowy.ImageOptions.Image = FormMain.Properties.Resources.icon_plus_16;
            btnNowy.Location = new Point(12, 500);
            btnNowy.Margin = new Padding(0, 3, 3, 3);
            btnNowy.Name = "btnNowy";
            btnNowy.Size = new Size(130, 40);
            btnNowy.TabIndex = 3;
            btnNowy.Text = "Nowy";
            btnNowy.Click += btnNowy_Click;
            // 
            // btnUsun
            // 
            btnUsun.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnUsun.ImageOptions.Image = FormMain.Properties.Resources.icon_delete_16;
            btnUsun.Location = new Point(145, 500);
            btnUsun.Margin = new Padding(0, 0, 3, 3);
            btnUsun.Name = "btnUsun";
            btnUsun.Size = new Size(130, 40);
            btnUsun.TabIndex = 4;
            btnUsun.Text = "Usuń";
            btnUsun.Click += btnUsun_Click;
            // 
            // groupBank
            // 
            groupBank.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBank.Controls.Add(cbxKontoPodstawowe);
            groupBank.Controls.Add(labelUrzadzenie);
            groupBank.Controls.Add(textEdNazwaBanku);
            groupBank.Controls.Add(textEdVatTrd);
            groupBank.Controls.Add(labelNazwaBanku);
            groupBank.Location = new Point(366, 398);
            groupBank.Name = "groupBank";
            groupBank.Size = new Size(506, 96);
            groupBank.TabIndex = 2;
            groupBank.Text = "Bank";
            // 
            // cbxKontoPodstawowe
            // 
            cbxKontoPodstawowe.Location = new Point(154, 69);
            cbxKontoPodstawowe.Name = "cbxKontoPodstawowe";
            cbxKontoPodstawowe.Properties.Caption = "Konto bankowe wirtualne";
            cbxKontoPodstawowe.Size = new Size(124, 19);
            cbxKontoPodstawowe.TabIndex = 4;
            cbxKontoPodstawowe.Visible = false;
            // 
            // groupKonto
            // 
            groupKonto.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupKonto.Controls.Add(cbxKontoWirtualne);
            groupKonto.Controls.Add(textEdNazwaPrac);
            groupKonto.Controls.Add(labelNazwaSzablonu);
            groupKonto.Controls.Add(textEdNazwaDokFormatExcel);
            groupKonto.Controls.Add(labelNazwaPrac);
            groupKonto.Location = new Point(366, 296);
            groupKonto.Name = "groupKonto";
            groupKonto.Size = new Size(506, 96);
            groupKonto.TabIndex = 1;
            groupKonto.Text = "Konto bankowe";
            // 
            // cbxKontoWirtualne
            // 
            cbxKontoWirtualne.Location = new Point(154, 69);
            cbxKontoWirtualne.Name = "cbxKontoWirtualne";
            cbxKontoWirtualne.Properties.Caption = "Konto bankowe wirtualne";
            cbxKontoWirtualne.Size = new Size(124, 19);
            cbxKontoWirtualne.TabIndex = 4;
            cbxKontoWirtualne.Visible = false;
            // 
            // FKontaBankowe
            // 
            Appearance.BackColor = Color.White;
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(884, 596);
            Controls.Add(groupBank);
            Controls.Add(groupKonto);
            Controls.Add(btnNowy);
            Controls.Add(btnUsun);
            Controls.Add(groupControl1);
            Controls.Add(grdWydruki);
            Controls.Add(tortazoPanel1);
            Controls.Add(tortazoHeader1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimumSize = new Size(800, 520);
            Name = "FKontaBankowe";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Konta bankowe";
            tortazoPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grdWydruki).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewWydruki).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdNazwaTyp.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdNazwaUzytk.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdSymbol.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)textEdNrRachunku.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)memoEdNazwaSciezki.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdNazwaDokFormatExcel.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdNazwaPrac.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdVatTrd.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdNazwaBanku.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupKonto).EndInit();
            groupKonto.ResumeLayout(false);
            groupKonto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cbxKontoWirtualne.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupBank).EndInit();
            groupBank.ResumeLayout(false);
            groupBank.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cbxKontoPodstawowe.Properties).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
