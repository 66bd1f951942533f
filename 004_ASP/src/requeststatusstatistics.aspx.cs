using System;
using System.Web.UI;
using System.Web.UI.WebControls;

// Request counts by status, beside RequestCategoryStatistics: each status opens the person's requests in that status.
public class requeststatusstatistics : System.Web.UI.Page
{
    protected ImageButton ImageButton1;
    protected GridView GridView_UserRequestStatusStatistics;
    protected SqlDataSource SqlDataSource_RequestStatusStatistics;

    private void Page_Load(object sender, System.EventArgs e)
    {
        if (!ASPHelper.CheckValidSession(Session))
        {
            Response.Redirect("logon.aspx");
        }

        if (!this.Page.IsPostBack)
        {
            ((WebPageHistory)Session["WebPageHistory"]).PushReferrerPageURL(Request);

            BindGrid();
        }
    }

    private void BindGrid(bool dataBind = true)
    {
        long TPerson_PK = ((PersonInformation)Session["UserInfo"]).GetTPerson_PK();

        SqlDataSource_RequestStatusStatistics.ConnectionString = DatabaseHelper.GetDBConnectionString();
        SqlDataSource_RequestStatusStatistics.SelectCommand = HDUserRequest.GetSQL_RequestCountByStatus(TPerson_PK);
        GridView_UserRequestStatusStatistics.DataSourceID = SqlDataSource_RequestStatusStatistics.ID;
        // Paging and sorting only set the query: the grid then binds once, with the new page or sort (Mono's HyperLinkField keeps a first bind's columns).
        if (dataBind) GridView_UserRequestStatusStatistics.DataBind();
    }

    protected void GridView_UserRequestStatusStatistics_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        this.BindGrid(false);
    }

    protected void GridView_UserRequestStatusStatistics_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        this.BindGrid();
    }

    protected void GridView_UserRequestStatusStatistics_Sorting(object sender, GridViewSortEventArgs e)
    {
        this.BindGrid(false);
    }

    protected void ImageButton_PageBack_Click(object sender, ImageClickEventArgs e)
    {
        ((WebPageHistory)Session["WebPageHistory"]).PageBack(Response);
    }
}
