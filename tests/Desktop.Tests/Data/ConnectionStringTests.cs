using Xunit;

// SqlSetup turns the settings' connection into the connection string for SqlClient.
public class ConnectionStringTests
{
    private static SqlSetup.ConnectionInfo Info(string server, string instance, string mode)
    {
        SqlSetup.ConnectionInfo info;
        SqlSetup.ClearConnectionInfo(out info);
        info.ServerName = server;
        info.InstanceName = instance;
        info.DatabaseName = "raltetix";
        info.AuthenticationMode = mode;
        return info;
    }

    [Fact]
    public void NoServerMeansTheLocalOneAndTheInstanceIsAppended()
    {
        string text = SqlSetup.BuildConnectionString(Info(string.Empty, "SQL1", string.Empty));
        Assert.StartsWith(@"Data Source=(local)\SQL1;Initial Catalog=raltetix;", text);

        text = SqlSetup.BuildConnectionString(Info(@"SRV\", "SQL1", string.Empty));
        Assert.StartsWith(@"Data Source=SRV\SQL1;", text);
    }

    [Fact]
    public void TheAuthenticationModeDecidesTheCredentials()
    {
        string windows = SqlSetup.BuildConnectionString(Info("SRV", string.Empty, "Fix User Username and Password"));
        Assert.Contains("Integrated Security=SSPI;", windows);
        Assert.DoesNotContain("User ID=", windows);

        SqlSetup.ConnectionInfo user = Info("SRV", string.Empty, "Specific User Username and Password");
        user.UserName = "sa";
        user.Password = CryptoHelper.EncryptWithDefaults("secret");
        string specific = SqlSetup.BuildConnectionString(user);
        Assert.Contains("User ID=sa;Password=secret;", specific);

        string other = SqlSetup.BuildConnectionString(Info("SRV", string.Empty, "anything else"));
        Assert.DoesNotContain("Integrated Security", other);
        Assert.DoesNotContain("User ID=", other);
    }

    // The connection comes from the settings; when they name no server, the machine the session
    // runs on is the server.
    [Fact]
    public void WithoutAServerInTheSettingsTheMachineIsTheServer()
    {
        AppConfig.ProxyCredentials saved = AppConfig.Settings.Update.Credentials;
        string machine = AppConfig.Settings.Session.Machine.MachineName;
        try
        {
            AppConfig.Settings.Update.Credentials.Server = " ";
            AppConfig.Settings.Update.Credentials.Database = string.Empty;
            AppConfig.Settings.Update.Credentials.Provider = "raltetix";
            AppConfig.Settings.Update.Credentials.Driver = "Specific User Username and Password";
            AppConfig.Settings.Update.Credentials.User = "sa";
            AppConfig.Settings.Update.Credentials.Password = string.Empty;
            AppConfig.Settings.Update.Credentials.Pooling = false;
            AppConfig.Settings.Session.Machine.MachineName = "HOST";

            SqlSetup.ConnectionInfo info = SqlSetup.LoadConnectionInfo();
            Assert.Equal("HOST", info.ServerName);
            Assert.Equal("raltetix", info.DatabaseName);
            Assert.Equal("sa", info.UserName);
            Assert.False(info.TrustedConnection);

            AppConfig.Settings.Update.Credentials.Server = "SRV";
            Assert.Equal("SRV", SqlSetup.LoadConnectionInfo().ServerName);
        }
        finally
        {
            AppConfig.Settings.Update.Credentials = saved;
            AppConfig.Settings.Session.Machine.MachineName = machine;
        }
    }

    // TrustedConnection decides pooling only.
    [Fact]
    public void TrustedConnectionTurnsPoolingOnAndOff()
    {
        SqlSetup.ConnectionInfo info = Info("SRV", string.Empty, string.Empty);
        Assert.EndsWith("Pooling=True;", SqlSetup.BuildConnectionString(info));
        info.TrustedConnection = false;
        Assert.EndsWith("Pooling=False;", SqlSetup.BuildConnectionString(info));
    }
}
