using System.Text;

/// <summary>A text as bytes and back (code page 1250, the program's file encoding); zero bytes padding the end are dropped on the way back.</summary>
public static class TextEncoder
{
    public static byte[] Encode(string text)
    {
        return Encoding.GetEncoding(1250).GetBytes(text ?? string.Empty);
    }

    public static string Decode(byte[] data)
    {
        if (data == null)
        {
            return string.Empty;
        }
        int length = data.Length;
        while (length > 0 && data[length - 1] == 0)
        {
            length--;
        }
        return Encoding.GetEncoding(1250).GetString(data, 0, length);
    }
}
