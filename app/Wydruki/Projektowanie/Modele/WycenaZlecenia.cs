/*
 * A List of PozycjaWyceny items that adds no members.
 */
using System.Collections.Generic;

namespace Wydruki.Projektowanie.Modele {

	public class WycenaZlecenia : List<PozycjaWyceny> {
	}
}
