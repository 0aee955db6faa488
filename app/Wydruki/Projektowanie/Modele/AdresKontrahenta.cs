/*
 * A report data model that pairs a Podmiot with the contractor's description through plain get/set
 * properties. It inherits custom-field storage from BaseDataModel, and the attribute names the
 * provider of its calculated fields.
 */
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
using Wydruki.PolaDodatkowe.Providers;
using Wydruki.Projektowanie.Modele.Dokumenty;

namespace Wydruki.Projektowanie.Modele
{
    [CalculatedFieldsProvider(typeof(AdresKontrahentaCalculatedFieldsProvider))]
    public class AdresKontrahenta : BaseDataModel
    {
        private Podmiot _podmiot;
        private OpisKontrahenta _kontrahent;

        public Podmiot Podmiot
        {
            get { return _podmiot; }
            set { _podmiot = value; }
        }
        public OpisKontrahenta Kontrahent
        {
            get { return _kontrahent; }
            set { _kontrahent = value; }
        }
    }
}
