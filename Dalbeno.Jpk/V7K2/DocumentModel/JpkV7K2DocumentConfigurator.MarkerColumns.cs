/*
 * Configures the optional marker columns of the SC sales-row group for this document type. Each
 * override gives its column a name, marks it as not mandatory, and maps one property of every
 * model sales row to the property of the same name on every schema sales row under Ewidencja.
 * Every mapping goes through BoolToSByteConverter. Only the correction-of-tax-base column also
 * registers a model validator.
 */
#region Using

using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Converters;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.V7.DocumentModel.Converters.Sprzedaz;
using Dalbeno.Jpk.V7.DocumentModel.Converters.Zakup;
using Dalbeno.Jpk.V7K2.Model;
using Dalbeno.Jpk.V7K2.Schema;

#endregion

namespace Dalbeno.Jpk.V7K2.DocumentModel
{
    internal sealed partial class JpkV7K2DocumentConfigurator : JpkDocumentConfigurator<JpkV7K2, JPK , JpkV7K2Document>
    {
        /// <summary>
        /// Konfiguruje kolumnę 42 grupy SC (dodatkowe oznaczenie)
        /// </summary>
        protected override void ConfigureI42ColumnGroupSC(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> column)
        {
            // The column name equals the row property name here and in the next three marker
            // columns; only the correction column below uses a name that differs from its
            // property.
            column.ColumnName("I_42");
            column.Mandatory(false);
            // The first expression picks I_42 on each element of WierszeSprzedazy in the model,
            // and the second picks I_42 on each element of Ewidencja.SprzedazWiersz in the schema.
            // Changing one side without the other breaks the pairing of the two properties.
            column.MapModel(o => o.ForEach(x => x.WierszeSprzedazy).Property(row => row.I_42), m => m.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(row => row.I_42).ConvertUsing<BoolToSByteConverter>());
        }
        /// <summary>
        /// Konfiguruje kolumnę 63 grupy SC (dodatkowe oznaczenie)
        /// </summary>
        protected override void ConfigureI63ColumnGroupSC(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> column)
        {
            column.ColumnName("I_63");
            column.Mandatory(false);
            column.MapModel(o => o.ForEach(x => x.WierszeSprzedazy).Property(row => row.I_63), m => m.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(row => row.I_63).ConvertUsing<BoolToSByteConverter>());
        }

        /// <summary>
        /// Konfiguruje kolumnę 66 grupy SC (B_SPV)
        /// </summary>
        protected override void ConfigureB_SPVColumnGroupSC(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> column)
        {
            column.ColumnName("B_SPV");
            column.Mandatory(false);
            // The same pattern as I_42 applies, so a new marker column can be added by copying
            // this body and changing the column name and both property selectors.
            column.MapModel(o => o.ForEach(x => x.WierszeSprzedazy).Property(row => row.B_SPV), m => m.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(row => row.B_SPV).ConvertUsing<BoolToSByteConverter>());
        }

        /// <summary>
        /// Konfiguruje kolumnę 67 grupy SC (B_SPV_DOSTAWA)
        /// </summary>
        protected override void ConfigureB_SPV_DOSTAWAColumnGroupSC(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> column)
        {
            column.ColumnName("B_SPV_DOSTAWA");
            column.Mandatory(false);
            column.MapModel(o => o.ForEach(x => x.WierszeSprzedazy).Property(row => row.B_SPV_DOSTAWA), m => m.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(row => row.B_SPV_DOSTAWA).ConvertUsing<BoolToSByteConverter>());
        }

        /// <summary>
        /// Konfiguruje kolumnę 68 grupy SC (B_MPV_PROWIZJA)
        /// </summary>
        protected override void ConfigureB_MPV_PROWIZJAColumnGroupSC(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> column)
        {
            column.ColumnName("B_MPV_PROWIZJA");
            column.Mandatory(false);
            column.MapModel(o => o.ForEach(x => x.WierszeSprzedazy).Property(row => row.B_MPV_PROWIZJA), m => m.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(row => row.B_MPV_PROWIZJA).ConvertUsing<BoolToSByteConverter>());
        }

        /// <summary>
        /// Konfiguruje kolumnę 81 grupy SC (KorektaPodstawyOpodatkowania)
        /// </summary>
        protected override void ConfigureKorektaPodstawyOpodtColumnGroupSC(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> column)
        {
            // The column name KOREKTA_PODSTAWY_OPODTK differs from the property
            // KorektaPodstawyOpodt, so renaming either one does not require renaming the other.
            column.ColumnName("KOREKTA_PODSTAWY_OPODTK");
            column.Mandatory(false);
            column.MapModel(o => o.ForEach(x => x.WierszeSprzedazy).Property(row => row.KorektaPodstawyOpodt), m => m.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(row => row.KorektaPodstawyOpodt).ConvertUsing<BoolToSByteConverter>());
            // This column is the only one in the file that adds a model check, through
            // ValidateKorektaPodstawyOpodt, which is a member of this class.
            column.ValidateModel(ValidateKorektaPodstawyOpodt);
        }
    }
}
