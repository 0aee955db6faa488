using System;
using System.Collections.Generic;

namespace Dalbeno.Exporter.Models.InvoiceSummary
{
    /// <summary>
    /// Export record for one invoice, either sales or purchase, with counterparty data, currency
    /// rates, ledger entries and payment settlements.
    /// </summary>
    public class Faktura
    {
        /// <summary>
        /// All four lists start empty, so code that builds an invoice can add entries straight away
        /// and an invoice with no entries exports empty lists instead of null.
        /// </summary>
        public Faktura()
        {
            PozycjeWKsiedze = new List<PozycjaWKsiedze>(); 
            PozycjeWKsiedzeWWalucie = new List<PozycjaWKsiedzeWWalucie>();
            RozliczeniaPlatnosci = new List<RozliczeniePlatnosci>();
            RozliczeniaPlatnosciWWalucie = new List<RozliczeniePlatnosciWWalucie>();
        }

        public string Waluta { get; set; }
        public RodzajWpisu RodzajWpisu { get; set; }
        public KursWalutowy KursWalutowy { get; set; }
        /// <summary>
        /// Only read together with CzyVatPLN; for an invoice in PLN it may stay null.
        /// </summary>
        public KursWalutowy KursWalutowyVat { get; set; }           // JAK FAKTURA jest walutowa i VAT w PLN to podajemy kurs wymiany z PLN na walutę faktury
        public bool? CzyVatPLN { get; set; }                        // tylko dla faktur walutowych jeżeli TRUE to VAT w PLN; FALSE to VAT w walucie
        public bool? CzyParagonFiskalny { get; set; }
        public DateTime DataWystawienia { get; set; }
        /// <summary>
        /// Null when the entry is not a correcting invoice.
        /// </summary>
        public DateTime? DataRozliczeniaVat { get; set; }           // P_6 Data uzyskania przez podatnika prawa do obniżenia kwoty podatku należnego z tytułu wystawienia f.korygującej. Jest wymagana tylko gdy rodzaj wpisu jest fakturą korygującą. Pole opcjonalne.
        public DateTime DataSprzedazy { get; set; }
        public DateTime TerminPlatnosci { get; set; }
        public string NumerFaktury { get; set; }
        public string Kontrakt { get; set; }
        /// <summary>
        /// Null while the invoice has no id in the ledger system yet.
        /// </summary>
        public int? IdFakturyWR2Ksiega { get; set; }
        public int? IdFakturyKorektyWR2Ksiega { get; set; }
        public TypZaliczki TypZaliczki { get; set; }                // Aplikowane tylko dla faktury z RodzajWpisu SprzedazKrajowa, WDT, EksportTowarów, EksportUsług
        public string SkrotNazwyKontrahenta { get; set; }
        public string NazwaKontrahenta { get; set; }
        public string UlicaKontrahenta { get; set; }
        public string NumerDomuKontrahenta { get; set; }
        public string NumerLokaluKontrahenta { get; set; }
        public string KodPocztowyKontrahenta { get; set; }
        public string MiejscowoscKontrahenta { get; set; }
        public string PocztaKontrahenta { get; set; }
        public string NazwaIAdresKontrahenta { get; set; }
        /// <summary>
        /// The DoRejestruVat fields repeat the counterparty data in the form used for the VAT
        /// register, which can differ from the ledger form, for example an EU NIP carrying the
        /// country code.
        /// </summary>
        public string SkrotNazwyKontrahentaDoRejestruVat { get; set; }
        public string NazwaKontrahentaDoRejestruVat { get; set; }
        public string UlicaKontrahentaDoRejestruVat { get; set; }
        public string NumerDomuKontrahentaDoRejestruVat { get; set; }
        public string NumerLokaluKontrahentaDoRejestruVat { get; set; }
        public string KodPocztowyKontrahentaDoRejestruVat { get; set; }
        public string MiejscowoscKontrahentaDoRejestruVat { get; set; }
        public string PocztaKontrahentaDoRejestruVat { get; set; }
        public string NazwaIAdresKontrahentaDoRejestruVat { get; set; }
        public string NipKontrahentaDoRejestruVat { get; set; }     // NIP Nabywcy, przy czym w rejestrze VAT musi być zapisany wraz z kodem Kraju UE.
        public string NipKontrahenta { get; set; }
        public UwagiKontrahenta UwagiKontrahenta { get; set; }
        public Kraj KrajKontrahenta { get; set; }
        /// <summary>
        /// Amount already paid, in the invoice's base amounts; foreign currency amounts are kept in
        /// RozliczeniaPlatnosciWWalucie.
        /// </summary>
        public decimal Zaplacono { get; set; }
        public string OpisZdarzeniaGospodarczego { get; set; }
        public List<PozycjaWKsiedze> PozycjeWKsiedze { get; set; }
        public List<PozycjaWKsiedzeWWalucie> PozycjeWKsiedzeWWalucie { get; set; }
        public List<RozliczeniePlatnosci> RozliczeniaPlatnosci { get; set; }
        public List<RozliczeniePlatnosciWWalucie> RozliczeniaPlatnosciWWalucie { get; set; }
    }
}
