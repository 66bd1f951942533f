using System;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Desktop.Tests.Admin
{
    internal static class Screen
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Private).GetValue(form);
        }

        /// <summary>
        /// Answers the message boxes shown meanwhile (closes them) until disposed; the screens
        /// report a missing settings file or database that way.
        /// </summary>
        public static IDisposable AnswerBoxes()
        {
            Timer answer = new Timer();
            answer.Interval = 200;
            answer.Tick += (s, e) =>
            {
                foreach (Form open in new System.Collections.ArrayList(Application.OpenForms))
                {
                    if (open.Modal && open.GetType().FullName.Contains("MessageBox"))
                    {
                        open.Close();
                    }
                }
            };
            answer.Start();
            return answer;
        }

        /// <summary>
        /// Loads the settings as the start path does (Launcher.Main loads them first). Without a settings
        /// file the load reports it in a message box; that box is answered here.
        /// </summary>
        public static void LoadSettings()
        {
            using (AnswerBoxes())
            {
                AppConfig.GetInstance();
            }
        }

        public static void Call(object form, string name)
        {
            form.GetType().GetMethod(name, Private, null, new Type[] { typeof(object), typeof(EventArgs) }, null).Invoke(form, new object[] { form, EventArgs.Empty });
        }
    }

    /// <summary>
    /// The barcode rules the record manager rests on: its preview and batch generation take the
    /// type by its display name and get no image for data the type cannot encode.
    /// </summary>
    [Collection("Start settings")]
    public class BarcodeCatalogTests
    {
        public BarcodeCatalogTests()
        {
            Screen.LoadSettings();
        }

        [Fact]
        public void ImageOnlyForDataWithTheRightCheckDigit()
        {
            string ean13 = StringTable.Get(-1733443132);
            Assert.Equal(BarcodeLib.TYPE.EAN13, BarcodeCatalog.GetBarcodeType(ean13));
            Assert.NotNull(BarcodeCatalog.CreateBarcodeImage(ean13, "5901234123457"));
            Assert.Null(BarcodeCatalog.CreateBarcodeImage(ean13, "5901234123458"));
            Assert.Null(BarcodeCatalog.CreateBarcodeImage(ean13, "12345"));
        }

        [Fact]
        public void UnknownTypeNameFallsBackToEan13()
        {
            Assert.Equal(BarcodeLib.TYPE.EAN13, BarcodeCatalog.GetBarcodeType("no such type"));
            Assert.Equal(BarcodeLib.TYPE.CODE128, BarcodeCatalog.GetBarcodeType(StringTable.Get(-1734050061)));
        }

        [Fact]
        public void ExportLinesFollowTheOutputMode()
        {
            DataTable table = BarcodeCatalog.CreateBarcodeTable();
            table.Rows.Add("7", "5901234123457", "42");

            AppConfig.Connections.Export.Barcode.OutputMode = StringTable.Get(-1733909036);
            AppConfig.Connections.Export.Barcode.Separator = ";";
            StringCollection lines = BarcodeCatalog.BuildExportLines(table);
            Assert.Single(lines);
            Assert.Equal("7;5901234123457;42", lines[0]);

            // A mode that is neither separated nor fixed exports nothing.
            AppConfig.Connections.Export.Barcode.OutputMode = "other";
            Assert.Empty(BarcodeCatalog.BuildExportLines(table));
        }
    }

    /// <summary>
    /// The backup dialog (b28): a blank stored mode opens as local backup, the backup file is
    /// found beside the marker file of the configured folder, and what the user types is kept in
    /// the settings.
    /// </summary>
    [Collection("Start settings")]
    public class BackupSettingsFormTests
    {
        public BackupSettingsFormTests()
        {
            Screen.LoadSettings();
        }

        [Fact]
        public void LocalModeFindsTheBackupBesideTheMarkerAndKeepsTypedValues()
        {
            string dir = Path.Combine(Path.GetTempPath(), "backup" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, StringTable.Get(-1734177847)), string.Empty);
            File.WriteAllText(Path.Combine(dir, StringTable.Get(-1734177798)), string.Empty);
            AppConfig.Settings.Backup.Mode = string.Empty;
            AppConfig.Settings.Backup.LocalFolder = dir;
            AppConfig.Settings.Backup.LocalFile = string.Empty;
            using (BackupSettingsForm form = new BackupSettingsForm())
            {
                form.Show();
                Application.DoEvents();
                Assert.Equal(StringTable.Get(-1733908781), AppConfig.Settings.Backup.Mode);
                Assert.True(Screen.Field<RadioButton>(form, "localModeRadio").Checked);
                Assert.Equal(dir, Screen.Field<TextBox>(form, "folderText").Text);
                Assert.Equal(Path.Combine(dir, StringTable.Get(-1734177798)), Screen.Field<TextBox>(form, "backupFileText").Text);

                Screen.Field<TextBox>(form, "backupFileText").Text = "  other.bak ";
                Assert.Equal("other.bak", AppConfig.Settings.Backup.LocalFile);
                form.Close();
            }
            Directory.Delete(dir, true);
        }
    }

    /// <summary>
    /// The connectivity check the main window opens (b54/b55) and the tool window's login script
    /// button: names handed over are checked when the form shows, a new list waits for the user.
    /// </summary>
    [Collection("Start settings")]
    public class ConnectivityCheckFormTests
    {
        public ConnectivityCheckFormTests()
        {
            Screen.LoadSettings();
        }

        private static ListView Results(Form form)
        {
            return (ListView)form.Controls.Find("resultsList", true)[0];
        }

        [Fact]
        public void HandedOverNamesAreCheckedWhenShown()
        {
            AppConfig.Settings.sep.snm.shz = 1000;
            StringCollection names = new StringCollection();
            names.Add("127.0.0.1");
            using (ConnectivityCheckForm form = new ConnectivityCheckForm(ConnectivityCheckForm.FormMode.Open, names))
            {
                form.Show();
                Application.DoEvents();
                ListView results = Results(form);
                Assert.Single(results.Items);
                Assert.Equal("127.0.0.1", results.Items[0].Text);
                Assert.Equal(System.Net.NetworkInformation.IPStatus.Success.ToString(), results.Items[0].SubItems[2].Text);
                form.Close();
            }
        }

        [Fact]
        public void NewListWaitsForTheUsersNames()
        {
            AppConfig.Settings.sep.snm.shz = 1000;
            using (ConnectivityCheckForm form = new ConnectivityCheckForm(ConnectivityCheckForm.FormMode.New, null))
            {
                form.Show();
                Application.DoEvents();
                Assert.Empty(Results(form).Items);
                TextBox hosts = (TextBox)form.Controls.Find("hostsTextBox", true)[0];
                Assert.False(hosts.ReadOnly);
                hosts.Text = "127.0.0.1" + Environment.NewLine + "  " + Environment.NewLine;
                ((Button)form.Controls.Find("checkButton", true)[0]).PerformClick();
                Assert.Single(Results(form).Items);
                form.Close();
            }
        }
    }

    /// <summary>
    /// The network tool (b26): an address search pings the addresses typed in, on worker threads,
    /// and lists the ones that answer with the name they resolve to.
    /// </summary>
    [Collection("Start settings")]
    public class MainForm3Tests
    {
        public MainForm3Tests()
        {
            Screen.LoadSettings();
        }

        [Fact]
        public void SingleAddressSearchListsTheAnsweringHost()
        {
            AppConfig.Settings.sep.snm.shz = 1000;
            using (MainForm3 form = new MainForm3())
            {
                form.Show();
                Application.DoEvents();
                Screen.Field<RadioButton>(form, "singleRadio").Checked = true;
                Screen.Field<TextBox>(form, "searchTextBox1").Text = "127.0.0.1";
                Screen.Call(form, "RunSearch");
                DataTable rows = Screen.Field<DataTable>(form, "dataTable");
                Assert.Single(rows.Rows);
                Assert.Equal("127.0.0.1", rows.Rows[0][StringTable.Get(-1733906605)]);
                Assert.Equal(true, rows.Rows[0][StringTable.Get(-1733963892)]);
                form.Close();
            }
        }
    }
}
