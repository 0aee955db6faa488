/*
 * Defines section "P" of the V7M document: the tax amounts P_53 and P_54, the four flags P_55 to
 * P_58, and two hidden fields. Each field maps a model Deklaracja property to a schema element,
 * with amounts passed through DecimalToIntConverter and flags through BoolConverter. Setting a
 * flag to true clears the other three and writes that flag's name into ItemElementName. Every flag
 * change asks P_54 to revalidate, because P_54's rules depend on the flags.
 */
namespace Dalbeno.Jpk.V7M.DocumentModel
{
    using System.Linq;
    using Dalbeno.Jpk.Common.DocumentModel;
    using Dalbeno.Jpk.Common.DocumentModel.Configurators;
    using Dalbeno.Jpk.Common.Mapping.Extensions;
    using Dalbeno.Jpk.Common.TypeConverters;
    using Dalbeno.Jpk.V7M.Model;
    using Dalbeno.Jpk.V7M.Schema;

    internal sealed partial class JpkV7MDocumentConfigurator : JpkConfigurator<JpkV7M, JPK, JpkV7MDocument>
    {
        /// <summary>
        /// Fields are declared in one fluent chain on section "P". The validators and change
        /// handlers below find their sibling fields by string name at run time, so renaming a field
        /// here means updating each of those lookups.
        /// </summary>
        protected override void ConfigureDocument() 
        {
            this.Section("P")
                .Field("P_53", f =>
                {
                    f.Description("Należny podatek od towarów i usług");
                    f.Group("Rozliczenie podatku");
                    f.Map(
                        model => model.Property(x => x.Deklaracja.P_53),
                        schema => schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_53).ConvertUsing<DecimalToIntConverter>());
                })
                .Field("P_54", f =>
                {
                    f.Description("Naliczony podatek od towarów i usług");
                    f.Map(
                        model => model.Property(x => x.Deklaracja.P_54),
                        schema => schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_54).ConvertUsing<DecimalToIntConverter>());
                    // This rule runs only when P_54 has a value, and then it requires P_53 to
                    // yield an int. For example, P_54 = 100 with P_53 empty sets "Brak wartości w
                    // polu P_53.", while an empty P_54 passes whatever P_53 holds.
                    f.Validate(context =>
                    {
                        var section = context.JpkDocument.Sections.First(s => s.Name == "P");
                        if (context.Field.Value == null)
                        {
                            return;
                        }
                        if (!section["P_53"].GetValueOrDefault<int?>().HasValue)
                        {
                            context.SetError("Brak wartości w polu P_53.");
                        }
                    });
                    // This rule links P_54 and the flags in both directions: a flag without an
                    // amount is an error, and an amount without a flag is an error.
                    f.Validate(context =>
                    {
                        var section = context.JpkDocument["P"];
                        var p55 = section["P_55"];
                        var p56 = section["P_56"];
                        var p57 = section["P_57"];
                        var p58 = section["P_58"];
                        // Empty P_54: any non-empty flag among P_55 to P_58 makes the amount
                        // required.
                        if (context.Field.IsEmpty())
                        {
                            if (!p55.IsEmpty() || !p56.IsEmpty() || !p57.IsEmpty() || !p58.IsEmpty())
                            {
                                context.SetError("Wartość wymagana.");
                            }
                        }
                        // Non-empty P_54 with all four flags empty asks for one of them to be
                        // chosen. This condition and the one above exclude each other, so one run
                        // sets at most one of the two errors.
                        if (!context.Field.IsEmpty() && p55.IsEmpty() && p56.IsEmpty() && p57.IsEmpty() && p58.IsEmpty())
                        {
                            context.SetError("Należy zaznaczyć jedno z pól P_55 - P_58.");
                        }
                    });
                })
                .Field("P_55", f =>
                {
                    f.Description("Podatek od nieruchomości (art. 146aa ust. 1 pkt 1 ustawy)");
                    f.Group("Rozliczenie podatku");
                    // Flags start as false rather than with no value.
                    f.DefaultValue(false);
                    f.Map(
                        model => model.Property(x => x.Deklaracja.P_55),
                        schema => schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_55).ConvertUsing<BoolConverter>());
                    // The handler acts only when the new value is true. Unchecking a flag leaves
                    // the other flags and ItemElementName as they were.
                    f.AfterChange((doc, field) =>
                    {
                        var v = field.Value as bool?;
                        if (v == true)
                        {
                            // Setting the siblings to false keeps at most one flag true. A false
                            // value reaches only the revalidation step of a handler, so this
                            // clearing cannot bounce back and forth between flags.
                            doc["P"]["P_56"].Value = false;
                            doc["P"]["P_57"].Value = false;
                            doc["P"]["P_58"].Value = false;
                            // The selected flag's name is stored as a string, which the
                            // ItemElementName mapping turns into the schema enum.
                            doc["P"]["ItemElementName"].Value = "P_55";
                        }
                        // P_54 is revalidated after every change, including unchecking, since that
                        // can leave all four flags empty.
                        doc["P"]["P_54"].NotifyValidationChanged();
                    });
                })
                .Field("P_56", f =>
                {
                    f.Description("Podatek od nieruchomości (art. 146aa ust. 1 pkt 2 ustawy)");
                    f.Group("Rozliczenie podatku");
                    f.DefaultValue(false);
                    f.Map(
                        model => model.Property(x => x.Deklaracja.P_56),
                        schema => schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_56).ConvertUsing<BoolConverter>());
                    // Uses the same exclusive-selection handler as P_55, here for P_56.
                    f.AfterChange((doc, field) =>
                    {
                        var v = field.Value as bool?;
                        if (v == true)
                        {
                            doc["P"]["P_55"].Value = false;
                            doc["P"]["P_57"].Value = false;
                            doc["P"]["P_58"].Value = false;
                            doc["P"]["ItemElementName"].Value = "P_56";
                        }
                        doc["P"]["P_54"].NotifyValidationChanged();
                    });
                })
                .Field("P_57", f =>
                {
                    f.Description("Podatek od nieruchomości (art. 146aa ust. 1 pkt 3 ustawy)");
                    f.Group("Rozliczenie podatku");
                    f.DefaultValue(false);
                    f.Map(
                        model => model.Property(x => x.Deklaracja.P_57),
                        schema => schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_57).ConvertUsing<BoolConverter>());
                    // Uses the same exclusive-selection handler as P_55, here for P_57.
                    f.AfterChange((doc, field) =>
                    {
                        var v = field.Value as bool?;
                        if (v == true)
                        {
                            doc["P"]["P_55"].Value = false;
                            doc["P"]["P_56"].Value = false;
                            doc["P"]["P_58"].Value = false;
                            doc["P"]["ItemElementName"].Value = "P_57";
                        }
                        doc["P"]["P_54"].NotifyValidationChanged();
                    });
                })
                .Field("P_58", f =>
                {
                    f.Description("Podatek od nieruchomości (art. 146aa ust. 1 pkt 4 ustawy)");
                    f.Group("Rozliczenie podatku");
                    f.DefaultValue(false);
                    f.Map(
                        model => model.Property(x => x.Deklaracja.P_58),
                        schema => schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_58).ConvertUsing<BoolConverter>());
                    // Uses the same exclusive-selection handler as P_55, here for P_58.
                    f.AfterChange((doc, field) =>
                    {
                        var v = field.Value as bool?;
                        if (v == true)
                        {
                            doc["P"]["P_55"].Value = false;
                            doc["P"]["P_56"].Value = false;
                            doc["P"]["P_57"].Value = false;
                            doc["P"]["ItemElementName"].Value = "P_58";
                        }
                        doc["P"]["P_54"].NotifyValidationChanged();
                    });
                })
                .Field("ItemElementName", f =>
                {
                    // The field is hidden from the form but still exported as an Excel column.
                    f.Visible(false);
                    f.ExcelColumn(true);
                    // PropertyAsEnum converts the stored flag name into the schema's
                    // ItemElementName enum member.
                    f.Map(
                        model => model.Property(x => x.Deklaracja.ItemElementName),
                        schema => schema.PropertyAsEnum(x => x.Deklaracja.PozycjeSzczegolowe.ItemElementName));
                })
                .Field("Pouczenia", f =>
                {
                    f.Visible(false);
                    // Pouczenia is always written from the constant 1 and never from a model
                    // property.
                    f.Map(
                        model => model.Constant(1),
                        schema => schema.Property(x => x.Deklaracja.Pouczenia));
                });
        }
    }
}
