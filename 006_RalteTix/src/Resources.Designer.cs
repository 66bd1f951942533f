internal sealed partial class LocalizedResources {
    
    internal static global::System.Drawing.Bitmap GetImage01() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734096561), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage02() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734096554), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage03() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734096729), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage04() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734096758), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage05() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734096746), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage06() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734096647), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage07() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734096696), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static string GetText001() {
        return GetResourceManager().GetString(StringTable.nmb(-1734096674), resourceCulture);
    }
    
    internal static string GetText002() {
        return GetResourceManager().GetString(StringTable.nmb(-1734096848), resourceCulture);
    }
    
    internal static string GetText003() {
        return GetResourceManager().GetString(StringTable.nmb(-1734096875), resourceCulture);
    }
    
    internal static string GetText004() {
        return GetResourceManager().GetString(StringTable.nmb(-1734096808), resourceCulture);
    }
    
    internal static string GetText005() {
        return GetResourceManager().GetString(StringTable.nmb(-1734095989), resourceCulture);
    }
    
    internal static string GetText006() {
        return GetResourceManager().GetString(StringTable.nmb(-1734095874), resourceCulture);
    }
    
    internal static global::System.Drawing.Bitmap GetImage08() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734096087), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage09() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734096067), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
#if GETIMAGE10_58_SECOND_COPY // GetImage10-58 are built from LocalizedResources.ImagesAndTexts.Designer.cs, whose numbering their callers use
    internal static global::System.Drawing.Bitmap GetImage10() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734096127), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage11() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734096108), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage12() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734096005), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage13() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734096049), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage14() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734096045), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage15() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734096217), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage16() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734096203), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage17() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734096230), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage18() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734096149), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage19() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734096156), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage20() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734096143), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage21() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734096190), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage22() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734096161), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage23() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734096344), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage24() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734096347), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage25() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734096329), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
#endif
    
    internal static string GetText007() {
        return GetResourceManager().GetString(StringTable.nmb(-1734096380), resourceCulture);
    }
    
    internal static string GetText008() {
        return GetResourceManager().GetString(StringTable.nmb(-1734096259), resourceCulture);
    }
    
    internal static string GetText009() {
        return GetResourceManager().GetString(StringTable.nmb(-1734096299), resourceCulture);
    }
    
    internal static string GetText010() {
        return GetResourceManager().GetString(StringTable.nmb(-1734097532), resourceCulture);
    }
    
    internal static string GetText011() {
        return GetResourceManager().GetString(StringTable.nmb(-1734097418), resourceCulture);
    }
    
    internal static string GetText012() {
        return GetResourceManager().GetString(StringTable.nmb(-1734097605), resourceCulture);
    }
    
    internal static string GetText013() {
        return GetResourceManager().GetString(StringTable.nmb(-1734097645), resourceCulture);
    }
    
    internal static string GetText014() {
        return GetResourceManager().GetString(StringTable.nmb(-1734097592), resourceCulture);
    }
    
    internal static string GetText015() {
        return GetResourceManager().GetString(StringTable.nmb(-1734097760), resourceCulture);
    }
    
    internal static string GetText016() {
        return GetResourceManager().GetString(StringTable.nmb(-1734097766), resourceCulture);
    }
    
    internal static string GetText017() {
        return GetResourceManager().GetString(StringTable.nmb(-1734097673), resourceCulture);
    }
    
    internal static string GetText018() {
        return GetResourceManager().GetString(StringTable.nmb(-1734097873), resourceCulture);
    }
    
    internal static string GetText019() {
        return GetResourceManager().GetString(StringTable.nmb(-1734097890), resourceCulture);
    }
    
    internal static string GetText020() {
        return GetResourceManager().GetString(StringTable.nmb(-1734097807), resourceCulture);
    }
    
    internal static string GetText021() {
        return GetResourceManager().GetString(StringTable.nmb(-1734096982), resourceCulture);
    }
    
    internal static string GetText022() {
        return GetResourceManager().GetString(StringTable.nmb(-1734097024), resourceCulture);
    }
    
    internal static string GetText023() {
        return GetResourceManager().GetString(StringTable.nmb(-1734096904), resourceCulture);
    }
    
    internal static string GetText024() {
        return GetResourceManager().GetString(StringTable.nmb(-1734096942), resourceCulture);
    }
    
    internal static string GetText025() {
        return GetResourceManager().GetString(StringTable.nmb(-1734097096), resourceCulture);
    }
    
    internal static string GetText026() {
        return GetResourceManager().GetString(StringTable.nmb(-1734097145), resourceCulture);
    }
    
    internal static string GetText027() {
        return GetResourceManager().GetString(StringTable.nmb(-1734097031), resourceCulture);
    }
    
    internal static string GetText028() {
        return GetResourceManager().GetString(StringTable.nmb(-1734097065), resourceCulture);
    }
    
    internal static string GetText029() {
        return GetResourceManager().GetString(StringTable.nmb(-1734097225), resourceCulture);
    }
    
    internal static string GetText030() {
        return GetResourceManager().GetString(StringTable.nmb(-1734097257), resourceCulture);
    }
    
    internal static string GetText031() {
        return GetResourceManager().GetString(StringTable.nmb(-1734097161), resourceCulture);
    }
    
    internal static string GetText032() {
        return GetResourceManager().GetString(StringTable.nmb(-1734097194), resourceCulture);
    }
    
    internal static string GetText033() {
        return GetResourceManager().GetString(StringTable.nmb(-1734097354), resourceCulture);
    }
    
    internal static string GetText034() {
        return GetResourceManager().GetString(StringTable.nmb(-1734097386), resourceCulture);
    }
    
    internal static string GetText035() {
        return GetResourceManager().GetString(StringTable.nmb(-1734097296), resourceCulture);
    }
    
    internal static string GetText036() {
        return GetResourceManager().GetString(StringTable.nmb(-1734097316), resourceCulture);
    }
    
    internal static string GetText037() {
        return GetResourceManager().GetString(StringTable.nmb(-1734098504), resourceCulture);
    }
    
    internal static string GetText038() {
        return GetResourceManager().GetString(StringTable.nmb(-1734098536), resourceCulture);
    }
    
    internal static string GetText039() {
        return GetResourceManager().GetString(StringTable.nmb(-1734098434), resourceCulture);
    }
    
    internal static string GetText040() {
        return GetResourceManager().GetString(StringTable.nmb(-1734098469), resourceCulture);
    }
    
    internal static string GetText041() {
        return GetResourceManager().GetString(StringTable.nmb(-1734098651), resourceCulture);
    }
    
#if GETIMAGE10_58_SECOND_COPY // GetImage10-58 are built from LocalizedResources.ImagesAndTexts.Designer.cs, whose numbering their callers use
    internal static global::System.Drawing.Bitmap GetImage26() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734098665), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage27() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1733902923), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage28() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734098566), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage29() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734098615), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage30() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734098594), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage31() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734098773), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage32() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734098780), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage33() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734098764), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage34() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734098815), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage35() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734098799), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage36() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734098718), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage37() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734098702), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage38() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734098737), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage39() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734098728), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage40() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734098731), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage41() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734098906), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage42() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734098893), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage43() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734098914), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage44() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734098841), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage45() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734098830), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage46() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734098877), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage47() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734098857), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage48() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734098009), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage49() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734097997), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
#endif
    
    internal static string GetText042() {
        return GetResourceManager().GetString(StringTable.nmb(-1734098044), resourceCulture);
    }
    
    internal static string GetText043() {
        return GetResourceManager().GetString(StringTable.nmb(-1734097952), resourceCulture);
    }
    
    internal static string GetText044() {
        return GetResourceManager().GetString(StringTable.nmb(-1734097969), resourceCulture);
    }
    
    internal static string GetText045() {
        return GetResourceManager().GetString(StringTable.nmb(-1734098129), resourceCulture);
    }
    
    internal static string GetText046() {
        return GetResourceManager().GetString(StringTable.nmb(-1734098165), resourceCulture);
    }
    
    internal static string GetText047() {
        return GetResourceManager().GetString(StringTable.nmb(-1734098154), resourceCulture);
    }
    
    internal static string GetText048() {
        return GetResourceManager().GetString(StringTable.nmb(-1734098061), resourceCulture);
    }
    
    internal static string GetText049() {
        return GetResourceManager().GetString(StringTable.nmb(-1734098083), resourceCulture);
    }
    
    internal static string GetText050() {
        return GetResourceManager().GetString(StringTable.nmb(-1734098253), resourceCulture);
    }
    
    internal static string GetText051() {
        return GetResourceManager().GetString(StringTable.nmb(-1734098285), resourceCulture);
    }
    
    internal static string GetText052() {
        return GetResourceManager().GetString(StringTable.nmb(-1734098179), resourceCulture);
    }
    
    internal static string GetText053() {
        return GetResourceManager().GetString(StringTable.nmb(-1734098224), resourceCulture);
    }
    
    internal static string GetText054() {
        return GetResourceManager().GetString(StringTable.nmb(-1734098381), resourceCulture);
    }
    
    internal static string GetText055() {
        return GetResourceManager().GetString(StringTable.nmb(-1734098411), resourceCulture);
    }
    
    internal static string GetText056() {
        return GetResourceManager().GetString(StringTable.nmb(-1734098313), resourceCulture);
    }
    
    internal static string GetText057() {
        return GetResourceManager().GetString(StringTable.nmb(-1734098345), resourceCulture);
    }
    
    internal static string GetText058() {
        return GetResourceManager().GetString(StringTable.nmb(-1734132303), resourceCulture);
    }
    
    internal static string GetText059() {
        return GetResourceManager().GetString(StringTable.nmb(-1734132335), resourceCulture);
    }
    
    internal static string GetText060() {
        return GetResourceManager().GetString(StringTable.nmb(-1734132233), resourceCulture);
    }
    
    internal static string GetText061() {
        return GetResourceManager().GetString(StringTable.nmb(-1734132265), resourceCulture);
    }
    
    internal static string GetText062() {
        return GetResourceManager().GetString(StringTable.nmb(-1734132418), resourceCulture);
    }
    
    internal static string GetText063() {
        return GetResourceManager().GetString(StringTable.nmb(-1734132474), resourceCulture);
    }
    
    internal static string GetText064() {
        return GetResourceManager().GetString(StringTable.nmb(-1734132382), resourceCulture);
    }
    
    internal static string GetText065() {
        return GetResourceManager().GetString(StringTable.nmb(-1734132407), resourceCulture);
    }
    
    internal static string GetText066() {
        return GetResourceManager().GetString(StringTable.nmb(-1734132396), resourceCulture);
    }
    
    internal static string GetText067() {
        return GetResourceManager().GetString(StringTable.nmb(-1734132554), resourceCulture);
    }
    
    internal static string GetText068() {
        return GetResourceManager().GetString(StringTable.nmb(-1734132588), resourceCulture);
    }
    
    internal static string GetText069() {
        return GetResourceManager().GetString(StringTable.nmb(-1734132530), resourceCulture);
    }
    
    internal static string GetText070() {
        return GetResourceManager().GetString(StringTable.nmb(-1734132678), resourceCulture);
    }
    
    internal static string GetText071() {
        return GetResourceManager().GetString(StringTable.nmb(-1734132708), resourceCulture);
    }
    
    internal static string GetText072() {
        return GetResourceManager().GetString(StringTable.nmb(-1734132662), resourceCulture);
    }
    
    internal static string GetText073() {
        return GetResourceManager().GetString(StringTable.nmb(-1734131795), resourceCulture);
    }
    
    internal static string GetText074() {
        return GetResourceManager().GetString(StringTable.nmb(-1734131811), resourceCulture);
    }
    
    internal static string GetText075() {
        return GetResourceManager().GetString(StringTable.nmb(-1734131725), resourceCulture);
    }
    
    internal static string GetText076() {
        return GetResourceManager().GetString(StringTable.nmb(-1734131933), resourceCulture);
    }
    
    internal static string GetText077() {
        return GetResourceManager().GetString(StringTable.nmb(-1734131943), resourceCulture);
    }
    
    internal static string GetText078() {
        return GetResourceManager().GetString(StringTable.nmb(-1734131893), resourceCulture);
    }
    
    internal static string GetText079() {
        return GetResourceManager().GetString(StringTable.nmb(-1734131885), resourceCulture);
    }
    
    internal static string GetText080() {
        return GetResourceManager().GetString(StringTable.nmb(-1734132040), resourceCulture);
    }
    
    internal static string GetText081() {
        return GetResourceManager().GetString(StringTable.nmb(-1734132092), resourceCulture);
    }
    
    internal static string GetText082() {
        return GetResourceManager().GetString(StringTable.nmb(-1734131999), resourceCulture);
    }
    
    internal static string GetText083() {
        return GetResourceManager().GetString(StringTable.nmb(-1734132026), resourceCulture);
    }
    
    internal static string GetText084() {
        return GetResourceManager().GetString(StringTable.nmb(-1734132180), resourceCulture);
    }
    
    internal static string GetText085() {
        return GetResourceManager().GetString(StringTable.nmb(-1734132216), resourceCulture);
    }
    
    internal static string GetText086() {
        return GetResourceManager().GetString(StringTable.nmb(-1734132207), resourceCulture);
    }
    
    internal static string GetText087() {
        return GetResourceManager().GetString(StringTable.nmb(-1734132106), resourceCulture);
    }
    
    internal static string GetText088() {
        return GetResourceManager().GetString(StringTable.nmb(-1734132132), resourceCulture);
    }
    
    internal static string GetText089() {
        return GetResourceManager().GetString(StringTable.nmb(-1734133339), resourceCulture);
    }
    
    internal static string GetText090() {
        return GetResourceManager().GetString(StringTable.nmb(-1734133376), resourceCulture);
    }
    
    internal static string GetText091() {
        return GetResourceManager().GetString(StringTable.nmb(-1734133267), resourceCulture);
    }
    
    internal static string GetText092() {
        return GetResourceManager().GetString(StringTable.nmb(-1734133301), resourceCulture);
    }
    
    internal static string GetText093() {
        return GetResourceManager().GetString(StringTable.nmb(-1734133289), resourceCulture);
    }
    
    internal static string GetText094() {
        return GetResourceManager().GetString(StringTable.nmb(-1734133453), resourceCulture);
    }
    
    internal static string GetText095() {
        return GetResourceManager().GetString(StringTable.nmb(-1734133473), resourceCulture);
    }
    
    internal static string GetText096() {
        return GetResourceManager().GetString(StringTable.nmb(-1734133404), resourceCulture);
    }
    
    internal static string GetText097() {
        return GetResourceManager().GetString(StringTable.nmb(-1734133434), resourceCulture);
    }
    
    internal static string GetText098() {
        return GetResourceManager().GetString(StringTable.nmb(-1734133570), resourceCulture);
    }
    
    internal static string GetText099() {
        return GetResourceManager().GetString(StringTable.nmb(-1734133606), resourceCulture);
    }
    
    internal static string GetText100() {
        return GetResourceManager().GetString(StringTable.nmb(-1734133529), resourceCulture);
    }
    
    internal static string GetText101() {
        return GetResourceManager().GetString(StringTable.nmb(-1734133565), resourceCulture);
    }
    
    internal static string GetText102() {
        return GetResourceManager().GetString(StringTable.nmb(-1734133721), resourceCulture);
    }
    
    internal static string GetText103() {
        return GetResourceManager().GetString(StringTable.nmb(-1734133735), resourceCulture);
    }
    
    internal static string GetText104() {
        return GetResourceManager().GetString(StringTable.nmb(-1734133635), resourceCulture);
    }
    
    internal static string GetText105() {
        return GetResourceManager().GetString(StringTable.nmb(-1734133673), resourceCulture);
    }
    
    internal static string GetText106() {
        return GetResourceManager().GetString(StringTable.nmb(-1734132855), resourceCulture);
    }
    
    internal static string GetText107() {
        return GetResourceManager().GetString(StringTable.nmb(-1734132765), resourceCulture);
    }
    
    internal static string GetText108() {
        return GetResourceManager().GetString(StringTable.nmb(-1734132800), resourceCulture);
    }
    
    internal static string GetText109() {
        return GetResourceManager().GetString(StringTable.nmb(-1734132960), resourceCulture);
    }
    
    internal static string GetText110() {
        return GetResourceManager().GetString(StringTable.nmb(-1734132966), resourceCulture);
    }
    
    internal static string GetText111() {
        return GetResourceManager().GetString(StringTable.nmb(-1734132872), resourceCulture);
    }
    
    internal static string GetText112() {
        return GetResourceManager().GetString(StringTable.nmb(-1734132908), resourceCulture);
    }
    
    internal static string GetText113() {
        return GetResourceManager().GetString(StringTable.nmb(-1734133117), resourceCulture);
    }
    
    internal static string GetText114() {
        return GetResourceManager().GetString(StringTable.nmb(-1734132993), resourceCulture);
    }
    
    internal static string GetText115() {
        return GetResourceManager().GetString(StringTable.nmb(-1734133206), resourceCulture);
    }
    
    internal static string GetText116() {
        return GetResourceManager().GetString(StringTable.nmb(-1734133241), resourceCulture);
    }
    
    internal static string GetText117() {
        return GetResourceManager().GetString(StringTable.nmb(-1734133125), resourceCulture);
    }
    
    internal static string GetText118() {
        return GetResourceManager().GetString(StringTable.nmb(-1734133156), resourceCulture);
    }
    
    internal static string GetText119() {
        return GetResourceManager().GetString(StringTable.nmb(-1734134352), resourceCulture);
    }
    
    internal static string GetText120() {
        return GetResourceManager().GetString(StringTable.nmb(-1734134378), resourceCulture);
    }
    
    internal static string GetText121() {
        return GetResourceManager().GetString(StringTable.nmb(-1734134283), resourceCulture);
    }
    
    internal static string GetText122() {
        return GetResourceManager().GetString(StringTable.nmb(-1734134488), resourceCulture);
    }
    
    internal static string GetText123() {
        return GetResourceManager().GetString(StringTable.nmb(-1734134526), resourceCulture);
    }
    
    internal static string GetText124() {
        return GetResourceManager().GetString(StringTable.nmb(-1734134406), resourceCulture);
    }
    
    internal static string GetText125() {
        return GetResourceManager().GetString(StringTable.nmb(-1734134436), resourceCulture);
    }
    
    internal static string GetText126() {
        return GetResourceManager().GetString(StringTable.nmb(-1734134593), resourceCulture);
    }
    
    internal static string GetText127() {
        return GetResourceManager().GetString(StringTable.nmb(-1734134635), resourceCulture);
    }
    
    internal static string GetText128() {
        return GetResourceManager().GetString(StringTable.nmb(-1734134579), resourceCulture);
    }
    
    internal static string GetText129() {
        return GetResourceManager().GetString(StringTable.nmb(-1734134725), resourceCulture);
    }
    
    internal static string GetText130() {
        return GetResourceManager().GetString(StringTable.nmb(-1734134764), resourceCulture);
    }
    
    internal static string GetText131() {
        return GetResourceManager().GetString(StringTable.nmb(-1734134715), resourceCulture);
    }
    
    internal static string GetText132() {
        return GetResourceManager().GetString(StringTable.nmb(-1734133854), resourceCulture);
    }
    
    internal static string GetText133() {
        return GetResourceManager().GetString(StringTable.nmb(-1734133873), resourceCulture);
    }
    
    internal static string GetText134() {
        return GetResourceManager().GetString(StringTable.nmb(-1734133789), resourceCulture);
    }
    
    internal static string GetText135() {
        return GetResourceManager().GetString(StringTable.nmb(-1734133798), resourceCulture);
    }
    
    internal static string GetText136() {
        return GetResourceManager().GetString(StringTable.nmb(-1734133981), resourceCulture);
    }
    
    internal static string GetText137() {
        return GetResourceManager().GetString(StringTable.nmb(-1734134016), resourceCulture);
    }
    
    internal static string GetText138() {
        return GetResourceManager().GetString(StringTable.nmb(-1734133913), resourceCulture);
    }
    
    internal static string GetText139() {
        return GetResourceManager().GetString(StringTable.nmb(-1734133926), resourceCulture);
    }
    
    internal static string GetText140() {
        return GetResourceManager().GetString(StringTable.nmb(-1734134081), resourceCulture);
    }
    
    internal static string GetText141() {
        return GetResourceManager().GetString(StringTable.nmb(-1734134039), resourceCulture);
    }
    
    internal static string GetText142() {
        return GetResourceManager().GetString(StringTable.nmb(-1734134067), resourceCulture);
    }
    
    internal static string GetText143() {
        return GetResourceManager().GetString(StringTable.nmb(-1734134238), resourceCulture);
    }
    
    internal static string GetText144() {
        return GetResourceManager().GetString(StringTable.nmb(-1734134271), resourceCulture);
    }
    
    internal static string GetText145() {
        return GetResourceManager().GetString(StringTable.nmb(-1734134170), resourceCulture);
    }
    
    internal static string GetText146() {
        return GetResourceManager().GetString(StringTable.nmb(-1734134207), resourceCulture);
    }
    
    internal static string GetText147() {
        return GetResourceManager().GetString(StringTable.nmb(-1734135386), resourceCulture);
    }
    
    internal static string GetText148() {
        return GetResourceManager().GetString(StringTable.nmb(-1734135418), resourceCulture);
    }
    
    internal static string GetText149() {
        return GetResourceManager().GetString(StringTable.nmb(-1734135326), resourceCulture);
    }
    
    internal static string GetText150() {
        return GetResourceManager().GetString(StringTable.nmb(-1734135356), resourceCulture);
    }
    
    internal static string GetText151() {
        return GetResourceManager().GetString(StringTable.nmb(-1734135520), resourceCulture);
    }
    
    internal static string GetText152() {
        return GetResourceManager().GetString(StringTable.nmb(-1734135537), resourceCulture);
    }
    
    internal static string GetText153() {
        return GetResourceManager().GetString(StringTable.nmb(-1734135433), resourceCulture);
    }
    
#if GETIMAGE10_58_SECOND_COPY // GetImage10-58 are built from LocalizedResources.ImagesAndTexts.Designer.cs, whose numbering their callers use
    internal static global::System.Drawing.Bitmap GetImage50() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734135622), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
#endif
    
    internal static string GetText154() {
        return GetResourceManager().GetString(StringTable.nmb(-1734135627), resourceCulture);
    }
    
    internal static string GetText155() {
        return GetResourceManager().GetString(StringTable.nmb(-1734135579), resourceCulture);
    }
    
#if GETIMAGE10_58_SECOND_COPY // GetImage10-58 are built from LocalizedResources.ImagesAndTexts.Designer.cs, whose numbering their callers use
    internal static global::System.Drawing.Bitmap GetImage51() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1733931854), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage52() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734135586), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage53() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734135761), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
#endif
    
    internal static string GetText156() {
        return GetResourceManager().GetString(StringTable.nmb(-1734135747), resourceCulture);
    }
    
    internal static string GetText157() {
        return GetResourceManager().GetString(StringTable.nmb(-1734135778), resourceCulture);
    }
    
    internal static string GetText158() {
        return GetResourceManager().GetString(StringTable.nmb(-1734135681), resourceCulture);
    }
    
    internal static string GetText159() {
        return GetResourceManager().GetString(StringTable.nmb(-1734135725), resourceCulture);
    }
    
#if GETIMAGE10_58_SECOND_COPY // GetImage10-58 are built from LocalizedResources.ImagesAndTexts.Designer.cs, whose numbering their callers use
    internal static global::System.Drawing.Bitmap GetImage54() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734134885), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage55() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734070487), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage56() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734134812), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage57() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734134794), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetImage58() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734134841), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
#endif
}

public sealed class CustomReportWizard : DevExpress.XtraReports.Design.NewStandardReportWizard {
    private DevExpress.XtraReports.UI.XtraReport report;
    
    public CustomReportWizard(DevExpress.XtraReports.UI.XtraReport report) : 
            base(report) {
        this.report = report;
    }
    
    public override void BuildReport() {
        base.BuildReport();
    }
}
