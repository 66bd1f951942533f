/*
 * Builds, in code, an ASP.NET form page for viewing and editing one person's record and saves the
 * edits back to the TPerson table. OnInit calls BuildLayout, which creates the whole control tree
 * (a five-column HTML table inside a server form) and stores each input control in a field.
 * Page_Load then fills those fields from a PersonInformation object on the first, non-postback
 * request. On postback, the save handler reads the same fields and runs a parameterized UPDATE.
 * The back and main-menu handlers navigate away, using the WebPageHistory object kept in session.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

public class userinformationform_aspx : System.Web.UI.Page
{
    /// <summary>
    /// These are assigned in BuildLayout during OnInit, so they are null until then; the event
    /// handlers and Page_Load rely on that having run first.
    /// </summary>
    protected System.Web.UI.WebControls.ImageButton ImageButton_PageBack;
    protected System.Web.UI.WebControls.Label Label_TPerson_PK;
    protected System.Web.UI.WebControls.TextBox TextBox_PersonName;
    protected System.Web.UI.WebControls.TextBox TextBox_EmailAddress;
    protected System.Web.UI.WebControls.TextBox TextBox_PersonSurname;
    protected System.Web.UI.WebControls.TextBox TextBox_MobilePhoneNumber;
    protected System.Web.UI.WebControls.TextBox TextBox_PersonalNumber;
    protected System.Web.UI.WebControls.TextBox TextBox_PhoneNumber;
    protected System.Web.UI.WebControls.TextBox TextBox_IdentificationNumber;
    protected System.Web.UI.WebControls.TextBox TextBox_FaxNumber;
    protected System.Web.UI.WebControls.TextBox TextBox_Detachment;
    protected System.Web.UI.WebControls.TextBox TextBox_JobPosition;
    protected System.Web.UI.WebControls.TextBox TextBox_HDPassword;
    protected System.Web.UI.WebControls.TextBox TextBox_Description;
    protected System.Web.UI.WebControls.TextBox TextBox_Remarks;
    protected System.Web.UI.WebControls.Button Button_SaveChanges;
    protected System.Web.UI.WebControls.Button Button_MainMenu;
    protected System.Web.UI.WebControls.Label Label_Information;
    protected System.Web.UI.HtmlControls.HtmlTable Table1;

    protected override void OnInit(EventArgs e)
    {
        // The tree is built before base.OnInit, so that it exists, with the same IDs on every
        // request, before view state and posted values are loaded into it; otherwise edits and the
        // stored Id label would be lost on postback.
        BuildLayout();
        base.OnInit(e);
    }

    private void BuildLayout()
    {
        // Page-level order matters: the opening literal, then the form, then the closing literal,
        // so the form renders between the body tags.
        Controls.Add(new LiteralControl("\r\n<html>\r\n<head>\r\n    <link href=\"defaultstyle.css\" type=\"text/css\" rel=\"stylesheet\" />\r\n</head>\r\n<body>\r\n    "));
        HtmlForm form = new HtmlForm();
        Controls.Add(form);
        Controls.Add(new LiteralControl("\r\n</body>\r\n</html>\r\n"));

        // Table1 must be assigned before any AddRow call, because AddRow appends to it.
        Table1 = new HtmlTable();
        Table1.ID = "Table1";
        Table1.Attributes["class"] = "Common";
        Table1.Attributes["style"] = "WIDTH: 100%; HEIGHT: 200";
        Table1.Align = "center";
        Table1.BgColor = "#e0e0e0";
        form.Controls.Add(Table1);

        HtmlTableRow row;
        HtmlTableCell cell;

        // back navigation
        row = AddRow(null);
        row.Attributes["style"] = "HEIGHT: 25px; vertical-align: top;";
        // Colspan 5 spans the full grid; the layout uses five columns: spacer, label, field,
        // label, field.
        cell = AddCell(row, 5, null, null);
        ImageButton_PageBack = new ImageButton();
        ImageButton_PageBack.ID = "ImageButton_PageBack";
        ImageButton_PageBack.ImageUrl = "IMAGES/BackArrow.gif";
        ImageButton_PageBack.Click += new ImageClickEventHandler(ImageButton_PageBack_Click);
        cell.Controls.Add(ImageButton_PageBack);
        cell.Controls.Add(new LiteralControl("\r\n&nbsp;\r\n"));

        row = AddRow("15");
        AddCell(row, 0, "width: 12px; height: 10px", null);
        AddCell(row, 0, "height: 10px", "&nbsp;");
        // 1 + 1 + 2 + 1 cells add up to the five grid columns.
        AddCell(row, 2, "height: 10px", null);
        AddCell(row, 0, "height: 10px", null);

        // id
        row = AddRow("15");
        AddCell(row, 0, "width: 12px; height: 10px;", null);
        AddCell(row, 0, "height: 10px", "<strong><font face=\"Arial\" size=\"2\">Id:</font></strong>");
        cell = AddCell(row, 2, "height: 10px", null);
        Label_TPerson_PK = new Label();
        Label_TPerson_PK.ID = "Label_TPerson_PK";
        Label_TPerson_PK.Font.Size = FontUnit.Point(10);
        Label_TPerson_PK.Font.Bold = true;
        Label_TPerson_PK.Font.Names = new string[] { "Arial" };
        cell.Controls.Add(Label_TPerson_PK);
        AddCell(row, 0, "height: 10px", null);

        // name and e-mail
        row = AddRow("15");
        AddCell(row, 0, "width: 12px", null);
        AddCell(row, 0, null, "<strong><font face=\"Arial\" size=\"2\">Jméno:</font></strong>");
        cell = AddCell(row, 0, null, null);
        TextBox_PersonName = new TextBox();
        TextBox_PersonName.ID = "TextBox_PersonName";
        cell.Controls.Add(TextBox_PersonName);
        AddCell(row, 0, null, "<strong><font face=\"Arial\" size=\"2\">E-mail:</font></strong>");
        cell = AddCell(row, 0, null, null);
        cell.RowSpan = 1;
        TextBox_EmailAddress = new TextBox();
        TextBox_EmailAddress.ID = "TextBox_EmailAddress";
        TextBox_EmailAddress.Width = Unit.Pixel(250);
        cell.Controls.Add(TextBox_EmailAddress);

        // surname and mobile
        row = AddRow("15");
        AddCell(row, 0, "width: 12px", null);
        AddCell(row, 0, null, "<font face=\"Arial\" size=\"2\"><strong>Příjmení:</strong></font>");
        cell = AddCell(row, 0, null, null);
        TextBox_PersonSurname = new TextBox();
        TextBox_PersonSurname.ID = "TextBox_PersonSurname";
        cell.Controls.Add(TextBox_PersonSurname);
        // A colspan of 1 renders the same as the default 0 used in the neighbouring label cells.
        AddCell(row, 1, null, "<strong><font face=\"Arial\" size=\"2\">Mobil:</font></strong>");
        cell = AddCell(row, 0, null, null);
        TextBox_MobilePhoneNumber = new TextBox();
        TextBox_MobilePhoneNumber.ID = "TextBox_MobilePhoneNumber";
        TextBox_MobilePhoneNumber.Width = Unit.Pixel(250);
        cell.Controls.Add(TextBox_MobilePhoneNumber);

        // personal number and phone
        row = AddRow("15");
        AddCell(row, 0, "width: 12px", null);
        AddCell(row, 0, null, "<font face=\"Arial\" size=\"2\"><strong>Osobní číslo:</strong></font>");
        cell = AddCell(row, 0, null, null);
        TextBox_PersonalNumber = new TextBox();
        TextBox_PersonalNumber.ID = "TextBox_PersonalNumber";
        cell.Controls.Add(TextBox_PersonalNumber);
        AddCell(row, 0, null, "<strong><font face=\"Arial\" size=\"2\">Telefon:</font></strong>");
        cell = AddCell(row, 0, null, null);
        TextBox_PhoneNumber = new TextBox();
        TextBox_PhoneNumber.ID = "TextBox_PhoneNumber";
        TextBox_PhoneNumber.Width = Unit.Pixel(250);
        cell.Controls.Add(TextBox_PhoneNumber);

        // identification number and fax
        row = AddRow("15");
        AddCell(row, 0, "width: 12px", null);
        AddCell(row, 0, "font-size: 10pt", "<strong><span style=\"font-family: Arial\">Ident. číslo:</span></strong>");
        cell = AddCell(row, 0, "font-size: 10pt", null);
        TextBox_IdentificationNumber = new TextBox();
        TextBox_IdentificationNumber.ID = "TextBox_IdentificationNumber";
        cell.Controls.Add(TextBox_IdentificationNumber);
        AddCell(row, 0, "font-size: 10pt", "<strong><span style=\"font-family: Arial\">Fax:</span></strong>");
        cell = AddCell(row, 0, "font-size: 10pt", null);
        TextBox_FaxNumber = new TextBox();
        TextBox_FaxNumber.ID = "TextBox_FaxNumber";
        TextBox_FaxNumber.Width = Unit.Pixel(250);
        cell.Controls.Add(TextBox_FaxNumber);

        // department
        row = AddRow("20");
        AddCell(row, 0, "width: 12px", null);
        AddCell(row, 0, null, "<strong><font face=\"Arial\" size=\"2\">Oddělení:</font></strong>");
        // Colspan 3 lets the single field fill the last three columns, so 1 + 1 + 3 = 5.
        cell = AddCell(row, 3, null, null);
        TextBox_Detachment = new TextBox();
        TextBox_Detachment.ID = "TextBox_Detachment";
        TextBox_Detachment.Width = Unit.Pixel(250);
        cell.Controls.Add(TextBox_Detachment);

        // job position
        row = AddRow("20");
        AddCell(row, 0, "width: 12px", null);
        AddCell(row, 0, "font-size: 10pt", "<strong><span style=\"font-family: Arial\">Pracovní pozice:</span></strong>");
        cell = AddCell(row, 3, "font-size: 10pt", null);
        TextBox_JobPosition = new TextBox();
        TextBox_JobPosition.ID = "TextBox_JobPosition";
        TextBox_JobPosition.Width = Unit.Pixel(250);
        cell.Controls.Add(TextBox_JobPosition);

        // password
        row = AddRow("20");
        AddCell(row, 0, "width: 12px", null);
        AddCell(row, 0, null, "<strong><font face=\"Arial\" size=\"2\">Heslo:</font></strong>");
        cell = AddCell(row, 3, null, null);
        TextBox_HDPassword = new TextBox();
        TextBox_HDPassword.ID = "TextBox_HDPassword";
        // Password mode does not echo a stored value back to the browser, so this box is empty
        // unless the user types a new password; the UPDATE's CASE relies on that.
        TextBox_HDPassword.TextMode = TextBoxMode.Password;
        cell.Controls.Add(TextBox_HDPassword);

        // description
        row = AddRow("20");
        AddCell(row, 0, "width: 12px", null);
        AddCell(row, 0, null, "<font face=\"Arial\" size=\"2\"><strong>Popis:</strong></font>");
        cell = AddCell(row, 3, null, null);
        TextBox_Description = new TextBox();
        TextBox_Description.ID = "TextBox_Description";
        TextBox_Description.Width = Unit.Percentage(100);
        cell.Controls.Add(TextBox_Description);

        // remarks
        row = AddRow(null);
        cell = AddCell(row, 0, "width: 12px", null);
        cell.Height = "20";
        cell = AddCell(row, 0, "FONT-WEIGHT: bold", "<font size=\"2\"><font face=\"Arial\">Poznámky:</font> </font>");
        cell.Attributes["class"] = "1";
        cell.VAlign = "center";
        cell.Attributes["border"] = "0";
        // The literal opens font and strong tags before the textbox; the literal added after it
        // closes them, so the order of these Controls.Add calls must be kept.
        cell = AddCell(row, 3, null, "<font size=\"2\"><strong>\r\n");
        TextBox_Remarks = new TextBox();
        TextBox_Remarks.ID = "TextBox_Remarks";
        TextBox_Remarks.Width = Unit.Percentage(100);
        cell.Controls.Add(TextBox_Remarks);
        cell.Controls.Add(new LiteralControl("\r\n</strong></font>"));

        // buttons
        row = AddRow("40");
        cell = AddCell(row, 5, null, "<div align=\"center\">\r\n&nbsp;");
        Button_SaveChanges = new Button();
        Button_SaveChanges.ID = "Button_SaveChanges";
        Button_SaveChanges.Width = Unit.Pixel(94);
        Button_SaveChanges.Text = "Uložit změny";
        Button_SaveChanges.Click += new EventHandler(Button_SaveChanges_Click);
        cell.Controls.Add(Button_SaveChanges);
        cell.Controls.Add(new LiteralControl("\r\n"));
        Button_MainMenu = new Button();
        Button_MainMenu.ID = "Button_MainMenu";
        Button_MainMenu.Attributes["halign"] = "right";
        Button_MainMenu.Text = "Hlavní nabídka";
        Button_MainMenu.Click += new EventHandler(Button_MainMenu_Click);
        cell.Controls.Add(Button_MainMenu);
        cell.Controls.Add(new LiteralControl("</div>"));

        // information message
        row = AddRow(null);
        cell = AddCell(row, 5, null, "<p align=\"center\">\r\n");
        Label_Information = new Label();
        Label_Information.ID = "Label_Information";
        Label_Information.Font.Names = new string[] { "Arial" };
        Label_Information.ForeColor = Color.Blue;
        cell.Controls.Add(Label_Information);
        cell.Controls.Add(new LiteralControl("&nbsp;</p>"));
    }

    /// <summary>
    /// Appends a new row to Table1 and returns it, so the order of calls is the top-to-bottom order
    /// on the page; a null height leaves the height attribute unset.
    /// </summary>
    private HtmlTableRow AddRow(string height)
    {
        HtmlTableRow row = new HtmlTableRow();
        if (height != null)
            row.Height = height;
        Table1.Rows.Add(row);
        return row;
    }

    /// <summary>
    /// The html literal is added before the cell is returned, so any control the caller adds
    /// afterwards renders after that text. A colSpan of 0 or less leaves the default span of one
    /// column, and a null style or html adds nothing.
    /// </summary>
    private HtmlTableCell AddCell(HtmlTableRow row, int colSpan, string style, string html)
    {
        HtmlTableCell cell = new HtmlTableCell("td");
        if (colSpan > 0)
            cell.ColSpan = colSpan;
        if (style != null)
            cell.Attributes["style"] = style;
        if (html != null)
            cell.Controls.Add(new LiteralControl(html));
        row.Cells.Add(cell);
        return cell;
    }

    /// <summary>
    /// Chooses whose record to show: the person_id query value if it parses, otherwise the
    /// logged-in user from session; with neither, the form stays empty.
    /// </summary>
    private void Page_Load(object sender, System.EventArgs e)
    {
        // check for valid session
        if (!ASPHelper.CheckValidSession(Session))
            Response.Redirect("logon.aspx");

        // Only the first request loads values; on a postback the boxes keep what the user posted,
        // and reloading here would overwrite the edits before the save handler reads them.
        if (!this.Page.IsPostBack)
        {
            ((WebPageHistory)Session["WebPageHistory"]).PushReferrerPageURL(Request);

            // get person_id to modify
            long TPerson_PK = -1;

            // A value that is not an integer, such as "abc", or one outside the int range, throws
            // here; the catch turns it into -1 so that the session fallback below applies.
            try
            {
                if (Request.QueryString["person_id"] != null)
                    TPerson_PK = System.Convert.ToInt32(Request.QueryString["person_id"]);
            }
            catch
            {
                TPerson_PK = -1;
            }

            // Example: with no person_id, or "?person_id=abc", and a UserInfo entry in session,
            // the logged-in user's own key is used; "?person_id=42" loads person 42 instead.
            if ((TPerson_PK == -1) && (Session["UserInfo"] != null))
                TPerson_PK = ((PersonInformation)Session["UserInfo"]).GetTPerson_PK();

            if (TPerson_PK == -1)
                return;

            // get person information
            PersonInformation personInformation = new PersonInformation(TPerson_PK, Request);

            // The key is kept in this label because the save handler reads it back on postback;
            // the label's text survives the round trip in view state.
            Label_TPerson_PK.Text = TPerson_PK.ToString();
            TextBox_PersonName.Text = personInformation.GetPersonName();
            TextBox_PersonSurname.Text = personInformation.GetPersonSurname();
            TextBox_PersonalNumber.Text = personInformation.GetPersonalNumber();
            TextBox_IdentificationNumber.Text = personInformation.GetIdentificationNumber();
            TextBox_Detachment.Text = personInformation.GetDetachment();
            TextBox_JobPosition.Text = personInformation.GetJobPosition();
            TextBox_EmailAddress.Text = personInformation.GetEmailAddress();
            TextBox_MobilePhoneNumber.Text = personInformation.GetMobilePhoneNumber();
            TextBox_PhoneNumber.Text = personInformation.GetPhoneNumber();
            TextBox_FaxNumber.Text = personInformation.GetFaxNumber();
            TextBox_Description.Text = personInformation.GetDescription();
            // The password box is left unfilled on purpose, so an untouched box posts back empty.
            TextBox_Remarks.Text = personInformation.GetRemarks();
        }
    }

    /// <summary>
    /// Writes every edited field back to the row whose key is shown in the Id label and reports the
    /// outcome in Label_Information.
    /// </summary>
    private void Button_SaveChanges_Click(object sender, System.EventArgs e)
    {
        // get information data
        long TPerson_PK = System.Convert.ToInt32(Label_TPerson_PK.Text);
        // save data
        SqlCommand command = new SqlCommand();
        command.Connection = DatabaseHelper.GetDBConnection();

        // The CASE keeps the stored password when the password box is empty, so saving other
        // fields does not wipe it; only a non-empty entry replaces it.
        command.CommandText = "UPDATE TPerson SET PersonName = @PersonName, PersonSurname = @PersonSurname, "
            + " PersonalNumber = @PersonalNumber, IdentificationNumber = @IdentificationNumber, "
            + "HDPassword = CASE WHEN @HDPassword = '' THEN HDPassword ELSE @HDPassword END, EmailAddress = @EmailAddress, MobilePhoneNumber = @MobilePhoneNumber, "
            + "PhoneNumber = @PhoneNumber, FaxNumber = @FaxNumber, Detachment = @Detachment, JobPosition = @JobPosition, "
            + "Description = @Description, Remarks = @Remarks, "
            + "UpdateDate=@UpdateDate, UpdatedBy=@UpdatedBy "
            + "WHERE TPerson_PK = @TPerson_PK";

        // SqlClient trims string values longer than the declared size; for example, a 25-character
        // name is sent as its first 20 characters.
        command.Parameters.Add("@PersonName", SqlDbType.VarChar, 20).Value = TextBox_PersonName.Text;
        command.Parameters.Add("@PersonSurname", SqlDbType.VarChar, 20).Value = TextBox_PersonSurname.Text;
        command.Parameters.Add("@PersonalNumber", SqlDbType.VarChar, 20).Value = TextBox_PersonalNumber.Text;
        command.Parameters.Add("@IdentificationNumber", SqlDbType.VarChar, 20).Value = TextBox_IdentificationNumber.Text;
        command.Parameters.Add("@HDPassword", SqlDbType.VarChar, 20).Value = TextBox_HDPassword.Text;
        command.Parameters.Add("@Detachment", SqlDbType.VarChar, 20).Value = TextBox_Detachment.Text;
        command.Parameters.Add("@JobPosition", SqlDbType.VarChar, 20).Value = TextBox_JobPosition.Text;
        command.Parameters.Add("@EmailAddress", SqlDbType.VarChar, 50).Value = TextBox_EmailAddress.Text;
        command.Parameters.Add("@MobilePhoneNumber", SqlDbType.VarChar, 30).Value = TextBox_MobilePhoneNumber.Text;
        command.Parameters.Add("@PhoneNumber", SqlDbType.VarChar, 30).Value = TextBox_PhoneNumber.Text;
        command.Parameters.Add("@FaxNumber", SqlDbType.VarChar, 30).Value = TextBox_FaxNumber.Text;
        command.Parameters.Add("@Description", SqlDbType.VarChar, 200).Value = TextBox_Description.Text;
        command.Parameters.Add("@Remarks", SqlDbType.VarChar, 200).Value = TextBox_Remarks.Text;
        // Example: a value is stored with the update time, and UpdatedBy is always the fixed text
        // below.
        command.Parameters.Add("@UpdateDate", SqlDbType.Int, 15).Value = DatabaseHelper.GetCurrentDateTime();
        command.Parameters.Add("@UpdatedBy", SqlDbType.VarChar, 15).Value = "HelpDesk";
        // This parameter selects the row. If no row has this key, the statement changes nothing
        // and does not throw, so the success message below still appears.
        command.Parameters.Add("@TPerson_PK", SqlDbType.Int, 15).Value = TPerson_PK;

        try
        {
            // Opening happens inside the try, so connection failures are also shown in the
            // information label instead of escaping the handler.
            command.Connection.Open();
            command.ExecuteNonQuery();
            // Shown only when ExecuteNonQuery returned without an exception.
            Label_Information.Text = "Změny byly uloženy.";
        }
        catch (Exception ex)
        {
            // The exception text is shown in the page's blue information label in place of the
            // success text.
            Label_Information.Text = ex.Message;
        }
        finally
        {
            // Runs on success and on failure, so the connection obtained from DatabaseHelper is
            // closed whichever path was taken.
            command.Connection.Close();
        }
    }

    /// <summary>
    /// Leaves the page without saving; edits still in the boxes are discarded.
    /// </summary>
    protected void Button_MainMenu_Click(object sender, EventArgs e)
    {
        Response.Redirect("UserMainMenu.aspx");
    }

    /// <summary>
    /// Uses the same session history object that Page_Load pushed the referrer onto, so it returns
    /// to the page that opened this form.
    /// </summary>
    protected void ImageButton_PageBack_Click(object sender, ImageClickEventArgs e)
    {
        ((WebPageHistory)Session["WebPageHistory"]).PageBack(Response);
    }

}
