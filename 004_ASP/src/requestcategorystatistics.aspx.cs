/*
 * Shows request counts by category for the signed-in user in a paged, sortable grid. Page_Load
 * sends anyone without a valid session to logon.aspx; on first load it records the referrer in the
 * session page history and binds the grid. BindGrid points the data source at the database with a
 * query built from the session user's person key. The back button returns through the same session
 * history.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web;
using System.Web.UI.HtmlControls;
using DatabaseHelperWeb;
using System.Data.SqlTypes;
using System.Data.SqlClient;

public class requestcategorystatistics : System.Web.UI.Page
{
    protected ImageButton ImageButton1;
    protected GridView GridView_UserRequestCategoryStatistics;
    protected SqlDataSource SqlDataSource_RequestCategoryStatistics;

    private void Page_Load(object sender, System.EventArgs e)
    {
        if (!ASPHelper.CheckValidSession(Session))
        {
            // Redirect with one argument ends the response, so the code below does not run for an
            // invalid session.
            Response.Redirect("logon.aspx");
        }

        // Only the first load pushes the referrer, so postbacks do not add duplicate history
        // entries.
        if (!this.Page.IsPostBack)
        {
            ((WebPageHistory)Session["WebPageHistory"]).PushReferrerPageURL(Request);

            BindGrid();
        }
    }

    private void BindGrid(bool dataBind = true)
    {
        long TPerson_PK = ((PersonInformation)Session["UserInfo"]).GetTPerson_PK();


        SqlDataSource_RequestCategoryStatistics.ConnectionString = DatabaseHelper.GetDBConnectionString();
        SqlDataSource_RequestCategoryStatistics.SelectCommand = HDUserRequest.GetSQL_RequestCountByCategory (TPerson_PK);
        // Linking by DataSourceID lets the grid run the select itself when it binds.
        GridView_UserRequestCategoryStatistics.DataSourceID = SqlDataSource_RequestCategoryStatistics.ID;
        // Paging and sorting only set the query: the grid then binds once, with the new page or sort (Mono's HyperLinkField keeps a first bind's columns).
        if (dataBind) GridView_UserRequestCategoryStatistics.DataBind();
    }
    
    /// <summary>
    /// The data source is set again before the grid applies the new page index from its
    /// DataSourceID link.
    /// </summary>
    protected void GridView_UserRequestCategoryStatistics_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        this.BindGrid(false);
    }

    protected void GridView_UserRequestCategoryStatistics_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        // Selection rebinds at once, unlike paging and sorting.
        this.BindGrid();
    }

    protected void GridView_UserRequestCategoryStatistics_Sorting(object sender, GridViewSortEventArgs e)
    {
        this.BindGrid(false);
    }

    /// <summary>
    /// Goes back to the page whose address Page_Load pushed onto the session history.
    /// </summary>
    protected void ImageButton_PageBack_Click(object sender, ImageClickEventArgs e)
    {
        ((WebPageHistory)Session["WebPageHistory"]).PageBack(Response);
    }
}
