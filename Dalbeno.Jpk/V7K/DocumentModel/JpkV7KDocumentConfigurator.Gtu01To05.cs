/*
 * Registers one key column for the sale-document code and five flag columns bound to GTU_01
 * through GTU_05. Each mapping pairs two paths, one over the WierszeSprzedazy rows and one over
 * Ewidencja.SprzedazWiersz, so every column links one per-row property on each side. The flag
 * columns are configured identically apart from their name and GTU number.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using Dalbeno.Jpk.V7K.Schema;
using Dalbeno.Jpk.V7K.Model;

namespace Dalbeno.Jpk.V7K.DocumentModel                
{
    internal sealed partial class JpkV7KDocumentConfigurator
            : DocumentConfigurator<JpkV7K, JPK, JpkV7KDocument>
    {
        /// <summary>
        /// Each AddColumn call adds one column: the key column first, then the flag columns in GTU
        /// number order.
        /// </summary>
        protected override void Configure()
        {
            AddColumn(column =>
            {
                column.WithName(nameof(JpkV7KDocument.NrKSeF));
                // The key column's values are limited to the codes in
                // OznaczenieDowoduSprzedazy.Kody, and on the schema side it maps through
                // PropertyAsEnum on TypDokumentu rather than as a plain property.
                column.IsKey(true);
                column.FromDictionary(OznaczenieDowoduSprzedazy.Kody);
                column.WithMapping(m => m.ForEach(r => r.WierszeSprzedazy).Property(c => c.OznaczenieDowoduSprzedazy.Kod), m => m.ForEach(d => d.Ewidencja.SprzedazWiersz).PropertyAsEnum(c => c.TypDokumentu));
            });
            AddColumn(column =>
            {
                column.WithName(nameof(JpkV7KDocument.PrzyspieszonaProceduraFakturowania));
                // An unset flag column takes false, the same default used for GTU_02 to GTU_05.
                column.WithDefaultValue(false);
                // Only the schema-side GTU_01 passes through SByteBooleanConverter; the row-side
                // property is mapped directly, and the same split repeats for the other four
                // flags.
                column.WithMapping(m => m.ForEach(r => r.WierszeSprzedazy).Property(c => c.GTU_01), m => m.ForEach(d => d.Ewidencja.SprzedazWiersz).Property(c => c.GTU_01).ConvertUsing<SByteBooleanConverter>());
            });
            AddColumn(column =>
            {
                column.WithName(nameof(JpkV7KDocument.ObsluzPodrozny));
                column.WithDefaultValue(false);
                column.WithMapping(m => m.ForEach(r => r.WierszeSprzedazy).Property(c => c.GTU_02), m => m.ForEach(d => d.Ewidencja.SprzedazWiersz).Property(c => c.GTU_02).ConvertUsing<SByteBooleanConverter>());
            });
            AddColumn(column =>
            {
                column.WithName(nameof(JpkV7KDocument.DokonanieDostawyTowarowjOrazDostawaInastepnajOrazWtyszPrzypadkumagazynowania));
                column.WithDefaultValue(false);
                column.WithMapping(m => m.ForEach(r => r.WierszeSprzedazy).Property(c => c.GTU_03), m => m.ForEach(d => d.Ewidencja.SprzedazWiersz).Property(c => c.GTU_03).ConvertUsing<SByteBooleanConverter>());
            });
            AddColumn(column =>
            {
                column.WithName(nameof(JpkV7KDocument.DokonanieDostaw));
                column.WithDefaultValue(false);
                column.WithMapping(m => m.ForEach(r => r.WierszeSprzedazy).Property(c => c.GTU_04), m => m.ForEach(d => d.Ewidencja.SprzedazWiersz).Property(c => c.GTU_04).ConvertUsing<SByteBooleanConverter>());
            });
            AddColumn(column =>
            {
                column.WithName(nameof(JpkV7KDocument.DokonanieDostawTowaruZNieraportowaymimagazynow));
                column.WithDefaultValue(false);
                column.WithMapping(m => m.ForEach(r => r.WierszeSprzedazy).Property(c => c.GTU_05), m => m.ForEach(d => d.Ewidencja.SprzedazWiersz).Property(c => c.GTU_05).ConvertUsing<SByteBooleanConverter>());
            });
        }
    }
}
