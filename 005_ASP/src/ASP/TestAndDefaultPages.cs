/*
 * Two ASP.NET pages, each deriving from Page and requesting session state through
 * IRequiresSessionState. The first instance of each class wraps its own .aspx path into a static
 * dependency object, which every instance reuses. FrameworkInitialize builds the control tree,
 * attaches that dependency to the request and turns on input validation. test_aspx_aspx writes a
 * fixed HTML page through a render delegate, inserting the server's current local date and time.
 * default_aspx sets no render delegate and adds no controls, so it contributes no markup of its
 * own.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Security;
    using System.Security.Permissions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public class test_aspx_aspx : global::System.Web.UI.Page, global::System.Web.SessionState.IRequiresSessionState {
        
        /// <summary>
        /// Stays false until the first constructor call has filled __fileDependencies. Because it
        /// is static, later instances skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped form of the page's own virtual path. It is computed once and handed to
        /// AddWrappedFileDependencies on every request.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public test_aspx_aspx() {
            string[] dependencies;
            // This is set before the static check, so every instance knows its path, not just the
            // first.
            this.AppRelativeVirtualPath = "~/test_aspx.aspx";
            if ((global::ASP.test_aspx_aspx.@__initialized == false)) {
                dependencies = new string[1];
                dependencies[0] = "~/test_aspx.aspx";
                global::ASP.test_aspx_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.test_aspx_aspx.@__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // The cast assumes the configured profile is a DefaultProfile. Any other profile
                // type makes this getter throw InvalidCastException.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops the framework from wiring handlers such as Page_Load by name. Page
        /// events reach this class only through explicit overrides or subscriptions.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        protected global::System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.test_aspx_aspx @__ctrl) {
            // ToString() with no format uses the current culture. Any culture set here therefore
            // decides how the date and time in __Render__control1 look.
            this.InitializeCulture();
            // The page has no child controls. This delegate is the only thing that writes its
            // HTML.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        private void @__Render__control1(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            @__w.Write("<html>\r\n");
            @__w.Write("<head>\r\n");
            @__w.Write("</head>\r\n");
            @__w.Write("<body>\r\n  If you see current date and time, aspx is working otherwise there is s" +
                    "ome problem with ASP.NET installation.<br><br>\r\n  <h1>Current date: ");
            
            // DateTime.Now is the server's local clock, not the client's. A changing value here is
            // the visible sign that the page actually ran.
            @__w.Write(global::System.DateTime.Now.ToString());
            
            @__w.Write("</h1>\r\n");
            @__w.Write("</body>\r\n");
            @__w.Write("</html>\r\n");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base call must come first, so the page's own setup runs on an initialized
            // control.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // The shared static object is attached to each request. It is never rebuilt per
            // instance.
            this.AddWrappedFileDependencies(global::ASP.test_aspx_aspx.@__fileDependencies);
            // After this call, reading Form, QueryString or Cookies throws
            // HttpRequestValidationException when they hold markup-like input.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 909526700;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Only forwards to Page, which runs the full lifecycle, including FrameworkInitialize
            // above.
            base.ProcessRequest(context);
        }
    }
}
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Security;
    using System.Security.Permissions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public class default_aspx : global::System.Web.UI.Page, global::System.Web.SessionState.IRequiresSessionState {
        
        private static bool @__initialized;
        
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public default_aspx() {
            string[] dependencies;
            // Unlike the test page, this page's path is "~/Default.aspx", and it is used both as
            // the page path and as its only dependency.
            this.AppRelativeVirtualPath = "~/Default.aspx";
            if ((global::ASP.default_aspx.@__initialized == false)) {
                dependencies = new string[1];
                dependencies[0] = "~/Default.aspx";
                global::ASP.default_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.default_aspx.@__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        protected global::System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.default_aspx @__ctrl) {
            // Only the culture hook runs here. With no render delegate and no controls, rendering
            // leaves the response body empty.
            this.InitializeCulture();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The order matches the test page: base setup, tree, dependencies, then input
            // validation.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.default_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 5381;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
