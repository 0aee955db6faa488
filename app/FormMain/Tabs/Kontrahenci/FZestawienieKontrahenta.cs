/*
 * Builds, for one customer, a list of that customer's sales document lines grouped by item name,
 * with a lower grid that shows the lines behind the focused group. Every filter control (podmiot
 * combo, date presets, date and type filters) restarts a 500 ms timer, and its Tick calls Odswiez,
 * which copies the control state into a CFiltrDokumentowSprzedazy. OdswiezDane then works on a
 * background task: it loads invoices, corrections, advance and final invoices and bills through
 * five navigator loaders, flattens their lines into PozycjaZestawieniaDokumentow rows, groups
 * them, and binds the result through Invoke. The ladowanie flag, held true for the whole
 * constructor, keeps setup changes from starting a load. The customer ID is set through
 * UstawKontrahenta before the form is shown. Window position and grid layout are restored and
 * saved through registry and layout helpers.
 */
using BaseClasses;
using static BaseClasses.Enums.Filtr;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models;
using CommonControls;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy;
using DatabaseLibraries.DatabaseObjectProvider.Korekty;
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
using DatabaseLibraries.DatabaseObjectProvider.Paragony;
using DatabaseLibraries.DatabaseObjectProvider.Rachunki;
using DatabaseLibraries.Helpers;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DialogsCommon;
using FormEditCommon.JPK;
using FormMain.Dialogi;
using Registry;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace FormMain.Tabs.Kontrahenci
{
	/// <summary>
	/// Call UstawKontrahenta after construction and before the form is shown, because the Load
	/// handler runs the first refresh with whatever IDKontrahenta holds at that moment.
	/// </summary>
	public class FZestawienieKontrahenta : FBaseForm
	{
		/// <summary>
		/// The two filter-state handlers and OdswiezDane read this flag. The podmiot handler and
		/// the date preset links start the timer without reading it, but any tick that arrives
		/// while it is true is still dropped in OdswiezDane.
		/// </summary>
		private bool ladowanie;

		/// <summary>
		/// Starts at -1, meaning no customer has been chosen. UstawKontrahenta or the IDKontrahenta
		/// setter replaces it, and Odswiez copies it into the filter as KontrahentID.
		/// </summary>
		private int idKontrahenta = -1;

		private System.ComponentModel.IContainer components;

		private TortazoButton btnZamknij;

		private TortazoHeader ucHead;

		private DateEdit dceDataOd;

		private DateEdit dceDataDo;

		private Panel ucTabela;

		private TortazoLinkLabel llPoprzedniMiesiac;

		private TortazoLinkLabel llBiezacyRok;

		private TortazoLinkLabel llBiezacyMiesiac;

		private TortazoLinkLabel llWczoraj;

		private TortazoLinkLabel llDzisiaj;

		private TortazoLinkLabel llBiezacyTydzien;

		/// <summary>
		/// Upper grid. Its DataSource is the grouped list that OdswiezDane builds and binds on the
		/// UI thread.
		/// </summary>
		private GridControl ucZestawienie;

		private BandedGridView bgvPozycje;

		/// <summary>
		/// When this filter is off, Odswiez ignores both date editors and uses the wide default
		/// range instead.
		/// </summary>
		private BorderedFilter filtrData;

		private TortazoLabel lblOd;

		private TortazoLabel lblDo;

		private TortazoButton btnEksport;

		private BandedGridColumn colDataSprzedazy;

		private BandedGridColumn colWaluta;

		private GroupControl gcPodmiot;

		private BandedGridColumn colNumerDokumentu;

		private BandedGridColumn colCenaNetto;

		private BandedGridColumn colCenaBrutto;

		private BandedGridColumn colJednostka;

		private BandedGridColumn colStawkaVat;

		private BandedGridColumn colIlosc;

		private BandedGridColumn colCenaNettoWaluta;

		private BandedGridColumn colCenaBruttoWaluta;

		private BandedGridColumn colTyp;

		private BandedGridColumn colNettoPLN;

		private BandedGridColumn colBruttoPLN;

		private RepositoryItemImageComboBox riicTypPozycji;

		/// <summary>
		/// When this filter is off, every document type is included, whatever the check boxes show.
		/// </summary>
		private BorderedFilter filtrRodzaj;

		/// <summary>
		/// One box drives two filter flags, UwzglednijZaliczki and UwzglednijKoncowe.
		/// </summary>
		private CheckEdit cbFakturyZaliczkowe;

		private CheckEdit cbRachunki;

		private CheckEdit cbKorekty;

		private CheckEdit cbFaktury;

		/// <summary>
		/// Debounce timer with a 500 ms interval, set in InitializeComponent. Every trigger calls
		/// Start, and Tick stops the timer before it refreshes.
		/// </summary>
		private System.Windows.Forms.Timer timerOdswiezania;

		private CheckEdit cbFakturyDetaliczne;

		private BandedGridColumn colFlaga;

		/// <summary>
		/// Unbound Boolean column. Its value comes from bgvPozycje_CustomUnboundColumnData, not
		/// from the data source.
		/// </summary>
		private BandedGridColumn colZKartoteki;

		private RepositoryItemCheckEdit riceZKartoteki;

		/// <summary>
		/// Complement of colZKartoteki, computed in the same handler.
		/// </summary>
		private BandedGridColumn colSpozaKartoteki;

		private RepositoryItemCheckEdit riceSpozaKartoteki;

		private BandedGridColumn colDataWystawienia;

		private BandedGridColumn colVatPLN;

		/// <summary>
		/// Its EditValue is a podmiot ID taken from the items that WypelnijPodmioty adds. Odswiez
		/// converts it to PodmiotID.
		/// </summary>
		private ImageComboBoxEdit cePodmiot;

		private GridView gvZestawienie;

		private DevExpress.XtraGrid.Columns.GridColumn colNazwa;

		/// <summary>
		/// Unbound Boolean column of the upper grid, filled from the group's lines in
		/// gvZestawienie_CustomUnboundColumnData.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn colGrupaZKartoteki;

		private RepositoryItemCheckEdit riceGrupaZKartoteki;

		private DevExpress.XtraGrid.Columns.GridColumn colGrupaSpozaKartoteki;

		private RepositoryItemCheckEdit riceGrupaSpozaKartoteki;

		private DevExpress.XtraGrid.Columns.GridColumn colNetto;

		private DevExpress.XtraGrid.Columns.GridColumn colBrutto;

		private DevExpress.XtraGrid.Columns.GridColumn colIloscGrupy;

		/// <summary>
		/// Lower grid. FocusedRowChanged binds it to the Pozycje list of the focused group, and
		/// Eksportuj writes its view to disk.
		/// </summary>
		private GridControl ucPozycje;

		private RepositoryItemImageComboBox riicTyp;

		private GridBand bandKontrahent;

		private GridBand bandDokument;

		private TextEdit ucKontrahent;

		private DevExpress.XtraGrid.Columns.GridColumn colDataGrupy;

		/// <summary>
		/// A plain wrapper with no validation. Setting it alone neither refreshes the lists nor
		/// updates the header text, whereas UstawKontrahenta also fills ucKontrahent.
		/// </summary>
		public int IDKontrahenta
		{
			get
			{
				return idKontrahenta;
			}
			set
			{
				idKontrahenta = value;
			}
		}

		/// <summary>
		/// Counts selected rows of the upper grid. gvZestawienie_FocusedRowChanged uses it to
		/// decide whether the lower grid gets any lines.
		/// </summary>
		public int SelectedRowsCount
		{
			get
			{
				int selectedRowsCount = gvZestawienie.SelectedRowsCount;
				// With no explicit selection, a focused data row (handle >= 0) still counts as one
				// selected row. Negative handles are not data rows and count as none.
				if (selectedRowsCount == 0 && gvZestawienie.FocusedRowHandle >= 0)
				{
					return 1;
				}
				return selectedRowsCount;
			}
		}

		public FZestawienieKontrahenta()
		{
			InitializeComponent();
			// While ladowanie is true, the filter handlers and OdswiezDane do nothing, so state
			// changes raised while the constructor sets dates and filters cannot start a refresh
			// before the form is ready.
			ladowanie = true;
			// Fills the podmiot list and selects its first entry, so cePodmiot holds a real
			// podmiot ID before the first Odswiez reads it.
			WypelnijPodmioty();
			// The form opens on the current month. filtrData is switched on in the designer, so
			// the first load uses this range.
			UstawBiezacyMiesiac();
			// Any FilterStateChanged raised by these two calls is ignored, because ladowanie is
			// still true at this point.
			filtrData.UpdateState();
			filtrRodzaj.UpdateState();
			// The format string takes its decimal places from
			// CCommonSettings.MiejscPoPrzecinkuIlosc, so the quantity precision follows the
			// program setting rather than the designer's "n3".
			colIlosc.DisplayFormat.FormatString = string.Format(r.a(-1386856990), CCommonSettings.MiejscPoPrzecinkuIlosc);
			colFlaga.ColumnEdit = RepositoryHelper.CreateFlagsRepositoryItem(string.Empty);
			// The saved layout is applied after the column setup above. The FormClosing handler
			// stores it under the same view.
			GridLayoutHelper.RestoreLayout(gvZestawienie);
			ladowanie = false;
		}

		private void btnEksport_Click(object sender, EventArgs e)
		{
			Eksportuj();
		}

		/// <summary>
		/// Saves the position under the same registry key that the Load handler restores. It also
		/// saves the layout that the constructor restores.
		/// </summary>
		private void FZestawienieKontrahenta_FormClosing(object sender, FormClosingEventArgs e)
		{
			RegistryHelper.FormPositionSave(this, r.a(-1387002648));
			GridLayoutHelper.StoreLayout(gvZestawienie);
		}

		private void gvZestawienie_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			// Lines are shown only when exactly one group is in play. With several selected, or
			// none, the lower grid is cleared so it never shows one group's lines under another
			// selection.
			if (SelectedRowsCount == 1)
			{
				GrupowanaPozycjaZestawieniaDokumentow grupa;
				// If the focused row is not a group, for example when GetRow yields null, the
				// lower grid keeps its previous DataSource.
				if ((grupa = gvZestawienie.GetRow(gvZestawienie.FocusedRowHandle) as GrupowanaPozycjaZestawieniaDokumentow) != null)
				{
					// Binds the group's own list, so the lower grid shows the same line objects
					// whose values were summed into the group row.
					ucPozycje.DataSource = grupa.Pozycje;
				}
			}
			else
			{
				ucPozycje.DataSource = null;
			}
		}

		private void filtrData_FilterStateChanged(object sender, FilterStateChangedEventArgs e)
		{
			if (!ladowanie)
			{
				// WinForms Timer.Start does nothing while the timer is already running. Several
				// triggers within the 500 ms interval therefore produce a single refresh.
				timerOdswiezania.Start();
			}
		}

		/// <summary>
		/// Called by the lower grid for its unbound columns. Only get requests are answered, so the
		/// grid never writes a value back into a line.
		/// </summary>
		private void bgvPozycje_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			if (e.IsGetData)
			{
				if (e.Column == colZKartoteki)
				{
					// A line counts as from the catalogue when IdMaterialu is present and not
					// negative. The "spoza" column below is its exact complement, so exactly one
					// of the two is ticked per line.
					int? idMaterialu = ((PozycjaZestawieniaDokumentow)e.Row).IdMaterialu;
					// For example, IdMaterialu 12 gives true here and false in the other column,
					// while null or -1 gives false here and true there.
					e.Value = (object)(idMaterialu.HasValue && idMaterialu.Value >= 0);
				}
				if (e.Column == colSpozaKartoteki)
				{
					int? idMaterialu = ((PozycjaZestawieniaDokumentow)e.Row).IdMaterialu;
					e.Value = (object)(!idMaterialu.HasValue || idMaterialu.Value < 0);
				}
			}
		}

		/// <summary>
		/// The date editors have no change handler in this form, so each preset link starts the
		/// refresh timer itself after moving the dates. If filtrData is off, the refresh still
		/// runs, but Odswiez ignores these dates.
		/// </summary>
		private void llBiezacyRok_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			UstawBiezacyRok();
			timerOdswiezania.Start();
		}

		private void btnZamknij_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Uses the same debounce as filtrData_FilterStateChanged and the same guard against
		/// changes raised in the constructor.
		/// </summary>
		private void filtrRodzaj_FilterStateChanged(object sender, FilterStateChangedEventArgs e)
		{
			if (!ladowanie)
			{
				timerOdswiezania.Start();
			}
		}

		/// <summary>
		/// Answers get requests for the upper grid's two Boolean columns from the lines of each
		/// group. A row that is not a group leaves e.Value unset.
		/// </summary>
		private void gvZestawienie_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			if (e.IsGetData)
			{
				if (e.Column == colGrupaZKartoteki)
				{
					GrupowanaPozycjaZestawieniaDokumentow grupa;
					if ((grupa = (e.Row as GrupowanaPozycjaZestawieniaDokumentow)) != null)
					{
						// A group is ticked here if any of its lines has a positive IdMaterialu. A
						// group mixing catalogue and free-text lines ticks both columns.
						e.Value = grupa.Pozycje.Any((PozycjaZestawieniaDokumentow pozycja) => pozycja.IdMaterialu.HasValue && pozycja.IdMaterialu.Value > 0);
					}
				}
				if (e.Column == colGrupaSpozaKartoteki)
				{
					GrupowanaPozycjaZestawieniaDokumentow grupa;
					if ((grupa = (e.Row as GrupowanaPozycjaZestawieniaDokumentow)) != null)
					{
						// For a group with lines whose IdMaterialu are 5 and null, this column and
						// the catalogue column are both true. With 5 and 7, only the catalogue
						// column is true.
						e.Value = grupa.Pozycje.Any((PozycjaZestawieniaDokumentow pozycja) => !pozycja.IdMaterialu.HasValue || pozycja.IdMaterialu.Value <= 0);
					}
				}
			}
		}

		private void llBiezacyMiesiac_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			UstawBiezacyMiesiac();
			timerOdswiezania.Start();
		}

		private void llBiezacyTydzien_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			UstawBiezacyTydzien();
			timerOdswiezania.Start();
		}

		/// <summary>
		/// Uses the same registry key that FormClosing writes. The constructor has already cleared
		/// ladowanie, so the refresh started here is the first one that loads data.
		/// </summary>
		private void FZestawienieKontrahenta_Load(object sender, EventArgs e)
		{
			RegistryHelper.FormPositionRestore(this, r.a(-1387002648));
			timerOdswiezania.Start();
		}

		private void llDzisiaj_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			UstawDzisiaj();
			timerOdswiezania.Start();
		}

		/// <summary>
		/// Starts the timer without checking ladowanie. OdswiezDane still drops a tick that arrives
		/// while ladowanie is true.
		/// </summary>
		private void cePodmiot_SelectedValueChanged(object sender, EventArgs e)
		{
			timerOdswiezania.Start();
		}

		private void llWczoraj_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			UstawWczoraj();
			timerOdswiezania.Start();
		}

		private void timerOdswiezania_Tick(object sender, EventArgs e)
		{
			// Stopping first makes each Start produce exactly one Odswiez. Without it the list
			// would reload every 500 ms.
			timerOdswiezania.Stop();
			Odswiez();
		}

		private void llPoprzedniMiesiac_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			UstawPoprzedniMiesiac();
			timerOdswiezania.Start();
		}

		/// <summary>
		/// Disposing the designer container also disposes timerOdswiezania, because the timer was
		/// created with this.components.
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
		/// The base form's cancel hook. Here it only closes the form, which raises FormClosing and
		/// so saves the position and layout.
		/// </summary>
		protected override void FormCancel()
		{
			Close();
		}

		/// <summary>
		/// This method never starts the refresh timer. Call it before the form loads, because Load
		/// starts the first refresh; a later call only changes the header text until another filter
		/// change.
		/// </summary>
		public void UstawKontrahenta(int idKontrahenta)
		{
			Kontrahent kontrahent = Kontrahent.WczytajKontrahenta(idKontrahenta);
			ucKontrahent.Text = kontrahent.Dokument.NazwaFirmy;
			// The header text is set before the ID. If loading the customer throws, IDKontrahenta
			// keeps its previous value.
			IDKontrahenta = idKontrahenta;
		}

		/// <summary>
		/// A static method that reads only its filter and touches no control, so it can run on the
		/// background task. All five loaders run on every refresh whatever the Uwzglednij flags
		/// say, and the flags reach CDokumentySprzedazy through filtr.
		/// </summary>
		private static CDokumentySprzedazy WczytajDokumenty(CFiltrDokumentowSprzedazy filtr)
		{
			DataTable dataTable = WczytajFaktury(filtr);
			DataTable dataTable2 = WczytajKorekty(filtr);
			DataTable dataTable3 = WczytajFakturyZaliczkowe(filtr);
			DataTable dataTable4 = WczytajFakturyKoncowe(filtr);
			DataTable korekty = WczytajRachunki(filtr);
			// The arguments are positional: the bills table goes into the sixth slot and the fifth
			// is passed as null. Keep this order in step with the CDokumentySprzedazy constructor.
			return new CDokumentySprzedazy(dataTable, dataTable2, dataTable3, dataTable4, null, korekty, filtr);
		}

		/// <summary>
		/// All five loaders build the same CFiltrFaktur and differ only in the navigator type.
		/// WczytajFaktury also sets StatusDetaliczny. A change to one filter field must be repeated
		/// in all five.
		/// </summary>
		private static DataTable WczytajRachunki(CFiltrDokumentowSprzedazy filtr)
		{
			NavBDRachunkiID navBDRachunkiID = new NavBDRachunkiID();
			// The second variable is another reference to the same navigator, so SetFilter and the
			// later calls all act on one object.
			NavBDRachunkiID navBDRachunkiID2 = navBDRachunkiID;
			CFiltrFaktur cFiltrFaktur = new CFiltrFaktur();
			cFiltrFaktur.StatusDatyOdDo = Status.Brak;
			cFiltrFaktur.StatusPodmiot = Status.Brak;
			// A negative customer ID, such as the initial -1 before UstawKontrahenta runs,
			// switches the customer condition to Status.Nie. Any other ID uses Status.Brak.
			cFiltrFaktur.StatusKontrahent = ((filtr.KontrahentID < 0) ? Status.Nie : Status.Brak);
			cFiltrFaktur.IdKontrahenta = filtr.KontrahentID;
			// .Date drops any time part so the range compares whole days.
			cFiltrFaktur.DataOd = filtr.DateFrom.Date;
			cFiltrFaktur.DataDo = filtr.DateTo.Date;
			cFiltrFaktur.IdPodmiotu = filtr.PodmiotID;
			// Odswiez never sets DataRejestruVAT, so this takes whatever value
			// CFiltrDokumentowSprzedazy starts with.
			cFiltrFaktur.WyborWedlugDaty = filtr.DataRejestruVAT;
			navBDRachunkiID2.SetFilter(cFiltrFaktur);
			// The currency condition is appended only when a symbol is given. Single quotes are
			// doubled so the symbol stays inside the SQL string literal.
			if (!string.IsNullOrWhiteSpace(filtr.Waluta))
			{
				navBDRachunkiID.SetPermanentUserFilter($" AND {DocumentyNagloweDBNames.BazaFaktur.Table}.{DocumentyNagloweDBNames.BazaFaktur.WalutaSymbol} = '" + filtr.Waluta.Replace("'", "''") + "'");
			}
			// int.MaxValue as page size makes FirstPage return every matching row in one page.
			navBDRachunkiID.PageSize = 2147483647;
			return navBDRachunkiID.FirstPage();
		}

		/// <summary>
		/// Same filter as WczytajRachunki, run through the final-invoice navigator.
		/// </summary>
		private static DataTable WczytajFakturyKoncowe(CFiltrDokumentowSprzedazy filtr)
		{
			NavBDFakturyKoncoweID navBDFakturyKoncoweID = new NavBDFakturyKoncoweID();
			NavBDFakturyKoncoweID navBDFakturyKoncoweID2 = navBDFakturyKoncoweID;
			CFiltrFaktur cFiltrFaktur = new CFiltrFaktur();
			cFiltrFaktur.StatusDatyOdDo = Status.Brak;
			cFiltrFaktur.StatusPodmiot = Status.Brak;
			cFiltrFaktur.StatusKontrahent = ((filtr.KontrahentID < 0) ? Status.Nie : Status.Brak);
			cFiltrFaktur.IdKontrahenta = filtr.KontrahentID;
			cFiltrFaktur.DataOd = filtr.DateFrom.Date;
			cFiltrFaktur.DataDo = filtr.DateTo.Date;
			cFiltrFaktur.IdPodmiotu = filtr.PodmiotID;
			cFiltrFaktur.WyborWedlugDaty = filtr.DataRejestruVAT;
			navBDFakturyKoncoweID2.SetFilter(cFiltrFaktur);
			if (!string.IsNullOrWhiteSpace(filtr.Waluta))
			{
				navBDFakturyKoncoweID.SetPermanentUserFilter($" AND {DocumentyNagloweDBNames.BazaFaktur.Table}.{DocumentyNagloweDBNames.BazaFaktur.WalutaSymbol} = '" + filtr.Waluta.Replace("'", "''") + "'");
			}
			navBDFakturyKoncoweID.PageSize = 2147483647;
			return navBDFakturyKoncoweID.FirstPage();
		}

		/// <summary>
		/// Same filter as WczytajRachunki, run through the advance-invoice navigator.
		/// </summary>
		private static DataTable WczytajFakturyZaliczkowe(CFiltrDokumentowSprzedazy filtr)
		{
			NavBDFakturyZaliczkoweID navBDFakturyZaliczkoweID = new NavBDFakturyZaliczkoweID();
			NavBDFakturyZaliczkoweID navBDFakturyZaliczkoweID2 = navBDFakturyZaliczkoweID;
			CFiltrFaktur cFiltrFaktur = new CFiltrFaktur();
			cFiltrFaktur.StatusDatyOdDo = Status.Brak;
			cFiltrFaktur.StatusPodmiot = Status.Brak;
			cFiltrFaktur.StatusKontrahent = ((filtr.KontrahentID < 0) ? Status.Nie : Status.Brak);
			cFiltrFaktur.IdKontrahenta = filtr.KontrahentID;
			cFiltrFaktur.DataOd = filtr.DateFrom.Date;
			cFiltrFaktur.DataDo = filtr.DateTo.Date;
			cFiltrFaktur.IdPodmiotu = filtr.PodmiotID;
			cFiltrFaktur.WyborWedlugDaty = filtr.DataRejestruVAT;
			navBDFakturyZaliczkoweID2.SetFilter(cFiltrFaktur);
			if (!string.IsNullOrWhiteSpace(filtr.Waluta))
			{
				// Builds the currency condition with string.Format instead of interpolation. The
				// resulting SQL text is the same as in the other loaders.
				navBDFakturyZaliczkoweID.SetPermanentUserFilter(string.Format(" AND " + DocumentyNagloweDBNames.BazaFaktur.Table + "." + DocumentyNagloweDBNames.BazaFaktur.WalutaSymbol + " = '{0}'", filtr.Waluta.Replace("'", "''")));
			}
			navBDFakturyZaliczkoweID.PageSize = 2147483647;
			return navBDFakturyZaliczkoweID.FirstPage();
		}

		/// <summary>
		/// Same filter as WczytajRachunki, run through the sales-correction navigator.
		/// </summary>
		private static DataTable WczytajKorekty(CFiltrDokumentowSprzedazy filtr)
		{
			NavBDKorektySprzedazyID navBDKorektySprzedazyID = new NavBDKorektySprzedazyID();
			NavBDKorektySprzedazyID navBDKorektySprzedazyID2 = navBDKorektySprzedazyID;
			CFiltrFaktur cFiltrFaktur = new CFiltrFaktur();
			cFiltrFaktur.StatusDatyOdDo = Status.Brak;
			cFiltrFaktur.StatusPodmiot = Status.Brak;
			cFiltrFaktur.StatusKontrahent = ((filtr.KontrahentID < 0) ? Status.Nie : Status.Brak);
			cFiltrFaktur.IdKontrahenta = filtr.KontrahentID;
			cFiltrFaktur.DataOd = filtr.DateFrom.Date;
			cFiltrFaktur.DataDo = filtr.DateTo.Date;
			cFiltrFaktur.IdPodmiotu = filtr.PodmiotID;
			cFiltrFaktur.WyborWedlugDaty = filtr.DataRejestruVAT;
			navBDKorektySprzedazyID2.SetFilter(cFiltrFaktur);
			if (!string.IsNullOrWhiteSpace(filtr.Waluta))
			{
				navBDKorektySprzedazyID.SetPermanentUserFilter($" AND {DocumentyNagloweDBNames.BazaFaktur.Table}.{DocumentyNagloweDBNames.BazaFaktur.WalutaSymbol} = '" + filtr.Waluta.Replace("'", "''") + "'");
			}
			navBDKorektySprzedazyID.PageSize = 2147483647;
			return navBDKorektySprzedazyID.FirstPage();
		}

		/// <summary>
		/// The only loader that uses UwzglednijFakturyDetaliczne. The other four pass no retail
		/// condition.
		/// </summary>
		private static DataTable WczytajFaktury(CFiltrDokumentowSprzedazy filtr)
		{
			NavBDFakturySprzedazyID navBDFakturySprzedazyID = new NavBDFakturySprzedazyID();
			NavBDFakturySprzedazyID navBDFakturySprzedazyID2 = navBDFakturySprzedazyID;
			CFiltrFaktur cFiltrFaktur = new CFiltrFaktur();
			cFiltrFaktur.StatusDatyOdDo = Status.Brak;
			cFiltrFaktur.StatusPodmiot = Status.Brak;
			cFiltrFaktur.StatusKontrahent = ((filtr.KontrahentID < 0) ? Status.Nie : Status.Brak);
			cFiltrFaktur.IdKontrahenta = filtr.KontrahentID;
			cFiltrFaktur.DataOd = filtr.DateFrom.Date;
			cFiltrFaktur.DataDo = filtr.DateTo.Date;
			cFiltrFaktur.IdPodmiotu = filtr.PodmiotID;
			cFiltrFaktur.WyborWedlugDaty = filtr.DataRejestruVAT;
			// When retail invoices are not wanted, the filter narrows to TeNieDetaliczne.
			// Otherwise it leaves the retail condition at Brak.
			cFiltrFaktur.StatusDetaliczny = (filtr.UwzglednijFakturyDetaliczne ? StatusDetaliczny.Brak : StatusDetaliczny.TeNieDetaliczne);
			navBDFakturySprzedazyID2.SetFilter(cFiltrFaktur);
			if (!string.IsNullOrWhiteSpace(filtr.Waluta))
			{
				navBDFakturySprzedazyID.SetPermanentUserFilter($" AND {DocumentyNagloweDBNames.BazaFaktur.Table}.{DocumentyNagloweDBNames.BazaFaktur.WalutaSymbol} = '" + filtr.Waluta.Replace("'", "''") + "'");
			}
			navBDFakturySprzedazyID.PageSize = 2147483647;
			return navBDFakturySprzedazyID.FirstPage();
		}

		/// <summary>
		/// Turns each invoice into one row per invoice line and copies the header fields (ID,
		/// customer, flag, number, buyer name, dates, currency) onto every row. An invoice with no
		/// lines adds nothing.
		/// </summary>
		private List<PozycjaZestawieniaDokumentow> PozycjeFaktur(List<Faktura> dokumenty, MaterialsDictionaryProvider slownikMaterialow)
		{
			List<PozycjaZestawieniaDokumentow> list = new List<PozycjaZestawieniaDokumentow>();
			foreach (Faktura faktura in dokumenty)
			{
				foreach (PozycjaFaktury pozycja in faktura.Pozycje)
				{
					PozycjaZestawieniaDokumentow pozycjaZestawieniaDokumentow = new PozycjaZestawieniaDokumentow();
					// Each converter stamps its own fixed RodzajDokumentu value. It is the only
					// field that tells the four sources apart once their rows are merged.
					pozycjaZestawieniaDokumentow.RodzajDokumentu = r.a(-1386809762);
					pozycjaZestawieniaDokumentow.IdDokumentu = faktura.Dokument.ID;
					pozycjaZestawieniaDokumentow.IdKontrahenta = faktura.Dokument.IDKontrahenta;
					pozycjaZestawieniaDokumentow.IdFlagi = faktura.Dokument.IDFlagi;
					pozycjaZestawieniaDokumentow.NumerDokumentu = faktura.Dokument.NrDokumentu;
					pozycjaZestawieniaDokumentow.NazwaKontrahenta = faktura.Dokument.NabywcaNazwa;
					pozycjaZestawieniaDokumentow.DataWystawienia = faktura.Dokument.DataWystawienia;
					pozycjaZestawieniaDokumentow.DataSprzedazy = faktura.Dokument.DataSprzedazy;
					pozycjaZestawieniaDokumentow.WalutaSymbol = faktura.Dokument.WalutaSymbol;
					// The rate is copied onto each row so that OdswiezDane can convert line values
					// to PLN without going back to the document header.
					pozycjaZestawieniaDokumentow.WalutaKurs = faktura.Dokument.WalutaKurs;
					pozycjaZestawieniaDokumentow.IdMaterialu = pozycja.IdMaterialu;
					pozycjaZestawieniaDokumentow.NazwaTowaru = pozycja.NazwaTowaru;
					pozycjaZestawieniaDokumentow.KodGTU = pozycja.KodGTU;
					pozycjaZestawieniaDokumentow.KodPKWiU = pozycja.KodPKWiU;
					pozycjaZestawieniaDokumentow.KodCN = pozycja.KodCN;
					pozycjaZestawieniaDokumentow.KodTowaru = pozycja.KodTowaru;
					pozycjaZestawieniaDokumentow.Jednostka = pozycja.Jednostka;
					pozycjaZestawieniaDokumentow.CenaNetto = pozycja.CenaNetto;
					pozycjaZestawieniaDokumentow.CenaBrutto = pozycja.CenaBrutto;
					pozycjaZestawieniaDokumentow.CenaNettoPoRabacie = pozycja.CenaNettoPoRabacie;
					pozycjaZestawieniaDokumentow.CenaBruttoPoRabacie = pozycja.CenaBruttoPoRabacie;
					pozycjaZestawieniaDokumentow.Ilosc = pozycja.Ilosc;
					pozycjaZestawieniaDokumentow.Rabat = pozycja.Rabat;
					pozycjaZestawieniaDokumentow.VAT = pozycja.VAT;
					pozycjaZestawieniaDokumentow.WartoscNetto = pozycja.WartoscNetto;
					pozycjaZestawieniaDokumentow.WartoscBrutto = pozycja.WartoscBrutto;
					pozycjaZestawieniaDokumentow.WartoscNettoPoRabacie = pozycja.WartoscNettoPoRabacie;
					pozycjaZestawieniaDokumentow.WartoscBruttoPoRabacie = pozycja.WartoscBruttoPoRabacie;
					// The catalogue lookup runs only when IdMaterialu has a value. Lines without
					// one keep Towar null.
					pozycjaZestawieniaDokumentow.Towar = (pozycjaZestawieniaDokumentow.IdMaterialu.HasValue ? slownikMaterialow.DajMaterial(pozycjaZestawieniaDokumentow.IdMaterialu.Value) : null);
					list.Add(pozycjaZestawieniaDokumentow);
				}
			}
			return list;
		}

		/// <summary>
		/// Header fields come from the correction itself, so correction differences are summed into
		/// the same groups as invoice lines. Where Roznica holds a negative value or quantity, it
		/// lowers the group's totals.
		/// </summary>
		private List<PozycjaZestawieniaDokumentow> PozycjeKorekt(List<KorektaSprzedazy> dokumenty, MaterialsDictionaryProvider slownikMaterialow)
		{
			List<PozycjaZestawieniaDokumentow> list = new List<PozycjaZestawieniaDokumentow>();
			foreach (KorektaSprzedazy korekta in dokumenty)
			{
				// Correction lines take their values from Roznica, not from the before/after
				// states, so each correction contributes only the amounts held there.
				foreach (PozycjaKorektyTuple pozycja in korekta.PozycjeRazem)
				{
					PozycjaZestawieniaDokumentow pozycjaZestawieniaDokumentow = new PozycjaZestawieniaDokumentow();
					pozycjaZestawieniaDokumentow.RodzajDokumentu = r.a(-1386809743);
					pozycjaZestawieniaDokumentow.IdDokumentu = korekta.Dokument.ID;
					pozycjaZestawieniaDokumentow.IdKontrahenta = korekta.Dokument.IDKontrahenta;
					pozycjaZestawieniaDokumentow.IdFlagi = korekta.Dokument.IDFlagi;
					pozycjaZestawieniaDokumentow.NumerDokumentu = korekta.Dokument.NrDokumentu;
					pozycjaZestawieniaDokumentow.NazwaKontrahenta = korekta.Dokument.NabywcaNazwa;
					pozycjaZestawieniaDokumentow.DataWystawienia = korekta.Dokument.DataWystawienia;
					pozycjaZestawieniaDokumentow.DataSprzedazy = korekta.Dokument.DataSprzedazy;
					pozycjaZestawieniaDokumentow.WalutaSymbol = korekta.Dokument.WalutaSymbol;
					pozycjaZestawieniaDokumentow.WalutaKurs = korekta.Dokument.WalutaKurs;
					pozycjaZestawieniaDokumentow.IdMaterialu = pozycja.Roznica.IdMaterialu;
					pozycjaZestawieniaDokumentow.NazwaTowaru = pozycja.Roznica.NazwaTowaru;
					pozycjaZestawieniaDokumentow.KodGTU = pozycja.Roznica.KodGTU;
					pozycjaZestawieniaDokumentow.KodPKWiU = pozycja.Roznica.KodPKWiU;
					pozycjaZestawieniaDokumentow.KodCN = pozycja.Roznica.KodCN;
					pozycjaZestawieniaDokumentow.KodTowaru = pozycja.Roznica.KodTowaru;
					pozycjaZestawieniaDokumentow.Jednostka = pozycja.Roznica.Jednostka;
					pozycjaZestawieniaDokumentow.CenaNetto = pozycja.Roznica.CenaNetto;
					pozycjaZestawieniaDokumentow.CenaBrutto = pozycja.Roznica.CenaBrutto;
					pozycjaZestawieniaDokumentow.CenaNettoPoRabacie = pozycja.Roznica.CenaNettoPoRabacie;
					pozycjaZestawieniaDokumentow.CenaBruttoPoRabacie = pozycja.Roznica.CenaBruttoPoRabacie;
					pozycjaZestawieniaDokumentow.Ilosc = pozycja.Roznica.Ilosc;
					pozycjaZestawieniaDokumentow.Rabat = pozycja.Roznica.Rabat;
					pozycjaZestawieniaDokumentow.VAT = pozycja.Roznica.VAT;
					pozycjaZestawieniaDokumentow.WartoscNetto = pozycja.Roznica.WartoscNetto;
					pozycjaZestawieniaDokumentow.WartoscBrutto = pozycja.Roznica.WartoscBrutto;
					pozycjaZestawieniaDokumentow.WartoscNettoPoRabacie = pozycja.Roznica.WartoscNettoPoRabacie;
					pozycjaZestawieniaDokumentow.WartoscBruttoPoRabacie = pozycja.Roznica.WartoscBruttoPoRabacie;
					pozycjaZestawieniaDokumentow.Towar = (pozycjaZestawieniaDokumentow.IdMaterialu.HasValue ? slownikMaterialow.DajMaterial(pozycjaZestawieniaDokumentow.IdMaterialu.Value) : null);
					list.Add(pozycjaZestawieniaDokumentow);
				}
			}
			return list;
		}

		/// <summary>
		/// Same mapping for receipts. WczytajDokumenty loads no receipt table and Odswiez switches
		/// receipts off, yet this converter still runs over whatever dokumenty.Paragony holds.
		/// </summary>
		private List<PozycjaZestawieniaDokumentow> PozycjeParagonow(List<Paragon> dokumenty, MaterialsDictionaryProvider slownikMaterialow)
		{
			List<PozycjaZestawieniaDokumentow> list = new List<PozycjaZestawieniaDokumentow>();
			foreach (Paragon paragon in dokumenty)
			{
				foreach (PozycjaParagonu pozycja in paragon.Pozycje)
				{
					PozycjaZestawieniaDokumentow pozycjaZestawieniaDokumentow = new PozycjaZestawieniaDokumentow();
					pozycjaZestawieniaDokumentow.RodzajDokumentu = r.a(-1386845562);
					pozycjaZestawieniaDokumentow.IdDokumentu = paragon.Dokument.ID;
					pozycjaZestawieniaDokumentow.IdKontrahenta = paragon.Dokument.IDKontrahenta;
					pozycjaZestawieniaDokumentow.IdFlagi = paragon.Dokument.IDFlagi;
					pozycjaZestawieniaDokumentow.NumerDokumentu = paragon.Dokument.NrDokumentu;
					pozycjaZestawieniaDokumentow.NazwaKontrahenta = paragon.Dokument.NabywcaNazwa;
					pozycjaZestawieniaDokumentow.DataWystawienia = paragon.Dokument.DataWystawienia;
					pozycjaZestawieniaDokumentow.DataSprzedazy = paragon.Dokument.DataSprzedazy;
					pozycjaZestawieniaDokumentow.WalutaSymbol = paragon.Dokument.WalutaSymbol;
					pozycjaZestawieniaDokumentow.WalutaKurs = paragon.Dokument.WalutaKurs;
					pozycjaZestawieniaDokumentow.IdMaterialu = pozycja.IdMaterialu;
					pozycjaZestawieniaDokumentow.NazwaTowaru = pozycja.NazwaTowaru;
					pozycjaZestawieniaDokumentow.KodGTU = pozycja.KodGTU;
					pozycjaZestawieniaDokumentow.KodPKWiU = pozycja.KodPKWiU;
					pozycjaZestawieniaDokumentow.KodCN = pozycja.KodCN;
					pozycjaZestawieniaDokumentow.KodTowaru = pozycja.KodTowaru;
					pozycjaZestawieniaDokumentow.Jednostka = pozycja.Jednostka;
					pozycjaZestawieniaDokumentow.CenaNetto = pozycja.CenaNetto;
					pozycjaZestawieniaDokumentow.CenaBrutto = pozycja.CenaBrutto;
					pozycjaZestawieniaDokumentow.CenaNettoPoRabacie = pozycja.CenaNettoPoRabacie;
					pozycjaZestawieniaDokumentow.CenaBruttoPoRabacie = pozycja.CenaBruttoPoRabacie;
					pozycjaZestawieniaDokumentow.Ilosc = pozycja.Ilosc;
					pozycjaZestawieniaDokumentow.Rabat = pozycja.Rabat;
					pozycjaZestawieniaDokumentow.VAT = pozycja.VAT;
					pozycjaZestawieniaDokumentow.WartoscNetto = pozycja.WartoscNetto;
					pozycjaZestawieniaDokumentow.WartoscBrutto = pozycja.WartoscBrutto;
					pozycjaZestawieniaDokumentow.WartoscNettoPoRabacie = pozycja.WartoscNettoPoRabacie;
					pozycjaZestawieniaDokumentow.WartoscBruttoPoRabacie = pozycja.WartoscBruttoPoRabacie;
					pozycjaZestawieniaDokumentow.Towar = (pozycjaZestawieniaDokumentow.IdMaterialu.HasValue ? slownikMaterialow.DajMaterial(pozycjaZestawieniaDokumentow.IdMaterialu.Value) : null);
					list.Add(pozycjaZestawieniaDokumentow);
				}
			}
			return list;
		}

		/// <summary>
		/// Same mapping for bills, whose rows come from WczytajRachunki.
		/// </summary>
		private List<PozycjaZestawieniaDokumentow> PozycjeRachunkow(List<Rachunek> dokumenty, MaterialsDictionaryProvider slownikMaterialow)
		{
			List<PozycjaZestawieniaDokumentow> list = new List<PozycjaZestawieniaDokumentow>();
			foreach (Rachunek rachunek in dokumenty)
			{
				foreach (PozycjaRachunku pozycja in rachunek.Pozycje)
				{
					PozycjaZestawieniaDokumentow pozycjaZestawieniaDokumentow = new PozycjaZestawieniaDokumentow();
					pozycjaZestawieniaDokumentow.RodzajDokumentu = r.a(-1386845499);
					pozycjaZestawieniaDokumentow.IdDokumentu = rachunek.Dokument.ID;
					pozycjaZestawieniaDokumentow.IdKontrahenta = rachunek.Dokument.IDKontrahenta;
					pozycjaZestawieniaDokumentow.IdFlagi = rachunek.Dokument.IDFlagi;
					pozycjaZestawieniaDokumentow.NumerDokumentu = rachunek.Dokument.NrDokumentu;
					pozycjaZestawieniaDokumentow.NazwaKontrahenta = rachunek.Dokument.NabywcaNazwa;
					pozycjaZestawieniaDokumentow.DataWystawienia = rachunek.Dokument.DataWystawienia;
					pozycjaZestawieniaDokumentow.DataSprzedazy = rachunek.Dokument.DataSprzedazy;
					pozycjaZestawieniaDokumentow.WalutaSymbol = rachunek.Dokument.WalutaSymbol;
					pozycjaZestawieniaDokumentow.WalutaKurs = rachunek.Dokument.WalutaKurs;
					pozycjaZestawieniaDokumentow.IdMaterialu = pozycja.IdMaterialu;
					pozycjaZestawieniaDokumentow.NazwaTowaru = pozycja.NazwaTowaru;
					pozycjaZestawieniaDokumentow.KodGTU = pozycja.KodGTU;
					pozycjaZestawieniaDokumentow.KodPKWiU = pozycja.KodPKWiU;
					pozycjaZestawieniaDokumentow.KodCN = pozycja.KodCN;
					pozycjaZestawieniaDokumentow.KodTowaru = pozycja.KodTowaru;
					pozycjaZestawieniaDokumentow.Jednostka = pozycja.Jednostka;
					pozycjaZestawieniaDokumentow.CenaNetto = pozycja.CenaNetto;
					pozycjaZestawieniaDokumentow.CenaBrutto = pozycja.CenaBrutto;
					pozycjaZestawieniaDokumentow.CenaNettoPoRabacie = pozycja.CenaNettoPoRabacie;
					pozycjaZestawieniaDokumentow.CenaBruttoPoRabacie = pozycja.CenaBruttoPoRabacie;
					pozycjaZestawieniaDokumentow.Ilosc = pozycja.Ilosc;
					pozycjaZestawieniaDokumentow.Rabat = pozycja.Rabat;
					pozycjaZestawieniaDokumentow.VAT = pozycja.VAT;
					pozycjaZestawieniaDokumentow.WartoscNetto = pozycja.WartoscNetto;
					pozycjaZestawieniaDokumentow.WartoscBrutto = pozycja.WartoscBrutto;
					pozycjaZestawieniaDokumentow.WartoscNettoPoRabacie = pozycja.WartoscNettoPoRabacie;
					pozycjaZestawieniaDokumentow.WartoscBruttoPoRabacie = pozycja.WartoscBruttoPoRabacie;
					pozycjaZestawieniaDokumentow.Towar = (pozycjaZestawieniaDokumentow.IdMaterialu.HasValue ? slownikMaterialow.DajMaterial(pozycjaZestawieniaDokumentow.IdMaterialu.Value) : null);
					list.Add(pozycjaZestawieniaDokumentow);
				}
			}
			return list;
		}

		/// <summary>
		/// Writes the lower grid to an xlsx file the user picks, then offers to open it.
		/// </summary>
		private void Eksportuj()
		{
			// The export folder is remembered between sessions and defaults to the user's
			// Documents folder.
			string @string = RegistryHelper.GetString(r.a(-1386836218), Environment.GetFolderPath(Environment.SpecialFolder.Personal));
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			try
			{
				saveFileDialog.AddExtension = true;
				saveFileDialog.DefaultExt = r.a(-1386862395);
				// The default extension, the file filter, the default file name and the closing
				// question all come from r.a lookups.
				saveFileDialog.Filter = r.a(-1386836170);
				saveFileDialog.InitialDirectory = @string;
				saveFileDialog.FileName = r.a(-1387002866);
				// Cancelling the dialog skips the export and leaves the saved folder unchanged.
				if (saveFileDialog.ShowDialog() == DialogResult.OK)
				{
					XlsxExportOptions xlsxExportOptions = new XlsxExportOptions();
					xlsxExportOptions.ShowGridLines = false;
					// Value mode writes cell values rather than display text, so amounts stay
					// numeric in the workbook.
					xlsxExportOptions.TextExportMode = TextExportMode.Value;
					// The export covers bgvPozycje, which holds only the lines of the focused
					// group, not the grouped summary.
					bgvPozycje.ExportToXlsx(saveFileDialog.FileName, xlsxExportOptions);
					// The folder is saved only after the export call returns.
					RegistryHelper.SetString(r.a(-1386836218), System.IO.Path.GetDirectoryName(saveFileDialog.FileName));
					if (DH.ShowQuestion(r.a(-1386836097)) == DialogResult.Yes)
					{
						// Process.Start with a file path opens the file in the program registered
						// for its extension.
						System.Diagnostics.Process.Start(saveFileDialog.FileName);
					}
				}
			}
			finally
			{
				((IDisposable)saveFileDialog)?.Dispose();
			}
		}

		/// <summary>
		/// Runs on the UI thread from the timer Tick. It reads every control into a new filter
		/// object, so the background task never has to touch a control.
		/// </summary>
		private void Odswiez()
		{
			// This call is paired with the StopProgress inside the Invoke at the end of
			// OdswiezDane's task.
			ucHead.StartProgress();
			CFiltrDokumentowSprzedazy cFiltrDokumentowSprzedazy = new CFiltrDokumentowSprzedazy();
			// Falls back to podmiot 1 when the combo value cannot be converted to an int.
			cFiltrDokumentowSprzedazy.PodmiotID = DataGettingHelper.ToInt(cePodmiot.EditValue, 1);
			cFiltrDokumentowSprzedazy.KontrahentID = IDKontrahenta;
			// With the date filter off, 1900-01-01 to 2100-01-01 stands in as an unbounded range.
			cFiltrDokumentowSprzedazy.DateFrom = ((!filtrData.FilterOn) ? new DateTime(1900, 1, 1) : dceDataOd.DateTime.Date);
			cFiltrDokumentowSprzedazy.DateTo = ((!filtrData.FilterOn) ? new DateTime(2100, 1, 1) : dceDataDo.DateTime.Date);
			// Receipts are never included in this window, whatever the filters say.
			cFiltrDokumentowSprzedazy.UwzglednijParagony = false;
			// With the type filter off, every type is included. With it on, each type follows its
			// own check box.
			cFiltrDokumentowSprzedazy.UwzglednijFaktury = filtrRodzaj.FilterOff || (filtrRodzaj.FilterOn && cbFaktury.Checked);
			cFiltrDokumentowSprzedazy.UwzglednijRachunki = filtrRodzaj.FilterOff || (filtrRodzaj.FilterOn && cbRachunki.Checked);
			cFiltrDokumentowSprzedazy.UwzglednijKorekty = filtrRodzaj.FilterOff || (filtrRodzaj.FilterOn && cbKorekty.Checked);
			cFiltrDokumentowSprzedazy.UwzglednijZaliczki = filtrRodzaj.FilterOff || (filtrRodzaj.FilterOn && cbFakturyZaliczkowe.Checked);
			// Final invoices follow the same check box as advance invoices, matching its caption
			// "zaliczkowe/końcowe".
			cFiltrDokumentowSprzedazy.UwzglednijKoncowe = filtrRodzaj.FilterOff || (filtrRodzaj.FilterOn && cbFakturyZaliczkowe.Checked);
			cFiltrDokumentowSprzedazy.UwzglednijFakturyDetaliczne = filtrRodzaj.FilterOff || (filtrRodzaj.FilterOn && cbFakturyDetaliczne.Checked);
			OdswiezDane(cFiltrDokumentowSprzedazy);
		}

		/// <summary>
		/// Each call starts its own task. If two refreshes overlap, the task that reaches Invoke
		/// last decides what the upper grid shows.
		/// </summary>
		private void OdswiezDane(CFiltrDokumentowSprzedazy filtr)
		{
			if (ladowanie)
			{
				return;
			}
			// Loading runs off the UI thread. All control access goes through Invoke, because grid
			// controls may only be touched on the thread that created them.
			Task.Factory.StartNew(() =>
			{
				CDokumentySprzedazy dokumenty = WczytajDokumenty(filtr);
				// Flattens every loaded document into lines. PobierzPozycje fixes the order of the
				// sources.
				List<PozycjaZestawieniaDokumentow> pozycje = PobierzPozycje(dokumenty);
				// Groups are keyed by the item name text, not by IdMaterialu. The same product
				// under two names gives two groups, and two products with one name merge into one.
				// Towar comes from the group's first line and OstatniaOperacja is the latest issue
				// date. Each line is converted to PLN and rounded to 2 places before summing. For
				// example, three lines of 0.333 at rate 1 round to 0.33 each and total 0.99,
				// whereas rounding the raw total 0.999 would give 1.00.
				List<GrupowanaPozycjaZestawieniaDokumentow> zestawienie = pozycje
					.GroupBy((PozycjaZestawieniaDokumentow pozycja) => pozycja.NazwaTowaru)
					.Select((IGrouping<string, PozycjaZestawieniaDokumentow> grupa) => new GrupowanaPozycjaZestawieniaDokumentow
					{
						Towar = grupa.First().Towar,
						OstatniaOperacja = grupa.Max((PozycjaZestawieniaDokumentow pozycja) => pozycja.DataWystawienia),
						Nazwa = grupa.Key,
						Ilosc = grupa.Sum((PozycjaZestawieniaDokumentow pozycja) => pozycja.Ilosc),
						WartoscNettoPLN = grupa.Sum((PozycjaZestawieniaDokumentow pozycja) => DataGettingHelper.ToDecimalRounded(pozycja.WartoscNettoPoRabacie * pozycja.WalutaKurs, 2)),
						WartoscBruttoPLN = grupa.Sum((PozycjaZestawieniaDokumentow pozycja) => DataGettingHelper.ToDecimalRounded(pozycja.WartoscBruttoPoRabacie * pozycja.WalutaKurs, 2)),
						Pozycje = grupa.ToList()
					})
					.ToList();
				// Invoke blocks the task until the UI thread has bound the result and stopped the
				// progress indicator.
				Invoke(new Action(() =>
				{
					ucZestawienie.DataSource = zestawienie;
					ucHead.StopProgress();
				}));
			});
		}

		/// <summary>
		/// Only podmioty not marked deleted are listed, sorted by name. The first one becomes the
		/// default.
		/// </summary>
		private void WypelnijPodmioty()
		{
			// Reads the podmiot list from the shared cache, not directly from the database.
			List<IPodmiot> podmioty = DatabaseCache.Cache.Podmioty;
			cePodmiot.Properties.Items.Clear();
			foreach (IPodmiot item in from podmiot in podmioty
				where !podmiot.Usuniety
				orderby podmiot.NazwaFirmy
				select podmiot)
			{
				// Each item shows the company name and carries the podmiot ID as its value, which
				// is what EditValue then holds.
				cePodmiot.Properties.Items.Add(new ImageComboBoxItem(item.NazwaFirmy, item.ID));
			}
			// First() throws InvalidOperationException when no podmiot remains after the filter,
			// so the form needs at least one.
			cePodmiot.EditValue = (from podmiot in podmioty
				where !podmiot.Usuniety
				orderby podmiot.NazwaFirmy
				select podmiot).First().ID;
		}

		/// <summary>
		/// Converts each document list of CDokumentySprzedazy in turn and joins the results into
		/// one list.
		/// </summary>
		private List<PozycjaZestawieniaDokumentow> PobierzPozycje(CDokumentySprzedazy dokumenty)
		{
			// One material dictionary is shared by all four conversions, so lookups for the same
			// ID go through a single provider.
			MaterialsDictionaryProvider materialsDictionaryProvider = new MaterialsDictionaryProvider(false, false);
			List<PozycjaZestawieniaDokumentow> source = PozycjeFaktur(dokumenty.Faktury, materialsDictionaryProvider);
			List<PozycjaZestawieniaDokumentow> source2 = PozycjeParagonow(dokumenty.Paragony, materialsDictionaryProvider);
			List<PozycjaZestawieniaDokumentow> source3 = PozycjeRachunkow(dokumenty.Rachunki, materialsDictionaryProvider);
			List<PozycjaZestawieniaDokumentow> source4 = PozycjeKorekt(dokumenty.Korekty, materialsDictionaryProvider);
			// GroupBy keeps source order, so this order decides which line's Towar a group takes:
			// invoices first, then receipts, bills and corrections.
			List<PozycjaZestawieniaDokumentow> list = new List<PozycjaZestawieniaDokumentow>();
			list.AddRange(source);
			list.AddRange(source2);
			list.AddRange(source3);
			list.AddRange(source4);
			return list;
		}

		private void UstawPoprzedniMiesiac()
		{
			// Both ends are counted from the first of the current month. On any day in March this
			// gives 1 February to the last day of February. In January it gives 1 December to 31
			// December of the previous year.
			dceDataOd.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
			dceDataDo.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddDays(-1.0);
		}

		private void UstawBiezacyMiesiac()
		{
			dceDataOd.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
			// The first of next month minus one day gives the month's real last day, whether that
			// is the 28th, 29th, 30th or 31st.
			dceDataDo.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1).AddDays(-1.0);
		}

		private void UstawBiezacyTydzien()
		{
			DateTime today = DateTime.Today;
			// The week runs Monday to Sunday. The offset moves back to Monday, so on a Wednesday
			// it is -2 and on a Sunday -6, and the end is six days after that Monday.
			int przesuniecie = 0;
			if (today.DayOfWeek == DayOfWeek.Monday)
			{
				przesuniecie = 0;
			}
			if (today.DayOfWeek == DayOfWeek.Tuesday)
			{
				przesuniecie = -1;
			}
			if (today.DayOfWeek == DayOfWeek.Wednesday)
			{
				przesuniecie = -2;
			}
			if (today.DayOfWeek == DayOfWeek.Thursday)
			{
				przesuniecie = -3;
			}
			if (today.DayOfWeek == DayOfWeek.Friday)
			{
				przesuniecie = -4;
			}
			if (today.DayOfWeek == DayOfWeek.Saturday)
			{
				przesuniecie = -5;
			}
			if (today.DayOfWeek == DayOfWeek.Sunday)
			{
				przesuniecie = -6;
			}
			// today has no time part, so DataOd is midnight of that Monday.
			dceDataOd.DateTime = today.AddDays(przesuniecie);
			// .Date keeps the end at midnight, so the range holds whole days.
			dceDataDo.DateTime = dceDataOd.DateTime.Date.AddDays(6.0);
		}

		/// <summary>
		/// Covers 1 January to 31 December of the current year, whatever today's date within that
		/// year.
		/// </summary>
		private void UstawBiezacyRok()
		{
			dceDataOd.DateTime = new DateTime(DateTime.Today.Year, 1, 1);
			dceDataDo.DateTime = new DateTime(DateTime.Today.Year, 12, 31);
		}

		/// <summary>
		/// Both ends are today at midnight, so the range covers a single day.
		/// </summary>
		private void UstawDzisiaj()
		{
			dceDataOd.DateTime = DateTime.Today;
			dceDataDo.DateTime = DateTime.Today;
		}

		/// <summary>
		/// Yesterday as a single-day range. On the 1st of a month it falls back to the last day of
		/// the previous month.
		/// </summary>
		private void UstawWczoraj()
		{
			dceDataOd.DateTime = DateTime.Today.AddDays(-1.0);
			dceDataDo.DateTime = DateTime.Today.AddDays(-1.0);
		}

		/// <summary>
		/// Designer layout. It wires every event handler used above, sets the timer to 500 ms, and
		/// places ucZestawienie above ucPozycje in ucTabela. It turns filtrData on and ticks all
		/// five type check boxes, and makes both grid views read-only. The upper grid gets an
		/// always-visible find panel with a 500 ms delay and footer sums on its amount columns.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FZestawienieKontrahenta));
			this.bgvPozycje = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
			this.bandKontrahent = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colFlaga = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colDataSprzedazy = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colNumerDokumentu = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colCenaNetto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colCenaBrutto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.bandDokument = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colZKartoteki = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.riceZKartoteki = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.colSpozaKartoteki = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.riceSpozaKartoteki = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.colJednostka = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colStawkaVat = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colWaluta = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colIlosc = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colCenaNettoWaluta = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colCenaBruttoWaluta = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colTyp = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.riicTypPozycji = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.colNettoPLN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colBruttoPLN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colDataWystawienia = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colVatPLN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.ucPozycje = new DevExpress.XtraGrid.GridControl();
			this.ucZestawienie = new DevExpress.XtraGrid.GridControl();
			this.gvZestawienie = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGrupaZKartoteki = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riceGrupaZKartoteki = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.colGrupaSpozaKartoteki = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riceGrupaSpozaKartoteki = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.colNetto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIloscGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDataGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btnZamknij = new CommonControls.TortazoButton();
			this.ucHead = new CommonControls.TortazoHeader();
			this.dceDataOd = new DevExpress.XtraEditors.DateEdit();
			this.dceDataDo = new DevExpress.XtraEditors.DateEdit();
			this.ucTabela = new System.Windows.Forms.Panel();
			this.btnEksport = new CommonControls.TortazoButton();
			this.llPoprzedniMiesiac = new CommonControls.TortazoLinkLabel();
			this.llBiezacyRok = new CommonControls.TortazoLinkLabel();
			this.llBiezacyMiesiac = new CommonControls.TortazoLinkLabel();
			this.llWczoraj = new CommonControls.TortazoLinkLabel();
			this.llDzisiaj = new CommonControls.TortazoLinkLabel();
			this.llBiezacyTydzien = new CommonControls.TortazoLinkLabel();
			this.filtrData = new CommonControls.BorderedFilter();
			this.lblOd = new CommonControls.TortazoLabel();
			this.lblDo = new CommonControls.TortazoLabel();
			this.filtrRodzaj = new CommonControls.BorderedFilter();
			this.cbFakturyDetaliczne = new DevExpress.XtraEditors.CheckEdit();
			this.cbFakturyZaliczkowe = new DevExpress.XtraEditors.CheckEdit();
			this.cbRachunki = new DevExpress.XtraEditors.CheckEdit();
			this.cbKorekty = new DevExpress.XtraEditors.CheckEdit();
			this.cbFaktury = new DevExpress.XtraEditors.CheckEdit();
			this.gcPodmiot = new DevExpress.XtraEditors.GroupControl();
			this.cePodmiot = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.timerOdswiezania = new System.Windows.Forms.Timer(this.components);
			this.riicTyp = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.ucKontrahent = new DevExpress.XtraEditors.TextEdit();
			((System.ComponentModel.ISupportInitialize)this.bgvPozycje).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.riceZKartoteki).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.riceSpozaKartoteki).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.riicTypPozycji).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ucPozycje).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ucZestawienie).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.gvZestawienie).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.riceGrupaZKartoteki).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.riceGrupaSpozaKartoteki).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dceDataOd.Properties.CalendarTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dceDataOd.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dceDataDo.Properties.CalendarTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dceDataDo.Properties).BeginInit();
			this.ucTabela.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.filtrData).BeginInit();
			this.filtrData.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.filtrRodzaj).BeginInit();
			this.filtrRodzaj.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.cbFakturyDetaliczne.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cbFakturyZaliczkowe.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cbRachunki.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cbKorekty.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cbFaktury.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.gcPodmiot).BeginInit();
			this.gcPodmiot.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.cePodmiot.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.riicTyp).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ucKontrahent.Properties).BeginInit();
			base.SuspendLayout();
			this.bgvPozycje.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[2] { this.bandKontrahent, this.bandDokument });
			this.bgvPozycje.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[18] { this.colDataSprzedazy, this.colNumerDokumentu, this.colFlaga, this.colCenaNetto, this.colCenaBrutto, this.colStawkaVat, this.colJednostka, this.colWaluta, this.colIlosc, this.colCenaNettoWaluta, this.colCenaBruttoWaluta, this.colTyp, this.colNettoPLN, this.colBruttoPLN, this.colZKartoteki, this.colSpozaKartoteki, this.colDataWystawienia, this.colVatPLN });
			this.bgvPozycje.GridControl = this.ucPozycje;
			this.bgvPozycje.Name = "BandedGridView";
			this.bgvPozycje.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
			this.bgvPozycje.OptionsBehavior.Editable = false;
			this.bgvPozycje.OptionsDetail.EnableMasterViewMode = false;
			this.bgvPozycje.OptionsView.ColumnAutoWidth = false;
			this.bgvPozycje.OptionsView.ShowGroupPanel = false;
			this.bgvPozycje.OptionsView.ShowIndicator = false;
			this.bgvPozycje.RowHeight = 30;
			this.bgvPozycje.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(bgvPozycje_CustomUnboundColumnData);
			this.bandKontrahent.Caption = "Kontrahent";
			this.bandKontrahent.Columns.Add(this.colFlaga);
			this.bandKontrahent.Columns.Add(this.colDataSprzedazy);
			this.bandKontrahent.Columns.Add(this.colNumerDokumentu);
			this.bandKontrahent.Columns.Add(this.colCenaNetto);
			this.bandKontrahent.Columns.Add(this.colCenaBrutto);
			this.bandKontrahent.Name = "bandedGridColumn1";
			this.bandKontrahent.VisibleIndex = 0;
			this.bandKontrahent.Width = 460;
			this.colFlaga.Caption = "Towar";
			this.colFlaga.FieldName = "NazwaTowaru";
			this.colFlaga.Name = "bandedGridColumn16";
			this.colFlaga.Visible = true;
			this.colDataSprzedazy.AppearanceCell.Options.UseTextOptions = true;
			this.colDataSprzedazy.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colDataSprzedazy.Caption = "Data operacji";
			this.colDataSprzedazy.FieldName = "DataSprzedazy";
			this.colDataSprzedazy.Name = "bandedGridColumn2";
			this.colDataSprzedazy.Visible = true;
			this.colDataSprzedazy.Width = 105;
			this.colNumerDokumentu.Caption = "Nr dokumentu";
			this.colNumerDokumentu.FieldName = "NumerDokumentu";
			this.colNumerDokumentu.Name = "bandedGridColumn4";
			this.colNumerDokumentu.Visible = true;
			this.colNumerDokumentu.Width = 80;
			this.colCenaNetto.AppearanceCell.Options.UseTextOptions = true;
			this.colCenaNetto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colCenaNetto.Caption = "Cena netto";
			this.colCenaNetto.DisplayFormat.FormatString = "n2";
			this.colCenaNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colCenaNetto.FieldName = "CenaNettoPoRabacie";
			this.colCenaNetto.Name = "bandedGridColumn6";
			this.colCenaNetto.Visible = true;
			this.colCenaNetto.Width = 100;
			this.colCenaBrutto.AppearanceCell.Options.UseTextOptions = true;
			this.colCenaBrutto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colCenaBrutto.Caption = "Cena brutto";
			this.colCenaBrutto.DisplayFormat.FormatString = "n2";
			this.colCenaBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colCenaBrutto.FieldName = "CenaBruttoPoRabacie";
			this.colCenaBrutto.Name = "bandedGridColumn7";
			this.colCenaBrutto.Visible = true;
			this.colCenaBrutto.Width = 100;
			this.bandDokument.Caption = "Dokument";
			this.bandDokument.Columns.Add(this.colZKartoteki);
			this.bandDokument.Columns.Add(this.colSpozaKartoteki);
			this.bandDokument.Columns.Add(this.colJednostka);
			this.bandDokument.Columns.Add(this.colStawkaVat);
			this.bandDokument.Columns.Add(this.colWaluta);
			this.bandDokument.Columns.Add(this.colIlosc);
			this.bandDokument.Columns.Add(this.colCenaNettoWaluta);
			this.bandDokument.Columns.Add(this.colCenaBruttoWaluta);
			this.bandDokument.Columns.Add(this.colTyp);
			this.bandDokument.Columns.Add(this.colNettoPLN);
			this.bandDokument.Columns.Add(this.colBruttoPLN);
			this.bandDokument.Columns.Add(this.colDataWystawienia);
			this.bandDokument.Columns.Add(this.colVatPLN);
			this.bandDokument.Name = "bandedGridColumn3";
			this.bandDokument.VisibleIndex = 1;
			this.bandDokument.Width = 990;
			this.colZKartoteki.AppearanceHeader.Options.UseTextOptions = true;
			this.colZKartoteki.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colZKartoteki.Caption = "Kod towaru";
			this.colZKartoteki.ColumnEdit = this.riceZKartoteki;
			this.colZKartoteki.FieldName = "IdMaterialu";
			this.colZKartoteki.Name = "bandedGridColumn14";
			this.colZKartoteki.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
			this.colZKartoteki.Visible = true;
			this.riceZKartoteki.AutoHeight = false;
			this.riceZKartoteki.Name = "repositoryItemCheckEdit1";
			this.colSpozaKartoteki.AppearanceHeader.Options.UseTextOptions = true;
			this.colSpozaKartoteki.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colSpozaKartoteki.Caption = "Poz.";
			this.colSpozaKartoteki.ColumnEdit = this.riceSpozaKartoteki;
			this.colSpozaKartoteki.FieldName = "IdMaterialu";
			this.colSpozaKartoteki.Name = "bandedGridColumn24";
			this.colSpozaKartoteki.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
			this.colSpozaKartoteki.Visible = true;
			this.riceSpozaKartoteki.AutoHeight = false;
			this.riceSpozaKartoteki.Name = "repositoryItemCheckEdit2";
			this.colJednostka.AppearanceHeader.Options.UseTextOptions = true;
			this.colJednostka.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colJednostka.Caption = "Jm";
			this.colJednostka.FieldName = "Jednostka";
			this.colJednostka.Name = "bandedGridColumn1";
			this.colJednostka.Visible = true;
			this.colStawkaVat.AppearanceHeader.Options.UseTextOptions = true;
			this.colStawkaVat.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colStawkaVat.Caption = "Stawka Vat";
			this.colStawkaVat.FieldName = "VAT";
			this.colStawkaVat.Name = "bandedGridColumn13";
			this.colStawkaVat.Visible = true;
			this.colWaluta.AppearanceCell.Options.UseTextOptions = true;
			this.colWaluta.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colWaluta.AppearanceHeader.Options.UseTextOptions = true;
			this.colWaluta.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colWaluta.Caption = "Waluta";
			this.colWaluta.FieldName = "WalutaSymbol";
			this.colWaluta.Name = "bandedGridColumn11";
			this.colWaluta.Visible = true;
			this.colIlosc.AppearanceCell.Options.UseTextOptions = true;
			this.colIlosc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colIlosc.AppearanceHeader.Options.UseTextOptions = true;
			this.colIlosc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colIlosc.Caption = "Ilość";
			this.colIlosc.DisplayFormat.FormatString = "n3";
			this.colIlosc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colIlosc.FieldName = "Ilosc";
			this.colIlosc.Name = "Ilosc";
			this.colIlosc.Visible = true;
			this.colCenaNettoWaluta.AppearanceCell.Options.UseTextOptions = true;
			this.colCenaNettoWaluta.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colCenaNettoWaluta.AppearanceHeader.Options.UseTextOptions = true;
			this.colCenaNettoWaluta.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colCenaNettoWaluta.Caption = "Cena netto";
			this.colCenaNettoWaluta.DisplayFormat.FormatString = "n3";
			this.colCenaNettoWaluta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colCenaNettoWaluta.FieldName = "CenaNettoPoRabacieWaluta";
			this.colCenaNettoWaluta.Name = "bandedGridColumn8";
			this.colCenaNettoWaluta.Visible = true;
			this.colCenaBruttoWaluta.AppearanceCell.Options.UseTextOptions = true;
			this.colCenaBruttoWaluta.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colCenaBruttoWaluta.AppearanceHeader.Options.UseTextOptions = true;
			this.colCenaBruttoWaluta.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colCenaBruttoWaluta.Caption = "Cena brutto";
			this.colCenaBruttoWaluta.DisplayFormat.FormatString = "n3";
			this.colCenaBruttoWaluta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colCenaBruttoWaluta.FieldName = "CenaBruttoPoRabacieWaluta";
			this.colCenaBruttoWaluta.Name = "bandedGridColumn7";
			this.colCenaBruttoWaluta.Visible = true;
			this.colTyp.AppearanceCell.Options.UseTextOptions = true;
			this.colTyp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colTyp.AppearanceHeader.Options.UseTextOptions = true;
			this.colTyp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colTyp.Caption = "Typ";
			this.colTyp.ColumnEdit = this.riicTypPozycji;
			this.colTyp.FieldName = "RodzajDokumentu";
			this.colTyp.Name = "bandedGridColumn15";
			this.colTyp.Visible = true;
			this.colTyp.Width = 50;
			this.riicTypPozycji.AutoHeight = false;
			this.riicTypPozycji.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.riicTypPozycji.DropDownItemHeight = 20;
			this.riicTypPozycji.DropDownRows = 20;
			this.riicTypPozycji.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[10]
			{
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Faktura (FS)", 0),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Korekta (KS)", 5),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Paragon (PR)", 7),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Rachunek (RV)", 8),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Faktura koncowa (FK)", 23),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Faktura zaliczkowa (FZ)", 254),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Faktura Proforma (FP)", 253),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Zamówienie (ZO)", 251),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Oferta (OF)", 255),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(string.Empty, 252)
			});
			this.riicTypPozycji.Name = "repositoryItemImageComboBox4";
			this.colNettoPLN.AppearanceCell.Options.UseTextOptions = true;
			this.colNettoPLN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colNettoPLN.AppearanceHeader.Options.UseTextOptions = true;
			this.colNettoPLN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colNettoPLN.Caption = "Netto po rabacie [PLN]";
			this.colNettoPLN.DisplayFormat.FormatString = "n2";
			this.colNettoPLN.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colNettoPLN.FieldName = "WartoscNettoPoRabaciePLN";
			this.colNettoPLN.Name = "bandedGridColumn18";
			this.colNettoPLN.Visible = true;
			this.colNettoPLN.Width = 90;
			this.colBruttoPLN.AppearanceCell.Options.UseTextOptions = true;
			this.colBruttoPLN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colBruttoPLN.AppearanceHeader.Options.UseTextOptions = true;
			this.colBruttoPLN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colBruttoPLN.Caption = "Brutto po rabacie [PLN]";
			this.colBruttoPLN.DisplayFormat.FormatString = "n2";
			this.colBruttoPLN.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colBruttoPLN.FieldName = "WartoscBruttoPoRabaciePLN";
			this.colBruttoPLN.Name = "bandedGridColumn14";
			this.colBruttoPLN.Visible = true;
			this.colBruttoPLN.Width = 100;
			this.colDataWystawienia.AppearanceCell.Options.UseTextOptions = true;
			this.colDataWystawienia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colDataWystawienia.AppearanceHeader.Options.UseTextOptions = true;
			this.colDataWystawienia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colDataWystawienia.Caption = "Data dokumentu";
			this.colDataWystawienia.FieldName = "DataWystawienia";
			this.colDataWystawienia.Name = "bandedGridColumn17";
			this.colDataWystawienia.Visible = true;
			this.colVatPLN.AppearanceHeader.Options.UseTextOptions = true;
			this.colVatPLN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colVatPLN.Caption = "Vat [PLN]";
			this.colVatPLN.DisplayFormat.FormatString = "n2";
			this.colVatPLN.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colVatPLN.FieldName = "VATKwotaPLN";
			this.colVatPLN.Name = "bandedGridColumn16";
			this.colVatPLN.Visible = true;
			this.ucPozycje.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.ucPozycje.Location = new System.Drawing.Point(0, 245);
			this.ucPozycje.MainView = this.bgvPozycje;
			this.ucPozycje.Name = "ucPozycje";
			this.ucPozycje.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[3] { this.riicTypPozycji, this.riceZKartoteki, this.riceSpozaKartoteki });
			this.ucPozycje.Size = new System.Drawing.Size(991, 256);
			this.ucPozycje.TabIndex = 2;
			this.ucPozycje.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1] { this.bgvPozycje });
			this.ucZestawienie.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.ucZestawienie.Location = new System.Drawing.Point(0, 0);
			this.ucZestawienie.MainView = this.gvZestawienie;
			this.ucZestawienie.Name = "ucZestawienie";
			this.ucZestawienie.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[2] { this.riceGrupaZKartoteki, this.riceGrupaSpozaKartoteki });
			this.ucZestawienie.Size = new System.Drawing.Size(991, 239);
			this.ucZestawienie.TabIndex = 1;
			this.ucZestawienie.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1] { this.gvZestawienie });
			this.gvZestawienie.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[7] { this.colNazwa, this.colDataGrupy, this.colIloscGrupy, this.colNetto, this.colBrutto, this.colGrupaZKartoteki, this.colGrupaSpozaKartoteki });
			this.gvZestawienie.GridControl = this.ucZestawienie;
			this.gvZestawienie.Name = "gridView1";
			this.gvZestawienie.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
			this.gvZestawienie.OptionsBehavior.Editable = false;
			this.gvZestawienie.OptionsDetail.EnableMasterViewMode = false;
			this.gvZestawienie.OptionsFind.AlwaysVisible = true;
			this.gvZestawienie.OptionsFind.FindDelay = 500;
			this.gvZestawienie.OptionsView.ShowFooter = true;
			this.gvZestawienie.OptionsView.ShowGroupPanel = false;
			this.gvZestawienie.RowHeight = 30;
			this.gvZestawienie.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gvZestawienie_FocusedRowChanged);
			this.gvZestawienie.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(gvZestawienie_CustomUnboundColumnData);
			this.colNazwa.Caption = "Nazwa towaru/usługi";
			this.colNazwa.FieldName = "Nazwa";
			this.colNazwa.Name = "gridColumn1";
			this.colNazwa.Visible = true;
			this.colNazwa.VisibleIndex = 0;
			this.colNazwa.Width = 413;
			this.colGrupaZKartoteki.AppearanceHeader.Options.UseTextOptions = true;
			this.colGrupaZKartoteki.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGrupaZKartoteki.Caption = "Kod towaru";
			this.colGrupaZKartoteki.ColumnEdit = this.riceGrupaZKartoteki;
			this.colGrupaZKartoteki.FieldName = "Towar";
			this.colGrupaZKartoteki.MaxWidth = 50;
			this.colGrupaZKartoteki.MinWidth = 50;
			this.colGrupaZKartoteki.Name = "gridColumn5";
			this.colGrupaZKartoteki.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
			this.colGrupaZKartoteki.Visible = true;
			this.colGrupaZKartoteki.VisibleIndex = 5;
			this.colGrupaZKartoteki.Width = 50;
			this.riceGrupaZKartoteki.AutoHeight = false;
			this.riceGrupaZKartoteki.Name = "repositoryItemCheckEdit3";
			this.colGrupaSpozaKartoteki.AppearanceHeader.Options.UseTextOptions = true;
			this.colGrupaSpozaKartoteki.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGrupaSpozaKartoteki.Caption = "Poz.";
			this.colGrupaSpozaKartoteki.ColumnEdit = this.riceGrupaSpozaKartoteki;
			this.colGrupaSpozaKartoteki.FieldName = "Towar";
			this.colGrupaSpozaKartoteki.MaxWidth = 50;
			this.colGrupaSpozaKartoteki.MinWidth = 50;
			this.colGrupaSpozaKartoteki.Name = "gridColumn6";
			this.colGrupaSpozaKartoteki.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
			this.colGrupaSpozaKartoteki.Visible = true;
			this.colGrupaSpozaKartoteki.VisibleIndex = 6;
			this.colGrupaSpozaKartoteki.Width = 50;
			this.riceGrupaSpozaKartoteki.AutoHeight = false;
			this.riceGrupaSpozaKartoteki.Name = "repositoryItemCheckEdit4";
			this.colNetto.AppearanceCell.Options.UseTextOptions = true;
			this.colNetto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colNetto.Caption = "Kwota netto";
			this.colNetto.DisplayFormat.FormatString = "n2";
			this.colNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colNetto.FieldName = "Netto";
			this.colNetto.MaxWidth = 120;
			this.colNetto.MinWidth = 120;
			this.colNetto.Name = "gridColumn2";
			this.colNetto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[1]
			{
				new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Netto", "Wartość: {0:n2}")
			});
			this.colNetto.Visible = true;
			this.colNetto.VisibleIndex = 3;
			this.colNetto.Width = 120;
			this.colBrutto.AppearanceCell.Options.UseTextOptions = true;
			this.colBrutto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colBrutto.AppearanceHeader.Options.UseTextOptions = true;
			this.colBrutto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colBrutto.Caption = "Kwota brutto";
			this.colBrutto.DisplayFormat.FormatString = "n2";
			this.colBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colBrutto.FieldName = "Brutto";
			this.colBrutto.MaxWidth = 120;
			this.colBrutto.MinWidth = 120;
			this.colBrutto.Name = "gridColumn3";
			this.colBrutto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[1]
			{
				new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Brutto", "Wartość: {0:n2}")
			});
			this.colBrutto.Visible = true;
			this.colBrutto.VisibleIndex = 4;
			this.colBrutto.Width = 120;
			this.colIloscGrupy.AppearanceCell.Options.UseTextOptions = true;
			this.colIloscGrupy.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colIloscGrupy.AppearanceHeader.Options.UseTextOptions = true;
			this.colIloscGrupy.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colIloscGrupy.Caption = "Ilość";
			this.colIloscGrupy.DisplayFormat.FormatString = "n2";
			this.colIloscGrupy.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colIloscGrupy.FieldName = "Ilosc";
			this.colIloscGrupy.MaxWidth = 100;
			this.colIloscGrupy.MinWidth = 100;
			this.colIloscGrupy.Name = "gridColumn4";
			this.colIloscGrupy.Visible = true;
			this.colIloscGrupy.VisibleIndex = 2;
			this.colIloscGrupy.Width = 100;
			this.colDataGrupy.AppearanceCell.Options.UseTextOptions = true;
			this.colDataGrupy.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colDataGrupy.AppearanceHeader.Options.UseTextOptions = true;
			this.colDataGrupy.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colDataGrupy.Caption = "Ilość";
			this.colDataGrupy.DisplayFormat.FormatString = "n3";
			this.colDataGrupy.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colDataGrupy.FieldName = "Ilosc";
			this.colDataGrupy.MaxWidth = 100;
			this.colDataGrupy.MinWidth = 100;
			this.colDataGrupy.Name = "ilosc";
			this.colDataGrupy.Visible = true;
			this.colDataGrupy.VisibleIndex = 1;
			this.colDataGrupy.Width = 100;
			this.btnZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.btnZamknij.Location = new System.Drawing.Point(1097, 624);
			this.btnZamknij.Name = "ucBtnEksport";
			this.btnZamknij.Size = new System.Drawing.Size(75, 25);
			this.btnZamknij.TabIndex = 4;
			this.btnZamknij.Text = "Zamknij";
			this.btnZamknij.Click += new System.EventHandler(btnZamknij_Click);
			this.ucHead.BackColor = System.Drawing.Color.Transparent;
			this.ucHead.Dock = System.Windows.Forms.DockStyle.Top;
			this.ucHead.LineColor = System.Drawing.Color.FromArgb(235, 236, 239);
			this.ucHead.Location = new System.Drawing.Point(0, 0);
			this.ucHead.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
			this.ucHead.Name = "ucHead";
			this.ucHead.Size = new System.Drawing.Size(1184, 84);
			this.ucHead.TabIndex = 5;
			this.ucHead.Text = "Zestawienie kontrahenta";
			this.dceDataOd.EditValue = null;
			this.dceDataOd.Location = new System.Drawing.Point(48, 27);
			this.dceDataOd.Name = "dceDataOd";
			this.dceDataOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.dceDataOd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			this.dceDataOd.Size = new System.Drawing.Size(108, 20);
			this.dceDataOd.TabIndex = 1;
			this.dceDataDo.EditValue = null;
			this.dceDataDo.Location = new System.Drawing.Point(48, 49);
			this.dceDataDo.Name = "dceDataDo";
			this.dceDataDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.dceDataDo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			this.dceDataDo.Size = new System.Drawing.Size(108, 20);
			this.dceDataDo.TabIndex = 3;
			this.ucTabela.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.ucTabela.Controls.Add(this.ucPozycje);
			this.ucTabela.Controls.Add(this.ucZestawienie);
			this.ucTabela.Location = new System.Drawing.Point(181, 117);
			this.ucTabela.Name = "ucTabela";
			this.ucTabela.Size = new System.Drawing.Size(991, 501);
			this.ucTabela.TabIndex = 3;
			this.btnEksport.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.btnEksport.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnEksport.ImageOptions.Image");
			this.btnEksport.Location = new System.Drawing.Point(12, 578);
			this.btnEksport.Name = "btnEksport";
			this.btnEksport.Size = new System.Drawing.Size(163, 40);
			this.btnEksport.TabIndex = 0;
			this.btnEksport.Text = "Exportuj do Excela";
			this.btnEksport.Visible = true;
			this.btnEksport.Click += new System.EventHandler(btnEksport_Click);
			this.llPoprzedniMiesiac.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.llPoprzedniMiesiac.Location = new System.Drawing.Point(9, 156);
			this.llPoprzedniMiesiac.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
			this.llPoprzedniMiesiac.Name = "llWczoraj";
			this.llPoprzedniMiesiac.Size = new System.Drawing.Size(148, 15);
			this.llPoprzedniMiesiac.TabIndex = 8;
			this.llPoprzedniMiesiac.TabStop = true;
			this.llPoprzedniMiesiac.Text = "Poprzedni miesiąc";
			this.llPoprzedniMiesiac.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(llPoprzedniMiesiac_LinkClicked);
			this.llBiezacyRok.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.llBiezacyRok.Location = new System.Drawing.Point(9, 177);
			this.llBiezacyRok.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
			this.llBiezacyRok.Name = "llZeszlyRok";
			this.llBiezacyRok.Size = new System.Drawing.Size(97, 15);
			this.llBiezacyRok.TabIndex = 9;
			this.llBiezacyRok.TabStop = true;
			this.llBiezacyRok.Text = "Bieżący rok";
			this.llBiezacyRok.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(llBiezacyRok_LinkClicked);
			this.llBiezacyMiesiac.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.llBiezacyMiesiac.Location = new System.Drawing.Point(9, 135);
			this.llBiezacyMiesiac.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
			this.llBiezacyMiesiac.Name = "ucLlPoprzedniMiesiac";
			this.llBiezacyMiesiac.Size = new System.Drawing.Size(97, 15);
			this.llBiezacyMiesiac.TabIndex = 7;
			this.llBiezacyMiesiac.TabStop = true;
			this.llBiezacyMiesiac.Text = "Bieżący miesiąc";
			this.llBiezacyMiesiac.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(llBiezacyMiesiac_LinkClicked);
			this.llWczoraj.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.llWczoraj.Location = new System.Drawing.Point(9, 93);
			this.llWczoraj.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
			this.llWczoraj.Name = "llBiezacyMiesiac";
			this.llWczoraj.Size = new System.Drawing.Size(60, 15);
			this.llWczoraj.TabIndex = 5;
			this.llWczoraj.TabStop = true;
			this.llWczoraj.Text = "Wczoraj";
			this.llWczoraj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(llWczoraj_LinkClicked);
			this.llDzisiaj.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.llDzisiaj.Location = new System.Drawing.Point(9, 72);
			this.llDzisiaj.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
			this.llDzisiaj.Name = "llBiezacyTydzien";
			this.llDzisiaj.Size = new System.Drawing.Size(65, 15);
			this.llDzisiaj.TabIndex = 4;
			this.llDzisiaj.TabStop = true;
			this.llDzisiaj.Text = "Dzisiaj";
			this.llDzisiaj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(llDzisiaj_LinkClicked);
			this.llBiezacyTydzien.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.llBiezacyTydzien.Location = new System.Drawing.Point(9, 114);
			this.llBiezacyTydzien.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
			this.llBiezacyTydzien.Name = "llBiezacyRok";
			this.llBiezacyTydzien.Size = new System.Drawing.Size(97, 15);
			this.llBiezacyTydzien.TabIndex = 6;
			this.llBiezacyTydzien.TabStop = true;
			this.llBiezacyTydzien.Text = "Bieżący tydzień";
			this.llBiezacyTydzien.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(llBiezacyTydzien_LinkClicked);
			this.filtrData.Controls.Add(this.lblOd);
			this.filtrData.Controls.Add(this.lblDo);
			this.filtrData.Controls.Add(this.dceDataOd);
			this.filtrData.Controls.Add(this.dceDataDo);
			this.filtrData.Controls.Add(this.llPoprzedniMiesiac);
			this.filtrData.Controls.Add(this.llDzisiaj);
			this.filtrData.Controls.Add(this.llBiezacyRok);
			this.filtrData.Controls.Add(this.llBiezacyTydzien);
			this.filtrData.Controls.Add(this.llBiezacyMiesiac);
			this.filtrData.Controls.Add(this.llWczoraj);
			this.filtrData.FilterMarginTop = 6;
			this.filtrData.FilterName = "Data";
			this.filtrData.FilterOff = false;
			this.filtrData.FilterOn = true;
			this.filtrData.Location = new System.Drawing.Point(12, 178);
			this.filtrData.Name = "filterControl1";
			this.filtrData.NextFilter = this.filtrRodzaj;
			this.filtrData.OriginalHeight = 198;
			this.filtrData.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
			this.filtrData.Size = new System.Drawing.Size(163, 198);
			this.filtrData.TabIndex = 1;
			this.filtrData.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(filtrData_FilterStateChanged);
			this.lblOd.Appearance.Options.UseTextOptions = true;
			this.lblOd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblOd.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.lblOd.Location = new System.Drawing.Point(12, 30);
			this.lblOd.Name = "lblOd";
			this.lblOd.Size = new System.Drawing.Size(12, 13);
			this.lblOd.TabIndex = 0;
			this.lblOd.Text = "od";
			this.lblOd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblDo.Appearance.Options.UseTextOptions = true;
			this.lblDo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblDo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.lblDo.Location = new System.Drawing.Point(12, 52);
			this.lblDo.Name = "lblDo";
			this.lblDo.Size = new System.Drawing.Size(12, 13);
			this.lblDo.TabIndex = 2;
			this.lblDo.Text = "do";
			this.lblDo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.filtrRodzaj.Controls.Add(this.cbFakturyDetaliczne);
			this.filtrRodzaj.Controls.Add(this.cbFakturyZaliczkowe);
			this.filtrRodzaj.Controls.Add(this.cbRachunki);
			this.filtrRodzaj.Controls.Add(this.cbKorekty);
			this.filtrRodzaj.Controls.Add(this.cbFaktury);
			this.filtrRodzaj.FilterMarginTop = 6;
			this.filtrRodzaj.FilterName = "Rodzaj";
			this.filtrRodzaj.Location = new System.Drawing.Point(12, 382);
			this.filtrRodzaj.Name = "filterControl2";
			this.filtrRodzaj.OriginalHeight = 198;
			this.filtrRodzaj.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
			this.filtrRodzaj.Size = new System.Drawing.Size(163, 160);
			this.filtrRodzaj.TabIndex = 2;
			this.filtrRodzaj.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(filtrRodzaj_FilterStateChanged);
			this.cbFakturyDetaliczne.EditValue = true;
			this.cbFakturyDetaliczne.Location = new System.Drawing.Point(12, 130);
			this.cbFakturyDetaliczne.Name = "cbFakturyDetaliczne";
			this.cbFakturyDetaliczne.Properties.Caption = "Faktury detal. niekasowe";
			this.cbFakturyDetaliczne.Size = new System.Drawing.Size(143, 19);
			this.cbFakturyDetaliczne.TabIndex = 4;
			this.cbFakturyZaliczkowe.EditValue = true;
			this.cbFakturyZaliczkowe.Location = new System.Drawing.Point(12, 105);
			this.cbFakturyZaliczkowe.Name = "cbFakturyZaliczkowe";
			this.cbFakturyZaliczkowe.Properties.Caption = "Faktury zaliczkowe/końcowe";
			this.cbFakturyZaliczkowe.Size = new System.Drawing.Size(143, 19);
			this.cbFakturyZaliczkowe.TabIndex = 3;
			this.cbRachunki.EditValue = true;
			this.cbRachunki.Location = new System.Drawing.Point(12, 80);
			this.cbRachunki.Name = "cbRachunki";
			this.cbRachunki.Properties.Caption = "Rachunki";
			this.cbRachunki.Size = new System.Drawing.Size(143, 19);
			this.cbRachunki.TabIndex = 2;
			this.cbKorekty.EditValue = true;
			this.cbKorekty.Location = new System.Drawing.Point(12, 55);
			this.cbKorekty.Name = "cbKorekty";
			this.cbKorekty.Properties.Caption = "Korekty";
			this.cbKorekty.Size = new System.Drawing.Size(143, 19);
			this.cbKorekty.TabIndex = 1;
			this.cbFaktury.EditValue = true;
			this.cbFaktury.Location = new System.Drawing.Point(12, 30);
			this.cbFaktury.Name = "cbFaktury";
			this.cbFaktury.Properties.Caption = "Faktury";
			this.cbFaktury.Size = new System.Drawing.Size(143, 19);
			this.cbFaktury.TabIndex = 0;
			this.gcPodmiot.Controls.Add(this.cePodmiot);
			this.gcPodmiot.Location = new System.Drawing.Point(12, 117);
			this.gcPodmiot.Name = "gcPodmiot";
			this.gcPodmiot.Size = new System.Drawing.Size(163, 55);
			this.gcPodmiot.TabIndex = 0;
			this.gcPodmiot.Text = "Wybór podmiotu";
			this.cePodmiot.EditValue = 1;
			this.cePodmiot.Location = new System.Drawing.Point(7, 26);
			this.cePodmiot.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.cePodmiot.Name = "ceUslugodawca";
			this.cePodmiot.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.cePodmiot.Properties.DropDownItemHeight = 20;
			this.cePodmiot.Size = new System.Drawing.Size(149, 20);
			this.cePodmiot.TabIndex = 46;
			this.cePodmiot.SelectedValueChanged += new System.EventHandler(cePodmiot_SelectedValueChanged);
			this.timerOdswiezania.Interval = 500;
			this.timerOdswiezania.Tick += new System.EventHandler(timerOdswiezania_Tick);
			this.riicTyp.AutoHeight = false;
			this.riicTyp.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.riicTyp.DropDownItemHeight = 20;
			this.riicTyp.DropDownRows = 20;
			this.riicTyp.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[10]
			{
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Faktura (FS)", 0),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Korekta (KS)", 5),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Paragon (PR)", 7),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Rachunek (RV)", 8),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Faktura koncowa (FK)", 23),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Faktura zaliczkowa (FZ)", 254),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Faktura Proforma (FP)", 253),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Zamówienie (ZO)", 251),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Oferta (OF)", 255),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(string.Empty, 252)
			});
			this.riicTyp.Name = "riicTyp";
			this.ucKontrahent.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.ucKontrahent.Location = new System.Drawing.Point(12, 91);
			this.ucKontrahent.Name = "ucKontrahent";
			this.ucKontrahent.Properties.ReadOnly = true;
			this.ucKontrahent.Size = new System.Drawing.Size(1160, 20);
			this.ucKontrahent.TabIndex = 6;
			base.Appearance.BackColor = System.Drawing.Color.White;
			base.Appearance.Options.UseBackColor = true;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(1184, 661);
			base.Controls.Add(this.ucKontrahent);
			base.Controls.Add(this.btnEksport);
			base.Controls.Add(this.filtrRodzaj);
			base.Controls.Add(this.gcPodmiot);
			base.Controls.Add(this.filtrData);
			base.Controls.Add(this.ucTabela);
			base.Controls.Add(this.ucHead);
			base.Controls.Add(this.btnZamknij);
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.MinimumSize = new System.Drawing.Size(960, 700);
			base.Name = "FZestawienieKontrahenta";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			base.Text = "f";
			base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(FZestawienieKontrahenta_FormClosing);
			base.Load += new System.EventHandler(FZestawienieKontrahenta_Load);
			((System.ComponentModel.ISupportInitialize)this.bgvPozycje).EndInit();
			((System.ComponentModel.ISupportInitialize)this.riceZKartoteki).EndInit();
			((System.ComponentModel.ISupportInitialize)this.riceSpozaKartoteki).EndInit();
			((System.ComponentModel.ISupportInitialize)this.riicTypPozycji).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ucPozycje).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ucZestawienie).EndInit();
			((System.ComponentModel.ISupportInitialize)this.gvZestawienie).EndInit();
			((System.ComponentModel.ISupportInitialize)this.riceGrupaZKartoteki).EndInit();
			((System.ComponentModel.ISupportInitialize)this.riceGrupaSpozaKartoteki).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dceDataOd.Properties.CalendarTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dceDataOd.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dceDataDo.Properties.CalendarTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dceDataDo.Properties).EndInit();
			this.ucTabela.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.filtrData).EndInit();
			this.filtrData.ResumeLayout(false);
			this.filtrData.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.filtrRodzaj).EndInit();
			this.filtrRodzaj.ResumeLayout(false);
			this.filtrRodzaj.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.cbFakturyDetaliczne.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cbFakturyZaliczkowe.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cbRachunki.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cbKorekty.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cbFaktury.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.gcPodmiot).EndInit();
			this.gcPodmiot.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.cePodmiot.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.riicTyp).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ucKontrahent.Properties).EndInit();
			base.ResumeLayout(false);
		}
	}
}
