/*
 * Sets up one worksheet of the JPK FA4 document with ten columns, each pairing a mapping over the
 * JpkFa4 invoices (Faktury) with one over the schema's Faktura entries. P_20, P_21 and P_22 use
 * the constant false for every model invoice, while the other seven ignore the model side and bind
 * only the schema property.
 */
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Fa4.Model;
using Dalbeno.Jpk.Fa4.Schema;

namespace Dalbeno.Jpk.Fa4.DocumentModel
{
    internal sealed partial class JpkFa4DocumentConfigurator : DocumentConfigurator<JpkFa4, JPK, JpkFa4Document>
    {
        /// <summary>
        /// The factory is passed to the base constructor first, so the Sheet and Column calls below
        /// run on an already initialised configurator.
        /// </summary>
        public JpkFa4DocumentConfigurator(IWorksheetBuilderFactory worksheetBuilderFactory)
            : base(worksheetBuilderFactory)
        {

            // Each Column call returns the same sheet builder, so all ten columns chain onto this
            // one sheet.
            this.Sheet(Constants.FirstLineSheetName)
                .Column(c =>
                {
                    // The first lambda visits each Faktury item and supplies false instead of
                    // reading a value; the second names P_20 on each schema Faktura.
                    c.Header("P_20");
                    c.Map(
                        m => m.ForEach(x => x.Faktury).UseConstant(false),
                        s => s.ForEach(x => x.Faktura).Property(x => x.P_20));
                })
                .Column(c =>
                {
                    // Ignored gives the model side no mapping, so only P_20B on each schema
                    // Faktura is bound for this column.
                    c.Header("P_20B");
                    c.Map(
                        m => m.Ignored(),
                        s => s.ForEach(x => x.Faktura).Property(x => x.P_20B));
                })
                .Column(c =>
                {
                    c.Header("P_21");
                    c.Map(
                        m => m.ForEach(x => x.Faktury).UseConstant(false),
                        s => s.ForEach(x => x.Faktura).Property(x => x.P_21));
                })
                .Column(c =>
                {
                    c.Header("P_21A");
                    c.Map(
                        m => m.Ignored(),
                        s => s.ForEach(x => x.Faktura).Property(x => x.P_21A));
                })
                .Column(c =>
                {
                    c.Header("P_21B");
                    c.Map(
                        m => m.Ignored(),
                        s => s.ForEach(x => x.Faktura).Property(x => x.P_21B));
                })
                .Column(c =>
                {
                    c.Header("P_21C");
                    c.Map(
                        m => m.Ignored(),
                        s => s.ForEach(x => x.Faktura).Property(x => x.P_21C));
                })
                .Column(c =>
                {
                    c.Header("P_22");
                    c.Map(
                        m => m.ForEach(x => x.Faktury).UseConstant(false),
                        s => s.ForEach(x => x.Faktura).Property(x => x.P_22));
                })
                .Column(c =>
                {
                    c.Header("P_22A");
                    c.Map(
                        m => m.Ignored(),
                        s => s.ForEach(x => x.Faktura).Property(x => x.P_22A));
                })
                .Column(c =>
                {
                    c.Header("P_22B");
                    c.Map(
                        m => m.Ignored(),
                        s => s.ForEach(x => x.Faktura).Property(x => x.P_22B));
                })
                .Column(c =>
                {
                    // Last column in the chain; the statement ends after it, closing the sheet's
                    // definition.
                    c.Header("P_22C");
                    c.Map(
                        m => m.Ignored(),
                        s => s.ForEach(x => x.Faktura).Property(x => x.P_22C));
                });
        }


    }
}
