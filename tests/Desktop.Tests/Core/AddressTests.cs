using Xunit;

public class AddressTests
{
    // The network scan walks IPv4 addresses as numbers; typed addresses lose blanks and leading zeros.
    [Fact]
    public void AddressesAndNumbersConvertBothWays()
    {
        Assert.Equal("10.1.2.3", AccountNameSplitter.Normalize(" 010.001.002.003 "));
        Assert.Equal(3232235777L, AccountNameSplitter.ToNumber("192.168.1.1"));
        Assert.Equal("192.168.1.1", AccountNameSplitter.FromNumber(3232235777u));
        Assert.Equal(0L, AccountNameSplitter.ToNumber("192.168.1"));
        Assert.Equal(0L, AccountNameSplitter.ToNumber("192.168.1.256"));
        Assert.True(AccountNameSplitter.ToAddressNumber("10.0.0.2") > AccountNameSplitter.ToAddressNumber("9.255.255.255"));
    }

    [Fact]
    public void RangesAndPrefixListsListEveryAddress()
    {
        Assert.Equal(new[] { "10.0.0.254", "10.0.0.255", "10.0.1.0", "10.0.1.1" }, ToArray(AccountNameSplitter.BuildRange("10.0.1.1", "10.0.0.254")));
        Assert.Empty(AccountNameSplitter.BuildRange("10.0.0.1", "host"));
        Assert.Equal(new[] { "192.168.5.1", "192.168.5.7", "192.168.5.8", "192.168.5.9" }, ToArray(AccountNameSplitter.BuildPrefixList("192.168.5.", "1, 7-9\r\nx")));
    }

    [Fact]
    public void DomainNamesAreLabelsOfLettersDigitsAndHyphens()
    {
        Assert.True(AccountNameSplitter.IsDomainName("corp-01.example"));
        Assert.False(AccountNameSplitter.IsDomainName("corp..example"));
        Assert.False(AccountNameSplitter.IsDomainName("-corp"));
        Assert.False(AccountNameSplitter.IsDomainName(" "));
    }

    private static string[] ToArray(System.Collections.Specialized.StringCollection items)
    {
        string[] result = new string[items.Count];
        items.CopyTo(result, 0);
        return result;
    }
}
