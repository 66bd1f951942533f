/*
 * Builds file paths, reads and writes text files as line lists, lists, compares, compresses and
 * clears files, and reads registry type names, shell icons and version resources. The text readers
 * share ReadFileLines, and the line writers all end in WriteCollection, which logs failures. Most
 * methods catch their own exceptions and signal failure with false, -1, an empty string or null
 * instead of throwing.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;

internal sealed class FileHelper
{
    /// <summary>
    /// Joins the trimmed prefix, the name, the trimmed suffix and a new GUID with one table
    /// separator, keeping directory and extension. Blank parts are skipped but the GUID never is,
    /// so two equal calls give different paths. For "dir\report.txt" with prefix "A" and a blank
    /// suffix the name is "A", separator, "report", separator, GUID, ".txt". A null prefix or
    /// suffix throws on Trim.
    /// </summary>
    public static string BuildUniqueFilePath(string path, string prefix, string suffix) {
        string directory = Path.GetDirectoryName(path);
        string name = Path.GetFileNameWithoutExtension(path);
        if (prefix.Trim() != string.Empty) name = prefix.Trim() + StringTable.Get(-1734073298) + name;
        if (suffix.Trim() != string.Empty) name = name + StringTable.Get(-1734073298) + suffix.Trim();
        name = name + StringTable.Get(-1734073298) + Guid.NewGuid().ToString() + Path.GetExtension(path);
        return Path.Combine(directory, name);
    }

    /// <summary>
    /// With both flags the time follows the date with no separator between them. With only addTime
    /// the separator comes before the time. With neither flag the name is unchanged.
    /// </summary>
    public static string BuildTimestampedFilePath(string path, bool addDate, bool addTime) {
        string directory = Path.GetDirectoryName(path);
        string name = Path.GetFileNameWithoutExtension(path);
        if (addDate) {
            name = name + StringTable.Get(-1734073298) + DateTime.Now.ToString(StringTable.Get(-1733909234));
            if (addTime) // Time
            {
                name = name + DateTime.Now.ToString(StringTable.Get(-1733909223));
            }
        }
        else {
            if (addTime) name = name + StringTable.Get(-1734073298) + DateTime.Now.ToString(StringTable.Get(-1733909223)); //Time.
        }
        name = name + Path.GetExtension(path);
        return Path.Combine(directory, name);
    }

    public static string BuildFilePathFromParts(string directory, string fileName, string prefix, string suffix) {
        return BuildUniqueFilePath(Path.Combine(directory, fileName), prefix, suffix);
    }

    /// <summary>
    /// Any failure, such as a missing file, gives -1. An empty file gives 0, so -1 alone marks
    /// failure.
    /// </summary>
    public static long GetFileSize(string path) {
        try {
            FileInfo info = new FileInfo(path);
            return info.Length;
        }
        catch {
            return -1;
        }
    }

    public static DataTable ListFilesTable(string directory) {
        return ListFilesFiltered(directory, string.Empty);
    }

    /// <summary>
    /// Lists only the files directly in directory. A non-empty extensions string is a list in which
    /// each entry is followed by the table separator, so the last entry gets one appended. A file
    /// is kept only when its extension plus that separator occurs in the list, and files without an
    /// extension are then dropped. The match is case-sensitive, and a missing directory throws to
    /// the caller.
    /// </summary>
    public static DataTable ListFilesFiltered(string directory, string extensions) {
        DataTable table = new DataTable();
        table.Columns.Add(StringTable.Get(-1733906448), typeof(string));
        table.Columns.Add(StringTable.Get(-1733906493), typeof(long));
        table.Columns.Add(StringTable.Get(-1733973451), typeof(DateTime));
        if (extensions != string.Empty) extensions = extensions + StringTable.Get(-1733908031);
        string[] files = Directory.GetFiles(directory);
        foreach (string file in files) {
            FileInfo info = new FileInfo(file);
            if (extensions != string.Empty && (info.Extension != string.Empty && !extensions.Contains(info.Extension + StringTable.Get(-1733908031)) || info.Extension == string.Empty)) continue;
            DataRow row = table.Rows.Add();
            row[StringTable.Get(-1733906448)] = info.Name;
            row[StringTable.Get(-1733906493)] = info.Length;
            row[StringTable.Get(-1733973451)] = info.CreationTime;
        }

        return table;
    }

    /// <summary>
    /// With joinLines the lines are concatenated with nothing between them, which removes the line
    /// breaks. Otherwise a read failure returns an empty string.
    /// </summary>
    public static string ReadFileText(string path, bool joinLines) {
        if (joinLines) return string.Concat(ReadFileLines(path));
        try {
            return File.ReadAllText(path, System.Text.Encoding.GetEncoding(1250));
        }
        catch {
            return string.Empty;
        }
    }

    /// <summary>
    /// Splits only on Environment.NewLine, so a trailing line break adds an empty last element: "a"
    /// + NewLine + "b" + NewLine gives "a", "b", "". A read failure returns one empty string, so
    /// callers always get at least one element.
    /// </summary>
    public static string[] ReadFileLines(string path) {
        string[] lines;
        try {
            string text = File.ReadAllText(path, System.Text.Encoding.GetEncoding(1250));
            lines = text.Split(new string[] {Environment.NewLine}, StringSplitOptions.None);
        }
        catch {
            lines = new string[] {string.Empty};
        }

        return lines;
    }

    public static StringCollection ReadFileLinesCollection(string path) {
        string[] lines = FileHelper.ReadFileLines(path);
        StringCollection collection = new StringCollection();
        collection.AddRange(lines);
        return collection;
    }

    public static System.Collections.ArrayList ReadFileLinesList(string path) {
        string[] lines = FileHelper.ReadFileLines(path);
        System.Collections.ArrayList list = new System.Collections.ArrayList(lines.Length);
        foreach (string line in lines) list.Add(line);
        return list;
    }

    /// <summary>
    /// Despite its name, this overwrites path with line as its only content and returns whether the
    /// write succeeded.
    /// </summary>
    public static bool FileContainsLine(string path, string line) {
        StringCollection lines = new StringCollection();
        lines.Add(line);
        return FileHelper.WriteCollection(path, lines, false);
    }

    public static bool WriteLines(string path, string[] lines) {
        return FileHelper.WriteLinesMode(path, lines, false);
    }

    public static bool WriteLinesMode(string path, string[] lines, bool append) {
        StringCollection collection = new StringCollection();
        collection.AddRange(lines);
        return FileHelper.WriteCollection(path, collection, append);
    }

    public static bool WriteLinesCollection(string path, StringCollection lines) {
        return FileHelper.WriteCollection(path, lines, false);
    }

    /// <summary>
    /// Each element is cast to string, so a non-string element throws before anything is written.
    /// </summary>
    public static bool WriteLinesList(string path, System.Collections.ArrayList lines) {
        StringCollection collection = new StringCollection();
        foreach (string line in lines) collection.Add(line);
        return FileHelper.WriteCollection(path, collection, false);
    }

    /// <summary>
    /// Each line, the last included, is followed by a line terminator, and append false overwrites
    /// an existing file. On failure the path goes into the localized message's placeholder and the
    /// exception text follows a blank line. The result is passed to Logger.Error and false is
    /// returned.
    /// </summary>
    public static bool WriteCollection(string path, StringCollection lines, bool append) {
        StreamWriter writer = null;
        try {
            writer = new StreamWriter(path, append, System.Text.Encoding.GetEncoding(StringTable.Get(-1733446632)));
            foreach (string line in lines) writer.WriteLine(line);
            return true;
        }
        catch (Exception ex) {
            string message = LocalizedResources.StringResource141();
            message = message.Replace(StringTable.Get(-1733912217), path) + Environment.NewLine + Environment.NewLine;
            message = message + ex.Message;
            Logger.Error(message);
            return false;
        }
        finally {
            if (writer != null) writer.Close();
        }
    }

    
    /// <summary>
    /// Deletes only the files directly in path and keeps subdirectories. A missing directory gives
    /// false, and a failure partway returns false with the earlier deletions kept.
    /// </summary>
    public static bool ClearDirectory(string path) {
        DirectoryInfo directory = new DirectoryInfo(path);
        if (!directory.Exists) return false;
        try {
            foreach (FileInfo file in directory.GetFiles()) File.Delete(file.FullName);
            return true;
        }
        catch {
            return false;
        }
    }

    /// <summary>
    /// Copies decompressed data into targetPath, which is created or truncated, in chunks the size
    /// of the compressed file until Read returns 0. Closing the gzip stream also closes the source
    /// it wraps. On failure false is returned, and a target file already created stays behind.
    /// </summary>
    public static bool DecompressFile(string sourcePath, string targetPath) {
        FileStream source = null;
        FileStream target = null;
        GZipStream gzip = null;
        try {
            source = new FileStream(sourcePath, FileMode.Open, FileAccess.Read);
            byte[] sizeBytes = new byte[4];
            long position = (int)source.Length - 4;
            source.Position = position;
            source.Read(sizeBytes, 0, 4);
            source.Position = 0;
            System.BitConverter.ToInt32(sizeBytes, 0);
            byte[] buffer = new byte[source.Length];
            target = new FileStream(targetPath, FileMode.Create, FileAccess.Write);
            gzip = new GZipStream(source, CompressionMode.Decompress);
            long count = 0;
            while ((count = gzip.Read(buffer, 0, buffer.Length)) != 0) target.Write(buffer, 0, (int)count);
            target.Flush();
            gzip.Close();
            gzip = null;
            return true;
        }
        catch {
            return false;
        }
        finally {
            if (source != null) source.Close();
            if (target != null) target.Close();
            if (gzip != null) gzip.Close();
        }
    }

    /// <summary>
    /// Reads the whole source into memory with one Read, returns false on a short read, and closes
    /// the source before creating the target. Closing the gzip stream writes the remaining
    /// compressed data and closes the target it wraps.
    /// </summary>
    public static bool CompressFile(string sourcePath, string targetPath) {
        FileStream source = null;
        FileStream target = null;
        GZipStream gzip = null;
        try {
            source = new FileStream(sourcePath, FileMode.Open, FileAccess.Read);
            byte[] buffer = new byte[source.Length];
            long count = source.Read(buffer, 0, buffer.Length);
            if (count != source.Length) return false;
            source.Close();
            source = null;
            target = new FileStream(targetPath, FileMode.Create, FileAccess.Write);
            gzip = new GZipStream(target, CompressionMode.Compress);
            gzip.Write(buffer, 0, buffer.Length);
            gzip.Close();
            gzip = null;
            return true;
        }
        catch {
            return false;
        }
        finally {
            if (source != null) source.Close();
            if (target != null) target.Close();
            if (gzip != null) gzip.Close();
        }
    }

    /// <summary>
    /// Files of different length give false without hashing. Equal lengths are decided by comparing
    /// the strings from CryptoHelper.ComputeFileMd5. Any exception, such as a missing file, gives
    /// false, so a path compared with itself reports false if it cannot be opened.
    /// </summary>
    public static bool AreFilesEqual(string firstPath, string secondPath) {
        Stream first = null;
        Stream second = null;
        try {
            first = File.OpenRead(firstPath);
            second = File.OpenRead(secondPath);
            if (first.Length != second.Length) return false;
            string firstHash = CryptoHelper.ComputeFileMd5(firstPath);
            string secondHash = CryptoHelper.ComputeFileMd5(secondPath);
            return firstHash == secondHash;
        }
        catch {
            return false;
        }
        finally {
            if (first != null) first.Close();
            if (second != null) second.Close();
        }
    }

    public static SaveFileDialog CreateSaveDialog() {
        SaveFileDialog dialog = new SaveFileDialog();
        dialog.CheckPathExists = true;
        dialog.OverwritePrompt = true;
        return dialog;
    }

    /// <summary>
    /// Returns the comma-side table string only when commas are strictly more. A tie, including no
    /// separators at all, returns the other string, which is the separator ListFilesFiltered uses.
    /// Lines "a,b;c" and "d,e" give 2 commas and 1 semicolon, so the first string is returned.
    /// </summary>
    public static string GetListSeparator(StringCollection lines) {
        int commas = 0;
        int semicolons = 0;
        foreach (string line in lines) {
            commas += TextFormatter.CountChar(line, ',');
            semicolons += TextFormatter.CountChar(line, ';');
        }

        if (commas > semicolons) return StringTable.Get(-1733927103);
        return StringTable.Get(-1733908031);
    }

    public static string GetListSeparatorOfFile(string path) {
        StringCollection lines = FileHelper.ReadFileLinesCollection(path);
        return FileHelper.GetListSeparator(lines);
    }

    /// <summary>
    /// Uses the text after the first dot, so "archive.tar.gz" gives the prefix plus "tar.gz". A
    /// name with no dot gives the prefix plus the whole name.
    /// </summary>
    public static string GetExtensionSuffix(string fileName) {
        if (fileName.EndsWith(StringTable.Get(-1733904540))) return string.Empty;
        int index = fileName.IndexOf('.');
        if (index != -1) return StringTable.Get(-1734050813) + fileName.Substring(index + 1);
        return StringTable.Get(-1734050813) + fileName;
    }

    /// <summary>
    /// Reads the default value of the extension's key under HKEY_CLASSES_ROOT as a type name, then
    /// reads the default value of that name plus a table string. A missing default value throws on
    /// ToString, and the empty catch turns that into an empty result.
    /// </summary>
    public static string GetFileTypeName(string path) {
        if (path == string.Empty || Path.GetExtension(path) == string.Empty) return string.Empty;
        Microsoft.Win32.RegistryKey extensionKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(Path.GetExtension(path));
        if (extensionKey == null) return string.Empty;
        try {
            string typeName = extensionKey.GetValue(string.Empty).ToString();
            if (typeName == string.Empty) return string.Empty;
            Microsoft.Win32.RegistryKey typeKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(typeName + StringTable.Get(-1733446545));
            if (typeKey != null) return typeKey.GetValue(string.Empty).ToString();
        }
        catch {
        }

        return string.Empty;
    }

    public static System.DateTime GetNewestCreationTime(StringCollection paths) {
        string newestPath = string.Empty;
        return FileHelper.GetNewestCreationTimeAndPath(paths, out newestPath);
    }

    /// <summary>
    /// Only a strictly newer time replaces the current best, so ties keep the first path. An empty
    /// collection returns DateTime.MinValue and an empty path.
    /// </summary>
    public static System.DateTime GetNewestCreationTimeAndPath(StringCollection paths, out string newestPath) {
        newestPath = string.Empty;
        DateTime newest = DateTime.MinValue;
        foreach (string path in paths) {
            DateTime created = File.GetCreationTime(path);
            if (created > newest) {
                newest = created;
                newestPath = path;
            }
        }

        return newest;
    }

    [System.Runtime.InteropServices.DllImport("Shell32.dll", EntryPoint = "ExtractIconExW", CharSet = System.Runtime.InteropServices.CharSet.Unicode, ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    public static extern int ExtractIconEx(string fileName, Int32 iconIndex, out IntPtr largeIcon, out IntPtr smallIcon, Int32 iconCount);

    [System.Runtime.InteropServices.DllImport("User32.dll", SetLastError = true)]
    private static extern bool DestroyIcon(IntPtr iconHandle);

    /// <summary>
    /// Returns a copy of the first small icon, or null when ExtractIconEx reports none. Any large
    /// icon handle is freed without being used.
    /// </summary>
    public static System.Drawing.Icon GetFileIcon(string path) {
        IntPtr largeIcon;
        IntPtr smallIcon;
        if (FileHelper.ExtractIconEx(path, 0, out largeIcon, out smallIcon, 1) > 0) {
            // Icon.FromHandle does not take ownership of the handle, so an owned copy is returned
            // and the extracted handles are destroyed here.
            if (largeIcon != IntPtr.Zero) DestroyIcon(largeIcon);
            try {
                using (System.Drawing.Icon wrapped = System.Drawing.Icon.FromHandle(smallIcon)) {
                    return (System.Drawing.Icon)wrapped.Clone();
                }
            }
            finally {
                if (smallIcon != IntPtr.Zero) DestroyIcon(smallIcon);
            }
        }

        return null;
    }

    public struct FileInfoRecord
    {
        public string FileName;
        public long Checksum;
        public long Size;
        public string CompanyName;
        public string ProductName;
        public string ProductVersion;
        public string InternalName;
        public string OriginalFilename;
        public string FileDescription;
        public string FileVersion;
        public string LegalCopyright;
        public string Language;
        public string Comments;
    }

    /// <summary>
    /// Prints paths and an environment variable, then compares a fixed file with itself, compresses
    /// it and decompresses the result, printing those three outcomes. The write and read-back of
    /// three lines are not checked, and true is returned whenever the method completes.
    /// </summary>
    public static bool PrintEnvironmentReport() {
        Console.WriteLine();
        Console.WriteLine(StringTable.Get(-1733446539));
        Console.WriteLine(StringTable.Get(-1733445717) + Path.GetTempPath());
        Console.WriteLine(StringTable.Get(-1733445705) + Environment.GetEnvironmentVariable(StringTable.Get(-1733446468)));
        Console.WriteLine(StringTable.Get(-1733445731) + Environment.SystemDirectory);
        Console.WriteLine(StringTable.Get(-1733445638) + FileHelper.AreFilesEqual(StringTable.Get(-1733445694), StringTable.Get(-1733445694)).ToString());
        Console.WriteLine(StringTable.Get(-1733445677) + FileHelper.CompressFile(StringTable.Get(-1733445694), StringTable.Get(-1733445852)).ToString());
        Console.WriteLine(StringTable.Get(-1733445878) + FileHelper.DecompressFile(StringTable.Get(-1733445852), StringTable.Get(-1733445859)).ToString());
        StringCollection lines = new StringCollection();
        lines.Add(StringTable.Get(-1733445790));
        lines.Add(StringTable.Get(-1733445776));
        lines.Add(StringTable.Get(-1733445817));
        FileHelper.WriteCollection(StringTable.Get(-1733445803), lines, false);
        FileHelper.ReadFileText(StringTable.Get(-1733445803), false);
        return true;
    }

    /// <summary>
    /// GetVersionInfo is not inside a try, so a missing file throws FileNotFoundException to the
    /// caller. Size is -1 if GetFileSize fails.
    /// </summary>
    public static FileInfoRecord GetFileInfoRecord(string path) {
        FileInfoRecord record;
        FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(path);
        record.FileName = Path.GetFileName(path);
        record.Size = FileHelper.GetFileSize(path);
        record.Checksum = CryptoHelper.Crc32Table.ComputeFileChecksum(path);
        record.CompanyName = versionInfo.CompanyName;
        record.ProductName = versionInfo.ProductName;
        record.ProductVersion = versionInfo.ProductVersion;
        record.InternalName = versionInfo.InternalName;
        record.OriginalFilename = versionInfo.OriginalFilename;
        record.FileDescription = versionInfo.FileDescription;
        record.FileVersion = versionInfo.FileVersion;
        record.LegalCopyright = versionInfo.LegalCopyright;
        record.Language = versionInfo.Language;
        record.Comments = versionInfo.Comments;
        return record;
    }
}
