/*
 * Maps one database record to the RecordData struct and back. ResetRecord fills every field with a
 * default value, LoadRecord reads the first row returned for an id into a reset struct, and
 * NormalizeRecord truncates text fields to their column sizes before a write. Writes come in two
 * styles: InsertRecordWithin and UpdateRecordWithin format all values into one SQL text and
 * execute it, while CreateInsertCommand and CreateUpdateCommand build a prepared command that
 * BindInsertParameters and BindUpdateParameters refill for each record. An Id of -1 marks a record
 * that still needs a key, which the insert paths draw from SequenceCounter. CountRecords builds a
 * query whose single integer result it returns, and ComposeFileName derives a file name from an
 * id.
 */
using System;
using System.Data;
using System.Data.Common;


/// <summary>
/// Every member shown is static and leans on query, conversion and connection helpers inherited
/// from DataAccess, so no method here needs an instance.
/// </summary>
public sealed class RecordRepository: DataAccess
{
	public RecordRepository()
	{
	}

	#region -   Global Variables  -
	/// <summary>
	/// Public mutable static that starts as true; any caller in the process can change it at run
	/// time.
	/// </summary>
	static public bool IsEnabled = true;
	#endregion

	#region -   RecAuditValue Class  -
	/// <summary>
	/// Value type: each assignment or method argument copies all fields. A method that changes a
	/// RecordData must therefore return it, as NormalizeRecord does, for the caller to see the
	/// change.
	/// </summary>
	public struct RecordData
	{
		public DataAccess.FlagRecord Audit;
		/// <summary>
		/// int: 10.
		/// </summary>
		public int Id;
		/// <summary>
		/// int: 10.
		/// </summary>
		public int OwnerId;
		/// <summary>
		/// nvarchar: 1.
		/// </summary>
		public string Code;
		/// <summary>
		/// nchar: 1.
		/// </summary>
		public string Name;
		/// <summary>
		/// nvarchar: 200.
		/// </summary>
		public string Description;
		/// <summary>
		/// nvarchar: 50.
		/// </summary>
		public string Note;
		/// <summary>
		/// int.
		/// </summary>
		public long Size;
		/// <summary>
		/// nvarchar: 50.
		/// </summary>
		public string Reference;
		/// <summary>
		/// ntext.
		/// </summary>
		public string Comment;
		/// <summary>
		/// nvarchar: 1.
		/// </summary>
		public string Kind;
		/// <summary>
		/// nvarchar: 200.
		/// </summary>
		public string Address;
		/// <summary>
		/// nvarchar: 200.
		/// </summary>
		public string Contact;
		/// <summary>
		/// int.
		/// </summary>
		public int Status;
		/// <summary>
		/// LoadRecord fills FirstId, FirstText, SecondId, SecondText and ThirdId here, while the
		/// formatted insert and update texts send only ThirdId from this nested record.
		/// </summary>
		public DataAccess.NumericTextRecord Detail;
	}
	/// <summary>
	/// An out parameter must have every field assigned. Integers become -1, and the insert paths
	/// read an Id of -1 as "no key yet". Strings become empty, except Kind, which takes a pool
	/// value. The two nested records are reset by their DataAccess helpers.
	/// </summary>
	public static void ResetRecord( out RecordRepository.RecordData p_ruac)
	{
		DataAccess.ResetFlagRecord( out p_ruac.Audit);
		p_ruac.Id = -1;
		p_ruac.OwnerId = -1;
		p_ruac.Code = string.Empty;
		p_ruac.Name = string.Empty;
		p_ruac.Description = string.Empty;
		p_ruac.Note = string.Empty;
		p_ruac.Size = -1;
		p_ruac.Reference = string.Empty;
		p_ruac.Comment = string.Empty;
		p_ruac.Kind = StringPool.GetString( -1549487713);
		p_ruac.Address = string.Empty;
		p_ruac.Contact = string.Empty;
		p_ruac.Status = -1;
		DataAccess.ResetNumericTextRecord( out p_ruac.Detail);
	}
	#endregion

	#region -   Load record  -

	/// <summary>
	/// Reads at most the first row of the query built for this id and copies each column into a
	/// struct that was reset first. When no row comes back, the caller gets ResetRecord's defaults,
	/// including Id == -1.
	/// </summary>
	public static RecordRepository.RecordData LoadRecord( int id_i )
	{
		// A fresh default connection is created for each call and closed in the finally block.
		// LoadRecord never uses a caller's connection or transaction.
		System.Data.Common.DbConnection connection = DbConnectionFactory.CreateDefaultConnection();
		System.Data.Common.DbDataReader reader = null;
		RecordRepository.RecordData record;
		// Resetting first means every field has a value even when Read returns false, and fields
		// that are never read here, such as Audit, keep their reset defaults.
		RecordRepository.ResetRecord( out record);

		try
		{
			// The same pool key is passed to SequenceCounter by the insert paths, so reading and
			// id generation share one name.
			reader = RecordRepository.OpenReader( RecordRepository.BuildPageQuery( StringPool.GetString( - 1549485698), id_i), connection);			// Load record
			if ( reader.Read() )
			{
				// Numeric columns go through GetIntColumn or GetLongColumn, and text columns
				// through the indexer and ToString. Size is a long field but is read through
				// GetIntColumn.
				record.Id = RecordRepository.GetIntColumn( reader, StringPool.GetString( - 1549485822));
				record.OwnerId = RecordRepository.GetIntColumn( reader, StringPool.GetString( - 1549486956));
				record.Code = reader[StringPool.GetString( - 1549486937)].ToString();
				record.Name = reader[StringPool.GetString( - 1549485781)].ToString();
				record.Description = reader[StringPool.GetString( - 1549485763)].ToString();
				record.Note = reader[StringPool.GetString( - 1549485878)].ToString();
				record.Size = RecordRepository.GetIntColumn( reader, StringPool.GetString( - 1549485861));
				record.Reference = reader[StringPool.GetString( - 1549485848)].ToString();
				record.Comment = reader[StringPool.GetString( - 1549485825)].ToString();
				record.Kind = reader[StringPool.GetString( - 1549487006)].ToString();
				record.Address = reader[StringPool.GetString( - 1549486991)].ToString();
				record.Contact = reader[StringPool.GetString( - 1549485938)].ToString();
				record.Detail.FirstId = RecordRepository.GetLongColumn( reader, StringPool.GetString( - 1549487101));
				record.Detail.FirstText = reader[StringPool.GetString( - 1549487086)].ToString();
				record.Detail.SecondId = RecordRepository.GetLongColumn( reader, StringPool.GetString( - 1549485924));
				record.Detail.SecondText = reader[StringPool.GetString( - 1549485905)].ToString();
				record.Detail.ThirdId = RecordRepository.GetLongColumn( reader, StringPool.GetString( - 1549487070));
				record.Status = RecordRepository.GetIntColumn( reader, StringPool.GetString( - 1549485889));
			}
			// Returning inside try still runs the finally block, so the reader and connection are
			// closed on the found and not-found paths and when an exception escapes.
			return record;
		}
		finally
		{
			RecordRepository.CloseReaderAndConnection( connection, reader);
		}
	}
	#endregion
	#region -   Load method SQL1, SQL2  -
	#region -   Verify RecAnotherData before execute  -
	/// <summary>
	/// Each text field is cut to the length given in the field notes; for example, a 250-character
	/// Description keeps its first 200. Comment's int.MaxValue limit leaves it whole, and numeric
	/// fields pass through. The struct arrives as a copy, so both write paths assign the returned
	/// value back.
	/// </summary>
	public static RecordRepository.RecordData NormalizeRecord( RecordRepository.RecordData p_ruac)
	{
		p_ruac.Code = RecordRepository.TruncateString( p_ruac.Code, 1);
		p_ruac.Name = RecordRepository.TruncateString( p_ruac.Name, 1);
		p_ruac.Description = RecordRepository.TruncateString( p_ruac.Description, 200);
		p_ruac.Note = RecordRepository.TruncateString( p_ruac.Note, 50);
		p_ruac.Reference = RecordRepository.TruncateString( p_ruac.Reference, 50);
		p_ruac.Comment = RecordRepository.TruncateString( p_ruac.Comment, int.MaxValue);
		p_ruac.Kind = RecordRepository.TruncateString( p_ruac.Kind, 1);
		p_ruac.Address = RecordRepository.TruncateString( p_ruac.Address, 200);
		p_ruac.Contact = RecordRepository.TruncateString( p_ruac.Contact, 200);
		p_ruac.Detail.FirstText = RecordRepository.TruncateString( p_ruac.Detail.FirstText, 15);
		p_ruac.Detail.SecondText = RecordRepository.TruncateString( p_ruac.Detail.SecondText, 15);
		return p_ruac;
	}
	#endregion
	#region -   Insert  -

	public static int Insert( RecordRepository.RecordData p_ruac )
	{
		// Forwards with no connection and no transaction; where the statement then runs is decided
		// by ExecuteNonQueryInTransaction.
		return RecordRepository.InsertRecordWithin( p_ruac, null, null);
	}

	/// <summary>
	/// Normalizes the record, assigns an Id when it is still -1, formats sixteen values into one
	/// SQL text and executes it. It returns the Id only when exactly one row was affected,
	/// otherwise -1. Because p_ruac is a local copy, a caller that passed Id -1 learns the
	/// generated key only from the return value.
	/// </summary>
	public static int InsertRecordWithin( RecordRepository.RecordData p_ruac, System.Data.Common.DbConnection connection, System.Data.Common.DbTransaction transaction )
	{
		p_ruac = RecordRepository.NormalizeRecord( p_ruac);
		// The sequence is asked for a key only for the -1 value; any other Id, including 0, is
		// inserted as given.
		if ( p_ruac.Id == -1 ) { p_ruac.Id = SequenceCounter.GetInstance().NextId( StringPool.GetString( - 1549485698));}

		// The template is two pool strings joined by the platform newline. Its numbered
		// placeholders follow the argument order below, so an argument cannot be added or moved
		// without changing the template to match.
		string format = StringPool.GetString( - 1549486009) + Environment.NewLine +
			StringPool.GetString( - 1549484213);

		// Description, Note, Comment, Address and Contact pass through QuoteString, and ThirdId
		// through ToSqlNumber. The timestamp, verbosity level and connection text are taken at
		// call time, not from the record.
		string sql = string.Format( format,
			p_ruac.Id,
			RecordRepository.GetVerbosityLevel(),
			p_ruac.Code,
			p_ruac.Name,
			RecordRepository.QuoteString( p_ruac.Description),
			RecordRepository.QuoteString( p_ruac.Note),
			p_ruac.Size,
			p_ruac.Reference,
			RecordRepository.QuoteString( p_ruac.Comment),
			p_ruac.Kind,
			RecordRepository.QuoteString( p_ruac.Address),
			RecordRepository.QuoteString( p_ruac.Contact),
			UnixTimeConverter.UnixNow(),
			RecordRepository.GetConnectionText(),
			RecordRepository.ToSqlNumber( (double?)p_ruac.Detail.ThirdId),
			p_ruac.Status);
		// Any count other than exactly 1, including 0, makes the method return -1.
		if ( RecordRepository.ExecuteNonQueryInTransaction( sql, connection, transaction) == 1 )
		{
			return p_ruac.Id;
		}

		return -1;
	}
	#endregion
	#region -   Update  -

	/// <summary>
	/// Uses the same statement prefix as InsertRecordWithin and adds sixteen parameters whose types
	/// and sizes follow the column notes. It then opens the connection and prepares the command.
	/// The connection stays open after return, and the caller owns both it and the command;
	/// BindInsertParameters fills the values for each record.
	/// </summary>
	public static System.Data.Common.DbCommand CreateInsertCommand( System.Data.Common.DbConnection connection )
	{
		string sql = StringPool.GetString( - 1549486009) + Environment.NewLine +
			StringPool.GetString( - 1549484344);

		System.Data.Common.DbCommand command = RecordRepository.CreateCommand( sql, connection);
		command.Parameters.Add( RecordRepository.CreateParameter( StringPool.GetString( - 1549485822), DbType.Int32, 15));
		command.Parameters.Add( RecordRepository.CreateParameter( StringPool.GetString( - 1549486956), DbType.Int32, 15));
		command.Parameters.Add( RecordRepository.CreateParameter( StringPool.GetString( - 1549486937), DbType.String, 1));
		command.Parameters.Add( RecordRepository.CreateParameter( StringPool.GetString( - 1549485781), DbType.String, 1));
		command.Parameters.Add( RecordRepository.CreateParameter( StringPool.GetString( - 1549485763), DbType.String, 200));
		command.Parameters.Add( RecordRepository.CreateParameter( StringPool.GetString( - 1549485878), DbType.String, 50));
		command.Parameters.Add( RecordRepository.CreateParameter( StringPool.GetString( - 1549485861), DbType.Int32, 15));
		command.Parameters.Add( RecordRepository.CreateParameter( StringPool.GetString( - 1549485848), DbType.String, 50));
		command.Parameters.Add( RecordRepository.CreateParameter( StringPool.GetString( - 1549485825), DbType.String, int.MaxValue));
		command.Parameters.Add( RecordRepository.CreateParameter( StringPool.GetString( - 1549487006), DbType.String, 1));
		command.Parameters.Add( RecordRepository.CreateParameter( StringPool.GetString( - 1549486991), DbType.String, 200));
		command.Parameters.Add( RecordRepository.CreateParameter( StringPool.GetString( - 1549485938), DbType.String, 200));
		command.Parameters.Add( RecordRepository.CreateParameter( StringPool.GetString( - 1549487101), DbType.Int32, 15));
		command.Parameters.Add( RecordRepository.CreateParameter( StringPool.GetString( - 1549487086), DbType.String, 15));
		command.Parameters.Add( RecordRepository.CreateParameter( StringPool.GetString( - 1549487070), DbType.Int32, 15));
		command.Parameters.Add( RecordRepository.CreateParameter( StringPool.GetString( - 1549485889), DbType.Int32, 15));
		connection.Open();
		command.Prepare();
		return command;
	}

	/// <summary>
	/// Writes one record's values into the prepared insert command by parameter name, converting
	/// each through a ToDb value helper. A -1 Id is replaced from the same sequence key as
	/// InsertRecordWithin. The new key lands only in the local copy and its bound parameter, not in
	/// the caller's struct.
	/// </summary>
	public static void BindInsertParameters( RecordRepository.RecordData p_ruac, System.Data.Common.DbCommand command )
	{
		if ( p_ruac.Id == -1 )
		{
			p_ruac.Id = SequenceCounter.GetInstance().NextId( StringPool.GetString( - 1549485698));
		}
		command.Parameters[StringPool.GetString( - 1549484485)].Value = RecordRepository.ToDbIntValue( p_ruac.Id);
		command.Parameters[StringPool.GetString( - 1549484605)].Value = RecordRepository.ToDbIntValue( RecordRepository.GetVerbosityLevel());
		command.Parameters[StringPool.GetString( - 1549484587)].Value = RecordRepository.ToDbStringValue( p_ruac.Code);
		command.Parameters[StringPool.GetString( - 1549484573)].Value = RecordRepository.ToDbStringValue( p_ruac.Name);
		command.Parameters[StringPool.GetString( - 1549484556)].Value = RecordRepository.ToDbStringValue( p_ruac.Description);
		command.Parameters[StringPool.GetString( - 1549484668)].Value = RecordRepository.ToDbStringValue( p_ruac.Note);
		command.Parameters[StringPool.GetString( - 1549484652)].Value = RecordRepository.ToDbLongValue( p_ruac.Size);
		command.Parameters[StringPool.GetString( - 1549484636)].Value = RecordRepository.ToDbStringValue( p_ruac.Reference);
		command.Parameters[StringPool.GetString( - 1549484726)].Value = RecordRepository.ToDbStringValue( p_ruac.Comment);
		command.Parameters[StringPool.GetString( - 1549484708)].Value = RecordRepository.ToDbStringValue( p_ruac.Kind);
		command.Parameters[StringPool.GetString( - 1549484694)].Value = RecordRepository.ToDbStringValue( p_ruac.Address);
		command.Parameters[StringPool.GetString( - 1549484673)].Value = RecordRepository.ToDbStringValue( p_ruac.Contact);
		// The timestamp and connection text are refreshed on every bind rather than taken from the
		// record.
		command.Parameters[StringPool.GetString( - 1549484788)].Value = RecordRepository.ToDbLongValue( UnixTimeConverter.UnixNow());
		command.Parameters[StringPool.GetString( - 1549484770)].Value = RecordRepository.ToDbStringValue( RecordRepository.GetConnectionText());
		command.Parameters[StringPool.GetString( - 1549484767)].Value = RecordRepository.ToDbLongValue( p_ruac.Detail.ThirdId);
		command.Parameters[StringPool.GetString( - 1549484750)].Value = RecordRepository.ToDbIntValue( p_ruac.Status);
	}
	#endregion

	#region -   Insert/Update  -

	public static bool UpdateRecord( RecordRepository.RecordData p_ruac )
	{
		return RecordRepository.UpdateRecordWithin( p_ruac, null, null);
	}

	/// <summary>
	/// Normalizes the record and formats the update text, with Id and the verbosity level placed
	/// last in the argument list, then executes it. Any non-negative affected-row count counts as
	/// success, so an update that matched no row still returns true.
	/// </summary>
	public static bool UpdateRecordWithin( RecordRepository.RecordData p_ruac, System.Data.Common.DbConnection connection, System.Data.Common.DbTransaction transaction )
	{
		p_ruac = RecordRepository.NormalizeRecord( p_ruac);
		string format = StringPool.GetString( - 1549484835);

		string sql = string.Format( format,
			p_ruac.Code,
			p_ruac.Name,
			RecordRepository.QuoteString( p_ruac.Description),
			RecordRepository.QuoteString( p_ruac.Note),
			p_ruac.Size,
			p_ruac.Reference,
			RecordRepository.QuoteString( p_ruac.Comment),
			p_ruac.Kind,
			RecordRepository.QuoteString( p_ruac.Address),
			RecordRepository.QuoteString( p_ruac.Contact),
			UnixTimeConverter.UnixNow(),
			RecordRepository.QuoteString( RecordRepository.GetConnectionText()),
			RecordRepository.ToSqlNumber( (double?)p_ruac.Detail.ThirdId),
			p_ruac.Status,
			p_ruac.Id,
			RecordRepository.GetVerbosityLevel());
		return RecordRepository.ExecuteNonQueryInTransaction( sql, connection, transaction) >= 0;
	}

	/// <summary>
	/// Follows the pattern of CreateInsertCommand with its own statement text. It adds sixteen
	/// typed parameters, opens the connection and returns the prepared command for
	/// BindUpdateParameters to fill.
	/// </summary>
	public static System.Data.Common.DbCommand CreateUpdateCommand( System.Data.Common.DbConnection connection )
	{
		string sql = StringPool.GetString( - 1549491328);

		System.Data.Common.DbCommand command = RecordRepository.CreateCommand( sql, connection);
		command.Parameters.Add( RecordRepository.CreateParameter( StringPool.GetString( - 1549485822), DbType.Int32, 15));
		command.Parameters.Add( RecordRepository.CreateParameter( StringPool.GetString( - 1549486956), DbType.Int32, 15));
		command.Parameters.Add( RecordRepository.CreateParameter( StringPool.GetString( - 1549486937), DbType.String, 1));
		command.Parameters.Add( RecordRepository.CreateParameter( StringPool.GetString( - 1549485781), DbType.String, 1));
		command.Parameters.Add( RecordRepository.CreateParameter( StringPool.GetString( - 1549485763), DbType.String, 200));
		command.Parameters.Add( RecordRepository.CreateParameter( StringPool.GetString( - 1549485878), DbType.String, 50));
		command.Parameters.Add( RecordRepository.CreateParameter( StringPool.GetString( - 1549485861), DbType.Int32, 15));
		command.Parameters.Add( RecordRepository.CreateParameter( StringPool.GetString( - 1549485848), DbType.String, 50));
		command.Parameters.Add( RecordRepository.CreateParameter( StringPool.GetString( - 1549485825), DbType.String, int.MaxValue));
		command.Parameters.Add( RecordRepository.CreateParameter( StringPool.GetString( - 1549487006), DbType.String, 1));
		command.Parameters.Add( RecordRepository.CreateParameter( StringPool.GetString( - 1549486991), DbType.String, 200));
		command.Parameters.Add( RecordRepository.CreateParameter( StringPool.GetString( - 1549485938), DbType.String, 200));
		command.Parameters.Add( RecordRepository.CreateParameter( StringPool.GetString( - 1549485924), DbType.Int32, 15));
		command.Parameters.Add( RecordRepository.CreateParameter( StringPool.GetString( - 1549485905), DbType.String, 15));
		command.Parameters.Add( RecordRepository.CreateParameter( StringPool.GetString( - 1549487070), DbType.Int32, 15));
		command.Parameters.Add( RecordRepository.CreateParameter( StringPool.GetString( - 1549485889), DbType.Int32, 15));
		connection.Open();
		command.Prepare();
		return command;
	}

	/// <summary>
	/// Writes one record into the prepared update command by parameter name. Unlike
	/// BindInsertParameters, it keeps Id as given, even -1, and binds the timestamp and connection
	/// text under different pool names.
	/// </summary>
	public static void BindUpdateParameters( RecordRepository.RecordData p_ruac, System.Data.Common.DbCommand command )
	{
		command.Parameters[StringPool.GetString( - 1549484485)].Value = RecordRepository.ToDbIntValue( p_ruac.Id);
		command.Parameters[StringPool.GetString( - 1549484605)].Value = RecordRepository.ToDbIntValue( RecordRepository.GetVerbosityLevel());
		command.Parameters[StringPool.GetString( - 1549484587)].Value = RecordRepository.ToDbStringValue( p_ruac.Code);
		command.Parameters[StringPool.GetString( - 1549484573)].Value = RecordRepository.ToDbStringValue( p_ruac.Name);
		command.Parameters[StringPool.GetString( - 1549484556)].Value = RecordRepository.ToDbStringValue( p_ruac.Description);
		command.Parameters[StringPool.GetString( - 1549484668)].Value = RecordRepository.ToDbStringValue( p_ruac.Note);
		command.Parameters[StringPool.GetString( - 1549484652)].Value = RecordRepository.ToDbLongValue( p_ruac.Size);
		command.Parameters[StringPool.GetString( - 1549484636)].Value = RecordRepository.ToDbStringValue( p_ruac.Reference);
		command.Parameters[StringPool.GetString( - 1549484726)].Value = RecordRepository.ToDbStringValue( p_ruac.Comment);
		command.Parameters[StringPool.GetString( - 1549484708)].Value = RecordRepository.ToDbStringValue( p_ruac.Kind);
		command.Parameters[StringPool.GetString( - 1549484694)].Value = RecordRepository.ToDbStringValue( p_ruac.Address);
		command.Parameters[StringPool.GetString( - 1549484673)].Value = RecordRepository.ToDbStringValue( p_ruac.Contact);
		command.Parameters[StringPool.GetString( - 1549491529)].Value = RecordRepository.ToDbLongValue( UnixTimeConverter.UnixNow());
		command.Parameters[StringPool.GetString( - 1549491623)].Value = RecordRepository.ToDbStringValue( RecordRepository.GetConnectionText());
		command.Parameters[StringPool.GetString( - 1549484767)].Value = RecordRepository.ToDbLongValue( p_ruac.Detail.ThirdId);
		command.Parameters[StringPool.GetString( - 1549484750)].Value = RecordRepository.ToDbIntValue( p_ruac.Status);
	}

	#endregion
	#endregion

	#region -   GetOneUserData  -

	/// <summary>
	/// Appends fragments to a base text in a fixed order: filter, sort, the FormatLogEntry suffix,
	/// and an id clause when the kind is Target_CloseValue. A fragment is skipped only when its
	/// text equals string.Empty. A null filter or sort is therefore still appended, with its
	/// template formatted around an empty value.
	/// </summary>
	public static int CountRecords( DataAccess.CommandKind bk_used_table_type_ienum, int id_i, string strFilterSQL, string strSortSQL )
	{
		string sql = StringPool.GetString( - 1549491608);
		if ( strFilterSQL != string.Empty )
		{
			sql+=string.Format( StringPool.GetString( - 1549491660), strFilterSQL);
		}
		if ( strSortSQL != string.Empty )
		{
			sql+=string.Format( StringPool.GetString( - 1549491735), strSortSQL);
		}
		sql+=RecordRepository.FormatLogEntry( string.Empty);

		if ( bk_used_table_type_ienum == DataAccess.CommandKind.Target_CloseValue)
		{
			sql+=string.Format( StringPool.GetString( - 1549491724), id_i);
		}

		return RecordRepository.QueryIntOrDefault( sql, -1);				// Default -1
	}
	#endregion

	#region -   GetAuditedTableName  -


	/// <summary>
	/// Puts a pool separator and the id between the bare name and the extension. For "logs.txt" and
	/// id 7 the result is "logs", the separator, "7" and ".txt". A name without an extension ends
	/// at the id. Any directory part is dropped, because GetFileNameWithoutExtension returns only
	/// the bare name.
	/// </summary>
	public static string ComposeFileName( int id_i, string strDBTableName )
	{
		string extension = System.IO.Path.GetExtension( strDBTableName);
		string fileName = System.IO.Path.GetFileNameWithoutExtension( strDBTableName) + StringPool.GetString( - 1549491781) + id_i + extension;

		return fileName;
	}

	#endregion
}
