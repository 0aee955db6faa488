/*
 * Registers field mappings that tie a key path, a model property and a JPK_FA schema property
 * together on a MapperBuilder, grouped by section of the document. Each of the four static helpers
 * receives the builder from its caller, chains AddField, Model and Schema for every pair it
 * handles, and keeps no state of its own. Only one mapping changes its value's type: the
 * invoice-line control count is converted to decimal on the schema side.
 */
namespace Dalbeno.Jpk.Fa.DocumentModel
{
    using System;
    using Common.DocumentModel;
    using Common.Model.Fa;
    using Common.Model.Log;
    using Common.Util;
    using Logging;
    using Newtonsoft.Json;
    using Schema;
    using Common.Extensions;
    using Common.Mapping.Configuration;
    using Common.Mapping.Configuration.Schema;
    using Common.Mapping.Configuration.Model;

    /// <summary>
    /// Obsługuje odczyt i zapis danych w postaci obiektowej
    /// oraz plików JSON ustrukturyzowanych w oparciu
    /// o schemę JPK_FA(3).
    /// </summary>
    public partial class JpkFaDocument : JpkDocument<
        JpkFaktury, Schema.JPK>
    {
        /// <summary>
        /// Maps the two invoice control totals, the row count and the total value. On the model
        /// side both are read from FakturaCtrlNonStandard, while on the schema side they are read
        /// from Faktura_CTRL.
        /// </summary>
        private static void BuildFakturaCtrl(
            MapperBuilder<JpkFaktury, Schema.JPK> builder)
        {
            // The first lambda selects the key path; Model and Schema then name the matching
            // property on each side of the same mapping.
            builder.AddField(
                x => x.FakturaCtrl.LiczbaWierszyFaktur)
                .Model(model => model.FakturaCtrlNonStandard.LiczbaWierszyFaktur)
                .Schema(schema => schema.Faktura_CTRL.LiczbaWierszyFaktur);

            builder.AddField(
                x => x.FakturaCtrl.WartoscFaktur)
                .Model(model => model.FakturaCtrlNonStandard.WartoscFaktur)
                .Schema(schema => schema.Faktura_CTRL.WartoscFaktur);
        }

        /// <summary>
        /// Despite its name, the body maps only header fields (form variant, tax office code, start
        /// date) and two fields of the first entity (full name and e-mail). The model's Naglowek
        /// and Podmiot1 correspond directly to the schema's Naglowek and Podmiot1.
        /// </summary>
        private static void BuildStawkiPodatku(
            MapperBuilder<JpkFaktury, Schema.JPK> builder)
        {
            builder.AddField(
                x => x.JPKNaglowek.WariantFormularza)
                .Model(model => model.Naglowek.WariantFormularza)
                .Schema(schema => schema.Naglowek.WariantFormularza);
            builder.AddField(
                x => x.Podmiot1.PelnaNazwa)
                .Model(model => model.Podmiot1.PelnaNazwa)
                .Schema(schema => schema.Podmiot1.PelnaNazwa);
            builder.AddField(
                x => x.Podmiot1.EMail)
                .Model(model => model.Podmiot1.EMail)
                .Schema(schema => schema.Podmiot1.EMail);
            // Mappings are added one after another to the same builder, so each AddField call here
            // contributes one more independent entry.
            builder.AddField(
                x => x.JPKNaglowek.KodUrzedu)
                .Model(model => model.Naglowek.KodUrzedu)
                .Schema(schema => schema.Naglowek.KodUrzedu);
            builder.AddField(
                x => x.JPKNaglowek.DataOd)
                .Model(model => model.Naglowek.DataOd)
                .Schema(schema => schema.Naglowek.DataOd);
        }

        /// <summary>
        /// Maps invoice-level fields and the second entity's fields. Invoice fields read the
        /// model's FakturaNonStandard rather than Faktura, while Podmiot2 fields, including the
        /// nested Adres lines, keep the same path on both sides.
        /// </summary>
        private static void BuildFakturaWiersz(
            MapperBuilder<JpkFaktury, Schema.JPK> builder)
        {
            builder.AddField(
                x => x.Faktura.KodWaluty)
                .Model(model => model.FakturaNonStandard.KodWaluty)
                .Schema(schema => schema.Faktura.KodWaluty);
            builder.AddField(
                x => x.Faktura.GTU)
                .Model(model => model.FakturaNonStandard.GTU)
                .Schema(schema => schema.Faktura.GTU);
            builder.AddField(
                x => x.Faktura.KorektaVAT)
                .Model(model => model.FakturaNonStandard.KorektaVAT)
                .Schema(schema => schema.Faktura.KorektaVAT);
            builder.AddField(
                x => x.Faktura.NrFaKorygowany)
                .Model(model => model.FakturaNonStandard.NrFaKorygowany)
                .Schema(schema => schema.Faktura.NrFaKorygowany);
            builder.AddField(
                x => x.Faktura.ObowiazkowyPodatekVAT)
                .Model(model => model.FakturaNonStandard.ObowiazkowyPodatekVAT)
                .Schema(schema => schema.Faktura.ObowiazkowyPodatekVAT);
            builder.AddField(
                x => x.Faktura.OkresFaKorygowanej)
                .Model(model => model.FakturaNonStandard.OkresFaKorygowanej)
                .Schema(schema => schema.Faktura.OkresFaKorygowanej);
            builder.AddField(
                x => x.Faktura.PrzyczynaKorekty)
                .Model(model => model.FakturaNonStandard.PrzyczynaKorekty)
                .Schema(schema => schema.Faktura.PrzyczynaKorekty);
            // Nested paths such as Podmiot2.Adres.AdresL1 follow the same three-part pattern; only
            // the selector depth differs.
            builder.AddField(
                x => x.Podmiot2.Adres.AdresL1)
                .Model(model => model.Podmiot2.Adres.AdresL1)
                .Schema(schema => schema.Podmiot2.Adres.AdresL1);
            builder.AddField(
                x => x.Podmiot2.Adres.AdresL2)
                .Model(model => model.Podmiot2.Adres.AdresL2)
                .Schema(schema => schema.Podmiot2.Adres.AdresL2);
            builder.AddField(
                x => x.Podmiot2.Email)
                .Model(model => model.Podmiot2.Email)
                .Schema(schema => schema.Podmiot2.Email);
            builder.AddField(
                x => x.Podmiot2.KodKrajuAdresu)
                .Model(model => model.Podmiot2.KodKrajuAdresu)
                .Schema(schema => schema.Podmiot2.KodKrajuAdresu);
            builder.AddField(
                x => x.Podmiot2.PelnaNazwa)
                .Model(model => model.Podmiot2.PelnaNazwa)
                .Schema(schema => schema.Podmiot2.PelnaNazwa);
        }

        /// <summary>
        /// Maps the invoice-line control totals, the row count and the total value, from
        /// FakturaWierszCtrlNonStandard in the model to FakturaWiersz_CTRL in the schema.
        /// </summary>
        private static void BuildFakturaWierszCtrl(
            MapperBuilder<JpkFaktury, Schema.JPK> builder)
        {
            // The schema count passes through Convert.ToDecimal, so a schema count of 12 is handed
            // on as 12m. If that property is a string, the conversion uses the current culture and
            // throws on non-numeric text.
            builder.AddField(
                x => x.FakturaWierszCtrl.LiczbaWierszyFaktur)
                .Model(model => model.FakturaWierszCtrlNonStandard.LiczbaWierszyFaktur)
                .Schema(schema => Convert.ToDecimal(schema.FakturaWiersz_CTRL.LiczbaWierszyFaktur));

            // No conversion is applied here, unlike the row count above, so the schema value is
            // used as it stands.
            builder.AddField(
                x => x.FakturaWierszCtrl.WartoscFaktur)
                .Model(model => model.FakturaWierszCtrlNonStandard.WartoscFaktur)
                .Schema(schema => schema.FakturaWiersz_CTRL.WartoscFaktur);
        }
    }
}
