using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The import reads its files through the install session: bare names are fetched from the store's
// import folder into the working folder, and each file is then read by its type.
[Collection("Start settings")]
public class ImportFileTests : IDisposable
{
    private readonly string root = Path.Combine(Path.GetTempPath(), "import-" + Guid.NewGuid().ToString("N"));
    private readonly string store;
    private readonly string work;

    public ImportFileTests()
    {
        store = Path.Combine(root, "store");
        work = Path.Combine(root, "work");
        Directory.CreateDirectory(Path.Combine(store, StringTable.nmb(-1733884765)));
        Directory.CreateDirectory(work);
        AppConfig.Settings.seh.sjd.ContactEmail = store;
        AppConfig.Settings.sdu.sob = work;
        // The form keeps its window state in the data folder.
        AppConfig.Settings.Paths.DataDirectory = root;
    }

    public void Dispose()
    {
        if (Directory.Exists(root))
        {
            Directory.Delete(root, true);
        }
    }

    private string InStore(string name, string text)
    {
        string path = Path.Combine(store, StringTable.nmb(-1733884765), name);
        File.WriteAllText(path, text);
        return path;
    }

    [Fact]
    public void FilesOfOtherTypesAreFetchedFromTheStoreAndRefusedTheStoreKeepsThemAndTheWorkingCopiesAreRemoved()
    {
        string first = InStore("first.csv", "[A]\r\nx=1\r\n");
        string second = InStore("second.doc", "[B]\r\ny=2\r\n");

        using (ImportForm form = new ImportForm())
        {
            // Its callers show the form before an import; loading it sets up the progress report.
            form.Show();
            form.ReadFiles(new string[] { "first.csv", "second.doc" });
        }

        Assert.True(File.Exists(first));
        Assert.True(File.Exists(second));
        Assert.Empty(Directory.GetFiles(work));
        // The archive folder is made in the store when it is missing.
        Assert.True(Directory.Exists(Path.Combine(store, StringTable.nmb(-1733884872))));
    }

    private static string Failed(ImportForm form)
    {
        return ((Label)typeof(ImportForm).GetField("failedFilesLabel", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text;
    }

    [Fact]
    public void AFileOfAnotherTypePickedFromAFolderIsRefusedCountedAsFailedAndKept()
    {
        string picked = Path.Combine(root, "picked.doc");
        File.WriteAllText(picked, "[A]\r\nx=1\r\n");

        using (ImportForm form = new ImportForm())
        {
            form.Show();
            form.ReadFiles(new string[] { picked });
            Assert.Equal("1", Failed(form));
        }

        Assert.True(File.Exists(picked));
    }

    [Fact]
    public void WithoutItsStoreTheImportReadsNothing()
    {
        string first = InStore("first.csv", "[A]\r\n");
        AppConfig.Settings.seh.sjd.ContactEmail = Path.Combine(root, "absent");

        using (ImportForm form = new ImportForm())
        {
            form.ReadFiles(new string[] { "first.csv" });
        }

        Assert.Empty(Directory.GetFiles(work));
        Assert.False(Directory.Exists(Path.Combine(store, StringTable.nmb(-1733884872))));
    }
}

// ImportForm2 opens on the page its mode names: the main window's update and import items.
[Collection("Start settings")]
public class ImportForm2PageTests : IDisposable
{
    // The dialogs keep their window state in the data folder when they close.
    private readonly string data = Path.Combine(Path.GetTempPath(), "import-data-" + Guid.NewGuid().ToString("N"));

    public ImportForm2PageTests()
    {
        Directory.CreateDirectory(data);
        AppConfig.Settings.Paths.DataDirectory = data;
    }

    public void Dispose()
    {
        Directory.Delete(data, true);
    }

    private static T Field<T>(ImportForm2 form, string name)
    {
        return (T)typeof(ImportForm2).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    [Fact]
    public void TheUpdateItemOpensTheDownloadPageWithItsStatusGrid()
    {
        using (ImportForm2 form = new ImportForm2(ImportForm2.LoadMode.Customers, false))
        {
            form.Show();

            DevExpress.XtraTab.XtraTabControl tabs = Field<DevExpress.XtraTab.XtraTabControl>(form, "dmainTabControl");
            Assert.Same(Field<DevExpress.XtraTab.XtraTabPage>(form, "dimpMainXtraTabPage"), tabs.SelectedTabPage);
            Assert.Equal(StringTable.Get(-1733999259), form.Text);
            Assert.NotNull(Field<System.Data.DataTable>(form, "statusTable"));
            form.Close();
        }
    }

    [Fact]
    public void TheImportItemOpensTheImportPageWithStopOff()
    {
        using (ImportForm2 form = new ImportForm2(ImportForm2.LoadMode.Suppliers, false))
        {
            form.Show();

            DevExpress.XtraTab.XtraTabControl tabs = Field<DevExpress.XtraTab.XtraTabControl>(form, "dmainTabControl");
            Assert.Same(Field<DevExpress.XtraTab.XtraTabPage>(form, "dimpTabPage"), tabs.SelectedTabPage);
            Assert.Equal(StringTable.Get(-1733999272), form.Text);
            Assert.False(Field<ToolStripButton>(form, "dimpToolStripButton4").Enabled);
            // Only the update page can synchronize.
            Assert.Null(Field<System.Data.DataTable>(form, "statusTable"));
            form.Close();
        }
    }
}

// Files dropped on the main window go to a new import window, but only those of the import's file
// types; for anything else the user is told and nothing opens.
[Collection("Start settings")]
public class MainWindowDropTests : IDisposable
{
    private readonly string data = Path.Combine(Path.GetTempPath(), "import-drop-" + Guid.NewGuid().ToString("N"));

    public MainWindowDropTests()
    {
        Directory.CreateDirectory(data);
        AppConfig.Settings.Paths.DataDirectory = data;
    }

    public void Dispose()
    {
        Directory.Delete(data, true);
    }

    [Fact]
    public void AFileOfAnotherTypeDroppedOnTheMainWindowOpensNoImportAndIsLeftAsItWas()
    {
        string path = Path.Combine(data, "dropped.txt");
        File.WriteAllText(path, "[A]\r\nx=1\r\n");
        int messages = 0;

        using (MainForm2 window = new MainForm2())
        using (Timer closer = new Timer())
        {
            // The message is modal: it is counted and closed from its own message loop.
            closer.Interval = 200;
            closer.Tick += (s, e) =>
            {
                List<Form> boxes = new List<Form>();
                foreach (Form form in Application.OpenForms)
                {
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        boxes.Add(form);
                    }
                }
                foreach (Form box in boxes)
                {
                    messages++;
                    box.Close();
                }
            };
            closer.Start();

            DataObject dropped = new DataObject(DataFormats.FileDrop, new string[] { path });
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(DragEventArgs) }, null)
                .Invoke(window, new object[] { new DragEventArgs(dropped, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) });

            Assert.Equal(1, messages);
            Assert.Empty(window.MdiChildren);
        }

        Assert.True(File.Exists(path));
    }
}

// The directory search behind the import editor's lookups (DirectoryQuery, in FileLogger.cs) against the
// directory stand-in (stubs/Directory), which answers with the attributes a search asks for. It runs after
// MainWindowDropTests, which counts its message box before the window tests' answering thread starts.
[Collection("Start settings")]
public class DirectoryQueryTests
{
    [Fact]
    public void AColumnMappedToAnotherAttributeIsFilledByTheSearch()
    {
        TcpListener free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        int port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        string stub = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(stub, "stubs", "Directory", "directory.py")))
            stub = Path.GetDirectoryName(stub.TrimEnd('/'));
        stub = Path.Combine(stub, "stubs", "Directory");
        Process directory = Process.Start(new ProcessStartInfo("python3", "directory.py " + port + " directory.ldif") { WorkingDirectory = stub, UseShellExecute = false });
        try
        {
            for (int i = 0; i < 50 && !Listening(port); i++) System.Threading.Thread.Sleep(100);
            // The column map's defaults come from the shipped settings.
            StartUi.Run(() =>
            {
                DirectoryQuery query = new DirectoryQuery(DirectoryQuery.SearchKind.Computer);
                query.SetHost("127.0.0.1");
                query.SetPort(port);
                query.SetBasePath("DC=helpdesk,DC=local");
                query.SetAuthMode(DirectoryQuery.AuthenticationModes[2]);
                query.SetUserName("admin");
                query.SetPassword("admin");
                query.SetColumnMap("GWADEMAIL", "cn");
                string err;
                Assert.True(query.SearchAll(out err), err);
                Assert.Equal("Helpdesk Admin", query.GetResults().Rows[0]["GWADEMAIL"]);
            });
        }
        finally
        {
            directory.Kill();
        }
    }

    private static bool Listening(int port)
    {
        try { new TcpClient("127.0.0.1", port).Close(); return true; } catch (SocketException) { return false; }
    }
}
