/*
 * Builds the printable data model for a final invoice from a CFakturaKoncowa entity and its linked
 * order. The single method fills three parts in order. First comes an order section, copied from
 * Zamowienie, with totals taken from ZamowienieDoKoncowej. Next comes a list of advance payments
 * with the balances derived from them. Last comes the invoice description, with a VAT table, QR
 * payloads and an optional online payment link. Lookups are done by helpers of the partial
 * DataSourceFactory class. Delivery notes are not loaded here: they are handed over as a deferred
 * factory.
 */
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models;
using BaseClasses.PriceComputator;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using Wydruki.Helpers;
using Wydruki.Projektowanie.Modele;
using Wydruki.Projektowanie.Modele.Dokumenty;
using FakturaKoncowa = Wydruki.Projektowanie.Modele.Dokumenty.FakturaKoncowa;
using StawkiVATHelper = BaseClasses.StawkiVATHelper;
using Zamowienie = Wydruki.Projektowanie.Modele.Dokumenty.Zamowienie;

namespace Wydruki.Projektowanie
{
	public static partial class DataSourceFactory
	{
		public static FakturaKoncowa CreateDataSource( CFakturaKoncowa faktura )
		{
			// Fetched once and shared by GetFinalOrderItems and both label builders further down,
			// so all three read the same provider instance.
			MaterialsDictionaryProvider stawkiVAT = DatabaseLibraries.DatabaseObjectProvider.CDatabaseObjectProvider.GetMaterialsProvider( false, false );

			FakturaKoncowa fakturaKoncowa = new FakturaKoncowa();
			FillKSeFInfo( faktura.IDPodmiotu, fakturaKoncowa, faktura );

			// The barcode text is only the invoice ID as a string, e.g. ID 1234 gives "1234".
			fakturaKoncowa._KodKreskowy = string.Format( "{0}", faktura.ID );

			fakturaKoncowa.Zamowienie = new Zamowienie();
			fakturaKoncowa.Zamowienie.DanePodmiotu = SubjectFromOrder( faktura.Zamowienie );
			fakturaKoncowa.Zamowienie.DaneKontrahenta = ContractorDescriptionById( faktura.Zamowienie.IDKontrahenta );
			fakturaKoncowa.Zamowienie.Guid = faktura.Zamowienie.Guid;
			fakturaKoncowa.Zamowienie.DataWystawienia = faktura.Zamowienie.DataWystawienia;
			fakturaKoncowa.Zamowienie.TerminZaplaty = faktura.Zamowienie.TerminZaplaty;
			// TimeSpan.Days counts whole days and drops the remainder, e.g. issued 1 Mar 10:00 and
			// due 15 Mar 09:00 gives 13. A due date before the issue date gives a negative value.
			fakturaKoncowa.Zamowienie.DniPlatnosci = ( fakturaKoncowa.Zamowienie.TerminZaplaty - fakturaKoncowa.Zamowienie.DataWystawienia ).Days;

			fakturaKoncowa.Zamowienie.SprzedawcaAdres = faktura.Zamowienie.SprzedawcaAdres;
			fakturaKoncowa.Zamowienie.SprzedawcaNazwa = faktura.Zamowienie.SprzedawcaNazwa;
			fakturaKoncowa.Zamowienie.SprzedawcaNip = faktura.Zamowienie.SprzedawcaNIP;
			fakturaKoncowa.Zamowienie.NabywcaAdres = faktura.Zamowienie.NabywcaAdres;
			fakturaKoncowa.Zamowienie.NabywcaNazwa = faktura.Zamowienie.NabywcaNazwa;
			fakturaKoncowa.Zamowienie.NabywcaNip = faktura.Zamowienie.NabywcaNIP;
			fakturaKoncowa.Zamowienie.OdbiorcaAdres = faktura.Zamowienie.OdbiorcaAdres;
			fakturaKoncowa.Zamowienie.OdbiorcaNazwa = faktura.Zamowienie.OdbiorcaNazwa;
			fakturaKoncowa.Zamowienie.OdbiorcaNip = faktura.Zamowienie.OdbiorcaNIP;
			fakturaKoncowa.Zamowienie.NumerKonta = faktura.Zamowienie.NumerKonta;
			fakturaKoncowa.Zamowienie.SplitPayment = faktura.Zamowienie.SplitPayment;
			fakturaKoncowa.Zamowienie.JpkKodyGTU = faktura.Zamowienie.JpkKodyGTU;
			fakturaKoncowa.Zamowienie.JpkKodyProcedur = faktura.Zamowienie.JpkKodyProcedur;
			fakturaKoncowa.Zamowienie.RachunekNazwaBanku = faktura.Zamowienie.RachunekNazwaBanku;
			fakturaKoncowa.Zamowienie.RachunekNumerKonta = faktura.Zamowienie.RachunekNumerKonta;
			fakturaKoncowa.Zamowienie.RachunekNumerKontaVAT = faktura.Zamowienie.RachunekNumerKontaVAT;
			fakturaKoncowa.Zamowienie.RachunekSWIFT = faktura.Zamowienie.RachunekSWIFT;

			fakturaKoncowa.Zamowienie.NrZamowienia = faktura.Zamowienie.NrZamowienia;
			// The order totals come from ZamowienieDoKoncowej, not from Zamowienie. The amounts in
			// words below read Licznik.SumaBruttoPoRabacie rather than WartoscBrutto.
			fakturaKoncowa.Zamowienie.RazemBrutto = faktura.ZamowienieDoKoncowej.WartoscBrutto.ToString( StringConstans.NUMBER_FORMAT_FOR_LABEL );
			fakturaKoncowa.Zamowienie.RazemNetto = faktura.ZamowienieDoKoncowej.WartoscNetto.ToString( StringConstans.NUMBER_FORMAT_FOR_LABEL );
			fakturaKoncowa.Zamowienie.RazemEtykieta = StringConstans.RAZEM + faktura.Zamowienie.WalutaSymbol;
			fakturaKoncowa.Zamowienie.RazemSlownie = Liczby.Slownie( faktura.ZamowienieDoKoncowej.Licznik.SumaBruttoPoRabacie ) + StringConstans.X + faktura.Zamowienie.WalutaSymbol;
			fakturaKoncowa.Zamowienie.RazemSlownieEN = Liczby.SlownieEN( faktura.ZamowienieDoKoncowej.Licznik.SumaBruttoPoRabacie ) + StringConstans.X + faktura.Zamowienie.WalutaSymbol;
			fakturaKoncowa.Zamowienie.RazemSlownieDE = Liczby.SlownieDE( faktura.ZamowienieDoKoncowej.Licznik.SumaBruttoPoRabacie ) + StringConstans.X + faktura.Zamowienie.WalutaSymbol;
			fakturaKoncowa.Zamowienie.RazemSlownieFR = Liczby.SlownieFR( faktura.ZamowienieDoKoncowej.Licznik.SumaBruttoPoRabacie ) + StringConstans.X + faktura.Zamowienie.WalutaSymbol;
			fakturaKoncowa.Zamowienie.SposobZaplaty = faktura.Zamowienie.SposobZaplaty;
			fakturaKoncowa.Zamowienie.WalutaSymbol = faktura.Zamowienie.WalutaSymbol;
			fakturaKoncowa.Zamowienie.WalutaKurs = faktura.Zamowienie.WalutaKurs;
			// Converts to PLN by multiplying by the order's rate and rounding to 2 places, e.g.
			// gross 123.00 at rate 4.3215 is 531.5445, which becomes 531.54. The PLN amounts in
			// words use these rounded values, so they agree with the PLN labels.
			decimal przeliczoneNaPLNNetto = Zaokraglanie.DecimalRound( faktura.ZamowienieDoKoncowej.WartoscNetto * faktura.Zamowienie.WalutaKurs, 2 );
			decimal przeliczoneNaPLNBrutto = Zaokraglanie.DecimalRound( faktura.ZamowienieDoKoncowej.WartoscBrutto * faktura.Zamowienie.WalutaKurs, 2 );
			fakturaKoncowa.Zamowienie.RazemNettoPLN = przeliczoneNaPLNNetto.ToString( StringConstans.NUMBER_FORMAT_FOR_LABEL );
			fakturaKoncowa.Zamowienie.RazemBruttoPLN = przeliczoneNaPLNBrutto.ToString( StringConstans.NUMBER_FORMAT_FOR_LABEL );
			fakturaKoncowa.Zamowienie.RazemSlownieWPLN_PL = Liczby.Slownie( przeliczoneNaPLNBrutto ) + " PLN";
			fakturaKoncowa.Zamowienie.RazemSlownieWPLN_EN = Liczby.SlownieEN( przeliczoneNaPLNBrutto ) + " PLN";
			fakturaKoncowa.Zamowienie.RazemSlownieWPLN_DE = Liczby.SlownieDE( przeliczoneNaPLNBrutto ) + " PLN";
			fakturaKoncowa.Zamowienie.RazemSlownieWPLN_FR = Liczby.SlownieFR( przeliczoneNaPLNBrutto ) + " PLN";
			fakturaKoncowa.Zamowienie.PozycjeZamowienia = GetFinalOrderItems( faktura, stawkiVAT );
			fakturaKoncowa.Zamowienie.Stawki = CalculatePositionStawki( faktura.ZamowienieDoKoncowej );
			// Unlike Stawki on the line above, this summary is built from the order's counter
			// together with its currency rate and symbol.
			fakturaKoncowa.Zamowienie.StawkiZamowienia = new StawkiFaktury( faktura.ZamowienieDoKoncowej.Licznik, faktura.Zamowienie.WalutaKurs, faktura.Zamowienie.WalutaSymbol );

			fakturaKoncowa.Zamowienie.ZamowienieWystawil = faktura.Zamowienie.ZamowienieWystawil;
			fakturaKoncowa.Zamowienie.ZamowienieOdebral = faktura.Zamowienie.ZamowienieOdebral;
			fakturaKoncowa.Zamowienie.Uwagi = faktura.Zamowienie.Uwagi;
			// The RTF notes and footer are read from settings under keys made by formatting the
			// subject ID into the preset strings, so each subject has its own texts.
			fakturaKoncowa.Zamowienie.UwagiRTF = UstawieniaHelper.GetLargeStringValue( string.Format( StringConstans.MAGAZYN_UWAGI_ZAMOWIENIE_PRESET, faktura.IDPodmiotu ) );
			fakturaKoncowa.Zamowienie.StopkaRTF = UstawieniaHelper.GetLargeStringValue( string.Format( StringConstans.MAGAZYN_STOPKA_ZAMOWIENIE_PRESET, faktura.IDPodmiotu ) );

			// This is the flag of the source order. The invoice's own flag is set near the end of
			// the method.
			fakturaKoncowa.Zamowienie.Flaga = GetFlagDescription( faktura.Zamowienie.IDFlagi );

			fakturaKoncowa.RozliczenieZaliczek = new List<PozycjaRozliczeniaZaliczki>();
			// Lp numbers follow the enumeration order of PlatnosciZaliczkowe, starting at 1, so
			// three advances are numbered 1, 2 and 3.
			int iL = 1;
			foreach ( CPlatnoscZaliczkowa p in faktura.PlatnosciZaliczkowe )
				fakturaKoncowa.RozliczenieZaliczek.Add( new PozycjaRozliczeniaZaliczki() { Lp = iL++, Nazwa = p.Tytul, DataWystawienia = p.DataWystawienia, StawkaVAT = StawkiVATHelper.ToActualString( p.StawkaVAT ), ZaliczkaNetto = p.WartoscNetto, ZaliczkaBrutto = p.WartoscBrutto, WalutaSymbol = p.WalutaSymbol, WalutaKurs = p.WalutaKurs } );
			// The balances are rounded to 2 places at each step. Example: order gross 1000.00,
			// advances 300.00 + 200.00 and paid 100.00 give SumaZaliczek 500.00, SumaPoZaliczkach
			// 500.00 and SumaPozostaloDoZaplaty 400.00. With no advances the sum is 0. Nothing
			// clamps the result, so advances larger than the order give a negative balance.
			fakturaKoncowa.Zaplacono = Zaokraglanie.DecimalRound( faktura.WartoscZaplacona, 2 );
			fakturaKoncowa.SumaZamowienia = Zaokraglanie.DecimalRound( faktura.ZamowienieDoKoncowej.WartoscBrutto, 2 );
			fakturaKoncowa.SumaZaliczek = Zaokraglanie.DecimalRound( faktura.PlatnosciZaliczkowe.Sum( x => x.WartoscBrutto ), 2 );
			fakturaKoncowa.SumaPoZaliczkach = Zaokraglanie.DecimalRound( fakturaKoncowa.SumaZamowienia - fakturaKoncowa.SumaZaliczek, 2 );
			fakturaKoncowa.SumaPozostaloDoZaplaty = Zaokraglanie.DecimalRound( fakturaKoncowa.SumaZamowienia - fakturaKoncowa.SumaZaliczek - fakturaKoncowa.Zaplacono, 2 );

			fakturaKoncowa.OpisFaktury = new OpisFakturyKoncowej();
			fakturaKoncowa.OpisFaktury.DanePodmiotu = SubjectFromFinalInvoice( faktura );
			fakturaKoncowa.OpisFaktury.DaneKontrahenta = ContractorDescriptionById( faktura.IDKontrahenta );
			fakturaKoncowa.OpisFaktury.DataWystawienia = faktura.DataWystawienia;
			fakturaKoncowa.OpisFaktury.DataTerminZaplaty = faktura.DataTerminZaplaty;
			fakturaKoncowa.OpisFaktury.DataDostawy = faktura.DataSprzedazy;
			// This is the same whole-day difference as for the order, but it uses the invoice's
			// own issue and due dates.
			fakturaKoncowa.OpisFaktury.DniPlatnosci = ( faktura.DataTerminZaplaty - faktura.DataWystawienia ).Days;
			fakturaKoncowa.OpisFaktury.FaktureOdebral = faktura.DokumentOdebral;
			fakturaKoncowa.OpisFaktury.FaktureWystawil = faktura.DokumentWystawil;
			fakturaKoncowa.OpisFaktury.Guid = faktura.Guid;
			fakturaKoncowa.OpisFaktury.MiejsceWystawienia = faktura.MiejsceWystawienia;
			
			fakturaKoncowa.OpisFaktury.SprzedawcaAdres = faktura.SprzedawcaAdres;
			fakturaKoncowa.OpisFaktury.SprzedawcaNazwa = faktura.SprzedawcaNazwa;
			fakturaKoncowa.OpisFaktury.SprzedawcaNip = faktura.SprzedawcaNIP;
			fakturaKoncowa.OpisFaktury.NabywcaAdres = faktura.NabywcaAdres;
			fakturaKoncowa.OpisFaktury.NabywcaNazwa = faktura.NabywcaNazwa;
			fakturaKoncowa.OpisFaktury.NabywcaNip = faktura.NabywcaNIP;
			fakturaKoncowa.OpisFaktury.OdbiorcaAdres = faktura.OdbiorcaAdres;
			fakturaKoncowa.OpisFaktury.OdbiorcaNazwa = faktura.OdbiorcaNazwa;
			// The recipient NIP is joined twice: once with the NIP prefix label, and once with a
			// null label for OdbiorcaNipCyfry.
			fakturaKoncowa.OpisFaktury.OdbiorcaNip = JoinWithLabel( faktura.OdbiorcaNIP, StringConstans.NIP_PREFIX );
			fakturaKoncowa.OpisFaktury.OdbiorcaNipCyfry = JoinWithLabel( faktura.OdbiorcaNIP, null );
			fakturaKoncowa.OpisFaktury.NumerKonta = faktura.NumerKonta;
			fakturaKoncowa.OpisFaktury.SplitPayment = faktura.SplitPayment;
			fakturaKoncowa.OpisFaktury.JpkKodyGTU = faktura.JpkKodyGTU;
			fakturaKoncowa.OpisFaktury.JpkKodyProcedur = faktura.JpkKodyProcedur;
			fakturaKoncowa.OpisFaktury.RachunekNazwaBanku = faktura.RachunekNazwaBanku;
			fakturaKoncowa.OpisFaktury.RachunekNumerKonta = faktura.RachunekNumerKonta;
			fakturaKoncowa.OpisFaktury.RachunekNumerKontaVAT = faktura.RachunekNumerKontaVAT;
			fakturaKoncowa.OpisFaktury.RachunekSWIFT = faktura.RachunekSWIFT;
			fakturaKoncowa.OpisFaktury.NrFaktury = faktura.NrDokumentu;
			fakturaKoncowa.OpisFaktury.SposobZaplaty = faktura.SposobZaplaty;
			fakturaKoncowa.OpisFaktury.Uwagi = faktura.Informacje;
			fakturaKoncowa.OpisFaktury.WalutaSymbol = faktura.WalutaSymbol;
			fakturaKoncowa.OpisFaktury.WalutaKurs = faktura.WalutaKurs;
			fakturaKoncowa.OpisFaktury.WalutaInfo = faktura.WalutaInfo;

			// The amount in words states the balance after advances, not the order total, e.g.
			// 500.00 in the example above. It is converted to a double rounded to 2 places first.
			fakturaKoncowa.OpisFaktury.RazemSlownie = Liczby.Slownie( fakturaKoncowa.SumaPoZaliczkach.ToDoubleRounded( 2 ) ) + StringConstans.X + faktura.WalutaSymbol;
			fakturaKoncowa.OpisFaktury.OpcjaPrzeliczNaPLN = Waluty.WalutaObca( faktura.WalutaSymbol );

			// This runs only after the balances and description fields are set, because the partly
			// filled model is passed in. The boolean is the only difference between the KodQR and
			// KodQRPLN calls.
			fakturaKoncowa.OpisFaktury.KodQR = BuildFinalInvoiceDescription( faktura, fakturaKoncowa, false );
			fakturaKoncowa.OpisFaktury.KodQRPLN = BuildFinalInvoiceDescription( faktura, fakturaKoncowa, true );

			// Both label sets come from the final order's items, one per item and one grouped by
			// quantity, using the provider fetched at the start.
			fakturaKoncowa.EtykietyTowarow = LabelBuilder.BuildLabels( faktura.ZamowienieDoKoncowej.Pozycje, stawkiVAT );
			fakturaKoncowa.EtykietyTowarowZbiorcze = LabelBuilder.BuildQuantityLabels( faktura.ZamowienieDoKoncowej.Pozycje, stawkiVAT );

			// The duplicate date is the local date on which the model is built, with the time at
			// midnight, not a stored date.
			fakturaKoncowa.DataDuplikatu = DateTime.Today;

			// The map lambda shows the tax in both currencies. For example, kwota 23, kwotaPLN
			// 99.4 and symbol "EUR" give the formatted 23, then " EUR / ", then the formatted 99.4
			// and " PLN".
			StawkiFaktury stawki = BuildFinalVatRates( faktura );
			Stawki s = new Stawki();
			Func<decimal, decimal, string, string> map = ( kwota, kwotaPLN, symbol ) => kwota.ToString( StringConstans.NUMBER_FORMAT_FOR_LABEL ) + " " + symbol + " / " + kwotaPLN.ToString( StringConstans.NUMBER_FORMAT_FOR_LABEL ) + " PLN";

			// For a foreign currency only the tax column, in each row and in the total, shows both
			// amounts. Net and gross stay in the invoice currency in both branches.
			if ( Waluty.WalutaObca( faktura.WalutaSymbol ) )
			{

				foreach ( PozycjaStawkiFaktury pozycja in stawki.Pozycje )
					s.Pozycje.Add( new PozycjaStawki()
					{
						Stawka = pozycja.StawkaVAT,
						Netto = pozycja.KwotaNetto.ToString( StringConstans.NUMBER_FORMAT_FOR_LABEL ),
						Brutto = pozycja.KwotaBrutto.ToString( StringConstans.NUMBER_FORMAT_FOR_LABEL ),
						Podatek = map( pozycja.KwotaVAT, pozycja.KwotaVATPLN, stawki.WalutaSymbol )
					} );

				s.RazemNetto = stawki.SumaNetto.ToString( StringConstans.NUMBER_FORMAT_FOR_LABEL );
				s.RazemBrutto = stawki.SumaBrutto.ToString( StringConstans.NUMBER_FORMAT_FOR_LABEL );
				s.RazemPodatek = map( stawki.SumaPodatek, stawki.SumaPodatekPLN, stawki.WalutaSymbol );
			}
			else
			{
				// In the domestic branch every amount is formatted once with the label number
				// format, and no currency text is added.
				foreach ( PozycjaStawkiFaktury pozycja in stawki.Pozycje )
					s.Pozycje.Add( new PozycjaStawki()
					{
						Stawka = pozycja.StawkaVAT,
						Netto = pozycja.KwotaNetto.ToString( StringConstans.NUMBER_FORMAT_FOR_LABEL ),
						Brutto = pozycja.KwotaBrutto.ToString( StringConstans.NUMBER_FORMAT_FOR_LABEL ),
						Podatek = pozycja.KwotaVAT.ToString( StringConstans.NUMBER_FORMAT_FOR_LABEL )
					} );

				s.RazemNetto = stawki.SumaNetto.ToString( StringConstans.NUMBER_FORMAT_FOR_LABEL );
				s.RazemBrutto = stawki.SumaBrutto.ToString( StringConstans.NUMBER_FORMAT_FOR_LABEL );
				s.RazemPodatek = stawki.SumaPodatek.ToString( StringConstans.NUMBER_FORMAT_FOR_LABEL );
			}
			
			// The formatted table and the raw StawkiFaktury are both kept. The numeric net and
			// gross totals on the description come from the same summary, so they match the table.
			fakturaKoncowa.OpisFaktury.Stawki = s;
			fakturaKoncowa.OpisFaktury.StawkiFaktury = stawki;
			fakturaKoncowa.OpisFaktury.RazemNetto = stawki.SumaNetto;
			fakturaKoncowa.OpisFaktury.RazemBrutto = stawki.SumaBrutto;

			IntegracjaPlatnosci integracjaPlatnosci = Payments.DajIntegracjePlatnosci();
			// A payment link is made only when the integration is on and enabled for invoices, the
			// currency is not foreign, and Licznik.DoZaplaty is above zero. That amount is the
			// entity's own counter, not SumaPozostaloDoZaplaty computed above.
			if ( integracjaPlatnosci.UzyjIntegracji && integracjaPlatnosci.UzyjWFakturach && !Waluty.WalutaObca( faktura.WalutaSymbol ) && ( faktura.Licznik.DoZaplaty > 0 ) )
			{
				// The contractor is loaded here only to supply the company name and first email
				// address for the payment request.
				CKontrahent t = KontrahenciHelper.Kontrahent( faktura.IDKontrahenta, false );
				// The amount is rounded to 2 places. The invoice Guid is sent as the payment's
				// identifier, and the description is built from the invoice number.
				fakturaKoncowa.OpisFaktury.PlatnoscLink = Payments.GetLinkForPayment( faktura.Licznik.DoZaplaty.ToDecimalRounded( 2 ), faktura.Guid.ToString(), string.Format( StringConstans.OPIS_PLATNOSC_FAKTURA, faktura.NrDokumentu ), t.NazwaFirmy, t.Email1 );
			}

			// Delivery notes are passed as a factory, so DokumentyWZ is built only if
			// the model calls the factory.
			fakturaKoncowa.SetDokumentyWzProvider( () => { return LoadFinalInvoiceDocuments( faktura ); } );

			// This is the flag of the final invoice itself, separate from the order flag set
			// earlier.
			fakturaKoncowa.OpisFaktury.Flaga = GetFlagDescription( faktura.IDFlagi );

			// The returned model still holds the delivery-note factory, which captures faktura.
			// That entity is used again whenever the model invokes the factory.
			return fakturaKoncowa;
		}
	}
}
