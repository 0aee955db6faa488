/*
 * Shows a sales document's KSeF reference number and a grid that maps each distinct VAT rate to a
 * transaction type, then writes the mapping back to the document model. Init stores the model and
 * a rate supplier, binds the grid to one observable collection, and picks an editable or read-only
 * reference field before calling RefreshData. RefreshData rebuilds the rows from the current rates
 * and keeps earlier choices; PublishModified copies the rows into the model and raises
 * MappingChanged. A row whose transaction type is edited publishes again through its
 * PropertyChanged subscription.
 */
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models;
using BaseClasses.Models.KSeF;
using BaseClasses.Utils;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DokumentyKSeF.Common;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;

namespace CommonPanels
{
    public class CPanelKSeF : XtraUserControl
    {
        /// <summary>
        /// Rate supplier, called anew on each RefreshData; null until Init.
        /// </summary>
        private Func<List<COpisStawki>> _stawki;
        private IDokumentDoKSeF _model;
        /// <summary>
        /// The grid's data source; this one instance is cleared and refilled rather than replaced,
        /// so the grid binding set in Init stays valid.
        /// </summary>
        private ObservableCollection<MapowanieTransakcjiKSeF> _mappings;
        private bool _mappingsVisible;
        /// <summary>
        /// Backing delegate for MappingChanged, raised only from OnMappingChanged.
        /// </summary>
        private EventHandler<MappingChangedEventArgs> _mappingChanged;

        private System.ComponentModel.IContainer components;
        private GridControl TransactionGridControl;
        private GridView gridViewTransakcje;
        private GridColumn colRodzajTransakcji;
        private GridColumn colStawkaVat;
        private GridColumn colSortowanie;
        private LabelControl labelNrKSeF;
        private TextEdit textEditNrKSeF;
        private LabelControl labelMapowanie;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private RepositoryItemImageComboBox repositoryItemImageComboBoxTransakcje;

        public CPanelKSeF()
        {
            InitializeComponent();
            // Fills the grid's combo editor with the values of RodzajTransakcjiKSeF, the choices
            // for the transaction-type column.
            ImageComboBoxHelper.PopulateWithEnumValues<RodzajTransakcjiKSeF>(repositoryItemImageComboBoxTransakcje);
            // Stays read-only until Init decides the field may be edited.
            this.textEditNrKSeF.ReadOnly = true;
        }

        /// <summary>
        /// Shows or hides the mapping label and grid together; the reference-number field stays
        /// visible either way.
        /// </summary>
        public bool MappingsVisible
        {
            get { return _mappingsVisible; }
            set
            {
                _mappingsVisible = value;
                labelMapowanie.Visible = value;
                TransactionGridControl.Visible = value;
            }
        }

        public event EventHandler<MappingChangedEventArgs> MappingChanged
        {
            add { _mappingChanged += value; }
            remove { _mappingChanged -= value; }
        }

        /// <summary>
        /// Must run before RefreshData, which needs both the model and the rate source; the rate
        /// source is re-queried on every refresh.
        /// </summary>
        public void Init<T>(IDokumentDoKSeF<T> model, Func<List<COpisStawki>> stawki) where T : class, IIdentifiableDocument, IDokumentSprzedazyDoKSeF
        {
            // Stored as the non-generic interface so the other members need no type parameter.
            this._model = (IDokumentDoKSeF)model;
            this._stawki = stawki;
            this._mappings = new ObservableCollection<MapowanieTransakcjiKSeF>(_model.MapowanieTransakcji);
            this.TransactionGridControl.DataSource = _mappings;
            // The own reference number is editable only when no e-invoice exists and no reference
            // number is assigned; otherwise the read-only display number is shown.
            if (IsKSeFCorrectionAvailable(model.Dokument))
            {
                textEditNrKSeF.ReadOnly = false;
                textEditNrKSeF.EditValue = model.Dokument.KSeFCustomReferenceNumber;
                // Each edit is written straight back to the document as text through
                // DataGettingHelper.ToString.
                textEditNrKSeF.EditValueChanged += (s, e) => model.Dokument.KSeFCustomReferenceNumber = DataGettingHelper.ToString(textEditNrKSeF.EditValue);
            }
            else
            {
                textEditNrKSeF.ReadOnly = true;
                textEditNrKSeF.EditValue = model.Dokument.KSeFDisplayNumber();
            }

            RefreshData();
        }

        public void RefreshData()
        {
            // Snapshot the rows before clearing so each rate's chosen transaction type survives
            // the rebuild; a rate no longer on the invoice drops its mapping.
            var currentMappings = _mappings.ToList();
            _mappings.Clear();
            // One row per distinct rate, in ascending order; rates 23, 8, 23 give two rows, 8 then
            // 23.
            foreach (var stawka in _stawki().GroupBy(t => t.StawkaVat).Select(t => t.First()).OrderBy(t => t.StawkaVat).ToList())
            {
                var mapping = new MapowanieTransakcjiKSeF(stawka.StawkaVat);
                // Yields null when no earlier row had this rate, because of the null-conditional
                // access.
                var savedMapping = currentMappings.FirstOrDefault(t => t.StawkaVAT == stawka.StawkaVat)?.RodzajTransakcji;
                // A rate with no earlier row keeps the default type from the
                // MapowanieTransakcjiKSeF constructor.
                if (savedMapping.HasValue)
                {
                    mapping.RodzajTransakcji = savedMapping.Value;
                }
                _mappings.Add(mapping);
                // Only the rebuilt rows are subscribed, so edits to them republish the mapping.
                mapping.PropertyChanged += Mapping_PropertyChanged;
            }

            // Publishes even when nothing changed, so listeners hear every refresh.
            PublishModified();
        }

        /// <summary>
        /// True only when no e-invoice was created and KSeFReferenceNumber is empty; with a created
        /// e-invoice, or a reference number already set, the field is read-only.
        /// </summary>
        private bool IsKSeFCorrectionAvailable(IDokumentSprzedazyDoKSeF dokument)
        {
            if (dokument.UtworzonyDokumentKSeF)
            {
                return false;
            }
            if (dokument.KSeFReferenceNumber.IsNonEmptyString())
            {
                return false;
            }
            return true;
        }

        private void PublishModified()
        {
            // A snapshot copy, so the model's list does not change when the grid's collection is
            // later cleared.
            var mapping = _mappings.ToList();
            // The model gets a new list, not the grid's collection; later grid edits reach it only
            // through the next publish.
            _model.MapowanieTransakcji = mapping;
            // The event argument carries the same list that was just assigned to the model.
            OnMappingChanged(new MappingChangedEventArgs
            {
                Mapping = _model.MapowanieTransakcji
            });
        }

        protected virtual void OnMappingChanged(MappingChangedEventArgs e)
        {
            // With no subscribers the delegate is null and nothing is raised.
            _mappingChanged?.Invoke(this, e);
        }

        private void Mapping_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only a change of transaction type republishes; other property changes on a row are
            // ignored.
            if (e.PropertyName == nameof(MapowanieTransakcjiKSeF.RodzajTransakcji))
            {
                PublishModified();
            }
        }

        /// <summary>
        /// Clears the error icon when the value passes, so a corrected entry no longer shows the
        /// earlier message.
        /// </summary>
        private void TextEditNrKSeF_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Shows the error but clears Cancel, so focus can still leave the field.
            if (e.Cancel)
            {
                this.errorProvider.SetError(this.textEditNrKSeF, Language.Tlumaczenie(1165));
                e.Cancel = false;
            }
            else
            {
                this.errorProvider.SetError(this.textEditNrKSeF, string.Empty);
            }
        }

        /// <summary>
        /// Frees the designer's component container before the base control is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adding and deleting rows are turned off, so rows come only from RefreshData. The rate
        /// column cannot be edited, which leaves the transaction type as the only editable cell.
        /// The grid is sorted by the hidden colSortowanie, which is bound to StawkaVAT in ascending
        /// order, and user sorting is disabled. The ".*" RegEx mask on the reference field accepts
        /// any text.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(CPanelKSeF));
            this.TransactionGridControl = new GridControl();
            this.gridViewTransakcje = new GridView();
            this.colRodzajTransakcji = new GridColumn();
            this.repositoryItemImageComboBoxTransakcje = new RepositoryItemImageComboBox();
            this.colStawkaVat = new GridColumn();
            this.colSortowanie = new GridColumn();
            this.labelNrKSeF = new LabelControl();
            this.textEditNrKSeF = new TextEdit();
            this.labelMapowanie = new LabelControl();
            this.errorProvider = new System.Windows.Forms.ErrorProvider();
            ((System.ComponentModel.ISupportInitialize)this.TransactionGridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.gridViewTransakcje).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemImageComboBoxTransakcje).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.textEditNrKSeF.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
            this.SuspendLayout();
            // 
            // TransactionGridControl
            // 
            this.TransactionGridControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.TransactionGridControl.Cursor = Cursors.Default;
            this.TransactionGridControl.Location = new System.Drawing.Point(6, 53);
            this.TransactionGridControl.MainView = this.gridViewTransakcje;
            this.TransactionGridControl.Name = "TransactionGridControl";
            this.TransactionGridControl.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemImageComboBoxTransakcje });
            this.TransactionGridControl.Size = new System.Drawing.Size(876, 430);
            this.TransactionGridControl.TabIndex = 7;
            this.TransactionGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewTransakcje });
            // 
            // gridViewTransakcje
            // 
            this.gridViewTransakcje.Columns.AddRange(new GridColumn[] { this.colRodzajTransakcji, this.colStawkaVat, this.colSortowanie });
            this.gridViewTransakcje.GridControl = this.TransactionGridControl;
            this.gridViewTransakcje.Name = "gridViewTransakcje";
            this.gridViewTransakcje.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            this.gridViewTransakcje.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            this.gridViewTransakcje.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewTransakcje.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewTransakcje.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewTransakcje.OptionsCustomization.AllowFilter = false;
            this.gridViewTransakcje.OptionsCustomization.AllowGroup = false;
            this.gridViewTransakcje.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewTransakcje.OptionsCustomization.AllowSort = false;
            this.gridViewTransakcje.OptionsMenu.EnableColumnMenu = false;
            this.gridViewTransakcje.OptionsMenu.EnableFooterMenu = false;
            this.gridViewTransakcje.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewTransakcje.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewTransakcje.OptionsView.ShowGroupPanel = false;
            this.gridViewTransakcje.OptionsView.ShowIndicator = false;
            this.gridViewTransakcje.RowHeight = 25;
            this.gridViewTransakcje.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(this.colSortowanie, ColumnSortOrder.Ascending) });
            // 
            // colRodzajTransakcji
            // 
            this.colRodzajTransakcji.Caption = "TRANSACTION_TYPE_CAPTION";
            this.colRodzajTransakcji.ColumnEdit = this.repositoryItemImageComboBoxTransakcje;
            this.colRodzajTransakcji.FieldName = nameof(MapowanieTransakcjiKSeF.RodzajTransakcji);
            this.colRodzajTransakcji.Name = "colRodzajTransakcji";
            this.colRodzajTransakcji.Visible = true;
            this.colRodzajTransakcji.VisibleIndex = 1;
            this.colRodzajTransakcji.Width = 474;
            // 
            // repositoryItemImageComboBoxTransakcje
            // 
            this.repositoryItemImageComboBoxTransakcje.AutoHeight = false;
            this.repositoryItemImageComboBoxTransakcje.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemImageComboBoxTransakcje.DropDownItemHeight = 20;
            this.repositoryItemImageComboBoxTransakcje.DropDownRows = 20;
            this.repositoryItemImageComboBoxTransakcje.Name = "repositoryItemImageComboBoxTransakcje";
            // 
            // colStawkaVat
            // 
            this.colStawkaVat.Caption = "VAT_RATE_CAPTION";
            this.colStawkaVat.FieldName = nameof(MapowanieTransakcjiKSeF.StawkaVAT);
            this.colStawkaVat.Name = "colStawkaVat";
            this.colStawkaVat.OptionsColumn.AllowEdit = false;
            this.colStawkaVat.Visible = true;
            this.colStawkaVat.VisibleIndex = 0;
            this.colStawkaVat.Width = 106;
            // 
            // colSortowanie
            // 
            this.colSortowanie.Caption = "SORT_CAPTION";
            this.colSortowanie.FieldName = nameof(MapowanieTransakcjiKSeF.StawkaVAT);
            this.colSortowanie.Name = "colSortowanie";
            // 
            // labelNrKSeF
            // 
            this.labelNrKSeF.Location = new System.Drawing.Point(9, 10);
            this.labelNrKSeF.Name = "labelNrKSeF";
            this.labelNrKSeF.Size = new System.Drawing.Size(58, 13);
            this.labelNrKSeF.TabIndex = 8;
            this.labelNrKSeF.Text = "REFERENCE_NUMBER_LABEL";
            // 
            // textEditNrKSeF
            // 
            this.textEditNrKSeF.Location = new System.Drawing.Point(100, 7);
            this.textEditNrKSeF.Margin = new Padding(3, 3, 3, 0);
            this.textEditNrKSeF.Name = "textEditNrKSeF";
            this.textEditNrKSeF.Properties.Mask.EditMask = ".*";
            this.textEditNrKSeF.Properties.Mask.MaskType = MaskType.RegEx;
            this.textEditNrKSeF.Size = new System.Drawing.Size(260, 20);
            this.textEditNrKSeF.TabIndex = 9;
            this.textEditNrKSeF.Validating += new System.ComponentModel.CancelEventHandler(this.TextEditNrKSeF_Validating);
            // 
            // labelMapowanie
            // 
            this.labelMapowanie.Location = new System.Drawing.Point(9, 33);
            this.labelMapowanie.Name = "labelMapowanie";
            this.labelMapowanie.Size = new System.Drawing.Size(53, 13);
            this.labelMapowanie.TabIndex = 10;
            this.labelMapowanie.Text = "MAPPING_LABEL";
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkRate = 100;
            this.errorProvider.ContainerControl = this;
            this.errorProvider.Icon = (System.Drawing.Icon)resources.GetObject("errorProvider.Icon");
            // 
            // CPanelKSeF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.labelMapowanie);
            this.Controls.Add(this.textEditNrKSeF);
            this.Controls.Add(this.labelNrKSeF);
            this.Controls.Add(this.TransactionGridControl);
            this.Name = "CPanelKSeF";
            this.Padding = new Padding(3);
            this.Size = new System.Drawing.Size(888, 489);
            ((System.ComponentModel.ISupportInitialize)this.TransactionGridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridViewTransakcje).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemImageComboBoxTransakcje).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.textEditNrKSeF.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
