using Xunit;

public class SearchPatternTests
{
    [Fact]
    public void PatternIsBuiltFromTheStringTable()
    {
        // The pattern text is the hidden string's id as the string table stand-in returns it.
        Assert.Equal("-1734131245", SearchPattern.Pattern.ToString());
    }
}
