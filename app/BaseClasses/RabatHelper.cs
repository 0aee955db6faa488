using System;

namespace BaseClasses
{
	public static class RabatHelper
	{
		/// <summary>
		/// Returns full string for systemwide param rebate
		/// </summary>
		/// <param name="rabat"></param>
		/// <returns></returns>
		public static string ToActualString(this decimal rabat)
		{
			// One decimal place at most, with trailing zeros dropped, e.g. 5.25 shows as "5.3" and
			// 10 as "10".
			return String.Format("Rabat systemowy: {0}%", rabat.ToString("0.#"));
		}
	}
}
