/*
 * Models VAT rates as enumeration instances keyed by a string symbol. Six fixed special rates
 * carry zero or negative WartoscProcent markers, and Procentowa builds a new instance for any
 * numeric rate.
 */
using Dalbeno.Exporter.Models.EdiPlusPlus.EnumerationTypes;
using System.Globalization;

namespace Dalbeno.Exporter.Models.EdiPlusPlus108
{
    public class EppStawkaVat : EnumerationType<string, EppStawkaVat>
    {
        public static readonly EppStawkaVat Nieopodatkowany = new EppStawkaVat("NP", "Nieopodatkowany", 0.00M);

        public static readonly EppStawkaVat Zwolniony = new EppStawkaVat("ZW", "Zwolniony", -1.00M);

        public static readonly EppStawkaVat Eksportowy = new EppStawkaVat("EXP", "Eksportowy", -2.00M);

        public static readonly EppStawkaVat Unijny = new EppStawkaVat("UE", "Unijny", -3.00M);

        public static readonly EppStawkaVat NiePodlegajacyOdliczeniu = new EppStawkaVat("0 KR", "NiePodlegajacyOdliczeniu", -4.00M);

        public static readonly EppStawkaVat OdwrotneObciazenie = new EppStawkaVat("oo", "OdwrotneObciazenie", -5.00M);

        public decimal WartoscProcent { get; }

        public string Symbol { get { return Value; } }

        private EppStawkaVat(string symbol, string name, decimal wartoscProcent) : base(symbol, name)
        {
            WartoscProcent = wartoscProcent;
        }

        /// <summary>
        /// The symbol uses the invariant culture and keeps the decimal's scale, while the name uses
        /// the current culture's F format. For example, 23.00M gives symbol "23.00" and 23M gives
        /// "23"; with a comma separator the name is "23,00".
        /// </summary>
        public static EppStawkaVat Procentowa(decimal stawkaProcent)
        {
            return new EppStawkaVat(
                    stawkaProcent.ToString(CultureInfo.InvariantCulture),
                    stawkaProcent.ToString("F"),
                    stawkaProcent);
        }
    }
}
