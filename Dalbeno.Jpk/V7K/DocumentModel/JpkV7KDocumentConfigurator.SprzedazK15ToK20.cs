/*
 * Registers six sale-row columns, K_15 through K_20, as the configurator is built. Each Column
 * call names a column and maps it by pairing the same-named property on every entry of
 * WierszeSprzedazy with that property on every entry of Ewidencja.SprzedazWiersz. The six blocks
 * differ only in the name and the property, so a further column follows the same pattern.
 */
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.V7K.Model;
using Dalbeno.Jpk.V7K.Schema;

namespace Dalbeno.Jpk.V7K.DocumentModel
{
    sealed partial class JpkV7KDocumentConfigurator : JpkDocumentConfiguratorBase<JpkV7K, JPK, JpkV7KDocument>
    {
        /// <summary>
        /// All registrations run in the constructor, so each configurator instance holds them
        /// before any other member can be called on it.
        /// </summary>
        public JpkV7KDocumentConfigurator()
        {
            Column(column =>
            {
                column.Name("K_15");
                // The column name is a separate string literal, so renaming the K_15 property on
                // either side does not rename the column.
                column.Map(jpk => jpk.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_15), e => e.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_15));
            });
            Column(column =>
            {
                column.Name("K_16");
                column.Map(jpk => jpk.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_16), e => e.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_16));
            });
            Column(column =>
            {
                column.Name("K_17");
                column.Map(jpk => jpk.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_17), e => e.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_17));
            });
            Column(column =>
            {
                column.Name("K_18");
                column.Map(jpk => jpk.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_18), e => e.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_18));
            });
            Column(column =>
            {
                column.Name("K_19");
                column.Map(jpk => jpk.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_19), e => e.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_19));
            });
            Column(column =>
            {
                column.Name("K_20");
                column.Map(jpk => jpk.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_20), e => e.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_20));
            });
        }
    }
}
