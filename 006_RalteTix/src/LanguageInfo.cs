/*
 * Holds a static table of selectable languages and the current language code, and applies the code
 * to the thread's UI culture and to form controls. Every Languages entry starts disabled, and
 * EnableLanguage switches entries on. The enabled subset drives the name and code lists, the combo
 * box items, and the 1-based positions used by GetEnabledByIndex and GetCurrentIndex. AllCodes is
 * a separate ten-entry list checked by IsSupported, while Languages has five entries. ApplyCulture
 * sets the current code, which GetCurrent and LocalizeForm read.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.Resources;
using System.ComponentModel;
using System.Management;

public struct LanguageInfo
{
    /// <summary>
    /// Private, so it is read only by the static members, which match it by exact, case-sensitive
    /// comparison.
    /// </summary>
    private string code;
    public string DisplayName;
    public Image Flag;
    public bool IsEnabled;
    public string CultureName;

    public LanguageInfo(string name, string caption, Image image, bool availability, string description)
    {
        this.code = name;
        this.DisplayName = caption;
        this.Flag = image;
        this.IsEnabled = availability;
        this.CultureName = description;
    }

    #region "static variables"

    private static string currentCode = string.Empty;
    public static readonly string[] AllCodes = new string[]
    {
        StringTable.nmb(-1733961185),
        StringTable.nmb(-1733961196),
        StringTable.nmb(-1733961107),
        StringTable.nmb(-1733980816),

        StringTable.nmb(-1733440787),
        StringTable.nmb(-1733440774),
        StringTable.nmb(-1733440781),
        StringTable.nmb(-1733440824),
        StringTable.nmb(-1733440831),
        StringTable.nmb(-1733440802)
    };

    /// <summary>
    /// The LanguageInfo values returned from this array are copies, so changing one leaves the
    /// table unchanged. Only writes made through the array element, as in EnableLanguage, change
    /// it.
    /// </summary>
    public static LanguageInfo[] Languages = new LanguageInfo[]
    {
        new LanguageInfo(StringTable.nmb(-1733961185), StringTable.nmb(-1733440809), LocalizedResources.BitmapResource054(), false, StringTable.nmb(-1733447392)),
        new LanguageInfo(StringTable.nmb(-1733961196), StringTable.nmb(-1733440968), LocalizedResources.BitmapResource072(), false, StringTable.nmb(-1733447392)),
        new LanguageInfo(StringTable.nmb(-1733961107), StringTable.nmb(-1733441017), LocalizedResources.BitmapResource069(), false, StringTable.nmb(-1733441008)),
        new LanguageInfo(StringTable.nmb(-1733980816), StringTable.nmb(-1733440898), LocalizedResources.BitmapResource077(), false, StringTable.nmb(-1733440952)),

        new LanguageInfo(StringTable.nmb(-1733440787), StringTable.nmb(-1733440940), LocalizedResources.BitmapResource077(), false, StringTable.nmb(-1733447392))
    };

    /// <summary>
    /// Codes come back in table order, so they line up with the indexes used by GetEnabledByIndex.
    /// </summary>
    public static StringCollection GetEnabledCodes()
    {
        StringCollection availableLanguages = new StringCollection();

        for (int i = 0; i < Languages.Length; i++)
        {
            if (Languages[i].IsEnabled == true)
            {
                availableLanguages.Add(Languages[i].code);
            }
        }
        return availableLanguages;
    }

    public static int CountEnabled()
    {
        return GetEnabledCodes().Count;
    }

    /// <summary>
    /// Only the first entry with that code is enabled, and unknown codes are ignored.
    /// </summary>
    public static void EnableLanguage(string name)
    {
        for (int i = 0; i < Languages.Length; i++)
        {
            if (Languages[i].code == name)
            {
                Languages[i].IsEnabled = true;
                return;
            }
        }
    }

    /// <summary>
    /// Returns the text before the first StringTable separator, or the whole value when there is no
    /// separator.
    /// </summary>
    public static string TrimRegion(string val)
    {
        if (val.Contains(StringTable.nmb(-1733849778)) == false)
        {
            return val;
        }
        return val.Substring(0, val.IndexOf(StringTable.nmb(-1733849778)));
    }

    public static StringCollection GetEnabledNames()
    {
        StringCollection availableLanguages = new StringCollection();
        for (int i = 0; i < Languages.Length; i++)
        {
            if (Languages[i].IsEnabled == true)
            {
                availableLanguages.Add(Languages[i].DisplayName);
            }
        }
        return availableLanguages;
    }

    public static LanguageInfo GetCurrent()
    {
        return FindByCode(GetCurrentCode());
    }

    /// <summary>
    /// Positions are 1-based. With only entries 0 and 2 enabled, order 2 returns entry 2. Order 0,
    /// or any order past the enabled count, returns Languages[0] even when that entry is disabled.
    /// </summary>
    public static LanguageInfo GetEnabledByIndex(int order)
    {
        int index = 1;
        for (int i = 0; i < Languages.Length; i++)
        {
            if (Languages[i].IsEnabled == true)
            {
                if (index == order)
                {
                    return Languages[i];
                }
                index += 1;
            }
        }
        return Languages[0];
    }

    /// <summary>
    /// On a miss, the code is logged and the entry with the default code checked by IsDefault is
    /// returned; if there is no such entry, the first entry is returned.
    /// </summary>
    public static LanguageInfo FindByCode(string name)
    {
        for (int i = 0; i < Languages.Length; i++)
        {
            if (Languages[i].code == name)
            {
                return Languages[i];
            }
        }
        Logger.nkz(string.Format(LocalizedResources.GetText45(), name));
        for (int i = 0; i < Languages.Length; i++)
        {
            if (Languages[i].code == StringTable.nmb(-1733980816))
            {
                return Languages[i];
            }
        }
        return Languages[0];
    }

    public static bool IsSupported(string name)
    {
        foreach (string language in AllCodes)
        {
            if (language == name)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// currentCode is set before CultureInfo.CreateSpecificCulture runs, so the code changes even
    /// if an unknown name makes that call throw.
    /// </summary>
    public static void ApplyCulture(string name)
    {
        LanguageInfo.currentCode = name;
        Thread.CurrentThread.CurrentUICulture = CultureInfo.CreateSpecificCulture(LanguageInfo.currentCode);
    }

    public static string GetCurrentCode()
    {
        return currentCode;
    }

    /// <summary>
    /// Returns the 1-based position of the current code among enabled entries, or 1 when it isn't
    /// enabled, so it pairs with GetEnabledByIndex.
    /// </summary>
    public static int GetCurrentIndex()
    {
        int index = 0;
        for (int i = 0; i < Languages.Length; i++)
        {
            if (Languages[i].IsEnabled == true)
            {
                index += 1;
                if (Languages[i].code == LanguageInfo.GetCurrentCode())
                    return index;
            }
        }
        return 1;
    }

    public static string GetCurrentCultureName()
    {
        return GetCurrent().CultureName;
    }

    public static string GetCurrentResourceName()
    {
        return TextFormatter.ify(LanguageInfo.GetCurrent().CultureName, string.Empty, false);
    }

    public static string GetCurrentAltName()
    {
        return TextFormatter.iga(LanguageInfo.GetCurrent().CultureName, string.Empty, false);
    }

    public static bool IsDefault()
    {
        return currentCode == StringTable.nmb(-1733980816);
    }

    /// <summary>
    /// Only the form's direct child controls are visited, each with resources from the form's type
    /// for the current code. Controls nested inside other containers are not localized.
    /// </summary>
    public static void LocalizeForm(Form container, string language)
    {
        foreach (Control control in container.Controls)
        {
            ComponentResourceManager resources = new ComponentResourceManager(container.GetType());
            resources.ApplyResources(control, control.Name, 
                CultureInfo.CreateSpecificCulture(currentCode));
        }
    }

    /// <summary>
    /// Each item is the code, the StringTable separator and the display name, in table order.
    /// </summary>
    public static void FillComboBox(ComboBox cboLanguage)
    {
        StringCollection availableLanguages = new StringCollection();
        for (int i = 0; i < Languages.Length; i++)
        {
            if (Languages[i].IsEnabled == true)
            {
                availableLanguages.Add(Languages[i].code + StringTable.nmb(-1733939609) + Languages[i].DisplayName);
            }
        }
        ComboBoxHelper.SetItemsFromCollection(cboLanguage, availableLanguages);
    }

    /// <summary>
    /// new CultureInfo throws for an unknown culture name.
    /// </summary>
    public static string GetResourceString(string name, string language)
    {
        ResourceManager manager = new ResourceManager(StringTable.nmb(-1733442138),
            System.Reflection.Assembly.GetExecutingAssembly());
        if (manager == null)
        {
            return string.Empty;
        }
        return manager.GetString(name, new CultureInfo(language));
    }

    #endregion
}
