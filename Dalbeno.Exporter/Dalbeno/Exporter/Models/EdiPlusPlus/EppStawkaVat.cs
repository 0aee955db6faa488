/*
 * Defines VAT rates as enumeration-type values that carry a symbol, a display name and a
 * percentage, with fixed instances for special rates and Procentowa for ordinary percentages.
 */
using System.Globalization;
using Dalbeno.Exporter.Models.EdiPlusPlus.EnumerationTypes;

namespace Dalbeno.Exporter.Models.EdiPlusPlus
{
    public class EppStawkaVat : EnumerationType<string, EppStawkaVat>
    {
        private readonly decimal wartoscProcent;

        private EppStawkaVat(string symbol, string nazwa, decimal wartoscProcent)
            : base(symbol, nazwa)
        {
            this.wartoscProcent = wartoscProcent;
        }

        /// <summary>
        /// Nieopodatkowany uses 0 and the other special rates use negative numbers from -1 to -5 in
        /// WartoscProcent in place of a real percentage.
        /// </summary>
        public static readonly EppStawkaVat Nieopodatkowany = new EppStawkaVat("Nie opod.", "Nieopodatkowany", 0.00m);
        public static readonly EppStawkaVat Zwolniony = new EppStawkaVat("Zwol.", "Zwolniony", -1.00m);
        public static readonly EppStawkaVat Eksportowy = new EppStawkaVat("Eksp.", "Eksportowy", -2.00m);
        public static readonly EppStawkaVat Unijny = new EppStawkaVat("ZW UE", "Unijny", -3.00m);
        public static readonly EppStawkaVat NiePodlegajacyOdliczeniu = new EppStawkaVat("np", "Niepodlegający odliczeniu", -4.00m);
        public static readonly EppStawkaVat OdwrotneObciazenie = new EppStawkaVat("oo", "Odwrócone obciążenie", -5.00m);

        public decimal WartoscProcent
        {
            get { return wartoscProcent; }
        }

        public string Symbol
        {
            get { return Value; }
        }

        /// <summary>
        /// Builds a new instance on each call: the symbol uses the invariant culture, so 8.5m gives
        /// "8.5", while the name uses the current culture's percent format.
        /// </summary>
        public static EppStawkaVat Procentowa(decimal stawkaProcent)
        {
            return new EppStawkaVat(stawkaProcent.ToString(CultureInfo.InvariantCulture), stawkaProcent.ToString("P"), stawkaProcent);
        }
    }
}
