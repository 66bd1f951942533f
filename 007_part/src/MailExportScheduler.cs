using System;
using System.IO;
using System.Threading;

/// <summary>
/// Copies the audit files of the save folder to the remote folder of the settings (Centr),
/// now or every Intervalo minutes while the schedule is on. Each copied file and each error go
/// to the progress handler.
/// </summary>
public sealed class MailExportScheduler
{
    // Schedules that are on stay referenced here, so their timer lives when the caller keeps none.
    private static readonly System.Collections.Generic.List<MailExportScheduler> scheduled = new System.Collections.Generic.List<MailExportScheduler>();
    private Timer timer;
    private MonitorForm.LogHandler progress;

    public void SetProgressHandler(MonitorForm.LogHandler handler)
    {
        progress = handler;
    }

    public void SetScheduleEnabled(bool enabled)
    {
        lock (scheduled)
        {
            scheduled.Remove(this);
            if (timer != null)
            {
                timer.Dispose();
                timer = null;
            }
            if (enabled)
            {
                scheduled.Add(this);
                TimeSpan period = TimeSpan.FromMinutes(Math.Max(1, ConfigStore.config.Centr.Intervalo));
                timer = new Timer(delegate { ExecuteExport(); }, null, period, period);
            }
        }
    }

    public void ExecuteExport()
    {
        string source = ConfigStore.config.Server.SaveFolder;
        if (string.IsNullOrEmpty(source))
        {
            source = ConfigStore.config.Server.Address;
        }
        string target = ConfigStore.config.Centr.StationTag;
        try
        {
            foreach (string file in Directory.GetFiles(source, "audit-*.log"))
            {
                string copy = Path.Combine(target, Path.GetFileName(file));
                File.Copy(file, copy, true);
                Tell(copy);
            }
        }
        catch (Exception ex)
        {
            Tell(ex.Message);
            ConfigStore.Log.Write(ex.Message);
        }
    }

    private void Tell(string message)
    {
        MonitorForm.LogHandler handler = progress;
        if (handler != null)
        {
            handler(message);
        }
    }
}
