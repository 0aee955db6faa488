/*
 * Fills a banded grid with one row per line of the sales documents picked by the company, date and
 * document-type filters, and exports the grid to an XLSX workbook. Filter controls only start a
 * 500 ms timer, and each tick snapshots the controls into a CFiltrDokumentowSprzedazy on the UI
 * thread. A worker task then runs six provider queries, turns invoices, receipts, bills and
 * corrections into rows, and hands the list back through Invoke. m_NumerZapytania ties each task
 * to its request, so a slower, older task never overwrites newer results. m_FormIsLoading keeps
 * the constructor's setup from queuing work, and Load starts the first query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Enums;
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
using DatabaseLibraries.DatabaseObjectProvider.Paragony;
using DatabaseLibraries.DatabaseObjectProvider.Korekty;
using DatabaseLibraries.DatabaseObjectProvider.Rachunki;
using DatabaseLibraries.Helpers;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraPrinting;
using DialogsCommon;
using Registry;

namespace FormMain.Dialogi
{
	/// <summary>
	/// Dialog listing one row per line of the sales documents that match the chosen company, date
	/// range, document types and currency. Each change of a filter restarts the query on a worker
	/// thread. Rows are built in memory and bound to the banded grid.
	/// </summary>
	public class FZestawieniePozycjiFakturSprzedazy : FBaseForm
	{
		/// <summary>
		/// True while the constructor sets initial control values. The filter handlers and the
		/// query starter check it so that this setup starts no query.
		/// </summary>
		private bool m_FormIsLoading;
		/// <summary>
		/// Created on the first query, on the worker thread. getOpiekun assumes it is set, so it
		/// must exist before any rows are built.
		/// </summary>
		private KontrahenciDictionaryProvider m_KontrahentsManager;
		/// <summary>
		/// Number of the most recently started query. Only the query with this number binds its
		/// rows to the grid.
		/// </summary>
		private int m_NumerZapytania;
		/// <summary>
		/// Owns the timer, which is created with this container, so Dispose releases the timer too.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private TortazoButton btnZamknij;
		private TortazoHeader header;
		private DateEdit dateEditOd;
		private DateEdit dateEditDo;
		private Panel panelGrid;
		private TortazoLinkLabel linkPoprzedniMiesiac;
		private TortazoLinkLabel linkRokBiezacy;
		private TortazoLinkLabel linkBiezacyMiesiac;
		private TortazoLinkLabel linkWczoraj;
		private TortazoLinkLabel linkDzisiaj;
		private TortazoLinkLabel linkBiezacyTydzien;
		/// <summary>
		/// Its DataSource is replaced as a whole by each finished query and is never edited in
		/// place.
		/// </summary>
		private DevExpress.XtraGrid.GridControl PozycjeDokumentow;
		private BandedGridView gridView1;
		private BorderedFilter filterData;
		private TortazoLabel labelOd;
		private TortazoLabel labelDo;
		private TortazoButton btnEksport;
		private BandedGridColumn colRodzajDokumentu;
		private BandedGridColumn colNazwaTowaru;
		/// <summary>
		/// Holds company IDs as item values. WykonajZapytanieODokumenty reads the selected one as
		/// PodmiotID.
		/// </summary>
		private ImageComboBoxEdit cbPodmiot;
		private BandedGridColumn colJednostka;
		private GroupControl groupPodmiot;
		private BandedGridColumn colNumerDokumentu;
		private BandedGridColumn colNazwaKontrahenta;
		private BandedGridColumn colDataWystawienia;
		private BandedGridColumn colDataSprzedazy;
		private BandedGridColumn colKodTowaru;
		private BandedGridColumn colKodGTU;
		/// <summary>
		/// The constructor overrides its designer format with the settings value.
		/// </summary>
		private BandedGridColumn colIlosc;
		private BandedGridColumn colCenaNetto;
		private BandedGridColumn colCenaBrutto;
		private BandedGridColumn colVAT;
		private BandedGridColumn colWartoscNetto;
		private BandedGridColumn colWartoscBrutto;
		/// <summary>
		/// Maps the stored VAT code of a row to the label shown in the VAT column.
		/// </summary>
		private RepositoryItemImageComboBox repositoryItemVat;
		/// <summary>
		/// FilterOn and FilterOff on this filter decide which document types go into the query, not
		/// just its visual state.
		/// </summary>
		private BorderedFilter filterRodzajDokumentow;
		private CheckEdit cbParagony;
		private CheckEdit cbRachunki;
		private CheckEdit cbKorekty;
		private CheckEdit cbFaktury;
		/// <summary>
		/// Collects filter changes that come close together into a single query. Tick stops the
		/// timer, so several Start calls before one tick give only one query.
		/// </summary>
		private System.Windows.Forms.Timer m_Timer;
		/// <summary>
		/// Unchecked by default, unlike the four boxes above it. This box only matters while its
		/// filter is on.
		/// </summary>
		private CheckEdit cbDokumentyDetaliczne;
		private BandedGridColumn colFlaga;
		/// <summary>
		/// Unbound. Its value comes from PozycjeDokumentow_CustomUnboundColumnData and not from a
		/// row property.
		/// </summary>
		private BandedGridColumn colTowar;
		private RepositoryItemCheckEdit repositoryItemCheckEditTowar;
		private BandedGridColumn colUsluga;
		private RepositoryItemCheckEdit repositoryItemCheckEditUsluga;
		/// <summary>
		/// Bound to the nested path Towar.Kod, so the cell is blank when a row has no Towar.
		/// </summary>
		private BandedGridColumn colTowarKod;
		private BandedGridColumn colTowarNazwa;
		private BandedGridColumn colTowarGrupa;
		private BandedGridColumn colWalutaSymbol;
		private BandedGridColumn colWalutaKurs;
		/// <summary>
		/// Unbound decimal computed from quantity and the material's weight.
		/// </summary>
		private BandedGridColumn colWaga;
		private BandedGridColumn colOpiekunKontrahenta;
		private GridBand gridBandDokument;
		private GridBand gridBandPozycja;
		private GridBand gridBandTowar;
		private BandedGridColumn colRabat;
		private BandedGridColumn colKodPKWiU;
		private BandedGridColumn colKodCN;

		/// <summary>
		/// Every step below uses controls built by InitializeComponent, so that call must stay
		/// first.
		/// </summary>
		public FZestawieniePozycjiFakturSprzedazy()
		{
			InitializeComponent();
			// Set after InitializeComponent and before the combo, dates and filters get their
			// initial values, so the state-change events these raise start no query.
			m_FormIsLoading = true;
			// Requires the cached company list to hold at least one company that is not deleted.
			InicjalizujComboboxaWybieraniaFirmy();
			// Gives the date editors a default range of the current month.
			OpcjaZakresBiezacyMiesiac();
			// Runs while the loading flag is set, so any FilterStateChanged raised here is ignored
			// by the handlers.
			filterData.UpdateState();
			filterRodzajDokumentow.UpdateState();
			// Replaces the designer's "n2" with the decimal places from common settings. With 3,
			// for example, 1.5 shows as 1.500.
			colIlosc.DisplayFormat.FormatString = $"n{CCommonSettings.MiejscPoPrzecinkuIlosc}";
			// Gives the flag column, bound to IdFlagi, an editor built by RepositoryHelper.
			colFlaga.ColumnEdit = RepositoryHelper.CreateFlagsRepositoryItem(string.Empty);
			// Lets the grid scroll by pixels instead of jumping a whole row at a time.
			gridView1.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
			// Restores the user's saved layout after all columns exist, and before the flag is
			// cleared, so the restore starts no query.
			GridLayoutHelper.RestoreLayout(gridView1, null, null);
			m_FormIsLoading = false;
		}

		private void btnEksport_Click(object sender, System.EventArgs e)
		{
			EksportDoXLSX();
		}

		private void btnZamknij_Click(object sender, System.EventArgs e)
		{
			// Close raises FormClosing, which saves the window position and the grid layout.
			Close();
		}

		/// <summary>
		/// Exports the view rather than the row list, so the file follows the grid's visible
		/// columns and layout.
		/// </summary>
		private void EksportDoXLSX()
		{
			// Starts in the folder used for the last export, or in the user's documents folder if
			// none is stored.
			String s_Current = RegistryHelper.GetString("KatalogEksportuXLSX", Environment.GetFolderPath(Environment.SpecialFolder.Personal));
			// With AddExtension and DefaultExt set, the suggested name Sprzedaz is saved as
			// Sprzedaz.xlsx.
			using (var saveFileDialog = new SaveFileDialog {
				AddExtension = true,
				DefaultExt = "xlsx",
				Filter = "Skoroszyt XLSX|*.xlsx",
				InitialDirectory = s_Current,
				FileName = "Sprzedaz"
			})
			{
				if (saveFileDialog.ShowDialog() == DialogResult.OK)
				{
					// Value mode writes the raw numbers and dates to the workbook rather than the
					// grid's formatted text, so the cells stay numeric.
					var options = new XlsxExportOptions { ShowGridLines = false, TextExportMode = TextExportMode.Value };
					gridView1.ExportToXlsx(saveFileDialog.FileName, options);
					// The directory is stored only after a successful export, so a cancelled
					// dialog keeps the previous folder.
					RegistryHelper.SetString("KatalogEksportuXLSX", Path.GetDirectoryName(saveFileDialog.FileName));
					if (DH.ShowQuestion("Kniga została poprawnie wyeksportowana. Czy uruchomić ją?") == DialogResult.Yes)
					{
						// Opens the workbook with the program associated with .xlsx files. On .NET
						// Framework, Process uses the shell for this by default.
						var proc = new System.Diagnostics.Process();
						// The file path itself is the target, so the shell picks the program from
						// the file type.
						proc.StartInfo.FileName = saveFileDialog.FileName;
						proc.Start();
					}
				}
			}
		}

		private void WykonajZapytanieODokumenty()
		{
			// Progress stops only in the UI callback of RozpocznijPobieraniePotrzebnychDanych,
			// once the grid has its data.
			header.StartProgress();
			// A new filter object is built for each query and filled from controls here, on the UI
			// thread. The worker task never reads controls, and later edits do not change a query
			// that is already running.
			var filtr = new CFiltrDokumentowSprzedazy();
			// The combo's EditValue holds the company ID that InicjalizujComboboxaWybieraniaFirmy
			// stored as the item value.
			filtr.PodmiotID = DataGettingHelper.ToInt(cbPodmiot.EditValue);
			// With the date filter off, the fixed bounds 1900-01-01 and 2100-01-01 stand for "no
			// limit".
			filtr.DateFrom = filterData.FilterOn ? dateEditOd.DateTime.Date : new DateTime(1900, 1, 1);
			filtr.DateTo = filterData.FilterOn ? dateEditDo.DateTime.Date : new DateTime(2100, 1, 1);
			// With the type filter off, all four main types are included. With it on, only the
			// checked ones are.
			filtr.UwzglednijFaktury = filterRodzajDokumentow.FilterOff || (filterRodzajDokumentow.FilterOn && cbFaktury.Checked);
			filtr.UwzglednijRachunki = filterRodzajDokumentow.FilterOff || (filterRodzajDokumentow.FilterOn && cbRachunki.Checked);
			filtr.UwzglednijParagony = filterRodzajDokumentow.FilterOff || (filterRodzajDokumentow.FilterOn && cbParagony.Checked);
			filtr.UwzglednijKorekty = filterRodzajDokumentow.FilterOff || (filterRodzajDokumentow.FilterOn && cbKorekty.Checked);
			// Retail invoices work the other way: they are included only when the type filter is
			// on and their box is checked. Turning the filter off excludes them.
			filtr.UwzglednijFakturyDetaliczne = filterRodzajDokumentow.FilterOn && cbDokumentyDetaliczne.Checked;
			RozpocznijPobieraniePotrzebnychDanych(filtr);
		}

		private void RozpocznijPobieraniePotrzebnychDanych(CFiltrDokumentowSprzedazy filtr)
		{
			// The whole fetch and row building run off the UI thread. Only the grid binding and
			// stopping the progress bar are sent back through Invoke, because controls may only be
			// touched on the thread that owns them.
			var numer = ++m_NumerZapytania;
			if (!m_FormIsLoading) Task.Factory.StartNew(() =>
			{
				// Created lazily on the worker thread, so the first query also pays for loading
				// the contractor dictionary.
				if (m_KontrahentsManager == null) m_KontrahentsManager = new KontrahenciDictionaryProvider();
				// Both calls below run on the worker thread and may take long for wide date
				// ranges, because every page size is unlimited.
				var dane = PobierzDane(filtr);
				var dokumenty = PrzygotujDokumenty(dane);
				// Invoke blocks the worker until the UI thread has run the callback.
				Invoke(new Action(() => {
					// A stale result returns before touching the grid or the progress bar. The
					// newest request stops the progress.
					if (numer != m_NumerZapytania) return;
					// Binding the new list makes the grid re-read all rows and ask the
					// unbound-column handler for Towar, Usługa and weight again.
					PozycjeDokumentow.DataSource = dokumenty;
					header.StopProgress();
				}));
			}).ContinueWith(t =>
			{
				// Errors are reported only for the newest query and only while the form is still
				// open. Errors from stale queries are dropped silently.
				if (!t.IsFaulted || numer != m_NumerZapytania || IsDisposed) return;
				header.StopProgress();
				// GetBaseException unwraps the AggregateException, so the message shows the
				// innermost error, such as a database failure.
				MessageBox.Show(this, t.Exception.GetBaseException().Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}, TaskScheduler.FromCurrentSynchronizationContext());
		}

		/// <summary>
		/// Fetches every document type the data holder takes, using the same filter. The holder is
		/// then passed on for row building.
		/// </summary>
		private static FormEditCommon.JPK.CDokumentySprzedazy PobierzDane(CFiltrDokumentowSprzedazy filtr)
		{
			// The six queries run one after another on the calling worker thread, all with the
			// same date, company and currency conditions.
			var faktury = DajFaktury(filtr);
			var korekty = DajKorekty(filtr);
			var fakturyZaliczkowe = DajFakturyZaliczkowe(filtr);
			var fakturyKoncowe = DajFakturyKoncowe(filtr);
			var paragony = DajParagony(filtr);
			var rachunki = DajRachunki(filtr);
			// The holder also receives filtr, so the Uwzglednij flags travel with the fetched
			// tables.
			return new FormEditCommon.JPK.CDokumentySprzedazy(faktury, korekty, fakturyZaliczkowe, fakturyKoncowe, paragony, rachunki, filtr);
		}

		/// <summary>
		/// Every Daj* method follows the same pattern. A negative KontrahentID disables the
		/// contractor condition, and the currency condition is added only for a non-blank symbol.
		/// </summary>
		private static DataTable DajRachunki(CFiltrDokumentowSprzedazy filtr)
		{
			// tmpProvider below refers to this same object, so SetFilter, PageSize and FirstPage
			// all act on one provider.
			var provider = new NavBDRachunkiID();
			var tmpProvider = provider;
			tmpProvider.SetFilter(new CFiltrFaktur
											   {
												   StatusDatyOdDo = Status.Aktywny,
												   StatusPodmiot = Status.Aktywny,
												   StatusKontrahent = filtr.KontrahentID >= 0 ? Status.Aktywny : Status.Nieaktywny,
												   IdKontrahenta = filtr.KontrahentID,
												   DataOd = filtr.DateFrom.Date,
												   DataDo = filtr.DateTo.Date,
												   IdPodmiotu = filtr.PodmiotID,
												   WyborWedlugDaty = filtr.DataRejestruVAT
											   });
			// Single quotes are doubled before the symbol goes into the filter text. For example,
			// A'B becomes 'A''B'.
			if (!string.IsNullOrWhiteSpace(filtr.Waluta))
			{
				provider.SetPermanentUserFilter("WalutaSymbol = '" + filtr.Waluta.Replace("'", "''") + "'");
			}
			// A page of int.MaxValue rows makes FirstPage return all matching rows at once.
			tmpProvider.PageSize = int.MaxValue;
			return provider.FirstPage();
		}

		private static DataTable DajParagony(CFiltrDokumentowSprzedazy filtr)
		{
			var provider = new NavBDParagonyID();
			var tmpProvider = provider;
			tmpProvider.SetFilter(new CFiltrParagon
											   {
												   StatusDatyOdDo = Status.Aktywny,
												   StatusPodmiot = Status.Aktywny,
												   StatusKontrahent = filtr.KontrahentID >= 0 ? Status.Aktywny : Status.Nieaktywny,
												   IdKontrahenta = filtr.KontrahentID,
												   DataOd = filtr.DateFrom.Date,
												   DataDo = filtr.DateTo.Date,
												   IdPodmiotu = filtr.PodmiotID,
												   WyborWedlugDaty = filtr.DataRejestruVAT
											   });
			if (!string.IsNullOrWhiteSpace(filtr.Waluta))
			{
				// This filter and the ones for advance invoices and corrections use a qualified
				// column name. The others use the bare WalutaSymbol.
				provider.SetPermanentUserFilter("Paragony.WalutaSymbol = '" + filtr.Waluta.Replace("'", "''") + "'");
			}
			tmpProvider.PageSize = int.MaxValue;
			return provider.FirstPage();
		}

		private static DataTable DajFakturyKoncowe(CFiltrDokumentowSprzedazy filtr)
		{
			// Same pattern as DajRachunki, with final invoices and the bare WalutaSymbol column.
			var provider = new NavBDFakturyKoncoweID();
			var tmpProvider = provider;
			tmpProvider.SetFilter(new CFiltrFaktur
			{
				StatusDatyOdDo = Status.Aktywny,
				StatusPodmiot = Status.Aktywny,
				StatusKontrahent = filtr.KontrahentID >= 0 ? Status.Aktywny : Status.Nieaktywny,
				IdKontrahenta = filtr.KontrahentID,
				DataOd = filtr.DateFrom.Date,
				DataDo = filtr.DateTo.Date,
				IdPodmiotu = filtr.PodmiotID,
				WyborWedlugDaty = filtr.DataRejestruVAT
			});
			if (!string.IsNullOrWhiteSpace(filtr.Waluta))
			{
				provider.SetPermanentUserFilter("WalutaSymbol = '" + filtr.Waluta.Replace("'", "''") + "'");
			}
			tmpProvider.PageSize = int.MaxValue;
			return provider.FirstPage();
		}

		private static DataTable DajFakturyZaliczkowe(CFiltrDokumentowSprzedazy filtr)
		{
			// Same pattern, for advance invoices. The currency condition below names the column
			// through Zaliczki.
			var provider = new NavBDFakturyZaliczkoweID();
			var tmpProvider = provider;
			tmpProvider.SetFilter(new CFiltrFaktur
			{
				StatusDatyOdDo = Status.Aktywny,
				StatusPodmiot = Status.Aktywny,
				StatusKontrahent = filtr.KontrahentID >= 0 ? Status.Aktywny : Status.Nieaktywny,
				IdKontrahenta = filtr.KontrahentID,
				DataOd = filtr.DateFrom.Date,
				DataDo = filtr.DateTo.Date,
				IdPodmiotu = filtr.PodmiotID,
				WyborWedlugDaty = filtr.DataRejestruVAT
			});
			if (!string.IsNullOrWhiteSpace(filtr.Waluta))
			{
				// string.Format gives the same text as the concatenation used by the other
				// methods.
				provider.SetPermanentUserFilter(string.Format("Zaliczki.WalutaSymbol = '{0}'", filtr.Waluta.Replace("'", "''")));
			}
			tmpProvider.PageSize = int.MaxValue;
			return provider.FirstPage();
		}
		private static DataTable DajKorekty(CFiltrDokumentowSprzedazy filtr)
		{
			// Same pattern, for sales corrections. The currency column is qualified with Korekty.
			var provider = new NavBDKorektySprzedazyID();
			var tmpProvider = provider;
			tmpProvider.SetFilter(new CFiltrFaktur
											   {
												   StatusDatyOdDo = Status.Aktywny,
												   StatusPodmiot = Status.Aktywny,
												   StatusKontrahent = filtr.KontrahentID >= 0 ? Status.Aktywny : Status.Nieaktywny,
												   IdKontrahenta = filtr.KontrahentID,
												   DataOd = filtr.DateFrom.Date,
												   DataDo = filtr.DateTo.Date,
												   IdPodmiotu = filtr.PodmiotID,
												   WyborWedlugDaty = filtr.DataRejestruVAT
											   });
			if (!string.IsNullOrWhiteSpace(filtr.Waluta))
			{
				provider.SetPermanentUserFilter("Korekty.WalutaSymbol = '" + filtr.Waluta.Replace("'", "''") + "'");
			}
			tmpProvider.PageSize = int.MaxValue;
			return provider.FirstPage();
		}

		private static DataTable DajFaktury(CFiltrDokumentowSprzedazy filtr)
		{
			var provider = new NavBDFakturySprzedazyID();
			var tmpProvider = provider;
			// Of all the Daj* methods, only this one sets StatusDetaliczny, from
			// UwzglednijFakturyDetaliczne. The retail-invoice checkbox therefore affects only this
			// query.
			tmpProvider.SetFilter(new CFiltrFaktur
											   {
												   StatusDatyOdDo = Status.Aktywny,
												   StatusPodmiot = Status.Aktywny,
												   StatusKontrahent = filtr.KontrahentID >= 0 ? Status.Aktywny : Status.Nieaktywny,
												   IdKontrahenta = filtr.KontrahentID,
												   DataOd = filtr.DateFrom.Date,
												   DataDo = filtr.DateTo.Date,
												   IdPodmiotu = filtr.PodmiotID,
												   WyborWedlugDaty = filtr.DataRejestruVAT,
												   StatusDetaliczny = filtr.UwzglednijFakturyDetaliczne ? StatusDetaliczny.Aktywny : StatusDetaliczny.Nieaktywny
											   });
			if (!string.IsNullOrWhiteSpace(filtr.Waluta))
			{
				provider.SetPermanentUserFilter("WalutaSymbol = '" + filtr.Waluta.Replace("'", "''") + "'");
			}
			tmpProvider.PageSize = int.MaxValue;
			return provider.FirstPage();
		}

		/// <summary>
		/// Rows are appended in a fixed order: invoices, receipts, bills, then corrections. One
		/// material provider serves all four kinds.
		/// </summary>
		private List<PozycjaZestawieniaDokumentow> PrzygotujDokumenty(FormEditCommon.JPK.CDokumentySprzedazy dane)
        {
            // Created per query, so material data reflects the database at the time of the query.
            // No cache is shared between runs.
            var materialManager = new MaterialsDictionaryProvider(false, false);
			// Each collection is read from the holder. A type with no documents gives an empty
			// list and adds no rows.
			var pozycjeFaktur = PrzygotujPozycjeFaktur(dane.Faktury, materialManager);
			var pozycjeParagonow = PrzygotujPozycjeParagonow(dane.Paragony, materialManager);
			var pozycjeRachunkow = PrzygotujPozycjeRachunkow(dane.Rachunki, materialManager);
			var pozycjeKorekt = PrzygotujPozycjeKorekt(dane.Korekty, materialManager);
			var result = new List<PozycjaZestawieniaDokumentow>();
			result.AddRange(pozycjeFaktur);
			result.AddRange(pozycjeParagonow);
			result.AddRange(pozycjeRachunkow);
			result.AddRange(pozycjeKorekt);
			return result;
		}

		/// <summary>
		/// Corrections have one row per entry of PozycjeRazem. Prices, quantities and values come
		/// from Roznica, so each row shows the change made by the correction. The material ID comes
		/// from the corrected line.
		/// </summary>
		private List<PozycjaZestawieniaDokumentow> PrzygotujPozycjeKorekt(List<KorektaSprzedazy> listaKorekt, MaterialsDictionaryProvider materialManager)
        {
            var result = new List<PozycjaZestawieniaDokumentow>();
			// A correction with an empty PozycjeRazem adds no rows.
			foreach (var korekta in listaKorekt)
			{
				// Each entry carries the corrected line (Korekta) and the difference (Roznica).
				// Only the material ID is read from Korekta.
				foreach (var pozycja in korekta.PozycjeRazem)
				{
					var nowa = new PozycjaZestawieniaDokumentow {
						RodzajDokumentu = "Korekta",
						IdDokumentu = korekta.Dokument.ID,
						IdKontrahenta = korekta.Dokument.IDKontrahenta,
						IdFlagi = korekta.Dokument.IDFlagi,
						NumerDokumentu = korekta.Dokument.NrDokumentu,
						NazwaKontrahenta = korekta.Dokument.NabywcaNazwa,
						OpiekunKontrahenta = getOpiekun(korekta.Dokument.IDKontrahenta),
                        DataWystawienia = korekta.Dokument.DataWystawienia,
                        DataSprzedazy = korekta.Dokument.DataSprzedazy,
                        WalutaSymbol = korekta.Dokument.WalutaSymbol,
                        WalutaKurs = korekta.Dokument.WalutaKurs,
                        IdMaterialu = pozycja.Korekta.IdMaterialu,
						NazwaTowaru = pozycja.Roznica.NazwaTowaru,
						KodGTU = pozycja.Roznica.KodGTU,
						KodPKWiU = pozycja.Roznica.KodPKWiU,
						KodCN = pozycja.Roznica.KodCN,
						KodTowaru = pozycja.Roznica.KodTowaru,
						Jednostka = pozycja.Roznica.Jednostka,
						CenaNetto = pozycja.Roznica.CenaNetto,
						CenaBrutto = pozycja.Roznica.CenaBrutto,
						CenaNettoPoRabacie = pozycja.Roznica.CenaNettoPoRabacie,
						CenaBruttoPoRabacie = pozycja.Roznica.CenaBruttoPoRabacie,
						Ilosc = pozycja.Roznica.Ilosc,
						Rabat = pozycja.Roznica.Rabat,
						VAT = pozycja.Roznica.VAT,
						WartoscNetto = pozycja.Roznica.WartoscNetto,
						WartoscBrutto = pozycja.Roznica.WartoscBrutto,
						WartoscNettoPoRabacie = pozycja.Roznica.WartoscNettoPoRabacie,
						WartoscBruttoPoRabacie = pozycja.Roznica.WartoscBruttoPoRabacie
					};
					// Set after the initializer because it reads nowa.IdMaterialu. A line without
					// a material ID gets no Towar, so the Towar band and the weight stay empty.
					nowa.Towar = nowa.IdMaterialu.HasValue ? materialManager.DajMaterial(nowa.IdMaterialu.Value) : null;
					result.Add(nowa);
				}
			}
			return result;
		}

		private List<PozycjaZestawieniaDokumentow> PrzygotujPozycjeFaktur(List<Faktura> listaFaktur, MaterialsDictionaryProvider materialManager)
        {
            var result = new List<PozycjaZestawieniaDokumentow>();
			// An invoice with no lines adds no rows, so a document appears once per line, never as
			// a header row.
			foreach (var faktura in listaFaktur)
			{
				foreach (var pozycja in faktura.Pozycje)
				{
					// Unlike in the corrections method, Towar is set inside the initializer,
					// because the material ID is read straight from the line.
					var nowa = new PozycjaZestawieniaDokumentow {
						RodzajDokumentu = "Faktura",
						IdDokumentu = faktura.Dokument.ID,
						IdKontrahenta = faktura.Dokument.IDKontrahenta,
						IdFlagi = faktura.Dokument.IDFlagi,
						NumerDokumentu = faktura.Dokument.NrDokumentu,
						NazwaKontrahenta = faktura.Dokument.NabywcaNazwa,
						OpiekunKontrahenta = getOpiekun(faktura.Dokument.IDKontrahenta),
                        DataWystawienia = faktura.Dokument.DataWystawienia,
                        DataSprzedazy = faktura.Dokument.DataSprzedazy,
                        WalutaSymbol = faktura.Dokument.WalutaSymbol,
                        WalutaKurs = faktura.Dokument.WalutaKurs,
                        IdMaterialu = pozycja.IdMaterialu,
						NazwaTowaru = pozycja.NazwaTowaru,
						KodGTU = pozycja.KodGTU,
						KodPKWiU = pozycja.KodPKWiU,
						KodCN = pozycja.KodCN,
						KodTowaru = pozycja.KodTowaru,
						Jednostka = pozycja.Jednostka,
						CenaNetto = pozycja.CenaNetto,
						CenaBrutto = pozycja.CenaBrutto,
						CenaNettoPoRabacie = pozycja.CenaNettoPoRabacie,
						CenaBruttoPoRabacie = pozycja.CenaBruttoPoRabacie,
						Ilosc = pozycja.Ilosc,
						Rabat = pozycja.Rabat,
						VAT = pozycja.VAT,
						WartoscNetto = pozycja.WartoscNetto,
						WartoscBrutto = pozycja.WartoscBrutto,
						WartoscNettoPoRabacie = pozycja.WartoscNettoPoRabacie,
						WartoscBruttoPoRabacie = pozycja.WartoscBruttoPoRabacie,
						Towar = pozycja.IdMaterialu.HasValue ? materialManager.DajMaterial(pozycja.IdMaterialu.Value) : null
					};
					result.Add(nowa);
				}
			}
			return result;
		}
		private List<PozycjaZestawieniaDokumentow> PrzygotujPozycjeParagonow(List<Paragon> listaParagonow, MaterialsDictionaryProvider materialManager)
		{
			var result = new List<PozycjaZestawieniaDokumentow>();
			foreach (var paragon in listaParagonow)
			{
				foreach (var pozycja in paragon.Pozycje)
				{
					// Receipt rows always pass null to getOpiekun, so their Opiekun column is
					// always empty, even when the receipt has a contractor ID.
					var nowa = new PozycjaZestawieniaDokumentow
					{
						RodzajDokumentu = "Paragon",
						IdDokumentu = paragon.Dokument.ID,
						IdKontrahenta = paragon.Dokument.IDKontrahenta,
						IdFlagi = paragon.Dokument.IDFlagi,
						NumerDokumentu = paragon.Dokument.NrDokumentu,
						NazwaKontrahenta = paragon.Dokument.NabywcaNazwa,
						OpiekunKontrahenta = getOpiekun(null),
                        DataWystawienia = paragon.Dokument.DataWystawienia,
                        DataSprzedazy = paragon.Dokument.DataSprzedazy,
                        WalutaSymbol = paragon.Dokument.WalutaSymbol,
                        WalutaKurs = paragon.Dokument.WalutaKurs,
						IdMaterialu = pozycja.IdMaterialu,
						NazwaTowaru = pozycja.NazwaTowaru,
						KodGTU = pozycja.KodGTU,
						KodPKWiU = pozycja.KodPKWiU,
						KodCN = pozycja.KodCN,
						KodTowaru = pozycja.KodTowaru,
						Jednostka = pozycja.Jednostka,
						CenaNetto = pozycja.CenaNetto,
						CenaBrutto = pozycja.CenaBrutto,
						CenaNettoPoRabacie = pozycja.CenaNettoPoRabacie,
						CenaBruttoPoRabacie = pozycja.CenaBruttoPoRabacie,
						Ilosc = pozycja.Ilosc,
						Rabat = pozycja.Rabat,
						VAT = pozycja.VAT,
						WartoscNetto = pozycja.WartoscNetto,
						WartoscBrutto = pozycja.WartoscBrutto,
						WartoscNettoPoRabacie = pozycja.WartoscNettoPoRabacie,
						WartoscBruttoPoRabacie = pozycja.WartoscBruttoPoRabacie,
						Towar = pozycja.IdMaterialu.HasValue ? materialManager.DajMaterial(pozycja.IdMaterialu.Value) : null
					};

					result.Add(nowa);
				}
			}
			return result;
		}


		private List<PozycjaZestawieniaDokumentow> PrzygotujPozycjeRachunkow(List<Rachunek> listaRachunkow, MaterialsDictionaryProvider materialManager)
        {
            var result = new List<PozycjaZestawieniaDokumentow>();
			foreach (var rachunek in listaRachunkow)
			{
				foreach (var pozycja in rachunek.Pozycje)
				{
					// Same mapping as for invoices, with the kind set to Rachunek.
					var nowa = new PozycjaZestawieniaDokumentow {
						RodzajDokumentu = "Rachunek",
						IdDokumentu = rachunek.Dokument.ID,
						IdKontrahenta = rachunek.Dokument.IDKontrahenta,
						IdFlagi = rachunek.Dokument.IDFlagi,
						NumerDokumentu = rachunek.Dokument.NrDokumentu,
						NazwaKontrahenta = rachunek.Dokument.NabywcaNazwa,
						OpiekunKontrahenta = getOpiekun(rachunek.Dokument.IDKontrahenta),
                        DataWystawienia = rachunek.Dokument.DataWystawienia,
                        DataSprzedazy = rachunek.Dokument.DataSprzedazy,
                        WalutaSymbol = rachunek.Dokument.WalutaSymbol,
                        WalutaKurs = rachunek.Dokument.WalutaKurs,
                        IdMaterialu = pozycja.IdMaterialu,
						NazwaTowaru = pozycja.NazwaTowaru,
						KodGTU = pozycja.KodGTU,
						KodPKWiU = pozycja.KodPKWiU,
						KodCN = pozycja.KodCN,
						KodTowaru = pozycja.KodTowaru,
						Jednostka = pozycja.Jednostka,
						CenaNetto = pozycja.CenaNetto,
						CenaBrutto = pozycja.CenaBrutto,
						CenaNettoPoRabacie = pozycja.CenaNettoPoRabacie,
						CenaBruttoPoRabacie = pozycja.CenaBruttoPoRabacie,
						Ilosc = pozycja.Ilosc,
						Rabat = pozycja.Rabat,
						VAT = pozycja.VAT,
						WartoscNetto = pozycja.WartoscNetto,
						WartoscBrutto = pozycja.WartoscBrutto,
						WartoscNettoPoRabacie = pozycja.WartoscNettoPoRabacie,
						WartoscBruttoPoRabacie = pozycja.WartoscBruttoPoRabacie,
						Towar = pozycja.IdMaterialu.HasValue ? materialManager.DajMaterial(pozycja.IdMaterialu.Value) : null
					};
					result.Add(nowa);
				}
			}
			return result;
		}

		/// <summary>
		/// Returns an empty string when there is no ID or the contractor is not in the dictionary.
		/// m_KontrahentsManager must already be created.
		/// </summary>
		private string getOpiekun(int? kontrahentID)
		{
			// IstniejeKontrahent is checked first, so DajKontrahenta is only called for IDs the
			// dictionary knows.
			return kontrahentID.HasValue && m_KontrahentsManager.IstniejeKontrahent(kontrahentID.Value) ?
				m_KontrahentsManager.DajKontrahenta(kontrahentID.Value).Opiekun : "";
		}

		private void InicjalizujComboboxaWybieraniaFirmy()
		{
			// Read from the shared database cache, so the list is the one cached when the form
			// opens.
			var listaFirm = DatabaseCache.Cache.Podmioty;
			cbPodmiot.Properties.Items.Clear();
			// Deleted companies are left out and the rest sorted by name. The first of these
			// becomes the default selection.
			var listaFirmOrdered = listaFirm.Where(x => x.Usuniety == false).OrderBy(x => x.NazwaFirmy);
			foreach (var podmiot in listaFirmOrdered)
			{
				// The company name is shown and its ID is the value. An image index of -1 means
				// the item has no image.
				cbPodmiot.Properties.Items.Add(new ImageComboBoxItem(podmiot.NazwaFirmy, podmiot.ID, -1));
			}
			// First throws InvalidOperationException if no company is left. Setting EditValue
			// raises SelectedValueChanged, which starts the timer.
			cbPodmiot.EditValue = listaFirmOrdered.First(x => x.Usuniety == false).ID;
		}

		private void OpcjaZakresBiezacyMiesiac()
		{
			// The day is always 1, so the range starts on the first of the current month whatever
			// today is.
			dateEditOd.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
			// Last day of the current month: the first of the month, plus one month, minus one
			// day. In a leap-year February this gives the 29th.
			dateEditDo.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1).AddDays(-1);
		}

		/// <summary>
		/// The week runs Monday to Sunday. A Sunday is shifted back six days to the Monday before
		/// it, and the range always ends six days after that Monday.
		/// </summary>
		private void OpcjaZakresBiezacyTydzien()
		{
			var dateTime = DateTime.Today;
			// For example, on a Wednesday the shift is -2, so the range runs from the Monday two
			// days ago to the following Sunday.
			var shift = 0;
			if (dateTime.DayOfWeek == DayOfWeek.Monday) shift = 0;
			if (dateTime.DayOfWeek == DayOfWeek.Tuesday) shift = -1;
			if (dateTime.DayOfWeek == DayOfWeek.Wednesday) shift = -2;
			if (dateTime.DayOfWeek == DayOfWeek.Thursday) shift = -3;
			if (dateTime.DayOfWeek == DayOfWeek.Friday) shift = -4;
			if (dateTime.DayOfWeek == DayOfWeek.Saturday) shift = -5;
			if (dateTime.DayOfWeek == DayOfWeek.Sunday) shift = -6;
			dateEditOd.DateTime = dateTime.AddDays(shift);
			dateEditDo.DateTime = dateEditOd.DateTime.Date.AddDays(6);
		}

		private void OpcjaZakresRokBiezacy()
		{
			// Covers the whole calendar year, from 1 January to 31 December, however far into it
			// today is.
			dateEditOd.DateTime = new DateTime(DateTime.Today.Year, 1, 1);
			dateEditDo.DateTime = new DateTime(DateTime.Today.Year, 12, 31);
		}

		private void OpcjaZakresDzisiaj()
		{
			// Both bounds are today at midnight, which gives a one-day range.
			dateEditOd.DateTime = DateTime.Today;
			dateEditDo.DateTime = DateTime.Today;
		}

		private void OpcjaZakresWczoraj()
		{
			// One day before today. On the first of a month this lands on the last day of the
			// previous month.
			dateEditOd.DateTime = DateTime.Today.AddDays(-1);
			dateEditDo.DateTime = DateTime.Today.AddDays(-1);
		}

		private void Filtr_FilterStateChanged(object sender, FilterStateChangedEventArgs e)
		{
			// The date filter was switched on or off. The query is queued through the timer, not
			// run at once.
			if (!m_FormIsLoading) m_Timer.Start();
		}

		private void FiltrRodzajow_FilterStateChanged(object sender, FilterStateChangedEventArgs e)
		{
			// The type filter works like the date filter. Its on or off state changes which
			// Uwzglednij flags are set.
			if (!m_FormIsLoading) m_Timer.Start();
		}

		private void LinkOpcjaZakresWczoraj_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Unlike the filter handlers, no loading check is made here. The dates are set first,
			// then the timer queues the query that reads them.
			OpcjaZakresWczoraj();
			m_Timer.Start();
		}

		private void LinkOpcjaZakresDzisiaj_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpcjaZakresDzisiaj();
			m_Timer.Start();
		}

		private void LinkOpcjaZakresRokBiezacy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpcjaZakresRokBiezacy();
			m_Timer.Start();
		}

		private void LinkOpcjaZakresBiezacyMiesiac_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpcjaZakresBiezacyMiesiac();
			m_Timer.Start();
		}

		private void LinkOpcjaZakresBiezacyTydzien_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpcjaZakresBiezacyTydzien();
			m_Timer.Start();
		}

		private void LinkOpcjaZakresPoprzedniMiesiac_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpcjaZakresPoprzedniMiesiac();
			m_Timer.Start();
		}

		/// <summary>
		/// From the first of the previous month to the day before the first of the current month.
		/// In January this gives the whole December of the previous year.
		/// </summary>
		private void OpcjaZakresPoprzedniMiesiac()
		{
			// For example, in March this is 1 February.
			dateEditOd.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);

			// In March this gives 28 or 29 February, depending on the year.
			dateEditDo.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddDays(-1);
		}

		private void Uruchom_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Window position and grid layout are saved on every close. The constructor and Load
			// restore them.
			Registry.RegistryHelper.FormPositionSave(this, GetType().Name);
			// Stores the layout that RestoreLayout in the constructor reads on the next opening.
			GridLayoutHelper.StoreLayout(gridView1, null);
		}

		private void FZestawieniePozycjiFakturSprzedazy_Load(object sender, System.EventArgs e)
		{
			// Runs before the timer starts, so the window is placed before the first query shows
			// progress.
			Registry.RegistryHelper.FormPositionRestore(this, GetType().Name, null);
			// The first query runs only once the form has loaded, through the timer, because the
			// constructor starts none.
			m_Timer.Start();
		}

		/// <summary>
		/// Subscribed to CustomDrawCell but draws nothing, so every cell is drawn the default way.
		/// </summary>
		private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{

		}

		private void PozycjeDokumentow_CustomUnboundColumnData(object sender,
		                                                       CustomColumnDataEventArgs e)
		{
			// The view is not editable, so only reads of unbound values are handled.
			if (e.IsGetData)
			{
				// The cast holds because DataSource is always a list of
				// PozycjaZestawieniaDokumentow.
				var pozycja = (PozycjaZestawieniaDokumentow)e.Row;

				// For example, ID 0 or 12 gives Towar checked, while -1 or no ID gives Usługa
				// checked.
				if (e.Column == colTowar)
				{
					// Towar and Usługa are exact opposites: a line counts as goods when it has a
					// material ID of zero or more, and as a service otherwise.
					e.Value = pozycja.IdMaterialu != null && pozycja.IdMaterialu >= 0;
				}
				if (e.Column == colUsluga)
				{
					e.Value = pozycja.IdMaterialu == null || pozycja.IdMaterialu < 0;
				}
				// Quantity times the material's weight per kilogram. For example, 3 units of 2.5
				// kg give 7.5. With no material, no value is set and the cell stays empty.
				if (e.Column == colWaga)
				{
					//Obliczanie wagi w kg
					if(pozycja.Towar != null)
					e.Value = pozycja.Ilosc * pozycja.Towar.WagaKG;
				}
			}
		}

		private void cbPodmiot_SelectedValueChanged(object sender, EventArgs e)
		{
			// Has no loading check. The first selection set in the constructor starts the timer,
			// and the tick happens only after the form is running.
			m_Timer.Start();
		}

		protected override void FormCancel()
		{
			// Same effect as the Zamknij button, including the save in FormClosing.
			Close();
		}

		/// <summary>
		/// Stopped before the query so that the timer fires only once per batch of changes. A later
		/// change starts it again.
		/// </summary>
		private void Timer_Tick(object sender, EventArgs e)
		{
			this.m_Timer.Stop();
			// The query reads the filter controls as they are at the time of the tick.
			WykonajZapytanieODokumenty();
		}

		protected override void Dispose(bool disposing)
		{
			// Disposing components also disposes the timer created inside it.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-generated layout. Key points: the timer interval is 500 ms. Both filters start
		/// switched on. Four type boxes start checked and the retail-invoice box starts unchecked.
		/// The VAT editor maps codes 0 to 255 to rate labels. colTowar, colUsluga and colWaga are
		/// unbound and filled by PozycjeDokumentow_CustomUnboundColumnData. The Towar band columns
		/// use nested paths such as Towar.Kod. The view is read-only, with an always-visible find
		/// panel and a footer.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(FZestawieniePozycjiFakturSprzedazy));
			this.btnZamknij = new TortazoButton();
			this.header = new TortazoHeader();
			this.dateEditOd = new DateEdit();
			this.dateEditDo = new DateEdit();
			this.panelGrid = new Panel();
			this.btnEksport = new TortazoButton();
			this.PozycjeDokumentow = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new BandedGridView();
			this.gridBandDokument = new GridBand();
			this.colFlaga = new BandedGridColumn();
			this.colRodzajDokumentu = new BandedGridColumn();
			this.colNumerDokumentu = new BandedGridColumn();
			this.colNazwaKontrahenta = new BandedGridColumn();
			this.colOpiekunKontrahenta = new BandedGridColumn();
			this.colDataWystawienia = new BandedGridColumn();
			this.colDataSprzedazy = new BandedGridColumn();
			this.gridBandPozycja = new GridBand();
			this.colTowar = new BandedGridColumn();
			this.repositoryItemCheckEditTowar = new RepositoryItemCheckEdit();
			this.colUsluga = new BandedGridColumn();
			this.repositoryItemCheckEditUsluga = new RepositoryItemCheckEdit();
			this.colNazwaTowaru = new BandedGridColumn();
			this.colKodTowaru = new BandedGridColumn();
			this.colKodPKWiU = new BandedGridColumn();
			this.colKodGTU = new BandedGridColumn();
			this.colJednostka = new BandedGridColumn();
			this.colIlosc = new BandedGridColumn();
			this.colCenaNetto = new BandedGridColumn();
			this.colCenaBrutto = new BandedGridColumn();
			this.colVAT = new BandedGridColumn();
			this.repositoryItemVat = new RepositoryItemImageComboBox();
			this.colWartoscNetto = new BandedGridColumn();
			this.colWartoscBrutto = new BandedGridColumn();
			this.colWalutaSymbol = new BandedGridColumn();
			this.colWalutaKurs = new BandedGridColumn();
			this.gridBandTowar = new GridBand();
			this.colTowarKod = new BandedGridColumn();
			this.colTowarNazwa = new BandedGridColumn();
			this.colTowarGrupa = new BandedGridColumn();
			this.colWaga = new BandedGridColumn();
			this.colRabat = new BandedGridColumn();
			this.linkPoprzedniMiesiac = new TortazoLinkLabel();
			this.linkRokBiezacy = new TortazoLinkLabel();
			this.linkBiezacyMiesiac = new TortazoLinkLabel();
			this.linkWczoraj = new TortazoLinkLabel();
			this.linkDzisiaj = new TortazoLinkLabel();
			this.linkBiezacyTydzien = new TortazoLinkLabel();
			this.filterData = new BorderedFilter();
			this.labelOd = new TortazoLabel();
			this.labelDo = new TortazoLabel();
			this.filterRodzajDokumentow = new BorderedFilter();
			this.cbDokumentyDetaliczne = new CheckEdit();
			this.cbParagony = new CheckEdit();
			this.cbRachunki = new CheckEdit();
			this.cbKorekty = new CheckEdit();
			this.cbFaktury = new CheckEdit();
			this.cbPodmiot = new ImageComboBoxEdit();
			this.groupPodmiot = new GroupControl();
			this.m_Timer = new System.Windows.Forms.Timer(this.components);
			this.colKodCN = new BandedGridColumn();
			((System.ComponentModel.ISupportInitialize)(this.dateEditOd.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditOd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditDo.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditDo.Properties)).BeginInit();
			this.panelGrid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PozycjeDokumentow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditTowar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditUsluga)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemVat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.filterData)).BeginInit();
			this.filterData.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.filterRodzajDokumentow)).BeginInit();
			this.filterRodzajDokumentow.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbDokumentyDetaliczne.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbParagony.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbRachunki.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbKorekty.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbFaktury.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbPodmiot.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupPodmiot)).BeginInit();
			this.groupPodmiot.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnZamknij
			// 
			this.btnZamknij.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnZamknij.Location = new Point(1097, 624);
			this.btnZamknij.Name = "btnZamknij";
			this.btnZamknij.Size = new Size(75, 25);
			this.btnZamknij.TabIndex = 4;
			this.btnZamknij.Text = "Zamknij";
			this.btnZamknij.Click += new EventHandler(this.btnZamknij_Click);
			// 
			// header
			// 
			this.header.BackColor = Color.Transparent;
			this.header.Dock = DockStyle.Top;
			this.header.LineColor = Color.FromArgb(235, 236, 239);
			this.header.Location = new Point(0, 0);
			this.header.Margin = new Padding(3, 3, 3, 10);
			this.header.Name = "header";
			this.header.Size = new Size(1184, 84);
			this.header.TabIndex = 5;
			this.header.Text = "Zestawienie pozycji dokumentów sprzedaży";
			// 
			// dateEditOd
			// 
			this.dateEditOd.EditValue = null;
			this.dateEditOd.Location = new Point(48, 27);
			this.dateEditOd.Name = "dateEditOd";
			this.dateEditOd.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			this.dateEditOd.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
			this.dateEditOd.Size = new Size(108, 20);
			this.dateEditOd.TabIndex = 1;
			// 
			// dateEditDo
			// 
			this.dateEditDo.EditValue = null;
			this.dateEditDo.Location = new Point(48, 49);
			this.dateEditDo.Name = "dateEditDo";
			this.dateEditDo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			this.dateEditDo.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
			this.dateEditDo.Size = new Size(108, 20);
			this.dateEditDo.TabIndex = 3;
			// 
			// panelGrid
			// 
			this.panelGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.panelGrid.Controls.Add(this.btnEksport);
			this.panelGrid.Controls.Add(this.PozycjeDokumentow);
			this.panelGrid.Location = new Point(181, 97);
			this.panelGrid.Name = "panelGrid";
			this.panelGrid.Size = new Size(991, 521);
			this.panelGrid.TabIndex = 3;
			// 
			// btnEksport
			// 
			this.btnEksport.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnEksport.ImageOptions.Image = (Image)resources.GetObject("btnEksport.ImageOptions.Image");
			this.btnEksport.Location = new Point(0, 481);
			this.btnEksport.Name = "btnEksport";
			this.btnEksport.Size = new Size(180, 40);
			this.btnEksport.TabIndex = 0;
			this.btnEksport.Text = "Eksport do XLSX";
			this.btnEksport.Click += new EventHandler(this.btnEksport_Click);
			// 
			// PozycjeDokumentow
			// 
			this.PozycjeDokumentow.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.PozycjeDokumentow.Cursor = Cursors.Default;
			this.PozycjeDokumentow.Location = new Point(0, 0);
			this.PozycjeDokumentow.MainView = this.gridView1;
			this.PozycjeDokumentow.Name = "PozycjeDokumentow";
			this.PozycjeDokumentow.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemVat, this.repositoryItemCheckEditTowar, this.repositoryItemCheckEditUsluga });
			this.PozycjeDokumentow.Size = new Size(991, 475);
			this.PozycjeDokumentow.TabIndex = 1;
			this.PozycjeDokumentow.ViewCollection.AddRange(new BaseView[] { this.gridView1 });
			// 
			// gridView1
			// 
			this.gridView1.Bands.AddRange(new GridBand[] { this.gridBandDokument, this.gridBandPozycja, this.gridBandTowar });
			this.gridView1.Columns.AddRange(new BandedGridColumn[] {
				this.colRodzajDokumentu,
				this.colNumerDokumentu,
				this.colFlaga,
				this.colDataWystawienia,
				this.colDataSprzedazy,
				this.colNazwaKontrahenta,
				this.colNazwaTowaru,
				this.colKodGTU,
				this.colKodTowaru,
				this.colKodPKWiU,
				this.colKodCN,
				this.colJednostka,
				this.colIlosc,
				this.colCenaNetto,
				this.colCenaBrutto,
				this.colVAT,
				this.colWartoscNetto,
				this.colWartoscBrutto,
				this.colTowar,
				this.colUsluga,
				this.colRabat,
				this.colTowarKod,
				this.colTowarNazwa,
				this.colTowarGrupa,
				this.colWaga,
				this.colWalutaSymbol,
				this.colWalutaKurs,
				this.colOpiekunKontrahenta });
			this.gridView1.GridControl = this.PozycjeDokumentow;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsDetail.EnableMasterViewMode = false;
			this.gridView1.OptionsFind.AlwaysVisible = true;
			this.gridView1.OptionsFind.FindDelay = 500;
			this.gridView1.OptionsView.ColumnAutoWidth = false;
			this.gridView1.OptionsView.ShowFooter = true;
			this.gridView1.RowHeight = 25;
			this.gridView1.CustomDrawCell += new RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
			this.gridView1.CustomUnboundColumnData += new CustomColumnDataEventHandler(this.PozycjeDokumentow_CustomUnboundColumnData);
			// 
			// gridBandDokument
			// 
			this.gridBandDokument.Caption = "Dokument";
			this.gridBandDokument.Columns.Add(this.colFlaga);
			this.gridBandDokument.Columns.Add(this.colRodzajDokumentu);
			this.gridBandDokument.Columns.Add(this.colNumerDokumentu);
			this.gridBandDokument.Columns.Add(this.colNazwaKontrahenta);
			this.gridBandDokument.Columns.Add(this.colOpiekunKontrahenta);
			this.gridBandDokument.Columns.Add(this.colDataWystawienia);
			this.gridBandDokument.Columns.Add(this.colDataSprzedazy);
			this.gridBandDokument.Name = "gridBandDokument";
			this.gridBandDokument.VisibleIndex = 0;
			this.gridBandDokument.Width = 635;
			// 
			// colFlaga
			// 
			this.colFlaga.Caption = "Flaga";
			this.colFlaga.FieldName = "IdFlagi";
			this.colFlaga.Name = "colFlaga";
			this.colFlaga.Visible = true;
			// 
			// colRodzajDokumentu
			// 
			this.colRodzajDokumentu.AppearanceCell.Options.UseTextOptions = true;
			this.colRodzajDokumentu.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
			this.colRodzajDokumentu.Caption = "Rodzaj";
			this.colRodzajDokumentu.FieldName = "RodzajDokumentu";
			this.colRodzajDokumentu.Name = "colRodzajDokumentu";
			this.colRodzajDokumentu.Visible = true;
			this.colRodzajDokumentu.Width = 105;
			// 
			// colNumerDokumentu
			// 
			this.colNumerDokumentu.Caption = "Numer";
			this.colNumerDokumentu.FieldName = "NumerDokumentu";
			this.colNumerDokumentu.Name = "colNumerDokumentu";
			this.colNumerDokumentu.Visible = true;
			this.colNumerDokumentu.Width = 80;
			// 
			// colNazwaKontrahenta
			// 
			this.colNazwaKontrahenta.Caption = "Kontrahent";
			this.colNazwaKontrahenta.FieldName = "NazwaKontrahenta";
			this.colNazwaKontrahenta.Name = "colNazwaKontrahenta";
			this.colNazwaKontrahenta.Visible = true;
			this.colNazwaKontrahenta.Width = 100;
			// 
			// colOpiekunKontrahenta
			// 
			this.colOpiekunKontrahenta.Caption = "Opiekun";
			this.colOpiekunKontrahenta.FieldName = "OpiekunKontrahenta";
			this.colOpiekunKontrahenta.Name = "colOpiekunKontrahenta";
			this.colOpiekunKontrahenta.Visible = true;
			// 
			// colDataWystawienia
			// 
			this.colDataWystawienia.AppearanceCell.Options.UseTextOptions = true;
			this.colDataWystawienia.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
			this.colDataWystawienia.Caption = "Data wystawienia";
			this.colDataWystawienia.DisplayFormat.FormatString = "yyyy-MM-dd";
			this.colDataWystawienia.DisplayFormat.FormatType = FormatType.DateTime;
			this.colDataWystawienia.FieldName = "DataWystawienia";
			this.colDataWystawienia.Name = "colDataWystawienia";
			this.colDataWystawienia.Visible = true;
			this.colDataWystawienia.Width = 100;
			// 
			// colDataSprzedazy
			// 
			this.colDataSprzedazy.AppearanceCell.Options.UseTextOptions = true;
			this.colDataSprzedazy.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
			this.colDataSprzedazy.Caption = "Data sprzedaży";
			this.colDataSprzedazy.DisplayFormat.FormatString = "yyyy-MM-dd";
			this.colDataSprzedazy.DisplayFormat.FormatType = FormatType.DateTime;
			this.colDataSprzedazy.FieldName = "DataSprzedazy";
			this.colDataSprzedazy.Name = "colDataSprzedazy";
			this.colDataSprzedazy.Visible = true;
			this.colDataSprzedazy.Width = 100;
			// 
			// gridBandPozycja
			// 
			this.gridBandPozycja.Caption = "Pozycja";
			this.gridBandPozycja.Columns.Add(this.colTowar);
			this.gridBandPozycja.Columns.Add(this.colUsluga);
			this.gridBandPozycja.Columns.Add(this.colNazwaTowaru);
			this.gridBandPozycja.Columns.Add(this.colKodTowaru);
			this.gridBandPozycja.Columns.Add(this.colKodPKWiU);
			this.gridBandPozycja.Columns.Add(this.colKodGTU);
			this.gridBandPozycja.Columns.Add(this.colJednostka);
			this.gridBandPozycja.Columns.Add(this.colIlosc);
			this.gridBandPozycja.Columns.Add(this.colCenaNetto);
			this.gridBandPozycja.Columns.Add(this.colCenaBrutto);
			this.gridBandPozycja.Columns.Add(this.colVAT);
			this.gridBandPozycja.Columns.Add(this.colWartoscNetto);
			this.gridBandPozycja.Columns.Add(this.colWartoscBrutto);
			this.gridBandPozycja.Columns.Add(this.colWalutaSymbol);
			this.gridBandPozycja.Columns.Add(this.colWalutaKurs);
			this.gridBandPozycja.Name = "gridBandPozycja";
			this.gridBandPozycja.VisibleIndex = 1;
			this.gridBandPozycja.Width = 1265;
			// 
			// colTowar
			// 
			this.colTowar.AppearanceHeader.Options.UseTextOptions = true;
			this.colTowar.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.colTowar.Caption = "Towar";
			this.colTowar.ColumnEdit = this.repositoryItemCheckEditTowar;
			this.colTowar.FieldName = "CzyTowar";
			this.colTowar.Name = "colTowar";
			this.colTowar.UnboundType = UnboundColumnType.Boolean;
			this.colTowar.Visible = true;
			// 
			// repositoryItemCheckEditTowar
			// 
			this.repositoryItemCheckEditTowar.AutoHeight = false;
			this.repositoryItemCheckEditTowar.Name = "repositoryItemCheckEditTowar";
			// 
			// colUsluga
			// 
			this.colUsluga.AppearanceHeader.Options.UseTextOptions = true;
			this.colUsluga.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.colUsluga.Caption = "Usługa";
			this.colUsluga.ColumnEdit = this.repositoryItemCheckEditUsluga;
			this.colUsluga.FieldName = "CzyUsluga";
			this.colUsluga.Name = "colUsluga";
			this.colUsluga.UnboundType = UnboundColumnType.Boolean;
			this.colUsluga.Visible = true;
			// 
			// repositoryItemCheckEditUsluga
			// 
			this.repositoryItemCheckEditUsluga.AutoHeight = false;
			this.repositoryItemCheckEditUsluga.Name = "repositoryItemCheckEditUsluga";
			// 
			// colNazwaTowaru
			// 
			this.colNazwaTowaru.Caption = "Nazwa";
			this.colNazwaTowaru.FieldName = "NazwaTowaru";
			this.colNazwaTowaru.Name = "colNazwaTowaru";
			this.colNazwaTowaru.Visible = true;
			this.colNazwaTowaru.Width = 200;
			// 
			// colKodTowaru
			// 
			this.colKodTowaru.AppearanceCell.Options.UseTextOptions = true;
			this.colKodTowaru.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
			this.colKodTowaru.AppearanceHeader.Options.UseTextOptions = true;
			this.colKodTowaru.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.colKodTowaru.Caption = "Kod";
			this.colKodTowaru.FieldName = "KodTowaru";
			this.colKodTowaru.Name = "colKodTowaru";
			this.colKodTowaru.Visible = true;
			// 
			// colKodPKWiU
			// 
			this.colKodPKWiU.AppearanceCell.Options.UseTextOptions = true;
			this.colKodPKWiU.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
			this.colKodPKWiU.AppearanceHeader.Options.UseTextOptions = true;
			this.colKodPKWiU.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.colKodPKWiU.Caption = "PKWiU";
			this.colKodPKWiU.FieldName = "KodPKWiU";
			this.colKodPKWiU.Name = "colKodPKWiU";
			this.colKodPKWiU.Visible = true;
			// 
			// colKodGTU
			// 
			this.colKodGTU.AppearanceHeader.Options.UseTextOptions = true;
			this.colKodGTU.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.colKodGTU.Caption = "GTU";
			this.colKodGTU.FieldName = "KodGTU";
			this.colKodGTU.Name = "colKodGTU";
			this.colKodGTU.Visible = true;
			// 
			// colJednostka
			// 
			this.colJednostka.AppearanceCell.Options.UseTextOptions = true;
			this.colJednostka.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
			this.colJednostka.AppearanceHeader.Options.UseTextOptions = true;
			this.colJednostka.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.colJednostka.Caption = "Jednostka";
			this.colJednostka.FieldName = "Jednostka";
			this.colJednostka.Name = "colJednostka";
			this.colJednostka.Visible = true;
			// 
			// colIlosc
			// 
			this.colIlosc.AppearanceCell.Options.UseTextOptions = true;
			this.colIlosc.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
			this.colIlosc.AppearanceHeader.Options.UseTextOptions = true;
			this.colIlosc.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.colIlosc.Caption = "Ilość";
			this.colIlosc.DisplayFormat.FormatString = "n2";
			this.colIlosc.DisplayFormat.FormatType = FormatType.Numeric;
			this.colIlosc.FieldName = "Ilosc";
			this.colIlosc.Name = "colIlosc";
			this.colIlosc.Visible = true;
			// 
			// colCenaNetto
			// 
			this.colCenaNetto.AppearanceCell.Options.UseTextOptions = true;
			this.colCenaNetto.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
			this.colCenaNetto.AppearanceHeader.Options.UseTextOptions = true;
			this.colCenaNetto.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.colCenaNetto.Caption = "Cena netto";
			this.colCenaNetto.DisplayFormat.FormatString = "n2";
			this.colCenaNetto.DisplayFormat.FormatType = FormatType.Numeric;
			this.colCenaNetto.FieldName = "CenaNetto";
			this.colCenaNetto.Name = "colCenaNetto";
			this.colCenaNetto.Visible = true;
			// 
			// colCenaBrutto
			// 
			this.colCenaBrutto.AppearanceCell.Options.UseTextOptions = true;
			this.colCenaBrutto.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
			this.colCenaBrutto.AppearanceHeader.Options.UseTextOptions = true;
			this.colCenaBrutto.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.colCenaBrutto.Caption = "Cena brutto";
			this.colCenaBrutto.DisplayFormat.FormatString = "n2";
			this.colCenaBrutto.DisplayFormat.FormatType = FormatType.Numeric;
			this.colCenaBrutto.FieldName = "CenaBrutto";
			this.colCenaBrutto.Name = "colCenaBrutto";
			this.colCenaBrutto.Visible = true;
			// 
			// colVAT
			// 
			this.colVAT.AppearanceCell.Options.UseTextOptions = true;
			this.colVAT.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
			this.colVAT.AppearanceHeader.Options.UseTextOptions = true;
			this.colVAT.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.colVAT.Caption = "VAT";
			this.colVAT.ColumnEdit = this.repositoryItemVat;
			this.colVAT.FieldName = "VAT";
			this.colVAT.Name = "colVAT";
			this.colVAT.Visible = true;
			this.colVAT.Width = 50;
			// 
			// repositoryItemVat
			// 
			this.repositoryItemVat.AutoHeight = false;
			this.repositoryItemVat.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			this.repositoryItemVat.DropDownItemHeight = 20;
			this.repositoryItemVat.DropDownRows = 20;
			this.repositoryItemVat.Items.AddRange(new ImageComboBoxItem[] {
				new ImageComboBoxItem("0%", 0, -1),
				new ImageComboBoxItem("5%", 5, -1),
				new ImageComboBoxItem("7%", 7, -1),
				new ImageComboBoxItem("8%", 8, -1),
				new ImageComboBoxItem("23%", 23, -1),
				new ImageComboBoxItem("zw", 254, -1),
				new ImageComboBoxItem("np", 253, -1),
				new ImageComboBoxItem("oo", 251, -1),
				new ImageComboBoxItem("---", 255, -1),
				new ImageComboBoxItem(string.Empty, 252, -1) });
			this.repositoryItemVat.Name = "repositoryItemVat";
			// 
			// colWartoscNetto
			// 
			this.colWartoscNetto.AppearanceCell.Options.UseTextOptions = true;
			this.colWartoscNetto.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
			this.colWartoscNetto.AppearanceHeader.Options.UseTextOptions = true;
			this.colWartoscNetto.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.colWartoscNetto.Caption = "Wartość netto";
			this.colWartoscNetto.DisplayFormat.FormatString = "n2";
			this.colWartoscNetto.DisplayFormat.FormatType = FormatType.Numeric;
			this.colWartoscNetto.FieldName = "WartoscNetto";
			this.colWartoscNetto.Name = "colWartoscNetto";
			this.colWartoscNetto.Visible = true;
			this.colWartoscNetto.Width = 90;
			// 
			// colWartoscBrutto
			// 
			this.colWartoscBrutto.AppearanceCell.Options.UseTextOptions = true;
			this.colWartoscBrutto.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
			this.colWartoscBrutto.AppearanceHeader.Options.UseTextOptions = true;
			this.colWartoscBrutto.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.colWartoscBrutto.Caption = "Wartość brutto";
			this.colWartoscBrutto.DisplayFormat.FormatString = "n2";
			this.colWartoscBrutto.DisplayFormat.FormatType = FormatType.Numeric;
			this.colWartoscBrutto.FieldName = "WartoscBrutto";
			this.colWartoscBrutto.Name = "colWartoscBrutto";
			this.colWartoscBrutto.Visible = true;
			this.colWartoscBrutto.Width = 100;
			// 
			// colWalutaSymbol
			// 
			this.colWalutaSymbol.AppearanceCell.Options.UseTextOptions = true;
			this.colWalutaSymbol.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
			this.colWalutaSymbol.AppearanceHeader.Options.UseTextOptions = true;
			this.colWalutaSymbol.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.colWalutaSymbol.Caption = "Waluta";
			this.colWalutaSymbol.FieldName = "WalutaSymbol";
			this.colWalutaSymbol.Name = "colWalutaSymbol";
			this.colWalutaSymbol.Visible = true;
			// 
			// colWalutaKurs
			// 
			this.colWalutaKurs.AppearanceHeader.Options.UseTextOptions = true;
			this.colWalutaKurs.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.colWalutaKurs.Caption = "Kurs";
			this.colWalutaKurs.DisplayFormat.FormatString = "n4";
			this.colWalutaKurs.DisplayFormat.FormatType = FormatType.Numeric;
			this.colWalutaKurs.FieldName = "WalutaKurs";
			this.colWalutaKurs.Name = "colWalutaKurs";
			this.colWalutaKurs.Visible = true;
			// 
			// gridBandTowar
			// 
			this.gridBandTowar.Caption = "Towar";
			this.gridBandTowar.Columns.Add(this.colTowarKod);
			this.gridBandTowar.Columns.Add(this.colTowarNazwa);
			this.gridBandTowar.Columns.Add(this.colTowarGrupa);
			this.gridBandTowar.Columns.Add(this.colWaga);
			this.gridBandTowar.Name = "gridBandTowar";
			this.gridBandTowar.VisibleIndex = 2;
			this.gridBandTowar.Width = 300;
			// 
			// colTowarKod
			// 
			this.colTowarKod.Caption = "Kod";
			this.colTowarKod.FieldName = "Towar.Kod";
			this.colTowarKod.Name = "colTowarKod";
			this.colTowarKod.Visible = true;
			// 
			// colTowarNazwa
			// 
			this.colTowarNazwa.Caption = "Nazwa towaru";
			this.colTowarNazwa.FieldName = "Towar.Nazwa";
			this.colTowarNazwa.Name = "colTowarNazwa";
			this.colTowarNazwa.Visible = true;
			// 
			// colTowarGrupa
			// 
			this.colTowarGrupa.Caption = "Grupa";
			this.colTowarGrupa.FieldName = "Towar.Grupa";
			this.colTowarGrupa.Name = "colTowarGrupa";
			this.colTowarGrupa.Visible = true;
			// 
			// colWaga
			// 
			this.colWaga.Caption = "Waga [kg]";
			this.colWaga.FieldName = "WagaKG";
			this.colWaga.Name = "colWaga";
			this.colWaga.UnboundType = UnboundColumnType.Decimal;
			this.colWaga.Visible = true;
			// 
			// colRabat
			// 
			this.colRabat.Caption = "Rabat";
			this.colRabat.FieldName = "Rabat";
			this.colRabat.Name = "colRabat";
			this.colRabat.Visible = true;
			// 
			// linkPoprzedniMiesiac
			// 
			this.linkPoprzedniMiesiac.LinkBehavior = LinkBehavior.HoverUnderline;
			this.linkPoprzedniMiesiac.Location = new Point(9, 156);
			this.linkPoprzedniMiesiac.Margin = new Padding(3, 0, 3, 6);
			this.linkPoprzedniMiesiac.Name = "linkPoprzedniMiesiac";
			this.linkPoprzedniMiesiac.Size = new Size(148, 15);
			this.linkPoprzedniMiesiac.TabIndex = 8;
			this.linkPoprzedniMiesiac.TabStop = true;
			this.linkPoprzedniMiesiac.Text = "Poprzedni miesiąc";
			this.linkPoprzedniMiesiac.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkOpcjaZakresPoprzedniMiesiac_LinkClicked);
			// 
			// linkRokBiezacy
			// 
			this.linkRokBiezacy.LinkBehavior = LinkBehavior.HoverUnderline;
			this.linkRokBiezacy.Location = new Point(9, 177);
			this.linkRokBiezacy.Margin = new Padding(3, 0, 3, 6);
			this.linkRokBiezacy.Name = "linkRokBiezacy";
			this.linkRokBiezacy.Size = new Size(97, 15);
			this.linkRokBiezacy.TabIndex = 9;
			this.linkRokBiezacy.TabStop = true;
			this.linkRokBiezacy.Text = "Bieżący rok";
			this.linkRokBiezacy.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkOpcjaZakresRokBiezacy_LinkClicked);
			// 
			// linkBiezacyMiesiac
			// 
			this.linkBiezacyMiesiac.LinkBehavior = LinkBehavior.HoverUnderline;
			this.linkBiezacyMiesiac.Location = new Point(9, 135);
			this.linkBiezacyMiesiac.Margin = new Padding(3, 0, 3, 6);
			this.linkBiezacyMiesiac.Name = "linkBiezacyMiesiac";
			this.linkBiezacyMiesiac.Size = new Size(97, 15);
			this.linkBiezacyMiesiac.TabIndex = 7;
			this.linkBiezacyMiesiac.TabStop = true;
			this.linkBiezacyMiesiac.Text = "Bieżący miesiąc";
			this.linkBiezacyMiesiac.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkOpcjaZakresBiezacyMiesiac_LinkClicked);
			// 
			// linkWczoraj
			// 
			this.linkWczoraj.LinkBehavior = LinkBehavior.HoverUnderline;
			this.linkWczoraj.Location = new Point(9, 93);
			this.linkWczoraj.Margin = new Padding(3, 0, 3, 6);
			this.linkWczoraj.Name = "linkWczoraj";
			this.linkWczoraj.Size = new Size(60, 15);
			this.linkWczoraj.TabIndex = 5;
			this.linkWczoraj.TabStop = true;
			this.linkWczoraj.Text = "Wczoraj";
			this.linkWczoraj.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkOpcjaZakresWczoraj_LinkClicked);
			// 
			// linkDzisiaj
			// 
			this.linkDzisiaj.LinkBehavior = LinkBehavior.HoverUnderline;
			this.linkDzisiaj.Location = new Point(9, 72);
			this.linkDzisiaj.Margin = new Padding(3, 0, 3, 6);
			this.linkDzisiaj.Name = "linkDzisiaj";
			this.linkDzisiaj.Size = new Size(65, 15);
			this.linkDzisiaj.TabIndex = 4;
			this.linkDzisiaj.TabStop = true;
			this.linkDzisiaj.Text = "Dzisiaj";
			this.linkDzisiaj.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkOpcjaZakresDzisiaj_LinkClicked);
			// 
			// linkBiezacyTydzien
			// 
			this.linkBiezacyTydzien.LinkBehavior = LinkBehavior.HoverUnderline;
			this.linkBiezacyTydzien.Location = new Point(9, 114);
			this.linkBiezacyTydzien.Margin = new Padding(3, 0, 3, 6);
			this.linkBiezacyTydzien.Name = "linkBiezacyTydzien";
			this.linkBiezacyTydzien.Size = new Size(97, 15);
			this.linkBiezacyTydzien.TabIndex = 6;
			this.linkBiezacyTydzien.TabStop = true;
			this.linkBiezacyTydzien.Text = "Bieżący tydzień";
			this.linkBiezacyTydzien.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkOpcjaZakresBiezacyTydzien_LinkClicked);
			// 
			// filterData
			// 
			this.filterData.Controls.Add(this.labelOd);
			this.filterData.Controls.Add(this.labelDo);
			this.filterData.Controls.Add(this.dateEditOd);
			this.filterData.Controls.Add(this.dateEditDo);
			this.filterData.Controls.Add(this.linkPoprzedniMiesiac);
			this.filterData.Controls.Add(this.linkDzisiaj);
			this.filterData.Controls.Add(this.linkRokBiezacy);
			this.filterData.Controls.Add(this.linkBiezacyTydzien);
			this.filterData.Controls.Add(this.linkBiezacyMiesiac);
			this.filterData.Controls.Add(this.linkWczoraj);
			this.filterData.FilterMarginTop = 6;
			this.filterData.FilterName = "Zakres dat";
			this.filterData.FilterOff = false;
			this.filterData.FilterOn = true;
			this.filterData.Location = new Point(12, 158);
			this.filterData.Name = "filterData";
			this.filterData.NextFilter = this.filterRodzajDokumentow;
			this.filterData.OriginalHeight = 198;
			this.filterData.Padding = new Padding(3, 2, 2, 2);
			this.filterData.Size = new Size(163, 198);
			this.filterData.TabIndex = 1;
			this.filterData.FilterStateChanged += new EventHandler<FilterStateChangedEventArgs>(this.Filtr_FilterStateChanged);
			// 
			// labelOd
			// 
			this.labelOd.Appearance.Options.UseTextOptions = true;
			this.labelOd.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			this.labelOd.Appearance.TextOptions.VAlignment = VertAlignment.Center;
			this.labelOd.Location = new Point(12, 30);
			this.labelOd.Name = "labelOd";
			this.labelOd.Size = new Size(12, 13);
			this.labelOd.TabIndex = 0;
			this.labelOd.Text = "Od:";
			this.labelOd.TextAlign = ContentAlignment.MiddleRight;
			// 
			// labelDo
			// 
			this.labelDo.Appearance.Options.UseTextOptions = true;
			this.labelDo.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			this.labelDo.Appearance.TextOptions.VAlignment = VertAlignment.Center;
			this.labelDo.Location = new Point(12, 52);
			this.labelDo.Name = "labelDo";
			this.labelDo.Size = new Size(12, 13);
			this.labelDo.TabIndex = 2;
			this.labelDo.Text = "Do:";
			this.labelDo.TextAlign = ContentAlignment.MiddleRight;
			// 
			// filterRodzajDokumentow
			// 
			this.filterRodzajDokumentow.Controls.Add(this.cbDokumentyDetaliczne);
			this.filterRodzajDokumentow.Controls.Add(this.cbParagony);
			this.filterRodzajDokumentow.Controls.Add(this.cbRachunki);
			this.filterRodzajDokumentow.Controls.Add(this.cbKorekty);
			this.filterRodzajDokumentow.Controls.Add(this.cbFaktury);
			this.filterRodzajDokumentow.FilterMarginTop = 6;
			this.filterRodzajDokumentow.FilterName = "Rodzaj dokumentów";
			this.filterRodzajDokumentow.FilterOff = false;
			this.filterRodzajDokumentow.FilterOn = true;
			this.filterRodzajDokumentow.Location = new Point(12, 362);
			this.filterRodzajDokumentow.Name = "filterRodzajDokumentow";
			this.filterRodzajDokumentow.OriginalHeight = 198;
			this.filterRodzajDokumentow.Padding = new Padding(3, 2, 2, 2);
			this.filterRodzajDokumentow.Size = new Size(163, 160);
			this.filterRodzajDokumentow.TabIndex = 2;
			this.filterRodzajDokumentow.FilterStateChanged += new EventHandler<FilterStateChangedEventArgs>(this.FiltrRodzajow_FilterStateChanged);
			// 
			// cbDokumentyDetaliczne
			// 
			this.cbDokumentyDetaliczne.Location = new Point(12, 130);
			this.cbDokumentyDetaliczne.Name = "cbDokumentyDetaliczne";
			this.cbDokumentyDetaliczne.Properties.Caption = "Faktury detaliczne";
			this.cbDokumentyDetaliczne.Size = new Size(143, 19);
			this.cbDokumentyDetaliczne.TabIndex = 4;
			// 
			// cbParagony
			// 
			this.cbParagony.EditValue = true;
			this.cbParagony.Location = new Point(12, 105);
			this.cbParagony.Name = "cbParagony";
			this.cbParagony.Properties.Caption = "Paragony";
			this.cbParagony.Size = new Size(143, 19);
			this.cbParagony.TabIndex = 3;
			// 
			// cbRachunki
			// 
			this.cbRachunki.EditValue = true;
			this.cbRachunki.Location = new Point(12, 80);
			this.cbRachunki.Name = "cbRachunki";
			this.cbRachunki.Properties.Caption = "Rachunki";
			this.cbRachunki.Size = new Size(143, 19);
			this.cbRachunki.TabIndex = 2;
			// 
			// cbKorekty
			// 
			this.cbKorekty.EditValue = true;
			this.cbKorekty.Location = new Point(12, 55);
			this.cbKorekty.Name = "cbKorekty";
			this.cbKorekty.Properties.Caption = "Korekty";
			this.cbKorekty.Size = new Size(143, 19);
			this.cbKorekty.TabIndex = 1;
			// 
			// cbFaktury
			// 
			this.cbFaktury.EditValue = true;
			this.cbFaktury.Location = new Point(12, 30);
			this.cbFaktury.Name = "cbFaktury";
			this.cbFaktury.Properties.Caption = "Faktury";
			this.cbFaktury.Size = new Size(143, 19);
			this.cbFaktury.TabIndex = 0;
			// 
			// cbPodmiot
			// 
			this.cbPodmiot.EditValue = 1;
			this.cbPodmiot.Location = new Point(7, 26);
			this.cbPodmiot.Margin = new Padding(3, 3, 3, 0);
			this.cbPodmiot.Name = "cbPodmiot";
			this.cbPodmiot.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			this.cbPodmiot.Properties.DropDownItemHeight = 20;
			this.cbPodmiot.Size = new Size(149, 20);
			this.cbPodmiot.TabIndex = 45;
			this.cbPodmiot.SelectedValueChanged += new EventHandler(this.cbPodmiot_SelectedValueChanged);
			// 
			// groupPodmiot
			// 
			this.groupPodmiot.Controls.Add(this.cbPodmiot);
			this.groupPodmiot.Location = new Point(12, 97);
			this.groupPodmiot.Name = "groupPodmiot";
			this.groupPodmiot.Size = new Size(163, 55);
			this.groupPodmiot.TabIndex = 0;
			this.groupPodmiot.Text = "Firma";
			// 
			// m_Timer
			// 
			this.m_Timer.Interval = 500;
			this.m_Timer.Tick += new EventHandler(this.Timer_Tick);
			// 
			// colKodCN
			// 
			this.colKodCN.AppearanceCell.Options.UseTextOptions = true;
			this.colKodCN.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
			this.colKodCN.AppearanceHeader.Options.UseTextOptions = true;
			this.colKodCN.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.colKodCN.Caption = "CN";
			this.colKodCN.FieldName = "KodCN";
			this.colKodCN.Name = "colKodCN";
			this.colKodCN.Visible = true;
			// 
			// FZestawieniePozycjiFakturSprzedazy
			// 
			this.Appearance.BackColor = Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(1184, 661);
			this.Controls.Add(this.filterRodzajDokumentow);
			this.Controls.Add(this.groupPodmiot);
			this.Controls.Add(this.filterData);
			this.Controls.Add(this.panelGrid);
			this.Controls.Add(this.header);
			this.Controls.Add(this.btnZamknij);
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.MinimumSize = new Size(960, 480);
			this.Name = "FZestawieniePozycjiFakturSprzedazy";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Zestawienie pozycji dokumentów sprzedaży";
			this.FormClosing += new FormClosingEventHandler(this.Uruchom_FormClosing);
			this.Load += new EventHandler(this.FZestawieniePozycjiFakturSprzedazy_Load);
			((System.ComponentModel.ISupportInitialize)(this.dateEditOd.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditOd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditDo.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditDo.Properties)).EndInit();
			this.panelGrid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.PozycjeDokumentow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditTowar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditUsluga)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemVat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.filterData)).EndInit();
			this.filterData.ResumeLayout(false);
			this.filterData.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.filterRodzajDokumentow)).EndInit();
			this.filterRodzajDokumentow.ResumeLayout(false);
			this.filterRodzajDokumentow.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbDokumentyDetaliczne.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbParagony.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbRachunki.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbKorekty.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbFaktury.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbPodmiot.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupPodmiot)).EndInit();
			this.groupPodmiot.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
