using System.Collections.Specialized;
using Xunit;

public class TextFormatterTests
{
    // Launcher.Main reads a switch as GetKernel(arg).ToLower() and the language of "/d:" as
    // GetKernel(arg, "/D:", false) of that lower-cased text.
    [Theory]
    [InlineData("/d:fr-FR", "fr-fr")]
    [InlineData(" \"/D:de-DE\" ", "de-de")]
    [InlineData("/d", "")]
    public void LanguageSwitchYieldsTheCultureAfterThePrefix(string arg, string language)
    {
        string switchText = TextFormatter.GetKernel(arg).ToLower();
        Assert.StartsWith("/d", switchText);
        Assert.Equal(language, TextFormatter.GetKernel(switchText, "/D:", false));
    }

    [Fact]
    public void PrefixIsMatchedWithCaseOnlyWhenAsked()
    {
        Assert.Equal(string.Empty, TextFormatter.GetKernel("/d:fr-fr", "/D:", true));
        Assert.Equal("fr-fr", TextFormatter.iga("/d:fr-fr", "/D:", false));
    }

    // Import lines: fields are counted from 1, the separator count tells the layout, and a field
    // past the end is empty.
    [Fact]
    public void FieldsAreCountedFromOneAndMissingFieldsAreEmpty()
    {
        string line = "title|description";
        Assert.Equal(1, TextFormatter.toe(line, '|'));
        Assert.Equal("title", TextFormatter.ify(line, "|", 1));
        Assert.Equal("description", TextFormatter.GetField(line, "|", 2));
        Assert.Equal(string.Empty, TextFormatter.extractId(line, "|", 3));
        Assert.Equal(string.Empty, TextFormatter.ify(line, "|", 0));
        Assert.Equal(-1, TextFormatter.ify("a|b|x", "|", 3, -1));
        Assert.Equal(42, TextFormatter.ify("a|b| 42 ", "|", 3, -1));
    }

    // ActivationValidator.VersionsMatch compares versions through ify(version, ".", 2, true).
    [Fact]
    public void LeadingFieldsKeepTheMajorAndMinorVersion()
    {
        Assert.Equal("6.2", TextFormatter.ify("6.2.0.17", ".", 2, true));
        Assert.Equal(TextFormatter.ify("6.2.0.17", ".", 2, true), TextFormatter.ify("6.2.1.3", ".", 2, true));
        Assert.Equal("2", TextFormatter.ify("6.2.0.17", ".", 2, false));
    }

    // key=value lines (ButtonDialog, ImportForm): the key is the text before the first
    // separator, or the whole line without one; the value is the text after it, or empty.
    [Fact]
    public void KeyAndValueSplitAtTheFirstSeparator()
    {
        Assert.Equal("key", TextFormatter.GetTextBefore("key=a=b", "=", false));
        Assert.Equal("a=b", TextFormatter.GetTextAfter("key=a=b", "=", false));
        Assert.Equal("plain", TextFormatter.ify("plain", "=", false));
        Assert.Equal(string.Empty, TextFormatter.iga("plain", "=", false));
        Assert.Equal("plain", TextFormatter.igb("plain", "=", false));
    }

    [Fact]
    public void BetweenTakesTheTextUpToTheNextEndSeparator()
    {
        Assert.Equal("host", TextFormatter.ExtractBetween("tcp:host,1433", "tcp:", ",", false));
        Assert.Equal("host", TextFormatter.Between("TCP:host", "tcp:", ",", false));
        Assert.Equal(string.Empty, TextFormatter.ify("host,1433", "tcp:", ",", false));
    }

    // Numbers typed or read from rows: -1 (or the given fallback) marks "no number".
    [Fact]
    public void NumbersFallBackWhenTheTextIsNoNumber()
    {
        Assert.Equal(-1, TextFormatter.tnq("x1"));
        Assert.Equal(17, TextFormatter.ToInt(" 17 "));
        Assert.Equal(0, TextFormatter.ToInt("", 0));
        Assert.Equal(-1L, TextFormatter.ify("12a", -1L));
        Assert.Equal(-1L, TextFormatter.ParseLong(""));
        Assert.Equal(0L, TextFormatter.lKosongkan(""));
        Assert.Equal(0L, TextFormatter.ToLong((object)System.DBNull.Value));
        Assert.Null(TextFormatter.ToNullable(" "));
        Assert.Equal(5L, TextFormatter.ToNullableLong("5"));
    }

    [Fact]
    public void LinesSplitAndJoinBack()
    {
        StringCollection lines = TextFormatter.Split("[a]\r\nx=1\r\n", "\r\n");
        Assert.Equal(3, lines.Count);
        Assert.Equal("[a]\r\nx=1\r\n", TextFormatter.Join(lines, "\r\n"));
        Assert.Equal(new string[] { "[a]", "x=1", "" }, TextFormatter.toh(lines));
    }

    // Export rows end with the separator after every cell; igb drops the last one.
    [Fact]
    public void TrailingSeparatorAndSuffixesAreCut()
    {
        Assert.Equal("a;b", TextFormatter.igb("a;b;"));
        Assert.Equal("report", TextFormatter.RemoveLastChars("report (*)", 4));
        Assert.Equal(string.Empty, TextFormatter.RemoveLastChars("ab", 3));
        Assert.Equal("column", TextFormatter.TrimIndexDigit("column3"));
    }

    // Report time columns hold the time as digits; the labels show it with ':' between the parts.
    [Theory]
    [InlineData("0830", "08:30")]
    [InlineData("830", "08:30")]
    [InlineData("123045", "12:30:45")]
    [InlineData("12:30", "12:30")]
    [InlineData("", "")]
    public void TimeDigitsGetTheSeparator(string stored, string shown)
    {
        Assert.Equal(shown, TextFormatter.InsertSeparator(stored, ':'));
    }

    [Fact]
    public void CsvCellsAreQuotedOnlyWhenNeeded()
    {
        Assert.Equal("plain", TextFormatter.EscapeCsv("plain"));
        Assert.Equal("\"a,\"\"b\"\"\"", TextFormatter.EscapeCsv("a,\"b\""));
    }
}
