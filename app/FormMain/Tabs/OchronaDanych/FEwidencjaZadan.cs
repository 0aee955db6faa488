/*
 * Shows the task register as a tab: a grid bound to a NavBDRodoEwidencjaZadan source, with a left
 * menu of add, edit and delete links. Both the links and the grid's RowNew, RowEdit and RowDelete
 * events run WykonajDodanie, WykonajEdycje and WykonajUsuniecie. Each of these rechecks the user's
 * right, opens an FEdycjaRodoZadanie or confirmation dialog, and reloads through OdswiezDane. The
 * host calls LoadSettings, RefreshData, SaveSettings and Search. Reloads wait until OnLoad has set
 * wczesniejsza_zakladka, and are suppressed whenever DisableDataRefresh is set.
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
    /// Zakładka ewidencji zadań Ochrony Danych Osobowych RODO
    /// </summary>
    public class FEwidencjaZadan : BaseNestedableForm, INestedableForm, ISearchable
	{
		#region ZMIENNE

		/// <summary>
		/// Czy przeładowano dane
		/// </summary>
		private bool wczesniejsza_zakladka;

		/// <summary>
		/// Źródło danych ewidencji zadań
		/// </summary>
		private NavBDRodoEwidencjaZadan ewidencjaZadan;

		/// <summary>
		/// Czy rozpoczęto na starcie aplikacji
		/// </summary>
		private bool StartupPhase;

		private System.ComponentModel.IContainer components = null;
		private FinePanel pnlMenu;
		private TortazoNavigableDataGridControl grdEwidencjaZadan;
		private TortazoLinkLabelIcon btnDodaj;
		private TortazoLinkLabelIcon btnEdytuj;
		private TortazoLinkLabelIcon btnUsun;
		private ImageCollection imageCollection1;

		#endregion

		#region KONSTRUKTORY

		/// <summary>
		/// Konstruktor klasy zakładki z ewidencją zadań Ochrony Danych Osobowych
		/// </summary>
		public FEwidencjaZadan()
		{
			// Creates the controls that the column setup and the grid wiring below rely on.
			InitializeComponent();

			this.UtworzKolumny();

			Guid = new Guid(Settings.CONTENT_TAB_EWIDENCJA_RODOZADAN);

			// The source is attached only after the columns are built.
			ewidencjaZadan = new NavBDRodoEwidencjaZadan();

			grdEwidencjaZadan.AllowMultiSelect = false;

			grdEwidencjaZadan.Grid.Name = Settings.CONTENT_TAB_EWIDENCJA_RODOZADAN_GRID;
			grdEwidencjaZadan.NavigableSource = ewidencjaZadan;
			// Grid-initiated new, edit and delete requests share the menu's methods and so also
			// pass their permission checks.
			grdEwidencjaZadan.RowNew += (sender, e) => this.WykonajDodanie();
			grdEwidencjaZadan.RowEdit += (sender, e) => this.WykonajEdycje();
			grdEwidencjaZadan.RowDelete += (sender, e) => this.WykonajUsuniecie();

			//Włączam filtrowanie automatyczne
			grdEwidencjaZadan.GridView.OptionsBehavior.AllowIncrementalSearch = true;

			// The links are greyed out per right; the actions check the same rights themselves,
			// because the grid events do not go through the links.
			btnDodaj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(Settings.CONTENT_TAB_EWIDENCJA_RODOZADAN_INSERT);
			btnUsun.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(Settings.CONTENT_TAB_EWIDENCJA_RODOZADAN_DELETE);
			btnEdytuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(Settings.CONTENT_TAB_EWIDENCJA_RODOZADAN_EDIT);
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

			// From here on RefreshData is allowed to reload this tab.
			wczesniejsza_zakladka = true;
		}

		/// <summary>
		/// Usuwa zaznaczony wiersz
		/// </summary>
		private void WykonajUsuniecie()
		{
			if (!CCommonSettings.CurrentUserProfile.HasAccessTo(Settings.CONTENT_TAB_EWIDENCJA_RODOZADAN_DELETE))
			{
				return;
			}

			try
			{
				// Without a current row the method returns before any prompt.
				if (grdEwidencjaZadan.CurrentRowIndex < 0)
				{
					return;
				}

				// The prompt includes the count for a multi-row selection, e.g. 2 gives "Czy na
				// pewno usunąć 2 zaznaczonych zadań?"; otherwise it uses the single-document text.
				using (FUsuwanieDokumentu fUsuwanie = new FUsuwanieDokumentu(
					grdEwidencjaZadan.AreMultipleRowsSelected ? string.Format("Czy na pewno usunąć {0} zaznaczonych zadań?", grdEwidencjaZadan.SelectedRowsCount) : "Czy na pewno usunąć wybrany dokument?",
					true, true))
				{
					if (fUsuwanie.ShowDialog() != DialogResult.Yes)
					{
						return;
					}

					// Deletes and audits id by id. An exception ends the loop, keeps earlier
					// deletions, skips the refresh and goes to ErrorHelper.
					foreach (int id in grdEwidencjaZadan.SelectedRowsId)
					{
						this.ewidencjaZadan.DeleteItem(id);
						AuditorHolder.Auditor.SaveHistory(id, Settings.CONTENT_TAB_EWIDENCJA_RODOZADAN, HistoryOfChangesOperation.Delete);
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
		/// Edytuje zaznaczone zadanie
		/// </summary>
		private void WykonajEdycje()
		{
			if (!CCommonSettings.CurrentUserProfile.HasAccessTo(Settings.CONTENT_TAB_EWIDENCJA_RODOZADAN_EDIT))
			{
				return;
			}

			// Returns unless exactly one row is current and no multi-selection exists.
			if (grdEwidencjaZadan.CurrentRowIndex < 0 || grdEwidencjaZadan.AreMultipleRowsSelected)
			{
				return;
			}

			using (FEdycjaRodoZadanie f = new FEdycjaRodoZadanie())
			{
				f.DocumentEdit(grdEwidencjaZadan.CurrentRowId);
				f.ShowDialog();
			}

			// Refreshes whatever the dialog result was.
			this.OdswiezDane();
		}

		/// <summary>
		/// Dodaje nowe zadanie
		/// </summary>
		private void WykonajDodanie()
		{
			if (!CCommonSettings.CurrentUserProfile.HasAccessTo(Settings.CONTENT_TAB_EWIDENCJA_RODOZADAN_INSERT))
			{
				return;
			}

			using (FEdycjaRodoZadanie f = new FEdycjaRodoZadanie())
			{
				f.DocumentNew();

				// A new task triggers a reload only when the dialog closes with OK.
				if (f.ShowDialog() == DialogResult.OK)
				{
					this.OdswiezDane();
				}
			}
		}

		/// <summary>
		/// Tworzy kolumny z ewidencją zadań
		/// </summary>
		private void UtworzKolumny()
		{
			// Column creation runs with layout suspended, and layout resumes once at the end.
			this.SuspendLayout();

			GridColumnHelper.UtworzKolumnyDlaRodoEwidencjaZadan(this.grdEwidencjaZadan);

			this.ResumeLayout();
		}

		/// <summary>
		/// Odświeża zawartość ewidencji zadań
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

				// When StartupPhase and portioning are both on, StartupPhase is cleared and
				// RefreshData is used once; after that, reloads take the else branch.
				if (StartupPhase && grdEwidencjaZadan.IsPortioningEnabled)
				{
					StartupPhase = false;

					grdEwidencjaZadan.RefreshData();
				}
				else
				{
					// The id is saved before FirstPortion(-1) reloads the data, and FindRow then
					// moves back to that record.
					int currentId = grdEwidencjaZadan.CurrentRowId;
					grdEwidencjaZadan.FirstPortion(-1);
					grdEwidencjaZadan.FindRow(currentId);
				}

				Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				ErrorHelper.HandleException(ex);
			}
			finally
			{
				// Resets the cursor on both success and error.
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
			grdEwidencjaZadan.LoadSettings();
			// Portioning is switched off straight after the grid's saved settings are applied.
			grdEwidencjaZadan.DisablePortioning();

			// XLSX export is enabled only for users holding the export right.
			if (CCommonSettings.CurrentUserProfile.HasAccessTo(Settings.CONTENT_TAB_EWIDENCJA_RODOZADAN_EXPORT))
			{
				grdEwidencjaZadan.EnableExportToXlsx();
			}
		}

		/// <summary>
		/// Odświeża dane
		/// </summary>
		/// <param name="parameters">Parametry (niewykorzystywane</param>
		public void RefreshData(object parameters = null)
		{
			if (CCommonSettings.DisableDataRefresh)
			{
				return;
			}

			// The tab reloads only after OnLoad has marked it as loaded.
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
			grdEwidencjaZadan.SaveSettings();
		}

		#endregion

		#region ISearchable

		/// <summary>
		/// Funkcja wywoływana przez przycisk szukaj
		/// </summary>
		public void Search()
		{
			grdEwidencjaZadan.ToggleSearchPanel();
		}

		#endregion

		#region DESIGNER

		/// <summary>
		/// Releases the designer container when disposing and when it is present, then defers to
		/// the base class.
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
		/// The grid is added ahead of pnlMenu so the left-docked menu, docked first, keeps 200
		/// pixels and the filled grid takes the rest. The top-docked links, added Usuń, Edytuj,
		/// Dodaj, appear reversed: Dodaj at y = 8, Edytuj at 31 and Usuń at 54.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FEwidencjaZadan));
			this.pnlMenu = new FinePanel();
			this.btnUsun = new TortazoLinkLabelIcon();
			this.imageCollection1 = new ImageCollection();
			this.btnEdytuj = new TortazoLinkLabelIcon();
			this.btnDodaj = new TortazoLinkLabelIcon();
			this.grdEwidencjaZadan = new TortazoNavigableDataGridControl();
			this.pnlMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdEwidencjaZadan)).BeginInit();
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
			this.btnUsun.LinkText = "Usuń zadanie";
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
			this.btnEdytuj.LinkText = "Edytuj zadanie";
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
			this.btnDodaj.LinkText = "Dodaj zadanie";
			this.btnDodaj.Location = new Point(8, 8);
			this.btnDodaj.Margin = new Padding(3, 3, 3, 0);
			this.btnDodaj.Name = "btnDodaj";
			this.btnDodaj.Size = new Size(192, 23);
			this.btnDodaj.TabIndex = 5;
			this.btnDodaj.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblDodaj_Click);
			// 
			// grdEwidencjaZadan
			// 
			this.grdEwidencjaZadan.Dock = DockStyle.Fill;
			this.grdEwidencjaZadan.Location = new Point(200, 0);
			this.grdEwidencjaZadan.Name = Settings.CONTENT_TAB_EWIDENCJA_RODOZADAN_GRID;
			this.grdEwidencjaZadan.Size = new Size(440, 480);
			this.grdEwidencjaZadan.TabIndex = 1;
			// 
			// FEwidencjaZadan
			// 
			this.Appearance.BackColor = Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(640, 480);
			this.Controls.Add(this.grdEwidencjaZadan);
			this.Controls.Add(this.pnlMenu);
			this.ImageIndex = 1;
			this.Name = "FEwidencjaZadan";
			this.Text = "Ewidencja zadań";
			this.pnlMenu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdEwidencjaZadan)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
