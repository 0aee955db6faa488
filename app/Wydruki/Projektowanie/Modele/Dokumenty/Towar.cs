/*
 * Wraps a single OpisTowaru in a BaseDataModel, and its attribute names
 * TowarCalculatedFieldsProvider as the provider type linked to this model; the class itself
 * computes nothing.
 */
using Wydruki.PolaDodatkowe.Providers;

namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    [CalculatedFieldsProvider(typeof(TowarCalculatedFieldsProvider))]
    public class Towar : BaseDataModel
    {
        private OpisTowaru opisTowaru;

        public OpisTowaru OpisTowaru
        {
            get { return opisTowaru; }
            set { opisTowaru = value; }
        }
    }
}
