/*
 * Sets up the boolean flag columns GTU_10 to GTU_13, WSTO_EE and IED for the sales rows of the
 * V7M2 document. Each method takes a column configurator, gives it a description and a default of
 * false, and maps the flag on each WierszeSprzedazy entry of the model to the element of the same
 * name in each Ewidencja.SprzedazWiersz of the schema object. All mappings except IED pass the
 * schema value through SByteBooleanConverter.
 */
namespace Dalbeno.Jpk.V7M2.DocumentModel
{
    using Dalbeno.Jpk.Common.DocumentModel.Configurators;
    using Dalbeno.Jpk.V7M2.Model;
    using Dalbeno.Jpk.V7M2.Schema;

    internal sealed partial class JpkV7M2DocumentConfigurator : JpkDocumentConfigurator<JpkV7M2, JPK, JpkV7M2Document>
    {
        /// <summary>
        /// Both the model path and the schema path step through the rows, so the column holds one
        /// value per sales row.
        /// </summary>
        private static void ConfigureGtu10Column(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> columnConfigurator)
        {
            columnConfigurator.Description("-");
            // With a default of false, a flag is off unless a row sets it.
            columnConfigurator.DefaultValue(false);
            // The first lambda addresses the model side and the second the schema side; the
            // converter sits only on the schema path.
            columnConfigurator.Map(
                model => model.ForEach(jpkV7M2 => jpkV7M2.WierszeSprzedazy).Property(wiersz => wiersz.GTU_10),
                schema => schema.ForEach(jpk => jpk.Ewidencja.SprzedazWiersz).Property(wiersz => wiersz.GTU_10).ConvertUsing<SByteBooleanConverter>());
        }

        private static void ConfigureGtu11Column(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> columnConfigurator)
        {
            columnConfigurator.Description("-");
            columnConfigurator.DefaultValue(false);
            columnConfigurator.Map(
                model => model.ForEach(jpkV7M2 => jpkV7M2.WierszeSprzedazy).Property(wiersz => wiersz.GTU_11),
                schema => schema.ForEach(jpk => jpk.Ewidencja.SprzedazWiersz).Property(wiersz => wiersz.GTU_11).ConvertUsing<SByteBooleanConverter>());
        }

        private static void ConfigureGtu12Column(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> columnConfigurator)
        {
            columnConfigurator.Description("-");
            columnConfigurator.DefaultValue(false);
            columnConfigurator.Map(
                model => model.ForEach(jpkV7M2 => jpkV7M2.WierszeSprzedazy).Property(wiersz => wiersz.GTU_12),
                schema => schema.ForEach(jpk => jpk.Ewidencja.SprzedazWiersz).Property(wiersz => wiersz.GTU_12).ConvertUsing<SByteBooleanConverter>());
        }

        /// <summary>
        /// GTU_13 is the last of the four GTU methods that differ only in the property named on
        /// both sides.
        /// </summary>
        private static void ConfigureGtu13Column(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> columnConfigurator)
        {
            columnConfigurator.Description("-");
            columnConfigurator.DefaultValue(false);
            columnConfigurator.Map(
                model => model.ForEach(jpkV7M2 => jpkV7M2.WierszeSprzedazy).Property(wiersz => wiersz.GTU_13),
                schema => schema.ForEach(jpk => jpk.Ewidencja.SprzedazWiersz).Property(wiersz => wiersz.GTU_13).ConvertUsing<SByteBooleanConverter>());
        }

        /// <summary>
        /// WSTO_EE follows the GTU pattern but gets an empty description instead of the dash.
        /// </summary>
        private static void ConfigureWstoEeColumn(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> columnConfigurator)
        {
            columnConfigurator.Description(string.Empty);
            columnConfigurator.DefaultValue(false);
            columnConfigurator.Map(
                model => model.ForEach(jpkV7M2 => jpkV7M2.WierszeSprzedazy).Property(wiersz => wiersz.WSTO_EE),
                schema => schema.ForEach(jpk => jpk.Ewidencja.SprzedazWiersz).Property(wiersz => wiersz.WSTO_EE).ConvertUsing<SByteBooleanConverter>());
        }

        private static void ConfigureIedColumn(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> columnConfigurator)
        {
            columnConfigurator.Description(string.Empty);
            columnConfigurator.DefaultValue(false);
            // Here the schema side is the method group ConfigureIedSchemaMapping rather than an
            // inline lambda with SByteBooleanConverter, so that method decides how the IED schema
            // value is mapped.
            columnConfigurator.Map(
                model => model.ForEach(jpkV7M2 => jpkV7M2.WierszeSprzedazy).Property(wiersz => wiersz.IED),
                ConfigureIedSchemaMapping);
        }
    }
}
