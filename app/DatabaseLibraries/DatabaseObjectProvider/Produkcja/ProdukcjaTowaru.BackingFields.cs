
/*
 * Abstract base for production operations on one product. It adds a product id and a decimal
 * quantity to OperacjaProdukcji and stores both as given, with no checks.
 */
using BaseClasses.Database;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.Produkcja
{
    internal abstract class ProdukcjaTowaru : OperacjaProdukcji
    {
        int idTowaru;
        decimal ilosc;

        protected ProdukcjaTowaru()
        {
        }

        public int IdTowaru
        {
            get { return this.idTowaru; }
            set { idTowaru = value; }
        }

        public decimal Ilosc
        {
            get { return this.ilosc; }
            set { this.ilosc = value; }
        }
    }
}
