using System.Text.RegularExpressions;

namespace DokumentyKSeF
{
	// AsPolishNipOrNull moved out of KSeFStringExtensions.cs, whose other members need another KSeF schema version; 033 and 040 call it.
	public static partial class KSeFStringExtensions
	{
		/// <summary>
		/// Spaces and dashes are removed before the prefix check, so "PL 123-456..." loses its "PL"
		/// too. The prefix check is case-sensitive.
		/// </summary>
		public static string AsPolishNipOrNull(this string value)
		{
			value = value.Replace(" ", string.Empty).Replace("-", string.Empty);

			if (value.StartsWith("PL"))
			{
				value = value.Substring("PL".Length);
			}

			if (Regex.IsMatch(value, @"[1-9]((\d[1-9])|([1-9]\d))\d{7}"))
			{
				return value;
			}

			return null;
		}
	}
}
