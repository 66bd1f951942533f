using System;
using System.Data.Common;

/// <summary>
/// The contacts that the import (ImportForm) writes for a record, and that the device dialog
/// (DeviceSettingsForm), the column filter toolbar and the settings tree list. The class is
/// declared nowhere in the program, under this name or another, and none of its statements
/// survives. So it runs no SQL: its queries are empty and its changes change nothing and say so
/// (false, -1). Only the members the callers use are here.
/// </summary>
public sealed class ContactStore : DataAccess
{
    /// <summary>
    /// Switched with the other stores' flags by the import's logging option.
    /// </summary>
    public static bool IsEnabled = true;

    public struct ContactRecord
    {
        public string Code;
        public int Status;
        public string Title;
        public string FirstName;
        public string LastName;
        public string Phone;
        public string Email;
        public string Token;
        public string Street;
        public string Suburb;
        public string City;
        public string Region;
        public string Postcode;
        public string Country;
        public string Website;
        public string Fax;
        public string Notes;
        public string Mobile;
        public int Quantity;
        public int Weight;
        public int Width;
        public int Height;
        public string Description;
        public string Summary;
        public string Note;
        public int Priority;
        public string Grade;
        public string Category;
        public string Brand;
        public string Model;
        public string Serial;
        public string Colour;
        public string Size;
        public int Rating;
        public int Score;
        public string Source;
        public int XCoord;
        public int YCoord;
    }

    public static void InitializeRecord(out ContactRecord record)
    {
        record.Code = string.Empty;
        record.Status = -1;
        record.Title = string.Empty;
        record.FirstName = string.Empty;
        record.LastName = string.Empty;
        record.Phone = string.Empty;
        record.Email = string.Empty;
        record.Token = string.Empty;
        record.Street = string.Empty;
        record.Suburb = string.Empty;
        record.City = string.Empty;
        record.Region = string.Empty;
        record.Postcode = string.Empty;
        record.Country = string.Empty;
        record.Website = string.Empty;
        record.Fax = string.Empty;
        record.Notes = string.Empty;
        record.Mobile = string.Empty;
        record.Quantity = -1;
        record.Weight = -1;
        record.Width = -1;
        record.Height = -1;
        record.Description = string.Empty;
        record.Summary = string.Empty;
        record.Note = string.Empty;
        record.Priority = -1;
        record.Grade = string.Empty;
        record.Category = string.Empty;
        record.Brand = string.Empty;
        record.Model = string.Empty;
        record.Serial = string.Empty;
        record.Colour = string.Empty;
        record.Size = string.Empty;
        record.Rating = -1;
        record.Score = -1;
        record.Source = string.Empty;
        record.XCoord = -1;
        record.YCoord = -1;
    }

    public static bool HasRecord(int id, DbConnection connection, DbTransaction transaction)
    {
        return false;
    }

    public static int SaveRecord(ContactRecord record, DbConnection connection, DbTransaction transaction)
    {
        return -1;
    }

    public static string BuildSelectClause(int id)
    {
        return string.Empty;
    }

    public static string BuildUpdateClause(int id, int parentId)
    {
        return string.Empty;
    }

    public static string BuildKeyClause(int id)
    {
        return string.Empty;
    }

    public static string BuildPagedClause(int id, int groupId)
    {
        return string.Empty;
    }

    public static string BuildOrderClause(int groupId)
    {
        return string.Empty;
    }

    public static string BuildGroupClause(int groupId)
    {
        return string.Empty;
    }

    public static string BuildLimitClause(int groupId)
    {
        return string.Empty;
    }
}
