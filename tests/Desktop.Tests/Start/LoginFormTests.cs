using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The sign-in of the start path: Launcher.Main shows LoginForm (Standard, Normal) until the shared
// settings say LoggedIn; closing with OK runs the check and writes its result there.
[Collection("Start settings")]
public class LoginFormTests
{
    private static void SignIn(string name, string password)
    {
        DialogResult result = DialogResult.None;
        StartUi.Run(() =>
        {
            AppConfig.Settings.Master.UserName = "boss";
            AppConfig.Settings.Master.Password = CryptoHelper.EncryptWithDefaults("secret");
            AppConfig.Connections.AppSettings2.sfh = false;
            AppConfig.Connections.AppSettings2.sfi = false;
            using (LoginForm form = new LoginForm(LoginForm.LoginMode.Standard, AccessChecker.AccessMode.Normal, string.Empty))
            {
                form.Shown += (s, e) =>
                {
                    BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
                    ((TextBox)typeof(LoginForm).GetField("userNameTextBox", flags).GetValue(form)).Text = name;
                    ((TextBox)typeof(LoginForm).GetField("passwordTextBox", flags).GetValue(form)).Text = password;
                    form.DialogResult = DialogResult.OK;
                };
                result = form.ShowDialog();
            }
        });
        Assert.Equal(DialogResult.OK, result);
    }

    [Fact]
    public void TheMasterAccountSignsInAsAdministrator()
    {
        SignIn("boss", "secret");

        Assert.True(AppConfig.Connections.AppSettings2.sfh);
        Assert.True(AppConfig.Connections.AppSettings2.sfi);
        Assert.Equal(-1, AppConfig.Connections.AppSettings2.ConnectionString);
        Assert.Equal("boss", AppConfig.Connections.AppSettings2.sfc);
    }

    [Fact]
    public void AWrongPasswordLeavesTheSessionSignedOut()
    {
        SignIn("boss", "guess");

        Assert.False(AppConfig.Connections.AppSettings2.sfh);
    }
}
