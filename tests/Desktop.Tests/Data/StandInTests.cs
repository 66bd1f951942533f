using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using Xunit;

// Needs the SQL Server stand-in (stubs/SqlServer/start.sh) on 127.0.0.1:1433 with the
// database raltetix. The connections come from ConnectionPool, as in the program.
public class StandInTests
{
    private const string ConnectionString = "Data Source=127.0.0.1,1433;Initial Catalog=raltetix;User ID=sa;Password=sa;Pooling=False;";

    public StandInTests()
    {
        Assert.True(ConnectionPool.FillPool(ConnectionString, 11));
        string error;
        Assert.True(ConnectionPool.TryOpen(out error), error);
        // Errors are kept in lastError instead of being shown in a message box.
        DataAccess.logErrors = false;
        DataAccess.lastError = string.Empty;
    }

    // GetInt and GetLong read each column type the server sends; NULL becomes -1.
    [Fact]
    public void ReaderValuesBecomeNumbersAndNullBecomesMinusOne()
    {
        DbConnection connection = ConnectionPool.BorrowConnection();
        DbDataReader reader = DataAccess.ExecuteReader3(
            "SELECT CAST(7 AS numeric(10,0)) AS d, CAST(5 AS smallint) AS s, CAST(NULL AS int) AS n, CAST(9000000000 AS bigint) AS b", connection);
        try
        {
            Assert.True(reader.Read());
            Assert.Equal(7, DataAccess.GetInt(reader, "d"));
            Assert.Equal(5, DataAccess.GetInt(reader, "s"));
            Assert.Equal(-1, DataAccess.GetInt(reader, "n"));
            Assert.Equal(9000000000L, DataAccess.GetLong(reader, "b"));
            Assert.Equal(-1L, DataAccess.GetLong(reader, "n"));
        }
        finally
        {
            DataAccess.CloseReader(connection, reader);
        }
    }

    // PageRepository.LowestId asks for the first year of two usage tables. When the server
    // answers with an error, the error is recorded and the id is -1; when only one table has
    // rows, its year stands for both.
    [Fact]
    public void LowestIdHandlesTheServersAnswer()
    {
        Exec("DROP TABLE IF EXISTS support_account_usage_yearly");
        Exec("DROP TABLE IF EXISTS support_account_module_minutes_yearly");
        Assert.Equal(-1, PageRepository.LowestId());
        Assert.Contains("support_account_module_minutes_yearly", DataAccess.lastError);

        Exec("CREATE TABLE support_account_usage_yearly (MIN_YEAR int)");
        try
        {
            Exec("INSERT INTO support_account_usage_yearly VALUES (2019)");
            Exec("INSERT INTO support_account_usage_yearly VALUES (2017)");
            Assert.Equal(2017, PageRepository.LowestId());
        }
        finally
        {
            Exec("DROP TABLE IF EXISTS support_account_usage_yearly");
        }
    }

    // PageRepository.DescribePage joins a user's manager permission: with a real user id the
    // clause asks for that user's row.
    [Fact]
    public void APageDescribedForAUserJoinsThatUsersPermission()
    {
        Exec("DROP TABLE IF EXISTS support_account_user");
        Exec("CREATE TABLE support_account_user (USER_ID int, PERMISSION_ID int)");
        try
        {
            Exec("INSERT INTO support_account_user VALUES (5, 2)");
            Assert.Equal(1, DataAccess.GetIntOrDefault("SELECT C.USE_MANAGER FROM (SELECT 1 AS ONE) AS A " + PageRepository.DescribePage(5) + " ON 1 = 1", -1));
        }
        finally
        {
            Exec("DROP TABLE IF EXISTS support_account_user");
        }
    }

    // PageRepository.UpdatePage fills its UPDATE as BindUpdateParameters binds it: the row with
    // the page's id and site code gets the page's texts and numbers.
    [Fact]
    public void APageUpdateIsWrittenToItsRow()
    {
        Exec("DROP TABLE IF EXISTS application");
        Exec("CREATE TABLE application (CUSTOMER_ID int, FIRST_NAME varchar(1), LAST_NAME varchar(50), ORGANIZATION varchar(30), MAIN_PHONE varchar(20), CONTACT_FAX varchar(30), ALT_PHONE varchar(20), ADDRESS_1 varchar(50), ADDRESS_2 varchar(100), CITY varchar(20), RESTAURANT_ID bigint, PAYWORKS_MERCHID bigint, CONTACT_EMAIL varchar(50), DATE_OPENED bigint, DATE_VISITED bigint, CUST_TYPE varchar(5), PIN varchar(50), ACTIVE varchar(1), arb_reseller varchar(1), loyal_account varchar(200), ep_prod_selection varchar(200), DATE_MODIFIED bigint, MODIFIED_BY bigint, MODIFIED_BY_OTHER varchar(50), WLTADV bigint, WLTADI bigint, WLTADT bigint)");
        try
        {
            Exec("INSERT INTO application (CUSTOMER_ID, DATE_MODIFIED) VALUES (5, " + DataAccess.GetRowLimit() + ")");
            PageRepository.PageRecord page;
            PageRepository.ResetPage(out page);
            page.Id = 5;
            page.Name = "O'Neil";
            page.Priority = 9;
            Assert.True(PageRepository.UpdatePage(page));
            Assert.Equal(9, DataAccess.GetIntOrDefault("SELECT WLTADT FROM application WHERE CUSTOMER_ID = 5 AND LAST_NAME = 'O''Neil'", -1));
        }
        finally
        {
            Exec("DROP TABLE IF EXISTS application");
        }
    }

    // The prepared page insert and update hold a parameter for each name their statement uses,
    // under the name CreateParameter gives it, so binding a page finds each one.
    [Fact]
    public void ThePreparedPageInsertHasEachParameterItsStatementNames()
    {
        AssertEachNameHasItsParameter(PageRepository.BuildInsertCommand(new SqlConnection(ConnectionString)));
    }

    [Fact]
    public void ThePreparedPageUpdateHasEachParameterItsStatementNames()
    {
        AssertEachNameHasItsParameter(PageRepository.BuildUpdateCommand(new SqlConnection(ConnectionString)));
    }

    private static void AssertEachNameHasItsParameter(DbCommand command)
    {
        try
        {
            foreach (Match name in Regex.Matches(command.CommandText, ":(\\w+)"))
            {
                string parameter = DataAccess.CreateParameter(name.Groups[1].Value, System.Data.DbType.Int32, 15).ParameterName;
                Assert.True(command.Parameters.Contains(parameter), name.Value);
            }
        }
        finally
        {
            command.Connection.Close();
        }
    }

    private static void Exec(string sql)
    {
        DbConnection connection = ConnectionPool.BorrowConnection();
        try
        {
            if (connection.State == System.Data.ConnectionState.Closed)
            {
                connection.Open();
            }
            DbCommand command = connection.CreateCommand();
            command.CommandText = sql;
            command.ExecuteNonQuery();
        }
        finally
        {
            ConnectionPool.ReturnConnection(connection);
        }
    }
}
