/*
 * Serves an admin page that lists, edits, adds and deletes rows of the THDRequestStatus table in a
 * sortable, paged DataGrid. Each grid command first passes through DataGrid_ItemCommand, which
 * sets the per-request isEditing flag when another row is still open for editing. The Edit, Page,
 * Sort, Delete and add-new handlers then do nothing if that flag is set. AddingNew, SortField and
 * SortDirection live in ViewState so they survive postbacks, and every change ends by calling
 * BindGrid, which re-reads the table. The constructor and FrameworkInitialize build the control
 * tree, style the grid and wire its events to these handlers.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// The page needs session state because Page_Load, the back button and the session check all
    /// read the Session collection.
    /// </summary>
    public class adminrequeststatus_aspx : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        protected System.Web.UI.WebControls.ImageButton ImageButton_PageBack;
        
        protected System.Web.UI.WebControls.DataGrid DataGrid_RequestStatus;
        
        protected System.Web.UI.WebControls.LinkButton LinkButton1;
        
        protected System.Web.UI.WebControls.Label Message;
        
        protected System.Web.UI.WebControls.Button Button_MainMenu;
        
        /// <summary>
        /// Shared by all instances of the page: the constructor fills the string resource and file
        /// dependencies once, and this flag stops later instances from reading them again.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        /// <summary>
        /// Not kept in ViewState, so it starts false on every request. It is set only by
        /// CheckIsEditing during the same postback, before the more specific grid handlers run.
        /// </summary>
        private bool isEditing;
        
        /// <summary>
        /// Selects eight columns in a fixed order. AddNew_Click builds its eight-element
        /// placeholder row in this same order, so adding or reordering a column here means changing
        /// that array too.
        /// </summary>
        private string SelectCommand = "SELECT THDRequestStatus_PK, RequestStatusName, RequestStatusCode, Status, Description, Remarks, CreateDate, CreatedBy  FROM THDRequestStatus";
        
        /// <summary>
        /// Runs on every request. The grid is bound only on the first GET; on postbacks it rebuilds
        /// its rows from its own view state, and the command handlers rebind it when data changes.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e) {
            // A session that fails ASPHelper.CheckValidSession sends the browser to the logon
            // page.
            if (!ASPHelper.CheckValidSession(this.Session)) {
                this.Response.Redirect("logon.aspx");
            }
            // The referrer is pushed only on the first load, so postbacks on this page do not add
            // history entries that ImageButton_PageBack_Click would later step back through.
            if (!this.Page.IsPostBack) {
                ((WebPageHistory)(this.Session["WebPageHistory"])).PushReferrerPageURL(this.Request);
                this.BindGrid();
            }
        }
        
        /// <summary>
        /// The DataGrid raises ItemCommand before the specific Edit, Update, Cancel, Delete, Page
        /// or Sort event for the same click. This is what lets the isEditing check here block those
        /// later handlers.
        /// </summary>
        private void DataGrid_ItemCommand(object sender, System.Web.UI.WebControls.DataGridCommandEventArgs e) {
            this.CheckIsEditing(e.CommandName);
        }
        
        /// <summary>
        /// A row counts as open when EditItemIndex is not -1. Only Update and Cancel may act on an
        /// open row. For example, clicking Edit on row 3 while row 1 is open sets the warning text
        /// and isEditing, and DataGrid_Edit then leaves row 1 in edit mode.
        /// </summary>
        private void CheckIsEditing(string commandName) {
            if (this.DataGrid_RequestStatus.EditItemIndex != -1 && commandName != "Cancel" && commandName != "Update") {
                this.Message.Text = "Your changes have not been saved yet.  Please press update to save your changes, or cancel to discard your changes, before selecting another item.";
                this.isEditing = true;
            }
        }
        
        /// <summary>
        /// Switching to edit mode only sets EditItemIndex and rebinds. The text boxes that
        /// DataGrid_Update reads from exist only after this rebind.
        /// </summary>
        private void DataGrid_Edit(object sender, System.Web.UI.WebControls.DataGridCommandEventArgs e) {
            if (!this.isEditing) {
                this.DataGrid_RequestStatus.EditItemIndex = e.Item.ItemIndex;
                this.BindGrid();
            }
        }
        
        /// <summary>
        /// Reads the edited row by cell position, which follows the column order set in
        /// __BuildControl__control17: cell 0 holds the edit links, cell 1 the read-only Id as plain
        /// text, and cells 2–5 hold TextBoxes for name, code, description and remarks.
        /// </summary>
        private void DataGrid_Update(object sender, System.Web.UI.WebControls.DataGridCommandEventArgs e) {
            long requestStatusId = System.Convert.ToInt32(e.Item.Cells[1].Text);
            // Domain, localisation, source and status are fixed values and are written only by the
            // INSERT branch. The UPDATE text leaves those columns unchanged.
            long domainId = 1;
            long localisationId = 1;
            string source = "U";
            string requestStatusName = ((System.Web.UI.WebControls.TextBox)(e.Item.Cells[2].Controls[0])).Text;
            string requestStatusCode = ((System.Web.UI.WebControls.TextBox)(e.Item.Cells[3].Controls[0])).Text;
            string status = "Y";
            string description = ((System.Web.UI.WebControls.TextBox)(e.Item.Cells[4].Controls[0])).Text;
            string remarks = ((System.Web.UI.WebControls.TextBox)(e.Item.Cells[5].Controls[0])).Text;
            System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand();
            command.Connection = DatabaseHelper.GetDBConnection();
            // AddingNew is true only when this row came from AddNew_Click, whose Id came from
            // DatabaseHelper.GetSequenceValue. In that case the row is inserted with that Id;
            // otherwise the existing row with that Id is updated.
            if (this.AddingNew) {
                command.CommandText = "INSERT INTO THDRequestStatus(THDRequestStatus_PK, TDomain_PK, TLocalisation_PK, Source, RequestStatusName, RequestStatusCode, Status, Description, Remarks, CreateDate, CreatedBy) VALUES (@THDRequestStatus_PK, @TDomain_PK, @TLocalisation_PK, @Source, @RequestStatusName, @RequestStatusCode, @Status, @Description, @Remarks, @CreateDate, @CreatedBy)";
            }
            else {
                // Sets only the four editable fields plus update audit columns. Status, domain,
                // localisation, CreateDate and CreatedBy keep their stored values.
                command.CommandText = "UPDATE THDRequestStatus SET RequestStatusCode = @RequestStatusCode, RequestStatusName = @RequestStatusName, Description = @Description, Remarks = @Remarks, UpdateDate=@UpdateDate, UpdatedBy=@UpdatedBy WHERE THDRequestStatus_PK = @THDRequestStatus_PK";
            }
            // Every parameter is added for both statements, so the same block serves INSERT and
            // UPDATE. Each statement text references only the names it needs.
            command.Parameters.Add("@THDRequestStatus_PK", System.Data.SqlDbType.Int, 15).Value = requestStatusId;
            command.Parameters.Add("@TDomain_PK", System.Data.SqlDbType.Int, 15).Value = domainId;
            command.Parameters.Add("@TLocalisation_PK", System.Data.SqlDbType.Int, 15).Value = localisationId;
            command.Parameters.Add("@Source", System.Data.SqlDbType.VarChar, 40).Value = source;
            command.Parameters.Add("@RequestStatusCode", System.Data.SqlDbType.VarChar, 40).Value = requestStatusCode;
            command.Parameters.Add("@RequestStatusName", System.Data.SqlDbType.VarChar, 40).Value = requestStatusName;
            command.Parameters.Add("@Status", System.Data.SqlDbType.VarChar, 200).Value = status;
            command.Parameters.Add("@Description", System.Data.SqlDbType.VarChar, 200).Value = description;
            command.Parameters.Add("@Remarks", System.Data.SqlDbType.VarChar, 200).Value = remarks;
            // The create and update timestamps each come from a separate call to
            // DatabaseHelper.GetCurrentDateTime.
            command.Parameters.Add("@CreateDate", System.Data.SqlDbType.VarChar, 200).Value = DatabaseHelper.GetCurrentDateTime();
            // Both audit user columns get the same fixed name rather than the signed-in user.
            command.Parameters.Add("@CreatedBy", System.Data.SqlDbType.VarChar, 200).Value = "HelpDesk";
            command.Parameters.Add("@UpdateDate", System.Data.SqlDbType.VarChar, 200).Value = DatabaseHelper.GetCurrentDateTime();
            command.Parameters.Add("@UpdatedBy", System.Data.SqlDbType.VarChar, 200).Value = "HelpDesk";
            // On any exception the handler shows a message and returns before EditItemIndex and
            // AddingNew are reset. The row therefore stays in edit mode with the user's entries,
            // and the finally block still closes the connection.
            try {
                command.Connection.Open();
                command.ExecuteNonQuery();
            }
            catch (System.Exception) {
                this.Message.Text = "Your changes could not be saved. Please check the values and try again.";
                return;
            }
            finally {
                command.Connection.Close();
            }
            // After a successful insert the grid returns to the first page and the add-new mode
            // ends. An update keeps the current page.
            if (this.AddingNew) {
                this.DataGrid_RequestStatus.CurrentPageIndex = 0;
                this.AddingNew = false;
            }
            // Clearing EditItemIndex before the rebind shows the saved row as a normal row again.
            this.DataGrid_RequestStatus.EditItemIndex = -1;
            this.BindGrid();
        }
        
        /// <summary>
        /// Rebinding from the database drops any placeholder row that AddNew_Click added only to
        /// the in-memory DataSet. AddingNew is cleared so the next Update runs the UPDATE branch.
        /// </summary>
        private void DataGrid_Cancel(object sender, System.Web.UI.WebControls.DataGridCommandEventArgs e) {
            this.DataGrid_RequestStatus.EditItemIndex = -1;
            this.BindGrid();
            this.AddingNew = false;
        }
        
        /// <summary>
        /// The key comes from DataKeys, which holds THDRequestStatus_PK values because DataKeyField
        /// names that column. DataKeys is indexed by the row's position on the current page.
        /// </summary>
        private void DataGrid_Delete(object sender, System.Web.UI.WebControls.DataGridCommandEventArgs e) {
            string key = this.DataGrid_RequestStatus.DataKeys[e.Item.ItemIndex].ToString();
            // Rows that DatabaseHelper.IsApplicationRecord reports as application records are
            // refused with a message. This check runs before the isEditing check, so the refusal
            // shows even while another row is open.
            if (DatabaseHelper.IsApplicationRecord("THDRequestStatus", System.Convert.ToInt32(key))) {
                this.Message.Text = "Aplikační záznam není povoleno smazat.";
                return;
            }
            if (!this.isEditing) {
                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand("DELETE FROM THDRequestStatus where THDRequestStatus_PK=@THDRequestStatus_PK");
                command.Parameters.Add("@THDRequestStatus_PK", System.Data.SqlDbType.Int).Value = System.Convert.ToInt32(key);
                command.Connection = DatabaseHelper.GetDBConnection();
                // There is no catch here, so a failure in the DELETE leaves this handler with the
                // exception after the connection is closed.
                try {
                    command.Connection.Open();
                    command.ExecuteNonQuery();
                }
                finally {
                    command.Connection.Close();
                }
                // Returns to page 0 after deleting, because removing a row can leave the current
                // page index past the last page.
                this.DataGrid_RequestStatus.CurrentPageIndex = 0;
                this.DataGrid_RequestStatus.EditItemIndex = -1;
                this.BindGrid();
            }
        }
        
        /// <summary>
        /// The open edit row is dropped when the page changes, since EditItemIndex is a position on
        /// the page and would point at a different record on the new page.
        /// </summary>
        private void DataGrid_Page(object sender, System.Web.UI.WebControls.DataGridPageChangedEventArgs e) {
            if (!this.isEditing) {
                this.DataGrid_RequestStatus.EditItemIndex = -1;
                this.DataGrid_RequestStatus.CurrentPageIndex = e.NewPageIndex;
                this.BindGrid();
            }
        }
        
        /// <summary>
        /// Passing an empty command name means any open edit row blocks the add. Only Update and
        /// Cancel are exempt in CheckIsEditing.
        /// </summary>
        private void AddNew_Click(object sender, System.EventArgs e) {
            this.CheckIsEditing("");
            if (!this.isEditing) {
                this.AddingNew = true;
                // Loads the whole table unsorted and appends one placeholder row. The placeholder
                // exists only in this DataSet until DataGrid_Update inserts it.
                System.Data.DataSet dataSet = DatabaseHelper.ExecuteSQLStatement(this.SelectCommand);
                object[] values = new object[8];
                // The new row's Id is taken from DatabaseHelper.GetSequenceValue now.
                // DataGrid_Update later reads it back from the read-only Id cell and uses it as
                // THDRequestStatus_PK in the INSERT.
                values[0] = DatabaseHelper.GetSequenceValue("THDRequestStatus");
                values[1] = "";
                values[2] = "";
                values[3] = "Y";
                values[4] = "";
                values[5] = "";
                values[6] = 0;
                values[7] = "";
                dataSet.Tables[0].Rows.Add(values);
                // Turns the row count into the zero-based position of the appended row, then into
                // its page and its position on that page. Example: 31 existing rows plus one gives
                // 32, so the position is 31; with PageSize 15 that is page 31 / 15 = 2 and edit
                // row 31 % 15 = 1.
                int recordCount = dataSet.Tables[0].Rows.Count;
                // The count is at least 1 here because a row was just added. The guard only keeps
                // the position from going below zero.
                if (recordCount >= 1) {
                    recordCount--;
                }
                this.DataGrid_RequestStatus.CurrentPageIndex = recordCount / this.DataGrid_RequestStatus.PageSize;
                this.DataGrid_RequestStatus.EditItemIndex = recordCount % this.DataGrid_RequestStatus.PageSize;
                // Binds directly to this DataSet instead of calling BindGrid, because BindGrid
                // would reload from the database and lose the placeholder row.
                this.DataGrid_RequestStatus.DataSource = dataSet;
                this.DataGrid_RequestStatus.DataBind();
            }
        }
        
        /// <summary>
        /// Kept in ViewState so the add-new state survives from the click that adds the row to the
        /// later Update or Cancel postback. A missing entry reads as false.
        /// </summary>
        protected bool AddingNew {
            get {
                object value = this.ViewState["AddingNew"];
                return value != null && (bool)value;
            }
            set {
                this.ViewState["AddingNew"] = value;
            }
        }
        
        /// <summary>
        /// Without a sort, or when the stored field does not match any column, rows come back in
        /// the order the database returns them.
        /// </summary>
        private void BindGrid() {
            // Only a SortField equal to some grid column's SortExpression is appended to the ORDER
            // BY text. Any other stored value falls back to the unsorted query.
            if (this.SortField == string.Empty || !this.IsKnownSortField(this.SortField)) {
                this.DataGrid_RequestStatus.DataSource = DatabaseHelper.ExecuteSQLStatement(this.SelectCommand);
            }
            else {
                // SortDirection is stored with surrounding spaces, so it is trimmed before
                // comparing. Anything other than DESC sorts ascending.
                string direction = this.SortDirection.Trim() == "DESC" ? " DESC " : " ASC ";
                this.DataGrid_RequestStatus.DataSource = DatabaseHelper.ExecuteSQLStatement(this.SelectCommand + " ORDER BY " + this.SortField + direction);
            }
            this.DataGrid_RequestStatus.DataBind();
        }
        
        /// <summary>
        /// Walks the grid's six columns in order and returns on the first exact, case-sensitive
        /// match of SortExpression.
        /// </summary>
        private bool IsKnownSortField(string field) {
            foreach (System.Web.UI.WebControls.DataGridColumn column in this.DataGrid_RequestStatus.Columns) {
                if (column.SortExpression == field) {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Each sort click returns to page 0 and flips the direction, even when switching to a
        /// different column. The first click after load finds an empty direction and sorts
        /// descending: empty becomes " DESC ", then " ASC ", then " DESC " again.
        /// </summary>
        private void DataGrid_RequestStatus_SortCommand(object sender, System.Web.UI.WebControls.DataGridSortCommandEventArgs e) {
            if (this.isEditing) {
                return;
            }
            this.DataGrid_RequestStatus.CurrentPageIndex = 0;
            this.SortField = e.SortExpression;
            if (this.SortDirection == "" || this.SortDirection.Trim() == "ASC") {
                this.SortDirection = " DESC ";
            }
            else {
                this.SortDirection = " ASC ";
            }
            this.BindGrid();
        }
        
        /// <summary>
        /// Returns an empty string when nothing is stored yet. BindGrid treats that as "no sort".
        /// </summary>
        protected string SortField {
            get {
                object value = this.ViewState["SortField"];
                if (value != null) {
                    return (string)value;
                }
                return string.Empty;
            }
            set {
                this.ViewState["SortField"] = value;
            }
        }
        
        /// <summary>
        /// Holds " ASC " or " DESC " with spaces, or empty before the first sort. Readers compare
        /// it after Trim.
        /// </summary>
        protected string SortDirection {
            get {
                object value = this.ViewState["SortDirection"];
                if (value != null) {
                    return (string)value;
                }
                return string.Empty;
            }
            set {
                this.ViewState["SortDirection"] = value;
            }
        }
        
        /// <summary>
        /// Wired to the grid's SelectedIndexChanged event and left empty.
        /// </summary>
        private void DataGrid_RequestStatus_SelectedIndexChanged(object sender, System.EventArgs e) {
        }
        
        private void Button_MainMenu_Click(object sender, System.EventArgs e) {
            this.Response.Redirect("UserMainMenu.aspx");
        }
        
        /// <summary>
        /// Assumes the session holds a WebPageHistory object under "WebPageHistory"; the same key
        /// is read in Page_Load. The cast throws if the entry holds another type, and a missing
        /// entry gives a null reference.
        /// </summary>
        protected void ImageButton_PageBack_Click(object sender, System.Web.UI.ImageClickEventArgs e) {
            ((WebPageHistory)(this.Session["WebPageHistory"])).PageBack(this.Response);
        }
        
        /// <summary>
        /// Sets the virtual path for this page. On the first instance it also loads the static
        /// string resource and file dependencies that FrameworkInitialize later hands to every
        /// instance.
        /// </summary>
        public adminrequeststatus_aspx() {
            this.AppRelativeVirtualPath = "~/AdminRequestStatus.aspx";
            if ((ASP.adminrequeststatus_aspx.@__initialized == false)) {
                ASP.adminrequeststatus_aspx.@__stringResource = this.ReadStringResource();
                string[] @__temp = new string[1];
                @__temp[0] = "~/AdminRequestStatus.aspx";
                ASP.adminrequeststatus_aspx.@__fileDependencies = this.GetWrappedFileDependencies(@__temp);
                ASP.adminrequeststatus_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Exposes the request's profile as DefaultProfile. The cast fails if the profile is
        /// another type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        /// <summary>
        /// The first grid column, holding the edit, update and cancel links. It is cell 0 in every
        /// row, which is why DataGrid_Update starts reading data at cell 1.
        /// </summary>
        private System.Web.UI.WebControls.EditCommandColumn @__BuildControl__control18() {
            System.Web.UI.WebControls.EditCommandColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.EditCommandColumn();
            @__ctrl.UpdateText = "Potvrdit";
            @__ctrl.CancelText = "Storno";
            @__ctrl.EditText = "Opravit";
            this.@__BuildControl__control19(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Styles the cells of the edit-link column, giving it 10 percent of the grid width.
        /// </summary>
        private void @__BuildControl__control19(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.BackColor = System.Drawing.Color.Khaki;
            @__ctrl.Font.Italic = false;
            string[] @__temp1 = new string[1];
            @__temp1[0] = "Arial";
            @__ctrl.Font.Names = @__temp1;
            @__ctrl.Font.Overline = false;
            @__ctrl.Font.Strikeout = false;
            @__ctrl.Font.Underline = false;
        }
        
        /// <summary>
        /// The Id column is read-only, so in edit mode it still renders as text. DataGrid_Update
        /// relies on this when it reads Cells[1].Text instead of a TextBox.
        /// </summary>
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control20() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.DataField = "THDRequestStatus_PK";
            @__ctrl.SortExpression = "THDRequestStatus_PK";
            @__ctrl.ReadOnly = true;
            @__ctrl.HeaderText = "Id";
            this.@__BuildControl__control21(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// The five header style builders for the data columns only underline the header text.
        /// </summary>
        private void @__BuildControl__control21(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Underline = true;
        }
        
        /// <summary>
        /// Editable, so it becomes a TextBox in edit mode, which DataGrid_Update reads as cell 2.
        /// </summary>
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control22() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.DataField = "RequestStatusName";
            @__ctrl.SortExpression = "RequestStatusName";
            @__ctrl.HeaderText = "Název stavu";
            this.@__BuildControl__control23(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        private void @__BuildControl__control23(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Underline = true;
        }
        
        /// <summary>
        /// Editable, read by DataGrid_Update as cell 3.
        /// </summary>
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control24() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.DataField = "RequestStatusCode";
            @__ctrl.SortExpression = "RequestStatusCode";
            @__ctrl.HeaderText = "Kód stavu";
            this.@__BuildControl__control25(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        private void @__BuildControl__control25(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Underline = true;
        }
        
        /// <summary>
        /// Editable, read by DataGrid_Update as cell 4.
        /// </summary>
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control26() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.DataField = "Description";
            @__ctrl.SortExpression = "Description";
            @__ctrl.HeaderText = "Popis";
            this.@__BuildControl__control27(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        private void @__BuildControl__control27(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Underline = true;
        }
        
        /// <summary>
        /// Editable, read by DataGrid_Update as cell 5.
        /// </summary>
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control28() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.DataField = "Remarks";
            @__ctrl.SortExpression = "Remarks";
            @__ctrl.HeaderText = "Poznámky";
            this.@__BuildControl__control29(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        private void @__BuildControl__control29(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Underline = true;
        }
        
        /// <summary>
        /// The order of the Add calls fixes the cell indexes used by DataGrid_Update. Inserting or
        /// moving a column here shifts those indexes.
        /// </summary>
        private void @__BuildControl__control17(System.Web.UI.WebControls.DataGridColumnCollection @__ctrl) {
            System.Web.UI.WebControls.EditCommandColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundColumn @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.BoundColumn @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.BoundColumn @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.BoundColumn @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl6);
        }
        
        /// <summary>
        /// The pager shows numbered page links, right-aligned, which raise PageIndexChanged and so
        /// reach DataGrid_Page.
        /// </summary>
        private void @__BuildControl__control30(System.Web.UI.WebControls.DataGridPagerStyle @__ctrl) {
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Smaller;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(74)), ((int)(60)), ((int)(140)));
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(231)), ((int)(231)), ((int)(255)));
            @__ctrl.Mode = System.Web.UI.WebControls.PagerMode.NumericPages;
        }
        
        /// <summary>
        /// Builds the grid with paging at 15 rows per page, sorting enabled, fixed columns and the
        /// PK as data key. It then attaches each command event to its handler. PageSize here is the
        /// divisor AddNew_Click uses to find the new row's page.
        /// </summary>
        private System.Web.UI.WebControls.DataGrid @__BuildControlDataGrid_RequestStatus() {
            System.Web.UI.WebControls.DataGrid @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DataGrid();
            this.DataGrid_RequestStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "DataGrid_RequestStatus";
            string[] @__temp1 = new string[1];
            @__temp1[0] = "Arial";
            @__ctrl.Font.Names = @__temp1;
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CellSpacing = 1;
            @__ctrl.CellPadding = 3;
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.PageSize = 15;
            @__ctrl.AllowPaging = true;
            @__ctrl.DataKeyField = "THDRequestStatus_PK";
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(231)), ((int)(231)), ((int)(255)));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            // Columns are not generated from the data, so the SELECT may return CreateDate,
            // CreatedBy, RequestStatusCode order and others without adding grid columns.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.AllowSorting = true;
            this.@__BuildControl__control12(@__ctrl.FooterStyle);
            this.@__BuildControl__control13(@__ctrl.SelectedItemStyle);
            this.@__BuildControl__control14(@__ctrl.AlternatingItemStyle);
            this.@__BuildControl__control15(@__ctrl.ItemStyle);
            this.@__BuildControl__control16(@__ctrl.HeaderStyle);
            this.@__BuildControl__control17(@__ctrl.Columns);
            this.@__BuildControl__control30(@__ctrl.PagerStyle);
            // ItemCommand is attached like the others, but the grid raises it before the specific
            // command events, so CheckIsEditing still runs first.
            @__ctrl.PageIndexChanged += new System.Web.UI.WebControls.DataGridPageChangedEventHandler(this.DataGrid_Page);
            @__ctrl.DeleteCommand += new System.Web.UI.WebControls.DataGridCommandEventHandler(this.DataGrid_Delete);
            @__ctrl.CancelCommand += new System.Web.UI.WebControls.DataGridCommandEventHandler(this.DataGrid_Cancel);
            @__ctrl.UpdateCommand += new System.Web.UI.WebControls.DataGridCommandEventHandler(this.DataGrid_Update);
            @__ctrl.EditCommand += new System.Web.UI.WebControls.DataGridCommandEventHandler(this.DataGrid_Edit);
            @__ctrl.ItemCommand += new System.Web.UI.WebControls.DataGridCommandEventHandler(this.DataGrid_ItemCommand);
            @__ctrl.SortCommand += new System.Web.UI.WebControls.DataGridSortCommandEventHandler(this.DataGrid_RequestStatus_SortCommand);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.DataGrid_RequestStatus_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// The add-new link starts hidden. Its Click goes to AddNew_Click, and the literal added as
        /// a child becomes its shown content.
        /// </summary>
        private System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton1() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton1";
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Small;
            @__ctrl.Text = "Add new item";
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Nový záznam"));
            @__ctrl.Click += new System.EventHandler(this.AddNew_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// View state is off for the message label, so any warning set in one postback is gone on
        /// the next unless a handler sets it again.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControlMessage() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Message = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Message";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.EnableViewState = false;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// Sends the user to the main menu page without touching the grid state.
        /// </summary>
        private System.Web.UI.WebControls.Button @__BuildControlButton_MainMenu() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button_MainMenu = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button_MainMenu";
            @__ctrl.Text = "Hlavní nabídka";
            @__ctrl.Click += new System.EventHandler(this.Button_MainMenu_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// The five table style builders set the footer, selected, alternating, normal and header
        /// row colours for the grid.
        /// </summary>
        private void @__BuildControl__control12(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(74)), ((int)(60)), ((int)(140)));
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(181)), ((int)(199)), ((int)(222)));
        }
        
        private void @__BuildControl__control13(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(247)), ((int)(247)), ((int)(247)));
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(115)), ((int)(138)), ((int)(156)));
        }
        
        private void @__BuildControl__control14(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(247)), ((int)(247)), ((int)(247)));
        }
        
        private void @__BuildControl__control15(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(74)), ((int)(60)), ((int)(140)));
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(231)), ((int)(231)), ((int)(255)));
        }
        
        private void @__BuildControl__control16(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(247)), ((int)(247)), ((int)(247)));
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(74)), ((int)(60)), ((int)(140)));
        }
        
        /// <summary>
        /// The title cell spans five columns and holds resource text, the back button and closing
        /// markup.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 5;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1448, 455, false));
            System.Web.UI.WebControls.ImageButton @__ctrl1;
            @__ctrl1 = this.@__BuildControlImageButton_PageBack();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        &nbsp;\r\n                                    </td>        \r\n                                </tr>\r\n                            </tbody>\r\n                        </table>\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The back button goes to ImageButton_PageBack_Click, which steps back through the
        /// session's page history.
        /// </summary>
        private System.Web.UI.WebControls.ImageButton @__BuildControlImageButton_PageBack() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton_PageBack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ImageButton_PageBack";
            @__ctrl.ImageUrl = "IMAGES/BackArrow.gif";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton_PageBack_Click);
            return @__ctrl;
        }
        
        private void @__BuildControl__control6(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// The title row, tagged with the FormTitle CSS class, holds only the cell built above.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "FormTitle");
            this.@__BuildControl__control6(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// A one-pixel spacer cell to the left of the main content cell.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Width = "1";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The main content cell places, in order, the grid, the add-new link, the message label
        /// and the main-menu button, with markup literals between them.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.VAlign = "top";
            @__ctrl.Width = "100%";
            @__ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <font face=\"Arial\">\r\n                        "));
            System.Web.UI.WebControls.DataGrid @__ctrl1;
            @__ctrl1 = this.@__BuildControlDataGrid_RequestStatus();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1903, 275, true));
            System.Web.UI.WebControls.LinkButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlLinkButton1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </font></label></span></td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        "));
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControlMessage();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td align=\"center\">\r\n                                        "));
            System.Web.UI.WebControls.Button @__ctrl4;
            @__ctrl4 = this.@__BuildControlButton_MainMenu();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2178, 445, true));
            return @__ctrl;
        }
        
        private void @__BuildControl__control9(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl2);
        }
        
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control9(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// The outer table has two rows: the title row first, then the content row.
        /// </summary>
        private void @__BuildControl__control4(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// The outer layout table fills the page and carries the Common CSS class.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "Common");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "WIDTH: 100%; HEIGHT: 100%");
            @__ctrl.Align = "center";
            @__ctrl.BgColor = "#e0e0e0";
            this.@__BuildControl__control4(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// The server form wraps the whole layout table, so every button and grid link posts back
        /// through it.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.HtmlControls.HtmlTable @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <br />\r\n        <br />\r\n        <br />\r\n        &nbsp; \r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page from the top: the HTML head with the stylesheet link, then the form,
        /// then the closing tags. Culture is set before any control is created.
        /// </summary>
        private void @__BuildControlTree(ASP.adminrequeststatus_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<html>\r\n<head>\r\n    <link href=\"defaultstyle.css\" type=\"text/css\" rel=\"stylesheet\" />\r\n</head>\r\n<body style=\"FONT-FAMILY: arial\">\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Order matters: the string resource pointer must be set before the tree is built, because
        /// the tree pulls literal text from that resource. Request validation runs after the tree
        /// is in place.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.adminrequeststatus_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.adminrequeststatus_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        public override int GetTypeHashCode() {
            return -664795242;
        }
        
        /// <summary>
        /// Passes the request straight to Page.ProcessRequest, which runs the page life cycle
        /// including Page_Load and the grid event handlers.
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
