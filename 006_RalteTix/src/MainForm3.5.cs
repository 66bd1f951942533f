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
  }

#endregion RalteTix - Server
