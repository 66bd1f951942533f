using System;
using System.Web.UI;
using System.Web.UI.WebControls;

// The published announcements of one type (?AnnouncementType=F: FAQ, N: news), beside AnnouncementAdmin which edits them.
public partial class announcementview_aspx : System.Web.UI.Page
{
    private void Page_Load(object sender, System.EventArgs e)
    {
        if (!ASPHelper.CheckValidSession(Session))
        {
            Response.Redirect("logon.aspx");
        }
        if (!Page.IsPostBack)
        {
            ((WebPageHistory)Session["WebPageHistory"]).PushReferrerPageURL(Request);
        }
        SqlDataSource_Announcement.ConnectionString = DatabaseHelper.GetDBConnectionString();
    }

    protected void SqlDataSource_Announcement_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
    {
        e.Command.Parameters["@Now"].Value = DatabaseHelper.GetCurrentDateTime();
    }

    protected void ImageButton_PageBack_Click(object sender, ImageClickEventArgs e)
    {
        ((WebPageHistory)Session["WebPageHistory"]).PageBack(Response);
    }
}
