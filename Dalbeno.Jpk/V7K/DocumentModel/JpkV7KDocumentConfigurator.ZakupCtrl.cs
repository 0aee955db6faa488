/*
 * Tells the V7K document configurator how purchase data in the JpkV7K model lines up with the JPK
 * schema: the purchase row count and the PodatekNaliczony total as declaration fields, the
 * ZakupVAT_Marza value of each schema purchase row, and the form code in the header. Configure is
 * the entry point and registers all of these on one builder.
 */
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.V7K.Model;
using Dalbeno.Jpk.V7K.Schema;

namespace Dalbeno.Jpk.V7K.DocumentModel
{
    internal sealed partial class JpkV7KDocumentConfigurator : DocumentConfigurator<JpkV7K, JPK, JpkV7KDocument>
    {
        public override void Configure(IDocumentConfigurationBuilder documentConfigurationBuilder)
        {
            ConfigureSections(documentConfigurationBuilder);
            ConfigureFields(documentConfigurationBuilder);
        }

        private void ConfigureSections(IDocumentConfigurationBuilder documentConfigurationBuilder)
        {
            // The section is keyed on the int Kwartal property; the next section uses the same
            // key.
            documentConfigurationBuilder.Section(k => k.Kwartal, typeof(int), o =>
            {
                o.Field("DeklaracjaP_68", typeof(int), pr =>
                {
                    // The count is read from the model's WierszeZakupu list, so three purchase
                    // rows give 3 in LiczbaWierszyZakupow.
                    pr.MapModel(m => m.Property(k => k.WierszeZakupu.Count));
                    pr.MapSchema(m => m.Property(k => k.Ewidencja.ZakupCtrl.LiczbaWierszyZakupow).ConvertUsing(new StringableConverter()));
                });
                o.Field("DeklaracjaP_70", typeof(decimal), pr =>
                {
                    // Maps the total that JpkV7K computes from its purchase rows on each read, not
                    // a stored value.
                    pr.MapModel(m => m.Property(k => k.PodatekNaliczony));
                    pr.MapSchema(m => m.Property(k => k.Ewidencja.ZakupCtrl.PodatekNaliczony).ConvertUsing(new StringableConverter()));
                });
            });
            documentConfigurationBuilder.Section(k => k.Kwartal, typeof(int), so =>
            {
                // Runs once per ZakupWiersz element on the schema side, independent of the model
                // row list.
                so.ForEach(m => m.Ewidencja.ZakupWiersz,
                    o => o.Property(k => k.ZakupVAT_Marza).ConvertUsing(new NullableCurrencyConverter()));
            });
        }

        private void ConfigureFields(IDocumentConfigurationBuilder documentConfigurationBuilder)
        {
            // Only a schema mapping is given here, read from KodSystemowy through
            // Base64ToStringConverter.
            documentConfigurationBuilder.Field(k => k.Naglowek.KodFormularza, p => p.MapSchema(m =>
                m.Property(k => k.Naglowek.KodFormularza.KodSystemowy)
                .ConvertUsing(new Base64ToStringConverter())));
        }
    }
}
