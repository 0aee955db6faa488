/*
 * Models one component as a quantity paired with a material, and derives the component's gross and
 * net value from that quantity and the material's purchase prices. Both values are computed on
 * each read, so they follow later changes to Ilosc or to the material's prices.
 */
namespace BaseClasses.Database
{
    public class CSkladnik
    {
        #region Polaja prywatne

        private decimal _ilosc;

        private CMaterial _material;

        #endregion Polaja prywatne

        #region Konstruktory

        public CSkladnik() { }

        #endregion Konstruktory

        #region Właściwości

        /// <summary>
        /// Ilość składnika
        /// </summary>
        public decimal Ilosc
        {
            get
            {
                return _ilosc;
            }
            set
            {
                _ilosc = value;
            }
        }

        /// <summary>
        /// Material stanowiący składnik
        /// </summary>
        public CMaterial Material
        {
            get
            {
                return _material;
            }
            set
            {
                _material = value;
            }
        }

        /// <summary>
        /// Wartość brutto materiału stanowiącego składnik
        /// </summary>
        public decimal WartoscBrutto
        {
            get
            {
                // With no material assigned the value is 0 rather than a null error, so a
                // half-filled component can still be summed.
                if (Material != null)
                {
                    // For example, Ilosc 2.5 with CenaZakupuBrutto 4.00 gives 10.00.
                    return Ilosc * Material.CenaZakupuBrutto;
                }
                return 0;
            }
        }

        /// <summary>
        /// Wartość netto materiału stanowiącego składnik
        /// </summary>
        public decimal WartoscNetto
        {
            get
            {
                if (Material != null)
                {
                    // Same rule as the gross value, but using the material's net purchase price.
                    return Ilosc * Material.CenaZakupuNetto;
                }
                return 0;
            }
        }
        #endregion Właściwości
    }
}
