/*
 * Loads, inserts, updates and deletes one kind of record, carried in the RecordData struct, and
 * builds SQL text fragments and a list of column names for related queries. LoadRecord starts from
 * ResetRecord's defaults and overwrites them from the first row a reader returns, so a missing row
 * comes back with -1 ids and empty strings. Writes go one of two ways. InsertRecordInTransaction
 * and UpdateRecordInTransaction trim the fields with TrimFields and format them straight into SQL
 * text. CreateInsertCommand and CreateUpdateCommand instead prepare a parameterised command once,
 * which BindInsertParameters and BindUpdateParameters then fill for each record. SQL texts, column
 * names and parameter names all come from StringTable keys, so each value array and parameter list
 * has to line up with the template it fills, and in most of the clause builders a -1 argument
 * leaves its filter out.
 */
using System.Collections.Generic;

/// <summary>
/// All members are static and work on RecordData values passed in and returned, so instances carry
/// no state; helpers from the base type are called through the name DataAccess.
/// </summary>
public sealed class RecordStore3 : DataAccess {
    /// <summary>
    /// Has nothing to set up, since every other member is static.
    /// </summary>
    public RecordStore3() {
    }
    /// <summary>
    /// Not readonly, so any code can change it at run time and every caller in the process sees the
    /// change; it starts as true.
    /// </summary>
    public static bool Enabled = true;
    /// <summary>
    /// Filled once, when the type is first initialised, by resolving each key through
    /// StringTable.Get. readonly fixes only the array reference; its elements can still be
    /// reassigned. BuildKeyList filters and expands these names.
    /// </summary>
    public static readonly string[] KeyNames = new string[] {
        StringTable.Get(-1734279038), StringTable.Get(-1734278930), StringTable.Get(-1734278921), StringTable.Get(-1734278949), StringTable.Get(-1734279129),
        StringTable.Get(-1734279157), StringTable.Get(-1734279149), StringTable.Get(-1734279041), StringTable.Get(-1734279074), StringTable.Get(-1734278214),
        StringTable.Get(-1734278259), StringTable.Get(-1734278168), StringTable.Get(-1734278154), StringTable.Get(-1734278180), StringTable.Get(-1734278337),
        StringTable.Get(-1734278375), StringTable.Get(-1734278280), StringTable.Get(-1734278336), StringTable.Get(-1734278315), StringTable.Get(-1734278491),
        StringTable.Get(-1734278520), StringTable.Get(-1734278504), StringTable.Get(-1734278406), StringTable.Get(-1734278459), StringTable.Get(-1734278620),
        StringTable.Get(-1734278644), StringTable.Get(-1734278636), StringTable.Get(-1734278542), StringTable.Get(-1734278587), StringTable.Get(-1734246997),
        StringTable.Get(-1734246990), StringTable.Get(-1734247033), StringTable.Get(-1734246929), StringTable.Get(-1734246927), StringTable.Get(-1734246949),
        StringTable.Get(-1734247136), StringTable.Get(-1734247160), StringTable.Get(-1734247151), StringTable.Get(-1734247043), StringTable.Get(-1734247078),
        StringTable.Get(-1734247237), StringTable.Get(-1734247291), StringTable.Get(-1734247198), StringTable.Get(-1734247221), StringTable.Get(-1734247216),
        StringTable.Get(-1734247362), StringTable.Get(-1734247397), StringTable.Get(-1734247302), StringTable.Get(-1734247360), StringTable.Get(-1734246496),
        StringTable.Get(-1734246525), StringTable.Get(-1734246417), StringTable.Get(-1734246410), StringTable.Get(-1734246439), StringTable.Get(-1734246624),
        StringTable.Get(-1734246604), StringTable.Get(-1734246649), StringTable.Get(-1734246549), StringTable.Get(-1734246533), StringTable.Get(-1734246578),
        StringTable.Get(-1734246571), StringTable.Get(-1734246723), StringTable.Get(-1734246784), StringTable.Get(-1734246677), StringTable.Get(-1734246657),
        StringTable.Get(-1734246696), StringTable.Get(-1734246878), StringTable.Get(-1734246898), StringTable.Get(-1734246889), StringTable.Get(-1734246789),
        StringTable.Get(-1734246833), StringTable.Get(-1734248024), StringTable.Get(-1734248012), StringTable.Get(-1734248046), StringTable.Get(-1734247943),
        StringTable.Get(-1734247976), StringTable.Get(-1734248136), StringTable.Get(-1734248165), StringTable.Get(-1734248090), StringTable.Get(-1734248125),
        StringTable.Get(-1734248273), StringTable.Get(-1734248307), StringTable.Get(-1734248210), StringTable.Get(-1734248204), StringTable.Get(-1734248232),
        StringTable.Get(-1734248412), StringTable.Get(-1734248447), StringTable.Get(-1734248350), StringTable.Get(-1734248370), StringTable.Get(-1734247512),
        StringTable.Get(-1734247500), StringTable.Get(-1734247536), StringTable.Get(-1734247431), StringTable.Get(-1734247475), StringTable.Get(-1734247633),
        StringTable.Get(-1734247627), StringTable.Get(-1734247658), StringTable.Get(-1734247565), StringTable.Get(-1734247588), StringTable.Get(-1734247752),
        StringTable.Get(-1734247804), StringTable.Get(-1734247711), StringTable.Get(-1734247732), StringTable.Get(-1734247890), StringTable.Get(-1734247926),
        StringTable.Get(-1734247832), StringTable.Get(-1734247861), StringTable.Get(-1734247855), StringTable.Get(-1734249028), StringTable.Get(-1734249084),
        StringTable.Get(-1734248981), StringTable.Get(-1734248964), StringTable.Get(-1734249019), StringTable.Get(-1734249181), StringTable.Get(-1734249206),
        StringTable.Get(-1734249199), StringTable.Get(-1734249092), StringTable.Get(-1734249125), StringTable.Get(-1734249309), StringTable.Get(-1734249290),
        StringTable.Get(-1734249318), StringTable.Get(-1734249235), StringTable.Get(-1734249269), StringTable.Get(-1734249259), StringTable.Get(-1734249418),
        StringTable.Get(-1734249366), StringTable.Get(-1734249356), StringTable.Get(-1734248533), StringTable.Get(-1734248561), StringTable.Get(-1734248468),
        StringTable.Get(-1734248459), StringTable.Get(-1734248672), StringTable.Get(-1734248679), StringTable.Get(-1734248590), StringTable.Get(-1734248624),
        StringTable.Get(-1734248781), StringTable.Get(-1734248807), StringTable.Get(-1734248710), StringTable.Get(-1734248739), StringTable.Get(-1734248897),
        StringTable.Get(-1734248935), StringTable.Get(-1734248857), StringTable.Get(-1734248870), StringTable.Get(-1734250056), StringTable.Get(-1734250105),
        StringTable.Get(-1734250014), StringTable.Get(-1734250035), StringTable.Get(-1734250195), StringTable.Get(-1734250226), StringTable.Get(-1734250133),
        StringTable.Get(-1734250127), StringTable.Get(-1734250150), StringTable.Get(-1734250310), StringTable.Get(-1734250338), StringTable.Get(-1734250241),
        StringTable.Get(-1734250286), StringTable.Get(-1734250435), StringTable.Get(-1734250472), StringTable.Get(-1734250393), StringTable.Get(-1734250417),
        StringTable.Get(-1734250414), StringTable.Get(-1734249540), StringTable.Get(-1734249573), StringTable.Get(-1734249491), StringTable.Get(-1734249527),
        StringTable.Get(-1734249514), StringTable.Get(-1734249670), StringTable.Get(-1734249702), StringTable.Get(-1734249625), StringTable.Get(-1734249649),
        StringTable.Get(-1734249815), StringTable.Get(-1734249804), StringTable.Get(-1734249826), StringTable.Get(-1734249733), StringTable.Get(-1734249791),
        StringTable.Get(-1734249938), StringTable.Get(-1734249930), StringTable.Get(-1734249953), StringTable.Get(-1734249887), StringTable.Get(-1734249866),
        StringTable.Get(-1734249904), StringTable.Get(-1734251073), StringTable.Get(-1734251135), StringTable.Get(-1734251039), StringTable.Get(-1734251070),
        StringTable.Get(-1734251222), StringTable.Get(-1734251256), StringTable.Get(-1734251157), StringTable.Get(-1734251151), StringTable.Get(-1734251172),
        StringTable.Get(-1734251356), StringTable.Get(-1734251381), StringTable.Get(-1734251373), StringTable.Get(-1734251267), StringTable.Get(-1734251304),
        StringTable.Get(-1734251485), StringTable.Get(-1734251512), StringTable.Get(-1734251503), StringTable.Get(-1734251395), StringTable.Get(-1734251426),
        StringTable.Get(-1734250589), StringTable.Get(-1734250570), StringTable.Get(-1734250608), StringTable.Get(-1734250510), StringTable.Get(-1734250532),
        StringTable.Get(-1734250689), StringTable.Get(-1734250725), StringTable.Get(-1734250654), StringTable.Get(-1734250677), StringTable.Get(-1734250659),
        StringTable.Get(-1734250846), StringTable.Get(-1734250865), StringTable.Get(-1734250776), StringTable.Get(-1734250767), StringTable.Get(-1734250787),
        StringTable.Get(-1734250949), StringTable.Get(-1734250996), StringTable.Get(-1734250903), StringTable.Get(-1734250942), StringTable.Get(-1734252126),
        StringTable.Get(-1734252146), StringTable.Get(-1734252053), StringTable.Get(-1734252047), StringTable.Get(-1734252070), StringTable.Get(-1734252250),
        StringTable.Get(-1734252273), StringTable.Get(-1734252269), StringTable.Get(-1734252167), StringTable.Get(-1734252224), StringTable.Get(-1734252202),
        StringTable.Get(-1734252355), StringTable.Get(-1734252411), StringTable.Get(-1734252312), StringTable.Get(-1734252298), StringTable.Get(-1734252328),
        StringTable.Get(-1734252485), StringTable.Get(-1734252543), StringTable.Get(-1734252440), StringTable.Get(-1734252418), StringTable.Get(-1734252473),
        StringTable.Get(-1734251607), StringTable.Get(-1734251586), StringTable.Get(-1734251643), StringTable.Get(-1734251552), StringTable.Get(-1734251576),
        StringTable.Get(-1734251553), StringTable.Get(-1734251743), StringTable.Get(-1734251762), StringTable.Get(-1734251753), StringTable.Get(-1734251658),
        StringTable.Get(-1734251684), StringTable.Get(-1734251865), StringTable.Get(-1734251851), StringTable.Get(-1734251886), StringTable.Get(-1734251804),
        StringTable.Get(-1734251787), StringTable.Get(-1734251811), StringTable.Get(-1734251994), StringTable.Get(-1734251978), StringTable.Get(-1734252003),
        StringTable.Get(-1734251931), StringTable.Get(-1734251960), StringTable.Get(-1734251945), StringTable.Get(-1734253121), StringTable.Get(-1734253182),
        StringTable.Get(-1734253075), StringTable.Get(-1734253111), StringTable.Get(-1734253104), StringTable.Get(-1734253261), StringTable.Get(-1734253281),
        StringTable.Get(-1734253210), StringTable.Get(-1734253246), StringTable.Get(-1734253397), StringTable.Get(-1734253377), StringTable.Get(-1734253413),
        StringTable.Get(-1734253344), StringTable.Get(-1734253324), StringTable.Get(-1734253351), StringTable.Get(-1734253506), StringTable.Get(-1734253544),
        StringTable.Get(-1734253465), StringTable.Get(-1734253495), StringTable.Get(-1734253484), StringTable.Get(-1734252612), StringTable.Get(-1734252669),
        StringTable.Get(-1734252573), StringTable.Get(-1734252596), StringTable.Get(-1734252588), StringTable.Get(-1734252750), StringTable.Get(-1734252795),
        StringTable.Get(-1734252693), StringTable.Get(-1734252725), StringTable.Get(-1734252716)
    };
    /// <summary>
    /// Because fields is an out parameter, every member must be assigned before the method returns,
    /// which is why each field is set here even where the value is a type default. The -1 on Id is
    /// the marker that InsertRecordInTransaction and BindInsertParameters test before drawing a new
    /// id, and LoadRecord hands these values back unchanged when no row is found.
    /// </summary>
    public static void ResetRecord(out RecordStore3.RecordData fields) {
        // Header and Stamp are nested structs, so their own helpers fill them through out as well.
        DataAccess.ResetFlags(out fields.Header);
        fields.Id = -1;
        fields.TypeId = -1;
        fields.GroupId = -1;
        fields.Code = string.Empty;
        fields.Label = string.Empty;
        fields.Title = string.Empty;
        fields.Rank = -1;
        fields.Tag = string.Empty;
        fields.Note = string.Empty;
        fields.Unit = string.Empty;
        fields.Level = -1;
        // Quantity, Amount and Weight are int? and start as null instead of -1; the write paths
        // pass them through ToDbValue or ToDbValue2 rather than formatting them directly.
        fields.Quantity = default(int?);
        fields.Mode = string.Empty;
        fields.Source = string.Empty;
        fields.Target = string.Empty;
        fields.Detail = string.Empty;
        fields.Flag = string.Empty;
        fields.Amount = default(int?);
        // Version is the one string whose default is not empty; it comes from StringTable, and
        // TrimFields later passes it through SanitizeTruncate with size 1, like Code and Mode.
        fields.Version = StringTable.Get(-1733902992);
        fields.Path = string.Empty;
        fields.Link = string.Empty;
        fields.Weight = default(int?);
        fields.Order = -1;
        // Stamp gets its defaults from ResetCounters; LoadRecord overwrites its five read fields
        // when a row exists.
        DataAccess.ResetCounters(out fields.Stamp);
    }
    /// <summary>
    /// printId and coachNumber reach the query only through DataAccess.BuildRangeClause, together
    /// with the same StringTable key that the insert paths hand to IdSequence. This three-argument
    /// call goes to the base-class builder, not to this class's two-argument BuildRangeClause.
    /// </summary>
    public static RecordStore3.RecordData LoadRecord(int printId, int coachNumber) {
        System.Data.Common.DbConnection connection = ConnectionPool.BorrowConnection();
        System.Data.Common.DbDataReader reader = null;
        RecordStore3.RecordData fields;
        // The reset happens before the try, so fields is fully assigned on every path, including
        // when the reader has no row.
        ResetRecord(out fields);
        try {
            // If ExecuteReader3 throws, reader is still null and the finally passes that null
            // reader with the connection to CloseReader.
            reader = DataAccess.ExecuteReader3(DataAccess.BuildRangeClause(StringTable.Get(-1733823998), printId, coachNumber), connection);
            // Only the first row is read; any further rows matching the clause are ignored.
            if (reader.Read()) {
                fields.Id = DataAccess.GetInt(reader, StringTable.Get(-1733823882));
                fields.TypeId = DataAccess.GetInt(reader, StringTable.Get(-1734017030));
                fields.GroupId = DataAccess.GetInt(reader, StringTable.Get(-1734239941));
                // Text columns go through the indexer and ToString, so a database null becomes an
                // empty string (DBNull.ToString returns empty) rather than null.
                fields.Code = reader[StringTable.Get(-1733833407)].ToString();
                fields.Label = reader[StringTable.Get(-1733833591)].ToString();
                fields.Title = reader[StringTable.Get(-1733849611)].ToString();
                fields.Rank = DataAccess.GetInt(reader, StringTable.Get(-1734252868));
                fields.Tag = reader[StringTable.Get(-1733823746)].ToString();
                fields.Note = reader[StringTable.Get(-1734252925)].ToString();
                fields.Unit = reader[StringTable.Get(-1733869627)].ToString();
                fields.Level = DataAccess.GetInt(reader, StringTable.Get(-1733835949));
                fields.Quantity = DataAccess.GetNullableInt(reader, StringTable.Get(-1733836155));
                fields.Mode = reader[StringTable.Get(-1734275956)].ToString();
                fields.Source = reader[StringTable.Get(-1734252911)].ToString();
                fields.Target = reader[StringTable.Get(-1734252832)].ToString();
                fields.Detail = reader[StringTable.Get(-1734252813)].ToString();
                fields.Flag = reader[StringTable.Get(-1733885849)].ToString();
                fields.Amount = DataAccess.GetNullableInt(reader, StringTable.Get(-1733885836));
                fields.Version = reader[StringTable.Get(-1734065183)].ToString();
                fields.Path = reader[StringTable.Get(-1733912303)].ToString();
                fields.Link = reader[StringTable.Get(-1733886080)].ToString();
                // The stamp values come from the same row: two counters read as long, their text
                // companions and a revision. Header is not read from the row and keeps its reset
                // value.
                fields.Stamp.FirstCount = DataAccess.GetLong(reader, StringTable.Get(-1733971328));
                fields.Stamp.CreatedBy = reader[StringTable.Get(-1734280595)].ToString();
                fields.Stamp.SecondCount = DataAccess.GetLong(reader, StringTable.Get(-1734280579));
                fields.Stamp.SecondText = reader[StringTable.Get(-1734280638)].ToString();
                fields.Stamp.Revision = DataAccess.GetLong(reader, StringTable.Get(-1734280622));
                fields.Weight = DataAccess.GetNullableInt(reader, StringTable.Get(-1734009956));
                fields.Order = DataAccess.GetInt(reader, StringTable.Get(-1734214635));
            }
            // Returning inside the try still runs the finally before the value reaches the caller.
            return fields;
        } finally {
            DataAccess.CloseReader(connection, reader);
        }
    }
    /// <summary>
    /// RecordData is a struct passed by value, so only the returned copy carries the trimmed
    /// strings, and callers must use the result, as both InTransaction methods do. Each size equals
    /// the size of that column's parameter in CreateInsertCommand, for example Title 30, Note 50,
    /// Unit 5, Detail 2000, and Path and Link 200. Integer and nullable fields and Header are left
    /// untouched.
    /// </summary>
    public static RecordStore3.RecordData TrimFields(RecordStore3.RecordData fields) {
        fields.Code = DataAccess.SanitizeTruncate(fields.Code, 1);
        fields.Label = DataAccess.SanitizeTruncate(fields.Label, 1);
        fields.Title = DataAccess.SanitizeTruncate(fields.Title, 30);
        fields.Tag = DataAccess.SanitizeTruncate(fields.Tag, 30);
        fields.Note = DataAccess.SanitizeTruncate(fields.Note, 50);
        fields.Unit = DataAccess.SanitizeTruncate(fields.Unit, 5);
        fields.Mode = DataAccess.SanitizeTruncate(fields.Mode, 1);
        fields.Source = DataAccess.SanitizeTruncate(fields.Source, 20);
        fields.Target = DataAccess.SanitizeTruncate(fields.Target, 20);
        fields.Detail = DataAccess.SanitizeTruncate(fields.Detail, 2000);
        fields.Flag = DataAccess.SanitizeTruncate(fields.Flag, 1);
        fields.Version = DataAccess.SanitizeTruncate(fields.Version, 1);
        fields.Path = DataAccess.SanitizeTruncate(fields.Path, 200);
        fields.Link = DataAccess.SanitizeTruncate(fields.Link, 200);
        // Both Stamp text fields get 15, matching CreatedBy's parameter in CreateInsertCommand and
        // SecondText's in CreateUpdateCommand.
        fields.Stamp.CreatedBy = DataAccess.SanitizeTruncate(fields.Stamp.CreatedBy, 15);
        fields.Stamp.SecondText = DataAccess.SanitizeTruncate(fields.Stamp.SecondText, 15);
        return fields;
    }
    /// <summary>
    /// Passes a null connection and a null transaction, which leaves ExecuteNonQuery5 to decide how
    /// the statement runs; use InsertRecordInTransaction to group the insert with other work.
    /// </summary>
    public static int InsertRecord(RecordStore3.RecordData fields) {
        return InsertRecordInTransaction(fields, (System.Data.Common.DbConnection)null, (System.Data.Common.DbTransaction)null);
    }
    /// <summary>
    /// Returns the new row's id when exactly one row is affected, and -1 otherwise. fields is a
    /// copy, so an id drawn here for Id == -1 is not written back to the caller's struct; the
    /// return value is the only place it appears.
    /// </summary>
    public static int InsertRecordInTransaction(RecordStore3.RecordData fields, System.Data.Common.DbConnection connection, System.Data.Common.DbTransaction transaction) {
        fields = TrimFields(fields);
        if (fields.Id == -1) {
            // The sequence is asked for by the same StringTable key that LoadRecord passes to the
            // range clause.
            fields.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733823998));
        }
        // The template is two StringTable parts joined by a newline; CreateInsertCommand reuses
        // the first part with a different second part.
        string sql = StringTable.Get(-1734252863) + System.Environment.NewLine + StringTable.Get(-1734254333);
        string query;
        // Array positions are the {n} placeholders of the template, so order matters: {0} Id, {1}
        // GetRowLimit, {2} GroupId, {21} Clock.Timestamp, {22} GetSortColumn, {23} Stamp.Revision
        // and {25} Order, 26 values in all. Code, Label, Title, Tag, Mode and Version go in as raw
        // text, while the optional strings are wrapped by QuoteOrNull and the nullable ints by
        // ToDbValue, so any quoting of the raw ones has to come from the template.
        object[] objArray1 = new object[] {
            fields.Id, DataAccess.GetRowLimit(), fields.GroupId, fields.Code, fields.Label, fields.Title, fields.Rank, fields.Tag, DataAccess.QuoteOrNull(fields.Note), DataAccess.QuoteOrNull(fields.Unit), fields.Level, DataAccess.ToDbValue(fields.Quantity), fields.Mode, DataAccess.QuoteOrNull(fields.Source), DataAccess.QuoteOrNull(fields.Target), DataAccess.QuoteOrNull(fields.Detail), DataAccess.QuoteOrNull(fields.Flag), DataAccess.ToDbValue(fields.Amount), fields.Version, DataAccess.QuoteOrNull(fields.Path), 
            DataAccess.QuoteOrNull(fields.Link), Clock.Timestamp(), DataAccess.GetSortColumn(), fields.Stamp.Revision, DataAccess.ToDbValue(fields.Weight), fields.Order
        };
        // string.Format throws FormatException if the template names an index past 25.
        query = string.Format(sql, objArray1);
        // The count must be exactly 1; 0 or any other count returns -1, the same value that marks
        // an unset Id.
        return DataAccess.ExecuteNonQuery5(query, connection, transaction) == 1 ? fields.Id : -1;
    }
    /// <summary>
    /// Builds the parameterised insert for repeated use: create it once per connection, then call
    /// BindInsertParameters and execute it for each record. It adds 26 parameters named by the same
    /// StringTable keys that LoadRecord reads columns with, sized as in TrimFields. The connection
    /// is opened here and stays open for the returned command; closing it is up to the caller.
    /// </summary>
    public static System.Data.Common.DbCommand CreateInsertCommand(System.Data.Common.DbConnection connectionGt) {
        // Same first StringTable part as InsertRecordInTransaction, with a different second part.
        string sql = StringTable.Get(-1734252863) + System.Environment.NewLine + StringTable.Get(-1734254376);
        System.Data.Common.DbCommand command = DataAccess.CreateCommand(sql, connectionGt);
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733823882), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734017030), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734239941), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733833407), System.Data.DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733833591), System.Data.DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733849611), System.Data.DbType.String, 30));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734252868), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733823746), System.Data.DbType.String, 30));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734252925), System.Data.DbType.String, 50));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733869627), System.Data.DbType.String, 5));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733835949), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733836155), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734275956), System.Data.DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734252911), System.Data.DbType.String, 20));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734252832), System.Data.DbType.String, 20));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734252813), System.Data.DbType.String, 2000));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733885849), System.Data.DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733885836), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734065183), System.Data.DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733912303), System.Data.DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886080), System.Data.DbType.String, 200));
        // These two stamp slots use the keys LoadRecord reads FirstCount and CreatedBy from;
        // CreateUpdateCommand puts the SecondCount and SecondText keys in the same positions.
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733971328), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280595), System.Data.DbType.String, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280622), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734009956), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214635), System.Data.DbType.Int32, 15));
        // Open comes before Prepare, because preparing needs an open connection. All Add calls
        // come first so that every parameter's type and size is declared when the command is
        // prepared.
        connectionGt.Open();
        command.Prepare();
        return command;
    }
    /// <summary>
    /// Sets every value on a command from CreateInsertCommand but does not execute it. Values are
    /// bound as given; TrimFields is not applied here. Parameters are looked up by name, so each
    /// key here has to resolve to a name that CreateInsertCommand added.
    /// </summary>
    public static void BindInsertParameters(RecordStore3.RecordData fields, System.Data.Common.DbCommand command) {
        // An Id of -1 draws a fresh id, but only into this method's copy of the struct, so the new
        // id reaches the database through the bound parameter and is not handed back to the
        // caller.
        if (fields.Id == -1) {
            fields.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733823998));
        }
        // Integers, nullable or not, go through ToDbValue2, and strings go through ToDbValue.
        command.Parameters[StringTable.Get(-1734253799)].Value = DataAccess.ToDbValue2(fields.Id);
        command.Parameters[StringTable.Get(-1734290698)].Value = DataAccess.ToDbValue2(DataAccess.GetRowLimit());
        command.Parameters[StringTable.Get(-1734239451)].Value = DataAccess.ToDbValue2(fields.GroupId);
        command.Parameters[StringTable.Get(-1734290748)].Value = DataAccess.ToDbValue(fields.Code);
        command.Parameters[StringTable.Get(-1734215987)].Value = DataAccess.ToDbValue(fields.Label);
        command.Parameters[StringTable.Get(-1734253721)].Value = DataAccess.ToDbValue(fields.Title);
        command.Parameters[StringTable.Get(-1734253749)].Value = DataAccess.ToDbValue2(fields.Rank);
        command.Parameters[StringTable.Get(-1734276660)].Value = DataAccess.ToDbValue(fields.Tag);
        command.Parameters[StringTable.Get(-1734253729)].Value = DataAccess.ToDbValue(fields.Note);
        command.Parameters[StringTable.Get(-1734253918)].Value = DataAccess.ToDbValue(fields.Unit);
        command.Parameters[StringTable.Get(-1734276656)].Value = DataAccess.ToDbValue2(fields.Level);
        command.Parameters[StringTable.Get(-1734290873)].Value = DataAccess.ToDbValue2(fields.Quantity);
        command.Parameters[StringTable.Get(-1734276855)].Value = DataAccess.ToDbValue(fields.Mode);
        command.Parameters[StringTable.Get(-1734253898)].Value = DataAccess.ToDbValue(fields.Source);
        command.Parameters[StringTable.Get(-1734253946)].Value = DataAccess.ToDbValue(fields.Target);
        command.Parameters[StringTable.Get(-1734253930)].Value = DataAccess.ToDbValue(fields.Detail);
        command.Parameters[StringTable.Get(-1734216108)].Value = DataAccess.ToDbValue(fields.Flag);
        command.Parameters[StringTable.Get(-1734217286)].Value = DataAccess.ToDbValue2(fields.Amount);
        command.Parameters[StringTable.Get(-1734292037)].Value = DataAccess.ToDbValue(fields.Version);
        command.Parameters[StringTable.Get(-1734292043)].Value = DataAccess.ToDbValue(fields.Path);
        command.Parameters[StringTable.Get(-1734292072)].Value = DataAccess.ToDbValue(fields.Link);
        // The timestamp is wrapped in long? so that ToDbValue receives a nullable long; it and the
        // sort column value are computed again on every bind call rather than taken from the
        // record.
        command.Parameters[StringTable.Get(-1734291989)].Value = DataAccess.ToDbValue(new long?(Clock.Timestamp()));
        command.Parameters[StringTable.Get(-1734291975)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
        // Revision is the only stamp value taken from the record itself, wrapped the same way.
        command.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue(new long?(fields.Stamp.Revision));
        command.Parameters[StringTable.Get(-1734217040)].Value = DataAccess.ToDbValue2(fields.Weight);
        command.Parameters[StringTable.Get(-1734217065)].Value = DataAccess.ToDbValue2(fields.Order);
    }
    /// <summary>
    /// Same null-connection shortcut as InsertRecord, applied to updates.
    /// </summary>
    public static bool UpdateRecord(RecordStore3.RecordData fields) {
        return UpdateRecordInTransaction(fields, (System.Data.Common.DbConnection)null, (System.Data.Common.DbTransaction)null);
    }
    /// <summary>
    /// Returns true whenever ExecuteNonQuery5 reports 0 or more rows, so an update that matches no
    /// row (count 0) still returns true; only a negative result gives false. Unlike the insert
    /// path, an Id of -1 is sent as is rather than replaced.
    /// </summary>
    public static bool UpdateRecordInTransaction(RecordStore3.RecordData fields, System.Data.Common.DbConnection connection, System.Data.Common.DbTransaction transaction) {
        fields = TrimFields(fields);
        string sql = StringTable.Get(-1734253851);
        string query;
        // 26 values again, in a different order from the insert list: the values to write come
        // first, from {0} Code to {22} Order, and Id, GroupId and GetRowLimit sit last at {23},
        // {24} and {25}. Here the sort column value is wrapped by QuoteOrNull.
        object[] objArray1 = new object[] {
            fields.Code, fields.Label, fields.Title, fields.Rank, fields.Tag, DataAccess.QuoteOrNull(fields.Note), DataAccess.QuoteOrNull(fields.Unit), fields.Level, DataAccess.ToDbValue(fields.Quantity), fields.Mode, DataAccess.QuoteOrNull(fields.Source), DataAccess.QuoteOrNull(fields.Target), DataAccess.QuoteOrNull(fields.Detail), DataAccess.QuoteOrNull(fields.Flag), DataAccess.ToDbValue(fields.Amount), fields.Version, DataAccess.QuoteOrNull(fields.Path), DataAccess.QuoteOrNull(fields.Link), Clock.Timestamp(), DataAccess.QuoteOrNull(DataAccess.GetSortColumn()), 
            fields.Stamp.Revision, DataAccess.ToDbValue(fields.Weight), fields.Order, fields.Id, fields.GroupId, DataAccess.GetRowLimit()
        };
        // As with the insert, a placeholder past index 25 makes string.Format throw
        // FormatException.
        query = string.Format(sql, objArray1);
        return DataAccess.ExecuteNonQuery5(query, connection, transaction) >= 0;
    }
    /// <summary>
    /// Prepared counterpart of UpdateRecordInTransaction, used with BindUpdateParameters. Like
    /// CreateInsertCommand, it opens the given connection itself and returns a prepared command.
    /// The parameter list matches the insert command except for the two stamp slots, which use the
    /// keys that LoadRecord reads SecondCount and SecondText from.
    /// </summary>
    public static System.Data.Common.DbCommand CreateUpdateCommand(System.Data.Common.DbConnection connectionGt) {
        string sql = StringTable.Get(-1734255449);
        System.Data.Common.DbCommand command = DataAccess.CreateCommand(sql, connectionGt);
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733823882), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734017030), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734239941), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733833407), System.Data.DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733833591), System.Data.DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733849611), System.Data.DbType.String, 30));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734252868), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733823746), System.Data.DbType.String, 30));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734252925), System.Data.DbType.String, 50));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733869627), System.Data.DbType.String, 5));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733835949), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733836155), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734275956), System.Data.DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734252911), System.Data.DbType.String, 20));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734252832), System.Data.DbType.String, 20));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734252813), System.Data.DbType.String, 2000));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733885849), System.Data.DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733885836), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734065183), System.Data.DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733912303), System.Data.DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886080), System.Data.DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280579), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280638), System.Data.DbType.String, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280622), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734009956), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214635), System.Data.DbType.Int32, 15));
        // Same open-then-prepare order as CreateInsertCommand, for the same reason.
        connectionGt.Open();
        command.Prepare();
        return command;
    }
    /// <summary>
    /// Unlike BindInsertParameters, this draws no id, so a record with Id -1 is bound with -1. Only
    /// the timestamp and sort column lookups use keys that differ from the insert binding; every
    /// other name is shared with it.
    /// </summary>
    public static void BindUpdateParameters(RecordStore3.RecordData fields, System.Data.Common.DbCommand command) {
        command.Parameters[StringTable.Get(-1734253799)].Value = DataAccess.ToDbValue2(fields.Id);
        command.Parameters[StringTable.Get(-1734290698)].Value = DataAccess.ToDbValue2(DataAccess.GetRowLimit());
        command.Parameters[StringTable.Get(-1734239451)].Value = DataAccess.ToDbValue2(fields.GroupId);
        command.Parameters[StringTable.Get(-1734290748)].Value = DataAccess.ToDbValue(fields.Code);
        command.Parameters[StringTable.Get(-1734215987)].Value = DataAccess.ToDbValue(fields.Label);
        command.Parameters[StringTable.Get(-1734253721)].Value = DataAccess.ToDbValue(fields.Title);
        command.Parameters[StringTable.Get(-1734253749)].Value = DataAccess.ToDbValue2(fields.Rank);
        command.Parameters[StringTable.Get(-1734276660)].Value = DataAccess.ToDbValue(fields.Tag);
        command.Parameters[StringTable.Get(-1734253729)].Value = DataAccess.ToDbValue(fields.Note);
        command.Parameters[StringTable.Get(-1734253918)].Value = DataAccess.ToDbValue(fields.Unit);
        command.Parameters[StringTable.Get(-1734276656)].Value = DataAccess.ToDbValue2(fields.Level);
        command.Parameters[StringTable.Get(-1734290873)].Value = DataAccess.ToDbValue2(fields.Quantity);
        command.Parameters[StringTable.Get(-1734276855)].Value = DataAccess.ToDbValue(fields.Mode);
        command.Parameters[StringTable.Get(-1734253898)].Value = DataAccess.ToDbValue(fields.Source);
        command.Parameters[StringTable.Get(-1734253946)].Value = DataAccess.ToDbValue(fields.Target);
        command.Parameters[StringTable.Get(-1734253930)].Value = DataAccess.ToDbValue(fields.Detail);
        command.Parameters[StringTable.Get(-1734216108)].Value = DataAccess.ToDbValue(fields.Flag);
        command.Parameters[StringTable.Get(-1734217286)].Value = DataAccess.ToDbValue2(fields.Amount);
        command.Parameters[StringTable.Get(-1734292037)].Value = DataAccess.ToDbValue(fields.Version);
        command.Parameters[StringTable.Get(-1734292043)].Value = DataAccess.ToDbValue(fields.Path);
        command.Parameters[StringTable.Get(-1734292072)].Value = DataAccess.ToDbValue(fields.Link);
        // Timestamp and sort column are computed again on each call and bound under the update's
        // own stamp keys.
        command.Parameters[StringTable.Get(-1734291723)].Value = DataAccess.ToDbValue(new long?(Clock.Timestamp()));
        command.Parameters[StringTable.Get(-1734291749)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
        command.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue(new long?(fields.Stamp.Revision));
        command.Parameters[StringTable.Get(-1734217040)].Value = DataAccess.ToDbValue2(fields.Weight);
        command.Parameters[StringTable.Get(-1734217065)].Value = DataAccess.ToDbValue2(fields.Order);
    }
    /// <summary>
    /// Runs one formatted statement for advId in its own transaction, on a borrowed open
    /// connection, and returns whether it committed. A result of -1 rolls back and returns false;
    /// any other count, including 0, commits and returns true.
    /// </summary>
    public static bool RemoveRecord(int advId) {
        bool worked = false;
        System.Data.Common.DbConnection con = ConnectionPool.BorrowOpenConnection();
        System.Data.Common.DbTransaction transaction = null;
        try {
            transaction = con.BeginTransaction();
            string sql = StringTable.Get(-1734254732);
            string query;
            object[] objArray1 = new object[] { advId };
            query = string.Format(sql, objArray1);
            // The early return still runs the finally, where worked is false, so the transaction
            // is rolled back.
            if (DataAccess.ExecuteNonQuery5(query, con, transaction) == -1) {
                return false;
            }
            // worked is set only after the statement has returned, so an exception inside the try
            // leaves it false and the finally rolls back before the exception propagates.
            worked = true;
        } finally {
            // The nested finally returns the connection to the pool even if Commit or Rollback
            // throws.
            try {
                // transaction is null when BeginTransaction itself threw; there is then nothing to
                // commit or roll back, and only the connection is returned.
                if (transaction != null) {
                    if (worked) {
                        transaction.Commit();
                    } else {
                        transaction.Rollback();
                    }
                }
            } finally {
                ConnectionPool.ReturnConnection(con);
            }
        }
        return worked;
    }
    /// <summary>
    /// Builds a query from its arguments and returns the single integer GetIntOrDefault yields for
    /// it, or -1, the default passed in. The text is assembled in a fixed order: the base template
    /// with searchFor and coachNumber, then the order clause, then the optional header filter, then
    /// the optional print filter.
    /// </summary>
    public static int SetStatusFlag(DataAccess.EditMode searchIn, int printId, int advHeaderId, string searchFor, int coachNumber) {
        // Single quotes in searchFor are doubled, so O'Neil becomes O''Neil, the usual escaping
        // for a single-quoted SQL literal. A null searchFor stays null, and string.Format renders
        // it as empty text.
        string sql = string.Format(StringTable.Get(-1734254927), searchFor == null ? null : searchFor.Replace("'", "''"), coachNumber);
        // BuildOrderClause gets an empty string, and its text is appended before the optional
        // filters, which therefore follow it.
        sql += DataAccess.BuildOrderClause(string.Empty);
        // -1 means no header filter.
        if (advHeaderId != -1) {
            sql += string.Format(StringTable.Get(-1734277910), advHeaderId);
        }
        // The printId filter applies only in EditMode.CurrentOnly; in any other mode the query
        // runs without it.
        if (searchIn == DataAccess.EditMode.CurrentOnly) {
            sql += string.Format(StringTable.Get(-1734255096), printId);
        }
        return DataAccess.GetIntOrDefault(sql, -1);
    }
    /// <summary>
    /// Runs a formatted statement through ExecuteNonQuery4 and returns true for any result except
    /// -1, so a statement that touches 0 rows still gives true. searchFor gets the same quote
    /// doubling as in SetStatusFlag.
    /// </summary>
    public static bool HasRecord(int id, string searchFor) {
        string query = string.Format(StringTable.Get(-1734254991), searchFor == null ? null : searchFor.Replace("'", "''"), id);
        return DataAccess.ExecuteNonQuery4(query) != -1;
    }
    /// <summary>
    /// Returns the string the formatted query yields for the two ids, or an empty string, the
    /// fallback handed to GetStringOrDefault. Both ids are always substituted, -1 included.
    /// </summary>
    public static string LookupText(int trainId, int advId) {
        string query = string.Format(StringTable.Get(-1734256231), trainId, advId);
        return DataAccess.GetStringOrDefault(query, string.Empty);
    }
    /// <summary>
    /// Same shape as LookupText, with a different template.
    /// </summary>
    public static string LookupValue(int trainId, int advId) {
        string query = string.Format(StringTable.Get(-1734256368), trainId, advId);
        return DataAccess.GetStringOrDefault(query, string.Empty);
    }
    /// <summary>
    /// Takes the text of LocalizedString74, replaces every occurrence of a StringTable placeholder
    /// with selectionCriteria and returns the result. If selectionCriteria is null, string.Replace
    /// removes the placeholder instead of throwing. The text is written to the log only when
    /// agentDisplayNo is 0 or more; for -1 or lower it is returned without logging.
    /// </summary>
    public static string RenderTemplate(int agentDisplayNo, string selectionCriteria) {
        string res = LocalizedResources.LocalizedString74();
        res = res.Replace(StringTable.Get(-1733912217), selectionCriteria);
        if (agentDisplayNo > -1) {
            Logger.Write(res);
        }
        return res;
    }
    /// <summary>
    /// Expands KeyNames into a list of numbered column names in three passes. It drops names with a
    /// given prefix, collects the distinct parts before a separator, then emits each matching name
    /// once per copy, with the copy number inserted. The copy count is 1 unless the base part ends
    /// with a marker suffix and has a row in ReportDataAccess.DefaultFieldPairs, whose second
    /// column gives the count. Output is ordered by base, then copy number, then KeyNames order.
    /// </summary>
    public static List<string> BuildKeyList() {
        List<string> sqlColumns = new List<string>();
        List<string> originalColumns = new List<string>();
        for (int k = 0; k < KeyNames.Length; k++) {
            // Names starting with this prefix are left out of every later pass.
            if (!KeyNames[k].StartsWith(StringTable.Get(-1733849738))) {
                originalColumns.Add(KeyNames[k]);
            }
        }
        List<string> singleColumns = new List<string>();
        for (int i = 0; i < originalColumns.Count; i++) {
            // The text before the separator is the base. IndexOf keeps only its first occurrence,
            // so bases stay in the order in which KeyNames first mentions them.
            string beforeless = TextFormatter.TextBefore(originalColumns[i], StringTable.Get(-1733904540), false);
            if (singleColumns.IndexOf(beforeless) == -1) {
                singleColumns.Add(beforeless);
            }
        }
        for (int r = 0; r < singleColumns.Count; r++) {
            // Count 1 applies to every base without the marker suffix, and to suffixed bases that
            // have no matching row.
            int count = 1;
            string column = singleColumns[r];
            if (column.EndsWith(StringTable.Get(-1734256405))) {
                // DefaultFieldPairs has two columns: column 0 plus the suffix must equal the base,
                // and column 1 holds the count as text; the first matching row wins.
                for (int j = 0; j < ReportDataAccess.DefaultFieldPairs.GetLength(0); j++) {
                    if (column == ReportDataAccess.DefaultFieldPairs[j, 0] + StringTable.Get(-1734256405)) {
                        // ToInt is given -1 as its fallback.
                        count = TextFormatter.ToInt(ReportDataAccess.DefaultFieldPairs[j, 1], -1);
                        break;
                    }
                }
            }
            // A count of -1 ends the whole method, returning only the names built for earlier
            // bases; every later base is dropped.
            if (count == -1) {
                return sqlColumns;
            }
            // Example: a base with count 3 and two matching names yields six entries: both names
            // with copy 1, then with copy 2, then with copy 3. A count of 0, or below -1, runs no
            // loop and moves on to the next base.
            for (int a = 0; a < count; a++) {
                for (int b = 0; b < originalColumns.Count; b++) {
                    // A name matches when it starts with the base followed by the separator or by
                    // a second marker; because of the ||, a name matching both is still added only
                    // once per copy.
                    if (originalColumns[b].StartsWith(column + StringTable.Get(-1733904540)) || originalColumns[b].StartsWith(column + StringTable.Get(-1734256413))) {
                        string use = column;
                        if (column.EndsWith(StringTable.Get(-1734256405))) {
                            // For suffixed bases, TrimSuffix runs before the number is attached.
                            use = TextFormatter.TrimSuffix(column);
                        }
                        // The copy number is 1-based because a starts at 0. Every base gets it,
                        // even with count 1, followed by the separator and whatever TextAfter
                        // returns from the original name.
                        use = use + (a + 1) + StringTable.Get(-1733904540);
                        sqlColumns.Add(use + TextFormatter.TextAfter(originalColumns[b], StringTable.Get(-1733904540), false));
                    }
                }
            }
        }
        return sqlColumns;
    }
    /// <summary>
    /// Starts from a fixed StringTable text and appends one fragment for each argument that is not
    /// -1; with both at -1, the base text is returned unchanged. For example, (4, -1) appends only
    /// the tableType fragment. This two-argument form is distinct from the three-argument
    /// DataAccess.BuildRangeClause that LoadRecord calls.
    /// </summary>
    public static string BuildRangeClause(int tableType, int marketId) {
        string sql = StringTable.Get(-1734256392);
        if (tableType != -1) {
            sql = sql + string.Format(StringTable.Get(-1734269298), tableType);
        }
        if (marketId != -1) {
            sql = sql + string.Format(StringTable.Get(-1734256625), marketId);
        }
        return sql;
    }
    /// <summary>
    /// Same pattern with a different base text. The tableType fragment is the one BuildRangeClause
    /// uses, a marketId other than -1 adds two fragments both filled with marketId, and a
    /// publicationId other than -1 adds one more.
    /// </summary>
    public static string BuildFilterClause(int tableType, int marketId, int publicationId) {
        string sql = StringTable.Get(-1734256528);
        if (tableType != -1) {
            sql = sql + string.Format(StringTable.Get(-1734269298), tableType);
        }
        if (marketId != -1) {
            sql = sql + string.Format(StringTable.Get(-1734256625), marketId);
            sql = sql + string.Format(StringTable.Get(-1734267287), marketId);
        }
        if (publicationId != -1) {
            sql = sql + string.Format(StringTable.Get(-1734255947), publicationId);
        }
        return sql;
    }
    /// <summary>
    /// marketId is always formatted into the base text, so -1 is substituted literally rather than
    /// skipped; only tableType and order are optional. order is appended unless it equals
    /// string.Empty exactly, so a null order still appends the fragment, with null rendered as
    /// empty text.
    /// </summary>
    public static string BuildNameClause(int tableType, int marketId, string order) {
        string sql = string.Format(StringTable.Get(-1734255880), marketId);
        if (tableType != -1) {
            sql = sql + string.Format(StringTable.Get(-1734269298), tableType);
        }
        if (order != string.Empty) {
            sql = sql + string.Format(StringTable.Get(-1734266920), order);
        }
        return sql;
    }
    /// <summary>
    /// TrainGroupId always goes into the base text; tableType and AdvertisementHeaderId are added
    /// only when they are not -1.
    /// </summary>
    public static string BuildPagedClause(int tableType, int TrainGroupId, int AdvertisementHeaderId) {
        string sql = string.Format(StringTable.Get(-1734257211), TrainGroupId);
        if (tableType != -1) {
            sql = sql + string.Format(StringTable.Get(-1734269298), tableType);
        }
        if (AdvertisementHeaderId != -1) {
            sql = sql + string.Format(StringTable.Get(-1734257418), AdvertisementHeaderId);
        }
        return sql;
    }
    /// <summary>
    /// Takes the text from BuildPagedClause and rewrites it with two replacements before adding the
    /// trainNumber fragment. string.Replace changes every occurrence, including inside the optional
    /// fragments. The trainNumber fragment is appended after both replacements, so it is never
    /// rewritten. The Replace calls run in this order, so text produced by the first can be matched
    /// by the second.
    /// </summary>
    public static string BuildOrderedClause(int tableType, int TrainGroupId, int AdvertisementHeaderId, int trainNumber) {
        string sql = BuildPagedClause(tableType, TrainGroupId, AdvertisementHeaderId);
        sql = sql.Replace(StringTable.Get(-1734257606), StringTable.Get(-1734257658));
        sql = sql.Replace(StringTable.Get(-1734257562), StringTable.Get(-1734257598));
        sql = sql + string.Format(StringTable.Get(-1734256734), trainNumber);
        return sql;
    }
    /// <summary>
    /// Both values are always substituted; -1 is not treated as absent here, nor in BuildJoinClause
    /// or BuildSingleClause.
    /// </summary>
    public static string BuildPairClause(int tableType, int marketId) {
        string sql = string.Format(StringTable.Get(-1734256747), tableType, marketId);
        return sql;
    }
    /// <summary>
    /// The base template is filled with another StringTable text rather than a number. A
    /// publication filter follows only when publicationId is not -1, and the closing text is
    /// appended last in both cases, so the filter always sits before it.
    /// </summary>
    public static string BuildSelectClause(int publicationId) {
        string sql = string.Format(StringTable.Get(-1734257005), StringTable.Get(-1733908593));
        if (publicationId != -1) {
            sql += string.Format(StringTable.Get(-1734258257), publicationId);
        }
        sql += StringTable.Get(-1734258296);
        return sql;
    }
    public static string BuildJoinClause(int tableType, int trainNumber) {
        string sql = string.Format(StringTable.Get(-1734258200), tableType, trainNumber);
        return sql;
    }
    public static string BuildSingleClause(int marketId) {
        string sql = string.Format(StringTable.Get(-1734258485), marketId);
        return sql;
    }
    /// <summary>
    /// Mutable value type: assignments and by-value arguments copy every field, so a change made
    /// inside a method that takes RecordData by value reaches the caller only through a return
    /// value. After ResetRecord, ints hold -1, Quantity, Amount and Weight hold null, and strings
    /// hold empty text, except Version.
    /// </summary>
    public struct RecordData {
        /// <summary>
        /// Set only by ResetRecord; neither LoadRecord nor the write paths here use it.
        /// </summary>
        public DataAccess.ConnectionFlags Header;
        /// <summary>
        /// -1 means not yet assigned: the insert paths draw a new id for it, and LoadRecord leaves
        /// it at -1 when no row is found.
        /// </summary>
        public int Id;
        /// <summary>
        /// Filled by LoadRecord and reset to -1; the write paths in this class do not read it.
        /// </summary>
        public int TypeId;
        public int GroupId;
        public string Code;
        public string Label;
        public string Title;
        public int Rank;
        public string Tag;
        public string Note;
        public string Unit;
        public int Level;
        /// <summary>
        /// Quantity, Amount and Weight are the nullable fields, read with GetNullableInt and
        /// written through ToDbValue or ToDbValue2.
        /// </summary>
        public int? Quantity;
        public string Mode;
        public string Source;
        public string Target;
        public string Detail;
        public string Flag;
        public int? Amount;
        public string Version;
        public string Path;
        public string Link;
        public int? Weight;
        public int Order;
        /// <summary>
        /// Of its fields, only Revision is sent by the insert and update paths; the stamp slots
        /// around it get Clock.Timestamp and GetSortColumn at write time, while LoadRecord reads
        /// all five stamp fields back.
        /// </summary>
        public DataAccess.QueryCounters Stamp;
    }
}
