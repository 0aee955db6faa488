/*
 * Declares how each JPK_VAT v2 field moves between the JpkVat model and the Schema.JPK object
 * graph for JpkVat2Document. MapBasicFields and MapExtraFields are static, keep no state of their
 * own, and only add entries to the MapperBuilder they receive. Each AddField call names a field
 * and supplies two branches. The Model branch assigns into a path on the schema object s. The
 * Schema branch's two-parameter lambda assigns into its second argument y. Most branches copy the
 * same class member into the same path on both sides. The cases that differ are noted where they
 * occur.
 */
#region

using System;
using System.Globalization;
using System.Xml.Serialization;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Serialization;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Model.Vat;
using Schema = Dalbeno.Jpk.Vat2.Schema;
using KodSystemowyDeklaracji = Dalbeno.Jpk.Vat2.Model.KodSystemowyDeklaracji;
using KodSystemowySchemyDeklaracji = Dalbeno.Jpk.Vat2.Model.KodSystemowySchemyDeklaracji;
#endregion

namespace Dalbeno.Jpk.Vat2.DocumentModel
{
    /// <summary>
    /// Represents JPK_VAT v2
    /// </summary>
    public partial class JpkVat2Document : JpkDocument<JpkVat, Schema.JPK>
    {
        #region MAPPING

        /// <summary>
        /// Maps the model to schema.
        /// </summary>
        private static void MapBasicFields(MapperBuilder<JpkVat, Schema.JPK> o)
        {
            // Every entry follows the same pattern, so a new field needs both branches. If only
            // one is given, the field is mapped in one direction only.
            o.AddField(KodFormularza)
                .Model(m => m.Schema(s => s.KodFormularza.Value = FormCode))
                .Schema(s => s.Model((x, y) => y.KodFormularza.Value = FormCode));

            o.AddField(WariantFormularza)
                .Model(m => m.Schema(s => s.KodFormularza.WariantFormularza = FormVariant))
                .Schema(s => s.Model((x, y) => y.KodFormularza.WariantFormularza = FormVariant));

            // Both branches convert one enum type to another through its int value. A member with
            // value 2 in one type becomes the member with value 2 in the other, so the two enums
            // must keep matching numbers.
            o.AddField(CelZlozenia)
                .Model(m => m.Schema(s => s.CelZlozenia.Value = (CelZlozenia)(int)Id.PurposeOfSubmission))
                .Schema(s => s.Model((x, y) => y.CelZlozenia.Value = (Model.CelZlozenia)(int)Id.PurposeOfSubmission));

            o.AddField(DataWytworzeniaJPK)
                .Model(m => m.Schema(s => s.DataWytworzeniaJPK.Value = Date))
                .Schema(s => s.Model((x, y) => y.DataWytworzeniaJPK.Value = Date));

            // The Schema branch ignores DefaultCurrencyCode and always writes
            // Model.DomyslnyKodWaluty.PLN. Only the Model branch carries the configured currency.
            o.AddField(DomyslnyKodWaluty)
                .Model(m => m.Schema(s => s.DomyslnyKodWaluty.Value = DefaultCurrencyCode))
                .Schema(s => s.Model((x, y) => y.DomyslnyKodWaluty.Value = Model.DomyslnyKodWaluty.PLN));

            o.AddField(KodUrzedu)
                .Model(m => m.Schema(s => s.KodUrzedu.Value = OfficeCode))
                .Schema(s => s.Model((x, y) => y.KodUrzedu.Value = OfficeCode));

            // TaxId feeds both this header NIP and the ListaPodmiotow NIP mapped under NIP_1, so
            // changing TaxId affects both paths.
            o.AddField(NIP)
                .Model(m => m.Schema(s => s.Naglowek.NIP.Value = TaxId))
                .Schema(s => s.Model((x, y) => y.Naglowek.NIP.Value = TaxId));

            o.AddField(PelnaNazwa)
                .Model(m => m.Schema(s => s.Naglowek.PelnaNazwa.Value = FullName))
                .Schema(s => s.Model((x, y) => y.Naglowek.PelnaNazwa.Value = FullName));

            // The Model branch narrows IdentifierType to byte, while the Schema branch widens it
            // to int. In an unchecked context, a value above 255 keeps only its low eight bits;
            // for example, 257 becomes 1.
            o.AddField(TypIdentyfikatora)
                .Model(m => m.Schema(s => s.PodmiotZlozacy.TypIdentyfikatora = (byte)IdentifierType))
                .Schema(s => s.Model((x, y) => y.PodmiotZlozacy.TypIdentyfikatora = (int)IdentifierType));

            // The Model branch writes into an existing Choice.IdentyfikatorPodatkowy, so both
            // objects must already exist or a NullReferenceException is thrown. The Schema branch
            // instead builds a fresh Podmiot1Choice, replacing whatever choice y held.
            o.AddField(Identyfikator)
                .Model(m => m.Schema(s => s.Podmiot1.Choice.IdentyfikatorPodatkowy.NIP = TaxIdentifier))
                .Schema(s => s.Model((x, y) => y.Podmiot1.Choice = new Podmiot1Choice
                    {
                        IdentyfikatorPodatkowy = new IdentyfikatorPodatkowyPodmiotu
                        {
                            NIP = TaxIdentifier
                        }
                    }));

            o.AddField(PelnaNazwa1)
                .Model(m => m.Schema(s => s.Podmiot1.PelnaNazwa = FullName))
                .Schema(s => s.Model((x, y) => y.Podmiot1.PelnaNazwa = FullName));

            o.AddField(Regon)
                .Model(m => m.Schema(s => s.Podmiot1.Regon = Regon))
                .Schema(s => s.Model((x, y) => y.Podmiot1.Regon = Regon));

            o.AddField(TelefonKontaktowy)
                .Model(m => m.Schema(s => s.Podmiot1.TelefonKontaktowy = ContactPhoneNumber))
                .Schema(s => s.Model((x, y) => y.Podmiot1.TelefonKontaktowy = ContactPhoneNumber));

            o.AddField(AdresEmailKontaktowy)
                .Model(m => m.Schema(s => s.Podmiot1.AdresEmailKontaktowy = ContactEmail))
                .Schema(s => s.Model((x, y) => y.Podmiot1.AdresEmailKontaktowy = ContactEmail));

            // All address fields down to Poczta assign through Podmiot1.AdresPol. That object must
            // exist before any of these branches run.
            o.AddField(Kraj)
                .Model(m => m.Schema(s => s.Podmiot1.AdresPol.Kraj = Country))
                .Schema(s => s.Model((x, y) => y.Podmiot1.AdresPol.Kraj = Country));

            o.AddField(Wojewodztwo)
                .Model(m => m.Schema(s => s.Podmiot1.AdresPol.Wojewodztwo = VoivodeshipName))
                .Schema(s => s.Model((x, y) => y.Podmiot1.AdresPol.Wojewodztwo = VoivodeshipName));

            o.AddField(Powiat)
                .Model(m => m.Schema(s => s.Podmiot1.AdresPol.Powiat = CountyName))
                .Schema(s => s.Model((x, y) => y.Podmiot1.AdresPol.Powiat = CountyName));

            o.AddField(Gmina)
                .Model(m => m.Schema(s => s.Podmiot1.AdresPol.Gmina = CityName))
                .Schema(s => s.Model((x, y) => y.Podmiot1.AdresPol.Gmina = CityName));

            o.AddField(Ulica)
                .Model(m => m.Schema(s => s.Podmiot1.AdresPol.Ulica = StreetName))
                .Schema(s => s.Model((x, y) => y.Podmiot1.AdresPol.Ulica = StreetName));

            o.AddField(NrDomu)
                .Model(m => m.Schema(s => s.Podmiot1.AdresPol.NrDomu = HouseNumber))
                .Schema(s => s.Model((x, y) => y.Podmiot1.AdresPol.NrDomu = HouseNumber));

            o.AddField(NrLokalu)
                .Model(m => m.Schema(s => s.Podmiot1.AdresPol.NrLokalu = ApartmentNumber))
                .Schema(s => s.Model((x, y) => y.Podmiot1.AdresPol.NrLokalu = ApartmentNumber));

            // Miejscowosc is filled from CityCode, while Gmina above takes CityName. The two
            // address parts come from different members.
            o.AddField(Miejscowosc)
                .Model(m => m.Schema(s => s.Podmiot1.AdresPol.Miejscowosc = CityCode))
                .Schema(s => s.Model((x, y) => y.Podmiot1.AdresPol.Miejscowosc = CityCode));

            o.AddField(KodPocztowy)
                .Model(m => m.Schema(s => s.Podmiot1.AdresPol.KodPocztowy = PostCode))
                .Schema(s => s.Model((x, y) => y.Podmiot1.AdresPol.KodPocztowy = PostCode));

            o.AddField(Poczta)
                .Model(m => m.Schema(s => s.Podmiot1.AdresPol.Poczta = PostofficeCode))
                .Schema(s => s.Model((x, y) => y.Podmiot1.AdresPol.Poczta = PostofficeCode));

            o.AddField(ImiePierwsze)
                .Model(m => m.Schema(s => s.OsobaFizyczna.ImiePierwsze = FirstName))
                .Schema(s => s.Model((x, y) => y.OsobaFizyczna.ImiePierwsze = FirstName));

            o.AddField(Nazwisko)
                .Model(m => m.Schema(s => s.OsobaFizyczna.Nazwisko = LastName))
                .Schema(s => s.Model((x, y) => y.OsobaFizyczna.Nazwisko = LastName));

            // The Schema branch replaces the whole OsobaFizyczna.Choice with a new
            // OsobaFizycznaChoice. The Model branch assigns into the choice already present.
            o.AddField(NazwaPodmiotuPierwszy)
                .Model(m => m.Schema(s => s.OsobaFizyczna.Choice.NazwaPodmiotuPierwszy = FirstPartyName))
                .Schema(s => s.Model((x, y) => y.OsobaFizyczna.Choice = new OsobaFizycznaChoice
                    {
                        NazwaPodmiotuPierwszy = FirstPartyName
                    }));

            // GodzZlozenia below also writes DataZlozenia.Value. Whichever of the two the mapper
            // applies last decides the stored value.
            o.AddField(DataZlozenia)
                .Model(m => m.Schema(s => s.DataZlozenia.Value = Date))
                .Schema(s => s.Model((x, y) => y.DataZlozenia.Value = Date));

            // As with CelZlozenia, SystemCode is converted by its int value on the Schema side.
            // The enum numbering must line up with the KodSystemowyDeklaracji alias.
            o.AddField(Kod)
                .Model(m => m.Schema(s => s.KodSystemowyDeklaracji.Value = SystemCode))
                .Schema(s => s.Model((x, y) => y.KodSystemowyDeklaracji.Value = (KodSystemowyDeklaracji)(int)SystemCode));

            o.AddField(WersjaSchemy)
                .Model(m => m.Schema(s => s.KodSystemowyDeklaracji.WersjaSchemy = SchemaVersion))
                .Schema(s => s.Model((x, y) => y.KodSystemowyDeklaracji.WersjaSchemy =
                                               (KodSystemowySchemyDeklaracji)(int)SchemaVersion));

            // The Where predicate ignores its argument and tests only Id.Structure. Whether the
            // PozycjaListy assignment is reached therefore depends on the structure version alone.
            // The Schema branch has no such guard and assigns PositionList directly.
            o.AddField(ElementSlownikaPolLP)
                .Model(m => m.Schema(s => s.ListaPodmiotow.Where(_ => Id.Structure == StructureId.V1)
                                           .Add(sub => sub.PozycjaListy = PositionList)))
                .Schema(s => s.Model((x, y) => y.ListaPodmiotow = PositionList));

            o.AddField(NIP_1)
                .Model(m => m.Schema(s => s.ListaPodmiotow.NIP.Value = TaxId))
                .Schema(s => s.Model((x, y) => y.ListaPodmiotow.NIP.Value = TaxId));

            // Date and DeclarationTime are each turned into text, joined with a single space, and
            // parsed with the invariant culture. The text forms of both must therefore be readable
            // by DateTime.Parse under that culture. Otherwise it throws FormatException and this
            // mapping fails.
            o.AddField(GodzZlozenia)
                .Model(m => m.Schema(s => s.DataZlozenia.Value = DateTime.Parse(
                                         string.Concat(Date, " ", DeclarationTime), CultureInfo.InvariantCulture)))
                .Schema(s => s.Model((x, y) => y.DataZlozenia.Value = DateTime.Parse(
                                         string.Concat(Date, " ", DeclarationTime), CultureInfo.InvariantCulture)));

            // Code is the source for both the country code here and Dokument.Naglowek.Wariant
            // below.
            o.AddField(KodKraju)
                .Model(m => m.Schema(s => s.Dokument.PodatnikKodKraju = Code))
                .Schema(s => s.Model((x, y) => y.Dokument.PodatnikKodKraju = Code));

            o.AddField(PelnaNazwa1_1)
                .Model(m => m.Schema(s => s.Dokument.PodatnikPelnaNazwa = FullName))
                .Schema(s => s.Model((x, y) => y.Dokument.PodatnikPelnaNazwa = FullName));

            // RecipientCount and DocumentPositionsSum are copied as they are. No count or sum is
            // computed here from the listed items.
            o.AddField(LiczbaOdbiorcow)
                .Model(m => m.Schema(s => s.Dokument.LiczbaOdbiorcow = RecipientCount))
                .Schema(s => s.Model((x, y) => y.Dokument.LiczbaOdbiorcow = RecipientCount));

            o.AddField(SumaPozycji)
                .Model(m => m.Schema(s => s.Dokument.SprzedazWiersz = DocumentPositionsSum))
                .Schema(s => s.Model((x, y) => y.Dokument.SprzedazWiersz = DocumentPositionsSum));

            o.AddField(Wariant)
                .Model(m => m.Schema(s => s.Dokument.Naglowek.Wariant = Code))
                .Schema(s => s.Model((x, y) => y.Dokument.Naglowek.Wariant = Code));

            // Only the signing month is mapped here. The matching year, RokML, is registered in
            // MapExtraFields, so both methods must run for the signature date to be complete.
            o.AddField(MiesiacML)
                .Model(m => m.Schema(s => s.Dokument.Podpis.MiesiacMl.Value = SigningDateMonth))
                .Schema(s => s.Model((x, y) => y.Dokument.Podpis.MiesiacMl.Value = SigningDateMonth));
        }

        /// <summary>
        /// Maps the remaining model fields to schema.
        /// </summary>
        private static void MapExtraFields(MapperBuilder<JpkVat, Schema.JPK> o)
        {
            // Pairs with MiesiacML in MapBasicFields to give the full signing month and year.
            o.AddField(RokML)
                .Model(m => m.Schema(s => s.Dokument.Podpis.RokMl.Value = SigningDateYear))
                .Schema(s => s.Model((x, y) => y.Dokument.Podpis.RokMl.Value = SigningDateYear));

            // KodKraju2 reads CountryCode, unlike KodKraju, which reads Code. The correspondence
            // address country can therefore differ from the taxpayer country code.
            o.AddField(KodKraju2)
                .Model(m => m.Schema(s => s.Podmiot2.AdresKoresp.KodKraju = CountryCode))
                .Schema(s => s.Model((x, y) => y.Podmiot2.AdresKoresp.KodKraju = CountryCode));
        }
        #endregion
    }
}
