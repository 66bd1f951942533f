using System;
using System.Data.Common;

/// <summary>
/// The profiles that the import (ImportForm) writes for a record, and that the device dialog
/// (DeviceSettingsForm) and the column filter toolbar list. The class is declared nowhere in the
/// program, under this name or another, and none of its statements survives. So it runs no SQL:
/// its queries are empty and its changes change nothing and say so (false, -1). Only the members
/// the callers use are here.
/// </summary>
public sealed class ProfileStore3 : DataAccess
{
    /// <summary>
    /// Switched with the other stores' flags by the import's logging option.
    /// </summary>
    public static bool IsEnabled = true;

    public struct ProfileRecord
    {
        public string Reference;
        public int XCoord;
        public int YCoord;
        public string Title;
        public string FirstName;
        public string LastName;
        public string Email;
        public string Phone;
        public string Mobile;
        public string Suburb;
        public string City;
        public string Region;
        public string Postcode;
        public string Website;
        public string Country;
        public string Notes;
        public string Remarks;
        public string Comments;
    }

    public static void InitializeRecord(out ProfileRecord record)
    {
        record.Reference = string.Empty;
        record.XCoord = -1;
        record.YCoord = -1;
        record.Title = string.Empty;
        record.FirstName = string.Empty;
        record.LastName = string.Empty;
        record.Email = string.Empty;
        record.Phone = string.Empty;
        record.Mobile = string.Empty;
        record.Suburb = string.Empty;
        record.City = string.Empty;
        record.Region = string.Empty;
        record.Postcode = string.Empty;
        record.Website = string.Empty;
        record.Country = string.Empty;
        record.Notes = string.Empty;
        record.Remarks = string.Empty;
        record.Comments = string.Empty;
    }

    public static bool HasRecord(int id, DbConnection connection, DbTransaction transaction)
    {
        return false;
    }

    public static int SaveRecord(ProfileRecord record, DbConnection connection, DbTransaction transaction)
    {
        return -1;
    }

    public static string BuildKeyClause(int id)
    {
        return string.Empty;
    }

    public static string BuildPagedClause(int id, int parentId)
    {
        return string.Empty;
    }

    public static string BuildWhereClause(int id, int groupId)
    {
        return string.Empty;
    }

    public static string BuildOrderClause(int groupId)
    {
        return string.Empty;
    }
}
