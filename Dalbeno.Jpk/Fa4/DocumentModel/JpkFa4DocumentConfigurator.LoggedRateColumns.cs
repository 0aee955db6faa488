/*
 * Registers the column mappings that link rate-specific amounts on each invoice of the JpkFa4
 * model to the matching P_13_x and P_14_x elements of each Faktura in the JPK schema. The
 * Configure override passes each mapping to ExecuteStepWithLogging as its own lambda, in a fixed
 * order: the net, VAT and VAT-in-PLN columns for Stawka23, then Stawka8, then Stawka5, and last
 * the net amount of Stawka5Zero. Each column gets a string id built from schema member names
 * before its model and schema paths are mapped.
 */
using System.Collections.Generic;
using Common.Logging;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Fa4.Model;
using Dalbeno.Jpk.Fa4.Schema;
using TT_Common.Utils;


namespace Dalbeno.Jpk.Fa4.DocumentModel
{
    /// <summary>
    /// Closes the generic DocumentConfigurator over the JpkFa4 model, the JPK schema root and
    /// JpkFa4Document, so the mapping expressions below are written against those three types.
    /// </summary>
    internal sealed class JpkFa4DocumentConfigurator : DocumentConfigurator<
        JpkFa4,
        JPK,
        JpkFa4Document>
    {
        /// <summary>
        /// Ten ConfigureColumn calls are made, one per ExecuteStepWithLogging step. Each step is a
        /// lambda, so its column is configured when the helper runs it, not when the lambda is
        /// built.
        /// </summary>
        protected override void Configure(
            ILog logger,
            IDocumentMappingConfigurator<JpkFa4, JPK, JpkFa4Document> mappingConfigurator,
            IEnumerable<IColumnConfigurationItem<JpkFa4, JPK, JpkFa4Document>> configurationItems)
        {

            // The first three steps cover Stawka23. Each rate repeats this shape, and its P_13 and
            // P_14 columns share one suffix number (1 for Stawka23, 2 for Stawka8, 5 for Stawka5).
            ExecuteStepWithLogging(
                logger,
                () => mappingConfigurator.ConfigureColumn(
                    new { },
                    col =>
                    {
                        // The id is built from schema member names: nameof(JPK.Faktura) gives
                        // "Faktura" and nameof(JPKFaktura.P_13_1) gives "P_13_1", so the id is
                        // "Faktura.P_13_1". Renaming a schema member changes the id with it.
                        col.HasId(nameof(JPK.Faktura) + "." + nameof(JPKFaktura.P_13_1));
                        // The model side walks Faktury and reads Stawka23.KwotaNetto from each
                        // invoice. The schema side walks Faktura and targets P_13_1, so both sides
                        // are written per invoice element rather than on the document root.
                        col.Map(
                            model => model.ForEach(m => m.Faktury).Property(f => f.Stawka23.KwotaNetto),
                            schema => schema.ForEach(m => m.Faktura).Property(f => f.P_13_1));
                    })
            );

            ExecuteStepWithLogging(
                logger,
                () => mappingConfigurator.ConfigureColumn(
                    new { },
                    col =>
                    {
                        col.HasId(nameof(JPK.Faktura) + "." + nameof(JPKFaktura.P_14_1));
                        col.Map(
                            model => model.ForEach(m => m.Faktury).Property(f => f.Stawka23.KwotaVat),
                            schema => schema.ForEach(m => m.Faktura).Property(f => f.P_14_1));
                    })
            );

            ExecuteStepWithLogging(
                logger,
                () => mappingConfigurator.ConfigureColumn(
                    new { },
                    col =>
                    {
                        // The W column reads KwotaVatPLN rather than KwotaVat, so the plain and W
                        // elements of one rate take two different model values.
                        col.HasId(nameof(JPK.Faktura) + "." + nameof(JPKFaktura.P_14_1W));
                        col.Map(
                            model => model.ForEach(m => m.Faktury).Property(f => f.Stawka23.KwotaVatPLN),
                            schema => schema.ForEach(m => m.Faktura).Property(f => f.P_14_1W));
                    })
            );


            // The Stawka8 block has the same three-column shape as Stawka23, using schema suffix
            // 2.
            ExecuteStepWithLogging(
                logger,
                () => mappingConfigurator.ConfigureColumn(
                    new { },
                    col =>
                    {
                        col.HasId(nameof(JPK.Faktura) + "." + nameof(JPKFaktura.P_13_2));
                        col.Map(
                            model => model.ForEach(m => m.Faktury).Property(f => f.Stawka8.KwotaNetto),
                            schema => schema.ForEach(m => m.Faktura).Property(f => f.P_13_2));
                    })
            );

            ExecuteStepWithLogging(
                logger,
                () => mappingConfigurator.ConfigureColumn(
                    new { },
                    col =>
                    {
                        col.HasId(nameof(JPK.Faktura) + "." + nameof(JPKFaktura.P_14_2));
                        col.Map(
                            model => model.ForEach(m => m.Faktury).Property(f => f.Stawka8.KwotaVat),
                            schema => schema.ForEach(m => m.Faktura).Property(f => f.P_14_2));
                    })
            );

            ExecuteStepWithLogging(
                logger,
                () => mappingConfigurator.ConfigureColumn(
                    new { },
                    col =>
                    {
                        col.HasId(nameof(JPK.Faktura) + "." + nameof(JPKFaktura.P_14_2W));
                        col.Map(
                            model => model.ForEach(m => m.Faktury).Property(f => f.Stawka8.KwotaVatPLN),
                            schema => schema.ForEach(m => m.Faktura).Property(f => f.P_14_2W));
                    })
            );

            // Stawka5 uses suffix 5, not 3. Suffix 3 belongs to the Stawka5Zero net column at the
            // end of the method.
            ExecuteStepWithLogging(
                logger,
                () => mappingConfigurator.ConfigureColumn(
                    new { },
                    col =>
                    {
                        col.HasId(nameof(JPK.Faktura) + "." + nameof(JPKFaktura.P_13_5));
                        col.Map(
                            model => model.ForEach(m => m.Faktury).Property(f => f.Stawka5.KwotaNetto),
                            schema => schema.ForEach(m => m.Faktura).Property(f => f.P_13_5));
                    })
            );

            ExecuteStepWithLogging(
                logger,
                () => mappingConfigurator.ConfigureColumn(
                    new { },
                    col =>
                    {
                        col.HasId(nameof(JPK.Faktura) + "." + nameof(JPKFaktura.P_14_5));
                        col.Map(
                            model => model.ForEach(m => m.Faktury).Property(f => f.Stawka5.KwotaVat),
                            schema => schema.ForEach(m => m.Faktura).Property(f => f.P_14_5));
                    })
            );

            ExecuteStepWithLogging(
                logger,
                () => mappingConfigurator.ConfigureColumn(
                    new { },
                    col =>
                    {
                        col.HasId(nameof(JPK.Faktura) + "." + nameof(JPKFaktura.P_14_5W));
                        col.Map(
                            model => model.ForEach(m => m.Faktury).Property(f => f.Stawka5.KwotaVatPLN),
                            schema => schema.ForEach(m => m.Faktura).Property(f => f.P_14_5W));
                    })
            );

            // Only a net column is configured for Stawka5Zero. No P_14_3 or P_14_3W column is
            // registered in this method.
            ExecuteStepWithLogging(
                logger,
                () => mappingConfigurator.ConfigureColumn(
                    new { },
                    col =>
                    {
                        col.HasId(nameof(JPK.Faktura) + "." + nameof(JPKFaktura.P_13_3));
                        col.Map(
                            model => model.ForEach(m => m.Faktury).Property(f => f.Stawka5Zero.KwotaNetto),
                            schema => schema.ForEach(m => m.Faktura).Property(f => f.P_13_3));
                    })
            );
        }
    }
}
