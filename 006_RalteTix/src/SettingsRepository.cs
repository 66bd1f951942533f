/*
 * Prints a console banner, checks and configures web access, and reads and writes one settings
 * record type in the database. BannerWriter prints a version string taken from WmiQueryHelper.
 * NetworkHelper probes two public sites for reachability, opens addresses in the default browser,
 * and builds WebClient instances whose proxy comes from AppConfig; building a client also changes
 * the process-wide WebRequest.DefaultWebProxy. SettingsRepository moves a Record through a fixed
 * path: InitializeRecord sets sentinels, LoadRecord overlays one row, and TrimFields caps string
 * lengths before the formatted-SQL Save and Update run. The prepared-command path has two steps:
 * Create*Command opens the caller's connection and prepares it, then Bind*Parameters refills
 * values for each row before the caller executes it.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Net;


sealed class BannerWriter
{
    public BannerWriter( )
    {
    }
    /// <summary>
    /// Returns whatever WmiQueryHelper.GetWmiClassValue yields for the two string-table keys.
    /// Changing either key number changes what is queried, and the lookup runs again on every call.
    /// </summary>
    public static string GetBannerText( )
    {
        return ( WmiQueryHelper.GetWmiClassValue( StringTable.nmb( -1733388179 ), StringTable.nmb( -1733445956 ) ) );
    }
    /// <summary>
    /// Writes a blank line, the name line and the version line in that order. It returns true
    /// unconditionally, so callers cannot learn from the result whether the version lookup produced
    /// anything.
    /// </summary>
    public static bool WriteBanner( )
    {
        Console.WriteLine( );
        Console.WriteLine( "PressTracker, made by Fabrikam Labs® " );
        Console.WriteLine( "Version: " + GetBannerText( ) );
        return ( true );
    }
}


public static class NetworkHelper
{
    /// <summary>
    /// Tries the hosts in list order and stops at the first one that downloads without throwing.
    /// For example, if the first host times out and the second answers, the result is true and
    /// error is empty. If both fail, the result is false and error holds only the second host's
    /// message. The given proxy is applied to the single WebClient that is shared by both attempts.
    /// </summary>
    public static bool TryConnect( out string error, IWebProxy proxy )
    {
        // An out parameter must be assigned on every path. This also covers the return-false path,
        // where error otherwise keeps the last exception message.
        error = string.Empty;
        WebClient client = new WebClient( );
        client.Proxy = proxy;

        string[] hosts;
        string[] candidates =
        {
            "www.google.com",
            "www.microsoft.com"
        };
        hosts = candidates;

        foreach ( string host in hosts )
        {
            try
            {
                // Only success matters here: the page body is discarded, and plain http is used
                // for both hosts.
                client.DownloadString( "http://" + host );

                // Clears a message left by an earlier failed host, so a true result always comes
                // with an empty error.
                error = string.Empty;

                return true;
            }
            catch ( Exception ex )
            {
                // Each failure overwrites the previous message, so only the most recent exception
                // text survives the loop.
                error = ex.Message;
                continue;
            }
        }

        return false;
    }
    public static bool OpenInBrowser( string url )
    {
        try
        {
            url = url.Trim( );
            if ( url != string.Empty )
            {
                if ( !( url.StartsWith( "http://" ) ) && !( url.StartsWith( "https://" ) ) )
                {
                    url = "http://" + url;
                }
                Process.Start( url );
                return ( true );
            }
        }
        catch ( Exception ex )
        {
            Logger.nky( url, ex.Message );
        }
        return ( false );
    }
    /// <summary>
    /// The proxy choice depends only on AppConfig.Settings.sew.sto.sru. When it is set, a WebProxy
    /// is built from srv and srw, with credentials decrypted from srx and sry. When it is not set,
    /// the client keeps its default proxy and only the global default is reset.
    /// </summary>
    public static WebClient CreateWebClient( AppConfig.ViewOptions options )
    {
        WebClient client = new WebClient( );

        if ( AppConfig.Settings.sew.sto.sru )
        {
            WebProxy proxy = new WebProxy( AppConfig.Settings.sew.sto.srv, AppConfig.Settings.sew.sto.srw );
            // The user name and password are stored encrypted in the settings, and both are
            // decrypted again on every call through CryptoHelper.DecryptWithDefaults.
            proxy.Credentials = new NetworkCredential( CryptoHelper.DecryptWithDefaults( AppConfig.Settings.sew.sto.srx ), CryptoHelper.DecryptWithDefaults( AppConfig.Settings.sew.sto.sry ) );

            client.Proxy = proxy;
            // Setting WebRequest.DefaultWebProxy affects every later request in the process that
            // relies on the default, not just the client returned here.
            WebRequest.DefaultWebProxy = proxy;
        }
        else
        {
            // Restores the system proxy as the global default, so turning the setting off and
            // calling again undoes an earlier configured proxy.
            WebRequest.DefaultWebProxy = WebRequest.GetSystemWebProxy( );
        }

        return ( client );
    }
}


/// <summary>
/// All members are static and carry no per-instance state; the class is used through its type name,
/// and its constructor does nothing.
/// </summary>
public sealed class SettingsRepository : DataAccess
{
    public SettingsRepository( )
    {
    }

    public static bool IsActive = true;
    /// <summary>
    /// The order of these keys sets the order of the entries ListTemplates returns. A key added
    /// here without a matching case in GetTemplateByKey appears with empty text.
    /// </summary>
    public static readonly string[ ] TemplateKeys = { "KURSIST", "ELEV", "MEDLEM", "AMATOR", "PROFESSIONEL" };

    /// <summary>
    /// Gives every field of the struct a defined "unset" value, which the out parameter requires
    /// before return. Integers become -1, strings become empty, and amounts become null. Save and
    /// BindInsertParameters treat Id == -1 as "draw a new id". LoadRecord relies on this state to
    /// signal "no row found".
    /// </summary>
    public static void InitializeRecord( out SettingsRepository.Record rec )
    {
        DataAccess.ResetFlags( out rec.Audit );
        rec.Id = -1;
        rec.ParentId = -1;
        rec.Category = string.Empty;
        rec.Kind = string.Empty;
        rec.Label = string.Empty;
        rec.Address = string.Empty;
        rec.City = string.Empty;
        rec.Region = string.Empty;
        rec.Phone = string.Empty;
        rec.Email = string.Empty;
        rec.Code = string.Empty;
        rec.Grade = string.Empty;
        rec.Amount = null;
        rec.Total = null;
        rec.Balance = null;
        rec.Credit = null;
        // Unlike the other strings, Status gets a default from the string table rather than empty
        // text. TrimFields later cuts it to one character.
        rec.Status = StringTable.nmb( -1733902992 );
        rec.Notes = string.Empty;
        rec.Remarks = string.Empty;
        rec.Rank = -1;
        rec.Level = -1;
        rec.Score = -1;
        rec.Weight = -1;
        rec.Priority = -1;
        rec.Sequence = -1;
        DataAccess.ResetCounters( out rec.Details );
    }

    /// <summary>
    /// Borrows a pooled connection and queries by id, reading the first row only; any further rows
    /// are ignored. When no row matches, the record returns with Id still -1, so callers can test
    /// for that. The finally block releases the reader and connection even when a column read
    /// throws.
    /// </summary>
    public static SettingsRepository.Record LoadRecord( int id )
    {
        DbConnection dbcon = ConnectionPool.BorrowConnection( );
        DbDataReader dr = null;

        SettingsRepository.Record rec;
        SettingsRepository.InitializeRecord( out rec );

        try
        {
            // Uses the same table key that SaveWithTransaction passes to IdSequence.NextId, so
            // reads and id allocation address the same key.
            dr = DataAccess.ExecuteReader3( DataAccess.BuildPagingClause( StringTable.nmb( -1734073151 ), id ), dbcon );

            if ( dr.Read( ) )
            {
                // Integer columns go through DataAccess.GetInt. String columns use ToString on the
                // raw value, and a database null yields an empty string through DBNull.ToString.
                rec.Id = DataAccess.GetInt( dr, StringTable.nmb( -1734034510 ) );
                rec.ParentId = DataAccess.GetInt( dr, StringTable.nmb( -1734017030 ) );
                rec.Category = dr[ StringTable.nmb( -1733833407 ) ].ToString( );
                rec.Kind = dr[ StringTable.nmb( -1733529884 ) ].ToString( );
                rec.Label = dr[ StringTable.nmb( -1734034440 ) ].ToString( );
                rec.Address = dr[ StringTable.nmb( -1734034628 ) ].ToString( );
                rec.City = dr[ StringTable.nmb( -1734036199 ) ].ToString( );
                rec.Region = dr[ StringTable.nmb( -1734036134 ) ].ToString( );
                rec.Phone = dr[ StringTable.nmb( -1733825715 ) ].ToString( );
                rec.Email = dr[ StringTable.nmb( -1734161577 ) ].ToString( );
                rec.Code = dr[ StringTable.nmb( -1733529910 ) ].ToString( );
                rec.Grade = dr[ StringTable.nmb( -1733529896 ) ].ToString( );

                // GetNullableLong keeps a missing value as null rather than zero, which preserves
                // the difference for the save paths.
                rec.Amount = DataAccess.GetNullableLong( dr, StringTable.nmb( -1734022996 ) );
                rec.Total = DataAccess.GetNullableLong( dr, StringTable.nmb( -1734161875 ) );
                rec.Balance = DataAccess.GetNullableLong( dr, StringTable.nmb( -1734022929 ) );
                rec.Credit = DataAccess.GetNullableLong( dr, StringTable.nmb( -1733827084 ) );

                rec.Status = dr[ StringTable.nmb( -1734065183 ) ].ToString( );
                rec.Notes = dr[ StringTable.nmb( -1733912303 ) ].ToString( );
                rec.Remarks = dr[ StringTable.nmb( -1733886080 ) ].ToString( );

                // Fills all five Details fields from columns. Of these, the save paths in this
                // class write back only gtn, while TrimFields also caps gtk and gtm.
                rec.Details.gtj = DataAccess.GetLong( dr, StringTable.nmb( -1733971328 ) );
                rec.Details.gtk = dr[ StringTable.nmb( -1734280595 ) ].ToString( );
                rec.Details.gtl = DataAccess.GetLong( dr, StringTable.nmb( -1734280579 ) );
                rec.Details.gtm = dr[ StringTable.nmb( -1734280638 ) ].ToString( );
                rec.Details.gtn = DataAccess.GetLong( dr, StringTable.nmb( -1734280622 ) );

                rec.Rank = DataAccess.GetInt( dr, StringTable.nmb( -1733530071 ) );
                rec.Level = DataAccess.GetInt( dr, StringTable.nmb( -1733530061 ) );
                rec.Score = DataAccess.GetInt( dr, StringTable.nmb( -1733530086 ) );
                rec.Weight = DataAccess.GetInt( dr, StringTable.nmb( -1733530016 ) );
                rec.Priority = DataAccess.GetInt( dr, StringTable.nmb( -1733530036 ) );
                rec.Sequence = DataAccess.GetInt( dr, StringTable.nmb( -1734213754 ) );
            }
            return ( rec );
        }
        finally
        {
            // If ExecuteReader3 throws, dr is still null at this point, and CloseReader is called
            // with a null reader.
            DataAccess.CloseReader( dbcon, dr );
        }
    }

    /// <summary>
    /// Record is a struct passed by value, so the trimmed copy reaches callers only through the
    /// return value; both save paths reassign rec for that reason. The limits (1, 30, 200 and 15)
    /// equal the sizes given to the matching parameters in CreateInsertCommand.
    /// </summary>
    public static SettingsRepository.Record TrimFields( SettingsRepository.Record rec )
    {
        rec.Category = DataAccess.SanitizeTruncate( rec.Category, 1 );
        rec.Kind = DataAccess.SanitizeTruncate( rec.Kind, 1 );
        rec.Label = DataAccess.SanitizeTruncate( rec.Label, 30 );
        rec.Address = DataAccess.SanitizeTruncate( rec.Address, 30 );
        rec.City = DataAccess.SanitizeTruncate( rec.City, 30 );
        rec.Region = DataAccess.SanitizeTruncate( rec.Region, 30 );
        rec.Phone = DataAccess.SanitizeTruncate( rec.Phone, 30 );
        rec.Email = DataAccess.SanitizeTruncate( rec.Email, 30 );
        rec.Code = DataAccess.SanitizeTruncate( rec.Code, 1 );
        rec.Grade = DataAccess.SanitizeTruncate( rec.Grade, 1 );
        rec.Status = DataAccess.SanitizeTruncate( rec.Status, 1 );
        rec.Notes = DataAccess.SanitizeTruncate( rec.Notes, 200 );
        rec.Remarks = DataAccess.SanitizeTruncate( rec.Remarks, 200 );
        rec.Details.gtk = DataAccess.SanitizeTruncate( rec.Details.gtk, 15 );
        rec.Details.gtm = DataAccess.SanitizeTruncate( rec.Details.gtm, 15 );
        return ( rec );
    }

    /// <summary>
    /// Passes no connection or transaction and returns SaveWithTransaction's result: the record id
    /// on a one-row insert, otherwise -1.
    /// </summary>
    public static int Save( SettingsRepository.Record rec )
    {
        return ( SettingsRepository.SaveWithTransaction( rec, null, null ) );
    }

    /// <summary>
    /// Trims the fields, draws an id if needed, and formats 28 values positionally into SQL text.
    /// Because rec is a copy, a newly drawn id reaches the caller only through the return value.
    /// The result is the id when exactly one row is affected and -1 otherwise.
    /// </summary>
    public static int SaveWithTransaction( SettingsRepository.Record rec, DbConnection dbcon, DbTransaction trans )
    {
        rec = SettingsRepository.TrimFields( rec );

        if ( rec.Id == -1 )
            rec.Id = IdSequence.GetInstance( ).NextId( StringTable.nmb( -1734073151 ) );

        // The statement is two string-table entries joined by a line break. CreateInsertCommand
        // reuses the first entry with a different second entry.
        string format = StringTable.nmb( -1733530032 ) + Environment.NewLine + StringTable.nmb( -1733531446 );

        // Positions {0} to {27} follow this array order. Adding or moving a value means
        // renumbering the placeholders in the format text. Category, Label and Status skip
        // QuoteOrNull, so they enter the SQL exactly as TrimFields left them. The casts choose
        // ToDbValue overloads: an Amount of 1500 becomes the double 1500.0. An int of -1 becomes a
        // non-null int? of -1, so ToDbValue alone decides how the sentinel is stored.
        object[ ] values =
        {
            rec.Id,
            DataAccess.GetRowLimit( ),
            rec.Category,
            DataAccess.QuoteOrNull( rec.Kind ),
            rec.Label,
            DataAccess.QuoteOrNull( rec.Address ),
            DataAccess.QuoteOrNull( rec.City ),
            DataAccess.QuoteOrNull( rec.Region ),
            DataAccess.QuoteOrNull( rec.Phone ),
            DataAccess.QuoteOrNull( rec.Email ),
            DataAccess.QuoteOrNull( rec.Code ),
            DataAccess.QuoteOrNull( rec.Grade ),
            DataAccess.ToDbValue( ( double? ) rec.Amount ),
            DataAccess.ToDbValue( ( double? ) rec.Total ),
            DataAccess.ToDbValue( ( double? ) rec.Balance ),
            DataAccess.ToDbValue( ( double? ) rec.Credit ),
            rec.Status,
            DataAccess.QuoteOrNull( rec.Notes ),
            DataAccess.QuoteOrNull( rec.Remarks ),
            Clock.gxc( ),
            DataAccess.GetSortColumn( ),
            DataAccess.ToDbValue( ( double? ) rec.Details.gtn ),
            DataAccess.ToDbValue( ( int? ) rec.Rank ),
            DataAccess.ToDbValue( ( int? ) rec.Level ),
            DataAccess.ToDbValue( ( int? ) rec.Score ),
            DataAccess.ToDbValue( ( int? ) rec.Weight ),
            DataAccess.ToDbValue( ( int? ) rec.Priority ),
            DataAccess.ToDbValue( ( int? ) rec.Sequence )
        };

        // String.Format throws FormatException if the format text references a placeholder beyond
        // index 27.
        string sql = String.Format( format, values );

        if ( DataAccess.ExecuteNonQuery5( sql, dbcon, trans ) == 1 )
            return ( rec.Id );

        return ( -1 );
    }

    /// <summary>
    /// Declares 28 typed, sized parameters and prepares the command for repeated use. The caller
    /// creates it once, calls BindInsertParameters for each row, and then executes it. The
    /// connection must be closed on entry because this method opens it; the caller owns both the
    /// connection and the command afterwards.
    /// </summary>
    public static DbCommand CreateInsertCommand( DbConnection dbcon )
    {
        string sql = StringTable.nmb( -1733530032 ) + Environment.NewLine + StringTable.nmb( -1733530751 );
        DbCommand cmd = DataAccess.CreateCommand( sql, dbcon );

        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1734034510 ), DbType.Int32, 15 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1734017030 ), DbType.Int32, 15 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1733833407 ), DbType.String, 1 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1733529884 ), DbType.String, 1 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1734034440 ), DbType.String, 30 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1734034628 ), DbType.String, 30 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1734036199 ), DbType.String, 30 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1734036134 ), DbType.String, 30 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1733825715 ), DbType.String, 30 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1734161577 ), DbType.String, 30 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1733529910 ), DbType.String, 1 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1733529896 ), DbType.String, 1 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1734022996 ), DbType.Int32, 15 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1734161875 ), DbType.Int32, 15 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1734022929 ), DbType.Int32, 15 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1733827084 ), DbType.Int32, 15 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1734065183 ), DbType.String, 1 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1733912303 ), DbType.String, 200 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1733886080 ), DbType.String, 200 ) );
        // Here the Details parameters use the keys LoadRecord reads for gtj and gtk, whereas
        // CreateUpdateCommand uses those for gtl and gtm.
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1733971328 ), DbType.Int32, 15 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1734280595 ), DbType.String, 15 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1734280622 ), DbType.Int32, 15 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1733530071 ), DbType.Int32, 15 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1733530061 ), DbType.Int32, 15 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1733530086 ), DbType.Int32, 15 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1733530016 ), DbType.Int32, 15 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1733530036 ), DbType.Int32, 15 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1734213754 ), DbType.Int32, 15 ) );

        // The connection is opened before Prepare, which needs a live connection.
        dbcon.Open( );
        cmd.Prepare( );
        return ( cmd );
    }

    /// <summary>
    /// Fills the prepared parameters by name: integers go through ToDbValue2, and strings and longs
    /// go through ToDbValue. A new id drawn here is stored only in the parameter; the caller's
    /// record keeps -1 because rec is a copy.
    /// </summary>
    public static void BindInsertParameters( SettingsRepository.Record rec, DbCommand cmd )
    {
        if ( rec.Id == -1 )
            rec.Id = IdSequence.GetInstance( ).NextId( StringTable.nmb( -1734073151 ) );

        cmd.Parameters[ StringTable.nmb( -1733531078 ) ].Value = DataAccess.ToDbValue2( ( int? ) rec.Id );
        cmd.Parameters[ StringTable.nmb( -1734290698 ) ].Value = DataAccess.ToDbValue2( ( int? ) DataAccess.GetRowLimit( ) );
        cmd.Parameters[ StringTable.nmb( -1734290748 ) ].Value = DataAccess.ToDbValue( rec.Category );
        cmd.Parameters[ StringTable.nmb( -1733531127 ) ].Value = DataAccess.ToDbValue( rec.Kind );
        cmd.Parameters[ StringTable.nmb( -1733531108 ) ].Value = DataAccess.ToDbValue( rec.Label );
        cmd.Parameters[ StringTable.nmb( -1733531039 ) ].Value = DataAccess.ToDbValue( rec.Address );
        cmd.Parameters[ StringTable.nmb( -1733531070 ) ].Value = DataAccess.ToDbValue( rec.City );
        cmd.Parameters[ StringTable.nmb( -1733531055 ) ].Value = DataAccess.ToDbValue( rec.Region );
        cmd.Parameters[ StringTable.nmb( -1734217442 ) ].Value = DataAccess.ToDbValue( rec.Phone );
        cmd.Parameters[ StringTable.nmb( -1733532231 ) ].Value = DataAccess.ToDbValue( rec.Email );
        cmd.Parameters[ StringTable.nmb( -1733532285 ) ].Value = DataAccess.ToDbValue( rec.Code );
        cmd.Parameters[ StringTable.nmb( -1733532266 ) ].Value = DataAccess.ToDbValue( rec.Grade );
        cmd.Parameters[ StringTable.nmb( -1733532188 ) ].Value = DataAccess.ToDbValue( rec.Amount );
        cmd.Parameters[ StringTable.nmb( -1733532214 ) ].Value = DataAccess.ToDbValue( rec.Total );
        cmd.Parameters[ StringTable.nmb( -1733532196 ) ].Value = DataAccess.ToDbValue( rec.Balance );
        cmd.Parameters[ StringTable.nmb( -1734217529 ) ].Value = DataAccess.ToDbValue( rec.Credit );
        cmd.Parameters[ StringTable.nmb( -1734292037 ) ].Value = DataAccess.ToDbValue( rec.Status );
        cmd.Parameters[ StringTable.nmb( -1734292043 ) ].Value = DataAccess.ToDbValue( rec.Notes );
        cmd.Parameters[ StringTable.nmb( -1734292072 ) ].Value = DataAccess.ToDbValue( rec.Remarks );
        // The timestamp from Clock.gxc is taken at bind time, so each row bound gets its own
        // value.
        cmd.Parameters[ StringTable.nmb( -1734291989 ) ].Value = DataAccess.ToDbValue( ( long? ) Clock.gxc( ) );
        cmd.Parameters[ StringTable.nmb( -1734291975 ) ].Value = DataAccess.ToDbValue( DataAccess.GetSortColumn( ) );
        cmd.Parameters[ StringTable.nmb( -1734292018 ) ].Value = DataAccess.ToDbValue( ( long? ) rec.Details.gtn );
        cmd.Parameters[ StringTable.nmb( -1733532381 ) ].Value = DataAccess.ToDbValue2( ( int? ) rec.Rank );
        cmd.Parameters[ StringTable.nmb( -1733532406 ) ].Value = DataAccess.ToDbValue2( ( int? ) rec.Level );
        cmd.Parameters[ StringTable.nmb( -1733532398 ) ].Value = DataAccess.ToDbValue2( ( int? ) rec.Score );
        cmd.Parameters[ StringTable.nmb( -1733532295 ) ].Value = DataAccess.ToDbValue2( ( int? ) rec.Weight );
        cmd.Parameters[ StringTable.nmb( -1733532326 ) ].Value = DataAccess.ToDbValue2( ( int? ) rec.Priority );
        cmd.Parameters[ StringTable.nmb( -1734217125 ) ].Value = DataAccess.ToDbValue2( ( int? ) rec.Sequence );
    }

    /// <summary>
    /// Passes no connection or transaction and returns UpdateWithTransaction's result.
    /// </summary>
    public static bool Update( SettingsRepository.Record rec )
    {
        return ( SettingsRepository.UpdateWithTransaction( rec, null, null ) );
    }

    /// <summary>
    /// Formats 28 values: the 26 field values come first, and Id and GetRowLimit sit at {26} and
    /// {27]. No id is drawn, so a record with Id -1 is formatted as -1. Any non-negative affected
    /// count counts as success, so an update that matches no rows still returns true.
    /// </summary>
    public static bool UpdateWithTransaction( SettingsRepository.Record rec, DbConnection dbcon, DbTransaction trans )
    {
        rec = SettingsRepository.TrimFields( rec );

        string format = StringTable.nmb( -1733532497 );

        object[ ] values =
        {
            rec.Category,
            DataAccess.QuoteOrNull( rec.Kind ),
            rec.Label,
            DataAccess.QuoteOrNull( rec.Address ),
            DataAccess.QuoteOrNull( rec.City ),
            DataAccess.QuoteOrNull( rec.Region ),
            DataAccess.QuoteOrNull( rec.Phone ),
            DataAccess.QuoteOrNull( rec.Email ),
            DataAccess.QuoteOrNull( rec.Code ),
            DataAccess.QuoteOrNull( rec.Grade ),
            DataAccess.ToDbValue( ( double? ) rec.Amount ),
            DataAccess.ToDbValue( ( double? ) rec.Total ),
            DataAccess.ToDbValue( ( double? ) rec.Balance ),
            DataAccess.ToDbValue( ( double? ) rec.Credit ),
            rec.Status,
            DataAccess.QuoteOrNull( rec.Notes ),
            DataAccess.QuoteOrNull( rec.Remarks ),
            Clock.gxc( ),
            DataAccess.QuoteOrNull( DataAccess.GetSortColumn( ) ),
            DataAccess.ToDbValue( ( double? ) rec.Details.gtn ),
            DataAccess.ToDbValue( ( int? ) rec.Rank ),
            DataAccess.ToDbValue( ( int? ) rec.Level ),
            DataAccess.ToDbValue( ( int? ) rec.Score ),
            DataAccess.ToDbValue( ( int? ) rec.Weight ),
            DataAccess.ToDbValue( ( int? ) rec.Priority ),
            DataAccess.ToDbValue( ( int? ) rec.Sequence ),
            rec.Id,
            DataAccess.GetRowLimit( )
        };

        string sql = String.Format( format, values );

        return ( DataAccess.ExecuteNonQuery5( sql, dbcon, trans ) >= 0 );
    }

    /// <summary>
    /// Built in the same way as CreateInsertCommand, but from a single string-table entry, and it
    /// has the same requirement that the connection is closed on entry.
    /// </summary>
    public static DbCommand CreateUpdateCommand( DbConnection dbcon )
    {
        string sql = StringTable.nmb( -1733531780 );
        DbCommand cmd = DataAccess.CreateCommand( sql, dbcon );

        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1734034510 ), DbType.Int32, 15 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1734017030 ), DbType.Int32, 15 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1733833407 ), DbType.String, 1 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1733529884 ), DbType.String, 1 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1734034440 ), DbType.String, 30 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1734034628 ), DbType.String, 30 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1734036199 ), DbType.String, 30 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1734036134 ), DbType.String, 30 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1733825715 ), DbType.String, 30 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1734161577 ), DbType.String, 30 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1733529910 ), DbType.String, 1 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1733529896 ), DbType.String, 1 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1734022996 ), DbType.Int32, 15 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1734161875 ), DbType.Int32, 15 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1734022929 ), DbType.Int32, 15 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1733827084 ), DbType.Int32, 15 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1734065183 ), DbType.String, 1 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1733912303 ), DbType.String, 200 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1733886080 ), DbType.String, 200 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1734280579 ), DbType.Int32, 15 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1734280638 ), DbType.String, 15 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1734280622 ), DbType.Int32, 15 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1733530071 ), DbType.Int32, 15 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1733530061 ), DbType.Int32, 15 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1733530086 ), DbType.Int32, 15 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1733530016 ), DbType.Int32, 15 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1733530036 ), DbType.Int32, 15 ) );
        cmd.Parameters.Add( DataAccess.CreateParameter( StringTable.nmb( -1734213754 ), DbType.Int32, 15 ) );

        dbcon.Open( );
        cmd.Prepare( );
        return ( cmd );
    }

    /// <summary>
    /// Does not draw an id, so Id is bound exactly as the record holds it. The timestamp and sort
    /// values use different parameter keys from the ones BindInsertParameters uses.
    /// </summary>
    public static void BindUpdateParameters( SettingsRepository.Record rec, DbCommand cmd )
    {
        cmd.Parameters[ StringTable.nmb( -1733531078 ) ].Value = DataAccess.ToDbValue2( ( int? ) rec.Id );
        cmd.Parameters[ StringTable.nmb( -1734290698 ) ].Value = DataAccess.ToDbValue2( ( int? ) DataAccess.GetRowLimit( ) );
        cmd.Parameters[ StringTable.nmb( -1734290748 ) ].Value = DataAccess.ToDbValue( rec.Category );
        cmd.Parameters[ StringTable.nmb( -1733531127 ) ].Value = DataAccess.ToDbValue( rec.Kind );
        cmd.Parameters[ StringTable.nmb( -1733531108 ) ].Value = DataAccess.ToDbValue( rec.Label );
        cmd.Parameters[ StringTable.nmb( -1733531039 ) ].Value = DataAccess.ToDbValue( rec.Address );
        cmd.Parameters[ StringTable.nmb( -1733531070 ) ].Value = DataAccess.ToDbValue( rec.City );
        cmd.Parameters[ StringTable.nmb( -1733531055 ) ].Value = DataAccess.ToDbValue( rec.Region );
        cmd.Parameters[ StringTable.nmb( -1734217442 ) ].Value = DataAccess.ToDbValue( rec.Phone );
        cmd.Parameters[ StringTable.nmb( -1733532231 ) ].Value = DataAccess.ToDbValue( rec.Email );
        cmd.Parameters[ StringTable.nmb( -1733532285 ) ].Value = DataAccess.ToDbValue( rec.Code );
        cmd.Parameters[ StringTable.nmb( -1733532266 ) ].Value = DataAccess.ToDbValue( rec.Grade );
        cmd.Parameters[ StringTable.nmb( -1733532188 ) ].Value = DataAccess.ToDbValue( rec.Amount );
        cmd.Parameters[ StringTable.nmb( -1733532214 ) ].Value = DataAccess.ToDbValue( rec.Total );
        cmd.Parameters[ StringTable.nmb( -1733532196 ) ].Value = DataAccess.ToDbValue( rec.Balance );
        cmd.Parameters[ StringTable.nmb( -1734217529 ) ].Value = DataAccess.ToDbValue( rec.Credit );
        cmd.Parameters[ StringTable.nmb( -1734292037 ) ].Value = DataAccess.ToDbValue( rec.Status );
        cmd.Parameters[ StringTable.nmb( -1734292043 ) ].Value = DataAccess.ToDbValue( rec.Notes );
        cmd.Parameters[ StringTable.nmb( -1734292072 ) ].Value = DataAccess.ToDbValue( rec.Remarks );
        cmd.Parameters[ StringTable.nmb( -1734291723 ) ].Value = DataAccess.ToDbValue( ( long? ) Clock.gxc( ) );
        cmd.Parameters[ StringTable.nmb( -1734291749 ) ].Value = DataAccess.ToDbValue( DataAccess.GetSortColumn( ) );
        cmd.Parameters[ StringTable.nmb( -1734292018 ) ].Value = DataAccess.ToDbValue( ( long? ) rec.Details.gtn );
        cmd.Parameters[ StringTable.nmb( -1733532381 ) ].Value = DataAccess.ToDbValue2( ( int? ) rec.Rank );
        cmd.Parameters[ StringTable.nmb( -1733532406 ) ].Value = DataAccess.ToDbValue2( ( int? ) rec.Level );
        cmd.Parameters[ StringTable.nmb( -1733532398 ) ].Value = DataAccess.ToDbValue2( ( int? ) rec.Score );
        cmd.Parameters[ StringTable.nmb( -1733532295 ) ].Value = DataAccess.ToDbValue2( ( int? ) rec.Weight );
        cmd.Parameters[ StringTable.nmb( -1733532326 ) ].Value = DataAccess.ToDbValue2( ( int? ) rec.Priority );
        cmd.Parameters[ StringTable.nmb( -1734217125 ) ].Value = DataAccess.ToDbValue2( ( int? ) rec.Sequence );
    }

    /// <summary>
    /// Deletes a record's children and then the record itself inside one transaction on a pooled
    /// open connection. The committed flag is set only after the final delete succeeds. Any earlier
    /// return or exception therefore rolls back, and the nested finally returns the connection even
    /// if Commit or Rollback throws. Child delete results are not checked; only an exception from
    /// them triggers the rollback.
    /// </summary>
    public static bool DeleteCascade( int id )
    {
        bool committed = false;
        DbConnection dbcon = ConnectionPool.BorrowOpenConnection( );
        DbTransaction trans = null;

        try
        {
            trans = dbcon.BeginTransaction( );

            DbDataReader dr = DataAccess.ExecuteReader2( SettingsRepository.BuildIdQuery( id ), dbcon, trans );
            StringCollection childIds = new StringCollection( );

            // Child ids are collected first because the reader has to be closed before further
            // commands run on the same connection and transaction.
            while ( dr.Read( ) )
                childIds.Add( DataAccess.GetString( dr, StringTable.nmb( -1734049604 ) ) );

            dr.Close( );

            // With no children the loop is skipped and only the parent delete runs. Each string id
            // is converted through TextFormatter.tnq before its delete.
            foreach ( string childId in childIds )
                RecordRepository3.DeleteWithTransaction( TextFormatter.tnq( childId ), dbcon, trans );

            string sql = String.Format( StringTable.nmb( -1733533334 ), id );
            sql += DataAccess.BuildOrderClause( string.Empty );

            // Only a result of -1 aborts. A delete that affects zero rows still commits.
            if ( DataAccess.ExecuteNonQuery5( sql, dbcon, trans ) == -1 )
                return ( false );

            committed = true;
            return ( true );
        }
        finally
        {
            try
            {
                if ( trans != null )
                {
                    if ( committed )
                        trans.Commit( );
                    else
                        trans.Rollback( );
                }
            }
            finally
            {
                ConnectionPool.ReturnConnection( dbcon );
            }
        }
    }

    /// <summary>
    /// Runs in two steps: a scalar query yields a string, and when that string is non-empty it is
    /// formatted into a second statement and executed. An empty first result returns false without
    /// running the second step.
    /// </summary>
    public static bool ExecuteCleanup( )
    {
        string sql = StringTable.nmb( -1733533346 );
        string value = DataAccess.GetString( sql );

        if ( value != string.Empty )
        {
            sql = String.Format( StringTable.nmb( -1733533452 ), value );
            return ( DataAccess.ExecuteNonQuery4( sql ) >= 0 );
        }

        return ( false );
    }

    /// <summary>
    /// Builds a query from a base text, adding a sanitized fragment for first and for second only
    /// when each is non-empty. It then appends the shared order clause and, in Edit mode, an id
    /// fragment. For example, with first "A", second empty and a non-Edit mode, the query is the
    /// base, the first fragment and the order clause. The integer result is returned, or -1 when
    /// GetIntOrDefault yields its default.
    /// </summary>
    public static int WriteLogEntry( DataAccess.EditMode mode, int id, string first, string second )
    {
        string sql = StringTable.nmb( -1733533660 );

        if ( first != string.Empty )
            sql += String.Format( StringTable.nmb( -1733533572 ), DataAccess.SanitizeInput( first ) );

        if ( second != string.Empty )
            sql += String.Format( StringTable.nmb( -1733533614 ), DataAccess.SanitizeInput( second ) );

        sql += DataAccess.BuildOrderClause( string.Empty );

        if ( mode == DataAccess.EditMode.Edit )
            sql += String.Format( StringTable.nmb( -1733532792 ), id );

        return ( DataAccess.GetIntOrDefault( sql, -1 ) );
    }

    /// <summary>
    /// An id of -1 returns the base text alone; any other id, for example 7, appends the shared
    /// suffix formatted with 7.
    /// </summary>
    public static string BuildFilterClause( int id )
    {
        string sql = StringTable.nmb( -1733532697 );

        if ( id != -1 )
            sql += String.Format( StringTable.nmb( -1733423490 ), id );

        return ( sql );
    }

    /// <summary>
    /// Follows the same rule as BuildFilterClause but starts from a different base text, while the
    /// id suffix is identical.
    /// </summary>
    public static string BuildOrderClause( int id )
    {
        string sql = StringTable.nmb( -1733532993 );

        if ( id != -1 )
            sql += String.Format( StringTable.nmb( -1733423490 ), id );

        return ( sql );
    }

    /// <summary>
    /// DeleteCascade uses this query to list the child ids of the given record before deleting
    /// them.
    /// </summary>
    public static string BuildIdQuery( int id )
    {
        string sql = String.Format( StringTable.nmb( -1733534289 ), id );
        return ( sql );
    }

    /// <summary>
    /// Substitutes first and second for two tokens in resource text 134. A null argument removes
    /// its token, because String.Replace treats a null replacement as empty. A level of 0 or more
    /// also logs the result through Logger.nky; -1 or lower only returns it.
    /// </summary>
    public static string BuildTemplate( int level, string first, string second )
    {
        string text = LocalizedResources.StringResource134( );
        text = text.Replace( StringTable.nmb( -1733912217 ), first );
        text = text.Replace( StringTable.nmb( -1733847253 ), second );

        if ( level > -1 )
            Logger.nky( text );

        return ( text );
    }

    /// <summary>
    /// Matching is exact and case-sensitive, and a null or unknown key falls through to an empty
    /// string. The resource numbers do not follow TemplateKeys order: the last key maps to resource
    /// 135.
    /// </summary>
    public static string GetTemplateByKey( string key )
    {
        switch ( key )
        {
            case "KURSIST":
                return ( LocalizedResources.StringResource136( ) );
            case "ELEV":
                return ( LocalizedResources.StringResource137( ) );
            case "MEDLEM":
                return ( LocalizedResources.StringResource138( ) );
            case "AMATOR":
                return ( LocalizedResources.StringResource139( ) );
            case "PROFESSIONEL":
                return ( LocalizedResources.StringResource135( ) );
        }

        return ( string.Empty );
    }

    /// <summary>
    /// Returns one entry per key, made of the key, a separator from the string table and the
    /// template text. A key without text still gets an entry.
    /// </summary>
    public static string[ ] ListTemplates( int level )
    {
        string[ ] items = new string[ TemplateKeys.Length ];

        for ( int i = 0; i < items.Length; i++ )
            items[ i ] = TemplateKeys[ i ] + StringTable.nmb( -1733939609 ) + SettingsRepository.GetTemplateByKey( TemplateKeys[ i ] );

        return ( items );
    }

    /// <summary>
    /// Chooses one of two fixed statements by the flag and returns true for any result other than
    /// -1.
    /// </summary>
    public static bool CheckStatus( bool enabled )
    {
        string sql = string.Empty;

        if ( enabled )
            sql = StringTable.nmb( -1733534271 );
        else
            sql = StringTable.nmb( -1733534368 );

        return ( DataAccess.ExecuteNonQuery4( sql ) != -1 );
    }

    /// <summary>
    /// Being a value type, the record is copied into each method that takes it, so changes made
    /// there return only through explicit return values. InitializeRecord defines its unset values,
    /// and TrimFields defines the string limits.
    /// </summary>
    public struct Record
    {
        public DataAccess.ConnectionFlags Audit;
        public int Id;
        public int ParentId;
        public string Category;
        public string Kind;
        public string Label;
        public string Address;
        public string City;
        public string Region;
        public string Phone;
        public string Email;
        public string Code;
        public string Grade;
        public long? Amount;
        public long? Total;
        public long? Balance;
        public long? Credit;
        public string Status;
        public string Notes;
        public string Remarks;
        public int Rank;
        public int Level;
        public int Score;
        public int Weight;
        public int Priority;
        public int Sequence;
        public DataAccess.QueryCounters Details;
    }
}
