/// <summary>
/// XORs data in place and returns it, using a linear-congruential keystream seeded from key bytes 0
/// and 2 and the data length.
/// </summary>
internal static class KeystreamCipher
{
    public static byte[] Transform(byte[] key, byte[] data)
    {
        byte numberUInt = key[1];
        int length = data.Length;
        byte numberUInt3 = (byte)((length + 0xb) ^ (numberUInt + 7));
        uint number = (uint)(key[0] | (key[2] << 8)) + (((uint)numberUInt3) << 3);
        ushort number2 = 0;
        for (int i = 0; i < length; i++)
        {
            // Each generator step feeds two bytes: the even index takes the low byte and the odd
            // index the high byte.
            if ((i & 1) == 0)
            {
                number = (number * 0x343fd) + 0x269ec3;
                number2 = (ushort)(number >> 0x10);
            }
            byte keyByte = (byte)number2;
            number2 >>= 8;
            byte b = data[i];
            data[i] = (byte)(b ^ numberUInt ^ (numberUInt3 + 3) ^ keyByte);
            // The next byte is mixed with this unmodified input byte.
            numberUInt3 = b;
        }
        return data;
    }
}
