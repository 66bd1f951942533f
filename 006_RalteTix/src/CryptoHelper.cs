using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// Encryption of the values the program keeps secret (passwords in the settings and in the
/// database, the settings file itself, exported settings) and checksums of texts and files.
///
/// The scheme is AES-256 in CBC mode with PKCS7 padding; key and IV come from a pass phrase
/// through PBKDF2 (Rfc2898DeriveBytes, SHA-1, 1000 rounds). The "defaults" use the program's own
/// pass phrase. Encryption is deterministic (a fixed IV per pass phrase), because the program
/// compares encrypted passwords in SQL (RecordRepository16) and so needs the same text for the
/// same value. The encrypted text is Base64 of the UTF-8 text's cipher bytes.
/// Decrypting a text that is not such a cipher text (a plain value) gives the text unchanged.
/// </summary>
public static class CryptoHelper
{
    private const string DefaultPassPhrase = "RalteTix.CryptoHelper.Defaults";
    private static readonly byte[] Salt = new byte[] { 0x52, 0x61, 0x6C, 0x74, 0x65, 0x54, 0x69, 0x78 };

    private static SymmetricAlgorithm CreateCipher(string passPhrase)
    {
        using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(passPhrase ?? string.Empty, Salt, 1000))
        {
            Aes aes = Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            aes.Key = derive.GetBytes(32);
            aes.IV = derive.GetBytes(16);
            return aes;
        }
    }

    private static byte[] Transform(byte[] data, string passPhrase, bool encrypt)
    {
        using (SymmetricAlgorithm cipher = CreateCipher(passPhrase))
        using (ICryptoTransform transform = encrypt ? cipher.CreateEncryptor() : cipher.CreateDecryptor())
        {
            return transform.TransformFinalBlock(data, 0, data.Length);
        }
    }

    /// <summary>The value encrypted with the given pass phrase, as Base64 text; empty stays empty.</summary>
    public static string Encrypt(string value, string passPhrase)
    {
        if (string.IsNullOrEmpty(value))
        {
            return string.Empty;
        }
        return Convert.ToBase64String(Transform(Encoding.UTF8.GetBytes(value), passPhrase, true));
    }

    /// <summary>
    /// The value decrypted with the given pass phrase; a text that is not a cipher text of that
    /// pass phrase is given back unchanged.
    /// </summary>
    public static string Decrypt(string value, string passPhrase)
    {
        if (string.IsNullOrEmpty(value))
        {
            return string.Empty;
        }
        try
        {
            byte[] data = Convert.FromBase64String(value.Trim());
            if (data.Length == 0 || data.Length % 16 != 0)
            {
                return value;
            }
            return Encoding.UTF8.GetString(Transform(data, passPhrase, false));
        }
        catch (FormatException)
        {
            return value;
        }
        catch (CryptographicException)
        {
            return value;
        }
    }

    public static string EncryptWithDefaults(string value)
    {
        return Encrypt(value, DefaultPassPhrase);
    }

    public static string DecryptWithDefaults(string value)
    {
        return Decrypt(value, DefaultPassPhrase);
    }

    /// <summary>
    /// Writes the encrypted form of a text file (code page 1250, as the program writes its
    /// settings) to the target file; false when either file cannot be used.
    /// </summary>
    public static bool EncryptFileWithKey(string sourcePath, string targetPath)
    {
        try
        {
            Encoding encoding = Encoding.GetEncoding(1250);
            string content = File.ReadAllText(sourcePath, encoding);
            File.WriteAllText(targetPath, EncryptWithDefaults(content), encoding);
            return true;
        }
        catch (IOException)
        {
            return false;
        }
        catch (UnauthorizedAccessException)
        {
            return false;
        }
    }

    /// <summary>The decrypted text of a file written by EncryptFileWithKey; empty when it cannot be read.</summary>
    public static string ReadEncryptedFileWithDefaults(string path)
    {
        try
        {
            return DecryptWithDefaults(File.ReadAllText(path, Encoding.GetEncoding(1250)));
        }
        catch (IOException)
        {
            return string.Empty;
        }
        catch (UnauthorizedAccessException)
        {
            return string.Empty;
        }
    }

    /// <summary>The stream's bytes decrypted with the key (read from its start); null when they are no cipher text of it.</summary>
    public static MemoryStream DecryptStream(MemoryStream stream, string key)
    {
        if (stream == null)
        {
            return null;
        }
        try
        {
            byte[] data = stream.ToArray();
            return new MemoryStream(Transform(data, key, false));
        }
        catch (CryptographicException)
        {
            return null;
        }
        catch (ArgumentException)
        {
            return null;
        }
    }

    /// <summary>The MD5 hash of a file as lower-case hex text; empty when the file cannot be read.</summary>
    public static string ComputeFileMd5(string path)
    {
        try
        {
            using (MD5 md5 = MD5.Create())
            using (FileStream file = File.OpenRead(path))
            {
                byte[] hash = md5.ComputeHash(file);
                StringBuilder sb = new StringBuilder(hash.Length * 2);
                foreach (byte b in hash)
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }
        catch (IOException)
        {
            return string.Empty;
        }
        catch (UnauthorizedAccessException)
        {
            return string.Empty;
        }
    }

    /// <summary>CRC-32 (IEEE 802.3, reflected polynomial 0xEDB88320) of bytes, texts and files, as a non-negative long.</summary>
    public static class Crc32Table
    {
        private static readonly uint[] Table = BuildTable();

        private static uint[] BuildTable()
        {
            uint[] table = new uint[256];
            for (uint i = 0; i < 256; i++)
            {
                uint c = i;
                for (int k = 0; k < 8; k++)
                {
                    c = (c & 1) != 0 ? 0xEDB88320u ^ (c >> 1) : c >> 1;
                }
                table[i] = c;
            }
            return table;
        }

        private static uint Update(uint crc, byte[] data, int count)
        {
            for (int i = 0; i < count; i++)
            {
                crc = Table[(crc ^ data[i]) & 0xFF] ^ (crc >> 8);
            }
            return crc;
        }

        public static long Compute(byte[] data)
        {
            if (data == null)
            {
                return 0L;
            }
            return (long)(Update(0xFFFFFFFFu, data, data.Length) ^ 0xFFFFFFFFu);
        }
        public static long gxv(byte[] data) { return Compute(data); }

        /// <summary>CRC-32 of the text's bytes in code page 1250 (the program's file encoding).</summary>
        public static long Compute(string text)
        {
            return Compute(Encoding.GetEncoding(1250).GetBytes(text ?? string.Empty));
        }

        /// <summary>CRC-32 of a file's bytes; -1 when the file cannot be read.</summary>
        public static long ComputeFile(string path)
        {
            try
            {
                using (FileStream file = File.OpenRead(path))
                {
                    byte[] buffer = new byte[65536];
                    uint crc = 0xFFFFFFFFu;
                    int read;
                    while ((read = file.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        crc = Update(crc, buffer, read);
                    }
                    return (long)(crc ^ 0xFFFFFFFFu);
                }
            }
            catch (IOException)
            {
                return -1L;
            }
            catch (UnauthorizedAccessException)
            {
                return -1L;
            }
        }
        public static long ComputeFileChecksum(string path) { return ComputeFile(path); }
        public static long tlo(string path) { return ComputeFile(path); }
    }
}
