/*
 * Reads, writes and deletes user profile rows, and builds the SQL text for profile lookups. A
 * ProfileData struct is set to defaults by InitializeProfile, filled from one reader row by
 * LoadProfile, and passed through TrimProfile before InsertProfile or UpdateProfile format it into
 * SQL templates taken from StringTable. DeleteProfile runs two delete statements on one borrowed
 * connection inside a transaction, and it commits only when both succeed. The remaining methods
 * put SQL together from StringTable fragments and inherited DataAccess helpers. They either return
 * the text or run it for a single integer. Every method is static, so no state is kept between
 * calls apart from the IsReady flag.
 */
using System;
using System.Data.Common;

///<summary>
///Purpose:		CRUD the user profile records
///</summary>
public sealed class ProfileStore2 : DataAccess
{
    #region dbstructure
    /// <summary>
    /// A value type, so each method that receives one works on its own copy; changes made inside
    /// TrimProfile or InsertProfile, such as a newly assigned Id, reach the caller only through a
    /// return value.
    /// </summary>
    public struct ProfileData
    {
        public DataAccess.ConnectionFlags Key;
        /// <summary>
        /// -1 marks a profile not yet stored; InsertProfile swaps -1 for the next value from
        /// IdSequence and keeps any other value as given.
        /// </summary>
        public int Id;
        /// <summary>
        /// Defaults to GetRowLimit() and is loaded from the row, but InsertProfile writes
        /// GetRowLimit() again instead of reading this field.
        /// </summary>
        public int OwnerId;
        public string Code;
        public string Title;
        public string Address;
        public string City;
        public string Region;
        public string PostalCode;
        public string Phone;
        public string Fax;
        public string Mobile;
        public string TaxCode;
        public string Zone;
        /// <summary>
        /// Nullable so an absent age stays null through GetNullableInt on load and ToDbValue on
        /// save, with no sentinel number.
        /// </summary>
        public Nullable<int> Age;
        public string Gender;
        public string Email;
        public string Status;
        public string Remarks;
        public string Notes;
        /// <summary>
        /// LoadProfile fills all five counters, while UpdateProfile writes back only gtn and
        /// InsertProfile writes none of them.
        /// </summary>
        public DataAccess.QueryCounters Audit;
    }
    #endregion
    public ProfileStore2()
    {
    }

    /// <summary>
    /// Public static and writable; nothing in this class reads it.
    /// </summary>
    public static bool IsReady = true;

    /// <summary>
    /// load the dbarg structure - this works for critical and non-critical args
    /// </summary>
    public static void InitializeProfile(out ProfileStore2.ProfileData profile)
    {
        // The out parameter must be fully assigned before the method returns, and a struct counts
        // as assigned only when every field is, so each field, including Key and Audit through
        // their reset helpers, gets a value here.
        ResetFlags(out profile.Key);

        profile.Id = -1;
        // Taken from the inherited GetRowLimit, not -1 like Id.
        profile.OwnerId = GetRowLimit();
        //any fields not completed should have a value before reaching here
        profile.Code = string.Empty;
        profile.Title = string.Empty;
        profile.Address = string.Empty;
        profile.City = string.Empty;
        profile.Region = string.Empty;
        profile.PostalCode = string.Empty;
        profile.Phone = string.Empty;
        profile.Fax = string.Empty;
        profile.Mobile = string.Empty;
        profile.TaxCode = string.Empty;
        profile.Zone = string.Empty;
        profile.Age = null;
        profile.Gender = string.Empty;
        profile.Email = string.Empty;
        //point category
        profile.Status = StringTable.nmb(-1733902992);
        profile.Remarks = string.Empty;
        profile.Notes = string.Empty;
        ResetCounters(out profile.Audit);
    }

    /// <summary>
    /// load the dbarg structure
    /// </summary>
    // Other names the editors use: ResetProfile and odo clear a profile, InitializeProfile with a
    // profile inserts it and returns its id.
    public static void ResetProfile(out ProfileStore2.ProfileData profile) { InitializeProfile(out profile); }
    /// <summary>
    /// Same effect as ResetProfile: both only delegate to the out form of InitializeProfile.
    /// </summary>
    public static void odo(out ProfileStore2.ProfileData profile) { InitializeProfile(out profile); }
    /// <summary>
    /// Shares the name of the defaulting method, but overload resolution picks this one when the
    /// struct is passed without out, and it inserts the profile, returning the stored id or -1.
    /// </summary>
    public static int InitializeProfile(ProfileStore2.ProfileData profile) { return InsertProfile(profile); }

    /// <summary>
    /// Returns the InitializeProfile defaults, with Id still -1, when no row matches, so callers
    /// can test Id == -1 to tell a missing profile from a loaded one.
    /// </summary>
    public static ProfileStore2.ProfileData LoadProfile(int id)
    {
        DbConnection cn = ConnectionPool.BorrowConnection();
        DbDataReader dr = ExecuteReader3(DataAccess.BuildPagingClause(StringTable.nmb(-1734053909), id), cn);
        ProfileStore2.ProfileData profile;
        // Defaults are set before reading so that every field has a value even when Read finds no
        // row.
        InitializeProfile(out profile);
        try
        {
            // Only the first row is read; any further rows the query returns are ignored.
            if (dr.Read())
            {
                //field by field load

                //identifiers
                profile.Id = GetInt(dr, StringTable.nmb(-1733906918));
                profile.OwnerId = GetInt(dr, StringTable.nmb(-1734017030));
                //user info
                profile.Code = dr[StringTable.nmb(-1733833407)].ToString();
                profile.Title = dr[StringTable.nmb(-1733329264)].ToString();
                profile.Address = dr[StringTable.nmb(-1733906839)].ToString();
                profile.City = dr[StringTable.nmb(-1733928037)].ToString();
                profile.Region = dr[StringTable.nmb(-1733927988)].ToString();
                profile.PostalCode = dr[StringTable.nmb(-1733928131)].ToString();
                profile.Phone = dr[StringTable.nmb(-1733928083)].ToString();
                profile.Fax = dr[StringTable.nmb(-1733928112)].ToString();
                profile.Mobile = dr[StringTable.nmb(-1734060597)].ToString();
                profile.TaxCode = dr[StringTable.nmb(-1734060927)].ToString();
                profile.Zone = dr[StringTable.nmb(-1734060708)].ToString();
                // Age goes through GetNullableInt so a null column stays null instead of becoming
                // a number.
                profile.Age = GetNullableInt(dr, StringTable.nmb(-1733824535));
                profile.Gender = dr[StringTable.nmb(-1733824328)].ToString();
                profile.Email = dr[StringTable.nmb(-1734058051)].ToString();
                profile.Status = dr[StringTable.nmb(-1734065183)].ToString();
                profile.Remarks = dr[StringTable.nmb(-1733912303)].ToString();
                profile.Notes = dr[StringTable.nmb(-1733886080)].ToString();
                //database connections
                profile.Audit.gtj = GetLong(dr, StringTable.nmb(-1733971328));
                profile.Audit.gtk = dr[StringTable.nmb(-1734280595)].ToString();
                profile.Audit.gtl = GetLong(dr, StringTable.nmb(-1734280579));
                profile.Audit.gtm = dr[StringTable.nmb(-1734280638)].ToString();
                profile.Audit.gtn = GetLong(dr, StringTable.nmb(-1734280622));
            }
            return profile;
        }
        finally
        {
            // Runs whether the field reads succeed or throw, handing both the reader and its
            // connection to CloseReader.
            CloseReader(cn, dr);
        }
    }

    ///<summary>
    ///Purpose:		Save a user profile record
    ///Outputs:		an integer where greater than 0 is success
    ///</summary>
    public static int InsertProfile(ProfileStore2.ProfileData profile)
    {
        // Trimming first keeps every text value within the lengths TrimProfile sets before it is
        // placed into SQL.
        profile = TrimProfile(profile);
        // The key passed to NextId is the same StringTable entry that LoadProfile uses as its
        // table argument.
        if (profile.Id == -1)
        {
            profile.Id = IdSequence.GetInstance().NextId(StringTable.nmb(-1734053909));
        }
        // The template is two StringTable pieces joined by a newline, and string.Format fills its
        // placeholders by position.
        string sqlCommand = StringTable.nmb(-1733329178) + Environment.NewLine
            + StringTable.nmb(-1733330442);
        // Arguments by index: 0 is the Id, 1 is GetRowLimit(), 2 to 18 are the seventeen profile
        // values from Code to Notes, 19 is Clock.gxc(), 20 is GetSortColumn() and 21 is a literal
        // 0, so reordering them changes which column gets which value.
        string sqlQuery = string.Format(sqlCommand
            , profile.Id, GetRowLimit()
            , SanitizeInput(profile.Code), QuoteOrNull(profile.Title), SanitizeInput(profile.Address), QuoteOrNull(profile.City), QuoteOrNull(profile.Region)
            , QuoteOrNull(profile.PostalCode), QuoteOrNull(profile.Phone), QuoteOrNull(profile.Fax), QuoteOrNull(profile.Mobile)
            , QuoteOrNull(profile.TaxCode), QuoteOrNull(profile.Zone), ToDbValue(profile.Age), QuoteOrNull(profile.Gender), QuoteOrNull(profile.Email)
            , SanitizeInput(profile.Status), QuoteOrNull(profile.Remarks), QuoteOrNull(profile.Notes), Clock.gxc()
            , GetSortColumn(), 0);
        // Succeeds only when exactly one row is affected. Because the struct was passed by value,
        // the returned id is the only way the caller learns an id assigned above.
        if (ExecuteNonQuery4(sqlQuery) == 1)
        {
            return profile.Id;
        }
        return -1;
    }

    ///<summary>
    ///Purpose:		Update a user profile record
    ///Outputs:		true is success
    ///</summary>
    public static bool UpdateProfile(ProfileStore2.ProfileData profile)
    {
        // Same trimming as InsertProfile, so both statements receive values cut to the same
        // lengths.
        profile = TrimProfile(profile);
        string sqlCommand = StringTable.nmb(-1733330602);
        // Index order here is the seventeen profile values at 0 to 16, Clock.gxc() at 17,
        // GetSortColumn() at 18, Audit.gtn at 19 and the Id last at 20.
        string sqlQuery = string.Format(sqlCommand, SanitizeInput(profile.Code), QuoteOrNull(profile.Title),
            SanitizeInput(profile.Address), QuoteOrNull(profile.City), QuoteOrNull(profile.Region), QuoteOrNull(profile.PostalCode), QuoteOrNull(profile.Phone),
            QuoteOrNull(profile.Fax), QuoteOrNull(profile.Mobile), QuoteOrNull(profile.TaxCode), QuoteOrNull(profile.Zone), ToDbValue(profile.Age), QuoteOrNull(profile.Gender),
            QuoteOrNull(profile.Email), SanitizeInput(profile.Status), QuoteOrNull(profile.Remarks), QuoteOrNull(profile.Notes),
            Clock.gxc(), GetSortColumn(), profile.Audit.gtn, profile.Id);
        // Any affected-row count of zero or more is reported as true; only -1 gives false.
        return (ExecuteNonQuery4(sqlQuery) >= 0);
    }

    ///<summary>
    ///Purpose:		delete user and related records
    ///Outputs:		true is success
    ///</summary>
    public static bool DeleteProfile(int id)
    {
        // The finally block commits or rolls back on this flag, so it is set only after both
        // statements have returned something other than -1.
        bool deleted = false;
        // An open connection is needed because BeginTransaction is called on it at once.
        DbConnection cn = ConnectionPool.BorrowOpenConnection();
        DbTransaction dt = null;
        try
        {
            dt = cn.BeginTransaction();

            // Both deletes use the same id and run in this order within one transaction; an early
            // return leaves deleted false, so the finally rolls back the first delete as well.
            string sqlCommand = string.Format(StringTable.nmb(-1733329921), id);
            if (ExecuteNonQuery5(sqlCommand, cn, dt) == -1)
            {
                return false;
            }
            sqlCommand = string.Format(StringTable.nmb(-1733330122), id);

            if (ExecuteNonQuery5(sqlCommand, cn, dt) == -1)
            {
                return false;
            }

            deleted = true;
        }
        finally
        {
            //if any errors in any of the try - rollback
            try
            {
                // dt is still null when BeginTransaction itself threw, and then there is nothing
                // to commit or roll back.
                if (dt != null)
                {
                    if (deleted)
                    { dt.Commit(); }
                    else
                    { dt.Rollback(); }
                }
            }
            finally
            {
                // The nested finally hands the connection back to the pool even when Commit or
                // Rollback throws.
                ConnectionPool.ReturnConnection(cn);
            }
        }
        return deleted;
    }

    /// <summary>
    /// Purpose:		clean a temp version of arg
    /// </summary>
    public static ProfileStore2.ProfileData TrimProfile(ProfileStore2.ProfileData profile)
    {
        // Each number is the length passed to SanitizeTruncate for that field; Code and Status are
        // not trimmed here, and Title gets a length of 1.
        profile.Title = SanitizeTruncate(profile.Title, 1);
        profile.Address = SanitizeTruncate(profile.Address, 70);
        profile.City = SanitizeTruncate(profile.City, 50);
        profile.Region = SanitizeTruncate(profile.Region, 50);
        profile.PostalCode = SanitizeTruncate(profile.PostalCode, 20);
        profile.Phone = SanitizeTruncate(profile.Phone, 10);
        profile.Fax = SanitizeTruncate(profile.Fax, 20);
        profile.Mobile = SanitizeTruncate(profile.Mobile, 20);
        profile.TaxCode = SanitizeTruncate(profile.TaxCode, 10);
        profile.Zone = SanitizeTruncate(profile.Zone, 10);
        profile.Gender = SanitizeTruncate(profile.Gender, 10);
        profile.Email = SanitizeTruncate(profile.Email, 30);
        profile.Remarks = SanitizeTruncate(profile.Remarks, 200);
        profile.Notes = SanitizeTruncate(profile.Notes, 200);
        return profile;
    }
    ///<summary>
    ///Purpose:		look up the id for an owner, optionally restricted to a record
    ///Outputs:		the id found, or -1
    ///</summary>
    public static int RecordOutcome(DataAccess.EditMode mode, int id, string ownerName)
    {
        // The owner filter comes first and the order clause next; in EditMode.D an id condition is
        // appended after the order clause. GetIntOrDefault yields -1 when nothing is found.
        string sqlCommand = string.Format(StringTable.nmb(-1733330056), SanitizeInput(ownerName));
        sqlCommand += DataAccess.BuildOrderClause(string.Empty);
        if (mode == DataAccess.EditMode.D)
        {
            sqlCommand += string.Format(StringTable.nmb(-1733330287)
                , id);
        }

        return DataAccess.GetIntOrDefault(sqlCommand, -1);
    }

    /// <summary>
    /// Builds the same owner query as RecordOutcome without the id condition, so it returns the
    /// same value as RecordOutcome with any mode other than D.
    /// </summary>
    public static int LogMessage(string ownerName)
    {
        string sqlCommand = string.Format(StringTable.nmb(-1733330056), SanitizeInput(ownerName));
        sqlCommand += DataAccess.BuildOrderClause(string.Empty);

        return DataAccess.GetIntOrDefault(sqlCommand, -1);
    }

    /// <summary>
    ///Purpose:		get the query for the current type
    ///Outputs:		string containing sql
    ///</summary>
    public static string BuildQueryText(int typeId, string name)
    {
        // The name is sanitized and put in place of a marker in the localized template; typeId
        // only decides whether the text is also passed to Logger.nky, and the returned string is
        // the same either way.
        string MainSqlCommand = LocalizedResources.StringResource039();
        MainSqlCommand = MainSqlCommand.Replace(StringTable.nmb(-1733912217), SanitizeInput(name));
        if (typeId > -1)
        {
            Logger.nky(MainSqlCommand);
        }
        return MainSqlCommand;
    }

    /// <summary>
    ///Purpose:		get records filtered by id and search term
    ///Outputs:		string containing sql
    ///</summary>
    public static string BuildFilterClause(int id, string searchTerm)
    {
        // The order clause goes onto the base text before the optional filters, which are then
        // appended after it; an id of -1 or an empty search term leaves that filter out. A null
        // searchTerm is not equal to string.Empty, so it takes the filtering branch.
        string MainSqlCommand = StringTable.nmb(-1733330238);
        MainSqlCommand += DataAccess.BuildOrderClause(string.Empty);
        if (id != -1)
        {
            MainSqlCommand += string.Format(StringTable.nmb(-1733823701), id);
        }
        if (searchTerm != string.Empty)
        {
            MainSqlCommand += string.Format(StringTable.nmb(-1733330429), SanitizeInput(searchTerm));
        }
        return MainSqlCommand;
    }

    /// <summary>
    ///Purpose:		get records for this owner, optionally by search term
    ///Outputs:		string containing sql
    ///</summary>
    public static string BuildLookupQuery(string ownerName, string searchTerm)
    {
        // Same owner fragment as RecordOutcome, but with no order clause, and the search fragment
        // is added only for a non-empty term.
        string MainSqlCommand = string.Format(StringTable.nmb(-1733330056),
            SanitizeInput(ownerName));
        if (searchTerm != string.Empty)
        {
            MainSqlCommand += string.Format(StringTable.nmb(-1733330429), SanitizeInput(searchTerm));
        }
        return MainSqlCommand;
    }

    /// <summary>
    ///Purpose:		get records for a category
    ///Outputs:		string containing sql
    ///</summary>
    public static string BuildOrderClause(int categoryId, bool matchCode)
    {
        // Overloads the inherited BuildOrderClause with different parameters; the string form is
        // reached elsewhere as DataAccess.BuildOrderClause. A categoryId of -1 skips the category
        // condition.
        string MainSqlCommand = StringTable.nmb(-1733330305);
        if (categoryId != -1)
        {
            MainSqlCommand += string.Format(StringTable.nmb(-1733876968), categoryId);
        }
        if (matchCode)
        {
            // Replace runs after the category fragment has been appended, so it rewrites every
            // match in the whole text, not just in the base query.
            MainSqlCommand = MainSqlCommand.Replace(StringTable.nmb(-1733331493), StringTable.nmb(-1733331672));
        }
        return MainSqlCommand;
    }

    /// <summary>
    ///Purpose:		get grouped records for a category
    ///Outputs:		string containing sql
    ///</summary>
    public static string BuildGroupClause(int categoryId, bool matchCode)
    {
        // Builds the text the same way as the method above, with the same category fragment and
        // the same replacement pair, from a different base query.
        string MainSqlCommand = StringTable.nmb(-1733331675);
        if (categoryId != -1)
        {
            MainSqlCommand += string.Format(StringTable.nmb(-1733876968), categoryId);
        }
        if (matchCode)
        {
            MainSqlCommand = MainSqlCommand.Replace(StringTable.nmb(-1733331493), StringTable.nmb(-1733331672));
        }
        return MainSqlCommand;
    }

    /// <summary>
    ///Purpose:		get records for remote search
    ///Outputs:		string containing sql
    /// </summary>
    public static string BuildPagingClause(int categoryId)
    {
        // The trailing fragment is always added last, after the optional category condition,
        // whatever categoryId is.
        string MainSqlCommand = StringTable.nmb(-1733331747);
        if (categoryId != -1)
        {
            MainSqlCommand += string.Format(StringTable.nmb(-1733876968), categoryId);
        }
        MainSqlCommand += StringTable.nmb(-1733331877);
        return MainSqlCommand;
    }
}
