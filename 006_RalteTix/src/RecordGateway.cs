/*
 * Maps one record type between the database and the RecordData struct through static helpers
 * inherited from DataAccess. InitRecord fills a struct with -1 and empty-string defaults.
 * GetRecord overlays those defaults with the first row a keyed query returns, and SanitizeRecord
 * trims text fields before they are written. Writes take one of two paths: Insert and Update
 * format a whole SQL string in one call, while the Prepare*Command methods build a prepared,
 * parameterised command once and the Set*Parameters methods refill it for each record. The
 * remaining methods build query text around an employee id, and GetCurrentNumber also runs it for
 * a single integer.
 */
using System;
using System.Data.Common;

/// <summary>
/// Sealed, with no instance state apart from the static flag below; every method is static, so
/// callers pass connections, transactions or commands in explicitly.
/// </summary>
public sealed class RecordGateway : DataAccess
{
    public static bool Initialized = true;

	#region Structures
    /// <summary>
    /// A mutable value type: a method that takes it by value works on a copy, so changes made
    /// inside SanitizeRecord, Insert or SetInsertParameters reach the caller only through a return
    /// value. Integer fields use -1 as the unset marker that InitRecord writes and Insert tests.
    /// </summary>
    public struct RecordData
    {
        /// <summary>
        /// Set only by ResetFlags in InitRecord; none of the read or write methods here touch it.
        /// </summary>
        public DataAccess.ConnectionFlags Header;
        public int Id;
        public int ParentId;
        public string Code;
        public int TypeId;
        public string Name;
        public string Description;
        public string Address;
        public string Notes;
        public string Phone;
        public string Email;
        public string Website;
        /// <summary>
        /// Nullable, yet InitRecord stores -1 rather than null, so a null here never comes from
        /// InitRecord; the same holds for StartYear, EndYear, MinValue and MaxValue.
        /// </summary>
        public System.Nullable<int> Level;
        public int Score;
        public int Priority;
        public int Rating;
        public int Weight;
        public System.Nullable<int> StartYear;
        public System.Nullable<int> EndYear;
        public System.Nullable<int> MinValue;
        public System.Nullable<int> MaxValue;
        public string Title;
        public string Summary;
        public string Detail;
        public int Status;
        /// <summary>
        /// GetRecord fills FirstCount, FirstText, SecondCount, SecondText and ThirdCount; Insert,
        /// Update and both Set*Parameters methods write only ThirdCount, and SanitizeRecord trims
        /// the two text members.
        /// </summary>
        public DataAccess.QueryCounters Audit;

        // The name the report dashboard uses for the panel height kept in Weight.
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref int mod { get { return ref Weight; } }
    }
    #endregion

	/// <summary>
	/// Because the struct is an out parameter, C# requires every field to be assigned before
	/// return, so a field added to RecordData needs a line here too. Integers get -1, strings get
	/// empty text, nullable ints get -1 rather than null, and Title alone gets a value from
	/// StringTable.
	/// </summary>
	public static void InitRecord(out RecordGateway.RecordData asrItem)
	{
		ResetFlags(out asrItem.Header);
        // Insert and SetInsertParameters treat an Id of -1 as a record that needs a fresh id from
        // IdSequence.
        asrItem.Id = -1;
        asrItem.ParentId = -1;
        asrItem.Code = string.Empty;
        asrItem.TypeId = -1;
        asrItem.Name = string.Empty;
        asrItem.Description = string.Empty;
        asrItem.Address = string.Empty;
        asrItem.Notes = string.Empty;
        asrItem.Phone = string.Empty;
        asrItem.Email = string.Empty;
        asrItem.Website = string.Empty;
        asrItem.Level = new Nullable<int>(-1);
        asrItem.Score = -1;
        asrItem.Priority = -1;
        asrItem.Rating = -1;
        asrItem.Weight = -1;
        asrItem.StartYear = new Nullable<int>(-1);
        asrItem.EndYear = new Nullable<int>(-1);
        asrItem.MinValue = new Nullable<int>(-1);
        asrItem.MaxValue = new Nullable<int>(-1);
        asrItem.Title = StringTable.Get(-1733902992);
        asrItem.Summary = string.Empty;
        asrItem.Detail = string.Empty;
        asrItem.Status = -1;
        ResetCounters(out asrItem.Audit);
	}

	/// <summary>
	/// Borrows a pooled connection, runs a query that BuildPagingClause builds from the table key
	/// and pId, and copies the first row into a struct InitRecord has already defaulted. When no
	/// row comes back, the defaults are returned unchanged, so callers can detect this by Id still
	/// being -1.
	/// </summary>
	public static RecordGateway.RecordData GetRecord(int pId)
	{
        DbConnection tryCn = ConnectionPool.BorrowConnection();
		DbDataReader tryDr = null;

		RecordGateway.RecordData result;
        // Defaulting first means fields the reader never sets, such as Header, keep InitRecord
        // values, and a missing row still returns a complete struct.
        InitRecord(out result);

		try
		{
            // The table key passed to BuildPagingClause is the same one Insert hands to IdSequence
            // when it allocates ids.
            tryDr = ExecuteReader3(DataAccess.BuildPagingClause(StringTable.Get(-1733410502), pId), tryCn);
            // Only the first row is read; any further rows are ignored.
            if (tryDr.Read())
			{
                result.Id = GetInt(tryDr, StringTable.Get(-1733399053));
                result.ParentId = GetInt(tryDr, StringTable.Get(-1734017030));
                // Text columns go through ToString on the indexer value, while integer, nullable
                // and long columns use the GetInt, GetNullableInt and GetLong helpers; the column
                // keys match the parameter names in both Prepare*Command methods.
                result.Code = tryDr[StringTable.Get(-1733410507)].ToString();
                result.TypeId = GetInt(tryDr, StringTable.Get(-1733407984));
                result.Name = tryDr[StringTable.Get(-1733924160)].ToString();
                result.Description = tryDr[StringTable.Get(-1733410534)].ToString();
                result.Address = tryDr[StringTable.Get(-1733410454)].ToString();
                result.Notes = tryDr[StringTable.Get(-1733410437)].ToString();
                result.Phone = tryDr[StringTable.Get(-1733410485)].ToString();
                result.Email = tryDr[StringTable.Get(-1733410466)].ToString();
                result.Website = tryDr[StringTable.Get(-1733410653)].ToString();
                result.Level = GetNullableInt(tryDr, StringTable.Get(-1733410633));
                result.Score = GetInt(tryDr, StringTable.Get(-1733407898));
                result.Priority = GetInt(tryDr, StringTable.Get(-1733407922));
                result.Rating = GetInt(tryDr, StringTable.Get(-1733407919));
                result.Weight = GetInt(tryDr, StringTable.Get(-1733408070));
                result.StartYear = GetNullableInt(tryDr, StringTable.Get(-1733404017));
                result.EndYear = GetNullableInt(tryDr, StringTable.Get(-1733404015));
                result.MinValue = GetNullableInt(tryDr, StringTable.Get(-1733410660));
                result.MaxValue = GetNullableInt(tryDr, StringTable.Get(-1733410567));
                result.Title = tryDr[StringTable.Get(-1734065183)].ToString();
                result.Summary = tryDr[StringTable.Get(-1733912303)].ToString();
                result.Detail = tryDr[StringTable.Get(-1733886080)].ToString();
                result.Audit.FirstCount = GetLong(tryDr, StringTable.Get(-1733971328));
                result.Audit.FirstText = tryDr[StringTable.Get(-1734280595)].ToString();
                result.Audit.SecondCount = GetLong(tryDr, StringTable.Get(-1734280579));
                result.Audit.SecondText = tryDr[StringTable.Get(-1734280638)].ToString();
                result.Audit.ThirdCount = GetLong(tryDr, StringTable.Get(-1734280622));
                result.Status = GetInt(tryDr, StringTable.Get(-1733401439));
			}

			// The finally block still runs after this return, and result is already a struct copy,
			// so closing the reader cannot change what is returned.
			return result;
		}
		finally
		{
			// Runs on success and on any exception from ExecuteReader3 or the reads; if
			// ExecuteReader3 throws, tryDr is still null when passed here.
			CloseReader(tryCn, tryDr);
		}
	}

	/// <summary>
	/// Takes and returns the struct by value, so callers must use the returned copy; Insert and
	/// Update reassign asrItem for this reason. The lengths mirror the sizes of the matching string
	/// parameters in PrepareInsertCommand and PrepareUpdateCommand, for example 30 for Description
	/// and 500 for Notes, so a change to one belongs in both places.
	/// </summary>
	public static RecordGateway.RecordData SanitizeRecord(RecordGateway.RecordData asrItem)
	{
		asrItem.Code = SanitizeTruncate(asrItem.Code, 1);
		asrItem.Name = SanitizeTruncate(asrItem.Name, 1);
		asrItem.Description = SanitizeTruncate(asrItem.Description, 30);
		asrItem.Address = SanitizeTruncate(asrItem.Address, 50);
		asrItem.Notes = SanitizeTruncate(asrItem.Notes, 500);
		asrItem.Phone = SanitizeTruncate(asrItem.Phone, 1);
		asrItem.Email = SanitizeTruncate(asrItem.Email, 1);
		asrItem.Website = SanitizeTruncate(asrItem.Website, 1);
		asrItem.Title = SanitizeTruncate(asrItem.Title, 1);
		asrItem.Summary = SanitizeTruncate(asrItem.Summary, 200);
		asrItem.Detail = SanitizeTruncate(asrItem.Detail, 200);
		// Only the two Audit text members are trimmed; the Audit counts are numbers and pass
		// through unchanged.
		asrItem.Audit.FirstText = SanitizeTruncate(asrItem.Audit.FirstText, 15);
		asrItem.Audit.SecondText = SanitizeTruncate(asrItem.Audit.SecondText, 15);
		return asrItem;
	}

	/// <summary>
	/// Passes a null connection and transaction to the full overload, leaving their handling to
	/// ExecuteNonQuery5.
	/// </summary>
	public static int Insert(RecordGateway.RecordData asrItem)
	{
		return Insert(asrItem, null, null);
	}

	/// <summary>
	/// Sanitizes, allocates an id when Id is -1, then formats one SQL text from two StringTable
	/// parts joined by a newline and runs it. Returns the id used when exactly one row was affected
	/// and -1 otherwise; for example, an unset record that IdSequence gives 501 returns 501 on
	/// success. The new id lives only in this local copy, so the returned int is the caller's only
	/// way to learn it.
	/// </summary>
	public static int Insert(RecordGateway.RecordData asrItem, DbConnection tryCn, DbTransaction tryTr)
	{
		asrItem = SanitizeRecord(asrItem);
		if (asrItem.Id == -1)
			asrItem.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733410502));

		// The 27 format arguments are positional, {0} through {26}: Id and GetRowLimit come first,
		// then the record fields in struct order from Code, skipping ParentId, then Clock.Current,
		// GetSortColumn, ThirdCount and Status. Any reordering here must be matched in the
		// StringTable template.
		string tryQry = StringTable.Get(-1733410598) + System.Environment.NewLine + StringTable.Get(-1733409939);
		string tryCmd = string.Format(tryQry,
			asrItem.Id, GetRowLimit(), QuoteOrNull(asrItem.Code), asrItem.TypeId, asrItem.Name, asrItem.Description,
			QuoteOrNull(asrItem.Address), QuoteOrNull(asrItem.Notes), asrItem.Phone, asrItem.Email, asrItem.Website,
            ToDbValue(asrItem.Level),
			ToDbValue(asrItem.Score), ToDbValue(asrItem.Priority), ToDbValue(asrItem.Rating), ToDbValue(asrItem.Weight), ToDbValue(asrItem.StartYear),
			ToDbValue(asrItem.EndYear), ToDbValue(asrItem.MinValue), ToDbValue(asrItem.MaxValue), asrItem.Title, QuoteOrNull(asrItem.Summary), QuoteOrNull(asrItem.Detail), Clock.Current(), GetSortColumn(),
			ToDbValue((double?)asrItem.Audit.ThirdCount), asrItem.Status);
		// Zero and several affected rows both give -1, so callers cannot tell those cases apart
		// from the result.
		return ExecuteNonQuery5(tryCmd, tryCn, tryTr) == 1 ? asrItem.Id : -1;
	}

	/// <summary>
	/// Builds a parameterised insert from the same first StringTable part as Insert and a different
	/// second part. It adds 27 parameters named by the keys GetRecord reads as columns, then opens
	/// tryCn and prepares the command. The caller owns the now-open connection and the returned
	/// command, and fills values for each record with SetInsertParameters.
	/// </summary>
	public static DbCommand PrepareInsertCommand(DbConnection tryCn)
	{
		string tryQry = StringTable.Get(-1733410598) + Environment.NewLine + StringTable.Get(-1733410248);
		DbCommand result = DataAccess.CreateCommand(tryQry, tryCn);

        result.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733399053), System.Data.DbType.Int32, 15));
        result.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734017030), System.Data.DbType.Int32, 15));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733410507), System.Data.DbType.String, 1));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733407984), System.Data.DbType.Int32, 15));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733924160), System.Data.DbType.String, 1));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733410534), System.Data.DbType.String, 30));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733410454), System.Data.DbType.String, 50));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733410437), System.Data.DbType.String, 500));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733410485), System.Data.DbType.String, 1));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733410466), System.Data.DbType.String, 1));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733410653), System.Data.DbType.String, 1));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733410633), System.Data.DbType.Int32, 15));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733407898), System.Data.DbType.Int32, 15));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733407922), System.Data.DbType.Int32, 15));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733407919), System.Data.DbType.Int32, 15));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733408070), System.Data.DbType.Int32, 15));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733404017), System.Data.DbType.Int32, 15));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733404015), System.Data.DbType.Int32, 15));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733410660), System.Data.DbType.Int32, 15));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733410567), System.Data.DbType.Int32, 15));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1734065183), System.Data.DbType.String, 1));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733912303), System.Data.DbType.String, 200));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733886080), System.Data.DbType.String, 200));
        // The Audit pair here uses the keys GetRecord reads into FirstCount and FirstText, whereas
        // PrepareUpdateCommand uses the SecondCount and SecondText keys.
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733971328), System.Data.DbType.Int32, 15));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1734280595), System.Data.DbType.String, 15));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1734280622), System.Data.DbType.Int32, 15));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733401439), System.Data.DbType.Int32, 15));
		// Prepare follows Open because ADO.NET providers generally need an open connection to
		// prepare a command.
		tryCn.Open();
		result.Prepare();

		return result;
	}

	/// <summary>
	/// Writes values into a command from PrepareInsertCommand, looking each parameter up by name,
	/// so every name used here has to exist in that command's collection. Unlike Insert, it does
	/// not run SanitizeRecord. An id drawn from IdSequence stays in this local copy, so the caller
	/// never sees it.
	/// </summary>
	public static void SetInsertParameters(RecordGateway.RecordData asrItem, DbCommand tryCmd)
	{
		if (asrItem.Id == -1)
			asrItem.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733410502));

		// Integer and nullable int values go through ToDbValue2; strings and longs go through
		// ToDbValue.
		tryCmd.Parameters[StringTable.Get(-1733313214)].Value = ToDbValue2(asrItem.Id);
		tryCmd.Parameters[StringTable.Get(-1734290698)].Value = ToDbValue2(GetRowLimit());
		tryCmd.Parameters[StringTable.Get(-1733313199)].Value = ToDbValue(asrItem.Code);
		tryCmd.Parameters[StringTable.Get(-1733409549)].Value = ToDbValue2(asrItem.TypeId);
		tryCmd.Parameters[StringTable.Get(-1733313369)].Value = ToDbValue(asrItem.Name);
		tryCmd.Parameters[StringTable.Get(-1733313356)].Value = ToDbValue(asrItem.Description);
		tryCmd.Parameters[StringTable.Get(-1733313403)].Value = ToDbValue(asrItem.Address);
		tryCmd.Parameters[StringTable.Get(-1733313301)].Value = ToDbValue(asrItem.Notes);
		tryCmd.Parameters[StringTable.Get(-1733313288)].Value = ToDbValue(asrItem.Phone);
		tryCmd.Parameters[StringTable.Get(-1733313332)].Value = ToDbValue(asrItem.Email);
		tryCmd.Parameters[StringTable.Get(-1733313322)].Value = ToDbValue(asrItem.Website);
		tryCmd.Parameters[StringTable.Get(-1733313477)].Value = ToDbValue2(asrItem.Level);
		tryCmd.Parameters[StringTable.Get(-1733409594)].Value = ToDbValue2(asrItem.Score);
		tryCmd.Parameters[StringTable.Get(-1733409745)].Value = ToDbValue2(asrItem.Priority);
		tryCmd.Parameters[StringTable.Get(-1733409737)].Value = ToDbValue2(asrItem.Rating);
		tryCmd.Parameters[StringTable.Get(-1733409767)].Value = ToDbValue2(asrItem.Weight);
		tryCmd.Parameters[StringTable.Get(-1733405009)].Value = ToDbValue2(asrItem.StartYear);
		tryCmd.Parameters[StringTable.Get(-1733405002)].Value = ToDbValue2(asrItem.EndYear);
		tryCmd.Parameters[StringTable.Get(-1733313535)].Value = ToDbValue2(asrItem.MinValue);
		tryCmd.Parameters[StringTable.Get(-1733313437)].Value = ToDbValue2(asrItem.MaxValue);
		tryCmd.Parameters[StringTable.Get(-1734292037)].Value = ToDbValue(asrItem.Title);
		tryCmd.Parameters[StringTable.Get(-1734292043)].Value = ToDbValue(asrItem.Summary);
		tryCmd.Parameters[StringTable.Get(-1734292072)].Value = ToDbValue(asrItem.Detail);
		// Clock.Current is read on each call, so reusing one prepared command for many records
		// stamps each record with the time its parameters were set.
		tryCmd.Parameters[StringTable.Get(-1734291989)].Value = ToDbValue(new Nullable<long>(Clock.Current()));
		tryCmd.Parameters[StringTable.Get(-1734291975)].Value = ToDbValue(GetSortColumn());
		tryCmd.Parameters[StringTable.Get(-1734292018)].Value = ToDbValue(new Nullable<long>(asrItem.Audit.ThirdCount));
		tryCmd.Parameters[StringTable.Get(-1733400810)].Value = ToDbValue2(asrItem.Status);
	}

	/// <summary>
	/// Like the one-argument Insert, this passes a null connection and transaction to the full
	/// overload.
	/// </summary>
	public static bool Update(RecordGateway.RecordData asrItem)
	{
		return Update(asrItem, null, null);
	}

	/// <summary>
	/// Sanitizes and formats a single StringTable template without allocating an id, so a record
	/// with Id -1 is sent as -1. The result is true for any non-negative affected-row count,
	/// including 0; only a negative count gives false.
	/// </summary>
	public static bool Update(RecordGateway.RecordData asrItem, DbConnection tryCn, DbTransaction tryTr)
	{
		asrItem = SanitizeRecord(asrItem);
		
		string tryQry = StringTable.Get(-1733313459);
		// The argument order differs from Insert. Fields start at {0} with Code, and Clock.Current
		// is {21}. The sort column is {22} and is quoted here, though not in Insert, and Id and
		// GetRowLimit come last as {25} and {26}.
		string tryCmd = string.Format(tryQry,
			QuoteOrNull(asrItem.Code), asrItem.TypeId, asrItem.Name, asrItem.Description,
			QuoteOrNull(asrItem.Address), QuoteOrNull(asrItem.Notes), asrItem.Phone, asrItem.Email, asrItem.Website,
            ToDbValue(asrItem.Level),
			ToDbValue(asrItem.Score), ToDbValue(asrItem.Priority), ToDbValue(asrItem.Rating), ToDbValue(asrItem.Weight), ToDbValue(asrItem.StartYear),
			ToDbValue(asrItem.EndYear), ToDbValue(asrItem.MinValue), ToDbValue(asrItem.MaxValue), asrItem.Title, QuoteOrNull(asrItem.Summary), QuoteOrNull(asrItem.Detail), Clock.Current(), QuoteOrNull(GetSortColumn()),
            ToDbValue((double?)asrItem.Audit.ThirdCount), asrItem.Status, asrItem.Id, GetRowLimit());
		return ExecuteNonQuery5(tryCmd, tryCn, tryTr) >= 0;
	}

	/// <summary>
	/// Follows PrepareInsertCommand's pattern with a single StringTable query: 27 parameters and
	/// the same open-then-prepare order. The open connection and the command are left with the
	/// caller for use with SetUpdateParameters.
	/// </summary>
	public static DbCommand PrepareUpdateCommand(DbConnection tryCn)
	{
		string tryQry = StringTable.Get(-1733313006);
		DbCommand result = DataAccess.CreateCommand(tryQry, tryCn);

        result.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733399053), System.Data.DbType.Int32, 15));
        result.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734017030), System.Data.DbType.Int32, 15));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733410507), System.Data.DbType.String, 1));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733407984), System.Data.DbType.Int32, 15));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733924160), System.Data.DbType.String, 1));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733410534), System.Data.DbType.String, 30));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733410454), System.Data.DbType.String, 50));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733410437), System.Data.DbType.String, 500));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733410485), System.Data.DbType.String, 1));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733410466), System.Data.DbType.String, 1));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733410653), System.Data.DbType.String, 1));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733410633), System.Data.DbType.Int32, 15));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733407898), System.Data.DbType.Int32, 15));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733407922), System.Data.DbType.Int32, 15));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733407919), System.Data.DbType.Int32, 15));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733408070), System.Data.DbType.Int32, 15));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733404017), System.Data.DbType.Int32, 15));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733404015), System.Data.DbType.Int32, 15));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733410660), System.Data.DbType.Int32, 15));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733410567), System.Data.DbType.Int32, 15));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1734065183), System.Data.DbType.String, 1));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733912303), System.Data.DbType.String, 200));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733886080), System.Data.DbType.String, 200));
        // The Audit pair here uses the keys GetRecord reads into SecondCount and SecondText.
        result.Parameters.Add(CreateParameter(StringTable.Get(-1734280579), System.Data.DbType.Int32, 15));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1734280638), System.Data.DbType.String, 15));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1734280622), System.Data.DbType.Int32, 15));
        result.Parameters.Add(CreateParameter(StringTable.Get(-1733401439), System.Data.DbType.Int32, 15));
		tryCn.Open();
		result.Prepare();

		return result;
	}

	/// <summary>
	/// Fills a command from PrepareUpdateCommand by name, without sanitizing or allocating an id.
	/// The parameter names match SetInsertParameters except the two looked up for Clock.Current and
	/// GetSortColumn.
	/// </summary>
	public static void SetUpdateParameters(RecordGateway.RecordData asrItem, DbCommand tryCmd)
	{
		tryCmd.Parameters[StringTable.Get(-1733313214)].Value = ToDbValue2(asrItem.Id);
		tryCmd.Parameters[StringTable.Get(-1734290698)].Value = ToDbValue2(GetRowLimit());
		tryCmd.Parameters[StringTable.Get(-1733313199)].Value = ToDbValue(asrItem.Code);
		tryCmd.Parameters[StringTable.Get(-1733409549)].Value = ToDbValue2(asrItem.TypeId);
		tryCmd.Parameters[StringTable.Get(-1733313369)].Value = ToDbValue(asrItem.Name);
		tryCmd.Parameters[StringTable.Get(-1733313356)].Value = ToDbValue(asrItem.Description);
		tryCmd.Parameters[StringTable.Get(-1733313403)].Value = ToDbValue(asrItem.Address);
		tryCmd.Parameters[StringTable.Get(-1733313301)].Value = ToDbValue(asrItem.Notes);
		tryCmd.Parameters[StringTable.Get(-1733313288)].Value = ToDbValue(asrItem.Phone);
		tryCmd.Parameters[StringTable.Get(-1733313332)].Value = ToDbValue(asrItem.Email);
		tryCmd.Parameters[StringTable.Get(-1733313322)].Value = ToDbValue(asrItem.Website);
		tryCmd.Parameters[StringTable.Get(-1733313477)].Value = ToDbValue2(asrItem.Level);
		tryCmd.Parameters[StringTable.Get(-1733409594)].Value = ToDbValue2(asrItem.Score);
		tryCmd.Parameters[StringTable.Get(-1733409745)].Value = ToDbValue2(asrItem.Priority);
		tryCmd.Parameters[StringTable.Get(-1733409737)].Value = ToDbValue2(asrItem.Rating);
		tryCmd.Parameters[StringTable.Get(-1733409767)].Value = ToDbValue2(asrItem.Weight);
		tryCmd.Parameters[StringTable.Get(-1733405009)].Value = ToDbValue2(asrItem.StartYear);
		tryCmd.Parameters[StringTable.Get(-1733405002)].Value = ToDbValue2(asrItem.EndYear);
		tryCmd.Parameters[StringTable.Get(-1733313535)].Value = ToDbValue2(asrItem.MinValue);
		tryCmd.Parameters[StringTable.Get(-1733313437)].Value = ToDbValue2(asrItem.MaxValue);
		tryCmd.Parameters[StringTable.Get(-1734292037)].Value = ToDbValue(asrItem.Title);
		tryCmd.Parameters[StringTable.Get(-1734292043)].Value = ToDbValue(asrItem.Summary);
		tryCmd.Parameters[StringTable.Get(-1734292072)].Value = ToDbValue(asrItem.Detail);
		tryCmd.Parameters[StringTable.Get(-1734291723)].Value = ToDbValue(new Nullable<long>(Clock.Current()));
		tryCmd.Parameters[StringTable.Get(-1734291749)].Value = ToDbValue(GetSortColumn());
		tryCmd.Parameters[StringTable.Get(-1734292018)].Value = ToDbValue(new Nullable<long>(asrItem.Audit.ThirdCount));
		tryCmd.Parameters[StringTable.Get(-1733400810)].Value = ToDbValue2(asrItem.Status);
	}

    /// <summary>
    /// Appends BuildOrderClause with an empty argument to a base query. Only when LoginUser is
    /// EditMode.Employee does it then append an employee condition formatted with theEmployeeId;
    /// any other mode runs the query without it. GetIntOrDefault returns a single integer, with -1
    /// as the default.
    /// </summary>
    public static int GetCurrentNumber(DataAccess.EditMode LoginUser, int theEmployeeId)
    {
        string tryQry = StringTable.Get(-1733314508);
        tryQry += BuildOrderClause(string.Empty);

        if (LoginUser == EditMode.Employee)
        {
            tryQry += string.Format(StringTable.Get(-1733314484), theEmployeeId);
        }

        return GetIntOrDefault(tryQry, -1);
    }

    /// <summary>
    /// Returns query text, not results: a StringTable template formatted with the employee id,
    /// followed by BuildOrderClause with an empty argument. The four period builders below take the
    /// same two steps with their own templates.
    /// </summary>
    public static string BuildEmployeeFilter(int theBehalfEmployeeId)
    {
        string result = string.Format(StringTable.Get(-1733399103), theBehalfEmployeeId);
        result += BuildOrderClause(string.Empty);
        return result;
    }

    public static string BuildTodayFilter(int theBehalfEmployeeId)
    {
        string result = string.Format(StringTable.Get(-1733313605), theBehalfEmployeeId);
        result += BuildOrderClause(string.Empty);
        return result;
    }

    public static string BuildSaturdayFilter(int theBehalfEmployeeId)
    {
        string result = string.Format(StringTable.Get(-1733313764), theBehalfEmployeeId);
        result += BuildOrderClause(string.Empty);
        return result;
    }

    public static string BuildSundayFilter(int theBehalfEmployeeId)
    {
        string result = string.Format(StringTable.Get(-1733313802), theBehalfEmployeeId);
        result += BuildOrderClause(string.Empty);
        return result;
    }

    public static string BuildMonthlyFilter(int theBehalfEmployeeId)
    {
        string result = string.Format(StringTable.Get(-1733315160), theBehalfEmployeeId);
        result += BuildOrderClause(string.Empty);
        return result;
    }

    /// <summary>
    /// Picks one of the four period builders by comparing theRequestPeriod with StringTable values.
    /// C# string == is ordinal and case-sensitive, so text that differs only in case matches none.
    /// The checks run in order and the first match wins.
    /// </summary>
    public static string BuildPeriodFilter(int theBehalfEmployeeId, string theRequestPeriod)
    {
        if (theRequestPeriod == StringTable.Get(-1733924144))
            return BuildTodayFilter(theBehalfEmployeeId);
        if (theRequestPeriod == StringTable.Get(-1733938093))
            return BuildSaturdayFilter(theBehalfEmployeeId);
        if (theRequestPeriod == StringTable.Get(-1733908781))
            return BuildSundayFilter(theBehalfEmployeeId);
        if (theRequestPeriod == StringTable.Get(-1733924312))
            return BuildMonthlyFilter(theBehalfEmployeeId);
        // An unrecognised period yields empty text rather than an exception, so the caller
        // receives no filter and no error.
        return string.Empty;
    }

}
