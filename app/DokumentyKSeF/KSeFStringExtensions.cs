/*
 * Turns Polish payment-method text into the KSeF payment-form enum, and integer VAT rates or
 * internal exemption codes into the KSeF tax-rate enum.
 */
using System;
using Dalbeno.Ksef.DocumentModel.Models;

using System.Text.RegularExpressions;

namespace DokumentyKSeF
{
	public static partial class KSeFStringExtensions
	{
		/// <summary>
		/// Tests run in order and the first match wins: exact matches for "gotówka", "bon" and
		/// "czek", prefix matches for "karta" and "przelew", and substrings for the last two; for
		/// example "Karta płatnicza" gives Karta.
		/// </summary>
		public static TFormaPlatnosciEx AsFormaPlatnosciEx(this string value)
		{
			if (string.Equals(value, "gotówka", StringComparison.InvariantCultureIgnoreCase))
				return TFormaPlatnosciEx.Gotowka;

			if (value.StartsWith("karta", StringComparison.InvariantCultureIgnoreCase))
				return TFormaPlatnosciEx.Karta;

			if (value.StartsWith("przelew", StringComparison.InvariantCultureIgnoreCase))
				return TFormaPlatnosciEx.Przelew;

			if (string.Equals(value, "bon", StringComparison.InvariantCultureIgnoreCase))
				return TFormaPlatnosciEx.Bon;

			if (string.Equals(value, "czek", StringComparison.InvariantCultureIgnoreCase))
				return TFormaPlatnosciEx.Czek;

            // Mobile and credit payments have no dedicated KSeF value, so both map to Inne.
            if (value.ToLower().Contains("mobilna"))
                return TFormaPlatnosciEx.Inne;

            if (value.ToLower().Contains("kredyt"))
                return TFormaPlatnosciEx.Inne;

            // Any unrecognised text, including an empty string, ends here.
            return TFormaPlatnosciEx.BrakDanych;
		}

		public static TStawkaPodatku? AsStawkaPodatku(this int value)
		{
			switch (value)
			{
				case 0: return TStawkaPodatku.Item0;
				case 3: return TStawkaPodatku.Item3;
				case 4: return TStawkaPodatku.Item4;
				case 5: return TStawkaPodatku.Item5;
				case 7: return TStawkaPodatku.Item7;
				case 8: return TStawkaPodatku.Item8;
				case 22: return TStawkaPodatku.Item22;
				case 23: return TStawkaPodatku.Item23;
				// A number that is not a plain percentage is read as a BaseClasses.StawkiVAT code,
				// which selects one of the exempt variants.
				default:
					switch ((BaseClasses.StawkiVAT)value)
					{
						case BaseClasses.StawkiVAT.ZwolnionyStrata: return TStawkaPodatku.ZW;
						case BaseClasses.StawkiVAT.ZwolnionyZW: return TStawkaPodatku.ZW_06_02;
						case BaseClasses.StawkiVAT.ZwolnionyZolta: return TStawkaPodatku.ZW_73;
						// Unknown codes fall back to Item0, so this method never returns null.
						default: return TStawkaPodatku.Item0;
					}
			}
		}
	}
}
