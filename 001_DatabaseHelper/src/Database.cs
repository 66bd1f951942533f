/*
 * Helpers for ASP.NET Web Forms pages and for helpdesk tables. VisualControlsHelper reads checked
 * rows and bound values from GridViews, fills and selects DropDownList items from a query, and
 * writes client script for Enter-key clicks, browser dialogs and initial focus. HDAssignRule
 * inserts and deletes rows linking a solver person to request categories, expanding each given
 * category to itself and its direct children, and lists the people assigned to a category.
 * HDAnnouncement builds the SELECT for announcements of one type that fall inside their publish
 * window. Methods that read through a data reader release their connection in a finally block, so
 * it is released even when the query throws.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.OracleClient;
using System.Data.Common;
using System.Text;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

/// <summary>
/// Static helpers with no state of their own; each call acts only on the control, response or page
/// passed in.
/// </summary>
public class VisualControlsHelper
{
    #region GridView_Operations

    /// COMMENT:
    /// to insert selected checkboxes row values into List
    public static List<int> GetSelectedRowsPKByCheckboxControl(GridView gridView, string checkBoxName, int primaryKeyColumnIndex)
    {
        // Keys are returned in grid row order, one entry per checked row.
        List<int> tListRowsPrimaryKeyValue = new List<int>();

        for (int i = 0; i < gridView.Rows.Count; i++)
        {
            // Each row must contain a CheckBox with this id; if FindControl finds nothing, the
            // cast yields null and reading Checked throws.
            CheckBox checkbox = (CheckBox)gridView.Rows[i].FindControl(checkBoxName);

            if (checkbox.Checked)
            {
                // The key is parsed from the cell's rendered text, so the column must be a plain
                // bound column showing an integer; an empty or non-numeric cell makes
                // Convert.ToInt32 throw.
                tListRowsPrimaryKeyValue.Add(Convert.ToInt32(gridView.Rows[i].Cells[primaryKeyColumnIndex].Text));
            }

        }//end for

        return tListRowsPrimaryKeyValue;
    }//end GetSelectedRowsPKByCheckboxControl()

    /// COMMENT:
    /// to get value of the datasource column
    public static string GetGridViewColumnValue(string columnValue, GridViewRowEventArgs e)
    {
        // Meant for RowDataBound-style handlers on a grid bound to a DataView or DataTable; for
        // header and footer rows DataItem is null, and a missing column name makes the indexer
        // throw.
        DataRowView rowView = (DataRowView)e.Row.DataItem;

        // A database NULL arrives as DBNull rather than null, so it passes this check and ToString
        // turns it into an empty string.
        if (rowView[columnValue] != null)
        {
            return rowView[columnValue].ToString();
        }

        return "";
    }//end GetGridViewColumnValue()

	#endregion //GridView_Operations

    #region DropDownList_Operations

    /// COMMENT:
    /// fills the combo box with the rows returned by the SQL statement
    public static void SetDropDownList(DropDownList dropDownList, string sqlStatement)
    {
        // Clearing first means repeated calls replace the list instead of appending to it.
        dropDownList.Items.Clear();

        // Connection and reader are declared outside the try so the finally block can free them
        // even when the query itself throws and the reader is still null.
        DbConnection dataConnection = DatabaseConnection.GetNewDatabaseConnection();
        DbDataReader dataReader = null;

        try
        {
            dataReader = DatabaseGeneric.ExecuteQuerySQL(sqlStatement, dataConnection);

            while (dataReader.Read())
            {
                // The query's column 0 becomes the item value and column 1 the displayed text, so
                // the SELECT must return at least two columns in that order.
                dropDownList.Items.Add(new ListItem(dataReader[1].ToString(), dataReader[0].ToString()));
            }

        }
        finally
        {
            DatabaseGeneric.FreeDbReaderObjects(dataConnection, dataReader);
        }

    }//end SetDropDownList()

    public static void SetDropDownListSelectedItem(DropDownList dropDownList, long dataFieldValue)
    {
        // The value is only applied when an item with exactly that value exists; otherwise the
        // current selection stays unchanged, and assigning an absent value to SelectedValue would
        // throw.
        if (dropDownList.Items.Count == 0)
        {
            return;
        }

        if (dropDownList.Items.FindByValue(dataFieldValue.ToString()) != null)
        {
            dropDownList.SelectedValue = dataFieldValue.ToString();
        }
    }//end SetDropDownListSelectedItem()

    public static void SetDropDownListSelectedItem(DropDownList dropDownList, string dataFieldValue)
    {
        if (dropDownList.Items.Count == 0)
        {
            return;
        }

        // Same lookup as the numeric overload, but on the raw string, so matching is exact and
        // case-sensitive.
        if (dropDownList.Items.FindByValue(dataFieldValue) != null)
        {
            dropDownList.SelectedValue = dataFieldValue.ToString();
        }
    }//end SetDropDownListSelectedItem()

    /// COMMENT:
    /// sets the enter key action of the text box
    public static void SetEnterAction(TextBox textBox, Button buttonName)
    {
        // On Enter, this clicks the given button client-side and returns false to cancel the key's
        // default handling. Other keys return true. The element lookup uses ClientID, which is the
        // rendered id.
        textBox.Attributes.Add("onkeydown", "if(event.which || event.keyCode){if ((event.which == 13) || (event.keyCode == 13)) {document.getElementById('" + buttonName.ClientID + "')." + "click();return false;}} else {return true}; ");
    }//end of SetEnterAction

    /// COMMENT:
    /// sets the enter key action of the dropDownList
    public static void SetEnterAction(DropDownList dropDownList, Button buttonName)
    {
        // Same client script as the TextBox overload: key code 13 is Enter, which clicks the
        // button by its rendered ClientID and returns false to stop the default action.
        dropDownList.Attributes.Add("onkeydown", "if(event.which || event.keyCode){if ((event.which == 13) || (event.keyCode == 13)) {document.getElementById('" + buttonName.ClientID + "')." + "click();return false;}} else {return true}; ");
    }//end of SetEnterAction

    /// COMMENT:
    /// sets empty selection item for combo box
    /// if selectNoChoiceItem selected, selected item index will be 0 which is equal with no-choice item
    public static void AddNoChoiceItem(DropDownList dropDownList, bool selectNoChoiceItem)
    {
        // Inserted at index 0 with value "-1", so call this after SetDropDownList, which clears
        // all items; with selectNoChoiceItem false the previous selection index is kept, now
        // pointing one item earlier.
        dropDownList.Items.Insert(0, new ListItem("-----", "-1"));

        if (selectNoChoiceItem)
        {
            dropDownList.SelectedIndex = 0;
        }
    }//end AddNoChoiceItem

    #endregion //DropDownList_Operations

    #region Dialog_Window_Operations

    /// COMMENT:
    /// opens prompt dialog box and prompts user to enter text
    public static void PromptDialogBox(string prompt, string hiddenFieldName, HttpResponse httpResponse)
    {
        // Newlines become the two characters backslash-n so the message stays on one line inside
        // the JavaScript string literal.
        string tPrompt = prompt.Replace("\n", "\\n");
        // Double quotes become single quotes because the message is placed inside a double-quoted
        // JavaScript literal.
        tPrompt = tPrompt.Replace("\"", "'");

        StringBuilder stringBuilder = new StringBuilder();
        stringBuilder.Append("<script language='javascript'>");
        stringBuilder.Append("var input=prompt(\"" + tPrompt + "\", \"\");"); //open prompt box with text
        stringBuilder.Append("if (input != null && input != \"\") { ");
        stringBuilder.Append("document.getElementById('Hidden_NoteText').value = 'bbb'; ");
        stringBuilder.Append(" } ");
        stringBuilder.Append("</script>");

        // Written straight into the response stream and flushed, so the script appears where the
        // response currently stands, ahead of any page markup not yet rendered.
        httpResponse.Write(stringBuilder.ToString());
        httpResponse.Flush();
    }//end PromptDialogBox()

    /// COMMENT:
    /// opens confirmation diaolog box and asks user for correct action
    public static void ConfirmationDialogBox(string mesage, string hiddenFieldName, HttpResponse httpResponse)
    {
        string tMesage = mesage.Replace("\n", "\\n");
        tMesage = tMesage.Replace("\"", "'");

        StringBuilder stringBuilder = new StringBuilder();

        // The hidden input starts at 0, so a server reading this field after a postback sees 0
        // unless the user confirmed.
        stringBuilder.Append("<INPUT type=hidden value='0' name='" + hiddenFieldName + "'>");
        stringBuilder.Append("<script language='javascript'>");
        stringBuilder.Append(" if(confirm( \"" + tMesage + "\" ))");
        stringBuilder.Append(" { "); //ok
        // OK sets the field to 1 and submits the first form on the page, causing a postback that
        // carries the confirmation.
        stringBuilder.Append("document.forms[0]." + hiddenFieldName + ".value='1';document.forms[0].submit(); }");
        stringBuilder.Append(" else { "); //cancel
        // Cancel leaves the field at 0 and submits nothing, so no postback happens.
        stringBuilder.Append("document.forms[0]." + hiddenFieldName + ".value='0'; }");
        stringBuilder.Append("</script>");

        httpResponse.Write(stringBuilder.ToString());
        httpResponse.Flush();
    }//end ConfirmationDialogBox()

    public static void InformationDialogBox(string mesage, HttpResponse httpResponse)
    {
        // Same escaping as the other dialog methods; the message is shown with alert and nothing
        // is sent back to the server.
        string tMesage = mesage.Replace("\n", "\\n");
        tMesage = tMesage.Replace("\"", "'");

        StringBuilder stringBuilder = new StringBuilder();

        stringBuilder.Append("<script language='javascript'>");
        stringBuilder.Append("alert( \"" + tMesage + "\" );");
        stringBuilder.Append("</script>");

        httpResponse.Write(stringBuilder.ToString());
        httpResponse.Flush();
    }//end InformationDialogBox()

    #endregion //Dialog_Windows_Operations

    #region Focus_Operations

    /// COMMENT:
    /// sets the specified control's focus 
    public static void SetFocus(Control control)
    {
        StringBuilder stringBuilder = new StringBuilder();

        stringBuilder.Append("\r\n<script language='JavaScript'>\r\n");
        stringBuilder.Append("<!--\r\n");
        stringBuilder.Append("function SetFocus()\r\n");
        stringBuilder.Append("{\r\n");

        stringBuilder.Append("\tdocument.");

        //searches for HtmlForm control
        Control tempControl = control.Parent;
        // The walk starts at the control's parent and climbs until an HtmlForm is found; a control
        // outside any server form eventually reaches a null parent and throws.
        while ((tempControl is HtmlForm) == false)
        {
            tempControl = tempControl.Parent;
        }

        stringBuilder.Append(tempControl.ClientID); //form name
        stringBuilder.Append("['");
        // Form elements are indexed by their name attribute, which ASP.NET renders from UniqueID,
        // while the form itself is addressed by its ClientID.
        stringBuilder.Append(control.UniqueID);
        stringBuilder.Append("'].focus();\r\n");
        stringBuilder.Append("}\r\n");
        // Assigning window.onload replaces any earlier onload handler instead of adding to it.
        stringBuilder.Append("window.onload = SetFocus;\r\n");
        stringBuilder.Append("// -->\r\n");
        stringBuilder.Append("</script>");

        // Registered under the fixed key "SetFocus"; a block already registered under that key is
        // kept, so only the first call per page request takes effect.
        control.Page.RegisterClientScriptBlock("SetFocus", stringBuilder.ToString());

    }//SetFocus()

    #endregion //Focus_Operations
}//end VisualControlsHelper


/// <summary>
/// Static data access for THDAssignRule rows, which link a solver person (TPersonSolver1_FK) to a
/// request category.
/// </summary>
public class HDAssignRule
{
    /******************** structs *****************/
	#region struct RDO_THDAssignRule

    public struct RDO_THDAssignRule
    {
        /// <summary>
        /// Field-for-column image of one THDAssignRule row; AssignCategoriesToSolver fills it as
        /// the template for every insert it makes.
        /// </summary>
        public long tHDAssignRule_PK;
        public long tDomain_PK;
        public long tLocalisation_PK;
        public string source;
        public string ruleName;
        public string ruleEvalCondition;
        public string activeStatus;
        public int order;
        public string status;
        public string description;
        public string remarks;
        public long createDate;
        public string createdBy;
        public long updateDate;
        public string updatedBy;
        public long digestCheck;
        public long tHDRequestCategory_FK;
        public long tHDRequestStatus_FK;
        public long tHDRequestType_FK;
        public long tHDRequestPriority_FK;
        public long tHDRequestSeverity_FK;
        public long tMailTemplate_FK;
        public long tPersonSolver1_FK;
        public long tPersonSolver2_FK;
    }//end RDO_THDAssignRule

    #endregion

    /******************** public methods *****************/
	#region public methods

    /// COMMENT:
    /// to check if a request rule existes for the specified solver
    public static bool IsRecordExists(int tHDRequestCategory_PK, int tPersonSolver1_PK)
    {
        SqlConnection sqlConnection = DatabaseHelper.GetDBConnection();
        SqlDataReader sqlDataReader = null;

        try
        {
            // SELECT 0 returns a constant, because only whether a matching row exists matters.
            string sqlStatementSelect = String.Format
            (
                @"SELECT 0 FROM THDAssignRule A_THDAssignRule
                  WHERE A_THDAssignRule.THDRequestCategory_FK = {0}
                    AND A_THDAssignRule.TPersonSolver1_FK = {1} ",
                tHDRequestCategory_PK, tPersonSolver1_PK
            );

            sqlDataReader = DatabaseHelper.ExecuteSQLStatementDR(sqlStatementSelect, sqlConnection); //read

            // The result is read before the finally block runs, so closing the reader and
            // connection does not affect it.
            return sqlDataReader.HasRows;

        }//end try
        finally
        {
            if (sqlDataReader != null)
            {
                sqlDataReader.Close();
            }

            sqlConnection.Close(); 
            sqlConnection = null;
        }

    }//end IsRecordExists

    /// COMMENT:
    /// assigns the category, to the specified user account
    public static bool AssignCategoriesToSolver(ref int[] tHDRequestCategory_PK, int tPersonSolver1_PK)
    {
        // One template record is built once; inside the loop only the primary key and category FK
        // change between inserts.
        HDAssignRule.RDO_THDAssignRule tDO_THDAssignRule;

        // Numeric fields set to -1 mean "no value" for this method; each one is passed through
        // AdjustNumericDBField before being written.
        tDO_THDAssignRule.tHDAssignRule_PK = -1;
        tDO_THDAssignRule.tDomain_PK = 1; //working on default domain
        tDO_THDAssignRule.tLocalisation_PK = 1;

        tDO_THDAssignRule.source = ApplicationParam.SOURCE_TYPE_USER;
        tDO_THDAssignRule.ruleName = "";
        tDO_THDAssignRule.ruleEvalCondition = "";
        tDO_THDAssignRule.activeStatus = "Y";
        tDO_THDAssignRule.order = 1; //default value
        tDO_THDAssignRule.status = "Y";
        tDO_THDAssignRule.description = "";
        tDO_THDAssignRule.remarks = "";
        tDO_THDAssignRule.createDate = DatabaseHelper.GetCurrentDateTime();
        tDO_THDAssignRule.createdBy = ApplicationParam.MODULE_NAME_HELPDESK;
        tDO_THDAssignRule.updateDate = -1;
        tDO_THDAssignRule.updatedBy = "";
        tDO_THDAssignRule.digestCheck = 0;

        tDO_THDAssignRule.tHDRequestCategory_FK = -1;
        tDO_THDAssignRule.tHDRequestStatus_FK = -1;
        tDO_THDAssignRule.tHDRequestType_FK = -1;
        tDO_THDAssignRule.tHDRequestPriority_FK = -1;
        tDO_THDAssignRule.tHDRequestSeverity_FK = -1;
        tDO_THDAssignRule.tMailTemplate_FK = -1;
        tDO_THDAssignRule.tPersonSolver1_FK = tPersonSolver1_PK;
        tDO_THDAssignRule.tPersonSolver2_FK = -1;

        SqlConnection sqlConnection = DatabaseHelper.GetDBConnection();
        SqlDataReader sqlDataReader = null;
        try
        {
            // An empty array runs no queries and the method still returns true.
            for (int i = 0; i < tHDRequestCategory_PK.Length; i++)
            {
                // Selects the category itself and its direct children only (TParent_FK equal to
                // the id); grandchildren are not included.
                string sqlStatement = String.Format
                    (
                        @"SELECT A_THDRequestCategory.* FROM THDRequestCategory A_THDRequestCategory WHERE A_THDRequestCategory.THDRequestCategory_PK = {0}
                            OR A_THDRequestCategory.TParent_FK = {1} ",
                        tHDRequestCategory_PK[i], tHDRequestCategory_PK[i]
                    );

                sqlDataReader = DatabaseHelper.ExecuteSQLStatementDR(sqlStatement, sqlConnection);

                while (sqlDataReader.Read())
                {
                    string requestCategoryName = DatabaseHelper.GetString(sqlDataReader, "RequestCategoryName");
                    int categoryPK = DatabaseHelper.GetInt32(sqlDataReader, "THDRequestCategory_PK");

                    // Skips categories the solver already has, so repeated or overlapping calls do
                    // not create duplicate rules. Example: input [5], where category 5 has
                    // children 8 and 9, and the solver already holds 8: rules are inserted for 5
                    // and 9 only.
                    if (IsRecordExists(categoryPK, tPersonSolver1_PK) == false)
                    {
                        // A fresh key is taken from the THDAssignRule sequence for every inserted
                        // row.
                        tDO_THDAssignRule.tHDAssignRule_PK = DatabaseHelper.GetSequenceValue("THDAssignRule");
                        tDO_THDAssignRule.tHDRequestCategory_FK = categoryPK;
                  

                        // Placeholders in quotes get raw strings; the AdjustStringDBField and
                        // AdjustNumericDBField results are placed without quotes, so they must
                        // already form complete SQL literals.
                        string sqlStatementInsert = String.Format
                        (
								@"INSERT INTO THDAssignRule (THDAssignRule_PK, TDomain_PK, TLocalisation_PK, 
                                                             Source, RuleName, RuleEvalCondition, 
                                                             ActiveStatus, 
                                                             Status, Description, Remarks, 
                                                             CreateDate, CreatedBy, UpdateDate, UpdatedBy, DigestCheck, 
                                                             THDRequestCategory_FK, THDRequestStatus_FK, THDRequestType_FK, 
                                                             THDRequestPriority_FK, THDRequestSeverity_FK, 
                                                             TMailTemplate_FK, 
                                                             TPersonSolver1_FK, TPersonSolver2_FK
                                                             ) VALUES (
                                                             {0}, {1}, {2}, 
                                                             '{3}', {4}, {5}, 
                                                             '{6}', 
                                                             '{7}', {8}, {9}, 
                                                             {10}, '{11}', {12}, {13}, {14}, 
                                                             {15}, {16}, {17}, 
                                                             {18}, {19}, 
                                                             {20}, 
                                                             {21}, {22}
                                                            ) ",
                            tDO_THDAssignRule.tHDAssignRule_PK, tDO_THDAssignRule.tDomain_PK, tDO_THDAssignRule.tLocalisation_PK,
                            tDO_THDAssignRule.source, DatabaseHelper.AdjustStringDBField(tDO_THDAssignRule.ruleName), DatabaseHelper.AdjustStringDBField(tDO_THDAssignRule.ruleEvalCondition),
                            tDO_THDAssignRule.activeStatus,
                            tDO_THDAssignRule.status, DatabaseHelper.AdjustStringDBField(tDO_THDAssignRule.description), DatabaseHelper.AdjustStringDBField(tDO_THDAssignRule.remarks),
                            tDO_THDAssignRule.createDate, tDO_THDAssignRule.createdBy, DatabaseHelper.AdjustNumericDBField(tDO_THDAssignRule.updateDate), DatabaseHelper.AdjustStringDBField(tDO_THDAssignRule.updatedBy), tDO_THDAssignRule.digestCheck,
                            DatabaseHelper.AdjustNumericDBField(tDO_THDAssignRule.tHDRequestCategory_FK), DatabaseHelper.AdjustNumericDBField(tDO_THDAssignRule.tHDRequestStatus_FK), DatabaseHelper.AdjustNumericDBField(tDO_THDAssignRule.tHDRequestType_FK),
                            DatabaseHelper.AdjustNumericDBField(tDO_THDAssignRule.tHDRequestPriority_FK), DatabaseHelper.AdjustNumericDBField(tDO_THDAssignRule.tHDRequestSeverity_FK),
                            DatabaseHelper.AdjustNumericDBField(tDO_THDAssignRule.tMailTemplate_FK),
                            DatabaseHelper.AdjustNumericDBField(tDO_THDAssignRule.tPersonSolver1_FK), DatabaseHelper.AdjustNumericDBField(tDO_THDAssignRule.tPersonSolver2_FK)

                        );

                        DatabaseHelper.ExecuteSQLStatement(sqlStatementInsert);

                    }//insert
                    
                }//end while

                // The reader is closed before the next loop pass reuses the variable for a new
                // query on the same connection.
                sqlDataReader.Close();
            }//end for   

            // Returns true whenever no exception was thrown; the ref array is never changed.
            return true;
        }//end try
        finally
        {
            sqlConnection.Close();
            sqlConnection = null;
        }//end finally
    }//end AssignCategoriesToSolver

    /// COMMENT:
    /// deletes selected categories from the specified user account
    public static bool UnassignCategoriesToSolver(ref int[] tHDRequestCategory_PK, int tPerson_PK_Solver)
    {
        // Each category id gets its own DELETE with no shared transaction, so if a later statement
        // throws, earlier deletions stay applied.
        for (int i = 0; i < tHDRequestCategory_PK.Length; i++)
        {
            // Removes only the given solver's rules for the category and its direct children, the
            // same set AssignCategoriesToSolver adds.
            string sqlStatement = String.Format
            (
                @"DELETE THDAssignRule WHERE TPersonSolver1_FK = {0} 
                  AND THDRequestCategory_FK IN ( 
                      SELECT A_THDRequestCategory.THDRequestCategory_PK
                      FROM THDRequestCategory A_THDRequestCategory 
                      WHERE A_THDRequestCategory.THDRequestCategory_PK = {1} OR TParent_FK = {2}
                    ) ",
                tPerson_PK_Solver, tHDRequestCategory_PK[i], tHDRequestCategory_PK[i]
            );

            DatabaseHelper.ExecuteSQLStatement(sqlStatement);

        }//end for   

        return true;
    }//end UnassignCategoriesToSolver

    /// COMMENT:
    /// returns the users who are asigned to the specified category
    public static string GetAssignedUsers(int tHDRequestCategory_PK)
    {
        SqlConnection sqlConnection = DatabaseHelper.GetDBConnection();
        SqlDataReader sqlDataReader = null;

        try
        {
            string sqlStatement = String.Format
            (
                @"SELECT A_THDAssignRule.*,
                  A_TPerson.PersonSurname + ' ' + A_TPerson.PersonName PersonFullName
                  FROM THDAssignRule A_THDAssignRule 
                  INNER JOIN TPerson A_TPerson ON (A_TPerson.TPerson_PK = A_THDAssignRule.TPersonSolver1_FK)
                  WHERE A_THDAssignRule.THDRequestCategory_FK = {0}
                  ORDER BY PersonFullName ",
                tHDRequestCategory_PK
            );

            sqlDataReader = DatabaseHelper.ExecuteSQLStatementDR(sqlStatement, sqlConnection);

            string users = "";

            while (sqlDataReader.Read())
            {
                // Every name gets a trailing ", ". Example: rows "Surname1 Name1" and "Surname2
                // Name2" build "Surname1 Name1, Surname2 Name2, " before trimming.
                users += DatabaseHelper.GetString(sqlDataReader, "PersonFullName") + ", ";
            }

            sqlDataReader.Close();

            // Removes the final ", "; with no rows the string stays empty and is returned as "".
            if (users.Length > 2)
            {
                users = users.Remove(users.Length - 2, 2);
            }

            return users;
        }//end try
        finally
        {
            sqlConnection.Close();
            sqlConnection = null;
        }
    }//end GetAssignedUsers

	#endregion //public methods
}//end HDAssignRule


/// <summary>
/// Holds the announcement type codes, a row image of THDAnnouncement, and the query builder for
/// announcements that are currently published.
/// </summary>
public class HDAnnouncement
{
    /******************** enums *****************/
    #region enums properties

    public const string ANNOUNCEMENT_TYPE_FAQ = "F";
    /// <summary>
    /// Values stored in AnnouncementType; pass one of these to GetSQL_THDAnnouncement.
    /// </summary>
    public const string ANNOUNCEMENT_TYPE_NEWS = "N";

    #endregion //enums properties

    /******************** structs *****************/
    #region struct RHDAnnouncement

    public struct RHDAnnouncement
    {
        /// <summary>
        /// Field-for-column image of one THDAnnouncement row.
        /// </summary>
        public int tHDAnnouncement_PK;
        public int tDomain_PK;
        public int tLocalisation_PK;
        public string announcementType;
        public string announcementSubject;
        public string announcementText;
        public int subjectTextColor;
        public int textTextColor;
        public int publishBeginDate;
        public int publishEndDate;
        public int relevance;
        public string enabled;
        public string status;
        public string description;
        public string remarks;
        public long createDate;
        public string createdBy;
        public long updateDate;
        public string updatedBy;
        public long digestCheck;
        public long tHDRequestCategory_FK;
        public long tPicture_FK;
    }//end RHDAnnouncement

    #endregion //struct RHDAnnouncement

    /******************** SQL methods *****************/
    #region SQL methods

    /// COMMENT:
    /// builds SQL string for HDAnnouncement
    public static string GetSQL_THDAnnouncement(string announcementType, int publishBeginDate, int publishEndDate)
    {
        string sqlStatement = "";

        // Today's date from DatabaseHelper is compared with both publish dates, so only
        // announcements published on the current day are returned.
        long currentDate = DatabaseHelper.GetCurrentDate();

        // A NULL begin date counts as 0 and a NULL end date as Int32.MaxValue, so missing bounds
        // leave the window open on that side; single quotes in the type are doubled, and a null
        // type becomes an empty string.
        sqlStatement = String.Format
        (
            @"SELECT * FROM THDAnnouncement A_THDAnnouncement WHERE A_THDAnnouncement.AnnouncementType = '{0}'
              AND {1} >= COALESCE(A_THDAnnouncement.PublishBeginDate, 0)
              AND {2} <= COALESCE(A_THDAnnouncement.PublishEndDate, {3}) ",
            announcementType == null ? null : announcementType.Replace("'", "''"), currentDate, currentDate, Int32.MaxValue
        );

        //additional fields
        if (publishBeginDate != 0)
        {
            // Zero means "no filter". A nonzero value also keeps rows whose begin date is at or
            // after it, and rows with no begin date.
            sqlStatement += String.Format(" AND ((A_THDAnnouncement.PublishBeginDate >= {0}) OR (A_THDAnnouncement.PublishBeginDate IS NULL))", publishBeginDate);
        }

        if (publishEndDate != 0)
        {
            // Zero again skips the filter; otherwise rows ending on or before the given date, and
            // rows with no end date, are kept.
            sqlStatement += String.Format(" AND ((A_THDAnnouncement.PublishEndDate <= {0}) OR (A_THDAnnouncement.PublishEndDate IS NULL))", publishEndDate);
        }

        // Newest first; the ORDER BY is appended last, after the optional filters, so the
        // statement stays valid SQL.
        sqlStatement += " ORDER BY A_THDAnnouncement.CreateDate DESC ";

        return sqlStatement;

    }//end GetSQL_THDAnnouncement

    #endregion //SQL methods
}//end HDAnnouncement
