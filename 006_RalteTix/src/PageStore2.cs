/*
 * Reads and writes page rows through the DataAccess helpers this class inherits, and builds many
 * small text fragments from StringTable templates. LoadPage starts from the defaults set by
 * ResetPage and copies in one row by column name. Writes take one of two routes. In the first,
 * InsertPage, UpdatePageInTransaction and InsertPageHistory run TrimPage and then fill a
 * positional SQL template. In the second, CreateInsertCommand or CreateUpdateCommand prepares a
 * parameterised command that BindInsertParameters or BindUpdateParameters fills by parameter name.
 * ReplaceKeyword and DeletePage chain several statements on one pooled connection and commit only
 * when every step reports success. The Format methods treat -1 and empty strings as "leave this
 * piece out".
 */
using System;
using System.Data;
using System.Data.Common;

/// <summary>
/// All members are static, so DataAccess helpers are reached through the base class name and no
/// instance state is shared between calls.
/// </summary>
public sealed class PageStore2 : DataAccess {
    public static bool IsReady=true;

    public PageStore2() {}

        /// <summary>
        /// A value type, so each method receives its own copy. Changes made inside TrimPage,
        /// InsertPage or BindInsertParameters reach the caller only through a return value. The -1,
        /// null and empty defaults set by ResetPage act as "not set" markers throughout the file.
        /// </summary>
        public struct PageRecord
        {
            /// <summary>
            /// Only ResetPage touches this field in the shown code; LoadPage and the writers leave
            /// it as reset.
            /// </summary>
            public ConnectionFlags Header;
            public int PageId;
            public int SiteId;
            public string Code;
            public string Category;
            public string Kind;
            public string Name;
            public string Subtitle;
            public string Region;
            public string Locale;
            public string Zone;
            public string Group;
            public int? Rank;
            public string Template;
            public string Owner;
            public int? Width;
            /// <summary>
            /// A long here, but the SQL-text writers cast it to double? to reach the double
            /// overload of ToDbValue.
            /// </summary>
            public long? Size;
            public int? Quantity;
            public long? Timestamp;
            public double? Weight;
            public string Version;
            public double? Price;
            public int? Priority;
            public string Keywords;
            public string Author;
            public string Headline;
            public string Description;
            public string Flag;
            public string ModifiedBy;
            public string Comment;
            public string Note;
            /// <summary>
            /// Order through Flags are plain ints whose default is -1. BindInsertParameters and
            /// BindUpdateParameters send them through ToDbValue2, the same overload used for PageId
            /// and Rank.
            /// </summary>
            public int Order;
            public int Level;
            public int Depth;
            public int Score;
            public int Flags;

            /// <summary>
            /// LoadPage fills all five members used here. Only ThirdCount is written back by the
            /// insert and update paths, and CreatedBy and SecondText are also shortened by
            /// TrimPage.
            /// </summary>
            public QueryCounters Details;
        }
        /// <summary>
        /// For an out struct parameter, C# requires every field to be assigned before return. A
        /// field added to PageRecord therefore needs a matching line here or the method stops
        /// compiling. Ints get -1, nullable numbers null, and strings empty, except Category and
        /// ModifiedBy, which share one StringTable entry.
        /// </summary>
        public static void ResetPage(out PageRecord page)
        {
            // Header and Details are themselves structs reset by their own DataAccess helpers, so
            // their defaults are set there and not here.
            DataAccess.ResetFlags(out page.Header);
            page.PageId = -1;
            page.SiteId = -1;
            page.Code = string.Empty;
            // The same key is read again for ModifiedBy below, for ChangeRecord.Target, and in the
            // Template test inside BindUpdateParameters.
            page.Category = StringTable.Get(-1733902992);
            page.Kind = string.Empty;
            page.Name = string.Empty;
            page.Subtitle = string.Empty;
            page.Region = string.Empty;
            page.Locale = string.Empty;
            page.Zone = string.Empty;
            page.Group = string.Empty;
            page.Rank = null;
            page.Template = string.Empty;
            page.Owner = string.Empty;
            page.Width = null;
            page.Size = null;
            page.Quantity = null;
            page.Timestamp = null;
            page.Weight = null;
            page.Version = string.Empty;
            page.Price = null;
            page.Priority = null;
            page.Keywords = string.Empty;
            page.Author = string.Empty;
            page.Headline = string.Empty;
            page.Description = string.Empty;
            page.Flag = string.Empty;
            page.ModifiedBy = StringTable.Get(-1733902992);
            page.Comment = string.Empty;
            page.Note = string.Empty;
            page.Order = -1;
            page.Level = -1;
            page.Depth = -1;
            page.Score = -1;
            page.Flags = -1;
            DataAccess.ResetCounters(out page.Details);
        }
        /// <summary>
        /// The out-parameter rule applies here too, so every ChangeRecord field must be assigned.
        /// UserId takes GetRowLimit, the value the page writers place in their second column.
        /// Action, Module and Target take fixed StringTable entries, and Ordinal and Bucket start
        /// at -1.
        /// </summary>
        public static void ResetChange(out ChangeRecord change)
        {
            DataAccess.ResetFlags(out change.Header);
            change.Revision = -1;
            change.UserId = DataAccess.GetRowLimit();
            change.Action = StringTable.Get(-1733908781);
            change.Module = StringTable.Get(-1733909036);
            change.Target = StringTable.Get(-1733902992);
            change.Reason = string.Empty;
            change.Detail = string.Empty;
            change.Ordinal = -1;
            change.Bucket = -1;
            DataAccess.ResetCounters(out change.Details);
        }
        /// <summary>
        /// Borrows a pooled connection and reads with a paging clause built from the page table
        /// entry and pageId. Only the first row, if any, is copied, and CloseReader then hands back
        /// both reader and connection. When no row comes back, the result is exactly what ResetPage
        /// produced, so callers can test PageId == -1 to detect a missing page.
        /// </summary>
        public static PageRecord LoadPage(int pageId) {
            DbConnection connection=ConnectionPool.BorrowConnection();
            DbDataReader reader=DataAccess.ExecuteReader3(DataAccess.BuildPagingClause(StringTable.Get(-1734072865),pageId),connection);

            // Reset runs before the read so that every field has a value even when Read returns
            // false; the compiler also needs page definitely assigned before the return.
            PageRecord page; ResetPage(out page);

            try {
                // An if and not a while, so extra rows from the query are ignored.
                if (reader.Read()) {
                    // Convert.ToInt32 throws InvalidCastException on DBNull, so PageId and SiteId
                    // columns must hold values for the load to succeed.
                    page.PageId=Convert.ToInt32(reader[StringTable.Get(-1733877263)]);
                    page.SiteId=Convert.ToInt32(reader[StringTable.Get(-1734017030)]);
                    // DBNull.ToString() returns an empty string, so NULL text columns arrive here
                    // as "" and never as null.
                    page.Code=reader[StringTable.Get(-1733833407)].ToString();
                    page.Category=reader[StringTable.Get(-1734154148)].ToString();
                    page.Kind=reader[StringTable.Get(-1734047703)].ToString();
                    page.Name=reader[StringTable.Get(-1733909403)].ToString();
                    page.Subtitle=reader[StringTable.Get(-1733909429)].ToString();
                    page.Region=reader[StringTable.Get(-1733548409)].ToString();
                    page.Locale=reader[StringTable.Get(-1733548310)].ToString();
                    page.Zone=reader[StringTable.Get(-1733548293)].ToString();
                    page.Group=reader[StringTable.Get(-1733548337)].ToString();
                    page.Rank=DataAccess.GetInt(reader,StringTable.Get(-1733857373));
                    page.Template=reader[StringTable.Get(-1733877229)].ToString();
                    page.Owner=reader[StringTable.Get(-1733548336)].ToString();
                    // The nullable readers carry database NULL through as null, matching the int?,
                    // long? and double? fields.
                    page.Width=DataAccess.GetNullableInt(reader,StringTable.Get(-1733548493));
                    page.Size=DataAccess.GetNullableLong(reader,StringTable.Get(-1733548539));
                    page.Quantity=DataAccess.GetNullableInt(reader,StringTable.Get(-1733548437));
                    page.Timestamp=DataAccess.GetNullableLong(reader,StringTable.Get(-1733548429));
                    page.Weight=DataAccess.GetNullableDouble(reader,StringTable.Get(-1733418925));
                    page.Version=reader[StringTable.Get(-1734214486)].ToString();
                    page.Price=DataAccess.GetNullableDouble(reader,StringTable.Get(-1733548476));

                    page.Priority=DataAccess.GetNullableInt(reader,StringTable.Get(-1733548457));
                    page.Keywords=reader[StringTable.Get(-1733908573)].ToString();
                    page.Author=reader[StringTable.Get(-1733886678)].ToString();
                    page.Headline=reader[StringTable.Get(-1733896284)].ToString();
                    page.Description=reader[StringTable.Get(-1733999010)].ToString();
                    page.Flag=reader[StringTable.Get(-1733549640)].ToString();
                    page.ModifiedBy=reader[StringTable.Get(-1734065183)].ToString();
                    page.Comment=reader[StringTable.Get(-1733912303)].ToString();
                    page.Note=reader[StringTable.Get(-1733886080)].ToString();
                    // These fields are read by column name, so their order here has no effect on
                    // the values loaded.
                    page.Score=DataAccess.GetInt(reader,StringTable.Get(-1734319357));
                    page.Order=DataAccess.GetInt(reader,StringTable.Get(-1733418065));
                    page.Depth=DataAccess.GetInt(reader,StringTable.Get(-1733882837));

                    page.Level=DataAccess.GetInt(reader,StringTable.Get(-1733549683));

                    page.Flags=DataAccess.GetInt(reader,StringTable.Get(-1734040300));

                    // FirstCount and CreatedBy are later bound by CreateInsertCommand's parameter
                    // list, and SecondCount and SecondText by CreateUpdateCommand's.
                    page.Details.FirstCount=DataAccess.GetLong(reader,StringTable.Get(-1733971328));
                    page.Details.CreatedBy=reader[StringTable.Get(-1734280595)].ToString();

                    page.Details.SecondCount=DataAccess.GetLong(reader,StringTable.Get(-1734280579));
                    page.Details.SecondText=reader[StringTable.Get(-1734280638)].ToString();

                    page.Details.ThirdCount=DataAccess.GetLong(reader,StringTable.Get(-1734280622));
                }

            } finally {DataAccess.CloseReader(connection,reader);}

            return page;
        }
        /// <summary>
        /// Passes each text field to SanitizeTruncate with its column limit and returns the copy.
        /// The limits agree with the sizes declared in CreateInsertCommand: 70 for Name, 50 for
        /// Subtitle, 5 for Version, 30 for Keywords and Author, 100 for Headline and Description,
        /// 200 for Comment and Note, 15 for the two Details strings and 1 for the rest. Because
        /// PageRecord is a struct, callers must use the returned value.
        /// </summary>
        public static PageRecord TrimPage(PageRecord page) {
            page.Code=DataAccess.SanitizeTruncate(page.Code,1);
            page.Category=DataAccess.SanitizeTruncate(page.Category,1);
            page.Kind=DataAccess.SanitizeTruncate(page.Kind,1);
            page.Name=DataAccess.SanitizeTruncate(page.Name,70 );
            page.Subtitle=DataAccess.SanitizeTruncate(page.Subtitle,50);
            page.Region=DataAccess.SanitizeTruncate(page.Region,1);
            page.Locale=DataAccess.SanitizeTruncate(page.Locale,1);
            page.Zone=DataAccess.SanitizeTruncate(page.Zone,1);
            page.Group=DataAccess.SanitizeTruncate(page.Group,1);
            page.Template=DataAccess.SanitizeTruncate(page.Template,1);
            page.Owner=DataAccess.SanitizeTruncate(page.Owner,1);
            page.Version=DataAccess.SanitizeTruncate(page.Version,5);
            page.Keywords=DataAccess.SanitizeTruncate(page.Keywords,30);
            page.Headline=DataAccess.SanitizeTruncate(page.Headline,100);
            page.Description=DataAccess.SanitizeTruncate(page.Description,100);
            page.Flag=DataAccess.SanitizeTruncate(page.Flag,1);
            page.ModifiedBy=DataAccess.SanitizeTruncate(page.ModifiedBy,1);
            page.Comment=DataAccess.SanitizeTruncate(page.Comment,200);
            page.Note=DataAccess.SanitizeTruncate(page.Note,200);
            // Details strings are trimmed too, even though only ThirdCount reaches the SQL-text
            // writers.
            page.Details.CreatedBy=DataAccess.SanitizeTruncate(page.Details.CreatedBy,15);
            page.Details.SecondText=DataAccess.SanitizeTruncate(page.Details.SecondText,15);
            page.Author=DataAccess.SanitizeTruncate(page.Author,30);

            return page;
        }
        /// <summary>
        /// Passes null for both connection and transaction, leaving ExecuteNonQuery5 to decide how
        /// to run the statement on its own. The result is InsertPage's: the new id, or -1.
        /// </summary>
        public static int SavePage(PageRecord page) {return InsertPage(page,null,null);}
        /// <summary>
        /// Trims, fills in an id when needed, and fills a two-part template with 38 arguments
        /// indexed {0} to {37}. Adding or removing an argument shifts every later index, so the
        /// template must change with it. The method returns the id only when exactly one row was
        /// affected.
        /// </summary>
        public static int InsertPage(PageRecord page,DbConnection connection,DbTransaction transaction) {
            page=TrimPage(page);

            // -1 is ResetPage's marker for a new record. The id comes from IdSequence under the
            // same table entry LoadPage reads from, and is drawn before the insert runs, so a
            // failed insert still uses up one id.
            if (page.PageId==-1) {page.PageId=IdSequence.GetInstance().NextId(StringTable.Get(-1734072865));}

            // The two template halves are joined with Environment.NewLine, so the statement text
            // spans two lines.
            string template=StringTable.Get(-1733549680)+Environment.NewLine+StringTable.Get(-1733549148);
            // Code, Category, Kind, Name, the one-character fields, Template and ModifiedBy go in
            // as they are, while other text passes through QuoteOrNull. Any quoting the raw values
            // need has to come from the template itself. Casting Size and Timestamp to double?
            // rounds longs above 2^53; for example, 9007199254740993 becomes 9007199254740992.
            string sql=string.Format(template,
                page.PageId,DataAccess.GetRowLimit(),page.Code,page.Category,page.Kind,page.Name,DataAccess.QuoteOrNull(page.Subtitle),
                page.Region,page.Locale,page.Zone,page.Group,DataAccess.ToDbValue(page.Rank),page.Template,DataAccess.QuoteOrNull(page.Owner),
                DataAccess.ToDbValue(page.Width),DataAccess.ToDbValue((double?)page.Size),DataAccess.ToDbValue(page.Quantity),DataAccess.ToDbValue((double?)page.Timestamp),
                DataAccess.ToDbValue(page.Weight),DataAccess.QuoteOrNull(page.Version),DataAccess.ToDbValue(page.Price),DataAccess.ToDbValue(page.Priority),
                DataAccess.QuoteOrNull(page.Keywords),DataAccess.QuoteOrNull(page.Author),DataAccess.QuoteOrNull(page.Headline),DataAccess.QuoteOrNull(page.Description),
                DataAccess.QuoteOrNull(page.Flag),page.ModifiedBy,DataAccess.QuoteOrNull(page.Comment),DataAccess.QuoteOrNull(page.Note),
                Clock.GetTimestamp(),DataAccess.GetSortColumn(),
                DataAccess.ToDbValue((double?)page.Details.ThirdCount),DataAccess.ToDbValue(page.Order),DataAccess.ToDbValue(page.Level),DataAccess.ToDbValue(page.Depth),DataAccess.ToDbValue(page.Score),page.Flags
            );

            // 0 or more than one affected row both yield -1, so a caller cannot tell "nothing
            // inserted" from other non-single counts.
            if (DataAccess.ExecuteNonQuery5(sql,connection,transaction)==1) {return page.PageId;} return -1;
        }

        /// <summary>
        /// Builds the parameterised insert: 38 parameters in the same column order as InsertPage's
        /// arguments. Numbers are declared Int32 with size 15, and text with the TrimPage limits.
        /// The parameters are added before Prepare runs, and the method returns a command ready for
        /// repeated use with BindInsertParameters.
        /// </summary>
        public static DbCommand CreateInsertCommand(DbConnection connection) {
            string sql=StringTable.Get(-1733549217)+Environment.NewLine+StringTable.Get(-1733550752);
            DbCommand command=DataAccess.CreateCommand(sql,connection);
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733877263),DbType.Int32,15));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734017030),DbType.Int32,15));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733833407),DbType.String,1));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734154148),DbType.String,1));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734047703),DbType.String,1));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733909403),DbType.String,70));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733909429),DbType.String,50));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733548409),DbType.String,1));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733548310),DbType.String,1));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733548293),DbType.String,1));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733548337),DbType.String,1));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733857373),DbType.Int32,15));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733877229),DbType.String,1));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733548336),DbType.String,1));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733548493),DbType.Int32,15));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733548539),DbType.Int32,15));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733548437),DbType.Int32,15));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733548429),DbType.Int32,15));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733418925),DbType.Int32,15));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214486),DbType.String,5));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733548476),DbType.Int32,15));

                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733548457),DbType.Int32,15));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733908573),DbType.String,30));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886678),DbType.String,30));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733896284),DbType.String,100));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733999010),DbType.String,100));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733549640),DbType.String,1));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734065183),DbType.String,1));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733912303),DbType.String,200));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886080),DbType.String,200));
                // Insert binds FirstCount and CreatedBy here, using the same column keys LoadPage
                // reads for Details. CreateUpdateCommand uses SecondCount and SecondText in the
                // same two slots.
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733971328),DbType.Int32,15));

                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280595),DbType.String,15));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280622),DbType.Int32,15));

                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733418065),DbType.Int32,15));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733549683),DbType.Int32,15));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733882837),DbType.Int32,15));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734319357),DbType.Int32,15));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734040300),DbType.Int32,15));

            // The connection is opened here and left open. Nothing in this method closes it, so
            // the caller owns the open connection together with the prepared command.
            connection.Open();command.Prepare();return command;
        }
        /// <summary>
        /// Sets each parameter's Value by name. Ints go through ToDbValue2, doubles through
        /// ToDbValue3, and text and longs through ToDbValue. TrimPage is not called here, so long
        /// strings reach the parameters untrimmed unless the caller trims first. Executing the
        /// command is left to the caller.
        /// </summary>
        public static void BindInsertParameters(PageRecord page,DbCommand command) {
            // This assignment changes only the local copy, so the id drawn here is bound to the
            // command but the caller's record still holds -1.
            if (page.PageId==-1) {page.PageId=IdSequence.GetInstance().NextId(StringTable.Get(-1734072865));}
            command.Parameters[StringTable.Get(-1733550284)].Value=DataAccess.ToDbValue2(page.PageId);
            // GetRowLimit supplies the second column, the same value InsertPage formats into
            // position {1}.
            command.Parameters[StringTable.Get(-1734290698)].Value=DataAccess.ToDbValue2(DataAccess.GetRowLimit());
            command.Parameters[StringTable.Get(-1734290748)].Value=DataAccess.ToDbValue(page.Code);

            command.Parameters[StringTable.Get(-1734294496)].Value=DataAccess.ToDbValue(page.Category);

            command.Parameters[StringTable.Get(-1733518772)].Value=DataAccess.ToDbValue(page.Kind);

            command.Parameters[StringTable.Get(-1734329780)].Value=DataAccess.ToDbValue(page.Name);

            command.Parameters[StringTable.Get(-1734330398)].Value=DataAccess.ToDbValue(page.Subtitle);

            command.Parameters[StringTable.Get(-1733550311)].Value=DataAccess.ToDbValue(page.Region);

            command.Parameters[StringTable.Get(-1733550227)].Value=DataAccess.ToDbValue(page.Locale);

            command.Parameters[StringTable.Get(-1733550221)].Value=DataAccess.ToDbValue(page.Zone);

            command.Parameters[StringTable.Get(-1733550268)].Value=DataAccess.ToDbValue(page.Group);
            command.Parameters[StringTable.Get(-1733550418)].Value=DataAccess.ToDbValue2(page.Rank);
            command.Parameters[StringTable.Get(-1734216156)].Value=DataAccess.ToDbValue(page.Template);

            command.Parameters[StringTable.Get(-1733550413)].Value=DataAccess.ToDbValue(page.Owner);
            command.Parameters[StringTable.Get(-1733550445)].Value=DataAccess.ToDbValue2(page.Width);
            command.Parameters[StringTable.Get(-1733550342)].Value=DataAccess.ToDbValue(page.Size);
            command.Parameters[StringTable.Get(-1733550391)].Value=DataAccess.ToDbValue2(page.Quantity);
            command.Parameters[StringTable.Get(-1733550378)].Value=DataAccess.ToDbValue(page.Timestamp);
            command.Parameters[StringTable.Get(-1733419036)].Value=DataAccess.ToDbValue3(page.Weight);
            command.Parameters[StringTable.Get(-1734217501)].Value=DataAccess.ToDbValue(page.Version);
            command.Parameters[StringTable.Get(-1733550536)].Value=DataAccess.ToDbValue3(page.Price);
            command.Parameters[StringTable.Get(-1733550584)].Value=DataAccess.ToDbValue2(page.Priority);

            command.Parameters[StringTable.Get(-1734330460)].Value=DataAccess.ToDbValue(page.Keywords);
            command.Parameters[StringTable.Get(-1734329841)].Value=DataAccess.ToDbValue(page.Author);
            command.Parameters[StringTable.Get(-1734293554)].Value=DataAccess.ToDbValue(page.Headline);
            command.Parameters[StringTable.Get(-1733550574)].Value=DataAccess.ToDbValue(page.Description);
            command.Parameters[StringTable.Get(-1733550470)].Value=DataAccess.ToDbValue(page.Flag);
            command.Parameters[StringTable.Get(-1734292037)].Value=DataAccess.ToDbValue(page.ModifiedBy);
            command.Parameters[StringTable.Get(-1734292043)].Value=DataAccess.ToDbValue(page.Comment);
            command.Parameters[StringTable.Get(-1734292072)].Value=DataAccess.ToDbValue(page.Note);

            // The timestamp and sort value are taken at bind time, so each bound row gets its own
            // values even when one prepared command is reused.
            command.Parameters[StringTable.Get(-1734291989)].Value=DataAccess.ToDbValue(Clock.GetTimestamp());
            command.Parameters[StringTable.Get(-1734291975)].Value=DataAccess.ToDbValue(DataAccess.GetSortColumn());

            command.Parameters[StringTable.Get(-1734292018)].Value=DataAccess.ToDbValue(page.Details.ThirdCount);

            command.Parameters[StringTable.Get(-1733419023)].Value=DataAccess.ToDbValue2(page.Order);
            command.Parameters[StringTable.Get(-1733550516)].Value=DataAccess.ToDbValue2(page.Level);
            command.Parameters[StringTable.Get(-1733550512)].Value=DataAccess.ToDbValue2(page.Depth);
            command.Parameters[StringTable.Get(-1734320252)].Value=DataAccess.ToDbValue2(page.Score);
            command.Parameters[StringTable.Get(-1733379212)].Value=DataAccess.ToDbValue2(page.Flags);
        }

        /// <summary>
        /// Passes null connection and transaction, so the history statement and the update both run
        /// on whatever ExecuteNonQuery4 and ExecuteNonQuery5 pick for themselves.
        /// </summary>
        public static bool UpdatePage(PageRecord page) {return UpdatePageInTransaction(page,null,null);}
        /// <summary>
        /// Trims the record and fills a 38-argument update template. Field values take {0} to {35},
        /// and PageId and GetRowLimit come last as {36} and {37}. It then runs a history statement
        /// and finally the update. Any non-negative count counts as success, so an update that
        /// matches no rows still returns true.
        /// </summary>
        public static bool UpdatePageInTransaction(PageRecord page,DbConnection connection,DbTransaction transaction) {
            page=TrimPage(page);

            string template=StringTable.Get(-1733551685);
            string sql=string.Format(template,
                page.Code,page.Category,page.Kind,page.Name,DataAccess.QuoteOrNull(page.Subtitle),
                page.Region,page.Locale,page.Zone,page.Group,DataAccess.ToDbValue(page.Rank),
                page.Template,DataAccess.QuoteOrNull(page.Owner),
                DataAccess.ToDbValue(page.Width),DataAccess.ToDbValue((double?)page.Size),DataAccess.ToDbValue(page.Quantity),DataAccess.ToDbValue((double?)page.Timestamp),DataAccess.ToDbValue(page.Weight),
                DataAccess.QuoteOrNull(page.Version),DataAccess.ToDbValue(page.Price),DataAccess.ToDbValue(page.Priority),
                DataAccess.QuoteOrNull(page.Keywords),DataAccess.QuoteOrNull(page.Author),DataAccess.QuoteOrNull(page.Headline),DataAccess.QuoteOrNull(page.Description),
                DataAccess.QuoteOrNull(page.Flag),page.ModifiedBy,DataAccess.QuoteOrNull(page.Comment),DataAccess.QuoteOrNull(page.Note),
                Clock.GetTimestamp(),DataAccess.QuoteOrNull(DataAccess.GetSortColumn()),
                DataAccess.ToDbValue((double?)page.Details.ThirdCount),
                DataAccess.ToDbValue(page.Order),DataAccess.ToDbValue(page.Level),DataAccess.ToDbValue(page.Depth),DataAccess.ToDbValue(page.Score),page.Flags,
                page.PageId,DataAccess.GetRowLimit()
            );

            // The count query text is built from Flags and then embedded as a quoted value in the
            // history statement, in position {3}.
            string countQuery=RecordStore.BuildCountQuery(page.Flags);

            string historyTemplate=StringTable.Get(-1733551319);
            // The history arguments are Name twice ({0} and {1}), Subtitle, the count query,
            // Template, Flags, three fixed table entries ({6} to {8}) and PageId as {9}.
            string historySql=string.Format(historyTemplate,DataAccess.QuoteOrNull(page.Name),
                DataAccess.QuoteOrNull(page.Name),DataAccess.QuoteOrNull(page.Subtitle),DataAccess.QuoteOrNull(countQuery),DataAccess.QuoteOrNull(page.Template),
                DataAccess.ToDbValue(page.Flags),
                StringTable.Get(-1733908007),StringTable.Get(-1733909036),StringTable.Get(-1733907622),
                page.PageId
            );
            // This runs before the update and without the caller's connection or transaction. Its
            // count is discarded, so the method's result reflects only the update that follows.
            DataAccess.ExecuteNonQuery4(historySql);

            // ExecuteNonQuery5 returning -1 is the only value that gives false here.
            return DataAccess.ExecuteNonQuery5(sql,connection,transaction)>=0;
        }
        /// <summary>
        /// Prepares the update command with the same 38-parameter layout as CreateInsertCommand,
        /// with one difference. The two Details slots bind the SecondCount and SecondText column
        /// keys, where insert binds FirstCount and CreatedBy. As with insert, the connection is
        /// opened and left open for the caller.
        /// </summary>
        public static DbCommand CreateUpdateCommand(DbConnection connection) {
            string sql=StringTable.Get(-1733551422);
            DbCommand command=DataAccess.CreateCommand(sql,connection);
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733877263),DbType.Int32,15));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734017030),DbType.Int32,15));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733833407),DbType.String,1));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734154148),DbType.String,1));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734047703),DbType.String,1));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733909403),DbType.String,70));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733909429),DbType.String,50));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733548409),DbType.String,1));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733548310),DbType.String,1));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733548293),DbType.String,1));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733548337),DbType.String,1));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733857373),DbType.Int32,15));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733877229),DbType.String,1));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733548336),DbType.String,1));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733548493),DbType.Int32,15));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733548539),DbType.Int32,15));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733548437),DbType.Int32,15));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733548429),DbType.Int32,15));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733418925),DbType.Int32,15));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214486),DbType.String,5));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733548476),DbType.Int32,15));

                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733548457),DbType.Int32,15));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733908573),DbType.String,30));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886678),DbType.String,30));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733896284),DbType.String,100));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733999010),DbType.String,100));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733549640),DbType.String,1));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734065183),DbType.String,1));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733912303),DbType.String,200));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886080),DbType.String,200));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280579),DbType.Int32,15));

                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280638),DbType.String,15));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280622),DbType.Int32,15));

                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733418065),DbType.Int32,15));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733549683),DbType.Int32,15));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733882837),DbType.Int32,15));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734319357),DbType.Int32,15));
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734040300),DbType.Int32,15));

            connection.Open();command.Prepare();return command;
        }
        /// <summary>
        /// Mirrors BindInsertParameters but never generates an id, so a record still holding -1 is
        /// bound with PageId -1. The timestamp and sort value go to parameter names other than the
        /// ones insert uses. Binding can also run an extra statement immediately, before the caller
        /// executes the command.
        /// </summary>
        public static void BindUpdateParameters(PageRecord page,DbCommand command) {
            command.Parameters[StringTable.Get(-1733550284)].Value=DataAccess.ToDbValue2(page.PageId);
            command.Parameters[StringTable.Get(-1734290698)].Value=DataAccess.ToDbValue2(DataAccess.GetRowLimit());
            command.Parameters[StringTable.Get(-1734290748)].Value=DataAccess.ToDbValue(page.Code);

            command.Parameters[StringTable.Get(-1734294496)].Value=DataAccess.ToDbValue(page.Category);

            command.Parameters[StringTable.Get(-1733518772)].Value=DataAccess.ToDbValue(page.Kind);

            command.Parameters[StringTable.Get(-1734329780)].Value=DataAccess.ToDbValue(page.Name);

            command.Parameters[StringTable.Get(-1734330398)].Value=DataAccess.ToDbValue(page.Subtitle);

            command.Parameters[StringTable.Get(-1733550311)].Value=DataAccess.ToDbValue(page.Region);

            command.Parameters[StringTable.Get(-1733550227)].Value=DataAccess.ToDbValue(page.Locale);

            command.Parameters[StringTable.Get(-1733550221)].Value=DataAccess.ToDbValue(page.Zone);

            command.Parameters[StringTable.Get(-1733550268)].Value=DataAccess.ToDbValue(page.Group);
            command.Parameters[StringTable.Get(-1733550418)].Value=DataAccess.ToDbValue2(page.Rank);
            command.Parameters[StringTable.Get(-1734216156)].Value=DataAccess.ToDbValue(page.Template);

            command.Parameters[StringTable.Get(-1733550413)].Value=DataAccess.ToDbValue(page.Owner);
            command.Parameters[StringTable.Get(-1733550445)].Value=DataAccess.ToDbValue2(page.Width);
            command.Parameters[StringTable.Get(-1733550342)].Value=DataAccess.ToDbValue(page.Size);
            command.Parameters[StringTable.Get(-1733550391)].Value=DataAccess.ToDbValue2(page.Quantity);
            command.Parameters[StringTable.Get(-1733550378)].Value=DataAccess.ToDbValue(page.Timestamp);
            command.Parameters[StringTable.Get(-1733419036)].Value=DataAccess.ToDbValue3(page.Weight);
            command.Parameters[StringTable.Get(-1734217501)].Value=DataAccess.ToDbValue(page.Version);
            command.Parameters[StringTable.Get(-1733550536)].Value=DataAccess.ToDbValue3(page.Price);
            command.Parameters[StringTable.Get(-1733550584)].Value=DataAccess.ToDbValue2(page.Priority);

            command.Parameters[StringTable.Get(-1734330460)].Value=DataAccess.ToDbValue(page.Keywords);
            command.Parameters[StringTable.Get(-1734329841)].Value=DataAccess.ToDbValue(page.Author);
            command.Parameters[StringTable.Get(-1734293554)].Value=DataAccess.ToDbValue(page.Headline);
            command.Parameters[StringTable.Get(-1733550574)].Value=DataAccess.ToDbValue(page.Description);
            command.Parameters[StringTable.Get(-1733550470)].Value=DataAccess.ToDbValue(page.Flag);
            command.Parameters[StringTable.Get(-1734292037)].Value=DataAccess.ToDbValue(page.ModifiedBy);
            command.Parameters[StringTable.Get(-1734292043)].Value=DataAccess.ToDbValue(page.Comment);
            command.Parameters[StringTable.Get(-1734292072)].Value=DataAccess.ToDbValue(page.Note);

            command.Parameters[StringTable.Get(-1734291723)].Value=DataAccess.ToDbValue(Clock.GetTimestamp());
            command.Parameters[StringTable.Get(-1734291749)].Value=DataAccess.ToDbValue(DataAccess.GetSortColumn());

            command.Parameters[StringTable.Get(-1734292018)].Value=DataAccess.ToDbValue(page.Details.ThirdCount);

            command.Parameters[StringTable.Get(-1733419023)].Value=DataAccess.ToDbValue2(page.Order);
            command.Parameters[StringTable.Get(-1733550516)].Value=DataAccess.ToDbValue2(page.Level);
            command.Parameters[StringTable.Get(-1733550512)].Value=DataAccess.ToDbValue2(page.Depth);
            command.Parameters[StringTable.Get(-1734320252)].Value=DataAccess.ToDbValue2(page.Score);
            command.Parameters[StringTable.Get(-1733379212)].Value=DataAccess.ToDbValue2(page.Flags);

            // When Template equals the entry ResetPage uses for Category and ModifiedBy, a
            // statement keyed by PageId runs at once through ExecuteNonQuery4. It runs outside the
            // command's connection and once for each Bind call, whether or not the update later
            // succeeds.
            if (page.Template==StringTable.Get(-1733902992)) {
                string template=StringTable.Get(-1733553083);
                string sql=string.Format(template,StringTable.Get(-1733908007),StringTable.Get(-1733909036),StringTable.Get(-1733907622),page.PageId);
                DataAccess.ExecuteNonQuery4(sql);
            }
        }

        /// <summary>
        /// Trims the record and writes a history row from a subset of the fields, using 23
        /// arguments indexed {0} to {22} with PageId last. Order, Depth and Level appear here in
        /// that order, unlike the Order, Level, Depth order of the other writers, so the template's
        /// placeholders must follow this list. It runs without a transaction and succeeds on any
        /// non-negative count.
        /// </summary>
        public static bool InsertPageHistory(PageRecord page) {
            page=TrimPage(page);

            string template = StringTable.Get(-1733552191);
            string sql=string.Format(template,
                page.Kind,page.Name,DataAccess.QuoteOrNull(page.Subtitle),
                page.Region,page.Locale,page.Zone,page.Group,DataAccess.ToDbValue(page.Width),
                DataAccess.ToDbValue((double?)page.Size),DataAccess.ToDbValue(page.Quantity),DataAccess.ToDbValue((double?)page.Timestamp),
                DataAccess.QuoteOrNull(page.Keywords),DataAccess.QuoteOrNull(page.Headline),DataAccess.QuoteOrNull(page.Description),DataAccess.QuoteOrNull(page.Flag),
                Clock.GetTimestamp(),DataAccess.GetSortColumn(),DataAccess.ToDbValue(page.Score),
                DataAccess.ToDbValue(page.Order),DataAccess.ToDbValue(page.Depth),DataAccess.ToDbValue(page.Level),page.Flags,
                page.PageId
            );

            return DataAccess.ExecuteNonQuery4(sql)>=0;
        }

        /// <summary>
        /// Sanitises the keyword once and uses it in two statements on one pooled connection inside
        /// one transaction. An early return false leaves done unset, so the finally block rolls
        /// back, and an exception does the same before it propagates. Only when both statements
        /// report a count other than -1 is the work committed. Zero affected rows still counts as
        /// success.
        /// </summary>
        public static bool ReplaceKeyword(int pageId,string keyword) {
            bool done=false;

            DbConnection connection=ConnectionPool.BorrowOpenConnection();
            DbTransaction transaction=null;

            try {
                // If BeginTransaction throws, transaction stays null, so the finally block skips
                // Commit and Rollback and only returns the connection.
                transaction=connection.BeginTransaction();

                string keywordValue=DataAccess.SanitizeInput(keyword);

                string sql=string.Format(StringTable.Get(-1733552557),keywordValue,pageId);
                if (DataAccess.ExecuteNonQuery5(sql,connection,transaction)==-1) {return false;}

                sql=string.Format(StringTable.Get(-1733496548),keywordValue,pageId);
                if (DataAccess.ExecuteNonQuery5(sql,connection,transaction)==-1) {return false;}

                done=true;
            } finally {
                // The nested finally returns the connection to the pool even when Commit or
                // Rollback throws.
                try {
                    if (transaction!=null) {
                        if (done) {transaction.Commit();} else {transaction.Rollback();}
                    }
                } finally {
                    ConnectionPool.ReturnConnection(connection);
                }
            }

            return done;
        }
        /// <summary>
        /// Runs on the caller's connection and transaction, so committing or rolling back is the
        /// caller's job. The arguments are linkedId, the timestamp, the sort value and pageId, as
        /// {0} to {3}.
        /// </summary>
        public static bool AddPageLink(int pageId,int linkedId,DbConnection connection,DbTransaction transaction) {
            string template=StringTable.Get(-1733553687);
            string sql=string.Format(template,linkedId,Clock.GetTimestamp(),DataAccess.GetSortColumn(),pageId);
            return DataAccess.ExecuteNonQuery5(sql,connection,transaction)>=0;
        }
        /// <summary>
        /// Runs a fixed chain of statements keyed by pageId inside one transaction. Any step
        /// returning -1 ends the method with false, and the finally block then rolls back every
        /// earlier step. The transaction is committed only after the last statement succeeds, and
        /// the pooled connection is returned in all cases.
        /// </summary>
        public static bool DeletePage(int pageId) {
            bool done=false;

            DbConnection connection=ConnectionPool.BorrowOpenConnection();
            DbTransaction transaction=null;

            string sql;

            try {
                transaction=connection.BeginTransaction();

                string firstTemplate=StringTable.Get(-1733553794);
                sql=string.Format(firstTemplate,StringTable.Get(-1733908007),StringTable.Get(-1733909036),StringTable.Get(-1733907622),pageId);
                if (DataAccess.ExecuteNonQuery5(sql,connection,transaction)==-1) {return false;}

                string secondTemplate=StringTable.Get(-1733554032);
                sql=string.Format(secondTemplate,StringTable.Get(-1733908007),StringTable.Get(-1733909036),StringTable.Get(-1733907622),pageId);
                if (DataAccess.ExecuteNonQuery5(sql,connection,transaction)==-1) {return false;}

                // LoadPage borrows its own connection, so this read is not part of the open
                // transaction. What it sees of the two statements just run depends on the
                // database's isolation. Kind chooses which third statement follows.
                PageStore2.PageRecord page=LoadPage(pageId);
                // When Kind matches neither entry, sql keeps the previous statement's text, so the
                // following execution runs that same statement again.
                if (page.Kind==StringTable.Get(-1733908007)) {
                    sql=string.Format(StringTable.Get(-1733554122),StringTable.Get(-1733909036),pageId);
                }
                else if (page.Kind==StringTable.Get(-1733909036)) {
                    sql=string.Format(StringTable.Get(-1733554084),StringTable.Get(-1733909036),pageId);
                }
                if (DataAccess.ExecuteNonQuery5(sql,connection,transaction)==-1) {return false;}

                sql=string.Format(StringTable.Get(-1733553179),pageId);
                if (DataAccess.ExecuteNonQuery5(sql,connection,transaction)==-1) {return false;}
                sql=string.Format(StringTable.Get(-1733553363),pageId);
                if (DataAccess.ExecuteNonQuery5(sql,connection,transaction)==-1) {return false;}

                // Both of these statements receive the action entry that ResetChange uses as its
                // default Action.
                sql=string.Format(StringTable.Get(-1733553304),StringTable.Get(-1733908781),pageId);
                if (DataAccess.ExecuteNonQuery5(sql,connection,transaction)==-1) {return false;}
                sql=string.Format(StringTable.Get(-1733553483),StringTable.Get(-1733908781),pageId);
                if (DataAccess.ExecuteNonQuery5(sql,connection,transaction)==-1) {return false;}

                sql=string.Format(StringTable.Get(-1733553622),pageId);
                if (DataAccess.ExecuteNonQuery5(sql,connection,transaction)==-1) {return false;}

                done=true;
            } finally {
                try {
                    if (transaction!=null) {
                        if (done) {transaction.Commit();} else {transaction.Rollback();}
                    }
                } finally {
                    ConnectionPool.ReturnConnection(connection);
                }
            }

            return done;
        }

        /// <summary>
        /// Builds a lookup from column and the sanitised name, adds one of two suffixes depending
        /// on whether extra is empty, and then appends the order clause. In Edit mode it also
        /// appends a clause with pageId. GetIntOrDefault returns -1 when nothing is found. The
        /// pieces are concatenated in this fixed order, so the templates must fit together in that
        /// sequence.
        /// </summary>
        public static int FindPageId(DataAccess.EditMode mode,int pageId,string column,string name,string extra) {
            string sql=string.Format(StringTable.Get(-1733553646),column,DataAccess.SanitizeInput(name));
            if (extra==string.Empty) {sql+=StringTable.Get(-1733554787);}
            else {sql+=string.Format(StringTable.Get(-1733554905),DataAccess.SanitizeInput(extra));}

            sql+=DataAccess.BuildOrderClause(string.Empty);

            if (mode==DataAccess.EditMode.Edit) {sql+=string.Format(StringTable.Get(-1733554921),pageId);}

            return DataAccess.GetIntOrDefault(sql,-1);
        }
        /// <summary>
        /// Despite its name, this runs the query and returns the text result from GetString, not
        /// the SQL itself.
        /// </summary>
        public static string BuildPageQuery(int pageId) {
            string sql=string.Format(StringTable.Get(-1733554874),pageId);
            return DataAccess.GetString(sql);
        }
        /// <summary>
        /// Like BuildPageQuery, this runs its query and returns the string result.
        /// </summary>
        public static string BuildPageExistsQuery(int pageId) {
            string sql=string.Format(StringTable.Get(-1733554952),pageId);
            return DataAccess.GetString(sql);
        }
        public static int CountPages() {
            string sql=string.Format(StringTable.Get(-1733555110),StringTable.Get(-1734142291));
            return DataAccess.GetInt(sql);
        }
        /// <summary>
        /// Runs a lookup keyed by the module entry, bucket and ordinal, followed by the order
        /// clause, and returns -1 when nothing is found. AddChangeRecord uses the result to decide
        /// whether to insert.
        /// </summary>
        public static int FindMaxSort(int bucket,int ordinal) {
            string sql=string.Format(StringTable.Get(-1733554239),StringTable.Get(-1733909036),bucket,ordinal);
            sql+=DataAccess.BuildOrderClause(string.Empty);
            return DataAccess.GetIntOrDefault(sql,-1);
        }
        /// <summary>
        /// Any non-negative count is success, so a pageId that matches no row still returns true.
        /// </summary>
        public static bool SetPageSortOrder(int pageId,int sortOrder) {
            string sql=string.Format(StringTable.Get(-1733554519),StringTable.Get(-1733909036),pageId,sortOrder);
            return DataAccess.ExecuteNonQuery4(sql)>=0;
        }

        /// <summary>
        /// A value type like PageRecord, and ResetChange must assign all of its fields because of
        /// the out-parameter rule.
        /// </summary>
        public struct ChangeRecord
        {
            public ConnectionFlags Header;
            public int Revision;
            public int UserId;
            public string Action;
            public string Module;
            public string Target;
            public string Reason;
            public string Detail;

            public QueryCounters Details;

            public int Ordinal;
            public int Bucket;
        }

        /// <summary>
        /// Calls FindMaxSort(Bucket, Ordinal) first, and any positive result is returned with no
        /// insert. For example, 12 comes back as 12, while 0 or -1 goes on to insert. The insert
        /// draws an id from its own sequence entry and returns it only when exactly one row was
        /// written; otherwise it returns -1 and the drawn id is used up.
        /// </summary>
        public static int AddChangeRecord(PageStore2.ChangeRecord change) {
            int result=FindMaxSort(change.Bucket,change.Ordinal);if (result>0) {return result;}

            result=-1;
            int changeId=IdSequence.GetInstance().NextId(StringTable.Get(-1733554478));
            string template=StringTable.Get(-1733554652)+Environment.NewLine+StringTable.Get(-1733555727);
            // Action and Target are sanitised and inserted as they are, while Reason and Detail
            // are also quoted. The fourth value is the fixed module entry, the second comes from
            // GetRowLimit, and {9} is the literal 0.
            string sql=string.Format(template,
                changeId,DataAccess.GetRowLimit(),DataAccess.SanitizeInput(change.Action),StringTable.Get(-1733909036),DataAccess.QuoteOrNull(DataAccess.SanitizeInput(change.Reason)),DataAccess.QuoteOrNull(DataAccess.SanitizeInput(change.Detail)),DataAccess.SanitizeInput(change.Target),
                Clock.GetTimestamp(),DataAccess.GetSortColumn(),
                0,change.Bucket,change.Ordinal
            );

            if (DataAccess.ExecuteNonQuery4(sql)==1) {result=changeId;} return result;
        }

        /// <summary>
        /// Takes a localised resource text, replaces every occurrence of two tokens, and logs the
        /// result only when logLevel is 0 or more; -1 skips logging. The replacements run in
        /// sequence, so if first contains the second token, that copy is replaced too. A null
        /// argument removes its token, because string.Replace treats a null newValue that way.
        /// </summary>
        public static string RenderTemplate(int logLevel,string first,string second) {
            string text=LocalizedResources.StringResource132();
                text=text.Replace(StringTable.Get(-1733912217),first);
                text=text.Replace(StringTable.Get(-1733847253),second);
                if (logLevel>-1) {Logger.Write(text);}
            return text;
        }
        /// <summary>
        /// Same as RenderTemplate with a third token, replaced last, so text inserted for first or
        /// second is also searched for that token.
        /// </summary>
        public static string RenderTemplateWithExtra(int logLevel,string first,string second,string third) {
            string text=LocalizedResources.StringResource133();
                text=text.Replace(StringTable.Get(-1733912217),first);
                text=text.Replace(StringTable.Get(-1733847253),second);
                text=text.Replace(StringTable.Get(-1733824621),third);
                if (logLevel>-1) {Logger.Write(text);}
            return text;
        }

        /// <summary>
        /// Starts from a base entry and adds the code fragment by length. One character uses the
        /// whole-code format, two or three use formats that take each character separately, and any
        /// other length adds nothing; a null code throws on Length. Level and then rank are
        /// appended when not -1. For example, code "AB" with level -1 and rank 4 gives base, then
        /// the two-character fragment, then the rank fragment.
        /// </summary>
        public static string FormatCodeSuffix(int rank,string code,int level) {
            string text=StringTable.Get(-1733555951);

            if (code.Length==1) {text+=string.Format(StringTable.Get(-1733555298),code);}
            else if (code.Length==2) {text+=string.Format(StringTable.Get(-1733555253),code[0],code[1]);}
            else if (code.Length==3) {text+=string.Format(StringTable.Get(-1733555406),code[0],code[1],code[2]);}

            if (level!=-1) {text+=string.Format(StringTable.Get(-1733360056),level);} if (rank!=-1) {text+=string.Format(StringTable.Get(-1733555332),rank);}

            return text;
        }
        /// <summary>
        /// Builds the same fragments as FormatCodeSuffix from a different base entry. The
        /// parameters come in code, level, rank order, so callers must match this order and not
        /// FormatCodeSuffix's rank-first order.
        /// </summary>
        public static string FormatPathSegment(string code,int level,int rank) {
            string text=StringTable.Get(-1733555364);

            if (code.Length==1) {text+=string.Format(StringTable.Get(-1733555298),code);}
            else if (code.Length==2) {text+=string.Format(StringTable.Get(-1733555253),code[0],code[1]);}
            else if (code.Length==3) {text+=string.Format(StringTable.Get(-1733555406),code[0],code[1],code[2]);}

            if (level!=-1) {text+=string.Format(StringTable.Get(-1733360056),level);}
            if (rank!=-1) {text+=string.Format(StringTable.Get(-1733555332),rank);}

            return text;
        }
        /// <summary>
        /// Tests for an empty code and not its length, so a code of any length goes whole into the
        /// single-value format.
        /// </summary>
        public static string FormatNameFilter(string code,int rank) {
            string text=StringTable.Get(-1733555602);

            if (code!=string.Empty) {text+=string.Format(StringTable.Get(-1733555298),code);}

            if (rank!=-1) {text+=string.Format(StringTable.Get(-1733555332),rank);}

            return text;
        }

        /// <summary>
        /// A kind equal to one entry is swapped for another before use, and only a non-empty result
        /// adds a fragment. The closing entry is always appended, so even an empty kind yields base
        /// plus close.
        /// </summary>
        public static string FormatNameClause(string kind) {
            string text=StringTable.Get(-1733556830);

            if (kind==StringTable.Get(-1734036754)) {kind=StringTable.Get(-1733908007);}
            if (kind!=string.Empty) {text+=string.Format(StringTable.Get(-1733555298),kind);}

            text+=StringTable.Get(-1733556957);

            return text;
        }
        /// <summary>
        /// Code and level are each optional, but the closing entry is always added last.
        /// </summary>
        public static string FormatNameOrder(string code,int level) {
            string text=StringTable.Get(-1733556968);

            if (code!=string.Empty) {text+=string.Format(StringTable.Get(-1733555298),code);}

            if (level!=-1) {text+=string.Format(StringTable.Get(-1733360056),level);}

            text+=StringTable.Get(-1733557037);

            return text;
        }

        public static string FormatIdClause(int id) {
            string text=string.Format(StringTable.Get(-1733557142),StringTable.Get(-1733908007),id);
            return text;
        }

        /// <summary>
        /// Uses the same code fragments as FormatCodeSuffix, but the number goes through its own
        /// format entry, not the rank or level one.
        /// </summary>
        public static string FormatShortName(string code,int value) {
            string text=StringTable.Get(-1733556370);

            if (code.Length==1) {text+=string.Format(StringTable.Get(-1733555298),code);}
            else if (code.Length==2) {text+=string.Format(StringTable.Get(-1733555253),code[0],code[1]);}
            else if (code.Length==3) {text+=string.Format(StringTable.Get(-1733555406),code[0],code[1],code[2]);}

            if (value!=-1) {text+=string.Format(StringTable.Get(-1733876190),value);}
            return text;
        }

        /// <summary>
        /// The base is filled with the module entry. The rank fragment is added only for values
        /// other than -1, so -1 returns the base alone.
        /// </summary>
        public static string FormatRankFilter(int rank) {
            string text=string.Format(StringTable.Get(-1733556541),StringTable.Get(-1733909036)); if (rank!=-1) {text+=string.Format(StringTable.Get(-1733557765),rank);}
            return text;
        }
        /// <summary>
        /// Shares its status fragment with FormatStatusOrder. The two differ only in base entry and
        /// in the closing entry that the Order variant adds.
        /// </summary>
        public static string FormatStatusFilter(int status) {
            string text=string.Format(StringTable.Get(-1733557982),StringTable.Get(-1733908007)); if (status!=-1) {text+=string.Format(StringTable.Get(-1733558059),status);}
            return text;
        }
        public static string FormatStatusOrder(int status) {
            string text=string.Format(StringTable.Get(-1733558243),StringTable.Get(-1733908007)); if (status!=-1) {text+=string.Format(StringTable.Get(-1733558059),status);}

            text+=StringTable.Get(-1733557530);

            return text;
        }

        /// <summary>
        /// The closing entry added here is also used by FormatStatusOrder, FormatPairName and
        /// FormatRangeLabel.
        /// </summary>
        public static string FormatQuotedName(string name) {
            string text=string.Format(StringTable.Get(-1733526104),name);
            text+=StringTable.Get(-1733557530);

            return text;
        }

        public static string FormatPairName(string name) {
            string text=string.Format(StringTable.Get(-1733525593),StringTable.Get(-1733909036),name);
            text+=StringTable.Get(-1733557530);

            return text;
        }

        /// <summary>
        /// This label family takes codes of one or two characters only, with format entries of its
        /// own, so a three-character code adds nothing here, unlike in FormatCodeSuffix.
        /// </summary>
        public static string FormatLabelSuffix(string code,int value) {
                string text=StringTable.Get(-1733525999);

                if (code.Length==1) {text+=string.Format(StringTable.Get(-1734225329),code);}
                else if (code.Length==2) {text+=string.Format(StringTable.Get(-1734226504),code[0],code[1]);}

                if (value!=-1) {text+=string.Format(StringTable.Get(-1734228451),value);}

                return text;
        }
        public static string FormatLabelWithSuffix(string code,int first,int second) {
            string text=StringTable.Get(-1733527203);

            if (code.Length==1) {text+=string.Format(StringTable.Get(-1734225329),code);}
            else if (code.Length==2) {text+=string.Format(StringTable.Get(-1734226504),code[0],code[1]);}

            if (first!=-1) {text+=string.Format(StringTable.Get(-1734228451),first);}

            if (second!=-1) {text+=string.Format(StringTable.Get(-1733876968),second);}

            return text;
        }

        /// <summary>
        /// Four optional numbers, each with its own fragment and each left out at -1, added in
        /// argument order and followed by the shared closing entry.
        /// </summary>
        public static string FormatRangeLabel(string code,int first,int second,int third,int fourth) {
            string text=StringTable.Get(-1733528245);

            if (code.Length==1) {text+=string.Format(StringTable.Get(-1734225329),code);}
            else if (code.Length==2) {text+=string.Format(StringTable.Get(-1734226504),code[0],code[1]);}

            if (first!=-1) {text+=string.Format(StringTable.Get(-1734228451),first);}

            if (second!=-1) {text+=string.Format(StringTable.Get(-1733876968),second);}

            if (third!=-1) {text+=string.Format(StringTable.Get(-1734336305),third);}

            if (fourth!=-1) {text+=string.Format(StringTable.Get(-1734336452),fourth);}

            text+=StringTable.Get(-1733557530);

            return text;
        }


        public static string FormatTitleLabel(string code,int first,int second) {
                string text=StringTable.Get(-1733527553);

                if (code.Length==1) {text+=string.Format(StringTable.Get(-1734225329),code);}
                else if (code.Length==2) {text+=string.Format(StringTable.Get(-1734226504),code[0],code[1]);}

                if (first!=-1) {text+=string.Format(StringTable.Get(-1734228451),first);}
                if (second!=-1) {text+=string.Format(StringTable.Get(-1733876968),second);}

                return text;
        }

        /// <summary>
        /// Same pieces as FormatTitleLabel from another base entry, with a closing entry of its
        /// own.
        /// </summary>
        public static string FormatTitleSuffix(string code,int first,int second) {
                string text=StringTable.Get(-1733527865);

                if (code.Length==1) {text+=string.Format(StringTable.Get(-1734225329),code);}
                else if (code.Length==2) {text+=string.Format(StringTable.Get(-1734226504),code[0],code[1]);}

                if (first!=-1) {text+=string.Format(StringTable.Get(-1734228451),first);}
                if (second!=-1) {text+=string.Format(StringTable.Get(-1733876968),second);}

                text+=StringTable.Get(-1733529319);

                return text;
        }

        /// <summary>
        /// The first number goes through a different fragment than in FormatTitleLabel, while the
        /// second uses the same one.
        /// </summary>
        public static string FormatCaptionLabel(string code,int first,int second) {
                string text=StringTable.Get(-1733529364);

                if (code.Length==1) {text+=string.Format(StringTable.Get(-1734225329),code);}
                else if (code.Length==2) {text+=string.Format(StringTable.Get(-1734226504),code[0],code[1]);}

                if (first!=-1) {text+=string.Format(StringTable.Get(-1733350530),first);}
                if (second!=-1) {text+=string.Format(StringTable.Get(-1733876968),second);}

                return text;
        }

        /// <summary>
        /// The two text arguments are left out only when they equal string.Empty, so null passes
        /// the test and goes to string.Format, where it formats as empty text. The number reuses
        /// the second-number fragment.
        /// </summary>
        public static string FormatNamedLabel(string code,string first,string second,int value) {
                string text=StringTable.Get(-1733529364);

                if (code.Length==1) {text+=string.Format(StringTable.Get(-1734225329),code);}
                else if (code.Length==2) {text+=string.Format(StringTable.Get(-1734226504),code[0],code[1]);}

                if (first!=string.Empty) {text+=string.Format(StringTable.Get(-1733529573),first);}
                if (second!=string.Empty) {text+=string.Format(StringTable.Get(-1733529487),second);}

                if (value!=-1) {text+=string.Format(StringTable.Get(-1733876968),value);}

                return text;
        }
        /// <summary>
        /// The separator entry is always appended between the two optional numbers, so it appears
        /// even when both are -1.
        /// </summary>
        public static string FormatCaptionSuffix(string code,int first,int second) {
                string text=StringTable.Get(-1733528659);

                if (code.Length==1) {text+=string.Format(StringTable.Get(-1734225329),code);}
                else if (code.Length==2) {text+=string.Format(StringTable.Get(-1734226504),code[0],code[1]);}

                if (first!=-1) {text+=string.Format(StringTable.Get(-1733350530),first);}
                text+=StringTable.Get(-1733880702);
                if (second!=-1) {text+=string.Format(StringTable.Get(-1734332719),second);}

                return text;
        }

        /// <summary>
        /// The string counterpart of FormatCaptionSuffix: empty text arguments are skipped, while
        /// the separator is always added before the optional value.
        /// </summary>
        public static string FormatNamedSuffix(string code,string first,string second,int value) {
                string text=StringTable.Get(-1733528659);

                if (code.Length==1) {text+=string.Format(StringTable.Get(-1734225329),code);}
                else if (code.Length==2) {text+=string.Format(StringTable.Get(-1734226504),code[0],code[1]);}

                if (first!=string.Empty) {text+=string.Format(StringTable.Get(-1733529573),first);}
                if (second!=string.Empty) {text+=string.Format(StringTable.Get(-1733529487),second);}


                text+=StringTable.Get(-1733880702);

                if (value!=-1) {text+=string.Format(StringTable.Get(-1734332719),value);}

                return text;
        }
        /// <summary>
        /// Returns the same fixed entry whatever arguments it is given.
        /// </summary>
        public static string FormatEmptyLabel(string code,int first,int second) {
                string text=StringTable.Get(-1733528811);

                return text;
        }

    /// <summary>
    /// Holds four DataTable slots and two flags chosen at construction. Only firstTable is assigned
    /// by the shown members.
    /// </summary>
    public sealed class TableCache {
        public TableCache(bool enabled,bool refresh) {
            cacheEnabled=enabled;
            autoRefresh=refresh;
        }

            /// <summary>
            /// The constructor always overwrites cacheEnabled after its initializer runs, so the
            /// initializer's true is never what an instance ends up with.
            /// </summary>
            bool cacheEnabled=true; bool autoRefresh;

            /// <summary>
            /// Stays null until Load runs, so GetTable returns null on a new instance.
            /// </summary>
            DataTable firstTable;
            DataTable secondTable;
            DataTable thirdTable;
            DataTable fourthTable;

            FileLogger logger;

            // The sync dialog loads a group's table and reads it right after. The statements that
            // filled the tables survive nowhere, so Load runs no SQL: a group's table is empty.
            public void Load(int groupCode) {
                // Each call swaps in a new table, so a table taken earlier from GetTable is no
                // longer the one GetTable returns.
                firstTable=new DataTable();
            }
            /// <summary>
            /// Returns the live field and not a copy, so changes the caller makes to the table are
            /// seen by later GetTable calls until the next Load.
            /// </summary>
            public DataTable GetTable() {return firstTable;}
    }
}
