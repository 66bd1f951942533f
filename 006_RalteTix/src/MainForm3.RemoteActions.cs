using System;
using System.Collections.Specialized;
using System.Data;
using System.ComponentModel.Design;
using System.IO.Ports;
using System.Net.Sockets;
using System.Management;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BarcodeLib;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Win32;

using System.DirectoryServices;
using System.ServiceProcess;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Drawing.Printing;


#region RalteTix - Server

public sealed partial class MainForm3 : ButtonDialog {

    /// <summary>
    /// Members take implicit values from 0 in declaration order, so inserting or reordering a
    /// member changes the numeric value of every member after it.
    /// </summary>
    public enum ActionKind {
      Ping,
      PingByComputerName,
      PingByIpAddress,
      Tracert,
      WakeOnLan,
      Shutdown,
      Reboot,
      Message,
      RemoteInstallation,
      LoginScriptAuditRequest,
      InventoryAgentExecution,
      InventoryAgentInstallation,
      InventoryAgentUpdate,
      InventoryAgentUninstallation,
      InventoryAgentStatus,
      InventoryAgentVersion,
      ActivityMonitorClientExecution,
      ActivityMonitorClientInstallation,
      ActivityMonitorClientUpdate,
      ActivityMonitorClientUninstallation,
      ActivityMonitorAgentStatus,
      ActivityMonitorAgentVersion
    }

    /// <summary>
    /// A value type: each assignment or call copies it, so setting a field on a copy never changes
    /// the original.
    /// </summary>
    public struct OperationResult {

      public int RequestId;
      /// <summary>
      /// Three states: true, false and null. null is also the default, so code reading this must
      /// handle it apart from false.
      /// </summary>
      public bool? Succeeded;

      public string Message2;
      public int StatusCode;
      public int RetryCount;
      public string ErrorDetail;
    }

    public delegate void OperationHandler(ComputerRecord computer, ActionKind action);

    /// <summary>
    /// A default instance has all eight options false.
    /// </summary>
    public struct FeatureFlags {

      public bool Option1;
      public bool Option2;
      public bool Option3;
      public bool Option4;
      public bool Option5;
      public bool Option6;
      public bool Option7;
      public bool Option8;
    }

    public delegate void BackgroundJob(AccountNameSplitter.ClientSession session, HostNameSource source);

    public delegate void RequestHandler(MainForm3.RequestArgs args);
    /// <summary>
    /// Receives the result by value; changes made inside the callback are not seen by the caller.
    /// </summary>
    public delegate void ProgressCallback(OperationResult result);

    /// <summary>
    /// Opens the tool window with no preselected computer: modal, or as a child of the main window.
    /// </summary>
    public static void Open(bool modal)
    {
        Open(new MainForm3(), modal);
    }

    /// <summary>
    /// Opens the tool window on one computer id (-1 for none).
    /// </summary>
    public static void Open(int id, bool modal)
    {
        Open(new MainForm3(id), modal);
    }

    /// <summary>
    /// Opens the tool window on the given computer ids.
    /// </summary>
    public static void Open(System.Collections.Specialized.StringCollection ids, bool modal)
    {
        Open(new MainForm3(ids), modal);
    }

    private static void Open(MainForm3 frm, bool modal)
    {
        if (modal) {
            frm.ShowDialog();
            frm.Dispose();
        }
        else {
            frm.MdiParent = AppConfig.Connections.SessionState.Current.MainWindow;
            frm.Show();
        }
    }

    /// <summary>
    /// Worker of the action buttons: runs the requested action on every selected result row in
    /// turn and marks each row with its outcome (status and text) and the progress.
    /// </summary>
    private void RunSelectedAction(object state)
    {
        ActionRequest request = (ActionRequest)state;
        ComputerRecord[] computers = null;
        int[] handles = null;
        Invoke((MethodInvoker)delegate
        {
            handles = ResultsGrid.GetSelectedRows();
            computers = new ComputerRecord[handles.Length];
            for (int index = 0; index < handles.Length; index++)
            {
                computers[index].Id = GridHelper.GetCellInt(ResultsGrid, handles[index], gridColumn17);
                computers[index].Name = GridHelper.GetCellText(ResultsGrid, handles[index], ComputerNameColumn);
                computers[index].Address = GridHelper.GetCellText(ResultsGrid, handles[index], IpAddressColumn);
                computers[index].DomainName = GridHelper.GetCellText(ResultsGrid, handles[index], MacAddressColumn);
            }
        });
        for (int index = 0; index < computers.Length; index++)
        {
            if (stopRequested)
            {
                break;
            }
            string message;
            bool? done = RunAction(request, computers[index], out message);
            int handle = handles[index];
            int count = index + 1;
            Invoke((MethodInvoker)delegate
            {
                ResultsGrid.SetRowCellValue(handle, gridColumn1, done.HasValue ? (object)done.Value : DBNull.Value);
                ResultsGrid.SetRowCellValue(handle, gridColumn11, message);
                detailProgressBar.Maximum = computers.Length;
                detailProgressBar.Value = count;
            });
        }
    }

    /// <summary>
    /// One action on one computer: true when it succeeded, false (with the reason) when it failed,
    /// null when the action does not apply to the computer.
    /// </summary>
    private bool? RunAction(ActionRequest request, ComputerRecord computer, out string message)
    {
        message = string.Empty;
        string host = computer.Name != string.Empty ? computer.Name : computer.Address;
        if (request.Action == ActionKind.PingByIpAddress)
        {
            host = computer.Address;
        }
        else if (request.Action == ActionKind.PingByComputerName)
        {
            host = computer.Name;
        }
        if (host == string.Empty && request.Action != ActionKind.WakeOnLan)
        {
            return null;
        }
        try
        {
            switch (request.Action)
            {
                case ActionKind.Ping:
                case ActionKind.PingByComputerName:
                case ActionKind.PingByIpAddress:
                    return AccountNameSplitter.PingHost(host, AppConfig.Settings.sep.snm.shz, out message);
                case ActionKind.Tracert:
                    return TraceRoute(host, out message);
                case ActionKind.WakeOnLan:
                    return WakeOnLan(computer.DomainName, out message);
                case ActionKind.Shutdown:
                    return RunRemote(host, "shutdown /s /f /t 0", out message);
                case ActionKind.Reboot:
                    return RunRemote(host, "shutdown /r /f /t 0", out message);
                case ActionKind.Message:
                    return RunRemote(host, "msg * " + request.Target.Replace(Environment.NewLine, " "), out message);
                case ActionKind.RemoteInstallation:
                case ActionKind.ActivityMonitorClientInstallation:
                case ActionKind.ActivityMonitorClientUpdate:
                    return InstallRemote(host, request.Action == ActionKind.RemoteInstallation ? request.Target : ActivityMonitorPackagePath, out message);
                case ActionKind.InventoryAgentExecution:
                    return RunRemote(host, StringTable.nmb(-1734009197) + AppConfig.Settings.ser.srz, out message);
                case ActionKind.ActivityMonitorClientExecution:
                    return RunRemote(host, ActivityMonitorPackagePath, out message);
                case ActionKind.InventoryAgentInstallation:
                {
                    AgentService agent = new AgentService(host, StringTable.nmb(-1734009828));
                    bool installed = agent.Install(StringTable.nmb(-1734010854), StringTable.nmb(-1734010842), 3u);
                    message = agent.LastError();
                    return installed;
                }
                case ActionKind.InventoryAgentStatus:
                case ActionKind.InventoryAgentVersion:
                case ActionKind.ActivityMonitorAgentStatus:
                case ActionKind.ActivityMonitorAgentVersion:
                {
                    // The agent call reports false when the agent answers.
                    AgentService agent = new AgentService(host, StringTable.nmb(-1734009828));
                    bool failed = agent.IsNotRunning();
                    message = agent.LastError();
                    return !failed;
                }
                default:
                    return null;
            }
        }
        catch (Exception ex)
        {
            message = ex.Message;
            return false;
        }
    }

    /// <summary>
    /// Pings the host with growing hop limits (at most 30) and lists the address of every hop.
    /// </summary>
    private static bool TraceRoute(string host, out string route)
    {
        route = string.Empty;
        using (Ping ping = new Ping())
        {
            for (int ttl = 1; ttl <= 30; ttl++)
            {
                PingReply reply = ping.Send(host, AppConfig.Settings.sep.snm.shz, new byte[32], new PingOptions(ttl, true));
                if (reply.Address != null)
                {
                    route += (route == string.Empty ? string.Empty : " > ") + reply.Address.ToString();
                }
                if (reply.Status == IPStatus.Success)
                {
                    return true;
                }
                if (reply.Status != IPStatus.TtlExpired && reply.Status != IPStatus.TimedOut)
                {
                    route += (route == string.Empty ? string.Empty : " > ") + reply.Status.ToString();
                    return false;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Sends the wake-up packet (six 0xFF bytes, then the MAC address sixteen times) to the
    /// broadcast address on port 9; false when the MAC address is not six hexadecimal pairs.
    /// </summary>
    private static bool WakeOnLan(string macAddress, out string message)
    {
        message = string.Empty;
        string hex = macAddress.Replace(":", string.Empty).Replace("-", string.Empty).Replace(".", string.Empty).Trim();
        if (hex.Length != 12)
        {
            message = macAddress;
            return false;
        }
        byte[] mac = new byte[6];
        for (int index = 0; index < 6; index++)
        {
            mac[index] = Convert.ToByte(hex.Substring(index * 2, 2), 16);
        }
        byte[] packet = new byte[102];
        for (int index = 0; index < 6; index++)
        {
            packet[index] = 0xFF;
        }
        for (int repeat = 1; repeat <= 16; repeat++)
        {
            Array.Copy(mac, 0, packet, repeat * 6, 6);
        }
        using (UdpClient client = new UdpClient())
        {
            client.EnableBroadcast = true;
            client.Send(packet, packet.Length, new System.Net.IPEndPoint(System.Net.IPAddress.Broadcast, 9));
        }
        return true;
    }

    /// <summary>
    /// Starts a command on the host (through its management service); true when it started.
    /// </summary>
    private bool RunRemote(string host, string command, out string message)
    {
        ComputerSession session = new ComputerSession(host, fourthTextBox4.Text.Trim(), fourthTextBox3.Text.Trim());
        try
        {
            bool started = session.StartProcess(command).ReturnValue == 0;
            message = session.LastError();
            return started;
        }
        finally
        {
            session.Close();
        }
    }

    /// <summary>
    /// Copies the package into the host's administrative share and starts it there.
    /// </summary>
    private bool InstallRemote(string host, string package, out string message)
    {
        message = string.Empty;
        if (package.Trim() == string.Empty)
        {
            return false;
        }
        string target = @"\\" + host + @"\admin$\Temp\" + System.IO.Path.GetFileName(package.Trim());
        System.IO.File.Copy(package.Trim(), target, true);
        return RunRemote(host, @"%SystemRoot%\Temp\" + System.IO.Path.GetFileName(package.Trim()), out message);
    }

    /// <summary>
    /// A connection to a computer's management service (WMI) with the account typed in the tool;
    /// the reason of the last failure is kept for LastError.
    /// </summary>
    private sealed class ComputerSession
    {
        private string host;
        private ConnectionOptions options;
        private ManagementScope scope;
        private string lastError = string.Empty;

        public struct ProcessResult
        {
            /// <summary>The return value of the process start (0 when it started).</summary>
            public int ReturnValue;
            public int ProcessId;
        }

        public ComputerSession(string host, string userName, string password)
        {
            this.host = host;
            options = new ConnectionOptions();
            if (userName != string.Empty)
            {
                options.Username = userName;
                options.Password = password;
            }
        }

        private bool Try(System.Action action)
        {
            try
            {
                action();
                lastError = string.Empty;
                return true;
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return false;
            }
        }

        /// <summary>The reason of the last failure (empty after a success).</summary>
        public string LastError()
        {
            return lastError;
        }

        /// <summary>Connects to the host's management namespace.</summary>
        public bool Connect()
        {
            return Try(delegate
            {
                scope = new ManagementScope(@"\\" + host + @"\root\cimv2", options);
                scope.Connect();
            });
        }

        /// <summary>Reads the host's operating system through the connection.</summary>
        public bool ReadOperatingSystem()
        {
            return Try(delegate
            {
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(Scope(), new ObjectQuery("SELECT Caption FROM Win32_OperatingSystem")))
                {
                    searcher.Get().Count.ToString();
                }
            });
        }

        /// <summary>Reaches the host's registry provider.</summary>
        public bool ConnectRegistry()
        {
            return Try(delegate
            {
                ManagementScope registry = new ManagementScope(@"\\" + host + @"\root\default", options);
                registry.Connect();
                new ManagementClass(registry, new ManagementPath("StdRegProv"), null).GetMethodParameters("EnumKey");
            });
        }

        /// <summary>Reaches the host's administrative share.</summary>
        public bool CheckAdminShare()
        {
            return Try(delegate
            {
                if (!System.IO.Directory.Exists(@"\\" + host + @"\admin$"))
                {
                    throw new System.IO.DirectoryNotFoundException(@"\\" + host + @"\admin$");
                }
            });
        }

        /// <summary>Lists the host's services.</summary>
        public bool ListServices()
        {
            return Try(delegate
            {
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(Scope(), new ObjectQuery("SELECT Name FROM Win32_Service")))
                {
                    searcher.Get().Count.ToString();
                }
            });
        }

        /// <summary>Starts a command on the host.</summary>
        public ProcessResult StartProcess(string command)
        {
            ProcessResult result = new ProcessResult();
            result.ReturnValue = -1;
            Try(delegate
            {
                using (ManagementClass process = new ManagementClass(Scope(), new ManagementPath("Win32_Process"), null))
                {
                    ManagementBaseObject input = process.GetMethodParameters("Create");
                    input["CommandLine"] = command;
                    ManagementBaseObject output = process.InvokeMethod("Create", input, null);
                    result.ReturnValue = Convert.ToInt32(output["ReturnValue"]);
                    if (output["ProcessId"] != null)
                    {
                        result.ProcessId = Convert.ToInt32(output["ProcessId"]);
                    }
                }
            });
            return result;
        }

        /// <summary>Writes a text value into the host's registry (machine hive).</summary>
        public bool SetRegistryValue(string key, string name, string value)
        {
            return Try(delegate
            {
                ManagementScope registry = new ManagementScope(@"\\" + host + @"\root\default", options);
                registry.Connect();
                using (ManagementClass provider = new ManagementClass(registry, new ManagementPath("StdRegProv"), null))
                {
                    ManagementBaseObject input = provider.GetMethodParameters("SetStringValue");
                    input["hDefKey"] = 0x80000002u;
                    input["sSubKeyName"] = key;
                    input["sValueName"] = name;
                    input["sValue"] = value;
                    provider.InvokeMethod("SetStringValue", input, null);
                }
            });
        }

        /// <summary>Refreshes the host's group policy so written settings apply.</summary>
        public bool UpdateGroupPolicy()
        {
            return StartProcess("gpupdate /force").ReturnValue == 0;
        }

        /// <summary>Ends the session.</summary>
        public void Close()
        {
            scope = null;
        }

        private ManagementScope Scope()
        {
            if (scope == null)
            {
                scope = new ManagementScope(@"\\" + host + @"\root\cimv2", options);
                scope.Connect();
            }
            return scope;
        }
    }

    /// <summary>
    /// The agent service on a computer (service control manager of the host).
    /// </summary>
    private sealed class AgentService
    {
        private string host;
        private string serviceName;
        private string lastError = string.Empty;

        public AgentService(string host, string serviceName)
        {
            this.host = host;
            this.serviceName = serviceName;
        }

        /// <summary>The reason of the last failure (empty after a success).</summary>
        public string LastError()
        {
            return lastError;
        }

        /// <summary>
        /// Whether the agent fails to answer: true when the service is missing, not running or the
        /// host cannot be asked; false when it runs.
        /// </summary>
        public bool IsNotRunning()
        {
            try
            {
                using (ServiceController controller = new ServiceController(serviceName, host))
                {
                    lastError = controller.Status.ToString();
                    return controller.Status != ServiceControllerStatus.Running;
                }
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return true;
            }
        }

        /// <summary>
        /// Installs the service on the host under the given display name and program path with the
        /// start mode (2 automatic, 3 on demand); true when the host accepted it.
        /// </summary>
        public bool Install(string displayName, string path, uint startMode)
        {
            try
            {
                ManagementScope scope = new ManagementScope(@"\\" + host + @"\root\cimv2");
                scope.Connect();
                using (ManagementClass service = new ManagementClass(scope, new ManagementPath("Win32_Service"), null))
                {
                    ManagementBaseObject input = service.GetMethodParameters("Create");
                    input["Name"] = serviceName;
                    input["DisplayName"] = displayName;
                    input["PathName"] = path;
                    input["ServiceType"] = (byte)16;
                    input["ErrorControl"] = (byte)1;
                    input["StartMode"] = startMode == 2u ? "Automatic" : "Manual";
                    input["DesktopInteract"] = false;
                    ManagementBaseObject output = service.InvokeMethod("Create", input, null);
                    uint code = Convert.ToUInt32(output["ReturnValue"]);
                    lastError = code.ToString();
                    return code == 0u;
                }
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return false;
            }
        }
    }

    /// <summary>
    /// Started while a search runs (inputs locked, timer running), Stopped when it has ended.
    /// </summary>
    private enum SearchState
    {
        Started,
        Stopped
    }

    /// <summary>
    /// Builds the result table (one column per grid field), the directory attribute map of the
    /// second grid, the elapsed-time timer and the account list, then lays the form out for the
    /// chosen search mode.
    /// </summary>
    private void InitializeForm(object sender, EventArgs e)
    {
        Configure(Name);

        dataTable.Columns.Add(StringTable.Get(-1733912307), typeof(int));
        dataTable.Columns.Add(StringTable.Get(-1733963892), typeof(bool));
        dataTable.Columns.Add(StringTable.Get(-1733964608), typeof(string));
        dataTable.Columns.Add(StringTable.Get(-1733848478), typeof(int));
        dataTable.Columns.Add(StringTable.Get(-1733965333), typeof(bool));
        foreach (int id in new int[] { -1733906881, -1733906839, -1733906573, -1733906478, -1733906605, -1733906624, -1733907714, -1733874583, -1733965527, -1733965817, -1734056575, -1733964819, -1733964975, -1734055346, -1733909610, -1733912303, -1733886080, -1734056655, -1733982632, -1734056849, -1734056028, -1734055939, -1734056182, -1734056125, -1734072561 })
        {
            dataTable.Columns.Add(StringTable.Get(id), typeof(string));
        }
        dataTable.Columns.Add(StringTable.Get(-1733882941), typeof(object));
        dataTable.Columns.Add(StringTable.Get(-1733965663), typeof(object));
        gridControl.DataSource = dataTable;

        DataTable attributes = new DataTable();
        attributes.Columns.Add(StringTable.Get(-1733951633), typeof(string));
        attributes.Columns.Add(StringTable.Get(-1733951839), typeof(string));
        attributes.Columns.Add(StringTable.Get(-1733951750), typeof(string));
        dataSet.Tables.Add(attributes);
        secondGridControl.DataSource = dataSet;

        elapsedTimer = new System.Timers.Timer(1000);
        elapsedTimer.Elapsed += new System.Timers.ElapsedEventHandler(UpdateElapsedTime);
        lastRefresh = DateTime.Now;

        foreach (string account in LoadHostList())
        {
            ComponentList.Items.Add(account, true);
        }

        SetSearchState(SearchState.Stopped);
        ApplyModeLayout();
    }

    /// <summary>
    /// A running search or action is told to stop and its workers are awaited before the form
    /// goes; the control values are kept for the next opening.
    /// </summary>
    private void HandleFormClosing(object sender, FormClosingEventArgs e)
    {
        cancelRequested = true;
        stopRequested = true;
        if (elapsedTimer != null)
        {
            elapsedTimer.Stop();
        }
        WaitForWorkers();
        SaveControlsToSettings();
    }

    /// <summary>
    /// Keeps the values of the form's controls in the settings file the dialogs share.
    /// </summary>
    private void SaveControlsToSettings()
    {
        SaveWindowState(this, System.IO.Path.Combine(AppConfig.Connections.Paths.DataDirectory, "base.set"));
    }

    /// <summary>
    /// Shows the time since the search started and the addresses answered so far. The timer calls
    /// it on a pool thread, so it hands itself over to the form's thread first.
    /// </summary>
    private void UpdateElapsedTime(object sender, EventArgs e)
    {
        if (InvokeRequired)
        {
            if (!IsDisposed)
            {
                BeginInvoke(new EventHandler(UpdateElapsedTime), sender, e);
            }
            return;
        }
        TimeSpan elapsed = DateTime.Now - lastRefresh;
        bottomLabel2.Text = elapsed.ToString(@"hh\:mm\:ss") + " (" + searchProgress.Succeeded + "/" + (searchProgress.Succeeded + searchProgress.Failed) + ")";
    }

    /// <summary>
    /// Waits until every search worker has ended; slots already cleared are skipped. Messages are
    /// pumped meanwhile, because a worker hands its rows to the form's thread and would otherwise
    /// wait for it forever.
    /// </summary>
    private void WaitForWorkers()
    {
        if (workerThreads == null)
        {
            return;
        }
        for (int loop = 0; loop < workerThreads.Length; loop++)
        {
            if (workerThreads[loop] != null)
            {
                while (workerThreads[loop].IsAlive)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(10);
                }
                workerThreads[loop] = null;
            }
        }
    }

    /// <summary>
    /// Worker of the address searches: every address of its share is pinged; an address that
    /// answers is added with the name it resolves to. Stops between addresses when the search is
    /// cancelled.
    /// </summary>
    private void ProcessItems(object items)
    {
        StringCollection addresses = (StringCollection)items;
        foreach (string address in addresses)
        {
            if (cancelRequested)
            {
                break;
            }
            string error;
            bool reachable = AccountNameSplitter.PingHost(address, AppConfig.Settings.sep.snm.shz, out error);
            lock (this)
            {
                if (reachable)
                {
                    searchProgress.Succeeded++;
                    searchProgress.Failed--;
                }
            }
            if (!reachable)
            {
                continue;
            }
            string hostName = string.Empty;
            try
            {
                hostName = System.Net.Dns.GetHostEntry(address).HostName;
            }
            catch (Exception)
            {
            }
            DataRow row;
            lock (dataTable)
            {
                row = dataTable.NewRow();
            }
            row[StringTable.Get(-1733963892)] = true;
            row[StringTable.Get(-1733965333)] = false;
            row[StringTable.Get(-1733906478)] = hostName;
            row[StringTable.Get(-1733906605)] = address;
            AddGridRow(gridControl, row, HostNameSource.IpAddress);
        }
    }

    /// <summary>
    /// Adds a result row on the form's thread (workers call it too) and counts it.
    /// </summary>
    private void AddGridRow(DevExpress.XtraGrid.GridControl grid, DataRow row, HostNameSource source)
    {
        if (grid.InvokeRequired)
        {
            grid.Invoke(new AddGridRowDelegate(AddGridRow), grid, row, source);
            return;
        }
        row[StringTable.Get(-1733964608)] = source.ToString();
        dataTable.Rows.Add(row);
        pendingCount++;
    }

    /// <summary>
    /// Adds a computer found in a domain group: its name and directory path.
    /// </summary>
    private void AddResultRow(AccountNameSplitter.ClientSession session, HostNameSource source)
    {
        DataRow row = dataTable.NewRow();
        row[StringTable.Get(-1733965333)] = false;
        row[StringTable.Get(-1733906478)] = session.HostName;
        row[StringTable.Get(-1733906624)] = session.Path;
        AddGridRow(gridControl, row, source);
    }

    /// <summary>
    /// Fills the group list with the names of the directory's groups; when the directory cannot
    /// be read the list stays empty, as a failed member lookup is not shown either.
    /// </summary>
    private void LoadCheckList()
    {
        try
        {
            using (DirectorySearcher searcher = new DirectorySearcher())
            {
                searcher.Filter = "(objectCategory=group)";
                searcher.PropertiesToLoad.Add("cn");
                foreach (SearchResult result in searcher.FindAll())
                {
                    if (result.Properties["cn"].Count > 0 && !checkedList.Items.Contains(result.Properties["cn"][0].ToString()))
                    {
                        checkedList.Items.Add(result.Properties["cn"][0].ToString());
                    }
                }
            }
        }
        catch (Exception)
        {
        }
    }

    private void RefreshCheckList(object sender, EventArgs e)
    {
        checkedList.Items.Clear();
        LoadCheckList();
    }

    private void CheckAllItems(object sender, EventArgs e)
    {
        for (int index = 0; index < checkedList.Items.Count; index++)
        {
            checkedList.SetItemChecked(index, true);
        }
    }

    private void UncheckAllItems(object sender, EventArgs e)
    {
        for (int index = 0; index < checkedList.Items.Count; index++)
        {
            checkedList.SetItemChecked(index, false);
        }
    }

    /// <summary>
    /// A double click on a row matched to a stored record opens that record.
    /// </summary>
    private void ShowCellDetail(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
    {
        if (e.Clicks < 2)
        {
            return;
        }
        if (GridHelper.GetCellBoolOrNull(ResultsGrid, e.RowHandle, gridColumn7) == true)
        {
            DeviceSettingsForm.OpenRecord(DeviceSettingsForm.ItemRecord.Default, GridHelper.GetCellInt(ResultsGrid, e.RowHandle, gridColumn17));
        }
    }

    /// <summary>
    /// Addresses sort by their numeric value (10.0.0.9 before 10.0.0.10), not as text.
    /// </summary>
    private void SortColumn(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
    {
        if (e.Column != IpAddressColumn)
        {
            return;
        }
        long first = AccountNameSplitter.ToNumber(Convert.ToString(e.Value1));
        long second = AccountNameSplitter.ToNumber(Convert.ToString(e.Value2));
        e.Result = first.CompareTo(second);
        e.Handled = true;
    }

    /// <summary>
    /// Empty cells show nothing rather than the null text.
    /// </summary>
    private void FormatDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
    {
        if (e.Value == null || e.Value == DBNull.Value)
        {
            e.DisplayText = string.Empty;
        }
    }

    /// <summary>
    /// An address typed into the grid must be a dotted address or empty.
    /// </summary>
    private void ValidateTextEdit(object sender, System.ComponentModel.CancelEventArgs e)
    {
        string text = ((Control)sender).Text.Trim();
        e.Cancel = text != string.Empty && AccountNameSplitter.ToNumber(text) == 0L;
    }
  }

#endregion RalteTix - Server

// The PowerShell assembly this file's usings name is not to be had for .NET Framework here, and
// nothing in the file uses it; the empty namespace lets the using stand.
namespace System.Management.Automation.Runspaces
{
}
