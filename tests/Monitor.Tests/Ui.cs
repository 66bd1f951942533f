using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the monitor's windows as a user would: each test runs on its own thread with a time
/// limit, handlers are called as their controls would call them, and modal dialogs are answered
/// by a timer that clicks their buttons.
/// </summary>
static class Ui
{
    public const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

    static Ui()
    {
        string dir = Path.Combine(Path.GetTempPath(), "monitor-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        ConfigStore.FilePath = Path.Combine(dir, "Monitor.settings.xml");
        ConfigStore.Log.FilePath = Path.Combine(dir, "Monitor.log");
        ConfigStore.GetInstance();
    }

    public static void Run(Action body)
    {
        Exception error = null;
        Thread thread = new Thread(() => { try { body(); } catch (Exception ex) { error = ex; } });
        thread.SetApartmentState(ApartmentState.STA);
        thread.IsBackground = true;
        thread.Start();
        Assert.True(thread.Join(60000), "test did not end within 60 s");
        if (error != null)
        {
            throw new Exception(error.Message, error);
        }
    }

    public static string NewFolder()
    {
        string dir = Path.Combine(Path.GetTempPath(), "monitor-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    public static int FreePort()
    {
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    public static MonitorForm OpenMonitor(int port, string saveFolder)
    {
        MonitorForm form = new MonitorForm(port, saveFolder);
        form.Show();
        Application.DoEvents();
        return form;
    }

    public static void Call(object target, string handler)
    {
        target.GetType().GetMethod(handler, Any).Invoke(target, new object[] { target, EventArgs.Empty });
    }

    public static T Get<T>(object target, string field)
    {
        return (T)target.GetType().GetField(field, Any).GetValue(target);
    }

    public static List<string> Items(MonitorForm form, string list)
    {
        return Get<ListBox>(form, list).Items.Cast<object>().Select(o => o.ToString()).ToList();
    }

    /// <summary>Pumps the window's messages until the condition holds (at most 15 s).</summary>
    public static bool WaitFor(Func<bool> condition)
    {
        DateTime until = DateTime.Now.AddSeconds(15);
        while (!condition())
        {
            if (DateTime.Now > until)
            {
                return false;
            }
            Application.DoEvents();
            Thread.Sleep(20);
        }
        return true;
    }

    /// <summary>Runs work off the window's thread, pumping messages until it ends.</summary>
    public static T Pumped<T>(Func<T> work)
    {
        System.Threading.Tasks.Task<T> task = System.Threading.Tasks.Task.Run(work);
        Assert.True(WaitFor(() => task.IsCompleted), "work did not end");
        return task.Result;
    }

    /// <summary>
    /// Answers the next modal dialog: act gets it and returns true once it has answered it.
    /// A dialog still open after 15 s is cancelled.
    /// </summary>
    public static void Answer(Func<Form, bool> act)
    {
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        DateTime until = DateTime.Now.AddSeconds(15);
        timer.Interval = 200;
        timer.Tick += delegate
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                if (act(dialog) || DateTime.Now > until)
                {
                    timer.Stop();
                    if (DateTime.Now > until) dialog.DialogResult = DialogResult.Cancel;
                    return;
                }
            }
        };
        timer.Start();
    }

    /// <summary>The program's own handler of uncaught window errors, as ServiceHost.Main registers it.</summary>
    public static ThreadExceptionEventHandler ProgramErrorHandler()
    {
        MethodInfo handler = typeof(MonitorForm).Assembly.GetType("ServiceHost").GetMethod("OnThreadException", Any);
        return (ThreadExceptionEventHandler)Delegate.CreateDelegate(typeof(ThreadExceptionEventHandler), handler);
    }

    /// <summary>
    /// Clicks a toolbar item as the mouse would: the mouse messages are posted to Mono's Windows Forms
    /// queue (XplatUI.PostMessage), so the click runs in the message loop and what its handler leaves
    /// uncaught reaches Application.ThreadException.
    /// </summary>
    public static void ClickItem(ToolStripItem item)
    {
        Type xplat = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI");
        Type msg = typeof(Form).Assembly.GetType("System.Windows.Forms.Msg");
        MethodInfo post = xplat.GetMethod("PostMessage", Any, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null);
        IntPtr at = (IntPtr)(((item.Bounds.Y + item.Height / 2) << 16) | (item.Bounds.X + item.Width / 2));
        foreach (int message in new[] { 0x200, 0x201, 0x202 })
        {
            post.Invoke(null, new object[] { item.Owner.Handle, Enum.ToObject(msg, message), (IntPtr)(message == 0x201 ? 1 : 0), at });
        }
    }

    public static T Find<T>(Control parent, Func<T, bool> match) where T : Control
    {
        foreach (Control child in parent.Controls)
        {
            if (child is T && match((T)child)) return (T)child;
            T found = Find(child, match);
            if (found != null) return found;
        }
        return null;
    }

    public static bool Click(Form dialog, string buttonText)
    {
        Button button = Find<Button>(dialog, b => b.Text == buttonText);
        if (button == null) return false;
        button.PerformClick();
        return true;
    }

    /// <summary>A one-shot text server: sends the greeting, then answers each line with the next reply.</summary>
    public static int TextServer(params string[] replies)
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        new Thread(() =>
        {
            using (TcpClient client = listener.AcceptTcpClient())
            using (StreamReader reader = new StreamReader(client.GetStream()))
            using (StreamWriter writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
            {
                client.ReceiveTimeout = 10000;
                writer.WriteLine(replies[0]);
                for (int i = 1; i < replies.Length && reader.ReadLine() != null; i++)
                {
                    writer.WriteLine(replies[i]);
                }
                reader.ReadLine();
            }
            listener.Stop();
        }) { IsBackground = true }.Start();
        return ((IPEndPoint)listener.LocalEndpoint).Port;
    }
}
