using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraTab;
using Xunit;

// The report windows opened through MainForm2's own handlers. Each test runs in a folder of its
// own (window state, report layouts, the print stamp file) with the connection settings as the
// database dialog leaves them.
[Collection("Start settings")]
public class ReportsFormTests : IDisposable
{
    private readonly string folder = Path.Combine(Path.GetTempPath(), "reports-form-" + Guid.NewGuid().ToString("N"));
    private readonly string savedFolder = AppConfig.Settings.Folders.ConfigDir;

    public void Dispose()
    {
        AppConfig.Settings.Folders.ConfigDir = savedFolder;
        // Closing the main window removes the reports folder (MainForm2.OnFormClosing).
        if (Directory.Exists(folder))
        {
            Directory.Delete(folder, true);
        }
    }

    /// <summary>
    /// Opens the window through the handler, then acts on it; errors raised by the act (thrown, or
    /// shown by the program's exception dialog) are returned. Windows it opened are closed
    /// afterwards.
    /// </summary>
    private List<Exception> Open<T>(string handler, Action<T> act) where T : Form
    {
        List<Exception> errors = new List<Exception>();
        StartUi.Run(() =>
        {
            Directory.CreateDirectory(folder);
            AppConfig.Settings.Folders.ConfigDir = folder;
            AppConfig.Settings.Folders.ReportsDir = Path.Combine(folder, "reports");
            Directory.CreateDirectory(AppConfig.Settings.Folders.ReportsDir);
            AppConfig.Settings.Folders.AppDir = folder + Path.DirectorySeparatorChar;
            AppConfig.Connections.sea.smf = new AppConfig.ProxyCredentials { Server = "127.0.0.1", Database = string.Empty, Provider = "raltetix", Driver = string.Empty, User = string.Empty, Password = string.Empty };
            StartUi.SignInWithoutPrompt();
            MainForm2 window = new MainForm2();
            window.Shown += (s, e) =>
            {
                Form[] before = Application.OpenForms.Cast<Form>().ToArray();
                try
                {
                    typeof(MainForm2).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, new object[] { window, null });
                    StartUi.StopTimers(window);
                    Application.DoEvents();
                    T form = window.MdiChildren.OfType<T>().Single();
                    errors.AddRange(StartUi.Shown(() =>
                    {
                        act(form);
                        StartUi.StopTimers(window);
                        Application.DoEvents();
                    }));
                }
                catch (Exception ex)
                {
                    errors.Add(ex is TargetInvocationException ? ex.InnerException : ex);
                }
                foreach (Form opened in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)).ToArray())
                {
                    opened.Close();
                }
                window.BeginInvoke((Action)window.Close);
            };
            Application.Run(window);
        });
        return errors;
    }

    private static void Click(Form form, string handler)
    {
        Reach.Call(form, handler, form, EventArgs.Empty);
    }

    private static void Pick(ReportsForm form, int entry)
    {
        TreeView tree = Reach.Field<TreeView>(form, "reportsTreeView");
        tree.SelectedNode = TreeNodeBinder.FindFirstNode(tree, StringTable.Get(entry));
    }

    [Fact]
    public void TheNewLayoutItemOpensTheDesignerOnALayoutSavedInTheReportsFolder()
    {
        XRDesignForm designer = null;
        string file = null;
        List<Exception> errors = Open<ReportsForm>("OpenReports", form =>
        {
            file = Path.Combine(AppConfig.Settings.Folders.ReportsDir, StringTable.Get(-1733993654));
            Click(form, "newReportButton_Click");
            designer = Application.OpenForms.OfType<XRDesignForm>().Single();
            Assert.True(designer.Visible);
            Assert.True(File.Exists(file));
            // Saving from the designer goes to the layout's own file.
            Assert.Equal(file, designer.ActiveDesignPanel.FileName);
            Assert.Equal(file, designer.ActiveDesignPanel.Report.DisplayName);
        });
        Assert.Empty(errors);
        Assert.NotNull(designer);
    }

    [Fact]
    public void ASecondNewLayoutKeepsTheFirstLayoutsFile()
    {
        string first = null;
        List<Exception> errors = Open<ReportsForm>("OpenReports", form =>
        {
            first = Path.Combine(AppConfig.Settings.Folders.ReportsDir, StringTable.Get(-1733993654));
            Click(form, "newReportButton_Click");
            // The first layout as its designer saved it.
            File.WriteAllText(first, "first");
            Click(form, "newReportButton_Click");
            Assert.Equal("first", File.ReadAllText(first));
            Assert.Equal(2, Directory.GetFiles(AppConfig.Settings.Folders.ReportsDir).Length);
        });
        Assert.Empty(errors);
    }

    [Fact]
    public void ClosingWithoutAFontPickedKeepsTheStoredFontNames()
    {
        List<Exception> errors = Open<ReportsForm>("OpenReports", form =>
        {
            AppConfig.Connections.Reports.HeaderFontName = "Serif";
            AppConfig.Connections.Reports.BodyFontName = "Monospace";
            form.Close();
        });
        Assert.Empty(errors);
        Assert.Equal("Serif", AppConfig.Connections.Reports.HeaderFontName);
        Assert.Equal("Monospace", AppConfig.Connections.Reports.BodyFontName);
    }

    [Fact]
    public void AReportOfThePickedRecordRunsNothingWhileNoRecordIsPicked()
    {
        Form[] opened = null;
        List<Exception> errors = Open<ReportsForm>("OpenReports", form =>
        {
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            Pick(form, -1733993455);
            Click(form, "previewButton_Click");
            Click(form, "printDialogButton_Click");
            opened = Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)).ToArray();
        });
        Assert.Empty(errors);
        Assert.Empty(opened);
    }

    [Fact]
    public void TheSettingsPageStoresItsOptionsWhenTheReportsPageIsShownAgain()
    {
        List<Exception> errors = Open<ReportsForm>("OpenReports", form =>
        {
            XtraTabControl tabs = Reach.Field<XtraTabControl>(form, "mainTabControl");
            XtraTabPage settings = Reach.Field<XtraTabPage>(form, "settingsTabPage");
            Click(form, "settingsButton_Click");
            Assert.True(settings.PageVisible);
            Assert.Same(settings, tabs.SelectedTabPage);
            AppConfig.Connections.Reports.Options.ContentOption1 = false;
            Reach.Field<CheckBox>(form, "contentOption1CheckBox").Checked = true;
            tabs.SelectedTabPage = Reach.Field<XtraTabPage>(form, "reportsTabPage");
            Assert.True(AppConfig.Connections.Reports.Options.ContentOption1);
        });
        Assert.Empty(errors);
    }

    [Fact]
    public void TheStatusListItemOpensTheListOfTheSecondAndThirdStatus()
    {
        List<Exception> errors = Open<GridReportForm>("OpenProgressWindow", form =>
        {
            Assert.True(form.Visible);
            Assert.False(Reach.Field<ToolStripButton>(form, "firstFlagButton").Checked);
            Assert.True(Reach.Field<ToolStripButton>(form, "secondFlagButton").Checked);
            Assert.True(Reach.Field<ToolStripButton>(form, "thirdFlagButton").Checked);
        });
        Assert.Empty(errors);
    }

    [Fact]
    public void TheRecordEditorsDraftPrintPreviewsTheRecordDocument()
    {
        string shown = null;
        List<Exception> errors = Open<MainForm4>("OpenDataZero", form =>
        {
            // The preview is modal: a timer notes and closes it.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "PreviewForm" && f.Visible);
                if (preview != null && !StartUi.ShowingException)
                {
                    timer.Stop();
                    shown = preview.GetType().Name;
                    preview.Close();
                }
            };
            timer.Start();
            Click(form, "HandlePreviewClick");
            timer.Dispose();
        });
        Assert.Empty(errors);
        Assert.Equal("PreviewForm", shown);
    }
}
