/*
 * Registers mappings for the sale-row properties K_11 through K_17 in the constructor of this
 * partial document class. Each property gets two calls: ConfigureModelMapping with a ForEach over
 * the model's Sprzedaz collection, then ConfigureSchemaMapping with a ForEach over the schema's
 * SprzedazWiersz collection. The calls run in a fixed order from K_11 to K_17, model side first
 * and schema side second.
 */
using Newtonsoft.Json.Serialization;

using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Extensions;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Model.Vat;
using Dalbeno.Jpk.Common.Utils;
using Dalbeno.Jpk.Vat3.Schema;

namespace Dalbeno.Jpk.Vat3.DocumentModel
{
    public partial class JpkVat3Document : JpkDocument<JpkVat, JPK>
    {
        /// <summary>
        /// As a parameterless constructor of a partial class, it may be declared in only one part,
        /// so other parts cannot add their own.
        /// </summary>
        public JpkVat3Document()
        {
            // Each model call has a matching schema call right after it with the same property
            // name, so adding or removing a field means changing both calls together.
            ConfigureModelMapping(cfg =>
            {
                cfg.ForEach(x => x.Sprzedaz)
                    .Property(x => x.K_11);
            });
            // The schema side walks SprzedazWiersz, not Sprzedaz, but uses the same property name
            // as the model side.
            ConfigureSchemaMapping(cfg =>
            {
                cfg.ForEach(x => x.SprzedazWiersz)
                    .Property(x => x.K_11);
            });
            ConfigureModelMapping(cfg =>
            {
                cfg.ForEach(x => x.Sprzedaz)
                    .Property(x => x.K_12);
            });
            ConfigureSchemaMapping(cfg =>
            {
                cfg.ForEach(x => x.SprzedazWiersz)
                    .Property(x => x.K_12);
            });
            ConfigureModelMapping(cfg =>
            {
                cfg.ForEach(x => x.Sprzedaz)
                    .Property(x => x.K_13);
            });
            ConfigureSchemaMapping(cfg =>
            {
                cfg.ForEach(x => x.SprzedazWiersz)
                    .Property(x => x.K_13);
            });
            ConfigureModelMapping(cfg =>
            {
                cfg.ForEach(x => x.Sprzedaz)
                    .Property(x => x.K_14);
            });
            ConfigureSchemaMapping(cfg =>
            {
                cfg.ForEach(x => x.SprzedazWiersz)
                    .Property(x => x.K_14);
            });
            ConfigureModelMapping(cfg =>
            {
                cfg.ForEach(x => x.Sprzedaz)
                    .Property(x => x.K_15);
            });
            ConfigureSchemaMapping(cfg =>
            {
                cfg.ForEach(x => x.SprzedazWiersz)
                    .Property(x => x.K_15);
            });
            ConfigureModelMapping(cfg =>
            {
                cfg.ForEach(x => x.Sprzedaz)
                    .Property(x => x.K_16);
            });
            ConfigureSchemaMapping(cfg =>
            {
                cfg.ForEach(x => x.SprzedazWiersz)
                    .Property(x => x.K_16);
            });
            ConfigureModelMapping(cfg =>
            {
                cfg.ForEach(x => x.Sprzedaz)
                    .Property(x => x.K_17);
            });
            // This final pair finishes the seven properties, K_11 to K_17 inclusive.
            ConfigureSchemaMapping(cfg =>
            {
                cfg.ForEach(x => x.SprzedazWiersz)
                    .Property(x => x.K_17);
            });
        }
    }
}
