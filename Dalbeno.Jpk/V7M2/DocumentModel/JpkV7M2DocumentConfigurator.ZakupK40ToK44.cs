/*
 * Sets up six hidden columns of the JpkV7M2 document, one per method. Each method names a column,
 * turns off its visualization, and pairs a row property of the model's WierszeZakupu collection
 * with the same-named property of the schema's Ewidencja.ZakupWiersz rows. The methods share no
 * state and act only on the configurator passed in.
 */
namespace Dalbeno.Jpk.V7M2.DocumentModel
{
    using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
    using Dalbeno.Jpk.V7M2.Model;
    using Dalbeno.Jpk.V7M2.Schema;
    using Dalbeno.Jpk.Common.DocumentModel.Configurators;
    using Dalbeno.Jpk.V7M2.DocumentPresentation;

    internal sealed partial class JpkV7M2DocumentConfigurator : DocumentConfigurator<JpkV7M2, JPK, JpkV7M2Document>
    {
        private void columnConfigurator2(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> cfg)
        {
            cfg.Name("IMP");

            // All six columns here pass false, so this configurator asks for none of them to be
            // shown.
            cfg.Visualize(false);

            // Only IMP uses a converter, and only on the schema side, so the two sides need not
            // hold the value in the same type.
            cfg.Map(mapper => mapper.ForEach(x => x.WierszeZakupu).Property(x => x.IMP), mapper => mapper.ForEach(x => x.Ewidencja.ZakupWiersz).Property(x => x.IMP).ConvertUsing<BooleanToSByteConverter>());
        }

        private void columnConfigurator3(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> cfg)
        {
            // The column is named P_40 while the mapped property is K_40. P_41 to P_44 pair with
            // K_41 to K_44 the same way.
            cfg.Name("P_40");
            cfg.Visualize(false);

            cfg.Map(mapper => mapper.ForEach(x => x.WierszeZakupu).Property(x => x.K_40), mapper => mapper.ForEach(x => x.Ewidencja.ZakupWiersz).Property(x => x.K_40));
        }

        private void columnConfigurator4(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> cfg)
        {
            cfg.Name("P_41");
            cfg.Visualize(false);

            cfg.Map(mapper => mapper.ForEach(x => x.WierszeZakupu).Property(x => x.K_41), mapper => mapper.ForEach(x => x.Ewidencja.ZakupWiersz).Property(x => x.K_41));
        }

        private void columnConfigurator5(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> cfg)
        {
            cfg.Name("P_42");

            cfg.Visualize(false);

            cfg.Map(mapper => mapper.ForEach(x => x.WierszeZakupu).Property(x => x.K_42), mapper => mapper.ForEach(x => x.Ewidencja.ZakupWiersz).Property(x => x.K_42));
        }

        private void columnConfigurator6(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> cfg)
        {
            cfg.Name("P_43");
            cfg.Visualize(false);

            cfg.Map(mapper => mapper.ForEach(x => x.WierszeZakupu).Property(x => x.K_43), mapper => mapper.ForEach(x => x.Ewidencja.ZakupWiersz).Property(x => x.K_43));
        }

        private void columnConfigurator7(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> cfg)
        {
            // Renaming a property here means changing both lambdas, since the model and schema
            // sides are mapped separately.
            cfg.Name("P_44");
            cfg.Visualize(false);

            cfg.Map(mapper => mapper.ForEach(x => x.WierszeZakupu).Property(x => x.K_44), mapper => mapper.ForEach(x => x.Ewidencja.ZakupWiersz).Property(x => x.K_44));
        }
    }
}
