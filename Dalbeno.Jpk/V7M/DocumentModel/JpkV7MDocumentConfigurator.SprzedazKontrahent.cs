/*
 * Builds the column set for the sales rows of the JPK V7M document. Each private method creates
 * one named column configurator and links a property on every item of the model's WierszeSprzedazy
 * to a property on every SprzedazWiersz under the schema's Ewidencja. The constructor calls these
 * methods one after another and adds each result to the inherited Columns collection, so all six
 * columns exist as soon as the configurator is constructed.
 */
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.V7M.Model;
using Dalbeno.Jpk.V7M.Schema;

namespace Dalbeno.Jpk.V7M.DocumentModel
{
    /// <summary>
    /// The type arguments pair the JpkV7M model with the JPK schema and the JpkV7MDocument that the
    /// columns describe.
    /// </summary>
    internal sealed class JpkV7MDocumentConfigurator : DocumentConfigurator<JpkV7M, JPK, JpkV7MDocument>
    {
        #region Constructors

        public JpkV7MDocumentConfigurator()
        {
            // Columns are appended in the order of these calls, so reordering the calls reorders
            // the Columns collection.
            this.Columns.Add(ConfigureKodKraju());
            this.Columns.Add(ConfigureNrKontrahenta());
            this.Columns.Add(ConfigureNazwaKontrahenta());
            this.Columns.Add(ConfigureDowodSprzedazy());
            this.Columns.Add(ConfigureDataWystawienia());
            this.Columns.Add(ConfigureDataSprzedazy());
        }

        #endregion

        #region Private methods

        private ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument> ConfigureKodKraju()
        {
            // Unlike the other five columns, Enabled is not set here, so this column keeps
            // whatever default ColumnConfigurator gives.
            var result = new ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument>("KodKraju");
            // The first lambda walks the model side and the second the schema side. Both select
            // KodKrajuNadaniaTIN from each row, which pairs the two paths under the column name
            // KodKraju.
            result.HasRelatedMember(
                m => m.ForEach(model => model.WierszeSprzedazy).Property(el => el.KodKrajuNadaniaTIN),
                s => s.ForEach(schema => schema.Ewidencja.SprzedazWiersz).Property(el => el.KodKrajuNadaniaTIN));
            return result;
        }

        private ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument> ConfigureNrKontrahenta()
        {
            // The column name matches the mapped property name. This holds for every column except
            // KodKraju, which maps KodKrajuNadaniaTIN.
            var result = new ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument>("NrKontrahenta")
            {
                Enabled = true
            };
            result.HasRelatedMember(
                m => m.ForEach(model => model.WierszeSprzedazy).Property(el => el.NrKontrahenta),
                s => s.ForEach(schema => schema.Ewidencja.SprzedazWiersz).Property(el => el.NrKontrahenta));
            return result;
        }

        private ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument> ConfigureNazwaKontrahenta()
        {
            var result = new ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument>("NazwaKontrahenta")
            {
                Enabled = true
            };
            result.HasRelatedMember(
                m => m.ForEach(model => model.WierszeSprzedazy).Property(el => el.NazwaKontrahenta),
                s => s.ForEach(schema => schema.Ewidencja.SprzedazWiersz).Property(el => el.NazwaKontrahenta));
            return result;
        }

        private ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument> ConfigureDowodSprzedazy()
        {
            var result = new ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument>("DowodSprzedazy")
            {
                Enabled = true
            };
            result.HasRelatedMember(
                m => m.ForEach(model => model.WierszeSprzedazy).Property(el => el.DowodSprzedazy),
                s => s.ForEach(schema => schema.Ewidencja.SprzedazWiersz).Property(el => el.DowodSprzedazy));
            return result;
        }

        private ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument> ConfigureDataWystawienia()
        {
            var result = new ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument>("DataWystawienia")
            {
                Enabled = true
            };
            result.HasRelatedMember(
                m => m.ForEach(model => model.WierszeSprzedazy).Property(el => el.DataWystawienia),
                s => s.ForEach(schema => schema.Ewidencja.SprzedazWiersz).Property(el => el.DataWystawienia));
            return result;
        }
        private ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument> ConfigureDataSprzedazy()
        {
            var result = new ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument>("DataSprzedazy")
            {
                Enabled = false
            };
            result.HasRelatedMember(
                m => m.ForEach(model => model.WierszeSprzedazy).Property(el => el.DataSprzedazy),
                s => s.ForEach(schema => schema.Ewidencja.SprzedazWiersz).Property(el => el.DataSprzedazy));
            return result;
        }

        #endregion
    }
}
