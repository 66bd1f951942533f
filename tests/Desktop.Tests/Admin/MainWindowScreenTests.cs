using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Desktop.Tests.Admin
{
    /// <summary>
    /// The ribbon items of the main window that open the network tool (b26), the connectivity
    /// check (b54, b55), the backup dialog (b28) and the database tools (b71).
    /// </summary>
    [Collection("Start settings")]
    public class MainWindowScreenTests : IDisposable
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        private readonly MainForm2 window;
        private readonly IDisposable boxes;

        public MainWindowScreenTests()
        {
            Screen.LoadSettings();
            boxes = Screen.AnswerBoxes();
            AppConfig.Settings.sep.snm.shz = 1000;
            window = new MainForm2();
            // The main window's load makes itself the session's main window (MainForm2.OnFormLoad).
            AppConfig.Settings.sdq.ssn.sna = window;
        }

        public void Dispose()
        {
            StartUi.CloseMainWindow(window);
            boxes.Dispose();
        }

        private void Click(string handler)
        {
            typeof(MainForm2).GetMethod(handler, Private).Invoke(window, new object[] { window, null });
            StartUi.StopTimers(window);
            Application.DoEvents();
        }

        [Fact]
        public void NetworkToolOpensAsAChildOfTheMainWindow()
        {
            Click("ApplyOptionOff");
            Assert.Single(window.MdiChildren.OfType<MainForm3>());
        }

        [Fact]
        public void ConnectivityCheckOfTheChosenComputerRunsAtOnce()
        {
            DevExpress.XtraBars.BarEditItem third = (DevExpress.XtraBars.BarEditItem)typeof(MainForm2).GetField("ThirdListEdit", Private).GetValue(window);
            third.EditValue = "127.0.0.1";
            StartUi.ShowMainWindow(window);
            Click("OpenSelectionWithList");
            ConnectivityCheckForm form = window.MdiChildren.OfType<ConnectivityCheckForm>().Single();
            ListView results = (ListView)form.Controls.Find("resultsList", true)[0];
            Assert.Equal("127.0.0.1", results.Items.Cast<ListViewItem>().Single().Text);
        }

        [Fact]
        public void NewConnectivityCheckWaitsForNames()
        {
            Click("OpenSelectionEmpty");
            ConnectivityCheckForm form = window.MdiChildren.OfType<ConnectivityCheckForm>().Single();
            Assert.Empty(((ListView)form.Controls.Find("resultsList", true)[0]).Items);
        }

        [Fact]
        public void BackupDialogOpensModallyInLocalModeWhenNoneIsStored()
        {
            AppConfig.Settings.Backup.Mode = string.Empty;
            bool shown = false;
            using (Timer answer = new Timer())
            {
                answer.Interval = 200;
                answer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (open is BackupSettingsForm && open.Modal)
                        {
                            shown = true;
                            open.DialogResult = DialogResult.Cancel;
                        }
                    }
                };
                answer.Start();
                Click("ShowModalForm");
            }
            Assert.True(shown);
            Assert.Equal(StringTable.Get(-1733908781), AppConfig.Settings.Backup.Mode);
        }

        [Fact]
        public void DatabaseToolsShowTheConfiguredProvider()
        {
            AppConfig.Settings.Database.Connection.Provider = "SqlServer";
            StartUi.ShowMainWindow(window);
            Click("OpenToolsForm");
            MainForm form = window.MdiChildren.OfType<MainForm>().Single();
            Label provider = (Label)typeof(MainForm).GetField("providerLabel", Private).GetValue(form);
            Assert.Equal("SqlServer", provider.Text);
        }
    }
}
