/*
 * Shows unpaid documents in a read-only grid so the user can pick one, and reports the pick
 * through an event. The filter constructor restores the saved window size, presets Cancel, then
 * loads rows from the provider using the caller's filter after forcing two of its fields. OK, a
 * double-click on a cell and Return all go through one selection path: it raises WyborDokumentu
 * with the focused row, then closes with OK. Every close stores the window size under the current
 * user's registry keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Filters;
using BaseClasses.Enums;
using Registry;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DatabaseLibraries.DatabaseObjectProvider.DokumentyNiezaplacone;

namespace DialogsCommon
{
	public class FWyborDokumentuNiezaplaconego : FBaseForm
	{
		/// <summary>
		/// Builds the controls only: it loads no data, reads no stored size and leaves DialogResult
		/// unset.
		/// </summary>
		public FWyborDokumentuNiezaplaconego()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Loads the saved size before the grid is filled; defaults to Cancel so closing the window
		/// any other way reports no choice.
		/// </summary>
		public FWyborDokumentuNiezaplaconego(CFiltrDokumentowNiezaplaconych filtr)
			: this()
		{
			WczytajRejestrEkranu();
			DialogResult = DialogResult.Cancel;
			WstawDanePodstawowe(filtr);
		}

		/// <summary>
		/// Handlers run synchronously while the form is still open, before DialogResult becomes OK.
		/// </summary>
		public event EventHandler<WyborDokumentuNiezaplaconegoEventArgs> WyborDokumentu;

		private void OnWyborDokumentu(CDokumentNiezaplacony dokument)
		{
			// Raised only when a document row is picked, before the dialog closes with OK.
			if (WyborDokumentu != null)
			{
				WyborDokumentu(this, new WyborDokumentuNiezaplaconegoEventArgs(dokument));
			}
		}

		private void OnBtnAnulujClick(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void OnBtnWybierzClick(object sender, EventArgs e)
		{
			WczytajWybranyDokument();
		}

		private void OnView_DoubleClick(object sender, EventArgs e)
		{
			GridView view = sender as GridView;
			if (view != null)
			{
				// MousePosition is in screen coordinates; CalcHitInfo needs grid-client
				// coordinates, so the point is converted first.
				Point pt = view.GridControl.PointToClient(Control.MousePosition);
				// Only a double-click on a data cell picks a row; clicks on headers or empty space
				// are ignored.
				DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(new Point(pt.X, pt.Y));
				if (info.InRowCell)
				{
					WczytajWybranyDokument();
				}
			}
		}

		/// <summary>
		/// Attached to the form with KeyPreview on, so Return and Escape work wherever focus is in
		/// the dialog.
		/// </summary>
		private void OnView_KeyUp(object sender, KeyEventArgs e)
		{
			// Fires on key release; with no focused data row this does nothing and the dialog
			// stays open.
			if (e.KeyCode == Keys.Return)
			{
				WczytajWybranyDokument();
			}
			if (e.KeyCode == Keys.Escape)
			{
				DialogResult = DialogResult.Cancel;
				Close();
			}
		}

		/// <summary>
		/// Saves the size on every close, whether OK, Cancel or Escape.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
		{
			// The size is saved before base handling, so it is stored even if a Closing handler
			// then cancels the close.
			ZapiszRejestrEkranu();
			base.OnClosing(e);
		}

		private bool VerifyFocusDokumentuNiezaplaconego()
		{
			// Negative handles mean no row or a non-data row, such as an empty grid.
			return View.FocusedRowHandle >= 0;
		}

		private void WstawDanePodstawowe(CFiltrDokumentowNiezaplaconych filtr)
		{
			// Overwrites the caller's filter in place: every due-date status, counted from one day
			// overdue, whatever was asked.
			filtr.StatusDniPoTerminie = BaseClasses.Enums.Filtr.Status.Off;
			filtr.DniPoTerminie = 1;
			// Columns bind by FieldName because AutoPopulateColumns is off, so each name must
			// match a property of the returned rows.
			dataSource.DataSource = DokumentyNiezaplacone.WczytajDokumentyNiezaplacone(filtr);
		}

		private void WczytajRejestrEkranu()
		{
			// Falls back to the designer size when no value has been stored for this user.
			using (VirtualRegistry rej = new VirtualRegistry(RegistryLocation.LocalUser))
			{
				base.Width = rej.GetInt("FWyborDokumentuNiezaplaconego.Width", base.Width);
				base.Height = rej.GetInt("FWyborDokumentuNiezaplaconego.Height", base.Height);
			}
		}

		private void ZapiszRejestrEkranu()
		{
			using (VirtualRegistry rej = new VirtualRegistry(RegistryLocation.LocalUser))
			{
				// These key names must match the ones read in WczytajRejestrEkranu, or the saved
				// size is never restored.
				rej.SetInt("FWyborDokumentuNiezaplaconego.Width", base.Width);
				rej.SetInt("FWyborDokumentuNiezaplaconego.Height", base.Height);
			}
		}

		/// <summary>
		/// Does nothing unless a real document row is focused, so the dialog stays open.
		/// </summary>
		private void WczytajWybranyDokument()
		{
			if (VerifyFocusDokumentuNiezaplaconego())
			{
				// GetRow returns the bound object; any row that is not a CDokumentNiezaplacony
				// becomes null and is ignored.
				CDokumentNiezaplacony dok = View.GetRow(View.FocusedRowHandle) as CDokumentNiezaplacony;
				if (dok != null)
				{
					OnWyborDokumentu(dok);
					DialogResult = DialogResult.OK;
					Close();
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never creates components, so the null check is what lets this
			// run.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// VisibleIndex, not the order columns are added, sets display order: Status appears
		/// fourth, between Klient and Kierujący.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnAnuluj = new CommonControls.TortazoButton();
			this.btnOk = new CommonControls.TortazoButton();
			this.dataSource = new DevExpress.XtraGrid.GridControl();
			this.View = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colNumerDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMagazyn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKlient = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKierujacy = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemDateTerminPlatnosci = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.colTerminPlatnosci = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDniPoTerminie = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colWartoscZaplacona = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colWartoscZaplaconaMagazyn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colWartosc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colWartoscNiezaplaconaMagazyn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStatusDni = new DevExpress.XtraGrid.Columns.GridColumn();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.View)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateTerminPlatnosci)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateTerminPlatnosci.CalendarTimeProperties)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btnAnuluj);
			this.panel1.Controls.Add(this.btnOk);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 332);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(984, 49);
			this.panel1.TabIndex = 10;
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.Location = new System.Drawing.Point(816, 14);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 3;
			this.btnOk.Text = "&Ok";
			this.btnOk.Click += new System.EventHandler(this.OnBtnWybierzClick);
			// 
			// btnAnuluj
			// 
			this.btnAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAnuluj.Location = new System.Drawing.Point(897, 14);
			this.btnAnuluj.Name = "btnAnuluj";
			this.btnAnuluj.Size = new System.Drawing.Size(75, 23);
			this.btnAnuluj.TabIndex = 2;
			this.btnAnuluj.Text = "&Anuluj";
			this.btnAnuluj.Click += new System.EventHandler(this.OnBtnAnulujClick);
			// 
			// dataSource
			// 
			this.dataSource.Cursor = System.Windows.Forms.Cursors.Default;
			this.dataSource.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataSource.Location = new System.Drawing.Point(0, 0);
			this.dataSource.MainView = this.View;
			this.dataSource.Name = "dataSource";
			this.dataSource.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemDateTerminPlatnosci});
			this.dataSource.Size = new System.Drawing.Size(984, 332);
			this.dataSource.TabIndex = 12;
			this.dataSource.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.View});
			// 
			// View
			// 
			this.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colNumerDokumentu,
			this.colMagazyn,
			this.colKlient,
			this.colKierujacy,
			this.colTerminPlatnosci,
			this.colDniPoTerminie,
			this.colWartoscZaplacona,
			this.colWartoscZaplaconaMagazyn,
			this.colWartosc,
			this.colWartoscNiezaplaconaMagazyn,
			this.colStatusDni});
			this.View.GridControl = this.dataSource;
			this.View.Name = "View";
			this.View.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.View.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.View.OptionsBehavior.AllowIncrementalSearch = true;
			this.View.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
			this.View.OptionsBehavior.AutoPopulateColumns = false;
			this.View.OptionsBehavior.Editable = false;
			this.View.OptionsBehavior.ReadOnly = true;
			this.View.OptionsCustomization.AllowFilter = false;
			this.View.OptionsCustomization.AllowGroup = false;
			this.View.OptionsDetail.EnableMasterViewMode = false;
			this.View.OptionsFilter.AllowColumnMRUFilterList = false;
			this.View.OptionsFilter.AllowFilterEditor = false;
			this.View.OptionsFilter.AllowMRUFilterList = false;
			this.View.OptionsFind.FindDelay = 250;
			this.View.OptionsMenu.EnableFooterMenu = false;
			this.View.OptionsMenu.EnableGroupPanelMenu = false;
			this.View.OptionsView.ShowGroupPanel = false;
			this.View.RowHeight = 25;
			this.View.DoubleClick += new System.EventHandler(this.OnView_DoubleClick);
			// 
			// colNumerDokumentu
			// 
			this.colNumerDokumentu.Caption = "Numer";
			this.colNumerDokumentu.FieldName = "NumerDokumentu";
			this.colNumerDokumentu.Name = "colNumerDokumentu";
			this.colNumerDokumentu.Visible = true;
			this.colNumerDokumentu.VisibleIndex = 0;
			this.colNumerDokumentu.Width = 91;
			// 
			// colMagazyn
			// 
			this.colMagazyn.AppearanceCell.Options.UseTextOptions = true;
			this.colMagazyn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colMagazyn.Caption = "Magazyn";
			this.colMagazyn.FieldName = "IdMagazynu";
			this.colMagazyn.Name = "colMagazyn";
			this.colMagazyn.Visible = true;
			this.colMagazyn.VisibleIndex = 1;
			this.colMagazyn.Width = 38;
			// 
			// colKlient
			// 
			this.colKlient.Caption = "Klient";
			this.colKlient.FieldName = "IdKontrahenta";
			this.colKlient.Name = "colKlient";
			this.colKlient.Visible = true;
			this.colKlient.VisibleIndex = 2;
			this.colKlient.Width = 111;
			// 
			// colKierujacy
			// 
			this.colKierujacy.Caption = "Kierujący";
			this.colKierujacy.FieldName = "IdDokumentuKierujacego";
			this.colKierujacy.Name = "colKierujacy";
			this.colKierujacy.Visible = true;
			this.colKierujacy.VisibleIndex = 4;
			this.colKierujacy.Width = 96;
			// 
			// colTerminPlatnosci
			// 
			this.colTerminPlatnosci.Caption = "Termin płatności";
			this.colTerminPlatnosci.ColumnEdit = this.repositoryItemDateTerminPlatnosci;
			this.colTerminPlatnosci.FieldName = "TerminPlatnosci";
			this.colTerminPlatnosci.Name = "colTerminPlatnosci";
			this.colTerminPlatnosci.Visible = true;
			this.colTerminPlatnosci.VisibleIndex = 5;
			this.colTerminPlatnosci.Width = 96;
			// 
			// repositoryItemDateTerminPlatnosci
			// 
			this.repositoryItemDateTerminPlatnosci.AutoHeight = false;
			this.repositoryItemDateTerminPlatnosci.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemDateTerminPlatnosci.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemDateTerminPlatnosci.FirstDayOfWeek = System.DayOfWeek.Monday;
			this.repositoryItemDateTerminPlatnosci.Name = "repositoryItemDateTerminPlatnosci";
			// 
			// colDniPoTerminie
			// 
			this.colDniPoTerminie.AppearanceCell.Options.UseTextOptions = true;
			this.colDniPoTerminie.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colDniPoTerminie.Caption = "Dni po terminie";
			this.colDniPoTerminie.FieldName = "DniPoTerminie";
			this.colDniPoTerminie.Name = "colDniPoTerminie";
			this.colDniPoTerminie.Visible = true;
			this.colDniPoTerminie.VisibleIndex = 6;
			this.colDniPoTerminie.Width = 76;
			// 
			// colStatusDni
			// 
			this.colStatusDni.Caption = "Status";
			this.colStatusDni.FieldName = "StatusDni";
			this.colStatusDni.Name = "colStatusDni";
			this.colStatusDni.Visible = true;
			this.colStatusDni.VisibleIndex = 3;
			this.colStatusDni.Width = 152;
			// 
			// colWartoscZaplacona
			// 
			this.colWartoscZaplacona.AppearanceCell.Options.UseTextOptions = true;
			this.colWartoscZaplacona.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colWartoscZaplacona.Caption = "W. zapłacona";
			this.colWartoscZaplacona.DisplayFormat.FormatString = "{0:n2}";
			this.colWartoscZaplacona.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colWartoscZaplacona.FieldName = "WartoscZaplacona";
			this.colWartoscZaplacona.Name = "colWartoscZaplacona";
			this.colWartoscZaplacona.Visible = true;
			this.colWartoscZaplacona.VisibleIndex = 7;
			// 
			// colWartoscZaplaconaMagazyn
			// 
			this.colWartoscZaplaconaMagazyn.AppearanceCell.Options.UseTextOptions = true;
			this.colWartoscZaplaconaMagazyn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colWartoscZaplaconaMagazyn.Caption = "W. zapłacona magazyn";
			this.colWartoscZaplaconaMagazyn.DisplayFormat.FormatString = "{0:n2}";
			this.colWartoscZaplaconaMagazyn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colWartoscZaplaconaMagazyn.FieldName = "WartoscZaplaconaMagazyn";
			this.colWartoscZaplaconaMagazyn.Name = "colWartoscZaplaconaMagazyn";
			this.colWartoscZaplaconaMagazyn.Visible = true;
			this.colWartoscZaplaconaMagazyn.VisibleIndex = 8;
			// 
			// colWartosc
			// 
			this.colWartosc.AppearanceCell.Options.UseTextOptions = true;
			this.colWartosc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colWartosc.Caption = "Wartość";
			this.colWartosc.DisplayFormat.FormatString = "{0:n2}";
			this.colWartosc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colWartosc.FieldName = "Wartosc";
			this.colWartosc.Name = "colWartosc";
			this.colWartosc.Visible = true;
			this.colWartosc.VisibleIndex = 9;
			// 
			// colWartoscNiezaplaconaMagazyn
			// 
			this.colWartoscNiezaplaconaMagazyn.AppearanceCell.Options.UseTextOptions = true;
			this.colWartoscNiezaplaconaMagazyn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colWartoscNiezaplaconaMagazyn.Caption = "W. niezapłacona magazyn";
			this.colWartoscNiezaplaconaMagazyn.FieldName = "WartoscNiezaplaconaMagazyn";
			this.colWartoscNiezaplaconaMagazyn.Name = "colWartoscNiezaplaconaMagazyn";
			this.colWartoscNiezaplaconaMagazyn.Visible = true;
			this.colWartoscNiezaplaconaMagazyn.VisibleIndex = 10;
			this.colWartoscNiezaplaconaMagazyn.Width = 70;
			// 
			// FWyborDokumentuNiezaplaconego
			// 
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(984, 381);
			base.Controls.Add(this.dataSource);
			base.Controls.Add(this.panel1);
			base.KeyPreview = true;
			base.Name = "FWyborDokumentuNiezaplaconego";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Dokumenty niezapłacone";
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnView_KeyUp);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.View)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateTerminPlatnosci.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateTerminPlatnosci)).EndInit();
			this.ResumeLayout(false);

		}

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel1;
		private CommonControls.TortazoButton btnAnuluj;
		private CommonControls.TortazoButton btnOk;
		private DevExpress.XtraGrid.GridControl dataSource;
		/// <summary>
		/// The grid's only view; selection code reads FocusedRowHandle and rows from it.
		/// </summary>
		private DevExpress.XtraGrid.Views.Grid.GridView View;
		private DevExpress.XtraGrid.Columns.GridColumn colNumerDokumentu;
		private DevExpress.XtraGrid.Columns.GridColumn colMagazyn;
		private DevExpress.XtraGrid.Columns.GridColumn colKlient;
		private DevExpress.XtraGrid.Columns.GridColumn colKierujacy;
		private DevExpress.XtraGrid.Columns.GridColumn colTerminPlatnosci;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateTerminPlatnosci;
		private DevExpress.XtraGrid.Columns.GridColumn colDniPoTerminie;
		private DevExpress.XtraGrid.Columns.GridColumn colWartoscZaplacona;
		private DevExpress.XtraGrid.Columns.GridColumn colWartoscZaplaconaMagazyn;
		private DevExpress.XtraGrid.Columns.GridColumn colWartosc;
		private DevExpress.XtraGrid.Columns.GridColumn colWartoscNiezaplaconaMagazyn;
		private DevExpress.XtraGrid.Columns.GridColumn colStatusDni;
	}
}
