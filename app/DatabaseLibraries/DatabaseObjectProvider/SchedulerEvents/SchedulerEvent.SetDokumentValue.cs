using BaseClasses.Enums;
using static BaseClasses.Enums.Filtr;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Logging;

using DatabaseLibraries.DatabaseObjectProvider.Dokumenty;

using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Security;

namespace DatabaseLibraries.DatabaseObjectProvider.SchedulerEvents
{
	/// <summary>
	/// Dokument SchedulerEvent (wykorzystywany dla wydarzeń z kalendarza SchedulerGrid
	/// </summary>
	public class SchedulerEvent : IAuditableDocument
	{
		private CSchedulerEvent _dokument;

		/// <summary>
		/// Konstruktor obiektu z pustym dokumentem.
		/// </summary>
		public SchedulerEvent()
		{
			this.SetDokumentValue( new CSchedulerEvent() );
		}

		/// <summary>
		/// Dokument SchedulerEvent.
		/// </summary>
		public CSchedulerEvent Dokument { get => _dokument; }


		/// <summary>
		/// Setter właściwości Dokument.
		/// </summary>
		/// <param name="value">Nowa Wartość dokumentu.</param>
		private void SetDokumentValue( CSchedulerEvent value )
		{
			_dokument = value;
		}

		/// <summary>
		/// Funkcja usuwająca dokument o podanym ID z bazy danych.
		/// </summary>
		/// <param name="id">ID usuwanego dokumentu.</param>
		public static void UsunEvent( int id )
		{
			// The event is loaded first so the audit and the timestamp key have its full data, not
			// just the id.
			UsunEvent( WczytajEvent( id ) );
		}

		/// <summary>
		/// Funkcja usuwająca dokument z bazy danych.
		/// </summary>
		/// <param name="schedulerEvent">Usuwany dokument.</param>
		public static void UsunEvent( CSchedulerEvent schedulerEvent )
		{
			SchedulerEvent scheduler = new SchedulerEvent();
			scheduler.SetDokumentValue( schedulerEvent );

			UsunEvent( scheduler );
		}

		/// <summary>
		/// Funkcja usuwająca dokument z bazy danych.
		/// </summary>
		/// <param name="schedulerEvent">Usuwany dokument.</param>
		public static void UsunEvent( SchedulerEvent schedulerEvent )
		{
			// usunięcie z bazy danych
			using( NavBDSchedulerEvents nav = new NavBDSchedulerEvents() )
			{
				nav.UsunEvent( schedulerEvent.Dokument.ID );
			}

			// The history entry is written after the delete, so an audit entry appears only when
			// deletion did not throw.
			AuditorHolder.Auditor.SaveHistory( schedulerEvent, HistoryOfChangesOperation.Delete );

			// The key joins entity and user ids, for example entity 3 and user 7 give
			// "NewSchedulerEvent-3-7"; it must match the key used when saving.
			StateHolderHelper.SetTimeStampFor( $"NewSchedulerEvent-{schedulerEvent.Dokument.ID_Podmiotu}-{schedulerEvent.Dokument.ID_Uzytkownika}" );
		}

		/// <summary>
		/// Funkcja wczytujące dokument po ID z bazy danych.
		/// </summary>
		/// <param name="id">ID szukanego dokumentu.</param>
		/// <returns>Wartość szukanego dokumentu.</returns>
		public static SchedulerEvent WczytajEvent( int id )
		{
			var schedulerEvent = new SchedulerEvent();
			using( NavBDSchedulerEvents nav = new NavBDSchedulerEvents() )
			{
				DataRow row = nav.DajEvent( id );

				schedulerEvent.SetDokumentValue( CSchedulerEvent.ReadRow( row ) );
			}

			return schedulerEvent;
		}

		/// <summary>
		/// Funkcja wczytujące dokument po Guid'zie z bazy danych.
		/// </summary>
		/// <param name="guid">Guid szukanego dokumentu.</param>
		/// <returns>Wartość szukanego dokumentu.</returns>
		public static SchedulerEvent WczytajEvent( Guid guid )
		{
			var schedulerEvent = new SchedulerEvent();
			using( NavBDSchedulerEvents nav = new NavBDSchedulerEvents() )
			{
				DataRow row = nav.DajEvent( guid );

				schedulerEvent.SetDokumentValue( CSchedulerEvent.ReadRow( row ) );
			}

			return schedulerEvent;
		}

		/// <summary>
		/// Metoda statyczna zapisująca dokument do bazy danych.
		/// </summary>
		/// <param name="schedulerEvent">Dokument SchedulerEvent do zapisania.</param>
		/// <returns>Zapisany dokument SchedulerEvent.</returns>
		public static SchedulerEvent ZapiszEvent( CSchedulerEvent schedulerEvent )
		{
			SchedulerEvent scheduler = new SchedulerEvent();
			scheduler.SetDokumentValue( schedulerEvent );

			return ZapiszEvent( scheduler );
		}

		/// <summary>
		/// Metoda statyczna zapisująca dokument do bazy danych.
		/// </summary>
		/// <param name="schedulerEvent">Dokument SchedulerEvent do zapisania.</param>
		/// <returns>Zapisany dokument SchedulerEvent.</returns>
		public static SchedulerEvent ZapiszEvent( SchedulerEvent schedulerEvent )
		{
			SchedulerEvent zapisanyScheduler;

			// Only a positive ID updates; zero or negative creates a new event.
			if( schedulerEvent.Dokument.ID > 0 )
			{
				// Aktualizacja
				using( NavBDSchedulerEvents nav = new NavBDSchedulerEvents() )
				{
					DataRow row = nav.DajEvent( schedulerEvent.Dokument.ID );
					CSchedulerEvent.WriteRow( schedulerEvent.Dokument, row );
					// zapis do bazy danych
					nav.UpdateData();
				}

				// An update can be reloaded by ID because the ID is already known.
				zapisanyScheduler = WczytajEvent( schedulerEvent.Dokument.ID );

				AuditorHolder.Auditor.SaveHistory( zapisanyScheduler, HistoryOfChangesOperation.Update );
			}
			else
			{
				// Tworzenie nowego dokumentu
				using( NavBDSchedulerEvents nav = new NavBDSchedulerEvents() )
				{
					DataSet dSet = nav.GetEmptyDataSet();
					// The new row comes from an empty data set, so UpdateData inserts it rather
					// than changing an existing row.
					DataRow row = dSet.Tables[ 0 ].NewRow();
					CSchedulerEvent.WriteRow( schedulerEvent.Dokument, row );
					dSet.Tables[ 0 ].Rows.Add( row );

					nav.UpdateData();
				}

				// A new event is reloaded by Guid because its database ID is not known here yet.
				zapisanyScheduler = WczytajEvent( schedulerEvent.Dokument.Guid );

				AuditorHolder.Auditor.SaveHistory( zapisanyScheduler, HistoryOfChangesOperation.Create );
			}

			// Touching this key after both insert and update lets readers of it notice a changed
			// calendar for this entity and user.
			StateHolderHelper.SetTimeStampFor( $"NewSchedulerEvent-{schedulerEvent.Dokument.ID_Podmiotu}-{schedulerEvent.Dokument.ID_Uzytkownika}" );
			return zapisanyScheduler;
		}

		/// <summary>
		/// Metoda wczytująca eventy z podanego zakresu dat dla podmiotu i użytkownika.
		/// </summary>
		/// <param name="startTime">Data od kiedy szukać.</param>
		/// <param name="endTime">Data do kiedy szukać.</param>
		/// <param name="idPodmiotu">ID podmiotu.</param>
		/// <param name="idUzytkownika">ID uzytkownika.</param>
		/// <returns>Lista dokumentów dopasowujących się do podanyc kryteriów.</returns>
		public static List< CSchedulerEvent > WczytajEventy( DateTime startTime, DateTime endTime, int idPodmiotu, int idUzytkownika )
		{
			using( NavBDSchedulerEvents nav = new NavBDSchedulerEvents() )
			{
				CFiltrEventow filtr = new CFiltrEventow();
				// Only the date parts are used, so the time of day in startTime and endTime does
				// not narrow the search.
				filtr.DataOd = startTime.Date;
				filtr.DataDo = endTime.Date;
				filtr.IdPodmiotu = idPodmiotu;
				filtr.IdUzytkownika = idUzytkownika;
				filtr.StatusDatyOdDo = Status.Aktywny;
				filtr.StatusPodmiot = Status.Aktywny;
				filtr.StatusUzytkownik = Status.Aktywny;

				nav.SetFilter( filtr );

				// Only the first page of the filtered result is read.
				var wynik = nav.FirstPage().Rows.OfType< DataRow >()
					.Select( row => CSchedulerEvent.ReadRow( row ) )
					.ToList();

				return wynik;
			}
		}


		/// <summary>
		/// Loads events linked to one parent document of the given kind. A non-positive parent id
		/// returns an empty list without querying.
		/// </summary>
		public static List< CSchedulerEvent > WczytajEventy( RodzajDokumentu rodzajDokumentu, int parentDocumentId, int idPodmiotu, int idUzytkownika = 0 )
		{
			if( parentDocumentId <= 0 ) return new List< CSchedulerEvent >();

			using( var nav = new NavBDSchedulerEvents() )
			{
				nav.SetFilter(
					new CFiltrEventow
					{
						IdPodmiotu = idPodmiotu,
						IdUzytkownika = idUzytkownika,
						StatusDatyOdDo = Status.Nieuzywany,
						StatusPodmiot = Status.Aktywny,
						StatusUzytkownik = idUzytkownika > 0 ? Status.Aktywny : Status.Nieuzywany
					} );

				string rodzajtekst;
				// Each kind maps to the text stored in the Rodzaj column; two kinds use shortened
				// texts, so names must not be derived from the enum.
				switch( rodzajDokumentu )
				{
					case RodzajDokumentu.TerminWeekendowy:
						rodzajtekst = "TerminWeekendowy";
						break;

					case RodzajDokumentu.ElementKalendarza:
						rodzajtekst = "ElementKalendarza";
						break;

					case RodzajDokumentu.ZestawieniePFSprzedawca:
						rodzajtekst = "ZestawieniePFSprzedawca";
						break;

					case RodzajDokumentu.GieldaZakupu:
						rodzajtekst = "GieldaZakupu";
						break;

					case RodzajDokumentu.Faktura:
						rodzajtekst = "Faktura";
						break;

					case RodzajDokumentu.DC:
						rodzajtekst = "DC";
						break;

					case RodzajDokumentu.FZakupu:
						rodzajtekst = "FZakupu";
						break;

					case RodzajDokumentu.Wydanie:
						rodzajtekst = "Wydanie";
						break;

					case RodzajDokumentu.ElementSyntetycznaKolejkaZamowien:
						rodzajtekst = "ElementSyntetycznaKolejkaZamowien";
						break;

					case RodzajDokumentu.Zamowienie:
						rodzajtekst = "Zamowienie";
						break;

					case RodzajDokumentu.ArkuszRozliczenia:
						rodzajtekst = "ArkuszRozliczenia";
						break;

					case RodzajDokumentu.IncydentNaruszeniaDanych:
						rodzajtekst = "IncydentNaruszeniaDanych";
						break;

					case RodzajDokumentu.ZadanieUzytkownika:
						rodzajtekst = "ZadanieUzytkownika";
						break;

					case RodzajDokumentu.ZestawieniePFZakupow:
						rodzajtekst = "ZestawieniePFZakupow";
						break;

					case RodzajDokumentu.PrzesuniecieMiedzymagazynowe:
						rodzajtekst = "PrzesuniecieMiedzymagazynowe";
						break;

					case RodzajDokumentu.DWWystaw:
						rodzajtekst = "DWWystaw";
						break;

					case RodzajDokumentu.PrzeksiegowaniaWewnetrzne:
						rodzajtekst = "Przeksiegowania";
						break;

					case RodzajDokumentu.PRZPrzyjeciaZewnetrzne:
						rodzajtekst = "PRZPrzyjecia";
						break;

					default:
						// Kinds not listed are rejected rather than matched against an empty
						// filter.
						throw new ArgumentException( $"Przekazany rodzaj dokumentu [{rodzajDokumentu}] nie jest wspierany do wczytywania dla eventów powiązanych z dokumentami." );
				}

				nav.SetPermanentUserFilter( $"Rodzaj = '{rodzajtekst}' and ID_DokumentuRodzica = {parentDocumentId}" );
				return nav.FirstPage().Rows.OfType<DataRow>().Select( i => CSchedulerEvent.ReadRow( i ) ).ToList();
			}
		}

		#region IAuditableDocument Members

		/// <summary>
		/// ID Audytowalnego Dokumentu.
		/// </summary>
		public int AuditDocumentId
		{
			// Unlike the incident and task classes, this id is returned as is.
			get => this.Dokument.ID;
		}
		/// <summary>
		/// Nazwa audytowalnego dokumentu.
		/// </summary>
		public string AuditDocumentName
		{
			get => "Event kalendarza";
		}
		/// <summary>
		/// Metoda konwertująca audytowalny dokument do postaci XML.
		/// </summary>
		/// <returns>Audytowalny dokument w postaci stringa w tagach XML.</returns>
		public string ToAuditableXml()
		{
			// Dates are inserted as text; the subject is XML-escaped.
			return $"<Event StartTime=\"{Dokument.StartTime}\" EndTime=\"{Dokument.EndTime}\" Nazwa=\"{SecurityElement.Escape( Dokument.Subject )}\" />";
		}
		/// <summary>
		/// Metoda konwertująca audytowalny dokument do postaci XML.
		/// </summary>
		/// <returns>Audytowalny dokument w postaci stringa w tagach XML.</returns>
		public string ToModelPreviewXml()
		{
			return new UniversalXmlSerializer().Serialize( this.Dokument );
		}
		#endregion
	}
}
