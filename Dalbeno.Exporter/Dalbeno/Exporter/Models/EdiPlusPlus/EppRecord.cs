/*
 * Base for record classes: GetOrderedFields uses reflection to turn a subclass's Index-tagged
 * public properties into an object array sorted by Index.
 */
using System.Linq;
using System.Reflection;

namespace Dalbeno.Exporter.Models.EdiPlusPlus
{
    public abstract class EppRecord
    {
        protected EppRecord()
        {
        }

        public object[] GetOrderedFields()
        {
            return
                GetType()
                    .GetProperties(BindingFlags.Instance | BindingFlags.Public)
                    .Where(x =>
                        x.GetCustomAttributes(typeof (IndexAttribute), true).Any()
                    )
                    .OrderBy(x => LastIndex(x))
                    .ToArray()
                    .Select(x => x.GetValue(this, new object[0]))
                    .ToArray();
        }

        /// <summary>
        /// Reads the first IndexAttribute, which always exists because GetOrderedFields passes only
        /// properties that carry one; on equal indexes, OrderBy is stable and keeps reflection
        /// order.
        /// </summary>
        private static int LastIndex(PropertyInfo pi)
        {
            var attr = pi.GetCustomAttributes(typeof (IndexAttribute), true).OfType<IndexAttribute>().First();
            return attr == null ? int.MaxValue : attr.GetIndex();
        }
    }
}
