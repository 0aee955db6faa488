/*
 * Shows a modal list of sales documents and returns the one the user picks. LoadData asks a
 * navigator for documents in a date range, optionally only unpaid ones, turns each returned row
 * into a DocumentModel and binds the list to a read-only DevExpress grid. The OK button, a
 * double-click on a data cell and the Enter key all go through ConfirmSelection. ConfirmSelection
 * stores the focused row in SelectedDocument and closes with OK, while the cancel button and
 * Escape close with Cancel. Window width and height are read from the virtual registry on Load and
 * written back in OnClosing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseClasses.Helpers;
using CommonControls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DatabaseLibraries;
using DatabaseLibraries.Helpers;

using System.Data;
using Registry;
using BaseClasses;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;


namespace DialogsCommon
{
    /// <summary>
    /// Dialog for picking one sales document to match with a bank statement entry. Call LoadData
    /// before showing it; on OK the choice is in SelectedDocument.
    /// </summary>
    public class FWyborDokumentuDoImportuWyciaguBankowego : FBaseForm
    {
        /// <summary>
        /// Values must match the RODZAJ codes returned by the data source, because LoadData casts
        /// that integer straight to this enum. An unknown code still casts, giving an unnamed
        /// value.
        /// </summary>
        public enum DocumentType
        {
            [Description("Faktura sprzedaży")]
            FS = 1,

            [Description("Faktura zaliczkowa")]
            ZAL = 2,

            [Description("Faktura końcowa")] 
            KON = 3,

            [Description("Proforma")] 
            PRO = 4,

            [Description("Korekta sprzedaży")]
            KOR = 5
        }

        /// <summary>
        /// One grid row. Only the properties here exist on the bound rows, so grid columns whose
        /// field names are not among them show no data.
        /// </summary>
        public class DocumentModel
        {
            private int id;
            private Guid guid;
            private string number;
            private DocumentType type;
            private DateTime date;
            /// <summary>
            /// Integer code read from TERMINOWOSC_PLATNOSCI; the grid shows it through the
            /// repository item the constructor assigns to colPaymentStatus.
            /// </summary>
            private int paymentStatus;
            private string contractor;
            /// <summary>
            /// Backing field for GrossValue; the grid column binds to the property name GrossValue,
            /// not to this field name.
            /// </summary>
            private decimal total;
            private string currencyCode;

            /// <summary>
            /// Parameterless so that LoadData can build each row with an object initialiser.
            /// </summary>
            public DocumentModel()
            {
            }


            public int Id
            {
                get { return id; }
                set { id = value; }
            }

            public Guid Guid
            {
                get { return guid; }
                set { guid = value; }
            }

            public string Number
            {
                get { return number; }
                set { number = value; }
            }

            public DocumentType Type
            {
                get { return type; }
                set { type = value; }
            }

            public DateTime Date
            {
                get { return date; }
                set { date = value; }
            }

            public int PaymentStatus
            {
                get { return paymentStatus; }
                set { paymentStatus = value; }
            }

            public string Contractor
            {
                get { return contractor; }
                set { contractor = value; }
            }

            public decimal GrossValue
            {
                get { return total; }
                set { total = value; }
            }

            public string CurrencyCode
            {
                get { return currencyCode; }
                set { currencyCode = value; }
            }
        }

        private DocumentModel selectedDocument;
        private System.ComponentModel.IContainer components;
        private Panel pnlButtons;
        private TortazoButton bAnuluj;
        private TortazoButton bZatwierdz;
        private DevExpress.XtraGrid.GridControl gcLista;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLista;
        private DevExpress.XtraGrid.Columns.GridColumn gcID;
        /// <summary>
        /// Added to the view's column collection but never made visible, so the grid does not show
        /// it by default.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcLp;
        private DevExpress.XtraGrid.Columns.GridColumn gcOpis;
        private DevExpress.XtraGrid.Columns.GridColumn gcTermin;
        private RepositoryItemDateEdit rdeTermin;
        private DevExpress.XtraGrid.Columns.GridColumn gcZaplata;
        private DevExpress.XtraGrid.Columns.GridColumn gcKlient;
        private DevExpress.XtraGrid.Columns.GridColumn gcKwota;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentStatus;

        /// <summary>
        /// Null until a row is confirmed; set only together with DialogResult.OK.
        /// </summary>
        public DocumentModel SelectedDocument
        {
            get { return selectedDocument; }
            // Callers can preset this, but ConfirmSelection overwrites it whenever the dialog
            // closes with OK.
            set { selectedDocument = value; }
        }

        public FWyborDokumentuDoImportuWyciaguBankowego()
        {
            InitializeComponent();
            // Assigned after InitializeComponent so it replaces any editor set by the designer.
            colPaymentStatus.ColumnEdit = RepositoryHelper.CreatePaymentStatusRepositoryItem();
        }

        /// <summary>
        /// Replaces the grid contents on each call. Null dates are passed through to DajDokumenty
        /// as given.
        /// </summary>
        public void LoadData(DateTime? dataWystawieniaOd, DateTime? dataWystawieniaDo, bool tylkoNiezaplacone)
        {
            // A new navigator is created and disposed on every call, and no field keeps it, so
            // nothing from it outlives LoadData.
            using (var nav = new NavBDWyciagiBankoweDokumentyDoPrzyporzadkowania())
            {
                // Row keys are the data source's column names; the grid columns bind to the
                // DocumentModel property names instead.
                var documents = nav.DajDokumenty(dataWystawieniaOd, dataWystawieniaDo, tylkoNiezaplacone)
                    .Select(a=> new DocumentModel
                                    {
                                        Id = a["ID"].ToInt(), 
                                        Guid = a["GID"].ToGuidOrEmpty(), 
                                        Number = DataGettingHelper.ToString(a["OPIS"]),
                                        Contractor = DataGettingHelper.ToString(a["NAZWA"]), 
                                        Type = (DocumentType) a["RODZAJ"].ToInt(),
                                        Date = a["DATA_WYSTAWIENIA"].ToDateTime(),
                                        GrossValue = a["BRUTTO"].ToDecimal(),
                                        CurrencyCode = DataGettingHelper.ToString(a["SKROT_WALUTY"]),
                                        PaymentStatus = a["TERMINOWOSC_PLATNOSCI"].ToInt()
                                    })
                    .ToList();
                // Bound inside the using block, but the list is fully materialised by ToList, so
                // disposing the navigator does not affect the rows.
                gcLista.DataSource = documents;
            }
        }

        private void bAnuluj_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close makes ShowDialog return Cancel, and the close
            // still passes through OnClosing, which saves the size.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void bZatwierdz_Click(object sender, EventArgs e)
        {
            // Uses the same path as double-click and Enter, so all three confirm only when a data
            // row is focused.
            ConfirmSelection();
        }

        private void gvLista_DoubleClick(object sender, EventArgs e)
        {
            // The as-cast means hit-testing is skipped if the handler is ever raised by something
            // other than a GridView.
            var gv = sender as GridView;

            if (gv != null)
            {
                // Hit-testing the cursor position keeps double-clicks on headers, scrollbars or
                // empty space from confirming the focused row.
                var mouseClick = gv.GridControl.PointToClient(Control.MousePosition);
                // The view's Editable option is false, so a double-click opens no cell editor and
                // reaches this hit test. For example, a double-click on a column header gives
                // InRowCell false and nothing happens.
                var hitInfo = gv.CalcHitInfo(new Point(mouseClick.X, mouseClick.Y));

                if (hitInfo.InRowCell)
                {
                    ConfirmSelection();
                }
            }
        }

        /// <summary>
        /// Attached to the form's KeyUp. Enter confirms the focused row; Escape closes the dialog
        /// with Cancel.
        /// </summary>
        private void gcLista_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter and Escape are tested separately, but one key event carries a single KeyCode,
            // so at most one branch runs.
            if (e.KeyCode == Keys.Return)
            {
                ConfirmSelection();
            }

            // Has the same result as the Anuluj button: DialogResult is Cancel and
            // SelectedDocument is left unchanged.
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        private void FormSelect_Document_Load(object sender, EventArgs e)
        {
            // Load runs before the form is first shown, so the stored size is applied before the
            // user sees the window.
            LoadFormSize();
        }
        
        /// <summary>
        /// Size is saved on every close path, including Cancel and Escape.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Saved before base.OnClosing raises the Closing event, so the size is stored even if
            // a Closing handler then cancels the close.
            SaveFormSize();
            base.OnClosing(e);
        }

        private bool IsAnyDocumentSelected()
        {
            // Negative handles mean no row or a non-data row (for example when the grid is empty),
            // so confirming does nothing then.
            return gvLista.FocusedRowHandle >= 0;
        }

        /// <summary>
        /// Current designer size is the default when no value is stored. The key names are shared
        /// with SaveFormSize and must stay identical.
        /// </summary>
        private void LoadFormSize()
        {
            using (var vReg = new VirtualRegistry(RegistryLocation.LocalUser))
            {
                this.Width = vReg.GetInt(RegistryLocation.LocalUser + @"\DalbeNo\FormSize_FormSelect_Document_Width", this.Width);
                this.Height = vReg.GetInt(RegistryLocation.LocalUser + @"\DalbeNo\FormSize_FormSelect_Document_Height", this.Height);
            }
        }

        private void SaveFormSize()
        {
            using (var vReg = new VirtualRegistry(RegistryLocation.LocalUser))
            {
                // Writes the outer Width and Height as they are at close time, the same two
                // properties that LoadFormSize assigns on the next open.
                vReg.SetInt(RegistryLocation.LocalUser + @"\DalbeNo\FormSize_FormSelect_Document_Width", this.Width);
                vReg.SetInt(RegistryLocation.LocalUser + @"\DalbeNo\FormSize_FormSelect_Document_Height", this.Height);
            }
        }

        private void ConfirmSelection()
        {
            // With an empty grid the focused handle is negative, so Enter, OK and double-click all
            // leave the dialog open.
            if (IsAnyDocumentSelected())
            {
                // The cast yields null if the bound rows are not DocumentModel, and then the
                // dialog stays open.
                var row = gvLista.GetRow(gvLista.FocusedRowHandle) as DocumentModel;

                if (row != null)
                {
                    // Set before DialogResult and Close, so the value is already in place when
                    // ShowDialog returns to the caller.
                    SelectedDocument = row;
                    DialogResult = DialogResult.OK;
                    // Close goes through OnClosing, which saves the window size just as on the
                    // cancel paths.
                    Close();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal also disposes the child controls, including the grid and the button
            // panel.
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Builds a grid that fills the form above a bottom-docked button panel. The grid view does
        /// not populate columns automatically, so only the declared columns exist. Adding,
        /// deleting, grouping and filtering are all switched off. It also wires the Load, KeyUp,
        /// DoubleClick and button Click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.bAnuluj = new CommonControls.TortazoButton();
            this.bZatwierdz = new CommonControls.TortazoButton();
            this.gcLista = new DevExpress.XtraGrid.GridControl();
            this.gvLista = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTermin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rdeTermin = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colPaymentStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcZaplata = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcKlient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcLista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdeTermin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdeTermin.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.bAnuluj);
            this.pnlButtons.Controls.Add(this.bZatwierdz);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 332);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(984, 49);
            this.pnlButtons.TabIndex = 10;
            // 
            // bAnuluj
            // 
            this.bAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bAnuluj.Location = new System.Drawing.Point(897, 14);
            this.bAnuluj.Name = "bAnuluj";
            this.bAnuluj.Size = new System.Drawing.Size(75, 23);
            this.bAnuluj.TabIndex = 2;
            this.bAnuluj.Text = "Anuluj";
            this.bAnuluj.Click += new System.EventHandler(this.bAnuluj_Click);
            // 
            // bZatwierdz
            // 
            this.bZatwierdz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bZatwierdz.Location = new System.Drawing.Point(816, 14);
            this.bZatwierdz.Name = "bZatwierdz";
            this.bZatwierdz.Size = new System.Drawing.Size(75, 23);
            this.bZatwierdz.TabIndex = 3;
            this.bZatwierdz.Text = "OK";
            this.bZatwierdz.Click += new System.EventHandler(this.bZatwierdz_Click);
            // 
            // gcLista
            // 
            this.gcLista.Cursor = System.Windows.Forms.Cursors.Default;
            this.gcLista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcLista.Location = new System.Drawing.Point(0, 0);
            this.gcLista.MainView = this.gvLista;
            this.gcLista.Name = "gcLista";
            this.gcLista.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rdeTermin});
            this.gcLista.Size = new System.Drawing.Size(984, 332);
            this.gcLista.TabIndex = 12;
            this.gcLista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLista});
            // 
            // gvLista
            // 
            this.gvLista.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcID,
            this.gcLp,
            this.gcOpis,
            this.gcKwota,
            this.gcTermin,
            this.colPaymentStatus,
            this.gcZaplata,
            this.gcKlient});
            this.gvLista.GridControl = this.gcLista;
            this.gvLista.Name = "gvLista";
            this.gvLista.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvLista.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvLista.OptionsBehavior.AllowIncrementalSearch = true;
            this.gvLista.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.gvLista.OptionsBehavior.AutoPopulateColumns = false;
            this.gvLista.OptionsBehavior.Editable = false;
            this.gvLista.OptionsBehavior.ReadOnly = true;
            this.gvLista.OptionsCustomization.AllowFilter = false;
            this.gvLista.OptionsCustomization.AllowGroup = false;
            this.gvLista.OptionsDetail.EnableMasterViewMode = false;
            this.gvLista.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gvLista.OptionsFilter.AllowFilterEditor = false;
            this.gvLista.OptionsFilter.AllowMRUFilterList = false;
            this.gvLista.OptionsFind.FindDelay = 250;
            this.gvLista.OptionsMenu.EnableFooterMenu = false;
            this.gvLista.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvLista.OptionsView.ShowGroupPanel = false;
            this.gvLista.RowHeight = 25;
            this.gvLista.DoubleClick += new System.EventHandler(this.gvLista_DoubleClick);
            // 
            // gcID
            // 
            this.gcID.Caption = "Lp.";
            this.gcID.FieldName = "Id";
            this.gcID.Name = "gcID";
            this.gcID.Visible = true;
            this.gcID.VisibleIndex = 0;
            this.gcID.Width = 91;
            // 
            // gcLp
            // 
            this.gcLp.AppearanceCell.Options.UseTextOptions = true;
            this.gcLp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcLp.Caption = "gcLp";
            this.gcLp.FieldName = "colRadioSelectLookup";
            this.gcLp.Name = "gcLp";
            this.gcLp.Width = 38;
            // 
            // gcOpis
            // 
            this.gcOpis.Caption = "Opis";
            this.gcOpis.FieldName = "Number";
            this.gcOpis.Name = "gcOpis";
            this.gcOpis.Visible = true;
            this.gcOpis.VisibleIndex = 1;
            this.gcOpis.Width = 111;
            // 
            // gcTermin
            // 
            this.gcTermin.Caption = "Data płatno.";
            this.gcTermin.ColumnEdit = this.rdeTermin;
            this.gcTermin.FieldName = "TERMIN_PLATNOSCI";
            this.gcTermin.Name = "gcTermin";
            this.gcTermin.Visible = true;
            this.gcTermin.VisibleIndex = 3;
            this.gcTermin.Width = 96;
            // 
            // rdeTermin
            // 
            this.rdeTermin.AutoHeight = false;
            this.rdeTermin.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rdeTermin.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rdeTermin.Name = "rdeTermin";
            // 
            // colPaymentStatus
            // 
            this.colPaymentStatus.Caption = "Termin płatności";
            this.colPaymentStatus.FieldName = "PaymentStatus";
            this.colPaymentStatus.Name = "colPaymentStatus";
            this.colPaymentStatus.Visible = true;
            this.colPaymentStatus.VisibleIndex = 6;
            // 
            // gcZaplata
            // 
            this.gcZaplata.AppearanceCell.Options.UseTextOptions = true;
            this.gcZaplata.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcZaplata.Caption = "Zapłata";
            this.gcZaplata.DisplayFormat.FormatString = "HH:mm";
            this.gcZaplata.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcZaplata.FieldName = "DATA_PLATNOSCI";
            this.gcZaplata.Name = "gcZaplata";
            this.gcZaplata.Visible = true;
            this.gcZaplata.VisibleIndex = 4;
            // 
            // gcKlient
            // 
            this.gcKlient.AppearanceCell.Options.UseTextOptions = true;
            this.gcKlient.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcKlient.Caption = "Status";
            this.gcKlient.FieldName = "STATUS_TEXT";
            this.gcKlient.Name = "gcKlient";
            this.gcKlient.Visible = true;
            this.gcKlient.VisibleIndex = 5;
            this.gcKlient.Width = 70;
            // 
            // gcKwota
            // 
            this.gcKwota.Caption = "Do zapłaty";
            this.gcKwota.FieldName = "GrossValue";
            this.gcKwota.Name = "gcKwota";
            this.gcKwota.Visible = true;
            this.gcKwota.VisibleIndex = 2;
            this.gcKwota.Width = 152;
            // 
            // FWyborDokumentuDoImportuWyciaguBankowego
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 381);
            this.Controls.Add(this.gcLista);
            this.Controls.Add(this.pnlButtons);
            this.Name = "FWyborDokumentuDoImportuWyciaguBankowego";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wybór dokumentu do Importu wyciągu bankowego";
            this.Load += new System.EventHandler(this.FormSelect_Document_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gcLista_KeyUp);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcLista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdeTermin.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdeTermin)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
