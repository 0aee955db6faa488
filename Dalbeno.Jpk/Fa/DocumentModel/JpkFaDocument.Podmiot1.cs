/*
 * Maps the taxpayer fields of a JpkFaktury model onto the Podmiot1 section of the JPK schema, as
 * one part of the mapping for the partial JpkFaDocument class.
 */
namespace Dalbeno.Jpk.Fa.DocumentModel
{
    using Common.DocumentModel;
    using Common.Helpers;
    using Common.Mapping.Configuration;
    using Common.Model.Fa;
    using Schema;

    public partial class JpkFaDocument : JpkDocument<JpkFaktury, JPK>
    {
        /// <summary>
        /// Each AddField chain links three things: a document property, the model property behind
        /// it, and the schema path it fills.
        /// </summary>
        private static void BuildPodmiot1(MapperBuilder<JpkFaktury, JPK> builder)
        {
            // NIP, full name and REGON all go under Podmiot1.IdentyfikatorPodmiotu.
            builder.AddField(d => d.IdentyfikatorPodatkowyNIP).Model(m => m.NipPodatnika).Schema(s => s.Podmiot1.IdentyfikatorPodmiotu.NIP);
            builder.AddField(d => d.PelnaNazwa).Model(m => m.NazwaPodatnika).Schema(s => s.Podmiot1.IdentyfikatorPodmiotu.PelnaNazwa);
            builder.AddField(d => d.Regon).Model(m => m.RegonPodatnika).Schema(s => s.Podmiot1.IdentyfikatorPodmiotu.REGON);

            // The address goes to the separate AdresPodmiotu branch instead.
            builder.AddField(d => d.AdresPodatnika).Model(m => m.AdresPodatnika).Schema(s => s.Podmiot1.AdresPodmiotu.Ulica);
        }
    }
}
