/*
 * Reports the operating system's bitness and a Windows version as enum values or as display text
 * from AppLabel resources. GetWindowsVersion combines Environment.OSVersion (platform, major and
 * minor numbers) with a kernel32 GetVersionEx call, whose ProductType separates workstation from
 * server releases. GetWindowsVersionName, IsLegacyWindows and PrintOsInfo all build on it, so each
 * of them queries the system again. GetPlatformFamilyName does the same with GetPlatformFamily for
 * the 32/64-bit label. No state is kept between calls.
 */
using System;
using System.Runtime.InteropServices;
using RalteTix.Properties;

public sealed class OsPlatform
{
    /// <summary>
    /// Sequential layout makes the runtime marshal the fields in declared order, matching the
    /// native version-info structure that GetVersionEx fills.
    /// </summary>
    [StructLayoutAttribute(LayoutKind.Sequential)]
    private struct OsVersionInfo
    {
        /// <summary>
        /// Must hold the marshalled size of this struct before the call, because the native
        /// function uses it to tell which layout it was given.
        /// </summary>
        public int OsVersionInfoSize;
        public int MajorVersion;
        public int MinorVersion;
        public int BuildNumber;
        public int PlatformId;
        /// <summary>
        /// With the import's default ANSI character set, this string is marshalled as a 128-byte
        /// inline buffer, which keeps the later fields at their native offsets.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string CsdVersion;
        public Int16 ServicePackMajor;
        public Int16 ServicePackMinor;
        public Int16 SuiteMask;
        /// <summary>
        /// Filled by the native call; the code compares it with 1 (workstation) and 3 (server) to
        /// tell Vista and 7 from the server release of the same number.
        /// </summary>
        public byte ProductType;
        public byte Reserved;
    }

    [DllImport("kernel32.dll")]
    private static extern bool GetVersionEx(ref OsVersionInfo osVersionInfo);

    public OsPlatform()
    { 

    }

    public enum PlatformFamily { Bit32, Bit64 }

    /// <summary>
    /// Known Windows and Unix-like platforms both defer to Environment.Is64BitOperatingSystem, so
    /// the switch only decides whether that check is made.
    /// </summary>
    public static PlatformFamily GetPlatformFamily()
    {
        PlatformID id = System.Environment.OSVersion.Platform;

        switch (id)
        { 
            case PlatformID.Win32NT:
            case PlatformID.Win32S:
            case PlatformID.Win32Windows:
            case PlatformID.WinCE:
                return Environment.Is64BitOperatingSystem ? PlatformFamily.Bit64 : PlatformFamily.Bit32;
            case PlatformID.MacOSX:
            case PlatformID.Unix:
            case (PlatformID)128:
                return Environment.Is64BitOperatingSystem ? PlatformFamily.Bit64 : PlatformFamily.Bit32;
        }

        // Any platform not listed falls back to Bit32 whatever the real bitness is.
        return PlatformFamily.Bit32;
    }

    public static string GetPlatformFamilyName()
    {
        PlatformFamily osb = GetPlatformFamily();


        if (osb == PlatformFamily.Bit32)
            return AppLabel.Bit32;
        else if (osb == PlatformFamily.Bit64)
            return AppLabel.Bit64;

        return string.Empty;
    }

    public enum WindowsVersion
    {
        Unknown,
        Ver2003,
        Ver2008,
        Ver95,
        Ver2000,
        Ver98,
        ver98SE,
        ver98ME,
        ver3,
        ver4,
        ver5,
        VerXP,
        VerXPP64,
        verVista,
        Ver2003P,
        ver2008P64,
        ver7,
        ver8
    }

    /// <summary>
    /// Gets Concrete Version Of Windows
    /// </summary>
    public static WindowsVersion GetWindowsVersion()
    {
        OsVersionInfo osVersionInfo = new OsVersionInfo();
        // Marshal.SizeOf gives the unmanaged size, which is what the native call needs, not the
        // managed size.
        osVersionInfo.OsVersionInfoSize = Marshal.SizeOf(typeof(OsVersionInfo));
        GetVersionEx(ref osVersionInfo);

        // The platform, major and minor numbers come from the managed API; only ProductType is
        // read from the native struct.
        OperatingSystem os = System.Environment.OSVersion;

        WindowsVersion Ver = WindowsVersion.Unknown;

        // On the older consumer family the minor number picks the release: 0 gives Ver95, 10 gives
        // Ver98 or ver98SE, and 90 gives ver98ME.
        if (os.Platform == PlatformID.Win32Windows)
        {
            if (os.Version.Minor == 0)
                Ver = WindowsVersion.Ver95;
            else if (os.Version.Minor == 10)
            {
                if (os.Version.Revision.ToString() == "2222A")
                    Ver = WindowsVersion.ver98SE;
                else
                    Ver = WindowsVersion.Ver98;
            }
            else if (os.Version.Minor == 90)
                Ver = WindowsVersion.ver98ME;
        }
        else if (os.Platform == PlatformID.Win32NT)
        {
            // For the NT family, version 5.1 gives VerXP, for example.
            if (os.Version.Major == 3)
                Ver = WindowsVersion.ver3;
            else if (os.Version.Major == 4)
                Ver = WindowsVersion.ver4;
            else if (os.Version.Major == 5)
            {
                if (os.Version.Minor == 0)
                    Ver = WindowsVersion.ver5;
                else if (os.Version.Minor == 1)
                    Ver = WindowsVersion.VerXP;
                else if (os.Version.Minor == 2)
                    Ver = WindowsVersion.VerXPP64;
            }
            else if (os.Version.Major == 6)
            {
                // Both the minor number and ProductType must match. For example, 6.1 with
                // ProductType 1 gives ver7, and any unmatched pair such as 6.3 stays Unknown.
                if (os.Version.Minor == 0 && osVersionInfo.ProductType == 1)
                    Ver = WindowsVersion.verVista;
                else if (os.Version.Minor == 0 && osVersionInfo.ProductType == 3)
                    Ver = WindowsVersion.ver2008P64;
                else if (os.Version.Minor == 1 && osVersionInfo.ProductType == 1)
                    Ver = WindowsVersion.ver7;
                else if (os.Version.Minor == 2 && osVersionInfo.ProductType == 1)
                    Ver = WindowsVersion.ver8;
            }
        }
        return Ver;
    }

    /// <summary>
    /// Get Windows Version
    /// </summary>
    /// <returns>string</returns>
    public static string GetWindowsVersionName()
    {
        // Each enum member has its own label, so the fallback after the switch applies only to a
        // value outside the enum's members.
        WindowsVersion Ver = GetWindowsVersion();

        switch (Ver)
        {
            case WindowsVersion.Unknown:
                return AppLabel.UnknownWindowsVersion;
            case WindowsVersion.Ver2000:
                return AppLabel.WindowsVer2000;
            case WindowsVersion.Ver2003:
                return AppLabel.WindowsVer2003;
            case WindowsVersion.Ver2008:
                return AppLabel.WindowsVer2008;
            case WindowsVersion.Ver95:
                return AppLabel.WindowsVer95;
            case WindowsVersion.Ver98:
                return AppLabel.WindowsVer98;
            case WindowsVersion.ver98SE:
                return AppLabel.WindowsVer98SE;
            case WindowsVersion.ver98ME:
                return AppLabel.WindowsVer98ME;
            case WindowsVersion.ver3:
                return AppLabel.WindowsVer3;
            case WindowsVersion.ver4:
                return AppLabel.WindowsVer4;
            case WindowsVersion.ver5:
                return AppLabel.WindowsVer5;
            case WindowsVersion.VerXP:
                return AppLabel.WindowsVerXP;
            case WindowsVersion.VerXPP64:
                return AppLabel.WindowsVerXPP64;
            case WindowsVersion.Ver2003P:
                return AppLabel.WindowsVer2003P;
            case WindowsVersion.verVista:
                return AppLabel.WindowsVerVista;
            case WindowsVersion.ver2008P64:
                return AppLabel.WindowsVer2008P64;
            case WindowsVersion.ver7:
                return AppLabel.WindowsVer7;
            case WindowsVersion.ver8:
                return AppLabel.WindowsVer8;
        }
        return AppLabel.CouldNotFindVersion;
    }

    /// <summary>
    /// Windows NT family?
    /// </summary>
    public static bool IsWindowsNT()
    {
        OperatingSystem os = System.Environment.OSVersion;
        return os.Platform == PlatformID.Win32NT;
    }

    /// <summary>
    /// Legacy Windows version?
    /// </summary>
    public static bool IsLegacyWindows()
    {
        // Each comparison calls GetWindowsVersion separately, so the native query can run twice.
        return (GetWindowsVersion() == WindowsVersion.Ver95 ||
            GetWindowsVersion() == WindowsVersion.Ver2000);
    }

    /// <summary>
    /// Writes a blank line, a heading and the resolved version name to the console, and then always
    /// returns true.
    /// </summary>
    public static bool PrintOsInfo()
    {
        Console.WriteLine();
        Console.WriteLine(AppLabel.OperativeSystemWindows);
        Console.WriteLine(AppLabel.YourWindowsIs + GetWindowsVersionName());

        return true;
    }

}
