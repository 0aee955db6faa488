/*
 * Static helpers for the partial JPK_FA 3 form configurator that set up the P_12 column, the
 * invoice-row control section, the orders group and the additional group. Each helper receives a
 * configurator from its caller and sets captions, display flags and mappings. Most mappings call
 * Map with two lambdas: the first reads the Model.JpkFa3 side and the second reads the JPK schema
 * side. The order table and both control sections all read the model's Zamowienia list, so their
 * counts and totals come from the same collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Fa3.DocumentModel.Converters;
using Dalbeno.Jpk.Fa3.Model;
using Dalbeno.Jpk.Fa3.Schema;
using Dalbeno.Jpk.Common.Mapping.Converters;

namespace Dalbeno.Jpk.Fa3.DocumentModel
{
    /// <summary>
    /// Konfigurator formatki dokumentu JPK_FA 3.
    /// </summary>
    internal sealed partial class JpkFa3DocumentConfigurator
        : DocumentConfiguration2<Model.JpkFa3, JPK, JpkFa3Document>
    {
        #region metody

        private static void ConfigureP12Column(ColumnConfigurator<Model.JpkFa3, JPK, JpkFa3Document> cfg)
        {
            cfg.Caption("P_12");
            cfg.Editable(true);
            cfg.Columns(new List<object>{"P_1", "P_2A", "P_2AZ", "P_2B", "P_2B", "P_3A", "P_3B", "P_3C", "P_3D", "P_4A"});
            // Each order's DalbenoId is mapped onto the P_12 of an invoice row through
            // P12ValueConverter.
            cfg.Map(
                m => m.ForEach(x => x.Zamowienia).Property(x => x.DalbenoId),
                s => s.ForEach(x => x.FakturaWiersz).Property(x => x.P_12).ConvertUsing<P12ValueConverter>());
        }

        private static void ConfigureInvoiceRowsSection(SectionConfigurator<Model.JpkFa3, JPK, JpkFa3Document> section)
        {
            section.ConfigureField("InvoiceCount", typeof(Int32), cfg =>
            {
                cfg.Caption("LiczbaWierszyFaktur");
                // The row count is the number of orders in the model, not a separate counter, and
                // StringToInt32Converter sits on the schema side, so three orders pair with a
                // LiczbaWierszyFaktur of 3.
                cfg.Map(
                    m => m.Property(x => x.Zamowienia.Count),
                    s => s.Property(x => x.FakturaWierszCtrl.LiczbaWierszyFaktur).ConvertUsing<StringToInt32Converter>());
            });
            section.ConfigureField("InvoiceTotalAmount", typeof(Decimal), cfg =>
            {
                cfg.Caption("WartoscWierszyFaktur");
                // The net total comes straight from SumaWartoscNetto and is mapped without a
                // converter.
                cfg.Map(
                    m => m.Property(x => x.SumaWartoscNetto),
                    s => s.Property(x => x.FakturaWierszCtrl.WartoscWierszyFaktur));
            });
        }

        private static void ConfigureOrdersGroup(GroupConfigurator<Model.JpkFa3, JPK, JpkFa3Document> group)
        {
            group.ConfigureTable("Zamówienia", "NrFakturyZaliczkowej", cfg =>
            {
                cfg.ConfigureColumn("DalbenoId", typeof(String), x =>
                {
                    // This column has no border and is never summed, and its schema side is
                    // Ignored, so DalbenoId exists only in the form and has no Zamowienie field.
                    x.ShowBorder(false);
                    x.IsSum(false);
                    x.Map(
                        m => m.ForEach(z => z.Zamowienia).Property(z => z.DalbenoId),
                        s => s.Ignored());
                });
                cfg.ConfigureColumn("NrFakturyZaliczkowej", typeof(String), x =>
                {
                    x.Caption("NrFakturyZaliczkowej");
                    // Each order's NrFakturyZaliczkowej pairs with P_2AZ of the Zamowienie element
                    // at the same position in the ForEach.
                    x.Map(
                        m => m.ForEach(z => z.Zamowienia).Property(z => z.NrFakturyZaliczkowej),
                        s => s.ForEach(z => z.Zamowienie).Property(z => z.P_2AZ));
                });
                cfg.ConfigureColumn("WartoscZamowienia", typeof(Decimal), x =>
                {
                    x.Caption("WartoscZamowienia");
                    x.Map(
                        m => m.ForEach(z => z.Zamowienia).Property(z => z.WartoscBrutto),
                        s => s.ForEach(z => z.Zamowienie).Property(z => z.WartoscZamowienia));
                });
            });

            group.ConfigureSection("ZamowienieCtrl", "ZamowienieCtrl", section =>
            {
                section.ConfigureField("OrderCount", typeof(Int32), cfg =>
                {
                    cfg.Caption("LiczbaZamowien");
                    // The order count is taken from Zamowienia.Count, the same source the
                    // invoice-row count uses, and goes through the same string converter.
                    cfg.Map(
                        m => m.Property(x => x.Zamowienia.Count),
                        s => s.Property(x => x.ZamowienieCtrl.LiczbaZamowien).ConvertUsing<StringToInt32Converter>());
                });

                section.ConfigureField("OrderTotalAmount", typeof(Decimal), cfg =>
                {
                    cfg.Caption("WartoscZamowien");
                    cfg.Map(
                        m => m.Property(x => x.Zamowienia.Sum(z => z.WartoscBrutto)),
                        s => s.Property(x => x.ZamowienieCtrl.WartoscZamowien));
                });
            });
        }

        private static void ConfigureAdditionalGroup(GroupConfigurator<Model.JpkFa3, JPK, JpkFa3Document> group)
        {
            // Column setup is delegated to ConfigureAdditionalTable, and "Dodatkowe" is passed as
            // both table arguments.
            group.ConfigureTable("Dodatkowe", "Dodatkowe", ConfigureAdditionalTable);
        }
        #endregion
    }
}
