using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Desktop.Tests.Admin
{
    /// <summary>
    /// The maintenance settings (SettingsForm, ribbon item b56, handler OnBarButton56Click). Its
    /// load lists the removable drives through kernel32's GetDriveType (the stand-in in
    /// stubs/kernel32 reports none), then stops at the records grid, whose query is a hidden
    /// string (RecordGridPanel.LoadData); its settings file is written with a hidden encoding
    /// name (FileHelper.WriteCollection), so neither the load nor the save of its settings is
    /// tested here.
    /// </summary>
    [Collection("Start settings")]
    public class MaintenanceSettingsTests : IDisposable
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        private readonly MainForm2 window;
        private readonly IDisposable boxes;

        public MaintenanceSettingsTests()
        {
            // The shipped settings, loaded once for all window tests, are in place before this
            // test's own folders are set.
            StartUi.Run(() => { });
            boxes = Screen.AnswerBoxes();
            string root = Path.Combine(Path.GetTempPath(), "maintenance-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(root);
            // The session's store, the local copy's folder and the scratch folder the main window
            // empties as it loads.
            AppConfig.Settings.seh.sjd.ContactEmail = root;
            AppConfig.Settings.sdu.snx = root;
            AppConfig.Settings.sdu.sob = Path.Combine(root, "scratch");
            window = new MainForm2();
            AppConfig.Settings.sdq.ssn.sna = window;
        }

        public void Dispose()
        {
            StartUi.CloseMainWindow(window);
            boxes.Dispose();
        }

        [Fact]
        public void OpensAsAChildWithTheDriveBackupOffWhenNoDriveIsRemovable()
        {
            StartUi.ShowMainWindow(window);
            typeof(MainForm2).GetMethod("OnBarButton56Click", Private).Invoke(window, new object[] { window, null });
            StartUi.StopTimers(window);
            Application.DoEvents();
            SettingsForm form = window.MdiChildren.OfType<SettingsForm>().Single();
            Assert.True(form.Visible);
            Assert.Empty(Screen.Field<ComboBox>(form, "cboMaintDatabase").Items);
            Assert.False(Screen.Field<ToolStrip>(form, "tosBackup").Enabled);
            // The rescan button inside the disabled group stays usable.
            Assert.True(Screen.Field<Button>(form, "btnMaintSchedulingRun").Enabled);
        }
    }
}
