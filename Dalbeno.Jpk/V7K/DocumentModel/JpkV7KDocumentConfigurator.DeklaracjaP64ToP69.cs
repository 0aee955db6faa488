/*
 * Declares the JPK V7K document fields P64 to P69, P_ORDZU and the Pouczenia group by passing
 * builder lambdas to the configuration context. Every field's MapsTo is given two lambdas: one for
 * the property on Deklaracja and one for the same-named property under
 * Deklaracja.PozycjeSzczegolowe. All of them except P_ORDZU and Pouczenie name a converter on the
 * second lambda. The only custom logic is the Pouczenie validator, which reads another document
 * field (RodzajKorekty) and so depends on that field's value at validation time.
 */
namespace Dalbeno.Jpk.V7K.DocumentModel
{
    using Dalbeno.Jpk.Common.DocumentModel.Builders;
    using Dalbeno.Jpk.Common.DocumentModel.Configurators;
    using Dalbeno.Jpk.Common.Mapping.Configuration;
    using Dalbeno.Jpk.Common.Validation;
    using Dalbeno.Jpk.Metadata;
    using Dalbeno.Jpk.Tools.Utility;
    using Dalbeno.Jpk.V7K.Metadata;
    using Dalbeno.Jpk.V7K.Model;
    using Dalbeno.Jpk.V7K.Schema;
    using System;

    internal sealed partial class JpkV7KDocumentConfigurator :
        JpkDocumentConfigurator<JpkV7K, JPK, JpkV7KDocument>
    {
        /// <summary>
        /// All registrations go into the one context passed in: plain form fields inside Form,
        /// computed fields through Computable with a selector and a field key, and the Pouczenia
        /// table through Group.
        /// </summary>
        protected override void Configure(JpkDocumentConfigurationContext<JpkV7K, JPK, JpkV7KDocument> context)
        {
            context.Form(
                form => {
                    // P68 is optional and passes 0 to AllowNull, where the computed fields below
                    // pass null. Its second mapping goes through IntegerToStringConverter.
                    form.Field(
                        FormFields.P68,
                        field => {
                            field.Description("Liczba części deklaracji składanych dla podatnika za dany okres rozliczeniowy");
                            field.Optional();
                            field.AllowNull(0);
                            field.MapsTo(
                                mapping => mapping.Property(jpk => jpk.Deklaracja.P_68),
                                mapping => mapping.Property(jpk => jpk.Deklaracja.PozycjeSzczegolowe.P_68).ConvertUsing<IntegerToStringConverter>()
                            );
                        }
                    );
                    // P69 follows the P68 pattern but makes no AllowNull or NullReplacementValue
                    // call.
                    form.Field(
                        FormFields.P69,
                        field => {
                            field.Description("Numer części deklaracji");
                            field.Optional();
                            field.MapsTo(
                                mapping => mapping.Property(jpk => jpk.Deklaracja.P_69),
                                mapping => mapping.Property(jpk => jpk.Deklaracja.PozycjeSzczegolowe.P_69).ConvertUsing<IntegerToStringConverter>()
                            );
                        }
                    );
                }
            );

            // P64 to P67 share one shape: the selector and the first mapping point at the same
            // Deklaracja property, a missing value is replaced by false, and the
            // PozycjeSzczegolowe side uses NumericToBooleanConverter.
            context.Computable(
                x => x.Deklaracja.P_64,
                FormFields.P64,
                field =>
                {
                    field.Description("Zaznaczono, jeżeli jest to korekta wielokrotna");
                    // Because of this replacement, an unset P64 is treated as false rather than
                    // null.
                    field.NullReplacementValue(false);
                    field.AllowNull(null);
                    field.MapsTo(
                        mapping => mapping.Property(jpk => jpk.Deklaracja.P_64),
                        mapping => mapping.Property(jpk => jpk.Deklaracja.PozycjeSzczegolowe.P_64).ConvertUsing<NumericToBooleanConverter>()
                    );
                }
            );

            // Same configuration as P64, differing only in the selected property, field key and
            // description.
            context.Computable(
                x => x.Deklaracja.P_65,
                FormFields.P65,
                field =>
                {
                    field.Description("Zaznaczono jeżeli z treści JPK wynika złożenie wniosku o przyspieszony zwrot");
                    field.NullReplacementValue(false);
                    field.AllowNull(null);
                    field.MapsTo(
                        mapping => mapping.Property(jpk => jpk.Deklaracja.P_65),
                        mapping => mapping.Property(jpk => jpk.Deklaracja.PozycjeSzczegolowe.P_65).ConvertUsing<NumericToBooleanConverter>()
                    );
                }
            );

            context.Computable(
                x => x.Deklaracja.P_66,
                FormFields.P66,
                field =>
                {
                    field.Description("Zaznaczono jeżeli z treści JPK wynika złożenie wniosku ZZR");
                    field.NullReplacementValue(false);
                    field.AllowNull(null);
                    field.MapsTo(
                        mapping => mapping.Property(jpk => jpk.Deklaracja.P_66),
                        mapping => mapping.Property(jpk => jpk.Deklaracja.PozycjeSzczegolowe.P_66).ConvertUsing<NumericToBooleanConverter>()
                    );
                }
            );

            context.Computable(
                x => x.Deklaracja.P_67,
                FormFields.P67,
                field =>
                {
                    field.Description("Zaznaczono jeżeli z treści JPK wynika, że jest to ostatnia składana deklaracja w związku z zaprzestaniem wykonywania czynności podlegających opodatkowaniu");
                    field.NullReplacementValue(false);
                    field.AllowNull(null);
                    field.MapsTo(
                        mapping => mapping.Property(jpk => jpk.Deklaracja.P_67),
                        mapping => mapping.Property(jpk => jpk.Deklaracja.PozycjeSzczegolowe.P_67).ConvertUsing<NumericToBooleanConverter>()
                    );
                }
            );


            // Unlike P64 to P67, P_ORDZU sets no null replacement and maps both sides without a
            // converter, so values pass between the two properties as they are.
            context.Computable(
                x => x.Deklaracja.P_ORDZU,
                FormFields.P_ORDZU,
                field =>
                {
                    field.Description("Wypełnić, jeżeli podmiot składający deklarację jest organem podatkowym I instancji");
                    field.AllowNull(null);
                    field.MapsTo(
                        mapping => mapping.Property(jpk => jpk.Deklaracja.P_ORDZU),
                        mapping => mapping.Property(jpk => jpk.Deklaracja.PozycjeSzczegolowe.P_ORDZU)
                    );
                }
            );

            // The group and its section share the FormFields.Pouczenia key, and the group is bound
            // to TablePaths.Pouczenia.
            context.Group(
                FormFields.Pouczenia,
                TablePaths.Pouczenia,
                group =>
                {
                    group.Section(
                        FormFields.Pouczenia,
                        "Pouczenie",
                        section => section.Field(
                            FormFields.Pouczenie,
                            typeof(string),
                            field => {
                                field.Description("Pouczenie");
                                field.Optional(true);
                                // Only these two literals are accepted as values of Pouczenie.
                                field.AllowedValues(new object[] { "ALLOWED_VALUE_1", "ALLOWED_VALUE_2" });
                                field.AllowNull(true);
                                // A null Pouczenie is replaced by the second allowed value, and
                                // the validator below compares against this same replacement.
                                field.NullReplacementValue((object)"ALLOWED_VALUE_2");
                                field.MapsTo(
                                    mapping => mapping.Property(jpk => jpk.Deklaracja.Pouczenia),
                                    mapping => mapping.Property(jpk => jpk.Deklaracja.Pouczenia).ConvertUsing<PouczeniaConverterWrapper>()
                                );
                                field.Validator(
                                    validation => {
                                        // If the document lacks a usable RodzajKorekty value, the
                                        // fallback string matches neither "1" nor "2", so the
                                        // check below is skipped.
                                        var rodzajKorekty = validation.JpkDocument[Constants.Fields.RodzajKorekty].GetFieldValueOrDefault<string>("DEFAULT_RODZAJ_KOREKTY");

                                        // For any RodzajKorekty other than "1" or "2", Pouczenie
                                        // is not checked at all.
                                        if (rodzajKorekty != "1" && rodzajKorekty != "2")
                                        {
                                            return;
                                        }

                                        // With RodzajKorekty "1", a value of "ALLOWED_VALUE_1"
                                        // passes. A null value, or "ALLOWED_VALUE_2" (which equals
                                        // NullReplacementValue), sets the error. An explicit
                                        // choice of the replacement value is therefore treated the
                                        // same as no value.
                                        if (validation.Field.Value == null || Object.Equals(validation.Field.Value, validation.Field.NullReplacementValue))
                                        {
                                            validation.SetError("Pouczenia nie mogą być zduplikowane");
                                        }
                                    }
                                );
                            }
                        )
                    );
                }
            );
        }
    }
}
