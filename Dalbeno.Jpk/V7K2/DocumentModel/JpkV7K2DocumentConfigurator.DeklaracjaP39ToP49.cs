/*
 * Maps declaration positions P_39 through P_49 of the JpkV7K2 model onto the matching
 * PozycjeSzczegolowe properties of the JPK schema, each converted with IntegerStringConverter.
 * Each field is set up by its own Create chain ended with Build. P_46 also has a validation rule,
 * and P_48 also gets a name and description. The method ends by passing ApplyToImportSection a
 * predicate on section names.
 */
#region

using System.Collections.ObjectModel;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.V7K2.Model;
using Dalbeno.Jpk.V7K2.Schema;

#endregion

namespace Dalbeno.Jpk.V7K2.DocumentModel
{
    internal sealed partial class JpkV7K2DocumentConfigurator :
        DocumentConfigurator<JpkV7K2, Dalbeno.Jpk.V7K2.Schema.JPK, JpkV7K2Document>
    {
        protected override void OnConfigure(ReadOnlyCollection<FieldConfigurator<JpkV7K2, JPK, JpkV7K2Document>> fieldConfigurators) {
            // In each Create call, the first lambda selects the model property and the second
            // selects the schema property with its converter; the two sides share the same P_
            // number.
            fieldConfigurators.Create(m => m.Property(x => x.Deklaracja.P_39),
                s => s.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_39).ConvertUsing<IntegerStringConverter>()).Build();

            fieldConfigurators.Create(m => m.Property(x => x.Deklaracja.P_40),
                s => s.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_40).ConvertUsing<IntegerStringConverter>()).Build();

            fieldConfigurators.Create(m => m.Property(x => x.Deklaracja.P_41),
                s => s.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_41).ConvertUsing<IntegerStringConverter>()).Build();

            fieldConfigurators.Create(m => m.Property(x => x.Deklaracja.P_42),
                s => s.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_42).ConvertUsing<IntegerStringConverter>()).Build();

            fieldConfigurators.Create(m => m.Property(x => x.Deklaracja.P_43),
                s => s.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_43).ConvertUsing<IntegerStringConverter>()).Build();

            fieldConfigurators.Create(m => m.Property(x => x.Deklaracja.P_44),
                s => s.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_44).ConvertUsing<IntegerStringConverter>()).Build();

            fieldConfigurators.Create(m => m.Property(x => x.Deklaracja.P_45),
                s => s.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_45).ConvertUsing<IntegerStringConverter>()).Build();

            fieldConfigurators.Create(m => m.Property(x => x.Deklaracja.P_46),
                s => s.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_46).ConvertUsing<IntegerStringConverter>())
                .Validate(f => {
                    var value = f.Field.Value;
                    // The pattern match only checks int values, so null or any non-int value
                    // passes. For example, 5 records the error, while 0 and -3 pass.
                    if (value is int number && number > 0)
                    {
                        // SetError attaches the message to this field rather than throwing, so
                        // configuration and the other fields carry on.
                        f.SetError("Niewłaściwa wartość pola 'Korekta od początku roku obrotowego'. Wartość pola " +
                                   "nie może być większa niż 0 (zero)!");
                    }
                })
                .Build();

            fieldConfigurators.Create(m => m.Property(x => x.Deklaracja.P_47),
                s => s.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_47).ConvertUsing<IntegerStringConverter>()).Build();

            // Uses the builder form of Create so Name and Description can be set in the same call
            // as Map.
            fieldConfigurators.Create(f => {
                f.Name("FIELD_NAME");
                f.Description("FIELD_DESCRIPTION");
                f.Map(m => m.Property(x => x.Deklaracja.P_48),
                    s => s.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_48).ConvertUsing<IntegerStringConverter>());
            }).Build();

            fieldConfigurators.Create(m => m.Property(x => x.Deklaracja.P_49),
                s => s.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_49).ConvertUsing<IntegerStringConverter>()).Build();

            // The predicate compares with string ==, which is ordinal and case-sensitive, so only
            // a section named exactly "JPKNaglowek" matches.
            ApplyToImportSection(section => section.Name == "JPKNaglowek");
        }
    }
}
