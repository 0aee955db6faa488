/*
 * Maps declaration positions P_29 through P_39 of the model onto the schema's
 * Deklaracja.PozycjeSzczegolowe section. Each position is registered by a call to Field whose
 * callback pairs a model property with a schema property through Map. Ten of these positions are
 * converted with IntToStringConverter. P_39 is mapped with no converter.
 */
using Dalbeno.Jpk.V7K2.Model;
using Dalbeno.Jpk.V7K2.Schema;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;

namespace Dalbeno.Jpk.V7K2.DocumentModel
{
    internal sealed partial class JpkV7K2DocumentConfigurator : DocumentConfiguratorBase<JpkV7K2, JPK, JpkV7K2Document>
    {
        /// <summary>
        /// Registers one field per position, in ascending order from P_29 to P_39.
        /// </summary>
        protected override void InitializeDocumentFields ()
        {
            // The callback only calls Map, so this field gets no name, group or read-only setting.
            // The same form repeats through P_36.
            Field (field => field.Map (
                model => model.Property (m => m.Deklaracja.P_29),
                schema => schema.Property (s => s.Deklaracja.PozycjeSzczegolowe.P_29).ConvertUsing<IntToStringConverter> ()));

            Field (field => field.Map (
                model => model.Property (m => m.Deklaracja.P_30),
                schema => schema.Property (s => s.Deklaracja.PozycjeSzczegolowe.P_30).ConvertUsing<IntToStringConverter> ()));

            Field (field => field.Map (
                model => model.Property (m => m.Deklaracja.P_31),
                schema => schema.Property (s => s.Deklaracja.PozycjeSzczegolowe.P_31).ConvertUsing<IntToStringConverter> ()));

            Field (field => field.Map (
                model => model.Property (m => m.Deklaracja.P_32),
                schema => schema.Property (s => s.Deklaracja.PozycjeSzczegolowe.P_32).ConvertUsing<IntToStringConverter> ()));

            Field (field => field.Map (
                model => model.Property (m => m.Deklaracja.P_33),
                schema => schema.Property (s => s.Deklaracja.PozycjeSzczegolowe.P_33).ConvertUsing<IntToStringConverter> ()));

            Field (field => field.Map (
                model => model.Property (m => m.Deklaracja.P_34),
                schema => schema.Property (s => s.Deklaracja.PozycjeSzczegolowe.P_34).ConvertUsing<IntToStringConverter> ()));

            Field (field => field.Map (
                model => model.Property (m => m.Deklaracja.P_35),
                schema => schema.Property (s => s.Deklaracja.PozycjeSzczegolowe.P_35).ConvertUsing<IntToStringConverter> ()));

            Field (field => field.Map (
                model => model.Property (m => m.Deklaracja.P_36),
                schema => schema.Property (s => s.Deklaracja.PozycjeSzczegolowe.P_36).ConvertUsing<IntToStringConverter> ()));

            Field (field =>
            {
                // Unlike P_29 to P_36, this field is given a display name and a group before its
                // mapping is set.
                field.Name ("Label P_37");
                field.Group ("Group");
                field.Map (
                    model => model.Property (m => m.Deklaracja.P_37),
                    schema => schema.Property (s => s.Deklaracja.PozycjeSzczegolowe.P_37).ConvertUsing<IntToStringConverter> ());
            });

            Field (field =>
            {
                field.Name ("Label P_38");
                field.Group ("Group");
                // P_38 is the only position in this method marked read-only. Apart from that, it
                // is set up the same way as P_37.
                field.ReadOnly (true);
                field.Map (
                    model => model.Property (m => m.Deklaracja.P_38),
                    schema => schema.Property (s => s.Deklaracja.PozycjeSzczegolowe.P_38).ConvertUsing<IntToStringConverter> ());
            });

            // This mapping has no ConvertUsing call, so P_39 is the one position here mapped
            // without IntToStringConverter.
            Field (field => field.Map (
                model => model.Property (m => m.Deklaracja.P_39),
                schema => schema.Property (s => s.Deklaracja.PozycjeSzczegolowe.P_39)));
        }
    }
}
