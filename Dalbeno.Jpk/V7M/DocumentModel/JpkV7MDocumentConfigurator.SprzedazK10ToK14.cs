/*
 * Registers six sales columns for the V7M document, each pairing a property on the model's sales
 * rows with the same-named property on the schema's sales records. Columns K_10 through K_14 copy
 * their value unchanged on both sides. The sixth column, KorektaPodstawyOpodt, passes its
 * schema-side value through BooleanMapper. All registration runs in the constructor, so every
 * column is configured once an instance exists.
 */
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Mapping.MappingRegistries.CrossedOver;
using Dalbeno.Jpk.V7M.Model;
using Dalbeno.Jpk.V7M.Schema;
using Dalbeno.Jpk.V7M.Schema.Mappers;
using JPKFileStreamer.DocumentModel.Core.DocumentModel;

namespace Dalbeno.Jpk.V7M.DocumentModel
{
    /// <summary>
    /// The generic arguments bind the model type JpkV7M, the schema root JPK and the document type,
    /// which fixes the types the mapping lambdas below receive.
    /// </summary>
    internal sealed class JpkV7MDocumentConfigurator
        : DocumentConfigurator<JpkV7M, JPK, JpkV7MDocument>
    {
        public JpkV7MDocumentConfigurator()
        {
            // The first lambda walks the model's WierszeSprzedazy and the second walks the
            // schema's Ewidencja.SprzedazWiersz. Each then selects one property per row. The
            // header text is the column's display name, so renaming the property alone leaves the
            // header unchanged.
            ConfigureColumn(
                column => column
                    .HasName("Sprzedaż [K_10]")
                    .ConfigureMapping(
                        (m =>
                            m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_10)),
                        (s =>
                            s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_10))
                    )
            );

            ConfigureColumn(
                column => column
                    .HasName("Sprzedaż [K_11]")
                    .ConfigureMapping(
                        (m =>
                            m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_11)),
                        (s =>
                            s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_11))
                    )
            );

            ConfigureColumn(
                column => column
                    .HasName("Sprzedaż [K_12]")
                    .ConfigureMapping(
                        (m =>
                            m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_12)),
                        (s =>
                            s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_12))
                    )
            );

            ConfigureColumn(
                column => column
                    .HasName("Sprzedaż [K_13]")
                    .ConfigureMapping(
                        (m =>
                            m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_13)),
                        (s =>
                            s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_13))
                    )
            );

            ConfigureColumn(
                column => column
                    .HasName("Sprzedaż [K_14]")
                    .ConfigureMapping(
                        (m =>
                            m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_14)),
                        (s =>
                            s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_14))
                    )
            );

            // Only this column adds a converter, and only on the schema side. A change to this
            // field's type on either side must keep BooleanMapper compatible with it.
            ConfigureColumn(
                column => column
                    .HasName("Sprzedaż [KorektaPodstawyOpodt]")
                    .ConfigureMapping(
                        (m =>
                            m.ForEach(x => x.WierszeSprzedazy).Property(x => x.KorektaPodstawyOpodt)),
                        (s =>
                            s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.KorektaPodstawyOpodt).ConvertUsing<BooleanMapper>())
                    )
            );
        }
    }
}
