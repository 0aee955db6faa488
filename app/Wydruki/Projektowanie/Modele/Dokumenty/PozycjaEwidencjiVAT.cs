/*
 * Holds one VAT register line: rate text and numeric rate code, a transaction code and
 * description, and net, gross and VAT amounts in both PLN and the document currency. Eight
 * read-only rate properties spread those amounts into per-rate columns. Only the one whose code
 * matches StawkaKod gets the amounts; the others return fresh empty objects. A print layout can
 * then bind each rate column directly.
 */
using System;

namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    public class PozycjaEwidencjiVAT
    {
        public PozycjaEwidencjiVAT()
        {
        }

        /// <summary>
        /// Stawka VAT. Przyklad "8%"
        /// </summary>
        public String Stawka
        {
            get { return _stawka; }
            set { _stawka = value; }
        }

        /// <summary>
        /// Numeric rate code that selects the rate column. The text in Stawka is not read by any
        /// column property, so both must be set consistently.
        /// </summary>
        public Int32 StawkaKod
        {
            get { return _stawkaKod; }
            set { _stawkaKod = value; }
        }

        /// <summary>
        /// Each getter builds a new object on every read. Because StawkaKod defaults to 0, a line
        /// whose code was never set shows its amounts under Stawka00. For example, StawkaKod = 23
        /// fills Stawka23 and leaves the other seven columns empty.
        /// </summary>
        public StawkaPozycjiEwidencji Stawka00 { get { return StawkaKod == 0 ? StawkaFill() : StawkaEmpty(); } }
        public StawkaPozycjiEwidencji Stawka05 { get { return StawkaKod == 5 ? StawkaFill() : StawkaEmpty(); } }
        public StawkaPozycjiEwidencji Stawka07 { get { return StawkaKod == 7 ? StawkaFill() : StawkaEmpty(); } }
        public StawkaPozycjiEwidencji Stawka08 { get { return StawkaKod == 8 ? StawkaFill() : StawkaEmpty(); } }
        public StawkaPozycjiEwidencji Stawka22 { get { return StawkaKod == 22 ? StawkaFill() : StawkaEmpty(); } }
        public StawkaPozycjiEwidencji Stawka23 { get { return StawkaKod == 23 ? StawkaFill() : StawkaEmpty(); } }
        /// <summary>
        /// The NP and ZW codes come from StawkiVATHelper.ToInt rather than literals, so the value
        /// stored in StawkaKod must be produced the same way.
        /// </summary>
        public StawkaPozycjiEwidencji StawkaNP { get { return StawkaKod == BaseClasses.StawkiVATHelper.ToInt(BaseClasses.StawkiVAT.NP) ? StawkaFill() : StawkaEmpty(); } }
        public StawkaPozycjiEwidencji StawkaZW { get { return StawkaKod == BaseClasses.StawkiVATHelper.ToInt(BaseClasses.StawkiVAT.ZW) ? StawkaFill() : StawkaEmpty(); } }

        /// <summary>
        /// Kod operacji
        /// </summary>
        public string TransakcjaKod
        {
            get { return _transakcjaKod; }
            set { _transakcjaKod = value; }
        }

        public string TransakcjaOpis
        {
            get { return _transakcjaOpis; }
            set { _transakcjaOpis = value; }
        }

        /// <summary>
        /// Amounts in the document currency, kept alongside the PLN amounts below.
        /// </summary>
        public decimal Waluta_WartoscBrutto { get => _walutaWartoscBrutto; set => _walutaWartoscBrutto = value; }
        public decimal Waluta_WartoscNetto { get => _walutaWartoscNetto; set => _walutaWartoscNetto = value; }
        public decimal Waluta_WartoscVat { get => _walutaWartoscVat; set => _walutaWartoscVat = value; }

        public Decimal WartoscBruttoPLN
        {
            get { return _wartoscBruttoPLN; }
            set { _wartoscBruttoPLN = value; }
        }

        public Decimal WartoscNettoPLN
        {
            get { return _wartoscNettoPLN; }
            set { _wartoscNettoPLN = value; }
        }

        public Decimal WartoscVatPLN
        {
            get { return _wartoscVatPLN; }
            set { _wartoscVatPLN = value; }
        }

        /// <summary>
        /// Copies both the PLN and currency amounts as they are at the moment of reading.
        /// </summary>
        private StawkaPozycjiEwidencji StawkaFill()
        {
            return new StawkaPozycjiEwidencji()
            {
                Netto = WartoscNettoPLN,
                Brutto = WartoscBruttoPLN,
                VAT = WartoscVatPLN,
                WalutaNetto = Waluta_WartoscNetto,
                WalutaBrutto = Waluta_WartoscBrutto,
                WalutaVAT = Waluta_WartoscVat
            };
        }
        /// <summary>
        /// Used for every rate column that does not match StawkaKod.
        /// </summary>
        private StawkaPozycjiEwidencji StawkaEmpty()
        {
            return new StawkaPozycjiEwidencji();
        }

        private String _stawka;
        private Int32 _stawkaKod = 0;
        private String _transakcjaKod;
        private String _transakcjaOpis;
        private Decimal _walutaWartoscBrutto;
        private Decimal _walutaWartoscNetto;
        private Decimal _walutaWartoscVat;
        private Decimal _wartoscBruttoPLN;
        private Decimal _wartoscNettoPLN;
        private Decimal _wartoscVatPLN;
    }
}
