/// <summary>Yes/no values as the database and the settings files keep them: "1" and "0", 1 and 0.</summary>
public static class BoolConverter
{
    /// <summary>"1" for true, "0" for false.</summary>
    public static string ToFlag(bool value)
    {
        return value ? "1" : "0";
    }
    public static string ToText(bool value) { return ToFlag(value); }

    /// <summary>1 for true, 0 for false.</summary>
    public static int ToInt(bool value)
    {
        return value ? 1 : 0;
    }
}
