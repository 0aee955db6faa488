using Dalbeno.Exporter.DataWriters.Edi.Schema;
using Dalbeno.Exporter.Models.Invoice;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

/// <summary>
/// Builds the EDI document from the invoice model: the header, the parties with their GLNs
/// (AdditionalProperties SprzedawcaGLN, NabywcaGLN, OdbiorcaGLN, as the EDI export dialog sets
/// them), the lines and the totals per VAT rate.
/// </summary>
internal sealed partial class EdiFakturaXmlWriter
{
    protected override DocumentInvoice BuildDocument(Faktura faktura)
    {
        bool korekta = faktura.RodzajDokumentu == RodzajDokumentu.Korekta;
        string sprzedawcaGln = faktura.AdditionalPoperty<object>("SprzedawcaGLN") as string;
        string nabywcaGln = faktura.AdditionalPoperty<object>("NabywcaGLN") as string;
        string odbiorcaGln = faktura.AdditionalPoperty<object>("OdbiorcaGLN") as string;
        List<PozycjaFaktury> pozycje = faktura.Pozycje ?? new List<PozycjaFaktury>();
        List<PodsumowanieStawkiVAT> stawki = faktura.StawkiVat ?? new List<PodsumowanieStawkiVAT>();

        return new DocumentInvoice
        {
            InvoiceHeader = new InvoiceHeader
            {
                InvoiceNumber = faktura.NrDokumentu,
                InvoiceDate = faktura.DataWystawienia,
                SalesDate = faktura.DataSprzedazy,
                InvoiceCurrency = faktura.Waluta,
                ExchangeRate = faktura.WalutaKurs,
                InvoicePaymentDueDate = faktura.DataTerminuPlatnosci,
                PaymentMethod = faktura.SposobZaplaty,
                SplitPayment = faktura.SplitPayment,
                DocumentFunctionCode = korekta ? "384" : "380",
                OriginalInvoiceNumber = korekta ? faktura.OryginalNumer : null,
                OriginalInvoiceDate = korekta ? faktura.DataOryginalu : null,
                CorrectionReason = korekta ? faktura.TytulKorekty : null,
                Remarks = faktura.Informacje
            },
            DocumentParties = new DocumentParties
            {
                Sender = new SenderOrReceiver { ILN = sprzedawcaGln },
                Receiver = new SenderOrReceiver { ILN = nabywcaGln }
            },
            InvoiceParties = new InvoiceParties
            {
                Buyer = Strona(nabywcaGln, faktura.NabywcaNIP, faktura.NabywcaNazwa, faktura.NabywcaAdres),
                Seller = Sprzedawca(faktura, sprzedawcaGln),
                // The recipient is written only when the invoice names one.
                DeliveryPoint = string.IsNullOrEmpty(faktura.OdbiorcaNazwa) && string.IsNullOrEmpty(faktura.OdbiorcaAdres)
                    ? null
                    : Strona(odbiorcaGln, faktura.OdbiorcaNIP, faktura.OdbiorcaNazwa, faktura.OdbiorcaAdres)
            },
            InvoiceLines = pozycje.Select(p => new InvoiceLine
            {
                LineItem = new InvoiceLineItem
                {
                    LineNumber = p.NumerPozycji,
                    EAN = p.KodEAN,
                    BuyerItemCode = p.KodTowaruNabywcy,
                    SupplierItemCode = p.KodTowaruDostawcy,
                    ItemDescription = p.Nazwa,
                    PKWiU = p.KodPKWiU,
                    CN = p.KodCN,
                    InvoiceQuantity = p.Ilosc,
                    UnitOfMeasure = p.Jednostka,
                    InvoiceUnitNetPrice = p.CenaNetto,
                    TaxRate = p.VAT == null ? (decimal?)null : p.VAT.Stawka,
                    TaxCategoryCode = KodKategorii(p.VAT),
                    TaxAmount = p.WartoscVat,
                    NetAmount = p.WartoscNetto,
                    GrossAmount = p.WartoscBrutto
                }
            }).ToList(),
            InvoiceSummary = new InvoiceSummary
            {
                TotalLines = pozycje.Count,
                TotalNetAmount = faktura.WartoscNetto,
                TotalTaxAmount = faktura.WartoscVat,
                TotalGrossAmount = faktura.WartoscButto,
                PreviousTotalNetAmount = korekta ? faktura.PrzedKorektaWartoscNetto : null,
                PreviousTotalTaxAmount = korekta ? faktura.PrzedKorektaWartoscVat : null,
                PreviousTotalGrossAmount = korekta ? faktura.PrzedKorektaWartoscButto : null,
                CorrectionTotalNetAmount = korekta ? faktura.KorektaWartoscNetto : null,
                CorrectionTotalTaxAmount = korekta ? faktura.KorektaWartoscVat : null,
                CorrectionTotalGrossAmount = korekta ? faktura.KorektaWartoscButto : null,
                TaxSummary = new TaxSummary
                {
                    TaxSummaryLines = stawki.Select(s => new TaxSummaryLine
                    {
                        TaxRate = s.VAT == null ? (decimal?)null : s.VAT.Stawka,
                        TaxCategoryCode = KodKategorii(s.VAT),
                        TaxAmount = s.WartoscVat,
                        TaxableAmount = s.WartoscNetto,
                        GrossAmount = s.WartoscBrutto,
                        PreviousTaxAmount = korekta ? s.PrzedKorektaWartoscVat : (decimal?)null,
                        PreviousTaxableAmount = korekta ? s.PrzedKorektaWartoscNetto : (decimal?)null,
                        CorrectionTaxAmount = korekta ? s.KorektaWartoscVat : (decimal?)null,
                        CorrectionTaxableAmount = korekta ? s.KorektaWartoscNetto : (decimal?)null,
                        CorrectionGrossAmount = korekta ? s.KorektaWartoscBrutto : (decimal?)null
                    }).ToList()
                }
            }
        };
    }

    /// <summary>
    /// An address that does not parse (see Validate) leaves its street, city, postal code and
    /// country out.
    /// </summary>
    private static SenderOrReceiver Strona(string gln, string nip, string nazwa, string adresText)
    {
        Adres adres = Adres.Parse(adresText);
        return new SenderOrReceiver
        {
            ILN = gln,
            TaxID = nip,
            Name = nazwa,
            StreetAndNumber = adres == null ? null : adres.UlicaINumer,
            CityName = adres == null ? null : adres.Miasto,
            PostalCode = adres == null ? null : adres.KodPocztowy,
            Country = adres == null || adres.Panstwo == null ? null : adres.Panstwo.Kod
        };
    }

    /// <summary>
    /// The seller's texts are written as CDATA sections, which the schema types as character
    /// data.
    /// </summary>
    private static Seller Sprzedawca(Faktura faktura, string gln)
    {
        Adres adres = Adres.Parse(faktura.SprzedawcaAdres);
        return new Seller
        {
            ILN = gln,
            TaxID = CData(faktura.SprzedawcaNIP),
            AccountNumber = CData(faktura.NumerKonta),
            Name = CData(faktura.SprzedawcaNazwa),
            StreetAndNumber = CData(adres == null ? null : adres.UlicaINumer),
            CityName = CData(adres == null ? null : adres.Miasto),
            PostalCode = CData(adres == null ? null : adres.KodPocztowy),
            Country = CData(adres == null || adres.Panstwo == null ? null : adres.Panstwo.Kod)
        };
    }

    private static readonly XmlDocument CDataOwner = new XmlDocument();

    private static XmlCharacterData CData(string text)
    {
        return text == null ? null : CDataOwner.CreateCDataSection(text);
    }

    /// <summary>
    /// UN/EDIFACT 5305 codes: S standard rate, E exempt, O outside the scope of VAT, AE reverse
    /// charge.
    /// </summary>
    private static string KodKategorii(Vat vat)
    {
        if (vat == null)
            return null;
        switch (vat.Kod)
        {
            case KodVat.ZW: return "E";
            case KodVat.NP: return "O";
            case KodVat.OO: return "AE";
            default: return "S";
        }
    }
}
