/*
 * Configures the V7M2 sales-row columns for payment timing, the correction flag and K_10. Each
 * column is mapped to both the model rows (WierszeSprzedazy) and the schema rows
 * (Ewidencja.SprzedazWiersz). TerminPlatnosci and DataZaplaty act as a mutually exclusive pair: a
 * date entered in either one clears the other. That date is copied into the shared Item column,
 * and ItemElementName records which column supplied it. ValidatePaymentDateKind checks the
 * validated field against whether either date is present, and both date calculations trigger it
 * again through the PaymentDependent column.
 */
using System;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.V7M2.Model;
using Dalbeno.Jpk.V7M2.Schema;

namespace Dalbeno.Jpk.V7M2.DocumentModel
{
    internal sealed partial class JpkV7M2DocumentConfigurator : DocumentConfigurator<JpkV7M2, JPK, JpkV7M2Document>
    {
        /// <summary>
        /// When the schema is mapped, KorektaPodstawyOpodt on every schema sales row passes through
        /// SByteFlagConverter instead of being mapped directly.
        /// </summary>
        private void MapKorektaPodstawyOpodtSchema(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach(j => j.Ewidencja.SprzedazWiersz)
                  .Property(i => i.KorektaPodstawyOpodt)
                  .ConvertUsing<SByteFlagConverter>();
        }

        /// <summary>
        /// Requires the field and the date pair to be filled together. An empty field with either
        /// date set, or a filled field with both dates empty, is an error. Both empty or both
        /// filled passes, so a row holding only a DataZaplaty date and a filled field raises no
        /// error.
        /// </summary>
        private void ValidatePaymentDateKind(JpkTableFieldValidationContext<JpkV7M2, JPK, JpkV7M2Document> context)
        {
            var dataZaplaty = context.Row[_SprzedazWierszColumn.DataZaplaty];
            var terminPlatnosci = context.Row[_SprzedazWierszColumn.TerminPlatnosci];
            if (context.Field.IsEmpty())
            {
                if (!dataZaplaty.IsEmpty() || !terminPlatnosci.IsEmpty())
                {
                    context.SetError(SpecificKeywords.RodzajDatyPlatnosciWymagany);
                }
            }
            if (!context.Field.IsEmpty() && dataZaplaty.IsEmpty() && terminPlatnosci.IsEmpty())
            {
                context.SetError(SpecificKeywords.DataPlatnosciWymagana);
            }
        }

        private void ConfigureTerminPlatnosciColumn(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> column)
        {
            column.Caption(SpecificKeywords.TerminPlatnosciLubDataZaplaty);
            column.Map(
                m => m.ForEach(j => j.WierszeSprzedazy).Property(i => i.TerminPlatnosci),
                s => s.ForEach(j => j.Ewidencja.SprzedazWiersz).Property(i => i.TerminPlatnosci));
            // A non-null date clears DataZaplaty and overwrites Item, so only one date of the pair
            // survives. A null date leaves Item and ItemElementName unchanged.
            column.Calculate((jpk, row, field) =>
                                 {
                                     var val = (DateTime?) field.Value;
                                     if (val.HasValue)
                                     {
                                         row[_SprzedazWierszColumn.DataZaplaty].Value = null;
                                         // The stored marker is the column key itself, which lets
                                         // later code tell which of the two dates Item holds.
                                         row[_SprzedazWierszColumn.ItemElementName].Value =
                                             _SprzedazWierszColumn.TerminPlatnosci;
                                         row[_SprzedazWierszColumn.Item].Value = val.Value;
                                     }
                                     // This runs even when the value was cleared, so the
                                     // PaymentDependent check sees the new state of the date pair.
                                     row[_SprzedazWierszColumn.PaymentDependent].Revalidate();
                                 });
        }

        private void ConfigureDataZaplatyColumn(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> column)
        {
            column.Caption(SpecificKeywords.TerminPlatnosciLubDataZaplaty);
            column.Map(
                m => m.ForEach(j => j.WierszeSprzedazy).Property(i => i.DataZaplaty),
                s => s.ForEach(j => j.Ewidencja.SprzedazWiersz).Property(i => i.DataZaplaty));
            // Mirrors the TerminPlatnosci calculation with the roles swapped; the last date
            // entered in either column wins.
            column.Calculate((jpk, row, field) =>
                                 {
                                     var val = (DateTime?) field.Value;
                                     if (val.HasValue)
                                     {
                                         row[_SprzedazWierszColumn.TerminPlatnosci].Value = null;
                                         row[_SprzedazWierszColumn.ItemElementName].Value =
                                             _SprzedazWierszColumn.DataZaplaty;
                                         row[_SprzedazWierszColumn.Item].Value = val.Value;
                                     }
                                     row[_SprzedazWierszColumn.PaymentDependent].Revalidate();
                                 });
        }

        private void ConfigureItemElementNameColumn(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> column)
        {
            // Optional and hidden because the two date calculations fill it, not the user.
            column.IsRequired(false);
            column.IsHidden(true);
            column.Map(
                m => m.ForEach(j => j.WierszeSprzedazy).Property(i => i.ItemElementName),
                s => s.ForEach(j => j.Ewidencja.SprzedazWiersz).Property(i => i.ItemElementName));
        }

        private void ConfigureItemColumn(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> column)
        {
            // Optional because a row with neither date leaves Item unset.
            column.IsRequired(false);
            column.Map(
                m => m.ForEach(j => j.WierszeSprzedazy).Property(i => i.Item),
                s => s.ForEach(j => j.Ewidencja.SprzedazWiersz).Property(i => i.Item));
        }

        private void ConfigureK_10Column(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> column)
        {
            column.Caption(SpecificKeywords.K_10);
            // K_10 is copied straight between model and schema rows, with no converter or
            // calculation.
            column.Map(
                m => m.ForEach(j => j.WierszeSprzedazy).Property(i => i.K_10),
                s => s.ForEach(j => j.Ewidencja.SprzedazWiersz).Property(i => i.K_10));
        }
    }
}
