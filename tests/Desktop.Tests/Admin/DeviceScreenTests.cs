using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Desktop.Tests.Admin
{
    /// <summary>
    /// The main window's device and install items: the node picker and the device record window
    /// (b7, OpenSelectedNode), the installer and system command of the typed computer (b27, b29),
    /// the store check that lets the import button work (b110) and the module install (b111).
    /// Every message the items show is also written to the program's log, which the tests read.
    /// </summary>
    [Collection("Start settings")]
    public class DeviceScreenTests : IDisposable
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        private readonly string folder = Path.Combine(Path.GetTempPath(), "device-screens-" + Guid.NewGuid().ToString("N"));
        private readonly FileLogger previousLog = AppConfig.logger;
        private readonly string previousTemp = Environment.GetEnvironmentVariable("TMP");
        private readonly MainForm2 window;
        private readonly IDisposable boxes;

        public DeviceScreenTests()
        {
            Screen.LoadSettings();
            boxes = Screen.AnswerBoxes();
            AppConfig.Settings.sep.snm.shz = 1000;
            window = new MainForm2();
            StartUi.ShowMainWindow(window);
            Directory.CreateDirectory(folder);
            AppConfig.logger = FileLogger.CreateWith(Path.Combine(folder, "program.log"), FileLogger.LogLevel.Information, false);
        }

        public void Dispose()
        {
            StartUi.CloseMainWindow(window);
            boxes.Dispose();
            AppConfig.logger = previousLog;
            Environment.SetEnvironmentVariable("TMP", previousTemp);
            Directory.Delete(folder, true);
        }

        private T Field<T>(string name)
        {
            return (T)typeof(MainForm2).GetField(name, Private).GetValue(window);
        }

        private void Click(string handler)
        {
            typeof(MainForm2).GetMethod(handler, Private).Invoke(window, new object[] { window, null });
            StartUi.StopTimers(window);
            Application.DoEvents();
        }

        private string Log()
        {
            // The log labels errors DEBUG (FileLogger.WriteEntry).
            string path = Path.Combine(folder, "program.log");
            return File.Exists(path) ? File.ReadAllText(path) : string.Empty;
        }

        /// <summary>
        /// Clicks the item while act answers the node picker once it is shown; tells whether the
        /// picker was shown.
        /// </summary>
        private bool PickNode(Action<NodePickerForm> act)
        {
            bool shown = false;
            using (Timer answer = new Timer())
            {
                answer.Interval = 300;
                answer.Tick += (s, e) =>
                {
                    NodePickerForm picker = Application.OpenForms.OfType<NodePickerForm>().FirstOrDefault();
                    if (picker != null && picker.Modal && picker.Visible && !shown && !StartUi.ShowingException)
                    {
                        shown = true;
                        act(picker);
                    }
                };
                answer.Start();
                Click("OpenSelectedNode");
            }
            Application.DoEvents();
            return shown;
        }

        private static T Control<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, Private).GetValue(form);
        }

        // b7: the picker opens over the main window. Its tree is read with a query that is a hidden
        // string, so it stays empty; OK with nothing chosen gives the id -1 and no record opens.
        // The page count it needs is set as the main window's load sets it from the store (whose
        // query is a hidden string too).
        [Fact]
        public void PickerOkWithNothingChosenOpensNoRecord()
        {
            AppConfig.Settings.sdq.sso.stg = 1;
            Assert.True(PickNode(picker => Control<DevExpress.XtraEditors.SimpleButton>(picker, "okButton").PerformClick()));
            Assert.Empty(window.MdiChildren.OfType<DeviceSettingsForm>());
        }

        // The list tab's double-click confirms what its focused row holds; an empty list holds no
        // id column, which reads as 0, and the record window opens on the main window.
        [Fact]
        public void PickerListDoubleClickOpensTheRecordWindowOnTheMainWindow()
        {
            AppConfig.Settings.sdq.sso.stg = 1;
            Assert.True(PickNode(picker =>
            {
                Control<DevExpress.XtraTab.XtraTabControl>(picker, "tabControl").SelectedTabPage = Control<DevExpress.XtraTab.XtraTabPage>(picker, "listTabPage");
                DataGridView rows = Control<DevExpress.XtraGrid.GridControl>(picker, "listGrid").Controls.OfType<DataGridView>().Single();
                typeof(DataGridView).GetMethod("OnDoubleClick", Private).Invoke(rows, new object[] { EventArgs.Empty });
            }));
            DeviceSettingsForm record = window.MdiChildren.OfType<DeviceSettingsForm>().Single();
            Assert.Equal(0, Control<int>(record, "SourceId"));
        }

        // b27: the installer of the typed computer is a program whose name is a hidden string; its
        // start fails and the error names it.
        [Fact]
        public void InstallerOfTheTypedComputerStopsAtItsHiddenProgramName()
        {
            Field<DevExpress.XtraBars.BarEditItem>("FirstListEdit").EditValue = "127.0.0.1";
            Click("ApplyFirstSelection");
            Assert.Contains(StringTable.nmb(-1734177898), Log());
        }

        // b29: the system command for the typed computer is a hidden program name in the system
        // folder; its start fails and the error names it.
        [Fact]
        public void SystemCommandForTheTypedComputerStopsAtItsHiddenProgramName()
        {
            Field<DevExpress.XtraBars.BarEditItem>("SecondListEdit").EditValue = "127.0.0.1";
            Click("ApplySecondSelection");
            Assert.Contains(StringTable.nmb(-1733442438), Log());
        }

        // b110: the store folder (the user settings' contact record) exists, the check says so and
        // the import button may look for files from now on.
        [Fact]
        public void StoreCheckOpensTheImportButton()
        {
            AppConfig.Settings.seh.sjd.ContactEmail = folder;
            Click("CheckImportAvailability");
            Assert.True(Field<bool>("checkPassed"));
            Assert.Contains("INFO: " + folder, Log());
        }

        // b111: the delete script is copied from the resources folder into the data folder under
        // TMP; the command line it then starts is a Windows path (F:\...), which cannot start here.
        [Fact]
        public void ModuleInstallCopiesTheDeleteScriptAndStopsAtTheWindowsCommand()
        {
            string resources = Path.Combine(folder, "resources");
            Directory.CreateDirectory(resources);
            File.WriteAllText(Path.Combine(resources, "main_db_delete.bat"), "EXIT");
            AppConfig.Settings.sdu.sog = resources;
            Environment.SetEnvironmentVariable("TMP", Path.Combine(folder, "temp"));
            Click("OnInstallClick");
            Assert.Equal("EXIT", File.ReadAllText(Path.Combine(folder, "temp", "MAIN_DB_DATA", "main_db_delete.bat")));
            Assert.Contains("WARNING: ", Log());
        }

        // Rules of the items above.

        // The picker needs pages (the count the main window's load reads); without any it says so.
        [Fact]
        public void WithoutPagesThePickerDoesNotOpen()
        {
            AppConfig.Settings.sdq.sso.stg = 0;
            Assert.False(PickNode(picker => picker.Close()));
            Assert.Contains("ERROR: ", Log());
        }

        // Without a typed computer no installer runs: the licensed-count check warns instead.
        [Fact]
        public void WithoutATypedComputerOnlyThePrerequisitesAreChecked()
        {
            Field<DevExpress.XtraBars.BarEditItem>("FirstListEdit").EditValue = " ";
            Click("ApplyFirstSelection");
            Assert.Contains("WARNING: ", Log());
            Assert.DoesNotContain(StringTable.nmb(-1734177898), Log());
        }
    }
}
