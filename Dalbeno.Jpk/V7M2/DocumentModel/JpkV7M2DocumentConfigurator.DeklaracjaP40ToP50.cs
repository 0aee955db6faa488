/*
 * Defines how declaration fields P_40 through P_50 travel between the application model and the
 * XML schema. Each field is bound both to a property on the model's Deklaracja and to the matching
 * element under Deklaracja.PozycjeSzczegolowe, with most schema bindings converting through
 * IntegerConverter. P_47 and P_50 also get validation callbacks. P_50's check reads P_48 and P_49
 * from the document's PozycjeSzczegolowe section, so those fields must be present in that section
 * when validation runs.
 */
using System.Linq;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Extensions;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.V7M2.Model;
using Dalbeno.Jpk.V7M2.Schema;

namespace Dalbeno.Jpk.V7M2.DocumentModel
{
    internal sealed partial class JpkV7M2DocumentConfigurator : DocumentConfigurator<JpkV7M2, JPK, JpkV7M2Document>
    {
        public JpkV7M2DocumentConfigurator()
        {
            // The fluent chain names the field, then gives its model binding, then its schema
            // binding and converter; the later fields repeat this pattern.
            this.FieldFor("P_40")
                .ModelMapping(m => m.Property(x => x.Deklaracja.P_40))
                .SchemaMapping(s => s.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_40).ConvertUsing<IntegerConverter>());

            this.FieldFor("P_41")
                .ModelMapping(m => m.Property(x => x.Deklaracja.P_41))
                .SchemaMapping(s => s.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_41).ConvertUsing<IntegerConverter>());

            this.FieldFor("P_42")
                .ModelMapping(m => m.Property(x => x.Deklaracja.P_42))
                .SchemaMapping(s => s.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_42).ConvertUsing<IntegerConverter>());

            this.FieldFor("P_43")
                .ModelMapping(m => m.Property(x => x.Deklaracja.P_43))
                .SchemaMapping(s => s.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_43).ConvertUsing<IntegerConverter>());

            this.FieldFor("P_44")
                .ModelMapping(m => m.Property(x => x.Deklaracja.P_44))
                .SchemaMapping(s => s.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_44).ConvertUsing<IntegerConverter>());

            this.FieldFor("P_45")
                .ModelMapping(m => m.Property(x => x.Deklaracja.P_45))
                .SchemaMapping(s => s.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_45).ConvertUsing<IntegerConverter>());

            this.FieldFor("P_46")
                .ModelMapping(m => m.Property(x => x.Deklaracja.P_46))
                .SchemaMapping(s => s.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_46).ConvertUsing<IntegerConverter>());

            // The P_47 validator acts only when the stored value is boxed as an int, so a null or
            // non-int value passes unchecked.
            this.FieldFor("P_47")
                .ValidateUsing(field =>
                    {
                        object v = field.Field.Value;
                        if (v is int)
                        {
                            int val = (int)v;
                            // Zero and negative numbers are accepted, while any positive number
                            // such as 5 raises an error.
                            if (val > 0)
                            {
                                field.SetError("Wartość pola P_40 nie może być większa niż 0");
                            }
                        }
                    })
                .ModelMapping(m => m.Property(x => x.Deklaracja.P_47))
                .SchemaMapping(s => s.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_47).ConvertUsing<IntegerConverter>());

            // This registration uses the callback form instead of the fluent chain; the two-lambda
            // Define supplies the model and schema bindings in one call.
            this.FieldFor("P_48", field =>
                {
                    field.Define("");
                    field.Describe("");
                    field.Define(
                        m => m.Property(x => x.Deklaracja.P_48),
                        s => s.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_48).ConvertUsing<IntegerConverter>());
                });

            this.FieldFor("P_49")
                .ModelMapping(m => m.Property(x => x.Deklaracja.P_49))
                .SchemaMapping(s => s.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_49).ConvertUsing<IntegerConverter>());

            this.FieldFor("P_50")
                .ValidateUsing(field =>
                    {
                        // An absent P_50 skips all checks below.
                        int? value = field.Field.GetValueOrDefault<int?>();
                        if (value.HasValue)
                        {
                            // LINQ First throws InvalidOperationException if no section is named
                            // PozycjeSzczegolowe, so validation depends on that section existing.
                            JpkSection JpkSection = field.JpkDocument.Sections.First(o => o.Name == "PozycjeSzczegolowe");
                            int P_48 = JpkSection["P_48"].GetValueOrDefault<int>();
                            int P_49 = JpkSection["P_49"].GetValueOrDefault<int>();

                            // The upper limit for P_50 is P_48 minus P_49. For example, P_48 =
                            // 1000 and P_49 = 300 give 700, so P_50 = 700 passes and 701 fails.
                            int valueFor_P_50 = P_48 - P_49;

                            // When the limit is zero or negative, for example P_48 = 200 and P_49
                            // = 300 giving -100, any positive P_50 is rejected, while zero or a
                            // negative value passes.
                            if (valueFor_P_50 <= 0)
                            {
                                if (value > 0)
                                {
                                    field.SetError(
                                        "Wartość pola P_50 nie może być nie większa niż 0, wartość obliczana na podstawie pola P_48");
                                    return;
                                }
                            }
                            else if (value > valueFor_P_50)
                            {
                                // The comparison is strict, so a P_50 equal to the computed limit
                                // is accepted.
                                field.SetError("Wartość pola P_50 nie może być większa niż wartość obliczana na podstawie pola P_48");
                            }
                        }
                    })
                .ModelMapping(m => m.Property(x => x.Deklaracja.P_50))
                .SchemaMapping(s => s.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_50));

        }
    }
}
