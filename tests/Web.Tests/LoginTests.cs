using System.Collections.Generic;
using System.Net;
using Xunit;
using DatabaseHelperWeb;

// Signing in and out of the served site, and the rules signing in rests on.
public class LoginTests
{
    public LoginTests() { Site.Start(); }

    [Fact]
    public void APersonLogsInSeesTheMainMenuAndLogsOut()
    {
        var browser = new Browser();
        browser.Get("MainPage.aspx");
        string answer = browser.LogIn(Site.Person("plainuser", "U"), "admin");
        Assert.Contains("top.WorkSpace.location.href='UserMainMenu.aspx'", answer);
        Assert.Contains("UserRequestList.aspx", browser.Get("UserMainMenu.aspx"));
        Assert.Equal("UserMainMenu.aspx", browser.Address);

        // Logging out points the work area at Logon.aspx, whose first look ends the session.
        browser.Get("Logon.aspx");
        browser.Get("UserMainMenu.aspx");
        Assert.Equal("logon.aspx", browser.Address);
    }

    [Fact]
    public void PagesSendAVisitorWithoutASessionToTheLogonPage()
    {
        var browser = new Browser();
        browser.Get("UserRequestDetail.aspx?request_id=1");
        Assert.Equal("logon.aspx", browser.Address);
    }

    [Fact]
    public void TheMainMenuShowsTheManagersAndAdministratorsLinksOnlyToTheirRoles()
    {
        var user = new Browser();
        user.LogIn(Site.Person("plainuser", "U"), "admin");
        string menu = user.Get("UserMainMenu.aspx");
        Assert.Contains("UserNewRequest.aspx?RequestType=U", menu);
        Assert.DoesNotContain("AdminApplicationParams.aspx", menu);
        Assert.DoesNotContain("href=\"Statistics.aspx\"", menu);

        var admin = new Browser();
        admin.LogIn(1, "admin");
        menu = admin.Get("UserMainMenu.aspx");
        Assert.Contains("AdminApplicationParams.aspx", menu);
        Assert.Contains("href=\"Statistics.aspx\"", menu);
    }

    [Fact]
    public void TheNameAndPasswordLoginTakesOnlyTheExactPassword()
    {
        Assert.Equal(1, ApplicationLogin.PerformLogin(-1, "U", "admin", "admin", true));
        Assert.Equal(-1, ApplicationLogin.PerformLogin(-1, "U", "admin", "Admin", true));
        Assert.Equal(-1, ApplicationLogin.PerformLogin(-1, "U", "admin", "x' OR 'a'='a", true));
        Assert.Equal(-1, ApplicationLogin.PerformLogin(1, "P", "", "wrong", true));

        // Without a stored password, or without a person, an empty password is no key.
        int person = Site.Person("nopassword", "U");
        Site.Sql("UPDATE TPerson SET HDPassword = NULL WHERE TPerson_PK = @p0", person);
        Assert.Equal(-1, ApplicationLogin.PerformLogin(person, "P", "", "", true));
        Assert.Equal(-1, ApplicationLogin.PerformLogin(-5, "P", "", "", true));
    }

    [Fact]
    public void TheLogonPageRemembersTheLastUserOnlyWhenAsked()
    {
        var browser = new Browser();
        int user = Site.Person("remembered", "U");
        browser.LogIn(user, "admin", remember: true);
        Assert.Equal(user.ToString(), browser.Cookies.GetCookies(new System.Uri(Site.Url))["hd"].Value.Replace("UserId=", ""));
        Assert.Contains("<option selected=\"selected\" value=\"" + user + "\">", browser.Get("Logon.aspx"));

        browser.LogIn(user, "admin", remember: false);
        Assert.DoesNotContain("selected=\"selected\"", browser.Get("Logon.aspx"));
    }

    [Fact]
    public void APasswordWithASpaceSignsInWholeAndOnlyWhole()
    {
        int person = Site.Person("spacedpassword", "U");
        Site.Sql("UPDATE TPerson SET HDPassword = 'my pass' WHERE TPerson_PK = @p0", person);
        Assert.Contains("top.WorkSpace.location.href='UserMainMenu.aspx'", new Browser().LogIn(person, "my pass"));
        Assert.DoesNotContain("UserMainMenu.aspx", new Browser().LogIn(person, "mypass"));
    }
}
