using System.IO;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using Xunit;

/// <summary>
/// The packet rules: fixed-size blank-padded fields, the security code over the packet, and a
/// server that refuses packets whose code is wrong or that end early.
/// </summary>
public class ProtocolTests
{
    internal static Protocol.RequestPacketStructType Request(string parameter)
    {
        Protocol.RequestPacketStructType r;
        r.ControlStructure = Protocol.SetStringField("c", 100);
        r.RequestCode = Protocol.SetStringField("-1549469689", 50);
        r.ComputerName = r.IpAddress = r.MacAddress = r.LoggedUser = Protocol.SetStringField(string.Empty, 30);
        r.Parameter1 = Protocol.SetStringField(parameter, 250);
        r.Parameter2 = r.Parameter3 = r.Parameter4 = r.Parameter5 = Protocol.SetStringField(string.Empty, 250);
        r.SecurityCode = Protocol.SetStringField(string.Empty, 20);
        r.SecurityCode = Protocol.SetStringField(Protocol.CalcSecurityCode(r).ToString(), 20);
        return r;
    }

    static byte[] Send(int port, byte[] bytes)
    {
        using (TcpClient client = new TcpClient("127.0.0.1", port))
        {
            client.ReceiveTimeout = 10000;
            client.GetStream().Write(bytes, 0, bytes.Length);
            client.Client.Shutdown(SocketShutdown.Send);
            return new BinaryReader(client.GetStream()).ReadBytes(1000);
        }
    }

    [Fact]
    public void FieldsAreCutAndPaddedWithBlanksToTheirSize()
    {
        Assert.Equal(Encoding.ASCII.GetBytes("ab   "), Protocol.SetStringField("ab", 5));
        Assert.Equal(Encoding.ASCII.GetBytes("abcde"), Protocol.SetStringField("abcdefg", 5));
        Assert.Equal("ab", Protocol.GetStringField(Protocol.SetStringField("ab", 5)));
        Assert.Equal(1540, Marshal.SizeOf(typeof(Protocol.RequestPacketStructType)));
        Assert.Equal(1540, Protocol.GetStructure(Request("x")).Length);
    }

    [Fact]
    public void ServerAnswersGoodPacketsAndRefusesBadCodesAndShortPackets()
    {
        int port = Ui.FreePort();
        WebServer server = new WebServer(port, Ui.NewFolder(), (int?)null);
        server.Start();
        try
        {
            byte[] good = Protocol.GetStructure(Request("x"));
            byte[] answer = Send(port, good);
            Assert.Equal(100, answer.Length);
            Protocol.ResponsePacketStructType response = Protocol.FromBytes<Protocol.ResponsePacketStructType>(answer);
            Assert.Equal("-1549469689", Protocol.GetStringField(response.ResponseCode));
            Assert.Equal("-1549467695", Protocol.GetStringField(response.ResultCode));

            byte[] tampered = (byte[])good.Clone();
            tampered[300] = (byte)'y';
            byte[] twice = new byte[good.Length * 2];
            tampered.CopyTo(twice, 0);
            good.CopyTo(twice, good.Length);
            answer = Send(port, twice);
            Assert.Equal(100, answer.Length);
            Assert.Equal(string.Empty, Protocol.GetStringField(Protocol.FromBytes<Protocol.ResponsePacketStructType>(answer).ResultCode));

            Assert.Empty(Send(port, new byte[good.Length - 1]));
        }
        finally
        {
            server.Stop();
        }
    }

    [Fact]
    public void ClientRefusesAnAnswerThatEndsEarly()
    {
        TcpListener listener = new TcpListener(System.Net.IPAddress.Loopback, 0);
        listener.Start();
        System.Threading.Tasks.Task.Run(() =>
        {
            using (TcpClient client = listener.AcceptTcpClient())
            {
                new BinaryReader(client.GetStream()).ReadBytes(1540);
                Protocol.ResponsePacketStructType response;
                response.ResponseCode = Protocol.SetStringField("-1549469689", 50);
                response.ResultCode = Protocol.SetStringField("-1549467695", 50);
                client.GetStream().Write(Protocol.GetStructure(response), 0, 61);
            }
            listener.Stop();
        });
        string log;
        Assert.False(new PacketClient("127.0.0.1", ((System.Net.IPEndPoint)listener.LocalEndpoint).Port).TryExchangePacket(out log));
        Assert.Contains("Terminado com erro:", log);
    }
}
