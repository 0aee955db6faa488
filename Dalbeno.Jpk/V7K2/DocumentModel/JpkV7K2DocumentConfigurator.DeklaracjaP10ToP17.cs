/*
 * Configures, in the constructor, how the JPK_V7K2 model maps onto the JPK schema. Each RootField
 * call pairs a model field with a Mapping: the first lambda gives the model-side value and the
 * second names the schema property, sometimes passed through a converter. The form code and
 * variant are fixed constants. The quarter is the only header field marked editable and is limited
 * to a listed set of values. P_10 to P_17 are bare mappings, each run through
 * OptionalCharConverter.
 */
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Converters;
using Dalbeno.Jpk.V7K2.Model;
using Dalbeno.Jpk.V7K2.Schema;

namespace Dalbeno.Jpk.V7K2.DocumentModel
{
    internal sealed partial class JpkV7K2DocumentConfigurator : DocumentConfigurator<JpkV7K2, JPK, JpkV7K2Document>
    {
        public JpkV7K2DocumentConfigurator()
        {
            #region Header

            // Both the field constant and the mapping source are the same literal, and the target
            // is the wersjaSchemy attribute rather than an element value, so changing one literal
            // without the other would make the model and the schema output disagree.
            RootField(x => x.KodFormularza, f =>
            {
                f.Required(true);
                f.Constant("JPK_V7K2 (1)");
                f.Mapping(
                    m => m.Constant("JPK_V7K2 (1)"),
                    s => s.Property(y => y.Deklaracja.Naglowek.KodFormularzaDekl.wersjaSchemy));
            });

            // The value comes from the static JpkV7K2.WariantFormularzaDekl rather than the model
            // instance, and Int32ToSByteConverter is applied on the schema side.
            RootField(x => x.WariantFormularza, f =>
            {
                f.Required(true);
                f.Constant(JpkV7K2.WariantFormularzaDekl);
                f.Mapping(
                    m => m.Constant(JpkV7K2.WariantFormularzaDekl),
                    s => s
                    .Property(y => y.Deklaracja.Naglowek.WariantFormularzaDekl)
                    .ConvertUsing<Int32ToSByteConverter>());
            });

            // Unlike the constant header fields, this one is mapped from the model's own Kwartal
            // property.
            RootField(x => x.Kwartal, f =>
            {
                f.Editable(true);
                f.Required(true);
                // Only 1, 2, 3 and 4 are listed, so a quarter such as 0 or 5 is not among the
                // allowed values.
                f.Values(1, 2, 3, 4);
                f.Mapping(
                    m => m.Property(x => x.Kwartal),
                    s => s
                    .Property(y => y.Deklaracja.Naglowek.Kwartal)
                    .ConvertUsing<Int32ToSByteConverter>());
            });

            #endregion

            #region Pozycje szczegółowe

            // This pattern repeats for P_10 through P_17. None of these fields calls Required,
            // Editable or Values, unlike the header fields above.
            RootField(x => x.Deklaracja.P_10, f => f.Mapping(
                m => m.Property(x => x.Deklaracja.P_10),
                s => s
                .Property(y => y.Deklaracja.PozycjeSzczegolowe.P_10)
                .ConvertUsing<OptionalCharConverter>()));

            RootField(x => x.Deklaracja.P_11, f => f.Mapping(
                m => m.Property(x => x.Deklaracja.P_11),
                s => s
                .Property(y => y.Deklaracja.PozycjeSzczegolowe.P_11)
                .ConvertUsing<OptionalCharConverter>()));

            RootField(x => x.Deklaracja.P_12, f => f.Mapping(
                m => m.Property(x => x.Deklaracja.P_12),
                s => s
                .Property(y => y.Deklaracja.PozycjeSzczegolowe.P_12)
                .ConvertUsing<OptionalCharConverter>()));

            RootField(x => x.Deklaracja.P_13, f => f.Mapping(
                m => m.Property(x => x.Deklaracja.P_13),
                s => s
                .Property(y => y.Deklaracja.PozycjeSzczegolowe.P_13)
                .ConvertUsing<OptionalCharConverter>()));

            RootField(x => x.Deklaracja.P_14, f => f.Mapping(
                m => m.Property(x => x.Deklaracja.P_14),
                s => s
                .Property(y => y.Deklaracja.PozycjeSzczegolowe.P_14)
                .ConvertUsing<OptionalCharConverter>()));

            RootField(x => x.Deklaracja.P_15, f => f.Mapping(
                m => m.Property(x => x.Deklaracja.P_15),
                s => s
                .Property(y => y.Deklaracja.PozycjeSzczegolowe.P_15)
                .ConvertUsing<OptionalCharConverter>()));

            RootField(x => x.Deklaracja.P_16, f => f.Mapping(
                m => m.Property(x => x.Deklaracja.P_16),
                s => s
                .Property(y => y.Deklaracja.PozycjeSzczegolowe.P_16)
                .ConvertUsing<OptionalCharConverter>()));

            RootField(x => x.Deklaracja.P_17, f => f.Mapping(
                m => m.Property(x => x.Deklaracja.P_17),
                s => s
                .Property(y => y.Deklaracja.PozycjeSzczegolowe.P_17)
                .ConvertUsing<OptionalCharConverter>()));

            #endregion
        }
    }
}
