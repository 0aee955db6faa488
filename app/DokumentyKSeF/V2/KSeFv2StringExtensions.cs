/*
 * Maps payment-method text and integer VAT rate codes to the e-invoice schema's enum values. The
 * payment rules are tried in a fixed order, so text matching several rules gets the first match.
 * The two rate methods complement each other. With proceduraOSS set, only the numeric rate is
 * filled and the enum rate is null. Otherwise the numeric rate is null and the enum rate is
 * filled, or null for an unknown code.
 */
using BaseClasses;
using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;

namespace DokumentyKSeF.V2
{
    public static class KSeFv2StringExtensions
    {
        /// <summary>
        /// Matching ignores case. "gotówka", "bon" and "czek" must match the whole text, "karta"
        /// and "przelew" only need to be a prefix, and "mobilna" and "kredyt" may appear anywhere.
        /// For example, "karta kredytowa" yields KartaPłatnicza because the prefix check runs
        /// before the "kredyt" check. Text matching no rule falls back to Inna. A null value passes
        /// the first Equals and then throws at StartsWith.
        /// </summary>
        public static TFormaPlatnosciEx AsFormaPlatnosciEx(this string value)
        {
            if (string.Equals(value, "gotówka", System.StringComparison.InvariantCultureIgnoreCase))
                return TFormaPlatnosciEx.Gotówka;

            if (value.StartsWith("karta", System.StringComparison.InvariantCultureIgnoreCase))
                return TFormaPlatnosciEx.KartaPłatnicza;

            if (value.StartsWith("przelew", System.StringComparison.InvariantCultureIgnoreCase))
                return TFormaPlatnosciEx.Przelew;

            if (string.Equals(value, "bon", System.StringComparison.InvariantCultureIgnoreCase))
                return TFormaPlatnosciEx.BonŻywnościowy;

            if (string.Equals(value, "czek", System.StringComparison.InvariantCultureIgnoreCase))
                return TFormaPlatnosciEx.Czek;

            if (value.ToLower().Contains("mobilna"))
                return TFormaPlatnosciEx.PłatnośćMobilna;

            if (value.ToLower().Contains("kredyt"))
                return TFormaPlatnosciEx.Kredyt;

            return TFormaPlatnosciEx.Inna;
        }

        /// <summary>
        /// Returns the result of StawkiVATHelper.ToCalculation only under proceduraOSS, and null
        /// otherwise, as the counterpart to AsStawkaPodatku.
        /// </summary>
        public static decimal? AsStawkaPodatkuOSS(this int value, bool proceduraOSS)
        {
            if (proceduraOSS)
            {
                return new decimal?(StawkiVATHelper.ToCalculation(value));
            }

            return null;
        }

        public static TStawkaPodatku? AsStawkaPodatku(this int value, bool proceduraOSS)
        {
            if (proceduraOSS)
                return null;

            // Plain percentages map directly, so 23 yields Item23.
            switch (value)
            {
#pragma warning disable CS0618 // Type or member is obsolete
                case 0: return TStawkaPodatku.Item0;
                case 3: return TStawkaPodatku.Item3;
                case 4: return TStawkaPodatku.Item4;
                case 5: return TStawkaPodatku.Item5;
#pragma warning restore CS0618 // Type or member is obsolete
                case 7:
                    return TStawkaPodatku.Item7;
                case 8:
                    return TStawkaPodatku.Item8;
                case 22:
                    return TStawkaPodatku.Item22;
                case 23:
                    return TStawkaPodatku.Item23;
                default:
                    // Any other int is read as a StawkiVAT code. Both zero-rate variants,
                    // ZeroProcentWDT and ZeroProcentEksport, collapse into Item0.
                    switch ((BaseClasses.StawkiVAT)value)
                    {
                        case StawkiVAT.ZeroProcentWDT:
                            return TStawkaPodatku.Item0;
                        case StawkiVAT.ZeroProcentEksport:
                            return TStawkaPodatku.Item0;

                        // Zwolniona is the schema's exempt rate; unknown codes yield no schema rate,
                        // so callers must handle null.
                        case StawkiVAT.ZW:
                            return TStawkaPodatku.Zw;

                        default:
                            return null;
                    }
            }
        }
    }
}
