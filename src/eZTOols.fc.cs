/// <summary>
/// Decrypts data in place and returns the same array. Each byte is XORed with key[1], with the
/// previous ciphertext byte plus 3, and with one byte of a linear congruential generator. The
/// generator is seeded from key[0], key[2] and the data length, and each of its steps covers two
/// bytes.
/// </summary>
internal static class XorCipher
{

    public static byte[] Decrypt(byte[] key, byte[] data)
    {
        byte keyByte = key[1];
        int length = data.Length;
        byte previous = (byte)(length + 11 ^ keyByte + 7);
        uint state = (key[0] | (uint)key[2] << 8) + ((uint)previous << 3);
        ushort random = 0;
        for (int i = 0; i < length; i++) {
            if ((i & 1) == 0) {
                state *= 214013u;
                state += 2531011u;
                random = (ushort)(state >> 16);
            }

            byte low = (byte)random;
            random = (ushort)(random >> 8);
            byte current = data[i];
            data[i] = (byte)(current ^ keyByte ^ previous + 3 ^ low);
            previous = current;
        }

        return data;
    }
}
