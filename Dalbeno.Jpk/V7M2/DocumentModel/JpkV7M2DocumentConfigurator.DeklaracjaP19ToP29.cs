/*
 * Registers declaration positions P_19 through P_29 with two mappers: one over the JpkV7M2 model
 * and one over the JPK schema type. Each position has a pair of same-named static methods, and C#
 * overload resolution picks the model or schema variant from the mapper interface type passed in.
 * The model side names the property directly under Deklaracja, while the schema side reaches it
 * through the nested PozycjeSzczegolowe element and attaches the BoolPresenceToIntTransformer
 * converter. The methods keep no state; each adds one property registration to the mapper it
 * receives.
 */
using Dalbeno.Jpk.Common.Mapping.Configuration.CustomConverter;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.V7M2.Schema;
using Dalbeno.Jpk.V7M2.Model;

namespace Dalbeno.Jpk.V7M2.DocumentModel {
    internal sealed partial class JpkV7M2DocumentConfigurator : DocumentConfigurator<JpkV7M2, JPK, JpkV7M2Document> {

        /// <summary>
        /// Model-side registration attaches no converter, so the value keeps the type declared on
        /// JpkV7M2; conversion is configured only in the schema overload below.
        /// </summary>
        private static void MapP19(IConfigureModelMapper<JpkV7M2> mapper) {
            mapper.Property(x => x.Deklaracja.P_19);
        }

        /// <summary>
        /// The converter is given as a generic type argument rather than an instance, so nothing
        /// here configures or shares converter state between positions.
        /// </summary>
        private static void MapP19(IConfigureSchemaMapper<JPK> mapper) {
            // Bool presence to Int transformation
            mapper.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_19).ConvertUsing<BoolPresenceToIntTransformer>();
        }

        /// <summary>
        /// Same pattern as P_19: a plain model registration with the flat Deklaracja path.
        /// </summary>
        private static void MapP20(IConfigureModelMapper<JpkV7M2> mapper) {
            mapper.Property(x => x.Deklaracja.P_20);
        }

        /// <summary>
        /// The schema path differs from the model path by the extra PozycjeSzczegolowe step, so a
        /// change to either path must keep both overloads pointing at the same position number.
        /// </summary>
        private static void MapP20(IConfigureSchemaMapper<JPK> mapper) {
            // Bool presence to Int transformation
            mapper.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_20).ConvertUsing<BoolPresenceToIntTransformer>();
        }

        private static void MapP21(IConfigureModelMapper<JpkV7M2> mapper) {
            mapper.Property(x => x.Deklaracja.P_21);
        }

        private static void MapP21(IConfigureSchemaMapper<JPK> mapper) {
            // Bool presence to Int transformation
            mapper.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_21).ConvertUsing<BoolPresenceToIntTransformer>();
        }

        private static void MapP22(IConfigureModelMapper<JpkV7M2> mapper) {
            mapper.Property(x => x.Deklaracja.P_22);
        }

        private static void MapP22(IConfigureSchemaMapper<JPK> mapper) {
            // Bool presence to Int transformation
            mapper.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_22).ConvertUsing<BoolPresenceToIntTransformer>();
        }

        /// <summary>
        /// Model registration for P_23, again without a converter.
        /// </summary>
        private static void MapP23(IConfigureModelMapper<JpkV7M2> mapper) {
            mapper.Property(x => x.Deklaracja.P_23);
        }

        /// <summary>
        /// Same converter as every other position in this range; swapping it here would make P_23
        /// convert differently from its neighbours.
        /// </summary>
        private static void MapP23(IConfigureSchemaMapper<JPK> mapper) {
            // Bool presence to Int transformation
            mapper.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_23).ConvertUsing<BoolPresenceToIntTransformer>();
        }

        private static void MapP24(IConfigureModelMapper<JpkV7M2> mapper) {
            mapper.Property(x => x.Deklaracja.P_24);
        }

        private static void MapP24(IConfigureSchemaMapper<JPK> mapper) {
            // Bool presence to Int transformation
            mapper.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_24).ConvertUsing<BoolPresenceToIntTransformer>();
        }

        private static void MapP25(IConfigureModelMapper<JpkV7M2> mapper) {
            mapper.Property(x => x.Deklaracja.P_25);
        }

        private static void MapP25(IConfigureSchemaMapper<JPK> mapper) {
            // Bool presence to Int transformation
            mapper.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_25).ConvertUsing<BoolPresenceToIntTransformer>();
        }

        private static void MapP26(IConfigureModelMapper<JpkV7M2> mapper) {
            mapper.Property(x => x.Deklaracja.P_26);
        }

        private static void MapP26(IConfigureSchemaMapper<JPK> mapper) {
            // Bool presence to Int transformation
            mapper.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_26).ConvertUsing<BoolPresenceToIntTransformer>();
        }

        /// <summary>
        /// Model registration for P_27 with the flat path.
        /// </summary>
        private static void MapP27(IConfigureModelMapper<JpkV7M2> mapper) {
            mapper.Property(x => x.Deklaracja.P_27);
        }

        private static void MapP27(IConfigureSchemaMapper<JPK> mapper) {
            // Bool presence to Int transformation
            mapper.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_27).ConvertUsing<BoolPresenceToIntTransformer>();
        }

        private static void MapP28(IConfigureModelMapper<JpkV7M2> mapper) {
            mapper.Property(x => x.Deklaracja.P_28);
        }

        private static void MapP28(IConfigureSchemaMapper<JPK> mapper) {
            // Bool presence to Int transformation
            mapper.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_28).ConvertUsing<BoolPresenceToIntTransformer>();
        }

        /// <summary>
        /// Model registration for P_29, the last position in this range.
        /// </summary>
        private static void MapP29(IConfigureModelMapper<JpkV7M2> mapper) {
            mapper.Property(x => x.Deklaracja.P_29);
        }

        /// <summary>
        /// Closes the range with the same shape as P_19: the nested schema path plus the converter,
        /// which a new position would repeat as its own model and schema pair.
        /// </summary>
        private static void MapP29(IConfigureSchemaMapper<JPK> mapper) {
            // Bool presence to Int transformation
            mapper.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_29).ConvertUsing<BoolPresenceToIntTransformer>();
        }
    }
}
