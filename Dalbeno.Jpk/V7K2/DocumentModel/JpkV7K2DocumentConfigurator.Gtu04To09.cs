/*
 * Registers six boolean columns, GTU_04 through GTU_09, each linking a property on every sales row
 * of the model document to the property of the same name on every sales record in the schema.
 * Every column defaults to false and goes through BooleanWithNegationToTByteConverter on the
 * schema side. All registration happens in the constructor, so a new instance carries the full
 * set.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Converting;
using Dalbeno.Jpk.V7K2.Model;
using Dalbeno.Jpk.V7K2.Schema;

namespace Dalbeno.Jpk.V7K2.DocumentModel
{
    internal sealed class JpkV7K2DocumentConfigurator :
        DocumentConfigurator<JpkV7K2, JPK, JpkV7K2Document>
    {
        public JpkV7K2DocumentConfigurator()
        {
            // Each block names the column, sets its default and maps it. The name string, both
            // property selectors and the converter must all refer to the same GTU number, because
            // nothing cross-checks them.
            ConfigureColumn(column =>
            {
                column.Name("GTU_04");
                column.DefaultValue(false);
                // ForEach makes the mapping per row: each entry of WierszeSprzedazy is paired with
                // an entry of Ewidencja.SprzedazWiersz. Only the schema side has a converter, so
                // the model keeps a plain boolean value.
                column.Map(
                    model => model.ForEach(document => document.WierszeSprzedazy)
                        .Property(itemModel => itemModel.GTU_04),
                    schema => schema.ForEach(jpk => jpk.Ewidencja.SprzedazWiersz)
                        .Property(itemSchema => itemSchema.GTU_04)
                        .ConvertUsing<BooleanWithNegationToTByteConverter>());
            });

            // GTU_05 has the same shape as GTU_04. Only the column name and the property on both
            // sides differ.
            ConfigureColumn(column =>
            {
                column.Name("GTU_05");
                column.DefaultValue(false);
                column.Map(
                    model => model.ForEach(document => document.WierszeSprzedazy)
                        .Property(itemModel => itemModel.GTU_05),
                    schema => schema.ForEach(jpk => jpk.Ewidencja.SprzedazWiersz)
                        .Property(itemSchema => itemSchema.GTU_05)
                        .ConvertUsing<BooleanWithNegationToTByteConverter>());
            });

            ConfigureColumn(column =>
            {
                column.Name("GTU_06");
                column.DefaultValue(false);
                column.Map(
                    model => model.ForEach(document => document.WierszeSprzedazy)
                        .Property(itemModel => itemModel.GTU_06),
                    schema => schema.ForEach(jpk => jpk.Ewidencja.SprzedazWiersz)
                        .Property(itemSchema => itemSchema.GTU_06)
                        .ConvertUsing<BooleanWithNegationToTByteConverter>());
            });

            // GTU_07 repeats the pattern. Changing the default or the converter here affects only
            // this column.
            ConfigureColumn(column =>
            {
                column.Name("GTU_07");
                column.DefaultValue(false);
                column.Map(
                    model => model.ForEach(document => document.WierszeSprzedazy)
                        .Property(itemModel => itemModel.GTU_07),
                    schema => schema.ForEach(jpk => jpk.Ewidencja.SprzedazWiersz)
                        .Property(itemSchema => itemSchema.GTU_07)
                        .ConvertUsing<BooleanWithNegationToTByteConverter>());
            });

            ConfigureColumn(column =>
            {
                column.Name("GTU_08");
                column.DefaultValue(false);
                column.Map(
                    model => model.ForEach(document => document.WierszeSprzedazy)
                        .Property(itemModel => itemModel.GTU_08),
                    schema => schema.ForEach(jpk => jpk.Ewidencja.SprzedazWiersz)
                        .Property(itemSchema => itemSchema.GTU_08)
                        .ConvertUsing<BooleanWithNegationToTByteConverter>());
            });

            // GTU_09 is the last column in this group. A further GTU column would copy this block
            // with its own name and properties.
            ConfigureColumn(column =>
            {
                column.Name("GTU_09");
                column.DefaultValue(false);
                column.Map(
                    model => model.ForEach(document => document.WierszeSprzedazy)
                        .Property(itemModel => itemModel.GTU_09),
                    schema => schema.ForEach(jpk => jpk.Ewidencja.SprzedazWiersz)
                        .Property(itemSchema => itemSchema.GTU_09)
                        .ConvertUsing<BooleanWithNegationToTByteConverter>());
            });
        }
    }
}
