using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The end of the start path: Launcher.Main signs in (without a login prompt: nothing sets
// Features.RequireLogin), shows the main window and runs it in a loop, building a new one only
// while the closed window asked for a restart (a language switch does). No exception handler but
// the program's own (StartUi registers Launcher.OnThreadException, as Main does).
[Collection("Start settings")]
public class MainWindowTests
{
    [Fact]
    public void ANewMainWindowClearsTheRestartRequest()
    {
        MainForm2.SetSessionActive(true);

        bool restart = true;
        StartUi.Run(() =>
        {
            using (MainForm2 window = new MainForm2())
            {
                restart = MainForm2.IsSessionActive();
            }
        });
        Assert.False(restart);
    }

    [Fact]
    public void WithTheSessionTheStartLeavesTheMainWindowLoadsAndStaysOpenAndClosingItEndsTheRun()
    {
        List<string> answered = new List<string>();
        bool loaded = false;
        bool open = false;
        bool closed = false;
        int pages = 0;
        StartUi.Run(() =>
        {
            StartUi.SignInWithoutPrompt();
            MainForm2 window = new MainForm2();
            // Runs after the window's own load handler, and only when that ran to its end.
            window.Load += (s, e) => loaded = true;
            window.Shown += (s, e) =>
            {
                StartUi.StopTimers(window);
                Application.DoEvents();
                open = window.Visible;
                DevExpress.XtraBars.Ribbon.RibbonControl ribbon = (DevExpress.XtraBars.Ribbon.RibbonControl)typeof(MainForm2).GetField("mainRibbon", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
                pages = ribbon.Pages.Count;
                window.BeginInvoke((Action)window.Close);
            };
            Application.Run(window);
            closed = window.IsDisposed;
        }, answered);

        Assert.True(loaded);
        Assert.True(open);
        Assert.DoesNotContain("ThreadExceptionDialog", answered);
        Assert.True(pages > 0);
        Assert.True(closed);
        Assert.False(MainForm2.IsSessionActive());
    }

    // The status bar's double click (RevealHiddenItem) reads the keyboard state (user32
    // GetKeyboardState): no key is held down, so the hidden item stays as it was.
    [Fact]
    public void TheStatusBarsDoubleClickReadsTheKeyboardAndRevealsNothingWithoutTheKeys()
    {
        DevExpress.XtraBars.BarItemVisibility before = DevExpress.XtraBars.BarItemVisibility.Always;
        DevExpress.XtraBars.BarItemVisibility after = DevExpress.XtraBars.BarItemVisibility.Always;
        List<Exception> errors = StartUi.OpenThrough("RevealHiddenItem", window =>
        {
            before = Reach.Field<DevExpress.XtraBars.BarStaticItem>(window, "barStatic8").Visibility;
        }, null, (window, opened) =>
        {
            after = Reach.Field<DevExpress.XtraBars.BarStaticItem>(window, "barStatic8").Visibility;
        });
        Assert.Empty(errors);
        Assert.NotEqual(DevExpress.XtraBars.BarItemVisibility.Always, before);
        Assert.Equal(before, after);
    }

    // b31 (Reports): the screen's load stops at a hidden query. The program shows the exception in
    // its dialog (answered Continue), and the program, its main window and the screen stay up.
    [Fact]
    public void AScreenWhoseLoadStopsShowsTheExceptionAndTheMainWindowStaysUp()
    {
        bool up = false;
        List<Exception> errors = StartUi.OpenThrough("OpenReports", null, null, (window, opened) =>
        {
            Application.DoEvents();
            up = window.Visible && window.MdiChildren.OfType<ReportsForm>().Single().Visible;
        });
        Assert.NotEmpty(errors);
        Assert.True(up);
    }
}
