/*
 * Writes leveled log lines to a file through one shared logger object, clamps numbers to a range,
 * and runs directory searches whose attributes fill a DataTable. FileLogger keeps a static
 * instance: Open and OpenWith reuse and reconfigure it, Create and CreateWith replace it, and
 * every entry goes through WriteEntry, which filters by level, can switch to a dated file name,
 * and appends under a lock. DirectoryQuery builds a per-object column map from a static default
 * table plus per-kind overrides from AppConfig and adds matching columns to Results. SearchAll or
 * SearchChildren then binds according to the auth-mode string, copies matching attributes into
 * rows and reports progress through an optional callback. Host, port, base path, credentials and
 * filter are read only when a search starts, so the setters must run before it.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.DirectoryServices;
using System.Drawing;
using System.IO;
using System.Threading;

/// <summary>
/// Callers get an object only through the static factories, and all of them share the static
/// instance, so OpenWith from any caller reconfigures the logger every other holder of the
/// reference writes through.
/// </summary>
public sealed class FileLogger
{
    /// <summary>
    /// WriteEntry compares these values by their underlying numbers, None = 0 up to Fatal = 6, so
    /// reordering the members changes which entries are kept.
    /// </summary>
    public enum LogLevel
    {
        None,
        Debug,
        Trace,
        Information,
        Warning,
        Error,
        Fatal
    }

    /// <summary>
    /// When true, the first write of each local day rewrites filePath to a dated name built from
    /// fileName, and later writes that day append to that file.
    /// </summary>
    private bool rollDaily = false;
    private bool includeTimestamp = false;
    private static FileLogger instance;
    private readonly string defaultPath = "logs" + System.IO.Path.DirectorySeparatorChar + "eis.log";
    /// <summary>
    /// Information is the default threshold, so Debug and Trace entries are dropped until SetLevel
    /// or ParseLevel lowers it.
    /// </summary>
    private FileLogger.LogLevel level = FileLogger.LogLevel.Information;
    /// <summary>
    /// Holds the last yyyyMMdd stamp applied to filePath; it starts empty, so the first write with
    /// daily rolling on always renames.
    /// </summary>
    private string currentDate = String.Empty;
    /// <summary>
    /// Holds the full path given to SetFilePath, even though the parameter is called dir, and after
    /// a roll holds the dated path instead.
    /// </summary>
    private string filePath = String.Empty;
    /// <summary>
    /// Keeps the last segment of the path set by SetFilePath, so each dated name is built from the
    /// base name and not from the previous dated name.
    /// </summary>
    private string fileName = String.Empty;

    private FileLogger()
    {
        filePath = String.Empty;
    }
    /// <summary>
    /// Returns the existing shared object and constructs one only when none exists yet, so earlier
    /// settings such as rollDaily carry over.
    /// </summary>
    private static FileLogger GetInstance()
    {
        if (instance == null) instance = new FileLogger();
        return instance;
    }
    /// <summary>
    /// Always replaces the shared object, discarding the previous level, timestamp flag, rolling
    /// flag and current date stamp.
    /// </summary>
    private static FileLogger CreateInstance()
    {
        instance = new FileLogger();
        return instance;
    }
    /// <summary>
    /// Uses Information level without timestamps and leaves the rollDaily setting of an existing
    /// instance as it was.
    /// </summary>
    public static FileLogger Open(string dir)
    {
        return OpenWith(dir, FileLogger.LogLevel.Information, false);
    }
    public static FileLogger Create(string dir)
    {
        return CreateWith(dir, FileLogger.LogLevel.Information, false);
    }

    /// <summary>
    /// SetFilePath runs first and throws on an empty string, so on that failure the level and
    /// timestamp flag stay as they were.
    /// </summary>
    public static FileLogger OpenWith(string dir, FileLogger.LogLevel logLevel, bool timestamp)
    {
        instance = GetInstance();
        instance.SetFilePath(dir);
        instance.SetLevel(logLevel);
        instance.SetIncludeTimestamp(timestamp);
        return instance;
    }
    /// <summary>
    /// Same sequence as OpenWith, but on a fresh object, so callers that still hold the previous
    /// instance keep writing with its own settings.
    /// </summary>
    public static FileLogger CreateWith(string dir, FileLogger.LogLevel logLevel, bool timestamp)
    {
        instance = CreateInstance();
        instance.SetFilePath(dir);
        instance.SetLevel(logLevel);
        instance.SetIncludeTimestamp(timestamp);
        return instance;
    }
    /// <summary>
    /// Deletes the current filePath, which after a daily roll is the dated file rather than the
    /// configured one; any exception is turned into false.
    /// </summary>
    public bool DeleteFile()
    {
        try
        {
            File.Delete(filePath);
            return true;
        }
        catch
        {
            return false;
        }
    }

    public string GetFilePath()
    {
        return filePath;
    }

    /// <summary>
    /// Only the empty string is rejected. The value is a file path: for example "log\\eis" gives
    /// fileName "eis", and the roll step later takes the directory part "log" from it.
    /// </summary>
    public void SetFilePath(string dir)
    {
        if(dir == String.Empty)
            throw new Exception("Log directory is not specified.");
        filePath = dir;
        fileName = System.IO.Path.GetFileName(filePath);
    }

    public string GetFileName()
    {
        return fileName;
    }

    public void SetLevel(FileLogger.LogLevel logLevel)
    {
        level = logLevel;
    }
    /// <summary>
    /// Matching is exact and case-sensitive, "ALL" maps to Debug just like "DEBUG", and no name
    /// selects Trace, Warning or Fatal. The method both sets the level and returns it.
    /// </summary>
    public FileLogger.LogLevel ParseLevel(string name)
    {
        switch (name)
        {
            case "NONE":
                level = FileLogger.LogLevel.None;
                break;
            case "ERROR":
                level = FileLogger.LogLevel.Error;
                break;
            case "INFO":
                level = FileLogger.LogLevel.Information;
                break;
            case "DEBUG":
                level = FileLogger.LogLevel.Debug;
                break;
            case "ALL":
                level = FileLogger.LogLevel.Debug;
                break;
            default:
                // The warning goes through Error while the old level is still in force, so it is
                // written only if that level lets Error entries through; with no file path set,
                // WriteEntry throws here instead.
                Error(String.Format("Warning: {0} is unknown log level, Log level will set the Information.", name));
                level = FileLogger.LogLevel.Information;
                break;
        }
        return level;
    }
    public bool IsRollDaily()
    {
        return rollDaily;
    }
    public void SetRollDaily(bool value)
    {
        rollDaily = value;
    }
    public void SetIncludeTimestamp(bool value)
    {
        includeTimestamp = value;
    }

    /// <summary>
    /// Each call filters by level, then under a lock picks a label, rolls the file name if needed,
    /// opens the file for append, writes one line and closes it, so no file handle stays open
    /// between entries.
    /// </summary>
    public void WriteEntry(FileLogger.LogLevel entryLevel, string message)
    {
        // Entries below the configured level are dropped, and None is never written. Order runs
        // Debug < Trace < Information < Warning < Error < Fatal, so level Error keeps only Error and
        // Fatal, and level Warning keeps Warning, Error and Fatal. Level None writes nothing.
        if (entryLevel == FileLogger.LogLevel.None || level == FileLogger.LogLevel.None || entryLevel < level)
            return;

        // This check sits outside the try block, so a missing path reaches the caller as an
        // exception, while failures during the write are swallowed below.
        if (filePath == String.Empty)
            throw new Exception("Log directory is not specified.");

        // The lock is taken on the logger object, so it orders writes only among threads that
        // share this same instance; objects made by CreateWith each have their own lock.
        Monitor.Enter(this);
        try
        {
            string label = String.Empty;
            switch (entryLevel)
            {
                case FileLogger.LogLevel.Debug:
                    label = "DEBUG";
                    break;
                case FileLogger.LogLevel.Trace:
                    label = "TRACE";
                    break;
                case FileLogger.LogLevel.Information:
                    label = "INFO";
                    break;
                case FileLogger.LogLevel.Warning:
                    label = "WARNING";
                    break;
                case FileLogger.LogLevel.Error:
                    label = "ERROR";
                    break;
                case FileLogger.LogLevel.Fatal:
                    label = "FATAL";
                    break;
                default:
                    label = "UNKNOWN";
                    break;
            }

            // With filePath "logs\app.log", fileName "app.log" and today's stamp S, the new path
            // is "logs\app.S": the directory of the current path plus the base name, a dot and the
            // stamp, with the extension dropped.
            if (rollDaily && currentDate != GetDateStamp())
            {
                currentDate = GetDateStamp();
                filePath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(filePath), String.Format("{0}.{1}", System.IO.Path.GetFileNameWithoutExtension(fileName), currentDate));
            }
            
            // AppendText creates the file when it is missing but not its directory, so a missing
            // directory raises an exception that the catch below swallows and the entry is lost.
            System.IO.StreamWriter writer = System.IO.File.AppendText(filePath);
            // With timestamps on, the line reads "[yyyy/MM/dd HH:mm:ss] ERROR: text" in local
            // time; otherwise it is just "ERROR: text".
            if (includeTimestamp)
                message = String.Format("[{0}] {1}: {2}", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), label, message);
            else
                message = label + ": " + message;

            writer.WriteLine(message);
            writer.Flush();
            writer.Close();
        }
        catch
        {
            // log has to be succeeded no matter what
        }
        finally
        {
            // Releasing in finally keeps the lock balanced even when the label, roll or write step
            // throws.
            Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Each helper only fixes the entry level, so the threshold and file rules of WriteEntry apply
    /// unchanged.
    /// </summary>
    public void Debug(string message)
    {
        this.WriteEntry(FileLogger.LogLevel.Debug, message);
    }
    public void Trace(string message)
    {
        this.WriteEntry(FileLogger.LogLevel.Trace, message);
    }
    public void Info(string message)
    {
        this.WriteEntry(FileLogger.LogLevel.Information, message);
    }
    /// <summary>
    /// Forwards to Info, so it shares its level.
    /// </summary>
    public void wdklogInformation(string message) { Info(message); }
    public void Warn(string message)
    {
        this.WriteEntry(FileLogger.LogLevel.Warning, message);
    }
    /// <summary>
    /// Forwards to Warn, so it shares its level.
    /// </summary>
    public void wdklogWarning(string message) { Warn(message); }
    public void Error(string message)
    {
        this.WriteEntry(FileLogger.LogLevel.Error, message);
    }
    public void Fatal(string message)
    {
        this.WriteEntry(FileLogger.LogLevel.Fatal, message);
    }

    /// <summary>
    /// Uses the local clock, so the daily roll happens at local midnight.
    /// </summary>
    private string GetDateStamp()
    {
        return DateTime.Now.ToString("yyyyMMdd");
    }
    /// <summary>
    /// Opens the shared logger at "log\\eis" with level Error and timestamps, so of the four
    /// entries only the Error and Fatal ones reach the file; it returns true whatever happens to
    /// the writes.
    /// </summary>
    public static bool ConfigureLogger()
    {
        FileLogger lg = FileLogger.OpenWith("log\\eis", FileLogger.LogLevel.Error, true);
        lg.WriteEntry(FileLogger.LogLevel.Debug, "LOG LEVEL is Information");
        lg.WriteEntry(FileLogger.LogLevel.Trace, "LOG LEVEL is Error");
        lg.WriteEntry(FileLogger.LogLevel.Error, "LOG LEVEL is Trace");
        lg.WriteEntry(FileLogger.LogLevel.Fatal, "LOG LEVEL is Debug");
        return true;
    }
}    

/// <summary>
/// Clamp checks the lower bound before the upper one, so when minval is greater than maxval the
/// result is maxval: Clamp(5, 10, 3) first becomes 10, then 3.
/// </summary>
public static class MathHelper
{
    public static int Clamp(int value, int minval, int maxval)
    {
        if(value < minval)
            value = minval;
        if(value > maxval)
            value = maxval;
        return value;
    }
    public static decimal Clamp(decimal amt, decimal minval, decimal maxval)
    {
        if(amt < minval)
            amt = minval;
        if(amt > maxval)
            amt = maxval;
        return amt;
    }
}

/// <summary>
/// One object serves one search kind. Results keeps its columns across searches, and each search
/// clears only the rows before filling them again.
/// </summary>
sealed class DirectoryQuery
{
    public enum NameOrder
    {
        FirstSecond,
        SecondFirst
    }

    public enum SearchKind
    {
        Contact,
        User,
        Computer,
        Group
    }

    /// <summary>
    /// Called with the entries processed so far, the total, and the table being filled; setting
    /// cancel to true stops the loop after the current entry.
    /// </summary>
    public delegate void ProgressHandler(int current, int total, DataTable table, ref bool cancel);

    /// <summary>
    /// The index of the chosen string decides how a search binds, with index 0 as the constructor
    /// default; GetAuthMode is compared to these entries by exact string equality.
    /// </summary>
    public static readonly string[] AuthenticationModes = new string[]{"WinNT", "LDAP", "NDS", "NWCOMPAT", "OpenDsObject"};

    /// <summary>
    /// Set once in the constructor; it picks both the column map and the kind-specific filter and
    /// name handling during searches.
    /// </summary>
    private SearchKind mSearchKind;
    /// <summary>
    /// Reset to false when a search starts and set to true only when that search finishes without
    /// an exception, including when the callback cancels it.
    /// </summary>
    public bool succeeded;
    public DataTable Results;
    /// <summary>
    /// Each row pairs a Results column name (index 0) with a directory attribute name (index 1). It
    /// is a copy, so overrides never change the static maps.
    /// </summary>
    private String[,] mColumns;
    private string[] propertylist;
    private ProgressHandler mSearchStatusCb;

    // Column definition
    public static readonly string[,] ContactMap = {
                    {"GWID", "SN"},
                    {"GWNAME", "title"},
                    {"GWEMPID", "employeeType"},
                    {"GWFIRSTNAME", "givenName"},
                    {"GWADUSRDN", "distinguishedName"},
                    {"GWADPOBJID", "objectGUID"},
                    {"GWADTITLE", "title"},
                    {"GWADDEPT", "department"},
                    {"GWADGOVLOC", "physicalDeliveryOfficeName"},
                    {"GWADREGION", "company"},
                    {"GWADGNCLSLOC", "l"},
                    {"GWADCOUNTRY", "c"},
                    {"GWADEMAIL", "mail"},
                    {"GWADREPGO", StringTable.nmb(-1734303183)},
                    {StringTable.nmb(-1734011917), StringTable.nmb(-1734304734)}};
    /// <summary>
    /// Same two-column layout as ContactMap: result column name first, directory attribute second.
    /// LoadMap copies these maps and never changes them.
    /// </summary>
    public static readonly string[,] UserMap = {
                    {StringTable.nmb(-1733906478), StringTable.nmb(-1733444571)},
                    {StringTable.nmb(-1733906605), StringTable.nmb(-1734304709)},
                    {StringTable.nmb(-1733909610), StringTable.nmb(-1734304757)},
                    {"GWADEMAIL", "mail"},
                    {"GWADREPGO", StringTable.nmb(-1734303183)}};
    public static readonly string[,] ComputerMap = {
                    {StringTable.nmb(-1734009875), StringTable.nmb(-1733444597)},
                    {StringTable.nmb(-1733906881), StringTable.nmb(-1733444586)},
                    {StringTable.nmb(-1733824841), StringTable.nmb(-1734303021)},
                    {StringTable.nmb(-1734009912), StringTable.nmb(-1734303193)},
                    {"GWADEMAIL", "mail"},
                    {"GWADREPGO", StringTable.nmb(-1734303183)}};
    public static readonly string[,] GroupMap = {
                    {StringTable.nmb(-1733906839), StringTable.nmb(-1734303110)},
                    {StringTable.nmb(-1733928131), StringTable.nmb(-1734304341)},
                    {StringTable.nmb(-1733928037), StringTable.nmb(-1734303159)},
                    {StringTable.nmb(-1733927988), StringTable.nmb(-1734303144)},
                    {StringTable.nmb(-1733928112), StringTable.nmb(-1733444483)},
                    {StringTable.nmb(-1734060597), StringTable.nmb(-1734304376)},
                    {StringTable.nmb(-1733444529), StringTable.nmb(-1734304346)},
                    {StringTable.nmb(-1733824535), StringTable.nmb(-1734304284)},
                    {StringTable.nmb(-1733824328), StringTable.nmb(-1734304272)},
                    {"GWADDEPT", StringTable.nmb(-1734304305)},
                    {"GWADEMAIL", "mail"},
                    {"GWADREPGO", StringTable.nmb(-1734303183)}};

    private string mHost;
    private int mPort;
    private string mUser;
    private string mPassword;
    private string mProvider;
    private string mBasePath;
    private string mFilter;
    private bool mMatchFirst;
    private NameOrder mNameOrder;

    public string ErrorMessage = string.Empty;

    /// <summary>
    /// Defaults are port 389, the first auth mode, empty host, user, password and base path, and
    /// name order FirstSecond. The filter is left unset, and LoadMap runs last so that it creates
    /// Results.
    /// </summary>
    public DirectoryQuery(SearchKind kind)
    {
        SetHost(string.Empty);
        SetPort(389);
        SetUserName(string.Empty);
        SetPassword(string.Empty);
        SetBasePath(string.Empty);
        SetAuthMode(AuthenticationModes[0]);
        mSearchKind = kind;
        SetMatchFirst(false);
        SetNameOrder(NameOrder.FirstSecond);
        succeeded = false;
        ErrorMessage = string.Empty;
        mSearchStatusCb = null;
        Results = null;
        LoadMap(kind);
    }

    public string GetHost()
    {
        return mHost;
    }

    public void SetHost(string host)
    {
        mHost = host;
    }

    public int GetPort()
    {
        return mPort;
    }

    public void SetPort(int port)
    {
        mPort = port;
    }

    public string GetUserName()
    {
        return mUser;
    }

    public void SetUserName(string user)
    {
        mUser = user;
    }

    public string GetPassword()
    {
        return mPassword;
    }

    public void SetPassword(string password)
    {
        mPassword = password;
    }

    public string GetAuthMode()
    {
        return mProvider;
    }

    public void SetAuthMode(string provider)
    {
        mProvider = provider;
    }

    public string GetBasePath()
    {
        return mBasePath;
    }

    public void SetBasePath(string basePath)
    {
        mBasePath = basePath;
    }

    public string GetFilter()
    {
        return mFilter;
    }

    public void SetFilter(string filter)
    {
        mFilter = filter;
    }

    public bool GetMatchFirst()
    {
        return mMatchFirst;
    }

    public void SetMatchFirst(bool matchFirst)
    {
        mMatchFirst = matchFirst;
    }

    public NameOrder GetNameOrder()
    {
        return mNameOrder;
    }
    public void SetNameOrder(NameOrder order)
    {
        mNameOrder = order;
    }

    /// <summary>
    /// Replaces the attribute of the first row whose key matches, and only when the replacement is
    /// not the empty string, so an empty config value keeps the default attribute.
    /// </summary>
    private void OverrideColumn(string[,] pp, string key, string attribute)
    {
        for(int idx = 0;idx < pp.GetLength(0);idx++)
        {
            if(pp[idx, 0] == key && attribute != string.Empty)
            {
                pp[idx, 1] = attribute;
                return;
            }
        }
    }

    /// <summary>
    /// Results is reused when it already exists; calling this again on the same object adds the
    /// same column names to that table, which DataTable rejects with an exception.
    /// </summary>
    public void LoadMap(SearchKind kind)
    {
        if(Results == null)
            Results = new DataTable();
        if(kind == SearchKind.Contact)
        {
            // Array.Copy treats both two-dimensional arrays as flat row-major sequences and Length
            // counts every element, so a 15-row map copies 30 strings and rows keep their key and
            // attribute pairs.
            mColumns = new string[ContactMap.GetLength(0), ContactMap.GetLength(1)];
            System.Array.Copy(ContactMap, mColumns, ContactMap.Length);
            OverrideColumn(mColumns, "GWID", AppConfig.Connections.see.smj);
            OverrideColumn(mColumns, "GWNAME", AppConfig.Connections.see.smk);
            OverrideColumn(mColumns, "GWEMPID", AppConfig.Connections.see.sml);
            OverrideColumn(mColumns, "GWFIRSTNAME", AppConfig.Connections.see.smh);
            OverrideColumn(mColumns, "GWADUSRDN", AppConfig.Connections.see.smi);
            OverrideColumn(mColumns, "GWADPOBJID", AppConfig.Connections.see.smg);
            OverrideColumn(mColumns, "GWADTITLE", AppConfig.Connections.see.smo);
            OverrideColumn(mColumns, "GWADDEPT", AppConfig.Connections.see.smm);
            OverrideColumn(mColumns, "GWADGOVLOC", AppConfig.Connections.see.smn);
            OverrideColumn(mColumns, "GWADREGION", AppConfig.Connections.see.smp);
            OverrideColumn(mColumns, "GWADGNCLSLOC", AppConfig.Connections.see.smq);
            OverrideColumn(mColumns, "GWADCOUNTRY", AppConfig.Connections.see.smr);
            OverrideColumn(mColumns, "GWADEMAIL", AppConfig.Connections.see.sms);
            OverrideColumn(mColumns, "GWADREPGO", AppConfig.Connections.see.smt);
        }
        else if(kind == SearchKind.User)
        {
            mColumns = new string[UserMap.GetLength(0), UserMap.GetLength(1)];
            System.Array.Copy(UserMap, mColumns, UserMap.Length);
            OverrideColumn(mColumns, StringTable.nmb(-1733906478), AppConfig.Connections.sef.sjh);
            OverrideColumn(mColumns, StringTable.nmb(-1733906605), AppConfig.Connections.sef.sji);
            OverrideColumn(mColumns, StringTable.nmb(-1733909610), AppConfig.Connections.sef.sjj);
            OverrideColumn(mColumns, "GWADEMAIL", AppConfig.Connections.sef.sjk);
            OverrideColumn(mColumns, "GWADREPGO", AppConfig.Connections.sef.sjl);
        }
        else if(kind == SearchKind.Computer)
        {
            mColumns = new string[ComputerMap.GetLength(0), ComputerMap.GetLength(1)];
            System.Array.Copy(ComputerMap, mColumns, ComputerMap.Length);
            OverrideColumn(mColumns, StringTable.nmb(-1734009875), AppConfig.Connections.sec.sll);
            OverrideColumn(mColumns, StringTable.nmb(-1733906881), AppConfig.Connections.sec.slm);
            OverrideColumn(mColumns, StringTable.nmb(-1733824841), AppConfig.Connections.sec.sln);
            OverrideColumn(mColumns, StringTable.nmb(-1734009912), AppConfig.Connections.sec.slo);
            OverrideColumn(mColumns, "GWADEMAIL", AppConfig.Connections.sec.slp);
            OverrideColumn(mColumns, "GWADREPGO", AppConfig.Connections.sec.slq);
        }
        else if(kind == SearchKind.Group)
        {
            mColumns = new string[GroupMap.GetLength(0), GroupMap.GetLength(1)];
            System.Array.Copy(GroupMap, mColumns, GroupMap.Length);
            OverrideColumn(mColumns, StringTable.nmb(-1733906839), AppConfig.Connections.sed.skg);
            OverrideColumn(mColumns, StringTable.nmb(-1733928131), AppConfig.Connections.sed.skj);
            OverrideColumn(mColumns, StringTable.nmb(-1733928037), AppConfig.Connections.sed.skh);
            OverrideColumn(mColumns, StringTable.nmb(-1733927988), AppConfig.Connections.sed.ski);
            OverrideColumn(mColumns, StringTable.nmb(-1733928112), AppConfig.Connections.sed.skl);
            OverrideColumn(mColumns, StringTable.nmb(-1734060597), AppConfig.Connections.sed.skm);
            OverrideColumn(mColumns, StringTable.nmb(-1733444529), AppConfig.Connections.sed.skk);
            OverrideColumn(mColumns, StringTable.nmb(-1733824535), AppConfig.Connections.sed.skp);
            OverrideColumn(mColumns, StringTable.nmb(-1733824328), AppConfig.Connections.sed.skq);
            OverrideColumn(mColumns, "GWADDEPT", AppConfig.Connections.sed.skr);
            OverrideColumn(mColumns, "GWADEMAIL", AppConfig.Connections.sed.sks);
            OverrideColumn(mColumns, "GWADREPGO", AppConfig.Connections.sed.skt);
        }

        // propertylist holds the attributes the search asks the server for; a later SetColumnMap
        // changes it along with how attributes are matched.
        propertylist = new string[mColumns.GetLength(0)];
        // Columns are added in map order, so Results column i matches propertylist[i]; two fixed
        // columns follow for the entry path and an image, and the searches shown fill only the
        // path column.
        for(int idx = 0;idx < mColumns.GetLength(0);idx++)
        {
            Results.Columns.Add(mColumns[idx, 0], typeof(string));
            propertylist[idx] = mColumns[idx, 1];
        }
        Results.Columns.Add("GWADSPATH", typeof(string));
        Results.Columns.Add("GWADPICTURE", typeof(System.Drawing.Image));
    }

    /// <summary>
    /// Updates the attribute for a key in both mColumns and propertylist so the request and the
    /// matching stay in step. An unknown key is ignored, an empty attribute is accepted, and the
    /// Results columns are unchanged.
    /// </summary>
    public void SetColumnMap(string key, string attribute)
    {
        for(int idx = 0;idx < mColumns.GetLength(0);idx++)
        {
            if(mColumns[idx, 0] == key)
            {
                mColumns[idx, 1] = attribute;
                propertylist[idx] = attribute;
                return;
            }
        }
    }

    public void SetProgressCallback(ProgressHandler cb)
    {
        mSearchStatusCb = cb;
    }

    /// <summary>
    /// Runs a subtree search from the entry built by BuildConnectionString, requests the mapped
    /// attributes, and adds one row per entry that has at least one mapped attribute. It returns
    /// true only when the search runs to the end or the callback cancels it, and otherwise returns
    /// false with err set.
    /// </summary>
    public bool SearchAll(out string err)
    {
        succeeded = false;
        bool bk = false;

        err = string.Empty;
        int  cnt  = 0;
        int  tcnt = 0;
        try
        {
            // Rows are cleared before binding, so rows from an earlier search never mix with new
            // ones, and rows added before a failure stay in the table.
            Results.Rows.Clear();

            DirectoryEntry  ats = null;
            SearchResultCollection results = null;

            try
            {
                // Modes map to bind options by their index: 0 uses None, 1 Anonymous, 2 ServerBind
                // with the stored user name and password, 3 Secure, and 4 Secure with Encryption
                // over an LDAPS URL. Only index 2 passes credentials.
                if(GetAuthMode() == AuthenticationModes[0])
                {
                    ats = new DirectoryEntry(BuildConnectionString(false));
                    ats.AuthenticationType = AuthenticationTypes.None;
                }
                else if(GetAuthMode() == AuthenticationModes[1])
                {
                    ats = new DirectoryEntry(BuildConnectionString(false));
                    ats.AuthenticationType = AuthenticationTypes.Anonymous;
                }
                else if(GetAuthMode() == AuthenticationModes[2])
                {
                    ats = new DirectoryEntry(BuildConnectionString(false), GetUserName(),
                                GetPassword(), AuthenticationTypes.ServerBind);
                }
                else if(GetAuthMode() == AuthenticationModes[3])
                {
                    ats = new DirectoryEntry(BuildConnectionString(false));
                    ats.AuthenticationType = AuthenticationTypes.Secure;
                }
                else if(GetAuthMode() == AuthenticationModes[4])
                {
                    ats = new DirectoryEntry(BuildConnectionString(true));
                    ats.AuthenticationType = AuthenticationTypes.Secure|AuthenticationTypes.Encryption;
                } else {
                    AppConfig.Log.Error(string.Format("LDAP Provider is not selected(selected Provider:{0}).", GetAuthMode()));
                }

                // Returning here still runs the finally block, so the callback gets a final call
                // with counts 0 and 0 while err stays empty and succeeded stays false.
                if(ats == null)
                    return false;

                DirectorySearcher dsr = new DirectorySearcher(ats);
                dsr.SearchScope = SearchScope.Subtree;
                // A nonzero page size makes DirectorySearcher fetch results in pages of 1000, so
                // results are not cut off at a server's size limit.
                dsr.PageSize = 1000;

                dsr.PropertiesToLoad.AddRange(propertylist);

                // Only Contact and User searches apply the stored filter; Computer and Group
                // searches run with the default filter of DirectorySearcher.
                if(mSearchKind == SearchKind.Contact) 
                {
                    dsr.Filter = GetFilter();
                }
                else if(mSearchKind == SearchKind.User)
                {
                    dsr.Filter = GetFilter();
                }

                results = dsr.FindAll();
                // tcnt becomes the total passed to the progress callback.
                tcnt = results.Count;

                AppConfig.Log.Debug(string.Format("Total search results: {0}", tcnt));
                foreach(SearchResult entry in results)
                {
                    cnt++;
                    AppConfig.Log.Debug(string.Format("Path: {0}, Result count: {1}", entry.Path, cnt));

                    string gwadssn      = string.Empty;

                    DataRow newrow = null;
                    System.DirectoryServices.ResultPropertyCollection rpc = entry.Properties; 

                    AppConfig.Log.Debug(string.Format("Property count: {0}", rpc.PropertyNames.Count));

                    // Each returned attribute name is compared with the map's attribute column
                    // ignoring case, so "Mail" still fills the column mapped to "mail".
                    foreach(string pn in rpc.PropertyNames)
                    {
                        // Length divided by Rank gives the number of map rows only because each
                        // row has exactly two columns: a 15-row map has Length 30 and Rank 2, so
                        // 30 / 2 = 15.
                        for(int j = 0;j < mColumns.Length/mColumns.Rank;j++)
                        {
                            if(string.Compare(mColumns[j, 1], pn, true) == 0)
                            {
                                if(newrow == null)
                                    newrow = Results.NewRow();

                                ResultPropertyValueCollection pvc = (ResultPropertyValueCollection)rpc[pn];

                                string ss = string.Empty;
                                // Multiple values are joined with commas before being passed to
                                // TextFormatter.igb: values "a" and "b" give "a,b," at this point.
                                // An attribute with no values stores an empty string.
                                if(pvc.Count > 0)
                                {
                                    for(int pi = 0;pi < pvc.Count;pi++)
                                    {
                                        ss += pvc[pi].ToString() + ",";
                                    }
                                    ss = TextFormatter.igb(ss.Trim());
                                }
                                // The distinguished name is kept so that the Contact step below
                                // can take name parts from it.
                                if(pn.ToUpper() == "DISTINGUISHEDNAME")
                                    gwadssn = ss;

                                newrow[mColumns[j, 0]] = ss;
                                // Store ADSPath
                                newrow["GWADSPATH"] = entry.Path;

                                // With match-first off, only the first map row for an attribute
                                // gets the value; with it on, every row mapped to that attribute
                                // gets it, so "title" fills both GWNAME and GWADTITLE in the
                                // contact map.
                                if(!GetMatchFirst()) break;
                            }
                        }

                        // Runs after every property, but gwadssn stays empty until
                        // distinguishedName has been matched, and by then newrow exists. When both
                        // parts are non-empty, they overwrite any GWID or GWNAME set from
                        // attributes.
                        if(mSearchKind == SearchKind.Contact)
                        {
                            string sublocstr = TextFormatter.ify(gwadssn,",",1).Trim();
                            string doublocstr = TextFormatter.ify(gwadssn,",",2).Trim();

                            if(sublocstr != string.Empty && doublocstr != string.Empty)
                            {
                                // FirstSecond puts the first comma piece into GWID and the second
                                // into GWNAME; SecondFirst swaps them.
                                if(GetNameOrder() == NameOrder.FirstSecond)
                                {
                                    newrow["GWID"] = sublocstr;
                                    newrow["GWNAME"] = doublocstr;
                                }
                                else if(GetNameOrder() == NameOrder.SecondFirst)
                                {
                                    newrow["GWID"] = doublocstr;
                                    newrow["GWNAME"] = sublocstr;
                                }
                            }
                        }
                    }

                    // Entries without any mapped attribute add no row but are still counted in
                    // cnt, so the callback's current count can exceed the number of rows.
                    if(newrow != null)
                        Results.Rows.Add(newrow);

                    if(mSearchStatusCb != null)
                        mSearchStatusCb(cnt, tcnt, Results, ref bk);

                    // A cancel from the callback ends the loop but is not an error, so the method
                    // still reports success.
                    if(bk) break;
                }
            }
            catch(Exception e)
            {
                // The exception text goes back through err and into the log with the number of
                // entries reached; rows already added stay in Results.
                err = e.Message;
                AppConfig.Log.Error(string.Format("Stopped search users (count:{0}) because of exception (message:{1}).", cnt, e.Message));
                return false;
            }
            finally
            {
                // Runs on success, failure and cancel alike, so the callback always gets a final
                // call. After a normal run, the last entry is reported twice with the same counts.
                if(ats != null)
                    ats.Close();

                if(results != null) 
                {
                    results.Dispose();
                    results = null;
                }

                if(mSearchStatusCb != null)
                    mSearchStatusCb(cnt, tcnt, Results, ref bk);
            }

            succeeded = true;
            return true;
        }
        catch(Exception e)
        {
            err = e.Message;
            return false;
        }
    }

    /// <summary>
    /// Enumerates only the direct children of the base entry instead of searching the subtree,
    /// without the stored filter or attribute list, and fills rows the same way SearchAll does.
    /// </summary>
    public bool SearchChildren(out string err)
    {
        succeeded = false;
        bool bk = false;

        err = string.Empty;
        int  cnt  = 0;
        int  tcnt = 0;
        try
        {
            Results.Rows.Clear();

            DirectoryEntry  ats = null;
            SearchResultCollection results = null;

            try
            {
                if(GetAuthMode() == AuthenticationModes[0])
                {
                    ats = new DirectoryEntry(BuildConnectionString(false));
                    ats.AuthenticationType = AuthenticationTypes.None;
                }
                else if(GetAuthMode() == AuthenticationModes[1])
                {
                    ats = new DirectoryEntry(BuildConnectionString(false));
                    ats.AuthenticationType = AuthenticationTypes.Anonymous;
                }
                else if(GetAuthMode() == AuthenticationModes[2])
                {
                    ats = new DirectoryEntry(BuildConnectionString(false), GetUserName(),
                                GetPassword(), AuthenticationTypes.ServerBind);
                }
                else if(GetAuthMode() == AuthenticationModes[3])
                {
                    ats = new DirectoryEntry(BuildConnectionString(false));
                    ats.AuthenticationType = AuthenticationTypes.Secure;
                }
                else if(GetAuthMode() == AuthenticationModes[4])
                {
                    ats = new DirectoryEntry(BuildConnectionString(true));
                    ats.AuthenticationType = AuthenticationTypes.Secure|AuthenticationTypes.Encryption;
                } else {
                    // Unlike SearchAll, an unknown mode throws here; the inner catch turns it into
                    // err, so the caller gets the message.
                    throw new Exception("LDAP Provider is not selected.");
                }

                if(ats == null)
                    return false;

                // The schema filter limits the children by object class: Contact keeps "user",
                // User keeps "inetOrgPerson", and other kinds enumerate every child.
                if(mSearchKind == SearchKind.Contact)
                    ats.Children.SchemaFilter.Add("user");
                else if(mSearchKind == SearchKind.User) 
                    ats.Children.SchemaFilter.Add("inetOrgPerson");

                // The children are enumerated once to count them, then Reset and enumerated again,
                // so each search makes two passes over the children to give the callback a total.
                int count = 0;
                IEnumerator ie = ats.Children.GetEnumerator();
                while(ie.MoveNext()) count++;
                ie.Reset();
                tcnt = count;

                while(ie.MoveNext())
                {
                    cnt++;
                    DirectoryEntry entry = (DirectoryEntry)ie.Current;

                    string gwadssn      = string.Empty;

                    DataRow newrow = null;
                    // The entry's property collection is not limited by propertylist, so every
                    // attribute it holds is checked against the map.
                    System.DirectoryServices.PropertyCollection pc = entry.Properties;

                    foreach(string pn in pc.PropertyNames)
                    {
                        for(int j = 0;j < mColumns.Length/mColumns.Rank;j++)
                        {
                            if(string.Compare(mColumns[j, 1], pn, true) == 0)
                            {
                                if(newrow == null)
                                    newrow = Results.NewRow();

                                PropertyValueCollection pvc = pc[pn];

                                string ss = string.Empty;
                                if(pvc.Count > 0)
                                {
                                    for(int pi = 0;pi < pvc.Count;pi++)
                                    {
                                        ss += pvc[pi].ToString() + ",";
                                    }
                                    ss = TextFormatter.igb(ss.Trim());
                                }
                                if(pn.ToUpper() == "DISTINGUISHEDNAME")
                                    gwadssn = ss;

                                newrow[mColumns[j, 0]] = ss;
                                // Store ADSPath
                                newrow["GWADSPATH"] = entry.Path;

                                if(!GetMatchFirst()) break;
                            }
                        }

                        if(mSearchKind == SearchKind.Contact)
                        {
                            string sublocstr = TextFormatter.ify(gwadssn,",",1).Trim();
                            string doublocstr = TextFormatter.ify(gwadssn,",",2).Trim();

                            if(sublocstr != string.Empty && doublocstr != string.Empty)
                            {
                                if(GetNameOrder() == NameOrder.FirstSecond)
                                {
                                    newrow["GWID"] = sublocstr;
                                    newrow["GWNAME"] = doublocstr;
                                }
                                else if(GetNameOrder() == NameOrder.SecondFirst)
                                {
                                    newrow["GWID"] = doublocstr;
                                    newrow["GWNAME"] = sublocstr;
                                }
                            }
                        }
                    }

                    if(newrow != null)
                        Results.Rows.Add(newrow);

                    // The per-entry total here is count, which equals tcnt, so the final call in
                    // the finally block reports the same total.
                    if(mSearchStatusCb != null)
                        mSearchStatusCb(cnt, count, Results, ref bk);

                    if(bk) break;
                }
            }
            catch(Exception e)
            {
                err = e.Message;
                return false;
            }
            finally
            {
                if(ats != null)
                    ats.Close();

                if(results != null) 
                {
                    results.Dispose();
                    results = null;
                }
                if(mSearchStatusCb != null)
                    mSearchStatusCb(cnt, tcnt, Results, ref bk);
            }

            succeeded = true;
            return true;
        }
        catch(Exception e)
        {
            err = e.Message;
            return false;
        }
    }

    public string BuildConnectionString(bool useSsl)
    {
        string connstr = "LDAP://GWLDAPHOST:LDAPPORT/LDAPSDOP";

        if(useSsl)
            connstr = connstr.Replace("LDAP:","LDAPS:");

        connstr = connstr.Replace("GWLDAPHOST", GetHost());
        connstr = connstr.Replace("LDAPPORT", GetPort().ToString());
        connstr = connstr.Replace("LDAPSDOP", GetBasePath());

        AppConfig.Log.Debug("Made connection string: " + connstr);
        return connstr;
    }

    /// <summary>
    /// Reflects only the most recent SearchAll or SearchChildren call.
    /// </summary>
    public bool IsSucceeded()
    {
        return succeeded;
    }

    public string GetErrorMessage()
    {
        return ErrorMessage;
    }

    public DataTable GetResults()
    {
        return Results;
    }

    /// <summary>
    /// Returns the localized display name for a mode string and the empty string for any value not
    /// in AuthenticationModes.
    /// </summary>
    public static string ResolveAuthType(string provider)
    {
        if(provider == AuthenticationModes[0])
            return LocalizedResources.GetString003();
        else if(provider == AuthenticationModes[1])
            return LocalizedResources.GetString0012();
        else if(provider == AuthenticationModes[2])
            return LocalizedResources.GetString004();
        else if(provider == AuthenticationModes[3])
            return LocalizedResources.GetString0022();
        else if(provider == AuthenticationModes[4])
            return LocalizedResources.GetString005();
        else
            return string.Empty;
    }

    /// <summary>
    /// Entries keep the order of AuthenticationModes, so a picked index maps straight back to a
    /// mode; for example "LDAP:(Name)" followed by that mode's localized name.
    /// </summary>
    public static string[] BuildAuthModeList()
    {
        string[] providers = new string[DirectoryQuery.AuthenticationModes.Length];

        for(int idx = 0;idx < providers.Length;idx++)
            providers[idx] = DirectoryQuery.AuthenticationModes[idx] + ":(Name)" + DirectoryQuery.ResolveAuthType(DirectoryQuery.AuthenticationModes[idx]);

        return providers;
    }

    /// <summary>
    /// Finds each case-insensitive occurrence of searchstr, skips whitespace after it, and when an
    /// '=' follows, collects the trimmed text up to the next comma or the end. A letter or digit
    /// right after the key abandons that match. For "OU=Sales, DC=ex, DC=com" with "DC" the result
    /// is "ex" and "com".
    /// </summary>
    public static StringCollection ExtractValues(string str, string searchstr)
    {
        StringCollection csoc = new StringCollection();
        str.Trim();
        int startIdx = 0;
        int findIdx = 0;
        do
        {
            findIdx = str.IndexOf(searchstr, startIdx, StringComparison.CurrentCultureIgnoreCase);
            if(findIdx < 0) break;
            // Scanning resumes just past the key, so the next IndexOf starts after this match and
            // the loop moves forward until no occurrence is left.
            startIdx = findIdx + searchstr.Length;
            while(startIdx < str.Length)
            {
                if(Char.IsWhiteSpace(str[startIdx])) {
                    ++startIdx;
                    continue;
                }

                if(Char.IsLetterOrDigit(str[startIdx])) {
                    ++startIdx;
                    break;
                }

                if(('=' == str[startIdx]) && (startIdx < str.Length)) {
                    // With no later comma, the value runs to the end of the string: "DC=com" at
                    // the end yields "com".
                    int strFind = str.IndexOf(',', startIdx+1);
                    if(strFind < 0)
                        strFind = str.Length;
                    if(strFind >= 0) {
                        string csocStr = str.Substring(startIdx+1, strFind-startIdx-1);
                        csocStr = csocStr.Trim();
                        if(!string.IsNullOrEmpty(csocStr)) {
                            csoc.Add(csocStr);
                        }
                        // Continuing from the comma lets the next IndexOf find the following key,
                        // and empty values such as "DC=," are skipped without being added.
                        startIdx = strFind;
                        break;
                    }
                }
                // Any other character after the key is stepped over and scanning continues toward
                // an '='.
                ++startIdx;
            }
        }
        while(true);

        return csoc;
    }

    /// <summary>
    /// Builds a Contact query from fixed host and base values, requires ExtractValues to return
    /// exactly three parts of the base path, runs SearchAll, prints GWNAME for each row and waits
    /// for a console line. It returns the query's success flag.
    /// </summary>
    public static bool RunSelfTest()
    {
        DirectoryQuery query = new DirectoryQuery(SearchKind.Contact);
        query.SetHost(StringTable.nmb(-1733444026));
        query.SetBasePath(StringTable.nmb(-1733445208));
        StringCollection parts = ExtractValues(query.GetBasePath(), StringTable.nmb(-1734008177));
        // A base path that does not split into three parts ends the test before any directory call
        // is made.
        if(parts.Count != 3)
            return false;

        string err = string.Empty;
        if(query.SearchAll(out err))
        {
            DataTable table = query.GetResults();
            for(int idx = 0;idx < table.Rows.Count;idx++)
            {
                DataRow row = table.Rows[idx];
                Console.Out.WriteLine(string.Format(StringTable.nmb(-1733445136), row["GWNAME"]));
            }
            Console.In.ReadLine();
        }
        else
        {
            Console.Out.WriteLine(string.Format(StringTable.nmb(-1733445180), err));
        }
        // After a failed search the error text has already been printed, and this returns false
        // because SearchAll left succeeded unset.
        return query.succeeded;
    }
}
