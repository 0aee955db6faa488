/*
 * Registers which fields of each sales entry take part in mapping between the JpkVat model and the
 * JPK schema type. The two overrides list seven fields each in matching order: the model side goes
 * through the Sprzedaz collection, and the schema side goes through the SprzedazWiersz rows.
 */
using System.Linq.Expressions;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Model.Vat;
using Dalbeno.Jpk.Vat3.Schema;

namespace Dalbeno.Jpk.Vat3.DocumentModel
{
    public class JpkVat3Document : JpkDocument<JpkVat, JPK>
    {
        /// <summary>
        /// Each statement starts again from ForEach on the Sprzedaz collection and adds one
        /// property below it.
        /// </summary>
        protected override void ConfigureModelMapper(IConfigureModelMapper<JpkVat> modelMapper)
        {
            // Nested paths such as Kontrahent.Nip reach into each entry's counterparty object; the
            // schema holds these as flat row properties.
            modelMapper.ForEach(x => x.Sprzedaz).Property(x => x.Kontrahent.Nip);
            modelMapper.ForEach(x => x.Sprzedaz).Property(x => x.Kontrahent.Nazwa);
            modelMapper.ForEach(x => x.Sprzedaz).Property(x => x.Kontrahent.Adres);
            modelMapper.ForEach(x => x.Sprzedaz).Property(x => x.NumerDowoduSprzedazy);
            modelMapper.ForEach(x => x.Sprzedaz).Property(x => x.DataWystawieniaDowoduSprzedazy);
            modelMapper.ForEach(x => x.Sprzedaz).Property(x => x.DataSprzedazy);
            modelMapper.ForEach(x => x.Sprzedaz).Property(x => x.K_10);
        }

        protected override void ConfigureSchemaMapper(IConfigureSchemaMapper<JPK> schemaMapper)
        {
            // Entries follow the model list line for line, for example Kontrahent.Nip beside
            // NrKontrahenta.
            schemaMapper.ForEach(x => x.SprzedazWiersz).Property(x => x.NrKontrahenta);
            schemaMapper.ForEach(x => x.SprzedazWiersz).Property(x => x.NazwaKontrahenta);
            schemaMapper.ForEach(x => x.SprzedazWiersz).Property(x => x.AdresKontrahenta);
            schemaMapper.ForEach(x => x.SprzedazWiersz).Property(x => x.DowodSprzedazy);
            schemaMapper.ForEach(x => x.SprzedazWiersz).Property(x => x.DataWystawienia);
            schemaMapper.ForEach(x => x.SprzedazWiersz).Property(x => x.DataSprzedazy);
            schemaMapper.ForEach(x => x.SprzedazWiersz).Property(x => x.K_10);
        }
    }
}
