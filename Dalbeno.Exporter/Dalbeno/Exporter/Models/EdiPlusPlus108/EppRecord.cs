/*
 * Base for record types whose Width-tagged properties are read by reflection and returned as
 * values in Width order.
 */
using System.Linq;

namespace Dalbeno.Exporter.Models.EdiPlusPlus108
{
    public abstract class EppRecord
    {
        protected EppRecord()
        {
        }

        public object[] GetOrderedFields()
        {
            // Properties without Width, such as the list properties of the section records, are
            // skipped.
            return GetType().GetProperties().Where(property => property.GetCustomAttributes(typeof(WidthAttribute), true).Any()).OrderBy(property => property.GetCustomAttributes(typeof(WidthAttribute), true).OfType<WidthAttribute>().First().GetWidth()).ToArray().Select(property => property.GetValue(this, new object[] { })).ToArray();
        }
    }
}
