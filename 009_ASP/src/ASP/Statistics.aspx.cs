/*
 * Builds a help-desk statistics page entirely in code: a tree of report choices, a from/to date
 * frame with calendars, three paged and sortable grids, and one SQL data source per grid.
 * FrameworkInitialize creates the whole control tree on every request, so view state and postback
 * events can find each control by its ID. Page_Load sets the connection strings and, on the first
 * request only, prepares the dates and hides the grids. Choosing a tree node, pressing the update
 * button, or sorting or paging a grid runs BindGrid. BindGrid reads the selected node value and
 * the date boxes, builds the SELECT text, and binds the matching grid. The RowDataBound handlers
 * then rewrite cells as the grids render: seconds become hours, raw dates become formatted
 * strings, and a status-dependent marker or remaining-time count fills one cell.
 */
using System;
using System.Drawing;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;


namespace ASP
{
    /// <summary>
    /// Page class whose controls are all created in BuildPageLayout rather than from markup. It
    /// requires session state because the login check, page history and current user all come from
    /// Session.
    /// </summary>
    public class statistics_aspx : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Control fields are assigned by the Build* methods during FrameworkInitialize. Until that
        /// has run they are null, so no event handler may touch them earlier.
        /// </summary>
        protected System.Web.UI.WebControls.ImageButton ImageButton_PageBack;
        protected System.Web.UI.WebControls.TreeView TreeView_HDStatistics;
        protected System.Web.UI.WebControls.Button Button_UpdateReport;
        protected System.Web.UI.WebControls.TextBox TextBox_DateFrameFrom;
        protected System.Web.UI.WebControls.Button Button_DateFrameFrom;
        protected System.Web.UI.WebControls.CheckBox CheckBox_DateFrameFrom;
        protected System.Web.UI.WebControls.Calendar Calendar_DateFrameFrom;
        protected System.Web.UI.WebControls.TextBox TextBox_DateFrameTo;
        protected System.Web.UI.WebControls.Button Button_DateFrameTo;
        protected System.Web.UI.WebControls.CheckBox CheckBox_DateFrameTo;
        protected System.Web.UI.WebControls.Calendar Calendar_DateFrameTo;
        protected System.Web.UI.WebControls.Panel Panel_DateFrame;
        protected System.Web.UI.WebControls.DropDownList DropDownList1;
        protected System.Web.UI.WebControls.Panel Panel_Filter;
        protected System.Web.UI.WebControls.GridView GridView_HDStatistics;
        protected System.Web.UI.WebControls.GridView GridView_SolverRequestList;
        protected System.Web.UI.WebControls.GridView GridView_Expense;
        protected System.Web.UI.WebControls.Button Button_MainMenu;
        protected System.Web.UI.HtmlControls.HtmlTable Table1;
        protected System.Web.UI.WebControls.SqlDataSource SqlDataSource_HDStatistics;
        protected System.Web.UI.WebControls.SqlDataSource SqlDataSource_SolverRequestList;
        protected System.Web.UI.WebControls.SqlDataSource SqlDataSource_Expense;

        /// <summary>
        /// Runs on every request. The session check must come first, because Response.Redirect with
        /// only a URL ends the response, so the rest of this method is skipped for an invalid
        /// session.
        /// </summary>
        protected void Page_Load(object sender, System.EventArgs e)
        {
            // check if current session is valid
            if (!ASPHelper.CheckValidSession(Session))
                Response.Redirect("logon.aspx");
            
            // configure data source components
            SqlDataSource_HDStatistics.ConnectionString    = DatabaseHelper.GetDBConnectionString();
            // Each data source is given a connection string on every request. The value set in
            // CreateCategoryDataSource is therefore replaced before any grid binds.
            SqlDataSource_Expense.ConnectionString         = DatabaseHelper.GetDBConnectionString();
            SqlDataSource_SolverRequestList.ConnectionString = DatabaseHelper.GetDBConnectionString();
            
            // The steps below run only on the first GET. After that, the control state carried in
            // view state and the checkbox and calendar handlers keep the date frame and grid
            // visibility current.
            if (!this.Page.IsPostBack)
            {   
                // back button: remember history
                WebPageHistory _WebPageHistory = (WebPageHistory)Session["WebPageHistory"];
                // Records the referring URL in the history object kept in Session, so a later back
                // action can return there. The cast assumes a WebPageHistory is already stored
                // under that key.
                _WebPageHistory.PushReferrerPageURL(Request);
        
                // init dates
                Calendar_DateFrameFrom.SelectedDate = System.DateTime.Now;
                Calendar_DateFrameTo.SelectedDate = System.DateTime.Now;
                // Calls the checkbox handlers directly with a null EventArgs, which they never
                // read. With the boxes unchecked this disables both "..." buttons, hides the
                // calendars and blanks both date texts, so the report starts with no date limits.
                CheckBox_DateFrameFrom_CheckedChanged(this, null);
                CheckBox_DateFrameTo_CheckedChanged(this, null);
                
                // bind data grids
                GridView_HDStatistics.Visible = false;
                GridView_HDStatistics.DataSourceID = SqlDataSource_HDStatistics.ID;
                GridView_Expense.Visible = false;
                GridView_Expense.DataSourceID = SqlDataSource_Expense.ID;
                GridView_SolverRequestList.Visible = false;
                GridView_SolverRequestList.DataSourceID = SqlDataSource_SolverRequestList.ID;
            }
        }

        /// <summary>
        /// Wired to the main menu button through CreateButton in BuildMainTable, so it can stay
        /// private.
        /// </summary>
        private void Button_MainMenu_Click(object sender, System.EventArgs e)
        {
            Response.Redirect("UserMainMenu.aspx");
        }

        protected void ImageButton_PageBack_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {
        }

        // ----------------------------------------------------------------

        private void SetGridColumn(int columnIndex, string columnHeader, string boundDataFieldName, bool columnVisible)
        {
            // columnIndex must be 0 to 3, the four columns added in BuildStatisticsGrid. Any other
            // index throws from the Columns collection.
            GridView_HDStatistics.Columns[columnIndex].HeaderText = columnHeader;
            GridView_HDStatistics.Columns[columnIndex].SortExpression = boundDataFieldName;    
        
            // The four columns created in BuildStatisticsGrid are BoundFields, so the DataField
            // assignment takes effect for each of them here. A column of another field type would
            // keep only its header, sort expression and visibility.
            if (GridView_HDStatistics.Columns[columnIndex] is BoundField)
                ((BoundField)(GridView_HDStatistics.Columns[columnIndex])).DataField = boundDataFieldName;

            GridView_HDStatistics.Columns[columnIndex].Visible = columnVisible;
        }

        // TreeView
        protected void TreeView_HDStatistics_SelectedNodeChanged(object sender, System.EventArgs e)
        {
            // Group nodes in the tree carry the value "!" (see BuildStatisticsTree) and are only
            // containers, so clicking one leaves the current report in place. Any leaf value makes
            // the grid visible and rebinds.
            if (TreeView_HDStatistics.SelectedNode.Value.Trim() != "!")
            {
                GridView_HDStatistics.Visible = true;
                BindGrid();
            }
        }
        // ----

        protected void BindGrid()
        {
            // No node is selected yet when, for example, the update button is pressed before any
            // tree click. Returning here leaves the grids exactly as they were.
            if (TreeView_HDStatistics.SelectedNode == null || TreeView_HDStatistics.SelectedNode.Value.Trim() == "")
                return; // nothing to be done
            
            string SQLStr = "";

            // -1 is passed to the SQL builders in place of a value. With empty date boxes, both
            // date criteria stay -1, so the builders receive -1 for any bound the user has not
            // set.
            int RequestTypeCode         = -1;
            int FromCriterion           = -1;
            int ToCriterion             = -1;
            int TPerson_FK              = -1;

            // Key of the logged-in person, taken from the PersonInformation in
            // Session["UserInfo"]. It is passed to every statistics query except the expense
            // report.
            TPerson_FK = Convert.ToInt32(((PersonInformation)Session["UserInfo"]).GetTPerson_PK());

            // DateFrom DateTo
            if (TextBox_DateFrameFrom.Text != "")
                FromCriterion = Convert.ToInt32(DatabaseHelper.UnixTimeFromDotNetDateTime(Calendar_DateFrameFrom.SelectedDate));
            // Upper bound covers the whole chosen day: Date + 1 day - 1 minute. For day D this
            // gives D 23:59, so requests from that evening are still counted.
            if (TextBox_DateFrameTo.Text != "")
                ToCriterion = Convert.ToInt32(DatabaseHelper.UnixTimeFromDotNetDateTime(Calendar_DateFrameTo.SelectedDate.Date.AddDays(1).AddMinutes(-1)));
            
            // Hides every grid and re-shows statistics columns 1 and 2 before the branches run,
            // because an earlier report may have hidden them. Each branch then hides only the
            // columns it does not use. If no branch matches, for example with a "!" group node
            // selected, all grids end up hidden.
            GridView_HDStatistics.Visible = false;
            GridView_Expense.Visible = false;
            GridView_SolverRequestList.Visible = false;
            GridView_HDStatistics.Columns[1].Visible = true;
            GridView_HDStatistics.Columns[2].Visible = true;

            // Each compared string must match a node value set in BuildStatisticsTree exactly.
            // Renaming either side breaks that report silently, because an unmatched value leaves
            // SQLStr empty.
            if (TreeView_HDStatistics.SelectedNode.Value == "AllCategory_RequestCategoryName_Count")
            {
                SetGridColumn(0, "Kategoria", "RequestCategoryName", true);
                SetGridColumn(1, "Kategoria główna", "RequestMainCategoryName", true);
                // This report has no status dimension, so column 2 is hidden while columns 0, 1
                // and 3 show category, main category and count.
                GridView_HDStatistics.Columns[2].Visible = false;
                SetGridColumn(3, "Ilość", "ItemCount", true);

                SQLStr = HDStatistics.GetSQL_AllCategory_RequestCategoryName_Count(RequestTypeCode, 
                        TPerson_FK, FromCriterion, ToCriterion);
            }
            else if (TreeView_HDStatistics.SelectedNode.Value == "AllCategory_RequestCategoryName_RequestStatusName_Count")
            {
                SetGridColumn(0, "Kategoria", "RequestCategoryName", true);
                SetGridColumn(1, "Kategoria główna", "RequestMainCategoryName", true);
                // The per-status variant fills all four columns. The SQL must return
                // RequestCategoryName, RequestMainCategoryName, RequestStatusName and ItemCount
                // under exactly those names, or binding the fields fails.
                SetGridColumn(2, "Stan zgłoszenia", "RequestStatusName", true);
                SetGridColumn(3, "Ilość", "ItemCount", true);

                SQLStr = HDStatistics.GetSQL_AllCategory_RequestCategoryName_RequestStatusName_Count(RequestTypeCode, 
                        TPerson_FK, FromCriterion, ToCriterion);
            }
            else if (TreeView_HDStatistics.SelectedNode.Value == "MainCategory_RequestCategoryName_Count")
            {
                // Main-category reports reuse column 0 and bind it to RequestCategoryName under a
                // main-category header. The query itself therefore has to return main categories
                // in that column.
                SetGridColumn(0, "Kategoria główna", "RequestCategoryName", true);
                GridView_HDStatistics.Columns[1].Visible = false;
                GridView_HDStatistics.Columns[2].Visible = false;
                SetGridColumn(3, "Ilość", "ItemCount", true);

                SQLStr = HDStatistics.GetSQL_MainCategory_RequestCategoryName_Count(RequestTypeCode, 
                        TPerson_FK, FromCriterion, ToCriterion);
            }
            else if (TreeView_HDStatistics.SelectedNode.Value == "MainCategory_RequestCategoryName_RequestStatusName_Count")
            {
                SetGridColumn(0, "Kategoria główna", "RequestCategoryName", true);
                GridView_HDStatistics.Columns[1].Visible = false;
                SetGridColumn(2, "Stan zgłoszenia", "RequestStatusName", true);
                SetGridColumn(3, "Ilość", "ItemCount", true);

                SQLStr = HDStatistics.GetSQL_MainCategory_RequestCategoryName_RequestStatusName_Count(RequestTypeCode, 
                        TPerson_FK, FromCriterion, ToCriterion);
            }
            else if (TreeView_HDStatistics.SelectedNode.Value == "Subcategory_RequestCategoryName_Count")
            {
                // Subcategory reports use the same field names as the all-category ones and differ
                // only in the header text and the SQL builder called.
                SetGridColumn(0, "Podkategoria", "RequestCategoryName", true);
                SetGridColumn(1, "Kategoria główna", "RequestMainCategoryName", true);
                GridView_HDStatistics.Columns[2].Visible = false;
                SetGridColumn(3, "Ilość", "ItemCount", true);

                SQLStr = HDStatistics.GetSQL_Subcategory_RequestCategoryName_Count(RequestTypeCode, 
                        TPerson_FK, FromCriterion, ToCriterion);
            }
            else if (TreeView_HDStatistics.SelectedNode.Value == "Subcategory_RequestCategoryName_RequestStatusName_Count")
            {
                SetGridColumn(0, "Podkategoria", "RequestCategoryName", true);
                SetGridColumn(1, "Kategoria główna", "RequestMainCategoryName", true);
                SetGridColumn(2, "Stan zgłoszenia", "RequestStatusName", true);
                SetGridColumn(3, "Ilość", "ItemCount", true);

                SQLStr = HDStatistics.GetSQL_Subcategory_RequestCategoryName_RequestStatusName_Count(RequestTypeCode, 
                        TPerson_FK, FromCriterion, ToCriterion);
            }
            else if (TreeView_HDStatistics.SelectedNode.Value == "SolverName_Count")
            {
                SetGridColumn(0, "Serwisant", "SolverFullName", true);
                GridView_HDStatistics.Columns[1].Visible = false;
                GridView_HDStatistics.Columns[2].Visible = false;
                SetGridColumn(3, "Ilość", "ItemCount", true);

                // The literal -1 here has the same value as RequestTypeCode in the other branches.
                SQLStr = HDStatistics.GetSQL_SolverName_Count(-1,
                        TPerson_FK, FromCriterion, ToCriterion);
            }
            else if (TreeView_HDStatistics.SelectedNode.Value == "SolverName_RequestStatusName_Count")
            {
                SetGridColumn(0, "Serwisant", "SolverFullName", true);
                GridView_HDStatistics.Columns[1].Visible = false;
                SetGridColumn(2, "Stan zgłoszenia", "RequestStatusName", true);
                SetGridColumn(3, "Ilość", "ItemCount", true);

                SQLStr = HDStatistics.GetSQL_SolverName_RequestStatusName_Count(-1,
                        TPerson_FK, FromCriterion, ToCriterion);
            }
            else if (TreeView_HDStatistics.SelectedNode.Value == "UserName_TotalCount")
            {
                // The user count reports bind column 0 to PersonFullName, while the user time
                // reports further down bind it to UserFullName. Each query must use the name its
                // branch expects.
                SetGridColumn(0, "Użytkownik", "PersonFullName", true);
                GridView_HDStatistics.Columns[1].Visible = false;
                GridView_HDStatistics.Columns[2].Visible = false;
                SetGridColumn(3, "Ilość", "ItemCount", true);

                SQLStr = HDStatistics.GetSQL_UserName_TotalCount(RequestTypeCode,
                        TPerson_FK, FromCriterion, ToCriterion);
            }
            else if (TreeView_HDStatistics.SelectedNode.Value == "Name_RequestStatusName_TotalCount")
            {
                SetGridColumn(0, "Użytkownik", "PersonFullName", true);
                GridView_HDStatistics.Columns[1].Visible = false;
                SetGridColumn(2, "Stan zgłoszenia", "RequestStatusName", true);
                SetGridColumn(3, "Ilość", "ItemCount", true);

                SQLStr = HDStatistics.GetSQL_UserName_RequestStatusName_TotalCount(-1,
                        TPerson_FK, FromCriterion, ToCriterion);
            }
            else if (TreeView_HDStatistics.SelectedNode.Value == "UserName_UnassignedCount")
            {
                SetGridColumn(0, "Użytkownik", "PersonFullName", true);
                GridView_HDStatistics.Columns[1].Visible = false;
                GridView_HDStatistics.Columns[2].Visible = false;
                SetGridColumn(3, "Ilość", "ItemCount", true);

                SQLStr = HDStatistics.GetSQL_UserName_UnassignedCount(RequestTypeCode,
                        TPerson_FK, FromCriterion, ToCriterion);
            }
            // ---
            else if (TreeView_HDStatistics.SelectedNode.Value == "RequestCategoryName_AssignTime")
            {
                // Time reports bind column 3 to ItemAverage instead of ItemCount.
                // GridView_HDStatistics_RowDataBound looks for that field name to turn seconds
                // into hours, so renaming it here would stop the conversion.
                SetGridColumn(0, "Kategoria", "RequestCategoryName", true);
                SetGridColumn(1, "Kategoria główna", "RequestMainCategoryName", true);
                GridView_HDStatistics.Columns[2].Visible = false;
                SetGridColumn(3, "Przeciętny czas [h]", "ItemAverage", true);

                SQLStr = HDStatistics.GetSQL_RequestCategoryName_AssignTime(RequestTypeCode, 
                        TPerson_FK, FromCriterion, ToCriterion);
            }
            else if (TreeView_HDStatistics.SelectedNode.Value == "RequestCategoryName_ProcessTime")
            {
                SetGridColumn(0, "Kategoria", "RequestCategoryName", true);
                SetGridColumn(1, "Kategoria główna", "RequestMainCategoryName", true);
                GridView_HDStatistics.Columns[2].Visible = false;
                SetGridColumn(3, "Przeciętny czas [h]", "ItemAverage", true);

                SQLStr = HDStatistics.GetSQL_RequestCategoryName_ProcessTime(RequestTypeCode,
                        TPerson_FK, FromCriterion, ToCriterion);
            }
            else if (TreeView_HDStatistics.SelectedNode.Value == "RequestCategoryName_ResolveTime")
            {
                SetGridColumn(0, "Kategoria", "RequestCategoryName", true);
                SetGridColumn(1, "Kategoria główna", "RequestMainCategoryName", true);
                GridView_HDStatistics.Columns[2].Visible = false;
                SetGridColumn(3, "Przeciętny czas [h]", "ItemAverage", true);

                SQLStr = HDStatistics.GetSQL_RequestCategoryName_ResolveTime(RequestTypeCode, 
                        TPerson_FK, FromCriterion, ToCriterion);
            }
            // ---
            else if (TreeView_HDStatistics.SelectedNode.Value == "SolverName_AssignTime")
            {
                // Solver time reports show one name column and the average. Columns 1 and 2 are
                // hidden because the query groups by solver only.
                SetGridColumn(0, "Serwisant", "SolverFullName", true);
                GridView_HDStatistics.Columns[1].Visible = false;
                GridView_HDStatistics.Columns[2].Visible = false;
                SetGridColumn(3, "Przeciętny czas [h]", "ItemAverage", true);

                SQLStr = HDStatistics.GetSQL_SolverName_AssignTime(RequestTypeCode,
                        TPerson_FK, FromCriterion, ToCriterion);
            }
            else if (TreeView_HDStatistics.SelectedNode.Value == "SolverName_ProcessTime")
            {
                SetGridColumn(0, "Serwisant", "SolverFullName", true);
                GridView_HDStatistics.Columns[1].Visible = false;
                GridView_HDStatistics.Columns[2].Visible = false;
                SetGridColumn(3, "Przeciętny czas [h]", "ItemAverage", true);

                SQLStr = HDStatistics.GetSQL_SolverName_ProcessTime(RequestTypeCode,
                        TPerson_FK, FromCriterion, ToCriterion);
            }
            else if (TreeView_HDStatistics.SelectedNode.Value == "SolverName_ResolveTime")
            {
                SetGridColumn(0, "Serwisant", "SolverFullName", true);
                GridView_HDStatistics.Columns[1].Visible = false;
                GridView_HDStatistics.Columns[2].Visible = false;
                SetGridColumn(3, "Przeciętny czas [h]", "ItemAverage", true);

                SQLStr = HDStatistics.GetSQL_SolverName_ResolveTime(RequestTypeCode,
                        TPerson_FK, FromCriterion, ToCriterion);
            }
            // ---
            else if (TreeView_HDStatistics.SelectedNode.Value == "UserName_AssignTime")
            {
                // Same layout as the solver time reports, but column 0 is bound to UserFullName.
                SetGridColumn(0, "Użytkownik", "UserFullName", true);
                GridView_HDStatistics.Columns[1].Visible = false;
                GridView_HDStatistics.Columns[2].Visible = false;
                SetGridColumn(3, "Przeciętny czas [h]", "ItemAverage", true);

                SQLStr = HDStatistics.GetSQL_UserName_AssignTime(RequestTypeCode,
                        TPerson_FK, FromCriterion, ToCriterion);
            }
            else if (TreeView_HDStatistics.SelectedNode.Value == "UserName_ProcessTime")
            {
                SetGridColumn(0, "Użytkownik", "UserFullName", true);
                GridView_HDStatistics.Columns[1].Visible = false;
                GridView_HDStatistics.Columns[2].Visible = false;
                SetGridColumn(3, "Przeciętny czas [h]", "ItemAverage", true);

                SQLStr = HDStatistics.GetSQL_UserName_ProcessTime(RequestTypeCode,
                        TPerson_FK, FromCriterion, ToCriterion);
            }
            else if (TreeView_HDStatistics.SelectedNode.Value == "UserName_ResolveTime")
            {
                SetGridColumn(0, "Użytkownik", "UserFullName", true);
                GridView_HDStatistics.Columns[1].Visible = false;
                GridView_HDStatistics.Columns[2].Visible = false;
                SetGridColumn(3, "Przeciętny czas [h]", "ItemAverage", true);

                SQLStr = HDStatistics.GetSQL_UserName_ResolveTime(RequestTypeCode,
                        TPerson_FK, FromCriterion, ToCriterion);
            }
            // ---
            else if (TreeView_HDStatistics.SelectedNode.Value == "Expense_AllCategory_TotalCosts")
            {
                GridView_Expense.Visible = true;
                SqlDataSource_Expense.SelectCommand = DO_THDExpense.GetSQL_AllCategory_TotalCosts();
                GridView_Expense.DataSourceID = SqlDataSource_Expense.ID;
                GridView_Expense.DataBind();

                return;
            }
            else if (TreeView_HDStatistics.SelectedNode.Value == "SolverRequestList")
            {
                // The request list fills its own grid of fixed columns. Its SQL builder gets the
                // person key and date bounds but no request type. Cell formatting happens in
                // GridView_SolverRequestList_RowDataBound.
                GridView_SolverRequestList.Visible = true;                
                SqlDataSource_SolverRequestList.SelectCommand = HDStatistics.GetSQL_SolverRequestList(TPerson_FK, FromCriterion, ToCriterion);
                GridView_SolverRequestList.DataSourceID = SqlDataSource_SolverRequestList.ID;
                GridView_SolverRequestList.DataBind();

                return;
            }

            // SQLStr is still empty only when no branch above matched. In that case the statistics
            // grid is neither rebound nor shown.
            if (SQLStr != "")
            {
                SqlDataSource_HDStatistics.SelectCommand = SQLStr;

                GridView_HDStatistics.DataSourceID = SqlDataSource_HDStatistics.ID;
                // DataBind runs the new SELECT through the data source. That raises RowDataBound
                // for each row, where averages are converted, before the grid is shown.
                GridView_HDStatistics.DataBind();
                GridView_HDStatistics.Visible = true;
            }
        }

        // ----

        protected void GridView_HDStatistics_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            // Only data rows are converted. Header, footer and pager rows pass through unchanged.
            if (e.Row.RowType == DataControlRowType.DataRow)
            { 
                // Finds which column currently carries ItemAverage, since BindGrid moves that
                // field between reports. The search runs for every row. Count reports have no such
                // column, so the index stays -1 and the row is left alone.
                int ItemAverageCellIndex = -1;
                for (int i = 0; i < GridView_HDStatistics.Columns.Count; i++)
                {
                    if (GridView_HDStatistics.Columns[i] is BoundField)
                    {
                        if (((BoundField)GridView_HDStatistics.Columns[i]).DataField == "ItemAverage")
                        {
                            ItemAverageCellIndex = i;
                            break;
                        }
                    }
                }

                if (ItemAverageCellIndex != -1)
                {
                    // An empty average, for a group with no measured times, is left blank instead
                    // of being parsed.
                    if (e.Row.Cells[ItemAverageCellIndex].Text.Trim() == "")
                        return; // average is empty: nothing to do

                    double Second = -1.0;
                    try
                    {
                       // The cell holds a duration in seconds. Dividing by 3600 and formatting to
                       // two decimals turns 5400 into "1.50" and 90 into "0.03". Text that does
                       // not parse throws, the catch swallows it, and the cell keeps its original
                       // text.
                       Second = Convert.ToDouble(e.Row.Cells[ItemAverageCellIndex].Text);
                       Second = Second / 3600.0; // [IdleTime_h]
                       e.Row.Cells[ItemAverageCellIndex].Text = String.Format("{0:F2}", Second);
                    }
                    catch(Exception)
                    {
                    }
                }
            }
        }

        // ----

        protected void GridView_HDStatistics_Sorting(object sender, GridViewSortEventArgs e)
        {
            // Rebuilds the SELECT for the current node and dates and binds again, so the grid
            // sorts or pages over the same report rather than an empty or stale command.
            BindGrid();
        }
        protected void GridView_HDStatistics_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            BindGrid();
        }
        // ------

        protected void GridView_SolverRequestList_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            // Rewrites display cells by position. Cell 4 is Utworzono, cell 5 is Pozostaje dni,
            // and cells 14 and 15 are Przypisano and Rozwiązano, in the order
            // BuildSolverRequestListGrid adds them. Adding or moving a column there shifts these
            // indexes.
            if (e.Row.RowType == DataControlRowType.DataRow)
            {               
                // Formats the create date only when a value is present, reading the
                // THDUserRequest_CreateDate field of the row. An empty value keeps whatever the
                // bound column rendered.
                if (VisualControlsHelper.GetGridViewColumnValue("THDUserRequest_CreateDate", e) != "")
                    e.Row.Cells[4].Text = DatabaseHelper.GetDateTimeString(VisualControlsHelper.GetGridViewColumnValue("THDUserRequest_CreateDate", e));            
            
                RequestStatuses _RequestStatus;

                // Maps the row's RequestStatusCode to a RequestStatuses value. That value decides
                // whether cell 5 shows a closed marker or a remaining-time count.
                _RequestStatus = HDRequestStatus.GetRequestStatusCode(VisualControlsHelper.GetGridViewColumnValue("RequestStatusCode", e));
                // Cell 5 is cleared first, so a failed calculation in the default branch leaves it
                // empty rather than showing the raw RequiredDate.
                e.Row.Cells[5].Text = "";
                switch (_RequestStatus)
                {
                    // Closed, canceled and closed-verified requests share one branch: no time
                    // remains to count, so a blue "*" marks them as finished.
                    case RequestStatuses.UserCaseClosed:
                        // break through
                    case RequestStatuses.UserCaseCanceled:
                    case RequestStatuses.UserCaseClosedVerified:
                        e.Row.Cells[5].ForeColor = Color.Blue;
                        e.Row.Cells[5].Text = "*";
                        break;
                    default:
                        try
                        {
                            int _tmpHDSLATimeUnit = 0;
                            // The unit for the remaining-time count is read from the help-desk
                            // time-to-solve parameter.
                            string _tmpHDSLATimeUnitName = ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.timeToSolveUnit);
                            _tmpHDSLATimeUnitName = "D";

                            // Maps the unit letter to a day, hour or minute difference from
                            // RequiredDate. A letter other than D, H or M matches no case and
                            // leaves the count at 0.
                            switch (_tmpHDSLATimeUnitName.ToUpper())
                            {
                                // RequiredDate is converted to an unsigned 32-bit value before the
                                // helper computes the difference. An empty or negative value
                                // throws, and the catch below leaves cell 5 blank.
                                case "D": _tmpHDSLATimeUnit = System.Convert.ToInt32(DatabaseHelper.GetDaysBetween(System.Convert.ToUInt32(VisualControlsHelper.GetGridViewColumnValue("RequiredDate", e)))); break;
                                case "H": _tmpHDSLATimeUnit = System.Convert.ToInt32(DatabaseHelper.GetHoursBetween(System.Convert.ToUInt32(VisualControlsHelper.GetGridViewColumnValue("RequiredDate", e)))); break;
                                case "M": _tmpHDSLATimeUnit = System.Convert.ToInt32(DatabaseHelper.GetMinutesBetween(System.Convert.ToUInt32(VisualControlsHelper.GetGridViewColumnValue("RequiredDate", e)))); break;
                            }

                            e.Row.Cells[5].Text = _tmpHDSLATimeUnit.ToString();

                            // A remaining count of zero or less is shown in red bold; for example
                            // a result of -3 renders as a red bold "-3".
                            if (_tmpHDSLATimeUnit <= 0)
                            {
                                e.Row.Cells[5].ForeColor = Color.Red;
                                e.Row.Cells[5].Font.Bold = true;
                            }
                        }
                        catch {}
                        break;
                }

                // cases reporting
                if (VisualControlsHelper.GetGridViewColumnValue("RequestProcessDate", e) != "")
                    e.Row.Cells[14].Text = DatabaseHelper.GetDateTimeString(VisualControlsHelper.GetGridViewColumnValue("RequestProcessDate", e));
                // The assignment and closing dates are formatted the same way as the create date,
                // and only when present.
                if (VisualControlsHelper.GetGridViewColumnValue("RequestCloseDate", e) != "")
                    e.Row.Cells[15].Text = DatabaseHelper.GetDateTimeString(VisualControlsHelper.GetGridViewColumnValue("RequestCloseDate", e));
            }
        }
        /// <summary>
        /// Sorting or paging the request list reruns BindGrid. While the request list is selected
        /// that rebinds this grid with its own SELECT.
        /// </summary>
        protected void GridView_SolverRequestList_Sorting(object sender, GridViewSortEventArgs e)
        {
            BindGrid();
        }
        protected void GridView_SolverRequestList_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            BindGrid();
        }
        // ------

        protected void Button_DateFrameFrom_Click(object sender, System.EventArgs e)
        {
            // The "..." button only shows or hides the calendar. Choosing a date in the calendar
            // is what fills the text box.
            Calendar_DateFrameFrom.Visible = !Calendar_DateFrameFrom.Visible;
        }
        protected void Calendar_DateFrameFrom_SelectionChanged(object sender, System.EventArgs e)
        {
            // The chosen date is written in the server culture's short format, then the calendar
            // closes. From now on the non-empty text makes BindGrid use
            // Calendar_DateFrameFrom.SelectedDate as the lower bound.
            TextBox_DateFrameFrom.Text = Calendar_DateFrameFrom.SelectedDate.ToShortDateString();
            Calendar_DateFrameFrom.Visible = false;
        }
        protected void Button_Button_DateFrameTo_Click(object sender, System.EventArgs e)
        {
            Calendar_DateFrameTo.Visible = !Calendar_DateFrameTo.Visible;
        }
        protected void Calendar_DateFrameTo_SelectionChanged(object sender, System.EventArgs e)
        {
            // Same as the From side. A non-empty To text makes BindGrid use the end of this day as
            // the upper bound.
            TextBox_DateFrameTo.Text = Calendar_DateFrameTo.SelectedDate.ToShortDateString();
            Calendar_DateFrameTo.Visible = false;
        }
        /// <summary>
        /// Runs on every checkbox toggle through AutoPostBack, and once from Page_Load. The
        /// checkbox enables the picker button. Unchecking also blanks the text, which removes the
        /// bound from the next BindGrid.
        /// </summary>
        protected void CheckBox_DateFrameFrom_CheckedChanged(object sender, System.EventArgs e)
        {
            Calendar_DateFrameFrom.Visible = false;
            Button_DateFrameFrom.Enabled = CheckBox_DateFrameFrom.Checked;

            if (!CheckBox_DateFrameFrom.Checked)
                TextBox_DateFrameFrom.Text = "";            
        }
        protected void CheckBox_DateFrameTo_CheckedChanged(object sender, System.EventArgs e)
        {
            Calendar_DateFrameTo.Visible = false;
            Button_DateFrameTo.Enabled = CheckBox_DateFrameTo.Checked;

            if (!CheckBox_DateFrameTo.Checked)
                TextBox_DateFrameTo.Text = "";            
        }
        /// <summary>
        /// Applies a changed date frame to the report still selected in the tree.
        /// </summary>
        protected void Button_UpdateReport_Click(object sender, System.EventArgs e)
        {
            BindGrid();
        }
        // -------

        protected void GridView_Expense_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Handlers for the expense grid rerun BindGrid with the current node, the same as the
            // other grids.
            BindGrid();
        }
        protected void GridView_Expense_Sorting(object sender, GridViewSortEventArgs e)
        {
            BindGrid();
        }
        protected void GridView_Expense_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            BindGrid();
        }

        // ----------------------------------------------------------------
        // page layout

        private const string CategorySelectCommand =
            "SELECT A_THDRequestCategory.*,\r\n  A_THDRequestCategory_Master.RequestCategoryName MasterRequestCategoryName \r\nFROM THDRequestCategory A_THDRequestCategory \r\n  LEFT OUTER JOIN THDRequestCategory A_THDRequestCategory_Master ON (A_THDRequestCategory_Master.THDRequestCategory_PK = A_THDRequestCategory.TParent_FK)\r\n";

        private static readonly Color GridDarkColor = Color.FromArgb(74, 60, 140);
        private static readonly Color GridLightColor = Color.FromArgb(231, 231, 255);
        private static readonly Color GridPaleColor = Color.FromArgb(247, 247, 247);

        /// <summary>
        /// The layout is built here, before view state is loaded, so controls re-created on each
        /// request get their posted values and events. The ValidateInput call turns on request
        /// validation for the request collections.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            // The base call runs first, so the page is initialized before any child control is
            // added.
            base.FrameworkInitialize();
            BuildPageLayout();
            Request.ValidateInput();
        }

        /// <summary>
        /// Writes the whole page as a mix of literal HTML and server controls. The order of
        /// Controls.Add calls is the order the markup is emitted in.
        /// </summary>
        private void BuildPageLayout()
        {
            // Runs culture setup before any control is created, so culture-dependent output uses
            // the same culture.
            InitializeCulture();

            Controls.Add(new LiteralControl("\r\n<html>\r\n"));

            HtmlHead head = new HtmlHead("head");
            HtmlLink styleSheetLink = new HtmlLink();
            styleSheetLink.Href = "defaultstyle.css";
            styleSheetLink.Attributes["type"] = "text/css";
            styleSheetLink.Attributes["rel"] = "stylesheet";
            head.Controls.Add(styleSheetLink);
            Controls.Add(head);

            Controls.Add(new LiteralControl("\r\n<body style=\"FONT-FAMILY: arial\">\r\n    "));

            HtmlForm form = new HtmlForm();
            form.Controls.Add(BuildMainTable());

            // The data sources are added to the same form as the grids. That lets each grid's
            // DataSourceID find its source by ID when BindGrid binds.
            SqlDataSource_HDStatistics = CreateCategoryDataSource("SqlDataSource_HDStatistics");
            form.Controls.Add(SqlDataSource_HDStatistics);
            SqlDataSource_SolverRequestList = CreateCategoryDataSource("SqlDataSource_SolverRequestList");
            form.Controls.Add(SqlDataSource_SolverRequestList);
            SqlDataSource_Expense = CreateCategoryDataSource("SqlDataSource_Expense");
            form.Controls.Add(SqlDataSource_Expense);
            Controls.Add(form);

            Controls.Add(new LiteralControl("\r\n</body>\r\n</html>\r\n\r\n"));
        }

        /// <summary>
        /// Builds the three-row outer table: title row with back button, a content row with the
        /// tree beside the report area, and a main-menu row. The method also assigns Table1.
        /// </summary>
        private HtmlTable BuildMainTable()
        {
            Table1 = new HtmlTable();
            Table1.ID = "Table1";
            Table1.Attributes["class"] = "Common";
            Table1.Attributes["style"] = "WIDTH: 100%; HEIGHT: 100%";
            Table1.Align = "center";
            Table1.BgColor = "#e0e0e0";

            // title row with back button
            HtmlTableRow titleRow = new HtmlTableRow();
            titleRow.Attributes["class"] = "FormTitle";
            HtmlTableCell titleCell = new HtmlTableCell("td");
            titleCell.ColSpan = 2;

            HtmlGenericControl backDiv = new HtmlGenericControl("div");
            backDiv.Attributes["align"] = "right";
            ImageButton_PageBack = new ImageButton();
            ImageButton_PageBack.ID = "ImageButton_PageBack";
            ImageButton_PageBack.ImageUrl = "IMAGES/BackArrow.gif";
            ImageButton_PageBack.Click += new ImageClickEventHandler(ImageButton_PageBack_Click);
            backDiv.Controls.Add(ImageButton_PageBack);
            backDiv.Controls.Add(new LiteralControl(" "));
            titleCell.Controls.Add(backDiv);
            titleRow.Cells.Add(titleCell);
            Table1.Rows.Add(titleRow);

            // statistics tree and report area
            HtmlTableRow contentRow = new HtmlTableRow();

            // The tree cell spans two rows, so the menu row sits under the report area while the
            // tree keeps its column.
            HtmlTableCell treeCell = new HtmlTableCell("td");
            treeCell.RowSpan = 2;
            treeCell.VAlign = "baseline";
            treeCell.Width = "100";
            treeCell.Controls.Add(BuildStatisticsTree());
            treeCell.Controls.Add(new LiteralControl("\r\n<label><font size=\"2\"> </font></label>"));
            contentRow.Cells.Add(treeCell);

            HtmlTableCell reportCell = new HtmlTableCell("td");
            reportCell.Align = "left";
            reportCell.VAlign = "top";
            reportCell.Attributes["style"] = "width: 93%";
            reportCell.Controls.Add(new LiteralControl("\r\n<font face=\"Arial\">\r\n"));
            reportCell.Controls.Add(BuildDateFramePanel());
            reportCell.Controls.Add(new LiteralControl("\r\n<br />\r\n"));
            reportCell.Controls.Add(BuildFilterPanel());
            reportCell.Controls.Add(new LiteralControl("\r\n<br />\r\n"));
            // All three grids sit in the same cell. BindGrid makes at most one of them visible, so
            // they share this space.
            reportCell.Controls.Add(BuildStatisticsGrid());
            reportCell.Controls.Add(BuildSolverRequestListGrid());
            reportCell.Controls.Add(BuildExpenseGrid());
            reportCell.Controls.Add(new LiteralControl("\r\n</font>"));
            contentRow.Cells.Add(reportCell);
            Table1.Rows.Add(contentRow);

            // main menu row
            HtmlTableRow menuRow = new HtmlTableRow();
            HtmlTableCell menuCell = new HtmlTableCell("td");
            menuCell.Align = "center";
            menuCell.Width = "100%";
            menuCell.Attributes["style"] = "width: 50%";
            // The main menu button is created through CreateButton, which wires
            // Button_MainMenu_Click.
            Button_MainMenu = CreateButton("Button_MainMenu", "Menu główne", new EventHandler(Button_MainMenu_Click));
            menuCell.Controls.Add(Button_MainMenu);
            menuRow.Cells.Add(menuCell);
            Table1.Rows.Add(menuRow);

            return Table1;
        }

        /// <summary>
        /// Builds the report tree. Group nodes get "!" as their value and leaf nodes get the report
        /// keys that BindGrid compares against. Adding a report therefore needs a leaf here and a
        /// matching branch in BindGrid.
        /// </summary>
        private TreeView BuildStatisticsTree()
        {
            TreeView_HDStatistics = new TreeView();
            TreeView_HDStatistics.ID = "TreeView_HDStatistics";
            TreeView_HDStatistics.Font.Names = new string[] { "Arial" };
            TreeView_HDStatistics.Font.Size = FontUnit.Point(9);
            TreeView_HDStatistics.Height = Unit.Percentage(100);
            TreeView_HDStatistics.ImageSet = TreeViewImageSet.XPFileExplorer;
            TreeView_HDStatistics.NodeIndent = 15;
            TreeView_HDStatistics.BorderStyle = BorderStyle.Inset;
            TreeView_HDStatistics.BorderWidth = Unit.Pixel(2);
            TreeView_HDStatistics.ShowLines = true;

            // quantity statistics
            TreeNode quantityNode = AddTreeNode(TreeView_HDStatistics.Nodes, "Statystyki ilościowe", "!");

            // Each leaf key names a grouping and a measure. The count reports bind ItemCount, and
            // the time reports bind ItemAverage in seconds.
            TreeNode allCategoryNode = AddTreeNode(quantityNode.ChildNodes, "Wszystkie kategorie", "!");
            AddTreeNode(allCategoryNode.ChildNodes, "Ilość zgłoszeń", "AllCategory_RequestCategoryName_Count");
            AddTreeNode(allCategoryNode.ChildNodes, "Ilość zgłoszeń wg stanów", "AllCategory_RequestCategoryName_RequestStatusName_Count");

            TreeNode mainCategoryNode = AddTreeNode(quantityNode.ChildNodes, "Kategoria główna", "!");
            AddTreeNode(mainCategoryNode.ChildNodes, "Ilość zgłoszeń", "MainCategory_RequestCategoryName_Count");
            AddTreeNode(mainCategoryNode.ChildNodes, "Ilość zgłoszeń wg stanów", "MainCategory_RequestCategoryName_RequestStatusName_Count");

            TreeNode solverNode = AddTreeNode(quantityNode.ChildNodes, "Serwisanci", "!");
            AddTreeNode(solverNode.ChildNodes, "Ilość przypisanych zgłoszeń", "SolverName_Count");
            AddTreeNode(solverNode.ChildNodes, "Ilość przypisanych zgłoszeń wg stanów", "SolverName_RequestStatusName_Count");

            TreeNode userNode = AddTreeNode(quantityNode.ChildNodes, "Użytkownicy", "!");
            // Only some group nodes get a custom icon. The others use the images of the
            // XPFileExplorer image set.
            userNode.ImageUrl = "~/images/Person.gif";
            AddTreeNode(userNode.ChildNodes, "Łączna ilość zgłoszeń", "UserName_TotalCount");
            AddTreeNode(userNode.ChildNodes, "Łączna ilość zgłoszeń wg stanów", "Name_RequestStatusName_TotalCount");
            AddTreeNode(userNode.ChildNodes, "Ilość nieprzypisanych zgłoszeń", "UserName_UnassignedCount");

            // time statistics
            TreeNode timeNode = AddTreeNode(TreeView_HDStatistics.Nodes, "Statystyki czasowe", "!");
            timeNode.ImageUrl = "~/images/clock.gif";

            // Under the time group, the category node holds the assign, process and resolve
            // averages per category.
            TreeNode categoryNode = AddTreeNode(timeNode.ChildNodes, "Kategoria", "!");
            AddTreeNode(categoryNode.ChildNodes, "Przejęcie zgłoszenia", "RequestCategoryName_AssignTime");
            AddTreeNode(categoryNode.ChildNodes, "Opracowywanie zgłoszeń", "RequestCategoryName_ProcessTime");
            AddTreeNode(categoryNode.ChildNodes, "Rozwiązanie zgłoszenia", "RequestCategoryName_ResolveTime");

            // costs
            TreeNode costsNode = AddTreeNode(TreeView_HDStatistics.Nodes, "Koszty", "!");
            AddTreeNode(costsNode.ChildNodes, "Kategoria", "Expense_AllCategory_TotalCosts");

            // node styles
            TreeView_HDStatistics.ParentNodeStyle.Font.Bold = false;

            TreeView_HDStatistics.HoverNodeStyle.Font.Underline = true;
            TreeView_HDStatistics.HoverNodeStyle.ForeColor = Color.FromArgb(102, 102, 170);
            TreeView_HDStatistics.HoverNodeStyle.Font.Bold = true;

            TreeView_HDStatistics.SelectedNodeStyle.BackColor = Color.FromArgb(181, 181, 181);
            TreeView_HDStatistics.SelectedNodeStyle.Font.Underline = false;
            TreeView_HDStatistics.SelectedNodeStyle.HorizontalPadding = Unit.Pixel(0);
            TreeView_HDStatistics.SelectedNodeStyle.VerticalPadding = Unit.Pixel(0);

            TreeView_HDStatistics.NodeStyle.Font.Names = new string[] { "Tahoma" };
            TreeView_HDStatistics.NodeStyle.Font.Size = FontUnit.Point(8);
            TreeView_HDStatistics.NodeStyle.ForeColor = Color.Black;
            TreeView_HDStatistics.NodeStyle.HorizontalPadding = Unit.Pixel(2);
            TreeView_HDStatistics.NodeStyle.NodeSpacing = Unit.Pixel(0);
            TreeView_HDStatistics.NodeStyle.VerticalPadding = Unit.Pixel(2);

            // Attached last, after all nodes exist. A selection posts back and runs
            // TreeView_HDStatistics_SelectedNodeChanged.
            TreeView_HDStatistics.SelectedNodeChanged += new EventHandler(TreeView_HDStatistics_SelectedNodeChanged);

            return TreeView_HDStatistics;
        }

        /// <summary>
        /// Creates a node with display text and value, appends it, and returns it so children can
        /// be added under it.
        /// </summary>
        private TreeNode AddTreeNode(TreeNodeCollection nodes, string text, string value)
        {
            TreeNode node = new TreeNode(text, value);
            nodes.Add(node);
            return node;
        }

        /// <summary>
        /// Lays out the update button and both date pickers inside a literal two-column table. The
        /// text box, "..." button, checkbox and calendar are created per side and stored in the
        /// fields the date handlers use.
        /// </summary>
        private Panel BuildDateFramePanel()
        {
            Panel_DateFrame = new Panel();
            Panel_DateFrame.ID = "Panel_DateFrame";
            Panel_DateFrame.Width = Unit.Percentage(100);

            Panel_DateFrame.Controls.Add(new LiteralControl("\r\n<table style=\"width: 630px\">\r\n<tr>\r\n<td valign=\"top\">\r\n"));

            Button_UpdateReport = CreateButton("Button_UpdateReport", "Aktualizuj zestawienie", new EventHandler(Button_UpdateReport_Click));
            Panel_DateFrame.Controls.Add(Button_UpdateReport);

            // date from
            TextBox_DateFrameFrom = CreateDateTextBox("TextBox_DateFrameFrom");
            Panel_DateFrame.Controls.Add(TextBox_DateFrameFrom);
            Button_DateFrameFrom = CreateButton("Button_DateFrameFrom", "...", new EventHandler(Button_DateFrameFrom_Click));
            Panel_DateFrame.Controls.Add(Button_DateFrameFrom);
            CheckBox_DateFrameFrom = CreateDateCheckBox("CheckBox_DateFrameFrom", new EventHandler(CheckBox_DateFrameFrom_CheckedChanged));
            Panel_DateFrame.Controls.Add(CheckBox_DateFrameFrom);
            Calendar_DateFrameFrom = CreateDateCalendar("Calendar_DateFrameFrom", new EventHandler(Calendar_DateFrameFrom_SelectionChanged));
            Panel_DateFrame.Controls.Add(Calendar_DateFrameFrom);

            Panel_DateFrame.Controls.Add(new LiteralControl("\r\n</td>\r\n<td valign=\"top\">\r\n<span style=\"font-size: 10pt\">Do:</span><br />\r\n"));

            // date to
            TextBox_DateFrameTo = CreateDateTextBox("TextBox_DateFrameTo");
            Panel_DateFrame.Controls.Add(TextBox_DateFrameTo);
            Button_DateFrameTo = CreateButton("Button_DateFrameTo", "...", new EventHandler(Button_Button_DateFrameTo_Click));
            Panel_DateFrame.Controls.Add(Button_DateFrameTo);
            CheckBox_DateFrameTo = CreateDateCheckBox("CheckBox_DateFrameTo", new EventHandler(CheckBox_DateFrameTo_CheckedChanged));
            Panel_DateFrame.Controls.Add(CheckBox_DateFrameTo);
            Panel_DateFrame.Controls.Add(new LiteralControl("<br />\r\n"));
            Calendar_DateFrameTo = CreateDateCalendar("Calendar_DateFrameTo", new EventHandler(Calendar_DateFrameTo_SelectionChanged));
            Panel_DateFrame.Controls.Add(Calendar_DateFrameTo);

            Panel_DateFrame.Controls.Add(new LiteralControl("\r\n</td>\r\n</tr>\r\n</table>\r\n"));

            return Panel_DateFrame;
        }

        /// <summary>
        /// Builds a panel holding an empty drop-down. The panel starts hidden.
        /// </summary>
        private Panel BuildFilterPanel()
        {
            Panel_Filter = new Panel();
            Panel_Filter.ID = "Panel_Filter";
            Panel_Filter.Height = Unit.Pixel(50);
            Panel_Filter.Visible = false;
            Panel_Filter.Width = Unit.Percentage(100);

            DropDownList1 = new DropDownList();
            DropDownList1.ID = "DropDownList1";
            Panel_Filter.Controls.Add(DropDownList1);

            return Panel_Filter;
        }

        /// <summary>
        /// Creates a button with its ID and click handler. The ID has to be stable across requests
        /// so the posted click reaches the handler.
        /// </summary>
        private Button CreateButton(string id, string text, EventHandler clickHandler)
        {
            Button button = new Button();
            button.ID = id;
            button.Text = text;
            button.Click += clickHandler;
            return button;
        }

        /// <summary>
        /// The date boxes are read-only, so their text changes only through the calendar and
        /// checkbox handlers. BindGrid treats empty text as "no bound".
        /// </summary>
        private TextBox CreateDateTextBox(string id)
        {
            TextBox textBox = new TextBox();
            textBox.ID = id;
            textBox.BackColor = Color.FromArgb(224, 224, 224);
            textBox.ReadOnly = true;
            return textBox;
        }

        /// <summary>
        /// AutoPostBack makes each toggle post right away, so the picker button's enabled state and
        /// the date text update without a separate submit.
        /// </summary>
        private CheckBox CreateDateCheckBox(string id, EventHandler checkedChangedHandler)
        {
            CheckBox checkBox = new CheckBox();
            checkBox.ID = id;
            checkBox.Text = " ";
            checkBox.AutoPostBack = true;
            checkBox.CheckedChanged += checkedChangedHandler;
            return checkBox;
        }

        /// <summary>
        /// Builds a calendar with fixed day styles and attaches the selection handler that copies
        /// the date into the matching text box.
        /// </summary>
        private Calendar CreateDateCalendar(string id, EventHandler selectionChangedHandler)
        {
            Calendar calendar = new Calendar();
            calendar.ID = id;
            calendar.WeekendDayStyle.ForeColor = Color.Blue;
            calendar.TodayDayStyle.ForeColor = Color.Yellow;
            calendar.SelectedDayStyle.BackColor = Color.Green;
            calendar.SelectedDayStyle.ForeColor = Color.White;
            calendar.SelectionChanged += selectionChangedHandler;
            return calendar;
        }

        // ----

        private GridView CreateGrid(string id)
        {
            // Common grid setup. Columns are never generated automatically, so only the fields
            // declared per grid appear. Paging shows 20 rows and sorting is enabled. The shared
            // color constants give all three grids the same look.
            GridView grid = new GridView();
            grid.ID = id;
            grid.Font.Names = new string[] { "Arial" };
            grid.Font.Size = FontUnit.Point(10);
            grid.AutoGenerateColumns = false;
            grid.BorderWidth = Unit.Pixel(1);
            grid.BorderStyle = BorderStyle.None;
            grid.BorderColor = GridLightColor;
            grid.AllowPaging = true;
            grid.PageSize = 20;
            grid.BackColor = Color.White;
            grid.CellPadding = 3;
            grid.CellSpacing = 1;
            grid.Width = Unit.Percentage(100);
            grid.AllowSorting = true;

            grid.FooterStyle.ForeColor = GridDarkColor;
            grid.FooterStyle.BackColor = Color.FromArgb(181, 199, 222);
            grid.SelectedRowStyle.Font.Bold = true;
            grid.SelectedRowStyle.ForeColor = GridPaleColor;
            grid.SelectedRowStyle.BackColor = Color.FromArgb(115, 138, 156);
            grid.AlternatingRowStyle.BackColor = GridPaleColor;
            grid.RowStyle.ForeColor = GridDarkColor;
            grid.RowStyle.BackColor = GridLightColor;
            grid.HeaderStyle.Font.Bold = true;
            grid.HeaderStyle.ForeColor = GridPaleColor;
            grid.HeaderStyle.BackColor = GridDarkColor;
            grid.PagerStyle.Font.Size = FontUnit.Smaller;
            grid.PagerStyle.HorizontalAlign = HorizontalAlign.Right;
            grid.PagerStyle.ForeColor = GridDarkColor;
            grid.PagerStyle.BackColor = GridLightColor;

            return grid;
        }

        /// <summary>
        /// Adds a bound column whose sort expression equals its data field, so clicking the header
        /// sorts by that field. The field is returned so the caller can style it further.
        /// </summary>
        private BoundField AddBoundField(DataControlFieldCollection columns, string headerText, string dataField)
        {
            BoundField field = new BoundField();
            field.HeaderText = headerText;
            field.DataField = dataField;
            field.SortExpression = dataField;
            columns.Add(field);
            return field;
        }

        /// <summary>
        /// Creates four placeholder columns with no DataField. BindGrid assigns their fields,
        /// headers and visibility through SetGridColumn before every bind, so the header names here
        /// are never shown after a bind.
        /// </summary>
        private GridView BuildStatisticsGrid()
        {
            GridView_HDStatistics = CreateGrid("GridView_HDStatistics");

            // columns are configured in BindGrid
            foreach (string headerText in new string[] { "StatisticsItemName1", "StatisticsItemName2", "StatisticsItemName3", "StatisticsItemValue" })
            {
                BoundField field = new BoundField();
                field.HeaderText = headerText;
                GridView_HDStatistics.Columns.Add(field);
            }

            GridView_HDStatistics.Sorting += new GridViewSortEventHandler(GridView_HDStatistics_Sorting);
            // RowDataBound does the seconds-to-hours conversion, while sorting and paging rebind
            // through BindGrid.
            GridView_HDStatistics.RowDataBound += new GridViewRowEventHandler(GridView_HDStatistics_RowDataBound);
            GridView_HDStatistics.PageIndexChanging += new GridViewPageEventHandler(GridView_HDStatistics_PageIndexChanging);

            return GridView_HDStatistics;
        }

        private GridView BuildSolverRequestListGrid()
        {
            GridView_SolverRequestList = CreateGrid("GridView_SolverRequestList");
            DataControlFieldCollection columns = GridView_SolverRequestList.Columns;

            AddBoundField(columns, "Id", "THDUserRequest_PK");

            // The subject column links each row to its detail page, putting the THDUserRequest_PK
            // value into the request_id query parameter.
            HyperLinkField subjectField = new HyperLinkField();
            subjectField.DataNavigateUrlFields = new string[] { "THDUserRequest_PK" };
            subjectField.DataNavigateUrlFormatString = "UserRequestDetail.aspx?request_id={0}";
            subjectField.DataTextField = "Subject";
            subjectField.HeaderText = "Temat";
            subjectField.SortExpression = "Subject";
            columns.Add(subjectField);

            AddBoundField(columns, "Tekst", "RequestText");
            AddBoundField(columns, "Rozwiązanie", "SolutionText");
            AddBoundField(columns, "Utworzono", "CreateDate");

            // This column holds the raw RequiredDate. GridView_SolverRequestList_RowDataBound
            // replaces its text by position, and no-wrap keeps the count or marker on one line.
            BoundField requiredDateField = AddBoundField(columns, "Pozostaje dni", "RequiredDate");
            requiredDateField.FooterStyle.Wrap = false;
            requiredDateField.ItemStyle.Wrap = false;

            AddBoundField(columns, "Serwisant", "SupportPersonFullName");
            AddBoundField(columns, "Kategoria", "RequestCategoryName");
            AddBoundField(columns, "Kategoria główna", "RequestMainCategoryName");
            AddBoundField(columns, "Stan", "RequestStatusName");
            AddBoundField(columns, "Priorytet", "RequestPriorityName");
            AddBoundField(columns, "Użytkownik", "RequestForUserFullName");
            // The two rating columns are right-aligned like numbers. The styling is set on the
            // field that AddBoundField returns.
            AddBoundField(columns, "Ocena BW", "KBRating").ItemStyle.HorizontalAlign = HorizontalAlign.Right;
            AddBoundField(columns, "Ocena użytkownika", "UserEvaluation").ItemStyle.HorizontalAlign = HorizontalAlign.Right;
            AddBoundField(columns, "Przypisano", "RequestProcessDate");
            AddBoundField(columns, "Rozwiązano", "RequestCloseDate");

            GridView_SolverRequestList.RowDataBound += new GridViewRowEventHandler(GridView_SolverRequestList_RowDataBound);
            GridView_SolverRequestList.Sorting += new GridViewSortEventHandler(GridView_SolverRequestList_Sorting);
            GridView_SolverRequestList.PageIndexChanging += new GridViewPageEventHandler(GridView_SolverRequestList_PageIndexChanging);

            return GridView_SolverRequestList;
        }

        /// <summary>
        /// Columns of the expense report. The SQL from DO_THDExpense.GetSQL_AllCategory_TotalCosts
        /// must return fields with these exact names.
        /// </summary>
        private GridView BuildExpenseGrid()
        {
            GridView_Expense = CreateGrid("GridView_Expense");
            DataControlFieldCollection columns = GridView_Expense.Columns;

            AddBoundField(columns, "Kategoria", "RequestCategoryName");
            AddBoundField(columns, "Łączna ilość [godz.]", "TotalHoursSum").ItemStyle.HorizontalAlign = HorizontalAlign.Right;
            AddBoundField(columns, "Koszt pracy", "PersonalCostsSum").ItemStyle.HorizontalAlign = HorizontalAlign.Right;
            AddBoundField(columns, "Koszt sprzętu", "MaterialCostsSum").ItemStyle.HorizontalAlign = HorizontalAlign.Right;

            BoundField operationalCostsField = AddBoundField(columns, "Koszt eksploatacji", "OperationalCostsSum");
            operationalCostsField.FooterStyle.Wrap = false;
            operationalCostsField.ItemStyle.Wrap = false;
            operationalCostsField.ItemStyle.HorizontalAlign = HorizontalAlign.Right;

            AddBoundField(columns, "Inne wydatki", "OthersCostsSum").ItemStyle.HorizontalAlign = HorizontalAlign.Right;
            AddBoundField(columns, "Koszty razem", "TotalCostsSum").ItemStyle.HorizontalAlign = HorizontalAlign.Right;

            // Only sorting and paging are wired for this grid. Both rerun BindGrid, which rebinds
            // the expense grid while its node is selected.
            GridView_Expense.Sorting += new GridViewSortEventHandler(GridView_Expense_Sorting);
            GridView_Expense.PageIndexChanging += new GridViewPageEventHandler(GridView_Expense_PageIndexChanging);

            return GridView_Expense;
        }

        // ----

        private SqlDataSource CreateCategoryDataSource(string id)
        {
            // Each of the three data sources is created with the same category SELECT and
            // parameter sets. Page_Load replaces the connection string and BindGrid replaces
            // SelectCommand before any grid binds with it.
            SqlDataSource dataSource = new SqlDataSource();
            dataSource.ID = id;
            dataSource.ProviderName = "System.Data.SqlClient";
            dataSource.SelectCommand = CategorySelectCommand;
            dataSource.ConnectionString = "ppp";

            // Insert, update and delete parameters are declared by name only. Their values would
            // come from a bound control at execution time.
            foreach (string name in new string[] { "THDRequestCategory_PK", "TDomain_PK", "TLocalisation_PK", "Source",
                "RequestCategoryName", "RequestCategoryCode", "Status", "Description", "Remarks", "CreateDate", "CreatedBy", "TParent_FK" })
                dataSource.InsertParameters.Add(new Parameter(name));

            foreach (string name in new string[] { "RequestCategoryName", "RequestCategoryCode", "Description", "Remarks",
                "UpdateDate", "UpdatedBy", "TParent_FK", "THDRequestCategory_PK" })
                dataSource.UpdateParameters.Add(new Parameter(name));

            dataSource.DeleteParameters.Add(new Parameter("THDRequestCategory_PK"));

            return dataSource;
        }
    }
}
