/*
 * Keeps an INI-style file as an in-memory list of lines, either read with code page 1250 or
 * supplied by the caller. Lookups scan that list for a section header and then for a line starting
 * with the key. Writes only change the list until Save or SaveTo writes it through
 * FileHelper.WriteLinesCollection. Section and key matches are prefix matches on trimmed lines,
 * and the first match wins.
 */
using System;
using System.Collections.Specialized;
using System.IO;

internal sealed class IniFile
{
    private StringCollection lines;
    private string filePath = string.Empty;

    public IniFile() {
        this.SetLines(new StringCollection());
    }

    /// <summary>
    /// A missing file gives an empty list, and the path is kept for Save.
    /// </summary>
    public IniFile(string path) {
        this.filePath = path;
        this.SetLines(new StringCollection());
        if (File.Exists(path)) {
            string[] fileLines = File.ReadAllLines(path, System.Text.Encoding.GetEncoding(1250));
            this.GetLines().AddRange(fileLines);
        }
    }

    /// <summary>
    /// The caller's collection is used directly, so edits show up in it. With no path set, Save
    /// returns false.
    /// </summary>
    public IniFile(StringCollection lines) {
        this.SetLines(lines);
    }

    public System.Collections.Specialized.StringCollection GetLines() {
        return this.lines;
    }

    public void SetLines(System.Collections.Specialized.StringCollection lines) {
        this.lines = lines;
    }

    /// <summary>
    /// An already wrapped name is returned as is, so wrapping twice, as GetStringOrDefault does, is
    /// harmless.
    /// </summary>
    public static string WrapSection(string section) {
        if (section.StartsWith(StringTable.Get(-1734072434)) && section.EndsWith(StringTable.Get(-1734072442))) return section;
        return StringTable.Get(-1734072434) + section + StringTable.Get(-1734072442);
    }

    public static bool IsSectionHeader(string line) {
        string trimmed = line.Trim();
        return trimmed.StartsWith(StringTable.Get(-1734072434)) && trimmed.EndsWith(StringTable.Get(-1734072442));
    }

    public bool HasSection(string section) {
        section = section.Trim();
        if (!section.StartsWith(StringTable.Get(-1734072434))) section = StringTable.Get(-1734072434) + section;
        if (!section.EndsWith(StringTable.Get(-1734072442))) section = section + StringTable.Get(-1734072442);
        return !(this.FindSection(section) == -1);
    }

    /// <summary>
    /// Returns the index of the first header whose trimmed text starts with section, which callers
    /// pass already wrapped, or -1 if none matches. An empty name gives -1.
    /// </summary>
    public int FindSection(string section) {
        if (section == string.Empty) return -1;
        for (int index = 0; index < this.GetLines().Count; index++) {
            string line = this.GetLines()[index].Trim();
            if (line == string.Empty) continue;
            if (!IniFile.IsSectionHeader(line)) continue;
            if (!line.StartsWith(section)) continue;
            return index;
        }

        return -1;
    }

    public int CountSections() {
        int count = 0;
        foreach (string line in this.GetLines()) {
            string trimmed = line.Trim();
            if (trimmed == string.Empty) continue;
            if (!IniFile.IsSectionHeader(trimmed)) continue;
            count++;
        }

        return count;
    }

    public System.Collections.Specialized.StringCollection GetSection(string section) {
        return this.GetSectionLines(IniFile.WrapSection(section), string.Empty);
    }

    /// <summary>
    /// Returns the raw lines after the first matching header, up to the next header. With a
    /// stopPrefix it runs up to the next header starting with that prefix, so other headers in
    /// between are included. A header on the last line gives an empty result.
    /// </summary>
    public System.Collections.Specialized.StringCollection GetSectionLines(string section, string stopPrefix) {
        System.Collections.Specialized.StringCollection result = new StringCollection();
        if (section == string.Empty) return result;
        for (int index = 0; index < this.GetLines().Count; index++) {
            string line = this.GetLines()[index].Trim();
            if (line == string.Empty) continue;
            if (!IniFile.IsSectionHeader(line)) continue;
            if (!line.StartsWith(section)) continue;
            if (index >= this.GetLines().Count - 1) return result;
            for (int next = index + 1; next < this.GetLines().Count; next++) {
                if (stopPrefix == string.Empty) {
                    if (IniFile.IsSectionHeader(this.GetLines()[next])) return result;
                }
                else {
                    if (IniFile.IsSectionHeader(this.GetLines()[next]) && this.GetLines()[next].StartsWith(stopPrefix)) return result;
                }

                result.Add(this.GetLines()[next]);
            }
        }

        return result;
    }

    public string GetGlobalValue(string key) {
        return this.FindValue(string.Empty, key);
    }

    public string GetGlobalValueTrimmed(string key) {
        return this.FindValue(string.Empty, key).Trim();
    }

    /// <summary>
    /// An empty section searches every line, including lines inside sections. The key is matched by
    /// prefix, so key "Port" also matches "PortName=1". The value is everything after the first '='
    /// and is not trimmed, and a line whose '=' is at position 0 is skipped.
    /// </summary>
    public string FindValue(string section, string key) {
        if (key == string.Empty) return string.Empty;
        StringCollection source = null;
        if (section == string.Empty)
            source = this.GetLines();
        else
            source = this.GetSection(section);
        foreach (string line in source) {
            string trimmed = line.Trim();
            if (trimmed == string.Empty) continue;
            if (IniFile.IsSectionHeader(trimmed)) continue;
            if (!trimmed.StartsWith(key)) continue;
            int separator = trimmed.IndexOf('=');
            if (separator > 0) {
                string value = trimmed.Substring(separator + 1);
                return value;
            }
        }

        return string.Empty;
    }

    public string GetValueTrimmed(string section, string key) {
        return this.FindValue(IniFile.WrapSection(section), key).Trim();
    }

    public string GetStringOrDefault(string section, string key, string defaultValue) {
        string value = this.GetValueTrimmed(IniFile.WrapSection(section), key);
        if (value != string.Empty) return value;
        return defaultValue;
    }

    /// <summary>
    /// A missing, non-numeric or out-of-range value gives defaultValue, while "12" gives 12.
    /// </summary>
    public int GetIntOrDefault(string section, string key, int defaultValue) {
        string value = this.GetValueTrimmed(section, key);
        if (value == string.Empty) return defaultValue;
        try {
            return Convert.ToInt32(value);
        }
        catch {
            return defaultValue;
        }
    }

    /// <summary>
    /// Compares the upper-cased value with one table string or the raw value with another. A
    /// missing key gives false.
    /// </summary>
    public bool IsTrueValue(string section, string key) {
        string value = this.GetValueTrimmed(IniFile.WrapSection(section), key);
        return value.ToUpper() == StringTable.Get(-1733902992) || value == StringTable.Get(-1733905961);
    }

    public bool GetBoolOrDefault(string section, string key, bool defaultValue) {
        string value = this.GetValueTrimmed(IniFile.WrapSection(section), key);
        if (value == string.Empty) return defaultValue;
        return value.ToUpper() == StringTable.Get(-1733902992) || value == StringTable.Get(-1733905961);
    }

    /// <summary>
    /// The header itself stays; only the lines after it, up to the next header, are removed.
    /// </summary>
    public void RemoveSection(string section) {
        int index = this.FindSection(IniFile.WrapSection(section));
        if (index != -1) {
            while (index + 1 < this.GetLines().Count && !IniFile.IsSectionHeader(this.GetLines()[index + 1])) this.GetLines().RemoveAt(index + 1);
        }
    }

    /// <summary>
    /// In a found section the first line that is either the next header or starts with key decides
    /// the outcome. The new line is inserted before a header, or replaces a key line and loses its
    /// indentation. If neither follows, the line is appended at the end. A missing section is
    /// appended at the end together with its header.
    /// </summary>
    public void SetValue(string section, string key, string value) {
        int sectionIndex = this.FindSection(IniFile.WrapSection(section));
        if (sectionIndex != -1) {
            if (sectionIndex + 1 == this.GetLines().Count) {
                this.GetLines().Add(key + StringTable.Get(-1733939609) + value);
                return;
            }

            for (int index = sectionIndex + 1; index < this.GetLines().Count; index++) {
                if (IniFile.IsSectionHeader(this.GetLines()[index])) {
                    this.GetLines().Insert(index, key + StringTable.Get(-1733939609) + value);
                    return;
                }

                string line = this.GetLines()[index].Trim();
                if (line.StartsWith(key)) {
                    this.GetLines()[index] = key + StringTable.Get(-1733939609) + value;
                    return;
                }
            }

            this.GetLines().Add(key + StringTable.Get(-1733939609) + value);
        }
        else {
            this.GetLines().Add(IniFile.WrapSection(section));
            this.GetLines().Add(key + StringTable.Get(-1733939609) + value);
        }
    }

    public void SetIntValue(string section, string key, int value) {
        this.SetValue(section, key, value.ToString());
    }

    /// <summary>
    /// True is written as the table entry IsTrueValue accepts, so it reads back as true.
    /// </summary>
    public void SetBoolValue(string section, string key, bool value) {
        this.SetValue(section, key, value ? StringTable.Get(-1733905961) : StringTable.Get(-1733902872));
    }

    public bool Save() {
        return this.SaveTo(this.filePath);
    }

    /// <summary>
    /// A blank path returns false; otherwise the file is overwritten with the current lines.
    /// </summary>
    public bool SaveTo(string path) {
        if (path.Trim() == string.Empty) return false;
        return FileHelper.WriteLinesCollection(path, this.GetLines());
    }
}
