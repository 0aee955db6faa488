/// <summary>
/// Decodes data in place and returns the same array, XORing each byte with key[1], the prior input
/// byte plus 3, and a pseudo-random byte; key needs at least three bytes.
/// </summary>
internal static class ByteDecoder
{
    public static byte[] Decode(byte[] key, byte[] data)
    {
        byte keyByte = key[1];
        int length = data.Length;
        byte previous = (byte)((int)((byte)length + 11) ^ (int)((byte)(keyByte + 7)));
        uint seed = ((uint)key[0] | (uint)key[2] << 8) + ((uint)previous << 3);
        ushort random = 0;
        for (int i = 0; i < length; i++)
        {
            // One generator step feeds two bytes, low then high.
            if ((i & 1) == 0)
            {
                seed = seed * 214013U + 2531011U;
                random = (ushort)(seed >> 16);
            }
            byte mask = (byte)random;
            random >>= 8;
            byte current = data[i];
            data[i] = (byte)((int)current ^ (int)keyByte ^ (int)previous + 3 ^ (int)mask);
            previous = current;
        }
        return data;
    }
}
