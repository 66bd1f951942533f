/*
 * Lets a signed-in user attach a text note to a request whose id arrives in the request_id query
 * string. FrameworkInitialize builds the whole control tree in code, assigning the protected
 * control fields and hooking their click handlers before the page lifecycle handles posted data.
 * Page_Load redirects visitors without a valid session to logon.aspx. On the first request it
 * records the referrer in the session's WebPageHistory and shows the id. Saving builds a note
 * record from the text box, the session user and the query string, hands it to HDRequestNote and
 * redirects to the request detail page, while both back controls return through WebPageHistory.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlTypes;

public class requestnote_aspx : System.Web.UI.Page, IRequiresSessionState
{
    /// <summary>
    /// These control fields stay null until the row builders called from FrameworkInitialize assign
    /// them; Page_Load and every click handler read them, so the layout must be built first.
    /// </summary>
    protected ImageButton ImageButton1;
    protected Label Label_UserRequestId;
    protected Label Label_UserNameRequiredField;
    protected TextBox TextBox_RequestComment;
    protected Label Label_RequiredFieldTitle;
    protected Button Button_SaveChanges;
    protected Button Button2;

    private void Page_Load(object sender, System.EventArgs e)
    {
        // Put user code to initialize the page here

        if (!ASPHelper.CheckValidSession(Session))
        {
            // The single-argument Redirect ends the current response, so the rest of Page_Load
            // does not run for an invalid session.
            Response.Redirect("logon.aspx");
        }

        // Runs only on the first request, so postbacks from the save or back buttons do not push
        // another referrer.
        if (!this.Page.IsPostBack)
        {

            ((WebPageHistory)Session["WebPageHistory"]).PushReferrerPageURL(Request);
            if (Request.QueryString["request_id"] != null)
            {
                // The id is HTML-encoded before display; the label keeps this text across
                // postbacks through view state, and the save handler later reuses it in its
                // redirect URL.
                Label_UserRequestId.Text = HttpUtility.HtmlEncode(Request.QueryString["request_id"].ToString());
            }
        }
    }


    private void Button_SaveChanges_Click(object sender, System.EventArgs e)
    {
        // Without request_id the click does nothing and the page simply re-renders.
        if (Request.QueryString["request_id"] != null)
        {
            // The record is a struct assigned field by field, so C# requires every field to be set
            // before it is passed on; that is why description and remarks get empty strings.
            HDRequestNote.RDO_THDRequestNote userRequestNote;

            userRequestNote.tHDRequestNote_PK = -1;
            // The comment is taken exactly as typed, including an empty string, since nothing here
            // checks it.
            userRequestNote.requestComment = TextBox_RequestComment.Text;
            userRequestNote.description = "";
            userRequestNote.remarks = "";
            // Convert.ToInt32 throws for a non-numeric or out-of-range id; for request_id=42 this
            // stores 42.
            userRequestNote.tHDUserRequest_FK = System.Convert.ToInt32(Request.QueryString["request_id"]);
            // The author comes from the PersonInformation object in the session, not from anything
            // posted by the form.
            userRequestNote.tPerson_FK = System.Convert.ToInt32(((PersonInformation)(Session["UserInfo"])).GetTPerson_PK());

            HDRequestNote hDRequestNote = new HDRequestNote(userRequestNote);
            hDRequestNote.AddUserRequestNote();

            // Uses the encoded label text rather than the raw query value; for request_id=42 both
            // give UserRequestDetail.aspx?request_id=42.
            Response.Redirect("UserRequestDetail.aspx?request_id=" + Label_UserRequestId.Text);
        }
    }


    /// <summary>
    /// The text back button and the arrow image button do the same thing: both delegate to the
    /// session's WebPageHistory.
    /// </summary>
    private void Button2_Click(object sender, System.EventArgs e)
    {
        ((WebPageHistory)Session["WebPageHistory"]).PageBack(Response);

    }

    protected void ImageButton_PageBack_Click(object sender, ImageClickEventArgs e)
    {
        ((WebPageHistory)Session["WebPageHistory"]).PageBack(Response);
    }

    /// <summary>
    /// FrameworkInitialize runs before Init, so the controls exist with their IDs in time for view
    /// state, posted text and click events to be matched to them; creating them later would lose
    /// the typed comment and the button clicks.
    /// </summary>
    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        BuildPageLayout();
    }

    private void BuildPageLayout()
    {
        // Plain literals supply the html, head and body markup around the server form.
        Controls.Add(new LiteralControl("\r\n<html>\r\n<head>\r\n    <link href=\"defaultstyle.css\" type=\"text/css\" rel=\"stylesheet\" />\r\n</head>\r\n<body>\r\n    "));

        // The text box and buttons are placed inside an HtmlForm because ASP.NET requires postback
        // controls to render within a server form.
        HtmlForm form = new HtmlForm();
        form.Controls.Add(new LiteralControl("\r\n        "));
        form.Controls.Add(BuildLayoutTable());
        form.Controls.Add(new LiteralControl("\r\n    "));
        Controls.Add(form);

        Controls.Add(new LiteralControl("\r\n</body>\r\n</html>\r\n"));
    }

    /// <summary>
    /// Rows are added in display order; the title, subtitle, spacer and button rows use cells
    /// spanning three columns, the others a narrow leading cell plus wider content.
    /// </summary>
    private HtmlTable BuildLayoutTable()
    {
        HtmlTable table = new HtmlTable();
        table.Attributes["class"] = "Common";
        table.Align = "center";
        table.Attributes["style"] = "WIDTH: 524px; HEIGHT: 343px";
        table.BgColor = "#e0e0e0";

        table.Rows.Add(BuildTitleRow());
        table.Rows.Add(BuildRequestIdRow());
        table.Rows.Add(BuildSubtitleRow());
        table.Rows.Add(BuildCommentRow());
        table.Rows.Add(BuildRequiredFieldRow());
        table.Rows.Add(BuildSpacerRow());
        table.Rows.Add(BuildButtonsRow());

        return table;
    }

    private HtmlTableRow BuildTitleRow()
    {
        HtmlTableRow row = new HtmlTableRow();
        row.Attributes["class"] = "FormTitle";

        ImageButton1 = new ImageButton();
        // The page's stylesheet theme is applied first, so the properties set explicitly
        // afterwards override any skin values.
        ImageButton1.ApplyStyleSheetSkin(this);
        ImageButton1.ID = "ImageButton1";
        ImageButton1.ImageUrl = "IMAGES/BackArrow.gif";
        // The handler is attached in code because no markup declares it; without this line the
        // arrow image would post back but do nothing.
        ImageButton1.Click += new ImageClickEventHandler(ImageButton_PageBack_Click);

        HtmlTableCell cell = new HtmlTableCell();
        cell.ColSpan = 3;
        cell.Controls.Add(new LiteralControl(string.Empty));
        cell.Controls.Add(ImageButton1);
        cell.Controls.Add(new LiteralControl("\r\n                                        &nbsp;\r\n                    "));
        row.Cells.Add(cell);

        return row;
    }

    private HtmlTableRow BuildRequestIdRow()
    {
        HtmlTableRow row = new HtmlTableRow();
        row.Attributes["width"] = "100%";

        HtmlTableCell spacerCell = new HtmlTableCell();
        spacerCell.Attributes["style"] = "width: 10px";
        spacerCell.Controls.Add(new LiteralControl("\r\n                    "));
        row.Cells.Add(spacerCell);

        Label_UserRequestId = new Label();
        Label_UserRequestId.ApplyStyleSheetSkin(this);
        Label_UserRequestId.ID = "Label_UserRequestId";
        // The label shows the id larger, bold and in Arial, filling 49 percent of its cell after
        // the literal "Id:" prefix.
        Label_UserRequestId.Font.Size = FontUnit.Larger;
        Label_UserRequestId.Font.Bold = true;
        Label_UserRequestId.Font.Names = new string[] { "Arial" };
        Label_UserRequestId.Width = Unit.Percentage(49);
        Label_UserRequestId.BorderWidth = Unit.Pixel(0);

        HtmlTableCell idCell = new HtmlTableCell();
        idCell.Controls.Add(new LiteralControl("\r\n                        <strong><font face=\"Arial\">Id</font></strong>:&nbsp; "));
        idCell.Controls.Add(Label_UserRequestId);
        row.Cells.Add(idCell);

        return row;
    }

    private HtmlTableRow BuildSubtitleRow()
    {
        HtmlTableRow row = new HtmlTableRow();
        row.Attributes["class"] = "Subtitle1";

        HtmlTableCell cell = new HtmlTableCell();
        cell.ColSpan = 3;
        cell.Controls.Add(new LiteralControl("\r\n                        <p>\r\n                            Poznámka</p>\r\n                    "));
        row.Cells.Add(cell);

        return row;
    }

    private HtmlTableRow BuildCommentRow()
    {
        HtmlTableRow row = new HtmlTableRow();
        row.VAlign = "top";
        row.Height = "200";

        HtmlTableCell spacerCell = new HtmlTableCell();
        spacerCell.Controls.Add(new LiteralControl("\r\n                    "));
        row.Cells.Add(spacerCell);

        // A red asterisk only marks the comment as required; it carries no validation of its own.
        Label_UserNameRequiredField = new Label();
        Label_UserNameRequiredField.ApplyStyleSheetSkin(this);
        Label_UserNameRequiredField.ID = "Label_UserNameRequiredField";
        Label_UserNameRequiredField.Width = Unit.Pixel(22);
        Label_UserNameRequiredField.Font.Size = FontUnit.Smaller;
        Label_UserNameRequiredField.ForeColor = Color.Red;
        Label_UserNameRequiredField.BackColor = Color.Transparent;
        Label_UserNameRequiredField.Text = "*";

        TextBox_RequestComment = new TextBox();
        TextBox_RequestComment.ApplyStyleSheetSkin(this);
        TextBox_RequestComment.ID = "TextBox_RequestComment";
        // MultiLine renders a textarea, sized to the full cell width and 190 pixels high inside
        // the 200-pixel row.
        TextBox_RequestComment.TextMode = TextBoxMode.MultiLine;
        TextBox_RequestComment.Width = Unit.Percentage(100);
        TextBox_RequestComment.Height = Unit.Pixel(190);

        HtmlTableCell commentCell = new HtmlTableCell();
        commentCell.ColSpan = 2;
        commentCell.Attributes["style"] = "width: 493px;";
        commentCell.Controls.Add(new LiteralControl("\r\n                        <span><label><font size=\"-1\"><font face=\"Arial\"><strong>Text poznámky</strong></font>:"));
        commentCell.Controls.Add(Label_UserNameRequiredField);
        commentCell.Controls.Add(new LiteralControl("</font></label></span> \r\n                      <br />\r\n                        "));
        commentCell.Controls.Add(TextBox_RequestComment);
        row.Cells.Add(commentCell);

        return row;
    }

    private HtmlTableRow BuildRequiredFieldRow()
    {
        HtmlTableRow row = new HtmlTableRow();

        HtmlTableCell spacerCell = new HtmlTableCell();
        spacerCell.Controls.Add(new LiteralControl("\r\n                "));
        row.Cells.Add(spacerCell);

        Label_RequiredFieldTitle = new Label();
        Label_RequiredFieldTitle.ApplyStyleSheetSkin(this);
        Label_RequiredFieldTitle.ID = "Label_RequiredFieldTitle";
        Label_RequiredFieldTitle.BackColor = Color.Transparent;
        Label_RequiredFieldTitle.Font.Size = FontUnit.Smaller;
        Label_RequiredFieldTitle.ForeColor = Color.Red;
        Label_RequiredFieldTitle.Width = Unit.Pixel(141);
        // Legend explaining the asterisk shown beside the comment label.
        Label_RequiredFieldTitle.Text = "* - Povinné pole";

        HtmlTableCell titleCell = new HtmlTableCell();
        titleCell.ColSpan = 2;
        titleCell.Controls.Add(new LiteralControl("\r\n                  "));
        titleCell.Controls.Add(Label_RequiredFieldTitle);
        row.Cells.Add(titleCell);

        return row;
    }

    private HtmlTableRow BuildSpacerRow()
    {
        HtmlTableRow row = new HtmlTableRow();

        HtmlTableCell cell = new HtmlTableCell();
        cell.ColSpan = 3;
        // A two-pixel gap separating the legend from the buttons.
        cell.Attributes["style"] = "height: 2px";
        cell.Controls.Add(new LiteralControl("\r\n                        "));
        row.Cells.Add(cell);

        return row;
    }

    private HtmlTableRow BuildButtonsRow()
    {
        HtmlTableRow row = new HtmlTableRow();

        Button_SaveChanges = new Button();
        Button_SaveChanges.ApplyStyleSheetSkin(this);
        // Fixed IDs let a postback be routed to the right button's Click handler when the tree is
        // rebuilt on each request.
        Button_SaveChanges.ID = "Button_SaveChanges";
        Button_SaveChanges.Text = "Uložit";
        Button_SaveChanges.Click += new EventHandler(Button_SaveChanges_Click);

        Button2 = new Button();
        Button2.ApplyStyleSheetSkin(this);
        Button2.ID = "Button2";
        Button2.Text = "Zpět";
        // Button2 is the text back button; it shares its behaviour with the arrow image in the
        // title row.
        Button2.Click += new EventHandler(Button2_Click);

        HtmlTableCell cell = new HtmlTableCell();
        cell.ColSpan = 3;
        cell.Align = "center";
        cell.Controls.Add(new LiteralControl("\r\n                        <span><label><font size=\"2\"> \r\n                        <p align=\"center\">\r\n                            "));
        cell.Controls.Add(Button_SaveChanges);
        cell.Controls.Add(new LiteralControl("\r\n                            "));
        cell.Controls.Add(Button2);
        cell.Controls.Add(new LiteralControl("\r\n                        </p>\r\n                        </font></label></span>"));
        row.Cells.Add(cell);

        return row;
    }

}
