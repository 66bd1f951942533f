/*
 * Manages the help-desk request category table: it maps the category enum to and from stored code
 * strings, seeds one row per enum value when that code is missing, builds SQL text for category
 * grids and lookups, and fills web list controls with a two-level category tree. Categories form a
 * hierarchy through TParent_FK: a null parent marks a top-level (master) category, and a child
 * holds its master's primary key. The read methods either return SQL strings for callers to run,
 * or open their own connection from DatabaseHelper and close it in a finally block. To fill a
 * list, the code runs the master query, then a sub-category query for each master row.
 */
using System;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using System.Web;

public class HDRequestCategory
{
    // BEGIN PUBLIC STRUCTURES //
    public struct RDO_THDRequestCategory
    {
        /// <summary>
        /// Row image of one THDRequestCategory record; the seed routine fills one instance and
        /// reuses it for every row it inserts, changing only the code and name on each pass.
        /// </summary>
        public long tHDRequestCategory_PK;
        public long tDomain_PK;
        public long tLocalisation_PK;

        public string source;

        public string requestCategoryName;
        public string requestCategoryCode;

        /// <summary>
        /// Seeded as empty strings and passed through AdjustStringDBField before they reach the
        /// INSERT text.
        /// </summary>
        public string requestAssignment;
        public string requestApproval;

        public string status;

        public string description;
        public string remarks;

        /// <summary>
        /// Filled from DatabaseHelper.GetCurrentDateTime and written unquoted into the INSERT.
        /// </summary>
        public long createDate;
        public string createdBy;
        public long digestCheck;
    }
    // END PUBLIC STRUCTURES //

    // BEGIN PUBLIC MEMBERS //
    public enum EnumRequestCategories { none = 0, hardware = 1, software = 2 };

    /// <summary>
    /// Maps an enum value to the code string stored in RequestCategoryCode; a value outside the
    /// three named members, such as a cast integer 7, yields an empty string.
    /// </summary>
    public static string GetRequestCategoryCode(EnumRequestCategories enumRequestCategories)
    {
        switch (enumRequestCategories)
        {
            case EnumRequestCategories.none:
                return "None";
            case EnumRequestCategories.hardware:
                return "Hardware";
            case EnumRequestCategories.software:
                return "Software";
            default:
                return "";
        }
    }

    /// <summary>
    /// Reverse mapping of the stored code; matching is exact and case-sensitive, so "hardware", an
    /// unknown code or null all fall to none rather than throwing.
    /// </summary>
    public static EnumRequestCategories GetRequestCategoryCode(string requestCategoryCode)
    {
        switch (requestCategoryCode)
        {
            case "None":
                return EnumRequestCategories.none;
            case "Hardware":
                return EnumRequestCategories.hardware;
            case "Software":
                return EnumRequestCategories.software;
            default:
                return EnumRequestCategories.none;
        }
    }

    /// <summary>
    /// Seeds one row per enum value unless a row with that code already exists, so repeated runs
    /// add no duplicates by code. Returns true on completion; a database exception propagates after
    /// the finally block closes the connection.
    /// </summary>
    public static bool InsertInitialTHDRequestCategoryData()
    {
        RDO_THDRequestCategory do_THDRequestCategory;

        // THDRequestCategory //
        do_THDRequestCategory.tHDRequestCategory_PK = -1;
        do_THDRequestCategory.tDomain_PK = 1;
        do_THDRequestCategory.tLocalisation_PK = 1;
        do_THDRequestCategory.source = ApplicationParam.SOURCE_TYPE_APPLICATION;

        do_THDRequestCategory.requestCategoryName = "";
        do_THDRequestCategory.requestCategoryCode = "";

        do_THDRequestCategory.requestAssignment = "";
        do_THDRequestCategory.requestApproval = "";

        do_THDRequestCategory.status = "Y";

        do_THDRequestCategory.description = "";
        do_THDRequestCategory.remarks = "";

        // Taken once, so every row inserted in this call shares the same createDate.
        do_THDRequestCategory.createDate = DatabaseHelper.GetCurrentDateTime();
        do_THDRequestCategory.createdBy = ApplicationParam.MODULE_NAME_HELPDESK;
        do_THDRequestCategory.digestCheck = 0;

        string SQLString = "";

        SqlConnection dbConnection_1 = null;
        dbConnection_1 = DatabaseHelper.GetDBConnection();

        SqlDataReader DR_DatabaseScript = null;

        try
        {
            // Casting the loop index to the enum relies on members numbered contiguously from 0;
            // with none=0, hardware=1 and software=2 the loop runs for 0, 1 and 2.
            for (int index = 0; index < Enum.GetValues(typeof(EnumRequestCategories)).Length; index++)
            {
                do_THDRequestCategory.requestCategoryCode = GetRequestCategoryCode((EnumRequestCategories)index);
                do_THDRequestCategory.requestCategoryName = "";

                // Existence is judged by code alone; a row with that code counts as present
                // whatever its name or status.
                SQLString = string.Format(@"SELECT 1 FROM THDRequestCategory A_THDRequestCategory WHERE A_THDRequestCategory.RequestCategoryCode = '{0}' ",
                    do_THDRequestCategory.requestCategoryCode
                    );

                DR_DatabaseScript = DatabaseHelper.ExecuteSQLStatementDR(SQLString, dbConnection_1);
                // The reader is closed in both branches before the next command runs, because a
                // SqlConnection with an open reader cannot run another command unless multiple
                // active result sets are enabled.
                if (DR_DatabaseScript.HasRows)
                {
                    DR_DatabaseScript.Close();
                }
                else
                {
                    DR_DatabaseScript.Close();
                    // Display names are chosen only for rows about to be inserted; the default
                    // branch gives an empty name, which the check below uses to skip the insert.
                    switch ((EnumRequestCategories)index)
                    {
                        case EnumRequestCategories.none:
                            do_THDRequestCategory.requestCategoryName = "Nespecifikována";
                            break;
                        case EnumRequestCategories.hardware:
                            do_THDRequestCategory.requestCategoryName = "Hardware";
                            break;
                        case EnumRequestCategories.software:
                            do_THDRequestCategory.requestCategoryName = "Software";
                            break;
                        default:
                            do_THDRequestCategory.requestCategoryName = "";
                            break;
                    }

                    if (do_THDRequestCategory.requestCategoryName != "")
                    {
                        // Code, name, source and created-by are quoted in the template; the
                        // assignment, approval, description and remarks slots have no quotes, so
                        // they take whatever text AdjustStringDBField returns.
                        SQLString = @"INSERT INTO THDRequestCategory (THDRequestCategory_PK, TDomain_PK, TLocalisation_PK, Source,  RequestCategoryCode, RequestCategoryName,  RequestAssignment, RequestApproval,  Status, Description, Remarks,  CreateDate, CreatedBy, DigestCheck) VALUES ( {0}, {1}, {2}, '{3}',  '{4}', '{5}',  {6}, {7},  '{8}', {9}, {10},  {11}, '{12}', {13}  ) ";

                        // Each inserted row gets a new primary key from the THDRequestCategory
                        // sequence.
                        SQLString = string.Format(SQLString,
                            DatabaseHelper.GetSequenceValue("THDRequestCategory"),
                            do_THDRequestCategory.tDomain_PK,
                            do_THDRequestCategory.tLocalisation_PK,
                            do_THDRequestCategory.source,

                            do_THDRequestCategory.requestCategoryCode,
                            do_THDRequestCategory.requestCategoryName,

                            DatabaseHelper.AdjustStringDBField(do_THDRequestCategory.requestAssignment),
                            DatabaseHelper.AdjustStringDBField(do_THDRequestCategory.requestApproval),

                            do_THDRequestCategory.status,

                            DatabaseHelper.AdjustStringDBField(do_THDRequestCategory.description),
                            DatabaseHelper.AdjustStringDBField(do_THDRequestCategory.remarks),

                            do_THDRequestCategory.createDate,
                            do_THDRequestCategory.createdBy,
                            do_THDRequestCategory.digestCheck
                            );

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
    /// Returns the name of the given category's parent: the inner query reads its TParent_FK, and
    /// the outer query looks up that row. For a top-level category or an unknown key, nothing
    /// matches and "" is the default value handed to ExecuteStringScalarSQLDef.
    /// </summary>
    public static string GetMasterRequestCategoryName(int tHDRequestCategory_PK)
    {
        string SQL = string.Format(
                @"SELECT A_THDRequestCategory.RequestCategoryName FROM THDRequestCategory A_THDRequestCategory WHERE A_THDRequestCategory.THDRequestCategory_PK = (   SELECT A_THDMasterRequestCategory.TParent_FK   FROM THDRequestCategory A_THDMasterRequestCategory   WHERE A_THDMasterRequestCategory.THDRequestCategory_PK = {0}   ) ",
                tHDRequestCategory_PK
                );

        return DatabaseGeneric.ExecuteStringScalarSQLDef(SQL, "");
    }

    /// <summary>
    /// Reads the parent key of one category and returns -1 when no row has that primary key; the
    /// reader is closed before the connection in finally.
    /// </summary>
    public static int GetTParent_FK(int tHDRequestCategory_PK)
    {
        SqlConnection DBConnection_1 = DatabaseHelper.GetDBConnection();
        SqlDataReader DR = null;

        try
        {
            string SQL = string.Format(@"SELECT A_THDRequestCategory.TParent_FK FROM THDRequestCategory A_THDRequestCategory WHERE A_THDRequestCategory.THDRequestCategory_PK={0} ",
                tHDRequestCategory_PK);

            DR = DatabaseHelper.ExecuteSQLStatementDR(SQL, DBConnection_1);

            int tHDRequestCategory = -1;

            if (DR.Read())
            {
                tHDRequestCategory = DatabaseHelper.GetInt32(DR, "TParent_FK");
            }

            return tHDRequestCategory;
        }
        finally
        {
            if (DR != null)
            {
                DR.Close();
            }
            DBConnection_1.Close();
            DBConnection_1 = null;
        }
    }

    /// <summary>
    /// Unfiltered grid query that pairs each category with its parent's name through a self LEFT
    /// OUTER JOIN, so top-level categories come back with a null MasterRequestCategoryName instead
    /// of being dropped.
    /// </summary>
    public static string GetSQL_THDRequestCategory_NewRow()
    {
        string SQL = @"SELECT A_THDRequestCategory.THDRequestCategory_PK, A_THDRequestCategory.RequestCategoryName, A_THDRequestCategory.RequestCategoryCode,   A_THDRequestCategory.Description, A_THDRequestCategory.Remarks,   A_THDRequestCategory_Master.RequestCategoryName MasterRequestCategoryName, A_THDRequestCategory.TParent_FK FROM THDRequestCategory A_THDRequestCategory   LEFT OUTER JOIN THDRequestCategory A_THDRequestCategory_Master ON (A_THDRequestCategory_Master.THDRequestCategory_PK = A_THDRequestCategory.TParent_FK) ";

        return SQL;
    }

    /// <summary>
    /// -1 means all categories. The column in the extra filter is qualified with the base table
    /// alias, since both aliases of the self join carry THDRequestCategory_PK.
    /// </summary>
    public static string GetSQL_THDRequestCategory(int tHDRequestCategory_PK)
    {
        // WHERE 1=1 lets the optional key filter be appended with a leading AND.
        string SQL = @"SELECT A_THDRequestCategory.*,   A_THDRequestCategory_Master.RequestCategoryName MasterRequestCategoryName FROM THDRequestCategory A_THDRequestCategory   LEFT OUTER JOIN THDRequestCategory A_THDRequestCategory_Master ON (A_THDRequestCategory_Master.THDRequestCategory_PK = A_THDRequestCategory.TParent_FK) WHERE 1=1 ";

        if (tHDRequestCategory_PK != -1)
        {
            SQL += string.Format(" AND A_THDRequestCategory.THDRequestCategory_PK = {0} ", tHDRequestCategory_PK);
        }

        return SQL;
    }

    /// <summary>
    /// Top-level categories are those with a null TParent_FK, sorted by name;
    /// GetCategoryControlItems uses this query for its outer loop.
    /// </summary>
    public static string GetSQL_THDRequestMasterCategory()
    {
        // load master data
        string SQL = @"SELECT A_THDRequestCategory.* FROM THDRequestCategory A_THDRequestCategory WHERE A_THDRequestCategory.TParent_FK IS NULL ORDER BY A_THDRequestCategory.RequestCategoryName ";

        return SQL;
    }

    /// <summary>
    /// Returns only the direct children of one parent, sorted by name.
    /// </summary>
    public static string GetSQL_THDRequestSubCategory(int tHDRequestCategory_PK_Parent)
    {
        // slave
        string SQL = string.Format(
                @"SELECT A_THDRequestCategory.* FROM THDRequestCategory A_THDRequestCategory WHERE A_THDRequestCategory.TParent_FK = {0} ORDER BY A_THDRequestCategory.RequestCategoryName ",
                tHDRequestCategory_PK_Parent);

        return SQL;
    }

    /// <summary>
    /// Every category row takes the master position and is joined to its children, to assign rules
    /// on its own key, and to the first solver person; the left joins keep rows without children,
    /// rules or solver. A master with two children and one rule yields two rows.
    /// </summary>
    public static string GetSQL_THDRequestCategoryAssignment(bool showOnlyUnasigned)
    {
        // master_request_category_name slave_request_category_name
        // theassignrule.rule_name theassignrule.createdate
        // person_fullname
        string SQL = @"SELECT A_THDMasterRequestCategory.RequestCategoryName MasterRequestCategoryName,   A_THDSlaveRequestCategory.RequestCategoryName SlaveRequestCategoryName,   A_THDAssignRule.RuleName, A_THDAssignRule.CreateDate THDAssignRule_CreateDate,   A_TPerson.PersonSurname + ' ' + A_TPerson.PersonName PersonFullName FROM THDRequestCategory A_THDMasterRequestCategory   LEFT OUTER JOIN THDRequestCategory A_THDSlaveRequestCategory ON (A_THDSlaveRequestCategory.TParent_FK = A_THDMasterRequestCategory.THDRequestCategory_PK)   LEFT OUTER JOIN THDAssignRule A_THDAssignRule ON (A_THDAssignRule.THDRequestCategory_FK = A_THDMasterRequestCategory.THDRequestCategory_PK)   LEFT OUTER JOIN TPerson A_TPerson ON (A_TPerson.TPerson_PK = A_THDAssignRule.TPersonSolver1_FK) WHERE 1=1 ";

        if (showOnlyUnasigned)
        {
            // Rows with no rule also pass, since the left join leaves TPersonSolver1_FK null for
            // them.
            SQL += " AND A_THDAssignRule.TPersonSolver1_FK IS NULL ";
        }

        // Appended after the optional filter so WHERE stays before ORDER BY; it sorts by the
        // select-list aliases.
        SQL += " ORDER BY MasterRequestCategoryName, SlaveRequestCategoryName ";

        return SQL;
    }

    /// <summary>
    /// Detaches every child of the given category by nulling its TParent_FK, which turns the
    /// children into top-level categories and leaves the category itself untouched. Any exception
    /// is caught and reported as false.
    /// </summary>
    public static bool UpdateSubcategories(int tMasterCategory_PK)
    {
        SqlConnection DBConnection_1 = DatabaseHelper.GetDBConnection();
        SqlDataReader DR = null;

        try
        {
            string SQL = string.Format(@"UPDATE THDRequestCategory SET TParent_FK = NULL WHERE TParent_FK = {0} ",
                tMasterCategory_PK);

            DatabaseHelper.ExecuteSQLStatement(SQL, DBConnection_1);

            return true;
        }
        catch
        {
            return false;
        }
        finally
        {
            if (DR != null)
            {
                DR.Close();
            }
            DBConnection_1.Close();
            DBConnection_1 = null;
        }
    }

    /// <summary>
    /// Builds a flattened tree in which each master item is followed by its indented children; each
    /// item's value is the category primary key as text.
    /// </summary>
    private static ListItemCollection GetCategoryControlItems()
    {
        SqlConnection DBConnection_1 = DatabaseHelper.GetDBConnection();
        // A second connection is needed because each child reader is opened while the master
        // reader is still open on the first.
        SqlConnection DBConnection_2 = DatabaseHelper.GetDBConnection();

        try
        {
            ListItemCollection fullListCollection = new ListItemCollection();

            fullListCollection.Clear();

            // iterate through master and slave categories while adding them to the list collection

            SqlDataReader DR_MasterRequestCategory = DatabaseHelper.ExecuteSQLStatementDR(GetSQL_THDRequestMasterCategory(), DBConnection_1);
            while (DR_MasterRequestCategory.Read())
            {
                string requestCategoryName = DatabaseHelper.GetString(DR_MasterRequestCategory, "RequestCategoryName");
                int tHDRequestCategory_PK = DatabaseHelper.GetInt32(DR_MasterRequestCategory, "THDRequestCategory_PK");

                fullListCollection.Add(new ListItem(requestCategoryName, tHDRequestCategory_PK.ToString()));

                SqlDataReader DR_SlaveRequestCategory = DatabaseHelper.ExecuteSQLStatementDR(GetSQL_THDRequestSubCategory(tHDRequestCategory_PK), DBConnection_2);
                while (DR_SlaveRequestCategory.Read())
                {
                    requestCategoryName = DatabaseHelper.GetString(DR_SlaveRequestCategory, "RequestCategoryName");
                    tHDRequestCategory_PK = DatabaseHelper.GetInt32(DR_SlaveRequestCategory, "THDRequestCategory_PK");

                    // HtmlDecode turns the entity text into three real non-breaking space
                    // characters, which the list shows as indentation instead of the literal
                    // entity.
                    fullListCollection.Add(new ListItem(HttpUtility.HtmlDecode("&nbsp;&nbsp;&nbsp;") + requestCategoryName, tHDRequestCategory_PK.ToString()));
                }
                // Closed before the next master row so the second connection is free for the next
                // child query.
                DR_SlaveRequestCategory.Close();
            }
            DR_MasterRequestCategory.Close();

            return fullListCollection;
        }
        finally
        {
            DBConnection_1.Close();
            DBConnection_1 = null;

            DBConnection_2.Close();
            DBConnection_2 = null;
        }
    }

    /// <summary>
    /// Replaces the list box's items with the category tree and returns true; database errors
    /// propagate from GetCategoryControlItems.
    /// </summary>
    public static bool SetCategoryListBox(ListBox listBox_Categories)
    {
        listBox_Categories.Items.Clear();

        ListItemCollection FullListCollection = GetCategoryControlItems();

        for (int index = 0; index < FullListCollection.Count; index++)
        {
            listBox_Categories.Items.Add(FullListCollection[index]);
        }

        return true;
    }

    /// <summary>
    /// Same as SetCategoryListBox but for a drop-down list; each call opens two fresh connections.
    /// </summary>
    public static bool SetCategoryDropDownList(DropDownList dropDownList_Categories)
    {
        dropDownList_Categories.Items.Clear();

        ListItemCollection FullListCollection = GetCategoryControlItems();

        for (int index = 0; index < FullListCollection.Count; index++)
        {
            dropDownList_Categories.Items.Add(FullListCollection[index]);
        }

        return true;
    }

    // END PUBLIC MEMBERS //
}
