/// <summary>
/// Decodes input in place and returns the same array: each byte is XORed with key[1], the previous
/// input byte plus three, and the next byte of a linear congruential sequence seeded from key[0],
/// key[2] and the length. key needs at least three bytes.
/// </summary>
internal static class PayloadDecoder
{
	public static byte[] DecodeBytes(byte[] key, byte[] input)
	{
		var keyByte = key[1];
		var length = input.Length;
		var previous = (byte)(length + 11 ^ keyByte + 7);
		var state = ((uint)key[0] | (uint)key[2] << 8) + ((uint)previous << 3);
		var random = (ushort)0;
		for (var index = 0; index < length; ++index)
		{
			if ((index & 1) == 0)
			{
				state = state * 214013u + 2531011u;
				// One step yields 16 bits, used as the mask for two bytes: low byte first, then
				// the high byte after the shift.
				random = (ushort)(state >> 16);
			}
			var mask = (byte)random;
			random >>= 8;
			var current = input[index];
			input[index] = (byte)(current ^ keyByte ^ previous + 3 ^ mask);
			previous = current;
		}
		return input;
	}
}
