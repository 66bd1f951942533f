using System.Text;

/// <summary>Cleans a typed server, host or address name: blanks and characters a name cannot hold are dropped.</summary>
public static class TextTool
{
    /// <summary>
    /// The name with only letters, digits and the characters a host, address, port or instance
    /// name uses ('.', '-', '_', ':', '\', ',').
    /// </summary>
    public static string RemoveInvalidChars(string text)
    {
        if (text == null)
        {
            return string.Empty;
        }
        StringBuilder sb = new StringBuilder(text.Length);
        foreach (char c in text)
        {
            if (char.IsLetterOrDigit(c) || c == '.' || c == '-' || c == '_' || c == ':' || c == '\\' || c == ',')
            {
                sb.Append(c);
            }
        }
        return sb.ToString();
    }
    public static string Clean(string text) { return RemoveInvalidChars(text); }
    public static string CleanText(string text) { return RemoveInvalidChars(text); }
    public static string Normalize(string text) { return RemoveInvalidChars(text); }
}
