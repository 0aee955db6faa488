/*
 * Declares how the invoice-row columns, the row control fields and an orders group map between the
 * JpkFa4 model and the JPK schema. Each Configure method receives a configurator, sets a
 * description and calls From, which pairs a model-side mapping with a schema-side path. The row
 * columns reach their schema property through ForEach over FakturaWiersz, so they yield one value
 * per invoice row. The control fields address FakturaWierszCtrl directly and yield one value per
 * document.
 */
using System.Collections.Generic;

using Dalbeno.Jpk.Common.Mapping.Converters;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Fa4.DocumentModel.Converters;
using Dalbeno.Jpk.Fa4.Model;
using Dalbeno.Jpk.Fa4.Schema;

namespace Dalbeno.Jpk.Fa4.DocumentModel
{
    internal sealed partial class JpkFa4DocumentConfigurator : DocumentConfiguratorBase<JpkFa4, JPK, JpkFa4Document>
    {
        /// <summary>
        /// Every row column follows this shape: the Map method supplies the model side, and the
        /// lambda picks the matching P_ property of each FakturaWiersz entry.
        /// </summary>
        private void ConfigureP9AColumn(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
        {
            column.Description("unreadable-01");
            column.From(MapP9AModel, schema => schema.ForEach(x => x.FakturaWiersz).Property(x => x.P_9A));
        }

        private void ConfigureP9BColumn(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
        {
            column.Description("unreadable-02");
            column.From(MapP9BModel, schema => schema.ForEach(x => x.FakturaWiersz).Property(x => x.P_9B));
        }

        private void ConfigureP10Column(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
        {
            column.Description("unreadable-03");
            column.From(MapP10Model, schema => schema.ForEach(x => x.FakturaWiersz).Property(x => x.P_10));
        }

        private void ConfigureP11Column(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
        {
            column.Description("unreadable-04");
            column.From(MapP11Model, schema => schema.ForEach(x => x.FakturaWiersz).Property(x => x.P_11));
        }

        private void ConfigureP11AColumn(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
        {
            column.Description("unreadable-05");
            column.From(MapP11AModel, schema => schema.ForEach(x => x.FakturaWiersz).Property(x => x.P_11A));
        }

        private void ConfigureP12Column(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
        {
            column.Description("unreadable-06");
            // Values supplies ten fixed entries, and LimitToList(true) is set alongside them, so
            // this column works from that list rather than from free text.
            column.LimitToList(true);
            column.Values(new List<object>
            {
                "unreadable-07",
                "unreadable-08",
                "unreadable-09",
                "unreadable-10",
                "unreadable-11",
                "unreadable-12",
                "unreadable-13",
                "unreadable-14",
                "unreadable-15",
                "unreadable-16"
            });
            // Unlike its neighbours, P_12 is not passed straight through: P12ValueConverter sits
            // between the column value and the schema property.
            column.From(MapP12Model, schema => schema.ForEach(x => x.FakturaWiersz).Property(x => x.P_12).ConvertUsing<P12ValueConverter>());
        }

        private void ConfigureP12XIIColumn(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
        {
            column.Description("unreadable-17");
            column.From(MapP12XIIModel, schema => schema.ForEach(x => x.FakturaWiersz).Property(x => x.P_12_XII));
        }

        /// <summary>
        /// These fields carry no ForEach, so each one binds to a single property of
        /// FakturaWierszCtrl instead of repeating per row.
        /// </summary>
        private void ConfigureInvoiceRowControlFields(SectionConfigurator<JpkFa4, JPK, JpkFa4Document> document)
        {
            document.Field("Naglowek", typeof(int), field =>
            {
                field.Description("unreadable-18");
                // StringToInt32Converter bridges the schema property and the int type declared for
                // this field.
                field.From(MapInvoiceRowCountModel, schema => schema.Property(x => x.FakturaWierszCtrl.LiczbaWierszyFaktur).ConvertUsing<StringToInt32Converter>());
            });
            document.Field("PIT-9", typeof(decimal), field =>
            {
                field.Description("unreadable-19");
                // No converter is given here, so WartoscWierszyFaktur is bound as it stands to the
                // decimal field.
                field.From(MapInvoiceRowTotalModel, schema => schema.Property(x => x.FakturaWierszCtrl.WartoscWierszyFaktur));
            });
        }

        private void ConfigureOrdersGroup(GroupConfigurator<JpkFa4, JPK, JpkFa4Document> group)
        {
            // The table holds three columns; the first is configured inline and the other two by
            // their own methods.
            group.Table("unreadable-20", "unreadable-21", table =>
            {
                table.Column("Podmiot1.OsobaFizyczna.Email1", typeof(string), column =>
                {
                    // Optional(false) and Quotable(false) are set before From, on the same column
                    // configurator.
                    column.Optional(false);
                    column.Quotable(false);

                    // This column is filled from each order's DalbenoId but ignored on the schema
                    // side, so it never reaches the tax file; Optional(false) still requires a
                    // value in every row.
                    column.From(model => model.ForEach(x => x.Zamowienia).Property(x => x.DalbenoId), schema => schema.Ignored());
                });

                table.Column("Podmiot2.OsobaFizyczna.Email1", typeof(string), ConfigureOrderColumn2);

                table.Column("Podmiot3.OsobaFizyczna.Email1", typeof(decimal), ConfigureOrderColumn3);
            });

            // The section is added to the group after the table is fully configured.
            group.Section("unreadable-22", "unreadable-23", ConfigureOrderSection);
        }
    }
}
