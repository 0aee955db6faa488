/*
 * Registers seven sales-row fields, K_18 through K_24, in the two-way mapping configuration of the
 * JPK VAT document. For each field it adds a model-side path over every JpkVat.Sprzedaz entry and
 * a schema-side path over every JPK.SprzedazWiersz row. Fields are added one at a time, model then
 * schema, with the same property name on both sides.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Model.Vat;
using Dalbeno.Jpk.Vat3.Schema;

namespace Dalbeno.Jpk.Vat3.DocumentModel
{
    public partial class JpkVat3Document:JpkDocument<JpkVat,JPK>
    {
        /// <summary>
        /// Overrides the base document's two-way configuration hook; all registrations go into the
        /// supplied config, and nothing is returned.
        /// </summary>
        protected override void ConfigureTwoWay(DocumentMappingConfig<JpkVat, JPK> model)
        {
            // Each registration follows one pattern: ForEach selects the collection, and Property
            // names the member taken from each of its elements.
            model.Model<JpkVat>(m => m
             .ForEach(p => p.Sprzedaz)
             .Property(p => p.K_18));

            model.Schema<JPK>(s => s
                .ForEach(p => p.SprzedazWiersz)
                .Property(p => p.K_18));

            model.Model<JpkVat>(m => m
            .ForEach(p => p.Sprzedaz)
            .Property(p => p.K_19));

            model.Schema<JPK>(s => s
                .ForEach(p => p.SprzedazWiersz)
                .Property(p => p.K_19));

            model.Model<JpkVat>(m => m
                .ForEach(p => p.Sprzedaz)
                .Property(p => p.K_20));

            model.Schema<JPK>(s => s
                .ForEach(p => p.SprzedazWiersz)
                .Property(p => p.K_20));

            model.Model<JpkVat>(m => m
                .ForEach(p => p.Sprzedaz)
                .Property(p => p.K_21));

            model.Schema<JPK>(s => s
                .ForEach(p => p.SprzedazWiersz)
                .Property(p => p.K_21));

            model.Model<JpkVat>(m => m
                .ForEach(p => p.Sprzedaz)
                .Property(p => p.K_22));

            model.Schema<JPK>(s => s
                .ForEach(p => p.SprzedazWiersz)
                .Property(p => p.K_22));

            model.Model<JpkVat>(m => m
                .ForEach(p => p.Sprzedaz)
                .Property(p => p.K_23));

            model.Schema<JPK>(s => s
                .ForEach(p => p.SprzedazWiersz)
                .Property(p => p.K_23));

            // K_24 ends the range, so another sales-row field would need its own Model and Schema
            // pair added the same way.
            model.Model<JpkVat>(m => m
                .ForEach(p => p.Sprzedaz)
                .Property(p => p.K_24));

            model.Schema<JPK>(s => s
                .ForEach(p => p.SprzedazWiersz)
                .Property(p => p.K_24));
        }
    }
}
