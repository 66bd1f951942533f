internal sealed partial class LocalizedResources {
    
    internal static System.Drawing.Bitmap LocalizedBitmap1() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734195423), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap LocalizedBitmap2() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734195448), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap LocalizedBitmap3() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734195449), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap LocalizedBitmap4() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734195436), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap LocalizedBitmap5() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734195336), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap LocalizedBitmap6() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734195386), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap LocalizedBitmap7() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734195550), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static string LocalizedString1() {
        return GetResourceManager().GetString(StringTable.Get(-1734195574), resourceCulture);
    }
    internal static System.Drawing.Bitmap LocalizedBitmap8() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734195457), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap LocalizedBitmap9() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734195515), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap LocalizedBitmap10() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734195671), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap LocalizedBitmap11() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734195662), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap LocalizedBitmap12() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734195708), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static string LocalizedString2() {
        return GetResourceManager().GetString(StringTable.Get(-1734195692), resourceCulture);
    }
    internal static string LocalizedString3() {
        return GetResourceManager().GetString(StringTable.Get(-1734195640), resourceCulture);
    }
    internal static string LocalizedString4() {
        return GetResourceManager().GetString(StringTable.Get(-1734196806), resourceCulture);
    }
    internal static string LocalizedString5() {
        return GetResourceManager().GetString(StringTable.Get(-1734196757), resourceCulture);
    }
    internal static string LocalizedString6() {
        return GetResourceManager().GetString(StringTable.Get(-1734196774), resourceCulture);
    }
    internal static string LocalizedString7() {
        return GetResourceManager().GetString(StringTable.Get(-1734196984), resourceCulture);
    }
    internal static string LocalizedString8() {
        return GetResourceManager().GetString(StringTable.Get(-1734196880), resourceCulture);
    }
    internal static string LocalizedString9() {
        return GetResourceManager().GetString(StringTable.Get(-1734196899), resourceCulture);
    }
    internal static System.Drawing.Bitmap LocalizedBitmap13() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734197063), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap LocalizedBitmap14() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734197118), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap LocalizedBitmap15() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734197100), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap LocalizedBitmap16() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734196994), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap LocalizedBitmap17() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734197055), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap LocalizedBitmap18() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734197033), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap LocalizedBitmap19() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734197190), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap LocalizedBitmap20() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734197245), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap LocalizedBitmap21() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734197228), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap LocalizedBitmap22() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734197122), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap LocalizedBitmap23() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734197178), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap LocalizedBitmap24() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734196305), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap LocalizedBitmap25() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734196344), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap LocalizedBitmap26() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734196323), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap LocalizedBitmap27() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734196249), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap LocalizedBitmap28() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734196278), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap LocalizedBitmap29() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734196258), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap LocalizedBitmap30() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734196445), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap LocalizedBitmap31() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734196427), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap LocalizedBitmap32() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734196475), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static string LocalizedString10() {
        return GetResourceManager().GetString(StringTable.Get(-1734196460), resourceCulture);
    }
    internal static string LocalizedString11() {
        return GetResourceManager().GetString(StringTable.Get(-1734196413), resourceCulture);
    }
    internal static string LocalizedString12() {
        return GetResourceManager().GetString(StringTable.Get(-1734196552), resourceCulture);
    }
    internal static string LocalizedString13() {
        return GetResourceManager().GetString(StringTable.Get(-1734196577), resourceCulture);
    }
    internal static string LocalizedString14() {
        return GetResourceManager().GetString(StringTable.Get(-1734196495), resourceCulture);
    }
    internal static string LocalizedString15() {
        return GetResourceManager().GetString(StringTable.Get(-1734196690), resourceCulture);
    }
    internal static string LocalizedString16() {
        return GetResourceManager().GetString(StringTable.Get(-1734196736), resourceCulture);
    }
    internal static string LocalizedString17() {
        return GetResourceManager().GetString(StringTable.Get(-1734196611), resourceCulture);
    }
    internal static string LocalizedString18() {
        return GetResourceManager().GetString(StringTable.Get(-1734196652), resourceCulture);
    }
    internal static string LocalizedString19() {
        return GetResourceManager().GetString(StringTable.Get(-1734099558), resourceCulture);
    }
    internal static string LocalizedString20() {
        return GetResourceManager().GetString(StringTable.Get(-1734099467), resourceCulture);
    }
    internal static string LocalizedString21() {
        return GetResourceManager().GetString(StringTable.Get(-1734099652), resourceCulture);
    }
    internal static string LocalizedString22() {
        return GetResourceManager().GetString(StringTable.Get(-1734099612), resourceCulture);
    }
    internal static string LocalizedString23() {
        return GetResourceManager().GetString(StringTable.Get(-1734099629), resourceCulture);
    }
    internal static string LocalizedString24() {
        return GetResourceManager().GetString(StringTable.Get(-1734099838), resourceCulture);
    }
    internal static string LocalizedString25() {
        return GetResourceManager().GetString(StringTable.Get(-1734099715), resourceCulture);
    }
    internal static string LocalizedString26() {
        return GetResourceManager().GetString(StringTable.Get(-1734099923), resourceCulture);
    }
    internal static string LocalizedString27() {
        return GetResourceManager().GetString(StringTable.Get(-1734099942), resourceCulture);
    }
    internal static string LocalizedString28() {
        return GetResourceManager().GetString(StringTable.Get(-1734099844), resourceCulture);
    }
    internal static string LocalizedString29() {
        return GetResourceManager().GetString(StringTable.Get(-1734099881), resourceCulture);
    }
    internal static string LocalizedString30() {
        return GetResourceManager().GetString(StringTable.Get(-1734099057), resourceCulture);
    }
    internal static string LocalizedString31() {
        return GetResourceManager().GetString(StringTable.Get(-1734098970), resourceCulture);
    }
    internal static string LocalizedString32() {
        return GetResourceManager().GetString(StringTable.Get(-1734098983), resourceCulture);
    }
    internal static string LocalizedString33() {
        return GetResourceManager().GetString(StringTable.Get(-1734099151), resourceCulture);
    }
    internal static string LocalizedString34() {
        return GetResourceManager().GetString(StringTable.Get(-1734099095), resourceCulture);
    }
    internal static string LocalizedString35() {
        return GetResourceManager().GetString(StringTable.Get(-1734099134), resourceCulture);
    }
    internal static string LocalizedString36() {
        return GetResourceManager().GetString(StringTable.Get(-1734099292), resourceCulture);
    }
    internal static string LocalizedString37() {
        return GetResourceManager().GetString(StringTable.Get(-1734099299), resourceCulture);
    }
    internal static string LocalizedString38() {
        return GetResourceManager().GetString(StringTable.Get(-1734099211), resourceCulture);
    }
    internal static string LocalizedString39() {
        return GetResourceManager().GetString(StringTable.Get(-1734099417), resourceCulture);
    }
    internal static string LocalizedString40() {
        return GetResourceManager().GetString(StringTable.Get(-1734099438), resourceCulture);
    }
    internal static string LocalizedString41() {
        return GetResourceManager().GetString(StringTable.Get(-1734099383), resourceCulture);
    }
    internal static string LocalizedString42() {
        return GetResourceManager().GetString(StringTable.Get(-1734100554), resourceCulture);
    }
    internal static string LocalizedString43() {
        return GetResourceManager().GetString(StringTable.Get(-1734100511), resourceCulture);
    }
    internal static string LocalizedString44() {
        return GetResourceManager().GetString(StringTable.Get(-1734100694), resourceCulture);
    }
    internal static string LocalizedString45() {
        return GetResourceManager().GetString(StringTable.Get(-1734100730), resourceCulture);
    }
    internal static string LocalizedString46() {
        return GetResourceManager().GetString(StringTable.Get(-1734100611), resourceCulture);
    }
    internal static string LocalizedString47() {
        return GetResourceManager().GetString(StringTable.Get(-1734100655), resourceCulture);
    }
    internal static string LocalizedString48() {
        return GetResourceManager().GetString(StringTable.Get(-1734100811), resourceCulture);
    }
    internal static string LocalizedString49() {
        return GetResourceManager().GetString(StringTable.Get(-1734100753), resourceCulture);
    }
    internal static string LocalizedString50() {
        return GetResourceManager().GetString(StringTable.Get(-1734100800), resourceCulture);
    }
    internal static string LocalizedString51() {
        return GetResourceManager().GetString(StringTable.Get(-1734100955), resourceCulture);
    }
    internal static string LocalizedString52() {
        return GetResourceManager().GetString(StringTable.Get(-1734100962), resourceCulture);
    }
    internal static string LocalizedString53() {
        return GetResourceManager().GetString(StringTable.Get(-1734100918), resourceCulture);
    }
    internal static string LocalizedString54() {
        return GetResourceManager().GetString(StringTable.Get(-1734100055), resourceCulture);
    }
    internal static string LocalizedString55() {
        return GetResourceManager().GetString(StringTable.Get(-1734100094), resourceCulture);
    }
    internal static string LocalizedString56() {
        return GetResourceManager().GetString(StringTable.Get(-1734099993), resourceCulture);
    }
    internal static string LocalizedString57() {
        return GetResourceManager().GetString(StringTable.Get(-1734100028), resourceCulture);
    }
    internal static string LocalizedString58() {
        return GetResourceManager().GetString(StringTable.Get(-1734100166), resourceCulture);
    }
    internal static string LocalizedString59() {
        return GetResourceManager().GetString(StringTable.Get(-1734100194), resourceCulture);
    }
    internal static string LocalizedString60() {
        return GetResourceManager().GetString(StringTable.Get(-1734100100), resourceCulture);
    }
    internal static string LocalizedString61() {
        return GetResourceManager().GetString(StringTable.Get(-1734100131), resourceCulture);
    }
    internal static string LocalizedString62() {
        return GetResourceManager().GetString(StringTable.Get(-1734100300), resourceCulture);
    }
    internal static string LocalizedString63() {
        return GetResourceManager().GetString(StringTable.Get(-1734100251), resourceCulture);
    }
    internal static string LocalizedString64() {
        return GetResourceManager().GetString(StringTable.Get(-1734100267), resourceCulture);
    }
    internal static string LocalizedString65() {
        return GetResourceManager().GetString(StringTable.Get(-1734100480), resourceCulture);
    }
    internal static string LocalizedString66() {
        return GetResourceManager().GetString(StringTable.Get(-1734100365), resourceCulture);
    }
    internal static string LocalizedString67() {
        return GetResourceManager().GetString(StringTable.Get(-1734101598), resourceCulture);
    }
    internal static string LocalizedString68() {
        return GetResourceManager().GetString(StringTable.Get(-1734101615), resourceCulture);
    }
    internal static string LocalizedString69() {
        return GetResourceManager().GetString(StringTable.Get(-1734101562), resourceCulture);
    }
    internal static string LocalizedString70() {
        return GetResourceManager().GetString(StringTable.Get(-1734101751), resourceCulture);
    }
    internal static string LocalizedString71() {
        return GetResourceManager().GetString(StringTable.Get(-1734101634), resourceCulture);
    }
    internal static string LocalizedString72() {
        return GetResourceManager().GetString(StringTable.Get(-1734101845), resourceCulture);
    }
    internal static string LocalizedString73() {
        return GetResourceManager().GetString(StringTable.Get(-1734101881), resourceCulture);
    }
    internal static string LocalizedString74() {
        return GetResourceManager().GetString(StringTable.Get(-1734101776), resourceCulture);
    }
    internal static string LocalizedString75() {
        return GetResourceManager().GetString(StringTable.Get(-1734101977), resourceCulture);
    }
    internal static string LocalizedString76() {
        return GetResourceManager().GetString(StringTable.Get(-1734101910), resourceCulture);
    }
    internal static string LocalizedString77() {
        return GetResourceManager().GetString(StringTable.Get(-1734101926), resourceCulture);
    }
    internal static string LocalizedString78() {
        return GetResourceManager().GetString(StringTable.Get(-1734101110), resourceCulture);
    }
    internal static string LocalizedString79() {
        return GetResourceManager().GetString(StringTable.Get(-1734101018), resourceCulture);
    }
    internal static string LocalizedString80() {
        return GetResourceManager().GetString(StringTable.Get(-1734101038), resourceCulture);
    }
    internal static string LocalizedString81() {
        return GetResourceManager().GetString(StringTable.Get(-1734101246), resourceCulture);
    }
    internal static string LocalizedString82() {
        return GetResourceManager().GetString(StringTable.Get(-1734101122), resourceCulture);
    }
    internal static string LocalizedString83() {
        return GetResourceManager().GetString(StringTable.Get(-1734101163), resourceCulture);
    }
    internal static string LocalizedString84() {
        return GetResourceManager().GetString(StringTable.Get(-1734101349), resourceCulture);
    }
    internal static string LocalizedString85() {
        return GetResourceManager().GetString(StringTable.Get(-1734101301), resourceCulture);
    }
    internal static string LocalizedString86() {
        return GetResourceManager().GetString(StringTable.Get(-1734101466), resourceCulture);
    }
    internal static string LocalizedString87() {
        return GetResourceManager().GetString(StringTable.Get(-1734101475), resourceCulture);
    }
    internal static string LocalizedString88() {
        return GetResourceManager().GetString(StringTable.Get(-1734101431), resourceCulture);
    }
    internal static string LocalizedString89() {
        return GetResourceManager().GetString(StringTable.Get(-1734102598), resourceCulture);
    }
    internal static string LocalizedString90() {
        return GetResourceManager().GetString(StringTable.Get(-1734102549), resourceCulture);
    }
    internal static string LocalizedString91() {
        return GetResourceManager().GetString(StringTable.Get(-1734102588), resourceCulture);
    }
    internal static string LocalizedString92() {
        return GetResourceManager().GetString(StringTable.Get(-1734102731), resourceCulture);
    }
    internal static string LocalizedString93() {
        return GetResourceManager().GetString(StringTable.Get(-1734102681), resourceCulture);
    }
    internal static string LocalizedString94() {
        return GetResourceManager().GetString(StringTable.Get(-1734102692), resourceCulture);
    }
    internal static string LocalizedString95() {
        return GetResourceManager().GetString(StringTable.Get(-1734102900), resourceCulture);
    }
    internal static string LocalizedString96() {
        return GetResourceManager().GetString(StringTable.Get(-1734102791), resourceCulture);
    }
    internal static string LocalizedString97() {
        return GetResourceManager().GetString(StringTable.Get(-1734102997), resourceCulture);
    }
    internal static string LocalizedString98() {
        return GetResourceManager().GetString(StringTable.Get(-1734103033), resourceCulture);
    }
    internal static string LocalizedString99() {
        return GetResourceManager().GetString(StringTable.Get(-1734102966), resourceCulture);
    }
    internal static string LocalizedString100() {
        return GetResourceManager().GetString(StringTable.Get(-1734102106), resourceCulture);
    }
    internal static string LocalizedString101() {
        return GetResourceManager().GetString(StringTable.Get(-1734102121), resourceCulture);
    }
    internal static string LocalizedString102() {
        return GetResourceManager().GetString(StringTable.Get(-1734102074), resourceCulture);
    }
    internal static string LocalizedString103() {
        return GetResourceManager().GetString(StringTable.Get(-1734102224), resourceCulture);
    }
    internal static string LocalizedString104() {
        return GetResourceManager().GetString(StringTable.Get(-1734102174), resourceCulture);
    }
    internal static string LocalizedString105() {
        return GetResourceManager().GetString(StringTable.Get(-1734102189), resourceCulture);
    }
    internal static string LocalizedString106() {
        return GetResourceManager().GetString(StringTable.Get(-1734102391), resourceCulture);
    }
    internal static string LocalizedString107() {
        return GetResourceManager().GetString(StringTable.Get(-1734102278), resourceCulture);
    }
    internal static string LocalizedString108() {
        return GetResourceManager().GetString(StringTable.Get(-1734102494), resourceCulture);
    }
    internal static string LocalizedString109() {
        return GetResourceManager().GetString(StringTable.Get(-1734102498), resourceCulture);
    }
    internal static string LocalizedString110() {
        return GetResourceManager().GetString(StringTable.Get(-1734102455), resourceCulture);
    }
    internal static string LocalizedString111() {
        return GetResourceManager().GetString(StringTable.Get(-1734103628), resourceCulture);
    }
    internal static string LocalizedString112() {
        return GetResourceManager().GetString(StringTable.Get(-1734103579), resourceCulture);
    }
    internal static string LocalizedString113() {
        return GetResourceManager().GetString(StringTable.Get(-1734103596), resourceCulture);
    }
    internal static string LocalizedString114() {
        return GetResourceManager().GetString(StringTable.Get(-1734103781), resourceCulture);
    }
    internal static string LocalizedString115() {
        return GetResourceManager().GetString(StringTable.Get(-1734103733), resourceCulture);
    }
    internal static string LocalizedString116() {
        return GetResourceManager().GetString(StringTable.Get(-1734103899), resourceCulture);
    }
    internal static string LocalizedString117() {
        return GetResourceManager().GetString(StringTable.Get(-1734103829), resourceCulture);
    }
    internal static string LocalizedString118() {
        return GetResourceManager().GetString(StringTable.Get(-1734103846), resourceCulture);
    }
    internal static string LocalizedString119() {
        return GetResourceManager().GetString(StringTable.Get(-1734104009), resourceCulture);
    }
    internal static string LocalizedString120() {
        return GetResourceManager().GetString(StringTable.Get(-1734103967), resourceCulture);
    }
    internal static string LocalizedString121() {
        return GetResourceManager().GetString(StringTable.Get(-1734103981), resourceCulture);
    }
    internal static string LocalizedString122() {
        return GetResourceManager().GetString(StringTable.Get(-1734103161), resourceCulture);
    }
    internal static string LocalizedString123() {
        return GetResourceManager().GetString(StringTable.Get(-1734103055), resourceCulture);
    }
    internal static string LocalizedString124() {
        return GetResourceManager().GetString(StringTable.Get(-1734103250), resourceCulture);
    }
    internal static string LocalizedString125() {
        return GetResourceManager().GetString(StringTable.Get(-1734103269), resourceCulture);
    }
    internal static string LocalizedString126() {
        return GetResourceManager().GetString(StringTable.Get(-1734103179), resourceCulture);
    }
    internal static string LocalizedString127() {
        return GetResourceManager().GetString(StringTable.Get(-1734103379), resourceCulture);
    }
    internal static string LocalizedString128() {
        return GetResourceManager().GetString(StringTable.Get(-1734103406), resourceCulture);
    }
    internal static string LocalizedString129() {
        return GetResourceManager().GetString(StringTable.Get(-1734103356), resourceCulture);
    }
    internal static string LocalizedString130() {
        return GetResourceManager().GetString(StringTable.Get(-1734103500), resourceCulture);
    }
    internal static string LocalizedString131() {
        return GetResourceManager().GetString(StringTable.Get(-1734103451), resourceCulture);
    }
    internal static string LocalizedString132() {
        return GetResourceManager().GetString(StringTable.Get(-1734104663), resourceCulture);
    }
    internal static string LocalizedString133() {
        return GetResourceManager().GetString(StringTable.Get(-1734104680), resourceCulture);
    }
    internal static string LocalizedString134() {
        return GetResourceManager().GetString(StringTable.Get(-1734104626), resourceCulture);
    }
    internal static string LocalizedString135() {
        return GetResourceManager().GetString(StringTable.Get(-1734104781), resourceCulture);
    }
    internal static string LocalizedString136() {
        return GetResourceManager().GetString(StringTable.Get(-1734104723), resourceCulture);
    }
    internal static string LocalizedString137() {
        return GetResourceManager().GetString(StringTable.Get(-1734104738), resourceCulture);
    }
    internal static string LocalizedString138() {
        return GetResourceManager().GetString(StringTable.Get(-1734104947), resourceCulture);
    }
    internal static string LocalizedString139() {
        return GetResourceManager().GetString(StringTable.Get(-1734104835), resourceCulture);
    }
    internal static string LocalizedString140() {
        return GetResourceManager().GetString(StringTable.Get(-1734105044), resourceCulture);
    }
    internal static string LocalizedString141() {
        return GetResourceManager().GetString(StringTable.Get(-1734105069), resourceCulture);
    }
    internal static string LocalizedString142() {
        return GetResourceManager().GetString(StringTable.Get(-1734105010), resourceCulture);
    }
    internal static string LocalizedString143() {
        return GetResourceManager().GetString(StringTable.Get(-1734104136), resourceCulture);
    }
    internal static string LocalizedString144() {
        return GetResourceManager().GetString(StringTable.Get(-1734104175), resourceCulture);
    }
    internal static string LocalizedString145() {
        return GetResourceManager().GetString(StringTable.Get(-1734104114), resourceCulture);
    }
    internal static string LocalizedString146() {
        return GetResourceManager().GetString(StringTable.Get(-1734104283), resourceCulture);
    }
    internal static string LocalizedString147() {
        return GetResourceManager().GetString(StringTable.Get(-1734104298), resourceCulture);
    }
    internal static string LocalizedString148() {
        return GetResourceManager().GetString(StringTable.Get(-1734104255), resourceCulture);
    }
    internal static string LocalizedString149() {
        return GetResourceManager().GetString(StringTable.Get(-1734104394), resourceCulture);
    }
    internal static string LocalizedString150() {
        return GetResourceManager().GetString(StringTable.Get(-1734104339), resourceCulture);
    }
    internal static string LocalizedString151() {
        return GetResourceManager().GetString(StringTable.Get(-1734104353), resourceCulture);
    }
    internal static string LocalizedString152() {
        return GetResourceManager().GetString(StringTable.Get(-1734104565), resourceCulture);
    }
    internal static string LocalizedString153() {
        return GetResourceManager().GetString(StringTable.Get(-1734104473), resourceCulture);
    }
    internal static string LocalizedString154() {
        return GetResourceManager().GetString(StringTable.Get(-1734104495), resourceCulture);
    }
    internal static string LocalizedString155() {
        return GetResourceManager().GetString(StringTable.Get(-1734105702), resourceCulture);
    }
    internal static string LocalizedString156() {
        return GetResourceManager().GetString(StringTable.Get(-1734105610), resourceCulture);
    }
    internal static string LocalizedString157() {
        return GetResourceManager().GetString(StringTable.Get(-1734105824), resourceCulture);
    }
    internal static string LocalizedString158() {
        return GetResourceManager().GetString(StringTable.Get(-1734105833), resourceCulture);
    }
    internal static string LocalizedString159() {
        return GetResourceManager().GetString(StringTable.Get(-1734105786), resourceCulture);
    }
    internal static string LocalizedString160() {
        return GetResourceManager().GetString(StringTable.Get(-1734105982), resourceCulture);
    }
    internal static string LocalizedString161() {
        return GetResourceManager().GetString(StringTable.Get(-1734105906), resourceCulture);
    }
    internal static string LocalizedString162() {
        return GetResourceManager().GetString(StringTable.Get(-1734106049), resourceCulture);
    }
    internal static string LocalizedString163() {
        return GetResourceManager().GetString(StringTable.Get(-1734106003), resourceCulture);
    }
    internal static string LocalizedString164() {
        return GetResourceManager().GetString(StringTable.Get(-1734106022), resourceCulture);
    }
    internal static string LocalizedString165() {
        return GetResourceManager().GetString(StringTable.Get(-1734105162), resourceCulture);
    }
    internal static string LocalizedString166() {
        return GetResourceManager().GetString(StringTable.Get(-1734105111), resourceCulture);
    }
    internal static string LocalizedString167() {
        return GetResourceManager().GetString(StringTable.Get(-1734105121), resourceCulture);
    }
    internal static string LocalizedString168() {
        return GetResourceManager().GetString(StringTable.Get(-1734105344), resourceCulture);
    }
    internal static string LocalizedString169() {
        return GetResourceManager().GetString(StringTable.Get(-1734105232), resourceCulture);
    }
    internal static string LocalizedString170() {
        return GetResourceManager().GetString(StringTable.Get(-1734105439), resourceCulture);
    }
    internal static string LocalizedString171() {
        return GetResourceManager().GetString(StringTable.Get(-1734105365), resourceCulture);
    }
    internal static string LocalizedString172() {
        return GetResourceManager().GetString(StringTable.Get(-1734105384), resourceCulture);
    }
    internal static string LocalizedString173() {
        return GetResourceManager().GetString(StringTable.Get(-1734105585), resourceCulture);
    }
    internal static string LocalizedString174() {
        return GetResourceManager().GetString(StringTable.Get(-1734105485), resourceCulture);
    }
    internal static string LocalizedString175() {
        return GetResourceManager().GetString(StringTable.Get(-1734106708), resourceCulture);
    }
    internal static string LocalizedString176() {
        return GetResourceManager().GetString(StringTable.Get(-1734106732), resourceCulture);
    }
    internal static string LocalizedString177() {
        return GetResourceManager().GetString(StringTable.Get(-1734106662), resourceCulture);
    }
    internal static string LocalizedString178() {
        return GetResourceManager().GetString(StringTable.Get(-1734106831), resourceCulture);
    }
    internal static string LocalizedString179() {
        return GetResourceManager().GetString(StringTable.Get(-1734106771), resourceCulture);
    }
    internal static string LocalizedString180() {
        return GetResourceManager().GetString(StringTable.Get(-1734106786), resourceCulture);
    }
    internal static string LocalizedString181() {
        return GetResourceManager().GetString(StringTable.Get(-1734106996), resourceCulture);
    }
    internal static string LocalizedString182() {
        return GetResourceManager().GetString(StringTable.Get(-1734106894), resourceCulture);
    }
    internal static string LocalizedString183() {
        return GetResourceManager().GetString(StringTable.Get(-1734107093), resourceCulture);
    }
    internal static string LocalizedString184() {
        return GetResourceManager().GetString(StringTable.Get(-1734107132), resourceCulture);
    }
    internal static string LocalizedString185() {
        return GetResourceManager().GetString(StringTable.Get(-1734107021), resourceCulture);
    }
    internal static string LocalizedString186() {
        return GetResourceManager().GetString(StringTable.Get(-1734106193), resourceCulture);
    }
    internal static string LocalizedString187() {
        return GetResourceManager().GetString(StringTable.Get(-1734106233), resourceCulture);
    }
    internal static string LocalizedString188() {
        return GetResourceManager().GetString(StringTable.Get(-1734106126), resourceCulture);
    }
    internal static string LocalizedString189() {
        return GetResourceManager().GetString(StringTable.Get(-1734106150), resourceCulture);
    }
    internal static string LocalizedString190() {
        return GetResourceManager().GetString(StringTable.Get(-1734106329), resourceCulture);
    }
    internal static string LocalizedString191() {
        return GetResourceManager().GetString(StringTable.Get(-1734106355), resourceCulture);
    }
    internal static string LocalizedString192() {
        return GetResourceManager().GetString(StringTable.Get(-1734106347), resourceCulture);
    }
    internal static string LocalizedString193() {
        return GetResourceManager().GetString(StringTable.Get(-1734106256), resourceCulture);
    }
    internal static string LocalizedString194() {
        return GetResourceManager().GetString(StringTable.Get(-1734106276), resourceCulture);
    }
    internal static string LocalizedString195() {
        return GetResourceManager().GetString(StringTable.Get(-1734106438), resourceCulture);
    }
    internal static string LocalizedString196() {
        return GetResourceManager().GetString(StringTable.Get(-1734106469), resourceCulture);
    }
    internal static string LocalizedString197() {
        return GetResourceManager().GetString(StringTable.Get(-1734106376), resourceCulture);
    }
    internal static string LocalizedString198() {
        return GetResourceManager().GetString(StringTable.Get(-1734106425), resourceCulture);
    }
    internal static string LocalizedString199() {
        return GetResourceManager().GetString(StringTable.Get(-1734106580), resourceCulture);
    }
    internal static string LocalizedString200() {
        return GetResourceManager().GetString(StringTable.Get(-1734106613), resourceCulture);
    }
    internal static string LocalizedString201() {
        return GetResourceManager().GetString(StringTable.Get(-1734106602), resourceCulture);
    }
    internal static string LocalizedString202() {
        return GetResourceManager().GetString(StringTable.Get(-1734106512), resourceCulture);
    }
    internal static string LocalizedString203() {
        return GetResourceManager().GetString(StringTable.Get(-1734106529), resourceCulture);
    }
    internal static string LocalizedString204() {
        return GetResourceManager().GetString(StringTable.Get(-1734107738), resourceCulture);
    }
    internal static string LocalizedString205() {
        return GetResourceManager().GetString(StringTable.Get(-1734107775), resourceCulture);
    }
    internal static string LocalizedString206() {
        return GetResourceManager().GetString(StringTable.Get(-1734107667), resourceCulture);
    }
    internal static string LocalizedString207() {
        return GetResourceManager().GetString(StringTable.Get(-1734107703), resourceCulture);
    }
    internal static string LocalizedString208() {
        return GetResourceManager().GetString(StringTable.Get(-1734107864), resourceCulture);
    }
    internal static string LocalizedString209() {
        return GetResourceManager().GetString(StringTable.Get(-1734107850), resourceCulture);
    }
    internal static string LocalizedString210() {
        return GetResourceManager().GetString(StringTable.Get(-1734107888), resourceCulture);
    }
    internal static string LocalizedString211() {
        return GetResourceManager().GetString(StringTable.Get(-1734107792), resourceCulture);
    }
    internal static string LocalizedString212() {
        return GetResourceManager().GetString(StringTable.Get(-1734107822), resourceCulture);
    }
    internal static string LocalizedString213() {
        return GetResourceManager().GetString(StringTable.Get(-1734107971), resourceCulture);
    }
    internal static string LocalizedString214() {
        return GetResourceManager().GetString(StringTable.Get(-1734108006), resourceCulture);
    }
    internal static string LocalizedString215() {
        return GetResourceManager().GetString(StringTable.Get(-1734107935), resourceCulture);
    }
    internal static string LocalizedString216() {
        return GetResourceManager().GetString(StringTable.Get(-1734107968), resourceCulture);
    }
    internal static string LocalizedString217() {
        return GetResourceManager().GetString(StringTable.Get(-1734108119), resourceCulture);
    }
    internal static string LocalizedString218() {
        return GetResourceManager().GetString(StringTable.Get(-1734108108), resourceCulture);
    }
    internal static string LocalizedString219() {
        return GetResourceManager().GetString(StringTable.Get(-1734108131), resourceCulture);
    }
    internal static string LocalizedString220() {
        return GetResourceManager().GetString(StringTable.Get(-1734108034), resourceCulture);
    }
    internal static string LocalizedString221() {
        return GetResourceManager().GetString(StringTable.Get(-1734108091), resourceCulture);
    }
    internal static string LocalizedString222() {
        return GetResourceManager().GetString(StringTable.Get(-1734107226), resourceCulture);
    }
    internal static string LocalizedString223() {
        return GetResourceManager().GetString(StringTable.Get(-1734107251), resourceCulture);
    }
    internal static string LocalizedString224() {
        return GetResourceManager().GetString(StringTable.Get(-1734107154), resourceCulture);
    }
    internal static string LocalizedString225() {
        return GetResourceManager().GetString(StringTable.Get(-1734107189), resourceCulture);
    }
    internal static string LocalizedString226() {
        return GetResourceManager().GetString(StringTable.Get(-1734107352), resourceCulture);
    }
    internal static string LocalizedString227() {
        return GetResourceManager().GetString(StringTable.Get(-1734107384), resourceCulture);
    }
    internal static string LocalizedString228() {
        return GetResourceManager().GetString(StringTable.Get(-1734107281), resourceCulture);
    }
    internal static string LocalizedString229() {
        return GetResourceManager().GetString(StringTable.Get(-1734107316), resourceCulture);
    }
    internal static string LocalizedString230() {
        return GetResourceManager().GetString(StringTable.Get(-1734107478), resourceCulture);
    }
    internal static string LocalizedString231() {
        return GetResourceManager().GetString(StringTable.Get(-1734107471), resourceCulture);
    }
    internal static string LocalizedString232() {
        return GetResourceManager().GetString(StringTable.Get(-1734107502), resourceCulture);
    }
    internal static string LocalizedString233() {
        return GetResourceManager().GetString(StringTable.Get(-1734107394), resourceCulture);
    }
    internal static string LocalizedString234() {
        return GetResourceManager().GetString(StringTable.Get(-1734107452), resourceCulture);
    }
    internal static string LocalizedString235() {
        return GetResourceManager().GetString(StringTable.Get(-1734107613), resourceCulture);
    }
    internal static string LocalizedString236() {
        return GetResourceManager().GetString(StringTable.Get(-1734107639), resourceCulture);
    }
    internal static string LocalizedString237() {
        return GetResourceManager().GetString(StringTable.Get(-1734107541), resourceCulture);
    }
    internal static string LocalizedString238() {
        return GetResourceManager().GetString(StringTable.Get(-1734107535), resourceCulture);
    }
    internal static string LocalizedString239() {
        return GetResourceManager().GetString(StringTable.Get(-1734107556), resourceCulture);
    }
    internal static string LocalizedString240() {
        return GetResourceManager().GetString(StringTable.Get(-1734108741), resourceCulture);
    }
    internal static string LocalizedString241() {
        return GetResourceManager().GetString(StringTable.Get(-1734108774), resourceCulture);
    }
    internal static string LocalizedString242() {
        return GetResourceManager().GetString(StringTable.Get(-1734108701), resourceCulture);
    }
    internal static string LocalizedString243() {
        return GetResourceManager().GetString(StringTable.Get(-1734108725), resourceCulture);
    }
    internal static string LocalizedString244() {
        return GetResourceManager().GetString(StringTable.Get(-1734108884), resourceCulture);
    }
    internal static string LocalizedString245() {
        return GetResourceManager().GetString(StringTable.Get(-1734108916), resourceCulture);
    }
    internal static string LocalizedString246() {
        return GetResourceManager().GetString(StringTable.Get(-1734108830), resourceCulture);
    }
    internal static string LocalizedString247() {
        return GetResourceManager().GetString(StringTable.Get(-1734108851), resourceCulture);
    }
    internal static string LocalizedString248() {
        return GetResourceManager().GetString(StringTable.Get(-1734109022), resourceCulture);
    }
    internal static string LocalizedString249() {
        return GetResourceManager().GetString(StringTable.Get(-1734109051), resourceCulture);
    }
    internal static string LocalizedString250() {
        return GetResourceManager().GetString(StringTable.Get(-1734108929), resourceCulture);
    }
    internal static System.Drawing.Bitmap LocalizedBitmap33() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734108963), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap LocalizedBitmap34() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734109145), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap LocalizedBitmap35() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734109173), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap LocalizedBitmap36() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734109165), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap LocalizedBitmap37() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734109083), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap LocalizedBitmap38() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734109111), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap LocalizedBitmap39() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734109102), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap LocalizedBitmap40() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734108249), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap LocalizedBitmap41() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734108288), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap LocalizedBitmap42() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734108179), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap LocalizedBitmap43() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734108214), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap LocalizedBitmap44() {
        object obj = GetResourceManager().GetObject(StringTable.Get(-1734108208), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
}
