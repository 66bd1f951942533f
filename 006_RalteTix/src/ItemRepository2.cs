/*
 * Reads, writes and counts item rows through the shared DataAccess helpers, and holds each row in
 * a value-type struct. ItemRepository2 reads a record by id and writes it back in one of two ways.
 * One way formats SQL text through string.Format, using the Save and Update wrappers or their
 * connection-aware variants. The other prepares a parameterised command once with
 * CreateInsertCommand or CreateUpdateCommand and then fills it for each row with the matching Bind
 * method. ItemLookup does the same for a wider detail row. It also adds a match count and a lookup
 * of the latest id.
 */
using System;
using System.Data;
using System.Data.Common;

public sealed class ItemRepository2 : DataAccess {
#region ItemRepository2

	public ItemRepository2 () {
	}
	public static bool IsInitialized = true;
	/// <summary>
	/// Fills every field with its empty value: -1 for ids and numbers, empty strings for text and a
	/// fixed table value for Kind. LoadById returns this state unchanged when no row matches, so an
	/// Id of -1 after a load means "not found".
	/// </summary>
	public static void
	InitRecord ( out
			ItemRepository2.ItemRecord
					record) {
		ResetFlags ( out
						record.Status); record.Id = -1;
		record.ParentId = -1; record.Code = string.Empty; record.Kind = StringTable.Get
						(-1733902992); record.Name = string.Empty; record.Description = string.Empty;
		record.Sequence = -1; record.Priority = -1; ResetCounters ( out
						record.Audit );
	}
	/// <summary>
	/// Borrows a pooled connection and reads at most the first row returned. The finally block
	/// closes the reader and connection whether the read succeeds, finds nothing or throws, and it
	/// runs after the return value is computed.
	/// </summary>
	public static ItemRepository2.ItemRecord
	LoadById ( int
	id) {
		DbConnection
				connection = ConnectionPool.BorrowConnection (); DbDataReader
						reader = null; ItemRepository2.ItemRecord
										record;
		// Initialising before the try means the returned struct is fully defined even when
		// reader.Read() is false.
		InitRecord
		( out
						record); try {
			reader= ExecuteReader3
					( BuildPagingClause
										(StringTable.Get (-1733414661), id), connection);
			if ( reader.Read
			( ) ) { record.Id= GetInt
					( reader, StringTable.Get (-1733414705));
				record.ParentId= GetInt
						( reader, StringTable.Get (-1734017030));
				record.Code= reader [StringTable.Get (-1733969077)].ToString ( );
				record.Kind= reader [StringTable.Get (-1734065183)].ToString ( );
				record.Name= reader [StringTable.Get (-1733912303)].ToString ( );
				record.Description= reader [StringTable.Get (-1733886080)].ToString ( );
				// Audit.FirstCount, SecondCount and ThirdCount are read as longs. The save paths
				// write back only ThirdCount.
				record.Audit.FirstCount = GetLong ( reader, StringTable.Get (-1733971328));
				record.Audit.CreatedBy = reader [StringTable.Get (-1734280595)].ToString ( );
				record.Audit.SecondCount = GetLong ( reader, StringTable.Get (-1734280579));
				record.Audit.ModifiedBy = reader [StringTable.Get (-1734280638)].ToString ( );
				record.Audit.ThirdCount = GetLong ( reader, StringTable.Get (-1734280622));
				record.Sequence= GetInt
						( reader, StringTable.Get (-1733414698)); record.Priority= GetInt
				( reader, StringTable.Get (-1733877278));
			}
			return record ;
		}
		finally { CloseReader
				( connection, reader); }
	}
	/// <summary>
	/// ItemRecord is a struct, so this works on a copy and the caller must use the returned value.
	/// Every save and update path reassigns record from this call before building SQL. The limits
	/// 1, 200 and 15 are the same sizes given to the matching parameters in CreateInsertCommand.
	/// </summary>
	public static ItemRepository2.ItemRecord
	TrimFields ( ItemRepository2.ItemRecord
	record) {
		record.Code = SanitizeTruncate ( record.Code, 1);
		record.Kind = SanitizeTruncate ( record.Kind, 1);
		record.Name = SanitizeTruncate ( record.Name, 200);
		record.Description = SanitizeTruncate ( record.Description, 200);
		record.Audit.CreatedBy = SanitizeTruncate ( record.Audit.CreatedBy, 15);
		record.Audit.ModifiedBy = SanitizeTruncate ( record.Audit.ModifiedBy, 15);
		return record ;
	}
	public static
	int
	Save ( ItemRepository2.ItemRecord
	record) {
		// Passing null connection and transaction leaves the choice of connection to
		// ExecuteNonQuery5.
		return SaveRecord
				( record, (DbConnection)null, (DbTransaction)null);
	}
	/// <summary>
	/// Returns the record's Id only when exactly one row is affected; any other count gives -1. A
	/// new record (Id -1) first takes the next id from IdSequence, under the same key that LoadById
	/// passes to BuildPagingClause. That id is returned on success.
	/// </summary>
	public static
	int
	SaveRecord ( ItemRepository2.ItemRecord
			record, DbConnection
								connection, DbTransaction
												transaction) {
		string
		template, sql;
		object[] values;
		record = TrimFields
				( record); if
				( record.Id == -1) { record.Id = IdSequence.GetInstance ( ).NextId
					(StringTable.Get (-1733414661)); }
		// The template's placeholders {0} to {10} are filled positionally from values, so the
		// array order below must match the template. For example, values[0] is the Id and
		// values[9] is Sequence.
		template= StringTable.Get
						(-1733414854) + Environment.NewLine
				+ StringTable.Get
						(-1733413918);
		values
		=
		new
		object
		[11];
		values
		[0] =
			record.Id;
		values
		[1] = GetRowLimit
				();
		// Code and Kind go into the text as they are, while Name and Description pass through
		// QuoteOrNull. After TrimFields, Code and Kind are at most one character long.
		values
		[2] =
			record.Code; values
		[3] =
			record.Kind; values
		[4] = QuoteOrNull
				(	record.Name
		);
		values
		[5] = QuoteOrNull
				(	record.Description
		);
		values
		[6] = Clock.GetTimestamp
				();
		values
		[7] = GetSortColumn
				();
		// ThirdCount is widened to a nullable double before conversion, so ToDbValue receives a
		// double? here rather than a long.
		values
		[8] = ToDbValue
				(	new double? ( record.Audit.ThirdCount)); values
		[9] =
			record.Sequence; values
		[10] =
		record.Priority; sql
		= string.Format
		(template, values);
		if ( ExecuteNonQuery5
				( sql, connection, transaction) ==
		1) { return
			record.Id; }
		return -1 ;
	}
	/// <summary>
	/// Opens the caller's connection and prepares the command once, so it can be reused for many
	/// rows through BindInsertParameters. The caller owns and must dispose both the command and the
	/// connection. Prepare is called after Open because a command is prepared against an open
	/// connection.
	/// </summary>
	public static DbCommand
	CreateInsertCommand ( DbConnection
	connection) {
		string
		sql; DbCommand
				command;
		sql= StringTable.Get
						(-1733414854) + Environment.NewLine
				+ StringTable.Get
						(-1733414133);
		command
		= CreateCommand
				( sql, connection);
		// Eleven parameters with sizes matching the TrimFields limits: 15 for the integer columns,
		// 1 for Code and Kind, 200 for Name and Description, and 15 for CreatedBy.
		command.Parameters.Add ( CreateParameter
				(StringTable.Get (-1733414705), DbType.Int32, 15));
		command.Parameters.Add ( CreateParameter
				(StringTable.Get (-1734017030), DbType.Int32, 15));
		command.Parameters.Add ( CreateParameter
				(StringTable.Get (-1733969077), DbType.String, 1));
		command.Parameters.Add ( CreateParameter
				(StringTable.Get (-1734065183), DbType.String, 1));
		command.Parameters.Add ( CreateParameter
				(StringTable.Get (-1733912303), DbType.String, 200));
		command.Parameters.Add ( CreateParameter
				(StringTable.Get (-1733886080), DbType.String, 200));
		command.Parameters.Add ( CreateParameter
				(StringTable.Get (-1733971328), DbType.Int32, 15));
		command.Parameters.Add ( CreateParameter
				(StringTable.Get (-1734280595), DbType.String, 15));
		command.Parameters.Add ( CreateParameter
				(StringTable.Get (-1734280622), DbType.Int32, 15));
		command.Parameters.Add ( CreateParameter
				(StringTable.Get (-1733414698), DbType.Int32, 15));
		command.Parameters.Add ( CreateParameter
				(StringTable.Get (-1733877278), DbType.Int32, 15));
		connection.Open ( );
		command.Prepare ( );
		return command ;
	}
	/// <summary>
	/// Expects a command built by CreateInsertCommand and sets its parameter values by name. Id and
	/// GetRowLimit() are converted with ToDbValue2, while the strings, the timestamp and the sort
	/// column use ToDbValue.
	/// </summary>
	public static
	void
	BindInsertParameters ( ItemRepository2.ItemRecord
			record,
	DbCommand
	command) {
		// The record is a by-value copy, so the id drawn here reaches only the bound parameter and
		// not the caller's struct.
		if ( record.Id == -1) { record.Id = IdSequence.GetInstance ( ).NextId
					(StringTable.Get (-1733414661)); }
		command.Parameters [StringTable.Get
						(-1733414149)].Value = ToDbValue2 ( record.Id);
		command.Parameters [StringTable.Get
						(-1734290698)].Value = ToDbValue2 ( GetRowLimit
						( ));
		command.Parameters [StringTable.Get
						(-1733414205)].Value = ToDbValue
				(	record.Code);
		command.Parameters [StringTable.Get
						(-1734292037)].Value = ToDbValue
				(	record.Kind);
		command.Parameters [StringTable.Get
						(-1734292043)].Value = ToDbValue
				(	record.Name);
		command.Parameters [StringTable.Get
						(-1734292072)].Value = ToDbValue
				(	record.Description);
		command.Parameters [StringTable.Get
						(-1734291989)].Value = ToDbValue
				(	Clock.GetTimestamp());
		command.Parameters [StringTable.Get
						(-1734291975)].Value = ToDbValue
				(	GetSortColumn
						());
		command.Parameters [StringTable.Get
						(-1734292018)].Value = ToDbValue
		(record.Audit.ThirdCount); command.Parameters [StringTable.Get
						(-1733414186)].Value = ToDbValue2 ( record.Sequence);
		command.Parameters [StringTable.Get
						(-1734337887)].Value = ToDbValue2 ( record.Priority);
	}
	/// <summary>
	/// Same null connection and transaction pattern as Save.
	/// </summary>
	public static
	bool
	Update ( ItemRepository2.ItemRecord
	record) {
		return UpdateRecord
				( record, (DbConnection)null, (DbTransaction)null);
	}
	/// <summary>
	/// Returns true for any non-negative affected-row count, so an update matching zero rows (for
	/// example an unknown Id) still reports true. Only a negative result from ExecuteNonQuery5
	/// gives false.
	/// </summary>
	public static
	bool
	UpdateRecord ( ItemRepository2.ItemRecord
			record, DbConnection
								connection, DbTransaction
												transaction) {
		string
		template, sql;
		object[] values;
		record = TrimFields
				( record); template= StringTable.Get
						(-1733414341);
		values
		=
		new
		object
		[11];
		// The order differs from SaveRecord: the changed fields come first ({0} to {8}), then Id
		// at {9} and GetRowLimit() at {10}, as the update template expects.
		values
		[0] =
		record.Code; values
		[1] =
		record.Kind; values
		[2] = QuoteOrNull
				(	record.Name
		);
		values
		[3] = QuoteOrNull
				(	record.Description
		);
		values
		[4] = Clock.GetTimestamp
				();
		// Unlike SaveRecord, the sort column is wrapped in QuoteOrNull here.
		values
		[5] = QuoteOrNull
				(	GetSortColumn
						());
		values
		[6] = ToDbValue
				(	new double? ( record.Audit.ThirdCount)); values
		[7] =
			record.Sequence; values
		[8] =
			record.Priority; values
		[9] =
			record.Id; values
		[10] =
		GetRowLimit
				( );
		sql = string.Format
		(template, values);
		return ExecuteNonQuery5
				( sql, connection, transaction) >=
		0 ;
	}
	/// <summary>
	/// The same prepare-once pattern as CreateInsertCommand, with its own SQL text. In place of the
	/// created count and creator, it registers the second count and ModifiedBy.
	/// </summary>
	public static DbCommand
	CreateUpdateCommand ( DbConnection
	connection) {
		string
		sql; DbCommand
				command;
		sql= StringTable.Get
						(-1733415621);
		command
		= CreateCommand
				( sql, connection);
		command.Parameters.Add ( CreateParameter
				(StringTable.Get (-1733414705), DbType.Int32, 15));
		command.Parameters.Add ( CreateParameter
				(StringTable.Get (-1734017030), DbType.Int32, 15));
		command.Parameters.Add ( CreateParameter
				(StringTable.Get (-1733969077), DbType.String, 1));
		command.Parameters.Add ( CreateParameter
				(StringTable.Get (-1734065183), DbType.String, 1));
		command.Parameters.Add ( CreateParameter
				(StringTable.Get (-1733912303), DbType.String, 200));
		command.Parameters.Add ( CreateParameter
				(StringTable.Get (-1733886080), DbType.String, 200));
		command.Parameters.Add ( CreateParameter
				(StringTable.Get (-1734280579), DbType.Int32, 15));
		command.Parameters.Add ( CreateParameter
				(StringTable.Get (-1734280638), DbType.String, 15));
		command.Parameters.Add ( CreateParameter
				(StringTable.Get (-1734280622), DbType.Int32, 15));
		command.Parameters.Add ( CreateParameter
				(StringTable.Get (-1733414698), DbType.Int32, 15));
		command.Parameters.Add ( CreateParameter
				(StringTable.Get (-1733877278), DbType.Int32, 15));
		connection.Open ( );
		command.Prepare ( );
		return command ;
	}
	/// <summary>
	/// Fills a command from CreateUpdateCommand. No id is generated here, so the record must
	/// already carry its Id.
	/// </summary>
	public static
	void
	BindUpdateParameters ( ItemRepository2.ItemRecord
			record,
	DbCommand
	command) {
		command.Parameters [StringTable.Get
						(-1733414149)].Value = ToDbValue2 ( record.Id);
		command.Parameters [StringTable.Get
						(-1734290698)].Value = ToDbValue2 ( GetRowLimit
						( ));
		command.Parameters [StringTable.Get
						(-1733414205)].Value = ToDbValue
				(	record.Code);
		command.Parameters [StringTable.Get (-1734292037)].Value = ToDbValue
				(	record.Kind);
		command.Parameters [StringTable.Get (-1734292043)].Value = ToDbValue
				(	record.Name);
		command.Parameters [StringTable.Get (-1734292072)].Value = ToDbValue
				(	record.Description);
		command.Parameters [StringTable.Get (-1734291723)].Value = ToDbValue
				(	Clock.GetTimestamp());
		command.Parameters [StringTable.Get (-1734291749)].Value = ToDbValue
				(	GetSortColumn
						());
		command.Parameters [StringTable.Get
						(-1734292018)].Value = ToDbValue
				(record.Audit.ThirdCount);
		command.Parameters [StringTable.Get
						(-1733414186)].Value = ToDbValue2 ( record.Sequence);
		command.Parameters [StringTable.Get
						(-1734337887)].Value = ToDbValue2 ( record.Priority);
	}
	/// <summary>
	/// Builds a query for the id and appends the clause from BuildOrderClause. The result is false
	/// only when ExecuteNonQuery4 returns exactly -1.
	/// </summary>
	public static
	bool
	HasRecord ( int
	id) {
		string
		query, sql;
		query= string.Format
						(StringTable.Get (-1733415896), id, StringTable.Get
								(-1733906728));
		query += BuildOrderClause ( string.Empty);
		sql= query;
		return ExecuteNonQuery4
						( sql) != -1 ;
	}
	/// <summary>
	/// Each filter is optional and uses its own "skip" value: an empty code, a parentId or statusId
	/// of -1, or a mode other than User. For example, code "O'Neil" with parentId 5 and statusId -1
	/// appends the code filter with "O''Neil" and the parent filter, and no status filter. The
	/// result is -1 when GetIntOrDefault yields no value.
	/// </summary>
	public static
	int
	CountRecords ( DataAccess.EditMode
	mode, int
	userId, string
	code, int
	parentId, int
	statusId) {
		string
		sql;
		sql = StringTable.Get
				(-1733415813);
		sql += BuildOrderClause ( string.Empty);
		// A null code is not equal to string.Empty, so it still adds the filter, and string.Format
		// renders the null argument as an empty string.
		if ( code
		!= string.Empty) { sql += string.Format
				(StringTable.Get (-1733415033), code == null ? null : code.Replace ("'", "''")); }
		if ( parentId
				!= -1) { sql += string.Format
				(StringTable.Get (-1733414937), parentId); }
		if ( statusId
		!= -1) { sql += string.Format
				(StringTable.Get (-1734221872), statusId); }
		if ( mode ==
		DataAccess.EditMode.User) { sql += string.Format ( StringTable.Get
						(-1733414969), userId); }
		return
		GetIntOrDefault ( sql, - 1);
	}
	/// <summary>
	/// Returns SQL text rather than running it. The parent filter is appended only when parentId is
	/// not -1.
	/// </summary>
	public static string
	BuildFilterClause ( int
	parentId) {
		string
		sql;
		sql= StringTable.Get
				(-1733415160);
		sql += BuildOrderClause ( string.Empty);
		if ( parentId != - 1) { sql += string.Format ( StringTable.Get ( -1733415089), parentId); }
		return sql ;
	}
	/// <summary>
	/// A value type, so assigning or passing it copies every field, including the nested Status and
	/// Audit structs.
	/// </summary>
	public struct
	ItemRecord {
		public DataAccess.ConnectionFlags
		Status; public int
		Id, ParentId; public string
		Code, Kind, Name, Description; public int
		Sequence, Priority; public DataAccess.QueryCounters
		Audit;
	}
#endregion
}

public sealed class ItemLookup : DataAccess {
#region ItemLookup

	public ItemLookup () {
	}
	public static bool IsInitialized = true;
	/// <summary>
	/// Unlike ItemRecord, ParentId starts at GetRowLimit() rather than -1. Label is never read by
	/// LoadById, so it stays empty after a load.
	/// </summary>
	public static void
	InitDetails ( out
			ItemLookup.ItemDetails
					details) {
		ResetFlags ( out
						details.Status ); details.Id = - 1;
		details.ParentId = GetRowLimit
						( ); details.Code = string.Empty; details.Quantity = 0; details.Count = 0; details.Total = 0; details.Label = string.Empty; details.Kind = StringTable.Get
						(-1733902992);
		details.Name = string.Empty; details.Description = string.Empty; ResetCounters ( out
						details.Audit );
	}
	/// <summary>
	/// Reads the first matching row into details and closes the reader and connection in the
	/// finally block. When no row matches, the initial values from InitDetails are returned.
	/// </summary>
	public static ItemLookup.ItemDetails
	LoadById ( int
	id) {
		DbConnection
				connection = ConnectionPool.BorrowConnection ();
		DbDataReader
				reader = ExecuteReader3
				( BuildPagingClause
								(StringTable.Get (-1733847097), id), connection);
		ItemLookup.ItemDetails
				details;
		InitDetails
		( out
						details); try {
			if ( reader.Read
			( ) ) { details.Id= GetInt
					( reader, StringTable.Get (-1733415246));
				details.ParentId= GetInt
						( reader, StringTable.Get (-1734017030));
				details.Code= reader [StringTable.Get (-1733833407)].ToString ( );
				details.Quantity= GetInt
						( reader, StringTable.Get (-1733415291));
				details.Count= GetInt
						( reader, StringTable.Get (-1733415186));
				details.Total= GetInt
						( reader, StringTable.Get (-1733415181));
				details.Kind= reader [StringTable.Get (-1734065183)].ToString ( );
				details.Name= reader [StringTable.Get (-1733912303)].ToString ( );
				details.Description= reader [StringTable.Get (-1733886080)].ToString ( );
				details.Audit.FirstCount = GetLong ( reader, StringTable.Get (-1733971328));
				details.Audit.CreatedBy = reader [StringTable.Get (-1734280595)].ToString ( );
				details.Audit.ThirdCount = GetLong ( reader, StringTable.Get (-1734280622)); }
		}
		finally { CloseReader
				( connection, reader); }
		return details ;
	}
	/// <summary>
	/// Assigns a new id when Id is -1 and returns it if exactly one row is inserted, otherwise -1.
	/// Code, Label and Kind have single quotes doubled (for example "it's" becomes "it''s"), and
	/// Name and Description go through QuoteOrNull. No TrimFields step applies here, and values[0]
	/// to values[12] fill the template's placeholders {0} to {12} in order.
	/// </summary>
	public static
	int
	SaveDetails ( ItemLookup.ItemDetails
	details) {
		if ( details.Id == - 1) { details.Id = IdSequence.GetInstance ( ).NextId
					(StringTable.Get (-1733847097)); }
		string
		template, sql;
		object[] values;
		template = StringTable.Get
						(-1733415232) + Environment.NewLine
				+ StringTable.Get
						(-1733416547);
		values
		=
		new
		object
		[13];
		values
		[0] =
			details.Id; values
		[1] = GetRowLimit
				();
		values
		[2] =
			details.Code == null ? null : details.Code.Replace ("'", "''"); values
		[3] =
			details.Quantity; values
		[4] =
			details.Count; values
		[5] =
			details.Total; values
		[6] =
			details.Label == null ? null : details.Label.Replace ("'", "''"); values
		[7] =
		details.Kind == null ? null : details.Kind.Replace ("'", "''"); values
		[8] = QuoteOrNull
				(	details.Name
		);
		values
		[9] = QuoteOrNull
				(	details.Description
		);
		values
		[10] = Clock.GetTimestamp
				(); values
		[11] = GetSortColumn
				(); values
		[12] =
		details.Audit.ThirdCount; sql = string.Format
		(template, values);
		if ( ExecuteNonQuery4
						( sql ) ==
		1) { return
			details.Id; }
		return -1 ;
	}
	/// <summary>
	/// first, second and third fill the template's {0}, {1} and {2} in that order. The user filter
	/// is added only for EditMode.User, and the result is -1 when there is no value.
	/// </summary>
	public static
	int
	CountMatches ( DataAccess.EditMode
			mode, int
			userId, int
			first, int
			second, int
			third) {
		string
		sql; sql= string.Format
				(StringTable.Get (-1733416694), first, second, third);
		sql += BuildOrderClause ( string.Empty);
		if ( mode ==
		DataAccess.EditMode.User) { sql += string.Format ( StringTable.Get
						(-1733416811), userId); }
		return
		GetIntOrDefault ( sql, - 1);
	}
	/// <summary>
	/// details is initialised before the query, so it holds empty values when the method returns
	/// false. A true result means the scalar id was not -1 and details holds whatever LoadById read
	/// for it, which is still the empty state if that row is not found.
	/// </summary>
	public static
	bool
	TryGetLatest ( out
			ItemLookup.ItemDetails
					details) {
		string
		sql; int
		id;
		InitDetails
		( out
						details);
		sql= StringTable.Get
				(-1733416738);
		id
		= GetIntOrDefault
				( sql, - 1);
		if ( id != - 1) { details = LoadById ( id);
			return true ; }
		return false ;
	}
#endregion
	/// <summary>
	/// ParentId is declared last but set both by InitDetails and by LoadById.
	/// </summary>
	public struct
	ItemDetails {
		public DataAccess.ConnectionFlags
		Status; public int
		Id; public string
		Code; public int
		Quantity, Count, Total; public string
		Label, Kind, Name, Description; public DataAccess.QueryCounters
		Audit; public int
		ParentId;
	}
}
