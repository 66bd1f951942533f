using System;
using System.Drawing;

/// <summary>
/// The program's texts, images and icons. Their resource is absent: a text is its own number's
/// decimal text, an image a blank placeholder, an icon a blank icon.
/// </summary>
internal static class LocalizedResources
{
    private static Icon blankIcon;

    private static string Text(int number)
    {
        return number.ToString();
    }

    private static Image BlankImage()
    {
        return new Bitmap(16, 16);
    }

    private static Icon BlankIcon()
    {
        if (blankIcon == null)
        {
            blankIcon = Icon.FromHandle(new Bitmap(16, 16).GetHicon());
        }
        return blankIcon;
    }
    internal static string StringResource01() { return Text(1); }
    internal static string StringResource02() { return Text(2); }
    internal static string StringResource03() { return Text(3); }
    internal static string StringResource09() { return Text(9); }
    internal static string StringResource10() { return Text(10); }
    internal static string StringResource11() { return Text(11); }
    internal static string StringResource12() { return Text(12); }
    internal static string StringResource13() { return Text(13); }
    internal static string StringResource18() { return Text(18); }
    internal static string StringResource19() { return Text(19); }
    internal static string StringResource20() { return Text(20); }
    internal static string StringResource21() { return Text(21); }
    internal static string StringResource22() { return Text(22); }
    internal static string StringResource23() { return Text(23); }
    internal static string StringResource29() { return Text(29); }
    internal static string StringResource33() { return Text(33); }
    internal static string StringResource34() { return Text(34); }
    internal static string StringResource35() { return Text(35); }
    internal static string StringResource36() { return Text(36); }
    internal static string StringResource37() { return Text(37); }
    internal static string StringResource38() { return Text(38); }
    internal static string StringResource39() { return Text(39); }
    internal static string StringResource40() { return Text(40); }
    internal static string StringResource41() { return Text(41); }
    internal static string StringResource42() { return Text(42); }
    internal static string StringResource43() { return Text(43); }
    internal static string StringResource44() { return Text(44); }
    internal static string StringResource45() { return Text(45); }
    internal static string StringResource46() { return Text(46); }
    internal static string StringResource47() { return Text(47); }
    internal static string StringResource48() { return Text(48); }
    internal static string StringResource49() { return Text(49); }
    internal static string StringResource50() { return Text(50); }
    internal static string StringResource51() { return Text(51); }
    internal static string StringResource52() { return Text(52); }
    internal static string StringResource53() { return Text(53); }
    internal static string StringResource54() { return Text(54); }
    internal static string StringResource55() { return Text(55); }
    internal static string StringResource56() { return Text(56); }
    internal static string StringResource57() { return Text(57); }
    internal static string StringResource58() { return Text(58); }
    internal static Image BitmapResource01() { return BlankImage(); }
    internal static Image BitmapResource02() { return BlankImage(); }
    internal static Image BitmapResource03() { return BlankImage(); }
    internal static Image BitmapResource04() { return BlankImage(); }
    internal static Image BitmapResource05() { return BlankImage(); }
    internal static Image BitmapResource12() { return BlankImage(); }
    internal static Image BitmapResource13() { return BlankImage(); }
    internal static Image BitmapResource17() { return BlankImage(); }
    internal static Image BitmapResource19() { return BlankImage(); }
    internal static Image BitmapResource20() { return BlankImage(); }
    internal static Icon IconResource01() { return BlankIcon(); }
    internal static Icon IconResource02() { return BlankIcon(); }
}
