/*
 * Configures how the purchase-control part of the schema document is filled: a mapping registered
 * by a string key, a schema-only row count converted through RowCountConverter, and a pairing of
 * the model's computed PodatekNaliczony with ZakupCtrl.PodatekNaliczony.
 */
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.V7K2.Model;
using Dalbeno.Jpk.V7K2.Schema;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;

namespace Dalbeno.Jpk.V7K2.DocumentModel
{
    internal sealed partial class JpkV7K2DocumentConfigurator : BaseDocumentConfigurator<JpkV7K2, JPK, JpkV7K2Document>
    {
        protected override void Model(FieldConfigurator<JpkV7K2, JPK, JpkV7K2Document> configurator)
        {
            configurator.Map("V7K2-Naglowek-KodFormularza");

            configurator
                .Schema(map => map
                    .Property(jpk => jpk.Ewidencja.ZakupCtrl.LiczbaWierszyZakupow)
                    .ConvertUsing<RowCountConverter>()
                );

            // The first lambda picks the model value and the second the schema property it fills;
            // the model side is recomputed from purchase rows on every read.
            configurator.Map(
                map => map
                    .Property(jpk => jpk.PodatekNaliczony),
                map => map
                    .Property(jpk => jpk.Ewidencja.ZakupCtrl.PodatekNaliczony)
                );
        }
    }
}
