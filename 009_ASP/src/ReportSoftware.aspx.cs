/*
 * Shows a software statistics report in a grid for sessions that pass the session check, sending
 * other requests to the logon page. On first load it sets the database connection string from app
 * settings, builds the select query with arguments "P" and -1, attaches the data source and binds.
 * Sort and paging postbacks rebind the grid with that same query.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class ReportSoftware : System.Web.UI.Page
{
	protected void Page_Load(object sender, EventArgs e)
	{
		if (!ASPHelper.CheckValidSession(Session))
		{
			// A single-argument redirect ends the request, so nothing below runs for a failed
			// session check.
			Response.Redirect("logon.aspx");
		}
		if (!Page.IsPostBack)
		{
			DatabaseHelper.SetDBConnectionString(ConfigurationManager.AppSettings["ConnectionString"]);
			SqlDataSource_ReportSoftwareStatistics.SelectCommand = AssetsInformation.GetSQL_SoftwareStatistics("P", -1);
			GridView_ReportSoftwareStatistics.DataSourceID = SqlDataSource_ReportSoftwareStatistics.ID;
			BindGrid();
		}
	}

	private void BindGrid()
	{
		SqlDataSource_ReportSoftwareStatistics.SelectCommand = AssetsInformation.GetSQL_SoftwareStatistics("P", -1);
		GridView_ReportSoftwareStatistics.DataBind();
	}

	protected void GridView_ReportSoftwareStatistics_RowDataBound(object sender, GridViewRowEventArgs e)
	{
		// Header and footer rows are skipped, since they have no Difference value.
		if (e.Row.RowType == DataControlRowType.DataRow)
		{
			string difference = VisualControlsHelper.GetGridViewColumnValue("Difference", e);
			// For example, "-2" turns the cell red, while "4" or "0" turns it green.
			if (difference.StartsWith("-"))
			{
				// Index 6 is the seventh cell. The return keeps the green colour below from
				// overwriting red.
				e.Row.Cells[6].ForeColor = Color.Red;
				return;
			}
			e.Row.Cells[6].ForeColor = Color.Green;
		}
	}

	protected void GridView_ReportSoftwareStatistics_Sorting(object sender, GridViewSortEventArgs e)
	{
		BindGrid();
	}

	protected void GridView_ReportSoftwareStatistics_PageIndexChanging(object sender, GridViewPageEventArgs e)
	{
		BindGrid();
	}

	protected void Button_MainMenu_Click(object sender, EventArgs e)
	{
		Response.Redirect("UserMainMenu.aspx");
	}

	protected void ImageButton_PageBack_Click(object sender, ImageClickEventArgs e)
	{
		((WebPageHistory)Session["WebPageHistory"]).PageBack(Response);
	}
}
