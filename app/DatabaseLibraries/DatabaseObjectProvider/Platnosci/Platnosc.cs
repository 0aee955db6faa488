/*
 * Pairs one payment document with its payment entries, a list that starts empty rather than null.
 */
using System.Collections.Generic;

namespace DatabaseLibraries.DatabaseObjectProvider.Platnosci
{
	public class Platnosc
	{
		public CPlatnoscDokument Dokument { get; set; }

		public List<CPlatnoscWplata> Wplaty { get; set; }

		public Platnosc()
		{
			Wplaty = new List<CPlatnoscWplata>();
		}
	}
}
