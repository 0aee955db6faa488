/*
 * Sets up individual fields of the JPK V7M document. Each ConfigureFieldNN method takes a field
 * configurator and gives it a code and a section, both looked up from StringResources by integer
 * key. It then adds mapping methods, an initializer and, for some fields, a validator. Fields
 * 01–07 share one section key, 08–12 a second and 13–14 a third. Only field 08 uses a wrapped
 * initializer, which also refreshes a field in the section chosen by IsDependentSection.
 */
using System.Linq;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using Dalbeno.Jpk.V7M.Model;
using V7M = Dalbeno.Jpk.V7M.Schema;
using Dalbeno.Jpk.V7M.Resources;

namespace Dalbeno.Jpk.V7M.DocumentModel
{
    internal sealed partial class JpkV7MDocumentConfigurator : DocumentConfigurator<Model.JpkV7M, Schema.JPK, JpkV7MDocument>
    {
        private void ConfigureField01(FieldConfigurator<Model.JpkV7M, Schema.JPK, JpkV7MDocument> field)
        {
            field.Code(StringResources.Get(-1483666049));
            field.Section(StringResources.Get(-1483568423));
            // The same method group is given for both arguments, and for each one C# picks the
            // MapField01 overload whose signature fits that parameter's delegate type. The other
            // fields follow the same pattern with their own MapFieldNN.
            field.Map(MapField01, MapField01);
            // InitializeField is shared by every field in this file except 08, which runs it
            // through InitializeFieldAndRefreshDependent.
            field.Initialize(InitializeField);
        }

        private void ConfigureField02(FieldConfigurator<Model.JpkV7M, Schema.JPK, JpkV7MDocument> field)
        {
            field.Code(StringResources.Get(-1483668954));
            field.Section(StringResources.Get(-1483568423));
            field.Map(MapField02, MapField02);
            field.Initialize(InitializeField);
        }

        private void ConfigureField03(FieldConfigurator<Model.JpkV7M, Schema.JPK, JpkV7MDocument> field)
        {
            field.Code(StringResources.Get(-1483668573));
            field.Section(StringResources.Get(-1483568423));
            field.Map(MapField03, MapField03);
            field.Initialize(InitializeField);
        }

        private void ConfigureField04(FieldConfigurator<Model.JpkV7M, Schema.JPK, JpkV7MDocument> field)
        {
            field.Code(StringResources.Get(-1483668726));
            field.Section(StringResources.Get(-1483568423));
            field.Map(MapField04, MapField04);
            field.Initialize(InitializeField);
        }

        private void ConfigureField05(FieldConfigurator<Model.JpkV7M, Schema.JPK, JpkV7MDocument> field)
        {
            field.Code(StringResources.Get(-1483669457));
            field.Section(StringResources.Get(-1483568423));
            field.Map(MapField05, MapField05);
            field.Initialize(InitializeField);
        }

        private void ConfigureField06(FieldConfigurator<Model.JpkV7M, Schema.JPK, JpkV7MDocument> field)
        {
            field.Code(StringResources.Get(-1483668996));
            field.Section(StringResources.Get(-1483568423));
            field.Map(MapField06, MapField06);
            field.Initialize(InitializeField);
            // Field 06 is the only field in the first section with a validator. Across fields
            // 01–14, only 06 and 08–11 register one.
            field.Validate(ValidateField06);
        }

        private void ConfigureField07(FieldConfigurator<Model.JpkV7M, Schema.JPK, JpkV7MDocument> field)
        {
            field.Code(StringResources.Get(-1483669184));
            field.Section(StringResources.Get(-1483568423));
            field.Map(MapField07, MapField07);
            field.Initialize(InitializeField);
        }

        private void ConfigureField08(FieldConfigurator<Model.JpkV7M, Schema.JPK, JpkV7MDocument> field)
        {
            field.Code(StringResources.Get(-1483667948));
            // Field 08 starts a second section key, which fields 09 through 12 share.
            field.Section(StringResources.Get(-1483567549));
            field.Map(MapField08, MapField08);
            // This wrapped initializer is used here alone, so only initializing field 08 triggers
            // the refresh of the dependent field.
            field.Initialize(InitializeFieldAndRefreshDependent);
            field.Validate(ValidateField08);
        }

        private void InitializeFieldAndRefreshDependent(JpkV7MDocument document, JpkField field)
        {
            // The common initialization runs first, so field 08 is already initialized by the time
            // the dependent field is refreshed.
            InitializeField(document, field);
            // Enumerable.First throws InvalidOperationException if no section satisfies
            // IsDependentSection, so initializing field 08 fails instead of silently skipping the
            // refresh. Inside the first matching section, the field to refresh is selected by a
            // key read from StringResources.
            document.Sections.First(IsDependentSection)[StringResources.Get(-1483564424)].Refresh();
        }

        private void ConfigureField09(FieldConfigurator<Model.JpkV7M, Schema.JPK, JpkV7MDocument> field)
        {
            field.Code(StringResources.Get(-1483668242));
            field.Section(StringResources.Get(-1483567549));
            field.Map(MapField09, MapField09);
            field.Initialize(InitializeField);
            field.Validate(ValidateField09);
        }

        private void ConfigureField10(FieldConfigurator<Model.JpkV7M, Schema.JPK, JpkV7MDocument> field)
        {
            field.Code(StringResources.Get(-1483668212));
            field.Section(StringResources.Get(-1483567549));
            field.Map(MapField10, MapField10);
            field.Initialize(InitializeField);
            field.Validate(ValidateField10);
        }

        private void ConfigureField11(FieldConfigurator<Model.JpkV7M, Schema.JPK, JpkV7MDocument> field)
        {
            field.Code(StringResources.Get(-1483654951));
            field.Section(StringResources.Get(-1483567549));
            field.Map(MapField11, MapField11);
            field.Initialize(InitializeField);
            field.Validate(ValidateField11);
        }

        private void ConfigureField12(FieldConfigurator<Model.JpkV7M, Schema.JPK, JpkV7MDocument> field)
        {
            field.Code(StringResources.Get(-1483654768));
            // Field 12 closes the second section and, unlike 09 to 11, registers no validator.
            field.Section(StringResources.Get(-1483567549));
            field.Map(MapField12, MapField12);
            field.Initialize(InitializeField);
        }

        private void ConfigureField13(FieldConfigurator<Model.JpkV7M, Schema.JPK, JpkV7MDocument> field)
        {
            field.Code(StringResources.Get(-1483653186));
            // Fields 13 and 14 move to a third section key and, like most fields in the first
            // section, carry no validator.
            field.Section(StringResources.Get(-1483555921));
            field.Map(MapField13, MapField13);
            field.Initialize(InitializeField);
        }

        private void ConfigureField14(FieldConfigurator<Model.JpkV7M, Schema.JPK, JpkV7MDocument> field)
        {
            field.Code(StringResources.Get(-1483653359));
            field.Section(StringResources.Get(-1483555921));
            field.Map(MapField14, MapField14);
            field.Initialize(InitializeField);
        }
    }
}
