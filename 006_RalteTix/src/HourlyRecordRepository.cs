/*
 * Moves rows of the PARTES_X_HORA_MODO_NUEVO table in and out of HourlyRecord values. Each row
 * holds a day, month and year, three integer keys and 24 nullable hourly values. ResetEntry fills
 * a record with -1 sentinels and a fresh 24-slot array, and LoadEntry and the save methods start
 * from that state. SaveEntryInTransaction writes a record by formatting literal SQL text, while
 * PrepareSaveCommand and BindSaveParameters build a prepared parameterised insert and fill it once
 * per record. ImportDay reads supplier rows for one closing period, gathers three hourly columns
 * per hour from existing rows, and then inserts or updates per shift. The Build*Text methods only
 * return SELECT text, and RecordLayouts holds plain structs whose ref properties give several
 * names to one field.
 */
using System;
using System.Data;
using System.Data.Common;

public sealed class HourlyRecordRepository : DataAccess
{
    public static bool Enabled = true;
    //# Estructuras
    //Partes por hora por articulo en una determinada fecha en el modo nuevo
    public struct HourlyRecord
    {
        /// <summary>
        /// ResetEntry resets Stamp and Stats through DataAccess helpers. Of Stats, this class reads
        /// or writes only gtj, gtk and gtn.
        /// </summary>
        public DataAccess.ConnectionFlags Stamp;
        public int Id;
        /// <summary>
        /// LoadEntry fills this from the CODIGO column. ExecuteCountQuery compares its sequence
        /// argument with that column only in eqv mode.
        /// </summary>
        public int Sequence;
        /// <summary>
        /// Day, Month and Year stay -1 until set. BuildExtendedFilterText combines them as day +
        /// month*100 + year*10000.
        /// </summary>
        public int Day;
        public int Month;
        public int Year;
        /// <summary>
        /// Source, Channel and Shift map to the ARTICULO_ID, MODELO_ID and COLOR_ID columns.
        /// ImportDay sets Shift to 1, 2 or 3 in turn.
        /// </summary>
        public int Source;
        public int Channel;
        public int Shift;
        /// <summary>
        /// Slot h maps to column PX_HOR_MODO_NUEVO_PARTES_HOR(h+1), so slot 0 is HOR1 and slot 23
        /// is HOR24. A null slot stands for a database NULL in both directions.
        /// </summary>
        public decimal?[] HourlyValues;
        /// <summary>
        /// Maps to the OBSERVACIONES column. NormalizeEntry passes it through SanitizeTruncate with
        /// a limit of 1 before SaveEntryInTransaction writes it.
        /// </summary>
        public string Label;
        /// <summary>
        /// Maps to the PROCESADO column. ImportDay stores its staffId argument here.
        /// </summary>
        public int Category;
        public DataAccess.QueryCounters Stats;
    }

    //# Metodos
    //Inicializamos estructura
    public static void ResetEntry(out HourlyRecord entry)
    {
        // An out parameter must be fully assigned before the method returns, so every field is
        // written, including the nested Stamp and Stats through their own reset helpers.
        DataAccess.ResetFlags(out entry.Stamp);
        // The save methods read Id -1 as "draw a new id from IdSequence". Any other value is
        // inserted as given.
        entry.Id = -1;
        entry.Sequence = -1;
        entry.Day = -1;
        entry.Month = -1;
        entry.Year = -1;
        entry.Source = -1;
        entry.Channel = -1;
        entry.Shift = -1;
        // A new array is made on every call, so two reset records never share hourly storage.
        // Copies of one record do share the array, because struct copies copy the reference.
        entry.HourlyValues = new Nullable<decimal>[24];
        entry.Label = "";
        entry.Category = -1;
        DataAccess.ResetCounters(out entry.Stats);
    }

    //Recuperar una partes por hora de articulos en unafecha determinada
    public static HourlyRecord LoadEntry(int id)
    {
        // reader starts null so the finally block can hand it to CloseReader even when the query
        // throws before a reader exists.
        DbConnection connection = ConnectionPool.BorrowConnection();
        DbDataReader reader = null;
        HourlyRecord entry;
        // Resetting first means that when no row matches, the returned record still has Id -1 and
        // empty hourly slots. Callers can detect "not found" from the Id.
        ResetEntry(out entry);

        try
        {
            reader = DataAccess.ExecuteReader3(DataAccess.BuildPagingClause("SELECT * FROM [PARTES_X_HORA_MODO_NUEVO] WHERE [PARTE_X_HORA_MODO_NUEVO_ID] = {0}", id), connection);
            // Only the first row is read; any further matching rows are ignored.
            if (reader.Read())
            {
                entry.Id = DataAccess.GetInt(reader, "PARTE_X_HORA_MODO_NUEVO_ID");
                entry.Sequence = DataAccess.GetInt(reader, "PARTE_X_HORA_MODO_NUEVO_CODIGO");
                entry.Day = DataAccess.GetInt(reader, "PARTE_X_HORA_MODO_NUEVO_DIA");
                entry.Month = DataAccess.GetInt(reader, "PARTE_X_HORA_MODO_NUEVO_MES");
                entry.Year = DataAccess.GetInt(reader, "PARTE_X_HORA_MODO_NUEVO_ANY");
                entry.Source = DataAccess.GetInt(reader, "PARTE_X_HORA_MODO_NUEVO_ARTICULO_ID");
                entry.Channel = DataAccess.GetInt(reader, "PARTE_X_HORA_MODO_NUEVO_MODELO_ID");
                entry.Shift = DataAccess.GetInt(reader, "PARTE_X_HORA_MODO_NUEVO_COLOR_ID");
                //# Partes
                for (int hour = 0; hour < entry.HourlyValues.Length; hour++)
                {
                    // IsNull is checked before GetDecimal so NULL columns become null slots. The
                    // column name is built from hour + 1, so hour 0 reads HOR1 and hour 23 reads
                    // HOR24.
                    entry.HourlyValues[hour] = DataAccess.IsNull(reader, "PX_HOR_MODO_NUEVO_PARTES_HOR" + (hour + 1)) ? (decimal?)null : DataAccess.GetDecimal(reader, "PX_HOR_MODO_NUEVO_PARTES_HOR" + (hour + 1));
                }
                // A NULL column comes back as DBNull.Value, whose ToString is the empty string, so
                // Label is never null after a successful read.
                entry.Label = reader["PARTE_X_HORA_MODO_NUEVO_OBSERVACIONES"].ToString();
                // gtj comes from DEPENDENTA_ID, gtk from USUARIO_ID and gtn from FECHA.
                entry.Stats.gtj = DataAccess.GetLong(reader, "DEPENDENTA_ID");
                entry.Stats.gtk = reader["USUARIO_ID"].ToString();
                entry.Stats.gtn = DataAccess.GetLong(reader, "FECHA");
                entry.Category = DataAccess.GetInt(reader, "PARTE_X_HORA_MODO_NUEVO_PROCESADO");
            }

            // The return value is fixed before the finally block runs, so the reader is closed on
            // both the found and not-found paths.
            return entry;
        }
        finally
        {
            DataAccess.CloseReader(connection, reader);
        }
    }


    //Recortar campos
    public static HourlyRecord NormalizeEntry(HourlyRecord entry)
    {
        //Recortamos campos
        //Observaciones
        entry.Label = DataAccess.SanitizeTruncate(entry.Label, 1);
        //UsuarioID
        entry.Stats.gtk = DataAccess.SanitizeTruncate(entry.Stats.gtk, 15);
        // entry is a by-value copy, so only the returned struct carries the truncated Label and
        // gtk. The HourlyValues array is still the caller's own, shared by reference.
        return entry;
    }

    //Guardar partes por hora de un articulo en una fecha determinada
    public static int SaveEntry(HourlyRecord entry)
    {
        // Passes null for both the connection and the transaction, and ExecuteNonQuery5 receives
        // those nulls.
        return SaveEntryInTransaction(entry, null, null);
    }
    /// <summary>
    /// Sentencia que genera las partes por hora de un articulo en una determinada fecha en el modo nuevo
    /// </summary>
    public static int SaveEntryInTransaction(HourlyRecord entry, DbConnection connection, DbTransaction transaction)
    {
        // Normalising comes first so the truncated Label and gtk are the ones formatted into the
        // SQL.
        entry = NormalizeEntry(entry);
        // entry is a by-value copy here. A newly drawn id reaches the caller only through the
        // return value, and the caller's record keeps Id -1.
        if (entry.Id == -1)
        {
            //Si es un nuevo registro recuperamos su id para insertar
            entry.Id = IdSequence.GetInstance().NextId("PARTES_X_HORA_MODO_NUEVO");
        }
        // Both lists are built with a leading comma because the template splices them directly
        // after the COLOR_ID column and the eighth value. After hour 0, columns is
        // ",[PX_HOR_MODO_NUEVO_PARTES_HOR1]".
        string columns = string.Empty;
        string values = string.Empty;

        for (int hour = 0; hour < entry.HourlyValues.Length; hour++)
        {
            columns = columns + "," + "[PX_HOR_MODO_NUEVO_PARTES_HOR" + (hour + 1) + "]";
            if (entry.HourlyValues[hour].HasValue)
            {
                // decimal.ToString follows the current culture, so a comma decimal separator is
                // turned into a dot: 12,5 becomes '12.5'. The value is written as a quoted
                // literal.
                values = values + ",'" + entry.HourlyValues[hour].ToString().Replace(',', '.') + "'";
            }
            else
            {
                // A null slot is written as the SQL keyword null, unquoted.
                values += ",null";
            }
        }

        // Placeholder mapping: {0} is the hourly column list and {9} the hourly value list. {10}
        // is the quoted, escaped Label. USUARIO_ID takes the quoted {12} and DEPENDENTA_ID takes
        // {11}. FECHA takes {13} and PROCESADO takes {14}. CODIGO takes {2}.
        string template = "INSERT INTO [PARTES_X_HORA_MODO_NUEVO] ([PARTE_X_HORA_MODO_NUEVO_ID],[PARTE_X_HORA_MODO_NUEVO_CODIGO],[PARTE_X_HORA_MODO_NUEVO_DIA],[PARTE_X_HORA_MODO_NUEVO_MES],[PARTE_X_HORA_MODO_NUEVO_ANY],[PARTE_X_HORA_MODO_NUEVO_ARTICULO_ID],[PARTE_X_HORA_MODO_NUEVO_MODELO_ID],[PARTE_X_HORA_MODO_NUEVO_COLOR_ID]{0},[PARTE_X_HORA_MODO_NUEVO_OBSERVACIONES],[USUARIO_ID],[DEPENDENTA_ID],[FECHA],[PARTE_X_HORA_MODO_NUEVO_PROCESADO])" + Environment.NewLine + "VALUES({1},{2},{3},{4},{5},{6},{7},{8}{9},'{10}','{12}',{11},{13},{14})";
        // {2} is DataAccess.GetRowLimit(), {11} is Clock.gxc() and {12} is
        // DataAccess.GetSortColumn(). gtn is widened to double? before ToDbValue formats it.
        string sql = string.Format(template, columns, entry.Id, DataAccess.GetRowLimit(), entry.Day, entry.Month, entry.Year, entry.Source, entry.Channel, entry.Shift, values, EscapeLiteral(entry.Label), Clock.gxc(), DataAccess.GetSortColumn(), DataAccess.ToDbValue((double?)entry.Stats.gtn), entry.Category);
        // Only an insert that affects exactly one row returns the id. Any other count yields -1,
        // and exceptions from ExecuteNonQuery5 propagate to the caller.
        if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == 1)
        {
            return entry.Id;
        }
        return -1;
    }

    //Guardas por hora
    /// <summary>
    /// Sentencia que genera una sentencia multilinea
    /// PX_HOR_MODO_NUEVO_PARTES_HOR1,PX_HOR_MODO_NUEVO_PARTES_HOR2,...
    /// </summary>
    public static DbCommand PrepareSaveCommand(DbConnection connection)
    {
        // Same leading-comma construction as SaveEntryInTransaction, but with parameter names
        // instead of literal values. Hours run from 1 to 24 here rather than from 0.
        string columns = string.Empty;
        string parameters = string.Empty;

        for (int hour = 1; hour <= 24; hour++)
        {
            columns = columns + ",[PX_HOR_MODO_NUEVO_PARTES_HOR" + hour + "]";
            parameters = parameters + ",@PX_HOR_MODO_NUEVO_PARTES_HOR" + hour;
        }
        // Every parameter name mirrors its column name. {0} is the column list and {1} the
        // matching parameter list, both spliced after COLOR_ID.
        string sql = string.Format("INSERT INTO [PARTES_X_HORA_MODO_NUEVO] ([PARTE_X_HORA_MODO_NUEVO_ID],[PARTE_X_HORA_MODO_NUEVO_CODIGO],[PARTE_X_HORA_MODO_NUEVO_DIA],[PARTE_X_HORA_MODO_NUEVO_MES],[PARTE_X_HORA_MODO_NUEVO_ANY],[PARTE_X_HORA_MODO_NUEVO_ARTICULO_ID],[PARTE_X_HORA_MODO_NUEVO_MODELO_ID],[PARTE_X_HORA_MODO_NUEVO_COLOR_ID]{0},[PARTE_X_HORA_MODO_NUEVO_OBSERVACIONES],[USUARIO_ID],[DEPENDENTA_ID],[FECHA],[PARTE_X_HORA_MODO_NUEVO_PROCESADO])" + Environment.NewLine + "VALUES(@PARTE_X_HORA_MODO_NUEVO_ID,@PARTE_X_HORA_MODO_NUEVO_CODIGO,@PARTE_X_HORA_MODO_NUEVO_DIA,@PARTE_X_HORA_MODO_NUEVO_MES,@PARTE_X_HORA_MODO_NUEVO_ANY,@PARTE_X_HORA_MODO_NUEVO_ARTICULO_ID,@PARTE_X_HORA_MODO_NUEVO_MODELO_ID,@PARTE_X_HORA_MODO_NUEVO_COLOR_ID{1},@PARTE_X_HORA_MODO_NUEVO_OBSERVACIONES,@USUARIO_ID,@DEPENDENTA_ID,@FECHA,@PARTE_X_HORA_MODO_NUEVO_PROCESADO)", columns, parameters);
        DbCommand command = DataAccess.CreateCommand(sql, connection);
        //# declaramos los mismos nombres de las variables que en la sentencia
        command.Parameters.Add(DataAccess.CreateParameter("@PARTE_X_HORA_MODO_NUEVO_ID", DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter("@PARTE_X_HORA_MODO_NUEVO_CODIGO", DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter("@PARTE_X_HORA_MODO_NUEVO_DIA", DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter("@PARTE_X_HORA_MODO_NUEVO_MES", DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter("@PARTE_X_HORA_MODO_NUEVO_ANY", DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter("@PARTE_X_HORA_MODO_NUEVO_ARTICULO_ID", DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter("@PARTE_X_HORA_MODO_NUEVO_MODELO_ID", DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter("@PARTE_X_HORA_MODO_NUEVO_COLOR_ID", DbType.Int32, 15));
        // Declares HOR1 to HOR24, which fixes the command at 24 hourly slots. BindSaveParameters
        // relies on HourlyValues having the same length.
        for (int hour = 1; hour <= 24; hour++)
        {
            command.Parameters.Add(DataAccess.CreateParameter("@PX_HOR_MODO_NUEVO_PARTES_HOR" + hour, DbType.Int32, 15));
        }
        // Parameters are added by name, in an order that differs from the VALUES list at the
        // DEPENDENTA_ID and USUARIO_ID pair.
        command.Parameters.Add(DataAccess.CreateParameter("@PARTE_X_HORA_MODO_NUEVO_OBSERVACIONES", DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter("@DEPENDENTA_ID", DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter("@USUARIO_ID", DbType.String, 15));
        command.Parameters.Add(DataAccess.CreateParameter("@FECHA", DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter("@PARTE_X_HORA_MODO_NUEVO_PROCESADO", DbType.Int32, 15));
        // DbConnection.Open throws InvalidOperationException on a connection that is already open,
        // so the caller must pass a closed connection. After this call it stays open for the
        // command's lifetime.
        connection.Open();
        // Prepare needs the open connection, which is why it follows Open. The returned command is
        // filled by BindSaveParameters once per record; this class never executes it.
        command.Prepare();
        return command;
    }

    //Guardar partes por hora en fecha determinada usando command (sentencia multilínea)
    public static void BindSaveParameters(ref HourlyRecord entry, DbCommand command)
    {
        // entry is the caller's record, so an id drawn for a new record is kept in it.
        if (entry.Id == -1)
        {
            //Si es un nuevo registro recuperamos su id para insertar
            entry.Id = IdSequence.GetInstance().NextId("PARTES_X_HORA_MODO_NUEVO");
        }
        // Parameters are found by name, so each name must match one declared in
        // PrepareSaveCommand. Integer fields go through ToDbValue2, while nullable and string
        // values go through ToDbValue.
        command.Parameters["@PARTE_X_HORA_MODO_NUEVO_ID"].Value = DataAccess.ToDbValue2(entry.Id);
        // CODIGO receives DataAccess.GetRowLimit(), the same value SaveEntryInTransaction formats
        // into {2}.
        command.Parameters["@PARTE_X_HORA_MODO_NUEVO_CODIGO"].Value = DataAccess.ToDbValue2(DataAccess.GetRowLimit());
        command.Parameters["@PARTE_X_HORA_MODO_NUEVO_DIA"].Value = DataAccess.ToDbValue2(entry.Day);
        command.Parameters["@PARTE_X_HORA_MODO_NUEVO_MES"].Value = DataAccess.ToDbValue2(entry.Month);
        command.Parameters["@PARTE_X_HORA_MODO_NUEVO_ANY"].Value = DataAccess.ToDbValue2(entry.Year);
        command.Parameters["@PARTE_X_HORA_MODO_NUEVO_ARTICULO_ID"].Value = DataAccess.ToDbValue2(entry.Source);
        command.Parameters["@PARTE_X_HORA_MODO_NUEVO_MODELO_ID"].Value = DataAccess.ToDbValue2(entry.Channel);
        command.Parameters["@PARTE_X_HORA_MODO_NUEVO_COLOR_ID"].Value = DataAccess.ToDbValue2(entry.Shift);
        //# Partes  de 1 a 24
        for (int hour = 0; hour < entry.HourlyValues.Length; hour++)
        {
            // Loops over HourlyValues.Length and asks for HOR(hour + 1). An array longer than 24
            // would ask for a HOR25 parameter that PrepareSaveCommand never declared.
            command.Parameters["@PX_HOR_MODO_NUEVO_PARTES_HOR" + (hour + 1)].Value = DataAccess.ToDbValue(entry.HourlyValues[hour]);
        }
        command.Parameters["@PARTE_X_HORA_MODO_NUEVO_OBSERVACIONES"].Value = DataAccess.ToDbValue(entry.Label);
        // DEPENDENTA_ID takes Clock.gxc() and USUARIO_ID takes GetSortColumn(), matching the {11}
        // and {12} values in SaveEntryInTransaction.
        command.Parameters["@DEPENDENTA_ID"].Value = DataAccess.ToDbValue((long?)Clock.gxc());
        command.Parameters["@USUARIO_ID"].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
        command.Parameters["@FECHA"].Value = DataAccess.ToDbValue((long?)entry.Stats.gtn);
        command.Parameters["@PARTE_X_HORA_MODO_NUEVO_PROCESADO"].Value = DataAccess.ToDbValue2(entry.Category);
    }

    private static string EscapeLiteral(string value)
    {
        // Doubling each single quote keeps the text inside its quoted SQL literal: O'Neil becomes
        // O''Neil. null stays null, which string.Format renders as empty text, producing ''.
        return value == null ? null : value.Replace("'", "''");
    }

    //Borrar partes por hora de un artículo
    public static bool IsValid(HourlyRecord entry)
    {
        // Returns true for every entry without reading the argument.
        return true;
    }

    //Borrar partes por hora según fecha y artículo
    public static int ExecuteCountQuery(DataAccess.EditMode mode, int sequence, int day, int month, int year, int source, int channel, int shift, int staffId)
    {
        // Formats a DELETE filtered on the date parts, the three keys and DEPENDENTA_ID = staffId.
        // Every argument is formatted directly into the text.
        string template = "DELETE FROM [PARTES_X_HORA_MODO_NUEVO] WHERE [PARTE_X_HORA_MODO_NUEVO_DIA] = {0} AND [PARTE_X_HORA_MODO_NUEVO_MES] = {1} AND [PARTE_X_HORA_MODO_NUEVO_ANY] = {2} AND [PARTE_X_HORA_MODO_NUEVO_ARTICULO_ID] = {3} AND [PARTE_X_HORA_MODO_NUEVO_MODELO_ID] = {4} AND [PARTE_X_HORA_MODO_NUEVO_COLOR_ID] = {5} AND [DEPENDENTA_ID] = {6}";
        string sql = string.Format(template, day, month, year, source, channel, shift, staffId);
        // Appends the PROCESADO IN condition as produced by DataAccess.BuildOrderClause from this
        // template.
        sql = sql + DataAccess.BuildOrderClause(" AND [PARTE_X_HORA_MODO_NUEVO_PROCESADO] IN {0}");
        // Only eqv mode adds the CODIGO condition, so in any other mode the sequence argument is
        // ignored. ImportDay passes enb and -1.
        if (mode == DataAccess.EditMode.eqv)
        {
            sql = sql + string.Format(" AND [PARTE_X_HORA_MODO_NUEVO_CODIGO] = {0} ", sequence);
        }
        // Runs the text through GetIntOrDefault with -1 as the default. ImportDay treats -1 as "no
        // existing row" and inserts in that case.
        return DataAccess.GetIntOrDefault(sql, -1);
    }

    //Actualizar Art_X_Proveedores_PartesPH
    public static bool ImportDay(string supplierId, int periodType, int staffId)
    {
        // Three connections are borrowed because periodReader stays open while the hourly queries
        // and the updates run. Each of those runs on its own connection.
        DbConnection periodConnection = ConnectionPool.BorrowOpenConnection();
        DbDataReader periodReader = null;
        DbConnection hourConnection = ConnectionPool.BorrowOpenConnection();
        DbDataReader hourReader = null;
        DbConnection updateConnection = ConnectionPool.BorrowOpenConnection();
        string sql;
        DateTime periodStart;
        DateTime periodEnd;
        DateTime slotStart;
        DateTime slotEnd;
        HourlyRecord entry;
        Nullable<decimal>[,] values;
        int hour;
        bool hasValues;
        int shift;
        string setClause;
        int index;
        int existingId;
        int supplierNumber;

        try
        {
            // A non-numeric supplierId ends the import with false before any query runs.
            if (!int.TryParse(supplierId, out supplierNumber))
            {
                return false;
            }
            // Finds the earliest FECHA_INI and latest FECHA_FIN across all closings of this period
            // type. Those two values bound every later hour slot.
            sql = string.Format("SELECT MIN([FECHA_INI]) AS [F_INI], MAX([FECHA_FIN]) AS [F_FIN] FROM [CIERRES_PERIODOS] WHERE [PERIODOS_TIPO_ID] = {0}", periodType);
            periodReader = DataAccess.ExecuteReader3(sql, periodConnection);
            if (periodReader == null)
            {
                return false;
            }
            else if (periodReader.Read() == true)
            {
                // The stored values are read as int, widened to long and converted to DateTime by
                // Clock.gxc.
                periodStart = Clock.gxc((long)DataAccess.GetInt(periodReader, "F_INI"));
                periodEnd = Clock.gxc((long)DataAccess.GetInt(periodReader, "F_FIN"));
            }
            else
            {
                return false;
            }
            // The first reader is closed so periodConnection can be reused for the supplier query.
            periodReader.Close();
            // This one-day window, from midnight of periodStart to the next midnight, selects
            // supplier rows whose DESDE or HASTA value falls inside it.
            slotStart = periodStart.Date;
            slotEnd = slotStart.AddDays(1);
            sql = string.Format("SELECT * FROM [ARTICULOS_X_PROVEEDORES] WHERE (([PROVEED_ULT_COMPRA_PARTES_DIA_DESDE] BETWEEN {0} AND {1}) OR ([PROVEED_ULT_COMPRA_PARTES_DIA_HASTA] BETWEEN {2} AND {3})) AND [PROVEEDOR_ID] = {4} AND [PROVEED_ULT_COMPRA_DEPENDENTA_ID] = {5}", Clock.gxc(slotStart), Clock.gxc(slotEnd), Clock.gxc(slotStart), Clock.gxc(slotEnd), supplierNumber, staffId);
            periodReader = DataAccess.ExecuteReader3(sql, periodConnection);
            if (periodReader == null)
            {
                return false;
            }
            // Reset once before the loop. Each supplier row reassigns the fields it needs and
            // reuses the same HourlyValues array.
            ResetEntry(out entry);
            while (periodReader.Read() == true)
            {
                // Id goes back to -1 for every supplier row so that each SaveEntry draws a new id.
                entry.Id = -1;
                // The date always comes from periodStart, whatever the supplier row's own dates
                // are.
                entry.Day = periodStart.Day;
                entry.Month = periodStart.Month;
                entry.Year = periodStart.Year;
                entry.Source = DataAccess.GetInt(periodReader, "PROVEEDOR_ID");
                entry.Channel = DataAccess.GetInt(periodReader, "PROVEED_ULT_COMPRA_MODELO_ID");
                entry.Shift = DataAccess.GetInt(periodReader, "PROVEED_ULT_COMPRA_COLOR_ID");
                entry.Label = periodReader["PROVEED_ULT_COMPRA_PARTES_DIA_REF"].ToString();
                // gtn 0 is what SaveEntry later writes into FECHA, and Category = staffId goes
                // into PROCESADO.
                entry.Stats.gtn = 0;
                entry.Category = staffId;
                slotStart = periodStart.Date;
                slotEnd = slotStart.AddHours(1);
                // values[hour, k] holds the HOR(k+1) column of the row found in that hour slot. k
                // = 0, 1, 2 feed shifts 1, 2, 3 respectively.
                values = new decimal?[entry.HourlyValues.Length, 3];
                for (hour = 0; hour < entry.HourlyValues.Length; hour++)
                {
                    // A slot is queried if its start or end lies within periodStart to periodEnd
                    // plus one hour. With a period from 08:30 to 10:00, slot 08:00-09:00 qualifies
                    // by its end and slot 11:00-12:00 by its start, while slot 07:00-08:00 is
                    // skipped.
                    if ((slotStart >= periodStart && slotStart <= periodEnd.AddHours(1)) || (slotEnd >= periodStart && slotEnd <= periodEnd.AddHours(1)))
                    {
                        // Matches rows whose FECHA lies in the half-open slot from slotStart to
                        // slotEnd and that share the three keys, the escaped Label and the staff
                        // id.
                        sql = string.Format("SELECT * FROM [PARTES_X_HORA_MODO_NUEVO] WHERE [FECHA] >= {0} AND [FECHA] < {1} AND [PARTE_X_HORA_MODO_NUEVO_ARTICULO_ID] = {2} AND [PARTE_X_HORA_MODO_NUEVO_MODELO_ID] = {3} AND [PARTE_X_HORA_MODO_NUEVO_COLOR_ID] = {4} AND [PARTE_X_HORA_MODO_NUEVO_OBSERVACIONES] = '{5}' AND [DEPENDENTA_ID] = {6}", Clock.gxc(slotStart), Clock.gxc(slotEnd), entry.Source, entry.Channel, entry.Shift, EscapeLiteral(entry.Label), staffId);
                        hourReader = DataAccess.ExecuteReader3(sql, hourConnection);
                        if (hourReader == null)
                        {
                            return false;
                        }
                        else if (hourReader.Read() == true)
                        {
                            // Only columns HOR1 to HOR3 are read. Each non-null one is stored, and
                            // a NULL column leaves its cell null.
                            if (DataAccess.IsNull(hourReader, "PX_HOR_MODO_NUEVO_PARTES_HOR1") == false)
                            {
                                values[hour, 0] = DataAccess.GetDecimal(hourReader, "PX_HOR_MODO_NUEVO_PARTES_HOR1");
                            }
                            if (DataAccess.IsNull(hourReader, "PX_HOR_MODO_NUEVO_PARTES_HOR2") == false)
                            {
                                values[hour, 1] = DataAccess.GetDecimal(hourReader, "PX_HOR_MODO_NUEVO_PARTES_HOR2");
                            }
                            if (DataAccess.IsNull(hourReader, "PX_HOR_MODO_NUEVO_PARTES_HOR3") == false)
                            {
                                values[hour, 2] = DataAccess.GetDecimal(hourReader, "PX_HOR_MODO_NUEVO_PARTES_HOR3");
                            }
                        }
                        hourConnection.Close();
                    }
                    // Both ends advance together, so 24 iterations cover the day in one-hour slots
                    // starting at midnight.
                    slotStart = slotStart.AddHours(1);
                    slotEnd = slotEnd.AddHours(1);
                }
                // For each shift s, slot i takes values[i, s-1]. Shift 2, for example, gets the
                // HOR2 value found in each hour.
                for (shift = 1; shift <= 3; shift++)
                {
                    hasValues = false;
                    entry.Shift = shift;
                    setClause = string.Empty;
                    for (index = 0; index < entry.HourlyValues.Length; index++)
                    {
                        // All 24 slots are overwritten, so nothing carries over from the previous
                        // shift or supplier row.
                        entry.HourlyValues[index] = values[index, shift - 1];
                        if (entry.HourlyValues[index].HasValue)
                        {
                            // Adds for instance ", [PROVEED_ULT_COMPRA_PARTES_HORA5] = 3.5" for
                            // index 4 holding 3,5. A comma decimal separator is again turned into
                            // a dot.
                            setClause = setClause + string.Format(", [PROVEED_ULT_COMPRA_PARTES_HORA{0}] = {1}", index + 1, entry.HourlyValues[index].ToString().Replace(',', '.'));
                            hasValues = true;
                        }
                    }
                    // A shift whose 24 slots are all null writes nothing.
                    if (hasValues == true)
                    {
                        // enb mode with sequence -1 leaves out the CODIGO condition. A result of
                        // -1 leads to an insert through SaveEntry, and any other result is used as
                        // the PROVEEDOR_ID for an update.
                        existingId = ExecuteCountQuery(DataAccess.EditMode.enb, -1, entry.Day, entry.Month, entry.Year, entry.Source, entry.Channel, entry.Shift, staffId);
                        if (existingId == -1)
                        {
                            SaveEntry(entry);
                        }
                        else
                        {
                            // The clause is trimmed, then passed through TextFormatter.igb before
                            // being placed after SET.
                            setClause = TextFormatter.igb(setClause.Trim());
                            sql = string.Format("UPDATE [ARTICULOS_X_PROVEEDORES] SET {0} WHERE [PROVEEDOR_ID] = {1}", setClause, existingId);
                            // A result of -1 stops the import with false. Rows saved or updated
                            // earlier in the loop are not undone.
                            if (DataAccess.ExecuteNonQuery6(sql, updateConnection) == -1)
                            {
                                return false;
                            }
                        }
                    }
                }
            }
            // Also returns true when no supplier row matched, or when every shift was empty.
            return true;
        }
        finally
        {
            // Runs on every exit, including each early return. Both readers are closed with their
            // connections, and updateConnection goes back to the pool.
            DataAccess.CloseReader(periodConnection, periodReader);
            DataAccess.CloseReader(hourConnection, hourReader);
            ConnectionPool.ReturnConnection(updateConnection);
        }
    }

    public static string BuildFilterText(int excludeId, int staffId, int source, int channel, int shift, int day, int month, int year)
    {
        // Returns SQL text only. The date parts and the three keys are always applied, so passing
        // -1 for any of them matches only rows that store -1.
        string template = "SELECT * FROM [PARTES_X_HORA_MODO_NUEVO] WHERE [PARTE_X_HORA_MODO_NUEVO_DIA] = {0} AND [PARTE_X_HORA_MODO_NUEVO_MES] = {1} AND [PARTE_X_HORA_MODO_NUEVO_ANY] = {2} AND [PARTE_X_HORA_MODO_NUEVO_ARTICULO_ID] = {3} AND [PARTE_X_HORA_MODO_NUEVO_MODELO_ID] = {4} AND [PARTE_X_HORA_MODO_NUEVO_COLOR_ID] = {5}";
        string sql = string.Format(template, day, month, year, source, channel, shift);
        // A value of -1 leaves this filter out, and the staffId filter below follows the same
        // rule. Otherwise the given row id is excluded.
        if (excludeId != -1)
        {
            sql = sql + string.Format(" AND [PARTE_X_HORA_MODO_NUEVO_ID] <> {0}", excludeId);
        }
        if (staffId != -1)
        {
            sql = sql + string.Format(" AND [DEPENDENTA_ID] = {0}", staffId);
        }
        return sql;
    }

    public static string BuildExtendedFilterText(int excludeId, int staffId, int fromDay, int fromMonth, int fromYear, int toDay, int toMonth, int toYear, int source, int channel, int shift)
    {
        long fromCode = 0L;
        if (fromDay != -1 && fromMonth != -1 && fromYear != -1)
        {
            // Packs the date as yyyymmdd so numeric order follows date order: 5 March 2024 gives 5
            // + 300 + 20240000 = 20240305.
            fromCode = fromDay + fromMonth * 100 + fromYear * 10000;
        }
        // With an incomplete start, the lower bound stays 0. With an incomplete end, the upper
        // bound stays int.MaxValue. This code is compared against CODIGO.
        int toCode = int.MaxValue;
        if (toDay != -1 && toMonth != -1 && toYear != -1)
        {
            toCode = toDay + toMonth * 100 + toYear * 10000;
        }
        // The placeholders appear out of order in the text: {3} and {4} are the bounds, and {0} to
        // {2} are the three keys.
        string template = "SELECT * FROM [PARTES_X_HORA_MODO_NUEVO] WHERE [PARTE_X_HORA_MODO_NUEVO_CODIGO] >= {3} AND [PARTE_X_HORA_MODO_NUEVO_CODIGO] <= {4} AND [PARTE_X_HORA_MODO_NUEVO_ARTICULO_ID] = {0} AND [PARTE_X_HORA_MODO_NUEVO_MODELO_ID] = {1} AND [PARTE_X_HORA_MODO_NUEVO_COLOR_ID] = {2}";
        string sql = string.Format(template, source, channel, shift, fromCode, toCode);
        if (excludeId != -1)
        {
            sql = sql + string.Format(" AND [PARTE_X_HORA_MODO_NUEVO_ID] <> {0}", excludeId);
        }
        if (staffId != -1)
        {
            sql = sql + string.Format(" AND [DEPENDENTA_ID] = {0}", staffId);
        }
        return sql;
    }

    //Partes x hora general
    public static string BuildDateRangeText(int excludeId, int staffId, DateTime from, DateTime to, int source, int channel, int shift)
    {
        // DateTime parts are never -1, so both bounds are always packed. For example, from
        // 2024-01-31 gives 20240131, and the time of day plays no part.
        string sql = BuildExtendedFilterText(excludeId, staffId, from.Day, from.Month, from.Year, to.Day, to.Month, to.Year, source, channel, shift);
        return sql;
    }
}

/// <summary>
/// Groups plain value structs. Their ref-returning properties let callers read and write a field
/// under more than one name.
/// </summary>
public sealed class RecordLayouts
{
    //Estructuras
    public struct SiteRecord
    {
        /// <summary>
        /// UnscopedRef lets a struct instance property return a ref to its own field; without it,
        /// returning ref to a field of this is a compile error. A write through any alias lands in
        /// the underlying field.
        /// </summary>
        public string SiteName;
        public int? SiteNumber;
        public string SiteCode;
        public string SiteRegion;
        public string SiteNote;
        public bool SiteActive;
        public int SiteOrder;

        // The short names callers use, in the fields' order.
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string cmx { get { return ref SiteName; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref int? cmy { get { return ref SiteNumber; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string cna { get { return ref SiteRegion; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string cnb { get { return ref SiteNote; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref bool cnc { get { return ref SiteActive; } }
        // The names SettingsForm2 and ImportForm3 use for the secondary database server.
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string Host { get { return ref SiteName; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string Server { get { return ref SiteName; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref int? Port { get { return ref SiteNumber; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string User { get { return ref SiteRegion; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string UserName { get { return ref SiteRegion; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string Password { get { return ref SiteNote; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref bool UseSecure { get { return ref SiteActive; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref bool IntegratedSecurity { get { return ref SiteActive; } }
    }

    /// <summary>
    /// Plain fields only, with no ref aliases.
    /// </summary>
    public struct StationRecord
    {
        public string StationCode;
        public int? StationNumber;
        public string StationLabel;
        public string StationTitle;
        public int StationRank;
    }

    public struct ContactRecord
    {
        public string ContactEmail;

        // The short names callers use, in the fields' order.
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string cnv { get { return ref ContactEmail; } }
        // SettingsForm2's local database path.
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string Path { get { return ref ContactEmail; } }
    }

    public struct AddressRecord
    {
        public string AddressLine;
        public int? AddressNumber;
        public string AddressCity;
        public string AddressZip;
        public string AddressCountry;
        public int AddressRank;

        // The short names callers use, in the fields' order.
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string cnw { get { return ref AddressLine; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref int? cnx { get { return ref AddressNumber; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string cnz { get { return ref AddressZip; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string coa { get { return ref AddressCountry; } }
        // The names SettingsForm2 and ImportForm3 use for the primary database server.
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string Host { get { return ref AddressLine; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string Server { get { return ref AddressLine; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref int? Port { get { return ref AddressNumber; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string User { get { return ref AddressZip; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string UserName { get { return ref AddressZip; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string Password { get { return ref AddressCountry; } }
    }

    public struct ProfileRecord
    {
        public string ProfileName;
        public int? ProfileNumber;
        public string ProfileKind;
        public string ProfileTitle;
        public int ProfileTier;
        public string ProfileOwner;
        public string ProfileStatus;
        public string ProfileNote;
        public string ProfileTag;
        public string ProfileFilter;

        // The short names callers use, in the fields' order.
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string coc { get { return ref ProfileName; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref int? cod { get { return ref ProfileNumber; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string coe { get { return ref ProfileKind; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string cof { get { return ref ProfileTitle; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref int cog { get { return ref ProfileTier; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string coh { get { return ref ProfileOwner; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string coi { get { return ref ProfileStatus; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string coj { get { return ref ProfileNote; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string cok { get { return ref ProfileTag; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string col { get { return ref ProfileFilter; } }
        // The names SettingsForm2 uses for the remote database server, in the same order.
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string Host { get { return ref ProfileName; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref int? Port { get { return ref ProfileNumber; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string User { get { return ref ProfileKind; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string Password { get { return ref ProfileTitle; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string Database { get { return ref ProfileTag; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string Schema { get { return ref ProfileFilter; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string Service { get { return ref ProfileNote; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string Domain { get { return ref ProfileOwner; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string Instance { get { return ref ProfileStatus; } }
    }
}
