using System;
using System.Collections.Specialized;
using Xunit;

public class RegistryExportTests
{
    // BackupSettingsForm writes the adapter settings as registry export lines and reads them back
    // from the file; the password goes as 8 bytes through TextEncoder.
    [Fact]
    public void ValuesWrittenAsRegistryLinesReadBack()
    {
        StringCollection lines = new StringCollection();
        RegistryAndIniHelper.AddRawLine(lines, "[HKEY_LOCAL_MACHINE\\Software\\Test]");
        RegistryAndIniHelper.WriteIntValue(lines, "AutoConnect", BoolConverter.ToInt(true));
        RegistryAndIniHelper.WriteIntValue(lines, "Server", -1);
        RegistryAndIniHelper.WriteStringValue(lines, "HostPort", "tcp:srv\\inst,\"1433\"");
        byte[] password = TextEncoder.Encode("secret");
        Array.Resize(ref password, 8);
        RegistryAndIniHelper.WriteBytesValue(lines, "Password", password);
        RegistryAndIniHelper.AddBlankLine(lines);

        Assert.Equal("\"AutoConnect\"=dword:00000001", lines[1]);
        Assert.Equal(1, RegistryAndIniHelper.ReadIntValue(lines, "AutoConnect", 0));
        Assert.Equal(-1, RegistryAndIniHelper.ReadIntValue(lines, "Server", 0));
        Assert.Equal("tcp:srv\\inst,\"1433\"", RegistryAndIniHelper.ReadStringValue(lines, "HostPort"));
        Assert.Equal("secret", TextEncoder.Decode(RegistryAndIniHelper.ReadBytesValue(lines, "Password")));
    }

    [Fact]
    public void MissingOrMistypedValuesGiveTheFallback()
    {
        StringCollection lines = new StringCollection();
        RegistryAndIniHelper.WriteStringValue(lines, "Timeout", "30");
        Assert.Equal(10, RegistryAndIniHelper.ReadIntValue(lines, "Timeout", 10));
        Assert.Equal(30, RegistryAndIniHelper.ReadIntValue(lines, "Missing", 30));
        Assert.Equal(string.Empty, RegistryAndIniHelper.ReadStringValue(lines, "Missing"));
        Assert.Empty(RegistryAndIniHelper.ReadBytesValue(lines, "Timeout"));
    }
}
