/*
 * Resolves integer ids to strings stored in an embedded resource stream and caches them in an
 * open-addressing hash table. The static constructor records what kind of method first used the
 * class and folds that into callerSeed. The first GetString call opens the resource, reads key
 * material and mixes callerSeed with ChecksumGuard.ComputeKey into a stream key that later calls
 * reuse. Each lookup seeks to a position derived from the id and reads a header that may redirect
 * to another id. It then decrypts with XorCipher, optionally decompresses, and decodes the bytes,
 * all under a lock on the cache.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;

[assembly: AssemblyVersion("1.0.0.0")]

internal static class StringResolver
{
    /// <summary>
    /// Bit flags for the kind of method whose first use of the class ran the static constructor;
    /// the constructor sets exactly one of them.
    /// </summary>
    [Flags]
    private enum CallerKind
    {
        None = 0,
        NoCaller = 1,
        ForeignAssembly = 2,
        RuntimeHandle = 4,
        OwnAssembly = 16
    }

    /// <summary>
    /// Key for every entry when the resource begins with a nonzero key length; null otherwise and
    /// after the reader is released.
    /// </summary>
    private static byte[] fixedKey;
    /// <summary>
    /// The executing assembly's public key token, or null when it has none.
    /// </summary>
    private static byte[] publicKeyToken;
    private static CallerKind callerKind;
    /// <summary>
    /// Set by the static constructor, consumed once by the first resource read and then zeroed.
    /// </summary>
    private static int callerSeed;
    /// <summary>
    /// Key derived on the first read and reused by every later lookup.
    /// </summary>
    private static int streamKey;
    /// <summary>
    /// Shared per-entry key length; -1 means each entry stores its own length.
    /// </summary>
    private static short keyLength;
    private static StringTable cache;
    /// <summary>
    /// Bits gathered during setup that decide which decoding steps apply.
    /// </summary>
    private static int state;
    private static BinaryStreamReader reader;

    [MethodImpl(MethodImplOptions.NoInlining)]
    static StringResolver()
    {
        int seed = 1242922933;
        int mask = 462583880 ^ seed;
        cache = new StringTable(seed + 124880198 ^ mask);
        int skipFrames = 1;
        // Skipping one frame drops the constructor itself, so frame 0 is the method whose first
        // use of the class ran this constructor; it can be null.
        StackTrace stackTrace = new StackTrace(skipFrames, false);
        skipFrames--;
        StackFrame frame = stackTrace.GetFrame(skipFrames);
        int value = ~-~-(-~~-~(-272630010 - seed - mask)) ^ ~-(-~~-~-~-~(1923950128 + seed ^ mask));
        MethodBase method = frame == null ? null : frame.GetMethod();
        if (frame != null)
        {
            value ^= -~~-~-~-~(-439060555 - seed + mask);
        }
        Type callerType = method == null ? null : method.DeclaringType;
        // Each caller kind XORs a different constant into value, so callerSeed differs by branch.
        if (callerType == typeof(RuntimeMethodHandle))
        {
            callerKind |= CallerKind.RuntimeHandle;
            value ^= 124881775 + seed - mask + skipFrames;
        }
        else if (callerType == null)
        {
            callerKind |= CallerKind.NoCaller;
            value ^= ~-(-~~-(-~-~~(-462612734 ^ seed ^ mask)));
        }
        else if (callerType.Assembly != typeof(StringResolver).Assembly)
        {
            callerKind |= CallerKind.ForeignAssembly;
            value ^= -960038245 - seed - mask;
        }
        else
        {
            value ^= -~-~-~~-~(seed ^ -462562731 ^ mask) - skipFrames;
            callerKind |= CallerKind.OwnAssembly;
        }
        callerSeed += value;
    }

    private static void Decompress(byte[] source, int offset, byte[] target)
    {
        int written = 0;
        int flags = 0;
        // bit starts at 128, so the first shift yields 256 and a flag byte is read. Each flag byte
        // then governs the next eight items: a set bit means a back-reference and a clear bit
        // means a literal byte.
        int bit = 128;
        int length = target.Length;
        while (written < length)
        {
            if ((bit = bit << 1) == 256)
            {
                bit = 1;
                flags = source[offset++];
            }
            if ((flags & bit) != 0)
            {
                // A back-reference takes two bytes. The top six bits of the first byte give a
                // length of 3 to 66. Its low two bits plus the second byte give a distance of 0 to
                // 1023. Example: bytes 0x0D 0x05 copy 6 bytes from 261 bytes back.
                int count = (source[offset] >> 2) + 3;
                int distance = (source[offset] << 8 | source[offset + 1]) & 1023;
                offset += 2;
                int from = written - distance;
                // A distance that reaches before the start of the output ends decoding early,
                // leaving the rest of target zero.
                if (from < 0)
                {
                    return;
                }
                // Copying one byte at a time lets a reference overlap the bytes it is producing,
                // and the copy never runs past target's end.
                while (--count >= 0 && written < length)
                {
                    target[written++] = target[from++];
                }
            }
            else
            {
                target[written++] = source[offset++];
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetString(int id)
    {
        int seed = -588939849;
        int mask = 2038284065 ^ seed;
        // Every lookup, including first-time reader setup, runs under this lock, so concurrent
        // callers share one reader and one stream position.
        lock (cache)
        {
            int header;
            byte[] key;
            string text;
            // The loop repeats only when an entry redirects to another id; any other header breaks
            // out to decode the entry.
            while (true)
            {
                text = cache.Find(id);
                if (text != null)
                {
                    return text;
                }
                int resolverKey;
                // The first uncached lookup, or the first after the reader is released, opens the
                // resource and derives the keys.
                if (reader == null)
                {
                    Assembly executingAssembly = Assembly.GetExecutingAssembly();
                    Assembly assembly = Assembly.GetCallingAssembly();
                    state |= 2107265589 + seed + mask;
                    // The manifest resource name is assembled from character pairs packed into
                    // integers.
                    StringBuilder nameBuilder = new StringBuilder();
                    int part = -1568317363 - seed - mask;
                    nameBuilder.Append((char)part).Append((char)(part >> 16));
                    part = -1464572708 + seed ^ mask;
                    nameBuilder.Append((char)part).Append((char)(part >> 16));
                    part = -1568579497 - seed - mask;
                    nameBuilder.Append((char)(part >> 16)).Append((char)part);
                    part = seed + -1464310564 ^ mask;
                    nameBuilder.Append((char)part).Append((char)(part >> 16));
                    part = 1465047841 - seed + mask;
                    nameBuilder.Append((char)part).Append((char)(part >> 16));
                    part = 1501339432 ^ seed ^ mask;
                    nameBuilder.Append((char)(part >> 16)).Append((char)part);
                    part = 1465309988 - seed + mask;
                    nameBuilder.Append((char)(part >> 16)).Append((char)part);
                    Stream resourceStream = executingAssembly.GetManifestResourceStream(nameBuilder.ToString());
                    int skipFrames = 1;
                    // As in the static constructor, frame 0 is the method that called GetString,
                    // and the kind of caller changes state.
                    StackTrace stackTrace = new StackTrace(skipFrames, false);
                    state ^= seed + -927769063 ^ mask | skipFrames;
                    skipFrames--;
                    StackFrame frame = stackTrace.GetFrame(skipFrames);
                    MethodBase method = frame == null ? null : frame.GetMethod();
                    state ^= skipFrames + (-2105655091 - seed - mask);
                    Type callerType = method == null ? null : method.DeclaringType;
                    if (frame == null)
                    {
                        state ^= 2105874534 + seed + mask;
                    }
                    bool unexpectedCaller = callerType == typeof(RuntimeMethodHandle);
                    state ^= 2038284161 ^ seed ^ mask;
                    if (!unexpectedCaller)
                    {
                        unexpectedCaller = callerType == null;
                        if (unexpectedCaller)
                        {
                            state ^= 2105874502 + seed + mask;
                        }
                    }
                    if (unexpectedCaller == (stackTrace != null))
                    {
                        state ^= 32;
                    }
                    state ^= (seed ^ 2038277707) - mask | 1 + skipFrames;
                    reader = new BinaryStreamReader(resourceStream);
                    // A nonzero first length means one fixed key follows and serves every entry.
                    // Zero means a shared key length follows instead.
                    short fixedKeyLength = (short)(reader.ReadInt16() ^ (short)(-~-~~-(-~~-~(2105641667 + seed ^ mask))));
                    if (fixedKeyLength == 0)
                    {
                        keyLength = (short)(reader.ReadInt16() ^ (short)(-~~-(-~-~~((seed ^ 2038270610) - mask))));
                    }
                    else
                    {
                        fixedKey = reader.ReadBytes(fixedKeyLength);
                    }
                    assembly = executingAssembly;
                    AssemblyName assemblyName;
                    // GetName can throw; in that case the name is parsed from FullName to obtain
                    // the token.
                    try
                    {
                        assemblyName = assembly.GetName();
                    }
                    catch
                    {
                        assemblyName = new AssemblyName(assembly.FullName);
                    }
                    publicKeyToken = assemblyName.GetPublicKeyToken();
                    // An empty token is treated the same as no token.
                    if (publicKeyToken != null && publicKeyToken.Length == 0)
                    {
                        publicKeyToken = null;
                    }
                    // callerSeed is read once and zeroed, then mixed with constants and
                    // ChecksumGuard.ComputeKey to form the key kept in streamKey.
                    resolverKey = callerSeed;
                    callerSeed = 0;
                    resolverKey ^= -586032823 + seed + mask;
                    long checksum = ChecksumGuard.ComputeKey();
                    resolverKey ^= (int)(uint)checksum;
                    resolverKey ^= -2033657436 - seed ^ mask;
                    resolverKey ^= seed + -107235932 - mask;
                    resolverKey ^= -~~-~-~-~(382771216 - seed + mask);
                    state = state & (seed ^ 1769848767) - mask ^ 927782309 - seed + mask;
                    streamKey = resolverKey;
                    // If no callerKind bit in a constant mask is set, state is overwritten with a
                    // fixed value.
                    if (((int)callerKind & ~-~-(-~-~~-~(seed + -927775539 - mask))) == 0)
                    {
                        state = 2038240411 ^ seed ^ mask;
                    }
                }
                else
                {
                    resolverKey = streamKey;
                }
                // For one state value the lookup returns a fixed three-character string without
                // reading any entry.
                if (state == 927819483 - seed + mask)
                {
                    char[] fallback = new char[3];
                    fallback[0] = (char)(seed ^ 2038284153 ^ mask);
                    fallback[1] = '0';
                    fallback[2] = (char)(-2105655131 - seed - mask);
                    return new string(fallback);
                }
                // The entry's stream position is the id XORed with resolverKey and constants, so
                // the same id maps to a different position under a different key.
                int position = id ^ (-81545098 ^ seed) + mask ^ resolverKey;
                position ^= -665794024 + seed ^ mask;
                reader.GetStream().Position = position;
                if (fixedKey != null)
                {
                    key = fixedKey;
                }
                else
                {
                    short length;
                    if (keyLength == -1)
                    {
                        // A per-entry length is stored XORed with the entry's position, so its
                        // encoding differs from entry to entry.
                        length = (short)(reader.ReadInt16() ^ (2038268880 ^ seed) - mask ^ position);
                    }
                    else
                    {
                        length = keyLength;
                    }
                    if (length == 0)
                    {
                        key = null;
                    }
                    else
                    {
                        key = reader.ReadBytes(length);
                        // Each key byte is XORed with one byte of streamKey, cycling from low to
                        // high. Index 0 takes bits 0-7, index 3 takes bits 24-31, and index 4
                        // takes bits 0-7 again.
                        for (int i = 0; i != key.Length; i++)
                        {
                            key[i] ^= (byte)(streamKey >> ((3 & i) << 3));
                        }
                    }
                }
                // Once unmasked with the position and key, the header either marks a redirect or
                // carries flag bits and the data length.
                header = reader.ReadInt32() ^ position ^ -~-~~-(-~~(-1646263648 + seed + mask)) ^ resolverKey;
                if (header != (927775519 - seed | mask))
                {
                    break;
                }
                // A redirect stores the next id in four bytes, ordered 1, 3, 0, 2 from high to low
                // and XORed with a negated constant. The loop then retries with that id, checking
                // the cache first.
                byte[] redirect = reader.ReadBytes(4);
                id = seed + -1470823949 - mask ^ resolverKey;
                id = (redirect[2] | redirect[3] << 16 | redirect[0] << 8 | redirect[1] << 24) ^ -id;
            }
            // Three header bits mark the entry as compressed, not to be cached, and stored one
            // byte per character. The remaining bits give the byte count to read.
            bool compressed = (header & seed + -41828429 + mask) != 0;
            bool transient = (header & (964542241 ^ seed ^ mask)) != 0;
            bool singleByte = (header & (1652441165 - seed ^ mask)) != 0;
            header &= seed + -659340066 - mask;
            byte[] data = XorCipher.Decrypt(key, reader.ReadBytes(header));
            if ((publicKeyToken != null) != (state != (-2107258937 - seed ^ mask)))
            {
                // Each byte is XORed with a token byte rotated left by three bits, cycling through
                // the first eight token bytes; for example, 0x81 becomes 0x0C.
                for (int i = 0; i < header; i++)
                {
                    byte tokenByte = publicKeyToken[i & 7];
                    tokenByte = (byte)(tokenByte << 3 | tokenByte >> 5);
                    data[i] = (byte)(data[i] ^ tokenByte);
                }
            }
            int check = state - 12;
            int plainLength;
            byte[] plain;
            if (!compressed)
            {
                plainLength = header;
                plain = data;
            }
            else
            {
                // Compressed data begins with the output length as four bytes, ordered 1, 0, 3, 2
                // from high to low; the packed stream follows at offset 4.
                plainLength = data[2] | data[0] << 16 | data[3] << 8 | data[1] << 24;
                plain = new byte[plainLength];
                Decompress(data, 4, plain);
            }
            // Single-byte entries widen each byte to one char; the rest decode as UTF-16
            // little-endian through Encoding.Unicode.
            if (singleByte && check == (-2036680621 ^ seed) + mask)
            {
                char[] chars = new char[plainLength];
                for (int i = 0; i < plainLength; i++)
                {
                    chars[i] = (char)plain[i];
                }
                text = new string(chars);
            }
            else
            {
                text = Encoding.Unicode.GetString(plain, 0, plain.Length);
            }
            check += (-927775438 + seed ^ mask) + (check & 3) << 5;
            // When this check fails, the text is replaced by a number built from id, header and
            // check and formatted with a one-character format string.
            if (check != (-2036683853 ^ seed) + mask)
            {
                int number = id + header ^ (-927921353 + seed ^ mask) ^ check & (-2038284352 ^ seed) + mask;
                StringBuilder formatBuilder = new StringBuilder();
                int formatChar = -2105655163 - seed ^ mask;
                formatBuilder.Append((char)(byte)formatChar);
                text = number.ToString(formatBuilder.ToString());
            }
            // Non-transient strings are interned and cached under the final id, so a redirected
            // result is cached under the target id rather than the requested one.
            if (!transient)
            {
                text = string.Intern(text);
                cache.Insert(id, text);
                // Once the cache holds a set number of strings, the stream is closed and the key
                // material dropped.
                if (cache.GetCount() == (seed ^ -2038284857) + mask)
                {
                    reader.Release();
                    reader = null;
                    publicKeyToken = null;
                    fixedKey = null;
                }
            }
            return text;
        }
    }

    /// <summary>
    /// Maps int keys to strings by linear probing. The size stays a power of two, so hashKey &amp;
    /// (size - 1) picks the home slot, and a null value marks an empty slot.
    /// </summary>
    [DefaultMember("Item")]
    internal sealed class StringTable
    {
        internal struct Slot
        {
            public int hashKey;

            public string value;
        }

        private Slot[] slots;

        private int count;

        public StringTable()
        {
            slots = new Slot[16];
        }

        public StringTable(int capacity)
        {
            // The size doubles from 16 until it reaches twice the requested capacity; for example,
            // 20 gives 64. If doubling overflows to a negative number, the size falls back to 16.
            int size = 16;
            capacity <<= 1;
            while (size < capacity && size > 0)
            {
                size <<= 1;
            }
            if (size < 0)
            {
                size = 16;
            }
            slots = new Slot[size];
        }

        public int GetCount()
        {
            return count;
        }

        private void Grow()
        {
            Slot[] oldSlots = slots;
            int oldSize = oldSlots.Length;
            int newSize = oldSize * 2;
            // If doubling overflows, the table is left unchanged.
            if (newSize <= 0)
            {
                return;
            }
            Slot[] newSlots = new Slot[newSize];
            int newCount = 0;
            for (int i = 0; i < oldSize; i++)
            {
                string value = oldSlots[i].value;
                if (value != null)
                {
                    int hashKey = oldSlots[i].hashKey;
                    // Entries rehash into the larger array with the same linear probing, and count
                    // is rebuilt from the entries actually moved.
                    int index = hashKey & (newSize - 1);
                    while (true)
                    {
                        if (newSlots[index].value == null)
                        {
                            newSlots[index].value = value;
                            newSlots[index].hashKey = hashKey;
                            newCount++;
                            break;
                        }
                        index++;
                        if (index >= newSize)
                        {
                            index = 0;
                        }
                    }
                }
            }
            slots = newSlots;
            count = newCount;
        }

        public string Find(int hashKey)
        {
            Slot[] table = slots;
            int size = table.Length;
            int index = hashKey & (size - 1);
            string result = null;
            while (true)
            {
                // Probing ends at the matching key or the first empty slot. An empty slot keeps
                // the default key 0, so a search for 0 can stop there and still return null.
                if (table[index].hashKey == hashKey)
                {
                    result = table[index].value;
                    break;
                }
                if (table[index].value == null)
                {
                    break;
                }
                index++;
                if (index >= size)
                {
                    index = 0;
                }
            }
            return result;
        }

        public void Insert(int hashKey, string value)
        {
            Slot[] table = slots;
            int size = table.Length;
            // The table grows once more than half its slots are used: at size 16, the ninth new
            // key triggers Grow to 32.
            int threshold = size >> 1;
            int index = hashKey & (size - 1);
            while (true)
            {
                int existingKey = table[index].hashKey;
                bool isEmpty = table[index].value == null;
                // An existing key has its value replaced without changing count; a new key fills
                // the first empty slot along the probe.
                if (existingKey == hashKey || isEmpty)
                {
                    table[index].value = value;
                    if (isEmpty)
                    {
                        table[index].hashKey = hashKey;
                        count++;
                        if (count > threshold)
                        {
                            Grow();
                        }
                    }
                    return;
                }
                index++;
                if (index >= size)
                {
                    index = 0;
                }
            }
        }
    }

    private sealed class BinaryStreamReader
    {
        private Stream stream;

        private byte[] buffer;

        public BinaryStreamReader(Stream stream)
        {
            this.stream = stream;
            buffer = new byte[4];
        }

        public Stream GetStream()
        {
            return stream;
        }

        public short ReadInt16()
        {
            // Values are little-endian: bytes 0x34 0x12 give 0x1234.
            Fill(2);
            return (short)(buffer[0] | buffer[1] << 8);
        }

        public int ReadInt32()
        {
            Fill(4);
            return buffer[0] | buffer[1] << 8 | buffer[2] << 16 | buffer[3] << 24;
        }

        private void ThrowEndOfStream()
        {
            throw new EndOfStreamException();
        }

        private void Fill(int count)
        {
            // Reads exactly count bytes into the shared four-byte buffer, looping over short reads
            // and throwing EndOfStreamException if the stream ends first.
            int offset = 0;
            int read = 0;
            if (count == 1)
            {
                read = stream.ReadByte();
                if (read == -1)
                {
                    ThrowEndOfStream();
                }
                buffer[0] = (byte)read;
                return;
            }
            do
            {
                read = stream.Read(buffer, offset, count - offset);
                if (read == 0)
                {
                    ThrowEndOfStream();
                }
                offset += read;
            } while (offset < count);
        }

        public void Release()
        {
            // Closes the stream and drops the buffer; any later read on this instance fails, which
            // is why GetString also sets reader to null.
            Stream current = stream;
            stream = null;
            if (current != null)
            {
                current.Close();
            }
            buffer = null;
        }

        public byte[] ReadBytes(int count)
        {
            if (count < 0)
            {
                throw new ArgumentOutOfRangeException();
            }
            // Unlike Fill, this does not throw at the end of the stream; it returns only the bytes
            // read, copied into a shorter array.
            byte[] result = new byte[count];
            int offset = 0;
            do
            {
                int read = stream.Read(result, offset, count);
                if (read == 0)
                {
                    break;
                }
                offset += read;
                count -= read;
            } while (count > 0);
            if (offset != result.Length)
            {
                byte[] trimmed = new byte[offset];
                Buffer.BlockCopy(result, 0, trimmed, 0, offset);
                result = trimmed;
            }
            return result;
        }
    }
}
