/*
 * Holds one fixed Guid, parsed from its string when the static class is first used.
 */
using System;
using BaseClasses.Helpers;

namespace BaseClasses.Consts
{
    public static class Numeracja
	{
		/// <summary>
        ///LiniaGlowna GuidNazwa 32d47052-c02f-40f3-9bf3-b3b8bab5c014,LiniaGlowna
		/// </summary>
		public static readonly Guid LINIA_GLOWNA = new Guid("32d47052-c02f-40f3-9bf3-b3b8bab5c014");
	}
}
