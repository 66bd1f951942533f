using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Principal;

/// <summary>
/// Acting as another Windows account (LogonUser, then impersonation) and back. Only one
/// impersonation is held at a time; a new logon reverts the one before.
/// </summary>
public static class ImpersonationHelper
{
    private const int LOGON32_LOGON_NEW_CREDENTIALS = 9;
    private const int LOGON32_PROVIDER_WINNT50 = 3;

    [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
    private static extern bool LogonUser(string lpszUsername, string lpszDomain, string lpszPassword, int dwLogonType, int dwLogonProvider, out IntPtr phToken);

    [DllImport("kernel32.dll", SetLastError = true)]
    private static extern bool CloseHandle(IntPtr handle);

    private static WindowsImpersonationContext context;
    private static IntPtr token = IntPtr.Zero;

    /// <summary>
    /// Logs on as the user of the domain (for network access) and impersonates it; false, with
    /// the reason in error, when the logon is refused or not possible here.
    /// </summary>
    public static bool TryLogon(string userName, string password, string domain, out string error)
    {
        error = string.Empty;
        Revert();
        try
        {
            IntPtr handle;
            if (!LogonUser(userName, domain, password, LOGON32_LOGON_NEW_CREDENTIALS, LOGON32_PROVIDER_WINNT50, out handle))
            {
                error = new Win32Exception(Marshal.GetLastWin32Error()).Message;
                return false;
            }
            token = handle;
            context = new WindowsIdentity(token).Impersonate();
            return true;
        }
        catch (Exception ex)
        {
            error = ex.Message;
            Revert();
            return false;
        }
    }

    /// <summary>Ends the impersonation, if any, and returns to the program's own account.</summary>
    public static void Revert()
    {
        try
        {
            if (context != null)
            {
                context.Undo();
                context.Dispose();
            }
            if (token != IntPtr.Zero)
            {
                CloseHandle(token);
            }
        }
        catch (Exception)
        {
            // Nothing is held after a failed undo: the handles are dropped below.
        }
        finally
        {
            context = null;
            token = IntPtr.Zero;
        }
    }
}
