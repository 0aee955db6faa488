/*
 * Registers mappings between the JpkFaktury model and the JPK schema type for the first party of
 * the invoice document, on a MapperBuilder passed in by the caller. Each AddField call names a
 * field path, then chains a model selector and a schema selector. The builder ends up with one
 * entry per path, from the party itself down to its address and locality parts.
 */
namespace Dalbeno.Jpk.Fa2.DocumentModel
{
    using System.Dynamic;

    using Dalbeno.Jpk.Common.DocumentModel;
    using Dalbeno.Jpk.Common.Exceptions;
    using Dalbeno.Jpk.Common.Helpers;
    using Dalbeno.Jpk.Common.Helpers.ExpressionHelper;
    using Dalbeno.Jpk.Common.Mapping;
    using Dalbeno.Jpk.Common.Mapping.Configuration;
    using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
    using Dalbeno.Jpk.Common.Model;
    using Dalbeno.Jpk.Common.Model.Fa;
    using Dalbeno.Jpk.Common.Rules.Assertions.Contracts;
    using Dalbeno.Jpk.Fa2.Schema;

    public partial class JpkFa2Document : JpkDocument<JpkFaktury, JPK>
    {
        /// <summary>
        /// Static and returns nothing; its only effect is the entries it adds to the builder it is
        /// given.
        /// </summary>
        private static void BuildPodmiot1(MapperBuilder<JpkFaktury, JPK> builder)
        {
            // The schema lambda here is an assignment, not a plain member selector: it sets
            // PodmiotSpecified to true when Podmiot1 is non-null and to false when it is null.
            builder.AddField(p => p.Podmiot1).Model(x => x.Podmiot1).Schema(
                x => x.PodmiotSpecified = x.Podmiot1 != null);
            builder.AddField(p => p.Podmiot1.Identyfikator).Model(x => x.Podmiot1.IdentyfikatorPodatkowy).Schema(
                x => x.IdentyfikatorPodmiotu);
            builder.AddField(p => p.Podmiot1.Nazwa).Model(x => x.Podmiot1.Nazwa).Schema(
                x => x.PelnaNazwa);
            builder.AddField(p => p.Podmiot1.Adres).Model(x => x.Podmiot1.Adres).Schema(
                x => x.AdresPol);
            // The three address variants Gln, Nieznany and Polska each pass the same KodKraju
            // selector.
            builder.AddField(p => p.Podmiot1.Adres.Gln).Model(x => x.Podmiot1.Adres.Gln).Schema(
                x => x.KodKraju);
            builder.AddField(p => p.Podmiot1.Adres.Nieznany).Model(x => x.Podmiot1.Adres.Nieznany).Schema(
                x => x.KodKraju);
            builder.AddField(p => p.Podmiot1.Adres.Polska).Model(x => x.Podmiot1.Adres.Polska).Schema(
                x => x.KodKraju);
            // Nip and Pesel both pass the NrID selector.
            builder.AddField(p => p.Podmiot1.Adres.Polska.Nip).Model(x => x.Podmiot1.Adres.Polska.Nip).Schema(
                x => x.NrID);
            builder.AddField(p => p.Podmiot1.Adres.Polska.Pesel).Model(x => x.Podmiot1.Adres.Polska.Pesel).Schema(
                x => x.NrID);
            // These four entries all pass the same DatyUrodzenia.DaneIdentyfikacyjne selector,
            // each with its own model path.
            builder.AddField(p => p.Podmiot1.Adres.Polska.NrKsiegiPrzedsiebiorstwa).Model(
                x => x.Podmiot1.Adres.Polska.NrKsiegiPrzedsiebiorstwa).Schema(
                x => x.DatyUrodzenia.DaneIdentyfikacyjne);
            builder.AddField(p => p.Podmiot1.Adres.Polska.NrRejonowy).Model(
                x => x.Podmiot1.Adres.Polska.NrRejestruSadowego).Schema(
                x => x.DatyUrodzenia.DaneIdentyfikacyjne);
            builder.AddField(p => p.Podmiot1.Adres.Polska.Miejscowosc.Miejscowosc).Model(
                x => x.Podmiot1.Adres.Polska.Miejscowosc.Miejscowosc).Schema(
                x => x.DatyUrodzenia.DaneIdentyfikacyjne);
            builder.AddField(p => p.Podmiot1.Adres.Polska.Miejscowosc.KodPocztowy).Model(
                x => x.Podmiot1.Adres.Polska.Miejscowosc.KodPocztowy).Schema(
                x => x.DatyUrodzenia.DaneIdentyfikacyjne);
        }
    }
}
