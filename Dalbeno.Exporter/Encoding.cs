/*
 * Provides a single-byte text encoding. Bytes 0–127 map to the same code points, and bytes 128–255
 * map through a shared 128-entry table. The decoder indexes a 256-char array, and the encoder
 * looks chars up in a dictionary built from the same table. The encoding class forwards to one of
 * each and is shared through a lazily created instance. Every char maps to exactly one byte, so
 * all counts equal their inputs.
 */
using System.Text;

/// <summary>
/// Entry i is the code point for byte i + 128. Both the decoder and the encoder read all 128
/// entries, so the table must hold that many, and for the encoder no entry may repeat another.
/// </summary>
static class CodePageTables
{
    // Mapping tables

    public static readonly short[] CharMap = {
        0x00C7, 0x00FC, 0x00E9, 0x00E2, 0x00E4, 0x00E0, 0x0105, 0x00E7,
        0x00EA, 0x00EB, 0x00E8, 0x00EF, 0x00EE, 0x0107, 0x00C4, 0x0104,
        0x0118, 0x0119, 0x0142, 0x00F4, 0x00F6, 0x0106, 0x00FB, 0x00F9,
        0x015A, 0x00D6, 0x00DC, 0x00A2, 0x0141, 0x00A5, 0x015B, 0x0192,
        0x0179, 0x017B, 0x00F3, 0x00D3, 0x0144, 0x0143, 0x017A, 0x017C,
        0x00BF, 0x2310, 0x00AC, 0x00BD, 0x00BC, 0x00A1, 0x00AB, 0x00BB,
        0x2591, 0x2592, 0x2593, 0x2502, 0x2524, 0x2561, 0x2562, 0x2556,
        0x2555, 0x2563, 0x2551, 0x2557, 0x255D, 0x255C, 0x255B, 0x2510,
        0x2514, 0x2534, 0x252C, 0x251C, 0x2500, 0x253C, 0x255E, 0x255F,
        0x255A, 0x2554, 0x2569, 0x2566, 0x2560, 0x2550, 0x256C, 0x2567,
        0x2568, 0x2564, 0x2565, 0x2559, 0x2558, 0x2552, 0x2553, 0x256B,
        0x256A, 0x2518, 0x250C, 0x2588, 0x2584, 0x258C, 0x2590, 0x2580, 0x03B1,
        0x00DF, 0x0393, 0x03C0, 0x03A3, 0x03C3, 0x00B5, 0x03C4, 0x03A6,
        0x0398, 0x03A9, 0x03B4, 0x221E, 0x03C6, 0x03B5, 0x2229, 0x2261,
        0x00B1, 0x2265, 0x2264, 0x2320, 0x2321, 0x00F7, 0x2248, 0x00B0,
        0x2219, 0x00B7, 0x221A, 0x207F, 0x00B2, 0x25A0, 0x00A0
    };
}

sealed class Cp852Decoder : System.Text.Decoder
{
    public override int GetCharCount(byte[] bytes, int index, int count)
    {
        return count;
    }

    /// <summary>
    /// Indexed directly by the byte value, so every byte from 0 to 255 has a char and decoding
    /// never fails.
    /// </summary>
    private readonly char[] _mapping = new char[256];

    public Cp852Decoder()
    {
        for (byte i = 0; i < 128; i++)
        {
            char c = (char)i;
            _mapping[i] = c;
        }
        // Upper half: byte 0x85, for example, becomes CharMap[5].
        for (byte i = 0; i < 128; i++)
        {
            char c = (char)CodePageTables.CharMap[i];
            _mapping[i + 128] = c;
        }
    }

    public override int GetChars(byte[] bytes, int byteIndex, int byteCount, char[] chars, int charIndex)
    {
        for (int i = 0; i < byteCount; i++)
        {
            chars[charIndex + i] = _mapping[bytes[byteIndex + i]];
        }
        return byteCount;
    }
}
sealed class Cp852Encoding : Encoding
{
    #region constructors and statics
    readonly Cp852Decoder _decoder;
    readonly Cp852Encoder _encoder;

    public Cp852Encoding(Cp852Decoder decoder, Cp852Encoder encoder)
    {
        _decoder = decoder;
        _encoder = encoder;
    }

    static Cp852Encoding _instance = null;
    public static Cp852Encoding GetInstance()
    {
        // Created on the first call and returned on every later call, so the lookup tables are
        // normally built once.
        return _instance ?? (_instance = new Cp852Encoding(new Cp852Decoder(), new Cp852Encoder()));
    }
    #endregion
    #region encoder
    public override int GetByteCount(char[] chars, int index, int count)
    {
        // flush is passed as false because the encoder keeps no state between calls; each char is
        // converted on its own.
        return _encoder.GetByteCount(chars, index, count, false);
    }

    public override int GetBytes(char[] chars, int charIndex, int charCount, byte[] bytes, int byteIndex)
    {
        return _encoder.GetBytes(chars, charIndex, charCount, bytes, byteIndex, false);
    }
    #endregion
    #region decoder
    public override int GetCharCount(byte[] bytes, int index, int count)
    {
        return _decoder.GetCharCount(bytes, index, count);
    }

    public override int GetChars(byte[] bytes, int byteIndex, int byteCount, char[] chars, int charIndex)
    {
        return _decoder.GetChars(bytes, byteIndex, byteCount, chars, charIndex);
    }
    #endregion
    #region get max bytes/charts
    public override int GetMaxByteCount(int charCount)
    {
        return charCount;
    }

    public override int GetMaxCharCount(int byteCount)
    {
        return byteCount;
    }
    #endregion
}

sealed class Cp852Encoder : Encoder
{
    readonly System.Collections.Generic.Dictionary<char, byte> _mapping = new System.Collections.Generic.Dictionary<char, byte>();

    internal Cp852Encoder()
    {
        for (byte i = 0; i < 128; i++)
        {
            char c = (char)i;
            // Dictionary.Add throws on a repeated key, so a table entry that duplicated another
            // char would make construction fail.
            _mapping.Add(c, i);
        }
        for (byte i = 0; i < 128; i++)
        {
            char c = (char)CodePageTables.CharMap[i];
            _mapping.Add(c, (byte)(i + 128));
        }
    }

    public override int GetByteCount(char[] chars, int index, int count, bool flush)
    {
        return count;
    }

    public override int GetBytes(char[] chars, int charIndex, int charCount, byte[] bytes, int byteIndex, bool flush)
    {
        for (int i = 0; i < charCount; i++)
        {
            byte b;
            // Chars found in neither half are written as '?' instead of failing, so the output
            // length still equals charCount.
            if (!_mapping.TryGetValue(chars[charIndex + i], out b))
                b = (byte)'?';
            bytes[byteIndex + i] = b;
        }
        return charCount;
    }
}
