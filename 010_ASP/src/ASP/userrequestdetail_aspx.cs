/*
 * Serves the detail page for one help-desk request, whose key comes from the request_id query
 * parameter. On every request, FrameworkInitialize builds a fixed control tree through a chain of
 * build methods that hang rows, cells and controls under one form table. On the first load,
 * Page_Load checks the session, reads the request through HDUserRequest and the expense row
 * through DO_THDExpense, and fills the labels, lists and grids. It also decides which panels and
 * buttons to show from the solver, manager and plain-user checks on the PersonInformation kept in
 * Session["UserInfo"]. Postbacks then run the button, list, calendar and grid handlers, which
 * write through helper classes and read back values held in control view state since that first
 * load, such as the hidden person key in Label_TUser_PK and the request key in
 * Label_UserRequestId.
 */
namespace ASP {
    using System;
    using DatabaseHelperWeb;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// The class derives from Page and also lists IRequiresSessionState, which makes ASP.NET load
    /// the session with read-write access before the handler runs. Without it, Session would not be
    /// available to the many lines here that read Session["UserInfo"] and
    /// Session["WebPageHistory"].
    /// </summary>
    public class userrequestdetail_aspx : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shows the request key in the title row. Page_Load sets it once on the first load, and no
        /// handler reads it back, so it is display only.
        /// </summary>
        protected System.Web.UI.WebControls.Label Label_CaptionUserRequestId;
        
        protected System.Web.UI.WebControls.ImageButton ImageButton_PageBack;
        
        protected System.Web.UI.WebControls.Label Label_RequestStatusName;
        
        /// <summary>
        /// Holds the request key as text. Button_SetSolver_Click and BindGrid parse it back with
        /// Convert.ToInt32 on postbacks, so its value has to survive in view state from the first
        /// load, where Page_Load writes it.
        /// </summary>
        protected System.Web.UI.WebControls.Label Label_UserRequestId;
        
        protected System.Web.UI.WebControls.Label Label_RequestCategoryName;
        
        protected System.Web.UI.WebControls.Label Label_CreatePersonFullName;
        
        protected System.Web.UI.WebControls.Label Label_RequestPriorityName;
        
        protected System.Web.UI.WebControls.Label Label_RequestForPersonFullName;
        
        /// <summary>
        /// Hidden carrier label (its build method sets Visible to false). Page_Load writes the
        /// request's TPerson_FK into it, and Button_ComputerInformation_Click reads that key back
        /// on a later postback.
        /// </summary>
        protected System.Web.UI.WebControls.Label Label_TUser_PK;
        
        protected System.Web.UI.WebControls.Label Label_EmailAddress;
        
        protected System.Web.UI.WebControls.Label Label_SolverName;
        
        protected System.Web.UI.WebControls.Label Label_PhoneNumber;
        
        protected System.Web.UI.WebControls.Label Label_KBRating;
        
        protected System.Web.UI.WebControls.Label Label_MobilePhoneNumber;
        
        protected System.Web.UI.WebControls.Label Label_UserEvaluation;
        
        /// <summary>
        /// Hidden at the start of every first load. It is shown when both delete switches in the
        /// application parameters read "Y", and hidden again for knowledge-base viewing.
        /// </summary>
        protected System.Web.UI.WebControls.Button Button_DeleteUserRequest;
        
        /// <summary>
        /// Red asterisk placed after the subject caption; no code reads or changes it.
        /// </summary>
        protected System.Web.UI.WebControls.Label Label2;
        
        protected System.Web.UI.WebControls.TextBox TextBox_RequestSubject;
        
        /// <summary>
        /// Red asterisk placed after the request text caption, built the same way as Label2.
        /// </summary>
        protected System.Web.UI.WebControls.Label Label_UserNameRequiredField;
        
        protected System.Web.UI.WebControls.TextBox TextBox_RequestText;
        
        protected System.Web.UI.WebControls.TextBox TextBox_SolutionText;
        
        protected System.Web.UI.WebControls.Button Button_ComputerInformation;
        
        /// <summary>
        /// Solver picker whose item values are person keys, because its build method sets
        /// DataValueField to TPerson_PK. Button_SetSolver_Click treats index 0 as no solver chosen.
        /// </summary>
        protected System.Web.UI.WebControls.DropDownList DropDownList_SolverName;
        
        protected System.Web.UI.WebControls.Button Button_SetSolver;
        
        protected System.Web.UI.WebControls.DropDownList DropDownList_NewRequestCategory;
        
        protected System.Web.UI.WebControls.Button Button_ChangeRequestCategory;
        
        protected System.Web.UI.WebControls.Button Button_UpdateRequestSolution;
        
        protected System.Web.UI.WebControls.LinkButton LinkButton_DelegateUserRequest;
        
        /// <summary>
        /// Groups solver assignment, category change, solution save and delegation. Page_Load hides
        /// it first and opens it only for solver or manager users.
        /// </summary>
        protected System.Web.UI.WebControls.Panel Panel_RequestActions;
        
        protected System.Web.UI.WebControls.Button Button_SetProcessedStatus;
        
        protected System.Web.UI.WebControls.Button Button_SetWaitingStatus;
        
        protected System.Web.UI.WebControls.Button Button_SetResolvedStatus;
        
        protected System.Web.UI.WebControls.Button Button_SetRefusedStatus;
        
        /// <summary>
        /// Groups the four status buttons. Solvers see it, requests of type "S" hide it again, and
        /// SetAssignButtonState disables it as a whole when the request key is -1.
        /// </summary>
        protected System.Web.UI.WebControls.Panel Panel_RequestStatusChange;
        
        protected System.Web.UI.WebControls.GridView GridView_THDRequestNote;
        
        protected System.Web.UI.WebControls.Button Button_AddRequestNote;
        
        /// <summary>
        /// Feeds GridView_THDRequestNote. Its build method sets only the ID, so its connection
        /// string and select command are assigned in code, on the first load and again in BindGrid.
        /// </summary>
        protected System.Web.UI.WebControls.SqlDataSource SqlDataSource_THDRequestNote;
        
        protected System.Web.UI.WebControls.GridView GridView_Attachments;
        
        protected System.Web.UI.WebControls.FileUpload FileUpload_Attachment;
        
        protected System.Web.UI.WebControls.Button Button_SaveAttachment;
        
        protected System.Web.UI.WebControls.Label Label_ExpensesTitle;
        
        /// <summary>
        /// Order list with a "---" item of value "-1" at index 0. Choosing an order posts back at
        /// once (AutoPostBack) and refills DropDownList_OperationName.
        /// </summary>
        protected System.Web.UI.WebControls.DropDownList DropDownList_OrderName;
        
        /// <summary>
        /// Operation list that depends on the selected order. It is emptied and disabled when no
        /// order is chosen, and its selected value becomes the request's THDOperation_FK when the
        /// expenses are saved.
        /// </summary>
        protected System.Web.UI.WebControls.DropDownList DropDownList_OperationName;
        
        /// <summary>
        /// Auto-posting switch that decides whether an operation start date is recorded; when it is
        /// unchecked, the save handler stores -1 as the start.
        /// </summary>
        protected System.Web.UI.WebControls.CheckBox CheckBox_OperationBegin;
        
        protected System.Web.UI.WebControls.TextBox TextBox_OperationBegin;
        
        protected System.Web.UI.WebControls.Button Button_OperationBegin;
        
        /// <summary>
        /// Date picker for the operation start. It stays hidden until Button_OperationBegin is
        /// clicked, and the save handler stores its SelectedDate, not the text of
        /// TextBox_OperationBegin.
        /// </summary>
        protected System.Web.UI.WebControls.Calendar Calendar_OperationBegin;
        
        protected System.Web.UI.WebControls.TextBox TextBox_TotalHours;
        
        protected System.Web.UI.WebControls.TextBox TextBox_PersonalCosts;
        
        protected System.Web.UI.WebControls.TextBox TextBox_MaterialCosts;
        
        protected System.Web.UI.WebControls.TextBox TextBox_OperationalCosts;
        
        protected System.Web.UI.WebControls.TextBox TextBox_OthersCosts;
        
        /// <summary>
        /// Read-only total. The expense save handler overwrites it with the value computed by
        /// DO_THDExpense.GetTotalCosts, and no code reads it back.
        /// </summary>
        protected System.Web.UI.WebControls.TextBox TextBox_TotalCosts;
        
        protected System.Web.UI.WebControls.TextBox TextBox_Description;
        
        protected System.Web.UI.WebControls.TextBox TextBox_Remarks;
        
        protected System.Web.UI.WebControls.Button Button_UpdateExpensesInformation;
        
        /// <summary>
        /// Hidden by default in its build method; Page_Load makes it visible only for solver or
        /// manager users.
        /// </summary>
        protected System.Web.UI.WebControls.Panel Panel_Expenses;
        
        /// <summary>
        /// Outer layout table whose 26 rows, built in __BuildControl__control3, make up the whole
        /// visible page.
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlTable Table1;
        
        /// <summary>
        /// Shared by all instances of the page. The first constructor to run sets it after loading
        /// the string resource and file dependencies, so later instances skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// The page's longer text blocks as one resource. FrameworkInitialize points each instance
        /// at it before building controls, so that CreateResourceBasedLiteralControl can cut slices
        /// out of it by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// File dependency list, read once in the constructor and attached to every instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs on every request, but controls are filled only on the first load. Postbacks keep
        /// the values the controls carried in view state, and the event handlers below work from
        /// those and from the query string.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e) {
            // The session check sits outside the postback test, so it guards postbacks as well as
            // first loads; a false result from CheckValidSession sends the user to the logon page.
            if ((ASPHelper.CheckValidSession(Session) == false)) {
                // Response.Redirect with a single argument ends the response, so none of the setup
                // below runs for an invalid session.
                Response.Redirect("logon.aspx");
            }
            // First loads only. Before filling anything, the referrer is pushed onto the
            // WebPageHistory object in the session, which ImageButton_PageBack_Click later uses to
            // return to the previous page.
            if ((this.Page.IsPostBack == false)) {
                ((WebPageHistory)(Session["WebPageHistory"])).PushReferrerPageURL(Request);
                // Funkce Přířadit UserRequest
                this.Button_SetSolver.Visible = (((PersonInformation)(Session["UserInfo"])).IsHDSolverUser() || ((PersonInformation)(Session["UserInfo"])).IsHDManagerUser());
                // The solver button's visibility serves as the role flag for the next lines: it is
                // true when the session user is a solver or a manager, and it also drives the
                // solver list and the expense panel.
                this.DropDownList_SolverName.Visible = this.Button_SetSolver.Visible;
                // Evidence nákladů. Zobrazí se pro technické řešitele a manažery HD.
                this.Panel_Expenses.Visible = this.Button_SetSolver.Visible;
                // Users with neither role lose the expense section. The title label sits in its
                // own table row outside Panel_Expenses, so hiding the panel does not hide it; it
                // is emptied, hidden and shrunk to zero size here.
                if ((this.Panel_Expenses.Visible == false)) {
                    // Schova Evidenci nákladu v případě uživatele
                    this.Label_ExpensesTitle.Text = "";
                    this.Label_ExpensesTitle.Visible = false;
                    this.Label_ExpensesTitle.Height = System.Web.UI.WebControls.Unit.Pixel(0);
                    this.Label_ExpensesTitle.Width = System.Web.UI.WebControls.Unit.Pixel(0);
                    // The save button is inside Panel_Expenses, so this hides it a second time, on
                    // top of the hidden panel.
                    this.Button_UpdateExpensesInformation.Visible = false;
                }
                else {
                    // For solver or manager users, the calendar starts closed and the form is
                    // filled from the stored expense row of this request, if there is one.
                    this.Calendar_OperationBegin.Visible = false;
                    // A new connection is opened for this single read. The finally block hands it
                    // and the reader to FreeDbReaderObjects whether or not the query or the reads
                    // throw.
                    System.Data.Common.DbConnection dbConn = DatabaseConnection.GetNewDatabaseConnection();
                    System.Data.Common.DbDataReader dbReader = null;
                    try {
                        DO_THDExpense.RDOTHDExpense rDOTHDExpense = default(DO_THDExpense.RDOTHDExpense);
                        DO_THDExpense.InitializeDOTHDExpense(out rDOTHDExpense);
                        // Queries the expense rows by request key. Only one Read is made, so when
                        // several rows match, only the first fills the form.
                        dbReader = DatabaseGeneric.ExecuteQuerySQL(DO_THDExpense.GetSQL_THDExpenseByTHDUserRequest_PK(GetTHDUserRequest_PK()), dbConn);
                        if (dbReader.Read()) {
                            long? operationBegin = DatabaseGeneric.GetInt64Null(dbReader, "OperationBegin");
                            // A null column and -1 both mean no start date was recorded. A stored
                            // value ticks the check box, fills the text box and preselects the
                            // calendar, so the calendar already shows that date when it is opened.
                            if ((operationBegin.HasValue && (operationBegin.Value != ((long)(-1))))) {
                                this.CheckBox_OperationBegin.Checked = true;
                                // The same stored long feeds both controls: it is narrowed to uint
                                // for the display string and passed unchanged to
                                // DotNETDateTimeFromUnixTime for the calendar.
                                this.TextBox_OperationBegin.Text = DatabaseGeneric.GetDateString(((uint)(operationBegin.Value)));
                                this.Calendar_OperationBegin.SelectedDate = DatabaseGeneric.DotNETDateTimeFromUnixTime(operationBegin.Value);
                            }
                            else {
                                // Without a start date, the date picker button is disabled;
                                // CheckBox_OperationBegin_CheckedChanged enables it again when the
                                // box is ticked.
                                this.CheckBox_OperationBegin.Checked = false;
                                this.TextBox_OperationBegin.Text = "";
                                this.Button_OperationBegin.Enabled = false;
                            }
                            // Each cost field is formatted from its own column by
                            // GetDecimalString. Description and Remarks use ToString, which turns
                            // a database null into an empty string.
                            this.TextBox_TotalHours.Text = DatabaseGeneric.GetDecimalString(dbReader, "TotalHours");
                            this.TextBox_PersonalCosts.Text = DatabaseGeneric.GetDecimalString(dbReader, "PersonalCosts");
                            this.TextBox_MaterialCosts.Text = DatabaseGeneric.GetDecimalString(dbReader, "MaterialCosts");
                            this.TextBox_OperationalCosts.Text = DatabaseGeneric.GetDecimalString(dbReader, "OperationalCosts");
                            this.TextBox_OthersCosts.Text = DatabaseGeneric.GetDecimalString(dbReader, "OthersCosts");
                            this.TextBox_TotalCosts.Text = DatabaseGeneric.GetDecimalString(dbReader, "TotalCosts");
                            // The two free-text columns are copied as they are, without
                            // formatting.
                            this.TextBox_Description.Text = dbReader["Description"].ToString();
                            this.TextBox_Remarks.Text = dbReader["Remarks"].ToString();
                        }
                        else {
                            // No expense row yet: this sets the same empty start-date state as a
                            // row without a date, and the cost boxes keep their empty markup
                            // values.
                            this.CheckBox_OperationBegin.Checked = false;
                            this.TextBox_OperationBegin.Text = "";
                            this.Button_OperationBegin.Enabled = false;
                        }
                    } 
                    finally {
                        // Releases the connection and the reader together. The reader is still
                        // null here if ExecuteQuerySQL threw before returning one.
                        DatabaseGeneric.FreeDbReaderObjects(dbConn, dbReader);
                    }
                }
                // The key is parsed again from the query string and shown in the title caption
                // now. Label_UserRequestId gets it only further down, after the ownership check.
                int tHDUserRequest_PK = this.GetTHDUserRequest_PK();
                this.Label_CaptionUserRequestId.Text = tHDUserRequest_PK.ToString();
                // Tlačítko smazání požadavku v případě oprávnění
                this.Button_DeleteUserRequest.Visible = false;
                // Deletion needs both application switches. If either one reads anything other
                // than "Y", the delete button stays hidden.
                if (((ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.enableUserRequestDelete) == "Y") 
                            && (ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.enableRequestDelete) == "Y"))) {
                    this.Button_DeleteUserRequest.Visible = true;
                }
                // All request fields below are read from this one HDUserRequest instance, built
                // from the parsed key widened to long.
                HDUserRequest hdUserRequest = new HDUserRequest(((long)(tHDUserRequest_PK)));
                // Both panels start hidden and are opened below only for the roles that may use
                // them.
                this.Panel_RequestStatusChange.Visible = false;
                this.Panel_RequestActions.Visible = false;
                // Key of the session user. It is compared with the request owner, used as the
                // value of the solver's own list item and used to preselect the manager's list.
                long tPersonPK = ((PersonInformation)(Session["UserInfo"])).GetTPerson_PK();
                // The solver and manager branches are separate ifs, so a user with both roles
                // passes through both. The manager branch runs second, and its DataBind replaces
                // the one-item list from the solver branch, because a list without
                // AppendDataBoundItems is cleared when it binds.
                if ((((PersonInformation)(Session["UserInfo"])).IsHDSolverUser() || ((PersonInformation)(Session["UserInfo"])).IsHDManagerUser())) {
                    // Funkce Změnit kategorii
                    HDRequestCategory.SetCategoryDropDownList(this.DropDownList_NewRequestCategory);
                    // The action panel opens for both roles, but the save-solution button stays
                    // hidden unless the solver branch below shows it again.
                    this.Panel_RequestActions.Visible = true;
                    this.Button_UpdateRequestSolution.Visible = false;
                    if (((PersonInformation)(Session["UserInfo"])).IsHDSolverUser()) {
                        // A solver who is not also a manager can assign the request only to
                        // themselves. The list is cleared and gets one item whose text is the
                        // user's name and whose value is the user's own person key.
                        this.DropDownList_SolverName.Items.Clear();
                        ListItem listItem = new ListItem(((PersonInformation)(Session["UserInfo"])).GetUserName(), tPersonPK.ToString());
                        this.DropDownList_SolverName.Items.Add(listItem);
                        // Solvers get the status panel and the save-solution button. No other line
                        // in Page_Load makes the status panel visible.
                        this.Panel_RequestStatusChange.Visible = true;
                        this.Button_UpdateRequestSolution.Visible = true;
                    }
                    if (((PersonInformation)(Session["UserInfo"])).IsHDManagerUser()) {
                        // Managers get the solvers for the request's category, listed by
                        // GetSQL_HDSolvers. The rows are bound through the PersonFullName and
                        // TPerson_PK fields named in the list's build method.
                        this.DropDownList_SolverName.DataSource = DatabaseHelper.ExecuteSQLStatement(PersonInformation.GetSQL_HDSolvers(Convert.ToInt32(hdUserRequest.GetTHDRequestCategory_FK()), true));
                        this.DropDownList_SolverName.DataBind();
                        // Asks VisualControlsHelper to select the list item whose value matches
                        // the manager's own key.
                        VisualControlsHelper.SetDropDownListSelectedItem(this.DropDownList_SolverName, tPersonPK);
                    }
                    // Adds the no-choice item for both roles. Button_SetSolver_Click treats index
                    // 0 as no solver, so this item has to end up first in the list.
                    VisualControlsHelper.AddNoChoiceItem(this.DropDownList_SolverName, false);
                }
                // A kb_view parameter with any value, on a request whose knowledge-base include
                // status is "Y", hides the solution save, note adding and delete buttons. It also
                // skips the ownership check in the else branch, so any role can read such a
                // request.
                if (((Request.QueryString["kb_view"] != null) && (hdUserRequest.GetKBIncludeStatus() == "Y"))) {
                    this.Button_UpdateRequestSolution.Visible = false;
                    this.Button_AddRequestNote.Visible = false;
                    this.Button_DeleteUserRequest.Visible = false;
                }
                else {
                    // Jednoduchý řešitel může vidět jen své požadavky
                    if (((hdUserRequest.GetTPerson_FK() != tPersonPK) 
                                && ((PersonInformation)(Session["UserInfo"])).IsOnlyHDUser())) {
                        // Plain users may view only their own requests. For someone else's
                        // request, Page_Load stops here, so the detail fields, contact data, order
                        // lists, status buttons and both grids stay unfilled, and
                        // Label_UserRequestId keeps its empty markup value.
                        return;
                    }
                }
                // Requests of type "S" get a reduced layout: no solver assignment, no status
                // panel, no expenses and no delegation. The solution and note buttons are shown
                // for any role that reaches this point, and the plain-user check below can hide
                // the solution button again.
                if ((hdUserRequest.GetRequestType() == "S")) {
                    this.DropDownList_SolverName.Visible = false;
                    this.Button_SetSolver.Visible = false;
                    this.Button_UpdateRequestSolution.Visible = true;
                    this.Button_AddRequestNote.Visible = true;
                    this.Panel_RequestStatusChange.Visible = false;
                    this.Label_ExpensesTitle.Visible = false;
                    this.Panel_Expenses.Visible = false;
                    this.LinkButton_DelegateUserRequest.Visible = false;
                }
                // From here on, the request's own values are copied into the display labels and
                // text boxes.
                this.Label_RequestStatusName.Text = hdUserRequest.GetRequestStatusName();
                this.Label_RequestCategoryName.Text = hdUserRequest.GetRequestCategoryName();
                this.Label_RequestPriorityName.Text = hdUserRequest.GetRequestPriorityName();
                this.Label_KBRating.Text = hdUserRequest.GetKBRating();
                this.Label_UserEvaluation.Text = hdUserRequest.GetUserEvaluation();
                this.TextBox_RequestSubject.Text = hdUserRequest.GetSubject();
                this.TextBox_RequestText.Text = hdUserRequest.GetRequestText();
                this.TextBox_SolutionText.Text = hdUserRequest.GetSolutionText();
                this.Label_SolverName.Text = hdUserRequest.GetSupportPersonFullName();
                // Pro jednoduchý řešitel výsledek řešení bude jen čitelné
                if (((PersonInformation)(Session["UserInfo"])).IsOnlyHDUser()) {
                    // A read-only TextBox ignores posted text on postback, so a plain user's edits
                    // to the solution could not reach Button_UpdateRequestSolution_Click even if
                    // the button were shown.
                    this.TextBox_SolutionText.ReadOnly = true;
                    this.TextBox_SolutionText.BackColor = System.Drawing.Color.LightGray;
                    this.Button_UpdateRequestSolution.Visible = false;
                }
                this.Label_UserRequestId.Text = tHDUserRequest_PK.ToString();
                this.Label_CreatePersonFullName.Text = hdUserRequest.GetCreatePersonFullName();
                // Puts the request's person key into the hidden label, where
                // Button_ComputerInformation_Click reads it.
                this.Label_TUser_PK.Text = hdUserRequest.GetTPerson_FK().ToString();
                this.Label_RequestForPersonFullName.Text = hdUserRequest.GetRequestForPersonFullName();
                // When the request is for the same person who created it, the contact data stored
                // on the request is shown. Otherwise the contact data is read from a new
                // PersonInformation built from that person's key and the current HTTP request.
                if ((hdUserRequest.GetTPerson_FK() == hdUserRequest.GetTCreatePerson_FK())) {
                    this.Label_EmailAddress.Text = hdUserRequest.GetEmailAddress();
                    this.Label_PhoneNumber.Text = hdUserRequest.GetPhoneNumber();
                    this.Label_MobilePhoneNumber.Text = hdUserRequest.GetMobilePhoneNumber();
                }
                else {
                    PersonInformation personInformation = new PersonInformation(hdUserRequest.GetTPerson_FK(), Request);
                    this.Label_EmailAddress.Text = personInformation.GetEmailAddress();
                    this.Label_PhoneNumber.Text = personInformation.GetPhoneNumber();
                    this.Label_MobilePhoneNumber.Text = personInformation.GetMobilePhoneNumber();
                }
                // Fills the order list from GetSQL_THDOrderForComboBox(-1), then inserts the "---"
                // item with value "-1" at index 0 so that no order can be chosen.
                // DropDownList_OrderName_SelectedIndexChanged keys on that "-1".
                VisualControlsHelper.SetDropDownList(this.DropDownList_OrderName, HDOrder.GetSQL_THDOrderForComboBox(-1));
                ListItem listItemOrder = new ListItem();
                listItemOrder.Value = "-1";
                listItemOrder.Text = "---";
                this.DropDownList_OrderName.Items.Insert(0, listItemOrder);
                int tHDOperation_PK = hdUserRequest.GetTHDOperation_FK();
                // An operation key of -1 means the request is linked to no operation: the order
                // list selects "---", and the operation list is emptied and disabled.
                if ((tHDOperation_PK == -1)) {
                    this.DropDownList_OrderName.SelectedIndex = 0;
                    this.DropDownList_OperationName.Items.Clear();
                    this.DropDownList_OperationName.Enabled = false;
                }
                else {
                    // Otherwise the order is looked up from the operation, the operation list is
                    // loaded for that order, and both lists select the stored keys. Setting
                    // SelectedValue to a value missing from a list throws, so the operation's
                    // order must be among the orders loaded above.
                    int orderPK = HDOperation.GetTHDOrder_PK(((long)(tHDOperation_PK)));
                    this.DropDownList_OrderName.SelectedValue = orderPK.ToString();
                    VisualControlsHelper.SetDropDownList(this.DropDownList_OperationName, HDOperation.GetSQL_THDOperationForComboBox(orderPK));
                    this.DropDownList_OperationName.SelectedValue = tHDOperation_PK.ToString();
                }
                // Enables or disables the individual status buttons, depending on which
                // transitions HDRequestStatus allows for this request.
                this.SetAssignButtonState(tHDUserRequest_PK);
                // The session user's temporary attachment files are cleared on each first load of
                // this page.
                FilesUploader.DeleteTempAttachFiles(((PersonInformation)(Session["UserInfo"])).GetTPerson_PK());
                // Wires the notes grid to its SQL data source, passing true as the second argument
                // of GetSQL_THDRequestNote; BindGrid passes false. Because the grid uses
                // DataSourceID, DataBind makes the data source run the query.
                this.SqlDataSource_THDRequestNote.ConnectionString = DatabaseHelper.GetDBConnectionString();
                this.SqlDataSource_THDRequestNote.SelectCommand = HDRequestNote.GetSQL_THDRequestNote(Convert.ToInt32(this.Label_UserRequestId.Text), true);
                this.GridView_THDRequestNote.DataSourceID = this.SqlDataSource_THDRequestNote.ID;
                this.GridView_THDRequestNote.DataBind();
                // Attachments are bound last, through a DataSource object rather than a data
                // source control.
                this.BindAttachmentsGrid();
            }
        }
        
        /// <summary>
        /// Returns the session user's key narrowed to int by Convert.ToInt32, which throws
        /// OverflowException for a key beyond the int range.
        /// </summary>
        private int GetTPerson_PK() {
            return Convert.ToInt32(((PersonInformation)(Session["UserInfo"])).GetTPerson_PK());
        }
        
        /// <summary>
        /// Reads request_id from the query string on every call, so handlers that use this method
        /// work from the URL, not from view state. The parameter must be present, because ToString
        /// is called on it directly; StringToInt32 receives -1 as its second argument.
        /// </summary>
        private int GetTHDUserRequest_PK() {
            return DK_String.StringToInt32(Request.QueryString["request_id"].ToString(), -1);
        }
        
        /// <summary>
        /// Formats note rows as they are bound. The cell indexes follow the column order in
        /// __BuildControl__control88: 0 key, 1 comment, 2 creation date, 3 author.
        /// </summary>
        protected void GridView_THDRequestNote_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e) {
            if ((e.Row.RowType == System.Web.UI.WebControls.DataControlRowType.DataRow)) {
                // An empty date cell is left as it is; a filled one is rewritten by
                // GetDateTimeString.
                if ((e.Row.Cells[2].Text != "")) {
                    e.Row.Cells[2].Text = DatabaseHelper.GetDateTimeString(e.Row.Cells[2].Text);
                }
                // The author column is bound to PersonSurname alone, so its text is replaced with
                // the surname, a space and the name, read from the row data by column name. A row
                // with surname A and name B shows "A B".
                e.Row.Cells[3].Text = (VisualControlsHelper.GetGridViewColumnValue("PersonSurname", e) 
                            + (" " 
                            + VisualControlsHelper.GetGridViewColumnValue("PersonName", e)));
            }
        }
        
        /// <summary>
        /// Sorting and paging both rebind through BindGrid, so that the data source has its
        /// connection string and query again before the grid asks it for rows.
        /// </summary>
        protected void GridView_THDRequestNote_Sorting(object sender, System.Web.UI.WebControls.GridViewSortEventArgs e) {
            this.BindGrid();
        }
        
        protected void GridView_THDRequestNote_PageIndexChanged(object sender, System.EventArgs e) {
            this.BindGrid();
        }
        
        /// <summary>
        /// Repeats the first-load wiring of the notes data source, with false as the second
        /// argument of GetSQL_THDRequestNote. The request key is taken back from
        /// Label_UserRequestId, not from the query string.
        /// </summary>
        private void BindGrid() {
            this.SqlDataSource_THDRequestNote.ConnectionString = DatabaseHelper.GetDBConnectionString();
            this.SqlDataSource_THDRequestNote.SelectCommand = HDRequestNote.GetSQL_THDRequestNote(Convert.ToInt32(this.Label_UserRequestId.Text), false);
            this.GridView_THDRequestNote.DataSourceID = this.SqlDataSource_THDRequestNote.ID;
            this.GridView_THDRequestNote.DataBind();
        }
        
        /// <summary>
        /// Reads the request's attachments with "R" as the second argument of GetSQL_THDAttachment
        /// and binds them as a DataSource. Nothing is kept between postbacks, so every change to
        /// the attachments has to call this again to show it.
        /// </summary>
        private void BindAttachmentsGrid() {
            int tHDUserRequest_PK = this.GetTHDUserRequest_PK();
            this.GridView_Attachments.DataSource = DatabaseHelper.ExecuteSQLStatement(HDAttachment.GetSQL_THDAttachment(tHDUserRequest_PK, "R"));
            this.GridView_Attachments.DataBind();
        }
        
        protected void GridView_Attachments_PageIndexChanged(object sender, System.EventArgs e) {
            this.BindAttachmentsGrid();
        }
        
        /// <summary>
        /// Cell 4 is the creation date in the attachments grid, whose columns run 0 delete, 1 key,
        /// 2 name button, 3 size, 4 date. Non-empty values are rewritten by GetDateTimeString.
        /// </summary>
        protected void GridView_Attachments_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e) {
            if ((e.Row.RowType == System.Web.UI.WebControls.DataControlRowType.DataRow)) {
                if ((e.Row.Cells[4].Text != "")) {
                    e.Row.Cells[4].Text = DatabaseHelper.GetDateTimeString(e.Row.Cells[4].Text);
                }
            }
        }
        
        /// <summary>
        /// Handles the name button and the delete button of each attachment row. For both, the
        /// command argument is the row's index, which selects the row whose cell 1 holds the
        /// attachment key.
        /// </summary>
        protected void GridView_Attachments_RowCommand(object sender, System.Web.UI.WebControls.GridViewCommandEventArgs e) {
            // A Sort command carries a sort expression instead of a row index, so it has to leave
            // before Convert.ToInt32 runs on the argument.
            if ((e.CommandName == "Sort")) {
                return;
            }
            // The index counts rows on the grid's current page, so it is valid for the Rows
            // collection directly.
            int index = Convert.ToInt32(e.CommandArgument);
            System.Web.UI.WebControls.GridViewRow gridViewRow = this.GridView_Attachments.Rows[index];
            // Cell 1 is bound to THDAttachment_PK, so its rendered text parses as the attachment
            // key.
            int tHDAttachment_PK = Convert.ToInt32(gridViewRow.Cells[1].Text);
            // ShowAttach comes from the ButtonField on the attachment name. The key and the
            // response are handed to ShowAttachmentFile.
            if ((e.CommandName == "ShowAttach")) {
                HDAttachment.ShowAttachmentFile(tHDAttachment_PK, Response);
            }
            else {
                // Delete comes from the CommandField. The file is removed here, and then the grid
                // raises RowDeleting for the same click.
                if ((e.CommandName == "Delete")) {
                    HDAttachment.DeleteAttachmentFile(tHDAttachment_PK);
                }
            }
        }
        
        // The grid's own Delete reads the row after RowCommand, so the grid is bound again only here.
        protected void GridView_Attachments_RowDeleting(object sender, System.Web.UI.WebControls.GridViewDeleteEventArgs e) {
            // A GridView bound through DataSource instead of DataSourceID throws on a Delete
            // command when RowDeleting has no handler, so this handler has to stay. Rebinding
            // shows the list without the removed attachment.
            this.BindAttachmentsGrid();
        }
        
        /// <summary>
        /// Opens the note editor for this request, passing the key taken from the query string.
        /// </summary>
        private void Button_AddRequestNote_Click(object sender, System.EventArgs e) {
            int tHDUserRequest_PK = this.GetTHDUserRequest_PK();
            // The key is sent as request_id, the same parameter name this page reads.
            Response.Redirect(("RequestNote.aspx?request_id=" 
                            + tHDUserRequest_PK.ToString()));
        }
        
        /// <summary>
        /// Deletes the request with the key from the query string and then moves to the request
        /// list, because this page would have no request left to show.
        /// </summary>
        private void Button_DeleteUserRequest_Click(object sender, System.EventArgs e) {
            int tHDUserRequest_PK = this.GetTHDUserRequest_PK();
            // The query-string key is used, not Label_UserRequestId.
            HDUserRequest.DeleteUserRequest(tHDUserRequest_PK);
            Response.Redirect("UserRequestList.aspx");
        }
        
        /// <summary>
        /// Saves the solution text exactly as typed, for the key in the query string. The page is
        /// not refreshed afterwards, so the box keeps what the user entered.
        /// </summary>
        private void Button_UpdateRequestSolution_Click(object sender, System.EventArgs e) {
            int tHDUserRequest_PK = this.GetTHDUserRequest_PK();
            // The int key is widened to long for UpdateSolutionText.
            HDUserRequest.UpdateSolutionText(((long)(tHDUserRequest_PK)), this.TextBox_SolutionText.Text);
        }
        
        /// <summary>
        /// Returns to the previous page through the WebPageHistory session object, onto which
        /// Page_Load pushed the referrer on the first load.
        /// </summary>
        private void ImageButton_PageBack_Click(object sender, System.Web.UI.ImageClickEventArgs e) {
            ((WebPageHistory)(Session["WebPageHistory"])).PageBack(Response);
        }
        
        /// <summary>
        /// Takes one uploaded file, saves it in the server upload directory under its bare name,
        /// and passes that name to FilesUploader.UploadFiles with the database save mode for this
        /// request. Rebinding then shows the new attachment.
        /// </summary>
        protected void Button_SaveAttachment_Click(object sender, System.EventArgs e) {
            int tHDUserRequest_PK = this.GetTHDUserRequest_PK();
            // GetFileName drops any client path the browser sent, so "C:\docs\a.txt" becomes
            // "a.txt". Two uploads with the same name therefore go to the same server path.
            string filename = System.IO.Path.GetFileName(this.FileUpload_Attachment.PostedFile.FileName);
            // The directory string and the file name are joined by plain concatenation, so the
            // directory value has to end with a separator.
            this.FileUpload_Attachment.SaveAs((FilesUploader.GetServerUploadDirectory() + filename));
            // The posted stream is disposed once SaveAs has written the file, before UploadFiles
            // is called with the file name.
            this.FileUpload_Attachment.PostedFile.InputStream.Dispose();
            System.Collections.Specialized.StringCollection uploadedFilesCollection = new System.Collections.Specialized.StringCollection();
            uploadedFilesCollection.Add(filename);
            // The collection holds exactly one name. The user-request join constant ties the
            // stored file to this request's key.
            FilesUploader.UploadFiles(uploadedFilesCollection, tHDUserRequest_PK, HDAttachment.JOIN_TABLE_ID_USER_REQUEST, FilesUploader.FILE_SAVE_MODE_DATABASE);
            // Rebinding after the upload shows the new row in the attachments grid.
            this.BindAttachmentsGrid();
        }
        
        /// <summary>
        /// Opens the computer information page for the request's person, whose key comes from the
        /// hidden Label_TUser_PK carried in view state.
        /// </summary>
        protected void Button_ComputerInformation_Click(object sender, System.EventArgs e) {
            // -1 marks no person. Convert.ToInt32 throws on empty or non-numeric text and the
            // empty catch swallows that, so "" leaves -1 and no redirect happens, while "42" gives
            // 42.
            long tPersonPK = -1;
            try {
                tPersonPK = Convert.ToInt32(this.Label_TUser_PK.Text);
            }
            catch {
            }
            if ((tPersonPK != -1)) {
                // Both keys go into the query string. The computer key is looked up from the
                // person key by PersonInformation.GetTComputer_PK.
                Response.Redirect(string.Format("ComputerInformation.aspx?TComputer_PK={0}&TPerson_PK={1}", PersonInformation.GetTComputer_PK(tPersonPK), tPersonPK.ToString()));
            }
        }
        
        /// <summary>
        /// Assigns a solver to the request or clears the assignment. The request key comes from
        /// Label_UserRequestId, not from the query string.
        /// </summary>
        protected void Button_SetSolver_Click(object sender, System.EventArgs e) {
            int tHDUserRequest_PK = Convert.ToInt32(this.Label_UserRequestId.Text);
            // The session user's key is read twice, here and in the branch below, and the same
            // value is passed twice to AssignUserRequest.
            int originalUser_PK = Convert.ToInt32(((PersonInformation)(Session["UserInfo"])).GetTPerson_PK());
            // Index 0 means no choice. Any other index assigns the selected person, with the
            // session user as both the delegating and the original person: picking value "15" as
            // user U calls AssignUserRequest(key, 15, U, U).
            if ((this.DropDownList_SolverName.SelectedIndex > 0)) {
                int tPersonSolver_PK = Convert.ToInt32(this.DropDownList_SolverName.SelectedItem.Value);
                int tPersonDelegate_PK = Convert.ToInt32(((PersonInformation)(Session["UserInfo"])).GetTPerson_PK());
                HDUserRequest.AssignUserRequest(tHDUserRequest_PK, tPersonSolver_PK, tPersonDelegate_PK, originalUser_PK);
                // The label shows the picked item's display text at once, before the refresh.
                this.Label_SolverName.Text = this.DropDownList_SolverName.SelectedItem.Text;
            }
            else {
                // With no solver chosen, the assignment is cleared by passing -1 for both solver
                // and delegate, and the solver label is emptied.
                HDUserRequest.AssignUserRequest(tHDUserRequest_PK, -1, -1, originalUser_PK);
                this.Label_SolverName.Text = "";
            }
            // RefreshPage runs after either branch.
            ASPHelper.RefreshPage(this.Page);
        }
        
        /// <summary>
        /// Sets which status buttons can be used for a request. A key of -1 disables the whole
        /// status panel and returns; otherwise each button is enabled when HDRequestStatus allows
        /// moving this request to that button's status.
        /// </summary>
        private void SetAssignButtonState(int tHDUserRequest_PK) {
            // The panel is disabled for -1 and enabled for any other key before the early return,
            // so a valid key also re-enables a panel disabled earlier.
            this.Panel_RequestStatusChange.Enabled = (tHDUserRequest_PK != -1);
            if ((tHDUserRequest_PK == -1)) {
                return;    
            }
            // The delete and solver buttons are enabled here; whether they are visible is decided
            // in Page_Load.
            this.Button_DeleteUserRequest.Enabled = true;
            this.Button_SetSolver.Enabled = true;
            // Each of the four buttons asks the same question for its own target status, so one
            // button's state does not depend on the others.
            this.Button_SetProcessedStatus.Enabled = HDRequestStatus.IsStateTransitionEnabled(RequestStatuses.Processed, tHDUserRequest_PK);
            this.Button_SetWaitingStatus.Enabled = HDRequestStatus.IsStateTransitionEnabled(RequestStatuses.Waiting, tHDUserRequest_PK);
            this.Button_SetResolvedStatus.Enabled = HDRequestStatus.IsStateTransitionEnabled(RequestStatuses.Resolved, tHDUserRequest_PK);
            this.Button_SetRefusedStatus.Enabled = HDRequestStatus.IsStateTransitionEnabled(RequestStatuses.Refused, tHDUserRequest_PK);
        }
        
        /// <summary>
        /// Each status handler changes the status with the session user's key, recomputes the
        /// allowed transitions for the new status, and then refreshes.
        /// </summary>
        protected void Button_SetProcessedStatus_Click(object sender, System.EventArgs e) {
            HDUserRequest.ChangeRequestStatus(this.GetTHDUserRequest_PK(), RequestStatuses.Processed, this.GetTPerson_PK());
            this.SetAssignButtonState(this.GetTHDUserRequest_PK());
            ASPHelper.RefreshPage(this.Page);
        }
        
        protected void Button_SetWaitingStatus_Click(object sender, System.EventArgs e) {
            HDUserRequest.ChangeRequestStatus(this.GetTHDUserRequest_PK(), RequestStatuses.Waiting, this.GetTPerson_PK());
            this.SetAssignButtonState(this.GetTHDUserRequest_PK());
            ASPHelper.RefreshPage(this.Page);
        }
        
        /// <summary>
        /// Resolving saves the solution text first, so the request is marked resolved with the text
        /// currently in the box. This handler does not call SetAssignButtonState before refreshing.
        /// </summary>
        protected void Button_SetResolvedStatus_Click(object sender, System.EventArgs e) {
            int tHDUserRequest_PK = this.GetTHDUserRequest_PK();
            // The request key is read once into a local and used for both calls.
            HDUserRequest.UpdateSolutionText(((long)(tHDUserRequest_PK)), this.TextBox_SolutionText.Text);
            HDUserRequest.ChangeRequestStatus(tHDUserRequest_PK, RequestStatuses.Resolved, this.GetTPerson_PK());
            ASPHelper.RefreshPage(this.Page);
        }
        
        /// <summary>
        /// Refusing follows the same three steps as the processed and waiting handlers.
        /// </summary>
        protected void Button_SetRefusedStatus_Click(object sender, System.EventArgs e) {
            HDUserRequest.ChangeRequestStatus(this.GetTHDUserRequest_PK(), RequestStatuses.Refused, this.GetTPerson_PK());
            this.SetAssignButtonState(this.GetTHDUserRequest_PK());
            ASPHelper.RefreshPage(this.Page);
        }
        
        /// <summary>
        /// Delegation pushes this page's own URL onto the history (not the referrer), so
        /// RequestClone.aspx can come back here. The request key is then passed on to that page.
        /// </summary>
        protected void LinkButton_DelegateUserRequest_Click(object sender, System.EventArgs e) {
            ((WebPageHistory)(Session["WebPageHistory"])).PushPageURL(Request);
            Response.Redirect(("RequestClone.aspx?request_id=" 
                            + this.GetTHDUserRequest_PK()));
        }
        
        /// <summary>
        /// Changes the category to the selected value of DropDownList_NewRequestCategory.
        /// Convert.ToInt32 throws when that value is not numeric, as with an empty list, whose
        /// SelectedValue is "".
        /// </summary>
        protected void Button_ChangeRequestCategory_Click(object sender, System.EventArgs e) {
            HDUserRequest.ChangeRequestCategory(Convert.ToInt32(this.GetTHDUserRequest_PK()), Convert.ToInt32(this.DropDownList_NewRequestCategory.SelectedValue));
            ASPHelper.RefreshPage(this.Page);
        }
        
        /// <summary>
        /// Saves the expense form for this request and then the request's operation link. The
        /// record is filled from the form, its total is computed, and the record is inserted or
        /// updated depending on whether an expense row already exists for the request.
        /// </summary>
        protected void Button_UpdateExpensesInformation_Click(object sender, System.EventArgs e) {
            DO_THDExpense.RDOTHDExpense rDOTHDExpense = default(DO_THDExpense.RDOTHDExpense);
            // The record starts from the initializer's values before the form fields overwrite
            // them.
            DO_THDExpense.InitializeDOTHDExpense(out rDOTHDExpense);
            // THDUserRequest_FK is -1 at first and receives the real key near the end, before
            // CheckBeforeInsertUpdate reads it.
            rDOTHDExpense.THDUserRequest_FK = -1;
            rDOTHDExpense.Source = "U";
            // A start date is stored when the box is ticked and the text is not empty. The value
            // comes from the calendar's SelectedDate through UnixTimeFromDotNetDateTime; otherwise
            // -1 is stored, the value Page_Load reads as no date.
            if ((this.CheckBox_OperationBegin.Checked && (this.TextBox_OperationBegin.Text != ""))) {
                rDOTHDExpense.OperationBegin = DatabaseGeneric.UnixTimeFromDotNetDateTime(this.Calendar_OperationBegin.SelectedDate);
            }
            else {
                rDOTHDExpense.OperationBegin = ((long)(-1));
            }
            // Each cost text goes through GetDoubleFromString. The total is recomputed from these
            // parsed values, not read from the read-only total box.
            rDOTHDExpense.TotalHours = DatabaseGeneric.GetDoubleFromString(this.TextBox_TotalHours.Text);
            rDOTHDExpense.PersonalCosts = DatabaseGeneric.GetDoubleFromString(this.TextBox_PersonalCosts.Text);
            rDOTHDExpense.MaterialCosts = DatabaseGeneric.GetDoubleFromString(this.TextBox_MaterialCosts.Text);
            rDOTHDExpense.OperationalCosts = DatabaseGeneric.GetDoubleFromString(this.TextBox_OperationalCosts.Text);
            rDOTHDExpense.OthersCosts = DatabaseGeneric.GetDoubleFromString(this.TextBox_OthersCosts.Text);
            // GetTotalCosts derives the total from the record as filled so far, so it has to run
            // after the four cost fields are set.
            rDOTHDExpense.TotalCosts = DO_THDExpense.GetTotalCosts(rDOTHDExpense);
            // Every save from this page stores Status "Y", and Source "U" was set above.
            rDOTHDExpense.Status = "Y";
            rDOTHDExpense.Description = this.TextBox_Description.Text;
            rDOTHDExpense.Remarks = this.TextBox_Remarks.Text;
            // Attaches the request key from the query string just before the existence check that
            // needs it.
            rDOTHDExpense.THDUserRequest_FK = this.GetTHDUserRequest_PK();
            // Echoes the computed total into the read-only box, so the user sees it without a
            // reload.
            this.TextBox_TotalCosts.Text = rDOTHDExpense.TotalCosts.ToString();
            // CheckBeforeInsertUpdate receives the update action, -1 and the request key, and its
            // result becomes the record key. A result of -1 inserts a new row; another value, say
            // 17, updates the row with key 17 from this record.
            rDOTHDExpense.THDExpense_PK = DO_THDExpense.CheckBeforeInsertUpdate(DatabaseGeneric.DBActionTypeEnum.Update, -1, rDOTHDExpense.THDUserRequest_FK);
            if ((rDOTHDExpense.THDExpense_PK == -1)) {
                DO_THDExpense.InsertRecord(rDOTHDExpense);
            }
            else {
                DO_THDExpense.UpdateRecord(rDOTHDExpense);
            }
            // -1 is stored when the operation list is empty or has no selection, which unlinks the
            // request from any operation.
            int tHDOperation_PK = -1;
            // An empty list can occur because choosing "---" or having no stored operation clears
            // and disables it.
            if (((this.DropDownList_OperationName.Items.Count > 0) 
                        && (this.DropDownList_OperationName.SelectedItem != null))) {
                tHDOperation_PK = Convert.ToInt32(this.DropDownList_OperationName.SelectedValue);
            }
            // The operation link is saved apart from the expense record, for the key in the query
            // string.
            HDUserRequest.UpdateTHDOperation_FK(this.GetTHDUserRequest_PK(), tHDOperation_PK);
        }
        
        /// <summary>
        /// Closes the calendar after a pick and shows the chosen date in the text box with
        /// ToShortDateString, which follows the current culture.
        /// </summary>
        protected void Calendar_OperationBegin_SelectionChanged(object sender, System.EventArgs e) {
            this.Calendar_OperationBegin.Visible = false;
            // The text box is read-only, so it keeps this text through view state rather than from
            // posted data.
            this.TextBox_OperationBegin.Text = this.Calendar_OperationBegin.SelectedDate.ToShortDateString();
        }
        
        /// <summary>
        /// Only opens the calendar; nothing is saved until the expenses save button is clicked.
        /// </summary>
        protected void Button_OperationBegin_Click(object sender, System.EventArgs e) {
            this.Calendar_OperationBegin.Visible = true;
        }
        
        /// <summary>
        /// The auto-posting check box enables or disables the date button and the text box to match
        /// its state.
        /// </summary>
        protected void CheckBox_OperationBegin_CheckedChanged(object sender, System.EventArgs e) {
            this.Button_OperationBegin.Enabled = this.CheckBox_OperationBegin.Checked;
            this.TextBox_OperationBegin.Enabled = this.CheckBox_OperationBegin.Checked;
            if (this.CheckBox_OperationBegin.Checked) {
                // Ticking presets the calendar to the server's current time but leaves the text
                // box empty. Until a date is picked, the save handler still sees empty text and
                // stores -1.
                this.Calendar_OperationBegin.SelectedDate = System.DateTime.Now;
                return;
            }
            // Unticking empties the text and closes the calendar, which also makes the save
            // handler store -1.
            this.TextBox_OperationBegin.Text = "";
            this.Calendar_OperationBegin.Visible = false;
        }
        
        /// <summary>
        /// Reloads the operations for the chosen order.
        /// </summary>
        protected void DropDownList_OrderName_SelectedIndexChanged(object sender, System.EventArgs e) {
            // The "---" item's value "-1" empties and disables the operation list. Any other value
            // is parsed as an order key, so "8" loads the operations of order 8.
            if ((this.DropDownList_OrderName.SelectedValue == "-1")) {
                this.DropDownList_OperationName.Items.Clear();
                this.DropDownList_OperationName.Enabled = false;
            }
            else {
                int tHDOrder_PK = Convert.ToInt32(this.DropDownList_OrderName.SelectedValue);
                this.DropDownList_OperationName.Enabled = true;
                // The operation list is re-enabled first, because "---" may have disabled it.
                VisualControlsHelper.SetDropDownList(this.DropDownList_OperationName, HDOperation.GetSQL_THDOperationForComboBox(tHDOrder_PK));
            }
        }
        
        /// <summary>
        /// The constructor sets the virtual path on every instance. The first instance to run also
        /// reads the string resource and the wrapped file dependencies into the static fields and
        /// sets the flag, so later instances reuse them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public userrequestdetail_aspx() {
            this.AppRelativeVirtualPath = "~/UserRequestDetail.aspx";
            if ((ASP.userrequestdetail_aspx.@__initialized == false)) {
                ASP.userrequestdetail_aspx.@__stringResource = this.ReadStringResource();
                // The dependency list names only the page's own markup file.
                ASP.userrequestdetail_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                            "~/UserRequestDetail.aspx"});
                ASP.userrequestdetail_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// The current context's profile, cast to DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// The HttpApplication instance handling the current request.
        /// </summary>
        protected System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        /// <summary>
        /// Each control builder creates one control and assigns it to its page field before
        /// anything else. ApplyStyleSheetSkin runs before the local properties are set, so values
        /// set afterwards take precedence over a theme skin. This builder makes the caption label
        /// that Page_Load fills with the request key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel_CaptionUserRequestId() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label_CaptionUserRequestId = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label_CaptionUserRequestId";
            @__ctrl.Text = "Label";
            return @__ctrl;
        }
        
        /// <summary>
        /// Back-arrow image button; wiring its Click event here is what makes
        /// ImageButton_PageBack_Click run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton_PageBack() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton_PageBack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ImageButton_PageBack";
            @__ctrl.ImageUrl = "IMAGES/BackArrow.gif";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton_PageBack_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Right-aligned div holding the back button. The whitespace literals around the button are
        /// separate child controls and render in the order they are added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.Attributes["align"] = "right";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.ImageButton __ctrl1;
            __ctrl1 = this.__BuildControlImageButton_PageBack();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Title cell spanning four columns. Its first child is a slice of the page's string
        /// resource, taken by offset and length, followed by the caption label and literal markup
        /// that closes this cell, opens another cell for the back button, and then closes the
        /// table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 4;
            @__ctrl.Attributes["style"] = "height: 30px";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The offset and length must match the string resource that FrameworkInitialize
            // attaches; a wrong pair would render the wrong text.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4722, 297, false));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel_CaptionUserRequestId();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"</td>
                                    <td>
                                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControl__control7();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                            </tbody>
                        </table>
                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single title cell to the row. Builders of this shape fill a collection owned by
        /// the caller instead of returning a control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control6();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// First row of Table1, styled by the FormTitle class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.Attributes["class"] = "FormTitle";
            this.__BuildControl__control5(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Status label in bold 12-point blue Arial, 100 pixels wide. Page_Load replaces its
        /// literal child text with the status name by setting Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel_RequestStatusName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label_RequestStatusName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label_RequestStatusName";
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(12, System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.Font.Names = new string[] {
                    "Arial"};
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.Font.Bold = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.BorderColor = System.Drawing.Color.Black;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Label"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Centered cell spanning four columns on an orange background, holding the status label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "center";
            @__ctrl.ColSpan = 4;
            @__ctrl.Width = "100%";
            @__ctrl.BgColor = "#ffcc66";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel_RequestStatusName();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the status cell into the second row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control9(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control10();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Second row of Table1, with no attributes of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control9(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading cell over the contact block ("Kontaktní informace", contact information),
        /// spanning two columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control13() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <font face=\"Arial\"><strong><u>Kontaktní informace</u></strong></font>"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading cell over the classification block ("Klasifikace problému", problem
        /// classification), spanning two columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <strong><font face=\"Arial\"><u>Klasifikace problému</u></font></strong>"));
            return @__ctrl;
        }
        
        /// <summary>
        /// The two two-column headings split the four-column table into a contact half and a
        /// classification half; the rows below follow that split.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control12(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control13();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control14();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Third row of Table1, holding the two section headings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control12(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell "Id:" for the request key, 72 pixels wide like the other left captions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control17() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "width: 72px";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        Id:"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Request key label, 200 pixels wide. Its text stays empty until Page_Load fills it, and
        /// two handlers parse that text later.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel_UserRequestId() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label_UserRequestId = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label_UserRequestId";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell for the key label. Its font-weight:normal cancels the bold set on the row, so
        /// only the caption is bold.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control18() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "width: 156px; font-weight:normal";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel_UserRequestId();
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell "Kategorie:" (category), 142 pixels wide like the other right-hand
        /// captions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control19() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "width: 142px";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        Kategorie:"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Category label, 120 pixels wide; Page_Load sets its text from the request's category
        /// name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel_RequestCategoryName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label_RequestCategoryName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label_RequestCategoryName";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Label"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell for the category label, again set to normal weight.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control20() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "width: 97px; font-weight:normal";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel_RequestCategoryName();
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the key caption, key value, category caption and category value into the fourth
        /// row, left to right.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control16(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control17();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control18();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control19();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control20();
            @__ctrl.Add(__ctrl4);
        }
        
        /// <summary>
        /// Fourth row of Table1, 20 pixels high in bold 9-point Arial. The value cells override the
        /// bold weight.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.Attributes["style"] = "height: 20px; font-family: Arial; font-size: 9pt; font-weight:bold";
            this.__BuildControl__control16(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell "Zadavatel:" (submitter).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control23() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        Zadavatel:"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creator name label, filling its cell's width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel_CreatePersonFullName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label_CreatePersonFullName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label_CreatePersonFullName";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell for the creator name, set to normal weight.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "font-weight:normal";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel_CreatePersonFullName();
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell "Priorita:" (priority).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control25() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                      Priorita:"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Priority label; Page_Load sets its text from the request's priority name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel_RequestPriorityName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label_RequestPriorityName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label_RequestPriorityName";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell for the priority label, set to normal weight.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control26() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "font-weight:normal";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel_RequestPriorityName();
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the submitter and priority pairs into the fifth row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control22(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control23();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control24();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control25();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control26();
            @__ctrl.Add(__ctrl4);
        }
        
        /// <summary>
        /// Fifth row of Table1, with the same bold 9-point style as the rows around it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control21() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.Attributes["style"] = "height: 20px; font-family: Arial; font-size: 9pt; font-weight:bold";
            this.__BuildControl__control22(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell "Pro uživatele:" (for user).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control29() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    Pro uživatele:"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Name of the person the request is for, filled by Page_Load.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel_RequestForPersonFullName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label_RequestForPersonFullName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label_RequestForPersonFullName";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden person-key label. With Visible false it is never rendered, but its Text still
        /// round-trips in view state, which is how the computer information handler can read it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel_TUser_PK() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label_TUser_PK = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label_TUser_PK";
            @__ctrl.Visible = false;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(7, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// One cell holds both the for-person name and the hidden person-key label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control30() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "width: 156px; font-weight:normal";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel_RequestForPersonFullName();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                      "));
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel_TUser_PK();
            @__parser.AddParsedSubObject(__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty filler cell that keeps the sixth row four cells wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control31() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "width: 142px";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Second empty filler cell of the sixth row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control32() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "width: 97px";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the for-person caption, its value cell and two fillers into the sixth row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control28(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control29();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control30();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control31();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control32();
            @__ctrl.Add(__ctrl4);
        }
        
        /// <summary>
        /// Sixth row of Table1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control27() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.Attributes["style"] = "height: 20px; font-family: Arial; font-size: 9pt; font-weight:bold";
            this.__BuildControl__control28(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell "E-mail:".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control35() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "width: 72px;";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        E-mail:"));
            return @__ctrl;
        }
        
        /// <summary>
        /// E-mail label. Page_Load fills it from the request or from the person's record, depending
        /// on who created the request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel_EmailAddress() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label_EmailAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label_EmailAddress";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell for the e-mail label, 156 pixels wide and set to normal weight.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control36() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "width: 156px; font-weight:normal";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                      "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel_EmailAddress();
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell "Řešitel:" (solver).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control37() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "width: 142px;";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                      Řešitel:"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Solver name label. Page_Load fills it, and Button_SetSolver_Click overwrites it with the
        /// chosen item's text or clears it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel_SolverName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label_SolverName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label_SolverName";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell for the solver label, set to normal weight.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control38() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "font-weight:normal";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel_SolverName();
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the e-mail and solver pairs into the seventh row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control34(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control35();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control36();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control37();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control38();
            @__ctrl.Add(__ctrl4);
        }
        
        /// <summary>
        /// Seventh row of Table1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control33() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.Attributes["style"] = "height: 20px; font-family: Arial; font-size: 9pt; font-weight:bold";
            this.__BuildControl__control34(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell "Telefon:" (phone).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control41() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "width: 72px";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        Telefon:"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Phone label, filled from the same source as the e-mail.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel_PhoneNumber() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label_PhoneNumber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label_PhoneNumber";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell for the phone label, set to normal weight.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control42() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "width: 156px; font-weight:normal";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                      "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel_PhoneNumber();
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell "Hodnocení KB:" (knowledge-base rating).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control43() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "width: 142px";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        Hodnocení KB:"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Knowledge-base rating label; Page_Load replaces its literal text with GetKBRating.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel_KBRating() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label_KBRating = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label_KBRating";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Label"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell for the rating, 20 pixels high and set to normal weight.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control44() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "height: 20px; font-weight:normal";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel_KBRating();
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the phone and rating pairs into the eighth row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control40(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control41();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control42();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control43();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control44();
            @__ctrl.Add(__ctrl4);
        }
        
        /// <summary>
        /// Eighth row of Table1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control39() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.Attributes["style"] = "height: 20px; font-family: Arial; font-size: 9pt; font-weight:bold";
            this.__BuildControl__control40(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell "Mobil:" (mobile).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control47() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "width: 72px";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        Mobil:"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Mobile phone label, filled from the same source as the e-mail.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel_MobilePhoneNumber() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label_MobilePhoneNumber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label_MobilePhoneNumber";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell for the mobile label, set to normal weight.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control48() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "width: 156px; font-weight:normal";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                      "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel_MobilePhoneNumber();
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell "Hodnocení uživatele:" (user evaluation).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control49() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "width: 142px";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        Hodnocení uživatele:"));
            return @__ctrl;
        }
        
        /// <summary>
        /// User evaluation label; Page_Load replaces its literal text with GetUserEvaluation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel_UserEvaluation() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label_UserEvaluation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label_UserEvaluation";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Label"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell for the evaluation, set to normal weight.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control50() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "font-weight:normal";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel_UserEvaluation();
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the mobile and evaluation pairs into the ninth row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control46(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control47();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control48();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control49();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control50();
            @__ctrl.Add(__ctrl4);
        }
        
        /// <summary>
        /// Ninth row of Table1; unlike the rows above, its style sets no height.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control45() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.Attributes["style"] = "font-family: Arial; font-size: 9pt; font-weight:bold";
            this.__BuildControl__control46(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// "Smazat požadavek" (delete request) button, wired to Button_DeleteUserRequest_Click.
        /// Page_Load decides whether it is visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlButton_DeleteUserRequest() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button_DeleteUserRequest = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button_DeleteUserRequest";
            @__ctrl.Text = "Smazat požadavek";
            @__ctrl.Click += new System.EventHandler(this.Button_DeleteUserRequest_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell spanning two columns that holds the delete button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control53() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Button __ctrl1;
            __ctrl1 = this.__BuildControlButton_DeleteUserRequest();
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Filler cell with a non-breaking space, 142 pixels wide to line up with the captions
        /// above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control54() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "font-size: 10pt; width: 142px";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  &nbsp;"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty filler cell; together with the two-column cell and the other filler, it keeps the
        /// row four columns wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control55() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "font-size: 10pt";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the delete cell and the two fillers into the tenth row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control52(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control53();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control54();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control55();
            @__ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Tenth row of Table1, holding the delete button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control51() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control52(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Subtitle cell "Informace o požadavku" (request information), spanning four columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control58() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 4;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        Informace o požadavku"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control57(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control58();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Eleventh row, styled by the Subtitle1 class like the other section headings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control56() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.Attributes["class"] = "Subtitle1";
            this.__BuildControl__control57(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Red asterisk in a smaller font on a transparent background, 22 pixels wide, placed next
        /// to the subject caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Smaller;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(22, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.BackColor = System.Drawing.Color.Transparent;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("*"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Subject box, read-only with a grey background. A read-only TextBox ignores posted text,
        /// so the subject shown is the one Page_Load set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControlTextBox_RequestSubject() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.TextBox_RequestSubject = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TextBox_RequestSubject";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(23, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(224)), ((int)(224)), ((int)(224)));
            return @__ctrl;
        }
        
        /// <summary>
        /// Four-column cell holding raw label markup, the asterisk and the subject box, in that
        /// order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control61() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 4;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        <span><label><font size=""2""><strong><font face=""Arial"">Předmět:</font></strong>"));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@" 
                        <br />
                        </font></label></span>
                        "));
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControlTextBox_RequestSubject();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control60(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control61();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Twelfth row of Table1, holding the subject.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control59() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control60(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Red asterisk next to the request text caption, styled like Label2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel_UserNameRequiredField() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label_UserNameRequiredField = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label_UserNameRequiredField";
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Smaller;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(22, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.BackColor = System.Drawing.Color.Transparent;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("*"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Request text box, multiline, read-only, 90 pixels high and grey, so the text cannot be
        /// changed from this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControlTextBox_RequestText() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.TextBox_RequestText = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TextBox_RequestText";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(90, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(224)), ((int)(224)), ((int)(224)));
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold four-column cell. Its opening literal starts font and label tags that the literal
        /// after the text box closes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control64() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "FONT-WEIGHT: bold";
            @__ctrl.ColSpan = 4;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <span><label><font size=\"-1\"><font face=\"Arial\">\r\n                        <br />\r\n                        Text</font>:"));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel_UserNameRequiredField();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@" 
                        <br />
                        "));
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControlTextBox_RequestText();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </font></label></span>"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control63(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control64();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Thirteenth row of Table1, holding the request text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control62() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control63(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Subtitle cell "Řešení" (solution).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control67() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 4;
            @__ctrl.Attributes["style"] = "height: 3px";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        Řešení"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control66(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control67();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Fourteenth row, a Subtitle1 heading.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control65() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.Attributes["class"] = "Subtitle1";
            this.__BuildControl__control66(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Solution box, multiline and editable as built. Page_Load turns it read-only and grey for
        /// plain users.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControlTextBox_SolutionText() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.TextBox_SolutionText = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TextBox_SolutionText";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(90, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            return @__ctrl;
        }
        
        /// <summary>
        /// Four-column cell holding only the solution box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control70() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 4;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControlTextBox_SolutionText();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control69(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control70();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Fifteenth row of Table1, holding the solution box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control68() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control69(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// "Informace o počítači" (computer information) button, 150 pixels wide. It sits outside
        /// Panel_RequestActions and Page_Load never hides it, so plain users see it too.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlButton_ComputerInformation() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button_ComputerInformation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button_ComputerInformation";
            @__ctrl.Text = "Informace o počítači";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Click += new System.EventHandler(this.Button_ComputerInformation_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Solver list, 143 pixels wide. Its DataTextField and DataValueField are used when the
        /// manager branch of Page_Load binds solver rows to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlDropDownList_SolverName() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.DropDownList_SolverName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "DropDownList_SolverName";
            @__ctrl.DataTextField = "PersonFullName";
            @__ctrl.DataValueField = "TPerson_PK";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(143, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// "Přiřadit řešitele" (assign solver) button, wired to Button_SetSolver_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlButton_SetSolver() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button_SetSolver = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button_SetSolver";
            @__ctrl.Text = "Přiřadit řešitele";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(136, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Click += new System.EventHandler(this.Button_SetSolver_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Category list, 200 pixels wide, filled on the first load by
        /// HDRequestCategory.SetCategoryDropDownList.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlDropDownList_NewRequestCategory() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.DropDownList_NewRequestCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "DropDownList_NewRequestCategory";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// "Změnit kategorii" (change category) button, wired to
        /// Button_ChangeRequestCategory_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlButton_ChangeRequestCategory() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button_ChangeRequestCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button_ChangeRequestCategory";
            @__ctrl.Text = "Změnit kategorii";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(135, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Click += new System.EventHandler(this.Button_ChangeRequestCategory_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// "Uložit řešení" (save solution) button. Several blocks of Page_Load change its
        /// visibility, depending on role, knowledge-base view and request type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlButton_UpdateRequestSolution() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button_UpdateRequestSolution = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button_UpdateRequestSolution";
            @__ctrl.Text = "Uložit řešení";
            @__ctrl.Click += new System.EventHandler(this.Button_UpdateRequestSolution_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Link button "Delegovat požadavek jinému řešiteli" (delegate the request to another
        /// solver), wired to LinkButton_DelegateUserRequest_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControlLinkButton_DelegateUserRequest() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton_DelegateUserRequest = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton_DelegateUserRequest";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Delegovat požadavek jinému řešiteli"));
            @__ctrl.Click += new System.EventHandler(this.LinkButton_DelegateUserRequest_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Action panel in bold 10-point Arial, full width. A Panel with GroupingText renders as a
        /// fieldset with "Operace s požadavkem" (request operations) as its legend.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel_RequestActions() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel_RequestActions = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel_RequestActions";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Arial"};
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.GroupingText = "Operace s požadavkem";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(50, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The children are added in display order: solver list, assign button, category list,
            // change button, save-solution button, then the delegation link.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                      "));
            System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.__BuildControlDropDownList_SolverName();
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Button __ctrl2;
            __ctrl2 = this.__BuildControlButton_SetSolver();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n                        "));
            System.Web.UI.WebControls.DropDownList __ctrl3;
            __ctrl3 = this.__BuildControlDropDownList_NewRequestCategory();
            @__parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Button __ctrl4;
            __ctrl4 = this.__BuildControlButton_ChangeRequestCategory();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Button __ctrl5;
            __ctrl5 = this.__BuildControlButton_UpdateRequestSolution();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                        "));
            System.Web.UI.WebControls.LinkButton __ctrl6;
            __ctrl6 = this.__BuildControlLinkButton_DelegateUserRequest();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                      "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Four-column cell holding the computer information button above the action panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control73() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 4;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                      "));
            System.Web.UI.WebControls.Button __ctrl1;
            __ctrl1 = this.__BuildControlButton_ComputerInformation();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                      "));
            System.Web.UI.WebControls.Panel __ctrl2;
            __ctrl2 = this.__BuildControlPanel_RequestActions();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                      &nbsp;"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control72(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control73();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Sixteenth row of Table1, holding the computer button and the action panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control71() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control72(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// "Zpracovávaný" (being processed) status button, 114 pixels wide; SetAssignButtonState
        /// decides whether it is enabled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlButton_SetProcessedStatus() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button_SetProcessedStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button_SetProcessedStatus";
            @__ctrl.Text = "Zpracovávaný";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(114, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Click += new System.EventHandler(this.Button_SetProcessedStatus_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// "Čekající" (waiting) status button, wired to Button_SetWaitingStatus_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlButton_SetWaitingStatus() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button_SetWaitingStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button_SetWaitingStatus";
            @__ctrl.Text = "Čekající";
            @__ctrl.Click += new System.EventHandler(this.Button_SetWaitingStatus_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// "Vyřešený" (resolved) status button; its handler also saves the solution text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlButton_SetResolvedStatus() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button_SetResolvedStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button_SetResolvedStatus";
            @__ctrl.Text = "Vyřešený";
            @__ctrl.Click += new System.EventHandler(this.Button_SetResolvedStatus_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// "Zamítnutý" (refused) status button, 117 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlButton_SetRefusedStatus() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button_SetRefusedStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button_SetRefusedStatus";
            @__ctrl.Text = "Zamítnutý";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(117, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Click += new System.EventHandler(this.Button_SetRefusedStatus_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Status panel, rendered as a fieldset with the legend "Změna stavu požadavku" (change of
        /// request status). Page_Load can hide it, and SetAssignButtonState can disable it as a
        /// whole.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel_RequestStatusChange() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel_RequestStatusChange = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel_RequestStatusChange";
            @__ctrl.BackColor = System.Drawing.Color.Transparent;
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Arial"};
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.GroupingText = " Změna stavu požadavku";
            // The four buttons inside are left-aligned within the full-width panel.
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Button __ctrl1;
            __ctrl1 = this.__BuildControlButton_SetProcessedStatus();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Button __ctrl2;
            __ctrl2 = this.__BuildControlButton_SetWaitingStatus();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n                    "));
            System.Web.UI.WebControls.Button __ctrl3;
            __ctrl3 = this.__BuildControlButton_SetResolvedStatus();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Button __ctrl4;
            __ctrl4 = this.__BuildControlButton_SetRefusedStatus();
            @__parser.AddParsedSubObject(__ctrl4);
            return @__ctrl;
        }
        
        /// <summary>
        /// Four-column, top-aligned cell holding the status panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control76() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 4;
            @__ctrl.VAlign = "top";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  "));
            System.Web.UI.WebControls.Panel __ctrl1;
            __ctrl1 = this.__BuildControlPanel_RequestStatusChange();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control75(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control76();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Seventeenth row of Table1, holding the status panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control74() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control75(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Subtitle cell "Historie" (history) above the notes grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control79() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 4;
            @__ctrl.Attributes["style"] = "height: 20px";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        Historie"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control78(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control79();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Eighteenth row, a Subtitle1 heading.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control77() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.Attributes["class"] = "Subtitle1";
            this.__BuildControl__control78(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer colours of the notes grid, which shows a footer because ShowFooter is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control83(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(74)), ((int)(60)), ((int)(140)));
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(181)), ((int)(199)), ((int)(222)));
        }
        
        /// <summary>
        /// Selected-row style of the notes grid: bold text on a darker background.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control84(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(247)), ((int)(247)), ((int)(247)));
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(115)), ((int)(138)), ((int)(156)));
        }
        
        /// <summary>
        /// Background of alternating note rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control85(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(247)), ((int)(247)), ((int)(247)));
        }
        
        /// <summary>
        /// Colours of ordinary note rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control86(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(74)), ((int)(60)), ((int)(140)));
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(231)), ((int)(231)), ((int)(255)));
        }
        
        /// <summary>
        /// Header style of the notes grid: bold light text on a dark background.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control87(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(247)), ((int)(247)), ((int)(247)));
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(74)), ((int)(60)), ((int)(140)));
        }
        
        /// <summary>
        /// Read-only key column; Sorting posts back with the sort expression THDRequestNote_PK.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control89() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "THDRequestNote_PK";
            @__ctrl.HeaderText = "Id";
            @__ctrl.SortExpression = "THDRequestNote_PK";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Note text column "Poznámka" (note), sortable by RequestComment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control90() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "RequestComment";
            @__ctrl.HeaderText = "Poznámka";
            @__ctrl.SortExpression = "RequestComment";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creation date column "Vytvořeno" (created); RowDataBound rewrites its text as cell 2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control91() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "CreateDate";
            @__ctrl.HeaderText = "Vytvořeno";
            @__ctrl.SortExpression = "CreateDate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Author column "Autor", bound to PersonSurname only; RowDataBound replaces its text as
        /// cell 3 with surname and name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control92() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "Autor";
            @__ctrl.DataField = "PersonSurname";
            @__ctrl.SortExpression = "PersonSurname";
            return @__ctrl;
        }
        
        /// <summary>
        /// The order in which columns are added here fixes the cell indexes 2 and 3 used in
        /// GridView_THDRequestNote_RowDataBound; inserting a column before them shifts those
        /// indexes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control88(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.BoundField __ctrl1;
            __ctrl1 = this.__BuildControl__control89();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.BoundField __ctrl2;
            __ctrl2 = this.__BuildControl__control90();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.BoundField __ctrl3;
            __ctrl3 = this.__BuildControl__control91();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.BoundField __ctrl4;
            __ctrl4 = this.__BuildControl__control92();
            @__ctrl.Add(__ctrl4);
        }
        
        /// <summary>
        /// Pager style of the notes grid, aligned to the right.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control93(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(74)), ((int)(60)), ((int)(140)));
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(231)), ((int)(231)), ((int)(255)));
        }
        
        /// <summary>
        /// Notes grid: full width, 10-point Arial, explicit columns only, with sorting and with
        /// paging at 8 rows a page. Its RowDataBound, PageIndexChanged and Sorting events are wired
        /// to the handlers above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView_THDRequestNote() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView_THDRequestNote = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView_THDRequestNote";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Font.Names = new string[] {
                    "Arial"};
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.CellPadding = 3;
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(231)), ((int)(231)), ((int)(255)));
            @__ctrl.ShowFooter = true;
            // AutoGenerateColumns is off, so only the four columns added by
            // __BuildControl__control88 appear.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.AllowSorting = true;
            @__ctrl.AllowPaging = true;
            // With 8 rows a page, a request with 20 notes shows pages of 8, 8 and 4 rows.
            @__ctrl.PageSize = 8;
            this.__BuildControl__control83(@__ctrl.FooterStyle);
            this.__BuildControl__control84(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control85(@__ctrl.AlternatingRowStyle);
            this.__BuildControl__control86(@__ctrl.RowStyle);
            this.__BuildControl__control87(@__ctrl.HeaderStyle);
            this.__BuildControl__control88(@__ctrl.Columns);
            this.__BuildControl__control93(@__ctrl.PagerStyle);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView_THDRequestNote_RowDataBound);
            @__ctrl.PageIndexChanged += new System.EventHandler(this.GridView_THDRequestNote_PageIndexChanged);
            @__ctrl.Sorting += new System.Web.UI.WebControls.GridViewSortEventHandler(this.GridView_THDRequestNote_Sorting);
            return @__ctrl;
        }
        
        /// <summary>
        /// "Přidat poznámku" (add note) button, 150 pixels wide, leading to RequestNote.aspx.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlButton_AddRequestNote() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button_AddRequestNote = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button_AddRequestNote";
            @__ctrl.Text = "Přidat poznámku";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Click += new System.EventHandler(this.Button_AddRequestNote_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// SQL data source for the notes grid, with nothing but its ID set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource_THDRequestNote() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource_THDRequestNote = @__ctrl;
            @__ctrl.ID = "SqlDataSource_THDRequestNote";
            return @__ctrl;
        }
        
        /// <summary>
        /// Four-column cell holding the notes grid, the add-note button and the data source, which
        /// renders no markup of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control82() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.VAlign = "top";
            @__ctrl.ColSpan = 4;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <span><label><font size=\"2\">\r\n                        "));
            System.Web.UI.WebControls.GridView __ctrl1;
            __ctrl1 = this.__BuildControlGridView_THDRequestNote();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Button __ctrl2;
            __ctrl2 = this.__BuildControlButton_AddRequestNote();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</font></label></span>"));
            System.Web.UI.WebControls.SqlDataSource __ctrl3;
            __ctrl3 = this.__BuildControlSqlDataSource_THDRequestNote();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control81(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control82();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Nineteenth row of Table1, holding the notes grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control80() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control81(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Spacer cell with a non-breaking space, 9 pixels high.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control96() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.BorderColor = "#00c0c0";
            @__ctrl.ColSpan = 4;
            @__ctrl.Attributes["style"] = "height: 9px";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <span><label><font size=\"2\">\r\n                        &nbsp;</font></label></span>"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control95(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control96();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Twentieth row of Table1, used as a spacer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control94() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control95(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Subtitle cell "Přílohy" (attachments).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control99() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 4;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  Přílohy"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control98(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control99();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Twenty-first row, a Subtitle1 heading 20 pixels high.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control97() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.Attributes["class"] = "Subtitle1";
            @__ctrl.Attributes["style"] = "height: 20px";
            this.__BuildControl__control98(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer colours of the attachments grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control103(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(181)), ((int)(199)), ((int)(222)));
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(74)), ((int)(60)), ((int)(140)));
        }
        
        /// <summary>
        /// Colours of ordinary attachment rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control104(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(231)), ((int)(231)), ((int)(255)));
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(74)), ((int)(60)), ((int)(140)));
        }
        
        /// <summary>
        /// Selected-row style of the attachments grid: bold light text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control105(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(115)), ((int)(138)), ((int)(156)));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(247)), ((int)(247)), ((int)(247)));
        }
        
        /// <summary>
        /// Pager style of the attachments grid, aligned to the right.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control106(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(231)), ((int)(231)), ((int)(255)));
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(74)), ((int)(60)), ((int)(140)));
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
        }
        
        /// <summary>
        /// Header style of the attachments grid: bold, left-aligned and vertically centred.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control107(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(74)), ((int)(60)), ((int)(140)));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(247)), ((int)(247)), ((int)(247)));
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
        }
        
        /// <summary>
        /// Background of alternating attachment rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control108(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(247)), ((int)(247)), ((int)(247)));
        }
        
        /// <summary>
        /// Style of the delete column: bold 8-point blue text on khaki.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control111(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.Khaki;
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
        }
        
        /// <summary>
        /// Delete column whose button reads "Smazat" (delete). Its Delete command reaches
        /// RowCommand and then RowDeleting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CommandField __BuildControl__control110() {
            System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CommandField();
            @__ctrl.DeleteText = "Smazat";
            @__ctrl.ShowDeleteButton = true;
            @__ctrl.InsertVisible = false;
            @__ctrl.ShowCancelButton = false;
            this.__BuildControl__control111(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Attachment key column, read as cell 1 by GridView_Attachments_RowCommand;
        /// NullDisplayText sets the text a null key would show.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control112() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "THDAttachment_PK";
            @__ctrl.HeaderText = "Id";
            @__ctrl.NullDisplayText = "popop";
            return @__ctrl;
        }
        
        /// <summary>
        /// Button column showing AttachmentName; clicking it raises the ShowAttach command with the
        /// row index as argument.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ButtonField __BuildControl__control113() {
            System.Web.UI.WebControls.ButtonField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ButtonField();
            @__ctrl.DataTextField = "AttachmentName";
            @__ctrl.CommandName = "ShowAttach";
            @__ctrl.HeaderText = "Příloha";
            return @__ctrl;
        }
        
        /// <summary>
        /// File size column, headed "Velikost přílohy [B]" (attachment size in bytes).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control114() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "FileSize";
            @__ctrl.HeaderText = "Velikost přílohy [B]";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creation date column, rewritten by GridView_Attachments_RowDataBound as cell 4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control115() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "CreateDate";
            @__ctrl.HeaderText = "Vytvořeno";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds delete, key, name, size and date in that order, which gives the cell indexes 1 and
        /// 4 that the attachment handlers read.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control109(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.CommandField __ctrl1;
            __ctrl1 = this.__BuildControl__control110();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.BoundField __ctrl2;
            __ctrl2 = this.__BuildControl__control112();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.ButtonField __ctrl3;
            __ctrl3 = this.__BuildControl__control113();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.BoundField __ctrl4;
            __ctrl4 = this.__BuildControl__control114();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.BoundField __ctrl5;
            __ctrl5 = this.__BuildControl__control115();
            @__ctrl.Add(__ctrl5);
        }
        
        /// <summary>
        /// Attachments grid: full width, 10-point Arial, explicit columns, and neither paging nor
        /// sorting switched on. It is bound from a DataSource object by BindAttachmentsGrid, and
        /// four of its events are wired to the handlers above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView_Attachments() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView_Attachments = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView_Attachments";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(231)), ((int)(231)), ((int)(255)));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            @__ctrl.Font.Names = new string[] {
                    "Arial"};
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(50, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoGenerateColumns = false;
            this.__BuildControl__control103(@__ctrl.FooterStyle);
            this.__BuildControl__control104(@__ctrl.RowStyle);
            this.__BuildControl__control105(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control106(@__ctrl.PagerStyle);
            this.__BuildControl__control107(@__ctrl.HeaderStyle);
            this.__BuildControl__control108(@__ctrl.AlternatingRowStyle);
            this.__BuildControl__control109(@__ctrl.Columns);
            @__ctrl.PageIndexChanged += new System.EventHandler(this.GridView_Attachments_PageIndexChanged);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView_Attachments_RowDataBound);
            @__ctrl.RowCommand += new System.Web.UI.WebControls.GridViewCommandEventHandler(this.GridView_Attachments_RowCommand);
            @__ctrl.RowDeleting += new System.Web.UI.WebControls.GridViewDeleteEventHandler(this.GridView_Attachments_RowDeleting);
            return @__ctrl;
        }
        
        /// <summary>
        /// Four-column, top-aligned cell holding the attachments grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control102() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.VAlign = "top";
            @__ctrl.BorderColor = "#00c0c0";
            @__ctrl.ColSpan = 4;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  "));
            System.Web.UI.WebControls.GridView __ctrl1;
            __ctrl1 = this.__BuildControlGridView_Attachments();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control101(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control102();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Twenty-second row of Table1, holding the attachments grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control100() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control101(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// File picker, 24 pixels high. The form's multipart encoding is what lets its file content
        /// reach the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.FileUpload __BuildControlFileUpload_Attachment() {
            System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FileUpload();
            this.FileUpload_Attachment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "FileUpload_Attachment";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(24, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// "Uložit" (save) button that stores the picked file through Button_SaveAttachment_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlButton_SaveAttachment() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button_SaveAttachment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button_SaveAttachment";
            @__ctrl.Text = "Uložit";
            @__ctrl.Click += new System.EventHandler(this.Button_SaveAttachment_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell 500 pixels wide holding the file picker and its save button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control118() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.VAlign = "top";
            @__ctrl.Align = "left";
            @__ctrl.Width = "500";
            @__ctrl.BorderColor = "#00c0c0";
            @__ctrl.ColSpan = 4;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  "));
            System.Web.UI.WebControls.FileUpload __ctrl1;
            __ctrl1 = this.__BuildControlFileUpload_Attachment();
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Button __ctrl2;
            __ctrl2 = this.__BuildControlButton_SaveAttachment();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control117(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control118();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Twenty-third row of Table1, holding the upload controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control116() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control117(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Expenses heading "Evidence nákladů" (cost records). It sits outside Panel_Expenses,
        /// which is why Page_Load hides it on its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel_ExpensesTitle() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label_ExpensesTitle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label_ExpensesTitle";
            @__ctrl.Text = "Evidence nákladů";
            return @__ctrl;
        }
        
        /// <summary>
        /// Four-column cell holding the expenses heading.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control121() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.VAlign = "top";
            @__ctrl.Align = "left";
            @__ctrl.BorderColor = "#00c0c0";
            @__ctrl.ColSpan = 4;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel_ExpensesTitle();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control120(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control121();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Twenty-fourth row, a Subtitle1 heading for the expenses section.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control119() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.Attributes["class"] = "Subtitle1";
            this.__BuildControl__control120(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Order list, 150 pixels wide. AutoPostBack makes each change post back at once and run
        /// DropDownList_OrderName_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlDropDownList_OrderName() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.DropDownList_OrderName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "DropDownList_OrderName";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.DropDownList_OrderName_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Operation list, 150 pixels wide and without AutoPostBack; its value is read only when
        /// the expenses are saved.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlDropDownList_OperationName() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.DropDownList_OperationName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "DropDownList_OperationName";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Start-date check box with AutoPostBack, so ticking it runs
        /// CheckBox_OperationBegin_CheckedChanged at once; its text is a single space.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlCheckBox_OperationBegin() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.CheckBox_OperationBegin = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CheckBox_OperationBegin";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Text = " ";
            @__ctrl.CheckedChanged += new System.EventHandler(this.CheckBox_OperationBegin_CheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Start-date box, read-only on a silver background. Read-only boxes ignore posted text, so
        /// the date shown comes from server code and view state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControlTextBox_OperationBegin() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.TextBox_OperationBegin = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TextBox_OperationBegin";
            @__ctrl.BackColor = System.Drawing.Color.Silver;
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(127, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// "..." button that opens the calendar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlButton_OperationBegin() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button_OperationBegin = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button_OperationBegin";
            @__ctrl.Text = "...";
            @__ctrl.Click += new System.EventHandler(this.Button_OperationBegin_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Style of the selected day: bold on a reddish background.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control125(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(128)), ((int)(128)));
            @__ctrl.Font.Bold = true;
        }
        
        /// <summary>
        /// Style of ordinary days: normal weight in dark cyan.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control126(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = false;
            @__ctrl.ForeColor = System.Drawing.Color.DarkCyan;
        }
        
        /// <summary>
        /// Background of today's date.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control127(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(128)), ((int)(255)), ((int)(128)));
        }
        
        /// <summary>
        /// Start-date calendar. Its SelectionChanged event closes it and copies the date into the
        /// text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Calendar __BuildControlCalendar_OperationBegin() {
            System.Web.UI.WebControls.Calendar @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Calendar();
            this.Calendar_OperationBegin = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Calendar_OperationBegin";
            this.__BuildControl__control125(@__ctrl.SelectedDayStyle);
            this.__BuildControl__control126(@__ctrl.DayStyle);
            this.__BuildControl__control127(@__ctrl.TodayDayStyle);
            @__ctrl.SelectionChanged += new System.EventHandler(this.Calendar_OperationBegin_SelectionChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hours box with the NumericTextBox class, 100 pixels wide; its text is parsed by
        /// GetDoubleFromString when the expenses are saved.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControlTextBox_TotalHours() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.TextBox_TotalHours = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TextBox_TotalHours";
            @__ctrl.CssClass = "NumericTextBox";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Personal costs box, one of the four cost inputs added into the total.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControlTextBox_PersonalCosts() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.TextBox_PersonalCosts = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TextBox_PersonalCosts";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "NumericTextBox";
            return @__ctrl;
        }
        
        /// <summary>
        /// Material costs box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControlTextBox_MaterialCosts() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.TextBox_MaterialCosts = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TextBox_MaterialCosts";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "NumericTextBox";
            return @__ctrl;
        }
        
        /// <summary>
        /// Operational costs box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControlTextBox_OperationalCosts() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.TextBox_OperationalCosts = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TextBox_OperationalCosts";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "NumericTextBox";
            return @__ctrl;
        }
        
        /// <summary>
        /// Other costs box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControlTextBox_OthersCosts() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.TextBox_OthersCosts = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TextBox_OthersCosts";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "NumericTextBox";
            return @__ctrl;
        }
        
        /// <summary>
        /// Total costs box, read-only on a grey background; only server code writes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControlTextBox_TotalCosts() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.TextBox_TotalCosts = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TextBox_TotalCosts";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(204)), ((int)(204)), ((int)(204)));
            @__ctrl.ReadOnly = true;
            @__ctrl.CssClass = "NumericTextBox";
            return @__ctrl;
        }
        
        /// <summary>
        /// Description box, 500 pixels wide, saved as the record's Description.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControlTextBox_Description() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.TextBox_Description = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TextBox_Description";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(500, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Remarks box, 500 pixels wide, saved as the record's Remarks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControlTextBox_Remarks() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.TextBox_Remarks = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TextBox_Remarks";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(500, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// "Uložit" (save) button for the expense form, wired to
        /// Button_UpdateExpensesInformation_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlButton_UpdateExpensesInformation() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button_UpdateExpensesInformation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button_UpdateExpensesInformation";
            @__ctrl.Text = "Uložit";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Click += new System.EventHandler(this.Button_UpdateExpensesInformation_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Expense panel, hidden in markup. Its children alternate between slices of the string
        /// resource and input controls, so the layout text around each field comes from the
        /// resource in render order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel_Expenses() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel_Expenses = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel_Expenses";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Justify;
            // Being hidden here means that users for whom Page_Load does not set Visible to true
            // never receive the expense form.
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Each resource slice is given by offset and length, and the slices follow one another
            // without gaps; for example, 5019 plus 285 gives 5304, the next offset.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5019, 285, false));
            System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.__BuildControlDropDownList_OrderName();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5304, 294, false));
            System.Web.UI.WebControls.DropDownList __ctrl2;
            __ctrl2 = this.__BuildControlDropDownList_OperationName();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5598, 318, false));
            System.Web.UI.WebControls.CheckBox __ctrl3;
            __ctrl3 = this.__BuildControlCheckBox_OperationBegin();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                          "));
            System.Web.UI.WebControls.TextBox __ctrl4;
            __ctrl4 = this.__BuildControlTextBox_OperationBegin();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                          "));
            System.Web.UI.WebControls.Button __ctrl5;
            __ctrl5 = this.__BuildControlButton_OperationBegin();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                          <br />
                          <span style=""font-family: Arial"">
                          "));
            System.Web.UI.WebControls.Calendar __ctrl6;
            __ctrl6 = this.__BuildControlCalendar_OperationBegin();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5916, 335, false));
            System.Web.UI.WebControls.TextBox __ctrl7;
            __ctrl7 = this.__BuildControlTextBox_TotalHours();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6251, 575, false));
            System.Web.UI.WebControls.TextBox __ctrl8;
            __ctrl8 = this.__BuildControlTextBox_PersonalCosts();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6826, 307, false));
            System.Web.UI.WebControls.TextBox __ctrl9;
            __ctrl9 = this.__BuildControlTextBox_MaterialCosts();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7133, 304, false));
            System.Web.UI.WebControls.TextBox __ctrl10;
            __ctrl10 = this.__BuildControlTextBox_OperationalCosts();
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7437, 303, false));
            System.Web.UI.WebControls.TextBox __ctrl11;
            __ctrl11 = this.__BuildControlTextBox_OthersCosts();
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7740, 315, false));
            System.Web.UI.WebControls.TextBox __ctrl12;
            __ctrl12 = this.__BuildControlTextBox_TotalCosts();
            @__parser.AddParsedSubObject(__ctrl12);
            // This slice and the next two pass true as the third argument, unlike the earlier
            // slices.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8055, 303, true));
            System.Web.UI.WebControls.TextBox __ctrl13;
            __ctrl13 = this.__BuildControlTextBox_Description();
            @__parser.AddParsedSubObject(__ctrl13);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8358, 307, false));
            System.Web.UI.WebControls.TextBox __ctrl14;
            __ctrl14 = this.__BuildControlTextBox_Remarks();
            @__parser.AddParsedSubObject(__ctrl14);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8665, 273, true));
            System.Web.UI.WebControls.Button __ctrl15;
            __ctrl15 = this.__BuildControlButton_UpdateExpensesInformation();
            @__parser.AddParsedSubObject(__ctrl15);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8938, 354, true));
            return @__ctrl;
        }
        
        /// <summary>
        /// Four-column, top-aligned cell holding the expense panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control124() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.VAlign = "top";
            @__ctrl.ColSpan = 4;
            @__ctrl.Align = "left";
            @__ctrl.Width = "100%";
            @__ctrl.BorderColor = "#00c0c0";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  "));
            System.Web.UI.WebControls.Panel __ctrl1;
            __ctrl1 = this.__BuildControlPanel_Expenses();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control123(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control124();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Twenty-fifth row of Table1, holding the expense panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control122() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control123(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing filler cell with a non-breaking space.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control130() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.VAlign = "top";
            @__ctrl.Align = "left";
            @__ctrl.Width = "500";
            @__ctrl.BorderColor = "#00c0c0";
            @__ctrl.ColSpan = 4;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  &nbsp;"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control129(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control130();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Twenty-sixth and last row of Table1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control128() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control129(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds all 26 rows to the table in the order they render. Each row builder returns a
        /// finished row, so moving a line here moves that section on the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control4();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            __ctrl2 = this.__BuildControl__control8();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl3;
            __ctrl3 = this.__BuildControl__control11();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl4;
            __ctrl4 = this.__BuildControl__control15();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl5;
            __ctrl5 = this.__BuildControl__control21();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl6;
            __ctrl6 = this.__BuildControl__control27();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl7;
            __ctrl7 = this.__BuildControl__control33();
            @__ctrl.Add(__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl8;
            __ctrl8 = this.__BuildControl__control39();
            @__ctrl.Add(__ctrl8);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl9;
            __ctrl9 = this.__BuildControl__control45();
            @__ctrl.Add(__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl10;
            __ctrl10 = this.__BuildControl__control51();
            @__ctrl.Add(__ctrl10);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl11;
            __ctrl11 = this.__BuildControl__control56();
            @__ctrl.Add(__ctrl11);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl12;
            __ctrl12 = this.__BuildControl__control59();
            @__ctrl.Add(__ctrl12);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl13;
            __ctrl13 = this.__BuildControl__control62();
            @__ctrl.Add(__ctrl13);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl14;
            __ctrl14 = this.__BuildControl__control65();
            @__ctrl.Add(__ctrl14);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl15;
            __ctrl15 = this.__BuildControl__control68();
            @__ctrl.Add(__ctrl15);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl16;
            __ctrl16 = this.__BuildControl__control71();
            @__ctrl.Add(__ctrl16);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl17;
            __ctrl17 = this.__BuildControl__control74();
            @__ctrl.Add(__ctrl17);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl18;
            __ctrl18 = this.__BuildControl__control77();
            @__ctrl.Add(__ctrl18);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl19;
            __ctrl19 = this.__BuildControl__control80();
            @__ctrl.Add(__ctrl19);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl20;
            __ctrl20 = this.__BuildControl__control94();
            @__ctrl.Add(__ctrl20);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl21;
            __ctrl21 = this.__BuildControl__control97();
            @__ctrl.Add(__ctrl21);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl22;
            __ctrl22 = this.__BuildControl__control100();
            @__ctrl.Add(__ctrl22);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl23;
            __ctrl23 = this.__BuildControl__control116();
            @__ctrl.Add(__ctrl23);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl24;
            __ctrl24 = this.__BuildControl__control119();
            @__ctrl.Add(__ctrl24);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl25;
            __ctrl25 = this.__BuildControl__control122();
            @__ctrl.Add(__ctrl25);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl26;
            __ctrl26 = this.__BuildControl__control128();
            @__ctrl.Add(__ctrl26);
        }
        
        /// <summary>
        /// Outer table with the Common class, full width and height, centred on a grey background.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControlTable1() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.Table1 = @__ctrl;
            @__ctrl.Attributes["class"] = "Common";
            @__ctrl.Attributes["style"] = "WIDTH: 100%; HEIGHT: 100%";
            @__ctrl.Align = "center";
            @__ctrl.BgColor = "#e0e0e0";
            @__ctrl.ID = "Table1";
            // The rows are built into the table's Rows collection before the table is returned.
            this.__BuildControl__control3(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Form that posts back to the page. multipart/form-data is required for
        /// FileUpload_Attachment to deliver file content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            @__ctrl.Method = "post";
            @__ctrl.Enctype = "multipart/form-data";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.HtmlControls.HtmlTable __ctrl1;
            __ctrl1 = this.__BuildControlTable1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page's whole control tree: the page options first, then the opening HTML
        /// literal with the stylesheet link, the form, and the closing literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(userrequestdetail_aspx @__ctrl) {
            // Keeps the scroll position across postbacks, which matters on this long page with
            // many auto-posting controls.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Culture is initialized before any child control is created, so culture-dependent
            // formatting such as ToShortDateString follows it.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

<html>
<head>
    <link href=""defaultstyle.css"" type=""text/css"" rel=""stylesheet"" />
    <style type=""text/css"">
      .style1
      {
        width: 230px;
      }
    </style>
</head>
<body>
    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
</body>
</html>
"));
        }
        
        /// <summary>
        /// Prepares each page instance before the life cycle starts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The string resource pointer has to be set before __BuildControlTree, because the
            // builders call CreateResourceBasedLiteralControl, which reads from that resource.
            this.SetStringResourcePointer(ASP.userrequestdetail_aspx.@__stringResource, 0);
            this.__BuildControlTree(this);
            // Attaches the shared dependency list once the tree exists.
            this.AddWrappedFileDependencies(ASP.userrequestdetail_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed number for this page type; Page uses GetTypeHashCode when handling view
        /// state, so the number has to stay stable for view state posted back from pages already
        /// open in a browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -814651722;
        }
        
        /// <summary>
        /// Serves the request through the base Page pipeline: FrameworkInitialize, Page_Load, then
        /// the event handlers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
