/*
 * Registers the sales register's per-row boolean flag columns. Each column pairs a bool property
 * on every model sales row with the sbyte field of the same name on every schema sales row.
 * ColumnsConfiguration passes an alias and the model and schema mapping actions to
 * ConfigureColumn, which wraps them in a Column definition. The two MapSalesRow helpers build each
 * side of that pairing.
 */
using System;
using System.Linq.Expressions;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.V7K2.Model;
using Dalbeno.Jpk.V7K2.Schema;

namespace Dalbeno.Jpk.V7K2.DocumentModel
{
    internal sealed partial class JpkV7K2DocumentConfigurator
    {
        private void ColumnsConfiguration()
        {
            // Each of these calls names the same flag on the model side and the schema side, so
            // both ends of a column bind matching properties.
            ConfigureColumn("11", m => MapSalesRowModel(m, x => x.TP), s => MapSalesRowSchema(s, x => x.TP));
            ConfigureColumn("SprzedazTT_WNT", m => MapSalesRowModel(m, x => x.TT_WNT), s => MapSalesRowSchema(s, x => x.TT_WNT));
            ConfigureColumn("SprzedazTT_D", m => MapSalesRowModel(m, x => x.TT_D), s => MapSalesRowSchema(s, x => x.TT_D));
            ConfigureColumn("SprzedazMR_T", m => MapSalesRowModel(m, x => x.MR_T), s => MapSalesRowSchema(s, x => x.MR_T));
            ConfigureColumn("SprzedazMR_UZ", m => MapSalesRowModel(m, x => x.MR_UZ), s => MapSalesRowSchema(s, x => x.MR_UZ));
            ConfigureColumn("SprzedazVAT", MapVatModel, MapVatSchema);
        }

        private void ConfigureColumn(string alias,
            Action<IConfigureModelMapper<JpkV7K2>> model,
            Action<IConfigureSchemaMapper<JPK>> schema)
        {
            Column(o =>
            {
                o.Alias(alias);
                // Every column configured through this helper gets false as its default value.
                o.DefaultValue(false);
                o.Map(model, schema);
            });
        }

        private static void MapIedSchema(IConfigureSchemaMapper<JPK> mapper)
        {
            MapSalesRowSchema(mapper, x => x.IED);
        }

        private static void MapSalesRowModel(IConfigureModelMapper<JpkV7K2> mapper,
            Expression<Func<JpkV7K2SprzedazWiersz, bool>> property)
        {
            // Binds the given bool property on each model sales row.
            mapper.ForEach(x => x.WierszeSprzedazy)
                .Property(property);
        }

        private static void MapSalesRowSchema(IConfigureSchemaMapper<JPK> mapper,
            Expression<Func<JPKEwidencjaSprzedazWiersz, sbyte>> property)
        {
            // Schema flags are sbyte, so BooleanFlagConverter converts between them and the
            // model's bool properties.
            mapper.ForEach(x => x.Ewidencja.SprzedazWiersz)
                .Property(property).ConvertUsing<BooleanFlagConverter>();
        }
    }
}
