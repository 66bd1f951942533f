using Xunit;

public class DK_StringTests
{
    [Fact]
    public void StringToInt32FallsBackToTheDefaultOnlyForUnparsableText()
    {
        Assert.Equal(42, DK_String.StringToInt32("42"));
        Assert.Equal(-1, DK_String.StringToInt32(""));
        Assert.Equal(7, DK_String.StringToInt32("x", 7));
    }
}
