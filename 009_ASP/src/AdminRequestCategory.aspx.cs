using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Data.OleDb;


public partial class adminrequestcategory_aspx : System.Web.UI.Page
{
    /// <summary>
    /// This flag is not kept across postbacks, so it starts out false on every request.
    /// </summary>
    private bool isEditing;

    /// <summary>
    /// Page loading and display.
    /// Initializes the page.
    /// </summary>
    /// <param name="sender">Control object</param>
    /// <param name="e">Event arguments</param>
    private void Page_Load(object sender, System.EventArgs e)
    {
        // Redirect ends the response here, so nothing below runs for a request without a valid
        // session.
        if (!ASPHelper.CheckValidSession(Session)) Response.Redirect("logon.aspx");
        
        // The connection string is set on every request because the markup only holds a
        // placeholder value.
        SqlDataSource_AdminRequestCategory.ConnectionString = DatabaseHelper.GetDBConnectionString();

        if (!this.Page.IsPostBack)
        {
            // The page history is expected to be in the session already; if it is missing, this
            // cast yields null and the next line throws.
            WebPageHistory WPH = (WebPageHistory)Session["WebPageHistory"];
            WPH.PushReferrerPageURL(Request);

            // The select command and data source are only set on the first load. On postbacks the
            // grid depends on the DataSourceID in the markup and on view state.
            SqlDataSource_AdminRequestCategory.SelectCommand = HDRequestCategory.GetSQL_THDRequestCategory(-1);
            GridView_RequestCategory.DataSourceID = SqlDataSource_AdminRequestCategory.ID;

            HDRequestCategory.SetCategoryListBox(ListBox_RequestCategory);
        }
    }


    /// <summary>
    /// Stellt sicher, dass beim Editieren einer DAtenbankzeile nicht eine
    /// andere Zeile ausgewählt werden kann.  Setzt das Feld Message.Text
    /// auf Wert, falls Editieren läuft.
    /// </summary>
    /// <param name="a_sCommandName">GridView Command name</param>
    private void CheckIsEditing(string a_sCommandName)
    {
        // Only Cancel and Update are allowed while a row is being edited; any other command sets
        // the warning message and the isEditing flag.
        if (GridView_RequestCategory.EditIndex != -1 && 
                                        a_sCommandName != "Cancel" &&
                                        a_sCommandName != "Update")
        {            
            Message.Text = "Your changes have not been saved yet.  " +
                            "Please press update to save your changes, " +
                            "or cancel to discard your changes, " +
                            "before selecting another item.";
            isEditing = true;
        }
    }


    /// <summary>
    /// Creates a new data set in the database table.
    /// </summary>
    /// <param name="sender">Control object</param>
    /// <param name="e">Event arguments</param>
    protected void AddNew_Click(object sender, System.EventArgs e)
    {
        GridView_RequestCategory.Visible = true;
        GridView_RequestCategory.ShowFooter = true;

        // Columns 7 and 8 are the read-only parent name and the parent drop-down. Only one is
        // shown at a time: the drop-down while adding or editing, the name otherwise.
        GridView_RequestCategory.Columns[7].Visible = false;
        GridView_RequestCategory.Columns[8].Visible = true;    
    }


    /// <summary>
    /// Handels RowEditing event.
    /// </summary>
    /// <param name="sender">Control object</param>
    /// <param name="e">Event arguments</param>
    protected void GridView_RequestCategory_RowEditing(Object sender, GridViewEditEventArgs e)
    {
        // Rebinding is skipped when CheckIsEditing has flagged a pending edit, so the grid stays
        // on the row the user has not saved.
        if (!isEditing) BindGrid();
    }


    /// <summary>
    /// Handles the RowCancelingEdit event.
    /// </summary>
    /// <param name="sender">Control object</param>
    /// <param name="e">Event arguments</param>
    protected void GridView_RequestCategory_RowCancelingEdit(Object sender, GridViewCancelEditEventArgs e)
    {
        GridView_RequestCategory.ShowFooter = false;
    }


    /// <summary>
    /// Reads the data from database table.
    /// </summary>
    private void BindGrid()
    {
        GridView_RequestCategory.DataSourceID = SqlDataSource_AdminRequestCategory.ID;
        GridView_RequestCategory.DataBind();
        HDRequestCategory.SetCategoryListBox(ListBox_RequestCategory);
    }


    /// <summary>
    /// Goes to next page
    /// </summary>
    /// <param name="sender">Control objekt</param>
    /// <param name="e">Event arguments</param>
    protected void Button_MainMenu_Click(object sender, System.EventArgs e)
    {
        Response.Redirect("UserMainMenu.aspx");
    }


    /// <summary>
    /// Function handles the RowDataBound event and differentiates between
    /// the different row types.
    /// </summary>
    /// <param name="sender">Sender control</param>
    /// <param name="e">Event arguments</param>
    protected void GridView_RequestCategory_RowDataBound(Object sender, GridViewRowEventArgs e)
    {
        if ((e.Row.RowType == DataControlRowType.DataRow) ||
                                  (e.Row.RowType == DataControlRowType.Footer))
        {
            DropDownList drp_MasterCategory = null;
            int intCategory = -1;

            if (e.Row.RowType == DataControlRowType.Footer)
            {
                drp_MasterCategory = (DropDownList)e.Row.FindControl("DropDownList_NewRecordMasterCategory");
                intCategory = -1;
            }
            else
            {
                drp_MasterCategory = (DropDownList)e.Row.FindControl("DropDownList_MasterCategory");
                intCategory = Convert.ToInt32(GridView_RequestCategory.DataKeys[e.Row.RowIndex].Value);
            }

            if (drp_MasterCategory == null) return;

            // The parent drop-down is filled only for a row being edited or inserted, or while the
            // add footer is shown. Other rows keep it hidden, which saves one query per row.
            if ((e.Row.RowState & DataControlRowState.Edit) != 0 ||
                (e.Row.RowState & DataControlRowState.Insert) != 0 || GridView_RequestCategory.ShowFooter)
            {
                // The reader and connection are opened outside the try block, so if either call
                // throws, the finally block below never runs.
                SqlConnection objSQLConnection = DatabaseHelper.GetDBConnection();
                SqlDataReader objSQLDR = DatabaseHelper.ExecuteSQLStatementDR(HDRequestCategory.GetSQL_THDRequestMasterCategory(), objSQLConnection);
                try
                {
                    drp_MasterCategory.Visible = true;
                    ListItem objItem = new ListItem();
                    objItem.Value = "-1";
                    objItem.Text = "---";
                    drp_MasterCategory.Items.Clear();
                    drp_MasterCategory.Items.Add(objItem);

                    while (objSQLDR.Read())
                    {
                        // A row never lists itself as a possible parent. The footer passes -1 as
                        // intCategory, so every category is offered when adding a new record.
                        if (objSQLDR["THDRequestCategory_PK"].ToString() != intCategory.ToString() || intCategory == -1)
                        {
                            objItem = new ListItem();
                            objItem.Value = objSQLDR["THDRequestCategory_PK"].ToString();
                            objItem.Text = objSQLDR["RequestCategoryName"].ToString();
                            drp_MasterCategory.Items.Add(objItem);
                        }
                    }
                    int intTParent_FK = HDRequestCategory.GetTParent_FK(intCategory);

                    // SelectedValue must match an item already in the list, so the "-1" item added
                    // above has to stay first and be kept through Items.Clear.
                    drp_MasterCategory.SelectedValue = intTParent_FK.ToString();
                }
                finally
                {
                    if (objSQLDR != null) objSQLDR.Close();
                    if (objSQLConnection != null) objSQLConnection.Close();
                }
            }
            else
            {
                drp_MasterCategory.Visible = false;
            }
        }
    }


    /// <summary>
    /// Check for an action need of the GridView.
    /// </summary>
    /// <param name="sender">Control object</param>
    /// <param name="e">e Event arguments</param>
    protected void GridView_RequestCategory_RowCommand(Object sender, GridViewCommandEventArgs e)
    {
        // Sorting leaves the column visibility and footer state unchanged, so the page stays in
        // add mode if it was already there.
        if (e.CommandName == "Sort") return;

        if (e.CommandName == "Insert" || e.CommandName == "Edit")
        {
            GridView_RequestCategory.Columns[7].Visible = false;
            GridView_RequestCategory.Columns[8].Visible = true;
        }
        else
        {
            // Every command except Insert and Edit returns the grid to display mode, and the
            // footer is closed below.
            GridView_RequestCategory.Columns[7].Visible = true;
            GridView_RequestCategory.Columns[8].Visible = false;
        }

        // The list box is rebuilt after each command, so it shows changes made by earlier
        // postbacks.
        HDRequestCategory.SetCategoryListBox(ListBox_RequestCategory);
        GridView_RequestCategory.ShowFooter = false;    
    }

        
    /// <summary>
    /// Handles the Inserting event of the SqlDataSource_AdminRequestCategory_Inserting control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.Web.UI.WebControls.SqlDataSourceCommandEventArgs"/> instance containing the event data.</param>
    protected void SqlDataSource_AdminRequestCategory_Inserting(object sender, SqlDataSourceCommandEventArgs e)
    {
        // Retrieve the value for new ID from database ID generator tabel
        e.Command.Parameters["@THDRequestCategory_PK"].Value = DatabaseHelper.GetSequenceValue("THDRequestCategory");
        // New records always get domain 1, localisation 1, source "U" and status "Y". Only the
        // name, code, description, remarks and parent come from the user.
        e.Command.Parameters["@TDomain_PK"].Value = 1;
        e.Command.Parameters["@TLocalisation_PK"].Value = 1;
        e.Command.Parameters["@Source"].Value = "U";
        // The new record's values are read from the footer row, so the footer must be visible and
        // bound when Insert runs. LinkButton_NewRecordCommit_Click triggers the insert from there.
        e.Command.Parameters["@RequestCategoryName"].Value = ((TextBox)GridView_RequestCategory.FooterRow.FindControl("TextBox_NewRecordCategoryName")).Text;
        e.Command.Parameters["@RequestCategoryCode"].Value = ((TextBox)GridView_RequestCategory.FooterRow.FindControl("TextBox_NewRecordCategoryCode")).Text;
        e.Command.Parameters["@Status"].Value = "Y";
        e.Command.Parameters["@Description"].Value = ((TextBox)GridView_RequestCategory.FooterRow.FindControl("TextBox_NewRecordDescription")).Text;
        e.Command.Parameters["@Remarks"].Value = ((TextBox)GridView_RequestCategory.FooterRow.FindControl("TextBox_NewRecordRemarks")).Text;
        e.Command.Parameters["@CreateDate"].Value = DatabaseHelper.GetCurrentDateTime();
        e.Command.Parameters["@CreatedBy"].Value = "HelpDesk";

        DropDownList drp_MasterCategory = (DropDownList)GridView_RequestCategory.FooterRow.FindControl("DropDownList_NewRecordMasterCategory");
        int intCategory = Convert.ToInt32(drp_MasterCategory.SelectedValue);
        // In the drop-down, -1 stands for "no parent" and is stored as NULL rather than as the
        // number -1.
        if (intCategory == -1)            
            e.Command.Parameters["@TParent_FK"].Value = System.DBNull.Value;
        else
            e.Command.Parameters["@TParent_FK"].Value = intCategory;

        // The footer is hidden once its values have been copied into the command parameters, so
        // the add row is closed after each insert.
        GridView_RequestCategory.ShowFooter = false;        
    }


    /// <summary>
    /// Update a newly created data set in the database table.
    /// </summary>
    /// <param name="sender">Control objekt</param>
    /// <param name="e">Event arguments</param>
    protected void LinkButton_NewRecordCommit_Click(object sender, System.EventArgs e)
    {
        SqlDataSource_AdminRequestCategory.Insert();
        GridView_RequestCategory.Columns[7].Visible = false;
        GridView_RequestCategory.Columns[8].Visible = true;    
    }


    /// <summary>
    /// Handles the Deleting event of the SqlDataSource_AdminRequestCategory_Deleting control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.Web.UI.WebControls.SqlDataSourceCommandEventArgs"/> instance containing the event data.</param>
    protected void SqlDataSource_AdminRequestCategory_Deleting(object sender, SqlDataSourceCommandEventArgs e)
    {
        // Runs before the DELETE is sent; setting e.Cancel stops the row from being removed, and
        // the early return skips the subcategory changes below.
        int intRecID = Convert.ToInt32(e.Command.Parameters["@THDRequestCategory_PK"].Value);

        // Pruefe, ob es nicht der letzte Datensatz mit Status 'Ja' ist
        if (DatabaseHelper.GetRecordCount("THDRequestCategory") == 1)
        {
            Message.Text = "Aplikacja musi posiadać przynajmniej jedną ważną kategorię.";
            e.Cancel = true;
            return;
        }

        // Pruefe, ob sich nicht ein Applikationsdatensatz unter Löschdatensatz bzw. auf den Unterdatensätzen befinden
        if (DatabaseHelper.IsApplicationRecord("THDRequestCategory",intRecID))
        {
            Message.Text = "Aplikační záznam není povoleno smazat.";
            e.Cancel = true;
            return;
        }
        // Parentlink der Unterdatensätz auf IsNull setzen
        HDRequestCategory.UpdateSubcategories(intRecID);
    }


    /// <summary>
    /// Handles the Deleted event of the SqlDataSource_AdminRequestCategory_Deleted control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.Web.UI.WebControls.SqlDataSourceStatusEventArgs"/> instance containing the event data.</param>
    protected void SqlDataSource_AdminRequestCategory_Deleted(object sender, SqlDataSourceStatusEventArgs e)
    {
        // The list box is refreshed after every delete, including one that was cancelled in the
        // Deleting handler.
        HDRequestCategory.SetCategoryListBox(ListBox_RequestCategory);
    }


    /// <summary>
    /// Handles the RowUpdated event of the GridView_RequestCategory control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.Web.UI.WebControls.GridViewUpdatedEventArgs"/> instance containing the event data.</param>
    protected void GridView_RequestCategory_RowUpdated(object sender, GridViewUpdatedEventArgs e)
    {
        HDRequestCategory.SetCategoryListBox(ListBox_RequestCategory);
    }


    /// <summary>
    /// Handles the Updating event of the SqlDataSource_AdminRequestCategory_Updating control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.Web.UI.WebControls.SqlDataSourceCommandEventArgs"/> instance containing the event data.</param>
    protected void SqlDataSource_AdminRequestCategory_Updating(object sender, SqlDataSourceCommandEventArgs e)
    {
        e.Command.Parameters["@UpdateDate"].Value = DatabaseHelper.GetCurrentDateTime();
        e.Command.Parameters["@UpdatedBy"].Value = "HelpDesk";

        // EditIndex points at the row being saved; during an update it is never -1, so Rows can be
        // indexed directly.
        DropDownList drp_MasterCategory = (DropDownList)GridView_RequestCategory.Rows[GridView_RequestCategory.EditIndex].FindControl("DropDownList_MasterCategory");
        int intCategory = Convert.ToInt32(drp_MasterCategory.SelectedValue);
        // This uses the same -1 to NULL rule as the insert, so parent links stay consistent
        // whichever way a row is saved.
        if (intCategory == -1)
            e.Command.Parameters["@TParent_FK"].Value = System.DBNull.Value;
        else
            e.Command.Parameters["@TParent_FK"].Value = intCategory;
    }


    /// <summary>
    /// Goes to next to last page
    /// </summary>
    /// <param name="sender">Control objekt</param>
    /// <param name="e">Event arguments</param>
    protected void ImageButton_PageBack_Click(object sender, System.Web.UI.ImageClickEventArgs e)
    {
        WebPageHistory WPH = (WebPageHistory)Session["WebPageHistory"];
        WPH.PageBack(Response);
    }
}
