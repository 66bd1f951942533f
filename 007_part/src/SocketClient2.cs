using System;
using System.IO;
using System.Net.Security;
using System.Net.Sockets;
using System.Text;

/// <summary>
/// The rest of SocketClient: a login test on a text mail-box server (default port 110): it reads
/// the greeting, sends USER with the first value and PASS with the second, and each answer must
/// start with +OK.
/// </summary>
public sealed partial class SocketClient
{
    public enum ConnectionState
    {
        Disconnected,
        Connected
    }

    private bool useTimeout;
    private int timeoutMilliseconds = 60000;

    public void SetHost(string value) { this.hostName = value; }
    public void SetPort(int value) { this.portNumber = value; }
    public void SetSecure(bool value) { this.isSecure = value; }
    public void SetFirstValue(string value) { this.firstValue = value; }
    public void SetSecondValue(string value) { this.secondValue = value; }
    public void SetLastMessage(string value) { this.lastError = new ErrorInfo(value); }
    public void setTimeOut(bool value) { this.useTimeout = value; }
    public void setTimeOut(int value) { this.timeoutMilliseconds = value; }

    public string iobError()
    {
        return this.lastError.Message;
    }

    public bool initiationService()
    {
        try
        {
            this.tcpClient = new TcpClient();
            IAsyncResult connecting = this.tcpClient.BeginConnect(this.hostName, this.portNumber, null, null);
            if (this.useTimeout && !connecting.AsyncWaitHandle.WaitOne(this.timeoutMilliseconds))
            {
                throw new TimeoutException();
            }
            this.tcpClient.EndConnect(connecting);
            this.stream = this.tcpClient.GetStream();
            if (this.useTimeout)
            {
                this.stream.ReadTimeout = this.timeoutMilliseconds;
            }
            if (this.isSecure)
            {
                SslStream ssl = new SslStream(this.stream);
                ssl.AuthenticateAsClient(this.hostName);
                this.stream = ssl;
            }
            this.reader = new StreamReader(this.stream, Encoding.ASCII);
            this.state = ConnectionState.Connected;
            this.IsActive = Answer(null) && Answer("USER " + this.firstValue) && Answer("PASS " + this.secondValue);
            return this.IsActive;
        }
        catch (Exception ex)
        {
            this.SetLastMessage(ex.Message);
            return false;
        }
    }

    public void endIobService()
    {
        try
        {
            if (this.state == ConnectionState.Connected)
            {
                Send("QUIT");
            }
        }
        catch
        {
        }
        if (this.tcpClient != null)
        {
            this.tcpClient.Close();
        }
        this.state = ConnectionState.Disconnected;
        this.IsActive = false;
    }

    private void Send(string line)
    {
        byte[] bytes = Encoding.ASCII.GetBytes(line + "\r\n");
        this.stream.Write(bytes, 0, bytes.Length);
    }

    /// <summary>
    /// Sends the line (none for the greeting) and reads the answer; false keeps it as the error.
    /// </summary>
    private bool Answer(string line)
    {
        if (line != null)
        {
            Send(line);
        }
        string reply = this.reader.ReadLine() ?? string.Empty;
        if (reply.StartsWith("+OK"))
        {
            return true;
        }
        this.SetLastMessage(reply);
        return false;
    }
}
