/*
 * Serves a password-change form whose page builds a fixed HTML table holding three masked text
 * boxes, two buttons and a status label, and reacts to the buttons on postback. On the first,
 * non-postback request it hands the session to ASPHelper.InvalidateSession. The confirm handler
 * reads person_id from the query string, checks the old password through
 * PersonInformation.CheckPassword, requires the two new entries to match, then calls
 * PersonInformation.SetPassword and reports each outcome in the label. The back button redirects
 * to Logon.aspx. The control fields are filled only while FrameworkInitialize builds the tree, so
 * the handlers rely on that build having run; static fields hold the string resource and file
 * dependencies shared by every instance.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Implementing IRequiresSessionState gives the page read/write access to Session, which
    /// Page_Load passes on; the page is both the control tree root and the HTTP handler for
    /// ~/PasswordChange.aspx.
    /// </summary>
    public class passwordchange_aspx : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Each control field stays null until its builder method runs during FrameworkInitialize,
        /// and afterwards refers to the very instance placed in the tree, so the click handlers
        /// read posted text and write messages through these fields.
        /// </summary>
        protected System.Web.UI.WebControls.TextBox TextBox_OldPassword;
        
        protected System.Web.UI.WebControls.TextBox TextBox_NewPassword;
        
        protected System.Web.UI.WebControls.TextBox TextBox_NewPasswordConfirmation;
        
        protected System.Web.UI.WebControls.Button Button_ConfirmNewPassword;
        
        protected System.Web.UI.WebControls.Button Button_Back;
        
        protected System.Web.UI.WebControls.Label Label_Information;
        
        protected System.Web.UI.HtmlControls.HtmlForm Form1;
        
        /// <summary>
        /// Becomes true after the first constructor has read the string resource and wrapped the
        /// file dependencies, so later instances skip that work and reuse the two static fields
        /// below.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds whatever ReadStringResource returned; FrameworkInitialize hands it to
        /// SetStringResourcePointer at offset 0 for every instance.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the one-entry dependency list naming the .aspx file; each instance adds
        /// it in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs on every load, but acts only on the initial request, before the user has submitted
        /// anything.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e) {
            // Button clicks arrive as postbacks, so pressing confirm or back does not pass the
            // session to InvalidateSession again; only a fresh visit to the page does.
            if ((this.Page.IsPostBack == false)) {
                ASPHelper.InvalidateSession(Session);
            }
        }
        
        /// <summary>
        /// Validates the request in a fixed order and stops at the first failure: parse person_id,
        /// verify the old password, compare the two new entries, and only then store the new
        /// password and report success in the label.
        /// </summary>
        private void Button_ConfirmNewPassword_Click(object sender, System.EventArgs e) {
            // Label text is kept in view state across postbacks, so clearing it first stops a
            // message from an earlier click from showing after this click returns early without
            // setting a new one.
            Label_Information.Text = "";
            // The value -1 marks "no id yet"; it survives to the check below only if the query
            // string literally holds -1, because a failed conversion returns before that check.
            long person_id = -1;
            try {
                // Convert.ToInt32 throws for non-numeric text or values outside the int range and
                // returns 0 for a null string. Examples: "?person_id=42" gives 42;
                // "?person_id=abc" throws and returns; no parameter gives 0 and processing
                // continues with id 0. The int result is widened into the long.
                person_id = System.Convert.ToInt32(Request.QueryString["person_id"]);
            }
            catch {
                // Returns silently with the label already cleared, so a malformed or overflowing
                // id produces an unchanged form with no message.
                return;
            }
            // Example: "?person_id=-1" converts cleanly to -1 and stops here, again with an empty
            // label.
            if ((person_id == -1)) {
                return;
            }
            // The old password is checked before the new entries are compared, so a wrong old
            // password is reported even when the new entries also disagree; the third argument is
            // passed through as true.
            if ((PersonInformation.CheckPassword(person_id, TextBox_OldPassword.Text, true) == false)) {
                Label_Information.Text = "Chybné staré heslo.";
                return;
            }
            // String inequality here is ordinal and case-sensitive; two empty boxes count as equal
            // and pass, so an empty new password reaches SetPassword.
            if ((TextBox_NewPassword.Text != TextBox_NewPasswordConfirmation.Text)) {
                Label_Information.Text = "Nové heslo a Potvrzení si neodpovídají.";
                return;
            }
            // Reached only after both checks pass; no exception from SetPassword is caught here,
            // so a failure propagates out of the handler and the success text below is not set.
            PersonInformation.SetPassword(person_id, TextBox_NewPassword.Text);
            Label_Information.Text = "Heslo bylo úspěšně změněno.";
        }
        
        /// <summary>
        /// Leaves the form without reading or validating any of the text boxes.
        /// </summary>
        private void Button_Back_Click(object sender, System.EventArgs e) {
            // Response.Redirect with one argument ends the current response, so no later page
            // processing runs after this call.
            Response.Redirect("Logon.aspx");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public passwordchange_aspx() {
            // Sets the application-relative path that identifies this page before any request
            // processing, for every instance.
            this.AppRelativeVirtualPath = "~/PasswordChange.aspx";
            // Only the first construction reads the resource and builds the dependency list; the
            // flag is set last, after both static fields are filled.
            if ((false == @__initialized)) {
                @__stringResource = this.ReadStringResource();
                // A single dependency, the page's own markup file, is wrapped and kept for
                // AddWrappedFileDependencies.
                string[] fileDependencies = new string[1];
                fileDependencies[0] = "~/PasswordChange.aspx";
                @__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                @__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed shortcut that casts the context's profile to DefaultProfile; it is not used by the
        /// handlers shown.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returns the HttpApplication serving the current context, read freshly on each access.
        /// </summary>
        protected System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        /// <summary>
        /// Builds the title cell, spanning four columns with a text indent, whose text is a literal
        /// heading.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 4;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "text-indent: 10");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        Změna hesla"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// The title row gets the FormTitle CSS class and is the first of the table's nine rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "FormTitle");
            this.@__BuildControl__control5(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a centered four-column cell containing only a non-breaking space, giving a blank
        /// spacer row below the title.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "center";
            @__ctrl.ColSpan = 4;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        &nbsp;"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control8(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ten-wide empty leading cell that indents the old-password row; the other input rows use
        /// unsized empty leading cells instead.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Width = "10";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell for the old password, bolded through its inline style; the caption is
        /// static markup inside a literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control13() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "1");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "FONT-WEIGHT: bold");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <font face=\"Arial\" size=\"2\">Staré heslo:</font>"));
            return @__ctrl;
        }
        
        /// <summary>
        /// The field is assigned before any property so the page can reach the box as soon as it
        /// exists; ApplyStyleSheetSkin runs before ID and TextMode so those explicit settings
        /// override anything the stylesheet theme sets.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControlTextBox_OldPassword() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.TextBox_OldPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TextBox_OldPassword";
            // Password mode renders a masked input and does not write the typed value back into
            // the page, so after any postback the user must type the old password again.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            return @__ctrl;
        }
        
        /// <summary>
        /// Input cell spanning two columns, so the leading cell, caption cell and this cell
        /// together cover four columns, matching the title's span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControlTextBox_OldPassword();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <span><label></label></span>"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Cells are added in display order: empty lead cell, caption, input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Third table row: the old-password line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control11(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty leading cell for the new-password row, holding only whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control17() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell for the new password, bolded with strong markup rather than an inline
        /// style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control18() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <font face=\"Arial\" size=\"2\"><strong>Nové&nbsp;heslo:</strong></f" +
                        "ont>"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Same construction order as the old-password box, so masking and the theme-then-explicit
        /// rule apply to this field too.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControlTextBox_NewPassword() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.TextBox_NewPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TextBox_NewPassword";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            return @__ctrl;
        }
        
        /// <summary>
        /// Two-column input cell for the new password.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control19() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControlTextBox_NewPassword();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Lead, caption and input cells in display order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Fourth table row: the new-password line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control16(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control22() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell for the confirmation entry, bolded through its inline style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control23() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "FONT-WEIGHT: bold");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <font face=\"Arial\" size=\"2\">Potvrzení:</font>"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds the repeated new password; the confirm handler compares its text with
        /// TextBox_NewPassword before anything is stored.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControlTextBox_NewPasswordConfirmation() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.TextBox_NewPasswordConfirmation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TextBox_NewPasswordConfirmation";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            return @__ctrl;
        }
        
        /// <summary>
        /// Two-column input cell for the confirmation box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControlTextBox_NewPasswordConfirmation();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Lead, caption and input cells in display order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control21(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Fifth table row: the confirmation line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control20() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control21(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading cell of an otherwise empty row that separates the inputs from the buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control27() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// A four-column blank cell next to the lead cell, making this row five columns wide in
        /// total.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control28() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 4;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the lead cell, then the wide blank cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control26(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Sixth table row: blank separator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control25() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control26(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// The Click subscription here is what connects this button to
        /// Button_ConfirmNewPassword_Click; the button only posts back, and the handler runs later
        /// in that postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlButton_ConfirmNewPassword() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button_ConfirmNewPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button_ConfirmNewPassword";
            string[] fontNames = new string[1];
            fontNames[0] = "Arial";
            @__ctrl.Font.Names = fontNames;
            @__ctrl.Text = "Potvrdit";
            @__ctrl.Click += new System.EventHandler(this.Button_ConfirmNewPassword_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fixed at 67 pixels wide; its Click subscription connects it to the redirect handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlButton_Back() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button_Back = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button_Back";
            string[] fontNames = new string[1];
            fontNames[0] = "Arial";
            @__ctrl.Font.Names = fontNames;
            @__ctrl.Text = "Zpět";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(67D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Click += new System.EventHandler(this.Button_Back_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// A single centered cell spanning five columns holds both buttons, confirm first,
        /// separated by whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control31() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "center";
            @__ctrl.ColSpan = 5;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Button @__ctrl1;
            @__ctrl1 = this.@__BuildControlButton_ConfirmNewPassword();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Button @__ctrl2;
            @__ctrl2 = this.@__BuildControlButton_Back();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The button row has only this one wide cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Seventh table row: the buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control29() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control30(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty leading cell for the message row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control34() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts with no text; only Button_ConfirmNewPassword_Click writes to it, clearing it
        /// first and then setting one of three messages or leaving it empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel_Information() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label_Information = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label_Information";
            string[] fontNames = new string[1];
            fontNames[0] = "Arial";
            @__ctrl.Font.Names = fontNames;
            return @__ctrl;
        }
        
        /// <summary>
        /// Four-column cell with a border color, holding the information label after the lead cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control35() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.BorderColor = "#00c0c0";
            @__ctrl.ColSpan = 4;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControlLabel_Information();
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Lead cell, then the label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control33(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Eighth table row: the status message.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control32() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control33(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Single whitespace-only cell forming the last, empty row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control38() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control37(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control38();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Ninth and final table row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control36() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control37(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the nine rows in display order: title, spacer, old password, new password,
        /// confirmation, blank separator, buttons, message, trailing blank.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control36();
            @__ctrl.Add(@__ctrl9);
        }
        
        /// <summary>
        /// The outer table is centered, 270 pixels wide, grey-backed and carries the Logon CSS
        /// class, and its rows are built before it is returned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "Logon");
            @__ctrl.Align = "center";
            @__ctrl.BgColor = "#e0e0e0";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 270px");
            this.@__BuildControl__control3(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Every input and button sits inside this form, so a button click posts all three text
        /// boxes back and the handlers can read their values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlForm1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.Form1 = @__ctrl;
            @__ctrl.ID = "Form1";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.HtmlControls.HtmlTable @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <!-- Insert content here -->\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Calls InitializeCulture first so culture settings apply before any control is created,
        /// then adds the opening markup literal, the form and the closing markup literal in that
        /// order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.passwordchange_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<html>\r\n<head>\r\n    <link href=\"defaultstyle.css\" type=\"text/css\" rel=\"sty" +
                        "lesheet\" />\r\n</head>\r\n<body>\r\n    &nbsp;\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlForm1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div>\r\n    </div>\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Order matters here: the base setup runs first, the string resource is attached before
        /// the tree is built, the tree fills the control fields, and the dependencies and input
        /// validation are applied once the page exists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
            // Turns on request validation, so posted form values and query string values such as
            // person_id are checked for potentially dangerous content when the handlers first read
            // them.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value for this page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1781904334;
        }
        
        /// <summary>
        /// Passes the request straight to the Page implementation, which runs the full page
        /// lifecycle including Page_Load and the button handlers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
