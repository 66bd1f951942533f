using System;
using System.Globalization;

/// <summary>
/// Dates and times as the program stores them: whole seconds since 1.1.1970 (the form the
/// settings keep, e.g. the expiry sentinel 32503680000 for 1.1.3000, and the database's number
/// columns such as the created/modified stamps). As in ActivationValidator.FromUnixSeconds, the
/// wall-clock time is counted from the epoch without a time-zone shift, so a value always turns
/// back into the same local date and time. -1 stands for "no date" and is shown as empty text.
/// The short names are the callers' other vocabulary for the same members.
/// </summary>
public static class Clock
{
    private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0);

    /// <summary>Layouts read from compact date and time texts (profile and settings files).</summary>
    private static readonly string[] StampLayouts = new string[] {
        "yyyyMMddHHmmss", "yyyyMMddHHmm", "yyyyMMdd", "yyyy-MM-ddHH:mm:ss", "yyyy-MM-ddHH:mm",
        "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss",
        "dd.MM.yyyyHH:mm:ss", "dd.MM.yyyyHH:mm", "dd.MM.yyyy HH:mm:ss", "dd.MM.yyyy HH:mm", "dd.MM.yyyy",
        "yyyy/MM/dd HH:mm:ss", "yyyy/MM/dd" };

    private static readonly string[] TimeLayouts = new string[] { "HHmmss", "HHmm", "HH:mm:ss", "HH:mm", "H:mm:ss", "H:mm" };

    #region Now

    /// <summary>The current date and time in seconds.</summary>
    public static long gxc()
    {
        return gxc(DateTime.Now);
    }
    public static long GetTimestamp() { return gxc(); }
    public static long Now() { return gxc(); }
    public static long GetTicks() { return gxc(); }
    public static long NowTicks() { return gxc(); }
    public static long Timestamp() { return gxc(); }
    public static long Current() { return gxc(); }
    public static long CurrentTime() { return gxc(); }
    public static long GetTimeInMilli() { return gxc(); }
    public static long NowValue() { return gxc(); }
    public static long NowTimestamp() { return gxc(); }
    public static long Stamp() { return gxc(); }
    public static long ToTimestamp() { return gxc(); }
    public static long ToStamp() { return gxc(); }

    /// <summary>Today's date (midnight) in seconds.</summary>
    public static long gxd()
    {
        return gxc(DateTime.Now.Date);
    }

    /// <summary>The current date and time as display text (report headers).</summary>
    public static string NowText()
    {
        return tll(gxc());
    }
    public static string GetTimestampText() { return NowText(); }

    #endregion

    #region DateTime <-> seconds

    /// <summary>Seconds since 1.1.1970 of a date and time; sub-second parts are dropped.</summary>
    public static long gxc(DateTime value)
    {
        return (value.Ticks - Epoch.Ticks) / TimeSpan.TicksPerSecond;
    }
    public static long Format(DateTime value) { return gxc(value); }
    public static long ToStamp(DateTime value) { return gxc(value); }
    public static long ToTimestamp(DateTime value) { return gxc(value); }
    public static long ToUnixTime(DateTime value) { return gxc(value); }
    public static long ToLong(DateTime value) { return gxc(value); }
    public static long DateValue(DateTime value) { return gxc(value); }
    public static long DateTimeToLong(DateTime value) { return gxc(value); }

    /// <summary>The date and time of a value in seconds.</summary>
    public static DateTime gxc(long value)
    {
        return new DateTime(Epoch.Ticks + value * TimeSpan.TicksPerSecond);
    }
    public static DateTime FromUnixTime(long value) { return gxc(value); }
    public static DateTime ToDateTime(long value) { return gxc(value); }
    public static DateTime LongToDateTime(long value) { return gxc(value); }
    public static DateTime ToDate(long value) { return gxc(value); }

    /// <summary>Midnight of the day that holds the value (lower bound of a day filter).</summary>
    public static long tlg(long value)
    {
        return gxc(gxc(value).Date);
    }
    public static long StartOfDay(long value) { return tlg(value); }
    public static long FormatStartTime(long value) { return tlg(value); }
    public static long FormatStart(long value) { return tlg(value); }

    /// <summary>The last second of the day that holds the value (upper bound of a day filter).</summary>
    public static long tln(long value)
    {
        return tlg(value) + 86399L;
    }
    public static long EndOfDay(long value) { return tln(value); }
    public static long FormatEndTime(long value) { return tln(value); }
    public static long FormatEnd(long value) { return tln(value); }

    #endregion

    #region Text -> seconds

    /// <summary>
    /// Reads a date and time written in the given layout; -1 when the text does not match it.
    /// </summary>
    public static long gxc(string text, string format)
    {
        DateTime value;
        if (text != null && DateTime.TryParseExact(text.Trim(), format, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out value))
        {
            return gxc(value);
        }
        return -1L;
    }
    public static long Conv(string text, string format) { return gxc(text, format); }
    public static long ToTimestamp(string text, string format) { return gxc(text, format); }

    /// <summary>
    /// Reads a date, or a date followed by a time (also written without a gap, as profile files
    /// join their date and time fields); -1 when the text is no date.
    /// </summary>
    public static long gxc(string text)
    {
        if (text == null)
        {
            return -1L;
        }
        string value = text.Trim();
        if (value == string.Empty)
        {
            return -1L;
        }
        DateTime result;
        if (DateTime.TryParseExact(value, StampLayouts, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out result)
            || DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out result)
            || DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out result))
        {
            return gxc(result);
        }
        return -1L;
    }
    public static long ParseStamp(string text) { return gxc(text); }
    public static long ToTimestamp(string text) { return gxc(text); }

    /// <summary>The date part of a date text, in seconds (midnight); -1 when the text is no date.</summary>
    public static long gxd(string text)
    {
        long value = gxc(text);
        return value == -1L ? -1L : tlg(value);
    }
    public static long ParseDate(string text) { return gxd(text); }

    /// <summary>A time of day text on today's date, in seconds; -1 when the text is no time.</summary>
    public static long ParseTimeOfDay(string text)
    {
        DateTime time;
        if (text != null && DateTime.TryParseExact(text.Trim(), TimeLayouts, CultureInfo.InvariantCulture, DateTimeStyles.None, out time))
        {
            return gxc(DateTime.Now.Date + time.TimeOfDay);
        }
        return -1L;
    }

    #endregion

    #region Seconds -> display text

    private static bool TryRead(string text, out long value)
    {
        value = -1L;
        return text != null && long.TryParse(text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) && value != -1L;
    }

    /// <summary>The date of a value in seconds, in the user's short date form; empty for -1.</summary>
    public static string tlj(long value)
    {
        return value == -1L ? string.Empty : gxc(value).ToShortDateString();
    }
    public static string tlj(string text)
    {
        long value;
        return TryRead(text, out value) ? tlj(value) : string.Empty;
    }
    public static string FormatDate(long value) { return tlj(value); }
    public static string FormatDate(string text) { return tlj(text); }
    public static string ToShortDateText(DateTime value) { return value.ToShortDateString(); }
    public static string gxh(int value) { return tlj((long)value); }
    public static string FormatId(uint value) { return tlj((long)value); }
    public static string FromUnixTimeText(uint value) { return tlj((long)value); }

    /// <summary>The date and time of a value in seconds; empty for -1.</summary>
    public static string tll(long value)
    {
        if (value == -1L)
        {
            return string.Empty;
        }
        DateTime date = gxc(value);
        return date.ToShortDateString() + " " + date.ToLongTimeString();
    }
    public static string tll(string text)
    {
        long value;
        return TryRead(text, out value) ? tll(value) : string.Empty;
    }
    public static string FormatDateTime(long value) { return tll(value); }
    public static string FormatDateTime(string text) { return tll(text); }
    public static string FormatDisplay(string text) { return tll(text); }
    public static string FormatStamp(string text) { return tll(text); }
    public static string FormatTimestamp(string text) { return tll(text); }
    public static string ToDisplayString(long value) { return tll(value); }
    public static string ToStamp(long value) { return tll(value); }

    /// <summary>The time of day of a value in seconds; empty for -1.</summary>
    public static string FormatTime(long value)
    {
        return value == -1L ? string.Empty : gxc(value).ToLongTimeString();
    }
    public static string FormatTime(string text)
    {
        long value;
        return TryRead(text, out value) ? FormatTime(value) : string.Empty;
    }

    /// <summary>A span of seconds as hours:minutes:seconds (hours may pass 24).</summary>
    public static string FormatDuration(long seconds)
    {
        long total = Math.Abs(seconds);
        string text = string.Format(CultureInfo.InvariantCulture, "{0}:{1:00}:{2:00}", total / 3600L, (total / 60L) % 60L, total % 60L);
        return seconds < 0 ? "-" + text : text;
    }
    public static string FormatDuration(string text)
    {
        long value;
        if (text != null && long.TryParse(text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
        {
            return FormatDuration(value);
        }
        return string.Empty;
    }

    /// <summary>
    /// A whole number for display, with group separators and no decimals. A divisor above 1
    /// scales the value down first (0 and 1 leave it as it is).
    /// </summary>
    public static string gxc(long value, long divisor)
    {
        if (divisor > 1L)
        {
            value = value / divisor;
        }
        return value.ToString("#,##0", CultureInfo.CurrentCulture);
    }
    public static string Format(long value, long divisor) { return gxc(value, divisor); }
    public static string sFormatNoDesimal(long value, long divisor) { return gxc(value, divisor); }

    /// <summary>The text with its characters in reverse order.</summary>
    public static string StringInvertida(string text)
    {
        if (text == null)
        {
            return string.Empty;
        }
        char[] chars = text.ToCharArray();
        Array.Reverse(chars);
        return new string(chars);
    }

    #endregion
}
