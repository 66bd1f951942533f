/*
 * Runs an admin page for keeping THDOperation records, each linked to an order through
 * THDOrder_FK, by switching a MultiView between a paged, sortable grid and an edit form. Page_Load
 * checks the session and gives the SqlDataSource its connection string and select query on every
 * request, but fills the order drop-down only on the first load. A grid Edit command copies a row
 * into the form, LinkButton_NewRecord clears the form, and Button_Commit picks insert or update by
 * whether the read-only key text box is empty, after a duplicate-code check. The SqlDataSource
 * Inserting and Updating handlers then copy the form values into the command parameters. The
 * remaining members build the control tree that assigns the control fields, so FrameworkInitialize
 * must run before any handler reads them.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// adminrequestoperation_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class adminrequestoperation_aspx : global::System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Runs on every request, first visit and postback alike, before the control event handlers
        /// fire. Anything those handlers depend on, such as the data source's connection string and
        /// select query, has to be set here on every request and not only on the first load.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e) {
            // A session that fails ASPHelper.CheckValidSession is sent to logon.aspx.
            // Response.Redirect called with only a URL ends the response, so the setup below does
            // not run for that request.
            if (!ASPHelper.CheckValidSession(Session)) {
                Response.Redirect("logon.aspx");
            }
            // The data source is built with no connection string. It is assigned here on each
            // request, before the grid binds and before Button_Commit_Click calls Insert or
            // Update, so those calls have a database to reach.
            SqlDataSource_THDOperation.ConnectionString = DatabaseHelper.GetDBConnectionString();
            // First load only: the referrer URL is pushed onto the WebPageHistory held in session,
            // which ImageButton_PageBack_Click later uses. The order list is also filled here. On
            // postbacks the drop-down keeps its items through view state, so filling it again
            // would also discard the user's selection. Session must already hold a WebPageHistory
            // under that key, or the cast yields null and the call throws.
            if (!this.Page.IsPostBack) {
                ((WebPageHistory)Session["WebPageHistory"]).PushReferrerPageURL(Request);
                VisualControlsHelper.SetDropDownList(DropDownList_OrderName, HDOrder.GetSQL_THDOrderForComboBox(-1L));
            }
            // The data source is built with no select command, so it is set on every request. The
            // query must return every field the grid's columns and DataKeyNames bind:
            // THDOperation_PK, OperationName, OperationCode, OrderName, OrderCode, Description,
            // Remarks and THDOrder_FK.
            SqlDataSource_THDOperation.SelectCommand = HDOperation.GetSQL_THDOperation_THDOrder(-1L);
            // The grid is built with this same data source ID, so the assignment keeps
            // GridView_Operations bound to SqlDataSource_THDOperation.
            GridView_Operations.DataSourceID = SqlDataSource_THDOperation.ID;
        }
        
        /// <summary>
        /// Prepares the detail form for a new record. Clearing the key text box is what later sends
        /// Button_Commit_Click down the insert path. The other fields are blanked, and index 1
        /// shows View_Detail.
        /// </summary>
        protected void LinkButton_NewRecord_Click(object sender, System.EventArgs e) {
            TextBox_THDOperation_PK.Text = "";
            // The guard sets index 0 only when the list holds at least one order.
            if (DropDownList_OrderName.Items.Count > 0) {
                DropDownList_OrderName.SelectedIndex = 0;
            }
            TextBox_OperationName.Text = "";
            TextBox_OperationCode.Text = "";
            TextBox_Description.Text = "";
            TextBox_Remarks.Text = "";
            MultiView_DBForm.ActiveViewIndex = 1;
        }
        
        /// <summary>
        /// Leaves for the order catalog page. A URL-only Response.Redirect ends this response.
        /// </summary>
        protected void Button_OrdersCatalog_Click(object sender, System.EventArgs e) {
            Response.Redirect("AdminRequestOrder.aspx");
        }
        
        /// <summary>
        /// Handles the grid's command buttons; the grid raises RowCommand before its own handling
        /// of the same command. Cells are read by position, so the indexes here depend on the
        /// column order in __BuildControl__control16: 0 command buttons, 1 Id, 2 operation name, 3
        /// operation code, 4 order name, 5 order code, 6 description, 7 remarks, 8 hidden
        /// THDOrder_FK. Reordering the columns changes which value lands in which text box.
        /// </summary>
        protected void GridView_Operations_RowCommand(object sender, System.Web.UI.WebControls.GridViewCommandEventArgs e) {
            // A Sort command carries a sort expression such as OperationName as its argument, not
            // a row index. It has to return before the Convert.ToInt32 below, which would throw a
            // FormatException on that text.
            if (e.CommandName == "Sort") {
                return;
            }
            // For the Edit and Delete buttons the argument is the row's index within the page
            // being shown, starting at 0. Rows and DataKeys are indexed the same way. Example: the
            // third row on page 2 gives 2, not 22.
            int rowIndex = System.Convert.ToInt32(e.CommandArgument);
            // Edit copies the row into the form and shows View_Detail. Putting the row's Id into
            // the key text box is what makes the next commit update this record instead of
            // inserting a new one.
            if (e.CommandName == "Edit") {
                TextBox_THDOperation_PK.Text = GridView_Operations.Rows[rowIndex].Cells[1].Text;
                // The THDOrder_FK column is not visible, so the order key is read from DataKeys,
                // which lists THDOrder_FK among the grid's DataKeyNames. The value must match an
                // item loaded into the drop-down on the first request, or the SelectedValue setter
                // throws.
                DropDownList_OrderName.SelectedValue = GridView_Operations.DataKeys[rowIndex].Values["THDOrder_FK"].ToString();
                // Cell text is HTML-encoded, and an empty value renders as &nbsp;. HtmlDecode
                // turns that into a non-breaking space, which Trim then removes. Example: an empty
                // name yields "" instead of the text "&nbsp;". The Id cell above is read without
                // decoding because it holds only digits.
                TextBox_OperationName.Text = Server.HtmlDecode(GridView_Operations.Rows[rowIndex].Cells[2].Text).Trim();
                TextBox_OperationCode.Text = Server.HtmlDecode(GridView_Operations.Rows[rowIndex].Cells[3].Text).Trim();
                TextBox_Description.Text = Server.HtmlDecode(GridView_Operations.Rows[rowIndex].Cells[6].Text).Trim();
                TextBox_Remarks.Text = Server.HtmlDecode(GridView_Operations.Rows[rowIndex].Cells[7].Text).Trim();
                MultiView_DBForm.ActiveViewIndex = 1;
                return;
            }
            // Delete removes the record through HDOperation.DeleteRecord, using the integer Id
            // from cell 1. Cell text that is not a number makes Convert.ToInt32 throw a
            // FormatException before anything is deleted.
            if (e.CommandName == "Delete") {
                int operationPK = System.Convert.ToInt32(GridView_Operations.Rows[rowIndex].Cells[1].Text);
                HDOperation.DeleteRecord(operationPK);
            }
        }
        
        /// <summary>
        /// Wired to the grid's RowDataBound event in __BuildControlGridView_Operations. The body is
        /// empty, so rows bind without any per-row change.
        /// </summary>
        protected void GridView_Operations_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e) {
        }
        
        /// <summary>
        /// Runs inside SqlDataSource_THDOperation.Insert(), just before the INSERT executes, and
        /// gives every parameter of the command its value. The names carry an @ prefix here because
        /// SqlDataSource adds that prefix to the declared parameter names when building commands
        /// for System.Data.SqlClient. Any name that does not match throws when the collection is
        /// indexed.
        /// </summary>
        protected void SqlDataSource_THDOperation_Inserting(object sender, System.Web.UI.WebControls.SqlDataSourceCommandEventArgs e) {
            // The new key comes from DatabaseHelper.GetSequenceValue for THDOperation, not from
            // the form, because the key text box is empty on the insert path.
            e.Command.Parameters["@THDOperation_PK"].Value = DatabaseHelper.GetSequenceValue("THDOperation");
            // Domain and localisation keys are fixed at 1, Status is fixed at "Y" and CreatedBy at
            // "HelpDesk", so every row inserted from this page carries these same values.
            e.Command.Parameters["@TDomain_PK"].Value = 1;
            e.Command.Parameters["@TLocalisation_PK"].Value = 1;
            // Name, code, description and remarks are stored exactly as the text boxes hold them,
            // without trimming. The duplicate check in Button_Commit_Click works on the trimmed
            // code.
            e.Command.Parameters["@OperationName"].Value = TextBox_OperationName.Text;
            e.Command.Parameters["@OperationCode"].Value = TextBox_OperationCode.Text;
            e.Command.Parameters["@Status"].Value = "Y";
            e.Command.Parameters["@Description"].Value = TextBox_Description.Text;
            e.Command.Parameters["@Remarks"].Value = TextBox_Remarks.Text;
            // CreateDate takes its time from DatabaseHelper.GetCurrentDateTime, not from the web
            // server clock directly.
            e.Command.Parameters["@CreateDate"].Value = DatabaseHelper.GetCurrentDateTime();
            e.Command.Parameters["@CreatedBy"].Value = "HelpDesk";
            // The order key is parsed from the drop-down's SelectedValue. An order must be
            // selected and its value must be an integer; otherwise Convert.ToInt32 throws and the
            // INSERT is never run.
            e.Command.Parameters["@THDOrder_FK"].Value = System.Convert.ToInt32(DropDownList_OrderName.SelectedValue);
        }
        
        /// <summary>
        /// Runs inside SqlDataSource_THDOperation.Update() before the UPDATE executes. It fills the
        /// edited columns from the form and stamps UpdateDate and UpdatedBy. Status, CreateDate,
        /// CreatedBy, domain and localisation are not part of the UPDATE statement, so they keep
        /// their stored values. As in the insert handler, the order key must be a selected integer
        /// value or Convert.ToInt32 throws.
        /// </summary>
        protected void SqlDataSource_THDOperation_Updating(object sender, System.Web.UI.WebControls.SqlDataSourceCommandEventArgs e) {
            e.Command.Parameters["@OperationName"].Value = TextBox_OperationName.Text;
            e.Command.Parameters["@OperationCode"].Value = TextBox_OperationCode.Text;
            e.Command.Parameters["@Description"].Value = TextBox_Description.Text;
            e.Command.Parameters["@Remarks"].Value = TextBox_Remarks.Text;
            e.Command.Parameters["@UpdateDate"].Value = DatabaseHelper.GetCurrentDateTime();
            e.Command.Parameters["@UpdatedBy"].Value = "HelpDesk";
            e.Command.Parameters["@THDOrder_FK"].Value = System.Convert.ToInt32(DropDownList_OrderName.SelectedValue);
        }
        
        /// <summary>
        /// Uses ASPHelper.ShowDialogBox to show the user a Czech message saying that an operation
        /// with the given code is already in the database. string.Format puts the code between the
        /// square brackets.
        /// </summary>
        protected void OperationExistsMessage(string operationCode) {
            ASPHelper.ShowDialogBox(Response, string.Format("Výkon s kódem [{0}] je v databázi již zaveden.", operationCode));
        }
        
        /// <summary>
        /// Saves the detail form. An empty key text box means a new record (cleared by
        /// LinkButton_NewRecord_Click); any other text is the Id of the record being edited (set by
        /// the Edit command). Both paths first ask HDOperation.CheckBeforeInsertUpdate about the
        /// trimmed code. A result of -1 lets the save go ahead; any other value shows the duplicate
        /// message and returns while View_Detail is still active, so the user can correct the code.
        /// </summary>
        protected void Button_Commit_Click(object sender, System.EventArgs e) {
            if (TextBox_THDOperation_PK.Text == "") {
                // An insert has no key of its own yet, so -1 is passed where the record key goes.
                // Example: if code "AB1" is already in use, the result is not -1, the message is
                // shown, and nothing is inserted.
                if (HDOperation.CheckBeforeInsertUpdate(DatabaseHelper.DBActionTypeEnum.Insert, -1, TextBox_OperationCode.Text.Trim()) != -1L) {
                    OperationExistsMessage(TextBox_OperationCode.Text);
                    return;
                }
                // Insert() raises SqlDataSource_THDOperation_Inserting, which fills all eleven
                // parameters, and then runs the INSERT command.
                SqlDataSource_THDOperation.Insert();
            } else {
                // The key text came from the grid's Id cell, so it parses as an integer. It is
                // passed to the check together with the Update action and the trimmed code.
                int operationPK = System.Convert.ToInt32(TextBox_THDOperation_PK.Text);
                if (HDOperation.CheckBeforeInsertUpdate(DatabaseHelper.DBActionTypeEnum.Update, operationPK, TextBox_OperationCode.Text.Trim()) != -1L) {
                    OperationExistsMessage(TextBox_OperationCode.Text);
                    return;
                }
                // Update() raises SqlDataSource_THDOperation_Updating, which fills the edited
                // values, and then runs the UPDATE command.
                SqlDataSource_THDOperation.Update();
                // Asks the grid to update the row at its current EditIndex; the true argument
                // requests validation first.
                GridView_Operations.UpdateRow(GridView_Operations.EditIndex, true);
            }
            // Shows View_List again. Both duplicate-code returns skip this line, which leaves the
            // form open.
            MultiView_DBForm.ActiveViewIndex = 0;
        }
        
        /// <summary>
        /// Leaves the form without saving. EditIndex -1 takes the grid out of edit mode, and index
        /// 0 shows View_List again. The form's text boxes keep their content until the next Edit or
        /// New Record overwrites it.
        /// </summary>
        protected void Button_Cancel_Click(object sender, System.EventArgs e) {
            GridView_Operations.EditIndex = -1;
            MultiView_DBForm.ActiveViewIndex = 0;
        }
        
        /// <summary>
        /// Goes back using the WebPageHistory held in session, which Page_Load fills on first
        /// visits. The cast needs that session entry to exist, or the call throws on null.
        /// </summary>
        protected void ImageButton_PageBack_Click(object sender, System.Web.UI.ImageClickEventArgs e) {
            ((WebPageHistory)Session["WebPageHistory"]).PageBack(Response);
        }
        
        /// <summary>
        /// Wired to the data source's Selecting event; the body is empty, so the select runs with
        /// the command set in Page_Load unchanged.
        /// </summary>
        protected void SqlDataSource_THDOperation_Selecting(object sender, System.Web.UI.WebControls.SqlDataSourceSelectingEventArgs e) {
        }
        
        /// <summary>
        /// Leaves for the main menu page. A URL-only Response.Redirect ends this response.
        /// </summary>
        protected void Button_MainMenu_Click(object sender, System.EventArgs e) {
            Response.Redirect("UserMainMenu.aspx");
        }
        
        /// <summary>
        /// Sets the page's virtual path. On the first construction only, it loads the page's string
        /// resource and wraps its file dependency into static fields. Every later instance, and
        /// FrameworkInitialize, reuses those fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public adminrequestoperation_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/AdminRequestOperation.aspx";
            if ((adminrequestoperation_aspx.@__initialized == false)) {
                adminrequestoperation_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[1];
                dependencies[0] = "~/AdminRequestOperation.aspx";
                adminrequestoperation_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                adminrequestoperation_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Gives typed access to the request's profile. The cast throws InvalidCastException if the
        /// configured profile is of another type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Gives typed access to the HttpApplication that serves the current request.
        /// </summary>
        protected System.Web.HttpApplication ApplicationInstance {
            get {
                return ((System.Web.HttpApplication)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds the page title element, whose only content is the literal text "Untitled Page".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Untitled Page"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the stylesheet link to defaultstyle.css, with type and rel attributes set through
        /// the attribute accessor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "defaultstyle.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head element in document order: title, stylesheet link, then an inline style
        /// block. That block defines the styleLabels class used by the field captions in
        /// View_Detail.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlHead1() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.Head1 = @__ctrl;
            @__ctrl.ID = "Head1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <style type=\"text/css\">\r\n      .styleLabels\r\n      {\r\n        font-family:" +
                    " Arial;\r\n        font-size: 12;\r\n        font-weight: bold;\r\n      }\r\n    </styl" +
                    "e>\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the back-arrow image button and wires its click to ImageButton_PageBack_Click.
        /// ApplyStyleSheetSkin applies any theme skin before the properties below are set.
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
        /// Builds the title row's only cell: a literal taken from the page's string resource, then
        /// the back button, then the closing table markup as plain text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The literal is read from the string resource by offset and length. It depends on the
            // pointer that FrameworkInitialize sets before building the tree.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(728, 421, false));
            System.Web.UI.WebControls.ImageButton @__ctrl1 = this.__BuildControlImageButton_PageBack();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        &nbsp;\r\n                                    </t" +
                        "d>        \r\n                                </tr>\r\n                            </tb" +
                        "ody>\r\n                        </table>\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the title row's cell collection with its single cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;

#line 68 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
     @__ctrl1 = this.__BuildControl__control7();

#line default
#line hidden
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the first table row, given the FormTitle CSS class, which holds the title and the
        /// back button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "FormTitle");
            this.__BuildControl__control6(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Each of these style builders sets fixed RGB colours on one of the grid's item styles.
        /// __BuildControlGridView_Operations decides which style each one fills: footer, selected
        /// row, alternating row, row, header and pager. This one fills the footer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control11(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(199)))), ((int)(((byte)(222)))));
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(60)))), ((int)(((byte)(140)))));
        }
        
        /// <summary>
        /// Fills the selected-row style: bold text on fixed RGB colours.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control12(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(138)))), ((int)(((byte)(156)))));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
        }
        
        /// <summary>
        /// Fills the alternating-row style: only a fixed background colour, so text colour comes
        /// from the row style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control13(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
        }
        
        /// <summary>
        /// Fills the normal row style with fixed background and text colours.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control14(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(60)))), ((int)(((byte)(140)))));
        }
        
        /// <summary>
        /// Fills the header style: bold text on fixed RGB colours.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control15(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(60)))), ((int)(((byte)(140)))));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
        }
        
        /// <summary>
        /// Fills the command column's item style: bold 8-point Arial on a pale background, 80
        /// pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control18(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.PaleGoldenrod;
            @__ctrl.Font.Bold = true;

#line 94 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      @__ctrl.Font.Names = new string[] {
                "Arial"};

#line default
#line hidden
            
#line 95 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Point));

#line default
#line hidden
            
#line 96 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
        }
        
        /// <summary>
        /// Builds the command column with Edit and Delete buttons and Czech captions. Clicking them
        /// raises RowCommand with the command names "Edit" and "Delete", which
        /// GridView_Operations_RowCommand handles. CancelText and UpdateText are the captions the
        /// grid uses while a row is in edit mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CommandField __BuildControl__control17() {
            System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CommandField();
            @__ctrl.ShowEditButton = true;
            @__ctrl.ShowDeleteButton = true;

#line 86 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      @__ctrl.CancelText = "Zrušit";

#line default
#line hidden
            
#line 87 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      @__ctrl.DeleteText = "Smazat";

#line default
#line hidden
            
#line 88 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      @__ctrl.EditText = "Opravit";

#line default
#line hidden
            
#line 89 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      @__ctrl.InsertText = "Vložit";

#line default
#line hidden
            
#line 90 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      @__ctrl.NewText = "Nový";

#line default
#line hidden
            
#line 91 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      @__ctrl.SelectText = "Vybrat";

#line default
#line hidden
            
#line 92 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      @__ctrl.UpdateText = "Potvrdit";

#line default
#line hidden
            this.__BuildControl__control18(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Id column at cell index 1; GridView_Operations_RowCommand reads the record key from it
        /// for both Edit and Delete.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control19() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "THDOperation_PK";
            @__ctrl.HeaderText = "Id";
            @__ctrl.SortExpression = "THDOperation_PK";
            return @__ctrl;
        }
        
        /// <summary>
        /// Operation name column at cell index 2. It is HTML-encoded, which is why the Edit handler
        /// decodes the cell text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control20() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "OperationName";
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "OperationName";
            @__ctrl.HeaderText = "Název výkonu";
            @__ctrl.HtmlEncode = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Operation code column at cell index 3. The Edit handler copies its text into
        /// TextBox_OperationCode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control21() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "OperationCode";
            @__ctrl.SortExpression = "OperationCode";
            @__ctrl.HeaderText = "Kód výkonu";
            return @__ctrl;
        }
        
        /// <summary>
        /// Order name column at cell index 4. It is shown only; the Edit handler selects the order
        /// by key instead.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control22() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "OrderName";
            @__ctrl.HeaderText = "Název zakázky";
            @__ctrl.SortExpression = "OrderName";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Order code column at cell index 5, shown for reference and not read by the handlers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control23() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "OrderCode";
            @__ctrl.HeaderText = "Kód zakázky";
            @__ctrl.SortExpression = "OrderCode";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Description column at cell index 6, HTML-encoded and decoded again by the Edit handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control24() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Description";
            @__ctrl.HeaderText = "Popis";
            @__ctrl.HtmlEncode = true;
            @__ctrl.SortExpression = "Description";
            return @__ctrl;
        }
        
        /// <summary>
        /// Remarks column at cell index 7, HTML-encoded and decoded again by the Edit handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control25() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Remarks";
            @__ctrl.HeaderText = "Poznámky";
            @__ctrl.HtmlEncode = true;
            @__ctrl.SortExpression = "Remarks";
            return @__ctrl;
        }
        
        /// <summary>
        /// THDOrder_FK column at cell index 8, kept off screen by Visible false. The Edit handler
        /// takes the order key from DataKeys instead.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control26() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "THDOrder_FK";
            @__ctrl.HeaderText = "THDOrder_FK";
            @__ctrl.SortExpression = "THDOrder_FK";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the columns in the order that fixes each cell index GridView_Operations_RowCommand
        /// reads. Inserting or moving a column here shifts the Cells[...] positions it depends on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control16(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.CommandField @__ctrl1;

#line 85 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
     @__ctrl1 = this.__BuildControl__control17();

#line default
#line hidden
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundField @__ctrl2;

#line 97 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
     @__ctrl2 = this.__BuildControl__control19();

#line default
#line hidden
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundField @__ctrl3;

#line 103 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
     @__ctrl3 = this.__BuildControl__control20();

#line default
#line hidden
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.BoundField @__ctrl4;

#line 108 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
     @__ctrl4 = this.__BuildControl__control21();

#line default
#line hidden
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.BoundField @__ctrl5;

#line 112 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
     @__ctrl5 = this.__BuildControl__control22();

#line default
#line hidden
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.BoundField @__ctrl6;

#line 117 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
     @__ctrl6 = this.__BuildControl__control23();

#line default
#line hidden
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.BoundField @__ctrl7;

#line 122 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
     @__ctrl7 = this.__BuildControl__control24();

#line default
#line hidden
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.BoundField @__ctrl8;

#line 127 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
     @__ctrl8 = this.__BuildControl__control25();

#line default
#line hidden
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.BoundField @__ctrl9;

#line 132 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
     @__ctrl9 = this.__BuildControl__control26();

#line default
#line hidden
            @__ctrl.Add(@__ctrl9);
        }
        
        /// <summary>
        /// Fills the pager style: smaller right-aligned text on fixed RGB colours.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control27(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Smaller;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(60)))), ((int)(((byte)(140)))));
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
        }
        
        /// <summary>
        /// Builds the grid. Columns are defined explicitly rather than generated, pages hold 20
        /// rows, headers sort by each column's SortExpression, and both keys are stored per row.
        /// RowCommand and RowDataBound are wired to the page's handlers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView_Operations() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView_Operations = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView_Operations";
            @__ctrl.AllowPaging = true;
            @__ctrl.AllowSorting = true;
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;

#line 80 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
            @__ctrl.CellPadding = 3;

#line 81 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      @__ctrl.CellSpacing = 1;

#line default
#line hidden
            
#line 98 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      // Both keys are kept per row in DataKeys, indexed like Rows. The Edit handler reads
      // THDOrder_FK from here because its column is hidden.
      @__ctrl.DataKeyNames = new string[] {
                "THDOperation_PK",
                "THDOrder_FK"};

#line default
#line hidden
            // The data source is named by ID and found when the grid binds. It is the
            // SqlDataSource built later inside form1.
            @__ctrl.DataSourceID = "SqlDataSource_THDOperation";

#line 99 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      @__ctrl.Font.Names = new string[] {
                "Arial"};

#line default
#line hidden
            
#line 100 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Point));

#line default
#line hidden
            
#line 101 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      // With 20 rows per page, 45 operations show as pages of 20, 20 and 5, and a RowCommand row
      // index counts only within the page on screen.
      @__ctrl.PageSize = 20;

#line default
#line hidden
            
#line 82 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);

#line default
#line hidden
            this.__BuildControl__control11(@__ctrl.FooterStyle);
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.None;
            this.__BuildControl__control12(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control13(@__ctrl.AlternatingRowStyle);
            this.__BuildControl__control14(@__ctrl.RowStyle);
            this.__BuildControl__control15(@__ctrl.HeaderStyle);
            this.__BuildControl__control16(@__ctrl.Columns);
            this.__BuildControl__control27(@__ctrl.PagerStyle);
            // Connects the grid's row events to the page's handlers; without the RowCommand
            // wiring, Edit and Delete clicks would not reach GridView_Operations_RowCommand.
            @__ctrl.RowCommand += new System.Web.UI.WebControls.GridViewCommandEventHandler(this.GridView_Operations_RowCommand);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView_Operations_RowDataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold 8-point New Record link and wires it to LinkButton_NewRecord_Click,
        /// which clears the form and opens View_Detail.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControlLinkButton_NewRecord() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton_NewRecord = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton_NewRecord";
            @__ctrl.Font.Bold = true;

#line 135 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      @__ctrl.Font.Names = new string[] {
                "Arial"};

#line default
#line hidden
            
#line 136 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Point));

#line default
#line hidden
            @__ctrl.Text = "Nový záznam";
            @__ctrl.Click += new System.EventHandler(this.LinkButton_NewRecord_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the order catalog button, wired to Button_OrdersCatalog_Click, which redirects to
        /// the order page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlButton_OrdersCatalog() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button_OrdersCatalog = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button_OrdersCatalog";
            @__ctrl.Text = "Číselník zakázek";
            @__ctrl.Click += new System.EventHandler(this.Button_OrdersCatalog_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds View_List, index 0 of MultiView_DBForm: the grid, then the New Record link, then
        /// the order catalog button, separated by literal markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View __BuildControlView_List() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.View_List = @__ctrl;
            @__ctrl.ID = "View_List";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          "));

#line 79 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      System.Web.UI.WebControls.GridView @__ctrl1 = this.__BuildControlGridView_Operations();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          "));

#line 134 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      System.Web.UI.WebControls.LinkButton @__ctrl2 = this.__BuildControlLinkButton_NewRecord();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          <br />\r\n          <br />\r\n          "));

#line 140 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      System.Web.UI.WebControls.Button @__ctrl3 = this.__BuildControlButton_OrdersCatalog();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the key text box. It holds the Id of the record in the form, empty for a new one.
        /// Being read-only, it takes no edits from the browser; the server keeps the text it sets
        /// in view state across postbacks, which Button_Commit_Click relies on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControlTextBox_THDOperation_PK() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.TextBox_THDOperation_PK = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TextBox_THDOperation_PK";

#line 149 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
            @__ctrl.ReadOnly = true;

#line 150 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      @__ctrl.BackColor = System.Drawing.Color.Silver;

#line default
#line hidden
            @__ctrl.CausesValidation = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the order drop-down at a fixed size. Its items are filled by Page_Load on the
        /// first load only, and both data-source handlers parse its SelectedValue.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlDropDownList_OrderName() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.DropDownList_OrderName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "DropDownList_OrderName";

#line 157 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      @__ctrl.Height = new System.Web.UI.WebControls.Unit(22, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
            
#line 158 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      @__ctrl.Width = new System.Web.UI.WebControls.Unit(160, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControlTextBox_OperationName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.TextBox_OperationName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TextBox_OperationName";
            @__ctrl.CausesValidation = true;

#line 164 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      @__ctrl.Width = new System.Web.UI.WebControls.Unit(160, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the operation code box. Its trimmed text is checked for duplicates before saving,
        /// and its untrimmed text is stored.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControlTextBox_OperationCode() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.TextBox_OperationCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TextBox_OperationCode";
            @__ctrl.CausesValidation = true;

#line 168 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      @__ctrl.Width = new System.Web.UI.WebControls.Unit(160, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControlTextBox_Description() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.TextBox_Description = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TextBox_Description";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;

#line 174 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      @__ctrl.Width = new System.Web.UI.WebControls.Unit(700, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
            @__ctrl.MaxLength = 200;

#line 175 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      @__ctrl.Height = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControlTextBox_Remarks() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.TextBox_Remarks = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TextBox_Remarks";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;

#line 178 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      @__ctrl.Width = new System.Web.UI.WebControls.Unit(700, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
            
#line 179 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      @__ctrl.Height = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the save button and wires it to Button_Commit_Click, which inserts or updates
        /// depending on the key text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlButton_Commit() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button_Commit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button_Commit";
            @__ctrl.Text = "Uložit změny";

#line 184 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
            @__ctrl.Click += new System.EventHandler(this.Button_Commit_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the cancel button and wires it to Button_Cancel_Click, which returns to View_List
        /// without saving.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlButton_Cancel() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button_Cancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button_Cancel";
            @__ctrl.Text = "Storno";

#line 186 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
            @__ctrl.Click += new System.EventHandler(this.Button_Cancel_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds View_Detail, index 1 of MultiView_DBForm. It begins with a literal from the
        /// string resource, then the key box, order list, name, code, description and remarks under
        /// styleLabels captions, and ends with the save and cancel buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View __BuildControlView_Detail() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.View_Detail = @__ctrl;
            @__ctrl.ID = "View_Detail";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // As in the title cell, the text comes from the page's string resource and depends on
            // the pointer set in FrameworkInitialize.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1149, 299, true));

#line 147 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControlTextBox_THDOperation_PK();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <br />\r\n                <span class=\"styleLabels\">Zakázka:</span><br" +
                        " />\r\n                "));

#line 155 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      System.Web.UI.WebControls.DropDownList @__ctrl2 = this.__BuildControlDropDownList_OrderName();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <br />\r\n              \r\n                <span class=\"styleLabels\">Náz" +
                        "ev výkonu:</span><br />\r\n                "));

#line 162 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      System.Web.UI.WebControls.TextBox @__ctrl3 = this.__BuildControlTextBox_OperationName();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <br />\r\n              \r\n                <span class=\"styleLabels\">Kód" +
                        " výkonu:</span><br />\r\n                "));

#line 166 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      System.Web.UI.WebControls.TextBox @__ctrl4 = this.__BuildControlTextBox_OperationCode();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <br />\r\n                <br />\r\n                \r\n                <br />\r\n" +
                        "                \r\n                <span class=\"styleLabels\">Popis:</span><br />\r\n      " +
                        "          "));

#line 172 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      System.Web.UI.WebControls.TextBox @__ctrl5 = this.__BuildControlTextBox_Description();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <br />\r\n                \r\n                <span class=\"styleLabels\">Pozná" +
                        "mky:</span><br />\r\n                "));

#line 177 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      System.Web.UI.WebControls.TextBox @__ctrl6 = this.__BuildControlTextBox_Remarks();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n              </td>\r\n            </tr>\r\n            <tr>\r\n              <td s" +
                        "tyle=\"font-family: Arial\">\r\n                  &nbsp;</td>\r\n            </tr>\r\n" +
                        "          </table>\r\n            "));

#line 182 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      System.Web.UI.WebControls.Button @__ctrl7 = this.__BuildControlButton_Commit();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;"));

#line 185 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      System.Web.UI.WebControls.Button @__ctrl8 = this.__BuildControlButton_Cancel();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl8);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the MultiView. ActiveViewIndex 0 makes every first load open on View_List. The
        /// handlers switch between 0 and 1, and MultiView keeps the chosen index across postbacks
        /// in its own state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MultiView __BuildControlMultiView_DBForm() {
            System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MultiView();
            this.MultiView_DBForm = @__ctrl;
            @__ctrl.ID = "MultiView_DBForm";
            @__ctrl.ActiveViewIndex = 0;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

#line 77 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      System.Web.UI.WebControls.View @__ctrl1 = this.__BuildControlView_List();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

#line 145 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      System.Web.UI.WebControls.View @__ctrl2 = this.__BuildControlView_Detail();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the cell that holds the MultiView, top-aligned and 937 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 937px; vertical-align: top");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      "));

#line 65 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
     System.Web.UI.WebControls.MultiView @__ctrl1 = this.__BuildControlMultiView_DBForm();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the second row's cell collection with the MultiView cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control9(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;

#line 65 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
     @__ctrl1 = this.__BuildControl__control10();

#line default
#line hidden
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the second table row, which carries the whole list and form area.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control9(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds an empty spacer cell holding only a non-breaking space.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control30() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 937px; vertical-align: top");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            &nbsp;"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the third row's cell collection with the spacer cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control29(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;

#line 193 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
     @__ctrl1 = this.__BuildControl__control30();

#line default
#line hidden
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the third table row, used only for spacing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control28() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control29(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the main menu button and wires it to Button_MainMenu_Click, which redirects to
        /// the main menu page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlButton_MainMenu() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button_MainMenu = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button_MainMenu";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("halign", "right");
            @__ctrl.Text = "Hlavní nabídka";
            @__ctrl.Click += new System.EventHandler(this.Button_MainMenu_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the centered cell that holds the main menu button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control33() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 937px");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("align", "center");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n              &nbsp;"));

#line 197 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      System.Web.UI.WebControls.Button @__ctrl1 = this.__BuildControlButton_MainMenu();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the last row's cell collection with the main menu cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control32(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;

#line 196 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
     @__ctrl1 = this.__BuildControl__control33();

#line default
#line hidden
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the fourth table row for the main menu button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control31() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control32(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the layout rows in page order: title with back button, MultiView area, spacer, main
        /// menu.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;

#line 64 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
     @__ctrl1 = this.__BuildControl__control5();

#line default
#line hidden
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;

#line 68 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
     @__ctrl2 = this.__BuildControl__control8();

#line default
#line hidden
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;

#line 76 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
     @__ctrl3 = this.__BuildControl__control28();

#line default
#line hidden
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4;

#line 192 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
     @__ctrl4 = this.__BuildControl__control31();

#line default
#line hidden
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Builds Table1, the full-size outer layout table with the Common class and a fixed
        /// background colour, and fills its rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControlTable1() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.Table1 = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "Common");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "WIDTH: 100%; HEIGHT: 100%");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("align", "center");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("bgcolor", "#e0e0e0");
            @__ctrl.ID = "Table1";
            this.__BuildControl__control4(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Each of these builders declares one INSERT parameter by name only, with no value or
        /// type. SqlDataSource_THDOperation_Inserting supplies every value just before the command
        /// runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control35() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "THDOperation_PK";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control36() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "TDomain_PK";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control37() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "TLocalisation_PK";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control38() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "OperationName";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control39() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "OperationCode";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control40() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Status";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control41() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Description";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control42() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Remarks";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control43() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "CreateDate";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control44() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "CreatedBy";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control45() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "THDOrder_FK";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the eleven INSERT parameters in the same order as the columns of the INSERT
        /// statement.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control34(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl1;

#line 214 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
             @__ctrl1 = this.__BuildControl__control35();

#line default
#line hidden
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.Parameter @__ctrl2;

#line 215 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
             @__ctrl2 = this.__BuildControl__control36();

#line default
#line hidden
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.Parameter @__ctrl3;

#line 216 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
             @__ctrl3 = this.__BuildControl__control37();

#line default
#line hidden
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.Parameter @__ctrl4;

#line 217 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
             @__ctrl4 = this.__BuildControl__control38();

#line default
#line hidden
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.Parameter @__ctrl5;

#line 218 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
             @__ctrl5 = this.__BuildControl__control39();

#line default
#line hidden
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.Parameter @__ctrl6;

#line 219 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
             @__ctrl6 = this.__BuildControl__control40();

#line default
#line hidden
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.Parameter @__ctrl7;

#line 220 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
             @__ctrl7 = this.__BuildControl__control41();

#line default
#line hidden
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.Parameter @__ctrl8;

#line 221 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
             @__ctrl8 = this.__BuildControl__control42();

#line default
#line hidden
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.Parameter @__ctrl9;

#line 222 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
             @__ctrl9 = this.__BuildControl__control43();

#line default
#line hidden
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.Parameter @__ctrl10;

#line 223 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
              @__ctrl10 = this.__BuildControl__control44();

#line default
#line hidden
            @__ctrl.Add(@__ctrl10);
            System.Web.UI.WebControls.Parameter @__ctrl11;

#line 224 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
              @__ctrl11 = this.__BuildControl__control45();

#line default
#line hidden
            @__ctrl.Add(@__ctrl11);
        }
        
        /// <summary>
        /// Each of these builders declares one UPDATE parameter by name only.
        /// SqlDataSource_THDOperation_Updating sets the edited columns and the update stamps.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control47() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "THDOperation_PK";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control48() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "OperationName";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control49() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "OperationCode";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control50() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Description";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control51() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Remarks";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control52() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "UpdateDate";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control53() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "UpdatedBy";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control54() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "THDOrder_FK";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the eight UPDATE parameters in the same order as they appear in the UPDATE
        /// statement.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control46(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl1;

#line 232 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
               @__ctrl1 = this.__BuildControl__control47();

#line default
#line hidden
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.Parameter @__ctrl2;

#line 233 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
               @__ctrl2 = this.__BuildControl__control48();

#line default
#line hidden
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.Parameter @__ctrl3;

#line 234 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
               @__ctrl3 = this.__BuildControl__control49();

#line default
#line hidden
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.Parameter @__ctrl4;

#line 235 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
               @__ctrl4 = this.__BuildControl__control50();

#line default
#line hidden
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.Parameter @__ctrl5;

#line 236 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
               @__ctrl5 = this.__BuildControl__control51();

#line default
#line hidden
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.Parameter @__ctrl6;

#line 237 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
               @__ctrl6 = this.__BuildControl__control52();

#line default
#line hidden
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.Parameter @__ctrl7;

#line 238 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
               @__ctrl7 = this.__BuildControl__control53();

#line default
#line hidden
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.Parameter @__ctrl8;

#line 239 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
               @__ctrl8 = this.__BuildControl__control54();

#line default
#line hidden
            @__ctrl.Add(@__ctrl8);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control56() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "THDOperation_PK";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the DELETE parameter collection with its single key parameter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control55(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl1;

#line 242 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
               @__ctrl1 = this.__BuildControl__control56();

#line default
#line hidden
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the data source that the grid binds to and that Button_Commit_Click inserts and
        /// updates through. It is built with no connection string and no select command; Page_Load
        /// sets both on every request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource_THDOperation() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource_THDOperation = @__ctrl;
            @__ctrl.ID = "SqlDataSource_THDOperation";
            // Removes one record by key. The grid's own row deletion goes through this command
            // with the row's DataKeys.
            @__ctrl.DeleteCommand = "DELETE FROM THDOperation WHERE THDOperation_PK=@THDOperation_PK";
            // Names eleven columns and binds one parameter to each; the Inserting handler must set
            // every one of them.
            @__ctrl.InsertCommand = "INSERT INTO THDOperation(THDOperation_PK, TDomain_PK, TLocalisation_PK, Operation" +
                "Name, OperationCode, Status, Description, Remarks, CreateDate, CreatedBy, THDOrder" +
                "_FK) VALUES (@THDOperation_PK, @TDomain_PK, @TLocalisation_PK, @OperationName, @O" +
                "perationCode, @Status, @Description, @Remarks, @CreateDate, @CreatedBy, @THDOrder" +
                "_FK)";
            // The SqlClient provider makes SqlDataSource use the @ prefix, which is why the
            // handlers index parameters as "@Name".
            @__ctrl.ProviderName = "System.Data.SqlClient";
            // Rewrites only the name, code, description, remarks, order key and update stamps of
            // the row chosen by @THDOperation_PK.
            @__ctrl.UpdateCommand = "UPDATE THDOperation SET OperationName = @OperationName, OperationCode = @Operatio" +
                "nCode, Description = @Description, Remarks = @Remarks, \r\nUpdateDate=@UpdateDate," +
                " UpdatedBy=@UpdatedBy, THDOrder_FK=@THDOrder_FK\r\nWHERE THDOperation_PK = @THDOp" +
                "eration_PK";
            // Attaches the INSERT, UPDATE and DELETE parameter collections built above to the data
            // source.
            this.__BuildControl__control34(@__ctrl.InsertParameters);
            this.__BuildControl__control46(@__ctrl.UpdateParameters);
            this.__BuildControl__control55(@__ctrl.DeleteParameters);
            // Connects the data source's command events to the page's handlers; without the
            // Inserting and Updating wiring, the parameters would be sent with no values.
            @__ctrl.Inserting += new System.Web.UI.WebControls.SqlDataSourceCommandEventHandler(this.SqlDataSource_THDOperation_Inserting);
            @__ctrl.Updating += new System.Web.UI.WebControls.SqlDataSourceCommandEventHandler(this.SqlDataSource_THDOperation_Updating);
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.SqlDataSource_THDOperation_Selecting);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server form: the layout table first, then the data source after it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

#line 62 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      System.Web.UI.HtmlControls.HtmlTable @__ctrl1 = this.__BuildControlTable1();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div>\r\n      &nbsp;</div>\r\n      "));

#line 211 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
      System.Web.UI.WebControls.SqlDataSource @__ctrl2 = this.__BuildControlSqlDataSource_THDOperation();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page itself. It turns on scroll-position keeping, initializes culture before
        /// any control is created, then adds the opening html markup, the head, the form and the
        /// closing markup in document order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(adminrequestoperation_aspx @__ctrl) {
            // Keeps the browser's scroll position across postbacks, so switching between views or
            // rows does not jump back to the top.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n"));

#line 31 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
  System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.__BuildControlHead1();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));

#line 60 "C:\EvmeTia\WebApp_ASP_HelpDesk\AdminRequestOperation.aspx"
  System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.__BuildControlform1();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Order matters here. The string-resource pointer must be set before the tree is built,
        /// because the title cell and View_Detail read literals from it. The file dependency
        /// wrapped by the constructor is added once the tree exists.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            SetStringResourcePointer(adminrequestoperation_aspx.@__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(adminrequestoperation_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed constant as this page type's hash code for the page framework; it is the
        /// same for every request.
        /// </summary>
        public override int GetTypeHashCode() {
            return 1010181009;
        }
        
        /// <summary>
        /// Hands the request to the base Page pipeline unchanged, which runs FrameworkInitialize,
        /// Page_Load and the event handlers.
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// The control fields below are assigned by the matching __BuildControl methods during
        /// FrameworkInitialize. They are null until then, and the event handlers read them
        /// afterwards.
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlHead Head1;
        
        protected System.Web.UI.WebControls.ImageButton ImageButton_PageBack;
        
        protected System.Web.UI.WebControls.GridView GridView_Operations;
        
        protected System.Web.UI.WebControls.LinkButton LinkButton_NewRecord;
        
        protected System.Web.UI.WebControls.Button Button_OrdersCatalog;
        
        protected System.Web.UI.WebControls.View View_List;
        
        /// <summary>
        /// Holds the Id of the record in the form; an empty string marks a new record for
        /// Button_Commit_Click.
        /// </summary>
        protected System.Web.UI.WebControls.TextBox TextBox_THDOperation_PK;
        
        protected System.Web.UI.WebControls.DropDownList DropDownList_OrderName;
        
        protected System.Web.UI.WebControls.TextBox TextBox_OperationName;
        
        protected System.Web.UI.WebControls.TextBox TextBox_OperationCode;
        
        protected System.Web.UI.WebControls.TextBox TextBox_Description;
        
        protected System.Web.UI.WebControls.TextBox TextBox_Remarks;
        
        protected System.Web.UI.WebControls.Button Button_Commit;
        
        protected System.Web.UI.WebControls.Button Button_Cancel;
        
        protected System.Web.UI.WebControls.View View_Detail;
        
        /// <summary>
        /// The active view index of this MultiView decides whether the list or the form is shown.
        /// </summary>
        protected System.Web.UI.WebControls.MultiView MultiView_DBForm;
        
        protected System.Web.UI.WebControls.Button Button_MainMenu;
        
        protected System.Web.UI.HtmlControls.HtmlTable Table1;
        
        /// <summary>
        /// Shared by the grid for selecting and by Button_Commit_Click for Insert and Update.
        /// </summary>
        protected System.Web.UI.WebControls.SqlDataSource SqlDataSource_THDOperation;
        
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        
        /// <summary>
        /// Set by the first constructor call. It guards the one-time load of the two static fields
        /// below, which every instance of this page type shares.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
    }
}
#pragma warning restore 1591
