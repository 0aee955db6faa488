/*
 * Defines the fields, section, group and table of the JpkV7K2 document under its Titil part, and
 * how each field's value maps between two property paths. Configure makes one context.For call,
 * and every definition is added through the builder that call supplies. Each field gets a pair of
 * mapping expressions, and the second may attach a text converter. The group's table and section
 * are filled in by ConfigureDeclarationTable and ConfigureDeclarationSection.
 */
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.V7K2.Model;
using Dalbeno.Jpk.V7K2.Schema;

namespace Dalbeno.Jpk.V7K2.DocumentModel
{
    /// <summary>
    /// Builds group, table and field definition.
    /// </summary>
    internal sealed partial class JpkV7K2DocumentConfigurator : JpkDocumentConfigurator<JpkV7K2, JPK, JpkV7K2Document>
    {
        protected override void Configure(JpkDocumentConfigurationContext<JpkV7K2, JPK, JpkV7K2Document> context)
        {
            context.For(p => p.Titil, f =>
                                             {
                                                 // Pouczenia is the only field here placed inside a
                                                 // named section; the other fields and the group are
                                                 // added directly on f.
                                                 f.Section("Pouczenia", s => s.Field("Pouczenia", typeof(string), field =>
                                                                        {
                                                                            field.HasLabel("POUCZENIA_LABEL");
                                                                            field.IsRequired(true);
                                                                            // The default value P_11 is also one of the two
                                                                            // aliases given to this field.
                                                                            field.HasAlias("P_10", "P_11");
                                                                            field.IsEditable(true);
                                                                            field.HasDefaultValue("P_11");
                                                                            field.HasMapping(m => m.Property(p => p.Deklaracja.Pouczenia),
                                                                                             m => m.Property(p => p.Deklaracja.Pouczenia).ConvertUsing<DecimalTextConverter>());
                                                                            field.ValidateUsing(validationContext =>
                                                                                                    {
                                                                                                        // Reads the form code from the document's
                                                                                                        // KodFormularza field and falls back to an empty
                                                                                                        // string when it holds no value.
                                                                                                        var formType = validationContext.JpkDocument["KodFormularza"].GetFieldValueOrDefault<string>(string.Empty);
                                                                                                        // The required check runs only for these two form
                                                                                                        // codes; for any other code, including the empty
                                                                                                        // fallback, validation returns without setting an
                                                                                                        // error.
                                                                                                        if (formType != "VAT-7(17)" && formType != "VAT-7(18)")
                                                                                                            return;

                                                                                                        // A value equal to the field's NullReplacementValue
                                                                                                        // counts as empty too, so a placeholder standing in
                                                                                                        // for null still produces the error.
                                                                                                        if (validationContext.Field.Value == null || Equals(validationContext.Field.Value, validationContext.Field.NullReplacementValue))
                                                                                                            validationContext.SetError("Pole jest wymagane.");
                                                                                                    });
                                                                        }));

                                                     // This maps Deklaracja.P_68 to
                                                     // PozycjeSzczegolowe.P_68.
                                                     f.Field(p => p.Deklaracja.P_68)
                                                         .HasMapping(m => m.Property(p => p.Deklaracja.P_68),
                                                                     m => m.Property(p => p.Deklaracja.PozycjeSzczegolowe.P_68).ConvertUsing<IntegerTextConverter>());

                                                     // P_69 follows the same pattern as P_68: the second
                                                     // mapping targets PozycjeSzczegolowe and converts
                                                     // through IntegerTextConverter.
                                                     f.Field(p => p.Deklaracja.P_69)
                                                         .HasMapping(m => m.Property(p => p.Deklaracja.P_69),
                                                                     m => m.Property(p => p.Deklaracja.PozycjeSzczegolowe.P_69).ConvertUsing<IntegerTextConverter>());

                                                     // P_ORDZU is declared by name and type rather than
                                                     // by property expression, and neither of its
                                                     // mappings attaches a converter.
                                                     f.Field("P_ORDZU", typeof(string), field =>
                                                                            {
                                                                                field.HasLabel("ORDZU_LABEL");
                                                                                field.HasDescription("ORDZU_DESCRIPTION");
                                                                                field.HasMapping(m => m.Property(p => p.Deklaracja.P_ORDZU),
                                                                                                 m => m.Property(p => p.Deklaracja.PozycjeSzczegolowe.P_ORDZU));
                                                                            });

                                                     // The table and section builders are handed to
                                                     // ConfigureDeclarationTable and
                                                     // ConfigureDeclarationSection as method groups, so
                                                     // their contents are defined in those methods rather
                                                     // than inline.
                                                     f.Group("Naglowek", "Dekalaracja", g =>
                                                                            {
                                                                                g.Table("Tabelka", "TABLE_CAPTION", ConfigureDeclarationTable);
                                                                                g.Section("A", "SECTION_CAPTION", ConfigureDeclarationSection);
                                                                            });
                                                 });
        }

    }
}
