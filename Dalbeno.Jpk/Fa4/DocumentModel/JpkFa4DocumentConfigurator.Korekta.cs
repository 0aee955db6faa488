/*
 * Sets up a group of invoice-level columns for the JpkFa4 document. Each Configure…Column method
 * gives its column an empty header and passes Map a pair of mapper methods: one names a property
 * on the JpkFa4 model, the other a property on the JPK schema, and both walk the invoices one by
 * one through ForEach. Mapper methods that share a name differ only in their parameter type, so
 * for each argument of Map the compiler picks the overload whose type matches the delegate
 * expected there. The RodzajFaktury column also limits input to a fixed list of allowed values.
 */
using System;
using System.Linq;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using Dalbeno.Jpk.Fa4.Model;
using Dalbeno.Jpk.Fa4.Schema;

// ReSharper disable once CheckNamespace
namespace Dalbeno.Jpk.Fa4.DocumentModel
{
    // ReSharper disable once InconsistentNaming
    internal sealed partial class JpkFa4DocumentConfigurator : DocumentConfigurator<JpkFa4, JPK, JpkFa4Document>
    {
        /// <summary>
        /// Selects P_23 on each Faktura element of the schema, giving the column one value per
        /// invoice.
        /// </summary>
        private static void MapP23(IConfigureSchemaMapper<JPK> schema)
        {
            schema.ForEach(x => x.Faktura).Property(x => x.P_23);
        }

        private static void ConfigureP106E2Column(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
        {
            column.Header("");
            column.Map(MapP106E2, MapP106E2);
        }

        private static void MapP106E2(IConfigureSchemaMapper<JPK> schema)
        {
            schema.ForEach(x => x.Faktura).Property(x => x.P_106E_2);
        }

        private static void ConfigureP106E3Column(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
        {
            column.Header("");
            column.Map(MapP106E3, MapP106E3);
        }

        private static void MapP106E3(IConfigureSchemaMapper<JPK> schema)
        {
            schema.ForEach(x => x.Faktura).Property(x => x.P_106E_3);
        }

        private static void ConfigureP106E3AColumn(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
        {
            column.Header("");
            column.Map(MapP106E3A, MapP106E3A);
        }

        private static void MapP106E3A(IConfigureSchemaMapper<JPK> schema)
        {
            schema.ForEach(x => x.Faktura).Property(x => x.P_106E_3A);
        }

        private static void ConfigureRodzajFakturyColumn(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
        {
            column.Header("");
            // Turns on the value list for this column. AllowedValues below fills in its entries.
            column.HasValueList(true);
            // The allowed values are the names of every JPKFakturaRodzajFaktury member, as strings
            // boxed to object, so a member added to the enum appears in the list without any
            // change here.
            column.AllowedValues(Enum.GetValues(typeof(JPKFakturaRodzajFaktury))
                .Cast<JPKFakturaRodzajFaktury>()
                .Select(x => (object)x.ToString())
                .ToList());
            column.Map(MapRodzajFaktury, MapRodzajFaktury);
        }

        private static void MapRodzajFaktury(IConfigureModelMapper<JpkFa4> model)
        {
            model.ForEach(x => x.Faktury).Property(x => x.RodzajFaktury);
        }

        private static void MapRodzajFaktury(IConfigureSchemaMapper<JPK> schema)
        {
            // Uses PropertyAsEnum rather than the plain Property used elsewhere, so the schema's
            // RodzajFaktury goes through enum mapping, matching the enum-name strings offered as
            // allowed values.
            schema.ForEach(x => x.Faktura).PropertyAsEnum(x => x.RodzajFaktury);
        }

        private static void ConfigurePrzyczynaKorektyColumn(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
        {
            column.Header("");
            column.Map(MapPrzyczynaKorekty, MapPrzyczynaKorekty);
        }

        private static void MapPrzyczynaKorekty(IConfigureModelMapper<JpkFa4> model)
        {
            // The model keeps the reason under OpisKorekty, one level deeper than the schema's
            // flat PrzyczynaKorekty, so the two mappers of one column use different paths.
            model.ForEach(x => x.Faktury).Property(x => x.OpisKorekty.PrzyczynaKorekty);
        }

        private static void MapPrzyczynaKorekty(IConfigureSchemaMapper<JPK> schema)
        {
            schema.ForEach(x => x.Faktura).Property(x => x.PrzyczynaKorekty);
        }

        private static void ConfigureNrFaKorygowanejColumn(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
        {
            column.Header("");
            column.Map(MapNrFaKorygowanej, MapNrFaKorygowanej);
        }

        private static void MapNrFaKorygowanej(IConfigureModelMapper<JpkFa4> model)
        {
            // Follows the same OpisKorekty path as the reason mapper above, while the schema side
            // reads NrFaKorygowanej directly on Faktura.
            model.ForEach(x => x.Faktury).Property(x => x.OpisKorekty.NrFakturyKorygowanej);
        }

        private static void MapNrFaKorygowanej(IConfigureSchemaMapper<JPK> schema)
        {
            schema.ForEach(x => x.Faktura).Property(x => x.NrFaKorygowanej);
        }

        private static void ConfigureOkresFaKorygowanejColumn(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
        {
            column.Header("");
            column.Map(MapOkresFaKorygowanej, MapOkresFaKorygowanej);
        }

        private static void MapOkresFaKorygowanej(IConfigureModelMapper<JpkFa4> model)
        {
            // Follows the OpisKorekty path of each invoice in Faktury, like the other model
            // mappers in this group.
            model.ForEach(x => x.Faktury).Property(x => x.OpisKorekty.OkresFakturyKorygowanej);
        }
    }
}
