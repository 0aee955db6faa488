/*
 * Configures the K_21 to K_26 sales-register columns of the V7K document. Each static method takes
 * a column configurator, sets the column's label, and maps the same-named property on every model
 * sales row to its counterpart on every schema sales row. The methods share no state and need no
 * particular call order.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.V7K.Model;
using Dalbeno.Jpk.V7K.Schema;

namespace Dalbeno.Jpk.V7K.DocumentModel
{
    internal sealed partial class JpkV7KDocumentConfigurator : CommonSectionConfigurator<JpkV7K, JPK, JpkV7KDocument>
    {
        private static void ConfigureK21Column(ColumnConfigurator<JpkV7K, JPK, JpkV7KDocument> conf)
        {
            // Only K_21 gets a descriptive Polish label, meaning total output tax. K_22 to K_26
            // use their field name as the label.
            conf.SetLabel("Suma podatku należnego");
            // The first lambda gives the model path and the second the schema path. Both step
            // through each sales row to the K_21 property.
            conf.Map(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_21),
                s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_21));
        }

        private static void ConfigureK22Column(ColumnConfigurator<JpkV7K, JPK, JpkV7KDocument> conf)
        {
            conf.SetLabel("K_22");
            conf.Map(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_22),
                s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_22));
        }

        private static void ConfigureK23Column(ColumnConfigurator<JpkV7K, JPK, JpkV7KDocument> conf)
        {
            conf.SetLabel("K_23");
            conf.Map(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_23),
                s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_23));
        }

        private static void ConfigureK24Column(ColumnConfigurator<JpkV7K, JPK, JpkV7KDocument> conf)
        {
            conf.SetLabel("K_24");
            conf.Map(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_24),
                s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_24));
        }

        private static void ConfigureK25Column(ColumnConfigurator<JpkV7K, JPK, JpkV7KDocument> conf)
        {
            conf.SetLabel("K_25");
            conf.Map(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_25),
                s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_25));
        }

        private static void ConfigureK26Column(ColumnConfigurator<JpkV7K, JPK, JpkV7KDocument> conf)
        {
            conf.SetLabel("K_26");
            // Only K_26 passes a named method, MapK26Schema, for the schema path instead of an
            // inline lambda like the other columns.
            conf.Map(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_26),
                MapK26Schema);
        }
    }
}
