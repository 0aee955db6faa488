
/*
 * Holds one stock shortage in a production operation: the missing quantity and the CMaterial it
 * concerns. The constructor sets OperationType to BrakTowaru on every instance, so callers need
 * not set it.
 */
using BaseClasses.Database;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Projekty;

namespace DatabaseLibraries.DatabaseObjectProvider.Produkcja
{
    public class ProdukcjaBrakTowaru : OperacjaProdukcji
    {
        decimal brakujacaIlosc;
        CMaterial towar;

        public ProdukcjaBrakTowaru()
        {
            OperationType = OperationType.BrakTowaru;
        }

        public decimal BrakujacaIlosc
        {
            get { return brakujacaIlosc; }
            set { brakujacaIlosc = value; }
        }

        public CMaterial Towar
        {
            get { return towar; }
            set { towar = value; }
        }
    }
}
