/*
 * Maps the GTU_04 to GTU_10 columns of the JPK V7M2 document and narrows the parsed list.
 * ConfigureProperties registers each column against two targets. The first is the same-named
 * property on every entry of WierszeSprzedazy. The second is that property on every SprzedazWiersz
 * entry of the schema's Ewidencja, passed through ToBiFlag. ParseList uses the base parsing and
 * keeps at most one result.
 */
namespace Dalbeno.Jpk.V7M2.DocumentModel
{
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Linq.Expressions;

    using Common.DocumentModel;
    using Common.DocumentModel.Configurators;
    using Common.Helpers;
    using Model;
    using Schema;

 
    /// <summary>
    /// Konfigurator dokumentu JPK z kodem VAT 7(2)
    /// </summary>
    [SuppressMessage("Collections", "CollectionNeverQueried.Global")]
    internal sealed partial class JpkV7M2DocumentConfigurator : DocumentConfigurator<JpkV7M2, JPK, JpkV7M2Document>
    {
        /// <summary>
        /// All seven registrations have one shape, so another GTU column means copying a block and
        /// changing the name in all three places within it.
        /// </summary>
        protected override void ConfigureProperties()
        {
            // Only the schema target goes through ToBiFlag; the WierszeSprzedazy target receives
            // the column value without conversion.
            Column(el => el.GTU_04, false)
                .MapTo(
                    m => m.Property(c => c.WierszeSprzedazy.All().GTU_04),
                    m => m.Property(c => c.Ewidencja.SprzedazWiersz.All().GTU_04).ConvertUsing(p => p.ToBiFlag()));

            Column(el => el.GTU_05, false)
                .MapTo(
                    m => m.Property(c => c.WierszeSprzedazy.All().GTU_05),
                    m => m.Property(c => c.Ewidencja.SprzedazWiersz.All().GTU_05).ConvertUsing(p => p.ToBiFlag()));

            Column(el => el.GTU_06, false)
                .MapTo(
                    m => m.Property(c => c.WierszeSprzedazy.All().GTU_06),
                    m => m.Property(c => c.Ewidencja.SprzedazWiersz.All().GTU_06).ConvertUsing(p => p.ToBiFlag()));

            Column(el => el.GTU_07, false)
                .MapTo(
                    m => m.Property(c => c.WierszeSprzedazy.All().GTU_07),
                    m => m.Property(c => c.Ewidencja.SprzedazWiersz.All().GTU_07).ConvertUsing(p => p.ToBiFlag()));

            Column(el => el.GTU_08, false)
                .MapTo(
                    m => m.Property(c => c.WierszeSprzedazy.All().GTU_08),
                    m => m.Property(c => c.Ewidencja.SprzedazWiersz.All().GTU_08).ConvertUsing(p => p.ToBiFlag()));

            Column(el => el.GTU_09, false)
                .MapTo(
                    m => m.Property(c => c.WierszeSprzedazy.All().GTU_09),
                    m => m.Property(c => c.Ewidencja.SprzedazWiersz.All().GTU_09).ConvertUsing(p => p.ToBiFlag()));

            Column(el => el.GTU_10, false)
                .MapTo(
                    m => m.Property(c => c.WierszeSprzedazy.All().GTU_10),
                    m => m.Property(c => c.Ewidencja.SprzedazWiersz.All().GTU_10).ConvertUsing(p => p.ToBiFlag()));
        }

        protected override IQueryable<JpkV7M2> ParseList(IDocumentFilter filter, IQueryable<JpkV7M2Document> documentList)
        {
            // Take(1) is applied after the base filtering. An empty base result stays empty, and
            // two or more matches yield only the first in the base query's order.
            return base.ParseList(filter, documentList).Take(1);
        }
    }
}
