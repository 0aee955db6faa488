/*
 * Static extension methods that read and write the fields of a UBL-style CreditNoteType (a
 * correcting invoice) and of its parties, lines, tax totals and references. Getters mostly walk
 * null-conditional paths and fall back to null, zero or DateTime.MinValue. Setters create any
 * missing list and write into its first element. The original invoice data and the correction
 * differences are stored as serialized XML inside named UBLExtensions, so reading them yields a
 * deserialized copy that must be written back through the matching setter. Przelicz runs after
 * everything else is filled in and stamps currency codes onto every amount.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using DokumentyPEF.SerializationWrappers;
using Dalbeno.Pef.FakturaKorekta_2_7;

namespace DokumentyPEF.Extensions
{
    /// <summary>
    /// Party and address data moves through the two-line print string that AdresDoDruku builds and
    /// that SetParty and ParsujAdresDruku split again. Each line separates its fields with
    /// ADDRESS_FIELD_SEPARATOR.
    /// </summary>
    public static class CreditNoteTypeExtensions
    {
        /// <summary>
        /// Separates street from building number, and postal code from city and country, inside one
        /// address line. Ulica, AdresDoDruku, SetParty and ParsujAdresDruku must all use this same
        /// character, or round trips through the print string stop splitting.
        /// </summary>
        public const char ADDRESS_FIELD_SEPARATOR = '\u00A0'; //Non-breaking space

        /**********************************/
        /*** Dane sprzedawcy i nabywcy  ***/
        /**********************************/

        #region Sprzedawca

        public static PartyType Sprzedawca(this CreditNoteType invoice)
        {
            // Returns null when the invoice, the supplier wrapper or its party is missing.
            return invoice?.AccountingSupplierParty?.Party;
        }

        /// <summary>
        /// Replaces any existing supplier party with a new one, so fields set on it earlier are
        /// discarded. The invoice must not be null.
        /// </summary>
        public static void Sprzedawca(this CreditNoteType invoice, string nip, string nazwaFirmy, string adresDoDruku)
        {
            invoice.AccountingSupplierParty = new SupplierPartyType();
            invoice.AccountingSupplierParty.Party = new PartyType();

            invoice.AccountingSupplierParty.Party.SetParty(nip, nazwaFirmy, adresDoDruku);
        }

        #endregion

        #region Nabywca

        /// <summary>
        /// Same null-tolerant lookup as Sprzedawca, on the customer side.
        /// </summary>
        public static PartyType Nabywca(this CreditNoteType invoice)
        {
            return invoice?.AccountingCustomerParty?.Party;
        }

        /// <summary>
        /// Replaces the customer party as a whole, the same way the supplier setter does.
        /// </summary>
        public static void Nabywca(this CreditNoteType invoice, string nip, string nazwaFirmy, string adresDoDruku)
        {
            invoice.AccountingCustomerParty = new CustomerPartyType();
            invoice.AccountingCustomerParty.Party = new PartyType();

            invoice.AccountingCustomerParty.Party.SetParty(nip, nazwaFirmy, adresDoDruku);
        }

        #endregion

        #region Odbiorca / inna lokalizacja towaru

        /// <summary>
        /// Reads the party of the first delivery only. Unlike the supplier and customer getters,
        /// the invoice itself is not null-checked.
        /// </summary>
        public static PartyType Odbiorca(this CreditNoteType invoice)
        {
            return invoice.Delivery?.FirstOrDefault()?.DeliveryParty;
        }

        /// <summary>
        /// Does nothing when all three inputs are blank. Otherwise it replaces the whole Delivery
        /// list with one new entry, which drops any DeliveryLocation that OdbiorcaLokalizacja set
        /// before. Calling this after OdbiorcaLokalizacja therefore loses the location.
        /// </summary>
        public static void Odbiorca(this CreditNoteType invoice, string nip, string nazwaFirmy, string adresDoDruku)
        {
            if (string.IsNullOrWhiteSpace(nip) && string.IsNullOrWhiteSpace(nazwaFirmy) && string.IsNullOrWhiteSpace(adresDoDruku))
                return;

            invoice.Delivery = new List<DeliveryType>() { new DeliveryType() { DeliveryParty = new PartyType() } };
            invoice.Delivery[0].DeliveryParty.SetParty(nip, nazwaFirmy, adresDoDruku);
        }

        /// <summary>
        /// Keeps the existing first delivery and fills both its location and its party. Only the
        /// first delivery is touched; later entries stay as they are.
        /// </summary>
        public static void OdbiorcaLokalizacja(this CreditNoteType invoice, string nip, string nazwaFirmy, string adresDoDruku)
        {
            if (string.IsNullOrWhiteSpace(nip) && string.IsNullOrWhiteSpace(nazwaFirmy) && string.IsNullOrWhiteSpace(adresDoDruku))
                return;

            if (invoice.Delivery == null)
                invoice.Delivery = new List<DeliveryType>();

            if (invoice.Delivery.Count == 0)
                invoice.Delivery.Add(new DeliveryType());

            invoice.Delivery[0].DeliveryLocation = new LocationType1();
            // The location ID takes nip exactly as given, without the separator stripping and
            // country prefix that SetParty applies to the party.
            invoice.Delivery[0].DeliveryLocation.ID = new IDType() { Value = nip };
            // A null address becomes an empty string, which splits into zero lines and so yields
            // an AddressType with no fields set.
            invoice.Delivery[0].DeliveryLocation.Address = ParsujAdresDruku(adresDoDruku ?? string.Empty);

            // SetParty below writes nazwaFirmy into this same first PartyName entry through
            // NazwaFirmy.
            invoice.Delivery[0].DeliveryParty = new PartyType()
            {
                PartyName = new List<PartyNameType>() { new PartyNameType() { Name = new NameType1() { Value = nazwaFirmy } } }
            };
            invoice.Delivery[0].DeliveryParty.SetParty(nip, nazwaFirmy, adresDoDruku);
        }

        #endregion

        #region Ustawianie danych sprzedawcy / odbiorcy

        /// <summary>
        /// Fills a party from raw inputs: the normalized NIP goes into the tax scheme and the
        /// endpoint, the print address goes into the postal address components, and the name goes
        /// into both name fields. A blank nip or address leaves those parts untouched, but the
        /// names are always written, even when null.
        /// </summary>
        private static void SetParty(this PartyType party, string nip, string nazwaFirmy, string adresDoDruku)
        {
            if (!string.IsNullOrWhiteSpace(nip))
            {
                // Removes dashes, spaces and dots, so for example "PL 123-456-32-18" becomes
                // "PL1234563218".
                nip = nip.Replace("-", string.Empty).Replace(" ", string.Empty).Replace(".", string.Empty).Trim();

                //Jeżeli nip nie zaczyna się od litery (np. "PL" dla Polski) to zakładamy że brak jest prefix'u i go dodajemy
                string nipPrefix = null;

                // After cleanup the NIP must have at least two characters, otherwise Substring
                // throws.
                string kodKraju = nip.Substring(0, 2);
                // Only two letters count as a prefix. "1234563218" gets "PL"
                // prepended and stays whole as nipPrefix, while "DE123456789" splits into "DE" and
                // "123456789".
                if (!kodKraju.All(char.IsLetter))
                {
                    kodKraju = "PL";
                    nipPrefix = nip;
                }
                else
                {
                    nipPrefix = nip.Substring(2, nip.Length - 2);
                }
                // A prefixed input is rebuilt unchanged ("DE" + "123456789"), while an unprefixed
                // one becomes "PL" followed by the digits.
                nip = kodKraju + nipPrefix;

                party.PelnyNip(nip);
                //Słownikowo jest nazywane "company ID", tutaj trzymane jest z PL-prefixem
                //Trzymane bez prefixu
                party.Nip(nipPrefix);
            }

            //Ulica
            if (!string.IsNullOrWhiteSpace(adresDoDruku))
            {
                string[] adresDoDrukuSplit = adresDoDruku.Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);

                // Only an address of exactly two lines is parsed. One line or three lines leave
                // the postal address as it was.
                if (adresDoDrukuSplit.Length == 2)
                {
                    string[] adresLinia1 = adresDoDrukuSplit[0].Split(new char[] { ADDRESS_FIELD_SEPARATOR });

                    // Line one needs at least one separator. Any parts after the building number,
                    // such as the trailing empty part AdresDoDruku produces, are ignored.
                    if (adresLinia1.Length >= 2)
                    {
                        string ulica = adresLinia1[0];
                        string nrBudynku = adresLinia1[1];

                        party.Ulica(ulica);
                        party.NumerBudynku(nrBudynku);
                    }

                    // Line two is postal code, city and optionally country, separated the same
                    // way.
                    string[] adresLinia2 = adresDoDrukuSplit[1].Split(new char[] { ADDRESS_FIELD_SEPARATOR });

                    if (adresLinia2.Length >= 2)
                    {
                        string kodPocztowy = adresLinia2[0];
                        string miejscowosc = adresLinia2[1].Trim(new char[] { ',', ' ' });

                        party.KodPocztowy(kodPocztowy);
                        party.Miejscowosc(miejscowosc);

                        // The country is set only when a third part exists. A third part that is
                        // neither a two-letter code nor a name PEFCountry can read goes through
                        // the Panstwo lookup path.
                        if (adresLinia2.Length >= 3)
                        {
                            string panstwo = adresLinia2[2];
                            party.Panstwo(panstwo);
                        }
                    }
                }
            }

            // The short name and the registered legal name always receive the same value here.
            party.NazwaFirmy(nazwaFirmy);
            party.PelnaNazwaFirmy(nazwaFirmy);
        }

        /// <summary>
        /// Parses the same two-line layout as SetParty but returns a detached AddressType, putting
        /// the building number into AdditionalStreetName. Unlike SetParty, it defaults the country
        /// to "PL" when line two has no third part. Any other number of lines gives an empty
        /// address.
        /// </summary>
        private static AddressType ParsujAdresDruku(string adresDoDruku)
        {
            var adres = new AddressType();

            string[] splitNewLine = adresDoDruku.Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);

            if (splitNewLine.Length == 2)
            {
                string[] adresLinia1 = splitNewLine[0].Split(new char[] { ADDRESS_FIELD_SEPARATOR });
                if (adresLinia1.Length >= 2)
                {
                    string ulica = adresLinia1[0];
                    string nrBudynku = adresLinia1[1];

                    adres.StreetName = new StreetNameType() { Value = ulica };
                    adres.AdditionalStreetName = new AdditionalStreetNameType() { Value = nrBudynku };
                }

                string[] adresLinia2 = splitNewLine[1].Split(new char[] { ADDRESS_FIELD_SEPARATOR });
                if (adresLinia2.Length >= 2)
                {
                    string kodPocztowy = adresLinia2[0];
                    string miejscowosc = adresLinia2[1].Trim(new char[] { ',', ' ' });

                    adres.PostalZone = new PostalZoneType() { Value = kodPocztowy };
                    adres.CityName = new CityNameType() { Value = miejscowosc };

                    string kodKraju = null;
                    //Jeżeli nie ma trzech linii z 'Linia 2' (jak w starym h-er'owym backupie), to wtedy zakładamy polski PEF-KOD
                    if (adresLinia2.Length >= 3)
                        kodKraju = adresLinia2[2];
                    else
                        kodKraju = "PL";

                    //Dwuliterowy kod ISO kraju
                    if (kodKraju.Length == 2)
                        adres.Country = new CountryType() { IdentificationCode = new IdentificationCodeType() { Value = kodKraju } };
                    else //Pełna nazwa państwa jako ciąg znaków (np. "NOWA ZELANDIA")
                    {
                        PEFCountry pefKodKraju = PEFCountry.FromText(kodKraju);
                        adres.Country = new CountryType() { IdentificationCode = new IdentificationCodeType() { Value = pefKodKraju.Code } };
                    }
                }
            }

            return adres;
        }

        #region Nazwa firmy
        /// <summary>
        /// Reads the first PartyName only. The party itself must not be null.
        /// </summary>
        public static string NazwaFirmy(this PartyType party)
        {
            return party.PartyName?.FirstOrDefault()?.Name?.Value;
        }

        /// <summary>
        /// Creates the list and a first entry when missing, then overwrites only the first name. An
        /// already existing first entry must have a non-null Name.
        /// </summary>
        public static void NazwaFirmy(this PartyType party, string nazwaFirmy)
        {
            if (party.PartyName == null)
                party.PartyName = new List<PartyNameType>();
            if (party.PartyName.Count == 0)
                party.PartyName.Add(new PartyNameType() { Name = new NameType1() });

            party.PartyName[0].Name.Value = nazwaFirmy;
        }
        #endregion

        #region Pełna nazwa firmy
        /// <summary>
        /// Reads the registration name of the first legal entity.
        /// </summary>
        public static string PelnaNazwaFirmy(this PartyType party)
        {
            return party.PartyLegalEntity?.FirstOrDefault()?.RegistrationName?.Value;
        }

        /// <summary>
        /// Same create-then-overwrite-first pattern as NazwaFirmy. An existing first legal entity
        /// must already have a RegistrationName.
        /// </summary>
        public static void PelnaNazwaFirmy(this PartyType party, string pelnaNazwaFirmy)
        {
            if (party.PartyLegalEntity == null)
                party.PartyLegalEntity = new List<PartyLegalEntityType>();
            if (party.PartyLegalEntity.Count == 0)
                party.PartyLegalEntity.Add(new PartyLegalEntityType() { RegistrationName = new RegistrationNameType() });

            party.PartyLegalEntity[0].RegistrationName.Value = pelnaNazwaFirmy;
        }
        #endregion

        #region Pełny nip
        /// <summary>
        /// Holds the NIP with its two-letter country prefix, as written by SetParty.
        /// </summary>
        public static string PelnyNip(this PartyType party)
        {
            return party.PartyTaxScheme?.FirstOrDefault()?.CompanyID?.Value;
        }

        /// <summary>
        /// Also replaces the TaxScheme of the first entry with a VAT scheme, so any other scheme ID
        /// on it is lost. An existing first entry must already have a CompanyID.
        /// </summary>
        public static void PelnyNip(this PartyType party, string pelnyNip)
        {
            if (party.PartyTaxScheme == null)
                party.PartyTaxScheme = new List<PartyTaxSchemeType>();
            if (party.PartyTaxScheme.Count == 0)
                party.PartyTaxScheme.Add(new PartyTaxSchemeType() { CompanyID = new CompanyIDType() });

            party.PartyTaxScheme[0].CompanyID.Value = pelnyNip;
            // The tax scheme ID is always set to VAT, whatever scheme was there before.
            party.PartyTaxScheme[0].TaxScheme = new TaxSchemeType()
            {
                ID = new IDType() { Value = PEFCompanyIDTypes.VAT }
            };
        }
        #endregion

        #region Nip
        /// <summary>
        /// Derives the bare NIP from the full one instead of reading EndpointID, for example
        /// "PL1234563218" becomes "1234563218". It returns null when no full NIP is set.
        /// </summary>
        public static string Nip(this PartyType party)
        {
            var pelnyNip = party.PelnyNip();

            if (string.IsNullOrEmpty(pelnyNip))
                return null;

            return pelnyNip.Substring(2, pelnyNip.Length - 2);
        }

        /// <summary>
        /// Replaces the endpoint as a whole, with the NIP scheme and the value with no country
        /// prefix.
        /// </summary>
        public static void Nip(this PartyType party, string nip)
        {
            party.EndpointID = new EndpointIDType() { schemeID = PEFEndpointIDType.NIP, Value = nip };
        }
        #endregion

        #region NipKraj
        /// <summary>
        /// Returns the first two characters of the full NIP, for example "DE" from "DE123456789",
        /// or null when it is unset.
        /// </summary>
        public static string NipKraj(this PartyType party)
        {
            var pelnyNip = party.PelnyNip();

            if (string.IsNullOrEmpty(pelnyNip))
                return null;

            return pelnyNip.Substring(0, 2);
        }
        #endregion

        #region Adres składowe - (Ulica, nrBudynku, Miejscowość)
        public static string Ulica(this PartyType party)
        {
            if (string.IsNullOrWhiteSpace(party?.PostalAddress?.AdditionalStreetName?.Value))
                return party?.PostalAddress?.StreetName?.Value;

            return party.PostalAddress.StreetName?.Value + DokumentyPEF.Extensions.CreditNoteTypeExtensions.ADDRESS_FIELD_SEPARATOR + party.PostalAddress.AdditionalStreetName?.Value;
        }

        /// <summary>
        /// Creates the postal address when needed and always overwrites the street, including with
        /// null.
        /// </summary>
        public static void Ulica(this PartyType party, string ulica)
        {
            if (party.PostalAddress == null)
                party.PostalAddress = new AddressType();
            party.PostalAddress.StreetName = new StreetNameType() { Value = ulica };
        }

        /// <summary>
        /// A blank number is ignored, so an existing building number stays in place.
        /// </summary>
        public static void NumerBudynku(this PartyType party, string numerBudynku)
        {
            if (string.IsNullOrWhiteSpace(numerBudynku))
                return;

            if (party.PostalAddress == null)
                party.PostalAddress = new AddressType();
            party.PostalAddress.AdditionalStreetName = new AdditionalStreetNameType() { Value = numerBudynku };
        }

        /// <summary>
        /// Returns the city, tolerating a null party or a missing address.
        /// </summary>
        public static string Miejscowosc(this PartyType party)
        {
            return party?.PostalAddress?.CityName?.Value;
        }

        /// <summary>
        /// Creates the postal address when needed and overwrites the city.
        /// </summary>
        public static void Miejscowosc(this PartyType party, string miejscowosc)
        {
            if (party.PostalAddress == null)
                party.PostalAddress = new AddressType();
            party.PostalAddress.CityName = new CityNameType() { Value = miejscowosc };
        }

        /// <summary>
        /// Returns the postal code, tolerating a null party or a missing address.
        /// </summary>
        public static string KodPocztowy(this PartyType party)
        {
            return party?.PostalAddress?.PostalZone?.Value;
        }

        /// <summary>
        /// Creates the postal address when needed and overwrites the postal code.
        /// </summary>
        public static void KodPocztowy(this PartyType party, string kodPocztowy)
        {
            if (party.PostalAddress == null)
                party.PostalAddress = new AddressType();
            party.PostalAddress.PostalZone = new PostalZoneType() { Value = kodPocztowy };
        }

        /// <summary>
        /// Read-only here: no method in this class writes CountrySubentity.
        /// </summary>
        public static string Wojewodztwo(this PartyType party)
        {
            return party?.PostalAddress?.CountrySubentity?.Value;
        }

        /// <summary>
        /// Returns the stored country identification code, which is a code even when Panstwo was
        /// given a full name.
        /// </summary>
        public static string Panstwo(this PartyType party)
        {
            return party?.PostalAddress?.Country?.IdentificationCode?.Value;
        }

        /// <summary>
        /// panstwo must not be null, because its Length is read. Two characters are stored as an
        /// ISO code as given; any other length goes through PEFCountry.FromText and stores the
        /// resulting Code.
        /// </summary>
        public static void Panstwo(this PartyType party, string panstwo)
        {
            if (party.PostalAddress == null)
                party.PostalAddress = new AddressType();
            //ISO KOD
            if (panstwo.Length == 2)
                party.PostalAddress.Country = new CountryType() { IdentificationCode = new IdentificationCodeType() { Value = panstwo } };
            else //Pełna nazwa państwa jako ciąg znaków (np. "NOWA ZELANDIA")
            {
                PEFCountry pefKodKraju = PEFCountry.FromText(panstwo);
                party.PostalAddress.Country = new CountryType() { IdentificationCode = new IdentificationCodeType() { Value = pefKodKraju.Code } };
            }
        }

        public static string AdresDoDruku(this PartyType party)
        {
            string ulica = party.Ulica();
            string kodPocztowy = party.KodPocztowy();
            string miejscowosc = party.Miejscowosc();
            string panstwo = party.Panstwo();

            var query = new StringBuilder();

            // Line one always ends with a separator. That adds an empty part when split, which the
            // parsers ignore because they read only the first two parts.
            query.AppendLine(string.Format("{0}{1}", ulica.Trim(), ADDRESS_FIELD_SEPARATOR));
            // The country part, a space plus the separator plus the code, is added only when a
            // country is stored, so line two has two or three parts.
            query.AppendLine(string.Format("{0}{1}{2}{3}", kodPocztowy.Trim(), ADDRESS_FIELD_SEPARATOR, miejscowosc.Trim(), string.IsNullOrWhiteSpace(panstwo) ? string.Empty : string.Format(" {0}", ADDRESS_FIELD_SEPARATOR) + panstwo.Trim()));
            // The final Trim removes the line break that AppendLine adds after line two.
            return query.ToString().Trim();
        }
        #endregion

        #endregion

        /**********************************/
        /*** Informacje o fakturze      ***/
        /**********************************/

        #region Numer korekty

        public static string NrKorekty(this CreditNoteType invoice)
        {
            // Returns null when the invoice or its ID is missing.
            return invoice?.ID?.Value;
        }

        public static void NrKorekty(this CreditNoteType invoice, string nrFaktury)
        {
            // Replaces the correction number as a whole.
            invoice.ID = new IDType() { Value = nrFaktury };
        }

        #endregion

        #region Data wystawienia

        /// <summary>
        /// Returns DateTime.MinValue when the invoice or its issue date is missing.
        /// </summary>
        public static DateTime DataWystawienia(this CreditNoteType invoice)
        {
            return invoice?.IssueDate?.Value ?? DateTime.MinValue;
        }

        /// <summary>
        /// Replaces the issue date as a whole.
        /// </summary>
        public static void DataWystawienia(this CreditNoteType invoice, DateTime dataWystawienia)
        {
            invoice.IssueDate = new IssueDateType() { Value = dataWystawienia };
        }

        #endregion

        #region Termin zapłaty

        /// <summary>
        /// With no payment means at all, it falls back to the issue date. When payment means exist
        /// but the first one has no due date, it returns DateTime.MinValue.
        /// </summary>
        public static DateTime TerminZaplaty(this CreditNoteType invoice)
        {
            if (invoice.PaymentMeans == null || invoice.PaymentMeans.Count == 0)
                return invoice.DataWystawienia();
            return invoice.PaymentMeans?.FirstOrDefault()?.PaymentDueDate?.Value ?? DateTime.MinValue;
        }

        /// <summary>
        /// Writes the due date into the first payment means, creating the list and the entry when
        /// they are missing.
        /// </summary>
        public static void TerminZaplaty(this CreditNoteType invoice, DateTime terminZaplaty)
        {
            if (invoice.PaymentMeans == null)
                invoice.PaymentMeans = new List<PaymentMeansType>();
            if (invoice.PaymentMeans.Count == 0)
                invoice.PaymentMeans.Add(new PaymentMeansType());

            invoice.PaymentMeans[0].PaymentDueDate = new PaymentDueDateType() { Value = terminZaplaty };
        }

        #endregion

        #region Waluta

        /// <summary>
        /// Returns the document currency code, which Przelicz later copies onto every correction
        /// amount.
        /// </summary>
        public static string WalutaSymbol(this CreditNoteType invoice)
        {
            return invoice.DocumentCurrencyCode?.Value;
        }

        /// <summary>
        /// Replaces the document currency code as a whole.
        /// </summary>
        public static void WalutaSymbol(this CreditNoteType invoice, string walutaSymbol)
        {
            invoice.DocumentCurrencyCode = new DocumentCurrencyCodeType() { Value = walutaSymbol };
        }

        /// <summary>
        /// invoice.Oryginal() uses First, so the original-data extension must already be stored.
        /// The null checks here cover only missing totals inside it.
        /// </summary>
        public static string WalutaSymbolOryginal(this CreditNoteType invoice)
        {
            // WalutaSymbol(OriginalInvoiceData) stores the currency on the first tax total, which
            // answers when the original carries no totals.
            var oryginal = invoice.Oryginal();
            return oryginal?.LegalMonetaryTotal?.TaxInclusiveAmount?.currencyID ?? oryginal?.TaxTotal?.FirstOrDefault()?.TaxAmount?.currencyID;
        }

        #endregion

        #region Kwoty

        /// <summary>
        /// Returns zero when the monetary total or its tax-exclusive amount is missing.
        /// </summary>
        public static decimal WartoscNetto(this CreditNoteType invoice)
        {
            return invoice.LegalMonetaryTotal?.TaxExclusiveAmount?.Value ?? decimal.Zero;
        }

        /// <summary>
        /// Writes the same value into both TaxExclusiveAmount and LineExtensionAmount, so the two
        /// stay equal.
        /// </summary>
        public static void WartoscNetto(this CreditNoteType invoice, decimal wartoscNetto)
        {
            if (invoice.LegalMonetaryTotal == null)
                invoice.LegalMonetaryTotal = new MonetaryTotalType();

            invoice.LegalMonetaryTotal.TaxExclusiveAmount = new TaxExclusiveAmountType() { Value = wartoscNetto };
            invoice.LegalMonetaryTotal.LineExtensionAmount = new LineExtensionAmountType() { Value = wartoscNetto };
        }

        /// <summary>
        /// Returns zero when the monetary total or its tax-inclusive amount is missing.
        /// </summary>
        public static decimal WartoscBrutto(this CreditNoteType invoice)
        {
            return invoice.LegalMonetaryTotal?.TaxInclusiveAmount?.Value ?? decimal.Zero;
        }

        /// <summary>
        /// Writes the same value into TaxInclusiveAmount and PayableAmount, so the payable amount
        /// equals the gross value set here.
        /// </summary>
        public static void WartoscBrutto(this CreditNoteType invoice, decimal wartoscBrutto)
        {
            if (invoice.LegalMonetaryTotal == null)
                invoice.LegalMonetaryTotal = new MonetaryTotalType();

            invoice.LegalMonetaryTotal.TaxInclusiveAmount = new TaxInclusiveAmountType() { Value = wartoscBrutto };
            invoice.LegalMonetaryTotal.PayableAmount = new PayableAmountType() { Value = wartoscBrutto };
        }
        #endregion

        /**********************************/
        /*** Pozycje faktury            ***/
        /**********************************/

        #region Pozycje faktury

        #region Oryginalne pozycje z faktury

        public static IEnumerable<InvoiceLine> PozycjePrzedKorekta(this CreditNoteType invoice)
        {
            // Returns an empty list when the stored original has no lines. The original-data
            // extension itself must exist.
            return invoice.Oryginal()?.InvoiceLine ?? new List<InvoiceLine>();
        }

        #endregion

        #region Pozycje z korekty

        /// <summary>
        /// Creates the list on first use and returns the live list, so callers add correction lines
        /// to it directly.
        /// </summary>
        public static List<CreditNoteLineType> PozycjePoKorekcie(this CreditNoteType invoice)
        {
            if (invoice.CreditNoteLine == null)
                invoice.CreditNoteLine = new List<CreditNoteLineType>();

            return invoice.CreditNoteLine;
        }

        #endregion

        #region Oryginalna pozycja z faktury

        /// <summary>
        /// Returns zero when the invoiced quantity is missing.
        /// </summary>
        public static decimal Ilosc(this InvoiceLine line)
        {
            return line.InvoicedQuantity?.Value ?? decimal.Zero;
        }

        /// <summary>
        /// Returns zero when the price or its amount is missing.
        /// </summary>
        public static decimal CenaNetto(this InvoiceLine line)
        {
            return line.Price?.PriceAmount?.Value ?? decimal.Zero;
        }

        /// <summary>
        /// Returns zero when the line amount is missing.
        /// </summary>
        public static decimal WartoscNetto(this InvoiceLine line)
        {
            return line.LineExtensionAmount?.Value ?? decimal.Zero;
        }

        /// <summary>
        /// Reads only the first classified tax category. Item and its category list must be
        /// non-null, and a present category must have Percent and ID set.
        /// </summary>
        public static int VAT(this InvoiceLine line)
        {
            var itemVAT = line.Item.ClassifiedTaxCategory.FirstOrDefault();
            // With no category, the fixed code 252 is returned instead of a rate derived from
            // percent and ID.
            if (itemVAT == null)
                return 252;

            // StawkaVat turns the percent plus the category ID into the integer rate code that the
            // VAT setters accept back.
            return itemVAT.Percent.Value.StawkaVat(itemVAT.ID.Value);
        }

        /// <summary>
        /// Returns null when the item or its name is missing.
        /// </summary>
        public static string NazwaTowaru(this InvoiceLine line)
        {
            return line.Item?.Name?.Value;
        }

        #endregion

        #region Pozycja z korekty

        /// <summary>
        /// Uses CreditedQuantity, the credit-note counterpart of InvoicedQuantity, and returns zero
        /// when it is missing.
        /// </summary>
        public static decimal Ilosc(this CreditNoteLineType line)
        {
            return line.CreditedQuantity?.Value ?? decimal.Zero;
        }

        /// <summary>
        /// Returns zero when the price or its amount is missing.
        /// </summary>
        public static decimal CenaNetto(this CreditNoteLineType line)
        {
            return line.Price?.PriceAmount?.Value ?? decimal.Zero;
        }

        /// <summary>
        /// Returns zero when the line amount is missing.
        /// </summary>
        public static decimal WartoscNetto(this CreditNoteLineType line)
        {
            return line.LineExtensionAmount?.Value ?? decimal.Zero;
        }

        /// <summary>
        /// Same rules as the InvoiceLine version: Item and its category list must exist, and 252
        /// comes back when there is no category.
        /// </summary>
        public static int VAT(this CreditNoteLineType line)
        {
            var itemVAT = line.Item.ClassifiedTaxCategory.FirstOrDefault();
            if (itemVAT == null)
                return 252;

            return itemVAT.Percent.Value.StawkaVat(itemVAT.ID.Value);
        }

        /// <summary>
        /// Returns null when the item or its name is missing.
        /// </summary>
        public static string NazwaTowaru(this CreditNoteLineType line)
        {
            return line.Item?.Name?.Value;
        }

        #endregion

        #endregion

        /**********************************/
        /*** Oryginalna faktura         ***/
        /**********************************/

        #region Odniesienie do numeru oryginału

        public static string OryginalNumer(this CreditNoteType invoice)
        {
            // Reads the number from the first billing reference only.
            return invoice.BillingReference?.FirstOrDefault()?.InvoiceDocumentReference?.ID?.Value;
        }

        /// <summary>
        /// Reuses an existing first billing reference and its document reference, so an issue date
        /// set by OryginalData is kept. The two setters can therefore run in either order.
        /// </summary>
        public static void OryginalNumer(this CreditNoteType invoice, string oryginalNumer)
        {
            if (invoice.BillingReference == null)
                invoice.BillingReference = new List<BillingReferenceType>();
            if (invoice.BillingReference.Count == 0)
                invoice.BillingReference.Add(new BillingReferenceType());
            if (invoice.BillingReference[0].InvoiceDocumentReference == null)
                invoice.BillingReference[0].InvoiceDocumentReference = new DocumentReferenceType();

            invoice.BillingReference[0].InvoiceDocumentReference.ID = new IDType() { Value = oryginalNumer };
        }

        #endregion

        #region Odniesienie do daty wystawienia oryginału

        /// <summary>
        /// Returns DateTime.MinValue when any link in the reference chain is missing.
        /// </summary>
        public static DateTime OryginalData(this CreditNoteType invoice)
        {
            return invoice.BillingReference?.FirstOrDefault()?.InvoiceDocumentReference?.IssueDate?.Value ?? DateTime.MinValue;
        }

        /// <summary>
        /// Same chain handling as OryginalNumer, overwriting only the issue date.
        /// </summary>
        public static void OryginalData(this CreditNoteType invoice, DateTime oryginalData)
        {
            if (invoice.BillingReference == null)
                invoice.BillingReference = new List<BillingReferenceType>();
            if (invoice.BillingReference.Count == 0)
                invoice.BillingReference.Add(new BillingReferenceType());
            if (invoice.BillingReference[0].InvoiceDocumentReference == null)
                invoice.BillingReference[0].InvoiceDocumentReference = new DocumentReferenceType();

            invoice.BillingReference[0].InvoiceDocumentReference.IssueDate = new IssueDateType() { Value = oryginalData };
        }

        #endregion

        #region Notatka / Tytuł

        /// <summary>
        /// Returns null when there are no notes. Otherwise it returns the first note's text.
        /// </summary>
        public static string Tytul(this CreditNoteType invoice)
        {
            if (invoice.Note == null || invoice.Note.Count == 0)
                return null;

            return invoice.Note.FirstOrDefault()?.Value;
        }

        /// <summary>
        /// Overwrites only the first note, creating the list and the entry when they are missing.
        /// </summary>
        public static void Tytul(this CreditNoteType invoice, string tytul)
        {
            if (invoice.Note == null)
                invoice.Note = new List<NoteType>();
            if (invoice.Note.Count == 0)
                invoice.Note.Add(new NoteType());

            invoice.Note[0].Value = tytul;
        }

        #endregion

        #region OryginalInvoiceData - UBLExtension (1.1.1)

        /// <summary>
        /// Serializes the data inside its wrapper and stores the wrapper root's first child element
        /// as extension content, named ORYGINAL. Oryginal() finds it again by that name. The
        /// previous extension with that name is replaced, and the new one is appended at the end of
        /// the list.
        /// </summary>
        public static void Oryginal(this CreditNoteType invoice, OriginalInvoiceData oryginal)
        {
            var serializer = new PEFXmlSerializer();
            string originalStringXml = serializer.Serialize(new OriginalInvoiceDataWrapper() { OriginalInvoiceData = oryginal });

            if (invoice.UBLExtensions == null)
                invoice.UBLExtensions = new List<UBLExtensionType>();

            var e = new XmlDocument();
            e.LoadXml(originalStringXml);

            var extension = new UBLExtensionType()
            {
                Name = new NameType1() { Value = PEFSchemaID.ORYGINAL },
                ExtensionContent = e.DocumentElement.FirstChild as XmlElement
            };

            // Only the first extension named ORYGINAL is removed, so repeated calls keep a single
            // copy.
            var currentOriginal = invoice.UBLExtensions.FirstOrDefault(p => p.Name?.Value == PEFSchemaID.ORYGINAL);
            if (currentOriginal != null)
                invoice.UBLExtensions.Remove(currentOriginal);

            invoice.UBLExtensions.Add(extension);
        }

        /// <summary>
        /// First throws when no extension named ORYGINAL exists, and UBLExtensions must not be
        /// null. The result is a freshly deserialized object, so edits to it reach the invoice only
        /// after it is passed back to the setter.
        /// </summary>
        public static OriginalInvoiceData Oryginal(this CreditNoteType invoice)
        {
            var serializer = new PEFXmlSerializer();

            var o = invoice.UBLExtensions.First(p => p.Name?.Value == PEFSchemaID.ORYGINAL);
            var original = serializer.Deserialize<OriginalInvoiceData>(o.ExtensionContent.OuterXml);

            return original;
        }

        /// <summary>
        /// Creates the list on first use and returns the live line list of this original-data
        /// object.
        /// </summary>
        public static List<InvoiceLine> Pozycje(this OriginalInvoiceData oryginal)
        {
            if (oryginal.InvoiceLine == null)
                oryginal.InvoiceLine = new List<InvoiceLine>();

            return oryginal.InvoiceLine;
        }
        #endregion

        #region InvoiceCorrection - UBLExtension (1.1.2)

        /// <summary>
        /// Same lookup as Oryginal(), by the ROZNICE name. It throws when the extension is absent,
        /// and it returns a copy that must be stored back through the setter.
        /// </summary>
        public static InvoiceCorrection Roznice(this CreditNoteType invoice)
        {
            var serializer = new PEFXmlSerializer();

            var o = invoice.UBLExtensions.First(p => p.Name?.Value == PEFSchemaID.ROZNICE);
            var original = serializer.Deserialize<InvoiceCorrection>(o.ExtensionContent.OuterXml);

            return original;
        }

        /// <summary>
        /// Same store-and-replace steps as the ORYGINAL setter, with the ROZNICE name and the
        /// InvoiceCorrection wrapper.
        /// </summary>
        public static void Roznice(this CreditNoteType invoice, InvoiceCorrection roznice)
        {
            var serializer = new PEFXmlSerializer();
            string originalStringXml = serializer.Serialize(new InvoiceCorrectionWrapper() { InvoiceCorrection = roznice });

            if (invoice.UBLExtensions == null)
                invoice.UBLExtensions = new List<UBLExtensionType>();

            var e = new XmlDocument();
            e.LoadXml(originalStringXml);

            var extension = new UBLExtensionType()
            {
                Name = new NameType1() { Value = PEFSchemaID.ROZNICE },
                ExtensionContent = e.DocumentElement.FirstChild as XmlElement
            };

            var currentOriginal = invoice.UBLExtensions.FirstOrDefault(p => p.Name?.Value == PEFSchemaID.ROZNICE);
            if (currentOriginal != null)
                invoice.UBLExtensions.Remove(currentOriginal);

            invoice.UBLExtensions.Add(extension);
        }

        #region (1.1.1) InvoiceCorrection

        /// <summary>
        /// Creates a single tax total with an empty TaxAmount when the list is null. An existing
        /// list must already have a first entry with a TaxAmount.
        /// </summary>
        public static void SumaPodatek(this OriginalInvoiceData invoice, decimal sumaPodatek)
        {
            if (invoice.TaxTotal == null)
                invoice.TaxTotal = new List<TaxTotal>() { new TaxTotal() { TaxAmount = new TaxAmountType() } };

            invoice.TaxTotal[0].TaxAmount.Value = sumaPodatek;
        }

        /// <summary>
        /// Sets the currency on the same first TaxAmount. That currency is read by
        /// WalutaSymbolOryginal and copied onto every original amount by Przelicz.
        /// </summary>
        public static void WalutaSymbol(this OriginalInvoiceData invoice, string walutaSymbol)
        {
            if (invoice.TaxTotal == null)
                invoice.TaxTotal = new List<TaxTotal>() { new TaxTotal() { TaxAmount = new TaxAmountType() } };

            invoice.TaxTotal[0].TaxAmount.currencyID = walutaSymbol;
        }

        /// <summary>
        /// Creates the first tax total and its subtotal list when missing, then returns the live
        /// subtotal list for callers to add to.
        /// </summary>
        public static List<TaxSubtotal> StawkiVAT(this OriginalInvoiceData invoice)
        {
            if (invoice.TaxTotal == null)
                invoice.TaxTotal = new List<TaxTotal>() { new TaxTotal() { TaxAmount = new TaxAmountType() } };

            if (invoice.TaxTotal[0].TaxSubtotal == null)
                invoice.TaxTotal[0].TaxSubtotal = new List<TaxSubtotal>();

            return invoice.TaxTotal[0].TaxSubtotal;
        }

        /// <summary>
        /// Replaces TaxAmount without a currency. Przelicz fills the currency in later.
        /// </summary>
        public static void KwotaVat(this TaxSubtotal taxSubtotal, decimal kwotaVat)
        {
            taxSubtotal.TaxAmount = new TaxAmountType() { Value = kwotaVat };
        }

        /// <summary>
        /// The integer rate code is expanded into a category ID and a percent through the ID() and
        /// Percent() extensions, always under the VAT scheme.
        /// </summary>
        public static void StawkaVat(this TaxSubtotal taxSubtotal, int stawkaVat)
        {
            taxSubtotal.TaxCategory = new TaxCategory()
            {
                ID = new IDType() { Value = stawkaVat.ID() },
                Percent = new PercentType1() { Value = stawkaVat.Percent() },
                TaxScheme = new TaxScheme()
                {
                    ID = new IDType()
                    {
                        Value = PEFCompanyIDTypes.VAT
                    }
                }
            };
        }

        /// <summary>
        /// Replaces the taxable amount without a currency, which Przelicz fills in later.
        /// </summary>
        public static void WartoscNetto(this TaxSubtotal taxSubtotal, decimal wartoscNetto)
        {
            taxSubtotal.TaxableAmount = new TaxableAmountType() { Value = wartoscNetto };
        }

        /// <summary>
        /// Stores the line number as text, so 3 becomes "3".
        /// </summary>
        public static void Id(this InvoiceLine line, int id)
        {
            line.ID = new IDType() { Value = id.ToString() };
        }

        /// <summary>
        /// The unit code is set only when PEFUnitOfMeasure.FromText recognises the unit. Otherwise
        /// the quantity carries no unit.
        /// </summary>
        public static void Ilosc(this InvoiceLine line, decimal ilosc, string jednostka)
        {
            line.InvoicedQuantity = new InvoicedQuantityType() { Value = ilosc };
            var jednostkaPEF = PEFUnitOfMeasure.FromText(jednostka);
            if (jednostkaPEF != null)
                line.InvoicedQuantity.unitCode = jednostkaPEF.Code;
        }

        /// <summary>
        /// Creates the price when missing and replaces its amount, without a currency.
        /// </summary>
        public static void CenaNetto(this InvoiceLine line, decimal cenaNetto)
        {
            if (line.Price == null)
                line.Price = new Price();

            line.Price.PriceAmount = new PriceAmountType() { Value = cenaNetto };
        }

        /// <summary>
        /// Replaces the line amount without a currency, which Przelicz fills in later.
        /// </summary>
        public static void WartoscNetto(this InvoiceLine line, decimal wartoscNetto)
        {
            line.LineExtensionAmount = new LineExtensionAmountType() { Value = wartoscNetto };
        }

        /// <summary>
        /// Creates the item and a single category when missing, then overwrites ID, percent and
        /// scheme of the first category only.
        /// </summary>
        public static void VAT(this InvoiceLine line, int vat)
        {
            if (line.Item == null)
                line.Item = new Item();
            if (line.Item.ClassifiedTaxCategory == null)
                line.Item.ClassifiedTaxCategory = new List<ClassifiedTaxCategory>() { new ClassifiedTaxCategory() };

            line.Item.ClassifiedTaxCategory[0].ID = new IDType() { Value = vat.ID() };
            line.Item.ClassifiedTaxCategory[0].Percent = new PercentType1() { Value = vat.Percent() };
            line.Item.ClassifiedTaxCategory[0].TaxScheme = new TaxScheme()
            {
                ID = new IDType()
                {
                    Value = PEFCompanyIDTypes.VAT
                }
            };
        }

        /// <summary>
        /// Creates the item when missing and replaces its name.
        /// </summary>
        public static void NazwaTowaru(this InvoiceLine line, string nazwaTowaru)
        {
            if (line.Item == null)
                line.Item = new Item();

            line.Item.Name = new NameType1() { Value = nazwaTowaru };
        }
        #endregion

        #region (1.1.2) CreditNoteLine

        /// <summary>
        /// Stores the correction line number as text.
        /// </summary>
        public static void Id(this CreditNoteLineType line, int id)
        {
            line.ID = new IDType() { Value = id.ToString() };
        }

        /// <summary>
        /// Same as the InvoiceLine version but writes CreditedQuantity. The unit code is set only
        /// for a recognised unit.
        /// </summary>
        public static void Ilosc(this CreditNoteLineType line, decimal ilosc, string jednostka)
        {
            line.CreditedQuantity = new CreditedQuantityType() { Value = ilosc };
            var jednostkaPEF = PEFUnitOfMeasure.FromText(jednostka);
            if (jednostkaPEF != null)
                line.CreditedQuantity.unitCode = jednostkaPEF.Code;
        }

        /// <summary>
        /// Uses PriceType, the credit-note price type, rather than Price.
        /// </summary>
        public static void CenaNetto(this CreditNoteLineType line, decimal cenaNetto)
        {
            if (line.Price == null)
                line.Price = new PriceType();
            line.Price.PriceAmount = new PriceAmountType() { Value = cenaNetto };
        }

        /// <summary>
        /// Replaces the correction line amount without a currency.
        /// </summary>
        public static void WartoscNetto(this CreditNoteLineType line, decimal wartoscNetto)
        {
            line.LineExtensionAmount = new LineExtensionAmountType() { Value = wartoscNetto };
        }

        /// <summary>
        /// Same first-category overwrite as the InvoiceLine version, using the credit-note item and
        /// category types.
        /// </summary>
        public static void VAT(this CreditNoteLineType line, int vat)
        {
            if (line.Item == null)
                line.Item = new ItemType();
            if (line.Item.ClassifiedTaxCategory == null)
                line.Item.ClassifiedTaxCategory = new List<TaxCategoryType>() { new TaxCategoryType() };

            line.Item.ClassifiedTaxCategory[0].ID = new IDType() { Value = vat.ID() };
            line.Item.ClassifiedTaxCategory[0].Percent = new PercentType1() { Value = vat.Percent() };
            line.Item.ClassifiedTaxCategory[0].TaxScheme = new TaxSchemeType()
            {
                ID = new IDType()
                {
                    Value = PEFCompanyIDTypes.VAT
                }
            };
        }

        /// <summary>
        /// Creates the item when missing and replaces its name.
        /// </summary>
        public static void NazwaTowaru(this CreditNoteLineType line, string nazwaTowaru)
        {
            if (line.Item == null)
                line.Item = new ItemType();

            line.Item.Name = new NameType1() { Value = nazwaTowaru };
        }
        #endregion


        #endregion

        #region (1.1.3) TaxSubtotal (CreditNote)

        /// <summary>
        /// Creates the first tax total and its subtotal list when missing, and returns the live
        /// list. Przelicz relies on this to guarantee that TaxTotal[0] exists.
        /// </summary>
        public static List<TaxSubtotalType> StawkiVAT(this CreditNoteType invoice)
        {
            if (invoice.TaxTotal == null)
                invoice.TaxTotal = new List<TaxTotalType>() { new TaxTotalType() { TaxAmount = new TaxAmountType() } };

            if (invoice.TaxTotal[0].TaxSubtotal == null)
                invoice.TaxTotal[0].TaxSubtotal = new List<TaxSubtotalType>();

            return invoice.TaxTotal[0].TaxSubtotal;
        }

        /// <summary>
        /// An existing TaxTotal list must have a first entry with a TaxAmount. A null list gets one
        /// created.
        /// </summary>
        public static void SumaPodatek(this CreditNoteType invoice, decimal sumaPodatek)
        {
            if (invoice.TaxTotal == null)
                invoice.TaxTotal = new List<TaxTotalType>() { new TaxTotalType() { TaxAmount = new TaxAmountType() } };

            invoice.TaxTotal[0].TaxAmount.Value = sumaPodatek;
        }

        #endregion

        #region (1.1.6) InvoiceCorrection

        /// <summary>
        /// Same lazy creation as the other StawkiVAT overloads, for the differences data.
        /// </summary>
        public static List<TaxSubtotal> StawkiVAT(this InvoiceCorrection invoice)
        {
            if (invoice.TaxTotal == null)
                invoice.TaxTotal = new List<TaxTotal>() { new TaxTotal() { TaxAmount = new TaxAmountType() } };

            if (invoice.TaxTotal[0].TaxSubtotal == null)
                invoice.TaxTotal[0].TaxSubtotal = new List<TaxSubtotal>();

            return invoice.TaxTotal[0].TaxSubtotal;
        }

        /// <summary>
        /// An existing TaxTotal list must have a first entry with a TaxAmount. A null list gets one
        /// created.
        /// </summary>
        public static void SumaPodatek(this InvoiceCorrection invoice, decimal sumaPodatek)
        {
            if (invoice.TaxTotal == null)
                invoice.TaxTotal = new List<TaxTotal>() { new TaxTotal() { TaxAmount = new TaxAmountType() } };

            invoice.TaxTotal[0].TaxAmount.Value = sumaPodatek;
        }

        #endregion

        /**********************************/
        /*** Przygotowywanie do wysyłki ***/
        /**********************************/

        #region Przelicz walutę (AmountType ustawia walutę w każdym elemencie na wartość z DocumentCurrencyCode - tak, aby sprawdziło FA2 PEF)

        public static void Przelicz(this CreditNoteType invoice)
        {
            //UBLExtension - Komentarz o PEF
            var serializer = new PEFXmlSerializer();
            // The comment is built by serialization and unwrapped to the first child element, like
            // the data extensions.
            string commentStringXml = serializer.Serialize(new CommentTypeWrapper() { Comment = new CommentType() { Value = PEFCommentType.KOMENTARZ } });
            var e = new XmlDocument();
            e.LoadXml(commentStringXml);

            if (invoice.UBLExtensions == null)
                invoice.UBLExtensions = new List<UBLExtensionType>();

            // The comment extension has no Name, so the name-based lookups for ORYGINAL and
            // ROZNICE pass over it.
            var comment = new UBLExtensionType()
            {
                ExtensionContent = e.DocumentElement.FirstChild as XmlElement
            };
            // Inserted at index 0, ahead of the data extensions. Nothing removes an earlier
            // comment, so each call adds another one.
            invoice.UBLExtensions.Insert(0, comment);

            //Pozycje z oryginalnej faktury
            var oryginalnaFaktura = invoice.Oryginal();

            // Every original line needs LineExtensionAmount and Price.PriceAmount set. Their
            // currency comes from the original's first tax total, as set by
            // WalutaSymbol(OriginalInvoiceData).
            foreach (var pozycja in oryginalnaFaktura.InvoiceLine)
            {
                string currencyLines = oryginalnaFaktura.TaxTotal[0].TaxAmount.currencyID;
                pozycja.LineExtensionAmount.currencyID = currencyLines;
                pozycja.Price.PriceAmount.currencyID = currencyLines;
            }

            // StawkiVAT creates missing lists, but each existing subtotal needs both TaxableAmount
            // and TaxAmount already set.
            foreach (var pozycja in oryginalnaFaktura.StawkiVAT())
            {
                string currencyLines = oryginalnaFaktura.TaxTotal[0].TaxAmount.currencyID;
                pozycja.TaxableAmount.currencyID = currencyLines;
                pozycja.TaxAmount.currencyID = currencyLines;
            }

            // Writing back is required because Oryginal() returned a deserialized copy. Without
            // this step the currency changes above would be lost. It also moves the extension to
            // the end of the list.
            invoice.Oryginal(oryginalnaFaktura);

            //Informacje z pozycji korekty na fakturze (drugiej korekty)
            string currency = invoice.DocumentCurrencyCode.Value;

            // Correction lines and totals take the document currency code. DocumentCurrencyCode,
            // every line's amounts, and all four LegalMonetaryTotal amounts must be set
            // beforehand, via WalutaSymbol, WartoscNetto and WartoscBrutto.
            foreach (var pozycja in invoice.CreditNoteLine)
            {
                pozycja.LineExtensionAmount.currencyID = currency;
                pozycja.Price.PriceAmount.currencyID = currency;
            }

            foreach (var pozycja in invoice.StawkiVAT())
            {
                pozycja.TaxableAmount.currencyID = currency;
                pozycja.TaxAmount.currencyID = currency;
            }

            // TaxTotal[0] exists at this point because the StawkiVAT call above creates it when
            // missing. Its TaxAmount must still be non-null.
            invoice.TaxTotal[0].TaxAmount.currencyID = currency;
            invoice.LegalMonetaryTotal.LineExtensionAmount.currencyID = currency;
            invoice.LegalMonetaryTotal.TaxInclusiveAmount.currencyID = currency;
            invoice.LegalMonetaryTotal.TaxExclusiveAmount.currencyID = currency;
            invoice.LegalMonetaryTotal.PayableAmount.currencyID = currency;

            // The differences use the document currency, not the original's currency. They are
            // deserialized, stamped and then stored again by the setter call below.
            var faktura = invoice.Roznice();

            faktura.TaxTotal[0].TaxAmount.currencyID = currency;

            foreach (var pozycja in faktura.StawkiVAT())
            {
                string currencyLines = currency;
                pozycja.TaxableAmount.currencyID = currencyLines;
                pozycja.TaxAmount.currencyID = currencyLines;
            }

            // Required for the same reason as the Oryginal write-back: the edits were made on a
            // copy.
            invoice.Roznice(faktura);

        }

        #endregion

        /// <summary>
        /// A blank number is ignored, so an earlier contract reference stays in place. Otherwise
        /// the ID of the first contract reference is overwritten.
        /// </summary>
        public static void NumerUmowy(this CreditNoteType invoice, string number)
        {
            if (string.IsNullOrWhiteSpace(number)) return;
            if (invoice.ContractDocumentReference == null)
                invoice.ContractDocumentReference = new List<DocumentReferenceType>();
            if (invoice.ContractDocumentReference.Count == 0)
                invoice.ContractDocumentReference.Add(new DocumentReferenceType());

            invoice.ContractDocumentReference[0].ID = new IDType() { Value = number };
        }

        /// <summary>
        /// A blank number is ignored. Otherwise the whole order reference is replaced.
        /// </summary>
        public static void NumerZamowienia(this CreditNoteType invoice, string numer)
        {
            if (string.IsNullOrWhiteSpace(numer)) return;
            invoice.OrderReference = new OrderReferenceType() { ID = new IDType() { Value = numer } };
        }

        /// <summary>
        /// A blank number is ignored. Otherwise only the first despatch reference's ID is
        /// overwritten.
        /// </summary>
        public static void NumerAwizoWysylki(this CreditNoteType invoice, string numer)
        {
            if (string.IsNullOrWhiteSpace(numer)) return;

            if (invoice.DespatchDocumentReference == null)
                invoice.DespatchDocumentReference = new List<DocumentReferenceType>();
            if (invoice.DespatchDocumentReference.Count == 0)
                invoice.DespatchDocumentReference.Add(new DocumentReferenceType());

            invoice.DespatchDocumentReference[0].ID = new IDType() { Value = numer };
        }

        /// <summary>
        /// A blank number is ignored. Otherwise only the first receipt reference's ID is
        /// overwritten.
        /// </summary>
        public static void NumerPotwierdzeniaOdbioru(this CreditNoteType invoice, string numer)
        {
            if (string.IsNullOrWhiteSpace(numer)) return;

            if (invoice.ReceiptDocumentReference == null)
                invoice.ReceiptDocumentReference = new List<DocumentReferenceType>();
            if (invoice.ReceiptDocumentReference.Count == 0)
                invoice.ReceiptDocumentReference.Add(new DocumentReferenceType());

            invoice.ReceiptDocumentReference[0].ID = new IDType() { Value = numer };
        }

        /// <summary>
        /// A blank value is ignored. Otherwise the buyer reference is replaced.
        /// </summary>
        public static void ReferencjaKupujacego(this CreditNoteType invoice, string numer)
        {
            if (string.IsNullOrWhiteSpace(numer)) return;
            invoice.BuyerReference = new BuyerReferenceType() { Value = numer };
        }
    }
}
