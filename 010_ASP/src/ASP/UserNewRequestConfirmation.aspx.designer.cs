#pragma warning disable 1591

namespace ASP {
    /// <summary>
    ///usernewrequestconfirmation_aspx class.
    ///</summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public partial class usernewrequestconfirmation_aspx : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        ///ImageButton_PageBack control.
        ///</summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::System.Web.UI.WebControls.ImageButton ImageButton_PageBack;
        
        /// <summary>
        ///HyperLink_NewRequestId control.
        ///</summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HyperLink HyperLink_NewRequestId;
        
        /// <summary>
        ///HyperLink_AddAttachments control.
        ///</summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HyperLink HyperLink_AddAttachments;
        
        /// <summary>
        ///HyperLink_CreateNewRequest control.
        ///</summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HyperLink HyperLink_CreateNewRequest;
        
        /// <summary>
        ///HyperLink2 control.
        ///</summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HyperLink HyperLink2;
        
        /// <summary>
        ///Table1 control.
        ///</summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTable Table1;
        
        /// <summary>
        ///Profile property.
        ///</summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::System.Web.Profile.DefaultProfile Profile {
            // The cast holds only while the site's profile type is DefaultProfile; a custom
            // profile type would make this cast throw.
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        ///ApplicationInstance property.
        ///</summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::System.Web.HttpApplication ApplicationInstance {
            // Gives the HttpApplication instance that is serving the current request, read through
            // the page's context.
            get {
                return ((global::System.Web.HttpApplication)(this.Context.ApplicationInstance));
            }
        }
    }
}
