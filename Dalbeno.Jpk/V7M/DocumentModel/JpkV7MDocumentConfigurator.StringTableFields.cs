/*
 * Configures 26 fields of the JpkV7M document, one private method per field. Each method makes the
 * same four FieldConfigurator calls: a name and a group label looked up in StringTable by integer
 * key, a pair of MapFieldN method groups passed to Map, and the shared OnFieldChanged handler
 * passed to OnChange. Fields 1 to 24 use one group key, and fields 25 and 26 use another, so the
 * groups divide between field 24 and field 25.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.V7M.Model;
using Dalbeno.Jpk.V7M.Schema;

namespace Dalbeno.Jpk.V7M.DocumentModel
{
    internal sealed partial class JpkV7MDocumentConfigurator : JpkConfigurator<JpkV7M, JPK, JpkV7MDocument>
    {
        /// <summary>
        /// Every later method copies this pattern. To add a field, copy this method and change only
        /// the name key, the group key if the field belongs elsewhere, and the MapFieldN pair.
        /// </summary>
        private void ConfigureField1(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> configurator)
        {
            // Name and Group take strings returned by StringTable.Get for an integer key. To
            // change a field's label, change the key passed here, not literal text.
            configurator.Name(StringTable.Get(-1483662841));
            // Fields 1 to 24 all pass group key -1483565197. A new field meant to join that group
            // must pass the same key.
            configurator.Group(StringTable.Get(-1483565197));
            // The same name, MapField1, is passed as both arguments. The compiler binds each
            // argument to the MapField1 overload that fits that parameter's delegate type. If
            // either overload's signature changes so that it no longer fits, this line stops
            // compiling.
            configurator.Map(MapField1, MapField1);
            // Every field registers the same OnFieldChanged handler. Any behavior that must differ
            // per field has to be decided inside that one handler, because nothing here passes
            // field-specific data to it.
            configurator.OnChange(OnFieldChanged);
        }

        /// <summary>
        /// Field 2 differs from field 1 only in its name key and its MapField2 pair. The group key
        /// and change handler are identical.
        /// </summary>
        private void ConfigureField2(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> configurator)
        {
            // Each field passes its own name key. Two fields given the same key would get the same
            // name from StringTable.
            configurator.Name(StringTable.Get(-1483662586));
            configurator.Group(StringTable.Get(-1483565197));
            // As with field 1, both Map arguments name MapField2, so two overloads of that name
            // must exist with shapes matching Map's two parameters.
            configurator.Map(MapField2, MapField2);
            configurator.OnChange(OnFieldChanged);
        }

        private void ConfigureField3(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> configurator)
        {
            configurator.Name(StringTable.Get(-1483663155));
            configurator.Group(StringTable.Get(-1483565197));
            configurator.Map(MapField3, MapField3);
            configurator.OnChange(OnFieldChanged);
        }

        private void ConfigureField4(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> configurator)
        {
            configurator.Name(StringTable.Get(-1483663073));
            configurator.Group(StringTable.Get(-1483565197));
            configurator.Map(MapField4, MapField4);
            configurator.OnChange(OnFieldChanged);
        }

        /// <summary>
        /// From here through field 24, each method repeats the same four calls. Only the name key
        /// and the MapFieldN pair change, so editing the shared group or handler means touching
        /// every method.
        /// </summary>
        private void ConfigureField5(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> configurator)
        {
            configurator.Name(StringTable.Get(-1483661725));
            configurator.Group(StringTable.Get(-1483565197));
            configurator.Map(MapField5, MapField5);
            configurator.OnChange(OnFieldChanged);
        }

        private void ConfigureField6(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> configurator)
        {
            configurator.Name(StringTable.Get(-1483662162));
            configurator.Group(StringTable.Get(-1483565197));
            configurator.Map(MapField6, MapField6);
            configurator.OnChange(OnFieldChanged);
        }

        private void ConfigureField7(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> configurator)
        {
            configurator.Name(StringTable.Get(-1483661844));
            configurator.Group(StringTable.Get(-1483565197));
            configurator.Map(MapField7, MapField7);
            configurator.OnChange(OnFieldChanged);
        }

        private void ConfigureField8(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> configurator)
        {
            configurator.Name(StringTable.Get(-1483664861));
            configurator.Group(StringTable.Get(-1483565197));
            configurator.Map(MapField8, MapField8);
            configurator.OnChange(OnFieldChanged);
        }

        private void ConfigureField9(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> configurator)
        {
            configurator.Name(StringTable.Get(-1483664538));
            configurator.Group(StringTable.Get(-1483565197));
            configurator.Map(MapField9, MapField9);
            configurator.OnChange(OnFieldChanged);
        }

        /// <summary>
        /// Field 10 uses the same first-group key as the earlier fields. Its own name key and
        /// MapField10 pair are the only values that identify it.
        /// </summary>
        private void ConfigureField10(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> configurator)
        {
            configurator.Name(StringTable.Get(-1483665211));
            configurator.Group(StringTable.Get(-1483565197));
            configurator.Map(MapField10, MapField10);
            configurator.OnChange(OnFieldChanged);
        }

        private void ConfigureField11(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> configurator)
        {
            configurator.Name(StringTable.Get(-1483665332));
            configurator.Group(StringTable.Get(-1483565197));
            configurator.Map(MapField11, MapField11);
            configurator.OnChange(OnFieldChanged);
        }

        private void ConfigureField12(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> configurator)
        {
            configurator.Name(StringTable.Get(-1483665119));
            configurator.Group(StringTable.Get(-1483565197));
            configurator.Map(MapField12, MapField12);
            configurator.OnChange(OnFieldChanged);
        }

        private void ConfigureField13(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> configurator)
        {
            configurator.Name(StringTable.Get(-1483663736));
            configurator.Group(StringTable.Get(-1483565197));
            configurator.Map(MapField13, MapField13);
            configurator.OnChange(OnFieldChanged);
        }

        private void ConfigureField14(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> configurator)
        {
            configurator.Name(StringTable.Get(-1483663805));
            configurator.Group(StringTable.Get(-1483565197));
            configurator.Map(MapField14, MapField14);
            configurator.OnChange(OnFieldChanged);
        }

        private void ConfigureField15(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> configurator)
        {
            configurator.Name(StringTable.Get(-1483663606));
            configurator.Group(StringTable.Get(-1483565197));
            configurator.Map(MapField15, MapField15);
            configurator.OnChange(OnFieldChanged);
        }

        private void ConfigureField16(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> configurator)
        {
            configurator.Name(StringTable.Get(-1483664259));
            configurator.Group(StringTable.Get(-1483565197));
            configurator.Map(MapField16, MapField16);
            configurator.OnChange(OnFieldChanged);
        }

        private void ConfigureField17(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> configurator)
        {
            configurator.Name(StringTable.Get(-1483664025));
            configurator.Group(StringTable.Get(-1483565197));
            configurator.Map(MapField17, MapField17);
            configurator.OnChange(OnFieldChanged);
        }

        /// <summary>
        /// Field 18 keeps the first-group key. Any reordering of these methods would not change
        /// grouping, because the group comes from the key passed to Group, not from method order.
        /// </summary>
        private void ConfigureField18(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> configurator)
        {
            configurator.Name(StringTable.Get(-1483666847));
            configurator.Group(StringTable.Get(-1483565197));
            configurator.Map(MapField18, MapField18);
            configurator.OnChange(OnFieldChanged);
        }

        private void ConfigureField19(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> configurator)
        {
            configurator.Name(StringTable.Get(-1483666618));
            configurator.Group(StringTable.Get(-1483565197));
            configurator.Map(MapField19, MapField19);
            configurator.OnChange(OnFieldChanged);
        }

        private void ConfigureField20(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> configurator)
        {
            configurator.Name(StringTable.Get(-1483667375));
            configurator.Group(StringTable.Get(-1483565197));
            configurator.Map(MapField20, MapField20);
            configurator.OnChange(OnFieldChanged);
        }

        /// <summary>
        /// Field 21 still uses the first-group key. Its name key sits far from the neighbouring
        /// keys numerically, but the keys are looked up individually, so they need not be
        /// consecutive.
        /// </summary>
        private void ConfigureField21(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> configurator)
        {
            configurator.Name(StringTable.Get(-1483540059));
            configurator.Group(StringTable.Get(-1483565197));
            configurator.Map(MapField21, MapField21);
            configurator.OnChange(OnFieldChanged);
        }

        private void ConfigureField22(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> configurator)
        {
            configurator.Name(StringTable.Get(-1483540140));
            configurator.Group(StringTable.Get(-1483565197));
            configurator.Map(MapField22, MapField22);
            configurator.OnChange(OnFieldChanged);
        }

        private void ConfigureField23(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> configurator)
        {
            configurator.Name(StringTable.Get(-1483667116));
            configurator.Group(StringTable.Get(-1483565197));
            configurator.Map(MapField23, MapField23);
            configurator.OnChange(OnFieldChanged);
        }

        /// <summary>
        /// Field 24 is the last field that passes group key -1483565197. Every field after it uses
        /// the second key.
        /// </summary>
        private void ConfigureField24(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> configurator)
        {
            configurator.Name(StringTable.Get(-1483665441));
            configurator.Group(StringTable.Get(-1483565197));
            configurator.Map(MapField24, MapField24);
            configurator.OnChange(OnFieldChanged);
        }

        /// <summary>
        /// Field 25 opens the second group. It passes group key -1483568423, which only fields 25
        /// and 26 use here.
        /// </summary>
        private void ConfigureField25(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> configurator)
        {
            configurator.Name(StringTable.Get(-1483666217));
            // Changing this key back to -1483565197 would place field 25 in the same group as
            // fields 1 to 24. Field 26 would then be the only field left with the second key.
            configurator.Group(StringTable.Get(-1483568423));
            // Field 25 is still mapped and watched exactly like the first group. Only its group
            // key differs, so grouping does not affect mapping or change handling.
            configurator.Map(MapField25, MapField25);
            configurator.OnChange(OnFieldChanged);
        }

        /// <summary>
        /// Field 26 is the last field configured. It shares the second group key with field 25 and
        /// otherwise follows the same Name, Group, Map and OnChange sequence.
        /// </summary>
        private void ConfigureField26(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> configurator)
        {
            configurator.Name(StringTable.Get(-1483665998));
            configurator.Group(StringTable.Get(-1483568423));
            // As in every other method, the MapField26 name must resolve to two overloads, one
            // matching each delegate parameter of Map.
            configurator.Map(MapField26, MapField26);
            // Field 26 also routes its change notifications to OnFieldChanged, so all 26 fields
            // share that single handler.
            configurator.OnChange(OnFieldChanged);
        }
    }
}
