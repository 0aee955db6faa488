/*
 * Extension methods read and fill an invoice object graph of UBL-style types: invoice number,
 * currency, dates, parties, totals, lines, VAT breakdown and document references. Setters create
 * missing nested objects and lists as needed and usually reuse the first list entry, so repeated
 * calls overwrite rather than append. Getters assume the path they read exists and dereference it
 * directly. Party data comes in as a tax number, a name and a two-line printed address, which
 * UzupelnijPartnera normalises and ObetnijAdres parses back into address fields. Przelicz must run
 * last, after every amount has been set, because it stamps the document currency onto each amount
 * object.
 */
using Dalbeno.Pef.Faktura_2_1;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DokumentyPEF.Extensions
{
    public static class InvoiceTypeExtensions
    {
        /// <summary>
        /// Joins fields inside one printed address line so ObetnijAdres can split on it without
        /// breaking on ordinary spaces inside street or city names.
        /// </summary>
        public const Char ADDRESS_FIELD_SEPARATOR = '\u00A0';

        public static String NrFaktury(this InvoiceType invoice) => invoice.ID.Value;
        /// <summary>
        /// Replaces the whole ID object rather than editing its value, so the setter works on a
        /// fresh invoice whose ID is null.
        /// </summary>
        public static void NrFaktury(this InvoiceType invoice, String nrFaktury) => invoice.ID = new IDType() { Value = nrFaktury };

        public static String WalutaSymbol(this InvoiceType invoice) => invoice.DocumentCurrencyCode.Value;
        public static void WalutaSymbol(this InvoiceType invoice, String walutaSymbol) => invoice.DocumentCurrencyCode = new DocumentCurrencyCodeType { Value = walutaSymbol };

        public static PartyType Sprzedawca(this InvoiceType invoice) => invoice.AccountingSupplierParty.Party;
        /// <summary>
        /// Replaces any existing supplier with a fresh party before filling it, so nothing from an
        /// earlier call survives.
        /// </summary>
        public static void Sprzedawca(this InvoiceType invoice, String nip, String nazwaFirmy, String adresDoDruku)
        {
            invoice.AccountingSupplierParty = new SupplierPartyType();
            invoice.AccountingSupplierParty.Party = new PartyType();
            UzupelnijPartnera(invoice.AccountingSupplierParty.Party, nip, nazwaFirmy, adresDoDruku);
        }

        public static PartyType Nabywca(this InvoiceType invoice) => invoice.AccountingCustomerParty.Party;
        public static void Nabywca(this InvoiceType invoice, String nip, String nazwaFirmy, String adresDoDruku)
        {
            invoice.AccountingCustomerParty = new CustomerPartyType();
            invoice.AccountingCustomerParty.Party = new PartyType();
            UzupelnijPartnera(invoice.AccountingCustomerParty.Party, nip, nazwaFirmy, adresDoDruku);
        }

        /// <summary>
        /// Returns null when there is no delivery, unlike the seller and buyer getters, which
        /// dereference their path directly.
        /// </summary>
        public static PartyType Odbiorca(this InvoiceType invoice) => (invoice.Delivery == null || invoice.Delivery.Count == 0) ? null : invoice.Delivery[0].DeliveryParty;
        /// <summary>
        /// Does nothing when all three inputs are blank, so an invoice without a separate recipient
        /// gets no Delivery element. Otherwise it reuses the first delivery entry and replaces only
        /// its party.
        /// </summary>
        public static void Odbiorca(this InvoiceType invoice, String nip, String nazwaFirmy, String adresDoDruku)
        {
            if (String.IsNullOrWhiteSpace(nip) &&
                String.IsNullOrWhiteSpace(nazwaFirmy) &&
                String.IsNullOrWhiteSpace(adresDoDruku)) return;

            if (invoice.Delivery == null) invoice.Delivery = new List<DeliveryType>();
            if (invoice.Delivery.Count == 0) invoice.Delivery.Add(new DeliveryType());

            invoice.Delivery[0].DeliveryParty = new PartyType();
            UzupelnijPartnera(invoice.Delivery[0].DeliveryParty, nip, nazwaFirmy, adresDoDruku);
        }
        public static void OdbiorcaLokalizacja(this InvoiceType invoice, String nip, String nazwaFirmy, String adresDoDruku)
        {
            if (String.IsNullOrWhiteSpace(nip) &&
                String.IsNullOrWhiteSpace(nazwaFirmy) &&
                String.IsNullOrWhiteSpace(adresDoDruku)) return;

            if (invoice.Delivery == null) invoice.Delivery = new List<DeliveryType>();
            if (invoice.Delivery.Count == 0) invoice.Delivery.Add(new DeliveryType());

            // The tax number doubles as the location ID, and the printed address is parsed a
            // second time for the location's own address.
            invoice.Delivery[0].DeliveryLocation = new LocationType1();
            invoice.Delivery[0].DeliveryLocation.ID = new IDType() { Value = nip };
            invoice.Delivery[0].DeliveryLocation.Address = ObetnijAdres(adresDoDruku);

            // The party is built with a name entry first; UzupelnijPartnera then reuses that entry
            // through NazwaFirmy and sets the same name again.
            invoice.Delivery[0].DeliveryParty = new PartyType()
            {
                PartyName = new List<PartyNameType>()
                {
                    new PartyNameType()
                    {
                        Name = new NameType1 { Value = nazwaFirmy }
                    }
                }
            };

            UzupelnijPartnera(invoice.Delivery[0].DeliveryParty, nip, nazwaFirmy, adresDoDruku);
        }

        /// <summary>
        /// Reads only the first name entry and throws if PartyName is null or empty.
        /// </summary>
        public static String NazwaFirmy(this PartyType party) => party.PartyName[0].Name?.Value;
        public static void NazwaFirmy(this PartyType party, String nazwaFirmy)
        {
            if (party.PartyName == null) party.PartyName = new List<PartyNameType>();
            // A new entry is created with its Name object, because the next line writes through
            // it. An existing first entry is reused as it is.
            if (party.PartyName.Count == 0) party.PartyName.Add(new PartyNameType { Name = new NameType1() });
            party.PartyName[0].Name.Value = nazwaFirmy;
        }

        public static String PelnaNazwaFirmy(this PartyType party) => party.PartyLegalEntity[0].RegistrationName?.Value;
        public static void PelnaNazwaFirmy(this PartyType party, String pelnaNazwaFirmy)
        {
            if (party.PartyLegalEntity == null) party.PartyLegalEntity = new List<PartyLegalEntityType>();
            if (party.PartyLegalEntity.Count == 0) party.PartyLegalEntity.Add(new PartyLegalEntityType { RegistrationName = new RegistrationNameType() });
            party.PartyLegalEntity[0].RegistrationName.Value = pelnaNazwaFirmy;
        }

        public static String PelnyNip(this PartyType party) => party.PartyTaxScheme[0].CompanyID?.Value;
        /// <summary>
        /// Also fixes the tax scheme ID to "VAT" each time, so the tax number and its scheme are
        /// always written together.
        /// </summary>
        public static void PelnyNip(this PartyType party, String pelnyNip)
        {
            if (party.PartyTaxScheme == null) party.PartyTaxScheme = new List<PartyTaxSchemeType>();
            if (party.PartyTaxScheme.Count == 0) party.PartyTaxScheme.Add(new PartyTaxSchemeType { CompanyID = new CompanyIDType() });
            party.PartyTaxScheme[0].CompanyID.Value = pelnyNip;
            party.PartyTaxScheme[0].TaxScheme = new TaxSchemeType { ID = new IDType() { Value = "VAT" } };
        }

        /// <summary>
        /// Strips the two-character country prefix from the full number, e.g. "PL1234567890" gives
        /// "1234567890". The value is read from PartyTaxScheme, not from the EndpointID that the
        /// setter below writes.
        /// </summary>
        public static String Nip(this PartyType party)
        {
            var temp = party.PelnyNip();
            return temp.Substring(2, temp.Length - 2);
        }
        /// <summary>
        /// Stores the bare digits (no country prefix) as the electronic endpoint with a fixed
        /// scheme ID.
        /// </summary>
        public static void Nip(this PartyType party, String nip) => party.EndpointID = new EndpointIDType() { schemeID = "9945", Value = nip };

        /// <summary>
        /// Takes the first two characters of the full tax number, e.g. "PL1234567890" gives "PL".
        /// </summary>
        public static String NipKraj(this PartyType party) => party.PelnyNip().Substring(0, 2);

        /// <summary>
        /// Joins street and building number with a plain space, e.g. "Long" and "5" give "Long 5".
        /// When the building number is blank, the street alone is returned, which may be null.
        /// </summary>
        public static String Ulica(this PartyType party) => String.IsNullOrWhiteSpace(party.PostalAddress.AdditionalStreetName?.Value) ? party.PostalAddress.StreetName?.Value : (party.PostalAddress.StreetName?.Value + ' ' + party.PostalAddress.AdditionalStreetName?.Value);
        /// <summary>
        /// Sets only the street name. The building number is kept separately in
        /// AdditionalStreetName by NumerBudynku.
        /// </summary>
        public static void Ulica(this PartyType party, String ulica)
        {
            if (party.PostalAddress == null) party.PostalAddress = new AddressType();
            party.PostalAddress.StreetName = new StreetNameType() { Value = ulica };
        }

        public static void NumerBudynku(this PartyType party, String numerBudynku)
        {
            // A blank building number is skipped, so a value set earlier stays in place.
            if (String.IsNullOrWhiteSpace(numerBudynku)) return;

            if (party.PostalAddress == null) party.PostalAddress = new AddressType();
            party.PostalAddress.AdditionalStreetName = new AdditionalStreetNameType() { Value = numerBudynku };
        }

        public static String Miejscowosc(this PartyType party) => party.PostalAddress.CityName?.Value;
        public static void Miejscowosc(this PartyType party, String miejscowosc)
        {
            if (party.PostalAddress == null) party.PostalAddress = new AddressType();
            party.PostalAddress.CityName = new CityNameType { Value = miejscowosc };
        }

        public static String KodPocztowy(this PartyType party) => party.PostalAddress.PostalZone?.Value;
        public static void KodPocztowy(this PartyType party, String kodPocztowy)
        {
            if (party.PostalAddress == null) party.PostalAddress = new AddressType();
            party.PostalAddress.PostalZone = new PostalZoneType { Value = kodPocztowy };
        }

        /// <summary>
        /// Read-only: no setter here fills CountrySubentity, so this returns null unless the
        /// address came from elsewhere.
        /// </summary>
        public static String Wojewodztwo(this PartyType party) => party.PostalAddress.CountrySubentity?.Value;

        public static String Panstwo(this PartyType party) => party.PostalAddress.Country?.IdentificationCode?.Value;
        public static void Panstwo(this PartyType party, String panstwo)
        {
            if (party.PostalAddress == null) party.PostalAddress = new AddressType();
            // A two-character input is stored as the country code as is. Longer text goes through
            // PEFCountry.FromText and its Code is stored.
            if (panstwo.Length == 2) party.PostalAddress.Country = new CountryType
            {
                IdentificationCode = new IdentificationCodeType
                {
                    Value = panstwo
                }
            };
            else
            {
                PEFCountry pefCountry = PEFCountry.FromText(panstwo);
                party.PostalAddress.Country = new CountryType()
                {
                    IdentificationCode = new IdentificationCodeType
                    {
                        Value = pefCountry.Code
                    }
                };
            }
        }

        public static String AdresDoDruku(this PartyType party)
        {
            var ul = Ulica(party);
            var kp = KodPocztowy(party);
            var mi = Miejscowosc(party);
            var pa = Panstwo(party);

            StringBuilder builder = new StringBuilder();
            builder.AppendLine(String.Format("{0}{1}", ul.Trim(), ADDRESS_FIELD_SEPARATOR));
            // With a country the line reads "00-950·Warsaw, ·PL", which splits into three parts.
            // ObetnijAdres trims the comma and space from the city part.
            builder.AppendLine(String.Format("{0}{1}{2}{3}", kp.Trim(), ADDRESS_FIELD_SEPARATOR, mi.Trim(), String.IsNullOrWhiteSpace(pa) ? String.Empty : String.Format(", {0}", ADDRESS_FIELD_SEPARATOR) + pa.Trim()));
            // The final Trim removes only the outer ends; the line break between the two lines
            // stays.
            return builder.ToString().Trim();
        }

        public static DateTime DataWystawienia(this InvoiceType invoice) => invoice.IssueDate.Value;
        public static void DataWystawienia(this InvoiceType invoice, DateTime dataWystawienia) => invoice.IssueDate = new IssueDateType { Value = dataWystawienia };

        public static DateTime TerminZaplaty(this InvoiceType invoice) => invoice.DueDate.Value;
        public static void TerminZaplaty(this InvoiceType invoice, DateTime terminZaplaty) => invoice.DueDate = new DueDateType { Value = terminZaplaty };

        public static Decimal WartoscNetto(this InvoiceType invoice) => invoice.LegalMonetaryTotal.TaxExclusiveAmount.Value;
        /// <summary>
        /// Writes the net total to both the tax-exclusive amount and the line-extension amount, so
        /// the two always match.
        /// </summary>
        public static void WartoscNetto(this InvoiceType invoice, Decimal wartoscNetto)
        {
            if (invoice.LegalMonetaryTotal == null) invoice.LegalMonetaryTotal = new MonetaryTotalType();
            invoice.LegalMonetaryTotal.TaxExclusiveAmount = new TaxExclusiveAmountType { Value = wartoscNetto };
            invoice.LegalMonetaryTotal.LineExtensionAmount = new LineExtensionAmountType { Value = wartoscNetto };
        }
        public static Decimal WartoscBrutto(this InvoiceType invoice) => invoice.LegalMonetaryTotal.TaxInclusiveAmount.Value;
        /// <summary>
        /// Writes the gross total to both the tax-inclusive and the payable amount, so the amount
        /// due always equals the gross total.
        /// </summary>
        public static void WartoscBrutto(this InvoiceType invoice, Decimal wartoscBrutto)
        {
            if (invoice.LegalMonetaryTotal == null) invoice.LegalMonetaryTotal = new MonetaryTotalType();
            invoice.LegalMonetaryTotal.TaxInclusiveAmount = new TaxInclusiveAmountType { Value = wartoscBrutto };
            invoice.LegalMonetaryTotal.PayableAmount = new PayableAmountType { Value = wartoscBrutto };
        }

        /// <summary>
        /// Returns the live list, creating it when null, so callers add lines by adding to the
        /// returned list.
        /// </summary>
        public static List<InvoiceLineType> Pozycje(this InvoiceType invoice)
        {
            if (invoice.InvoiceLine == null) invoice.InvoiceLine = new List<InvoiceLineType>();
            return invoice.InvoiceLine;
        }
        public static Decimal Ilosc(this InvoiceLineType line) => line.InvoicedQuantity.Value;
        /// <summary>
        /// The line number is stored as text.
        /// </summary>
        public static void Id(this InvoiceLineType line, Int32 id) => line.ID = new IDType { Value = id.ToString() };
        public static void Ilosc(this InvoiceLineType line, Decimal ilosc, String jednostka)
        {
            line.InvoicedQuantity = new InvoicedQuantityType { Value = ilosc };
            // The unit code is set only when FromText returns a match; otherwise the quantity has
            // no unit code.
            PEFUnitOfMeasure pefUnitOfMeasure = PEFUnitOfMeasure.FromText(jednostka);
            if (pefUnitOfMeasure != null) line.InvoicedQuantity.unitCode = pefUnitOfMeasure.Code;
        }
        public static Decimal CenaNetto(this InvoiceLineType line) => line.Price.PriceAmount.Value;
        public static void CenaNetto(this InvoiceLineType line, Decimal cenaNetto)
        {
            if (line.Price == null) line.Price = new PriceType();
            line.Price.PriceAmount = new PriceAmountType { Value = cenaNetto };
        }
        public static Decimal WartoscNetto(this InvoiceLineType line) => line.LineExtensionAmount.Value;
        public static void WartoscNetto(this InvoiceLineType line, Decimal wartoscNetto) => line.LineExtensionAmount = new LineExtensionAmountType { Value = wartoscNetto };
        /// <summary>
        /// Reads the first tax category of the item and turns its percent and category ID back into
        /// an integer rate through StawkaVat.
        /// </summary>
        public static Int32 VAT(this InvoiceLineType line)
        {
            var taxCategory = line.Item.ClassifiedTaxCategory[0];
            return taxCategory.Percent.Value.StawkaVat(taxCategory.ID.Value);
        }
        public static void VAT(this InvoiceLineType line, Int32 vat)
        {
            if (line.Item == null) line.Item = new ItemType();
            // A new list gets one empty category. An existing list's first entry is reused and its
            // ID, percent and scheme are overwritten.
            if (line.Item.ClassifiedTaxCategory == null) line.Item.ClassifiedTaxCategory = new List<TaxCategoryType> { new TaxCategoryType() };
            line.Item.ClassifiedTaxCategory[0].ID = new IDType { Value = vat.ID() };
            line.Item.ClassifiedTaxCategory[0].Percent = new PercentType1 { Value = vat.Percent() };
            line.Item.ClassifiedTaxCategory[0].TaxScheme = new TaxSchemeType { ID = new IDType { Value = "VAT" } };
        }

        public static String NazwaTowaru(this InvoiceLineType line) => line.Item.Name.Value;
        public static void NazwaTowaru(this InvoiceLineType line, String nazwaTowaru)
        {
            if (line.Item == null) line.Item = new ItemType();
            line.Item.Name = new NameType1() { Value = nazwaTowaru };
        }

        /// <summary>
        /// Creates the single tax total entry when missing, sharing it with StawkiVAT, and sets
        /// only its total tax amount.
        /// </summary>
        public static void SumaPodatek(this InvoiceType invoice, Decimal sumaPodatek)
        {
            if (invoice.TaxTotal == null) invoice.TaxTotal = new List<TaxTotalType>() { new TaxTotalType() };
            invoice.TaxTotal[0].TaxAmount = new TaxAmountType() { Value = sumaPodatek };
        }

        /// <summary>
        /// Returns the live subtotal list of the first tax total, creating both levels when null.
        /// Callers append one TaxSubtotalType per rate and fill it with the TaxSubtotalType setters
        /// below.
        /// </summary>
        public static List<TaxSubtotalType> StawkiVAT(this InvoiceType invoice)
        {
            if (invoice.TaxTotal == null) invoice.TaxTotal = new List<TaxTotalType>() { new TaxTotalType() };
            if (invoice.TaxTotal[0].TaxSubtotal == null) invoice.TaxTotal[0].TaxSubtotal = new List<TaxSubtotalType>();
            return invoice.TaxTotal[0].TaxSubtotal;
        }
        public static void KwotaVat(this TaxSubtotalType taxSubtotal, Decimal kwotaVat)
        {
            taxSubtotal.TaxAmount = new TaxAmountType() { Value = kwotaVat };
        }
        /// <summary>
        /// The category ID and percent both derive from the same integer rate, through ID() and
        /// Percent().
        /// </summary>
        public static void StawkaVat(this TaxSubtotalType taxSubtotal, Int32 stawkaVat)
        {
            taxSubtotal.TaxCategory = new TaxCategoryType()
            {
                ID = new IDType { Value = stawkaVat.ID() },
                Percent = new PercentType1 { Value = stawkaVat.Percent() },
                TaxScheme = new TaxSchemeType { ID = new IDType { Value = "VAT" } },
            };
        }
        public static void WartoscNetto(this TaxSubtotalType taxSubtotal, Decimal wartoscNetto)
        {
            taxSubtotal.TaxableAmount = new TaxableAmountType { Value = wartoscNetto };
        }

        /// <summary>
        /// Sets fixed customization, profile and type codes, then copies DocumentCurrencyCode onto
        /// every amount. It dereferences the tax total, each subtotal's two amounts, all four
        /// monetary totals, and each line's amount and price without null checks. So the currency,
        /// totals, VAT breakdown and lines must all be set before it is called.
        /// </summary>
        public static void Przelicz(this InvoiceType invoice)
        {
            invoice.CustomizationID = new CustomizationIDType { Value = "urn:cen.eu:en16931:2017#compliant#urn:chord:specification:1.#extension:CZ_EDI_USAGE#extension:D3L3_DPH_EET" };
            invoice.ProfileID = new ProfileIDType() { Value = "urn:mfcr:einvoice:1.0" };
            invoice.InvoiceTypeCode = new InvoiceTypeCodeType { Value = "380" };

            String currencyID = invoice.DocumentCurrencyCode.Value;
            invoice.TaxTotal[0].TaxAmount.currencyID = currencyID;
            foreach (var ts in invoice.TaxTotal[0].TaxSubtotal)
            {
                ts.TaxAmount.currencyID = currencyID;
                ts.TaxableAmount.currencyID = currencyID;
            }

            invoice.LegalMonetaryTotal.LineExtensionAmount.currencyID = currencyID;
            invoice.LegalMonetaryTotal.TaxInclusiveAmount.currencyID = currencyID;
            invoice.LegalMonetaryTotal.TaxExclusiveAmount.currencyID = currencyID;
            invoice.LegalMonetaryTotal.PayableAmount.currencyID = currencyID;

            foreach (var invoiceLine in invoice.InvoiceLine)
            {
                invoiceLine.LineExtensionAmount.currencyID = currencyID;
                invoiceLine.Price.PriceAmount.currencyID = currencyID;
            }
        }

        /// <summary>
        /// Blank numbers are ignored. Otherwise the first contract reference is created or reused
        /// and its ID replaced; the despatch and receipt setters below follow the same pattern.
        /// </summary>
        public static void NumerUmowy(this InvoiceType invoice, String number)
        {
            if (String.IsNullOrWhiteSpace(number)) return;
            if (invoice.ContractDocumentReference == null) invoice.ContractDocumentReference = new List<DocumentReferenceType>();
            if (invoice.ContractDocumentReference.Count == 0) invoice.ContractDocumentReference.Add(new DocumentReferenceType());
            invoice.ContractDocumentReference[0].ID = new IDType() { Value = number };
        }
        /// <summary>
        /// Replaces the whole order reference, so only the last non-blank number is kept.
        /// </summary>
        public static void NumerZamowienia(this InvoiceType invoice, String numer)
        {
            if (String.IsNullOrWhiteSpace(numer)) return;
            invoice.OrderReference = new OrderReferenceType { ID = new IDType { Value = numer } };
        }
        public static void NumerAwizoWysylki(this InvoiceType invoice, String numer)
        {
            if (String.IsNullOrWhiteSpace(numer)) return;
            if (invoice.DespatchDocumentReference == null) invoice.DespatchDocumentReference = new List<DocumentReferenceType>();
            if (invoice.DespatchDocumentReference.Count == 0) invoice.DespatchDocumentReference.Add(new DocumentReferenceType());
            invoice.DespatchDocumentReference[0].ID = new IDType { Value = numer };
        }
        public static void NumerPotwierdzeniaOdbioru(this InvoiceType invoice, String numer)
        {
            if (String.IsNullOrWhiteSpace(numer)) return;
            if (invoice.ReceiptDocumentReference == null) invoice.ReceiptDocumentReference = new List<DocumentReferenceType>();
            if (invoice.ReceiptDocumentReference.Count == 0) invoice.ReceiptDocumentReference.Add(new DocumentReferenceType());
            invoice.ReceiptDocumentReference[0].ID = new IDType { Value = numer };
        }
        public static void ReferencjaKupujacego(this InvoiceType invoice, String numer)
        {
            if (String.IsNullOrWhiteSpace(numer)) return;
            invoice.BuyerReference = new BuyerReferenceType { Value = numer };
        }

        /// <summary>
        /// Normalises the tax number to a two-letter country prefix plus digits, then fills tax
        /// number, endpoint, address and names. A blank number skips the tax fields but still sets
        /// address and names.
        /// </summary>
        private static void UzupelnijPartnera(this PartyType party, String nip, String nazwaFirmy, String adresDoDruku)
        {
            if (!String.IsNullOrWhiteSpace(nip))
            {
                // Dashes, spaces and dots are removed first, e.g. "PL 123-456-78-90" becomes
                // "PL1234567890".
                nip = nip.Replace("-", String.Empty).Replace(" ", String.Empty).Replace(".", String.Empty).Trim();

                string digits = null;

                var prefix = nip.Substring(0, 2);
                // When the first two characters are not both letters, the whole input is taken as
                // digits and "PL" is assumed, e.g. "1234567890" becomes "PL1234567890".
                if (!prefix.All(Char.IsLetter))
                {
                    prefix = "PL";
                    digits = nip;
                }
                else
                {
                    digits = nip.Substring(2, nip.Length - 2);
                }

                nip = String.Concat(prefix, digits);


                // The prefixed number goes to the tax scheme and the bare digits to the endpoint,
                // matching what PelnyNip and Nip read back.
                party.PelnyNip(nip);
                party.Nip(digits);
            }

            // The address is always replaced by the parsed one; an unparseable or blank address
            // leaves an empty AddressType.
            party.PostalAddress = adresDoDruku.ObetnijAdres();
            party.NazwaFirmy(nazwaFirmy);
            // Both the trading name and the registered name get the same value.
            party.PelnaNazwaFirmy(nazwaFirmy);
        }

        /// <summary>
        /// Parses the text written by AdresDoDruku back into an address. Only exactly two non-empty
        /// lines are parsed; any other shape gives an empty AddressType. Splitting on both '\r' and
        /// '\n' with empty entries removed treats "\r\n" as a single break. A null argument gives
        /// an empty AddressType too.
        /// </summary>
        private static AddressType ObetnijAdres(this String adresDoDruku)
        {
            AddressType retValue = new AddressType();

            String[] linie = (adresDoDruku ?? String.Empty).Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            if (linie.Length == 2)
            {
                var linia1 = linie[0].Split(new char[] { InvoiceTypeExtensions.ADDRESS_FIELD_SEPARATOR });
                if (linia1.Length >= 2)
                {
                    var street = linia1[0];
                    var additionalStreet = linia1[1];

                    retValue.StreetName = new StreetNameType() { Value = street };
                    retValue.AdditionalStreetName = new AdditionalStreetNameType() { Value = additionalStreet };
                }

                var linia2 = linie[1].Split(new char[] { InvoiceTypeExtensions.ADDRESS_FIELD_SEPARATOR });
                if (linia2.Length >= 2)
                {
                    var kodPocztowy = linia2[0];
                    // The city part may carry the ", " that AdresDoDruku writes before the
                    // country, e.g. "Warsaw, " gives "Warsaw".
                    var miasto = linia2[1].Trim(',', ' ');

                    retValue.PostalZone = new PostalZoneType() { Value = kodPocztowy };
                    retValue.CityName = new CityNameType() { Value = miasto };

                    String panstwo = null;
                    // Without a third part the country defaults to "PL", which matches the output
                    // of AdresDoDruku when the country is blank.
                    if (linia2.Length >= 3)
                    {
                        panstwo = linia2[2];
                    }
                    else
                    {
                        panstwo = "PL";
                    }

                    // The same rule as the Panstwo setter: two characters are taken as a code, and
                    // anything longer is looked up through PEFCountry.FromText.
                    if (panstwo.Length == 2)
                    {
                        retValue.Country = new CountryType
                        {
                            IdentificationCode = new IdentificationCodeType
                            {
                                Value = panstwo
                            }
                        };
                    }
                    else
                    {
                        PEFCountry pefCountry = PEFCountry.FromText(panstwo);
                        retValue.Country = new CountryType
                        {
                            IdentificationCode = new IdentificationCodeType
                            {
                                Value = pefCountry.Code
                            }
                        };
                    }
                }
            }
            return retValue;
        }

    }
}
