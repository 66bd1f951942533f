/*
 * Startup checks for the main form: it sets up a performance counter if the counter exists,
 * logging each step and only warning on any failure. It also exits the application from a timer
 * tick after logging a two-part localized message. A third method runs an install session and
 * stores its result in checkPassed.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

using DevExpress.XtraEditors;

public sealed partial class MainForm2 : DevExpress.XtraEditors.XtraForm, IMainView
{
    #region Methods

    private void InitializeCounter()
    {
        try
        {
            AppConfig.Log.Info(StringTable.Get(-1733961942));
            //make sure we don't have stale weird instances out there
            PerformanceCounter.CloseSharedResources();

            // CounterExists takes (counter, category) and the constructor takes (category,
            // counter), so the same two strings are swapped to name one counter.
            if (PerformanceCounterCategory.CounterExists(StringTable.Get(-1733961972), StringTable.Get(-1733905495)))
            {
                AppConfig.Log.Info(StringTable.Get(-1733961962));
                performanceCounter = new PerformanceCounter(StringTable.Get(-1733905495), StringTable.Get(-1733961972));
                AppConfig.Log.Info(StringTable.Get(-1733961912));
            }
            else
            {
                AppConfig.Log.Warn(StringTable.Get(-1733962065));
            }
        }
        catch (Exception ex)
        {
            // Failures are only logged, so performanceCounter stays unset and startup continues.
            AppConfig.Log.Warn(string.Format(StringTable.Get(-1733962108), ex.Message));
        }
    }

    void OnRefreshTick(object sender, EventArgs e)
    {
        // The timer is stopped first so no further tick can start another shutdown before Exit
        // runs.
        this.pollTimer.Enabled = false;

        string msg = LocalizedResources.LoadText140() + Environment.NewLine + LocalizedResources.LoadText160();
        msg = msg.Replace("<br/>", " ");

        Logger.Log(msg);

        System.Windows.Forms.Application.Exit();
    }

    private void RunStartupCheck()
    {
        ModuleInstaller.InstallSession lic = new ModuleInstaller.InstallSession(true);
        lic.Initialize(false);
        // The first Initialize result is discarded; only the second call sets checkPassed.
        checkPassed = lic.Initialize(false, false);
    }

    #endregion
}
