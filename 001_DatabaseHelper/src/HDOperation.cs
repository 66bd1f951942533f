/*
 * Static database helpers for THDOperation rows: a transactional delete that first detaches
 * THDUserRequest rows, a duplicate check on OperationCode, a lookup of the owning THDOrder key,
 * and SQL text builders for grids and combo boxes. Each query method gets its own connection from
 * DatabaseHelper.GetDBConnection and closes it in a finally block, so no connection or reader is
 * shared between calls. Lookups signal "not found" with -1, and the SQL builders read -1 as "no
 * filter".
 */
using System;

public class HDOperation
{
    // deletes record specified by primary key and child records
    public static bool DeleteRecord(int tHDOperation_PK)
    {
        // Decides in finally whether to commit or roll back; it turns true only after both
        // statements have run, so an exception from either one rolls back both.
        bool isSuccess = false;
        System.Data.SqlClient.SqlConnection dbCon = DatabaseHelper.GetDBConnection();
        dbCon.Open();
        System.Data.SqlClient.SqlTransaction dbTransaction = null;
        try
        {
            dbTransaction = dbCon.BeginTransaction();

            // reset user request references
            string SQL = string.Format(
                "UPDATE THDUserRequest SET THDOperation_FK = NULL WHERE THDOperation_FK = {0} ",
                tHDOperation_PK);
            // Requests that reference the operation are set to NULL before the row is deleted, in
            // the same transaction, so either both changes persist or neither does.
            DatabaseHelper.ExecuteSQLStatement(SQL, dbCon, dbTransaction);

            // delete operation data
            SQL = string.Format(
                "DELETE THDOperation WHERE THDOperation_PK = {0} ",
                tHDOperation_PK);
            DatabaseHelper.ExecuteSQLStatement(SQL, dbCon, dbTransaction);

            isSuccess = true;
            return true;
        }
        catch
        {
            // The exception is swallowed, so callers only see false, and the finally block rolls
            // the transaction back.
            return false;
        }
        finally
        {
            // Runs after the return value is chosen; for example, if the UPDATE succeeds but the
            // DELETE throws, isSuccess is still false and the UPDATE is undone too.
            if(isSuccess)
                dbTransaction.Commit();
            else
                dbTransaction.Rollback();
            dbCon.Close(); dbCon = null;
        }
    }

    // run before inserting or updating table data => returns -1 if not or primary key of duplicate record
    public static long CheckBeforeInsertUpdate(
        DatabaseHelper.DBActionTypeEnum dbActionType, int tHDOrder_PK,
        string orderCode)
    {
        System.Data.SqlClient.SqlConnection dbCon = DatabaseHelper.GetDBConnection();
        System.Data.SqlClient.SqlDataReader dr = null;
        try
        {
            // A null code is treated as empty, and single quotes are doubled for the SQL literal,
            // so O'X becomes O''X.
            string SQL = string.Format(
                "SELECT A_THDOperation.THDOperation_PK " +
                "FROM THDOperation A_THDOperation " +
                "WHERE A_THDOperation.OperationCode = '{0}' ",
                (orderCode ?? "").Replace("'", "''"));
            // On Update the record's own key is excluded, so saving a record with its unchanged
            // code is not reported as a duplicate of itself; for any other action type, every row
            // with the code counts.
            if(dbActionType == DatabaseHelper.DBActionTypeEnum.Update)
                SQL += string.Format(" AND A_THDOperation.THDOperation_PK <> {0} ", tHDOrder_PK);
            dr = DatabaseHelper.ExecuteSQLStatementDR(SQL, dbCon);
            // Only the first matching row's key is returned; a result of -1 means no duplicate was
            // found.
            if(dr.Read())
                return DatabaseHelper.GetNumber(dr, "THDOperation_PK");
            return -1;
        }
        finally
        {
            if(dr != null)
                dr.Close();
            dbCon.Close(); dbCon = null;
        }
    }

    // returns primary key of THDOrder for specified THDOperation table primary key
    public static int GetTHDOrder_PK(long tHDOperation_PK)
    {
        System.Data.SqlClient.SqlConnection dbCon = DatabaseHelper.GetDBConnection();
        System.Data.SqlClient.SqlDataReader dr = null;
        try
        {
            string SQL = string.Format(
                "SELECT A_THDOperation.THDOrder_FK " +
                "FROM THDOperation A_THDOperation " +
                "WHERE A_THDOperation.THDOperation_PK = {0} ",
                tHDOperation_PK);
            dr = DatabaseHelper.ExecuteSQLStatementDR(SQL, dbCon);
            if(dr.Read())
                return DatabaseHelper.GetInt32(dr, "THDOrder_FK");
            return -1;
        }
        catch(Exception)
        {
            // Any exception gives the same -1 as "no row", so callers cannot tell a failed query
            // from a missing operation.
            return -1;
        }
        finally
        {
            if(dr != null)
                dr.Close();
            dbCon.Close(); dbCon = null;
        }
    }

    // specific functions for data grids
    public static string GetSQL_THDOperation_THDOrder(long tHDOrder_PK)
    {
        // WHERE 1=1 lets the optional AND filter be appended without checking whether a WHERE
        // clause already exists.
        string SQL =
            "SELECT A_THDOperation.*,   " +
            "   A_THDOrder.THDOrder_PK, A_THDOrder.OrderName, A_THDOrder.OrderCode " +
            "FROM THDOperation A_THDOperation   " +
            "   INNER JOIN THDOrder A_THDOrder ON (A_THDOrder.THDOrder_PK = A_THDOperation.THDOrder_FK) " +
            "WHERE 1=1 ";
        // -1 lists operations of all orders; any other value restricts the rows to that order.
        if(tHDOrder_PK != -1)
            SQL += string.Format(" AND A_THDOrder.THDOrder_PK = {0} ", tHDOrder_PK);
        SQL += " ORDER BY A_THDOperation.OperationName ";
        return SQL;
    }

    // specific functions for comboboxes
    public static string GetSQL_THDOperationForComboBox(long tHDOrder_PK)
    {
        // Returns key and name pairs for a combo box, filtered on THDOrder_FK directly with no
        // join to THDOrder.
        string SQL = "SELECT A_THDOperation.THDOperation_PK, A_THDOperation.OperationName FROM THDOperation A_THDOperation WHERE 1=1 ";
        if(tHDOrder_PK != -1)
            SQL += string.Format(" AND A_THDOperation.THDOrder_FK = {0} ", tHDOrder_PK);
        SQL += " ORDER BY A_THDOperation.OperationName ";
        return SQL;
    }
}
