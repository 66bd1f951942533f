/*
 * Builds and serves a frame-style page. Its top table row holds a banner cell, and its second row
 * holds two iframes: a narrow one loading UserInformation.aspx and a wide one loading Logon.aspx.
 * FrameworkInitialize points the page at a shared string resource, then builds the control tree
 * through a chain of small builder methods, from the form down to each cell and iframe. The
 * constructor fills the static resource and dependency fields on the first pass, and later
 * instances reuse them. Page_Load, on a non-postback request, copies a numeric request_id query
 * value into session state.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI.HtmlControls;
namespace ASP
{
    public class mainpage_aspx : global::System.Web.UI.Page, IRequiresSessionState, IHttpHandler
    {
        /// <summary>
        /// Set by the builder that creates the left iframe, so page code can change that iframe's
        /// attributes before rendering.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Frame_UserInformation;
        
        /// <summary>
        /// Set by the builder that creates the right iframe, which first loads Logon.aspx.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Frame_WorkSpace;

        /// <summary>
        /// Guards the one-time setup in the constructor; once true, later instances skip reading
        /// the resource and dependencies again.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the string resource read by the first instance; FrameworkInitialize hands it to
        /// each page before any resource-based literal is built.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list for MainPage.aspx, registered on every instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Runs only the first-request branch; postbacks leave the session value untouched.
        /// </summary>
        void Page_Load(object sender, global::System.EventArgs e)
{

	    if( !Page.IsPostBack )
		{
            
			// Cleared first so that a request without the parameter, or with a bad one, leaves no
			// id from an earlier visit in the session.
			Session["request_id"]   = null;	// Not in query string	
			long   request_id  = -1;			
			
			// Any conversion error is swallowed and the session keeps null. For example, "abc" or
			// an empty value raises FormatException, and "3000000000" overflows Int32 and raises
			// OverflowException.
			try
			{
				if( Request.QueryString["request_id"] != null )
				{
					// The value is parsed as a 32-bit int and widened into the long. For example,
					// ?request_id=42 gives 42L.
					request_id  = Convert.ToInt32( Request.QueryString["request_id"] ); 
					// The session holds a boxed long, so readers must unbox it as long, not int.
					Session["request_id"] = request_id;						
				}
			}		
			catch
			{}
		}
}

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public mainpage_aspx()
        {
            // Lets the framework resolve relative URLs and resources against this page's path.
            this.AppRelativeVirtualPath = "~/MainPage.aspx";
            if ((global::ASP.mainpage_aspx.@__initialized == false))
            {
                // Runs only while the static flag is false, so the resource read happens once and
                // later instances share the result.
                global::ASP.mainpage_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                dependencies = new string[1];
                dependencies[0] = "~/MainPage.aspx";
                // The only dependency is the page's own markup file.
                global::ASP.mainpage_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.mainpage_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Typed view of the request's profile; the cast fails if the configured profile is not a
        /// DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed access to the HttpApplication that is handling the current request.
        /// </summary>
        protected global::System.Web.HttpApplication ApplicationInstance
        {
            get
            {
                return ((global::System.Web.HttpApplication)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Builds the single banner cell of the top row. Its content is a block of markup read from
        /// the string resource, so SetStringResourcePointer must have run before this is called.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control7()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "TopPanel");
            @__ctrl.ColSpan = 3;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(27419, 755, true));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Top row, 100 high and full width, holding only the banner cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control5()
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.Height = "100";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("width", "100%");
            this.@__BuildControl__control6(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the left iframe and stores it in Frame_UserInformation before returning. The
        /// stored reference is the same object that gets added to the tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlFrame_UserInformation()
        {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("iframe");
            this.Frame_UserInformation = @__ctrl;
            @__ctrl.ID = "Frame_UserInformation";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("marginwidth", "0");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("marginheight", "0");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "WIDTH: 150px; HEIGHT: 100%");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("tabindex", "-1");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("name", "LeftBar");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("src", "UserInformation.aspx");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("scrolling", "no");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("bgcolor", "#0FBFBF");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }

        /// <summary>
        /// Left cell of the second row, wrapping the user-information iframe between whitespace
        /// literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control10()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Width = "100";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.@__BuildControlFrame_UserInformation();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the right iframe. Its name, WorkSpace, is what link or form target attributes
        /// refer to when loading pages into it, and it starts on Logon.aspx.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlFrame_WorkSpace()
        {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("iframe");
            this.Frame_WorkSpace = @__ctrl;
            @__ctrl.ID = "Frame_WorkSpace";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("tabindex", "-1");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("name", "WorkSpace");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("src", "Logon.aspx");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("frameborder", "5");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("width", "100%");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("height", "100%");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("leftmargin", "0");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("topmargin", "0");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("marginwidth", "0");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("marginheight", "0");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }

        /// <summary>
        /// Right cell of the second row, left-aligned at 90% width, wrapping the workspace iframe.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control11()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 90%");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.@__BuildControlFrame_WorkSpace();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }

        /// <summary>
        /// Cells are added left then right, and this order is the order they render in.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Second row of the table, holding the two iframe cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control8()
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control9(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// The banner row is added before the iframe row, which puts it on top.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Outer layout table filling the page, with no border, padding or spacing, so the frames
        /// sit flush.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable @__BuildControl__control3()
        {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "Common");
            @__ctrl.Height = "100%";
            @__ctrl.Width = "100%";
            @__ctrl.Border = 0;
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 0;
            this.@__BuildControl__control4(@__ctrl.Rows);
            return @__ctrl;
        }

        /// <summary>
        /// Wraps the layout table in the server form, which renders the form element that postbacks
        /// submit through.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControl__control2()
        {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n      "));
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }

        /// <summary>
        /// Sets the culture before any child is built, then adds the opening html/head/body markup
        /// (with the stylesheet link), the form, and the closing markup in document order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.mainpage_aspx @__ctrl)
        {
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<html>\r\n<head>\r\n    <link href=\"defaultstyle.css\" type=\"text/css\" rel=\"stylesheet\" />\r\n</head>\r\n<body>\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n\r\n"));
        }

        /// <summary>
        /// The order matters here. The resource pointer must be set before the tree is built,
        /// because the banner cell reads from it, and the static fields must already be filled by
        /// the constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.mainpage_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.mainpage_aspx.@__fileDependencies);
            // Turns on request validation, so query string and form values are checked when first
            // read, including the request_id read in Page_Load.
            this.Request.ValidateInput();
        }

        /// <summary>
        /// Fixed value ASP.NET uses to tie view state to this page type; it stays the same for
        /// every instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode()
        {
            return 1187207889;
        }

        /// <summary>
        /// Defers entirely to Page, which drives the lifecycle that calls FrameworkInitialize and
        /// the load events.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
