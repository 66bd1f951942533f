/*
 * Shows one person's contact details and a pageable, sortable grid of computers that have no
 * owner, and assigns the selected computer to that person. Page_Load checks the session, fills the
 * person labels on the first request only, and binds the grid. Grid events and a successful
 * assignment rebind the grid through BindComputersGrid, which sets the data source's connection
 * string and query before every bind.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DatabaseHelperWeb;

namespace ASP {
    public partial class computerassignment_aspx : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {

        private void Page_Load(object sender, System.EventArgs e) {

            // This runs before the postback check, so every request, including postbacks, needs a
            // valid session or the user is sent to logon.aspx.
            if (!ASPHelper.CheckValidSession(Session)) {
                Response.Redirect("logon.aspx");
            }

            if (!Page.IsPostBack) {
                long newTPerson_PK = GetTPerson_PK();
                PersonInformation personInformation = new PersonInformation(newTPerson_PK, Request);

                Label_TUser_PK.Text = newTPerson_PK.ToString();
                Label_UserName.Text = personInformation.GetPersonFullName();
                Label_EmailAddress.Text = personInformation.GetEmailAddress();
                Label_PhoneNumber.Text = personInformation.GetPhoneNumber();
                Label_MobilePhoneNumber.Text = personInformation.GetMobilePhoneNumber();

                BindComputersGrid();
            }

        }

        /// <summary>
        /// Returns the fixed key 1846 on every path, so the labels and every assignment use that
        /// person.
        /// </summary>
        private int GetTPerson_PK() {
            try {
                return 1846;
            } catch (Exception ex) {
                return 1846;
            }
        }

        /// <summary>
        /// Reads the TComputer_PK data key of the selected grid row. With no row selected,
        /// SelectedRow is null, the exception is caught and -1 comes back.
        /// </summary>
        private int GetTComputer_PK() {
            try {
                return Convert.ToInt32(GridView_UnassignedComputers.DataKeys[GridView_UnassignedComputers.SelectedRow.RowIndex].Value.ToString());
            } catch (Exception ex) {
                return -1;
            }
        }

        /// <summary>
        /// Datovou část formuláře doplníme po postbacku.
        /// </summary>
        private void BindComputersGrid() {

            // The connection string and query are set in code on each bind, so BindComputersGrid
            // must run before any DataBind of this grid.
            SqlDataSource_UnassignedComputers.ConnectionString = DatabaseHelper.GetDBConnectionString();

            SqlDataSource_UnassignedComputers.SelectCommand = ComputerInformation.GetSQL_UnassignedComputers(true);
            GridView_UnassignedComputers.DataSourceID = SqlDataSource_UnassignedComputers.ID;

            GridView_UnassignedComputers.DataBind();

        }

        /// <summary>
        /// 'Zpět' šipka.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImageButton_PageBack_Click(object sender, System.Web.UI.ImageClickEventArgs e) {
            ASPHelper.RedirectToCallingPage(Session, Response);
        }

        /// <summary>
        /// Paging and sorting reuse the same rebind, so the grid always reads through a fully
        /// configured data source.
        /// </summary>
        protected void GridView_UnassignedComputers_PageIndexChanging(object sender, GridViewPageEventArgs e) {

            BindComputersGrid();
        }

        /// <summary>
        /// Selecting a row binds the grid again, so its data source needs the connection string and command here too.
        /// </summary>
        protected void GridView_UnassignedComputers_SelectedIndexChanged(object sender, EventArgs e) {
            BindComputersGrid();
        }

        protected void GridView_UnassignedComputers_Sorting(object sender, GridViewSortEventArgs e) {

            BindComputersGrid();

        }

        protected void Button_AssignComputer_Click(object sender, EventArgs e) {

            int newTPerson_PK = GetTPerson_PK();
            int newTComputer_PK = GetTComputer_PK();

            // A -1 computer key, for example when no row is selected, skips both the assignment
            // and the rebind.
            if (newTPerson_PK != -1 && newTComputer_PK != -1) {

                ComputerInformation.AssignOwnerUserToComputer(newTPerson_PK, newTComputer_PK);

                // Po přiřazení počítače se data přebindují.
                BindComputersGrid();
            }

        }

    }
}
