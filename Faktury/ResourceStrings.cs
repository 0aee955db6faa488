/*
 * Returns strings by integer id from an embedded resource, caching them in a lock-guarded
 * open-addressing map. The static constructor inspects its caller's stack frame and folds the
 * result into seed and callerOrigin. The first cache miss opens the resource stream, reads its key
 * layout and derives streamKey and state. Each lookup then seeks to an offset computed from the
 * id, reads an entry header, follows redirect entries to other ids, and decodes the payload
 * through PayloadDecoder, an optional public-key-token XOR and optional decompression. Results are
 * interned and cached unless the entry's header flag says otherwise.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;

internal static partial class ResourceStrings
{
    #region "Decryptor"

    /// <summary>
    /// Map from int to string using linear probing over a power-of-two array; a null Value marks an
    /// empty slot and the home slot is key &amp; (length - 1).
    /// </summary>
    [DefaultMember("Item")]
    internal sealed class IntStringMap
    {
        private Entry[] entries;
        private int count;

        public IntStringMap()
        {
            this.entries = new Entry[16];
        }

        /// <summary>
        /// The requested capacity is doubled and the size grows from 16 by powers of two until it
        /// reaches that; for capacity 20 the target is 40 and the size goes 16, 32, 64. If shifting
        /// overflows int, the size turns negative and is reset to 16.
        /// </summary>
        public IntStringMap(int capacity)
        {
            var size = 16;
            capacity = capacity << 1;
            while ((size < capacity) && (size > 0))
            {
                size = size << 1;
            }
            if (size < 0)
            {
                size = 16;
            }
            this.entries = new Entry[size];
        }

        public int Count()
        {
            return this.count;
        }

        /// <summary>
        /// Resize array
        /// </summary>
        private void Grow()
        {
            // Doubles the array and reinserts every non-null entry at key & (newSize - 1), probing
            // forward and wrapping on collision; count is recounted from the entries moved. If
            // doubling overflows, the table is left unchanged.
            Entry[] current = entries;
            var length = current.Length;
            var newSize = length * 2;
            if (newSize <= 0)
            {
                return;
            }
            var resized = new Entry[newSize];
            var filled = 0;
            for (var i = 0; i < length; i = i + 1)
            {
                var value = current[i].Value;
                if (value != null)
                {
                    var key = current[i].Key;
                    var index = key & (newSize - 1);
                    while (true)
                    {
                        if (resized[index].Value == null)
                        {
                            resized[index].Value = value;
                            resized[index].Key = key;
                            filled = filled + 1;
                            break;
                        }
                        index = index + 1;
                        if (index >= newSize)
                        {
                            index = 0;
                        }
                    }
                }
            }
            this.entries = resized;
            this.count = filled;
        }

        /// <summary>
        /// Probing stops at the matching key or at the first empty slot and returns null when the
        /// key is absent; Store grows the table once more than half the slots are filled, which
        /// leaves empty slots for the probe to stop at.
        /// </summary>
        public string Lookup(int key)
        {
            Entry[] current = this.entries;
            var length = current.Length;
            var index = key & (length - 1);
            string result = null;
            while (true)
            {
                if (current[index].Key == key)
                {
                    result = current[index].Value;
                    break;
                }
                if (current[index].Value == null)
                {
                    break;
                }
                index = index + 1;
                if (index >= length)
                {
                    index = 0;
                }
            }
            return result;
        }

        /// <summary>
        /// Overwrites the value when the key is present, otherwise claims the first empty slot;
        /// only new keys raise count. With 16 slots the limit is 8, so the ninth new key triggers
        /// Grow to 32 slots.
        /// </summary>
        public void Store(int key, string value)
        {
            Entry[] current = this.entries;
            var length = current.Length;
            var limit = length >> 1;
            var index = key & (length - 1);
            while (true)
            {
                var existingKey = current[index].Key;
                var isEmpty = current[index].Value == null;
                if ((existingKey == key) || isEmpty)
                {
                    current[index].Value = value;
                    if (isEmpty)
                    {
                        current[index].Key = key;
                        this.count = this.count + 1;
                        if (this.count > limit)
                        {
                            Grow();
                        }
                    }
                    return;
                }
                index = index + 1;
                if (index >= length)
                {
                    index = 0;
                }
            }
        }

        private struct Entry
        {
            public int Key;

            public string Value;
        }
    }


    /// <summary>
    /// Klasa do odczytu struktury
    /// </summary>
    private sealed class ResourceStreamReader
    {
        /// <summary>
        /// Reads little-endian integers and byte blocks from the resource stream through a
        /// four-byte scratch buffer.
        /// </summary>
        private Stream stream;
        private byte[] buffer;

        public ResourceStreamReader(Stream input)
        {
            this.stream = input;
            this.buffer = new byte[4];
        }

        public Stream GetStream()
        {
            return stream;
        }

        public short ReadInt16()
        {
            FillBuffer(2);
            return (short)(buffer[0] | (buffer[1] << 8));
        }

        public int ReadInt32()
        {
            FillBuffer(4);
            return buffer[0] | (buffer[1] << 8) | (buffer[2] << 16) | (buffer[3] << 24);
        }

        private void ThrowEndOfStream()
        {
            throw new EndOfStreamException();
        }

        /// <summary>
        /// Loops because Stream.Read may return fewer bytes than asked; a return of 0 before
        /// byteCount bytes arrive throws EndOfStreamException. The single-byte path uses ReadByte,
        /// where -1 marks the end.
        /// </summary>
        private void FillBuffer(int byteCount)
        {
            var offset = 0;
            var nBytesRead = 0;
            if (byteCount == 1)
            {
                nBytesRead = stream.ReadByte();
                if (nBytesRead == -1)
                {
                    ThrowEndOfStream();
                }
                buffer[0] = (byte)nBytesRead;
                return;
            }
            do
            {
                nBytesRead = stream.Read(buffer, offset, byteCount - offset);
                if (nBytesRead == 0)
                {
                    ThrowEndOfStream();
                }
                offset += nBytesRead;
            } while (offset < byteCount);
        }

        /// <summary>
        /// The stream field is cleared before Close and the buffer is dropped, so the reader cannot
        /// be used afterwards.
        /// </summary>
        public void CloseStream()
        {
            var current = stream;
            stream = null;
            current?.Close();
            buffer = null;
        }

        /// <summary>
        /// Unlike FillBuffer, running out of data is not an error: the loop stops at end of stream
        /// and the result is trimmed to the bytes actually read, so the caller may get fewer than
        /// byteCount.
        /// </summary>
        public byte[] ReadBytes(int byteCount)
        {
            if (byteCount < 0)
            {
                throw new ArgumentOutOfRangeException();
            }
            var array = new byte[byteCount];
            var nBytesRead = 0;
            do
            {
                var nCurrBytes = stream.Read(array, nBytesRead, byteCount);
                if (nCurrBytes == 0)
                {
                    break;
                }
                nBytesRead += nCurrBytes;
                byteCount -= nCurrBytes;
            } while (byteCount > 0);
            if (nBytesRead != array.Length)
            {
                var array2 = new byte[nBytesRead];
                Buffer.BlockCopy(array, 0, array2, 0, nBytesRead);
                array = array2;
            }
            return array;
        }
    }

    #endregion

    #region "Helpers"

    /// <summary>
    /// Null until the first cache miss and again after the stream is closed at the cache-size
    /// threshold; a null reader sends DecryptString through its initialization branch.
    /// </summary>
    private static ResourceStreamReader reader;
    /// <summary>
    /// Flags set once in the static constructor from the caller frame's declaring type;
    /// DecryptString tests one bit of it during initialization.
    /// </summary>
    private static CallerOrigin callerOrigin;
    /// <summary>
    /// Adjusted by the static constructor and consumed by the first initialization, which folds it
    /// into the key and then zeroes it.
    /// </summary>
    private static int seed;
    /// <summary>
    /// Accumulated during initialization from the stack-frame checks; particular values of it
    /// select the early three-character result, the token XOR, the one-byte-character path and the
    /// number formatting in DecryptString.
    /// </summary>
    private static int state;
    /// <summary>
    /// Key derived at initialization and reused on later calls; it also masks per-entry key bytes.
    /// </summary>
    private static int streamKey;
    private static IntStringMap cache;
    /// <summary>
    /// Public key token of this assembly, or null when it has none.
    /// </summary>
    private static byte[] publicKeyToken;
    /// <summary>
    /// Used only when there is no shared key: a fixed per-entry key length, with -1 meaning each
    /// entry stores its own length.
    /// </summary>
    private static short keyLength;
    /// <summary>
    /// One key for all entries, present when the resource header gives a nonzero key size.
    /// </summary>
    private static byte[] sharedKey;

    /// <summary>
    /// Creates the cache, then takes a stack trace that skips one frame and inspects frame 0 of it.
    /// The declaring type of that frame's method selects one CallerOrigin flag:
    /// RuntimeMethodHandle, no type, a type from another assembly, or one from this assembly. Each
    /// case also mixes its own constant into check, which is finally added to seed.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static ResourceStrings()
    {
        int baseValue = -741769863;
        int offset = -1048557705 + baseValue;
        cache = new IntStringMap(1762869729 - baseValue ^ offset);
        var depth = 1;
        var trace = new StackTrace(depth, false);
        depth--;
        var frame = trace.GetFrame(depth);
        var check = -~~-~-(-~-~~((baseValue ^ -1882460402) + offset)) ^ -~~-(-~-~-~~(baseValue + -1362761323 - offset));
        var method = (frame == null) ? null : frame.GetMethod();
        if (frame != null)
        {
            check ^= -~~-~-~-~((-2076883340 ^ baseValue) + offset);
        }
        var declaringType = (method == null) ? null : method.DeclaringType;
        if (declaringType == typeof(RuntimeMethodHandle))
        {
            check ^= -1048556898 + baseValue - offset + depth;
            callerOrigin = CallerOrigin.Reflection | callerOrigin;
        }
        else if (declaringType == null)
        {
            check ^= ~-(-~~-~-~(1048586544 - baseValue ^ offset));
            callerOrigin |= CallerOrigin.Unknown;
        }
        else if (declaringType.Assembly != typeof(ResourceStrings).Assembly)
        {
            check ^= (baseValue ^ 1177145472) + offset;
            callerOrigin = CallerOrigin.ForeignAssembly | callerOrigin;
        }
        else
        {
            check ^= ~-(-~~-~-~(1048568930 - baseValue ^ offset)) - depth;
            callerOrigin = CallerOrigin.OwnAssembly | callerOrigin;
        }
        seed += check;
    }

    /// <summary>
    /// Expands an LZ-style stream: a flag byte is read before every eight items, each set bit marks
    /// a two-byte back-reference and each clear bit a literal byte. mask starts at 128 so the first
    /// shift gives 256 and loads the first flag byte. In a reference, the top six bits of the first
    /// byte plus three give the count and the low ten bits of both bytes the distance; bytes 0x0C
    /// 0x03 copy six bytes from three back, repeating the last three twice. A distance reaching
    /// before the start stops decoding and leaves the rest zero.
    /// </summary>
    private static void Decompress(byte[] source, int position, byte[] target)
    {
        var written = 0;
        var flags = 0;
        var mask = 128;
        var length = target.Length;
        while (written < length)
        {
            if ((mask = mask << 1) == 256)
            {
                mask = 1;
                flags = source[position++];
            }
            if ((flags & mask) != 0)
            {
                var count = (source[position] >> 2) + 3;
                var distance = (source[position] << 8 | source[position + 1]) & 1023;
                position += 2;
                var from = written - distance;
                if (from < 0)
                {
                    return;
                }
                while ((count = count - 1) >= 0 && written < length)
                {
                    // Copying one byte at a time lets a reference overlap the bytes it is
                    // producing, which is how short runs repeat.
                    target[written++] = target[from++];
                }
            }
            else
            {
                target[written++] = source[position++];
            }
        }
    }

    /// <summary>
    /// Returns the string for id, serving it from the cache when present. The whole call runs under
    /// a lock on the cache object, so initialization, stream seeks and cache writes happen on one
    /// thread at a time.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string DecryptString(int id)
    {
        int baseValue = -764417496;
        int offset = -167192377 - baseValue;
        IntStringMap lockObject;
        // lockObject holds the locked instance so the finally block exits the same object.
        Monitor.Enter(lockObject = cache);
        try
        {
            string text;
            int header;
            int key;
            byte[] keyBytes;
            // The loop repeats only when an entry redirects to another id; any other entry breaks
            // out with its header.
            while (true)
            {
                text = cache.Lookup(id);
                if (text != null)
                {
                    return text;
                }
                if (reader == null)
                {
                    Assembly assembly = Assembly.GetExecutingAssembly();
                    state |= (235948491 ^ baseValue) + offset;
                    // The manifest resource name is built two characters at a time from the low
                    // and high 16 bits of computed ints; the last step appends one character.
                    var nameBuilder = new StringBuilder();
                    var pair = baseValue + 1899177088 - offset;
                    nameBuilder.Append((char)pair).Append((char)(pair >> 16));
                    pair = -824763502 - baseValue + offset;
                    nameBuilder.Append((char)(pair >> 16)).Append((char)pair);
                    pair = 824829040 + baseValue ^ offset;
                    nameBuilder.Append((char)(pair >> 16)).Append((char)pair);
                    pair = (baseValue ^ -1848843134) - offset;
                    nameBuilder.Append((char)(pair >> 16)).Append((char)pair);
                    pair = -703809342 - baseValue ^ offset;
                    nameBuilder.Append((char)(pair >> 16)).Append((char)pair);
                    pair = (baseValue ^ -1848777585) - offset;
                    nameBuilder.Append((char)(pair >> 16)).Append((char)pair);
                    pair = -1361634420 - baseValue + offset;
                    nameBuilder.Append((char)pair);
                    var stream = assembly.GetManifestResourceStream(nameBuilder.ToString());
                    // Takes the caller's frame as the static constructor does; whether it is
                    // missing, belongs to RuntimeMethodHandle or has no declaring type is mixed
                    // into state.
                    var depth = 1;
                    var trace = new StackTrace(depth, false);
                    state ^= 1361649085 + baseValue - offset | depth;
                    depth--;
                    var frame = trace.GetFrame(depth);
                    var method = frame == null ? null : frame.GetMethod();
                    state ^= depth + ((baseValue ^ 235469769) + offset);
                    var callerType = method == null ? null : method.DeclaringType;
                    if (frame == null)
                    {
                        state ^= 1361861930 + baseValue - offset;
                    }
                    var suspicious = callerType == typeof(RuntimeMethodHandle);
                    state ^= -235469801 ^ baseValue ^ offset;
                    if (!suspicious)
                    {
                        suspicious = callerType == null;
                        if (suspicious)
                        {
                            state ^= baseValue + 167411660 + offset;
                        }
                    }
                    if (suspicious == !(trace == null))
                    {
                        state = 32 ^ state;
                    }
                    state ^= -167189983 - baseValue ^ offset | depth + 1;
                    reader = new ResourceStreamReader(stream);
                    // The first Int16 of the stream, after unmasking, picks the key layout: a
                    // nonzero value is the length of one shared key read right away, while zero
                    // means the next Int16 gives keyLength for per-entry keys.
                    var keySize = (short)(reader.ReadInt16() ^ (short)(-~-~-~~-~((baseValue ^ 235477526) + offset)));
                    if (keySize == 0)
                    {
                        keyLength = (short)(reader.ReadInt16() ^ (short)(-~-~~-~-(-~~(-167200836 - baseValue ^ offset))));
                    }
                    else
                    {
                        sharedKey = reader.ReadBytes(keySize);
                    }
                    AssemblyName assemblyName;
                    try
                    {
                        // If GetName throws, the name is parsed from FullName instead.
                        assemblyName = assembly.GetName();
                    }
                    catch
                    {
                        assemblyName = new AssemblyName(assembly.FullName);
                    }
                    publicKeyToken = assemblyName.GetPublicKeyToken();
                    // An empty token is treated like no token.
                    if ((publicKeyToken != null) && (publicKeyToken.Length == 0))
                    {
                        publicKeyToken = null;
                    }
                    // streamKey is built from seed, the low 32 bits of d.a() and constants; seed
                    // is zeroed so its value is used only once.
                    key = seed;
                    key ^= (baseValue ^ -1579746394) - offset;
                    seed = 0;
                    long stamp = d.a();
                    key ^= (int)(uint)stamp;
                    key ^= 1282055601 - baseValue ^ offset;
                    key ^= baseValue + 981018536 + offset;
                    key ^= ~-~-(-~-~~-~(-444280509 ^ baseValue ^ offset));
                    state = state & 101242937 - baseValue - offset ^ (1361644019 + baseValue ^ offset);
                    streamKey = key;
                    // When callerOrigin lacks the tested bit, state is forced to a fixed value.
                    if (((int)callerOrigin & -~-~-~-~~-~((baseValue ^ 235469691) + offset)) == 0)
                    {
                        state = -167148415 - baseValue - offset;
                    }
                }
                else
                {
                    key = streamKey;
                }
                // For one state value the call returns a fixed three-character string without
                // reading the stream or caching.
                if (state == 167236339 + baseValue + offset)
                {
                    var tamperText = new char[3];
                    tamperText[0] = (char)((-235469601 ^ baseValue) - offset);
                    tamperText[1] = '0';
                    tamperText[2] = (char)(-1361642527 - baseValue + offset);
                    return new string(tamperText);
                }
                // The entry offset comes from id, constants and the key, and the stream is
                // positioned there for this entry.
                var position = id ^ (baseValue + -89720938 ^ offset) ^ key;
                position ^= 510542705 - baseValue + offset;
                reader.GetStream().Position = position;
                if (sharedKey != null)
                {
                    keyBytes = sharedKey;
                }
                else
                {
                    short size;
                    // With keyLength -1 the entry begins with its own key length, masked with the
                    // offset.
                    if (keyLength == -1)
                    {
                        size = (short)(reader.ReadInt16() ^ (167211931 + baseValue ^ offset) ^ position);
                    }
                    else
                    {
                        size = keyLength;
                    }
                    if (size == 0)
                    {
                        keyBytes = null;
                    }
                    else
                    {
                        keyBytes = reader.ReadBytes(size);
                        // Each key byte is XORed with the byte of streamKey chosen by index & 3,
                        // shifted by 0, 8, 16 or 24 bits; index 5 uses bits 8 to 15.
                        for (var index = 0; index != keyBytes.Length; index = 1 + index)
                        {
                            keyBytes[index] ^= (byte)(streamKey >> ((3 & index) << 3));
                        }
                    }
                }
                // The header is unmasked with the offset, a constant and the key; one exact value
                // marks a redirect, and any other value is a real entry.
                header = reader.ReadInt32() ^ position ^ ~-(-~~-~-~((baseValue ^ -1255513095) - offset)) ^ key;
                if (header != (-1361642615 - baseValue ^ offset))
                {
                    break;
                }
                // The four redirect bytes go to bits 8, 24, 0 and 16 in that order, then are XORed
                // with the negated key-derived value to give the next id.
                var redirect = reader.ReadBytes(4);
                id = baseValue + -968193020 + offset ^ key;
                id = (redirect[2] | redirect[3] << 16 | redirect[0] << 8 | redirect[1] << 24) ^ -id;
            }
            // Three header bits flag skipping the cache, compression and one-byte characters; the
            // mask below then leaves the payload length in bytes.
            var skipCache = (header & (baseValue ^ -1309211465 ^ offset)) != 0;
            var compressed = (header & 369678535 - baseValue - offset) != 0;
            var singleByteChars = (header & (baseValue ^ 1912014007 ^ offset)) != 0;
            header &= 101243078 - baseValue - offset;
            // The payload is read and decoded in place with this entry's key bytes.
            var decoded = PayloadDecoder.DecodeBytes(keyBytes, reader.ReadBytes(header));
            // When this condition holds, every byte is XORed with a token byte rotated left by
            // three bits, cycling through the first eight token bytes; token byte 0x81 becomes
            // 0x0C.
            if (!(publicKeyToken == null) != !(state == 168800191 + baseValue + offset))
            {
                for (var index = 0; index < header; index++)
                {
                    var tokenByte = publicKeyToken[index & 7];
                    tokenByte = (byte)(tokenByte << 3 | tokenByte >> 5);
                    decoded[index] = (byte)(decoded[index] ^ tokenByte);
                }
            }
            var mode = state - 12;
            int length;
            byte[] data;
            if (!compressed)
            {
                length = header;
                data = decoded;
            }
            else
            {
                // A compressed payload starts with its expanded length as four bytes placed at
                // bits 16, 24, 0 and 8, and the compressed data follows at offset 4.
                length = decoded[2] | decoded[0] << 16 | decoded[3] << 8 | decoded[1] << 24;
                data = new byte[length];
                Decompress(decoded, 4, data);
            }
            // One-byte characters are widened directly only when mode also matches; otherwise the
            // bytes are read as UTF-16 little-endian, two bytes per character.
            if (singleByteChars && mode == (-168799987 - baseValue ^ offset))
            {
                var chars = new char[length];
                for (var index = 0; index < length; index++)
                {
                    chars[index] = (char)data[index];
                }
                text = new string(chars);
            }
            else
            {
                text = Encoding.Unicode.GetString(data, 0, data.Length);
            }
            // mode is shifted by a constant and its low two bits; unless it lands on one value,
            // the text is replaced by a number built from id, header and mode, formatted with a
            // one-character format string.
            mode += (baseValue ^ 235469768) + offset + (3 & mode) << 5;
            if (mode != 1363254545 + baseValue - offset)
            {
                var number = id + header ^ -1360706047 - baseValue + offset ^ mode & (-235470406 ^ baseValue ^ offset);
                var formatBuilder = new StringBuilder();
                var formatChar = baseValue + 1361642703 - offset;
                formatBuilder.Append((char)(byte)formatChar);
                text = number.ToString(formatBuilder.ToString());
            }
            // Entries flagged to skip the cache are returned without being interned or stored, so
            // each call reads them again.
            if (!skipCache)
            {
                text = string.Intern(text);
                cache.Store(id, text);
                // Once the cache holds a given count, the stream is closed and the keys are
                // dropped; a later miss finds reader null and runs initialization again.
                if (cache.Count() == (-167192529 - baseValue ^ offset))
                {
                    reader.CloseStream();
                    reader = null;
                    publicKeyToken = null;
                    sharedKey = null;
                }
            }
            return text;
        }
        finally
        {
            // Releases the lock on every exit path, including the early returns and exceptions.
            Monitor.Exit(lockObject);
        }
    }

    #endregion

}
