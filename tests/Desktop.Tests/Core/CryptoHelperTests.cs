using System.IO;
using System.Text;
using Xunit;

public class CryptoHelperTests
{
    // Settings values and database passwords are stored encrypted and read back decrypted.
    [Fact]
    public void EncryptedValuesDecryptToTheOriginal()
    {
        string value = "pa$$wörd ščř 123";
        string stored = CryptoHelper.EncryptWithDefaults(value);
        Assert.NotEqual(value, stored);
        Assert.Equal(value, CryptoHelper.DecryptWithDefaults(stored));
        Assert.Equal(string.Empty, CryptoHelper.EncryptWithDefaults(string.Empty));
    }

    // RecordRepository16 looks a user up by the encrypted password in SQL, so the same value
    // must always give the same text.
    [Fact]
    public void EncryptionIsTheSameForTheSameValue()
    {
        Assert.Equal(CryptoHelper.EncryptWithDefaults("secret"), CryptoHelper.EncryptWithDefaults("secret"));
        Assert.NotEqual(CryptoHelper.EncryptWithDefaults("secret"), CryptoHelper.EncryptWithDefaults("Secret"));
    }

    // A value that was never encrypted (a plain settings file, a plain password) comes back as it is.
    [Theory]
    [InlineData("<?xml version=\"1.0\"?><Settings />")]
    [InlineData("plain")]
    [InlineData("QUJD")]
    public void PlainTextPassesDecryptionUnchanged(string plain)
    {
        Assert.Equal(plain, CryptoHelper.DecryptWithDefaults(plain));
    }

    [Fact]
    public void EncryptedSettingsFileReadsBack()
    {
        string dir = Path.Combine(Path.GetTempPath(), "core-crypto-" + System.Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        try
        {
            string plainPath = Path.Combine(dir, "settings.ini");
            string encryptedPath = Path.Combine(dir, "settings.enc");
            string content = "[Main]\r\nUser=Dvořák\r\n";
            File.WriteAllText(plainPath, content, Encoding.GetEncoding(1250));
            Assert.True(CryptoHelper.EncryptFileWithKey(plainPath, encryptedPath));
            Assert.DoesNotContain("Dvořák", File.ReadAllText(encryptedPath, Encoding.GetEncoding(1250)));
            Assert.Equal(content, CryptoHelper.ReadEncryptedFileWithDefaults(encryptedPath));
            Assert.False(CryptoHelper.EncryptFileWithKey(Path.Combine(dir, "missing.ini"), encryptedPath));
            Assert.Equal(string.Empty, CryptoHelper.ReadEncryptedFileWithDefaults(Path.Combine(dir, "missing.enc")));
        }
        finally
        {
            Directory.Delete(dir, true);
        }
    }

    // Name hashes and file checksums stored in the database are CRC-32 values.
    [Fact]
    public void ChecksumsAreCrc32()
    {
        Assert.Equal(0xCBF43926L, CryptoHelper.Crc32Table.Compute(Encoding.ASCII.GetBytes("123456789")));
        Assert.Equal(0xCBF43926L, CryptoHelper.Crc32Table.Compute("123456789"));
        string path = Path.GetTempFileName();
        try
        {
            File.WriteAllText(path, "123456789", Encoding.ASCII);
            Assert.Equal(0xCBF43926L, CryptoHelper.Crc32Table.ComputeFile(path));
            Assert.Equal("25f9e794323b453885f5181f1b624d0b", CryptoHelper.ComputeFileMd5(path));
        }
        finally
        {
            File.Delete(path);
        }
        Assert.Equal(-1L, CryptoHelper.Crc32Table.tlo(path));
    }
}
