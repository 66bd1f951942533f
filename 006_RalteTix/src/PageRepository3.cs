/*
 * Reads and writes page rows held as PageRecord values, and maps fixed label and template keys to
 * localized strings. Before writing, each record goes through TruncateFields so every string fits
 * its column width. New rows take their id from IdSequence.NextId when Id is -1. InsertRecord and
 * UpdateWithTransaction build statement text from formatted templates. CreateInsertCommand and
 * CreateUpdateCommand instead prepare a parameterized command once, which BindInsertParameters or
 * BindUpdateParameters then fill for each record. Borrowed connections go back to ConnectionPool
 * in finally blocks, except that InsertRecord leaves the connection with a caller who supplied a
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;

public sealed class PageRepository3 : DataAccess
{
    public PageRepository3()
    {
    }

    /// <summary>
    /// Sets the defaults of an unsaved record: Id, ParentId and Sequence are -1, strings are empty,
    /// Status gets a fixed initial value, and Audit and Details are reset by DataAccess.
    /// InsertRecord and BindInsertParameters read Id -1 as a request for a new id.
    /// </summary>
    public static void InitRecord(out PageRecord record)
    {
        DataAccess.ResetFlags(out record.Audit);
        record.Id = -1;
        record.ParentId = -1;
        record.Code = string.Empty;
        record.Name = string.Empty;
        record.Alias = string.Empty;
        record.Category = string.Empty;
        record.Stamp = string.Empty;
        record.Status = StringTable.Get(-1733902992);
        record.Description = string.Empty;
        record.Remarks = string.Empty;
        record.Sequence = -1;
        DataAccess.ResetCounters(out record.Details);
    }

    /// <summary>
    /// Returns a record filled from the first row found for id, or the InitRecord defaults with Id
    /// -1 when no row matches. The connection and reader go to DataAccess.CloseReader on every exit
    /// path, including the return from inside try.
    /// </summary>
    public static PageRecord LoadRecord(int id)
    {
        DbConnection connection = ConnectionPool.BorrowConnection();
        DbDataReader reader = null;
        PageRecord record;
        InitRecord(out record);
        try
        {
            reader = DataAccess.ExecuteReader3(DataAccess.BuildPagingClause(StringTable.Get(-1733923961), id), connection);
            if (reader.Read())
            {
                record.Id = DataAccess.GetInt(reader, StringTable.Get(-1733923043));
                record.ParentId = DataAccess.GetInt(reader, StringTable.Get(-1734017030));
                record.Code = reader[StringTable.Get(-1733833407)].ToString();
                record.Name = reader[StringTable.Get(-1733923296)].ToString();
                record.Alias = reader[StringTable.Get(-1733923228)].ToString();
                record.Category = reader[StringTable.Get(-1733909595)].ToString();
                record.Stamp = reader[StringTable.Get(-1733909043)].ToString();
                record.Status = reader[StringTable.Get(-1734065183)].ToString();
                record.Description = reader[StringTable.Get(-1733912303)].ToString();
                record.Remarks = reader[StringTable.Get(-1733886080)].ToString();
                record.Details.FirstCount = DataAccess.GetLong(reader, StringTable.Get(-1733971328));
                record.Details.CreatedBy = reader[StringTable.Get(-1734280595)].ToString();
                record.Details.SecondCount = DataAccess.GetLong(reader, StringTable.Get(-1734280579));
                record.Details.ModifiedBy = reader[StringTable.Get(-1734280638)].ToString();
                record.Details.Revision = DataAccess.GetLong(reader, StringTable.Get(-1734280622));
                record.Sequence = DataAccess.GetInt(reader, StringTable.Get(-1734240496));
            }
            return record;
        }
        finally
        {
            DataAccess.CloseReader(connection, reader);
        }
    }

    /// <summary>
    /// Cuts each string to its column width; the sizes match the parameters declared in
    /// CreateInsertCommand. PageRecord is a struct, so only the returned copy is trimmed and
    /// callers must use the result.
    /// </summary>
    public static PageRecord TruncateFields(PageRecord record)
    {
        record.Code = DataAccess.SanitizeTruncate(record.Code, 1);
        record.Name = DataAccess.SanitizeTruncate(record.Name, 200);
        record.Alias = DataAccess.SanitizeTruncate(record.Alias, 200);
        record.Category = DataAccess.SanitizeTruncate(record.Category, 1);
        record.Stamp = DataAccess.SanitizeTruncate(record.Stamp, 10);
        record.Status = DataAccess.SanitizeTruncate(record.Status, 1);
        record.Description = DataAccess.SanitizeTruncate(record.Description, 200);
        record.Remarks = DataAccess.SanitizeTruncate(record.Remarks, 200);
        record.Details.CreatedBy = DataAccess.SanitizeTruncate(record.Details.CreatedBy, 15);
        record.Details.ModifiedBy = DataAccess.SanitizeTruncate(record.Details.ModifiedBy, 15);
        return record;
    }

    public static int Save(PageRecord record)
    {
        // Inserts with a pooled connection and no transaction.
        return InsertRecord(record, null, null);
    }

    /// <summary>
    /// Inserts the record and returns its id, or -1 unless exactly one row is affected. A null
    /// connection is replaced by a borrowed one. Whenever transaction is null the connection goes
    /// back to the pool, even one the caller supplied; otherwise it stays with the caller.
    /// </summary>
    public static int InsertRecord(PageRecord record, DbConnection connection, DbTransaction transaction)
    {
        record = TruncateFields(record);
        if (record.Id == -1)
        {
            // Assigned on the local copy only; the new id reaches the caller through the return
            // value.
            record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733923961));
        }
        // The statement is two templates joined by a newline; Name and Alias are not among the
        // formatted arguments and are handled below.
        string format = StringTable.Get(-1734240392) + Environment.NewLine + StringTable.Get(-1734240657);
        string sql = string.Format(format, new object[] { record.Id, DataAccess.GetRowLimit(), DataAccess.SanitizeInput(record.Code), DataAccess.SanitizeInput(record.Category), DataAccess.SanitizeInput(record.Stamp), DataAccess.SanitizeInput(record.Status), DataAccess.QuoteOrNull(record.Description), DataAccess.QuoteOrNull(record.Remarks), Clock.GetTimestamp(), DataAccess.GetSortColumn(), DataAccess.ToDbValue((double?)record.Details.Revision), DataAccess.ToDbValue((int?)record.Sequence) });
        if (connection == null)
        {
            connection = ConnectionPool.BorrowOpenConnection();
        }
        try
        {
            DbCommand command = DataAccess.CreateCommand(sql, connection, transaction);
            // An empty Name swaps its placeholder for a fixed literal instead of binding a
            // parameter; Alias follows the same rule.
            if (record.Name == string.Empty)
            {
                sql = sql.Replace(StringTable.Get(-1734241819), StringTable.Get(-1733876475));
            }
            else
            {
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733923296), System.Data.DbType.String, 200));
                command.Parameters[StringTable.Get(-1734241819)].Value = DataAccess.ToDbValue(record.Name);
            }
            if (record.Alias == string.Empty)
            {
                sql = sql.Replace(StringTable.Get(-1734241854), StringTable.Get(-1733876475));
            }
            else
            {
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733923228), System.Data.DbType.String, 200));
                command.Parameters[StringTable.Get(-1734241854)].Value = DataAccess.ToDbValue(record.Alias);
            }
            // CreateCommand received the text before these replacements, so it is assigned again
            // here.
            command.CommandText = sql;
            return ((command.ExecuteNonQuery() == 1) ? record.Id : -1);
        }
        finally
        {
            if (transaction == null)
            {
                ConnectionPool.ReturnConnection(connection);
            }
        }
    }

    /// <summary>
    /// Turns one delimited text line into a page and returns its id. The result is the id of an
    /// existing match by name and alias, or a newly saved id. It is -1 for a blank line, a wrong
    /// field count, an empty alias or any exception.
    /// </summary>
    public static int ImportRecord(string line, string code)
    {
        if (line.Trim() == string.Empty)
        {
            return -1;
        }
        // The line must hold exactly 9 separators, which gives 10 fields; the alias is read from
        // field 6.
        if (TextFormatter.CountChar(line, StringTable.Get(-1733909395)[0]) != 9)
        {
            return -1;
        }
        line = TextFormatter.Normalize(line);
        PageRecord record = new PageRecord();
        InitRecord(out record);
        try
        {
            record.Code = code;
            record.Alias = TextFormatter.GetField(line, StringTable.Get(-1733909395), 6).Trim();
            if (record.Alias == string.Empty)
            {
                return -1;
            }
            // Wraps the alias in the marker at both ends without doubling it: with marker M, abc
            // becomes MabcM, and MabcM stays unchanged.
            if (!record.Alias.StartsWith(StringTable.Get(-1733937237)))
            {
                record.Alias = StringTable.Get(-1733937237) + record.Alias;
            }
            if (!record.Alias.EndsWith(StringTable.Get(-1733937237)))
            {
                record.Alias = record.Alias + StringTable.Get(-1733937237);
            }
            // Name copies the wrapped alias, so the lookup below filters on both.
            record.Name = record.Alias;
            record.Sequence = -1;
            // Id is still -1 here; a result of -1 means no match was found, and the record is
            // saved as new.
            record.Id = CountRecords(DataAccess.EditMode.Modify, record.Id, record.Name, record.Alias);
            if (record.Id == -1)
            {
                return Save(record);
            }
            return record.Id;
        }
        catch
        {
            return -1;
        }
    }

    /// <summary>
    /// Maps a label key to its localized text, or to the empty string for null or unknown keys. The
    /// key-to-index table is built once into Cache.PageLabelIndex and holds the same keys, in the
    /// same order, as LabelKeys.
    /// </summary>
    public static string ResolveLabel(string label)
    {
        string key;
        if ((key = label) != null)
        {
            if (Cache.PageLabelIndex == null)
            {
                Cache.PageLabelIndex = new Dictionary<string, int>(12) { { StringTable.Get(-1733910366), 0 }, { StringTable.Get(-1733907630), 1 }, { StringTable.Get(-1733909036), 2 }, { StringTable.Get(-1734240488), 3 }, { StringTable.Get(-1733903097), 4 }, { StringTable.Get(-1733938100), 5 }, { StringTable.Get(-1733908593), 6 }, { StringTable.Get(-1733907798), 7 }, { StringTable.Get(-1733847146), 8 }, { StringTable.Get(-1733906728), 9 }, { StringTable.Get(-1733908007), 10 }, { StringTable.Get(-1733908781), 11 } };
            }
            int index;
            if (Cache.PageLabelIndex.TryGetValue(key, out index))
            {
                switch (index)
                {
                    case 0:
                        return LocalizedResources.LocalizedString26();

                    case 1:
                        return LocalizedResources.LocalizedString18();

                    case 2:
                        return LocalizedResources.LocalizedString43();

                    case 3:
                        return LocalizedResources.LocalizedString39();

                    case 4:
                        return LocalizedResources.LocalizedString40();

                    case 5:
                        return LocalizedResources.LocalizedString42();

                    case 6:
                        return LocalizedResources.LocalizedString41();

                    case 7:
                        return LocalizedResources.LocalizedString44();

                    case 8:
                        return LocalizedResources.LocalizedString38();

                    case 9:
                        return LocalizedResources.LocalizedString22();

                    case 10:
                        return LocalizedResources.LocalizedString23();

                    case 11:
                        return LocalizedResources.LocalizedString24();
                }
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// Each entry is the key, a fixed separator and its localized text, in LabelKeys order.
    /// </summary>
    public static string[] ListLabels()
    {
        string[] labels = new string[LabelKeys.Length];
        for (int i = 0; i < labels.Length; i++)
        {
            labels[i] = LabelKeys[i] + StringTable.Get(-1733939609) + ResolveLabel(LabelKeys[i]);
        }
        return labels;
    }

    /// <summary>
    /// Formats value, the current timestamp, the sort column and id into one statement. Returns
    /// true unless the call reports -1.
    /// </summary>
    public static bool PageExists(int id, int value)
    {
        string format = StringTable.Get(-1734241719);
        return (DataAccess.ExecuteNonQuery4(string.Format(format, new object[] { DataAccess.ToDbValue((int?)value), Clock.GetTimestamp(), DataAccess.GetSortColumn(), id })) != -1L);
    }

    public static bool NameExists(int id, string name)
    {
        // An empty name is replaced by the same string as the last entry of LabelKeys before
        // formatting.
        if (name == string.Empty)
        {
            name = StringTable.Get(-1733908781);
        }
        string format = StringTable.Get(-1734242827);
        return (DataAccess.ExecuteNonQuery4(string.Format(format, new object[] { DataAccess.QuoteOrNull(name), Clock.GetTimestamp(), DataAccess.GetSortColumn(), id })) != -1L);
    }

    /// <summary>
    /// Fills two placeholders of a localized template with name and value. A logLevel of 0 or above
    /// also writes the line to Logger; -1 or below only returns it.
    /// </summary>
    public static string BuildScript(int logLevel, string name, string value)
    {
        string line = LocalizedResources.LocalizedString45();
        line = line.Replace(StringTable.Get(-1733912217), name);
        line = line.Replace(StringTable.Get(-1733847253), value);
        if (logLevel > -1)
        {
            Logger.Write(line);
        }
        return line;
    }

    /// <summary>
    /// Compares template against four keys in turn, the same ones held in TemplateKeys; null or any
    /// other key gives the empty string.
    /// </summary>
    public static string ResolveTemplate(string template)
    {
        string key;
        if ((key = template) != null)
        {
            if (key == StringTable.Get(-1733903097))
            {
                return LocalizedResources.LocalizedString15();
            }
            if (key == StringTable.Get(-1733924312))
            {
                return LocalizedResources.LocalizedString16();
            }
            if (key == StringTable.Get(-1733908601))
            {
                return LocalizedResources.LocalizedString14();
            }
            if (key == StringTable.Get(-1733907630))
            {
                return LocalizedResources.LocalizedString13();
            }
        }
        return string.Empty;
    }

    public static string[] ListTemplates()
    {
        string[] templates = new string[TemplateKeys.Length];
        for (int i = 0; i < templates.Length; i++)
        {
            templates[i] = TemplateKeys[i] + StringTable.Get(-1733939609) + ResolveTemplate(TemplateKeys[i]);
        }
        return templates;
    }

    /// <summary>
    /// Builds a query from a base text. A name filter and an alias filter are added only when that
    /// value is non-empty, then the order clause; Insert mode also appends a condition on id.
    /// Returns the query's integer result, or -1 as the DataAccess.GetIntOrDefault default.
    /// ImportRecord takes that result as the id of a matching page.
    /// </summary>
    public static int CountRecords(DataAccess.EditMode mode, int id, string name, string alias)
    {
        string sql = StringTable.Get(-1734243124);
        if (name != string.Empty)
        {
            sql = sql + string.Format(StringTable.Get(-1734243308), DataAccess.SanitizeInput(name));
        }
        if (alias != string.Empty)
        {
            sql = sql + string.Format(StringTable.Get(-1734243250), DataAccess.SanitizeInput(alias));
        }
        sql = sql + DataAccess.BuildOrderClause(string.Empty);
        if (mode == DataAccess.EditMode.Insert)
        {
            sql = sql + string.Format(StringTable.Get(-1734242388), id);
        }
        return DataAccess.GetIntOrDefault(sql, -1);
    }

    /// <summary>
    /// Runs two statements keyed by id in one transaction and returns true only when neither
    /// reports -1. On a -1 the early return leaves deleted false, so the finally block rolls back.
    /// The inner finally returns the connection even when Commit or Rollback throws.
    /// </summary>
    public static bool Delete(int id)
    {
        bool deleted = false;
        DbConnection connection = ConnectionPool.BorrowOpenConnection();
        DbTransaction transaction = null;
        try
        {
            transaction = connection.BeginTransaction();
            string sql = string.Format(StringTable.Get(-1734242954), id);
            sql += DataAccess.BuildOrderClause(string.Empty);
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1L)
            {
                return false;
            }
            sql = string.Format(StringTable.Get(-1734243200), id);
            sql += DataAccess.BuildOrderClause(string.Empty);
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1L)
            {
                return false;
            }
            deleted = true;
        }
        finally
        {
            try
            {
                if (transaction != null)
                {
                    if (deleted)
                    {
                        transaction.Commit();
                    }
                    else
                    {
                        transaction.Rollback();
                    }
                }
            }
            finally
            {
                ConnectionPool.ReturnConnection(connection);
            }
        }
        return deleted;
    }

    public static bool Update(PageRecord record)
    {
        // Updates without a caller connection or transaction.
        return UpdateWithTransaction(record, null, null);
    }

    /// <summary>
    /// Formats every field of the record into one statement, with Id and the row limit as the last
    /// two arguments. Returns true for any result of 0 or more, so an update that touches no row
    /// still counts as success. Unlike InsertRecord, Name and Alias are formatted in, and
    /// connection and transaction are passed on as given.
    /// </summary>
    public static bool UpdateWithTransaction(PageRecord record, DbConnection connection, DbTransaction transaction)
    {
        record = TruncateFields(record);
        string format = StringTable.Get(-1734242250);
        object[] args = new object[14];
        args[0] = DataAccess.SanitizeInput(record.Code);
        args[1] = DataAccess.SanitizeInput(record.Name);
        args[2] = DataAccess.SanitizeInput(record.Alias);
        args[3] = DataAccess.SanitizeInput(record.Category);
        args[4] = DataAccess.SanitizeInput(record.Stamp);
        args[5] = DataAccess.SanitizeInput(record.Status);
        args[6] = DataAccess.QuoteOrNull(record.Description);
        args[7] = DataAccess.QuoteOrNull(record.Remarks);
        args[8] = Clock.GetTimestamp();
        args[9] = DataAccess.QuoteOrNull(DataAccess.GetSortColumn());
        args[10] = DataAccess.ToDbValue((double?)record.Details.Revision);
        args[11] = DataAccess.ToDbValue((int?)record.Sequence);
        args[12] = record.Id;
        args[13] = DataAccess.GetRowLimit();
        string sql = string.Format(format, args);
        return (DataAccess.ExecuteNonQuery5(sql, connection, transaction) >= 0L);
    }

    /// <summary>
    /// Prepares a reusable insert statement with 14 typed parameters whose sizes match
    /// TruncateFields. The connection is opened here before Prepare, so it should arrive closed.
    /// The caller owns the command and the connection afterwards.
    /// </summary>
    public static DbCommand CreateInsertCommand(DbConnection connection)
    {
        string sql = StringTable.Get(-1734240392) + Environment.NewLine + StringTable.Get(-1734241833);
        DbCommand command = DataAccess.CreateCommand(sql, connection);
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733923043), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734017030), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733833407), System.Data.DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733923296), System.Data.DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733923228), System.Data.DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733909595), System.Data.DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733909043), System.Data.DbType.String, 10));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734065183), System.Data.DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733912303), System.Data.DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886080), System.Data.DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733971328), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280595), System.Data.DbType.String, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280622), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734240496), System.Data.DbType.Int32, 15));
        connection.Open();
        command.Prepare();
        return command;
    }

    /// <summary>
    /// Fills a command from CreateInsertCommand with the values of the record. A new id drawn for
    /// Id -1 lands only in the parameter, because the struct is a copy; the caller's record keeps
    /// -1.
    /// </summary>
    public static void BindInsertParameters(PageRecord record, DbCommand command)
    {
        if (record.Id == -1)
        {
            record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733923961));
        }
        command.Parameters[StringTable.Get(-1734242106)].Value = DataAccess.ToDbValue2((int?)record.Id);
        command.Parameters[StringTable.Get(-1734290698)].Value = DataAccess.ToDbValue2((int?)DataAccess.GetRowLimit());
        command.Parameters[StringTable.Get(-1734290748)].Value = DataAccess.ToDbValue(record.Code);
        command.Parameters[StringTable.Get(-1734241819)].Value = DataAccess.ToDbValue(record.Name);
        command.Parameters[StringTable.Get(-1734241854)].Value = DataAccess.ToDbValue(record.Alias);
        command.Parameters[StringTable.Get(-1734321066)].Value = DataAccess.ToDbValue(record.Category);
        command.Parameters[StringTable.Get(-1734320196)].Value = DataAccess.ToDbValue(record.Stamp);
        command.Parameters[StringTable.Get(-1734292037)].Value = DataAccess.ToDbValue(record.Status);
        command.Parameters[StringTable.Get(-1734292043)].Value = DataAccess.ToDbValue(record.Description);
        command.Parameters[StringTable.Get(-1734292072)].Value = DataAccess.ToDbValue(record.Remarks);
        command.Parameters[StringTable.Get(-1734291989)].Value = DataAccess.ToDbValue((long?)Clock.GetTimestamp());
        command.Parameters[StringTable.Get(-1734291975)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
        command.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue((long?)record.Details.Revision);
        command.Parameters[StringTable.Get(-1734242263)].Value = DataAccess.ToDbValue2((int?)record.Sequence);
    }

    /// <summary>
    /// Same as CreateInsertCommand but with the update text. Its 11th and 12th parameters use the
    /// column keys that LoadRecord reads into SecondCount and ModifiedBy, rather than FirstCount
    /// and CreatedBy.
    /// </summary>
    public static DbCommand CreateUpdateCommand(DbConnection connection)
    {
        string sql = StringTable.Get(-1734241430);
        DbCommand command = DataAccess.CreateCommand(sql, connection);
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733923043), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734017030), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733833407), System.Data.DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733923296), System.Data.DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733923228), System.Data.DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733909595), System.Data.DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733909043), System.Data.DbType.String, 10));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734065183), System.Data.DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733912303), System.Data.DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886080), System.Data.DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280579), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280638), System.Data.DbType.String, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280622), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734240496), System.Data.DbType.Int32, 15));
        connection.Open();
        command.Prepare();
        return command;
    }

    /// <summary>
    /// Works like BindInsertParameters without id allocation, so Id must already be set; the
    /// timestamp and sort column go to different parameter keys.
    /// </summary>
    public static void BindUpdateParameters(PageRecord record, DbCommand command)
    {
        command.Parameters[StringTable.Get(-1734242106)].Value = DataAccess.ToDbValue2((int?)record.Id);
        command.Parameters[StringTable.Get(-1734290698)].Value = DataAccess.ToDbValue2((int?)DataAccess.GetRowLimit());
        command.Parameters[StringTable.Get(-1734290748)].Value = DataAccess.ToDbValue(record.Code);
        command.Parameters[StringTable.Get(-1734241819)].Value = DataAccess.ToDbValue(record.Name);
        command.Parameters[StringTable.Get(-1734241854)].Value = DataAccess.ToDbValue(record.Alias);
        command.Parameters[StringTable.Get(-1734321066)].Value = DataAccess.ToDbValue(record.Category);
        command.Parameters[StringTable.Get(-1734320196)].Value = DataAccess.ToDbValue(record.Stamp);
        command.Parameters[StringTable.Get(-1734292037)].Value = DataAccess.ToDbValue(record.Status);
        command.Parameters[StringTable.Get(-1734292043)].Value = DataAccess.ToDbValue(record.Description);
        command.Parameters[StringTable.Get(-1734292072)].Value = DataAccess.ToDbValue(record.Remarks);
        command.Parameters[StringTable.Get(-1734291723)].Value = DataAccess.ToDbValue((long?)Clock.GetTimestamp());
        command.Parameters[StringTable.Get(-1734291749)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
        command.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue((long?)record.Details.Revision);
        command.Parameters[StringTable.Get(-1734242263)].Value = DataAccess.ToDbValue2((int?)record.Sequence);
    }

    public static string BuildFilter(int id)
    {
        return BuildFilterWithSearch(id, string.Empty);
    }

    /// <summary>
    /// Starts from a filter formatted with the current language index. It adds an id condition
    /// unless id is -1, and a search condition passed through SanitizeInput unless search is empty.
    /// </summary>
    public static string BuildFilterWithSearch(int id, string search)
    {
        string sql = string.Format(StringTable.Get(-1734242413), LanguageInfo.GetCurrentIndex());
        if (id != -1)
        {
            sql = sql + string.Format(StringTable.Get(-1734242478), id);
        }
        if (search != string.Empty)
        {
            sql = sql + string.Format(StringTable.Get(-1734236665), DataAccess.SanitizeInput(search));
        }
        return sql;
    }

    /// <summary>
    /// Adds the same id condition as BuildFilterWithSearch to a base text without the language
    /// part.
    /// </summary>
    public static string BuildIdFilter(int id)
    {
        string sql = StringTable.Get(-1734242685);
        if (id != -1)
        {
            sql = sql + string.Format(StringTable.Get(-1734242478), id);
        }
        return sql;
    }

    /// <summary>
    /// Id -1 yields a fixed text; any other id is formatted into a template.
    /// </summary>
    public static string FormatIdLabel(int id)
    {
        string label = string.Empty;
        if (id == -1)
        {
            label = StringTable.Get(-1734242797);
        }
        else
        {
            label = string.Format(StringTable.Get(-1734243845), id);
        }
        return label;
    }

    public static bool Enabled = true;
    /// <summary>
    /// The order matches the indexes 0 to 11 used in ResolveLabel.
    /// </summary>
    public static readonly string[] LabelKeys = new string[] { StringTable.Get(-1733910366), StringTable.Get(-1733907630), StringTable.Get(-1733909036), StringTable.Get(-1734240488), StringTable.Get(-1733903097), StringTable.Get(-1733938100), StringTable.Get(-1733908593), StringTable.Get(-1733907798), StringTable.Get(-1733847146), StringTable.Get(-1733906728), StringTable.Get(-1733908007), StringTable.Get(-1733908781) };
    /// <summary>
    /// The same four keys that ResolveTemplate checks.
    /// </summary>
    public static readonly string[] TemplateKeys = new string[] { StringTable.Get(-1733903097), StringTable.Get(-1733924312), StringTable.Get(-1733908601), StringTable.Get(-1733907630) };
    /// <summary>
    /// A value type: assigning or passing a record copies it, which is why TruncateFields returns
    /// the changed copy and a new id set inside BindInsertParameters does not reach the caller.
    /// </summary>
    public struct PageRecord
    {
        public DataAccess.ConnectionFlags Audit;
        public int Id;
        public int ParentId;
        public string Code;
        public string Name;
        public string Alias;
        public string Category;
        public string Stamp;
        public string Status;
        public string Description;
        public string Remarks;
        public int Sequence;
        public DataAccess.QueryCounters Details;
    }
}
