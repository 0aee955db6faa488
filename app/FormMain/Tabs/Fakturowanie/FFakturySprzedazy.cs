/*
 * Lists sales invoices in a grid and runs actions on the selected rows: editing, copying, deleting
 * together with linked documents, printing, PDF and EDI export, e-mail, settlement, receipts,
 * corrections, and sending to PEF and KSeF. Filter panels on the right feed the FiltrFaktur
 * property, and LoadData passes it to navFaktury, the grid's data source, before the grid loads.
 * Filter changes and data-changing actions call RozpocznijOdswiezanie, which restarts a 250 ms
 * timer, so a burst of changes ends in a single LoadData. While the code sets several filters in a
 * row, blokadaOdswiezania holds refreshing off, and formatkaWczytana drops any load requested
 * before OnLoad. LoadSettings and SaveSettings store the filter state per user through
 * VirtualRegistry.
 */
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.DependencyResolver;
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Models;
using CommonClasses;
using CommonClasses.Enums;
using CommonClasses.Helpers;
using CommonClasses.Interfaces;
using CommonClasses.Mail;
using CommonControls;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Maile;
using DatabaseLibraries.DatabaseObjectProvider.SzablonyMaili;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using FormEditCommon.Helpers;
using FormEditCommon.KSeF;
using FormEditCommon.Model;
using FormEditCommon.PEF;
using FormEditCore;
using FormEditInvoice;
using FormEditReceipt;
using FormMain.Dialogi;
using Mail;
using Registry;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Wydruki;

namespace FormMain.Tabs.Fakturowanie
{
	/// <summary>
	/// Formatka obsługująca listę faktur sprzedaży.
	/// </summary>
	public class FFakturySprzedazy : BaseNestedableForm, IAfterSettingsChangeRefreshable, INestedableForm, INewDocument, ISearchable
	{
		#region Deklaracje zmiennych i konstruktor formatki

		/// <summary>
		/// Obiekt dostarczający informacji o korektach faktur sprzedaży.
		/// </summary>
		readonly DatabaseLibraries.NavBDKorektyFakturSprzedazy navKorekty;

		/// <summary>
		/// Indykator wstrzymujący odświeżanie listy podczas zmiany filtrów.
		/// </summary>
		private bool blokadaOdswiezania = false;

		/// <summary>
		/// Indykator dostępu do dokumentu.
		/// </summary>
		private bool dostepDoEdycji = false;

		/// <summary>
		/// Obiekt zawierający wywołania procedur bazy danych.
		/// </summary>
		readonly CBDFakturySprzedazy cbdFaktury;

		/// <summary>
		/// Indykator wyszukania na liście nowo dodanego dokumentu.
		/// </summary>
		private bool wyszukajNowyDokument = false;

		/// <summary>
		/// Indykator wczytania formatki.
		/// </summary>
		private bool formatkaWczytana = false;

		/// <summary>
		/// Identyfikator wybranego kontrahenta.
		/// </summary>
		private int idKontrahenta;

		/// <summary>
		/// Indykator obrazujący czy wykonano jakieś operacji na danych.
		/// </summary>
		private bool daneZmienione = false;

		/// <summary>
		/// Identyfikator nowo dodanego dokumentu.
		/// </summary>
		private int idNowegoDokumentu;

		/// <summary>
		/// Identyfikator wybranej firmy właściciela faktur.
		/// </summary>
		private int idPodmiotu = -1;

		/// <summary>
		/// Obiekt zawierający wywołania procedur bazy danych.
		/// </summary>
		private readonly NavBDFakturySprzedazy navFaktury = new NavBDFakturySprzedazy( "" );

		/// <summary>
		/// Konstruktor formatki.
		/// </summary>
		public FFakturySprzedazy()
		{
			// The designer code creates every control and hooks the filter, link and timer events,
			// so it must run before anything below uses a control.
			InitializeComponent();
			// This runs after InitializeComponent, so this Guid replaces the one the designer code
			// sets.
			Guid = new Guid( "{63A80AA0-D021-49B1-982E-B3DFAFD30814}" );
			// cbdFaktury is only read from: WyslijMaila and RozliczDokumenty use it to ask the
			// database about confirmations, customers and paid amounts.
			cbdFaktury = new CBDFakturySprzedazy();
			navKorekty = new DatabaseLibraries.NavBDKorektyFakturSprzedazy( "" );
			// Builds the standard columns first, so the custom-field columns added below go after
			// them and LoadSettings can later lay out the full set.
			UtworzKolumnyTabelki();
			// Multi-selection drives the batch paths in deletion, PDF export, printing, mailing,
			// settlement and the two lock actions, which all read SelectedRowsId or
			// SelectedDataRows.
			gridFaktury.AllowMultiSelect = true;
			// The confirmation link is enabled only for a single selected row whose rounded amount
			// due is zero or less. Multiple or empty selections disable it.
			gridFaktury.SelectionChanged += ( a, b ) =>
			{
				if ( gridFaktury.IsSingleRowSelected )
				{
					DataRow row = gridFaktury.CurrentRow;
					if ( row != null )
					{
						// Rounding to two places means a remaining 0.004 counts as 0.00 and
						// enables the link, while 0.01 disables it.
						if ( DataGettingHelper.ToDecimalRounded( row[ "DoZaplaty" ], 0M, 2 ) > 0M )
						{
							lnkPotwierdzenie.Enabled = false;
						}
						else
						{
							lnkPotwierdzenie.Enabled = true;
						}
					}
					else
					{
						lnkPotwierdzenie.Enabled = false;
					}
				}
				else
				{
					lnkPotwierdzenie.Enabled = false;
				}
			};
			// The grid's own new, edit, print and delete requests go to the same methods as the
			// side links, so keyboard and double-click actions pass the same rights checks.
			gridFaktury.RowNew += this.P_RowNew;
			gridFaktury.RowEdit += this.P_RowEdit;
			gridFaktury.RowPrint += this.P_RowPrint;
			gridFaktury.RowDelete += this.P_RowDelete;
			// The grid reads through navFaktury, the same object LoadData passes the filter to
			// with SetFilter, so a load always uses the latest filter.
			gridFaktury.NavigableSource = navFaktury;
			// The grid loads without portions. The daneZmienione branch in LoadData depends on
			// IsPortioningEnabled, so after this call a change is handled by the full reload path.
			gridFaktury.DisablePortioning();
			gridFaktury.GridView.OptionsBehavior.AllowIncrementalSearch = true;

			// Custom-field columns are added after the standard columns have been created.
			CustomFieldGridColumHelper.LoadCustomFieldGridColumns( DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe.PolaDodatkoweTypDokumentu.FakturaSprzedazy, this.navFaktury, this.gridFaktury );
			// Rights are read once here. Link states and dostepDoEdycji then stay fixed for the
			// life of the form, because nothing else in this class calls SprawdzDostepyDoModulow.
			SprawdzDostepyDoModulow();

			// Barcodes starting with FS open the invoice. Convert.ToInt32 throws on non-numeric
			// ids, and an id that does not exist is ignored.
			MainFormHolder.BarCodeInterface.RegisterForCode( BarCodeType.Dokument, "FS*", "Nie można rozpoznać numeru faktury sprzedaży", delegate ( string docId )
			{
				int invoiceId = Convert.ToInt32( docId );
				if ( FormEditCommon.Helpers.FakturySprzedazy.IstniejeFaktura( invoiceId ) )
				{
					// Unlike DocumentEdit, this path does not refresh the list after the editor
					// closes.
					FormEditCommon.Helpers.FakturySprzedazy.Edytuj( invoiceId );
				}
			}, "Kliknij dwukrotnie aby otworzyć fakturę' sprzedaży" );

			#region KSEF

			// Visibility follows whether KSeF is on. Whether the link is also enabled comes from
			// the user's rights in SprawdzDostepyDoModulow.
			lnkWyslijKsef.Visible = KSeF.Enabled;

			#endregion

			#region PEF

			// Visibility follows whether PEF is on. Whether the link is also enabled comes from
			// the user's rights.
			lnkWyslijPef.Visible = PEF.Enabled;

			#endregion
		}

		#endregion

		#region Właściwości klasy


		/// <summary>
		/// Read by LoadData and by drukuj and drukujGrupowane. Any filter whose FilterOn is false
		/// adds nothing and keeps the default status of a new CFiltrFaktur.
		/// </summary>
		public CFiltrFaktur FiltrFaktur
		{
			get
			{
				// A new filter is built from the controls on every read, and dates are cut to
				// whole days. The printing actions use the same object as the list.
				CFiltrFaktur filter = new CFiltrFaktur();

				//Filtr dat
				if ( filtrData.FilterOn == true )
				{
					// The date range is sent as a pair of whole days. A choice of 14:30 on one day
					// to 09:00 on another goes out as midnight of each day.
					filter.StatusDatyOdDo = BaseClasses.Enums.Filtr.Status.Enabled;
					filter.DataOd = filtrData.DateFrom.Date;
					filter.DataDo = filtrData.DateTo.Date;
				}

				//Filtr rozliczonych i nie rozliczonych
				if ( this.filtrRozliczenie.FilterOn == true )
				{
					// Both boxes ticked or both clear means no restriction, so the filter stays
					// disabled. Only exactly one ticked box narrows the list. The same rule
					// applies to the due-date, lock and e-mail filters.
					if ( ( cbRozliczone.Checked == true && cbNierozliczone.Checked == true ) || ( cbRozliczone.Checked == false && cbNierozliczone.Checked == false ) )
						filter.StatusRozliczenie = BaseClasses.Enums.Filtr.Status.Disabled;
					else
					{
						filter.StatusRozliczenie = BaseClasses.Enums.Filtr.Status.Enabled;
						// Exactly one box is ticked here, so testing cbRozliczone alone decides:
						// ticked gives Rozliczone, and otherwise cbNierozliczone must be the
						// ticked one, which gives NieRozliczone.
						filter.Rozliczenie = cbRozliczone.Checked == true ? BaseClasses.Enums.Filtr.Rozliczenie.Rozliczone : BaseClasses.Enums.Filtr.Rozliczenie.NieRozliczone;
					}
				}

				//Filtr w terminie de nie uregulowane
				if ( filtrTerminowosc.FilterOn == true )
				{
					if ( ( cbWTerminie.Checked == true && cbNieuregulowane.Checked == true ) || ( cbWTerminie.Checked == false && cbNieuregulowane.Checked == false ) )
						filter.StatusTerminowosc = BaseClasses.Enums.Filtr.Status.Disabled;
					else
					{
						filter.StatusTerminowosc = BaseClasses.Enums.Filtr.Status.Enabled;
						// Same one-box rule: cbWTerminie ticked gives W_Terminie, and otherwise
						// cbNieuregulowane is the ticked box.
						filter.Terminowosc = cbWTerminie.Checked == true ? BaseClasses.Enums.Filtr.Terminowosc.W_Terminie : BaseClasses.Enums.Filtr.Terminowosc.Nieuregulowane;
					}
				}

				//Filtr kontrahent
				if ( this.filtrKontrahent.FilterOn == true && this.idKontrahenta >= 0 )
				{
					// idKontrahenta is set by the customer chooser or restored by LoadSettings.
					filter.StatusKontrahent = BaseClasses.Enums.Filtr.Status.Enabled;
					filter.IdKontrahenta = idKontrahenta;
				}

				//Filtr właściciel faktur
				if ( this.filtrWlasciciel.FilterOn == true && idPodmiotu >= 0 )
				{
					// Reached only after a company has been chosen. idPodmiotu starts at -1, so
					// turning the filter on without a choice adds nothing.
					filter.StatusPodmiot = BaseClasses.Enums.Filtr.Status.Enabled;
					filter.IdPodmiotu = idPodmiotu;
				}

				//Wybór po flagach
				if ( this.filtrBlokada.FilterOn == true )
				{
					if ( ( cbAktywne.Checked == true && cbZablokowane.Checked == true ) || ( cbAktywne.Checked == false && cbZablokowane.Checked == false ) )
						filter.StatusBlokada = BaseClasses.Enums.Filtr.Status.Disabled;
					else
					{
						filter.StatusBlokada = BaseClasses.Enums.Filtr.Status.Enabled;
						// cbAktywne ticked gives Aktywne, and otherwise cbZablokowane is the
						// ticked box, which gives Zablokowane.
						filter.Blokada = cbAktywne.Checked == true ? BaseClasses.Enums.Filtr.Blokada.Aktywne : BaseClasses.Enums.Filtr.Blokada.Zablokowane;
					}
				}

				//Wybór wysłanych/nie wysłanych e-mailem
				if ( this.filtrWyslane.FilterOn == true )
				{
					if ( ( cbWyslano.Checked == true && cbNieWyslano.Checked == true ) || ( cbWyslano.Checked == false && cbNieWyslano.Checked == false ) )
						filter.StatusMail = BaseClasses.Enums.Filtr.Status.Disabled;
					else
					{
						filter.StatusMail = BaseClasses.Enums.Filtr.Status.Enabled;
						// cbWyslano ticked gives Wyslano, and otherwise cbNieWyslano is the ticked
						// box, which gives NieWyslano.
						filter.Mail = cbWyslano.Checked == true ? BaseClasses.Enums.Filtr.Mail.Wyslano : BaseClasses.Enums.Filtr.Mail.NieWyslano;
					}
				}

				//Termin zapłaty
				if ( this.filtrTerminZaplaty.FilterOn == true )
				{
					// The due-date filter has no checkbox pair. When it is on, both dates are
					// always sent, cut to whole days.
					filter.StatusTerminZaplaty = BaseClasses.Enums.Filtr.Status.Enabled;
					filter.TerminZaplatyOd = this.deTerminOd.DateTime.Date;
					filter.TerminZaplatyDo = this.deTerminDo.DateTime.Date;
				}

				return filter;
			}
		}

		#endregion

		#region Zdarzenia formatki

		private void P_RowNew( object sender, EventArgs e )
		{
			// A new-row request from the grid takes the same path as the lnkNowa link, including
			// the trial and rights checks.
			this.CallNewDocument();
		}

		/// <summary>
		/// Czyta ponownie dane z bazy danych, kiedy istnieje taka potrzeba.
		/// </summary>
		/// <param name="parameters">Opcjonalny filtr faktur do ustawienia.</param>
		public void RefreshData( object parameters = null )
		{
			// When refreshing is globally disabled, no reload is scheduled.
			if ( CCommonSettings.DisableDataRefresh )
				return;

			// Calls made before OnLoad are dropped. LoadSettings schedules the first load.
			if ( formatkaWczytana == true )
			{
				// Parameters of any other type become null here and fall through to a plain
				// refresh.
				CFiltrFaktur filtr = parameters as CFiltrFaktur;
				if ( filtr != null )
				{
					// This cancels any pending refresh. If the filter enables none of the handled
					// statuses, no branch restarts the timer and the list is not reloaded.
					this.timerOdswiezania.Enabled = false;
					// The unpaid case is tested first. A filter with both Nieuregulowane and a
					// due-date range takes only this branch, and its due dates are not applied.
					if ( filtr.StatusTerminowosc == BaseClasses.Enums.Filtr.Status.Enabled && filtr.Terminowosc == BaseClasses.Enums.Filtr.Terminowosc.Nieuregulowane )
						this.PokazNieZaplacone();
					else
					{
                        if (filtr.StatusTerminZaplaty == BaseClasses.Enums.Filtr.Status.Enabled)
                        {
                            // The reset comes first because it closes the due-date filter.
                            // Reopening that filter afterwards keeps it on, with the dates passed
                            // in.
                            WczytajUstawieniaNazrozliczone();
							this.filtrTerminZaplaty.FilterOn = true;
							// The dates are copied as they come. FiltrFaktur cuts them to whole
							// days when it is next read.
							this.deTerminOd.DateTime = filtr.TerminZaplatyOd;
							this.deTerminDo.DateTime = filtr.TerminZaplatyDo;
							// WczytajUstawieniaNazrozliczone has already started the timer. This
							// call restarts it, so the dates set above still end in one load.
							this.RozpocznijOdswiezanie();
						}
                        else if (filtr.StatusRozliczenie == BaseClasses.Enums.Filtr.Status.Enabled)
                        {
                            WczytajUstawieniaNazrozliczone();
							this.RozpocznijOdswiezanie();
						}
					}
				}
				else
				{
					// A null or non-filter argument reloads with the filters already on screen.
					this.RozpocznijOdswiezanie();
				}				
			}
		}

		#endregion

		#region Linki

		/// <summary>
		/// Wybiera kontrahenta do filtrów.
		/// </summary>
		private void buttonEdit1_ButtonClick( object sender, ButtonPressedEventArgs e )
		{
			// The button opens the customer chooser. KeyUp below opens it when the user types.
			this.PokazWyborKontrahenta();
		}

		private void buttonEdit1_KeyUp( object sender, KeyEventArgs e )
		{
			// Only letters, digits, space, backspace and delete open the chooser, so Tab and the
			// arrow keys move focus without a dialog.
			if ( !( Char.IsLetterOrDigit( ( char ) e.KeyValue ) || e.KeyCode == Keys.Space || e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete ) )
				return;
			// Any text typed so far is handed to the chooser as a search term in
			// PokazWyborKontrahenta.
			this.PokazWyborKontrahenta();
		}

		/// <summary>
		/// Wybiera firmę właściciela faktury do filtrów.
		/// </summary>
		private void buttonEdit2_ButtonClick( object sender, ButtonPressedEventArgs e )
		{
			this.PokazWyborFirmy();
		}

		private void buttonEdit2_KeyUp( object sender, KeyEventArgs e )
		{
			// Same key rule as the customer box, so navigation keys do not open the company
			// chooser.
			if ( !( Char.IsLetterOrDigit( ( char ) e.KeyValue ) || e.KeyCode == Keys.Space || e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete ) )
				return;
			// The company chooser gets no search term, unlike the customer chooser.
			this.PokazWyborFirmy();
		}

		/// <summary>
		/// Wyświetla dialog zestawienia faktur sprzedaży.
		/// </summary>
		private void ShowBalance()
		{
			// The dialog is disposed when the using block ends, after ShowDialog returns.
			using ( FZestawienieFaktur f = new FZestawienieFaktur() )
			{
				// The summary dialog receives the two print methods of this form, so its printouts
				// use this list's filters, row filter and sort order.
				f.SetActions( this.drukuj, this.drukujGrupowane );
				f.ShowDialog( this );
			}
		}

		/// <summary>
		/// Wymusza ponowne pobranie danych z bazy danych.
		/// </summary>
		private void LoadTimer_Tick( object sender, EventArgs e )
		{
			// The timer stops itself, so each restart leads to exactly one load. Ticks that arrive
			// before OnLoad are dropped without loading.
			timerOdswiezania.Enabled = false;
			// LoadData repeats the DisableDataRefresh check, so a tick while refreshing is
			// globally off still loads nothing.
			if ( formatkaWczytana == true )
				this.LoadData();
		}

		/// <summary>
		/// Wybiera kontrahenta do filtrów.
		/// </summary>
		/// <param name="sender">Obiekt powiadamiający o zdarzeniu.</param>
		/// <param name="e">Dane wybranego kontrahenta.</param>
		private void FEntityKontrahent_WyborFirmy( object sender, DialogsCommon.WyborKontrahentaEventArgs e )
		{
			// FiltrFaktur reads the stored id. The text box only shows the customer's name.
			idKontrahenta = e.Kontrahent.Id;
			beKontrahent.Text = e.Kontrahent.NazwaFirmy;
			// When blocked, the id and text still change, and the one refresh started by the
			// blocking method picks them up.
			if ( blokadaOdswiezania == false )
				this.RozpocznijOdswiezanie();
		}

		/// <summary>
		/// Wybiera firmę właściciela faktur do filtrów.
		/// </summary>
		/// <param name="sender">Obiekt powiadamiający o zdarzeniu.</param>
		/// <param name="e">Dane wybranej firmy właściciela faktur.</param>
		private void FEntityFirma_WyborFirmy( object sender, DialogsCommon.WyborFirmyEventArgs e )
		{
			// Same pattern as the customer callback. FiltrFaktur reads idPodmiotu when the owner
			// filter is on.
			idPodmiotu = e.Podmiot.ID;
			beFirma.Text = e.Podmiot.NazwaFirmy;
			if ( blokadaOdswiezania == false )
				this.RozpocznijOdswiezanie();
		}

		/// <summary>
		/// Oznacza formatkę jako wczytaną.
		/// </summary>
		protected override void OnLoad( EventArgs e )
		{
			// Base loading runs first and may raise events that reach RefreshData or the timer.
			// Those are ignored until the flag below is set.
			base.OnLoad( e );
			// The flag is set after base.OnLoad, so timer ticks during loading do not read data.
			formatkaWczytana = true;
		}

		#endregion

		#region Metody klasy

		/// <summary>
		/// Drukuje zestawienie dokumentów w sposób grupowany.
		/// </summary>
		private void drukujGrupowane()
		{
			try
			{
				// The printer gets WaitMessage.Display and is disposed after the call. Any
				// exception goes to ErrorHelper and does not leave this method.
				using ( Drukarnia invoicePrinter = new Drukarnia( WaitMessage.Display ) )
				{
					// The printout uses the filters, the grid's row filter and its sort order, so
					// it matches the list on screen.
					invoicePrinter.WydrukZestawienieFakturSprzedazyGrupowane( FiltrFaktur, this.gridFaktury.DataView.RowFilter, this.gridFaktury.SortBy, this.gridFaktury.SortDirection, Drukarnia.PrintAction.DrukujBezposrednio );
				}
			}
			catch ( Exception e )
			{
				ErrorHelper.HandleException( e );
			}
		}

		/// <summary>
		/// Drukuje zestawienie dokumentów.
		/// </summary>
		private void drukuj()
		{
			try
			{
				using ( Drukarnia invoicePrinter = new Drukarnia( WaitMessage.Display ) )
				{
					// Same arguments as the grouped printout. Only the Drukarnia method differs.
					invoicePrinter.WydrukZestawienieFakturSprzedazy( FiltrFaktur, this.gridFaktury.DataView.RowFilter, this.gridFaktury.SortBy, this.gridFaktury.SortDirection, Drukarnia.PrintAction.DrukujBezposrednio );
				}
			}
			catch ( Exception e )
			{
				ErrorHelper.HandleException( e );
			}

		}

		/// <summary>
		/// Tworzy kopię wczytanego dokumentu, korzystając z jego parametrów.
		/// </summary>
		private void DocumentCopy()
		{
			// The rights check comes first and returns without a message. Only the expired trial
			// shows information.
			if ( !CCommonSettings.CurrentUserProfile.HasAccessTo( "ZarzadzanieFakturamiSprzedazy.DodajEdytujFakture" ) )
				return;
			if ( gridFaktury.CurrentRowIndex < 0 )
				return;
			if ( CCommonSettings.TestPeriodExpired )
			{
				GlobalHelper.ShowEndOfTrialInfo();
				return;
			}
			using ( FEdycjaFakturySprzedazy fefs = new FEdycjaFakturySprzedazy() )
			{
				// The editor is seeded from the current row's invoice id. The list refreshes only
				// when the editor returns OK.
				fefs.DocumentCopy( gridFaktury.CurrentRowId );
				if ( fefs.ShowDialog() == DialogResult.OK )
					this.RozpocznijOdswiezanie();
			}
		}

		/// <summary>
		/// Uruchamia dialog zakupu licencji
		/// </summary>
		private void BuyLicenseForKPO()
		{
			// Both licence links lead to this same GlobalHelper call.
			GlobalHelper.ShowBuyLicenceInfo();
		}

		/// <summary>
		/// Tworzy paragon do wczytanej faktury.
		/// </summary>
		private void UtworzParagon()
		{
			// Same order of checks as DocumentCopy: right, selection, then trial.
			if ( !CCommonSettings.CurrentUserProfile.HasAccessTo( "ZarzadzanieFakturamiSprzedazy.TworzenieParagonow" ) )
				return;
			if ( gridFaktury.CurrentRowIndex < 0 )
				return;
			if ( CCommonSettings.TestPeriodExpired )
			{
				GlobalHelper.ShowEndOfTrialInfo();
				return;
			}

			// An invoice already linked to a receipt cannot get a second one. Only an info message
			// is shown.
			var paragonLink = gridFaktury.CurrentRow[ r.a( -1386761115 ) ].ToNullableInt();
			if (paragonLink.HasValue) {
				DH.ShowInfo( r.a( -1386760293 ) );
				return;
			}

			using ( FEdycjaParagonu fep = new FEdycjaParagonu() )
			{
				// The receipt is built from the current row's invoice. Only an OK result refreshes
				// the list, which then shows the new link.
				int invoiceId = gridFaktury.CurrentRowId;
				fep.UtworzParagonDoFaktury( invoiceId );
				if ( fep.ShowDialog() == DialogResult.OK )
					this.RozpocznijOdswiezanie();
			}
		}

		/// <summary>
		/// Uruchamia dialog zakupu licencji dla e-mail.
		/// </summary>
		private void BuyLicenseForEmail()
		{
			GlobalHelper.ShowBuyLicenceInfo();
		}

		/// <summary>
		/// Wysyła e-mail dla wskazanego klienta.
		/// </summary>
		private void WyslijMaila()
		{
			// The empty-grid check comes before the current row is read for the company context
			// below.
			if ( gridFaktury.CurrentRowIndex < 0 )
				return;

			// The row's company context is set before the configuration check. Keep this order.
			CommonClasses.Mail.MailSender.KontekstPodmiotu = gridFaktury.CurrentRow[ r.a( -1386784803 ) ].ToInt();
			if ( !MailHelper.CheckMailConfiguration( true ) )
				return;


			// The row is read again after the configuration check. A null row ends the method
			// without any dialog.
			DataRow row = gridFaktury.CurrentRow;

			if (row != null) { 
				int documentId = gridFaktury.CurrentRowId;
				// The confirmation is prepared only when nothing is left to pay. Otherwise the
				// method ends without a message.
				if ( DataGettingHelper.ToDouble( row[ "DoZaplaty" ] ) <= 0 )
				{
					// Asks the database whether a confirmation was sent earlier. Only then is the
					// user asked whether to send again.
					if ( cbdFaktury.CzyWyslanePowierdzenie( documentId ) )
					{
						// DateTime.MinValue marks a missing reminder date and selects the question
						// without a date.
						DateTime dataPrzypomnienia = DataGettingHelper.ToDateTime( row[ "DataPrzypomnienia" ], DateTime.MinValue );
						string komunikat;
						// The date set at the end of a previous send makes the question include
						// that date.
						if ( dataPrzypomnienia != DateTime.MinValue )
							komunikat = String.Format(r.a( -1386784789 ), dataPrzypomnienia.ToShortDateString() );
						else
							komunikat = r.a( -1386785066 );
						// Answering No stops before the customer is looked up.
						if ( DH.ShowYesNoQuestion( komunikat ) == DialogResult.No )
							return;
					}
					// The invoice's customer id comes from the database and is then loaded as a
					// full customer record for its addresses.
					var client = KontrahenciHelper.Kontrahent( cbdFaktury.DajKontrahentaDoFaktury( documentId ), false );
					// This check does not return. The editor still opens, with whatever address
					// GetClientAddress builds.
					if ( !GlobalHelper.IsEmailValid( client.Email1 ) && !GlobalHelper.IsEmailValid( client.Email2 ) )
					{
						DH.ShowInfo( CCommonSettings.Messages.InvalidEmail );
					}


					var opis = row[ r.a( -1386763901 ) ].ToString();


					// Guid.Parse throws if the stored template setting is not a valid Guid. The
					// same placeholder is replaced in both the subject and the body with the row's
					// description.
					var szablon = SzablonMaila.WczytajSzablon( Guid.Parse( UstawieniaHelper.GetString( r.a( -1386763853 ) ) ) );
					var tytul = szablon.Dokument.Temat.Replace( r.a( -1386763857 ), opis );
					var tresc = szablon.Dokument.Tresc.Replace( r.a( -1386763857 ), opis );

					// FormatHTML is set, so the template body is sent as HTML.
					var _mail = new CMail() {
						Do = MailHelper.GetClientAddress( client ),
						Temat = tytul,
						Tresc = tresc,
						FormatHTML = true
					};

					using ( var frmMailEdit = new FMailEdit() )
					{
						// The editor receives the template's Guid and the description along with
						// the prepared message.
						frmMailEdit.Nowy( _mail, new BaseClasses.Models.Mail.MailContentDescription( szablon.Dokument.Guid, opis ) );
						if ( frmMailEdit.ShowDialog() == DialogResult.OK )
						{
							// The row is marked and saved only after the editor returns OK. A
							// cancelled editor leaves the flags unchanged.
							row[ r.a( -1386763820 ) ] = 1;
							// Storing the current time here is what the next send shows in its
							// question.
							row[ "DataPrzypomnienia" ] = DateTime.Now;
							// The changed row is written back through the grid's source before the
							// list reloads.
							gridFaktury.SaveCurrentPortion();
							daneZmienione = true;
							RozpocznijOdswiezanie();
						}
					}
				}
			}
			

		}

		/// <summary>
		/// Wysyła e-maile dla wskazanych klientów.
		/// </summary>
		private void WyslijMaile()
		{
			// An empty selection ends the method before any question or dialog.
			var zaznaczoneDane = gridFaktury.SelectedDataRows;
			if ( zaznaczoneDane.Length <= 0 )
				return;

			// Already-mailed invoices trigger a question first, worded differently for one row and
			// for several.
			if ( zaznaczoneDane.Any( a => a[ "Mail" ].ToBool() ) )
			{
				if ( gridFaktury.AreMultipleRowsSelected )
				{
					if ( DH.ShowYesNoQuestion( r.a( -1386759017 ) ) == DialogResult.No )
						return;
				}
				else if ( DH.ShowYesNoQuestion( r.a( -1386759118 ) ) == DialogResult.No )
					return;
			}

			// The sending method comes from FPotwierdzenieWysylki for the selected rows and is
			// passed on unchanged.
			var sposobWysylki = DialogsCommon.FPotwierdzenieWysylki.PobierzSposobWysylki( zaznaczoneDane );

			FormEditCommon.Helpers.FakturySprzedazy.WyslijMailem( zaznaczoneDane, sposobWysylki );
			
			// The refresh runs whatever the helper did, so the mail flags shown stay current.
			OdswiezPoZmianie();
		}

		/// <summary>
		/// Wysyła przypomnienia o zapłacie za wybrane faktury.
		/// </summary>
		private void WyslijPrzypomnienie()
		{
			// Only a single selection is checked for being fully paid. With several rows, every
			// selected invoice is passed on to the reminder.
			if ( gridFaktury.IsSingleRowSelected )
			{
				var row = gridFaktury.CurrentRow;
				// Only an amount that rounds to exactly 0.00 stops here. A negative rounded
				// amount, for example an overpaid invoice, passes on to the reminder.
				if ( row != null && DataGettingHelper.ToDecimalRounded( row[ "DoZaplaty" ], 0M, 2 ) == 0M )
				{
					DH.ShowInfo( r.a( -1386760204 ) );
					return;
				}
			}
			

			// This runs for single and multiple selections. An empty selection does nothing.
			var selectedRows = gridFaktury.SelectedDataRows;
			if (selectedRows.Length > 0)
			{
				var sposób = DialogsCommon.FPotwierdzenieWysylki.PobierzSposobWysylki( selectedRows );

				FormEditCommon.Helpers.FakturySprzedazy.WyslijPrzypomnienieZaplaty( selectedRows, sposób );

				// The list refreshes after the helper returns, so reminder changes appear in the
				// grid.
				OdswiezPoZmianie();
			}
		}

		/// <summary>
		/// Wykonuje operację eksportu faktury do formatu PDF.
		/// </summary>
		private void ZapiszFakturePdf()
		{
			// PDF export uses the same print right as EDI export.
			if ( !CCommonSettings.CurrentUserProfile.HasAccessTo( "ZarzadzanieFakturamiSprzedazy.DrukujFakture" ) )
				return;

			if ( gridFaktury.CurrentRowIndex < 0 )
				return;

			// With several rows selected, each invoice is exported separately by its id.
			if (gridFaktury.AreMultipleRowsSelected)
			{
				// Each id is exported with the same flag and a null last argument as the
				// single-row call below.
				foreach (var id in this.gridFaktury.SelectedRowsId)
				{
					FormEditCommon.Helpers.FakturySprzedazy.ZapiszDoPDF(id, true, null);
				}
			}
			else
			{
				// With one row, only the current row is exported. There is no refresh, because the
				// list does not change.
				FormEditCommon.Helpers.FakturySprzedazy.ZapiszDoPDF(this.gridFaktury.CurrentRowId, true, null);
			}
			
		}

		/// <summary>
		/// Uruchamia dialog exportu faktury do formatu EDI.
		/// </summary>
		private void ExportToEDI()
		{
			// EDI export is gated by the print right, not by a separate one.
			if ( !CCommonSettings.CurrentUserProfile.HasAccessTo( "ZarzadzanieFakturamiSprzedazy.DrukujFakture" ) )
				return;

			if ( gridFaktury.CurrentRowIndex < 0 )
				return;

			// The invoice is loaded in full from the database by id, not built from the grid row.
			Faktura invoice = Faktura.WczytajFakture( gridFaktury.CurrentRowId );

			using ( FEksportDoEDI f = new FEksportDoEDI() )
			{
				// Loading and export run one after the other inside the using block. No ShowDialog
				// is called here.
				f.WczytajFakture( invoice );
				f.Eksportuj();
			}
		}

		/// <summary>
		/// Drukuje informacje o fakturach.
		/// </summary>
		private void PrintInvoices()
		{
			// Group printing has its own right, separate from the PDF and EDI print right.
			if ( !CCommonSettings.CurrentUserProfile.HasAccessTo( "ZarzadzanieFakturamiSprzedazy.WydrukGrupowy" ) )
				return;

			if ( gridFaktury.CurrentRowIndex < 0 )
				return;

			if (gridFaktury.AreMultipleRowsSelected)
			{
				// A refresh follows only when the helper returns true.
				if (FormEditCommon.Helpers.FakturySprzedazy.DrukujFaktury(gridFaktury.SelectedRowsId))
				{
					OdswiezPoZmianie();
				}
			}
			else
			{
				// With one row, the single-invoice print is used, and its true result also
				// triggers a refresh.
				if ( FormEditCommon.Helpers.FakturySprzedazy.DrukujFakture( gridFaktury.CurrentRowId, true, null ))
				{
					OdswiezPoZmianie();
				}
			}
			
		}


		/// <summary>
		/// Uruchamia dialog edycji faktury sprzedaży.
		/// </summary>
		private void DocumentEdit()
		{
			// Editing needs a single selected row and the edit right. Multiple selections are
			// ignored.
			if ( gridFaktury.CurrentRowIndex < 0 || !dostepDoEdycji || gridFaktury.AreMultipleRowsSelected )
				return;
			// Edytuj returns the editor's result. Any other result than OK leaves the list as it
			// is.
			var rezultat = FormEditCommon.Helpers.FakturySprzedazy.Edytuj(this.gridFaktury.CurrentRowId);
			if (rezultat == DialogResult.OK)
			{
				OdswiezPoZmianie();
			}
			return;
		}

		/// <summary>
		/// Otwiera dialog wprowadzania nowego dokumentu.
		/// </summary>
		public void CallNewDocument()
		{
			// Here the trial is checked before the right, which is the reverse of DocumentCopy, so
			// an expired trial shows its information even to users without the right.
			if ( CCommonSettings.TestPeriodExpired )
			{
				GlobalHelper.ShowEndOfTrialInfo();
				return;
			}
			if ( !CCommonSettings.CurrentUserProfile.HasAccessTo( "ZarzadzanieFakturamiSprzedazy.DodajEdytujFakture" ) )
				return;
			// The dialog result is not checked. The returned id is kept so the next load searches
			// for it, and a refresh always follows.
			using (FEdycjaFakturySprzedazy f = new FEdycjaFakturySprzedazy()) {
				f.DocumentNew();
				f.ShowDialog();

				// Whatever DocumentID holds after the dialog closes is stored for the search in
				// LoadData.
				idNowegoDokumentu = f.DocumentID;
				wyszukajNowyDokument = true;
			}
			RozpocznijOdswiezanie();
		}

		/// <summary>
		/// Odblokowuje zaznaczone faktury do zapłaty.
		/// </summary>
		private void ZaznaczDoZaplaty()
		{
			// The current-row check guards an empty grid. The loop itself uses the whole
			// selection.
			if ( gridFaktury.CurrentRowIndex < 0 ) return;
			// Each selected invoice is updated with a separate call.
			foreach ( var i in gridFaktury.SelectedRowsId ) {
				// Clears the Blokada bit, the reverse of OznaczJakoNieDoZaplaty.
				navFaktury.UstawPoleBitowe( i, "Blokada", false );	
			}
			
			OdswiezPoZmianie();
		}

		/// <summary>
		/// Rozlicza zaznaczone faktury dokumentami kasowymi.
		/// </summary>
		private void RozliczDokumenty()
		{
			if ( gridFaktury.CurrentRowIndex < 0 )
				return;
			// Collects one settlement entry per selected invoice that still has something to pay,
			// for the collective settlement dialog.
			List<Rozliczenie> lista = new List<Rozliczenie>();
			
			foreach ( DataRow row in gridFaktury.SelectedDataRows )
			{
				// The invoice id is read from the row's ID column, not from CurrentRowId, so each
				// selected row keeps its own id.
				int invoiceId = DataGettingHelper.ToInt( row[ "ID" ] );
				int? receiptId = row[ r.a( -1386761115 ) ].ToNullableInt();
				decimal dueValue = DataGettingHelper.ToDecimalRounded( row[ r.a( -1386761137 ) ], 0M, 2 );
				
				// Invoices with nothing left to pay are skipped. If three are selected and one is
				// fully paid, the dialog receives two entries. If none remain, only an info
				// message is shown.
				if ( dueValue <= 0M )
					continue;
				Rozliczenie rozliczenie = new Rozliczenie();
				// The invoice number fills both DoDokumentuNumer and the title formatted below.
				rozliczenie.DoDokumentuNumer = row[ "Numer" ].ToString();
				rozliczenie.DoFaktury = invoiceId;
				// A null receipt id means no receipt is linked. It is used after the dialog to
				// decide whether a receipt's payment state is also updated.
				rozliczenie.DoParagonu = receiptId;

                rozliczenie.IDPodmiotu = DataGettingHelper.ToInt(row[r.a( -1386784803 )]);
				// A missing or unreadable value passes null to ToGuid as its fallback.
				rozliczenie.GuidLiniiNumeracji = DataGettingHelper.ToGuid( row["zl_GuidKasyLiniiNumeracji"], null );		//	Identyfikator linii numeracji kasy		
                
                rozliczenie.IDKontrahenta = DataGettingHelper.ToInt(row[r.a( -1386764200 )]);

                // The currency symbol is upper-cased, with an empty string when the value is
                // missing.
                rozliczenie.SymbolWaluty = DataGettingHelper.ToUpperString(row[r.a( -1386839139 )], string.Empty);
                rozliczenie.KursWaluty = DataGettingHelper.ToDecimal(row[r.a( -1386839074 )]);

				// The gross value is rounded to two places like the amount due.
				rozliczenie.WartoscBrutto = DataGettingHelper.ToDecimalRounded( row[ "suma_brutto" ], 2 );

				// The paid amount is queried from the database, one call per selected invoice.
				rozliczenie.WartoscZaplacona = cbdFaktury.IleZaplacono( invoiceId);
				rozliczenie.WartoscDoZaplaty = dueValue;

				// Each entry starts with no payment. Only amounts entered in the dialog above zero
				// lead to a cash receipt.
				rozliczenie.Wplata = 0M;
				// If the row has no cash desk, the default cash desk is used.
				rozliczenie.KasaID = DataGettingHelper.ToInt( row[ r.a( -1386764211 ) ], CCommonSettings.DomyslnaKasa );
				rozliczenie.Tytul = String.Format( r.a( -1386760526 ), row[ "Numer" ] );
				lista.Add( rozliczenie );
			}

			if ( lista.Count > 0 )
			{
				// The dialog works on the same list and returns its entries through f.Model.
				using ( FRozliczenieZbiorowe f = new FRozliczenieZbiorowe( lista ) )
				{
					if ( f.ShowDialog() == DialogResult.OK )
					{
						// Here r is the settlement entry and hides the r used for message texts.
						// Only entries given a payment above zero create a cash receipt.
						foreach ( Rozliczenie r in f.Model )
						{
							if ( r.Wplata > 0M )
							{
								// A cash receipt is created for each paid entry before the
								// invoice's state is touched.
								DatabaseLibraries.DatabaseObjectProvider.DokumentKPKW.DokumentKP kp = FormEditCommon.Helpers.DokumentyKasowe.UtworzKP( r );
								// DrukujKPKW comes from the dialog and applies to every receipt
								// created in this pass.
								if ( f.DrukujKPKW  )
								    FormEditCommon.Helpers.DokumentyKasowe.DrukujKP(kp.Dokument.ID);

								// The payment state is set after the cash receipt has been
								// created. Keep this order.
								DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy.Faktura.UstawStanZaplaty( r.DoFaktury.Value);
								
								// DoFaktury is always set in the loop above, so Value is present.
								// The statement number comes from the dialog entry.
								DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy.Faktura.UstawNumerWyciaguBankowego( r.DoFaktury.Value, r.NrWyciagu );
                                // A linked receipt gets its payment state updated as well.
                                if(r.DoParagonu.HasValue)
								    DatabaseLibraries.DatabaseObjectProvider.Paragony.Paragon.UstawStanZaplaty( r.DoParagonu.Value );
							}
						}
					}
				}
			}
			else
				DH.ShowInfo( r.a( -1386763358 ) );

			// The list is refreshed even when the dialog is cancelled or nothing was settled.
			daneZmienione = true;
			RozpocznijOdswiezanie();
		}

		/// <summary>
		/// Uruchamia dialog kasowania faktury sprzedaży.
		/// </summary>
		private void UsunFakture()
		{
			if ( !CCommonSettings.CurrentUserProfile.HasAccessTo( "ZarzadzanieFakturamiSprzedazy.UsuwanieFaktur" ) )
				return;
			if ( gridFaktury.CurrentRowIndex < 0 )
				return;

			// Counts accepted invoices skipped from deletion, for the question text built below.
			int sprawdzone = 0;
			//sprawdzamy czy można usuwać sprawdzone
			List<DataRow> rows = new List<DataRow>();
			// Within these loops, r names the row and hides the r used for message texts elsewhere
			// in this method. Message calls cannot be placed inside them.
			foreach ( DataRow r in gridFaktury.SelectedRows )
			{
				// Accepted invoices are counted and left out of deletion. A null acceptance value
				// counts as not accepted.
				bool? czyZaakceptowano = r["CzyZaakceptowano"].ToNullableBool();
				if ( czyZaakceptowano != null && czyZaakceptowano ==true )
				{
					sprawdzone++;
						continue;
				}
				rows.Add( r );
			}

			// Used as is when exactly one deletable row remains.
			string sprCzyToZweryfikowany = "Czy na pewno usunąć wskazany dokument ?";


			// When every selected invoice is accepted, nothing is deleted and only an info message
			// is shown.
			if ( rows.Count == 0 )
			{
				// Two different texts are used, for a multi-row selection and for a single row.
				if ( gridFaktury.AreMultipleRowsSelected )
				{
					DH.ShowInfo( r.a( -1386760700 ) );
					return;
				}
				else
				{
					DH.ShowInfo( r.a( -1386763463 ) );
					return;
				}
			}
			
			
			// A custom question is built only for more than one row. A single row keeps the
			// default text.
			if ( rows.Count>1 )
			{
				if ( sprawdzone > 0 )
				{
					sprCzyToZweryfikowany = String.Format( r.a( -1386772039 ), sprawdzone );
					sprCzyToZweryfikowany += String.Format( r.a( -1386772180 ), rows.Count );
				}
				else
					sprCzyToZweryfikowany = String.Format( r.a( -1386758219 ), rows.Count );

				
			}

			// Cash documents are pre-ticked for deletion only if no invoice in the batch has a
			// cash receipt coming from a pro forma.
			bool check = true;
			// A single invoice with a cash receipt from a pro forma is enough to leave cash
			// deletion unticked for the whole batch.
			foreach ( var r in rows)
			{
				if ( DokumentyKasowe.CzyIstniejeKPDoFakturyZProformy( DataGettingHelper.ToInt( r["ID"] )))
				{
					check = false;
					break;
				}
			}

			

			// The options only set the dialog's starting state. The user's final choices are read
			// back from wnd.
			DeleteOptions dp = new DeleteOptions()
			{
				KasaChecked = check,
				KorektyVisible = true
				
			};
			
			using ( FUsuwanieDokumentu wnd = new FUsuwanieDokumentu( sprCzyToZweryfikowany, dp ) )
			{
				// Deletion goes ahead only on Yes, not on OK.
				if ( wnd.ShowDialog() == DialogResult.Yes )
				{
					foreach ( DataRow r in  rows )
					{

						int documentId = DataGettingHelper.ToInt( r[ "ID" ] );
						// The correction check runs before the invoice is deleted. Keep it ahead
						// of UsunFakture.
						bool istniejeKorekta = NavBDKorektaFakturaSprzedazy.IstniejeKorektaDoFaktury( documentId );
						// The invoice is deleted first, then its corrections, cash and warehouse
						// documents, and links, in that order for each row.
						navFaktury.UsunFakture( documentId );
						if ( istniejeKorekta && wnd.UsunKorekty )
						{
							// Corrections are deleted only when one existed and the user chose it.
							// Each correction uses the same cash and warehouse choices as the
							// invoice.
							var korekty = FakturySprzedazyHelper.DajKorektyDoFaktury( documentId );
							foreach ( var i in korekty )
							{
								FormEditCommon.Helpers.KorektySprzedazy.UsunKorekte(i,wnd.UsunDokumentyKasowe,wnd.UsunDokumentyMagazynowe);
							}
						}

						bool czy_istniejeWZ = false;
						bool czy_istniejeKP = false;
                        // If the invoice has a linked receipt that has its own warehouse or cash
                        // document, that kind of document is kept even when the user chose to
                        // delete it. For example, with a cash receipt on the linked receipt, only
                        // warehouse documents can be removed.
                        int? paragon_Id = r["zl_IdParagonu"].ToNullableInt();
                        if (paragon_Id != null) {
                            czy_istniejeWZ = FormEditCommon.Helpers.DokumentyMagazynowe.CzyIstniejeWZDoParagonu(paragon_Id.Value);
                            czy_istniejeKP = FormEditCommon.Helpers.DokumentyKasowe.CzyIstniejeKPDoParagonu(paragon_Id.Value);
                        }
						
						// Cash documents go before warehouse documents. Each flag is the user's
						// choice, cleared when the linked receipt has its own document of that
						// kind.
						FormEditCommon.Helpers.DokumentyKasowe.Usun( RodzajDokumentu.FakturaSprzedazy, documentId, wnd.UsunDokumentyKasowe && !czy_istniejeKP  );
						FormEditCommon.Helpers.DokumentyMagazynowe.Usun( RodzajDokumentu.FakturaSprzedazy, documentId, wnd.UsunDokumentyMagazynowe  && !czy_istniejeWZ );
						// The pro forma payment state is reset only when cash documents were
						// deleted.
						if ( wnd.UsunDokumentyKasowe )
						{
							// This test uses the user's choice alone, not the flag adjusted for
							// the linked receipt above.
							var proformaId = ProformyHelper.DajIdProformyDoFaktury( documentId );
							if ( proformaId.HasValue )
							{
								DatabaseLibraries.DatabaseObjectProvider.FakturyProforma.FakturaProforma.UstawStanZaplaty( proformaId.Value ); //Ustaw przywrócenia stanu zapłaty dla faktury proforma
							}
						}

                        if (paragon_Id != null)
                        {
							// The receipt link is removed only when the row named a receipt.
							using (NavBDParagony navBdp = new NavBDParagony())
							{
								navBdp.UsunPowiazanieDoFaktury(documentId);
							}

	                    }

						// The order, pro forma and shop-order links are removed for every deleted
						// invoice, whatever the user chose.
						using ( NavBDZlecenia navBdz = new NavBDZlecenia( true ) )
						{
							navBdz.UsunPowiazanieDoFaktury( documentId );
						}

						using ( NavBDFakturyProforma navBdfp = new NavBDFakturyProforma() )
						{
							navBdfp.UsunPowiazanieDoFaktury( documentId );
						}

						using ( NavBDSklepBLZamowienia navBdsz = new NavBDSklepBLZamowienia() )
						{
							navBdsz.UsunPowiazanieDoFaktury( documentId );
						}

						// History is recorded for each deleted invoice, after its links have been
						// removed.
						AuditorHolder.Auditor.SaveHistory( documentId, "FS", HistoryOfChangesOperation.Usunięcie );
					}
					// Stock levels are recalculated once, after the whole batch, and only if
					// warehouse documents were deleted.
					if ( wnd.UsunDokumentyMagazynowe )
						DatabaseLibraries.Helpers.StanyMagazynu.AktualizacjaStanow();
					// Set only after a confirmed deletion. Cancelling the dialog leaves the list
					// as it is.
					daneZmienione = true;
					RozpocznijOdswiezanie();
				}
			}
		}

		/// <summary>
		/// Blokuje zaznaczone faktury przed zapłatą.
		/// </summary>
		private void OznaczJakoNieDoZaplaty()
		{
			// Empty-grid guard. The loop below covers the whole selection.
			if ( gridFaktury.CurrentRowIndex < 0 )
				return;

			// Each selected invoice is updated with a separate call.
			foreach ( var i in gridFaktury.SelectedRowsId )
			{
				// Sets the Blokada bit, the reverse of ZaznaczDoZaplaty.
				navFaktury.UstawPoleBitowe( i, "Blokada", true );	
			}
			
			OdswiezPoZmianie();
		}

		/// <summary>
		/// Wystawia i otwiera dialog edycji korekty.
		/// </summary>
		private void PokazDokumentKorekty()
		{
			// A correction is issued for one invoice only. A multi-row selection returns without a
			// message.
			if ( gridFaktury.CurrentRowIndex < 0 || gridFaktury.AreMultipleRowsSelected ) 
				return;
			int documentId = gridFaktury.CurrentRowId;

			// Correcting an accepted invoice needs an extra confirmation.
			if ( gridFaktury.CurrentRow[ "CzyZaakceptowano" ].ToNullableBool() == true )
			{
				if (DH.ShowYesNoQuestion(r.a(-1386763761)) == DialogResult.No)
					return;
			} 

			using ( FormEditCore.FKorektaSprzedazy f = new FormEditCore.FKorektaSprzedazy() )
			{
				// The correction is created from the invoice id. Only an OK result refreshes the
				// list.
				f.NowaKorektaDoFaktury( documentId );
				if ( f.ShowDialog() == DialogResult.OK )
					OdswiezPoZmianie();
			}
		}

		/// <summary>
		/// Próbuje wysłać fakturę do PEF.
		/// </summary>
		private void SendToPEF()
		{
			if ( gridFaktury.CurrentRowIndex < 0 )
				return;


			// The invoice is loaded from the database so its items and Guid can be checked.
			Faktura invoice = Faktura.WczytajFakture( this.gridFaktury.CurrentRowId );
			// Invoices without line items are not sent. An existing PEF document only asks for
			// confirmation before a new one is created.
			if ( invoice.Pozycje.Count == 0 )
			{
				DH.ShowInfo( r.a( -1386772269 ) );
				return;
			}
			using ( NavBDDokumentyPEF navBdp = new NavBDDokumentyPEF() )
			{
				// The existing-document check uses the invoice Guid, not its numeric id.
				if ( navBdp.IstniejeDokumentPEFDoDokumentu( invoice.Dokument.Guid ) )
					if ( DH.ShowYesNoQuestion( r.a( -1386771506 ) ) == DialogResult.No )
						return;
			}


			using ( FNowyDokumentPEF tytul = new FNowyDokumentPEF( ) )
			{
				// No refresh follows the PEF dialog, whatever its result.
				tytul.UtworzDokumentPEFDoFakturySprzedazy( invoice );
				tytul.ShowDialog( this );
			}



		}


		/// <summary>
		/// The checks run in order: customer consent when synchronisation is on, then an existing
		/// KSeF document by Guid, then a KSeF number already on the invoice. The first that fails
		/// stops the send.
		/// </summary>
		private void SendToKSeF()
		{
			if (gridFaktury.CurrentRowIndex < 0)
				return;

			var invoice = Faktura.WczytajFakture(this.gridFaktury.CurrentRowId);

			// With synchronisation enabled, the customer's consent is required. An existing KSeF
			// document, or a KSeF number already on the invoice, stops the send.
			if (KSeF.SynchronizationEnabled && !KontrahenciHelper.Kontrahent(invoice.Dokument.IDKontrahenta, false).ZgodaNaWysylkeKSeF)
			{
				DH.ShowInfo(r.a(-1386763789));
				return;
			}

			using (NavBDKSeFDokumentySprzedazy navBdp = new NavBDKSeFDokumentySprzedazy())
			{
				if (navBdp.IstniejeDokumentKSeFDoDokumentu(invoice.Dokument.Guid))
				{
					DH.ShowInfo(r.a(-1386763964));
					return;
				}
			}

			// A non-empty KSeF display number on the invoice also blocks a new send.
			if (StringHelper.IsNonEmptyString(DokumentSprzedazyDoKSeFHelper.KSeFDisplayNumber(invoice.Dokument)))
			{
				DH.ShowInfo(r.a(-1386764113));
				return;
			}


			using (var tytul = new FEdycjaDokumentuKSeFv2())
			{
				// The dialog is built from the loaded invoice, and its DialogResult is read after
				// ShowDialog returns.
				tytul.UtworzDokumentKSeFDoFakturySprzedazy(invoice);
				tytul.ShowDialog(this);

				// The invoice is marked as having a KSeF document only when the dialog ends with
				// OK.
				if (tytul.DialogResult == DialogResult.OK)
				{
					// Marks the invoice by its numeric id, so later sends find it through the
					// checks above.
					navFaktury.UtworzonoDokumentKSeF(invoice.Dokument.ID);

					OdswiezPoZmianie();
				}
			}
		}

		/// <summary>
		/// Pokazuje tylko dokumenty zaległe do zapłaty.
		/// </summary>
		private void PokazNieZaplacone()
		{
			// Refreshing is blocked while several filters are reset, so each change does not
			// trigger its own refresh. Layout and a single refresh follow once the block is
			// lifted.
			blokadaOdswiezania = true;
			// Closing or opening a filter raises FilterStateChanged, which only lays out the panel
			// while the block is on.
			this.filtrData.CloseFilter();
			// The settlement filter opens with only the unsettled box ticked, so FiltrFaktur maps
			// it to NieRozliczone.
			this.filtrRozliczenie.FilterOn = true; cbRozliczone.Checked = false; cbNierozliczone.Checked = true;
			// The timeliness filter opens with only the unpaid box ticked, which RefreshData uses
			// to pick this method.
			this.filtrTerminowosc.FilterOn = true; cbWTerminie.Checked = false; cbNieuregulowane.Checked = true;
			this.filtrTerminZaplaty.CloseFilter();

			this.filtrKontrahent.CloseFilter();
			this.filtrWlasciciel.CloseFilter();
			this.filtrBlokada.CloseFilter();
			this.filtrWyslane.CloseFilter();
			blokadaOdswiezania = false;
			// Layout runs once after all filter heights have settled.
			WyswietlFiltry();
			this.RozpocznijOdswiezanie();
		}

		/// <summary>
		/// Pokazuje tylko dokumenty nie rozliczone.
		/// </summary>
		private void WczytajUstawieniaNazrozliczone()
		{
			// Unlike PokazNieZaplacone, this also closes the timeliness filter and leaves only the
			// settlement filter on.
			blokadaOdswiezania = true;
			this.filtrData.CloseFilter();
			this.filtrTerminZaplaty.CloseFilter();
			this.filtrKontrahent.CloseFilter();
			this.filtrWlasciciel.CloseFilter();
			this.filtrBlokada.CloseFilter();
			this.filtrWyslane.CloseFilter();
			this.filtrTerminowosc.CloseFilter();
			// Only the unsettled box is ticked, so the filter narrows the list to NieRozliczone.
			this.filtrRozliczenie.FilterOn = true; cbRozliczone.Checked = false; cbNierozliczone.Checked = true;
			blokadaOdswiezania = false;
			WyswietlFiltry();
			this.RozpocznijOdswiezanie();
		}

		/// <summary>
		/// Wyłącza wszystkie filtry i pokazuje wszystkie dokumenty.
		/// </summary>
		private void WczytajUstawieniaTerminZaplaty()
		{
			// Closes all eight filters, so FiltrFaktur adds no restriction and only the user
			// restriction in LoadData may apply.
			blokadaOdswiezania = true;
			this.filtrData.CloseFilter();
			this.filtrKontrahent.CloseFilter();
			this.filtrWlasciciel.CloseFilter();
			this.filtrBlokada.CloseFilter();
			this.filtrWyslane.CloseFilter();
			this.filtrTerminowosc.CloseFilter();
			this.filtrRozliczenie.CloseFilter();
			this.filtrTerminZaplaty.CloseFilter();
			// The block is lifted before layout and the single refresh, as in the other preset
			// methods.
			blokadaOdswiezania = false;
			WyswietlFiltry();
			this.RozpocznijOdswiezanie();
		}

		/// <summary>
		/// DocumentEdit repeats the rights check and also rejects multi-row selections.
		/// </summary>
		private void P_RowEdit( object sender, RowEditEventArgs e )
		{
			// Rows with a negative id are ignored.
			if ( e.RowId >= 0 && this.dostepDoEdycji == true )
				this.DocumentEdit();
		}

		private void P_RowPrint( object sender, RowEditEventArgs e )
		{
			// The grid's print request runs the same group-print path as lnkDrukuj.
			this.PrintInvoices();
		}

		private void P_RowDelete( object sender, RowEditEventArgs e )
		{
			// The grid's delete request runs the same deletion path as lnkUsun, with its rights
			// check.
			this.UsunFakture();
		}

		/// <summary>
		/// All eight filters are hooked to this handler in the designer code.
		/// </summary>
		private void filter_FilterStateChanged( object sender, FilterStateChangedEventArgs e )
		{

			// Layout is recomputed even while refreshing is blocked, because filter heights change
			// as soon as a filter opens or closes.
			WyswietlFiltry();
			if ( blokadaOdswiezania == false )
				this.RozpocznijOdswiezanie();
		}

		/// <summary>
		/// Rozpoczyna odliczanie do wczytania danych na listę.
		/// </summary>
		private void RozpocznijOdswiezanie()
		{
			// Turning the timer off and on again restarts its 250 ms countdown. A burst of calls
			// in quick succession therefore ends in a single LoadData, 250 ms after the last call.
			// For example, three filter changes 100 ms apart produce one load, 450 ms after the
			// first change.
			timerOdswiezania.Enabled = false;
			// Enabling the timer starts a new 250 ms interval, after which LoadTimer_Tick runs
			// LoadData.
			timerOdswiezania.Enabled = true;
		}

		/// <summary>
		/// Otwiera dialog wyboru kontrahenta do filtrów.
		/// </summary>
		private void PokazWyborKontrahenta()
		{
			// Without any customers, the chooser is not opened and a message is shown instead.
			if ( KontrahenciHelper.DajLiczbeKontrahentow() <= 0 )
			{
				DH.ShowInfo( r.a( -1386762836 ) );
				return;
			}
			using ( DialogsCommon.FWyborKontrahenta f = new DialogsCommon.FWyborKontrahenta() )
			{
				// The callback fills idKontrahenta and the box text. The subscription ends with
				// the dialog, which is disposed after ShowDialog.
				f.WyborKontrahenta += FEntityKontrahent_WyborFirmy;
				// The typed text becomes the initial search term in the chooser.
				if ( beKontrahent.Text.Length > 0 )
					f.SearchFor( beKontrahent.Text );
				f.ShowDialog( this );
			}
		}

		/// <summary>
		/// Otwiera dialog wyboru firmy właściciela faktur do filtrów.
		/// </summary>
		private void PokazWyborFirmy()
		{
			// No count check is made here, unlike the customer chooser.
			using ( DialogsCommon.FWyborFirmy f = new DialogsCommon.FWyborFirmy() )
			{
				f.WyborFirmy += FEntityFirma_WyborFirmy;
				f.ShowDialog( this );
			}
		}

		/// <summary>
		/// Oznacza zmianę danych i rozpoczyna odświeżanie listy.
		/// </summary>
		private void OdswiezPoZmianie()
		{
			// LoadData reads this flag to choose the refresh path when portioning is on.
			daneZmienione = true;
			RozpocznijOdswiezanie();
		}

		/// <summary>
		/// Układa filtry i linki w panelu filtrów jeden pod drugim.
		/// </summary>
		private void WyswietlFiltry()
		{
			// Each filter sits 3 px below the one above, and the links sit 8 px and then 20 px
			// apart. For example, filtrData at top 3 with height 198 ends at 201, so
			// filtrRozliczenie starts at 204. This must run after any filter opens or closes,
			// because heights change.
			filtrRozliczenie.Top = filtrData.Bottom + 3;
			filtrTerminowosc.Top = filtrRozliczenie.Bottom + 3;
			filtrKontrahent.Top = filtrTerminowosc.Bottom + 3;
			filtrWlasciciel.Top = filtrKontrahent.Bottom + 3;
			filtrBlokada.Top = filtrWlasciciel.Bottom + 3;
			filtrWyslane.Top = filtrBlokada.Bottom + 3;
			filtrTerminZaplaty.Top = filtrWyslane.Bottom + 3;
			// The links follow the last filter. With filtrTerminZaplaty ending at 712,
			// lnkWszystkie goes to 720, lnkNierozliczone to 740 and lnkNieZaplacone to 760.
			lnkWszystkie.Top = filtrTerminZaplaty.Bottom + 8;
			lnkNierozliczone.Top = lnkWszystkie.Top + 20;
			lnkNieZaplacone.Top = lnkNierozliczone.Top + 20;
		}

		/// <summary>
		/// Ustawia dostępność akcji według uprawnień użytkownika.
		/// </summary>
		private void SprawdzDostepyDoModulow()
		{
			// Each link's Enabled state is set from one right or a pair of rights. The methods
			// behind several links check the same rights again.
			var profil = CCommonSettings.CurrentUserProfile;

			lnkEdytuj.Enabled = profil.HasAccessTo( r.a( -1386771837 ) );
			// Same right as CallNewDocument and DocumentCopy check.
			lnkNowa.Enabled = profil.HasAccessTo( "ZarzadzanieFakturamiSprzedazy.DodajEdytujFakture" );
			lnkKopiuj.Enabled = profil.HasAccessTo( "ZarzadzanieFakturamiSprzedazy.DodajEdytujFakture" );
			// Same right as UsunFakture checks before deleting.
			lnkUsun.Enabled = profil.HasAccessTo( "ZarzadzanieFakturamiSprzedazy.UsuwanieFaktur" );
			// Same right as PrintInvoices checks.
			lnkDrukuj.Enabled = profil.HasAccessTo( "ZarzadzanieFakturamiSprzedazy.WydrukGrupowy" );
			lnkZestawienie.Enabled = profil.HasAccessTo( r.a( -1386791896 ) );
			// Same right as UtworzParagon checks.
			lnkParagon.Enabled = profil.HasAccessTo( "ZarzadzanieFakturamiSprzedazy.TworzenieParagonow" );
			lnkLicencjaEmail.Enabled = profil.HasAccessTo( r.a( -1386764528 ) );
			lnkLicencjaKpo.Enabled = profil.HasAccessTo( r.a( -1386771794 ) );
			lnkRozlicz.Enabled = profil.HasAccessTo( r.a( -1386771723 ) );
			lnkWyslijPef.Enabled = profil.HasAccessTo( r.a( -1386771968 ) );
			lnkWyslijKsef.Enabled = profil.HasAccessTo( r.a( -1386785781 ) );
			// Editing, and both lock links, depend on the same right as the edit link.
			dostepDoEdycji = profil.HasAccessTo( r.a( -1386771837 ) );
			// Issuing a correction needs both rights.
			lnkWystawKorekte.Enabled = profil.HasAccessTo( r.a( -1386771921 ) ) && profil.HasAccessTo( r.a( -1386786005 ) );
			lnkNieDoZaplaty.Enabled = dostepDoEdycji;
			lnkDoZaplaty.Enabled = dostepDoEdycji;
			lnkWyslijMaile.Enabled = profil.HasAccessTo( r.a( -1386771846 ) );
			// PDF and EDI export share the print right, which the methods check again.
			lnkZapiszPdf.Enabled = profil.HasAccessTo( "ZarzadzanieFakturamiSprzedazy.DrukujFakture" );
			lnkEksportEdi.Enabled = profil.HasAccessTo( "ZarzadzanieFakturamiSprzedazy.DrukujFakture" );
			lnkDodajDoTerminarza.Enabled = profil.HasAccessTo( r.a( -1386785540 ) );
		}

		/// <summary>
		/// Wczytuje dane na listę zgodnie z ustawionymi filtrami.
		/// </summary>
		private void LoadData()
		{
			// Also checked here because LoadData can run from the timer after the setting changed.
			if ( CCommonSettings.DisableDataRefresh )
				return;

			try
			{
				this.Cursor = Cursors.WaitCursor;
				// A fresh filter object, so the user restriction added below does not affect the
				// printouts, which read FiltrFaktur themselves.
				CFiltrFaktur filtr = FiltrFaktur;
				// Users without this right see only their own invoices. The restriction is added
				// here and not in FiltrFaktur, so printouts built from FiltrFaktur do not carry
				// it.
				if ( !CCommonSettings.CurrentUserProfile.HasAccessTo( r.a( -1386761695 ) ) )
				{
					filtr.StatusUzytkownik = BaseClasses.Enums.Filtr.Status.Enabled;
					filtr.IdUzytkownika = CCommonSettings.CurrentUserProfile.Id;
				}
				else
				{
					filtr.StatusUzytkownik = BaseClasses.Enums.Filtr.Status.Disabled;
					filtr.IdUzytkownika = 0;
				}
				// The filter is set before any grid call below, so each load path uses it.
				navFaktury.SetFilter( filtr );

				// The flag is cleared before the search, so later loads return to the normal path.
				// The method returns early, which skips the reload and reselect below.
				if ( wyszukajNowyDokument )
				{
					wyszukajNowyDokument = false;
					// This path looks up the portion with the new document's id instead of
					// reloading and reselecting the previous row.
					gridFaktury.FindPortionWithRowId( idNowegoDokumentu );
					return;
				}

				// This branch runs only when portioning is enabled. Otherwise a change falls
				// through to a full reload from the first portion.
				if ( daneZmienione && gridFaktury.IsPortioningEnabled )
				{
					daneZmienione = false;
					// The grid reloads in place. The flag is cleared so the next load takes the
					// normal path.
					gridFaktury.RefreshData();
					return;
				}

				// The current row id is taken before reloading, so the same invoice is selected
				// again if it still passes the filters.
				int biezacyId = gridFaktury.CurrentRowId;
				// Reloads from the first portion with the current filter.
				gridFaktury.FirstPortion( -1 );
				gridFaktury.FindRow( biezacyId );
			}
			finally
			{
				// The cursor is restored even if loading throws.
				this.Cursor = Cursors.Default;
			}
		}

		#endregion

		#region Interfejs ISearchable

		/// <summary>
		/// Otwiera panel z wyszukiwaniem dokumentów.
		/// </summary>
		public void Search()
		{
			// The search panel is toggled, so calling Search twice shows and then hides it.
			gridFaktury.ToggleSearchPanel();
		}

		#endregion

		#region Interfejs IAfterSettingsChangeRefreshable

		/// <summary>
		/// aktualizuje ustawienia tabeli w zakładce "dokumenty"
		/// </summary>
		public void SettingsChanged()
		{
			// Settings are saved before the columns are rebuilt, so the user's layout survives the
			// rebuild and is loaded back onto it.
			SaveSettings();
			// Rebuilds the standard columns, then LoadSettings reloads the saved layout and
			// filters and starts a refresh.
			UtworzKolumnyTabelki();
			LoadSettings();
			// The grid redraws with the rebuilt columns and reloaded layout.
			gridFaktury.RefreshLayout();
		}

		#endregion

		#region Interfejs INestedableForm

		/// <summary>
		/// Wczytuje ustawienia formatki.
		/// </summary>
		public void LoadSettings()
		{
			// Refreshing is held off while the saved state is applied. Otherwise every FilterOn
			// change, and the customer and company callbacks, would each restart the timer. One
			// refresh is started at the end.
			this.blokadaOdswiezania = true;
			// The grid layout is loaded first so the column moves below apply on top of it.
			gridFaktury.LoadSettings();

			// XLSX export is enabled only for users with this right.
			if (CCommonSettings.CurrentUserProfile.HasAccessTo("Logistyka.XLSX.KSeF"))
			{
				gridFaktury.EnableExportToXlsx();
			}
			

			// Columns are moved after the saved layout is loaded, so these positions take
			// precedence over it.
			GridColumnHelper.SafeMoveColumn( gridFaktury, "Id", "Mail" );
			GridColumnHelper.MoveKSEFColumnsToEnd( gridFaktury );

			// SaveSettings opens the same key, so every value read here is one it writes.
			using ( VirtualRegistry i = new VirtualRegistry( RegistryLocation.User, r.a( -1386763233 ) ) )
			{
				
				// A missing value defaults to false, so on first use every filter starts closed.
				filtrData.FilterOn = i.GetBool( "Data_FilterOn", false );
				this.filtrRozliczenie.FilterOn = i.GetBool( "Rozliczenie_FilterOn", false );
				this.filtrTerminowosc.FilterOn = i.GetBool( "Terminowosc_FilterOn", false );
				this.filtrKontrahent.FilterOn = i.GetBool( "Kontrahent_FilterOn", false );
				this.filtrWlasciciel.FilterOn = i.GetBool( "Wlasciciel_FilterOn", false );
				this.filtrBlokada.FilterOn = i.GetBool( "Blokada_FilterOn", false );
				this.filtrWyslane.FilterOn = i.GetBool( "Wyslane_FilterOn", false );
				this.filtrTerminZaplaty.FilterOn = i.GetBool( "TerminZaplaty_FilterOn", false );
				// These key names are crossed against the checkboxes. SaveSettings writes them
				// with the same crossing, so the pair round-trips correctly. Change both methods
				// together, or the saved lock states will swap.
				cbZablokowane.Checked = i.GetBool( "Blokada_Aktywne", false );
				cbAktywne.Checked = i.GetBool( "Blokada_Zablokowane", false );
				cbWTerminie.Checked = i.GetBool( "W_Terminie", false );
				cbNieuregulowane.Checked = i.GetBool( "Nieuregulowane", false );
				cbRozliczone.Checked = i.GetBool( "Rozliczone", false );
				cbNierozliczone.Checked = i.GetBool( "NieRozliczone", false );
				cbWyslano.Checked = i.GetBool( "Wyslano", false );
				cbNieWyslano.Checked = i.GetBool( "NieWyslano", false );
				// The default -1 fails the check below, so nothing is restored when no id was
				// saved.
				int kontrahent = i.GetInt( "IDKontrahenta", -1 );
				// Only a saved id above zero that still exists is restored. The selection callback
				// runs while refreshing is blocked, so it only fills the id and the text box.
				if ( kontrahent > 0 && KontrahenciHelper.IstniejeKontrahent( kontrahent ) )
					FEntityKontrahent_WyborFirmy( this, DialogsCommon.FWyborKontrahenta.CreateArgs( kontrahent ) );
				// The key spelling IDWlasciel matches what SaveSettings writes.
				int wlasciciel = i.GetInt( "IDWlasciel", -1 );
				if ( wlasciciel > 0 && PodmiotyHelper.IstniejePodmiot( wlasciciel ) )
					FEntityFirma_WyborFirmy( this, DialogsCommon.FWyborFirmy.CreateArgs( wlasciciel ) );
				// Missing dates default to today, and the time of day is dropped.
				filtrData.DateFrom = i.GetDate( "FilterDateFrom", DateTime.Today ).Date;
				filtrData.DateTo = i.GetDate( "FilterDateTo", DateTime.Today ).Date;
				this.deTerminOd.DateTime = i.GetDate( "TerminZaplatyOd", DateTime.Today ).Date;
				this.deTerminDo.DateTime = i.GetDate( "TerminZaplatyDo", DateTime.Today ).Date;
			}
			// Each filter updates its display from the values just set. The block above keeps the
			// resulting events from starting loads.
			filtrData.UpdateState();
			filtrRozliczenie.UpdateState();
			filtrTerminowosc.UpdateState();
			filtrKontrahent.UpdateState();
			filtrWlasciciel.UpdateState();
			filtrBlokada.UpdateState();
			filtrWyslane.UpdateState();
			filtrTerminZaplaty.UpdateState();
			// The block is lifted before layout and the one refresh, so later user changes refresh
			// as normal.
			this.blokadaOdswiezania = false;
			WyswietlFiltry();
			this.RozpocznijOdswiezanie();
		}

		/// <summary>
		/// Zapisuje ustawienia formatki.
		/// </summary>
		public void SaveSettings()
		{
			// The grid saves its own layout first. SettingsChanged relies on this before it
			// rebuilds the columns.
			gridFaktury.SaveSettings();

            using (var i = new VirtualRegistry(RegistryLocation.User, r.a( -1386763233 )))
            {
                i.SetBool("Data_FilterOn", filtrData.FilterOn);
                i.SetBool("Rozliczenie_FilterOn", this.filtrRozliczenie.FilterOn);
                i.SetBool("Terminowosc_FilterOn", this.filtrTerminowosc.FilterOn);
                i.SetBool("Kontrahent_FilterOn", this.filtrKontrahent.FilterOn);
                i.SetBool("Wlasciciel_FilterOn", this.filtrWlasciciel.FilterOn);
                i.SetBool("Blokada_FilterOn", this.filtrBlokada.FilterOn);
                i.SetBool("Wyslane_FilterOn", this.filtrWyslane.FilterOn);
                i.SetBool("TerminZaplaty_FilterOn", this.filtrTerminZaplaty.FilterOn);
                i.SetBool("Blokada_Aktywne", cbZablokowane.Checked);
                i.SetBool("Blokada_Zablokowane", cbAktywne.Checked);
                i.SetBool("W_Terminie", cbWTerminie.Checked);
                i.SetBool("Nieuregulowane", cbNieuregulowane.Checked);
                i.SetBool("Rozliczone", cbRozliczone.Checked);
                i.SetBool("NieRozliczone", cbNierozliczone.Checked);
                i.SetBool("Wyslano", cbWyslano.Checked);
                i.SetBool("NieWyslano", cbNieWyslano.Checked);
                // The ids are saved even when their filters are off. LoadSettings restores only an
                // id above zero that still exists.
                i.SetInt("IDKontrahenta", this.idKontrahenta);
                i.SetInt("IDWlasciel", this.idPodmiotu);
                // Dates are stored as whole days, matching how LoadSettings and FiltrFaktur treat
                // them.
                i.SetDate("FilterDateFrom", this.filtrData.DateFrom.Date);
                i.SetDate("FilterDateTo", this.filtrData.DateTo.Date);
                i.SetDate("TerminZaplatyOd", this.deTerminOd.DateTime.Date);
                i.SetDate("TerminZaplatyDo", this.deTerminDo.DateTime.Date);
            }

		}

		#region Terminarz

		private void lnkDodajDoTerminarza_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Needs a current row for the invoice id and number.
			if (gridFaktury.CurrentRowIndex < 0)
				return;

			// The scheduler editor is resolved from DependencyContainer and disposed when the
			// using block ends.
			using (var preloader = DependencyContainer.Resolve<BaseClasses.Interfaces.Functional.IEdycjaSchedulerEvent>())
			{
				var creator = new CSchedulerEvent();

				// The event is tied to the current invoice through its id, with the invoice number
				// as the document title.
				creator.ID_FakturySprzedazy = gridFaktury.CurrentRowId;

				creator.TytulDokumentu = gridFaktury.CurrentRow[ "Numer" ].ToString();

				// The event starts at the next full hour today and lasts 15 minutes. For example,
				// at 14:37 it runs 15:00–15:15; at 23:10, AddHours(24) gives midnight of the next
				// day.
				creator.StartTime = DateTime.Today.AddHours( DateTime.Now.Hour + 1 );
				creator.EndTime = DateTime.Today.AddHours( DateTime.Now.Hour + 1 ).AddMinutes( 15 );
				// The company comes from the default setting, not from the invoice row.
				creator.ID_Podmiotu = CCommonSettings.PodmiotDomyslny;
				creator.ID_Uzytkownika = CCommonSettings.CurrentUserProfile.Id;
				creator.Status = 2;
				creator.Label = 11;
				// The prepared event is passed to the editor before the dialog opens.
				preloader.Instance.DocumentEdit( creator );
				// The callback ignores wynik and shows the same status text whatever the dialog
				// returned.
				preloader.Instance.ShowDialog( this, wynik => MainFormHolder.MainFormInterface.ShowStatusMessage( r.a( -1386786180 ) ) );
			}
		}

		#endregion
		#endregion

		#region Dispose

		protected override void Dispose( bool disposing )
		{
			// components holds the timer, the bar manager and the image collection, which the
			// designer code creates with this container.
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void UtworzKolumnyTabelki()
		{
			// Layout is suspended while columns are rebuilt and resumed at the end.
			this.SuspendLayout();

			// Creates the standard invoice columns on the grid.
			GridColumnHelper.UtworzKolumnyDlaFakturSprzedazy( this.gridFaktury );

			gridFaktury.GridView.CustomDrawCell += delegate ( object sender, RowCellCustomDrawEventArgs e )
			{
				// Two columns are greyed out based on the same boolean field: the first when it is
				// true, the second when it is false.
				if ( e.Column.FieldName == r.a( -1386770596 ) )
				{
					// The cast gives null for any grid row that is not a DataRowView, and such
					// cells keep their normal colour.
					DataRowView rowView = gridFaktury.GridView.GetRow( e.RowHandle ) as DataRowView;
					if ( rowView != null && DataGettingHelper.ToBool( rowView[ r.a( -1386853982 ) ], false ) )
					{
						e.Appearance.ForeColor = Color.Gray;
					}
				}
				if ( e.Column.FieldName == r.a( -1386770570 ) )
				{
					DataRowView rowView = gridFaktury.GridView.GetRow( e.RowHandle ) as DataRowView;
					if ( rowView != null && ! DataGettingHelper.ToBool( rowView[ r.a( -1386853982 ) ], false ) )
					{
						e.Appearance.ForeColor = Color.Gray;
					}
				}
			};

			// Layout resumes once the columns and the draw handler are in place.
			this.ResumeLayout();
		}

        #endregion

        /// <summary>
        /// Wired to lnkNowa in the designer code.
        /// </summary>
        private void lbCreateNote_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CallNewDocument();
        }

        /// <summary>
        /// Wired to lnkKopiuj in the designer code.
        /// </summary>
        private void lbDeliveryNote_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DocumentCopy();
        }

		private void lnkEdytuj_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
			// The edit link goes through DocumentEdit, which also rejects multi-row selections.
			this.DocumentEdit();
		}

		private void lnkUsun_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
			this.UsunFakture();
		}

		private void lnkDrukuj_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
			this.PrintInvoices();
		}

		private void lnkDoZaplaty_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
			// Clears the lock on every selected invoice.
			this.ZaznaczDoZaplaty();
		}

		private void lnkNieDoZaplaty_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
			// Sets the lock on every selected invoice.
			this.OznaczJakoNieDoZaplaty();
		}

		private void lnkWystawKorekte_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
			this.PokazDokumentKorekty();
		}

		private void lnkWszystkie_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
			// The link showing all documents closes every filter through
			// WczytajUstawieniaTerminZaplaty.
			WczytajUstawieniaTerminZaplaty();
		}

		private void lnkNierozliczone_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
			WczytajUstawieniaNazrozliczone();
		}

		private void lnkNieZaplacone_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
			PokazNieZaplacone();
		}

		private void lnkRozlicz_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
			// Opens collective settlement for the selected invoices that still have an amount due.
			this.RozliczDokumenty();
		}

		private void lnkLicencjaKpo_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
			this.BuyLicenseForKPO();
		}

		private void lnkParagon_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
			this.UtworzParagon();
		}

		private void lnkPotwierdzenie_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
			// The confirmation link is enabled by the SelectionChanged handler, not by
			// SprawdzDostepyDoModulow.
			this.WyslijMaila();
		}

		private void lnkPrzypomnienie_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
			// No rights check is made on this path. WyslijPrzypomnienie only checks what is left
			// to pay on a single selection.
			this.WyslijPrzypomnienie();
		}

		private void lnkLicencjaEmail_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
			this.BuyLicenseForEmail();
		}

		private void lnkWyslijMaile_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
			// Sends to every selected invoice, asking first if any was already mailed.
			this.WyslijMaile();
		}

		private void lnkZapiszPdf_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
			this.ZapiszFakturePdf();
		}

		private void lnkZestawienie_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
			// Opens the summary dialog with this form's two print actions.
			this.ShowBalance();
		}

		private void lnkWyslijPef_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
			SendToPEF();
		}

		private void lnkWyslijKsef_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
			// Runs the KSeF send checks for the current row.
			SendToKSeF();
		}

		private void lnkEksportEdi_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
			this.ExportToEDI();
		}

		#region Kod generowany przez projektanta

		/// <summary>
		/// Container for the timer, bar manager and image collection, disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Side panel docked right that holds the eight filters and the three preset links.
		/// </summary>
		private CommonControls.FinePanel panelFiltry;
		private System.Windows.Forms.CheckBox cbWTerminie;
		private System.Windows.Forms.CheckBox cbNieuregulowane;
		/// <summary>
		/// These three preset links are placed by WyswietlFiltry below the last filter.
		/// </summary>
		private CommonControls.TortazoLinkLabel lnkNieZaplacone;
		private CommonControls.TortazoLinkLabel lnkNierozliczone;
		private CommonControls.TortazoLinkLabel lnkWszystkie;
		private System.Windows.Forms.CheckBox cbAktywne;
		private System.Windows.Forms.CheckBox cbZablokowane;
		private System.Windows.Forms.CheckBox cbRozliczone;
		private System.Windows.Forms.CheckBox cbNierozliczone;
		/// <summary>
		/// Panel docked left. Its links are docked to the top, and the one added last, lnkNowa,
		/// sits at the top while the first added, lnkEksportEdi, ends lowest.
		/// </summary>
		private CommonControls.FinePanel panelAkcje;
		private CommonControls.TortazoLinkLabelIcon lnkZestawienie;
		private CommonControls.TortazoLinkLabelIcon lnkRozlicz;
		private CommonControls.TortazoLinkLabelIcon lnkWystawKorekte;
		private CommonControls.TortazoLinkLabelIcon lnkNieDoZaplaty;
		private CommonControls.TortazoLinkLabelIcon lnkNowa;
		private CommonControls.TortazoLinkLabelIcon lnkDoZaplaty;
		private CommonControls.TortazoLinkLabelIcon lnkEdytuj;
		private CommonControls.TortazoLinkLabelIcon lnkDrukuj;
		private CommonControls.TortazoLinkLabelIcon lnkUsun;
		/// <summary>
		/// The only filter built from DateBorderedFilter. FiltrFaktur reads its DateFrom and
		/// DateTo.
		/// </summary>
		private CommonControls.DateBorderedFilter filtrData;
		private CommonControls.BorderedFilter filtrTerminowosc;
		private CommonControls.BorderedFilter filtrRozliczenie;
		private CommonControls.BorderedFilter filtrBlokada;
		private CommonControls.BorderedFilter filtrKontrahent;
		/// <summary>
		/// Interval 250 and the Tick handler are set in the designer code. RozpocznijOdswiezanie
		/// restarts it.
		/// </summary>
		private System.Windows.Forms.Timer timerOdswiezania;
		private CommonControls.TortazoLinkLabelIcon lnkWyslijMaile;
		private CommonControls.TortazoLinkLabelIcon lnkZapiszPdf;
		private CommonControls.TortazoLinkLabelIcon lnkPrzypomnienie;
		/// <summary>
		/// Main list, docked to fill the space between the two side panels.
		/// </summary>
		private CommonControls.TortazoNavigableDataGridControl gridFaktury;
		private DevExpress.XtraBars.BarManager barManager;
		private DevExpress.XtraBars.BarSubItem barSubItem;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private CommonControls.BorderedFilter filtrWlasciciel;
		private DevExpress.Utils.ImageCollection imageCollection;
		/// <summary>
		/// Its ButtonClick and KeyUp events go to the buttonEdit1 handlers, which open the customer
		/// chooser.
		/// </summary>
		private DevExpress.XtraEditors.ButtonEdit beKontrahent;
		/// <summary>
		/// Its ButtonClick and KeyUp events go to the buttonEdit2 handlers, which open the company
		/// chooser.
		/// </summary>
		private DevExpress.XtraEditors.ButtonEdit beFirma;
		private CommonControls.TortazoLinkLabelIcon lnkKopiuj;
		private CommonControls.TortazoLinkLabelIcon lnkPotwierdzenie;
		private CommonControls.BorderedFilter filtrTerminZaplaty;
		/// <summary>
		/// AllowNullInput is off for both due-date editors, so DateTime always holds a value for
		/// FiltrFaktur.
		/// </summary>
		private DevExpress.XtraEditors.DateEdit deTerminOd;
		private DevExpress.XtraEditors.DateEdit deTerminDo;
		private CommonControls.TortazoLabel lblOd;
		private CommonControls.TortazoLabel lblDo;
		private CommonControls.TortazoLinkLabelIcon lnkParagon;
		private CommonControls.TortazoLinkLabelIcon lnkLicencjaEmail;
		private CommonControls.TortazoLinkLabelIcon lnkLicencjaKpo;
		private CommonControls.BorderedFilter filtrWyslane;
		private System.Windows.Forms.CheckBox cbWyslano;
		private System.Windows.Forms.CheckBox cbNieWyslano;
		private CommonControls.TortazoLinkLabelIcon lnkWyslijPef;
		private CommonControls.TortazoLinkLabelIcon lnkEksportEdi;
		private CommonControls.TortazoLinkLabelIcon lnkWyslijKsef;
		private CommonControls.TortazoLinkLabelIcon lnkDodajDoTerminarza;

		/// <summary>
		/// Designer code called once from the constructor. It also sets a Guid that the constructor
		/// then replaces.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( FFakturySprzedazy ) );
			this.panelFiltry = new CommonControls.FinePanel();
			this.filtrWyslane = new CommonControls.BorderedFilter();
			this.cbWyslano = new System.Windows.Forms.CheckBox();
			this.cbNieWyslano = new System.Windows.Forms.CheckBox();
			this.filtrTerminZaplaty = new CommonControls.BorderedFilter();
			this.deTerminOd = new DevExpress.XtraEditors.DateEdit();
			this.deTerminDo = new DevExpress.XtraEditors.DateEdit();
			this.lblOd = new CommonControls.TortazoLabel();
			this.lblDo = new CommonControls.TortazoLabel();
			this.filtrRozliczenie = new CommonControls.BorderedFilter();
			this.cbNierozliczone = new System.Windows.Forms.CheckBox();
			this.cbRozliczone = new System.Windows.Forms.CheckBox();
			this.filtrData = new CommonControls.DateBorderedFilter();
			this.filtrWlasciciel = new CommonControls.BorderedFilter();
			this.beFirma = new DevExpress.XtraEditors.ButtonEdit();
			this.barManager = new DevExpress.XtraBars.BarManager( this.components );
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.filtrBlokada = new CommonControls.BorderedFilter();
			this.cbAktywne = new System.Windows.Forms.CheckBox();
			this.cbZablokowane = new System.Windows.Forms.CheckBox();
			this.filtrKontrahent = new CommonControls.BorderedFilter();
			this.beKontrahent = new DevExpress.XtraEditors.ButtonEdit();
			this.filtrTerminowosc = new CommonControls.BorderedFilter();
			this.cbNieuregulowane = new System.Windows.Forms.CheckBox();
			this.cbWTerminie = new System.Windows.Forms.CheckBox();
			this.lnkNieZaplacone = new CommonControls.TortazoLinkLabel();
			this.lnkNierozliczone = new CommonControls.TortazoLinkLabel();
			this.lnkWszystkie = new CommonControls.TortazoLinkLabel();
			this.panelAkcje = new CommonControls.FinePanel();
			this.lnkEksportEdi = new CommonControls.TortazoLinkLabelIcon();
			this.imageCollection = new DevExpress.Utils.ImageCollection( this.components );
			this.lnkZapiszPdf = new CommonControls.TortazoLinkLabelIcon();
			this.lnkPotwierdzenie = new CommonControls.TortazoLinkLabelIcon();
			this.lnkPrzypomnienie = new CommonControls.TortazoLinkLabelIcon();
			this.lnkWyslijMaile = new CommonControls.TortazoLinkLabelIcon();
			this.lnkRozlicz = new CommonControls.TortazoLinkLabelIcon();
			this.lnkDoZaplaty = new CommonControls.TortazoLinkLabelIcon();
			this.lnkNieDoZaplaty = new CommonControls.TortazoLinkLabelIcon();
			this.lnkZestawienie = new CommonControls.TortazoLinkLabelIcon();
			this.lnkDrukuj = new CommonControls.TortazoLinkLabelIcon();
			this.lnkWystawKorekte = new CommonControls.TortazoLinkLabelIcon();
			this.lnkDodajDoTerminarza = new CommonControls.TortazoLinkLabelIcon();
			this.lnkWyslijKsef = new CommonControls.TortazoLinkLabelIcon();
			this.lnkWyslijPef = new CommonControls.TortazoLinkLabelIcon();
			this.lnkLicencjaKpo = new CommonControls.TortazoLinkLabelIcon();
			this.lnkLicencjaEmail = new CommonControls.TortazoLinkLabelIcon();
			this.lnkParagon = new CommonControls.TortazoLinkLabelIcon();
			this.lnkKopiuj = new CommonControls.TortazoLinkLabelIcon();
			this.lnkUsun = new CommonControls.TortazoLinkLabelIcon();
			this.lnkEdytuj = new CommonControls.TortazoLinkLabelIcon();
			this.lnkNowa = new CommonControls.TortazoLinkLabelIcon();
			this.timerOdswiezania = new System.Windows.Forms.Timer( this.components );
			this.gridFaktury = new CommonControls.TortazoNavigableDataGridControl();
			this.barSubItem = new DevExpress.XtraBars.BarSubItem();
			this.panelFiltry.SuspendLayout();
			( ( System.ComponentModel.ISupportInitialize ) ( this.filtrWyslane ) ).BeginInit();
			this.filtrWyslane.SuspendLayout();
			( ( System.ComponentModel.ISupportInitialize ) ( this.filtrTerminZaplaty ) ).BeginInit();
			this.filtrTerminZaplaty.SuspendLayout();
			( ( System.ComponentModel.ISupportInitialize ) ( this.deTerminOd.Properties.CalendarTimeProperties ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.deTerminOd.Properties ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.deTerminDo.Properties.CalendarTimeProperties ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.deTerminDo.Properties ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.filtrRozliczenie ) ).BeginInit();
			this.filtrRozliczenie.SuspendLayout();
			( ( System.ComponentModel.ISupportInitialize ) ( this.filtrData ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.filtrWlasciciel ) ).BeginInit();
			this.filtrWlasciciel.SuspendLayout();
			( ( System.ComponentModel.ISupportInitialize ) ( this.beFirma.Properties ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.barManager ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.filtrBlokada ) ).BeginInit();
			this.filtrBlokada.SuspendLayout();
			( ( System.ComponentModel.ISupportInitialize ) ( this.filtrKontrahent ) ).BeginInit();
			this.filtrKontrahent.SuspendLayout();
			( ( System.ComponentModel.ISupportInitialize ) ( this.beKontrahent.Properties ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.filtrTerminowosc ) ).BeginInit();
			this.filtrTerminowosc.SuspendLayout();
			this.panelAkcje.SuspendLayout();
			( ( System.ComponentModel.ISupportInitialize ) ( this.imageCollection ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.gridFaktury ) ).BeginInit();
			this.SuspendLayout();
			// 
			// panelFiltry
			// 
			this.panelFiltry.BorderColor = System.Drawing.Color.FromArgb( 127, 157, 185 );
			this.panelFiltry.BorderVisibleRight = false;
			this.panelFiltry.ButtonVisible = false;
			this.panelFiltry.Controls.Add( this.filtrWyslane );
			this.panelFiltry.Controls.Add( this.filtrTerminZaplaty );
			this.panelFiltry.Controls.Add( this.filtrRozliczenie );
			this.panelFiltry.Controls.Add( this.filtrData );
			this.panelFiltry.Controls.Add( this.filtrWlasciciel );
			this.panelFiltry.Controls.Add( this.filtrBlokada );
			this.panelFiltry.Controls.Add( this.filtrKontrahent );
			this.panelFiltry.Controls.Add( this.filtrTerminowosc );
			this.panelFiltry.Controls.Add( this.lnkNieZaplacone );
			this.panelFiltry.Controls.Add( this.lnkNierozliczone );
			this.panelFiltry.Controls.Add( this.lnkWszystkie );
			this.panelFiltry.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelFiltry.HeaderText = r.a( -1386821038 );
			this.panelFiltry.Location = new System.Drawing.Point( 770, 0 );
			this.panelFiltry.Name = r.a( -1386762389 );
			this.panelFiltry.PanelType = CommonControls.EFinePanelType.Side;
			this.panelFiltry.Size = new System.Drawing.Size( 180, 901 );
			this.panelFiltry.TabIndex = 14;
			// 
			// filtrWyslane
			// 
			this.filtrWyslane.Controls.Add( this.cbWyslano );
			this.filtrWyslane.Controls.Add( this.cbNieWyslano );
			this.filtrWyslane.FilterName = r.a( -1386770968 );
			this.filtrWyslane.Location = new System.Drawing.Point( 13, 718 );
			this.filtrWyslane.Name = r.a( -1386760839 );
			this.filtrWyslane.OriginalHeight = 80;
			this.filtrWyslane.Padding = new System.Windows.Forms.Padding( 3, 2, 2, 2 );
			this.filtrWyslane.Size = new System.Drawing.Size( 163, 80 );
			this.filtrWyslane.TabIndex = 46;
			this.filtrWyslane.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>( this.filter_FilterStateChanged );
			// 
			// cbWyslano
			// 
			this.cbWyslano.AutoSize = true;
			this.cbWyslano.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbWyslano.ImageIndex = 43;
			this.cbWyslano.Location = new System.Drawing.Point( 21, 29 );
			this.cbWyslano.Name = r.a( -1386770979 );
			this.cbWyslano.Size = new System.Drawing.Size( 63, 17 );
			this.cbWyslano.TabIndex = 31;
			this.cbWyslano.Text = r.a( -1386771185 );
			this.cbWyslano.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cbWyslano.UseVisualStyleBackColor = false;
			// 
			// cbNieWyslano
			// 
			this.cbNieWyslano.AutoSize = true;
			this.cbNieWyslano.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbNieWyslano.ImageIndex = 51;
			this.cbNieWyslano.Location = new System.Drawing.Point( 21, 54 );
			this.cbNieWyslano.Name = r.a( -1386770959 );
			this.cbNieWyslano.Size = new System.Drawing.Size( 77, 17 );
			this.cbNieWyslano.TabIndex = 32;
			this.cbNieWyslano.Text = r.a( -1386771168 );
			this.cbNieWyslano.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cbNieWyslano.UseVisualStyleBackColor = false;
			// 
			// filtrTerminZaplaty
			// 
			this.filtrTerminZaplaty.Controls.Add( this.deTerminOd );
			this.filtrTerminZaplaty.Controls.Add( this.deTerminDo );
			this.filtrTerminZaplaty.Controls.Add( this.lblOd );
			this.filtrTerminZaplaty.Controls.Add( this.lblDo );
			this.filtrTerminZaplaty.FilterName = r.a( -1386839803 );
			this.filtrTerminZaplaty.Location = new System.Drawing.Point( 13, 635 );
			this.filtrTerminZaplaty.Name = r.a( -1386771105 );
			this.filtrTerminZaplaty.OriginalHeight = 77;
			this.filtrTerminZaplaty.Padding = new System.Windows.Forms.Padding( 3, 2, 2, 2 );
			this.filtrTerminZaplaty.Size = new System.Drawing.Size( 163, 77 );
			this.filtrTerminZaplaty.TabIndex = 45;
			this.filtrTerminZaplaty.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>( this.filter_FilterStateChanged );
			// 
			// deTerminOd
			// 
			this.deTerminOd.EditValue = new System.DateTime( 2012, 1, 1, 0, 0, 0, 0 );
			this.deTerminOd.Location = new System.Drawing.Point( 48, 27 );
			this.deTerminOd.Name = r.a( -1386760860 );
			this.deTerminOd.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.deTerminOd.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
			this.deTerminOd.Properties.CalendarTimeProperties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()} );
			this.deTerminOd.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.deTerminOd.Size = new System.Drawing.Size( 108, 20 );
			this.deTerminOd.TabIndex = 27;
			// 
			// deTerminDo
			// 
			this.deTerminDo.EditValue = new System.DateTime( 2012, 12, 31, 0, 0, 0, 0 );
			this.deTerminDo.Location = new System.Drawing.Point( 48, 49 );
			this.deTerminDo.Name = r.a( -1386761064 );
			this.deTerminDo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.deTerminDo.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
			this.deTerminDo.Properties.CalendarTimeProperties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()} );
			this.deTerminDo.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.deTerminDo.Size = new System.Drawing.Size( 108, 20 );
			this.deTerminDo.TabIndex = 26;
			// 
			// lblOd
			// 
			this.lblOd.Appearance.Options.UseTextOptions = true;
			this.lblOd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblOd.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.lblOd.Location = new System.Drawing.Point( 12, 30 );
			this.lblOd.Name = r.a( -1386868413 );
			this.lblOd.Size = new System.Drawing.Size( 12, 13 );
			this.lblOd.TabIndex = 8;
			this.lblOd.Text = r.a( -1386854722 );
			this.lblOd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDo
			// 
			this.lblDo.Appearance.Options.UseTextOptions = true;
			this.lblDo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblDo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.lblDo.Location = new System.Drawing.Point( 12, 52 );
			this.lblDo.Name = r.a( -1386868427 );
			this.lblDo.Size = new System.Drawing.Size( 12, 13 );
			this.lblDo.TabIndex = 9;
			this.lblDo.Text = r.a( -1386854755 );
			this.lblDo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// filtrRozliczenie
			// 
			this.filtrRozliczenie.Controls.Add( this.cbNierozliczone );
			this.filtrRozliczenie.Controls.Add( this.cbRozliczone );
			this.filtrRozliczenie.FilterName = r.a( -1386833263 );
			this.filtrRozliczenie.Location = new System.Drawing.Point( 13, 204 );
			this.filtrRozliczenie.Name = r.a( -1386796256 );
			this.filtrRozliczenie.OriginalHeight = 80;
			this.filtrRozliczenie.Padding = new System.Windows.Forms.Padding( 3, 2, 2, 2 );
			this.filtrRozliczenie.Size = new System.Drawing.Size( 163, 80 );
			this.filtrRozliczenie.TabIndex = 40;
			this.filtrRozliczenie.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>( this.filter_FilterStateChanged );
			// 
			// cbNierozliczone
			// 
			this.cbNierozliczone.AutoSize = true;
			this.cbNierozliczone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbNierozliczone.ImageIndex = 74;
			this.cbNierozliczone.Location = new System.Drawing.Point( 21, 54 );
			this.cbNierozliczone.Name = r.a( -1386762593 );
			this.cbNierozliczone.Size = new System.Drawing.Size( 86, 17 );
			this.cbNierozliczone.TabIndex = 30;
			this.cbNierozliczone.Text = r.a( -1386854695 );
			this.cbNierozliczone.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cbNierozliczone.UseVisualStyleBackColor = false;
			// 
			// cbRozliczone
			// 
			this.cbRozliczone.AutoSize = true;
			this.cbRozliczone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbRozliczone.ImageIndex = 73;
			this.cbRozliczone.Location = new System.Drawing.Point( 21, 29 );
			this.cbRozliczone.Name = r.a( -1386762611 );
			this.cbRozliczone.Size = new System.Drawing.Size( 72, 17 );
			this.cbRozliczone.TabIndex = 29;
			this.cbRozliczone.Text = r.a( -1386762589 );
			this.cbRozliczone.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cbRozliczone.UseVisualStyleBackColor = false;
			// 
			// filtrData
			// 
			this.filtrData.DateFrom = new System.DateTime( 2017, 1, 1, 0, 0, 0, 0 );
			this.filtrData.DateTo = new System.DateTime( 2017, 12, 31, 0, 0, 0, 0 );
			this.filtrData.FilterName = r.a( -1386855314 );
			this.filtrData.Location = new System.Drawing.Point( 13, 3 );
			this.filtrData.Name = r.a( -1386820427 );
			this.filtrData.OriginalHeight = 198;
			this.filtrData.Padding = new System.Windows.Forms.Padding( 3, 2, 2, 2 );
			this.filtrData.Size = new System.Drawing.Size( 163, 198 );
			this.filtrData.TabIndex = 39;
			this.filtrData.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>( this.filter_FilterStateChanged );
			// 
			// filtrWlasciciel
			// 
			this.filtrWlasciciel.Controls.Add( this.beFirma );
			this.filtrWlasciciel.FilterName = r.a( -1386783713 );
			this.filtrWlasciciel.Location = new System.Drawing.Point( 13, 428 );
			this.filtrWlasciciel.Name = r.a( -1386762536 );
			this.filtrWlasciciel.OriginalHeight = 55;
			this.filtrWlasciciel.Padding = new System.Windows.Forms.Padding( 3, 2, 2, 2 );
			this.filtrWlasciciel.Size = new System.Drawing.Size( 163, 55 );
			this.filtrWlasciciel.TabIndex = 43;
			this.filtrWlasciciel.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>( this.filter_FilterStateChanged );
			// 
			// beFirma
			// 
			this.beFirma.Location = new System.Drawing.Point( 8, 26 );
			this.beFirma.MenuManager = this.barManager;
			this.beFirma.Name = r.a( -1386762553 );
			editorButtonImageOptions1.Image = ( ( System.Drawing.Image ) ( resources.GetObject( r.a( -1386866299 ) ) ) );
			this.beFirma.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)} );
			this.beFirma.Size = new System.Drawing.Size( 148, 22 );
			this.beFirma.TabIndex = 34;
			this.beFirma.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler( this.buttonEdit2_ButtonClick );
			this.beFirma.KeyUp += new System.Windows.Forms.KeyEventHandler( this.buttonEdit2_KeyUp );
			// 
			// barManager
			// 
			this.barManager.DockControls.Add( this.barDockControlTop );
			this.barManager.DockControls.Add( this.barDockControlBottom );
			this.barManager.DockControls.Add( this.barDockControlLeft );
			this.barManager.DockControls.Add( this.barDockControlRight );
			this.barManager.Form = this;
			this.barManager.MaxItemId = 1;
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point( 0, 0 );
			this.barDockControlTop.Manager = this.barManager;
			this.barDockControlTop.Size = new System.Drawing.Size( 950, 0 );
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point( 0, 901 );
			this.barDockControlBottom.Manager = this.barManager;
			this.barDockControlBottom.Size = new System.Drawing.Size( 950, 0 );
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point( 0, 0 );
			this.barDockControlLeft.Manager = this.barManager;
			this.barDockControlLeft.Size = new System.Drawing.Size( 0, 901 );
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point( 950, 0 );
			this.barDockControlRight.Manager = this.barManager;
			this.barDockControlRight.Size = new System.Drawing.Size( 0, 901 );
			// 
			// filtrBlokada
			// 
			this.filtrBlokada.Controls.Add( this.cbAktywne );
			this.filtrBlokada.Controls.Add( this.cbZablokowane );
			this.filtrBlokada.FilterName = r.a( -1386762502 );
			this.filtrBlokada.Location = new System.Drawing.Point( 13, 487 );
			this.filtrBlokada.Name = r.a( -1386762524 );
			this.filtrBlokada.OriginalHeight = 80;
			this.filtrBlokada.Padding = new System.Windows.Forms.Padding( 3, 2, 2, 2 );
			this.filtrBlokada.Size = new System.Drawing.Size( 163, 80 );
			this.filtrBlokada.TabIndex = 44;
			this.filtrBlokada.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>( this.filter_FilterStateChanged );
			// 
			// cbAktywne
			// 
			this.cbAktywne.AutoSize = true;
			this.cbAktywne.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbAktywne.ImageIndex = 43;
			this.cbAktywne.Location = new System.Drawing.Point( 21, 29 );
			this.cbAktywne.Name = r.a( -1386762733 );
			this.cbAktywne.Size = new System.Drawing.Size( 85, 17 );
			this.cbAktywne.TabIndex = 31;
			this.cbAktywne.Text = r.a( -1386762749 );
			this.cbAktywne.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cbAktywne.UseVisualStyleBackColor = false;
			// 
			// cbZablokowane
			// 
			this.cbZablokowane.AutoSize = true;
			this.cbZablokowane.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbZablokowane.ImageIndex = 51;
			this.cbZablokowane.Location = new System.Drawing.Point( 21, 54 );
			this.cbZablokowane.Name = r.a( -1386762703 );
			this.cbZablokowane.Size = new System.Drawing.Size( 99, 17 );
			this.cbZablokowane.TabIndex = 32;
			this.cbZablokowane.Text = r.a( -1386762719 );
			this.cbZablokowane.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cbZablokowane.UseVisualStyleBackColor = false;
			// 
			// filtrKontrahent
			// 
			this.filtrKontrahent.Controls.Add( this.beKontrahent );
			this.filtrKontrahent.FilterName = r.a( -1386822472 );
			this.filtrKontrahent.Location = new System.Drawing.Point( 13, 370 );
			this.filtrKontrahent.Name = r.a( -1386762662 );
			this.filtrKontrahent.OriginalHeight = 55;
			this.filtrKontrahent.Padding = new System.Windows.Forms.Padding( 3, 2, 2, 2 );
			this.filtrKontrahent.Size = new System.Drawing.Size( 163, 55 );
			this.filtrKontrahent.TabIndex = 42;
			this.filtrKontrahent.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>( this.filter_FilterStateChanged );
			// 
			// beKontrahent
			// 
			this.beKontrahent.Location = new System.Drawing.Point( 8, 26 );
			this.beKontrahent.MenuManager = this.barManager;
			this.beKontrahent.Name = r.a( -1386823968 );
			editorButtonImageOptions2.Image = Properties.Resources.Wyszukaj;
			this.beKontrahent.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)} );
			this.beKontrahent.Size = new System.Drawing.Size( 148, 22 );
			this.beKontrahent.TabIndex = 33;
			this.beKontrahent.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler( this.buttonEdit1_ButtonClick );
			this.beKontrahent.KeyUp += new System.Windows.Forms.KeyEventHandler( this.buttonEdit1_KeyUp );
			// 
			// filtrTerminowosc
			// 
			this.filtrTerminowosc.Controls.Add( this.cbNieuregulowane );
			this.filtrTerminowosc.Controls.Add( this.cbWTerminie );
			this.filtrTerminowosc.FilterName = r.a( -1386762687 );
			this.filtrTerminowosc.Location = new System.Drawing.Point( 13, 287 );
			this.filtrTerminowosc.Name = r.a( -1386762654 );
			this.filtrTerminowosc.OriginalHeight = 80;
			this.filtrTerminowosc.Padding = new System.Windows.Forms.Padding( 3, 2, 2, 2 );
			this.filtrTerminowosc.Size = new System.Drawing.Size( 163, 80 );
			this.filtrTerminowosc.TabIndex = 41;
			this.filtrTerminowosc.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>( this.filter_FilterStateChanged );
			// 
			// cbNieuregulowane
			// 
			this.cbNieuregulowane.AutoSize = true;
			this.cbNieuregulowane.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbNieuregulowane.Location = new System.Drawing.Point( 21, 54 );
			this.cbNieuregulowane.Name = r.a( -1386762647 );
			this.cbNieuregulowane.Size = new System.Drawing.Size( 76, 17 );
			this.cbNieuregulowane.TabIndex = 30;
			this.cbNieuregulowane.Text = r.a( -1386765922 );
			this.cbNieuregulowane.UseVisualStyleBackColor = false;
			// 
			// cbWTerminie
			// 
			this.cbWTerminie.AutoSize = true;
			this.cbWTerminie.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbWTerminie.Location = new System.Drawing.Point( 21, 29 );
			this.cbWTerminie.Name = r.a( -1386765940 );
			this.cbWTerminie.Size = new System.Drawing.Size( 72, 17 );
			this.cbWTerminie.TabIndex = 29;
			this.cbWTerminie.Text = r.a( -1386765891 );
			this.cbWTerminie.UseVisualStyleBackColor = false;
			// 
			// lnkNieZaplacone
			// 
			this.lnkNieZaplacone.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.lnkNieZaplacone.Location = new System.Drawing.Point( 10, 617 );
			this.lnkNieZaplacone.Name = r.a( -1386765870 );
			this.lnkNieZaplacone.Size = new System.Drawing.Size( 134, 15 );
			this.lnkNieZaplacone.TabIndex = 36;
			this.lnkNieZaplacone.TabStop = true;
			this.lnkNieZaplacone.Text = r.a( -1386765888 );
			this.lnkNieZaplacone.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.lnkNieZaplacone_LinkClicked );
			// 
			// lnkNierozliczone
			// 
			this.lnkNierozliczone.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.lnkNierozliczone.Location = new System.Drawing.Point( 10, 594 );
			this.lnkNierozliczone.Name = r.a( -1386766061 );
			this.lnkNierozliczone.Size = new System.Drawing.Size( 134, 15 );
			this.lnkNierozliczone.TabIndex = 35;
			this.lnkNierozliczone.TabStop = true;
			this.lnkNierozliczone.Text = r.a( -1386766079 );
			this.lnkNierozliczone.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.lnkNierozliczone_LinkClicked );
			// 
			// lnkWszystkie
			// 
			this.lnkWszystkie.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.lnkWszystkie.Location = new System.Drawing.Point( 10, 572 );
			this.lnkWszystkie.Name = r.a( -1386765994 );
			this.lnkWszystkie.Size = new System.Drawing.Size( 134, 15 );
			this.lnkWszystkie.TabIndex = 34;
			this.lnkWszystkie.TabStop = true;
			this.lnkWszystkie.Text = r.a( -1386766012 );
			this.lnkWszystkie.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.lnkWszystkie_LinkClicked );
			// 
			// panelAkcje
			// 
			this.panelAkcje.BorderColor = System.Drawing.Color.FromArgb( 127, 157, 185 );
			this.panelAkcje.BorderMargin = 8;
			this.panelAkcje.ButtonVisible = false;
			this.panelAkcje.Controls.Add( this.lnkEksportEdi );
			this.panelAkcje.Controls.Add( this.lnkZapiszPdf );
			this.panelAkcje.Controls.Add( this.lnkPotwierdzenie );
			this.panelAkcje.Controls.Add( this.lnkPrzypomnienie );
			this.panelAkcje.Controls.Add( this.lnkWyslijMaile );
			this.panelAkcje.Controls.Add( this.lnkRozlicz );
			this.panelAkcje.Controls.Add( this.lnkDoZaplaty );
			this.panelAkcje.Controls.Add( this.lnkNieDoZaplaty );
			this.panelAkcje.Controls.Add( this.lnkZestawienie );
			this.panelAkcje.Controls.Add( this.lnkDrukuj );
			this.panelAkcje.Controls.Add( this.lnkWystawKorekte );
			this.panelAkcje.Controls.Add( this.lnkWyslijKsef );
			this.panelAkcje.Controls.Add( this.lnkWyslijPef );
			this.panelAkcje.Controls.Add( this.lnkLicencjaKpo );
			this.panelAkcje.Controls.Add( this.lnkLicencjaEmail );
			this.panelAkcje.Controls.Add( this.lnkParagon );
			this.panelAkcje.Controls.Add( this.lnkKopiuj );
			this.panelAkcje.Controls.Add( this.lnkDodajDoTerminarza );
			this.panelAkcje.Controls.Add( this.lnkUsun );
			this.panelAkcje.Controls.Add( this.lnkEdytuj );
			this.panelAkcje.Controls.Add( this.lnkNowa );
			this.panelAkcje.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelAkcje.HeaderText = "";
			this.panelAkcje.HeaderVisible = false;
			this.panelAkcje.Location = new System.Drawing.Point( 0, 0 );
			this.panelAkcje.Name = r.a( -1386789826 );
			this.panelAkcje.Padding = new System.Windows.Forms.Padding( 8, 8, 0, 0 );
			this.panelAkcje.PanelType = CommonControls.EFinePanelType.Side;
			this.panelAkcje.Size = new System.Drawing.Size( 215, 901 );
			this.panelAkcje.TabIndex = 15;
			// 
			// lnkEksportEdi
			// 
			this.lnkEksportEdi.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkEksportEdi.IconMargin = 0;
			this.lnkEksportEdi.ImageCollection = this.imageCollection;
			this.lnkEksportEdi.ImageIndex = 16;
			this.lnkEksportEdi.ImageList = null;
			this.lnkEksportEdi.LinkMargin = 6;
			this.lnkEksportEdi.LinkText = r.a( -1386771126 );
			this.lnkEksportEdi.Location = new System.Drawing.Point( 8, 524 );
			this.lnkEksportEdi.Name = r.a( -1386771321 );
			this.lnkEksportEdi.Size = new System.Drawing.Size( 207, 30 );
			this.lnkEksportEdi.TabIndex = 32;
			this.lnkEksportEdi.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.lnkEksportEdi_LinkClicked );
			// 
			// imageCollection
			// 
			this.imageCollection.ImageStream = ( ( DevExpress.Utils.ImageCollectionStreamer ) ( resources.GetObject( r.a( -1386870957 ) ) ) );
			this.imageCollection.InsertGalleryImage( r.a( -1386790128 ), r.a( -1386790136 ), DevExpress.Images.ImageResourceCache.Default.GetImage( r.a( -1386790136 ) ), 0 );
			this.imageCollection.Images.SetKeyName( 0, r.a( -1386790128 ) );
			this.imageCollection.InsertGalleryImage( r.a( -1386790061 ), r.a( -1386790076 ), DevExpress.Images.ImageResourceCache.Default.GetImage( r.a( -1386790076 ) ), 1 );
			this.imageCollection.Images.SetKeyName( 1, r.a( -1386790061 ) );
			this.imageCollection.InsertGalleryImage( r.a( -1386790043 ), r.a( -1386790272 ), DevExpress.Images.ImageResourceCache.Default.GetImage( r.a( -1386790272 ) ), 2 );
			this.imageCollection.Images.SetKeyName( 2, r.a( -1386790043 ) );
			this.imageCollection.InsertGalleryImage( r.a( -1386790226 ), r.a( -1386790205 ), DevExpress.Images.ImageResourceCache.Default.GetImage( r.a( -1386790205 ) ), 3 );
			this.imageCollection.Images.SetKeyName( 3, r.a( -1386790226 ) );
			this.imageCollection.InsertGalleryImage( r.a( -1386790176 ), r.a( -1386790374 ), DevExpress.Images.ImageResourceCache.Default.GetImage( r.a( -1386790374 ) ), 4 );
			this.imageCollection.Images.SetKeyName( 4, r.a( -1386790176 ) );
			this.imageCollection.InsertGalleryImage( r.a( -1386790343 ), r.a( -1386790319 ), DevExpress.Images.ImageResourceCache.Default.GetImage( r.a( -1386790319 ) ), 5 );
			this.imageCollection.Images.SetKeyName( 5, r.a( -1386790343 ) );
			this.imageCollection.InsertGalleryImage( r.a( -1386778735 ), r.a( -1386778738 ), DevExpress.Images.ImageResourceCache.Default.GetImage( r.a( -1386778738 ) ), 6 );
			this.imageCollection.Images.SetKeyName( 6, r.a( -1386778735 ) );
			this.imageCollection.InsertGalleryImage( r.a( -1386790278 ), r.a( -1386790289 ), DevExpress.Images.ImageResourceCache.Default.GetImage( r.a( -1386790289 ) ), 7 );
			this.imageCollection.Images.SetKeyName( 7, r.a( -1386790278 ) );
			this.imageCollection.InsertGalleryImage( r.a( -1386789492 ), r.a( -1386789464 ), DevExpress.Images.ImageResourceCache.Default.GetImage( r.a( -1386789464 ) ), 8 );
			this.imageCollection.Images.SetKeyName( 8, r.a( -1386789492 ) );
			this.imageCollection.InsertGalleryImage( r.a( -1386789386 ), r.a( -1386789397 ), DevExpress.Images.ImageResourceCache.Default.GetImage( r.a( -1386789397 ) ), 9 );
			this.imageCollection.Images.SetKeyName( 9, r.a( -1386789386 ) );
			this.imageCollection.Images.SetKeyName( 10, r.a( -1386789624 ) );
			this.imageCollection.Images.SetKeyName( 11, r.a( -1386790795 ) );
			this.imageCollection.Images.SetKeyName( 12, r.a( -1386790012 ) );
			this.imageCollection.InsertGalleryImage( r.a( -1386789571 ), r.a( -1386789545 ), DevExpress.Images.ImageResourceCache.Default.GetImage( r.a( -1386789545 ) ), 13 );
			this.imageCollection.Images.SetKeyName( 13, r.a( -1386789571 ) );
			this.imageCollection.InsertGalleryImage( r.a( -1386789512 ), r.a( -1386789744 ), DevExpress.Images.ImageResourceCache.Default.GetImage( r.a( -1386789744 ) ), 14 );
			this.imageCollection.Images.SetKeyName( 14, r.a( -1386789512 ) );
			this.imageCollection.InsertGalleryImage( r.a( -1386771270 ), r.a( -1386771246 ), DevExpress.Images.ImageResourceCache.Default.GetImage( r.a( -1386771246 ) ), 15 );
			this.imageCollection.Images.SetKeyName( 15, r.a( -1386771270 ) );
			this.imageCollection.Images.SetKeyName( 16, r.a( -1386771211 ) );
			this.imageCollection.Images.SetKeyName( 17, r.a( -1386771218 ) );
			this.imageCollection.Images.SetKeyName( 18, r.a( -1386766331 ) );
			this.imageCollection.Images.SetKeyName( 19, r.a( -1386771456 ) );
			// 
			// lnkZapiszPdf
			// 
			this.lnkZapiszPdf.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkZapiszPdf.IconMargin = 0;
			this.lnkZapiszPdf.ImageCollection = this.imageCollection;
			this.lnkZapiszPdf.ImageIndex = 8;
			this.lnkZapiszPdf.ImageList = null;
			this.lnkZapiszPdf.LinkMargin = 6;
			this.lnkZapiszPdf.LinkText = r.a( -1386766189 );
			this.lnkZapiszPdf.Location = new System.Drawing.Point( 8, 501 );
			this.lnkZapiszPdf.Name = r.a( -1386766164 );
			this.lnkZapiszPdf.Size = new System.Drawing.Size( 207, 23 );
			this.lnkZapiszPdf.TabIndex = 21;
			this.lnkZapiszPdf.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.lnkZapiszPdf_LinkClicked );
			// 
			// lnkPotwierdzenie
			// 
			this.lnkPotwierdzenie.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkPotwierdzenie.IconMargin = 0;
			this.lnkPotwierdzenie.ImageCollection = this.imageCollection;
			this.lnkPotwierdzenie.ImageIndex = 7;
			this.lnkPotwierdzenie.ImageList = null;
			this.lnkPotwierdzenie.LinkMargin = 6;
			this.lnkPotwierdzenie.LinkText = r.a( -1386766300 );
			this.lnkPotwierdzenie.Location = new System.Drawing.Point( 8, 471 );
			this.lnkPotwierdzenie.Name = r.a( -1386766229 );
			this.lnkPotwierdzenie.Size = new System.Drawing.Size( 207, 30 );
			this.lnkPotwierdzenie.TabIndex = 24;
			this.lnkPotwierdzenie.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.lnkPotwierdzenie_LinkClicked );
			// 
			// lnkPrzypomnienie
			// 
			this.lnkPrzypomnienie.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkPrzypomnienie.IconMargin = 0;
			this.lnkPrzypomnienie.ImageCollection = this.imageCollection;
			this.lnkPrzypomnienie.ImageIndex = 7;
			this.lnkPrzypomnienie.ImageList = null;
			this.lnkPrzypomnienie.LinkMargin = 6;
			this.lnkPrzypomnienie.LinkText = r.a( -1386765438 );
			this.lnkPrzypomnienie.Location = new System.Drawing.Point( 8, 448 );
			this.lnkPrzypomnienie.Name = r.a( -1386765347 );
			this.lnkPrzypomnienie.Size = new System.Drawing.Size( 207, 23 );
			this.lnkPrzypomnienie.TabIndex = 22;
			this.lnkPrzypomnienie.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.lnkPrzypomnienie_LinkClicked );
			// 
			// lnkWyslijMaile
			// 
			this.lnkWyslijMaile.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkWyslijMaile.IconMargin = 0;
			this.lnkWyslijMaile.ImageCollection = this.imageCollection;
			this.lnkWyslijMaile.ImageIndex = 7;
			this.lnkWyslijMaile.ImageList = null;
			this.lnkWyslijMaile.LinkMargin = 6;
			this.lnkWyslijMaile.LinkText = r.a( -1386765324 );
			this.lnkWyslijMaile.Location = new System.Drawing.Point( 8, 425 );
			this.lnkWyslijMaile.Name = r.a( -1386765519 );
			this.lnkWyslijMaile.Size = new System.Drawing.Size( 207, 23 );
			this.lnkWyslijMaile.TabIndex = 20;
			this.lnkWyslijMaile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.lnkWyslijMaile_LinkClicked );
			// 
			// lnkRozlicz
			// 
			this.lnkRozlicz.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkRozlicz.IconMargin = 0;
			this.lnkRozlicz.ImageCollection = this.imageCollection;
			this.lnkRozlicz.ImageIndex = 6;
			this.lnkRozlicz.ImageList = null;
			this.lnkRozlicz.LinkMargin = 6;
			this.lnkRozlicz.LinkText = r.a( -1386765535 );
			this.lnkRozlicz.Location = new System.Drawing.Point( 8, 395 );
			this.lnkRozlicz.Name = r.a( -1386765494 );
			this.lnkRozlicz.Size = new System.Drawing.Size( 207, 30 );
			this.lnkRozlicz.TabIndex = 17;
			this.lnkRozlicz.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.lnkRozlicz_LinkClicked );
			// 
			// lnkDoZaplaty
			// 
			this.lnkDoZaplaty.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkDoZaplaty.IconMargin = 2;
			this.lnkDoZaplaty.ImageCollection = this.imageCollection;
			this.lnkDoZaplaty.ImageIndex = 11;
			this.lnkDoZaplaty.ImageList = null;
			this.lnkDoZaplaty.LinkMargin = 6;
			this.lnkDoZaplaty.LinkText = r.a( -1386765447 );
			this.lnkDoZaplaty.Location = new System.Drawing.Point( 8, 365 );
			this.lnkDoZaplaty.Name = r.a( -1386765696 );
			this.lnkDoZaplaty.Size = new System.Drawing.Size( 207, 30 );
			this.lnkDoZaplaty.TabIndex = 14;
			this.lnkDoZaplaty.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.lnkDoZaplaty_LinkClicked );
			// 
			// lnkNieDoZaplaty
			// 
			this.lnkNieDoZaplaty.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkNieDoZaplaty.IconMargin = 2;
			this.lnkNieDoZaplaty.ImageCollection = this.imageCollection;
			this.lnkNieDoZaplaty.ImageIndex = 12;
			this.lnkNieDoZaplaty.ImageList = null;
			this.lnkNieDoZaplaty.LinkMargin = 6;
			this.lnkNieDoZaplaty.LinkText = r.a( -1386765641 );
			this.lnkNieDoZaplaty.Location = new System.Drawing.Point( 8, 342 );
			this.lnkNieDoZaplaty.Name = r.a( -1386765602 );
			this.lnkNieDoZaplaty.Size = new System.Drawing.Size( 207, 23 );
			this.lnkNieDoZaplaty.TabIndex = 13;
			this.lnkNieDoZaplaty.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.lnkNieDoZaplaty_LinkClicked );
			// 
			// lnkZestawienie
			// 
			this.lnkZestawienie.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkZestawienie.IconMargin = 0;
			this.lnkZestawienie.ImageCollection = this.imageCollection;
			this.lnkZestawienie.ImageIndex = 4;
			this.lnkZestawienie.ImageList = null;
			this.lnkZestawienie.LinkMargin = 6;
			this.lnkZestawienie.LinkText = r.a( -1386771393 );
			this.lnkZestawienie.Location = new System.Drawing.Point( 8, 312 );
			this.lnkZestawienie.Name = r.a( -1386771361 );
			this.lnkZestawienie.Size = new System.Drawing.Size( 207, 30 );
			this.lnkZestawienie.TabIndex = 19;
			this.lnkZestawienie.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.lnkZestawienie_LinkClicked );
			// 
			// lnkDrukuj
			// 
			this.lnkDrukuj.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkDrukuj.IconMargin = 0;
			this.lnkDrukuj.ImageCollection = this.imageCollection;
			this.lnkDrukuj.ImageIndex = 4;
			this.lnkDrukuj.ImageList = null;
			this.lnkDrukuj.LinkMargin = 6;
			this.lnkDrukuj.LinkText = r.a( -1386765619 );
			this.lnkDrukuj.Location = new System.Drawing.Point( 8, 289 );
			this.lnkDrukuj.Name = r.a( -1386765808 );
			this.lnkDrukuj.Size = new System.Drawing.Size( 207, 23 );
			this.lnkDrukuj.TabIndex = 7;
			this.lnkDrukuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.lnkDrukuj_LinkClicked );
			// 
			// lnkWystawKorekte
			// 
			this.lnkWystawKorekte.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkWystawKorekte.IconMargin = 0;
			this.lnkWystawKorekte.ImageCollection = this.imageCollection;
			this.lnkWystawKorekte.ImageIndex = 13;
			this.lnkWystawKorekte.ImageList = null;
			this.lnkWystawKorekte.LinkMargin = 6;
			this.lnkWystawKorekte.LinkText = r.a( -1386765816 );
			this.lnkWystawKorekte.Location = new System.Drawing.Point( 8, 259 );
			this.lnkWystawKorekte.Name = r.a( -1386765777 );
			this.lnkWystawKorekte.Size = new System.Drawing.Size( 207, 30 );
			this.lnkWystawKorekte.TabIndex = 8;
			this.lnkWystawKorekte.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.lnkWystawKorekte_LinkClicked );
			// 
			// lnkDodajDoTerminarza
			// 
			this.lnkDodajDoTerminarza.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkDodajDoTerminarza.IconMargin = 0;
			this.lnkDodajDoTerminarza.ImageCollection = this.imageCollection;
			this.lnkDodajDoTerminarza.ImageIndex = 18;
			this.lnkDodajDoTerminarza.ImageList = null;
			this.lnkDodajDoTerminarza.LinkMargin = 6;
			this.lnkDodajDoTerminarza.LinkText = r.a( -1386764895 );
			this.lnkDodajDoTerminarza.Location = new System.Drawing.Point( 8, 84 );
			this.lnkDodajDoTerminarza.Margin = new System.Windows.Forms.Padding( 3, 3, 3, 0 );
			this.lnkDodajDoTerminarza.Name = r.a( -1386764858 );
			this.lnkDodajDoTerminarza.Size = new System.Drawing.Size( 207, 30 );
			this.lnkDodajDoTerminarza.TabIndex = 34;
			this.lnkDodajDoTerminarza.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.lnkDodajDoTerminarza_LinkClicked );
			// 
			// lnkWyslijKsef
			// 
			this.lnkWyslijKsef.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkWyslijKsef.IconMargin = 0;
			this.lnkWyslijKsef.ImageCollection = this.imageCollection;
			this.lnkWyslijKsef.ImageIndex = 0;
			this.lnkWyslijKsef.ImageList = null;
			this.lnkWyslijKsef.LinkMargin = 6;
			this.lnkWyslijKsef.LinkText = r.a( -1386765758 );
			this.lnkWyslijKsef.Location = new System.Drawing.Point( 8, 229 );
			this.lnkWyslijKsef.Margin = new System.Windows.Forms.Padding( 3, 3, 3, 0 );
			this.lnkWyslijKsef.Name = r.a( -1386765703 );
			this.lnkWyslijKsef.Size = new System.Drawing.Size( 207, 30 );
			this.lnkWyslijKsef.TabIndex = 33;
			this.lnkWyslijKsef.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.lnkWyslijKsef_LinkClicked );
			// 
			// lnkWyslijPef
			// 
			this.lnkWyslijPef.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkWyslijPef.IconMargin = 0;
			this.lnkWyslijPef.ImageCollection = this.imageCollection;
			this.lnkWyslijPef.ImageIndex = 0;
			this.lnkWyslijPef.ImageList = null;
			this.lnkWyslijPef.LinkMargin = 6;
			this.lnkWyslijPef.LinkText = r.a( -1386771333 );
			this.lnkWyslijPef.Location = new System.Drawing.Point( 8, 206 );
			this.lnkWyslijPef.Name = r.a( -1386770543 );
			this.lnkWyslijPef.Size = new System.Drawing.Size( 207, 23 );
			this.lnkWyslijPef.TabIndex = 31;
			this.lnkWyslijPef.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.lnkWyslijPef_LinkClicked );
			// 
			// lnkLicencjaKpo
			// 
			this.lnkLicencjaKpo.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkLicencjaKpo.IconMargin = 0;
			this.lnkLicencjaKpo.ImageCollection = this.imageCollection;
			this.lnkLicencjaKpo.ImageIndex = 0;
			this.lnkLicencjaKpo.ImageList = null;
			this.lnkLicencjaKpo.LinkMargin = 6;
			this.lnkLicencjaKpo.LinkText = r.a( -1386770555 );
			this.lnkLicencjaKpo.Location = new System.Drawing.Point( 8, 183 );
			this.lnkLicencjaKpo.Margin = new System.Windows.Forms.Padding( 3, 3, 3, 0 );
			this.lnkLicencjaKpo.Name = r.a( -1386770472 );
			this.lnkLicencjaKpo.Size = new System.Drawing.Size( 207, 23 );
			this.lnkLicencjaKpo.TabIndex = 30;
			this.lnkLicencjaKpo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.lnkLicencjaKpo_LinkClicked );
			// 
			// lnkLicencjaEmail
			// 
			this.lnkLicencjaEmail.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkLicencjaEmail.IconMargin = 0;
			this.lnkLicencjaEmail.ImageCollection = this.imageCollection;
			this.lnkLicencjaEmail.ImageIndex = 0;
			this.lnkLicencjaEmail.ImageList = null;
			this.lnkLicencjaEmail.LinkMargin = 6;
			this.lnkLicencjaEmail.LinkText = r.a( -1386762012 );
			this.lnkLicencjaEmail.Location = new System.Drawing.Point( 8, 160 );
			this.lnkLicencjaEmail.Margin = new System.Windows.Forms.Padding( 3, 3, 3, 0 );
			this.lnkLicencjaEmail.Name = r.a( -1386770445 );
			this.lnkLicencjaEmail.Size = new System.Drawing.Size( 207, 23 );
			this.lnkLicencjaEmail.TabIndex = 29;
			this.lnkLicencjaEmail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.lnkLicencjaEmail_LinkClicked );
			// 
			// lnkParagon
			// 
			this.lnkParagon.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkParagon.IconMargin = 0;
			this.lnkParagon.ImageCollection = this.imageCollection;
			this.lnkParagon.ImageIndex = 0;
			this.lnkParagon.ImageList = null;
			this.lnkParagon.LinkMargin = 6;
			this.lnkParagon.LinkText = r.a( -1386770450 );
			this.lnkParagon.Location = new System.Drawing.Point( 8, 137 );
			this.lnkParagon.Margin = new System.Windows.Forms.Padding( 3, 3, 3, 0 );
			this.lnkParagon.Name = r.a( -1386770674 );
			this.lnkParagon.Size = new System.Drawing.Size( 207, 23 );
			this.lnkParagon.TabIndex = 28;
			this.lnkParagon.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.lnkParagon_LinkClicked );
			// 
			// lnkKopiuj
			// 
			this.lnkKopiuj.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkKopiuj.IconMargin = 0;
			this.lnkKopiuj.ImageCollection = this.imageCollection;
			this.lnkKopiuj.ImageIndex = 3;
			this.lnkKopiuj.ImageList = null;
			this.lnkKopiuj.LinkMargin = 6;
			this.lnkKopiuj.LinkText = r.a( -1386765717 );
			this.lnkKopiuj.Location = new System.Drawing.Point( 8, 114 );
			this.lnkKopiuj.Name = r.a( -1386764914 );
			this.lnkKopiuj.Size = new System.Drawing.Size( 207, 23 );
			this.lnkKopiuj.TabIndex = 23;
			this.lnkKopiuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.lbDeliveryNote_Click );
			// 
			// lnkUsun
			// 
			this.lnkUsun.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkUsun.IconMargin = 0;
			this.lnkUsun.ImageCollection = this.imageCollection;
			this.lnkUsun.ImageIndex = 2;
			this.lnkUsun.ImageList = null;
			this.lnkUsun.LinkMargin = 6;
			this.lnkUsun.LinkText = r.a( -1386764808 );
			this.lnkUsun.Location = new System.Drawing.Point( 8, 54 );
			this.lnkUsun.Name = r.a( -1386765029 );
			this.lnkUsun.Size = new System.Drawing.Size( 207, 30 );
			this.lnkUsun.TabIndex = 4;
			this.lnkUsun.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.lnkUsun_LinkClicked );
			// 
			// lnkEdytuj
			// 
			this.lnkEdytuj.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkEdytuj.IconMargin = 0;
			this.lnkEdytuj.ImageCollection = this.imageCollection;
			this.lnkEdytuj.ImageIndex = 1;
			this.lnkEdytuj.ImageList = null;
			this.lnkEdytuj.LinkMargin = 6;
			this.lnkEdytuj.LinkText = r.a( -1386765044 );
			this.lnkEdytuj.Location = new System.Drawing.Point( 8, 31 );
			this.lnkEdytuj.Name = r.a( -1386764973 );
			this.lnkEdytuj.Size = new System.Drawing.Size( 207, 23 );
			this.lnkEdytuj.TabIndex = 3;
			this.lnkEdytuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.lnkEdytuj_LinkClicked );
			// 
			// lnkNowa
			// 
			this.lnkNowa.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkNowa.IconMargin = 0;
			this.lnkNowa.ImageCollection = this.imageCollection;
			this.lnkNowa.ImageIndex = 0;
			this.lnkNowa.ImageList = null;
			this.lnkNowa.LinkMargin = 6;
			this.lnkNowa.LinkText = r.a( -1386764982 );
			this.lnkNowa.Location = new System.Drawing.Point( 8, 8 );
			this.lnkNowa.Name = r.a( -1386764935 );
			this.lnkNowa.Size = new System.Drawing.Size( 207, 23 );
			this.lnkNowa.TabIndex = 2;
			this.lnkNowa.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.lbCreateNote_Click );
			// 
			// timerOdswiezania
			// 
			this.timerOdswiezania.Interval = 250;
			this.timerOdswiezania.Tick += new System.EventHandler( this.LoadTimer_Tick );
			// 
			// gridFaktury
			// 
			this.gridFaktury.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridFaktury.Location = new System.Drawing.Point( 215, 0 );
			this.gridFaktury.Name = r.a( -1386761996 );
			this.gridFaktury.Size = new System.Drawing.Size( 555, 901 );
			this.gridFaktury.TabIndex = 20;
			// 
			// barSubItem
			// 
			this.barSubItem.Caption = r.a( -1386799888 );
			this.barSubItem.Id = 0;
			this.barSubItem.Name = r.a( -1386799888 );
			// 
			// FFakturySprzedazy
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 950, 901 );
			this.Controls.Add( this.gridFaktury );
			this.Controls.Add( this.panelFiltry );
			this.Controls.Add( this.panelAkcje );
			this.Controls.Add( this.barDockControlLeft );
			this.Controls.Add( this.barDockControlRight );
			this.Controls.Add( this.barDockControlBottom );
			this.Controls.Add( this.barDockControlTop );
			this.Guid = new System.Guid( r.a( -1386762207 ) );
			this.ImageIndex = -1;
			this.Name = r.a( -1386770652 );
			this.Text = r.a( -1386831203 );
			this.panelFiltry.ResumeLayout( false );
			( ( System.ComponentModel.ISupportInitialize ) ( this.filtrWyslane ) ).EndInit();
			this.filtrWyslane.ResumeLayout( false );
			this.filtrWyslane.PerformLayout();
			( ( System.ComponentModel.ISupportInitialize ) ( this.filtrTerminZaplaty ) ).EndInit();
			this.filtrTerminZaplaty.ResumeLayout( false );
			this.filtrTerminZaplaty.PerformLayout();
			( ( System.ComponentModel.ISupportInitialize ) ( this.deTerminOd.Properties.CalendarTimeProperties ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.deTerminOd.Properties ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.deTerminDo.Properties.CalendarTimeProperties ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.deTerminDo.Properties ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.filtrRozliczenie ) ).EndInit();
			this.filtrRozliczenie.ResumeLayout( false );
			this.filtrRozliczenie.PerformLayout();
			( ( System.ComponentModel.ISupportInitialize ) ( this.filtrData ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.filtrWlasciciel ) ).EndInit();
			this.filtrWlasciciel.ResumeLayout( false );
			this.filtrWlasciciel.PerformLayout();
			( ( System.ComponentModel.ISupportInitialize ) ( this.beFirma.Properties ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.barManager ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.filtrBlokada ) ).EndInit();
			this.filtrBlokada.ResumeLayout( false );
			this.filtrBlokada.PerformLayout();
			( ( System.ComponentModel.ISupportInitialize ) ( this.filtrKontrahent ) ).EndInit();
			this.filtrKontrahent.ResumeLayout( false );
			this.filtrKontrahent.PerformLayout();
			( ( System.ComponentModel.ISupportInitialize ) ( this.beKontrahent.Properties ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.filtrTerminowosc ) ).EndInit();
			this.filtrTerminowosc.ResumeLayout( false );
			this.filtrTerminowosc.PerformLayout();
			this.panelAkcje.ResumeLayout( false );
			( ( System.ComponentModel.ISupportInitialize ) ( this.imageCollection ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.gridFaktury ) ).EndInit();
			this.ResumeLayout( false );
			this.PerformLayout();
		}

		#endregion
	}
}
