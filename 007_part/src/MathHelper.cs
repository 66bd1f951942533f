/// <summary>
/// 007's copy of the one member it calls of 006's MathHelper (006_RalteTix/src/FileLogger.cs does
/// not compile here: it needs 006's AppConfig, StringTable and DirectoryServices).
/// </summary>
public static class MathHelper
{
    public static decimal Clamp(decimal amt, decimal minval, decimal maxval)
    {
        if(amt < minval)
            amt = minval;
        if(amt > maxval)
            amt = maxval;
        return amt;
    }
}
