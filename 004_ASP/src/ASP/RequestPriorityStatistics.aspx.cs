/*
 * Shows the signed-in person's request counts grouped by priority in a pageable, sortable grid,
 * with a back button to the previously visited page. FrameworkInitialize builds the control tree:
 * the form, a layout table, the grid and an empty SqlDataSource, with the grid and button events
 * wired to handlers in this class. On each request Page_Load sends a user without a valid session
 * to logon.aspx; on the first load it records the referrer in the session's WebPageHistory and
 * binds the grid. BindGrid fills the data source's connection string and query from session data,
 * and the grid handlers call it again on postbacks. Static fields hold the string resource and
 * file dependencies, loaded once and reused by all later instances.
 */
namespace ASP {
    
    
    /// <summary>
    /// Through IRequiresSessionState the handler gets session state, which the Session lookups in
    /// Page_Load, BindGrid and the back button depend on.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class requestprioritystatistics_aspx : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Back-arrow button in the header row, assigned and wired to ImageButton_PageBack_Click
        /// while the tree is built.
        /// </summary>
        protected System.Web.UI.WebControls.ImageButton ImageButton1;
        
        /// <summary>
        /// Grid with one row per priority; it reaches its data through
        /// SqlDataSource_RequestPriorityStatistics by ID, not through a DataSource object.
        /// </summary>
        protected System.Web.UI.WebControls.GridView GridView_UserRequestPriorityStatistics;
        
        /// <summary>
        /// Created with only an ID; it gets a connection string and query only in BindGrid, so
        /// BindGrid must run before any bind of the grid.
        /// </summary>
        protected System.Web.UI.WebControls.SqlDataSource SqlDataSource_RequestPriorityStatistics;
        
        /// <summary>
        /// Static, so shared by every instance: the first constructor sets it, and later instances
        /// skip the resource and dependency reads.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Read once and handed to SetStringResourcePointer in FrameworkInitialize;
        /// CreateResourceBasedLiteralControl takes the header cell's markup from it.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Dependency list holding only the page's own markup file, built once and added to each
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;

        /// <summary>
        /// Runs on every request, postback or not; the session check comes first because the code
        /// after it casts session entries it expects to be present.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e)
        {
            if (!ASPHelper.CheckValidSession(Session)) {
                // Response.Redirect with only a URL ends the response, so the history push and
                // binding below do not run for an invalid session.
                Response.Redirect("logon.aspx");
            }
            // Only the first load records history and binds; on postbacks the grid restores its
            // rows from view state and the grid handlers call BindGrid themselves.
            if ((this.Page.IsPostBack == false)) {
                ((WebPageHistory)(Session["WebPageHistory"])).PushReferrerPageURL(Request);
                BindGrid();
            }
        }

        /// <summary>
        /// With dataBind false the caller is an event after which the grid binds on its own, so
        /// binding here too would bind twice.
        /// </summary>
        private void BindGrid(bool dataBind = true)
        {
            // Fails if Session["UserInfo"] is missing or not a PersonInformation; Page_Load's
            // session check runs before the first call.
            long TPerson_PK = ((PersonInformation)(Session["UserInfo"])).GetTPerson_PK();
            SqlDataSource_RequestPriorityStatistics.ConnectionString = DatabaseHelper.GetDBConnectionString();
            // The query text comes whole from HDUserRequest for this person key; its rows must
            // carry THDRequestPriority_PK, RequestPriorityName, RequestPriorityCount, Description
            // and Remarks, the fields the columns and DataKeyNames read.
            SqlDataSource_RequestPriorityStatistics.SelectCommand = HDUserRequest.GetSQL_RequestCountByPriority(TPerson_PK);
            // The DataSourceID lookup finds the source because both controls sit in the same table
            // cell, and binding by ID lets the grid run the select itself.
            GridView_UserRequestPriorityStatistics.DataSourceID = SqlDataSource_RequestPriorityStatistics.ID;
            // Paging and sorting only set the query: the grid then binds once, with the new page or sort (Mono's HyperLinkField keeps a first bind's columns).
            if (dataBind) GridView_UserRequestPriorityStatistics.DataBind();
        }

        /// <summary>
        /// Paging, selecting and sorting all go through BindGrid. The data source gets its
        /// connection string and command again on each postback; paging and sorting leave the bind
        /// to the grid, which applies the new page or sort.
        /// </summary>
        protected void GridView_UserRequestPriorityStatistics_PageIndexChanging(object sender, System.Web.UI.WebControls.GridViewPageEventArgs e)
        {
            // The grid applies e.NewPageIndex in its own bind after this handler returns.
            BindGrid(false);
        }

        /// <summary>
        /// Unlike paging and sorting, this rebinds straight away, with dataBind left true.
        /// </summary>
        protected void GridView_UserRequestPriorityStatistics_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            BindGrid();
        }

        /// <summary>
        /// e.SortExpression is one of the columns' SortExpression values, such as
        /// RequestPriorityCount, and the grid applies it when it binds after this handler.
        /// </summary>
        protected void GridView_UserRequestPriorityStatistics_Sorting(object sender, System.Web.UI.WebControls.GridViewSortEventArgs e)
        {
            BindGrid(false);
        }

        /// <summary>
        /// Depends on the WebPageHistory that Page_Load filled on the first load; the navigation
        /// itself is left to PageBack, which gets the Response to act on.
        /// </summary>
        protected void ImageButton_PageBack_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {
            ((WebPageHistory)(Session["WebPageHistory"])).PageBack(Response);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public requestprioritystatistics_aspx() {
            // Set on every instance before FrameworkInitialize, so app-relative URLs in the tree
            // resolve against this page's path.
            this.AppRelativeVirtualPath = "~/RequestPriorityStatistics.aspx";
            // The flag is set last, after both static fields hold their values.
            if ((ASP.requestprioritystatistics_aspx.__initialized == false)) {
                ASP.requestprioritystatistics_aspx.__stringResource = this.ReadStringResource();
                string[] files = new string[1];
                files[0] = "~/RequestPriorityStatistics.aspx";
                ASP.requestprioritystatistics_aspx.__fileDependencies = this.GetWrappedFileDependencies(files);
                ASP.requestprioritystatistics_aspx.__initialized = true;
            }
            // Applied per instance, outside the one-time block; ScriptTimeout is in seconds, so
            // 30000000 is about 347 days.
            Server.ScriptTimeout = 30000000;
        }
        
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
        /// The layout table, and with it the grid and buttons, goes inside this server form, which
        /// postback controls need to raise their events.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.HtmlControls.HtmlTable @__ctrl1;
            @__ctrl1 = this.__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            // Fills the whole window with a gray background and the Common class; its rows come
            // through its Rows collection.
            @__ctrl.Attributes["class"] = "Common";
            @__ctrl.Height = "100%";
            @__ctrl.Width = "100%";
            @__ctrl.BgColor = "#e0e0e0";
            this.__BuildControl__control4(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Rows go in display order: header with the back button, the grid row, then a row with no
        /// cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            @__ctrl3 = this.__BuildControl__control24();
            @__ctrl.Add(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.Attributes["class"] = "Head1";
            this.__BuildControl__control6(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 7;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Reads a slice of the shared string resource, so this only works after
            // FrameworkInitialize has called SetStringResourcePointer.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1834, 457, true));
            System.Web.UI.WebControls.ImageButton @__ctrl1;
            @__ctrl1 = this.__BuildControlImageButton1();
            @__parser.AddParsedSubObject(@__ctrl1);
            // These closing tags are plain text to the parser, so edits must keep them balanced
            // with the raw markup before the button.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        &nbsp;\r\n                                    </td>        " +
                        "\r\n                                </tr>\r\n                            </tbody>\r\n  " +
                        "                      </table>\r\n                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton1() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton1 = @__ctrl;
            // Applies any stylesheet theme skin first; the explicit ID, image and handler set
            // after it take precedence.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ImageButton1";
            @__ctrl.ImageUrl = "IMAGES/BackArrow.gif";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton_PageBack_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control9(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control10();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.VAlign = "top";
            @__ctrl.ColSpan = 5;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                      "));
            System.Web.UI.WebControls.GridView @__ctrl1;
            // The grid and its data source are added as siblings in this cell, which BindGrid's
            // DataSourceID link relies on.
            @__ctrl1 = this.__BuildControlGridView_UserRequestPriorityStatistics();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                      "));
            System.Web.UI.WebControls.SqlDataSource @__ctrl2;
            @__ctrl2 = this.__BuildControlSqlDataSource_RequestPriorityStatistics();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView_UserRequestPriorityStatistics() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView_UserRequestPriorityStatistics = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView_UserRequestPriorityStatistics";
            // Paging and sorting make the grid raise PageIndexChanging and Sorting, wired below to
            // handlers that call BindGrid(false).
            @__ctrl.AllowPaging = true;
            @__ctrl.AllowSorting = true;
            // Only the four fields added by __BuildControl__control12 are shown, whatever other
            // columns the query returns.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(231, 231, 255);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            @__ctrl.CellSpacing = 1;
            string[] names = new string[1];
            names[0] = "Arial";
            @__ctrl.Font.Names = names;
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Pixel);
            // No column sets footer text, so the footer is an empty row styled by
            // __BuildControl__control11.
            @__ctrl.ShowFooter = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            string[] keyNames = new string[1];
            // Each row's THDRequestPriority_PK is kept in the grid's DataKeys, so the query must
            // return that column or binding fails.
            keyNames[0] = "THDRequestPriority_PK";
            @__ctrl.DataKeyNames = keyNames;
            this.__BuildControl__control11(@__ctrl.FooterStyle);
            this.__BuildControl__control12(@__ctrl.Columns);
            this.__BuildControl__control19(@__ctrl.RowStyle);
            this.__BuildControl__control20(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control21(@__ctrl.PagerStyle);
            this.__BuildControl__control22(@__ctrl.HeaderStyle);
            this.__BuildControl__control23(@__ctrl.AlternatingRowStyle);
            // All three grid handlers live in this class and run during postback event handling,
            // after Page_Load.
            @__ctrl.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.GridView_UserRequestPriorityStatistics_PageIndexChanging);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.GridView_UserRequestPriorityStatistics_SelectedIndexChanged);
            @__ctrl.Sorting += new System.Web.UI.WebControls.GridViewSortEventHandler(this.GridView_UserRequestPriorityStatistics_Sorting);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(181, 199, 222);
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(74, 60, 140);
        }
        
        /// <summary>
        /// Column order on screen: priority link, count, description, remarks; each sorts on its
        /// own data field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.HyperLinkField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control13();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundField @__ctrl2;
            @__ctrl2 = this.__BuildControl__control15();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundField @__ctrl3;
            @__ctrl3 = this.__BuildControl__control17();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.BoundField @__ctrl4;
            @__ctrl4 = this.__BuildControl__control18();
            @__ctrl.Add(@__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLinkField __BuildControl__control13() {
            System.Web.UI.WebControls.HyperLinkField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkField();
            string[] dataNavigateUrlFields = new string[1];
            dataNavigateUrlFields[0] = "THDRequestPriority_PK";
            @__ctrl.DataNavigateUrlFields = dataNavigateUrlFields;
            // Each priority name links to the request list filtered on that priority; a row with
            // THDRequestPriority_PK 3 links to
            // UserRequestList.aspx?filter=THDRequestPriority_FK=3.
            @__ctrl.DataNavigateUrlFormatString = "UserRequestList.aspx?filter=THDRequestPriority_FK={0}";
            @__ctrl.DataTextField = "RequestPriorityName";
            @__ctrl.HeaderText = "Priorita";
            @__ctrl.SortExpression = "RequestPriorityName";
            this.__BuildControl__control14(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control14(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control15() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            // The count is centered and sortable; ReadOnly only matters in edit mode, which
            // nothing here enters.
            @__ctrl.DataField = "RequestPriorityCount";
            @__ctrl.HeaderText = "Počet";
            @__ctrl.SortExpression = "RequestPriorityCount";
            @__ctrl.ReadOnly = true;
            this.__BuildControl__control16(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control17() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Description";
            @__ctrl.HeaderText = "Popis";
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "Description";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control18() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Remarks";
            @__ctrl.HeaderText = "Poznámky";
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "Remarks";
            return @__ctrl;
        }
        
        /// <summary>
        /// Rows at even indexes (0, 2, 4) use this style and odd ones use AlternatingRowStyle, so
        /// the second row shows the lighter gray background.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control19(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(231, 231, 255);
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(74, 60, 140);
        }
        
        /// <summary>
        /// The row at SelectedIndex takes this style in place of its normal or alternating style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control20(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(115, 138, 156);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
        }
        
        /// <summary>
        /// The pager shows only when rows exceed PageSize, which is left at its default of 10; 12
        /// priorities would give two pages, with links aligned right.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control21(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(231, 231, 255);
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(74, 60, 140);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control22(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(74, 60, 140);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control23(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(247, 247, 247);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource_RequestPriorityStatistics() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource_RequestPriorityStatistics = @__ctrl;
            @__ctrl.ID = "SqlDataSource_RequestPriorityStatistics";
            // No connection string or query here; without BindGrid the source has nothing to
            // select.
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // This row has no cells, so it renders as an empty table row.
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(requestprioritystatistics_aspx @__ctrl) {
            // Culture is set before any control is built.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The opening html, head and body markup is one literal and the closing tags another,
            // placed after the form so together they wrap it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<html>\r\n<head>\r\n  <link href=\"defaultstyle.css\" type=\"text/css\" rel=\"stylesheet\" />" +
                        "\r\n</head>\r\n<body style=\"FONT-FAMILY: arial\">\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The resource pointer must be set before the tree is built, because the header cell's
            // literal reads from it.
            this.SetStringResourcePointer(ASP.requestprioritystatistics_aspx.__stringResource, 0);
            // Building the tree also wires the button and grid handlers, so they are ready for the
            // later event stages.
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.requestprioritystatistics_aspx.__fileDependencies);
            // Turns on request validation, so form, query or cookie values that look like markup
            // raise an exception when read.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1417382372;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
