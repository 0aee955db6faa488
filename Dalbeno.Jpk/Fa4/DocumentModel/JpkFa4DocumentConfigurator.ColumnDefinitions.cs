/*
 * Declares the columns of the Fa4 document that link a value on each invoice in the JpkFa4 model
 * to the matching per-invoice element in the JPK schema. Each Configure method gives a column its
 * title and hands column.Map a pair of mappers named after that column. In each shown pair, the
 * model-side mapper walks Faktury and the schema-side mapper walks Faktura, so each column yields
 * one value per invoice. The mappers only select properties through the fluent API; reading and
 * writing values is left to the configurators and mappers behind these interfaces.
 */
using Dalbeno.Jpk.Common.DocumentModel.Attributes;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Mapping.Transformation;
using Dalbeno.Jpk.Fa4.Model;
using Dalbeno.Jpk.Fa4.Schema;

namespace Dalbeno.Jpk.Fa4.DocumentModel
{
    internal sealed partial class JpkFa4DocumentConfigurator : DocumentConfigurator<JpkFa4, JPK, JpkFa4Document>
    {
        private sealed partial class ColumnDefinitions
        {
            /// <summary>
            /// ForEach walks every Faktura element and Property picks P_13_3 on each, giving the
            /// schema side of the P_13_3 column one cell per invoice.
            /// </summary>
            internal void MapP13_3(IConfigureSchemaMapper<JPK> mapper)
            {
                mapper.ForEach(x => x.Faktura).Property(x => x.P_13_3);
            }

            internal void ConfigureP14_3Column(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
            {
                column.Title("");
                // The same method group is passed twice, and the compiler resolves each argument
                // to the overload whose mapper parameter matches that delegate type. Both
                // overloads must therefore keep the same name and have different mapper
                // interfaces.
                column.Map(MapP14_3, MapP14_3);
            }

            internal void MapP14_3(IConfigureModelMapper<JpkFa4> mapper)
            {
                // Reaches through the nested Stawka5 object of each invoice for KwotaVat, which
                // this column pairs with the schema's P_14_3.
                mapper.ForEach(x => x.Faktury).Property(x => x.Stawka5.KwotaVat);
            }

            internal void MapP14_3(IConfigureSchemaMapper<JPK> mapper)
            {
                mapper.ForEach(x => x.Faktura).Property(x => x.P_14_3);
            }

            internal void ConfigureP14_3WColumn(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
            {
                column.Title("");
                column.Map(MapP14_3W, MapP14_3W);
            }

            internal void MapP14_3W(IConfigureModelMapper<JpkFa4> mapper)
            {
                // This mapper differs from the model-side MapP14_3 only in reading KwotaVatPLN
                // instead of KwotaVat from the same Stawka5 group. That is how P_14_3 and P_14_3W
                // line up with two amounts of one rate group.
                mapper.ForEach(x => x.Faktury).Property(x => x.Stawka5.KwotaVatPLN);
            }

            internal void MapP14_3W(IConfigureSchemaMapper<JPK> mapper)
            {
                mapper.ForEach(x => x.Faktura).Property(x => x.P_14_3W);
            }

            internal void ConfigureP13_4Column(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
            {
                column.Title("");
                column.Map(MapP13_4, MapP13_4);
            }

            internal void MapP13_4(IConfigureSchemaMapper<JPK> mapper)
            {
                mapper.ForEach(x => x.Faktura).Property(x => x.P_13_4);
            }

            internal void ConfigureP14_4Column(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
            {
                column.Title("");
                column.Map(MapP14_4, MapP14_4);
            }

            internal void MapP14_4(IConfigureSchemaMapper<JPK> mapper)
            {
                mapper.ForEach(x => x.Faktura).Property(x => x.P_14_4);
            }

            internal void ConfigureP14_4WColumn(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
            {
                column.Title("");
                column.Map(MapP14_4W, MapP14_4W);
            }

            internal void MapP14_4W(IConfigureSchemaMapper<JPK> mapper)
            {
                mapper.ForEach(x => x.Faktura).Property(x => x.P_14_4W);
            }

            internal void ConfigureP13_5Column(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
            {
                column.Title("");
                column.Map(MapP13_5, MapP13_5);
            }

            internal void MapP13_5(IConfigureModelMapper<JpkFa4> mapper)
            {
                // Unlike the Stawka5 columns, P_13_5 is fed from a property that sits directly on
                // each invoice.
                mapper.ForEach(x => x.Faktury).Property(x => x.KwotaNettoOssNp);
            }

            internal void MapP13_5(IConfigureSchemaMapper<JPK> mapper)
            {
                mapper.ForEach(x => x.Faktura).Property(x => x.P_13_5);
            }

            internal void ConfigureP14_5Column(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
            {
                column.Title("");
                column.Map(MapP14_5, MapP14_5);
            }

            internal void MapP14_5(IConfigureModelMapper<JpkFa4> mapper)
            {
                mapper.ForEach(x => x.Faktury).Property(x => x.KwotaVatOSS);
            }

            internal void MapP14_5(IConfigureSchemaMapper<JPK> mapper)
            {
                mapper.ForEach(x => x.Faktura).Property(x => x.P_14_5);
            }

            internal void ConfigureNextColumn(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
            {
                column.Title("");
                // The next column follows the same pattern, passing the MapNextColumn group for
                // both sides and relying on overload resolution.
                column.Map(MapNextColumn, MapNextColumn);
            }
        }
    }
}
