using Xunit;

// The checks behind LoginForm: the start path signs in through AccessChecker.Validate and keeps
// asking until it passes.
[Collection("Start settings")]
public class AccessCheckerTests
{
    private static void SetMaster(string name, string password)
    {
        AppConfig.Settings.Master.UserName = name;
        AppConfig.Settings.Master.Password = CryptoHelper.EncryptWithDefaults(password);
    }

    [Fact]
    public void AnEmptyOrBlankNameIsRefused()
    {
        SetMaster("boss", "secret");

        Assert.False(new AccessChecker(AccessChecker.AccessMode.Normal, string.Empty, "secret").Validate(false));
        Assert.False(new AccessChecker(AccessChecker.AccessMode.Windows, "   ", "secret").Validate(false));
    }

    [Fact]
    public void TheMasterAccountPassesWithItsStoredPasswordOnlyAndIsAdministrator()
    {
        SetMaster("boss", "secret");

        AccessChecker wrong = new AccessChecker(AccessChecker.AccessMode.Normal, "boss", "guess");
        Assert.False(wrong.Validate(false));
        Assert.False(wrong.IsAdmin2());
        Assert.False(wrong.IsOpen2());

        AccessChecker right = new AccessChecker(AccessChecker.AccessMode.Normal, "boss", "secret");
        Assert.True(right.Validate(false));
        Assert.True(right.IsAdmin2());
        Assert.True(right.IsOpen2());
        Assert.Equal(-1, right.GetLevel());
    }

    [Fact]
    public void ApplicationAccessLoadsNoAccountSoAnyOtherNameIsRefused()
    {
        SetMaster("boss", "secret");

        AccessChecker checker = new AccessChecker(AccessChecker.AccessMode.Application, "clerk", "secret");
        Assert.False(checker.Validate(false));
        Assert.False(checker.IsAdmin2());
        Assert.False(checker.IsOpen2());
    }
}
