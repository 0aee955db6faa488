/*
 * Sets up part of the document configurator by defining invoice-level columns. Each column gets
 * its name from a JpkFa3Document member and pairs a model selector with a schema selector. On both
 * sides the selector goes through the invoices: Faktury on the model and Faktura on the schema. It
 * then points at one value per invoice, so each column links one model value to one schema field.
 * Most columns take an amount, a flag or an exemption basis as it stands; only P_19 is computed
 * from other model values.
 */
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Fa3.Model;
using Dalbeno.Jpk.Fa3.Schema;

namespace Dalbeno.Jpk.Fa3.DocumentModel
{
    internal sealed partial class JpkFa3DocumentConfigurator : DocumentConfiguratorBase<JpkFa3, JPK, JpkFa3Document>
    {
        /// <summary>
        /// Each Column call sets up one column. Its name comes from nameof, so renaming a
        /// JpkFa3Document member renames the column along with it.
        /// </summary>
        private void ConfigureColumns()
        {
            Column(column =>
            {
                column.Name($"{nameof(JpkFa3Document.P_13_7)}");
                // The model side reads the net amount from the invoice's StawkaZw object rather
                // than from a property on the invoice itself.
                column.Map(
                    (m => m.ForEach(x => x.Faktury)
                        .Property(faktura => faktura.StawkaZw.KwotaNetto)),
                    (schema => schema.ForEach(x => x.Faktura)
                        .Property(faktura => faktura.P_13_7)));
            });

            Column(column =>
            {
                column.Name($"{nameof(JpkFa3Document.P_15)}");
                column.Map(
                    (m => m.ForEach(x => x.Faktury)
                        .Property(faktura => faktura.RazemBrutto)),
                    (schema => schema.ForEach(x => x.Faktura)
                        .Property(faktura => faktura.P_15)));
            });

            Column(column =>
            {
                column.Name($"{nameof(JpkFa3Document.P_16)}");
                column.Map(
                    (m => m.ForEach(x => x.Faktury)
                        .Property(faktura => faktura.IsMetodaKasowa)),
                    (schema => schema.ForEach(x => x.Faktura)
                        .Property(faktura => faktura.P_16)));
            });

            Column(column =>
            {
                column.Name($"{nameof(JpkFa3Document.P_17)}");
                column.Map(
                    (m => m.ForEach(x => x.Faktury)
                        .Property(faktura => faktura.IsSamofakturowanie)),
                    (schema => schema.ForEach(x => x.Faktura)
                        .Property(faktura => faktura.P_17)));
            });

            Column(column =>
            {
                column.Name($"{nameof(JpkFa3Document.P_18)}");
                column.Map(
                    (m => m.ForEach(x => x.Faktury)
                        .Property(faktura => faktura.IsOdwrotneObciazenie)),
                    (schema => schema.ForEach(x => x.Faktura)
                        .Property(faktura => faktura.P_18)));
            });

            Column(column =>
            {
                column.Name($"{nameof(JpkFa3Document.P_18A)}");
                column.Map(
                    m => m.ForEach(x => x.Faktury)
                        .Property(faktura => faktura.IsSplitPayment),
                    schema => schema.ForEach(x => x.Faktura)
                        .Property(faktura => faktura.P_18A));
            });

            Column(column =>
            {
                column.Name($"{nameof(JpkFa3Document.P_19)}");
                // P_19 is true when at least one of the three exemption bases is non-null. For
                // example, if only PodstawaZwolnieniaB is set, then P_19 is true and P_19B gets
                // that value. P_19A's model value stays null.
                column.Map(
                    m => m.ForEach(x => x.Faktury)
                        .Property(faktura => faktura.PodstawaZwolnieniaA != null || faktura.PodstawaZwolnieniaB != null || faktura.PodstawaZwolnieniaC != null),
                    schema => schema.ForEach(x => x.Faktura)
                        .Property(faktura => faktura.P_19));
            });

            Column(column =>
            {
                column.Name($"{nameof(JpkFa3Document.P_19A)}");
                // P_19A and P_19B take the exemption basis values themselves, not a flag. Their
                // presence therefore follows the model data and is separate from the P_19 result.
                column.Map(
                    m => m.ForEach(x => x.Faktury)
                        .Property(faktura => faktura.PodstawaZwolnieniaA),
                    schema => schema.ForEach(x => x.Faktura)
                        .Property(faktura => faktura.P_19A));
            });

            Column(column =>
            {
                column.Name($"{nameof(JpkFa3Document.P_19B)}");
                column.Map(
                    m => m.ForEach(x => x.Faktury)
                        .Property(faktura => faktura.PodstawaZwolnieniaB),
                    schema => schema.ForEach(x => x.Faktura)
                        .Property(faktura => faktura.P_19B));
            });
        }
    }
}
