/*
 * Checks a user name and password against either a configured master account or a loaded record,
 * and exposes the resulting access state through getters. The constructor stores the credentials
 * and sets "not validated" defaults. Validate clears every derived field, then fills them either
 * from the master account's fixed values or from the record that RecordRepository16 loads for the
 * current Mode. The setters are private, so only the constructor and Validate change state, and
 * the getters reflect the most recent Validate call.
 */
using System;

using System.Data.Common;

public sealed partial class AccessChecker
{
    /// <summary>
    /// Level -1 and empty strings are the same defaults Validate resets to, so the getters read as
    /// "no access" until Validate succeeds.
    /// </summary>
    public AccessChecker(AccessMode mode, string userName, string password)
    {
        Mode = mode;
        SetUserName(userName);
        SetPassword(password);
        SetLevel(-1);
        SetRole(string.Empty);
        SetLocked(false);
        SetScope(string.Empty);
        SetDomain(string.Empty);
        SetAdmin(false);
    }
    public bool IsOpen2()
    {
        return open;
    }
    private void SetOpen(bool value)
    {
        open = value;
    }
    public int GetLevel()
    {
        return level;
    }
    private void SetLevel(int value)
    {
        level = value;
    }
    public string GetUserName()
    {
        return userName;
    }
    private void SetUserName(string value)
    {
        userName = value;
    }
    public string GetPassword()
    {
        return password;
    }
    private void SetPassword(string value)
    {
        password = value;
    }
    public string GetRole()
    {
        return role;
    }
    private void SetRole(string value)
    {
        role = value;
    }
    public bool IsLocked2()
    {
        return locked;
    }
    private void SetLocked(bool value)
    {
        locked = value;
    }
    public string GetScope()
    {
        return scope;
    }
    private void SetScope(string value)
    {
        scope = value;
    }
    public string GetDomain()
    {
        return domain;
    }
    private void SetDomain(string value)
    {
        domain = value;
    }
    public bool IsAdmin2()
    {
        return admin;
    }
    private void SetAdmin(bool value)
    {
        admin = value;
    }
    public bool Validate(bool refresh)
    {
        bool valid = false;
        // Clearing first means a failed call never keeps role, scope or admin values from an
        // earlier successful one.
        SetLevel(-1);
        SetRole(string.Empty);
        SetLocked(false);
        SetScope(string.Empty);
        SetDomain(string.Empty);
        SetAdmin(false);
        if (GetUserName().Trim() == string.Empty)
        {
            return false;
        }
        string masterPassword;
        // A master match compares the plain password with the decrypted configured one, then sets
        // fixed values without loading any record.
        if (GetUserName() == AppConfig.Settings.Master.UserName)
        {
            masterPassword = CryptoHelper.DecryptWithDefaults(AppConfig.Settings.Master.Password);
            if (GetPassword() != masterPassword)
            {
                SetOpen(false);
                return false;
            }
            SetOpen(true);
            SetRole("DIGIWALLET|ADMIN|STORED_VALUE");
            SetLocked(true);
            SetLevel(-1);
            SetScope("E16A1180");
            SetDomain(string.Empty);
            SetAdmin(true);
            return true;
        }
        RecordRepository16.RecordData record;
        // In Application mode nothing is loaded and valid stays false, so every non-master user
        // fails.
        RecordRepository16.ResetRecord(out record);
        if (Mode == AccessMode.Windows || Mode == AccessMode.Database)
        {
            if (Mode == AccessMode.Windows)
            {
                record = RecordRepository16.LoadByUser(GetUserName(), refresh, out valid);
                if (valid)
                {
                    // Windows mode also requires the name to equal the process's signed-in user
                    // name, using case-sensitive ordinal string equality.
                    valid = GetUserName() == System.Environment.UserName;
                }
            }
            else if (Mode == AccessMode.Database)
            {
                record = RecordRepository16.LoadByPath(GetUserName(), GetPassword(), refresh, out valid);
            }
            // Only the first failing check is logged, in this order: load failure, blank Phone,
            // Status other than "F".
            if (!valid)
            {
                Logger.Warn(LocalizedResources.GetString079());
            }
            else if (record.Phone.Trim() == string.Empty)
            {
                Logger.Warn(LocalizedResources.GetString084());
                valid = false;
            }
            else if (record.Status != "F")
            {
                Logger.Warn(LocalizedResources.GetString083());
                valid = false;
            }
        }
        // open follows the record's Status even when valid is false. For example, Status "F" with
        // a blank Phone gives open true but returns false.
        SetOpen(record.Status == "F");
        if (valid)
        {
            // Role comes from Phone, Locked is true when Grade is "F", and the level is the record
            // Id.
            SetLevel(record.Id);
            SetRole(record.Phone);
            SetLocked(record.Grade == "F");
            SetScope(record.Scope);
            SetDomain(record.Group);
        }
        return valid;
    }
    private bool open;
    private int level;
    private string userName;
    private string password;
    private string role;
    private bool locked;
    private string scope;
    private string domain;
    private bool admin;
    public AccessMode Mode;

    /// <summary>
    /// How Validate checks an account: Windows compares the signed-in name, Database the stored
    /// user and password; Application (Normal) loads no record.
    /// </summary>
    public enum AccessMode
    {
        Application,
        Windows,
        Database,
        Normal = Application
    }
}
