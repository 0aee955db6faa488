/*
 * Configures sheet 123 of the JpkV7M2 document with one Column call for each spreadsheet column
 * from A to G. Each column sets a cell format, in some cases a merge flag, and a pair of mappers.
 * The first mapper reads the JpkV7M2 model's WierszeSprzedazy rows and the second reads the JPK
 * schema's Ewidencja.SprzedazWiersz rows, both naming the same row property. Column G keeps its
 * two mappers in ConfigureColumnGModelMapper and ConfigureColumnGSchemaMapper.
 */
using System.Globalization;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.V7M2.Model;
using Dalbeno.Jpk.V7M2.Schema;

namespace Dalbeno.Jpk.V7M2.DocumentModel
{
   internal sealed partial class JpkV7M2DocumentConfigurator : DocumentConfigurator<JpkV7M2, JPK, JpkV7M2Document>
   {
      protected override void ConfigureSheet123Columns(SheetConfigurator<JpkV7M2, JPK, JpkV7M2Document> sheet123)
      {
         // A
         sheet123.Column(column =>
         {
            // Formats
            column.SetCellFormat("@");
            // The model side writes LpSprzedazy with a trailing dot under the invariant culture,
            // so 5 becomes "5.", while the schema side passes the same field through
            // OrdinalNumberConverter.
            column.WithModelMapperBuilder(m => m.ForEach(e => e.WierszeSprzedazy).ToItemsWhile(
               e => e.Property(p => p.LpSprzedazy).ConvertUsing(v => string.Format(CultureInfo.InvariantCulture, "{0}.", v))), 
               s => s.ForEach(e => e.Ewidencja.SprzedazWiersz).Property(p => p.LpSprzedazy).ConvertUsing<OrdinalNumberConverter>());
         });
         // B
         sheet123.Column(column =>
         {
            column.SetCellFormat("@");
            // Columns B to F copy the named property with no converter on either side.
            column.WithModelMapperBuilder(m => m.ForEach(e => e.WierszeSprzedazy).Property(p => p.KodKrajuNadaniaTIN), 
               s => s.ForEach(e => e.Ewidencja.SprzedazWiersz).Property(p => p.KodKrajuNadaniaTIN));
         });
         // C
         sheet123.Column(column =>
         {
            column.SetCellFormat("@");
            column.MergeCells = true;
            column.WithModelMapperBuilder(m => m.ForEach(e => e.WierszeSprzedazy).Property(p => p.NrKontrahenta),
               s => s.ForEach(e => e.Ewidencja.SprzedazWiersz).Property(p => p.NrKontrahenta));
         });
         // D
         sheet123.Column(column =>
         {
            column.SetCellFormat("@");
            column.MergeCells = true;
            column.WithModelMapperBuilder(m => m.ForEach(e => e.WierszeSprzedazy).Property(p => p.NazwaKontrahenta),
               s => s.ForEach(e => e.Ewidencja.SprzedazWiersz).Property(p => p.NazwaKontrahenta));
         });
         // E
         sheet123.Column(column =>
         {
            column.SetCellFormat("@");
            column.MergeCells = true;
            column.WithModelMapperBuilder(m => m.ForEach(e => e.WierszeSprzedazy).Property(p => p.DowodSprzedazy),
               s => s.ForEach(e => e.Ewidencja.SprzedazWiersz).Property(p => p.DowodSprzedazy));
         });
         // F
         sheet123.Column(column =>
         {
            column.SetCellFormat("@");
            column.MergeCells = true;
            column.WithModelMapperBuilder(m => m.ForEach(e => e.WierszeSprzedazy).Property(p => p.DataWystawienia),
               s => s.ForEach(e => e.Ewidencja.SprzedazWiersz).Property(p => p.DataWystawienia));
         });
         // G 
         sheet123.Column(column =>
         {
            // "#,##0.00" groups thousands and always shows two decimals, so 1234.5 displays as
            // 1,234.50.
            column.SetCellFormat("#,##0.00");
            // Unlike columns C to F, column G sets MergeCells to false explicitly.
            column.MergeCells = false;
            column.WithModelMapperBuilder(ConfigureColumnGModelMapper, ConfigureColumnGSchemaMapper);
         });
      }
   }
}
