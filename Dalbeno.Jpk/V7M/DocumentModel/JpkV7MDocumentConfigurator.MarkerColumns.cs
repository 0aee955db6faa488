/*
 * Sets up six marker-flag columns for sales rows in the JPK V7M document configurator. Each method
 * follows the same three steps on the column it is given: it adds a column under an "extra_..."
 * name, sets its default to false, and then pairs two mappings for the same flag. One mapping
 * reads the flag from each entry of the model's WierszeSprzedazy collection. The other reads it
 * from each JPK Ewidencja.SprzedazWiersz entry and passes it through SByteToBoolConverter. The
 * methods share no state and return nothing.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.V7M.Model;
using Dalbeno.Jpk.V7M.Schema;

namespace Dalbeno.Jpk.V7M.DocumentModel
{
    internal sealed partial class JpkV7MDocumentConfigurator :
        DocumentConfigurator<JpkV7M, JPK, JpkV7MDocument>
    {
        #region props
        /// <summary>
        /// Binds the I_63 flag to the column extra_63.
        /// </summary>
        private void ConfigureWierszeSprzedazy(
            ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument> column)
        {
            column.Add("extra_63");
            // Every column in this file starts from false, so a flag that is not set counts as
            // unmarked.
            column.DefaultValue(false);
            // The first lambda covers the model's sales rows and the second covers the schema's
            // sales rows. Both name the same property. Only the schema side gets
            // SByteToBoolConverter, so that side's value is converted before it meets the model's
            // flag.
            column.Configure(
                mapping => mapping
                    .ForEach(jpkModel => jpkModel.WierszeSprzedazy)
                    .Property(jpk => jpk.I_63),
                mapping => mapping
                    .ForEach(jpk => jpk.Ewidencja.SprzedazWiersz)
                    .Property(jpk => jpk.I_63).ConvertUsing<SByteToBoolConverter>());
        }

        /// <summary>
        /// Same pattern for the B_SPV flag, under the column name extra_spv.
        /// </summary>
        private void ConfigureWierszeSprzedazyVK(
            ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument> column)
        {
            column.Add("extra_spv");
            column.DefaultValue(false);
            column.Configure(
                mapping => mapping
                    .ForEach(jpkModel => jpkModel.WierszeSprzedazy)
                    .Property(jpk => jpk.B_SPV),
                mapping => mapping
                    .ForEach(jpk => jpk.Ewidencja.SprzedazWiersz)
                    .Property(jpk => jpk.B_SPV).ConvertUsing<SByteToBoolConverter>());
        }

        /// <summary>
        /// Same pattern for B_SPV_DOSTAWA, under extra_spv_dostawa.
        /// </summary>
        private void ConfigureWierszeSprzedazyVK_DOSTAWA(
            ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument> column)
        {
            column.Add("extra_spv_dostawa");
            column.DefaultValue(false);
            column.Configure(
                mapping => mapping
                    .ForEach(jpkModel => jpkModel.WierszeSprzedazy)
                    .Property(jpk => jpk.B_SPV_DOSTAWA),
                mapping => mapping
                    .ForEach(jpk => jpk.Ewidencja.SprzedazWiersz)
                    .Property(jpk => jpk.B_SPV_DOSTAWA)
                    .ConvertUsing<SByteToBoolConverter>());
        }

        /// <summary>
        /// Binds the column extra_spv_prowizja to the B_MPV_PROWIZJA property on both the model and
        /// schema sides.
        /// </summary>
        private void ConfigureWierszeSprzedazyVK_PROWIZYJA(
            ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument> column)
        {
            column.Add("extra_spv_prowizja");
            column.DefaultValue(false);
            column.Configure(
                mapping => mapping
                    .ForEach(jpkModel => jpkModel.WierszeSprzedazy)
                    .Property(jpk => jpk.B_MPV_PROWIZJA),
                mapping => mapping
                    .ForEach(jpk => jpk.Ewidencja.SprzedazWiersz)
                    .Property(jpk => jpk.B_MPV_PROWIZJA)
                    .ConvertUsing<SByteToBoolConverter>());
        }

        /// <summary>
        /// Same pattern for the MPP flag, under extra_mpp.
        /// </summary>
        private void ConfigureWierszeSprzedazy_MarzaPodatekProcentGeneral(
            ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument> column)
        {
            column.Add("extra_mpp");
            column.DefaultValue(false);
            column.Configure(
                mapping => mapping
                    .ForEach(jpkModel => jpkModel.WierszeSprzedazy)
                    .Property(jpk => jpk.MPP),
                mapping => mapping
                    .ForEach(jpk => jpk.Ewidencja.SprzedazWiersz)
                    .Property(jpk => jpk.MPP).ConvertUsing<SByteToBoolConverter>());
        }

        /// <summary>
        /// Same pattern for KorektaPodstawyOpodt, under extra_korektaPodstawyOpodt. The schema side
        /// again uses SByteToBoolConverter.
        /// </summary>
        private void ConfigureWierszeSprzedazyKorektaPodstawyOpodt(
            ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument> column)
        {
            column.Add("extra_korektaPodstawyOpodt");
            column.DefaultValue(false);
            column.Configure(
                mapping => mapping
                    .ForEach(jpkModel => jpkModel.WierszeSprzedazy)
                    .Property(jpk => jpk.KorektaPodstawyOpodt),
                mapping => mapping
                    .ForEach(jpk => jpk.Ewidencja.SprzedazWiersz)
                    .Property(jpk => jpk.KorektaPodstawyOpodt)
                    .ConvertUsing<SByteToBoolConverter>());
        }
        #endregion
    }
}
