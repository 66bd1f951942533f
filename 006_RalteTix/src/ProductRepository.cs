/*
 * Moves one kind of record between a database table and the ProductRecord struct, and builds the
 * query text that other code runs against that table. A record starts from ResetRecord's defaults.
 * LoadRecord fills it from the first matching row. The single-record save paths pass it through
 * NormalizeRecord and then format the values straight into command text. For batches,
 * CreateInsertCommand or CreateUpdateCommand opens the connection and prepares a named-parameter
 * command once, and BindInsertParameters or BindUpdateParameters then overwrites its values for
 * each record before the caller executes it. All command text, column names and parameter names
 * come from StringTable lookups, and ids come from IdSequence under the same key LoadRecord
 * queries.
 */
using System;
using System.Data;
using System.Data.Common;

/// <summary>
/// Reglas de negocio para la entidad Cupon
/// </summary>
public sealed class ProductRepository : DataAccess
{        
    /// <summary>
    /// Static and not readonly, so one value is shared by every caller in the process and any of
    /// them can change it.
    /// </summary>
    public static bool Enabled = true;                

    /// <summary>
    /// These four lookups are the same ones MapLanguageName compares against, so each code here has
    /// a localized name, and this order sets the order DescribeLanguages returns. readonly only
    /// stops the array reference from being replaced; callers can still overwrite its elements.
    /// </summary>
    public static readonly string[]
        LanguageCodes = new string[] { StringTable.Get(-1733910366), StringTable.Get(-1733847146), StringTable.Get(-1733909036), StringTable.Get(-1733908601) };

    /// <summary>
    /// A value type: every method below takes it by value, so changes made inside them, such as an
    /// id drawn in InsertRecord or truncation in NormalizeRecord, reach the caller only through a
    /// return value. Audit and Extra are nested DataAccess types that must be set up through
    /// ResetFlags and ResetCounters.
    /// </summary>
    public struct ProductRecord
    {
        /// <summary>
        /// Auditoria de la última modificación
        /// </summary>
        public DataAccess.ConnectionFlags Audit;

        /// <summary>
        /// Clave
        /// </summary>
        public int Id;

        /// <summary>
        /// Campaña
        /// </summary>
        public int ParentId;

        /// <summary>
        /// Nombre de campaña
        /// </summary>
        public string Code;

        /// <summary>
        /// Descripcion extendida
        /// </summary>
        public string Category;

        /// <summary>
        /// Codigo de promocion de venta
        /// </summary>
        public string Name;

        /// <summary>
        /// Codigo de promosion de promosion
        /// </summary>
        public string Phone;

        /// <summary>
        /// Codigo de promosion de cupon de vigencia
        /// </summary>
        public string Contact;

        /// <summary>
        /// Codigo de promocion de promosion
        /// </summary>
        public string ZipCode;

        /// <summary>
        /// Monto ejecutoria
        /// </summary>
        public System.Nullable<double> Rate;

        /// <summary>
        /// Formato XPD
        /// </summary>
        public System.Nullable<long> MinQuantity;

        /// <summary>
        /// Formato XPCR
        /// </summary>
        public System.Nullable<long> MaxQuantity;

        /// <summary>
        /// Consecutivo
        /// </summary>
        public string Description;

        /// <summary>
        /// Nombre de impresion
        /// </summary>
        public string Remarks;

        /// <summary>
        /// Diseño impresion
        /// </summary>
        public System.Nullable<long> MinAmount;

        /// <summary>
        /// Diseño impresion
        /// </summary>
        public System.Nullable<long> MaxAmount;

        /// <summary>
        /// Monto (posible premio)
        /// </summary>
        public System.Nullable<double> Weight;

        /// <summary>
        /// Valor (precio del bono)
        /// </summary>
        public System.Nullable<double> Volume;

        /// <summary>
        /// Formato XPD
        /// </summary>
        public string Grade;

        /// <summary>
        /// Formato reimpresion XPD
        /// </summary>
        public string Flag;

        /// <summary>
        /// Días cupon vigencia
        /// </summary>
        public int Level;

        /// <summary>
        /// Descripcion 'forma de impresión'
        /// </summary>
        public string Unit;

        /// <summary>
        /// Descripcion 'código de impresión'
        /// </summary>
        public string Address;

        /// <summary>
        /// Descripcion 'código de impresión fin'
        /// </summary>
        public string Memo;

        /// <summary>
        /// Limpiar Codigos
        /// </summary>
        public int Sequence;

        /// <summary>
        /// Limpiar Codigos
        /// </summary>
        public int Priority;

        /// <summary>
        /// Limpiar Codigos
        /// </summary>
        public int Position;

        /// <summary>
        /// Codigos asociados al bono
        /// </summary>
        public DataAccess.QueryCounters Extra;
    }

    /// <summary>
    /// Inicializa el objeto con los valores por defecto
    /// </summary>
    /// <param name="record">Objeto a inicializar</param>
    static public void ResetRecord(out ProductRepository.ProductRecord record)
    {
        // An out parameter must have every field assigned before the method returns, which is why
        // each field, including the two nested ones, gets a value here.
        DataAccess.ResetFlags(out record.Audit);
        // -1 is the "no id yet" marker: InsertRecord and BindInsertParameters draw a new id from
        // IdSequence only when Id is exactly -1.
        record.Id = -1;
        record.ParentId = -1;
        record.Code = string.Empty;
        record.Category = string.Empty;
        record.Name = string.Empty;
        record.Phone = string.Empty;
        record.Contact = string.Empty;
        record.ZipCode = string.Empty;
        // Rate, Weight and Volume start as null, but the nullable long fields start at -1, so
        // those longs reach the save paths holding a number rather than null.
        record.Rate = null;
        record.MinQuantity = -1;
        record.MaxQuantity = -1;
        record.Description = string.Empty;
        record.Remarks = string.Empty;
        record.MinAmount = -1;
        record.MaxAmount = -1;
        record.Weight = null;
        record.Volume = null;
        record.Grade = string.Empty;
        record.Flag = string.Empty;
        record.Level = -1;
        // Unlike the other text fields, Unit starts with a looked-up value rather than empty;
        // NormalizeRecord later cuts it to a width of 1.
        record.Unit = StringTable.Get(-1733902992);
        record.Address = string.Empty;
        record.Memo = string.Empty;
        record.Sequence = -1;
        record.Priority = -1;
        record.Position = -1;
        // Extra is assigned through an out call, so its fields get their start values from
        // DataAccess rather than from this method.
        DataAccess.ResetCounters(out record.Extra);
    }

    /// <summary>
    /// Carga los datos referentes al objeto con el ID recibido por parametro
    /// </summary>
    /// <param name="id">Identificador del objeto</param>
    /// <returns>Un objeto del tipo ProductRepository.ProductRecord</returns>
    static public ProductRepository.ProductRecord LoadRecord(int id)
    {
        // The borrowed connection is handed back together with the reader in the finally block,
        // which runs whether the read returns or throws.
        DbConnection connection = ConnectionPool.BorrowConnection();

        // Starting at null lets the finally block pass the reader even when ExecuteReader3 throws
        // before any reader exists.
        DbDataReader reader = null;

        ProductRepository.ProductRecord record;
        // Resetting first means that when no row matches the id, the caller gets the default
        // record, with Id still -1, rather than an exception.
        ResetRecord(out record);

        try
        {
            // The table key passed to BuildPagingClause is the same one IdSequence uses in
            // InsertRecord. The id is the only value that changes between calls.
            reader = DataAccess.ExecuteReader3(DataAccess.BuildPagingClause(StringTable.Get(-1733873267), id), connection);

            // Only the first row is read, and any further rows returned for the id are ignored.
            // Text columns go through ToString, while numeric ones go through the DataAccess
            // getters, with nullable getters for the nullable fields.
            if (reader.Read())
            {
                //Registro
                record.Id = DataAccess.GetInt(reader, StringTable.Get(-1733870680));

                //Campaña
                record.ParentId = DataAccess.GetInt(reader, StringTable.Get(-1734017030));

                //Nombre
                record.Code = reader[StringTable.Get(-1733833407)].ToString();

                //Nombre extendido
                record.Category = reader[StringTable.Get(-1733378911)].ToString();

                //Code de la promocion de venta
                record.Name = reader[StringTable.Get(-1733870656)].ToString();

                //Code de la promocion de vigencia
                record.Phone = reader[StringTable.Get(-1733378933)].ToString();

                //Codigo de la promocion xpd
                record.Contact = reader[StringTable.Get(-1733378913)].ToString();

                //Code de la promocion de promocion
                record.ZipCode = reader[StringTable.Get(-1733378845)].ToString();

                //Monto de la ejecutoria
                record.Rate = DataAccess.GetNullableDouble(reader, StringTable.Get(-1733378872));

                //Diseño para el cupon basado en binarios
                record.MinQuantity = DataAccess.GetNullableLong(reader, StringTable.Get(-1733378852));

                //Diseño para el cupon basado en binarios
                record.MaxQuantity = DataAccess.GetNullableLong(reader, StringTable.Get(-1733379035));

                //Consecutivo
                record.Description = reader[StringTable.Get(-1733871043)].ToString();

                //Nombre, posteriormente puede ser utilizado para imprimir
                record.Remarks = reader[StringTable.Get(-1733870992)].ToString();

                //Plantilla de impresion
                record.MinAmount = DataAccess.GetNullableLong(reader, StringTable.Get(-1733870834));

                //ID de la plantilla de impresion que se utilizara en re-impresiones
                record.MaxAmount = DataAccess.GetNullableLong(reader, StringTable.Get(-1733870732));

                //Monto (posible premio)
                record.Weight = DataAccess.GetNullableDouble(reader, StringTable.Get(-1733870928));

                //Valor (precio del bono)
                record.Volume = DataAccess.GetNullableDouble(reader, StringTable.Get(-1733870852));

                //Plantilla de impresion inicial
                record.Grade = reader[StringTable.Get(-1734070041)].ToString();

                //Plantilla de impresion para reimpresion
                record.Flag = reader[StringTable.Get(-1733379061)].ToString();

                //Días cupon vigencia
                record.Level = DataAccess.GetInt(reader, StringTable.Get(-1733379054));

                //Tipo de Forma de impresión
                record.Unit = reader[StringTable.Get(-1734065183)].ToString();

                //Plantilla de impresion flujo 1
                record.Address = reader[StringTable.Get(-1733912303)].ToString();

                //Plantilla de impresion flujo 2
                record.Memo = reader[StringTable.Get(-1733886080)].ToString();

                //Codigos asociados al bono
                record.Extra.FirstCount = DataAccess.GetLong(reader, StringTable.Get(-1733971328));
                // Extra takes five columns here, three counts and two texts, while the save paths
                // write only ThirdCount directly and the batch commands declare a different
                // subset.
                record.Extra.FirstText = reader[StringTable.Get(-1734280595)].ToString();
                record.Extra.SecondCount = DataAccess.GetLong(reader, StringTable.Get(-1734280579));
                record.Extra.SecondText = reader[StringTable.Get(-1734280638)].ToString();
                // ThirdCount is the one Extra value that InsertRecord and UpdateRecordWith format
                // into their command text.
                record.Extra.ThirdCount = DataAccess.GetLong(reader, StringTable.Get(-1734280622));
                //Limpiar Codigos
                record.Sequence = DataAccess.GetInt(reader, StringTable.Get(-1733866688));

                //Limpiar Codigos
                record.Priority = DataAccess.GetInt(reader, StringTable.Get(-1734160925));

                //Limpiar Codigos
                record.Position = DataAccess.GetInt(reader, StringTable.Get(-1734040300));
            }

            // Returning from inside try still runs the finally block before control leaves, so the
            // connection is released on this path too.
            return record;
        }
        finally
        {
            // This runs on both normal and exception paths, and reader may still be null here.
            DataAccess.CloseReader(connection, reader);
        }
    }

    /// <summary>
    /// Recorta el objeto a la medida de los campos definidos
    /// </summary>
    /// <param name="record">Objeto a recortar</param>
    /// <returns>Un objeto del tipo ProductRepository.ProductRecord</returns>
    static public ProductRepository.ProductRecord NormalizeRecord(ProductRepository.ProductRecord record)
    {
        // The record arrives as a copy, so callers must use the returned value to see the cut
        // fields. Each width matches the size declared for the same column in CreateInsertCommand:
        // for example Code is 1, Name 30, Phone 20, Description 500 and Address 200.
        record.Code = DataAccess.SanitizeTruncate(record.Code, 1);
        record.Category = DataAccess.SanitizeTruncate(record.Category, 1);
        record.Name = DataAccess.SanitizeTruncate(record.Name, 30);
        record.Phone = DataAccess.SanitizeTruncate(record.Phone, 20);
        record.Contact = DataAccess.SanitizeTruncate(record.Contact, 30);
        record.ZipCode = DataAccess.SanitizeTruncate(record.ZipCode, 20);
        record.Description = DataAccess.SanitizeTruncate(record.Description, 500);
        record.Remarks = DataAccess.SanitizeTruncate(record.Remarks, 500);
        // Grade, Flag and Unit share width 1 with Code and Category, matching their
        // single-character parameter sizes.
        record.Grade = DataAccess.SanitizeTruncate(record.Grade, 1);
        record.Flag = DataAccess.SanitizeTruncate(record.Flag, 1);
        record.Unit = DataAccess.SanitizeTruncate(record.Unit, 1);
        record.Address = DataAccess.SanitizeTruncate(record.Address, 200);
        record.Memo = DataAccess.SanitizeTruncate(record.Memo, 200);
        // FirstText and SecondText get width 15, matching the String parameter of size 15 in the
        // insert and update commands. Numeric fields are not touched by this method.
        record.Extra.FirstText = DataAccess.SanitizeTruncate(record.Extra.FirstText, 15);
        record.Extra.SecondText = DataAccess.SanitizeTruncate(record.Extra.SecondText, 15);

        return record;
    }

    /// <summary>
    /// Guarda los datos del objeto actual
    /// </summary>
    static public int SaveRecord(ProductRepository.ProductRecord record)
    {
        // Passes null for both the connection and the transaction, so the choice of connection is
        // left to ExecuteNonQuery5. The caller gets back the same id-or-minus-one result as
        // InsertRecord.
        return InsertRecord(record, null, null);
    }

    /// <summary>
    /// Guarda los datos del objeto actual
    /// </summary>
    static public int InsertRecord(ProductRepository.ProductRecord record, DbConnection connection, DbTransaction transaction)
    {
        // Normalizing before formatting ensures the text written is the cut copy, not the caller's
        // original.
        record = NormalizeRecord(record);

        // Only exactly -1 triggers a new id, so 0 or any other value, including a stale one, is
        // written as given.
        if (record.Id == -1)
        {
            // The drawn id lives only in this local copy, so the caller can learn it only from the
            // return value.
            record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733873267));
        }

        // The template is two StringTable pieces joined by a newline. Its positional placeholders
        // must line up with the argument order below: index 0 is Id, 1 is GetRowLimit, 2 through
        // 22 are the record fields from Code to Memo, 23 is the timestamp, 24 the sort column, 25
        // ThirdCount, and 26 to 28 are Sequence, Priority and Position.
        string template = StringTable.Get(-1733378969) + Environment.NewLine + StringTable.Get(-1733378410);
        // Values are formatted directly into the text. Most strings go through QuoteOrNull, Grade
        // and Unit go through SanitizeInput, longs are cast to double? and ints to int? before
        // ToDbValue, and Sequence is inserted as a bare int. string.Format throws FormatException
        // if the template names an index past the 29 arguments given.
        string sql = string.Format(
            template,
            record.Id,
            DataAccess.GetRowLimit(),
            DataAccess.QuoteOrNull(record.Code),
            DataAccess.QuoteOrNull(record.Category),
            DataAccess.QuoteOrNull(record.Name),
            DataAccess.QuoteOrNull(record.Phone),
            DataAccess.QuoteOrNull(record.Contact),
            DataAccess.QuoteOrNull(record.ZipCode),
            DataAccess.ToDbValue(record.Rate),
            DataAccess.ToDbValue((double?)record.MinQuantity),
            DataAccess.ToDbValue((double?)record.MaxQuantity),
            DataAccess.QuoteOrNull(record.Description),
            DataAccess.QuoteOrNull(record.Remarks),
            DataAccess.ToDbValue((double?)record.MinAmount),
            DataAccess.ToDbValue((double?)record.MaxAmount),
            DataAccess.ToDbValue(record.Weight),
            DataAccess.ToDbValue(record.Volume),
            DataAccess.SanitizeInput(record.Grade),
            DataAccess.QuoteOrNull(record.Flag),
            DataAccess.ToDbValue((int?)record.Level),
            DataAccess.SanitizeInput(record.Unit),
            DataAccess.QuoteOrNull(record.Address),
            DataAccess.QuoteOrNull(record.Memo),
            Clock.GetTimestamp(),
            DataAccess.GetSortColumn(),

            //Codigos asociados al bono
            DataAccess.ToDbValue((double?)record.Extra.ThirdCount),
            record.Sequence,
            DataAccess.ToDbValue((int?)record.Priority),
            DataAccess.ToDbValue((int?)record.Position)
            );

        // Exactly one affected row counts as success and returns the id. Zero or several rows
        // return -1, and the id drawn above is then not reported back.
        if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == 1)
        {
            return record.Id;
        }
        else
        {
            return -1;
        }
    }

    /// <summary>
    /// Prepara un comando para inserción masiva de datos
    /// </summary>
    /// <param name="connection">Conexión sobre la cual se ejecutará el comando</param>
    /// <returns>Retorna el objeto comando preparado</returns>
    static public DbCommand CreateInsertCommand(DbConnection connection)
    {
        // Shares the first StringTable piece with InsertRecord's template but uses a different
        // second piece, which names parameters instead of taking formatted values.
        string sql = StringTable.Get(-1733378969) + Environment.NewLine + StringTable.Get(-1733378491);

        // Declares 29 parameters, all named by StringTable lookups. Int32 parameters use size 15,
        // and String sizes match NormalizeRecord's widths, so texts longer than those sizes depend
        // on the provider's handling.
        DbCommand command = DataAccess.CreateCommand(sql, connection);
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733870680), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734017030), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733833407), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733378911), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733870656), DbType.String, 30));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733378933), DbType.String, 20));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733378913), DbType.String, 30));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733378845), DbType.String, 20));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733378872), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733378852), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733379035), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733871043), DbType.String, 500));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733870992), DbType.String, 500));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733870834), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733870732), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733870928), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733870852), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734070041), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733379061), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733379054), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734065183), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733912303), DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886080), DbType.String, 200));

        //Codigos asociados al bono
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733971328), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280595), DbType.String, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280622), DbType.Int32, 15));
        //Limpiar Codigos
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733866688), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734160925), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734040300), DbType.Int32, 15));

        // The method opens the connection itself, so the caller should pass one that is not yet
        // open. The caller owns the open connection and the returned command, and must close or
        // dispose them after the batch.
        connection.Open();
        // Preparing once lets every later execution after a BindInsertParameters call reuse the
        // same compiled command.
        command.Prepare();
        return command;
    }

    /// <summary>
    /// Inserción cargando los datos de forma masiva ocupando un DBCommand ya preparado
    /// </summary>
    static public void BindInsertParameters(ProductRepository.ProductRecord record, DbCommand command)
    {
        // Same -1 rule as InsertRecord, so each record without an id draws its own id from the
        // sequence at bind time. Because this method returns nothing, that id is not visible to
        // the caller.
        if (record.Id == -1)
        {
            record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733873267));
        }

        // Values are set by parameter name and the command is not executed here; the caller runs
        // it after each bind. Every name looked up below must exist in the command from
        // CreateInsertCommand, or the parameter indexer fails.
        command.Parameters[StringTable.Get(-1733379893)].Value = DataAccess.ToDbValue2(record.Id);
        // The second value is GetRowLimit, the same value that sits at index 1 in InsertRecord's
        // formatted text.
        command.Parameters[StringTable.Get(-1734290698)].Value = DataAccess.ToDbValue2(DataAccess.GetRowLimit());
        command.Parameters[StringTable.Get(-1734290748)].Value = DataAccess.ToDbValue(record.Code);
        command.Parameters[StringTable.Get(-1733379885)].Value = DataAccess.ToDbValue(record.Category);
        command.Parameters[StringTable.Get(-1733380038)].Value = DataAccess.ToDbValue(record.Name);
        command.Parameters[StringTable.Get(-1733380085)].Value = DataAccess.ToDbValue(record.Phone);
        command.Parameters[StringTable.Get(-1733380068)].Value = DataAccess.ToDbValue(record.Contact);
        command.Parameters[StringTable.Get(-1733379999)].Value = DataAccess.ToDbValue(record.ZipCode);
        // Conversions follow the field type: doubles go through ToDbValue3, ints through
        // ToDbValue2, and strings and longs through ToDbValue.
        command.Parameters[StringTable.Get(-1733380017)].Value = DataAccess.ToDbValue3(record.Rate);
        command.Parameters[StringTable.Get(-1733380016)].Value = DataAccess.ToDbValue(record.MinQuantity);
        command.Parameters[StringTable.Get(-1733379138)].Value = DataAccess.ToDbValue(record.MaxQuantity);
        command.Parameters[StringTable.Get(-1733379187)].Value = DataAccess.ToDbValue(record.Description);
        command.Parameters[StringTable.Get(-1733379093)].Value = DataAccess.ToDbValue(record.Remarks);
        command.Parameters[StringTable.Get(-1733379074)].Value = DataAccess.ToDbValue(record.MinAmount);
        command.Parameters[StringTable.Get(-1733379123)].Value = DataAccess.ToDbValue(record.MaxAmount);
        command.Parameters[StringTable.Get(-1733379118)].Value = DataAccess.ToDbValue3(record.Weight);
        command.Parameters[StringTable.Get(-1733379289)].Value = DataAccess.ToDbValue3(record.Volume);
        command.Parameters[StringTable.Get(-1733379276)].Value = DataAccess.ToDbValue(record.Grade);
        command.Parameters[StringTable.Get(-1733379302)].Value = DataAccess.ToDbValue(record.Flag);
        command.Parameters[StringTable.Get(-1733379230)].Value = DataAccess.ToDbValue2(record.Level);
        command.Parameters[StringTable.Get(-1734292037)].Value = DataAccess.ToDbValue(record.Unit);
        command.Parameters[StringTable.Get(-1734292043)].Value = DataAccess.ToDbValue(record.Address);
        command.Parameters[StringTable.Get(-1734292072)].Value = DataAccess.ToDbValue(record.Memo);
        // The timestamp is taken at bind time, so each record in a batch gets its own value rather
        // than one value for the whole batch.
        command.Parameters[StringTable.Get(-1734291989)].Value = DataAccess.ToDbValue((long?)Clock.GetTimestamp());
        command.Parameters[StringTable.Get(-1734291975)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());

        //Codigos asociados al bono
        command.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue((long?)record.Extra.ThirdCount);
        //Limpiar Codigos
        command.Parameters[StringTable.Get(-1734271274)].Value = DataAccess.ToDbValue2(record.Sequence);
        // Priority and Position are bound as plain ints, without the int? cast used in the
        // single-record paths.
        command.Parameters[StringTable.Get(-1734218257)].Value = DataAccess.ToDbValue2(record.Priority);
        command.Parameters[StringTable.Get(-1733379212)].Value = DataAccess.ToDbValue2(record.Position);
    }

    /// <summary>
    /// Guarda los cambios realizados en el objeto recibido por parametro
    /// </summary>
    /// <param name="record">Objeto se va a actualizar</param>
    /// <returns>Retorna verdadero cuando la operación fue ejecutada</returns>
    static public bool UpdateRecord(ProductRepository.ProductRecord record)
    {
        // Passes null for both the connection and the transaction, like SaveRecord, and returns
        // UpdateRecordWith's result unchanged.
        return UpdateRecordWith(record, null, null);
    }

    /// <summary>
    /// Guarda los cambios realizados en el objeto recibido por parametro
    /// </summary>
    /// <param name="record">Objeto se va a actualizar</param>
    /// <param name="connection">Conexion que se va a utilizar</param>
    /// <param name="transaction">Transaccion donde se guarda el objeto</param>
    /// <returns>Retorna verdadero cuando la operación fue ejecutada</returns>
    static public bool UpdateRecordWith(ProductRepository.ProductRecord record, DbConnection connection, DbTransaction transaction)
    {
        // Normalizing first means the stored texts are the cut copy, the same as on insert.
        record = NormalizeRecord(record);

        // Takes 29 arguments, like the insert, but in a different order: the field values come
        // first at 0 to 26, with the timestamp at 21 and the sort column at 22, then Id at 27 and
        // GetRowLimit at 28. Here the sort column is wrapped in QuoteOrNull, whereas InsertRecord
        // passes it bare.
        string template = StringTable.Get(-1733379233);
        string sql = string.Format(
            template,
            DataAccess.QuoteOrNull(record.Code),
            DataAccess.QuoteOrNull(record.Category),
            DataAccess.QuoteOrNull(record.Name),
            DataAccess.QuoteOrNull(record.Phone),
            DataAccess.QuoteOrNull(record.Contact),
            DataAccess.QuoteOrNull(record.ZipCode),
            DataAccess.ToDbValue(record.Rate),
            DataAccess.ToDbValue((double?)record.MinQuantity),
            DataAccess.ToDbValue((double?)record.MaxQuantity),
            DataAccess.QuoteOrNull(record.Description),
            DataAccess.QuoteOrNull(record.Remarks),
            DataAccess.ToDbValue((double?)record.MinAmount),
            DataAccess.ToDbValue((double?)record.MaxAmount),
            DataAccess.ToDbValue(record.Weight),
            DataAccess.ToDbValue(record.Volume),
            DataAccess.SanitizeInput(record.Grade),
            DataAccess.QuoteOrNull(record.Flag),
            DataAccess.ToDbValue((int?)record.Level),
            DataAccess.SanitizeInput(record.Unit),
            DataAccess.QuoteOrNull(record.Address),
            DataAccess.QuoteOrNull(record.Memo),
            Clock.GetTimestamp(),
            DataAccess.QuoteOrNull(DataAccess.GetSortColumn()),

            //Codigos asociados al bono
            DataAccess.ToDbValue((double?)record.Extra.ThirdCount),
            record.Sequence,
            DataAccess.ToDbValue((int?)record.Priority),
            DataAccess.ToDbValue((int?)record.Position),

            record.Id,
            DataAccess.GetRowLimit()
            );
        // Any non-negative count returns true, so an update that touches no row, for example
        // because no row has this Id, still reports success.
        return DataAccess.ExecuteNonQuery5(sql, connection, transaction) >= 0;
    }

    /// <summary>
    /// Prepara un comando para actualización masiva de datos
    /// </summary>
    /// <param name="connection">Conexión sobre la cual se ejecutará el comando</param>
    /// <returns>Retorna el objeto comando preparado</returns>
    static public DbCommand CreateUpdateCommand(DbConnection connection)
    {
        // Unlike the insert command, the text comes from a single StringTable entry with no second
        // piece.
        string sql = StringTable.Get(-1733380786);

        DbCommand command = DataAccess.CreateCommand(sql, connection);
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733870680), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734017030), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733833407), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733378911), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733870656), DbType.String, 30));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733378933), DbType.String, 20));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733378913), DbType.String, 30));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733378845), DbType.String, 20));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733378872), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733378852), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733379035), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733871043), DbType.String, 500));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733870992), DbType.String, 500));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733870834), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733870732), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733870928), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733870852), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734070041), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733379061), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733379054), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734065183), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733912303), DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886080), DbType.String, 200));

        //Codigos asociados al bono
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280579), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280638), DbType.String, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280622), DbType.Int32, 15));
        //Limpiar Codigos
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733866688), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734160925), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734040300), DbType.Int32, 15));

        // The same ownership rule applies as for CreateInsertCommand: the connection is opened
        // here and must be closed by the caller.
        connection.Open();
        // Preparing once lets BindUpdateParameters just swap values for each record in the batch.
        command.Prepare();
        return command;
    }

    /// <summary>
    /// Actualización cargando los datos de forma masiva ocupando un DBCommand ya preparado
    /// </summary>
    static public void BindUpdateParameters(ProductRepository.ProductRecord record, DbCommand command)
    {
        // No -1 check is made here, so Id is bound exactly as the record holds it.
        command.Parameters[StringTable.Get(-1733379893)].Value = DataAccess.ToDbValue2(record.Id);
        command.Parameters[StringTable.Get(-1734290698)].Value = DataAccess.ToDbValue2(DataAccess.GetRowLimit());
        command.Parameters[StringTable.Get(-1734290748)].Value = DataAccess.ToDbValue(record.Code);
        command.Parameters[StringTable.Get(-1733379885)].Value = DataAccess.ToDbValue(record.Category);
        command.Parameters[StringTable.Get(-1733380038)].Value = DataAccess.ToDbValue(record.Name);
        command.Parameters[StringTable.Get(-1733380085)].Value = DataAccess.ToDbValue(record.Phone);
        command.Parameters[StringTable.Get(-1733380068)].Value = DataAccess.ToDbValue(record.Contact);
        command.Parameters[StringTable.Get(-1733379999)].Value = DataAccess.ToDbValue(record.ZipCode);
        command.Parameters[StringTable.Get(-1733380017)].Value = DataAccess.ToDbValue3(record.Rate);
        command.Parameters[StringTable.Get(-1733380016)].Value = DataAccess.ToDbValue(record.MinQuantity);
        command.Parameters[StringTable.Get(-1733379138)].Value = DataAccess.ToDbValue(record.MaxQuantity);
        command.Parameters[StringTable.Get(-1733379187)].Value = DataAccess.ToDbValue(record.Description);
        command.Parameters[StringTable.Get(-1733379093)].Value = DataAccess.ToDbValue(record.Remarks);
        command.Parameters[StringTable.Get(-1733379074)].Value = DataAccess.ToDbValue(record.MinAmount);
        command.Parameters[StringTable.Get(-1733379123)].Value = DataAccess.ToDbValue(record.MaxAmount);
        command.Parameters[StringTable.Get(-1733379118)].Value = DataAccess.ToDbValue3(record.Weight);
        command.Parameters[StringTable.Get(-1733379289)].Value = DataAccess.ToDbValue3(record.Volume);
        command.Parameters[StringTable.Get(-1733379276)].Value = DataAccess.ToDbValue(record.Grade);
        command.Parameters[StringTable.Get(-1733379302)].Value = DataAccess.ToDbValue(record.Flag);
        command.Parameters[StringTable.Get(-1733379230)].Value = DataAccess.ToDbValue2(record.Level);
        command.Parameters[StringTable.Get(-1734292037)].Value = DataAccess.ToDbValue(record.Unit);
        command.Parameters[StringTable.Get(-1734292043)].Value = DataAccess.ToDbValue(record.Address);
        command.Parameters[StringTable.Get(-1734292072)].Value = DataAccess.ToDbValue(record.Memo);
        // The timestamp and sort-column values are bound under keys different from the ones
        // BindInsertParameters uses. The remaining keys are shared with the insert binding.
        command.Parameters[StringTable.Get(-1734291723)].Value = DataAccess.ToDbValue((long?)Clock.GetTimestamp());
        command.Parameters[StringTable.Get(-1734291749)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());

        //Codigos asociados al bono
        command.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue((long?)record.Extra.ThirdCount);
        //Limpiar Codigos
        command.Parameters[StringTable.Get(-1734271274)].Value = DataAccess.ToDbValue2(record.Sequence);
        command.Parameters[StringTable.Get(-1734218257)].Value = DataAccess.ToDbValue2(record.Priority);
        command.Parameters[StringTable.Get(-1733379212)].Value = DataAccess.ToDbValue2(record.Position);
    }

    /// <summary>
    /// Formats the id into a StringTable template and returns whatever int DataAccess.GetInt yields
    /// for that text.
    /// </summary>
    static public int RemoveRecord(int id)
    {
        string sql = string.Format(StringTable.Get(-1733380273), id);
        return DataAccess.GetInt(sql);
    }

    /// <summary>
    /// Busca los registros de acuerdo a la cadena de busqueda
    /// </summary>
    static public int BuildFilter(DataAccess.EditMode mode, int limit, string search)
    {
        // The base text is always present. The search fragment, ordering clause and limit are
        // appended to it in that order.
        string filter = StringTable.Get(-1733380364);

        // A null search does not equal string.Empty, so it also takes this branch and reaches
        // SanitizeInput.
        if (search != string.Empty)
        {
            filter += string.Format(StringTable.Get(-1733380592), DataAccess.SanitizeInput(search));
        }

        // Ordering is appended after the optional search fragment and before the optional limit.
        filter += DataAccess.BuildOrderClause(string.Empty);

        // The limit applies only in Limited mode; in any other mode the limit argument is ignored.
        if (mode == DataAccess.EditMode.Limited)
        {
            filter += string.Format(StringTable.Get(-1733380494), limit);
        }

        // Returns a single int, or -1 as the fallback passed to GetIntOrDefault, rather than a
        // list of records.
        return DataAccess.GetIntOrDefault(filter, -1);
    }

    /// <summary>
    /// Obtiene la Plantilla XPD
    /// </summary>
    static public string MapLanguageName(string code)
    {
        // String == compares values ordinally and case-sensitively, so a code must match one of
        // the four lookups exactly.
        if (code == StringTable.Get(-1733910366))
        {
            return LocalizedResources.LocalizedString186();
        }
        else if (code == StringTable.Get(-1733847146))
        {
            return LocalizedResources.LocalizedString183();
        }
        else if (code == StringTable.Get(-1733909036))
        {
            return LocalizedResources.LocalizedString185();
        }
        else if (code == StringTable.Get(-1733908601))
        {
            return LocalizedResources.LocalizedString184();
        }
        else
        {
            // Codes outside the four, including null, map to an empty name.
            return string.Empty;
        }
    }

    /// <summary>
    /// Obtiene los formatos XPD disponibles por defecto
    /// </summary>
    static public string[] DescribeLanguages()
    {
        // The result has one entry per element of LanguageCodes, currently four.
        string[] result = new string[LanguageCodes.Length];

        for (int index = 0; index < result.Length; index++)
        {
            // Each entry is the code, a separator from StringTable, then the localized name; for
            // example the first entry is LanguageCodes[0] + separator + LocalizedString186().
            result[index] = LanguageCodes[index] + StringTable.Get(-1733939609) + MapLanguageName(LanguageCodes[index]);
        }

        return result;
    }

    /// <summary>
    /// Retorna el formato de texto segun la información recibida
    /// </summary>
    static public string WriteTemplate(int level, string value)
    {
        // Every occurrence of the placeholder token in the localized text is replaced by value,
        // not just the first.
        string text = LocalizedResources.LocalizedString182();
        text = text.Replace(StringTable.Get(-1733912217), value);

        // Levels of 0 and above write the text to Logger, while -1 and below skip logging. The
        // text is returned in both cases.
        if (level > -1)
        {
            Logger.Write(text);
        }

        return text;
    }

    static public string BuildWhereClause(int first, int second, int third)
    {
        // Each argument equal to -1 is skipped. For example, (5, -1, 7) appends only the first and
        // third fragments, with 5 and 7 formatted in.
        string clause = StringTable.Get(-1733381721);
        if (first != -1)
        {
            clause += string.Format(StringTable.Get(-1733381872), first);
        }
        if (second != -1)
        {
            clause += string.Format(StringTable.Get(-1733823832), second);
        }
        if (third != -1)
        {
            // This third fragment uses the same StringTable key as the third fragment in
            // BuildSelectQuery and the id fragment in BuildLimitClause.
            clause += string.Format(StringTable.Get(-1733876968), third);
        }
        return clause;
    }

    static public string BuildOrderedClause(int first, int second, int third, string filter)
    {
        // The ordering text is appended after all of BuildSelectQuery's optional fragments, so
        // filters always come before it.
        string query = BuildSelectQuery(first, second, third, filter);
        query += StringTable.Get(-1733381817);
        return query;
    }

    static public string BuildSelectQuery(int first, int second, int third, string filter)
    {
        // The base text is formed from three lookups. The first and second numeric fragments below
        // use different keys from BuildWhereClause's fragments, while the third fragment uses the
        // same key.
        string query = string.Format(StringTable.Get(-1733381962), StringTable.Get(-1733908593), StringTable.Get(-1733906728));

        if (first != -1)
        {
            query += string.Format(StringTable.Get(-1734267287), first);
        }
        if (second != -1)
        {
            query += string.Format(StringTable.Get(-1734228451), second);
        }
        if (third != -1)
        {
            query += string.Format(StringTable.Get(-1733876968), third);
        }
        // As in BuildFilter, a null filter does not equal string.Empty, so it reaches
        // SanitizeInput.
        if (filter != string.Empty)
        {
            query += string.Format(StringTable.Get(-1734268839), DataAccess.SanitizeInput(filter));
        }

        return query;
    }

    static public string BuildLimitClause(int id)
    {
        // With an id of -1 only the base clause is returned; any other id, including 0, is
        // appended through the shared fragment.
        string clause = string.Format(StringTable.Get(-1733381618), StringTable.Get(-1733908593));

        if (id != -1)
        {
            clause += string.Format(StringTable.Get(-1733876968), id);
        }
        return clause;
    }
}
