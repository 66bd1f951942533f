/*
 * Holds the application's skin name lists and the current skin, and switches the DevExpress
 * default look-and-feel to that skin. The static constructor fills the lists, registers the bonus
 * skins, enables form skinning and records the first list entry as current without applying it;
 * ApplyCurrentSkin or ApplySkin does the applying. Both name-taking methods map a name through a
 * lazily built name-to-index dictionary: ApplySkin uses the index to choose between skin style and
 * the Windows XP theme, and ResolveSkinDisplayName uses a second dictionary to pick localized
 * display text.
 */
using System;
using System.Collections.Generic;

internal sealed class SkinSettings
{
	/// <summary>
	/// 33 names; three of them have no key in the ApplySkin table, so applying one of those only
	/// records the name.
	/// </summary>
	public static readonly string[] AllSkinNames;
	/// <summary>
	/// A 24-name subset of AllSkinNames; each entry also has a key in both lookup tables.
	/// </summary>
	public static readonly string[] PaletteSkinNames;
	/// <summary>
	/// Only the first and last names of the other lists: the startup skin and the one that
	/// ApplySkin treats as the Windows XP theme.
	/// </summary>
	public static readonly string[] DefaultSkinChoices;
	/// <summary>
	/// Name most recently passed to ApplySkin, or the startup default; it is set even when the name
	/// has no key in the lookup table.
	/// </summary>
	private static string cPalette;

	/// <summary>
	/// Each cache maps a name to the index its method switches on; both are built on first use and
	/// then kept for the life of the process.
	/// </summary>
	private static Dictionary<string, int> s_d_CacheSkin;
	private static Dictionary<string, int> s_d_CachePalette;

	static SkinSettings()
	{
		string[] tColors = new string[]
				   {
				    StringTable.nmb(-1733961094),
				    StringTable.nmb(-1733478198),
				    StringTable.nmb(-1734063742),
				    StringTable.nmb(-1734062256),
				    StringTable.nmb(-1733478184),
				    StringTable.nmb(-1733478187),
				    StringTable.nmb(-1733478367),
				    StringTable.nmb(-1733478340),
				    StringTable.nmb(-1733478399),
				    StringTable.nmb(-1733478381),
				    StringTable.nmb(-1733478301),
				    StringTable.nmb(-1733478276),
				    StringTable.nmb(-1733478323),
				    StringTable.nmb(-1733478315),
				    StringTable.nmb(-1733477448),
				    StringTable.nmb(-1733477490),	
				    StringTable.nmb(-1733477473),
				    StringTable.nmb(-1733477397),
				    StringTable.nmb(-1733477401),
				    StringTable.nmb(-1733477392),
				    StringTable.nmb(-1733477428),
				    StringTable.nmb(-1733477411),
				    StringTable.nmb(-1733477587),
				    StringTable.nmb(-1733477572),
				    StringTable.nmb(-1733477625),
				    StringTable.nmb(-1733477521),
				    StringTable.nmb(-1733477516),
				    StringTable.nmb(-1733477540),
					StringTable.nmb(-1733477721),
					StringTable.nmb(-1733477746),
					StringTable.nmb(-1733477738),
					StringTable.nmb(-1733477633),
				    StringTable.nmb(-1733909197)
				   };

		AllSkinNames = tColors;

		string[] tColorsSkins = new string[]
					 {
					  StringTable.nmb(-1733961094),
					  StringTable.nmb(-1733478198),
					  StringTable.nmb(-1733478367),
					  StringTable.nmb(-1733478340),
					  StringTable.nmb(-1733478399),
					  StringTable.nmb(-1733478381),
					  StringTable.nmb(-1733478301),
					  StringTable.nmb(-1733478276),
					  StringTable.nmb(-1733478323),
					  StringTable.nmb(-1733478315),
					  StringTable.nmb(-1733477448),
					  StringTable.nmb(-1733477490),		
					  StringTable.nmb(-1733477397),
					  StringTable.nmb(-1733477401),
					  StringTable.nmb(-1733477428),
					  StringTable.nmb(-1733477411),
					  StringTable.nmb(-1733477587),
					  StringTable.nmb(-1733477572),
					  StringTable.nmb(-1733477625),
					  StringTable.nmb(-1733477521),
					  StringTable.nmb(-1733477516),
					  StringTable.nmb(-1733477540),
					  StringTable.nmb(-1733477633),
					  StringTable.nmb(-1733909197)
					 };

		PaletteSkinNames = tColorsSkins;

		string[] tAcces = new string[]
					{
					 StringTable.nmb(-1733961094),
					 StringTable.nmb(-1733909197)
					};

		DefaultSkinChoices = tAcces;

		// Registering the bonus skin package here, before ApplySkin can first run, makes those
		// skins available by name when SkinName is set.
		DevExpress.UserSkins.BonusSkins.Register();

		// ** Enable the form skins on non-referenced components within all of the forms in the project
		DevExpress.Skins.SkinManager.EnableFormSkins();

		// Records the first name as current without applying it; ApplyCurrentSkin must be called
		// for it to take effect.
		SetCurrentSkin(StringTable.nmb(-1733961094));
	}

	public static string GetCurrentSkin()
	{
		return cPalette;
	}

	private static void SetCurrentSkin(string value)
	{
		cPalette = value;
	}

	public static void ApplyCurrentSkin()
	{
		ApplySkin(GetCurrentSkin());
	}

	public static void ApplySkin(string value)
	{
		// Empty or whitespace-only names are ignored before anything is recorded, so the current
		// skin stays as it was.
		if (value.Trim() == string.Empty) return;
		// The name is stored before the lookup, so GetCurrentSkin returns it even when the lookup
		// below finds no key and nothing is applied.
		SetCurrentSkin(value);

		string skin = GetCurrentSkin();
		if (skin == null) return;

		// Dictionary.Add throws on a duplicate key, so each name may appear here only once; the
		// capacity of 30 matches the entry count.
		if (s_d_CacheSkin == null)
		{
			Dictionary<string, int> _d_CacheSkin = new Dictionary<string, int>(30);
			_d_CacheSkin.Add(StringTable.nmb(-1733961094), 0);
			_d_CacheSkin.Add(StringTable.nmb(-1733478198), 1);
			_d_CacheSkin.Add(StringTable.nmb(-1734063742), 2);
			_d_CacheSkin.Add(StringTable.nmb(-1734062256), 3);
			_d_CacheSkin.Add(StringTable.nmb(-1733478184), 4);
			_d_CacheSkin.Add(StringTable.nmb(-1733478187), 5);
			_d_CacheSkin.Add(StringTable.nmb(-1733478367), 6);
			_d_CacheSkin.Add(StringTable.nmb(-1733478340), 7);
			_d_CacheSkin.Add(StringTable.nmb(-1733478381), 8);
			_d_CacheSkin.Add(StringTable.nmb(-1733478399), 9);
			_d_CacheSkin.Add(StringTable.nmb(-1733477448), 10);
			_d_CacheSkin.Add(StringTable.nmb(-1733477490), 11);
			_d_CacheSkin.Add(StringTable.nmb(-1733477397), 12);
			_d_CacheSkin.Add(StringTable.nmb(-1733477401), 13);
			_d_CacheSkin.Add(StringTable.nmb(-1733477392), 14);
			_d_CacheSkin.Add(StringTable.nmb(-1733477428), 15);
			_d_CacheSkin.Add(StringTable.nmb(-1733477411), 16);
			_d_CacheSkin.Add(StringTable.nmb(-1733477587), 17);
			_d_CacheSkin.Add(StringTable.nmb(-1733478301), 18);
			_d_CacheSkin.Add(StringTable.nmb(-1733478276), 19);
			_d_CacheSkin.Add(StringTable.nmb(-1733478323), 20);
			_d_CacheSkin.Add(StringTable.nmb(-1733478315), 21);
			_d_CacheSkin.Add(StringTable.nmb(-1733477572), 22);
			_d_CacheSkin.Add(StringTable.nmb(-1733477625), 23);
			_d_CacheSkin.Add(StringTable.nmb(-1733477521), 24);
			_d_CacheSkin.Add(StringTable.nmb(-1733477516), 25);
			_d_CacheSkin.Add(StringTable.nmb(-1733477540), 26);
			_d_CacheSkin.Add(StringTable.nmb(-1733477633), 27);
			_d_CacheSkin.Add(StringTable.nmb(-1733477473), 28);
			_d_CacheSkin.Add(StringTable.nmb(-1733909197), 29);
			s_d_CacheSkin = _d_CacheSkin;
		}

		int _iCacheSkin;
		// A name with no key returns here and leaves the look-and-feel unchanged.
		if (!s_d_CacheSkin.TryGetValue(skin, out _iCacheSkin)) return;

		// Index 29 belongs only to the last name in the lists; every lower index selects skin
		// style with the stored name as SkinName, while 29 turns off the default look-and-feel and
		// sets the XP theme flag instead.
		if (_iCacheSkin < 29)
		{
			DevExpress.LookAndFeel.UserLookAndFeel.Default.UseDefaultLookAndFeel = true;
			DevExpress.LookAndFeel.UserLookAndFeel.Default.UseWindowsXPTheme = false;
			DevExpress.LookAndFeel.UserLookAndFeel.Default.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = GetCurrentSkin();
		}
		else
		{
			DevExpress.LookAndFeel.UserLookAndFeel.Default.UseDefaultLookAndFeel = false;
			DevExpress.LookAndFeel.UserLookAndFeel.Default.UseWindowsXPTheme = true;
		}
	}

	/// <summary>
	/// Returns localized display text for a skin name; null, unknown names and index 26 all give
	/// the same fallback text.
	/// </summary>
	public static string ResolveSkinDisplayName(string value)
	{
		if (value == null) return LocalizedResources.qhw();

		// Holds 27 names, including three absent from the ApplySkin table; names found only in
		// that table, such as the third and fourth of AllSkinNames, fall through to the fallback.
		if (s_d_CachePalette == null)
		{
			Dictionary<string, int> _d_CachePalette = new Dictionary<string, int>(27);
			_d_CachePalette.Add(StringTable.nmb(-1733961094), 0);
			_d_CachePalette.Add(StringTable.nmb(-1733478198), 1);
			_d_CachePalette.Add(StringTable.nmb(-1733478367), 2);
			_d_CachePalette.Add(StringTable.nmb(-1733478301), 3);
			_d_CachePalette.Add(StringTable.nmb(-1733478276), 4);
			_d_CachePalette.Add(StringTable.nmb(-1733478323), 5);
			_d_CachePalette.Add(StringTable.nmb(-1733478315), 6);
			_d_CachePalette.Add(StringTable.nmb(-1733478340), 7);
			_d_CachePalette.Add(StringTable.nmb(-1733478381), 8);
			_d_CachePalette.Add(StringTable.nmb(-1733478399), 9);
			_d_CachePalette.Add(StringTable.nmb(-1733477448), 10);
			_d_CachePalette.Add(StringTable.nmb(-1733477490), 11);
			_d_CachePalette.Add(StringTable.nmb(-1733477397), 12);
			_d_CachePalette.Add(StringTable.nmb(-1733477401), 13);
			_d_CachePalette.Add(StringTable.nmb(-1733477428), 14);
			_d_CachePalette.Add(StringTable.nmb(-1733477411), 15);
			_d_CachePalette.Add(StringTable.nmb(-1733477587), 16);
			_d_CachePalette.Add(StringTable.nmb(-1733477572), 17);
			_d_CachePalette.Add(StringTable.nmb(-1733477625), 18);
			_d_CachePalette.Add(StringTable.nmb(-1733477521), 19);
			_d_CachePalette.Add(StringTable.nmb(-1733477516), 20);
			_d_CachePalette.Add(StringTable.nmb(-1733477540), 21);
			_d_CachePalette.Add(StringTable.nmb(-1733477721), 22);
			_d_CachePalette.Add(StringTable.nmb(-1733477746), 23);
			_d_CachePalette.Add(StringTable.nmb(-1733477738), 24);
			_d_CachePalette.Add(StringTable.nmb(-1733477633), 25);
			_d_CachePalette.Add(StringTable.nmb(-1733909197), 26);
			s_d_CachePalette = _d_CachePalette;
		}
		int _iCachePalette;
		if (s_d_CachePalette.TryGetValue(value, out _iCachePalette))
		{
			// Indices 0 to 21 and 25 each map to a resource text of their own, while 26 shares the
			// fallback.
			switch (_iCachePalette)
			{
				case 0:
					return LocalizedResources.qhc();
				case 1:
					return LocalizedResources.qhb();
				case 2:
					return LocalizedResources.qhi();
				case 3:
					return LocalizedResources.qhs();
				case 4:
					return LocalizedResources.qhr();
				case 5:
					return LocalizedResources.qhe();
				case 6:
					return LocalizedResources.qha();
				case 7:
					return LocalizedResources.qhd();
				case 8:
					return LocalizedResources.qhx();
				case 9:
					return LocalizedResources.qhp();
				case 10:
					return LocalizedResources.qhu();
				case 11:
					return LocalizedResources.qht();
				case 12:
					return LocalizedResources.qhg();
				case 13:
					return LocalizedResources.qhq();
				case 14:
					return LocalizedResources.qhv();
				case 15:
					return LocalizedResources.qhf();
				case 16:
					return LocalizedResources.qhh();
				case 17:
					return LocalizedResources.qhl();
				case 18:
					return LocalizedResources.qhk();
				case 19:
					return LocalizedResources.qho();
				case 20:
					return LocalizedResources.qhm();
				case 21:
					return LocalizedResources.qhn();
				case 22:
					// Indices 22 to 24 reuse the texts of 17 to 19 with one substring replaced by
					// another, so their text differs from those entries only where that substring
					// occurs.
					return LocalizedResources.qhl().Replace(StringTable.nmb(-1733477684), StringTable.nmb(-1733477669));
				case 23:
					return LocalizedResources.qhk().Replace(StringTable.nmb(-1733477684), StringTable.nmb(-1733477669));
				case 24:
					return LocalizedResources.qho().Replace(StringTable.nmb(-1733477684), StringTable.nmb(-1733477669));
				case 25:
					return LocalizedResources.qhj();
				case 26:
					return LocalizedResources.qhw();
			}
		}
		// Reached for any name that has no key in the table.
		return LocalizedResources.qhw();
	}
}
