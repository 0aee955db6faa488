/*
 * Adds six column mappings, K_16 through K_21, from the model's Sprzedaz entries to the schema's
 * SprzedazWiersz rows, then builds the JPK result through the base class with the same mapper.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Helpers.Serialization;
using Dalbeno.Jpk.Common.Helpers.Validation;
using Dalbeno.Jpk.Common.Mapping;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common.Model.Vat;
using Dalbeno.Jpk.Vat2.Schema;
namespace Dalbeno.Jpk.Vat2.DocumentModel
{
    public partial class JpkVat2Document : JpkDocument<JpkVat, JPK>
    {
        protected override JPK BuildSchemaData(IJpkMapper<JpkVat, JPK> mapper)
        {
            // Each pair links one property on every Sprzedaz element to the same-named property on
            // every SprzedazWiersz row; the next five pairs follow this pattern for K_17 to K_21.
            mapper.Mapping.OnModel(model => model.ForEach(m => m.Sprzedaz).Property(t => t.K_16))
                  .OnSchema(schema => schema.ForEach(s => s.SprzedazWiersz).Property(row => row.K_16));
            mapper.Mapping.OnModel(model => model.ForEach(m => m.Sprzedaz).Property(t => t.K_17))
                  .OnSchema(schema => schema.ForEach(s => s.SprzedazWiersz).Property(row => row.K_17));
            mapper.Mapping.OnModel(model => model.ForEach(m => m.Sprzedaz).Property(t => t.K_18))
                  .OnSchema(schema => schema.ForEach(s => s.SprzedazWiersz).Property(row => row.K_18));
            mapper.Mapping.OnModel(model => model.ForEach(m => m.Sprzedaz).Property(t => t.K_19))
                  .OnSchema(schema => schema.ForEach(s => s.SprzedazWiersz).Property(row => row.K_19));
            mapper.Mapping.OnModel(model => model.ForEach(m => m.Sprzedaz).Property(t => t.K_20))
                  .OnSchema(schema => schema.ForEach(s => s.SprzedazWiersz).Property(row => row.K_20));
            mapper.Mapping.OnModel(model => model.ForEach(m => m.Sprzedaz).Property(t => t.K_21))
                  .OnSchema(schema => schema.ForEach(s => s.SprzedazWiersz).Property(row => row.K_21));

            // Runs after all six registrations so that the base logic receives a mapper with these
            // columns already configured.
            return base.BuildSchemaData(mapper);
        }
    }
}
