using System;
using System.Web.UI;
using System.Web.UI.WebControls;

// The solver's requests: those of the categories assigned to the solver, filtered by the menu's links
// (RequestStatus1/RequestStatus2: status codes or None; Assigned: 0 unassigned, 1 assigned to the solver, 2 all).
public partial class solverrequestlist : System.Web.UI.Page
{
    private void Page_Load(object sender, System.EventArgs e)
    {
        if (!ASPHelper.CheckValidSession(Session))
        {
            Response.Redirect("logon.aspx");
        }
        if (!Page.IsPostBack)
        {
            WebPageHistory webPageHistory = (WebPageHistory)Session["WebPageHistory"];
            webPageHistory.PushReferrerPageURL(Request);
        }
        BindGrid();
    }

    private void BindGrid()
    {
        long TPerson_PK = ((PersonInformation)Session["UserInfo"]).GetTPerson_PK();
        RequestStatuses requestStatus1 = HDRequestStatus.GetRequestStatusCode(ASPHelper.GetRequestStringValue(Request, "RequestStatus1"));
        RequestStatuses requestStatus2 = HDRequestStatus.GetRequestStatusCode(ASPHelper.GetRequestStringValue(Request, "RequestStatus2"));
        string assigned = ASPHelper.GetRequestStringValue(Request, "Assigned");
        long tSupportPerson_PK = assigned == "0" ? -2 : assigned == "1" ? TPerson_PK : -1;

        SqlDataSource_SolverRequest.ConnectionString = DatabaseHelper.GetDBConnectionString();
        SqlDataSource_SolverRequest.SelectCommand = HDUserRequest.GetSQL_SolverRequestInformation(-1, TPerson_PK, tSupportPerson_PK, requestStatus1, requestStatus2);
        GridView_SolverRequest.DataSourceID = SqlDataSource_SolverRequest.ID;
    }

    protected void GridView_SolverRequest_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
    }

    protected void GridView_SolverRequest_Sorting(object sender, GridViewSortEventArgs e)
    {
    }

    protected void GridView_SolverRequest_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            if (e.Row.Cells[2].Text != "")
            {
                e.Row.Cells[2].Text = DatabaseHelper.GetDateTimeString(e.Row.Cells[2].Text);
            }
        }
    }

    protected void ImageButton_PageBack_Click(object sender, ImageClickEventArgs e)
    {
        WebPageHistory webPageHistory = (WebPageHistory)Session["WebPageHistory"];
        webPageHistory.PageBack(Response);
    }
}
