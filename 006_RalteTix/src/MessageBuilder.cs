/*
 * Builds display and query text from strings looked up by numeric key in StringTable.nmb, and
 * routes help requests to a help file. Most MessageBuilder methods keep no state: each fetches
 * fixed strings, joins them with Environment.NewLine or fills them with string.Format, and returns
 * the result. The FormatLimits and FormatRange methods share one pattern, where a count below 1
 * picks a fixed opening and a bound of -1 or lower drops its fragment. ComposeReport picks a
 * connection text by the provider DataAccess reports. HelpLauncher keeps a help file path and type
 * in static fields, and calls that pass no file fall back to that path.
 */
using System;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// Static helpers only; no instance members are declared, so callers use the class name directly.
/// </summary>
internal sealed class MessageBuilder
{
    /// <summary>
    /// Answers by running a statement against the database rather than by inspecting any text
    /// locally.
    /// </summary>
    public static bool HasMarker(string name)
    {
        // The name fills the first slot of the template and two further fixed strings fill the
        // next two, so the template needs at least three placeholders.
        string query = string.Format(StringTable.nmb(-1733452547), name, StringTable.nmb(-1733931830), StringTable.nmb(-1734303523));
        // Any result other than -1 counts as true, so a statement that affects zero rows still
        // reports the marker as present.
        return DataAccess.ExecuteNonQuery4(query) != -1;
    }

    /// <summary>
    /// The same name is passed twice so both template lines can place it, as {0} and {1}.
    /// </summary>
    public static string FormatHeader(string name)
    {
        string text = 
            string.Format(StringTable.nmb(-1733452691) + Environment.NewLine +
                                  StringTable.nmb(-1733452723) + Environment.NewLine,
                                  name, name );
        return text;
    }

    /// <summary>
    /// Builds a multi-line block in which every fixed line, including the last, is followed by
    /// Environment.NewLine, so the result always ends with a line break.
    /// </summary>
    public static string BuildReport(string name)
    {
        string text =
            StringTable.nmb(-1733451872) + Environment.NewLine + StringTable.nmb(-1733451801) + Environment.NewLine
            + StringTable.nmb(-1733452024) + Environment.NewLine + StringTable.nmb(-1733451914) + Environment.NewLine
            + StringTable.nmb(-1733452111) + Environment.NewLine + StringTable.nmb(-1733452048) + Environment.NewLine
            + StringTable.nmb(-1733452233) + Environment.NewLine + StringTable.nmb(-1733452172) + Environment.NewLine
            + StringTable.nmb(-1733453429) + Environment.NewLine + StringTable.nmb(-1733453366) + Environment.NewLine
            + StringTable.nmb(-1733453559) + Environment.NewLine + StringTable.nmb(-1733453450) + Environment.NewLine
            + StringTable.nmb(-1733453645) + Environment.NewLine + StringTable.nmb(-1733453571) + Environment.NewLine
            + StringTable.nmb(-1733453787) + Environment.NewLine + StringTable.nmb(-1733453723) + Environment.NewLine
            + StringTable.nmb(-1733452896) + Environment.NewLine + StringTable.nmb(-1733452829) + Environment.NewLine
            + StringTable.nmb(-1733453021) + Environment.NewLine + StringTable.nmb(-1733452947) + Environment.NewLine
            + StringTable.nmb(-1733453137) + Environment.NewLine + StringTable.nmb(-1733453076) + Environment.NewLine
            + StringTable.nmb(-1733453278) + Environment.NewLine + StringTable.nmb(-1733453201) + Environment.NewLine
            + StringTable.nmb(-1733454423) + Environment.NewLine + StringTable.nmb(-1733454443) + Environment.NewLine
            + StringTable.nmb(-1733454550) + Environment.NewLine + StringTable.nmb(-1733454482) + Environment.NewLine
            + StringTable.nmb(-1733454673) + Environment.NewLine + StringTable.nmb(-1733454615) + Environment.NewLine
            + StringTable.nmb(-1733454806) + Environment.NewLine + StringTable.nmb(-1733454827) + Environment.NewLine
            + StringTable.nmb(-1733453912) + Environment.NewLine + StringTable.nmb(-1733453856) + Environment.NewLine
            + StringTable.nmb(-1733454033) + Environment.NewLine;
        // Replaces every occurrence of one token in the joined block with the name wrapped on both
        // sides by the same fixed string; the replacement runs after joining, so the token may
        // appear on any line.
        text = text.Replace(StringTable.nmb(-1733453973), StringTable.nmb(-1734167489) + name + StringTable.nmb(-1734167489));
        return text;
    }

    /// <summary>
    /// Each bound uses -1 (or any negative value) to mean "absent". For example, count 0, index -1,
    /// minimum 5, maximum -1 gives the no-count opening, then the minimum fragment with 5, then the
    /// closing string.
    /// </summary>
    public static string FormatLimits(int index, int count, Int64 minimum, Int64 maximum)
    {
        string text = string.Empty;
        // A count of 0 or less picks a fixed opening with no number; a positive count is formatted
        // into a different opening.
        if (count < 1)
            text = StringTable.nmb(-1733454006);
        else text = string.Format(StringTable.nmb(-1733454209), count);

        // The fragments are appended in a fixed order: index, then minimum, then maximum, and each
        // appears only when its value is 0 or greater.
        if (index > -1)
            text += string.Format(StringTable.nmb(-1733455529), index);
        if (minimum > -1)
            text += string.Format(StringTable.nmb(-1733455716), minimum);
        if (maximum > -1)
            text += string.Format(StringTable.nmb(-1733455665), maximum);
        // The closing string is appended in every case, even when no bound fragment was added.
        text += StringTable.nmb(-1733455810);

        return text;
    }

    /// <summary>
    /// Follows the same build order as FormatLimits and reuses its index and bound fragments; only
    /// the openings and the closing string differ.
    /// </summary>
    public static string FormatLimitsAlt(int index, int count, Int64 minimum, Int64 maximum)
    {
        string text = string.Empty;
        if (count < 1)
            text = StringTable.nmb(-1733454929);
        else text = string.Format(StringTable.nmb(-1733455227), count);

        if (index > -1)
            text += string.Format(StringTable.nmb(-1733455529), index);
        if (minimum > -1)
            text += string.Format(StringTable.nmb(-1733455716), minimum);
        if (maximum > -1)
            text += string.Format(StringTable.nmb(-1733455665), maximum);
        text += StringTable.nmb(-1733456595);

        return text;
    }

    /// <summary>
    /// Builds the count opening and then adds minimum and maximum fragments whose keys differ from
    /// those used by FormatLimits; FormatLimitsTail uses the same two.
    /// </summary>
    public static string FormatLimitsShort(int index, int count, Int64 minimum, Int64 maximum)
    {
        string text = string.Empty;
        if (count < 1)
            text = StringTable.nmb(-1733456726);
        else text = string.Format(StringTable.nmb(-1733455878), count);

        if (minimum > -1)
            text += string.Format(StringTable.nmb(-1733456285), minimum);
        if (maximum > -1)
            text += string.Format(StringTable.nmb(-1733456317), maximum);
        text += StringTable.nmb(-1733457501);

        return text;
    }

    /// <summary>
    /// Uses the same minimum and maximum fragments as FormatLimitsShort and differs from it in the
    /// openings and the closing string.
    /// </summary>
    public static string FormatLimitsTail(int index, int count, Int64 minimum, Int64 maximum)
    {
        string text = string.Empty;
        if (count < 1)
            text = StringTable.nmb(-1733457461);
        else text = string.Format(StringTable.nmb(-1733457850), count);

        if (minimum > -1)
            text += string.Format(StringTable.nmb(-1733456285), minimum);
        if (maximum > -1)
            text += string.Format(StringTable.nmb(-1733456317), maximum);
        text += StringTable.nmb(-1733457349);

        return text;
    }

    public static string FormatLimitsWide(int index, int count, Int64 minimum, Int64 maximum)
    {
        string text = string.Empty;
        if (count < 1)
            text = StringTable.nmb(-1733457322);
        else text = string.Format(StringTable.nmb(-1733458770), count);

        if (index > -1)
            text += string.Format(StringTable.nmb(-1733455529), index);
        if (minimum > -1)
            text += string.Format(StringTable.nmb(-1733455716), minimum);
        if (maximum > -1)
            text += string.Format(StringTable.nmb(-1733455665), maximum);
        text += StringTable.nmb(-1733457951);

        return text;
    }

    public static string FormatLimitsNarrow(int index, int count, Int64 minimum, Int64 maximum)
    {
        string text = string.Empty;
        if (count < 1)
            text = StringTable.nmb(-1733458156);
        else text = string.Format(StringTable.nmb(-1733458362), count);

        if (index > -1)
            text += string.Format(StringTable.nmb(-1733455529), index);
        if (minimum > -1)
            text += string.Format(StringTable.nmb(-1733455716), minimum);
        if (maximum > -1)
            text += string.Format(StringTable.nmb(-1733455665), maximum);
        text += StringTable.nmb(-1733459728);

        return text;
    }

    /// <summary>
    /// From here, several variants use a second index fragment key shared by the Paged, Sorted,
    /// Indexed, Tagged and Named methods; the bound fragments stay the same as in FormatLimits.
    /// </summary>
    public static string FormatLimitsPaged(int index, int count, Int64 minimum, Int64 maximum)
    {
        string text = string.Empty;
        if (count < 1)
            text = StringTable.nmb(-1733459842);
        else text = string.Format(StringTable.nmb(-1733459125), count);

        if (index > -1)
            text += string.Format(StringTable.nmb(-1733427782), index);
        if (minimum > -1)
            text += string.Format(StringTable.nmb(-1733455716), minimum);
        if (maximum > -1)
            text += string.Format(StringTable.nmb(-1733455665), maximum);
        text += StringTable.nmb(-1733427729);

        return text;
    }

    public static string FormatLimitsSorted(int index, int count, Int64 minimum, Int64 maximum)
    {
        string text = string.Empty;
        if (count < 1)
            text = StringTable.nmb(-1733427929);
        else text = string.Format(StringTable.nmb(-1733428114), count);

        if (index > -1)
            text += string.Format(StringTable.nmb(-1733427782), index);
        if (minimum > -1)
            text += string.Format(StringTable.nmb(-1733455716), minimum);
        if (maximum > -1)
            text += string.Format(StringTable.nmb(-1733455665), maximum);
        text += StringTable.nmb(-1733427531);

        return text;
    }

    /// <summary>
    /// Filtered, Grouped, Counted, Labeled, Dated and Sized use a third index fragment key; several
    /// also share closing strings with one another, so changing one of those table entries affects
    /// all methods that use it.
    /// </summary>
    public static string FormatLimitsFiltered(int index, int count, Int64 minimum, Int64 maximum)
    {
        string text = string.Empty;
        if (count < 1)
            text = StringTable.nmb(-1733427504);
        else text = string.Format(StringTable.nmb(-1733428946), count);

        if (index > -1)
            text += string.Format(StringTable.nmb(-1733429247), index);
        if (minimum > -1)
            text += string.Format(StringTable.nmb(-1733455716), minimum);
        if (maximum > -1)
            text += string.Format(StringTable.nmb(-1733455665), maximum);
        text += StringTable.nmb(-1733427729);

        return text;
    }

    public static string FormatLimitsGrouped(int index, int count, Int64 minimum, Int64 maximum)
    {
        string text = string.Empty;
        if (count < 1)
            text = StringTable.nmb(-1733429133);
        else text = string.Format(StringTable.nmb(-1733428569), count);

        if (index > -1)
            text += string.Format(StringTable.nmb(-1733429247), index);
        if (minimum > -1)
            text += string.Format(StringTable.nmb(-1733455716), minimum);
        if (maximum > -1)
            text += string.Format(StringTable.nmb(-1733455665), maximum);
        text += StringTable.nmb(-1733427531);

        return text;
    }

    public static string FormatLimitsCounted(int index, int count, Int64 minimum, Int64 maximum)
    {
        string text = string.Empty;
        if (count < 1)
            text = StringTable.nmb(-1733429814);
        else text = string.Format(StringTable.nmb(-1733430055), count);

        if (index > -1)
            text += string.Format(StringTable.nmb(-1733429247), index);
        if (minimum > -1)
            text += string.Format(StringTable.nmb(-1733455716), minimum);
        if (maximum > -1)
            text += string.Format(StringTable.nmb(-1733455665), maximum);
        text += StringTable.nmb(-1733427729);

        return text;
    }

    /// <summary>
    /// Bounded and Capped share both their index fragment and their closing string and differ only
    /// in their openings.
    /// </summary>
    public static string FormatLimitsBounded(int index, int count, Int64 minimum, Int64 maximum)
    {
        string text = string.Empty;
        if (count < 1)
            text = StringTable.nmb(-1733429487);
        else text = string.Format(StringTable.nmb(-1733429657), count);

        if (index > -1)
            text += string.Format(StringTable.nmb(-1733455529), index);
        if (minimum > -1)
            text += string.Format(StringTable.nmb(-1733455716), minimum);
        if (maximum > -1)
            text += string.Format(StringTable.nmb(-1733455665), maximum);
        text += StringTable.nmb(-1733431134);

        return text;
    }

    public static string FormatLimitsCapped(int index, int count, Int64 minimum, Int64 maximum)
    {
        string text = string.Empty;
        if (count < 1)
            text = StringTable.nmb(-1733431078);
        else text = string.Format(StringTable.nmb(-1733430485), count);

        if (index > -1)
            text += string.Format(StringTable.nmb(-1733455529), index);
        if (minimum > -1)
            text += string.Format(StringTable.nmb(-1733455716), minimum);
        if (maximum > -1)
            text += string.Format(StringTable.nmb(-1733455665), maximum);
        text += StringTable.nmb(-1733431134);

        return text;
    }

    public static string FormatLimitsOrdered(int index, int count, Int64 minimum, Int64 maximum)
    {
        string text = string.Empty;
        if (count < 1)
            text = StringTable.nmb(-1733430767);
        else text = string.Format(StringTable.nmb(-1733431965), count);

        if (index > -1)
            text += string.Format(StringTable.nmb(-1733455529), index);
        if (minimum > -1)
            text += string.Format(StringTable.nmb(-1733455716), minimum);
        if (maximum > -1)
            text += string.Format(StringTable.nmb(-1733455665), maximum);
        text += StringTable.nmb(-1733457951);

        return text;
    }

    public static string FormatLimitsIndexed(int index, int count, Int64 minimum, Int64 maximum)
    {
        string text = string.Empty;
        if (count < 1)
            text = StringTable.nmb(-1733431381);
        else text = string.Format(StringTable.nmb(-1733431657), count);

        if (index > -1)
            text += string.Format(StringTable.nmb(-1733427782), index);
        if (minimum > -1)
            text += string.Format(StringTable.nmb(-1733455716), minimum);
        if (maximum > -1)
            text += string.Format(StringTable.nmb(-1733455665), maximum);
        text += StringTable.nmb(-1733433034);

        return text;
    }

    public static string FormatLimitsTagged(int index, int count, Int64 minimum, Int64 maximum)
    {
        string text = string.Empty;
        if (count < 1)
            text = StringTable.nmb(-1733432966);
        else text = string.Format(StringTable.nmb(-1733432416), count);

        if (index > -1)
            text += string.Format(StringTable.nmb(-1733427782), index);
        if (minimum > -1)
            text += string.Format(StringTable.nmb(-1733455716), minimum);
        if (maximum > -1)
            text += string.Format(StringTable.nmb(-1733455665), maximum);
        text += StringTable.nmb(-1733433034);

        return text;
    }

    public static string FormatLimitsNamed(int index, int count, Int64 minimum, Int64 maximum)
    {
        string text = string.Empty;
        if (count < 1)
            text = StringTable.nmb(-1733432638);
        else text = string.Format(StringTable.nmb(-1733434059), count);

        if (index > -1)
            text += string.Format(StringTable.nmb(-1733427782), index);
        if (minimum > -1)
            text += string.Format(StringTable.nmb(-1733455716), minimum);
        if (maximum > -1)
            text += string.Format(StringTable.nmb(-1733455665), maximum);
        text += StringTable.nmb(-1733433034);

        return text;
    }

    public static string FormatLimitsLabeled(int index, int count, Int64 minimum, Int64 maximum)
    {
        string text = string.Empty;
        if (count < 1)
            text = StringTable.nmb(-1733434287);
        else text = string.Format(StringTable.nmb(-1733433675), count);

        if (index > -1)
            text += string.Format(StringTable.nmb(-1733429247), index);
        if (minimum > -1)
            text += string.Format(StringTable.nmb(-1733455716), minimum);
        if (maximum > -1)
            text += string.Format(StringTable.nmb(-1733455665), maximum);
        text += StringTable.nmb(-1733433034);

        return text;
    }

    public static string FormatLimitsDated(int index, int count, Int64 minimum, Int64 maximum)
    {
        string text = string.Empty;
        if (count < 1)
            text = StringTable.nmb(-1733434935);
        else text = string.Format(StringTable.nmb(-1733435348), count);

        if (index > -1)
            text += string.Format(StringTable.nmb(-1733429247), index);
        if (minimum > -1)
            text += string.Format(StringTable.nmb(-1733455716), minimum);
        if (maximum > -1)
            text += string.Format(StringTable.nmb(-1733455665), maximum);
        text += StringTable.nmb(-1733433034);

        return text;
    }

    public static string FormatLimitsSized(int index, int count, Int64 minimum, Int64 maximum)
    {
        string text = string.Empty;
        if (count < 1)
            text = StringTable.nmb(-1733434525);
        else text = string.Format(StringTable.nmb(-1733434816), count);

        if (index > -1)
            text += string.Format(StringTable.nmb(-1733429247), index);
        if (minimum > -1)
            text += string.Format(StringTable.nmb(-1733455716), minimum);
        if (maximum > -1)
            text += string.Format(StringTable.nmb(-1733455665), maximum);
        text += StringTable.nmb(-1733433034);

        return text;
    }

    /// <summary>
    /// Same pattern as the FormatLimits methods without an index: the count opening, then the
    /// minimum and maximum fragments if they are not negative, then a closing string.
    /// </summary>
    public static string FormatRange(int count, Int64 minimum, Int64 maximum)
    {
        string text = string.Empty;
        if (count < 1)
            text = StringTable.nmb(-1733436287);
        else text = string.Format(StringTable.nmb(-1733437102), count);

        if (minimum > -1)
            text += string.Format(StringTable.nmb(-1733455716), minimum);
        if (maximum > -1)
            text += string.Format(StringTable.nmb(-1733455665), maximum);
        text += StringTable.nmb(-1733438183);

        return text;
    }

    public static string FormatRangeAlt(int count, Int64 minimum, Int64 maximum)
    {
        string text = string.Empty;
        if (count < 1)
            text = StringTable.nmb(-1733438135);
        else text = string.Format(StringTable.nmb(-1733439046), count);

        if (minimum > -1)
            text += string.Format(StringTable.nmb(-1733455716), minimum);
        if (maximum > -1)
            text += string.Format(StringTable.nmb(-1733455665), maximum);
        text += StringTable.nmb(-1733438764);

        return text;
    }

    /// <summary>
    /// The DefaultText methods each return a single table entry, and only DefaultTextD does any
    /// formatting.
    /// </summary>
    public static string DefaultTextA()
    {
        string text = StringTable.nmb(-1733438950);

        return text;
    }

    public static string DefaultTextB()
    {
        string text = StringTable.nmb(-1733440110);

        return text;
    }

    public static string DefaultTextC()
    {
        string text = StringTable.nmb(-1733440158);

        return text;
    }

    /// <summary>
    /// Fills a two-slot template with two further fixed strings.
    /// </summary>
    public static string DefaultTextD()
    {
        string text = string.Format(StringTable.nmb(-1733440265), StringTable.nmb(-1733439547), StringTable.nmb(-1733902992));

        return text;
    }

    public static string DefaultTextE()
    {
        string text = StringTable.nmb(-1733439533);

        return text;
    }

    /// <summary>
    /// Returns an empty string when the provider is neither SqlServer nor Oracle, so callers must
    /// treat an empty result as "no connection text".
    /// </summary>
    public static string ComposeReport(string server, string instance, string database, string userName, string password, string authentication, bool trusted) 
    {
        // GetProvider is called again for the Oracle test, so both checks depend on it returning
        // the same value each time.
        if (DataAccess.GetProvider() == DataAccess.DatabaseKind.SqlServer)
        {
            // Declared without new, so every field below must be assigned before info can be
            // passed on; adding a field to the struct needs a matching assignment here.
            SqlSetup.ConnectionInfo info;
            // The server name is passed through TextFormatter.iga with a value from AppConfig
            // before it is stored; the other fields are stored as given.
            info.ServerName = TextFormatter.iga(server, AppConfig.Connections.SessionState.ssm.sdk);
            info.InstanceName = instance;
            info.DatabaseName = database;
            info.UserName = userName;
            info.Password = password;
            info.AuthenticationMode = authentication;
            info.TrustedConnection = trusted;
            return SqlSetup.BuildConnectionString(info);
        }
        else if (DataAccess.GetProvider() == DataAccess.DatabaseKind.Oracle)
        {
            // The Oracle path uses only the user name and password, with an empty first argument;
            // server, instance, database, authentication and trusted do not reach it.
            return Messages.FormatMessage(string.Empty, userName, password);
        }
        else return string.Empty;
    }

    /// <summary>
    /// Joins fixed lines, each ending in Environment.NewLine, into a format string; the first four
    /// lines use the same keys as TextTemplates.FormatDescription.
    /// </summary>
    public static string FormatNotice(string name)
    {
        string text =
            StringTable.nmb(-1733439659) + Environment.NewLine + StringTable.nmb(-1733439868) + Environment.NewLine
            + StringTable.nmb(-1733439761) + Environment.NewLine + StringTable.nmb(-1733439754) + Environment.NewLine
            + StringTable.nmb(-1733439959) + Environment.NewLine + StringTable.nmb(-1733439946) + Environment.NewLine
            + StringTable.nmb(-1733440000) + Environment.NewLine + StringTable.nmb(-1733439896) + Environment.NewLine
            + StringTable.nmb(-1733439886) + Environment.NewLine + StringTable.nmb(-1733441113) + Environment.NewLine
            + StringTable.nmb(-1733441121) + Environment.NewLine + StringTable.nmb(-1733441052) + Environment.NewLine
            + StringTable.nmb(-1733441223) + Environment.NewLine + StringTable.nmb(-1733441273) + Environment.NewLine
            + StringTable.nmb(-1733441169) + Environment.NewLine + StringTable.nmb(-1733441205) + Environment.NewLine
            + StringTable.nmb(-1733441195) + Environment.NewLine + StringTable.nmb(-1733441345) + Environment.NewLine
            + StringTable.nmb(-1733441303) + Environment.NewLine + StringTable.nmb(-1733441296) + Environment.NewLine
            + StringTable.nmb(-1733441325) + Environment.NewLine + StringTable.nmb(-1733441475) + Environment.NewLine;
        // Fills {0} with the name and {1} with an empty string. Because the joined text is used as
        // a format string, any literal brace in the table lines must be doubled, or string.Format
        // throws FormatException.
        return string.Format(text, name, string.Empty);
    }
}

public static partial class HelpLauncher
{
    /// <summary>
    /// Selects how ShowHelpFor dispatches a request and which extension SetHelpPath applies.
    /// </summary>
    public enum HelpFileType
    {
        Chm,
        Html,
        Web
    }

    /// <summary>
    /// Default file used when a caller passes no file; set by SetHelpPath.
    /// </summary>
    static string helpFilePath = string.Empty;
    /// <summary>
    /// Initialised to Chm before the static constructor body runs, so the first SetHelpPath call
    /// applies the Chm extension.
    /// </summary>
    static HelpFileType helpFileType = HelpFileType.Chm;

    /// <summary>
    /// Runs once, before first use of the class, and derives the default help file path from two
    /// AppConfig values.
    /// </summary>
    static HelpLauncher()
    {
        // Path.Combine joins the two parts, so a rooted second part replaces the first.
        SetHelpPath(Path.Combine(AppConfig.Connections.sdu.soc, AppConfig.scd));
    }

    /// <summary>
    /// The result depends on helpFileType at the moment of the call. For Chm and Html,
    /// Path.ChangeExtension replaces any existing extension or adds one if none exists; for Web,
    /// the path is stored unchanged.
    /// </summary>
    public static void SetHelpPath(string path)
    {
        if (helpFileType == HelpFileType.Chm)
            helpFilePath = Path.ChangeExtension(path, StringTable.nmb(-1733441531));
        else if (helpFileType == HelpFileType.Html)
            helpFilePath = Path.ChangeExtension(path, StringTable.nmb(-1733441517));
        else helpFilePath = path;
    }

    /// <summary>
    /// Returns true if the file exists. Otherwise it logs a two-part message and returns false
    /// without throwing, so callers simply skip showing help.
    /// </summary>
    public static bool EnsureFileExists(string path, string topic)
    {
        if (!File.Exists(path))
        {
            string message = LocalizedResources.GetText31();
            // Puts the path into the first localized text by replacing a placeholder, then adds
            // two line breaks so the second part starts after a blank line.
            message = message.Replace(StringTable.nmb(-1733912217), path) + Environment.NewLine + Environment.NewLine;

            string prefix = message;
            // The second part appends the topic between two fixed strings after a second localized
            // text.
            message = prefix + LocalizedResources.GetText32() + StringTable.nmb(-1733847294) + topic + StringTable.nmb(-1734072442);

            // The message is only logged; nothing is shown to the user from here.
            Logger.nkz(message);
            return false;
        }
        return true;
    }

    /// <summary>
    /// Always uses the stored default file, and passes no owner control.
    /// </summary>
    public static void ShowHelpTopic(string topic)
    {
        ShowHelpFor(null, helpFilePath, topic);
    }

    public static void ShowHelpTopicIn(Control parent, string topic)
    {
        ShowHelpFor(null, helpFilePath, topic);
    }

    /// <summary>
    /// Dispatches on helpFileType: Chm goes to ShowHelpPage, Html to OpenChmFile, and Web to
    /// NavigateTopic.
    /// </summary>
    public static void ShowHelpFor(Control parent, string helpFile, string topic)
    {
        if (helpFileType == HelpFileType.Chm)
            ShowHelpPage(parent, helpFile, topic);
        else if (helpFileType == HelpFileType.Html)
            OpenChmFile(helpFile, topic);
        else if (helpFileType == HelpFileType.Web)
            NavigateTopic(helpFile, topic);
    }

    /// <summary>
    /// Calls ReleaseHelpWindow first and then ClearHelpState.
    /// </summary>
    public static void ResetHelp() 
    {
        ReleaseHelpWindow();
        ClearHelpState();
    }

    /// <summary>
    /// An empty file makes ShowHelpPage fall back to the stored default path.
    /// </summary>
    public static void ShowDefaultTopic(string topic)
    {
        ShowHelpPage(null, string.Empty, topic);
    }

    public static void ShowTopicWithControl(Control parent, string topic)
    {
        ShowHelpPage(parent, string.Empty, topic);
    }

    /// <summary>
    /// Normalises the topic, resolves the file, adds the current language code to the topic, and
    /// shows help only if the file exists. A null topic throws NullReferenceException at the
    /// EndsWith check.
    /// </summary>
    public static void ShowHelpPage(Control parent, string helpFile, string topic)
    {
        // Appends the fixed suffix only when it is missing, so a topic that already ends with it
        // is not doubled.
        if (!topic.EndsWith(StringTable.nmb(-1733441426)))
            topic += StringTable.nmb(-1733441426);
        // Only an exact empty string triggers the fallback; a null file is passed on as null.
        if (helpFile == string.Empty)
            helpFile = helpFilePath;

        // The language code and the topic fill a two-slot template, so the same topic can resolve
        // per language inside one file.
        topic = string.Format(StringTable.nmb(-1733441414), LanguageInfo.GetCurrentCode(), topic);
        // The existence check runs on the file and not on the topic; Help.ShowHelp receives the
        // formatted topic as its keyword argument.
        if (EnsureFileExists(helpFile, topic))
            Help.ShowHelp(parent, helpFile, topic);
    }

    /// <summary>
    /// Passes the keyword as the topic, using the stored default file.
    /// </summary>
    public static void ShowHelpKeyword(string keyword)
    {
        OpenChmFile(helpFilePath, keyword);
    }

    public static void OpenChmFile(string helpFile, string topic)
    {
    }

    private static void ReleaseHelpWindow() 
    {
    }

    public static void NavigateTopic(string helpFile, string topic) 
    {
    }

    private static void ClearHelpState() 
    {
    }
}

/// <summary>
/// Static text builders in the same style as MessageBuilder, filling templates from StringTable
/// with caller values.
/// </summary>
internal sealed class TextTemplates
{
    /// <summary>
    /// Shares its first four lines and its last line with MessageBuilder.FormatNotice but differs
    /// in the middle lines.
    /// </summary>
    public static string FormatDescription(string name)
    {
        string text =
            StringTable.nmb(-1733439659) + Environment.NewLine + StringTable.nmb(-1733439868) + Environment.NewLine
            + StringTable.nmb(-1733439761) + Environment.NewLine + StringTable.nmb(-1733439754) + Environment.NewLine
            + StringTable.nmb(-1733441458) + Environment.NewLine + StringTable.nmb(-1733441455) + Environment.NewLine
            + StringTable.nmb(-1733440000) + Environment.NewLine + StringTable.nmb(-1733440593) + Environment.NewLine
            + StringTable.nmb(-1733440589) + Environment.NewLine + StringTable.nmb(-1733440538) + Environment.NewLine
            + StringTable.nmb(-1733440549) + Environment.NewLine + StringTable.nmb(-1733441475) + Environment.NewLine;
        // Only {0} is supplied, so a {1} or higher placeholder in the joined lines would throw
        // FormatException.
        text = string.Format(text, name);
        return text;
    }

    /// <summary>
    /// Fills a five-slot template with the combined name, the three texts, and one of two fixed
    /// strings chosen by flag.
    /// </summary>
    public static string BuildMessage(string name, string suffix, string first, string second, string third, bool flag)
    {
        string format = StringTable.nmb(-1733440723);
        // Only an exact empty suffix leaves the name alone. A null suffix takes the other branch,
        // and because concatenation treats null as empty, the result is the name followed by the
        // separator.
        string text = string.Format(format,
            suffix == string.Empty ? name : name + StringTable.nmb(-1733927872) + suffix,
            first,
            second,
            third,
            flag ? StringTable.nmb(-1733446353) : StringTable.nmb(-1733440650));
        return text;
    }

    /// <summary>
    /// Places the three values, in order, into a three-slot template.
    /// </summary>
    public static string FormatTriple(string first, string second, string third)
    {
        string text = string.Format(StringTable.nmb(-1733440702), first, second, third);
        return text;
    }

    /// <summary>
    /// Builds a label from a prefix, the name or a fallback, a separator, the number, and an
    /// optional extra part, then adds a closing string.
    /// </summary>
    public static string FormatLabel(string name, int number, string extra)
    {
        string text = StringTable.nmb(-1734234083);
        // An empty name is replaced by a fixed fallback so the label never has a blank name slot.
        if (name != string.Empty)
            text += name;
        else text += StringTable.nmb(-1733962703);

        // The number is turned into text through concatenation using the current culture, and the
        // same fixed string that follows it also follows the extra part.
        text = text + StringTable.nmb(-1733910358) + number + StringTable.nmb(-1733952531);
        // For example, with name "", number 3 and extra "", the result is prefix + fallback +
        // separator + "3" + that string + the closing string.
        if (extra != string.Empty)
            text = text + extra + StringTable.nmb(-1733952531);
        text += StringTable.nmb(-1733440871);

        return text;
    }
}
