using System;
using System.IO;
using System.Xml.Serialization;

/// <summary>
/// The program's settings, kept in an XML file beside the program, and its log file.
/// config is usable before GetInstance; GetInstance loads the file once.
/// </summary>
public sealed class ConfigStore
{
    public static ConfigData config = new ConfigData();
    public static readonly LogFile Log = new LogFile();
    public static string RootPrefix = "Monitor.chm";
    public static string FilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Monitor.settings.xml");
    private static ConfigStore instance;

    public static ConfigStore GetInstance()
    {
        lock (Log)
        {
            if (instance == null)
            {
                instance = new ConfigStore();
                instance.Load();
            }
            return instance;
        }
    }

    private void Load()
    {
        if (File.Exists(FilePath))
        {
            try
            {
                using (FileStream stream = File.OpenRead(FilePath))
                {
                    ConfigData loaded = (ConfigData)new XmlSerializer(typeof(ConfigData)).Deserialize(stream);
                    loaded.Startup = config.Startup;
                    loaded.Server.Address = config.Server.Address;
                    config = loaded;
                }
            }
            catch (Exception ex)
            {
                Log.Write(FilePath + " " + ex.Message);
            }
        }
        // The save folder given at start wins; otherwise the one saved last time.
        if (string.IsNullOrEmpty(config.Server.Address))
        {
            config.Server.Address = config.Server.SaveFolder;
        }
        DbConnectionFactory.SetConnectionString(config.Database.Connection);
    }

    public void Save()
    {
        lock (Log)
        {
            using (FileStream stream = File.Create(FilePath))
            {
                new XmlSerializer(typeof(ConfigData)).Serialize(stream, config);
            }
        }
    }

    public sealed class LogFile
    {
        public string FilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Monitor.log");

        public void Write(string message)
        {
            try
            {
                lock (this)
                {
                    File.AppendAllText(FilePath, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + message + Environment.NewLine);
                }
            }
            catch
            {
            }
        }

        public void Info(string message)
        {
            Write(message);
        }
    }

    public class ConfigData
    {
        public ServerSection Server = new ServerSection();
        [XmlIgnore] public StartupSection Startup = new StartupSection();
        public DisplaySection Display = new DisplaySection();
        public MailExportSection MailExport = new MailExportSection();
        public PathsSection Paths = new PathsSection();
        public DiretoriosSection Diretorios = new DiretoriosSection();
        public GeneralSection General = new GeneralSection();
        public InspetorSection Inspetor = new InspetorSection();
        public CentrSection Centr = new CentrSection();
        public DatabaseSection Database = new DatabaseSection();
    }

    public class ServerSection
    {
        public int? Port;
        [XmlIgnore] public string Address = string.Empty;
        public string SaveFolder = AppDomain.CurrentDomain.BaseDirectory;
    }

    public class StartupSection
    {
        public StartupGeneral General = new StartupGeneral();
    }

    public class StartupGeneral
    {
        public bool IsLocked, IsEnabled, IsVisible;
        public string Label = string.Empty, Caption = string.Empty, Tooltip = string.Empty;
        public bool? FirstFlag, SecondFlag, ThirdFlag;
    }

    public class DisplaySection
    {
        public bool FirstOption, SecondOption, ThirdOption, OnTopChecked, MinimizedChecked, AutoRunChecked;
    }

    /// <summary>
    /// The scheduled export is the remote folder ("Centr") group of the settings: it follows its
    /// Enabled box.
    /// </summary>
    public class MailExportSection
    {
        [XmlIgnore] public bool Enabled { get { return config.Centr.Enabled; } set { config.Centr.Enabled = value; } }
    }

    public class PathsSection
    {
        public string HelpFolder = AppDomain.CurrentDomain.BaseDirectory;
        public string BackupFolder = AppDomain.CurrentDomain.BaseDirectory;
    }

    public class DiretoriosSection
    {
        public string TempDir = Path.GetTempPath();
    }

    public class GeneralSection
    {
        public PromptsSection Prompts = new PromptsSection();
    }

    public class PromptsSection
    {
        public bool ExitConfirmed;
    }

    public class InspetorSection
    {
        public string Name = string.Empty, SecretUrl = string.Empty, SecretPass = string.Empty;
        public int? Port = 110;
    }

    public class CentrSection
    {
        public bool Enabled;
        public int Intervalo = 3;
        public string StationTag = string.Empty;
    }

    public class DatabaseSection
    {
        public string Connection = "Data Source=127.0.0.1;Initial Catalog=monitor;User ID=sqlserver;Password=sqlserver";
    }
}
