/*
 * Maps eight declaration fields, P_61 to P_68 plus P_660, from the JpkV7K2 model onto matching
 * properties under Deklaracja.PozycjeSzczegolowe in the JPK schema. Each mapping sets Prefix("P")
 * and Suffix("_") again and then calls Map with a model selector and a schema selector. The later
 * mappings also call IsXmlAttribute(false), and most attach a converter type to the schema side.
 */
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.V7K2.Model;
using Dalbeno.Jpk.V7K2.Schema;

namespace Dalbeno.Jpk.V7K2.DocumentModel
{
    internal sealed partial class JpkV7K2DocumentConfigurator : DocumentConfigurator<JpkV7K2, JPK, JpkV7K2Document>
    {
        /// <summary>
        /// Each mapping's setter calls come just before its Map call, and the whole sequence is
        /// repeated for every field.
        /// </summary>
        protected override void Configure(FieldConfigurator<JpkV7K2, JPK, JpkV7K2Document> configurator)
        {
            configurator.Prefix("P");
            configurator.Suffix("_");
            // P_61 is mapped with no converter, so the model and schema properties are used as
            // they are. It also has no IsXmlAttribute call.
            configurator.Map(
                _ => _.Property(jpk => jpk.Deklaracja.P_61),
                schema => schema.Property(jpk => jpk.Deklaracja.PozycjeSzczegolowe.P_61));

            configurator.Prefix("P");
            configurator.Suffix("_");
            // P_62 is the only field here that uses NullableIntToStringConverter.
            configurator.Map(
                _ => _.Property(jpk => jpk.Deklaracja.P_62),
                schema => schema.Property(jpk => jpk.Deklaracja.PozycjeSzczegolowe.P_62).ConvertUsing<NullableIntToStringConverter>());

            configurator.Prefix("P");
            configurator.Suffix("_");
            // IsXmlAttribute(false) first appears at P_63 and is then repeated for every mapping
            // through P_68. P_61 and P_62 never call it.
            configurator.IsXmlAttribute(false);
            configurator.Map(
                _ => _.Property(jpk => jpk.Deklaracja.P_63),
                schema => schema.Property(jpk => jpk.Deklaracja.PozycjeSzczegolowe.P_63).ConvertUsing<BoolToSByteConverter>());

            configurator.Prefix("P");
            configurator.Suffix("_");
            configurator.IsXmlAttribute(false);
            configurator.Map(
                _ => _.Property(jpk => jpk.Deklaracja.P_64),
                schema => schema.Property(jpk => jpk.Deklaracja.PozycjeSzczegolowe.P_64).ConvertUsing<BoolToSByteConverter>());

            configurator.Prefix("P");
            configurator.Suffix("_");
            configurator.IsXmlAttribute(false);
            configurator.Map(
                _ => _.Property(jpk => jpk.Deklaracja.P_65),
                schema => schema.Property(jpk => jpk.Deklaracja.PozycjeSzczegolowe.P_65).ConvertUsing<BoolToSByteConverter>());

            configurator.Prefix("P");
            configurator.Suffix("_");
            configurator.IsXmlAttribute(false);
            configurator.Map(
                _ => _.Property(jpk => jpk.Deklaracja.P_66),
                schema => schema.Property(jpk => jpk.Deklaracja.PozycjeSzczegolowe.P_66).ConvertUsing<BoolToSByteConverter>());

            configurator.Prefix("P");
            configurator.Suffix("_");
            configurator.IsXmlAttribute(false);
            // P_660 is mapped between P_66 and P_67 and passes through BoolToSByteConverter, like
            // P_63 to P_67.
            configurator.Map(
                _ => _.Property(jpk => jpk.Deklaracja.P_660),
                schema => schema.Property(jpk => jpk.Deklaracja.PozycjeSzczegolowe.P_660).ConvertUsing<BoolToSByteConverter>());

            configurator.Prefix("P");
            configurator.Suffix("_");
            configurator.IsXmlAttribute(false);
            configurator.Map(
                _ => _.Property(jpk => jpk.Deklaracja.P_67),
                schema => schema.Property(jpk => jpk.Deklaracja.PozycjeSzczegolowe.P_67).ConvertUsing<BoolToSByteConverter>());

            configurator.Prefix("P");
            configurator.Suffix("_");
            configurator.IsXmlAttribute(false);
            // P_68 has no converter, like P_61, but it keeps the IsXmlAttribute(false) call.
            configurator.Map(
                _ => _.Property(jpk => jpk.Deklaracja.P_68),
                schema => schema.Property(jpk => jpk.Deklaracja.PozycjeSzczegolowe.P_68));
        }
    }
}
