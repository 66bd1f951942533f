using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The end of the start path: Launcher.Main runs the main window in a loop and builds a new one
// only while the closed window asked for a restart (a language switch does).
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
    public void TheMainWindowOpensWithItsRibbonAndClosingItEndsTheRunWithoutARestart()
    {
        List<Exception> errors = new List<Exception>();
        bool shown = false;
        bool closed = false;
        int pages = 0;
        StartUi.Run(() =>
        {
            // The start path signs in before the main window; without a sign-in no role is set.
            AppConfig.Connections.AppSettings2.Roles = string.Empty;
            ThreadExceptionEventHandler handler = (s, e) => errors.Add(e.Exception);
            MainForm2 window = new MainForm2();
            window.Shown += (s, e) =>
            {
                shown = true;
                DevExpress.XtraBars.Ribbon.RibbonControl ribbon = (DevExpress.XtraBars.Ribbon.RibbonControl)typeof(MainForm2).GetField("mainRibbon", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
                pages = ribbon.Pages.Count;
                StartUi.StopTimers(window);
                window.BeginInvoke((Action)window.Close);
            };
            Application.ThreadException += handler;
            try
            {
                Application.Run(window);
            }
            finally
            {
                Application.ThreadException -= handler;
            }
            closed = window.IsDisposed;
        });

        Assert.True(shown);
        Assert.True(pages > 0);
        Assert.True(closed);
        Assert.False(MainForm2.IsSessionActive());
    }
}
