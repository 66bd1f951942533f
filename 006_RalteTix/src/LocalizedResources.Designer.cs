internal sealed partial class LocalizedResources
{
    internal static System.Drawing.Bitmap GetBitmap012()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734188910), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap022()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734188820), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap032()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734188803), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static string GetString001()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734188849), resourceCulture);
    }

    internal static System.Drawing.Bitmap GetBitmap042()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734189012), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap052()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734188999), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap062()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734189046), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap072()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734189049), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap082()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734189040), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap092()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734188960), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap102()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734188981), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap112()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734188961), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap122()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734188124), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap132()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734188107), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap142()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734188135), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap152()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734188054), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap162()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734188057), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap172()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734188041), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap182()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734188096), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap192()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734188080), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap202()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734188243), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap212()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734188227), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap222()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734188274), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap232()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734188264), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static string GetString002()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734188181), resourceCulture);
    }

    internal static string GetString0032()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734188164), resourceCulture);
    }

    internal static string GetString0042()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734188197), resourceCulture);
    }

    internal static string GetString0052()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734188360), resourceCulture);
    }

    internal static string GetString0062()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734188414), resourceCulture);
    }

    internal static string GetString007()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734188396), resourceCulture);
    }

    internal static string GetString008()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734188291), resourceCulture);
    }

    internal static string GetString009()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734188325), resourceCulture);
    }

    internal static string GetString010()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734188497), resourceCulture);
    }

    internal static string GetString011()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734188489), resourceCulture);
    }

    internal static string GetString0122()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734188513), resourceCulture);
    }

    internal static string GetString0132()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734188444), resourceCulture);
    }

    internal static string GetString0142()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734188469), resourceCulture);
    }

    internal static string GetString0152()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734188450), resourceCulture);
    }

    internal static string GetString0162()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189662), resourceCulture);
    }

    internal static string GetString0172()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189642), resourceCulture);
    }

    internal static string GetString0182()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189677), resourceCulture);
    }

    internal static string GetString0192()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189594), resourceCulture);
    }

    internal static string GetString0202()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189622), resourceCulture);
    }

    internal static string GetString0212()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189608), resourceCulture);
    }

    internal static string GetString0222()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189792), resourceCulture);
    }

    internal static string GetString0232()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189814), resourceCulture);
    }

    internal static string GetString0242()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189799), resourceCulture);
    }

    internal static string GetString0252()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189713), resourceCulture);
    }

    internal static string GetString0262()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189709), resourceCulture);
    }

    internal static string GetString0272()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189756), resourceCulture);
    }

    internal static string GetString0282()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189908), resourceCulture);
    }

    internal static string GetString0292()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189898), resourceCulture);
    }

    internal static string GetString0302()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189924), resourceCulture);
    }

    internal static string GetString0312()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189849), resourceCulture);
    }

    internal static string GetString0322()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189835), resourceCulture);
    }

    internal static string GetString0332()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189864), resourceCulture);
    }

    internal static string GetString0342()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734190035), resourceCulture);
    }

    internal static string GetString0352()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734190025), resourceCulture);
    }

    internal static string GetString0362()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734190050), resourceCulture);
    }

    internal static string GetString0372()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189972), resourceCulture);
    }

    internal static string GetString0382()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189964), resourceCulture);
    }

    internal static string GetString0392()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189987), resourceCulture);
    }

    internal static string GetString0402()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189151), resourceCulture);
    }

    internal static string GetString0412()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189174), resourceCulture);
    }

    internal static string GetString0422()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189155), resourceCulture);
    }

    internal static string GetString0432()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189071), resourceCulture);
    }

    internal static string GetString0442()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189104), resourceCulture);
    }

    internal static string GetString0452()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189254), resourceCulture);
    }

    internal static string GetString0462()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189298), resourceCulture);
    }

    internal static string GetString0472()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189284), resourceCulture);
    }

    internal static string GetString0482()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189212), resourceCulture);
    }

    internal static string GetString0492()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189240), resourceCulture);
    }

    internal static string GetString0502()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189219), resourceCulture);
    }

    internal static string GetString0512()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189408), resourceCulture);
    }

    internal static string GetString0522()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189426), resourceCulture);
    }

    internal static string GetString0532()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189423), resourceCulture);
    }

    internal static string GetString0542()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189340), resourceCulture);
    }

    internal static string GetString0552()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189362), resourceCulture);
    }

    internal static string GetString0562()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189360), resourceCulture);
    }

    internal static string GetString0572()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189509), resourceCulture);
    }

    internal static string GetString0582()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189559), resourceCulture);
    }

    internal static string GetString0592()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189464), resourceCulture);
    }

    internal static string GetString0602()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189455), resourceCulture);
    }

    internal static string GetString0612()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734189473), resourceCulture);
    }

    internal static string GetString0622()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734190686), resourceCulture);
    }

    internal static string GetString0632()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734190666), resourceCulture);
    }

    internal static string GetString0642()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734190715), resourceCulture);
    }

    internal static string GetString0652()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734190612), resourceCulture);
    }

    internal static string GetString0662()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734190606), resourceCulture);
    }

    internal static string GetString0672()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734190651), resourceCulture);
    }

    internal static string GetString0682()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734190808), resourceCulture);
    }

    internal static string GetString0692()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734190798), resourceCulture);
    }

    internal static string GetString0702()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734190830), resourceCulture);
    }

    internal static string GetString0712()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734190724), resourceCulture);
    }

    internal static string GetString0722()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734190782), resourceCulture);
    }

    internal static string GetString0732()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734190944), resourceCulture);
    }

    internal static string GetString0742()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734190946), resourceCulture);
    }

    internal static string GetString0752()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734190873), resourceCulture);
    }

    internal static string GetString0762()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734190886), resourceCulture);
    }

    internal static string GetString0772()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191060), resourceCulture);
    }

    internal static string GetString0782()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191049), resourceCulture);
    }

    internal static string GetString0792()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191079), resourceCulture);
    }

    internal static string GetString0802()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191002), resourceCulture);
    }

    internal static string GetString0812()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191032), resourceCulture);
    }

    internal static string GetString0822()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191022), resourceCulture);
    }

    internal static string GetString0832()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734190171), resourceCulture);
    }

    internal static string GetString0842()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734190203), resourceCulture);
    }

    internal static string GetString0852()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734190098), resourceCulture);
    }

    internal static string GetString0862()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734190096), resourceCulture);
    }

    internal static string GetString0872()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734190119), resourceCulture);
    }

    internal static string GetString0882()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734190297), resourceCulture);
    }

    internal static string GetString0892()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734190283), resourceCulture);
    }

    internal static string GetString0902()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734190309), resourceCulture);
    }

    internal static string GetString0912()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734190239), resourceCulture);
    }

    internal static string GetString0922()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734190257), resourceCulture);
    }

    internal static string GetString0932()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734190422), resourceCulture);
    }

    internal static string GetString0942()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734190414), resourceCulture);
    }

    internal static string GetString0952()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734190457), resourceCulture);
    }

    internal static string GetString0962()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734190359), resourceCulture);
    }

    internal static string GetString0972()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734190339), resourceCulture);
    }

    internal static string GetString0982()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734190394), resourceCulture);
    }

    internal static string GetString0992()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734190559), resourceCulture);
    }

    internal static string GetString1002()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734190539), resourceCulture);
    }

    internal static string GetString1012()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734190566), resourceCulture);
    }

    internal static string GetString1022()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734190488), resourceCulture);
    }

    internal static string GetString1032()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734190514), resourceCulture);
    }

    internal static string GetString1042()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191705), resourceCulture);
    }

    internal static string GetString1052()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191733), resourceCulture);
    }

    internal static string GetString1062()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191719), resourceCulture);
    }

    internal static string GetString1072()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191642), resourceCulture);
    }

    internal static string GetString1082()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191626), resourceCulture);
    }

    internal static string GetString1092()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191653), resourceCulture);
    }

    internal static string GetString1102()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191814), resourceCulture);
    }

    internal static string GetString1112()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191846), resourceCulture);
    }

    internal static string GetString1122()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191772), resourceCulture);
    }

    internal static string GetString1132()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191797), resourceCulture);
    }

    internal static string GetString1142()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191792), resourceCulture);
    }

    internal static string GetString1152()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191946), resourceCulture);
    }

    internal static string GetString1162()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191980), resourceCulture);
    }

    internal static string GetString1172()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191900), resourceCulture);
    }

    internal static string GetString1182()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191928), resourceCulture);
    }

    internal static string GetString1192()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191906), resourceCulture);
    }

    internal static string GetString1202()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192083), resourceCulture);
    }

    internal static string GetString1212()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192077), resourceCulture);
    }

    internal static string GetString1222()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192121), resourceCulture);
    }

    internal static string GetString1232()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192029), resourceCulture);
    }

    internal static string GetString1242()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192056), resourceCulture);
    }

    internal static string GetString1252()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192036), resourceCulture);
    }

    internal static string GetString1262()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191197), resourceCulture);
    }

    internal static string GetString1272()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191180), resourceCulture);
    }

    internal static string GetString1282()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191202), resourceCulture);
    }

    internal static string GetString1292()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191136), resourceCulture);
    }

    internal static string GetString1302()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191157), resourceCulture);
    }

    internal static string GetString1312()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191138), resourceCulture);
    }

    internal static string GetString1322()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191328), resourceCulture);
    }

    internal static string GetString1332()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191354), resourceCulture);
    }

    internal static string GetString1342()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191251), resourceCulture);
    }

    internal static string GetString1352()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191244), resourceCulture);
    }

    internal static string GetString1362()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191268), resourceCulture);
    }

    internal static string GetString1372()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191429), resourceCulture);
    }

    internal static string GetString1382()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191488), resourceCulture);
    }

    internal static string GetString1392()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191383), resourceCulture);
    }

    internal static string GetString1402()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191374), resourceCulture);
    }

    internal static string GetString1412()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191420), resourceCulture);
    }

    internal static string GetString1422()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191577), resourceCulture);
    }

    internal static string GetString1432()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191609), resourceCulture);
    }

    internal static string GetString1442()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191520), resourceCulture);
    }

    internal static string GetString1452()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191499), resourceCulture);
    }

    internal static string GetString1462()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734191533), resourceCulture);
    }

    internal static string GetString1472()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192731), resourceCulture);
    }

    internal static string GetString1482()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192754), resourceCulture);
    }

    internal static string GetString1492()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192750), resourceCulture);
    }

    internal static string GetString1502()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192665), resourceCulture);
    }

    internal static string GetString1512()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192690), resourceCulture);
    }

    internal static string GetString1522()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192673), resourceCulture);
    }

    internal static string GetString1532()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192851), resourceCulture);
    }

    internal static string GetString1542()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192886), resourceCulture);
    }

    internal static string GetString1552()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192880), resourceCulture);
    }

    internal static string GetString1562()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192795), resourceCulture);
    }

    internal static string GetString1572()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192817), resourceCulture);
    }

    internal static string GetString1582()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192803), resourceCulture);
    }

    internal static string GetString1592()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192985), resourceCulture);
    }

    internal static string GetString1602()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734193014), resourceCulture);
    }

    internal static string GetString1612()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192996), resourceCulture);
    }

    internal static string GetString1622()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192925), resourceCulture);
    }

    internal static string GetString1632()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192949), resourceCulture);
    }

    internal static string GetString1642()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192929), resourceCulture);
    }

    internal static string GetString1652()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734193120), resourceCulture);
    }

    internal static string GetString1662()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734193099), resourceCulture);
    }

    internal static string GetString1672()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734193124), resourceCulture);
    }

    internal static string GetString1682()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734193052), resourceCulture);
    }

    internal static string GetString1692()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734193085), resourceCulture);
    }

    internal static string GetString1702()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734193068), resourceCulture);
    }

    internal static string GetString1712()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192196), resourceCulture);
    }

    internal static string GetString1722()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192250), resourceCulture);
    }

    internal static string GetString1732()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192145), resourceCulture);
    }

    internal static string GetString1742()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192142), resourceCulture);
    }

    internal static string GetString1752()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192186), resourceCulture);
    }

    internal static string GetString1762()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192171), resourceCulture);
    }

    internal static string GetString1772()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192323), resourceCulture);
    }

    internal static string GetString1782()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192358), resourceCulture);
    }

    internal static string GetString1792()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192275), resourceCulture);
    }

    internal static string GetString1802()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192269), resourceCulture);
    }

    internal static string GetString1812()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192295), resourceCulture);
    }

    internal static string GetString1822()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192479), resourceCulture);
    }

    internal static string GetString1832()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192457), resourceCulture);
    }

    internal static string GetString1842()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192481), resourceCulture);
    }

    internal static string GetString1852()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192410), resourceCulture);
    }

    internal static string GetString1862()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192396), resourceCulture);
    }

    internal static string GetString1872()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192421), resourceCulture);
    }

    internal static string GetString1882()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192593), resourceCulture);
    }

    internal static string GetString1892()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192592), resourceCulture);
    }

    internal static string GetString1902()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192635), resourceCulture);
    }

    internal static string GetString1912()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192536), resourceCulture);
    }

    internal static string GetString1922()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192515), resourceCulture);
    }

    internal static string GetString1932()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734192550), resourceCulture);
    }

    internal static string GetString1942()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734193760), resourceCulture);
    }

    internal static string GetString1952()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734193777), resourceCulture);
    }

    internal static string GetString1962()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734193775), resourceCulture);
    }

    internal static string GetString1972()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734193690), resourceCulture);
    }

    internal static string GetString1982()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734193717), resourceCulture);
    }

    internal static string GetString1992()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734193858), resourceCulture);
    }

    internal static string GetString2002()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734193824), resourceCulture);
    }

    internal static string GetString2012()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734193840), resourceCulture);
    }

    internal static string GetString2022()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734194041), resourceCulture);
    }

    internal static string GetString2032()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734193922), resourceCulture);
    }

    internal static string GetString2042()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734194136), resourceCulture);
    }

    internal static string GetString2052()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734194175), resourceCulture);
    }

    internal static string GetString2062()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734194062), resourceCulture);
    }

    internal static string GetString2072()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734193236), resourceCulture);
    }

    internal static string GetString2082()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734193250), resourceCulture);
    }

    internal static string GetString2092()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734193212), resourceCulture);
    }

    internal static string GetString2102()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734193407), resourceCulture);
    }

    internal static string GetString2112()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734193296), resourceCulture);
    }

    internal static string GetString2122()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734193490), resourceCulture);
    }

    internal static string GetString2132()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734193531), resourceCulture);
    }

    internal static string GetString2142()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734193461), resourceCulture);
    }

    internal static string GetString2152()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734193601), resourceCulture);
    }

    internal static string GetString2162()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734193568), resourceCulture);
    }

    internal static string GetString2172()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734194769), resourceCulture);
    }

    internal static string GetString2182()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734194813), resourceCulture);
    }

    internal static string GetString2192()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734194694), resourceCulture);
    }

    internal static string GetString2202()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734194902), resourceCulture);
    }

    internal static string GetString2212()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734194943), resourceCulture);
    }

    internal static string GetString2222()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734194817), resourceCulture);
    }

    internal static string GetString2232()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734194857), resourceCulture);
    }

    internal static string GetString224()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734195060), resourceCulture);
    }

    internal static string GetString225()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734194949), resourceCulture);
    }

    internal static string GetString226()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734194991), resourceCulture);
    }

    internal static string GetString227()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734195191), resourceCulture);
    }

    internal static string GetString228()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734195086), resourceCulture);
    }

    internal static string GetString229()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734194241), resourceCulture);
    }

    internal static string GetString230()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734194202), resourceCulture);
    }

    internal static string GetString231()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734194217), resourceCulture);
    }

    internal static string GetString232()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734194406), resourceCulture);
    }

    internal static System.Drawing.Bitmap GetBitmap242()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734194320), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap252()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734194349), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap262()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734194510), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap272()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734194531), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap282()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734194438), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap292()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734194493), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap302()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734194648), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap312()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734194639), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap322()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734194658), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap332()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734194585), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap342()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734194621), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap352()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734195800), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap362()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734195788), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap372()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734195821), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap382()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734195717), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap392()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734195773), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap402()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734195925), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap412()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734195917), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap422()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734195941), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap432()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734195869), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap442()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734195890), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap452()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734195883), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap462()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734196035), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap472()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734196066), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static string GetString233()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734195999), resourceCulture);
    }

    internal static string GetString234()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734196013), resourceCulture);
    }

    internal static string GetString235()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734196194), resourceCulture);
    }

    internal static string GetString236()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734196147), resourceCulture);
    }

    internal static string GetString237()
    {
        return GetResourceManager().GetString(StringTable.nmb(-1734195270), resourceCulture);
    }

    internal static System.Drawing.Bitmap GetBitmap482()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734195230), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap492()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734195210), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap502()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734195262), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap512()
    {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734195244), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
}
