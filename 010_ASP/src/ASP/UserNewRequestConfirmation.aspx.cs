/*
 * Fills in the confirmation page shown after a request is created. After the session check, it
 * reads request_id from the query string and points the request-number link and the attachments
 * link at that request's detail page. The back button hands control to the session's
 * WebPageHistory.
 */
using System;

namespace ASP
{
    public partial class usernewrequestconfirmation_aspx
    {
        private void Page_Load(object sender, System.EventArgs e)
        {
            if (!ASPHelper.CheckValidSession(Session))
            {
                Response.Redirect("logon.aspx");
            }

            if (!this.IsPostBack)
            {
                // Stays -1 when the parameter is absent, so the link reads -1 and targets
                // request_id=-1.
                int request_id = -1;
                try
                {
                    if (Request.QueryString["request_id"] != null)
                    {
                        request_id = Convert.ToInt32(Request.QueryString["request_id"]);
                    }
                }
                catch (Exception)
                {
                    // A non-numeric or out-of-range value returns here, so both links keep their
                    // markup text and URLs.
                    return;
                }

                HyperLink_NewRequestId.Text = request_id.ToString();
                HyperLink_NewRequestId.NavigateUrl = String.Format("UserRequestDetail.aspx?request_id={0}", request_id);
                HyperLink_AddAttachments.NavigateUrl = HyperLink_NewRequestId.NavigateUrl;
            }
        }

        protected void ImageButton_PageBack_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {
            ((WebPageHistory)Session["WebPageHistory"]).PageBack(Response);
        }
    }
}
