/*
 * Maps the RequestStatuses enum to the codes stored in THDRequestStatus and back, reads status
 * keys and names by code, decides which status changes and category changes a user request allows,
 * and seeds the status table. The two GetRequestStatusCode overloads connect the two sides:
 * queries filter on the code string, and codes read back become enum values before
 * IsStateTransitionEnabled and IsRequestCategoryChangeEnabled compare them. Each database method
 * gets its own connection and closes reader and connection in finally.
 */
using System;

public class HDRequestStatus
{
    // returns primary key for specified request status
    public static int GetTHDRequestStatus_PK(RequestStatuses requestStatus)
    {
        // An enum value with no code mapping returns -1 without touching the database.
        string requestStatusCode = HDRequestStatus.GetRequestStatusCode(requestStatus);
        if(requestStatusCode == "")
            return -1;
        System.Data.SqlClient.SqlConnection dbCon = DatabaseHelper.GetDBConnection();
        System.Data.SqlClient.SqlDataReader dr = null;
        try
        {
            string SQL = string.Format(
                "SELECT A_THDRequestStatus.THDRequestStatus_PK " +
                "FROM THDRequestStatus A_THDRequestStatus " +
                "WHERE A_THDRequestStatus.RequestStatusCode = '{0}' ",
                requestStatusCode);
            dr = DatabaseHelper.ExecuteSQLStatementDR(SQL, dbCon);
            if(dr.Read())
                return Convert.ToInt32(DatabaseHelper.GetNumber(dr, "THDRequestStatus_PK"));
            return -1;
        }
        finally
        {
            if(dr != null)
                dr.Close();
            dbCon.Close(); dbCon = null;
        }
    }

    // returns request status name
    public static string GetRequestStatusName(RequestStatuses requestStatus)
    {
        string requestStatusCode = HDRequestStatus.GetRequestStatusCode(requestStatus);

        // An unmapped status returns "", the same result as a code with no row.
        if(requestStatusCode == "")
            return "";

        System.Data.SqlClient.SqlConnection dbCon = DatabaseHelper.GetDBConnection();
        System.Data.SqlClient.SqlDataReader dr = null;
        try
        {
            string SQL = string.Format(
                "SELECT A_THDRequestStatus.RequestStatusName " +
                "FROM THDRequestStatus A_THDRequestStatus " +
                "WHERE A_THDRequestStatus.RequestStatusCode = '{0}' ",
                requestStatusCode);
            dr = DatabaseHelper.ExecuteSQLStatementDR(SQL, dbCon);
            // Only the first row with the code is read; a NULL name becomes "" through
            // DBNull.ToString.
            if(dr.Read())
                return dr["RequestStatusName"].ToString();
            return "";
        }
        finally
        {
            if(dr != null)
                dr.Close();
            dbCon.Close(); dbCon = null;
        }
    }

    // returns request status code
    public static string GetRequestStatusCode(RequestStatuses requestStatus)
    {
        // The returned codes are the values stored in RequestStatusCode; none maps to "None" even
        // though the seeding method never inserts it.
        switch(requestStatus)
        {
            case RequestStatuses.new_:
                return "New";
            case RequestStatuses.waiting:
                return "Waiting";
            case RequestStatuses.processed:
                return "Processed";
            case RequestStatuses.resolved:
                return "Resolved";
            case RequestStatuses.reopened:
                return "Reopened";
            case RequestStatuses.refused:
                return "Refused";
            case RequestStatuses.canceled:
                return "Canceled";
            case RequestStatuses.accepted:
                return "Accepted";
            case RequestStatuses.none:
                return "None";
            // Values outside the listed members, such as a cast integer, yield ""; callers treat
            // "" as "no status".
            default:
                return "";
        }
    }
    public static RequestStatuses GetRequestStatusCode(string requestStatusCode)
    {
        // Matching is case-sensitive; "None" and any unknown string, such as "new", both map to
        // none.
        switch(requestStatusCode)
        {
            case "New":
                return RequestStatuses.new_;
            case "Waiting":
                return RequestStatuses.waiting;
            case "Processed":
                return RequestStatuses.processed;
            case "Resolved":
                return RequestStatuses.resolved;
            case "Reopened":
                return RequestStatuses.reopened;
            case "Refused":
                return RequestStatuses.refused;
            case "Canceled":
                return RequestStatuses.canceled;
            case "Accepted":
                return RequestStatuses.accepted;
            case "None":
                return RequestStatuses.none;
            default:
                return RequestStatuses.none;
        }
    }

    /// <summary>
    /// Decides whether a user request may move to newRequestStatus, using its current status from
    /// the database and whether a support person is assigned.
    /// </summary>
    public static bool IsStateTransitionEnabled(RequestStatuses newRequestStatus, int tHDRequest_PK)
    {
        // Stays none if the request row is missing; none appears in no list below, so every
        // transition is then refused.
        RequestStatuses oldRequestStatus = RequestStatuses.none;

        System.Data.SqlClient.SqlConnection dbCon = DatabaseHelper.GetDBConnection();
        System.Data.SqlClient.SqlDataReader dr = null;
        try
        {
            string SQL = string.Format(
                "SELECT A_THDRequestStatus.THDRequestStatus_PK,   " +
                "   A_THDRequestStatus.RequestStatusCode,   " +
                "   A_THDUserRequest.TSupportPerson_FK " +
                "FROM THDUserRequest A_THDUserRequest   " +
                "   INNER JOIN THDRequestStatus A_THDRequestStatus ON (A_THDRequestStatus.THDRequestStatus_PK = A_THDUserRequest.THDRequestStatus_FK) " +
                "WHERE A_THDUserRequest.THDUserRequest_PK = '{0}' ",
                tHDRequest_PK);
            dr = DatabaseHelper.ExecuteSQLStatementDR(SQL, dbCon);
            if(dr.Read())
            {
                oldRequestStatus = HDRequestStatus.GetRequestStatusCode(dr["RequestStatusCode"].ToString());
                // A NULL support person reads as "" through DBNull.ToString. Without one, only
                // cancellation gets past this check: an unassigned request going from new to
                // waiting returns false here, while new to canceled goes on to the table. The
                // finally block still closes the reader on this return.
                if(dr["TSupportPerson_FK"].ToString() == "" && newRequestStatus != RequestStatuses.canceled)
                    return false;
            }
        }
        finally
        {
            if(dr != null)
                dr.Close();
            dbCon.Close(); dbCon = null;
        }

        // Each target status lists the statuses it may come from; for example, resolved to
        // reopened is true and accepted to reopened is false. Targets with no branch, such as new_
        // or none, fall through to false.
        if(newRequestStatus == RequestStatuses.waiting)
            return (oldRequestStatus == RequestStatuses.new_
                || oldRequestStatus == RequestStatuses.processed);
        else if(newRequestStatus == RequestStatuses.processed)
            return (oldRequestStatus == RequestStatuses.new_
                || oldRequestStatus == RequestStatuses.waiting);
        else if(newRequestStatus == RequestStatuses.resolved)
            return (oldRequestStatus == RequestStatuses.waiting
                || oldRequestStatus == RequestStatuses.processed
                || oldRequestStatus == RequestStatuses.reopened);
        else if(newRequestStatus == RequestStatuses.reopened)
            return oldRequestStatus == RequestStatuses.resolved;
        else if(newRequestStatus == RequestStatuses.refused)
            return (oldRequestStatus == RequestStatuses.new_
                || oldRequestStatus == RequestStatuses.processed
                || oldRequestStatus == RequestStatuses.waiting
                || oldRequestStatus == RequestStatuses.reopened);
        else if(newRequestStatus == RequestStatuses.canceled)
            return (oldRequestStatus == RequestStatuses.new_
                || oldRequestStatus == RequestStatuses.processed
                || oldRequestStatus == RequestStatuses.waiting
                || oldRequestStatus == RequestStatuses.reopened);
        else if(newRequestStatus == RequestStatuses.accepted)
            return oldRequestStatus == RequestStatuses.resolved;

        return false;
    }

    /// <summary>
    /// Reports whether a request's category may still change: true unless its current status is a
    /// closed one.
    /// </summary>
    public static bool IsRequestCategoryChangeEnabled(int tHDRequest_PK)
    {
        System.Data.SqlClient.SqlConnection dbCon = DatabaseHelper.GetDBConnection();
        System.Data.SqlClient.SqlDataReader dr = null;
        RequestStatuses requestStatus = RequestStatuses.none;
        try
        {
            string SQL = string.Format(
                "SELECT A_THDRequestStatus.RequestStatusCode " +
                "FROM THDUserRequest A_THDUserRequest   " +
                "   INNER JOIN THDRequestStatus A_THDRequestStatus ON (A_THDRequestStatus.THDRequestStatus_PK = A_THDUserRequest.THDRequestStatus_FK) " +
                "WHERE A_THDUserRequest.THDUserRequest_PK = '{0}' ",
                tHDRequest_PK);
            dr = DatabaseHelper.ExecuteSQLStatementDR(SQL, dbCon);
            // If no row is found, the status stays none, so a missing request returns true.
            if(dr.Read())
                requestStatus = HDRequestStatus.GetRequestStatusCode(dr["RequestStatusCode"].ToString());
        }
        finally
        {
            if(dr != null)
                dr.Close();
            dbCon.Close(); dbCon = null;
        }

        // Resolved, refused, canceled and accepted lock the category; new, waiting, processed,
        // reopened and none allow a change.
        return (!(requestStatus == RequestStatuses.resolved
            || requestStatus == RequestStatuses.refused
            || requestStatus == RequestStatuses.canceled
            || requestStatus == RequestStatuses.accepted));
    }

    // data for THDRequestStatus
    public struct RDO_THDRequestStatus
    {
        public long tHDRequestStatus_PK;
        public long tDomain_PK;
        public long tLocalisation_PK;
        public string source;
        public string requestStatusName;
        public string requestStatusCode;
        public string status;
        public string description;
        public string remarks;
        /// <summary>
        /// Filled from DatabaseHelper.GetCurrentDateTime and written unquoted into the INSERT as a
        /// number.
        /// </summary>
        public long createDate;
        public string createdBy;
        public long digestCheck;
    }

    // checks each status record and creates it if it is not present
    public static bool InsertInitialTHDRequestStatusData()
    {
        RDO_THDRequestStatus rdo_THDRequestStatus;
        // Never written to the table; the INSERT takes its key from GetSequenceValue instead.
        rdo_THDRequestStatus.tHDRequestStatus_PK = -1;
        // Fields shared by every seeded row are set once here; only the code and name change on
        // each loop pass.
        rdo_THDRequestStatus.tDomain_PK = 1;
        rdo_THDRequestStatus.tLocalisation_PK = 1;
        rdo_THDRequestStatus.source = ApplicationParam.SOURCE_TYPE_APPLICATION;
        rdo_THDRequestStatus.status = "Y";
        rdo_THDRequestStatus.description = "";
        rdo_THDRequestStatus.remarks = "";
        rdo_THDRequestStatus.createDate = DatabaseHelper.GetCurrentDateTime();
        rdo_THDRequestStatus.createdBy = ApplicationParam.MODULE_NAME_HELPDESK;
        rdo_THDRequestStatus.digestCheck = 0;

        string SQL = "";
        System.Data.SqlClient.SqlConnection dbCon = DatabaseHelper.GetDBConnection();
        System.Data.SqlClient.SqlDataReader dr = null;
        try
        {
            // Casting the loop index covers every enum member only when the members are numbered 0
            // to count-1; each index is mapped to its code before the existence check.
            for(int i = 0; i < Enum.GetValues(typeof(RequestStatuses)).Length; i++)
            {
                rdo_THDRequestStatus.requestStatusCode = HDRequestStatus.GetRequestStatusCode((RequestStatuses)i);
                rdo_THDRequestStatus.requestStatusName = "";

                SQL = string.Format(
                    "SELECT 1 FROM THDRequestStatus A_THDRequestStatus " +
                    "WHERE A_THDRequestStatus.RequestStatusCode = '{0}' ",
                    rdo_THDRequestStatus.requestStatusCode);
                dr = DatabaseHelper.ExecuteSQLStatementDR(SQL, dbCon);
                // Existing codes are skipped, so repeated runs insert only the missing statuses;
                // the reader is closed before continuing because the same connection is reused.
                if(dr.HasRows)
                {
                    dr.Close();
                    continue;
                }
                // Closed before the INSERT because the same connection runs the next command, and
                // a SqlConnection allows only one open reader unless multiple active result sets
                // are enabled.
                dr.Close();

                // Each listed status gets a fixed display name; none and any other value get ""
                // and are skipped below, so a None row is never inserted.
                switch((RequestStatuses)i)
                {
                    case RequestStatuses.new_:
                        rdo_THDRequestStatus.requestStatusName = "Nový";
                        break;
                    case RequestStatuses.waiting:
                        rdo_THDRequestStatus.requestStatusName = "Čekající";
                        break;
                    case RequestStatuses.processed:
                        rdo_THDRequestStatus.requestStatusName = "Zpracovávaný";
                        break;
                    case RequestStatuses.resolved:
                        rdo_THDRequestStatus.requestStatusName = "Vyřešený";
                        break;
                    case RequestStatuses.reopened:
                        rdo_THDRequestStatus.requestStatusName = "Znovu otevřený";
                        break;
                    case RequestStatuses.refused:
                        rdo_THDRequestStatus.requestStatusName = "Zamítnutý";
                        break;
                    case RequestStatuses.canceled:
                        rdo_THDRequestStatus.requestStatusName = "Stornovaný";
                        break;
                    case RequestStatuses.accepted:
                        rdo_THDRequestStatus.requestStatusName = "Akceptovaný";
                        break;
                    default:
                        rdo_THDRequestStatus.requestStatusName = "";
                        break;
                }
                if(rdo_THDRequestStatus.requestStatusName == "")
                    continue;

                // Values are formatted straight into the statement; the key comes from
                // GetSequenceValue("THDRequestStatus"), and description and remarks are inserted
                // as empty strings.
                SQL = string.Format(
                    "INSERT INTO THDRequestStatus (THDRequestStatus_PK, TDomain_PK, TLocalisation_PK, Source,  " +
                    "RequestStatusCode, RequestStatusName,  Status, Description, Remarks,  " +
                    "CreateDate, CreatedBy, DigestCheck) VALUES ( " +
                    "{0}, {1}, {2}, '{3}',  '{4}', '{5}',  '{6}', '{7}', '{8}',  " +
                    "{9}, '{10}', {11}  ) ",
                    DatabaseHelper.GetSequenceValue("THDRequestStatus"),
                    rdo_THDRequestStatus.tDomain_PK,
                    rdo_THDRequestStatus.tLocalisation_PK,
                    rdo_THDRequestStatus.source,
                    rdo_THDRequestStatus.requestStatusCode,
                    rdo_THDRequestStatus.requestStatusName,
                    rdo_THDRequestStatus.status,
                    rdo_THDRequestStatus.description,
                    rdo_THDRequestStatus.remarks,
                    rdo_THDRequestStatus.createDate,
                    rdo_THDRequestStatus.createdBy,
                    rdo_THDRequestStatus.digestCheck);
                // Runs outside any transaction, so if one INSERT fails, earlier inserts stay and
                // the exception reaches the caller, because only finally closes the connection.
                DatabaseHelper.ExecuteSQLStatement(SQL, dbCon);
            }

            // Reached only when every status either already existed or was inserted; a failure
            // appears as an exception, never as false.
            return true;
        }
        finally
        {
            dbCon.Close(); dbCon = null;
        }
    }
}
