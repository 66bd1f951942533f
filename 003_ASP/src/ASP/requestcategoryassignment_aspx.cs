/*
 * Serves a web page where the categories selected in ListBox_RequestCategory are assigned to, or
 * unassigned from, the single person selected in ListBox_Solvers through HDAssignRule. Existing
 * assignments are listed in a pageable, sortable GridView. The constructor and FrameworkInitialize
 * build the whole control tree from nested builder methods before any event runs. Page_Load then
 * rejects invalid sessions and, on the first request only, fills both lists, blanks or fills the
 * information labels, disables the two action buttons and binds the grid. Later postbacks from the
 * lists toggle the buttons, and the button clicks change assignments and then refresh the labels
 * and the grid. The grid's SqlDataSource receives its connection string and query in
 * BindCategoryAssignmentGrid, which every grid refresh goes through.
 */
namespace ASP {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Security.Cryptography;
    using System.Security.Permissions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.Hosting;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.MobileControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;
    
    
    #line 56 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
    #line default
    #line hidden
    /// <summary>
    /// Page class that builds its controls in code and keeps session state for each request, which
    /// Page_Load and the back button rely on because they read Session["WebPageHistory"] and check
    /// the session on every hit.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()
    ]
    public class requestcategoryassignment_aspx : global::System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Back-arrow image button in the title row; its click returns to the page recorded in the
        /// session history.
        /// </summary>
        protected System.Web.UI.WebControls.ImageButton ImageButton1;
        
        /// <summary>
        /// Multi-select category list; its item values are parsed as integer category IDs when
        /// assignments are changed or looked up.
        /// </summary>
        protected System.Web.UI.WebControls.ListBox ListBox_RequestCategory;
        
        /// <summary>
        /// Assign button; it is enabled only while both lists have a selection, and it always
        /// shares its Enabled state with the unassign button.
        /// </summary>
        protected System.Web.UI.WebControls.Button Button_AssignCategoriesToSolver;
        
        /// <summary>
        /// Unassign button; every place that sets Enabled copies the state of the assign button
        /// into it, so the two never differ.
        /// </summary>
        protected System.Web.UI.WebControls.Button Button_UnassignCategoriesFromSolver;
        
        /// <summary>
        /// Single-select person list; its selected value is parsed as the integer person ID passed
        /// to HDAssignRule.
        /// </summary>
        protected System.Web.UI.WebControls.ListBox ListBox_Solvers;
        
        /// <summary>
        /// Heading above the assignment details; it is emptied when no category is selected and
        /// otherwise names the first selected category.
        /// </summary>
        protected System.Web.UI.WebControls.Label Label_AssignmentInformationTitle;
        
        /// <summary>
        /// Shows the result of HDAssignRule.GetAssignedUsers for the first selected category, or
        /// "---" when that result is empty.
        /// </summary>
        protected System.Web.UI.WebControls.Label Label_AssignmentInformation;
        
        /// <summary>
        /// Grid of existing category assignments, bound through SqlDataSource_CategoryAssignment
        /// with four fixed columns whose positions the RowDataBound handler depends on.
        /// </summary>
        protected System.Web.UI.WebControls.GridView GridView_CategoryAssignment;
        
        /// <summary>
        /// Data source for the grid; it has no connection string or query until
        /// BindCategoryAssignmentGrid sets them, so it must not be bound any other way.
        /// </summary>
        protected System.Web.UI.WebControls.SqlDataSource SqlDataSource_CategoryAssignment;
        
        /// <summary>
        /// Button that redirects to the main menu page.
        /// </summary>
        protected System.Web.UI.WebControls.Button Button_MainMenu;
        
        /// <summary>
        /// Outer layout table holding every visible control of the form, filled row by row in
        /// __BuildControl__control3.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlTable Table1;
        
        /// <summary>
        /// Static flag shared by all instances of the page; it makes the constructor read the
        /// string resource and file dependencies once and reuse them for later requests.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Static string resource shared by all instances; FrameworkInitialize points the page at
        /// it so resource-based literal controls can read their markup text.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Static wrapped file dependencies for the page's markup file, added to each instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the virtual path first, then does the one-time static setup only for the first
        /// instance created in the process.
        /// </summary>
        public requestcategoryassignment_aspx() {
            this.AppRelativeVirtualPath = "~/RequestCategoryAssignment.aspx";
            // Later instances skip this block and reuse the static resource and dependency objects
            // that the first instance stored.
            if ((@__initialized == false)) {
                @__stringResource = this.ReadStringResource();
                string[] dependencies = new string[] {
                        "~/RequestCategoryAssignment.aspx"};
                // Wraps the single markup path so that FrameworkInitialize can register it as a
                // dependency of this page.
                @__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                @__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed shortcut to the current request's profile, cast to DefaultProfile; it is only as
        /// valid as Context.Profile for the current request.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Shortcut to the HttpApplication instance that serves the current request.
        /// </summary>
        protected global::System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        /// <summary>
        /// Builds the back-arrow image button, stores it in the ImageButton1 field and wires its
        /// click to ImageButton_PageBack_Click.
        /// </summary>
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton1() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            
            #line 239 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            this.ImageButton1 = @__ctrl;
            
            #line default
            #line hidden
            // The stylesheet skin is applied before ID and the other properties are set, so any
            // value set below overrides the value that came from the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 239 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.ID = "ImageButton1";
            
            #line default
            #line hidden
            @__ctrl.ImageUrl = "IMAGES/BackArrow.gif";
            
            #line 239 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            // Clicking leads to WebPageHistory.PageBack, which depends on Page_Load having pushed
            // the referrer on the first request.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton_PageBack_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the single seven-column cell of the title row: a block of markup from the string
        /// resource, then the back button, then literal markup that closes nested table tags.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 235 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.ColSpan = 7;
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // This literal draws its text from the static string resource, so
            // SetStringResourcePointer in FrameworkInitialize must run before the control tree is
            // built.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 489, false));
            System.Web.UI.WebControls.ImageButton __ctrl1;
            __ctrl1 = this.__BuildControlImageButton1();
            @__parser.AddParsedSubObject(__ctrl1);
            // The closing tags here pair with opening tags inside the resource-based literal
            // above, so editing one side alone breaks the rendered HTML.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        &nbsp;\r\n                                    </" +
                        "td>        \r\n                                </tr>\r\n                            </" +
                        "tbody>\r\n                        </table>\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the one title cell to the row's cell collection.
        /// </summary>
        private void __BuildControl__control5(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control6();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds the title row with CSS class FormTitle, which holds the back button.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line 234 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            System.Web.UI.IAttributeAccessor @__attributeAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));

            #line default
            #line hidden
            // The class attribute is written as a raw HTML attribute, so it comes from the linked
            // stylesheet rather than from a skin.
            @__attributeAccessor.SetAttribute("class", "FormTitle");
            this.__BuildControl__control5(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Header cell above the category list; its column span of three matches the cell holding
        /// ListBox_RequestCategory in the row below.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control9() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 246 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.ColSpan = 3;
            
            #line default
            #line hidden
            
            #line 247 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            System.Web.UI.IAttributeAccessor @__attributeAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));

            #line default
            #line hidden
            @__attributeAccessor.SetAttribute("style", "width: 200px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  <strong><span style=\"font-size: 9pt; font-family: Arial\">Kategor" +
                        "ie</span></strong>\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty spacer header cell above the column that holds the assign and unassign buttons.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control10() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 253 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            System.Web.UI.IAttributeAccessor @__attributeAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));

            #line default
            #line hidden
            @__attributeAccessor.SetAttribute("style", "width: 120px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Header cell above the person list.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control11() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 255 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            System.Web.UI.IAttributeAccessor @__attributeAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));

            #line default
            #line hidden
            @__attributeAccessor.SetAttribute("style", "width: 200px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  <strong><span style=\"font-size: 9pt; font-family: Arial\">Řeši" +
                        "telé a manažeři</span></strong>"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the three header cells in column order: category, spacer, persons, matching the
        /// three cells of the list row.
        /// </summary>
        private void __BuildControl__control8(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control9();
            @__ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control10();
            @__ctrl.Add(__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control11();
            @__ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Builds the header row of small bold labels over the list row.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line 245 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            System.Web.UI.IAttributeAccessor @__attributeAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));

            #line default
            #line hidden
            @__attributeAccessor.SetAttribute("style", "font-size: 10pt; height: 18px");
            this.__BuildControl__control8(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the category list, which fills its 350px cell and allows several items to be
        /// selected at once.
        /// </summary>
        private System.Web.UI.WebControls.ListBox __BuildControlListBox_RequestCategory() {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            
            #line 269 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            this.ListBox_RequestCategory = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 269 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.ID = "ListBox_RequestCategory";
            
            #line default
            #line hidden
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            // With multiple selection, SelectedValue and SelectedItem give only the first selected
            // item, so UpdateAssignmentInformation reports on that item while
            // SetCategoriesAssignemnt reads every selected index.
            @__ctrl.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Multiple;
            // Each selection change posts the form back at once, so the buttons and the
            // information labels are updated on the server after every click in the list.
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ListBox_RequestCategory_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding the category list, wrapped in font and underline markup that sits around
        /// the list box.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control14() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 264 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.ColSpan = 3;
            
            #line default
            #line hidden
            
            #line 265 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.Height = "350px";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <font face=\"Arial\"><strong><u><span style=\"font-size" +
                        ": 12pt\">\r\n                          "));
            System.Web.UI.WebControls.ListBox __ctrl1;
            __ctrl1 = this.__BuildControlListBox_RequestCategory();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</span></u></strong></font>"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the assign button with a fixed 100px width and wires it to
        /// Button_AssignCategoriesToSolver_Click.
        /// </summary>
        private System.Web.UI.WebControls.Button __BuildControlButton_AssignCategoriesToSolver() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 278 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            this.Button_AssignCategoriesToSolver = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 278 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.ID = "Button_AssignCategoriesToSolver";
            
            #line default
            #line hidden
            @__ctrl.Text = "Přiřadit";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            // The handler runs only when the button is enabled on the client, which depends on the
            // Enabled state kept by the list selection handlers.
            @__ctrl.Click += new System.EventHandler(this.Button_AssignCategoriesToSolver_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the unassign button with the same width and wires it to
        /// Button_UnassignCategoriesFromSolver_Click.
        /// </summary>
        private System.Web.UI.WebControls.Button __BuildControlButton_UnassignCategoriesFromSolver() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 281 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            this.Button_UnassignCategoriesFromSolver = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 281 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.ID = "Button_UnassignCategoriesFromSolver";
            
            #line default
            #line hidden
            @__ctrl.Text = "Odřadit";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            // Shares SetCategoriesAssignemnt with the assign button and differs only in the mode
            // flag passed to it.
            @__ctrl.Click += new System.EventHandler(this.Button_UnassignCategoriesFromSolver_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Middle cell of the list row: the assign button, two line breaks, then the unassign
        /// button, centred vertically within 350px.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control15() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 274 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.ColSpan = 1;
            
            #line default
            #line hidden
            
            #line 275 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.Height = "350px";
            
            #line default
            #line hidden
            
            #line 276 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.Align = "center";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Button __ctrl1;
            __ctrl1 = this.__BuildControlButton_AssignCategoriesToSolver();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    <br />\r\n                    "));
            System.Web.UI.WebControls.Button __ctrl2;
            __ctrl2 = this.__BuildControlButton_UnassignCategoriesFromSolver();
            @__parser.AddParsedSubObject(__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the person list; SelectionMode is left at its default, single selection, so
        /// SelectedValue always identifies exactly one person or none.
        /// </summary>
        private System.Web.UI.WebControls.ListBox __BuildControlListBox_Solvers() {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            
            #line 286 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            this.ListBox_Solvers = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 286 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.ID = "ListBox_Solvers";
            
            #line default
            #line hidden
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            // Posts back on each change so ListBox_Solvers_SelectedIndexChanged can enable or
            // disable the buttons.
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ListBox_Solvers_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Right-hand cell of the list row holding the person list, followed by empty decorative
        /// markup.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control16() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 283 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.Align = "left";
            
            #line default
            #line hidden
            
            #line 283 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.Height = "350px";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.ListBox __ctrl1;
            __ctrl1 = this.__BuildControlListBox_Solvers();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<strong><font face=\"Arial\"><u><span style=\"font-size: 12pt\"></span></u></fon" +
                        "t></strong>"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the three list-row cells in order: categories, buttons, persons.
        /// </summary>
        private void __BuildControl__control13(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control14();
            @__ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control15();
            @__ctrl.Add(__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control16();
            @__ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Builds the main working row containing both lists and the buttons.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control12() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line 262 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            System.Web.UI.IAttributeAccessor @__attributeAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));

            #line default
            #line hidden
            @__attributeAccessor.SetAttribute("style", "font-size: 10pt;");
            this.__BuildControl__control13(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold heading label; its initial "Label" text is replaced by
        /// UpdateAssignmentInformation on the first request and after each category change or
        /// button click.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlLabel_AssignmentInformationTitle() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 295 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            this.Label_AssignmentInformationTitle = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 295 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.ID = "Label_AssignmentInformationTitle";
            
            #line default
            #line hidden
            @__ctrl.Font.Bold = true;
            
            #line 295 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.Font.Names = new string[] {
                    "Arial"};
            
            #line default
            #line hidden
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Smaller;
            @__ctrl.Text = "Label";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 10pt bold label that receives the text returned by GetAssignedUsers.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlLabel_AssignmentInformation() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 301 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            this.Label_AssignmentInformation = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 301 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.ID = "Label_AssignmentInformation";
            
            #line default
            #line hidden
            @__ctrl.Font.Bold = true;
            
            #line 301 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.Font.Names = new string[] {
                    "Arial"};
            
            #line default
            #line hidden
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.Text = "Label";
            @__ctrl.ForeColor = System.Drawing.Color.RoyalBlue;
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell spanning eleven columns that stacks the heading label over the information label
        /// with a line break between them.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control19() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 294 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.BorderColor = "#00c0c0";
            
            #line default
            #line hidden
            
            #line 293 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.ColSpan = 11;
            
            #line default
            #line hidden
            
            #line 296 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            System.Web.UI.IAttributeAccessor @__attributeAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));

            #line default
            #line hidden
            @__attributeAccessor.SetAttribute("style", "height: 25px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel_AssignmentInformationTitle();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel_AssignmentInformation();
            @__parser.AddParsedSubObject(__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single information cell to its row.
        /// </summary>
        private void __BuildControl__control18(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control19();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds the 55px row for the assignment information.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control17() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line 292 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            System.Web.UI.IAttributeAccessor @__attributeAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));

            #line default
            #line hidden
            @__attributeAccessor.SetAttribute("style", "height: 55px");
            this.__BuildControl__control18(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell carrying the static caption above the assignment grid.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control22() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 305 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.ColSpan = 10;
            
            #line default
            #line hidden
            
            #line 306 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            System.Web.UI.IAttributeAccessor @__attributeAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));

            #line default
            #line hidden
            @__attributeAccessor.SetAttribute("style", "height: 20px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <span><label><font size=\"2\"> Přehled přiřazených kate" +
                        "gorií řešitelům a manažerům</font></label></span>"));
            return @__ctrl;
        }
        
        private void __BuildControl__control21(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control22();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds the caption row, styled through the Subtitle1 CSS class.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control20() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line 304 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            System.Web.UI.IAttributeAccessor @__attributeAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));

            #line default
            #line hidden
            @__attributeAccessor.SetAttribute("class", "Subtitle1");
            this.__BuildControl__control21(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Colours for the grid footer, given as RGB components.
        /// </summary>
        private void __BuildControl__control26(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 354 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(181)), ((int)(199)), ((int)(222)));
            
            #line default
            #line hidden
            
            #line 354 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(74)), ((int)(60)), ((int)(140)));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// First grid column, the category name; the RowDataBound handler addresses it as Cells[0]
        /// and colours it red when the row has no person.
        /// </summary>
        private System.Web.UI.WebControls.BoundField __BuildControl__control28() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            
            #line 358 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.DataField = "MasterRequestCategoryName";
            
            #line default
            #line hidden
            
            #line 359 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.HeaderText = "Kategorie";
            
            #line default
            #line hidden
            
            #line 360 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            // Read-only only affects editing; the grid has no edit command, so this does not
            // change display.
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 361 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.SortExpression = "MasterRequestCategoryName";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Second grid column, the subcategory name, addressed as Cells[1] by position.
        /// </summary>
        private System.Web.UI.WebControls.BoundField __BuildControl__control29() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            
            #line 362 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.DataField = "SlaveRequestCategoryName";
            
            #line default
            #line hidden
            
            #line 363 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.HeaderText = "Podkategorie";
            
            #line default
            #line hidden
            
            #line 364 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.SortExpression = "SlaveRequestCategoryName";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Third grid column, the person's full name; an empty value marks a category with no
        /// assignment in RowDataBound.
        /// </summary>
        private System.Web.UI.WebControls.BoundField __BuildControl__control30() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            
            #line 365 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.DataField = "PersonFullName";
            
            #line default
            #line hidden
            
            #line 366 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.HeaderText = "Řešitel, manažer";
            
            #line default
            #line hidden
            
            #line 367 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.SortExpression = "PersonFullName";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth grid column, the creation date, addressed as Cells[3]; RowDataBound replaces its
        /// text with a formatted date string when a value is present.
        /// </summary>
        private System.Web.UI.WebControls.BoundField __BuildControl__control31() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            
            #line 368 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.DataField = "THDAssignRule_CreateDate";
            
            #line default
            #line hidden
            
            #line 369 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.HeaderText = "Vytvořeno";
            
            #line default
            #line hidden
            
            #line 370 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.SortExpression = "THDAssignRule_CreateDate";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four columns in a fixed order; the indexes used in
        /// GridView_CategoryAssignment_RowDataBound, 0 and 3, depend on this order, so inserting or
        /// moving a column here requires changing them.
        /// </summary>
        private void __BuildControl__control27(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.BoundField __ctrl1;
            __ctrl1 = this.__BuildControl__control28();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.BoundField __ctrl2;
            __ctrl2 = this.__BuildControl__control29();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.BoundField __ctrl3;
            __ctrl3 = this.__BuildControl__control30();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.BoundField __ctrl4;
            __ctrl4 = this.__BuildControl__control31();
            @__ctrl.Add(__ctrl4);
        }
        
        /// <summary>
        /// Colours for ordinary data rows.
        /// </summary>
        private void __BuildControl__control32(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 372 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(231)), ((int)(231)), ((int)(255)));
            
            #line default
            #line hidden
            
            #line 372 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(74)), ((int)(60)), ((int)(140)));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Bold colours for a selected row.
        /// </summary>
        private void __BuildControl__control33(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 356 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(115)), ((int)(138)), ((int)(156)));
            
            #line default
            #line hidden
            
            #line 356 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 356 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(247)), ((int)(247)), ((int)(247)));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Pager row colours with right-aligned page links.
        /// </summary>
        private void __BuildControl__control34(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 373 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(231)), ((int)(231)), ((int)(255)));
            
            #line default
            #line hidden
            
            #line 373 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(74)), ((int)(60)), ((int)(140)));
            
            #line default
            #line hidden
            
            #line 374 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Bold header colours, left and middle aligned.
        /// </summary>
        private void __BuildControl__control35(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 375 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(74)), ((int)(60)), ((int)(140)));
            
            #line default
            #line hidden
            
            #line 375 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 375 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(247)), ((int)(247)), ((int)(247)));
            
            #line default
            #line hidden
            
            #line 376 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            
            #line default
            #line hidden
            
            #line 377 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Background for every second data row, which alternates with the row style above.
        /// </summary>
        private void __BuildControl__control36(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 378 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(247)), ((int)(247)), ((int)(247)));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the assignment grid with fixed columns, paging and sorting, and wires its row,
        /// paging and sorting events back into this page.
        /// </summary>
        private System.Web.UI.WebControls.GridView __BuildControlGridView_CategoryAssignment() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            
            #line 350 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            this.GridView_CategoryAssignment = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 350 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.ID = "GridView_CategoryAssignment";
            
            #line default
            #line hidden
            // Turning off automatic columns means only the four BoundFields from
            // __BuildControl__control27 appear, whatever other columns the query returns.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(231)), ((int)(231)), ((int)(255)));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            @__ctrl.Font.Names = new string[] {
                    "Arial"};
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            // Paging and sorting are handled by the grid with the data source; both event handlers
            // only call BindCategoryAssignmentGrid so the source has its connection string and
            // query before the grid reads it.
            @__ctrl.AllowPaging = true;
            @__ctrl.AllowSorting = true;
            // The data source is found by ID when binding happens, so it can be built after the
            // grid in the same cell.
            @__ctrl.DataSourceID = "SqlDataSource_CategoryAssignment";
            // Styles are filled in place on the grid's existing style objects rather than
            // replaced.
            this.__BuildControl__control26(@__ctrl.FooterStyle);
            this.__BuildControl__control27(@__ctrl.Columns);

            #line default
            #line hidden
            this.__BuildControl__control32(@__ctrl.RowStyle);
            this.__BuildControl__control33(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control34(@__ctrl.PagerStyle);
            this.__BuildControl__control35(@__ctrl.HeaderStyle);
            this.__BuildControl__control36(@__ctrl.AlternatingRowStyle);
            // Row formatting for missing people and dates happens once per bound row in
            // GridView_CategoryAssignment_RowDataBound.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView_CategoryAssignment_RowDataBound);
            @__ctrl.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.GridView_CategoryAssignment_PageIndexChanging);
            @__ctrl.Sorting += new System.Web.UI.WebControls.GridViewSortEventHandler(this.GridView_CategoryAssignment_Sorting);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the data source with an ID only; connection string and select command are
        /// assigned later in BindCategoryAssignmentGrid.
        /// </summary>
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource_CategoryAssignment() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            
            #line 383 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            this.SqlDataSource_CategoryAssignment = @__ctrl;
            
            #line default
            #line hidden
            
            #line 383 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.ID = "SqlDataSource_CategoryAssignment";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell spanning eleven columns that holds the grid followed by its data source.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control25() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 347 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.ColSpan = 11;
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  "));
            System.Web.UI.WebControls.GridView __ctrl1;
            __ctrl1 = this.__BuildControlGridView_CategoryAssignment();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  "));
            System.Web.UI.WebControls.SqlDataSource __ctrl2;
            __ctrl2 = this.__BuildControlSqlDataSource_CategoryAssignment();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        private void __BuildControl__control24(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control25();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds the grid row; unlike most rows it sets no attributes.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control23() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control24(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the main-menu button, wired to Button2_Click.
        /// </summary>
        private System.Web.UI.WebControls.Button __BuildControlButton_MainMenu() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 390 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            this.Button_MainMenu = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 390 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.ID = "Button_MainMenu";
            
            #line default
            #line hidden
            @__ctrl.Text = "Hlavní menu";
            
            #line 391 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            // The handler name does not follow the control name; Button2_Click is the method that
            // performs the redirect.
            @__ctrl.Click += new System.EventHandler(this.Button2_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Centred five-column cell holding the main-menu button.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control39() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 387 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.Align = "center";
            
            #line default
            #line hidden
            
            #line 386 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.ColSpan = 5;
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Button __ctrl1;
            __ctrl1 = this.__BuildControlButton_MainMenu();
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        private void __BuildControl__control38(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control39();
            @__ctrl.Add(__ctrl1);
        }
        
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control37() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control38(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the seven rows of the layout table in display order: title, headers, lists and
        /// buttons, information, caption, grid, main menu.
        /// </summary>
        private void __BuildControl__control3(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control4();
            @__ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            __ctrl2 = this.__BuildControl__control7();
            @__ctrl.Add(__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl3;
            __ctrl3 = this.__BuildControl__control12();
            @__ctrl.Add(__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl4;
            __ctrl4 = this.__BuildControl__control17();
            @__ctrl.Add(__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl5;
            __ctrl5 = this.__BuildControl__control20();
            @__ctrl.Add(__ctrl5);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl6;
            __ctrl6 = this.__BuildControl__control23();
            @__ctrl.Add(__ctrl6);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl7;
            __ctrl7 = this.__BuildControl__control37();
            @__ctrl.Add(__ctrl7);
        }
        
        /// <summary>
        /// Builds the outer table, centred, 600px wide, with a grey background and CSS class
        /// Common, and stores it in the Table1 field.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControlTable1() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            
            #line 225 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            this.Table1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 224 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            System.Web.UI.IAttributeAccessor @__attributeAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));

            #line default
            #line hidden
            @__attributeAccessor.SetAttribute("class", "Common");
            
            #line 226 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__attributeAccessor.SetAttribute("style", "WIDTH: 600px; HEIGHT: 397px");
            
            #line default
            #line hidden
            
            #line 227 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.Align = "center";
            
            #line default
            #line hidden
            
            #line 225 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__ctrl.BgColor = "#e0e0e0";
            
            #line default
            #line hidden
            @__ctrl.ID = "Table1";
            // Rows are built only after the table's own attributes are set, and each row builder
            // in turn builds its cells and their child controls.
            this.__BuildControl__control3(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server form that wraps the layout table, which makes the buttons and lists
        /// post back to this page.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.HtmlControls.HtmlTable __ctrl1;
            __ctrl1 = this.__BuildControlTable1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whole page: an HTML head linking defaultstyle.css, the body, the form with
        /// every control, and the closing tags.
        /// </summary>
        private void __BuildControlTree(requestcategoryassignment_aspx @__ctrl) {
            // Culture is set up before any control is created, so controls built below see the
            // request's culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<html>\r\n<head>\r\n    <link href=\"defaultstyle.css\" type=\"text/css\" rel=\"" +
                        "stylesheet\" />\r\n</head>\r\n<body>\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(__ctrl1);

            #line 396 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Runs once per page instance, before any page event, and prepares the control tree in the
        /// order the later steps need.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must precede __BuildControlTree, because the title cell builds a literal that reads
            // its text from this string resource.
            this.SetStringResourcePointer(@__stringResource, 0);
            // After this call every control field, such as ListBox_RequestCategory and
            // GridView_CategoryAssignment, is non-null and wired to its handler.
            this.__BuildControlTree(this);
            // Registers the markup file dependencies stored by the first constructor call.
            this.AddWrappedFileDependencies(@__fileDependencies);

            #line 1 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            // Turns on request validation for this page, so form, query and cookie values are
            // checked when they are read.
            this.Request.ValidateInput();

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Returns a fixed constant for this page type; nothing on the page computes or reads it.
        /// </summary>
        public override int GetTypeHashCode() {

            #line 1 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
            return -1676230157;

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Hands the request straight to the base page processing.
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        #line 1 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
        
#line default
#line hidden
        
        #line 1 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
        
#line default
#line hidden
        /// <summary>
        /// Runs on every request; the session check always runs, while list filling, label setup,
        /// button disabling and grid binding happen only on the first, non-postback request.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e) {
            
                            #line 63 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
                            // An invalid session sends the user to logon.aspx; Redirect with one
                            // argument ends the response, so the code below does not run for that
                            // request.
                            if(!ASPHelper.CheckValidSession(Session))
                            {
                                // Relative URL, resolved against the current page's folder.
                                Response.Redirect("logon.aspx");
                            }
                            
                            
                            #line 68 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
                            // On postbacks the list items, button states and grid contents come
                            // back from view state instead of being rebuilt, which is why the list
                            // handlers can rely on the current items.
                            if(!this.Page.IsPostBack)
                            {
                                // save referrer (pouze pri prvnim nacitani - not PostBack) pro moznost Back Webove stranky
                                ((WebPageHistory) Session["WebPageHistory"]).PushReferrerPageURL(Request);
                            
                                // nastavit kategori pozadavku
                                HDRequestCategory.SetCategoryListBox(ListBox_RequestCategory);
                            
                                // setup the solver list
                                PersonInformation.SetSolverAndManagersListBox(ListBox_Solvers);
                            
                                // update assignment information
                                UpdateAssignmentInformation();
                            
                                // disable buttons
                                Button_AssignCategoriesToSolver.Enabled = false;
                                // Both buttons start disabled until both lists have a selection,
                                // as later enforced by the selection handlers.
                                Button_UnassignCategoriesFromSolver.Enabled = Button_AssignCategoriesToSolver.Enabled;
                            
                                // bind the Grid
                                BindCategoryAssignmentGrid();
                            }
                            

            #line default
            #line hidden
        }
        
        
        #line 95 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
        
#line default
#line hidden
        
        #line 95 "C:\HD2000\Source\WebApplication\RequestCategoryAssignment.aspx"
        
#line default
#line hidden
        #region Grid View functions
        /// <summary>
        /// Every grid refresh goes through here: it gives the data source its connection string and
        /// query, then binds the grid, so the grid never reads an unconfigured source.
        /// </summary>
        private void BindCategoryAssignmentGrid()
        {
            // set ConnectionString & SQL query
            SqlDataSource_CategoryAssignment.ConnectionString = DatabaseHelper.GetDBConnectionString();
            // The false argument is passed straight to
            // HDRequestCategory.GetSQL_THDRequestCategoryAssignment, which supplies the query
            // text; its result must return the four data fields named in the grid columns.
            SqlDataSource_CategoryAssignment.SelectCommand = HDRequestCategory.GetSQL_THDRequestCategoryAssignment(false);
            // bind datasource
            GridView_CategoryAssignment.DataSourceID = SqlDataSource_CategoryAssignment.ID;
            // Binding runs the query and raises RowDataBound once per data row before the grid
            // renders.
            GridView_CategoryAssignment.DataBind();
        }


        /// <summary>
        /// Sorting only rebinds; the sort expression in e is left to the grid and data source.
        /// </summary>
        protected void GridView_CategoryAssignment_Sorting(Object sender, GridViewSortEventArgs e)
        {
            BindCategoryAssignmentGrid();
        }

        /// <summary>
        /// Paging likewise only rebinds; the new page index in e is left to the grid.
        /// </summary>
        protected void GridView_CategoryAssignment_PageIndexChanging(Object sender, GridViewPageEventArgs e)
        {
            BindCategoryAssignmentGrid();
        }

        /// <summary>
        /// Formats each bound data row: a category without a person is highlighted, and a present
        /// creation date is rewritten through DatabaseHelper.
        /// </summary>
        protected void GridView_CategoryAssignment_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            // Header, footer and pager rows are skipped, so the column values below are read only
            // from data rows.
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // bez prirazeni
                if (VisualControlsHelper.GetGridViewColumnValue("PersonFullName", e) == "")
                {
                    // Cells[0] is the category column; for example, a row whose PersonFullName is
                    // "" shows its category name in bold red to mark that no person is assigned.
                    e.Row.Cells[0].ForeColor = Color.Red;
                    e.Row.Cells[0].Font.Bold = true;
                }
                // datum prirazeni
                if (VisualControlsHelper.GetGridViewColumnValue("THDAssignRule_CreateDate", e) != "")
                    e.Row.Cells[3].Text = DatabaseHelper.GetDateTimeString(VisualControlsHelper.GetGridViewColumnValue("THDAssignRule_CreateDate", e));
            }
        }
        #endregion
 
        /// <summary>
        /// Sends the user to UserMainMenu.aspx; with the single-argument Redirect the current
        /// response ends.
        /// </summary>
        private void Button2_Click(object sender, System.EventArgs e)
        {
            // navratit se zpet do hlavniho menu
            string URLLocation="UserMainMenu.aspx";
            Response.Redirect(URLLocation);
        }

        /// <summary>
        /// Applies one change for every selected category and the single selected person: assigns
        /// when assignmentMode is true, unassigns when false, and returns HDAssignRule's result;
        /// returns false without calling it when either list has nothing selected.
        /// </summary>
        private bool SetCategoriesAssignemnt(bool assignmentMode)
        {
            // je neco vybrano?
            if (ListBox_RequestCategory.SelectedValue == "" || ListBox_Solvers.SelectedValue == "") return false;

            // ziskat seznam category
            int[] selectedIndices = ListBox_RequestCategory.GetSelectedIndices();
            // One slot per selected category; with multi-select there can be many, and the
            // empty-selection case was already rejected above.
            int[] RequestCategoryIDArray= new int[selectedIndices.Length];
            // Copies the value of each selected item in list order; for example, selected indices
            // {1, 4} with values "7" and "12" give {7, 12}. Convert.ToInt32 throws FormatException
            // if a value is not an integer.
            for (int i=0; i<selectedIndices.Length; i++)
                RequestCategoryIDArray[i]= Convert.ToInt32(ListBox_RequestCategory.Items[selectedIndices[i]].Value);
        
            // ziskat ID solvera
            int SolverPersonID = Convert.ToInt32(ListBox_Solvers.SelectedValue);

            // priradit kategori reseni
            if (assignmentMode)
                return HDAssignRule.AssignCategoriesToSolver(ref RequestCategoryIDArray, SolverPersonID);
            else
                return HDAssignRule.UnassignCategoriesToSolver(ref RequestCategoryIDArray, SolverPersonID);
        }

        /// <summary>
        /// Applies the assignment, then refreshes the labels and the grid so they show the new
        /// state whether or not anything changed.
        /// </summary>
        protected void Button_AssignCategoriesToSolver_Click(object sender, System.EventArgs e)
        {
            // nastavit priprazeni
            SetCategoriesAssignemnt(true);

            // update assignment information
            UpdateAssignmentInformation();

            // bind the Grid
            BindCategoryAssignmentGrid();
        }

        /// <summary>
        /// Removes the assignment, then refreshes the labels and the grid in the same way as the
        /// assign handler.
        /// </summary>
        protected void Button_UnassignCategoriesFromSolver_Click(object sender, System.EventArgs e)
        {
            // odebrat prirazeni 
            SetCategoriesAssignemnt(false);

            // update assignment information
            UpdateAssignmentInformation();

            // bind the Grid
            BindCategoryAssignmentGrid();
        }

        /// <summary>
        /// Refreshes the two information labels for the first selected category, or blanks them
        /// when no category is selected.
        /// </summary>
        private void UpdateAssignmentInformation()
        {
            // je neco vybrano?
            if (ListBox_RequestCategory.SelectedValue == "")
            {
                // SelectedValue is "" when nothing is selected, so both labels are emptied and the
                // lookup below is not attempted.
                Label_AssignmentInformationTitle.Text= "";
                // Blanking both labels keeps heading and body consistent with each other.
                Label_AssignmentInformation.Text = "";
                // Returning here avoids reading SelectedItem, which would be null with no
                // selection.
                return;
            }

            // Uses SelectedItem, which with several categories selected is the lowest-indexed one,
            // so only that category's people are shown.
            Label_AssignmentInformationTitle.Text = String.Format("Řešitelé přiřazení ke kategorii \"{0}\":",
                                                       ListBox_RequestCategory.SelectedItem.Text.Trim());

            // najit persony prirazene k vybrane kategori
            Label_AssignmentInformation.Text = HDAssignRule.GetAssignedUsers(Convert.ToInt32(ListBox_RequestCategory.SelectedValue));
            // An empty result is shown as "---" so the body label never renders as blank while a
            // category is selected.
            if (Label_AssignmentInformation.Text == "")
                Label_AssignmentInformation.Text = "---";
        }

        /// <summary>
        /// After each category selection change, enables both buttons only if a category and a
        /// person are both selected, then refreshes the information labels.
        /// </summary>
        protected void ListBox_RequestCategory_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // enable/disable buttons
            Button_AssignCategoriesToSolver.Enabled = (ListBox_RequestCategory.SelectedValue != "") && (ListBox_Solvers.SelectedValue != "");
            // Mirrors the assign button's state so both buttons are always enabled or disabled
            // together.
            Button_UnassignCategoriesFromSolver.Enabled = Button_AssignCategoriesToSolver.Enabled; 

            // update assignment information
            UpdateAssignmentInformation();
        }

        /// <summary>
        /// After a person selection change, sets both buttons by the same rule as the category
        /// handler; the labels are not refreshed because they depend only on the selected category.
        /// </summary>
        protected void ListBox_Solvers_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // enable/disable buttons
            Button_AssignCategoriesToSolver.Enabled = (ListBox_RequestCategory.SelectedValue != "") && (ListBox_Solvers.SelectedValue != "");
            // Keeps the unassign button in step with the assign button.
            Button_UnassignCategoriesFromSolver.Enabled = Button_AssignCategoriesToSolver.Enabled; 
        }

        /// <summary>
        /// Returns to the previous page through the WebPageHistory kept in the session, which
        /// Page_Load filled with the referrer on the first request.
        /// </summary>
        protected void ImageButton_PageBack_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {
            // navratit se o stranku zpet
            ((WebPageHistory) Session["WebPageHistory"]).PageBack(Response);
        }
 
    }
}
