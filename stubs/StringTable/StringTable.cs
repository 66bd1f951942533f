// Stand-in for the program's hidden string table, which is absent from the source.
// The code reads its strings by number; this stand-in returns the number's own decimal text,
// so nothing hidden is decoded and no text is put in its place (see ../shared/MAP.md, "Hidden strings").
using System.Globalization;

public static class StringTable
{
    public static string Get(int id)
    {
        return id.ToString(CultureInfo.InvariantCulture);
    }

    public static string nmb(int id)
    {
        return Get(id);
    }

    public static string GetString(int id)
    {
        return Get(id);
    }
}
