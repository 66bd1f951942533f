/*
 * Static database helpers for THDOrder rows: a transactional cascade delete, a duplicate check on
 * OrderCode, and a combo-box SQL builder. DeleteRecord works from the bottom up: it clears
 * THDUserRequest references to the order's operations, deletes those operations, and deletes the
 * order last, all in one transaction. Each method gets its own connection and closes it in
 * finally.
 */
using System;

public class HDOrder
{
    // deletes record specified by primary key and child records
    public static bool DeleteRecord(int tHDOrder_PK)
    {
        // Becomes true only after all three statements have run; finally uses it to commit or roll
        // back.
        bool isSuccess = false;
        System.Data.SqlClient.SqlConnection dbCon = DatabaseHelper.GetDBConnection();
        dbCon.Open();
        System.Data.SqlClient.SqlTransaction dbTransaction = null;
        try
        {
            dbTransaction = dbCon.BeginTransaction();

            // reset user request references
            string SQL = string.Format(
                "UPDATE THDUserRequest SET THDOperation_FK = NULL WHERE THDOperation_FK IN (   " +
                "   SELECT A_THDOperation.THDOperation_PK   " +
                "   FROM THDOperation A_THDOperation   " +
                "   WHERE A_THDOperation.THDOrder_FK = {0} ) ",
                tHDOrder_PK);
            // The subquery finds every operation of the order, so requests tied to any of them
            // lose their operation link. This must run before the operations are deleted, or the
            // subquery would find nothing and those references would stay.
            DatabaseHelper.ExecuteSQLStatement(SQL, dbCon, dbTransaction);

            // delete all operations
            SQL = string.Format(
                "DELETE THDOperation WHERE THDOrder_FK IN (   " +
                "   SELECT A_THDOrder.THDOrder_PK   " +
                "   FROM THDOrder A_THDOrder   " +
                "   WHERE A_THDOrder.THDOrder_PK = {0} ) ",
                tHDOrder_PK);
            // The IN subquery yields the key only if the order row exists, so operations are
            // removed only for an existing order; the order row itself goes last.
            DatabaseHelper.ExecuteSQLStatement(SQL, dbCon, dbTransaction);

            // delete order
            SQL = string.Format(
                "DELETE THDOrder WHERE THDOrder_PK = {0} ",
                tHDOrder_PK);
            DatabaseHelper.ExecuteSQLStatement(SQL, dbCon, dbTransaction);

            isSuccess = true;
            return true;
        }
        catch
        {
            // Errors are swallowed and reported as false; the finally block then rolls back all
            // three statements together.
            return false;
        }
        finally
        {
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
            // A null code becomes empty and quotes are doubled, so the text stays inside the SQL
            // literal.
            string SQL = string.Format(
                "SELECT A_THDOrder.THDOrder_PK " +
                "FROM THDOrder A_THDOrder " +
                "WHERE A_THDOrder.OrderCode = '{0}' ",
                (orderCode ?? "").Replace("'", "''"));
            // Update excludes the record's own key so it is not counted as its own duplicate; the
            // method returns the first other key found, or -1.
            if(dbActionType == DatabaseHelper.DBActionTypeEnum.Update)
                SQL += string.Format(" AND A_THDOrder.THDOrder_PK <> {0} ", tHDOrder_PK);
            dr = DatabaseHelper.ExecuteSQLStatementDR(SQL, dbCon);
            if(dr.Read())
                return DatabaseHelper.GetNumber(dr, "THDOrder_PK");
            return -1;
        }
        finally
        {
            if(dr != null)
                dr.Close();
            dbCon.Close(); dbCon = null;
        }
    }

    // specific functions for comboboxes
    public static string GetSQL_THDOrderForComboBox(long tHDOrder_PK)
    {
        string SQL = "SELECT A_THDOrder.THDOrder_PK, A_THDOrder.OrderName FROM THDOrder A_THDOrder WHERE 1=1 ";
        // -1 lists every order; any other value yields at most that single order.
        if(tHDOrder_PK != -1)
            SQL += string.Format(" AND A_THDOrder.THDOrder_PK = {0} ", tHDOrder_PK);
        SQL += " ORDER BY A_THDOrder.OrderName ";
        return SQL;
    }
}
