/*
 * Reads and writes two record kinds through DataAccess helpers, taking every SQL text, table key
 * and column name from StringTable by numeric key. ContentRepository starts a ContentRecord from
 * -1 and empty defaults and loads one by id. It trims strings to column widths with
 * NormalizeContent, then writes either by formatting a full SQL string (InsertContentCore,
 * UpdateContentCore) or through a prepared command that is built once and filled per row
 * (CreateInsertCommand then FillInsertParameters, and likewise for update). Connections come from
 * ConnectionPool and go back in finally blocks, and the session and delete methods commit only
 * when every step succeeded. LinkRepository repeats the pattern for LinkRecord and adds existence
 * checks across a list of tables.
 */
using System;
using System.Collections;
using System.Data.Common;
using System.Collections.Generic;
using System.Data;

/// <summary>
/// Static helpers for content rows; it also maps mode keys to localized text and builds select
/// queries filtered by mode key and id.
/// </summary>
public sealed class ContentRepository : DataAccess
{
	
	public static bool             IsEnabled = true;
	/// <summary>
	/// The six keys here are the ones GetModeTitle tests, in the same order, and SubModeNames holds
	/// the two keys GetSubModeTitle tests.
	/// </summary>
	public static readonly string[] ModeNames = { StringTable.Get(-1733907806),StringTable.Get(-1733938100),StringTable.Get(-1733907622),StringTable.Get(-1733909036),StringTable.Get(-1733908007),StringTable.Get(-1733907798) };
	public static readonly string[] SubModeNames = { StringTable.Get(-1733938093),StringTable.Get(-1733908956) };

	/// <summary>
	/// One content row; numeric fields hold -1 and strings hold empty when unset, and Header and
	/// Statistics are DataAccess structs reset by InitContentRecord.
	/// </summary>
	public struct             ContentRecord { 
		public DataAccess.ConnectionFlags              Header; 
		public int                Id; 
		public int                ParentId;
		public string             Title;
		public string             Code;
		public string             Body;
		public string             Category;
		public string             Status;
		public string             Tags;
		public string             Source;
		public int                Priority;
		public int                Sequence;
		public string             Remarks;
		public long               Size;
		public string             Author;
		public string             Reference;
		public string             Version;
		public int                Depth;
		public DataAccess.QueryCounters              Statistics;
	}

	/// <summary>
	/// Doubles each single quote so the value can sit inside a quoted SQL literal, so O'Neil
	/// becomes O''Neil; null comes back as null, which String.Format then writes as empty text.
	/// </summary>
	private static string EscapeQuotes ( string value )
	{
		return value == null ? null : value.Replace ( "'", "''" );
	}

	/// <summary>
	/// Every field must be assigned because record is an out parameter; Id of -1 is what
	/// InsertContentCore and FillInsertParameters test to draw a fresh id, and Status starts from a
	/// StringTable value rather than empty.
	/// </summary>
	public static void InitContentRecord ( out ContentRepository.ContentRecord record )
	{
		DataAccess.ResetFlags ( out record.Header );
		record.Id = -1;
		record.ParentId = -1;
		record.Title = String.Empty;
		record.Code = String.Empty;
		record.Body = String.Empty;
		record.Category = String.Empty;
		record.Status = StringTable.Get(-1733902992);
		record.Tags = String.Empty;
		record.Source = String.Empty;
		record.Priority = -1;
		record.Sequence = -1;
		record.Remarks = String.Empty;
		record.Size = -1;
		record.Author = String.Empty;
		record.Reference = String.Empty;
		record.Version = String.Empty;
		record.Depth = -1;
		DataAccess.ResetCounters ( out record.Statistics );

	}

	/// <summary>
	/// The record is initialised before querying, so when no row matches the caller gets the
	/// defaults with Id still -1.
	/// </summary>
	public static ContentRepository.ContentRecord LoadContent ( int id )
	{
		DbConnection dbConnection = ConnectionPool.BorrowConnection();
		DbDataReader dbDataReader = null;
		ContentRepository.ContentRecord record;
		InitContentRecord ( out record );

		try
		{
			// The query comes from BuildPagingClause with the content table key, the same key
			// IdSequence uses for new ids, and the requested id.
			dbDataReader = DataAccess.ExecuteReader3 ( DataAccess.BuildPagingClause ( StringTable.Get(-1733967975), id ), dbConnection);
			// Only the first row is read; any further rows are ignored.
			if ( dbDataReader.Read() )
			{
				record.Id = DataAccess.GetInt ( dbDataReader, StringTable.Get(-1733969548) );
				record.ParentId = DataAccess.GetInt ( dbDataReader, StringTable.Get(-1734017030) );
				record.Title = dbDataReader[StringTable.Get(-1733968987)].ToString();
				record.Code = dbDataReader[StringTable.Get(-1733969824)].ToString();
				record.Body = dbDataReader[StringTable.Get(-1733420092)].ToString();
				record.Category = dbDataReader[StringTable.Get(-1733970603)].ToString();
				record.Remarks = dbDataReader[StringTable.Get(-1733420245)].ToString();
				record.Size = DataAccess.GetLong ( dbDataReader, StringTable.Get(-1733968898) );
				record.Author = dbDataReader[StringTable.Get(-1733969762)].ToString();
				record.Reference = dbDataReader[StringTable.Get(-1733969878)].ToString();
				record.Version = dbDataReader[StringTable.Get(-1733420238)].ToString();
				record.Depth = DataAccess.GetInt ( dbDataReader, StringTable.Get(-1733420275) );
				record.Status = dbDataReader[StringTable.Get(-1734065183)].ToString();
				record.Tags = dbDataReader[StringTable.Get(-1733912303)].ToString();
				record.Source = dbDataReader[StringTable.Get(-1733886080)].ToString();
				record.Statistics.FirstCount = DataAccess.GetLong ( dbDataReader, StringTable.Get(-1733971328) );
				record.Statistics.CreatedBy = dbDataReader[StringTable.Get(-1734280595)].ToString();
				record.Statistics.SecondCount = DataAccess.GetLong ( dbDataReader, StringTable.Get(-1734280579) );
				record.Statistics.ModifiedBy = dbDataReader[StringTable.Get(-1734280638)].ToString();
				record.Statistics.ThirdCount = DataAccess.GetLong ( dbDataReader, StringTable.Get(-1734280622) );
				record.Priority = DataAccess.GetInt ( dbDataReader, StringTable.Get(-1733420269) );
				record.Sequence = DataAccess.GetInt ( dbDataReader, StringTable.Get(-1733418065) );
			}
			// Returning inside try still runs the finally block, so the reader and connection are
			// handed to CloseReader on both the success and the exception path; the reader is null
			// there if ExecuteReader3 threw.
			return record;
		}
		finally
		{
			DataAccess.CloseReader ( dbConnection, dbDataReader );
		}
	}

	/// <summary>
	/// ContentRecord is a struct passed by value, so the trimmed copy exists only in the return
	/// value and callers must assign it back. Each width matches the size given to the same
	/// column's parameter in CreateInsertCommand, such as Title at 100 and Code at 5.
	/// </summary>
	public static ContentRepository.ContentRecord NormalizeContent ( ContentRepository.ContentRecord record )
	{
		record.Title = DataAccess.SanitizeTruncate ( record.Title, 100 );
		record.Code = DataAccess.SanitizeTruncate ( record.Code, 5 );
		record.Body = DataAccess.SanitizeTruncate ( record.Body, Int32.MaxValue );
		record.Category = DataAccess.SanitizeTruncate ( record.Category, 100 );
		record.Remarks = DataAccess.SanitizeTruncate ( record.Remarks, 200 );
		record.Author = DataAccess.SanitizeTruncate ( record.Author, 50 );
		record.Reference = DataAccess.SanitizeTruncate ( record.Reference, 10 );
		record.Version = DataAccess.SanitizeTruncate ( record.Version, 1 );
		record.Status = DataAccess.SanitizeTruncate ( record.Status, 1 );
		record.Tags = DataAccess.SanitizeTruncate ( record.Tags, 200 );
		record.Source = DataAccess.SanitizeTruncate ( record.Source, 200 );
		record.Statistics.CreatedBy = DataAccess.SanitizeTruncate ( record.Statistics.CreatedBy, 15 );
		record.Statistics.ModifiedBy = DataAccess.SanitizeTruncate ( record.Statistics.ModifiedBy, 15 );
		return record;
	}


	/// <summary>
	/// Passes no connection and no transaction, leaving ExecuteNonQuery5 to run the statement
	/// outside any caller-held transaction.
	/// </summary>
	public static int InsertContent ( ContentRepository.ContentRecord record )
	{
		return ContentRepository.InsertContentCore ( record, null, null );
	}

	/// <summary>
	/// Returns the row's id when exactly one row was affected and -1 otherwise; an id drawn here
	/// reaches the caller only through that return value, because record is a local copy.
	/// </summary>
	public static int InsertContentCore ( ContentRepository.ContentRecord record, DbConnection connection, DbTransaction transaction )
	{
		record = NormalizeContent ( record );
		// An Id of -1 means no id was assigned yet, so the next value is taken from IdSequence
		// under the content table key.
		if ( record.Id == -1 )
		{
			record.Id = IdSequence.GetInstance().NextId( StringTable.Get(-1733967975) );
		}
		// The statement is two StringTable parts joined by a newline; CreateInsertCommand reuses
		// the first part with a different second part.
		string template =
			StringTable.Get(-1733420186) + Environment.NewLine +
			StringTable.Get(-1733420427);

		// Arguments bind positionally to placeholders {0} to {19}, so their order must match the
		// template. Most strings go through QuoteOrNull, while Status, Author and Version only
		// have their quotes doubled and rely on the template for quoting.
		string sql = String.Format ( template,
			record.Id,
			DataAccess.GetRowLimit (),
			DataAccess.QuoteOrNull ( record.Title ),
			DataAccess.QuoteOrNull ( record.Code ),
			DataAccess.QuoteOrNull ( record.Body ),
			DataAccess.QuoteOrNull ( record.Category ),
			EscapeQuotes ( record.Status ),
			DataAccess.QuoteOrNull ( record.Tags ),
			DataAccess.QuoteOrNull ( record.Source ),
			Clock.GetTimestamp(),
			DataAccess.GetSortColumn (),
			DataAccess.ToDbValue ( ( double ? )record.Statistics.ThirdCount ),
			record.Priority,
			DataAccess.ToDbValue ( ( int ? )record.Sequence ),
			DataAccess.QuoteOrNull ( record.Remarks ),
			record.Size,
			EscapeQuotes ( record.Author ),
			DataAccess.QuoteOrNull ( record.Reference ),
			EscapeQuotes ( record.Version ),
			DataAccess.ToDbValue ( ( int ? )record.Depth ) );
		// Any count other than one, including zero, is reported as -1.
		return DataAccess.ExecuteNonQuery5 ( sql, connection, transaction ) == 1 ? record.Id : -1;
	}

	/// <summary>
	/// Inserts the content row and the RecordData row on one connection and one transaction, so
	/// both are kept or both are rolled back; returns the content id or -1.
	/// </summary>
	public static int InsertContentInSession ( ContentRepository.ContentRecord record, RecordRepository9.RecordData data )
	{
		
		// Starts false so that any early return or exception ends in Rollback; only the success
		// branch sets it.
		bool		  committed = false;
		DbConnection	  connection = ConnectionPool.BorrowOpenConnection();
		DbTransaction	  transaction = null;


		try
		{
			// If BeginTransaction throws, transaction stays null, and the finally block only
			// returns the connection.
			transaction = connection.BeginTransaction();
			int id = ContentRepository.InsertContentCore ( record, connection, transaction );
			// The second insert runs only when the first produced an id, because &&
			// short-circuits.
			if ( id != -1 && RecordRepository9.Insert ( data, connection, transaction ) != -1 )
			{
				committed = true;
				// The return value is captured before the finally block runs, and Commit happens
				// there because committed is now true.
				return id;
			}
		
			return -1;
		
		}
		finally
		{
			// The nested try ensures the connection goes back to the pool even when Commit or
			// Rollback throws.
			try
			{
				if ( transaction != null )
				{
					if ( committed )
				                transaction.Commit();
				        else
				                transaction.Rollback();
				}
			}
			finally
			{
				ConnectionPool.ReturnConnection ( connection );
			}
		}
	}

	/// <summary>
	/// Builds a reusable insert command with twenty typed, sized parameters and then opens the
	/// connection, which must be closed on entry because DbConnection.Open throws on an open
	/// connection. The caller owns the returned command and its open connection and fills them per
	/// row with FillInsertParameters.
	/// </summary>
	public static DbCommand CreateInsertCommand ( DbConnection connection )
	{
		string sql =
			StringTable.Get(-1733420186) + Environment.NewLine +
			StringTable.Get(-1733421604);

		DbCommand command = DataAccess.CreateCommand (
			sql,                                         connection );
		command.Parameters.Add ( DataAccess.CreateParameter ( StringTable.Get(-1733969548), DbType.Int32, 15 ) );
		command.Parameters.Add ( DataAccess.CreateParameter ( StringTable.Get(-1734017030), DbType.Int32, 15 ) );
		command.Parameters.Add ( DataAccess.CreateParameter ( StringTable.Get(-1733968987), DbType.String, 100 ) );
		command.Parameters.Add ( DataAccess.CreateParameter ( StringTable.Get(-1733969824), DbType.String, 5 ) );
		command.Parameters.Add ( DataAccess.CreateParameter ( StringTable.Get(-1733420092), DbType.String, Int32.MaxValue ) );
		command.Parameters.Add ( DataAccess.CreateParameter ( StringTable.Get(-1733970603), DbType.String, 100 ) );
		command.Parameters.Add ( DataAccess.CreateParameter ( StringTable.Get(-1734065183), DbType.String, 1 ) );
		command.Parameters.Add ( DataAccess.CreateParameter ( StringTable.Get(-1733912303), DbType.String, 200 ) );
		command.Parameters.Add ( DataAccess.CreateParameter ( StringTable.Get(-1733886080), DbType.String, 200 ) );
		command.Parameters.Add ( DataAccess.CreateParameter ( StringTable.Get(-1733971328), DbType.Int32, 15 ) );
		command.Parameters.Add ( DataAccess.CreateParameter ( StringTable.Get(-1734280595), DbType.String, 15 ) );
		command.Parameters.Add ( DataAccess.CreateParameter ( StringTable.Get(-1734280622), DbType.Int32, 15 ) );
		command.Parameters.Add ( DataAccess.CreateParameter ( StringTable.Get(-1733420269), DbType.Int32, 15 ) );
		command.Parameters.Add ( DataAccess.CreateParameter ( StringTable.Get(-1733418065), DbType.Int32, 15 ) );
		command.Parameters.Add ( DataAccess.CreateParameter ( StringTable.Get(-1733420245), DbType.String, 200 ) );
		command.Parameters.Add ( DataAccess.CreateParameter ( StringTable.Get(-1733968898), DbType.Int32, 15 ) );
		command.Parameters.Add ( DataAccess.CreateParameter ( StringTable.Get(-1733969762), DbType.String, 50 ) );
		command.Parameters.Add ( DataAccess.CreateParameter ( StringTable.Get(-1733969878), DbType.String, 10 ) );
		command.Parameters.Add ( DataAccess.CreateParameter ( StringTable.Get(-1733420238), DbType.String, 1 ) );
		command.Parameters.Add ( DataAccess.CreateParameter ( StringTable.Get(-1733420275), DbType.Int32, 15 ) );
		// Prepare is called after Open because preparing a command needs a live connection.
		connection.Open ();
		command.Prepare ();
		return command;
	}

	/// <summary>
	/// Sets every parameter value for one insert; record is a copy, so an id drawn here goes into
	/// the command but does not reach the caller's record.
	/// </summary>
	public static void FillInsertParameters ( ContentRepository.ContentRecord record, DbCommand command )
	{
		if ( record.Id == -1 )
		{
			record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733967975));
		}
		command.Parameters[StringTable.Get(-1733422045)].Value = DataAccess.ToDbValue2 ( ( int? )record.Id );
		command.Parameters[StringTable.Get(-1734290698)].Value = DataAccess.ToDbValue2 ( ( int? )DataAccess.GetRowLimit () );
		command.Parameters[StringTable.Get(-1733422071)].Value = DataAccess.ToDbValue ( record.Title );
		command.Parameters[StringTable.Get(-1733422063)].Value = DataAccess.ToDbValue ( record.Code );
		command.Parameters[StringTable.Get(-1733421959)].Value = DataAccess.ToDbValue ( record.Body );
		command.Parameters[StringTable.Get(-1733422003)].Value = DataAccess.ToDbValue ( record.Category );
		command.Parameters[StringTable.Get(-1734292037)].Value = DataAccess.ToDbValue ( record.Status );
		command.Parameters[StringTable.Get(-1734292043)].Value = DataAccess.ToDbValue ( record.Tags );
		command.Parameters[StringTable.Get(-1734292072)].Value = DataAccess.ToDbValue ( record.Source );
		// The timestamp is read on each call, so every row written through a reused command gets
		// the time it was filled, not the time the command was built.
		command.Parameters[StringTable.Get(-1734291989)].Value = DataAccess.ToDbValue ((long?)Clock.GetTimestamp() );
		command.Parameters[StringTable.Get(-1734291975)].Value = DataAccess.ToDbValue ( DataAccess.GetSortColumn () );

		command.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue ( ( long? )record.Statistics.ThirdCount );

		command.Parameters[StringTable.Get(-1733421993)].Value = DataAccess.ToDbValue2 ( ( int? )record.Priority );
		command.Parameters[StringTable.Get(-1733419023)].Value = DataAccess.ToDbValue2 ( ( int? )record.Sequence);
		command.Parameters[StringTable.Get(-1733421125)].Value = DataAccess.ToDbValue ( record.Remarks);
		command.Parameters[StringTable.Get(-1733421181)].Value = DataAccess.ToDbValue ( (long? )record.Size );
		command.Parameters[StringTable.Get(-1733421077)].Value = DataAccess.ToDbValue ( record.Author );
		command.Parameters[StringTable.Get(-1733421071)].Value = DataAccess.ToDbValue ( record.Reference );
		command.Parameters[StringTable.Get(-1733421102)].Value = DataAccess.ToDbValue ( record.Version );
		command.Parameters[StringTable.Get(-1733421278)].Value = DataAccess.ToDbValue2 ( ( int? )record.Depth );
	}

	/// <summary>
	/// Passes no connection and no transaction, matching InsertContent.
	/// </summary>
	public static bool UpdateContent ( ContentRepository.ContentRecord record )
	{
		return ContentRepository.UpdateContentCore ( record, null, null );
	}

	/// <summary>
	/// The SET values fill placeholders {0} to {17}, and the id and row limit come last as {18} and
	/// {19}. Any non-negative count counts as success, so an update that matched zero rows still
	/// returns true.
	/// </summary>
	public static bool UpdateContentCore ( ContentRepository.ContentRecord record, DbConnection connection, DbTransaction transaction )
	{
		record = NormalizeContent ( record );
		string template = StringTable.Get(-1733421263);
		string str = string.Format ( template, DataAccess.QuoteOrNull ( record.Title ),
			DataAccess.QuoteOrNull ( record.Code ),
			DataAccess.QuoteOrNull ( record.Body ),
			DataAccess.QuoteOrNull ( record.Category ),
			EscapeQuotes ( record.Status ),
			DataAccess.QuoteOrNull ( record.Tags ),
			DataAccess.QuoteOrNull ( record.Source ),
			Clock.GetTimestamp(),
			DataAccess.QuoteOrNull ( DataAccess.GetSortColumn ()),
			DataAccess.ToDbValue ( ( double? )record.Statistics.ThirdCount ),
			record.Priority,
			DataAccess.ToDbValue ( ( int? )record.Sequence ),
			DataAccess.QuoteOrNull ( record.Remarks),
			record.Size,
			EscapeQuotes ( record.Author ),
			DataAccess.QuoteOrNull ( record.Reference),
			EscapeQuotes ( record.Version ),
			DataAccess.ToDbValue ( ( int? )record.Depth ),
			record.Id,
			DataAccess.GetRowLimit ()
                                 );
		return DataAccess.ExecuteNonQuery5 ( str, connection, transaction ) >= 0;
	}

	/// <summary>
	/// The parameter list matches CreateInsertCommand except for the two Statistics columns, which
	/// use different keys here; the same Open-then-Prepare order and caller ownership apply.
	/// </summary>
	public static DbCommand CreateUpdateCommand ( DbConnection connection )
	{
		string sql = StringTable.Get(-1733421483);

		DbCommand command = DataAccess.CreateCommand (
			sql,                                         connection );
		command.Parameters.Add ( DataAccess.CreateParameter ( StringTable.Get(-1733969548), DbType.Int32, 15 ) );
		command.Parameters.Add ( DataAccess.CreateParameter ( StringTable.Get(-1734017030), DbType.Int32, 15 ) );
		command.Parameters.Add ( DataAccess.CreateParameter ( StringTable.Get(-1733968987), DbType.String, 100 ) );
		command.Parameters.Add ( DataAccess.CreateParameter ( StringTable.Get(-1733969824), DbType.String, 5 ) );
		command.Parameters.Add ( DataAccess.CreateParameter ( StringTable.Get(-1733420092), DbType.String, Int32.MaxValue ) );
		command.Parameters.Add ( DataAccess.CreateParameter ( StringTable.Get(-1733970603), DbType.String, 100 ) );
		command.Parameters.Add ( DataAccess.CreateParameter ( StringTable.Get(-1734065183), DbType.String, 1 ) );
		command.Parameters.Add ( DataAccess.CreateParameter ( StringTable.Get(-1733912303), DbType.String, 200 ) );
		command.Parameters.Add ( DataAccess.CreateParameter ( StringTable.Get(-1733886080), DbType.String, 200 ) );
		command.Parameters.Add ( DataAccess.CreateParameter ( StringTable.Get(-1734280579), DbType.Int32, 15 ) );
		command.Parameters.Add ( DataAccess.CreateParameter ( StringTable.Get(-1734280638), DbType.String, 15 ) );
		command.Parameters.Add ( DataAccess.CreateParameter ( StringTable.Get(-1734280622), DbType.Int32, 15 ) );
		command.Parameters.Add ( DataAccess.CreateParameter ( StringTable.Get(-1733420269), DbType.Int32, 15 ) );
		command.Parameters.Add ( DataAccess.CreateParameter ( StringTable.Get(-1733418065), DbType.Int32, 15 ) );
		command.Parameters.Add ( DataAccess.CreateParameter ( StringTable.Get(-1733420245), DbType.String, 200 ) );
		command.Parameters.Add ( DataAccess.CreateParameter ( StringTable.Get(-1733968898), DbType.Int32, 15 ) );
		command.Parameters.Add ( DataAccess.CreateParameter ( StringTable.Get(-1733969762), DbType.String, 50 ) );
		command.Parameters.Add ( DataAccess.CreateParameter ( StringTable.Get(-1733969878), DbType.String, 10 ) );
		command.Parameters.Add ( DataAccess.CreateParameter ( StringTable.Get(-1733420238), DbType.String, 1 ) );
		command.Parameters.Add ( DataAccess.CreateParameter ( StringTable.Get(-1733420275), DbType.Int32, 15 ) );
		connection.Open ();
		command.Prepare ();
		return command;
	}

	/// <summary>
	/// No id is drawn here, so record.Id must already hold the target row's id; the timestamp and
	/// sort column go to different parameter keys than in FillInsertParameters.
	/// </summary>
	public static void FillUpdateParameters ( ContentRepository.ContentRecord record, DbCommand command )
	{
		command.Parameters[StringTable.Get(-1733422045)].Value = DataAccess.ToDbValue2 ( ( int? )record.Id );
		command.Parameters[StringTable.Get(-1734290698)].Value = DataAccess.ToDbValue2 ( ( int? )DataAccess.GetRowLimit () );
		command.Parameters[StringTable.Get(-1733422071)].Value = DataAccess.ToDbValue ( record.Title );
		command.Parameters[StringTable.Get(-1733422063)].Value = DataAccess.ToDbValue ( record.Code );
		command.Parameters[StringTable.Get(-1733421959)].Value = DataAccess.ToDbValue ( record.Body );
		command.Parameters[StringTable.Get(-1733422003)].Value = DataAccess.ToDbValue ( record.Category );
		command.Parameters[StringTable.Get(-1734292037)].Value = DataAccess.ToDbValue ( record.Status );
		command.Parameters[StringTable.Get(-1734292043)].Value = DataAccess.ToDbValue ( record.Tags );
		command.Parameters[StringTable.Get(-1734292072)].Value = DataAccess.ToDbValue ( record.Source );
		command.Parameters[StringTable.Get(-1734291723)].Value = DataAccess.ToDbValue ( ( long? )Clock.GetTimestamp() );
		command.Parameters[StringTable.Get(-1734291749)].Value = DataAccess.ToDbValue ( DataAccess.GetSortColumn () );
		command.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue ( ( long? )record.Statistics.ThirdCount );
		command.Parameters[StringTable.Get(-1733421993)].Value = DataAccess.ToDbValue2 ( ( int? )record.Priority );
		command.Parameters[StringTable.Get(-1733419023)].Value = DataAccess.ToDbValue2 ( ( int? )record.Sequence);
		command.Parameters[StringTable.Get(-1733421125)].Value = DataAccess.ToDbValue ( record.Remarks);
		command.Parameters[StringTable.Get(-1733421181)].Value = DataAccess.ToDbValue ( (long? )record.Size );
		command.Parameters[StringTable.Get(-1733421077)].Value = DataAccess.ToDbValue ( record.Author );
		command.Parameters[StringTable.Get(-1733421071)].Value = DataAccess.ToDbValue ( record.Reference );
		command.Parameters[StringTable.Get(-1733421102)].Value = DataAccess.ToDbValue ( record.Version );
		command.Parameters[StringTable.Get(-1733421278)].Value = DataAccess.ToDbValue2 ( ( int? )record.Depth );
	}

	/// <summary>
	/// Runs two delete statements for the same id in one transaction and returns whether it
	/// committed.
	/// </summary>
	public static bool DeleteContent ( int id )
	{
		bool		  committed = false;
		DbConnection	  connection = ConnectionPool.BorrowOpenConnection();
		DbTransaction	  transaction = null;
		try
		{
			// Each statement is the formatted template followed by BuildOrderClause with an empty
			// argument.
			transaction = connection.BeginTransaction();
			string sql = String.Format ( StringTable.Get(-1733422906), id );
			sql += DataAccess.BuildOrderClause ( String.Empty );
			// Only a -1 result counts as failure; returning here leaves committed false, so the
			// finally block rolls back the first statement too.
			if ( DataAccess.ExecuteNonQuery5 ( sql, connection, transaction ) == -1 )
			{
				return false;
			}

			sql = String.Format ( StringTable.Get(-1733423080), id );
			sql += DataAccess.BuildOrderClause ( String.Empty );
			if ( DataAccess.ExecuteNonQuery5 ( sql, connection, transaction ) == -1 )
			{
				return false;
			}

			// Reached only when both statements passed, so the finally block commits.
			committed = true;
			
		
		}
		finally
		{
			try
			{
				if ( transaction != null )
				{
					if ( committed )
				                transaction.Commit();
				        else
				                transaction.Rollback();
				}
			}
			finally
			{
				ConnectionPool.ReturnConnection ( connection );
			}
		}
		// Read after the finally block, so it reports whether the transaction was committed.
		return committed;
	}

	/// <summary>
	/// Builds a counting query and returns its integer result, with -1 as the fallback handed to
	/// GetIntOrDefault. For example, mode Edit, id 7, title A'b and code empty give the base text,
	/// the order clause, a title filter containing A''b, and an id clause with 7.
	/// </summary>
	public static int CountContents ( DataAccess.EditMode mode, int id, string title, string code)
	{
		string sql = StringTable.Get(-1733423010);
		sql += DataAccess.BuildOrderClause ( String.Empty );
		// Only String.Empty skips the filter; null is not equal to it, so a null title still
		// appends the clause with empty text in place of the value.
		if ( title != String.Empty )
			sql += String.Format ( StringTable.Get(-1733422094), EscapeQuotes ( title ) );
		if ( code != String.Empty )
			sql += String.Format ( StringTable.Get(-1733422277), EscapeQuotes ( code ) );
		if ( mode == DataAccess.EditMode.Edit)
			sql += String.Format ( StringTable.Get(-1733422233), id );
		
		return DataAccess.GetIntOrDefault ( sql, -1 );
	}

	/// <summary>
	/// Turns a mode key into localized text through a lazily built key-to-index dictionary held in
	/// Cache.ModeIndex; a null or unknown key gives an empty string. The nine keys cover both
	/// SubModeNames, five of the six ModeNames, and the two keys used by BuildAlphaQuery and
	/// BuildGammaQuery.
	/// </summary>
	public static string GetModeText ( string mode )
	{
		string key;
		if ( ( key = mode) != null)
		{
			// The dictionary is built only on the first call that passes a non-null key and is
			// reused afterwards.
			if (Cache.ModeIndex == null)
			{
				Dictionary<string, int> dict = new Dictionary<string, int>(9);
				dict.Add(StringTable.Get(-1733847146), 0);
				dict.Add(StringTable.Get(-1733907798), 1);
				dict.Add(StringTable.Get(-1733908956), 2);
				dict.Add(StringTable.Get(-1733968085), 3);
				dict.Add(StringTable.Get(-1733907622), 4);
				dict.Add(StringTable.Get(-1733908007), 5);
				dict.Add(StringTable.Get(-1733938093), 6);
				dict.Add(StringTable.Get(-1733907806), 7);
				dict.Add(StringTable.Get(-1733909036), 8);
				Cache.ModeIndex = dict;
			}
			int index;
			if (Cache.ModeIndex.TryGetValue(key, out index))
			{
				// The index only picks the resource getter; index 7 returns the same text that
				// GetModeTitle gives for ModeNames[0].
				switch (index)
				{
					case 0:
						return LocalizedResources.GetString009();
					case 1:
						return LocalizedResources.GetString1482();
					case 2:
						return LocalizedResources.GetString0842();
					case 3:
						return LocalizedResources.GetString1912();
					case 4:
						return LocalizedResources.GetString1922();
					case 5:
						return LocalizedResources.GetString1212();
					case 6:
						return LocalizedResources.GetString0282();
					case 7:
						return LocalizedResources.GetString0442();
					case 8:
						return LocalizedResources.GetString1662();
				}
			}
		}
		return String.Empty;
	}

	/// <summary>
	/// Compares the key against each ModeNames entry in order and returns the first matching title;
	/// null or anything else yields an empty string.
	/// </summary>
	public static string GetModeTitle ( string mode )
	{
		string key;
		if ( ( key = mode) != null)
		{
			if ( key == StringTable.Get(-1733907806) )
				return LocalizedResources.GetString0442();
			if ( key == StringTable.Get(-1733938100) )
				return LocalizedResources.GetString0502();
			if ( key == StringTable.Get(-1733907622) )
				return LocalizedResources.GetString1262();
			if ( key == StringTable.Get(-1733909036) )
				return LocalizedResources.GetString1592();
			if ( key == StringTable.Get(-1733908007) )
				return LocalizedResources.GetString1392();
			if ( key == StringTable.Get(-1733907798) )
				return LocalizedResources.GetString0482();
		}
		return String.Empty;
	}

	/// <summary>
	/// Same approach as GetModeTitle, over the two SubModeNames keys.
	/// </summary>
	public static string GetSubModeTitle ( string subMode )
	{
		string key;
		if ( ( key = subMode) != null)
		{
			if ( key == StringTable.Get(-1733938093) )
				return LocalizedResources.GetString0312();
			if ( key == StringTable.Get(-1733908956) )
				return LocalizedResources.GetString0882();
		}
		return String.Empty;
	}

	/// <summary>
	/// Fills two placeholder tokens in a localized string with name and value and returns the
	/// result; a level of -1 or below returns the text without logging it. A null name or value
	/// removes its token, because String.Replace treats a null replacement as empty.
	/// </summary>
	public static string BuildTemplate ( int level, string name, string value )
	{
		string text = LocalizedResources.StringResource001();
		text = text.Replace ( StringTable.Get(-1733912217), name );
		text = text.Replace ( StringTable.Get(-1733847253), value );
		if ( level > -1 )
		{
			Logger.Write ( text );
		}
		return text;
	}

	/// <summary>
	/// Starts from a base select plus the order clause and adds a code filter unless code is empty
	/// and an id filter unless id is -1; with an empty code and -1 only the base and order clause
	/// remain.
	/// </summary>
	public static string BuildSelectQuery ( string code, int id )
	{
		string sql = StringTable.Get(-1733422420);
		sql += DataAccess.BuildOrderClause ( String.Empty );
		if ( code != String.Empty )
			sql += String.Format ( StringTable.Get(-1733422494), EscapeQuotes ( code ) );
		if ( id != -1 )
			sql += String.Format ( StringTable.Get(-1733422508), id );
		return sql;
	}
	/// <summary>
	/// Inserts the first key of GetModeText's dictionary into its template; the id filter appears
	/// only when id is not -1, and BuildBetaQuery uses the same filter key.
	/// </summary>
	public static string BuildAlphaQuery ( int id )
	{
		string sql = String.Format ( StringTable.Get(-1733423714), StringTable.Get(-1733847146) );
		sql += DataAccess.BuildOrderClause ( String.Empty );
		if ( id != -1 )
			sql += String.Format ( StringTable.Get(-1733823832), id );
		return sql;
	}

	/// <summary>
	/// Uses ModeNames[5] as the mode key, with the same id filter as BuildAlphaQuery.
	/// </summary>
	public static string BuildBetaQuery ( int id )
	{
		string sql = String.Format ( StringTable.Get(-1733423877), StringTable.Get(-1733907798  ));
		sql += DataAccess.BuildOrderClause ( String.Empty );
		if ( id != -1 )
			sql += String.Format ( StringTable.Get(-1733823832), id );
		return sql;
	}

	/// <summary>
	/// Uses the key that GetModeText maps to index 3, which is not in ModeNames, and adds the id
	/// filter only when id is not -1.
	/// </summary>
	public static string BuildGammaQuery ( int id )
	{
		string sql = String.Format ( StringTable.Get(-1733423329), StringTable.Get(-1733968085) );
		sql += DataAccess.BuildOrderClause ( String.Empty );
		if ( id != -1 )
			sql += String.Format ( StringTable.Get(-1733423490), id );
		return sql;
	}

	/// <summary>
	/// Uses ModeNames[2] as the mode key, with its own id filter template.
	/// </summary>
	public static string BuildDeltaQuery ( int id )
	{
		string sql = String.Format ( StringTable.Get(-1733423529), StringTable.Get(-1733907622) );
		sql += DataAccess.BuildOrderClause ( String.Empty );
		if ( id != -1 )
			sql += String.Format ( StringTable.Get(-1733424958), id );
		return sql;
	}

	/// <summary>
	/// Uses SubModeNames[1] as the mode key and adds the id filter only when id is not -1.
	/// </summary>
	public static string BuildEpsilonQuery ( int id )
	{
		string sql = String.Format ( StringTable.Get(-1733425101), StringTable.Get(-1733908956) );
		sql += DataAccess.BuildOrderClause ( String.Empty );
		if ( id != -1 )
			sql += String.Format ( StringTable.Get(-1733424464), id );
		return sql;
	}

	/// <summary>
	/// Uses SubModeNames[0] as the mode key and adds the id filter only when id is not -1.
	/// </summary>
	public static string BuildZetaQuery ( int id )
	{
		string sql = String.Format ( StringTable.Get(-1733424407), StringTable.Get(-1733938093) );
		sql += DataAccess.BuildOrderClause ( String.Empty );
		if ( id != -1 )
			sql += String.Format ( StringTable.Get(-1733823619), id );
		return sql;
	}

	/// <summary>
	/// Uses ModeNames[4] as the mode key and adds the id filter only when id is not -1.
	/// </summary>
	public static string BuildEtaQuery ( int id )
	{
		string sql = String.Format ( StringTable.Get(-1733426039), StringTable.Get(-1733908007) );
		sql += DataAccess.BuildOrderClause ( String.Empty );
		if ( id != -1 )
			sql += String.Format ( StringTable.Get(-1733425365), id );
		return sql;
	}

	/// <summary>
	/// Uses ModeNames[3] as the mode key and adds the id filter only when id is not -1.
	/// </summary>
	public static string BuildThetaQuery ( int id )
	{
		string sql = String.Format ( StringTable.Get(-1733425406), StringTable.Get(-1733909036) );
		sql += DataAccess.BuildOrderClause ( String.Empty );
		if ( id != -1 )
			sql += String.Format ( StringTable.Get(-1733876190), id );
		return sql;
	}

	/// <summary>
	/// Uses ModeNames[0] as the mode key and adds the id filter only when id is not -1.
	/// </summary>
	public static string BuildIotaQuery ( int id )
	{
		string sql = String.Format ( StringTable.Get(-1733425647), StringTable.Get(-1733907806) );
		sql += DataAccess.BuildOrderClause ( String.Empty );
		if ( id != -1 )
			sql += String.Format ( StringTable.Get(-1733426836), id );
		return sql;
	}
}

/// <summary>
/// Static helpers for link rows, in the same style as ContentRepository: load, insert, counting
/// queries, and existence checks over table lists.
/// </summary>
public sealed class LinkRepository : DataAccess
{
	public static bool             IsEnabled  = true;

	/// <summary>
	/// One link row; Header and Statistics are the same DataAccess structs that ContentRecord uses.
	/// </summary>
	public struct LinkRecord
	{
		public DataAccess.ConnectionFlags Header;
		public int Id;
		public string Name;
		public int Level;
		public string Code;
		public string Kind;
		public string Note;
		public string Label;
		public DataAccess.QueryCounters Statistics;
	}

	private static string EscapeQuotes ( string value )
	{
		return value == null ? null : value.Replace ( "'", "''" );
	}

	/// <summary>
	/// Level starts at 0 rather than -1, and Kind starts from the same StringTable value as
	/// ContentRecord.Status.
	/// </summary>
	public static void InitLinkRecord ( out LinkRepository.LinkRecord record )
	{
		DataAccess.ResetFlags ( out record.Header );
		record.Id = -1;
		record.Name = String.Empty;
		record.Level = 0;
		record.Code = String.Empty;
		record.Kind = StringTable.Get(-1733902992);
		record.Note = String.Empty;
		record.Label = String.Empty;
		DataAccess.ResetCounters ( out record.Statistics );
	}

	/// <summary>
	/// Runs the query before entering try, then reads at most one row; with no row the defaults
	/// come back with Id -1.
	/// </summary>
	public static LinkRepository.LinkRecord LoadLink ( int id )
	{
		string sql = String.Format (
			StringTable.Get(-1733396228),
			id);
		DbConnection connection = ConnectionPool.BorrowConnection();
		DbDataReader reader = DataAccess.ExecuteReader3 ( sql, connection);
		LinkRepository.LinkRecord record;
		InitLinkRecord ( out record);


		try
		{
			if ( reader.Read ())
			{
				// Id is read from the column key that ContentRepository reads into ParentId, and
				// Kind from the key it reads into Status.
				record.Id = DataAccess.GetInt ( reader, StringTable.Get(-1734017030) );
				record.Name = reader[StringTable.Get(-1733906573)].ToString();
				record.Level = DataAccess.GetInt ( reader, StringTable.Get(-1733396478) );
				record.Code = reader[StringTable.Get(-1733396461)].ToString();
				record.Kind = reader[StringTable.Get(-1734065183)].ToString();
				record.Note = reader[StringTable.Get(-1733912303)].ToString();
				record.Label = reader[StringTable.Get(-1733886080)].ToString();
				record.Statistics.FirstCount = DataAccess.GetLong ( reader, StringTable.Get(-1733971328) );
				record.Statistics.CreatedBy = reader[StringTable.Get(-1734280595)].ToString();
				record.Statistics.SecondCount = DataAccess.GetLong ( reader, StringTable.Get(-1734280579) );
				record.Statistics.ModifiedBy = reader[StringTable.Get(-1734280638)].ToString();
				record.Statistics.ThirdCount = DataAccess.GetLong ( reader, StringTable.Get(-1734280622) );
			}
		}
		finally
		{
			reader.Close ();
			ConnectionPool.ReturnConnection ( connection );
		}
		// Returned after the finally block has closed the reader and returned the connection.
		return record;
	}

	/// <summary>
	/// Trims the record, draws an id under the link table key when Id is -1, formats the two-part
	/// template, and returns the id only when exactly one row was written.
	/// </summary>
	public static int InsertLink ( LinkRepository.LinkRecord record )
	{
		record = NormalizeLink ( record );
		if ( record.Id == -1 )
		{
			record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733396357));
		}
		string template =
			StringTable.Get(-1733396363) + Environment.NewLine +
			StringTable.Get(-1733395500);

		// Placeholders {0} to {9} bind in this order; Name and Kind only have their quotes
		// doubled, while Code, Note and Label go through QuoteOrNull.
		string sql = String.Format ( template,
			record.Id,
			EscapeQuotes ( record.Name ),
			record.Level,
			DataAccess.QuoteOrNull ( record.Code ),
			EscapeQuotes ( record.Kind ),
			DataAccess.QuoteOrNull ( record.Note ),
			DataAccess.QuoteOrNull ( record.Label ),
			Clock.GetTimestamp(),
			DataAccess.GetSortColumn (),
			record.Statistics.ThirdCount
		);

		return DataAccess.ExecuteNonQuery4 ( sql ) == 1 ? record.Id : -1;
	}

	/// <summary>
	/// Returns a trimmed copy, with Name at 20, Code at 1, and Note and Label at 200; Kind is left
	/// as it is.
	/// </summary>
	public static LinkRepository.LinkRecord NormalizeLink ( LinkRepository.LinkRecord record )
	{
		record.Name = DataAccess.SanitizeTruncate ( record.Name, 20 );
		record.Code = DataAccess.SanitizeTruncate ( record.Code, 1 );
		record.Note = DataAccess.SanitizeTruncate ( record.Note, 200 );
		record.Label = DataAccess.SanitizeTruncate ( record.Label, 200 );
		return record;
	}

	/// <summary>
	/// Formats both ids into the template and returns the statement's integer result, with -1 as
	/// the fallback given to GetIntOrDefault.
	/// </summary>
	public static int RemoveLinkByIds ( int id, int otherId )
	{
		string sql = String.Format(StringTable.Get(-1733395611), id, otherId);
		return DataAccess.GetIntOrDefault ( sql, -1 );
	}
	/// <summary>
	/// The id clause is added only when id is not -1; it uses the same template key as the Edit
	/// clause in CountLinksByKind.
	/// </summary>
	public static int RemoveLinkByCode ( int id, string code )
	{
		string sql = String.Format ( StringTable.Get(-1733395742), EscapeQuotes ( code ) );

		if ( id != -1 )
		{
			sql += String.Format ( StringTable.Get(-1733395953), id );
		}
		return DataAccess.GetIntOrDefault ( sql, -1 );
	}

	/// <summary>
	/// id, level and the escaped kind all go into the base text; Edit mode then appends a second
	/// clause built from the same id.
	/// </summary>
	public static int CountLinksByKind ( DataAccess.EditMode mode, int id, int level, string kind)
	{

		string sql = String.Format ( StringTable.Get(-1733395868), id, level, EscapeQuotes ( kind ));

		if ( mode == DataAccess.EditMode.Edit )
		{
			sql += String.Format ( StringTable.Get(-1733395953), id );
		}
		return DataAccess.GetIntOrDefault ( sql, -1 );
	}

	/// <summary>
	/// Same pattern as BuildTemplate, with one placeholder token and a different resource string;
	/// it logs only when level is above -1.
	/// </summary>
	public static string BuildTemplateText ( int level, string name )
	{
		string text = LocalizedResources.StringResource002();
		text = text.Replace ( StringTable.Get(-1733912217), name );
		if ( level > -1 )
		{
			Logger.Write ( text );
		}
		return text;
	}

	/// <summary>
	/// Reports true for any result from ExecuteNonQuery4 other than -1.
	/// </summary>
	public static bool RecordExists ( int id, string code )
	{
		string sql = String.Format(StringTable.Get(-1733397022), DataAccess.QuoteOrNull ( code ), id);
		return DataAccess.ExecuteNonQuery4 ( sql ) != -1;
	}

	/// <summary>
	/// The table name is inserted into the SQL text as given, and id fills both placeholders {1}
	/// and {2}; only a -1 result returns false.
	/// </summary>
	public static bool LinkExists ( string tableName, int id )
	{
		string sql = String.Format ( StringTable.Get(-1733397216), tableName, id, id );
		return DataAccess.ExecuteNonQuery4 ( sql ) != -1;
	}

	/// <summary>
	/// A null list returns false and an empty list returns true. Checking stops at the first table
	/// that fails, so for tables A and B with A failing, B is never queried.
	/// </summary>
	public static bool AllLinksExist ( System.Collections.ArrayList tableNames, int id )
	{
		if ( tableNames == null )
			return false;
		for ( int index = 0; index < tableNames . Count; index++ )
		{
			if ( !LinkExists ( tableNames [ index ] . ToString (), id ))
			{
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Takes the table list from GetTableNames and removes the first entry equal to the link table
	/// key, the same key InsertLink uses for ids, then requires every remaining table to pass
	/// LinkExists.
	/// </summary>
	public static bool AllOtherLinksExist ( int id )
	{
		System.Collections.ArrayList tableNames = DataAccess.GetTableNames();
		int index = tableNames . IndexOf ( StringTable.Get(-1733396357));
		// IndexOf returns -1 when the key is absent, in which case nothing is removed.
		if ( index >= 0 )
			tableNames . RemoveAt ( index );

		return AllLinksExist ( tableNames, id);

	}
}
