/*
 * Sets up, for each invoice, which properties take part in mapping. Model-side overloads step
 * through the Faktury collection of JpkFaktury, and schema-side overloads step through the Faktura
 * collection of JPK. Most names have an overload for both sides. For example, MapStawka0Netto
 * selects Stawka0.KwotaNetto in the model and P_13_6 in the schema. The P_16 to P_19 methods have
 * only a schema overload. Each method only configures the mapper passed to it and keeps no state.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Model.Fa;
using Dalbeno.Jpk.Fa2.Schema;

namespace Dalbeno.Jpk.Fa2.DocumentModel
{
    public partial class JpkFa2Document: JpkDocument<JpkFaktury, JPK>
    {
        /// <summary>
        /// The selected path goes through the nested Stawka0 object of each invoice down to its net
        /// amount.
        /// </summary>
        private static void MapStawka0Netto(IConfigureModelMapper<JpkFaktury> mapper)
        {
            mapper
                .ForEach(x => x.Faktury)
                    .Property(x => x.Stawka0.KwotaNetto);
        }

        private static void MapStawka0Netto(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper
                .ForEach(x => x.Faktura)
                    .Property(x => x.P_13_6);
        }

        /// <summary>
        /// This follows the same pattern as the Stawka0 pair, but reads the net amount under
        /// StawkaZw and pairs it with P_13_7.
        /// </summary>
        private static void MapStawkaZwNetto(IConfigureModelMapper<JpkFaktury> mapper)
        {
            mapper
                .ForEach(x => x.Faktury)
                    .Property(x => x.StawkaZw.KwotaNetto);
        }

        private static void MapStawkaZwNetto(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper
                .ForEach(x => x.Faktura)
                    .Property(x => x.P_13_7);
        }

        /// <summary>
        /// RazemBrutto sits directly on each invoice, so its path has no nested object, unlike the
        /// two net-amount mappings above.
        /// </summary>
        private static void MapRazemBrutto(IConfigureModelMapper<JpkFaktury> mapper)
        {
            mapper
                .ForEach(x => x.Faktury)
                    .Property(x => x.RazemBrutto);
        }

        private static void MapRazemBrutto(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper
                .ForEach(x => x.Faktura)
                    .Property(x => x.P_15);
        }

        private static void MapP16(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper
                .ForEach(x => x.Faktura)
                    .Property(x => x.P_16);
        }

        private static void MapP17(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper
                .ForEach(x => x.Faktura)
                    .Property(x => x.P_17);
        }

        private static void MapP18(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper
                .ForEach(x => x.Faktura)
                    .Property(x => x.P_18);
        }

        private static void MapP19(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper
                .ForEach(x => x.Faktura)
                    .Property(x => x.P_19);
        }

        /// <summary>
        /// PodstawaZwolnieniaA lines up with the schema field P_19A, which is listed next to the
        /// separately mapped P_19.
        /// </summary>
        private static void MapPodstawaZwolnieniaA(IConfigureModelMapper<JpkFaktury> mapper)
        {
            mapper
                .ForEach(x => x.Faktury)
                    .Property(x => x.PodstawaZwolnieniaA);
        }

        private static void MapPodstawaZwolnieniaA(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper
                .ForEach(x => x.Faktura)
                    .Property(x => x.P_19A);
        }

        /// <summary>
        /// The B variant mirrors the A pair, selecting PodstawaZwolnieniaB in the model and P_19B
        /// in the schema.
        /// </summary>
        private static void MapPodstawaZwolnieniaB(IConfigureModelMapper<JpkFaktury> mapper)
        {
            mapper
                .ForEach(x => x.Faktury)
                    .Property(x => x.PodstawaZwolnieniaB);
        }

        private static void MapPodstawaZwolnieniaB(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper
                .ForEach(x => x.Faktura)
                    .Property(x => x.P_19B);
        }
    }
}
