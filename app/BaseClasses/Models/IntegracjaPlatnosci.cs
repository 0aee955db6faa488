/*
 * A [Serializable] settings holder with two string codes and five bool flags, and no logic tying
 * the flags to each other.
 */
using System;

namespace BaseClasses.Models
{
	[Serializable]
	public class IntegracjaPlatnosci
	{
		/// <summary>
		/// Strings start as empty rather than null; the bool assignments only restate their false
		/// defaults.
		/// </summary>
		public IntegracjaPlatnosci()
		{
			KodBezpieczenstwa = string.Empty;
			KodClientId = string.Empty;
			UzyjIntegracji = false;
			UzyjWFakturach = false;
			UzyjWProformach = false;
			UzyjWRachunkach = false;
			UzyjWZleceniach = false;
		}

		public string KodBezpieczenstwa { get; set; }
		public string KodClientId { get; set; }
		public bool UzyjIntegracji { get; set; }
		public bool UzyjWFakturach { get; set; }
		public bool UzyjWProformach { get; set; }
		public bool UzyjWRachunkach { get; set; }
		public bool UzyjWZleceniach { get; set; }
	}
}
