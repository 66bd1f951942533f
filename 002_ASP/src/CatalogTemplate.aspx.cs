/*
 * Lists request categories in a grid and lets a user add or edit one through a two-view form.
 * Page_Load checks the session, sets the connection string and, on first load, gives the data
 * source its select command and binds the grid to it. Choosing a new record, or Edit on a grid
 * row, switches the MultiView to the detail view and stores in view state whether Commit should
 * insert or update. Commit then calls Insert or Update on the data source, whose Inserting and
 * Updating handlers fill the command parameters from the text boxes, and returns to the list view.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class catalogtemplate_aspx : System.Web.UI.Page
{
    protected HtmlHead Head1;
    protected ImageButton ImageButton_PageBack;
    protected GridView GridView_RequestCategory;
    protected LinkButton LinkButton_NewRecord;
    protected View View1;
    protected TextBox TextBox_RequestCategoryName;
    protected TextBox TextBox_RequestCategoryCode;
    protected Button Button_Commit;
    protected Button Button_Cancel;
    protected View View_Detail;
    protected MultiView MultiView_DBForm;
    protected HtmlTable Table1;
    protected SqlDataSource SqlDataSource_AdminRequestCategory;
    protected HtmlForm form1;

    /// <summary>
    /// Kept in ViewState so the choice made when the detail view opens survives the postback caused
    /// by Commit. A missing key reads as false, so Commit takes the update path unless insert mode
    /// was set.
    /// </summary>
    bool isInsertMode
    {
        get { return ViewState["isInsertMode"] != null && (bool)ViewState["isInsertMode"]; }
        set { ViewState["isInsertMode"] = value; }
    }
    
    protected void Page_Load(object sender, EventArgs e)
    {
       if (!ASPHelper.CheckValidSession(Session))
       {
           Response.Redirect("logon.aspx");

       }

       // Set on every request, postbacks included, before the Insert or Update calls that come
       // later in the same request.
       SqlDataSource_AdminRequestCategory.ConnectionString = DatabaseHelper.GetDBConnectionString(); 
       if (!this.Page.IsPostBack)
       {  
          SqlDataSource_AdminRequestCategory.SelectCommand = HDRequestCategory.GetSQL_THDRequestCategory(-1);
          GridView_RequestCategory.DataSourceID = SqlDataSource_AdminRequestCategory.ID;
       }
    }
    protected void LinkButton_NewRecord_Click(object sender, EventArgs e)
    {
        // View index 1 is the detail form. Insert mode makes the next Commit call Insert.
        MultiView_DBForm.ActiveViewIndex = 1;
        isInsertMode = true;
    }
    protected void GridView_RequestCategory_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
    {

    }
    protected void GridView_RequestCategory_RowCommand(object sender, GridViewCommandEventArgs e)
    {
       // A Sort command's argument is a sort expression, not a row number, so it must return
       // before the Convert.ToInt32 below.
       if (e.CommandName == "Sort")        
          return;

       // The argument is read as the row's index within the grid's current Rows collection.
       int i = Convert.ToInt32(e.CommandArgument); 
       if (e.CommandName == "Edit")
           {
           isInsertMode = false;
           // Cells 2 and 3 hold name and code as rendered, HTML-encoded text. HtmlDecode turns
           // "R&amp;D" back into "R&D" before it is edited.
           TextBox_RequestCategoryName.Text = Server.HtmlDecode(GridView_RequestCategory.Rows[i].Cells[2].Text);
           TextBox_RequestCategoryCode.Text = Server.HtmlDecode(GridView_RequestCategory.Rows[i].Cells[3].Text);
           MultiView_DBForm.ActiveViewIndex = 1;
                            }
       if (e.CommandName == "Insert")
           {
                            }

    }
    protected void GridView_RequestCategory_RowDataBound(object sender, GridViewRowEventArgs e)
    {

    }
    protected void GridView_RequestCategory_RowEditing(object sender, GridViewEditEventArgs e)
    {

    }
    protected void GridView_RequestCategory_RowUpdated(object sender, GridViewUpdatedEventArgs e)
    {

    }
    protected void SqlDataSource_AdminRequestCategory_Deleted(object sender, SqlDataSourceStatusEventArgs e)
    { 
    } 
    protected void SqlDataSource_AdminRequestCategory_Deleting(object sender, SqlDataSourceCommandEventArgs e)
    {
    
    }
    protected void SqlDataSource_AdminRequestCategory_Inserting(object sender, SqlDataSourceCommandEventArgs e)
    {
        // The key comes from the sequence named after the table. Domain, localisation, source,
        // status and creator are fixed values, and only name and code come from the form.
        e.Command.Parameters["@THDRequestCategory_PK"].Value = DatabaseHelper.GetSequenceValue("THDRequestCategory");
        e.Command.Parameters["@TDomain_PK"].Value = 1;
        e.Command.Parameters["@TLocalisation_PK"].Value = 1;
        e.Command.Parameters["@Source"].Value = "U";
        e.Command.Parameters["@RequestCategoryName"].Value = TextBox_RequestCategoryName.Text;
        e.Command.Parameters["@RequestCategoryCode"].Value = TextBox_RequestCategoryCode.Text;
        e.Command.Parameters["@Status"].Value ="Y";
        e.Command.Parameters["@CreateDate"].Value = DatabaseHelper.GetCurrentDateTime();
        e.Command.Parameters["@CreatedBy"].Value ="HelpDesk";
    }

    protected void SqlDataSource_AdminRequestCategory_Updating(object sender, SqlDataSourceCommandEventArgs e)
    {
        // Only name, code and the update audit fields are set here. Any other parameters keep the
        // values the data source bound.
        e.Command.Parameters["@RequestCategoryName"].Value = TextBox_RequestCategoryName.Text;
        e.Command.Parameters["@RequestCategoryCode"].Value = TextBox_RequestCategoryCode.Text;
        e.Command.Parameters["@UpdateDate"].Value = DatabaseHelper.GetCurrentDateTime();
        e.Command.Parameters["@UpdatedBy"].Value ="HelpDesk"; 
    } 
    protected void Button_Commit_Click(object sender, EventArgs e)
    {
        if (isInsertMode)
        {
            SqlDataSource_AdminRequestCategory.Insert(); 
        }
        else
        {
            // Update on the data source is followed by UpdateRow on the grid's current edit row.
            SqlDataSource_AdminRequestCategory.Update(); 
            GridView_RequestCategory.UpdateRow(GridView_RequestCategory.EditIndex, true);
        }
         
        
        // Both branches end by returning to the list view at index 0.
        MultiView_DBForm.ActiveViewIndex = 0;
    }
    protected void Button_Cancel_Click(object sender, EventArgs e)
    {
        // An EditIndex of -1 takes the grid out of row edit mode before the list is shown again.
        GridView_RequestCategory.EditIndex = -1;
       
        MultiView_DBForm.ActiveViewIndex = 0;
    }
    protected void ImageButton_PageBack_Click(object sender, ImageClickEventArgs e)
    {

    }
    protected void SqlDataSource_AdminRequestCategory_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
    {

    }
    protected void SqlDataSource_AdminRequestCategory_Updated(object sender, SqlDataSourceStatusEventArgs e)
    {

    }
}
