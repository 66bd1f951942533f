/*
 * Builds this page's control tree in code, as html and head markup, a form, Table1, and two rows
 * inside it. The constructor fills the static string resource and file-dependency fields only
 * while __initialized is false. FrameworkInitialize then points the page at that resource, runs
 * __BuildControlTree, registers the dependencies and enables request validation. Each builder
 * method creates one control, sets its properties and returns it, or adds its children to a
 * collection it is given. Named builders also store their control in the matching protected field,
 * so Page_Load and the click handler can reach them.
 */
#pragma warning disable 1591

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
    using System.Drawing;
    using System.Data.SqlClient;
    using System.Data.OleDb;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class usernewrequestconfirmation_aspx {
        
        /// <summary>
        /// Static, so it is shared by all instances of the page type; once true, later constructors
        /// reuse the cached resource and dependencies.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Read through SetStringResourcePointer. CreateResourceBasedLiteralControl calls take
        /// slices of it by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Holds the wrapped form of the one dependency path, which FrameworkInitialize passes to
        /// AddWrappedFileDependencies.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the page's virtual path on every instance, but reads the string resource and builds
        /// the dependency array only while __initialized is still false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public usernewrequestconfirmation_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/UserNewRequestConfirmation.aspx";
            if ((usernewrequestconfirmation_aspx.@__initialized == false)) {
                usernewrequestconfirmation_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new String[1];
                dependencies[0] = "~/UserNewRequestConfirmation.aspx";
                usernewrequestconfirmation_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                usernewrequestconfirmation_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Stores the button in ImageButton_PageBack before returning it, so the code-behind sees
        /// the same instance that ends up in the tree.
        /// </summary>
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton_PageBack() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton_PageBack = @__ctrl;
            // Applies the theme skin first, so the ID, image URL and handler set afterwards are
            // the values that remain.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageButton_PageBack";
            @__ctrl.ImageUrl = "IMAGES/BackArrow.gif";
            // Wires the click to ImageButton_PageBack_Click, which asks the session's
            // WebPageHistory to go back.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton_PageBack_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the title cell, five columns wide. It holds resource text, then the back button,
        /// then literal markup that closes the cell and an inner table.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 5;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Takes 461 characters from offset 0 of the string resource. The message cell's
            // resource slice starts at 461, so the two slices lie next to each other in it.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 461, false));
            System.Web.UI.WebControls.ImageButton __ctrl1;
            __ctrl1 = this.__BuildControlImageButton_PageBack();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        &nbsp;\r\n                                    </td>        \r\n                                </tr>\r\n                            </tbody>\r\n                        </table>\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the title cell as the only cell of the title row.
        /// </summary>
        private void __BuildControl__control5(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control6();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds the first row of Table1 with class FormTitle and fills its Cells collection
        /// through __BuildControl__control5.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "FormTitle");
            this.__BuildControl__control5(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the request-number link. It is bold, has no NavigateUrl in markup, and has a
        /// parsed child literal as its link text. Page_Load assigns its Text and NavigateUrl on the
        /// first, non-postback request.
        /// </summary>
        private System.Web.UI.WebControls.HyperLink __BuildControlHyperLink_NewRequestId() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.HyperLink_NewRequestId = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "HyperLink_NewRequestId";
            @__ctrl.Font.Bold = true;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("38"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the attachments link. Its NavigateUrl is never set here, so it gets one only
        /// when Page_Load copies it from the request-number link.
        /// </summary>
        private System.Web.UI.WebControls.HyperLink __BuildControlHyperLink_AddAttachments() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.HyperLink_AddAttachments = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "HyperLink_AddAttachments";
            @__ctrl.Font.Bold = true;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("zde"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the link that leads to UserNewRequest.aspx. Its target is fixed in markup and is
        /// not changed by Page_Load.
        /// </summary>
        private System.Web.UI.WebControls.HyperLink __BuildControlHyperLink_CreateNewRequest() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.HyperLink_CreateNewRequest = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "HyperLink_CreateNewRequest";
            @__ctrl.NavigateUrl = "UserNewRequest.aspx";
            @__ctrl.Font.Bold = true;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("zde"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a link with a fixed target of UserMainMenu.aspx and a literal child as its text.
        /// </summary>
        private System.Web.UI.WebControls.HyperLink __BuildControlHyperLink2() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.HyperLink2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "HyperLink2";
            @__ctrl.NavigateUrl = "UserMainMenu.aspx";
            @__ctrl.Font.Bold = true;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("zde"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the message cell, five columns wide and aligned to the top. Literal text and the
        /// four links alternate in this order: request number, attachments, new request, main menu.
        /// AddParsedSubObject calls keep that order, so it is the order they render in.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 5;
            @__ctrl.VAlign = "top";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <span style=\"font-family: Arial\"><strong>\r\n                    Děkujeme Vám. \r\n                    <br />\r\n                    Váš požadavek byl úspěšně zaregistrován pod číslem  </strong></span>\r\n                    "));
            System.Web.UI.WebControls.HyperLink __ctrl1;
            __ctrl1 = this.__BuildControlHyperLink_NewRequestId();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<span\r\n                      style=\"font-family: Arial\"><strong>. Pokud chcete přiložit\r\n                        <span style=\"color: green\"> přílohy</span> k požadavku, klikněte prosím </strong></span>\r\n                    "));
            System.Web.UI.WebControls.HyperLink __ctrl2;
            __ctrl2 = this.__BuildControlHyperLink_AddAttachments();
            @__parser.AddParsedSubObject(__ctrl2);
            // Takes 267 characters starting at offset 461 of the string resource, right after the
            // slice the title cell uses.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(461, 267, false));
            System.Web.UI.WebControls.HyperLink __ctrl3;
            __ctrl3 = this.__BuildControlHyperLink_CreateNewRequest();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<span\r\n                      style=\"font-family: Arial\"><strong>.<br />\r\n                    Pro návrat do <span style=\"color: green\">Hlavní nabídky</span> klikněte prosím </strong> </span>\r\n                    "));
            System.Web.UI.WebControls.HyperLink __ctrl4;
            __ctrl4 = this.__BuildControlHyperLink2();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<span\r\n                      style=\"font-family: Arial\"><strong>.</strong></span>"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the message cell as the only cell of the second row.
        /// </summary>
        private void __BuildControl__control8(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control9();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds the second row with a 10pt font-size style and fills its cells through
        /// __BuildControl__control8.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "font-size: 10pt");
            this.__BuildControl__control8(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the title row first and the message row second; the order of Add calls sets the
        /// order the rows appear in the table.
        /// </summary>
        private void __BuildControl__control3(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control4();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            __ctrl2 = this.__BuildControl__control7();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates Table1 and stores it in the Table1 field. Class and style are set as raw
        /// attributes through IAttributeAccessor, while Align, BgColor and ID use typed properties.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTable __BuildControlTable1() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.Table1 = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "Common");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "WIDTH: 600px; HEIGHT: 200px");
            @__ctrl.Align = "center";
            @__ctrl.BgColor = "#e0e0e0";
            @__ctrl.ID = "Table1";
            // Rows are added only after the table's own attributes are set, through the table's
            // Rows collection.
            this.__BuildControl__control3(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the HtmlForm that holds Table1 between two whitespace literals, so the table's
        /// postback controls sit inside the form.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.HtmlControls.HtmlTable __ctrl1;
            __ctrl1 = this.__BuildControlTable1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// InitializeCulture runs before any control is created. Then the html and head markup, the
        /// form and the closing body and html markup are added, in that order, to the page itself.
        /// </summary>
        private void __BuildControlTree(usernewrequestconfirmation_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<html>\r\n<head>\r\n    " +
                        "<link href=\"defaultstyle.css\" type=\"text/css\" rel=\"stylesheet\""
                         +
                        " />\r\n</head>\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// SetStringResourcePointer has to come before __BuildControlTree, because the
        /// resource-based literal controls built there read their slices from that resource.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(usernewrequestconfirmation_aspx.@__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(usernewrequestconfirmation_aspx.@__fileDependencies);
            // Turns on validation of the request collections, which then applies when Page_Load
            // reads QueryString.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value, so every instance of this page type reports the same hash.
        /// </summary>
        public override int GetTypeHashCode() {
            return -87923112;
        }
        
        /// <summary>
        /// Passes the request straight to the base Page pipeline, which runs FrameworkInitialize
        /// and then the page events, Page_Load among them.
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
