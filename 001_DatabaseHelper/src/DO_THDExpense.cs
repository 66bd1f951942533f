/*
 * Maps rows of the THDExpense table to the RDOTHDExpense struct and back. It reads a single row by
 * key, inserts and updates rows through SQL text built with String.Format, and offers prepared,
 * parameterised insert and update commands for repeated use. Each write path first recomputes
 * TotalCosts from the four cost fields, and stamps domain, time and user from the DatabaseGeneric
 * helpers rather than from the struct. It also builds a duplicate check per user request and two
 * report queries that callers execute themselves.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

public class DO_THDExpense : DatabaseGeneric
{
	/// <summary>
	/// Used both as the table name for GetRecordSQLStatement and as the sequence key when a new
	/// primary key is drawn from SequenceSingleton.
	/// </summary>
	public const string TableName = "THDExpense";
	/// <summary>
	/// A value type, so every method that takes it works on a copy; changes made inside a method
	/// reach the caller only through a return value.
	/// </summary>
	public struct RDOTHDExpense
	{
		public DatabaseGeneric.RDOStatus  DOStatus;
		public int    THDExpense_PK;
		public int    TDomain_PK;
		public string Source;
		/// <summary>
		/// Declared long?, but GetRecord reads it with GetInt32Null and both command builders
		/// declare its parameter as DbType.Int32.
		/// </summary>
		public long?  OperationBegin;
		public double? TotalHours;
		public double? PersonalCosts;
		public double? MaterialCosts;
		public double? OperationalCosts;
		public double? OthersCosts;
		/// <summary>
		/// Derived rather than entered: every insert and update path overwrites it with
		/// GetTotalCosts, so a value set by the caller is not stored.
		/// </summary>
		public double? TotalCosts;
		public string Status;
		public string Description;
		public string Remarks;
		public int    THDUserRequest_FK;
		/// <summary>
		/// Only DigestCheck from this block is written by the insert and update paths; create and
		/// update stamps come from GetCurrentDateTime and GetCurrentUser.
		/// </summary>
		public DatabaseGeneric.RRecordAuditInfo RecordAuditInfo;
	}   // Fim de struct RDOTHDExpense


	/// <summary>
	/// Fills every field with a sentinel; a THDExpense_PK of -1 is what InsertRecord and
	/// SetInsertDbCommandParameters test to decide whether to draw a new key.
	/// </summary>
	public static void InitializeDOTHDExpense(out RDOTHDExpense rdoTHDExpense)
	{
		InitializeDOStatus(out rdoTHDExpense.DOStatus);
		rdoTHDExpense.THDExpense_PK = -1;
		rdoTHDExpense.TDomain_PK = -1;
		rdoTHDExpense.Source = "";
		rdoTHDExpense.OperationBegin = -1;
		// The nullable amounts start at -1, not null, so a record left at these defaults gives
		// GetTotalCosts four values of -1 and a total of -4.
		rdoTHDExpense.TotalHours = -1;
		rdoTHDExpense.PersonalCosts = -1;
		rdoTHDExpense.MaterialCosts = -1;
		rdoTHDExpense.OperationalCosts = -1;
		rdoTHDExpense.OthersCosts = -1;
		rdoTHDExpense.TotalCosts = -1;
		// Status defaults to "Y", a single character that fits the length of 1 used for Status in
		// AdjustFields and in the command parameters.
		rdoTHDExpense.Status = "Y";
		rdoTHDExpense.Description = "";
		rdoTHDExpense.Remarks = "";
		rdoTHDExpense.THDUserRequest_FK = -1;
		InitializeRecordAuditInfo(out rdoTHDExpense.RecordAuditInfo);
	} // Fim de InitializeDOTHDExpense


	/// <summary>
	/// Opens its own connection and takes only the first row returned; when no row matches, the
	/// struct comes back with the defaults from InitializeDOTHDExpense, so a THDExpense_PK of -1
	/// means "not found".
	/// </summary>
	public static RDOTHDExpense GetRecord(int table_PK)
	{
		DbConnection con = DatabaseConnection.GetNewDatabaseConnection();
		DbDataReader dbDataReader = null;
		RDOTHDExpense rdoTHDExpense;
		// Initialised before the query so the not-found path returns defined values instead of an
		// unassigned struct.
		InitializeDOTHDExpense(out rdoTHDExpense);

		try
		{
			dbDataReader = ExecuteQuerySQL(GetRecordSQLStatement(TableName, table_PK), con);

			if (dbDataReader.Read())
			{
				rdoTHDExpense.THDExpense_PK = GetInt32(dbDataReader, "THDExpense_PK");
				rdoTHDExpense.TDomain_PK = GetInt32(dbDataReader, "TDomain_PK");
				rdoTHDExpense.Source = dbDataReader["Source"].ToString();
				// The column is read as a nullable Int32 and widened to long? to fit the struct
				// field.
				rdoTHDExpense.OperationBegin = (long?)GetInt32Null(dbDataReader, "OperationBegin");
				rdoTHDExpense.TotalHours = (double?)GetFloat(dbDataReader, "TotalHours");
				rdoTHDExpense.PersonalCosts = (double?)GetFloat(dbDataReader, "PersonalCosts");
				rdoTHDExpense.MaterialCosts = (double?)GetFloat(dbDataReader, "MaterialCosts");
				rdoTHDExpense.OperationalCosts = (double?)GetFloat(dbDataReader, "OperationalCosts");
				rdoTHDExpense.OthersCosts = (double?)GetFloat(dbDataReader, "OthersCosts");
				rdoTHDExpense.TotalCosts = (double?)GetFloat(dbDataReader, "TotalCosts");
				rdoTHDExpense.Status = dbDataReader["Status"].ToString();
				rdoTHDExpense.Description = dbDataReader["Description"].ToString();
				rdoTHDExpense.Remarks = dbDataReader["Remarks"].ToString();
				rdoTHDExpense.RecordAuditInfo.CreateDate = GetInt64(dbDataReader, "CreateDate");
				rdoTHDExpense.RecordAuditInfo.CreatedBy = dbDataReader["CreatedBy"].ToString();
				rdoTHDExpense.RecordAuditInfo.UpdateDate = GetInt64(dbDataReader, "UpdateDate");
				rdoTHDExpense.RecordAuditInfo.UpdatedBy = dbDataReader["UpdatedBy"].ToString();
				rdoTHDExpense.RecordAuditInfo.DigestCheck = GetInt64(dbDataReader, "DigestCheck");
				rdoTHDExpense.THDUserRequest_FK = GetInt32(dbDataReader, "THDUserRequest_FK");
			}
			return (rdoTHDExpense);
		}
		finally
		{
			// Runs whether the read succeeds or throws, releasing both the reader and the
			// connection opened above.
			FreeDbReaderObjects(con, dbDataReader);
		}
	} // Fim de GetRecord
	/// <summary>
	/// The string lengths passed here (1, 200, 15) match the sizes given to the same columns in the
	/// command builders; the adjusted copy must be taken from the return value because the struct
	/// is passed by value.
	/// </summary>
	public static RDOTHDExpense AdjustFields(RDOTHDExpense rdoTHDExpense)
	{
		rdoTHDExpense.Source = AdjustStringDBValue(rdoTHDExpense.Source, 1);
		rdoTHDExpense.Status = AdjustStringDBValue(rdoTHDExpense.Status, 1);
		rdoTHDExpense.Description = AdjustStringDBValue(rdoTHDExpense.Description, 200);
		rdoTHDExpense.Remarks = AdjustStringDBValue(rdoTHDExpense.Remarks, 200);
		rdoTHDExpense.RecordAuditInfo.CreatedBy = AdjustStringDBValue(rdoTHDExpense.RecordAuditInfo.CreatedBy, 15);
		rdoTHDExpense.RecordAuditInfo.UpdatedBy = AdjustStringDBValue(rdoTHDExpense.RecordAuditInfo.UpdatedBy, 15);
	
		return(rdoTHDExpense);
	} // Fim de AdjustFields


	/// <summary>
	/// Returns null only when all four cost parts are null; otherwise a null part counts as zero.
	/// Example: PersonalCosts 10.5, MaterialCosts null, OperationalCosts 4, OthersCosts null gives
	/// 14.5. TotalHours is not part of the sum.
	/// </summary>
	public static double? GetTotalCosts(RDOTHDExpense rdoTHDExpense)
	{
		if (rdoTHDExpense.PersonalCosts == null &&
			rdoTHDExpense.MaterialCosts == null &&
			rdoTHDExpense.OperationalCosts == null &&
			rdoTHDExpense.OthersCosts == null)
		{
			return null;
		}

		double fTotalCosts = 0;

		if (rdoTHDExpense.PersonalCosts != null) fTotalCosts = fTotalCosts + rdoTHDExpense.PersonalCosts.Value;
		if (rdoTHDExpense.MaterialCosts != null) fTotalCosts = fTotalCosts + rdoTHDExpense.MaterialCosts.Value;
		if (rdoTHDExpense.OperationalCosts != null) fTotalCosts = fTotalCosts + rdoTHDExpense.OperationalCosts.Value;
		if (rdoTHDExpense.OthersCosts != null) fTotalCosts = fTotalCosts + rdoTHDExpense.OthersCosts.Value;
		return(fTotalCosts);
	} // Fim de GetTotalCosts


	/// <summary>
	/// Convenience overload that passes a null connection and a null transaction to the full
	/// InsertRecord.
	/// </summary>
	public static int InsertRecord(RDOTHDExpense rdoTHDExpense)
	{
		return(InsertRecord(rdoTHDExpense, null, null));
	} // Fim de InsertRecord


	/// <summary>
	/// Returns the key of the inserted row when exactly one row is affected, otherwise -1; because
	/// the struct is a copy, this return value is the only way the caller learns a key drawn from
	/// the sequence.
	/// </summary>
	public static int InsertRecord(RDOTHDExpense rdoTHDExpense, DbConnection dbConnection, DbTransaction dbTransaction)
	{
		// Fields are adjusted before the key is drawn and the total is computed, so the SQL text
		// is built from the adjusted values.
		rdoTHDExpense = AdjustFields(rdoTHDExpense);

		if (rdoTHDExpense.THDExpense_PK == -1)
			rdoTHDExpense.THDExpense_PK = SequenceSingleton.GetInstance().GetNextSequenceValue(TableName);


		// Overwrites any TotalCosts the caller supplied with the sum of the four parts.
		rdoTHDExpense.TotalCosts = GetTotalCosts(rdoTHDExpense);

		// Only {2}, {10} and {14} are wrapped in quotes in the template; the other values go in as
		// AdjustNULLValue returns them.
		string sSQL = @"INSERT INTO THDExpense (
	THDExpense_PK, TDomain_PK, 
	Source, 
	OperationBegin, TotalHours, PersonalCosts, MaterialCosts, 
	OperationalCosts, OthersCosts, TotalCosts, 
	Status, Description, Remarks, 
	CreateDate, CreatedBy, DigestCheck, 
	THDUserRequest_FK
 ) " + Environment.NewLine +
@"VALUES (
	{0}, {1}, 
	'{2}', 
	{3}, {4}, {5}, {6}, 
	{7}, {8}, {9}, 
	'{10}', {11}, {12}, 
	{13}, '{14}', {15}, 
	{16} 
 ) ";

		// The argument order must match the placeholder numbers above: TDomain_PK comes from
		// GetCurrentDomain, CreateDate from GetCurrentDateTime and CreatedBy from GetCurrentUser,
		// not from the struct.
		string sSQLCommand = String.Format(sSQL,
			  rdoTHDExpense.THDExpense_PK, GetCurrentDomain(),
			  rdoTHDExpense.Source, 
			  AdjustNULLValue(rdoTHDExpense.OperationBegin), AdjustNULLValue(rdoTHDExpense.TotalHours), AdjustNULLValue(rdoTHDExpense.PersonalCosts), AdjustNULLValue(rdoTHDExpense.MaterialCosts), 
			  AdjustNULLValue(rdoTHDExpense.OperationalCosts), AdjustNULLValue(rdoTHDExpense.OthersCosts), AdjustNULLValue(rdoTHDExpense.TotalCosts), 
			  rdoTHDExpense.Status, AdjustNULLValue(rdoTHDExpense.Description), AdjustNULLValue(rdoTHDExpense.Remarks), 
			  GetCurrentDateTime(), GetCurrentUser(), AdjustNULLValue((double?)rdoTHDExpense.RecordAuditInfo.DigestCheck), 
			  rdoTHDExpense.THDUserRequest_FK 
		 );

		int iAffectedRecords = ExecuteNonQuerySQL(sSQLCommand, dbConnection, dbTransaction);
		if (iAffectedRecords==1) 
			return (rdoTHDExpense.THDExpense_PK);
		else
			return(-1);
	} // Fim de InsertRecord


	/// <summary>
	/// Builds a prepared insert meant to be reused: the caller gets the command once, then calls
	/// SetInsertDbCommandParameters and executes it for each record. The method opens dbConnection
	/// itself, so the connection must be closed on entry, and closing it afterwards is left to the
	/// caller.
	/// </summary>
	public static DbCommand CreateInsertDbCommandWithParameters(DbConnection dbConnection)
	{
		string sSQL = @"INSERT INTO THDExpense (
	THDExpense_PK, TDomain_PK, 
	Source, 
	OperationBegin, TotalHours, PersonalCosts, MaterialCosts, 
	OperationalCosts, OthersCosts, TotalCosts, 
	Status, Description, Remarks, 
	CreateDate, CreatedBy, DigestCheck, 
	THDUserRequest_FK
 ) " + Environment.NewLine +
@"VALUES (
	@THDExpense_PK, @TDomain_PK, 
	@Source, 
	@OperationBegin, @TotalHours, @PersonalCosts, @MaterialCosts, 
	@OperationalCosts, @OthersCosts, @TotalCosts, 
	@Status, @Description, @Remarks, 
	@CreateDate, @CreatedBy, @DigestCheck, 
	@THDUserRequest_FK
 ) ";

		DbCommand dbCommand = GetDBCommand(sSQL, dbConnection);  
		dbCommand.Parameters.Add( CreateDbParameter("THDExpense_PK", DbType.Int32, 15));
		dbCommand.Parameters.Add( CreateDbParameter("TDomain_PK", DbType.Int32, 15));
		dbCommand.Parameters.Add( CreateDbParameter("Source", DbType.String, 1));
		dbCommand.Parameters.Add( CreateDbParameter("OperationBegin", DbType.Int32, 15));
		dbCommand.Parameters.Add( CreateDbParameter("TotalHours", DbType.Double, 15));
		dbCommand.Parameters.Add( CreateDbParameter("PersonalCosts", DbType.Double, 15));
		dbCommand.Parameters.Add( CreateDbParameter("MaterialCosts", DbType.Double, 15));
		dbCommand.Parameters.Add( CreateDbParameter("OperationalCosts", DbType.Double, 15));
		dbCommand.Parameters.Add( CreateDbParameter("OthersCosts", DbType.Double, 15));
		dbCommand.Parameters.Add( CreateDbParameter("TotalCosts", DbType.Double, 15));
		dbCommand.Parameters.Add( CreateDbParameter("Status", DbType.String, 1));
		dbCommand.Parameters.Add( CreateDbParameter("Description", DbType.String, 200));
		dbCommand.Parameters.Add( CreateDbParameter("Remarks", DbType.String, 200));
		dbCommand.Parameters.Add( CreateDbParameter("CreateDate", DbType.Int32, 15));
		dbCommand.Parameters.Add( CreateDbParameter("CreatedBy", DbType.String, 15));
		dbCommand.Parameters.Add( CreateDbParameter("DigestCheck", DbType.Int32, 15));
		dbCommand.Parameters.Add( CreateDbParameter("THDUserRequest_FK", DbType.Int32, 15));

		// Prepare is called after the connection is opened, because a command can only be prepared
		// on an open connection.
		dbConnection.Open();
		dbCommand.Prepare();

		return dbCommand;
	} // Fim de CreateInsertDbCommandWithParameters


	/// <summary>
	/// Fills the prepared insert for one record, drawing a key when THDExpense_PK is -1; that key
	/// stays in this local copy, so the caller's struct still holds -1. Unlike InsertRecord, the
	/// fields are not passed through AdjustFields here.
	/// </summary>
	public static void SetInsertDbCommandParameters(RDOTHDExpense rdoTHDExpense, DbCommand dbCommand)
	{
		if (rdoTHDExpense.THDExpense_PK == -1)
			rdoTHDExpense.THDExpense_PK = SequenceSingleton.GetInstance().GetNextSequenceValue(TableName);

		// Computed into a local and sent as @TotalCosts; the struct's own TotalCosts is ignored.
		double? fTotalCosts = GetTotalCosts(rdoTHDExpense);

		dbCommand.Parameters["@THDExpense_PK"].Value = AdjustParameterNULLValue(rdoTHDExpense.THDExpense_PK);
		dbCommand.Parameters["@TDomain_PK"].Value = AdjustParameterNULLValue(GetCurrentDomain());
		dbCommand.Parameters["@Source"].Value = AdjustParameterNULLValue(rdoTHDExpense.Source);
		dbCommand.Parameters["@OperationBegin"].Value = AdjustParameterNULLValue(rdoTHDExpense.OperationBegin);
		dbCommand.Parameters["@TotalHours"].Value = AdjustParameterNULLValue(rdoTHDExpense.TotalHours);
		dbCommand.Parameters["@PersonalCosts"].Value = AdjustParameterNULLValue(rdoTHDExpense.PersonalCosts);
		dbCommand.Parameters["@MaterialCosts"].Value = AdjustParameterNULLValue(rdoTHDExpense.MaterialCosts);
		dbCommand.Parameters["@OperationalCosts"].Value = AdjustParameterNULLValue(rdoTHDExpense.OperationalCosts);
		dbCommand.Parameters["@OthersCosts"].Value = AdjustParameterNULLValue(rdoTHDExpense.OthersCosts);
		dbCommand.Parameters["@TotalCosts"].Value = AdjustParameterNULLValue(fTotalCosts);
		dbCommand.Parameters["@Status"].Value = AdjustParameterNULLValue(rdoTHDExpense.Status);
		dbCommand.Parameters["@Description"].Value = AdjustParameterNULLValue(rdoTHDExpense.Description);
		dbCommand.Parameters["@Remarks"].Value = AdjustParameterNULLValue(rdoTHDExpense.Remarks);
		dbCommand.Parameters["@CreateDate"].Value = AdjustParameterNULLValue(GetCurrentDateTime());
		dbCommand.Parameters["@CreatedBy"].Value = AdjustParameterNULLValue(GetCurrentUser());
		dbCommand.Parameters["@DigestCheck"].Value = AdjustParameterNULLValue(rdoTHDExpense.RecordAuditInfo.DigestCheck);
		dbCommand.Parameters["@THDUserRequest_FK"].Value = AdjustParameterNULLValue(rdoTHDExpense.THDUserRequest_FK);
	} // Fim de SetInsertDbCommandParameters


	/// <summary>
	/// Convenience overload that passes a null connection and a null transaction to the full
	/// UpdateRecord.
	/// </summary>
	public static bool UpdateRecord(RDOTHDExpense rdoTHDExpense)
	{
		return(UpdateRecord(rdoTHDExpense, null, null));
	} // Fim de UpdateRecord


	/// <summary>
	/// Matches the row on both THDExpense_PK and the current domain, so a row with the same key in
	/// another domain is left untouched. CreateDate and CreatedBy are not in the SET list and keep
	/// their stored values.
	/// </summary>
	public static bool UpdateRecord(RDOTHDExpense rdoTHDExpense, DbConnection dbConnection, DbTransaction dbTransaction)
	{
		rdoTHDExpense = AdjustFields(rdoTHDExpense);
		rdoTHDExpense.TotalCosts = GetTotalCosts(rdoTHDExpense);

		string sSQL = @"UPDATE THDExpense SET 
	Source = '{0}', 
	OperationBegin = {1}, TotalHours = {2}, PersonalCosts = {3}, MaterialCosts = {4}, 
	OperationalCosts = {5}, OthersCosts = {6}, TotalCosts = {7}, 
	Status = '{8}', Description = {9}, Remarks = {10}, 
	UpdateDate = {11}, UpdatedBy = {12}, DigestCheck = {13}, 
	THDUserRequest_FK = {14}
 WHERE THDExpense_PK = {15} 
	AND TDomain_PK = {16} ";

		// Arguments {15} and {16} feed the WHERE clause; UpdateDate and UpdatedBy are stamped here
		// from GetCurrentDateTime and GetCurrentUser.
		string sSQLCommand = String.Format(sSQL, 
			rdoTHDExpense.Source, 
			AdjustNULLValue(rdoTHDExpense.OperationBegin), AdjustNULLValue(rdoTHDExpense.TotalHours), AdjustNULLValue(rdoTHDExpense.PersonalCosts), AdjustNULLValue(rdoTHDExpense.MaterialCosts), 
			AdjustNULLValue(rdoTHDExpense.OperationalCosts), AdjustNULLValue(rdoTHDExpense.OthersCosts), AdjustNULLValue(rdoTHDExpense.TotalCosts), 
			rdoTHDExpense.Status, AdjustNULLValue(rdoTHDExpense.Description), AdjustNULLValue(rdoTHDExpense.Remarks), 
			GetCurrentDateTime(), AdjustNULLValue(GetCurrentUser()), AdjustNULLValue((double?)rdoTHDExpense.RecordAuditInfo.DigestCheck), 
			rdoTHDExpense.THDUserRequest_FK, 
			rdoTHDExpense.THDExpense_PK, 
			GetCurrentDomain()
			);

		int iAffectedRecords = ExecuteNonQuerySQL(sSQLCommand, dbConnection, dbTransaction);
		// Any count of zero or more yields true, so an update that matched no row still returns
		// true.
		return(iAffectedRecords>=0);
	} // UpdateRecord


	/// <summary>
	/// Same pattern as CreateInsertDbCommandWithParameters: it opens the closed connection passed
	/// in, prepares the command, and is paired with SetUpdateDbCommandParameters for each record.
	/// </summary>
	public static DbCommand CreateUpdateDbCommandWithParameters(DbConnection dbConnection)
	{
		string sSQL = @"UPDATE THDExpense SET 
	Source = @Source, 
	OperationBegin = @OperationBegin, TotalHours = @TotalHours, PersonalCosts = @PersonalCosts, MaterialCosts = @MaterialCosts, 
	OperationalCosts = @OperationalCosts, OthersCosts = @OthersCosts, TotalCosts = @TotalCosts, 
	Status = @Status, Description = @Description, Remarks = @Remarks, 
	UpdateDate = @UpdateDate, UpdatedBy = @UpdatedBy, DigestCheck = @DigestCheck, 
	THDUserRequest_FK = @THDUserRequest_FK
 WHERE THDExpense_PK = @THDExpense_PK 
	AND TDomain_PK = @TDomain_PK ";

		DbCommand dbCommand = GetDBCommand(sSQL, dbConnection);  
		dbCommand.Parameters.Add( CreateDbParameter("THDExpense_PK", DbType.Int32, 15));
		dbCommand.Parameters.Add( CreateDbParameter("TDomain_PK", DbType.Int32, 15));
		dbCommand.Parameters.Add( CreateDbParameter("Source", DbType.String, 1));
		dbCommand.Parameters.Add( CreateDbParameter("OperationBegin", DbType.Int32, 15));
		dbCommand.Parameters.Add( CreateDbParameter("TotalHours", DbType.Double, 15));
		dbCommand.Parameters.Add( CreateDbParameter("PersonalCosts", DbType.Double, 15));
		dbCommand.Parameters.Add( CreateDbParameter("MaterialCosts", DbType.Double, 15));
		dbCommand.Parameters.Add( CreateDbParameter("OperationalCosts", DbType.Double, 15));
		dbCommand.Parameters.Add( CreateDbParameter("OthersCosts", DbType.Double, 15));
		dbCommand.Parameters.Add( CreateDbParameter("TotalCosts", DbType.Double, 15));
		dbCommand.Parameters.Add( CreateDbParameter("Status", DbType.String, 1));
		dbCommand.Parameters.Add( CreateDbParameter("Description", DbType.String, 200));
		dbCommand.Parameters.Add( CreateDbParameter("Remarks", DbType.String, 200));
		dbCommand.Parameters.Add( CreateDbParameter("UpdateDate", DbType.Int32, 15));
		dbCommand.Parameters.Add( CreateDbParameter("UpdatedBy", DbType.String, 15));
		dbCommand.Parameters.Add( CreateDbParameter("DigestCheck", DbType.Int32, 15));
		dbCommand.Parameters.Add( CreateDbParameter("THDUserRequest_FK", DbType.Int32, 15));

		dbConnection.Open();
		dbCommand.Prepare();

		return dbCommand;
	} // Fim de CreateUpdateDbCommandWithParameters


	/// <summary>
	/// Draws no key, so THDExpense_PK must already hold the key of the row to update; TotalCosts is
	/// again recomputed rather than taken from the struct.
	/// </summary>
	public static void SetUpdateDbCommandParameters(RDOTHDExpense rdoTHDExpense, DbCommand dbCommand)
	{
		dbCommand.Parameters["@THDExpense_PK"].Value = AdjustParameterNULLValue(rdoTHDExpense.THDExpense_PK);
		dbCommand.Parameters["@TDomain_PK"].Value = AdjustParameterNULLValue(GetCurrentDomain());
		dbCommand.Parameters["@Source"].Value = AdjustParameterNULLValue(rdoTHDExpense.Source);
		dbCommand.Parameters["@OperationBegin"].Value = AdjustParameterNULLValue(rdoTHDExpense.OperationBegin);
		dbCommand.Parameters["@TotalHours"].Value = AdjustParameterNULLValue(rdoTHDExpense.TotalHours);
		dbCommand.Parameters["@PersonalCosts"].Value = AdjustParameterNULLValue(rdoTHDExpense.PersonalCosts);
		dbCommand.Parameters["@MaterialCosts"].Value = AdjustParameterNULLValue(rdoTHDExpense.MaterialCosts);
		dbCommand.Parameters["@OperationalCosts"].Value = AdjustParameterNULLValue(rdoTHDExpense.OperationalCosts);
		dbCommand.Parameters["@OthersCosts"].Value = AdjustParameterNULLValue(rdoTHDExpense.OthersCosts);
		dbCommand.Parameters["@TotalCosts"].Value = AdjustParameterNULLValue(GetTotalCosts(rdoTHDExpense));
		dbCommand.Parameters["@Status"].Value = AdjustParameterNULLValue(rdoTHDExpense.Status);
		dbCommand.Parameters["@Description"].Value = AdjustParameterNULLValue(rdoTHDExpense.Description);
		dbCommand.Parameters["@Remarks"].Value = AdjustParameterNULLValue(rdoTHDExpense.Remarks);
		dbCommand.Parameters["@UpdateDate"].Value = AdjustParameterNULLValue(GetCurrentDateTime());
		dbCommand.Parameters["@UpdatedBy"].Value = AdjustParameterNULLValue(GetCurrentUser());
		dbCommand.Parameters["@DigestCheck"].Value = AdjustParameterNULLValue(rdoTHDExpense.RecordAuditInfo.DigestCheck);
		dbCommand.Parameters["@THDUserRequest_FK"].Value = AdjustParameterNULLValue(rdoTHDExpense.THDUserRequest_FK);
	} // Fim de SetUpdateDbCommandParameters


	/// <summary>
	/// Looks for another expense in the current domain with the same user request and returns one
	/// such key, passing -1 as the default value for ExecuteInt32ScalarSQLDef. Example: updating
	/// expense 7 for request 3 looks for a record with THDUserRequest_FK 3 whose key is not 7.
	/// </summary>
	public static int CheckBeforeInsertUpdate(DatabaseGeneric.DBActionTypeEnum dbActionType,
											  int tHDExpense_PK,
											  int tHDUserRequest_FK
											 )
	{
		string sSQL = "SELECT A_THDExpense.THDExpense_PK FROM THDExpense A_THDExpense WHERE 1=1 ";

		// When tHDUserRequest_FK is -1 no request filter is added, so any record in the domain can
		// match.
		if (tHDUserRequest_FK != -1)
			sSQL = sSQL + String.Format(" AND THDUserRequest_FK = {0} ", tHDUserRequest_FK);

		sSQL = sSQL + DatabaseGeneric.GetDomainFilterSQL("");

		// On Update the record's own key is excluded, so the row being edited does not count as
		// its own duplicate.
		if (dbActionType == DatabaseGeneric.DBActionTypeEnum.Update)
			sSQL = sSQL + String.Format("  AND A_THDExpense.THDExpense_PK <> {0} ", tHDExpense_PK);

		return (DatabaseGeneric.ExecuteInt32ScalarSQLDef(sSQL, -1));
	} // Fim de CheckBeforeInsertUpdate


	/// <summary>
	/// Returns SQL text for the caller to run; unlike the update and the duplicate check, it adds
	/// no domain filter.
	/// </summary>
	public static string GetSQL_THDExpenseByTHDUserRequest_PK(int tHDUserRequest_PK)
	{
		string sSQL = String.Format("SELECT A_THDExpense.* FROM THDExpense A_THDExpense WHERE A_THDExpense.THDUserRequest_FK = {0} ", tHDUserRequest_PK);
		return (sSQL);
	} // GetSQL_THDExpenseByTHDUserRequest_PK


	/// <summary>
	/// Sums hours and costs per request category. The inner joins leave out expenses whose request
	/// or category row is missing, and grouping by RequestCategoryName merges categories that share
	/// a name.
	/// </summary>
	public static string GetSQL_AllCategory_TotalCosts()
	{
		string sSQL = @"SELECT A_THDRequestCategory.RequestCategoryName,  
	SUM(A_THDExpense.TotalHours) TotalHoursSum, SUM(A_THDExpense.PersonalCosts) PersonalCostsSum,  
	SUM(A_THDExpense.MaterialCosts) MaterialCostsSum, SUM(A_THDExpense.OperationalCosts) OperationalCostsSum,  
	SUM(A_THDExpense.OthersCosts) OthersCostsSum, SUM(A_THDExpense.TotalCosts) TotalCostsSum
	FROM THDExpense A_THDExpense  
	INNER JOIN THDUserRequest A_THDUserRequest ON (A_THDUserRequest.THDUserRequest_PK = A_THDExpense.THDUserRequest_FK)  
	INNER JOIN THDRequestCategory A_THDRequestCategory ON (A_THDRequestCategory.THDRequestCategory_PK = A_THDUserRequest.THDRequestCategory_FK)
	GROUP BY RequestCategoryName ";
		return (sSQL);
	} // GetSQL_AllCategory_TotalCosts


} // Fim de class DO_THDExpense
