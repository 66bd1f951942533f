/*
 * Maps one record row, holding Code, Category and Priority beside the shared AuditInfo and
 * RecordMetrics members, between a RecordData struct and the database, in the same pattern as
 * DocumentStore. ResetRecord sets -1 defaults, LoadRecord reads one row by id, and NormalizeRecord
 * trims text before SaveRecordCore or UpdateRecord format the values into SQL text.
 * CreateInsertCommand or CreateUpdateCommand must run first to open the connection and prepare a
 * parameterized command, which the matching Bind method then fills for each row.
 */
using System;

/// <summary>
/// All members are static; the empty constructor holds no state.
/// </summary>
public sealed class RecordStore4 : DataAccess {
	public RecordStore4() { }
	//--------------------------------------------------------------------------------------------------
	#region SQL
	public static bool Enabled = true;
	//-----------------------------------------------------------
	public struct RecordData {
		/// <summary>
		/// AuditInfo is only reset here. LoadRecord fills all five RecordMetrics members, while the
		/// SQL-text save and update paths send only gtn.
		/// </summary>
		public DataAccess.ConnectionFlags AuditInfo;
		//-----------------------------------
		public int Id;
		public int Status;
		public string Code;
		public int Category;
		public int Priority;
		public DataAccess.QueryCounters RecordMetrics;
	}
	//-----------------------------------------------------------
	public static void ResetRecord(out RecordData row) {
		DataAccess.ResetFlags(out row.AuditInfo);
		// Id -1 marks a new row for SaveRecordCore and BindInsertParameters, which then draw an id
		// from IdSequence.
		row.Id = -1;
		row.Status = -1;
		// Code defaults to the same StringTable entry DocumentStore uses for Owner, and LoadRecord
		// reads it under the column key DocumentStore uses for Owner.
		row.Code = StringTable.nmb(-1733902992);
		row.Category = -1;
		row.Priority = -1;
		DataAccess.ResetCounters(out row.RecordMetrics);
	}
	//-----------------------------------------------------------
	public static RecordData LoadRecord(int id) {
		// Borrowed before the try, so a failure in BorrowConnection skips the finally.
		System.Data.Common.DbConnection cn = ConnectionPool.BorrowConnection();
		System.Data.Common.DbDataReader rdr = null;
		RecordData row;
		
		// Resetting first means an id with no row returns Id -1 and the other defaults.
		ResetRecord(out row);
		try {
			// The paging clause is built from the record table key and the id; only the first row
			// is read.
			rdr = DataAccess.ExecuteReader3(DataAccess.BuildPagingClause(StringTable.nmb(-1733401232), id), cn);
			if (rdr.Read()) {
				row.Id = DataAccess.GetInt(rdr, StringTable.nmb(-1733401253));
				row.Status = DataAccess.GetInt(rdr, StringTable.nmb(-1734017030));
				row.Code = rdr[StringTable.nmb(-1734065183)].ToString();
				row.RecordMetrics.gtj = DataAccess.GetLong(rdr, StringTable.nmb(-1733971328));
				row.RecordMetrics.gtk = rdr[StringTable.nmb(-1734280595)].ToString();
				row.RecordMetrics.gtl = DataAccess.GetLong(rdr, StringTable.nmb(-1734280579));
				row.RecordMetrics.gtm = rdr[StringTable.nmb(-1734280638)].ToString();
				row.RecordMetrics.gtn = DataAccess.GetLong(rdr, StringTable.nmb(-1734280622));
				row.Category = DataAccess.GetInt(rdr, StringTable.nmb(-1733401439));
				row.Priority = DataAccess.GetInt(rdr, StringTable.nmb(-1733401461));
			}
			
			// Returning inside the try still runs the finally, which hands the connection and
			// reader to CloseReader on found, not-found and exception paths.
			return row;
		} finally {
			DataAccess.CloseReader(cn, rdr);
		}
	}
	//-----------------------------------------------------------
	public static RecordData NormalizeRecord(RecordData row) {
		// The limits match the String parameter sizes in the command builders: 1 for Code and 15
		// for gtk and gtm. The struct is a copy, so callers must use the returned row.
		row.Code = DataAccess.SanitizeTruncate(row.Code, 1);
		row.RecordMetrics.gtk = DataAccess.SanitizeTruncate(row.RecordMetrics.gtk, 15);
		row.RecordMetrics.gtm = DataAccess.SanitizeTruncate(row.RecordMetrics.gtm, 15);
		return row;
	}
	//-----------------------------------------------------------
	public static int Save(RecordData row) {
		// Delegates with a null connection and transaction; their handling is left to
		// ExecuteNonQuery5.
		return SaveRecordCore(row, (System.Data.Common.DbConnection)null, (System.Data.Common.DbTransaction)null);
	}
	//-----------------------------------------------------------
	public static int SaveRecordCore(RecordData row, System.Data.Common.DbConnection cn, System.Data.Common.DbTransaction tr) {
		row = NormalizeRecord(row);
		// A new row draws its id for the record table key. This is done on a copy, so the caller
		// sees the id only through the return value.
		if (row.Id == -1) { row.Id = IdSequence.GetInstance().NextId(StringTable.nmb(-1733401232)); }
		//---------------------------------------
		string CMD = StringTable.nmb(-1733401442) + System.Environment.NewLine + StringTable.nmb(-1733401499);
		
		// The positions are {0} Id, {1} row limit, {2} Code, {3} the Clock value, {4} sort column,
		// {5} gtn as double?, {6} Category and {7} Priority. The template's placeholders must
		// follow this order.
		string SQL_CMD = string.Format(CMD, row.Id
		                              , DataAccess.GetRowLimit()
		                              , row.Code
		                              , Clock.gxc()
		                              , DataAccess.GetSortColumn()
		                              , DataAccess.ToDbValue(new double?(row.RecordMetrics.gtn))
		                              , row.Category
		                              , row.Priority);
		//------------------------------
		if (DataAccess.ExecuteNonQuery5(SQL_CMD, cn, tr) == 1) {
			// Only exactly one affected row returns the id; any other count returns -1.
			return row.Id;
		} else {
			return -1;
		}
	}
	//-----------------------------------------------------------
	public static System.Data.Common.DbCommand CreateInsertCommand(System.Data.Common.DbConnection cn) {
		// Shares the first StringTable entry with SaveRecordCore and declares 8 parameters, with
		// Code sized 1 and the gtk key 15 to match NormalizeRecord.
		string CMD = StringTable.nmb(-1733401442) + System.Environment.NewLine + StringTable.nmb(-1733400642);
		
		//---------------------------------------
		System.Data.Common.DbCommand cmd = DataAccess.CreateCommand(CMD, cn);
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733401253), System.Data.DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734017030), System.Data.DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734065183), System.Data.DbType.String, 1));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733971328), System.Data.DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280595), System.Data.DbType.String, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280622), System.Data.DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733401439), System.Data.DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733401461), System.Data.DbType.Int32, 15));
		//---------------------------------------
		cn.Open();
		cmd.Prepare();
		return cmd;
	}
	//-----------------------------------------------------------
	public static void BindInsertParameters(RecordData row, System.Data.Common.DbCommand insCmd) {
		// Uses the same -1 rule, but because row is a copy, the drawn id goes only into the
		// command.
		if (row.Id == -1) { row.Id = IdSequence.GetInstance().NextId(StringTable.nmb(-1733401232)); }
		// Parameters are looked up by name, so each name must exist in insCmd's collection. The
		// row is bound without normalization.
		insCmd.Parameters[StringTable.nmb(-1733400821)].Value = DataAccess.ToDbValue2(row.Id);
		insCmd.Parameters[StringTable.nmb(-1734290698)].Value = DataAccess.ToDbValue2(DataAccess.GetRowLimit());
		insCmd.Parameters[StringTable.nmb(-1734292037)].Value = DataAccess.ToDbValue(row.Code);
		// The Clock value is read at bind time, once per bound row.
		insCmd.Parameters[StringTable.nmb(-1734291989)].Value = DataAccess.ToDbValue(new long?(Clock.gxc()));
		insCmd.Parameters[StringTable.nmb(-1734291975)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
		insCmd.Parameters[StringTable.nmb(-1734292018)].Value = DataAccess.ToDbValue(new long?(row.RecordMetrics.gtn));
		insCmd.Parameters[StringTable.nmb(-1733400810)].Value = DataAccess.ToDbValue2(row.Category);
		insCmd.Parameters[StringTable.nmb(-1733400711)].Value = DataAccess.ToDbValue2(row.Priority);
	}
	//-----------------------------------------------------------
	public static bool Update(RecordData row) {
		return UpdateRecord(row, (System.Data.Common.DbConnection)null, (System.Data.Common.DbTransaction)null);
	}
	//-----------------------------------------------------------
	public static bool UpdateRecord(RecordData row, System.Data.Common.DbConnection cn, System.Data.Common.DbTransaction tr) {
		// Draws no id, so a row with Id -1 is formatted into the statement as -1.
		row = NormalizeRecord(row);
		// The result is true for any non-negative affected-row count, including zero rows matched.
		string CMD = StringTable.nmb(-1733400755);
		
		// Field values fill {0}-{5}, and the key comes last: Id at {6} and the row limit at {7}.
		// The sort column passes through QuoteOrNull here but not in SaveRecordCore.
		string SQL_CMD = string.Format(CMD, row.Code
		                              , Clock.gxc()
		                              , DataAccess.QuoteOrNull(DataAccess.GetSortColumn())
		                              , DataAccess.ToDbValue(new double?(row.RecordMetrics.gtn))
		                              , row.Category
		                              , row.Priority
		                              , row.Id
		                              , DataAccess.GetRowLimit());
		//------------------------------
		return DataAccess.ExecuteNonQuery5(SQL_CMD, cn, tr) >= 0;
	}
	//-----------------------------------------------------------
	public static System.Data.Common.DbCommand CreateUpdateCommand(System.Data.Common.DbConnection cn) {
		// Declares 8 parameters, as the insert builder does, but with the gtl and gtm keys in
		// place of those for gtj and gtk.
		string CMD = StringTable.nmb(-1733401057);
		
		System.Data.Common.DbCommand cmd = DataAccess.CreateCommand(CMD, cn);
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733401253), System.Data.DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734017030), System.Data.DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734065183), System.Data.DbType.String, 1));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280579), System.Data.DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280638), System.Data.DbType.String, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280622), System.Data.DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733401439), System.Data.DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733401461), System.Data.DbType.Int32, 15));
		//---------------------------------------
		cn.Open();
		cmd.Prepare();
		return cmd;
	}
	//-----------------------------------------------------------
	public static void BindUpdateParameters(RecordData row, System.Data.Common.DbCommand upCmd) {
		// Draws no id, so the row must carry its key. The Clock and sort-column values go under
		// names that differ from the insert binder's.
		upCmd.Parameters[StringTable.nmb(-1733400821)].Value = DataAccess.ToDbValue2(row.Id);
		upCmd.Parameters[StringTable.nmb(-1734290698)].Value = DataAccess.ToDbValue2(DataAccess.GetRowLimit());
		upCmd.Parameters[StringTable.nmb(-1734292037)].Value = DataAccess.ToDbValue(row.Code);
		upCmd.Parameters[StringTable.nmb(-1734291723)].Value = DataAccess.ToDbValue(new long?(Clock.gxc()));
		upCmd.Parameters[StringTable.nmb(-1734291749)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
		upCmd.Parameters[StringTable.nmb(-1734292018)].Value = DataAccess.ToDbValue(new long?(row.RecordMetrics.gtn));
		upCmd.Parameters[StringTable.nmb(-1733400810)].Value = DataAccess.ToDbValue2(row.Category);
		upCmd.Parameters[StringTable.nmb(-1733400711)].Value = DataAccess.ToDbValue2(row.Priority);
	}
	//-----------------------------------------------------------
	public static int DeleteRecord(DataAccess.EditMode mode, int id) {
		// The statement is the StringTable base plus BuildOrderClause of an empty string; modes
		// other than EditMode.Single run it with no id filter.
		string cmd = StringTable.nmb(-1733402326);
		cmd += DataAccess.BuildOrderClause(string.Empty);
		if (mode == DataAccess.EditMode.Single) {
			// The id fills {0} of the filter template. The returned int comes from
			// GetIntOrDefault, with -1 as its fallback.
			cmd += string.Format(StringTable.nmb(-1733402302), id);
		}
		//-------------
		return DataAccess.GetIntOrDefault(cmd, -1);
	}
	#endregion
}
