/*
 * Manages the help-desk request priority table. It converts the priority enum to and from stored
 * code strings, and seeds a row with a display name and resolution time for each enum value whose
 * code is absent. It also builds SQL text for priority listings and a combo box. The seed routine
 * and GetPriorityNameFromRequest open their own connection and close it in finally, while the
 * GetSQL methods only return query text. Seeding is keyed by the code string, so the two mapping
 * methods must stay in step with the stored codes.
 */
using System;
using System.Data.SqlClient;

public class HDRequestPriority
{
    // BEGIN PUBLIC STRUCTURES //
    public struct RDO_THDRequestPriority
    {
        /// <summary>
        /// Row image of one THDRequestPriority record; the seed routine reuses one instance for
        /// every row it inserts.
        /// </summary>
        public long tHDRequestPriority_PK;
        public long tDomain_PK;
        public long tLocalisation_PK;

        public string source;

        public string requestPriorityName;
        public string requestPriorityCode;
        /// <summary>
        /// Seeded from 14 down to 0 as priority rises, with -1 for none; the code does not state a
        /// unit.
        /// </summary>
        public long requestResolutionTime;
        public string requestPriorityText;

        public string status;

        public string description;
        public string remarks;

        public long createDate;
        public string createdBy;
        public long digestCheck;
    }
    // END PUBLIC STRUCTURES //

    // BEGIN PUBLIC MEMBERS //
    public enum EnumRequestPriority { none = 0, very_low = 1, low = 2, middle = 3, high = 4, very_high = 5, critical = 6 };

    /// <summary>
    /// Maps an enum value to its stored code; an out-of-range value gives an empty string.
    /// </summary>
    public static string GetRequestPriorityCode(EnumRequestPriority enumRequestPriority)
    {
        switch (enumRequestPriority)
        {
            case EnumRequestPriority.none:
                return "None";
            case EnumRequestPriority.very_low:
                return "VeryLow";
            case EnumRequestPriority.low:
                return "Low";
            case EnumRequestPriority.middle:
                return "Middle";
            case EnumRequestPriority.high:
                return "High";
            case EnumRequestPriority.very_high:
                return "VeryHigh";
            case EnumRequestPriority.critical:
                return "Critical";
            default:
                return "";
        }
    }

    /// <summary>
    /// Exact, case-sensitive reverse mapping; unknown or null codes fall back to none.
    /// </summary>
    public static EnumRequestPriority GetRequestPriorityCode(string requestPriorityCode)
    {
        switch (requestPriorityCode)
        {
            case "None":
                return EnumRequestPriority.none;
            case "VeryLow":
                return EnumRequestPriority.very_low;
            case "Low":
                return EnumRequestPriority.low;
            case "Middle":
                return EnumRequestPriority.middle;
            case "High":
                return EnumRequestPriority.high;
            case "VeryHigh":
                return EnumRequestPriority.very_high;
            case "Critical":
                return EnumRequestPriority.critical;
            default:
                return EnumRequestPriority.none;
        }
    }

    /// <summary>
    /// Inserts each missing priority once, keyed by code, and returns true; exceptions propagate
    /// after the connection is closed.
    /// </summary>
    public static bool InsertInitialTHDRequestPriorityData()
    {
        RDO_THDRequestPriority do_THDRequestPriority;

        // THDREQUESTPRIORITY //
        do_THDRequestPriority.tHDRequestPriority_PK = -1;
        do_THDRequestPriority.tDomain_PK = 1;
        do_THDRequestPriority.tLocalisation_PK = 1;
        do_THDRequestPriority.source = ApplicationParam.SOURCE_TYPE_APPLICATION;

        // Defaults that the switch below replaces for every named member.
        do_THDRequestPriority.requestResolutionTime = -1;
        do_THDRequestPriority.requestPriorityText = "";

        do_THDRequestPriority.status = "Y";

        do_THDRequestPriority.description = "";
        do_THDRequestPriority.remarks = "";

        // One timestamp shared by every row inserted in this run.
        do_THDRequestPriority.createDate = DatabaseHelper.GetCurrentDateTime();
        do_THDRequestPriority.createdBy = ApplicationParam.MODULE_NAME_HELPDESK;
        do_THDRequestPriority.digestCheck = 0;

        string SQLString = "";

        SqlConnection dbConnection_1 = null;
        dbConnection_1 = DatabaseHelper.GetDBConnection();

        SqlDataReader DR_DatabaseScript = null;

        try
        {
            // The loop index is cast to the enum, which holds only while members run from 0
            // through 6 without gaps; seven codes are checked.
            for (int index = 0; index < Enum.GetValues(typeof(EnumRequestPriority)).Length; index++)
            {
                do_THDRequestPriority.requestPriorityCode = GetRequestPriorityCode((EnumRequestPriority)index);
                do_THDRequestPriority.requestPriorityName = "";

                SQLString = string.Format(@"SELECT 1 FROM THDRequestPriority A_THDRequestPriority WHERE A_THDRequestPriority.RequestPriorityCode = '{0}' ",
                    do_THDRequestPriority.requestPriorityCode
                    );

                DR_DatabaseScript = DatabaseHelper.ExecuteSQLStatementDR(SQLString, dbConnection_1);
                // The reader must be closed before the connection runs its next command, so both
                // branches close it first.
                if (DR_DatabaseScript.HasRows)
                {
                    DR_DatabaseScript.Close();
                }
                else
                {
                    DR_DatabaseScript.Close();

                    // Higher priorities get shorter resolution times: very_low 14, low 7, middle
                    // 4, high 2, very_high 1, critical 0.
                    switch ((EnumRequestPriority)index)
                    {
                        case EnumRequestPriority.none:
                            do_THDRequestPriority.requestPriorityName = "Nespecifikována";
                            // The none priority keeps -1 rather than a real time.
                            do_THDRequestPriority.requestResolutionTime = -1;
                            break;
                        case EnumRequestPriority.very_low:
                            do_THDRequestPriority.requestPriorityName = "Velmi nízká";
                            do_THDRequestPriority.requestResolutionTime = 14;
                            break;
                        case EnumRequestPriority.low:
                            do_THDRequestPriority.requestPriorityName = "Nízká";
                            do_THDRequestPriority.requestResolutionTime = 7;
                            break;
                        case EnumRequestPriority.middle:
                            do_THDRequestPriority.requestPriorityName = "Střední";
                            do_THDRequestPriority.requestResolutionTime = 4;
                            break;
                        case EnumRequestPriority.high:
                            do_THDRequestPriority.requestPriorityName = "Vysoká";
                            do_THDRequestPriority.requestResolutionTime = 2;
                            break;
                        case EnumRequestPriority.very_high:
                            do_THDRequestPriority.requestPriorityName = "Velmi vysoká";
                            do_THDRequestPriority.requestResolutionTime = 1;
                            break;
                        case EnumRequestPriority.critical:
                            do_THDRequestPriority.requestPriorityName = "Kritická";
                            do_THDRequestPriority.requestResolutionTime = 0;
                            break;
                        // Unreachable for the seven named members; the empty name it sets makes
                        // the check below skip the insert.
                        default:
                            do_THDRequestPriority.requestPriorityName = "";
                            do_THDRequestPriority.requestResolutionTime = 14;
                            break;
                    }

                    if (do_THDRequestPriority.requestPriorityName != "")
                    {
                        // The resolution time, priority text, description and remarks slots are
                        // unquoted in the template and take the adjusted values as returned.
                        SQLString = @"INSERT INTO THDRequestPriority (THDRequestPriority_PK, TDomain_PK, TLocalisation_PK, Source,  RequestPriorityCode, RequestPriorityName,  RequestResolutionTime, RequestPriorityText,  Status, Description, Remarks,  CreateDate, CreatedBy, DigestCheck) VALUES ( {0}, {1}, {2}, '{3}',  '{4}', '{5}',  {6}, {7},  '{8}', {9}, {10},  {11}, '{12}', {13}  ) ";

                        SQLString = string.Format(SQLString,
                            DatabaseHelper.GetSequenceValue("THDRequestPriority"),
                            do_THDRequestPriority.tDomain_PK,
                            do_THDRequestPriority.tLocalisation_PK,
                            do_THDRequestPriority.source,

                            do_THDRequestPriority.requestPriorityCode,
                            do_THDRequestPriority.requestPriorityName,

                            DatabaseHelper.AdjustNumericDBField(do_THDRequestPriority.requestResolutionTime),
                            DatabaseHelper.AdjustStringDBField(do_THDRequestPriority.requestPriorityText),

                            do_THDRequestPriority.status,

                            DatabaseHelper.AdjustStringDBField(do_THDRequestPriority.description),
                            DatabaseHelper.AdjustStringDBField(do_THDRequestPriority.remarks),

                            do_THDRequestPriority.createDate,
                            do_THDRequestPriority.createdBy,
                            do_THDRequestPriority.digestCheck
                            );

                        // Shares the connection used by the existence check, which is free because
                        // its reader was closed.
                        DatabaseHelper.ExecuteSQLStatement(SQLString, dbConnection_1);
                    }
                }
            }

            return true;
        }
        finally
        {
            dbConnection_1.Close();
            dbConnection_1 = null;
        }
    }

    /// <summary>
    /// Looks up the priority name through the request's THDRequestPriority_FK; returns "" when the
    /// request is missing or has no matching priority, since the inner join then yields no row.
    /// </summary>
    public static string GetPriorityNameFromRequest(int tHDUserRequest_PK)
    {
        SqlConnection DBConnection_1 = DatabaseHelper.GetDBConnection();
        SqlDataReader DR_1 = null;

        try
        {
            string SQL = string.Format(@"SELECT A_THDRequestPriority.RequestPriorityName FROM THDRequestPriority A_THDRequestPriority   INNER JOIN THDUserRequest A_THDUserRequest ON (A_THDUserRequest.THDRequestPriority_FK = A_THDRequestPriority.THDRequestPriority_PK) WHERE A_THDUserRequest.THDUserRequest_PK = {0} ",
                tHDUserRequest_PK);

            DR_1 = DatabaseHelper.ExecuteSQLStatementDR(SQL, DBConnection_1);
            if (DR_1.Read())
            {
                // Only the first row is read.
                return DR_1["RequestPriorityName"].ToString();
            }
            else
            {
                return "";
            }
        }
        finally
        {
            if (DR_1 != null)
            {
                DR_1.Close();
            }
            DBConnection_1.Close();
            DBConnection_1 = null;
        }
    }

    /// <summary>
    /// A key of -1 returns every priority, and any other key narrows the result to that row; no
    /// ORDER BY is added.
    /// </summary>
    public static string GetSQL_THDRequestPriority(long tHDRequestPriority_PK)
    {
        string SQL = "SELECT A_THDRequestPriority.* FROM THDRequestPriority A_THDRequestPriority WHERE 1=1 ";

        if (tHDRequestPriority_PK != -1)
        {
            SQL += string.Format(" AND THDRequestPriority_PK = {0} ", tHDRequestPriority_PK);
        }
        return SQL;
    }

    /// <summary>
    /// Returns only key and name for binding a combo box, with the same -1 convention as
    /// GetSQL_THDRequestPriority.
    /// </summary>
    public static string GetSQL_THDRequestPriorityForComboBox(long tHDRequestPriority_PK)
    {
        string SQL = "SELECT A_THDRequestPriority.THDRequestPriority_PK, A_THDRequestPriority.RequestPriorityName FROM THDRequestPriority A_THDRequestPriority WHERE 1=1 ";

        if (tHDRequestPriority_PK != -1)
        {
            SQL += string.Format(" AND THDRequestPriority_PK = {0} ", tHDRequestPriority_PK);
        }
        // Sorted by display name, so entries appear alphabetically rather than by urgency.
        SQL += " ORDER BY A_THDRequestPriority.RequestPriorityName ";

        return SQL;
    }

    // END PUBLIC MEMBERS //
}
