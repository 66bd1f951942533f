using System.Data;
using Xunit;

// The data members the screens call that survive nowhere, and RecordRepository6's names for the
// queries the column filter toolbar and the device dialog run.
public class StoreGapTests
{
    // The sync dialog reads the table right after loading a group and walks its rows: no SQL
    // survives for it, so the table is there and empty.
    [Fact]
    public void TheSyncTableCacheGivesAnEmptyTableAfterALoad()
    {
        PageStore2.TableCache cache = new PageStore2.TableCache(true, false);
        cache.Load(7);
        DataTable table = cache.GetTable();
        Assert.NotNull(table);
        Assert.Equal(0, table.Rows.Count);
    }

    // The import's grids show a key as it is stored.
    [Fact]
    public void AKeyIsShownAsItIsStored()
    {
        Assert.Equal("K-12", RecordStore2.ResolveKey("K-12"));
    }

    // The toolbar's page list is its page query without a status, and the device dialog's
    // filtered list is the list with its fragments replaced and the key appended.
    [Fact]
    public void TheToolbarAndDeviceQueriesAreTheRepositorysBuilders()
    {
        Assert.Equal(RecordRepository6.BuildDetailQueryFull(1, 5, 3, 4, string.Empty, -1), RecordRepository6.BuildPageListQuery(1, 5, 3, 4, string.Empty));
        Assert.Equal(RecordRepository6.BuildFilterC("AB", 5, 9), RecordRepository6.BuildFilteredListQuery("AB", 5, 9));
        Assert.Equal(RecordRepository6.BuildListQuery("A", true, false, 3, 1, 2), RecordRepository6.BuildReportQuery("A", true, false, 3, 1, 2));
    }
}
