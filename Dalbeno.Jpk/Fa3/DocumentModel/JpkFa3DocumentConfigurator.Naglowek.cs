/* ReSharper disable All */
using System;
using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Converters;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using Dalbeno.Jpk.Fa3.Model;
using Dalbeno.Jpk.Fa3.Schema;

namespace Dalbeno.Jpk.Fa3.DocumentModel
{
    internal sealed partial class JpkFa3DocumentConfigurator : DocumentConfigurator<JpkFa3, JPK, JpkFa3Document>
    {
        /// <summary>
        /// Builds the header section by registering fields in a fixed order, and each field's Map
        /// pairs a model-side source with a schema-side target in the JPK document.
        /// </summary>
        private static void ConfigureNaglowekSection(SectionConfigurator<JpkFa3, JPK, JpkFa3Document> section)
        {
            // A read-only field whose model side is a constant, so the schema property is always
            // filled from the fixed value and never from user data.
            section.Field("", typeof(string), field =>
            {
                field.ReadOnly(true);
                field.DefaultValue((object)"");
                field.Map(
                    model => model.Constant(""),
                    schema => schema.Property(jpk => jpk.Naglowek.KodFormularza.kodSystemowy));
            });

            section.Field("", typeof(string), field =>
            {
                field.ReadOnly(true);
                field.DefaultValue((object)"");
                field.Map(
                    model => model.Constant(""),
                    schema => schema.Property(jpk => jpk.Naglowek.KodFormularza.wersjaSchemy));
            });

            // The variant is held as an int on the model side but as an sbyte in the schema, so
            // the converter narrows it on the way through; for example the constant 3 becomes
            // sbyte 3.
            section.Field("", typeof(int), field =>
            {
                field.ReadOnly(true);
                field.DefaultValue((object)3);
                field.Map(
                    model => model.Constant((object)3),
                    schema => schema.Property(jpk => jpk.Naglowek.WariantFormularza).ConvertUsing<Int32ToSByteConverter>());
            });

            // Unlike the constant fields above, this one reads CelZlozenia from the model and
            // falls back to 1 by default; it needs the same int-to-sbyte conversion before
            // reaching the schema.
            section.Field("", typeof(int), field =>
            {
                field.ReadOnly(true);
                field.DefaultValue((object)1);
                field.Map(
                    model => model.Property(jpk => jpk.Naglowek.CelZlozenia),
                    schema => schema.Property(jpk => jpk.Naglowek.CelZlozenia).ConvertUsing<Int32ToSByteConverter>());
            });

            // PropertyAsEnum writes the constant into an enum-typed schema property rather than a
            // plain string one.
            section.Field("", typeof(string), field =>
            {
                field.ReadOnly(true);
                field.DefaultValue((object)"");
                field.Map(
                    model => model.Constant(""),
                    schema => schema.PropertyAsEnum(jpk => jpk.Naglowek.KodFormularza.Value));
            });

            // Editable date fields map one-to-one between model and schema, with no conversion;
            // the schema spells the property DataWytworzeniaJPK while the model uses
            // DataWytworzeniaJpk.
            section.Field("", typeof(DateTime), field =>
            {
                field.Label("");
                field.Map(
                    model => model.Property(jpk => jpk.Naglowek.DataWytworzeniaJpk),
                    schema => schema.Property(jpk => jpk.Naglowek.DataWytworzeniaJPK));
            });

            section.Field("", typeof(DateTime), field =>
            {
                field.Label("");
                field.Map(
                    model => model.Property(jpk => jpk.Naglowek.DataOd),
                    schema => schema.Property(jpk => jpk.Naglowek.DataOd));
            });

            section.Field("", typeof(DateTime), field =>
            {
                field.Label("");
                field.Map(
                    model => model.Property(jpk => jpk.Naglowek.DataDo),
                    schema => schema.Property(jpk => jpk.Naglowek.DataDo));
            });

            // The tax office code must be given and is limited to the UrzadSkarbowy.Kody list; the
            // model keeps it nested under UrzadSkarbowy.Kod while the schema stores it as the enum
            // KodUrzedu.
            section.Field("", typeof(string), field =>
            {
                field.Label("");
                field.Required(true);
                field.Values(UrzadSkarbowy.Kody);
                field.Map(
                    model => model.Property(jpk => jpk.Naglowek.UrzadSkarbowy.Kod),
                    schema => schema.PropertyAsEnum(jpk => jpk.Naglowek.KodUrzedu));
            });
        }

        /// <summary>
        /// Shared setup for an extra field, which hands both directions of its mapping to
        /// MapExtraFieldModel and MapExtraFieldSchema.
        /// </summary>
        private static void ConfigureExtraField(FieldConfigurator<JpkFa3, JPK, JpkFa3Document> field)
        {
            field.Label("");
            // Lets the field be left blank without failing validation.
            field.AllowEmpty(true);
            field.Map(MapExtraFieldModel, MapExtraFieldSchema);
        }
    }
}
