/*
 * Builds and runs a left-hand navigation bar page. The bar shows the signed-in person's name,
 * login time, computer, availability status and roles, all read from the PersonInformation object
 * kept in Session["UserInfo"]. FrameworkInitialize first builds the whole control tree through
 * nested build methods; each one creates a control, stores it in its field and appends it to its
 * parent, so every field is set before Page_Load runs. On the first, non-postback request,
 * Page_Load resets the labels, hides or disables the panels, and fills them only when
 * ASPHelper.CheckValidSession accepts the session. Later requests are postbacks from the link
 * buttons or the availability drop-down, whose handlers hand a page address to
 * ASPHelper.UpdateIFrame, store a new availability code, or blank the bar on logout.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Xml.Xsl;
    using System.Xml.XPath;

    
    /// <summary>
    /// One instance serves one request. Implementing IRequiresSessionState gives the page read and
    /// write access to session state, which Page_Load and every handler that reads
    /// Session["UserInfo"] depend on. IHttpHandler is met through the ProcessRequest override at
    /// the end of the class.
    /// </summary>
    public class userinformation_aspx : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// These control fields are assigned only by the __BuildControl methods below, which run
        /// inside FrameworkInitialize. Until then each field is null, so any code that uses them
        /// must run after the tree is built, as Page_Load and the event handlers do.
        /// </summary>
        protected global::System.Web.UI.WebControls.Image LoggedUser;
        
        protected global::System.Web.UI.WebControls.Label Label1_LoggedUserTitle;
        
        protected global::System.Web.UI.WebControls.Label Label_UserName;
        
        protected global::System.Web.UI.WebControls.Image LoggedTime;
        
        protected global::System.Web.UI.WebControls.Label Label_LoggedTimeTitle;
        
        protected global::System.Web.UI.WebControls.Label Label_LoginTime;
        
        protected global::System.Web.UI.WebControls.Image Image_ComputerName;
        
        protected global::System.Web.UI.WebControls.Label Label_ComputerNameTitle;
        
        protected global::System.Web.UI.WebControls.Label Label_ComputerName;
        
        protected global::System.Web.UI.WebControls.Image Image_HorizontalSeparator1;
        
        protected global::System.Web.UI.WebControls.Image Image5;
        
        protected global::System.Web.UI.WebControls.LinkButton LinkButton_UserMainMenu;
        
        protected global::System.Web.UI.WebControls.Image Image_NewRequest;
        
        protected global::System.Web.UI.WebControls.LinkButton LinkButton_NewRequest;
        
        protected global::System.Web.UI.WebControls.Image Image2;
        
        protected global::System.Web.UI.WebControls.LinkButton LinkButton_UserInformation;
        
        protected global::System.Web.UI.WebControls.Image Image3;
        
        protected global::System.Web.UI.WebControls.LinkButton LinkButton_KB;
        
        protected global::System.Web.UI.WebControls.Image Image_FAQ;
        
        protected global::System.Web.UI.WebControls.LinkButton LinkButton_FAQ;
        
        protected global::System.Web.UI.WebControls.Image Image6;
        
        protected global::System.Web.UI.WebControls.LinkButton LinkButton_ComputerInformation;
        
        protected global::System.Web.UI.WebControls.Image Image4;
        
        protected global::System.Web.UI.WebControls.LinkButton LinkButton_Logout;
        
        /// <summary>
        /// Wraps all seven link buttons. Page_Load and the logout handler toggle its Enabled flag
        /// rather than Visible. The links therefore stay on screen but become inactive while no
        /// accepted session exists, because a LinkButton inside a disabled parent renders disabled
        /// and cannot post back.
        /// </summary>
        protected global::System.Web.UI.WebControls.Panel Panel_QuickLinks;
        
        protected global::System.Web.UI.WebControls.Image Image_HorizontalSeparator2;
        
        /// <summary>
        /// Its selected value is a one-letter availability code (P, O, V or S, from the item build
        /// methods). When the user changes it, the change handler writes the code both to storage
        /// through UpdateInOutStatus and to the PersonInformation object in session.
        /// </summary>
        protected global::System.Web.UI.WebControls.DropDownList DropDownList_MyAccessibility;
        
        protected global::System.Web.UI.WebControls.Panel Panel_MyAccessibility;
        
        /// <summary>
        /// Receives HTML assembled by the role checks in Page_Load, with &lt;br /&gt; between
        /// roles, so its Text holds markup rather than plain words. The logout handler sets it to
        /// an empty string.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label Label_UserRole;
        
        protected global::System.Web.UI.WebControls.Panel Panel_UserRoles;
        
        protected global::System.Web.UI.HtmlControls.HtmlTable Table2;
        
        protected global::System.Web.UI.HtmlControls.HtmlTable Table1;
        
        protected global::System.Web.UI.HtmlControls.HtmlForm Form_LeftBar;
        
        /// <summary>
        /// Becomes true once the first instance has read the string resource and wrapped the file
        /// dependencies. Later instances then reuse the static values instead of reading them again
        /// in their constructors.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Shared by all instances of the page. FrameworkInitialize passes it to
        /// SetStringResourcePointer before the control tree is built.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Holds the wrapped dependency list for ~/UserInformation.aspx. It is built once in the
        /// constructor and attached to each instance in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// Runs on every request, but all of its work sits inside the non-postback branch, so
        /// labels and panels are computed only when the page is first requested. On postbacks the
        /// values set here are carried forward in the page's view state instead of being
        /// recomputed. Handlers such as the logout click change them directly during that postback.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e) {
            // The reset comes first so that an invalid session, which returns early below, still
            // renders blank placeholders instead of the "Label" text the build methods give the
            // value labels. It also leaves the links disabled and the two panels hidden.
            if((Page.IsPostBack == false)) {
                Label_UserName.Text = "&nbsp;";
                Label_LoginTime.Text = "&nbsp;";
                Label_ComputerName.Text = "&nbsp;";
                Label_UserRole.Text = "&nbsp;";
                // Enabled, not Visible, is used for the link panel, so the links keep their place
                // in the layout. The availability and role panels, by contrast, disappear from the
                // output entirely.
                Panel_QuickLinks.Enabled = false;
                Panel_MyAccessibility.Visible = false;
                Panel_UserRoles.Visible = false;
                
                // CheckValidSession alone decides whether any user data is shown. When it returns
                // false, the early return leaves this response with blank labels, inactive links
                // and no availability or role boxes.
                if((ASPHelper.CheckValidSession(Session) == false)) {
                    return;
                }
                
                // From here on, the code assumes the session passed the check. Every read below
                // casts Session["UserInfo"] to PersonInformation without its own null test, so it
                // depends on CheckValidSession having accepted that entry.
                Panel_QuickLinks.Enabled = true;
                Panel_MyAccessibility.Visible = true;
                Panel_UserRoles.Visible = true;
                // Label writes Text without HTML encoding, so these values reach the page as
                // markup. That is also why "&nbsp;" shows as a blank that keeps the row height.
                Label_UserName.Text = ((PersonInformation)(Session["UserInfo"])).GetUserName();
                Label_LoginTime.Text = ((PersonInformation)(Session["UserInfo"])).GetLoginTime();
                Label_ComputerName.Text = ((PersonInformation)(Session["UserInfo"])).GetComputerName();
                
                // Passes the stored in/out status together with the drop-down, whose item values
                // are P, O, V and S. This lets the list open on the person's current availability
                // instead of its default first item. The change handler later writes back
                // whichever of these values the user picks.
                VisualControlsHelper.SetDropDownListSelectedItem(DropDownList_MyAccessibility, ((PersonInformation)(Session["UserInfo"])).GetInOutStatus());
                // The four role checks are independent, so a person may hold any combination of
                // them. Each true check contributes one entry to the role list, in a fixed order:
                // user, solver, manager, administrator.
                if(((PersonInformation)(Session["UserInfo"])).IsHDUser()) {
                    // This assignment replaces the "&nbsp;" placeholder instead of appending to
                    // it. If the person is not an HD user, the solver text below is appended to
                    // "&nbsp;". If no role matches, the label keeps "&nbsp;".
                    Label_UserRole.Text = "Uživatel<br />";
                }
                
                // Appends rather than replaces, keeping whatever the previous check left. For a
                // person who is a user and a solver only, the text becomes "Uživatel<br
                // />Řešitel<br />" before the trailing break is trimmed below.
                if(((PersonInformation)(Session["UserInfo"])).IsHDSolverUser()) {
                    Label_UserRole.Text = (Label_UserRole.Text + "Řešitel<br />");
                }
                
                if(((PersonInformation)(Session["UserInfo"])).IsHDManagerUser()) {
                    Label_UserRole.Text = (Label_UserRole.Text + "Manažer<br />");
                }
                
                // The administrator entry is added without a trailing <br />. Whenever this check
                // is true, the text already ends without a break and the trim below does nothing.
                if(((PersonInformation)(Session["UserInfo"])).IsHDAdminUser()) {
                    Label_UserRole.Text = (Label_UserRole.Text + "Administrátor");
                }
                
                // Removes only the final separator. "<br />".Length is 6, so for "Uživatel<br
                // />Řešitel<br />" of length L, Remove(L - 6) leaves "Uživatel<br />Řešitel". If
                // no role matched, the text is still "&nbsp;", the test is false and the
                // placeholder remains.
                if(Label_UserRole.Text.EndsWith("<br />")) {
                    Label_UserRole.Text = Label_UserRole.Text.Remove((Label_UserRole.Text.Length - "<br />".Length));
                }
                
            }
            
        }
        
        /// <summary>
        /// Each quick-link handler runs during the postback caused by its LinkButton click. It
        /// passes ASPHelper.UpdateIFrame the current Response, the name WorkSpace, 0 and a page
        /// address; what actually reaches the browser is decided by that helper. This one passes
        /// UserMainMenu.aspx.
        /// </summary>
        protected void LinkButton_UserMainMenuClick(object sender, System.EventArgs e) {
            ASPHelper.UpdateIFrame(Response, "WorkSpace", 0, "UserMainMenu.aspx"); 
        }
        
        /// <summary>
        /// Passes the request page with the fixed query value RequestType=U, which is forwarded
        /// unchanged to the target page.
        /// </summary>
        protected void LinkButton_NewRequest_Click(object sender, System.EventArgs e) {
            ASPHelper.UpdateIFrame(Response, "WorkSpace", 0, "UserNewRequest.aspx?RequestType=U"); 
        }
        
        /// <summary>
        /// Passes UserInformationForm.aspx with no query string. Unlike the computer link, no
        /// session check runs before the call.
        /// </summary>
        protected void LinkButton_UserInformationClick(object sender, System.EventArgs e) {
            ASPHelper.UpdateIFrame(Response, "WorkSpace", 0, "UserInformationForm.aspx"); 
        }
        
        /// <summary>
        /// Passes KBSearchEngine.aspx with the fixed parameter KBType=U appended.
        /// </summary>
        protected void LinkButton_KB_Click(object sender, System.EventArgs e) {
            ASPHelper.UpdateIFrame(Response, "WorkSpace", 0, "KBSearchEngine.aspx?KBType=U"); 
        }
        
        /// <summary>
        /// Passes AnnouncementView.aspx with the fixed parameter AnnouncementType=F.
        /// </summary>
        protected void LinkButton_FAQ_Click(object sender, System.EventArgs e) {
            ASPHelper.UpdateIFrame(Response, "WorkSpace", 0, "AnnouncementView.aspx?AnnouncementType=F"); 
        }
        
        /// <summary>
        /// Attached to LinkButton_ComputerInformation in that button's build method. This is the
        /// only link that needs the person's keys, so it checks the session first and sends
        /// logon.aspx instead when the check fails.
        /// </summary>
        protected void LinkButton_SpecificationList_Click(object sender, System.EventArgs e) {
            if(ASPHelper.CheckValidSession(Session)) {
                // String.Format fills {0} with the computer key and {1} with the person key, both
                // read from the session object. For example, keys 12 and 345 produce
                // ComputerInformation.aspx?TComputer_PK=12&TPerson_PK=345. Each value is inserted
                // as String.Format formats it.
                ASPHelper.UpdateIFrame(Response, "WorkSpace", 0, String.Format("ComputerInformation.aspx?TComputer_PK={0}&TPerson_PK={1}", ((PersonInformation)(Session["UserInfo"])).GetTComputer_PK(), ((PersonInformation)(Session["UserInfo"])).GetTPerson_PK())); 
            }
            else {
                // Reached when CheckValidSession returns false. Only the workspace address
                // changes; this bar keeps whatever labels and panels it already had.
                ASPHelper.UpdateIFrame(Response, "WorkSpace", 0, "logon.aspx");
            }
            
        }
        
        /// <summary>
        /// Private, yet still called, because the LinkButton_Logout build method attaches it to
        /// Click. It points the workspace at ASPHelper.GetLoginPageURL() and then blanks this bar
        /// for the response being built. This method does not modify Session itself.
        /// </summary>
        private void LinkButton_Logout_Click(object sender, System.EventArgs e) {
            ASPHelper.UpdateIFrame(Response, "WorkSpace", 0, ASPHelper.GetLoginPageURL());
            
            Label_UserName.Text = "&nbsp";
            Label_LoginTime.Text = "&nbsp";
            Label_ComputerName.Text = "&nbsp";
            // The role label becomes an empty string rather than a placeholder; its panel is
            // hidden a few lines below anyway, so it does not render.
            Label_UserRole.Text = "";
            // Restores the same disabled and hidden state that Page_Load sets before its session
            // check, so after logout the bar looks as it does for a rejected session.
            Panel_QuickLinks.Enabled = false;
            Panel_MyAccessibility.Visible = false;
            Panel_UserRoles.Visible = false;
        }
        
        /// <summary>
        /// Fires on the postback that AutoPostBack triggers when the selection changes. It tests
        /// only for a null session entry, not CheckValidSession. It then writes the new code to
        /// storage before updating the copy held in session.
        /// </summary>
        protected void DropDownList_MyAccessibility_SelectedIndexChanged(object sender, System.EventArgs e) {
            if((Session["UserInfo"] == null)) {
                return;
            }
            
            // The explicit int cast converts whatever GetTPerson_PK returns into the key passed to
            // the static UpdateInOutStatus call.
            int tperson_pk = (int)((PersonInformation)(Session["UserInfo"])).GetTPerson_PK();
            
            // Persists first. If this call throws, the following line never runs and the session
            // object keeps its old status, so the bar's state in session is not changed ahead of
            // storage.
            PersonInformation.UpdateInOutStatus(tperson_pk, DropDownList_MyAccessibility.SelectedValue.ToString());
            
            ((PersonInformation)(Session["UserInfo"])).SetInOutStatus(DropDownList_MyAccessibility.SelectedValue.ToString());
            
        }
        
        /// <summary>
        /// Sets this page's app-relative path. Then, on the first instance only, it reads the
        /// string resource and wraps the file dependency list into the shared static fields.
        /// FrameworkInitialize of every instance uses those fields, and it always runs after
        /// construction.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public userinformation_aspx() {
            this.AppRelativeVirtualPath = "~/UserInformation.aspx";
            // The flag is set only after both static fields have been assigned. An instance that
            // finds it true therefore skips the reads and uses values that are already present.
            if ((global::ASP.userinformation_aspx.__initialized == false)) {
                global::ASP.userinformation_aspx.__stringResource = this.ReadStringResource();
                global::ASP.userinformation_aspx.__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                            "~/UserInformation.aspx"});
                global::ASP.userinformation_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Gives typed access to the request's profile. The cast requires Context.Profile to be a
        /// DefaultProfile and throws InvalidCastException otherwise.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returns the HttpApplication handling this request, read from the current context on
        /// every access.
        /// </summary>
        protected System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        /// <summary>
        /// Builds the single cell of Table2's first row: 15 high, bottom-aligned, holding a fixed
        /// small-print literal. Nothing in this class reads or changes it afterwards.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Height = "15";
            __ctrl.VAlign = "bottom";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                          <span style=\"font-size: 7pt\">Verze 9.0<br />&nbsp;</span>" +
                        "\r\n                          "));
            return __ctrl;
        }
        
        /// <summary>
        /// Row-cell adapters like this one receive a row's Cells collection and add exactly one
        /// cell, so every row of both tables on this page has a single column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control9();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Row builders create an HtmlTableRow and fill its cells through the matching adapter.
        /// __BuildControl__control6 then adds the rows to Table2 from top to bottom.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control8(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Each control builder stores the new control in its field before configuring it. It also
        /// calls ApplyStyleSheetSkin first, so the properties set afterwards override any values
        /// that come from the page's style sheet theme.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlLoggedUser() {
            System.Web.UI.WebControls.Image __ctrl;
            __ctrl = new System.Web.UI.WebControls.Image();
            this.LoggedUser = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "LoggedUser";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            // An address starting with ./ is resolved relative to the page's own folder. The
            // separator images instead use ~/, which resolves from the application root.
            __ctrl.ImageUrl = "./IMAGES/person.gif";
            return __ctrl;
        }
        
        /// <summary>
        /// Heading for the user-name row. Its text comes from the parsed literal, and no handler in
        /// this class changes it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1_LoggedUserTitle() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label1_LoggedUserTitle = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label1_LoggedUserTitle";
            __ctrl.Font.Names = new string[] {
                    "Arial"};
            __ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(9D, System.Web.UI.WebControls.UnitType.Point));
            __ctrl.Font.Bold = true;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // For a Label, a single literal child passed to AddParsedSubObject becomes the label's
            // Text instead of a child control, so this sets the heading text.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Uživatel"));
            return __ctrl;
        }
        
        /// <summary>
        /// Cell for the user heading. Whitespace literals, the person icon and the heading label
        /// are appended in the order they render, and the cell height is 16.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Height = "16";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Image __ctrl1;
            __ctrl1 = this.__BuildControlLoggedUser();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel1_LoggedUserTitle();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                          "));
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control12();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Second row of Table2, holding the user heading cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control11(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Blue, bold, 8-point value label. Its literal "Label" is only the starting text:
        /// Page_Load overwrites it with "&amp;nbsp;" on every first load, and with the user name
        /// once the session passes the check.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel_UserName() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label_UserName = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label_UserName";
            __ctrl.Font.Names = new string[] {
                    "Arial"};
            __ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(8D, System.Web.UI.WebControls.UnitType.Point));
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.Blue;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Label"));
            return __ctrl;
        }
        
        /// <summary>
        /// Holds only the user-name label. Clearing that label still leaves the row at its 16
        /// height.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Height = "16";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel_UserName();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control14(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control15();
            __ctrl.Add(__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control13() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control14(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Clock icon for the login-time heading, with the same 16-pixel width as the other heading
        /// icons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlLoggedTime() {
            System.Web.UI.WebControls.Image __ctrl;
            __ctrl = new System.Web.UI.WebControls.Image();
            this.LoggedTime = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "LoggedTime";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ImageUrl = "./IMAGES/clock.gif";
            return __ctrl;
        }
        
        /// <summary>
        /// Heading label for the login-time row, built like the user heading with a 9-point bold
        /// Arial font and a literal that becomes its Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel_LoggedTimeTitle() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label_LoggedTimeTitle = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label_LoggedTimeTitle";
            __ctrl.Font.Names = new string[] {
                    "Arial"};
            __ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(9D, System.Web.UI.WebControls.UnitType.Point));
            __ctrl.Font.Bold = true;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Čas přihlášení"));
            return __ctrl;
        }
        
        /// <summary>
        /// Like the user heading cell it holds an icon and a label, but no trailing whitespace
        /// literal follows the label, which only changes the emitted whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control18() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Height = "16";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Image __ctrl1;
            __ctrl1 = this.__BuildControlLoggedTime();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel_LoggedTimeTitle();
            __parser.AddParsedSubObject(__ctrl2);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control17(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control18();
            __ctrl.Add(__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control16() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control17(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// The only value label with a fixed width, 69 pixels. Page_Load fills it with the string
        /// from GetLoginTime exactly as returned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel_LoginTime() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label_LoginTime = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label_LoginTime";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(69D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Font.Names = new string[] {
                    "Arial"};
            __ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(8D, System.Web.UI.WebControls.UnitType.Point));
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.Blue;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Label"));
            return __ctrl;
        }
        
        /// <summary>
        /// Cell for the login-time value; it appends the label after a single whitespace literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control21() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Height = "16";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel_LoginTime();
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control20(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control21();
            __ctrl.Add(__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control19() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control20(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// The style attribute is set through IAttributeAccessor, so it is written to the rendered
        /// tag exactly as given, alongside the width that the Image control renders itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlImage_ComputerName() {
            System.Web.UI.WebControls.Image __ctrl;
            __ctrl = new System.Web.UI.WebControls.Image();
            this.Image_ComputerName = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Image_ComputerName";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ImageUrl = "./IMAGES/computer.gif";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "text-align: right");
            return __ctrl;
        }
        
        /// <summary>
        /// Heading for the computer row. Like its icon, it carries an extra inline style added as a
        /// raw attribute on top of the font settings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel_ComputerNameTitle() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label_ComputerNameTitle = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label_ComputerNameTitle";
            __ctrl.Font.Names = new string[] {
                    "Arial"};
            __ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(9D, System.Web.UI.WebControls.UnitType.Point));
            __ctrl.Font.Bold = true;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "text-align: center");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Počítač"));
            return __ctrl;
        }
        
        /// <summary>
        /// This heading cell sets its height and alignment through an inline style string, instead
        /// of the Height property the other heading cells use.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "height: 16px; text-align: left;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Image __ctrl1;
            __ctrl1 = this.__BuildControlImage_ComputerName();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel_ComputerNameTitle();
            __parser.AddParsedSubObject(__ctrl2);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control23(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control24();
            __ctrl.Add(__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control22() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control23(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Value label for the computer name. Font size and weight are set before the font name
        /// here, which has no effect on the result because each assignment sets a separate
        /// property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel_ComputerName() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label_ComputerName = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label_ComputerName";
            __ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(8D, System.Web.UI.WebControls.UnitType.Point));
            __ctrl.Font.Bold = true;
            __ctrl.Font.Names = new string[] {
                    "Arial"};
            __ctrl.ForeColor = System.Drawing.Color.Blue;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Label"));
            return __ctrl;
        }
        
        /// <summary>
        /// Left-aligned cell, 16 high, holding the computer-name value label between whitespace
        /// literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control27() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "text-align: left");
            __ctrl.Height = "16";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel_ComputerName();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control26(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control27();
            __ctrl.Add(__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control25() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control26(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// A 140 by 1 pixel image used as a horizontal rule between the session details and the
        /// quick links. The ~/ address is resolved from the application root when the image
        /// renders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlImage_HorizontalSeparator1() {
            System.Web.UI.WebControls.Image __ctrl;
            __ctrl = new System.Web.UI.WebControls.Image();
            this.Image_HorizontalSeparator1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Image_HorizontalSeparator1";
            __ctrl.ImageUrl = "~/images/HorizontalBlackLine.png";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(140D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Height = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        /// <summary>
        /// The 10px cell height leaves a gap around the first rule before the link panel row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control30() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Height = "10px";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Image __ctrl1;
            __ctrl1 = this.__BuildControlImage_HorizontalSeparator1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control29(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control30();
            __ctrl.Add(__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control28() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control29(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Each quick-link icon uses the QuickLinksBitmaps class and top alignment, and is placed
        /// directly before its 25-pixel-high link button in the panel, so icon and link share one
        /// line.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlImage5() {
            System.Web.UI.WebControls.Image __ctrl;
            __ctrl = new System.Web.UI.WebControls.Image();
            this.Image5 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Image5";
            __ctrl.ImageUrl = "./images/MainMenu.gif";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Height = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.Top;
            __ctrl.CssClass = "QuickLinksBitmaps";
            return __ctrl;
        }
        
        /// <summary>
        /// A LinkButton posts the form back instead of navigating. The Click subscription made here
        /// is what routes that postback to LinkButton_UserMainMenuClick.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlLinkButton_UserMainMenu() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton_UserMainMenu = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "LinkButton_UserMainMenu";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CssClass = "QuickLinks";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Hlavní nabídka"));
            __ctrl.Click += new System.EventHandler(this.LinkButton_UserMainMenuClick);
            return __ctrl;
        }
        
        /// <summary>
        /// Icon for the new-request link, fixed at 16 by 16 pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlImage_NewRequest() {
            System.Web.UI.WebControls.Image __ctrl;
            __ctrl = new System.Web.UI.WebControls.Image();
            this.Image_NewRequest = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Image_NewRequest";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ImageUrl = "./images/NewRequest.gif";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.Top;
            __ctrl.CssClass = "QuickLinksBitmaps";
            return __ctrl;
        }
        
        /// <summary>
        /// Its Click subscription routes the postback to LinkButton_NewRequest_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlLinkButton_NewRequest() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton_NewRequest = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "LinkButton_NewRequest";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CssClass = "QuickLinks";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Nový požadavek"));
            __ctrl.Click += new System.EventHandler(this.LinkButton_NewRequest_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Reuses the person icon from the user heading, sized here by height alone.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlImage2() {
            System.Web.UI.WebControls.Image __ctrl;
            __ctrl = new System.Web.UI.WebControls.Image();
            this.Image2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Image2";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ImageUrl = "./IMAGES/person.gif";
            __ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.Top;
            __ctrl.CssClass = "QuickLinksBitmaps";
            return __ctrl;
        }
        
        /// <summary>
        /// Its Click subscription routes the postback to LinkButton_UserInformationClick.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlLinkButton_UserInformation() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton_UserInformation = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "LinkButton_UserInformation";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CssClass = "QuickLinks";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Info o uživateli"));
            __ctrl.Click += new System.EventHandler(this.LinkButton_UserInformationClick);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlImage3() {
            System.Web.UI.WebControls.Image __ctrl;
            __ctrl = new System.Web.UI.WebControls.Image();
            this.Image3 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Image3";
            __ctrl.ImageUrl = "./images/Bulb.gif";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.Top;
            __ctrl.CssClass = "QuickLinksBitmaps";
            return __ctrl;
        }
        
        /// <summary>
        /// Its Click subscription routes the postback to LinkButton_KB_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlLinkButton_KB() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton_KB = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "LinkButton_KB";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CssClass = "QuickLinks";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Znalostní báze"));
            __ctrl.Click += new System.EventHandler(this.LinkButton_KB_Click);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlImage_FAQ() {
            System.Web.UI.WebControls.Image __ctrl;
            __ctrl = new System.Web.UI.WebControls.Image();
            this.Image_FAQ = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Image_FAQ";
            __ctrl.ImageUrl = "./images/Help.gif";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.Top;
            __ctrl.CssClass = "QuickLinksBitmaps";
            return __ctrl;
        }
        
        /// <summary>
        /// Its Click subscription routes the postback to LinkButton_FAQ_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlLinkButton_FAQ() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton_FAQ = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "LinkButton_FAQ";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CssClass = "QuickLinks";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("FAQ"));
            __ctrl.Click += new System.EventHandler(this.LinkButton_FAQ_Click);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlImage6() {
            System.Web.UI.WebControls.Image __ctrl;
            __ctrl = new System.Web.UI.WebControls.Image();
            this.Image6 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Image6";
            __ctrl.ImageUrl = "./images/SpecList.gif";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.Top;
            __ctrl.CssClass = "QuickLinksBitmaps";
            return __ctrl;
        }
        
        /// <summary>
        /// The subscribed handler is LinkButton_SpecificationList_Click, whose name differs from
        /// this button's ID. Renaming either the handler or this line requires changing the other
        /// to match.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlLinkButton_ComputerInformation() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton_ComputerInformation = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "LinkButton_ComputerInformation";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CssClass = "QuickLinks";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Informace o PC"));
            __ctrl.Click += new System.EventHandler(this.LinkButton_SpecificationList_Click);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlImage4() {
            System.Web.UI.WebControls.Image __ctrl;
            __ctrl = new System.Web.UI.WebControls.Image();
            this.Image4 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Image4";
            __ctrl.ImageUrl = "./images/door.gif";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.Top;
            __ctrl.CssClass = "QuickLinksBitmaps";
            return __ctrl;
        }
        
        /// <summary>
        /// Attaches the private LinkButton_Logout_Click. A delegate can reference a private method
        /// here because it is created inside the same class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlLinkButton_Logout() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton_Logout = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "LinkButton_Logout";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CssClass = "QuickLinks";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Odhlášení"));
            __ctrl.Click += new System.EventHandler(this.LinkButton_Logout_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Assembles the quick links in display order: main menu, new request, user information,
        /// knowledge base, FAQ, computer information, logout. Each entry is an icon followed by its
        /// link, with &lt;br /&gt; literals between entries. The panel's Enabled flag, set by
        /// Page_Load and the logout handler, governs all seven links at once.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel_QuickLinks() {
            System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel_QuickLinks = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Panel_QuickLinks";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Font.Names = new string[] {
                    "Arial"};
            __ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Point));
            __ctrl.Font.Bold = true;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.Image __ctrl1;
            __ctrl1 = this.__BuildControlImage5();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.LinkButton __ctrl2;
            __ctrl2 = this.__BuildControlLinkButton_UserMainMenu();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                    "));
            System.Web.UI.WebControls.Image __ctrl3;
            __ctrl3 = this.__BuildControlImage_NewRequest();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.LinkButton __ctrl4;
            __ctrl4 = this.__BuildControlLinkButton_NewRequest();
            __parser.AddParsedSubObject(__ctrl4);
            // This separator places its <br /> after a line break instead of directly after the
            // link; that only changes whitespace in the output, not the layout of the list.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <br />\r\n                                    "));
            System.Web.UI.WebControls.Image __ctrl5;
            __ctrl5 = this.__BuildControlImage2();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.LinkButton __ctrl6;
            __ctrl6 = this.__BuildControlLinkButton_UserInformation();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                    "));
            System.Web.UI.WebControls.Image __ctrl7;
            __ctrl7 = this.__BuildControlImage3();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.LinkButton __ctrl8;
            __ctrl8 = this.__BuildControlLinkButton_KB();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                    "));
            System.Web.UI.WebControls.Image __ctrl9;
            __ctrl9 = this.__BuildControlImage_FAQ();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.LinkButton __ctrl10;
            __ctrl10 = this.__BuildControlLinkButton_FAQ();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                    "));
            System.Web.UI.WebControls.Image __ctrl11;
            __ctrl11 = this.__BuildControlImage6();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.LinkButton __ctrl12;
            __ctrl12 = this.__BuildControlLinkButton_ComputerInformation();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                    "));
            System.Web.UI.WebControls.Image __ctrl13;
            __ctrl13 = this.__BuildControlImage4();
            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.LinkButton __ctrl14;
            __ctrl14 = this.__BuildControlLinkButton_Logout();
            __parser.AddParsedSubObject(__ctrl14);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                  "));
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control33() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Panel __ctrl1;
            // The link panel is the only content of this cell apart from surrounding whitespace.
            __ctrl1 = this.__BuildControlPanel_QuickLinks();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control32(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control33();
            __ctrl.Add(__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control31() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control32(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Second rule, with the same image and size as the first, placed before the availability
        /// and role panels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlImage_HorizontalSeparator2() {
            System.Web.UI.WebControls.Image __ctrl;
            __ctrl = new System.Web.UI.WebControls.Image();
            this.Image_HorizontalSeparator2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Image_HorizontalSeparator2";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(140D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ImageUrl = "~/images/HorizontalBlackLine.png";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        /// <summary>
        /// Only 5px high, half the gap used around the first rule.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control36() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Height = "5px";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                              "));
            System.Web.UI.WebControls.Image __ctrl1;
            __ctrl1 = this.__BuildControlImage_HorizontalSeparator2();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control35(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control36();
            __ctrl.Add(__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control34() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control35(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Each item's Value is the code that the change handler stores, while Text is what the
        /// user sees. Changing a Value here changes what UpdateInOutStatus receives and what the
        /// stored status must match for Page_Load to select it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control41() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "P";
            __ctrl.Text = "Přítomnost";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control42() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "O";
            __ctrl.Text = "Služební cesta";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control43() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "V";
            __ctrl.Text = "Dovolená";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control44() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "S";
            __ctrl.Text = "Nemoc";
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the four availability items in a fixed order. No item is marked selected here, so
        /// the list shows the first item, P, until Page_Load selects the stored status.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control40(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control41();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control42();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.ListItem __ctrl3;
            __ctrl3 = this.__BuildControl__control43();
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.ListItem __ctrl4;
            __ctrl4 = this.__BuildControl__control44();
            __ctrl.Add(__ctrl4);
        }
        
        /// <summary>
        /// AutoPostBack makes the browser submit the form as soon as the selection changes. The
        /// SelectedIndexChanged subscription below then runs the handler that saves the new code
        /// during that postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlDropDownList_MyAccessibility() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.DropDownList_MyAccessibility = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "DropDownList_MyAccessibility";
            __ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(8D, System.Web.UI.WebControls.UnitType.Point));
            __ctrl.Width = new System.Web.UI.WebControls.Unit(110D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.AutoPostBack = true;
            this.__BuildControl__control40(__ctrl.Items);
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.DropDownList_MyAccessibility_SelectedIndexChanged);
            return __ctrl;
        }
        
        /// <summary>
        /// GroupingText makes the panel render as a titled group box around the drop-down.
        /// Page_Load and the logout handler toggle its Visible flag; when it is false, neither the
        /// box nor the list is rendered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel_MyAccessibility() {
            System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel_MyAccessibility = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Panel_MyAccessibility";
            __ctrl.Font.Names = new string[] {
                    "Arial"};
            __ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(9D, System.Web.UI.WebControls.UnitType.Point));
            __ctrl.GroupingText = "Moje dostupnost";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(130D, System.Web.UI.WebControls.UnitType.Pixel);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                      "));
            System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.__BuildControlDropDownList_MyAccessibility();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control39() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Panel __ctrl1;
            __ctrl1 = this.__BuildControlPanel_MyAccessibility();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control38(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control39();
            __ctrl.Add(__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control37() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control38(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Red role label whose starting Text is assigned directly rather than through a literal
        /// child. Page_Load replaces it on the first load, and the logout handler empties it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel_UserRole() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label_UserRole = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label_UserRole";
            __ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(8D, System.Web.UI.WebControls.UnitType.Point));
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.Red;
            __ctrl.Text = "Uživatelská role";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(110D, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        /// <summary>
        /// Group box around the role label. Page_Load and the logout handler show or hide it
        /// together with the availability panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel_UserRoles() {
            System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel_UserRoles = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Panel_UserRoles";
            __ctrl.Font.Names = new string[] {
                    "Arial"};
            __ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(9D, System.Web.UI.WebControls.UnitType.Point));
            __ctrl.GroupingText = "Uživatelské role";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(130D, System.Web.UI.WebControls.UnitType.Pixel);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                      "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel_UserRole();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                  "));
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control47() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                  "));
            System.Web.UI.WebControls.Panel __ctrl1;
            __ctrl1 = this.__BuildControlPanel_UserRoles();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control46(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control47();
            __ctrl.Add(__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control45() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control46(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// An 80px cell holding only &amp;nbsp;, which keeps a fixed block of empty space at the
        /// bottom of Table2 below the role panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control50() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Height = "80px";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                              &nbsp;\r\n                            "));
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control49(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control50();
            __ctrl.Add(__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control48() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control49(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Adds Table2's thirteen rows in order: small print, user heading and value, login-time
        /// heading and value, computer heading and value, first rule, quick links, second rule,
        /// availability, roles, and the bottom spacer. Moving a call here moves that row on the
        /// page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control7();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            __ctrl2 = this.__BuildControl__control10();
            __ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl3;
            __ctrl3 = this.__BuildControl__control13();
            __ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl4;
            __ctrl4 = this.__BuildControl__control16();
            __ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl5;
            __ctrl5 = this.__BuildControl__control19();
            __ctrl.Add(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl6;
            __ctrl6 = this.__BuildControl__control22();
            __ctrl.Add(__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl7;
            __ctrl7 = this.__BuildControl__control25();
            __ctrl.Add(__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl8;
            __ctrl8 = this.__BuildControl__control28();
            __ctrl.Add(__ctrl8);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl9;
            __ctrl9 = this.__BuildControl__control31();
            __ctrl.Add(__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl10;
            __ctrl10 = this.__BuildControl__control34();
            __ctrl.Add(__ctrl10);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl11;
            __ctrl11 = this.__BuildControl__control37();
            __ctrl.Add(__ctrl11);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl12;
            __ctrl12 = this.__BuildControl__control45();
            __ctrl.Add(__ctrl12);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl13;
            __ctrl13 = this.__BuildControl__control48();
            __ctrl.Add(__ctrl13);
        }
        
        /// <summary>
        /// Inner table set to the full width of its cell. It holds every user-facing control on the
        /// page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControlTable2() {
            System.Web.UI.HtmlControls.HtmlTable __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.Table2 = __ctrl;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "WIDTH: 100%; ");
            __ctrl.ID = "Table2";
            this.__BuildControl__control6(__ctrl.Rows);
            return __ctrl;
        }
        
        /// <summary>
        /// Single cell of the outer table's top row, wrapping Table2 between whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.HtmlControls.HtmlTable __ctrl1;
            __ctrl1 = this.__BuildControlTable2();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("                \r\n                "));
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control5();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Top row of Table1, given the LeftBarTopPart class as a raw attribute.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "LeftBarTopPart");
            this.__BuildControl__control4(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Bottom cell holding only a non-breaking space, so the row has content to render.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control53() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n                    "));
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control52(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control53();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Bottom row of Table1, carrying the LeftBarBottomPart class and an inline style asking
        /// for 100% width and height.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control51() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "LeftBarBottomPart");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "WIDTH: 100%; height: 100%");
            this.__BuildControl__control52(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the top and bottom rows to Table1, in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            __ctrl2 = this.__BuildControl__control51();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Outer table with no border, padding or cell spacing, styled at 100% width and height. It
        /// frames the top content row and the bottom filler row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControlTable1() {
            System.Web.UI.HtmlControls.HtmlTable __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.Table1 = __ctrl;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "");
            __ctrl.Border = 0;
            __ctrl.CellPadding = 0;
            __ctrl.CellSpacing = 0;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "WIDTH: 100%; height: 100%; margin-left: 0px;");
            __ctrl.ID = "Table1";
            this.__BuildControl__control2(__ctrl.Rows);
            return __ctrl;
        }
        
        /// <summary>
        /// The page's server form. Every LinkButton and the AutoPostBack drop-down must sit inside
        /// it, because their postbacks submit this form and ASP.NET raises an error when such
        /// controls render outside a server form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlForm_LeftBar() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.Form_LeftBar = __ctrl;
            __ctrl.ID = "Form_LeftBar";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("width", "100%");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("height", "100%");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.HtmlControls.HtmlTable __ctrl1;
            __ctrl1 = this.__BuildControlTable1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the whole page. InitializeCulture runs first so culture settings apply before any
        /// control is created. Then the head and body markup, the form subtree and the closing tags
        /// are added in render order; the head links defaultstyle.css and the body sets a grey
        /// background.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(userinformation_aspx __ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<html>\r\n<head>\r\n    <link href=\"defaultstyle.css\" type=\"text/css\" rel=\"stylesh" +
                        "eet\" />\r\n</head>\r\n<body bgcolor=\"#e0e0e0\">\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            __ctrl1 = this.__BuildControlForm_LeftBar();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// The order of these calls matters. Base initialization comes first, then the shared
        /// string resource pointer, then the control tree, so every control field exists before
        /// Page_Load. The file dependencies and input validation follow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.userinformation_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.userinformation_aspx.__fileDependencies);
            // Request.ValidateInput turns on validation of the form, query string and cookie
            // values. Values that look like markup then raise an HttpRequestValidationException
            // when they are first read.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Overrides Page.GetTypeHashCode with a fixed integer that does not depend on any state of
        /// the instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1062337314;
        }
        
        /// <summary>
        /// Hands the request straight to Page.ProcessRequest, which runs the page life cycle:
        /// FrameworkInitialize, then events such as Load and the click or change handlers, and
        /// finally rendering.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
