using System;
using System.Runtime.InteropServices;
using System.Text;

/// <summary>
/// The packet server's wire format: fixed-size structs of fixed-size text fields. A field holds
/// its text in Latin-1 bytes, cut at the field's size and padded with blanks. The security code
/// is the sum of the request's bytes taken with a blank SecurityCode field.
/// </summary>
public static class Protocol
{
    private static readonly Encoding FieldEncoding = Encoding.GetEncoding(28591);

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct RequestPacketStructType
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)] public byte[] ControlStructure;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)] public byte[] RequestCode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)] public byte[] ComputerName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)] public byte[] IpAddress;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)] public byte[] MacAddress;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)] public byte[] LoggedUser;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 250)] public byte[] Parameter1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 250)] public byte[] Parameter2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 250)] public byte[] Parameter3;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 250)] public byte[] Parameter4;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 250)] public byte[] Parameter5;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)] public byte[] SecurityCode;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ResponsePacketStructType
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)] public byte[] ResponseCode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)] public byte[] ResultCode;
    }

    public static byte[] SetStringField(string text, int size)
    {
        byte[] field = new byte[size];
        for (int i = 0; i < size; i++)
        {
            field[i] = (byte)' ';
        }
        byte[] bytes = FieldEncoding.GetBytes(text ?? string.Empty);
        Array.Copy(bytes, field, Math.Min(size, bytes.Length));
        return field;
    }

    public static string GetStringField(byte[] field)
    {
        return FieldEncoding.GetString(field ?? new byte[0]).TrimEnd(' ', '\0');
    }

    public static byte[] GetStructure(RequestPacketStructType packet)
    {
        return ToBytes(packet);
    }

    public static byte[] GetStructure(ResponsePacketStructType packet)
    {
        return ToBytes(packet);
    }

    public static long CalcSecurityCode(RequestPacketStructType packet)
    {
        packet.SecurityCode = SetStringField(string.Empty, 20);
        long sum = 0;
        foreach (byte b in ToBytes(packet))
        {
            sum += b;
        }
        return sum;
    }

    /// <summary>
    /// Reads a struct from the start of bytes, which must hold its whole size.
    /// </summary>
    public static T FromBytes<T>(byte[] bytes)
    {
        if (bytes == null || bytes.Length < Marshal.SizeOf(typeof(T)))
        {
            throw new ArgumentException("bytes");
        }
        GCHandle handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
        try
        {
            return (T)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(T));
        }
        finally
        {
            handle.Free();
        }
    }

    private static byte[] ToBytes(object packet)
    {
        int size = Marshal.SizeOf(packet.GetType());
        byte[] bytes = new byte[size];
        IntPtr buffer = Marshal.AllocHGlobal(size);
        try
        {
            Marshal.StructureToPtr(packet, buffer, false);
            Marshal.Copy(buffer, bytes, 0, size);
        }
        finally
        {
            Marshal.FreeHGlobal(buffer);
        }
        return bytes;
    }

    // The names MonitorForm's self-test uses for the same members.
    public static byte[] MakeSafetyString(string text, int size) { return SetStringField(text, size); }
    public static string MakeSafetyString(byte[] field) { return GetStringField(field); }
    public static byte[] MakeSafetyString(RequestPacketStructType packet) { return GetStructure(packet); }
    public static long GetStructSize(RequestPacketStructType packet) { return CalcSecurityCode(packet); }
}
