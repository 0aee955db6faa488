/*
 * Tells the mappers, for each invoice, which model amount and which schema field hold the net and
 * VAT totals of the Stawka8, Stawka5 and StawkaNp groups. Each name has two overloads: one picks a
 * Faktura property through the model mapper and one picks a JPKFaktura field through the schema
 * mapper. The numbered schema fields follow one scheme, with P_13_n taking net amounts and P_14_n
 * taking VAT amounts.
 */
using System.Linq.Expressions;

using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Factory;
using Dalbeno.Jpk.Common.Mapping.Configuration.Extensions;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Mapping.DocumentMapperConfiguration;
using Dalbeno.Jpk.Common.Model;
using Dalbeno.Jpk.Common.Model.Fa;
using Dalbeno.Jpk.Fa2.Schema;

namespace Dalbeno.Jpk.Fa2.DocumentModel
{
    /// <summary>
    /// An invoices JPK document (version FA(2))
    /// </summary>
    public partial class JpkFa2Document : JpkDocument<JpkFaktury, JPK>
    {
        /// <summary>
        /// Walks every Faktura in Faktury and selects the net amount of Stawka8 as decimal?, so an
        /// invoice may hold no value here, while the schema field it shares a name with is a plain
        /// decimal.
        /// </summary>
        private static void MapStawka8Netto(IConfigureModelMapper<JpkFaktury> mapper)
        {
            mapper.ForEach<Faktura>(x => x.Faktury).Property<decimal?>(x => x.Stawka8.KwotaNetto);
        }

        /// <summary>
        /// Schema-side overload with the same name as the model selector above; it selects P_13_2
        /// on each JPKFaktura in the Faktura collection.
        /// </summary>
        private static void MapStawka8Netto(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach<JPKFaktura>(x => x.Faktura).Property<decimal>(x => x.P_13_2);
        }

        private static void MapStawka8Vat(IConfigureModelMapper<JpkFaktury> mapper)
        {
            mapper.ForEach<Faktura>(x => x.Faktury).Property<decimal?>(x => x.Stawka8.KwotaVat);
        }

        private static void MapStawka8Vat(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach<JPKFaktura>(x => x.Faktura).Property<decimal>(x => x.P_14_2);
        }

        /// <summary>
        /// Stawka5 uses index 3 of the series (P_13_3 and P_14_3), where Stawka8 uses index 2.
        /// </summary>
        private static void MapStawka5Netto(IConfigureModelMapper<JpkFaktury> mapper)
        {
            mapper.ForEach<Faktura>(x => x.Faktury).Property<decimal?>(x => x.Stawka5.KwotaNetto);
        }

        private static void MapStawka5Netto(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach<JPKFaktura>(x => x.Faktura).Property<decimal>(x => x.P_13_3);
        }

        private static void MapStawka5Vat(IConfigureModelMapper<JpkFaktury> mapper)
        {
            mapper.ForEach<Faktura>(x => x.Faktury).Property<decimal?>(x => x.Stawka5.KwotaVat);
        }

        private static void MapStawka5Vat(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach<JPKFaktura>(x => x.Faktura).Property<decimal>(x => x.P_14_3);
        }

        /// <summary>
        /// Index 4 of the series has only schema-side selectors, one here for P_13_4 and one below
        /// for P_14_4, with no model property defined beside them.
        /// </summary>
        private static void MapNettoP13_4(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach<JPKFaktura>(x => x.Faktura).Property<decimal>(x => x.P_13_4);
        }

        private static void MapVatP14_4(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach<JPKFaktura>(x => x.Faktura).Property<decimal>(x => x.P_14_4);
        }

        private static void MapStawkaNpNetto(IConfigureModelMapper<JpkFaktury> mapper)
        {
            mapper.ForEach<Faktura>(x => x.Faktury).Property<decimal?>(x => x.StawkaNp.KwotaNetto);
        }

        /// <summary>
        /// StawkaNp takes index 5 (P_13_5 net, P_14_5 VAT).
        /// </summary>
        private static void MapStawkaNpNetto(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach<JPKFaktura>(x => x.Faktura).Property<decimal>(x => x.P_13_5);
        }

        private static void MapStawkaNpVat(IConfigureModelMapper<JpkFaktury> mapper)
        {
            mapper.ForEach<Faktura>(x => x.Faktury).Property<decimal?>(x => x.StawkaNp.KwotaVat);
        }

        private static void MapStawkaNpVat(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach<JPKFaktura>(x => x.Faktura).Property<decimal>(x => x.P_14_5);
        }
    }
}
