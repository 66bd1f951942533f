/*
 * Maps item rows between the database and the ItemRecord struct, using -1 for an unset integer and
 * an empty string for unset text. Reads go through LoadRecord, which fills a freshly initialized
 * record from one reader row. Writes take one of two paths: InsertRecord and UpdateRecord format a
 * whole SQL statement from the record, while the prepared-command path builds a command once with
 * a Create*Command method and refills it per record with the matching Set*Parameters method. SQL
 * text and column names come from StringTable lookups. The Exists*, HasAnyRows and Build*Query
 * helpers append optional clauses only for arguments that are not -1 or empty.
 */
using System;
using System.Data;
using System.Data.Common;
public sealed class ItemRepository : DataAccess
{
public static bool IsEnabled = true;
/// <summary>
/// Sets every integer field to -1 and every text field to empty, except Status, which gets a
/// StringTable value. A record that was never loaded or filled can therefore be recognized by Id ==
/// -1, and InsertRecord and SetInsertParameters rely on that to decide whether to draw a new Id.
/// </summary>
public static void InitializeRecord(out ItemRecord record)
{
        // An out parameter must be fully assigned before the method returns, so every field of the
        // struct is set here, including the nested Audit and Pricing values reset by DataAccess
        // helpers.
        DataAccess.ResetFlags(out record.Audit);
        record.Id = -1;
        record.ParentId = -1;
        record.CategoryId = -1;
        record.Code = string.Empty;
        record.Title = string.Empty;
        record.Kind = string.Empty;
        record.Notes = string.Empty;
        record.Status = StringTable.Get(-1733902992);
        record.Remarks = string.Empty;
        record.Label = string.Empty;
        record.Quantity = -1;
        record.MinQuantity = -1;
        record.MaxQuantity = -1;
        record.Sequence = -1;
        DataAccess.ResetCounters(out record.Pricing);
}
/// <summary>
/// Returns the row with the given id, or the InitializeRecord defaults with Id still -1 when the
/// reader yields no row, so callers test Id to tell the two apart. Only the first row is read.
/// </summary>
public static ItemRecord LoadRecord(int id)
{
    // The borrowed connection is handed to CloseReader in the finally block, which runs also when
    // the query throws.
    DbConnection connection = ConnectionPool.BorrowConnection();
    DbDataReader reader = null;
    ItemRecord record;
    InitializeRecord(out record);
    try
	{
		// The same StringTable key is used here, in InsertRecord and in SetInsertParameters when a
		// new Id is drawn from IdSequence.
		reader = DataAccess.ExecuteReader3(DataAccess.BuildPagingClause(StringTable.Get(-1734219996), id), connection);
		if(reader.Read())
		{
			record.Id = DataAccess.GetInt(reader, StringTable.Get(-1733823980));
			record.ParentId = DataAccess.GetInt(reader, StringTable.Get(-1734017030));
			record.CategoryId = DataAccess.GetInt(reader, StringTable.Get(-1734239941));
			record.Code = reader[StringTable.Get(-1733833407)].ToString();
			record.Title = reader[StringTable.Get(-1733833591)].ToString();
			record.Kind = reader[StringTable.Get(-1734214192)].ToString();
			record.Notes = reader[StringTable.Get(-1733849640)].ToString();
			record.Status = reader[StringTable.Get(-1734065183)].ToString();
			record.Remarks = reader[StringTable.Get(-1733912303)].ToString();
			record.Label = reader[StringTable.Get(-1733886080)].ToString();
			// Integer columns go through GetInt or GetLong, while text columns take ToString of
			// the raw reader value.
			record.Pricing.FirstCount = DataAccess.GetLong(reader, StringTable.Get(-1733971328));
			record.Pricing.CreatedBy = reader[StringTable.Get(-1734280595)].ToString();
			record.Pricing.SecondCount = DataAccess.GetLong(reader, StringTable.Get(-1734280579));
			record.Pricing.ModifiedBy = reader[StringTable.Get(-1734280638)].ToString();
			record.Pricing.Revision = DataAccess.GetLong(reader, StringTable.Get(-1734280622));
			record.Quantity = DataAccess.GetInt(reader, StringTable.Get(-1733866688));
			record.MinQuantity = DataAccess.GetInt(reader, StringTable.Get(-1733877245));
			record.MaxQuantity = DataAccess.GetInt(reader, StringTable.Get(-1733877278));
			record.Sequence = DataAccess.GetInt(reader, StringTable.Get(-1734257723));
		}
    	return record;
    }
	finally
	{
		// reader is still null if ExecuteReader3 threw, so CloseReader receives null in that case.
		DataAccess.CloseReader(connection, reader);
	}
}
/// <summary>
/// ItemRecord is a struct, so the record arrives as a copy and the trimmed values reach the caller
/// only through the return value. The limits are 1 for Code, Title, Kind and Status, 200 for Notes,
/// Remarks and Label, and 15 for the two Pricing user fields, matching the parameter sizes declared
/// in the Create*Command methods.
/// </summary>
public static ItemRecord TrimFields(ItemRecord record)
{
        record.Code = DataAccess.SanitizeTruncate(record.Code, 1);
        record.Title = DataAccess.SanitizeTruncate(record.Title, 1);
        record.Kind = DataAccess.SanitizeTruncate(record.Kind, 1);
        record.Notes = DataAccess.SanitizeTruncate(record.Notes, 200);
        record.Status = DataAccess.SanitizeTruncate(record.Status, 1);
        record.Remarks = DataAccess.SanitizeTruncate(record.Remarks, 200);
        record.Label = DataAccess.SanitizeTruncate(record.Label, 200);
        record.Pricing.CreatedBy = DataAccess.SanitizeTruncate(record.Pricing.CreatedBy, 15);
        record.Pricing.ModifiedBy = DataAccess.SanitizeTruncate(record.Pricing.ModifiedBy, 15);
        return record;
}
/// <summary>
/// Form without an outer connection or transaction; returns the new Id, or -1, exactly as
/// InsertRecord does.
/// </summary>
public static int Insert(ItemRecord record)
{
    return InsertRecord(record, null, null);
}
/// <summary>
/// Returns the Id written, or -1 unless ExecuteNonQuery5 reports exactly one affected row. Because
/// the record is a struct copy, an Id drawn here is visible to the caller only through this return
/// value.
/// </summary>
public static int InsertRecord(ItemRecord record, DbConnection connection, DbTransaction transaction)
{
    string format;
    string sql;
    // Trimming first keeps the text within the column limits before it is placed into the SQL
    // text.
    record = TrimFields(record);
    if(record.Id == -1)
    {
        record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1734219996));
    }
    // The statement is two StringTable pieces joined by a newline, and the first piece is shared
    // with CreateInsertCommand.
    format = StringTable.Get(-1734257886) + System.Environment.NewLine + StringTable.Get(-1734258134);
    // Seventeen values fill placeholders 0 to 16 in this order. Notes, Remarks and Label pass
    // through QuoteOrNull, while Code, Title, Kind and Status are placed as they are. Placeholders
    // 1, 10 and 11 come from GetRowLimit, Clock and GetSortColumn rather than from the record.
    sql = string.Format(format, record.Id, DataAccess.GetRowLimit(), record.CategoryId, record.Code, record.Title, record.Kind, DataAccess.QuoteOrNull(record.Notes), record.Status, DataAccess.QuoteOrNull(record.Remarks), DataAccess.QuoteOrNull(record.Label), Clock.GetTimestamp(), DataAccess.GetSortColumn(), record.Pricing.Revision, record.Quantity, DataAccess.ToDbValue(record.MinQuantity), DataAccess.ToDbValue(record.MaxQuantity), record.Sequence);
    if(DataAccess.ExecuteNonQuery5(sql, connection, transaction) == 1)
    {
        return record.Id;
    }
    return -1;
}
/// <summary>
/// Builds a reusable insert command by declaring seventeen parameters with type and size, opening
/// the connection and preparing the command. The connection is left open for the caller. Prepare
/// comes after Open because preparing needs an open connection.
/// </summary>
public static DbCommand CreateInsertCommand(DbConnection connection)
{
    string sql;
    DbCommand command;
    sql = StringTable.Get(-1734257886) + System.Environment.NewLine + StringTable.Get(-1734259281);
    command = DataAccess.CreateCommand(sql, connection);
    // The sizes mirror TrimFields: 1 or 200 for text, 15 for the user-name field and for the
    // integer parameters.
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733823980), DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734017030), DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734239941), DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733833407), DbType.String, 1));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733833591), DbType.String, 1));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214192), DbType.String, 1));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733849640), DbType.String, 200));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734065183), DbType.String, 1));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733912303), DbType.String, 200));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886080), DbType.String, 200));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733971328), DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280595), DbType.String, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280622), DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733866688), DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733877245), DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733877278), DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734257723), DbType.Int32, 15));
    connection.Open();
    command.Prepare();
    return command;
}
/// <summary>
/// Fills a command from CreateInsertCommand for one record. It does not call TrimFields, so callers
/// who want the TrimFields limits must apply them beforehand.
/// </summary>
public static void SetInsertParameters(ItemRecord record, DbCommand command)
{
    // The Id drawn here goes only into the command parameter. The caller's record keeps -1 because
    // the struct is copied into this method.
    if(record.Id == -1)
    {
        record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1734219996));
    }
    // Integer values go through ToDbValue2 and all others through ToDbValue.
    command.Parameters[StringTable.Get(-1734259533)].Value = DataAccess.ToDbValue2(record.Id);
    command.Parameters[StringTable.Get(-1734290698)].Value = DataAccess.ToDbValue2(DataAccess.GetRowLimit());
    command.Parameters[StringTable.Get(-1734239451)].Value = DataAccess.ToDbValue2(record.CategoryId);
    command.Parameters[StringTable.Get(-1734290748)].Value = DataAccess.ToDbValue(record.Code);
    command.Parameters[StringTable.Get(-1734215987)].Value = DataAccess.ToDbValue(record.Title);
    command.Parameters[StringTable.Get(-1734215981)].Value = DataAccess.ToDbValue(record.Kind);
    command.Parameters[StringTable.Get(-1734259566)].Value = DataAccess.ToDbValue(record.Notes);
    command.Parameters[StringTable.Get(-1734292037)].Value = DataAccess.ToDbValue(record.Status);
    command.Parameters[StringTable.Get(-1734292043)].Value = DataAccess.ToDbValue(record.Remarks);
    command.Parameters[StringTable.Get(-1734292072)].Value = DataAccess.ToDbValue(record.Label);
    // The timestamp and sort column are read at call time, so each execution of the prepared
    // command gets current values.
    command.Parameters[StringTable.Get(-1734291989)].Value = DataAccess.ToDbValue(Clock.GetTimestamp());
    command.Parameters[StringTable.Get(-1734291975)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
    command.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue(record.Pricing.Revision);
    command.Parameters[StringTable.Get(-1734271274)].Value = DataAccess.ToDbValue2(record.Quantity);
    command.Parameters[StringTable.Get(-1734217082)].Value = DataAccess.ToDbValue2(record.MinQuantity);
    command.Parameters[StringTable.Get(-1734337887)].Value = DataAccess.ToDbValue2(record.MaxQuantity);
    command.Parameters[StringTable.Get(-1734259481)].Value = DataAccess.ToDbValue2(record.Sequence);
}
/// <summary>
/// Form without an outer connection or transaction.
/// </summary>
public static bool Update(ItemRecord record)
{
    return UpdateRecord(record, null, null);
}
/// <summary>
/// Returns true for any non-negative affected count. An update that matches no row (0) still
/// reports success, and only -1 gives false.
/// </summary>
public static bool UpdateRecord(ItemRecord record, DbConnection connection, DbTransaction transaction)
{
    string format;
    string sql;
    record = TrimFields(record);
    format = StringTable.Get(-1734259507);
    // Placeholders 0 to 14 are the values written, and Id and GetRowLimit come last as 15 and 16.
    // Unlike InsertRecord, the sort column passes through QuoteOrNull here.
    sql = string.Format(format, record.CategoryId, record.Code, record.Title, record.Kind, DataAccess.QuoteOrNull(record.Notes), record.Status, DataAccess.QuoteOrNull(record.Remarks), DataAccess.QuoteOrNull(record.Label), Clock.GetTimestamp(), DataAccess.QuoteOrNull(DataAccess.GetSortColumn()), record.Pricing.Revision, record.Quantity, DataAccess.ToDbValue(record.MinQuantity), DataAccess.ToDbValue(record.MaxQuantity), record.Sequence, record.Id, DataAccess.GetRowLimit());
    return DataAccess.ExecuteNonQuery5(sql, connection, transaction) >= 0;
}
/// <summary>
/// Has the same shape as CreateInsertCommand, but declares the SecondCount and ModifiedBy columns
/// in place of FirstCount and CreatedBy. The connection is opened and the command prepared before
/// return.
/// </summary>
public static DbCommand CreateUpdateCommand(DbConnection connection)
{
    string sql;
    DbCommand command;
    sql = StringTable.Get(-1734258931);
    command = DataAccess.CreateCommand(sql, connection);
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733823980), DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734017030), DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734239941), DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733833407), DbType.String, 1));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733833591), DbType.String, 1));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214192), DbType.String, 1));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733849640), DbType.String, 200));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734065183), DbType.String, 1));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733912303), DbType.String, 200));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886080), DbType.String, 200));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280579), DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280638), DbType.String, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280622), DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733866688), DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733877245), DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733877278), DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734257723), DbType.Int32, 15));
    connection.Open();
    command.Prepare();
    return command;
}
/// <summary>
/// Refills a command from CreateUpdateCommand. Unlike SetInsertParameters, it never draws an Id, so
/// a record with Id -1 is sent with -1. The timestamp and sort column use different parameter keys
/// than in the insert version.
/// </summary>
public static void SetUpdateParameters(ItemRecord record, DbCommand command)
{
    command.Parameters[StringTable.Get(-1734259533)].Value = DataAccess.ToDbValue2(record.Id);
    command.Parameters[StringTable.Get(-1734290698)].Value = DataAccess.ToDbValue2(DataAccess.GetRowLimit());
    command.Parameters[StringTable.Get(-1734239451)].Value = DataAccess.ToDbValue2(record.CategoryId);
    command.Parameters[StringTable.Get(-1734290748)].Value = DataAccess.ToDbValue(record.Code);
    command.Parameters[StringTable.Get(-1734215987)].Value = DataAccess.ToDbValue(record.Title);
    command.Parameters[StringTable.Get(-1734215981)].Value = DataAccess.ToDbValue(record.Kind);
    command.Parameters[StringTable.Get(-1734259566)].Value = DataAccess.ToDbValue(record.Notes);
    command.Parameters[StringTable.Get(-1734292037)].Value = DataAccess.ToDbValue(record.Status);
    command.Parameters[StringTable.Get(-1734292043)].Value = DataAccess.ToDbValue(record.Remarks);
    command.Parameters[StringTable.Get(-1734292072)].Value = DataAccess.ToDbValue(record.Label);
    command.Parameters[StringTable.Get(-1734291723)].Value = DataAccess.ToDbValue(Clock.GetTimestamp());
    command.Parameters[StringTable.Get(-1734291749)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
    command.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue(record.Pricing.Revision);
    command.Parameters[StringTable.Get(-1734271274)].Value = DataAccess.ToDbValue2(record.Quantity);
    command.Parameters[StringTable.Get(-1734217082)].Value = DataAccess.ToDbValue2(record.MinQuantity);
    command.Parameters[StringTable.Get(-1734337887)].Value = DataAccess.ToDbValue2(record.MaxQuantity);
    command.Parameters[StringTable.Get(-1734259481)].Value = DataAccess.ToDbValue2(record.Sequence);        
}
/// <summary>
/// Builds a count query for ownerId and narrows it by filterId unless that is -1. An order clause
/// follows, and a limit clause is added in Edit mode only. GetIntOrDefault receives -1 as its
/// fallback. Example: with mode Edit, limit 50 and filterId -1, the result is the base text, then
/// the order clause, then the limit fragment with 50.
/// </summary>
public static int CountRows(DataAccess.EditMode mode, int limit, int ownerId, int filterId)
{
    string sql;
    sql = string.Format(StringTable.Get(-1734260310), ownerId);
    if(filterId != -1)
    {
        sql = sql + string.Format(StringTable.Get(-1734260258), filterId);
    }
    sql = sql + DataAccess.BuildOrderClause(string.Empty);
    if(mode == DataAccess.EditMode.Edit)
    {
        sql = sql + string.Format(StringTable.Get(-1734260454), limit);
    }
    return DataAccess.GetIntOrDefault(sql, -1);
}
/// <summary>
/// The Exists* methods and HasAnyRows all read ExecuteNonQuery5's result the same way: true for any
/// value other than -1, including 0.
/// </summary>
public static bool ExistsById(int id, DbConnection connection, DbTransaction transaction)
{
    string sql;
    sql = string.Format(StringTable.Get(-1734260391), id);
    return DataAccess.ExecuteNonQuery5(sql, connection, transaction) != -1;
}
public static bool ExistsByFields(int id, string first, string second, string third, string fourth, string fifth, DbConnection connection, DbTransaction transaction)
{
    string format;
    string sql;
    format = StringTable.Get(-1734260524);
    sql = string.Format(format, first, second, third, fourth, fifth, id);
    return DataAccess.ExecuteNonQuery5(sql, connection, transaction) != -1;
}
/// <summary>
/// Runs through ExecuteNonQuery4 with no outer connection or transaction.
/// </summary>
public static bool ExistsByCode(int id, string code)
{
    string sql;
    sql = string.Format(StringTable.Get(-1734259743), code, id);
    return DataAccess.ExecuteNonQuery4(sql) != -1;
}
/// <summary>
/// When id is not -1, appends the exclusion fragment with that id; ExistsByParent and HasAnyRows
/// use the same fragment.
/// </summary>
public static bool ExistsByNameFilter(int id, string name, DbConnection connection, DbTransaction transaction)
{
    string sql;
    sql = string.Format(StringTable.Get(-1734259965), name, StringTable.Get(-1733909036));
    if(id != -1)
    {
        sql = sql + string.Format(StringTable.Get(-1734221872), id);
    }
    return DataAccess.ExecuteNonQuery5(sql, connection, transaction) != -1;
}
public static bool ExistsByParent(int id, int parentId, DbConnection connection, DbTransaction transaction)
{
    string sql;
    sql = string.Format(StringTable.Get(-1734260040), parentId);
    if(id != -1)
    {
        sql = sql + string.Format(StringTable.Get(-1734221872), id);
    }
    return DataAccess.ExecuteNonQuery5(sql, connection, transaction) != -1;
}
public static bool HasAnyRows(int id, DbConnection connection, DbTransaction transaction)
{
    string sql;
    sql = string.Format(StringTable.Get(-1734260017), StringTable.Get(-1733909036));
    if(id != -1)
    {
        sql = sql + string.Format(StringTable.Get(-1734221872), id);
    }
    return DataAccess.ExecuteNonQuery5(sql, connection, transaction) != -1;
}
/// <summary>
/// For each row of BuildFilterQuery, appends the column that LoadRecord reads as Notes, then a
/// second column when it is non-empty, then a StringTable separator. Rows whose first value is
/// empty add nothing.
/// </summary>
public static string JoinNames(int ownerId, int categoryId, int parentId, string filter)
{
    DbConnection connection = ConnectionPool.BorrowConnection();
    DbDataReader reader = null;
    string result = string.Empty;
    try
    {
        reader = DataAccess.ExecuteReader3(BuildFilterQuery(ownerId, categoryId, parentId, filter), connection);
        while(reader.Read())
        {
            if(reader[StringTable.Get(-1733849640)].ToString() != string.Empty)
            {
                result = result + reader[StringTable.Get(-1733849640)].ToString();
                if(reader[StringTable.Get(-1733869627)].ToString() != string.Empty)
                {
                    result = result + reader[StringTable.Get(-1733869627)].ToString();
                }
                result = result + StringTable.Get(-1733924323);
            }
        }
        // Drops the final two characters once the text is longer than two. For example, a
        // 12-character result becomes its first 10 characters, while a result of length 2 or less
        // is returned unchanged.
        if(result.Length > 2)
        {
            result = result.Substring(0, result.Length - 2);
        }
        return result;
    }
    finally
    {
        DataAccess.CloseReader(connection, reader);
    }
}
/// <summary>
/// Each optional filter is appended only when its argument is not -1, and a closing fragment ends
/// the query. The parent and category fragments are the same ones BuildFilterQuery uses.
/// </summary>
public static string BuildSearchQuery(int ownerId, int categoryId, int parentId, int sequence)
{
    string sql;
    sql = string.Format(StringTable.Get(-1734260124), ownerId, StringTable.Get(-1733908593));
    if(parentId != -1)
    {
        sql = sql + string.Format(StringTable.Get(-1734261541), parentId);
    }
    if(categoryId != -1)
    {
        sql = sql + string.Format(StringTable.Get(-1734228451), categoryId);
    }
    if(sequence != -1)
    {
        sql = sql + string.Format(StringTable.Get(-1734255947), sequence);
    }
    sql = sql + StringTable.Get(-1734261712);
    return sql;
}
/// <summary>
/// Here categoryId is always part of the base text, not optional. kindId, parentId and sequence are
/// appended only when they are not -1, and parentId uses a different fragment than in
/// BuildSearchQuery.
/// </summary>
public static string BuildRangeQuery(int ownerId, int categoryId, int parentId, int kindId, int sequence)
{
    string sql;
    sql = string.Format(StringTable.Get(-1734260804), ownerId, StringTable.Get(-1733908593), categoryId);
    if(kindId != -1)
    {
        sql = sql + string.Format(StringTable.Get(-1734261183), kindId);
    }
    if(parentId != -1)
    {
        sql = sql + string.Format(StringTable.Get(-1734262350), parentId);
    }
    if(sequence != -1)
    {
        sql = sql + string.Format(StringTable.Get(-1734255947), sequence);
    }
    sql = sql + StringTable.Get(-1734262289);
    return sql;
}
/// <summary>
/// Unlike the search and range builders, this one adds no closing fragment, and JoinNames runs it
/// as built. The filter test compares with string.Empty, so a null filter also appends the clause,
/// with nothing substituted.
/// </summary>
public static string BuildFilterQuery(int ownerId, int categoryId, int parentId, string filter)
{
    string sql;
    sql = string.Format(StringTable.Get(-1734262417), ownerId, StringTable.Get(-1733908593));
    if(parentId != -1)
    {
        sql = sql + string.Format(StringTable.Get(-1734261541), parentId);
    }
    if(filter != string.Empty)
    {
        sql = sql + string.Format(StringTable.Get(-1734266920), filter);
    }
    if(categoryId != -1)
    {
        sql = sql + string.Format(StringTable.Get(-1734228451), categoryId);
    }
    return sql;
}
/// <summary>
/// Passing -1 as excludedId leaves out the exclusion clause.
/// </summary>
public static string BuildLookupQuery(int ownerId, int categoryId)
{
    return BuildPairQuery(ownerId, categoryId, -1);
}
public static string BuildPairQuery(int ownerId, int categoryId, int excludedId)
{
    string sql;
    sql = string.Format(StringTable.Get(-1734262664), ownerId, categoryId);
    if(excludedId != -1)
    {
        sql = sql + string.Format(StringTable.Get(-1734262081), excludedId);
    }
    return sql;
}
/// <summary>
/// ownerId fills both placeholders 0 and 1, and the exclusion fragment is the one BuildPairQuery
/// uses.
/// </summary>
public static string BuildOrderedQuery(int ownerId, int categoryId, int excludedId)
    {
        string sql;        
        sql = string.Format(StringTable.Get(-1734262022), ownerId, ownerId, categoryId);
        if(excludedId != -1)
        {
            sql = sql + string.Format(StringTable.Get(-1734262081), excludedId);
        }
        return sql;
}
/// <summary>
/// Value type: assignments and method arguments copy it, which is why TrimFields and the insert and
/// update methods work on copies.
/// </summary>
public struct ItemRecord
{
public DataAccess.ConnectionFlags Audit;
/// <summary>
/// -1 marks an Id not yet assigned; InitializeRecord sets it, and InsertRecord replaces it with a
/// drawn Id.
/// </summary>
public int Id;
public int ParentId;
public int CategoryId;
public string Code;
public string Title;
public string Kind;
public string Notes;
public string Status;
public string Remarks;
public string Label;
public int Quantity;
public int MinQuantity;
public int MaxQuantity;
public int Sequence;
/// <summary>
/// Holds the counts, user names and revision read in LoadRecord; DataAccess.ResetCounters resets it
/// in InitializeRecord.
/// </summary>
public DataAccess.QueryCounters Pricing;
}
}
