using System;
using System.IO;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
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

    // A file encrypted for a certificate, with either content cipher option, opens again with that
    // certificate (RunSelfTest does the same with its Diffie-Hellman option).
    [Fact]
    public void CertificateEncryptedFileDecryptsWithTheSameCertificate()
    {
        X509Certificate2 cert = new X509Certificate2(Convert.FromBase64String(RecipientPfx), "test");
        string dir = Path.Combine(Path.GetTempPath(), "core-cms-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        try
        {
            string plainPath = Path.Combine(dir, "document.docx");
            string encryptedPath = Path.Combine(dir, "EncrDocument.docx");
            string decryptedPath = Path.Combine(dir, "UnEncrDocument.docx");
            File.WriteAllText(plainPath, "Dvořák 123", Encoding.UTF8);
            foreach (CertificateService.EncryptionKeySize option in Enum.GetValues(typeof(CertificateService.EncryptionKeySize)))
            {
                string error;
                Assert.True(CertificateService.EncryptFile(plainPath, encryptedPath, cert,
                    SubjectIdentifierType.IssuerAndSerialNumber, option, out error), option + ": " + error);
                Assert.True(CertificateService.DecryptFile(encryptedPath, decryptedPath, cert, out error), option + ": " + error);
                Assert.Equal(File.ReadAllBytes(plainPath), File.ReadAllBytes(decryptedPath));
            }
        }
        finally
        {
            Directory.Delete(dir, true);
        }
    }

    // A throwaway self-signed RSA certificate with its private key (CN=Test Recipient), password "test".
    private const string RecipientPfx =
        "MIIGAwIBAzCCBc0GCSqGSIb3DQEHAaCCBb4EggW6MIIFtjCCArYGCSqGSIb3DQEHBqCCAqcwggKjAgEAMIICnAYJKoZIhvcNAQcB"
        + "MBsGCiqGSIb3DQEMAQMwDQQIsFrAZZlhm8ECAQGAggJwLFAutqt2gVwhfyGVUqByksyXOpOs1BJA0bbwXW1bXO0Rxxhur6d5qSh3"
        + "ZsKgummkjMMRDXRwejBNj609jlgH/KOV+OlBtNDFtOGHlxvO6P4pfy498J+bgIcwgdfncSWg+ZWlmlIxYOx1mM8Qpq4Q2DHAJ8PE"
        + "dBF7lHh91lWmd0jRRUp9LhUkTayJNX9yzltTqNVbSQR1u7wdxTHTfEZm4gwBXgDmIRZCppK0+y1CKxD7s6lMJNyuT5jGpn/YCKHg"
        + "y/Vaujo2/Xtn0EAgcqFJHHYlWvUuSos/cZ5Vfn+D4fXxUND0LyxXxLKvcu2io77lP3ISjrv/aWMnr0KMQmox0BUg2JGIpWZQ/Wpj"
        + "R2T0B1WnRrJvy7jWea1Gd79svD30lSkg5ZXcR/+oKnYn7XkxYqUTkVlhqSmu/e0f8hFTzflk2uMuFVo+uilBE9KDEP9avkqxPx5M"
        + "cMpcuiMoFg9DpQmJ0ggKj0CHnqz8/kY8FgGCB/P11QLGdpyuUSilDYCU5xnAuF5VC1wH3C8pjqxx6NwzO26F1IvESwbUz9ht9q3o"
        + "a8zlBBDk5RJlUbtN5iaLozdtGWfjxhohhK34ptLKsMEbhb7nwACxnA7eM9eeBUuF2XcHndiy2Sgrw18zr9pPnLtVLqlG6b4YWem2"
        + "We/8cDWkAwc5i5yKk85hrucxWX4uvrcij6qcAKmHAAmGrvEAc7sONO0oiqECeDwdt2TPrjw/zx+E8TCH+UkkxTOCZd8dnBesyoCc"
        + "oyC312EnSEaM6HMqI83jm/LzhaVVjMW2TkaBmQbZaoHu8U0/PZcQDHLh3rfWO5L4/d82VqzsR64KMIIC+AYJKoZIhvcNAQcBoIIC"
        + "6QSCAuUwggLhMIIC3QYLKoZIhvcNAQwKAQKgggKlMIICoTAbBgoqhkiG9w0BDAEDMA0ECJ05oG5Ik1fLAgEBBIICgAsa83z5/nVd"
        + "SYX/bQO6rXKmgbobfGuaoDnvZScOS7aktOf11HF+gNQF7X8xCqEpzUBKgC81OShYKYxBa0HYtC/BkP6jwU3LIy4bpQDu7nnOv139"
        + "FjG2gXzR50NIozDfs6AAZL5gyA1tzLMHDAL7mOxCgpSiU+UkimBwzU+2Di5FbW5q4pV0hhiPOdbuFkLA3mhyIaVTbmQRDLL+S8AQ"
        + "wtXYMDPs5DzPX4RQDXbHhTB7lrYXBDva3ycIGGAfLPDDpcXIqVDWhB8FwD4O7ETKORTCNg/A9pIX9CR26fBtzlSRFcyGfuHBiVma"
        + "ObOZKecggaqNI15EOErUEJ361PFf/3Cq52UgFK1rpTxGTXP/QzeC+J/tqucZ6WovEcBGRkDm0HkZnW3tBnkHxGILoTHbnsMQKjoO"
        + "KCfePjGQWynIGhGFAqIJwMJ7lY/tRQDljTmjzYmxXdYLBEG/CrZVnztGyGyvpnjnAj63xf4tEBM37BSpCHuQiDNrd/DbTcAn6dQZ"
        + "PflnQxFI6dfre0+AVH17Z80smeV9ymko5AVf9OXZQYY+uteSZ02+/GCx/89L13UDB7XDeA6BZLUiAuLDomrKSnIh3ZEDVrpGMN8x"
        + "qjkVoIetyPE33kouB6wwPfCKkD9PMC8fVBgX5V9ezV4wEsOBMQJj+hyDov3Z2rhVG8O3F3V0Fp92b3GyCs6khyQ44mPjVIdeI1r5"
        + "Zsbenw6mDRnHzVl6FkF07pVbXscDC5x7doaA1qkDqwgC/vj7W42q57cD1AVEvqYtLK6YUlXMXxiz7039C2Yj97v5ZK+ALvZLkuzH"
        + "keb7UTpZ5ASenSqCOSAEtN3PkciLl6yg6s9avDcSAvIxJTAjBgkqhkiG9w0BCRUxFgQU46IljM+WRW+NI7JFx6x0Uzp+R74wLTAh"
        + "MAkGBSsOAwIaBQAEFE7jFtx195SndwOtuTASlFP59Q8BBAg5eQTYg67G5g==";
}
