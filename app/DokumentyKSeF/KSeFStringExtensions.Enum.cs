using System;

namespace DokumentyKSeF
{
	// AsEnumOrNull and AsEnumOrDefault moved out of KSeFStringExtensions.cs, whose other members need another KSeF schema version; V2's KSeFv2Converter calls them.
	public static partial class KSeFStringExtensions
	{
		/// <summary>
		/// Enum.TryParse is case-sensitive here and also accepts numeric strings, even ones with no
		/// named member.
		/// </summary>
		public static TEnum? AsEnumOrNull<TEnum>(this string value) where TEnum : struct
		{
			if (Enum.TryParse<TEnum>(value, out var ksefEnum))
			{
				return ksefEnum;
			}
			return null;
		}

		public static TEnum AsEnumOrDefault<TEnum>(this string value, TEnum defaultValue = default) where TEnum : struct
		{
			if (Enum.TryParse<TEnum>(value, out var ksefEnum))
			{
				return ksefEnum;
			}
			return defaultValue;
		}
	}
}
