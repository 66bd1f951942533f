using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Launcher.Main as a user starts it, on this machine: the settings as shipped, the StringTable
// stand-in, Mono. Two steps the code holds stop the way before the main window (which
// MainWindowTests opens behind them): the settings' language is a hidden string that no culture
// has, and the expiry check's scan of the Windows folders fails under Mono.
[Collection("Start settings")]
public class StartPathTests
{
    // How often the last start registered the program's exception handler (which it then takes
    // back: StartUi registers it once for every window test).
    private static int registered;

    private static int Registered()
    {
        Delegate list = (Delegate)typeof(Application).GetField("ThreadException", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        return list == null ? 0 : list.GetInvocationList().Count(d => d.Method == StartUi.ProgramHandler);
    }

    // The licence dialog opens when the registry value is absent (AppConfig.Save writes it).
    private static Exception Start(List<string> seen, out bool licenceAsked, params string[] args)
    {
        Exception stop = null;
        bool absent = false;
        StartUi.Run(() =>
        {
            absent = AppConfig.IsRegistered();
            int before = Registered();
            try
            {
                typeof(SplashForm).Assembly.GetType("Launcher").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
            }
            catch (TargetInvocationException ex)
            {
                stop = ex.InnerException;
            }
            registered = Registered() - before;
            for (int i = 0; i < registered; i++)
            {
                Application.ThreadException -= (ThreadExceptionEventHandler)Delegate.CreateDelegate(typeof(ThreadExceptionEventHandler), StartUi.ProgramHandler);
            }
        }, seen);
        licenceAsked = absent;
        return stop;
    }

    [Fact]
    public void WithoutALanguageSwitchTheStartStopsAtTheLanguageStep()
    {
        List<string> seen = new List<string>();
        bool licenceAsked;
        Exception stop = Start(seen, out licenceAsked);

        Assert.IsAssignableFrom<System.Globalization.CultureNotFoundException>(stop);
        Assert.Equal(AppConfig.Settings.Regional.Language, LanguageInfo.GetCurrentCode());
        Assert.DoesNotContain("SettingsForm2", seen);
        // Its first step: the program's handler of the exceptions a window's event leaves.
        Assert.Equal(1, registered);
    }

    [Fact]
    public void TheLanguageSwitchLeadsPastTheLicenceDialogToTheExpiryCheck()
    {
        List<string> seen = new List<string>();
        bool licenceAsked;
        Exception stop = Start(seen, out licenceAsked, "/d:en-US");

        // The switch's value is not among the (hidden) language codes: a message says so and
        // en-US is applied.
        Assert.Equal("en-US", AppConfig.Settings.Regional.Language);
        Assert.Equal("en-US", LanguageInfo.GetCurrentCode());
        Assert.Equal("MessageBox", seen[0]);
        Assert.Equal(licenceAsked, seen.Contains("SettingsForm2"));
        Assert.IsAssignableFrom<ArgumentException>(stop);
        Assert.Contains("CheckTrialExpired", stop.StackTrace);
        Assert.True(AppConfig.Settings.Validation.IsValid);
    }

    [Fact]
    public void SafeAndUnattendedModesAreTakenFromTheirSwitchesAndStopAtTheSameCheck()
    {
        List<string> seen = new List<string>();
        bool licenceAsked;
        Exception stop = Start(seen, out licenceAsked, "/q", "/e", "/d:en-US");

        Assert.True(AppConfig.Settings.Session.CommandLine.SafeMode);
        Assert.True(AppConfig.Settings.Session.CommandLine.Unattended);
        Assert.Equal("en-US", LanguageInfo.GetCurrentCode());
        Assert.Contains("CheckTrialExpired", stop.StackTrace);
    }
}
