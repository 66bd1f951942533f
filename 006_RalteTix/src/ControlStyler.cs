using System.Globalization;
using System.Windows.Forms;

/// <summary>
/// Number boxes: keys that cannot be part of the number are refused as they are typed. AcceptDecimalsOnly
/// boxes take a decimal number (read back with Convert.ToDouble, so in the user's notation),
/// AcceptWholeNumbersOnly boxes a whole number (Convert.ToInt32). A minus sign is taken at the start only.
/// </summary>
public static class ControlStyler
{
    public static void AcceptDecimalsOnly(TextBox box)
    {
        box.KeyPress += new KeyPressEventHandler(AcceptDecimalKey);
    }

    public static void AcceptWholeNumbersOnly(TextBox box)
    {
        box.KeyPress += new KeyPressEventHandler(AcceptIntegerKey);
    }

    /// <summary>Whether the key may be typed into a number box holding text with the caret at start.</summary>
    public static bool IsNumberKey(string text, int start, char key, bool decimals)
    {
        if (char.IsDigit(key) || char.IsControl(key))
        {
            return true;
        }
        if (key == '-')
        {
            return start == 0 && text.IndexOf('-') < 0;
        }
        string separator = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
        if (decimals && separator.Length == 1 && key == separator[0])
        {
            return text.IndexOf(key) < 0;
        }
        return false;
    }

    private static void AcceptDecimalKey(object sender, KeyPressEventArgs e)
    {
        TextBox box = (TextBox)sender;
        e.Handled = !IsNumberKey(box.Text, box.SelectionStart, e.KeyChar, true);
    }

    private static void AcceptIntegerKey(object sender, KeyPressEventArgs e)
    {
        TextBox box = (TextBox)sender;
        e.Handled = !IsNumberKey(box.Text, box.SelectionStart, e.KeyChar, false);
    }
}
