using DevExpress.Utils;
namespace FormMain.Dialogi
{
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using System.ComponentModel;
    using System.Windows.Forms;
    using CommonControls;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.BandedGrid;

    public partial class FZestawienieProjektow
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FZestawienieProjektow));
            buttonZamknij = new TortazoButton();
            header = new TortazoHeader();
            FiltrFrom = new DevExpress.XtraEditors.DateEdit();
            FiltrTo = new DevExpress.XtraEditors.DateEdit();
            MainPanel = new System.Windows.Forms.Panel();
            buttonEksport = new TortazoButton();
            gridControl = new DevExpress.XtraGrid.GridControl();
            bandedGridView = new BandedGridView();
            bandProjekt = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            colId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            colFlagi = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            colNumer = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            colOpis = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            colDataOd = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            colDataDo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandDokumenty = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            colTypDokumentu = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            colNumerDokumentu = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            colDataDokumentu = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            colDodatkowe = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            repositoryItemImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            buttonFiltrPeriodyczny = new CommonControls.TortazoLinkLabel();
            buttonWszystkoPeriodyczny = new CommonControls.TortazoLinkLabel();
            buttonBiezacyMiesiac = new CommonControls.TortazoLinkLabel();
            buttonPoprzedniMiesiac = new CommonControls.TortazoLinkLabel();
            buttonTenRok = new CommonControls.TortazoLinkLabel();
            buttonTenTydzienPeriodyczny = new CommonControls.TortazoLinkLabel();
            BorderedFilter = new CommonControls.BorderedFilter();
            labelControl5 = new CommonControls.TortazoLabel();
            srduOd = new CommonControls.TortazoLabel();
            FormChangeFirmaManualEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            groupControl4 = new DevExpress.XtraEditors.GroupControl();
            RefreshDataTimer = new System.Windows.Forms.Timer(components);
            ((System.ComponentModel.ISupportInitialize)(FiltrFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(FiltrFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(FiltrTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(FiltrTo.Properties)).BeginInit();
            MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bandedGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(BorderedFilter)).BeginInit();
            BorderedFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(FormChangeFirmaManualEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl4)).BeginInit();
            groupControl4.SuspendLayout();
            SuspendLayout();
            // 
            // buttonZamknij
            // 
            buttonZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            buttonZamknij.Location = new System.Drawing.Point(1097, 624);
            buttonZamknij.Name = r.a(-1386862988);
            buttonZamknij.Size = new System.Drawing.Size(75, 25);
            buttonZamknij.TabIndex = 4;
            buttonZamknij.Text = r.a(-1386860797);
            buttonZamknij.Click += new System.EventHandler(buttonZamknij_Click);
            // 
            // header
            // 
            header.BackColor = System.Drawing.Color.Transparent;
            header.Dock = System.Windows.Forms.DockStyle.Top;
            header.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            header.Location = new System.Drawing.Point(0, 0);
            header.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            header.Name = r.a(-1386860787);
            header.Size = new System.Drawing.Size(1184, 84);
            header.TabIndex = 5;
            header.Text = r.a(-1386798928);
            // 
            // FiltrFrom
            // 
            FiltrFrom.EditValue = null;
            FiltrFrom.Location = new System.Drawing.Point(48, 27);
            FiltrFrom.Name = r.a(-1386831767);
            FiltrFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            FiltrFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            FiltrFrom.Size = new System.Drawing.Size(108, 20);
            FiltrFrom.TabIndex = 1;
            // 
            // FiltrTo
            // 
            FiltrTo.EditValue = null;
            FiltrTo.Location = new System.Drawing.Point(48, 49);
            FiltrTo.Name = r.a(-1386830883);
            FiltrTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            FiltrTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            FiltrTo.Size = new System.Drawing.Size(108, 20);
            FiltrTo.TabIndex = 3;
            // 
            // MainPanel
            // 
            MainPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            MainPanel.Controls.Add(buttonEksport);
            MainPanel.Controls.Add(gridControl);
            MainPanel.Location = new System.Drawing.Point(181, 97);
            MainPanel.Name = r.a(-1386864427);
            MainPanel.Size = new System.Drawing.Size(991, 521);
            MainPanel.TabIndex = 3;
            // 
            // buttonEksport
            // 
            buttonEksport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            buttonEksport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(r.a(-1386816912))));
            buttonEksport.Location = new System.Drawing.Point(0, 481);
            buttonEksport.Name = r.a(-1386817078);
            buttonEksport.Size = new System.Drawing.Size(180, 40);
            buttonEksport.TabIndex = 0;
            buttonEksport.Text = r.a(-1386839001);
            buttonEksport.Click += new System.EventHandler(buttonEksport_Click);
            // 
            // gridControl
            // 
            gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            gridControl.Cursor = System.Windows.Forms.Cursors.Default;
            gridControl.Location = new System.Drawing.Point(0, 0);
            gridControl.MainView = bandedGridView;
            gridControl.Name = r.a(-1386798932);
            gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemImageComboBox, repositoryItemCheckEdit1, repositoryItemCheckEdit2 });
            gridControl.Size = new System.Drawing.Size(991, 475);
            gridControl.TabIndex = 1;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { bandedGridView });
            // 
            // bandedGridView
            // 
            bandedGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] { bandProjekt, bandDokumenty });
            bandedGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] { colNumer, colFlagi, colDataOd, colOpis, colDataDo, colTypDokumentu, colNumerDokumentu, colDataDokumentu, colDodatkowe, colId });
            bandedGridView.GridControl = gridControl;
            bandedGridView.Name = r.a(-1386863813);
            bandedGridView.OptionsBehavior.Editable = false;
            bandedGridView.OptionsFind.AlwaysVisible = true;
            bandedGridView.OptionsFind.FindDelay = 500;
            bandedGridView.OptionsView.ColumnAutoWidth = false;
            bandedGridView.OptionsView.ShowFooter = true;
            bandedGridView.RowHeight = 25;
            bandedGridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(bandedGridView_CustomUnboundColumnData);
            // 
            // bandProjekt
            // 
            bandProjekt.AppearanceHeader.Font = new System.Drawing.Font(r.a(-1386866330), 8.25F, System.Drawing.FontStyle.Bold);
            bandProjekt.AppearanceHeader.Options.UseFont = true;
            bandProjekt.Caption = r.a(-1386845527);
            bandProjekt.Columns.Add(colId);
            bandProjekt.Columns.Add(colFlagi);
            bandProjekt.Columns.Add(colNumer);
            bandProjekt.Columns.Add(colOpis);
            bandProjekt.Columns.Add(colDataOd);
            bandProjekt.Columns.Add(colDataDo);
            bandProjekt.Name = r.a(-1386863783);
            bandProjekt.VisibleIndex = 0;
            bandProjekt.Width = 619;
            // 
            // colId
            // 
            colId.Caption = r.a(-1386863799);
            colId.FieldName = r.a(-1386863799);
            colId.Name = r.a(-1386798910);
            colId.Visible = true;
            // 
            // colFlagi
            // 
            colFlagi.Caption = r.a(-1386865687);
            colFlagi.FieldName = r.a(-1386817805);
            colFlagi.Name = r.a(-1386817795);
            colFlagi.Visible = true;
            colFlagi.Width = 93;
            // 
            // colNumer
            // 
            colNumer.Caption = r.a(-1386865737);
            colNumer.FieldName = r.a(-1386865737);
            colNumer.Name = r.a(-1386836400);
            colNumer.Visible = true;
            colNumer.Width = 78;
            // 
            // colOpis
            // 
            colOpis.Caption = r.a(-1386870809);
            colOpis.FieldName = r.a(-1386795307);
            colOpis.Name = r.a(-1386818043);
            colOpis.Visible = true;
            colOpis.Width = 153;
            // 
            // colDataOd
            // 
            colDataOd.AppearanceCell.Options.UseTextOptions = true;
            colDataOd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colDataOd.AppearanceHeader.Options.UseTextOptions = true;
            colDataOd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colDataOd.Caption = r.a(-1386798854);
            colDataOd.DisplayFormat.FormatString = r.a(-1386854245);
            colDataOd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colDataOd.FieldName = r.a(-1386795383);
            colDataOd.Name = r.a(-1386839572);
            colDataOd.Visible = true;
            colDataOd.Width = 110;
            // 
            // colDataDo
            // 
            colDataDo.AppearanceCell.Options.UseTextOptions = true;
            colDataDo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colDataDo.AppearanceHeader.Options.UseTextOptions = true;
            colDataDo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colDataDo.Caption = r.a(-1386798868);
            colDataDo.DisplayFormat.FormatString = r.a(-1386854245);
            colDataDo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colDataDo.FieldName = r.a(-1386795358);
            colDataDo.Name = r.a(-1386863997);
            colDataDo.Visible = true;
            colDataDo.Width = 110;
            // 
            // bandDokumenty
            // 
            bandDokumenty.AppearanceHeader.Font = new System.Drawing.Font(r.a(-1386866330), 8.25F, System.Drawing.FontStyle.Bold);
            bandDokumenty.AppearanceHeader.Options.UseFont = true;
            bandDokumenty.Caption = r.a(-1386799100);
            bandDokumenty.Columns.Add(colTypDokumentu);
            bandDokumenty.Columns.Add(colNumerDokumentu);
            bandDokumenty.Columns.Add(colDataDokumentu);
            bandDokumenty.Columns.Add(colDodatkowe);
            bandDokumenty.Name = r.a(-1386863910);
            bandDokumenty.VisibleIndex = 1;
            bandDokumenty.Width = 400;
            // 
            // colTypDokumentu
            // 
            colTypDokumentu.Caption = r.a(-1386870841);
            colTypDokumentu.FieldName = r.a(-1386795425);
            colTypDokumentu.Name = r.a(-1386859846);
            colTypDokumentu.UnboundType = DevExpress.Data.UnboundColumnType.String;
            colTypDokumentu.Visible = true;
            colTypDokumentu.Width = 99;
            // 
            // colNumerDokumentu
            // 
            colNumerDokumentu.AppearanceCell.Options.UseTextOptions = true;
            colNumerDokumentu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colNumerDokumentu.AppearanceHeader.Options.UseTextOptions = true;
            colNumerDokumentu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colNumerDokumentu.Caption = r.a(-1386865737);
            colNumerDokumentu.FieldName = r.a(-1386851732);
            colNumerDokumentu.Name = r.a(-1386799021);
            colNumerDokumentu.Visible = true;
            colNumerDokumentu.Width = 99;
            // 
            // colDataDokumentu
            // 
            colDataDokumentu.AppearanceCell.Options.UseTextOptions = true;
            colDataDokumentu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colDataDokumentu.AppearanceHeader.Options.UseTextOptions = true;
            colDataDokumentu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colDataDokumentu.Caption = r.a(-1386849735);
            colDataDokumentu.DisplayFormat.FormatString = r.a(-1386854245);
            colDataDokumentu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colDataDokumentu.FieldName = r.a(-1386795495);
            colDataDokumentu.Name = r.a(-1386799029);
            colDataDokumentu.Visible = true;
            colDataDokumentu.Width = 99;
            // 
            // colDodatkowe
            // 
            colDodatkowe.Caption = r.a(-1386854104);
            colDodatkowe.FieldName = r.a(-1386854104);
            colDodatkowe.Name = r.a(-1386799005);
            colDodatkowe.Visible = true;
            colDodatkowe.Width = 103;
            // 
            // repositoryItemImageComboBox
            // 
            repositoryItemImageComboBox.AutoHeight = false;
            repositoryItemImageComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemImageComboBox.DropDownItemHeight = 20;
            repositoryItemImageComboBox.DropDownRows = 20;
            repositoryItemImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem(r.a(-1386861054), 0, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(r.a(-1386861045), 5, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(r.a(-1386861008), 7, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(r.a(-1386860999), 8, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(r.a(-1386861018), 23, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(r.a(-1386861012), 254, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(r.a(-1386860971), 253, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(r.a(-1386860990), 251, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(r.a(-1386860983), 255, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(string.Empty, 252, -1) });
            repositoryItemImageComboBox.Name = r.a(-1386796922);
            // 
            // repositoryItemCheckEdit1
            // 
            repositoryItemCheckEdit1.AutoHeight = false;
            repositoryItemCheckEdit1.Name = r.a(-1386859935);
            // 
            // repositoryItemCheckEdit2
            // 
            repositoryItemCheckEdit2.AutoHeight = false;
            repositoryItemCheckEdit2.Name = r.a(-1386852592);
            // 
            // buttonFiltrPeriodyczny
            // 
            buttonFiltrPeriodyczny.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            buttonFiltrPeriodyczny.Location = new System.Drawing.Point(9, 156);
            buttonFiltrPeriodyczny.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            buttonFiltrPeriodyczny.Name = r.a(-1386821984);
            buttonFiltrPeriodyczny.Size = new System.Drawing.Size(148, 15);
            buttonFiltrPeriodyczny.TabIndex = 8;
            buttonFiltrPeriodyczny.TabStop = true;
            buttonFiltrPeriodyczny.Text = r.a(-1386854437);
            buttonFiltrPeriodyczny.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(buttonFiltrPeriodyczny_LinkClicked);
            // 
            // buttonWszystkoPeriodyczny
            // 
            buttonWszystkoPeriodyczny.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            buttonWszystkoPeriodyczny.Location = new System.Drawing.Point(9, 177);
            buttonWszystkoPeriodyczny.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            buttonWszystkoPeriodyczny.Name = r.a(-1386829922);
            buttonWszystkoPeriodyczny.Size = new System.Drawing.Size(97, 15);
            buttonWszystkoPeriodyczny.TabIndex = 9;
            buttonWszystkoPeriodyczny.TabStop = true;
            buttonWszystkoPeriodyczny.Text = r.a(-1386854632);
            buttonWszystkoPeriodyczny.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(buttonWszystkoPeriodyczny_LinkClicked);
            // 
            // buttonBiezacyMiesiac
            // 
            buttonBiezacyMiesiac.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            buttonBiezacyMiesiac.Location = new System.Drawing.Point(9, 135);
            buttonBiezacyMiesiac.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            buttonBiezacyMiesiac.Name = r.a(-1386830755);
            buttonBiezacyMiesiac.Size = new System.Drawing.Size(97, 15);
            buttonBiezacyMiesiac.TabIndex = 7;
            buttonBiezacyMiesiac.TabStop = true;
            buttonBiezacyMiesiac.Text = r.a(-1386854582);
            buttonBiezacyMiesiac.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(buttonBiezacyMiesiac_LinkClicked);
            // 
            // buttonPoprzedniMiesiac
            // 
            buttonPoprzedniMiesiac.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            buttonPoprzedniMiesiac.Location = new System.Drawing.Point(9, 93);
            buttonPoprzedniMiesiac.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            buttonPoprzedniMiesiac.Name = r.a(-1386821932);
            buttonPoprzedniMiesiac.Size = new System.Drawing.Size(60, 15);
            buttonPoprzedniMiesiac.TabIndex = 5;
            buttonPoprzedniMiesiac.TabStop = true;
            buttonPoprzedniMiesiac.Text = r.a(-1386821944);
            buttonPoprzedniMiesiac.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(buttonPoprzedniMiesiac_LinkClicked);
            // 
            // buttonTenRok
            // 
            buttonTenRok.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            buttonTenRok.Location = new System.Drawing.Point(9, 72);
            buttonTenRok.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            buttonTenRok.Name = r.a(-1386821894);
            buttonTenRok.Size = new System.Drawing.Size(65, 15);
            buttonTenRok.TabIndex = 4;
            buttonTenRok.TabStop = true;
            buttonTenRok.Text = r.a(-1386821906);
            buttonTenRok.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(buttonTenRok_LinkClicked);
            // 
            // buttonTenTydzienPeriodyczny
            // 
            buttonTenTydzienPeriodyczny.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            buttonTenTydzienPeriodyczny.Location = new System.Drawing.Point(9, 114);
            buttonTenTydzienPeriodyczny.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            buttonTenTydzienPeriodyczny.Name = r.a(-1386822120);
            buttonTenTydzienPeriodyczny.Size = new System.Drawing.Size(97, 15);
            buttonTenTydzienPeriodyczny.TabIndex = 6;
            buttonTenTydzienPeriodyczny.TabStop = true;
            buttonTenTydzienPeriodyczny.Text = r.a(-1386854595);
            buttonTenTydzienPeriodyczny.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(buttonTenTydzienPeriodyczny_LinkClicked);
            // 
            // BorderedFilter
            // 
            BorderedFilter.Controls.Add(labelControl5);
            BorderedFilter.Controls.Add(srduOd);
            BorderedFilter.Controls.Add(FiltrFrom);
            BorderedFilter.Controls.Add(FiltrTo);
            BorderedFilter.Controls.Add(buttonFiltrPeriodyczny);
            BorderedFilter.Controls.Add(buttonTenRok);
            BorderedFilter.Controls.Add(buttonWszystkoPeriodyczny);
            BorderedFilter.Controls.Add(buttonTenTydzienPeriodyczny);
            BorderedFilter.Controls.Add(buttonBiezacyMiesiac);
            BorderedFilter.Controls.Add(buttonPoprzedniMiesiac);
            BorderedFilter.FilterMarginTop = 6;
            BorderedFilter.FilterName = r.a(-1386855314);
            BorderedFilter.FilterOff = false;
            BorderedFilter.FilterOn = true;
            BorderedFilter.Location = new System.Drawing.Point(12, 158);
            BorderedFilter.Name = r.a(-1386820427);
            BorderedFilter.OriginalHeight = 198;
            BorderedFilter.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            BorderedFilter.Size = new System.Drawing.Size(163, 198);
            BorderedFilter.TabIndex = 1;
            BorderedFilter.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(BorderedFilter_FilterStateChanged);
            // 
            // labelControl5
            // 
            labelControl5.Appearance.Options.UseTextOptions = true;
            labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelControl5.Location = new System.Drawing.Point(12, 30);
            labelControl5.Name = r.a(-1386817097);
            labelControl5.Size = new System.Drawing.Size(12, 13);
            labelControl5.TabIndex = 0;
            labelControl5.Text = r.a(-1386854722);
            labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // srduOd
            // 
            srduOd.Appearance.Options.UseTextOptions = true;
            srduOd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            srduOd.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            srduOd.Location = new System.Drawing.Point(12, 52);
            srduOd.Name = r.a(-1386817119);
            srduOd.Size = new System.Drawing.Size(12, 13);
            srduOd.TabIndex = 2;
            srduOd.Text = r.a(-1386854755);
            srduOd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FormChangeFirmaManualEdit
            // 
            FormChangeFirmaManualEdit.EditValue = 1;
            FormChangeFirmaManualEdit.Location = new System.Drawing.Point(7, 26);
            FormChangeFirmaManualEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            FormChangeFirmaManualEdit.Name = r.a(-1386830899);
            FormChangeFirmaManualEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            FormChangeFirmaManualEdit.Properties.DropDownItemHeight = 20;
            FormChangeFirmaManualEdit.Size = new System.Drawing.Size(149, 20);
            FormChangeFirmaManualEdit.TabIndex = 45;
            FormChangeFirmaManualEdit.SelectedValueChanged += new System.EventHandler(FormChangeFirmaManualEdit_SelectedValueChanged);
            // 
            // groupControl4
            // 
            groupControl4.Controls.Add(FormChangeFirmaManualEdit);
            groupControl4.Location = new System.Drawing.Point(12, 97);
            groupControl4.Name = r.a(-1386796410);
            groupControl4.Size = new System.Drawing.Size(163, 55);
            groupControl4.TabIndex = 0;
            groupControl4.Text = r.a(-1386865899);
            // 
            // RefreshDataTimer
            // 
            RefreshDataTimer.Interval = 500;
            RefreshDataTimer.Tick += new System.EventHandler(RefreshDataTimer_Tick);
            // 
            // FZestawienieProjektow
            // 
            Appearance.BackColor = System.Drawing.Color.White;
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1184, 661);
            Controls.Add(groupControl4);
            Controls.Add(BorderedFilter);
            Controls.Add(MainPanel);
            Controls.Add(header);
            Controls.Add(buttonZamknij);
            Icon = ((System.Drawing.Icon)(resources.GetObject(r.a(-1386857513))));
            MinimumSize = new System.Drawing.Size(960, 480);
            Name = r.a(-1386798181);
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = r.a(-1386798928);
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(FZestawienieProjektow_FormClosing);
            Load += new System.EventHandler(FZestawienieProjektow_Load);
            ((System.ComponentModel.ISupportInitialize)(FiltrFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(FiltrFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(FiltrTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(FiltrTo.Properties)).EndInit();
            MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bandedGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(BorderedFilter)).EndInit();
            BorderedFilter.ResumeLayout(false);
            BorderedFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(FormChangeFirmaManualEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl4)).EndInit();
            groupControl4.ResumeLayout(false);
            ResumeLayout(false);
        }        

        #endregion

        private TortazoButton buttonZamknij;
        private TortazoHeader header;
        private DevExpress.XtraEditors.DateEdit FiltrFrom;
        private DevExpress.XtraEditors.DateEdit FiltrTo;
        private Panel MainPanel;
        private TortazoLinkLabel buttonFiltrPeriodyczny;
        private TortazoLinkLabel buttonWszystkoPeriodyczny;
        private TortazoLinkLabel buttonBiezacyMiesiac;
        private TortazoLinkLabel buttonPoprzedniMiesiac;
        private TortazoLinkLabel buttonTenRok;
        private TortazoLinkLabel buttonTenTydzienPeriodyczny;
        private GridControl gridControl;
        private CommonControls.BorderedFilter BorderedFilter;
        private CommonControls.TortazoLabel labelControl5;
        private CommonControls.TortazoLabel srduOd;
        private TortazoButton buttonEksport;
        private DevExpress.XtraEditors.ImageComboBoxEdit FormChangeFirmaManualEdit;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private RepositoryItemImageComboBox repositoryItemImageComboBox;
        private System.Windows.Forms.Timer RefreshDataTimer;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private BandedGridView bandedGridView;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFlagi;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNumer;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOpis;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDataOd;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDataDo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTypDokumentu;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNumerDokumentu;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDataDokumentu;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDodatkowe;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandProjekt;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colId;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandDokumenty;
    }
}
