// See LoginFormTests.cs: compiled once START_FORMS_IN_BUILD is defined.
#if START_FORMS_IN_BUILD
using System;
using System.Threading;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// Runs a window test as the program runs its windows: on its own STA thread, with a time limit,
/// and with message boxes answered (closed) as a user would, counting them. Like Launcher.Main, it
/// loads the settings first.
/// </summary>
static class StartUi
{
    public static int Run(Action body)
    {
        Exception error = null;
        int boxes = 0;
        bool done = false;
        Thread watcher = new Thread(() =>
        {
            while (!done)
            {
                Thread.Sleep(300);
                try
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        Form box = form;
                        if (box.GetType().FullName.Contains("MessageBox") && box.Visible)
                        {
                            Interlocked.Increment(ref boxes);
                            box.BeginInvoke((Action)box.Close);
                        }
                    }
                }
                catch (InvalidOperationException)
                {
                }
            }
        });
        watcher.IsBackground = true;
        Thread thread = new Thread(() => { try { AppConfig.GetInstance(); body(); } catch (Exception ex) { error = ex; } });
        thread.SetApartmentState(ApartmentState.STA);
        thread.IsBackground = true;
        watcher.Start();
        thread.Start();
        bool ended = thread.Join(60000);
        done = true;
        Assert.True(ended, "the window test did not end within 60 s");
        if (error != null)
        {
            throw new Exception(error.Message, error);
        }
        return boxes;
    }
}
#endif
