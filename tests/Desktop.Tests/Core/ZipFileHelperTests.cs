using System;
using System.Collections.Specialized;
using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

// Export packages are zip files with one text entry, optionally with a password; the import
// reads their lines back.
public class ZipFileHelperTests : IDisposable
{
    private readonly string dir = Path.Combine(Path.GetTempPath(), "core-zip-" + Guid.NewGuid().ToString("N"));

    public ZipFileHelperTests()
    {
        Directory.CreateDirectory(dir);
    }

    public void Dispose()
    {
        Directory.Delete(dir, true);
    }

    [Fact]
    public void PackageLinesReadBackWithThePassword()
    {
        string zip = Path.Combine(dir, "data.zip");
        StringCollection lines = new StringCollection();
        lines.AddRange(new string[] { "[Export]", "Name=Černý" });
        string result;
        Assert.True(ZipFileHelper.WriteZipFile(lines, zip, "pw", out result));
        Assert.Equal(string.Empty, result);

        StringCollection names = ZipFileHelper.ListZipEntries(zip, "pw", out result);
        Assert.Equal(new string[] { "data.txt" }, ToArray(names));
        Assert.Equal(new string[] { "[Export]", "Name=Černý" }, ToArray(ZipFileHelper.ReadZipWithPassword(zip, "pw", out result)));
        Assert.Equal(string.Empty, result);
        Assert.Equal(new string[] { "[Export]", "Name=Černý" }, ToArray(ZipFileHelper.ReadZipLines(zip, "data.txt", "pw", out result)));
    }

    [Fact]
    public void ACompressedTextFileKeepsItsLines()
    {
        string text = Path.Combine(dir, "data.txt");
        File.WriteAllLines(text, new string[] { "[Export]", "Count=2" });
        string zip = Path.Combine(dir, "data.zip");
        string result;
        Assert.True(ZipFileHelper.CompressTextFile(text, zip, "pw", out result));
        Assert.Equal(new string[] { "[Export]", "Count=2" }, ToArray(ZipFileHelper.ReadZipWithPassword(zip, "pw", out result)));
    }

    [Fact]
    public void WrongPasswordAndMissingFileAreReported()
    {
        string zip = Path.Combine(dir, "data.zip");
        StringCollection lines = new StringCollection();
        lines.Add("secret line");
        string result;
        Assert.True(ZipFileHelper.WriteZipFile(lines, zip, "pw", out result));

        // The failure is reported in result (the lines read before it are not trusted).
        ZipFileHelper.ReadZipWithPassword(zip, "other", out result);
        Assert.NotEqual(string.Empty, result);

        Assert.Empty(ZipFileHelper.ReadZipWithPassword(Path.Combine(dir, "missing.zip"), "pw", out result));
        Assert.Equal(string.Empty, result);
        Assert.False(ZipFileHelper.WriteZipFile(lines, string.Empty, "pw", out result));
    }

    [Fact]
    public void AnEntryWhoseSizeFollowsItsDataIsExtracted()
    {
        // Written to a stream that cannot seek, the entry's sizes follow its data (a data
        // descriptor), so its header gives the size as unknown.
        ForwardOnlyStream buffer = new ForwardOnlyStream();
        using (ZipOutputStream output = new ZipOutputStream(buffer))
        {
            output.PutNextEntry(new ZipEntry("data.txt"));
            byte[] text = Encoding.ASCII.GetBytes("Count=2");
            output.Write(text, 0, text.Length);
        }
        string zip = Path.Combine(dir, "stream.zip");
        File.WriteAllBytes(zip, buffer.ToArray());

        string result;
        MemoryStream entry = ZipFileHelper.ExtractZipEntry(zip, "data.txt", null, out result);
        Assert.Equal(string.Empty, result);
        Assert.Equal("Count=2", Encoding.ASCII.GetString(entry.ToArray()));
    }

    private sealed class ForwardOnlyStream : MemoryStream
    {
        public override bool CanSeek { get { return false; } }
    }

    private static string[] ToArray(StringCollection items)
    {
        string[] result = new string[items.Count];
        items.CopyTo(result, 0);
        return result;
    }
}
