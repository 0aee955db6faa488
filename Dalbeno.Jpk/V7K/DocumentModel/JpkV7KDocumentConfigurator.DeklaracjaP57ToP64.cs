/*
 * Configures the declaration's document fields for the P_57 to P_64 positions: each field gets a
 * two-way mapper between the model's Deklaracja properties and the schema's PozycjeSzczegolowe,
 * and most also get a label, a "Kwoty" or "Informacje" group and a default. The two fields keyed
 * "P_10¹" and "P_11¹" also get change handlers. These handlers clear other fields in the
 * "Deklaracja" section, set its "Pouczenie" value, and then have the section recompute which
 * fields are accessible.
 */
namespace Dalbeno.Jpk.V7K.DocumentModel
{
    using Common.DocumentModel.Configurators;
    using Common.Extensions;
    using Common.Mapping.Converters;
    using Common.Mapping.Extensions;
    using System.Runtime.CompilerServices;

    internal sealed partial class JpkV7KDocumentConfigurator : JpkDocumentConfigurator<Model.JpkV7K, Schema.JPK, JpkV7KDocument>
    {
        /// <summary>
        /// Each Document[...] key below is a field name, and the property the mapper binds can
        /// carry a different number, so the key "P_11¹" is labelled and mapped as P_58.
        /// </summary>
        protected override void SchemaInfo()
        {
            Document["P_10¹"].Configure(x =>
            {
                x.Mapper(
                    modelMapper =>
                        modelMapper.Property(j => j.Deklaracja.P_57),
                    schemaMapper =>
                        schemaMapper.Property(j => j.Deklaracja.PozycjeSzczegolowe.P_57)
                            .ConvertUsing<BooleanConverter>());

                // The handler unboxes field.Value with a cast, so the value must be a boxed bool;
                // a null or non-bool value makes the cast throw.
                x.OnValueChanged((document, field) =>
                    {
                        var section = document["Deklaracja"];
                        // Clearing happens only when the box becomes true. Unchecking leaves the
                        // other fields as they are, though accessibility is still recomputed
                        // below.
                        if ((bool)field.Value)
                        {
                            section["P_15¹"].Value = false;
                            section["P_16¹"].Value = false;
                            section["P_17¹"].Value = false;
                            // With this field checked, P_15¹, P_16¹ and P_17¹ end up false and
                            // Pouczenie holds "P_18¹". The handler on P_11¹ clears P_18¹ instead
                            // of P_17¹ and stores "P_17¹".
                            section["Pouczenie"].Value = "P_18¹";
                        }
                        // This runs after the values are cleared, so the accessibility pass sees
                        // the updated state. The P_11¹ handler also calls it on P_10¹.
                        section["P_10¹"].SetFieldsAccessability();
                    });
            }
                );

            #region kwoty
            Document["P_11¹"].Configure(x =>
            {
                x.Label("P_58");
                x.Group("Kwoty");
                x.Default(false);

                x.Mapper(
                    modelMapper =>
                        modelMapper.Property(j => j.Deklaracja.P_58),
                    schemaMapper =>
                        schemaMapper.Property(j => j.Deklaracja.PozycjeSzczegolowe.P_58)
                            .ConvertUsing<BooleanConverter>());

                // This handler follows the same steps as the one on P_10¹, differing only in which
                // of P_17¹ and P_18¹ it clears and which name it writes to Pouczenie.
                x.OnValueChanged((document, field) =>
                {
                    var section = document["Deklaracja"];
                    if ((bool)field.Value)
                    {
                        section["P_15¹"].Value = false;
                        section["P_16¹"].Value = false;
                        section["P_18¹"].Value = false;
                        section["Pouczenie"].Value = "P_17¹";
                    }
                    section["P_10¹"].SetFieldsAccessability();
                });
            }
                );

            // This hidden, required field carries the schema's ItemElementName through
            // PropertyAsEnum. On the model side it maps the plain ItemElementName property.
            Document["ItemElementName"].Configure(x =>
            {
                x.Visible(false);
                x.Required(true);

                x.Mapper(
                    modelMapper =>
                        modelMapper.Property(j => j.Deklaracja.ItemElementName),
                    schemaMapper =>
                        schemaMapper.PropertyAsEnum(j => j.Deklaracja.PozycjeSzczegolowe.ItemElementName));
            });

            Document["Item"].Configure(x =>
            {
                x.Visible(false);

                // The model side is the constant 1, so Int32ToSByteConverter always receives 1
                // whatever the model holds, and the schema's Item is written from that.
                x.Mapper(
                    modelMapper =>
                        modelMapper.Constant(1),
                    schemaMapper =>
                        schemaMapper.Property(j => j.Deklaracja.PozycjeSzczegolowe.Item)
                            .ConvertUsing<Int32ToSByteConverter>());
            });

            Document["P_13¹"].Configure(x =>
            {
                x.Label("P_59");
                x.Group("Kwoty");
                x.Default(false);

                x.Mapper(
                    modelMapper =>
                        modelMapper.Property(j => j.Deklaracja.P_59),
                    schemaMapper =>
                        schemaMapper.Property(j => j.Deklaracja.PozycjeSzczegolowe.P_59)
                            .ConvertUsing<BooleanToSByteConverter>());
            });
            // P_60 is a nullable int on the model side and is converted to a string for the
            // schema. IfMissingMapNullTo also registers "_" for this field.
            Document["P_14¹"].Configure(x =>
            {
                x.Mapper(
                    modelMapper =>
                        modelMapper.Property(j => j.Deklaracja.P_60),
                    schemaMapper =>
                        schemaMapper.Property(j => j.Deklaracja.PozycjeSzczegolowe.P_60)
                            .ConvertUsing<NullableInt32ToStringConverter>());

                x.IfMissingMapNullTo("_");
            }
                );

            Document["P_15¹"].Configure(x =>
            {
                x.Label("P_61");
                x.Group("Kwoty");

                // No converter is given here, unlike P_62, so the model and schema types of P_61
                // are mapped as they are. This field also sets no default.
                x.Mapper(
                    modelMapper =>
                        modelMapper.Property(j => j.Deklaracja.P_61),
                    schemaMapper =>
                        schemaMapper.Property(j => j.Deklaracja.PozycjeSzczegolowe.P_61));
            }
            );
            Document["P_16¹"].Configure(x =>
            {
                x.Label("P_62");
                x.Group("Kwoty");

                x.Mapper(
                    modelMapper =>
                        modelMapper.Property(j => j.Deklaracja.P_62),
                    schemaMapper =>
                        schemaMapper.Property(j => j.Deklaracja.PozycjeSzczegolowe.P_62)
                            .ConvertUsing<NullableInt32ToStringConverter>());
            }
            );
            // P_63 and P_59 go through BooleanToSByteConverter, whereas P_57 and P_58 use
            // BooleanConverter.
            Document["P_17¹"].Configure(x =>
            {
                x.Label("P_63");
                x.Group("Informacje");
                x.Default(false);

                x.Mapper(
                    modelMapper =>
                        modelMapper.Property(j => j.Deklaracja.P_63),
                    schemaMapper =>
                        schemaMapper.Property(j => j.Deklaracja.PozycjeSzczegolowe.P_63)
                            .ConvertUsing<BooleanToSByteConverter>());
            }
            );
            Document["P_18¹"].Configure(x =>
            {
                x.Label("P_64");
                x.Group("Informacje");
                x.Default(false);

                // P_64 uses an inline conversion that calls As<bool>() on the value instead of a
                // converter class.
                x.Mapper(
                    modelMapper =>
                        modelMapper.Property(j => j.Deklaracja.P_64),
                    schemaMapper =>
                        schemaMapper.Property(j => j.Deklaracja.PozycjeSzczegolowe.P_64)
                            .ConvertUsing(value => value.As<bool>()));
            }
            );
            #endregion
        }

    }
}
