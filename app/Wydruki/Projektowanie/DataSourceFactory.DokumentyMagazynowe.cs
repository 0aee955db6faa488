/*
 * Builds the flat print models for warehouse issue (WZ), internal receipt (PW) and external
 * receipt (PZ) documents, and for the cash receipt (KP), from their database objects. Each
 * overload copies the header fields and resolves the contractor, recipient or supplier parties
 * through the contractor helpers. The warehouse overloads also find the seller or receiving
 * entity, the price decimal places and the gross-pricing flag, either from a linked document or
 * from the main entity. They then build the item rows with those settings and add item labels,
 * total weight, the gross total in words in four languages and the flag description. The item rows
 * must be built before the weight total is summed, because that sum reads them.
 */
using System.Linq;
using System.Data;

using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models;

using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.FakturyMarza;
using DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
using DatabaseLibraries.DatabaseObjectProvider.Paragony;
using DatabaseLibraries.DatabaseObjectProvider.Rachunki;
using DatabaseLibraries.DatabaseObjectProvider.Zlecenia;

using Wydruki.Projektowanie.Modele.Dokumenty;
using Wydruki.Helpers;
using Wydruki.Projektowanie.Modele;
using Rachunek = DatabaseLibraries.DatabaseObjectProvider.Rachunki.Rachunek;
using FakturaMarza = DatabaseLibraries.DatabaseObjectProvider.FakturyMarza.FakturaMarza;
using Zlecenie = DatabaseLibraries.DatabaseObjectProvider.Zlecenia.Zlecenie;
using Paragon = DatabaseLibraries.DatabaseObjectProvider.Paragony.Paragon;


namespace Wydruki.Projektowanie
{
    public static partial class DataSourceFactory
    {

        /// <summary>
        /// The optional kontekst* arguments let a caller hand in a linked document that is already
        /// loaded; each is used through ?? only when the matching link is set, so a null argument
        /// just means it is read from the database. Receipts (Paragon) have no such argument and
        /// are always loaded. kontekstKoncowa is different: it is consulted only when none of the
        /// ID links is set.
        /// </summary>
        public static DokumentWZ CreateDataSource( DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ.DokumentWZ wz, Faktura kontekstFaktura = null, Rachunek kontekstRachunek = null, FakturaMarza kontekstMarza = null, CFakturaKoncowa kontekstKoncowa = null, Zlecenie kontekstZlecenie = null )
        {
            // The same provider instance feeds both the item builder and the two label builders
            // further down.
            var materialsProvider = CDatabaseObjectProvider.GetMaterialsProvider( false, false );
            DokumentWZ result = new DokumentWZ();

            result.LoadCustomFields( wz.PolaDodatkowe );

            // The barcode is the letter W followed by the document ID, e.g. ID 1234 gives "W1234".
            result._KodKreskowy = string.Format( "W{0}", wz.Dokument.Id );

            // Defaults: 2 price decimal places and net pricing, with the quantity precision taken
            // from global settings. The seller branches below overwrite mpp and brutto; mpi stays
            // as read here.
            int mpp = 2;
            int mpi = CCommonSettings.MiejscPoPrzecinkuIlosc;
            bool brutto = false;

            result.Magazyn = MagazynHelper.DajMagazyn( wz.Dokument.IDMagazynu );

            result.NumerDokumentu = wz.Dokument.NumerWlasny;
            result.Tytul = wz.Dokument.Tytul;
            result.DataWydania = wz.Dokument.Data;
            result.DokumentWystawil = wz.Dokument.DokumentWystawil;
            result.DokumentOdebral = wz.Dokument.DokumentOdebral;
            result.WartoscNetto = wz.Dokument.WartoscNetto;
            result.WartoscBrutto = wz.Dokument.WartoscBrutto;
            result.Uwagi = wz.Dokument.Uwagi;

            result.WalutaSymbol = wz.Dokument.WalutaSymbol;
            result.WalutaKurs = wz.Dokument.WalutaKurs;

            // dane kontrahenta

            if ( wz.Dokument.IDKontrahenta > 0 )
            {
                CKontrahent kontrah = KontrahenciHelper.Kontrahent( wz.Dokument.IDKontrahenta, false );

                result.DaneKontrahenta = ContractorDescriptionById( wz.Dokument.IDKontrahenta );

                result.NabywcaNazwa = kontrah.DoDrukuNazwa;
                result.NabywcaAdres = kontrah.DoDrukuAdres;
                result.NabywcaNip = kontrah.DoDrukuNip;
            }

            // The recipient is optional and separate from the buyer. It is filled only when the
            // nullable ID is set and positive.
            if ( wz.Dokument.IDOdbiorcy.HasValue && wz .Dokument.IDOdbiorcy > 0 )
            {
                CKontrahent kontrah = KontrahenciHelper.Kontrahent( wz.Dokument.IDOdbiorcy.Value, false );

                result.OdbiorcaNazwa = kontrah.DoDrukuNazwa;
                result.OdbiorcaAdres = kontrah.DoDrukuAdres;
                result.OdbiorcaNIP = kontrah.DoDrukuNip;
            }

            // dane podmiotu

            if ( wz.Dokument.DoFaktury.HasValue )
            {
                // Links are checked in a fixed order: invoice, margin invoice, receipt, bill,
                // order, final-invoice context, then the main entity. The first one set wins, so a
                // WZ linked to both an invoice and a receipt prints the invoice's seller and
                // precision.
                Faktura faktura = kontekstFaktura ?? Faktura.WczytajFakture( wz.Dokument.DoFaktury.Value );

                result.DanePodmiotu = BuildSubject( faktura.Dokument.IDPodmiotu, faktura.Dokument.SprzedawcaNIP );

                result.SprzedawcaNazwa = faktura.Dokument.SprzedawcaNazwa;
                result.SprzedawcaAdres = faktura.Dokument.SprzedawcaAdres;
                result.SprzedawcaNip = faktura.Dokument.SprzedawcaNIP;

                mpp = faktura.Dokument.LiczbaMiejscPP;
                brutto = faktura.Dokument.LiczOdCenBrutto;
            }
            else if ( wz.Dokument.DoFakturyMarza.HasValue )
            {
                FakturaMarza faktura = kontekstMarza ?? FakturaMarza.WczytajFakture( wz.Dokument.DoFakturyMarza.Value );

                result.DanePodmiotu = BuildSubject( faktura.Dokument.IDPodmiotu, faktura.Dokument.SprzedawcaNIP );
                
                result.SprzedawcaNazwa = faktura.Dokument.SprzedawcaNazwa;
                result.SprzedawcaAdres = faktura.Dokument.SprzedawcaAdres;
                result.SprzedawcaNip = faktura.Dokument.SprzedawcaNIP;

                mpp = faktura.Dokument.LiczbaMiejscPP;
                // Margin invoices always price from gross, whatever the WZ says.
                brutto = true;
            }
            else if ( wz.Dokument.DoParagonu.HasValue )
            {
                Paragon paragon = Paragon.WczytajParagon( wz.Dokument.DoParagonu.Value );

                result.DanePodmiotu = BuildSubject( paragon.Dokument.IDPodmiotu, paragon.Dokument.SprzedawcaNIP );

                result.SprzedawcaNazwa = paragon.Dokument.SprzedawcaNazwa;
                result.SprzedawcaAdres = paragon.Dokument.SprzedawcaAdres;
                result.SprzedawcaNip = paragon.Dokument.SprzedawcaNIP;

                mpp = paragon.Dokument.LiczbaMiejscPP;
                brutto = paragon.Dokument.LiczOdCenBrutto;

            }
            else if ( wz.Dokument.DoRachunku.HasValue )
            {
                Rachunek rachunek = kontekstRachunek ?? Rachunek.WczytajRachunek( wz.Dokument.DoRachunku.Value );

                result.DanePodmiotu = BuildSubject( rachunek.Dokument.IDPodmiotu, rachunek.Dokument.SprzedawcaNIP );

                result.SprzedawcaNazwa = rachunek.Dokument.SprzedawcaNazwa;
                result.SprzedawcaAdres = rachunek.Dokument.SprzedawcaAdres;
                result.SprzedawcaNip = rachunek.Dokument.SprzedawcaNIP;

                mpp = rachunek.Dokument.LiczbaMiejscPP;
                // Bills force gross pricing, like margin invoices.
                brutto = true;
            }
            else if ( wz.Dokument.DoZlecenia.HasValue )
            {
                Zlecenie zlecenie = kontekstZlecenie ?? Zlecenie.WczytajZlecenie( wz.Dokument.DoZlecenia.Value );

                result.DanePodmiotu = BuildSubject( zlecenie.Dokument.IDPodmiotu, zlecenie.Dokument.SprzedawcaNIP );

                result.SprzedawcaNazwa = zlecenie.Dokument.SprzedawcaNazwa;
                result.SprzedawcaAdres = zlecenie.Dokument.SprzedawcaAdres;
                result.SprzedawcaNip = zlecenie.Dokument.SprzedawcaNIP;

                mpp = zlecenie.Dokument.LiczbaMiejscPP;
                brutto = zlecenie.Dokument.LiczOdCenBrutto;

            }
            else if ( kontekstKoncowa != null )
            {
                // Used only when the WZ has none of the five links, with seller data taken from
                // the final invoice context passed in.
                result.DanePodmiotu = BuildSubject( kontekstKoncowa.IDPodmiotu, kontekstKoncowa.SprzedawcaNIP );

                result.SprzedawcaNazwa = kontekstKoncowa.SprzedawcaNazwa;
                result.SprzedawcaAdres = kontekstKoncowa.SprzedawcaAdres;
                result.SprzedawcaNip = kontekstKoncowa.SprzedawcaNIP;

                mpp = kontekstKoncowa.LiczbaMiejscPP;
                brutto = true;
            }
            else
            {
                // Fallback with no linked sales document: the seller is the main entity, prices
                // use 2 decimals, and the gross flag comes from the WZ itself.
                IPodmiot podmiot = CDatabaseObjectProvider.PodmiotGlowny;

                result.DanePodmiotu = BuildSubject( CDatabaseObjectProvider.PodmiotGlowny.ID, null );

                result.SprzedawcaNazwa = podmiot.DoDrukuNazwa;
                result.SprzedawcaAdres = podmiot.DoDrukuAdres;
                result.SprzedawcaNip = podmiot.DoDrukuNip;

                mpp = 2;
                brutto = wz.Dokument.LiczOdCenBrutto;
            }

            // Must run after the seller branch, because mpp and brutto are only final there; the
            // sale rows are rounded with them.
            result.PozycjeWZSprzedaz = BuildWzItems( wz, materialsProvider, mpp, mpi, brutto );
            
            // The purchase-side rows are built from the WZ alone, without the precision or gross
            // settings.
            result.PozycjeWZZakup = BuildWzSalesItems( wz );

            result.EtykietyTowarow = LabelBuilder.BuildLabels( wz.Pozycje, materialsProvider );
            result.EtykietyTowarowZbiorcze = LabelBuilder.BuildQuantityLabels( wz.Pozycje, materialsProvider );
            // Sums the Waga of the sale rows only; the purchase rows do not add to the total
            // weight.
            result.WagaRazem = result.PozycjeWZSprzedaz.Sum( t => t.Waga );
            // Each language variant is the amount in words, one space, then the currency symbol,
            // e.g. "<words> EUR"; all four use the document's gross value.
            result.RazemSlownieBruttoPL = string.Concat( Liczby.Slownie( wz.Dokument.WartoscBrutto ), " ", wz.Dokument.WalutaSymbol );
            result.RazemSlownieBruttoEN = string.Concat( Liczby.SlownieEN( wz.Dokument.WartoscBrutto ), " ", wz.Dokument.WalutaSymbol );
            result.RazemSlownieBruttoDE = string.Concat( Liczby.SlownieDE( wz.Dokument.WartoscBrutto ), " ", wz.Dokument.WalutaSymbol );
            result.RazemSlownieBruttoFR = string.Concat( Liczby.SlownieFR( wz.Dokument.WartoscBrutto ), " ", wz.Dokument.WalutaSymbol );
            result.Flaga = GetFlagDescription( wz.Dokument.IDFlagi );

            return result;
        }

        /// <summary>
        /// A PW has no contractor or linked sales document. The main entity is both the subject and
        /// the recipient, and prices always use 2 decimal places.
        /// </summary>
        public static DokumentPW CreateDataSource(DatabaseLibraries.DatabaseObjectProvider.DokumentPWRW.DokumentPW pw)
        {
            var materialsProvider = CDatabaseObjectProvider.GetMaterialsProvider( false, false );
            DokumentPW result = new DokumentPW();

            result.LoadCustomFields( pw.PolaDodatkowe );

            // The prefix is P, the same letter the PZ overload uses, followed by the document ID.
            result._KodKreskowy = string.Format( "P{0}", pw.Dokument.Id );

            int mpp = 2;
            int mpi = CCommonSettings.MiejscPoPrzecinkuIlosc;
            bool brutto = false;

            result.Magazyn = MagazynHelper.DajMagazyn( pw.Dokument.IDMagazynu );

            result.NumerDokumentu = pw.Dokument.NumerWlasny;
            result.Tytul = pw.Dokument.Tytul;
            result.DataPrzyjecia = pw.Dokument.Data;
            result.DokumentWystawil = pw.Dokument.DokumentWystawil;
            result.DokumentOdebral = pw.Dokument.DokumentOdebral;
            result.WartoscNetto = pw.Dokument.WartoscNetto;
            result.WartoscBrutto = pw.Dokument.WartoscBrutto;
            result.Uwagi = pw.Dokument.Uwagi;

            result.WalutaSymbol = pw.Dokument.WalutaSymbol;
            result.WalutaKurs = pw.Dokument.WalutaKurs;

            IPodmiot podmiot = CDatabaseObjectProvider.PodmiotGlowny;

            result.DanePodmiotu = BuildSubject( CDatabaseObjectProvider.PodmiotGlowny.ID, null );
            // Clears the contractor description explicitly, so templates get the Pusty description
            // instead of an unset value.
            result.DaneKontrahenta = OpisKontrahenta.Pusty;

            result.OdbiorcaNazwa = podmiot.DoDrukuNazwa;
            result.OdbiorcaAdres = podmiot.DoDrukuAdres;
            result.OdbiorcaNip = podmiot.DoDrukuNip;

            // Reassigned here to the same defaults set above. Only the gross flag actually comes
            // from the document.
            mpp = 2;
            brutto = pw.Dokument.LiczOdCenBrutto;

            result.PozycjePZ = CreatePzItemsFromPw( pw, materialsProvider, mpp, mpi, brutto );

            result.EtykietyTowarow = LabelBuilder.BuildLabels( pw.Pozycje, materialsProvider );
            result.EtykietyTowarowZbiorcze = LabelBuilder.BuildQuantityLabels( pw.Pozycje, materialsProvider );
            // Total weight is the sum of the PZ-style rows just built from the PW items.
            result.WagaRazem = result.PozycjePZ.Sum( t => t.Waga );
            result.RazemSlownieBruttoPL = string.Concat( Liczby.Slownie( pw.Dokument.WartoscBrutto ), " ", pw.Dokument.WalutaSymbol );
            result.RazemSlownieBruttoEN = string.Concat( Liczby.SlownieEN( pw.Dokument.WartoscBrutto ), " ", pw.Dokument.WalutaSymbol );
            result.RazemSlownieBruttoDE = string.Concat( Liczby.SlownieDE( pw.Dokument.WartoscBrutto ), " ", pw.Dokument.WalutaSymbol );
            result.RazemSlownieBruttoFR = string.Concat( Liczby.SlownieFR( pw.Dokument.WartoscBrutto ), " ", pw.Dokument.WalutaSymbol );
            result.Flaga = GetFlagDescription( pw.Dokument.IDFlagi );

            return result;
        }

        /// <summary>
        /// A PZ takes its supplier from the contractor. When linked to a purchase invoice, it takes
        /// the receiving entity, precision and gross flag from that invoice's database row;
        /// otherwise it uses the main entity.
        /// </summary>
        public static DokumentPZ CreateDataSource(DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ.DokumentPZ pz)
        {
            MaterialsDictionaryProvider materialsProvider = CDatabaseObjectProvider.GetMaterialsProvider( false, false );
            DokumentPZ result = new DokumentPZ();

            result.LoadCustomFields( pz.PolaDodatkowe );

            result._KodKreskowy = string.Format( "P{0}", pz.Dokument.Id );

            int mpp = 2;
            int mpi = CCommonSettings.MiejscPoPrzecinkuIlosc;
            bool brutto = false;

            result.Magazyn = MagazynHelper.DajMagazyn( pz.Dokument.IDMagazynu );

            result.NumerDokumentu = pz.Dokument.NumerWlasny;
            result.Tytul = pz.Dokument.Tytul;
            result.DataPrzyjecia = pz.Dokument.Data;
            result.DokumentWystawil = pz.Dokument.DokumentWystawil;
            result.DokumentOdebral = pz.Dokument.DokumentOdebral;
            result.WartoscNetto = pz.Dokument.WartoscNetto;
            result.WartoscBrutto = pz.Dokument.WartoscBrutto;
            result.Uwagi = pz.Dokument.Uwagi;

            result.WalutaSymbol = pz.Dokument.WalutaSymbol;
            result.WalutaKurs = pz.Dokument.WalutaKurs;

            // dane kontrahenta

            if ( pz.Dokument.IDKontrahenta>= 0 )
            {
                CKontrahent kontrah = KontrahenciHelper.Kontrahent( pz.Dokument.IDKontrahenta, true );

                // The description is built from the loaded contractor object rather than looked up
                // again by ID.
                result.DaneKontrahenta = BuildContractorDescription( kontrah );

                result.DostawcaNazwa = kontrah.DoDrukuNazwa;
                result.DostawcaAdres = kontrah.DoDrukuAdres;
                result.DostawcaNip = kontrah.DoDrukuNip;
            }

            // dane podmiotu

            if ( pz.Dokument.DoFaktury.HasValue )
            {
                // Purchase invoices are read as a raw DataRow through the navigator, not as a
                // typed object, so fields are accessed by column name below.
                DataRow faktura = null;

                using ( NavBDFakturyZakupu nav = new NavBDFakturyZakupu() )
                {
                    // Takes the first row of the first table, assuming the lookup by ID returns a
                    // match. The cast is covered by the HasValue check above. The row is copied
                    // out before the using block disposes the navigator.
                    faktura = nav.GetRow( (int)pz.Dokument.DoFaktury ).Tables[ 0 ].Rows[ 0 ];
                }

                // The subject NIP and the recipient fields come from the invoice's El_* columns,
                // i.e. the values stored on that invoice rather than the current entity record.
                result.DanePodmiotu = BuildSubject( DataGettingHelper.ToInt( faktura[ "IDPodmiotu" ] ), DataGettingHelper.ToString( faktura[ "El_Nip" ] ) );

                result.OdbiorcaNazwa = DataGettingHelper.ToString( faktura[ "El_Nazwa" ] );
                result.OdbiorcaAdres = DataGettingHelper.ToString( faktura[ "El_Adres" ] );
                result.OdbiorcaNip = DataGettingHelper.ToString( faktura[ "El_Nip" ] );

                // Precision and gross flag come from the invoice row, with 2 and false passed to
                // the converters as fallbacks.
                mpp = DataGettingHelper.ToInt( faktura[ "LiczbaMiejscPP" ], 2 );
                brutto = DataGettingHelper.ToBool( faktura[ "LiczCenyBrutto" ], false );
            }
            else
            {
                IPodmiot podmiot = CDatabaseObjectProvider.PodmiotGlowny;

                result.DanePodmiotu = BuildSubject( CDatabaseObjectProvider.PodmiotGlowny.ID, null );

                result.OdbiorcaNazwa = podmiot.DoDrukuNazwa;
                result.OdbiorcaAdres = podmiot.DoDrukuAdres;
                result.OdbiorcaNip = podmiot.DoDrukuNip;

                // Without a linked purchase invoice, the same defaults as in the PW apply: 2
                // decimals and the gross flag of the PZ itself.
                mpp = 2;
                brutto = pz.Dokument.LiczOdCenBrutto;
            }

            // Must run after the branch above, so the items use the final mpp and brutto.
            result.PozycjePZ = CreatePzItemsFromPz( pz, materialsProvider, mpp, mpi, brutto );

            result.EtykietyTowarow = LabelBuilder.BuildLabels( pz.Pozycje, materialsProvider );
            result.EtykietyTowarowZbiorcze = LabelBuilder.BuildQuantityLabels( pz.Pozycje, materialsProvider );
            result.WagaRazem = result.PozycjePZ.Sum( t => t.Waga );
            result.RazemSlownieBruttoPL = string.Concat( Liczby.Slownie( pz.Dokument.WartoscBrutto ), " ", pz.Dokument.WalutaSymbol );
            result.RazemSlownieBruttoEN = string.Concat( Liczby.SlownieEN( pz.Dokument.WartoscBrutto ), " ", pz.Dokument.WalutaSymbol );
            result.RazemSlownieBruttoDE = string.Concat( Liczby.SlownieDE( pz.Dokument.WartoscBrutto ), " ", pz.Dokument.WalutaSymbol );
            result.RazemSlownieBruttoFR = string.Concat( Liczby.SlownieFR( pz.Dokument.WartoscBrutto ), " ", pz.Dokument.WalutaSymbol );
            result.Flaga = GetFlagDescription( pz.Dokument.IDFlagi );

            return result;
        }

        /// <summary>
        /// A cash receipt has no items, warehouse or labels. It maps the payment header, the
        /// contractor and the own-company data, and renders the amount in words through a localized
        /// format string.
        /// </summary>
        public static DokumentKP CreateDataSource( DatabaseLibraries.DatabaseObjectProvider.DokumentKPKW.DokumentKP kp )
        {
            // The own company is the entity stored on the receipt, not the main entity used by the
            // warehouse overloads.
            IPodmiot podmiot = PodmiotyHelper.DajPodmiot( kp.Dokument.IDPodmiotu );

            DokumentKP result = new DokumentKP();
            // The barcode is KP followed by the document ID, e.g. "KP57".
            result._KodKreskowy = string.Format( "KP{0}", kp.Dokument.ID );

            result.DanePodmiotu = BuildSubject( kp.Dokument.IDPodmiotu, null );

            // Contractor fields and description are filled only when a contractor object is
            // attached. Otherwise they keep the defaults of a new DokumentKP.
            if ( kp.Dokument.Kontrahent != null )
            {
                result.DaneKontrahenta = ContractorDescriptionById( kp.Dokument.Kontrahent.Id );
                result.KontrahentNazwa = kp.Dokument.Kontrahent.DoDrukuNazwa;
                result.KontrahentAdres = kp.Dokument.Kontrahent.DoDrukuAdres;
                result.KontrahentNip = kp.Dokument.Kontrahent.DoDrukuNip;
            }
            result.DataWplaty = kp.Dokument.DataWplaty;
            result.DokumentOdebral = kp.Dokument.KtoWplacil;
            result.DokumentWystawil = kp.Dokument.KtoWystawil;
            result.NumerDokumentu = kp.Dokument.NrDokumentu;
            result.Tytul = kp.Dokument.TytulWplaty;
            result.Uwagi = kp.Dokument.Uwagi;
            result.WalutaSymbol = kp.Dokument.SymbolWaluty;
            result.WalutaKurs = kp.Dokument.KursWaluty;
            result.Wartosc = kp.Dokument.Wartosc;
            // The pattern for "Słownie" is read from the language resources and filled with the
            // amount in words as the first argument and the currency symbol as the second.
            result.WartoscSlownie = string.Format( DatabaseLibraries.JezykPolski.
                Get( JezykPolski.DataSetKlawiszeFunkcyjne, DatabaseLibraries.DatabaseObjectProvider.Jezyk.SLOWNIE ), //Słownie
                Liczby.Slownie( kp.Dokument.Wartosc ), kp.Dokument.SymbolWaluty );
            // These are filled from the entity loaded at the start, so FirmaWlasna* and
            // DanePodmiotu describe the same IDPodmiotu.
            result.FirmaWlasnaNazwa = podmiot.DoDrukuNazwa;
            result.FirmaWlasnaAdres = podmiot.DoDrukuAdres;
            result.FirmaWlasnaNip = podmiot.DoDrukuNip;

            return result;
        }
    }
}
