/*
 * Plain data holder that links a transaction identifier to two integer rates, one from the invoice
 * and one from the register. Nothing here checks whether the two rates agree.
 */
namespace BaseClasses.Models.Autoksiegowanie
{
    public class StawkaTransakcja
    {
        #region Constructors and attributes

        public StawkaTransakcja()
        {
        }

        /// <summary>
        /// Stored exactly as set, with 0 as the default.
        /// </summary>
        private int stawkaFaktura;

        private int stawkaRejestr;

        /// <summary>
        /// Null until set, since the constructor assigns nothing.
        /// </summary>
        private string transakcja;

        public int StawkaFaktura
        {
            get
            {
                return this.stawkaFaktura;
            }

            set
            {
                this.stawkaFaktura = value;
            }
        }

        public int StawkaRejestr
        {
            get
            {
                return this.stawkaRejestr;
            }

            set
            {
                this.stawkaRejestr = value;
            }
        }

        public string Transakcja
        {
            get
            {
                return this.transakcja;
            }

            set
            {
                this.transakcja = value;
            }
        }

        #endregion Constructors and attributes
    }
}
