/*
 * Registers field mappings for the invoice document on a shared mapper builder, pairing each field
 * name with a model value and the schema property that receives it. Four static steps cover
 * invoice control totals, tax rates, invoice line fields and line control totals, and each one
 * only appends fields to the builder passed in.
 */
namespace Dalbeno.Jpk.Fa2.DocumentModel
{
    public partial class JpkFa2Document : Common.DocumentModel.JpkDocument<Common.Model.Fa.JpkFaktury, Schema.JPK>
    {
        /// <summary>
        /// Both control values are computed from the document by its Calculate methods rather than
        /// read from stored fields, so they reflect whatever invoices the model holds when the
        /// mapping runs.
        /// </summary>
        private static void BuildFakturaCtrl(Common.Mapping.Configuration.MapperBuilder<Common.Model.Fa.JpkFaktury, Schema.JPK> builder)
        {
            builder
                .AddField(nameof(JpkModel.FakturaCtrl.LiczbaWierszyFaktur)).Model(x => x.Dokument.CalculateLiczbaWierszyFaktur()).Schema(x => x.Faktura.FakturaCtrl.LiczbaWierszyFaktur)
                .AddField(nameof(JpkModel.FakturaCtrl.WartoscFaktur)).Model(x => x.Dokument.CalculateWartoscFaktur()).Schema(x => x.Faktura.FakturaCtrl.WartoscFaktur);
        }

        /// <summary>
        /// Each of the five rate slots gets its value from its own document calculation rather than
        /// a fixed constant, and is written to the schema slot with the same number.
        /// </summary>
        private static void BuildStawkiPodatku(Common.Mapping.Configuration.MapperBuilder<Common.Model.Fa.JpkFaktury, Schema.JPK> builder)
        {
            builder
                .AddField(nameof(JpkModel.StawkiPodatku.Stawka1)).Model(x => x.Dokument.CalculateStawka1()).Schema(x => x.Faktura.StawkiPodatku.Stawka1)
                .AddField(nameof(JpkModel.StawkiPodatku.Stawka2)).Model(x => x.Dokument.CalculateStawka2()).Schema(x => x.Faktura.StawkiPodatku.Stawka2)
                .AddField(nameof(JpkModel.StawkiPodatku.Stawka3)).Model(x => x.Dokument.CalculateStawka3()).Schema(x => x.Faktura.StawkiPodatku.Stawka3)
                .AddField(nameof(JpkModel.StawkiPodatku.Stawka4)).Model(x => x.Dokument.CalculateStawka4()).Schema(x => x.Faktura.StawkiPodatku.Stawka4)
                .AddField(nameof(JpkModel.StawkiPodatku.Stawka5)).Model(x => x.Dokument.CalculateStawka5()).Schema(x => x.Faktura.StawkiPodatku.Stawka5);
        }

        /// <summary>
        /// nameof gives only the final member name, so each key is the model name, such as
        /// "P_12_XII". This holds even where the schema property is spelled differently (P_12_X_II,
        /// P_19N2, P_21N, P_22N) or where the model reads P_12_III1 for the P_12_III key.
        /// </summary>
        private static void BuildFakturaWiersz(Common.Mapping.Configuration.MapperBuilder<Common.Model.Fa.JpkFaktury, Schema.JPK> builder)
        {
            builder
                .AddField(nameof(Model.Fa.FakturaWiersz.P_12_XII)).Model(x => x.P_12_XII).Schema(x => x.P_12_X_II)
                .AddField(nameof(Model.Fa.FakturaWiersz.P_12_III)).Model(x => x.P_12_III1).Schema(x => x.P_12_III)
                .AddField(nameof(Model.Fa.FakturaWiersz.P_19A)).Model(x => x.P_19A).Schema(x => x.P_19A)
                .AddField(nameof(Model.Fa.FakturaWiersz.P_19B)).Model(x => x.P_19B).Schema(x => x.P_19B)
                .AddField(nameof(Model.Fa.FakturaWiersz.P_19C)).Model(x => x.P_19C).Schema(x => x.P_19C)
                .AddField(nameof(Model.Fa.FakturaWiersz.P_19N)).Model(x => x.P_19N).Schema(x => x.P_19N2)
                .AddField(nameof(Model.Fa.FakturaWiersz.P_20)).Model(x => x.P_20).Schema(x => x.P_20)
                .AddField(nameof(Model.Fa.FakturaWiersz.P_21)).Model(x => x.P_21).Schema(x => x.P_21N)
                .AddField(nameof(Model.Fa.FakturaWiersz.P_22)).Model(x => x.P_22).Schema(x => x.P_22N)
                .AddField(nameof(Model.Fa.FakturaWiersz.P_23)).Model(x => x.P_23).Schema(x => x.P_23)
                .AddField(nameof(Model.Fa.FakturaWiersz.P_106E_2)).Model(x => x.P_106E_2).Schema(x => x.P_106E_2)
                .AddField(nameof(Model.Fa.FakturaWiersz.P_106E_3)).Model(x => x.P_106E_3).Schema(x => x.P_106E_3);
        }

        /// <summary>
        /// The line count uses the same calculation as the invoice control block but is written
        /// into the line control element. The second value is a P_12_XII total calculated over the
        /// whole document.
        /// </summary>
        private static void BuildFakturaWierszCtrl(Common.Mapping.Configuration.MapperBuilder<Common.Model.Fa.JpkFaktury, Schema.JPK> builder)
        {
            builder
                .AddField(nameof(JpkModel.FakturaWierszCtrl.LiczbaWierszyFaktur)).Model(x => x.Dokument.CalculateLiczbaWierszyFaktur()).Schema(x => x.FakturaWierszCtrl.LiczbaWierszyFaktur)
                .AddField(nameof(JpkModel.FakturaWiersz.P_12_XII)).Model(x => x.Dokument.CalculateP_12_XII()).Schema(x => x.FakturaWierszCtrl.P_12_X_II);
        }
    }
}
