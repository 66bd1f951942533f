/*
 * Maps one document row between a DocumentData struct and the database, with every table key,
 * column key and SQL template fetched from StringTable where it is used. ResetDocument marks unset
 * fields with -1 and defaults. LoadDocument fills a row by id, and NormalizeDocument trims text
 * before SaveDocumentCore or UpdateDocument format the values into SQL text. CreateInsertCommand
 * and CreateUpdateCommand instead open the given connection and prepare a parameterized command,
 * which BindInsertParameters or BindUpdateParameters then fill for each row, so a builder must run
 * before its binder. TryLoad resolves a linked record and document from a pair of ids.
 */
using System;

/// <summary>
/// All members are static, so the class is used without an instance; the empty constructor sets
/// nothing.
/// </summary>
public sealed class DocumentStore : DataAccess {
	//-----------------------------------------------------------
	public DocumentStore() { }
	
	//--------------------------------------------------------------------------------------------------
	#region SQL
	//---------------------------------------
	public static bool Enabled = true;
	/// <summary>
	/// Resolved once when the type initializes and public and mutable; ResetDocument copies it into
	/// Kind, so changing it changes the Kind of every row reset afterwards.
	/// </summary>
	public static string DefaultKind = StringTable.nmb(-1733968085);
	public static string DefaultScope = StringTable.nmb(-1733908007);
	//---------------------------------------
	public struct DocumentData {
		/// <summary>
		/// AuditInfo is only reset in this class. LoadDocument fills all five RecordMetrics
		/// members, while the SQL-text save and update paths send only gtn.
		/// </summary>
		public DataAccess.ConnectionFlags AuditInfo;
		//-------------------------
		public int Id;
		public int Status;
		public string Kind;
		public string Code;
		public string Title;
		public string Summary;
		public string Body;
		/// <summary>
		/// The fields from Score to Revision are nullable, but ResetDocument sets each to -1 rather
		/// than null, so a freshly reset row sends -1 for them unless the caller changes them.
		/// </summary>
		public int? Score;
		public int? Weight;
		public int? Limit;
		public int? Offset;
		public int? Length;
		public int? Width;
		public int? Height;
		public int? Depth;
		public int? Level;
		public int? Sequence;
		public int? Revision;
		public string Owner;
		public int Flags;
		public DataAccess.QueryCounters RecordMetrics;
	}
	//---------------------------------------
	public static void ResetDocument(out DocumentData row) {
		// An out struct must have every field assigned before the method returns, which is why
		// each member, down to the two nested structs, is set here.
		DataAccess.ResetFlags(out row.AuditInfo);
		// Id -1 is the marker SaveDocumentCore and BindInsertParameters test before drawing a
		// fresh id from IdSequence.
		row.Id = -1;
		row.Status = -1;
		row.Kind = DefaultKind;
		row.Code = string.Empty;
		row.Title = string.Empty;
		row.Summary = string.Empty;
		row.Body = string.Empty;
		row.Score = -1;
		row.Weight = -1;
		row.Limit = -1;
		row.Offset = -1;
		row.Length = -1;
		row.Width = -1;
		row.Height = -1;
		row.Depth = -1;
		row.Level = -1;
		row.Sequence = -1;
		row.Revision = -1;
		// Owner takes its default from a StringTable entry rather than string.Empty, unlike the
		// other text fields.
		row.Owner = StringTable.nmb(-1733902992);
		row.Flags = -1;
		DataAccess.ResetCounters(out row.RecordMetrics);
	}
	//---------------------------------------
	public static DocumentData LoadDocument(int id) {
		// The connection is borrowed before the try, so if BorrowConnection itself throws, the
		// finally and CloseReader do not run.
		System.Data.Common.DbConnection cn = ConnectionPool.BorrowConnection();
		System.Data.Common.DbDataReader rdr = null;
		DocumentData row;
		
		// Resetting first means an id with no row returns defaults, with Id still -1. For example,
		// LoadDocument(42) with no such row yields Id -1 and Kind equal to DefaultKind, which is
		// how callers can tell nothing matched.
		ResetDocument(out row);
		try {
			// BuildPagingClause combines the document table key with the id to form the query;
			// only the first row is read.
			rdr = DataAccess.ExecuteReader3(DataAccess.BuildPagingClause(StringTable.nmb(-1733402487), id), cn);
			if (rdr.Read()) {
				row.Id = DataAccess.GetInt(rdr, StringTable.nmb(-1733402467));
				row.Status = DataAccess.GetInt(rdr, StringTable.nmb(-1734017030));
				// Text columns go through ToString on the reader value, while numeric columns go
				// through the GetInt and GetLong helpers.
				row.Kind = rdr[StringTable.nmb(-1733402396)].ToString();
				row.Code = rdr[StringTable.nmb(-1733402422)].ToString();
				row.Title = rdr[StringTable.nmb(-1733926540)].ToString();
				row.Summary = rdr[StringTable.nmb(-1733402406)].ToString();
				row.Body = rdr[StringTable.nmb(-1733402590)].ToString();
				row.Score = DataAccess.GetInt(rdr, StringTable.nmb(-1733402614));
				row.Weight = DataAccess.GetInt(rdr, StringTable.nmb(-1733402619));
				row.Limit = DataAccess.GetInt(rdr, StringTable.nmb(-1733402604));
				row.Offset = DataAccess.GetInt(rdr, StringTable.nmb(-1733402497));
				row.Length = DataAccess.GetInt(rdr, StringTable.nmb(-1733402560));
				row.Width = DataAccess.GetInt(rdr, StringTable.nmb(-1733402538));
				row.Height = DataAccess.GetInt(rdr, StringTable.nmb(-1733401671));
				row.Depth = DataAccess.GetInt(rdr, StringTable.nmb(-1733401726));
				row.Level = DataAccess.GetInt(rdr, StringTable.nmb(-1733401712));
				row.Sequence = DataAccess.GetInt(rdr, StringTable.nmb(-1733401605));
				row.Revision = DataAccess.GetInt(rdr, StringTable.nmb(-1733401652));
				row.Owner = rdr[StringTable.nmb(-1734065183)].ToString();
				// The RecordMetrics members alternate between long columns read with GetLong (gtj,
				// gtl, gtn) and text columns read with ToString (gtk, gtm).
				row.RecordMetrics.gtj = DataAccess.GetLong(rdr, StringTable.nmb(-1733971328));
				row.RecordMetrics.gtk = rdr[StringTable.nmb(-1734280595)].ToString();
				row.RecordMetrics.gtl = DataAccess.GetLong(rdr, StringTable.nmb(-1734280579));
				row.RecordMetrics.gtm = rdr[StringTable.nmb(-1734280638)].ToString();
				row.RecordMetrics.gtn = DataAccess.GetLong(rdr, StringTable.nmb(-1734280622));
				row.Flags = DataAccess.GetInt(rdr, StringTable.nmb(-1733397290));
			}
			
			// Returning inside the try still runs the finally. CloseReader gets the connection and
			// reader on the found and not-found paths, and also when the query throws, in which
			// case rdr is still null.
			return row;
		} finally {
			DataAccess.CloseReader(cn, rdr);
		}
	}
	//---------------------------------------
	public static DocumentData NormalizeDocument(DocumentData row) {
		// Each text field goes through SanitizeTruncate with a limit equal to the size its String
		// parameter declares in the command builders. The limits are 1 for Kind and Owner, 5 for
		// Code, 50 for Title, 4000 for Summary and Body, and 15 for gtk and gtm.
		row.Kind = DataAccess.SanitizeTruncate(row.Kind, 1);
		row.Code = DataAccess.SanitizeTruncate(row.Code, 5);
		row.Title = DataAccess.SanitizeTruncate(row.Title, 50);
		row.Summary = DataAccess.SanitizeTruncate(row.Summary, 4000);
		row.Body = DataAccess.SanitizeTruncate(row.Body, 4000);
		row.Owner = DataAccess.SanitizeTruncate(row.Owner, 1);
		row.RecordMetrics.gtk = DataAccess.SanitizeTruncate(row.RecordMetrics.gtk, 15);
		row.RecordMetrics.gtm = DataAccess.SanitizeTruncate(row.RecordMetrics.gtm, 15);
		// The struct arrives as a value copy, so the caller's row is untouched and only the
		// returned one carries the trimmed values.
		return row;
	}
	//---------------------------------------
	public static int Save(DocumentData row) {
		// Delegates with a null connection and transaction; how those nulls are handled is left to
		// ExecuteNonQuery5.
		return SaveDocumentCore(row, (System.Data.Common.DbConnection)null, (System.Data.Common.DbTransaction)null);
	}
	//---------------------------------------
	public static int SaveDocumentCore(DocumentData row, System.Data.Common.DbConnection cn, System.Data.Common.DbTransaction tr) {
		// Normalizes first, so the trimmed values are the ones string.Format places into the
		// command text.
		row = NormalizeDocument(row);
		// A new row (Id -1) takes the next id for the document table key. The assignment is made
		// on this method's copy, so the caller learns the id only from the return value.
		if (row.Id == -1) { row.Id = IdSequence.GetInstance().NextId(StringTable.nmb(-1733402487)); }
		
		// The template joins two StringTable entries with a newline; CreateInsertCommand reuses
		// the first entry with a different second one.
		string CMD = StringTable.nmb(-1733401646) + System.Environment.NewLine + StringTable.nmb(-1733401902);
		
		// Placeholders are filled by position: {0} Id, {1} the row limit, {2}-{6} Kind, Code,
		// Title, Summary and Body, {7}-{17} Score through Revision, {18} Owner, {19} the Clock
		// value, {20} the sort column, {21} gtn and {22} Flags. Adding a field means changing this
		// list and the template together. gtn is passed here as double?, but the binders pass it
		// as long?.
		string SQL_CMD = string.Format(CMD, row.Id
		                              , DataAccess.GetRowLimit()
		                              , row.Kind
		                              , row.Code
		                              , DataAccess.QuoteOrNull(row.Title)
		                              , DataAccess.QuoteOrNull(row.Summary)
		                              , row.Body
		                              , DataAccess.ToDbValue(row.Score)
		                              , DataAccess.ToDbValue(row.Weight)
		                              , DataAccess.ToDbValue(row.Limit)
		                              , DataAccess.ToDbValue(row.Offset)
		                              , DataAccess.ToDbValue(row.Length)
		                              , DataAccess.ToDbValue(row.Width)
		                              , DataAccess.ToDbValue(row.Height)
		                              , DataAccess.ToDbValue(row.Depth)
		                              , DataAccess.ToDbValue(row.Level)
		                              , DataAccess.ToDbValue(row.Sequence)
		                              , DataAccess.ToDbValue(row.Revision)
		                              , row.Owner
		                              , Clock.gxc()
		                              , DataAccess.GetSortColumn()
		                              , DataAccess.ToDbValue(new double?(row.RecordMetrics.gtn))
		                              , row.Flags);
		//------------------------------
		if (DataAccess.ExecuteNonQuery5(SQL_CMD, cn, tr) == 1) {
			// Exactly one affected row counts as success and returns the id, new or given; any
			// other count returns -1.
			return (row.Id);
		} else {
			return -1;
		}
	}
	//-----------------------------------------------------------
	public static System.Data.Common.DbCommand CreateInsertCommand(System.Data.Common.DbConnection cn) {
		// Shares the first StringTable entry with SaveDocumentCore, joined by a newline to a
		// different second entry, because the values are bound as parameters instead of formatted
		// in.
		string CMD = StringTable.nmb(-1733401646) + System.Environment.NewLine + StringTable.nmb(-1733403251);
		
		//-----------------------------------------------------------
		System.Data.Common.DbCommand cmd = DataAccess.CreateCommand(CMD, cn);
		// Declares 23 parameters. Each Int32 parameter has size 15, and each String parameter is
		// sized to the limit NormalizeDocument applies, such as 50 for Title and 4000 for Summary
		// and Body.
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733402467), System.Data.DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734017030), System.Data.DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733402396), System.Data.DbType.String, 1));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733402422), System.Data.DbType.String, 5));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733926540), System.Data.DbType.String, 50));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733402406), System.Data.DbType.String, 4000));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733402590), System.Data.DbType.String, 4000));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733402614), System.Data.DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733402619), System.Data.DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733402604), System.Data.DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733402497), System.Data.DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733402560), System.Data.DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733402538), System.Data.DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733401671), System.Data.DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733401726), System.Data.DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733401712), System.Data.DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733401605), System.Data.DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733401652), System.Data.DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734065183), System.Data.DbType.String, 1));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733971328), System.Data.DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280595), System.Data.DbType.String, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280622), System.Data.DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733397290), System.Data.DbType.Int32, 15));
		//-----------------------------------------------------------
		cn.Open();
		cmd.Prepare();
		return cmd;
	}
	//---------------------------------------
	public static void BindInsertParameters(DocumentData row, System.Data.Common.DbCommand insCmd) {
		// Uses the same -1 rule as SaveDocumentCore, but because row is a copy, the id drawn here
		// goes only into the command and is not returned.
		if (row.Id == -1) { row.Id = IdSequence.GetInstance().NextId(StringTable.nmb(-1733402487)); }
		// Values are set by parameter name, so every name fetched here must exist in the
		// collection of the command passed in.
		insCmd.Parameters[StringTable.nmb(-1733403505)].Value = DataAccess.ToDbValue2(row.Id);
		insCmd.Parameters[StringTable.nmb(-1734290698)].Value = DataAccess.ToDbValue2(DataAccess.GetRowLimit());
		// Text fields use ToDbValue and integer fields ToDbValue2. The row is not passed through
		// NormalizeDocument here, so text is bound as given.
		insCmd.Parameters[StringTable.nmb(-1733403497)].Value = DataAccess.ToDbValue(row.Kind);
		insCmd.Parameters[StringTable.nmb(-1733403398)].Value = DataAccess.ToDbValue(row.Code);
		insCmd.Parameters[StringTable.nmb(-1734290911)].Value = DataAccess.ToDbValue(row.Title);
		insCmd.Parameters[StringTable.nmb(-1733403445)].Value = DataAccess.ToDbValue(row.Summary);
		insCmd.Parameters[StringTable.nmb(-1733403440)].Value = DataAccess.ToDbValue(row.Body);
		insCmd.Parameters[StringTable.nmb(-1733403591)].Value = DataAccess.ToDbValue2(row.Score);
		insCmd.Parameters[StringTable.nmb(-1733403639)].Value = DataAccess.ToDbValue2(row.Weight);
		insCmd.Parameters[StringTable.nmb(-1733403623)].Value = DataAccess.ToDbValue2(row.Limit);
		insCmd.Parameters[StringTable.nmb(-1733403551)].Value = DataAccess.ToDbValue2(row.Offset);
		insCmd.Parameters[StringTable.nmb(-1733403573)].Value = DataAccess.ToDbValue2(row.Length);
		insCmd.Parameters[StringTable.nmb(-1733403554)].Value = DataAccess.ToDbValue2(row.Width);
		insCmd.Parameters[StringTable.nmb(-1733402714)].Value = DataAccess.ToDbValue2(row.Height);
		insCmd.Parameters[StringTable.nmb(-1733402744)].Value = DataAccess.ToDbValue2(row.Depth);
		insCmd.Parameters[StringTable.nmb(-1733402721)].Value = DataAccess.ToDbValue2(row.Level);
		insCmd.Parameters[StringTable.nmb(-1733402649)].Value = DataAccess.ToDbValue2(row.Sequence);
		insCmd.Parameters[StringTable.nmb(-1733402679)].Value = DataAccess.ToDbValue2(row.Revision);
		insCmd.Parameters[StringTable.nmb(-1734292037)].Value = DataAccess.ToDbValue(row.Owner);
		// The Clock value is taken at bind time, so each row bound through a reused command gets
		// the value current when it was bound.
		insCmd.Parameters[StringTable.nmb(-1734291989)].Value = DataAccess.ToDbValue(new long?(Clock.gxc()));
		insCmd.Parameters[StringTable.nmb(-1734291975)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
		insCmd.Parameters[StringTable.nmb(-1734292018)].Value = DataAccess.ToDbValue(new long?(row.RecordMetrics.gtn));
		insCmd.Parameters[StringTable.nmb(-1733398231)].Value = DataAccess.ToDbValue2(row.Flags);
	}
	//---------------------------------------
	public static bool Update(DocumentData row) {
		// Delegates with a null connection and transaction, like Save.
		return UpdateDocument(row, (System.Data.Common.DbConnection)null, (System.Data.Common.DbTransaction)null);
	}
	//---------------------------------------
	public static bool UpdateDocument(DocumentData row, System.Data.Common.DbConnection cn, System.Data.Common.DbTransaction tr) {
		// Normalizes like SaveDocumentCore but draws no id, so a row still holding Id -1 is
		// formatted into the statement as -1.
		row = NormalizeDocument(row);
		// The result counts as success for any non-negative affected-row count, so a statement
		// that matches no row still returns true.
		string CMD = StringTable.nmb(-1733402660);
		
		// Field values fill {0}-{20}, and the key comes last: Id at {21} and the row limit at
		// {22}, whereas in the insert they lead. The sort column is wrapped in QuoteOrNull here
		// but not in SaveDocumentCore.
		string SQL_CMD = string.Format(CMD, row.Kind
		                              , row.Code
		                              , DataAccess.QuoteOrNull(row.Title)
		                              , DataAccess.QuoteOrNull(row.Summary)
		                              , row.Body
		                              , DataAccess.ToDbValue(row.Score)
		                              , DataAccess.ToDbValue(row.Weight)
		                              , DataAccess.ToDbValue(row.Limit)
		                              , DataAccess.ToDbValue(row.Offset)
		                              , DataAccess.ToDbValue(row.Length)
		                              , DataAccess.ToDbValue(row.Width)
		                              , DataAccess.ToDbValue(row.Height)
		                              , DataAccess.ToDbValue(row.Depth)
		                              , DataAccess.ToDbValue(row.Level)
		                              , DataAccess.ToDbValue(row.Sequence)
		                              , DataAccess.ToDbValue(row.Revision)
		                              , row.Owner
		                              , Clock.gxc()
		                              , DataAccess.QuoteOrNull(DataAccess.GetSortColumn())
		                              , DataAccess.ToDbValue(new double?(row.RecordMetrics.gtn))
		                              , row.Flags
		                              , row.Id
		                              , DataAccess.GetRowLimit());
		//------------------------------
		return DataAccess.ExecuteNonQuery5(SQL_CMD, cn, tr) >= 0;
	}
	//---------------------------------------
	public static System.Data.Common.DbCommand CreateUpdateCommand(System.Data.Common.DbConnection cn) {
		// Prepares the single update template with 23 parameters. They match the insert builder's
		// set, except that the keys LoadDocument uses for gtl and gtm replace those for gtj and
		// gtk.
		string CMD = StringTable.nmb(-1733403070);
		//---------------------------------------
		System.Data.Common.DbCommand cmd = DataAccess.CreateCommand(CMD, cn);
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733402467), System.Data.DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734017030), System.Data.DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733402396), System.Data.DbType.String, 1));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733402422), System.Data.DbType.String, 5));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733926540), System.Data.DbType.String, 50));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733402406), System.Data.DbType.String, 4000));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733402590), System.Data.DbType.String, 4000));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733402614), System.Data.DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733402619), System.Data.DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733402604), System.Data.DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733402497), System.Data.DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733402560), System.Data.DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733402538), System.Data.DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733401671), System.Data.DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733401726), System.Data.DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733401712), System.Data.DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733401605), System.Data.DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733401652), System.Data.DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734065183), System.Data.DbType.String, 1));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280579), System.Data.DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280638), System.Data.DbType.String, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280622), System.Data.DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733397290), System.Data.DbType.Int32, 15));
		//-----------------------------------------------------------
		cn.Open();
		cmd.Prepare();
		return cmd;
	}
	//---------------------------------------
	public static void BindUpdateParameters(DocumentData row, System.Data.Common.DbCommand upCmd) {
		// Unlike BindInsertParameters, this draws no id, so the row must already carry its key.
		// The Clock and sort-column values are bound under names that differ from those the insert
		// binder uses.
		upCmd.Parameters[StringTable.nmb(-1733403505)].Value = DataAccess.ToDbValue2(row.Id);
		upCmd.Parameters[StringTable.nmb(-1734290698)].Value = DataAccess.ToDbValue2(DataAccess.GetRowLimit());
		upCmd.Parameters[StringTable.nmb(-1733403497)].Value = DataAccess.ToDbValue(row.Kind);
		upCmd.Parameters[StringTable.nmb(-1733403398)].Value = DataAccess.ToDbValue(row.Code);
		upCmd.Parameters[StringTable.nmb(-1734290911)].Value = DataAccess.ToDbValue(row.Title);
		upCmd.Parameters[StringTable.nmb(-1733403445)].Value = DataAccess.ToDbValue(row.Summary);
		upCmd.Parameters[StringTable.nmb(-1733403440)].Value = DataAccess.ToDbValue(row.Body);
		upCmd.Parameters[StringTable.nmb(-1733403591)].Value = DataAccess.ToDbValue2(row.Score);
		upCmd.Parameters[StringTable.nmb(-1733403639)].Value = DataAccess.ToDbValue2(row.Weight);
		upCmd.Parameters[StringTable.nmb(-1733403623)].Value = DataAccess.ToDbValue2(row.Limit);
		upCmd.Parameters[StringTable.nmb(-1733403551)].Value = DataAccess.ToDbValue2(row.Offset);
		upCmd.Parameters[StringTable.nmb(-1733403573)].Value = DataAccess.ToDbValue2(row.Length);
		upCmd.Parameters[StringTable.nmb(-1733403554)].Value = DataAccess.ToDbValue2(row.Width);
		upCmd.Parameters[StringTable.nmb(-1733402714)].Value = DataAccess.ToDbValue2(row.Height);
		upCmd.Parameters[StringTable.nmb(-1733402744)].Value = DataAccess.ToDbValue2(row.Depth);
		upCmd.Parameters[StringTable.nmb(-1733402721)].Value = DataAccess.ToDbValue2(row.Level);
		upCmd.Parameters[StringTable.nmb(-1733402649)].Value = DataAccess.ToDbValue2(row.Sequence);
		upCmd.Parameters[StringTable.nmb(-1733402679)].Value = DataAccess.ToDbValue2(row.Revision);
		upCmd.Parameters[StringTable.nmb(-1734292037)].Value = DataAccess.ToDbValue(row.Owner);
		upCmd.Parameters[StringTable.nmb(-1734291723)].Value = DataAccess.ToDbValue(new long?(Clock.gxc()));
		upCmd.Parameters[StringTable.nmb(-1734291749)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
		upCmd.Parameters[StringTable.nmb(-1734292018)].Value = DataAccess.ToDbValue(new long?(row.RecordMetrics.gtn));
		upCmd.Parameters[StringTable.nmb(-1733398231)].Value = DataAccess.ToDbValue2(row.Flags);
	}
	//-----------------------------------------------------------
	public static int DeleteDocument(DataAccess.EditMode mode, int id) {
		// The statement is the StringTable base plus BuildOrderClause of an empty string. Only
		// EditMode.Single appends an id filter, so any other mode runs the statement without one.
		string cmd = StringTable.nmb(-1733404427);
		cmd += DataAccess.BuildOrderClause(string.Empty);
		if (mode == DataAccess.EditMode.Single) {
			// For Single, the id fills {0} of a second template; for example, id 7 appends that
			// template with 7 in place. The returned int comes from GetIntOrDefault, with -1 as
			// its fallback.
			cmd += string.Format(StringTable.nmb(-1733404655), id);
		}
		//-------------
		return DataAccess.GetIntOrDefault(cmd, -1);
	}
	//---------------------------------------
	public static bool TryLoad(int firstId, int secondId, out RecordGateway.RecordData record, out DocumentData document) {
		// Both out parameters are reset before anything else, so every return path has assigned
		// them, and on the false path callers get default rows with Id -1.
		RecordGateway.InitRecord(out record);
		ResetDocument(out document);
		// The two ids fill {0} and {1} of the query template, and two BuildOrderClause pieces are
		// then appended in this order.
		string cmd = string.Format(StringTable.nmb(-1733404582), firstId, secondId);
		cmd += DataAccess.BuildOrderClause(StringTable.nmb(-1733399144));
		cmd += DataAccess.BuildOrderClause(StringTable.nmb(-1733403898));
		System.Data.Common.DbConnection cn = ConnectionPool.BorrowConnection();
		System.Data.Common.DbDataReader rdr = null;
		// These stay -1 only if no row is read. Otherwise both ids come from the first row alone,
		// and any further rows are ignored.
		int recordId = -1;
		int documentId = -1;
		try {
			rdr = DataAccess.ExecuteReader3(cmd, cn);
			if (rdr.Read()) {
				recordId = DataAccess.GetInt(rdr, StringTable.nmb(-1733399053));
				documentId = DataAccess.GetInt(rdr, StringTable.nmb(-1733402467));
			} else {
				return false;
			}
			// The record and document are fetched by separate calls after the ids are read.
			// LoadDocument borrows a second connection while this method's reader and connection
			// are still held until the finally runs.
			record = RecordGateway.GetRecord(recordId);
			document = LoadDocument(documentId);
			return true;
		} finally {
			DataAccess.CloseReader(cn, rdr);
		}
	}
	#endregion
}
