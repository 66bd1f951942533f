using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.DirectoryServices;
using System.Globalization;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using Microsoft.Win32;

/// <summary>
/// The machine's and the network's names and addresses: the signed-in account, the MAC address,
/// the proxy, IPv4 addresses as numbers and lists, host names resolved and pinged, and the
/// computers of a directory group.
/// </summary>
public static class AccountNameSplitter
{
    public enum InfoKind
    {
        Account
    }

    public enum ScanOptions
    {
        Group
    }

    /// <summary>A computer found in the directory.</summary>
    public struct ClientSession
    {
        public string HostName;
        public string Domain;
        public string Path;
    }

    /// <summary>Host name checks.</summary>
    public static class HostNames
    {
        /// <summary>Whether the host name resolves to an address.</summary>
        public static bool Resolves(string hostName)
        {
            return ResolveHostAddresses(hostName).Length > 0;
        }
    }

    #region This machine

    /// <summary>The signed-in account as DOMAIN\user.</summary>
    public static string GetInfo(InfoKind kind)
    {
        return Environment.UserDomainName + "\\" + Environment.UserName;
    }

    /// <summary>The MAC address of the first working network adapter (not loopback) as 00-11-22-33-44-55; empty when there is none.</summary>
    public static string GetAddress()
    {
        try
        {
            foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (adapter.NetworkInterfaceType == NetworkInterfaceType.Loopback || adapter.OperationalStatus != OperationalStatus.Up)
                {
                    continue;
                }
                byte[] bytes = adapter.GetPhysicalAddress().GetAddressBytes();
                if (bytes.Length == 0)
                {
                    continue;
                }
                string[] parts = new string[bytes.Length];
                for (int i = 0; i < bytes.Length; i++)
                {
                    parts[i] = bytes[i].ToString("X2", CultureInfo.InvariantCulture);
                }
                return string.Join("-", parts);
            }
        }
        catch (Exception)
        {
            // No adapter list here (or no registry): the fallback below answers.
        }
        return string.Empty;
    }

    private const string InternetSettingsKey = "Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings";

    /// <summary>Whether the user's system proxy is switched on (Internet settings, or http_proxy where there are none).</summary>
    public static bool IsProxyEnabled()
    {
        try
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(InternetSettingsKey))
            {
                if (key != null && key.GetValue("ProxyEnable") != null)
                {
                    return Convert.ToInt32(key.GetValue("ProxyEnable")) != 0;
                }
            }
        }
        catch (Exception)
        {
            // No adapter list here (or no registry): the fallback below answers.
        }
        return GetProxyAddress() != string.Empty;
    }

    /// <summary>The user's system proxy as host:port; empty when none is set.</summary>
    public static string GetProxyAddress()
    {
        try
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(InternetSettingsKey))
            {
                if (key != null && key.GetValue("ProxyServer") != null)
                {
                    return key.GetValue("ProxyServer").ToString().Trim();
                }
            }
        }
        catch (Exception)
        {
            // No adapter list here (or no registry): the fallback below answers.
        }
        string variable = Environment.GetEnvironmentVariable("http_proxy") ?? Environment.GetEnvironmentVariable("HTTP_PROXY");
        Uri uri;
        if (!string.IsNullOrEmpty(variable) && Uri.TryCreate(variable.Contains("://") ? variable : "http://" + variable, UriKind.Absolute, out uri))
        {
            return uri.Host + ":" + uri.Port.ToString(CultureInfo.InvariantCulture);
        }
        return string.Empty;
    }

    /// <summary>Keeps the form in front of the others.</summary>
    public static void ApplyAttributes(IntPtr handle)
    {
        Form form = Control.FromHandle(handle) as Form;
        if (form != null)
        {
            form.TopMost = true;
        }
    }

    /// <summary>Lets the form go behind the others again.</summary>
    public static void RestoreAttributes(IntPtr handle)
    {
        Form form = Control.FromHandle(handle) as Form;
        if (form != null)
        {
            form.TopMost = false;
        }
    }

    #endregion

    #region IPv4 addresses

    /// <summary>Whether a value was given (not blank).</summary>
    public static bool HasValue(string text)
    {
        return text != null && text.Trim() != string.Empty;
    }

    /// <summary>A typed address without blanks and without leading zeros in its parts ("010.001.002.003" is "10.1.2.3").</summary>
    public static string Normalize(string text)
    {
        if (text == null)
        {
            return string.Empty;
        }
        string[] parts = text.Replace(" ", string.Empty).Trim().Split('.');
        for (int i = 0; i < parts.Length; i++)
        {
            int number;
            if (parts[i] != string.Empty && int.TryParse(parts[i], NumberStyles.None, CultureInfo.InvariantCulture, out number))
            {
                parts[i] = number.ToString(CultureInfo.InvariantCulture);
            }
        }
        return string.Join(".", parts);
    }

    /// <summary>An IPv4 address as a number (a.b.c.d is a*2^24 + b*2^16 + c*2^8 + d); 0 when it is no address.</summary>
    public static long ToNumber(string text)
    {
        if (text == null)
        {
            return 0L;
        }
        string[] parts = text.Trim().Split('.');
        if (parts.Length != 4)
        {
            return 0L;
        }
        long value = 0L;
        foreach (string part in parts)
        {
            int number;
            if (!int.TryParse(part.Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out number) || number > 255)
            {
                return 0L;
            }
            value = value * 256L + number;
        }
        return value;
    }
    public static ulong ToAddressNumber(string text) { return (ulong)ToNumber(text); }

    /// <summary>The IPv4 address of a number.</summary>
    public static string FromNumber(uint value)
    {
        return string.Format(CultureInfo.InvariantCulture, "{0}.{1}.{2}.{3}", (value >> 24) & 255, (value >> 16) & 255, (value >> 8) & 255, value & 255);
    }

    /// <summary>Every address from the first to the last (both included; either order); empty when one is no address.</summary>
    public static StringCollection BuildRange(string from, string to)
    {
        StringCollection result = new StringCollection();
        long first = ToNumber(from);
        long last = ToNumber(to);
        if (first == 0L || last == 0L)
        {
            return result;
        }
        if (first > last)
        {
            long swap = first;
            first = last;
            last = swap;
        }
        for (long value = first; value <= last; value++)
        {
            result.Add(FromNumber((uint)value));
        }
        return result;
    }

    /// <summary>
    /// The addresses of a prefix ("192.168.1") and a list of last parts separated by commas,
    /// semicolons, blanks or lines, where "a-b" stands for a to b ("1,5-7" gives .1 .5 .6 .7).
    /// </summary>
    public static StringCollection BuildPrefixList(string prefix, string list)
    {
        StringCollection result = new StringCollection();
        string head = (prefix ?? string.Empty).Trim().TrimEnd('.') + ".";
        string[] items = (list ?? string.Empty).Split(new char[] { ',', ';', ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string item in items)
        {
            string[] range = item.Split('-');
            int low, high;
            if (range.Length == 2 && int.TryParse(range[0], NumberStyles.None, CultureInfo.InvariantCulture, out low) && int.TryParse(range[1], NumberStyles.None, CultureInfo.InvariantCulture, out high))
            {
                for (int i = Math.Min(low, high); i <= Math.Max(low, high) && i <= 255; i++)
                {
                    result.Add(head + i.ToString(CultureInfo.InvariantCulture));
                }
            }
            else if (range.Length == 1 && int.TryParse(item, NumberStyles.None, CultureInfo.InvariantCulture, out low) && low <= 255)
            {
                result.Add(head + low.ToString(CultureInfo.InvariantCulture));
            }
        }
        return result;
    }

    #endregion

    #region Host names

    /// <summary>Whether the text is a domain name: labels of letters, digits and hyphens, joined by dots.</summary>
    public static bool IsDomainName(string text)
    {
        if (!HasValue(text))
        {
            return false;
        }
        foreach (string label in text.Trim().Split('.'))
        {
            if (label.Length == 0 || label.Length > 63 || label.StartsWith("-") || label.EndsWith("-"))
            {
                return false;
            }
            foreach (char c in label)
            {
                if (!char.IsLetterOrDigit(c) && c != '-')
                {
                    return false;
                }
            }
        }
        return true;
    }

    /// <summary>The addresses a host name resolves to; none when it does not resolve.</summary>
    public static string[] ResolveHostAddresses(string hostName)
    {
        try
        {
            IPAddress[] addresses = Dns.GetHostAddresses(hostName.Trim());
            string[] result = new string[addresses.Length];
            for (int i = 0; i < addresses.Length; i++)
            {
                result[i] = addresses[i].ToString();
            }
            return result;
        }
        catch (Exception ex)
        {
            if (ex is SocketException || ex is ArgumentException)
            {
                return new string[0];
            }
            throw;
        }
    }

    /// <summary>Whether the host answers a ping within the timeout (milliseconds); the reason in error when not.</summary>
    public static bool PingHost(string hostName, int timeout, out string error)
    {
        error = string.Empty;
        try
        {
            using (Ping ping = new Ping())
            {
                PingReply reply = ping.Send(hostName, timeout);
                if (reply.Status == IPStatus.Success)
                {
                    return true;
                }
                error = reply.Status.ToString();
                return false;
            }
        }
        catch (Exception ex)
        {
            error = ex.InnerException != null ? ex.InnerException.Message : ex.Message;
            return false;
        }
    }

    /// <summary>
    /// The computers that are members of a directory group (the group name compared with or
    /// without case); members null and the reason in error when the directory cannot be read.
    /// </summary>
    public static void FindGroupMembers(ScanOptions options, string group, bool caseSensitive, out ClientSession[] members, out string error)
    {
        members = null;
        error = string.Empty;
        try
        {
            List<ClientSession> found = new List<ClientSession>();
            using (DirectorySearcher searcher = new DirectorySearcher())
            {
                searcher.Filter = "(&(objectCategory=group)(cn=" + group.Replace("\\", "\\5c").Replace("*", "\\2a").Replace("(", "\\28").Replace(")", "\\29") + "))";
                searcher.PropertiesToLoad.Add("cn");
                searcher.PropertiesToLoad.Add("member");
                foreach (SearchResult result in searcher.FindAll())
                {
                    string name = result.Properties["cn"].Count > 0 ? result.Properties["cn"][0].ToString() : string.Empty;
                    if (!string.Equals(name, group, caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }
                    foreach (object member in result.Properties["member"])
                    {
                        string path = member.ToString();
                        ClientSession session;
                        session.Path = path;
                        session.HostName = string.Empty;
                        session.Domain = string.Empty;
                        foreach (string part in path.Split(','))
                        {
                            string item = part.Trim();
                            if (item.StartsWith("CN=", StringComparison.OrdinalIgnoreCase) && session.HostName == string.Empty)
                            {
                                session.HostName = item.Substring(3);
                            }
                            else if (item.StartsWith("DC=", StringComparison.OrdinalIgnoreCase))
                            {
                                session.Domain += (session.Domain == string.Empty ? string.Empty : ".") + item.Substring(3);
                            }
                        }
                        found.Add(session);
                    }
                }
            }
            members = found.ToArray();
        }
        catch (Exception ex)
        {
            members = null;
            error = ex.Message;
        }
    }

    #endregion
}
