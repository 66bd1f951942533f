using System;

/// <summary>
/// Every member shown is static. The class derives from DataAccess and uses its nested types
/// ConnectionFlags, QueryCounters and EditMode, but it still reaches every DataAccess member
/// through the qualified name.
/// </summary>
public sealed class RecordRepository18 : DataAccess {
    public static bool IsInitialized = true;

    /// <summary>
    /// These are the two codes that GetGroupTitle recognises; GetGroupTitles produces one entry per
    /// element in this order. The first lookup key also appears as TypeCodes[1] and as the first
    /// format argument of GetRecordCount.
    /// </summary>
    public static readonly string[] GroupCodes = new string[] { StringTable.Get(-1733908956), StringTable.Get(-1734166977) };
    /// <summary>
    /// The three codes handled by GetTypeDescription. Its middle key is the same one that opens
    /// GroupCodes, so one string is both a group code and a type code.
    /// </summary>
    public static readonly string[] TypeCodes = new string[] { StringTable.Get(-1733910366), StringTable.Get(-1733908956), StringTable.Get(-1733908601) };
    /// <summary>
    /// The two codes handled by GetKindTitle. The first one is the value ClearRecord puts in
    /// Region, so a cleared record carries the first kind code.
    /// </summary>
    public static readonly string[] KindCodes = new string[] { StringTable.Get(-1733908007), StringTable.Get(-1733847138) };
    /// <summary>
    /// Holds the indexes 0 to 6, which match the cases in GetLevelTitle one to one. An index added
    /// here without a matching case gets an empty title from GetLevelTitles.
    /// </summary>
    public static readonly int[] LevelIndexes = new int[] { 0, 1, 2, 3, 4, 5, 6 };
    /// <summary>
    /// The three codes handled by GetStatusLabel. The first one is also the Flag value that
    /// BuildDescriptionWithHeader requires before it emits the license, division and fax fragments.
    /// </summary>
    public static readonly string[] StatusCodes = new string[] { StringTable.Get(-1733903097), StringTable.Get(-1733907806), StringTable.Get(-1733908593) };
    /// <summary>
    /// The two codes handled by GetFlagLabel, in the order GetFlagLabels lists them.
    /// </summary>
    public static readonly string[] FlagCodes = new string[] { StringTable.Get(-1733847146), StringTable.Get(-1733906728) };
    /// <summary>
    /// Each of the 14 rows pairs two lookup keys. The left key is used as a reader column name in
    /// LoadRecord. The right key is the Category marker that TryGetSummary tests for that same
    /// field. For example, row one joins the Email column with the marker that makes Email
    /// required, and row three joins the MaxValue column with the marker that makes MaxValue
    /// required. Unlike the code arrays, this array is not readonly.
    /// </summary>
    public static string[,] FieldAliases = new string[,] {
        { StringTable.Get(-1733906448), StringTable.Get(-1733880367) },
        { StringTable.Get(-1733906493), StringTable.Get(-1734167458) },
        { StringTable.Get(-1733937849), StringTable.Get(-1734167465) },
        { StringTable.Get(-1733892332), StringTable.Get(-1734166782) },
        { StringTable.Get(-1733909473), StringTable.Get(-1734166612) },
        { StringTable.Get(-1733973472), StringTable.Get(-1734166545) },
        { StringTable.Get(-1733909412), StringTable.Get(-1734166645) },
        { StringTable.Get(-1733973287), StringTable.Get(-1734166656) },
        { StringTable.Get(-1733909403), StringTable.Get(-1734166619) },
        { StringTable.Get(-1733909429), StringTable.Get(-1734166606) },
        { StringTable.Get(-1733886967), StringTable.Get(-1734166634) },
        { StringTable.Get(-1733886769), StringTable.Get(-1734166631) },
        { StringTable.Get(-1734000441), StringTable.Get(-1734166556) },
        { StringTable.Get(-1734000396), StringTable.Get(-1734166531) }
    };

    /// <summary>
    /// A mutable value type. Every method receives and returns a copy, so changes made inside
    /// TrimRecord or InsertRecord reach the caller only through a return value. ClearRecord assigns
    /// every field, so a field added here must also be set there or the out parameter fails
    /// definite assignment.
    /// </summary>
    public struct RecordData {
        /// <summary>
        /// ClearRecord resets this field through DataAccess.ResetFlags. No load or save path in
        /// this class reads or writes it.
        /// </summary>
        public DataAccess.ConnectionFlags Audit;

        /// <summary>
        /// -1 means "no row yet". InsertRecord and FillInsertParameters draw a new id when they see
        /// it, and DeleteRecord treats it as nothing to delete.
        /// </summary>
        public int Id;
        /// <summary>
        /// ClearRecord fills this field from DataAccess.GetRowLimit and LoadRecord overwrites it
        /// from the row. The insert paths send a fresh GetRowLimit value, not this field.
        /// </summary>
        public int Timestamp;
        /// <summary>
        /// TrimRecord neither trims nor truncates this field; the SQL paths only double its
        /// apostrophes.
        /// </summary>
        public string Reference;
        public string Title;
        public string Prefix;
        public string Suffix;
        /// <summary>
        /// Category is matched by substring against marker lookups in TryFindKey, TryGetSummary and
        /// BuildDescriptionWithHeader, so one value can switch on several field checks at once.
        /// TrimRecord caps it at 50 characters.
        /// </summary>
        public string Category;
        public string Grade;
        public string Status;
        /// <summary>
        /// ClearRecord starts this field at 0. InsertRecord passes it through DataAccess.ToDbValue
        /// rather than formatting it raw.
        /// </summary>
        public int Sequence;
        public string Locale;
        public string Region;
        public string Email;
        /// <summary>
        /// Null means "not given", which is why ClearRecord uses null instead of 0. TryGetSummary
        /// reports a missing MinValue or MaxValue, and BuildDescriptionWithHeader gives up with an
        /// empty string when a required one is null.
        /// </summary>
        public long? MinValue;
        public long? MaxValue;
        /// <summary>
        /// TryGetSummary reports this value only when it is present and zero or less; a null
        /// LimitValue passes.
        /// </summary>
        public long? LimitValue;
        public string Address;
        public string City;
        public string Street;
        public string State;
        public string PostalCode;
        public string Country;
        public string Phone;
        public string Fax;
        public string Website;
        public string Notes;
        public string Contact;
        public string SecondaryContact;
        public string LicenseNumber;
        public string RegistrationCode;
        public string Department;
        public string Position;
        public string Organization;
        public string Division;
        public string Section;
        public string Unit;
        public string Remarks;
        public string Tag;
        public string Alias;
        /// <summary>
        /// Compared for equality with StatusCodes[0] in BuildDescriptionWithHeader. That gates the
        /// license, division and fax fragments. TrimRecord caps it at one character.
        /// </summary>
        public string Flag;
        /// <summary>
        /// ClearRecord sets this to 2. InsertRecord and RecordExists hand it to String.Format as a
        /// plain int, so it lands unquoted in the SQL.
        /// </summary>
        public int Rank;       
        public string Token;
        /// <summary>
        /// Not trimmed by TrimRecord. ClearRecord gives it the same default as Locale and Flag.
        /// </summary>
        public string Version;
        public string Comment;
        public string Signature;
        /// <summary>
        /// LoadRecord reads five counter members into this struct. Both SQL-building paths and both
        /// parameter fillers send only ThirdCount.
        /// </summary>
        public DataAccess.QueryCounters Extension;
        /// <summary>
        /// ClearRecord sets this to -1. It is written to the database as an int on every save path.
        /// </summary>
        public int Priority;
    };



    /// <summary>
    /// Sets every field to its "empty record" value. Because the parameter is out, C# demands that
    /// each field be assigned before return. Most strings become String.Empty, so later Trim and
    /// Contains calls never meet null. A few fields get fixed lookup defaults and the numeric
    /// fields get sentinels such as -1.
    /// </summary>
    public static void ClearRecord(out RecordData record) {
        // Audit and Extension are structs of their own, so they are reset through their own
        // out-parameter helpers rather than assigned field by field.
        DataAccess.ResetFlags(out record.Audit);
        // -1 marks an unsaved record; InsertRecord replaces it with an id from IdSequence.
        record.Id = -1;
        // The default comes from the shared DataAccess value, not from a constant.
        record.Timestamp = DataAccess.GetRowLimit();
        record.Sequence = 0;
        record.Reference = String.Empty;
        record.Title = String.Empty;
        record.Prefix = String.Empty;
        record.Suffix = String.Empty;
        record.Category = String.Empty;
        record.Grade = String.Empty;
        record.Status = String.Empty;
        // Locale, Flag and Version share this default lookup. The same value, compared with
        // Status, makes BuildDescriptionWithHeader strip a substring from its fragments.
        record.Locale = StringTable.Get(-1733902992);
        // Same lookup as KindCodes[0].
        record.Region = StringTable.Get(-1733908007);

        record.Email = String.Empty;
        // The three limits start as null, not zero, so the "missing value" checks in TryGetSummary
        // and BuildDescriptionWithHeader fire for a record that was never loaded.
        record.MinValue = null;
        record.MaxValue = null;
        record.LimitValue = null;
        record.Address = String.Empty;
        record.City = String.Empty;

        record.Street = String.Empty;
        record.State = String.Empty;
        record.PostalCode = String.Empty;
        record.Country = String.Empty;
        record.Phone = String.Empty;
        record.Fax = String.Empty;
        record.Website = String.Empty;
        record.Notes = String.Empty;
        record.Contact = String.Empty;
        record.SecondaryContact = String.Empty;
        record.LicenseNumber = String.Empty;
        record.RegistrationCode = String.Empty;
        record.Department = String.Empty;
        record.Position = String.Empty;
        record.Organization = String.Empty;
        record.Division = String.Empty;
        record.Section = String.Empty;
        record.Unit = String.Empty;
        record.Remarks = String.Empty;
        record.Tag = String.Empty;
        record.Alias = String.Empty;
        // Flag starts equal to Locale's default, not to a FlagCodes entry.
        record.Flag = StringTable.Get(-1733902992);
        // 2 is the starting Rank; LoadRecord replaces it with the stored value when a row is
        // found.
        record.Rank = 2;
        record.Token = String.Empty;
        record.Version = StringTable.Get(-1733902992);
        record.Comment = String.Empty;
        record.Signature = String.Empty;
        // -1 is the starting Priority; it is written out as -1 if nothing sets it.
        record.Priority = -1;
        // Counters get their own reset, so the FirstCount to ThirdCount members are defined before
        // LoadRecord sets them.
        DataAccess.ResetCounters(out record.Extension);
    }
    /// <summary>
    /// Borrows a connection, starts from a cleared record, and runs a paging query for id. Only the
    /// first row is copied in. When no row comes back, the result is the cleared record with Id -1,
    /// which callers can test. Exceptions from the query pass to the caller, but the reader and the
    /// connection are still handed back through CloseReader.
    /// </summary>
    public static RecordData LoadRecord(int id) {
        System.Data.Common.DbConnection connection = ConnectionPool.BorrowConnection();
        System.Data.Common.DbDataReader reader = null;
        RecordData record;
        // Clearing before the try means the returned struct is fully defined even when Read finds
        // nothing.
        ClearRecord(out record);
        try {
            // The table lookup key here is the same one InsertRecord and FillInsertParameters pass
            // to IdSequence.NextId, so loading and id generation name the same source.
            reader = DataAccess.ExecuteReader3(DataAccess.BuildPagingClause(StringTable.Get(-1734166997), id), connection);
            // A single Read, so any further rows from the paging query are ignored.
            if (reader.Read()) {
                // Integer columns go through DataAccess.GetInt. Text columns use the indexer plus
                // ToString, where a DBNull becomes an empty string, so string fields never come
                // back null. A column name missing from the result throws from the indexer.
                record.Id = DataAccess.GetInt(reader, StringTable.Get(-1733876295));
                record.Timestamp = DataAccess.GetInt(reader, StringTable.Get(-1734017030));
                record.Reference = reader[StringTable.Get(-1733833407)].ToString();
                record.Title = reader[StringTable.Get(-1733907962)].ToString();
                record.Prefix = reader[StringTable.Get(-1734000363)].ToString();
                record.Suffix = reader[StringTable.Get(-1734000262)].ToString();
                record.Category = reader[StringTable.Get(-1734000317)].ToString();
                record.Grade = reader[StringTable.Get(-1734000469)].ToString();
                record.Status = reader[StringTable.Get(-1734000462)].ToString();
                record.Sequence = DataAccess.GetInt(reader, StringTable.Get(-1734000484));
                record.Locale = reader[StringTable.Get(-1733882080)].ToString();
                record.Region = reader[StringTable.Get(-1734000410)].ToString();
                record.Email = reader[StringTable.Get(-1733906448)].ToString();
                // GetNullableLong keeps a NULL column distinct from zero, which the null checks in
                // TryGetSummary and BuildDescriptionWithHeader depend on.
                record.MinValue = DataAccess.GetNullableLong(reader, StringTable.Get(-1733906493));
                record.MaxValue = DataAccess.GetNullableLong(reader, StringTable.Get(-1733937849));
                record.LimitValue = DataAccess.GetNullableLong(reader, StringTable.Get(-1733973451));
                record.Address = reader[StringTable.Get(-1733892332)].ToString();
                record.City = reader[StringTable.Get(-1734000579)].ToString();
                record.Street = reader[StringTable.Get(-1734000632)].ToString();
                record.State = reader[StringTable.Get(-1734000609)].ToString();
                record.PostalCode = reader[StringTable.Get(-1734000531)].ToString();
                record.Country = reader[StringTable.Get(-1734000527)].ToString();
                record.Phone = reader[StringTable.Get(-1734000550)].ToString();
                record.Fax = reader[StringTable.Get(-1733999699)].ToString();
                record.Website = reader[StringTable.Get(-1733999733)].ToString();
                record.Notes = reader[StringTable.Get(-1733999717)].ToString();
                record.Contact = reader[StringTable.Get(-1733909473)].ToString();
                record.SecondaryContact = reader[StringTable.Get(-1733886769)].ToString();
                record.LicenseNumber = reader[StringTable.Get(-1733886967)].ToString();
                record.RegistrationCode = reader[StringTable.Get(-1733909412)].ToString();
                record.Department = reader[StringTable.Get(-1733973472)].ToString();
                record.Position = reader[StringTable.Get(-1733973287)].ToString();
                record.Organization = reader[StringTable.Get(-1733909403)].ToString();
                record.Division = reader[StringTable.Get(-1733909429)].ToString();
                record.Section = reader[StringTable.Get(-1734000396)].ToString();
                record.Unit = reader[StringTable.Get(-1734000441)].ToString();
                record.Remarks = reader[StringTable.Get(-1734000427)].ToString();
                record.Tag = reader[StringTable.Get(-1733999642)].ToString();
                record.Alias = reader[StringTable.Get(-1733999669)].ToString();
                record.Flag = reader[StringTable.Get(-1733999652)].ToString();
                record.Rank = DataAccess.GetInt(reader, StringTable.Get(-1733999833));
                record.Token = reader[StringTable.Get(-1733999862)].ToString();
                record.Version = reader[StringTable.Get(-1734065183)].ToString();
                record.Comment = reader[StringTable.Get(-1733912303)].ToString();
                record.Signature = reader[StringTable.Get(-1733886080)].ToString();
                record.Priority = DataAccess.GetInt(reader, StringTable.Get(-1733874991));
                // The five extension columns are read here. Of them, the save paths write back
                // only ThirdCount.
                record.Extension.FirstCount = DataAccess.GetLong(reader, StringTable.Get(-1733971328));
                record.Extension.FirstText = reader[StringTable.Get(-1734280595)].ToString();
                record.Extension.SecondCount = DataAccess.GetLong(reader, StringTable.Get(-1734280579));
                record.Extension.SecondText = reader[StringTable.Get(-1734280638)].ToString();
                record.Extension.ThirdCount = DataAccess.GetLong(reader, StringTable.Get(-1734280622));
            }
        }
        finally {
            // Runs on every exit, including when ExecuteReader3 threw and reader is still null.
            // CloseReader is given both objects so it can hand the connection back to the pool.
            DataAccess.CloseReader(connection, reader);
        }
        return record;

    }

    /// <summary>
    /// Returns a copy of record with each listed string trimmed and capped by
    /// DataAccess.SanitizeTruncate. Email is also lower-cased. Most caps equal the sizes
    /// CreateInsertCommand declares for the same columns. For example, a Category of "  abc  "
    /// becomes "abc" under a 50-character limit. Reference, Version and all numeric fields pass
    /// through unchanged. Every trimmed field must be non-null, since Trim is called on it
    /// directly.
    /// </summary>
    public static RecordData TrimRecord(RecordData record) {
        // A limit of 1 keeps single-character code fields (Title, Prefix, Suffix, Grade, Status,
        // Locale, Region, Flag) to one character after trimming.
        record.Title = DataAccess.SanitizeTruncate(record.Title.Trim(), 1);
        record.Prefix = DataAccess.SanitizeTruncate(record.Prefix.Trim(), 1);
        record.Suffix = DataAccess.SanitizeTruncate(record.Suffix.Trim(), 1);
        record.Category = DataAccess.SanitizeTruncate(record.Category.Trim(), 50);
        record.Grade = DataAccess.SanitizeTruncate(record.Grade.Trim(), 1);
        record.Status = DataAccess.SanitizeTruncate(record.Status.Trim(), 1);
        record.Locale = DataAccess.SanitizeTruncate(record.Locale.Trim(), 1);
        record.Region = DataAccess.SanitizeTruncate(record.Region.Trim(), 1);
        // ToLower runs first and uses the current culture, then Trim and the 50-character cap are
        // applied.
        record.Email = DataAccess.SanitizeTruncate(record.Email.ToLower().Trim(), 50);
        record.Address = DataAccess.SanitizeTruncate(record.Address.Trim(), 200);
        record.City = DataAccess.SanitizeTruncate(record.City.Trim(), 50);
        record.Street = DataAccess.SanitizeTruncate(record.Street.Trim(), 100);
        record.State = DataAccess.SanitizeTruncate(record.State.Trim(), 50);
        record.PostalCode = DataAccess.SanitizeTruncate(record.PostalCode.Trim(), 50);
        record.Country = DataAccess.SanitizeTruncate(record.Country.Trim(), 100);
        record.Phone = DataAccess.SanitizeTruncate(record.Phone.Trim(), 50);   
        record.Fax = DataAccess.SanitizeTruncate(record.Fax.Trim(), 50);   
        record.Website = DataAccess.SanitizeTruncate(record.Website.Trim(), 100);  
        record.Notes = DataAccess.SanitizeTruncate(record.Notes.Trim(), 100);  
        record.Contact = DataAccess.SanitizeTruncate(record.Contact.Trim(), 100);  
        record.SecondaryContact = DataAccess.SanitizeTruncate(record.SecondaryContact.Trim(), 100);
        record.LicenseNumber = DataAccess.SanitizeTruncate(record.LicenseNumber.Trim(), 50);   
        record.RegistrationCode = DataAccess.SanitizeTruncate(record.RegistrationCode.Trim(), 50);  
        record.Department = DataAccess.SanitizeTruncate(record.Department.Trim(), 100);  
        record.Position = DataAccess.SanitizeTruncate(record.Position.Trim(), 50);   
        record.Organization = DataAccess.SanitizeTruncate(record.Organization.Trim(), 100);  
        record.Division = DataAccess.SanitizeTruncate(record.Division.Trim(), 50);   
        record.Section = DataAccess.SanitizeTruncate(record.Section.Trim(), 50);   
        record.Unit = DataAccess.SanitizeTruncate(record.Unit.Trim(), 100);  
        record.Remarks = DataAccess.SanitizeTruncate(record.Remarks.Trim(), 100);  
        record.Tag = DataAccess.SanitizeTruncate(record.Tag.Trim(), 70);   
        record.Alias = DataAccess.SanitizeTruncate(record.Alias.Trim(), 70);
        record.Flag = DataAccess.SanitizeTruncate(record.Flag.Trim(), 1);   
        record.Token = DataAccess.SanitizeTruncate(record.Token.Trim(), 70);  
        record.Comment = DataAccess.SanitizeTruncate(record.Comment.Trim(), 200);  
        record.Signature = DataAccess.SanitizeTruncate(record.Signature.Trim(), 200);
        return record;
    }

    /// <summary>
     /// Insert
     /// </summary>
    public static int SaveRecord(RecordData record) {
        // Passes null for both connection and transaction, so ExecuteNonQuery5 decides where the
        // statement runs. The result is InsertRecord's new id, or -1.
        return InsertRecord(record, null, null);
    }

    /// <summary>
    /// Builds one literal SQL statement and runs it. Steps: trim the record, draw an id if it is
    /// -1, fill a two-part template with 49 arguments ({0} to {48}), execute. Text fields are
    /// escaped by EscapeSqlText or formatted by QuoteOrNull, and ints are formatted raw. The
    /// argument order must match the template's placeholders, because positions are fixed: Id is
    /// {0}, the row-limit value {1}, Reference {2}, and Priority {48}.
    /// </summary>
    public static int InsertRecord(RecordData record, System.Data.Common.DbConnection connection, System.Data.Common.DbTransaction transaction) {
        // Reassigns the local copy, so the caller's struct stays untrimmed and keeps its old Id.
        record = TrimRecord(record);

        // Only the -1 sentinel triggers a new id; any other value the caller supplies is inserted
        // as is.
        if (record.Id == -1) {
            record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1734166997));
        }

        // The first template part is shared with CreateInsertCommand; only the second part differs
        // between the literal and the prepared insert.
        string format = StringTable.Get(-1733524546) + System.Environment.NewLine + StringTable.Get(-1733493310);
        string sql;
        // EscapeSqlText doubles each apostrophe, so "O'Neil" becomes "O''Neil"; the template must
        // supply the surrounding quotes for those placeholders. The nullable limits are widened to
        // double? before DataAccess.ToDbValue, so 5 is passed as 5.0 and null stays null. Rank,
        // ThirdCount and Priority are formatted as bare ints.
        sql = String.Format(format, record.Id, DataAccess.GetRowLimit(), EscapeSqlText(record.Reference), EscapeSqlText(record.Title), EscapeSqlText(record.Prefix), EscapeSqlText(record.Suffix), EscapeSqlText(record.Category), DataAccess.QuoteOrNull(record.Grade), EscapeSqlText(record.Status), DataAccess.ToDbValue(record.Sequence), EscapeSqlText(record.Locale), EscapeSqlText(record.Region), DataAccess.QuoteOrNull(record.Email), DataAccess.ToDbValue((double?)record.MinValue), DataAccess.ToDbValue((double?)record.MaxValue), DataAccess.ToDbValue((double?)record.LimitValue), DataAccess.QuoteOrNull(record.Address), DataAccess.QuoteOrNull(record.City), DataAccess.QuoteOrNull(record.Street), DataAccess.QuoteOrNull(record.State), DataAccess.QuoteOrNull(record.PostalCode), DataAccess.QuoteOrNull(record.Country), DataAccess.QuoteOrNull(record.Phone), DataAccess.QuoteOrNull(record.Fax), DataAccess.QuoteOrNull(record.Website), DataAccess.QuoteOrNull(record.Notes), DataAccess.QuoteOrNull(record.Contact), DataAccess.QuoteOrNull(record.SecondaryContact), DataAccess.QuoteOrNull(record.LicenseNumber), DataAccess.QuoteOrNull(record.RegistrationCode), DataAccess.QuoteOrNull(record.Department), DataAccess.QuoteOrNull(record.Position), DataAccess.QuoteOrNull(record.Organization), DataAccess.QuoteOrNull(record.Division), DataAccess.QuoteOrNull(record.Section), DataAccess.QuoteOrNull(record.Unit), DataAccess.QuoteOrNull(record.Remarks), DataAccess.QuoteOrNull(record.Tag), DataAccess.QuoteOrNull(record.Alias), EscapeSqlText(record.Flag), record.Rank, DataAccess.QuoteOrNull(record.Token), EscapeSqlText(record.Version), DataAccess.QuoteOrNull(record.Comment), DataAccess.QuoteOrNull(record.Signature), Clock.GetTicks(), DataAccess.GetSortColumn(), record.Extension.ThirdCount, record.Priority);

        // Only an affected-row count of exactly 1 counts as success; 0 or any other result returns
        // -1.
        if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == 1) {
            return record.Id;
        }
        return -1;
    }

    /// <summary>
    /// Builds a prepared insert with 49 named parameters, then opens the connection and prepares
    /// the command. The connection must not already be open, because DbConnection.Open rejects
    /// that. The caller owns both the command and the now-open connection. FillInsertParameters
    /// looks these parameters up by name, so every name it uses must exist here.
    /// </summary>
    public static System.Data.Common.DbCommand CreateInsertCommand(System.Data.Common.DbConnection connection) {
        string sql = StringTable.Get(-1733524546) + System.Environment.NewLine + StringTable.Get(-1733493547);
        System.Data.Common.DbCommand command = DataAccess.CreateCommand(sql, connection);
        // The third argument is the declared size. Int columns are given 15, and string columns
        // are given lengths that mostly equal TrimRecord's caps. Values longer than a declared
        // string size depend on the provider's handling.
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733876295), System.Data.DbType.Int32, 15)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734017030), System.Data.DbType.Int32, 15)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733833407), System.Data.DbType.String, 1)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733907962), System.Data.DbType.String, 1)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734000363), System.Data.DbType.String, 1)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734000262), System.Data.DbType.String, 1)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734000317), System.Data.DbType.String, 50)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734000469), System.Data.DbType.String, 1)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734000462), System.Data.DbType.String, 1)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734000484), System.Data.DbType.Int32, 15)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733882080), System.Data.DbType.String, 1)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734000410), System.Data.DbType.String, 1)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733906448), System.Data.DbType.String, 50)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733906493), System.Data.DbType.Int32, 15)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733937849), System.Data.DbType.Int32, 15)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733973451), System.Data.DbType.Int32, 15)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733892332), System.Data.DbType.String, 200)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734000579), System.Data.DbType.String, 50)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734000632), System.Data.DbType.String, 100)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734000609), System.Data.DbType.String, 50)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734000531), System.Data.DbType.String, 50)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734000527), System.Data.DbType.String, 100)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734000550), System.Data.DbType.String, 50)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733999699), System.Data.DbType.String, 50)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733999733), System.Data.DbType.String, 50)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733999717), System.Data.DbType.String, 100)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733909473), System.Data.DbType.String, 100)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886769), System.Data.DbType.String, 100)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886967), System.Data.DbType.String, 50)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733909412), System.Data.DbType.String, 50)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733973472), System.Data.DbType.String, 100)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733973287), System.Data.DbType.String, 50)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733909403), System.Data.DbType.String, 100)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733909429), System.Data.DbType.String, 50)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734000396), System.Data.DbType.String, 50)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734000441), System.Data.DbType.String, 100)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734000427), System.Data.DbType.String, 100)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733999642), System.Data.DbType.String, 70)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733999669), System.Data.DbType.String, 70)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733999652), System.Data.DbType.String, 1)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733999833), System.Data.DbType.Int32, 1)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733999862), System.Data.DbType.String, 70)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734065183), System.Data.DbType.String, 1)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733912303), System.Data.DbType.String, 200)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886080), System.Data.DbType.String, 200)); 
        // The insert declares the FirstCount and FirstText columns (as keyed in LoadRecord) where
        // the update command declares SecondCount and SecondText. The other 47 parameters are the
        // same in both, in the same order.
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733971328), System.Data.DbType.Int32, 15)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280595), System.Data.DbType.String, 15)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280622), System.Data.DbType.Int32, 15)); 
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733874991), System.Data.DbType.Int32, 15)); 
        // Prepare needs an open connection, so the open must come first.
        connection.Open();
        command.Prepare();
        return command;
    }

    /// <summary>
    /// Writes one record into a command from CreateInsertCommand. It does not call TrimRecord, so
    /// callers trim first if the values must fit the declared sizes. Most values go through
    /// DataAccess.ToDbValue or ToDbValue2. Locale and Region are assigned raw. The time and sort
    /// values are taken fresh on each call.
    /// </summary>
    public static void FillInsertParameters(RecordData record, System.Data.Common.DbCommand command) {
        // record is a copy, so an id drawn here goes only into the command; the caller's struct
        // still holds -1 and cannot learn the new id from this method.
        if (record.Id == -1) {
            record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1734166997));
        }
        command.Parameters[StringTable.Get(-1733493121)].Value = DataAccess.ToDbValue2(record.Id);
        command.Parameters[StringTable.Get(-1734290698)].Value = DataAccess.ToDbValue2(DataAccess.GetRowLimit());
        command.Parameters[StringTable.Get(-1734290748)].Value = DataAccess.ToDbValue(record.Reference);
        command.Parameters[StringTable.Get(-1734290730)].Value = DataAccess.ToDbValue(record.Title);

        command.Parameters[StringTable.Get(-1733493177)].Value = DataAccess.ToDbValue(record.Prefix);
        command.Parameters[StringTable.Get(-1733493163)].Value = DataAccess.ToDbValue(record.Suffix);
        command.Parameters[StringTable.Get(-1733494349)].Value = DataAccess.ToDbValue(record.Category);
        command.Parameters[StringTable.Get(-1733494376)].Value = DataAccess.ToDbValue(record.Grade);
        command.Parameters[StringTable.Get(-1733494304)].Value = DataAccess.ToDbValue(record.Status);
        command.Parameters[StringTable.Get(-1733494333)].Value = DataAccess.ToDbValue2(record.Sequence);
        // Locale and Region are written without ToDbValue, so the raw string reaches the parameter
        // as is.
        command.Parameters[StringTable.Get(-1733494486)].Value = record.Locale;
        command.Parameters[StringTable.Get(-1733494517)].Value = record.Region;

        command.Parameters[StringTable.Get(-1734340775)].Value = DataAccess.ToDbValue(record.Email);

        // The nullable longs are passed straight to ToDbValue here, unlike InsertRecord, which
        // widens them to double? first.
        command.Parameters[StringTable.Get(-1734340951)].Value = DataAccess.ToDbValue(record.MinValue);
        command.Parameters[StringTable.Get(-1734340935)].Value = DataAccess.ToDbValue(record.MaxValue);
        command.Parameters[StringTable.Get(-1733346076)].Value = DataAccess.ToDbValue(record.LimitValue);
        command.Parameters[StringTable.Get(-1734315697)].Value = DataAccess.ToDbValue(record.Address);

        command.Parameters[StringTable.Get(-1733494498)].Value = DataAccess.ToDbValue(record.City);
        command.Parameters[StringTable.Get(-1733494422)].Value = DataAccess.ToDbValue(record.Street);
        command.Parameters[StringTable.Get(-1733494402)].Value = DataAccess.ToDbValue(record.State);
        command.Parameters[StringTable.Get(-1733494451)].Value = DataAccess.ToDbValue(record.PostalCode);
        command.Parameters[StringTable.Get(-1733494442)].Value = DataAccess.ToDbValue(record.Country);
        command.Parameters[StringTable.Get(-1733494600)].Value = DataAccess.ToDbValue(record.Phone);
        command.Parameters[StringTable.Get(-1733494656)].Value = DataAccess.ToDbValue(record.Fax);
        command.Parameters[StringTable.Get(-1733494545)].Value = DataAccess.ToDbValue(record.Website);
        command.Parameters[StringTable.Get(-1733494532)].Value = DataAccess.ToDbValue(record.Notes);
        command.Parameters[StringTable.Get(-1734329834)].Value = DataAccess.ToDbValue(record.Contact);
        command.Parameters[StringTable.Get(-1734329755)].Value = DataAccess.ToDbValue(record.SecondaryContact);

        command.Parameters[StringTable.Get(-1734330485)].Value = DataAccess.ToDbValue(record.LicenseNumber);
        command.Parameters[StringTable.Get(-1734330466)].Value = DataAccess.ToDbValue(record.RegistrationCode);

        command.Parameters[StringTable.Get(-1733494568)].Value = DataAccess.ToDbValue(record.Department);
        command.Parameters[StringTable.Get(-1733494750)].Value = DataAccess.ToDbValue(record.Position);

        command.Parameters[StringTable.Get(-1734329780)].Value = DataAccess.ToDbValue(record.Organization);

        command.Parameters[StringTable.Get(-1734330398)].Value = DataAccess.ToDbValue(record.Division);

        command.Parameters[StringTable.Get(-1733494774)].Value = DataAccess.ToDbValue(record.Section);
        command.Parameters[StringTable.Get(-1733494758)].Value = DataAccess.ToDbValue(record.Unit);
        command.Parameters[StringTable.Get(-1733494679)].Value = DataAccess.ToDbValue(record.Remarks);
        command.Parameters[StringTable.Get(-1733494666)].Value = DataAccess.ToDbValue(record.Tag);
        command.Parameters[StringTable.Get(-1733494696)].Value = DataAccess.ToDbValue(record.Alias);
        command.Parameters[StringTable.Get(-1733493854)].Value = DataAccess.ToDbValue(record.Flag);
        command.Parameters[StringTable.Get(-1733493878)].Value = DataAccess.ToDbValue2(record.Rank);
        command.Parameters[StringTable.Get(-1733493858)].Value = DataAccess.ToDbValue(record.Token);
        command.Parameters[StringTable.Get(-1734292037)].Value = DataAccess.ToDbValue(record.Version);
        command.Parameters[StringTable.Get(-1734292043)].Value = DataAccess.ToDbValue(record.Comment);
        command.Parameters[StringTable.Get(-1734292072)].Value = DataAccess.ToDbValue(record.Signature);
        // Clock.GetTicks is read at fill time, so each row gets the ticks from when it was filled,
        // not from when the command was created.
        command.Parameters[StringTable.Get(-1734291989)].Value = DataAccess.ToDbValue(Clock.GetTicks());
        command.Parameters[StringTable.Get(-1734291975)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
        command.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue(record.Extension.ThirdCount);
        command.Parameters[StringTable.Get(-1733346104)].Value = DataAccess.ToDbValue2(record.Priority);
        command.Parameters[StringTable.Get(-1733493177)].Value = DataAccess.ToDbValue(record.Prefix);
    }

    /// <summary>
    /// Trims a copy of the record and formats template -1733493785 with 48 arguments. The arguments
    /// are the same field list as InsertRecord without the leading Id and row-limit value, so
    /// Reference is {0}, Priority {46}, and Id comes last as {47}. The statement runs through
    /// ExecuteNonQuery4. The method returns true for any result of zero or more, so a run that
    /// affects no rows still returns true.
    /// </summary>
    public static bool RecordExists(RecordData record) {
        record = TrimRecord(record);

        string format = StringTable.Get(-1733493785);
		string sql = string.Format(format, EscapeSqlText(record.Reference), EscapeSqlText(record.Title), EscapeSqlText(record.Prefix), EscapeSqlText(record.Suffix), EscapeSqlText(record.Category), DataAccess.QuoteOrNull(record.Grade), EscapeSqlText(record.Status), DataAccess.ToDbValue(record.Sequence),  EscapeSqlText(record.Locale), EscapeSqlText(record.Region), DataAccess.QuoteOrNull(record.Email), DataAccess.ToDbValue((double?)record.MinValue), DataAccess.ToDbValue((double?)record.MaxValue), DataAccess.ToDbValue((double?)record.LimitValue), DataAccess.QuoteOrNull(record.Address), DataAccess.QuoteOrNull(record.City), DataAccess.QuoteOrNull(record.Street), DataAccess.QuoteOrNull(record.State), DataAccess.QuoteOrNull(record.PostalCode), DataAccess.QuoteOrNull(record.Country), DataAccess.QuoteOrNull(record.Phone), DataAccess.QuoteOrNull(record.Fax), DataAccess.QuoteOrNull(record.Website), DataAccess.QuoteOrNull(record.Notes), DataAccess.QuoteOrNull(record.Contact), DataAccess.QuoteOrNull(record.SecondaryContact), DataAccess.QuoteOrNull(record.LicenseNumber), DataAccess.QuoteOrNull(record.RegistrationCode), DataAccess.QuoteOrNull(record.Department), DataAccess.QuoteOrNull(record.Position), DataAccess.QuoteOrNull(record.Organization), DataAccess.QuoteOrNull(record.Division), DataAccess.QuoteOrNull(record.Section), DataAccess.QuoteOrNull(record.Unit), DataAccess.QuoteOrNull(record.Remarks), DataAccess.QuoteOrNull(record.Tag), DataAccess.QuoteOrNull(record.Alias), EscapeSqlText(record.Flag), record.Rank, DataAccess.QuoteOrNull(record.Token), EscapeSqlText(record.Version), DataAccess.QuoteOrNull(record.Comment), DataAccess.QuoteOrNull(record.Signature), Clock.GetTicks(), DataAccess.GetSortColumn(), record.Extension.ThirdCount, record.Priority, record.Id);
        // The >= 0 test separates only negative results from the rest; 0 and 1 both give true.
        return DataAccess.ExecuteNonQuery4(sql) >= 0;
    }

    /// <summary>
    /// Same parameter layout as CreateInsertCommand, built over its own single template. It differs
    /// only in the two extension parameters declared in place of FirstCount and FirstText. It also
    /// opens the connection and prepares, so the same rule holds: pass a closed connection and take
    /// ownership of it afterwards.
    /// </summary>
    public static System.Data.Common.DbCommand CreateUpdateCommand(System.Data.Common.DbConnection connection) {
        string sql = StringTable.Get(-1733495603);

        System.Data.Common.DbCommand command = DataAccess.CreateCommand(sql, connection);
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733876295), System.Data.DbType.Int32, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734017030), System.Data.DbType.Int32, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733833407), System.Data.DbType.String, 1));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733907962), System.Data.DbType.String, 1));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734000363), System.Data.DbType.String, 1));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734000262), System.Data.DbType.String, 1));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734000317), System.Data.DbType.String, 50));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734000469), System.Data.DbType.String, 1));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734000462), System.Data.DbType.String, 1));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734000484), System.Data.DbType.Int32, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733882080), System.Data.DbType.String, 1));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734000410), System.Data.DbType.String, 1));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733906448), System.Data.DbType.String, 50));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733906493), System.Data.DbType.Int32, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733937849), System.Data.DbType.Int32, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733973451), System.Data.DbType.Int32, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733892332), System.Data.DbType.String, 200));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734000579), System.Data.DbType.String, 50));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734000632), System.Data.DbType.String, 100));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734000609), System.Data.DbType.String, 50));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734000531), System.Data.DbType.String, 50));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734000527), System.Data.DbType.String, 100));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734000550), System.Data.DbType.String, 50));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733999699), System.Data.DbType.String, 50));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733999733), System.Data.DbType.String, 50));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733999717), System.Data.DbType.String, 100));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733909473), System.Data.DbType.String, 100));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886769), System.Data.DbType.String, 100));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886967), System.Data.DbType.String, 50));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733909412), System.Data.DbType.String, 50));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733973472), System.Data.DbType.String, 100));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733973287), System.Data.DbType.String, 50));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733909403), System.Data.DbType.String, 100));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733909429), System.Data.DbType.String, 50));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734000396), System.Data.DbType.String, 50));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734000441), System.Data.DbType.String, 100));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734000427), System.Data.DbType.String, 100));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733999642), System.Data.DbType.String, 70));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733999669), System.Data.DbType.String, 70));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733999652), System.Data.DbType.String, 1));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733999833), System.Data.DbType.Int32, 1));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733999862), System.Data.DbType.String, 70));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734065183), System.Data.DbType.String, 1));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733912303), System.Data.DbType.String, 200));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886080), System.Data.DbType.String, 200));
        // These two keys are the SecondCount and SecondText columns from LoadRecord, where the
        // insert command declares FirstCount and FirstText.
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280579), System.Data.DbType.Int32, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280638), System.Data.DbType.String, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280622), System.Data.DbType.Int32, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733874991), System.Data.DbType.Int32, 15));
        connection.Open();
        command.Prepare();
        return command;
    }
    /// <summary>
    /// Same as FillInsertParameters, with two differences. It never draws an id, so a record with
    /// Id -1 is sent with -1. The time and sort values go to differently named parameters than in
    /// the insert filler. Values are not trimmed here either.
    /// </summary>
    public static void FillUpdateParameters(RecordData record, System.Data.Common.DbCommand command) {
        command.Parameters[StringTable.Get(-1733493121)].Value = DataAccess.ToDbValue2(record.Id);
        command.Parameters[StringTable.Get(-1734290698)].Value = DataAccess.ToDbValue2(DataAccess.GetRowLimit());
        command.Parameters[StringTable.Get(-1734290748)].Value = DataAccess.ToDbValue(record.Reference);
        command.Parameters[StringTable.Get(-1734290730)].Value = DataAccess.ToDbValue(record.Title);

        command.Parameters[StringTable.Get(-1733493177)].Value = DataAccess.ToDbValue(record.Prefix);
        command.Parameters[StringTable.Get(-1733493163)].Value = DataAccess.ToDbValue(record.Suffix);
        command.Parameters[StringTable.Get(-1733494349)].Value = DataAccess.ToDbValue(record.Category);
        command.Parameters[StringTable.Get(-1733494376)].Value = DataAccess.ToDbValue(record.Grade);
        command.Parameters[StringTable.Get(-1733494304)].Value = DataAccess.ToDbValue(record.Status);
        command.Parameters[StringTable.Get(-1733494333)].Value = DataAccess.ToDbValue2(record.Sequence);
        command.Parameters[StringTable.Get(-1733494486)].Value = record.Locale;
        command.Parameters[StringTable.Get(-1733494517)].Value = record.Region;

        command.Parameters[StringTable.Get(-1734340775)].Value = DataAccess.ToDbValue(record.Email);

        command.Parameters[StringTable.Get(-1734340951)].Value = DataAccess.ToDbValue(record.MinValue);
        command.Parameters[StringTable.Get(-1734340935)].Value = DataAccess.ToDbValue(record.MaxValue);
        command.Parameters[StringTable.Get(-1733346076)].Value = DataAccess.ToDbValue(record.LimitValue);
        command.Parameters[StringTable.Get(-1734315697)].Value = DataAccess.ToDbValue(record.Address);

        command.Parameters[StringTable.Get(-1733494498)].Value = DataAccess.ToDbValue(record.City);
        command.Parameters[StringTable.Get(-1733494422)].Value = DataAccess.ToDbValue(record.Street);
        command.Parameters[StringTable.Get(-1733494402)].Value = DataAccess.ToDbValue(record.State);
        command.Parameters[StringTable.Get(-1733494451)].Value = DataAccess.ToDbValue(record.PostalCode);
        command.Parameters[StringTable.Get(-1733494442)].Value = DataAccess.ToDbValue(record.Country);
        command.Parameters[StringTable.Get(-1733494600)].Value = DataAccess.ToDbValue(record.Phone);
        command.Parameters[StringTable.Get(-1733494656)].Value = DataAccess.ToDbValue(record.Fax);
        command.Parameters[StringTable.Get(-1733494545)].Value = DataAccess.ToDbValue(record.Website);
        command.Parameters[StringTable.Get(-1733494532)].Value = DataAccess.ToDbValue(record.Notes);
        command.Parameters[StringTable.Get(-1734329834)].Value = DataAccess.ToDbValue(record.Contact);
        command.Parameters[StringTable.Get(-1734329755)].Value = DataAccess.ToDbValue(record.SecondaryContact);

        command.Parameters[StringTable.Get(-1734330485)].Value = DataAccess.ToDbValue(record.LicenseNumber);
        command.Parameters[StringTable.Get(-1734330466)].Value = DataAccess.ToDbValue(record.RegistrationCode);

        command.Parameters[StringTable.Get(-1733494568)].Value = DataAccess.ToDbValue(record.Department);
        command.Parameters[StringTable.Get(-1733494750)].Value = DataAccess.ToDbValue(record.Position);

        command.Parameters[StringTable.Get(-1734329780)].Value = DataAccess.ToDbValue(record.Organization);

        command.Parameters[StringTable.Get(-1734330398)].Value = DataAccess.ToDbValue(record.Division);

        command.Parameters[StringTable.Get(-1733494774)].Value = DataAccess.ToDbValue(record.Section);
        command.Parameters[StringTable.Get(-1733494758)].Value = DataAccess.ToDbValue(record.Unit);
        command.Parameters[StringTable.Get(-1733494679)].Value = DataAccess.ToDbValue(record.Remarks);
        command.Parameters[StringTable.Get(-1733494666)].Value = DataAccess.ToDbValue(record.Tag);
        command.Parameters[StringTable.Get(-1733494696)].Value = DataAccess.ToDbValue(record.Alias);
        command.Parameters[StringTable.Get(-1733493854)].Value = DataAccess.ToDbValue(record.Flag);
        command.Parameters[StringTable.Get(-1733493878)].Value = DataAccess.ToDbValue2(record.Rank);
        command.Parameters[StringTable.Get(-1733493858)].Value = DataAccess.ToDbValue(record.Token);
        command.Parameters[StringTable.Get(-1734292037)].Value = DataAccess.ToDbValue(record.Version);
        command.Parameters[StringTable.Get(-1734292043)].Value = DataAccess.ToDbValue(record.Comment);
        command.Parameters[StringTable.Get(-1734292072)].Value = DataAccess.ToDbValue(record.Signature);
        // Ticks are read at fill time, as in the insert filler, but stored under this filler's own
        // parameter name.
        command.Parameters[StringTable.Get(-1734291723)].Value = DataAccess.ToDbValue(Clock.GetTicks());
        command.Parameters[StringTable.Get(-1734291749)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
        command.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue(record.Extension.ThirdCount);
        command.Parameters[StringTable.Get(-1733346104)].Value = DataAccess.ToDbValue2(record.Priority);
    }

    /// <summary>
    /// Doubles every single quote so a value can sit inside a quoted SQL literal; "it's" becomes
    /// "it''s". A null input returns null, and String.Format renders a null argument as an empty
    /// string.
    /// </summary>
    private static string EscapeSqlText(string value) {
        return value == null ? null : value.Replace("'", "''");
    }

    /// <summary>
    /// Formats the template with the escaped name and the id, and runs it through ExecuteNonQuery4.
    /// The result is true unless that call returns exactly -1; any count of zero or more gives
    /// true.
    /// </summary>
    public static bool IsNameAvailable(string name, int id) {
        // A null name passes through EscapeSqlText as null and is formatted as an empty string.
        string sql = String.Format(StringTable.Get(-1733496548), EscapeSqlText(name), id);
        return !(DataAccess.ExecuteNonQuery4(sql) == -1);
    }

    /// <summary>
    /// Builds a query from a base lookup plus optional conditions, then reads one integer, falling
    /// back to -1. Conditions: an empty name or code is skipped, and a level of -1 is skipped.
    /// Example: name "A", code "", level -1, not Edit gives the base, then the name fragment, then
    /// the order clause. A null name or code is not equal to String.Empty, so its fragment is added
    /// with an empty value.
    /// </summary>
    public static int CountMatching(DataAccess.EditMode mode, int id, string name, string code, int level) {
        string sql = StringTable.Get(-1733496662);
        if (name != String.Empty) {
            sql += String.Format(StringTable.Get(-1733496586), EscapeSqlText(name));
        }
        if (code != String.Empty) {
            sql += String.Format(StringTable.Get(-1733496775), EscapeSqlText(code));
        }
        if (level != -1) {
            sql += String.Format(StringTable.Get(-1733496733), level);
        }
        sql += DataAccess.BuildOrderClause(String.Empty);
        // Only EditMode.Edit adds the id fragment, and it is appended after the order clause, so
        // the order of these appends is fixed by the template text.
        if (mode == DataAccess.EditMode.Edit) {
            sql += String.Format(StringTable.Get(-1733496749), id);
        }
        return DataAccess.GetIntOrDefault(sql, -1);
    }

    /// <summary>
    /// Deletes an id's rows through three statements in one transaction. An id of -1 returns true
    /// without touching the database. If any statement reports -1, the method returns false, and
    /// the finally block rolls back. If all three pass, it commits and returns true. The connection
    /// is handed back even when commit or rollback throws.
    /// </summary>
    public static bool DeleteRecord(int id) {
        if (id == -1) {
            return true;
        }
        bool done = false;
        // An already-open connection is needed here, because BeginTransaction runs on it straight
        // away.
        System.Data.Common.DbConnection connection = ConnectionPool.BorrowOpenConnection();
        System.Data.Common.DbTransaction transaction = null;
        try {
            transaction = connection.BeginTransaction();
            // The first statement takes a table-name lookup plus the id; the other two templates
            // take only the id.
            string sql = String.Format(StringTable.Get(-1733347012), StringTable.Get(-1733908781), id);
            sql += DataAccess.BuildOrderClause(String.Empty);
            // The early return still passes through the finally block, where done is false, so the
            // earlier statements are rolled back.
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) {
                return false;
            }
            sql = String.Format(StringTable.Get(-1733495932), id);
            sql += DataAccess.BuildOrderClause(String.Empty);
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) {
                return false;
            }
            sql = String.Format(StringTable.Get(-1733495938), id);
            sql += DataAccess.BuildOrderClause(String.Empty);
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) {
                return false;
            }
            // Set only after all three statements pass; the finally block reads this flag to
            // choose between commit and rollback.
            done = true;
        }
        finally {
            // The inner try/finally makes sure ReturnConnection runs even when Commit or Rollback
            // throws. If BeginTransaction itself threw, transaction is null and only the
            // connection is handed back.
            try {
                if (transaction != null) {
                    if (done) {
                        transaction.Commit();
                    }
                    else {
                        transaction.Rollback();
                    }
                }
            }
            finally {
                ConnectionPool.ReturnConnection(connection);
            }
        }
        return done;
    }

    public static string GetRecordName(int id) {
        // Reads a single string for the id through DataAccess.GetString; a missing row is whatever
        // that helper returns.
        string sql = String.Format(StringTable.Get(-1733496153), id);
        return DataAccess.GetString(sql);
    }

    public static int GetRecordCount(int id) {
        // The first argument is the same lookup that opens GroupCodes, and the id is formatted
        // second.
        string sql = String.Format(StringTable.Get(-1733496280), StringTable.Get(-1733908956), id);

        return DataAccess.GetInt(sql);
    }





    /// <summary>
    /// Runs a query chosen by Category and returns the first row's key and state columns. The SQL
    /// comes from BuildDescriptionWithHeader with a header picked by markers. Without either marker
    /// group, or when that builder returns empty because a required field is missing, the method
    /// returns false without touching the database. Both out values are 0 unless a row is read.
    /// </summary>
    public static bool TryFindKey(RecordData record, out int key, out int state) {
        key = 0;
        state = 0;
        string sql = String.Empty;
        // If Category has markers from both groups, this first group wins, because the next test
        // is an else-if.
        if (record.Category.Contains(StringTable.Get(-1733902872)) || record.Category.Contains(StringTable.Get(-1733905961))) {
            sql = BuildDescriptionWithHeader(record, StringTable.Get(-1733497411));

        }
        else if (record.Category.Contains(StringTable.Get(-1733880680))) {
            sql = BuildDescriptionWithHeader(record, StringTable.Get(-1733497553));
        }
        // An empty string here has two causes: no recognised marker, or BuildDescriptionWithHeader
        // refused the record.
        if (sql == String.Empty) {
            return false;
        }
        System.Data.Common.DbConnection connection = ConnectionPool.BorrowConnection();
        System.Data.Common.DbDataReader reader = null;
        try {
            reader = DataAccess.ExecuteReader3(sql, connection);
            // Only the first row is used; an empty result returns false with key and state still
            // 0.
            if (reader.Read()) {
                key = DataAccess.GetInt(reader, StringTable.Get(-1733497665));
                state = DataAccess.GetInt(reader, StringTable.Get(-1733497725));
                return true;
            }
            return false;
        }
        finally {
            DataAccess.CloseReader(connection, reader);
        }
    }


    /// <param name="value">Giá trị kiểm tra</param>
    /// <param name="source">Nguồn dữ liệu</param>
    /// <returns>True nếu {Giá trị kiểm tra} chứa trong {chuỗi nguồn}</returns>
    public static bool ContainsText(string value, string source) {
        // A null or whitespace-only argument gives false before the search. Otherwise the result
        // is an ordinal, case-sensitive substring test. ContainsText("b", "abc") is true;
        // ContainsText("b", "   ") is false.
        if (value == null || source == null) {
            return false;
        }
        if (value.Trim() == String.Empty || source.Trim() == String.Empty) {
            return false;
        }
        return source.Contains(value);
    }


    /// <summary>
    /// Returns true when the id's record has no missing required field. Otherwise it returns false
    /// and puts one localized line per problem in summary. It first checks that the filter query
    /// finds a row. It then loads the record separately and checks each Category marker against its
    /// field. When no row is found nothing is checked, so summary stays empty and the result is
    /// true.
    /// </summary>
    public static bool TryGetSummary(int id, out string summary) {
            summary = String.Empty;
            System.Data.Common.DbConnection connection = ConnectionPool.BorrowConnection();
            System.Data.Common.DbDataReader reader = null;
            // With id -1, BuildIdFilter adds no id condition, so this checks only the base query.
            string sql = BuildIdFilter(id);
            try {
                reader = DataAccess.ExecuteReader3(sql, connection);
                if (reader.Read()) {
                    // LoadRecord borrows its own connection while this reader is still open, so
                    // two pooled connections are held at once here.
                    RecordData record = LoadRecord(id);
                    // The marker is the value searched for and Category is the source. Fields are
                    // trimmed before the empty test, so a whitespace-only Email counts as missing.
                    // Each problem line has the same shape: a common prefix, an opening piece, the
                    // field's label, a closing piece and a newline.
                    if (ContainsText(StringTable.Get(-1733880367), record.Category)  && record.Email.Trim() == String.Empty) {
                        summary += LocalizedResources.StringResource103() + StringTable.Get(-1733497621) + LocalizedResources.StringResource088() + StringTable.Get(-1733497632) + System.Environment.NewLine;
                    }
                    // Under the MaxValue marker there are up to three checks: a note when the
                    // MinValue marker is absent, then a report for each limit that is null. A
                    // record with only this marker and no limits gets three lines.
                    if (ContainsText(StringTable.Get(-1734167465), record.Category)) {
                        if (!ContainsText(StringTable.Get(-1734167458), record.Category)) {
                            summary += LocalizedResources.StringResource085() + StringTable.Get(-1733904540) + System.Environment.NewLine;
                        }

                        if (record.MinValue == null) {
                            summary += LocalizedResources.StringResource103() + StringTable.Get(-1733497621) + LocalizedResources.StringResource090() + StringTable.Get(-1733497632) + System.Environment.NewLine;
                        }

                        if (record.MaxValue == null) {
                            summary += LocalizedResources.StringResource103() + StringTable.Get(-1733497621) + LocalizedResources.StringResource084() + StringTable.Get(-1733497632) + System.Environment.NewLine;
                        }
                    }

                    if (ContainsText(StringTable.Get(-1734166782), record.Category)  && record.Address.Trim() == String.Empty) {
                        summary += LocalizedResources.StringResource103() + StringTable.Get(-1733497621) + LocalizedResources.StringResource089() + StringTable.Get(-1733497632) + System.Environment.NewLine;
                    }

                    // Only a present limit of zero or less is reported. A LimitValue of 0 produces
                    // a line; null produces none.
                    if (ContainsText(StringTable.Get(-1733497607), record.Category)) {
                        long? limit = record.LimitValue;
                        if (limit != null && limit <= 0) {
                            summary += LocalizedResources.StringResource103() + StringTable.Get(-1733497621) + LocalizedResources.StringResource086() + StringTable.Get(-1733497632) + System.Environment.NewLine;
                        }
                    }
                    // The checks from here to the end all follow one pattern: if Category contains
                    // a field's marker and that field is empty after trimming, one line is added.
                    // They are independent, so several can fire for one record.
                    if (ContainsText(StringTable.Get(-1734166612), record.Category)  && record.Contact.Trim() == string.Empty) {
                        summary += LocalizedResources.StringResource103() + StringTable.Get(-1733497621) + LocalizedResources.StringResource079() + StringTable.Get(-1733497632) + System.Environment.NewLine;
                    }
                    if (ContainsText(StringTable.Get(-1734166619), record.Category)  && record.Organization.Trim() == string.Empty) {
                        summary += LocalizedResources.StringResource103() + StringTable.Get(-1733497621) + LocalizedResources.StringResource105() + StringTable.Get(-1733497632) + System.Environment.NewLine;
                    }
                    if (ContainsText(StringTable.Get(-1734166606), record.Category)  && record.Division.Trim() == string.Empty) {
                        summary += LocalizedResources.StringResource103() + StringTable.Get(-1733497621) + LocalizedResources.StringResource106() + StringTable.Get(-1733497632) + System.Environment.NewLine;
                    }
                    if (ContainsText(StringTable.Get(-1734166645), record.Category)  && record.RegistrationCode.Trim() == string.Empty) {
                        summary += LocalizedResources.StringResource103() + StringTable.Get(-1733497621) + LocalizedResources.StringResource097() + StringTable.Get(-1733497632) + System.Environment.NewLine;
                    }
                    if (ContainsText(StringTable.Get(-1734166656), record.Category)  && record.Position.Trim() == string.Empty) {
                        summary += LocalizedResources.StringResource103() + StringTable.Get(-1733497621) + LocalizedResources.StringResource104() + StringTable.Get(-1733497632) + System.Environment.NewLine;
                    }
                    if (ContainsText(StringTable.Get(-1734166631), record.Category)  && record.SecondaryContact.Trim() == string.Empty) {
                        summary += LocalizedResources.StringResource103() + StringTable.Get(-1733497621) + LocalizedResources.StringResource087() + StringTable.Get(-1733497632) + System.Environment.NewLine;
                    }

                    if (ContainsText(StringTable.Get(-1734166634), record.Category)  && record.LicenseNumber.Trim() == string.Empty) {
                        summary += LocalizedResources.StringResource103() + StringTable.Get(-1733497621) + LocalizedResources.StringResource092() + StringTable.Get(-1733497632) + System.Environment.NewLine;
                    }
                    if (ContainsText(StringTable.Get(-1734166545), record.Category)  && record.Department.Trim() == string.Empty) {
                        summary += LocalizedResources.StringResource103() + StringTable.Get(-1733497621) + LocalizedResources.StringResource100() + StringTable.Get(-1733497632) + System.Environment.NewLine;
                    }
                    if (ContainsText(StringTable.Get(-1734166556), record.Category)  && record.Unit.Trim() == string.Empty) {
                        summary += LocalizedResources.StringResource103() + StringTable.Get(-1733497621) + LocalizedResources.StringResource083() + StringTable.Get(-1733497632) + System.Environment.NewLine;
                    }
                    if (ContainsText(StringTable.Get(-1734166531), record.Category)  && record.Section.Trim() == string.Empty) {
                        summary += LocalizedResources.StringResource103() + StringTable.Get(-1733497621) + LocalizedResources.StringResource099() + StringTable.Get(-1733497632) + System.Environment.NewLine;
                    }
                    // The markers for Street through Notes are not among the rows of FieldAliases,
                    // which covers only the first group of fields.
                    if (ContainsText(StringTable.Get(-1734166745), record.Category)  && record.Street.Trim() == string.Empty) {
                        summary += LocalizedResources.StringResource103() + StringTable.Get(-1733497621) + LocalizedResources.StringResource109() + StringTable.Get(-1733497632) + System.Environment.NewLine;
                    }
                    if (ContainsText(StringTable.Get(-1734166724), record.Category)  && record.State.Trim() == string.Empty) {
                        summary += LocalizedResources.StringResource103() + StringTable.Get(-1733497621) + LocalizedResources.StringResource108() + StringTable.Get(-1733497632) + System.Environment.NewLine;
                    }

                    if (ContainsText(StringTable.Get(-1734166731), record.Category)  && record.PostalCode.Trim() == string.Empty) {
                        summary += LocalizedResources.StringResource103() + StringTable.Get(-1733497621) + LocalizedResources.StringResource110() + StringTable.Get(-1733497632) + System.Environment.NewLine;
                    }
                    if (ContainsText(StringTable.Get(-1734166582), record.Category)  && record.Country.Trim() == string.Empty) {
                        summary += LocalizedResources.StringResource103() + StringTable.Get(-1733497621) + LocalizedResources.StringResource114() + StringTable.Get(-1733497632) + System.Environment.NewLine;
                    }
                    if (ContainsText(StringTable.Get(-1734166589), record.Category)  && record.Phone.Trim() == string.Empty) {
                        summary += LocalizedResources.StringResource103() + StringTable.Get(-1733497621) + LocalizedResources.StringResource112() + StringTable.Get(-1733497632) + System.Environment.NewLine;
                    }
                    if (ContainsText(StringTable.Get(-1734166568), record.Category)  && record.Fax.Trim() == string.Empty) {
                        summary += LocalizedResources.StringResource103() + StringTable.Get(-1733497621) + LocalizedResources.StringResource113() + StringTable.Get(-1733497632) + System.Environment.NewLine;
                    }

                    if (ContainsText(StringTable.Get(-1734166575), record.Category)  && record.Website.Trim() == string.Empty) {
                        summary += LocalizedResources.StringResource103() + StringTable.Get(-1733497621) + LocalizedResources.StringResource111() + StringTable.Get(-1733497632) + System.Environment.NewLine;
                    }
                    if (ContainsText(StringTable.Get(-1734166738), record.Category)  && record.Notes.Trim() == string.Empty) {
                        summary += LocalizedResources.StringResource103() + StringTable.Get(-1733497621) + LocalizedResources.StringResource115() + StringTable.Get(-1733497632) + System.Environment.NewLine;
                    }                              
                }
                // True exactly when no line was added, which includes the no-row case above.
                return summary == String.Empty;
            }
            finally {
                // The filter query's reader is closed and its connection handed back here.
                // LoadRecord has already handed back its own.
                DataAccess.CloseReader(connection, reader);
            }
        }

    /// <summary>
    /// Exact ordinal matching against the two GroupCodes values. Any other code, including null,
    /// returns an empty string.
    /// </summary>
    public static string GetGroupTitle(string code) {
        string value;
        if ((value = code) != null) {
            if (value == StringTable.Get(-1733908956)) {
                return LocalizedResources.StringResource096();
            }
            if (value == StringTable.Get(-1734166977)) {
                return LocalizedResources.StringResource095();
            }
        }       
        return string.Empty;
    }

    /// <summary>
    /// Builds "code, separator, title" for each GroupCodes entry, so two codes give a two-element
    /// array. The same separator lookup is used by every *Titles and *Labels builder, and by
    /// BuildDescriptionWithHeader's replacements.
    /// </summary>
    public static string[] GetGroupTitles() {
        string[] titles = new string[GroupCodes.Length];
        for (int index = 0; index < titles.Length; index++) {
            titles[index] = GroupCodes[index] + StringTable.Get(-1733939609) + GetGroupTitle(GroupCodes[index]);
        }
        return titles;
    }


    /// <summary>
    /// Maps the two KindCodes values to localized titles; any other code, or null, gives an empty
    /// string.
    /// </summary>
    public static string GetKindTitle(string code) {
        string value;
        if ((value = code) != null) {
            if (value == StringTable.Get(-1733908007)) {
                return LocalizedResources.StringResource078();
            }
            if (value == StringTable.Get(-1733847138)) {
                return LocalizedResources.StringResource077();
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// One "code, separator, title" entry per KindCodes element, in array order.
    /// </summary>
    public static string[] GetKindTitles() {
        string[] titles = new string[KindCodes.Length];
        for (int index = 0; index < titles.Length; index++) {
            titles[index] = KindCodes[index] + StringTable.Get(-1733939609) + GetKindTitle(KindCodes[index]);
        }
        return titles;
    }

    /// <summary>
    /// Cases 0 to 6 match LevelIndexes. Any other int, such as -1 or 7, falls through to an empty
    /// string.
    /// </summary>
    public static string GetLevelTitle(int level) {
        switch (level) {
            case 0: {
                    return LocalizedResources.StringResource121();
                }
            case 1: {
                    return LocalizedResources.StringResource116();
                }
            case 2: {
                    return LocalizedResources.StringResource117();
                }
            case 3: {
                    return LocalizedResources.StringResource118();
                }
            case 4: {
                    return LocalizedResources.StringResource119();
                }
            case 5: {
                    return LocalizedResources.StringResource120();
                }
            case 6: {
                    return LocalizedResources.StringResource122();
                }
        }
        return string.Empty;




    }

    /// <summary>
    /// The int index is concatenated as text, so level 3 yields "3" followed by the separator and
    /// its title.
    /// </summary>
    public static string[] GetLevelTitles() {
        string[] titles = new string[LevelIndexes.Length];
        for (int index = 0; index < titles.Length; index++) {
            titles[index] = LevelIndexes[index] + StringTable.Get(-1733939609) + GetLevelTitle(LevelIndexes[index]);
        }
        return titles;
    }


    /// <summary>
    /// Maps the three StatusCodes values to localized labels; unmatched or null codes give an empty
    /// string.
    /// </summary>
    public static string GetStatusLabel(string code) {

        string value;
        if ((value = code) != null) {
            if (value == StringTable.Get(-1733903097)) {
                return LocalizedResources.StringResource082();
            }
            if (value ==StringTable.Get(-1733907806)) {
                return LocalizedResources.StringResource080();
            }
            if (value == StringTable.Get(-1733908593)) {
                return LocalizedResources.StringResource081();
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// One "code, separator, label" entry per StatusCodes element.
    /// </summary>
    public static string[] GetStatusLabels() {
        string[] labels = new string[StatusCodes.Length];
        for (int index = 0; index < labels.Length; index++) {
            labels[index] = StatusCodes[index] + StringTable.Get(-1733939609) + GetStatusLabel(StatusCodes[index]);
        }
        return labels;
    }

    /// <summary>
    /// Unlike the group, kind and status lookups, these descriptions come from StringTable, not
    /// LocalizedResources, so they do not follow the localized resource set.
    /// </summary>
    public static string GetTypeDescription(string code) {
        string value;
        if ((value = code) != null) {
            if (value == StringTable.Get(-1733910366)) {
                return StringTable.Get(-1733497610);
            }
            if (value == StringTable.Get(-1733908956)) {
                return StringTable.Get(-1733497664);
            }
            if (value == StringTable.Get(-1733908601)) {
                return StringTable.Get(-1733497636);
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// One "code, separator, description" entry per TypeCodes element.
    /// </summary>
    public static string[] GetTypeDescriptions() {
        string[] descriptions = new string[TypeCodes.Length];
        for (int index = 0; index < descriptions.Length; index++) {
            descriptions[index] = TypeCodes[index] + StringTable.Get(-1733939609) + GetTypeDescription(TypeCodes[index]);
        }
        return descriptions;
    }


    /// <summary>
    /// Maps the two FlagCodes values to StringTable text; anything else gives an empty string.
    /// </summary>
    public static string GetFlagLabel(string code) {
        string value;
        if ((value = code) != null) {
            if (value == StringTable.Get(-1733847146)) {
                return StringTable.Get(-1733497812);
            }
            if (value == StringTable.Get(-1733906728)) {
                return StringTable.Get(-1734167037);
            }
        }
        return string.Empty;
    }




    /// <summary>
    /// One "code, separator, label" entry per FlagCodes element.
    /// </summary>
    public static string[] GetFlagLabels() {
        string[] labels = new string[FlagCodes.Length];
        for (int index = 0; index < labels.Length; index++) {
            labels[index] = FlagCodes[index] + StringTable.Get(-1733939609) + GetFlagLabel(FlagCodes[index]);
        }
        return labels;
    }



    /// <summary>
    /// Returns the base filter, with the id fragment appended when id is not -1. For example, id 7
    /// gives the base plus the fragment formatted with 7, and -1 gives the base alone.
    /// TryGetSummary runs this text as its existence query.
    /// </summary>
    public static string BuildIdFilter(int id) {
        string sql = StringTable.Get(-1733497798);
        if (id != -1) {
            sql += string.Format(StringTable.Get(-1733497049), id);
        }
        return sql;
    }
    /// <summary>
    /// Same pattern as BuildIdFilter and the same id fragment, but over a different base lookup.
    /// </summary>
    public static string BuildIdCondition(int id) {
        string sql = StringTable.Get(-1733496982);
        if (id != -1) {
            sql += string.Format(StringTable.Get(-1733497049), id);
        }
        return sql;
    }


    /// <summary>
    /// Builds two independent parts, each with an optional id fragment, and combines them by the
    /// flags. (true,true) gives first, joiner, second. (true,false) gives first. (false,true) gives
    /// second. (false,false) gives an empty string. The first part reuses the level fragment from
    /// CountMatching for its id.
    /// </summary>
    public static string BuildFilter(int id, bool includeFirst, bool includeSecond) {
        string first = StringTable.Get(-1733498609);
        if (id != -1) {
            first += string.Format(StringTable.Get(-1733496733), id);
        }
        string second = StringTable.Get(-1733498159);
        if (id != -1) {
            second += string.Format(StringTable.Get(-1733498922), id);
        }
        string result = string.Empty;
        if (includeFirst && includeSecond) {
            result = first + StringTable.Get(-1733499133) + second;
        }
        else if (includeFirst) {
            result = first;
        }
        else if (includeSecond) {
            result = second;
        }
        return result;
    }

    
    public static string BuildDefaultFilter(int id) {
        // Always asks for both parts, so the result always contains the joiner.
        return BuildBoundedFilter(id, true, true);
    }

    /// <summary>
    /// Same selection rules as BuildFilter, with the same id fragments and joiner, over two
    /// different base lookups.
    /// </summary>
    public static string BuildBoundedFilter(int id, bool includeFirst, bool includeSecond) {
        string first = StringTable.Get(-1733499107);
        if (id != -1) {
            first += string.Format(StringTable.Get(-1733496733), id);
        }
        string second = StringTable.Get(-1733500738);
        if (id != -1) {
            second += string.Format(StringTable.Get(-1733498922), id);
        }
        string result = string.Empty;
        if (includeFirst && includeSecond) {
            result = first + StringTable.Get(-1733499133) + second;
        }
        else if (includeFirst) {
            result = first;
        }
        else if (includeSecond) {
            result = second;
        }
        return result;
    }


    public static string BuildDescription(RecordData record) {
        // Supplies a fixed default header, so the result differs from TryFindKey's output only in
        // that first line.
        return BuildDescriptionWithHeader(record, StringTable.Get(-1733501520));
    }

    /// <summary>
    /// Builds text from a record copy in three steps. First, for each Category marker present, the
    /// matching field must be non-empty or the whole method returns an empty string. Second, each
    /// present field is formatted into a fragment and appended. Third, the fragments go after the
    /// header and a marker-dependent prefix, and Remarks may be added. Field checks compare with
    /// String.Empty only (Division also accepts null), so whitespace-only values pass. The output
    /// is what TryFindKey executes.
    /// </summary>
    public static string BuildDescriptionWithHeader(RecordData record, string header) {
        // 300 is only the starting capacity; the builder grows as needed.
        System.Text.StringBuilder builder = new System.Text.StringBuilder(300);

        string marker = StringTable.Get(-1733937237);
        string part = string.Empty;

        // A Category exactly equal to this lookup is rewritten to the MaxValue marker on the local
        // copy. The record is then treated as needing MaxValue, and MinValue too, through the
        // branch below.
        if (record.Category == StringTable.Get(-1733938093)) {
            record.Category = StringTable.Get(-1734167465);
        }

        // Email fragment: an empty Email stops everything. If the Email contains the marker
        // lookup, the shared separator inside this fragment is swapped for the alternate one.
        if (record.Category.Contains(StringTable.Get(-1733880367))) {
            if (record.Email == String.Empty) {
                return string.Empty;
            }
            part = string.Format(StringTable.Get(-1733501449), record.Email);
            if (record.Email.Contains(marker)) {
                part = part.Replace(StringTable.Get(-1733939609), StringTable.Get(-1733501638));
            }
            builder.Append(part);
        }

        // If the MinValue marker is present, MinValue must be non-null and is appended first.
        if (record.Category.Contains(StringTable.Get(-1734167458))) {
            if (record.MinValue == null) {
                return string.Empty;
            }
            builder.Append(string.Format(StringTable.Get(-1733501647), record.MinValue));
        }
        // MaxValue is required here. MinValue is appended after it only when the MinValue marker
        // is absent, so MinValue appears exactly once either way. Example: both markers give min
        // then max; the max marker alone gives max then min.
        if (record.Category.Contains(StringTable.Get(-1734167465))) {
            if (record.MaxValue == null) {
                return string.Empty;
            }
            builder.Append(string.Format(StringTable.Get(-1733501676), record.MaxValue));
            if (!record.Category.Contains(StringTable.Get(-1734167458))) {
                if (record.MinValue == null) {
                    return string.Empty;
                }
                builder.Append(string.Format(StringTable.Get(-1733501647), record.MinValue));
            }
        }

        // The Address fragment follows the same require, format, then swap-the-separator steps as
        // Email. Every fragment block after this one repeats that pattern for its own field.
        if (record.Category.Contains(StringTable.Get(-1734166782))) {
            if (record.Address == String.Empty) {
                return string.Empty;
            }
            part = string.Format(StringTable.Get(-1733501622), record.Address);
            if (record.Address.Contains(marker)) {
                part = part.Replace(StringTable.Get(-1733939609), StringTable.Get(-1733501638));
            }
            builder.Append(part);
        }
        if (record.Category.Contains(StringTable.Get(-1734166612))) {
            if (record.Contact == String.Empty) {
                return string.Empty;
            }
            part = string.Format(StringTable.Get(-1733501767), record.Contact);
            if (record.Contact.Contains(marker)) {
                part = part.Replace(StringTable.Get(-1733939609), StringTable.Get(-1733501638));
            }
            builder.Append(part);
        }
        if (record.Category.Contains(StringTable.Get(-1734166631))) {
            if (record.SecondaryContact == String.Empty) {
                return string.Empty;
            }
            part = string.Format(StringTable.Get(-1733501721), record.SecondaryContact);
            if (record.SecondaryContact.Contains(marker)) {
                part = part.Replace(StringTable.Get(-1733939609), StringTable.Get(-1733501638));
            }
            builder.Append(part);
        }

        // The license fragment also requires Flag to equal StatusCodes[0]. With any other Flag, a
        // missing LicenseNumber does not block the result and no fragment is added.
        if (record.Flag == StringTable.Get(-1733903097) && record.Category.Contains(StringTable.Get(-1734166634))) {
            if (record.LicenseNumber == String.Empty) {
                return string.Empty;
            }
            part = string.Format(StringTable.Get(-1733501919), record.LicenseNumber);
            if (record.LicenseNumber.Contains(marker)) {
                part = part.Replace(StringTable.Get(-1733939609), StringTable.Get(-1733501638));
            }
            builder.Append(part);
        }
        if (record.Category.Contains(StringTable.Get(-1734166656))) {
            if (record.Position == String.Empty) {
                return string.Empty;
            }
            part = string.Format(StringTable.Get(-1733501841), record.Position);
            if (record.Position.Contains(marker)) {
                part = part.Replace(StringTable.Get(-1733939609), StringTable.Get(-1733501638));
            }
            builder.Append(part);
        }
        if (record.Category.Contains(StringTable.Get(-1734166545))) {
            if (record.Department == String.Empty) {
                return string.Empty;
            }
            part = string.Format(StringTable.Get(-1733501010), record.Department);
            if (record.Department.Contains(marker)) {
                part = part.Replace(StringTable.Get(-1733939609), StringTable.Get(-1733501638));
            }
            builder.Append(part);
        }
        if (record.Category.Contains(StringTable.Get(-1734166645))) {
            if (record.RegistrationCode == String.Empty) {
                return string.Empty;
            }
            part = string.Format(StringTable.Get(-1733500949), record.RegistrationCode);
            if (record.RegistrationCode.Contains(marker)) {
                part = part.Replace(StringTable.Get(-1733939609), StringTable.Get(-1733501638));
            }
            builder.Append(part);
        }
        if (record.Category.Contains(StringTable.Get(-1734166619))) {
            if (record.Organization == String.Empty) {
                return string.Empty;
            }
            part = string.Format(StringTable.Get(-1733500970), record.Organization);
            if (record.Organization.Contains(marker)) {
                part = part.Replace(StringTable.Get(-1733939609), StringTable.Get(-1733501638));
            }
            builder.Append(part);
        }
        // Gated on Flag like the license fragment, and the only test that also treats a null
        // Division as missing.
        if (record.Flag == StringTable.Get(-1733903097) && record.Category.Contains(StringTable.Get(-1734166606))) {
            if (string.IsNullOrEmpty(record.Division)) {
                return string.Empty;
            }
            part = string.Format(StringTable.Get(-1733501156), record.Division);
            if (record.Division.Contains(marker)) {
                part = part.Replace(StringTable.Get(-1733939609), StringTable.Get(-1733501638));
            }
            builder.Append(part);
        }


        if (record.Category.Contains(StringTable.Get(-1734166531))) {
            if (record.Section == String.Empty) {
                return string.Empty;
            }
            part = string.Format(StringTable.Get(-1733501095), record.Section);
            if (record.Section.Contains(marker)) {
                part = part.Replace(StringTable.Get(-1733939609), StringTable.Get(-1733501638));
            }
            builder.Append(part);
        }

        if (record.Category.Contains(StringTable.Get(-1734166582))) {
            if (record.Country == String.Empty) {
                return string.Empty;
            }
            part = string.Format(StringTable.Get(-1733501312), record.Country);
            if (record.Country.Contains(marker)) {
                part = part.Replace(StringTable.Get(-1733939609), StringTable.Get(-1733501638));
            }
            builder.Append(part);
        }
        if (record.Category.Contains(StringTable.Get(-1734166589))) {
            if (record.Phone == String.Empty) {
                return string.Empty;
            }
            part = string.Format(StringTable.Get(-1733501236), record.Phone);
            if (record.Phone.Contains(marker)) {
                part = part.Replace(StringTable.Get(-1733939609), StringTable.Get(-1733501638));
            }
            builder.Append(part);
        } 
        // The fax fragment is the third Flag-gated one; otherwise it follows the same steps as the
        // rest.
        if (record.Flag == StringTable.Get(-1733903097) && record.Category.Contains(StringTable.Get(-1734166568))) {
            if (record.Fax == String.Empty) {
                return string.Empty;
            }
            part = string.Format(StringTable.Get(-1733501426), record.Fax);
            if (record.Fax.Contains(marker)) {
                part = part.Replace(StringTable.Get(-1733939609), StringTable.Get(-1733501638));
            }
            builder.Append(part);
        }
        if (record.Category.Contains(StringTable.Get(-1734166575))) {
            if (record.Website == String.Empty) {
                return string.Empty;
            }
            part = string.Format(StringTable.Get(-1733501361), record.Website);
            if (record.Website.Contains(marker)) {
                part = part.Replace(StringTable.Get(-1733939609), StringTable.Get(-1733501638));
            }
            builder.Append(part);
        }
        if (record.Category.Contains(StringTable.Get(-1734166738))) {
            if (record.Notes == String.Empty) {
                return string.Empty;
            }
            part = string.Format(StringTable.Get(-1733502538), record.Notes);
            if (record.Notes.Contains(marker)) {
                part =part.Replace(StringTable.Get(-1733939609), StringTable.Get(-1733501638));
            }
            builder.Append(part);
        }

        // When Status equals the shared default lookup, every occurrence of one lookup string is
        // removed from the gathered fragments before assembly. StringBuilder.Replace changes and
        // returns the same builder.
        if (record.Status == StringTable.Get(-1733902992)) {
            builder = builder.Replace(StringTable.Get(-1733502515), string.Empty);
        }

        // The header always comes first on its own line, even when no fragment was produced.
        string text = header + System.Environment.NewLine;
        // The same marker pair that picks the header in TryFindKey adds a prefix here. Address and
        // the second marker of the pair each add one more piece.
        if (record.Category.Contains(StringTable.Get(-1733902872)) || record.Category.Contains(StringTable.Get(-1733905961))){
            text += StringTable.Get(-1733502503);
            if (record.Category.Contains(StringTable.Get(-1734166782))){
                text += StringTable.Get(-1733502684);
            }
            if (record.Category.Contains(StringTable.Get(-1733905961))){
                text += StringTable.Get(-1733502606);
            }
        }
        // Not an else branch, unlike TryFindKey: a Category with markers from both groups gets
        // both prefixes.
        if (record.Category.Contains(StringTable.Get(-1733880680))){
            text += StringTable.Get(-1733502820);
        }
        // This piece is always placed between the prefixes and the fragments.
        text += StringTable.Get(-1733502773);

        text += builder;

        // Remarks is added, untrimmed and between two fixed pieces, only when it has
        // non-whitespace content; it must not be null.
        if (record.Remarks.Trim() != string.Empty) {
            text += StringTable.Get(-1733502759) + record.Remarks + StringTable.Get(-1734330010);
        }
        return text;

    }
}
