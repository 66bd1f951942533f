internal sealed partial class LocalizedResources
{
    internal static string LoadText001()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734087786), resourceCulture);
    }

    internal static string LoadText002()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734087693), resourceCulture);
    }

    internal static string LoadText003()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734087894), resourceCulture);
    }

    internal static string LoadText004()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734087932), resourceCulture);
    }

    internal static string LoadText005()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734087812), resourceCulture);
    }

    internal static System.Drawing.Bitmap LoadImage006()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734087850), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage007()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734088028), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage008()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734088053), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage009()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734088035), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage010()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734087962), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage011()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734087985), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage012()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734087978), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage013()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734070423), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage014()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734088159), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage015()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734088144), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage016()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734088192), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage017()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734088176), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage018()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734088096), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static string LoadText019()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734088077), resourceCulture);
    }

    internal static string LoadText020()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734089309), resourceCulture);
    }

    internal static string LoadText021()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734089322), resourceCulture);
    }

    internal static string LoadText022()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734089267), resourceCulture);
    }

    internal static string LoadText023()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734089423), resourceCulture);
    }

    internal static string LoadText024()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734089352), resourceCulture);
    }

    internal static string LoadText025()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734089554), resourceCulture);
    }

    internal static string LoadText026()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734089572), resourceCulture);
    }

    internal static string LoadText027()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734089533), resourceCulture);
    }

    internal static string LoadText028()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734089680), resourceCulture);
    }

    internal static string LoadText029()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734089628), resourceCulture);
    }

    internal static string LoadText030()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734088786), resourceCulture);
    }

    internal static string LoadText031()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734088804), resourceCulture);
    }

    internal static string LoadText032()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734088765), resourceCulture);
    }

    internal static string LoadText033()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734088910), resourceCulture);
    }

    internal static string LoadText034()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734088862), resourceCulture);
    }

    internal static string LoadText035()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734088879), resourceCulture);
    }

    internal static string LoadText036()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734089085), resourceCulture);
    }

    internal static string LoadText037()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734088975), resourceCulture);
    }

    internal static string LoadText038()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734089179), resourceCulture);
    }

    internal static string LoadText039()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734089105), resourceCulture);
    }

    internal static string LoadText040()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734090325), resourceCulture);
    }

    internal static string LoadText041()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734090361), resourceCulture);
    }

    internal static string LoadText042()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734090303), resourceCulture);
    }

    internal static string LoadText043()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734090484), resourceCulture);
    }

    internal static string LoadText044()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734090395), resourceCulture);
    }

    internal static string LoadText045()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734090412), resourceCulture);
    }

    internal static string LoadText046()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734090597), resourceCulture);
    }

    internal static string LoadText047()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734090550), resourceCulture);
    }

    internal static string LoadText048()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734090702), resourceCulture);
    }

    internal static string LoadText049()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734090644), resourceCulture);
    }

    internal static string LoadText050()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734090659), resourceCulture);
    }

    internal static string LoadText051()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734089848), resourceCulture);
    }

    internal static string LoadText052()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734089781), resourceCulture);
    }

    internal static string LoadText053()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734089952), resourceCulture);
    }

    internal static string LoadText054()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734089967), resourceCulture);
    }

    internal static string LoadText055()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734089893), resourceCulture);
    }

    internal static string LoadText056()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734090099), resourceCulture);
    }

    internal static string LoadText057()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734089986), resourceCulture);
    }

    internal static string LoadText058()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734090203), resourceCulture);
    }

    internal static string LoadText059()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734090134), resourceCulture);
    }

    internal static string LoadText060()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734090171), resourceCulture);
    }

    internal static string LoadText061()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734091384), resourceCulture);
    }

    internal static string LoadText062()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734091278), resourceCulture);
    }

    internal static string LoadText063()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734091482), resourceCulture);
    }

    internal static string LoadText064()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734091497), resourceCulture);
    }

    internal static string LoadText065()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734091430), resourceCulture);
    }

    internal static string LoadText066()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734091646), resourceCulture);
    }

    internal static string LoadText067()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734091551), resourceCulture);
    }

    internal static System.Drawing.Bitmap LoadImage068()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734091565), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage069()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734091742), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage070()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734091715), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage071()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734091773), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static string LoadText072()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734091748), resourceCulture);
    }

    internal static string LoadText073()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734091710), resourceCulture);
    }

    internal static string LoadText074()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734090825), resourceCulture);
    }

    internal static string LoadText075()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734090781), resourceCulture);
    }

    internal static string LoadText076()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734090797), resourceCulture);
    }

    internal static string LoadText077()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734090995), resourceCulture);
    }

    internal static string LoadText078()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734090896), resourceCulture);
    }

    internal static System.Drawing.Bitmap LoadImage079()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734091090), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static string LoadText080()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734091077), resourceCulture);
    }

    internal static string LoadText081()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734091116), resourceCulture);
    }

    internal static System.Drawing.Bitmap LoadImage082()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734091058), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage083()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734091048), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage084()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734091223), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage085()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734091205), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage086()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734091256), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage087()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734091237), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage088()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734091154), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage089()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734091152), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage090()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734091194), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage091()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734092374), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage092()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734092353), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage093()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734092413), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage094()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734092399), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage095()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734092316), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage096()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734092341), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage097()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734092323), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage098()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734092512), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage099()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734092535), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage100()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734092522), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage101()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734092443), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage102()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734092469), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage103()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734092463), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage104()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734092622), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage105()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734092660), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage106()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734092643), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static string LoadText107()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734092561), resourceCulture);
    }

    internal static string LoadText108()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734092606), resourceCulture);
    }

    internal static string LoadText109()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734092765), resourceCulture);
    }

    internal static System.Drawing.Bitmap LoadImage110()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734092797), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage111()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734092782), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage112()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734092704), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage113()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734092685), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage114()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734092722), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage115()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734092731), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage116()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734092720), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage117()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734091857), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage118()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734091846), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage119()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734091855), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage120()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734091891), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static string LoadText121()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734091888), resourceCulture);
    }

    internal static string LoadText122()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734091827), resourceCulture);
    }

    internal static string LoadText123()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734091993), resourceCulture);
    }

    internal static System.Drawing.Bitmap LoadImage124()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734092008), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static string LoadText125()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734091922), resourceCulture);
    }

    internal static string LoadText126()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734091955), resourceCulture);
    }

    internal static string LoadText127()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734092149), resourceCulture);
    }

    internal static string LoadText128()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734092049), resourceCulture);
    }

    internal static string LoadText129()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734092066), resourceCulture);
    }

    internal static string LoadText130()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734092281), resourceCulture);
    }

    internal static string LoadText131()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734092215), resourceCulture);
    }

    internal static string LoadText132()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734093378), resourceCulture);
    }

    internal static string LoadText133()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734093335), resourceCulture);
    }

    internal static string LoadText134()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734093372), resourceCulture);
    }

    internal static string LoadText135()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734093510), resourceCulture);
    }

    internal static string LoadText136()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734093549), resourceCulture);
    }

    internal static string LoadText137()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734093455), resourceCulture);
    }

    internal static string LoadText138()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734093649), resourceCulture);
    }

    internal static string LoadText139()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734093683), resourceCulture);
    }

    internal static string LoadText140()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734093593), resourceCulture);
    }

    internal static string LoadText141()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734093607), resourceCulture);
    }

    internal static string LoadText142()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734093815), resourceCulture);
    }

    internal static string LoadText143()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734093714), resourceCulture);
    }

    internal static string LoadText144()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734093758), resourceCulture);
    }

    internal static string LoadText145()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734092870), resourceCulture);
    }

    internal static string LoadText146()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734092902), resourceCulture);
    }

    internal static string LoadText147()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734092807), resourceCulture);
    }

    internal static string LoadText148()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734092845), resourceCulture);
    }

    internal static string LoadText149()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734093047), resourceCulture);
    }

    internal static string LoadText150()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734092934), resourceCulture);
    }

    internal static string LoadText151()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734092962), resourceCulture);
    }

    internal static string LoadText152()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734093126), resourceCulture);
    }

    internal static System.Drawing.Bitmap LoadImage153()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734093167), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static string LoadText154()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734093082), resourceCulture);
    }

    internal static System.Drawing.Bitmap LoadImage155()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734093095), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static string LoadText156()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734093267), resourceCulture);
    }

    internal static string LoadText157()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734093308), resourceCulture);
    }

    internal static System.Drawing.Bitmap LoadImage158()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734093191), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static string LoadText159()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734093236), resourceCulture);
    }

    internal static string LoadText160()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734094417), resourceCulture);
    }

    internal static string LoadText161()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734094456), resourceCulture);
    }

    internal static string LoadText162()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734094355), resourceCulture);
    }

    internal static System.Drawing.Bitmap LoadImage163()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734094371), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage164()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734094548), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage165()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734094529), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage166()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734094578), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static string LoadText167()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734094567), resourceCulture);
    }

    internal static string LoadText168()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734094517), resourceCulture);
    }

    internal static string LoadText169()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734094675), resourceCulture);
    }

    internal static string LoadText170()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734094718), resourceCulture);
    }

    internal static string LoadText171()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734094597), resourceCulture);
    }

    internal static string LoadText172()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734094632), resourceCulture);
    }

    internal static string LoadText173()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734094799), resourceCulture);
    }

    internal static string LoadText174()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734094745), resourceCulture);
    }

    internal static string LoadText175()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734094766), resourceCulture);
    }

    internal static string LoadText176()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734093946), resourceCulture);
    }

    internal static string LoadText177()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734093879), resourceCulture);
    }

    internal static string LoadText178()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734094026), resourceCulture);
    }

    internal static string LoadText179()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734093957), resourceCulture);
    }

    internal static string LoadText180()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734094163), resourceCulture);
    }

    internal static string LoadText181()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734094192), resourceCulture);
    }

    internal static string LoadText182()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734094140), resourceCulture);
    }

    internal static string LoadText183()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734094326), resourceCulture);
    }

    internal static string LoadText184()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734094210), resourceCulture);
    }

    internal static System.Drawing.Bitmap LoadImage185()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734095441), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage186()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734095438), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage187()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734095464), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage188()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734095388), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage189()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734095369), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage190()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734095418), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage191()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734095407), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage192()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734095584), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage193()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734095565), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage194()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734095614), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static string LoadText195()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734095587), resourceCulture);
    }

    internal static string LoadText196()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734095551), resourceCulture);
    }

    internal static string LoadText197()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734095691), resourceCulture);
    }

    internal static string LoadText198()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734095641), resourceCulture);
    }

    internal static string LoadText199()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734095653), resourceCulture);
    }

    internal static string LoadText200()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734095864), resourceCulture);
    }

    internal static string LoadText201()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734095751), resourceCulture);
    }

    internal static string LoadText202()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734095788), resourceCulture);
    }

    internal static string LoadText203()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734094924), resourceCulture);
    }

    internal static System.Drawing.Bitmap LoadImage204()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734094865), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage205()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734094858), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage206()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734094885), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage207()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734095072), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static string LoadText208()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734095089), resourceCulture);
    }

    internal static string LoadText209()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734095075), resourceCulture);
    }

    internal static string LoadText210()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734095007), resourceCulture);
    }

    internal static System.Drawing.Bitmap LoadImage211()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734094987), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage212()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734095039), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage213()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734095011), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage214()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734095191), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage215()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734095195), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static string LoadText216()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734095177), resourceCulture);
    }

    internal static string LoadText217()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734095121), resourceCulture);
    }

    internal static System.Drawing.Bitmap LoadImage218()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734095168), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage219()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734095139), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage220()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734095314), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage221()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734095301), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage222()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734095308), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage223()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734095359), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage224()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734095342), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage225()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734095258), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage226()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734095286), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage227()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734095269), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage228()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734096466), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage229()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734096456), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage230()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734096502), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage231()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734096487), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage232()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734096407), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static string LoadText233()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734096386), resourceCulture);
    }

    internal static System.Drawing.Bitmap LoadImage234()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734096425), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage235()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734096608), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage236()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734096580), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage237()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734096632), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage238()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734096636), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage239()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734096617), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage240()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734096541), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }

    internal static System.Drawing.Bitmap LoadImage241()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734096514), resourceCulture);
        return (System.Drawing.Bitmap) obj;
    }
}
