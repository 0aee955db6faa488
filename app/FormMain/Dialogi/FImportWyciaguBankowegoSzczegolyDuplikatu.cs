/*
 * Shows a read-only list of the documents assigned to one bank statement line, found by an md5
 * key. The caller creates the form and then calls WczytajDokumentyDoPozycjeWyciagu. That method
 * reads the assigned rows from the database and turns each one into a PrzyporzadkowanyDokument. It
 * fills in contractor, value and date from the document model, then binds the list to a banded
 * grid. One band shows the document itself and a second band shows its linked KP number and value.
 * The button at the bottom only closes the form.
 */
using BaseClasses;
using BaseClasses.Helpers;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using CommonControls;
using DatabaseLibraries;
using FormEditCommon.Helpers.BankStatements;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace FormMain.Dialogi
{
    /// <summary>
    /// Read-only dialog listing the documents already assigned to a duplicated statement line, each
    /// with its linked cash receipt number and value.
    /// </summary>
    public class FImportWyciaguBankowegoSzczegolyDuplikatu : FBaseForm
    {
        /// <summary>
        /// Owns imageCollection, which is created with this container, so Dispose releases it along
        /// with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TortazoPanel panelDol;
        private TortazoHeader naglowek;
        private DevExpress.Utils.ImageCollection imageCollection;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private TortazoButton bZamknij;
        private DevExpress.XtraGrid.GridControl gridDokumenty;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gwDokumenty;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLp;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTyp;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNumer;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKontrahent;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWartosc;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDokumentKPNumer;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDokumentKPWartosc;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colData;
        private RepositoryItemCheckEdit repositoryItemCheckEdit;
        private RepositoryItemImageComboBox repositoryItemImageComboBox;
        private RepositoryItemButtonEdit repositoryItemButtonEdit;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandDokument;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandDokumentKP;

        /// <summary>
        /// The handler is attached after InitializeComponent, because gwDokumenty does not exist
        /// before that call.
        /// </summary>
        public FImportWyciaguBankowegoSzczegolyDuplikatu()
        {
            InitializeComponent();
            // colLp is unbound, so it stays empty without this handler.
            gwDokumenty.CustomUnboundColumnData += GwDokumenty_CustomUnboundColumnData;
        }

        #region Metody
        /// <summary>
        /// The md5 value is passed unchanged to the query. Rows appear in the order the query
        /// returns them, because the view does not allow sorting.
        /// </summary>
        public void WczytajDokumentyDoPozycjeWyciagu(string md5)
        {
            // Created outside the try block, so the finally block always has an instance to
            // dispose.
            NavBDWyciagiBankowePrzyporzadkowanePozycje bdBankStatementsAssignedPositions = new NavBDWyciagiBankowePrzyporzadkowanePozycje();

            // The repository is disposed even when the query or the type parsing throws.
            try
            {
                // ToList runs the mapping and every document lookup while the repository is still
                // open. A lazy sequence would instead be enumerated by the grid after the finally
                // block had disposed the repository.
                List<PrzyporzadkowanyDokument> dokumenty = bdBankStatementsAssignedPositions.DajPrzyporzadkowanePozycje(md5).Select(
                    dataRow => 
                    {
                        // The number and value of the linked KP document come straight from the
                        // query row. Only the fields below come from the document model.
                        var dokument = new PrzyporzadkowanyDokument
                        {
                            Typ = DataGettingHelper.ToString(dataRow[r.a(-1386851771)]),
                            Guid = DataGettingHelper.ToGuid(dataRow[r.a(-1386851720)]),
                            Numer = DataGettingHelper.ToString(dataRow[r.a(-1386851732)]),
                            DokumentKPNumer = DataGettingHelper.ToString(dataRow[r.a(-1386850943)]),
                            DokumentKPWartosc=DataGettingHelper.ToDecimal(dataRow[r.a(-1386850893)]),
                        };

                        // Typ must be the exact name of a DocumentType member, or Enum.Parse
                        // throws. One bad row then aborts the whole load and the grid keeps its
                        // previous data source.
                        var dokumentModel = DocumentModelHelper.GetDocument((FormEditCommon.Model.BankStatements.DocumentType)Enum.Parse(typeof(FormEditCommon.Model.BankStatements.DocumentType), dokument.Typ), dokument.Guid);

                        // If the document can no longer be found, the row is still listed, with
                        // contractor, value and date left at their defaults.
                        if(dokumentModel!=null)
                        {
                            dokument.Kontrahent = dokumentModel.ContractorName;
                            dokument.Wartosc = dokumentModel.Value;
                            dokument.Data = dokumentModel.Date;
                        }

                        return dokument;
                    }).ToList();

                // The list is built in full before it is bound, and each call replaces the rows
                // from any earlier call.
                gridDokumenty.DataSource = dokumenty;
            }
            finally
            {
                (bdBankStatementsAssignedPositions as IDisposable).Dispose();
            }
        }
        #endregion

        #region Zdarzenia
        /// <summary>
        /// The grid calls this for each row whenever it needs an unbound value. IsGetData separates
        /// reads from writes, and writes are ignored here.
        /// </summary>
        private void GwDokumenty_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column == colLp && e.IsGetData)
            {
                // Row numbers come from the list position, e.g. index 0 shows 1. This matches what
                // the user sees only because sorting and filtering are disabled in the view.
                e.Value = e.ListSourceRowIndex + 1;
            }
        }

        /// <summary>
        /// No DialogResult is set, because the dialog has nothing to confirm or save.
        /// </summary>
        private void bZamknij_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FImportWyciaguBankowegoSzczegolyDuplikatu_Load(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Releases the components container first and then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Controls are added with the grid first and the header and panel after
        /// it, so the header and panel take their docked edges and the grid fills what is left.
        /// colLp needs UnboundType Integer to receive values from the handler. Every SuspendLayout
        /// and BeginInit is paired with a ResumeLayout or EndInit at the end, so settings are
        /// applied all at once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FImportWyciaguBankowegoSzczegolyDuplikatu));
            EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions2 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelDol = new TortazoPanel();
            this.bZamknij = new TortazoButton();
            this.naglowek = new TortazoHeader();
            this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridDokumenty = new DevExpress.XtraGrid.GridControl();
            this.gwDokumenty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.colLp = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTyp = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNumer = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colKontrahent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colWartosc = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDokumentKPNumer = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDokumentKPWartosc = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colData = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit = new RepositoryItemCheckEdit();
            this.repositoryItemImageComboBox = new RepositoryItemImageComboBox();
            this.repositoryItemButtonEdit = new RepositoryItemButtonEdit();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandDokument = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandDokumentKP = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.panelDol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDokumenty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwDokumenty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // panelDol
            // 
            this.panelDol.Controls.Add(this.bZamknij);
            this.panelDol.Dock = DockStyle.Bottom;
            this.panelDol.Location = new System.Drawing.Point(0, 421);
            this.panelDol.Name = r.a(-1386846588);
            this.panelDol.Size = new System.Drawing.Size(984, 40);
            this.panelDol.TabIndex = 2;
            // 
            // bZamknij
            // 
            this.bZamknij.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.bZamknij.Location = new System.Drawing.Point(893, 6);
            this.bZamknij.Name = r.a(-1386854952);
            this.bZamknij.Size = new System.Drawing.Size(75, 25);
            this.bZamknij.TabIndex = 3;
            this.bZamknij.Text = r.a(-1386860797);
            this.bZamknij.Click += new EventHandler(this.bZamknij_Click);
            // 
            // naglowek
            // 
            this.naglowek.BackColor = System.Drawing.Color.Transparent;
            this.naglowek.Dock = DockStyle.Top;
            this.naglowek.LineColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.naglowek.Location = new System.Drawing.Point(0, 0);
            this.naglowek.Name = r.a(-1386860787);
            this.naglowek.Size = new System.Drawing.Size(984, 84);
            this.naglowek.TabIndex = 3;
            this.naglowek.Text = r.a(-1386850909);
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject(r.a(-1386870957));
            this.imageCollection.InsertImage(global::i.f(), r.a(-1386854674), typeof(global::i), 0);
            this.imageCollection.Images.SetKeyName(0, r.a(-1386854674));
            this.imageCollection.InsertImage(global::i.g(), r.a(-1386854909), typeof(global::i), 1);
            this.imageCollection.Images.SetKeyName(1, r.a(-1386854909));
            this.imageCollection.InsertImage(global::i.W(), r.a(-1386854859), typeof(global::i), 2);
            this.imageCollection.Images.SetKeyName(2, r.a(-1386854859));
            this.imageCollection.InsertImage(global::i.va(), r.a(-1386854869), typeof(global::i), 3);
            this.imageCollection.Images.SetKeyName(3, r.a(-1386854869));
            // 
            // gridView1
            // 
            this.gridView1.Name = r.a(-1386846712);
            // 
            // gridView2
            // 
            this.gridView2.Name = r.a(-1386849834);
            // 
            // gridDokumenty
            // 
            this.gridDokumenty.Dock = DockStyle.Fill;
            this.gridDokumenty.Location = new System.Drawing.Point(0, 84);
            this.gridDokumenty.MainView = this.gwDokumenty;
            this.gridDokumenty.Name = r.a(-1386850003);
            this.gridDokumenty.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemCheckEdit,
            this.repositoryItemImageComboBox,
            this.repositoryItemButtonEdit});
            this.gridDokumenty.Size = new System.Drawing.Size(984, 337);
            this.gridDokumenty.TabIndex = 14;
            this.gridDokumenty.ViewCollection.AddRange(new BaseView[] {
            this.gwDokumenty});
            // 
            // gwDokumenty
            // 
            this.gwDokumenty.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.bandDokument,
            this.bandDokumentKP});
            this.gwDokumenty.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colLp,
            this.colTyp,
            this.colNumer,
            this.colData,
            this.colKontrahent,
            this.colWartosc,
            this.colDokumentKPNumer,
            this.colDokumentKPWartosc});
            this.gwDokumenty.GridControl = this.gridDokumenty;
            this.gwDokumenty.Name = r.a(-1386849956);
            this.gwDokumenty.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gwDokumenty.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.gwDokumenty.OptionsBehavior.ReadOnly = true;
            this.gwDokumenty.OptionsCustomization.AllowFilter = false;
            this.gwDokumenty.OptionsCustomization.AllowGroup = false;
            this.gwDokumenty.OptionsCustomization.AllowSort = false;
            this.gwDokumenty.OptionsDetail.EnableMasterViewMode = false;
            this.gwDokumenty.OptionsMenu.EnableColumnMenu = false;
            this.gwDokumenty.OptionsMenu.EnableFooterMenu = false;
            this.gwDokumenty.OptionsMenu.EnableGroupPanelMenu = false;
            this.gwDokumenty.OptionsView.ColumnAutoWidth = false;
            this.gwDokumenty.OptionsView.ShowGroupPanel = false;
            this.gwDokumenty.RowHeight = 30;
            // 
            // colLp
            // 
            this.colLp.AppearanceHeader.Options.UseTextOptions = true;
            this.colLp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLp.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colLp.Caption = r.a(-1386850124);
            this.colLp.FieldName = r.a(-1386850142);
            this.colLp.Name = r.a(-1386850082);
            this.colLp.OptionsColumn.AllowEdit = false;
            this.colLp.UnboundType = UnboundColumnType.Integer;
            this.colLp.Visible = true;
            this.colLp.Width = 41;
            // 
            // colTyp
            // 
            this.colTyp.AppearanceHeader.Options.UseTextOptions = true;
            this.colTyp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTyp.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTyp.Caption = r.a(-1386849572);
            this.colTyp.FieldName = r.a(-1386849572);
            this.colTyp.Name = r.a(-1386849538);
            this.colTyp.OptionsColumn.AllowEdit = false;
            this.colTyp.Visible = true;
            this.colTyp.Width = 128;
            // 
            // colNumer
            // 
            this.colNumer.AppearanceHeader.Options.UseTextOptions = true;
            this.colNumer.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNumer.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colNumer.Caption = r.a(-1386865737);
            this.colNumer.FieldName = r.a(-1386865737);
            this.colNumer.Name = r.a(-1386849787);
            this.colNumer.OptionsColumn.AllowEdit = false;
            this.colNumer.Visible = true;
            this.colNumer.Width = 170;
            // 
            // colKontrahent
            // 
            this.colKontrahent.AppearanceHeader.Options.UseTextOptions = true;
            this.colKontrahent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colKontrahent.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colKontrahent.Caption = r.a(-1386870809);
            this.colKontrahent.FieldName = r.a(-1386870809);
            this.colKontrahent.Name = r.a(-1386849684);
            this.colKontrahent.OptionsColumn.AllowEdit = false;
            this.colKontrahent.Visible = true;
            this.colKontrahent.Width = 163;
            // 
            // colWartosc
            // 
            this.colWartosc.AppearanceHeader.Options.UseTextOptions = true;
            this.colWartosc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWartosc.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colWartosc.Caption = r.a(-1386845815);
            this.colWartosc.FieldName = r.a(-1386845790);
            this.colWartosc.Name = r.a(-1386848835);
            this.colWartosc.OptionsColumn.AllowEdit = false;
            this.colWartosc.Visible = true;
            this.colWartosc.Width = 67;
            // 
            // colDokumentKPNumer
            // 
            this.colDokumentKPNumer.AppearanceHeader.Options.UseTextOptions = true;
            this.colDokumentKPNumer.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDokumentKPNumer.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colDokumentKPNumer.Caption = r.a(-1386865737);
            this.colDokumentKPNumer.FieldName = r.a(-1386851072);
            this.colDokumentKPNumer.Name = r.a(-1386851014);
            this.colDokumentKPNumer.Visible = true;
            this.colDokumentKPNumer.Width = 175;
            // 
            // colDokumentKPWartosc
            // 
            this.colDokumentKPWartosc.AppearanceHeader.Options.UseTextOptions = true;
            this.colDokumentKPWartosc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDokumentKPWartosc.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colDokumentKPWartosc.Caption = r.a(-1386845815);
            this.colDokumentKPWartosc.FieldName = r.a(-1386851029);
            this.colDokumentKPWartosc.Name = r.a(-1386851005);
            this.colDokumentKPWartosc.Visible = true;
            this.colDokumentKPWartosc.Width = 103;
            // 
            // colData
            // 
            this.colData.AppearanceHeader.Options.UseTextOptions = true;
            this.colData.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colData.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colData.Caption = r.a(-1386849735);
            this.colData.FieldName = r.a(-1386849735);
            this.colData.Name = r.a(-1386849704);
            this.colData.OptionsColumn.AllowEdit = false;
            this.colData.Visible = true;
            this.colData.Width = 91;
            // 
            // repositoryItemCheckEdit
            // 
            this.repositoryItemCheckEdit.AutoHeight = false;
            this.repositoryItemCheckEdit.Name = r.a(-1386859935);
            // 
            // repositoryItemImageComboBox
            // 
            this.repositoryItemImageComboBox.AutoHeight = false;
            this.repositoryItemImageComboBox.HtmlImages = this.imageCollection;
            this.repositoryItemImageComboBox.Items.AddRange(new ImageComboBoxItem[] {
            new ImageComboBoxItem(r.a(-1386863004), 1, 0),
            new ImageComboBoxItem(r.a(-1386849504), 2, 2),
            new ImageComboBoxItem(r.a(-1386849451), 3, 1),
            new ImageComboBoxItem(r.a(-1386849428), 4, 3)});
            this.repositoryItemImageComboBox.LargeImages = this.imageCollection;
            this.repositoryItemImageComboBox.Name = r.a(-1386849633);
            this.repositoryItemImageComboBox.SmallImages = this.imageCollection;
            // 
            // repositoryItemButtonEdit
            // 
            this.repositoryItemButtonEdit.Appearance.Options.UseTextOptions = true;
            this.repositoryItemButtonEdit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemButtonEdit.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemButtonEdit.AppearanceDisabled.Options.UseTextOptions = true;
            this.repositoryItemButtonEdit.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemButtonEdit.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemButtonEdit.AppearanceFocused.Options.UseTextOptions = true;
            this.repositoryItemButtonEdit.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemButtonEdit.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemButtonEdit.AppearanceReadOnly.Options.UseTextOptions = true;
            this.repositoryItemButtonEdit.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemButtonEdit.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemButtonEdit.AutoHeight = false;
            editorButtonImageOptions1.Image = global::i.la();
            editorButtonImageOptions2.Image = global::i.wa();
            this.repositoryItemButtonEdit.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Glyph, r.a(-1386849020), -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, r.a(-1386849020), null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new EditorButton(ButtonPredefines.Glyph, r.a(-1386849428), -1, false, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, string.Empty, null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit.DisplayFormat.FormatString = r.a(-1386849428);
            this.repositoryItemButtonEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemButtonEdit.EditFormat.FormatString = r.a(-1386849428);
            this.repositoryItemButtonEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemButtonEdit.Name = r.a(-1386848963);
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = r.a(-1386863783);
            this.gridBand1.Name = r.a(-1386863783);
            this.gridBand1.Visible = false;
            this.gridBand1.VisibleIndex = -1;
            // 
            // bandDokument
            // 
            this.bandDokument.AppearanceHeader.Options.UseTextOptions = true;
            this.bandDokument.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandDokument.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bandDokument.Caption = r.a(-1386849615);
            this.bandDokument.Columns.Add(this.colLp);
            this.bandDokument.Columns.Add(this.colTyp);
            this.bandDokument.Columns.Add(this.colNumer);
            this.bandDokument.Columns.Add(this.colKontrahent);
            this.bandDokument.Columns.Add(this.colData);
            this.bandDokument.Columns.Add(this.colWartosc);
            this.bandDokument.Name = r.a(-1386853966);
            this.bandDokument.VisibleIndex = 0;
            this.bandDokument.Width = 660;
            // 
            // bandDokumentKP
            // 
            this.bandDokumentKP.AppearanceHeader.Options.UseTextOptions = true;
            this.bandDokumentKP.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandDokumentKP.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bandDokumentKP.Caption = r.a(-1386850954);
            this.bandDokumentKP.Columns.Add(this.colDokumentKPNumer);
            this.bandDokumentKP.Columns.Add(this.colDokumentKPWartosc);
            this.bandDokumentKP.Name = r.a(-1386849133);
            this.bandDokumentKP.VisibleIndex = 1;
            this.bandDokumentKP.Width = 278;
            // 
            // FImportWyciaguBankowegoSzczegolyDuplikatu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 461);
            this.Controls.Add(this.gridDokumenty);
            this.Controls.Add(this.naglowek);
            this.Controls.Add(this.panelDol);
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = r.a(-1386850972);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = r.a(-1386850909);
            this.Load += new EventHandler(this.FImportWyciaguBankowegoSzczegolyDuplikatu_Load);
            this.panelDol.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDokumenty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwDokumenty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
