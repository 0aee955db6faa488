/*
 * Registers the JPK_V7M declaration fields P_44 to P_52, each mapping a model property under
 * Deklaracja to the schema property of the same name under Deklaracja.PozycjeSzczegolowe through
 * NullableIntConverter. P_46, P_49 and P_50 also get validators. The P_49 and P_50 validators read
 * P_38, P_48 and P_49 from the document section named KNF, so their limits depend on those values.
 * P_51 is the only field here marked required.
 */
using System.Linq;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.V7M.Model;
using Dalbeno.Jpk.V7M.Schema;

namespace Dalbeno.Jpk.V7M.DocumentModel
{
  ///  <summary>
  /// Reprezentuje konfigurator dokumentu JPK_V7M.
  ///  </summary>
  internal sealed partial class JpkV7MDocumentConfigurator : AbstractJpkDocumentConfigurator<global::Dalbeno.Jpk.V7M.Model.JpkV7M, JPK, JpkV7MDocument>
  {
    protected override void OnConfiguring(IJpkDocumentConfiguratorContext<JpkV7M, JPK, JpkV7MDocument> configuratorContext)
    {
      configuratorContext.Field(f =>
      {
        f.Name("P_44");
        f.Map(m => m.Property(x => x.Deklaracja.P_44), s => s.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_44).ConvertUsing<NullableIntConverter>());
      });
      configuratorContext.Field(f =>
      {
        f.Name("P_45");
        f.Map(m => m.Property(x => x.Deklaracja.P_45), s => s.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_45).ConvertUsing<NullableIntConverter>());
      });
      configuratorContext.Field(f =>
      {
        f.Name("P_46");
        f.Map(m => m.Property(x => x.Deklaracja.P_46), s => s.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_46).ConvertUsing<NullableIntConverter>());
        f.Validate(c =>
        {
          // The type pattern skips a null value, so only a positive integer fails; zero and
          // negative values pass.
          if (c.Field.Value is int p46 && p46 > 0)
            c.SetError("Wartość pola '[FIELD]' nie może przekraczać '0'.");
        });
      });
      configuratorContext.Field(f =>
      {
        f.Name("P_47");
        f.Map(m => m.Property(x => x.Deklaracja.P_47), s => s.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_47).ConvertUsing<NullableIntConverter>());
      });
      configuratorContext.Field(f =>
      {
        f.Name("P_48");
        f.Description("Pole P_48");
        f.Map(m => m.Property(x => x.Deklaracja.P_48), s => s.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_48).ConvertUsing<NullableIntConverter>());
      });
      configuratorContext.Field(f =>
      {
        f.Name("P_49");
        f.Map(m => m.Property(x => x.Deklaracja.P_49), s => s.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_49).ConvertUsing<NullableIntConverter>());
        f.Validate(c =>
        {
          var p49 = c.Field.GetValueOrDefault<int?>();
          // An empty P_49 gets no further checks.
          if (p49 == null)
            return;
          // First throws if the document has no section named KNF, so this check needs that
          // section to exist.
          var knfSection = c.JpkDocument.Sections.First(s => s.Name == "KNF");
          var p38 = knfSection["P_38"].GetValueOrDefault<int>();
          var p48 = knfSection["P_48"].GetValueOrDefault<int>();
          // Example: P_38 = 100 and P_48 = 30 give a limit of 70, so P_49 = 80 fails and 70
          // passes. If P_48 is 100 or more, the limit is not positive and any positive P_49 fails.
          var maxValue = p38 - p48;
          if (maxValue <= 0)
          {
            if (p49 > 0)
              c.SetError("Wartość pola '[FIELD]' powinna być równa '0'.");
          }
          else if (p49 > maxValue)
            c.SetError("Wartość pola '[FIELD]' nie może przekraczać 'P_38-P_48'.");
        });
      });
      configuratorContext.Field(f =>
      {
        f.Name("P_50");
        f.Map(m => m.Property(x => x.Deklaracja.P_50), s => s.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_50).ConvertUsing<NullableIntConverter>());
        f.Validate(c =>
        {
          var p50 = c.Field.GetValueOrDefault<int?>();
          if (p50 == null)
            return;
          var knfSection = c.JpkDocument.Sections.First(s => s.Name == "KNF");
          var p38 = knfSection["P_38"].GetValueOrDefault<int>();
          var p48 = knfSection["P_48"].GetValueOrDefault<int>();
          var p49 = knfSection["P_49"].GetValueOrDefault<int>();
          // Example: P_38 = 100, P_48 = 30 and P_49 = 50 leave a limit of 20, so P_50 = 25 fails
          // and 20 passes.
          var maxValue = p38 - p48 - p49;
          if (maxValue <= 0)
          {
            // Unlike the P_49 check, any nonzero value fails here when the limit is not positive,
            // negative values included.
            if (p50 != 0)
              c.SetError("Wartość pola '[FIELD]' powinna być równa '0'.");
          }
          else if (p50 > maxValue)
            c.SetError("Wartość pola '[FIELD]' nie może przekraczać 'P_38-P_48-P_49'.");
        });
      });
      configuratorContext.Field(f =>
      {
        f.Name("P_51");
        f.Description("Pole P_51");
        // Only field in this group marked as required.
        f.IsRequired(true);
        f.Map(m => m.Property(x => x.Deklaracja.P_51), s => s.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_51).ConvertUsing<NullableIntConverter>());
      });
      configuratorContext.Field(f =>
      {
        f.Name("P_52");
        f.Map(m => m.Property(x => x.Deklaracja.P_52), s => s.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_52).ConvertUsing<NullableIntConverter>());
      });
    }
  }
}
