/*
 * Finds removable drives through the Win32 GetDriveType call and answers questions about them.
 * GetRemovableDrives lists the logical drives and keeps only the removable ones, each as a
 * two-character name such as "E:". The U:/V: checks and the lookups for other drives each list the
 * drives again on every call, so their answers match the drives present at that moment.
 * IsRemovableDrive, IsDriveLetter and TryGetVolumeInfo work on a string the caller supplies
 * instead.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Security.Cryptography;
using System.Collections.Specialized;
using System.Text;
using System.Data.OracleClient;
using BarcodeLib;
using System.ServiceProcess;
using System.DirectoryServices;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Configuration;
using System.Data.Common;
using System.Runtime;
using System.Runtime.Remoting; 
using System.Runtime.InteropServices;

// Lấy USB path
public static partial class DriveHelper
{
    // Values GetDriveType returns (DRIVE_UNKNOWN ... DRIVE_RAMDISK).
    public enum DriveKind
    {
        Unknown = 0,
        NoRootDirectory = 1,
        Removable = 2,
        Fixed = 3,
        Remote = 4,
        CDRom = 5,
        RamDisk = 6
    }
    /// <summary>
    /// The root path is marshalled as an ANSI string; callers in this class pass a root ending in a
    /// backslash, such as E:\.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "GetDriveType")]
    public static extern DriveKind GetDriveType([MarshalAs(UnmanagedType.LPStr)] string lpRootPathName);
    /// <summary>
    /// TryGetVolumeInfo keeps only the returned success flag and discards every output value.
    /// </summary>
    [DllImport("Kernel32.dll", EntryPoint = "GetVolumeInformation", CharSet = CharSet.Auto, SetLastError = true)]
    public static extern bool GetVolumeInformation(string lpRootPathName, StringBuilder lpVolumeNameBuffer, int nVolumeNameSize, out uint lpVolumeSerialNumber, out uint lpMaximumComponentLength, out uint lpFileSystemFlags, StringBuilder lpFileSystemNameBuffer, int nFileSystemNameSize);
    public static StringCollection GetRemovableDrives()
    {
        System.Collections.Specialized.StringCollection driveCollection = new System.Collections.Specialized.StringCollection();
        foreach (string drive in Environment.GetLogicalDrives())
        {
            // Each root is tested on its own, so a drive that cannot be classified simply falls
            // outside the Removable case and is skipped.
            if (GetDriveType(drive) == DriveKind.Removable)
            {
                // GetLogicalDrives yields roots like D:\; Substring drops the trailing backslash,
                // so D:\ is stored as D:, which is the form the U:/V: checks compare against.
                driveCollection.Add(drive.Substring(0, drive.Length - 1));
            }
        }
        return driveCollection;
    }
    public static bool IsRemovableDrive(string source)
    {
        // Trim throws on null; an empty or whitespace-only string counts as not removable.
        if (source.Trim() == string.Empty)
        {
            return false;
        }

        // Only the first character is kept, so "e:\data\file.txt" becomes e:\, and any path on the
        // drive can be passed.
        source = source[0] + @":\";
        return GetDriveType(source) == DriveKind.Removable;
    }

    public static bool IsDriveLetter(string source)
    {
        if (source.Trim() == string.Empty)
        {
            return false;
        }

        // Index 0 of the untrimmed string is tested, so " E" gives false even though the Trim
        // check found content.
        return char.IsLetter(source, 0);
    }

    public static bool TryGetVolumeInfo(string driveLetter)
    {
        if (driveLetter.Trim() == string.Empty)
        {
            return false;
        }

        // Both buffers hold 256 characters, and their capacities are passed as the sizes.
        StringBuilder volumeName = new StringBuilder(256);
        StringBuilder fileSystemName = new StringBuilder(256);
        uint serialNumber;
        uint length;
        uint flags;
        // The letter must come without a colon: "E" becomes E:\. The result is true when Windows
        // returns volume information for that root.
        return GetVolumeInformation(driveLetter + @":\", volumeName, volumeName.Capacity, out serialNumber, out length, out flags, fileSystemName, fileSystemName.Capacity);
    }

    public static bool HasFloppyDrive()
    {
        StringCollection driveCollection = GetRemovableDrives();

        // Contains is case-sensitive and matches the two-character names built by
        // GetRemovableDrives.
        return driveCollection.Contains("U:") || driveCollection.Contains("V:");
    }

    public static bool HasOtherDrives()
    {
        StringCollection driveCollection = GetRemovableDrives();
        foreach (string drive in driveCollection)
        {
            // ToUpper makes this exclusion case-insensitive, so a name such as u: is also left
            // out.
            if (drive.ToUpper() != "U:" && drive.ToUpper() != "V:")
            {
                return true;
            }
        }

        return false;
    }
    public static string GetFloppyDriveLetter()
    {
        StringCollection driveCollection = GetRemovableDrives();
        // U: wins when both are present; the result keeps its trailing backslash, unlike
        // GetFirstOtherDriveLetter.
        if (driveCollection.Contains("U:"))
        {
            return "U:\\";
        }
        else if (driveCollection.Contains("V:"))
        {
            return "V:\\";
        }

        return string.Empty;
    }
    public static string GetFirstOtherDriveLetter()
    {
        StringCollection driveCollection = GetRemovableDrives();
        foreach (string drive in driveCollection)
        {
            if (drive.ToUpper() != "U:" && drive.ToUpper() != "V:" && drive.Length > 0)
            {
                // Only the letter is returned, so E: gives "E"; the result is an empty string when
                // no other removable drive exists.
                return drive[0].ToString();
            }
        }

        return string.Empty;
    }
}
