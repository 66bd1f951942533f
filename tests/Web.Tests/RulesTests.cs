using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

// The rules the pages' jobs rest on: key sequences, UNIX-second dates, -1 standing for NULL keys, and text in SQL.
public class RulesTests
{
    public RulesTests() { Site.Start(); }

    [Fact]
    public void ATablesSequenceStartsAtOneAndCountsUp()
    {
        string table = "TTest" + Guid.NewGuid().ToString("N");
        Assert.Equal(1, DatabaseHelper.GetSequenceValue(table));
        Assert.Equal(2, DatabaseHelper.GetSequenceValue(table));

        // Callers at the same time each get a number of their own.
        var numbers = Enumerable.Range(0, 8).Select(_ => Task.Run(() => Enumerable.Range(0, 5).Select(i => DatabaseHelper.GetSequenceValue(table)).ToList())).ToArray();
        Assert.Equal(Enumerable.Range(3, 40), numbers.SelectMany(t => t.Result).OrderBy(n => n));
        Site.Sql("DELETE FROM TSequence WHERE TableName = @p0", table);
    }

    [Fact]
    public void DatesAreWholeSecondsSince1970()
    {
        Assert.Equal(new DateTime(1970, 1, 2), DatabaseHelper.DotNETDateTimeFromUnixTime(86400));
        var now = new DateTime(2026, 12, 13, 16, 30, 15);
        Assert.Equal(now, DatabaseHelper.DotNETDateTimeFromUnixTime(DatabaseHelper.UnixTimeFromDotNetDateTime(now.AddMilliseconds(900))));
    }

    [Fact]
    public void AMissingKeyIsWrittenAsNullAndReadBackAsMinusOne()
    {
        Assert.Equal("NULL", DatabaseHelper.AdjustNumericDBField(-1));
        var connection = DatabaseHelper.GetDBConnection();
        connection.Open();
        using (var reader = DatabaseHelper.ExecuteSQLStatementDR("SELECT TSupportPerson_FK FROM THDUserRequest WHERE 1 = 0 UNION ALL SELECT " + DatabaseHelper.AdjustNumericDBField(-1), connection))
        {
            Assert.True(reader.Read());
            Assert.Equal(-1, DatabaseHelper.GetLong(reader, "TSupportPerson_FK"));
        }
        connection.Close();
    }

    [Fact]
    public void AnAggregateOverNoRowsReadsAsMinusOne()
    {
        DatabaseConnection.CreateConnectionPoolArray(Site.ConnectionString, 1);
        string max = "SELECT MAX(THDExpense_PK) FROM THDExpense WHERE 1 = 0";
        Assert.Equal(-1, DatabaseGeneric.ExecuteInt32ScalarSQL(max));
        Assert.Equal(-1, DatabaseGeneric.ExecuteInt32ScalarSQL(max, 0));
        var connection = DatabaseConnection.GetNewDatabaseConnectionAndOpen();
        Assert.Equal(-1, DatabaseGeneric.ExecuteInt32ScalarSQL(max, connection));
        DatabaseConnection.FreeDatabaseConnection(connection);
    }

    [Fact]
    public void TextWrittenIntoSqlKeepsItsApostrophes()
    {
        Assert.Equal("O'Brien's cable", Site.Sql("SELECT " + DatabaseGeneric.AdjustNULLValue("O'Brien's cable")));
    }
}
