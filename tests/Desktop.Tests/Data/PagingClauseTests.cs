using Xunit;

// A row limit from the settings is added to every paged query; without one, nothing is added.
public class PagingClauseTests
{
    [Fact]
    public void TheRowLimitIsAddedOnlyWhenSet()
    {
        int previous = AppConfig.Settings.Paging.RowLimit;
        try
        {
            AppConfig.Settings.Paging.RowLimit = 0;
            string unlimited = DataAccess.BuildPagingClause("PAGES", 7);
            Assert.Equal(string.Empty, DataAccess.BuildOrderClause(string.Empty));

            AppConfig.Settings.Paging.RowLimit = 25;
            string limited = DataAccess.BuildPagingClause("PAGES", 7);
            Assert.Equal(unlimited + string.Format(StringTable.Get(-1734280215), 25), limited);
            Assert.Equal(string.Format(StringTable.Get(-1734280215), 25), DataAccess.BuildOrderClause(string.Empty));
        }
        finally
        {
            AppConfig.Settings.Paging.RowLimit = previous;
        }
    }
}
