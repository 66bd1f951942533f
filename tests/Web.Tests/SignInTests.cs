using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using Xunit;

// Sign-in modes W and A with their stand-ins (W: nginx's user file and the WindowsSignIn module; A: the directory
// stand-in), on a second site beside the other tests' site in mode P: start-site.sh on the next ports, with its own run
// folder and database. Each test starts the second site in its mode and stops it after.
public class SignInTests : IDisposable
{
    static readonly string Url = "http://127.0.0.1:" + (Site.Port + 1) + "/";

    static void StartSite(string mode, string argument = "")
    {
        var start = new ProcessStartInfo("bash", Path.Combine(Site.Root, "001_DatabaseHelper", "start-site.sh") + " " + argument) { UseShellExecute = false };
        start.EnvironmentVariables["HTTP_PORT"] = (Site.Port + 1).ToString();
        foreach (var (name, port) in new[] { ("FASTCGI_PORT", 9088), ("SMTP_PORT", 25), ("LDAP_PORT", 3890) })
            start.EnvironmentVariables[name] = (int.Parse(Environment.GetEnvironmentVariable(name) ?? port.ToString()) + 1).ToString();
        start.EnvironmentVariables["HELPDESK_DATABASE"] = (Environment.GetEnvironmentVariable("HELPDESK_DATABASE") ?? "helpdesk") + "_signin";
        start.EnvironmentVariables["RUN_DIR"] = Path.Combine(Site.Root, "001_DatabaseHelper", "run", "signin");
        start.EnvironmentVariables["AUTHENTICATION_TYPE"] = mode;
        using (var p = Process.Start(start))
            if (!p.WaitForExit(300000) || p.ExitCode != 0) throw new Exception("start-site.sh " + argument + " failed");
    }

    public void Dispose() => StartSite("P", "stop");

    [Fact]
    public void ModeWSignsInTheHostsUserAndTheHostRefusesAWrongPassword()
    {
        StartSite("W");
        var browser = new Browser { Url = Url, Credentials = new NetworkCredential("admin", "admin") };
        Assert.Contains("value=\"admin\" readonly=\"ReadOnly\" name=\"TextBox_LoginUserName\"", browser.Get("TestWindowsAuth.aspx"));
        string logon = browser.Get("Logon.aspx");
        Assert.Contains("value=\"admin\" name=\"TextBox_LoginUserName\"", logon);
        Assert.Contains("top.WorkSpace.location.href=", browser.Post("Logon.aspx", logon, new Dictionary<string, string> { ["Button_LoginUser"] = "x" }));
        Assert.Contains("UserRequestList.aspx", browser.Get("UserMainMenu.aspx"));
        Assert.Equal("UserMainMenu.aspx", browser.Address);

        var refused = Assert.Throws<WebException>(() => new Browser { Url = Url, Credentials = new NetworkCredential("admin", "wrong") }.Get("Logon.aspx"));
        Assert.Equal(HttpStatusCode.Unauthorized, ((HttpWebResponse)refused.Response).StatusCode);
    }

    [Fact]
    public void ModeASignsInADirectoryAccountAndRefusesAWrongPassword()
    {
        StartSite("A");
        var browser = new Browser { Url = Url };
        Assert.Contains("Chyba při přihlašování.", LogIn(browser, "admin", "wrong"));
        Assert.Contains("top.WorkSpace.location.href=", LogIn(browser, "admin", "admin"));
        Assert.Contains("UserRequestList.aspx", browser.Get("UserMainMenu.aspx"));
        Assert.Equal("UserMainMenu.aspx", browser.Address);
    }

    static string LogIn(Browser browser, string name, string password) => browser.Submit("Logon.aspx", new Dictionary<string, string>
        { ["TextBox_LoginUserName"] = name, ["TextBox_LoginPassword"] = password, ["Button_LoginUser"] = "x" });
}
