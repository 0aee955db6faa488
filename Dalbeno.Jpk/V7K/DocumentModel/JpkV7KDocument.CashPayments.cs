using System.Collections.Generic;
using System.Linq;
using Dalbeno.Jpk.Common.DocumentModel;

namespace Dalbeno.Jpk.V7K.DocumentModel
{
    /// <summary>
    /// One imported cash payment: the table it goes to and its cells by column name.
    /// </summary>
    public interface IJpkCashPayment
    {
        string Section { get; }

        IDictionary<string, object> Values { get; }
    }

    /// <summary>
    /// The editor's import of cash payments: rows added to the payment tables, which a new import
    /// replaces.
    /// </summary>
    public partial class JpkV7KDocument
    {
        private readonly List<JpkTableRow> _cashPaymentRows = new List<JpkTableRow>();

        /// <summary>
        /// The months of the year up to the document's month (the header's Miesiac): 3 for March.
        /// </summary>
        public int MonthsSinceStartOfYear
        {
            get { return this[SectionNames.Naglowek][FieldNames.Miesiac].GetValueOrDefault<int>(); }
        }

        /// <summary>
        /// Removes the rows an earlier import of cash payments added.
        /// </summary>
        public void DeleteValuesFromCashPayments()
        {
            foreach (var table in Sections.OfType<JpkTable>())
            {
                foreach (var row in table.Rows.Where(_cashPaymentRows.Contains).ToList())
                    table.Rows.Remove(row);
            }
            _cashPaymentRows.Clear();
        }

        /// <summary>
        /// Adds a row for each payment, month by month, to the table the payment names (a payment
        /// for a table the document lacks is skipped), its cells set from the payment's values.
        /// </summary>
        public void UpdateValuesFromCashPayments<TKind, TPayment>(Dictionary<int, Dictionary<TKind, List<TPayment>>> paymentsByMonth)
            where TPayment : IJpkCashPayment
        {
            foreach (var payment in paymentsByMonth.OrderBy(x => x.Key).SelectMany(x => x.Value.Values).SelectMany(x => x))
            {
                var table = Sections.OfType<JpkTable>().FirstOrDefault(x => x.Name == payment.Section);
                if (table == null)
                    continue;
                var row = table.AddNewRow();
                foreach (var value in payment.Values)
                    row[value.Key].Value = value.Value;
                _cashPaymentRows.Add(row);
            }
        }
    }
}
