/*
 * Builds the field map for the document's header data and declaration positions P_10 to P_18, each
 * entry created with Field and then chained fluent calls. A Field call names a document property;
 * the chained Property calls bind it to a model path (JpkV7K) and/or a schema path (JPK), and
 * ConvertUsing names the converter placed between the two sides. All mapping is done inside the
 * ConfigureDocument override.
 */
namespace Dalbeno.Jpk.V7K.DocumentModel
{
    using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
    using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
    using Dalbeno.Jpk.Common.Mapping.Converters;
    using Dalbeno.Jpk.V7K.Model;
    using Dalbeno.Jpk.V7K.Schema;

    internal sealed partial class JpkV7KDocumentConfigurator :
        DocumentConfigurator<JpkV7K, JPK, JpkV7KDocument>
    {
        /// <summary>
        /// Each Field call starts a new entry, so the chained calls after it configure only that
        /// entry.
        /// </summary>
        protected override void ConfigureDocument()
        {
            // The schema version has a schema-side binding but no model-side Property call.
            this.Field<string>(document => document.NaglowekSchemaVersion)
                .LabelledAs(15)
                .Property(schema => schema.Deklaracja.Naglowek.KodFormularzaDekl.wersjaSchemy);

            // Read-only, and its model side is the fixed value 15 instead of a model property. It
            // goes through Int32ToSByteConverter because the document field is an sbyte.
            this.Field<sbyte>(document => document.NaglowekFormVersion)
                .ReadOnly(true)
                .LabelledAs(15)
                .Property(model => model.Constant(15))
                .Property(schema => schema.Deklaracja.Naglowek.WariantFormularzaDekl)
                .ConvertUsing<Int32ToSByteConverter>();

            // The quarter is read-only and limited to the values 1 through 4. It reads from the
            // model's Kwartal, and Int32ToSByteConverter sits between it and the sbyte document
            // field.
            this.Field<sbyte>(document => document.NaglowekQuarter)
                .LabelledAs(true)
                .ReadOnly(true)
                .AllowableValues(1, 2, 3, 4)
                .Property(model => model.Kwartal)
                .Property(schema => schema.Deklaracja.Naglowek.Kwartal)
                .ConvertUsing<Int32ToSByteConverter>();

            // P_10 to P_17 share one pattern: a nullable int on the document and model, paired
            // with the same-named schema field through NullableInt32ToStringConverter.
            this.Field<int?>(document => document.P_10)
                .LabelledAs(true)
                .Property(model => model.Deklaracja.P_10)
                .Property(schema => schema.Deklaracja.PozycjeSzczegolowe.P_10)
                .ConvertUsing<NullableInt32ToStringConverter>();

            this.Field<int?>(document => document.P_11)
                .LabelledAs(true)
                .Property(model => model.Deklaracja.P_11)
                .Property(schema => schema.Deklaracja.PozycjeSzczegolowe.P_11)
                .ConvertUsing<NullableInt32ToStringConverter>();

            this.Field<int?>(document => document.P_12)
                .LabelledAs(true)
                .Property(model => model.Deklaracja.P_12)
                .Property(schema => schema.Deklaracja.PozycjeSzczegolowe.P_12)
                .ConvertUsing<NullableInt32ToStringConverter>();

            this.Field<int?>(document => document.P_13)
                .LabelledAs(true)
                .Property(model => model.Deklaracja.P_13)
                .Property(schema => schema.Deklaracja.PozycjeSzczegolowe.P_13)
                .ConvertUsing<NullableInt32ToStringConverter>();

            this.Field<int?>(document => document.P_14)
                .LabelledAs(true)
                .Property(model => model.Deklaracja.P_14)
                .Property(schema => schema.Deklaracja.PozycjeSzczegolowe.P_14)
                .ConvertUsing<NullableInt32ToStringConverter>();

            this.Field<int?>(document => document.P_15)
                .LabelledAs(true)
                .Property(model => model.Deklaracja.P_15)
                .Property(schema => schema.Deklaracja.PozycjeSzczegolowe.P_15)
                .ConvertUsing<NullableInt32ToStringConverter>();

            this.Field<int?>(document => document.P_16)
                .LabelledAs(true)
                .Property(model => model.Deklaracja.P_16)
                .Property(schema => schema.Deklaracja.PozycjeSzczegolowe.P_16)
                .ConvertUsing<NullableInt32ToStringConverter>();

            this.Field<int?>(document => document.P_17)
                .LabelledAs(true)
                .Property(model => model.Deklaracja.P_17)
                .Property(schema => schema.Deklaracja.PozycjeSzczegolowe.P_17)
                .ConvertUsing<NullableInt32ToStringConverter>();

            // Unlike P_10 to P_17, P_18 binds only to the model's Deklaracja.P_18, with no schema
            // Property or converter in its chain.
            this.Field<int?>(document => document.P_18)
                .LabelledAs(true)
                .Property(model => model.Deklaracja.P_18);
        }
    }
}
