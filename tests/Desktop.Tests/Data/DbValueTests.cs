using System;
using System.Globalization;
using System.Threading;
using Xunit;

// The values the repositories put into their SQL text and command parameters. The SQL words
// themselves are hidden strings, so the expected texts are the string table's entries.
public class DbValueTests
{
    private static readonly string NullLiteral = StringTable.Get(-1733876475);
    private static readonly string Quote = StringTable.Get(-1733998663);

    // Text goes into SQL quoted; a missing or blank text becomes the NULL literal.
    [Fact]
    public void QuoteOrNullQuotesTextAndTurnsBlankIntoNull()
    {
        Assert.Equal(NullLiteral, DataAccess.QuoteOrNull(null));
        Assert.Equal(NullLiteral, DataAccess.QuoteOrNull("   "));
        Assert.Equal(Quote + "Novak" + Quote, DataAccess.QuoteOrNull("Novak"));
    }

    // -1 is the program's "no value" for numbers; it is written as NULL, like a missing value.
    [Fact]
    public void MinusOneAndMissingNumbersAreWrittenAsNull()
    {
        Assert.Equal(NullLiteral, DataAccess.ToDbValue((int?)-1));
        Assert.Equal(NullLiteral, DataAccess.ToDbValue((int?)null));
        Assert.Equal("42", DataAccess.ToDbValue((int?)42));
        Assert.Equal(DBNull.Value, DataAccess.ToDbValue((long?)-1));
        Assert.Equal(63L, DataAccess.ToDbValue((long?)63));
        Assert.Equal(DBNull.Value, DataAccess.ToDbValue(" "));
        Assert.Equal("x", DataAccess.ToDbValue("x"));
    }

    // A decimal number goes into SQL with a point, whatever the user's culture writes.
    [Fact]
    public void DecimalNumbersAreWrittenWithAPoint()
    {
        CultureInfo previous = Thread.CurrentThread.CurrentCulture;
        try
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("cs-CZ");
            Assert.Equal("12.5", DataAccess.ToDbValue((double?)12.5));
            Assert.Equal(NullLiteral, DataAccess.ToDbValue((double?)-1));
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = previous;
        }
    }

    // The screen filter of the import's report grid is its conditions and nothing after them.
    [Fact]
    public void TheScreenFilterEndsWithItsLastCondition()
    {
        Assert.Equal("ekran_tanimlama.ribbon_tag_yazma LIKE @ribbon_tag  AND IFNULL(VisibleByLisansUser.ekrany_kodu,3) = 3 ",
            PageStore.BuildSummaryA(3, -1, -1L, -1L, string.Empty, string.Empty));
    }

    // The view's first branch is a sub-select of the four given values under the view's column
    // names; it returns no row (WHERE 1 = 2), the view's row being the fixed one after UNION.
    [Fact]
    public void TheServerDataViewSelectsTheGivenValuesInItsFirstBranch()
    {
        long day = Clock.ToLong(new DateTime(2024, 3, 15));
        Assert.Contains("( SELECT " + day + " AS L_KODU, " + (day + 86399L) + " AS TEDARIKCI_KODU, 3 AS ANA_LSANS_YETK_KOD, '7' AS USERNAME FROM DUAL WHERE 1 = 2",
            PageStore.BuildRangeText(day, day, 3, 7));
    }

    // A value left at -1 ("not set", e.g. no date or "all" chosen) keeps its column, as NULL, so
    // both branches of the view's UNION have the same four columns.
    [Fact]
    public void TheServerDataViewKeepsAColumnForAValueNotSet()
    {
        Assert.Contains("( SELECT NULL AS L_KODU, NULL AS TEDARIKCI_KODU, NULL AS ANA_LSANS_YETK_KOD, NULL AS USERNAME FROM DUAL WHERE 1 = 2",
            PageStore.BuildRangeText(-1L, -1L, -1, -1));
    }
}
