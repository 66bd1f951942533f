/*
 * Reads and writes rows of the planogram table as ListingRecord values. There are two write paths.
 * Save and Modify build a complete SQL statement per call from quoted literals. For batches,
 * CreateInsertCommand or CreateUpdateCommand opens the connection and prepares a parameterized
 * command once, and the caller then calls BindInsertParameters or BindUpdateParameters for each
 * record before executing it. Normalize truncates strings to the same widths the parameter
 * definitions use, and Save and Modify apply it first. Load fills a Reset record from one row.
 * BuildCountQuery runs a filtered select and returns a single int.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

public sealed class Listing : DataAccess
{
    public Listing()
	{
	}

    public static bool IsAuditing = true;

	/// <summary>
	/// Every int starts at -1 and every string at empty, except Kind. Save treats Id -1 as "assign
	/// a new id".
	/// </summary>
	public static void Reset(out Listing.ListingRecord p)
	{
		ResetFlags(out p.Header);
		p.Id = -1;
		p.ParentId = -1;
		p.FirstName = String.Empty;
		p.LastName = String.Empty;
		p.Email = String.Empty;
		p.Address = String.Empty;
		p.GenderFlag = String.Empty;
		p.IsActive = String.Empty;
		p.City = String.Empty;
		p.Region = String.Empty;
		p.Comments = String.Empty;
		p.Notes = String.Empty;
		p.Reference = String.Empty;
		p.Age = -1;
		p.Phone = String.Empty;
		p.Score = -1;
		p.Quota = -1;
		p.Limit = -1;
        // Kind is the only string with a non-empty default, so a record saved without setting it
        // writes 'F' to shouldRotateTagsForCounters.
        p.Kind = "F";
		p.Remarks = String.Empty;
		p.Extra = String.Empty;
		p.Version = -1;
		ResetCounters(out p.Audit);
    }

	public static Listing.ListingRecord Load(int pid)
	{
        // The reader is declared null before the try so the finally block can reach it even when
        // ExecuteReader3 throws.
        DbConnection cn = ConnectionPool.BorrowConnection();
        DbDataReader sqlDR = null;

        Listing.ListingRecord p;
        Reset(out p);

        try
        {
            sqlDR = ExecuteReader3(BuildPagingClause("planogram", pid), cn);
            // When no row is found, the Reset defaults are returned, including Id -1.
            if (sqlDR.Read())
            {
                p.Id = GetInt(sqlDR, "planogramID");
                p.ParentId = GetInt(sqlDR, "orderID");
                p.FirstName = sqlDR["name"].ToString();
                p.LastName = sqlDR["superCategory"].ToString();
                p.Email = sqlDR["planogramCategory"].ToString();
                p.Address = sqlDR["filepath"].ToString();
                p.GenderFlag = sqlDR["isVertical"].ToString();
                p.IsActive = sqlDR["isScanned"].ToString();
                p.City = sqlDR["width"].ToString();
                p.Region = sqlDR["unitOfMeasurement"].ToString();
                p.Comments = sqlDR["siteName"].ToString();
                p.Notes = sqlDR["vendorName"].ToString();
                p.Reference = sqlDR["isVirtual"].ToString();
                p.Age = GetInt(sqlDR, "storedPlanoID");
                p.Phone = sqlDR["planogramImageFile"].ToString();
                p.Score = GetInt(sqlDR, "orderForm");
                p.Quota = GetInt(sqlDR, "shelfDivisions");
                p.Limit = GetInt(sqlDR, "operatorID");
                p.Kind = sqlDR["shouldRotateTagsForCounters"].ToString();
                p.Remarks = sqlDR["dimensionsFile"].ToString();
                p.Extra = sqlDR["searchFile"].ToString();
                p.Audit.gtj = GetLong(sqlDR, "dbTimestampExternal");
                p.Audit.gtk = sqlDR["developerExternalKey"].ToString();
                p.Audit.gtl = GetLong(sqlDR, "dbTimestampInternal");
                p.Audit.gtm = sqlDR["developerInternalKey"].ToString();
                p.Audit.gtn = GetLong(sqlDR, "developerInternalKeyTimestamp");
                p.Version = GetInt(sqlDR, "externalPlanogramID");
            }

            // The return value is computed before the finally block closes the reader and the
            // borrowed connection.
            return p;
        }
        finally
        {
            CloseReader(cn, sqlDR);
        }
    }

    /// <summary>
    /// Widths mirror the parameter sizes in CreateInsertCommand: 50 for name, 1 for the flag
    /// columns, 2000 for siteName, and so on. Address uses int.MaxValue, which sets no practical
    /// limit. The struct is a copy, so the caller's record changes only if it stores the returned
    /// value.
    /// </summary>
    public static Listing.ListingRecord Normalize(Listing.ListingRecord p)
	{
		p.FirstName = SanitizeTruncate(p.FirstName,50);
		p.LastName = SanitizeTruncate(p.LastName,50);
		p.Email = SanitizeTruncate(p.Email,50);
		p.Address = SanitizeTruncate(p.Address,int.MaxValue);
		p.GenderFlag = SanitizeTruncate(p.GenderFlag,1);
		p.IsActive = SanitizeTruncate(p.IsActive,1);
		p.City = SanitizeTruncate(p.City,50);
		p.Region = SanitizeTruncate(p.Region,20);
		p.Comments = SanitizeTruncate(p.Comments,2000);
		p.Notes = SanitizeTruncate(p.Notes,500);
		p.Reference = SanitizeTruncate(p.Reference,1);
		p.Phone = SanitizeTruncate(p.Phone,50);
		p.Kind = SanitizeTruncate(p.Kind,1);
		p.Remarks = SanitizeTruncate(p.Remarks,200);
		p.Extra = SanitizeTruncate(p.Extra,200);
		p.Audit.gtk = SanitizeTruncate(p.Audit.gtk,15);
		p.Audit.gtm = SanitizeTruncate(p.Audit.gtm,15);

        return p;
    }

    public static int Save(Listing.ListingRecord p)
	{
		return Save(p,(DbConnection)null,(DbTransaction)null);
	}
	
	public static int Save(Listing.ListingRecord p, DbConnection cn, DbTransaction tr)
	{
        // Normalizing before the id check means the SQL below sees only truncated strings.
        p = Normalize(p);
		if (p.Id == -1)
		{
		   p.Id = IdSequence.GetInstance().NextId("planogram");
		}

        // Most strings go through QuoteOrNull. IsActive and Kind are instead wrapped in quotes
        // directly after EscapeSqlText, so a null there becomes the empty literal '' because C#
        // concatenates null as empty.
        String sqlStmt = 
			"INSERT INTO " 
			+ "planogram(planogramID,orderID,operatorID,"
			+ "name,superCategory,planogramCategory,"
			+ "filepath,isVertical,isScanned,width,unitOfMeasurement,"
			+ "siteName,vendorName,isVirtual,"
            + "storedPlanoID,planogramImageFile,orderForm,shelfDivisions,"
            + "shouldRotateTagsForCounters,dimensionsFile,searchFile,"
            + "writeDate,dbTimestampInternal,developerInternalKeyTimestamp,externalPlanogramID)"
			+ Environment.NewLine
			+ "VALUES (" 
			+ p.Id + "," 
            + GetRowLimit() + "," + ToDbValue((int?)p.Limit) + "," + QuoteOrNull(p.FirstName) + "," 
			+ QuoteOrNull(p.LastName) + "," + QuoteOrNull(p.Email) + "," 
			+ QuoteOrNull(p.Address) + "," + QuoteOrNull(p.GenderFlag) + "," 
			+ "'" + EscapeSqlText(p.IsActive) + "'," + QuoteOrNull(p.City) + "," + QuoteOrNull(p.Region) + "," 
			+ QuoteOrNull(p.Comments) + "," + QuoteOrNull(p.Notes) + "," + QuoteOrNull(p.Reference) + "," 
			+ ToDbValue((int?)p.Age) + "," + QuoteOrNull(p.Phone)	+ "," + ToDbValue((int?)p.Score) + "," + ToDbValue((int?)p.Quota) + "," 
			+ "'" + EscapeSqlText(p.Kind) + "'," + QuoteOrNull(p.Remarks) + "," + QuoteOrNull(p.Extra) + "," 
            + Clock.gxc() + ",'" + GetSortColumn() + "'," 
            + ToDbValue((double?)p.Audit.gtn) + "," + ToDbValue((int?)p.Version) + ")";
			
		// Returns the new or existing id only when exactly one row was inserted, otherwise -1.
		// Because p is a copy, the caller learns an assigned id only from this value.
		if (ExecuteNonQuery5(sqlStmt,cn,tr) == 1)
		{
			return p.Id;
		}

		return -1;
    }

    //returns an insert command to save data from an entire plano
    public static DbCommand CreateInsertCommand(DbConnection cn)
    {
        String SQL = "INSERT INTO "
		+ "planogram(planogramID,orderID,operatorID,"
		+ "name,superCategory,planogramCategory,"
		+ "filepath,isVertical,isScanned,width,unitOfMeasurement,"
		+ "siteName,vendorName,isVirtual,"
		+ "storedPlanoID,planogramImageFile,orderForm,shelfDivisions,"
        +"shouldRotateTagsForCounters,dimensionsFile,"
        + "searchFile,writeDate,dbTimestampInternal,developerInternalKeyTimestamp,externalPlanogramID)"
		+ Environment.NewLine
		+ "VALUES (@planogramID,"
		+ "@orderID,@operatorID,@name,@superCategory,@planogramCategory,"
		+ "@filepath,@isVertical,@isScanned,@width,@unitOfMeasurement,"
		+ "@siteName,@vendorName,@isVirtual,"
		+ "@storedPlanoID,@planogramImageFile,@orderForm,@shelfDivisions,@shouldRotateTagsForCounters,"
		+ "@dimensionsFile,@searchFile,@dbTimestampExternal,@developerExternalKey,@developerInternalKeyTimestamp,@externalPlanogramID)";

        // Parameters are added without the @ prefix that the SQL text uses. How names are matched
        // depends on CreateParameter.
        DbCommand dbc = CreateCommand(SQL, cn);
        
        // Sizes here match Normalize. BindInsertParameters does not call Normalize, so callers of
        // the batch path should normalize records first.
        dbc.Parameters.Add(CreateParameter("planogramID", DbType.Int32, 15));
        dbc.Parameters.Add(CreateParameter("orderID", DbType.Int32, 15));
        dbc.Parameters.Add(CreateParameter("name", DbType.String, 50));
        dbc.Parameters.Add(CreateParameter("superCategory", DbType.String, 50));
        dbc.Parameters.Add(CreateParameter("planogramCategory", DbType.String, 50));
        dbc.Parameters.Add(CreateParameter("filepath", DbType.String, int.MaxValue));
        dbc.Parameters.Add(CreateParameter("isVertical", DbType.String, 1));
        dbc.Parameters.Add(CreateParameter("isScanned", DbType.String, 1));
        dbc.Parameters.Add(CreateParameter("width", DbType.String, 50));
        dbc.Parameters.Add(CreateParameter("unitOfMeasurement", DbType.String, 20));
        dbc.Parameters.Add(CreateParameter("siteName", DbType.String, 2000));
        dbc.Parameters.Add(CreateParameter("vendorName", DbType.String, 500));
        dbc.Parameters.Add(CreateParameter("isVirtual", DbType.String, 1));
        dbc.Parameters.Add(CreateParameter("storedPlanoID", DbType.Int32, 15));
        dbc.Parameters.Add(CreateParameter("planogramImageFile", DbType.String, 50));
        dbc.Parameters.Add(CreateParameter("orderForm", DbType.Int32, 15));
        dbc.Parameters.Add(CreateParameter("shelfDivisions", DbType.Int32, 15));
        dbc.Parameters.Add(CreateParameter("operatorID", DbType.Int32, 15));
        dbc.Parameters.Add(CreateParameter("shouldRotateTagsForCounters", DbType.String, 1));
        dbc.Parameters.Add(CreateParameter("dimensionsFile", DbType.String, 200));
        dbc.Parameters.Add(CreateParameter("searchFile", DbType.String, 200));
        dbc.Parameters.Add(CreateParameter("dbTimestampExternal", DbType.Int32, 15));
        dbc.Parameters.Add(CreateParameter("developerExternalKey", DbType.String, 15));
        dbc.Parameters.Add(CreateParameter("developerInternalKeyTimestamp", DbType.Int32, 15));
        dbc.Parameters.Add(CreateParameter("externalPlanogramID", DbType.Int32, 15));

        //this command is for repetitive use
        cn.Open();
        // Prepare needs an open connection, which is why Open comes first. The connection is left
        // open for repeated executions, so the caller owns it and must close it when the batch
        // ends. With SqlConnection, passing one that is already open makes Open throw.
        dbc.Prepare();
        
        return dbc;
    }

    /// <summary>
    /// Call once per record on a command from CreateInsertCommand, then execute it. Parameters are
    /// looked up by name, so any name missing from the command's collection makes the indexer
    /// throw.
    /// </summary>
    public static void BindInsertParameters(Listing.ListingRecord p, DbCommand dbc)
    {
        // p is a copy, so an id drawn here exists only in the planogramID parameter and is not
        // returned to the caller.
        if (p.Id == -1)
            p.Id = IdSequence.GetInstance().NextId("planogram");

        dbc.Parameters["planogramID"].Value = ToDbValue2((int?)p.Id);
        dbc.Parameters["orderID"].Value = ToDbValue2((int?)GetRowLimit());
        dbc.Parameters["name"].Value = ToDbValue(p.FirstName);
        dbc.Parameters["superCategory"].Value = ToDbValue(p.LastName);
        dbc.Parameters["planogramCategory"].Value = ToDbValue(p.Email);
        dbc.Parameters["filepath"].Value = ToDbValue(p.Address);
        dbc.Parameters["isVertical"].Value = ToDbValue(p.GenderFlag);
        dbc.Parameters["isScanned"].Value = ToDbValue(p.IsActive);
        dbc.Parameters["width"].Value = ToDbValue(p.City);
        dbc.Parameters["unitOfMeasurement"].Value = ToDbValue(p.Region);
        dbc.Parameters["siteName"].Value = ToDbValue(p.Comments);
        dbc.Parameters["vendorName"].Value = ToDbValue(p.Notes);
        dbc.Parameters["isVirtual"].Value = ToDbValue(p.Reference);
        dbc.Parameters["storedPlanoID"].Value = ToDbValue2((int?)p.Age);
        dbc.Parameters["planogramImageFile"].Value = ToDbValue(p.Phone);
        dbc.Parameters["orderForm"].Value = ToDbValue2((int?)p.Score);
        dbc.Parameters["shelfDivisions"].Value = ToDbValue2((int?)p.Quota);
        dbc.Parameters["operatorID"].Value = ToDbValue2((int?)p.Limit);
        dbc.Parameters["shouldRotateTagsForCounters"].Value = ToDbValue(p.Kind);
        dbc.Parameters["dimensionsFile"].Value = ToDbValue(p.Remarks);
        dbc.Parameters["searchFile"].Value = ToDbValue(p.Extra);
        // The timestamp and key values come from Clock and GetSortColumn at bind time, so every
        // execution in a batch gets a fresh value.
        dbc.Parameters["dbTimestampExternal"].Value = ToDbValue((long?)Clock.gxc());
        dbc.Parameters["developerExternalKey"].Value = ToDbValue(GetSortColumn());
        dbc.Parameters["developerInternalKeyTimestamp"].Value = ToDbValue((long?)p.Audit.gtn);
        dbc.Parameters["externalPlanogramID"].Value = ToDbValue2((int?)p.Version);
    }                
    
	public static bool Modify(Listing.ListingRecord p)
	{
		return Modify(p,(DbConnection)null,(DbTransaction)null);
	}
		
	/// <summary>
	/// Uses the same quoting rules as Save: IsActive and Kind are always emitted as quoted text.
	/// </summary>
	public static bool Modify(Listing.ListingRecord p, DbConnection cn, DbTransaction tr)
	{
		//string protection against over-length data pass-over error
		p = Normalize(p);

		// The WHERE clause requires both planogramID and the orderID from GetRowLimit. A record
		// still holding Id -1 updates only a row whose planogramID is actually -1.
		String sqlStmt = "UPDATE planogram SET " 
			+ "name = " + QuoteOrNull(p.FirstName) + ","
			+ "superCategory = " + QuoteOrNull(p.LastName) + ","
			+ "planogramCategory = " + QuoteOrNull(p.Email) + ","
			+ "filepath = " + QuoteOrNull(p.Address) + ","
			+ "isVertical = " + QuoteOrNull(p.GenderFlag) + "," 
			+ "isScanned = '" + EscapeSqlText(p.IsActive) + "'," 
			+ "width = " + QuoteOrNull(p.City) + ","
			+ "unitOfMeasurement = " + QuoteOrNull(p.Region) + ","
			+ "siteName = " + QuoteOrNull(p.Comments) + "," 
			+ "vendorName = " + QuoteOrNull(p.Notes) + "," 
			+ "isVirtual = "+ QuoteOrNull(p.Reference) + "," 
			+ "storedPlanoID = " + ToDbValue((int?)p.Age) + "," 
			+ "planogramImageFile = " + QuoteOrNull(p.Phone) + "," 
			+ "orderForm = " + ToDbValue((int?)p.Score) + "," 
			+ "shelfDivisions = " + ToDbValue((int?)p.Quota) + ","
			+ "operatorID = " + ToDbValue((int?)p.Limit) + ","
            + "shouldRotateTagsForCounters = '" + EscapeSqlText(p.Kind) + "',"
			+ "dimensionsFile = " + QuoteOrNull(p.Remarks) + ","
			+ "searchFile = " + QuoteOrNull(p.Extra) + ","
            + "writeDate = " + Clock.gxc() + ","
            + "dbTimestampInternal = " + QuoteOrNull(GetSortColumn()) + ","
			+ "developerInternalKeyTimestamp = " + ToDbValue((double?)p.Audit.gtn) + "," 
            + "externalPlanogramID = " + ToDbValue((int?)p.Version)
			+ " WHERE planogramID = " + p.Id 
            + " AND orderID = " + GetRowLimit();

		// True when at least one row changed. No matching row gives false rather than an error.
		return ExecuteNonQuery5(sqlStmt,cn,tr) > 0;
    }

    //returns an update command to save a plano record
    public static DbCommand CreateUpdateCommand(DbConnection cn)
    {
        // The statement filters on planogramID alone. The placeholder names differ from the column
        // names for writeDate and dbTimestampInternal, which take @dbTimestampInternal and
        // @developerInternalKey.
        String SQL = "UPDATE planogram SET " 
			+ "name = @name,"
			+ "superCategory = @superCategory,"
			+ "planogramCategory = @planogramCategory,"
			+ "filepath = @filepath,"
			+ "isVertical = @isVertical," 
			+ "isScanned = @isScanned," 
			+ "width = @width,"
			+ "unitOfMeasurement = @unitOfMeasurement,"
			+ "siteName = @siteName," 
			+ "vendorName = @vendorName," 
			+ "isVirtual = @isVirtual," 
			+ "storedPlanoID = @storedPlanoID," 
			+ "planogramImageFile = @planogramImageFile," 
			+ "orderForm = @orderForm," 
			+ "shelfDivisions = @shelfDivisions,"
			+ "operatorID = @operatorID,"
            + "shouldRotateTagsForCounters = @shouldRotateTagsForCounters,"
			+ "dimensionsFile = @dimensionsFile,"
			+ "searchFile = @searchFile,"
            + "writeDate = @dbTimestampInternal,"
            + "dbTimestampInternal = @developerInternalKey,"
			+ "developerInternalKeyTimestamp = @developerInternalKeyTimestamp,"
            + "externalPlanogramID = @externalPlanogramID "
			+ " WHERE planogramID = @planogramID";
            
        DbCommand dbc = CreateCommand(SQL, cn);
        
        dbc.Parameters.Add(CreateParameter("planogramID", DbType.Int32, 15));
        dbc.Parameters.Add(CreateParameter("orderID", DbType.Int32, 15));
        dbc.Parameters.Add(CreateParameter("name", DbType.String, 50));
        dbc.Parameters.Add(CreateParameter("superCategory", DbType.String, 50));
        dbc.Parameters.Add(CreateParameter("planogramCategory", DbType.String, 50));
        dbc.Parameters.Add(CreateParameter("filepath", DbType.String, int.MaxValue));
        dbc.Parameters.Add(CreateParameter("isVertical", DbType.String, 1));
        dbc.Parameters.Add(CreateParameter("isScanned", DbType.String, 1));
        dbc.Parameters.Add(CreateParameter("width", DbType.String, 50));
        dbc.Parameters.Add(CreateParameter("unitOfMeasurement", DbType.String, 20));
        dbc.Parameters.Add(CreateParameter("siteName", DbType.String, 2000));
        dbc.Parameters.Add(CreateParameter("vendorName", DbType.String, 500));
        dbc.Parameters.Add(CreateParameter("isVirtual", DbType.String, 1));
        dbc.Parameters.Add(CreateParameter("storedPlanoID", DbType.Int32, 15));
        dbc.Parameters.Add(CreateParameter("planogramImageFile", DbType.String, 50));
        dbc.Parameters.Add(CreateParameter("orderForm", DbType.Int32, 15));
        dbc.Parameters.Add(CreateParameter("shelfDivisions", DbType.Int32, 15));
        dbc.Parameters.Add(CreateParameter("operatorID", DbType.Int32, 15));
        dbc.Parameters.Add(CreateParameter("shouldRotateTagsForCounters", DbType.String, 1));
        dbc.Parameters.Add(CreateParameter("dimensionsFile", DbType.String, 200));
        dbc.Parameters.Add(CreateParameter("searchFile", DbType.String, 200));
        dbc.Parameters.Add(CreateParameter("dbTimestampInternal", DbType.Int32, 15));
        dbc.Parameters.Add(CreateParameter("developerInternalKey", DbType.String, 15));
        dbc.Parameters.Add(CreateParameter("developerInternalKeyTimestamp", DbType.Int32, 15));
        dbc.Parameters.Add(CreateParameter("externalPlanogramID", DbType.Int32, 15));

        //this command is for repetitive use
        cn.Open();
        // Same rule as the insert command: Open must precede Prepare, and the caller closes the
        // connection after the batch.
        dbc.Prepare();
        
        return dbc;
    }

    /// <summary>
    /// Unlike BindInsertParameters, this does not replace an Id of -1, so the record must already
    /// carry its stored id.
    /// </summary>
    public static void BindUpdateParameters(Listing.ListingRecord p, DbCommand dbc)
    {
        dbc.Parameters["planogramID"].Value = ToDbValue2((int?)p.Id);
        dbc.Parameters["orderID"].Value = ToDbValue2((int?)GetRowLimit());
        dbc.Parameters["name"].Value = ToDbValue(p.FirstName);
        dbc.Parameters["superCategory"].Value = ToDbValue(p.LastName);
        dbc.Parameters["planogramCategory"].Value = ToDbValue(p.Email);
        dbc.Parameters["filepath"].Value = ToDbValue(p.Address);
        dbc.Parameters["isVertical"].Value = ToDbValue(p.GenderFlag);
        dbc.Parameters["isScanned"].Value = ToDbValue(p.IsActive);
        dbc.Parameters["width"].Value = ToDbValue(p.City);
        dbc.Parameters["unitOfMeasurement"].Value = ToDbValue(p.Region);
        dbc.Parameters["siteName"].Value = ToDbValue(p.Comments);
        dbc.Parameters["vendorName"].Value = ToDbValue(p.Notes);
        dbc.Parameters["isVirtual"].Value = ToDbValue(p.Reference);
        dbc.Parameters["storedPlanoID"].Value = ToDbValue2((int?)p.Age);
        dbc.Parameters["planogramImageFile"].Value = ToDbValue(p.Phone);
        dbc.Parameters["orderForm"].Value = ToDbValue2((int?)p.Score);
        dbc.Parameters["shelfDivisions"].Value = ToDbValue2((int?)p.Quota);
        dbc.Parameters["operatorID"].Value = ToDbValue2((int?)p.Limit);
        dbc.Parameters["shouldRotateTagsForCounters"].Value = ToDbValue(p.Kind);
        dbc.Parameters["dimensionsFile"].Value = ToDbValue(p.Remarks);
        dbc.Parameters["searchFile"].Value = ToDbValue(p.Extra);
        dbc.Parameters["dbTimestampInternal"].Value = ToDbValue((long?)Clock.gxc());
        dbc.Parameters["developerInternalKey"].Value = ToDbValue(GetSortColumn());
        dbc.Parameters["developerInternalKeyTimestamp"].Value = ToDbValue((long?)p.Audit.gtn);
        dbc.Parameters["externalPlanogramID"].Value = ToDbValue2((int?)p.Version);
    }

	/// <summary>
	/// Returns a single int from GetIntOrDefault, passing -1 as the default, rather than a row
	/// count. fps is compared to filepath exactly, after its quotes are doubled.
	/// </summary>
	public static int BuildCountQuery(EditMode t, int oid, string fps)
	{
        String sqlStmt = "SELECT p.planogramID FROM planogram p WHERE 1 = 1";
		// BuildOrderClause is called with an empty string, and its text is appended before the
		// optional filters.
		sqlStmt += BuildOrderClause(string.Empty);
		if (fps != string.Empty)
		{ 
            sqlStmt += " AND filepath ='" + EscapeSqlText(fps) + "'";
		}

		// The order filter applies only in EditMode.ByOrder mode. In other modes oid is ignored.
		if (t == EditMode.ByOrder)
		{
			sqlStmt += " AND p.orderID = " + oid;
		}
		
		return GetIntOrDefault(sqlStmt,-1);
	}

	/// <summary>
	/// Doubles single quotes, for example it's becomes it''s. null is passed through unchanged.
	/// </summary>
	private static string EscapeSqlText(string s)
	{
		return s == null ? s : s.Replace("'", "''");
	}

    /// <summary>
    /// A value type, so assignments and method calls copy it. Methods that change a record return
    /// the changed copy.
    /// </summary>
    public struct ListingRecord
	{
		public DataAccess.ConnectionFlags Header;
		public int Id;
		public int ParentId;
		public string FirstName;
		public string LastName;
		public string Email;
		public string Address;
		public string GenderFlag;
		public string IsActive;
		public string City;
		public string Region;
		public string Comments;
		public string Notes;
		public string Reference;
		public int Age;
		public string Phone;
		public int Score;
		public int Quota;
		public int Limit;
		public string Kind;
		public string Remarks;
		public string Extra;
		public int Version;
		public DataAccess.QueryCounters Audit;
    }
}
