/*
 * Holds one row made of a VAT rate and its amounts, exported through the inherited
 * GetOrderedFields as 18 values ordered by Index. The rate object itself carries no Index tag, so
 * it is exported only through its symbol and percentage at positions 1 and 2. Every amount is a
 * plain decimal with no derivation between amounts, so an unset amount exports as 0.
 */
namespace Dalbeno.Exporter.Models.EdiPlusPlus
{
    public class EppZawartoscDokumentObrotowy : EppRecord
    {
        /// <summary>
        /// Sets nothing, so StawkaVat is null until assigned; reading StawkaVatSymbol or
        /// StawkaVatWartoscProcent then throws a NullReferenceException, which makes
        /// GetOrderedFields fail, so the rate must be assigned first.
        /// </summary>
        public EppZawartoscDokumentObrotowy()
        {
            
        }

        private EppStawkaVat _stawkaVat;
        private decimal _wartoscNetto;
        private decimal _wartoscVat;
        private decimal _wartoscBrutto;
        private decimal _wartoscNettoOgolnaKoncowa;
        private decimal _wartoscVatOgolnaKoncowa;
        private decimal _wartoscBruttoOgolnaKoncowa;
        private decimal _wartoscNettoPoprzednichZaliczek;
        private decimal _wartoscVatPoprzednichZaliczek;
        private decimal _wartoscBruttoPoprzednichZaliczek;
        private decimal _wartoscNettoWPlnPoprzednichZaliczek;
        private decimal _wartoscVatWPlnPoprzednichZaliczek;
        private decimal _wartoscBruttoWPlnPoprzednichZaliczek;
        private decimal _wartoscNettoMarzy;
        private decimal _wartoscVatMarzy;
        private decimal _wartoscBruttoMarzy;
        private decimal _wartoscNabycia;

        /// <summary>
        /// Has no Index attribute, so GetOrderedFields skips it and exports the rate through the
        /// two read-only properties below instead.
        /// </summary>
        public EppStawkaVat StawkaVat
        {
            get { return _stawkaVat; }
            set { _stawkaVat = value; }
        }

        /// <summary>
        /// Read-only and recomputed from StawkaVat on each read; with Zwolniony this yields "Zwol."
        /// here and -1.00 at position 2.
        /// </summary>
        [Index(1)]
        public string StawkaVatSymbol
        {
            get { return StawkaVat.Symbol; }
        }

        [Index(2)]
        public decimal StawkaVatWartoscProcent
        {
            get { return StawkaVat.WartoscProcent; }
        }

        /// <summary>
        /// Net, VAT and gross are stored separately and nothing computes one from the others, so
        /// setting 100 net and 23 VAT with gross left unset exports gross as 0.
        /// </summary>
        [Index(3)]
        public decimal WartoscNetto
        {
            get { return _wartoscNetto; }
            set { _wartoscNetto = value; }
        }

        [Index(4)]
        public decimal WartoscVat
        {
            get { return _wartoscVat; }
            set { _wartoscVat = value; }
        }

        [Index(5)]
        public decimal WartoscBrutto
        {
            get { return _wartoscBrutto; }
            set { _wartoscBrutto = value; }
        }

        /// <summary>
        /// Indexes 6 to 17 hold four more net, VAT and gross triples in the same order, for the
        /// OgolnaKoncowa, PoprzednichZaliczek, WPlnPoprzednichZaliczek and Marzy groups; each value
        /// is set on its own.
        /// </summary>
        [Index(6)]
        public decimal WartoscNettoOgolnaKoncowa
        {
            get { return _wartoscNettoOgolnaKoncowa; }
            set { _wartoscNettoOgolnaKoncowa = value; }
        }

        [Index(7)]
        public decimal WartoscVatOgolnaKoncowa
        {
            get { return _wartoscVatOgolnaKoncowa; }
            set { _wartoscVatOgolnaKoncowa = value; }
        }

        [Index(8)]
        public decimal WartoscBruttoOgolnaKoncowa
        {
            get { return _wartoscBruttoOgolnaKoncowa; }
            set { _wartoscBruttoOgolnaKoncowa = value; }
        }

        [Index(9)]
        public decimal WartoscNettoPoprzednichZaliczek
        {
            get { return _wartoscNettoPoprzednichZaliczek; }
            set { _wartoscNettoPoprzednichZaliczek = value; }
        }

        [Index(10)]
        public decimal WartoscVatPoprzednichZaliczek
        {
            get { return _wartoscVatPoprzednichZaliczek; }
            set { _wartoscVatPoprzednichZaliczek = value; }
        }

        [Index(11)]
        public decimal WartoscBruttoPoprzednichZaliczek
        {
            get { return _wartoscBruttoPoprzednichZaliczek; }
            set { _wartoscBruttoPoprzednichZaliczek = value; }
        }

        /// <summary>
        /// The WPln group is its own set of fields; nothing here converts the amounts of the
        /// previous group into it.
        /// </summary>
        [Index(12)]
        public decimal WartoscNettoWPlnPoprzednichZaliczek
        {
            get { return _wartoscNettoWPlnPoprzednichZaliczek; }
            set { _wartoscNettoWPlnPoprzednichZaliczek = value; }
        }

        [Index(13)]
        public decimal WartoscVatWPlnPoprzednichZaliczek
        {
            get { return _wartoscVatWPlnPoprzednichZaliczek; }
            set { _wartoscVatWPlnPoprzednichZaliczek = value; }
        }

        [Index(14)]
        public decimal WartoscBruttoWPlnPoprzednichZaliczek
        {
            get { return _wartoscBruttoWPlnPoprzednichZaliczek; }
            set { _wartoscBruttoWPlnPoprzednichZaliczek = value; }
        }

        [Index(15)]
        public decimal WartoscNettoMarzy
        {
            get { return _wartoscNettoMarzy; }
            set { _wartoscNettoMarzy = value; }
        }

        [Index(16)]
        public decimal WartoscVatMarzy
        {
            get { return _wartoscVatMarzy; }
            set { _wartoscVatMarzy = value; }
        }

        [Index(17)]
        public decimal WartoscBruttoMarzy
        {
            get { return _wartoscBruttoMarzy; }
            set { _wartoscBruttoMarzy = value; }
        }

        /// <summary>
        /// Last exported value, at Index 18, which is element 17 of the array.
        /// </summary>
        [Index(18)]
        public decimal WartoscNabycia
        {
            get { return _wartoscNabycia; }
            set { _wartoscNabycia = value; }
        }
    }
}
