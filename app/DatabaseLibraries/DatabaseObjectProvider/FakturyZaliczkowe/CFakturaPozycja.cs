/*
 * Stores one row's data as plain get/set properties over private fields and exposes it through
 * IWierszPrzeliczalny. None of the properties computes or validates anything: every value,
 * including the PoRabacie and Wartosc ones, is kept exactly as assigned. Code that fills an
 * instance must therefore keep those values consistent with Ilosc, VAT, Rabat and the prices.
 */
using BaseClasses.Interfaces.Entities;

namespace DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe
{
    public class CFakturaPozycja : IWierszPrzeliczalny
    {
        /// <summary>
        /// Nullable, so IdMaterialu stays null until it is assigned, and null can be stored on
        /// purpose.
        /// </summary>
        private int? _idMaterialu;
        private string _nazwaTowaru;
        private string _opisTowaru;
        private string _kodTowaru;
        private string _kodGTU;
        private string _kodPKWiU;
        private string _kodCN;
        private string _jednostka;
        /// <summary>
        /// Decimal keeps fractional quantities exactly as given, and no sign or range check is
        /// applied.
        /// </summary>
        private decimal _ilosc;
        /// <summary>
        /// An int, so only whole numbers fit here, and the setter does not check the value.
        /// </summary>
        private int _vat;

        private decimal _rabat;

        private decimal _cenaNetto;
        private decimal _cenaBrutto;

        /// <summary>
        /// These fields are independent of CenaNetto, CenaBrutto and Rabat. Setting Rabat does not
        /// update them, so a caller must assign them itself.
        /// </summary>
        private decimal _cenaNettoPoRabacie;
        private decimal _cenaBruttoPoRabacie;

        /// <summary>
        /// These are not derived from Ilosc and the prices either. For example, setting Ilosc to 2
        /// and CenaNetto to 10 leaves WartoscNetto at 0 until it is set.
        /// </summary>
        private decimal _wartoscNetto;
        private decimal _wartoscBrutto;

        private decimal _wartoscNettoPoRabacie;
        private decimal _wartoscBruttoPoRabacie;

        /// <summary>
        /// Leaves every decimal and VAT at 0, IdMaterialu at null and all strings at null, so
        /// readers of a fresh instance must handle null text.
        /// </summary>
        public CFakturaPozycja() { }

        public int? IdMaterialu
        {
            get { return _idMaterialu; }
            set { _idMaterialu = value; }
        }

        public string NazwaTowaru
        {
            get { return _nazwaTowaru; }
            set { _nazwaTowaru = value; }
        }

        public string OpisTowaru
        {
            get { return _opisTowaru; }
            set { _opisTowaru = value; }
        }

        public string KodTowaru
        {
            get { return _kodTowaru; }
            set { _kodTowaru = value; }
        }

        public string KodGTU
        {
            get { return _kodGTU; }
            set { _kodGTU = value; }
        }

        public string KodPKWiU
        {
            get { return _kodPKWiU; }
            set { _kodPKWiU = value; }
        }

        public string KodCN
        {
            get { return _kodCN; }
            set { _kodCN = value; }
        }

        public string Jednostka
        {
            get { return _jednostka; }
            set { _jednostka = value; }
        }

        public decimal Ilosc
        {
            get { return _ilosc; }
            set { _ilosc = value; }
        }

        public int VAT
        {
            get { return _vat; }
            set { _vat = value; }
        }

        public decimal Rabat
        {
            get { return _rabat; }
            set { _rabat = value; }
        }

        public decimal CenaNetto
        {
            get { return _cenaNetto; }
            set { _cenaNetto = value; }
        }

        public decimal CenaBrutto
        {
            get { return _cenaBrutto; }
            set { _cenaBrutto = value; }
        }

        public decimal CenaNettoPoRabacie
        {
            get { return _cenaNettoPoRabacie; }
            set { _cenaNettoPoRabacie = value; }
        }

        public decimal CenaBruttoPoRabacie
        {
            get { return _cenaBruttoPoRabacie; }
            set { _cenaBruttoPoRabacie = value; }
        }

        public decimal WartoscNetto
        {
            get { return _wartoscNetto; }
            set { _wartoscNetto = value; }
        }

        public decimal WartoscBrutto
        {
            get { return _wartoscBrutto; }
            set { _wartoscBrutto = value; }
        }

        public decimal WartoscNettoPoRabacie
        {
            get { return _wartoscNettoPoRabacie; }
            set { _wartoscNettoPoRabacie = value; }
        }

        public decimal WartoscBruttoPoRabacie
        {
            get { return _wartoscBruttoPoRabacie; }
            set { _wartoscBruttoPoRabacie = value; }
        }
    }
}
