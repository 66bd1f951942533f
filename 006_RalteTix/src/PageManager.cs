/*
 * Reads, writes and reorganizes rows of one table through static helpers inherited from
 * DataAccess, with every piece of SQL text and every column or parameter name taken from
 * StringTable. PageRecord carries a single row: InitializeDefaults fills it with -1 and
 * empty-string markers, Load overwrites it from the first matching row, and Save or Update pass it
 * through ApplyDefaults before formatting SQL from a template. CreateInsertCommand and
 * CreateUpdateCommand prepare reusable parameterized commands, and the matching Bind methods fill
 * them once per record. Link, Delete, Transfer, Detach and Purge chain several statements in one
 * transaction and commit only when none reports -1. The remaining methods build query text, counts
 * and localized messages.
 */
using System;
using System.Data.Common;
using System.Data;

public sealed class PageManager : DataAccess
{
    /// <summary>
    /// Public static, so this one value is shared process-wide by every caller; it starts as true.
    /// </summary>
    public static bool IsEnabled = true;

    /// <summary>
    /// A value type, so assigning or passing it copies every field. Changes a method makes to its
    /// own copy reach the caller only if that copy is returned, as ApplyDefaults does. Id, Version
    /// and Rank use -1 to mean "not set".
    /// </summary>
    public struct PageRecord
    {
        public ConnectionFlags Audit;
        public int Id;
        public int Version;
        public string Type;
        public string Name;
        public string Code;
        public string Description;
        public string Category;
        public string Scope;
        public string Notes;
        public string Remarks;
        public int Rank;
        public QueryCounters Details;
    }
    /// <summary>
    /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example it's
    /// becomes it''s. It adds no surrounding quotes, so the SQL template must supply them. Null
    /// comes back as null.
    /// </summary>
    private static string EscapeLiteral(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }
    /// <summary>
    /// Puts every field into its "unset" state. Save and BindInsertParameters read Id -1 as a
    /// request for a fresh id, and Link reads -1 as "no row found". Scope is the one text field
    /// that gets a StringTable value instead of an empty string. Audit and Details are reset by
    /// their own helpers.
    /// </summary>
    public static void InitializeDefaults(out PageRecord record)
    {
        ResetFlags(out record.Audit);
        record.Id = -1;
        record.Version = -1;
        record.Type = string.Empty;
        record.Name = string.Empty;
        record.Code = string.Empty;
        record.Description = string.Empty;
        record.Category = string.Empty;
        record.Scope = StringTable.nmb(-1733902992);
        record.Notes = string.Empty;
        record.Remarks = string.Empty;
        record.Rank = -1;
        ResetCounters(out record.Details);
    }
    /// <summary>
    /// Returns the defaults from InitializeDefaults when no row matches, so callers can test for a
    /// miss with Id == -1. Only the first row is read.
    /// </summary>
    public static PageRecord Load(int id)
    {
        // The connection comes from the pool here and is handed back by CloseReader in the finally
        // block, together with the reader. That happens even when the query throws, in which case
        // reader is still null.
        DbConnection connection = ConnectionPool.BorrowConnection();
        DbDataReader reader = null;
        PageRecord record;
        InitializeDefaults(out record);
        try
        {
            // The table key passed here is the same one Save hands to IdSequence.
            reader = ExecuteReader3(BuildPagingClause(StringTable.nmb(-1734050067), id), connection);
            if (reader.Read())
            {
                // These column keys are the same ones CreateInsertCommand and CreateUpdateCommand
                // use as parameter names, so a renamed column must be changed in all three places.
                record.Id = GetInt(reader, StringTable.nmb(-1734050213));
                record.Version = GetInt(reader, StringTable.nmb(-1734017030));
                record.Type = reader[StringTable.nmb(-1733833407)].ToString();
                record.Name = reader[StringTable.nmb(-1733825952)].ToString();
                record.Code = reader[StringTable.nmb(-1733823790)].ToString();
                record.Description = reader[StringTable.nmb(-1734053511)].ToString();
                record.Category = reader[StringTable.nmb(-1734051657)].ToString();
                record.Scope = reader[StringTable.nmb(-1734065183)].ToString();
                record.Notes = reader[StringTable.nmb(-1733912303)].ToString();
                record.Remarks = reader[StringTable.nmb(-1733886080)].ToString();
                record.Details.gtj = GetLong(reader, StringTable.nmb(-1733971328));
                record.Details.gtk = reader[StringTable.nmb(-1734280595)].ToString();
                record.Details.gtl = GetLong(reader, StringTable.nmb(-1734280579));
                record.Details.gtm = reader[StringTable.nmb(-1734280638)].ToString();
                record.Details.gtn = GetLong(reader, StringTable.nmb(-1734280622));
                record.Rank = GetInt(reader, StringTable.nmb(-1733866688));
            }
            return record;
        }
        finally
        {
            CloseReader(connection, reader);
        }
    }
    /// <summary>
    /// Limits each text field through SanitizeTruncate. The limits match the sizes declared for the
    /// same columns in CreateInsertCommand and CreateUpdateCommand: Type 1, Name 30, Code 50, Notes
    /// 200, and 15 for each Details string. Description has no practical limit because it uses
    /// int.MaxValue. The record is returned because the struct parameter is only a copy.
    /// </summary>
    public static PageRecord ApplyDefaults(PageRecord record)
    {
        record.Type = SanitizeTruncate(record.Type, 1);
        record.Name = SanitizeTruncate(record.Name, 30);
        record.Code = SanitizeTruncate(record.Code, 50);
        record.Description = SanitizeTruncate(record.Description, int.MaxValue);
        record.Category = SanitizeTruncate(record.Category, 1);
        record.Scope = SanitizeTruncate(record.Scope, 1);
        record.Notes = SanitizeTruncate(record.Notes, 200);
        record.Remarks = SanitizeTruncate(record.Remarks, 200);
        record.Details.gtk = SanitizeTruncate(record.Details.gtk, 15);
        record.Details.gtm = SanitizeTruncate(record.Details.gtm, 15);
        return record;
    }
    /// <summary>
    /// Runs without an outer connection or transaction; ExecuteNonQuery5 receives nulls for both.
    /// </summary>
    public static int Save(PageRecord record)
    {
        return Save(record, null, null);
    }
    /// <summary>
    /// Returns the row's id when exactly one row was written, and -1 otherwise. Because PageRecord
    /// is a struct, an id generated here is seen by the caller only through the return value.
    /// </summary>
    public static int Save(PageRecord record, DbConnection connection, DbTransaction transaction)
    {
        record = ApplyDefaults(record);
        if (record.Id == -1)
        {
            // Draws a new id only for records still holding the -1 marker. A record that already
            // has an id keeps it, so saving the same record twice reuses that id.
            record.Id = IdSequence.GetInstance().NextId(StringTable.nmb(-1734050067));
        }
        // The first part of this template is shared with CreateInsertCommand; the second part
        // differs.
        string template = StringTable.nmb(-1733365413) + Environment.NewLine + StringTable.nmb(-1733365650);
        // The 14 arguments fill placeholders {0} to {13} by position: {0} is Id, {1} is
        // GetRowLimit(), {10} is Clock.gxc() and {13} is Rank. Adding or reordering an argument
        // therefore means editing the template too. Name, Code, Category and Scope go through
        // EscapeLiteral, which adds no quotes, while the other text fields go through QuoteOrNull.
        string sql = string.Format(template, record.Id, GetRowLimit(), QuoteOrNull(record.Type), EscapeLiteral(record.Name), EscapeLiteral(record.Code), QuoteOrNull(record.Description), EscapeLiteral(record.Category), EscapeLiteral(record.Scope), QuoteOrNull(record.Notes), QuoteOrNull(record.Remarks), Clock.gxc(), GetSortColumn(), ToDbValue((double?)record.Details.gtn), ToDbValue((int?)record.Rank));
        if (ExecuteNonQuery5(sql, connection, transaction) == 1)
        {
            return record.Id;
        }
        return -1;
    }
    /// <summary>
    /// Expects a connection that is still closed, because it opens the connection itself before
    /// Prepare; opening a DbConnection that is already open throws InvalidOperationException. The
    /// command is meant to be created once and then refilled by BindInsertParameters for each row.
    /// It registers 14 parameters, with sizes matching the limits in ApplyDefaults.
    /// </summary>
    public static DbCommand CreateInsertCommand(DbConnection connection)
    {
        string sql = StringTable.nmb(-1733365413) + Environment.NewLine + StringTable.nmb(-1733364835);
        DbCommand command = CreateCommand(sql, connection);
        command.Parameters.Add(CreateParameter(StringTable.nmb(-1734050213), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.nmb(-1734017030), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.nmb(-1733833407), DbType.String, 1));
        command.Parameters.Add(CreateParameter(StringTable.nmb(-1733825952), DbType.String, 30));
        command.Parameters.Add(CreateParameter(StringTable.nmb(-1733823790), DbType.String, 50));
        command.Parameters.Add(CreateParameter(StringTable.nmb(-1734053511), DbType.String, int.MaxValue));
        command.Parameters.Add(CreateParameter(StringTable.nmb(-1734051657), DbType.String, 1));
        command.Parameters.Add(CreateParameter(StringTable.nmb(-1734065183), DbType.String, 1));
        command.Parameters.Add(CreateParameter(StringTable.nmb(-1733912303), DbType.String, 200));
        command.Parameters.Add(CreateParameter(StringTable.nmb(-1733886080), DbType.String, 200));
        command.Parameters.Add(CreateParameter(StringTable.nmb(-1733971328), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.nmb(-1734280595), DbType.String, 15));
        command.Parameters.Add(CreateParameter(StringTable.nmb(-1734280622), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.nmb(-1733866688), DbType.Int32, 15));
        connection.Open();
        command.Prepare();
        return command;
    }
    /// <summary>
    /// Fills the parameters of a command from CreateInsertCommand, without calling ApplyDefaults
    /// first. A generated id changes only this method's copy of the record, so the caller does not
    /// get it back.
    /// </summary>
    public static void BindInsertParameters(PageRecord record, DbCommand command)
    {
        if (record.Id == -1)
        {
            record.Id = IdSequence.GetInstance().NextId(StringTable.nmb(-1734050067));
        }
        command.Parameters[StringTable.nmb(-1733365075)].Value = ToDbValue2((int?)record.Id);
        // Like Save, this binds GetRowLimit() in second place, right after the id.
        command.Parameters[StringTable.nmb(-1734290698)].Value = ToDbValue2((int?)GetRowLimit());
        command.Parameters[StringTable.nmb(-1734290748)].Value = ToDbValue(record.Type);
        command.Parameters[StringTable.nmb(-1734217376)].Value = ToDbValue(record.Name);
        command.Parameters[StringTable.nmb(-1734217353)].Value = ToDbValue(record.Code);
        command.Parameters[StringTable.nmb(-1733365065)].Value = ToDbValue(record.Description);
        command.Parameters[StringTable.nmb(-1733365114)].Value = ToDbValue(record.Category);
        command.Parameters[StringTable.nmb(-1734292037)].Value = ToDbValue(record.Scope);
        command.Parameters[StringTable.nmb(-1734292043)].Value = ToDbValue(record.Notes);
        command.Parameters[StringTable.nmb(-1734292072)].Value = ToDbValue(record.Remarks);
        command.Parameters[StringTable.nmb(-1734291989)].Value = ToDbValue((long?)Clock.gxc());
        command.Parameters[StringTable.nmb(-1734291975)].Value = ToDbValue(GetSortColumn());
        command.Parameters[StringTable.nmb(-1734292018)].Value = ToDbValue((long?)record.Details.gtn);
        command.Parameters[StringTable.nmb(-1734271274)].Value = ToDbValue2((int?)record.Rank);
    }
    /// <summary>
    /// Runs without an outer connection or transaction.
    /// </summary>
    public static bool Update(PageRecord record)
    {
        return Update(record, null, null);
    }
    /// <summary>
    /// Returns true for any non-negative affected count, so an update that matches zero rows still
    /// returns true. This is looser than Save, which needs exactly one row.
    /// </summary>
    public static bool Update(PageRecord record, DbConnection connection, DbTransaction transaction)
    {
        record = ApplyDefaults(record);
        string template = StringTable.nmb(-1733365099);
        // Here Id and GetRowLimit() come last, as {12} and {13}, after the 12 value arguments. The
        // template's row selection therefore uses the two highest placeholders.
        string sql = string.Format(template, QuoteOrNull(record.Type), EscapeLiteral(record.Name), EscapeLiteral(record.Code), QuoteOrNull(record.Description), EscapeLiteral(record.Category), EscapeLiteral(record.Scope), QuoteOrNull(record.Notes), QuoteOrNull(record.Remarks), Clock.gxc(), QuoteOrNull(GetSortColumn()), ToDbValue((double?)record.Details.gtn), ToDbValue((int?)record.Rank), record.Id, GetRowLimit());
        return ExecuteNonQuery5(sql, connection, transaction) >= 0;
    }
    /// <summary>
    /// Same preconditions as CreateInsertCommand: the connection must still be closed, and it is
    /// opened before Prepare. Two of the 14 parameters use different keys than in the insert
    /// command.
    /// </summary>
    public static DbCommand CreateUpdateCommand(DbConnection connection)
    {
        string sql = StringTable.nmb(-1733366305);
        DbCommand command = CreateCommand(sql, connection);
        command.Parameters.Add(CreateParameter(StringTable.nmb(-1734050213), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.nmb(-1734017030), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.nmb(-1733833407), DbType.String, 1));
        command.Parameters.Add(CreateParameter(StringTable.nmb(-1733825952), DbType.String, 30));
        command.Parameters.Add(CreateParameter(StringTable.nmb(-1733823790), DbType.String, 50));
        command.Parameters.Add(CreateParameter(StringTable.nmb(-1734053511), DbType.String, int.MaxValue));
        command.Parameters.Add(CreateParameter(StringTable.nmb(-1734051657), DbType.String, 1));
        command.Parameters.Add(CreateParameter(StringTable.nmb(-1734065183), DbType.String, 1));
        command.Parameters.Add(CreateParameter(StringTable.nmb(-1733912303), DbType.String, 200));
        command.Parameters.Add(CreateParameter(StringTable.nmb(-1733886080), DbType.String, 200));
        command.Parameters.Add(CreateParameter(StringTable.nmb(-1734280579), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.nmb(-1734280638), DbType.String, 15));
        command.Parameters.Add(CreateParameter(StringTable.nmb(-1734280622), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.nmb(-1733866688), DbType.Int32, 15));
        connection.Open();
        command.Prepare();
        return command;
    }
    /// <summary>
    /// Fills a command from CreateUpdateCommand. Unlike BindInsertParameters, it never generates an
    /// id, so a record with Id -1 is bound as -1.
    /// </summary>
    public static void BindUpdateParameters(PageRecord record, DbCommand command)
    {
        command.Parameters[StringTable.nmb(-1733365075)].Value = ToDbValue2((int?)record.Id);
        command.Parameters[StringTable.nmb(-1734290698)].Value = ToDbValue2((int?)GetRowLimit());
        command.Parameters[StringTable.nmb(-1734290748)].Value = ToDbValue(record.Type);
        command.Parameters[StringTable.nmb(-1734217376)].Value = ToDbValue(record.Name);
        command.Parameters[StringTable.nmb(-1734217353)].Value = ToDbValue(record.Code);
        command.Parameters[StringTable.nmb(-1733365065)].Value = ToDbValue(record.Description);
        command.Parameters[StringTable.nmb(-1733365114)].Value = ToDbValue(record.Category);
        command.Parameters[StringTable.nmb(-1734292037)].Value = ToDbValue(record.Scope);
        command.Parameters[StringTable.nmb(-1734292043)].Value = ToDbValue(record.Notes);
        command.Parameters[StringTable.nmb(-1734292072)].Value = ToDbValue(record.Remarks);
        command.Parameters[StringTable.nmb(-1734291723)].Value = ToDbValue((long?)Clock.gxc());
        command.Parameters[StringTable.nmb(-1734291749)].Value = ToDbValue(GetSortColumn());
        command.Parameters[StringTable.nmb(-1734292018)].Value = ToDbValue((long?)record.Details.gtn);
        command.Parameters[StringTable.nmb(-1734271274)].Value = ToDbValue2((int?)record.Rank);
    }
    public static bool IsReferenced(int id, int rank)
    {
        // Rank fills {0} and id fills {1}. Link and Transfer format this same template inside
        // their transactions.
        string sql = string.Format(StringTable.nmb(-1733366736), rank, id);
        // Returns true for every result except -1, including zero affected rows.
        return !(ExecuteNonQuery4(sql) == -1);
    }
    /// <summary>
    /// Runs Link with a connection and transaction that it opens itself, and commits or rolls back
    /// before returning.
    /// </summary>
    public static bool Link(string name, string code, int rank, bool force)
    {
        return Link(name, code, rank, force, null, null);
    }
    /// <summary>
    /// Either name or code blank (empty or whitespace only) means a single rank-based statement
    /// runs and nothing else happens. Otherwise it looks up an existing row by code and name,
    /// returns early when force is false and a rank is already set, runs three statements, creates
    /// a record through Save if none existed, and finally formats IsReferenced's template with the
    /// rank and row id. Any -1 result stops the method with false.
    /// </summary>
    public static bool Link(string name, string code, int rank, bool force, DbConnection connection, DbTransaction transaction)
    {
        bool succeeded = false;
        string sql = string.Empty;
        // Trim is called on both arguments, so a null name or code throws NullReferenceException.
        if (name.Trim() == string.Empty || code.Trim() == string.Empty)
        {
            sql = string.Format(StringTable.nmb(-1733366706), rank);
            if (ExecuteNonQuery5(sql, connection, transaction) == -1)
            {
                return false;
            }
            return true;
        }
        // True when the caller passed a connection. The caller's transaction is then used as
        // given, and this method neither commits nor returns the connection.
        bool ownsConnection = !(connection == null);
        if (!ownsConnection)
        {
            connection = ConnectionPool.BorrowOpenConnection();
        }
        try
        {
            if (!ownsConnection)
            {
                // Begins a transaction only on a connection borrowed here. The finally block
                // commits it or rolls it back.
                transaction = connection.BeginTransaction();
            }
            sql = string.Format(StringTable.nmb(-1733365887), EscapeLiteral(code));
            // The name filter is appended only for a non-blank name. Because of the guard above, a
            // name that reaches this point is never blank.
            if (name.Trim() != string.Empty)
            {
                sql += string.Format(StringTable.nmb(-1733365998), EscapeLiteral(name));
            }
            int existingId = -1;
            int existingRank = -1;
            DbDataReader reader = ExecuteReader2(sql, connection, transaction);
            if (reader.Read())
            {
                existingId = GetInt(reader, StringTable.nmb(-1734050213));
                existingRank = GetInt(reader, StringTable.nmb(-1733866688));
            }
            // The reader is closed before the next statements run on the same connection and
            // transaction.
            reader.Close();
            // With force false, an existing row with a set rank ends the call as a success. Only a
            // read has happened by then, so rolling back the method's own transaction discards
            // nothing.
            if (!force && existingRank != -1)
            {
                return true;
            }
            sql = string.Format(StringTable.nmb(-1733366706), rank);
            if (ExecuteNonQuery5(sql, connection, transaction) == -1)
            {
                return false;
            }
            sql = string.Format(StringTable.nmb(-1733365940), EscapeLiteral(code));
            if (name.Trim() != string.Empty)
            {
                sql += string.Format(StringTable.nmb(-1733366033), EscapeLiteral(name));
            }
            if (ExecuteNonQuery5(sql, connection, transaction) == -1)
            {
                return false;
            }
            // Name is {0}, code is {1} and rank is {2}. Transfer formats the same template in the
            // same order.
            sql = string.Format(StringTable.nmb(-1733366065), EscapeLiteral(name), EscapeLiteral(code), rank);
            if (ExecuteNonQuery5(sql, connection, transaction) == -1)
            {
                return false;
            }
            PageRecord record;
            // When the lookup found no row, a new record is saved inside the same transaction, so
            // a later failure rolls it back too. Its id then feeds the last statement.
            if (existingId == -1)
            {
                InitializeDefaults(out record);
                record.Id = -1;
                record.Type = StringTable.nmb(-1733908781);
                record.Name = name;
                record.Code = code;
                record.Description = null;
                record.Rank = rank;
                existingId = Save(record, connection, transaction);
                if (existingId == -1)
                {
                    return false;
                }
            }
            sql = string.Format(StringTable.nmb(-1733366736), rank, existingId);
            if (ExecuteNonQuery5(sql, connection, transaction) == -1)
            {
                return false;
            }
            // succeeded must be set before returning, because the finally block reads it to choose
            // between Commit and Rollback.
            succeeded = true;
            return true;
        }
        finally
        {
            if (!ownsConnection)
            {
                try
                {
                    // A caller may pass a null transaction together with a null connection. In
                    // that case this method began its own transaction above, so transaction is set
                    // here.
                    if (transaction != null)
                    {
                        if (succeeded)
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
                    // Nested finally, so the borrowed connection goes back to the pool even when
                    // Commit or Rollback throws.
                    ConnectionPool.ReturnConnection(connection);
                }
            }
        }
    }
    /// <summary>
    /// Name fills {0} and id fills {1}. Returns true for every result except -1.
    /// </summary>
    public static bool IsNameTaken(int id, string name)
    {
        string sql = string.Format(StringTable.nmb(-1733366168), EscapeLiteral(name), id);
        return !(ExecuteNonQuery4(sql) == -1);
    }
    public static bool Delete(int id)
    {
        bool succeeded = false;
        PageRecord record;
        InitializeDefaults(out record);
        // Load uses its own pooled connection, outside the transaction below. For an id with no
        // row, Name and Code stay empty strings, and those empty strings are then formatted into
        // the first statement.
        record = Load(id);
        DbConnection connection = ConnectionPool.BorrowOpenConnection();
        DbTransaction transaction = null;
        try
        {
            transaction = connection.BeginTransaction();
            // The name/code statement runs before the id-based one. Both share one transaction, so
            // either both take effect or neither does.
            string sql = string.Format(StringTable.nmb(-1733367387), EscapeLiteral(record.Name), EscapeLiteral(record.Code));
            if (ExecuteNonQuery5(sql, connection, transaction) == -1)
            {
                return false;
            }
            sql = string.Format(StringTable.nmb(-1733367518), id);
            if (ExecuteNonQuery5(sql, connection, transaction) == -1)
            {
                return false;
            }
            succeeded = true;
        }
        finally
        {
            try
            {
                if (transaction != null)
                {
                    if (succeeded)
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
        // Reached only on success; the early false returns leave the method from inside the try
        // block.
        return succeeded;
    }
    /// <summary>
    /// Reads the first row of GetBaseQuery, returns its name and code through the out parameters,
    /// and then applies the rank with the same two statements that end Link. On an empty result it
    /// writes a localized string to Logger.nky and returns false, with name and code left empty.
    /// </summary>
    public static bool Transfer(int rank, out string name, out string code)
    {
        bool succeeded = false;
        name = string.Empty;
        code = string.Empty;
        PageRecord record;
        InitializeDefaults(out record);
        DbConnection connection = ConnectionPool.BorrowOpenConnection();
        DbTransaction transaction = null;
        DbDataReader reader = null;
        try
        {
            reader = ExecuteReader3(GetBaseQuery(), connection);
            if (reader.Read())
            {
                record.Id = GetInt(reader, StringTable.nmb(-1734050213));
                record.Name = reader[StringTable.nmb(-1733825952)].ToString();
                record.Code = reader[StringTable.nmb(-1733823790)].ToString();
                name = record.Name;
                code = record.Code;
            }
            else
            {
                Logger.nky(LocalizedResources.LocalizedString247());
                return false;
            }
        }
        finally
        {
            reader.Close();
            // The connection is returned here only while the id is still -1. Otherwise it stays
            // borrowed for the transaction below, whose own finally block returns it.
            if (record.Id == -1)
            {
                ConnectionPool.ReturnConnection(connection);
            }
        }
        try
        {
            transaction = connection.BeginTransaction();
            // Name, code and rank fill the same template and positions as in Link.
            string sql = string.Format(StringTable.nmb(-1733366065), EscapeLiteral(record.Name), EscapeLiteral(record.Code), rank);
            if (ExecuteNonQuery5(sql, connection, transaction) == -1)
            {
                return false;
            }
            // Rank is {0} and the row's id is {1}, as in IsReferenced.
            sql = string.Format(StringTable.nmb(-1733366736), rank, record.Id);
            if (ExecuteNonQuery5(sql, connection, transaction) == -1)
            {
                return false;
            }
            succeeded = true;
            return true;
        }
        finally
        {
            try
            {
                if (transaction != null)
                {
                    if (succeeded)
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
    }
    /// <summary>
    /// Works like Delete: it loads the record first and then runs the same name/code statement.
    /// Only the second, id-based statement uses a different template.
    /// </summary>
    public static bool Detach(int id)
    {
        bool succeeded = false;
        PageRecord record;
        InitializeDefaults(out record);
        record = Load(id);
        DbConnection connection = ConnectionPool.BorrowOpenConnection();
        DbTransaction transaction = null;
        try
        {
            transaction = connection.BeginTransaction();
            string sql = string.Format(StringTable.nmb(-1733367387), EscapeLiteral(record.Name), EscapeLiteral(record.Code));
            if (ExecuteNonQuery5(sql, connection, transaction) == -1)
            {
                return false;
            }
            sql = string.Format(StringTable.nmb(-1733367448), id);
            if (ExecuteNonQuery5(sql, connection, transaction) == -1)
            {
                return false;
            }
            succeeded = true;
        }
        finally
        {
            try
            {
                if (transaction != null)
                {
                    if (succeeded)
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
        return succeeded;
    }
    /// <summary>
    /// Runs two id-based statements in one transaction and commits only when neither returns -1.
    /// </summary>
    public static bool Purge(int id)
    {
        bool succeeded = false;
        DbConnection connection = ConnectionPool.BorrowOpenConnection();
        DbTransaction transaction = null;
        try
        {
            transaction = connection.BeginTransaction();
            string sql = string.Format(StringTable.nmb(-1733367641), id);
            if (ExecuteNonQuery5(sql, connection, transaction) == -1)
            {
                return false;
            }
            // This is the template Link formats with a rank; here id is placed at {0}.
            sql = string.Format(StringTable.nmb(-1733366706), id);
            if (ExecuteNonQuery5(sql, connection, transaction) == -1)
            {
                return false;
            }
            succeeded = true;
            return true;
        }
        finally
        {
            try
            {
                if (transaction != null)
                {
                    if (succeeded)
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
    }
    /// <summary>
    /// Code is always used as a filter. The name filter is added only when name is not an empty
    /// string; unlike Link, a whitespace-only name is not trimmed, so it still adds the filter. The
    /// rank filter is added only when rank is not -1.
    /// </summary>
    public static int CountMatches(string name, string code, int rank)
    {
        string sql = string.Format(StringTable.nmb(-1733367614), EscapeLiteral(code));
        if (name != string.Empty)
        {
            sql += string.Format(StringTable.nmb(-1733365998), EscapeLiteral(name));
        }
        if (rank != -1)
        {
            sql += string.Format(StringTable.nmb(-1733367683), rank);
        }
        sql += BuildOrderClause(string.Empty);
        // -1 is the default passed to GetIntOrDefault.
        return GetIntOrDefault(sql, -1);
    }
    /// <summary>
    /// Name and code each add their filter only when not empty. When mode is EditMode.Edit, an id
    /// fragment is appended after the text from BuildOrderClause, so any change to that clause has
    /// to keep the fragment's position valid.
    /// </summary>
    public static int CountByMode(EditMode mode, int id, string name, string code)
    {
        string sql = StringTable.nmb(-1733366871);
        if (name != string.Empty)
        {
            sql += string.Format(StringTable.nmb(-1733366033), EscapeLiteral(name));
        }
        if (code != string.Empty)
        {
            sql += string.Format(StringTable.nmb(-1733366787), EscapeLiteral(code));
        }
        sql += BuildOrderClause(string.Empty);
        if (mode == EditMode.Edit)
        {
            sql += string.Format(StringTable.nmb(-1733366830), id);
        }
        return GetIntOrDefault(sql, -1);
    }
    /// <summary>
    /// Puts name and code into a localized text by replacing two StringTable tokens. The message is
    /// logged only when level is 0 or more, so -1 returns it silently; it is returned either way.
    /// </summary>
    public static string BuildMessage(int level, string name, string code)
    {
        string message = LocalizedResources.LocalizedString243();
        message = message.Replace(StringTable.nmb(-1733912217), name);
        message = message.Replace(StringTable.nmb(-1733847253), code);
        if (level > -1)
        {
            Logger.nky(message);
        }
        return message;
    }
    /// <summary>
    /// Same replacement and logging rule as BuildMessage, using a different localized text.
    /// </summary>
    public static string BuildAlternateMessage(int level, string name, string code)
    {
        string message = LocalizedResources.GetString183();
        message = message.Replace(StringTable.nmb(-1733912217), name);
        message = message.Replace(StringTable.nmb(-1733847253), code);
        if (level > -1)
        {
            Logger.nky(message);
        }
        return message;
    }
    /// <summary>
    /// Same replacement and logging rule as BuildMessage, using a third localized text.
    /// </summary>
    public static string BuildNotice(int level, string name, string code)
    {
        string message = LocalizedResources.LocalizedString246();
        message = message.Replace(StringTable.nmb(-1733912217), name);
        message = message.Replace(StringTable.nmb(-1733847253), code);
        if (level > -1)
        {
            Logger.nky(message);
        }
        return message;
    }
    /// <summary>
    /// Appends the rank fragment only when rank is not -1. For example, rank 3 yields the base text
    /// followed by the fragment formatted with 3.
    /// </summary>
    public static string BuildSuffix(int rank)
    {
        string suffix = StringTable.nmb(-1733367037);
        if (rank != -1)
        {
            suffix += string.Format(StringTable.nmb(-1733367095), rank);
        }
        return suffix;
    }
    /// <summary>
    /// Fixed query text that Transfer reads its first row from.
    /// </summary>
    public static string GetBaseQuery()
    {
        string query = StringTable.nmb(-1733367234);
        return query;
    }
    /// <summary>
    /// The placeholder order depends on the rank. With rank -1 the filter fills {0} of the first
    /// template. Otherwise the rank is {0} and the filter is {1}, so BuildQuery("x", 5) formats the
    /// second template with 5 and then "x".
    /// </summary>
    public static string BuildQuery(string filter, int rank)
    {
        string query = string.Empty;
        if (rank == -1)
        {
            query = string.Format(StringTable.nmb(-1733368438), filter);
        }
        else
        {
            query = string.Format(StringTable.nmb(-1733368498), rank, filter);
        }
        return query;
    }
}
