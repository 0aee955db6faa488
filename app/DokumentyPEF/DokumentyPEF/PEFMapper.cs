/*
 * Converts invoices and correction invoices between the application's document objects and PEF
 * e-invoice objects, in both directions. Incoming PEF invoices and credit notes become purchase
 * documents (FakturaZakupu, KorektaZakupu), and sales documents become InvoiceType or
 * CreditNoteType for sending. Every PEF field is read or written through extension methods from
 * DokumentyPEF.Extensions: a call with no argument returns a value and a call with arguments sets
 * it. Each of the four conversions fills the header first, then the lines and VAT summaries, and
 * only then calls Przelicz on the result. The class keeps no state of its own.
 */
using DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZakupu;
using DatabaseLibraries.DatabaseObjectProvider.Korekty;
using DatabaseLibraries.Helpers;
using DokumentyPEF.Extensions;
using Dalbeno.Pef.Faktura_2_1;
using Dalbeno.Pef.FakturaKorekta_2_7;
// Both namespaces hold a TaxSubtotalType; the invoice's is meant here.
using TaxSubtotalType = Dalbeno.Pef.Faktura_2_1.TaxSubtotalType;
using System;

namespace DokumentyPEF
{
    /// <summary>
    /// Holds only static methods, so calls share nothing apart from the global user profile read
    /// during import.
    /// </summary>
    public class PEFMapper
    {
        /// <summary>
        /// Zwraca fakturę zapisaną w formacie PEF (Polish Einvoice Format)
        /// </summary>
        public static FakturaZakupu ToFakturaZakupu(int idPodmiotu, int idKontrahenta, InvoiceType fakturaPef)
        {
            var faktura = new DatabaseLibraries.DatabaseObjectProvider.FakturyZakupu.FakturaZakupu();

            // Every call gets ID -1 and a new Guid, so importing the same PEF document twice gives
            // two distinct purchase documents.
            faktura.Dokument.ID = -1;
            faktura.Dokument.Guid = Guid.NewGuid();
            faktura.Dokument.DCDate = DateTime.Now;
            // The creating user comes from the static CCommonSettings profile, so the result
            // depends on which profile is current when the method runs.
            faktura.Dokument.DCUserID = BaseClasses.CCommonSettings.CurrentUserProfile.Id;
            faktura.Dokument.DCUserName = BaseClasses.CCommonSettings.CurrentUserProfile.Nazwa;
            faktura.Dokument.IDPodmiotu = idPodmiotu;
            faktura.Dokument.IDKontrahenta = idKontrahenta;
            faktura.Dokument.NrDokumentuSprzedawcy = fakturaPef.NrFaktury();
            faktura.Dokument.WalutaSymbol = fakturaPef.WalutaSymbol();
            // The exchange rate is set to 1 whatever WalutaSymbol holds, because no rate is read
            // from the PEF document.
            faktura.Dokument.WalutaKurs = 1;
            // PEF supplies only an issue date here, so both the sale date and the issue date take
            // it.
            faktura.Dokument.DataSprzedazy = fakturaPef.DataWystawienia();
            faktura.Dokument.DataWystawienia = fakturaPef.DataWystawienia();
            faktura.Dokument.DataTerminZaplaty = fakturaPef.TerminZaplaty();
            faktura.Dokument.NabywcaNIP = fakturaPef.Nabywca().PelnyNip();
            faktura.Dokument.NabywcaNazwa = fakturaPef.Nabywca().PelnaNazwaFirmy();
            faktura.Dokument.NabywcaAdres = fakturaPef.Nabywca().AdresDoDruku();
            faktura.Dokument.SprzedawcaNIP = fakturaPef.Sprzedawca().PelnyNip();
            faktura.Dokument.SprzedawcaNazwa = fakturaPef.Sprzedawca().PelnaNazwaFirmy();
            faktura.Dokument.SprzedawcaAdres = fakturaPef.Sprzedawca().AdresDoDruku();
            faktura.Dokument.WartoscNetto = fakturaPef.WartoscNetto();
            faktura.Dokument.WartoscBrutto = fakturaPef.WartoscBrutto();
            // Lines are costed from net prices, which fits the fact that only net prices and net
            // values are copied below.
            faktura.Dokument.LiczOdCenBrutto = false;


            // Each PEF line becomes a non-goods line (CzyTowar false), keeping the quantity, name,
            // net price, VAT and net value it carries.
            foreach (var pozycjaPef in fakturaPef.Pozycje())
            {
                var pozycja = new PozycjaFakturyZakupu();

                pozycja.CzyTowar = false;
                pozycja.Ilosc = pozycjaPef.Ilosc();
                pozycja.NazwaTowaru = pozycjaPef.NazwaTowaru();
                pozycja.CenaNetto = pozycjaPef.CenaNetto();
                // No discount is taken from PEF, so each after-discount field repeats its
                // pre-discount value.
                pozycja.CenaNettoPoRabacie = pozycjaPef.CenaNetto();
                pozycja.VAT = pozycjaPef.VAT();
                pozycja.WartoscNetto = pozycjaPef.WartoscNetto();
                pozycja.WartoscNettoPoRabacie = pozycjaPef.WartoscNetto();

                faktura.Pozycje.Add(pozycja);
            }

            // Przelicz runs only after every line is in Pozycje, so whatever it derives sees the
            // complete list.
            faktura.Przelicz();

            return faktura;
        }

        /// <summary>
        /// Zwraca fakturę korygującą zapisaną w formacie PEF (Polish Einvoice Format)
        /// </summary>
        public static KorektaZakupu ToKorektaZakupu(int idPodmiotu, int idKontrahenta, CreditNoteType korektaPef)
        {
            var korekta = new KorektaZakupu();

            korekta.Dokument.ID = -1;
            korekta.Dokument.Guid = Guid.NewGuid();
            korekta.Dokument.DCDate = DateTime.Now;
            korekta.Dokument.DCUserID = BaseClasses.CCommonSettings.CurrentUserProfile.Id;
            korekta.Dokument.DCUserName = BaseClasses.CCommonSettings.CurrentUserProfile.Nazwa;
            korekta.Dokument.IDPodmiotu = idPodmiotu;
            korekta.Dokument.IDKontrahenta = idKontrahenta;
            korekta.Dokument.NrKorektySprzedawcy = korektaPef.NrKorekty();
            korekta.Dokument.WalutaSymbol = korektaPef.WalutaSymbol();
            // Both the current and the correction currency take the credit note's own currency,
            // while the original invoice's currency is read separately.
            korekta.Dokument.WalutaSymbolKorekta = korektaPef.WalutaSymbol();
            korekta.Dokument.WalutaSymbolOryginal = korektaPef.WalutaSymbolOryginal();
            korekta.Dokument.WalutaKurs = 1;
            korekta.Dokument.DataSprzedazy = korektaPef.DataWystawienia();
            korekta.Dokument.DataWystawienia = korektaPef.DataWystawienia();
            korekta.Dokument.DataTerminZaplaty = korektaPef.TerminZaplaty();
            korekta.Dokument.NabywcaNIP = korektaPef.Nabywca().PelnyNip();
            korekta.Dokument.NabywcaNazwa = korektaPef.Nabywca().PelnaNazwaFirmy();
            korekta.Dokument.NabywcaAdres = korektaPef.Nabywca().AdresDoDruku();
            korekta.Dokument.SprzedawcaNIP = korektaPef.Sprzedawca().PelnyNip();
            korekta.Dokument.SprzedawcaNazwa = korektaPef.Sprzedawca().PelnaNazwaFirmy();
            korekta.Dokument.SprzedawcaAdres = korektaPef.Sprzedawca().AdresDoDruku();
            korekta.Dokument.WartoscNetto = korektaPef.WartoscNetto();
            korekta.Dokument.WartoscBrutto = korektaPef.WartoscBrutto();
            // As with invoices, both the corrected state and the original state are costed from
            // net prices.
            korekta.Dokument.LiczOdCenBruttoKorekta = false;
            korekta.Dokument.LiczOdCenBruttoOryginal = false;
            korekta.Dokument.OryginalNumer = korektaPef.OryginalNumer();
            korekta.Dokument.OryginalData = korektaPef.OryginalData();
            korekta.Dokument.Tytul = korektaPef.Tytul();


            // The lines before and after correction are mapped by identical code into two separate
            // lists, and the order of each list is kept.
            foreach (var pozycjaPef in korektaPef.PozycjePrzedKorekta())
            {
                var pozycja = new PozycjaKorekty();

                pozycja.Ilosc = pozycjaPef.Ilosc();
                pozycja.NazwaTowaru = pozycjaPef.NazwaTowaru();
                pozycja.CenaNetto = pozycjaPef.CenaNetto();
                pozycja.CenaNettoPoRabacie = pozycjaPef.CenaNetto();
                pozycja.VAT = pozycjaPef.VAT();
                pozycja.WartoscNetto = pozycjaPef.WartoscNetto();
                pozycja.WartoscNettoPoRabacie = pozycjaPef.WartoscNetto();

                korekta.PozycjePrzedKorekta.Add(pozycja);
            }

            foreach (var pozycjaPef in korektaPef.PozycjePoKorekcie())
            {
                var pozycja = new PozycjaKorekty();

                pozycja.Ilosc = pozycjaPef.Ilosc();
                pozycja.NazwaTowaru = pozycjaPef.NazwaTowaru();
                pozycja.CenaNetto = pozycjaPef.CenaNetto();
                pozycja.CenaNettoPoRabacie = pozycjaPef.CenaNetto();
                pozycja.VAT = pozycjaPef.VAT();
                pozycja.WartoscNetto = pozycjaPef.WartoscNetto();
                pozycja.WartoscNettoPoRabacie = pozycjaPef.WartoscNetto();

                korekta.PozycjePoKorekcie.Add(pozycja);
            }

            // Przelicz comes last, once both line lists are filled.
            korekta.Przelicz();

            return korekta;
        }

        /// <summary>
        /// Builds an outgoing PEF invoice from a sales invoice. It throws ApplicationException when
        /// the invoice has no lines, before any PEF object is created.
        /// </summary>
        public static InvoiceType ToInvoiceType(Faktura faktura)
        {
            if (faktura.Pozycje.Count == 0)
            {
                throw new ApplicationException(@"Faktura musi posiadać co najmniej jedną pozycję");
            }

            var fakturaPef = new InvoiceType();

            fakturaPef.NrFaktury(faktura.Dokument.NrDokumentu);
            fakturaPef.WalutaSymbol(faktura.Dokument.WalutaSymbol);
            fakturaPef.Sprzedawca(faktura.Dokument.SprzedawcaNIP, faktura.Dokument.SprzedawcaNazwa, faktura.Dokument.SprzedawcaAdres);
            fakturaPef.Nabywca(faktura.Dokument.NabywcaNIP, faktura.Dokument.NabywcaNazwa, faktura.Dokument.NabywcaAdres);
            // The recipient's NIP, name and address go through OdbiorcaLokalizacja rather than a
            // plain party setter.
            fakturaPef.OdbiorcaLokalizacja(faktura.Dokument.OdbiorcaNIP, faktura.Dokument.OdbiorcaNazwa, faktura.Dokument.OdbiorcaAdres);
            fakturaPef.DataWystawienia(faktura.Dokument.DataWystawienia);
            fakturaPef.TerminZaplaty(faktura.Dokument.DataTerminZaplaty);
            fakturaPef.WartoscNetto(faktura.Dokument.WartoscNetto);
            fakturaPef.WartoscBrutto(faktura.Dokument.WartoscBrutto);

            // Lines get consecutive 1-based ids in list order, so three lines are numbered 1, 2
            // and 3.
            var nrKolejny = 1;

            foreach (var pozycja in faktura.Pozycje)
            {
                var pozycjaPef = new InvoiceLineType();

                pozycjaPef.Id(nrKolejny);
                // The unit of measure travels with the quantity on export, although import does
                // not read a unit back.
                pozycjaPef.Ilosc(pozycja.Ilosc, pozycja.Jednostka);
                // The after-discount price and value are sent as the line's price and value, so
                // any discount is already folded into them.
                pozycjaPef.CenaNetto(pozycja.CenaNettoPoRabacie);
                pozycjaPef.WartoscNetto(pozycja.WartoscNettoPoRabacie);
                pozycjaPef.VAT(pozycja.VAT);
                pozycjaPef.NazwaTowaru(pozycja.NazwaTowaru);

                fakturaPef.Pozycje().Add(pozycjaPef);

                nrKolejny++;
            }

            //dane w podsumowaniu, które Insert&Update powinien wygenerować sam, 
            //ale nie ma pewności, czy wygeneruje dobrze

            fakturaPef.SumaPodatek(faktura.Licznik.SumaPodatek);
            
            // One TaxSubtotalType is added per entry in Licznik.StawkiVAT, carrying that rate, its
            // VAT amount and its net value.
            foreach (var stawka in faktura.Licznik.StawkiVAT)
            {
                var podsumowanieVAT = new TaxSubtotalType();
                podsumowanieVAT.StawkaVat(stawka.StawkaVat);
                podsumowanieVAT.KwotaVat(stawka.KwotaVat);
                podsumowanieVAT.WartoscNetto(stawka.WartoscNetto);
                fakturaPef.StawkiVAT().Add(podsumowanieVAT);
            }

            // Przelicz runs after the lines, the tax total and the rate summaries are all set.
            fakturaPef.Przelicz();

            return fakturaPef;
        }

        /// <summary>
        /// Builds an outgoing PEF credit note from a sales correction. Both the before and the
        /// after line lists must be non-empty, otherwise ApplicationException is thrown.
        /// </summary>
        public static CreditNoteType ToCreditNoteType(KorektaSprzedazy korekta)
        {
            if (korekta.PozycjePrzedKorekta.Count == 0 || korekta.PozycjePoKorekcie.Count == 0)
            {
                throw new ApplicationException(@"Korekta musi posiadać co najmniej jedną pozycję przed korektą oraz jedną po korekcie");
            }

            var korektaPef = new CreditNoteType();

            korektaPef.NrKorekty(korekta.Dokument.NrDokumentu);
            korektaPef.Tytul(korekta.Dokument.Tytul);
            korektaPef.OryginalNumer(korekta.Dokument.OryginalNumer);
            korektaPef.OryginalData(korekta.Dokument.OryginalData);
            korektaPef.WalutaSymbol(korekta.Dokument.WalutaSymbol);
            korektaPef.Sprzedawca(korekta.Dokument.SprzedawcaNIP, korekta.Dokument.SprzedawcaNazwa, korekta.Dokument.SprzedawcaAdres);
            korektaPef.Nabywca(korekta.Dokument.NabywcaNIP, korekta.Dokument.NabywcaNazwa, korekta.Dokument.NabywcaAdres);
            korektaPef.Odbiorca(korekta.Dokument.OdbiorcaNIP, korekta.Dokument.OdbiorcaNazwa, korekta.Dokument.OdbiorcaAdres);
            korektaPef.DataWystawienia(korekta.Dokument.DataWystawienia);
            korektaPef.TerminZaplaty(korekta.Dokument.DataTerminZaplaty);
            korektaPef.WartoscNetto(korekta.Dokument.WartoscNetto);
            korektaPef.WartoscBrutto(korekta.Dokument.WartoscBrutto);
            // The credit note's tax total comes from Stawki, the same source the difference block
            // below uses.
            korektaPef.SumaPodatek(korekta.Stawki.SumaPodatek);

            // OriginalInvoiceData describes the invoice before correction: its tax total and rate
            // summaries come from LicznikOryginal, its currency from WalutaSymbolOryginal, and its
            // lines from PozycjePrzedKorekta.
            var fakturaOryginalna = new OriginalInvoiceData();
            fakturaOryginalna.SumaPodatek(korekta.LicznikOryginal.SumaPodatek);
            fakturaOryginalna.WalutaSymbol(korekta.Dokument.WalutaSymbolOryginal);

            foreach (var stawka in korekta.LicznikOryginal.StawkiVAT)
            {
                var podsumowanieVAT = new TaxSubtotal();
                podsumowanieVAT.StawkaVat(stawka.StawkaVat);
                podsumowanieVAT.KwotaVat(stawka.KwotaVat);
                podsumowanieVAT.WartoscNetto(stawka.WartoscNetto);
                fakturaOryginalna.StawkiVAT().Add(podsumowanieVAT);
            }

            // Before-correction lines are numbered from 1 in list order.
            var nrKolejny = 1;

            foreach (var pozycja in korekta.PozycjePrzedKorekta)
            {
                // Original lines use InvoiceLine, while lines after correction use
                // CreditNoteLineType.
                var pozycjaPef = new InvoiceLine();

                pozycjaPef.Id(nrKolejny);
                pozycjaPef.Ilosc(pozycja.Ilosc, pozycja.Jednostka);
                pozycjaPef.CenaNetto(pozycja.CenaNettoPoRabacie);
                pozycjaPef.WartoscNetto(pozycja.WartoscNettoPoRabacie);
                pozycjaPef.VAT(pozycja.VAT);
                pozycjaPef.NazwaTowaru(pozycja.NazwaTowaru);

                fakturaOryginalna.Pozycje().Add(pozycjaPef);

                nrKolejny++;
            }

            // The original block is attached only after its summaries and lines are filled.
            korektaPef.Oryginal(fakturaOryginalna);
            
            // Numbering starts again for the lines after correction, so two before lines and three
            // after lines are numbered 1, 2 and 1, 2, 3.
            nrKolejny = 1;

            foreach (var pozycja in korekta.PozycjePoKorekcie)
            {
                var pozycjaPef = new CreditNoteLineType();

                pozycjaPef.Id(nrKolejny);
                pozycjaPef.Ilosc(pozycja.Ilosc, pozycja.Jednostka);
                pozycjaPef.CenaNetto(pozycja.CenaNettoPoRabacie);
                pozycjaPef.WartoscNetto(pozycja.WartoscNettoPoRabacie);
                pozycjaPef.VAT(pozycja.VAT);
                pozycjaPef.NazwaTowaru(pozycja.NazwaTowaru);

                korektaPef.PozycjePoKorekcie().Add(pozycjaPef);

                nrKolejny++;
            }

            // InvoiceCorrection carries the per-rate differences. It has the same tax total as the
            // credit note and one subtotal per entry in Stawki.Pozycje, built from that entry's
            // Roznica rate, VAT amount and net amount.
            var roznica = new InvoiceCorrection();
            roznica.SumaPodatek(korekta.Stawki.SumaPodatek);

            foreach (var stawka in korekta.Stawki.Pozycje)
            {
                var podsumowanieVAT = new TaxSubtotal();
                podsumowanieVAT.StawkaVat(stawka.Roznica.StopaProcentowa);
                podsumowanieVAT.KwotaVat(stawka.Roznica.KwotaVAT);
                podsumowanieVAT.WartoscNetto(stawka.Roznica.KwotaNetto);
                roznica.StawkiVAT().Add(podsumowanieVAT);
            }

            korektaPef.Roznice(roznica);

            // Przelicz is the final step, after the original block, the lines after correction and
            // the differences are all set.
            korektaPef.Przelicz();

            return korektaPef;
        }
    }
}
