/*
 * Declares sheet columns K_26 through K_31 for the sales rows. Each column links a property of the
 * JpkV7M model's WierszeSprzedazy entries with the same-named property of the JPK schema's
 * Ewidencja.SprzedazWiersz entries, through one Column call that takes a name and two mapper
 * lambdas, one for each side.
 */
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.V7M.Model;
using Dalbeno.Jpk.V7M.Schema;

namespace Dalbeno.Jpk.V7M.DocumentModel
{
    internal sealed partial class JpkV7MDocumentConfigurator : IJpkDocumentConfigurator<JpkV7M, Schema.JPK, JpkV7MDocument>
    {
        /// <summary>
        /// Makes six Column calls in turn and returns nothing, so all its effect is what the passed
        /// configurator records.
        /// </summary>
        public void ConfigureSheet(ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument> configurator)
        {
            // The first lambda reads the value from each model sales row, the second from each
            // schema SprzedazWiersz record; the column name matches both property names.
            configurator.Column("K_26", sprzedazMapper => sprzedazMapper
                    .ForEach(x => x.WierszeSprzedazy)
                    .Property(x => x.K_26), schemaMapper => schemaMapper
                    .ForEach(x => x.Ewidencja.SprzedazWiersz)
                    .Property(x => x.K_26));

            configurator.Column("K_27", sprzedazMapper => sprzedazMapper
                    .ForEach(x => x.WierszeSprzedazy)
                    .Property(x => x.K_27), schemaMapper => schemaMapper
                    .ForEach(x => x.Ewidencja.SprzedazWiersz)
                    .Property(x => x.K_27));

            configurator.Column("K_28", sprzedazMapper => sprzedazMapper
                    .ForEach(x => x.WierszeSprzedazy)
                    .Property(x => x.K_28), schemaMapper => schemaMapper
                    .ForEach(x => x.Ewidencja.SprzedazWiersz)
                    .Property(x => x.K_28));

            configurator.Column("K_29", sprzedazMapper => sprzedazMapper
                    .ForEach(x => x.WierszeSprzedazy)
                    .Property(x => x.K_29), schemaMapper => schemaMapper
                    .ForEach(x => x.Ewidencja.SprzedazWiersz)
                    .Property(x => x.K_29));

            configurator.Column("K_30", sprzedazMapper => sprzedazMapper
                    .ForEach(x => x.WierszeSprzedazy)
                    .Property(x => x.K_30), schemaMapper => schemaMapper
                    .ForEach(x => x.Ewidencja.SprzedazWiersz)
                    .Property(x => x.K_30));

            // Any further column follows the same pattern: a name plus matching model and schema
            // property paths.
            configurator.Column("K_31", sprzedazMapper => sprzedazMapper
                    .ForEach(x => x.WierszeSprzedazy)
                    .Property(x => x.K_31), schemaMapper => schemaMapper
                    .ForEach(x => x.Ewidencja.SprzedazWiersz)
                    .Property(x => x.K_31));
        }
    }
}
