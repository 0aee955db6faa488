namespace DatabaseLibraries
{
	/// <summary>
	/// FNV-1 hash generator
	/// </summary>
	internal static class Fnv1Hash
	{
		// FNV-1 32 bit constants
		const uint Fnv1Prime32 = unchecked(16777619);
		const uint Fnv1Offset32 = unchecked(2166136261);

		/// <summary>
		/// Obliczanie hasha
		/// </summary>
		/// <param name="input">Tekst z ktorego liczymy</param>
		/// <returns>32 bit FNV-1 hash</returns>
		internal static uint Compute(string input)
		{
			unchecked
			{
				// Null input returns 0; empty input returns the offset basis.
				uint hash = default(uint);

				if (input != null)
				{
					hash = Fnv1Offset32;
					for (int i = 0; i < input.Length; i++)
					{
						// Whole UTF-16 units are mixed in, not bytes. The multiplication wraps
						// modulo 2^32 inside unchecked.
						hash = (((char)input[i]) ^ hash) * Fnv1Prime32;
					}
				}

				return hash;
			}
		}
	}
}
