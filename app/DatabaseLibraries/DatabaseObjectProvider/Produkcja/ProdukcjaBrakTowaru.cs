/*
 * Describes a production operation for a shortage of a material: the constructor tags it as
 * OperationType.BrakTowaru, and it carries the missing quantity and the material.
 */
#region

using BaseClasses.Database;

#endregion

namespace DatabaseLibraries.DatabaseObjectProvider.Produkcja
{
    public class ProdukcjaBrakTowaru : OperacjaProdukcji
    {
        public ProdukcjaBrakTowaru()
        {
            OperationType = OperationType.BrakTowaru;
        }

        /// <summary>
        ///     Ilość brakująca
        /// </summary>
        public decimal BrakujacaIlosc { get; set; }

        /// <summary>
        ///     Towar
        /// </summary>
        public CMaterial Towar { get; set; }
    }
}
