/*
 * Renders a page that shows the current user's name in a read-only text box inside a centred grey
 * table. FrameworkInitialize builds the whole control tree: __BuildControlTree adds the
 * surrounding literal HTML and the form, the form holds the table, and each row and cell comes
 * from its own builder method, nested table to rows to cells. __BuildControlTextBox_LoginUserName
 * stores the text box in the TextBox_LoginUserName field, so the tree must exist before Page_Load
 * writes ApplicationLogin.GetLoggedUserName into it. Static fields, filled by the first
 * constructor call, hold the string resource and file dependencies for every later instance.
 */
#pragma warning disable 1591

namespace ASP {
    #line 1 ".\testwindowsauth.aspx"
    using System;
    using DatabaseHelperWeb;
    
    #line default
    #line hidden
    
    #line 2 ".\testwindowsauth.aspx"
    
    #line default
    #line hidden
    
    #line 3 ".\testwindowsauth.aspx"
    
    #line default
    #line hidden
    
    #line 4 ".\testwindowsauth.aspx"
    
    #line default
    #line hidden
    
    #line 5 ".\testwindowsauth.aspx"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 6 ".\testwindowsauth.aspx"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    #line 7 ".\testwindowsauth.aspx"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 8 ".\testwindowsauth.aspx"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    
    #line 9 ".\testwindowsauth.aspx"
    using System.Web.UI.WebControls.WebParts;
    
    #line default
    #line hidden
    
    #line 10 ".\testwindowsauth.aspx"
    using System.Web.UI.HtmlControls;
    
    #line default
    #line hidden
    
    #line 11 ".\testwindowsauth.aspx"
    using System.Security.Principal;
    
    #line default
    #line hidden
    using System;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// Page class that also serves as the HTTP handler; implementing IRequiresSessionState makes
    /// ASP.NET give each request read-write session state.
    /// </summary>
    public class testwindowsauth_aspx : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Assigned only inside __BuildControlTextBox_LoginUserName, so it stays null until the
        /// control tree has been built in FrameworkInitialize.
        /// </summary>
        protected System.Web.UI.WebControls.TextBox TextBox_LoginUserName;
        
        /// <summary>
        /// Assigned only inside __BuildControlForm1 while the tree is built.
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlForm Form1;
        
        /// <summary>
        /// Stays false until the first constructor has cached the string resource and file
        /// dependencies; later instances see true and skip that work.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Read once by the first constructor and handed to SetStringResourcePointer in
        /// FrameworkInitialize on every request.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped form of the single dependency "~/TestWindowsAuth.aspx", added to each instance
        /// in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// Runs after FrameworkInitialize, so TextBox_LoginUserName already exists; it overwrites
        /// the box's text on every request, postbacks included.
        /// </summary>
        private void Page_Load(object sender, EventArgs e) {
            #line 14 ".\testwindowsauth.aspx"
            TextBox_LoginUserName.Text = ApplicationLogin.GetLoggedUserName();
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public testwindowsauth_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/TestWindowsAuth.aspx";
            // The check and the assignments below are separate steps, so __initialized is set only
            // after both static fields have been filled.
            if ((global::ASP.testwindowsauth_aspx.__initialized == false)) {
                global::ASP.testwindowsauth_aspx.__stringResource = this.ReadStringResource();
                dependencies = new string[1];
                dependencies[0] = "~/TestWindowsAuth.aspx";
                global::ASP.testwindowsauth_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.testwindowsauth_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the context's profile to DefaultProfile; if the profile object is of another type,
        /// the explicit cast throws InvalidCastException.
        /// </summary>
        protected DefaultProfile Profile {
            get {
                return ((DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Gives the page direct access to the HttpApplication that handles the current request.
        /// </summary>
        protected System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Align = "center";
            __ctrl.ColSpan = 4;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                      <strong><span style=\"text-decoration: underline\" \"f" +
                        "ont-size: 14pt\">Windows user name<br />\r\n                      </span>&nbsp;<" +
                        "/strong>"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control6();
            __ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control5(__ctrl.Cells);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Width = "10";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "FONT-WEIGHT: bold");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <font face=\"Arial\" size=\"2\">User:</font>"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControlTextBox_LoginUserName() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.TextBox_LoginUserName = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "TextBox_LoginUserName";
            __ctrl.TabIndex = ((short)(2));
            __ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ReadOnly = true;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.ColSpan = 2;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 222px");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                      &nbsp;"));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControlTextBox_LoginUserName();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <span><label></label></span>"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control9();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control10();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.__BuildControl__control11();
            __ctrl.Add(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control8(__ctrl.Cells);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.ColSpan = 4;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        &nbsp;\r\n                    "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control13(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control14();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control15();
            __ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control13(__ctrl.Cells);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.__BuildControl__control4();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.__BuildControl__control7();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            @__ctrl3 = this.__BuildControl__control12();
            __ctrl.Add(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTable __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            __ctrl.Align = "center";
            __ctrl.BgColor = "#e0e0e0";
            this.__BuildControl__control3(__ctrl.Rows);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlForm1() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.Form1 = __ctrl;
            __ctrl.ID = "Form1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.HtmlControls.HtmlTable @__ctrl1;
            @__ctrl1 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <!--\r\n    Insert content here -->\r\n    "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(testwindowsauth_aspx __ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<html>\r\n<head>\r\n</head>\r\n<body>\r\n    &nbsp;\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.__BuildControlForm1();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!--    <script language=\"JavaScript\">document.Form1.DropDownList_UserName.f" +
                        "ocus();</script> -->\r\n    <div>\r\n    </div>\r\n</body>\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.testwindowsauth_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.testwindowsauth_aspx.__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1328882584;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
