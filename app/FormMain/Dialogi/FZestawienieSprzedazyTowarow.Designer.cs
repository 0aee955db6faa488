using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using BaseClasses;
using DatabaseLibraries.Model;

namespace FormMain.Dialogi
{
    partial class FZestawienieSprzedazyTowarow
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FZestawienieSprzedazyTowarow));
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewRow = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBandKontrahent = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colKodKrahenta = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBarCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNazwaKontrahenta = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colKodKontrahenta1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandDokument = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colNumerDok = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDataSprzedazy = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDataWystawienia = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIDDetaliczny = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIDHurt = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colF5DeleteAll = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandMagazyn = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colDataMagazynowa = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNumerDokumentu = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colStanMagazynu = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIloscDostepnych = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCenaMagazynowa = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIDNaksiegowa = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colStawka = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCenaWspol = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandSklepDetaliczny = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colSprzedazDetal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSprzedazDetal1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandShowHideSections = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandHurt = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colSprzedazHurt = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSprzedazHurt1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandUslugiBudowlane = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colSprzedazUslugi = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSprzedazUslugi1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRabat = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandUslugi = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colPotencjalnymyDocelowymZeZmienionegoFormularzaPanelZWartosciamiNaPlynepowZerowaniuWielkosciWyswietlanychWartosciPoPrzecinku1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSprzedaz0 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMTW = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colKod1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.panelCenter.SuspendLayout();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRow)).BeginInit();
            this.SuspendLayout();
            // 
            // panelActions
            // 
            this.panelActions.Location = new System.Drawing.Point(0, 472);
            this.panelActions.Size = new System.Drawing.Size(1184, 46);
            // 
            // panelCenter
            // 
            this.panelCenter.Size = new System.Drawing.Size(1184, 383);
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.gridControl);
            this.panelGrid.Size = new System.Drawing.Size(1003, 377);
            // 
            // panelFilters
            // 
            this.panelFilters.Location = new System.Drawing.Point(1009, 0);
            this.panelFilters.Size = new System.Drawing.Size(169, 377);
            // 
            // gridControl
            // 
            this.gridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl.DataSource = this.bindingSource;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridViewRow;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1003, 377);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRow});
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(DatabaseLibraries.Model.PozycjaSprzedazy);
            // 
            // gridViewRow
            // 
            this.gridViewRow.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandKontrahent,
            this.gridBand1,
            this.gridBandDokument,
            this.gridBandMagazyn,
            this.gridBandSklepDetaliczny,
            this.gridBandShowHideSections,
            this.gridBandHurt,
            this.gridBandUslugiBudowlane,
            this.gridBandUslugi});
            this.gridViewRow.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colIloscDostepnych,
            this.colCenaMagazynowa,
            this.colDataWystawienia,
            this.colIDDetaliczny,
            this.colNumerDokumentu,
            this.colNumerDok,
            this.colKodKrahenta,
            this.colCenaWspol,
            this.colIDNaksiegowa,
            this.colStawka,
            this.colDataMagazynowa,
            this.colDataSprzedazy,
            this.colStanMagazynu,
            this.colSprzedazDetal1,
            this.colSprzedazDetal,
            this.colSprzedazUslugi,
            this.colSprzedazUslugi1,
            this.colRabat,
            this.colBarCode,
            this.colNazwaKontrahenta,
            this.colKodKontrahenta1,
            this.colSprzedazHurt1,
            this.colSprzedazHurt,
            this.colPotencjalnymyDocelowymZeZmienionegoFormularzaPanelZWartosciamiNaPlynepowZerowaniuWielkosciWyswietlanychWartosciPoPrzecinku1,
            this.colSprzedaz0,
            this.colMTW,
            this.colKod1,
            this.colIDHurt,
            this.colF5DeleteAll});
            this.gridViewRow.GridControl = this.gridControl;
            this.gridViewRow.Name = "gridViewRow";
            this.gridViewRow.OptionsBehavior.Editable = false;
            this.gridViewRow.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewRow.OptionsView.ColumnAutoWidth = false;
            this.gridViewRow.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridViewRow.OptionsView.ShowFooter = true;
            this.gridViewRow.RowHeight = 25;
            // 
            // gridBandKontrahent
            // 
            this.gridBandKontrahent.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridBandKontrahent.AppearanceHeader.Options.UseFont = true;
            this.gridBandKontrahent.Caption = "Kontrahent";
            this.gridBandKontrahent.Columns.Add(this.colKodKrahenta);
            this.gridBandKontrahent.Columns.Add(this.colBarCode);
            this.gridBandKontrahent.Columns.Add(this.colNazwaKontrahenta);
            this.gridBandKontrahent.Columns.Add(this.colKodKontrahenta1);
            this.gridBandKontrahent.Name = "gridBandKontrahent";
            this.gridBandKontrahent.VisibleIndex = 0;
            this.gridBandKontrahent.Width = 300;
            // 
            // colKodKrahenta
            // 
            this.colKodKrahenta.AppearanceCell.Options.UseTextOptions = true;
            this.colKodKrahenta.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colKodKrahenta.Caption = "Kod";
            this.colKodKrahenta.DisplayFormat.FormatString = "Brak";
            this.colKodKrahenta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colKodKrahenta.FieldName = "KodKrahenta";
            this.colKodKrahenta.Name = "colKodKrahenta";
            this.colKodKrahenta.Visible = true;
            // 
            // colBarCode
            // 
            this.colBarCode.Caption = "Bar kod";
            this.colBarCode.FieldName = "BarCode";
            this.colBarCode.Name = "colBarCode";
            this.colBarCode.Visible = true;
            // 
            // colNazwaKontrahenta
            // 
            this.colNazwaKontrahenta.Caption = "Nazwa";
            this.colNazwaKontrahenta.FieldName = "NazwaKontrahenta";
            this.colNazwaKontrahenta.Name = "colNazwaKontrahenta";
            this.colNazwaKontrahenta.Visible = true;
            // 
            // colKodKontrahenta1
            // 
            this.colKodKontrahenta1.Caption = "kod";
            this.colKodKontrahenta1.FieldName = "KodKontrahenta";
            this.colKodKontrahenta1.Name = "colKodKontrahenta1";
            this.colKodKontrahenta1.Visible = true;
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridBand1.AppearanceHeader.Options.UseFont = true;
            this.gridBand1.Caption = "Ogólne";
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Visible = false;
            this.gridBand1.VisibleIndex = -1;
            this.gridBand1.Width = 75;
            // 
            // gridBandDokument
            // 
            this.gridBandDokument.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridBandDokument.AppearanceHeader.Options.UseFont = true;
            this.gridBandDokument.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandDokument.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandDokument.Caption = "Najważniejsze daty";
            this.gridBandDokument.Columns.Add(this.colNumerDok);
            this.gridBandDokument.Columns.Add(this.colDataSprzedazy);
            this.gridBandDokument.Columns.Add(this.colDataWystawienia);
            this.gridBandDokument.Columns.Add(this.colIDDetaliczny);
            this.gridBandDokument.Columns.Add(this.colIDHurt);
            this.gridBandDokument.Columns.Add(this.colF5DeleteAll);
            this.gridBandDokument.Name = "gridBandDokument";
            this.gridBandDokument.VisibleIndex = 1;
            this.gridBandDokument.Width = 450;
            // 
            // colNumerDok
            // 
            this.colNumerDok.AppearanceCell.BackColor = System.Drawing.Color.Honeydew;
            this.colNumerDok.AppearanceCell.Options.UseBackColor = true;
            this.colNumerDok.AppearanceCell.Options.UseTextOptions = true;
            this.colNumerDok.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNumerDok.AppearanceHeader.Options.UseTextOptions = true;
            this.colNumerDok.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNumerDok.Caption = "Dokument";
            this.colNumerDok.FieldName = "NumerDok";
            this.colNumerDok.Name = "colNumerDok";
            this.colNumerDok.Visible = true;
            // 
            // colDataSprzedazy
            // 
            this.colDataSprzedazy.AppearanceCell.BackColor = System.Drawing.Color.Honeydew;
            this.colDataSprzedazy.AppearanceCell.Options.UseBackColor = true;
            this.colDataSprzedazy.AppearanceCell.Options.UseTextOptions = true;
            this.colDataSprzedazy.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDataSprzedazy.AppearanceHeader.Options.UseTextOptions = true;
            this.colDataSprzedazy.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDataSprzedazy.Caption = "Data sprzedaży";
            this.colDataSprzedazy.FieldName = "DataSprzedazy";
            this.colDataSprzedazy.Name = "colDataSprzedazy";
            this.colDataSprzedazy.OptionsColumn.ReadOnly = true;
            this.colDataSprzedazy.Visible = true;
            // 
            // colDataWystawienia
            // 
            this.colDataWystawienia.AppearanceCell.BackColor = System.Drawing.Color.Honeydew;
            this.colDataWystawienia.AppearanceCell.Options.UseBackColor = true;
            this.colDataWystawienia.AppearanceHeader.Options.UseTextOptions = true;
            this.colDataWystawienia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDataWystawienia.Caption = "Data wystawienia";
            this.colDataWystawienia.DisplayFormat.FormatString = "c";
            this.colDataWystawienia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDataWystawienia.FieldName = "DataWystawienia";
            this.colDataWystawienia.Name = "colDataWystawienia";
            this.colDataWystawienia.Visible = true;
            // 
            // colIDDetaliczny
            // 
            this.colIDDetaliczny.AppearanceCell.BackColor = System.Drawing.Color.Honeydew;
            this.colIDDetaliczny.AppearanceCell.Options.UseBackColor = true;
            this.colIDDetaliczny.AppearanceHeader.Options.UseTextOptions = true;
            this.colIDDetaliczny.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIDDetaliczny.Caption = "IDDetaliczny";
            this.colIDDetaliczny.DisplayFormat.FormatString = "c";
            this.colIDDetaliczny.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIDDetaliczny.FieldName = "IDDetaliczny";
            this.colIDDetaliczny.Name = "colIDDetaliczny";
            this.colIDDetaliczny.Visible = true;
            // 
            // colIDHurt
            // 
            this.colIDHurt.AppearanceCell.BackColor = System.Drawing.Color.Honeydew;
            this.colIDHurt.AppearanceCell.Options.UseBackColor = true;
            this.colIDHurt.AppearanceCell.Options.UseTextOptions = true;
            this.colIDHurt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIDHurt.AppearanceHeader.Options.UseTextOptions = true;
            this.colIDHurt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIDHurt.Caption = "IDHurt";
            this.colIDHurt.FieldName = "IDHurt";
            this.colIDHurt.Name = "colIDHurt";
            this.colIDHurt.Visible = true;
            // 
            // colF5DeleteAll
            // 
            this.colF5DeleteAll.AppearanceCell.BackColor = System.Drawing.Color.Honeydew;
            this.colF5DeleteAll.AppearanceCell.Options.UseBackColor = true;
            this.colF5DeleteAll.AppearanceCell.Options.UseTextOptions = true;
            this.colF5DeleteAll.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colF5DeleteAll.AppearanceHeader.Options.UseTextOptions = true;
            this.colF5DeleteAll.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colF5DeleteAll.Caption = "Nr Faktury";
            this.colF5DeleteAll.DisplayFormat.FormatString = "c";
            this.colF5DeleteAll.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colF5DeleteAll.FieldName = "F5DeleteAll";
            this.colF5DeleteAll.Name = "colF5DeleteAll";
            this.colF5DeleteAll.Visible = true;
            // 
            // gridBandMagazyn
            // 
            this.gridBandMagazyn.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridBandMagazyn.AppearanceHeader.Options.UseFont = true;
            this.gridBandMagazyn.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandMagazyn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandMagazyn.Caption = "Magazyn";
            this.gridBandMagazyn.Columns.Add(this.colDataMagazynowa);
            this.gridBandMagazyn.Columns.Add(this.colNumerDokumentu);
            this.gridBandMagazyn.Columns.Add(this.colStanMagazynu);
            this.gridBandMagazyn.Columns.Add(this.colIloscDostepnych);
            this.gridBandMagazyn.Columns.Add(this.colCenaMagazynowa);
            this.gridBandMagazyn.Columns.Add(this.colIDNaksiegowa);
            this.gridBandMagazyn.Columns.Add(this.colStawka);
            this.gridBandMagazyn.Columns.Add(this.colCenaWspol);
            this.gridBandMagazyn.Name = "gridBandMagazyn";
            this.gridBandMagazyn.VisibleIndex = 2;
            this.gridBandMagazyn.Width = 600;
            // 
            // colDataMagazynowa
            // 
            this.colDataMagazynowa.Caption = "Ogólne";
            this.colDataMagazynowa.FieldName = "DataMagazynowa";
            this.colDataMagazynowa.Name = "colDataMagazynowa";
            this.colDataMagazynowa.Visible = true;
            // 
            // colNumerDokumentu
            // 
            this.colNumerDokumentu.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.colNumerDokumentu.AppearanceCell.Options.UseBackColor = true;
            this.colNumerDokumentu.AppearanceCell.Options.UseTextOptions = true;
            this.colNumerDokumentu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNumerDokumentu.AppearanceHeader.Options.UseTextOptions = true;
            this.colNumerDokumentu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNumerDokumentu.Caption = "Dokument";
            this.colNumerDokumentu.FieldName = "NumerDokumentu";
            this.colNumerDokumentu.Name = "colNumerDokumentu";
            this.colNumerDokumentu.Visible = true;
            // 
            // colStanMagazynu
            // 
            this.colStanMagazynu.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.colStanMagazynu.AppearanceCell.Options.UseBackColor = true;
            this.colStanMagazynu.AppearanceCell.Options.UseTextOptions = true;
            this.colStanMagazynu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStanMagazynu.AppearanceHeader.Options.UseTextOptions = true;
            this.colStanMagazynu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStanMagazynu.Caption = "Data sprzedaży";
            this.colStanMagazynu.FieldName = "StanMagazynu";
            this.colStanMagazynu.Name = "colStanMagazynu";
            this.colStanMagazynu.OptionsColumn.ReadOnly = true;
            this.colStanMagazynu.Visible = true;
            // 
            // colIloscDostepnych
            // 
            this.colIloscDostepnych.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.colIloscDostepnych.AppearanceCell.Options.UseBackColor = true;
            this.colIloscDostepnych.AppearanceHeader.Options.UseTextOptions = true;
            this.colIloscDostepnych.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIloscDostepnych.Caption = "Data wystawienia";
            this.colIloscDostepnych.DisplayFormat.FormatString = "c";
            this.colIloscDostepnych.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIloscDostepnych.FieldName = "IloscDostepnych";
            this.colIloscDostepnych.Name = "colIloscDostepnych";
            this.colIloscDostepnych.Visible = true;
            // 
            // colCenaMagazynowa
            // 
            this.colCenaMagazynowa.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.colCenaMagazynowa.AppearanceCell.Options.UseBackColor = true;
            this.colCenaMagazynowa.AppearanceHeader.Options.UseTextOptions = true;
            this.colCenaMagazynowa.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCenaMagazynowa.Caption = "IDDetaliczny";
            this.colCenaMagazynowa.DisplayFormat.FormatString = "c";
            this.colCenaMagazynowa.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCenaMagazynowa.FieldName = "CenaMagazynowa";
            this.colCenaMagazynowa.Name = "colCenaMagazynowa";
            this.colCenaMagazynowa.Visible = true;
            // 
            // colIDNaksiegowa
            // 
            this.colIDNaksiegowa.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.colIDNaksiegowa.AppearanceCell.Options.UseBackColor = true;
            this.colIDNaksiegowa.AppearanceCell.Options.UseTextOptions = true;
            this.colIDNaksiegowa.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIDNaksiegowa.AppearanceHeader.Options.UseTextOptions = true;
            this.colIDNaksiegowa.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIDNaksiegowa.Caption = "IDHurt";
            this.colIDNaksiegowa.FieldName = "IDNaksiegowa";
            this.colIDNaksiegowa.Name = "colIDNaksiegowa";
            this.colIDNaksiegowa.Visible = true;
            // 
            // colStawka
            // 
            this.colStawka.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.colStawka.AppearanceCell.Options.UseBackColor = true;
            this.colStawka.AppearanceCell.Options.UseTextOptions = true;
            this.colStawka.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colStawka.AppearanceHeader.Options.UseTextOptions = true;
            this.colStawka.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStawka.Caption = "Nr Faktury";
            this.colStawka.DisplayFormat.FormatString = "c";
            this.colStawka.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStawka.FieldName = "Stawka";
            this.colStawka.Name = "colStawka";
            this.colStawka.Visible = true;
            // 
            // colCenaWspol
            // 
            this.colCenaWspol.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.colCenaWspol.AppearanceCell.Options.UseBackColor = true;
            this.colCenaWspol.Caption = "WspolDostepny";
            this.colCenaWspol.DisplayFormat.FormatString = "c";
            this.colCenaWspol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCenaWspol.FieldName = "WspolDostepny";
            this.colCenaWspol.Name = "colCenaWspol";
            this.colCenaWspol.Visible = true;
            // 
            // gridBandSklepDetaliczny
            // 
            this.gridBandSklepDetaliczny.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridBandSklepDetaliczny.AppearanceHeader.Options.UseFont = true;
            this.gridBandSklepDetaliczny.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandSklepDetaliczny.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandSklepDetaliczny.Caption = "Sklep detaliczny";
            this.gridBandSklepDetaliczny.Columns.Add(this.colSprzedazDetal);
            this.gridBandSklepDetaliczny.Columns.Add(this.colSprzedazDetal1);
            this.gridBandSklepDetaliczny.Name = "gridBandSklepDetaliczny";
            this.gridBandSklepDetaliczny.VisibleIndex = 3;
            this.gridBandSklepDetaliczny.Width = 150;
            // 
            // colSprzedazDetal
            // 
            this.colSprzedazDetal.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colSprzedazDetal.AppearanceCell.Options.UseBackColor = true;
            this.colSprzedazDetal.AppearanceHeader.Options.UseTextOptions = true;
            this.colSprzedazDetal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSprzedazDetal.Caption = "Cena";
            this.colSprzedazDetal.DisplayFormat.FormatString = "c";
            this.colSprzedazDetal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSprzedazDetal.FieldName = "SprzedazDetal";
            this.colSprzedazDetal.Name = "colSprzedazDetal";
            this.colSprzedazDetal.OptionsColumn.ReadOnly = true;
            this.colSprzedazDetal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SprzedazDetal", "Suma={0:c}")});
            this.colSprzedazDetal.Visible = true;
            // 
            // colSprzedazDetal1
            // 
            this.colSprzedazDetal1.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colSprzedazDetal1.AppearanceCell.Options.UseBackColor = true;
            this.colSprzedazDetal1.AppearanceHeader.Options.UseTextOptions = true;
            this.colSprzedazDetal1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSprzedazDetal1.Caption = "Data s.";
            this.colSprzedazDetal1.DisplayFormat.FormatString = "c";
            this.colSprzedazDetal1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSprzedazDetal1.FieldName = "SprzedazDetal1";
            this.colSprzedazDetal1.Name = "colSprzedazDetal1";
            this.colSprzedazDetal1.OptionsColumn.ReadOnly = true;
            this.colSprzedazDetal1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SprzedazDetal1", "Suma={0:c}")});
            this.colSprzedazDetal1.Visible = true;
            // 
            // gridBandShowHideSections
            // 
            this.gridBandShowHideSections.Caption = "Sekcja";
            this.gridBandShowHideSections.Name = "gridBandShowHideSections";
            this.gridBandShowHideSections.Visible = false;
            this.gridBandShowHideSections.VisibleIndex = -1;
            this.gridBandShowHideSections.Width = 79;
            // 
            // gridBandHurt
            // 
            this.gridBandHurt.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridBandHurt.AppearanceHeader.Options.UseFont = true;
            this.gridBandHurt.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandHurt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandHurt.Caption = "Sekcja formularza zamówienia";
            this.gridBandHurt.Columns.Add(this.colSprzedazHurt);
            this.gridBandHurt.Columns.Add(this.colSprzedazHurt1);
            this.gridBandHurt.Name = "gridBandHurt";
            this.gridBandHurt.VisibleIndex = 4;
            this.gridBandHurt.Width = 150;
            // 
            // colSprzedazHurt
            // 
            this.colSprzedazHurt.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colSprzedazHurt.AppearanceCell.Options.UseBackColor = true;
            this.colSprzedazHurt.AppearanceHeader.Options.UseTextOptions = true;
            this.colSprzedazHurt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSprzedazHurt.Caption = "Cena";
            this.colSprzedazHurt.DisplayFormat.FormatString = "c";
            this.colSprzedazHurt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSprzedazHurt.FieldName = "SprzedazHurt";
            this.colSprzedazHurt.Name = "colSprzedazHurt";
            this.colSprzedazHurt.OptionsColumn.ReadOnly = true;
            this.colSprzedazHurt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SprzedazHurt", "Suma={0:c}")});
            this.colSprzedazHurt.Visible = true;
            // 
            // colSprzedazHurt1
            // 
            this.colSprzedazHurt1.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colSprzedazHurt1.AppearanceCell.Options.UseBackColor = true;
            this.colSprzedazHurt1.AppearanceHeader.Options.UseTextOptions = true;
            this.colSprzedazHurt1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSprzedazHurt1.Caption = "Data s.";
            this.colSprzedazHurt1.DisplayFormat.FormatString = "c";
            this.colSprzedazHurt1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSprzedazHurt1.FieldName = "SprzedazHurt1";
            this.colSprzedazHurt1.Name = "colSprzedazHurt1";
            this.colSprzedazHurt1.OptionsColumn.ReadOnly = true;
            this.colSprzedazHurt1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SprzedazHurt1", "Suma={0:c}")});
            this.colSprzedazHurt1.Visible = true;
            // 
            // gridBandUslugiBudowlane
            // 
            this.gridBandUslugiBudowlane.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridBandUslugiBudowlane.AppearanceHeader.Options.UseFont = true;
            this.gridBandUslugiBudowlane.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandUslugiBudowlane.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandUslugiBudowlane.Caption = "Sekcja paragonu";
            this.gridBandUslugiBudowlane.Columns.Add(this.colSprzedazUslugi);
            this.gridBandUslugiBudowlane.Columns.Add(this.colSprzedazUslugi1);
            this.gridBandUslugiBudowlane.Columns.Add(this.colRabat);
            this.gridBandUslugiBudowlane.Name = "gridBandUslugiBudowlane";
            this.gridBandUslugiBudowlane.VisibleIndex = 5;
            this.gridBandUslugiBudowlane.Width = 225;
            // 
            // colSprzedazUslugi
            // 
            this.colSprzedazUslugi.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.colSprzedazUslugi.AppearanceCell.Options.UseBackColor = true;
            this.colSprzedazUslugi.AppearanceHeader.Options.UseTextOptions = true;
            this.colSprzedazUslugi.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSprzedazUslugi.Caption = "Cena";
            this.colSprzedazUslugi.DisplayFormat.FormatString = "c";
            this.colSprzedazUslugi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSprzedazUslugi.FieldName = "SprzedazUslugi";
            this.colSprzedazUslugi.Name = "colSprzedazUslugi";
            this.colSprzedazUslugi.OptionsColumn.ReadOnly = true;
            this.colSprzedazUslugi.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SprzedazUslugi", "Suma={0:c}")});
            this.colSprzedazUslugi.Visible = true;
            // 
            // colSprzedazUslugi1
            // 
            this.colSprzedazUslugi1.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.colSprzedazUslugi1.AppearanceCell.Options.UseBackColor = true;
            this.colSprzedazUslugi1.AppearanceHeader.Options.UseTextOptions = true;
            this.colSprzedazUslugi1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSprzedazUslugi1.Caption = "Data s.";
            this.colSprzedazUslugi1.DisplayFormat.FormatString = "c";
            this.colSprzedazUslugi1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSprzedazUslugi1.FieldName = "SprzedazUslugi1";
            this.colSprzedazUslugi1.Name = "colSprzedazUslugi1";
            this.colSprzedazUslugi1.OptionsColumn.ReadOnly = true;
            this.colSprzedazUslugi1.Visible = true;
            // 
            // colRabat
            // 
            this.colRabat.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.colRabat.AppearanceCell.Options.UseBackColor = true;
            this.colRabat.AppearanceHeader.Options.UseTextOptions = true;
            this.colRabat.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRabat.Caption = "Rabat";
            this.colRabat.DisplayFormat.FormatString = "c";
            this.colRabat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRabat.FieldName = "Rabat";
            this.colRabat.Name = "colRabat";
            this.colRabat.OptionsColumn.ReadOnly = true;
            this.colRabat.Visible = true;
            // 
            // gridBandUslugi
            // 
            this.gridBandUslugi.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridBandUslugi.AppearanceHeader.Options.UseFont = true;
            this.gridBandUslugi.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandUslugi.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandUslugi.Caption = "Sekcja usługi budowlane";
            this.gridBandUslugi.Columns.Add(this.colPotencjalnymyDocelowymZeZmienionegoFormularzaPanelZWartosciamiNaPlynepowZerowaniuWielkosciWyswietlanychWartosciPoPrzecinku1);
            this.gridBandUslugi.Columns.Add(this.colSprzedaz0);
            this.gridBandUslugi.Columns.Add(this.colMTW);
            this.gridBandUslugi.Name = "gridBandUslugi";
            this.gridBandUslugi.VisibleIndex = 6;
            this.gridBandUslugi.Width = 225;
            // 
            // colPotencjalnymyDocelowymZeZmienionegoFormularzaPanelZWartosciamiNaPlynepowZerowaniuWielkosciWyswietlanychWartosciPoPrzecinku1
            // 
            this.colPotencjalnymyDocelowymZeZmienionegoFormularzaPanelZWartosciamiNaPlynepowZerowaniuWielkosciWyswietlanychWartosciPoPrzecinku1.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.colPotencjalnymyDocelowymZeZmienionegoFormularzaPanelZWartosciamiNaPlynepowZerowaniuWielkosciWyswietlanychWartosciPoPrzecinku1.AppearanceCell.Options.UseBackColor = true;
            this.colPotencjalnymyDocelowymZeZmienionegoFormularzaPanelZWartosciamiNaPlynepowZerowaniuWielkosciWyswietlanychWartosciPoPrzecinku1.AppearanceHeader.Options.UseTextOptions = true;
            this.colPotencjalnymyDocelowymZeZmienionegoFormularzaPanelZWartosciamiNaPlynepowZerowaniuWielkosciWyswietlanychWartosciPoPrzecinku1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPotencjalnymyDocelowymZeZmienionegoFormularzaPanelZWartosciamiNaPlynepowZerowaniuWielkosciWyswietlanychWartosciPoPrzecinku1.Caption = "Cena";
            this.colPotencjalnymyDocelowymZeZmienionegoFormularzaPanelZWartosciamiNaPlynepowZerowaniuWielkosciWyswietlanychWartosciPoPrzecinku1.DisplayFormat.FormatString = "c";
            this.colPotencjalnymyDocelowymZeZmienionegoFormularzaPanelZWartosciamiNaPlynepowZerowaniuWielkosciWyswietlanychWartosciPoPrzecinku1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPotencjalnymyDocelowymZeZmienionegoFormularzaPanelZWartosciamiNaPlynepowZerowaniuWielkosciWyswietlanychWartosciPoPrzecinku1.FieldName = "SprzedazUslugi";
            this.colPotencjalnymyDocelowymZeZmienionegoFormularzaPanelZWartosciamiNaPlynepowZerowaniuWielkosciWyswietlanychWartosciPoPrzecinku1.Name = "colPotencjalnymyDocelowymZeZmienionegoFormularzaPanelZWartosciamiNaPlynepowZerowaniuWielkosciWyswieYWARTOSCIPLNlanychWartosciPoPrzecinku1";
            this.colPotencjalnymyDocelowymZeZmienionegoFormularzaPanelZWartosciamiNaPlynepowZerowaniuWielkosciWyswietlanychWartosciPoPrzecinku1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SprzedazUslugi", "Suma={0:c}")});
            this.colPotencjalnymyDocelowymZeZmienionegoFormularzaPanelZWartosciamiNaPlynepowZerowaniuWielkosciWyswietlanychWartosciPoPrzecinku1.Visible = true;
            // 
            // colSprzedaz0
            // 
            this.colSprzedaz0.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.colSprzedaz0.AppearanceCell.Options.UseBackColor = true;
            this.colSprzedaz0.AppearanceHeader.Options.UseTextOptions = true;
            this.colSprzedaz0.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSprzedaz0.Caption = "Data s.";
            this.colSprzedaz0.DisplayFormat.FormatString = "c";
            this.colSprzedaz0.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSprzedaz0.FieldName = "SprzedazUslugi1";
            this.colSprzedaz0.Name = "colSprzedaz0";
            this.colSprzedaz0.OptionsColumn.ReadOnly = true;
            this.colSprzedaz0.Visible = true;
            // 
            // colMTW
            // 
            this.colMTW.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.colMTW.AppearanceCell.Options.UseBackColor = true;
            this.colMTW.AppearanceHeader.Options.UseTextOptions = true;
            this.colMTW.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMTW.Caption = "Rabat";
            this.colMTW.DisplayFormat.FormatString = "c";
            this.colMTW.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMTW.FieldName = "MTW";
            this.colMTW.Name = "colMTW";
            this.colMTW.OptionsColumn.ReadOnly = true;
            this.colMTW.Visible = true;
            // 
            // colKod1
            // 
            this.colKod1.Caption = "Kod towaru";
            this.colKod1.FieldName = "KodTowaru";
            this.colKod1.Name = "colKod1";
            this.colKod1.Visible = true;
            // 
            // FZestawienieSprzedazyTowarow
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonEditVisible = false;
            this.ButtonExportVisible = true;
            this.ClientSize = new System.Drawing.Size(1184, 568);
            this.GridControl = this.gridViewRow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "FZestawienieSprzedazyTowarow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Zestawienie sprzedaży";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FZestawienieSprzedazyTowarow_FormClosing);
            this.Load += new System.EventHandler(this.FZestawienieSprzedazyTowarow_Load);
            this.panelCenter.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRow)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region Componenty

        private System.ComponentModel.IContainer components;
        private GridControl gridControl;
        private BandedGridView gridViewRow;
        private System.Windows.Forms.BindingSource bindingSource;
        private BandedGridColumn colKodKrahenta;
        private BandedGridColumn colBarCode;
        private BandedGridColumn colNazwaKontrahenta;
        private BandedGridColumn colDataMagazynowa;
        private BandedGridColumn colNumerDok;
        private BandedGridColumn colDataSprzedazy;
        private BandedGridColumn colDataWystawienia;
        private BandedGridColumn colNumerDokumentu;
        private BandedGridColumn colStanMagazynu;
        private BandedGridColumn colIloscDostepnych;
        private BandedGridColumn colCenaWspol;
        private BandedGridColumn colSprzedazDetal;
        private BandedGridColumn colSprzedazDetal1;
        private BandedGridColumn colSprzedazUslugi;
        private BandedGridColumn colSprzedazUslugi1;
        private BandedGridColumn colRabat;
        private BandedGridColumn colIDDetaliczny;
        private BandedGridColumn colCenaMagazynowa;
        private BandedGridColumn colSprzedazHurt;
        private BandedGridColumn colSprzedazHurt1;
        private BandedGridColumn colPotencjalnymyDocelowymZeZmienionegoFormularzaPanelZWartosciamiNaPlynepowZerowaniuWielkosciWyswietlanychWartosciPoPrzecinku1;
        private BandedGridColumn colSprzedaz0;
        private BandedGridColumn colMTW;
        private BandedGridColumn colIDNaksiegowa;
        private BandedGridColumn colStawka;
        private BandedGridColumn colKod1;
        private BandedGridColumn colIDHurt;
        private BandedGridColumn colF5DeleteAll;
        private GridBand gridBandKontrahent;
        private BandedGridColumn colKodKontrahenta1;
        private GridBand gridBand1;
        private GridBand gridBandDokument;
        private GridBand gridBandMagazyn;
        private GridBand gridBandSklepDetaliczny;
        private GridBand gridBandShowHideSections;
        private GridBand gridBandHurt;
        private GridBand gridBandUslugiBudowlane;
        private GridBand gridBandUslugi;
        #endregion
    }
}
