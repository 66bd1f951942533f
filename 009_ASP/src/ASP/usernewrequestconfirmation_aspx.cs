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
    ///usernewrequestconfirmation_aspx 的 ASP.NET 應用程式核心
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageBuildProvider", "11.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class usernewrequestconfirmation_aspx : global::System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        protected global::System.Web.UI.WebControls.ImageButton ImageButton_PageBack;
        
        protected global::System.Web.UI.WebControls.HyperLink HyperLink_NewRequestId;
        
        protected global::System.Web.UI.WebControls.HyperLink HyperLink_AddAttachments;
        
        protected global::System.Web.UI.WebControls.HyperLink HyperLink_CreateNewRequest;
        
        protected global::System.Web.UI.WebControls.HyperLink HyperLink2;
        
        protected global::System.Web.UI.HtmlControls.HtmlTable Table1;
        
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        private void Page_Load(object sender, System.EventArgs e) {
            if (!ASPHelper.CheckValidSession(Session)) {
                Response.Redirect("logon.aspx");
            }
            if (!this.Page.IsPostBack) {
                int req_id = -1;
                try {
                    if (Request.QueryString["request_id"] != null) {
                        req_id = Convert.ToInt32(Request.QueryString["request_id"]);
                    }
                }
                catch {
                    return;
                }
                HyperLink_NewRequestId.Text = req_id.ToString();
                HyperLink_NewRequestId.NavigateUrl = String.Format("UserRequestDetail.aspx?request_id={0}", req_id);
                HyperLink_AddAttachments.NavigateUrl = HyperLink_NewRequestId.NavigateUrl;
            }
        }
        
        protected void ImageButton_PageBack_Click(object sender, System.Web.UI.ImageClickEventArgs e) {
            ((WebPageHistory)Session["WebPageHistory"]).PageBack(Response);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public usernewrequestconfirmation_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/UserNewRequestConfirmation.aspx";
            if ((ASP.usernewrequestconfirmation_aspx.@__initialized == false)) {
                ASP.usernewrequestconfirmation_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[1];
                dependencies[0] = "~/UserNewRequestConfirmation.aspx";
                ASP.usernewrequestconfirmation_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.usernewrequestconfirmation_aspx.@__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global::System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlImageButton_PageBack() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            #line 73 "UserNewRequestConfirmation.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            
            #line default
            #line hidden
            
            #line 73 "UserNewRequestConfirmation.aspx"
            this.ImageButton_PageBack = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 73 "UserNewRequestConfirmation.aspx"
            @__ctrl.ID = "ImageButton_PageBack";
            
            #line default
            #line hidden
            
            #line 73 "UserNewRequestConfirmation.aspx"
            @__ctrl.ImageUrl = "IMAGES/BackArrow.gif";
            
            #line default
            #line hidden
            
            #line 73 "UserNewRequestConfirmation.aspx"
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton_PageBack_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 70 "UserNewRequestConfirmation.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            
            #line default
            #line hidden
            
            #line 70 "UserNewRequestConfirmation.aspx"
            @__ctrl.ColSpan = 5;
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 71 "UserNewRequestConfirmation.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                        Konfirmacja wysłania zgłoszenia
                                        <div style=""text-align: right; float:right; "">
                                        "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.ImageButton @__ctrl1;
            
            #line 73 "UserNewRequestConfirmation.aspx"
            @__ctrl1 = this.@__BuildControlImageButton_PageBack();
            
            #line default
            #line hidden
            
            #line 73 "UserNewRequestConfirmation.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 75 "UserNewRequestConfirmation.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                         
                                    </td>        
                                </tr>
                            </tbody>
                        </table>
                    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            
            #line 70 "UserNewRequestConfirmation.aspx"
            @__ctrl1 = this.@__BuildControl__control6();
            
            #line default
            #line hidden
            
            #line 70 "UserNewRequestConfirmation.aspx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
            #line 68 "UserNewRequestConfirmation.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            #line hidden
            
            #line 68 "UserNewRequestConfirmation.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "FormTitle");
            
            #line default
            #line hidden
            
            #line 69 "UserNewRequestConfirmation.aspx"
            this.@__BuildControl__control5(@__ctrl.Cells);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlHyperLink_NewRequestId() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            
            #line 88 "UserNewRequestConfirmation.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            
            #line default
            #line hidden
            
            #line 88 "UserNewRequestConfirmation.aspx"
            this.HyperLink_NewRequestId = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 88 "UserNewRequestConfirmation.aspx"
            @__ctrl.ID = "HyperLink_NewRequestId";
            
            #line default
            #line hidden
            
            #line 88 "UserNewRequestConfirmation.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 88 "UserNewRequestConfirmation.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("38"));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlHyperLink_AddAttachments() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            
            #line 91 "UserNewRequestConfirmation.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            
            #line default
            #line hidden
            
            #line 91 "UserNewRequestConfirmation.aspx"
            this.HyperLink_AddAttachments = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 91 "UserNewRequestConfirmation.aspx"
            @__ctrl.ID = "HyperLink_AddAttachments";
            
            #line default
            #line hidden
            
            #line 91 "UserNewRequestConfirmation.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 91 "UserNewRequestConfirmation.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("tutaj"));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlHyperLink_CreateNewRequest() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            
            #line 94 "UserNewRequestConfirmation.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            
            #line default
            #line hidden
            
            #line 94 "UserNewRequestConfirmation.aspx"
            this.HyperLink_CreateNewRequest = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 94 "UserNewRequestConfirmation.aspx"
            @__ctrl.ID = "HyperLink_CreateNewRequest";
            
            #line default
            #line hidden
            
            #line 94 "UserNewRequestConfirmation.aspx"
            @__ctrl.NavigateUrl = "UserNewRequest.aspx";
            
            #line default
            #line hidden
            
            #line 94 "UserNewRequestConfirmation.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 94 "UserNewRequestConfirmation.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("tutaj"));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlHyperLink2() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            
            #line 100 "UserNewRequestConfirmation.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            
            #line default
            #line hidden
            
            #line 100 "UserNewRequestConfirmation.aspx"
            this.HyperLink2 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 100 "UserNewRequestConfirmation.aspx"
            @__ctrl.ID = "HyperLink2";
            
            #line default
            #line hidden
            
            #line 100 "UserNewRequestConfirmation.aspx"
            @__ctrl.NavigateUrl = "UserMainMenu.aspx";
            
            #line default
            #line hidden
            
            #line 100 "UserNewRequestConfirmation.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 100 "UserNewRequestConfirmation.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("tutaj"));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control9() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 85 "UserNewRequestConfirmation.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            
            #line default
            #line hidden
            
            #line 85 "UserNewRequestConfirmation.aspx"
            @__ctrl.ColSpan = 5;
            
            #line default
            #line hidden
            
            #line 85 "UserNewRequestConfirmation.aspx"
            @__ctrl.VAlign = "top";
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 86 "UserNewRequestConfirmation.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    <span style=""font-family: Arial""><strong>
                    Dziękujemy. 
                    <br />
                    Zgłoszenie zostało zapisane pod numerem  </strong></span>
                    "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.HyperLink @__ctrl1;
            
            #line 88 "UserNewRequestConfirmation.aspx"
            @__ctrl1 = this.@__BuildControlHyperLink_NewRequestId();
            
            #line default
            #line hidden
            
            #line 88 "UserNewRequestConfirmation.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 89 "UserNewRequestConfirmation.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"<span
                      style=""font-family: Arial""><strong>. Jeżeli chcesz załączyć
                        <span style=""color: green""> Załączniki</span> do zgłoszenia, proszę kliknąć </strong></span>
                    "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.HyperLink @__ctrl2;
            
            #line 91 "UserNewRequestConfirmation.aspx"
            @__ctrl2 = this.@__BuildControlHyperLink_AddAttachments();
            
            #line default
            #line hidden
            
            #line 91 "UserNewRequestConfirmation.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 93 "UserNewRequestConfirmation.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@" lub 
                        proszę <strong><span style=""color: green""> Zgłosić</span></strong> nowe
                        
                        zgłoszenie, klikając "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.HyperLink @__ctrl3;
            
            #line 94 "UserNewRequestConfirmation.aspx"
            @__ctrl3 = this.@__BuildControlHyperLink_CreateNewRequest();
            
            #line default
            #line hidden
            
            #line 94 "UserNewRequestConfirmation.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 96 "UserNewRequestConfirmation.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"<span
                      style=""font-family: Arial""><strong>.<br />
                    Dla powrotu do <span style=""color: green"">Podstawowe menu</span> proszę kliknąć </strong> </span>
                    "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.HyperLink @__ctrl4;
            
            #line 100 "UserNewRequestConfirmation.aspx"
            @__ctrl4 = this.@__BuildControlHyperLink2();
            
            #line default
            #line hidden
            
            #line 100 "UserNewRequestConfirmation.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line 102 "UserNewRequestConfirmation.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"<span
                      style=""font-family: Arial""><strong>.</strong></span>"));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            
            #line 85 "UserNewRequestConfirmation.aspx"
            @__ctrl1 = this.@__BuildControl__control9();
            
            #line default
            #line hidden
            
            #line 85 "UserNewRequestConfirmation.aspx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
            #line 83 "UserNewRequestConfirmation.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            #line hidden
            
            #line 83 "UserNewRequestConfirmation.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "font-size: 10pt");
            
            #line default
            #line hidden
            
            #line 84 "UserNewRequestConfirmation.aspx"
            this.@__BuildControl__control8(@__ctrl.Cells);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            
            #line 68 "UserNewRequestConfirmation.aspx"
            @__ctrl1 = this.@__BuildControl__control4();
            
            #line default
            #line hidden
            
            #line 68 "UserNewRequestConfirmation.aspx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            
            #line 83 "UserNewRequestConfirmation.aspx"
            @__ctrl2 = this.@__BuildControl__control7();
            
            #line default
            #line hidden
            
            #line 83 "UserNewRequestConfirmation.aspx"
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable @__BuildControlTable1() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            #line 65 "UserNewRequestConfirmation.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            
            #line default
            #line hidden
            
            #line 65 "UserNewRequestConfirmation.aspx"
            this.Table1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 65 "UserNewRequestConfirmation.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "Common");
            
            #line default
            #line hidden
            
            #line 65 "UserNewRequestConfirmation.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "WIDTH: 600px; HEIGHT: 200px");
            
            #line default
            #line hidden
            
            #line 65 "UserNewRequestConfirmation.aspx"
            @__ctrl.Align = "center";
            
            #line default
            #line hidden
            
            #line 65 "UserNewRequestConfirmation.aspx"
            @__ctrl.BgColor = "#e0e0e0";
            
            #line default
            #line hidden
            
            #line 65 "UserNewRequestConfirmation.aspx"
            @__ctrl.ID = "Table1";
            
            #line default
            #line hidden
            
            #line 65 "UserNewRequestConfirmation.aspx"
            this.@__BuildControl__control3(@__ctrl.Rows);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            #line 64 "UserNewRequestConfirmation.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 64 "UserNewRequestConfirmation.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl1;
            
            #line 65 "UserNewRequestConfirmation.aspx"
            @__ctrl1 = this.@__BuildControlTable1();
            
            #line default
            #line hidden
            
            #line 65 "UserNewRequestConfirmation.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 105 "UserNewRequestConfirmation.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.usernewrequestconfirmation_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1 "UserNewRequestConfirmation.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<html>\r\n<head>\r\n    <link href=\"defaultstyle.css\" type=\"text/css\" rel=\"stylesheet\"" +
                    " />\r\n</head>\r\n<body>\r\n    "));
            
            #line default
            #line hidden
            
            #line 61 "UserNewRequestConfirmation.aspx"
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            
            #line default
            #line hidden
            
            #line 61 "UserNewRequestConfirmation.aspx"
            @__ctrl1 = this.@__BuildControl__control2();
            
            #line default
            #line hidden
            
            #line 61 "UserNewRequestConfirmation.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 107 "UserNewRequestConfirmation.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n\r\n"));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.usernewrequestconfirmation_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.usernewrequestconfirmation_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -87923112;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
