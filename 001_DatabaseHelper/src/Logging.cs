/*
 * Provides a process-wide logger that sends leveled messages through System.Diagnostics.Debug to a
 * text-file listener. GetInstance returns the single shared object, and a file name must be set
 * before WriteLogMessage runs. WriteLogMessage prefixes each message with a level keyword and
 * flushes. Debug's write, flush and close calls are compiled in only when the DEBUG symbol is
 * defined.
 */
using System;

public class Logging
{
    public const string DefaultLogFileName = @".\debug.log";

    public const string DEBUG_KEYWORD = "Debug";
    public const string INFO_KEYWORD = "Info";
    public const string WARNING_KEYWORD = "Warning";
    public const string ERROR_KEYWORD = "Error";
    public const string FATAL_KEYWORD = "Fatal";

    public enum LogMessageType
    {
        none,
        debug,
        info,
        warning,
        error,
        fatal,
    }

    /// <summary>
    /// Lazily created single instance shared by all GetInstance callers.
    /// </summary>
    static private Logging logging;
    private string debugFileName = "";

    private Logging() { }

    static public Logging GetInstance()
    {
        if (logging == null)
        {
            logging = new Logging();
        }

        return logging;
    }

    static public Logging GetInstance(string debugFileName)
    {
        // Reuses the shared instance, and each call adds another file listener through
        // SetDebugFileName.
        logging = GetInstance();
        logging.SetDebugFileName(debugFileName);

        return logging;
    }

    public void SetDebugFileName(string debugFileName)
    {
        // The name is stored before the empty check, so an empty name is kept and later writes
        // throw as well.
        this.debugFileName = debugFileName;

        if (debugFileName == "")
        {
            throw new Exception("Missing debug file name");
        }

        // Listeners accumulate: setting a second file name leaves the first listener in place, so
        // messages go to both files.
        System.Diagnostics.Debug.Listeners.Add(
            new System.Diagnostics.TextWriterTraceListener(debugFileName));
    }

    public string GetDebugFileName()
    {
        return debugFileName;
    }

    public void WriteLogMessage(LogMessageType logMessageType, string logMessage)
    {
        // The none level drops the message silently, even when no file name is set.
        if (logMessageType == Logging.LogMessageType.none)
        {
            return;
        }

        else if (debugFileName == "")
        {
            throw new Exception("Missing debug file name.");
        }

        else
        {
            string logMessageKeyword = "";

            switch (logMessageType)
            {
                case LogMessageType.debug:
                    logMessageKeyword = DEBUG_KEYWORD;
                    break;
                case LogMessageType.info:
                    logMessageKeyword = INFO_KEYWORD;
                    break;
                case LogMessageType.warning:
                    logMessageKeyword = WARNING_KEYWORD;
                    break;
                case LogMessageType.error:
                    logMessageKeyword = ERROR_KEYWORD;
                    break;
                case LogMessageType.fatal:
                    logMessageKeyword = FATAL_KEYWORD;
                    break;
                default:
                    logMessageKeyword = "Unknown";
                    break;
            }

            // For example, level warning with text "disk" writes the line "Warning: disk".
            System.Diagnostics.Debug.WriteLine(logMessageKeyword + ": " + logMessage);
            System.Diagnostics.Debug.Flush();
        }
    }

    static public void CloseLogging()
    {
        // Flushes and closes the listeners added through SetDebugFileName, along with any other
        // Debug listeners.
        System.Diagnostics.Debug.Close();
    }

    static public bool UnitTest()
    {
        Logging logging;

        logging = Logging.GetInstance();

        logging.SetDebugFileName(@"C:\test.dbg");

        logging.WriteLogMessage(Logging.LogMessageType.debug, "Debugovaci zprava");
        logging.WriteLogMessage(Logging.LogMessageType.info, "Informacni zprava");
        logging.WriteLogMessage(Logging.LogMessageType.error, "Chybova zprava");

        // Returns true in every case; it only shows that the calls above did not throw.
        return true;
    }
}
