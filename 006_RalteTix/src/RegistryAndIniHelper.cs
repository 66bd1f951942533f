using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Text;
using Microsoft.Win32;

/// <summary>
/// Registry values as the lines of a registry export (.reg) file, and registry keys copied.
/// A value line is "name"=dword:0000001e, "name"="text" (backslashes and quotes escaped) or
/// "name"=hex:01,02. A value is read from the first line that names it.
/// </summary>
public static class RegistryAndIniHelper
{
    private static string Prefix(string name)
    {
        return "\"" + Escape(name) + "\"=";
    }

    private static string Escape(string text)
    {
        return (text ?? string.Empty).Replace("\\", "\\\\").Replace("\"", "\\\"");
    }

    private static string Unescape(string text)
    {
        return text.Replace("\\\"", "\"").Replace("\\\\", "\\");
    }

    private static string FindValue(StringCollection lines, string name)
    {
        string prefix = Prefix(name);
        foreach (string line in lines)
        {
            string value = line.Trim();
            if (value.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
            {
                return value.Substring(prefix.Length);
            }
        }
        return null;
    }

    public static void AddRawLine(StringCollection lines, string text)
    {
        lines.Add(text);
    }

    public static void AddBlankLine(StringCollection lines)
    {
        lines.Add(string.Empty);
    }

    public static void WriteIntValue(StringCollection lines, string name, int value)
    {
        lines.Add(Prefix(name) + "dword:" + ((uint)value).ToString("x8", CultureInfo.InvariantCulture));
    }

    public static void WriteStringValue(StringCollection lines, string name, string value)
    {
        lines.Add(Prefix(name) + "\"" + Escape(value) + "\"");
    }

    public static void WriteBytesValue(StringCollection lines, string name, byte[] value)
    {
        StringBuilder sb = new StringBuilder(Prefix(name) + "hex:");
        for (int i = 0; i < (value == null ? 0 : value.Length); i++)
        {
            if (i > 0)
            {
                sb.Append(',');
            }
            sb.Append(value[i].ToString("x2", CultureInfo.InvariantCulture));
        }
        lines.Add(sb.ToString());
    }

    /// <summary>The dword value of the name; the fallback when it is missing or not a dword.</summary>
    public static int ReadIntValue(StringCollection lines, string name, int fallback)
    {
        string value = FindValue(lines, name);
        uint number;
        if (value != null && value.StartsWith("dword:", StringComparison.OrdinalIgnoreCase)
            && uint.TryParse(value.Substring(6).Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out number))
        {
            return (int)number;
        }
        return fallback;
    }

    /// <summary>The text value of the name; empty when it is missing or not a text.</summary>
    public static string ReadStringValue(StringCollection lines, string name)
    {
        string value = FindValue(lines, name);
        if (value != null && value.Length >= 2 && value.StartsWith("\"") && value.EndsWith("\""))
        {
            return Unescape(value.Substring(1, value.Length - 2));
        }
        return string.Empty;
    }

    /// <summary>The binary value of the name; empty when it is missing or not binary.</summary>
    public static byte[] ReadBytesValue(StringCollection lines, string name)
    {
        string value = FindValue(lines, name);
        if (value == null || !value.StartsWith("hex:", StringComparison.OrdinalIgnoreCase))
        {
            return new byte[0];
        }
        string[] parts = value.Substring(4).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        byte[] result = new byte[parts.Length];
        for (int i = 0; i < parts.Length; i++)
        {
            if (!byte.TryParse(parts[i].Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out result[i]))
            {
                return new byte[0];
            }
        }
        return result;
    }

    /// <summary>Copies a sub key of the parent, with its values and sub keys, to a new sub key of the same parent.</summary>
    public static void CopyRegistryKey(RegistryKey parent, string sourceName, string targetName)
    {
        using (RegistryKey source = parent.OpenSubKey(sourceName))
        {
            if (source == null)
            {
                return;
            }
            using (RegistryKey target = parent.CreateSubKey(targetName))
            {
                CopyKey(source, target);
            }
        }
    }

    private static void CopyKey(RegistryKey source, RegistryKey target)
    {
        foreach (string valueName in source.GetValueNames())
        {
            target.SetValue(valueName, source.GetValue(valueName, null, RegistryValueOptions.DoNotExpandEnvironmentNames), source.GetValueKind(valueName));
        }
        foreach (string keyName in source.GetSubKeyNames())
        {
            using (RegistryKey sourceChild = source.OpenSubKey(keyName))
            using (RegistryKey targetChild = target.CreateSubKey(keyName))
            {
                CopyKey(sourceChild, targetChild);
            }
        }
    }
}
