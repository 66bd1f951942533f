/*
 * Loads and saves the program's settings as one XML document, normally kept encrypted on disk, and
 * holds them in the static ConfigRoot value Settings, which the rest of the program reads and
 * changes in place. GetInstance builds the single AppConfig on first use. Its constructor picks
 * the config file through FindConfigFile, sets and ensures the working folders under the startup
 * path, calls Load, and only then opens the file logger. Load parses the file into the private
 * XmlDocument and copies each key into Settings through the typed Read helpers, which fall back to
 * defaults. Save writes Settings back into that same document through WriteText and its typed
 * wrappers, keeps the previous file as a backup and writes the encrypted result. The registry
 * methods find, migrate and record the config location under HKLM, and the nested structs group
 * the settings, with ref-returning alias properties that reach the same storage under other names.
 */
using System;
using System.IO;
using System.Collections.Specialized;
using System.Text;
using System.Xml;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Win32;


/// <summary>
/// Sealed with a private constructor, so the only instance comes from GetInstance. The settings
/// live in the static Settings field rather than in the instance, so every caller shares them
/// whether or not it holds the instance.
/// </summary>
public sealed class AppConfig
{
    /// <summary>
    /// The parsed settings tree. Load replaces it with a fresh XmlDocument each time it gets past
    /// its file checks. Save reuses it, so keys that Save never writes keep the text they were
    /// loaded with. It stays null when Load returned before parsing, which is why Save creates one
    /// when it is null.
    /// </summary>
    private System.Xml.XmlDocument document;
    /// <summary>
    /// A mutable struct held in a static field. An assignment such as Settings.Folders.AppDir = x
    /// changes the shared value in place. Copying Settings, or one of its groups, into a local
    /// gives an independent copy whose changes are not seen here, except through reference-type
    /// members such as the Entries array.
    /// </summary>
    public static AppConfig.ConfigRoot Settings;
    /// <summary>
    /// Set once by the constructor and replaced by SetConfigPath. Load reads from it and Save
    /// writes to it, and Save also derives its two side files from it by appending table suffixes.
    /// </summary>
    private string configPath = string.Empty;

    /// <summary>
    /// Order matters here. The config path is chosen first. The folder fields are set before Load,
    /// because Load's fallbacks (DataDir, InputDir, OutputDir, the Paths group) are built on
    /// Folders.AppDir. The logger is opened last, so nothing in Load may log through logger. If
    /// Load throws, the exception leaves the constructor and GetInstance keeps instance null.
    /// </summary>
    private AppConfig() {
        // FindConfigFile returns an empty string when none of its candidates exists, and that
        // triggers the fallback below. The default path is used even when that file does not exist
        // either; Load then reports it as not found and returns false.
        configPath = FindConfigFile();
        if (configPath == string.Empty) {
            configPath = GetDefaultConfigPath(); // Fallback na původní konfigurační soubor
        }

        // Most folders below are AppDir plus a table suffix, so AppDir is given a trailing
        // directory separator to let plain concatenation form a path. ConfigBackupDir and
        // ImagesDir are joined with Path.Combine instead.
        Settings.Folders.AppDir = Application.StartupPath + Path.DirectorySeparatorChar;
        Settings.Folders.ConfigDir = Settings.Folders.AppDir + StringTable.nmb(-1734301696);
        // Each folder is passed to FileSystemHelper.EnsureDirectory right after it is set.
        // ResourcesDir and ImagesDir are only computed, not passed.
        FileSystemHelper.EnsureDirectory(Settings.Folders.ConfigDir);
        Settings.Folders.ConfigBackupDir = Path.Combine(Settings.Folders.ConfigDir, StringTable.nmb(-1734301678));
        FileSystemHelper.EnsureDirectory(Settings.Folders.ConfigBackupDir);
        Settings.Folders.ReportsDir = Settings.Folders.AppDir + StringTable.nmb(-1734301570);
        FileSystemHelper.EnsureDirectory(Settings.Folders.ReportsDir);
        Settings.Folders.LibDir = Settings.Folders.AppDir + StringTable.nmb(-1734301622);
        FileSystemHelper.EnsureDirectory(Settings.Folders.LibDir);
        Settings.Folders.TempDir = Settings.Folders.AppDir + StringTable.nmb(-1734301626);
        FileSystemHelper.EnsureDirectory(Settings.Folders.TempDir);
        Settings.Folders.ExportDir = Settings.Folders.AppDir + StringTable.nmb(-1734301616);
        FileSystemHelper.EnsureDirectory(Settings.Folders.ExportDir);
        Settings.Folders.ImportDir = Settings.Folders.AppDir + StringTable.nmb(-1734300768);
        FileSystemHelper.EnsureDirectory(Settings.Folders.ImportDir);
        Settings.Folders.BackupDir = Settings.Folders.AppDir + StringTable.nmb(-1734300737);
        FileSystemHelper.EnsureDirectory(Settings.Folders.BackupDir);
        Settings.Folders.TemplateDir = Settings.Folders.AppDir + StringTable.nmb(-1734300786);
        FileSystemHelper.EnsureDirectory(Settings.Folders.TemplateDir);
        Settings.Folders.SkinDir = Settings.Folders.AppDir + StringTable.nmb(-1734300781);
        FileSystemHelper.EnsureDirectory(Settings.Folders.SkinDir);
        Settings.Folders.LogDir = Settings.Folders.AppDir + StringTable.nmb(-1734300677);
        FileSystemHelper.EnsureDirectory(Settings.Folders.LogDir);
        Settings.Folders.DumpDir = Settings.Folders.AppDir + StringTable.nmb(-1734300682);
        FileSystemHelper.EnsureDirectory(Settings.Folders.DumpDir);
        Settings.Folders.ArchiveDir = Settings.Folders.AppDir + StringTable.nmb(-1734300710);
        FileSystemHelper.EnsureDirectory(Settings.Folders.ArchiveDir);
        // ArchiveSubDir is built on ArchiveDir rather than on AppDir, so it sits inside the
        // archive folder, and it is ensured after its parent.
        Settings.Folders.ArchiveSubDir = Settings.Folders.ArchiveDir + StringTable.nmb(-1734300716);
        FileSystemHelper.EnsureDirectory(Settings.Folders.ArchiveSubDir);
        Settings.Folders.UpdateDir = Settings.Folders.AppDir + StringTable.nmb(-1734300891);
        FileSystemHelper.EnsureDirectory(Settings.Folders.UpdateDir);
        Settings.Folders.ResourcesDir = Settings.Folders.AppDir + StringTable.nmb(-1734300877);
        // After Path.Combine, ImagesDir gets a trailing separator, so it ends with one like the
        // AppDir-based folders.
        Settings.Folders.ImagesDir = Path.Combine(Settings.Folders.ResourcesDir, StringTable.nmb(-1733909704)) + Path.DirectorySeparatorChar;

        // Static field initialisers run before the first instance is constructed, so
        // LibraryFileName is already set when LibDir and the file name are joined here.
        Settings.Files.LibraryPath = Path.Combine(Settings.Folders.LibDir, LibraryFileName);
        // The log file name is the executable's name without its extension plus a table suffix,
        // placed in LogDir.
        Settings.Files.LogPath = Path.Combine(Settings.Folders.LogDir, Path.GetFileNameWithoutExtension(Application.ExecutablePath) + StringTable.nmb(-1734300915));
        // Load's error text is received here and not used further. A failure that matters reaches
        // the caller as the exception Load throws.
        System.String tls  = System.String.Empty;
        Load(out tls);

        // logger is static, so every AppConfig and every caller of Log share it. DeleteFile is
        // called on it before the level, cast from 2, and the timestamp option are set, and the
        // first entry traces Application.ProductVersion.
        logger = FileLogger.Open(Settings.Files.LogPath);
        logger.DeleteFile();
        logger.SetLevel((FileLogger.LogLevel)2);
        logger.SetIncludeTimestamp(true);
        logger.Trace(System.String.Format(StringTable.nmb(-1734300904), Application.ProductVersion));
    }

    /// <summary>
    /// LegacyRegistryPath and RegistryPath share the same prefix and differ only in the uppercased
    /// last entry. ReadRegistryPath falls back to the legacy key when the current one yields
    /// nothing. The legacy suffix is the same table entry that names the XML root element in
    /// WriteText and in the plain-key sections of Load and Save.
    /// </summary>
    public static string LegacyRegistryPath = string.Concat(StringTable.nmb(-1734300803), StringTable.nmb(-1734300851).ToUpper());
    public static string RegistryPath = string.Concat(StringTable.nmb(-1734300803), StringTable.nmb(-1733848018).ToUpper());
    /// <summary>
    /// ConfigFileName, LibraryFileName and ExecutableFileName all start with the lowercased table
    /// entry that ends RegistryPath in upper case, followed by different suffixes.
    /// </summary>
    public static string ConfigFileName = string.Concat(StringTable.nmb(-1733848018).ToLower(), StringTable.nmb(-1734300834));
    public static string LibraryFileName = string.Concat(StringTable.nmb(-1733848018).ToLower(), StringTable.nmb(-1734301022));
    public static string ExecutableFileName = string.Concat(StringTable.nmb(-1733848018).ToLower(), StringTable.nmb(-1734300999));
    public static string Copyright = string.Format(StringTable.nmb(-1734301004), DateTime.Now.Year);
    public static string CopyrightNotice = string.Concat(Copyright, StringTable.nmb(-1734205478));

    /// <summary>
    /// Set only by GetInstance. A call that meets a failing constructor leaves it null, so the next
    /// GetInstance constructs and loads again.
    /// </summary>
    private static AppConfig instance = null;
    /// <summary>
    /// Assigned only at the end of the constructor, so it is null until the first GetInstance has
    /// finished. Save calls logger.Debug before anything else and so needs that to have happened.
    /// </summary>
    public static FileLogger logger = null;

    // Callers reach the one settings root also as Connections, the singleton also as vah(),
    // Instance() and GetCurrent(), and the logger as Log.
    public static ref AppConfig.ConfigRoot Connections { get { return ref Settings; } }
    public static FileLogger Log { get { return logger; } }
    public static AppConfig vah() { return GetInstance(); }
    public static AppConfig Instance() { return GetInstance(); }
    public static AppConfig GetCurrent() { return GetInstance(); }
    /// <summary>
    /// scb gives RegistryPath and scd gives LibraryFileName. Both are read at call time, so they
    /// follow any later change to those public static fields.
    /// </summary>
    public static string scb { get { return RegistryPath; } }
    public static string scd { get { return LibraryFileName; } }
    // The name of the signed-in user (Settings.Account.UserName).
    public static string UserName { get { return Settings.AppSettings2.Server; } }

    // Vraci cestu k default konfiguraci
    public static string GetDefaultConfigPath()
    {
        // The first table entry is appended to Application.StartupPath by plain concatenation, and
        // Path.Combine then adds the second as the last segment. The result is the same on every
        // call, whether or not the file exists.
        return Path.Combine(Application.StartupPath + StringTable.nmb(-1734300951), StringTable.nmb(-1734300936));
    }

    // Vraci globalni konfigurace. Default cesta.
    public static AppConfig GetInstance()
    {
        // The first call runs the constructor, which finds the file and loads it. Later calls
        // return the same object without reloading, so a caller that wants fresh values from disk
        // must call Load itself.
        if (instance == null)
        {
            instance = new AppConfig();
        }
        return instance;
    }

    // Vraci globalni konfigurace. Specify cesty.
    public static AppConfig GetInstance(string path)
    {
        // GetInstance() may first construct the object and load from the file the constructor
        // found, before the given path is set. The new path takes effect only for the next Load or
        // Save, so the caller has to call Load to read from it.
        instance = GetInstance();
        instance.SetConfigPath(path);
        return instance;
    }

    // Cesta konfiguracniho souboru
    public string GetConfigPath()
    { 
        return configPath;
    }

    // Cesta konfiguracniho souboru
    public void SetConfigPath(string path)
    { 
        // The path is stored before it is checked. Because of the Trim, a whitespace-only path is
        // rejected like an empty one, with an Exception carrying a table message.
        configPath = path;
        if (configPath.Trim() == string.Empty)
        {
            throw new Exception(StringTable.nmb(-1734300983));
        }
    }

    // Privatni funkce.
    private string ReadText(string path)
    { 
        // Every error is swallowed and yields an empty string: an XPath made invalid by the path,
        // a null DocumentElement when nothing was parsed, or any other. Every reader built on this
        // one therefore falls back to its default instead of failing.
        try
        {
            // A fixed table suffix is appended to the key path before SelectSingleNode. The first
            // matching node's Value is returned trimmed; a missing node or a null Value gives an
            // empty string.
            XmlNode node = document.DocumentElement.SelectSingleNode(path + StringTable.nmb(-1734301124));
            if (node != null)
            {
                return (node.Value != null) ? node.Value.Trim() : string.Empty;
            }
        }
        catch
        {
        }
        return string.Empty;
    }
    /// <summary>
    /// ReadText already trims, so the result never carries outer spaces. A key that is absent,
    /// empty or whitespace only returns defaultValue. For example, a stored "  " gives the default
    /// and a stored " x " gives "x", so a blank value cannot be kept through this reader.
    /// </summary>
    private string Read(string path, string defaultValue)
    { 
        string value = ReadText(path);
        if (!(value.Trim() == string.Empty))
        {
            return value;
        }
        return defaultValue;
    }

    /// <summary>
    /// Same result as ReadText. An absent or blank key gives an empty string rather than a default.
    /// </summary>
    private string ReadPlain(string path)
    { 
        string value = ReadText(path);
        return value;
    }
    /// <summary>
    /// A non-blank value is passed through CryptoHelper.DecryptWithDefaults. An absent or blank one
    /// returns defaultValue as given, without decrypting it. WriteEncrypted is the matching writer.
    /// </summary>
    private string ReadEncrypted(string path, string defaultValue)
    { 
        string value = ReadText(path);
        if (!(value.Trim() == string.Empty))
        {
            return CryptoHelper.DecryptWithDefaults(value);
        }
        return defaultValue;
    }
    /// <summary>
    /// Unlike ReadText, this has no try, so a null DocumentElement or an invalid path throws to the
    /// caller. Every matching node is added in document order, and a null Value is added as null.
    /// </summary>
    private StringCollection ReadList(string path)
    { 
        StringCollection result = new StringCollection();
        XmlNodeList nodes = document.DocumentElement.SelectNodes(path + StringTable.nmb(-1734301124));
        foreach (XmlNode node in nodes)
        {
            if (node != null)
            {
                result.Add(node.Value);
            }
        }
        return result;
    }
    /// <summary>
    /// Returns one entry per matching node, so the count always equals the number of matches. A
    /// null or blank Value is replaced by defaultValue. For example, values "a", " ", "b" with
    /// default "x" give "a", "x", "b". Non-blank values are added without trimming.
    /// </summary>
    private StringCollection ReadList(string path, string defaultValue)
    { 
        StringCollection result = new StringCollection();
        XmlNodeList nodes = document.DocumentElement.SelectNodes(path + StringTable.nmb(-1734301124));
        string value;
        foreach (XmlNode node in nodes)
        {
            value = node.Value;
            if (value != null && (value.Trim() != string.Empty))
            {
                result.Add(value);
            }
            else
            {
                result.Add(defaultValue);
            }
        }
        return result;
    }
    /// <summary>
    /// Finds or creates the element at path and sets its text, creating the document's header on
    /// the first write into an empty document. The clean-up loop further down also removes element
    /// children, because an element's Value is null, so the path given should name a leaf key
    /// rather than a section.
    /// </summary>
    private void WriteText(string path, string value)
    { 
        // Only a document with no nodes at all gets the header. A loaded document already has its
        // root. Save creates an empty XmlDocument when Load never built one, and its first
        // WriteText then lands here.
        if (document.ChildNodes.Count == 0)
        {
            // Vytvoreni nove hlavicky
            XmlNode header = document.CreateProcessingInstruction(StringTable.nmb(-1733978139), StringTable.nmb(-1734301170));
            document.AppendChild(header);
            header = document.CreateComment(StringTable.nmb(-1734301084));
            document.AppendChild(header);
            // The root element is named by the same table entry that the plain-key sections of
            // Load and Save place after their leading '/', so those sections resolve under this
            // root.
            header = document.CreateElement(StringTable.nmb(-1734300851));
            document.AppendChild(header);
        }
        // The lookup uses DocumentElement as its context node. The plain-key sections start with
        // '/', so they resolve from the document root whatever the context node is.
        XmlNode found = document.DocumentElement.SelectSingleNode(path);
        XmlNode node = null;
        if (found == null)
        {
            // The path is split on '/', and each non-empty segment is added to currentPath with a
            // table separator and looked up again. An existing segment becomes the parent for the
            // next one. A missing segment is created under the last node, or under the document
            // element when none has been found yet. When a section exists but its key does not,
            // only the key element is created.
            string[] parts = path.Split('/');
            string currentPath = string.Empty;
            foreach (string part in parts)
            {
                if (!(part == string.Empty))
                {
                    currentPath = currentPath + StringTable.nmb(-1733952531) + part;
                    found = document.DocumentElement.SelectSingleNode(currentPath);
                    if (found == null)
                    {
                        XmlElement element = document.CreateElement(part);
                        node = (node ?? document.DocumentElement).AppendChild(element);
                    }
                    else
                    {
                        node = found;
                    }
                }
            }
        }
        else
        {
            node = found;
        }
        // PreserveWhitespace keeps indentation as text nodes. This loop strips first children
        // whose Value is null or blank until the first child has real text or none is left.
        while (node.HasChildNodes && (node.ChildNodes[0].Value == null || node.ChildNodes[0].Value.Trim() == string.Empty))
        {
            node.RemoveChild(node.ChildNodes[0]);
        }
        // A remaining first child always has non-blank text, and its Value is overwritten. A null
        // value becomes an empty string, which ReadText later reads as empty.
        if (node.HasChildNodes)
        {
            node.ChildNodes[0].Value = ((value == null) ? string.Empty : value);
        }
        else if ((value != null) && (value != string.Empty))
        {
            XmlText text = document.CreateTextNode((value == null) ? string.Empty : value);
            node.AppendChild(text);
        }
    }
    /// <summary>
    /// The value is passed through CryptoHelper.EncryptWithDefaults and the result is stored with
    /// WriteText; ReadEncrypted reverses it.
    /// </summary>
    private void WriteEncrypted(string path, string value)
    { 
        WriteText(path, CryptoHelper.EncryptWithDefaults(value));
    }
    /// <summary>
    /// The untrimmed text is passed to Convert.ToInt64, which accepts surrounding white space. An
    /// absent, blank or non-numeric key, or a number beyond the long range, throws inside the try
    /// or fails the check, and every such case returns defaultValue.
    /// </summary>
    private long Read(string path, long defaultValue)
    { 
        try
        {
            XmlNode node = document.DocumentElement.SelectSingleNode(path + StringTable.nmb(-1734301124));
            // A null Value throws inside the try and so also gives the default.
            if (node != null && (node.Value.Trim() != string.Empty))
            {
                return System.Convert.ToInt64(node.Value);
            }
        }
        catch
        {
        }
        return defaultValue;
    }
    /// <summary>
    /// Clamping happens after defaulting, so the default is clamped too. With min 1 and max 100, a
    /// stored 250 gives 100, a stored 0 gives 1, and an absent key gives the default if it lies in
    /// range.
    /// </summary>
    private long Read(string path, long defaultValue, long min, long max)
    { 
        long value = this.Read(path, defaultValue);
        if (value < min)
        {
            value = min;
        }
        if (value > max)
        {
            value = max;
        }
        return value;
    }
    /// <summary>
    /// Widens to long for the shared parser and narrows back with Convert.ToInt32. That conversion
    /// throws OverflowException for a stored number outside the int range. This overload has no
    /// catch, so the exception reaches the caller; in Load, the outer catch wraps it and throws
    /// again.
    /// </summary>
    private int Read(string path, int defaultValue)
    { 
        long value = this.Read(path, System.Convert.ToInt64(defaultValue));
        return System.Convert.ToInt32(value);
    }
    /// <summary>
    /// Returns the long without narrowing, so stored values beyond the int range come through
    /// intact, unlike the int overloads.
    /// </summary>
    private long ReadInt64(string path, long defaultValue)
    {
        long value = this.Read(path, System.Convert.ToInt64(defaultValue));
        return value;
    }
    /// <summary>
    /// Clamping happens in long before Convert.ToInt32, so the result always fits and this overload
    /// cannot overflow. For example, FontScale is read with default 9 and range 1..100.
    /// </summary>
    private int Read(string path, int defaultValue, int min, int max)
    { 
        return System.Convert.ToInt32(this.Read(path, System.Convert.ToInt64(defaultValue), (long)min, (long)max));
    }
    /// <summary>
    /// Convert.ToUInt32 throws OverflowException for a negative stored number or one above
    /// uint.MaxValue, and this overload does not catch it.
    /// </summary>
    private uint Read(string path, uint defaultValue)
    { 
        long value = this.Read(path, System.Convert.ToInt64(defaultValue));
        return System.Convert.ToUInt32(value);
    }
    /// <summary>
    /// The uint bounds widen to long, so a negative stored number is clamped up to min before the
    /// conversion and cannot throw.
    /// </summary>
    private uint Read(string path, uint defaultValue, uint min, uint max)
    { 
        return System.Convert.ToUInt32(this.Read(path, System.Convert.ToInt64(defaultValue), min, max));
    }
    /// <summary>
    /// Writes the decimal text that Read(string, long) parses back.
    /// </summary>
    private void WriteLong(string path, long value)
    { 
        WriteText(path, value.ToString());
    }
    private void WriteULong(string path, ulong value)
    { 
        WriteText(path, value.ToString());
    }
    /// <summary>
    /// Colors are stored as the signed int from Color.ToArgb, and alpha is dropped on both sides:
    /// the default and the stored color are rebuilt from R, G and B, so the result is always
    /// opaque. Color.Blue is stored as -16776961 (0xFF0000FF) and reads back as blue, and a stored
    /// 0x800000FF also reads as opaque blue. The result is never a named color, so == against
    /// Color.Blue is false even when the channels match, while ToArgb values compare equal.
    /// </summary>
    private Color Read(string path, Color defaultValue)
    { 
        defaultValue = Color.FromArgb((int)defaultValue.R, (int)defaultValue.G, (int)defaultValue.B);
        // Goes through the int overload, so a stored number outside the int range throws
        // OverflowException here.
        int argb = this.Read(path, defaultValue.ToArgb());
        Color color = Color.FromArgb(argb);
        color = Color.FromArgb((int)color.R, (int)color.G, (int)color.B);
        return color;
    }
    /// <summary>
    /// The full ARGB value is written, alpha included; the reader discards alpha again.
    /// </summary>
    private void WriteColor(string path, Color value)
    { 
        WriteText(path, value.ToArgb().ToString());
    }
    /// <summary>
    /// True when the text, uppercased, equals one table entry, or when it equals a second entry
    /// exactly as stored. Anything else, including an absent key, is false. WriteBool writes that
    /// second entry for true, so a saved true reads back as true.
    /// </summary>
    private bool ReadFlag(string path)
    { 
        string value = ReadText(path);
        return value.ToUpper() == StringTable.nmb(-1733902992) || value == StringTable.nmb(-1733905961);
    }
    /// <summary>
    /// The default applies only to an absent or blank key. Any other text goes to ReadFlag, so text
    /// that ReadFlag does not recognise reads as false rather than as the default. ReadText runs
    /// twice, once here and once in ReadFlag.
    /// </summary>
    private bool Read(string path, bool defaultValue)
    { 
        string value = ReadText(path);
        if (!(value.Trim() == string.Empty))
        {
            return this.ReadFlag(path);
        }
        return defaultValue;
    }
    /// <summary>
    /// One table token is written for true and another for false. ReadFlag accepts the true token
    /// verbatim.
    /// </summary>
    private void WriteBool(string path, bool value)
    { 
        WriteText(path, value ? StringTable.nmb(-1733905961) : StringTable.nmb(-1733902872));
    }

    /// <summary>
    /// Returns false without touching Settings when the file is missing or cannot be read. In that
    /// case document keeps its earlier value. Otherwise it builds a new document and overwrites
    /// every group read below. A parse error is swallowed, and reading continues against whatever
    /// the document holds, so keys it lacks take their defaults and true is still returned. An
    /// exception while filling Settings sets error and is thrown again, wrapped, and the groups
    /// already filled keep their new values.
    /// </summary>
    public bool Load(out string error)
    { 
        error = string.Empty;

        // Logger.ShowFileNotFound receives the path. Settings keeps what it held before; on the
        // constructor's call that is the folder values just set and zero defaults elsewhere.
        if (!File.Exists(configPath)) {
            Logger.ShowFileNotFound(configPath, string.Empty);
            return false;
        }

        bool isEncrypted = false;
        string content = string.Empty;
        try {
            // The file is read as Windows code page 1250, the encoding Save writes with.
            content = File.ReadAllText(configPath, Encoding.GetEncoding(1250));
            // Only content that begins with the table marker is taken as plain XML. Any other
            // content is treated as encrypted and goes through CryptoHelper.DecryptWithDefaults
            // below.
            isEncrypted = !content.StartsWith(StringTable.nmb(-1734302282));
        }
        catch {
            // Any read error, such as a locked file, returns false with error still empty.
            return false;
        }
        if (isEncrypted) {
            content = CryptoHelper.DecryptWithDefaults(content);
        }
        XmlTextReader reader = null;
        if (File.Exists(configPath)) {
            reader = new XmlTextReader(new StringReader(content));
        }
        else {
            reader = new XmlTextReader(new StringReader(string.Empty));
        }
        // With XmlResolver set to null, the reader resolves no external entities or DTDs that the
        // content refers to.
        reader.XmlResolver = null;

        // A fresh document replaces any earlier one, so elements added by earlier WriteText calls
        // and never saved are dropped.
        document = new XmlDocument();
        try
        {
            try
            {
                // PreserveWhitespace keeps the file's indentation as text nodes. WriteText strips
                // those from a key before setting its value, and Save writes the rest back
                // unchanged through OuterXml.
                document.PreserveWhitespace = true;
                document.Load(reader);
                reader.Close();
                XmlElement documentElement = document.DocumentElement;
                int num = document.ChildNodes.Count;
                bool flag = document.ChildNodes[2].Name != StringTable.nmb(-1734300851);
            }
            catch {}

            // Create path segment: common
            string section = StringTable.nmb(-1734302308);
            // Version defaults to 1. Language and Theme share the same table default.
            Settings.Startup.Version = Read(section + StringTable.nmb(-1733880046), 1);
            Settings.Startup.Language = Read(section + StringTable.nmb(-1733912294), StringTable.nmb(-1733968879));
            Settings.Startup.Theme = Read(section + StringTable.nmb(-1734302234), StringTable.nmb(-1733968879));

            // Create path segment: license
            section = StringTable.nmb(-1734302211);
            // Name defaults to the same table entry that the file names and RegistryPath are built
            // from. Name, Edition, LicenseKey and IsDemo are read here but not written by Save, so
            // the file keeps whatever text it held for them.
            Settings.Product.Name = Read(section + StringTable.nmb(-1734302268), StringTable.nmb(-1733848018));
            Settings.Product.Edition = Read(section + StringTable.nmb(-1734302429), StringTable.nmb(-1734302451));
            Settings.Product.LicenseKey = Read(section + StringTable.nmb(-1734302436), StringTable.nmb(-1734302351));
            // The range is the index range of the array from Enum.GetValues, that is 0 to Length -
            // 1. With seven members numbered 0 to 6 from Ultimate to None, a stored 9 becomes None
            // and a stored -2 becomes Ultimate.
            Settings.Product.ProductType = (AppConfig.ProductTypeEnumType)Read(section + StringTable.nmb(-1734302400), 0, (int)Enum.GetValues(typeof(AppConfig.ProductTypeEnumType)).GetLowerBound(0), (int)Enum.GetValues(typeof(AppConfig.ProductTypeEnumType)).GetUpperBound(0));
            // Serial is read as uint and widened into a long field. A negative stored serial makes
            // Convert.ToUInt32 throw, and the outer catch then fails the whole Load.
            Settings.Product.Serial = Read(section + StringTable.nmb(-1733862567), 0u);
            Settings.Product.Users = Read(section + StringTable.nmb(-1733862831), 0);
            Settings.Product.Modules = Read(section + StringTable.nmb(-1733864034), 0);
            Settings.Product.Days = Read(section + StringTable.nmb(-1734302369), 0);
            Settings.Product.Build = Read(section + StringTable.nmb(-1734302546), 0);
            Settings.Product.IsDemo = Read(section + StringTable.nmb(-1734302534), false);

            // Create path segment: HWExtended
            section = StringTable.nmb(-1734302581);
            // HardwareId goes through ReadText, so an absent key gives an empty string rather than
            // a default.
            Settings.ValidationState.HardwareId = ReadText(section + StringTable.nmb(-1733909197));
            // Slot defaults to -1 when the key is absent, blank or not a number.
            Settings.ValidationState.Slot = Read(section + StringTable.nmb(-1734302569), -1);
            Settings.ValidationState.Checksum = Read(section + StringTable.nmb(-1734302468), 0);
            Settings.ValidationState.Flags = Read(section + StringTable.nmb(-1734302523), 0);
            Settings.ValidationState.MachineName = Read(section + StringTable.nmb(-1734302686), string.Empty);
            // LastCheck defaults to the value Clock.gxd() returns at load time. It is read as a
            // long, so stored values beyond the int range survive.
            Settings.ValidationState.LastCheck = ReadInt64(section + StringTable.nmb(-1734302669), Clock.gxd());
            // SettingsForm2 is the only reader and writer of the plain-named keys in this and the
            // items and Tcp sections.
            Settings.ValidationState.Name = ReadText(section + "/Name");
            Settings.ValidationState.NameLength = Read(section + "/NameLength", 0);
            Settings.ValidationState.Height = Read(section + "/Height", 0);
            Settings.ValidationState.Width = Read(section + "/Width", 0);

            // Create path segment: Web
            section = StringTable.nmb(-1734302707);
            // Of this group, Save writes back only Enabled and Url. Path, Address and Token keep
            // their loaded text in the file, since Save edits the same document.
            Settings.Logging.Enabled = Read(section + StringTable.nmb(-1734302615), false);
            Settings.Logging.Url = Read(section + StringTable.nmb(-1734302604), StringTable.nmb(-1733980816));
            Settings.Logging.Path = Read(section + StringTable.nmb(-1734302627), StringTable.nmb(-1733961185));
            Settings.Logging.Address = Read(section + StringTable.nmb(-1734301792), StringTable.nmb(-1733980816));
            Settings.Logging.Token = ReadText(section + StringTable.nmb(-1734301769));
            
            // ------
            // list
            // ------
            section = StringTable.nmb(-1734301798);
            // InstallPath is handed to ModuleInstaller.SetInstallPaths as soon as it is read, even
            // when empty. ContactEmail further down falls back to it, so this read must stay
            // before that one.
            Settings.Folders.InstallPath = ReadText(section + StringTable.nmb(-1733847385)); ModuleInstaller.SetInstallPaths(Settings.Folders.InstallPath);
            Settings.Folders.DataDir = ReadText(section + StringTable.nmb(-1734301713));
            // A value of length 0 or 1, such as "." or a single separator, is replaced by AppDir.
            // InputDir and OutputDir below follow the same rule, and Save later writes the
            // replacement back.
            if (Settings.Folders.DataDir.Length <= 1) {
                Settings.Folders.DataDir = Settings.Folders.AppDir;
            }
            Settings.Folders.InputDir = ReadText(section + StringTable.nmb(-1734301697));
            if (Settings.Folders.InputDir.Length <= 1) {
                Settings.Folders.InputDir = Settings.Folders.AppDir;
            }
            Settings.Folders.OutputDir = ReadText(section + StringTable.nmb(-1734301747));
            if (Settings.Folders.OutputDir.Length <= 1) {
                Settings.Folders.OutputDir = Settings.Folders.AppDir;
                
            }

            // ------
            // edit
            // ------
            section = StringTable.nmb(-1734301798);


            // segment: common
            section = StringTable.nmb(-1734301741);
            Settings.Update.Credentials.Server = ReadText(section + StringTable.nmb(-1733931861));
            // A server value equal to one table entry, compared in lower case, is cleared to an
            // empty string.
            if (Settings.Update.Credentials.Server.ToLower() == StringTable.nmb(-1733962703)) {
                Settings.Update.Credentials.Server = string.Empty;
            }
            Settings.Update.Credentials.Database = ReadText(section + StringTable.nmb(-1734301938));
            Settings.Update.Credentials.Provider = Read(section + StringTable.nmb(-1734301923), StringTable.nmb(-1734301856));
            Settings.Update.Credentials.Catalog = ReadText(section + StringTable.nmb(-1733910542));
            // Catalog and Schema are cleared when they are one character or shorter, unlike the
            // folders above, which fall back to AppDir.
            if (Settings.Update.Credentials.Catalog.Length <= 1) {
                Settings.Update.Credentials.Catalog = string.Empty;
            }
            Settings.Update.Credentials.Schema = ReadText(section + StringTable.nmb(-1734301827));
            if (Settings.Update.Credentials.Schema.Length <= 1) {
                Settings.Update.Credentials.Schema = string.Empty;
            }
            // ODBC
            Settings.Update.Credentials.Dsn = ReadText(section + StringTable.nmb(-1734301886));
            Settings.Update.Credentials.Driver = Read(section + StringTable.nmb(-1734301867), StringTable.nmb(-1733907622));
            Settings.Update.Credentials.User = ReadText(section + StringTable.nmb(-1733907714));
            Settings.Update.Credentials.Password = ReadText(section + StringTable.nmb(-1733907767));
            // Timeout defaults to 30 and PoolSize to 100, both unclamped. Pooling and
            // AutoReconnect default to true.
            Settings.Update.Credentials.Timeout = Read(section + StringTable.nmb(-1734302032), 30);
            Settings.Update.Credentials.PoolSize = Read(section + StringTable.nmb(-1734302056), 100);
            Settings.Update.Credentials.Pooling = Read(section + StringTable.nmb(-1734301971), true);
            Settings.Update.Credentials.AutoReconnect = Read(section + StringTable.nmb(-1734302008), true);
            // Connected is reset to false on every Load and is not stored by Save.
            Settings.Update.Credentials.Connected = false;

            // screen
            section = StringTable.nmb(-1734301994);
            // LastCheck reads the key name that Product.Serial uses, under a different section.
            // Both values go through the int overload, so a stored number beyond the int range
            // makes Load throw.
            Settings.Update.LastCheck = Read(section + StringTable.nmb(-1733862567), 0);
            Settings.Update.LastRun = Read(section + StringTable.nmb(-1734302146), 0);

            // ------
            // view
            // ------
            section = StringTable.nmb(-1734302205);
            // Client.Flags.Enabled and Client.Trial.Enabled read the same key name in two
            // different sections.
            Settings.Client.Flags.Enabled = Read(section + StringTable.nmb(-1733907962), true);
            section = StringTable.nmb(-1734302108);
            Settings.Client.Enabled = Read(section + StringTable.nmb(-1734302115), true);
            Settings.Client.Trial.Enabled = Read(section + StringTable.nmb(-1733907962), true);
            Settings.Client.Trial.Title = Read(section + StringTable.nmb(-1734303304), StringTable.nmb(-1734303355));
            Settings.Client.Trial.Message = Read(section + StringTable.nmb(-1734303282), StringTable.nmb(-1734303447));
            Settings.Client.Trial.Days = Read(section + StringTable.nmb(-1734303470), 30);
            // StartDate defaults to Clock.gxc(DateTime.Now.Date), so an absent key takes a value
            // computed from the date of the load. Days and Counter are read as int into long
            // fields.
            Settings.Client.Trial.StartDate = Read(section + StringTable.nmb(-1734303385), Clock.gxc(DateTime.Now.Date));
            Settings.Client.Trial.Counter = Read(section + StringTable.nmb(-1734303416), 0);

            section = StringTable.nmb(-1734303397);
            Settings.Client.View.Enabled = Read(section + StringTable.nmb(-1733907962), true);
            Settings.Client.View.Host = ReadText(section + StringTable.nmb(-1733907816));
            // Port defaults to 3000. Password goes through the defaulting Read with an empty
            // default, which gives the same result as ReadText.
            Settings.Client.View.Port = Read(section + StringTable.nmb(-1733907735), 3000);
            Settings.Client.View.User = ReadText(section + StringTable.nmb(-1733907714));
            Settings.Client.View.Password = Read(section + StringTable.nmb(-1733907767), string.Empty);

            // ------
            // security
            // ------
            if (Settings.Entries == null) {
                // Entries gets seven slots only when it is null. An array assigned elsewhere keeps
                // its own length, and the loop below reads that many numbered sections.
                Settings.Entries = new AppConfig.CustomEntry[7];
            }
            section = StringTable.nmb(-1734303556);
            for (int index = 0; index < Settings.Entries.Length; index++) { // Max 7 users
                // The section is a format string filled with index + 1, so entry 0 reads section
                // number 1 and entry 6 reads section number 7. UserName and Password are read
                // through ReadText and are empty when absent.
                section = string.Format(StringTable.nmb(-1734303599), (index + 1));
                Settings.Entries[index].UserName = ReadText(section + StringTable.nmb(-1733907714));
                Settings.Entries[index].Password = ReadText(section + StringTable.nmb(-1733907767));
            }

            // ------
            // users
            // ------
            section = StringTable.nmb(-1734303543);
            // Host defaults to the same table entry that the update server above is cleared on.
            // Port defaults to 389 and Domain to a table entry.
            Settings.Connection.Host = Read(section + StringTable.nmb(-1733907816), StringTable.nmb(-1733962703));
            Settings.Connection.Port = Read(section + StringTable.nmb(-1733907735), 389);
            Settings.Connection.User = ReadText(section + StringTable.nmb(-1733907714));
            Settings.Connection.Password = ReadText(section + StringTable.nmb(-1733907767));
            Settings.Connection.Domain = Read(section + StringTable.nmb(-1734303523), StringTable.nmb(-1733908007));
            Settings.Connection.BaseDn = ReadText(section + StringTable.nmb(-1734303686));
            Settings.Connection.Filter = ReadText(section + StringTable.nmb(-1734303733));
            Settings.Connection.UserAttribute = ReadText(section + StringTable.nmb(-1734303720));
            Settings.Connection.NameAttribute = ReadText(section + StringTable.nmb(-1734303635));
            Settings.Connection.MailAttribute = ReadText(section + StringTable.nmb(-1734303626));
            Settings.Connection.GroupAttribute = ReadText(section + StringTable.nmb(-1734303661));
            Settings.Connection.MemberAttribute = ReadText(section + StringTable.nmb(-1734302788));
            Settings.Connection.DepartmentAttribute = ReadText(section + StringTable.nmb(-1734302847));
            // The numeric directory options all default to 0 and are not clamped.
            Settings.Connection.Scope = Read(section + StringTable.nmb(-1734302742), 0);
            Settings.Connection.PageSize = Read(section + StringTable.nmb(-1734302760), 0);
            Settings.Connection.Timeout = Read(section + StringTable.nmb(-1734302922), 0);
            Settings.Connection.SizeLimit = Read(section + StringTable.nmb(-1734302879), 0);
            Settings.Connection.AuthType = Read(section + StringTable.nmb(-1734302893), 0);
            Settings.Connection.Version = Read(section + StringTable.nmb(-1734303051), 0);

            // ------
            // journal
            // ------
            section = StringTable.nmb(-1734303008);
            // Table and View share one table default. The Prefix and Suffix key names and defaults
            // here are the same ones the Report, Mail and Host sections use.
            Settings.Database.Table = Read(section + StringTable.nmb(-1734009875), StringTable.nmb(-1734008177));
            Settings.Database.View = Read(section + StringTable.nmb(-1733906881), StringTable.nmb(-1734008177));
            Settings.Database.Order = Read(section + StringTable.nmb(-1733824841), StringTable.nmb(-1734303021));
            Settings.Database.Filter = Read(section + StringTable.nmb(-1734009912), StringTable.nmb(-1734303193));
            Settings.Database.Prefix = Read(section + StringTable.nmb(-1733912303), StringTable.nmb(-1733909718));
            Settings.Database.Suffix = Read(section + StringTable.nmb(-1733886080), StringTable.nmb(-1734303183));

            // ------
            // Mail
            // ------
            section = StringTable.nmb(-1734303229);
            // Every report field uses the defaulting Read. A blank value in the file is therefore
            // replaced by its table default, so a report field cannot stay blank across a save and
            // reload.
            Settings.Report.Server = Read(section + StringTable.nmb(-1733906839), StringTable.nmb(-1734303110));
            Settings.Report.Sender = Read(section + StringTable.nmb(-1733928037), StringTable.nmb(-1734303159));
            Settings.Report.Recipient = Read(section + StringTable.nmb(-1733927988), StringTable.nmb(-1734303144));
            Settings.Report.Copy = Read(section + StringTable.nmb(-1733928131), StringTable.nmb(-1734304341));
            Settings.Report.BlindCopy = Read(section + StringTable.nmb(-1733928083), StringTable.nmb(-1734304346));
            Settings.Report.Subject = Read(section + StringTable.nmb(-1733928112), StringTable.nmb(-1734304336));
            Settings.Report.Body = Read(section + StringTable.nmb(-1734060597), StringTable.nmb(-1734304376));
            Settings.Report.Signature = Read(section + StringTable.nmb(-1734060927), StringTable.nmb(-1734304380));
            Settings.Report.Attachment = Read(section + StringTable.nmb(-1734060708), StringTable.nmb(-1734304364));
            Settings.Report.Template = Read(section + StringTable.nmb(-1733824535), StringTable.nmb(-1734304284));
            Settings.Report.Encoding = Read(section + StringTable.nmb(-1733824328), StringTable.nmb(-1734304272));
            Settings.Report.Format = Read(section + StringTable.nmb(-1734058051), StringTable.nmb(-1734304305));
            Settings.Report.Prefix = Read(section + StringTable.nmb(-1733912303), StringTable.nmb(-1733909718));
            Settings.Report.Suffix = Read(section + StringTable.nmb(-1733886080), StringTable.nmb(-1734303183));

            // ------
            // printer
            // ------
            section = StringTable.nmb(-1734304291);
            // Driver alone is read with ReadText, so it is the only printer field that can stay
            // empty; the others fall back to table defaults when blank. Copies is held as a
            // string.
            Settings.Mail.Printer = Read(section + StringTable.nmb(-1733826336), StringTable.nmb(-1734304464));
            Settings.Mail.Paper = Read(section + StringTable.nmb(-1733923358), StringTable.nmb(-1734304507));
            Settings.Mail.Orientation = Read(section + StringTable.nmb(-1734304402), StringTable.nmb(-1734304393));
            Settings.Mail.Tray = Read(section + StringTable.nmb(-1733923366), StringTable.nmb(-1734304420));
            Settings.Mail.Copies = Read(section + StringTable.nmb(-1733923338), StringTable.nmb(-1733909537));
            Settings.Mail.Driver = ReadText(section + StringTable.nmb(-1734012544));
            Settings.Mail.Format = Read(section + StringTable.nmb(-1734058051), StringTable.nmb(-1734304596));
            Settings.Mail.Header = Read(section + StringTable.nmb(-1734057998), StringTable.nmb(-1734304586));
            Settings.Mail.Footer = Read(section + StringTable.nmb(-1734058192), StringTable.nmb(-1734304637));
            Settings.Mail.Margins = Read(section + StringTable.nmb(-1734012696), StringTable.nmb(-1734304610));
            Settings.Mail.Font = Read(section + StringTable.nmb(-1733942955), StringTable.nmb(-1734304530));
            Settings.Mail.Scale = Read(section + StringTable.nmb(-1733943005), StringTable.nmb(-1734304513));
            Settings.Mail.Prefix = Read(section + StringTable.nmb(-1733912303), StringTable.nmb(-1733909718));
            Settings.Mail.Suffix = Read(section + StringTable.nmb(-1733886080), StringTable.nmb(-1734303183));

            // ------
            // ifs
            // ------
            section = StringTable.nmb(-1734304565);
            // As with the report fields, blank host values fall back to the table defaults.
            Settings.Host.Host = Read(section + StringTable.nmb(-1733906478), StringTable.nmb(-1734304734));
            Settings.Host.User = Read(section + StringTable.nmb(-1733906605), StringTable.nmb(-1734304709));
            Settings.Host.Password = Read(section + StringTable.nmb(-1733909610), StringTable.nmb(-1734304757));
            Settings.Host.Prefix = Read(section + StringTable.nmb(-1733912303), StringTable.nmb(-1733909718));
            Settings.Host.Suffix = Read(section + StringTable.nmb(-1733886080), StringTable.nmb(-1734303183));

            // ------    
            // language
            // ------
            Settings.User.UseDefaults = ReadFlag(section + StringTable.nmb(-1734304744));
            Settings.User.Language = Read(section + StringTable.nmb(-1733909331), StringTable.nmb(-1733909036));

            section = StringTable.nmb(-1734304668);
            // An empty ContactEmail falls back to InstallPath as read above, which is why the
            // Folders section must be read first.
            Settings.User.Contact.ContactEmail = ReadText(section + StringTable.nmb(-1733910542));
            if (Settings.User.Contact.ContactEmail == string.Empty) {
                Settings.User.Contact.ContactEmail = Settings.Folders.InstallPath;
            }

            // The Site, Address and Profile sections read the same key names in their own
            // sections, with number defaults of 21, 8000 and 25. SiteActive uses ReadFlag and is
            // false when absent.
            section = StringTable.nmb(-1734303832);
            Settings.User.Site.SiteName = ReadText(section + StringTable.nmb(-1733907816));
            Settings.User.Site.SiteNumber = Read(section + StringTable.nmb(-1733907735), 21);
            Settings.User.Site.SiteRegion = ReadText(section + StringTable.nmb(-1733907714));
            Settings.User.Site.SiteNote = ReadText(section + StringTable.nmb(-1733907767));
            Settings.User.Site.SiteActive = ReadFlag(section + StringTable.nmb(-1733909261));

            section = StringTable.nmb(-1734303846);
            Settings.User.Address.AddressLine = ReadText(section + StringTable.nmb(-1733907816));
            Settings.User.Address.AddressNumber = Read(section + StringTable.nmb(-1733907735), 8000);
            Settings.User.Address.AddressZip = ReadText(section + StringTable.nmb(-1733907714));
            Settings.User.Address.AddressCountry = ReadText(section + StringTable.nmb(-1733907767));

            section = StringTable.nmb(-1734303798);
            Settings.User.Profile.ProfileName = ReadText(section + StringTable.nmb(-1733907816));
            Settings.User.Profile.ProfileNumber = Read(section + StringTable.nmb(-1733907735), 25);
            Settings.User.Profile.ProfileKind = ReadText(section + StringTable.nmb(-1733907714));
            Settings.User.Profile.ProfileTitle = ReadText(section + StringTable.nmb(-1733907767));
            Settings.User.Profile.ProfileTag = ReadText(section + StringTable.nmb(-1733907922));
            Settings.User.Profile.col = ReadText(section + StringTable.nmb(-1734303963));
            Settings.User.Profile.ProfileNote = ReadText(section + StringTable.nmb(-1733907752));
            Settings.User.Profile.ProfileOwner = ReadText(section + StringTable.nmb(-1734303947));
            Settings.User.Profile.ProfileStatus = ReadText(section + StringTable.nmb(-1734303973));

            // ------
            // items
            // ------
            section = StringTable.nmb(-1734303894);
            // First and Second default to true. The eight plain-named checks default to false.
            Settings.Items.First = Read(section + StringTable.nmb(-1734303875), true);
            Settings.Items.Second = Read(section + StringTable.nmb(-1734303936), true);
            Settings.Items.CheckOne = Read(section + "/CheckOne", false);
            Settings.Items.CheckTwo = Read(section + "/CheckTwo", false);
            Settings.Items.CheckThree = Read(section + "/CheckThree", false);
            Settings.Items.CheckFour = Read(section + "/CheckFour", false);
            Settings.Items.CheckFive = Read(section + "/CheckFive", false);
            Settings.Items.CheckSize = Read(section + "/CheckSize", false);
            Settings.Items.CheckDetail = Read(section + "/CheckDetail", false);
            Settings.Items.CheckColor = Read(section + "/CheckColor", false);

            // ------
            // imap
            // ------
            section = StringTable.nmb(-1734303916);
            // Mode defaults to 0 and Enabled to false. Format has a table default, Path may be
            // empty, AutoStart uses ReadFlag (false when absent) and ShowPreview defaults to true.
            Settings.Scan.Mode = Read(section + StringTable.nmb(-1734304077), 0);
            Settings.Scan.Enabled = Read(section + StringTable.nmb(-1734304124), false);
            Settings.Scan.Format = Read(section + StringTable.nmb(-1734304030), StringTable.nmb(-1734304050));
            Settings.Scan.Path = ReadText(section + StringTable.nmb(-1734304038));
            Settings.Scan.AutoStart = ReadFlag(section + StringTable.nmb(-1734304218));
            Settings.Scan.ShowPreview = Read(section + StringTable.nmb(-1734304247), true);
            
            // ------
            // preview_window_size
            // ------
            section = StringTable.nmb(-1734304151);
            // Count defaults to 5 and Delay to 30, neither clamped.
            Settings.Retry.Count = Read(section + StringTable.nmb(-1734304143) , 5);
            Settings.Retry.Enabled = Read(section + StringTable.nmb(-1734304166) , true);
            Settings.Retry.Delay = Read(section + StringTable.nmb(-1734305347) , 30);

            // ------- splash picture
            section = StringTable.nmb(-1734305380);
            // With an empty default, an absent key and a blank one both give an empty string.
            Settings.Branding.SplashImage = Read(section + StringTable.nmb(-1734305332), string.Empty);

            // ------- Login screen
            section = StringTable.nmb(-1734305313);
            // BackColor defaults to LightGray and, like every color here, is read as opaque.
            Settings.Branding.Login.BackColor = Read(section + StringTable.nmb(-1734305485), Color.LightGray);
            Settings.Branding.Login.ImagePath = ReadText(section + StringTable.nmb(-1734305531));
            Settings.Branding.Login.Image = null;
            // The image is loaded only when the path names an existing file. A file that Bitmap
            // cannot open leaves Image null, and so does a missing one, because Image is reset
            // just above.
            if (File.Exists(Settings.Branding.Login.ImagePath)) {
                try {
                    Settings.Branding.Login.Image = new Bitmap(Settings.Branding.Login.ImagePath);
                }
                catch {
                }
            }
            Settings.Branding.Login.Layout = Read(section + StringTable.nmb(-1734305413), 0);
            Settings.Branding.Login.ShowImage = Read(section + StringTable.nmb(-1734305461), true);
            Settings.Branding.Login.Caption = Read(section + StringTable.nmb(-1734305443), StringTable.nmb(-1733910366));

            // ------- Login Ajax
            section = StringTable.nmb(-1734305631);
            Settings.Branding.Animation.First = Read(section + StringTable.nmb(-1734305658), true);
            Settings.Branding.Animation.Second = Read(section + StringTable.nmb(-1734305559), true);

            // ------- Login Colors
            section = StringTable.nmb(-1734305540);
            // FontSize defaults to 20 with no clamp, unlike FontScale and BorderWidth in the next
            // section, which are kept within 1..100.
            Settings.Branding.Colors.FontSize = Read(section + StringTable.nmb(-1734305571), 20);
            Settings.Branding.Colors.BackColor = Read(section + StringTable.nmb(-1734305485), Color.Lime);
            Settings.Branding.Colors.ForeColor = Read(section + StringTable.nmb(-1734305756), Color.Black);
            Settings.Branding.Colors.SuccessColor = Read(section + StringTable.nmb(-1734305740), Color.Green);
            Settings.Branding.Colors.WarningColor = Read(section + StringTable.nmb(-1734305767), Color.Yellow);
            Settings.Branding.Colors.TextColor = Read(section + StringTable.nmb(-1734305690), Color.White);
            Settings.Branding.Colors.AccentColor = Read(section + StringTable.nmb(-1734305716), Color.SkyBlue);
             
            section = StringTable.nmb(-1734305708);
            // Highlight defaults to true, with Blue on Yellow for highlighted items and White on
            // Blue for the selection.
            Settings.Branding.Colors.Highlight = Read(section + StringTable.nmb(-1734304881), true);
            Settings.Branding.Colors.HighlightBackColor = Read(section + StringTable.nmb(-1734304865), Color.Blue);
            Settings.Branding.Colors.HighlightForeColor = Read(section + StringTable.nmb(-1734304794), Color.Yellow);
            Settings.Branding.Colors.FontScale = Read(section + StringTable.nmb(-1734304819), 9, 1, 100);
            Settings.Branding.Colors.SelectionForeColor = Read(section + StringTable.nmb(-1734304811), Color.White);
            Settings.Branding.Colors.SelectionBackColor = Read(section + StringTable.nmb(-1734304974), Color.Blue);
            Settings.Branding.Colors.BorderWidth = Read(section + StringTable.nmb(-1734304993), 1, 1, 100);

            // ------- Login Auto form
            section = StringTable.nmb(-1734304923);
            // The Viewer options come from four sections: Form from one, AutoLogin from a second,
            // Remember and ShowAll from a third, and the rest from a fourth. Save writes them back
            // to the same four.
            Settings.Options.Viewer.Form = Read(section + StringTable.nmb(-1734304932), StringTable.nmb(-1733847146));
            section = StringTable.nmb(-1734305092);
            Settings.Options.Viewer.AutoLogin = Read(section + StringTable.nmb(-1734305135), false);
            section = StringTable.nmb(-1734305031);
            Settings.Options.Viewer.Remember = Read(section + StringTable.nmb(-1734305070), false);
            Settings.Options.Viewer.ShowAll = Read(section + StringTable.nmb(-1734305242), false);
            section = StringTable.nmb(-1734305226);
            Settings.Options.Viewer.Enabled = Read(section + StringTable.nmb(-1734305173), true);
            // An empty Title takes a table default. This gives the same result as Read(string,
            // string), with ReadText called a second time when the value is not empty.
            Settings.Options.Viewer.Title = ReadText(section + StringTable.nmb(-1734305154)) == string.Empty ? StringTable.nmb(-1733927103) : ReadText(section + StringTable.nmb(-1734305154));
            // Caption, Header and Footer share one table default.
            Settings.Options.Viewer.Caption = Read(section + StringTable.nmb(-1734305203), StringTable.nmb(-1733978228));
            Settings.Options.Viewer.Header = Read(section + StringTable.nmb(-1734305186), StringTable.nmb(-1733978228));
            Settings.Options.Viewer.Footer = Read(section + StringTable.nmb(-1734306385), StringTable.nmb(-1733978228));
            Settings.Options.Viewer.ShowHeader = Read(section + StringTable.nmb(-1734306371), true);
            Settings.Options.Viewer.ShowFooter = Read(section + StringTable.nmb(-1734306416), true);
            section = StringTable.nmb(-1734306307);
            // Options.Scan is its own ScanSettings value, separate from Settings.Scan, and only
            // its Level is read.
            Settings.Options.Scan.Level = Read(section + StringTable.nmb(-1734306351), 0);
            
            // ------- GPUDate
            section = StringTable.nmb(-1734306507);
            // Source, Target and Filter use ReadText and may be empty. The four position values
            // default to 50 with no clamp.
            Settings.Processing.Source = ReadText(section + StringTable.nmb(-1734306543));
            Settings.Processing.Target = ReadText(section + StringTable.nmb(-1734306446));
            Settings.Processing.Enabled = Read(section + StringTable.nmb(-1734306466), true);
            Settings.Processing.AutoStart = Read(section + StringTable.nmb(-1734306643), true);
            Settings.Processing.Confirm = Read(section + StringTable.nmb(-1734306633), true);
            Settings.Processing.ShowProgress = Read(section + StringTable.nmb(-1734306683), true);
            Settings.Processing.Filter = ReadText(section + StringTable.nmb(-1734306583));
            Settings.Processing.Left = Read(section + StringTable.nmb(-1734306563), 50);
            Settings.Processing.Top = Read(section + StringTable.nmb(-1734306622), 50);
            Settings.Processing.Width = Read(section + StringTable.nmb(-1734306608), 50);
            Settings.Processing.Height = Read(section + StringTable.nmb(-1734306784), 50);
            section = StringTable.nmb(-1734306761);
            // All the flags here default to true except AutoRefresh, which defaults to false. The
            // strings default to empty and FontSize to 9.
            Settings.Processing.Advanced.Name = Read(section + StringTable.nmb(-1734306720), string.Empty);
            Settings.Processing.Advanced.FontSize = Read(section + StringTable.nmb(-1734306698), 9);
            Settings.Processing.Advanced.ShowToolbar = Read(section + StringTable.nmb(-1734306733), true);
            Settings.Processing.Advanced.ShowStatusBar = Read(section + StringTable.nmb(-1734305857), true);
            Settings.Processing.Advanced.ShowMenu = Read(section + StringTable.nmb(-1734305894), true);
            Settings.Processing.Advanced.ShowGrid = Read(section + StringTable.nmb(-1734305824), true);
            Settings.Processing.Advanced.ShowFilter = Read(section + StringTable.nmb(-1734305830), true);
            Settings.Processing.Advanced.ShowGroup = Read(section + StringTable.nmb(-1734306012), true);
            Settings.Processing.Advanced.ShowFooter = Read(section + StringTable.nmb(-1734306020), true);
            Settings.Processing.Advanced.ShowIndicator = Read(section + StringTable.nmb(-1734305935), true);
            Settings.Processing.Advanced.ShowHeader = Read(section + StringTable.nmb(-1734305965), true);
            Settings.Processing.Advanced.AllowEdit = Read(section + StringTable.nmb(-1734306122), true);
            Settings.Processing.Advanced.AllowDelete = Read(section + StringTable.nmb(-1734306171), true);
            Settings.Processing.Advanced.AllowInsert = Read(section + StringTable.nmb(-1734306072), true);
            Settings.Processing.Advanced.AllowExport = Read(section + StringTable.nmb(-1734306058), true);
            Settings.Processing.Advanced.AllowPrint = Read(section + StringTable.nmb(-1734306094), true);
            Settings.Processing.Advanced.AllowSort = Read(section + StringTable.nmb(-1734306245), true);
            Settings.Processing.Advanced.AutoRefresh = Read(section + StringTable.nmb(-1734306300), false);
            Settings.Processing.Advanced.ConfirmDelete = Read(section + StringTable.nmb(-1734306201), true);
            Settings.Processing.Advanced.ConfirmSave = Read(section + StringTable.nmb(-1734306238), true);
            Settings.Processing.Advanced.ShowPreview = Read(section + StringTable.nmb(-1734307412), true);
            Settings.Processing.Advanced.ShowHints = Read(section + StringTable.nmb(-1734307404), true);
            Settings.Processing.Advanced.ShowIcons = Read(section + StringTable.nmb(-1734307427), true);
            Settings.Processing.Advanced.ShowTabs = Read(section + StringTable.nmb(-1734307329), true);
            Settings.Processing.Advanced.ShowNavigator = Read(section + StringTable.nmb(-1734307368), true);
            Settings.Processing.Advanced.DateFormat = Read(section + StringTable.nmb(-1734307547), string.Empty);
            Settings.Processing.Advanced.NumberFormat = Read(section + StringTable.nmb(-1734307558), string.Empty);
            Settings.Processing.Advanced.UseSkins = Read(section + StringTable.nmb(-1734307461), true);
            Settings.Processing.Advanced.SkinName = Read(section + StringTable.nmb(-1734307513), string.Empty);
            Settings.Processing.Advanced.Palette = Read(section + StringTable.nmb(-1734307667), string.Empty);
            Settings.Processing.Advanced.Layout = Read(section + StringTable.nmb(-1734307659), string.Empty);
            Settings.Processing.Advanced.SaveLayout = Read(section + StringTable.nmb(-1734307689), true);
            Settings.Processing.Advanced.RestoreLayout = Read(section + StringTable.nmb(-1734307587), true);
            Settings.Processing.Advanced.Animate = Read(section + StringTable.nmb(-1734307643), true);

            // ------- Background SQL
            section = StringTable.nmb(-1734307801);
            // Connection defaults to a table entry. LogLevel defaults to 1 and is passed through
            // MathHelper.Clamp with 0 and 2.
            Settings.SyncSettings.Enabled = Read(section + StringTable.nmb(-1734307840), false);
            Settings.SyncSettings.Connection = Read(section + StringTable.nmb(-1734307820), StringTable.nmb(-1733908593));
            Settings.SyncSettings.UseCache = Read(section + StringTable.nmb(-1734307728), true);
            Settings.SyncSettings.RunOnStart = Read(section + StringTable.nmb(-1734307745), true);
            Settings.SyncSettings.Verbose = Read(section + StringTable.nmb(-1734306889), false);
            Settings.SyncSettings.LogLevel = MathHelper.Clamp(Read(section + StringTable.nmb(-1734306927), 1), 0, 2);
            
            // ------- Closing Applications
            section = StringTable.nmb(-1734306825);
            // ConfirmExit defaults to true and Minimize to false.
            Settings.Closing.Flags.ConfirmExit = Read(section + StringTable.nmb(-1734307028), true);
            Settings.Closing.Flags.Minimize = Read(section + StringTable.nmb(-1734307024), false);

            // ------- Import
            section = StringTable.nmb(-1734307054);
            // Import.Timeout defaults to 30 and is not written by Save.
            Settings.Import.Timeout = Read(section + StringTable.nmb(-1734306950), 30);

            // ------- Export
            section = StringTable.nmb(-1734307006);
            // Timeout defaults to 30 and Enabled to true.
            Settings.Export.Timeout = Read(section + StringTable.nmb(-1734307154), 30);
            Settings.Export.Enabled = Read(section + StringTable.nmb(-1734307149), true);

            // ------- Export backup
            section = StringTable.nmb(-1734307174);
            // MaxSize defaults to 2000 and is unclamped. MinFiles and MaxFiles are each clamped to
            // 1..100 on their own, so nothing here keeps MinFiles at or below MaxFiles.
            Settings.Export.Backup.MaxSize = Read(section + StringTable.nmb(-1734307085), 2000);
            Settings.Export.Backup.MinFiles = Read(section + StringTable.nmb(-1734307112), 1, 1, 100);
            Settings.Export.Backup.MaxFiles = Read(section + StringTable.nmb(-1734307293), 5, 1, 100);
            // Archive.Format and Zip.Format below read the same key name with the same table
            // default, from different sections.
            Settings.Export.Archive.Format = Read(section + StringTable.nmb(-1734307280), StringTable.nmb(-1733938093));
            section = StringTable.nmb(-1734307309);
            // Mode defaults to 2 and is clamped to 0..2, so a stored value outside that range ends
            // up as 0 or 2.
            Settings.Export.Target.Mode = Read(section + StringTable.nmb(-1734307211), 2, 0, 2);
            Settings.Export.Target.Address = ReadText(section + StringTable.nmb(-1734307237));
            Settings.Export.Target.Login = ReadText(section + StringTable.nmb(-1734308436));
            Settings.Export.Target.Folder = Read(section + StringTable.nmb(-1734308429), StringTable.nmb(-1734008070));

            // ------- Export Sql insert
            section = StringTable.nmb(-1734308479);
            // Every SqlInsert option defaults to true. Several of these key names are the table
            // entries that the Host section uses for its fields, read here under a different
            // section.
            Settings.Export.SqlInsert.IncludeSchema = Read(section + StringTable.nmb(-1733906573), true);
            Settings.Export.SqlInsert.IncludeColumns = Read(section + StringTable.nmb(-1733906478), true);
            Settings.Export.SqlInsert.IncludeNulls = Read(section + StringTable.nmb(-1733906605), true);
            Settings.Export.SqlInsert.IncludeIdentity = Read(section + StringTable.nmb(-1733909610), true);
            Settings.Export.SqlInsert.UseTransactions = Read(section + StringTable.nmb(-1734308368), true);
            Settings.Export.SqlInsert.QuoteNames = Read(section + StringTable.nmb(-1734308412), true);
            Settings.Export.SqlInsert.BatchMode = Read(section + StringTable.nmb(-1734308564), true);
            Settings.Export.SqlInsert.DropExisting = Read(section + StringTable.nmb(-1734308560), true);
            Settings.Export.SqlInsert.CreateTable = Read(section + StringTable.nmb(-1734308603), true);

            // ------- Export table eq
            section = StringTable.nmb(-1734308497);
            // Timeout defaults to 30 and IgnoreCase to false. Source and Target may be empty.
            Settings.Export.TableCompare.Timeout = Read(section + StringTable.nmb(-1733985373), 30);
            Settings.Export.TableCompare.IgnoreCase = Read(section + StringTable.nmb(-1734308544), false);
            Settings.Export.TableCompare.Source = ReadText(section + StringTable.nmb(-1734308702));
            Settings.Export.TableCompare.Target = ReadText(section + StringTable.nmb(-1734308728));

            // ------- Export entity framework numeric typing
            section = StringTable.nmb(-1734308720);
            // Read with ReadText, so an absent key gives an empty string.
            Settings.Export.EntityFramework.NumericType = ReadText(section + StringTable.nmb(-1734308662));

            // ------- Xml
            section = StringTable.nmb(-1734308645);
            // Indent defaults to true.
            Settings.Xml.Indent = Read(section + StringTable.nmb(-1734308813), true);

            // ------- Zip
            section = StringTable.nmb(-1734308845);
            // Path may be empty, and Format shares its key name and default with
            // Export.Archive.Format.
            Settings.Zip.Path = ReadText(section + StringTable.nmb(-1734308792));
            Settings.Zip.Format = Read(section + StringTable.nmb(-1734307280), StringTable.nmb(-1733938093));

            // ------- Tcp
            section = StringTable.nmb(-1734308782);
            // Address defaults to a table entry. Port is held as a string and read with an empty
            // default. Certificate, Key and Proxy may be empty.
            Settings.Tcp.Address = Read(section + StringTable.nmb(-1734307905), StringTable.nmb(-1733968085));
            Settings.Tcp.Port = Read(section + StringTable.nmb(-1734307967), string.Empty);
            Settings.Tcp.User = Read(section + StringTable.nmb(-1734307864), string.Empty);
            Settings.Tcp.Password = Read(section + StringTable.nmb(-1734307893), string.Empty);
            Settings.Tcp.Domain = Read(section + StringTable.nmb(-1734307881), string.Empty);
            Settings.Tcp.Certificate = ReadText(section + StringTable.nmb(-1734308085));
            Settings.Tcp.Key = ReadText(section + StringTable.nmb(-1734307990));
            Settings.Tcp.Proxy = ReadText(section + StringTable.nmb(-1734308018));
            // 1 is the report count spinner's own default; its range is 1..100.
            Settings.Tcp.ReportCount = Read(section + "/ReportCount", 1);
            Settings.Tcp.ReportPath = ReadText(section + "/ReportPath");

            // ------- Web
            section = StringTable.nmb(-1734308191);
            // Title, Header and Footer may stay empty. BackColor defaults to White and ForeColor
            // to Black, both read as opaque. The BackColor key name is the one the Login and
            // Colors sections use.
            Settings.Display.Title = ReadText(section + StringTable.nmb(-1734308216));
            Settings.Display.Header = ReadText(section + StringTable.nmb(-1734308219));
            Settings.Display.Footer = ReadText(section + StringTable.nmb(-1734308201));
            Settings.Display.FontName = Read(section + StringTable.nmb(-1733825952), StringTable.nmb(-1734308102));
            Settings.Display.BackColor = Read(section + StringTable.nmb(-1734305485), Color.White);
            Settings.Display.ForeColor = Read(section + StringTable.nmb(-1733931881), Color.Black);

            // info
            section = StringTable.nmb(-1734308109);
            // Position, size and margins all default to 10. Width and Height are written straight
            // into the Size struct inside Layout, which works because Settings is a field, not a
            // property.
            Settings.Display.Layout.Left = Read(section + StringTable.nmb(-1734308132), 10);
            Settings.Display.Layout.Top = Read(section + StringTable.nmb(-1734308313), 10);
            Settings.Display.Layout.Size.Width = Read(section + StringTable.nmb(-1734308344), 10); 
            Settings.Display.Layout.Size.Height = Read(section + StringTable.nmb(-1734308348), 10);
            Settings.Display.Layout.MarginLeft = Read(section + StringTable.nmb(-1734308335), 10);
            Settings.Display.Layout.MarginTop = Read(section + StringTable.nmb(-1734308229), 10);
            Settings.Display.Layout.MarginRight = Read(section + StringTable.nmb(-1734308276), 10);
            Settings.Display.Layout.MarginBottom = Read(section + StringTable.nmb(-1734308265), 10);

            // RefreshInterval defaults to 30, HistoryDays to 14 and TimeoutHours to 25, none of
            // them clamped.
            Settings.Display.Layout.AutoRefresh = Read(section + StringTable.nmb(-1734309448), false);
            Settings.Display.Layout.Language = Read(section + StringTable.nmb(-1734309496), StringTable.nmb(-1733909036));
            Settings.Display.Layout.Format = Read(section + StringTable.nmb(-1734309482), StringTable.nmb(-1733908031));
            Settings.Display.Layout.RefreshInterval = Read(section + StringTable.nmb(-1734309384), 30);
            Settings.Display.Layout.HistoryDays = Read(section + StringTable.nmb(-1734309436), 14);
            Settings.Display.Layout.TimeoutHours = Read(section + StringTable.nmb(-1734309593), 25);

            // ------- Diag
            section = StringTable.nmb(-1734309626);
            // Every diagnostics flag defaults to true except LogToFile, which defaults to false.
            Settings.Diagnostics.ActiveForms = Read(section + StringTable.nmb(-1734309536), true);
            Settings.Diagnostics.ActiveWindows = Read(section + StringTable.nmb(-1734309557), true);
            Settings.Diagnostics.CollectLog = Read(section + StringTable.nmb(-1734309550), true);
            Settings.Diagnostics.AutoLog = Read(section + StringTable.nmb(-1734309709), true);
            Settings.Diagnostics.InfoMessages = Read(section + StringTable.nmb(-1734309756), true);
            Settings.Diagnostics.ValidateEntries = Read(section + StringTable.nmb(-1734309655), true);
            Settings.Diagnostics.TraceEntries = Read(section + StringTable.nmb(-1734309646), true);
            Settings.Diagnostics.LogToFile = Read(section + StringTable.nmb(-1734309671), false);

            // ------- Dir
            section = StringTable.nmb(-1734309854);
            // Host may be empty and Port defaults to 80. Mode reads, as a number, the key name
            // that Connection.Domain uses.
            Settings.DirectoryService.Host = ReadText(section + StringTable.nmb(-1734309878));
            Settings.DirectoryService.Port = Read(section + StringTable.nmb(-1734309858), 80);
            Settings.DirectoryService.BaseDn = Read(section + StringTable.nmb(-1734309790), StringTable.nmb(-1734309812));
            Settings.DirectoryService.Mode = Read(section + StringTable.nmb(-1734303523), 0);

            // ------- SettingsForm2's own pages (their keys have no hidden name)
            section = "/" + StringTable.nmb(-1734300851) + "/Document";
            // Every Document option is read with ReadText and loads as an empty string when
            // absent.
            Settings.Document.OptionOne = ReadText(section + "/OptionOne");
            Settings.Document.OptionTwo = ReadText(section + "/OptionTwo");
            Settings.Document.OptionThree = ReadText(section + "/OptionThree");
            Settings.Document.OptionFour = ReadText(section + "/OptionFour");
            Settings.Document.OptionFive = ReadText(section + "/OptionFive");
            Settings.Document.OptionSix = ReadText(section + "/OptionSix");
            Settings.Document.OptionSeven = ReadText(section + "/OptionSeven");
            Settings.Document.OptionEight = ReadText(section + "/OptionEight");

            section = "/" + StringTable.nmb(-1734300851) + "/Actions";
            // Action and ActionValue may be empty, and the three flags default to false.
            Settings.Actions.Action = ReadText(section + "/Action");
            Settings.Actions.ActionValue = ReadText(section + "/ActionValue");
            Settings.Actions.ActionEnabled = Read(section + "/ActionEnabled", false);
            Settings.Actions.SizeOption = Read(section + "/SizeOption", false);
            Settings.Actions.PluginEnabled = Read(section + "/PluginEnabled", false);

            section = "/" + StringTable.nmb(-1734300851) + "/Flags";
            // Both flags default to false.
            Settings.Flags.FlagOne = Read(section + "/FlagOne", false);
            Settings.Flags.FlagTwo = Read(section + "/FlagTwo", false);

            section = "/" + StringTable.nmb(-1734300851) + "/Sync";
            // The three notification flags default to false, and Status may be empty.
            Settings.Sync.Sound = Read(section + "/Sound", false);
            Settings.Sync.Email = Read(section + "/Email", false);
            Settings.Sync.Popup = Read(section + "/Popup", false);
            Settings.Sync.Status = ReadText(section + "/Status");

            section = "/" + StringTable.nmb(-1734300851) + "/Preview";
            // The strings load as empty when absent, and the flags default to false.
            Settings.Preview.Options.Mode = ReadText(section + "/Mode");
            Settings.Preview.Options.Caption = ReadText(section + "/Caption");
            Settings.Preview.Options.Extra = Read(section + "/Extra", false);
            Settings.Preview.Options.FormatOne = ReadText(section + "/FormatOne");
            Settings.Preview.Options.FormatTwo = ReadText(section + "/FormatTwo");
            Settings.Preview.Options.FormatThree = ReadText(section + "/FormatThree");
            Settings.Preview.Options.OptionOne = Read(section + "/OptionOne", false);
            Settings.Preview.Options.OptionTwo = Read(section + "/OptionTwo", false);
            Settings.Preview.Options.OptionThree = Read(section + "/OptionThree", false);
            Settings.Preview.Options.OptionFour = Read(section + "/OptionFour", false);

            // ----- Vsb2
            section = StringTable.nmb(-1734309819);
            // The three Paths folders are built from AppDir on every Load rather than read from
            // the file, and each is passed to FileSystemHelper.EnsureDirectory.
            Settings.Paths.WorkPath = Settings.Folders.AppDir + StringTable.nmb(-1734308956);
            FileSystemHelper.EnsureDirectory(Settings.Paths.WorkPath);
            Settings.Paths.TempPath = Settings.Folders.AppDir + StringTable.nmb(-1734308978);
            FileSystemHelper.EnsureDirectory(Settings.Paths.TempPath);
            Settings.Paths.ArchivePath = Settings.Folders.AppDir + StringTable.nmb(-1734308962);
            FileSystemHelper.EnsureDirectory(Settings.Paths.ArchivePath);

            // Reached even when the parse above failed, so true means the reads ran, not that the
            // file was valid XML.
            return true;
        }
        catch (Exception ex)
        {
            // error is filled before the throw, but a caller sees it only if it catches the new
            // Exception, which carries the same message inside a table format. The constructor's
            // Load call lets that exception escape.
            error = ex.Message;
            throw new Exception(string.Format(StringTable.nmb(-1734308887), ex.Message));
        }
    }

    /// <summary>
    /// Writes every stored group from Settings into document, creating missing elements, then
    /// replaces the file. Keys that Save does not write, such as Product.Name, Edition, LicenseKey,
    /// IsDemo and Import.Timeout, keep the text loaded into document, or stay absent when Load
    /// never built one. Failures inside the try are reported through Logger and give false.
    /// </summary>
    public bool Save()
    { 
        // logger.Debug runs before the try, so Save depends on the logger that the constructor
        // opens. The constructor is the only place an instance is made, so an instance always
        // comes with it.
        logger.Debug(StringTable.nmb(-1734309080));

        try
        {
            // document is null when Load returned before parsing. A fresh one starts empty, and
            // WriteText's first call adds the header and root element.
            if (document == null)
            {
                document = new XmlDocument();
            }

            string section = StringTable.nmb(-1734302308);
            WriteLong(section + StringTable.nmb(-1733880046), (long)Settings.Startup.Version);
            WriteText(section + StringTable.nmb(-1733912294), Settings.Startup.Language);
            WriteText(section + StringTable.nmb(-1734302234), Settings.Startup.Theme);

            section = StringTable.nmb(-1734302211);
            // The enum goes through int to long, the same number Load clamps to the enum's range
            // when reading it back.
            WriteLong(section + StringTable.nmb(-1734302400), (long)((int)Settings.Product.ProductType));
            WriteLong(section + StringTable.nmb(-1733862567), (long)Settings.Product.Serial);
            WriteLong(section + StringTable.nmb(-1733862831), (long)Settings.Product.Users);
            WriteLong(section + StringTable.nmb(-1733864034), (long)Settings.Product.Modules);
            WriteLong(section + StringTable.nmb(-1734302369), (long)Settings.Product.Days);
            WriteLong(section + StringTable.nmb(-1734302546), (long)Settings.Product.Build);

            section = StringTable.nmb(-1734302581);
            WriteText(section + StringTable.nmb(-1733909197), Settings.ValidationState.HardwareId);
            WriteLong(section + StringTable.nmb(-1734302569), (long)Settings.ValidationState.Slot);
            WriteLong(section + StringTable.nmb(-1734302468), (long)Settings.ValidationState.Checksum);
            WriteLong(section + StringTable.nmb(-1734302523), (long)Settings.ValidationState.Flags);
            WriteText(section + StringTable.nmb(-1734302686), Settings.ValidationState.MachineName);
            // LastCheck is already a long and is written without a cast.
            WriteLong(section + StringTable.nmb(-1734302669), Settings.ValidationState.LastCheck);
            WriteText(section + "/Name", Settings.ValidationState.Name);
            WriteLong(section + "/NameLength", (long)Settings.ValidationState.NameLength);
            WriteLong(section + "/Height", (long)Settings.ValidationState.Height);
            WriteLong(section + "/Width", (long)Settings.ValidationState.Width);

            section = StringTable.nmb(-1734301741);
            // Server is written as held, so a value that Load cleared to empty is saved as an
            // empty element, not as the value that was cleared.
            WriteText(section + StringTable.nmb(-1733931861), Settings.Update.Credentials.Server);
            WriteText(section + StringTable.nmb(-1734301938), Settings.Update.Credentials.Database);
            WriteText(section + StringTable.nmb(-1734301923), Settings.Update.Credentials.Provider);
            WriteText(section + StringTable.nmb(-1733910542), Settings.Update.Credentials.Catalog);
            WriteText(section + StringTable.nmb(-1734301827), Settings.Update.Credentials.Schema);

            WriteText(section + StringTable.nmb(-1734301886), Settings.Update.Credentials.Dsn);
            WriteText(section + StringTable.nmb(-1734301867), Settings.Update.Credentials.Driver);
            WriteText(section + StringTable.nmb(-1733907714), Settings.Update.Credentials.User);
            WriteText(section + StringTable.nmb(-1733907767), Settings.Update.Credentials.Password);
            WriteLong(section + StringTable.nmb(-1734302032), (long)Settings.Update.Credentials.Timeout);
            WriteLong(section + StringTable.nmb(-1734302056), (long)Settings.Update.Credentials.PoolSize);
            WriteBool(section + StringTable.nmb(-1734301971), Settings.Update.Credentials.Pooling);
            WriteBool(section + StringTable.nmb(-1734302008), Settings.Update.Credentials.AutoReconnect);

            section = StringTable.nmb(-1734301994);
            WriteLong(section + StringTable.nmb(-1733862567), (long)Settings.Update.LastCheck);
            WriteLong(section + StringTable.nmb(-1734302146), (long)Settings.Update.LastRun);

            section = StringTable.nmb(-1734302205);
            // Client.Flags.Enabled and Client.Trial.Enabled go to the same key name under two
            // sections, mirroring Load.
            WriteBool(section + StringTable.nmb(-1733907962), Settings.Client.Flags.Enabled);
            section = StringTable.nmb(-1734302108);
            WriteBool(section + StringTable.nmb(-1734302115), Settings.Client.Enabled);
            WriteBool(section + StringTable.nmb(-1733907962), Settings.Client.Trial.Enabled);
            WriteText(section + StringTable.nmb(-1734303304), Settings.Client.Trial.Title);
            WriteText(section + StringTable.nmb(-1734303282), Settings.Client.Trial.Message);
            // Days, StartDate and Counter are long fields and go to WriteLong as they are.
            WriteLong(section + StringTable.nmb(-1734303470), Settings.Client.Trial.Days);
            WriteLong(section + StringTable.nmb(-1734303385), Settings.Client.Trial.StartDate);

            WriteLong(section + StringTable.nmb(-1734303416), Settings.Client.Trial.Counter);
            section = StringTable.nmb(-1734303397);
            WriteBool(section + StringTable.nmb(-1733907962), Settings.Client.View.Enabled);
            WriteText(section + StringTable.nmb(-1733907816), Settings.Client.View.Host);
            WriteLong(section + StringTable.nmb(-1733907735), (long)Settings.Client.View.Port);
            WriteText(section + StringTable.nmb(-1733907714), Settings.Client.View.User);
            WriteText(section + StringTable.nmb(-1733907767), Settings.Client.View.Password);

            section = StringTable.nmb(-1734302707);
            // Only Enabled and Url of the Logging group are written; Path, Address and Token keep
            // their loaded text.
            WriteBool(section + StringTable.nmb(-1734302615), Settings.Logging.Enabled);
            WriteText(section + StringTable.nmb(-1734302604), Settings.Logging.Url);

            section = StringTable.nmb(-1734301798);
            // The folders are written as held after Load's fallback, so a DataDir that was blank
            // in the file is saved as the AppDir it fell back to.
            WriteText(section + StringTable.nmb(-1733847385), Settings.Folders.InstallPath);
            WriteText(section + StringTable.nmb(-1734301713), Settings.Folders.DataDir);
            WriteText(section + StringTable.nmb(-1734301697), Settings.Folders.InputDir);
            WriteText(section + StringTable.nmb(-1734301747), Settings.Folders.OutputDir);

            section = StringTable.nmb(-1734303556);
            if (Settings.Entries == null) {
                // Same seven-slot creation as in Load. When Load returned before creating the
                // array, seven numbered sections are written with empty user names and passwords.
                Settings.Entries = new AppConfig.CustomEntry[7];
            }
            for (int index = 0; index < Settings.Entries.Length; index++) 
            {
                // Each entry goes to the section numbered index + 1, the same numbering Load uses,
                // and its UserName and Password are written as ordinary keys.
                section = System.String.Format(StringTable.nmb(-1734303599),(index + 1));
                WriteText(section + StringTable.nmb(-1733907714), Settings.Entries[index].UserName);
                WriteText(section + StringTable.nmb(-1733907767), Settings.Entries[index].Password);
            }

            section = StringTable.nmb(-1734303543);
            WriteText(section + StringTable.nmb(-1733907816), Settings.Connection.Host);
            WriteLong(section + StringTable.nmb(-1733907735), (long)Settings.Connection.Port);
            WriteText(section + StringTable.nmb(-1733907714), Settings.Connection.User);
            WriteText(section + StringTable.nmb(-1733907767), Settings.Connection.Password);
            WriteText(section + StringTable.nmb(-1734303523), Settings.Connection.Domain);

            WriteText(section + StringTable.nmb(-1734303686), Settings.Connection.BaseDn);
            WriteText(section + StringTable.nmb(-1734303733), Settings.Connection.Filter);
            WriteText(section + StringTable.nmb(-1734303720), Settings.Connection.UserAttribute);
            WriteText(section + StringTable.nmb(-1734303635), Settings.Connection.NameAttribute);
            WriteText(section + StringTable.nmb(-1734303626), Settings.Connection.MailAttribute);
            WriteText(section + StringTable.nmb(-1734303661), Settings.Connection.GroupAttribute);
            WriteText(section + StringTable.nmb(-1734302788), Settings.Connection.MemberAttribute);
            WriteText(section + StringTable.nmb(-1734302847), Settings.Connection.DepartmentAttribute);
            
            WriteLong(section + StringTable.nmb(-1734302742), (long)Settings.Connection.Scope);
            WriteLong(section + StringTable.nmb(-1734302760), (long)Settings.Connection.PageSize);
            WriteLong(section + StringTable.nmb(-1734302922), (long)Settings.Connection.Timeout);
            WriteLong(section + StringTable.nmb(-1734302879), (long)Settings.Connection.SizeLimit);
            WriteLong(section + StringTable.nmb(-1734302893), (long)Settings.Connection.AuthType);
            WriteLong(section + StringTable.nmb(-1734303051), (long)Settings.Connection.Version);

            section = StringTable.nmb(-1734303008);
            WriteText(section + StringTable.nmb(-1734009875), Settings.Database.Table);
            WriteText(section + StringTable.nmb(-1733906881), Settings.Database.View);
            WriteText(section + StringTable.nmb(-1733824841), Settings.Database.Order);
            WriteText(section + StringTable.nmb(-1734009912), Settings.Database.Filter);
            WriteText(section + StringTable.nmb(-1733912303), Settings.Database.Prefix);
            WriteText(section + StringTable.nmb(-1733886080), Settings.Database.Suffix);

            section = StringTable.nmb(-1734303229);
            // Blank report values are saved as empty, but Load turns blank back into the table
            // default, so a blank field does not survive a save and reload.
            WriteText(section + StringTable.nmb(-1733906839), Settings.Report.Server);
            WriteText(section + StringTable.nmb(-1733928037), Settings.Report.Sender);
            WriteText(section + StringTable.nmb(-1733927988), Settings.Report.Recipient);
            WriteText(section + StringTable.nmb(-1733928131), Settings.Report.Copy);
            WriteText(section + StringTable.nmb(-1733928083), Settings.Report.BlindCopy);
            WriteText(section + StringTable.nmb(-1733928112), Settings.Report.Subject);
            WriteText(section + StringTable.nmb(-1734060597), Settings.Report.Body);
            WriteText(section + StringTable.nmb(-1734060927), Settings.Report.Signature);
            WriteText(section + StringTable.nmb(-1734060708), Settings.Report.Attachment);
            WriteText(section + StringTable.nmb(-1733824535), Settings.Report.Template);
            WriteText(section + StringTable.nmb(-1733824328), Settings.Report.Encoding);
            WriteText(section + StringTable.nmb(-1734058051), Settings.Report.Format);
            WriteText(section + StringTable.nmb(-1733912303), Settings.Report.Prefix);
            WriteText(section + StringTable.nmb(-1733886080), Settings.Report.Suffix);

            section = StringTable.nmb(-1734304291);
            WriteText(section + StringTable.nmb(-1733826336), Settings.Mail.Printer);
            WriteText(section + StringTable.nmb(-1733923358), Settings.Mail.Paper);
            WriteText(section + StringTable.nmb(-1734304402), Settings.Mail.Orientation);
            WriteText(section + StringTable.nmb(-1733923366), Settings.Mail.Tray);
            WriteText(section + StringTable.nmb(-1733923338), Settings.Mail.Copies);
            WriteText(section + StringTable.nmb(-1734012544), Settings.Mail.Driver);
            WriteText(section + StringTable.nmb(-1734058051), Settings.Mail.Format);
            WriteText(section + StringTable.nmb(-1734057998), Settings.Mail.Header);
            WriteText(section + StringTable.nmb(-1734058192), Settings.Mail.Footer);
            WriteText(section + StringTable.nmb(-1734012696), Settings.Mail.Margins);
            WriteText(section + StringTable.nmb(-1733942955), Settings.Mail.Font);
            WriteText(section + StringTable.nmb(-1733943005), Settings.Mail.Scale);
            WriteText(section + StringTable.nmb(-1733912303), Settings.Mail.Prefix);
            WriteText(section + StringTable.nmb(-1733886080), Settings.Mail.Suffix);

            section = StringTable.nmb(-1734304565);
            WriteText(section + StringTable.nmb(-1733906478), Settings.Host.Host);
            WriteText(section + StringTable.nmb(-1733906605), Settings.Host.User);
            WriteText(section + StringTable.nmb(-1733909610), Settings.Host.Password);
            WriteText(section + StringTable.nmb(-1733912303), Settings.Host.Prefix);
            WriteText(section + StringTable.nmb(-1733886080), Settings.Host.Suffix);
            
            // UseDefaults and Language go to the Host section, where Load reads them.
            WriteBool(section + StringTable.nmb(-1734304744), Settings.User.UseDefaults);
            WriteText(section + StringTable.nmb(-1733909331), Settings.User.Language);

            section = StringTable.nmb(-1734304668);
            // A ContactEmail that Load filled from InstallPath is saved under its own key, so
            // later loads read it directly instead of falling back again.
            WriteText(section + StringTable.nmb(-1733910542), Settings.User.Contact.ContactEmail);

            section = StringTable.nmb(-1734303832);
            WriteText(section + StringTable.nmb(-1733907816), Settings.User.Site.SiteName);
            // SiteNumber, AddressNumber and ProfileNumber are written through their Value members,
            // widened to long.
            WriteLong(section + StringTable.nmb(-1733907735), (long)Settings.User.Site.SiteNumber.Value);
            WriteText(section + StringTable.nmb(-1733907714), Settings.User.Site.SiteRegion);
            WriteText(section + StringTable.nmb(-1733907767), Settings.User.Site.SiteNote);
            WriteBool(section + StringTable.nmb(-1733909261), Settings.User.Site.SiteActive);

            section = StringTable.nmb(-1734303846);
            WriteText(section + StringTable.nmb(-1733907816), Settings.User.Address.AddressLine);
            WriteLong(section + StringTable.nmb(-1733907735), (long)Settings.User.Address.AddressNumber.Value);
            WriteText(section + StringTable.nmb(-1733907714), Settings.User.Address.AddressZip);
            WriteText(section + StringTable.nmb(-1733907767), Settings.User.Address.AddressCountry);

            section = StringTable.nmb(-1734303798);
            WriteText(section + StringTable.nmb(-1733907816), Settings.User.Profile.ProfileName);
            WriteLong(section + StringTable.nmb(-1733907735), (long)Settings.User.Profile.ProfileNumber.Value);
            WriteText(section + StringTable.nmb(-1733907714), Settings.User.Profile.ProfileKind);
            WriteText(section + StringTable.nmb(-1733907767), Settings.User.Profile.ProfileTitle);
            WriteText(section + StringTable.nmb(-1733907922), Settings.User.Profile.ProfileTag);
            WriteText(section + StringTable.nmb(-1734303963), Settings.User.Profile.col);
            WriteText(section + StringTable.nmb(-1733907752), Settings.User.Profile.ProfileNote);
            WriteText(section + StringTable.nmb(-1734303947), Settings.User.Profile.ProfileOwner);
            WriteText(section + StringTable.nmb(-1734303973), Settings.User.Profile.ProfileStatus);

            section = StringTable.nmb(-1734303894);
            WriteBool(section + StringTable.nmb(-1734303875), Settings.Items.First);
            WriteBool(section + StringTable.nmb(-1734303936), Settings.Items.Second);
            WriteBool(section + "/CheckOne", Settings.Items.CheckOne);
            WriteBool(section + "/CheckTwo", Settings.Items.CheckTwo);
            WriteBool(section + "/CheckThree", Settings.Items.CheckThree);
            WriteBool(section + "/CheckFour", Settings.Items.CheckFour);
            WriteBool(section + "/CheckFive", Settings.Items.CheckFive);
            WriteBool(section + "/CheckSize", Settings.Items.CheckSize);
            WriteBool(section + "/CheckDetail", Settings.Items.CheckDetail);
            WriteBool(section + "/CheckColor", Settings.Items.CheckColor);

            section = StringTable.nmb(-1734303916);
            WriteLong(section + StringTable.nmb(-1734304077), (long)Settings.Scan.Mode);
            WriteBool(section + StringTable.nmb(-1734304124), Settings.Scan.Enabled);
            WriteText(section + StringTable.nmb(-1734304030), Settings.Scan.Format);
            WriteText(section + StringTable.nmb(-1734304038), Settings.Scan.Path);
            WriteBool(section + StringTable.nmb(-1734304218), Settings.Scan.AutoStart);
            WriteBool(section + StringTable.nmb(-1734304247), Settings.Scan.ShowPreview);

            section = StringTable.nmb(-1734304151);
            WriteLong(section + StringTable.nmb(-1734304143) , (long)Settings.Retry.Count);
            WriteBool(section + StringTable.nmb(-1734304166) , Settings.Retry.Enabled);
            WriteLong(section + StringTable.nmb(-1734305347) , (long)Settings.Retry.Delay);

            section = StringTable.nmb(-1734305380);
            // An empty SplashImage leaves its element empty, and Load reads that back as empty.
            WriteText(section + StringTable.nmb(-1734305332), Settings.Branding.SplashImage);

            section = StringTable.nmb(-1734305313);
            // Only the image path is saved, not the image; Load rebuilds the bitmap from the path.
            // Colors are saved with their alpha, which Load drops again.
            WriteColor(section + StringTable.nmb(-1734305485), Settings.Branding.Login.BackColor);
            WriteText(section + StringTable.nmb(-1734305531), Settings.Branding.Login.ImagePath);
            WriteLong(section + StringTable.nmb(-1734305413), (long)Settings.Branding.Login.Layout);
            WriteBool(section + StringTable.nmb(-1734305461), Settings.Branding.Login.ShowImage);
            WriteText(section + StringTable.nmb(-1734305443), Settings.Branding.Login.Caption);

            section = StringTable.nmb(-1734305631);
            WriteBool(section + StringTable.nmb(-1734305658), Settings.Branding.Animation.First);
            WriteBool(section + StringTable.nmb(-1734305559), Settings.Branding.Animation.Second);

            section = StringTable.nmb(-1734305540);
            // FontSize is saved as held, and the Colors values go to the same section keys Load
            // reads.
            WriteLong(section + StringTable.nmb(-1734305571), (long)Settings.Branding.Colors.FontSize);
            WriteColor(section + StringTable.nmb(-1734305485), Settings.Branding.Colors.BackColor);
            WriteColor(section + StringTable.nmb(-1734305756), Settings.Branding.Colors.ForeColor);
            WriteColor(section + StringTable.nmb(-1734305740), Settings.Branding.Colors.SuccessColor);
            WriteColor(section + StringTable.nmb(-1734305767), Settings.Branding.Colors.WarningColor);
            WriteColor(section + StringTable.nmb(-1734305690), Settings.Branding.Colors.TextColor);
            WriteColor(section + StringTable.nmb(-1734305716), Settings.Branding.Colors.AccentColor);

            section = StringTable.nmb(-1734305708);
            WriteBool(section + StringTable.nmb(-1734304881), Settings.Branding.Colors.Highlight);
            WriteColor(section + StringTable.nmb(-1734304865), Settings.Branding.Colors.HighlightBackColor);
            WriteColor(section + StringTable.nmb(-1734304794), Settings.Branding.Colors.HighlightForeColor);
            WriteLong(section + StringTable.nmb(-1734304819), (long)Settings.Branding.Colors.FontScale);
            WriteColor(section + StringTable.nmb(-1734304811), Settings.Branding.Colors.SelectionForeColor);
            WriteColor(section + StringTable.nmb(-1734304974), Settings.Branding.Colors.SelectionBackColor);
            WriteLong(section + StringTable.nmb(-1734304993), (long)Settings.Branding.Colors.BorderWidth);

            section = StringTable.nmb(-1734305092);
            // The Viewer options are written to the four sections Load reads them from, in a
            // different order. Keys are found by name, so order only decides where new elements
            // are appended.
            WriteBool(section + StringTable.nmb(-1734305135), Settings.Options.Viewer.AutoLogin);
            section = StringTable.nmb(-1734304923);
            WriteText(section + StringTable.nmb(-1734304932), Settings.Options.Viewer.Form);
            section = StringTable.nmb(-1734305031);
            WriteBool(section + StringTable.nmb(-1734305070), Settings.Options.Viewer.Remember);
            WriteBool(section + StringTable.nmb(-1734305242), Settings.Options.Viewer.ShowAll);
            section = StringTable.nmb(-1734305226);

            WriteBool(section + StringTable.nmb(-1734305173), Settings.Options.Viewer.Enabled);
            WriteText(section + StringTable.nmb(-1734305154), Settings.Options.Viewer.Title);
            WriteText(section + StringTable.nmb(-1734305203), Settings.Options.Viewer.Caption);
            WriteText(section + StringTable.nmb(-1734305186), Settings.Options.Viewer.Header);
            WriteText(section + StringTable.nmb(-1734306385), Settings.Options.Viewer.Footer);
            WriteBool(section + StringTable.nmb(-1734306371), Settings.Options.Viewer.ShowHeader);
            WriteBool(section + StringTable.nmb(-1734306416), Settings.Options.Viewer.ShowFooter);
            section = StringTable.nmb(-1734306307);
            WriteLong(section + StringTable.nmb(-1734306351), (long)Settings.Options.Scan.Level);

            section = StringTable.nmb(-1734307006);
            // Export's own Timeout and Enabled are written here. Mode, BatchSize and MaxRows of
            // ExportSettings are neither read nor written.
            WriteLong(section + StringTable.nmb(-1734307154), (long)Settings.Export.Timeout);
            WriteBool(section + StringTable.nmb(-1734307149), Settings.Export.Enabled);

            section = StringTable.nmb(-1734307174);
            WriteLong(section + StringTable.nmb(-1734307085), (long)Settings.Export.Backup.MaxSize);
            WriteLong(section + StringTable.nmb(-1734307112), (long)Settings.Export.Backup.MinFiles);
            WriteLong(section + StringTable.nmb(-1734307293), (long)Settings.Export.Backup.MaxFiles);
            WriteText(section + StringTable.nmb(-1734307280), Settings.Export.Archive.Format);
            section = StringTable.nmb(-1734307309);
            // Mode is written as held, even outside 0..2; Load clamps it again on the next read.
            WriteLong(section + StringTable.nmb(-1734307211), (long)Settings.Export.Target.Mode);
            WriteText(section + StringTable.nmb(-1734307237), Settings.Export.Target.Address);
            WriteText(section + StringTable.nmb(-1734308436), Settings.Export.Target.Login);
            WriteText(section + StringTable.nmb(-1734308429), Settings.Export.Target.Folder);

            section = StringTable.nmb(-1734308479);
            WriteBool(section + StringTable.nmb(-1733906573), Settings.Export.SqlInsert.IncludeSchema);
            WriteBool(section + StringTable.nmb(-1733906478), Settings.Export.SqlInsert.IncludeColumns);
            WriteBool(section + StringTable.nmb(-1733906605), Settings.Export.SqlInsert.IncludeNulls);
            WriteBool(section + StringTable.nmb(-1733909610), Settings.Export.SqlInsert.IncludeIdentity);
            WriteBool(section + StringTable.nmb(-1734308368), Settings.Export.SqlInsert.UseTransactions);
            WriteBool(section + StringTable.nmb(-1734308412), Settings.Export.SqlInsert.QuoteNames);
            WriteBool(section + StringTable.nmb(-1734308564), Settings.Export.SqlInsert.BatchMode);
            WriteBool(section + StringTable.nmb(-1734308560), Settings.Export.SqlInsert.DropExisting);
            WriteBool(section + StringTable.nmb(-1734308603), Settings.Export.SqlInsert.CreateTable);
            section = StringTable.nmb(-1734308497);
            WriteLong(section + StringTable.nmb(-1733985373), (long)Settings.Export.TableCompare.Timeout);
            WriteBool(section + StringTable.nmb(-1734308544), Settings.Export.TableCompare.IgnoreCase);
            WriteText(section + StringTable.nmb(-1734308702), Settings.Export.TableCompare.Source);
            WriteText(section + StringTable.nmb(-1734308728), Settings.Export.TableCompare.Target);
            section = StringTable.nmb(-1734308720);
            WriteText(section + StringTable.nmb(-1734308662), Settings.Export.EntityFramework.NumericType);

            section = StringTable.nmb(-1734308645);
            WriteBool(section + StringTable.nmb(-1734308813), Settings.Xml.Indent);

            section = StringTable.nmb(-1734308845);
            WriteText(section + StringTable.nmb(-1734308792), Settings.Zip.Path);
            WriteText(section + StringTable.nmb(-1734307280), Settings.Zip.Format);

            section = StringTable.nmb(-1734308782);
            WriteText(section + StringTable.nmb(-1734307905), Settings.Tcp.Address);
            WriteText(section + StringTable.nmb(-1734307967), Settings.Tcp.Port);
            WriteText(section + StringTable.nmb(-1734307864), Settings.Tcp.User);
            WriteText(section + StringTable.nmb(-1734307893), Settings.Tcp.Password);
            WriteText(section + StringTable.nmb(-1734307881), Settings.Tcp.Domain);
            WriteText(section + StringTable.nmb(-1734308085), Settings.Tcp.Certificate);
            WriteText(section + StringTable.nmb(-1734307990), Settings.Tcp.Key);
            WriteText(section + StringTable.nmb(-1734308018), Settings.Tcp.Proxy);
            // ReportCount is written as held and read back with default 1.
            WriteLong(section + "/ReportCount", (long)Settings.Tcp.ReportCount);
            WriteText(section + "/ReportPath", Settings.Tcp.ReportPath);

            section = StringTable.nmb(-1734306507);
            WriteText(section + StringTable.nmb(-1734306543), Settings.Processing.Source);
            WriteText(section + StringTable.nmb(-1734306446), Settings.Processing.Target);
            WriteBool(section + StringTable.nmb(-1734306466), Settings.Processing.Enabled);
            WriteBool(section + StringTable.nmb(-1734306643), Settings.Processing.AutoStart);
            WriteBool(section + StringTable.nmb(-1734306633), Settings.Processing.Confirm);
            WriteBool(section + StringTable.nmb(-1734306683), Settings.Processing.ShowProgress);
            WriteText(section + StringTable.nmb(-1734306583), Settings.Processing.Filter);
            WriteLong(section + StringTable.nmb(-1734306563), (long)Settings.Processing.Left);
            WriteLong(section + StringTable.nmb(-1734306622), (long)Settings.Processing.Top);
            WriteLong(section + StringTable.nmb(-1734306608), (long)Settings.Processing.Width);
            WriteLong(section + StringTable.nmb(-1734306784), (long)Settings.Processing.Height);
            section = StringTable.nmb(-1734306761);
            WriteText(section + StringTable.nmb(-1734306720), Settings.Processing.Advanced.Name);
            WriteLong(section + StringTable.nmb(-1734306698), (long)Settings.Processing.Advanced.FontSize);
            WriteBool(section + StringTable.nmb(-1734306733), Settings.Processing.Advanced.ShowToolbar);
            WriteBool(section + StringTable.nmb(-1734305857), Settings.Processing.Advanced.ShowStatusBar);
            WriteBool(section + StringTable.nmb(-1734305894), Settings.Processing.Advanced.ShowMenu);
            WriteBool(section + StringTable.nmb(-1734305824), Settings.Processing.Advanced.ShowGrid);
            WriteBool(section + StringTable.nmb(-1734305830), Settings.Processing.Advanced.ShowFilter);
            WriteBool(section + StringTable.nmb(-1734306012), Settings.Processing.Advanced.ShowGroup);
            WriteBool(section + StringTable.nmb(-1734306020), Settings.Processing.Advanced.ShowFooter);
            // ShowHeader is written before ShowIndicator, the reverse of Load's order, which
            // changes only where new elements are appended.
            WriteBool(section + StringTable.nmb(-1734305965), Settings.Processing.Advanced.ShowHeader);
            WriteBool(section + StringTable.nmb(-1734305935), Settings.Processing.Advanced.ShowIndicator);
            WriteBool(section + StringTable.nmb(-1734306122), Settings.Processing.Advanced.AllowEdit);
            WriteBool(section + StringTable.nmb(-1734306171), Settings.Processing.Advanced.AllowDelete);
            WriteBool(section + StringTable.nmb(-1734306072), Settings.Processing.Advanced.AllowInsert);
            WriteBool(section + StringTable.nmb(-1734306058), Settings.Processing.Advanced.AllowExport);
            WriteBool(section + StringTable.nmb(-1734306094), Settings.Processing.Advanced.AllowPrint);
            WriteBool(section + StringTable.nmb(-1734306245), Settings.Processing.Advanced.AllowSort);
            WriteBool(section + StringTable.nmb(-1734306300), Settings.Processing.Advanced.AutoRefresh);
            WriteBool(section + StringTable.nmb(-1734306201), Settings.Processing.Advanced.ConfirmDelete);
            WriteBool(section + StringTable.nmb(-1734306238), Settings.Processing.Advanced.ConfirmSave);
            WriteBool(section + StringTable.nmb(-1734307412), Settings.Processing.Advanced.ShowPreview);
            WriteBool(section + StringTable.nmb(-1734307404), Settings.Processing.Advanced.ShowHints);
            WriteBool(section + StringTable.nmb(-1734307427), Settings.Processing.Advanced.ShowIcons);
            WriteBool(section + StringTable.nmb(-1734307329), Settings.Processing.Advanced.ShowTabs);
            WriteBool(section + StringTable.nmb(-1734307368), Settings.Processing.Advanced.ShowNavigator);
            WriteText(section + StringTable.nmb(-1734307547), Settings.Processing.Advanced.DateFormat);
            WriteText(section + StringTable.nmb(-1734307558), Settings.Processing.Advanced.NumberFormat);
            WriteBool(section + StringTable.nmb(-1734307461), Settings.Processing.Advanced.UseSkins);
            WriteText(section + StringTable.nmb(-1734307513), Settings.Processing.Advanced.SkinName);
            WriteText(section + StringTable.nmb(-1734307667), Settings.Processing.Advanced.Palette);
            WriteText(section + StringTable.nmb(-1734307659), Settings.Processing.Advanced.Layout);
            WriteBool(section + StringTable.nmb(-1734307689), Settings.Processing.Advanced.SaveLayout);
            WriteBool(section + StringTable.nmb(-1734307587), Settings.Processing.Advanced.RestoreLayout);
            WriteBool(section + StringTable.nmb(-1734307643), Settings.Processing.Advanced.Animate);

            section = StringTable.nmb(-1734307801);
            WriteBool(section + StringTable.nmb(-1734307840), Settings.SyncSettings.Enabled);
            WriteText(section + StringTable.nmb(-1734307820), Settings.SyncSettings.Connection);
            WriteBool(section + StringTable.nmb(-1734307728), Settings.SyncSettings.UseCache);
            WriteBool(section + StringTable.nmb(-1734307745), Settings.SyncSettings.RunOnStart);
            WriteBool(section + StringTable.nmb(-1734306889), Settings.SyncSettings.Verbose);
            // LogLevel is written as held; Load passes it through the clamp again on the next
            // read.
            WriteLong(section + StringTable.nmb(-1734306927), (long)Settings.SyncSettings.LogLevel);

            section = StringTable.nmb(-1734306825);
            WriteBool(section + StringTable.nmb(-1734307028), Settings.Closing.Flags.ConfirmExit);
            WriteBool(section + StringTable.nmb(-1734307024), Settings.Closing.Flags.Minimize);

            section = StringTable.nmb(-1734308191);

            WriteText(section + StringTable.nmb(-1734308216), Settings.Display.Title);
            WriteText(section + StringTable.nmb(-1734308219), Settings.Display.Header);
            WriteText(section + StringTable.nmb(-1734308201), Settings.Display.Footer);
            WriteText(section + StringTable.nmb(-1733825952), Settings.Display.FontName);
            WriteColor(section + StringTable.nmb(-1734305485), Settings.Display.BackColor);
            WriteColor(section + StringTable.nmb(-1733931881), Settings.Display.ForeColor);

            section = StringTable.nmb(-1734308109);
            WriteLong(section + StringTable.nmb(-1734308132), (long)Settings.Display.Layout.Left);
            WriteLong(section + StringTable.nmb(-1734308313), (long)Settings.Display.Layout.Top);
            WriteLong(section + StringTable.nmb(-1734308344), (long)Settings.Display.Layout.Size.Width);
            WriteLong(section + StringTable.nmb(-1734308348), (long)Settings.Display.Layout.Size.Height);
            WriteLong(section + StringTable.nmb(-1734308335), (long)Settings.Display.Layout.MarginLeft);
            WriteLong(section + StringTable.nmb(-1734308229), (long)Settings.Display.Layout.MarginTop);
            WriteLong(section + StringTable.nmb(-1734308276), (long)Settings.Display.Layout.MarginRight);
            WriteLong(section + StringTable.nmb(-1734308265), (long)Settings.Display.Layout.MarginBottom);

            WriteBool(section + StringTable.nmb(-1734309448), Settings.Display.Layout.AutoRefresh);
            WriteText(section + StringTable.nmb(-1734309496), Settings.Display.Layout.Language);
            WriteText(section + StringTable.nmb(-1734309482), Settings.Display.Layout.Format);
            WriteLong(section + StringTable.nmb(-1734309384), (long)Settings.Display.Layout.RefreshInterval);
            WriteLong(section + StringTable.nmb(-1734309436), (long)Settings.Display.Layout.HistoryDays);
            WriteLong(section + StringTable.nmb(-1734309593), (long)Settings.Display.Layout.TimeoutHours);

            section = StringTable.nmb(-1734309626);
            WriteBool(section + StringTable.nmb(-1734309536), Settings.Diagnostics.ActiveForms);
            WriteBool(section + StringTable.nmb(-1734309557), Settings.Diagnostics.ActiveWindows);
            WriteBool(section + StringTable.nmb(-1734309550), Settings.Diagnostics.CollectLog);
            WriteBool(section + StringTable.nmb(-1734309709), Settings.Diagnostics.AutoLog);
            WriteBool(section + StringTable.nmb(-1734309756), Settings.Diagnostics.InfoMessages);
            WriteBool(section + StringTable.nmb(-1734309655), Settings.Diagnostics.ValidateEntries);
            WriteBool(section + StringTable.nmb(-1734309646), Settings.Diagnostics.TraceEntries);
            WriteBool(section + StringTable.nmb(-1734309671), Settings.Diagnostics.LogToFile);
            
            section = StringTable.nmb(-1734309854);
            WriteText(section + StringTable.nmb(-1734309878), Settings.DirectoryService.Host);
            WriteLong(section + StringTable.nmb(-1734309858), (long)Settings.DirectoryService.Port);
            WriteText(section + StringTable.nmb(-1734309790), Settings.DirectoryService.BaseDn);
            // Mode goes to the key name that Connection.Domain uses in its own section, matching
            // Load.
            WriteLong(section + StringTable.nmb(-1734303523), (long)Settings.DirectoryService.Mode);

            section = "/" + StringTable.nmb(-1734300851) + "/Document";
            WriteText(section + "/OptionOne", Settings.Document.OptionOne);
            WriteText(section + "/OptionTwo", Settings.Document.OptionTwo);
            WriteText(section + "/OptionThree", Settings.Document.OptionThree);
            WriteText(section + "/OptionFour", Settings.Document.OptionFour);
            WriteText(section + "/OptionFive", Settings.Document.OptionFive);
            WriteText(section + "/OptionSix", Settings.Document.OptionSix);
            WriteText(section + "/OptionSeven", Settings.Document.OptionSeven);
            WriteText(section + "/OptionEight", Settings.Document.OptionEight);
            section = "/" + StringTable.nmb(-1734300851) + "/Actions";
            WriteText(section + "/Action", Settings.Actions.Action);
            WriteText(section + "/ActionValue", Settings.Actions.ActionValue);
            WriteBool(section + "/ActionEnabled", Settings.Actions.ActionEnabled);
            WriteBool(section + "/SizeOption", Settings.Actions.SizeOption);
            WriteBool(section + "/PluginEnabled", Settings.Actions.PluginEnabled);
            section = "/" + StringTable.nmb(-1734300851) + "/Flags";
            WriteBool(section + "/FlagOne", Settings.Flags.FlagOne);
            WriteBool(section + "/FlagTwo", Settings.Flags.FlagTwo);
            section = "/" + StringTable.nmb(-1734300851) + "/Sync";
            WriteBool(section + "/Sound", Settings.Sync.Sound);
            WriteBool(section + "/Email", Settings.Sync.Email);
            WriteBool(section + "/Popup", Settings.Sync.Popup);
            WriteText(section + "/Status", Settings.Sync.Status);
            section = "/" + StringTable.nmb(-1734300851) + "/Preview";
            WriteText(section + "/Mode", Settings.Preview.Options.Mode);
            WriteText(section + "/Caption", Settings.Preview.Options.Caption);
            WriteBool(section + "/Extra", Settings.Preview.Options.Extra);
            WriteText(section + "/FormatOne", Settings.Preview.Options.FormatOne);
            WriteText(section + "/FormatTwo", Settings.Preview.Options.FormatTwo);
            WriteText(section + "/FormatThree", Settings.Preview.Options.FormatThree);
            WriteBool(section + "/OptionOne", Settings.Preview.Options.OptionOne);
            WriteBool(section + "/OptionTwo", Settings.Preview.Options.OptionTwo);
            WriteBool(section + "/OptionThree", Settings.Preview.Options.OptionThree);
            WriteBool(section + "/OptionFour", Settings.Preview.Options.OptionFour);

            try
            {
                // The backup name is configPath plus a table suffix. File.Delete does nothing when
                // that file does not exist, so the first save goes on.
                File.Delete(configPath + StringTable.nmb(-1733910968));
                // The current file, when present, becomes the backup before the new one is
                // written, so one earlier version is kept.
                if (File.Exists(configPath)) {
                    File.Move(configPath, configPath + StringTable.nmb(-1733910968));
                }
                // The second side file, the plain copy written further down, is deleted on every
                // save and is only written again when KeyboardModifiers.IsControlShiftDown()
                // returns true.
                File.Delete(configPath + StringTable.nmb(-1733909446));

                // Encrypted file
                string plainXml = document.OuterXml;
                // The whole document, including its header and preserved whitespace, is encrypted
                // as one string. Load tells plain from encrypted by the leading marker.
                string encryptedXml = CryptoHelper.EncryptWithDefaults(plainXml);
                // Written in code page 1250, the encoding Load reads with.
                File.WriteAllText(configPath, encryptedXml, Encoding.GetEncoding(1250));

                // Copy the original settings file to setting path
                if (KeyboardModifiers.IsControlShiftDown()) {
                    File.WriteAllText(configPath + StringTable.nmb(-1733909446), plainXml, Encoding.GetEncoding(1250));
                }

                logger.Debug(StringTable.nmb(-1734309105));
                return true;
            }
            catch (Exception ex2)
            {
                // A failing file step (delete, move or write) is reported through Logger.nlf with
                // the path and message. By then the old file may already have been moved to the
                // backup name.
                Logger.nlf(configPath, ex2.Message);
                return false;
            }
        }
        catch (Exception ex)
        {
            // Failures while filling the document are reported through Logger.ShowInvalidPath
            // instead, and nothing on disk has changed at that point.
            Logger.ShowInvalidPath(configPath, ex.Message);
            return false;
        }
    }

    // Return higest prio config file
    public static string FindConfigFile()
    {
        // First candidate: Application.StartupPath with a table suffix appended directly. A file
        // found here wins over the registry entry.
        string s = Application.StartupPath + StringTable.nmb(-1734309009);
        if (File.Exists(s))
        {
            return s;
        }

        // ReadRegistryPath can copy the legacy registry key as a side effect. It returns an empty
        // string when no entry exists, and File.Exists is false for that.
        s = ReadRegistryPath();
        if (File.Exists(s))
        {
            return s;
        }

        // Last candidate, a second file under the startup path. When none of the three is found,
        // the empty result makes the constructor use GetDefaultConfigPath.
        s = Application.StartupPath + StringTable.nmb(-1734309004);
        if (File.Exists(s))
            {
            return s;
        }
        return string.Empty;
    }

    public static bool IsRegistered()
    {
        // True exactly when HasRegistryEntry is false, that is when the key is missing, when the
        // value is missing or empty, or when reading it fails.
        return !HasRegistryEntry();
    }

    public static bool HasRegistryEntry()
    {
        // Opened read-only under HKEY_LOCAL_MACHINE. A missing key gives null, and then false.
        RegistryKey key = Registry.LocalMachine.OpenSubKey(RegistryPath);
        if (key != null)
        {
            try
            {
                // GetValue returns null for an absent value, and ToString on it throws; the catch
                // turns that into false, and finally closes the key on every path.
                return key.GetValue(StringTable.nmb(-1734309030)).ToString() != string.Empty;
            }
            catch
            {
                return false;
            }
            finally
            {
                key.Close();
            }
        }
        return false;
    }

    public static string ReadRegistryPath()
    {
        // The current key is tried first. A value found there is returned as it is, even if empty.
        // An absent value throws inside the try, and control falls through to the legacy key after
        // the finally closes this one.
        RegistryKey key = Registry.LocalMachine.OpenSubKey(RegistryPath);
        if (key != null)
        {
            try
            {
                return key.GetValue(StringTable.nmb(-1734309030)).ToString();
            }
            catch
            {
            }
            finally
            {
                key.Close();
            }
        }

        // Legacy key: its value is read and then the key under its parent is passed to
        // RegistryAndIniHelper.CopyRegistryKey. This runs on each call that reaches this branch,
        // that is whenever the current key yields no value.
        key = Registry.LocalMachine.OpenSubKey(LegacyRegistryPath);
        if (key != null)
        {
            string value = string.Empty;
            try
            {
                try
                {
                    // An absent value leaves value empty, but the copy below still runs.
                    value = key.GetValue(StringTable.nmb(-1734309030)).ToString();
                }
                catch
                {
                }

                // 1. Aktualizace hodnoty
                string parentPath = LegacyRegistryPath.Substring(0, LegacyRegistryPath.LastIndexOf(StringTable.nmb(-1733927872)));
                // Opening HKLM for writing needs administrative rights. A failure here is
                // swallowed by the outer catch, and the value read above is still returned.
                RegistryKey parentKey = Registry.LocalMachine.OpenSubKey(parentPath, true);
                try
                {
                    // The second name passed is the table entry that ends RegistryPath; registry
                    // key names ignore case, so its lower or upper form names the same key.
                    RegistryAndIniHelper.CopyRegistryKey(parentKey, StringTable.nmb(-1734309203), StringTable.nmb(-1733848018));
                }
                finally
                {
                    // parentKey is null when the parent key does not exist. Close then throws, and
                    // the outer catch still returns the value read.
                    parentKey.Close();
                }

                // 2. Vracim v hodnote
                return value;
            }
            catch
            {
                return value;
            }
            finally
            {
                key.Close();
            }
        }
        // With neither key present, the result is an empty string, and FindConfigFile moves on to
        // its last candidate.
        return string.Empty;
    }

    /// <summary>
    /// Creates the current registry key when it is missing and stores three values: the config path
    /// from GetDefaultConfigPath (not configPath), Folders.InstallPath, and the active connection
    /// string from ConnectionPool, encrypted with CryptoHelper.EncryptWithDefaults. Returns true
    /// only when all three were set.
    /// </summary>
    public static bool WriteRegistryEntry()
    {
        RegistryKey key = Registry.LocalMachine.OpenSubKey(RegistryPath, true);
        try
        {
            if (key == null)
            {
                key = Registry.LocalMachine.CreateSubKey(RegistryPath);
            }
            // Values are set one at a time, so a failure on a later one leaves the earlier ones
            // written.
            key.SetValue(StringTable.nmb(-1734309030), GetDefaultConfigPath(), RegistryValueKind.String);
            // RegistryKey.SetValue throws ArgumentNullException for a null value, so a null
            // InstallPath ends in the catch.
            key.SetValue(StringTable.nmb(-1734309186), Settings.Folders.InstallPath, RegistryValueKind.String);
            key.SetValue(StringTable.nmb(-1734309218), CryptoHelper.EncryptWithDefaults(ConnectionPool.GetActiveConnectionString()), RegistryValueKind.String);
            return true;
        }
        catch
        {
            // Any failure, such as missing rights to HKLM, is reported through Logger.nlk with the
            // full key name and the value name, and the method returns false.
            Logger.nlk(Registry.LocalMachine.Name + StringTable.nmb(-1733927872) + RegistryPath, StringTable.nmb(-1734309030));
        }
        finally
        {
            // key may be the one CreateSubKey returned, so the one closed is whichever was opened
            // last.
            if (key != null)
            {
                key.Close();
            }
        }
        return false;
    }

    /// <summary>
    /// Writes a blank line and a table header to the console, reloads the settings, reads the
    /// registry path (which may migrate the legacy key) and rewrites the registry entry. The
    /// results of all three are ignored, and true is returned.
    /// </summary>
    public static bool PrintStatus()
    {
        Console.WriteLine();
        Console.WriteLine(StringTable.nmb(-1734309121));

        string error = string.Empty;
        // On the first call, GetInstance already loads in its constructor, so the file is then
        // read twice.
        AppConfig.GetInstance().Load(out error);
        ReadRegistryPath();
        WriteRegistryEntry();
        return true;
    }

    /// <summary>
    /// An array of seven of these is created by Load or Save when Entries is null.
    /// </summary>
    public struct CustomEntry
    {
        /// <summary>
        /// Load and Save keep UserName and Password as ordinary keys, through ReadText and
        /// WriteText, not through ReadEncrypted or WriteEncrypted.
        /// </summary>
        public string UserName;
        public string Password;

        /// <summary>
        /// [UnscopedRef] lets a struct property return a reference to the struct's own field. scq
        /// and User both reach UserName, so a write through one is seen through the other.
        /// </summary>
        [UnscopedRef] public ref string scq { get { return ref UserName; } }
        [UnscopedRef] public ref string scr { get { return ref Password; } }
        [UnscopedRef] public ref string User { get { return ref UserName; } }
    }

    /// <summary>
    /// Only WorkPath, TempPath and ArchivePath are set here, each by Load. The ref properties
    /// without [UnscopedRef] point into the static Settings, not into this instance, so they reach
    /// the same storage whichever DirectoryPaths value they are called on, a copy included.
    /// </summary>
    public struct DirectoryPaths
    {
        public string RootPath;
        public string BasePath;
        public string WorkPath;
        public string TempPath;
        public string ArchivePath;

        [UnscopedRef] public ref string scs { get { return ref RootPath; } }
        [UnscopedRef] public ref string sct { get { return ref BasePath; } }
        /// <summary>
        /// ApplicationFolder, ApplicationPath and ForPrintApplicationPath all reach Folders.AppDir.
        /// </summary>
        public ref string ApplicationFolder { get { return ref AppConfig.Settings.Folders.AppDir; } }
        public ref string ApplicationPath { get { return ref AppConfig.Settings.Folders.AppDir; } }
        public ref string ConfigDirectory { get { return ref AppConfig.Settings.Folders.ConfigDir; } }
        /// <summary>
        /// DataDirectory reaches Folders.ConfigDir, the same as ConfigDirectory; DataFolder below
        /// is the one that reaches DataDir.
        /// </summary>
        public ref string DataDirectory { get { return ref AppConfig.Settings.Folders.ConfigDir; } }
        public ref string DataFolder { get { return ref AppConfig.Settings.Folders.DataDir; } }
        public ref string ReportsFolder { get { return ref AppConfig.Settings.Folders.ReportsDir; } }
        public ref string ExportDirectory { get { return ref AppConfig.Settings.Folders.ExportDir; } }
        public ref string ExportFolder { get { return ref AppConfig.Settings.Folders.ExportDir; } }
        public ref string ImportFolder { get { return ref AppConfig.Settings.Folders.ImportDir; } }
        /// <summary>
        /// AccessCode reaches the session's MachineInfo.AccessCode through the static Settings.
        /// </summary>
        public ref string AccessCode { get { return ref AppConfig.Settings.SessionState.Machine.AccessCode; } }
        /// <summary>
        /// DocumentsFolder and DefaultFolder are plain fields of this value and are not set by Load
        /// or Save.
        /// </summary>
        public string DocumentsFolder;
        public string DefaultFolder;
        public ref string ForPrintApplicationPath { get { return ref AppConfig.Settings.Folders.AppDir; } }
    }

    /// <summary>
    /// Lives in SessionState.License and is reached also as ConfigRoot.License. Load and Save do
    /// not touch it.
    /// </summary>
    public struct LicenseData
    {
        public string Key;
        public string Owner;
        public int Count;
        public bool IsValid;
        public string Serial;
        public bool IsTrial;
        public bool IsExpired;
        public int Days;
        public int Users;
        public int Modules;
        public int Version;
        public int Build;
        public string Company;
        public string Address;
        public string City;
        public string Country;
        public string Email;
        public string Phone;
        public string Note;

        [UnscopedRef] public ref bool sda { get { return ref IsValid; } }
        [UnscopedRef] public ref string sdb { get { return ref Serial; } }
        [UnscopedRef] public ref int sde { get { return ref Days; } }
        [UnscopedRef] public ref int sdf { get { return ref Users; } }
        [UnscopedRef] public ref int sdg { get { return ref Modules; } }
        [UnscopedRef] public ref int sdh { get { return ref Version; } }
        [UnscopedRef] public ref int sdi { get { return ref Build; } }
        [UnscopedRef] public ref string sdk { get { return ref Address; } }
        [UnscopedRef] public ref string sdo { get { return ref Phone; } }
        public bool IsRestricted;
    }


    // Create object type and variables for it
    public struct ConfigRoot
    {
        /// <summary>
        /// Every member is a struct held inline, so the whole tree is one value. When a ConfigRoot
        /// is copied, only Entries and the reference-type fields inside groups stay shared between
        /// the copies.
        /// </summary>
        public SettingsBundle SessionState;
        public StartupSettings Startup;
        /// <summary>
        /// AppSettings2 is neither read nor written by Load or Save; the static UserName property
        /// reads its Server field.
        /// </summary>
        public ReservedOptions AppSettings2;
        public LoggingSettings Logging;
        public FolderSettings Folders;
        /// <summary>
        /// Files is set by the constructor, not by Load.
        /// </summary>
        public PathPair Files;
        public RetrySettings Retry;
        public UpdatePaths ValidationState;
        public ProductSettings Product;
        public BrandingSettings Branding;
        public UpdateSettings Update;
        public ConnectionSettings Connection;
        public DatabaseSettings Database;
        public ReportSettings Report;
        public MailSettings Mail;
        public HostCredentials Host;
        public BoolPair Items;
        public UserSettings User;
        public ProcessingSettings Processing;
        public ProxyOptions SyncSettings;
        public InnerToggles Closing;
        public OptionSet Options;
        public ScanSettings Scan;
        /// <summary>
        /// Seven slots are created by Load or Save when it is null; a longer or shorter array
        /// assigned elsewhere changes how many numbered sections they handle.
        /// </summary>
        public CustomEntry[] Entries;
        public TimeoutSettings Import;
        public ExportSettings Export;
        public LockFlag Xml;
        public ResourceNames Zip;
        public ServiceNames Tcp;
        public DisplaySettings Display;
        public FeatureFlags Diagnostics;
        public ClientSettings Client;
        public ContactInfo DirectoryService;
        public DirectoryPaths Paths;


        // The groups as callers name them. The short names follow the fields' order, from sdq
        // (SessionState) to sey (Paths); seu stands for a group that is not kept here.
        [UnscopedRef] public ref SettingsBundle sdq { get { return ref SessionState; } }
        [UnscopedRef] public ref SettingsBundle Session { get { return ref SessionState; } }
        [UnscopedRef] public ref ReservedOptions sds { get { return ref AppSettings2; } }
        [UnscopedRef] public ref ReservedOptions Account { get { return ref AppSettings2; } }
        [UnscopedRef] public ref LoggingSettings sdt { get { return ref Logging; } }
        [UnscopedRef] public ref LoggingSettings Regional { get { return ref Logging; } }
        [UnscopedRef] public ref FolderSettings sdu { get { return ref Folders; } }
        [UnscopedRef] public ref RetrySettings History { get { return ref Retry; } }
        [UnscopedRef] public ref UpdatePaths sdx { get { return ref ValidationState; } }
        [UnscopedRef] public ref UpdatePaths Validation { get { return ref ValidationState; } }
        [UnscopedRef] public ref ProductSettings sdy { get { return ref Product; } }
        [UnscopedRef] public ref BrandingSettings sdz { get { return ref Branding; } }
        [UnscopedRef] public ref BrandingSettings Appearance { get { return ref Branding; } }
        [UnscopedRef] public ref BrandingSettings UserState { get { return ref Branding; } }
        [UnscopedRef] public ref UpdateSettings sea { get { return ref Update; } }
        [UnscopedRef] public ref ConnectionSettings seb { get { return ref Connection; } }
        [UnscopedRef] public ref ConnectionSettings Directory { get { return ref Connection; } }
        [UnscopedRef] public ref DatabaseSettings sec { get { return ref Database; } }
        [UnscopedRef] public ref DatabaseSettings Columns { get { return ref Database; } }
        [UnscopedRef] public ref ReportSettings sed { get { return ref Report; } }
        [UnscopedRef] public ref ReportSettings ReportSettings { get { return ref Report; } }
        [UnscopedRef] public ref MailSettings see { get { return ref Mail; } }
        [UnscopedRef] public ref MailSettings ColumnMapping { get { return ref Mail; } }
        [UnscopedRef] public ref HostCredentials sef { get { return ref Host; } }
        [UnscopedRef] public ref BoolPair seg { get { return ref Items; } }
        [UnscopedRef] public ref UserSettings seh { get { return ref User; } }
        [UnscopedRef] public ref UserSettings Install { get { return ref User; } }
        [UnscopedRef] public ref ProcessingSettings Reports { get { return ref Processing; } }
        [UnscopedRef] public ref ProxyOptions sej { get { return ref SyncSettings; } }
        [UnscopedRef] public ref InnerToggles sek { get { return ref Closing; } }
        [UnscopedRef] public ref OptionSet sel { get { return ref Options; } }
        [UnscopedRef] public ref ScanSettings sem { get { return ref Scan; } }
        [UnscopedRef] public ref ScanSettings Master { get { return ref Scan; } }
        [UnscopedRef] public ref CustomEntry[] sen { get { return ref Entries; } }
        [UnscopedRef] public ref CustomEntry[] Accounts { get { return ref Entries; } }
        [UnscopedRef] public ref ExportSettings sep { get { return ref Export; } }
        [UnscopedRef] public ref ExportSettings ExportSettings { get { return ref Export; } }
        [UnscopedRef] public ref ResourceNames ser { get { return ref Zip; } }
        [UnscopedRef] public ref ServiceNames ses { get { return ref Tcp; } }
        [UnscopedRef] public ref ServiceNames Backup { get { return ref Tcp; } }
        [UnscopedRef] public ref FeatureFlags sev { get { return ref Diagnostics; } }
        [UnscopedRef] public ref ClientSettings sew { get { return ref Client; } }
        [UnscopedRef] public ref ClientSettings Network { get { return ref Client; } }
        [UnscopedRef] public ref ContactInfo Item { get { return ref DirectoryService; } }
        [UnscopedRef] public ref DirectoryPaths sey { get { return ref Paths; } }
        /// <summary>
        /// ProductInfo and License reach into SessionState rather than to fields of their own.
        /// </summary>
        [UnscopedRef] public ref ProductInfo ProductInfo { get { return ref SessionState.Product; } }
        [UnscopedRef] public ref LicenseData License { get { return ref SessionState.License; } }

        // Groups that only the screens use. Load and Save keep the ones SettingsForm2 edits
        // (Preview, Document, Actions, Flags, Sync) under plain key names; the others they do
        // not touch.
        public FeatureSwitches Features;
        public PreviewSettings Preview;
        public DocumentSettings Document;
        public PrintingSettings Printing;
        public ActionSettings Actions;
        public GeneralSettings General;
        public FlagPair Flags;
        public SyncNotifications Sync;
        public ApplicationSettings Application;
        public PreferenceSettings Preferences;
        public PrintSettings PrintOptions;
        public PagingSettings Paging;
        public LicenseState LicenseInfo;
    }


    public struct ReservedOptions
    {
        /// <summary>
        /// Not stored by Load or Save. Several aliases below share one field, so setting one
        /// changes the others.
        /// </summary>
        public bool Enabled;
        public int Mode;
        public int ConnectionString;
        public string Server;
        public string Database;
        public string User;
        public string Password;
        public bool UseTrusted;
        public bool Pooling;
        public bool Encrypt;
        public string Provider;
        public string Extra;

        [UnscopedRef] public ref bool sez { get { return ref Enabled; } }
        [UnscopedRef] public ref int sfa { get { return ref Mode; } }
        [UnscopedRef] public ref string sfc { get { return ref Server; } }
        [UnscopedRef] public ref string sff { get { return ref Password; } }
        [UnscopedRef] public ref bool sfg { get { return ref UseTrusted; } }
        [UnscopedRef] public ref bool sfh { get { return ref Pooling; } }
        [UnscopedRef] public ref bool sfi { get { return ref Encrypt; } }
        [UnscopedRef] public ref string sfj { get { return ref Provider; } }
        [UnscopedRef] public ref string sfk { get { return ref Extra; } }
        /// <summary>
        /// LoggedIn is Pooling, IsAdministrator and ResetConnection are both Encrypt, Locked is
        /// UseTrusted, and UserName and UserKey are both Server.
        /// </summary>
        [UnscopedRef] public ref bool LoggedIn { get { return ref Pooling; } }
        [UnscopedRef] public ref bool IsAdministrator { get { return ref Encrypt; } }
        [UnscopedRef] public ref bool ResetConnection { get { return ref Encrypt; } }
        [UnscopedRef] public ref bool Locked { get { return ref UseTrusted; } }
        [UnscopedRef] public ref bool IsUnlocked { get { return ref Enabled; } }
        [UnscopedRef] public ref string UserName { get { return ref Server; } }
        [UnscopedRef] public ref string UserKey { get { return ref Server; } }
        [UnscopedRef] public ref string GroupName { get { return ref Provider; } }
        [UnscopedRef] public ref string UserCode { get { return ref Extra; } }
        [UnscopedRef] public ref string Roles { get { return ref Password; } }
        [UnscopedRef] public ref int DefaultLevel { get { return ref Mode; } }
        public string SortColumn;
    }

    /// <summary>
    /// Used twice: as Settings.Scan, where Load fills Mode, Enabled, Format, Path, AutoStart and
    /// ShowPreview, and as Options.Scan, where only Level is read.
    /// </summary>
    public struct ScanSettings
    {
        public int Mode;
        public int Level;
        public bool Enabled;
        public string Format;
        public string Path;
        public bool AutoStart;
        public bool ShowPreview;

        [UnscopedRef] public ref string sfo { get { return ref Format; } }
        [UnscopedRef] public ref string sfp { get { return ref Path; } }
        /// <summary>
        /// UserName and Password are references to Format and Path, so they share storage with the
        /// scan values.
        /// </summary>
        [UnscopedRef] public ref string UserName { get { return ref Format; } }
        [UnscopedRef] public ref string Password { get { return ref Path; } }
    }

    /// <summary>
    /// Held as Client.Flags; UseFont is a reference to Enabled, read and written under a key name
    /// that the Trial and View sections also use.
    /// </summary>
    public struct FlagSettings
    {
        public bool Enabled;

        [UnscopedRef] public ref bool UseFont { get { return ref Enabled; } }
    }

    /// <summary>
    /// First and Second use table key names, while the eight Check flags use plain names. All ten
    /// are loaded and saved in the items section.
    /// </summary>
    public struct BoolPair
    {
        public bool First;
        public bool Second;

        [UnscopedRef] public ref bool sge { get { return ref First; } }
        [UnscopedRef] public ref bool sgf { get { return ref Second; } }
        public bool CheckOne;
        public bool CheckTwo;
        public bool CheckThree;
        public bool CheckFour;
        public bool CheckFive;
        public bool CheckSize;
        public bool CheckDetail;
        public bool CheckColor;
    }
    /// <summary>
    /// Load and Save handle Connection, UseCache, Enabled, RunOnStart, Verbose and LogLevel. The
    /// five flags after ProviderName are not stored.
    /// </summary>
    public struct ProxyOptions
    {
        public string Connection;
        public bool UseCache;
        public bool Enabled;
        public bool RunOnStart;
        public bool Verbose;
        public int LogLevel;

        [UnscopedRef] public ref bool sgi { get { return ref Enabled; } }
        [UnscopedRef] public ref int sgl { get { return ref LogLevel; } }
        /// <summary>
        /// ProviderName is a reference to Connection.
        /// </summary>
        [UnscopedRef] public ref string ProviderName { get { return ref Connection; } }
        public bool IncludeAll;
        public bool ExcludeCurrent;
        public bool CleanupEnabled;
        public bool IsIdle;
        public bool UpToDate;
    }

    /// <summary>
    /// Held as Diagnostics. Every flag defaults to true on Load except LogToFile, which has no
    /// short alias.
    /// </summary>
    public struct FeatureFlags
    {
        public bool ActiveForms;
        public bool ActiveWindows;
        public bool CollectLog;
        public bool AutoLog;
        public bool InfoMessages;
        public bool ValidateEntries;
        public bool TraceEntries;
        public bool LogToFile;

        [UnscopedRef] public ref bool shg { get { return ref ActiveForms; } }
        [UnscopedRef] public ref bool shh { get { return ref ActiveWindows; } }
        [UnscopedRef] public ref bool shi { get { return ref CollectLog; } }
        [UnscopedRef] public ref bool shj { get { return ref AutoLog; } }
        [UnscopedRef] public ref bool shk { get { return ref InfoMessages; } }
        [UnscopedRef] public ref bool shl { get { return ref ValidateEntries; } }
        [UnscopedRef] public ref bool shm { get { return ref TraceEntries; } }
    }

    /// <summary>
    /// Visible and Window are not stored by Load or Save; the other members are loaded from the
    /// Display section and its layout section.
    /// </summary>
    public struct DisplaySettings
    {
        public LayoutSettings Layout;
        public string Title;
        public string Header;
        public string Footer;
        public string FontName;
        public Color ForeColor;
        public Color BackColor;
        public bool Visible;

        public WindowOptions Window;
    }

    public struct LayoutSettings
    {
        public int Left;
        public int Top;
        /// <summary>
        /// System.Drawing.Size; Load sets its Width and Height directly through this field.
        /// </summary>
        public Size Size;
        public int MarginLeft;
        public int MarginTop;
        public int MarginRight;
        public int MarginBottom;
        public bool AutoRefresh;
        public string Language;
        public string Format;
        public int RefreshInterval;
        public int HistoryDays;
        public int TimeoutHours;
    }

    /// <summary>
    /// Held as SessionState.Activation and not stored by Load or Save; sir is a reference to
    /// Online.
    /// </summary>
    public struct ActivationFlags
    {
        public bool Activated;
        public bool Online;
        public bool Trial;
        public bool Demo;
        public bool Network;
        public bool Server;
        public bool Client;
        public string Code;

        [UnscopedRef] public ref bool sir { get { return ref Online; } }
    }

    /// <summary>
    /// Language here is also reached as SourceFolder, as ConnectionSettings.Provider, as
    /// DatabaseSettings.ProviderName and as TimeoutSettings.Path, and all of them are the same
    /// string.
    /// </summary>
    public struct UserSettings
    {
        public bool UseDefaults;
        public string Language;
        public RecordLayouts.ContactRecord Contact;
        public RecordLayouts.AddressRecord Address;
        public RecordLayouts.SiteRecord Site;
        public RecordLayouts.ProfileRecord Profile;

        [UnscopedRef] public ref string sjc { get { return ref Language; } }
        [UnscopedRef] public ref RecordLayouts.ContactRecord sjd { get { return ref Contact; } }
        [UnscopedRef] public ref RecordLayouts.AddressRecord sje { get { return ref Address; } }
        [UnscopedRef] public ref RecordLayouts.SiteRecord sjf { get { return ref Site; } }
        [UnscopedRef] public ref RecordLayouts.ProfileRecord sjg { get { return ref Profile; } }
        [UnscopedRef] public ref string SourceFolder { get { return ref Language; } }
        [UnscopedRef] public ref RecordLayouts.ContactRecord Options { get { return ref Contact; } }
        [UnscopedRef] public ref RecordLayouts.AddressRecord Target { get { return ref Address; } }
        [UnscopedRef] public ref RecordLayouts.SiteRecord Mode { get { return ref Site; } }
        /// <summary>
        /// InstalledOn points at Product.InstallDate in the static Settings, not at a field of this
        /// struct.
        /// </summary>
        public ref long InstalledOn { get { return ref AppConfig.Settings.Product.InstallDate; } }
    }

    /// <summary>
    /// Held as Import. Only Timeout belongs to it; the four ref properties reach the static
    /// Settings.User members, so Import.Path is the same string as User.Language.
    /// </summary>
    public struct TimeoutSettings
    {
        public int Timeout;

        public ref string Path { get { return ref AppConfig.Settings.User.Language; } }
        public ref RecordLayouts.ContactRecord Converter { get { return ref AppConfig.Settings.User.Contact; } }
        public ref RecordLayouts.AddressRecord Reader { get { return ref AppConfig.Settings.User.Address; } }
        public ref RecordLayouts.SiteRecord Writer { get { return ref AppConfig.Settings.User.Site; } }
    }

    // Login struct
    public struct OptionSet
    {
        /// <summary>
        /// A separate ScanSettings value from Settings.Scan; only its Level is loaded and saved.
        /// </summary>
        public ScanSettings Scan;
        public ViewerOptions Viewer;

        [UnscopedRef] public ref ViewerOptions skv { get { return ref Viewer; } }
        /// <summary>
        /// Proxy and Updates reach Client.View and Update in the static Settings, whichever
        /// OptionSet value they are called on.
        /// </summary>
        public ref ViewOptions Proxy { get { return ref AppConfig.Settings.Client.View; } }
        public ref UpdateSettings Updates { get { return ref AppConfig.Settings.Update; } }
        /// <summary>
        /// Import and AskBeforeImport are not stored by Load or Save.
        /// </summary>
        public ImportOptions Import;
        public bool AskBeforeImport;
    }

    /// <summary>
    /// Held in Update.Credentials, and reached also as DatabaseSettings.Current, State and
    /// Connection and as ExportSettings.Options.
    /// </summary>
    public struct ProxyCredentials
    {
        public string Server;
        public string Database;
        public string Provider;
        public string Dsn;
        public string User;
        public string Password;
        public string Catalog;
        public string Schema;
        public bool Trusted;
        public bool Connected;
        public string Driver;
        public int Timeout;
        public int PoolSize;
        public bool Pooling;
        public bool AutoReconnect;

        [UnscopedRef] public ref string skw { get { return ref Server; } }
        [UnscopedRef] public ref string skx { get { return ref Database; } }
        [UnscopedRef] public ref string sky { get { return ref Provider; } }
        [UnscopedRef] public ref string sla { get { return ref User; } }
        [UnscopedRef] public ref string slb { get { return ref Password; } }
        [UnscopedRef] public ref bool sle { get { return ref Trusted; } }
        [UnscopedRef] public ref string slg { get { return ref Driver; } }
        [UnscopedRef] public ref bool slj { get { return ref Pooling; } }
        /// <summary>
        /// Many aliases below map onto one field. Name, ServerName and skw are all Server, and
        /// TrustedConnection and ColorEnabled are both Pooling, not Trusted.
        /// </summary>
        [UnscopedRef] public ref string ServerName { get { return ref Server; } }
        [UnscopedRef] public ref string InstanceName { get { return ref Database; } }
        [UnscopedRef] public ref string DatabaseName { get { return ref Provider; } }
        [UnscopedRef] public ref string AuthenticationMode { get { return ref Driver; } }
        [UnscopedRef] public ref string UserName { get { return ref User; } }
        [UnscopedRef] public ref bool TrustedConnection { get { return ref Pooling; } }
        [UnscopedRef] public ref string DataPath { get { return ref Catalog; } }
        [UnscopedRef] public ref string BackupPath { get { return ref Schema; } }
        [UnscopedRef] public ref string BackupFolder { get { return ref Schema; } }
        [UnscopedRef] public ref string Name { get { return ref Server; } }
        [UnscopedRef] public ref string Template { get { return ref Database; } }
        [UnscopedRef] public ref string Suffix { get { return ref Provider; } }
        [UnscopedRef] public ref string Prefix { get { return ref Catalog; } }
        [UnscopedRef] public ref string Color { get { return ref Schema; } }
        [UnscopedRef] public ref string Format { get { return ref Driver; } }
        [UnscopedRef] public ref string Extension { get { return ref User; } }
        [UnscopedRef] public ref string Folder { get { return ref Password; } }
        [UnscopedRef] public ref bool ColorEnabled { get { return ref Pooling; } }
        [UnscopedRef] public ref bool DetailEnabled { get { return ref Trusted; } }
        /// <summary>
        /// Delimiter is a reference to Options.Viewer.Title in the static Settings.
        /// </summary>
        public ref string Delimiter { get { return ref AppConfig.Settings.Options.Viewer.Title; } }
        /// <summary>
        /// These four flags, like Trusted, are not stored by Load or Save.
        /// </summary>
        public bool IsLocalServer;
        public bool PoolReady;
        public bool Active;
        public bool LogEnabled;
    }

    /// <summary>
    /// Held as Startup; Version defaults to 1 on Load, and Language and Theme share one table
    /// default.
    /// </summary>
    public struct StartupSettings
    {
        public int Version;
        public string Language;
        public string Theme;
    }

    /// <summary>
    /// Only LastCheck, LastRun and Credentials are loaded and saved. LastCheck and LastRun are
    /// long, but Load reads them through the int overload, so a stored value outside the int range
    /// makes Load throw, unlike ValidationState.LastCheck, which is read with ReadInt64.
    /// </summary>
    public struct UpdateSettings
    {
        public int Mode;
        public int Interval;
        public int Count;
        public long LastCheck;
        public bool Pending;
        public long LastRun;
        public ProxyCredentials Credentials;

        [UnscopedRef] public ref ProxyCredentials smf { get { return ref Credentials; } }
        /// <summary>
        /// CheckIntervalDays is a reference to Interval.
        /// </summary>
        [UnscopedRef] public ref int CheckIntervalDays { get { return ref Interval; } }
        /// <summary>
        /// The four fields below, like Mode, Interval, Count and Pending, are not stored by Load or
        /// Save.
        /// </summary>
        public int InstalledVersion;
        public bool CheckOnStartup;
        public string PrimaryServer;
        public string SecondaryServer;
    }

    /// <summary>
    /// Held as Files and set by the constructor: the library path inside LibDir and the log path
    /// inside LogDir.
    /// </summary>
    public struct PathPair
    {
        public string LibraryPath;
        public string LogPath;
    }

    /// <summary>
    /// Held as Branding.Animation. CheckOne and CheckTwo are references to First and Second, both
    /// loaded with default true.
    /// </summary>
    public struct ImageToggles
    {
        public bool First;
        public bool Second;

        [UnscopedRef] public ref bool CheckOne { get { return ref First; } }
        [UnscopedRef] public ref bool CheckTwo { get { return ref Second; } }
    }

    /// <summary>
    /// Held as Options.Viewer and filled from four sections on Load.
    /// </summary>
    public struct ViewerOptions
    {
        public bool AutoLogin;
        public string Form;
        public bool Remember;
        public bool ShowAll;
        public bool Enabled;
        public string Title;
        public string Caption;
        public bool ShowHeader;
        public string Header;
        public string Footer;
        public bool ShowFooter;

        [UnscopedRef] public ref bool sft { get { return ref AutoLogin; } }
        [UnscopedRef] public ref bool sfx { get { return ref Enabled; } }
        [UnscopedRef] public ref string sfy { get { return ref Title; } }
        [UnscopedRef] public ref string sfz { get { return ref Caption; } }
        [UnscopedRef] public ref bool sga { get { return ref ShowHeader; } }
        [UnscopedRef] public ref string sgb { get { return ref Header; } }
        [UnscopedRef] public ref string sgc { get { return ref Footer; } }
        [UnscopedRef] public ref bool sgd { get { return ref ShowFooter; } }
    }

    /// <summary>
    /// Held as Branding.Colors. Style and BorderColor are not stored; the rest are loaded from two
    /// sections.
    /// </summary>
    public struct ThemeColors
    {
        public int Style;
        public int FontSize;
        public Color BackColor;
        public Color ForeColor;
        public Color BorderColor;
        public Color WarningColor;
        public Color SuccessColor;
        public bool Highlight;
        public Color HighlightBackColor;
        public Color HighlightForeColor;
        public Color SelectionForeColor;
        public Color SelectionBackColor;
        public int FontScale;
        public int BorderWidth;
        public Color TextColor;
        public Color AccentColor;

        [UnscopedRef] public ref int sgn { get { return ref FontSize; } }
        [UnscopedRef] public ref Color sgo { get { return ref BackColor; } }
        [UnscopedRef] public ref Color sgp { get { return ref ForeColor; } }
        [UnscopedRef] public ref Color sgr { get { return ref WarningColor; } }
        [UnscopedRef] public ref Color sgs { get { return ref SuccessColor; } }
        [UnscopedRef] public ref bool sgt { get { return ref Highlight; } }
        [UnscopedRef] public ref Color sgu { get { return ref HighlightBackColor; } }
        [UnscopedRef] public ref Color sgv { get { return ref HighlightForeColor; } }
        [UnscopedRef] public ref Color sgw { get { return ref SelectionForeColor; } }
        [UnscopedRef] public ref Color sgx { get { return ref SelectionBackColor; } }
        /// <summary>
        /// Enabled is Highlight and Size is FontSize. SecondBack is SuccessColor and SecondFore is
        /// WarningColor. ScaleBack is SelectionForeColor and ScaleFore is SelectionBackColor.
        /// </summary>
        [UnscopedRef] public ref bool Enabled { get { return ref Highlight; } }
        [UnscopedRef] public ref int Size { get { return ref FontSize; } }
        [UnscopedRef] public ref Color FirstBack { get { return ref BackColor; } }
        [UnscopedRef] public ref Color FirstFore { get { return ref ForeColor; } }
        [UnscopedRef] public ref Color SecondBack { get { return ref SuccessColor; } }
        [UnscopedRef] public ref Color SecondFore { get { return ref WarningColor; } }
        [UnscopedRef] public ref Color TargetBack { get { return ref HighlightBackColor; } }
        [UnscopedRef] public ref Color TargetFore { get { return ref HighlightForeColor; } }
        [UnscopedRef] public ref Color ScaleBack { get { return ref SelectionForeColor; } }
        [UnscopedRef] public ref Color ScaleFore { get { return ref SelectionBackColor; } }
    }

    /// <summary>
    /// Held as DirectoryService and reached also as ConfigRoot.Item. Mode is stored under the key
    /// name that Connection.Domain uses.
    /// </summary>
    public struct ContactInfo
    {
        public string Host;
        public int Port;
        public string BaseDn;
        public int Mode;

        /// <summary>
        /// Name, Code and Description are references to Host, Port and BaseDn.
        /// </summary>
        [UnscopedRef] public ref string Name { get { return ref Host; } }
        [UnscopedRef] public ref int Code { get { return ref Port; } }
        [UnscopedRef] public ref string Description { get { return ref BaseDn; } }
    }

    /// <summary>
    /// Held as Retry. Count defaults to 5 and Delay to 30 on Load, neither clamped. Limit and Age
    /// are references to them.
    /// </summary>
    public struct RetrySettings
    {
        public int Count;
        public bool Enabled;
        public int Delay;

        [UnscopedRef] public ref int Limit { get { return ref Count; } }
        [UnscopedRef] public ref int Age { get { return ref Delay; } }
    }

    /// <summary>
    /// Held as Export.Backup. MinFiles and MaxFiles are clamped to 1..100 on Load, and shz is a
    /// reference to MinFiles.
    /// </summary>
    public struct LimitSettings
    {
        public int MaxSize;
        public int MaxFiles;
        public int MinFiles;

        [UnscopedRef] public ref int shz { get { return ref MinFiles; } }
    }

    /// <summary>
    /// Held as Export.Target. Mode is clamped to 0..2 on Load with default 2, and Folder is
    /// reachable also as ExportSettings.Folder.
    /// </summary>
    public struct ServerInfo
    {
        public int Mode;
        public string Address;
        public string Login;
        public string Folder;
    }

    /// <summary>
    /// Held as Host. Every field is read with a table default, so blank values come back as those
    /// defaults after a reload.
    /// </summary>
    public struct HostCredentials
    {
        public string Host;
        public string User;
        public string Password;
        public string Prefix;
        public string Suffix;

        [UnscopedRef] public ref string sjh { get { return ref Host; } }
        [UnscopedRef] public ref string sji { get { return ref User; } }
        [UnscopedRef] public ref string sjj { get { return ref Password; } }
        [UnscopedRef] public ref string sjk { get { return ref Prefix; } }
        [UnscopedRef] public ref string sjl { get { return ref Suffix; } }
    }

    public struct ConnectionSettings
    {
        /// <summary>
        /// Port defaults to 389; Scope, PageSize, Timeout, SizeLimit, AuthType and Version default
        /// to 0.
        /// </summary>
        public string Host;
        public int Port;
        public string User;
        public string Password;
        public string Domain;
        public string BaseDn;
        public string Filter;
        public string UserAttribute;
        public string NameAttribute;
        public string MailAttribute;
        public string GroupAttribute;
        public string MemberAttribute;
        public string DepartmentAttribute;
        public int Scope;
        public int PageSize;
        public int Timeout;
        public int SizeLimit;
        public int AuthType;
        public int Version;

        [UnscopedRef] public ref string sjn { get { return ref Host; } }
        [UnscopedRef] public ref int sjo { get { return ref Port; } }
        [UnscopedRef] public ref string sjp { get { return ref User; } }
        [UnscopedRef] public ref string sjq { get { return ref Password; } }
        [UnscopedRef] public ref string sjy { get { return ref MemberAttribute; } }
        [UnscopedRef] public ref string sjz { get { return ref DepartmentAttribute; } }
        [UnscopedRef] public ref int ska { get { return ref Scope; } }
        [UnscopedRef] public ref int skb { get { return ref PageSize; } }
        [UnscopedRef] public ref int skc { get { return ref Timeout; } }
        [UnscopedRef] public ref string UserName { get { return ref User; } }
        [UnscopedRef] public ref string BasePath { get { return ref MemberAttribute; } }
        [UnscopedRef] public ref string Delay { get { return ref DepartmentAttribute; } }
        /// <summary>
        /// AuthMode is a reference to Domain; BasePath and Delay are MemberAttribute and
        /// DepartmentAttribute.
        /// </summary>
        [UnscopedRef] public ref string AuthMode { get { return ref Domain; } }
        // The database connection that SettingsForm2 edits is the User group that Load reads under
        // the same keys: the provider, the local path and the three servers.
        public ref string Provider { get { return ref AppConfig.Settings.User.Language; } }
        public ref RecordLayouts.ContactRecord Local { get { return ref AppConfig.Settings.User.Contact; } }
        public ref RecordLayouts.AddressRecord Primary { get { return ref AppConfig.Settings.User.Address; } }
        public ref RecordLayouts.SiteRecord Secondary { get { return ref AppConfig.Settings.User.Site; } }
        public ref RecordLayouts.ProfileRecord Remote { get { return ref AppConfig.Settings.User.Profile; } }
    }

    /// <summary>
    /// Held as Report. Every field is read with a table default, so a blank field is restored to
    /// its default on the next Load.
    /// </summary>
    public struct ReportSettings
    {
        public string Server;
        public string Sender;
        public string Recipient;
        public string Copy;
        public string BlindCopy;
        public string Subject;
        public string Body;
        public string Signature;
        public string Attachment;
        public string Template;
        public string Encoding;
        public string Format;
        public string Prefix;
        public string Suffix;

        [UnscopedRef] public ref string skg { get { return ref Server; } }
        [UnscopedRef] public ref string skh { get { return ref Sender; } }
        [UnscopedRef] public ref string ski { get { return ref Recipient; } }
        [UnscopedRef] public ref string skj { get { return ref Copy; } }
        [UnscopedRef] public ref string skk { get { return ref BlindCopy; } }
        [UnscopedRef] public ref string skl { get { return ref Subject; } }
        [UnscopedRef] public ref string skm { get { return ref Body; } }
        [UnscopedRef] public ref string skp { get { return ref Template; } }
        [UnscopedRef] public ref string skq { get { return ref Encoding; } }
        [UnscopedRef] public ref string skr { get { return ref Format; } }
        [UnscopedRef] public ref string sks { get { return ref Prefix; } }
        [UnscopedRef] public ref string skt { get { return ref Suffix; } }
        /// <summary>
        /// Title reaches Processing.Advanced in the static Settings; it is not a string.
        /// </summary>
        public ref AdvancedFlags Title { get { return ref AppConfig.Settings.Processing.Advanced; } }
    }

    /// <summary>
    /// Held as Database. Field1 to Field6 are the same six strings as Table to Suffix, in order.
    /// </summary>
    public struct DatabaseSettings
    {
        public string Table;
        public string View;
        public string Order;
        public string Filter;
        public string Prefix;
        public string Suffix;

        [UnscopedRef] public ref string sll { get { return ref Table; } }
        [UnscopedRef] public ref string slm { get { return ref View; } }
        [UnscopedRef] public ref string sln { get { return ref Order; } }
        [UnscopedRef] public ref string slo { get { return ref Filter; } }
        [UnscopedRef] public ref string slp { get { return ref Prefix; } }
        [UnscopedRef] public ref string slq { get { return ref Suffix; } }
        [UnscopedRef] public ref string Field1 { get { return ref Table; } }
        [UnscopedRef] public ref string Field2 { get { return ref View; } }
        [UnscopedRef] public ref string Field3 { get { return ref Order; } }
        [UnscopedRef] public ref string Field4 { get { return ref Filter; } }
        [UnscopedRef] public ref string Field5 { get { return ref Prefix; } }
        [UnscopedRef] public ref string Field6 { get { return ref Suffix; } }
        /// <summary>
        /// Current, State and Connection are all the same Update.Credentials in the static
        /// Settings.
        /// </summary>
        public ref ProxyCredentials Current { get { return ref AppConfig.Settings.Update.Credentials; } }
        public ref ProxyCredentials State { get { return ref AppConfig.Settings.Update.Credentials; } }
        public ref ProxyCredentials Connection { get { return ref AppConfig.Settings.Update.Credentials; } }
        public ref RecordLayouts.AddressRecord Primary { get { return ref AppConfig.Settings.User.Address; } }
        public ref RecordLayouts.SiteRecord Secondary { get { return ref AppConfig.Settings.User.Site; } }
        public ref string ProviderName { get { return ref AppConfig.Settings.User.Language; } }
        /// <summary>
        /// These three dates are not stored by Load or Save.
        /// </summary>
        public long CreatedDate;
        public long LastBackupDate;
        public long SetupDate;
    }

    /// <summary>
    /// Held as Logging. Save writes only Enabled and Url; Path, Address and Token are read on Load
    /// only.
    /// </summary>
    public struct LoggingSettings
    {
        public bool Enabled;
        public string Url;
        public string Path;
        public string Address;
        public string Token;

        [UnscopedRef] public ref string slv { get { return ref Path; } }
        /// <summary>
        /// Language is a reference to Path.
        /// </summary>
        [UnscopedRef] public ref string Language { get { return ref Path; } }
        // The cultures the program runs under, as culture names.
        public string CurrentCulture { get { return System.Globalization.CultureInfo.CurrentCulture.Name; } }
        public string UiCulture { get { return System.Globalization.CultureInfo.CurrentUICulture.Name; } }
        public string InstalledCulture { get { return System.Globalization.CultureInfo.InstalledUICulture.Name; } }
    }

    /// <summary>
    /// Held as Mail. smg to smt and Field00 to Field13 both name the fourteen strings in
    /// declaration order, so Field05 and sml are both Driver.
    /// </summary>
    public struct MailSettings
    {
        public string Printer;
        public string Paper;
        public string Orientation;
        public string Tray;
        public string Copies;
        public string Driver;
        public string Format;
        public string Header;
        public string Footer;
        public string Margins;
        public string Font;
        public string Scale;
        public string Prefix;
        public string Suffix;

        [UnscopedRef] public ref string smg { get { return ref Printer; } }
        [UnscopedRef] public ref string smh { get { return ref Paper; } }
        [UnscopedRef] public ref string smi { get { return ref Orientation; } }
        [UnscopedRef] public ref string smj { get { return ref Tray; } }
        [UnscopedRef] public ref string smk { get { return ref Copies; } }
        [UnscopedRef] public ref string sml { get { return ref Driver; } }
        [UnscopedRef] public ref string smm { get { return ref Format; } }
        [UnscopedRef] public ref string smn { get { return ref Header; } }
        [UnscopedRef] public ref string smo { get { return ref Footer; } }
        [UnscopedRef] public ref string smp { get { return ref Margins; } }
        [UnscopedRef] public ref string smq { get { return ref Font; } }
        [UnscopedRef] public ref string smr { get { return ref Scale; } }
        [UnscopedRef] public ref string sms { get { return ref Prefix; } }
        [UnscopedRef] public ref string smt { get { return ref Suffix; } }
        [UnscopedRef] public ref string Field00 { get { return ref Printer; } }
        [UnscopedRef] public ref string Field01 { get { return ref Paper; } }
        [UnscopedRef] public ref string Field02 { get { return ref Orientation; } }
        [UnscopedRef] public ref string Field03 { get { return ref Tray; } }
        [UnscopedRef] public ref string Field04 { get { return ref Copies; } }
        [UnscopedRef] public ref string Field05 { get { return ref Driver; } }
        [UnscopedRef] public ref string Field06 { get { return ref Format; } }
        [UnscopedRef] public ref string Field07 { get { return ref Header; } }
        [UnscopedRef] public ref string Field08 { get { return ref Footer; } }
        [UnscopedRef] public ref string Field09 { get { return ref Margins; } }
        [UnscopedRef] public ref string Field10 { get { return ref Font; } }
        [UnscopedRef] public ref string Field11 { get { return ref Scale; } }
        [UnscopedRef] public ref string Field12 { get { return ref Prefix; } }
        [UnscopedRef] public ref string Field13 { get { return ref Suffix; } }
    }

    // Splash
    public struct BrandingSettings
    {
        /// <summary>
        /// Login, Animation and Colors are loaded from five sections, and SplashImage from its own.
        /// </summary>
        public LogoSettings Login;
        public ImageToggles Animation;
        public ThemeColors Colors;
        public string SplashImage;

        [UnscopedRef] public ref LogoSettings smw { get { return ref Login; } }
        [UnscopedRef] public ref ThemeColors smy { get { return ref Colors; } }
        [UnscopedRef] public ref string smz { get { return ref SplashImage; } }
        /// <summary>
        /// Logo, Desktop and Terminal all reach Login, and About reaches Animation.
        /// </summary>
        [UnscopedRef] public ref LogoSettings Logo { get { return ref Login; } }
        [UnscopedRef] public ref LogoSettings Desktop { get { return ref Login; } }
        [UnscopedRef] public ref LogoSettings Terminal { get { return ref Login; } }
        [UnscopedRef] public ref ImageToggles About { get { return ref Animation; } }
        [UnscopedRef] public ref string DefaultProfile { get { return ref SplashImage; } }
    }

    /// <summary>
    /// Held at SessionState.Product. None of its fields is stored by Load or Save.
    /// </summary>
    public struct ProductInfo
    {
        public MainForm2 MainForm;
        public IntPtr Handle;
        public Size Size;

        [UnscopedRef] public ref MainForm2 sna { get { return ref MainForm; } }
        [UnscopedRef] public ref IntPtr snb { get { return ref Handle; } }
        [UnscopedRef] public ref Size snc { get { return ref Size; } }
        [UnscopedRef] public ref MainForm2 MainWindow { get { return ref MainForm; } }
        // What the screens reach under these names is the main window.
        public MainForm2 Guard { get { return MainForm; } }
        public MainForm2 Monitor { get { return MainForm; } }
        public MainForm2 Screens { get { return MainForm; } }
        public MainForm2 Workspace { get { return MainForm; } }
        public MainForm2 Progress { get { return MainForm; } }
        public MainForm2 StatusPanel { get { return MainForm; } }
        public MainForm2 Handler { get { return MainForm; } }
        /// <summary>
        /// DefaultDocument, MaxRows and StartAddress are plain fields of this value.
        /// </summary>
        public object DefaultDocument;
        public int MaxRows;
        public string StartAddress;
        /// <summary>
        /// ProductType reaches Product.ProductType in the static Settings, which Load clamps to the
        /// enum's range.
        /// </summary>
        public ref ProductTypeEnumType ProductType { get { return ref AppConfig.Settings.Product.ProductType; } }
    }

    // Login
    public struct LogoSettings
    {
        /// <summary>
        /// Held as Branding.Login. Image is rebuilt by Load from ImagePath and is never saved.
        /// </summary>
        public Color BackColor;
        public string ImagePath;
        public Image Image;
        public int Layout;
        public bool ShowImage;
        public string Caption;

        [UnscopedRef] public ref Color snf { get { return ref BackColor; } }
        [UnscopedRef] public ref string sng { get { return ref ImagePath; } }
        [UnscopedRef] public ref Image snh { get { return ref Image; } }
        [UnscopedRef] public ref bool snj { get { return ref ShowImage; } }
        [UnscopedRef] public ref string snk { get { return ref Caption; } }
        /// <summary>
        /// ShowFavoritesToolbar is a reference to ShowImage.
        /// </summary>
        [UnscopedRef] public ref bool ShowFavoritesToolbar { get { return ref ShowImage; } }
    }

    /// <summary>
    /// Held as Export.EntityFramework; NumericType is read with ReadText and may be empty.
    /// </summary>
    public struct ConnectionString
    {
        public string NumericType;
    }

    /// <summary>
    /// Held as Export. Only Timeout and Enabled are its own stored values; the nested groups are
    /// stored through their own sections.
    /// </summary>
    public struct ExportSettings
    {
        public LimitSettings Backup;
        public TitleSetting Archive;
        public ServerInfo Target;
        public NotificationFlags SqlInsert;
        public SecurityOptions TableCompare;
        public ConnectionString EntityFramework;
        public int Mode;
        public int Timeout;
        public bool Enabled;
        public int BatchSize;
        public int MaxRows;

        [UnscopedRef] public ref LimitSettings snm { get { return ref Backup; } }
        [UnscopedRef] public ref string Folder { get { return ref Target.Folder; } }
        /// <summary>
        /// Options reaches Update.Credentials in the static Settings.
        /// </summary>
        public ref ProxyCredentials Options { get { return ref AppConfig.Settings.Update.Credentials; } }
        /// <summary>
        /// Barcode, like Mode, BatchSize and MaxRows, is not stored by Load or Save.
        /// </summary>
        public BarcodeLayout Barcode;
    }

    /// <summary>
    /// The constructor sets the derived folders, and Load sets InstallPath, DataDir, InputDir and
    /// OutputDir. CacheDir, ScriptDir, PluginDir, HelpDir, Downloads and Exchange are set by
    /// neither.
    /// </summary>
    public struct FolderSettings
    {
        public string AppDir;
        public string DataDir;
        public string ConfigDir;
        public string ConfigBackupDir;
        public string ReportsDir;
        public string LibDir;
        public string LogDir;
        public string TempDir;
        public string ExportDir;
        public string ResourcesDir;
        public string ImagesDir;
        public string InstallPath;
        public string CacheDir;
        public string ScriptDir;
        public string PluginDir;
        public string HelpDir;
        public string ImportDir;
        public string BackupDir;
        public string InputDir;
        public string OutputDir;
        public string ArchiveDir;
        public string ArchiveSubDir;
        public string TemplateDir;
        public string SkinDir;
        public string DumpDir;
        public string UpdateDir;

        /// <summary>
        /// Each short name returns a reference to the folder listed, so writes through it change
        /// the stored folder.
        /// </summary>
        [UnscopedRef] public ref string snx { get { return ref AppDir; } }
        [UnscopedRef] public ref string snz { get { return ref ConfigDir; } }
        [UnscopedRef] public ref string soa { get { return ref ConfigBackupDir; } }
        [UnscopedRef] public ref string sob { get { return ref ReportsDir; } }
        [UnscopedRef] public ref string soc { get { return ref LibDir; } }
        [UnscopedRef] public ref string sod { get { return ref LogDir; } }
        [UnscopedRef] public ref string soe { get { return ref TempDir; } }
        [UnscopedRef] public ref string sog { get { return ref ResourcesDir; } }
        [UnscopedRef] public ref string soh { get { return ref ImagesDir; } }
        [UnscopedRef] public ref string soj { get { return ref CacheDir; } }
        [UnscopedRef] public ref string sok { get { return ref ScriptDir; } }
        [UnscopedRef] public ref string sol { get { return ref PluginDir; } }
        [UnscopedRef] public ref string som { get { return ref HelpDir; } }
        [UnscopedRef] public ref string sop { get { return ref InputDir; } }
        [UnscopedRef] public ref string ApplicationFolder { get { return ref AppDir; } }
        [UnscopedRef] public ref string DataFolder { get { return ref DataDir; } }
        [UnscopedRef] public ref string DataPath { get { return ref DataDir; } }
        [UnscopedRef] public ref string ExportDirectory { get { return ref ExportDir; } }
        public string Downloads;
        public string Exchange;
    }

    /// <summary>
    /// Held as Processing.Advanced, and reached also as ReportSettings.Title and
    /// ProcessingSettings.Options.
    /// </summary>
    public struct AdvancedFlags
    {
        public string Name;
        public int FontSize;
        public bool ShowToolbar;
        public bool ShowStatusBar;
        public bool ShowMenu;
        public bool ShowGrid;
        public bool ShowFilter;
        public bool ShowGroup;
        public bool ShowFooter;
        public bool ShowHeader;
        public bool ShowIndicator;
        public bool AllowEdit;
        public bool AllowDelete;
        public bool AllowInsert;
        public bool AllowExport;
        public bool AllowPrint;
        public bool AllowSort;
        public bool AutoRefresh;
        public bool ConfirmDelete;
        public bool ConfirmSave;
        public bool ShowPreview;
        public bool ShowHints;
        public bool ShowIcons;
        public bool ShowTabs;
        public bool ShowNavigator;
        public string DateFormat;
        public string NumberFormat;
        public bool UseSkins;
        public string SkinName;
        public string Palette;
        public string Layout;
        public bool SaveLayout;
        public bool RestoreLayout;
        public bool Animate;

        // The report (DetailsReport) and its options screen (ReportsForm) name the fields in their
        // own words, field for field in this order.
        [UnscopedRef] public ref string ScheduleId { get { return ref Name; } }
        [UnscopedRef] public ref int VisibleColumnCount { get { return ref FontSize; } }
        [UnscopedRef] public ref bool ShowExtraColumnA { get { return ref ShowToolbar; } }
        [UnscopedRef] public ref bool ShowExtraColumnB { get { return ref ShowStatusBar; } }
        [UnscopedRef] public ref bool ShowInfoPanel { get { return ref ShowMenu; } }
        [UnscopedRef] public ref bool ShowNotesPanel { get { return ref ShowGrid; } }
        [UnscopedRef] public ref bool ShowExtraPanel { get { return ref ShowFilter; } }
        [UnscopedRef] public ref bool ShowCustomFields { get { return ref ShowGroup; } }
        [UnscopedRef] public ref bool ShowSection1 { get { return ref ShowFooter; } }
        [UnscopedRef] public ref bool ShowSection2 { get { return ref ShowHeader; } }
        [UnscopedRef] public ref bool ShowShiftDetails { get { return ref ShowIndicator; } }
        [UnscopedRef] public ref bool Reserved1 { get { return ref AllowEdit; } }
        [UnscopedRef] public ref bool Reserved2 { get { return ref AllowDelete; } }
        [UnscopedRef] public ref bool UseFirstCardType { get { return ref AllowInsert; } }
        [UnscopedRef] public ref bool ShowColumnA { get { return ref AllowExport; } }
        [UnscopedRef] public ref bool ShowColumnB { get { return ref AllowPrint; } }
        [UnscopedRef] public ref bool ShowColumnC { get { return ref AllowSort; } }
        [UnscopedRef] public ref bool ShowSeparatorLine { get { return ref AutoRefresh; } }
        [UnscopedRef] public ref bool IncludeAllRecords { get { return ref ConfirmDelete; } }
        [UnscopedRef] public ref bool ShowSection3 { get { return ref ConfirmSave; } }
        [UnscopedRef] public ref bool ShowSection4 { get { return ref ShowPreview; } }
        [UnscopedRef] public ref bool ShowSection5 { get { return ref ShowHints; } }
        [UnscopedRef] public ref bool ShowSection6 { get { return ref ShowIcons; } }
        [UnscopedRef] public ref bool Reserved3 { get { return ref ShowTabs; } }
        [UnscopedRef] public ref bool Reserved4 { get { return ref ShowNavigator; } }
        [UnscopedRef] public ref string HeaderText { get { return ref DateFormat; } }
        [UnscopedRef] public ref string FooterText { get { return ref NumberFormat; } }
        [UnscopedRef] public ref bool ShowSignatures { get { return ref UseSkins; } }
        [UnscopedRef] public ref string SignatureText1 { get { return ref SkinName; } }
        [UnscopedRef] public ref string SignatureText2 { get { return ref Palette; } }
        [UnscopedRef] public ref string SignatureText3 { get { return ref Layout; } }
        [UnscopedRef] public ref bool ShowSignatureGroup1 { get { return ref SaveLayout; } }
        [UnscopedRef] public ref bool ShowSignatureGroup2 { get { return ref RestoreLayout; } }
        [UnscopedRef] public ref bool ShowSignatureGroup3 { get { return ref Animate; } }
        /// <summary>
        /// This second list starts again at Name, so each name here shares its field with the name
        /// at the same position above. For example, ItemCount and VisibleColumnCount are both
        /// FontSize.
        /// </summary>
        [UnscopedRef] public ref string Title { get { return ref Name; } }
        [UnscopedRef] public ref int ItemCount { get { return ref FontSize; } }
        [UnscopedRef] public ref bool ContentOption1 { get { return ref ShowToolbar; } }
        [UnscopedRef] public ref bool ContentOption2 { get { return ref ShowStatusBar; } }
        [UnscopedRef] public ref bool ContentOption3 { get { return ref ShowMenu; } }
        [UnscopedRef] public ref bool ContentOption4 { get { return ref ShowGrid; } }
        [UnscopedRef] public ref bool GeneralOption1 { get { return ref ShowFilter; } }
        [UnscopedRef] public ref bool GeneralOption2 { get { return ref ShowGroup; } }
        [UnscopedRef] public ref bool GeneralOption3 { get { return ref ShowFooter; } }
        [UnscopedRef] public ref bool GeneralOption4 { get { return ref ShowHeader; } }
        [UnscopedRef] public ref bool GeneralOption5 { get { return ref ShowIndicator; } }
        [UnscopedRef] public ref bool LayoutOption1 { get { return ref AllowEdit; } }
        [UnscopedRef] public ref bool LayoutOption2 { get { return ref AllowDelete; } }
        [UnscopedRef] public ref bool LayoutOption3 { get { return ref AllowInsert; } }
        [UnscopedRef] public ref bool LayoutOption4 { get { return ref AllowExport; } }
        [UnscopedRef] public ref bool LayoutOption5 { get { return ref AllowPrint; } }
        [UnscopedRef] public ref bool LayoutOption6 { get { return ref AllowSort; } }
        [UnscopedRef] public ref bool StyleOption1 { get { return ref AutoRefresh; } }
        [UnscopedRef] public ref bool StyleOption2 { get { return ref ConfirmDelete; } }
        [UnscopedRef] public ref bool StyleOption3 { get { return ref ConfirmSave; } }
        [UnscopedRef] public ref bool StyleOption4 { get { return ref ShowPreview; } }
        [UnscopedRef] public ref bool ExtraOption1 { get { return ref ShowHints; } }
        [UnscopedRef] public ref bool ExtraOption2 { get { return ref ShowIcons; } }
        [UnscopedRef] public ref string CaptionText1 { get { return ref DateFormat; } }
        [UnscopedRef] public ref string CaptionText2 { get { return ref NumberFormat; } }
        [UnscopedRef] public ref bool FilterOption1 { get { return ref UseSkins; } }
        [UnscopedRef] public ref string FilterText1 { get { return ref SkinName; } }
        [UnscopedRef] public ref string FilterText2 { get { return ref Palette; } }
        [UnscopedRef] public ref string FilterText3 { get { return ref Layout; } }
        [UnscopedRef] public ref bool FilterOption2 { get { return ref SaveLayout; } }
        [UnscopedRef] public ref bool FilterOption3 { get { return ref RestoreLayout; } }
        [UnscopedRef] public ref bool FilterOption4 { get { return ref Animate; } }
    }

    /// <summary>
    /// Held as Export.Archive; Format is read with a table default.
    /// </summary>
    public struct TitleSetting
    {
        public string Format;
    }

    /// <summary>
    /// Held as Xml; Indent defaults to true.
    /// </summary>
    public struct LockFlag
    {
        public bool Indent;
    }

    /// <summary>
    /// Held as Processing. HeaderFontName is Source, BodyFontName is Target, LogoPath is Filter,
    /// and PageSetting1 to PageSetting4 are Left, Top, Width and Height.
    /// </summary>
    public struct ProcessingSettings
    {
        public string Source;
        public string Target;
        public bool Enabled;
        public bool AutoStart;
        public bool Confirm;
        public bool ShowProgress;
        public string Filter;
        public int Left;
        public int Top;
        public int Width;
        public int Height;
        public AdvancedFlags Advanced;

        [UnscopedRef] public ref string HeaderFontName { get { return ref Source; } }
        [UnscopedRef] public ref string BodyFontName { get { return ref Target; } }
        [UnscopedRef] public ref bool UseLogo { get { return ref Enabled; } }
        [UnscopedRef] public ref bool ShowOption1 { get { return ref AutoStart; } }
        [UnscopedRef] public ref bool ShowOption2 { get { return ref Confirm; } }
        [UnscopedRef] public ref bool ShowOption3 { get { return ref ShowProgress; } }
        [UnscopedRef] public ref string LogoPath { get { return ref Filter; } }
        [UnscopedRef] public ref int PageSetting1 { get { return ref Left; } }
        [UnscopedRef] public ref int PageSetting2 { get { return ref Top; } }
        [UnscopedRef] public ref int PageSetting3 { get { return ref Width; } }
        [UnscopedRef] public ref int PageSetting4 { get { return ref Height; } }
        [UnscopedRef] public ref AdvancedFlags Options { get { return ref Advanced; } }
    }

    public struct ProductSettings
    {
        /// <summary>
        /// Held as Product. Name, Edition, LicenseKey and IsDemo are read on Load but not written
        /// by Save.
        /// </summary>
        public string Name;
        public string Edition;
        public string LicenseKey;
        public int Users;
        public int Modules;
        public int Days;
        public int Build;
        public ProductTypeEnumType ProductType;
        public long Serial;
        public bool IsDemo;

        [UnscopedRef] public ref string sqt { get { return ref Name; } }
        [UnscopedRef] public ref int sqw { get { return ref Users; } }
        [UnscopedRef] public ref int sqx { get { return ref Modules; } }
        [UnscopedRef] public ref int sqy { get { return ref Days; } }
        [UnscopedRef] public ref int sqz { get { return ref Build; } }
        [UnscopedRef] public ref ProductTypeEnumType sra { get { return ref ProductType; } }
        [UnscopedRef] public ref string Title { get { return ref Name; } }
        [UnscopedRef] public ref ProductTypeEnumType Type { get { return ref ProductType; } }
        /// <summary>
        /// DbMajor, DbMinor, DbBuild and DbRevision are Users, Modules, Days and Build, so those
        /// four numbers carry both meanings.
        /// </summary>
        [UnscopedRef] public ref int DbMajor { get { return ref Users; } }
        [UnscopedRef] public ref int DbMinor { get { return ref Modules; } }
        [UnscopedRef] public ref int DbBuild { get { return ref Days; } }
        [UnscopedRef] public ref int DbRevision { get { return ref Build; } }
        /// <summary>
        /// InstallDate is not stored by Load or Save; UserSettings.InstalledOn reaches it.
        /// </summary>
        public long InstallDate;
    }

    /// <summary>
    /// Held as Client.Trial. Days defaults to 30 and Counter to 0. User and Host are references to
    /// Title and Message, and Start to StartDate.
    /// </summary>
    public struct TrialSettings
    {
        public bool Enabled;
        public string Title;
        public string Message;
        public long Days;
        public long StartDate;
        public long Counter;

        [UnscopedRef] public ref string User { get { return ref Title; } }
        [UnscopedRef] public ref string Host { get { return ref Message; } }
        [UnscopedRef] public ref long Start { get { return ref StartDate; } }
    }

    /// <summary>
    /// Held as ValidationState. Slot defaults to -1 on Load.
    /// </summary>
    public struct UpdatePaths
    {
        public string HardwareId;
        public string MachineName;
        public int Slot;
        public int Checksum;
        public int Flags;
        public int Mode;
        public long LastCheck;
        public bool IsValid;
        public bool IsChecked;
        public int Retries;
        public bool IsLocked;

        [UnscopedRef] public ref string srj { get { return ref HardwareId; } }
        [UnscopedRef] public ref int srl { get { return ref Slot; } }
        [UnscopedRef] public ref int srm { get { return ref Checksum; } }
        [UnscopedRef] public ref int srn { get { return ref Flags; } }
        [UnscopedRef] public ref bool srq { get { return ref IsValid; } }
        [UnscopedRef] public ref bool srr { get { return ref IsChecked; } }
        [UnscopedRef] public ref int srs { get { return ref Retries; } }
        [UnscopedRef] public ref bool srt { get { return ref IsLocked; } }
        /// <summary>
        /// HardwareId is also ProductCode and SerialNumber, MachineName is Signature, and LastCheck
        /// is ExpiryDate. Slot is also StaticConnections, PageLimit and MaxRecords.
        /// </summary>
        [UnscopedRef] public ref string ProductCode { get { return ref HardwareId; } }
        [UnscopedRef] public ref string SerialNumber { get { return ref HardwareId; } }
        [UnscopedRef] public ref string Signature { get { return ref MachineName; } }
        [UnscopedRef] public ref long ExpiryDate { get { return ref LastCheck; } }
        [UnscopedRef] public ref int StaticConnections { get { return ref Slot; } }
        [UnscopedRef] public ref int RemoteConnections { get { return ref Checksum; } }
        [UnscopedRef] public ref int DynamicConnections { get { return ref Flags; } }
        [UnscopedRef] public ref bool IsTrial { get { return ref IsChecked; } }
        [UnscopedRef] public ref int DaysLeft { get { return ref Retries; } }
        [UnscopedRef] public ref int PageLimit { get { return ref Slot; } }
        [UnscopedRef] public ref int MaxRecords { get { return ref Slot; } }
        /// <summary>
        /// Key reaches Product.LicenseKey in the static Settings.
        /// </summary>
        public ref string Key { get { return ref AppConfig.Settings.Product.LicenseKey; } }
        /// <summary>
        /// Of the fields below, only Name, NameLength, Height and Width are loaded and saved, under
        /// plain key names.
        /// </summary>
        public bool IsValidated;
        public bool IsVerified;
        public bool IsOffline;
        public bool ModuleExists;
        public bool Registered;
        public string CompanyName;
        public int ActiveLimit;
        public string Name;
        public int NameLength;
        public int Height;
        public int Width;
    }

    /// <summary>
    /// Held as Client.View, and reached also as Client.Credentials, Client.Proxy and
    /// OptionSet.Proxy. Port defaults to 3000.
    /// </summary>
    public struct ViewOptions
    {
        public bool Enabled;
        public string Host;
        public int Port;
        public string User;
        public string Password;

        [UnscopedRef] public ref bool sru { get { return ref Enabled; } }
        [UnscopedRef] public ref string srv { get { return ref Host; } }
        [UnscopedRef] public ref int srw { get { return ref Port; } }
        [UnscopedRef] public ref string srx { get { return ref User; } }
        [UnscopedRef] public ref string sry { get { return ref Password; } }
        /// <summary>
        /// Secure is a reference to Enabled and Timeout to Port.
        /// </summary>
        [UnscopedRef] public ref bool Secure { get { return ref Enabled; } }
        [UnscopedRef] public ref int Timeout { get { return ref Port; } }
    }

    /// <summary>
    /// Held as Zip. Format shares its key name and default with Export.Archive.Format.
    /// </summary>
    public struct ResourceNames
    {
        public string Path;
        public string Format;

        [UnscopedRef] public ref string srz { get { return ref Path; } }
    }

    /// <summary>
    /// Held as Tcp and reached also as Backup. Port is held as a string.
    /// </summary>
    public struct ServiceNames
    {
        public string Address;
        public string Port;
        public string User;
        public string Password;
        public string Domain;
        public string Certificate;
        public string Key;
        public string Proxy;

        [UnscopedRef] public ref string ssb { get { return ref Address; } }
        [UnscopedRef] public ref string ssg { get { return ref Certificate; } }
        [UnscopedRef] public ref string ssh { get { return ref Key; } }
        /// <summary>
        /// Mode is Address, LocalFolder is Certificate and LocalFile is Key.
        /// </summary>
        [UnscopedRef] public ref string Mode { get { return ref Address; } }
        [UnscopedRef] public ref string LocalFolder { get { return ref Certificate; } }
        [UnscopedRef] public ref string LocalFile { get { return ref Key; } }
        /// <summary>
        /// NetworkFolder, NetworkName and NetworkFile are not stored by Load or Save.
        /// </summary>
        public string NetworkFolder;
        public string NetworkName;
        public string NetworkFile;
        public int ReportCount;
        public string ReportPath;
    }

    /// <summary>
    /// Held as Closing.Flags. ConfirmExit defaults to true and Minimize to false.
    /// </summary>
    public struct ToggleFlags
    {
        public bool ConfirmExit;
        public bool Minimize;

        [UnscopedRef] public ref bool ssj { get { return ref ConfirmExit; } }
        [UnscopedRef] public ref bool ssk { get { return ref Minimize; } }
    }

    /// <summary>
    /// Held as SessionState and filled at run time; Load and Save do not touch it.
    /// </summary>
    public struct SettingsBundle
    {
        public ActivationFlags Activation;
        public LicenseData License;
        public ProductInfo Product;
        public TimingValues Timing;

        [UnscopedRef] public ref ActivationFlags ssl { get { return ref Activation; } }
        [UnscopedRef] public ref LicenseData ssm { get { return ref License; } }
        [UnscopedRef] public ref ProductInfo ssn { get { return ref Product; } }
        [UnscopedRef] public ref TimingValues sso { get { return ref Timing; } }
        /// <summary>
        /// Current, Main, MainShell, Shell, Manager and Services all name Product, and Totals names
        /// Timing.
        /// </summary>
        [UnscopedRef] public ref ProductInfo Current { get { return ref Product; } }
        [UnscopedRef] public ref ProductInfo Main { get { return ref Product; } }
        [UnscopedRef] public ref ProductInfo MainShell { get { return ref Product; } }
        [UnscopedRef] public ref ProductInfo Shell { get { return ref Product; } }
        [UnscopedRef] public ref ProductInfo Manager { get { return ref Product; } }
        [UnscopedRef] public ref ProductInfo Services { get { return ref Product; } }
        [UnscopedRef] public ref TimingValues Totals { get { return ref Timing; } }
        /// <summary>
        /// Local is a reference to Machine, declared below.
        /// </summary>
        [UnscopedRef] public ref MachineInfo Local { get { return ref Machine; } }
        public CommandLineSwitches CommandLine;
        public MachineInfo Machine;
        public SessionOptions Options;
        public SessionFlags State;
        public SessionCache Cache;
        /// <summary>
        /// AccessCode works on this value's own Machine, while DirectoryPaths.AccessCode goes
        /// through the static Settings. They reach the same storage only when used on
        /// Settings.SessionState itself.
        /// </summary>
        public string AccessCode { get { return Machine.AccessCode; } set { Machine.AccessCode = value; } }
        // The screen the program runs on.
        public Screen Desktop { get { return Screen.PrimaryScreen; } }
    }

    /// <summary>
    /// Held as Export.SqlInsert. Every flag defaults to true on Load.
    /// </summary>
    public struct NotificationFlags
    {
        public bool IncludeColumns;
        public bool IncludeSchema;
        public bool IncludeNulls;
        public bool IncludeIdentity;
        public bool UseTransactions;
        public bool QuoteNames;
        public bool BatchMode;
        public bool DropExisting;
        public bool CreateTable;
    }

    /// <summary>
    /// Held as Export.TableCompare. Timeout defaults to 30 and IgnoreCase to false.
    /// </summary>
    public struct SecurityOptions
    {
        public string Source;
        public string Target;
        public int Timeout;
        public bool IgnoreCase;
    }

    /// <summary>
    /// Held as Closing; stc is a reference to Flags.
    /// </summary>
    public struct InnerToggles
    {
        public ToggleFlags Flags;

        [UnscopedRef] public ref ToggleFlags stc { get { return ref Flags; } }
    }

    /// <summary>
    /// Held as SessionState.Timing and not stored by Load or Save. ItemCount is a reference to
    /// Interval.
    /// </summary>
    public struct TimingValues
    {
        public string Name;
        public int Start;
        public int End;
        public int Interval;
        public int Delay;
        public int Retries;
        public long Ticks;
        public int Count;
        public string Format;
        public string Zone;

        [UnscopedRef] public ref string std { get { return ref Name; } }
        [UnscopedRef] public ref int ste { get { return ref Start; } }
        [UnscopedRef] public ref int stf { get { return ref End; } }
        [UnscopedRef] public ref int stg { get { return ref Interval; } }
        [UnscopedRef] public ref int sth { get { return ref Delay; } }
        [UnscopedRef] public ref int sti { get { return ref Retries; } }
        [UnscopedRef] public ref long stj { get { return ref Ticks; } }
        [UnscopedRef] public ref string stl { get { return ref Format; } }
        [UnscopedRef] public ref string stm { get { return ref Zone; } }
        [UnscopedRef] public ref int ItemCount { get { return ref Interval; } }
    }

    /// <summary>
    /// Held as Client. Enabled and the Trial, View and Flags groups are loaded from three sections.
    /// </summary>
    public struct ClientSettings
    {
        public bool Enabled;
        public ViewOptions View;
        public FlagSettings Flags;
        public TrialSettings Trial;

        [UnscopedRef] public ref ViewOptions sto { get { return ref View; } }
        /// <summary>
        /// UseCredentials is a reference to Enabled. Credentials and Proxy are both View,
        /// Subscription is Trial and Display is Flags.
        /// </summary>
        [UnscopedRef] public ref bool UseCredentials { get { return ref Enabled; } }
        [UnscopedRef] public ref ViewOptions Credentials { get { return ref View; } }
        [UnscopedRef] public ref ViewOptions Proxy { get { return ref View; } }
        [UnscopedRef] public ref TrialSettings Subscription { get { return ref Trial; } }
        [UnscopedRef] public ref FlagSettings Display { get { return ref Flags; } }
        /// <summary>
        /// Updates reaches Update in the static Settings.
        /// </summary>
        public ref UpdateSettings Updates { get { return ref AppConfig.Settings.Update; } }
    }

    /// <summary>
    /// The start switches (Program.cs sets them from the command line).
    /// </summary>
    public struct CommandLineSwitches
    {
        public bool Invisible;
        public bool SafeMode;
        public bool ShowSettings;
        public bool RunScripts;
        public bool InstallModules;
        public bool Unattended;
        public bool ShowSplash;
        public string Language;
    }

    /// <summary>
    /// The machine and program the session runs on (Program.cs fills it at start).
    /// </summary>
    public struct MachineInfo
    {
        public string ExeFileName;
        public string ExeName;
        // Kept in the session's licence data, where the screens read them as sda, sdk and sdo.
        public ref bool Registered { get { return ref AppConfig.Settings.SessionState.License.IsValid; } }
        public ref string MachineName { get { return ref AppConfig.Settings.SessionState.License.Address; } }
        public ref string Address { get { return ref AppConfig.Settings.SessionState.License.Phone; } }
        /// <summary>
        /// UserDomain and the fields after it are plain fields of this value.
        /// </summary>
        public string UserDomain;
        public string AccountInfo;
        public string UserName;
        public string DataFolder;
        public string TempFolder;
        public string UpdateNotice;
        public string AccessCode;
    }

    public struct SessionOptions
    {
        public bool SkipSync;
    }

    public struct SessionFlags
    {
        public bool Dirty;
    }

    public struct SessionCache
    {
        /// <summary>
        /// The table is static, so every SessionCache value, including copies made along with the
        /// enclosing structs, shares one Hashtable.
        /// </summary>
        private static System.Collections.Hashtable lookups = new System.Collections.Hashtable();
        public System.Collections.Hashtable Lookups { get { return lookups; } }
    }

    public struct FeatureSwitches
    {
        /// <summary>
        /// FeatureSwitches is not stored by Load or Save.
        /// </summary>
        public bool RequireLogin;
        public bool ShowReports;
        public bool SplashScreen;
    }

    public struct ImportOptions
    {
        public bool Enabled;
    }

    public struct WindowOptions
    {
        public bool RememberPosition;
        public bool RememberSize;
    }

    public struct PreviewSettings
    {
        /// <summary>
        /// Held as Preview; its options are kept under plain key names by Load and Save.
        /// </summary>
        public PreviewOptions Options;
    }

    public struct PreviewOptions
    {
        public string Mode;
        public string Caption;
        public bool Extra;
        public string FormatOne;
        public string FormatTwo;
        public string FormatThree;
        public bool OptionOne;
        public bool OptionTwo;
        public bool OptionThree;
        public bool OptionFour;
    }

    public struct DocumentSettings
    {
        /// <summary>
        /// InstallPath reaches Folders.InstallPath in the static Settings. The eight options are
        /// strings loaded with ReadText.
        /// </summary>
        public ref string InstallPath { get { return ref AppConfig.Settings.Folders.InstallPath; } }
        public string OptionOne;
        public string OptionTwo;
        public string OptionThree;
        public string OptionFour;
        public string OptionFive;
        public string OptionSix;
        public string OptionSeven;
        public string OptionEight;
    }

    public struct PrintingSettings
    {
        /// <summary>
        /// Printing and its label values are not stored by Load or Save.
        /// </summary>
        public LabelSettings Labels;
    }

    public struct LabelSettings
    {
        public string SizeMode;
        public string PresetSize;
        public int CustomWidth;
        public int CustomHeight;
        public int CustomSpacing;
    }

    public struct ActionSettings
    {
        /// <summary>
        /// Held as Actions. Action and ActionValue are read with ReadText, and the three flags
        /// default to false.
        /// </summary>
        public string Action;
        public string ActionValue;
        public bool ActionEnabled;
        public bool SizeOption;
        public bool PluginEnabled;
    }

    public struct GeneralSettings
    {
        /// <summary>
        /// Held as General and not stored by Load or Save.
        /// </summary>
        public bool ShowActions;
    }

    public struct FlagPair
    {
        /// <summary>
        /// Held as Flags; both default to false on Load.
        /// </summary>
        public bool FlagOne;
        public bool FlagTwo;
    }

    public struct SyncNotifications
    {
        /// <summary>
        /// Held as Sync. Connected is not stored by Load or Save.
        /// </summary>
        public bool Sound;
        public bool Email;
        public bool Popup;
        public string Status;
        public bool Connected;
    }

    public struct ApplicationSettings
    {
        /// <summary>
        /// Held as Application and not stored by Load or Save.
        /// </summary>
        public string CompanyCodeOfClient;
        public string SetDirectory;
    }

    public struct PreferenceSettings
    {
        /// <summary>
        /// Held as Preferences and not stored by Load or Save.
        /// </summary>
        public GridPreferences Grid;
    }

    public struct GridPreferences
    {
        public string LayoutMode;
    }

    public struct PrintSettings
    {
        /// <summary>
        /// Held as PrintOptions and not stored by Load or Save.
        /// </summary>
        public bool PrintPageNo;
        public bool PrintDate;
        public bool PrintLogo;
        public string PrintLogoPath;
    }

    public struct PagingSettings
    {
        /// <summary>
        /// Held as Paging and not stored by Load or Save.
        /// </summary>
        public int RowLimit;
    }

    public struct LicenseState
    {
        /// <summary>
        /// Held as LicenseInfo and not stored by Load or Save.
        /// </summary>
        public LicenseHolder Current;
    }

    public struct LicenseHolder
    {
        public bool IsOverride;
        public string UserFullName;
        public string UserName;
    }

    public struct BarcodeLayout
    {
        /// <summary>
        /// Held as Export.Barcode and not stored by Load or Save.
        /// </summary>
        public int FirstFieldLength;
        public int SecondFieldLength;
        public int ThirdFieldLength;
        public string OutputMode;
        public string Separator;
    }

    /// <summary>
    /// The members take the default numbers, 0 for Ultimate through 6 for None, and the file stores
    /// that number. Load clamps it through the bounds of Enum.GetValues, so a member added at the
    /// end widens the accepted range, and reordering members changes which member a saved number
    /// means.
    /// </summary>
    public enum ProductTypeEnumType
    {
        Ultimate,
        Professional,
        Enterprise,
        Full,
        Standard,
        Basic,
        None
    }
}
