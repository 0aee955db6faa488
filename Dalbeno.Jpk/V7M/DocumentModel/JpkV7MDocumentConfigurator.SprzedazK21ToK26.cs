/*
 * Sets up six columns of the JPK V7M document, one each for the sales-row fields K_21 through
 * K_26. Each static method sets a column title and binds one property between the model and the
 * schema. The model side is JpkV7M's WierszeSprzedazy, and the schema side is JPK's
 * Ewidencja.SprzedazWiersz. The methods share no state and each touches only the configurator
 * passed in.
 */
namespace Dalbeno.Jpk.V7M.DocumentModel {
    using Dalbeno.Jpk.Common.DocumentModel;
    using Dalbeno.Jpk.Common.DocumentModel.Configurators;
    using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
    using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
    using Dalbeno.Jpk.V7M.Model;
    using Dalbeno.Jpk.V7M.Schema;

    /// <summary>
    /// Konfiguracja dokumentu JPK V7M.
    /// </summary>
    internal sealed partial class JpkV7MDocumentConfigurator : DocumentConfigurator<JpkV7M, JPK, JpkV7MDocument> {
        private static void ConfigureK21Column(ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument> column) {
            // The title comes from EncryptedStrings.Get with a numeric key, and each column here
            // uses a different key.
            column.Title(EncryptedStrings.Get(-1483551470));
            // The model path iterates WierszeSprzedazy and the schema path iterates
            // Ewidencja.SprzedazWiersz, both selecting K_21, so renaming a property means changing
            // both lambdas.
            column.Map(
                m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_21),
                s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_21));
        }

        /// <summary>
        /// Same as the K_21 setup, but both lambdas select K_22.
        /// </summary>
        private static void ConfigureK22Column(ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument> column) {
            column.Title(EncryptedStrings.Get(-1483554285));
            column.Map(
                m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_22),
                s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_22));
        }

        /// <summary>
        /// Same shape again, binding K_23 on both sides.
        /// </summary>
        private static void ConfigureK23Column(ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument> column) {
            column.Title(EncryptedStrings.Get(-1483553902));
            column.Map(
                m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_23),
                s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_23));
        }

        /// <summary>
        /// Binds K_24 on both sides, with its own title key.
        /// </summary>
        private static void ConfigureK24Column(ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument> column) {
            column.Title(EncryptedStrings.Get(-1483553937));
            column.Map(
                m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_24),
                s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_24));
        }

        /// <summary>
        /// Binds K_25 on both sides, with its own title key.
        /// </summary>
        private static void ConfigureK25Column(ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument> column) {
            column.Title(EncryptedStrings.Get(-1483554610));
            column.Map(
                m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_25),
                s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_25));
        }

        /// <summary>
        /// Last of the sequence: binds K_26, and both lambdas must keep naming the same field.
        /// </summary>
        private static void ConfigureK26Column(ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument> column) {
            column.Title(EncryptedStrings.Get(-1483554546));
            column.Map(
                m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_26),
                s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_26));
        }
    }
}
