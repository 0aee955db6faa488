/*
 * Shows stock counts in a navigable grid, with a left link menu and the grid's row events both
 * leading to four actions: create, edit, print and delete. Each action checks user rights and the
 * selected row, and edit and print also check per-warehouse access through the cached warehouse
 * list. Deleting removes the linked PW and RW documents and the count, audits each removal, then
 * recalculates warehouse stock on a BackgroundWorker before reloading. Creating can run the same
 * recalculation first and open the editor only from the worker's completed handler. Reloads go
 * through RefrechData, which reselects the current row by id.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using CommonClasses;
using CommonClasses.Interfaces;
using CommonControls;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.Helpers;
using DevExpress.XtraGrid.Columns;
using FormEditCommon;
using FormEditCommon.Helpers;
using FormMain.Dialogi;

namespace FormMain.Tabs.Magazyn
{
	/// <summary>
	/// The public LoadSettings, RefreshData, SaveSettings and Search methods are the form's outward
	/// entry points. Everything else is reached through link clicks, grid row events or
	/// BackgroundWorker completion.
	/// </summary>
	public class FInwentaryzacja : BaseNestedableForm, CommonClasses.Interfaces.INestedableForm, CommonClasses.Interfaces.ISearchable
	{
		public FInwentaryzacja()
		{
			this.InitializeComponent();
			// This is set after InitializeComponent, so it replaces the Guid assigned there.
			this.Guid = new Guid("a5b012ff-b028-40b4-96a5-cf35a69504ca");
			// The navigator is created before the grid is set up and bound, and it is kept in a
			// field because UsunInwentaryzacje also uses it to remove the count row.
			this.NInwentaryzacja = new NavBDInwentaryzacja();
			this.SetupDatagrid();
			// The grid is named with the same GUID as the form.
			this.ceInwentaryzacje.Grid.Name = "a5b012ff-b028-40b4-96a5-cf35a69504ca";
			this.ceInwentaryzacje.NavigableSource = this.NInwentaryzacja;
			// The grid's new, edit, print and delete events call the same methods as the side
			// links, so both paths get the same rights and row checks.
			this.ceInwentaryzacje.RowNew += this.CeInwentaryzacje_RowNew;
			this.ceInwentaryzacje.RowEdit += this.CeInwentaryzacje_RowEdit;
			this.ceInwentaryzacje.RowPrint += this.CeInwentaryzacje_RowPrint;
			this.ceInwentaryzacje.RowDelete += this.CeInwentaryzacje_RowDelete;
			// LoadSettings disables portioning again after it loads grid settings.
			this.ceInwentaryzacje.DisablePortioning();
			// Each link is enabled by the same right that its handler checks again when clicked.
			this.linkNowaInwentaryzacja.Enabled = BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("AKTUALIZACJA");
			this.linkZakonczInwentaryzacje.Enabled = BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("EDYCJA");
			this.linkEdytujInwentaryzacje.Enabled = BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("EDYCJA");
		}

		/// <summary>
		/// Wired in InitializeComponent to linkRozpocznijZakonczenieInwentaryzacji.
		/// </summary>
		private void linkDrukujRemanent_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.DrukujRemanent();
		}

		/// <summary>
		/// Wired in InitializeComponent to both linkEdytujInwentaryzacje and
		/// linkZakonczInwentaryzacje.
		/// </summary>
		private void linkEdytujInwentaryzacje_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.EdytujInwentaryzacje();
		}

		private void linkUsunInwentaryzacje_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.UsunInwentaryzacje();
		}

		private void linkNowaInwentaryzacja_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.NowaInwentaryzacja();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Set only after base.OnLoad returns, so RefreshData calls made during base load
			// handling are still ignored.
			this.fLoaded = true;
		}

		/// <summary>
		/// Deletion needs the USUN_INWENTARYZACJE right. Nothing happens when no row is selected.
		/// </summary>
		private void UsunInwentaryzacje()
		{
			if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("USUN_INWENTARYZACJE"))
			{
				return;
			}
			try
			{
				// A negative index means no row is selected, and then the method returns without
				// any prompt.
				int currentRowIndex = this.ceInwentaryzacje.CurrentRowIndex;
				if (currentRowIndex >= 0)
				{
					DialogResult result = DialogResult.No;
					// With a PW document present, CzyMoznaUsunacPW decides the branch. If removal
					// is allowed, the user only confirms. Otherwise the user may open the editor
					// instead, and the method returns without deleting, whatever the answer.
					if (BaseClasses.Helpers.DataGettingHelper.HasValue(this.ceInwentaryzacje.CurrentRow["PWDokumentId"]))
					{
						int pWid = BaseClasses.Helpers.DataGettingHelper.ToInt(this.ceInwentaryzacje.CurrentRow["PWDokumentId"]);
						if (CBDStanyMagazynowe.StanyMagazynowe.CzyMoznaUsunacPW(pWid))
						{
							result = BaseClasses.Helpers.DH.ShowYesNoQuestion("Czy chcesz, usunąć wybraną inwentaryzację?");
						}
						else
						{
							result = BaseClasses.Helpers.DH.ShowYesNoQuestion("Nie można usunąć inwentaryzacji, ponieważ wprowadzono dokument zmieniający stany magazynowe.\nCzy chcesz otworzyć inwentaryzację w celu zidentyfikowania w którym magazynie ją wprowadzono?");
							if (result == DialogResult.Yes)
							{
								this.EdytujInwentaryzacje();
							}
							return;
						}
					}
					else
					{
						// A count without a PW document skips the check and only asks for
						// confirmation.
						result = BaseClasses.Helpers.DH.ShowYesNoQuestion("Czy chcesz, usunąć wybraną inwentaryzację?");
					}
					if (result == DialogResult.Yes)
					{
						// A missing document id becomes -1, so only the PW and RW documents
						// actually linked to the count are deleted. Both go before the count row,
						// and each delete is followed by its own audit entry.
						int id = BaseClasses.Helpers.DataGettingHelper.ToInt(this.ceInwentaryzacje.CurrentRow["PWDokumentId"], -1);
						int id2 = BaseClasses.Helpers.DataGettingHelper.ToInt(this.ceInwentaryzacje.CurrentRow["RWDokumentId"], -1);
						if (id >= 0)
						{
							using (NavBDDokumentPW navBDDokumentPW = new NavBDDokumentPW())
							{
								navBDDokumentPW.UsunPW(id);
							}
							BaseClasses.AuditorHolder.Auditor.SaveHistory(id, "DOKUMENTY_MAGAZYNOWE", BaseClasses.Enums.HistoryOfChangesOperation.Delete);
						}
						if (id2 >= 0)
						{
							using (NavBDDokumentRW navBDDokumentRW = new NavBDDokumentRW())
							{
								navBDDokumentRW.UsunRW(id2);
							}
							BaseClasses.AuditorHolder.Auditor.SaveHistory(id2, "DOKUMENTY_MAGAZYNOWE", BaseClasses.Enums.HistoryOfChangesOperation.Delete);
						}
						// The row id is read after the document deletes. The same value is used
						// both to remove the count and to audit it.
						int currentRowId = this.ceInwentaryzacje.CurrentRowId;
						this.NInwentaryzacja.Usun(currentRowId);
						BaseClasses.AuditorHolder.Auditor.SaveHistory(currentRowId, "Inwentaryzacja", BaseClasses.Enums.HistoryOfChangesOperation.Delete);
						// The stock recalculation runs on a worker thread. The completed handler
						// then closes the wait message and reloads the grid; the worker is started
						// on the UI thread, so that handler runs there too.
						MainFormHolder.MainFormInterface.ShowWaitMessage("Trwa aktualizacja stanu magazynu...");
						BackgroundWorker backgroundWorker = new BackgroundWorker();
						backgroundWorker.DoWork += delegate(object a, DoWorkEventArgs b)
						{
							StanyMagazynu.AktualizujStanyMagazynu();
						};
						// BW_UATM_RunWorkerCompleted closes the wait message and calls
						// RefrechData, so the grid reloads only after stock is recalculated.
						backgroundWorker.RunWorkerCompleted += this.BW_UATM_RunWorkerCompleted;
						backgroundWorker.RunWorkerAsync();
					}
				}
			}
			catch (Exception e)
			{
				// Steps that finished before an exception stay done. For example, if the RW delete
				// throws after the PW delete, the PW document is already gone and no recalculation
				// starts. Exceptions inside DoWork are not caught here, because the worker runs
				// after this method has returned.
				ErrorHelper.HandleException(e);
			}
		}

		/// <summary>
		/// Needs the EDYCJA right and a selected row; without either, nothing happens and no
		/// message is shown.
		/// </summary>
		private void EdytujInwentaryzacje()
		{
			if (BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("EDYCJA"))
			{
				if (this.ceInwentaryzacje.CurrentRowIndex >= 0)
				{
					int keyValue = BaseClasses.Helpers.DataGettingHelper.ToInt(this.ceInwentaryzacje.CurrentRow["MagazynId"]);
					// A warehouse missing from the cache skips the per-warehouse check, so the
					// editor still opens. Per-warehouse rights are keyed by the warehouse GUID in
					// upper case.
					IMagazyn magazyn = DatabaseCache.Cache.Magazyny.FirstOrDefault((IMagazyn p) => p.ID == keyValue);
					if (magazyn != null && !CCommonSettings.CurrentUserProfile.HasAccessTo(magazyn.Guid.ToString().ToUpper()))
					{
						DH.ShowInfo("Brak dostępu do magazynu " + magazyn.Nazwa + ".");
						return;
					}
					using (FEdycjaInwentaryzacji fedycjaInwentaryzacji = new FEdycjaInwentaryzacji())
					{
						// The editor is loaded with the selected count's id before it is shown
						// modally, with this form as owner.
						fedycjaInwentaryzacji.Edycja(this.ceInwentaryzacje.CurrentRowId);
						if (fedycjaInwentaryzacji.ShowDialog(this) == DialogResult.OK)
						{
							// Portioning is disabled in the constructor and in LoadSettings, so
							// RefrechData normally takes its else branch. That branch reloads the
							// list and reselects the edited row by id.
							this.nowaInwentaryzacja = true;
							this.RefrechData(null);
						}
					}
					return;
				}
			}
		}

		private void NowaInwentaryzacja()
		{
			if (BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("AKTUALIZACJA"))
			{
				// An expired trial blocks only creating a count. Editing, deleting and printing do
				// not check it.
				if (CCommonSettings.TestPeriodExpired)
				{
					GlobalHelper.ShowEndOfTrialInfo();
					return;
				}
				// Answering Yes recalculates warehouse stock first, and the new-count editor opens
				// only once that work completes. Answering No opens the editor at once, with no
				// recalculation.
				if (DH.ShowYesNoQuestion("Czy chcesz zakończyć inwentaryzację wg podanych stanów?") == DialogResult.Yes)
				{
					MainFormHolder.MainFormInterface.ShowWaitMessage("Trwa aktualizacja stanu magazynu...");
					BackgroundWorker backgroundWorker = new BackgroundWorker();
					backgroundWorker.DoWork += delegate(object a, DoWorkEventArgs b)
					{
						StanyMagazynu.AktualizujStanyMagazynu();
					};
					backgroundWorker.RunWorkerCompleted += this.BW_NI_RunWorkerCompleted;
					backgroundWorker.RunWorkerAsync();
					return;
				}
				// The No path shows the editor without an owner, through the same three steps as
				// BW_NI_RunWorkerCompleted.
				using (FEdycjaInwentaryzacji fedycjaInwentaryzacji = new FEdycjaInwentaryzacji())
				{
					fedycjaInwentaryzacji.NowaInwentaryzacja();
					if (fedycjaInwentaryzacji.ShowDialog() == DialogResult.OK)
					{
						// The grid reloads only when the editor closes with OK; cancelling leaves
						// it as it was.
						this.RefrechData(null);
					}
					return;
				}
			}
		}

		/// <summary>
		/// Nothing happens without a selected row. The checks run in this order: booked flag,
		/// warehouse access, then the template dialog.
		/// </summary>
		private void DrukujRemanent()
		{
			if (this.ceInwentaryzacje.CurrentRowIndex >= 0)
			{
				// Only a booked count can be printed; a missing or null flag counts as not booked.
				// The report shows stock as of the count's date.
				if (!BaseClasses.Helpers.DataGettingHelper.ToBool(this.ceInwentaryzacje.CurrentRow["Uksiegowana"], false))
				{
					BaseClasses.Helpers.DH.ShowInfo("Inwentaryzacja musi być wprowadzona dla wybranego magazynu aby wydrukować raport na aktualny stan magazynu.");
					return;
				}
				// A missing warehouse id becomes 0. That id is used for both the access check and
				// the report.
				int keyValue = BaseClasses.Helpers.DataGettingHelper.ToInt(this.ceInwentaryzacje.CurrentRow["MagazynId"], 0);
				IMagazyn magazyn = DatabaseCache.Cache.Magazyny.FirstOrDefault((IMagazyn p) => p.ID == keyValue);
				if (magazyn != null && !CCommonSettings.CurrentUserProfile.HasAccessTo(magazyn.Guid.ToString().ToUpper()))
				{
					DH.ShowInfo("Brak dostępu do magazynu " + magazyn.Nazwa + ".");
					return;
				}
				// The count's DataInwentaryzacji is read before the dialog and passed as the date
				// to DajRemanent.
				DateTime date = BaseClasses.Helpers.DataGettingHelper.ToDateTime(this.ceInwentaryzacje.CurrentRow["DataInwentaryzacji"]);
				using (FRodzajRemanentu frodzajRemanentu = new FRodzajRemanentu())
				{
					// Cancelling the template dialog skips building the report data entirely.
					if (frodzajRemanentu.ShowDialog() == DialogResult.OK)
					{
						DataTable remanent = RemanentMagazynu.DajRemanent(new int?(keyValue), date, null);
						using (Wydruki.Drukarnia drukarnia = new Wydruki.Drukarnia(Wydruki.WaitMessage.ShowWaitMessage))
						{
							// The report opens as a preview, tied to the selected count's row id
							// and to the template id chosen in FRodzajRemanentu.
							drukarnia.WydrukRemanentu(Wydruki.Drukarnia.PrintAction.Preview, remanent, this.ceInwentaryzacje.CurrentRowId, frodzajRemanentu.IdSzablonuWydruku);
						}
					}
					return;
				}
			}
		}

		/// <summary>
		/// Layout is suspended while all grid columns are replaced. Existing columns are cleared
		/// first, so this adds to no earlier set.
		/// </summary>
		private void SetupDatagrid()
		{
			base.SuspendLayout();
			// There are 10 columns, and each column's display position is its index in the array.
			// Each FieldName must match a column of the data source, such as "Uksiegowana", which
			// the print path also reads.
			GridColumn[] array = new GridColumn[10];
			for (int i = 0; i < array.Length; i++)
			{
				array[i] = new GridColumn();
				array[i].Visible = true;
				array[i].VisibleIndex = i;
			}
			// Name and FieldName differ in several columns, for example Name "Data" with FieldName
			// "DataInwentaryzacji", and Name "PrzesuniecieIlosci" with FieldName
			// "SumaIlosciPrzesuniec".
			array[0].Caption = "Numer";
			array[0].FieldName = "Numer";
			// Only Numer is right-aligned, and only the count date gets the date style.
			// DataZmianyRekordu has no style set here.
			GridColumnHelper.SetColumnAlignRight(array[0]);
			array[0].Name = "Numer";
			array[1].Caption = "Data";
			array[1].FieldName = "DataInwentaryzacji";
			array[1].Name = "Data";
			GridColumnHelper.SetColumnStyleDate(array[1]);
			array[2].Caption = "Rodzaj";
			array[2].FieldName = "Nazwa";
			array[2].Name = "Rodzaj";
			array[3].Caption = "Wykonawca";
			array[3].FieldName = "Pracownik";
			array[3].Name = "Wykonawca";
			array[4].Caption = "Przesunięcia - suma ilości";
			array[4].FieldName = "SumaIlosciPrzesuniec";
			array[4].Name = "PrzesuniecieIlosci";
			array[5].Caption = "Przesunięcia - wartość";
			array[5].FieldName = "WartoscPrzesuniec";
			array[5].Name = "WartoscPrzesuniec";
			array[6].Caption = "Czy księgowana";
			array[6].FieldName = "Uksiegowana";
			array[6].Name = "Uksiegowana";
			array[7].Caption = "Stan rzeczywisty - ilości";
			array[7].FieldName = "SumaIlosci";
			array[7].Name = "SumaIlosci";
			array[8].Caption = "Stan rzeczywisty - ilości w opak";
			array[8].FieldName = "SumaIlosciOpak";
			array[8].Name = "SumaIlosciOpak";
			array[9].Caption = "Data dodania";
			array[9].FieldName = "DataZmianyRekordu";
			array[9].Name = "DataDodania";
			this.ceInwentaryzacje.GridView.Columns.Clear();
			this.ceInwentaryzacje.GridView.Columns.AddRange(array);
			base.ResumeLayout();
		}

		private void RefrechData(object parameters = null)
		{
			// Checked here as well as in RefreshData, because the action methods and worker
			// handlers call RefrechData directly and bypass that public entry.
			if (CCommonSettings.DisableDataRefresh)
			{
				return;
			}
			try
			{
				base.Cursor = Cursors.WaitCursor;
				// This branch runs only when the flag is set and portioning is on. The flag is
				// cleared only here.
				if (this.nowaInwentaryzacja && this.ceInwentaryzacje.IsPortioningEnabled)
				{
					this.nowaInwentaryzacja = false;
					this.ceInwentaryzacje.RefreshData();
				}
				else
				{
					// The current row id is captured before reloading, so the same record is
					// selected again afterwards.
					int currentRowId = this.ceInwentaryzacje.CurrentRowId;
					this.ceInwentaryzacje.FirstPortion(-1);
					this.ceInwentaryzacje.FindRow(currentRowId);
				}
				base.Cursor = Cursors.Default;
			}
			catch (Exception e)
			{
				ErrorHelper.HandleException(e);
			}
			finally
			{
				// The cursor is reset here as well, so it also returns to default after an
				// exception.
				base.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Grid settings are loaded first, then portioning is turned off. Export is only ever
		/// enabled here, never turned off.
		/// </summary>
		public void LoadSettings()
		{
			this.ceInwentaryzacje.LoadSettings();
			// Portioning is disabled again after grid settings are loaded. Excel export is offered
			// only with the EXPORT_XLSX right.
			this.ceInwentaryzacje.DisablePortioning();
			if (CCommonSettings.CurrentUserProfile.HasAccessTo("EXPORT_XLSX"))
			{
				this.ceInwentaryzacje.EnableExportToXlsx();
			}
		}

		/// <summary>
		/// This is the public refresh entry, and it only forwards to RefrechData after OnLoad has
		/// set fLoaded.
		/// </summary>
		public void RefreshData(object parameters = null)
		{
			if (CCommonSettings.DisableDataRefresh)
			{
				return;
			}
			// Refresh calls made before OnLoad sets fLoaded are ignored.
			if (this.fLoaded)
			{
				this.RefrechData(null);
			}
		}

		public void SaveSettings()
		{
			this.ceInwentaryzacje.SaveSettings();
		}

		public void Search()
		{
			this.ceInwentaryzacje.ToggleSearchPanel();
		}

		/// <summary>
		/// The components container is disposed only on explicit disposal; base.Dispose runs in
		/// both cases.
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
		/// Builds the left menu panel and the grid. The grid is added before the panel, so the
		/// panel docks left first and the grid fills the remaining width. Links docked Top are
		/// added in reverse of their on-screen order, because the last one added docks highest:
		/// linkNowaInwentaryzacja, added last, sits at y 8, and
		/// linkRozpocznijZakonczenieInwentaryzacji, added first, sits at y 107. Link icons are
		/// picked from panelIcons by ImageIndex.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FInwentaryzacja));
			this.panelMenu = new FinePanel();
			this.linkRozpocznijZakonczenieInwentaryzacji = new TortazoLinkLabelIcon();
			this.panelIcons = new DevExpress.Utils.ImageCollection();
			this.linkUsunInwentaryzacje = new TortazoLinkLabelIcon();
			this.linkEdytujInwentaryzacje = new TortazoLinkLabelIcon();
			this.linkZakonczInwentaryzacje = new TortazoLinkLabelIcon();
			this.linkNowaInwentaryzacja = new TortazoLinkLabelIcon();
			this.ceInwentaryzacje = new TortazoNavigableDataGridControl();
			this.panelMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.panelIcons).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ceInwentaryzacje).BeginInit();
			base.SuspendLayout();
			// panelMenu
			this.panelMenu.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
			this.panelMenu.BorderMargin = 8;
			this.panelMenu.ButtonVisible = false;
			this.panelMenu.Controls.Add(this.linkRozpocznijZakonczenieInwentaryzacji);
			this.panelMenu.Controls.Add(this.linkUsunInwentaryzacje);
			this.panelMenu.Controls.Add(this.linkEdytujInwentaryzacje);
			this.panelMenu.Controls.Add(this.linkZakonczInwentaryzacje);
			this.panelMenu.Controls.Add(this.linkNowaInwentaryzacja);
			this.panelMenu.Dock = DockStyle.Left;
			this.panelMenu.HeaderText = string.Empty;
			this.panelMenu.HeaderVisible = false;
			this.panelMenu.Location = new System.Drawing.Point(0, 0);
			this.panelMenu.Name = "panelMenu";
			this.panelMenu.Padding = new Padding(8, 8, 0, 0);
			this.panelMenu.PanelType = EFinePanelType.Vertical;
			this.panelMenu.Size = new System.Drawing.Size(200, 480);
			this.panelMenu.TabIndex = 0;
			// linkRozpocznijZakonczenieInwentaryzacji
			this.linkRozpocznijZakonczenieInwentaryzacji.Dock = DockStyle.Top;
			this.linkRozpocznijZakonczenieInwentaryzacji.IconMargin = 0;
			this.linkRozpocznijZakonczenieInwentaryzacji.ImageCollection = this.panelIcons;
			this.linkRozpocznijZakonczenieInwentaryzacji.ImageIndex = 3;
			this.linkRozpocznijZakonczenieInwentaryzacji.ImageList = null;
			this.linkRozpocznijZakonczenieInwentaryzacji.LinkMargin = 6;
			this.linkRozpocznijZakonczenieInwentaryzacji.LinkText = "Drukuj bieżące stany magazynu";
			this.linkRozpocznijZakonczenieInwentaryzacji.Location = new System.Drawing.Point(8, 107);
			this.linkRozpocznijZakonczenieInwentaryzacji.Name = "linkRozpocznijZakonczenieInwentaryzacji";
			this.linkRozpocznijZakonczenieInwentaryzacji.Size = new System.Drawing.Size(192, 23);
			this.linkRozpocznijZakonczenieInwentaryzacji.TabIndex = 19;
			this.linkRozpocznijZakonczenieInwentaryzacji.LinkClicked += this.linkDrukujRemanent_LinkClicked;
			// panelIcons
			this.panelIcons.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("panelIcons.ImageStream");
			this.panelIcons.InsertGalleryImage("new_16x16.png", "images/new_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/new_16x16.png"), 0);
			this.panelIcons.Images.SetKeyName(0, "new_16x16.png");
			this.panelIcons.InsertGalleryImage("hyperlink_16x16.png", "images/navigation/hyperlink_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/navigation/hyperlink_16x16.png"), 1);
			this.panelIcons.Images.SetKeyName(1, "hyperlink_16x16.png");
			this.panelIcons.InsertGalleryImage("edit_16x16.png", "images/edit/edit_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/edit_16x16.png"), 2);
			this.panelIcons.Images.SetKeyName(2, "edit_16x16.png");
			this.panelIcons.InsertGalleryImage("disable_16x16.png", "images/miscellaneous/disable_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/miscellaneous/disable_16x16.png"), 3);
			this.panelIcons.Images.SetKeyName(3, "disable_16x16.png");
			this.panelIcons.InsertGalleryImage("delete_16x16.png", "images/edit/delete_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/delete_16x16.png"), 4);
			this.panelIcons.Images.SetKeyName(4, "delete_16x16.png");
			this.panelIcons.InsertGalleryImage("actions_sendmail_16x16.png", "images/actions/sendmail_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/sendmail_16x16.png"), 5);
			this.panelIcons.Images.SetKeyName(5, "actions_sendmail_16x16.png");
			this.panelIcons.InsertGalleryImage("status_16x16.png", "images/status/status_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/status/status_16x16.png"), 6);
			this.panelIcons.Images.SetKeyName(6, "status_16x16.png");
			this.panelIcons.InsertGalleryImage("pages_getinfo_16x16.png", "images/pages/getinfo_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/pages/getinfo_16x16.png"), 7);
			this.panelIcons.Images.SetKeyName(7, "pages_getinfo_16x16.png");
			// linkUsunInwentaryzacje
			this.linkUsunInwentaryzacje.Dock = DockStyle.Top;
			this.linkUsunInwentaryzacje.IconMargin = 0;
			this.linkUsunInwentaryzacje.ImageCollection = this.panelIcons;
			this.linkUsunInwentaryzacje.ImageIndex = 3;
			this.linkUsunInwentaryzacje.ImageList = null;
			this.linkUsunInwentaryzacje.LinkMargin = 6;
			this.linkUsunInwentaryzacje.LinkText = "Drukuj ubytki";
			this.linkUsunInwentaryzacje.Location = new System.Drawing.Point(8, 84);
			this.linkUsunInwentaryzacje.Name = "linkUsunInwentaryzacje";
			this.linkUsunInwentaryzacje.Size = new System.Drawing.Size(192, 23);
			this.linkUsunInwentaryzacje.TabIndex = 18;
			this.linkUsunInwentaryzacje.Visible = false;
			// linkEdytujInwentaryzacje
			this.linkEdytujInwentaryzacje.Dock = DockStyle.Top;
			this.linkEdytujInwentaryzacje.IconMargin = 0;
			this.linkEdytujInwentaryzacje.ImageCollection = this.panelIcons;
			this.linkEdytujInwentaryzacje.ImageIndex = 2;
			this.linkEdytujInwentaryzacje.ImageList = null;
			this.linkEdytujInwentaryzacje.LinkMargin = 6;
			this.linkEdytujInwentaryzacje.LinkText = "Więcej informacji / Poprawa";
			this.linkEdytujInwentaryzacje.Location = new System.Drawing.Point(8, 54);
			this.linkEdytujInwentaryzacje.Name = "linkEdytujInwentaryzacje";
			this.linkEdytujInwentaryzacje.Size = new System.Drawing.Size(192, 30);
			this.linkEdytujInwentaryzacje.TabIndex = 6;
			this.linkEdytujInwentaryzacje.LinkClicked += this.linkEdytujInwentaryzacje_LinkClicked;
			// linkZakonczInwentaryzacje
			this.linkZakonczInwentaryzacje.Dock = DockStyle.Top;
			this.linkZakonczInwentaryzacje.IconMargin = 0;
			this.linkZakonczInwentaryzacje.ImageCollection = this.panelIcons;
			this.linkZakonczInwentaryzacje.ImageIndex = 1;
			this.linkZakonczInwentaryzacje.ImageList = null;
			this.linkZakonczInwentaryzacje.LinkMargin = 6;
			this.linkZakonczInwentaryzacje.LinkText = "Drukuj remanent";
			this.linkZakonczInwentaryzacje.Location = new System.Drawing.Point(8, 31);
			this.linkZakonczInwentaryzacje.Name = "linkZakonczInwentaryzacje";
			this.linkZakonczInwentaryzacje.Size = new System.Drawing.Size(192, 23);
			this.linkZakonczInwentaryzacje.TabIndex = 7;
			this.linkZakonczInwentaryzacje.LinkClicked += this.linkEdytujInwentaryzacje_LinkClicked;
			// linkNowaInwentaryzacja
			this.linkNowaInwentaryzacja.Dock = DockStyle.Top;
			this.linkNowaInwentaryzacja.IconMargin = 0;
			this.linkNowaInwentaryzacja.ImageCollection = this.panelIcons;
			this.linkNowaInwentaryzacja.ImageIndex = 0;
			this.linkNowaInwentaryzacja.ImageList = null;
			this.linkNowaInwentaryzacja.LinkMargin = 6;
			this.linkNowaInwentaryzacja.LinkText = "Rozpocznij inwentaryzację / Utwórz";
			this.linkNowaInwentaryzacja.Location = new System.Drawing.Point(8, 8);
			this.linkNowaInwentaryzacja.Name = "linkNowaInwentaryzacja";
			this.linkNowaInwentaryzacja.Size = new System.Drawing.Size(192, 23);
			this.linkNowaInwentaryzacja.TabIndex = 5;
			this.linkNowaInwentaryzacja.LinkClicked += this.linkNowaInwentaryzacja_LinkClicked;
			// ceInwentaryzacje
			this.ceInwentaryzacje.Dock = DockStyle.Fill;
			this.ceInwentaryzacje.Location = new System.Drawing.Point(200, 0);
			this.ceInwentaryzacje.Name = "a5b012ff-b028-40b4-96a5-cf35a69504ca";
			this.ceInwentaryzacje.Size = new System.Drawing.Size(440, 480);
			this.ceInwentaryzacje.TabIndex = 1;
			// FInwentaryzacja
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(640, 480);
			this.Controls.Add(this.ceInwentaryzacje);
			this.Controls.Add(this.panelMenu);
			this.Guid = new System.Guid("7d33e6b2-ef34-4f04-83c1-1e7e0daf8cd0");
			this.ImageIndex = 8;
			this.Name = "7d33e6b2-ef34-4f04-83c1-1e7e0daf8cd0";
			this.Text = "Inwentaryzacja";
			this.panelMenu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.panelIcons).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ceInwentaryzacje).EndInit();
			base.ResumeLayout(false);
		}

		private void CeInwentaryzacje_RowNew(object sender, EventArgs e)
		{
			this.NowaInwentaryzacja();
		}

		private void CeInwentaryzacje_RowEdit(object sender, RowEditEventArgs e)
		{
			this.EdytujInwentaryzacje();
		}

		private void CeInwentaryzacje_RowPrint(object sender, RowEditEventArgs e)
		{
			this.DrukujRemanent();
		}

		private void CeInwentaryzacje_RowDelete(object sender, RowEditEventArgs e)
		{
			this.UsunInwentaryzacje();
		}

		/// <summary>
		/// Completion handler for the worker started by UsunInwentaryzacje. It runs on the UI
		/// thread, closes the wait message and then reloads the grid.
		/// </summary>
		private void BW_UATM_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			MainFormHolder.MainFormInterface.CloseWaitForm();
			this.RefrechData(null);
		}

		/// <summary>
		/// Completion handler for the worker started by NowaInwentaryzacja. The wait message is
		/// closed before the modal editor opens, so the message does not stay over the dialog.
		/// </summary>
		private void BW_NI_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			MainFormHolder.MainFormInterface.CloseWaitForm();
			using (FEdycjaInwentaryzacji fedycjaInwentaryzacji = new FEdycjaInwentaryzacji())
			{
				fedycjaInwentaryzacji.NowaInwentaryzacja();
				if (fedycjaInwentaryzacji.ShowDialog() == DialogResult.OK)
				{
					this.RefrechData(null);
				}
			}
		}

		/// <summary>
		/// False until OnLoad finishes, and never reset.
		/// </summary>
		private bool fLoaded;

		/// <summary>
		/// Serves as the grid's data source and as the object that removes count rows.
		/// </summary>
		private NavBDInwentaryzacja NInwentaryzacja;

		/// <summary>
		/// Set by EdytujInwentaryzacje after OK and cleared only in RefrechData's portioning
		/// branch. While portioning stays disabled, it remains set.
		/// </summary>
		private bool nowaInwentaryzacja;

		private IContainer components;

		private FinePanel panelMenu;

		private TortazoNavigableDataGridControl ceInwentaryzacje;

		private TortazoLinkLabelIcon linkNowaInwentaryzacja;

		private TortazoLinkLabelIcon linkZakonczInwentaryzacje;

		private TortazoLinkLabelIcon linkEdytujInwentaryzacje;

		private TortazoLinkLabelIcon linkUsunInwentaryzacje;

		private DevExpress.Utils.ImageCollection panelIcons;

		/// <summary>
		/// Its click runs DrukujRemanent through linkDrukujRemanent_LinkClicked.
		/// </summary>
		private TortazoLinkLabelIcon linkRozpocznijZakonczenieInwentaryzacji;
	}
}
