/*
 * Loads, saves, searches and deletes one kind of database row, held in the RecordData struct,
 * using helpers inherited from DataAccess and query texts fetched from StringTable by number.
 * ResetRecord sets defaults and LoadRecord fills them from the first row a reader returns.
 * SaveRecord and UpdateRecord first pass a copy through TrimFields and then format every field
 * into one statement string. FindMatchingRecord and FindIdByKeys each run up to two lookups and
 * return the first id found, or -1. ImportFile ties these together: it splits each line of a text
 * file into fields and adds or updates one record per line. The remaining static members build
 * query fragments, check roles held in the application config, and look records up by user name.
 */
using System;
using System.Linq;

/// <summary>
/// Apart from ComposeLabel and ImportFile, every member is static, so most callers use the class
/// without creating an instance.
/// </summary>
public sealed class RecordRepository16 : DataAccess
{
    /// <summary>
    /// Whether ImportFile adds the lines that match no record or updates the ones that do.
    /// </summary>
    public enum ImportMode
    {
        /// <summary>
        /// ImportFile saves a line as a new record only when FindMatchingRecord returns -1; lines
        /// that match an existing record are skipped.
        /// </summary>
        Add,
        /// <summary>
        /// ImportFile acts only on lines that FindMatchingRecord matches. It loads the stored
        /// record, overwrites the thirteen fields read from the file and keeps every other stored
        /// value.
        /// </summary>
        Update
    }

    public static bool IsReady = true;
    /// <summary>
    /// Starts at -1 and is handed out unchanged by GetLastId.
    /// </summary>
    private static int lastId = -1;

    /// <summary>
    /// The thirteen keys are the same column keys LoadRecord uses for Name, Alias, Level, Area,
    /// Group, Region, Department, Section, Team, Notes, Description, Extra and Memo. That is the
    /// order in which ImportFile reads fields 0 to 12 of each line, so index i names field i.
    /// </summary>
    public static string[] FieldNames =
	{
		StringTable.Get(-1733826336),
		StringTable.Get(-1733968187),
		StringTable.Get(-1734012293),
		StringTable.Get(-1733923366),
		StringTable.Get(-1733923338),
		StringTable.Get(-1734206958),
		StringTable.Get(-1734058051),
		StringTable.Get(-1734057998),
		StringTable.Get(-1734012696),
		StringTable.Get(-1734058192),
		StringTable.Get(-1733942955),
		StringTable.Get(-1733912303),
		StringTable.Get(-1733886080)
	};

    /// <summary>
    /// Use when passing a structure to a function to be filled.
    /// </summary>
    public static void ResetRecord(out RecordData record)
    {
        // Because record is an out parameter, C# requires every field of the struct to be assigned
        // before the method returns. A field added to RecordData needs its own line here or the
        // method will not compile.
        ResetFlags(out record.Link);

        // An Id of -1 means the record is not yet stored. SaveRecord draws a new id from
        // IdSequence only in that case, and callers of LoadRecord can test for -1 to learn that no
        // row was found.
        record.Id = -1;
        // CreatedAt takes the value of the inherited GetRowLimit, which is also the call
        // SaveRecord writes into placeholder 1 in place of this field.
        record.CreatedAt = GetRowLimit();
        record.Code = string.Empty;
        record.Name = string.Empty;
        record.Alias = string.Empty;
        record.Street = string.Empty;
        record.Town = string.Empty;
        record.County = string.Empty;
        record.Country = string.Empty;
        record.Status = string.Empty;
        record.Owner = string.Empty;
        record.Reference = string.Empty;
        record.Contact = string.Empty;
        record.Email = string.Empty;
        record.Phone = string.Empty;
        // Grade and Kind are the only text fields with a non-empty default, each taken from
        // StringTable. TrimFields later cuts both to one character.
        record.Grade = StringTable.Get(-1733903097);
        record.Level = string.Empty;
        record.Area = string.Empty;
        record.Group = string.Empty;
        record.Region = string.Empty;
        record.Zone = string.Empty;
        record.Branch = string.Empty;
        record.Department = string.Empty;
        record.Section = string.Empty;
        record.Team = string.Empty;
        record.Notes = string.Empty;
        record.Tag = string.Empty;
        record.Marker = string.Empty;
        record.Description = string.Empty;
        record.Remarks = string.Empty;
        record.Priority = string.Empty;
        record.Source = string.Empty;
        record.Origin = string.Empty;
        record.Sequence = -1;
        record.Prefix = string.Empty;
        record.Suffix = string.Empty;
        record.Mode = string.Empty;
        record.Comments = string.Empty;
        record.Kind = StringTable.Get(-1733902992);
        record.Extra = string.Empty;
        record.Memo = string.Empty;
        record.Score = -1;
        record.Rank = -1;

        // Details is filled by the inherited ResetCounters. Of its members, SaveRecord and
        // UpdateRecord write back only ThirdCount.
        ResetCounters(out record.Details);
    }


    /// <summary>
    /// Fills out the structure with the data of the record with the passed in ID.
    /// </summary>
    public static RecordRepository16.RecordData LoadRecord(int id)
    {
        // The query is built by BuildPagingClause from the table key and the id. SaveRecord passes
        // the same key to IdSequence, and ImportFile passes it to TableExists.
        System.Data.Common.DbConnection connection = ConnectionPool.BorrowConnection();
        System.Data.Common.DbDataReader reader = ExecuteReader3(BuildPagingClause(StringTable.Get(-1734053967), id), connection);

        // The defaults are set before reading. If no row matches, the caller gets a record whose
        // Id is -1 and whose text fields are empty, not an exception.
        RecordRepository16.RecordData record; ResetRecord(out record);

        try
        {
            // Only the first row is read, even if the query returns more.
            if (reader.Read())
            {
                // Integer columns go through GetInt, long counters through GetLong, and everything
                // else through the reader indexer and ToString. Tag and Marker are not read and
                // keep their empty defaults.
                record.Id = GetInt(reader, StringTable.Get(-1733824054));
                record.CreatedAt = GetInt(reader, StringTable.Get(-1734017030));
                record.Code = reader[StringTable.Get(-1733833407)].ToString();
                record.Name = reader[StringTable.Get(-1733826336)].ToString();
                record.Alias = reader[StringTable.Get(-1733968187)].ToString();
                record.Street = reader[StringTable.Get(-1733923358)].ToString();
                record.Town = reader[StringTable.Get(-1733509719)].ToString();
                record.County = reader[StringTable.Get(-1733509699)].ToString();
                record.Country = reader[StringTable.Get(-1733509755)].ToString();
                record.Status = reader[StringTable.Get(-1733509661)].ToString();
                record.Owner = reader[StringTable.Get(-1733509683)].ToString();
                record.Reference = reader[StringTable.Get(-1733509845)].ToString();
                record.Contact = reader[StringTable.Get(-1733509839)].ToString();
                record.Email = reader[StringTable.Get(-1733509861)].ToString();
                record.Phone = reader[StringTable.Get(-1733509765)].ToString();
                record.Grade = reader[StringTable.Get(-1733509823)].ToString();
                record.Level = reader[StringTable.Get(-1734012293)].ToString();
                record.Area = reader[StringTable.Get(-1733923366)].ToString();
                record.Group = reader[StringTable.Get(-1733923338)].ToString();
                record.Region = reader[StringTable.Get(-1734206958)].ToString();
                record.Zone = reader[StringTable.Get(-1734012544)].ToString();
                record.Branch = reader[StringTable.Get(-1734013488)].ToString();
                record.Department = reader[StringTable.Get(-1734058051)].ToString();
                record.Section = reader[StringTable.Get(-1734057998)].ToString();
                record.Team = reader[StringTable.Get(-1734012696)].ToString();
                record.Notes = reader[StringTable.Get(-1734058192)].ToString();
                record.Description = reader[StringTable.Get(-1733942955)].ToString();
                record.Remarks = reader[StringTable.Get(-1733943005)].ToString();
                record.Priority = reader[StringTable.Get(-1734014544)].ToString();
                record.Source = reader[StringTable.Get(-1734013823)].ToString();
                record.Origin = reader[StringTable.Get(-1734013752)].ToString();
                record.Sequence = GetInt(reader, StringTable.Get(-1733509983));
                record.Prefix = reader[StringTable.Get(-1733510008)].ToString();
                record.Suffix = reader[StringTable.Get(-1733509991)].ToString();
                record.Mode = reader[StringTable.Get(-1733509908)].ToString();
                record.Comments = reader[StringTable.Get(-1733509902)].ToString();
                record.Kind = reader[StringTable.Get(-1734065183)].ToString();
                record.Extra = reader[StringTable.Get(-1733912303)].ToString();
                record.Memo = reader[StringTable.Get(-1733886080)].ToString();
                record.Score = GetInt(reader, StringTable.Get(-1734214530));
                record.Rank = GetInt(reader, StringTable.Get(-1734213709));

                record.Details.FirstCount = GetLong(reader, StringTable.Get(-1733971328));
                record.Details.FirstText = reader[StringTable.Get(-1734280595)].ToString();
                record.Details.SecondCount = GetLong(reader, StringTable.Get(-1734280579));
                record.Details.SecondText = reader[StringTable.Get(-1734280638)].ToString();
                record.Details.ThirdCount = GetLong(reader, StringTable.Get(-1734280622));
            }
        }
        finally
        {
            // Runs in finally and receives both the borrowed connection and the reader, so it is
            // reached whether the column reads succeed or throw.
            CloseReader(connection, reader);
        }

        return record;
    }


    /// <summary>
    /// Saves the passed in record to the database.
    /// </summary>
    /// <returns>Returns the record ID on success, or -1 on failure.</returns>
    public static int SaveRecord(RecordRepository16.RecordData record)
    {
        // RecordData is a struct passed by value, so trimming and the new Id below change only
        // this copy. The caller learns the new id only from the return value.
        record = TrimFields(record);

        // A record with any Id other than -1 keeps that id and is written with it.
        if (record.Id == -1)
        {
            record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1734053967));
        }


        // build query
        string format = StringTable.Get(-1733509951) + System.Environment.NewLine + StringTable.Get(-1733509390);

        // Code and Priority go through SanitizeInput, and most other text goes through
        // QuoteOrNull. Placeholder 1 receives GetRowLimit(), not record.CreatedAt.
        string query = string.Format
        (format,
            record.Id,
            GetRowLimit(),
            SanitizeInput(record.Code),
            QuoteOrNull(record.Name),
            QuoteOrNull(record.Alias),
            QuoteOrNull(record.Street),
            QuoteOrNull(record.Town),
            QuoteOrNull(record.County),
            QuoteOrNull(record.Country),
            QuoteOrNull(record.Status),
            QuoteOrNull(record.Owner),
            QuoteOrNull(record.Reference),
            QuoteOrNull(record.Contact),
            QuoteOrNull(record.Email),
            QuoteOrNull(record.Phone),
            record.Grade,
            QuoteOrNull(record.Level),
            QuoteOrNull(record.Area),
            QuoteOrNull(record.Group),
            QuoteOrNull(record.Region),
            QuoteOrNull(record.Zone),
            QuoteOrNull(record.Branch),
            QuoteOrNull(record.Department),
            QuoteOrNull(record.Section),
            QuoteOrNull(record.Team),
            QuoteOrNull(record.Notes),
            QuoteOrNull(record.Description),
            QuoteOrNull(record.Remarks),
            SanitizeInput(record.Priority),
            QuoteOrNull(record.Source),
            QuoteOrNull(record.Origin),
            ToDbValue(record.Sequence),
            record.Prefix,
            record.Suffix,
            QuoteOrNull(record.Mode),
            QuoteOrNull(record.Comments),
            record.Kind,
            QuoteOrNull(record.Extra),
            QuoteOrNull(record.Memo),
            Clock.GetTimestamp(),
            GetSortColumn(),
            record.Details.ThirdCount,
            record.Score,
            record.Rank
        );


        // save data
        if (ExecuteNonQuery4(query) == 1)
        {
            // Reached only when ExecuteNonQuery4 reports exactly one affected row. For a new
            // record this is the id just drawn from IdSequence.
            return record.Id;  // success
        }


        // Any other affected count, including 0, returns -1.
        return -1;
    }
  

    /// <summary>
    /// Trim all text and enforce string length of the record data.
    /// </summary>
    public static RecordRepository16.RecordData TrimFields(RecordRepository16.RecordData record)
    {
        // trim text
        record.Name = SanitizeTruncate(record.Name.Trim(), 20);
        // Every text field is trimmed and then passed to SanitizeTruncate with its length limit.
        // For example, "  Smith  " becomes "Smith" before the limit of 20 applies. Calling Trim on
        // a null field throws, so every text field must be non-null. ResetRecord ensures that, but
        // a default(RecordData) does not. Code and Priority are not handled here.
        record.Alias = SanitizeTruncate(record.Alias.Trim(), 20);
        record.Street = SanitizeTruncate(record.Street.Trim(), 30);
        record.Town = SanitizeTruncate(record.Town.Trim(), 30);
        record.County = SanitizeTruncate(record.County.Trim(), 50);
        record.Country = SanitizeTruncate(record.Country.Trim(), 50);
        record.Phone = SanitizeTruncate(record.Phone.Trim(), 20);
        // Grade, Status, Level, Suffix, Mode and Kind are limited to a single character.
        record.Grade = SanitizeTruncate(record.Grade.Trim(), 1);
        record.Status = SanitizeTruncate(record.Status.Trim(), 1);
        record.Owner = SanitizeTruncate(record.Owner.Trim(), 30);
        record.Reference = SanitizeTruncate(record.Reference.Trim(), 30);
        record.Contact = SanitizeTruncate(record.Contact.Trim(), 50);
        record.Email = SanitizeTruncate(record.Email.Trim(), 50);
        record.Level = SanitizeTruncate(record.Level.Trim(), 1);
        record.Area = SanitizeTruncate(record.Area.Trim(), 30);
        record.Group = SanitizeTruncate(record.Group.Trim(), 30);
        record.Region = SanitizeTruncate(record.Region.Trim(), 20);
        record.Zone = SanitizeTruncate(record.Zone.Trim(), 20);
        record.Branch = SanitizeTruncate(record.Branch.Trim(), 20);
        record.Department = SanitizeTruncate(record.Department.Trim(), 30);
        record.Section = SanitizeTruncate(record.Section.Trim(), 30);
        record.Team = SanitizeTruncate(record.Team.Trim(), 30);
        record.Notes = SanitizeTruncate(record.Notes.Trim(), 50);
        record.Tag = SanitizeTruncate(record.Tag.Trim(), 5);
        record.Marker = SanitizeTruncate(record.Marker.Trim(), 10);
        record.Description = SanitizeTruncate(record.Description.Trim(), 50);
        record.Remarks = SanitizeTruncate(record.Remarks.Trim(), 50);
        record.Source = SanitizeTruncate(record.Source.Trim(), 20);
        record.Origin = SanitizeTruncate(record.Origin.Trim(), 50);
        record.Prefix = SanitizeTruncate(record.Prefix.Trim(), 20);
        record.Suffix = SanitizeTruncate(record.Suffix.Trim(), 1);
        record.Mode = SanitizeTruncate(record.Mode.Trim(), 1);
        record.Comments = SanitizeTruncate(record.Comments.Trim(), 200);
        record.Kind = SanitizeTruncate(record.Kind.Trim(), 1);
        record.Extra = SanitizeTruncate(record.Extra.Trim(), 200);
        record.Memo = SanitizeTruncate(record.Memo.Trim(), 200);

        // Returns the changed copy. The caller's own struct is untouched unless it assigns the
        // result.
        return record;
    }


    /// <summary>
    /// Saves the passed in record to the database.
    /// </summary>
    /// <returns>Returns true on success, false on failure.</returns>
    public static bool UpdateRecord(RecordRepository16.RecordData record)
    {
        // Runs on a trimmed copy, as SaveRecord does.
        record = TrimFields(record);
        // Uses a single format text. The arguments follow SaveRecord's order without the leading
        // Id and GetRowLimit, so Code is placeholder 0, Rank is 41, and the Id used to select the
        // row is 42.
        string format = StringTable.Get(-1733510659);
        string query = string.Format
        (format,
            SanitizeInput(record.Code),
            QuoteOrNull(record.Name),
            QuoteOrNull(record.Alias),
            QuoteOrNull(record.Street),
            QuoteOrNull(record.Town),
            QuoteOrNull(record.County),
            QuoteOrNull(record.Country),
            QuoteOrNull(record.Status),
            QuoteOrNull(record.Owner),
            QuoteOrNull(record.Reference),
            QuoteOrNull(record.Contact),
            QuoteOrNull(record.Email),
            QuoteOrNull(record.Phone),
            record.Grade,
            QuoteOrNull(record.Level),
            QuoteOrNull(record.Area),
            QuoteOrNull(record.Group),
            QuoteOrNull(record.Region),
            QuoteOrNull(record.Zone),
            QuoteOrNull(record.Branch),
            QuoteOrNull(record.Department),
            QuoteOrNull(record.Section),
            QuoteOrNull(record.Team),
            QuoteOrNull(record.Notes),
            QuoteOrNull(record.Description),
            QuoteOrNull(record.Remarks),
            SanitizeInput(record.Priority),
            QuoteOrNull(record.Source),
            QuoteOrNull(record.Origin),
            ToDbValue(record.Sequence),
            record.Prefix,
            record.Suffix,
            QuoteOrNull(record.Mode),
            QuoteOrNull(record.Comments),
            record.Kind,
            QuoteOrNull(record.Extra),
            QuoteOrNull(record.Memo),
            Clock.GetTimestamp(),
            GetSortColumn(),
            record.Details.ThirdCount,
            record.Score,
            record.Rank,
            record.Id
        );

        // The DataAccess qualifier and the string argument select the inherited one-argument
        // BuildOrderClause, not this class's BuildOrderClause(int, bool).
        query += DataAccess.BuildOrderClause(string.Empty);

        // Any affected count of zero or more gives true. Unlike SaveRecord, this does not require
        // exactly one row.
        return ExecuteNonQuery4(query) >= 0;
    }


    /// <summary>
    /// Trims a copy, then formats a subset of fields, a StringTable key also checked by
    /// CanEditSettings, a timestamp, the sort column, ThirdCount and the Id. It returns true
    /// whenever ExecuteNonQuery4 gives zero or more.
    /// </summary>
    public static bool IsDuplicateRecord(RecordRepository16.RecordData record)
    {
        record = TrimFields(record);
        string format = StringTable.Get(-1733510328);
        string query = string.Format(
             format,
             StringTable.Get(-1733908956),
             QuoteOrNull(record.Name),
             QuoteOrNull(record.Street),
             QuoteOrNull(record.Area),
             QuoteOrNull(record.Group),
             QuoteOrNull(record.Department),
             QuoteOrNull(record.Section),
             QuoteOrNull(record.Notes),
             QuoteOrNull(record.Description),
             QuoteOrNull(record.Remarks),
             Clock.GetTimestamp(),
             GetSortColumn(),
              record.Details.ThirdCount,
             record.Id
         );

        query += DataAccess.BuildOrderClause(string.Empty);

        return ExecuteNonQuery4(query) >= 0;
    }
    /// <summary>
    /// Built like IsDuplicateRecord, but with a wider set of fields and the StringTable key that
    /// ImportFile also assigns to Code. It returns true for any count of zero or more.
    /// </summary>
    public static bool IsDuplicateCode(RecordRepository16.RecordData record)
    {
        record = TrimFields(record);
        string format = StringTable.Get(-1733511793);
        string query = string.Format(
             format,
             StringTable.Get(-1733907622),
             QuoteOrNull(record.Name),
             QuoteOrNull(record.Alias),
             QuoteOrNull(record.Level),
             QuoteOrNull(record.Area),
             QuoteOrNull(record.Group),
             QuoteOrNull(record.Zone),
             QuoteOrNull(record.Branch),
             QuoteOrNull(record.Department),
             QuoteOrNull(record.Section),
             QuoteOrNull(record.Team),
             QuoteOrNull(record.Notes),
             QuoteOrNull(record.Description),
             QuoteOrNull(record.Remarks),
             QuoteOrNull(record.Source),
             QuoteOrNull(record.Origin),
             QuoteOrNull(record.Extra),
             QuoteOrNull(record.Memo),
               Clock.GetTimestamp(),
             GetSortColumn(),
              record.Details.ThirdCount,
              record.Id
         );

        query += DataAccess.BuildOrderClause(string.Empty);

        return ExecuteNonQuery4(query) >= 0;
    }
    /// <summary>
    /// Searches for a record based on the given parameters.
    /// </summary>
    /// <returns>Record ID or -1 if fail.</returns>
    public static int FindMatchingRecord(DataAccess.EditMode mode, int stateId, string area, string group, string key)
    {
        // -1 is the result when neither search finds a row.
        int id = -1;
        string query = string.Empty;

        // First search: perform search using only the key if provided (can be empty string).
        if (key.Trim() != string.Empty)
        {
            // The first search matches on the key alone. key.Trim() throws if key is null, so
            // callers must pass at least an empty string.
            query = string.Format(StringTable.Get(-1733512183), SanitizeInput(key));

            // In WalkIn mode both searches add a filter on stateId. In any other mode stateId is
            // ignored, which is why ImportFile can pass -1.
            if (mode == EditMode.WalkIn)
            {
                query += string.Format(StringTable.Get(-1733511255), stateId);
            }

            query += DataAccess.BuildOrderClause(string.Empty);

            // GetIntOrDefault returns the given -1 when the query yields no value.
            id = GetIntOrDefault(query, -1);

            // A hit from the key-only search returns at once, so the broader second search runs
            // only when the key is blank or finds nothing.
            if (id != -1)
            {
                return id;
            }
        }


        // Second search: Build query and perform search
        query = string.Format(StringTable.Get(-1733511290), SanitizeInput(group));
        // area is compared without trimming, while key is trimmed. An area of "  " therefore still
        // adds its filter. For example, key "", area "" and group "G" produce only the group
        // filter and the order clause.
        if (area != string.Empty)
        {
            query += string.Format(StringTable.Get(-1733511386), SanitizeInput(area));
        }
        // The key filter is applied again here, combined with group and area.
        if (key.Trim() != string.Empty)
        {
            query += string.Format(StringTable.Get(-1733511393), SanitizeInput(key));
        }
        if (mode == EditMode.WalkIn)
        {
            query += string.Format(StringTable.Get(-1733511255), stateId);
        }
        query += DataAccess.BuildOrderClause(string.Empty);

        id = GetIntOrDefault(query, -1);

        return id;
    }

    /// <summary>
    /// Returns true or false based on success of deleting the record.
    /// </summary>
    public static bool DeleteRelatedRecords(int id)
    {
        // Stays false until every delete succeeds. The finally block uses it to choose between
        // commit and rollback, including when an exception leaves the try early.
        bool committed = false;	// this ensures that rollback is called (on misc situations) when function finishes

        // An already open connection is borrowed because BeginTransaction needs one.
        System.Data.Common.DbConnection connection = ConnectionPool.BorrowOpenConnection();
        System.Data.Common.DbTransaction transaction = null;

        try
        {
            transaction = connection.BeginTransaction();

            string query = string.Format(StringTable.Get(-1733511349), id);

            // Twelve statements follow, each formatted with the same id and run inside the one
            // transaction. Only a result of -1 counts as failure, so a statement that affects no
            // rows is accepted. A false return here skips the commit and triggers the rollback.
            if (ExecuteNonQuery5(query, connection, transaction) == -1)
            {
                return false;
            }


            query = string.Format(StringTable.Get(-1733511547), id);

            if (ExecuteNonQuery5(query, connection, transaction) == -1)
            {
                return false;
            }


            query = string.Format(StringTable.Get(-1733511467), id);


            if (ExecuteNonQuery5(query, connection, transaction) == -1)
            {
                return false;
            }



            query = string.Format(StringTable.Get(-1733511553), id);

            if (ExecuteNonQuery5(query, connection, transaction) == -1)
            {
                return false;
            }

            query = string.Format(StringTable.Get(-1733512827), id);

            if (ExecuteNonQuery5(query, connection, transaction) == -1)
            {
                return false;
            }


            query = string.Format(StringTable.Get(-1733512743), id);

            if (ExecuteNonQuery5(query, connection, transaction) == -1)
            {
                return false;
            }

            query = string.Format(StringTable.Get(-1733512863), id);

            if (ExecuteNonQuery5(query, connection, transaction) == -1)
            {
                return false;
            }

            query = string.Format(StringTable.Get(-1733513077), id);

            if (ExecuteNonQuery5(query, connection, transaction) == -1)
            {
                return false;
            }

            query = string.Format(StringTable.Get(-1733513020), id);

            if (ExecuteNonQuery5(query, connection, transaction) == -1)
            {
                return false;
            }

            query = string.Format(StringTable.Get(-1733513197), id);

            if (ExecuteNonQuery5(query, connection, transaction) == -1)
            {
                return false;
            }

            query = string.Format(StringTable.Get(-1733512288), id);

            if (ExecuteNonQuery5(query, connection, transaction) == -1)
            {
                return false;
            }

            query = string.Format(StringTable.Get(-1733512197), id);

            if (ExecuteNonQuery5(query, connection, transaction) == -1)
            {
                return false;
            }


            // Reached only after all twelve statements returned something other than -1.
            committed = true;
        }
        finally
        {

            try
            {
                // transaction is still null if BeginTransaction threw. In that case neither Commit
                // nor Rollback is attempted.
                if (transaction != null)
                {
                    if (committed)
                    {
                        transaction.Commit();
                    }
                    else
                    {
                        transaction.Rollback();  // call rollback
                    }
                }
            }
            finally
            {
                // The inner finally returns the connection to the pool even when Commit or
                // Rollback throws.
                ConnectionPool.ReturnConnection(connection);
            }
        }

        // true only when Commit completed. If Commit throws, the exception propagates instead.
        return committed;
    }



    /// <summary>
    /// GetIntOrDefault falls back to -1 when the query yields no value.
    /// </summary>
    public static int CountPending()
    {
        string query = StringTable.Get(-1733512407);

        return GetIntOrDefault(query, -1);
    }


    /// <summary>
    /// Returns -1 under the same fallback as CountPending.
    /// </summary>
    public static int CountActive()
    {
        string query = StringTable.Get(-1733512432);

        return GetIntOrDefault(query, -1);
    }


    /// <summary>
    /// The name is sanitized and formatted with a fixed StringTable key and the id. The result is
    /// true for any outcome of ExecuteNonQuery4 except -1.
    /// </summary>
    public static bool ExistsWithName(int id, string name)
    {
        string query = string.Format(StringTable.Get(-1733512478),  
            SanitizeInput(name),
            StringTable.Get(-1733908781),
            id);

        return !(ExecuteNonQuery4(query) == -1);
    }


    /// <summary>
    /// Joins the first character of first with up to 14 characters of second, then upper-cases the
    /// result, so the key is at most 15 characters. For example, "smith" and "john" give "SJOHN". A
    /// null argument is not equal to string.Empty and throws when indexed.
    /// </summary>
    public static string BuildKey(string first, string second)
    {
        if (first == string.Empty || second == string.Empty)
        {
            return string.Empty;
        }

        // Math.Min keeps Substring in range when second is shorter than 14 characters.
        return (first[0] + second.Substring(0, Math.Min(14, second.Length))).ToUpper();
    }

    /// <summary>
    /// Loads the whole record and passes Area then Group to JoinWithSeparator, which reverses them.
    /// The label is therefore Group, separator, Area, the same order GetDisplayName reads from its
    /// columns. For an id with no row, both parts are empty and only the separator remains.
    /// </summary>
    public string ComposeLabel(int id)
    {
        RecordRepository16.RecordData record = LoadRecord(id);
        return JoinWithSeparator(record.Area, record.Group);
    }


    public static string JoinWithSeparator(string first, string second)
    {
        // Puts second before first. The separator key is the one GetDisplayName and
        // BuildAndLogReport also use.
        return second + StringTable.Get(-1733903347) + first;
    }

    /// <summary>
    /// Searches for a record based on the given parameters.
    /// </summary>
    /// <returns>Record ID or -1 if fail.</returns>
    public static int FindIdByKeys(string code, string first, string second)
    {
        // -1 is the result when neither search finds a row.
        int id = -1;
        string query = string.Empty;
        // First search: perform search using the code by itself.
        if (code != string.Empty)
        {
            // Uses the same format as FindMatchingRecord's first search, but without the WalkIn
            // filter or the order clause. code is compared untrimmed.
            query = string.Format(StringTable.Get(-1733512183), SanitizeInput(code));

            id = GetIntOrDefault(query, -1);

            if (id != -1)
            {
                return id;
            }
        }


        // Second search: if search didn't match using the code, perform search using the other keys.
        if (id == -1)
        {
            // Searches by first and second together. The result is the id found, or the -1
            // fallback.
            query = string.Format(StringTable.Get(-1733512691), SanitizeInput(first), SanitizeInput(second));
            id = GetIntOrDefault(query, -1);
        }

        return id;
    }

    public static string GetDisplayName(int id)
    {
        // The query is formatted with the id alone.
        string query = string.Format(StringTable.Get(-1733513856), id);

        string name = string.Empty;

        System.Data.Common.DbConnection connection = ConnectionPool.BorrowConnection();
        System.Data.Common.DbDataReader reader = ExecuteReader3( query, connection);

        try
        {
            if (reader.Read())
            {
                // The two column keys are the ones LoadRecord uses for Group and Area, joined with
                // the same separator as JoinWithSeparator.
                name = reader[StringTable.Get(-1733923338)].ToString()
                  + StringTable.Get(-1733903347)
                  + reader[StringTable.Get(-1733923366)].ToString();
            }

            // Returns an empty string when no row matches. Because the return is inside try, the
            // finally still closes the reader.
            return name;
        }
        finally
        {
            CloseReader(connection, reader);
        }
    }


    public bool ImportFile(string path, char separator, ImportMode mode, bool checkTable)
    {
        string[] lines;

        try
        {
            // Any exception while reading the file returns false before any database work is done.
            lines = System.IO.File.ReadAllLines(path);
        }
        catch
        {
            return false;
        }

        if (checkTable)
        {
            // When checkTable is set, TableExists is called with the table key before any line is
            // imported.
            TableExists(StringTable.Get(-1734053967));
        }

        // import records
        string[] fields;
        // existingId and the record are reused across lines. Each line resets the record before it
        // is filled.
        int existingId = -1; RecordRepository16.RecordData imported = default(RecordRepository16.RecordData);
        imported.Code = StringTable.Get(-1733907622);
        imported.Kind = StringTable.Get(-1733902992);

        foreach (string line in lines)
        {
            // Lines are split on the single separator character. Lines with fewer than 13 fields,
            // including blank lines, which split into one empty field, are skipped without error.
            // Fields after index 12 are ignored.
            fields = line.Split(separator);

            if (fields.Length < 13)
            {
                continue;
            }

            // Clears the previous line's values. Code is then set again, because ResetRecord has
            // just emptied it.
            ResetRecord(out imported);
            imported.Code = StringTable.Get(-1733907622);

            // Fields 0 to 12 are taken in the order listed in FieldNames.
            imported.Name = fields[0];
            imported.Alias = fields[1];
            imported.Level = fields[2];
            imported.Area = fields[3];
            imported.Group = fields[4];
            imported.Region = fields[5];

            imported.Department = fields[6];
            imported.Section = fields[7];
            imported.Team = fields[8];
            imported.Notes = fields[9];

            imported.Description = fields[10];
            imported.Extra = fields[11];
            imported.Memo = fields[12];

            // Street is empty after ResetRecord and is not set from the file. The key-only search
            // is therefore skipped, and the match depends on group and area.
            existingId = FindMatchingRecord(EditMode.Standard, -1, imported.Area, imported.Group, imported.Street);

            // A failed save stops the import and returns false. Lines saved before it remain,
            // because no transaction spans the import.
            if (mode == ImportMode.Add && existingId == -1)
            {
                // add record
                if (SaveRecord(imported) != -1)
                {
                    continue;
                }
                return false;
            }

            // The stored record is loaded first so that fields the file does not carry keep their
            // database values. Only the thirteen imported fields are overwritten.
            if (mode == ImportMode.Update && existingId != -1)
            {
                // update record
                RecordRepository16.RecordData existing = LoadRecord(existingId);

                // transfer items read from file to the loaded structure
                existing.Name = imported.Name;
                existing.Alias = imported.Alias;
                existing.Level = imported.Level;
                existing.Area = imported.Area;
                existing.Group = imported.Group;
                existing.Region = imported.Region;
                existing.Department = imported.Department;
                existing.Section = imported.Section;
                existing.Team = imported.Team;
                existing.Notes = imported.Notes;
                existing.Description = imported.Description;
                existing.Extra = imported.Extra;
                existing.Memo = imported.Memo;

                // As with adds, a failed update stops the import, and earlier lines stay changed.
                if (!UpdateRecord(existing))
                {
                    return false;
                }
            }
        }

        // Reached when every line was saved, updated or skipped.
        return true;
    }

    public static RecordRepository16.RecordData LoadByPath(string userName, string password, bool matchCase, out bool isValid)
    {
        // isValid stays false unless a row is found and both checks below pass.
        isValid = false;

        RecordRepository16.RecordData record; ResetRecord(out record);
        record.Id = -1; // initialization

        System.Data.Common.DbConnection connection = ConnectionPool.BorrowConnection();
        // The query is built by FormatPair from the sanitized user name and the password encrypted
        // by CryptoHelper.
        System.Data.Common.DbDataReader reader = ExecuteReader3(FormatPair(SanitizeInput(userName), CryptoHelper.EncryptWithDefaults(password)), connection);
        
        try
        {
            if (reader.Read())
            {
                // LoadRecord is called with the id while this reader is still open. It borrows its
                // own connection for that.
                int id = GetInt(reader, StringTable.Get(-1733824054));
                record = LoadRecord(id);
                
                // The Reference field is decrypted and compared with the plain password passed in.
                string storedPassword = CryptoHelper.DecryptWithDefaults(record.Reference);  // decrypt

                // With matchCase, both the Owner field and the password must match exactly.
                // Otherwise only the name is compared ignoring case under the current culture, and
                // the password comparison stays exact.
                if (matchCase)
                {
                    isValid = record.Owner == userName && storedPassword == password;
                }
                else
                {
                    isValid = record.Owner.Equals(userName, System.StringComparison.CurrentCultureIgnoreCase) && 
                    storedPassword == password; // ignorecase for the name only
                }
            }
                        
            // The record is returned even when isValid is false, so callers must check isValid.
            // When no row is found, the record has its reset defaults and Id -1.
            return record;
        }
        finally
        {
            CloseReader(connection, reader);
        }
    }

    public static RecordRepository16.RecordData LoadByUser(string userName, bool matchCase, out bool isValid)
    {
        isValid = false;
    
        RecordRepository16.RecordData record; ResetRecord(out record);
        record.Id = -1; // initialization

        // An empty name is replaced with the name of the account the process runs under.
        if (userName == string.Empty)
        {
            userName = System.Environment.UserName; // use windows network id to look for user
        }


        System.Data.Common.DbConnection connection = ConnectionPool.BorrowConnection();
        // The query is the one FormatQuotedValue builds from the sanitized name.
        System.Data.Common.DbDataReader reader = ExecuteReader3(FormatQuotedValue(SanitizeInput(userName)), connection);
        
        try
        {
            if (reader.Read())
            {
                int id = GetInt(reader, StringTable.Get(-1733824054));
                record = LoadRecord(id);

                CryptoHelper.DecryptWithDefaults(record.Town);

                if (matchCase)
                {
                    // Only the Owner field is compared here, exactly with matchCase or ignoring
                    // case under the current culture otherwise.
                    isValid = record.Owner == userName;
                }
                else
                {
                    isValid = record.Owner.Equals(userName, System.StringComparison.CurrentCultureIgnoreCase); // ignorecase
                }
            }

            return record;
        }
        finally
        {
            CloseReader(connection, reader);
        }
    }


    public static int GetLastId()
    {
        return lastId;
    }

    /////////////////////////////////////////////////////////////
    #region FUNCTIONS TO CHECK FOR SPECIFIC ROLES
    // USE THESE FUNCTIONS WHENEVER POSSIBLE AS OPPOSED TO HARD CODING THE ROLE NAMES
    // IF THE ROLE NAME CHANGES IN THE FUTURE, THE CODE DOESN'T NEED TO BE CHANGED IN TOO MANY PLACES.
    ////////////////////////////
    public static bool CanOpenMainForm()
    {
        // Each role check looks for one StringTable key in
        // AppConfig.Connections.AppSettings2.Roles.
        return (AppConfig.Connections.AppSettings2.Roles.Contains(StringTable.Get(-1733847146)));
    }


    public static bool CanEditSettings()
    {
        return (AppConfig.Connections.AppSettings2.Roles.Contains(StringTable.Get(-1733908956)));
    }

    public static bool CanDeleteRecords()
    {
        return (AppConfig.Connections.AppSettings2.Roles.Contains(StringTable.Get(-1733907798)));
    }

    public static bool CanExportData()
    {
        return (AppConfig.Connections.AppSettings2.Roles.Contains(StringTable.Get(-1733909036)));
    }

    public static bool CanPrintReports()
    {
        return (AppConfig.Connections.AppSettings2.Roles.Contains(StringTable.Get(-1733908593)));
    }

    public static bool CanManageUsers()
    {
        return (AppConfig.Connections.AppSettings2.Roles.Contains(StringTable.Get(-1733908601)));
    }


    public static bool CanApproveRecords()
    {
        return (AppConfig.Connections.AppSettings2.Roles.Contains(StringTable.Get(-1733924144)));
    }

    public static bool CanViewOrManage()
    {
        // True when either the key checked by CanOpenMainForm or the key checked by CanManageUsers
        // is present.
        return (AppConfig.Connections.AppSettings2.Roles.Contains(StringTable.Get(-1733847146)) || (AppConfig.Connections.AppSettings2.Roles.Contains(StringTable.Get(-1733908601))));
    }
    #endregion
    /////////////////////////////////////////////////////////////


    public static bool ExistsForCode(int id, string code)
    {
        // The code is trimmed, then encrypted by CryptoHelper before it is placed in the query.
        // The result is true for any outcome except -1.
        string query = string.Format(StringTable.Get(-1733513932), CryptoHelper.EncryptWithDefaults(code.Trim()), id);

        return !(ExecuteNonQuery4(query) == -1);
    }


    public static bool ExistsForKeys(string first, string second, string code)
    {
        // Like ExistsForCode, but it also formats the sanitized first and second values.
        string query = string.Format(StringTable.Get(-1733513919), CryptoHelper.EncryptWithDefaults(code.Trim()), SanitizeInput(first), SanitizeInput(second));

        return !(ExecuteNonQuery4(query) == -1);
    }

    public static string BuildAndLogReport(int level, string first, string second)
    {
        // A StringTable placeholder in the localized message is replaced with first, separator and
        // second, trimmed as a whole.
        string message = LocalizedResources.StringResource074();

        message = message.Replace(StringTable.Get(-1733912217), (first + StringTable.Get(-1733903347) + second).Trim());

        // A level of 0 or more writes the message to the log. Any negative level only returns it.
        if (level > -1)
            Logger.Write(message);

        return message;
    }


    public static string BuildFilterClause(int status)
    {
        string clause = StringTable.Get(-1733513988);


        // -1 means no status filter, leaving only the base clause.
        if (status != -1)
        {
            clause += string.Format(StringTable.Get(-1733425365), status);
        }

        return clause;
    }


    /// <summary>
    /// Each -1 argument skips its fragment. For example, status 3 with id -1 gives the base clause
    /// plus the status fragment only. The id fragment key is shared with BuildOrderClause and
    /// BuildLimitClause.
    /// </summary>
    public static string BuildRangeClause(int status, int id)
    {
        string clause = StringTable.Get(-1733513314);

        if (status != -1)
        {
            clause += string.Format(StringTable.Get(-1733425365), status);
        }

        if (id != -1)
        {
            clause += string.Format(StringTable.Get(-1733876968), id);
        }

        return clause;
    }

    public static string BuildOrderClause(int id, bool replace)
    {
        string clause = StringTable.Get(-1733513485);

        if (id != -1)
        {
            clause += string.Format(StringTable.Get(-1733876968), id);
        }

        // The replacement runs after the id fragment has been appended, so it applies to the whole
        // clause, id part included.
        if (replace)
        {
            clause = clause.Replace(StringTable.Get(-1733331493), StringTable.Get(-1733331672));
        }

        return clause;
    }


    public static string BuildLimitClause(int value, int id)
    {

        string clause = StringTable.Get(-1733514830);

        // -1 skips the value fragment, and the id fragment is added only for ids other than -1.
        if (value != -1)
        {
            clause += string.Format(StringTable.Get(-1733823619), value);
        }

        if (id != -1)
        {
            clause += string.Format(StringTable.Get(-1733876968), id);
        }

        return clause;
    }


    /// <summary>
    /// LoadByUser runs the text this returns as its query.
    /// </summary>
    public static string FormatQuotedValue(string value)
    {
        string query = string.Format(StringTable.Get(-1733515024), value);

        return query;
    }

    /// <summary>
    /// LoadByPath runs the text this returns as its query, with first and second in placeholders 0
    /// and 1.
    /// </summary>
    public static string FormatPair(string first, string second)
    {
        string query = string.Format(StringTable.Get(-1733515257), first, second);

        return query;
    }



    public static string GetSelectPrefix()
    {
        string query = StringTable.Get(-1733514360);

        return query;
    }

    public static string GetSelectSuffix()
    {
        string query = StringTable.Get(-1733514495);

        return query;
    }


    /// <summary>
    /// The status fragment here uses a different StringTable key from the one in BuildFilterClause
    /// and BuildRangeClause.
    /// </summary>
    public static string BuildIdFilter(int status)
    {
        string clause = StringTable.Get(-1733514516);

        if (status != -1)
        {
            clause += string.Format(StringTable.Get(-1734228451), status);
        }

        return clause;
    }



    /// <summary>
    /// As a value type, it is copied on every pass and return. That is why TrimFields returns its
    /// result and SaveRecord hands back the new id.
    /// </summary>
    public struct RecordData
    {
        public DataAccess.ConnectionFlags Link;
        public int Id;
        /// <summary>
        /// Filled from a column by LoadRecord. SaveRecord writes GetRowLimit() in its place.
        /// </summary>
        public int CreatedAt;

        public string Code;
        public string Name;
        public string Alias;
        public string Street;
        public string Town;
        public string County;
        public string Country;
        public string Status;
        public string Owner;
        public string Reference;
        public string Contact;
        public string Email;
        public string Phone;
        public string Grade;
        public string Level;

        public string Area;
        public string Group;
        public string Region;
        public string Zone;
        public string Branch;

        public string Department;
        public string Section;
        public string Team;
        public string Notes;
        /// <summary>
        /// Tag and Marker are reset and trimmed, but LoadRecord, SaveRecord and UpdateRecord do not
        /// carry them.
        /// </summary>
        public string Tag;
        public string Marker;

        public string Description;
        public string Remarks;
        public string Priority;
        public string Source;
        public string Origin;

        public int Sequence;
        public string Prefix;
        public string Suffix;
        public string Mode;
        public string Comments;

        public string Kind;
        public string Extra;
        public string Memo;

        public int Score;
        public int Rank;

        public DataAccess.QueryCounters Details;

        // The names the record editor and the access check use for the area.
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string Title { get { return ref Area; } }
        /// <summary>
        /// Like Title, it returns a reference to Area itself, so assigning through Scope changes
        /// Area. [UnscopedRef] is needed because a struct member may not otherwise return a
        /// reference to one of its own fields.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string Scope { get { return ref Area; } }
    }
}
