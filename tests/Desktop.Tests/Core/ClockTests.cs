using System;
using Xunit;

public class ClockTests
{
    // Settings and database columns hold whole seconds since 1.1.1970; 32503680000 is the
    // "never expires" date 1.1.3000 that Launcher.Main compares ExpiryDate with.
    [Fact]
    public void SecondsAndDatesRoundTrip()
    {
        Assert.Equal(new DateTime(3000, 1, 1), Clock.FromUnixTime(32503680000L));
        Assert.Equal(32503680000L, Clock.ToUnixTime(new DateTime(3000, 1, 1)));
        DateTime moment = new DateTime(2024, 2, 29, 13, 45, 7, 250);
        long stored = Clock.gxc(moment);
        Assert.Equal(new DateTime(2024, 2, 29, 13, 45, 7), Clock.gxc(stored));
        Assert.Equal(moment.Date, Clock.ToDateTime(Clock.ToLong(moment.Date)));
    }

    [Fact]
    public void NowIsTheCurrentSecond()
    {
        long before = Clock.ToTimestamp(DateTime.Now) - 1;
        long now = Clock.GetTimestamp();
        Assert.InRange(now, before, Clock.ToTimestamp(DateTime.Now) + 1);
        Assert.Equal(Clock.gxc(DateTime.Now.Date), Clock.gxd());
    }

    // Day filters compare a number column with the first and the last second of the day.
    [Fact]
    public void DayBoundsEncloseTheWholeDay()
    {
        long noon = Clock.gxc(new DateTime(2025, 7, 14, 12, 0, 0));
        Assert.Equal(Clock.gxc(new DateTime(2025, 7, 14)), Clock.StartOfDay(noon));
        Assert.Equal(Clock.gxc(new DateTime(2025, 7, 14, 23, 59, 59)), Clock.tln(noon));
    }

    // Profile files hold date and time as separate fields that ImportForm3 joins before reading.
    [Fact]
    public void JoinedDateAndTimeTextsAreRead()
    {
        Assert.Equal(Clock.gxc(new DateTime(2024, 1, 31, 23, 59, 59)), Clock.ParseStamp("20240131" + "235959"));
        Assert.Equal(Clock.gxc(new DateTime(2024, 1, 31)), Clock.ParseDate("20240131"));
        Assert.Equal(-1L, Clock.ParseStamp("not a date"));
        Assert.Equal(Clock.gxc(new DateTime(2023, 5, 6, 7, 8, 0)), Clock.gxc("06.05.2023 07:08", "dd.MM.yyyy HH:mm"));
        Assert.Equal(-1L, Clock.Conv("2023-05-06", "dd.MM.yyyy"));
        Assert.Equal(Clock.gxc(DateTime.Now.Date.AddHours(8).AddMinutes(30)), Clock.ParseTimeOfDay("08:30"));
    }

    // Grid cells show stored seconds as text; -1 and non-numbers stay empty.
    [Fact]
    public void DisplayTextOfStoredValues()
    {
        long value = Clock.gxc(new DateTime(2022, 12, 24, 18, 30, 0));
        DateTime date = new DateTime(2022, 12, 24, 18, 30, 0);
        Assert.Equal(date.ToShortDateString(), Clock.FormatDate(value.ToString()));
        Assert.Equal(date.ToShortDateString() + " " + date.ToLongTimeString(), Clock.tll(value.ToString()));
        Assert.Equal(date.ToLongTimeString(), Clock.FormatTime(value));
        Assert.Equal(string.Empty, Clock.tlj("-1"));
        Assert.Equal(string.Empty, Clock.FormatDateTime("abc"));
        Assert.Equal("1:01:05", Clock.FormatDuration(3665L));
        Assert.Equal(1234.ToString("#,##0"), Clock.sFormatNoDesimal(1234L, 1L));
        Assert.Equal(617.ToString("#,##0"), Clock.gxc(1234L, 2L));
    }
}
