/*
 * Runs a background loop on one task that sends payment-reminder mails for unpaid sales invoices,
 * creates documents from due cyclic definitions and from external sources, and mails each created
 * document as a PDF. StartManager starts the task and StopManager cancels it through a shared
 * token. After each pass the loop waits in 10-second steps until DoCycle sets the shared flag or
 * 60 steps pass. Document mails are built from a mail template whose placeholders are replaced,
 * take sender and blind-copy addresses from the mail configuration, and are saved through
 * CDatabaseObjectProvider.ZapiszMail. Reminder mails are additionally handed to the resolved
 * IMailManager queue.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BaseClasses;
using CommonClasses;
using CommonClasses.Mail;
using Wydruki;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.DokumentyCykliczne;
using DatabaseLibraries.DatabaseObjectProvider.Maile;
using DatabaseLibraries.DatabaseObjectProvider.DokumentyZewnetrzne;
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
using DatabaseLibraries.DatabaseObjectProvider.SzablonyMaili;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Enums;
using static BaseClasses.Enums.Filtr;
using BaseClasses.DependencyResolver;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy;
using BaseClasses.Models;
using BaseClasses.Interfaces.Functional;
using DevExpress.XtraRichEdit;

namespace Mail
{
	/// <summary>
	/// Static Manager gives callers one lazily created instance. Its constructor only prepares the
	/// worker task, so nothing runs until StartManager is called.
	/// </summary>
	public class CyclicManager : IDisposable
	{
		/// <summary>
		/// Instance created on the first read of Manager and returned by every later read.
		/// </summary>
		private static CyclicManager _cyclicManager = null;

		/// <summary>
		/// Worker task running ManageTask. It is created unstarted and is set to null once Dispose
		/// has run.
		/// </summary>
		private Task _taskManager = null;

		/// <summary>
		/// Source of the token that ManageTask checks after each pass and before every 10-second
		/// sleep. StopManager is the only place that cancels it.
		/// </summary>
		private CancellationTokenSource _taskCancelSource = new CancellationTokenSource();

		/// <summary>
		/// Builds the task but does not start it. The token is read once here, so ManageTask and
		/// the task itself observe the same source.
		/// </summary>
		public CyclicManager()
		{
			CancellationToken cancelToken = _taskCancelSource.Token;

			// Passing the token to the Task constructor as well means the body never runs if
			// cancellation is requested before the task starts.
			this._taskManager = new Task(() =>
			{
				this.ManageTask( cancelToken );
			}, cancelToken );
		}

		/// <summary>
		/// Uses ?? to create the instance only when the field is still null. After the first call,
		/// the same object is returned.
		/// </summary>
		public static CyclicManager Manager
		{
			get
			{
				return _cyclicManager ?? ( _cyclicManager = new CyclicManager() );
			}
		}

		/// <summary>
		/// Wake-up flag for the wait loop in ManageTask. ManageTask clears it before waiting, and
		/// DoCycle or the 60-step timeout sets it to end the wait. The initial true value is
		/// overwritten before the first wait.
		/// </summary>
		private bool _doCyclePerformed = true;

		/// <summary>
		/// Requests an early new pass. The waiting loop notices the flag after its current
		/// 10-second sleep, so the next pass starts within about 10 seconds instead of up to 10
		/// minutes.
		/// </summary>
		public void DoCycle()
		{
			this._doCyclePerformed = true;
		}

		/// <summary>
		/// Starts the background loop. Task.Start throws if it is called on a task that has already
		/// been started.
		/// </summary>
		public void StartManager()
		{
			this._taskManager.Start();
		}

		/// <summary>
		/// Requests cancellation only. The loop exits at its next check, either after the current
		/// pass or after the current 10-second sleep, so it does not stop immediately.
		/// </summary>
		public void StopManager()
		{
			this._taskCancelSource.Cancel();
		}

		/// <summary>
		/// Chooses the To address from the buyer and the optional separate recipient. The two
		/// single-party modes are resolved here; any other mode is passed to MailHelper together
		/// with both documents.
		/// </summary>
		internal static string GetOdbiorcaAddress( Kontrahent kontrahent, Kontrahent odbiorca, BaseClasses.Enums.OdbiorcaWysylkiMaila odbiorcaWysylkiMaila )
		{
			// Buyer-only mode ignores the recipient completely, even when one is present.
			if(odbiorcaWysylkiMaila == BaseClasses.Enums.OdbiorcaWysylkiMaila.TylkoNabywca)
				return MailHelper.GetClientAddress( kontrahent.Dokument );

			// Recipient-only mode falls back to the buyer when no recipient was loaded, so a mail
			// always gets an address source.
			if(odbiorcaWysylkiMaila == BaseClasses.Enums.OdbiorcaWysylkiMaila.TylkoOdbiorca)
			{
				if(odbiorca != null)
					return MailHelper.GetClientAddress( odbiorca.Dokument );

				return MailHelper.GetClientAddress( kontrahent.Dokument );
			}

			// The ?. passes null when there is no recipient, leaving MailHelper to combine the
			// addresses according to the mode.
			return MailHelper.GetClientAddress( kontrahent.Dokument, odbiorca?.Dokument, odbiorcaWysylkiMaila );
		}

		/// <summary>
		/// Without a recipient ID, buyer-only is forced no matter what
		/// CCommonSettings.SposobWysylkiMaila says. With an ID, the global setting decides.
		/// </summary>
		private static OdbiorcaWysylkiMaila GetOdbiorcaWysylkiMaila( Int32? IDOdbiorcy )
		{
			return ( IDOdbiorcy.HasValue ) ? CCommonSettings.SposobWysylkiMaila : OdbiorcaWysylkiMaila.TylkoNabywca;
		}

		private static void BackupMailSend( CMail mail )
		{
			if(MailSender.MailConfiguration.WyslijKopie)
			{
				String copy1 = String.Format( "{0} <{1}>", MailSender.MailConfiguration.Kopia1Nazwa, MailSender.MailConfiguration.Kopia1Adres );
				String copy2 = String.Format( "{0} <{1}>", MailSender.MailConfiguration.Kopia2Nazwa, MailSender.MailConfiguration.Kopia2Adres );

				// Both addresses valid: they are joined with ", " into one blind-copy list.
				if(MailSender.MailConfiguration.Kopia1Adres.Contains( "@" ) && MailSender.MailConfiguration.Kopia2Adres.Contains( "@" ))
				{
					mail.Udw = String.Format( "{0}, {1}", copy1, copy2 );
				}
				else if(MailSender.MailConfiguration.Kopia1Adres.Contains( "@" ))
				{
					mail.Udw = copy1;
				}
				else if(MailSender.MailConfiguration.Kopia2Adres.Contains( "@" ))
				{
					mail.Udw = copy2;
				}
			}
		}

		/// <summary>
		/// Writes the sender as "DisplayName &lt;Address&gt;" from the current MailSender
		/// configuration. For this reason it must run after MailSender.KontekstPodmiotu has been
		/// set.
		/// </summary>
		private static void MailSenderCreate( CMail mail )
		{
			mail.Od = MailSender.MailConfiguration.Sender.DisplayName + " <" + MailSender.MailConfiguration.Sender.Address + ">";
		}

		/// <summary>
		/// Mails a document created from a cyclic definition, but only if its WyslijMailem flag is
		/// set. It dispatches by document kind and passes a null template, so each sender falls
		/// back to its default template setting.
		/// </summary>
		private static void Wystaw( InstancjaDokumentu dokument )
		{
			// Documents not flagged for mailing are skipped silently and are not marked as mailed.
			if(dokument.WyslijMailem)
			{
				try
				{
					if(dokument.RodzajDokumentu == RodzajDokumentu.FakturaSprzedazy)
					{
						CyclicManager.Wystaw( dokument.ID, null );
					}
					else if(dokument.RodzajDokumentu == RodzajDokumentu.FakturaProforma)
					{
						CyclicManager.Wystaw1( dokument.ID, null );
					}
					else if(dokument.RodzajDokumentu == RodzajDokumentu.Rachunek)
					{
						CyclicManager.Wystaw2( dokument.ID, null );
					}
					else if(dokument.RodzajDokumentu == RodzajDokumentu.Zlecenie)
					{
						CyclicManager.Wystaw3( dokument.ID, null );
					}
					else
					{
						// Any other kind, such as a sales-invoice correction, lands here and ends
						// in the catch below.
						throw new Exception( "Niepoprawny rodzaj dokumentu." );
					}
				}
				catch(Exception ex)
				{
					// Failures are logged and shown as a popup but not rethrown. The caller
					// therefore goes on and records the cyclic document as successful even when
					// mailing failed.
					BaseClasses.Helpers.ErrorHelper.SaveCyclicErrorInformation( "Dokument zewnętrzny - Wyślij mailem", ex );
					MainFormHolder.MainFormInterface.ShowPopupNotification( "Nie udało się wysłać maila. " + ex.Message,
											  PopupInfoType.Failed );
				}
			}
		}

		/// <summary>
		/// Mails a document created from an external source. The send flag and the mail template
		/// come from the external definition, not from the created instance. Dispatch uses the
		/// external kind enum, while the instance ID selects what is exported.
		/// </summary>
		private static void Wystaw( DokumentZewnetrzny dokument, InstancjaDokumentu instancja )
		{
			if(dokument.Dokument.WyslijMail)
			{
				try
				{
					// The template from the definition is passed as given. If it is null, the
					// sender uses its default template setting instead.
					if(dokument.Dokument.RodzajDokumentu == CDokumentZewnetrzny.RodzajDokumentuZewnetrznego.FakturaSprzedazy)
					{
						CyclicManager.Wystaw( instancja.ID, dokument.Dokument.SzablonMaila );
					}
					else if(dokument.Dokument.RodzajDokumentu == CDokumentZewnetrzny.RodzajDokumentuZewnetrznego.FakturaProforma)
					{
						CyclicManager.Wystaw1( instancja.ID, dokument.Dokument.SzablonMaila );
					}
					else if(dokument.Dokument.RodzajDokumentu == CDokumentZewnetrzny.RodzajDokumentuZewnetrznego.Rachunek)
					{
						CyclicManager.Wystaw2( instancja.ID, dokument.Dokument.SzablonMaila );
					}
					else if(dokument.Dokument.RodzajDokumentu == CDokumentZewnetrzny.RodzajDokumentuZewnetrznego.Zlecenie)
					{
						CyclicManager.Wystaw3( instancja.ID, dokument.Dokument.SzablonMaila );
					}
					else
					{
						throw new Exception( "Niepoprawny rodzaj dokumentu." );
					}
				}
				catch(Exception ex)
				{
					BaseClasses.Helpers.ErrorHelper.SaveCyclicErrorInformation( "Dokument zewnętrzny - Wyślij mailem", ex );
					MainFormHolder.MainFormInterface.ShowPopupNotification( "Nie udało się wysłać maila. " + ex.Message,
											  PopupInfoType.Failed );
				}
			}
		}

		/// <summary>
		/// Sends one sales invoice. It loads the invoice, checks the mail configuration, exports
		/// the PDF, fills the template, adds a payment link when allowed, saves the mail, and marks
		/// the document as mailed. Any failure throws to the caller, and nothing is saved if the
		/// failure happens before ZapiszMail.
		/// </summary>
		private static void Wystaw( Int32 documentId, Guid? idSzablon )
		{
			Faktura faktura = Faktura.WczytajFakture( documentId );

			// The entity context is set first, so the configuration check and the sender and copy
			// fields read below are taken with this invoice's entity in effect.
			MailSender.KontekstPodmiotu = faktura.Dokument.IDPodmiotu;

			// Decides buyer, recipient or combined addressing from whether the invoice has a
			// separate recipient ID.
			var odbiorcaWysylki = CyclicManager.GetOdbiorcaWysylkiMaila( faktura.Dokument.IDOdbiorcy );

			// Fails before any PDF export or template work if mail cannot be sent. The message
			// says the port configuration is wrong.
			if(!MailHelper.CheckMailConfiguration( false ))
				throw new Exception( "Nie można wysłać wiadomości mail. Konfiguracja portu nie jest ustawiona poprawnie." );

			byte[] fileBytes;

			// The printing object is disposed right after export; only the PDF bytes are kept for
			// the attachment.
			using(Drukarnia drukarnia = new Drukarnia())
				fileBytes = drukarnia.EksportFakturaSprzedazy( documentId );

			var kontrahent = Kontrahent.WczytajKontrahenta( faktura.Dokument.IDKontrahenta );
			var odbiorca = Kontrahent.WczytajOdbiorce( faktura.Dokument.IDOdbiorcy );

			// An explicit template wins. Otherwise the default template GUID is read from
			// settings, and Guid.Parse throws FormatException if that setting is not a valid GUID.
			Guid param = idSzablon ?? Guid.Parse( UstawieniaHelper.GetString( "Newsletter-MoveDefaultSzablon" ) );
			SzablonMaila faktowaSzablon = SzablonMaila.WczytajSzablon( param );

			// Only the invoice-number placeholder is replaced in the subject. The body is then
			// also checked for the payment-link placeholder below.
			String temat = faktowaSzablon.Dokument.Temat.Replace( "{NUMER FAKTURY}", faktura.Dokument.NrDokumentu );
			String tresc = faktowaSzablon.Dokument.Tresc.Replace( "{NUMER FAKTURY}", faktura.Dokument.NrDokumentu );

			// A payment link is added only when the payment integration is enabled, the currency
			// is not foreign, and the amount due is above zero. Otherwise any {LINK PLATNOSC}
			// placeholder stays in the body unchanged.
			if(( Payments.DajIntegracjePlatnosci().UzyjIntegracji ) && ( !Waluty.WalutaObca( faktura.Dokument.WalutaSymbol ) ) && ( faktura.Licznik.DoZaplaty > Decimal.Zero ))
			{
				// The amount due is rounded to two decimals. The invoice GUID is passed as a
				// string for the link, and the buyer's name and first e-mail are passed with it.
				String link = Payments.GetLinkForPayment( DataGettingHelper.ToDecimalRounded( faktura.Licznik.DoZaplaty, 2 ),
														  faktura.Dokument.Guid.ToString(),
														  "Zapłata za fakturę: " + faktura.Dokument.NrDokumentu,
														  kontrahent.Dokument.NazwaFirmy,
														  kontrahent.Dokument.Email1 );
				tresc = tresc.Replace( "{LINK PLATNOSC}", link );
			}

			// The Konfiguration values tie the saved mail to the invoice's entity and to the user
			// stored on the document, with the mailing configuration type.
			CMail mail = new CMail
						 {
							 Do = GetOdbiorcaAddress( kontrahent, odbiorca, odbiorcaWysylki ),
							 DataUtworzenia = DateTime.Now,
							 Temat = temat,
							 Tresc = tresc,
							 FormatHTML = true,
							 Konfiguracja = { 
												IDPodmiotu = faktura.Dokument.IDPodmiotu,
												IDUzytkownika = faktura.Dokument.DCUserID,
												Typ = MailHelper.MailingKonfiguracja
										}
						 };

			// Sender and blind copies are filled after construction. Both read
			// MailSender.MailConfiguration under the context set above.
			MailSenderCreate( mail );
			BackupMailSend( mail );

			// RemoveRestrictedChars strips characters from the document number before it is used
			// in the attachment file name.
			mail.Zalaczniki.Add( new CMailZalacznik
			{
				Nazwa = "Faktura sprzedaży " + GlobalHelper.RemoveRestrictedChars( faktura.Dokument.NrDokumentu ) + ".pdf",
				Plik = fileBytes
			} );
			// The mail is only saved here and not queued. This differs from UtworzMaila, which
			// also adds the mail to the IMailManager queue.
			CDatabaseObjectProvider.ZapiszMail( mail );

			// Runs last, so a document is marked as mailed only after its mail record has been
			// saved.
			CDatabaseObjectProvider.WyslanoMailem( RodzajDokumentu.FakturaSprzedazy, documentId );
		}

		/// <summary>
		/// Same flow as the sales-invoice sender, but for a pro forma. It uses the proforma PDF
		/// export, its own default template setting, and its own attachment name prefix.
		/// </summary>
		private static void Wystaw1( Int32 documentId, Guid? idSzablon )
		{
			DatabaseLibraries.DatabaseObjectProvider.FakturyProforma.FakturaProforma faktura = DatabaseLibraries.DatabaseObjectProvider.FakturyProforma.FakturaProforma.WczytajFakture( documentId );

			MailSender.KontekstPodmiotu = faktura.Dokument.IDPodmiotu;

			var odbiorcaWysylki = CyclicManager.GetOdbiorcaWysylkiMaila( faktura.Dokument.IDOdbiorcy );

			if(!MailHelper.CheckMailConfiguration( false ))
				throw new Exception( "Nie można wysłać wiadomości mail. Konfiguracja portu nie jest ustawiona poprawnie." );

			byte[] fileBytes;

			using(Drukarnia drukarnia = new Drukarnia())
				fileBytes = drukarnia.EksportProformy( documentId );

			var kontrahent = Kontrahent.WczytajKontrahenta( faktura.Dokument.IDKontrahenta );
			var odbiorca = Kontrahent.WczytajOdbiorce( faktura.Dokument.IDOdbiorcy );

			Guid param = idSzablon ?? Guid.Parse( UstawieniaHelper.GetString( "Newsletter-MoveDefaultSzablonProforma" ) );
			SzablonMaila faktowaSzablon = SzablonMaila.WczytajSzablon( param );

			String temat = faktowaSzablon.Dokument.Temat.Replace( "{NUMER FAKTURY}", faktura.Dokument.NrDokumentu );
			String tresc = faktowaSzablon.Dokument.Tresc.Replace( "{NUMER FAKTURY}", faktura.Dokument.NrDokumentu );

			if(( Payments.DajIntegracjePlatnosci().UzyjIntegracji ) && ( !Waluty.WalutaObca( faktura.Dokument.WalutaSymbol ) ) && ( faktura.Licznik.DoZaplaty > Decimal.Zero ))
			{
				String link = Payments.GetLinkForPayment( DataGettingHelper.ToDecimalRounded( faktura.Licznik.DoZaplaty, 2 ),
														  faktura.Dokument.Guid.ToString(),
														  "Zapłata za fakturę: " + faktura.Dokument.NrDokumentu,
														  kontrahent.Dokument.NazwaFirmy,
														  kontrahent.Dokument.Email1 );
				tresc = tresc.Replace( "{LINK PLATNOSC}", link );
			}

			CMail mail = new CMail
						 {
							 Do = GetOdbiorcaAddress( kontrahent, odbiorca, odbiorcaWysylki ),
							 DataUtworzenia = DateTime.Now,
							 Temat = temat,
							 Tresc = tresc,
							 FormatHTML = true,
							 Konfiguracja = {
												IDPodmiotu = faktura.Dokument.IDPodmiotu,
												IDUzytkownika = faktura.Dokument.DCUserID,
												Typ = MailHelper.MailingKonfiguracja
										}
						 };

			MailSenderCreate( mail );
			BackupMailSend( mail );

			mail.Zalaczniki.Add( new CMailZalacznik
			{
				Nazwa = "Proforma " + GlobalHelper.RemoveRestrictedChars( faktura.Dokument.NrDokumentu ) + ".pdf",
				Plik = fileBytes
			} );

			CDatabaseObjectProvider.ZapiszMail( mail );

			CDatabaseObjectProvider.WyslanoMailem( RodzajDokumentu.FakturaProforma, documentId );
		}

		/// <summary>
		/// Same flow as the sales-invoice sender for the document loaded by WczytajRachunek. It has
		/// its own PDF export, default template setting and attachment prefix.
		/// </summary>
		private static void Wystaw2( Int32 documentId, Guid? idSzablon )
		{
			DatabaseLibraries.DatabaseObjectProvider.Rachunki.Rachunek faktura = DatabaseLibraries.DatabaseObjectProvider.Rachunki.Rachunek.WczytajRachunek( documentId );

			MailSender.KontekstPodmiotu = faktura.Dokument.IDPodmiotu;

			var odbiorcaWysylki = CyclicManager.GetOdbiorcaWysylkiMaila( faktura.Dokument.IDOdbiorcy );

			if(!MailHelper.CheckMailConfiguration( false ))
				throw new Exception( "Nie można wysłać wiadomości mail. Konfiguracja portu nie jest ustawiona poprawnie." );

			byte[] fileBytes;

			using(Drukarnia drukarnia = new Drukarnia())
				fileBytes = drukarnia.EksportRachunku( documentId );

			var kontrahent = Kontrahent.WczytajKontrahenta( faktura.Dokument.IDKontrahenta );
			var odbiorca = Kontrahent.WczytajOdbiorce( faktura.Dokument.IDOdbiorcy );

			Guid param = idSzablon ?? Guid.Parse( UstawieniaHelper.GetString( "Newsletter-MoveDefaultSzablonRachunek" ) );
			SzablonMaila faktowaSzablon = SzablonMaila.WczytajSzablon( param );

			String temat = faktowaSzablon.Dokument.Temat.Replace( "{NUMER FAKTURY}", faktura.Dokument.NrDokumentu );
			String tresc = faktowaSzablon.Dokument.Tresc.Replace( "{NUMER FAKTURY}", faktura.Dokument.NrDokumentu );

			if(( Payments.DajIntegracjePlatnosci().UzyjIntegracji ) && ( !Waluty.WalutaObca( faktura.Dokument.WalutaSymbol ) ) && ( faktura.Licznik.DoZaplaty > Decimal.Zero ))
			{
				String link = Payments.GetLinkForPayment( DataGettingHelper.ToDecimalRounded( faktura.Licznik.DoZaplaty, 2 ),
														  faktura.Dokument.Guid.ToString(),
														  "Zapłata za fakturę: " + faktura.Dokument.NrDokumentu,
														  kontrahent.Dokument.NazwaFirmy,
														  kontrahent.Dokument.Email1 );
				tresc = tresc.Replace( "{LINK PLATNOSC}", link );
			}

			CMail mail = new CMail
						 {
							 Do = GetOdbiorcaAddress( kontrahent, odbiorca, odbiorcaWysylki ),
							 DataUtworzenia = DateTime.Now,
							 Temat = temat,
							 Tresc = tresc,
							 FormatHTML = true,
							 Konfiguracja = {
												IDPodmiotu = faktura.Dokument.IDPodmiotu,
												IDUzytkownika = faktura.Dokument.DCUserID,
												Typ = MailHelper.MailingKonfiguracja
										}
						 };

			MailSenderCreate( mail );
			BackupMailSend( mail );

			mail.Zalaczniki.Add( new CMailZalacznik
			{
				Nazwa = "Rachunek " + GlobalHelper.RemoveRestrictedChars( faktura.Dokument.NrDokumentu ) + ".pdf",
				Plik = fileBytes
			} );

			CDatabaseObjectProvider.ZapiszMail( mail );

			CDatabaseObjectProvider.WyslanoMailem( RodzajDokumentu.Rachunek, documentId );
		}

		/// <summary>
		/// Same flow for the document loaded by WczytajZlecenie, except that it has no payment-link
		/// step. Any {LINK PLATNOSC} placeholder in its template therefore stays in the body.
		/// </summary>
		private static void Wystaw3( Int32 documentId, Guid? idSzablon )
		{
			DatabaseLibraries.DatabaseObjectProvider.Zlecenia.Zlecenie faktura = DatabaseLibraries.DatabaseObjectProvider.Zlecenia.Zlecenie.WczytajZlecenie( documentId );

			MailSender.KontekstPodmiotu = faktura.Dokument.IDPodmiotu;

			var odbiorcaWysylki = CyclicManager.GetOdbiorcaWysylkiMaila( faktura.Dokument.IDOdbiorcy );

			if(!MailHelper.CheckMailConfiguration( false ))
				throw new Exception( "Nie można wysłać wiadomości mail. Konfiguracja portu nie jest ustawiona poprawnie." );

			byte[] fileBytes;

			using(Drukarnia drukarnia = new Drukarnia())
				fileBytes = drukarnia.EksportZlecenia( documentId );

			var kontrahent = Kontrahent.WczytajKontrahenta( faktura.Dokument.IDKontrahenta );
			var odbiorca = Kontrahent.WczytajOdbiorce( faktura.Dokument.IDOdbiorcy );

			Guid param = idSzablon ?? Guid.Parse( UstawieniaHelper.GetString( "Newsletter-MoveDefaultSzablonZlecenie" ) );
			SzablonMaila szablon = SzablonMaila.WczytajSzablon( param );

			String temat = szablon.Dokument.Temat.Replace( "{NUMER FAKTURY}", faktura.Dokument.NrDokumentu );
			String tresc = szablon.Dokument.Tresc.Replace( "{NUMER FAKTURY}", faktura.Dokument.NrDokumentu );

			CMail mail = new CMail
						 {
							 Do = GetOdbiorcaAddress( kontrahent, odbiorca, odbiorcaWysylki ),
							 DataUtworzenia = DateTime.Now,
							 Temat = temat,
							 Tresc = tresc,
							 FormatHTML = true,
							 Konfiguracja = {
												IDPodmiotu = faktura.Dokument.IDPodmiotu,
												IDUzytkownika = faktura.Dokument.DCUserID,
												Typ = MailHelper.MailingKonfiguracja
										}
						 };

			MailSenderCreate( mail );
			BackupMailSend( mail );

			mail.Zalaczniki.Add( new CMailZalacznik
			{
				Nazwa = "Zlecenie " + GlobalHelper.RemoveRestrictedChars( faktura.Dokument.NrDokumentu ) + ".pdf",
				Plik = fileBytes
			} );

			CDatabaseObjectProvider.ZapiszMail( mail );

			CDatabaseObjectProvider.WyslanoMailem( RodzajDokumentu.Zlecenie, documentId );
		}

		/// <summary>
		/// Builds, saves and queues a reminder mail. The body is run through the rich-edit engine,
		/// and blind copies are taken from MailHelper.GetCurrentMailConfig. Unlike BackupMailSend,
		/// this checks copy addresses only for being non-blank and formats them with
		/// MailHelper.GetAddress.
		/// </summary>
		private CMail UtworzMaila( string temat, string tresc, string adresatMailUtw, string adresatMailDw, 
								   CMailZalacznik[] zalaczniki )
		{
			String adresatMailUDW = String.Empty;
			// The HTML body is appended to a RichEditDocumentServer and read back from HtmlText.
			// The stored body is the engine's HTML output, not the raw template text.
			RichEditDocumentServer temp = new RichEditDocumentServer();
			temp.Document.AppendHtmlText( tresc );

			BaseClasses.Models.Mail.MailConfiguration configMailUtw = MailHelper.GetCurrentMailConfig();

			// If copies are disabled or both addresses are blank, Udw stays an empty string.
			if(configMailUtw.WyslijKopie)
			{
				if(( !String.IsNullOrWhiteSpace( configMailUtw.Kopia1Adres ) ) && ( !String.IsNullOrWhiteSpace( configMailUtw.Kopia2Adres ) ))
				{
					String kopia1 = MailHelper.GetAddress( configMailUtw.Kopia1Nazwa, configMailUtw.Kopia1Adres );
					String kopia2 = MailHelper.GetAddress( configMailUtw.Kopia2Nazwa, configMailUtw.Kopia2Adres );
					adresatMailUDW = String.Format( "{0}, {1}", kopia1, kopia2 );
				}
				else if(( !String.IsNullOrWhiteSpace( configMailUtw.Kopia1Adres ) ))
				{
					adresatMailUDW = MailHelper.GetAddress( configMailUtw.Kopia1Nazwa, configMailUtw.Kopia1Adres );
				}
				else if(( !String.IsNullOrWhiteSpace( configMailUtw.Kopia2Adres ) ))
				{
					adresatMailUDW = MailHelper.GetAddress( configMailUtw.Kopia2Nazwa, configMailUtw.Kopia2Adres );
				}
			}
			CMail mail = new CMail
						 {
							 Guid = Guid.NewGuid(),
							 DataUtworzenia = DateTime.Now,
							 Od = MailSender.MailConfiguration.Sender.ToString(),
							 Do = adresatMailUtw,
							 Dw = adresatMailDw,
							 Udw = adresatMailUDW,
							 Temat = temat,
							 Tresc = temp.HtmlText,
							 FormatHTML = true,
							 Konfiguracja = {
												Typ = MailHelper.MailingKonfiguracja,
												IDPodmiotu = configMailUtw.IdPodmiotu,
												IDUzytkownika = configMailUtw.IdUzytkownika
										},
							 Status = BaseClasses.Models.Mail.MailStatus.Unsent,
							 MaZalaczniki = ( zalaczniki != null && zalaczniki.Length > 0 ),
							 Usuniety = false
						 };

			// MaZalaczniki was set above by the same non-empty test, so the flag and the
			// attachment list always agree.
			if(zalaczniki != null && zalaczniki.Length > 0)
				mail.Zalaczniki.AddRange( zalaczniki );

			return ZapiszMaila( mail );
		}

		/// <summary>
		/// Saves the mail first and then queues the object returned by ZapiszMail, not the one
		/// passed in. The IMailManager wrapper is resolved and disposed on every call.
		/// </summary>
		private CMail ZapiszMaila( CMail mail ) 
		{
			var savedMail = CDatabaseObjectProvider.ZapiszMail(mail);
			using(var mailManager = DependencyContainer.Resolve<IMailManager>())
			{
				mailManager.Instance.AddToQueue(savedMail);
			}
			return savedMail;
		}

		/// <summary>
		/// Main loop of the worker task. Each pass runs the reminder mails, the cyclic documents
		/// and the external documents, each only if this machine is allowed to. It then waits until
		/// DoCycle, 10 minutes, or cancellation.
		/// </summary>
		private void ManageTask( CancellationToken cancelToken )
		{
			// Number of passes to skip before the reminder mails first run. It is read once, so a
			// later change of the setting does not affect a loop that is already running.
			Int32 waitingForVerification = CCommonSettings.WysylkaMailaOpoznienieWeryfikacji;

			while(true)
			{
				try
				{
					if(CCommonSettings.CanThisMachineVerifyPayments)
					{
						// Zero is checked before the decrement, so reminders run on the pass after
						// the counter reaches zero. With the setting at 3, passes show 30, 20 and
						// 10 seconds, and the fourth pass sends. From then on, every pass sends.
						if(waitingForVerification == 0)
						{
							MainFormHolder.MainFormInterface.ShowStatusMessage( "Weryfikacja opłaconych faktur i rachunków, wysyłka potwierdzeń..." );

							this.NajblizszyTermin();
							this.OstatniTermin();
						}

						if(waitingForVerification > 0)
						{
							// The seconds shown are the remaining count times 10. The real wait
							// between passes can be up to 10 minutes unless DoCycle ends it
							// sooner.
							MainFormHolder.MainFormInterface.ShowStatusMessage( String.Format( "Weryfikacja zapłacenia faktur, wysyłka maila za {0} sekund.", waitingForVerification * 10 ) );
							--waitingForVerification;
						}
					}

					// An expired test period blocks generation and only shows a status message.
					// The same rule applies to external documents below.
					if(CCommonSettings.CanThisMachineCreateCyclicDocuments)
					{
						if(CCommonSettings.TestPeriodExpired)
						{
							MainFormHolder.MainFormInterface.ShowStatusMessage( "Wersja demo. Upłynął okres testowy automatycznego generowania dokumentów cyklicznych." );
						}
						else
						{
							MainFormHolder.MainFormInterface.ShowStatusMessage( "Generowanie dokumentów cyklicznych..." );
							PrzetwarzanieDotyczaceDokumentowCyklicznych();
						}
					}

					if(CCommonSettings.CanThisMachineProcessDocumentsFromExternalSources)
					{
						if(CCommonSettings.TestPeriodExpired)
						{
							MainFormHolder.MainFormInterface.ShowStatusMessage( "Wersja demo. Upłynął okres testowy automatycznego generowania dokumentów pobieranych z zewnętrznych źródeł." );
						}
						else
						{
							MainFormHolder.MainFormInterface.ShowStatusMessage( "Generowanie dokumentów pobieranych z zewnętrznych źródeł..." );
							this.PrzetwarzanieDotyczaceDokumentowZewnetrznych();
						}
					}

				}
				catch(Exception ex)
				{
					// Any exception from a pass is logged and the loop continues. A failing step
					// therefore does not stop the worker, but the steps after it in that pass are
					// skipped.
					BaseClasses.Helpers.ErrorHelper.SaveCyclicErrorInformation( ex );
				}


				// Cancellation is checked only after a complete pass. A pass that has already
				// started always finishes.
				if(cancelToken.IsCancellationRequested)
					break;

				// Cleared before waiting, so a DoCycle call made during the pass does not shorten
				// the wait that follows.
				_doCyclePerformed = false;

				var j = 0;
				// Waits in 10-second sleeps. Cancellation is checked before each sleep, and 60
				// sleeps give about 10 minutes before the next pass is forced.
				while(_doCyclePerformed == false)
				{
					if(cancelToken.IsCancellationRequested)
						return;

					++j;

					Thread.Sleep( TimeSpan.FromSeconds( 10 ) );

					// The timeout sets the same flag that DoCycle sets, so both end the wait in
					// the same way.
					if(j >= 60)
					{
						j = 0;
						_doCyclePerformed = true;
					}

				}
			}
		}

		/// <summary>
		/// Creates a document for each active external definition, records the outcome on the
		/// definition, and then mails the created document. A failure for one definition is
		/// recorded and does not stop the others.
		/// </summary>
		private void PrzetwarzanieDotyczaceDokumentowZewnetrznych()
		{
			var listaAktywnychDokumentow = DokumentZewnetrzny.DajAktywneDokumenty();

			foreach(var dokument in listaAktywnychDokumentow)
			{
				try
				{
					// If creation throws, none of the success fields below are set and the catch
					// records the error status instead.
					var instancja = DokumentyZewnetrzneHelper.UtworzDokument( dokument );

					// On success the definition is marked completed and not processed, with a
					// status text and links to the created document's ID and GUID.
					dokument.Dokument.IsCompleted = true;
					dokument.Dokument.IsProcessed = false;
					dokument.Dokument.ProcessStatus = "Przetworzony pomyślnie.";
					dokument.Dokument.CreatedDocumentID = instancja.ID;
					dokument.Dokument.CreatedDocumentGUID = instancja.Guid;

					// Saved before the popup and the mailing. A mailing failure is handled inside
					// Wystaw and does not change the success status stored here.
					DokumentZewnetrzny.ZapiszDokument( dokument );

					MainFormHolder.MainFormInterface.ShowPopupNotification( string.Format( "Pomyślnie utworzono nowy dokument: {0}d dla kontrahenta: {1}",
												instancja.RodzajDokumentu == RodzajDokumentu.FakturaSprzedazy ? "faktura sprzedaży"
												: instancja.RodzajDokumentu == RodzajDokumentu.FakturaProforma ? "proforma"
												: instancja.RodzajDokumentu == RodzajDokumentu.Rachunek ? "rachunek"
												: instancja.RodzajDokumentu == RodzajDokumentu.Zlecenie ? "zlecenie"
												: instancja.RodzajDokumentu == RodzajDokumentu.KorektaFakturySprzedazy ? "korekta"
												: string.Empty
											, instancja.NazwaKontrahenta ),
											PopupInfoType.Info, instancja );

					// Mailing is decided by the definition's own send flag and template.
					Wystaw( dokument, instancja );
				}
				catch(Exception ex)
				{
					// The failure status starts with "Błąd: " followed by the exception message,
					// and is saved so the error is visible on the definition.
					dokument.Dokument.IsCompleted = true;
					dokument.Dokument.IsProcessed = false;
					dokument.Dokument.ProcessStatus = "Błąd: " + ex.Message;

					DokumentZewnetrzny.ZapiszDokument( dokument );

					MainFormHolder.MainFormInterface.ShowPopupNotification( "Nie można wygenerować dokumentu. " + ex.Message, PopupInfoType.Failed );
				}
			}
		}

		/// <summary>
		/// Creates documents from active cyclic definitions whose next occurrence is due. It
		/// advances each schedule, creates and announces the document, mails it, and records the
		/// per-definition status. A failing definition is marked with an error and the rest
		/// continue.
		/// </summary>
		private void PrzetwarzanieDotyczaceDokumentowCyklicznych()
		{
			// A null next occurrence makes the lifted <= comparison false, so only definitions
			// with a date are kept. This is why .Value below cannot fail. The oldest due dates are
			// handled first.
			var listaAktywnychDokumentow = DokumentCykliczny.DajAktywneDokumenty()
															.Where( a => a.Dokument.CyklNastepneWystapienie <= DateTime.Now )
															.OrderBy( a => a.Dokument.CyklNastepneWystapienie )
															.ToList();

			// Computed once for the whole batch. If any due definition uses a foreign currency,
			// exchange rates are fetched before every definition, not only before the foreign
			// ones.
			Boolean wieleWalut = listaAktywnychDokumentow.Any( a => Waluty.WalutaObca( a.Dokument.WalutaSymbol ) );

			foreach(DokumentCykliczny dokument in listaAktywnychDokumentow)
			{
				DateTime dtCreated = DateTime.Now;
				try
				{
					// The next date is computed from the scheduled occurrence, not from now. If
					// the result is still in the past, the definition is due again on the next
					// pass, which catches up one period per pass.
					DateTime? nastepneWystapienie = dokument.WyznaczDateNastepnegoWystapienia( dokument.Dokument.CyklNastepneWystapienie.Value );
					// The previous occurrence is set to the actual creation time, not the
					// scheduled one.
					if(nastepneWystapienie.HasValue)
					{
						dokument.Dokument.CyklPoprzednieWystapienie = dtCreated;
						dokument.Dokument.CyklNastepneWystapienie = nastepneWystapienie;
					}
					else
					{
						// No further date means the cycle is over: the definition is marked
						// finished and will not match the due filter again.
						dokument.Dokument.CyklNastepneWystapienie = null;
						dokument.Dokument.Zakonczony = true;
					}

					// Rates are requested for the day before the creation date.
					if(wieleWalut)
						CurrencyRateHelper.DajKursy( dtCreated.AddDays( -1 ) );

					// The document is created with dtCreated, the same timestamp stored as the
					// previous occurrence.
					InstancjaDokumentu instancja = DokumentyCykliczneHelper.UtworzInstancjeDokumentu( dokument, dtCreated );

					MainFormHolder.MainFormInterface.ShowPopupNotification( string.Format( "Pomyślnie utworzono nowy dokument: {0} {1} dla kontrahenta: {2}",
												instancja.Nazwa,
												instancja.NrDokumentu,
												instancja.NazwaKontrahenta ),
											PopupInfoType.Info, instancja );

					// Wystaw catches its own errors, so a mailing failure still leads to the OK
					// status below.
					Wystaw( instancja );

					// The OK status is written only after creation, the popup and the mail attempt
					// have all finished without throwing.
					using(NavBDDokumentyCykliczne dao = new NavBDDokumentyCykliczne())
						dao.UstawStatusOK( dokument.Dokument.ID );
				}
				catch(Exception ex)
				{
					// The error text includes the definition ID so that the log entry, the popup
					// and the stored error status can be matched.
					ErrorHelper.SaveCyclicErrorInformation( String.Format( "Nie można wygenerować dokumentu z automatu CyklicDocID={0}. ", dokument.Dokument.ID ), ex );

					MainFormHolder.MainFormInterface.ShowPopupNotification( String.Format( "Nie można wygenerować dokumentu z automatu CyklicDocID={0}. ", dokument.Dokument.ID ),
											  PopupInfoType.Failed );

					using(NavBDDokumentyCykliczne dao = new NavBDDokumentyCykliczne())
						dao.UstawStatusBlad( dokument.Dokument.ID, ex );
				}
			}
		}

		/// <summary>
		/// Sends reminders for unsettled invoices that are not yet overdue and are near their due
		/// date, with one mail per client. It runs only when its status setting is 1 and at least
		/// one target, client or branch, is enabled.
		/// </summary>
		private void NajblizszyTermin()
		{
			// Day count, repeat count, targets, branch address and the PDF option are all read
			// from settings. The client target defaults to on, and the other options default to
			// off.
			if(UstawieniaHelper.GetInt( "WysylkaMaila-TerminPlatnosciDniPrzedTerminemStatus", 0 ) == 1)
			{
				var dni = UstawieniaHelper.GetInt( "WysylkaMaila-TerminPlatnosciDniPrzedTerminem", 0 );
				var ponowienie = UstawieniaHelper.GetInt( "WysylkaMaila-TerminPlatnosciDniPrzedTerminemPonowienie", 0 );
				var doKontrahenta = UstawieniaHelper.GetInt( "WysylkaMaila-TerminPlatnosciDniPrzedTerminem-ToClient", 1 ) == 1;
				var doOddzialu = UstawieniaHelper.GetInt( "WysylkaMaila-TerminPlatnosciDniPrzedTerminem-ToBranch", 0 ) == 1;
				var doOddzialuAddress = UstawieniaHelper.GetString( "WysylkaMaila-TerminPlatnosciDniPrzedTerminem-ToBranchAddress" );
				var doOddzialuNazwa = UstawieniaHelper.GetString( "WysylkaMaila-TerminPlatnosciDniPrzedTerminem-ToBranchName" );
				var attachPDF = UstawieniaHelper.GetInt( "WysylkaMaila-TerminPlatnosciDniPrzedTerminem-AttachPDF", 0 ) == 1;

				// The filter selects unsettled, on-time invoices. The days-before value and the
				// repeat count are passed in so the query can pick which invoices are due for a
				// reminder.
				var filtr = new CFiltrFaktur
				{
					StatusRozliczenie = Status.Aktywny,
					Rozliczenie = Rozliczenie.Nierozliczone,
					StatusTerminPlatnosciDniPrzedTerminem = Status.Aktywny,
					TerminPlatnosciDniPrzedTerminem = dni,
					TerminPlatnosciDniPrzedTerminemPonowienie = ponowienie,
					Terminowosc = Terminowosc.Terminowe,
					StatusTerminowosc = Status.Aktywny
				};

				if(doKontrahenta || doOddzialu)
				{
					using(var dao = new NavBDFakturySprzedazy( String.Empty ))
					{
						dao.SetFilter( filtr );
						// Only the first page is read, so at most 1000 invoices are handled per
						// pass. Any remaining invoices wait for later passes.
						dao.PageSize = 1000;
						var table = dao.FirstPage();

						if(table.Rows.Count > 0)
						{
							// The template GUID is parsed once per run. A missing or invalid
							// setting throws here, before any mail is built, and the pass's catch
							// in ManageTask logs it.
							var szablon = SzablonMaila.WczytajSzablon( Guid.Parse( UstawieniaHelper.GetString( "WysylkaMaila-TerminPlatnosciDniPrzedTerminem-Szablon" ) ) );
							var szablonTresc = szablon.Dokument.Tresc;
							var szablonTemat = szablon.Dokument.Temat;
							var wyslaneMaile = false;

							// Invoices are grouped by client ID so that each client gets one mail
							// listing all of its invoices.
							foreach(var group in table.Rows.OfType<DataRow>().GroupBy( a => DataGettingHelper.ToInt( a["KontrahentId"] ) ))
							{
								try
								{
									// Built from the group's first row and used only for the
									// payment link, which is added when the group has exactly one
									// invoice.
									var faktura = CFakturaSprzedazy.UtworzDokument( group.First() );
									var firstRow = group.First();
									var kontrahent = DatabaseLibraries.DatabaseObjectProvider.Kontrahenci.Kontrahent.WczytajKontrahenta( DataGettingHelper.ToInt( firstRow["KontrahentId"] ) );
									var nazwaKontrahenta = DataGettingHelper.ToString( firstRow["KontrahentNazwa"] );
									var adresKontrahenta = DataGettingHelper.ToString( firstRow["KontrahentMail"] );

									// A blank or invalid client address skips the whole group,
									// including any mail to the branch. An error is logged, and
									// the rows stay unmarked so they are tried again later.
									if(!String.IsNullOrWhiteSpace( adresKontrahenta ) && GlobalHelper.IsEmailValid( adresKontrahenta ))
									{
										var faktury = new StringBuilder();
										var walutySym = new Dictionary<String, decimal>();
										var wiele = new StringBuilder();
										var link = String.Empty;
										var zalaczniki = new List<CMailZalacznik>();

										// Each invoice adds one HTML table row (number, issue
										// date, due date, amount due, currency) and adds its
										// amount to its currency's total. With PDF attachment
										// enabled, each invoice is also exported.
										foreach(var row in group)
										{
											var idDokumentu = DataGettingHelper.ToInt( row["DokumentId"] );
											var dataWystawienia = DataGettingHelper.ToDateTime( row["DataWystawienia"] );
											var terminPlatnosci = DataGettingHelper.ToDateTime( row["TerminPlatnosci"] );
											var doZaplaty = DataGettingHelper.ToDecimalRounded( row["DoZaplaty"], 2 );
											var nrDokumentu = DataGettingHelper.ToString( row["NrDokumentu"] );
											var walutaSym = DataGettingHelper.ToString( row["WalutaSym"] );

											wiele.AppendFormat(
												"<tr>" +
												"<td style=\"padding: 5px; font-family: Calibri; border: 1px solid #000000;\"> {0} </td>" +
												"<td style=\"padding: 5px; font-family: Calibri; border: 1px solid #000000;\"> {1} </td>" +
												"<td style=\"padding: 5px; font-family: Calibri; border: 1px solid #000000;\"> {2} </td>" +
												"<td style=\"padding: 5px; font-family: Calibri; border: 1px solid #000000;\"> {3} </td>" +
												"<td style=\"padding: 5px; font-family: Calibri; border: 1px solid #000000;\"> {4} </td>" +
												"</tr>",
												nrDokumentu,
												dataWystawienia.ToShortDateString(),
												terminPlatnosci.ToShortDateString(),
												doZaplaty.ToString( "F2" ),
												walutaSym
											);
											wiele.Append( "<br />" );

											// Totals are kept per currency symbol. For example,
											// 100.00 PLN, 50.00 PLN and 20.00 EUR give two total
											// rows: 150.00 PLN and 20.00 EUR.
											if(!walutySym.ContainsKey( walutaSym ))
												walutySym.Add( walutaSym, Decimal.Zero );
											walutySym[walutaSym] += doZaplaty;

											faktury.Append( nrDokumentu );
											faktury.Append( ", " );

											if(attachPDF)
											{
												using(var printerFP = new Drukarnia())
												{
													var attachment = new CMailZalacznik()
													{
														Nazwa = String.Format("Faktura_{0}.pdf", GlobalHelper.RemoveRestrictedChars(nrDokumentu) )
													};

													attachment.Plik = printerFP.EksportFakturaSprzedazy(idDokumentu, row);
													zalaczniki.Add(attachment);
												}
											}
										}
										wiele.Append( "<br />" );

										// One total row is added for each currency, in the order
										// the currencies were first seen.
										foreach(var kvp in walutySym)
										{ 
											wiele.AppendFormat(
												"<tr>" +
												"<td colspan=\"3\" style=\"padding: 5px; font-family: Calibri; border: 1px solid #000000;\"> <b>RAZEM:</b> </td>" +
												"<td style=\"padding: 5px; font-family: Calibri; border: 1px solid #000000;\"> {0} </td>" +
												"<td style=\"padding: 5px; font-family: Calibri; border: 1px solid #000000;\"> {1} </td>" +
												"</tr>",
												kvp.Value.ToString( "F2" ),
												kvp.Key
											);
											wiele.Append( "<br />" );
										}
										
										// The payment link is added only for a single-invoice
										// group, using that invoice's currency and amount. For
										// more invoices the link placeholder is replaced with an
										// empty string.
										if(group.Count() == 1)
										{
											// Dodanie linka do płatności:
											var pozycja = walutySym.First();
											var walutaSym = pozycja.Key;
											var doZaplaty = pozycja.Value;
											link = DialogsCommon.Helpers.Common.UtworzLinkPlatnosciTPAY(faktura, kontrahent, doZaplaty, walutaSym);
										}
	
										// {PLATNOSCI} receives the generated table rows. Any other
										// placeholders in the template body are left as they are.
										var tresc = szablonTresc.Replace( "{PLATNOSCI}", wiele.ToString() ).Replace( "{LINK PLATNOSC}", link );

										var faktowaDoO = String.Empty;

										// The client address is always followed by a comma. With
										// only the client enabled, the list therefore ends with a
										// trailing ",".
										if(doKontrahenta)
											faktowaDoO += MailHelper.GetAddress( nazwaKontrahenta, adresKontrahenta ) + ",";
										if(doOddzialu)
											faktowaDoO += MailHelper.GetAddress( doOddzialuNazwa, doOddzialuAddress );

										var faktury2 = faktury.ToString();

										// Removes the final ", " from the number list. For
										// example, "FV/1, FV/2, " becomes "FV/1, FV/2" in the
										// subject.
										if(faktury2.EndsWith( ", " ))
											faktury2 = faktury2.Substring( 0, faktury2.Length - 2 );

										// Saves and queues the mail. Any exception skips the row
										// marking below and is logged by the group's catch.
										this.UtworzMaila( szablonTemat.Replace( "{NUMER FAKTURY}", faktury2 ), tresc, faktowaDoO, String.Empty, zalaczniki.ToArray() );

										// Marks every invoice in the group with the send time and
										// flag and increments the repeat counter. These changes
										// are saved only by the UpdateData call after the loop.
										foreach(DataRow row in group)
										{
											row["TerminPlatnosci-Wyslany"] = DateTime.Now;
											row["TerminPlatnosci-Wyslany2"] = 1;
											// A missing counter counts as 0 because of the
											// fallback passed to ToInt, so the first reminder
											// stores 1.
											row["TerminPlatnosciDniPoTerminie-Ponowienie"] = DataGettingHelper.ToInt( row["TerminPlatnosciDniPoTerminie-Ponowienie"], 0 ) + 1;
										}

										wyslaneMaile = true;
									}
									else
									{
										// The client name and the rejected address are logged for
										// each skipped group.
										ErrorHelper.SaveCyclicErrorInformation( new ApplicationException((String.Format("Błędny adres dla kontrahenta: {0}, mail: {1}.", nazwaKontrahenta, adresKontrahenta ))));
									}
								}
								catch(Exception ex)
								{
									ErrorHelper.SaveCyclicErrorInformation( "Błąd wysłania maila z najbliższego terminu - do kontrahenta", ex );
								}
							}
							
							// Data is written back only if at least one group was mailed. That
							// write also stores the marks of every group mailed earlier in this
							// run.
							if(wyslaneMaile)
								dao.UpdateData( table.DataSet );
						}
					}
				}
			}
		}

		/// <summary>
		/// Same flow as NajblizszyTermin, but for overdue unsettled invoices, driven by its own
		/// settings and template. After sending it only stamps the send time and does not touch a
		/// counter or flag.
		/// </summary>
		private void OstatniTermin()
		{
			if(UstawieniaHelper.GetInt( "WysylkaMaila-TerminPlatnosciDniPoTerminieStatus", 0 ) == 1)
			{
				var dni = UstawieniaHelper.GetInt( "WysylkaMaila-TerminPlatnosciDniPoTerminie", 0 );
				var ponowienie = UstawieniaHelper.GetInt( "WysylkaMaila-TerminPlatnosciDniPoTerminiePonowienie", 0 );
				var doKontrahenta = UstawieniaHelper.GetInt( "WysylkaMaila-TerminPlatnosciDniPoTerminie-ToClient", 1 ) == 1;
				var doOddzialu = UstawieniaHelper.GetInt( "WysylkaMaila-TerminPlatnosciDniPoTerminie-ToBranch", 0 ) == 1;
				var doOddzialuAddress = UstawieniaHelper.GetString( "WysylkaMaila-TerminPlatnosciDniPoTerminie-ToBranchAddress" );
				var doOddzialuNazwa = UstawieniaHelper.GetString( "WysylkaMaila-TerminPlatnosciDniPoTerminie-ToBranchName" );
				var attachPDF = UstawieniaHelper.GetInt( "WysylkaMaila-TerminPlatnosciDniPoTerminie-AttachPDF", 0 ) == 1;

				// Selects overdue invoices. The days-after value and the repeat count are handed
				// to the query filter.
				var filtr = new CFiltrFaktur
				{
					StatusRozliczenie = Status.Aktywny,
					Rozliczenie = Rozliczenie.Nierozliczone,
					StatusTerminPlatnosciDniPoTerminie = Status.Aktywny,
					TerminPlatnosciDniPoTerminie = dni,
					TerminPlatnosciDniPoTerminiePonowienie = ponowienie,
					Terminowosc = Terminowosc.Przeterminowane,
					StatusTerminowosc = Status.Aktywny
				};

				if(doKontrahenta || doOddzialu)
				{
					using(var dao = new NavBDFakturySprzedazy( String.Empty ))
					{
						dao.SetFilter( filtr );
						dao.PageSize = 1000;

						// At most 1000 overdue invoices are handled per pass, as in the before-due
						// run.
						var table = dao.FirstPage();

						if(table.Rows.Count > 0)
						{
							var szablon = SzablonMaila.WczytajSzablon( Guid.Parse( UstawieniaHelper.GetString( "WysylkaMaila-TerminPlatnosciDniPoTerminie-Szablon" ) ) );
							var szablonTresc = szablon.Dokument.Tresc;
							var szablonTemat = szablon.Dokument.Temat;
							var wyslaneMaile = false;

							// One mail per client. A bad client address skips the group without
							// marking its rows.
							foreach(var group in table.Rows.OfType<DataRow>().GroupBy( a => DataGettingHelper.ToInt( a["KontrahentId"] ) ))
							{
								try
								{
									var faktura = CFakturaSprzedazy.UtworzDokument(group.First());
									var firstRow = group.First();
									var kontrahent = DatabaseLibraries.DatabaseObjectProvider.Kontrahenci.Kontrahent.WczytajKontrahenta( DataGettingHelper.ToInt( firstRow["KontrahentId"] ) );
									var nazwaKontrahenta = DataGettingHelper.ToString( firstRow["KontrahentNazwa"] );
									var adresKontrahenta = DataGettingHelper.ToString( firstRow["KontrahentMail"] );

									if(!String.IsNullOrWhiteSpace( adresKontrahenta ) && GlobalHelper.IsEmailValid( adresKontrahenta ))
									{
										var faktury = new StringBuilder();
										var walutySym = new Dictionary<String, decimal>();
										var wiele = new StringBuilder();
										var link = String.Empty;
										var zalaczniki = new List<CMailZalacznik>();

										foreach(var row in group)
										{
											var idDokumentu = DataGettingHelper.ToInt( row["DokumentId"] );
											var dataWystawienia = DataGettingHelper.ToDateTime( row["DataWystawienia"] );
											var terminPlatnosci = DataGettingHelper.ToDateTime( row["TerminPlatnosci"] );
											var doZaplaty = DataGettingHelper.ToDecimalRounded( row["DoZaplaty"], 2 );
											var nrDokumentu = DataGettingHelper.ToString( row["NrDokumentu"] );
											var walutaSym = DataGettingHelper.ToString( row["WalutaSym"] );

											wiele.AppendFormat(
												"<tr>" +
												"<td style=\"padding: 5px; font-family: Calibri; border: 1px solid #000000;\"> {0} </td>" +
												"<td style=\"padding: 5px; font-family: Calibri; border: 1px solid #000000;\"> {1} </td>" +
												"<td style=\"padding: 5px; font-family: Calibri; border: 1px solid #000000;\"> {2} </td>" +
												"<td style=\"padding: 5px; font-family: Calibri; border: 1px solid #000000;\"> {3} </td>" +
												"<td style=\"padding: 5px; font-family: Calibri; border: 1px solid #000000;\"> {4} </td>" +
												"</tr>",
												nrDokumentu,
												dataWystawienia.ToShortDateString(),
												terminPlatnosci.ToShortDateString(),
												doZaplaty.ToString( "F2" ),
												walutaSym
											);
											wiele.Append( "<br />" );

											if(!walutySym.ContainsKey( walutaSym ))
												walutySym.Add( walutaSym, Decimal.Zero );
											walutySym[walutaSym] += doZaplaty;

											faktury.Append( nrDokumentu );
											faktury.Append( ", " );

											if(attachPDF)
											{
												using(var printerFP = new Drukarnia())
												{
													var attachment = new CMailZalacznik()
													{
														Nazwa = String.Format("Faktura_{0}.pdf", GlobalHelper.RemoveRestrictedChars(nrDokumentu) )
													};

													attachment.Plik = printerFP.EksportFakturaSprzedazy(idDokumentu, row);
													zalaczniki.Add(attachment);
												}
											}
										}
										wiele.Append( "<br />" );

										foreach(var kvp in walutySym)
										{
											wiele.AppendFormat(
												"<tr>" +
												"<td colspan=\"3\" style=\"padding: 5px; font-family: Calibri; border: 1px solid #000000;\"> <b>RAZEM:</b> </td>" +
												"<td style=\"padding: 5px; font-family: Calibri; border: 1px solid #000000;\"> {0} </td>" +
												"<td style=\"padding: 5px; font-family: Calibri; border: 1px solid #000000;\"> {1} </td>" +
												"</tr>",
												kvp.Value.ToString( "F2" ),
												kvp.Key
											);
											wiele.Append( "<br />" );
										}


										if(group.Count() == 1)
										{
											// Dodanie linka do płatności:
											var pozycja = walutySym.First();
											var walutaSym = pozycja.Key;
											var doZaplaty = pozycja.Value;
											link = DialogsCommon.Helpers.Common.UtworzLinkPlatnosciTPAY(faktura, kontrahent, doZaplaty, walutaSym);
										}

										var tresc = szablonTresc.Replace( "{PLATNOSCI}", wiele.ToString() ).Replace( "{LINK PLATNOSC}", link );

										var faktowaDoO = String.Empty;

										if(doKontrahenta)
											faktowaDoO += MailHelper.GetAddress( nazwaKontrahenta, adresKontrahenta ) + ",";
										if(doOddzialu)
											faktowaDoO += MailHelper.GetAddress( doOddzialuNazwa, doOddzialuAddress );

										var faktury2 = faktury.ToString();

										if(faktury2.EndsWith( ", " ))
											faktury2 = faktury2.Substring( 0, faktury2.Length - 2 );

										this.UtworzMaila( szablonTemat.Replace( "{NUMER FAKTURY}", faktury2 ), tresc, faktowaDoO, String.Empty, zalaczniki.ToArray() );

										// Only the send time is updated here, and it is persisted
										// by UpdateData below.
										foreach(DataRow row in group)
											row["TerminPlatnosci-Wyslany"] = DateTime.Now;

										wyslaneMaile = true;
									}
									else
									{
										ErrorHelper.SaveCyclicErrorInformation( new ApplicationException((String.Format("Błędny adres dla kontrahenta: {0}, mail: {1}.", nazwaKontrahenta, adresKontrahenta ))) );
									}
								}
								catch(Exception ex)
								{
									ErrorHelper.SaveCyclicErrorInformation( "Błąd wysłania maila z ostatniego terminu - do kontrahenta", ex );
								}
							}

							// Written back only when at least one mail was created in this run.
							if(wyslaneMaile)
								dao.UpdateData( table.DataSet );
						}
					}
				}
			}
		}

		/// <summary>
		/// Disposes the task and clears the field, so a second call does nothing. Task.Dispose
		/// throws unless the task has finished, so the loop must have ended before this is called.
		/// </summary>
		public void Dispose()
		{
			if(this._taskManager != null)
			{
				this._taskManager.Dispose(); 
				this._taskManager = null;
			}
		}

	}
}
