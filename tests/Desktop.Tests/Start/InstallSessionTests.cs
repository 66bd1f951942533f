using System;
using System.Collections.Specialized;
using System.IO;
using Xunit;

// The session that import (ImportData, ImportForm), backup upload and download and the module
// install go through. Its store is the folder the user settings' contact record names.
[Collection("Start settings")]
public class InstallSessionTests : IDisposable
{
    private readonly string store = Path.Combine(Path.GetTempPath(), "start-store-" + Guid.NewGuid().ToString("N"));

    private ModuleInstaller.InstallSession Open(string folder)
    {
        AppConfig.Settings.seh.sjd.ContactEmail = folder;
        ModuleInstaller.InstallSession session = new ModuleInstaller.InstallSession(true);
        session.crn(false);
        return session;
    }

    public void Dispose()
    {
        if (Directory.Exists(store))
        {
            Directory.Delete(store, true);
        }
    }

    [Fact]
    public void AMissingStoreDoesNotOpenAndNamesTheFolder()
    {
        ModuleInstaller.InstallSession session = Open(store);

        Assert.False(session.Check(true, false));
        Assert.Equal(store, session.crt());
    }

    [Fact]
    public void CollectListsTheMatchingFilesOfAFolderAndFoldersOnlyWhenAsked()
    {
        Directory.CreateDirectory(Path.Combine(store, "IN", "sub.xml"));
        File.WriteAllText(Path.Combine(store, "IN", "a.xml"), "a");
        File.WriteAllText(Path.Combine(store, "IN", "b.txt"), "b");
        ModuleInstaller.InstallSession session = Open(store);
        Assert.True(session.Check(true, false));

        StringCollection files = new StringCollection();
        Assert.True(session.Collect("IN", "*.xml", false, files));
        Assert.Equal(new[] { "a.xml" }, Names(files));

        files.Clear();
        Assert.True(session.crn("IN", "*.xml", true, files));
        Assert.Equal(new[] { "a.xml", "sub.xml" }, Names(files));

        Assert.False(session.Collect("OUT", "*.xml", false, files));
        Assert.Equal(Path.Combine(store, "OUT"), session.crt());
    }

    [Fact]
    public void AFileGoesUpIsFoundComesDownAndIsRemoved()
    {
        Directory.CreateDirectory(store);
        string local = Path.Combine(store, "local.bak");
        File.WriteAllText(local, "backup");
        ModuleInstaller.InstallSession session = Open(store);

        bool exists;
        Assert.True(session.RemoteFileExists("BACKUP", "remote.bak", true, out exists));
        Assert.False(exists);

        Assert.True(session.Upload("BACKUP", local, "remote.bak"));
        Assert.True(session.RemoteFileExists("BACKUP", "remote.bak", true, out exists));
        Assert.True(exists);

        string copy = Path.Combine(store, "copy.bak");
        Assert.True(session.Download("BACKUP", "remote.bak", copy));
        Assert.Equal("backup", File.ReadAllText(copy));

        Assert.True(session.crn("BACKUP", "remote.bak"));
        Assert.True(session.crn("BACKUP", "remote.bak", out exists));
        Assert.False(exists);

        Assert.False(session.Download("BACKUP", "remote.bak", copy));
        Assert.NotEqual(string.Empty, session.crt());
    }

    [Fact]
    public void AFolderIsCreatedWhenTheCheckFindsItMissingAndCountsOnlyWithFolders()
    {
        Directory.CreateDirectory(store);
        ModuleInstaller.InstallSession session = Open(store);

        bool exists;
        Assert.True(session.crn(string.Empty, "ZipEx", out exists));
        Assert.False(exists);
        Assert.True(session.cro(string.Empty, "ZipEx"));
        Assert.True(session.crn(string.Empty, "ZipEx", out exists));
        Assert.True(exists);
        Assert.True(session.crn(string.Empty, "ZipEx", false, out exists));
        Assert.False(exists);
    }

    // The module install (SettingsForm2's install button) copies from the setup, binary and
    // document folders into the store, then records the install paths from the store's root. A
    // missing document folder is refused like the two folders before it.
    [Fact]
    public void TheModuleInstallRecordsItsPathsFromTheStoreAndRefusesAMissingDocumentFolder()
    {
        string[] previous = { AppConfig.Settings.sdu.sog, AppConfig.Settings.sdu.soh, AppConfig.Settings.sdu.snx };
        using (Desktop.Tests.Admin.Screen.AnswerBoxes())
        try
        {
            foreach (string folder in new[] { "setup", "binaries", "documents" })
            {
                Directory.CreateDirectory(Path.Combine(store, "sources", folder));
            }
            File.WriteAllText(Path.Combine(store, "sources", "setup", "mainsetup.exe"), "setup");
            File.WriteAllText(Path.Combine(store, "sources", "binaries", "tool.dll"), "tool");
            AppConfig.Settings.sdu.sog = Path.Combine(store, "sources", "setup");
            AppConfig.Settings.sdu.soh = Path.Combine(store, "sources", "binaries");
            AppConfig.Settings.sdu.snx = Path.Combine(store, "sources", "documents");
            RecordLayouts.ContactRecord contact = new RecordLayouts.ContactRecord();
            contact.ContactEmail = Path.Combine(store, "target");

            Assert.False(ModuleInstaller.CopyInstallFiles("MAIN_DB", contact, new RecordLayouts.AddressRecord(), new RecordLayouts.SiteRecord(), null));

            Directory.CreateDirectory(Path.Combine(store, "sources", "documents", "DOKUMANTASYON"));
            Assert.True(ModuleInstaller.CopyInstallFiles("MAIN_DB", contact, new RecordLayouts.AddressRecord(), new RecordLayouts.SiteRecord(), null));
            Assert.Equal("tool", File.ReadAllText(Path.Combine(store, "target", "BIN", "tool.dll")));
            Assert.Equal(Path.Combine(store, "target", "BIN"), AppConfig.Settings.sey.scs);
        }
        finally
        {
            AppConfig.Settings.sdu.sog = previous[0];
            AppConfig.Settings.sdu.soh = previous[1];
            AppConfig.Settings.sdu.snx = previous[2];
        }
    }

    private static string[] Names(StringCollection files)
    {
        string[] names = new string[files.Count];
        files.CopyTo(names, 0);
        Array.Sort(names, StringComparer.Ordinal);
        return names;
    }
}
