/*
 * Reads and writes rows of the [order] table as AccountRecord values, using SQL text built from
 * strings and helpers inherited from DataAccess. Load defaults a record with Reset, then fills it
 * from one row found through a paging clause. Save first passes the record through NormalizeKeys
 * and takes a new id from IdSequence when Id is -1. Remove deletes the row and then runs Exists,
 * which detaches orderHistory rows. The Build methods only return SQL text, while CountMatching
 * runs its query. In both, -1 means "no filter" for an id argument.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;

public sealed class Account : DataAccess
{
    public Account()
	{
	}

    public static bool IsTracing=true;

	/// <summary>
	/// Sets every field to a sentinel: -1 for ids and most numbers, empty strings, and 0 for
	/// Priority and the three long bounds. Save reads Id == -1 as "not yet stored" and assigns a
	/// new id.
	/// </summary>
	public static void Reset(out Account.AccountRecord o)
	{
		ResetFlags(out o.Header);
		o.Id = -1;
		o.CreatedBy = GetRowLimit();
		o.Code= String.Empty;
		o.Prefix= String.Empty;
		o.Weight = -1;
		o.Priority = 0;
		o.MinValue = 0;
		o.MaxValue = 0;
		o.Threshold = 0;
		o.Note = String.Empty;
		o.Flags= -1;
		o.Rank= -1;
		o.Level= -1;
		o.Status= -1;
		ResetCounters(out o.Audit);
	}

	/// <summary>
	/// If no row matches, the record keeps its Reset values, so a missing order comes back with Id
	/// -1. Weight is never read here and stays -1.
	/// </summary>
	public static Account.AccountRecord Load(int oid)
	{
		DbConnection cn = ConnectionPool.BorrowConnection();
		DbDataReader sqlDR = ExecuteReader3(BuildPagingClause("order",oid), cn);

        Account.AccountRecord o;
		Reset(out o);

		try
		{
			if (sqlDR.Read())
			{
                o.Id = Convert.ToInt32(sqlDR["ordID"]);
				o.CreatedBy = Convert.ToInt32(sqlDR["orderID"]);
				o.Code= sqlDR["siteID"].ToString();
				o.Prefix= sqlDR["operatorID"].ToString();
				o.Priority = GetInt(sqlDR,"dateOrdered");
				o.MinValue= GetLong(sqlDR,"dateSellAsOf");
				o.MaxValue= GetLong(sqlDR,"dateStockedTo");
				o.Threshold= GetLong(sqlDR,"dateNextPlacement");
				o.Note = sqlDR["ignoreOrder"].ToString();
				o.Flags= GetInt(sqlDR,"minAmount");
				o.Rank= GetInt(sqlDR,"shelfCycle");
				o.Level= GetInt(sqlDR,"shelfCapacityCyclespace");
				o.Status= GetInt(sqlDR,"numberOfFacings");
				o.Audit.gtn = Convert.ToInt64(sqlDR["developerInternalKeyTimestamp"]);
			}
		}
		finally
		{
			// Runs in finally so the reader and the borrowed connection are handed back even when
			// a conversion above throws.
			CloseReader(cn, sqlDR);
		}
	
		return o;
	}

	public static int Save(Account.AccountRecord o)
	{
		return Save(o,(DbConnection)null,(DbTransaction)null);
	}
	
	/// <summary>
	/// The record is a struct passed by value, so the id assigned below reaches the caller only
	/// through the return value. With null cn and tr, ExecuteNonQuery8 receives nulls for both.
	/// </summary>
	public static int Save(Account.AccountRecord o, DbConnection cn, DbTransaction tr)
	{
        o = NormalizeKeys(o);
		
		if (o.Id == -1)
		{
            o.Id = IdSequence.GetInstance().NextId("order");
		}
		
		String sqlStmt = String.Format(
			StringTable.nmb(-1733416058) + Environment.NewLine + StringTable.nmb(-1733416313),
			o.Id, GetRowLimit(), EscapeSqlText(o.Code), QuoteOrNull(o.Prefix),
			ToDbValue((double?)o.Weight), ToDbValue((int?)o.Priority),
			o.MinValue, o.Threshold, o.MaxValue, EscapeSqlText(o.Note),
			Clock.gxd(), GetSortColumn(), o.Audit.gtn,
			o.Flags, o.Rank, o.Level, ToDbValue((int?)o.Status));

		// Success means exactly one affected row; any other count, including 0, returns -1.
		if (ExecuteNonQuery8(sqlStmt,cn,tr,IsTracing,out lastError) == 1)
		{
			return o.Id;
		}

		return -1;
	}

    //shortens each string to the maximum length it can be,
    //as defined in the database
    public static Account.AccountRecord NormalizeKeys(Account.AccountRecord o)
    {
        // Code and Prefix are also lower-cased, so "ABC" is stored as "abc".
        o.Code = SanitizeTruncate(o.Code, 50).ToLower();
        o.Prefix = SanitizeTruncate(o.Prefix, 5).ToLower();

        return o;
    }

	public static bool Remove(int oid)
	{
		return Remove(oid,(DbConnection)null,(DbTransaction)null);
	}

	/// <summary>
	/// The result reflects only the DELETE. The result of the Exists call is discarded.
	/// </summary>
	public static bool Remove(int oid, DbConnection cn, DbTransaction tr)
	{
        String sqlStmt = "DELETE FROM [order] WHERE orderID = " + oid;
		bool removed = ExecuteNonQuery5(sqlStmt,cn,tr) > 0;
		Exists(oid,cn,tr);
		return removed;
	}
	
    public static bool Exists(int oid)
	{
		return Exists(oid,(DbConnection)null,(DbTransaction)null);
	}
		
	/// <summary>
	/// Sets orderHistory.orderID to NULL for the given order and returns true if at least one row
	/// changed.
	/// </summary>
	public static bool Exists(int oid, DbConnection cn, DbTransaction tr)
	{
		String sqlStmt = "UPDATE orderHistory SET orderID = NULL WHERE orderID = " + oid;
		return ExecuteNonQuery5(sqlStmt,cn,tr) > 0; 
	}
		
  	/// <summary>
  	/// Counts the rows on the client by reading every one. Example: sid -1 and opid 7 produce "...
  	/// WHERE o.dateNextPlacement &lt;= dt AND o.operatorID = 7".
  	/// </summary>
  	public static int CountMatching(long dt, int sid, int opid)
	{
        String sqlStmt ="SELECT o.orderID FROM [order] o WHERE o.dateNextPlacement <= " + dt;
		if (sid != -1)
		{ 
			sqlStmt += " AND o.siteID = '" + sid + "'";
		}
		if (opid != -1)
		{
			sqlStmt += " AND o.operatorID = " + opid;
		}

        DbConnection cn = ConnectionPool.BorrowConnection();
        DbDataReader sqlDR = ExecuteReader3(sqlStmt, cn);
        int count = 0;
        try
        {
            while (sqlDR.Read())
            {
                count++;
            }
        }
        finally
        {
            CloseReader(cn, sqlDR);
        }
        return count;
	}

	public static String BuildDeleteSql(int sid)
	{
		String sqlStmt = "SELECT o.orderID FROM [order] o WHERE o.siteID = " + sid;
		return sqlStmt;
	}

	/// <summary>
	/// Each argument that is not -1 appends one AND clause to the base text, in the order operator,
	/// site, order.
	/// </summary>
	public static String BuildFilter(int sid, int opid, int oid)
	{
        String sqlStmt = StringTable.nmb(-1733416976);
		if (opid != -1)
		{
			sqlStmt += " AND o.operatorID = " + opid;
		}
		if (sid != -1)
		{
			sqlStmt += " AND o.siteID = " + sid;
		}
		if (oid != -1)
		{
			sqlStmt += " AND o.orderID = " + oid;
		}

		return sqlStmt;
	}

	/// <summary>
	/// Each Replace changes every occurrence of its search text, and text without a match passes
	/// through unchanged. BuildFilter receives pid in its order-id slot, and oid is appended last
	/// after " = ".
	/// </summary>
	public static String BuildFilterWithOrder(int sid, int opid, int oid, int pid)
	{
		String sqlStmt = BuildFilter(sid,opid,pid);

		sqlStmt = sqlStmt.Replace(" WHERE 1 = 1",",(SELECT planogramID FROM planogram pg WHERE pg.orderID = "
			+ " o.orderID GROUP BY pg.orderID) plano WHERE o.orderID " 
			+ " = plano.orderID AND plano.planogramID");

		sqlStmt = sqlStmt.Replace(" o.operatorID", " o.orderID FROM " +
            "[order] o LEFT OUTER JOIN operator op " +
			"ON op.operatorID = o.operatorID");

		sqlStmt = sqlStmt.Replace(StringTable.nmb(-1733417373), StringTable.nmb(-1733417360));

		sqlStmt += " = " + oid;

		return sqlStmt;
	}

	/// <summary>
	/// ops is appended verbatim as a SQL fragment, and an empty ops adds nothing. The GROUP BY
	/// lists all five selected columns, so each stored planogram appears once.
	/// </summary>
	public static String BuildSearch(string ops, int pid)
	{
        String sqlStmt= "SELECT sp.planogramImageFile," + 
			"sp.planogramName,sp.directionViewed,sp.superCategory," +
			"sp.storedPlanoID "+
            "FROM storedPlanogram sp,planogram p, " +
            "[order] o " +
			"WHERE sp.planogramID = p.planogramID " +
			"AND p.orderID = o.orderID";

		if (ops != string.Empty)
		{
			sqlStmt += " AND " + ops;
		}

		if (pid != -1)
		{
			sqlStmt += " AND o.orderID = " + pid;
		}
		
		sqlStmt += " GROUP BY sp.storedPlanoID,sp.planogramImageFile," +
            "sp.planogramName,sp.directionViewed,sp.superCategory";

        return sqlStmt;
	}

	/// <summary>
	/// Doubles single quotes, so O'Neil becomes O''Neil. null is returned unchanged.
	/// </summary>
	private static string EscapeSqlText(string s)
	{
		return s == null ? s : s.Replace("'", "''");
	}
	
	public struct AccountRecord
	{
		public DataAccess.ConnectionFlags Header;
		public int Id;
		public int CreatedBy;
		public string Code;
		public string Prefix;
		public long Weight;
		public int Priority;
		public long MinValue;
		public long MaxValue;
		public long Threshold;
		public string Note;
		public int Flags;
		public int Rank;
		public int Level;
		public int Status;
		public DataAccess.QueryCounters Audit;
	}
}
