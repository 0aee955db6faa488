/*
 * Maps invoice amounts from the model onto fields of the schema's Faktura elements.
 * ConfigureContainer hands off to ConfigurePodstawowa, which registers seven columns through
 * ConfigureDocument, each with a title and one pairing of a model path with a schema path.
 * Stawka23 and Stawka8 each get net, VAT and VAT-in-PLN columns, while Stawka5 gets a net column
 * only.
 */
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Fa3.Model;
using Dalbeno.Jpk.Fa3.Schema;

namespace Dalbeno.Jpk.Fa3.DocumentModel
{
    internal sealed partial class JpkFa3DocumentConfigurator : JpkDocumentConfigurator<JpkFa3, JPK, JpkFa3Document>
    {
        /// <summary>
        /// 	<para>Configures the container.</para>
        /// </summary>
        /// <param name="jpkdoc"> The document.</param>
        protected override void ConfigureContainer(JpkFa3Document jpkdoc)
        {
            // The container's columns come only from this call, so a new column goes into
            // ConfigurePodstawowa.
            ConfigurePodstawowa(jpkdoc);
        }

        private void ConfigurePodstawowa(JpkFa3Document jpkdoc){
            // Each call adds one column, titled after its schema field without underscores; for
            // example, P_13_1 is titled P13_1.
            ConfigureDocument(col => {
                  col.Title("P13_1");
                  // Both sides walk an invoice collection element by element, Faktury in the model
                  // and Faktura in the schema, and name one property per element.
                  col.Property(mod => mod.ForEach(jpkfa => jpkfa.Faktury).Property(fa => fa.Stawka23.KwotaNetto),
                               sch => sch.ForEach(jpk => jpk.Faktura).Property(fa => fa.P_13_1));
                });

            ConfigureDocument(col => {
                  col.Title("P14_1");
                  col.Property(mod => mod.ForEach(jpkfa => jpkfa.Faktury).Property(fa => fa.Stawka23.KwotaVat),
                               sch => sch.ForEach(jpk => jpk.Faktura).Property(fa => fa.P_14_1));
                });

            ConfigureDocument(col => {
                  col.Title("P14_1W");
                  // The W field is fed from KwotaVatPLN, not from KwotaVat.
                  col.Property(mod => mod.ForEach(jpkfa => jpkfa.Faktury).Property(fa => fa.Stawka23.KwotaVatPLN),
                               sch => sch.ForEach(jpk => jpk.Faktura).Property(fa => fa.P_14_1W));
                });

            ConfigureDocument(col => {
                  col.Title("P13_2");
                  col.Property(mod => mod.ForEach(jpkfa => jpkfa.Faktury).Property(fa => fa.Stawka8.KwotaNetto),
                               sch => sch.ForEach(jpk => jpk.Faktura).Property(fa => fa.P_13_2));
                });

            ConfigureDocument(col => {
                  col.Title("P14_2");
                  col.Property(mod => mod.ForEach(jpkfa => jpkfa.Faktury).Property(fa => fa.Stawka8.KwotaVat),
                               sch => sch.ForEach(jpk => jpk.Faktura).Property(fa => fa.P_14_2));
                });

            ConfigureDocument(col => {
                  col.Title("P14_2W");
                  col.Property(mod => mod.ForEach(jpkfa => jpkfa.Faktury).Property(fa => fa.Stawka8.KwotaVatPLN),
                               sch => sch.ForEach(jpk => jpk.Faktura).Property(fa => fa.P_14_2W));
                });

            // Stawka5 maps to the _3 fields.
            ConfigureDocument(col => {
                  // Only a net column is registered for Stawka5, and there is no P_14_3 pairing
                  // here.
                  col.Title("P13_3");
                  col.Property(mod => mod.ForEach(jpkfa => jpkfa.Faktury).Property(fa => fa.Stawka5.KwotaNetto),
                               sch => sch.ForEach(jpk => jpk.Faktura).Property(fa => fa.P_13_3));
                });
        }
    }
}
