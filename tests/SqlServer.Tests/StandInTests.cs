// Tests of the SQL Server stand-in (stubs/SqlServer): Mono's SqlClient, through 001's DatabaseHelper and DatabaseConnection,
// talks to the stand-in, which hands the statements to PostgreSQL.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using Xunit;

public class StandInTests : IDisposable
{
    static readonly string Port = Environment.GetEnvironmentVariable("SQLSERVER_PORT") ?? "1433";
    static readonly string ConnectionString = "Data Source=127.0.0.1," + Port + ";Initial Catalog=helpdesk;User ID=sa;Password=sa";
    readonly string table = "standin_" + Guid.NewGuid().ToString("N").Substring(0, 12);

    public StandInTests()
    {
        StartStandIn();
        DatabaseHelper.SetDBConnectionString(ConnectionString);
        DatabaseHelper.ExecuteSQLStatement("CREATE TABLE " + table + " (Id numeric(10,0), Amount int, Name varchar(50), Created timestamp)");
    }

    public void Dispose()
    {
        DatabaseHelper.ExecuteSQLStatement("DROP TABLE " + table);
    }

    // tests/run starts the stand-in; when it is not listening, its start script is run here.
    static void StartStandIn()
    {
        try
        {
            new TcpClient("127.0.0.1", int.Parse(Port)).Close();
            return;
        }
        catch (SocketException)
        {
        }
        string root = AppDomain.CurrentDomain.BaseDirectory;
        while (!File.Exists(Path.Combine(root, "stubs/SqlServer/start.sh")))
            root = Path.GetDirectoryName(root.TrimEnd('/'));
        var start = Process.Start(new ProcessStartInfo("bash", Path.Combine(root, "stubs/SqlServer/start.sh")) { UseShellExecute = false });
        start.WaitForExit();
        Assert.Equal(0, start.ExitCode);
    }

    void Insert(SqlConnection connection, SqlTransaction transaction, decimal id, string name)
    {
        var insert = new SqlCommand("INSERT INTO " + table + " (Id, Amount, Name, Created) VALUES (@Id, @Amount, @Name, @Created)", connection, transaction);
        insert.Parameters.AddWithValue("@Id", id);
        insert.Parameters.AddWithValue("@Amount", 42);
        insert.Parameters.AddWithValue("@Name", name);
        insert.Parameters.AddWithValue("@Created", new DateTime(2024, 5, 6, 7, 8, 9));
        Assert.Equal(1, insert.ExecuteNonQuery());
    }

    int Count()
    {
        return DatabaseHelper.GetRecordCount(table);
    }

    [Fact]
    public void ParametersGoInAndRowsComeBackWithTheReadersTypes()
    {
        using (var connection = DatabaseHelper.GetDBConnection())
        {
            connection.Open();
            Insert(connection, null, 7, "Zoë");
        }
        using (var connection = DatabaseHelper.GetDBConnection())
        using (var reader = DatabaseHelper.ExecuteSQLStatementDR("SELECT Id, Amount, Name, Created FROM " + table, connection))
        {
            Assert.True(reader.Read());
            Assert.Equal(7m, DatabaseHelper.GetDecimal(reader, "Id"));
            Assert.Equal(42, DatabaseHelper.GetInt32(reader, "Amount"));
            Assert.Equal("Zoë", DatabaseHelper.GetString(reader, "Name"));
            Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9), reader.GetDateTime(3));
            Assert.False(reader.Read());
        }
    }

    [Fact]
    public void CommitKeepsRowsAndRollbackDropsThem()
    {
        DatabaseConnection.CreateConnectionPoolArray(ConnectionString, 1);
        var connection = (SqlConnection)DatabaseConnection.GetNewDatabaseConnectionAndOpen();
        var transaction = connection.BeginTransaction();
        Insert(connection, transaction, 1, "kept");
        transaction.Commit();
        transaction = connection.BeginTransaction();
        Insert(connection, transaction, 2, "dropped");
        transaction.Rollback();
        DatabaseConnection.FreeDatabaseConnection(connection);
        var rows = DatabaseHelper.ExecuteSQLStatement("SELECT Name FROM " + table).Tables[0].Rows;
        Assert.Single(rows);
        Assert.Equal("kept", rows[0]["Name"]);
    }

    [Fact]
    public void PreparedCommandRunsAgainWithNewValues()
    {
        using (var connection = DatabaseHelper.GetDBConnection())
        {
            connection.Open();
            var insert = new SqlCommand("INSERT INTO " + table + " (Id, Name) VALUES (@Id, @Name)", connection);
            insert.Parameters.Add("@Id", SqlDbType.Decimal).Precision = 10;
            insert.Parameters.Add("@Name", SqlDbType.VarChar, 50);
            insert.Prepare();
            foreach (var name in new[] { "a", "b" })
            {
                insert.Parameters["@Id"].Value = 1m;
                insert.Parameters["@Name"].Value = name;
                insert.ExecuteNonQuery();
            }
        }
        Assert.Equal(2, Count());
    }

    [Fact]
    public void DeleteWithoutFromAndBracketedNamesWork()
    {
        using (var connection = DatabaseHelper.GetDBConnection())
        {
            connection.Open();
            Insert(connection, null, 1, "gone");
        }
        DatabaseHelper.ExecuteSQLStatement("DELETE [" + table + "] WHERE [Id] = 1");
        Assert.Equal(0, Count());
    }

    [Fact]
    public void FailingStatementRaisesSqlExceptionWithPostgresMessage()
    {
        var e = Assert.Throws<SqlException>(() => DatabaseHelper.ExecuteSQLStatement("INSERT INTO " + table + " (NoSuchColumn) VALUES (1)"));
        Assert.Contains("column \"nosuchcolumn\" of relation \"" + table + "\" does not exist", e.Message);
    }

    [Fact]
    public void LoginToAbsentDatabaseFails()
    {
        var connection = new SqlConnection(ConnectionString.Replace("helpdesk", "no_such_database"));
        var e = Assert.Throws<SqlException>(() => connection.Open());
        Assert.Contains("database \"no_such_database\" does not exist", e.Message);
    }
}
