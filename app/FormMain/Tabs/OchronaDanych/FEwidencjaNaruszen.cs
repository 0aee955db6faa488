/*
 * Shows the breach register as a tab: a grid bound to a NavBDRodoEwidencjaIncydentow source, with
 * a left menu of add, edit and delete links. The links and the grid's own RowNew, RowEdit and
 * RowDelete events both lead into WykonajDodanie, WykonajEdycje and WykonajUsuniecie. Each of
 * these checks the user's rights again, opens a dialog and then reloads the grid through
 * OdswiezDane. The host drives the tab through LoadSettings, RefreshData, SaveSettings and Search.
 * RefreshData does nothing until OnLoad has set wczesniejsza_zakladka, and the global
 * DisableDataRefresh flag stops every reload.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonClasses.Interfaces;
using CommonControls;
using DevExpress.Utils;
using BaseClasses.Enums;
using DatabaseLibraries;
using BaseClasses;
using BaseClasses.Helpers;
using FormEditCommon.Helpers;
using FormMain.Dialogi;

namespace FormMain.Tabs.OchronaDanych
{
    /// <summary>
    /// Zakładka ewidencji naruszeń Ochrony Danych Osobowych RODO
    /// </summary>
    public class FEwidencjaNaruszen : BaseNestedableForm, INestedableForm, ISearchable
	{
		#region ZMIENNE

		/// <summary>
		/// Czy przeładowano dane
		/// </summary>
		private bool wczesniejsza_zakladka;

		/// <summary>
		/// Źródło danych ewidencji naruszeń
		/// </summary>
		private NavBDRodoEwidencjaIncydentow ewidencjaNaruszen;

		/// <summary>
		/// Czy rozpoczęto na starcie aplikacji
		/// </summary>
		private bool StartupPhase;

		private System.ComponentModel.IContainer components = null;
		private FinePanel pnlMenu;
		private TortazoNavigableDataGridControl grdEwidencjaNaruszen;
		private TortazoLinkLabelIcon btnDodaj;
		private TortazoLinkLabelIcon btnEdytuj;
		private TortazoLinkLabelIcon btnUsun;
		private ImageCollection imageCollection1;

		#endregion

		#region KONSTRUKTORY

		/// <summary>
		/// Konstruktor klasy zakładki z ewidencją naruszeń Ochrony Danych Osobowych
		/// </summary>
		public FEwidencjaNaruszen()
		{
			// Must run first, because UtworzKolumny and every following line use the controls it
			// creates.
			InitializeComponent();

			this.UtworzKolumny();

			Guid = new Guid(Settings.CONTENT_TAB_EWIDENCJA_RODONARUSZEN);

			// The data source is created after the columns exist and is then attached as the
			// grid's NavigableSource.
			ewidencjaNaruszen = new NavBDRodoEwidencjaIncydentow();

			grdEwidencjaNaruszen.AllowMultiSelect = false;

			grdEwidencjaNaruszen.Grid.Name = Settings.CONTENT_TAB_EWIDENCJA_RODONARUSZEN_GRID;
			grdEwidencjaNaruszen.NavigableSource = ewidencjaNaruszen;
			// These grid events call the same methods as the menu links, so the permission checks
			// inside those methods cover both paths.
			grdEwidencjaNaruszen.RowNew += (sender, e) => this.WykonajDodanie();
			grdEwidencjaNaruszen.RowEdit += (sender, e) => this.WykonajEdycje();
			grdEwidencjaNaruszen.RowDelete += (sender, e) => this.WykonajUsuniecie();

			//Włączam filtrowanie automatyczne
			grdEwidencjaNaruszen.GridView.OptionsBehavior.AllowIncrementalSearch = true;

			// Disabling a link only affects the menu; the grid events still reach the actions,
			// which is why each action checks the right again.
			btnDodaj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(Settings.CONTENT_TAB_EWIDENCJA_RODONARUSZEN_INSERT);
			btnUsun.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(Settings.CONTENT_TAB_EWIDENCJA_RODONARUSZEN_DELETE);
			btnEdytuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(Settings.CONTENT_TAB_EWIDENCJA_RODONARUSZEN_EDIT);
		}

		#endregion

		#region METODY

		/// <summary>
		/// Na akcje kliknięcia na etykietę "Usuń"
		/// </summary>
		private void lblUsun_Click(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.WykonajUsuniecie();
		}

		/// <summary>
		/// Na akcje kliknięcia na etykietę "Edytuj"
		/// </summary>
		private void lblEdytuj_Click(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.WykonajEdycje();
		}

		/// <summary>
		/// Na akcje kliknięcia na etykietę "Dodaj"
		/// </summary>
		private void lblDodaj_Click(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.WykonajDodanie();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// Marks the tab as loaded, so from now on RefreshData is allowed to reload it.
			wczesniejsza_zakladka = true;
		}

		/// <summary>
		/// Usuwa zaznaczony wiersz
		/// </summary>
		private void WykonajUsuniecie()
		{
			if (!CCommonSettings.CurrentUserProfile.HasAccessTo(Settings.CONTENT_TAB_EWIDENCJA_RODONARUSZEN_DELETE))
			{
				return;
			}

			try
			{
				// A negative index means there is no current row, so nothing is deleted and no
				// prompt is shown.
				if (grdEwidencjaNaruszen.CurrentRowIndex < 0)
				{
					return;
				}

				// With several rows selected the prompt states the count, e.g. 3 gives "Czy na
				// pewno usunąć 3 zaznaczonych naruszeń?"; otherwise it asks about a single
				// document.
				using (FUsuwanieDokumentu fUsuwanie = new FUsuwanieDokumentu(
					grdEwidencjaNaruszen.AreMultipleRowsSelected ? string.Format("Czy na pewno usunąć {0} zaznaczonych naruszeń?", grdEwidencjaNaruszen.SelectedRowsCount) : "Czy na pewno usunąć wybrany dokument?",
					true, true))
				{
					if (fUsuwanie.ShowDialog() != DialogResult.Yes)
					{
						return;
					}

					// Each id is deleted and then written to the change history as a Delete. If a
					// delete throws partway, rows already handled stay deleted, the refresh is
					// skipped and ErrorHelper receives the exception.
					foreach (int id in grdEwidencjaNaruszen.SelectedRowsId)
					{
						this.ewidencjaNaruszen.DeleteItem(id);
						AuditorHolder.Auditor.SaveHistory(id, Settings.CONTENT_TAB_EWIDENCJA_RODONARUSZEN, HistoryOfChangesOperation.Delete);
					}

					this.OdswiezDane();
				}
			}
			catch (Exception ex)
			{
				ErrorHelper.HandleException(ex);
			}
		}

		/// <summary>
		/// Edytuje zaznaczone naruszenie
		/// </summary>
		private void WykonajEdycje()
		{
			if (!CCommonSettings.CurrentUserProfile.HasAccessTo(Settings.CONTENT_TAB_EWIDENCJA_RODONARUSZEN_EDIT))
			{
				return;
			}

			// Editing needs exactly one current row; with none, or with several selected, it
			// returns without opening the dialog.
			if (grdEwidencjaNaruszen.CurrentRowIndex < 0 || grdEwidencjaNaruszen.AreMultipleRowsSelected)
			{
				return;
			}

			using (FEdycjaRodoNaruszenie f = new FEdycjaRodoNaruszenie())
			{
				f.DocumentEdit(grdEwidencjaNaruszen.CurrentRowId);
				f.ShowDialog();
			}

			// Reloads after any dialog result, because the value returned by ShowDialog is not
			// checked.
			this.OdswiezDane();
		}

		/// <summary>
		/// Dodaje nowe naruszenie
		/// </summary>
		private void WykonajDodanie()
		{
			if (!CCommonSettings.CurrentUserProfile.HasAccessTo(Settings.CONTENT_TAB_EWIDENCJA_RODONARUSZEN_INSERT))
			{
				return;
			}

			// An expired trial blocks adding: it shows the end-of-trial notice before any dialog
			// is created.
			if (CCommonSettings.TestPeriodExpired)
			{
				GlobalHelper.ShowEndOfTrialInfo();
				return;
			}

			using (FEdycjaRodoNaruszenie f = new FEdycjaRodoNaruszenie())
			{
				f.DocumentNew();

				// Only an OK result reloads the grid; cancelling a new record leaves the grid
				// unchanged.
				if (f.ShowDialog() == DialogResult.OK)
				{
					this.OdswiezDane();
				}
			}
		}

		/// <summary>
		/// Tworzy kolumny z ewidencją naruszeń
		/// </summary>
		private void UtworzKolumny()
		{
			// Layout is suspended while GridColumnHelper adds the columns and is resumed once when
			// all of them are in place.
			this.SuspendLayout();

			GridColumnHelper.UtworzKolumnyDlaRodoEwidencjaNaruszen(this.grdEwidencjaNaruszen);

			this.ResumeLayout();
		}

		/// <summary>
		/// Odświeża zawartość ewidencji naruszeń
		/// </summary>
		private void OdswiezDane()
		{
			if (CCommonSettings.DisableDataRefresh)
			{
				return;
			}

			try
			{
				Cursor = Cursors.WaitCursor;

				// This branch needs both StartupPhase and portioning to be on. It clears
				// StartupPhase, so any later call takes the else branch.
				if (StartupPhase && grdEwidencjaNaruszen.IsPortioningEnabled)
				{
					StartupPhase = false;

					grdEwidencjaNaruszen.RefreshData();
				}
				else
				{
					// The current row id is read before FirstPortion(-1) reloads the data and is
					// then passed to FindRow, so the selection returns to the same record after
					// the reload.
					int currentId = grdEwidencjaNaruszen.CurrentRowId;
					grdEwidencjaNaruszen.FirstPortion(-1);
					grdEwidencjaNaruszen.FindRow(currentId);
				}

				Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				ErrorHelper.HandleException(ex);
			}
			finally
			{
				// Restores the default cursor even when the reload throws.
				Cursor = Cursors.Default;
			}
		}

		#endregion

		#region INestedableForm

		/// <summary>
		/// Wczytuje ustawienia dla formularza/zakładki
		/// </summary>
		public void LoadSettings()
		{
			grdEwidencjaNaruszen.LoadSettings();
			// Portioning is turned off right after the saved grid settings are loaded.
			grdEwidencjaNaruszen.DisablePortioning();

			// Only users with the export right get XLSX export.
			if (CCommonSettings.CurrentUserProfile.HasAccessTo(Settings.CONTENT_TAB_EWIDENCJA_RODONARUSZEN_EXPORT))
			{
				grdEwidencjaNaruszen.EnableExportToXlsx();
			}
		}

		/// <summary>
		/// Odświeza dane
		/// </summary>
		/// <param name="parameters">Parametry (niewykorzystywane</param>
		public void RefreshData(object parameters = null)
		{
			if (CCommonSettings.DisableDataRefresh)
			{
				return;
			}

			// Until OnLoad sets this flag, refresh requests from the host are ignored.
			if (wczesniejsza_zakladka)
			{
				this.OdswiezDane();
			}
		}

		/// <summary>
		/// Zapisuje ustawienia i parametry otwartego formularza
		/// </summary>
		public void SaveSettings()
		{
			grdEwidencjaNaruszen.SaveSettings();
		}

		#endregion

		#region ISearchable

		/// <summary>
		/// Funkcja wywoływana przez przycisk szukaj
		/// </summary>
		public void Search()
		{
			grdEwidencjaNaruszen.ToggleSearchPanel();
		}

		#endregion

		#region DESIGNER

		/// <summary>
		/// Disposes the designer container only when disposing is true and the container exists,
		/// then lets the base class release the rest.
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
		/// The grid is added before pnlMenu because WinForms docks children from the last added to
		/// the first. The left menu therefore takes its 200 pixels first and the filled grid gets
		/// the rest. Inside the menu, the top-docked links stack Dodaj, Edytuj, Usuń below the
		/// 8-pixel top padding, at y = 8, 31 and 54.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FEwidencjaNaruszen));
			this.pnlMenu = new FinePanel();
			this.btnUsun = new TortazoLinkLabelIcon();
			this.imageCollection1 = new ImageCollection();
			this.btnEdytuj = new TortazoLinkLabelIcon();
			this.btnDodaj = new TortazoLinkLabelIcon();
			this.grdEwidencjaNaruszen = new TortazoNavigableDataGridControl();
			this.pnlMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdEwidencjaNaruszen)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlMenu
			// 
			this.pnlMenu.BorderColor = Color.FromArgb(127, 157, 185);
			this.pnlMenu.BorderMargin = 8;
			this.pnlMenu.ButtonVisible = false;
			this.pnlMenu.Controls.Add(this.btnUsun);
			this.pnlMenu.Controls.Add(this.btnEdytuj);
			this.pnlMenu.Controls.Add(this.btnDodaj);
			this.pnlMenu.Dock = DockStyle.Left;
			this.pnlMenu.HeaderText = string.Empty;
			this.pnlMenu.HeaderVisible = false;
			this.pnlMenu.Location = new Point(0, 0);
			this.pnlMenu.Name = "pnlMenu";
			this.pnlMenu.Padding = new Padding(8, 8, 0, 0);
			this.pnlMenu.PanelType = EFinePanelType.Menu;
			this.pnlMenu.Size = new Size(200, 480);
			this.pnlMenu.TabIndex = 0;
			// 
			// btnUsun
			// 
			this.btnUsun.Dock = DockStyle.Top;
			this.btnUsun.IconMargin = 0;
			this.btnUsun.ImageCollection = this.imageCollection1;
			this.btnUsun.ImageIndex = 2;
			this.btnUsun.ImageList = null;
			this.btnUsun.LinkMargin = 6;
			this.btnUsun.LinkText = "Usuń naruszenie";
			this.btnUsun.Location = new Point(8, 54);
			this.btnUsun.Margin = new Padding(3, 3, 3, 0);
			this.btnUsun.Name = "btnUsun";
			this.btnUsun.Size = new Size(192, 30);
			this.btnUsun.TabIndex = 6;
			this.btnUsun.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblUsun_Click);
			// 
			// imageCollection1
			// 
			this.imageCollection1.ImageStream = ((ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
			// 
			// btnEdytuj
			// 
			this.btnEdytuj.Dock = DockStyle.Top;
			this.btnEdytuj.IconMargin = 0;
			this.btnEdytuj.ImageCollection = this.imageCollection1;
			this.btnEdytuj.ImageIndex = 1;
			this.btnEdytuj.ImageList = null;
			this.btnEdytuj.LinkMargin = 6;
			this.btnEdytuj.LinkText = "Edytuj naruszenie";
			this.btnEdytuj.Location = new Point(8, 31);
			this.btnEdytuj.Margin = new Padding(3, 3, 3, 0);
			this.btnEdytuj.Name = "btnEdytuj";
			this.btnEdytuj.Size = new Size(192, 23);
			this.btnEdytuj.TabIndex = 7;
			this.btnEdytuj.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblEdytuj_Click);
			// 
			// btnDodaj
			// 
			this.btnDodaj.Dock = DockStyle.Top;
			this.btnDodaj.IconMargin = 0;
			this.btnDodaj.ImageCollection = this.imageCollection1;
			this.btnDodaj.ImageIndex = 0;
			this.btnDodaj.ImageList = null;
			this.btnDodaj.LinkMargin = 6;
			this.btnDodaj.LinkText = "Dodaj naruszenie";
			this.btnDodaj.Location = new Point(8, 8);
			this.btnDodaj.Margin = new Padding(3, 3, 3, 0);
			this.btnDodaj.Name = "btnDodaj";
			this.btnDodaj.Size = new Size(192, 23);
			this.btnDodaj.TabIndex = 5;
			this.btnDodaj.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblDodaj_Click);
			// 
			// grdEwidencjaNaruszen
			// 
			this.grdEwidencjaNaruszen.Dock = DockStyle.Fill;
			this.grdEwidencjaNaruszen.Location = new Point(200, 0);
			this.grdEwidencjaNaruszen.Name = Settings.CONTENT_TAB_EWIDENCJA_RODONARUSZEN_GRID;
			this.grdEwidencjaNaruszen.Size = new Size(440, 480);
			this.grdEwidencjaNaruszen.TabIndex = 1;
			// 
			// FEwidencjaNaruszen
			// 
			this.Appearance.BackColor = Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(640, 480);
			this.Controls.Add(this.grdEwidencjaNaruszen);
			this.Controls.Add(this.pnlMenu);
			this.ImageIndex = 2;
			this.Name = "FEwidencjaNaruszen";
			this.Text = "Ewidencja naruszeń";
			this.pnlMenu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdEwidencjaNaruszen)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
