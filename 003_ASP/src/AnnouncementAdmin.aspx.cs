/*
 * Lets a logged-in user list, add and edit announcements of type "F" through a
 * SqlDataSource-backed grid. A MultiView shows the list in view 0 and an edit form in view 1. The
 * New Record button and the grid's Edit command fill the form and set isInsertMode, which is kept
 * in ViewState. Button_Commit_Click then calls Insert or Update on the data source, and the
 * Inserting and Updating handlers copy the form into command parameters. A client function,
 * InsertAtCaret, is registered on load. It inserts tag snippets into whichever text box last had
 * focus, which onfocus handlers record in the __LASTFOCUS field.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;

public partial class announcementadmin_aspx : System.Web.UI.Page
{
    /// <summary>
    /// Kept in ViewState so the mode survives the postback between opening the form and committing
    /// it; a missing key reads as false, so update is the default.
    /// </summary>
    private bool isInsertMode
    {
        get { return ViewState["isInsertMode"] != null && (bool)ViewState["isInsertMode"]; }
        set { ViewState["isInsertMode"] = value; }
    }
    /// <summary>
    /// Snippets inserted by the formatting image buttons; each is placed inside a single-quoted
    /// JavaScript string in an onclick attribute.
    /// </summary>
    string boldTag = "<b> </b>";
    string cursiveTag = "<i> </i>";
    string breakTag = "<br />";
    string wwwLinkTag = "<a href=\"http://www.company.com\" target=\"_blank\">link</a>";

    /// <summary>
    /// Builds the InsertAtCaret(text) client function as one string, including the script tags,
    /// because the three-argument RegisterClientScriptBlock overload used in Page_Load does not add
    /// them. The function reads the target element's id from __LASTFOCUS and returns quietly if
    /// that field is missing or empty. Where document.selection exists, it replaces the current
    /// range's text. Otherwise, when selectionStart is truthy, it splices the text between
    /// selectionStart and selectionEnd.
    /// </summary>
    private string Create_InsertAtCaret_JavaScriptCode()
    {
        StringBuilder javaCode = new StringBuilder(5000);
        javaCode.Append("<script language='JavaScript'> ");
        javaCode.Append("function InsertAtCaret(text) { ");

        javaCode.Append("  if (document.getElementById('__LASTFOCUS') == null) ");
        javaCode.Append("    return; ");
        javaCode.Append("  var LastFocusedElement = document.getElementById('__LASTFOCUS').value; ");
        javaCode.Append("  if (LastFocusedElement == '') { ");
        javaCode.Append("    return; ");
        javaCode.Append("  } ");
        javaCode.Append("var obj = document.getElementById(LastFocusedElement); ");

        // In this branch, line endings are normalised to \n in both the original and the new value
        // before they are compared character by character.
        javaCode.Append("  if(document.selection) {");
        javaCode.Append("\t\t obj.focus();");
        javaCode.Append("\t\t var orig = obj.value.replace(/\\r\\n/g, \"\\n\");");
        javaCode.Append("\t\t var range = document.selection.createRange();");
        javaCode.Append("\t\t if(range.parentElement() != obj) {");
        javaCode.Append("\t\t   return false;");
        javaCode.Append("\t   }");
        javaCode.Append("    range.text = text;");
        javaCode.Append("\t\t var actual = tmp = obj.value.replace(/\\r\\n/g, \"\\n\");");
        javaCode.Append("\t\t for(var diff = 0; diff < orig.length; diff++) {");
        javaCode.Append("\t\t \t if(orig.charAt(diff) != actual.charAt(diff)) break;");
        javaCode.Append("\t\t \t   break;");
        javaCode.Append("\t\t }");
        javaCode.Append("\t\t for(var index = 0, start = 0; tmp.match(text) && (tmp = tmp.replace(text, \"\")) && index <= diff; index = start + text.length) {");
        javaCode.Append("\t\t\t start = actual.indexOf(text, index);");
        javaCode.Append("\t\t }");
        javaCode.Append("\t }");
        javaCode.Append("  else if(obj.selectionStart) {");
        javaCode.Append("\t\t var start = obj.selectionStart;");
        javaCode.Append("\t\t var end   = obj.selectionEnd;");
        javaCode.Append("\t\t obj.value = obj.value.substr(0, start) + text + obj.value.substr(end, obj.value.length);");
        javaCode.Append("\t }");

        // Because var is hoisted, start is undefined unless one of the branches above assigned it;
        // undefined != null is false, so in that case the text is simply appended to the end of
        // the value.
        javaCode.Append("  if (start != null) {");
        javaCode.Append("    if(obj.createTextRange) {");
        javaCode.Append("      var range = obj.createTextRange();");
        javaCode.Append("\t\t   range.move('character', text.length);");
        javaCode.Append("\t\t   range.select();");
        javaCode.Append("\t   } ");
        javaCode.Append("    else if(obj.selectionStart) {");
        javaCode.Append("\t\t   obj.focus();");
        javaCode.Append("\t\t   obj.setSelectionRange(text.length, text.length);");
        javaCode.Append("\t   }");
        javaCode.Append("\t } ");
        javaCode.Append("  else {");
        javaCode.Append("\t\t\tobj.value += text;");
        javaCode.Append("\t }");
        javaCode.Append("}");

        // Close <script> tag
        javaCode.Append("</script>");
        return javaCode.ToString();
    }

    private void Page_Load(object sender, EventArgs e)
    {
        // Response.Redirect(url) ends the response, so the rest of Page_Load does not run for an
        // invalid session.
        if (!ASPHelper.CheckValidSession(Session))
        {
            Response.Redirect("logon.aspx");
        }

        // Set the connection data source
        SqlDataSource_Announcement.ConnectionString =
            DatabaseHelper.GetDBConnectionString();

        // Init DB Form entities
        if (!this.Page.IsPostBack)
        {
            // Done only on the first request; the "F" default filters the grid to the same
            // AnnouncementType that the Inserting and Updating handlers write.
            SqlDataSource_Announcement.SelectParameters[0].Type = TypeCode.String;
            SqlDataSource_Announcement.SelectParameters[0].DefaultValue = "F";
            GridView_Announcement.DataSourceID =
                SqlDataSource_Announcement.ID;
        }

        // Add JS block
        if (!ClientScript.IsClientScriptBlockRegistered("InsertAtCaretScript"))
        {
            // Insert the client script block into the Page.
            ClientScript.RegisterClientScriptBlock(this.GetType(),
                "InsertAtCaretScript",
                Create_InsertAtCaret_JavaScriptCode());

            // Add onclick attribute to the ImageButtons
            ImageButton_Bold.Attributes.Add("onclick",
                string.Format("InsertAtCaret('{0}')", boldTag));
            // Each tag is wrapped in single quotes in the onclick script; for example, boldTag
            // yields InsertAtCaret('<b> </b>').
            ImageButton_Cursive.Attributes.Add("onclick",
                string.Format("InsertAtCaret('{0}')", cursiveTag));
            ImageButton_Break.Attributes.Add("onclick",
                string.Format("InsertAtCaret('{0}')", breakTag));
            ImageButton_WWWLink.Attributes.Add("onclick",
                string.Format("InsertAtCaret('{0}')", wwwLinkTag));
        }

        // Add LAST FOCUSED JS Javascript on focus to the TextBox controls 
        TextBox_AnnouncementSubject.Attributes.Add("onfocus",
            "document.getElementById('__LASTFOCUS').value=this.id");
        // Only these four boxes record their id on focus, so a formatting button inserts into
        // whichever of them was focused last.
        TextBox_AnnouncementText.Attributes.Add("onfocus",
            "document.getElementById('__LASTFOCUS').value=this.id");
        TextBox_Description.Attributes.Add("onfocus",
            "document.getElementById('__LASTFOCUS').value=this.id");
        TextBox_Remarks.Attributes.Add("onfocus",
            "document.getElementById('__LASTFOCUS').value=this.id");
    }


    /// <summary>
    /// Resets the form for a new record. The begin date defaults to today with its calendar
    /// enabled. The end date starts as unlimited with its calendar disabled, so an insert stores
    /// DBNull for it unless the user unchecks the box.
    /// </summary>
    protected void LinkButton_NewRecord_Click(object sender, EventArgs e)
    {
        // Clear DB Form entities
        TextBox_AnnouncementSubject.Text = "";
        TextBox_AnnouncementText.Text = "";
        TextBox_Description.Text = "";
        TextBox_Remarks.Text = "";
        Calendar_PublishBeginDate.SelectedDate = System.DateTime.Today;
        Calendar_PublishBeginDate.Enabled = true;
        CheckBox_PublishBeginDate.Checked = false;
        Calendar_PublishEndDate.Enabled = false;
        CheckBox_PublishEndDate.Checked = true;

        // Show View with DB Form
        MultiView_DBForm.ActiveViewIndex = 1;
        // Read by Button_Commit_Click to choose Insert over Update.
        isInsertMode = true;
    }
    protected void GridView_Announcement_RowCancelingEdit(object sender,
        GridViewCancelEditEventArgs e)
    {

    }
    /// <summary>
    /// Fills the form from the clicked row instead of using the grid's inline editing. The cell
    /// indexes depend on column order: 2 subject, 3 text, 6 description, 7 remarks. Cells 4 and 5
    /// hold formatted dates, so the raw dates come from DataKeys Values[1] and Values[2].
    /// </summary>
    protected void GridView_Announcement_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        if (e.CommandName == "Edit")
        {
            // CommandArgument is parsed as the row's index into GridView_Announcement.Rows, which
            // is also used for DataKeys.
            int index = Convert.ToInt32(e.CommandArgument);
            isInsertMode = false;

            // Texts in the form
            TextBox_AnnouncementSubject.Text =
                Server.HtmlDecode(GridView_Announcement.Rows[index].Cells[2].Text).Trim();
            TextBox_AnnouncementText.Text =
                Server.HtmlDecode(GridView_Announcement.Rows[index].Cells[3].Text).Trim();

            // Enabled in the form
            TextBox_Description.Text =
                Server.HtmlDecode(GridView_Announcement.Rows[index].Cells[6].Text).Trim();
            TextBox_Remarks.Text =
                Server.HtmlDecode(GridView_Announcement.Rows[index].Cells[7].Text).Trim();

            // PublishBeginDate
            Boolean UnlimitedRecord = (GridView_Announcement.DataKeys[index].Values[1].ToString() == "");
            CheckBox_PublishBeginDate.Checked = UnlimitedRecord;
            Calendar_PublishBeginDate.Enabled = !UnlimitedRecord;
            if (!UnlimitedRecord)
            {
                Calendar_PublishBeginDate.SelectedDate = DatabaseHelper.DotNETDateTimeFromUnixTime(
                    Convert.ToInt32(GridView_Announcement.DataKeys[index].Values[1].ToString()));
            }

            // PublishEndDate
            UnlimitedRecord = (GridView_Announcement.DataKeys[index].Values[2].ToString() == "");
            CheckBox_PublishEndDate.Checked = UnlimitedRecord;
            Calendar_PublishEndDate.Enabled = !UnlimitedRecord;
            if (!UnlimitedRecord)
            {
                Calendar_PublishEndDate.SelectedDate = DatabaseHelper.DotNETDateTimeFromUnixTime(
                    Convert.ToInt32(GridView_Announcement.DataKeys[index].Values[2].ToString()));
            }


            // Show View with DB Form
            MultiView_DBForm.ActiveViewIndex = 1;
        }
    }
    /// <summary>
    /// For data rows only, replaces the bound values in cells 4 and 5 with strings from
    /// DatabaseHelper.GetDateString; an empty value leaves the cell as bound.
    /// </summary>
    protected void GridView_Announcement_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Date table is bound fields
            // Format date bound columns
            if (VisualControlsHelper.GetGridViewColumnValue("PublishBeginDate", e) != "")
            {
                e.Row.Cells[4].Text =
                    DatabaseHelper.GetDateString(VisualControlsHelper.GetGridViewColumnValue("PublishBeginDate", e));
            }
            if (VisualControlsHelper.GetGridViewColumnValue("PublishEndDate", e) != "")
            {
                e.Row.Cells[5].Text =
                    DatabaseHelper.GetDateString(VisualControlsHelper.GetGridViewColumnValue("PublishEndDate", e));
            }
        }
    }
    protected void GridView_Announcement_RowEditing(object sender, GridViewEditEventArgs e)
    {

    }
    protected void GridView_Announcement_RowUpdated(object sender, GridViewUpdatedEventArgs e)
    {

    }
    protected void SqlDataSource_Announcement_Deleted(object sender, SqlDataSourceStatusEventArgs e)
    {

    }
    protected void SqlDataSource_Announcement_Deleting(object sender, SqlDataSourceCommandEventArgs e)
    {

    }
    /// <summary>
    /// Copies the form into the insert command. The primary key is taken from
    /// DatabaseHelper.GetSequenceValue before the other values. AnnouncementType is fixed to "F",
    /// so new records match the grid's select filter and appear in the list.
    /// </summary>
    protected void SqlDataSource_Announcement_Inserting(object sender,
                    SqlDataSourceCommandEventArgs e)
    {
        // First define all primary keys
        e.Command.Parameters["@THDAnnouncement_PK"].Value =
            DatabaseHelper.GetSequenceValue("THDAnnouncement");
        e.Command.Parameters["@TDomain_PK"].Value = 1;
        e.Command.Parameters["@TLocalisation_PK"].Value = 1;

        // Texts in the form
        e.Command.Parameters["@AnnouncementType"].Value = "F";
        e.Command.Parameters["@AnnouncementSubject"].Value = TextBox_AnnouncementSubject.Text;
        e.Command.Parameters["@AnnouncementText"].Value = TextBox_AnnouncementText.Text;

        // PublishBeginDate
        if (CheckBox_PublishBeginDate.Checked == false)
        {
            e.Command.Parameters["@PublishBeginDate"].Value =
                DatabaseHelper.UnixTimeFromDotNetDateTime(Calendar_PublishBeginDate.SelectedDate);
        }
        else
        {
            e.Command.Parameters["@PublishBeginDate"].Value = DBNull.Value;
        }

        // PublishEndDate
        if (CheckBox_PublishEndDate.Checked == false)
        {
            e.Command.Parameters["@PublishEndDate"].Value =
                DatabaseHelper.UnixTimeFromDotNetDateTime(Calendar_PublishEndDate.SelectedDate);
        }
        else
        {
            e.Command.Parameters["@PublishEndDate"].Value = DBNull.Value;
        }

        // Enabled in the form
        e.Command.Parameters["@Enabled"].Value = "Y";
        e.Command.Parameters["@Status"].Value = "Y";
        e.Command.Parameters["@Description"].Value = TextBox_Description.Text;
        e.Command.Parameters["@Remarks"].Value = TextBox_Remarks.Text;

        // Dates
        e.Command.Parameters["@CreateDate"].Value = DatabaseHelper.GetCurrentDateTime();
        e.Command.Parameters["@CreatedBy"].Value = "HelpDesk";
    }
    /// <summary>
    /// Mirrors the Inserting mapping, except that Enabled, Status and the creation fields are not
    /// written, so an update leaves them as stored.
    /// </summary>
    protected void SqlDataSource_Announcement_Updating(object sender, SqlDataSourceCommandEventArgs e)
    {
        // NOTE:Don't redefine primary keys, as they are not in edit fields %)

        // Texts in the form
        e.Command.Parameters["@AnnouncementType"].Value = "F";
        e.Command.Parameters["@AnnouncementSubject"].Value = TextBox_AnnouncementSubject.Text;
        e.Command.Parameters["@AnnouncementText"].Value = TextBox_AnnouncementText.Text;

        // PublishBeginDate
        if (CheckBox_PublishBeginDate.Checked == false)
        {
            e.Command.Parameters["@PublishBeginDate"].Value =
                DatabaseHelper.UnixTimeFromDotNetDateTime(Calendar_PublishBeginDate.SelectedDate);
        }
        else
        {
            e.Command.Parameters["@PublishBeginDate"].Value = DBNull.Value;
        }

        // PublishEndDate
        if (CheckBox_PublishEndDate.Checked == false)
        {
            e.Command.Parameters["@PublishEndDate"].Value =
                DatabaseHelper.UnixTimeFromDotNetDateTime(Calendar_PublishEndDate.SelectedDate);
        }
        else
        {
            e.Command.Parameters["@PublishEndDate"].Value = DBNull.Value;
        }

        // Enabled in the form
        e.Command.Parameters["@Description"].Value = TextBox_Description.Text;
        e.Command.Parameters["@Remarks"].Value = TextBox_Remarks.Text;

        // Dates
        e.Command.Parameters["@UpdateDate"].Value = DatabaseHelper.GetCurrentDateTime();
        e.Command.Parameters["@UpdatedBy"].Value = "HelpDesk";
    }
    /// <summary>
    /// Dispatches on isInsertMode, which is set by LinkButton_NewRecord_Click or the grid's Edit
    /// command; either way the list view is shown afterwards.
    /// </summary>
    protected void Button_Commit_Click(object sender, EventArgs e)
    {
        // Insert the new record via the SqlDataSource
        if (isInsertMode == true)
        {
            SqlDataSource_Announcement.Insert();
        }
        // Or update the current one
        else
        {
            // The parameter values for this call come from SqlDataSource_Announcement_Updating,
            // which reads the form's current contents.
            SqlDataSource_Announcement.Update();
            // Refresh the changes
            GridView_Announcement.UpdateRow(GridView_Announcement.EditIndex, true);
        }

        // Show records
        MultiView_DBForm.ActiveViewIndex = 0;
    }
    /// <summary>
    /// Sets EditIndex to -1 so no grid row is in edit mode, then returns to the list without
    /// writing anything.
    /// </summary>
    protected void Button_Cancel_Click(object sender, EventArgs e)
    {
        // End editing
        GridView_Announcement.EditIndex = -1;

        // Show records
        MultiView_DBForm.ActiveViewIndex = 0;
    }
    protected void ImageButton_PageBack_Click(object sender, ImageClickEventArgs e)
    {

    }
    protected void SqlDataSource_Announcement_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
    {

    }
    protected void SqlDataSource_Announcement_Updated(object sender, SqlDataSourceStatusEventArgs e)
    {

    }
    /// <summary>
    /// A checked box means the date is unlimited, so the calendar is disabled; this is the same
    /// rule RowCommand applies when it loads a row.
    /// </summary>
    protected void CheckBox_PublishBeginDate_CheckedChanged(object sender, EventArgs e)
    {
        Calendar_PublishBeginDate.Enabled = !CheckBox_PublishBeginDate.Checked;
    }
    protected void CheckBox_PublishEndDate_CheckedChanged(object sender, EventArgs e)
    {
        Calendar_PublishEndDate.Enabled = !CheckBox_PublishEndDate.Checked;
    }
    protected void Button_MainMenu_Click(object sender, EventArgs e)
    {
        // Leaves this page for the main menu without saving any unsaved form contents.
        Response.Redirect("UserMainMenu.aspx");
    }
}
