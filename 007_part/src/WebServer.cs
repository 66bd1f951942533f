using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;

/// <summary>
/// The packet server: accepts TCP clients on the port, reads fixed-size request packets and
/// answers each with a response packet. A request whose security code is right gets the
/// success result and a line in the day's audit file of the root folder; any other request is
/// refused with a blank result and the connection is closed.
/// Counters reported to the status callback: timeout = clients connected now, retries = requests
/// answered, max size = bytes received, min size = bytes sent.
/// </summary>
public sealed class WebServer
{
    private static bool debugMode;
    private readonly object sync = new object();
    private readonly object reporting = new object();
    private int port;
    private string rootPath;
    private MonitorForm.StatusHandler statusCallback;
    private TcpListener listener;
    private int clients;
    private int requests;
    private long bytesIn;
    private long bytesOut;

    public WebServer(int port, string rootPath, int? unused) : this(port, rootPath, (MonitorForm.StatusHandler)null)
    {
    }

    public WebServer(int port, string rootPath, MonitorForm.StatusHandler callback)
    {
        this.port = port;
        this.rootPath = rootPath;
        this.statusCallback = callback;
    }

    public static void SetDebugMode(bool on)
    {
        debugMode = on;
    }

    public void SetPort(int port)
    {
        this.port = port;
    }

    public void SetRootPath(string rootPath)
    {
        this.rootPath = rootPath;
    }

    public void SetStatusCallback(MonitorForm.StatusHandler callback)
    {
        this.statusCallback = callback;
    }

    public void ResetCounters()
    {
        Interlocked.Exchange(ref requests, 0);
        Interlocked.Exchange(ref bytesIn, 0);
        Interlocked.Exchange(ref bytesOut, 0);
        // Off the window's thread: a report may hold the reporting lock while it waits for that thread.
        ThreadPool.QueueUserWorkItem(delegate { Report(string.Empty, string.Empty, MessageLevel.Connected); });
    }

    /// <summary>
    /// The root folder must be writable; message gets the folder.
    /// </summary>
    public bool CheckRequirements(out string message)
    {
        string error;
        message = rootPath;
        return FileSystem.TestDirectoryWrite(rootPath, out error);
    }

    public void Start()
    {
        lock (sync)
        {
            if (listener != null)
            {
                return;
            }
            listener = new TcpListener(IPAddress.Any, port);
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            Thread thread = new Thread(AcceptClients);
            thread.IsBackground = true;
            thread.Start(listener);
        }
    }

    public void Stop()
    {
        lock (sync)
        {
            if (listener != null)
            {
                listener.Stop();
                listener = null;
            }
        }
    }

    private void AcceptClients(object state)
    {
        TcpListener server = (TcpListener)state;
        while (true)
        {
            TcpClient client;
            try
            {
                client = server.AcceptTcpClient();
            }
            catch
            {
                return;
            }
            ThreadPool.QueueUserWorkItem(Serve, client);
        }
    }

    private void Serve(object state)
    {
        TcpClient client = (TcpClient)state;
        string host = ((IPEndPoint)client.Client.RemoteEndPoint).Address.ToString();
        Interlocked.Increment(ref clients);
        Report(host, host, MessageLevel.Connected);
        try
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                stream.ReadTimeout = 30000;
                int size = Marshal.SizeOf(typeof(Protocol.RequestPacketStructType));
                byte[] bytes;
                bool accepted = true;
                while (accepted && (bytes = ReadPacket(stream, size)) != null)
                {
                    Interlocked.Add(ref bytesIn, bytes.Length);
                    Protocol.RequestPacketStructType request = Protocol.FromBytes<Protocol.RequestPacketStructType>(bytes);
                    accepted = Protocol.GetStringField(request.SecurityCode) == Protocol.CalcSecurityCode(request).ToString();
                    Protocol.ResponsePacketStructType response;
                    response.ResponseCode = Protocol.SetStringField(Protocol.GetStringField(request.RequestCode), 50);
                    response.ResultCode = Protocol.SetStringField(accepted ? StringPool.GetString(-1549467695) : string.Empty, 50);
                    string line = string.Join("\t", new string[] { DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), host, accepted.ToString(),
                        Protocol.GetStringField(request.ControlStructure), Protocol.GetStringField(request.RequestCode),
                        Protocol.GetStringField(request.ComputerName), Protocol.GetStringField(request.IpAddress),
                        Protocol.GetStringField(request.MacAddress), Protocol.GetStringField(request.LoggedUser),
                        Protocol.GetStringField(request.Parameter1), Protocol.GetStringField(request.Parameter2),
                        Protocol.GetStringField(request.Parameter3), Protocol.GetStringField(request.Parameter4),
                        Protocol.GetStringField(request.Parameter5) });
                    if (accepted)
                    {
                        WriteAudit(line);
                    }
                    if (debugMode)
                    {
                        ConfigStore.Log.Info(line);
                    }
                    byte[] answer = Protocol.GetStructure(response);
                    stream.Write(answer, 0, answer.Length);
                    Interlocked.Add(ref bytesOut, answer.Length);
                    Interlocked.Increment(ref requests);
                    Report(string.Empty, line, MessageLevel.Connected);
                }
            }
        }
        catch (Exception ex)
        {
            ConfigStore.Log.Write(host + " " + ex.Message);
        }
        finally
        {
            Interlocked.Decrement(ref clients);
            Report(host, host, MessageLevel.Disconnected);
        }
    }

    /// <summary>
    /// A whole packet, or null when the client closes before one is complete.
    /// </summary>
    private static byte[] ReadPacket(Stream stream, int size)
    {
        byte[] bytes = new byte[size];
        int read = 0;
        while (read < size)
        {
            int n = stream.Read(bytes, read, size - read);
            if (n <= 0)
            {
                return null;
            }
            read += n;
        }
        return bytes;
    }

    private void WriteAudit(string line)
    {
        try
        {
            string file = Path.Combine(rootPath, "audit-" + DateTime.Now.ToString("yyyyMMdd") + ".log");
            lock (sync)
            {
                File.AppendAllText(file, line + Environment.NewLine);
            }
        }
        catch (Exception ex)
        {
            ConfigStore.Log.Write(ex.Message);
        }
    }

    private void Report(string host, string label, MessageLevel level)
    {
        MonitorForm.StatusHandler callback = statusCallback;
        if (callback == null)
        {
            return;
        }
        // One report at a time, each built and handed over in turn, so the window ends with the latest counts.
        lock (reporting)
        {
            ClientOptions status = new ClientOptions();
            status.SetPort(port);
            status.SetTimeout(clients);
            status.SetRetries(requests);
            status.SetMaxSize(Interlocked.Read(ref bytesIn));
            status.SetMinSize(Interlocked.Read(ref bytesOut));
            status.SetHost(host);
            status.SetLabel(label);
            status.SetHandler(level);
            try
            {
                callback(status);
            }
            catch
            {
            }
        }
    }
}
