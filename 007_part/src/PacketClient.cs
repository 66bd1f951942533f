/*
 * Sends one fixed-layout request packet over TCP and reports whether the server's fixed-size reply
 * signals success. TryExchangePacket fills every string field of the request at its fixed width,
 * computes a security code over the filled structure and writes it back. It then sends the
 * marshalled bytes and reads exactly one response structure's worth of bytes. Progress text builds
 * up in the out parameter, and any exception adds an error line there and gives a false result.
 */
using System;
using System.Runtime.InteropServices;
using System.Net.Sockets;
using System.IO;

internal sealed class PacketClient
{
    private string _destination = string.Empty;
    /// <summary>
    /// Default 0x1F40 is 8000; the constructor always overwrites it with its port argument.
    /// </summary>
    private int _port = 0x1F40;
    public PacketClient(string destination, int port)
    {
        _destination = destination;
        _port = port;
    }
    public bool TryExchangePacket(out string results_send)
    {
        results_send = string.Empty;
        bool _retvalue = false;
        try
        {
            byte[] _Recebido;
            // This constructor connects at once, so an unreachable host or refused port throws
            // here and is reported by the catch below.
            TcpClient _tcp = new TcpClient(_destination, _port);
            //
            // preenche estrutura de request
            Protocol.RequestPacketStructType _structSend = new Protocol.RequestPacketStructType();
            _structSend.ControlStructure = Protocol.SetStringField(StringPool.GetString(-1549469689), 100);
            _structSend.RequestCode = Protocol.SetStringField(StringPool.GetString(-1549469689), 50);
            _structSend.ComputerName = Protocol.SetStringField(string.Empty, 30);
            _structSend.IpAddress = Protocol.SetStringField(string.Empty, 30);
            _structSend.MacAddress = Protocol.SetStringField(string.Empty, 30);
            _structSend.LoggedUser = Protocol.SetStringField(string.Empty, 30);
            _structSend.Parameter1 = Protocol.SetStringField(string.Empty, 250);
            _structSend.Parameter2 = Protocol.SetStringField(string.Empty, 250);
            _structSend.Parameter3 = Protocol.SetStringField(string.Empty, 250);
            _structSend.Parameter4 = Protocol.SetStringField(string.Empty, 250);
            _structSend.Parameter5 = Protocol.SetStringField(string.Empty, 250);
            // SecurityCode is padded to its 20-character width first, so every field of the
            // structure handed to CalcSecurityCode has a set value.
            _structSend.SecurityCode = Protocol.SetStringField(string.Empty, 20);

            long _securitycode = Protocol.CalcSecurityCode(_structSend);
            //
            // recalcula o código de segurança e atualiza estrutura de envio 
            _structSend.SecurityCode = Protocol.SetStringField(_securitycode.ToString(), 20);
            using (_tcp)
            {
                using (BinaryWriter _outBuffer = new BinaryWriter(_tcp.GetStream()))
                {
                    results_send = "Enviando estrutura ..." + Environment.NewLine;
                    // envia buffer
                    _outBuffer.Write(Protocol.GetStructure(_structSend));
                    // The reader wraps the same network stream. Success needs both the response
                    // code and the result code of the reply to equal their expected pool strings.
                    using (BinaryReader _inBuffer = new BinaryReader(_tcp.GetStream()))
                    {
                        results_send = results_send + "Recebendo resposta ..." + Environment.NewLine;
                        // verifica
                        _Recebido = _inBuffer.ReadBytes(Marshal.SizeOf(typeof(Protocol.ResponsePacketStructType)));
                        // ReadBytes returns fewer bytes if the stream ends early; a short reply
                        // becomes an exception here instead of being marshalled from a partial
                        // buffer.
                        if (_Recebido.Length < Marshal.SizeOf(typeof(Protocol.ResponsePacketStructType)))
                            throw new EndOfStreamException();
                        // The byte array is pinned so its address stays fixed while PtrToStructure
                        // copies it into the managed struct.
                        GCHandle _Handle = GCHandle.Alloc(_Recebido, GCHandleType.Pinned);
                        Protocol.ResponsePacketStructType _structReceive = (Protocol.ResponsePacketStructType)Marshal.PtrToStructure(_Handle.AddrOfPinnedObject(), typeof(Protocol.ResponsePacketStructType));
                        _Handle.Free();

                        // Verifica o código de retorno em ResultCode
                        _retvalue = (Protocol.GetStringField(_structReceive.ResponseCode) == StringPool.GetString(-1549469689)) &&
                                    (Protocol.GetStringField(_structReceive.ResultCode) == StringPool.GetString(-1549467695));

                    }
                }
            }

        }
        catch (Exception ex)
        {
            // The earlier progress lines are kept and the message is appended, so the caller can
            // see how far the exchange got.
            results_send = results_send + "Terminado com erro:" + ex.Message;
            _retvalue = false;
        }
        return _retvalue;
    }
}
