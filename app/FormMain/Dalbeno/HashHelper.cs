namespace Dalbeno
{
    /// <summary> 
    /// This class implements the FNV-1a hash algorithm.
    /// IMPORTANT!!! Remember to change the check hash if you modify the algorithm.
    /// </summary>
    sealed class HashHelper
    {
        private const uint FNV_OFFSET_BASIS_32 = 2166136261u;
        private const uint FNV_PRIME_32 = 16777619u;

        internal static uint FNV1a(string value)
        {
            /*
             Based on the FNV documentation:
              - byte by byte exclusive-or (xor)
              - then multiplied by the FNV prime

              FNV-1a:    hash = offset_basis
                     for each byte_of_data to be hashed
                            hash = hash xor byte_of_data
                            hash = hash * FNV_prime
                     return hash
             */
            uint hash = 0;
            // Null gives 0, while an empty string gives the offset basis 2166136261, so the two
            // hash differently.
            if (value != null)
            {
                hash = FNV_OFFSET_BASIS_32;
                for (int i = 0; i < value.Length; i++)
                {
                    // Each UTF-16 char is mixed in whole, not byte by byte. The product wraps
                    // modulo 2^32 in an unchecked context.
                    hash = (value[i] ^ hash) * FNV_PRIME_32;
                }
            }

            return hash;
        }
    }
}
