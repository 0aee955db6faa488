/*
 * Maps the invoice model onto the FA(2) schema: each mapper.Map call pairs one property on every
 * Faktury item with one field on the matching Faktura item, covering seller and buyer country code
 * and Nip, service end date, and Stawka23 net and VAT amounts.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using Dalbeno.Jpk.Common.Model.Fa;
using Dalbeno.Jpk.Fa2.Schema;

namespace Dalbeno.Jpk.Fa2.DocumentModel
{
    public partial class JpkFa2Document : JpkDocument<JpkFaktury, JPK>
    {
        /// <summary>
        /// Overrides the base document's mapping hook, where each Map call registers one
        /// model-to-schema pair with the mapper.
        /// </summary>
        protected override void ConfigureMappingModelToSchema(IConfigureMapper<JpkFaktury, JPK> mapper)
        {
            // Country codes go through PropertyAsEnum on P_4A and P_5A, unlike the plain Property
            // used for the Nip values next to them.
            mapper.Map(
                model => model.ForEach(c => c.Faktury).Property(c => c.Sprzedawca.KodKrajuUE),
                schema => schema.ForEach(c => c.Faktura).PropertyAsEnum(c => c.P_4A));
            mapper.Map(
                model => model.ForEach(c => c.Faktury).Property(c => c.Sprzedawca.Nip),
                schema => schema.ForEach(c => c.Faktura).Property(c => c.P_4B));
            mapper.Map(
                model => model.ForEach(c => c.Faktury).Property(c => c.Nabywca.KodKrajuUE),
                schema => schema.ForEach(c => c.Faktura).PropertyAsEnum(c => c.P_5A));
            mapper.Map(
                model => model.ForEach(c => c.Faktury).Property(c => c.Nabywca.Nip),
                schema => schema.ForEach(c => c.Faktura).Property(c => c.P_5B));
            mapper.Map(
                model => model.ForEach(c => c.Faktury).Property(c => c.DataZakonczeniaUslugi),
                schema => schema.ForEach(c => c.Faktura).Property(c => c.P_6));
            // Only the Stawka23 amounts are mapped in this method: net goes to P_13_1 and VAT to
            // P_14_1.
            mapper.Map(
                model => model.ForEach(c => c.Faktury).Property(c => c.Stawka23.KwotaNetto),
                schema => schema.ForEach(c => c.Faktura).Property(c => c.P_13_1));
            mapper.Map(
                model => model.ForEach(c => c.Faktury).Property(c => c.Stawka23.KwotaVat),
                schema => schema.ForEach(c => c.Faktura).Property(c => c.P_14_1));
        }
    }
}
