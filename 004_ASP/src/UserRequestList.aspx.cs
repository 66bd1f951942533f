/*
 * Shows the logged-on user's own requests in a grid fed by a SQL data source and lets the user act
 * on a selected row: cancel, reopen, accept, rate it or open its detail. Page_Load sends anyone
 * without a valid session to the logon page. On the first load it hides feature buttons according
 * to application parameters, restores the refresh interval and binds the grid. Selecting a row
 * fills the request number and enables only the buttons whose status change is allowed. Each
 * action writes to the database and rebinds the grid. The session supplies "UserInfo",
 * "WebPageHistory" and "UserRefreshIntervalIndex".
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class userrequestlist : System.Web.UI.Page
{
    private void Page_Load(object sender, System.EventArgs e)
    {
        if (!ASPHelper.CheckValidSession(Session))
        {
            // Redirect(url) ends the response, so an invalid session never reaches the page setup
            // below.
            Response.Redirect("logon.aspx");
        }
        if (!Page.IsPostBack)
        {
            // Runs only on the first load, so the referrer is pushed once per visit and not again
            // on each postback.
            WebPageHistory webPageHistory = (WebPageHistory)Session["WebPageHistory"];
            webPageHistory.PushReferrerPageURL(Request);

            // A feature stays visible only when its parameter is exactly "Y"; any other value,
            // including an empty one, hides the control.
            if (ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.enableUserEvaluation) != "Y")
            {
                Panel_KBRating.Visible = false;
            }
            if (ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.enableUserRequestCancel) != "Y")
            {
                Button_SetCanceledStatus.Visible = false;
            }
            if (ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.enableSolutionAccept) != "Y")
            {
                Button_SetAcceptedStatus.Visible = false;
            }

            // Restores the interval chosen earlier in this session; on a first visit the property
            // yields 0.
            DropDownList_PageRefreshInterval.SelectedIndex = RefreshIntervalIndex;

            BindGrid();
        }

        // Unlike the block above, this runs on every request, postbacks included.
        ASPHelper.SetCallingPageURL(Session, Request);
    }

    /// <summary>
    /// Returns the data key of the selected grid row, or -1 when no row is selected (SelectedRow is
    /// then null and the lookup throws) or the key is not an integer. Callers pass -1 on without
    /// checking it.
    /// </summary>
    private int GetTHDUserRequest_PK()
    {
        int value;

        try
        {
            value = Convert.ToInt32(GridView_UserRequest.DataKeys[GridView_UserRequest.SelectedRow.RowIndex].Value.ToString());
        }
        catch
        {
            value = -1;
        }
        return value;
    }

    protected void GridView_UserRequest_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        BindGrid(false);
    }
    protected void GridView_UserRequest_Sorting(object sender, GridViewSortEventArgs e)
    {
        BindGrid(false);
    }

    /// <summary>
    /// The query is rebuilt on each call and selects only the current person's requests; the other
    /// criteria are -1 or NOT_SPECIFIED.
    /// </summary>
    private void BindGrid(bool dataBind = true)
    {
        long TPerson_PK = ((PersonInformation)Session["UserInfo"]).GetTPerson_PK();
        string filter = ASPHelper.GetRequestStringValue(Request, "filter");

        SqlDataSource_UserRequest.ConnectionString = DatabaseHelper.GetDBConnectionString();

        SqlDataSource_UserRequest.SelectCommand = HDUserRequest.GetSQL_UserRequestInformation(-1, TPerson_PK, -1, RequestStatuses.NOT_SPECIFIED, false);

        // An optional "filter" request value narrows the rows through the data source's
        // FilterExpression; an empty value leaves all rows.
        if (filter != "")
        {
            SqlDataSource_UserRequest.FilterExpression = filter;
        }
        GridView_UserRequest.DataSourceID = SqlDataSource_UserRequest.ID;
        // Paging and sorting only set the query: the grid then binds once, with the new page or sort (Mono's HyperLinkField keeps a first bind's columns).
        if (dataBind) GridView_UserRequest.DataBind();
    }

    protected void GridView_UserRequest_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        // Požadavek je vybrán pro změnu jeho stavu uživatelem

        int THDUserRequest_PK = GetTHDUserRequest_PK();
        TextBox_UserRequestNumber.Text = THDUserRequest_PK.ToString();
        // Each button is enabled only if the status transition is permitted for this request; for
        // -1 the result depends on HDRequestStatus.
        Button_SetCanceledStatus.Enabled = HDRequestStatus.IsStateTransitionEnabled(RequestStatuses.STORNOVANY, THDUserRequest_PK);
        Button_SetReopenedStatus.Enabled = HDRequestStatus.IsStateTransitionEnabled(RequestStatuses.OPETOVNE_OTEVREN, THDUserRequest_PK);
        Button_SetAcceptedStatus.Enabled = HDRequestStatus.IsStateTransitionEnabled(RequestStatuses.AKCEPTOVAN, THDUserRequest_PK);
        Button_UserEvaluation.Enabled = HDUserRequest.IsUserEvaluationEnabled(THDUserRequest_PK);
        DropDownList_UserEvaluation.Enabled = Button_UserEvaluation.Enabled;

        // The grid is bound again after the buttons are set.
        BindGrid();
    }

    /// <summary>
    /// Cells are addressed by fixed index, so column order in the markup must match: 3 and 11 and
    /// 12 are dates, 4 is the resolver, 5 is the status.
    /// </summary>
    protected void GridView_UserRequest_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            if (e.Row.Cells[3].Text != "")
            {
                e.Row.Cells[3].Text = DatabaseHelper.GetDateTimeString(e.Row.Cells[3].Text);
            }

            // Surname comes first, then the name; if both are empty, the cell shows a single
            // space.
            string ResolverName = VisualControlsHelper.GetGridViewColumnValue("SupportPersonSurname", e) + " " + VisualControlsHelper.GetGridViewColumnValue("SupportPersonName", e);
            e.Row.Cells[4].Text = ResolverName;

            RequestStatuses RequestStatus = HDRequestStatus.GetRequestStatusCode(VisualControlsHelper.GetGridViewColumnValue("RequestStatusCode", e));

            // Finished, canceled and accepted requests are green, new ones are red, and every
            // other status is blue.
            switch (RequestStatus)
            {
                case RequestStatuses.UKONCENY:
                case RequestStatuses.STORNOVANY:
                case RequestStatuses.AKCEPTOVAN:
                    e.Row.Cells[5].ForeColor = System.Drawing.Color.Green;
                    break;
                case RequestStatuses.NOVY:
                    e.Row.Cells[5].ForeColor = System.Drawing.Color.Red;
                    break;
                default:
                    e.Row.Cells[5].ForeColor = System.Drawing.Color.Blue;
                    break;
            }
            // Empty dates are left as bound, so only present values are reformatted.
            if (VisualControlsHelper.GetGridViewColumnValue("RequestProcessDate", e) != "")
            {
                e.Row.Cells[11].Text = DatabaseHelper.GetDateTimeString(VisualControlsHelper.GetGridViewColumnValue("RequestProcessDate", e));
            }
            if (VisualControlsHelper.GetGridViewColumnValue("RequestCloseDate", e) != "")
            {
                e.Row.Cells[12].Text = DatabaseHelper.GetDateTimeString(VisualControlsHelper.GetGridViewColumnValue("RequestCloseDate", e));
            }
        }
    }

    /// <summary>
    /// Uses the number shown in the text box, trimmed. When the box is empty, nothing happens.
    /// </summary>
    protected void Button_ShowUserRequestDetail_Click(object sender, System.EventArgs e)
    {
        string RequestNumberStr = TextBox_UserRequestNumber.Text.Trim();
        if (RequestNumberStr != "")
        {
            Response.Redirect("UserRequestDetail.aspx?request_id=" + RequestNumberStr);
        }
    }

    private void SetRequestStatus(RequestStatuses requestStatus)
    {
        int THDUserRequest_PK = GetTHDUserRequest_PK();
        // The person key is a long and is narrowed here; Convert.ToInt32 throws OverflowException
        // if it exceeds the int range.
        int TPerson_PK = Convert.ToInt32(((PersonInformation)Session["UserInfo"]).GetTPerson_PK());

        // Changes the status of the currently selected request, then rebinds so the grid shows the
        // new status.
        HDUserRequest.ChangeRequestStatus(THDUserRequest_PK, requestStatus, TPerson_PK);
        BindGrid();
    }

    /// <summary>
    /// Cancel and reopen need a reason. When it is blank, the message is shown, focus moves to the
    /// box and the action stops.
    /// </summary>
    private Boolean CheckNoteText()
    {
        if (TextBox_NoteTextTitle.Text.Trim() == "")
        {
            Label_Information.Text = "Vyplňte prosím důvod stornování nebo opětovného otevření požadavku.";
            VisualControlsHelper.SetFocus(TextBox_NoteTextTitle);
            return false;
        }
        else
        {
            Label_Information.Text = "";
            return true;
        }
    }

    protected void Button_SetCanceledStatus_Click(object sender, System.EventArgs e)
    {
        if (!CheckNoteText())
        {
            return;
        }
        // The status is changed before the reason is stored as a note on the same request.
        SetRequestStatus(RequestStatuses.STORNOVANY);

        int THDUserRequest_PK = GetTHDUserRequest_PK();
        int TPerson_PK = Convert.ToInt32(((PersonInformation)Session["UserInfo"]).GetTPerson_PK());
        HDRequestNote.AddUserRequestNote(TextBox_NoteTextTitle.Text, THDUserRequest_PK, TPerson_PK);

        // Disabled after use, so the same transition is not offered again on this page.
        Button_SetCanceledStatus.Enabled = false;
    }

    protected void Button_SetReopenedStatus_Click(object sender, System.EventArgs e)
    {
        if (!CheckNoteText())
        {
            return;
        }
        SetRequestStatus(RequestStatuses.OPETOVNE_OTEVREN);

        int THDUserRequest_PK = GetTHDUserRequest_PK();
        int TPerson_PK = Convert.ToInt32(((PersonInformation)Session["UserInfo"]).GetTPerson_PK());
        HDRequestNote.AddUserRequestNote(TextBox_NoteTextTitle.Text, THDUserRequest_PK, TPerson_PK);

        Button_SetReopenedStatus.Enabled = false;
    }

    protected void Button_SetAcceptedStatus_Click(object sender, System.EventArgs e)
    {
        // Accepting needs no reason, so no note check or note is made.
        SetRequestStatus(RequestStatuses.AKCEPTOVAN);

        Button_SetAcceptedStatus.Enabled = false;
    }

    protected void Button_UserEvaluation_Click(object sender, EventArgs e)
    {
        int UserRequest_PK = GetTHDUserRequest_PK();
        // Stays -1 when no rating is chosen, that is when the first list item or an empty value is
        // selected.
        long UserEvaluation = -1;
        if (DropDownList_UserEvaluation.SelectedItem.Value != "" && DropDownList_UserEvaluation.SelectedIndex > 0)
        {
            UserEvaluation = Convert.ToInt32(DropDownList_UserEvaluation.SelectedItem.Value);
        }
        HDUserRequest.UpdateUserEvaluation(UserRequest_PK, UserEvaluation);
        BindGrid();
    }

    protected void Button_UserNewRequest_Click(object sender, EventArgs e)
    {
        Response.Redirect("UserNewRequest.aspx?RequestType=U");
    }

    /// <summary>
    /// Index 0 returns the fixed value "9999999" in place of a list value; any other index returns
    /// the selected list value.
    /// </summary>
    public string GetPageRefreshInterval()
    {
        string Retval;

        if (RefreshIntervalIndex == 0)
        {
            Retval = "9999999";
        }
        else
        {
            Retval = DropDownList_PageRefreshInterval.SelectedValue;
        }

        return Retval;
    }

    protected int RefreshIntervalIndex
    {
        get
        {
            // On the first read, the session key is set to 0, so later reads and the dropdown
            // start from the first entry.
            if (Session["UserRefreshIntervalIndex"] == null)
            {
                Session["UserRefreshIntervalIndex"] = 0;
            }
            try
            {
                return Convert.ToInt32(Session["UserRefreshIntervalIndex"]);
            }
            catch
            {
                // If the stored value cannot be converted, 9999999 is returned.
                return 9999999;
            }
        }
        set
        {
            Session["UserRefreshIntervalIndex"] = value;
        }
    }

    protected void DropDownList_PageRefreshInterval_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Saved in the session, so the choice is restored on the next first load of this page.
        RefreshIntervalIndex = DropDownList_PageRefreshInterval.SelectedIndex;
    }

    protected void Button_RefreshNow_Click(object sender, EventArgs e)
    {
        BindGrid();
    }

    protected void ImageButton_PageBack_Click(object sender, ImageClickEventArgs e)
    {
        // Goes back using the history to which Page_Load pushed the referrer.
        WebPageHistory webPageHistory = (WebPageHistory)Session["WebPageHistory"];
        webPageHistory.PageBack(Response);
    }
}
