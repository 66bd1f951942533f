/*
 * Builds one SNMP request by hand in BER encoding, sends it over UDP to port 161 of the host and
 * returns the raw reply bytes. ParseSnmpResponse then reads one value from a reply at fixed byte
 * offsets. Both methods share one convention: a first byte of 255 marks a send or receive failure,
 * which the parser turns into an error result. A single 1024-byte buffer carries the request and
 * then receives the reply.
 */
using System;
using System.Text;
using System.Net;
using System.Net.Sockets;

internal sealed class SnmpClient
{
	public SnmpClient()
	{
	}

	public static byte[] SendSnmpGet(string version, string host, string community, string oid)
	{
	    // OID arcs are encoded here first. oidLength starts as the arc count and grows by the
	    // extra bytes of each multi-byte arc, so it ends equal to the number of bytes written to
	    // oidBytes.
	    byte[] oidBytes = new byte[1024];
	    int oidIndex = 0;
	    string text = oid;
		string[] parts;
		parts = text.Split('.');
		int oidLength = parts.Length;
		for (int j = 0; j < parts.Length; j++)
		{
			long part = Convert.ToInt64(parts[j]);
			// Arcs above 127 use base-128 with the high bit set on every byte but the last. For
			// example, 311 gives count 2, the bytes 130 and 55, and adds one to oidLength.
			if (part > 127)
			{
				int count = 1;
				for (long v = part >> 7; v > 0; v >>= 7)
				{
					count++;
				}
				for (int m = count - 1; m >= 0; m--)
				{
					oidBytes[oidIndex++] = Convert.ToByte(((part >> (7 * m)) & 127) | (m > 0 ? 128 : 0));
				}
				oidLength += count - 1;
				continue;
			}
			oidBytes[oidIndex] = Convert.ToByte(part);
			oidIndex++;
		}
		// Total request length: the fixed tag and length bytes, plus the community, plus the OID
		// content, which is oidLength - 1 bytes because the first two arcs share one byte. Each
		// length below is written as a single byte.
		int packetLength = 29 + community.Length + oidLength - 1;
		int pos = 0;
		byte[] packet = new byte[1024];
		// SEQUENCE header, then INTEGER version 0, then the community as an OCTET STRING.
		packet[pos++] = 48;
		packet[pos++] = Convert.ToByte(packetLength - 2);
		packet[pos++] = 2;
		packet[pos++] = 1;
		packet[pos++] = 0;
		packet[pos++] = 4;
		packet[pos++] = Convert.ToByte(community.Length);
		byte[] bytes = Encoding.ASCII.GetBytes(community);
		for (int k = 0; k < bytes.Length; k++)
		{
			packet[pos++] = bytes[k];
		}
		// A match on the looked-up version text writes PDU tag 160, GetRequest; anything else
		// writes 161, GetNextRequest.
		if (version == StringTable.Get(-1733443168))
		{
			packet[pos++] = 160;
		}
		else
		{
			packet[pos++] = 161;
		}
		packet[pos++] = Convert.ToByte(20 + oidLength - 1);
		// Request id 1 as a four-byte INTEGER, then an error status and error index of 0.
		packet[pos++] = 2;
		packet[pos++] = 4;
		packet[pos++] = 0;
		packet[pos++] = 0;
		packet[pos++] = 0;
		packet[pos++] = 1;
		packet[pos++] = 2;
		packet[pos++] = 1;
		packet[pos++] = 0;
		packet[pos++] = 2;
		packet[pos++] = 1;
		packet[pos++] = 0;
		// The varbind list and its single varbind, each length two less than the one before
		// because of the header bytes.
		packet[pos++] = 48;
		packet[pos++] = Convert.ToByte(6 + oidLength - 1);
		packet[pos++] = 48;
		packet[pos++] = Convert.ToByte(6 + oidLength - 1 - 2);
		packet[pos++] = 6;
		packet[pos++] = Convert.ToByte(oidLength - 1);
		// 43 encodes the arcs 1.3 as 40*1+3, and the copy starts at oidBytes[2] so the first two
		// parsed arcs are skipped.
		packet[pos++] = 43;
		for (int l = 2; l < oidLength; l++)
		{
			packet[pos++] = Convert.ToByte(oidBytes[l]);
		}
		// NULL placeholder for the value, since a request carries none.
		packet[pos++] = 5;
		packet[pos++] = 0;
		Socket socket;
		socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
		// Receives wait at most 5000 ms; a timeout surfaces as the SocketException handled below.
		socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, 5000);
		IPHostEntry hostEntry;
		hostEntry = Dns.GetHostEntry(host);
		if (hostEntry.AddressList.Length == 0)
		{
			// With no address resolved, the unsent request comes back with its first byte still
			// 48.
			return packet;
		}
		IPEndPoint iPEndPoint;
		// Prefers an IPv4 address to match the InterNetwork socket, falling back to the first
		// entry.
		IPAddress address = Array.Find(hostEntry.AddressList, a => a.AddressFamily == AddressFamily.InterNetwork) ?? hostEntry.AddressList[0];
		iPEndPoint = new IPEndPoint(address, 161);
		EndPoint endPoint = iPEndPoint;
		try
		{
			socket.SendTo(packet, packetLength, SocketFlags.None, iPEndPoint);
			// The reply overwrites the request in the same buffer.
			socket.ReceiveFrom(packet, ref endPoint);
		}
		catch (SocketException)
		{
			// 255 is the failure marker that ParseSnmpResponse checks.
			packet[0] = byte.MaxValue;
		}
		return packet;
	}

	/// <summary>
	/// Finds the value from the community length at byte 6 and a length byte at 23 plus that
	/// length. For a community length of 6 and a byte of 14 there, the type is read at 44, the
	/// length at 45 and the text from 46.
	/// </summary>
	public static SnmpResult ParseSnmpResponse(byte[] response)
	{
		SnmpResult result;
		result.IsSuccess = false;
		result.ValueOffset = -1;
		result.ValueType = -1;
		result.ValueLength = 0;
		result.Value = string.Empty;
		result.ErrorMessage = string.Empty;
		if (response[0] == 255)
		{
			result.ErrorMessage = StringTable.Get(-1733443138);
			return result;
		}
		result.IsSuccess = true;
		short communityLength;
		communityLength = Convert.ToInt16(response[6]);
		short headerLength;
		headerLength = Convert.ToInt16(response[23 + communityLength]);
		result.ValueType = Convert.ToInt16(response[24 + communityLength + headerLength]);
		result.ValueLength = Convert.ToInt16(response[25 + communityLength + headerLength]);
		result.ValueOffset = (short)(26 + communityLength + headerLength);
		// Decoded as ASCII whatever ValueType says; offsets past the buffer make GetString throw.
		result.Value = Encoding.ASCII.GetString(response, result.ValueOffset, result.ValueLength);
		return result;
	}

	/// <summary>
	/// Parse outcome. On failure, ValueOffset and ValueType stay -1 and ErrorMessage holds a
	/// looked-up text.
	/// </summary>
	public struct SnmpResult
	{
		public bool IsSuccess;

		public short ValueOffset;

		public short ValueType;

		public short ValueLength;

		public string Value;

		public string ErrorMessage;
	}
}
