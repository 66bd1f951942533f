using System;
using System.Windows.Forms;

/// <summary>
/// Number boxes that fill up their digits: when the box is left, a number shorter than the box's
/// MaxLength is padded to it (nlp with leading zeros, nlo with trailing zeros).
/// </summary>
public static class ControlStyler
{
    public static void nlp(TextBox box)
    {
        box.Leave += new EventHandler(PadLeft);
    }

    public static void nlo(TextBox box)
    {
        box.Leave += new EventHandler(PadRight);
    }

    private static bool IsNumber(string text)
    {
        if (text == string.Empty)
        {
            return false;
        }
        foreach (char c in text)
        {
            if (!char.IsDigit(c))
            {
                return false;
            }
        }
        return true;
    }

    private static void PadLeft(object sender, EventArgs e)
    {
        TextBox box = (TextBox)sender;
        string text = box.Text.Trim();
        if (IsNumber(text) && text.Length < box.MaxLength && box.MaxLength < 64)
        {
            box.Text = text.PadLeft(box.MaxLength, '0');
        }
    }

    private static void PadRight(object sender, EventArgs e)
    {
        TextBox box = (TextBox)sender;
        string text = box.Text.Trim();
        if (IsNumber(text) && text.Length < box.MaxLength && box.MaxLength < 64)
        {
            box.Text = text.PadRight(box.MaxLength, '0');
        }
    }
}
