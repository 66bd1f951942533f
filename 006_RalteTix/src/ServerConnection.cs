/*
 * Holds the settings for one server connection: host, port, secure flag, user name, password and
 * last message. The constructor routes each argument through the setter methods, with the three yn
 * overloads chosen by argument type. It starts Disconnected, with sessionId -1 and an empty last
 * message.
 */
using System.IO;
using System.Net.Sockets;
using System.Text;

public sealed partial class ServerConnection
{
    public bool IsConnected;
    private ConnectionOptions2 options;
    private MessageCodec codec;
    private int sessionId = -1;
    private bool reconnect;
    private ConnectionState2 state = ConnectionState2.Disconnected;
    private TcpClient client;
    private Stream stream;
    private StreamReader reader;
    private bool reading;
    private StringBuilder buffer;
    private string host;
    private int port;
    private string userName;
    private string password;
    private bool secure;
    private string lastMessage;
    private bool disposed;

    public ServerConnection(string str, int i, bool flag, string str2, string str3)
    {
        // Overload resolution picks the string, int and bool forms of yn, so each value's type
        // decides which field it lands in.
        this.yn(str);
        this.yn(i);
        this.yn(flag);
        this.yo(str2);
        this.yp(str3);
        this.state = ConnectionState2.Disconnected;
        this.yq(string.Empty);
    }

    public enum ConnectionState2
    {
        Disconnected,
        Connected
    }

    // The settings the constructor passes on, in its order: host, port, secure flag, user name,
    // password, and the last message.
    public void yn(string value) { this.host = value; }
    public void yn(int value) { this.port = value; }
    public void yn(bool value) { this.secure = value; }
    public void yo(string value) { this.userName = value; }
    public void yp(string value) { this.password = value; }
    public void yq(string value) { this.lastMessage = value; }

    // Types of two fields that nothing reads yet.
    private sealed class ConnectionOptions2
    {
    }

    private sealed class MessageCodec
    {
    }
}
