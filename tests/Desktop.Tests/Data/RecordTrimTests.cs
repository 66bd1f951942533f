using Xunit;

// Before a record is written, each text is cut to its column's length.
public class RecordTrimTests
{
    [Fact]
    public void TextsAreTrimmedEscapedAndCutToTheColumnLength()
    {
        Assert.Equal(string.Empty, DataAccess.SanitizeTruncate(null, 5));
        Assert.Equal("abcde", DataAccess.SanitizeTruncate("  abcdefgh ", 5));
        string quote = StringTable.Get(-1733998663);
        string escaped = StringTable.Get(-1733998671);
        Assert.Equal("a" + escaped + "b", DataAccess.SanitizeTruncate("a" + quote + "b", 50));
    }

    [Fact]
    public void AnAccountIsCutToItsColumns()
    {
        AccountRepository.AccountRecord account;
        AccountRepository.ResetAccount(out account);
        account.Code = new string('c', 30);
        account.Name = new string('n', 60);
        account.Group = "GROUP";
        account.Totals.FirstText = new string('u', 20);

        account = AccountRepository.TrimAccount(account);

        Assert.Equal(20, account.Code.Length);
        Assert.Equal(50, account.Name.Length);
        Assert.Equal("G", account.Group);
        Assert.Equal(15, account.Totals.FirstText.Length);
    }
}
