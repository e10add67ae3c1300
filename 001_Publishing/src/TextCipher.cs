/// <summary>
/// Encrypts text with TripleDES under a password-derived key, writes the ciphertext as text in a
/// custom five-bit alphabet, and reverses both steps. Encrypt and Decrypt share DeriveKey and the
/// same IV setup, so only a matching password round-trips. EncodeBase32 and DecodeBase32 pack bits
/// least-significant first and must be used as a pair.
/// </summary>
public sealed class TextCipher
{
    /// <summary>
    /// Only the first 32 characters are reachable, since every index the encoder writes is a
    /// five-bit value.
    /// </summary>
    private static string Alphabet = "BCDFGHJKLMNPQRSTVWXYbcdfghjklmnpqrstvwxy3456789";

    public static string EncodeBase32(byte[] data)
    {
        var result = new System.Text.StringBuilder();

        byte index;
        // bitPosition is five more than the bits of the current byte already consumed: above 8 the
        // chunk spans into the next byte, 8 takes the top five bits, and below 8 the chunk lies
        // inside the byte. E.g. 0xFF gives index 31, then 7, so one byte becomes two characters.
        int bitPosition = 5;
        int byteIndex = 0;
        while (byteIndex < data.Length)
        {
            if (bitPosition > 8)
            {
                index = (byte)(data[byteIndex++] >> bitPosition - 5);
                if (byteIndex != data.Length)
                {
                    index = (byte)(((byte)(data[byteIndex] << 16 - bitPosition)) >> 3 | index);
                }

                bitPosition -= 3;
            }
            else if (bitPosition == 8)
            {
                index = (byte)(data[byteIndex++] >> 3);
                bitPosition -= 3;
            }
            else
            {
                index = (byte)((byte)(data[byteIndex] << 8 - bitPosition) >> 3);
                bitPosition += 5;
            }

            result.Append(Alphabet[index]);
        }

        return result.ToString();
    }

    public static byte[] DecodeBase32(string text)
    {
        // Rounds down, dropping padding bits; 13 characters give 8 bytes, and two characters give
        // one.
        int length = text.Length * 5 / 8;
        byte[] result = new byte[length];

        if (text.Length < 3)
        {
            // Two characters rebuild one byte: 31 | (7 << 5) is 255.
            result[0] = (byte)(Alphabet.IndexOf(text[0]) | (Alphabet.IndexOf(text[1]) << 5));
            return result;
        }

        int buffer = Alphabet.IndexOf(text[0]) | (Alphabet.IndexOf(text[1]) << 5);
        int charIndex;
        // buffer holds unconsumed bits least-significant first and bitCount counts them; after
        // each byte is taken, five-bit values are added until at least 8 bits are buffered or the
        // text ends.
        int bitCount = 10;
        charIndex = 2;
        for (int i = 0; i < result.Length; i++)
        {
            result[i] = (byte)buffer;
            buffer >>= 8;
            bitCount -= 8;
            for (; bitCount < 8 && charIndex < text.Length; bitCount += 5)
            {
                buffer |= Alphabet.IndexOf(text[charIndex++]) << bitCount;
            }
        }

        return result;
    }

    /// <summary>
    /// The 128-bit key that CryptoAPI's CryptDeriveKey makes from the SHA1 hash of the password
    /// (what PasswordDeriveBytes.CryptDeriveKey("TripleDES", "SHA1", 128, ...) returns on
    /// Windows), computed here because Mono does not implement that call.
    /// </summary>
    private static byte[] DeriveKey(string password)
    {
        using (var sha1 = System.Security.Cryptography.SHA1.Create())
        {
            byte[] hash = sha1.ComputeHash(System.Text.Encoding.UTF8.GetBytes(password));
            // The key is the first bytes of SHA1 over 64 bytes of 0x36 XOR the hash; 16 bytes
            // need no second block.
            byte[] inner = new byte[64];
            for (int i = 0; i < 64; i++)
            {
                // The 20-byte hash fills the start, so bytes 20 to 63 are 0x36.
                inner[i] = (byte)(0x36 ^ (i < hash.Length ? hash[i] : 0));
            }
            byte[] key = new byte[16];
            // A 16-byte key gives two-key TripleDES, where the first half is reused as the third
            // key.
            System.Array.Copy(sha1.ComputeHash(inner), key, 16);
            return key;
        }
    }

    public static string Encrypt(string text, string password)
    {
        System.Security.Cryptography.TripleDESCryptoServiceProvider provider = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
        provider.IV = new byte[8];
        provider.Key = DeriveKey(password);

        System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(text.Length * 2);
        System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(memoryStream, provider.CreateEncryptor(), System.Security.Cryptography.CryptoStreamMode.Write);
        byte[] plainBytes = System.Text.Encoding.UTF8.GetBytes(text);
        cryptoStream.Write(plainBytes, 0, plainBytes.Length);
        // FlushFinalBlock adds padding, so 5 UTF-8 bytes become 8, encoded as 13 characters. The
        // bytes are read before Close because closing the CryptoStream also closes the memory
        // stream.
        cryptoStream.FlushFinalBlock();
        byte[] encryptedBytes = new byte[memoryStream.Length];
        memoryStream.Position = 0;
        memoryStream.Read(encryptedBytes, 0, (int)memoryStream.Length);
        cryptoStream.Close();
        return EncodeBase32(encryptedBytes);
    }

    public static string Decrypt(string text, string password)
    {
        try
        {
            System.Security.Cryptography.TripleDESCryptoServiceProvider provider = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
            provider.IV = new byte[8];
            provider.Key = DeriveKey(password);

            byte[] encryptedBytes = DecodeBase32(text);

            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(text.Length);
            System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(memoryStream, provider.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Write);
            cryptoStream.Write(encryptedBytes, 0, encryptedBytes.Length);
            cryptoStream.FlushFinalBlock();
            byte[] plainBytes = new byte[memoryStream.Length];

            memoryStream.Position = 0;
            memoryStream.Read(plainBytes, 0, (int)memoryStream.Length);
            cryptoStream.Close();
            return System.Text.Encoding.UTF8.GetString(plainBytes);
        }
        catch
        {
            return string.Empty;
        }
    }
}
