/*
 * Shows a logged-on user a grid built from a person-and-computer query. Page_Load turns away
 * sessions that fail the check and records the referring page in the session's history on first
 * load. It sets the data source's connection string on every request and binds the grid only on
 * first load. Sorting and paging handlers reset the query without binding. The two navigation
 * handlers leave for the main menu or step back through that history.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace ASP
{
    public partial class userlist_aspx : System.Web.UI.Page
    {

        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (!ASPHelper.CheckValidSession(Session))
            {
                // Redirect with only a URL ends the response, so nothing below runs for an invalid
                // session.
                this.Response.Redirect("logon.aspx");
            }

            //Ulozenie stranky do historie 
            if (!Page.IsPostBack)
            {
                ((WebPageHistory)Session["WebPageHistory"]).PushReferrerPageURL(this.Request);
            }

            // Set before any binding, including sort and page postbacks, since the data source
            // needs it whenever the grid fetches rows.
            SqlDataSource_UserList.ConnectionString = DatabaseHelper.GetDBConnectionString();

            if (!Page.IsPostBack)
            {
                this.BindGrid();
            }
        }

        /// <summary>
        /// Callers pass false when the grid itself will bind afterwards.
        /// </summary>
        private void BindGrid(bool dataBind = true)
        {
            SqlDataSource_UserList.SelectCommand = PersonInformation.GetSQL_TPerson_TComputer();
            // Paging and sorting only set the query: the grid then binds once, with the new page or sort (Mono's HyperLinkField keeps a first bind's columns).
            if (dataBind) GridView_UserList.DataBind();


        }

        protected void Button_MainMenu_Click(object sender, System.EventArgs e)
        {
            //Navrat na hlavnu ponuku
            this.Response.Redirect("UserMainMenu.aspx");
        }

        protected void GridView_UserList_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            DataControlRowType row = e.Row.RowType;
        }

        protected void GridView_UserList_Sorting(object sender, GridViewSortEventArgs e)
        {
            this.BindGrid(false);
        }

        protected void GridView_UserList_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            this.BindGrid(false);
        }

        /// <summary>
        /// Relies on the history entries pushed in Page_Load.
        /// </summary>
        protected void ImageButton_PageBack_Click(object sender, ImageClickEventArgs e)
        {
            //Navrat na predchadzajuce stranky
            ((WebPageHistory)Session["WebPageHistory"]).PageBack(this.Response);
        }

    }
}
